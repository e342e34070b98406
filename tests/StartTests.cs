/*
 * Tests the main window's rule registration and app listing, the parsing of .app header files, and
 * the clsTimeCalc creation string. The assembly attribute runs tests one at a time, because they
 * share DMachine's static state and the Apps folder that WriteApps deletes and rewrites. Field
 * reads a form's private controls by reflection. ShownMain shows a real frmMain and tears it down.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LorviRa;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LorviRa.Tests
{
	public class StartTests
	{
		/// <summary>
		/// Writes .app files where DMachine looks: BaseDirectory + "Apps" (the test domain's
		/// BaseDirectory has no trailing separator under Mono, so this is a sibling folder).
		/// </summary>
		internal static string WriteApps(params string[] apps)
		{
			string dir = AppDomain.CurrentDomain.BaseDirectory + "Apps";
			// Deleted recursively first, so .app files left by an earlier test are not listed.
			if (Directory.Exists(dir)) Directory.Delete(dir, true);
			Directory.CreateDirectory(dir);
			// The Plugins folder is only made sure to exist and is never emptied.
			Directory.CreateDirectory(AppDomain.CurrentDomain.BaseDirectory + "Plugins");
			for (int i = 0; i < apps.Length; i++)
				File.WriteAllText(Path.Combine(dir, "app" + i + ".app"), apps[i]);
			return dir;
		}

		/// <summary>
		/// A control that a form keeps in a private field.
		/// </summary>
		internal static T Field<T>(object form, string name)
		{
			// GetField returns null for a name that is not a private instance field, so a misspelt
			// name throws NullReferenceException here.
			return (T)form.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
		}

		/// <summary>
		/// The main window, shown. Disposing it also stops its 1 s timer, which would otherwise
		/// go on ticking on a disposed form.
		/// </summary>
		internal sealed class ShownMain : IDisposable
		{
			public readonly frmMain Form = new frmMain();

			public ShownMain()
			{
				Form.Show();
				// Processes pending window messages before the test reads the controls.
				Application.DoEvents();
			}

			public void Dispose()
			{
				Field<System.Timers.Timer>(Form, "tmr").Stop();
				Form.Dispose();
			}
		}

		[Fact]
		public void MainWindowRegistersAggregationsAndListsAppsByGroup()
		{
			// "My Tools" and "my tools" must land in one group and "Fun" in another, which makes
			// two groups. Clock has no ICON, so it gets the default application.png.
			WriteApps("KEY notes\nNAME Notes\nAPPGROUP My Tools\nICON script_code.png\nDESCRIPTION Keeps notes\n",
				"KEY clock\nNAME Clock\nAPPGROUP my tools\nDESCRIPTION Tells the time\n",
				"KEY game\nNAME Game\nAPPGROUP Fun\n");
			using (ShownMain shown = new ShownMain())
			{
				frmMain main = shown.Form;
				// The 21 rule keys listed below, each registered under its own Key().
				Assert.Equal(21, DMachine.Aggregations.Count);
				foreach (string key in new[] { "SUM", "MULTIPLY", "MEAN", "DISTINCT", "RUNNINGAVERAGE", "OPEN", "CLOSE", "HIGH", "LOW",
					"HIGHMODE", "LOWMODE", "AVERAGEMODE", "HIGHANTIMODE", "LOWANTIMODE", "AVERAGEANTIMODE",
					"HIGHMEDIAN", "LOWMEDIAN", "AVERAGEMEDIAN", "HIGHWEIGHTEDMEDIAN", "LOWWEIGHTEDMEDIAN", "AVERAGEWEIGHTEDMEDIAN" })
					Assert.Equal(key, DMachine.Aggregations[key].Key());

				ListView listing = Field<ListView>(main, "lvAppListing");
				ListViewItem notes = listing.Items.Cast<ListViewItem>().Single(i => (string)i.Tag == "notes");
				Assert.Equal("Notes", notes.Text);
				Assert.Equal("Keeps notes", notes.SubItems[1].Text);
				Assert.Equal("script_code.png", notes.ImageKey);
				ListViewItem clock = listing.Items.Cast<ListViewItem>().Single(i => (string)i.Tag == "clock");
				Assert.Equal("application.png", clock.ImageKey);
				Assert.Same(notes.Group, clock.Group);
				Assert.NotSame(notes.Group, listing.Items.Cast<ListViewItem>().Single(i => (string)i.Tag == "game").Group);
				Assert.Equal(2, listing.Groups.Count);

				// DMachine > Unload empties the listing, and Load fills it again.
				System.Reflection.MethodInfo loadUnload = typeof(frmMain).GetMethod("mnuDMachineLoadUnload_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
				// The same handler toggles: the first call unloads and clears the listing and the
				// rules, and the second reloads both.
				loadUnload.Invoke(main, new object[] { null, EventArgs.Empty });
				Assert.Empty(listing.Items);
				Assert.Null(DMachine.Aggregations);
				loadUnload.Invoke(main, new object[] { null, EventArgs.Empty });
				Assert.Equal(3, listing.Items.Count);
				Assert.Equal(21, DMachine.Aggregations.Count);
			}
		}
	
		[Fact]
		public void AppHeaderFilesFollowTheirRules()
		{
			// A unique temp folder keeps these files apart from the Apps folder and from other
			// runs.
			string dir = Path.Combine(Path.GetTempPath(), "lorvira-apps-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			// With no KEY, the header falls back to "unknown", "Generic", "application.png", an
			// empty description and zero counts.
			File.WriteAllText(Path.Combine(dir, "bare.app"), "\nSOMETHING else\n");
			File.WriteAllText(Path.Combine(dir, "lone.app"), "KEY lone\nAPPGROUP\n");
			// Keywords match ignoring case. A repeated NAME keeps the last value, and PLUGIN lines
			// collect in order.
			File.WriteAllText(Path.Combine(dir, "full.app"), "key tool\nName First\nname Tool Box\nDESCRIPTION My app tool\n" +
				"PLUGIN one\nplugin two\nMAXINSTANCES 3\nAutoStart 1\n");
			colApps apps = new colApps();
			// The path ends in a separator because file names are joined onto it.
			apps.populateAvailable(dir + Path.DirectorySeparatorChar);
			Directory.Delete(dir, true);

			clsAppHeader bare = apps.Available.Single(k => k.Key == "unknown").Value;
			Assert.Equal(new object[] { "unknown", "Generic", "application.png", "", 0, 0, 0 },
				new object[] { bare.Name, bare.AppGroup, bare.Icon, bare.Description, bare.Plugins.Count, bare.MaxInstances, bare.AutoStart });
			clsAppHeader full = apps.Available.Single(k => k.Key == "tool").Value;
			Assert.Equal("Tool Box", full.Name);
			Assert.Equal("My app tool", full.Description);
			Assert.Equal(new[] { "one", "two" }, full.Plugins);
			Assert.Equal(3, full.MaxInstances);
			Assert.Equal(1, full.AutoStart);
			Assert.Null(apps.loadApp("missing"));
			// A keyword with no value is ignored.
			Assert.Equal("Generic", apps.Available.Single(k => k.Key == "lone").Value.AppGroup);
		}

		[Fact]
		public void CreationStringBuildsTheLinkPacingTree()
		{
			WriteApps();
			DMachine.Load();
			// The outer node, "array", gets five "value" children, LevelsBelow 1 and MaxCount 5.
			// "autoqueue" sets AutoQue.
			clsTimeCalc tc = new clsTimeCalc("diminsions={[array]:revolving:5:nothing:sum:sum:sum:sum:sum}{[value]:revolving:nothing:sum:sum:sum:sum:sum} autoqueue");
			Assert.Equal("array", tc.Key);
			Assert.Equal(1, tc.LevelsBelow);
			Assert.Equal(5, tc.MaxCount);
			Assert.True(tc.AutoQue);
			Assert.Equal(5, tc.List.Count);
			Assert.All(tc.List, child => Assert.Equal("value", child.Key));
			// The node holds the same SUM instance as DMachine, so DMachine.Load must run before
			// this.
			Assert.Equal(DMachine.Aggregations["SUM"], tc.Aggregation);
			tc.Queue(2d);
			tc.Queue(3d);
			// An empty query is SUM over everything.
			Assert.Equal(5d, tc.AggregateFromQuery(""));
			// A default value may have a decimal part.
			Assert.Equal(5d, new clsTimeCalc("diminsions={[a]:revolving:2:nothing:sum:sum:sum:sum:sum}{[v]:revolving:2.5:sum:sum:sum:sum:sum}").AggregateFromQuery(""));
		}
}
}
