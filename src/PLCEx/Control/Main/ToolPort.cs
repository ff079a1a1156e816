/*
 * Runs a TCP text server on a background thread. Init parses the address, stores the port and
 * calls LoadListen, which starts ListenLoop on a new thread. ListenLoop accepts sockets into a
 * 20-slot array and passes each slot index to a thread-pool worker running HandleClient.
 * HandleClient polls its socket, decodes the bytes as ASCII, strips two strings from CryptoHelper
 * and passes the text and socket to ProcessMessage. The clients array, the listener and the
 * closing flag are static state shared by these threads. Init must run first because it creates
 * that array.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using PLCEx.Data.Main.BaseStructure;
using App.Localization;

namespace PLCEx.Control.Main
{
    public static partial class ToolPort
    {
        private static System.Net.IPAddress ipAddress;
        public static int MyPort;
        public static bool DebugPrintEN;
        private static TcpListener listener;
        private static Thread listenThread;
        private static bool closing;
        /// <summary>
        /// Fixed table of 20 sockets indexed by slot number; HandleClient sets its own entry back
        /// to null when the session ends, which is what lets the second accept loop reuse a slot.
        /// </summary>
        private static Socket[] clients;
        private static byte[] receiveBuffer;
        private static string receivedText;
        private static List<PortState> portStateList;
        private static List<PortState> portStateBuffer;
        private static Bit16_CH bit16Ch;
        private static Bit16_Base bit16Value;
        private static Bit32_Base bit32Value;
        private static PortState currentState;
        private static string[] commandParts;
        private static string commandText;
        private static uint deviceNumber;
        private static string replyText;
        private static string deviceName;
        private static string valueText;
        private static readonly object processLock = new object();

        public static IPAddress IPAdd
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return ipAddress; }
        }

        public static int Port
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return MyPort; }
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool Init(string IP, int Port = 8501)
        {
            clients = new Socket[20];
            portStateList = new List<PortState>();
            portStateBuffer = new List<PortState>();
            if (System.Net.IPAddress.TryParse(IP, out ipAddress))
            {
                MyPort = Port;
                LoadListen();
                return true;
            }
            Language.MessageBox.Show(new Language.Message(CryptoHelper.DecryptString(1316), CryptoHelper.DecryptString(1350), CryptoHelper.DecryptString(1400), CryptoHelper.DecryptString(1444), CryptoHelper.DecryptString(1486), CryptoHelper.DecryptString(1556)), global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Hand);
            return false;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void LoadListen()
        {
            // The listener is only created here; it binds when ListenLoop calls Start, so a bind
            // error surfaces inside ListenLoop's catch.
            listener = new TcpListener(IPAdd, Port);
            closing = false;
            listenThread = new Thread(ListenLoop) { Name = CryptoHelper.DecryptString(1620) };
            listenThread.Start();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void ListenLoop()
        {
            // Next slot to fill; it wraps from 19 back to 0.
            int slot = 0;
            try
            {
                do
                {
                    // When the configured address equals a fixed string from CryptoHelper, accepts
                    // go round-robin into slots without checking whether the previous occupant is
                    // still active.
                    if (IPAdd.ToString() == CryptoHelper.DecryptString(1632))
                    {
                        listener.Start();
                        DebugPrint(CryptoHelper.DecryptString(1654));
                        while (true)
                        {
                            clients[slot] = listener.AcceptSocket();
                            DebugPrint(slot + CryptoHelper.DecryptString(1684));
                            clients[slot].ReceiveTimeout = 3000;
                            clients[slot].SendTimeout = 3000;
                            // The slot number is boxed as the work item state; HandleClient
                            // converts it back to find its socket.
                            ThreadPool.QueueUserWorkItem(HandleClient, slot);
                            slot++;
                            if (slot >= 20)
                            {
                                slot = 0;
                            }
                        }
                    }
                    // Otherwise the listener starts only if the configured address is one of this
                    // machine's DNS addresses. If the loop reaches i == addresses.Length without a
                    // match, CloseListen runs.
                    IPAddress[] addresses = Dns.GetHostAddresses(Environment.MachineName);
                    for (int i = 0; i <= addresses.Length; i++)
                    {
                        if (i == addresses.Length)
                        {
                            CloseListen();
                        }
                        else if (IPAdd.ToString() == addresses[i].ToString())
                        {
                            listener.Start();
                            DebugPrint(CryptoHelper.DecryptString(1654));
                            slot = 0;
                            while (true)
                            {
                                // An accept happens only into a free slot. Otherwise the loop
                                // sleeps 100 ms and retries the same slot, so at most 20 clients
                                // are served at once.
                                if (clients[slot] == null)
                                {
                                    Socket socket = listener.AcceptSocket();
                                    DebugPrint(slot + CryptoHelper.DecryptString(1684));
                                    socket.ReceiveTimeout = 3000;
                                    socket.SendTimeout = 3000;
                                    clients[slot]?.Close();
                                    clients[slot] = socket;
                                    ThreadPool.QueueUserWorkItem(HandleClient, slot);
                                    socket = null;
                                    slot++;
                                    if (slot >= 20)
                                    {
                                        slot = 0;
                                    }
                                }
                                else
                                {
                                    Thread.Sleep(100);
                                }
                            }
                        }
                    }
                }
                while (!closing);
            }
            catch (Exception ex)
            {
                // CloseListen stops the listener, which makes a blocked AcceptSocket throw. The
                // exception then lands here with closing already true, so no restart happens.
                if (!closing)
                {
                    DebugPrint(CryptoHelper.DecryptString(1712) + ex.Message);
                    // Starts a new listener thread, and this thread then returns.
                    RestartListen();
                }
                else
                {
                    CloseListen();
                }
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void HandleClient(object state)
        {
            int index = Convert.ToInt32(state);
            // Counts consecutive empty polls. Each empty poll sleeps at least 1 ms, so 10000 idle
            // polls in a row (at least about 10 s) end the session.
            int idleCount = 0;
            try
            {
                while (clients[index].Connected && !closing && idleCount < 10000)
                {
                    if (clients[index].Available > 0)
                    {
                        try
                        {
                            idleCount = 0;
                            // The buffer is sized to the bytes currently available, and one
                            // Receive reads them. Text is therefore handled per read rather than
                            // per line.
                            byte[] receiveBuffer = new byte[clients[index].Available];
                            clients[index].Receive(receiveBuffer);
                            string receivedText = Encoding.ASCII.GetString(receiveBuffer);
                            // Reads of a single byte are dropped without processing.
                            if (receivedText.Length > 1)
                            {
                                receivedText = receivedText.Replace(CryptoHelper.DecryptString(1732), "");
                                receivedText = receivedText.Replace(CryptoHelper.DecryptString(1738), "");
                                ProcessMessage(receivedText, clients[index]);
                            }
                        }
                        catch (Exception ex)
                        {
                            string message = ex.Message;
                            // An exception whose message matches one of six strings from
                            // CryptoHelper is sent back to the client as its reply. Any other
                            // exception is only logged, and the session continues.
                            if (message == CryptoHelper.DecryptString(1744) || message == CryptoHelper.DecryptString(1752) || message == CryptoHelper.DecryptString(1760) || message == CryptoHelper.DecryptString(1768) || message == CryptoHelper.DecryptString(1776) || message == CryptoHelper.DecryptString(1784))
                            {
                                SendLine(ex.Message, clients[index]);
                            }
                            else
                            {
                                DebugPrint(ex.ToString());
                            }
                        }
                    }
                    else
                    {
                        idleCount++;
                        Thread.Sleep(1);
                    }
                }
                DebugPrint(state + CryptoHelper.DecryptString(1792));
            }
            catch (Exception ex)
            {
                DebugPrint(ex.Message);
            }
            // Reached after a normal loop exit and after the outer catch alike. It closes the
            // socket and frees the slot for the accept loop.
            clients[index]?.Close();
            clients[index]?.Dispose();
            clients[index] = null;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void RestartListen()
        {
            DebugPrint(CryptoHelper.DecryptString(1818));
            // Stops the old listener first so the port is released before a new listener binds it
            // again.
            if (listener != null)
            {
                listener.Stop();
                listener = null;
            }
            DebugPrint(CryptoHelper.DecryptString(1842));
            listener = new TcpListener(IPAdd, Port);
            listenThread = new Thread(ListenLoop) { Name = CryptoHelper.DecryptString(1620) };
            listenThread.Start();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CloseListen()
        {
            // Sets closing before stopping the listener, so the exception this causes in
            // ListenLoop is seen as a shutdown rather than an error. HandleClient workers also
            // test this flag on every pass.
            closing = true;
            listener?.Stop();
            listener = null;
        }
    }
}
