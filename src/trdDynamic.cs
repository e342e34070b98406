using System;
using System.Reflection;
using modTCOM;
namespace LorviRa
{
    /// <summary>
    /// Worker that loads a plugin assembly, drives it through an OpState loop and answers the key
    /// exchange on its links itself, handing every other message to the plugin.
    /// </summary>
    public class trdDynamic : clsThread, modTCOM.IclsDynamicThread
    {
        private IPluginThread m_DynObj;
        public IclsPluginHeader Assembly { get { return m_Assembly; } }
        private System.Reflection.Assembly m_Asm = null;

        /// <summary>
        /// Kills the plugin and drops the assembly reference; ctsKill drops the plugin once it
        /// reports DoneKill and returns to idle. The loaded assembly itself stays in the process,
        /// since LoadFrom assemblies cannot be unloaded from the AppDomain.
        /// </summary>
        private void DynKill()
        {
            if (m_DynObj != null)
            {
                m_DynObj.Kill();
            }
            if (m_Asm != null)
            {
                m_Asm = null;
            }
        }

        /// <summary>
        /// On failure a console line is written, the plugin is dropped and the state goes to
        /// ctsError, so the loop reports the error, stops and idles.
        /// </summary>
        private void DynSpawn()
        {
            try
            {
                m_Asm = System.Reflection.Assembly.LoadFrom(m_Assembly.Filename);
                m_DynObj = (IPluginThread)m_Asm.CreateInstance(m_Assembly.ClassName);
                m_DynObj.Initialize(this);
            }
            catch (Exception ex)
            {
                Console.WriteLine(m_Assembly.Key + ">\tUnable to spawn: " + ex.Message);
                m_DynObj = null;
                OpState = ctOpState.ctsError;
            }
        }

        public override void Main()
        {
            IclsLink pLink = null;
            while (true)
            {
                switch (OpState)
                {
                    case ctOpState.ctsIdle:
                        break;
                    case ctOpState.ctsStarting:
                        break;
                    // A fresh thread starts in the state clsThread's constructor sets.
                    case ctOpState.ctStopped:
                    case ctOpState.dsInitializing:
                        Console.WriteLine(m_Assembly.Key + ">\tdyn.Initializing");
                        // State moves to dsLoading before the spawn; a failed spawn sets
                        // ctsError instead.
                        OpState = ctOpState.dsLoading;
                        DynSpawn();
                        break;
                    case ctOpState.dsLoading:
                        Console.WriteLine(m_Assembly.Key + ">\tdyn.Loading");
                        // Polled every pass until the plugin reports DoneInit; there is no
                        // timeout.
                        if (m_DynObj.DoneInit)
                        {
                            OpState = ctOpState.ctsRunning;
                            Console.WriteLine(m_Assembly.Key + ">\tdyn.Running");
                        }
                        break;
                    case ctOpState.ctsRunning:
                        // Every inbound queue is drained fully before the plugin's Run gets one
                        // turn, so Run always sees the key exchange already applied.
                        int iLinkCt = GetLinkCount();
                        if (iLinkCt > 0)
                        {
                            int i = 0;
                            do
                            {
                                GetLink(i, ref pLink);
                                while (pLink.MessagesIn.Count > 0)
                                {
                                    string sMsg = pLink.MessagesIn.Dequeue();
                                    if (m_DynObj != null)
                                    { ProcessMessage(i, sMsg); }
                                    else
                                    { OpState = ctOpState.ctsError; }
                                }
                                i++;
                            }
                            while (i < iLinkCt);
                        }
                        if (m_DynObj != null)
                        { m_DynObj.Run(); }
                        else
                        { OpState = ctOpState.ctsError; }
                        break;
                    case ctOpState.ctsPausing:

                        break;
                    case ctOpState.ctsPaused:

                        break;
                    case ctOpState.ctsResuming:

                        break;
                    case ctOpState.ctsError:
                        Console.WriteLine(m_Assembly.Key + ">\tdyn.Error");
                        OpState = ctOpState.ctsStop;
                        break;
                    case ctOpState.ctsStop:
                        Console.WriteLine(m_Assembly.Key + ">\tdyn.Stopping");
                        // ctsKill then waits for the plugin's DoneKill.
                        OpState = ctOpState.ctsKill;
                        DynKill();
                        break;
                    case ctOpState.ctsKill:
                        Console.WriteLine(m_Assembly.Key + ">\tdyn.Killing");
                        if (m_DynObj != null)
                        {
                            if (m_DynObj.DoneKill)
                            {
                                m_DynObj = null;
                                OpState = ctOpState.ctsIdle;
                            }
                        }
                        else
                        { OpState = ctOpState.ctsIdle; }
                        break;
                }
                // Paces the loop at about 100 ms per pass, through the plugin while there is one.
                if (m_DynObj != null)
                { m_DynObj.Sleep(100); }
                else
                { System.Threading.Thread.Sleep(100); }

            }
        }

        /// <summary>
        /// Key exchange: "A"+key sends our key, and a bare "A" asks for the full key. "B"+key
        /// stores the peer key, and a bare "B" makes us ask with "A" while the remote key is still
        /// "unknown". For example, with our key "K1", receiving "AK2" stores "K2" and queues "BK1".
        /// </summary>
        private void ProcessMessage(int index, string sMsg)
        {
            Console.WriteLine(this.m_Assembly.Key + ">\t" + sMsg.Length.ToString() + "\t" + sMsg);
            // Empty messages are logged and then dropped.
            if (sMsg.Length > 0)
            {
                if (sMsg.Substring(0, 1) == "A")
                {
                    if (sMsg.Length > 1)
                    {
                        // Update remote key with the received key
                        Links[index].RemoteKey = sMsg.Substring(1);
                        // Send requested key
                        Links[index].MessagesOut.Enqueue("B" + m_Assembly.Key);
                    }
                    else
                    {
                        // It's half, respond with full key
                        if (Links[index].RemoteKey == "unknown")
                        { Links[index].MessagesOut.Enqueue("A" + m_Assembly.Key); }
                    }
                }
                else if (sMsg.Substring(0, 1) == "B")
                {
                    if (sMsg.Length > 1)
                    {
                        // Update remote key with the received key
                        Links[index].RemoteKey = sMsg.Substring(1);
                    }
                    else
                    {
                        // It's half, request the full key
                        if (Links[index].RemoteKey == "unknown")
                        { Links[index].MessagesOut.Enqueue("A"); }
                    }
                }
                else
                {
                    // Send MessageIn down to the AS through IPluginThread process.
                    m_DynObj.ProcessMessage(index, sMsg);
                }
            }
        }

        /// <summary>
        /// Both Sleep overloads go through the plugin, so they need a loaded plugin.
        /// </summary>
        public override void Sleep(int millisecondsTimeout)
        {
            m_DynObj.Sleep(millisecondsTimeout);
        }

        public override void Sleep(TimeSpan timeout)
        {
            m_DynObj.Sleep(timeout);
        }

        public trdDynamic(ref IclsPluginHeader pAssembly, ref IcolThreader p):base(ref p, ref pAssembly)
        {
            m_Assembly = pAssembly;
        }

        public trdDynamic(IclsPluginHeader pAssembly, ref IcolThreader p)
            : base(ref p, pAssembly)
        {
            m_Assembly = pAssembly;
        }

        /// <summary>
        /// Runs on the finalizer thread and calls the plugin's Kill from there.
        /// </summary>
        ~trdDynamic(){ DynKill(); }
   
    }
}
