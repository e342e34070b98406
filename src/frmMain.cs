using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Timers;
using System.Windows.Forms;
// Lingo interfaces
using modTCOM;


namespace LorviRa
{
	public partial class frmMain : Form
	{
		private string strSelectedAppListingValue = "";
		private bool bDMRunning = false;
		public bool bDMLoaded = false;
		System.Timers.Timer tmr = new System.Timers.Timer(1000);

		public frmMain()
		{
			InitializeComponent();
		}

		#region Main Form EventHandlers
		/// <summary>
		/// Subscribes to Form Events
		/// </summary>
		private void InitEvents()
		{
			//Isolated Methods and Functions which handle events
			this.Resize += new EventHandler(frmMain_Resize);
			lvAppListing.DoubleClick += new EventHandler(lvAppListing_DoubleClick);
			lvAppListing.ItemSelectionChanged += new ListViewItemSelectionChangedEventHandler(lvAppListing_ItemSelectionChanged);
			tmr.Elapsed += new ElapsedEventHandler(tmr_Elapsed);
			mnuViewApps.Click += new EventHandler(mnuViewApps_Click);
		}

		/// <summary>
		/// The bars chain like an odometer. pb1 steps once per tick and wraps from 100 to 0, and
		/// each wrap advances pb2 by one; each pb2 wrap advances pb3. pb1 needs 101 ticks per
		/// cycle. The designer starts all three at 100, so the first tick resets them all to 0.
		/// </summary>
		private void tmr_Elapsed(object sender, ElapsedEventArgs e)
		{
			if (pb1.Value == 100)
			{
				if (pb2.Value == 100)
				{
					if (pb3.Value == 100)
					{
						pb3.Value = 0;
					}
					else
					{
						pb3.Value++;
					}
					pb2.Value = 0;
				}
				else
				{
					pb2.Value++;
				}
				pb1.Value = 0;
			}
			else
			{
				pb1.Value++;
			}

			// Load running apps
			lvRunningApps.Items.Clear();
			foreach (KeyValuePair<string, clsApp> app in DMachine.Apps.Loaded)
			{
				lvRunningApps.Items.Add(app.Value.def.Name);
			}
		}

		/// <summary>
		/// Grabs the Selected Value from the Application Listing for use off of a global variable
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void lvAppListing_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
		{
			if (e.IsSelected)
			{
				// The tag holds the key of the available-app entry, set in doStart. Deselection
				// clears it, so a double-click with nothing selected loads nothing.
				strSelectedAppListingValue = e.Item.Tag.ToString();
			}
			else
			{
				strSelectedAppListingValue = "";
			}
		}

		/// <summary>
		/// Loads the Selected Value from the Application Listing upon Double Click
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void lvAppListing_DoubleClick(object sender, EventArgs e)
		{
			if (strSelectedAppListingValue.Length > 0)
			{
				DMachine.Apps.loadApp(strSelectedAppListingValue);
			}
		}

		#endregion

		private void doStart()
		{
			// Dmachine start routines
			bDMRunning = true;

			// Load Dmachine
			DMachine.Load();

			// Reset load/unload menu item
			mnuDMachineLoadUnload.Text = "Un&load";
			mnuDMachineLoadUnload.Image = IconResources.application_delete;

			// Load Application Listing
			ListViewItem item;
			ListViewGroup lGrp = null;
			foreach (KeyValuePair<string, clsAppHeader> header in DMachine.Apps.Available)
			{
				// Create Groups
				try
				{
					// Group keys are the lowercased name with spaces removed, so "My Apps" and
					// "myapps" share one group, titled by whichever comes first.
					lGrp = lvAppListing.Groups[header.Value.AppGroup.ToLower().Replace(" ", "")];
					// The lookup runs first because doStop clears items but not groups.
					if (lGrp == null)
					{
						lGrp = lvAppListing.Groups.Add(header.Value.AppGroup.ToLower().Replace(" ", ""), header.Value.AppGroup);
					}

				}
				catch (Exception)
				{
					lGrp = lvAppListing.Groups.Add(header.Value.AppGroup.ToLower().Replace(" ", ""), header.Value.AppGroup);
				}

				// Create Application Listing Item
				item = new ListViewItem(header.Value.Name, header.Value.Icon);
				item.SubItems.Add(header.Value.Description);
				item.ToolTipText = header.Value.Description;
				item.Tag = header.Key;
				item.Group = lGrp;
				// Add to Box
				lvAppListing.Items.Add(item);
			}
		}

		private void doStop()
		{
			// DMachine stop routines
			bDMRunning = false;
			DMachine.Unload();

			// Empty the application listing
			lvAppListing.Items.Clear();

			// Reset load/unload menu item
			mnuDMachineLoadUnload.Text = "&Load";
			mnuDMachineLoadUnload.Image = IconResources.application_go;
		}

		private void doResize()
		{
			// scBase Bounds
			scBase.SetBounds(0, menuStrip1.Height, this.ClientSize.Width, this.ClientSize.Height - (menuStrip1.Height + statusStrip1.Height));
		}

		#region Form Level Events

		private void frmMain_Load(object sender, EventArgs e)
		{
			InitEvents();
			// Resize is only hooked in InitEvents, so the first layout is applied here by hand.
			doResize();
			doStart();
			// The timer's handler touches controls, so its ticks run on the form's thread.
			tmr.SynchronizingObject = this;
			tmr.Start();
		}

		private void frmMain_Resize(object sender, EventArgs e)
		{
			doResize();
		}

		private void mnuDMachineLoadUnload_Click(object sender, EventArgs e)
		{
			if (bDMRunning)
			{
				doStop();
			}
			else
			{
				doStart();
			}
		}

		private void mnuViewApps_Click(object sender, EventArgs e)
		{
			new mainWindow().Show();
		}
		#endregion


	}
}
