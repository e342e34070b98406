/*
 * Holds named threads in insertion order as name/thread pairs and wires them into a star: each
 * thread added after the first gets a remote, minus-polarity link to the first thread's port on
 * this host. Threads are reached by 0-based index or by name. Clear and Remove stop threads before
 * dropping them, and the Add overloads return the new index, or -1 on any exception.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using modTCOM;

namespace LorviRa
{
    public class colThreader : IcolThreader
    {
        /// <summary>
        /// The App setter casts to clsApp, so an IclsApp of another class throws
        /// InvalidCastException; null is accepted.
        /// </summary>
        public clsApp m_App;

        private List<KeyValuePair<string, IclsThread>> m_Threads;
        
        public IclsApp App
        {
            set { m_App = (clsApp)value; }
            get { return m_App; }
        }

        public int Add(ref IclsThread nT)
        {
            int r;
            try
            {
                nT.Parent = this;
                KeyValuePair<string,IclsThread> nPair = new KeyValuePair<string,IclsThread>(nT.Name,nT);
                // Example: with A on port 5000 already held, adding B links B to this host's name
                // at port 5000; the first thread gets no link.
                if (m_Threads.Count > 0)
                {
                    ((IclsLinker)nPair.Value).linkAdd(System.Net.Dns.GetHostName(), m_Threads[0].Value.Port, ctlRole.ctlRemote, ctlPolarity.pltMinus);
                }
                m_Threads.Add(nPair);
                // KeyValuePair compares by value, so this is the new last index unless the same
                // name and thread object were already added.
                r = m_Threads.IndexOf(nPair);
            }
            catch (Exception e)
            {
                // A failure before the list add leaves the collection unchanged.
                r = -1;
            }
            return r;
        }

        public int Add(string sName, int port)
        {
            int r;
            try
            {
                KeyValuePair<string, IclsThread> nPair = new KeyValuePair<string, IclsThread>(sName,new clsThread(this, sName, port));
                if(m_Threads.Count > 0)
                {
                    ((IclsLinker)nPair.Value).linkAdd(System.Net.Dns.GetHostName(),m_Threads[0].Value.Port,ctlRole.ctlRemote,ctlPolarity.pltMinus);
                }
                m_Threads.Add(nPair);
                r = m_Threads.IndexOf(nPair);
            }
            catch (Exception e)
            {
                r = -1;
            }
            return r;
        }

        public bool Clear()
        {
            // Each non-null thread is stopped before the list is emptied; the result is always
            // true.
            foreach (KeyValuePair<string, IclsThread> p in m_Threads)
            {
                if (p.Value != null)
                {
                    p.Value.Stop();
                }
            }
            m_Threads.Clear();
            return true;
        }

        public int Count()
        {
            return m_Threads.Count;
        }

        public int GetIndex(string sName)
        {
            int c = m_Threads.Count;
            if (c > 0)
            {
                for (int i = 0; i < c; i++)
                {
                    if (m_Threads[i].Key == sName)
                    { return i; }
                }
            }
            return -1;
        }

        public IclsThread this[int index]
        {
            get
            {
                return m_Threads[index].Value;
            }
        }

        public IclsThread this[string sName]
        {
            get
            {
                // An unknown name gives -1, and the List indexer then throws
                // ArgumentOutOfRangeException.
                return m_Threads[this.GetIndex(sName)].Value;
            }
        }

        protected int Remove(int index)
        {
            try
            {
                KeyValuePair<string, IclsThread> pT = m_Threads[index];
                // Stop is only called on a thread that is not already stopped.
                if (pT.Value.State() != System.Threading.ThreadState.Stopped)
                { m_Threads[index].Value.Stop(); }
                m_Threads.Remove(m_Threads[index]);
                return 1;
            }
            catch (Exception e)
            {
                return -1;
            }
        }

        protected int Remove(string sName)
        {
            try
            {
                int i=GetIndex(sName);
                // An unknown name passes -1, which Remove(int) catches and reports as -1.
                return Remove(i);
            }
            catch (Exception e)
            {
                return -1;
            }
        }

        public colThreader()
        {
            App = null;
            m_Threads = new List<KeyValuePair<string, IclsThread>>();

        }

        public colThreader(clsApp pApp)
        {
            App = pApp;
            m_Threads = new List<KeyValuePair<string, IclsThread>>();
        }

        ~colThreader() 
        {
            m_Threads.Clear();
            m_Threads = null;
        }
    }
}
