using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using modTCOM;
using Xunit;

namespace LorviRa.Tests
{
	public class PluginTests
	{
		const string ExampleApp = "KEY exampleapp\nNAME Example App\nAPPGROUP Examples\nPLUGIN example\n";
		/// <summary>
		/// Plain concatenation, so this is the same Plugins folder that WriteApps creates.
		/// </summary>
		static readonly string PluginFile = AppDomain.CurrentDomain.BaseDirectory + "Plugins" + Path.DirectorySeparatorChar + "ExamplePlugin.dll";

		/// <summary>
		/// Writes the .app files and puts the example plugin into the Plugins folder beside them
		/// when it is not there or older: Mono maps a loaded assembly's file, so writing over it
		/// while the test process has it loaded can crash the process.
		/// </summary>
		static void Provide(params string[] apps)
		{
			StartTests.WriteApps(apps);
			string built = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ExamplePlugin", "ExamplePlugin.dll");
			// Copies only when the plugin is missing or older than the build. A loaded copy is
			// then left alone.
			if (!File.Exists(PluginFile) || File.GetLastWriteTimeUtc(PluginFile) < File.GetLastWriteTimeUtc(built))
				File.Copy(built, PluginFile, true);
			DMachine.Load();
		}

		/// <summary>
		/// Stops the app's threads and waits until the plugin's port is free again.
		/// </summary>
		static void Stop(clsApp app)
		{
			// Clear stops the threads. The port is only known to be free once a bind on it
			// succeeds.
			app.Threads.Clear();
			DateTime until = DateTime.Now.AddSeconds(5);
			while (DateTime.Now < until)
			{
				// The probe socket is disposed on every pass, so a successful probe does not
				// itself keep 3300 bound.
				using (Socket probe = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp))
				{
					try
					{
						probe.Bind(new IPEndPoint(modNetworking.LocalNonLoopbackIP(), 3300));
						return;
					}
					catch (SocketException)
					{
						Thread.Sleep(200);
					}
				}
			}
			// Gives up after 5 s, so one test cannot leave the port held for the next.
			throw new TimeoutException("port 3300 still held");
		}

		internal static bool WaitFor(Func<bool> condition)
		{
			DateTime until = DateTime.Now.AddSeconds(8);
			while (!condition() && DateTime.Now < until)
			{
				// Pumps the message loop so that form-side updates can happen while the test
				// waits. The final check after the deadline decides the result.
				Application.DoEvents();
				Thread.Sleep(100);
			}
			return condition();
		}

		[Fact]
		public void LoadedAppRunsItsPluginWhichAnswersOnItsPort()
		{
			Provide(ExampleApp);
			clsApp app = DMachine.Apps.loadApp("exampleapp");
			try
			{
				using (Peer peer = new Peer(3300))
				{
					// On connect the plugin sends "A" before anything else.
					Assert.Equal(new[] { "A" }, peer.Receive(1));
					peer.Send("ping");
					string first = peer.Receive(1).Single();
					peer.Send("pong");
					string second = peer.Receive(1).Single();
					Assert.StartsWith("PING ", first);
					Assert.StartsWith("PONG ", second);
					// Substring(5) skips "PING " and "PONG ". The number in the second reply must
					// be larger than in the first.
					Assert.True(long.Parse(second.Substring(5)) > long.Parse(first.Substring(5)));
				}
			}
			finally
			{
				Stop(app);
			}
		}

		[Fact]
		public void PluginHeaderComesFromReadHeader()
		{
			Provide();
			// The cast picks the constructor overload taking a clsApp.
			colPlugins plugins = new colPlugins(null as clsApp);
			plugins.populateAvailable();
			clsPluginHeader header = (clsPluginHeader)plugins.Available.Single(p => p.Key == "example").Value;
			Assert.Equal(new object[] { "Example Plugin", "example", "Examples", "application.png", "ExamplePlugin.Plugin", 1, false, ePluginType.PT_THREAD, 3300, 0 },
				new object[] { header.Name, header.Key, header.AppGroup, header.Icon, header.ClassName, header.MaxInstances, header.AutoStart, header.PluginType, header.ListenPort, header.Instances });
			Assert.EndsWith("ExamplePlugin.dll", header.Filename);
			plugins.populateAvailableApps();
			IclsAppHeader registered = plugins.AvailableApps.Single();
			Assert.Equal(new object[] { "exampleregistered", "Examples", 1 }, new object[] { registered.Key, registered.AppGroup, registered.AutoStart });
		}

		[Fact]
		public void MaxInstancesAndMissingPluginsAreRefused()
		{
			// With MaxInstances 1, the second "example" is refused, and "notthere" has no plugin,
			// so one thread starts.
			Provide("KEY twice\nNAME Twice\nPLUGIN example\nPLUGIN example\nPLUGIN notthere\n");
			clsApp app = DMachine.Apps.loadApp("twice");
			try
			{
				Assert.Equal(1, app.Threads.Count());
				Assert.Equal(1, app.Plugins.Available.Single(p => p.Key == "example").Value.Instances);
				Assert.False(app.Plugins.Load("example"));
				Assert.False(app.Plugins.Load("notthere"));
				Assert.Equal(1, app.Threads.Count());
			}
			finally
			{
				Stop(app);
			}
		}

