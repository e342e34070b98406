/*
 * Runs plugin-loaded worker threads that each own a set of socket links, and supplies pluggable
 * aggregation rules. colPlugins scans a directory for DLLs, instantiates the first type named
 * Plugin in each, records its header and, for auto-start plugins, calls Load, which builds a
 * trdDynamic thread and adds it to App.Threads. clsThread is itself a clsLinker: its constructors
 * first create the links list with a listening server link on the local non-loopback address, then
 * create a thread on the virtual Main and start it. clsThreadParams gives each thread a name/value
 * list that allows repeated names. The aggregation classes share one call order: Base prepares the
 * shared weighted list, Combine folds each value in, and Finish leaves the result in Value1.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using modTCOM;

namespace LorviRa
{
	/// <summary>
	/// Ordered name/value list in which a name may appear more than once; every lookup by name
	/// searches from the end, so the entry added last under a name is the one found.
	/// </summary>
	public class clsThreadParams : System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, object>>
	{
		/// <summary>
		/// Reports a failed Add as false instead of letting the exception escape.
		/// </summary>
		public bool paramAdd(string sName, object oValue)
		{
			try
			{
				this.Add(new System.Collections.Generic.KeyValuePair<string, object>(sName, oValue));
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}

		public bool paramClear()
		{
			try
			{
				this.Clear();
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}

		public int paramCount()
		{
			return this.Count;
		}

		/// <summary>
		/// Scans from the last entry backwards, so for names a, b, a the lookup of "a" gives 2, not
		/// 0; an absent name gives -1.
		/// </summary>
		public int paramGetIndex(string sName)
		{
			for (int index = this.Count - 1; index >= 0; index--)
			{
				if (base[index].Key == sName)
				{
					return index;
				}
			}
			return -1;
		}

		public System.Collections.Generic.KeyValuePair<string, object> this[int index]
		{
			get
			{
				return base[index];
			}
			// An index inside 0..Count-1 replaces that entry; any other index appends a new entry
			// named "param" plus the index, so setting [5] on a two-entry list appends "param5" at
			// position 2, not 5.
			set
			{
				if ((index >= 0) && (index < this.Count))
				{
					base[index] = value;
				}
				else
				{
					this.paramAdd("param" + index, value);
				}
			}
		}

		public System.Collections.Generic.KeyValuePair<string, object> this[string sName]
		{
			// An absent name yields index -1, and reading base[-1] throws
			// ArgumentOutOfRangeException.
			get
			{
				return this[this.paramGetIndex(sName)];
			}
			// Replaces the last entry with this name, or appends under sName when there is none,
			// so a name is never duplicated by this setter.
			set
			{
				int index = this.paramGetIndex(sName);
				if ((index >= 0) && (index < this.Count))
				{
					this[index] = value;
				}
				else
				{
					this.paramAdd(sName, value);
				}
			}
		}

		/// <summary>
		/// Returns 1 after removing, or -1 when the index is out of range and the lookup throws.
		/// List.Remove deletes the first pair equal to this[index], so with equal pairs an earlier
		/// one goes.
		/// </summary>
		internal int paramRemove(int index)
		{
			try
			{
				this.Remove(this[index]);
				return 1;
			}
			catch (Exception)
			{
				return -1;
			}
		}

		/// <summary>
		/// An absent name passes -1 to the index overload, whose failed lookup makes it return -1.
		/// </summary>
		internal int paramRemove(string sName)
		{
			try
			{
				return this.paramRemove(this.paramGetIndex(sName));
			}
			catch (Exception)
			{
				return -1;
			}
		}
	}

	/// <summary>
	/// Keeps every socket link of one owner in Links, a listening link first when built by
	/// FriendInit. The linkAdd overloads fill in role, polarity and greeting defaults, wrap the
	/// socket, endpoint or host in a clsLink and return its position in Links.
	/// </summary>
	public class clsLinker : modTCOM.IclsLinker
	{
		protected System.Collections.Generic.List<modTCOM.IclsLink> m_Links;
		private int m_Port = 1412;
		private int m_WaitOnShutDown = 10;
		private int m_Interval = 500;
		private int m_IntervalLow = 1000;
		private int m_IntervalHigh = 100;
		private int m_IntervalQuanta = 100;
		private int m_BufferBlockSize = 128;
		private int LinkCount;

		/// <summary>
		/// Positions whose sockets linkRemove has closed; the entries stay in Links, so the
		/// positions returned by linkAdd stay valid. Only FriendInit and the listenPort constructor
		/// create this list and Links, so the parameterless constructor leaves both null and
		/// linkAdd then throws NullReferenceException.
		/// </summary>
		private System.Collections.Generic.List<int> cFreeLinks;

		public System.Collections.Generic.List<modTCOM.IclsLink> Links
		{
			get
			{
				return m_Links;
			}
			set
			{
				m_Links = value;
			}
		}

		public int BufferBlockSize
		{
			get
			{
				return m_BufferBlockSize;
			}
			set
			{
				m_BufferBlockSize = value;
			}
		}

		public int Interval
		{
			get
			{
				return m_Interval;
			}
			set
			{
				m_Interval = value;
			}
		}

		public int IntervalLow
		{
			get
			{
				return m_IntervalLow;
			}
			set
			{
				m_IntervalLow = value;
			}
		}

		public int IntervalHigh
		{
			get
			{
				return m_IntervalHigh;
			}
			set
			{
				m_IntervalHigh = value;
			}
		}

		public int IntervalQuanta
		{
			get
			{
				return m_IntervalQuanta;
			}
			set
			{
				m_IntervalQuanta = value;
			}
		}

		public int WaitOnShutDown
		{
			get
			{
				return m_WaitOnShutDown;
			}
			set
			{
				m_WaitOnShutDown = value;
			}
		}

		/// <summary>
		/// Overloads for an already connected socket default to client role, remote-client polarity
		/// and an empty greeting.
		/// </summary>
		public int linkAdd(ref Socket sock)
		{
			return linkAdd(ref sock, ctlRole.ctCLIENT, ctlPolarity.ctREMOTECLIENT, "");
		}

		public int linkAdd(ref Socket sock, ctlRole role)
		{
			return linkAdd(ref sock, role, ctlPolarity.ctREMOTECLIENT, "");
		}

		public int linkAdd(ref Socket sock, ctlPolarity polarity)
		{
			return linkAdd(ref sock, ctlRole.ctCLIENT, polarity, "");
		}

		public int linkAdd(ref Socket sock, ctlRole role, ctlPolarity polarity)
		{
			return linkAdd(ref sock, role, polarity, "");
		}

		public int linkAdd(ref Socket sock, string sGreeting)
		{
			return linkAdd(ref sock, ctlRole.ctCLIENT, ctlPolarity.ctREMOTECLIENT, sGreeting);
		}

		public int linkAdd(ref Socket sock, ctlRole role, string sGreeting)
		{
			return linkAdd(ref sock, role, ctlPolarity.ctREMOTECLIENT, sGreeting);
		}

		public int linkAdd(ref Socket sock, ctlPolarity polarity, string sGreeting)
		{
			return linkAdd(ref sock, ctlRole.ctCLIENT, polarity, sGreeting);
		}

		/// <summary>
		/// The socket goes to clsLink by ref, so the link's constructor may replace the caller's
		/// variable.
		/// </summary>
		public int linkAdd(ref Socket sock, ctlRole role, ctlPolarity polarity, string sGreeting)
		{
			clsLink link = new clsLink(this, role, polarity, ref sock, sGreeting);
			Links.Add(link);
			return Links.IndexOf(link);
		}

		/// <summary>
		/// Overloads for a local endpoint default to server role, since a link bound here listens
		/// for others.
		/// </summary>
		public int linkAdd(IPEndPoint localEP)
		{
			return linkAdd(localEP, ctlRole.ctSERVER, ctlPolarity.ctREMOTECLIENT, "");
		}

		public int linkAdd(IPEndPoint localEP, ctlRole role)
		{
			return linkAdd(localEP, role, ctlPolarity.ctREMOTECLIENT, "");
		}

		public int linkAdd(IPEndPoint localEP, ctlPolarity polarity)
		{
			return linkAdd(localEP, ctlRole.ctSERVER, polarity, "");
		}

		public int linkAdd(IPEndPoint localEP, ctlRole role, ctlPolarity polarity)
		{
			return linkAdd(localEP, role, polarity, "");
		}

		public int linkAdd(IPEndPoint localEP, string sGreeting)
		{
			return linkAdd(localEP, ctlRole.ctSERVER, ctlPolarity.ctREMOTECLIENT, sGreeting);
		}

		public int linkAdd(IPEndPoint localEP, ctlRole role, string sGreeting)
		{
			return linkAdd(localEP, role, ctlPolarity.ctREMOTECLIENT, sGreeting);
		}

		public int linkAdd(IPEndPoint localEP, ctlPolarity polarity, string sGreeting)
		{
			return linkAdd(localEP, ctlRole.ctSERVER, polarity, sGreeting);
		}

		public int linkAdd(IPEndPoint localEP, ctlRole role, ctlPolarity polarity, string sGreeting)
		{
			clsLink link = new clsLink(this, role, polarity, localEP, sGreeting);
			Links.Add(link);
			return Links.IndexOf(link);
		}

		/// <summary>
		/// Overloads for an outbound host default to client role and remote-server polarity and
		/// carry no greeting.
		/// </summary>
		public int linkAdd(string hostname, int port)
		{
			return linkAdd(hostname, port, ctlRole.ctCLIENT, ctlPolarity.ctREMOTESERVER);
		}

		public int linkAdd(string hostname, int port, ctlRole role)
		{
			return linkAdd(hostname, port, role, ctlPolarity.ctREMOTESERVER);
		}

		public int linkAdd(string hostname, int port, ctlPolarity polarity)
		{
			return linkAdd(hostname, port, ctlRole.ctCLIENT, polarity);
		}

		public int linkAdd(string hostname, int port, ctlRole role, ctlPolarity polarity)
		{
			clsLink link = new clsLink(this, role, polarity, hostname, port);
			Links.Add(link);
			return Links.IndexOf(link);
		}

		public void linkClear()
		{
			try
			{
				// linkRemove keeps the entries in Links, so each index is visited once.
				for (int index = Links.Count - 1; index >= 0; index--)
				{
					linkRemove(index);
				}
			}
			catch (Exception)
			{
			}
		}

		public int GetLinkCount()
		{
			return Links.Count;
		}

		/// <summary>
		/// An out-of-range index is swallowed and leaves Link as the caller passed it, so callers
		/// must check it themselves.
		/// </summary>
		public void GetLink(int index, ref IclsLink Link)
		{
			try
			{
				Link = Links[index];
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Returns -1 when the link is not in Links.
		/// </summary>
		public int linkIndex(ref IclsLink L)
		{
			return Links.IndexOf(L);
		}

		/// <summary>
		/// Closes the socket and records the position, but keeps the entry, so closing the same
		/// index twice records it twice and Links.Count never drops. Out-of-range indexes do
		/// nothing.
		/// </summary>
		public void linkRemove(int index)
		{
			try
			{
				if ((index >= 0) & (index < Links.Count))
				{
					Links[index].m_Sock.Close();
					cFreeLinks.Add(index);
				}
			}
			catch (Exception)
			{
			}
		}

		internal void FriendInit(IPAddress ip, int listenPort)
		{
			FriendInit(ip, listenPort, "");
		}

		/// <summary>
		/// Replaces any existing lists, discarding earlier links, then adds the listening link at
		/// position 0 as server with local-server polarity.
		/// </summary>
		internal void FriendInit(IPAddress ip, int listenPort, string sGreeting)
		{
			cFreeLinks = new System.Collections.Generic.List<int>();
			Links = new System.Collections.Generic.List<modTCOM.IclsLink>();
			linkAdd(new IPEndPoint(ip, listenPort), ctlRole.ctSERVER, ctlPolarity.ctLOCALSERVER, sGreeting);
		}

		public clsLinker()
		{
		}

		/// <summary>
		/// Binds to the first non-loopback address of the host with no greeting; if the host has
		/// only loopback addresses, a null address reaches IPEndPoint.
		/// </summary>
		public clsLinker(int listenPort)
		{
			cFreeLinks = new System.Collections.Generic.List<int>();
			Links = new System.Collections.Generic.List<modTCOM.IclsLink>();
			linkAdd(new IPEndPoint(modNetworking.LocalNonLoopbackIP(), listenPort), ctlRole.ctSERVER, ctlPolarity.ctLOCALSERVER);
		}

		public clsLinker(IPAddress ip, int listenPort)
			: this(ip, listenPort, "")
		{
		}

		public clsLinker(IPAddress ip, int listenPort, string sGreeting)
		{
			FriendInit(ip, listenPort, sGreeting);
		}

		/// <summary>
		/// Closes every link's socket before dropping the lists; each exception is swallowed so
		/// finalization goes on.
		/// </summary>
		~clsLinker()
		{
			try
			{
				linkClear();
				Links = null;
				cFreeLinks.Clear();
				cFreeLinks = null;
			}
			catch (Exception)
			{
			}
		}
	}

	/// <summary>
	/// A linker that also runs a worker thread on Main and carries a parameter list. Every
	/// constructor starts the thread as its last step. Because C# runs base constructors before
	/// derived constructor bodies, Main in a subclass can start before that subclass's own
	/// constructor body has set its fields.
	/// </summary>
	public class clsThread : clsLinker, modTCOM.IclsThread, modTCOM.IclsLinker
	{
		private IcolThreader m_Parent;
		private clsThreadParams m_Params;
		protected Thread m_Thread;
		private string m_Name;
		private int m_Port;
		private ctOpState m_OpState;
		private Assembly m_Asm;
		protected modTCOM.IclsPluginHeader m_Assembly;

		public IcolThreader Parent
		{
			get
			{
				return m_Parent;
			}
			set
			{
				m_Parent = value;
			}
		}

		/// <summary>
		/// The parameter members forward to m_Params; the indexers here only read, so values are
		/// changed through paramAdd.
		/// </summary>
		public bool paramAdd(string sName, object oValue)
		{
			return m_Params.paramAdd(sName, oValue);
		}

		public bool paramClear()
		{
			return m_Params.paramClear();
		}

		public int paramCount()
		{
			return m_Params.paramCount();
		}

		public int paramGetIndex(string sName)
		{
			return m_Params.paramGetIndex(sName);
		}

		public System.Collections.Generic.KeyValuePair<string, object> this[int index]
		{
			get
			{
				return m_Params[index];
			}
		}

		public System.Collections.Generic.KeyValuePair<string, object> this[string sName]
		{
			get
			{
				return m_Params[sName];
			}
		}

		public int paramRemove(int index)
		{
			return m_Params.paramRemove(index);
		}

		public int paramRemove(string sName)
		{
			return m_Params.paramRemove(sName);
		}

		public ctOpState OpState
		{
			get
			{
				return m_OpState;
			}
			set
			{
				m_OpState = value;
			}
		}

		public virtual void Main()
		{
			// Fallback body that only reports that a subclass should override Main. Threads made
			// by name and port have no plugin header, so the thread's name is reported.
			Console.WriteLine(m_Name + ">\tOver-ride Main()!");
		}

		public string Name
		{
			get
			{
				return m_Name;
			}
			set
			{
				m_Name = value;
			}
		}

		public int Port
		{
			get
			{
				return m_Port;
			}
			set
			{
				m_Port = value;
			}
		}

		/// <summary>
		/// Both defaults only print, reading m_Assembly.Key; only the two plugin-header
		/// constructors set m_Assembly, so on threads made by name these calls throw
		/// NullReferenceException.
		/// </summary>
		public virtual void Sleep(int millisecondsTimeout)
		{
			Console.WriteLine(m_Assembly.Key + ">\tOver-ride Sleep(int millisecondsTimeout)!");
		}

		public virtual void Sleep(System.TimeSpan timeout)
		{
			Console.WriteLine(m_Assembly.Key + ">\tOver-ride Sleep(System.TimeSpan timeout)!");
		}

		/// <summary>
		/// Each constructor already calls Start, and a thread can be started only once, so a second
		/// call throws ThreadStateException.
		/// </summary>
		public void Start()
		{
			m_Thread.Start();
		}

		public System.Threading.ThreadState State()
		{
			return m_Thread.ThreadState;
		}

		/// <summary>
		/// Shuts down every link before aborting the thread; the foreach casts each entry to
		/// clsLink, so an entry of another IclsLink type throws InvalidCastException.
		/// </summary>
		public void Stop()
		{
			foreach (clsLink link in Links)
			{
				link.Shutdown();
			}
			m_Thread.Abort();
		}

		public void Pause()
		{
			m_Thread.Suspend();
		}

		public void Resume()
		{
			m_Thread.Resume();
		}

		/// <summary>
		/// m_Assembly is assigned before Start so that Main can read the header. The greeting is
		/// "A", and both the listening port and m_Port come from the header.
		/// </summary>
		public clsThread(ref IcolThreader p, IclsPluginHeader pAssembly)
		{
			m_OpState = ctOpState.ctStopped;
			m_Assembly = pAssembly;
			FriendInit(modNetworking.LocalNonLoopbackIP(), pAssembly.ListenPort, "A");
			Parent = p;
			m_Name = pAssembly.Name;
			m_Port = pAssembly.ListenPort;
			m_Params = new clsThreadParams();
			m_Thread = new Thread(new ThreadStart(Main));
			Start();
		}

		/// <summary>
		/// Same steps as the constructor above, with the header taken by ref.
		/// </summary>
		public clsThread(ref IcolThreader p, ref IclsPluginHeader pAssembly)
		{
			m_OpState = ctOpState.ctStopped;
			m_Assembly = pAssembly;
			FriendInit(modNetworking.LocalNonLoopbackIP(), pAssembly.ListenPort, "A");
			Parent = p;
			m_Name = pAssembly.Name;
			m_Port = pAssembly.ListenPort;
			m_Params = new clsThreadParams();
			m_Thread = new Thread(new ThreadStart(Main));
			Start();
		}

		/// <summary>
		/// These overloads forward with port -1 and, unless given, greeting "ready".
		/// </summary>
		public clsThread(ref IcolThreader p, string sName, string sGreeting) : this(ref p, sName, -1, sGreeting)
		{
		}

		public clsThread(ref IcolThreader p) : this(ref p, "", -1, "ready")
		{
		}

		public clsThread(ref IcolThreader p, string sName) : this(ref p, sName, -1, "ready")
		{
		}

		public clsThread(ref IcolThreader p, string sName, int port) : this(ref p, sName, port, "ready")
		{
		}

		/// <summary>
		/// The base constructor runs first and adds the listening link on port; the thread starts
		/// only after the parameter list exists.
		/// </summary>
		public clsThread(ref IcolThreader p, string sName, int port, string sGreeting)
			: base(modNetworking.LocalNonLoopbackIP(), port, sGreeting)
		{
			m_OpState = ctOpState.ctStopped;
			Parent = p;
			m_Name = sName;
			m_Port = port;
			m_Params = new clsThreadParams();
			m_Thread = new Thread(new ThreadStart(Main));
			Start();
		}

		public clsThread(IcolThreader p, string sName, int port) : this(p, sName, port, "ready")
		{
		}

		public clsThread(IcolThreader p, string sName, int port, string sGreeting)
			: base(modNetworking.LocalNonLoopbackIP(), port, sGreeting)
		{
			m_OpState = ctOpState.ctStopped;
			Parent = p;
			m_Name = sName;
			m_Port = port;
			m_Params = new clsThreadParams();
			m_Thread = new Thread(new ThreadStart(Main));
			Start();
		}

		/// <summary>
		/// A thread with no parent collection.
		/// </summary>
		public clsThread(string sName, int port, string sGreeting)
			: base(modNetworking.LocalNonLoopbackIP(), port, sGreeting)
		{
			m_OpState = ctOpState.ctStopped;
			Parent = null;
			m_Name = sName;
			m_Port = port;
			m_Params = new clsThreadParams();
			m_Thread = new Thread(new ThreadStart(Main));
			Start();
		}

		/// <summary>
		/// Each step has its own try so that a failure in Stop still lets the parameter list be
		/// cleared and dropped.
		/// </summary>
		~clsThread()
		{
			try
			{
				m_OpState = ctOpState.ctUnknown;
			}
			catch (Exception)
			{
			}
			try
			{
				Stop();
			}
			catch (Exception)
			{
			}
			try
			{
				m_Params.Clear();
			}
			catch (Exception)
			{
			}
			try
			{
				m_Params = null;
			}
			catch (Exception)
			{
			}
		}
	}

	/// <summary>
	/// Fixed description of one plugin DLL, built by addAvailable from the plugin's ReadHeader
	/// output; only Instances changes afterwards. addAvailable passes the plugin's title as Name
	/// and its name as Key, and Key is what colPlugins searches by.
	/// </summary>
	public class clsPluginHeader : modTCOM.IclsPluginHeader
	{
		private string m_Filename;
		private string m_Name;
		private string m_Key;
		private string m_AppGroup;
		private string m_Icon;
		private string m_ClassName;
		private string m_Description;
		private int m_Instances;
		private int m_ListenPort;
		private int m_MaxInstances;
		private bool m_AutoStart;
		private ePluginType m_PluginType;

		public string Filename
		{
			get
			{
				return m_Filename;
			}
		}

		public string Name
		{
			get
			{
				return m_Name;
			}
		}

		public string Key
		{
			get
			{
				return m_Key;
			}
		}

		public string AppGroup
		{
			get
			{
				return m_AppGroup;
			}
		}

		public string Icon
		{
			get
			{
				return m_Icon;
			}
		}

		public string ClassName
		{
			get
			{
				return m_ClassName;
			}
		}

		public string Description
		{
			get
			{
				return m_Description;
			}
		}

		/// <summary>
		/// Live instance count. Load compares it with MaxInstances and raises it, and removeLoaded
		/// decrements it.
		/// </summary>
		public int Instances
		{
			get
			{
				return m_Instances;
			}
			set
			{
				m_Instances = value;
			}
		}

		public int MaxInstances
		{
			get
			{
				return m_MaxInstances;
			}
		}

		public bool AutoStart
		{
			get
			{
				return m_AutoStart;
			}
		}

		public ePluginType PluginType
		{
			get
			{
				return m_PluginType;
			}
		}

		public int ListenPort
		{
			get
			{
				return m_ListenPort;
			}
		}

		public clsPluginHeader(string sFilename, string sName, string sKey, string sAppGroup, string sIcon, string sClassname,
			string sDescription, int iMaxInstances, bool bAutoStart, ePluginType pPluginType, int iListenPort)
		{
			m_Filename = sFilename;
			m_Name = sName;
			m_Key = sKey;
			m_AppGroup = sAppGroup;
			m_Icon = sIcon;
			m_ClassName = sClassname;
			m_Description = sDescription;
			m_MaxInstances = iMaxInstances;
			m_AutoStart = bAutoStart;
			m_PluginType = pPluginType;
			m_ListenPort = iListenPort;
		}
	}

	/// <summary>
	/// Catalog of plugin DLLs (Available, keyed by plugin name) and running plugins (Loaded). App
	/// supplies the thread collection that Load adds to, so the parameterless constructor, which
	/// leaves App null, makes every Load fail and return false.
	/// </summary>
	public class colPlugins : modTCOM.IcolPlugins
	{
		public clsApp App;
		private System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, IclsPluginHeader>> m_Available;
		private System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, IPluginThread>> m_Loaded;
		private System.Collections.Generic.List<IclsAppHeader> m_AvailableApps = new System.Collections.Generic.List<IclsAppHeader>();

		/// <summary>
		/// The headers of the apps that the available plugins register, read by
		/// populateAvailableApps.
		/// </summary>
		public System.Collections.Generic.List<IclsAppHeader> AvailableApps
		{
			get
			{
				return m_AvailableApps;
			}
		}

		public System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, IclsPluginHeader>> Available
		{
			get
			{
				return m_Available;
			}
		}

		public System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, IPluginThread>> Loaded
		{
			get
			{
				return m_Loaded;
			}
		}

		/// <summary>
		/// Takes the first type in GetTypes order whose simple name is Plugin; an assembly without
		/// one is skipped. Exceptions from LoadFrom, GetTypes or the cast propagate, ending the
		/// populateAvailable loop at that file.
		/// </summary>
		private void addAvailable(string sFilename)
		{
			Assembly asm = Assembly.LoadFrom(sFilename);
			IPluginThread plugin = null;

			string className = "";

			foreach (Type type in asm.GetTypes())
			{
				if (type.Name == "Plugin")
				{
					className = type.FullName;
					break;
				}
			}

			if (className.Length > 0)
			{
				plugin = (IPluginThread)asm.CreateInstance(className);

				string fn_Name = "";
				string fn_Title = "";
				string fn_AppGroup = "";
				string fn_Icon = "";
				string fn_Description = "";
				int fn_MaxInstances = 0;
				bool fn_AutoStart = false;
				ePluginType fn_PluginType = ePluginType.PT_THREAD;
				int fn_ListenPort = 0;

				// ReadHeader fills the locals by ref; any it leaves alone keep the defaults above,
				// such as thread type and port 0.
				plugin.ReadHeader(ref fn_Name, ref fn_Title, ref fn_AppGroup, ref fn_Icon, ref fn_Description, ref fn_MaxInstances, ref fn_AutoStart, ref fn_PluginType, ref fn_ListenPort);

				clsPluginHeader cHeader = new clsPluginHeader(sFilename, fn_Title, fn_Name, fn_AppGroup, fn_Icon, className, fn_Description, fn_MaxInstances, fn_AutoStart, fn_PluginType, fn_ListenPort);
				System.Collections.Generic.KeyValuePair<string, IclsPluginHeader> param = new System.Collections.Generic.KeyValuePair<string, IclsPluginHeader>(fn_Name, cHeader);

				m_Available.Add(param);

				// Auto-start plugins are loaded during the scan, so a later DLL is not yet in
				// Available when an earlier one starts.
				if (fn_AutoStart)
				{
					Load(fn_Name);
				}
			}

		}

		/// <summary>
		/// Removes from the last entry down to the first.
		/// </summary>
		private void clearAvailable()
		{
			int index = m_Available.Count;
			if (index > 0)
			{
				do
				{
					removeAvailable(index - 1);
					index--;
				} while (index >= 1);
			}
		}

		/// <summary>
		/// Compares header Key, which holds the plugin's reported name; the last match wins and -1
		/// means absent.
		/// </summary>
		private int indexAvailable(string sKey)
		{
			int index = m_Available.Count;
			if (index > 0)
			{
				do
				{
					if (m_Available[index - 1].Value.Key == sKey)
					{
						return (index - 1);
					}
					index--;
				} while (index >= 1);
			}
			return -1;
		}

		public void populateAvailable()
		{
			populateAvailable("");
		}

		/// <summary>
		/// The list is always cleared first, so only the DLLs of the last directory scanned stay
		/// available. An empty argument means the Plugins folder under the application's base
		/// directory.
		/// </summary>
		public void populateAvailable(string FromDirectory)
		{
			clearAvailable();

			if (FromDirectory.Length < 1)
				FromDirectory = AppDomain.CurrentDomain.BaseDirectory + "Plugins\\";

			string[] fileEntries = Directory.GetFileSystemEntries(FromDirectory, "*.dll");
			foreach (string file in fileEntries)
			{
				addAvailable(file);
			}
		}

		/// <summary>
		/// Asks each available plugin for the apps it registers.
		/// </summary>
		public void populateAvailableApps()
		{
			m_AvailableApps.Clear();
			foreach (System.Collections.Generic.KeyValuePair<string, IclsPluginHeader> pair in m_Available)
			{
				IPluginThread plugin = (IPluginThread)Assembly.LoadFrom(pair.Value.Filename).CreateInstance(pair.Value.ClassName);
				plugin.ReadApps(ref m_AvailableApps);
			}
		}

		private void removeAvailable(int index)
		{
			m_Available.Remove(m_Available[index]);
		}

		/// <summary>
		/// An unknown key gives index -1, and the indexer then throws ArgumentOutOfRangeException.
		/// </summary>
		private void removeAvailable(string key)
		{
			m_Available.Remove(m_Available[indexAvailable(key)]);
		}

		public bool Load(string sKey)
		{
			try
			{
				int AvailableIndex = indexAvailable(sKey);
				if (AvailableIndex >= 0)
				{
					// MaxInstances below 1 means no limit. With MaxInstances 2, Instances 2 is
					// refused; with MaxInstances 0, every call passes. The | evaluates both sides.
					if ((m_Available[AvailableIndex].Value.Instances < m_Available[AvailableIndex].Value.MaxInstances) |
						(m_Available[AvailableIndex].Value.MaxInstances < 1))
					{
						// Only thread plugins create anything; other types return true without a
						// new instance or a count change.
						if (m_Available[AvailableIndex].Value.PluginType == ePluginType.PT_THREAD)
						{
							// Load adds to App.Threads, not to Loaded, so instances made here are
							// not reached by clearLoaded.
							IclsThread t = new trdDynamic(m_Available[AvailableIndex].Value, ref App.Threads);
							App.Threads.Add(ref t);
							m_Available[AvailableIndex].Value.Instances++;
						}
						return true;
					}
				}
			}
			catch (Exception ex)
			{
				// Any exception, such as a null App, is logged with the key and turns into a false
				// return.
				Console.WriteLine("PLUGIN \"" + sKey + "\" ERROR: " + ex.Message);
			}
			return false;
		}

		public void clearLoaded()
		{
			int index = m_Loaded.Count;
			if (index > 0)
			{
				do
				{
					removeLoaded(index - 1);
					index--;
				} while (index >= 1);
			}
		}

		private int indexLoaded(string sKey)
		{
			int index = m_Loaded.Count;
			if (index > 0)
			{
				do
				{
					if (m_Loaded[index - 1].Key == sKey)
					{
						return (index - 1);
					}
					index--;
				} while (index >= 1);
			}
			return -1;
		}

		/// <summary>
		/// Finds the header through the loaded plugin's Key and lowers its Instances before killing
		/// and removing the entry; an unknown key throws from the indexer.
		/// </summary>
		private void removeLoaded(int index)
		{
			string key = m_Loaded[index].Value.Key;
			m_Available[indexAvailable(key)].Value.Instances = m_Available[indexAvailable(key)].Value.Instances - 1;
			Unload(index);
			m_Loaded.Remove(m_Loaded[index]);
		}

		private void removeLoaded(string key)
		{
			removeLoaded(indexLoaded(key));
		}

		/// <summary>
		/// Kills the plugin but leaves its entry in Loaded; removeLoaded also removes it.
		/// </summary>
		public void Unload(int index)
		{
			m_Loaded[index].Value.Kill();
		}

		private void Unload(string key)
		{
			Unload(indexLoaded(key));
		}

		public colPlugins() : this(null)
		{
		}

		public colPlugins(clsApp pApp)
		{
			App = pApp;
			m_Available = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, IclsPluginHeader>>();
			m_Loaded = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, IPluginThread>>();
		}

		/// <summary>
		/// Kills loaded plugins before clearing the catalog, because removeLoaded needs Available
		/// to find and decrement each header.
		/// </summary>
		~colPlugins()
		{
			clearLoaded();
			clearAvailable();
			m_Loaded = null;
			m_Available = null;
		}
	}

	/// <summary>
	/// Base class of the aggregation rules. A caller calls Base once to prepare cCol and a start
	/// value, Combine once per input with the running value in Value1 and the input in Value2
	/// (Value3 is extra running state), then Finish, which leaves the result in Value1. The
	/// underscore methods choose whether aCallingType's overrides or this object's run.
	/// </summary>
	public class clsAggregation : IclsAggregation
	{
		public virtual string Name()
		{
			return "";
		}

		public virtual string Description()
		{
			return "";
		}

		public virtual string Key()
		{
			return "";
		}

		/// <summary>
		/// With bUseCallingType set, aCallingType must not be null; otherwise this object's own
		/// Base runs.
		/// </summary>
		public object _Base(bool bUseCallingType, ref clsAggregation aCallingType, ctcDirection bDirection, ref colWeightedList cCol, ref bool bFlag)
		{
			if (bUseCallingType)
				return aCallingType.Base(bDirection, ref cCol, ref bFlag);
			else
				return Base(bDirection, ref cCol, ref bFlag);
		}

		public virtual object Base(ctcDirection bDirection, ref colWeightedList cCol, ref bool bFlag)
		{
			return null;
		}

		public object _SingleValue(bool bUseCallingType, ref clsAggregation aCallingType, ctcDirection bDirection, object dBaseVal,
			ref colWeightedList cCol, ref bool bFlag)
		{
			if (bUseCallingType)
				return aCallingType.SingleValue(bDirection, dBaseVal, ref cCol, ref bFlag);
			else
				return SingleValue(bDirection, dBaseVal, ref cCol, ref bFlag);
		}

		/// <summary>
		/// Default maps a value to itself.
		/// </summary>
		public virtual object SingleValue(ctcDirection bDirection, object dBaseVal, ref colWeightedList cCol, ref bool bFlag)
		{
			return dBaseVal;
		}

		public void _Combine(bool bUseCallingType, ref clsAggregation aCallingType, ctcDirection bDirection, ref object Value1,
			ref object Value2, ref object Value3, ref colWeightedList cCol, ref bool bFlag)
		{
			if (bUseCallingType)
				aCallingType.Combine(bDirection, ref Value1, ref Value2, ref Value3, ref cCol, ref bFlag);
			else
				Combine(bDirection, ref Value1, ref Value2, ref Value3, ref cCol, ref bFlag);
		}

		public virtual void Combine(ctcDirection bDirection, ref object Value1, ref object Value2, ref object Value3,
			ref colWeightedList cCol, ref bool bFlag)
		{
		}

		public void _Finish(bool bUseCallingType, ref clsAggregation aCallingType, ctcDirection bDirection, ref object Value1,
			ref object Value2, ref object Value3, ref colWeightedList cCol, ref bool bFlag)
		{
			if (bUseCallingType)
				aCallingType.Finish(bDirection, ref Value1, ref Value2, ref Value3, ref cCol, ref bFlag);
			else
				Finish(bDirection, ref Value1, ref Value2, ref Value3, ref cCol, ref bFlag);
		}

		public virtual void Finish(ctcDirection bDirection, ref object Value1, ref object Value2, ref object Value3,
			ref colWeightedList cCol, ref bool bFlag)
		{
		}
	}

	/// <summary>
	/// Collects every non-null input into a weighted list with weight 1 each and, in Finish, picks
	/// from the list's low-weighted values, taking the smallest when several tie.
	/// </summary>
	public class aggLowAntiMode : clsAggregation
	{
		public override string Name()
		{
			return "Low Anti Mode";
		}

		public override string Description()
		{
			return "Selects the anti-mode in a unique set, resolving ties taking the low value.";
		}

		public override string Key()
		{
			return "LOWANTIMODE";
		}

		public override object Base(ctcDirection bDirection, ref colWeightedList cCol, ref bool bFlag)
		{
			// A fresh list per run; Finish clears and drops it, so Base must run again before the
			// next Combine.
			cCol = new colWeightedList();
			return null;
		}

		/// <summary>
		/// dBaseVal is taken by ref here, so this overload does not override SingleValue;
		/// _SingleValue reaches the inherited one, which also returns the value unchanged.
		/// </summary>
		public object SingleValue(ctcDirection bDirection, ref object dBaseVal, ref colWeightedList cCol, ref bool bFlag)
		{
			return dBaseVal;
		}

		public override void Combine(ctcDirection bDirection, ref object Value1, ref object Value2, ref object Value3, ref colWeightedList cCol, ref bool bFlag)
		{
			bFlag = false;
			// Inputs must be boxed doubles, as the cast unboxes.
			if (Value2 != null)
				cCol.Add((double)Value2, 1.0d);
		}

		public override void Finish(ctcDirection bDirection, ref object Value1, ref object Value2, ref object Value3, ref colWeightedList cCol, ref bool bFlag)
		{
			object[] ColVal = cCol.GetLowWeightedValues();
			// A null result from the list leaves Value1 null.
			if (ColVal == null)
			{
				Value1 = null;
			}
			else if (ColVal.Length > 1)
			{
				Value1 = null;
				// Among tied values the lowest wins: for 5 and 2, Value1 ends at 2.
				foreach(double newVal in ColVal)
				{
					if (Value1 == null)
						Value1 = newVal;
					else if(newVal < (double)Value1)
						Value1 = newVal;
				}
			}
			else
			{
				Value1 = (double)ColVal[0];
			}

			// Clearing then nulling the ref hands back no list, so later calls with this cCol need
			// a new Base.
			cCol.Clear();
			cCol = null;
		}
	}

	/// <summary>
	/// Collects non-null inputs with weight 1 each and, in Finish, takes the middle values from the
	/// list: one middle value is the result, and for two the heavier wins, then the higher.
	/// </summary>
	public class aggHighWeightedMedian : clsAggregation 
	{
		public override string Name()
		{
			return "High Weighted Median";
		}

		public override string Description()
		{
			return "Selects the median number in a unique set, resolving ties by considering the mode of the two," +
				   " or as a last resort taking the high median.";
		}

		public override string Key()
		{
			return "HIGHWEIGHTEDMEDIAN";
		}

		public override object Base(ctcDirection bDirection, ref colWeightedList cCol, ref bool bFlag)
		{
			cCol = new colWeightedList();
			return null;
		}

		/// <summary>
		/// Like the overload in aggLowAntiMode, this one does not override because dBaseVal is by
		/// ref.
		/// </summary>
		public object SingleValue(ctcDirection bDirection, ref object dBaseVal, ref colWeightedList cCol, ref bool bFlag)
		{
			return dBaseVal;
		}

		public override void Combine(ctcDirection bDirection, ref object Value1, ref object Value2, ref object Value3, ref colWeightedList cCol, ref bool bFlag)
		{
			bFlag = false;
			if (Value2 != null)
				cCol.Add((double)Value2, 1.0d);
		}

		public override void Finish(ctcDirection bDirection, ref object Value1, ref object Value2, ref object Value3, ref colWeightedList cCol, ref bool bFlag)
		{
			object[] ColVal = cCol.GetMidValues();
			if (ColVal == null)
			{
				Value1 = null;
			}
			else if (ColVal.Length > 1)
			{
				// Only the first two middle values are compared. Mids 4 and 6 with weights 2 and 1
				// give 4; with equal weights the higher value, 6, wins.
				object[] ColValWeight = new Object[2]; 
				ColValWeight[0] = cCol.GetWeight((double)ColVal[0]);
				ColValWeight[1] = cCol.GetWeight((double)ColVal[1]);

				if ((double)ColValWeight[0] > (double)ColValWeight[1])
					Value1 = (double)ColVal[0];
				else if ((double)ColValWeight[1] > (double) ColValWeight[0])
					Value1 = (double)ColVal[1];
				else if ((double)ColVal[0] > (double)ColVal[1])
					Value1 = (double)ColVal[0];
				else
					Value1 = (double)ColVal[1];
			}
			else
			{
				Value1 = (double)ColVal[0];
			}

			cCol.Clear();
			cCol = null;
		}
	}
}
