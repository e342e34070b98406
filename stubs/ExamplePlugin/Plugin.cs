// Example plugin: a stand-in written for this repository to show and test how the server runs a
// thread-type plugin. It answers each message on the link it came from with the message in
// upper case and the number of Run() passes it has had.
using System;
using System.Collections.Generic;
using LorviRa;
using modTCOM;

namespace ExamplePlugin
{
	public class Plugin : IPluginThread
	{
		private IclsDynamicThread m_Thread;
		private long m_Runs;
		private bool m_DoneInit;
		private bool m_DoneKill;

		public string Key
		{
			get { return "example"; }
		}

		public bool DoneInit
		{
			get { return m_DoneInit; }
		}

		public bool DoneKill
		{
			get { return m_DoneKill; }
		}

		public void ReadHeader(ref string Name, ref string Title, ref string AppGroup, ref string Icon, ref string Description,
			ref int MaxInstances, ref bool AutoStart, ref ePluginType PluginType, ref int ListenPort)
		{
			Name = Key;
			Title = "Example Plugin";
			AppGroup = "Examples";
			Icon = "application.png";
			Description = "Answers each message with it in upper case and its Run() count.";
			MaxInstances = 1;
			AutoStart = false;
			PluginType = ePluginType.PT_THREAD;
			ListenPort = 3300;
		}

		public void ReadApps(ref List<IclsAppHeader> AppHeaders)
		{
			clsAppHeader app = new clsAppHeader();
			app.Key = "exampleregistered";
			app.Name = "Example Registered App";
			app.AppGroup = "Examples";
			app.Icon = "application.png";
			app.Description = "Registered by the example plugin; runs it.";
			app.Plugins = new List<string> { Key };
			app.AutoStart = 1;
			AppHeaders.Add(app);
		}

		public void Initialize(IclsDynamicThread Thread)
		{
			m_Thread = Thread;
			m_DoneInit = true;
		}

		public void Run()
		{
			m_Runs++;
		}

		public void Kill()
		{
			m_Thread = null;
			m_DoneKill = true;
		}

		public void Sleep(int millisecondsTimeout)
		{
			System.Threading.Thread.Sleep(millisecondsTimeout);
		}

		public void Sleep(TimeSpan timeout)
		{
			System.Threading.Thread.Sleep(timeout);
		}

		public void ProcessMessage(int index, string sMsg)
		{
			IclsLink link = null;
			m_Thread.GetLink(index, ref link);
			link.MessagesOut.Enqueue(sMsg.ToUpperInvariant() + " " + m_Runs);
		}
	}
}