		[Fact]
		public void PluginThreadAnswersTheKeyExchange()
		{
			Provide(ExampleApp);
			clsApp app = DMachine.Apps.loadApp("exampleapp");
			try
			{
				using (Peer peer = new Peer(3300))
				using (Peer other = new Peer(3300))
				{
					Assert.Equal(new[] { "A" }, peer.Receive(1));
					peer.Send("Aclient");
					Assert.Equal(new[] { "Bexample" }, peer.Receive(1));
					peer.Send("A");
					// After the final "A" nothing more is sent to this peer.
					Assert.Empty(peer.Receive(1, 2));
					// The second connection gets its own greeting and exchange.
					Assert.Equal(new[] { "A" }, other.Receive(1));
					other.Send("A");
					Assert.Equal(new[] { "Aexample" }, other.Receive(1));
					other.Send("B");
					Assert.Equal(new[] { "A" }, other.Receive(1));
				}
			}
			finally
			{
				Stop(app);
			}
		}

		/// <summary>
		/// A plugin whose class cannot be made: its thread reports the failure, stops and idles,
		/// and the process goes on.
		/// </summary>
		[Fact]
		public void FailedSpawnGoesThroughErrorAndStopToIdle()
		{
			Provide();
			// ExamplePlugin.Missing is not in the assembly, so spawning fails. Port 3273 keeps it
			// off 3300.
			IclsPluginHeader header = new clsPluginHeader(PluginFile, "Broken", "broken", "Examples", "application.png", "ExamplePlugin.Missing", "", 1, false, ePluginType.PT_THREAD, 3273);
			IcolThreader threads = new colThreader();
			TextWriter console = Console.Out;
			StringWriter written = new StringWriter();
			// Synchronized because the plugin thread writes to the console from another thread.
			Console.SetOut(TextWriter.Synchronized(written));
			trdDynamic thread = new trdDynamic(header, ref threads);
			try
			{
				Assert.True(WaitFor(() => thread.OpState == ctOpState.ctsIdle));
				// Checks again after a pause that the thread stayed alive while idle rather than
				// ending.
				Thread.Sleep(300);
				Assert.Equal(0, (int)(thread.State() & ThreadState.Stopped));
			}
			finally
			{
				Console.SetOut(console);
				thread.Stop();
			}
			string log = written.ToString();
			int spawn = log.IndexOf("broken>\tUnable to spawn"), error = log.IndexOf("broken>\tdyn.Error"), stopping = log.IndexOf("broken>\tdyn.Stopping");
			// spawn, error, stopping and killing must appear in that order. The log is shown if
			// they do not.
			Assert.True(spawn >= 0 && spawn < error && error < stopping && stopping < log.IndexOf("broken>\tdyn.Killing"), log);
		}

		[Fact]
		public void AppsWindowListsRegisteredAndFileAppsByGroupAndAutostarts()
		{
			Provide(ExampleApp, "KEY notes\nNAME Notes\nAPPGROUP My Tools\n");
			using (mainWindow window = new mainWindow())
			{
				window.Show();
				TreeView tree = StartTests.Field<TreeView>(window, "Loaded_Apps");
				// Sorted, because the tree's own node order is not what is being checked.
				Assert.Equal(new[] { "Examples", "My Tools" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text).OrderBy(t => t));
				Assert.Equal(new[] { "Example App", "Example Registered App" }, tree.Nodes["Examples"].Nodes.Cast<TreeNode>().Select(n => n.Text).OrderBy(t => t));
				Assert.Equal("Notes", tree.Nodes["My Tools"].Nodes[0].Text);

				clsApp registered = DMachine.Apps.Loaded.Single(k => k.Key == "exampleregistered").Value;
				Assert.True(WaitFor(() => registered.ConsoleMessages().Contains("Example Registered App is running.")));
				Stop(registered);
				Assert.True(WaitFor(() => registered.ConsoleMessages().Contains("Example Registered App has stopped.")));
			}
			// A second window lists the same groups and loads nothing again.
			using (mainWindow again = new mainWindow())
			{
				again.Show();
				Assert.Equal(2, StartTests.Field<TreeView>(again, "Loaded_Apps").Nodes.Count);
				Assert.Single(DMachine.Apps.Loaded);
			}
		}

		[Fact]
		public void LoadedAppShowsInTheRunningListAsTheBarsStep()
		{
			StartTests.WriteApps("KEY notes\nNAME Notes\n");
			using (StartTests.ShownMain shown = new StartTests.ShownMain())
			{
				frmMain main = shown.Form;
				DMachine.Apps.loadApp("notes");
				ListView running = StartTests.Field<ListView>(main, "lvRunningApps");
				Assert.True(WaitFor(() => running.Items.Count == 1));
				Assert.Equal("Notes", running.Items[0].Text);
				ToolStripProgressBar pb1 = StartTests.Field<ToolStripProgressBar>(main, "pb1");
				Assert.True(WaitFor(() => pb1.Value == 1));
			}
		}

		[Fact]
		public void AppConsoleKeepsMessagesInOrder()
		{
			clsApp app = new clsApp(new clsAppHeader());
			for (int i = 1; i <= 12; i++)
				app.ConsoleMessage("message " + i + ";");
			string console = app.ConsoleMessages();
			int at = -1;
			for (int i = 1; i <= 12; i++)
			{
				// Each message comes back prefixed "System_Generic". The trailing ";" keeps
				// "message 1;" from matching inside "message 12;".
				int next = console.IndexOf("System_Genericmessage " + i + ";", StringComparison.Ordinal);
				Assert.True(next > at);
				at = next;
			}
		}
	}
}
