using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace LorviRa
{
    /// <summary>
    /// This class holds one parsed application header, and its fields are public and can be changed
    /// from outside as well as through the properties.
    /// </summary>
    public class clsAppHeader : modTCOM.IclsAppHeader
    {
        public string m_Name;
        public string m_Key;
        public string m_AppGroup;
        public string m_Icon;
        public string m_Description;
        /// <summary>
        /// This list may be shared, because addAvailable hands its own list over without copying
        /// it.
        /// </summary>
        public List<string> m_Plugins;
        /// <summary>
        /// Instances starts at 0 in addAvailable, and LoadApps raises it once for each registered
        /// header.
        /// </summary>
        public int m_Instances;
        public int m_MaxInstances;
        public int m_AutoStart;

        public string Name { get { return m_Name; }
            set { m_Name = value; }
        }
        public string Key { get { return m_Key; }
            set { m_Key = value; }
        }
        public string AppGroup {get { return m_AppGroup; }
            set { m_AppGroup = value; }
        }
        public string Icon { get { return m_Icon; }
            set { m_Icon = value; }
        }
        public string Description { get { return m_Description; }
            set { m_Description = value; }
        }
        public List<string> Plugins {get { return m_Plugins; }
            set { m_Plugins = value; }
        }
        public int Instances { get { return m_Instances; }
            set { m_Instances = value; }
        }
        public int MaxInstances { get { return m_MaxInstances; }
            set { m_MaxInstances = value; }
        }
        public int AutoStart { get { return m_AutoStart; }
            set { m_AutoStart = value; }
        }
    }
    /// <summary>
    /// Headers are keyed by their Key string, but nothing stops two entries with the same key from
    /// being added.
    /// </summary>
    public class colApps
    {
        private List<KeyValuePair<string, clsAppHeader>> m_Available = new List<KeyValuePair<string, clsAppHeader>>();
        private List<KeyValuePair<string, clsApp>> m_Loaded = new List<KeyValuePair<string, clsApp>>();

        /// <summary>
        /// Available is a public property exposing the internal
        /// List of Application Headers available to be loaded.
        /// </summary>
        public List<KeyValuePair<string, clsAppHeader>> Available
        {
            get { return m_Available; }
        }
        /// <summary>
        /// Loaded is a public property exposing
        /// the internal list of active Applications.
        /// </summary>
        public List<KeyValuePair<string, clsApp>> Loaded
        {
            get { return m_Loaded; }
        }


        /// <summary>
        /// addAvailable Method adds Application Header Files of
        ///the supplied filename to the Application Header List.
        /// </summary>
        /// <param name="sFilename">Supply a valid Application Header File</param>
        private void addAvailable(string sFilename)
        {
            // The whole header file is read at once, and an IO error here is thrown out of
            // populateAvailable.
            string[] lines = File.ReadAllLines(sFilename);
            string[] parts;
            // These defaults stay in effect for any field the file never sets, for example Key and
            // Name "unknown", AppGroup "Generic" and Icon "application.png".
            string key = "unknown";
            string name = "unknown";
            string appGroup = "Generic";
            string icon = "application.png";
            string description = "";
            List<string> plugins = new List<string>();
            int maxInstances = 0;
            int autoStart = 0;

            char[] separator = { ' ' };

            foreach (string line in lines)
            {
               if(line.Length > 0)
               {
                    // Each line is split only at its first space, so a value may contain spaces,
                    // as in "DESCRIPTION My app tool" giving "My app tool".
                    parts = line.Split(separator, 2);
                    // Keywords are matched without regard to case, and when a keyword appears
                    // twice the later line wins, except for PLUGIN, which adds an entry each time.
                    // A keyword with no value after it is ignored, as other lines are.
                    switch (parts.Length > 1 ? parts[0].ToUpper() : "")
                    {
                        case "KEY":
                            key = parts[1];
                            break;
                        case "NAME":
                            name = parts[1];
                            break;
                        case "APPGROUP":
                            appGroup = parts[1];
                            break;
                        case "ICON":
                            icon = parts[1];
                            break;
                        case "DESCRIPTION":
                            description = parts[1];
                            break;
                        case "PLUGIN":
                            plugins.Add(parts[1]);
                            break;
                        case "MAXINSTANCES":
                            // Convert.ToInt32 throws FormatException on text that is not a number,
                            // which stops the load of every later file.
                            maxInstances = Convert.ToInt32(parts[1]);
                            break;
                        case "AUTOSTART":
                            autoStart = Convert.ToInt32(parts[1]);
                            break;
                        default:
                            break;
                    }
               }
            }

            // The header Key doubles as the pair's key, and a file with no KEY line is stored
            // under "unknown".
            KeyValuePair<string, clsAppHeader> pair = new KeyValuePair<string, clsAppHeader>(key, new clsAppHeader());
            pair.Value.Key = key;
            pair.Value.Name = name;
            pair.Value.AppGroup = appGroup;
            pair.Value.Icon = icon;
            pair.Value.Description = description;
            pair.Value.Plugins = plugins;
            pair.Value.Instances = 0;
            pair.Value.MaxInstances = maxInstances;
            pair.Value.AutoStart = autoStart;
            m_Available.Add(pair);
        }

        /// <summary>
        /// clearAvailable Method removes all of the Application
        /// Headers in the Available List.
        /// </summary>
        private void clearAvailable()
        {
            // Entries are removed from the end, so the indexes that remain stay valid while the
            // loop runs.
            int iCount = m_Available.Count;
            if (iCount > 0)
            {
                do
                {
                    this.removeAvailable(iCount - 1);
                    iCount--;
                } while (iCount >= 1);
            }
        }

        /// <summary>
        /// indexAvailable Method to find the Available Index of a certain key.
        /// </summary>
        /// <param name="sKey">A string key to find of an Application Header.</param>
        /// <returns></returns>
        private int indexAvailable(string sKey)
        {
            // The search runs from the end of the list, so with duplicate keys the last one added
            // is found first.
            int iCount = m_Available.Count;
            if (iCount > 0)
            {
                do
                {
                    if (m_Available[iCount - 1].Value.Key == sKey)
                        return (iCount - 1);

                    iCount--;
                } while (iCount >= 1);
            }
            // A return of -1 means the key was not found.
            return (-1);

        }

        /// <summary>
        /// loadApp Method instantiates the given Key into a Loaded
        /// Application.
        /// </summary>
        /// <param name="headerKey">An Application Header Key to load.</param>
        public clsApp loadApp(string headerKey)
        {
            foreach(KeyValuePair<string, clsAppHeader> pair in m_Available)
            {
                // Only the first header whose Key matches is loaded, and an unknown key loads
                // nothing and returns null.
                if (pair.Value.Key == headerKey)
                {
                    KeyValuePair<string, clsApp> loaded = new KeyValuePair<string, clsApp>(headerKey, new clsApp(pair.Value));
                    // The plugin list must be populated before Load is called, so that each named
                    // plugin can be found.
                    loaded.Value.Plugins.populateAvailable();

                    foreach (string plugin in pair.Value.Plugins)
                    {
                        loaded.Value.Plugins.Load(plugin);
                    }

                    m_Loaded.Add(loaded);
                    return loaded.Value;
                }
            }
            return null;
        }

        /// <summary>
        /// populateAvailable Method Is The Method that will check these directories
        /// for valid files and add them to the Application Header List.
        /// </summary>
        public void populateAvailable()
        {
            populateAvailable("");
        }

        /// <summary>
        /// populateAvailable Method Is The Method that will check these directories
        /// for valid files and add them to the list.
        /// </summary>
        /// <param name="FromDirectory">Application Headers Directory</param>
        public void populateAvailable(string FromDirectory)
        {
            // Clearing first means a rescan replaces the previous list instead of adding to it.
            clearAvailable();
            // An empty argument selects the Apps folder under the application base directory.
            if (FromDirectory.Length < 1)
                FromDirectory = AppDomain.CurrentDomain.BaseDirectory + @"Apps\";

            // Only entries ending in .app are read, and a folder that does not exist makes
            // GetFileSystemEntries throw DirectoryNotFoundException.
            string[] files = Directory.GetFileSystemEntries(FromDirectory, "*.app");
            foreach (string s in files)
            {
                // Found file, adding...
                addAvailable(s);
            }
        }

        /// <summary>
        /// removeAvailable Method removes an Application Header at the supplied
        /// index.
        /// </summary>
        /// <param name="index">Index of Application Header to Remove from Available List.</param>
        private void removeAvailable(int index)
        {
            m_Available.Remove(m_Available[index]);
        }

        /// <summary>
        /// removeAvailable Method removes an Application Header of the supplied 
        /// key.
        /// </summary>
        /// <param name="key">Identifying Key of Application Header to Remove from
        /// Available List.</param>
        private void removeAvailable(string key)
        {
            // When the key is not found, indexAvailable returns -1, and the indexer then throws
            // ArgumentOutOfRangeException.
            m_Available.Remove(m_Available[indexAvailable(key)]);
        }


        ~colApps()
        {
            this.clearAvailable();
            m_Loaded = null;
            m_Available = null;
        }
    }
}
