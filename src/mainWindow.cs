using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace LorviRa
{
    partial class mainWindow
    {
        public mainWindow()
        {
            InitializeComponent();
        }

        void LoadApps(object sender, EventArgs e)
        {
            Loaded_Apps.SelectedImageIndex = 2;
            Loaded_Apps.ImageIndex = 2;
            Loaded_Apps.Nodes.Clear();
            List<string> appGroups = new List<string>();

            // Registered applications are added and counted only the first time this runs, while
            // Instances is still 0.
            if (Y_Root.m_Instances == 0)
            {

                // LOAD REGISTERED APPS
                colPlugins registeringPlugins = new colPlugins(null as clsApp);
                registeringPlugins.populateAvailable();
                // Plugins are asked for the application headers they register, and these are
                // merged into the Available list.
                registeringPlugins.populateAvailableApps();
                foreach (modTCOM.IclsAppHeader iclsAH in registeringPlugins.AvailableApps)
                {
                    Y_Root.Apps.Available.Add(new KeyValuePair<string, clsAppHeader>(iclsAH.Key, (clsAppHeader)iclsAH));

                    // A header with AutoStart greater than 0 is loaded at once and handed to a
                    // background worker.
                    if(iclsAH.AutoStart > 0)
                    {
                        modTCOM.IclsApp A = Y_Root.loadApp(iclsAH.Key);
                        modCB.createbgw(this, ref A);
                    }
                    iclsAH.Instances++;
                    if (!appGroups.Contains(iclsAH.AppGroup))
                        appGroups.Add(iclsAH.AppGroup);
                }
            }

            // LOAD XML APPS
            // Every time the window opens, as the registered apps stay in Available, so each group
            // has its node for the apps added below.
            foreach (KeyValuePair<string, clsAppHeader> k in Y_Root.Apps.Available)
            {
                // Each group is added only once, so it becomes a single tree node.
                if (!appGroups.Contains(k.Value.AppGroup))
                    appGroups.Add(k.Value.AppGroup);
            }

            // ADD BASE GROUPS
            foreach (string s in appGroups)
            {
                TreeNode Node = new TreeNode(s);
                Node.ImageIndex = 3;
                Node.SelectedImageIndex = 3;
                // The node is named after its group, so a group name can later be used to look up
                // its node.
                Node.Name = s;
                Loaded_Apps.Nodes.Add(Node);
            }

            // ADD REGISTERED APPS
            colPlugins listingPlugins = new colPlugins(null as clsApp);
            listingPlugins.populateAvailable();
            listingPlugins.populateAvailableApps();
            foreach (modTCOM.IclsAppHeader iclsAH in listingPlugins.AvailableApps)
            {
                TreeNode Node = new TreeNode(iclsAH.Name);
                Node.Name = iclsAH.Key;
                Node.ToolTipText = string.Concat("file: CLR<<", iclsAH.Icon, ">> ", iclsAH.Description);
                Node.ContextMenuStrip = contxtmnu;
                // Every group has its node, added above from the registered and file apps.
                Loaded_Apps.Nodes[iclsAH.AppGroup].Nodes.Add(Node);
            }

            // ADD XMLS
            foreach (KeyValuePair<string, clsAppHeader> kclsAH in Y_Root.Apps.Available)
            {
                TreeNode Node = new TreeNode(kclsAH.Value.Name);
                Node.Name = kclsAH.Value.Key;
                Node.ToolTipText = string.Concat("file: ",kclsAH.Value.Icon," ",kclsAH.Value.Description);
                Node.ContextMenuStrip = contxtmnu;
                // Registered apps, merged into Available above, already have their node.
                if (!Loaded_Apps.Nodes[kclsAH.Value.AppGroup].Nodes.ContainsKey(kclsAH.Value.Key))
                    Loaded_Apps.Nodes[kclsAH.Value.AppGroup].Nodes.Add(Node);
            }

            Loaded_Apps.ExpandAll();
        }

        void Apps_Load(object sender, EventArgs e)
        {
            // A node must be selected, because SelectedNode.Name throws when nothing is selected.
            AppTabHandler(null, 
                new KeyValuePair<int,string>(0, Loaded_Apps.SelectedNode.Name)
                );
        }

        /// <summary>
        /// Action 0 loads the app with the given key, as LoadApps loads an autostarted one.
        /// </summary>
        void AppTabHandler(object sender, KeyValuePair<int, string> action)
        {
            if (action.Key == 0)
            {
                modTCOM.IclsApp A = Y_Root.loadApp(action.Value);
                modCB.createbgw(this, ref A);
            }
        }
    }
}
