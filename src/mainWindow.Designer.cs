using System.Windows.Forms;

namespace LorviRa
{
	partial class mainWindow : Form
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
			this.Loaded_Apps = new System.Windows.Forms.TreeView();
			this.contxtmnu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.mnuLoad = new System.Windows.Forms.ToolStripMenuItem();
			this.contxtmnu.SuspendLayout();
			this.SuspendLayout();
			// 
			// Loaded_Apps
			// 
			this.Loaded_Apps.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Loaded_Apps.Location = new System.Drawing.Point(0, 0);
			this.Loaded_Apps.Name = "Loaded_Apps";
			this.Loaded_Apps.ShowNodeToolTips = true;
			this.Loaded_Apps.Size = new System.Drawing.Size(292, 373);
			this.Loaded_Apps.TabIndex = 0;
			// 
			// contxtmnu
			// 
			this.contxtmnu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuLoad});
			this.contxtmnu.Name = "contxtmnu";
			this.contxtmnu.Size = new System.Drawing.Size(101, 26);
			// 
			// mnuLoad
			// 
			this.mnuLoad.Name = "mnuLoad";
			this.mnuLoad.Size = new System.Drawing.Size(100, 22);
			this.mnuLoad.Text = "Load";
			this.mnuLoad.Click += new System.EventHandler(this.Apps_Load);
			// 
			// mainWindow
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(292, 373);
			this.Controls.Add(this.Loaded_Apps);
			this.Name = "mainWindow";
			this.Text = "Apps";
			this.Load += new System.EventHandler(this.LoadApps);
			this.contxtmnu.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private TreeView Loaded_Apps;
		private ContextMenuStrip contxtmnu;
		private ToolStripMenuItem mnuLoad;
	}
}
