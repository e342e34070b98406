/*
 * Runs one TCP connection or listener as a state machine stepped by a one-shot timer. A
 * constructor picks the start action (adopt an accepted socket, listen, or connect), and MyNew
 * starts a background thread whose single ThreadExec call runs tsStart. From then on each
 * tmr_Elapsed calls ThreadExec, which dispatches on m_State. In Run, a listening link hands each
 * pending peer to the parent's linkAdd. An accepting link instead moves received bytes into
 * m_RBuff, splits them into MessagesIn, frames MessagesOut into m_SBuff and sends it. Each tick's
 * action count tunes the timer interval, and Shutdown only sets a state that the next tick acts
 * on.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Threading;
using System.Net;
using modTCOM;

namespace LorviRa
{
    public class clsLink : modTCOM.IclsLink
    {
        // Thread Method
        internal System.Threading.Thread t;
        /// <summary>
        /// One-shot timer that drives every step after the first. MyRun creates and re-arms it;
        /// tsShutDown disposes it and sets it to null, which also makes a late tmr_Elapsed do
        /// nothing.
        /// </summary>
        internal System.Timers.Timer tmr;
        /// <summary>
        /// Framing bytes: LM_ENDER ends each message on the wire. Inside a message body,
        /// LM_BUFFCHAR is sent as LM_BUFFCHAR, LM_BUFFCHAR_B and LM_ENDER as LM_BUFFCHAR,
        /// LM_ENDER_B, so an ender byte never appears inside a body.
        /// </summary>
        private const byte LM_BUFFCHAR = 180;
        private const byte LM_BUFFCHAR_B = 80;
        private const byte LM_ENDER = 181;
        private const byte LM_ENDER_B = 81;

        #region Properties

        // Status / Control
        private ctlState m_State = ctlState.Load;
        internal System.Net.Sockets.Socket m_Socket;
        public System.Exception Err;
        /// <summary>
        /// Decoded messages that PerformReadParse has split off the wire, without their ender
        /// bytes.
        /// </summary>
        private Queue<string> m_MessagesIn;
        /// <summary>
        /// Plain messages waiting for PerformWriteParse to encode and frame; an empty string among
        /// them stops that batch.
        /// </summary>
        private Queue<string> m_MessagesOut;
        private modTCOM.IclsLinker m_Parent;
        /// <summary>
        /// Keeps the per-tick action counts that CalculateInterval queues and averages.
        /// </summary>
        private clsTimeCalc m_TC;
        private System.Net.IPEndPoint m_localIPEndPoint;
        private System.Net.IPEndPoint m_remoteIPEndPoint;
        /// <summary>
        /// Backlog given to Listen in tsStart and by the MaxPending setter.
        /// </summary>
        private int m_MaxPending = 20;
        private ctlPolarity m_Polarity;
        private ctlRole m_Role;

        /// <summary>
        /// Chosen by the constructor and read once by tsStart.
        /// </summary>
        private ctlStartAction m_StartAction;
        private string m_UniqueID = "";

        // Configuration
        private int m_BufferBlockSize = 128;
        /// <summary>
        /// Queued as the first outgoing message on an accepted link, and passed to linkAdd for each
        /// peer a listening link accepts.
        /// </summary>
        private string m_Greeting = "";
        // Buffers
        private System.Text.StringBuilder m_RBuff;
        private string m_RemoteKey = "unknown";
        /// <summary>
        /// m_RBuff holds received characters that PerformReadParse has not yet consumed. This
        /// buffer holds encoded, framed outgoing text, and PerformWrite removes from its front
        /// whatever it has sent.
        /// </summary>
        private System.Text.StringBuilder m_SBuff;
        /// <summary>
        /// Timeout in seconds passed to Socket.Close in tsShutDown, letting queued data go out
        /// before the socket closes.
        /// </summary>
        private int m_WaitOnShutDown = 10;

        #endregion

        #region Network Support

        /// <returns>Number of connections accepted</returns>
        public double PerformListen()
        {
            // A link whose socket is missing or not yet bound, such as during Load, accepts
            // nothing.
            if (m_Sock == null)
            {
                return 0;
            }
            if (!m_Sock.IsBound)
            {
                return 0;
            }

            double dRetVal = 0;
            try
            {
                System.Net.Sockets.Socket newSock = null;

                // pAccept returns false once no peer is pending, so each tick accepts all waiting
                // peers and then returns; newSock is overwritten on each pass.
                while (pAccept(ref newSock))
                {
                    // Each accepted socket goes to the parent with the Accept role, Server
                    // polarity and this link's greeting; the count feeds CalculateInterval.
                    m_Parent.linkAdd(ref newSock, ctlRole.Accept, ctlPolarity.Server, m_Greeting);
                    dRetVal++;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(t.Name + " ERROR: " + ex.Message);
            }
            return dRetVal;
        }

        /// <summary>
        /// Returns false when no peer is pending or on any socket error, either of which ends this
        /// tick's batch.
        /// </summary>
        private bool pAccept(ref System.Net.Sockets.Socket s)
        {
            try
            {
                if (m_Sock == null)
                {
                    return false;
                }
                if (!m_Sock.IsBound)
                {
                    return false;
                }
                // Only a pending peer is accepted, so Accept never waits and the tick goes on.
                if (!m_Sock.Poll(0, SelectMode.SelectRead))
                {
                    return false;
                }

                s = m_Sock.Accept();
                if (s == null)
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public double PerformRead()
        {
            if (m_Sock == null)
            {
                return 0;
            }

            // Under Mono an accepted socket reports IsBound false although it is connected.
            if (!(m_Sock.IsBound || m_Sock.Connected))
            {
                return 0;
            }

            double d = 0;
            try
            {
                // One block-sized buffer is reused for every receive in this tick.
                byte[] bytes = new byte[m_BufferBlockSize];
                int count = 0;
                SocketFlags flags = SocketFlags.None;

                // Loops until a receive returns 0, meaning no data is waiting, the socket is
                // unusable or an exception occurred, so a tick drains all available data.
                while (PerformReceive(ref bytes, ref count, ref flags) > 0)
                {
                    // count - 1 is passed because BytesToString's max is an inclusive index. Each
                    // byte becomes the char with the same code, so bytes 180 and 181 survive as
                    // chars for the framing scan.
                    m_RBuff.Append(BytesToString(bytes, count - 1));
                    d++;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(t.Name + " ERROR: " + ex.Message);
            }
            return d;
        }

        private int PerformReceive(ref byte[] bytes, ref int count, ref SocketFlags flags)
        {
            try
            {
                if (m_Sock == null)
                {
                    return 0;
                }
                if (!(m_Sock.IsBound || m_Sock.Connected))
                {
                    return 0;
                }

                if (m_Sock.Available > 0)
                {
                    // Receive reads at most bytes.Length, which is m_BufferBlockSize, so a larger
                    // backlog takes more loops.
                    count = m_Sock.Receive(bytes, flags);
                }
                else
                {
                    count = 0;
                    // Readable with nothing to read: the peer has closed the connection.
                    if (m_Sock.Poll(0, SelectMode.SelectRead) && m_Sock.Available == 0)
                    {
                        m_State = ctlState.ShutDown;
                    }
                }
                return count;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        public double PerformWrite()
        {
            if (m_Sock == null)
            {
                return 0;
            }

            if (!(m_Sock.IsBound || m_Sock.Connected))
            {
                return 0;
            }

            double dRetVal = 0;
            int sent = 0;
            try
            {
                // Get Output Chunk
                byte[] bytesToSend = StringToBytes(m_SBuff.ToString());
                // The whole of m_SBuff is converted one char to one byte. maxPeriod is the last
                // index, so an empty buffer gives -1 and nothing is sent.
                int maxPeriod = bytesToSend.Length - 1;
                SocketFlags flags = SocketFlags.None;

                if (maxPeriod >= 0)
                {
                    int startPeriod = 0;
                    int length = 0;

                    while (startPeriod <= maxPeriod)
                    {
                        // Example with 300 bytes and block size 128: chunks start at 0, 128 and
                        // 256 with lengths 128, 128 and 44, giving sent 300 and a return of 3.
                        if (startPeriod + m_BufferBlockSize > maxPeriod) // buffer amount goes past end of data
                        {
                            length = maxPeriod - startPeriod + 1; // get length of data remaining
                        }
                        else
                        {
                            length = m_BufferBlockSize; // max data to send at once
                        }

                        // Send Data
                        m_Sock.Send(bytesToSend, startPeriod, length, flags);
                        // sent counts only chunks whose Send returned, so if a later chunk throws,
                        // the unsent remainder stays in m_SBuff for the next tick.
                        sent += length;
                        dRetVal++;

                        // Increment then loop
                        startPeriod += m_BufferBlockSize;
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(t.Name + " ERROR: " + ex.Message);
                Err = ex;
                // A send failure moves the link to Error, so the next tick runs tsError and shuts
                // down.
                m_State = ctlState.Error;
            }

            // Remove Sent Data
            try
            {
                m_SBuff.Remove(0, sent);
            }
            catch (Exception ex)
            {
                Console.WriteLine(t.Name + " ERROR: " + ex.Message);
            }

            return dRetVal;
        }

        #endregion

        #region Buffer Parsing

        public double PerformReadParse()
        {
            // Index just past the last ender handled. It stays 0 when no ender is in the buffer,
            // so nothing is removed.
            int lastDataInBufferPeriod = 0;
            double dRetVal = 0;
            try
            {
                if (m_RBuff.Length > 0)
                {
                    int lastPeriodFound = -1;
                    int currPeriod = 0;
                    byte currData = 0;
                    string strbuf = null;

                    do
                    {
                        // Chars here came from single bytes, so each one fits in a byte.
                        currData = System.Convert.ToByte(m_RBuff[currPeriod]);
                        if (currData == LM_ENDER)
                        {
                            // Two enders in a row, or one at the start, produce no message but
                            // still count as an action.
                            if (currPeriod > lastPeriodFound + 1) // dont want empty messages
                            {
                                // The body between the previous ender and this one is unescaped by
                                // BufferIn before it is queued.
                                strbuf = BufferIn(m_RBuff.ToString(lastPeriodFound + 1, currPeriod - lastPeriodFound - 1));
                                MessagesIn.Enqueue(strbuf);
                            }
                            lastPeriodFound = currPeriod;
                            lastDataInBufferPeriod = currPeriod + 1;
                            dRetVal++;
                        }
                        currPeriod++;
                    } while (currPeriod < m_RBuff.Length);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(t.Name + " ERROR: " + ex.Message);
            }

            try
            {
                if (lastDataInBufferPeriod > 0)
                {
                    // Example, with E as the ender: "abEcEd" yields "ab" and "c", removes 5 chars,
                    // and leaves "d" to be completed by a later read.
                    m_RBuff.Remove(0, lastDataInBufferPeriod); // remove up to last buffered data
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(t.Name + " ERROR: " + ex.Message);
            }
            return dRetVal;
        }

        public double PerformWriteParse()
        {
            double dRetVal = 0;
            try
            {
                string sMsg = "";
                // Each non-empty message from MessagesOut is escaped by BufferOut and followed by
                // one LM_ENDER.
                while (PerformWriteParseM(ref sMsg))
                {
                    m_SBuff.Append(BufferOut(sMsg));
                    m_SBuff.Append(Convert.ToChar(LM_ENDER));

                    dRetVal++;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(t.Name + " ERROR: " + ex.Message);
            }

            return dRetVal;
        }

        private bool PerformWriteParseM(ref string sMsg)
        {
            try
            {
                if (MessagesOut.Count > 0)
                {
                    sMsg = MessagesOut.Dequeue();
                }
                else
                {
                    sMsg = "";
                }

                // An empty message is dequeued and dropped here, and returning false ends the
                // batch; any remaining messages wait for the next tick.
                if (sMsg.Length > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public static string BufferIn(string sData)
        {
            // Undoes BufferOut, restoring LM_ENDER before LM_BUFFCHAR; e.g. the body A,
            // LM_BUFFCHAR, LM_ENDER_B comes back as A, LM_ENDER.
            sData = sData.Replace(Convert.ToChar(LM_BUFFCHAR).ToString() + Convert.ToChar(LM_ENDER_B), Convert.ToChar(LM_ENDER).ToString());
            sData = sData.Replace(Convert.ToChar(LM_BUFFCHAR).ToString() + Convert.ToChar(LM_BUFFCHAR_B), Convert.ToChar(LM_BUFFCHAR).ToString());
            return sData;
        }

        public static string BufferOut(string sData)
        {
            // LM_BUFFCHAR must be escaped first, because escaping LM_ENDER first would add
            // LM_BUFFCHAR bytes that the next replace would escape again. Example: A, LM_ENDER
            // becomes A, LM_BUFFCHAR, LM_ENDER_B.
            sData = sData.Replace(Convert.ToChar(LM_BUFFCHAR).ToString(), Convert.ToChar(LM_BUFFCHAR).ToString() + Convert.ToChar(LM_BUFFCHAR_B));
            sData = sData.Replace(Convert.ToChar(LM_ENDER).ToString(), Convert.ToChar(LM_BUFFCHAR).ToString() + Convert.ToChar(LM_ENDER_B));
            return sData;
        }

        #endregion

        #region Public Properties

        public System.Net.Sockets.Socket m_Sock
        {
            get { return m_Socket; }
            set { m_Socket = value; }
        }

        public Queue<string> MessagesIn
        {
            get { return m_MessagesIn; }
            set { m_MessagesIn = value; }
        }

        public Queue<string> MessagesOut
        {
            get { return m_MessagesOut; }
            set { m_MessagesOut = value; }
        }

        /// <summary>
        /// Sets both the receive buffer size and the send chunk size; the receive buffer is made at
        /// the start of each PerformRead.
        /// </summary>
        public int BufferBlockSize
        {
            get { return m_BufferBlockSize; }
            set { m_BufferBlockSize = value; }
        }

        public int WaitOnShutDown
        {
            get { return m_WaitOnShutDown; }
            set { m_WaitOnShutDown = value; }
        }

        // Initial interval when thread starts.
        // Adaptive link handler will increase/decrese this value based on line usage.
        // Use to tune and regulate CPU consumption.
        private int m_Interval = 500;
        /// <summary>
        /// In milliseconds; MyRun applies it at each re-arm, so a change takes effect on the next
        /// tick.
        /// </summary>
        public int Interval
        {
            get { return m_Interval; }
            set { m_Interval = value; }
        }

        /// <summary>
        /// Longest interval that CalculateInterval lets an idle link reach.
        /// </summary>
        private int m_IntervalLow = 1000;
        public int IntervalLow
        {
            get { return m_IntervalLow; }
            set { m_IntervalLow = value; }
        }

        // Use to tune and regulate CPU consumption.
        private int m_IntervalHigh = 100;
        /// <summary>
        /// Shortest interval a busy link can reach; it is the smaller of the two bounds.
        /// </summary>
        public int IntervalHigh
        {
            get { return m_IntervalHigh; }
            set { m_IntervalHigh = value; }
        }

        // Use to tune and regulate CPU consumption.
        private int m_IntervalQuanta = 100;
        /// <summary>
        /// Step, in milliseconds, by which CalculateInterval moves the interval on each tick.
        /// </summary>
        public int IntervalQuanta
        {
            get { return m_IntervalQuanta; }
            set { m_IntervalQuanta = value; }
        }

        /// <summary>
        /// A new GUID per link, also used in the thread name.
        /// </summary>
        public string UniqueID
        {
            get { return m_UniqueID; }
        }

        /// <summary>
        /// Setting this disconnects a connected socket and calls Listen again with the new backlog.
        /// </summary>
        public int MaxPending
        {
            get { return m_MaxPending; }
            set
            {
                m_MaxPending = value;
                // Disconnect(true) keeps the socket reusable, so Listen can follow on it.
                if (m_Sock.Connected)
                {
                    m_Sock.Disconnect(true);
                }
                m_Sock.Listen(value);
            }
        }

        public ctlState State
        {
            get { return m_State; }
        }

        public modTCOM.IclsLinker Parent
        {
            get { return m_Parent; }
        }

        public System.Net.IPEndPoint localIPEndPoint
        {
            get { return m_localIPEndPoint; }
        }

        public System.Net.IPEndPoint remoteIPEndPoint
        {
            get { return m_remoteIPEndPoint; }
        }

        public string Greeting
        {
            get { return m_Greeting; }
            set { m_Greeting = value; }
        }

        public string RemoteKey
        {
            get { return m_RemoteKey; }
            set { m_RemoteKey = value; }
        }

        public ctlPolarity Polarity
        {
            get { return m_Polarity; }
            set { m_Polarity = value; }
        }

        public ctlRole Role
        {
            get { return m_Role; }
            set { m_Role = value; }
        }

        #endregion

        #region Run Parts

        private void ThreadExec()
        {
            // Called once by thread t and afterwards by each tmr_Elapsed; each call runs one step
            // for the current state.
            switch (m_State)
            {
                case ctlState.Error:
                    tsError();
                    break;
                case ctlState.Finish:
                    t.Abort();
                    break;
                case ctlState.Load:
                    tsStart();
                    break;
                case ctlState.Run:
                    tsRun();
                    break;
                case ctlState.ShutDown:
                    tsShutDown();
                    break;
                case ctlState.ShutDownQuery:
                    tsShutDownQuery();
                    break;
            }
        }

        /// <summary>
        /// Creates the timer once and sets it to the current interval. AutoReset false means each
        /// tick must call MyRun again, so a slow step never overlaps with the next one.
        /// </summary>
        private void MyRun()
        {
            // Set Timer
            // ---Make Timer
            if (tmr == null)
            {
                tmr = new System.Timers.Timer(m_Interval);
                tmr.Elapsed += tmr_Elapsed;
            }
            // ---Set Properties
            tmr.Interval = m_Interval;
            tmr.AutoReset = false;
            tmr.Enabled = true;
            tmr.Start();
        }

        private void tmr_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Runs on a thread-pool thread. A null tmr means tsShutDown has already disposed the
            // timer, so the step is skipped.
            if (tmr != null)
            {
                // The timer is disabled while the step runs; the step re-arms it through MyRun.
                tmr.Enabled = false;
                ThreadExec();
            }
        }

        private void CalculateInterval(double dActions)
        {
            m_TC.Queue(dActions);
            // dActions is reused to hold the running average that m_TC returns for the queued
            // counts.
            dActions = (double)m_TC.AggregateFromQuery("{RUNNINGAVERAGE:beg:end:complete}");
            // Busier than one action per tick: shortens the interval toward IntervalHigh, and an
            // idle link lengthens it toward IntervalLow, neither past its bound.
            if (dActions > 1)
            {
                // Example with interval 500, quanta 100 and bounds 100 and 1000: an average of 3
                // gives 400, then 300, down to 100. An average of 0.2 gives 600, up to 1000. An
                // average from 0.5 to 1 leaves the interval unchanged.
                if (m_Interval > m_IntervalHigh)
                {
                    m_Interval = Math.Max(m_Interval - m_IntervalQuanta, m_IntervalHigh);
                }
            }
            else if (dActions < 0.5)
            {
                if (m_Interval < m_IntervalLow)
                {
                    m_Interval = Math.Min(m_Interval + m_IntervalQuanta, m_IntervalLow);
                }
            }
        }

        private void tsError()
        {
            // Every shown path into Error sets Err first; the link then shuts down on this same
            // tick.
            Console.WriteLine("ERROR=" + Err.Message);
            tsShutDown();
        }

        private void tsRun()
        {
            // Sums the counts returned by each step, each being a number of things done this tick.
            double i = 0;
            try
            {
                // Order matters within a tick: reads fill m_RBuff before it is parsed, and framing
                // fills m_SBuff before PerformWrite sends it, so queued outgoing messages leave in
                // the same tick. Any other role does nothing but still re-arms.
                switch (m_Role)
                {
                    case ctlRole.Accept:
                        i = i + PerformRead();
                        i = i + PerformReadParse();
                        i = i + PerformWriteParse();
                        i = i + PerformWrite();
                        break;
                    case ctlRole.Listen:
                        i = i + PerformListen();
                        break;
                }
                CalculateInterval(i);
            }
            catch (Exception ex)
            {
                Err = ex;
                m_State = ctlState.Error;
            }

            // Re-armed even after an error, so the next tick runs tsError.
            MyRun();
        }

        private void tsShutDown()
        {
            // No MyRun follows and the timer is disposed below, so this is the last step the timer
            // runs.
            m_State = ctlState.ShutDownQuery;
            if (m_Sock.IsBound || m_Sock.Connected)
            {
                // Close with a timeout in seconds gives queued data that long to be sent.
                m_Sock.Close(m_WaitOnShutDown);
            }

            // Close Timer
            if (tmr != null)
            {
                tmr.Close();
                tmr.Dispose();
                tmr = null;
            }
            m_State = ctlState.Finish;
        }

        private void tsShutDownQuery()
        {
            // Reaches Finish once the socket reports it is no longer bound.
            if (!m_Sock.IsBound)
            {
                m_State = ctlState.Finish;
            }
        }

        /// <summary>
        /// Runs once in the Load state. An accepted socket takes the place of the socket made in
        /// the constructor. Connect and Listen use m_StartEndPoint.
        /// </summary>
        private void tsStart()
        {
            try
            {
                switch (m_StartAction)
                {
                    case ctlStartAction.StartAccept:
                        // The socket made in the constructor is closed and the accepted one
                        // adopted. The greeting goes out on the first Run tick via MessagesOut.
                        Console.WriteLine(t.Name + " Accepting: " + m_AcceptedSock.RemoteEndPoint.ToString());
                        m_Sock.Close();
                        m_Sock = m_AcceptedSock;
                        if (m_Greeting.Length > 0)
                        {
                            MessagesOut.Enqueue(m_Greeting);
                        }
                        break;
                    case ctlStartAction.StartConnect:
                        Console.WriteLine(t.Name + " Connecting To: " + m_StartEndPoint.ToString());
                        // Connect blocks this step until it succeeds or throws; a failure lands in
                        // Error.
                        m_Sock.Connect(m_StartEndPoint);
                        break;
                    case ctlStartAction.StartListen:
                        Console.WriteLine(t.Name + " Listening On: " + m_StartEndPoint.ToString());
                        m_Sock.Bind(m_StartEndPoint);
                        // MaxPending is read through its getter, which has no side effects.
                        m_Sock.Listen(MaxPending);
                        break;
                }
                m_State = ctlState.Run;
                MyRun();
            }
            catch (Exception ex)
            {
                Err = ex;
                m_State = ctlState.Error;
            }

            // On failure this schedules the tick that runs tsError. On success the timer was
            // already armed above and is simply re-armed.
            MyRun();
        }

        #endregion

        #region Convert Functions

        public static string BytesToString(byte[] Data, int max)
        {
            int i;
            System.Text.StringBuilder sb = new System.Text.StringBuilder("");
            // Copies Data[0..max] inclusive, each byte to the char of the same code. A max past
            // the array end hits the empty catch, and those positions are skipped.
            for (i = 0; i <= max; i++)
            {
                try
                {
                    sb.Append((char)Data[i]);
                }
                catch (Exception)
                {
                }
            }
            return sb.ToString();
        }

        public static byte[] StringToBytes(string data)
        {
            int maxIndex = data.Length - 1;
            byte[] bytes = new byte[maxIndex + 1];
            for (int i = 0; i <= maxIndex; i++)
            {
                try
                {
                    // A char above 255 makes Convert.ToByte throw; the empty catch leaves that
                    // byte 0, so only one-byte chars round-trip.
                    bytes[i] = Convert.ToByte(data[i]);
                }
                catch (Exception ex)
                {
                }
            }
            return bytes;
        }

        #endregion

        #region New Methods

        public clsLink(clsLinker parent, ctlRole role, ctlPolarity polarity, ref System.Net.Sockets.Socket sock) : this(parent, role, polarity, ref sock, "")
        {
        }

        public clsLink(clsLinker parent, ctlRole role, ctlPolarity polarity, ref System.Net.Sockets.Socket sock, string sGreeting)
        {
            // Accepted-socket constructor; the greeting is queued once tsStart adopts the socket.
            m_UniqueID = Guid.NewGuid().ToString();
            m_Greeting = sGreeting;
            // This socket is closed and replaced in tsStart by the accepted socket passed in.
            m_Sock = new System.Net.Sockets.Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

            m_StartAction = ctlStartAction.StartAccept;
            m_AcceptedSock = sock;

            MyNew(ref parent, role, polarity);
        }

        private IPEndPoint m_StartEndPoint;
        private Socket m_AcceptedSock;

        public clsLink(clsLinker parent, ctlRole role, ctlPolarity polarity, System.Net.IPEndPoint localEP) : this(parent, role, polarity, localEP, "")
        {
        }

        public clsLink(clsLinker parent, ctlRole role, ctlPolarity polarity, System.Net.IPEndPoint localEP, string sGreeting)
        {
            m_UniqueID = Guid.NewGuid().ToString();
            m_Greeting = sGreeting;
            m_Sock = new System.Net.Sockets.Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

            // Listen constructor: tsStart binds to localEP and listens with MaxPending.
            m_StartAction = ctlStartAction.StartListen;
            m_StartEndPoint = localEP;

            MyNew(ref parent, role, polarity);
        }

        public clsLink(clsLinker parent, ctlRole role, ctlPolarity polarity, string hostname, int port)
        {
            m_UniqueID = Guid.NewGuid().ToString();
            m_Sock = new System.Net.Sockets.Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

            // Name lookup runs here, synchronously. If hostname has no IPv4 address, Array.Find
            // yields null and the IPEndPoint constructor throws before the link starts. This
            // constructor sets no greeting.
            m_StartAction = ctlStartAction.StartConnect;
            // Connect goes to the first IPv4 address of hostname, as the socket is IPv4.
            m_StartEndPoint = new IPEndPoint(Array.Find(Dns.GetHostAddresses(hostname), ip => ip.AddressFamily == AddressFamily.InterNetwork), port);

            MyNew(ref parent, role, polarity);
        }

        private void MyNew(ref clsLinker parent, ctlRole role, ctlPolarity polarity)
        {
            MessagesIn = new Queue<string>();
            MessagesOut = new Queue<string>();
            m_Parent = parent;
            m_Role = role;
            m_Polarity = polarity;
            m_State = ctlState.Load;
            // Tuning values are copied from the parent, so later changes on the parent do not
            // reach this link.
            m_Interval = parent.Interval;
            m_IntervalLow = parent.IntervalLow;
            m_IntervalHigh = parent.IntervalHigh;
            m_IntervalQuanta = parent.IntervalQuanta;
            m_WaitOnShutDown = parent.WaitOnShutDown;
            m_BufferBlockSize = parent.BufferBlockSize;
            m_SBuff = new System.Text.StringBuilder(128);
            m_RBuff = new System.Text.StringBuilder(512);
            // CalculateInterval queues each tick's count into this clsTimeCalc and reads the
            // running average back.
            m_TC = new clsTimeCalc("diminsions={[array]:revolving:5:nothing:sum:sum:sum:sum:sum}{[value]:revolving:nothing:sum:sum:sum:sum:sum} autoqueue");
            t = new System.Threading.Thread(new System.Threading.ThreadStart(ThreadExec));
            // A background thread, so it does not keep the process alive.
            t.IsBackground = true;
            t.Name = "LINK THREAD <UniqueID=" + m_UniqueID + ">";
            // Started last, so that ThreadExec, which runs tsStart at once, sees every field set
            // above. The thread only runs that first step; the timer runs the rest.
            t.Start();
        }

        public void Shutdown()
        {
            // Only flags the state. The next timer tick runs tsShutDown, so the socket stays open
            // until then.
            m_State = ctlState.ShutDown;
        }

        private void MyShutdown()
        {
            // Close Timer
            try
            {
                // Each resource is released in its own try with an empty catch, so one failure
                // does not stop the others.
                if (tmr != null)
                {
                    tmr.Enabled = false;
                    tmr.Close();
                    tmr.Dispose();
                    tmr = null;
                }
            }
            catch (Exception ex)
            {
            }

            // Destroy Time Calc
            try
            {
                if (m_TC != null)
                {
                    m_TC.Clear();
                    m_TC = null;
                }
            }
            catch (Exception ex)
            {
            }

            // Destroy Socket
            try
            {
                if (m_Sock != null)
                {
                    m_Sock.Close();
                    MessagesIn.Clear();
                    MessagesIn = null;
                    MessagesOut.Clear();
                    MessagesOut = null;
                    m_Sock = null;
                }
            }
            catch (Exception ex)
            {
            }

            // Destroy Read Buffer
            try
            {
                if (m_RBuff != null)
                {
                    m_RBuff = null;
                }
            }
            catch (Exception ex)
            {
            }

            // Destroy Send Buffer
            try
            {
                if (m_SBuff != null)
                {
                    m_SBuff = null;
                }
            }
            catch (Exception ex)
            {
            }

            // Destroy Thread
            try
            {
                if (t != null)
                {
                    t.Abort();
                    t = null;
                }
            }
            catch (Exception ex)
            {
            }
        }

        ~clsLink()
        {
            // The finalizer only sets the ShutDown state; the actual close waits for a timer tick.
            try
            {
                // call the shutdown function
                Shutdown();
            }
            catch (Exception ex)
            {
            }
        }

        #endregion
    }
}
