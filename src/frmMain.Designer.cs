using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
namespace LorviRa
{
	partial class frmMain
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.mnuDMachine = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuDMachineLoadUnload = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuView = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuViewActive = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuViewApps = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuViewPlugins = new System.Windows.Forms.ToolStripMenuItem();
			this.scBase = new System.Windows.Forms.SplitContainer();
			this.scConsoleBody = new System.Windows.Forms.SplitContainer();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.sbStatus = new System.Windows.Forms.ToolStripStatusLabel();
			this.pb3 = new System.Windows.Forms.ToolStripProgressBar();
			this.pb2 = new System.Windows.Forms.ToolStripProgressBar();
			this.pb1 = new System.Windows.Forms.ToolStripProgressBar();
			this.panel1 = new System.Windows.Forms.Panel();
			this.txtConsoleInput = new System.Windows.Forms.TextBox();
			this.tsCommander = new System.Windows.Forms.ToolStrip();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
			this.tcConsoles = new System.Windows.Forms.TabControl();
			this.tabOverview = new System.Windows.Forms.TabPage();
			this.lvConsoleOutput = new System.Windows.Forms.ListView();
			this.colConsoleTitle = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.colConsoleLine4 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.colConsoleLine3 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.colConsoleLine2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.colConsoleLine1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.tabConsoleSession = new System.Windows.Forms.TabPage();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.lvRunningApps = new System.Windows.Forms.ListView();
			this.colRunningApp = new System.Windows.Forms.ColumnHeader();
			this.colCPU = new System.Windows.Forms.ColumnHeader();
			this.colMemUsage = new System.Windows.Forms.ColumnHeader();
			this.colID = new System.Windows.Forms.ColumnHeader();
			this.txtConsoleOutput = new System.Windows.Forms.TextBox();
			this.lvAppListing = new System.Windows.Forms.ListView();
			this.ilIcons = new System.Windows.Forms.ImageList(this.components);
			this.colAppTitle = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.colAppDescription = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.menuStrip1.SuspendLayout();
			this.scBase.Panel1.SuspendLayout();
			this.scBase.Panel2.SuspendLayout();
			this.scBase.SuspendLayout();
			this.scConsoleBody.Panel1.SuspendLayout();
			this.scConsoleBody.Panel2.SuspendLayout();
			this.scConsoleBody.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			this.panel1.SuspendLayout();
			this.tsCommander.SuspendLayout();
			this.tcConsoles.SuspendLayout();
			this.tabOverview.SuspendLayout();
			this.tabConsoleSession.SuspendLayout();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.SuspendLayout();
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuDMachine,
            this.mnuView});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(818, 24);
			this.menuStrip1.TabIndex = 1;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// mnuDMachine
			// 
			this.mnuDMachine.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuDMachineLoadUnload});
			this.mnuDMachine.Name = "mnuDMachine";
			this.mnuDMachine.Size = new System.Drawing.Size(65, 20);
			this.mnuDMachine.Text = "&DMachine";
			// 
			// mnuDMachineLoadUnload
			// 
			this.mnuDMachineLoadUnload.Image = IconResources.application_go;
			this.mnuDMachineLoadUnload.Name = "mnuDMachineLoadUnload";
			this.mnuDMachineLoadUnload.Size = new System.Drawing.Size(152, 22);
			this.mnuDMachineLoadUnload.Text = "&Load";
			this.mnuDMachineLoadUnload.Click += new System.EventHandler(this.mnuDMachineLoadUnload_Click);
			// 
			// mnuView
			// 
			this.mnuView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuViewActive,
            this.mnuViewApps,
            this.mnuViewPlugins});
			this.mnuView.Name = "mnuView";
			this.mnuView.Size = new System.Drawing.Size(41, 20);
			this.mnuView.Text = "&View";
			// 
			// mnuViewActive
			// 
			this.mnuViewActive.Name = "mnuViewActive";
			this.mnuViewActive.Size = new System.Drawing.Size(118, 22);
			this.mnuViewActive.Text = "A&ctive";
			// 
			// mnuViewApps
			// 
			this.mnuViewApps.Name = "mnuViewApps";
			this.mnuViewApps.Size = new System.Drawing.Size(118, 22);
			this.mnuViewApps.Text = "&Apps";
			// 
			// mnuViewPlugins
			// 
			this.mnuViewPlugins.Name = "mnuViewPlugins";
			this.mnuViewPlugins.Size = new System.Drawing.Size(118, 22);
			this.mnuViewPlugins.Text = "&Plugins";
			// 
			// scBase
			// 
			this.scBase.Location = new System.Drawing.Point(0, 27);
			this.scBase.Name = "scBase";
			this.scBase.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// scBase.Panel1
			// 
			this.scBase.Panel1.AccessibleName = "scBodyLayer1";
			this.scBase.Panel1.Controls.Add(this.splitContainer1);
			// 
			// scBase.Panel2
			// 
			this.scBase.Panel2.AccessibleName = "scConsoleLayer";
			this.scBase.Panel2.Controls.Add(this.scConsoleBody);
			this.scBase.Size = new System.Drawing.Size(791, 540);
			this.scBase.SplitterDistance = 259;
			this.scBase.TabIndex = 2;
			// 
			// scConsoleBody
			// 
			this.scConsoleBody.Dock = System.Windows.Forms.DockStyle.Fill;
			this.scConsoleBody.Location = new System.Drawing.Point(0, 0);
			this.scConsoleBody.Name = "scConsoleBody";
			this.scConsoleBody.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// scConsoleBody.Panel1
			// 
			this.scConsoleBody.Panel1.AccessibleName = "scConsoleTop";
			this.scConsoleBody.Panel1.Controls.Add(this.tcConsoles);
			// 
			// scConsoleBody.Panel2
			// 
			this.scConsoleBody.Panel2.AccessibleName = "scConsoleBottom";
			this.scConsoleBody.Panel2.AutoScroll = true;
			this.scConsoleBody.Panel2.BackColor = System.Drawing.Color.Black;
			this.scConsoleBody.Panel2.Controls.Add(this.txtConsoleInput);
			this.scConsoleBody.Panel2.Controls.Add(this.panel1);
			this.scConsoleBody.Size = new System.Drawing.Size(791, 277);
			this.scConsoleBody.SplitterDistance = 196;
			this.scConsoleBody.TabIndex = 0;
			// 
			// statusStrip1
			// 
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sbStatus,
            this.pb3,
            this.pb2,
            this.pb1});
			this.statusStrip1.Location = new System.Drawing.Point(0, 601);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new System.Drawing.Size(818, 22);
			this.statusStrip1.TabIndex = 3;
			this.statusStrip1.Text = "statusStrip1";
			// 
			// sbStatus
			// 
			this.sbStatus.Name = "sbStatus";
			this.sbStatus.Size = new System.Drawing.Size(497, 17);
			this.sbStatus.Spring = true;
			this.sbStatus.Text = "Welcome to the Lingo Server node interface.";
			this.sbStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pb3
			// 
			this.pb3.ForeColor = System.Drawing.Color.LightSteelBlue;
			this.pb3.Name = "pb3";
			this.pb3.Size = new System.Drawing.Size(100, 16);
			this.pb3.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			this.pb3.Value = 100;
			// 
			// pb2
			// 
			this.pb2.ForeColor = System.Drawing.Color.CornflowerBlue;
			this.pb2.Name = "pb2";
			this.pb2.Size = new System.Drawing.Size(100, 16);
			this.pb2.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			this.pb2.Value = 100;
			// 
			// pb1
			// 
			this.pb1.ForeColor = System.Drawing.Color.SteelBlue;
			this.pb1.Name = "pb1";
			this.pb1.Size = new System.Drawing.Size(100, 16);
			this.pb1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			this.pb1.Value = 100;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.tsCommander);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(26, 77);
			this.panel1.TabIndex = 0;
			// 
			// txtConsoleInput
			// 
			this.txtConsoleInput.BackColor = System.Drawing.Color.Black;
			this.txtConsoleInput.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtConsoleInput.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtConsoleInput.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtConsoleInput.ForeColor = System.Drawing.Color.RoyalBlue;
			this.txtConsoleInput.Location = new System.Drawing.Point(26, 0);
			this.txtConsoleInput.Multiline = true;
			this.txtConsoleInput.Name = "txtConsoleInput";
			this.txtConsoleInput.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtConsoleInput.Size = new System.Drawing.Size(765, 77);
			this.txtConsoleInput.TabIndex = 1;
			this.txtConsoleInput.Text = ">Console input";
			// 
			// tsCommander
			// 
			this.tsCommander.Dock = System.Windows.Forms.DockStyle.Left;
			this.tsCommander.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.tsCommander.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton3});
			this.tsCommander.Location = new System.Drawing.Point(0, 0);
			this.tsCommander.Name = "tsCommander";
			this.tsCommander.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.tsCommander.Size = new System.Drawing.Size(24, 77);
			this.tsCommander.TabIndex = 0;
			this.tsCommander.Text = "toolStrip1";
			// 
			// toolStripButton1
			// 
			this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton1.Image = IconResources.script_save;
			this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Size = new System.Drawing.Size(21, 20);
			this.toolStripButton1.Text = "toolStripButton1";
			// 
			// toolStripButton2
			// 
			this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton2.Image = IconResources.script_code_red;
			this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton2.Name = "toolStripButton2";
			this.toolStripButton2.Size = new System.Drawing.Size(21, 20);
			this.toolStripButton2.Text = "toolStripButton2";
			// 
			// toolStripButton3
			// 
			this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton3.Image = IconResources.script_code;
			this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton3.Name = "toolStripButton3";
			this.toolStripButton3.Size = new System.Drawing.Size(21, 20);
			this.toolStripButton3.Text = "toolStripButton3";
			// 
			// tcConsoles
			// 
			this.tcConsoles.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
			this.tcConsoles.Controls.Add(this.tabOverview);
			this.tcConsoles.Controls.Add(this.tabConsoleSession);
			this.tcConsoles.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tcConsoles.Location = new System.Drawing.Point(0, 0);
			this.tcConsoles.Multiline = true;
			this.tcConsoles.Name = "tcConsoles";
			this.tcConsoles.SelectedIndex = 0;
			this.tcConsoles.Size = new System.Drawing.Size(791, 196);
			this.tcConsoles.TabIndex = 0;
			// 
			// tabOverview
			// 
			this.tabOverview.BackColor = System.Drawing.SystemColors.Control;
			this.tabOverview.Controls.Add(this.lvConsoleOutput);
			this.tabOverview.Location = new System.Drawing.Point(4, 25);
			this.tabOverview.Name = "tabOverview";
			this.tabOverview.Padding = new System.Windows.Forms.Padding(3);
			this.tabOverview.Size = new System.Drawing.Size(783, 166);
			this.tabOverview.TabIndex = 0;
			this.tabOverview.Text = "Overview";
			this.tabOverview.UseVisualStyleBackColor = true;
			// 
			// lvConsoleOutput
			// 
			this.lvConsoleOutput.BackColor = System.Drawing.Color.White;
			this.lvConsoleOutput.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colConsoleTitle,
            this.colConsoleLine4,
            this.colConsoleLine3,
            this.colConsoleLine2,
            this.colConsoleLine1});
			this.lvConsoleOutput.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvConsoleOutput.Location = new System.Drawing.Point(3, 3);
			this.lvConsoleOutput.Name = "lvConsoleOutput";
			this.lvConsoleOutput.Size = new System.Drawing.Size(777, 160);
			this.lvConsoleOutput.TabIndex = 1;
			this.lvConsoleOutput.UseCompatibleStateImageBehavior = false;
			this.lvConsoleOutput.View = System.Windows.Forms.View.Tile;
			// 
			// tabConsoleSession
			// 
			this.tabConsoleSession.Controls.Add(this.txtConsoleOutput);
			this.tabConsoleSession.Location = new System.Drawing.Point(4, 25);
			this.tabConsoleSession.Name = "tabConsoleSession";
			this.tabConsoleSession.Size = new System.Drawing.Size(783, 167);
			this.tabConsoleSession.TabIndex = 1;
			this.tabConsoleSession.Text = "#1";
			this.tabConsoleSession.UseVisualStyleBackColor = true;
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.Location = new System.Drawing.Point(0, 0);
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.lvAppListing);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.lvRunningApps);
			this.splitContainer1.Size = new System.Drawing.Size(791, 259);
			this.splitContainer1.SplitterDistance = 554;
			this.splitContainer1.TabIndex = 0;
			// 
			// lvRunningApps
			// 
			this.lvRunningApps.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colID,
            this.colRunningApp,
            this.colCPU,
            this.colMemUsage});
			this.lvRunningApps.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvRunningApps.Location = new System.Drawing.Point(0, 0);
			this.lvRunningApps.Name = "lvRunningApps";
			this.lvRunningApps.Size = new System.Drawing.Size(233, 259);
			this.lvRunningApps.TabIndex = 0;
			this.lvRunningApps.UseCompatibleStateImageBehavior = false;
			this.lvRunningApps.View = System.Windows.Forms.View.Details;
			// 
			// colRunningApp
			// 
			this.colRunningApp.Text = "App Name";
			this.colRunningApp.Width = 67;
			// 
			// colCPU
			// 
			this.colCPU.Text = "CPU";
			// 
			// colMemUsage
			// 
			this.colMemUsage.Text = "Mem Usage";
			this.colMemUsage.Width = 69;
			// 
			// colID
			// 
			this.colID.Text = "ID";
			this.colID.Width = 32;
			// 
			// txtConsoleOutput
			// 
			this.txtConsoleOutput.BackColor = System.Drawing.Color.Black;
			this.txtConsoleOutput.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtConsoleOutput.ForeColor = System.Drawing.Color.DarkSeaGreen;
			this.txtConsoleOutput.Location = new System.Drawing.Point(0, 0);
			this.txtConsoleOutput.Multiline = true;
			this.txtConsoleOutput.Name = "txtConsoleOutput";
			this.txtConsoleOutput.Size = new System.Drawing.Size(783, 167);
			this.txtConsoleOutput.TabIndex = 0;
			// 
			// lvAppListing
			// 
			this.lvAppListing.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colAppTitle,
            this.colAppDescription});
			this.lvAppListing.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvAppListing.FullRowSelect = true;
			this.lvAppListing.LargeImageList = this.ilIcons;
			this.lvAppListing.Location = new System.Drawing.Point(0, 0);
			this.lvAppListing.Name = "lvAppListing";
			this.lvAppListing.Size = new System.Drawing.Size(554, 259);
			this.lvAppListing.SmallImageList = this.ilIcons;
			this.lvAppListing.TabIndex = 0;
			this.lvAppListing.UseCompatibleStateImageBehavior = false;
			this.lvAppListing.View = System.Windows.Forms.View.Tile;
			// 
			// ilIcons
			// 
			this.ilIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilIcons.ImageStream")));
			this.ilIcons.TransparentColor = System.Drawing.Color.Transparent;
			this.ilIcons.Images.SetKeyName(0, "zoom_out.png");
			this.ilIcons.Images.SetKeyName(1, "accept.png");
			this.ilIcons.Images.SetKeyName(2, "add.png");
			this.ilIcons.Images.SetKeyName(3, "anchor.png");
			this.ilIcons.Images.SetKeyName(4, "application.png");
			this.ilIcons.Images.SetKeyName(5, "application_add.png");
			this.ilIcons.Images.SetKeyName(6, "application_cascade.png");
			this.ilIcons.Images.SetKeyName(7, "application_delete.png");
			this.ilIcons.Images.SetKeyName(8, "application_double.png");
			this.ilIcons.Images.SetKeyName(9, "application_edit.png");
			this.ilIcons.Images.SetKeyName(10, "application_error.png");
			this.ilIcons.Images.SetKeyName(11, "application_form.png");
			this.ilIcons.Images.SetKeyName(12, "application_form_add.png");
			this.ilIcons.Images.SetKeyName(13, "application_form_delete.png");
			this.ilIcons.Images.SetKeyName(14, "application_form_edit.png");
			this.ilIcons.Images.SetKeyName(15, "application_form_magnify.png");
			this.ilIcons.Images.SetKeyName(16, "application_get.png");
			this.ilIcons.Images.SetKeyName(17, "application_go.png");
			this.ilIcons.Images.SetKeyName(18, "application_home.png");
			this.ilIcons.Images.SetKeyName(19, "application_key.png");
			this.ilIcons.Images.SetKeyName(20, "application_lightning.png");
			this.ilIcons.Images.SetKeyName(21, "application_link.png");
			this.ilIcons.Images.SetKeyName(22, "application_osx.png");
			this.ilIcons.Images.SetKeyName(23, "application_osx_terminal.png");
			this.ilIcons.Images.SetKeyName(24, "application_put.png");
			this.ilIcons.Images.SetKeyName(25, "application_side_boxes.png");
			this.ilIcons.Images.SetKeyName(26, "application_side_contract.png");
			this.ilIcons.Images.SetKeyName(27, "application_side_expand.png");
			this.ilIcons.Images.SetKeyName(28, "application_side_list.png");
			this.ilIcons.Images.SetKeyName(29, "application_side_tree.png");
			this.ilIcons.Images.SetKeyName(30, "application_split.png");
			this.ilIcons.Images.SetKeyName(31, "application_tile_horizontal.png");
			this.ilIcons.Images.SetKeyName(32, "application_tile_vertical.png");
			this.ilIcons.Images.SetKeyName(33, "application_view_columns.png");
			this.ilIcons.Images.SetKeyName(34, "application_view_detail.png");
			this.ilIcons.Images.SetKeyName(35, "application_view_gallery.png");
			this.ilIcons.Images.SetKeyName(36, "application_view_icons.png");
			this.ilIcons.Images.SetKeyName(37, "application_view_list.png");
			this.ilIcons.Images.SetKeyName(38, "application_view_tile.png");
			this.ilIcons.Images.SetKeyName(39, "application_xp.png");
			this.ilIcons.Images.SetKeyName(40, "application_xp_terminal.png");
			this.ilIcons.Images.SetKeyName(41, "arrow_branch.png");
			this.ilIcons.Images.SetKeyName(42, "arrow_divide.png");
			this.ilIcons.Images.SetKeyName(43, "arrow_down.png");
			this.ilIcons.Images.SetKeyName(44, "arrow_in.png");
			this.ilIcons.Images.SetKeyName(45, "arrow_inout.png");
			this.ilIcons.Images.SetKeyName(46, "arrow_join.png");
			this.ilIcons.Images.SetKeyName(47, "arrow_left.png");
			this.ilIcons.Images.SetKeyName(48, "arrow_merge.png");
			this.ilIcons.Images.SetKeyName(49, "arrow_out.png");
			this.ilIcons.Images.SetKeyName(50, "arrow_redo.png");
			this.ilIcons.Images.SetKeyName(51, "arrow_refresh.png");
			this.ilIcons.Images.SetKeyName(52, "arrow_refresh_small.png");
			this.ilIcons.Images.SetKeyName(53, "arrow_right.png");
			this.ilIcons.Images.SetKeyName(54, "arrow_rotate_anticlockwise.png");
			this.ilIcons.Images.SetKeyName(55, "arrow_rotate_clockwise.png");
			this.ilIcons.Images.SetKeyName(56, "arrow_switch.png");
			this.ilIcons.Images.SetKeyName(57, "arrow_turn_left.png");
			this.ilIcons.Images.SetKeyName(58, "arrow_turn_right.png");
			this.ilIcons.Images.SetKeyName(59, "arrow_undo.png");
			this.ilIcons.Images.SetKeyName(60, "arrow_up.png");
			this.ilIcons.Images.SetKeyName(61, "asterisk_orange.png");
			this.ilIcons.Images.SetKeyName(62, "asterisk_yellow.png");
			this.ilIcons.Images.SetKeyName(63, "attach.png");
			this.ilIcons.Images.SetKeyName(64, "award_star_add.png");
			this.ilIcons.Images.SetKeyName(65, "award_star_bronze_1.png");
			this.ilIcons.Images.SetKeyName(66, "award_star_bronze_2.png");
			this.ilIcons.Images.SetKeyName(67, "award_star_bronze_3.png");
			this.ilIcons.Images.SetKeyName(68, "award_star_delete.png");
			this.ilIcons.Images.SetKeyName(69, "award_star_gold_1.png");
			this.ilIcons.Images.SetKeyName(70, "award_star_gold_2.png");
			this.ilIcons.Images.SetKeyName(71, "award_star_gold_3.png");
			this.ilIcons.Images.SetKeyName(72, "award_star_silver_1.png");
			this.ilIcons.Images.SetKeyName(73, "award_star_silver_2.png");
			this.ilIcons.Images.SetKeyName(74, "award_star_silver_3.png");
			this.ilIcons.Images.SetKeyName(75, "basket.png");
			this.ilIcons.Images.SetKeyName(76, "basket_add.png");
			this.ilIcons.Images.SetKeyName(77, "basket_delete.png");
			this.ilIcons.Images.SetKeyName(78, "basket_edit.png");
			this.ilIcons.Images.SetKeyName(79, "basket_error.png");
			this.ilIcons.Images.SetKeyName(80, "basket_go.png");
			this.ilIcons.Images.SetKeyName(81, "basket_put.png");
			this.ilIcons.Images.SetKeyName(82, "basket_remove.png");
			this.ilIcons.Images.SetKeyName(83, "bell.png");
			this.ilIcons.Images.SetKeyName(84, "bell_add.png");
			this.ilIcons.Images.SetKeyName(85, "bell_delete.png");
			this.ilIcons.Images.SetKeyName(86, "bell_error.png");
			this.ilIcons.Images.SetKeyName(87, "bell_go.png");
			this.ilIcons.Images.SetKeyName(88, "bell_link.png");
			this.ilIcons.Images.SetKeyName(89, "bin.png");
			this.ilIcons.Images.SetKeyName(90, "bin_closed.png");
			this.ilIcons.Images.SetKeyName(91, "bin_empty.png");
			this.ilIcons.Images.SetKeyName(92, "bomb.png");
			this.ilIcons.Images.SetKeyName(93, "book.png");
			this.ilIcons.Images.SetKeyName(94, "book_add.png");
			this.ilIcons.Images.SetKeyName(95, "book_addresses.png");
			this.ilIcons.Images.SetKeyName(96, "book_delete.png");
			this.ilIcons.Images.SetKeyName(97, "book_edit.png");
			this.ilIcons.Images.SetKeyName(98, "book_error.png");
			this.ilIcons.Images.SetKeyName(99, "book_go.png");
			this.ilIcons.Images.SetKeyName(100, "book_key.png");
			this.ilIcons.Images.SetKeyName(101, "book_link.png");
			this.ilIcons.Images.SetKeyName(102, "book_next.png");
			this.ilIcons.Images.SetKeyName(103, "book_open.png");
			this.ilIcons.Images.SetKeyName(104, "book_previous.png");
			this.ilIcons.Images.SetKeyName(105, "box.png");
			this.ilIcons.Images.SetKeyName(106, "brick.png");
			this.ilIcons.Images.SetKeyName(107, "brick_add.png");
			this.ilIcons.Images.SetKeyName(108, "brick_delete.png");
			this.ilIcons.Images.SetKeyName(109, "brick_edit.png");
			this.ilIcons.Images.SetKeyName(110, "brick_error.png");
			this.ilIcons.Images.SetKeyName(111, "brick_go.png");
			this.ilIcons.Images.SetKeyName(112, "brick_link.png");
			this.ilIcons.Images.SetKeyName(113, "bricks.png");
			this.ilIcons.Images.SetKeyName(114, "briefcase.png");
			this.ilIcons.Images.SetKeyName(115, "bug.png");
			this.ilIcons.Images.SetKeyName(116, "bug_add.png");
			this.ilIcons.Images.SetKeyName(117, "bug_delete.png");
			this.ilIcons.Images.SetKeyName(118, "bug_edit.png");
			this.ilIcons.Images.SetKeyName(119, "bug_error.png");
			this.ilIcons.Images.SetKeyName(120, "bug_go.png");
			this.ilIcons.Images.SetKeyName(121, "bug_link.png");
			this.ilIcons.Images.SetKeyName(122, "building.png");
			this.ilIcons.Images.SetKeyName(123, "building_add.png");
			this.ilIcons.Images.SetKeyName(124, "building_delete.png");
			this.ilIcons.Images.SetKeyName(125, "building_edit.png");
			this.ilIcons.Images.SetKeyName(126, "building_error.png");
			this.ilIcons.Images.SetKeyName(127, "building_go.png");
			this.ilIcons.Images.SetKeyName(128, "building_key.png");
			this.ilIcons.Images.SetKeyName(129, "building_link.png");
			this.ilIcons.Images.SetKeyName(130, "bullet_add.png");
			this.ilIcons.Images.SetKeyName(131, "bullet_arrow_bottom.png");
			this.ilIcons.Images.SetKeyName(132, "bullet_arrow_down.png");
			this.ilIcons.Images.SetKeyName(133, "bullet_arrow_top.png");
			this.ilIcons.Images.SetKeyName(134, "bullet_arrow_up.png");
			this.ilIcons.Images.SetKeyName(135, "bullet_black.png");
			this.ilIcons.Images.SetKeyName(136, "bullet_blue.png");
			this.ilIcons.Images.SetKeyName(137, "bullet_delete.png");
			this.ilIcons.Images.SetKeyName(138, "bullet_disk.png");
			this.ilIcons.Images.SetKeyName(139, "bullet_error.png");
			this.ilIcons.Images.SetKeyName(140, "bullet_feed.png");
			this.ilIcons.Images.SetKeyName(141, "bullet_go.png");
			this.ilIcons.Images.SetKeyName(142, "bullet_green.png");
			this.ilIcons.Images.SetKeyName(143, "bullet_key.png");
			this.ilIcons.Images.SetKeyName(144, "bullet_orange.png");
			this.ilIcons.Images.SetKeyName(145, "bullet_picture.png");
			this.ilIcons.Images.SetKeyName(146, "bullet_pink.png");
			this.ilIcons.Images.SetKeyName(147, "bullet_purple.png");
			this.ilIcons.Images.SetKeyName(148, "bullet_red.png");
			this.ilIcons.Images.SetKeyName(149, "bullet_star.png");
			this.ilIcons.Images.SetKeyName(150, "bullet_toggle_minus.png");
			this.ilIcons.Images.SetKeyName(151, "bullet_toggle_plus.png");
			this.ilIcons.Images.SetKeyName(152, "bullet_white.png");
			this.ilIcons.Images.SetKeyName(153, "bullet_wrench.png");
			this.ilIcons.Images.SetKeyName(154, "bullet_yellow.png");
			this.ilIcons.Images.SetKeyName(155, "cake.png");
			this.ilIcons.Images.SetKeyName(156, "calculator.png");
			this.ilIcons.Images.SetKeyName(157, "calculator_add.png");
			this.ilIcons.Images.SetKeyName(158, "calculator_delete.png");
			this.ilIcons.Images.SetKeyName(159, "calculator_edit.png");
			this.ilIcons.Images.SetKeyName(160, "calculator_error.png");
			this.ilIcons.Images.SetKeyName(161, "calculator_link.png");
			this.ilIcons.Images.SetKeyName(162, "calendar.png");
			this.ilIcons.Images.SetKeyName(163, "calendar_add.png");
			this.ilIcons.Images.SetKeyName(164, "calendar_delete.png");
			this.ilIcons.Images.SetKeyName(165, "calendar_edit.png");
			this.ilIcons.Images.SetKeyName(166, "calendar_link.png");
			this.ilIcons.Images.SetKeyName(167, "calendar_view_day.png");
			this.ilIcons.Images.SetKeyName(168, "calendar_view_month.png");
			this.ilIcons.Images.SetKeyName(169, "calendar_view_week.png");
			this.ilIcons.Images.SetKeyName(170, "camera.png");
			this.ilIcons.Images.SetKeyName(171, "camera_add.png");
			this.ilIcons.Images.SetKeyName(172, "camera_delete.png");
			this.ilIcons.Images.SetKeyName(173, "camera_edit.png");
			this.ilIcons.Images.SetKeyName(174, "camera_error.png");
			this.ilIcons.Images.SetKeyName(175, "camera_go.png");
			this.ilIcons.Images.SetKeyName(176, "camera_link.png");
			this.ilIcons.Images.SetKeyName(177, "camera_small.png");
			this.ilIcons.Images.SetKeyName(178, "cancel.png");
			this.ilIcons.Images.SetKeyName(179, "car.png");
			this.ilIcons.Images.SetKeyName(180, "car_add.png");
			this.ilIcons.Images.SetKeyName(181, "car_delete.png");
			this.ilIcons.Images.SetKeyName(182, "cart.png");
			this.ilIcons.Images.SetKeyName(183, "cart_add.png");
			this.ilIcons.Images.SetKeyName(184, "cart_delete.png");
			this.ilIcons.Images.SetKeyName(185, "cart_edit.png");
			this.ilIcons.Images.SetKeyName(186, "cart_error.png");
			this.ilIcons.Images.SetKeyName(187, "cart_go.png");
			this.ilIcons.Images.SetKeyName(188, "cart_put.png");
			this.ilIcons.Images.SetKeyName(189, "cart_remove.png");
			this.ilIcons.Images.SetKeyName(190, "cd.png");
			this.ilIcons.Images.SetKeyName(191, "cd_add.png");
			this.ilIcons.Images.SetKeyName(192, "cd_burn.png");
			this.ilIcons.Images.SetKeyName(193, "cd_delete.png");
			this.ilIcons.Images.SetKeyName(194, "cd_edit.png");
			this.ilIcons.Images.SetKeyName(195, "cd_eject.png");
			this.ilIcons.Images.SetKeyName(196, "cd_go.png");
			this.ilIcons.Images.SetKeyName(197, "chart_bar.png");
			this.ilIcons.Images.SetKeyName(198, "chart_bar_add.png");
			this.ilIcons.Images.SetKeyName(199, "chart_bar_delete.png");
			this.ilIcons.Images.SetKeyName(200, "chart_bar_edit.png");
			this.ilIcons.Images.SetKeyName(201, "chart_bar_error.png");
			this.ilIcons.Images.SetKeyName(202, "chart_bar_link.png");
			this.ilIcons.Images.SetKeyName(203, "chart_curve.png");
			this.ilIcons.Images.SetKeyName(204, "chart_curve_add.png");
			this.ilIcons.Images.SetKeyName(205, "chart_curve_delete.png");
			this.ilIcons.Images.SetKeyName(206, "chart_curve_edit.png");
			this.ilIcons.Images.SetKeyName(207, "chart_curve_error.png");
			this.ilIcons.Images.SetKeyName(208, "chart_curve_go.png");
			this.ilIcons.Images.SetKeyName(209, "chart_curve_link.png");
			this.ilIcons.Images.SetKeyName(210, "chart_line.png");
			this.ilIcons.Images.SetKeyName(211, "chart_line_add.png");
			this.ilIcons.Images.SetKeyName(212, "chart_line_delete.png");
			this.ilIcons.Images.SetKeyName(213, "chart_line_edit.png");
			this.ilIcons.Images.SetKeyName(214, "chart_line_error.png");
			this.ilIcons.Images.SetKeyName(215, "chart_line_link.png");
			this.ilIcons.Images.SetKeyName(216, "chart_organisation.png");
			this.ilIcons.Images.SetKeyName(217, "chart_organisation_add.png");
			this.ilIcons.Images.SetKeyName(218, "chart_organisation_delete.png");
			this.ilIcons.Images.SetKeyName(219, "chart_pie.png");
			this.ilIcons.Images.SetKeyName(220, "chart_pie_add.png");
			this.ilIcons.Images.SetKeyName(221, "chart_pie_delete.png");
			this.ilIcons.Images.SetKeyName(222, "chart_pie_edit.png");
			this.ilIcons.Images.SetKeyName(223, "chart_pie_error.png");
			this.ilIcons.Images.SetKeyName(224, "chart_pie_link.png");
			this.ilIcons.Images.SetKeyName(225, "clock.png");
			this.ilIcons.Images.SetKeyName(226, "clock_add.png");
			this.ilIcons.Images.SetKeyName(227, "clock_delete.png");
			this.ilIcons.Images.SetKeyName(228, "clock_edit.png");
			this.ilIcons.Images.SetKeyName(229, "clock_error.png");
			this.ilIcons.Images.SetKeyName(230, "clock_go.png");
			this.ilIcons.Images.SetKeyName(231, "clock_link.png");
			this.ilIcons.Images.SetKeyName(232, "clock_pause.png");
			this.ilIcons.Images.SetKeyName(233, "clock_play.png");
			this.ilIcons.Images.SetKeyName(234, "clock_red.png");
			this.ilIcons.Images.SetKeyName(235, "clock_stop.png");
			this.ilIcons.Images.SetKeyName(236, "cog.png");
			this.ilIcons.Images.SetKeyName(237, "cog_add.png");
			this.ilIcons.Images.SetKeyName(238, "cog_delete.png");
			this.ilIcons.Images.SetKeyName(239, "cog_edit.png");
			this.ilIcons.Images.SetKeyName(240, "cog_error.png");
			this.ilIcons.Images.SetKeyName(241, "cog_go.png");
			this.ilIcons.Images.SetKeyName(242, "coins.png");
			this.ilIcons.Images.SetKeyName(243, "coins_add.png");
			this.ilIcons.Images.SetKeyName(244, "coins_delete.png");
			this.ilIcons.Images.SetKeyName(245, "color_swatch.png");
			this.ilIcons.Images.SetKeyName(246, "color_wheel.png");
			this.ilIcons.Images.SetKeyName(247, "comment.png");
			this.ilIcons.Images.SetKeyName(248, "comment_add.png");
			this.ilIcons.Images.SetKeyName(249, "comment_delete.png");
			this.ilIcons.Images.SetKeyName(250, "comment_edit.png");
			this.ilIcons.Images.SetKeyName(251, "comments.png");
			this.ilIcons.Images.SetKeyName(252, "comments_add.png");
			this.ilIcons.Images.SetKeyName(253, "comments_delete.png");
			this.ilIcons.Images.SetKeyName(254, "compress.png");
			this.ilIcons.Images.SetKeyName(255, "computer.png");
			this.ilIcons.Images.SetKeyName(256, "computer_add.png");
			this.ilIcons.Images.SetKeyName(257, "computer_delete.png");
			this.ilIcons.Images.SetKeyName(258, "computer_edit.png");
			this.ilIcons.Images.SetKeyName(259, "computer_error.png");
			this.ilIcons.Images.SetKeyName(260, "computer_go.png");
			this.ilIcons.Images.SetKeyName(261, "computer_key.png");
			this.ilIcons.Images.SetKeyName(262, "computer_link.png");
			this.ilIcons.Images.SetKeyName(263, "connect.png");
			this.ilIcons.Images.SetKeyName(264, "contrast.png");
			this.ilIcons.Images.SetKeyName(265, "contrast_decrease.png");
			this.ilIcons.Images.SetKeyName(266, "contrast_high.png");
			this.ilIcons.Images.SetKeyName(267, "contrast_increase.png");
			this.ilIcons.Images.SetKeyName(268, "contrast_low.png");
			this.ilIcons.Images.SetKeyName(269, "control_eject.png");
			this.ilIcons.Images.SetKeyName(270, "control_eject_blue.png");
			this.ilIcons.Images.SetKeyName(271, "control_end.png");
			this.ilIcons.Images.SetKeyName(272, "control_end_blue.png");
			this.ilIcons.Images.SetKeyName(273, "control_equalizer.png");
			this.ilIcons.Images.SetKeyName(274, "control_equalizer_blue.png");
			this.ilIcons.Images.SetKeyName(275, "control_fastforward.png");
			this.ilIcons.Images.SetKeyName(276, "control_fastforward_blue.png");
			this.ilIcons.Images.SetKeyName(277, "control_pause.png");
			this.ilIcons.Images.SetKeyName(278, "control_pause_blue.png");
			this.ilIcons.Images.SetKeyName(279, "control_play.png");
			this.ilIcons.Images.SetKeyName(280, "control_play_blue.png");
			this.ilIcons.Images.SetKeyName(281, "control_repeat.png");
			this.ilIcons.Images.SetKeyName(282, "control_repeat_blue.png");
			this.ilIcons.Images.SetKeyName(283, "control_rewind.png");
			this.ilIcons.Images.SetKeyName(284, "control_rewind_blue.png");
			this.ilIcons.Images.SetKeyName(285, "control_start.png");
			this.ilIcons.Images.SetKeyName(286, "control_start_blue.png");
			this.ilIcons.Images.SetKeyName(287, "control_stop.png");
			this.ilIcons.Images.SetKeyName(288, "control_stop_blue.png");
			this.ilIcons.Images.SetKeyName(289, "controller.png");
			this.ilIcons.Images.SetKeyName(290, "controller_add.png");
			this.ilIcons.Images.SetKeyName(291, "controller_delete.png");
			this.ilIcons.Images.SetKeyName(292, "controller_error.png");
			this.ilIcons.Images.SetKeyName(293, "creditcards.png");
			this.ilIcons.Images.SetKeyName(294, "cross.png");
			this.ilIcons.Images.SetKeyName(295, "css.png");
			this.ilIcons.Images.SetKeyName(296, "css_add.png");
			this.ilIcons.Images.SetKeyName(297, "css_delete.png");
			this.ilIcons.Images.SetKeyName(298, "css_go.png");
			this.ilIcons.Images.SetKeyName(299, "css_valid.png");
			this.ilIcons.Images.SetKeyName(300, "cup.png");
			this.ilIcons.Images.SetKeyName(301, "cup_add.png");
			this.ilIcons.Images.SetKeyName(302, "cup_delete.png");
			this.ilIcons.Images.SetKeyName(303, "cup_edit.png");
			this.ilIcons.Images.SetKeyName(304, "cup_error.png");
			this.ilIcons.Images.SetKeyName(305, "cup_go.png");
			this.ilIcons.Images.SetKeyName(306, "cup_key.png");
			this.ilIcons.Images.SetKeyName(307, "cup_link.png");
			this.ilIcons.Images.SetKeyName(308, "cursor.png");
			this.ilIcons.Images.SetKeyName(309, "cut.png");
			this.ilIcons.Images.SetKeyName(310, "cut_red.png");
			this.ilIcons.Images.SetKeyName(311, "database.png");
			this.ilIcons.Images.SetKeyName(312, "database_add.png");
			this.ilIcons.Images.SetKeyName(313, "database_connect.png");
			this.ilIcons.Images.SetKeyName(314, "database_delete.png");
			this.ilIcons.Images.SetKeyName(315, "database_edit.png");
			this.ilIcons.Images.SetKeyName(316, "database_error.png");
			this.ilIcons.Images.SetKeyName(317, "database_gear.png");
			this.ilIcons.Images.SetKeyName(318, "database_go.png");
			this.ilIcons.Images.SetKeyName(319, "database_key.png");
			this.ilIcons.Images.SetKeyName(320, "database_lightning.png");
			this.ilIcons.Images.SetKeyName(321, "database_link.png");
			this.ilIcons.Images.SetKeyName(322, "database_refresh.png");
			this.ilIcons.Images.SetKeyName(323, "database_save.png");
			this.ilIcons.Images.SetKeyName(324, "database_table.png");
			this.ilIcons.Images.SetKeyName(325, "date.png");
			this.ilIcons.Images.SetKeyName(326, "date_add.png");
			this.ilIcons.Images.SetKeyName(327, "date_delete.png");
			this.ilIcons.Images.SetKeyName(328, "date_edit.png");
			this.ilIcons.Images.SetKeyName(329, "date_error.png");
			this.ilIcons.Images.SetKeyName(330, "date_go.png");
			this.ilIcons.Images.SetKeyName(331, "date_link.png");
			this.ilIcons.Images.SetKeyName(332, "date_magnify.png");
			this.ilIcons.Images.SetKeyName(333, "date_next.png");
			this.ilIcons.Images.SetKeyName(334, "date_previous.png");
			this.ilIcons.Images.SetKeyName(335, "delete.png");
			this.ilIcons.Images.SetKeyName(336, "disconnect.png");
			this.ilIcons.Images.SetKeyName(337, "disk.png");
			this.ilIcons.Images.SetKeyName(338, "disk_multiple.png");
			this.ilIcons.Images.SetKeyName(339, "door.png");
			this.ilIcons.Images.SetKeyName(340, "door_in.png");
			this.ilIcons.Images.SetKeyName(341, "door_open.png");
			this.ilIcons.Images.SetKeyName(342, "door_out.png");
			this.ilIcons.Images.SetKeyName(343, "drink.png");
			this.ilIcons.Images.SetKeyName(344, "drink_empty.png");
			this.ilIcons.Images.SetKeyName(345, "drive.png");
			this.ilIcons.Images.SetKeyName(346, "drive_add.png");
			this.ilIcons.Images.SetKeyName(347, "drive_burn.png");
			this.ilIcons.Images.SetKeyName(348, "drive_cd.png");
			this.ilIcons.Images.SetKeyName(349, "drive_cd_empty.png");
			this.ilIcons.Images.SetKeyName(350, "drive_delete.png");
			this.ilIcons.Images.SetKeyName(351, "drive_disk.png");
			this.ilIcons.Images.SetKeyName(352, "drive_edit.png");
			this.ilIcons.Images.SetKeyName(353, "drive_error.png");
			this.ilIcons.Images.SetKeyName(354, "drive_go.png");
			this.ilIcons.Images.SetKeyName(355, "drive_key.png");
			this.ilIcons.Images.SetKeyName(356, "drive_link.png");
			this.ilIcons.Images.SetKeyName(357, "drive_magnify.png");
			this.ilIcons.Images.SetKeyName(358, "drive_network.png");
			this.ilIcons.Images.SetKeyName(359, "drive_rename.png");
			this.ilIcons.Images.SetKeyName(360, "drive_user.png");
			this.ilIcons.Images.SetKeyName(361, "drive_web.png");
			this.ilIcons.Images.SetKeyName(362, "dvd.png");
			this.ilIcons.Images.SetKeyName(363, "dvd_add.png");
			this.ilIcons.Images.SetKeyName(364, "dvd_delete.png");
			this.ilIcons.Images.SetKeyName(365, "dvd_edit.png");
			this.ilIcons.Images.SetKeyName(366, "dvd_error.png");
			this.ilIcons.Images.SetKeyName(367, "dvd_go.png");
			this.ilIcons.Images.SetKeyName(368, "dvd_key.png");
			this.ilIcons.Images.SetKeyName(369, "dvd_link.png");
			this.ilIcons.Images.SetKeyName(370, "email.png");
			this.ilIcons.Images.SetKeyName(371, "email_add.png");
			this.ilIcons.Images.SetKeyName(372, "email_attach.png");
			this.ilIcons.Images.SetKeyName(373, "email_delete.png");
			this.ilIcons.Images.SetKeyName(374, "email_edit.png");
			this.ilIcons.Images.SetKeyName(375, "email_error.png");
			this.ilIcons.Images.SetKeyName(376, "email_go.png");
			this.ilIcons.Images.SetKeyName(377, "email_link.png");
			this.ilIcons.Images.SetKeyName(378, "email_open.png");
			this.ilIcons.Images.SetKeyName(379, "email_open_image.png");
			this.ilIcons.Images.SetKeyName(380, "emoticon_evilgrin.png");
			this.ilIcons.Images.SetKeyName(381, "emoticon_grin.png");
			this.ilIcons.Images.SetKeyName(382, "emoticon_happy.png");
			this.ilIcons.Images.SetKeyName(383, "emoticon_smile.png");
			this.ilIcons.Images.SetKeyName(384, "emoticon_surprised.png");
			this.ilIcons.Images.SetKeyName(385, "emoticon_tongue.png");
			this.ilIcons.Images.SetKeyName(386, "emoticon_unhappy.png");
			this.ilIcons.Images.SetKeyName(387, "emoticon_waii.png");
			this.ilIcons.Images.SetKeyName(388, "emoticon_wink.png");
			this.ilIcons.Images.SetKeyName(389, "error.png");
			this.ilIcons.Images.SetKeyName(390, "error_add.png");
			this.ilIcons.Images.SetKeyName(391, "error_delete.png");
			this.ilIcons.Images.SetKeyName(392, "error_go.png");
			this.ilIcons.Images.SetKeyName(393, "exclamation.png");
			this.ilIcons.Images.SetKeyName(394, "eye.png");
			this.ilIcons.Images.SetKeyName(395, "feed.png");
			this.ilIcons.Images.SetKeyName(396, "feed_add.png");
			this.ilIcons.Images.SetKeyName(397, "feed_delete.png");
			this.ilIcons.Images.SetKeyName(398, "feed_disk.png");
			this.ilIcons.Images.SetKeyName(399, "feed_edit.png");
			this.ilIcons.Images.SetKeyName(400, "feed_error.png");
			this.ilIcons.Images.SetKeyName(401, "feed_go.png");
			this.ilIcons.Images.SetKeyName(402, "feed_key.png");
			this.ilIcons.Images.SetKeyName(403, "feed_link.png");
			this.ilIcons.Images.SetKeyName(404, "feed_magnify.png");
			this.ilIcons.Images.SetKeyName(405, "female.png");
			this.ilIcons.Images.SetKeyName(406, "film.png");
			this.ilIcons.Images.SetKeyName(407, "film_add.png");
			this.ilIcons.Images.SetKeyName(408, "film_delete.png");
			this.ilIcons.Images.SetKeyName(409, "film_edit.png");
			this.ilIcons.Images.SetKeyName(410, "film_error.png");
			this.ilIcons.Images.SetKeyName(411, "film_go.png");
			this.ilIcons.Images.SetKeyName(412, "film_key.png");
			this.ilIcons.Images.SetKeyName(413, "film_link.png");
			this.ilIcons.Images.SetKeyName(414, "film_save.png");
			this.ilIcons.Images.SetKeyName(415, "find.png");
			this.ilIcons.Images.SetKeyName(416, "flag_blue.png");
			this.ilIcons.Images.SetKeyName(417, "flag_green.png");
			this.ilIcons.Images.SetKeyName(418, "flag_orange.png");
			this.ilIcons.Images.SetKeyName(419, "flag_pink.png");
			this.ilIcons.Images.SetKeyName(420, "flag_purple.png");
			this.ilIcons.Images.SetKeyName(421, "flag_red.png");
			this.ilIcons.Images.SetKeyName(422, "flag_yellow.png");
			this.ilIcons.Images.SetKeyName(423, "folder.png");
			this.ilIcons.Images.SetKeyName(424, "folder_add.png");
			this.ilIcons.Images.SetKeyName(425, "folder_bell.png");
			this.ilIcons.Images.SetKeyName(426, "folder_brick.png");
			this.ilIcons.Images.SetKeyName(427, "folder_bug.png");
			this.ilIcons.Images.SetKeyName(428, "folder_camera.png");
			this.ilIcons.Images.SetKeyName(429, "folder_database.png");
			this.ilIcons.Images.SetKeyName(430, "folder_delete.png");
			this.ilIcons.Images.SetKeyName(431, "folder_edit.png");
			this.ilIcons.Images.SetKeyName(432, "folder_error.png");
			this.ilIcons.Images.SetKeyName(433, "folder_explore.png");
			this.ilIcons.Images.SetKeyName(434, "folder_feed.png");
			this.ilIcons.Images.SetKeyName(435, "folder_find.png");
			this.ilIcons.Images.SetKeyName(436, "folder_go.png");
			this.ilIcons.Images.SetKeyName(437, "folder_heart.png");
			this.ilIcons.Images.SetKeyName(438, "folder_image.png");
			this.ilIcons.Images.SetKeyName(439, "folder_key.png");
			this.ilIcons.Images.SetKeyName(440, "folder_lightbulb.png");
			this.ilIcons.Images.SetKeyName(441, "folder_link.png");
			this.ilIcons.Images.SetKeyName(442, "folder_magnify.png");
			this.ilIcons.Images.SetKeyName(443, "folder_page.png");
			this.ilIcons.Images.SetKeyName(444, "folder_page_white.png");
			this.ilIcons.Images.SetKeyName(445, "folder_palette.png");
			this.ilIcons.Images.SetKeyName(446, "folder_picture.png");
			this.ilIcons.Images.SetKeyName(447, "folder_star.png");
			this.ilIcons.Images.SetKeyName(448, "folder_table.png");
			this.ilIcons.Images.SetKeyName(449, "folder_user.png");
			this.ilIcons.Images.SetKeyName(450, "folder_wrench.png");
			this.ilIcons.Images.SetKeyName(451, "font.png");
			this.ilIcons.Images.SetKeyName(452, "font_add.png");
			this.ilIcons.Images.SetKeyName(453, "font_delete.png");
			this.ilIcons.Images.SetKeyName(454, "font_go.png");
			this.ilIcons.Images.SetKeyName(455, "group.png");
			this.ilIcons.Images.SetKeyName(456, "group_add.png");
			this.ilIcons.Images.SetKeyName(457, "group_delete.png");
			this.ilIcons.Images.SetKeyName(458, "group_edit.png");
			this.ilIcons.Images.SetKeyName(459, "group_error.png");
			this.ilIcons.Images.SetKeyName(460, "group_gear.png");
			this.ilIcons.Images.SetKeyName(461, "group_go.png");
			this.ilIcons.Images.SetKeyName(462, "group_key.png");
			this.ilIcons.Images.SetKeyName(463, "group_link.png");
			this.ilIcons.Images.SetKeyName(464, "heart.png");
			this.ilIcons.Images.SetKeyName(465, "heart_add.png");
			this.ilIcons.Images.SetKeyName(466, "heart_delete.png");
			this.ilIcons.Images.SetKeyName(467, "help.png");
			this.ilIcons.Images.SetKeyName(468, "hourglass.png");
			this.ilIcons.Images.SetKeyName(469, "hourglass_add.png");
			this.ilIcons.Images.SetKeyName(470, "hourglass_delete.png");
			this.ilIcons.Images.SetKeyName(471, "hourglass_go.png");
			this.ilIcons.Images.SetKeyName(472, "hourglass_link.png");
			this.ilIcons.Images.SetKeyName(473, "house.png");
			this.ilIcons.Images.SetKeyName(474, "house_go.png");
			this.ilIcons.Images.SetKeyName(475, "house_link.png");
			this.ilIcons.Images.SetKeyName(476, "html.png");
			this.ilIcons.Images.SetKeyName(477, "html_add.png");
			this.ilIcons.Images.SetKeyName(478, "html_delete.png");
			this.ilIcons.Images.SetKeyName(479, "html_go.png");
			this.ilIcons.Images.SetKeyName(480, "html_valid.png");
			this.ilIcons.Images.SetKeyName(481, "image.png");
			this.ilIcons.Images.SetKeyName(482, "image_add.png");
			this.ilIcons.Images.SetKeyName(483, "image_delete.png");
			this.ilIcons.Images.SetKeyName(484, "image_edit.png");
			this.ilIcons.Images.SetKeyName(485, "image_link.png");
			this.ilIcons.Images.SetKeyName(486, "images.png");
			this.ilIcons.Images.SetKeyName(487, "information.png");
			this.ilIcons.Images.SetKeyName(488, "ipod.png");
			this.ilIcons.Images.SetKeyName(489, "ipod_cast.png");
			this.ilIcons.Images.SetKeyName(490, "ipod_cast_add.png");
			this.ilIcons.Images.SetKeyName(491, "ipod_cast_delete.png");
			this.ilIcons.Images.SetKeyName(492, "ipod_sound.png");
			this.ilIcons.Images.SetKeyName(493, "joystick.png");
			this.ilIcons.Images.SetKeyName(494, "joystick_add.png");
			this.ilIcons.Images.SetKeyName(495, "joystick_delete.png");
			this.ilIcons.Images.SetKeyName(496, "joystick_error.png");
			this.ilIcons.Images.SetKeyName(497, "key.png");
			this.ilIcons.Images.SetKeyName(498, "key_add.png");
			this.ilIcons.Images.SetKeyName(499, "key_delete.png");
			this.ilIcons.Images.SetKeyName(500, "key_go.png");
			this.ilIcons.Images.SetKeyName(501, "keyboard.png");
			this.ilIcons.Images.SetKeyName(502, "keyboard_add.png");
			this.ilIcons.Images.SetKeyName(503, "keyboard_delete.png");
			this.ilIcons.Images.SetKeyName(504, "keyboard_magnify.png");
			this.ilIcons.Images.SetKeyName(505, "layers.png");
			this.ilIcons.Images.SetKeyName(506, "layout.png");
			this.ilIcons.Images.SetKeyName(507, "layout_add.png");
			this.ilIcons.Images.SetKeyName(508, "layout_content.png");
			this.ilIcons.Images.SetKeyName(509, "layout_delete.png");
			this.ilIcons.Images.SetKeyName(510, "layout_edit.png");
			this.ilIcons.Images.SetKeyName(511, "layout_error.png");
			this.ilIcons.Images.SetKeyName(512, "layout_header.png");
			this.ilIcons.Images.SetKeyName(513, "layout_link.png");
			this.ilIcons.Images.SetKeyName(514, "layout_sidebar.png");
			this.ilIcons.Images.SetKeyName(515, "lightbulb.png");
			this.ilIcons.Images.SetKeyName(516, "lightbulb_add.png");
			this.ilIcons.Images.SetKeyName(517, "lightbulb_delete.png");
			this.ilIcons.Images.SetKeyName(518, "lightbulb_off.png");
			this.ilIcons.Images.SetKeyName(519, "lightning.png");
			this.ilIcons.Images.SetKeyName(520, "lightning_add.png");
			this.ilIcons.Images.SetKeyName(521, "lightning_delete.png");
			this.ilIcons.Images.SetKeyName(522, "lightning_go.png");
			this.ilIcons.Images.SetKeyName(523, "link.png");
			this.ilIcons.Images.SetKeyName(524, "link_add.png");
			this.ilIcons.Images.SetKeyName(525, "link_break.png");
			this.ilIcons.Images.SetKeyName(526, "link_delete.png");
			this.ilIcons.Images.SetKeyName(527, "link_edit.png");
			this.ilIcons.Images.SetKeyName(528, "link_error.png");
			this.ilIcons.Images.SetKeyName(529, "link_go.png");
			this.ilIcons.Images.SetKeyName(530, "lock.png");
			this.ilIcons.Images.SetKeyName(531, "lock_add.png");
			this.ilIcons.Images.SetKeyName(532, "lock_break.png");
			this.ilIcons.Images.SetKeyName(533, "lock_delete.png");
			this.ilIcons.Images.SetKeyName(534, "lock_edit.png");
			this.ilIcons.Images.SetKeyName(535, "lock_go.png");
			this.ilIcons.Images.SetKeyName(536, "lock_open.png");
			this.ilIcons.Images.SetKeyName(537, "lorry.png");
			this.ilIcons.Images.SetKeyName(538, "lorry_add.png");
			this.ilIcons.Images.SetKeyName(539, "lorry_delete.png");
			this.ilIcons.Images.SetKeyName(540, "lorry_error.png");
			this.ilIcons.Images.SetKeyName(541, "lorry_flatbed.png");
			this.ilIcons.Images.SetKeyName(542, "lorry_go.png");
			this.ilIcons.Images.SetKeyName(543, "lorry_link.png");
			this.ilIcons.Images.SetKeyName(544, "magifier_zoom_out.png");
			this.ilIcons.Images.SetKeyName(545, "magnifier.png");
			this.ilIcons.Images.SetKeyName(546, "magnifier_zoom_in.png");
			this.ilIcons.Images.SetKeyName(547, "male.png");
			this.ilIcons.Images.SetKeyName(548, "map.png");
			this.ilIcons.Images.SetKeyName(549, "map_add.png");
			this.ilIcons.Images.SetKeyName(550, "map_delete.png");
			this.ilIcons.Images.SetKeyName(551, "map_edit.png");
			this.ilIcons.Images.SetKeyName(552, "map_go.png");
			this.ilIcons.Images.SetKeyName(553, "map_magnify.png");
			this.ilIcons.Images.SetKeyName(554, "medal_bronze_1.png");
			this.ilIcons.Images.SetKeyName(555, "medal_bronze_2.png");
			this.ilIcons.Images.SetKeyName(556, "medal_bronze_3.png");
			this.ilIcons.Images.SetKeyName(557, "medal_bronze_add.png");
			this.ilIcons.Images.SetKeyName(558, "medal_bronze_delete.png");
			this.ilIcons.Images.SetKeyName(559, "medal_gold_1.png");
			this.ilIcons.Images.SetKeyName(560, "medal_gold_2.png");
			this.ilIcons.Images.SetKeyName(561, "medal_gold_3.png");
			this.ilIcons.Images.SetKeyName(562, "medal_gold_add.png");
			this.ilIcons.Images.SetKeyName(563, "medal_gold_delete.png");
			this.ilIcons.Images.SetKeyName(564, "medal_silver_1.png");
			this.ilIcons.Images.SetKeyName(565, "medal_silver_2.png");
			this.ilIcons.Images.SetKeyName(566, "medal_silver_3.png");
			this.ilIcons.Images.SetKeyName(567, "medal_silver_add.png");
			this.ilIcons.Images.SetKeyName(568, "medal_silver_delete.png");
			this.ilIcons.Images.SetKeyName(569, "money.png");
			this.ilIcons.Images.SetKeyName(570, "money_add.png");
			this.ilIcons.Images.SetKeyName(571, "money_delete.png");
			this.ilIcons.Images.SetKeyName(572, "money_dollar.png");
			this.ilIcons.Images.SetKeyName(573, "money_euro.png");
			this.ilIcons.Images.SetKeyName(574, "money_pound.png");
			this.ilIcons.Images.SetKeyName(575, "money_yen.png");
			this.ilIcons.Images.SetKeyName(576, "monitor.png");
			this.ilIcons.Images.SetKeyName(577, "monitor_add.png");
			this.ilIcons.Images.SetKeyName(578, "monitor_delete.png");
			this.ilIcons.Images.SetKeyName(579, "monitor_edit.png");
			this.ilIcons.Images.SetKeyName(580, "monitor_error.png");
			this.ilIcons.Images.SetKeyName(581, "monitor_go.png");
			this.ilIcons.Images.SetKeyName(582, "monitor_lightning.png");
			this.ilIcons.Images.SetKeyName(583, "monitor_link.png");
			this.ilIcons.Images.SetKeyName(584, "mouse.png");
			this.ilIcons.Images.SetKeyName(585, "mouse_add.png");
			this.ilIcons.Images.SetKeyName(586, "mouse_delete.png");
			this.ilIcons.Images.SetKeyName(587, "mouse_error.png");
			this.ilIcons.Images.SetKeyName(588, "music.png");
			this.ilIcons.Images.SetKeyName(589, "new.png");
			this.ilIcons.Images.SetKeyName(590, "newspaper.png");
			this.ilIcons.Images.SetKeyName(591, "newspaper_add.png");
			this.ilIcons.Images.SetKeyName(592, "newspaper_delete.png");
			this.ilIcons.Images.SetKeyName(593, "newspaper_go.png");
			this.ilIcons.Images.SetKeyName(594, "newspaper_link.png");
			this.ilIcons.Images.SetKeyName(595, "note.png");
			this.ilIcons.Images.SetKeyName(596, "note_add.png");
			this.ilIcons.Images.SetKeyName(597, "note_delete.png");
			this.ilIcons.Images.SetKeyName(598, "note_edit.png");
			this.ilIcons.Images.SetKeyName(599, "note_error.png");
			this.ilIcons.Images.SetKeyName(600, "note_go.png");
			this.ilIcons.Images.SetKeyName(601, "overlays.png");
			this.ilIcons.Images.SetKeyName(602, "package.png");
			this.ilIcons.Images.SetKeyName(603, "package_add.png");
			this.ilIcons.Images.SetKeyName(604, "package_delete.png");
			this.ilIcons.Images.SetKeyName(605, "package_go.png");
			this.ilIcons.Images.SetKeyName(606, "package_green.png");
			this.ilIcons.Images.SetKeyName(607, "package_link.png");
			this.ilIcons.Images.SetKeyName(608, "page.png");
			this.ilIcons.Images.SetKeyName(609, "page_add.png");
			this.ilIcons.Images.SetKeyName(610, "page_attach.png");
			this.ilIcons.Images.SetKeyName(611, "page_code.png");
			this.ilIcons.Images.SetKeyName(612, "page_copy.png");
			this.ilIcons.Images.SetKeyName(613, "page_delete.png");
			this.ilIcons.Images.SetKeyName(614, "page_edit.png");
			this.ilIcons.Images.SetKeyName(615, "page_error.png");
			this.ilIcons.Images.SetKeyName(616, "page_excel.png");
			this.ilIcons.Images.SetKeyName(617, "page_find.png");
			this.ilIcons.Images.SetKeyName(618, "page_gear.png");
			this.ilIcons.Images.SetKeyName(619, "page_go.png");
			this.ilIcons.Images.SetKeyName(620, "page_green.png");
			this.ilIcons.Images.SetKeyName(621, "page_key.png");
			this.ilIcons.Images.SetKeyName(622, "page_lightning.png");
			this.ilIcons.Images.SetKeyName(623, "page_link.png");
			this.ilIcons.Images.SetKeyName(624, "page_paintbrush.png");
			this.ilIcons.Images.SetKeyName(625, "page_paste.png");
			this.ilIcons.Images.SetKeyName(626, "page_red.png");
			this.ilIcons.Images.SetKeyName(627, "page_refresh.png");
			this.ilIcons.Images.SetKeyName(628, "page_save.png");
			this.ilIcons.Images.SetKeyName(629, "page_white.png");
			this.ilIcons.Images.SetKeyName(630, "page_white_acrobat.png");
			this.ilIcons.Images.SetKeyName(631, "page_white_actionscript.png");
			this.ilIcons.Images.SetKeyName(632, "page_white_add.png");
			this.ilIcons.Images.SetKeyName(633, "page_white_c.png");
			this.ilIcons.Images.SetKeyName(634, "page_white_camera.png");
			this.ilIcons.Images.SetKeyName(635, "page_white_cd.png");
			this.ilIcons.Images.SetKeyName(636, "page_white_code.png");
			this.ilIcons.Images.SetKeyName(637, "page_white_code_red.png");
			this.ilIcons.Images.SetKeyName(638, "page_white_coldfusion.png");
			this.ilIcons.Images.SetKeyName(639, "page_white_compressed.png");
			this.ilIcons.Images.SetKeyName(640, "page_white_copy.png");
			this.ilIcons.Images.SetKeyName(641, "page_white_cplusplus.png");
			this.ilIcons.Images.SetKeyName(642, "page_white_csharp.png");
			this.ilIcons.Images.SetKeyName(643, "page_white_cup.png");
			this.ilIcons.Images.SetKeyName(644, "page_white_database.png");
			this.ilIcons.Images.SetKeyName(645, "page_white_delete.png");
			this.ilIcons.Images.SetKeyName(646, "page_white_dvd.png");
			this.ilIcons.Images.SetKeyName(647, "page_white_edit.png");
			this.ilIcons.Images.SetKeyName(648, "page_white_error.png");
			this.ilIcons.Images.SetKeyName(649, "page_white_excel.png");
			this.ilIcons.Images.SetKeyName(650, "page_white_find.png");
			this.ilIcons.Images.SetKeyName(651, "page_white_flash.png");
			this.ilIcons.Images.SetKeyName(652, "page_white_freehand.png");
			this.ilIcons.Images.SetKeyName(653, "page_white_gear.png");
			this.ilIcons.Images.SetKeyName(654, "page_white_get.png");
			this.ilIcons.Images.SetKeyName(655, "page_white_go.png");
			this.ilIcons.Images.SetKeyName(656, "page_white_h.png");
			this.ilIcons.Images.SetKeyName(657, "page_white_horizontal.png");
			this.ilIcons.Images.SetKeyName(658, "page_white_key.png");
			this.ilIcons.Images.SetKeyName(659, "page_white_lightning.png");
			this.ilIcons.Images.SetKeyName(660, "page_white_link.png");
			this.ilIcons.Images.SetKeyName(661, "page_white_magnify.png");
			this.ilIcons.Images.SetKeyName(662, "page_white_medal.png");
			this.ilIcons.Images.SetKeyName(663, "page_white_office.png");
			this.ilIcons.Images.SetKeyName(664, "page_white_paint.png");
			this.ilIcons.Images.SetKeyName(665, "page_white_paintbrush.png");
			this.ilIcons.Images.SetKeyName(666, "page_white_paste.png");
			this.ilIcons.Images.SetKeyName(667, "page_white_php.png");
			this.ilIcons.Images.SetKeyName(668, "page_white_picture.png");
			this.ilIcons.Images.SetKeyName(669, "page_white_powerpoint.png");
			this.ilIcons.Images.SetKeyName(670, "page_white_put.png");
			this.ilIcons.Images.SetKeyName(671, "page_white_ruby.png");
			this.ilIcons.Images.SetKeyName(672, "page_white_stack.png");
			this.ilIcons.Images.SetKeyName(673, "page_white_star.png");
			this.ilIcons.Images.SetKeyName(674, "page_white_swoosh.png");
			this.ilIcons.Images.SetKeyName(675, "page_white_text.png");
			this.ilIcons.Images.SetKeyName(676, "page_white_text_width.png");
			this.ilIcons.Images.SetKeyName(677, "page_white_tux.png");
			this.ilIcons.Images.SetKeyName(678, "page_white_vector.png");
			this.ilIcons.Images.SetKeyName(679, "page_white_visualstudio.png");
			this.ilIcons.Images.SetKeyName(680, "page_white_width.png");
			this.ilIcons.Images.SetKeyName(681, "page_white_word.png");
			this.ilIcons.Images.SetKeyName(682, "page_white_world.png");
			this.ilIcons.Images.SetKeyName(683, "page_white_wrench.png");
			this.ilIcons.Images.SetKeyName(684, "page_white_zip.png");
			this.ilIcons.Images.SetKeyName(685, "page_word.png");
			this.ilIcons.Images.SetKeyName(686, "page_world.png");
			this.ilIcons.Images.SetKeyName(687, "paintbrush.png");
			this.ilIcons.Images.SetKeyName(688, "paintcan.png");
			this.ilIcons.Images.SetKeyName(689, "palette.png");
			this.ilIcons.Images.SetKeyName(690, "paste_plain.png");
			this.ilIcons.Images.SetKeyName(691, "paste_word.png");
			this.ilIcons.Images.SetKeyName(692, "pencil.png");
			this.ilIcons.Images.SetKeyName(693, "pencil_add.png");
			this.ilIcons.Images.SetKeyName(694, "pencil_delete.png");
			this.ilIcons.Images.SetKeyName(695, "pencil_go.png");
			this.ilIcons.Images.SetKeyName(696, "phone.png");
			this.ilIcons.Images.SetKeyName(697, "phone_add.png");
			this.ilIcons.Images.SetKeyName(698, "phone_delete.png");
			this.ilIcons.Images.SetKeyName(699, "phone_sound.png");
			this.ilIcons.Images.SetKeyName(700, "photo.png");
			this.ilIcons.Images.SetKeyName(701, "photo_add.png");
			this.ilIcons.Images.SetKeyName(702, "photo_delete.png");
			this.ilIcons.Images.SetKeyName(703, "photo_link.png");
			this.ilIcons.Images.SetKeyName(704, "photos.png");
			this.ilIcons.Images.SetKeyName(705, "picture.png");
			this.ilIcons.Images.SetKeyName(706, "picture_add.png");
			this.ilIcons.Images.SetKeyName(707, "picture_delete.png");
			this.ilIcons.Images.SetKeyName(708, "picture_edit.png");
			this.ilIcons.Images.SetKeyName(709, "picture_empty.png");
			this.ilIcons.Images.SetKeyName(710, "picture_error.png");
			this.ilIcons.Images.SetKeyName(711, "picture_go.png");
			this.ilIcons.Images.SetKeyName(712, "picture_key.png");
			this.ilIcons.Images.SetKeyName(713, "picture_link.png");
			this.ilIcons.Images.SetKeyName(714, "picture_save.png");
			this.ilIcons.Images.SetKeyName(715, "pictures.png");
			this.ilIcons.Images.SetKeyName(716, "pilcrow.png");
			this.ilIcons.Images.SetKeyName(717, "pill.png");
			this.ilIcons.Images.SetKeyName(718, "pill_add.png");
			this.ilIcons.Images.SetKeyName(719, "pill_delete.png");
			this.ilIcons.Images.SetKeyName(720, "pill_go.png");
			this.ilIcons.Images.SetKeyName(721, "plugin.png");
			this.ilIcons.Images.SetKeyName(722, "plugin_add.png");
			this.ilIcons.Images.SetKeyName(723, "plugin_delete.png");
			this.ilIcons.Images.SetKeyName(724, "plugin_disabled.png");
			this.ilIcons.Images.SetKeyName(725, "plugin_edit.png");
			this.ilIcons.Images.SetKeyName(726, "plugin_error.png");
			this.ilIcons.Images.SetKeyName(727, "plugin_go.png");
			this.ilIcons.Images.SetKeyName(728, "plugin_link.png");
			this.ilIcons.Images.SetKeyName(729, "printer.png");
			this.ilIcons.Images.SetKeyName(730, "printer_add.png");
			this.ilIcons.Images.SetKeyName(731, "printer_delete.png");
			this.ilIcons.Images.SetKeyName(732, "printer_empty.png");
			this.ilIcons.Images.SetKeyName(733, "printer_error.png");
			this.ilIcons.Images.SetKeyName(734, "rainbow.png");
			this.ilIcons.Images.SetKeyName(735, "report.png");
			this.ilIcons.Images.SetKeyName(736, "report_add.png");
			this.ilIcons.Images.SetKeyName(737, "report_delete.png");
			this.ilIcons.Images.SetKeyName(738, "report_disk.png");
			this.ilIcons.Images.SetKeyName(739, "report_edit.png");
			this.ilIcons.Images.SetKeyName(740, "report_go.png");
			this.ilIcons.Images.SetKeyName(741, "report_key.png");
			this.ilIcons.Images.SetKeyName(742, "report_link.png");
			this.ilIcons.Images.SetKeyName(743, "report_magnify.png");
			this.ilIcons.Images.SetKeyName(744, "report_picture.png");
			this.ilIcons.Images.SetKeyName(745, "report_user.png");
			this.ilIcons.Images.SetKeyName(746, "report_word.png");
			this.ilIcons.Images.SetKeyName(747, "resultset_first.png");
			this.ilIcons.Images.SetKeyName(748, "resultset_last.png");
			this.ilIcons.Images.SetKeyName(749, "resultset_next.png");
			this.ilIcons.Images.SetKeyName(750, "resultset_previous.png");
			this.ilIcons.Images.SetKeyName(751, "rosette.png");
			this.ilIcons.Images.SetKeyName(752, "rss.png");
			this.ilIcons.Images.SetKeyName(753, "rss_add.png");
			this.ilIcons.Images.SetKeyName(754, "rss_delete.png");
			this.ilIcons.Images.SetKeyName(755, "rss_go.png");
			this.ilIcons.Images.SetKeyName(756, "rss_valid.png");
			this.ilIcons.Images.SetKeyName(757, "ruby.png");
			this.ilIcons.Images.SetKeyName(758, "ruby_add.png");
			this.ilIcons.Images.SetKeyName(759, "ruby_delete.png");
			this.ilIcons.Images.SetKeyName(760, "ruby_gear.png");
			this.ilIcons.Images.SetKeyName(761, "ruby_get.png");
			this.ilIcons.Images.SetKeyName(762, "ruby_go.png");
			this.ilIcons.Images.SetKeyName(763, "ruby_key.png");
			this.ilIcons.Images.SetKeyName(764, "ruby_link.png");
			this.ilIcons.Images.SetKeyName(765, "ruby_put.png");
			this.ilIcons.Images.SetKeyName(766, "script.png");
			this.ilIcons.Images.SetKeyName(767, "script_add.png");
			this.ilIcons.Images.SetKeyName(768, "script_code.png");
			this.ilIcons.Images.SetKeyName(769, "script_code_red.png");
			this.ilIcons.Images.SetKeyName(770, "script_delete.png");
			this.ilIcons.Images.SetKeyName(771, "script_edit.png");
			this.ilIcons.Images.SetKeyName(772, "script_error.png");
			this.ilIcons.Images.SetKeyName(773, "script_gear.png");
			this.ilIcons.Images.SetKeyName(774, "script_go.png");
			this.ilIcons.Images.SetKeyName(775, "script_key.png");
			this.ilIcons.Images.SetKeyName(776, "script_lightning.png");
			this.ilIcons.Images.SetKeyName(777, "script_link.png");
			this.ilIcons.Images.SetKeyName(778, "script_palette.png");
			this.ilIcons.Images.SetKeyName(779, "script_save.png");
			this.ilIcons.Images.SetKeyName(780, "server.png");
			this.ilIcons.Images.SetKeyName(781, "server_add.png");
			this.ilIcons.Images.SetKeyName(782, "server_chart.png");
			this.ilIcons.Images.SetKeyName(783, "server_compressed.png");
			this.ilIcons.Images.SetKeyName(784, "server_connect.png");
			this.ilIcons.Images.SetKeyName(785, "server_database.png");
			this.ilIcons.Images.SetKeyName(786, "server_delete.png");
			this.ilIcons.Images.SetKeyName(787, "server_edit.png");
			this.ilIcons.Images.SetKeyName(788, "server_error.png");
			this.ilIcons.Images.SetKeyName(789, "server_go.png");
			this.ilIcons.Images.SetKeyName(790, "server_key.png");
			this.ilIcons.Images.SetKeyName(791, "server_lightning.png");
			this.ilIcons.Images.SetKeyName(792, "server_link.png");
			this.ilIcons.Images.SetKeyName(793, "server_uncompressed.png");
			this.ilIcons.Images.SetKeyName(794, "shading.png");
			this.ilIcons.Images.SetKeyName(795, "shape_align_bottom.png");
			this.ilIcons.Images.SetKeyName(796, "shape_align_center.png");
			this.ilIcons.Images.SetKeyName(797, "shape_align_left.png");
			this.ilIcons.Images.SetKeyName(798, "shape_align_middle.png");
			this.ilIcons.Images.SetKeyName(799, "shape_align_right.png");
			this.ilIcons.Images.SetKeyName(800, "shape_align_top.png");
			this.ilIcons.Images.SetKeyName(801, "shape_flip_horizontal.png");
			this.ilIcons.Images.SetKeyName(802, "shape_flip_vertical.png");
			this.ilIcons.Images.SetKeyName(803, "shape_group.png");
			this.ilIcons.Images.SetKeyName(804, "shape_handles.png");
			this.ilIcons.Images.SetKeyName(805, "shape_move_back.png");
			this.ilIcons.Images.SetKeyName(806, "shape_move_backwards.png");
			this.ilIcons.Images.SetKeyName(807, "shape_move_forwards.png");
			this.ilIcons.Images.SetKeyName(808, "shape_move_front.png");
			this.ilIcons.Images.SetKeyName(809, "shape_rotate_anticlockwise.png");
			this.ilIcons.Images.SetKeyName(810, "shape_rotate_clockwise.png");
			this.ilIcons.Images.SetKeyName(811, "shape_square.png");
			this.ilIcons.Images.SetKeyName(812, "shape_square_add.png");
			this.ilIcons.Images.SetKeyName(813, "shape_square_delete.png");
			this.ilIcons.Images.SetKeyName(814, "shape_square_edit.png");
			this.ilIcons.Images.SetKeyName(815, "shape_square_error.png");
			this.ilIcons.Images.SetKeyName(816, "shape_square_go.png");
			this.ilIcons.Images.SetKeyName(817, "shape_square_key.png");
			this.ilIcons.Images.SetKeyName(818, "shape_square_link.png");
			this.ilIcons.Images.SetKeyName(819, "shape_ungroup.png");
			this.ilIcons.Images.SetKeyName(820, "shield.png");
			this.ilIcons.Images.SetKeyName(821, "shield_add.png");
			this.ilIcons.Images.SetKeyName(822, "shield_delete.png");
			this.ilIcons.Images.SetKeyName(823, "shield_go.png");
			this.ilIcons.Images.SetKeyName(824, "sitemap.png");
			this.ilIcons.Images.SetKeyName(825, "sitemap_color.png");
			this.ilIcons.Images.SetKeyName(826, "sound.png");
			this.ilIcons.Images.SetKeyName(827, "sound_add.png");
			this.ilIcons.Images.SetKeyName(828, "sound_delete.png");
			this.ilIcons.Images.SetKeyName(829, "sound_low.png");
			this.ilIcons.Images.SetKeyName(830, "sound_mute.png");
			this.ilIcons.Images.SetKeyName(831, "sound_none.png");
			this.ilIcons.Images.SetKeyName(832, "spellcheck.png");
			this.ilIcons.Images.SetKeyName(833, "sport_8ball.png");
			this.ilIcons.Images.SetKeyName(834, "sport_basketball.png");
			this.ilIcons.Images.SetKeyName(835, "sport_football.png");
			this.ilIcons.Images.SetKeyName(836, "sport_golf.png");
			this.ilIcons.Images.SetKeyName(837, "sport_raquet.png");
			this.ilIcons.Images.SetKeyName(838, "sport_shuttlecock.png");
			this.ilIcons.Images.SetKeyName(839, "sport_soccer.png");
			this.ilIcons.Images.SetKeyName(840, "sport_tennis.png");
			this.ilIcons.Images.SetKeyName(841, "star.png");
			this.ilIcons.Images.SetKeyName(842, "status_away.png");
			this.ilIcons.Images.SetKeyName(843, "status_busy.png");
			this.ilIcons.Images.SetKeyName(844, "status_offline.png");
			this.ilIcons.Images.SetKeyName(845, "status_online.png");
			this.ilIcons.Images.SetKeyName(846, "stop.png");
			this.ilIcons.Images.SetKeyName(847, "style.png");
			this.ilIcons.Images.SetKeyName(848, "style_add.png");
			this.ilIcons.Images.SetKeyName(849, "style_delete.png");
			this.ilIcons.Images.SetKeyName(850, "style_edit.png");
			this.ilIcons.Images.SetKeyName(851, "style_go.png");
			this.ilIcons.Images.SetKeyName(852, "sum.png");
			this.ilIcons.Images.SetKeyName(853, "tab.png");
			this.ilIcons.Images.SetKeyName(854, "tab_add.png");
			this.ilIcons.Images.SetKeyName(855, "tab_delete.png");
			this.ilIcons.Images.SetKeyName(856, "tab_edit.png");
			this.ilIcons.Images.SetKeyName(857, "tab_go.png");
			this.ilIcons.Images.SetKeyName(858, "table.png");
			this.ilIcons.Images.SetKeyName(859, "table_add.png");
			this.ilIcons.Images.SetKeyName(860, "table_delete.png");
			this.ilIcons.Images.SetKeyName(861, "table_edit.png");
			this.ilIcons.Images.SetKeyName(862, "table_error.png");
			this.ilIcons.Images.SetKeyName(863, "table_gear.png");
			this.ilIcons.Images.SetKeyName(864, "table_go.png");
			this.ilIcons.Images.SetKeyName(865, "table_key.png");
			this.ilIcons.Images.SetKeyName(866, "table_lightning.png");
			this.ilIcons.Images.SetKeyName(867, "table_link.png");
			this.ilIcons.Images.SetKeyName(868, "table_multiple.png");
			this.ilIcons.Images.SetKeyName(869, "table_refresh.png");
			this.ilIcons.Images.SetKeyName(870, "table_relationship.png");
			this.ilIcons.Images.SetKeyName(871, "table_row_delete.png");
			this.ilIcons.Images.SetKeyName(872, "table_row_insert.png");
			this.ilIcons.Images.SetKeyName(873, "table_save.png");
			this.ilIcons.Images.SetKeyName(874, "table_sort.png");
			this.ilIcons.Images.SetKeyName(875, "tag.png");
			this.ilIcons.Images.SetKeyName(876, "tag_blue.png");
			this.ilIcons.Images.SetKeyName(877, "tag_blue_add.png");
			this.ilIcons.Images.SetKeyName(878, "tag_blue_delete.png");
			this.ilIcons.Images.SetKeyName(879, "tag_blue_edit.png");
			this.ilIcons.Images.SetKeyName(880, "tag_green.png");
			this.ilIcons.Images.SetKeyName(881, "tag_orange.png");
			this.ilIcons.Images.SetKeyName(882, "tag_pink.png");
			this.ilIcons.Images.SetKeyName(883, "tag_purple.png");
			this.ilIcons.Images.SetKeyName(884, "tag_red.png");
			this.ilIcons.Images.SetKeyName(885, "tag_yellow.png");
			this.ilIcons.Images.SetKeyName(886, "telephone.png");
			this.ilIcons.Images.SetKeyName(887, "telephone_add.png");
			this.ilIcons.Images.SetKeyName(888, "telephone_delete.png");
			this.ilIcons.Images.SetKeyName(889, "telephone_edit.png");
			this.ilIcons.Images.SetKeyName(890, "telephone_error.png");
			this.ilIcons.Images.SetKeyName(891, "telephone_go.png");
			this.ilIcons.Images.SetKeyName(892, "telephone_key.png");
			this.ilIcons.Images.SetKeyName(893, "telephone_link.png");
			this.ilIcons.Images.SetKeyName(894, "television.png");
			this.ilIcons.Images.SetKeyName(895, "television_add.png");
			this.ilIcons.Images.SetKeyName(896, "television_delete.png");
			this.ilIcons.Images.SetKeyName(897, "text_align_center.png");
			this.ilIcons.Images.SetKeyName(898, "text_align_justify.png");
			this.ilIcons.Images.SetKeyName(899, "text_align_left.png");
			this.ilIcons.Images.SetKeyName(900, "text_align_right.png");
			this.ilIcons.Images.SetKeyName(901, "text_allcaps.png");
			this.ilIcons.Images.SetKeyName(902, "text_bold.png");
			this.ilIcons.Images.SetKeyName(903, "text_columns.png");
			this.ilIcons.Images.SetKeyName(904, "text_dropcaps.png");
			this.ilIcons.Images.SetKeyName(905, "text_heading_1.png");
			this.ilIcons.Images.SetKeyName(906, "text_heading_2.png");
			this.ilIcons.Images.SetKeyName(907, "text_heading_3.png");
			this.ilIcons.Images.SetKeyName(908, "text_heading_4.png");
			this.ilIcons.Images.SetKeyName(909, "text_heading_5.png");
			this.ilIcons.Images.SetKeyName(910, "text_heading_6.png");
			this.ilIcons.Images.SetKeyName(911, "text_horizontalrule.png");
			this.ilIcons.Images.SetKeyName(912, "text_indent.png");
			this.ilIcons.Images.SetKeyName(913, "text_indent_remove.png");
			this.ilIcons.Images.SetKeyName(914, "text_italic.png");
			this.ilIcons.Images.SetKeyName(915, "text_kerning.png");
			this.ilIcons.Images.SetKeyName(916, "text_letter_omega.png");
			this.ilIcons.Images.SetKeyName(917, "text_letterspacing.png");
			this.ilIcons.Images.SetKeyName(918, "text_linespacing.png");
			this.ilIcons.Images.SetKeyName(919, "text_list_bullets.png");
			this.ilIcons.Images.SetKeyName(920, "text_list_numbers.png");
			this.ilIcons.Images.SetKeyName(921, "text_lowercase.png");
			this.ilIcons.Images.SetKeyName(922, "text_padding_bottom.png");
			this.ilIcons.Images.SetKeyName(923, "text_padding_left.png");
			this.ilIcons.Images.SetKeyName(924, "text_padding_right.png");
			this.ilIcons.Images.SetKeyName(925, "text_padding_top.png");
			this.ilIcons.Images.SetKeyName(926, "text_replace.png");
			this.ilIcons.Images.SetKeyName(927, "text_signature.png");
			this.ilIcons.Images.SetKeyName(928, "text_smallcaps.png");
			this.ilIcons.Images.SetKeyName(929, "text_strikethrough.png");
			this.ilIcons.Images.SetKeyName(930, "text_subscript.png");
			this.ilIcons.Images.SetKeyName(931, "text_superscript.png");
			this.ilIcons.Images.SetKeyName(932, "text_underline.png");
			this.ilIcons.Images.SetKeyName(933, "text_uppercase.png");
			this.ilIcons.Images.SetKeyName(934, "textfield.png");
			this.ilIcons.Images.SetKeyName(935, "textfield_add.png");
			this.ilIcons.Images.SetKeyName(936, "textfield_delete.png");
			this.ilIcons.Images.SetKeyName(937, "textfield_key.png");
			this.ilIcons.Images.SetKeyName(938, "textfield_rename.png");
			this.ilIcons.Images.SetKeyName(939, "thumb_down.png");
			this.ilIcons.Images.SetKeyName(940, "thumb_up.png");
			this.ilIcons.Images.SetKeyName(941, "tick.png");
			this.ilIcons.Images.SetKeyName(942, "time.png");
			this.ilIcons.Images.SetKeyName(943, "time_add.png");
			this.ilIcons.Images.SetKeyName(944, "time_delete.png");
			this.ilIcons.Images.SetKeyName(945, "time_go.png");
			this.ilIcons.Images.SetKeyName(946, "timeline_marker.png");
			this.ilIcons.Images.SetKeyName(947, "transmit.png");
			this.ilIcons.Images.SetKeyName(948, "transmit_add.png");
			this.ilIcons.Images.SetKeyName(949, "transmit_blue.png");
			this.ilIcons.Images.SetKeyName(950, "transmit_delete.png");
			this.ilIcons.Images.SetKeyName(951, "transmit_edit.png");
			this.ilIcons.Images.SetKeyName(952, "transmit_error.png");
			this.ilIcons.Images.SetKeyName(953, "transmit_go.png");
			this.ilIcons.Images.SetKeyName(954, "tux.png");
			this.ilIcons.Images.SetKeyName(955, "user.png");
			this.ilIcons.Images.SetKeyName(956, "user_add.png");
			this.ilIcons.Images.SetKeyName(957, "user_comment.png");
			this.ilIcons.Images.SetKeyName(958, "user_delete.png");
			this.ilIcons.Images.SetKeyName(959, "user_edit.png");
			this.ilIcons.Images.SetKeyName(960, "user_female.png");
			this.ilIcons.Images.SetKeyName(961, "user_go.png");
			this.ilIcons.Images.SetKeyName(962, "user_gray.png");
			this.ilIcons.Images.SetKeyName(963, "user_green.png");
			this.ilIcons.Images.SetKeyName(964, "user_orange.png");
			this.ilIcons.Images.SetKeyName(965, "user_red.png");
			this.ilIcons.Images.SetKeyName(966, "user_suit.png");
			this.ilIcons.Images.SetKeyName(967, "vcard.png");
			this.ilIcons.Images.SetKeyName(968, "vcard_add.png");
			this.ilIcons.Images.SetKeyName(969, "vcard_delete.png");
			this.ilIcons.Images.SetKeyName(970, "vcard_edit.png");
			this.ilIcons.Images.SetKeyName(971, "vector.png");
			this.ilIcons.Images.SetKeyName(972, "vector_add.png");
			this.ilIcons.Images.SetKeyName(973, "vector_delete.png");
			this.ilIcons.Images.SetKeyName(974, "wand.png");
			this.ilIcons.Images.SetKeyName(975, "weather_clouds.png");
			this.ilIcons.Images.SetKeyName(976, "weather_cloudy.png");
			this.ilIcons.Images.SetKeyName(977, "weather_lightning.png");
			this.ilIcons.Images.SetKeyName(978, "weather_rain.png");
			this.ilIcons.Images.SetKeyName(979, "weather_snow.png");
			this.ilIcons.Images.SetKeyName(980, "weather_sun.png");
			this.ilIcons.Images.SetKeyName(981, "webcam.png");
			this.ilIcons.Images.SetKeyName(982, "webcam_add.png");
			this.ilIcons.Images.SetKeyName(983, "webcam_delete.png");
			this.ilIcons.Images.SetKeyName(984, "webcam_error.png");
			this.ilIcons.Images.SetKeyName(985, "world.png");
			this.ilIcons.Images.SetKeyName(986, "world_add.png");
			this.ilIcons.Images.SetKeyName(987, "world_delete.png");
			this.ilIcons.Images.SetKeyName(988, "world_edit.png");
			this.ilIcons.Images.SetKeyName(989, "world_go.png");
			this.ilIcons.Images.SetKeyName(990, "world_link.png");
			this.ilIcons.Images.SetKeyName(991, "wrench.png");
			this.ilIcons.Images.SetKeyName(992, "wrench_orange.png");
			this.ilIcons.Images.SetKeyName(993, "xhtml.png");
			this.ilIcons.Images.SetKeyName(994, "xhtml_add.png");
			this.ilIcons.Images.SetKeyName(995, "xhtml_delete.png");
			this.ilIcons.Images.SetKeyName(996, "xhtml_go.png");
			this.ilIcons.Images.SetKeyName(997, "xhtml_valid.png");
			this.ilIcons.Images.SetKeyName(998, "zoom.png");
			this.ilIcons.Images.SetKeyName(999, "zoom_in.png");
			// 
			// frmMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(818, 623);
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.scBase);
			this.Controls.Add(this.menuStrip1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "frmMain";
			this.Text = "Lingo Server";
			this.Load += new System.EventHandler(this.frmMain_Load);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.scBase.Panel1.ResumeLayout(false);
			this.scBase.Panel2.ResumeLayout(false);
			this.scBase.ResumeLayout(false);
			this.scConsoleBody.Panel1.ResumeLayout(false);
			this.scConsoleBody.Panel2.ResumeLayout(false);
			this.scConsoleBody.Panel2.PerformLayout();
			this.scConsoleBody.ResumeLayout(false);
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.tsCommander.ResumeLayout(false);
			this.tsCommander.PerformLayout();
			this.tcConsoles.ResumeLayout(false);
			this.tabOverview.ResumeLayout(false);
			this.tabConsoleSession.ResumeLayout(false);
			this.tabConsoleSession.PerformLayout();
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private MenuStrip menuStrip1;
		private ToolStripMenuItem mnuDMachine;
		private ToolStripMenuItem mnuDMachineLoadUnload;
		private ToolStripMenuItem mnuView;
		private ToolStripMenuItem mnuViewActive;
		private ToolStripMenuItem mnuViewApps;
		private ToolStripMenuItem mnuViewPlugins;
		private SplitContainer scBase;
		private SplitContainer scConsoleBody;
		private StatusStrip statusStrip1;
		private ToolStripProgressBar pb2;
		private ToolStripProgressBar pb1;
		private ToolStripStatusLabel sbStatus;
		private ToolStripProgressBar pb3;
		private TextBox txtConsoleInput;
		private Panel panel1;
		private ToolStrip tsCommander;
		private ToolStripButton toolStripButton1;
		private ToolStripButton toolStripButton2;
		private ToolStripButton toolStripButton3;
		private TabControl tcConsoles;
		private TabPage tabOverview;
		private ListView lvConsoleOutput;
		private ColumnHeader colConsoleTitle;
		private ColumnHeader colConsoleLine4;
		private ColumnHeader colConsoleLine3;
		private ColumnHeader colConsoleLine2;
		private ColumnHeader colConsoleLine1;
		private TabPage tabConsoleSession;
		private SplitContainer splitContainer1;
		private ListView lvRunningApps;
		private ColumnHeader colID;
		private ColumnHeader colRunningApp;
		private ColumnHeader colCPU;
		private ColumnHeader colMemUsage;
		private TextBox txtConsoleOutput;
		private ListView lvAppListing;
		private ImageList ilIcons;
		private ColumnHeader colAppTitle;
		private ColumnHeader colAppDescription;
	}
}
