/*
 * Runs a controller thread that polls its links forever. It drains each link's inbound queue and
 * answers on that link's outbound queue. Each pass waits 100 ms, plus any one-off delay that Sleep
 * has flagged for Main to perform at the top of its next pass. ProcessMessage handles a key
 * handshake: an "A" message carries or asks for a key, and a "B" message is a reply. Any other
 * message of the form "word number" is sent back with the number incremented. An exception ends
 * Main after it is logged to the console.
 */
namespace LorviRa
{
    public class trdController : clsThread
    {
        /// <summary>
        /// Sent after "A" or "B" in handshake replies, so the peer can record this controller's
        /// key.
        /// </summary>
        private string m_Key = "ctrl";

        public string Key { get { return m_Key; } }

        private bool bSleepMilliseconds = false;
        private bool bSleepTimeSpan = false;
        private int iSleepMilliseconds = 0;
        private System.TimeSpan tsSleepTimeSpan;

        public trdController()
            : base("Controller", 3250, "Actrl")
        { }

        public trdController(
                            ref modTCOM.IcolThreader p,
                            string sName)
            : base(ref p, sName, 3250)
        { }

        ~trdController()
        { }

        public override void Main()
        {
            try
            {
                modTCOM.IclsLink link = null;
                int count;

                // Loop Forever
                string sMsg = null;
                while (true)
                {
                    // A sleep requested through Sleep() runs once, at the start of the next pass,
                    // then is cleared.
                    if (bSleepMilliseconds)
                    {
                        bSleepMilliseconds = false;

                        System.Threading.Thread.Sleep(iSleepMilliseconds);
                    }

                    if (bSleepTimeSpan)
                    {
                        bSleepTimeSpan = false;

                        System.Threading.Thread.Sleep(tsSleepTimeSpan);
                    }

                    // Get Link Count
                    count = GetLinkCount();


                    // Loop Thru Links
                    if (count > 0)
                    {
                        int i = 0;
                        // The do-while runs its body at least once, which is valid here only
                        // because count was checked to be above zero.
                        do
                        {
                            GetLink(i, ref link);

                            // Process Ones w/ Something
                            while (link.MessagesIn.Count > 0)
                            {
                                // Get Messages
                                sMsg = link.MessagesIn.Dequeue();

                                // Do Stuff w/ Messages
                                ProcessMessage(i, sMsg);
                            }   // until done messages

                            i = i + 1;
                        } while (i < count);
                    }   // a link?

                    // Sleep
                    System.Threading.Thread.Sleep(100);
                }   // forever
            }
            catch (System.Exception e)
            {
                // Any exception, such as a null link, leaves the forever loop, so Main returns
                // after this line.
                System.Console.WriteLine(m_Key + ">ERROR>\t" + e.Message);
            }
        }

        private void ProcessMessage(int index, string sMsg)
        {
            System.Console.WriteLine(m_Key + ">\t" + sMsg.Length + "\t" + sMsg);

            string[] sPair;
            if (sMsg.Length > 0)
            {
                // my key?
                if (sMsg.Substring(0, 1) == "A")
                {
                    if (sMsg.Length > 1)
                    {
                        this.Links[index].RemoteKey = sMsg.Substring(1);

                        // respond
                        this.Links[index].MessagesOut.Enqueue("B" + m_Key);
                    }
                    else if (this.Links[index].RemoteKey == "unknown")
                    {
                        this.Links[index].MessagesOut.Enqueue("A" + m_Key);
                    }
                }
                    // Reply
                else if (sMsg.Substring(0, 1) == "B")
                {
                    // A "B" with text records the remote key without replying, which ends the
                    // exchange. A bare "B" while the key is unknown asks again with a bare "A".
                    if (sMsg.Length > 1)
                    {
                        this.Links[index].RemoteKey = sMsg.Substring(1);
                    }
                    else if (this.Links[index].RemoteKey == "unknown")
                    {
                        this.Links[index].MessagesOut.Enqueue("A");
                    }
                }
                    // Bounce Off Cube For Now
                else
                {
                    sPair = sMsg.Split(' ');

                    long lCount;
                    // For example, "ping 41" comes back as "ping 42". A message without a numeric
                    // second word gets no reply, and words after the second are dropped.
                    if (sPair.Length > 1 && long.TryParse(sPair[1], out lCount))
                    {
                        sPair[1] = (lCount + 1).ToString();

                        // send back
                        this.Links[index].MessagesOut.Enqueue(sPair[0] + " " + sPair[1]);
                    }
                }
            }
        }

        /// <summary>
        /// Only records the request, and Main sleeps once at its next pass. A second call before
        /// then overwrites the first.
        /// </summary>
        public override void Sleep(int millisecondsTimeout)
        {
            bSleepMilliseconds = true;
            iSleepMilliseconds = millisecondsTimeout;
        }

        /// <summary>
        /// Works like the millisecond form. If both are pending, Main sleeps for both, milliseconds
        /// first.
        /// </summary>
        public override void Sleep(System.TimeSpan timeout)
        {
            bSleepTimeSpan = true;
            tsSleepTimeSpan = timeout;
        }

    }
}
