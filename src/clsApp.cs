using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using modTCOM;

namespace LorviRa
{
    /// <summary>
    /// clsApp Class acts as the internal interface for an
    /// Application and all of its properties.
    /// </summary>
    public class clsApp : modTCOM.IclsApp
    {
        /// <summary>
        /// The log grows in steps of 10 and stops growing before it reaches this limit, after which
        /// the oldest entry is dropped for each new one.
        /// </summary>
        private int m_MaxConsoleLength = 10000;
        private int m_ConsoleMessageStackGrowBy = 10;

        public modTCOM.IcolThreader Threads;
        public colPlugins Plugins;

        private clsAppConsoleMessage[] m_ConsoleMessages = new clsAppConsoleMessage[0];
        private int m_ConsoleMessageCount;

        private modTCOM.IclsAppHeader m_def;

        public modTCOM.IclsAppHeader def
        {
            get { return m_def; }
            set { m_def = value; }
        }

        /// <summary>
        /// ConsoleMessage Method is the main message entry method
        /// for the messages shown in the on-board console.
        /// </summary>
        /// <param name="sMessage"></param>
        public void ConsoleMessage(string sMessage)
        {
            ConsoleMessage(sMessage, eConsoleMessageType.System_Generic);
        }
        public void ConsoleMessage(string sMessage, eConsoleMessageType eCMType)
        {
            int iStackCount = m_ConsoleMessages.Length;

            // There is still room in the array, so the message goes in the next free slot.
            if (iStackCount - m_ConsoleMessageCount > 0)
            {
                m_ConsoleMessages[m_ConsoleMessageCount] = new clsAppConsoleMessage(sMessage, eCMType);
                m_ConsoleMessageCount++;
            }
            else
            {
                iStackCount += m_ConsoleMessageStackGrowBy;

                // The array grows only while the new size stays under the limit, so it stops at
                // 9990 slots.
                if (iStackCount < m_MaxConsoleLength)
                {
                    clsAppConsoleMessage[] cNewArray = new clsAppConsoleMessage[iStackCount];
                    m_ConsoleMessages.CopyTo(cNewArray, 0);

                    cNewArray[m_ConsoleMessageCount] = new clsAppConsoleMessage(sMessage, eCMType);

                    m_ConsoleMessageCount++;
                    m_ConsoleMessages = cNewArray;
                }
                else
                {
                    iStackCount = 0;
                    // Every entry shifts down by one to discard the oldest, and the newest goes in
                    // the last slot while the count stays the same.
                    for (; iStackCount < m_ConsoleMessages.Length - 1; iStackCount++)
                    {
                        m_ConsoleMessages[iStackCount] = m_ConsoleMessages[iStackCount + 1];
                    }
                    m_ConsoleMessages[m_ConsoleMessages.Length - 1] = new clsAppConsoleMessage(sMessage, eCMType);
                }
            }
        }

        /// <summary>
        /// ConsoleMessages Method returns all of the console messages,
        /// used to retrieve the full console.
        /// </summary>
        /// <returns></returns>
        public string ConsoleMessages()
        {
            int iStackCount = m_ConsoleMessageCount;
            StringBuilder sConsole = new StringBuilder("");
            for (int i = 0; i < iStackCount; i++)
            {
                // Only slots below the count are read, so unused slots at the end are never
                // touched.
                sConsole.Append(m_ConsoleMessages[i][0]);
            }
            return sConsole.ToString();
        }

        public clsApp(clsAppHeader cAH)
        {
            // The constructor sets def before building Plugins and Threads, because both are given
            // this object.
            this.def = cAH;
            Plugins = new colPlugins(this);
            Threads = new colThreader(this);
        }

        ~clsApp()
        {
            // Threads and Plugins may have been finalized first, so failures are swallowed rather
            // than left to escape the finalizer, which would end the process.
            try
            {
                Threads.Clear();
                Plugins.clearLoaded();
            }
            catch (Exception)
            {
            }
            m_ConsoleMessages = null;
            def = null;
        }
    }
}
