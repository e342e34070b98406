using System;
using System.Collections.Generic;
using System.Net.Sockets;

namespace modTCOM
{
	/// <summary>
	/// The Lingo interfaces: what the server, its threads, links and plugins see of each other.
	/// </summary>
	public interface IclsAppHeader
	{
		string Name { get; }
		string Key { get; }
		string AppGroup { get; }
		string Icon { get; }
		string Description { get; }
		int Instances { get; set; }
		int AutoStart { get; }
	}

	public interface IclsApp
	{
	}

	public interface IcolThreader
	{
		int Add(ref IclsThread nT);
		bool Clear();
		int Count();
		IclsThread this[int index] { get; }
	}

	public interface IclsLinker
	{
		int linkAdd(ref Socket sock, ctlRole role, ctlPolarity polarity, string sGreeting);
		int linkAdd(string hostname, int port, ctlRole role, ctlPolarity polarity);
	}

	public interface IclsLink
	{
		Socket m_Sock { get; set; }
		Queue<string> MessagesIn { get; set; }
		Queue<string> MessagesOut { get; set; }
		string RemoteKey { get; set; }
	}

	public interface IclsThread
	{
		IcolThreader Parent { get; set; }
		string Name { get; set; }
		int Port { get; set; }
		System.Threading.ThreadState State();
		void Stop();
	}

	public interface IclsPluginHeader
	{
		string Filename { get; }
		string Name { get; }
		string Key { get; }
		string ClassName { get; }
		int Instances { get; set; }
		int MaxInstances { get; }
		ePluginType PluginType { get; }
		int ListenPort { get; }
	}

	public interface IcolPlugins
	{
	}

	/// <summary>
	/// What a plugin's Initialize is handed: the links of the thread that runs it.
	/// </summary>
	public interface IclsDynamicThread
	{
		void GetLink(int index, ref IclsLink Link);
	}

	/// <summary>
	/// The type named "Plugin" in a DLL of the Plugins folder.
	/// </summary>
	public interface IPluginThread
	{
		string Key { get; }
		bool DoneInit { get; }
		bool DoneKill { get; }
		void ReadHeader(ref string Name, ref string Title, ref string AppGroup, ref string Icon, ref string Description,
			ref int MaxInstances, ref bool AutoStart, ref ePluginType PluginType, ref int ListenPort);
		/// <summary>
		/// Adds the headers of the apps this plugin registers.
		/// </summary>
		void ReadApps(ref List<IclsAppHeader> AppHeaders);
		void Initialize(IclsDynamicThread Thread);
		void Run();
		void Kill();
		void Sleep(int millisecondsTimeout);
		void Sleep(TimeSpan timeout);
		void ProcessMessage(int index, string sMsg);
	}

	/// <summary>
	/// A link either listens and accepts peers, or carries messages. A server link listens; a
	/// client or remote link carries messages as an accepted one does.
	/// </summary>
	public enum ctlRole
	{
		Accept,
		Listen,
		ctCLIENT = Accept,
		ctSERVER = Listen,
		ctlRemote = Accept
	}

	public enum ctlPolarity
	{
		Server,
		ctLOCALSERVER,
		ctREMOTECLIENT,
		ctREMOTESERVER,
		pltMinus
	}

	public enum ctlState
	{
		Load,
		Run,
		Error,
		ShutDown,
		ShutDownQuery,
		Finish
	}

	public enum ctlStartAction
	{
		StartAccept,
		StartConnect,
		StartListen
	}

	public enum ctOpState
	{
		ctStopped,
		ctUnknown,
		ctsIdle,
		ctsStarting,
		dsInitializing,
		dsLoading,
		ctsRunning,
		ctsPausing,
		ctsPaused,
		ctsResuming,
		ctsError,
		ctsStop,
		ctsKill
	}

	public enum ePluginType
	{
		PT_THREAD
	}

	public enum eConsoleMessageType
	{
		System_Generic
	}
}
