/*
 * Serves a line-based ASCII command protocol over TCP that reads and writes the arrays and entries
 * in PLC.Data.PLC. Init parses the address text and calls LoadListen, whose thread accepts sockets
 * into the MaxUnitThread slots of UnitArray and queues one Receive worker per socket on the thread
 * pool. Receive polls its socket, takes whatever bytes are buffered as one command, strips CR and
 * LF, and runs Execute under ExecLock, because Execute parses into static scratch fields (TE,
 * ADDR, Bit16, Bit32, Count, Data) that every connection shares. Execute replies through
 * Write_Data with OK, a value string, or an error code thrown as an ArgumentException message that
 * Receive sends back. MBS and MWS store address lists in static MG_B and MG_D, which later MBR and
 * MWR calls from any connection read back.
 */
using PLC.Control.Main.Forms;
using PLC.Core.Language;
using PLC.Core.Ri;
using PLC.Data.Main;
using PLC.Data.Main.BaseStructure;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

namespace PLC.Control.Main
{
    /// <summary>
    /// Every member is static, so the process holds one listener, one slot array and one pair of
    /// registration lists. Calling Init again replaces UnitArray, MG_B and MG_D and starts another
    /// listener thread through LoadListen, while any earlier listener thread keeps the references
    /// it already had to the old listener.
    /// </summary>
    public static class ToolPort
    {
        /// <summary>
        /// Gates AddMsg. While it is false every log line is dropped, including the text of
        /// exceptions that Receive only logs, such as a FormatException from a non-numeric field.
        /// Set it to true to see why a command got no reply, and to see each command and reply as
        /// it passes through.
        /// </summary>
        public static bool DebugPrintEN = false;

        //外部可读取目前IPAddress和Port
        public static IPAddress IPAdd => MyIPAdd;
        /// <summary>
        /// Read-only views of the values Init stored. LoadListen and RestartListen build every
        /// TcpListener from these two properties, and StartListen compares IPAdd's text against the
        /// loopback address and the host's own addresses.
        /// </summary>
        public static int Port => MyPort;

        //Tooling要用到的系统时间结构
        public struct SystemTime
        {
            /// <summary>
            /// WRT fills this from its first numeric field plus 2000, cast back to ushort.
            /// </summary>
            public ushort wYear;
            public ushort wMonth;
            public ushort wDayOfWeek;
            public ushort wDay;
            public ushort wHour;
            public ushort wMinute;
            public ushort wSecond;
            /// <summary>
            /// WRT never assigns this field, so it keeps the zero that new SystemTime() gives every
            /// field.
            /// </summary>
            public ushort wMiliseconds;
        }

        /// <summary>
        /// One address registered by MBS or MWS and read back by MBR or MWR. Type is the prefix
        /// string, Addr is the digits after the prefix taken as one integer (MR01203 gives 1203,
        /// which MBR and MWR divide by 100 to index 12.03), and DTType is the two-character suffix
        /// that MWR uses to pick how many values to gather and how to format them.
        /// </summary>
        private struct MG_Type  //MultipleScan - DT型態
        {
            public string Type;         //R、MR、LR、DM、.U、.S、.D、.L、.H
            public uint Addr;          //R、DM、MR、LR
            public string DTType;       //.U、.S、.D、.L、.H
        }

        /// <summary>
        /// Scratch address shared by all commands. The code writes Addr as the first digits plus
        /// the last two digits over 100 (12.03 for MR01203), then reads ADDR.CH and ADDR.No back
        /// for bound checks and to build the next address. T, CT and DM commands store a plain
        /// integer index in Addr and cast it to int when indexing.
        /// </summary>
        private static Bit16_CH ADDR;            //PLC位址轉換用結構
        /// <summary>
        /// Scratch 16-position value. Reads fill its indexer at positions 0 to 15 and then format
        /// its U or S field; writes set U or S first and then copy each indexed position out to the
        /// target array. Being static, it is only consistent while ExecLock is held.
        /// </summary>
        private static Bit16_Base Bit16;
        /// <summary>
        /// Same pattern as Bit16 with 32 indexed positions and the D and L fields, used by the .D
        /// and .L suffixes for both reads and writes.
        /// </summary>
        private static Bit32_Base Bit32;
        /// <summary>
        /// Reused by MBS and MWS to build each entry. MG_Type is a struct, so List.Add stores a
        /// copy and the next token can overwrite Temp without changing entries already in the list.
        /// </summary>
        private static MG_Type Temp;
        /// <summary>
        /// Copy of the current command text that Execute dispatches on; the default branch rewrites
        /// it when collapsing double spaces before splitting.
        /// </summary>
        private static string StrTemp = "";
        /// <summary>
        /// Item count parsed from a command's count token. As a uint, a negative token makes
        /// Convert.ToUInt32 throw an OverflowException instead of reaching the lower-bound checks.
        /// Inside RD the for loops declare a local int also named Count, which hides this field
        /// there.
        /// </summary>
        private static uint Count = 0;
        /// <summary>
        /// Reply text built by the multi-item commands: the first item assigns it and every later
        /// item appends one space and its value, so a reply has no leading or trailing space. It
        /// keeps its last value between commands.
        /// </summary>
        private static string Data = "";
        /// <summary>
        /// SV and EV of a T or CT entry, each formatted as ten zero-padded digits before being
        /// joined into a reply with the Out flag.
        /// </summary>
        private static string SV = "";
        private static string EV = "";
        /// <summary>
        /// Number of connection slots in UnitArray. The accept loops wrap the slot index back to 0
        /// after slot 19, so slots are handed out in ring order.
        /// </summary>
        private const int MaxUnitThread = 20;                      //最大的連線數
        /// <summary>
        /// Set only through Init's IPAddress.TryParse, which leaves it null when the text is not a
        /// valid address.
        /// </summary>
        private static IPAddress MyIPAdd;
        /// <summary>
        /// Public and writable, unlike MyIPAdd. Init sets it on success, and a later change is used
        /// only when LoadListen or RestartListen next builds a TcpListener through the Port
        /// property.
        /// </summary>
        public static int MyPort;
        /// <summary>
        /// Current listener. RestartListen replaces it after a failure, and CloseListen stops and
        /// nulls it, which makes a blocked AcceptSocket throw in the listener thread.
        /// </summary>
        private static System.Net.Sockets.TcpListener sckLis;
        /// <summary>
        /// Holds the latest listener thread. RestartListen overwrites it; CloseListen ends the
        /// thread indirectly by stopping sckLis rather than through this reference.
        /// </summary>
        private static Thread LisThread;
        /// <summary>
        /// Stop flag read by the listener's do-while, by every Receive loop, and by StartListen's
        /// catch block, which restarts the listener only while this is false.
        /// </summary>
        private static bool StopLis;
        /// <summary>
        /// One socket per slot. A Receive worker looks its socket up here by index while running
        /// and sets the slot back to null when its connection ends, which is what the non-loopback
        /// accept loop waits for before reusing that slot.
        /// </summary>
        private static System.Net.Sockets.Socket[] UnitArray;       //建立與子機的連線物件
        /// <summary>
        /// Receive buffer and decoded command text. Both are static and are written only inside the
        /// ExecLock section of Receive, so they always belong to the command currently running.
        /// </summary>
        private static byte[] Ack_Byte;
        private static string Ack_Str;
        /// <summary>
        /// Bit addresses registered by MBS. The list is shared by every connection, so an MBS from
        /// one client changes what MBR returns to any other client.
        /// </summary>
        private static List<MG_Type> MG_B;             //用來讀寫多個MR、LR、R
        /// <summary>
        /// Word addresses with a type suffix, registered by MWS and read by MWR; shared across
        /// connections in the same way as MG_B.
        /// </summary>
        private static List<MG_Type> MG_D;             //用來讀寫多個DT
        /// <summary>
        /// Tokens of the current command after splitting on whitespace. TE[0] is the command word,
        /// TE[1] the address and TE[2] onward counts or values, depending on the command.
        /// </summary>
        private static string[] TE;
        /// <summary>
        /// Held by Receive around the read, the Execute call and the error reply, so only one
        /// command from any connection runs at a time and the static scratch fields are never
        /// filled by two commands at once.
        /// </summary>
        private static readonly object ExecLock = new object();
        /// <summary>
        /// Builds the slot array and both registration lists, stores the address and port, and
        /// starts the listener thread. Returns false after showing an error box when IP is not
        /// valid address text; Port defaults to 8501 when omitted.
        /// </summary>
        public static bool Init(string IP,int Port=8501)
        {
            // Fresh arrays and lists on every call, so slots and registrations from a previous
            // Init are dropped from this class's view.
            UnitArray = new Socket[MaxUnitThread];
            MG_B = new List<MG_Type>();
            MG_D = new List<MG_Type>();

            // TryParse accepts IPv4 and IPv6 text. On failure MyIPAdd becomes null and MyPort
            // keeps whatever value it had.
            if (IPAddress.TryParse(IP, out MyIPAdd))
            {
                // MyPort is assigned only on the success path, together with starting the
                // listener.
                MyPort = Port;

                // LoadListen builds the TcpListener from IPAdd and Port, so MyIPAdd and MyPort
                // must be set before this call.
                LoadListen();   //啟動侦听线程        
                return true;
            }
            else
            {
                // The same error text is given in five languages. No listener is started on this
                // path, and the caller only learns of the failure through the false return.
                Language.MessageBox_Show(new Language.Message("ToolPort:IP地址无效", "ToolPort:IpAddr Invalid", "ToolPort：IPアドレスが無効です", "ToolPort: 잘못된 IP 주소", "ToolPort: Địa chỉ IP không hợp lệ"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// //建立侦听连接
        /// </summary>
        public static void LoadListen()
        {
            // Must run after Init, because it reads IPAdd and Port and StartListen writes into
            // UnitArray. The listener is only constructed here; StartListen calls Start on it from
            // the new thread.
            sckLis = new TcpListener(IPAdd, Port);  //创建一个TCP侦听器
            // Cleared so that a thread started after CloseListen is not stopped by the old flag at
            // its first check.
            StopLis = false;
            // Created with default settings, so it is a foreground thread and keeps the process
            // alive while it sits blocked in AcceptSocket.
            LisThread = new Thread(new ThreadStart(StartListen)) { Name = "侦听进程" };
            LisThread.Start();
        }

        /// <summary>
        /// 侦听进程
        /// </summary>
        private static void StartListen()
        {
            // Slot index for the next accepted socket; it advances by one for each accepted client
            // and wraps at MaxUnitThread.
            int UnitIndex = 0;

            try
            {
                // Both branches below either stay in an endless accept loop or call CloseListen,
                // so the loop condition is reached only after StopLis has become true. Leaving the
                // accept loops otherwise happens only through an exception caught below.
                do
                {
                    if (IPAdd.ToString() == "127.0.0.1")    //如果是本机IP。
                    {
                        //启动一个TCP侦听器
                        sckLis.Start();
                        AddMsg("TCP/IP侦听器已启动.");

                        while (true)
                        {
                            // Blocks until a client connects. In this branch the socket goes into
                            // the current slot in ring order without waiting for the slot to be
                            // freed, unlike the branch below. When CloseListen stops the listener
                            // this call throws and control goes to the catch block.
                            UnitArray[UnitIndex] = sckLis.AcceptSocket();
                            AddMsg(UnitIndex.ToString() + "号Socket已建立连接");
                            // With these two timeouts set, a Receive or Send on this socket that
                            // waits longer than 3000 ms throws a SocketException, which Receive's
                            // catch blocks handle.
                            UnitArray[UnitIndex].ReceiveTimeout = 3000; //設定接收Timeout為3秒
                            UnitArray[UnitIndex].SendTimeout = 3000;    //設定發送Timeout為3秒
                            // The slot index is queued, not the socket, so Receive always looks
                            // its socket up in UnitArray by that index.
                            ThreadPool.QueueUserWorkItem(new WaitCallback(Receive), UnitIndex);  //开一个工作线程。
                            UnitIndex++;
                            // Example: after filling slot 19, UnitIndex becomes 20 and is reset to
                            // 0.
                            if (UnitIndex >= MaxUnitThread) UnitIndex = 0;
                        }
                    }
                    else    //不属于local IP.
                    {
                        bool IpAvable = false;
                        // Resolves the machine's own name to its addresses; the listener starts
                        // only if MyIPAdd's text equals the text of one of them.
                        System.Net.IPAddress[] addressList = System.Net.Dns.GetHostAddresses(System.Environment.MachineName);

                        // The loop runs one step past the last address on purpose: the i == Length
                        // step is the no-match case handled below.
                        for (int i = 0; i <= addressList.Length; i++)
                        {
                            if (i == addressList.Length)  //search 完了; 沒找到合適的IP，停止侦听
                            {
                                // No host address matched. CloseListen sets StopLis, so this for
                                // loop finishes, the do-while ends and the thread exits without
                                // ever listening.
                                CloseListen();
                            }
                            else
                            {
                                // Compared as text, so the address given to Init must be written
                                // the same way the resolver formats it.
                                if (IPAdd.ToString() == addressList[i].ToString())  //是本机的地址
                                {
                                    sckLis.Start();         //启动一个TCP侦听器
                                    AddMsg("TCP/IP侦听器已启动.");
                                    // The ring starts at slot 0 whenever this branch starts
                                    // listening.
                                    UnitIndex = 0;

                                    while (true)
                                    {
                                        // Only accepts into a free slot. A slot becomes free when
                                        // its Receive worker sets it back to null after its
                                        // connection ends.
                                        if (UnitArray[UnitIndex] == null)
                                        {
                                            // Accepted into a local first, so the slot is filled
                                            // only after both timeouts are set.
                                            System.Net.Sockets.Socket Sck = sckLis.AcceptSocket();

                                            AddMsg(UnitIndex.ToString() + "号Socket已建立连接");

                                            Sck.ReceiveTimeout = 3000; //設定接收Timeout為3秒
                                            Sck.SendTimeout = 3000;    //設定發送Timeout為3秒
                                            UnitArray[UnitIndex]?.Close();
                                            // The socket must be stored before Receive is queued,
                                            // because the worker reads it from UnitArray by index
                                            // as soon as it starts.
                                            UnitArray[UnitIndex] = Sck;
                                            ThreadPool.QueueUserWorkItem(new WaitCallback(Receive), UnitIndex);  //开一个工作线程。
                                            Sck = null;

                                            UnitIndex++;

                                            // Wraps back to slot 0 after slot 19.
                                            if (UnitIndex >= MaxUnitThread) UnitIndex = 0;
                                        }
                                        else
                                        {
                                            // The current slot is still in use, so this polls
                                            // every 100 ms until its worker frees it. It waits on
                                            // this one slot rather than searching for another free
                                            // one, so new clients wait in the listener's backlog
                                            // meanwhile.
                                            Thread.Sleep(100);
                                        }
                                    }
                                }
                            }
                        }
                    }
                } while (!(StopLis));
            }
            catch (Exception ex)
            {
                // A stopped listener throws out of AcceptSocket. StopLis tells a requested stop
                // apart from an unexpected failure, which leads to a restart.
                if (!StopLis)
                {
                    AddMsg("[侦听线程出错]" + ex.Message);
                    // Builds a new listener and a new thread; this thread then returns from
                    // StartListen and ends.
                    RestartListen();
                }
                else
                {
                    // Already stopping. Calling CloseListen again repeats the flag and a
                    // null-conditional Stop on the already nulled listener.
                    CloseListen();
                }
            }
        }

        //接收数据
        static void Receive(Object objIndex)
        {
            // objIndex is the slot index queued by StartListen, boxed as an object.
            int UnitIndex = Convert.ToInt32(objIndex);
            // Count of empty polls in a row; reset to zero whenever data arrives.
            int ReadEmpty = 0;

            try
            {
                // Ends on a requested stop, on a socket no longer marked Connected, or after 10000
                // empty polls in a row. Socket.Connected reflects the last I/O, and a closed peer
                // leaves Available at 0, so a dropped client is usually noticed through the
                // ReadEmpty limit after about ten seconds or more of silence, given the 1 ms
                // sleeps.
                while (UnitArray[UnitIndex].Connected && (!StopLis) && ReadEmpty < 10000)
                {
                    // Only reads when bytes are already buffered, so the Receive call below
                    // returns at once.
                    if (UnitArray[UnitIndex].Available > 0)
                    {
                        // Taken once per chunk of data; it covers the command run and the error
                        // reply, so both see the shared scratch state of this command only.
                        lock (ExecLock)
                        {
                        try
                        {
                            ReadEmpty = 0;
                            // The buffer is sized to what is buffered right now, and everything
                            // read in this one call is passed on as a single command string.
                            Ack_Byte = new byte[UnitArray[UnitIndex].Available];
                            UnitArray[UnitIndex].Receive(Ack_Byte);
                            // Encoding.ASCII decodes any byte above 127 as '?', so non-ASCII input
                            // cannot match any command word or prefix.
                            Ack_Str = Encoding.ASCII.GetString(Ack_Byte);

                            // Tested before CR and LF are removed. A lone CR is skipped, while a
                            // bare CRLF passes, becomes an empty string and reaches Execute's
                            // default branch, where TE[0] is empty and the reply is E1.
                            if (Ack_Str.Length > 1)
                            {
                                // Every CR and LF is removed, not only a trailing one, so
                                // CRLF-terminated and unterminated commands look the same to
                                // Execute.
                                Ack_Str = Ack_Str.Replace("\r", "");
                                Ack_Str = Ack_Str.Replace("\n", "");
                                // Replies are written from inside Execute through this same
                                // socket, while ExecLock is still held.
                                Execute(Ack_Str, UnitArray[UnitIndex]);  //執行命令
                            }
                        }
                        catch (Exception ex)
                        {
                            // Execute signals protocol errors by throwing ArgumentException with
                            // the reply code as its message; only the six codes listed here are
                            // sent back to the client as the reply.
                            string msg = ex.Message;
                            // Any other exception, such as a FormatException from a non-numeric
                            // field, an OverflowException from a value too large for its type or
                            // an ArgumentOutOfRangeException from Substring on a short token, is
                            // only logged, so the client gets no reply for that command.
                            if (msg == "E0" || msg == "E1" || msg == "E2" || msg == "E4" || msg == "E5" || msg == "E6") Write_Data(ex.Message, UnitArray[UnitIndex]);
                            else AddMsg(ex.ToString());
                        }
                        }
                    }
                    else
                    {
                        // Nothing buffered: count the empty poll and yield for about a
                        // millisecond; 10000 of these in a row end the connection.
                        ReadEmpty++;
                        Thread.Sleep(1);
                    }
                }

                // Reached on a normal end of the loop: a requested stop, a disconnected socket or
                // the idle limit.
                AddMsg(objIndex + "号Socket连接断开");

            }
            catch (Exception ex)
            {
                // Errors outside the inner try also end the connection, for example a Send that
                // fails while writing an error reply from the inner catch.
                AddMsg(ex.Message);
            }

            // Runs after the loop ends or after the outer catch. Nulling the slot is what lets the
            // non-loopback accept loop reuse it.
            UnitArray[UnitIndex]?.Close();
            UnitArray[UnitIndex]?.Dispose();
            UnitArray[UnitIndex] = null;
        }

        /// <summary>
        /// //侦听进程异常情况下，重新启动侦听
        /// </summary>
        private static void RestartListen()
        {
            // Called only from StartListen's catch while StopLis is false. Open connections and
            // their Receive workers are left running and keep their slots.
            AddMsg("[关闭侦听网络连接]");

            if (sckLis != null)
            {
                // Stopping releases the port so the new listener below can bind the same address
                // and port again.
                sckLis.Stop();  //关闭TCP侦听
                sckLis = null;
            }

            AddMsg("商户侦听线程已关闭.将重新启动 ...");

            // Same address and port as before. StopLis is still false, so the new thread's
            // do-while runs.
            sckLis = new TcpListener(IPAdd, Port);      //创建一个新的TCP侦听
            LisThread = new Thread(new ThreadStart(StartListen)) { Name = "侦听进程" };
            // The calling listener thread returns right after this, so one listener thread stays
            // active.
            LisThread.Start();                          //启动侦听线程
        }

        /// <summary>
        /// 关闭侦听线程
        /// </summary>
        public static void CloseListen()
        {
            // Set first so that the listener thread's catch and every Receive loop see a requested
            // stop rather than a failure.
            StopLis = true;
            // Stopping the listener makes a blocked AcceptSocket throw. Open client sockets are
            // closed by their own Receive workers when they next check StopLis.
            sckLis?.Stop();
            sckLis = null;
        }

        /// <summary>
        /// 執行命令
        /// </summary>
        /// <param name="Ack_Str">命令列</param>
        /// <param name="Socket"></param>
        static void Execute(string Ack_Str, Socket Socket)
        {
            // Any exception, including the E-code ArgumentExceptions, leaves Execute unchanged and
            // reaches Receive, which decides whether it becomes a reply. Execute itself writes
            // only success and value replies.
            try
            {
                // Kept in the shared StrTemp; the caller's ExecLock keeps it from being
                // overwritten by another connection mid-command.
                StrTemp = Ack_Str;
                AddMsg("ReadTCP:" + StrTemp);
                // Four status queries are matched on the whole string before any splitting, so
                // they must arrive with nothing else. ER with a trailing space goes to the default
                // branch, splits into ER and an empty token, and is answered E1.
                switch (StrTemp)
                {
                    // Answers OK and changes nothing.
                    case "ER": Write_Data("OK", Socket); break;
                    // Answers with the fixed text 52.
                    case "?K": Write_Data("52", Socket); break;
                    // Answers 000 when PLCRun is true and 122 otherwise.
                    case "?E": Write_Data((PLC.Data.PLC.PLCRun ? "000" : "122"), Socket); break; //PLC Run狀態
                    // Runing is converted to an integer and sent as its absolute value.
                    case "?M": Write_Data(Math.Abs(Convert.ToInt32(PLC.Data.PLC.Runing)).ToString(), Socket); break; //PLC模式
                    default:
                        // Collapses each pair of spaces into one in a single pass. Three spaces
                        // become two, which Split then turns into an empty token, so the token
                        // count checks below may fail.
                        StrTemp = StrTemp.Replace("  ", " ");
                        // Split with no arguments splits on any whitespace character, so tabs also
                        // separate tokens.
                        TE = StrTemp.Split();
                        if (TE.Length < 1) throw new ArgumentException("E1");

                        // TE[0] selects the command; unknown command words fall to the default
                        // case at the end and are answered E1.
                        switch (TE[0])
                        {
                            // ST sets one R, HR, X or Y position, or the Out flag of one T or CT
                            // entry, to true. It takes exactly one address token.
                            case "ST":
                                if (TE.Length != 2) throw new ArgumentException("E1");
                                // MR addresses are MR followed by three digits and two digits, for
                                // example MR01203. The MR and LR tests come first so those
                                // prefixes are not taken by the later branches.
                                if (TE[1].StartsWith("MR"))
                                {
                                    // MR01203: Substring(2,3) is 012 and Substring(5,2) is 03,
                                    // giving 12 + 3/100 = 12.03. A token shorter than seven
                                    // characters throws from Substring and gets no reply.
                                    ADDR.Addr = Convert.ToInt32(TE[1].Substring(2, 3)) + (Convert.ToInt32(TE[1].Substring(5, 2)) / 100.0d);
                                    // ADDR.CH is checked against WR's length before R is indexed,
                                    // and E0 is the reply when it is too large.
                                    if (ADDR.CH >= PLC.Data.PLC.WR.Length) throw new ArgumentException("E0");
                                    // R is indexed directly by the number formed from the two
                                    // digit groups.
                                    PLC.Data.PLC.R[ADDR.Addr] = true;
                                    // OK confirms the write.
                                    Write_Data("OK", Socket);
                                }
                                else if (TE[1].StartsWith("LR"))
                                {
                                    // LR uses the same layout as MR: LR02515 gives 25 + 15/100 =
                                    // 25.15.
                                    ADDR.Addr = Convert.ToInt32(TE[1].Substring(2, 3)) + (Convert.ToInt32(TE[1].Substring(5, 2)) / 100.0d);
                                    // Here the bound is WHR's length, and HR is the array written.
                                    if (ADDR.CH >= PLC.Data.PLC.WHR.Length) throw new ArgumentException("E0");
                                    PLC.Data.PLC.HR[ADDR.Addr] = true;
                                    Write_Data("OK", Socket);
                                }
                                else if (TE[1].StartsWith("R") || int.TryParse(TE[1].Substring(0, 1), out _))
                                {
                                    // Both R01203 and a bare 01203 are accepted here; a leading
                                    // digit means there is no prefix letter to skip.
                                    if (int.TryParse(TE[1].Substring(0, 1), out _))
                                    {
                                        // 01203: Substring(0,3) is 012 and Substring(3,2) is 03,
                                        // giving 12.03.
                                        ADDR.Addr = Convert.ToInt32(TE[1].Substring(0, 3)) + (Convert.ToInt32(TE[1].Substring(3, 2)) / 100.0d);
                                    }
                                    else
                                    {
                                        // R01203: the R is skipped and the same three-plus-two
                                        // split gives 12.03.
                                        ADDR.Addr = Convert.ToInt32(TE[1].Substring(1, 3)) + (Convert.ToInt32(TE[1].Substring(4, 2)) / 100.0d);
                                    }

                                    // These addresses span two arrays: values of ADDR.CH below
                                    // WX's length go to X, and the next WY-length values go to Y;
                                    // anything beyond both is answered E0.
                                    if (ADDR.CH < PLC.Data.PLC.WX.Length)
                                    {
                                        // Rebuilt from ADDR.CH and ADDR.No before indexing X.
                                        ADDR.Addr = ADDR.CH + (ADDR.No / 100.0d);
                                        PLC.Data.PLC.X[ADDR.Addr] = true;
                                        Write_Data("OK", Socket);
                                    }
                                    else if ((ADDR.CH >= PLC.Data.PLC.WX.Length & ADDR.CH < (PLC.Data.PLC.WX.Length + PLC.Data.PLC.WY.Length)))
                                    {
                                        // Y is counted from zero, so WX's length is subtracted. If
                                        // WX.Length were 10, R01203 gives ADDR.CH 12, which is not
                                        // below 10, so Y is set at 12 - 10 + 0.03 = 2.03.
                                        ADDR.Addr = ADDR.CH - PLC.Data.PLC.WX.Length + (ADDR.No / 100.0d);
                                        // Same write to Y that the X branch makes to X.
                                        PLC.Data.PLC.Y[ADDR.Addr] = true;
                                        Write_Data("OK", Socket);
                                    }
                                    else throw new ArgumentException("E0");
                                }
                                else if (TE[1].StartsWith("T"))
                                {
                                    // T0005: Substring(1,4) is 0005, so index 5. The token needs
                                    // at least five characters, or Substring throws and the client
                                    // gets no reply.
                                    ADDR.Addr = Convert.ToUInt32(TE[1].Substring(1, 4));
                                    // E0 for an index at or beyond T's length.
                                    if (ADDR.Addr >= PLC.Data.PLC.T.Length) throw new ArgumentException("E0");
                                    // Sets the Out flag of the T entry directly.
                                    PLC.Data.PLC.T[(int)ADDR.Addr].Out = true;
                                    Write_Data("OK", Socket);
                                }
                                else if (TE[1].StartsWith("C"))
                                {
                                    // C addresses use the same four-digit layout as T, so C0005 is
                                    // CT index 5.
                                    ADDR.Addr = Convert.ToUInt32(TE[1].Substring(1, 4));
                                    if (ADDR.Addr >= PLC.Data.PLC.CT.Length) throw new ArgumentException("E0");
                                    // Sets the Out flag of the CT entry.
                                    PLC.Data.PLC.CT[(int)ADDR.Addr].Out = true;
                                    Write_Data("OK", Socket);
                                }
                                else throw new ArgumentException("E1");

                                break;
                            // RS mirrors ST: the same address forms are cleared to false. RS also
                            // accepts a B prefix, which writes into L.
                            case "RS":
                                // Exactly one address token, as in ST.
                                if (TE.Length != 2) throw new ArgumentException("E1");
                                if (TE[1].StartsWith("MR"))
                                {
                                    // Same MR parse as ST: MR00407 gives 4.07.
                                    ADDR.Addr = Convert.ToInt32(TE[1].Substring(2, 3)) + (Convert.ToInt32(TE[1].Substring(5, 2)) / 100.0d);
                                    if (ADDR.CH >= PLC.Data.PLC.WR.Length) throw new ArgumentException("E0");
                                    // Clears the R position.
                                    PLC.Data.PLC.R[ADDR.Addr] = false;
                                    Write_Data("OK", Socket);
                                }
                                else if (TE[1].StartsWith("LR"))
                                {
                                    // LR parse as in ST: LR01000 gives 10.00.
                                    ADDR.Addr = Convert.ToInt32(TE[1].Substring(2, 3)) + (Convert.ToInt32(TE[1].Substring(5, 2)) / 100.0d);
                                    if (ADDR.CH >= PLC.Data.PLC.WR.Length) throw new ArgumentException("E0");
                                    // Clears the HR position.
                                    PLC.Data.PLC.HR[ADDR.Addr] = false;
                                    Write_Data("OK", Socket);
                                }
                                else if (TE[1].StartsWith("R") || int.TryParse(TE[1].Substring(0, 1), out _))
                                {
                                    // A leading digit means no prefix letter to skip; otherwise
                                    // the R is skipped.
                                    if (int.TryParse(TE[1].Substring(0, 1), out _))
                                    {
                                        // 04511 gives 45 + 11/100 = 45.11.
                                        ADDR.Addr = Convert.ToInt32(TE[1].Substring(0, 3)) + (Convert.ToInt32(TE[1].Substring(3, 2)) / 100.0d);
                                    }
                                    else
                                    {
                                        ADDR.Addr = Convert.ToInt32(TE[1].Substring(1, 3)) + (Convert.ToInt32(TE[1].Substring(4, 2)) / 100.0d);
                                    }

                                    // The same X and Y split as ST, decided by ADDR.CH.
                                    if (ADDR.CH < PLC.Data.PLC.WX.Length)
                                    {
                                        ADDR.Addr = ADDR.CH + (ADDR.No / 100.0d);
                                        // Clears the X position.
                                        PLC.Data.PLC.X[ADDR.Addr] = false;
                                        Write_Data("OK", Socket);
                                    }
                                    else if ((ADDR.CH >= PLC.Data.PLC.WX.Length & ADDR.CH < (PLC.Data.PLC.WX.Length + PLC.Data.PLC.WY.Length)))
                                    {
                                        // Shifted down by WX's length to index Y.
                                        ADDR.Addr = ADDR.CH - PLC.Data.PLC.WX.Length + (ADDR.No / 100.0d);
                                        // Clears the Y position.
                                        PLC.Data.PLC.Y[ADDR.Addr] = false;
                                        Write_Data("OK", Socket);
                                    }
                                    else throw new ArgumentException("E0");
                                }
                                else if (TE[1].StartsWith("T"))
                                {
                                    // Index from the four digits after T, as in ST.
                                    ADDR.Addr = Convert.ToUInt32(TE[1].Substring(1, 4));
                                    if (ADDR.Addr >= PLC.Data.PLC.T.Length) throw new ArgumentException("E0");
                                    // Clears the Out flag of the T entry.
                                    PLC.Data.PLC.T[(int)ADDR.Addr].Out = false;
                                    Write_Data("OK", Socket);
                                }
                                else if (TE[1].StartsWith("C"))
                                {
                                    ADDR.Addr = Convert.ToUInt32(TE[1].Substring(1, 4));
                                    if (ADDR.Addr >= PLC.Data.PLC.CT.Length) throw new ArgumentException("E0");
                                    // Clears the Out flag of the CT entry.
                                    PLC.Data.PLC.CT[(int)ADDR.Addr].Out = false;
                                    Write_Data("OK", Socket);
                                }
                                else if (TE[1].StartsWith("B"))
                                {
                                    // B01203 gives 12.03 with the same three-plus-two split as
                                    // R01203; ADDR.CH is checked against WL's length and L is
                                    // cleared.
                                    ADDR.Addr = Convert.ToInt32(TE[1].Substring(1, 3)) + (Convert.ToInt32(TE[1].Substring(4, 2)) / 100.0d);
                                    if (ADDR.CH >= PLC.Data.PLC.WL.Length) throw new ArgumentException("E0");
                                    PLC.Data.PLC.L[ADDR.Addr] = false;
                                    Write_Data("OK", Socket);
                                }
                                else throw new ArgumentException("E1");

                                break;
                            // STS sets Count consecutive positions or Out flags to true. It needs
                            // an address token and a count from 1 to 16.
                            case "STS":
                                // Exactly three tokens: STS, the address and the count.
                                if (TE.Length != 3) throw new ArgumentException("E1");
                                if (TE[1].StartsWith("MR"))
                                {
                                    ADDR.Addr = Convert.ToInt32(TE[1].Substring(2, 3)) + (Convert.ToInt32(TE[1].Substring(5, 2)) / 100.0d);
                                    // A non-numeric count throws a FormatException here, which
                                    // Receive only logs without replying.
                                    Count = Convert.ToUInt32(TE[2]);
                                    // Counts of 0 or of 17 and more are answered E1 before the
                                    // address bound check.
                                    if (Count < 1 || Count > 16) throw new ArgumentException("E1");
                                    if (ADDR.CH >= PLC.Data.PLC.WR.Length) throw new ArgumentException("E0");

                                    // Each pass writes the current address and then moves ADDR on
                                    // to the next position.
                                    for (int MRi = 0; MRi < Count; MRi++)
                                    {
                                        PLC.Data.PLC.R[ADDR.Addr] = true;
                                        // Next address: ADDR.No plus one, over 100, added to
                                        // ADDR.CH, so 12.03 is followed by 12.04. What ADDR.CH and
                                        // ADDR.No read back after ADDR.No reaches its largest
                                        // value is decided by ADDR's own type.
                                        ADDR.Addr = ADDR.CH + ((ADDR.No + 1) / 100.0d);
                                    }
                                    // One OK for the whole run.
                                    Write_Data("OK", Socket);
                                }
                                else if (TE[1].StartsWith("LR"))
                                {
                                    // LR run with the same parse: LR00210 gives 2.10.
                                    ADDR.Addr = Convert.ToInt32(TE[1].Substring(2, 3)) + (Convert.ToInt32(TE[1].Substring(5, 2)) / 100.0d);
                                    Count = Convert.ToUInt32(TE[2]);
                                    // Same 1 to 16 count rule, written with a non-short-circuit |;
                                    // both sides are always evaluated but the result is the same.
                                    if (Count < 1 | Count > 16) throw new ArgumentException("E1");
                                    if (ADDR.CH >= PLC.Data.PLC.WHR.Length) throw new ArgumentException("E0");

                                    for (int LRi = 0; LRi < Count; LRi++)
                                    {
                                        // Same stepping over HR as the MR run over R.
                                        PLC.Data.PLC.HR[ADDR.Addr] = true;
                                        ADDR.Addr = ADDR.CH + ((ADDR.No + 1) / 100.0d);
                                    }
                                    Write_Data("OK", Socket);
                                }
                                else if (TE[1].StartsWith("R") || int.TryParse(TE[1].Substring(0, 1), out _))
                                {
                                    // Both R forms again; after parsing, ADDR holds the start in
                                    // the combined X and Y numbering.
                                    if (int.TryParse(TE[1].Substring(0, 1), out _))
                                    {
                                        ADDR.Addr = Convert.ToInt32(TE[1].Substring(0, 3)) + (Convert.ToInt32(TE[1].Substring(3, 2)) / 100.0d);
                                    }
                                    else
                                    {
                                        ADDR.Addr = Convert.ToInt32(TE[1].Substring(1, 3)) + (Convert.ToInt32(TE[1].Substring(4, 2)) / 100.0d);
                                    }

                                    // The count is parsed after the address; a bad count token
                                    // throws before any position is written.
                                    Count = Convert.ToUInt32(TE[2]);
                                    if (Count < 1 | Count > 16) throw new ArgumentException("E1");
                                    // The whole run uses the array chosen by the start address.
                                    if (ADDR.CH < PLC.Data.PLC.WX.Length)
                                    {
                                        for (int RXi = 0; RXi < Count; RXi++)
                                        {
                                            // STS R01203 3, with 12 below WX's length, sets X at
                                            // 12.03, 12.04 and 12.05.
                                            PLC.Data.PLC.X[ADDR.Addr] = true;
                                            ADDR.Addr = ADDR.CH + ((ADDR.No + 1) / 100.0d);
                                        }
                                        Write_Data("OK", Socket);
                                    }
                                    else if ((ADDR.CH >= PLC.Data.PLC.WX.Length & ADDR.CH < (PLC.Data.PLC.WX.Length + PLC.Data.PLC.WY.Length)))
                                    {
                                        // Shifts the start into Y numbering once, before the loop;
                                        // the loop then steps from the shifted address.
                                        ADDR.Addr -= PLC.Data.PLC.WX.Length;
                                        for (int RYi = 0; RYi < Count; RYi++)
                                        {
                                            // Each pass writes Y and then steps with the same rule
                                            // as the X loop.
                                            PLC.Data.PLC.Y[ADDR.Addr] = true;
                                            ADDR.Addr = ADDR.CH + ((ADDR.No + 1) / 100.0d);
                                        }
                                        Write_Data("OK", Socket);
                                    }
                                    else throw new ArgumentException("E0");
                                }
                                else if (TE[1].StartsWith("T"))
                                {
                                    // T runs use plain integer indexes: STS T0005 3 sets Out on
                                    // T[5], T[6] and T[7].
                                    ADDR.Addr = Convert.ToUInt32(TE[1].Substring(1, 4));
                                    Count = Convert.ToUInt32(TE[2]);
                                    if (Count < 1 | Count > 16) throw new ArgumentException("E1");
                                    // If the run reaches past the end of T, the loop throws
                                    // IndexOutOfRangeException partway, after the earlier entries
                                    // are already set, and Receive logs it without replying.
                                    if (ADDR.Addr >= PLC.Data.PLC.T.Length) throw new ArgumentException("E0");
                                    for (int TOi = 0; TOi < Count; TOi++)
                                    {
                                        // The index is the start plus the loop counter; there is
                                        // no address stepping through ADDR here.
                                        PLC.Data.PLC.T[(int)(ADDR.Addr + TOi)].Out = true;
                                    }

                                    Write_Data("OK", Socket);
                                }
                                else if (TE[1].StartsWith("C"))
                                {
                                    // C runs use the same layout and count rule as T runs.
                                    ADDR.Addr = Convert.ToUInt32(TE[1].Substring(1, 4));
                                    Count = Convert.ToUInt32(TE[2]);
                                    if (Count < 1 | Count > 16) throw new ArgumentException("E1");
                                    if (ADDR.Addr >= PLC.Data.PLC.CT.Length) throw new ArgumentException("E0");
                                    for (int TOi = 0; TOi < Count; TOi++)
                                    {
                                        // STS C0010 2 sets Out on CT[10] and CT[11].
                                        PLC.Data.PLC.CT[(int)(ADDR.Addr + TOi)].Out = true;
                                    }
                                    Write_Data("OK", Socket);
                                }
                                else throw new ArgumentException("E1");

                                break;
                            // RSS mirrors STS, clearing the same runs to false with the same 1 to
                            // 16 count rule.
                            case "RSS":
                                // Exactly three tokens, as in STS.
                                if (TE.Length != 3) throw new ArgumentException("E1");
                                if (TE[1].StartsWith("MR"))
                                {
                                    // MR run start, parsed as in STS.
                                    ADDR.Addr = Convert.ToInt32(TE[1].Substring(2, 3)) + (Convert.ToInt32(TE[1].Substring(5, 2)) / 100.0d);
                                    Count = Convert.ToUInt32(TE[2]);
                                    if (Count < 1 | Count > 16) throw new ArgumentException("E1");
                                    if (ADDR.CH >= PLC.Data.PLC.WR.Length) throw new ArgumentException("E0");
                                    for (int RRi = 0; RRi < Count; RRi++)
                                    {
                                        // Clears the position and steps on, as STS does.
                                        PLC.Data.PLC.R[ADDR.Addr] = false;
                                        ADDR.Addr = ADDR.CH + ((ADDR.No + 1) / 100.0d);
                                    }
                                    Write_Data("OK", Socket);
                                }
                                else if (TE[1].StartsWith("LR"))
                                {
                                    // LR run start, parsed as in STS.
                                    ADDR.Addr = Convert.ToInt32(TE[1].Substring(2, 3)) + (Convert.ToInt32(TE[1].Substring(5, 2)) / 100.0d);
                                    Count = Convert.ToUInt32(TE[2]);
                                    if (Count < 1 | Count > 16) throw new ArgumentException("E1");
                                    if (ADDR.CH >= PLC.Data.PLC.WHR.Length) throw new ArgumentException("E0");
                                    for (int HRi = 0; HRi < Count; HRi++)
                                    {
                                        // Clears the HR run.
                                        PLC.Data.PLC.HR[ADDR.Addr] = false;
                                        ADDR.Addr = ADDR.CH + ((ADDR.No + 1) / 100.0d);
                                    }
                                    Write_Data("OK", Socket);
                                }
                                else if (TE[1].StartsWith("R") || int.TryParse(TE[1].Substring(0, 1), out _))
                                {
                                    // Prefix-less or R-prefixed start, as in STS.
                                    if (int.TryParse(TE[1].Substring(0, 1), out _))
                                    {
                                        ADDR.Addr = Convert.ToInt32(TE[1].Substring(0, 3)) + (Convert.ToInt32(TE[1].Substring(3, 2)) / 100.0d);
                                    }
                                    else
                                    {
                                        ADDR.Addr = Convert.ToInt32(TE[1].Substring(1, 3)) + (Convert.ToInt32(TE[1].Substring(4, 2)) / 100.0d);
                                    }

                                    Count = Convert.ToUInt32(TE[2]);
                                    if (Count < 1 | Count > 16) throw new ArgumentException("E1");
                                    if (ADDR.CH < PLC.Data.PLC.WX.Length)
                                    {
                                        for (int RXi = 0; RXi < Count; RXi++)
                                        {
                                            // RSS 01203 2, with 12 below WX's length, clears X at
                                            // 12.03 and 12.04.
                                            PLC.Data.PLC.X[ADDR.Addr] = false;
                                            ADDR.Addr = ADDR.CH + ((ADDR.No + 1) / 100.0d);
                                        }
                                        Write_Data("OK", Socket);
                                    }
                                    else if ((ADDR.CH >= PLC.Data.PLC.WX.Length & ADDR.CH < (PLC.Data.PLC.WX.Length + PLC.Data.PLC.WY.Length)))
                                    {
                                        // Shifted into Y numbering before the loop.
                                        ADDR.Addr -= PLC.Data.PLC.WX.Length;
                                        for (int RYi = 0; RYi < Count; RYi++)
                                        {
                                            // Clears Y and steps on.
                                            PLC.Data.PLC.Y[ADDR.Addr] = false;
                                            ADDR.Addr = ADDR.CH + ((ADDR.No + 1) / 100.0d);
                                        }
                                        Write_Data("OK", Socket);
                                    }
                                    else throw new ArgumentException("E0");
                                }
                                else if (TE[1].StartsWith("T"))
                                {
                                    // RSS T0010 2 clears Out on T[10] and T[11].
                                    ADDR.Addr = Convert.ToUInt32(TE[1].Substring(1, 4));
                                    Count = Convert.ToUInt32(TE[2]);
                                    if (Count < 1 | Count > 16) throw new ArgumentException("E1");
                                    if (ADDR.Addr >= PLC.Data.PLC.T.Length) throw new ArgumentException("E0");
                                    for (int TOi = 0; TOi < Count; TOi++)
                                    {
                                        // Index is the start plus the loop counter.
                                        PLC.Data.PLC.T[(int)(ADDR.Addr + TOi)].Out = false;
                                    }

                                    Write_Data("OK", Socket);
                                }
                                else if (TE[1].StartsWith("C"))
                                {
                                    ADDR.Addr = Convert.ToUInt32(TE[1].Substring(1, 4));
                                    Count = Convert.ToUInt32(TE[2]);
                                    if (Count < 1 | Count > 16) throw new ArgumentException("E1");
                                    if (ADDR.Addr >= PLC.Data.PLC.CT.Length) throw new ArgumentException("E0");
                                    for (int TOi = 0; TOi < Count; TOi++)
                                    {
                                        // Clears Out on CT entries in order from the start index.
                                        PLC.Data.PLC.CT[(int)(ADDR.Addr + TOi)].Out = false;
                                    }
                                    Write_Data("OK", Socket);
                                }
                                else throw new ArgumentException("E1");

                                break;
                            // RD reads one item and replies with one value. With a .U, .S, .D, .L
                            // or .H suffix it reads a multi-position value as a number; without
                            // one it reads a single position or a T or CT record.
                            case "RD":
                                // Exactly one address token; anything else is answered E1.
                                if (TE.Length == 2)
                                {
                                    // The suffix is found with Contains, and these suffix checks
                                    // run before the plain single-position branches at the end of
                                    // RD.
                                    if (TE[1].Contains(".U"))
                                    {
                                        // For MR and LR the suffix is left in place; the fixed
                                        // Substring positions ignore it, so MR01203.U still parses
                                        // as 12.03.
                                        if (TE[1].StartsWith("MR"))
                                        {
                                            // MR word start: MR00500.U gives 5.00.
                                            ADDR.Addr = Convert.ToInt32(TE[1].Substring(2, 3)) + (Convert.ToInt32(TE[1].Substring(5, 2)) / 100.0d);
                                            if (ADDR.CH >= PLC.Data.PLC.WR.Length) throw new ArgumentException("E0");
                                            // This Count is a new local int, not the static field.
                                            for (int Count = 0; Count < 16; Count++)
                                            {
                                                // Copies 16 positions at offsets .00 to .15 from the
                                                // start into Bit16; from 12.03 the last one is 12.03
                                                // + 0.15 = 12.18, and how R resolves that value is
                                                // up to R's indexer.
                                                Bit16[Count] = PLC.Data.PLC.R[ADDR.Addr + (Count / 100.0d)];
                                            }

                                            // D5 pads with zeros to at least five digits, so 42 is
                                            // sent as 00042.
                                            Write_Data(string.Format("{0:D5}", Bit16.U.FixedElementField), Socket);
                                        }
                                        else if (TE[1].StartsWith("LR"))
                                        {
                                            // LR word start, same parse as MR.
                                            ADDR.Addr = Convert.ToInt32(TE[1].Substring(2, 3)) + (Convert.ToInt32(TE[1].Substring(5, 2)) / 100.0d);
                                            if (ADDR.CH >= PLC.Data.PLC.WR.Length) throw new ArgumentException("E0");
                                            for (int Count = 0; Count < 16; Count++)
                                            {
                                                // Same 16-position copy, taken from HR.
                                                Bit16[Count] = PLC.Data.PLC.HR[ADDR.Addr + (Count / 100.0d)];
                                            }

                                            Write_Data(string.Format("{0:D5}", Bit16.U.FixedElementField), Socket);
                                        }
                                        else if (TE[1].StartsWith("R") || int.TryParse(TE[1].Substring(0, 1), out _))
                                        {
                                            // The suffix is removed before the R forms are parsed,
                                            // although the fixed positions would ignore it.
                                            TE[1] = TE[1].Replace(".U", "");

                                            // Leading digit: no prefix letter to skip.
                                            if (int.TryParse(TE[1].Substring(0, 1), out _))
                                            {
                                                ADDR.Addr = Convert.ToInt32(TE[1].Substring(0, 3)) + (Convert.ToInt32(TE[1].Substring(3, 2)) / 100.0d);
                                            }
                                            else
                                            {
                                                ADDR.Addr = Convert.ToInt32(TE[1].Substring(1, 3)) + (Convert.ToInt32(TE[1].Substring(4, 2)) / 100.0d);
                                            }

                                            // The start address picks X or Y, and all 16 positions
                                            // are read from that array.
                                            if (ADDR.CH < PLC.Data.PLC.WX.Length)
                                            {
                                                for (int Count = 0; Count <= 15; Count++)   //要送16個字元
                                                {
                                                    // Reads X at the start plus i/100 for i from 0 to
                                                    // 15.
                                                    Bit16[Count] = PLC.Data.PLC.X[ADDR.Addr + (Count / 100.0d)];
                                                }

                                                Write_Data(string.Format("{0:D5}", Bit16.U.FixedElementField), Socket);
                                            }
                                            else if ((ADDR.CH >= PLC.Data.PLC.WX.Length & ADDR.CH < (PLC.Data.PLC.WX.Length + PLC.Data.PLC.WY.Length)))
                                            {
                                                for (int Count = 0; Count <= 15; Count++)
                                                {
                                                    // Same read from Y, with WX's length subtracted from
                                                    // the start address itself.
                                                    Bit16[Count] = PLC.Data.PLC.Y[ADDR.Addr - PLC.Data.PLC.WX.Length + (Count / 100.0d)];
                                                }

                                                Write_Data(string.Format("{0:D5}", Bit16.U.FixedElementField), Socket);
                                            }
                                            else throw new ArgumentException("E0");
                                        }
                                        else if (TE[1].StartsWith("DM"))
                                        {
                                            // DM00100.U: Substring(2, Length - 4) drops DM and the
                                            // two-character suffix, leaving 00100, so index 100;
                                            // DM100.U gives 100 as well.
                                            ADDR.Addr = Convert.ToUInt32(TE[1].Substring(2, TE[1].Length - 4));
                                            // E0 when the index is at or beyond DT's length.
                                            if (ADDR.Addr >= PLC.Data.PLC.DT.Length) throw new ArgumentException("E0");
                                            // DM values come straight from DT's U field, with no
                                            // position copying.
                                            Write_Data(string.Format("{0:D5}", PLC.Data.PLC.DT[(int)ADDR.Addr].U), Socket);
                                        }
                                        else throw new ArgumentException("E1");
                                    }
                                    else if (TE[1].Contains(".S"))
                                    {
                                        // .S uses the same sources as .U and replies with the S
                                        // field.
                                        if (TE[1].StartsWith("MR"))
                                        {
                                            ADDR.Addr = Convert.ToInt32(TE[1].Substring(2, 3)) + (Convert.ToInt32(TE[1].Substring(5, 2)) / 100.0d);
                                            if (ADDR.CH >= PLC.Data.PLC.WR.Length) throw new ArgumentException("E0");
                                            for (int Count = 0; Count < 16; Count++)
                                            {
                                                Bit16[Count] = PLC.Data.PLC.R[ADDR.Addr + (Count / 100.0d)];
                                            }

                                            // D6 on a negative value keeps the minus sign and pads
                                            // the digits, so -5 becomes -000005.
                                            Write_Data(string.Format("{0:D6}", Bit16.S.FixedElementField), Socket);
                                        }
                                        else if (TE[1].StartsWith("LR"))
                                        {
                                            ADDR.Addr = Convert.ToInt32(TE[1].Substring(2, 3)) + (Convert.ToInt32(TE[1].Substring(5, 2)) / 100.0d);
                                            if (ADDR.CH >= PLC.Data.PLC.WR.Length) throw new ArgumentException("E0");
                                            for (int Count = 0; Count < 16; Count++)
                                            {
                                                Bit16[Count] = PLC.Data.PLC.HR[ADDR.Addr + (Count / 100.0d)];
                                            }

                                            Write_Data(string.Format("{0:D6}", Bit16.S.FixedElementField), Socket);
                                        }
                                        else if (TE[1].StartsWith("R") || int.TryParse(TE[1].Substring(0, 1), out _))
                                        {
                                            // Suffix removed before the R forms are parsed.
                                            TE[1] = TE[1].Replace(".S", "");

                                            if (int.TryParse(TE[1].Substring(0, 1), out _))
                                            {
                                                ADDR.Addr = Convert.ToInt32(TE[1].Substring(0, 3)) + (Convert.ToInt32(TE[1].Substring(3, 2)) / 100.0d);
                                            }
                                            else
                                            {
                                                ADDR.Addr = Convert.ToInt32(TE[1].Substring(1, 3)) + (Convert.ToInt32(TE[1].Substring(4, 2)) / 100.0d);
                                            }

                                            // Same X or Y choice by the start address.
                                            if (ADDR.CH < PLC.Data.PLC.WX.Length)
                                            {
                                                for (int Count = 0; Count <= 15; Count++)   //要送16個字元
                                                {
                                                    Bit16[Count] = PLC.Data.PLC.X[ADDR.Addr + (Count / 100.0d)];
                                                }

                                                Write_Data(string.Format("{0:D6}", Bit16.S.FixedElementField), Socket);
                                            }
                                            else if ((ADDR.CH >= PLC.Data.PLC.WX.Length & ADDR.CH < (PLC.Data.PLC.WX.Length + PLC.Data.PLC.WY.Length)))
                                            {
                                                for (int Count = 0; Count <= 15; Count++)
                                                {
                                                    Bit16[Count] = PLC.Data.PLC.Y[ADDR.Addr - PLC.Data.PLC.WX.Length + (Count / 100.0d)];
                                                }

                                                Write_Data(string.Format("{0:D6}", Bit16.S.FixedElementField), Socket);
                                            }
                                            else throw new ArgumentException("E0");
                                        }
                                        else if (TE[1].StartsWith("DM"))
                                        {
                                            ADDR.Addr = Convert.ToUInt32(TE[1].Substring(2, TE[1].Length - 4));
                                            if (ADDR.Addr >= PLC.Data.PLC.DT.Length) throw new ArgumentException("E0");
                                            // Reads DT's S field, formatted D6.
                                            Write_Data(string.Format("{0:D6}", PLC.Data.PLC.DT[(int)ADDR.Addr].S), Socket);
                                        }
                                        else throw new ArgumentException("E1");
                                    }
                                    else if (TE[1].Contains(".D"))
                                    {
                                        // .D copies 32 positions into Bit32 and replies with its D
                                        // field.
                                        if (TE[1].StartsWith("MR"))
                                        {
                                            ADDR.Addr = Convert.ToInt32(TE[1].Substring(2, 3)) + (Convert.ToInt32(TE[1].Substring(5, 2)) / 100.0d);
                                            if (ADDR.CH >= PLC.Data.PLC.WR.Length) throw new ArgumentException("E0");
                                            // Offsets run from .00 to .31 past the start address.
                                            for (int Count = 0; Count < 32; Count++)
                                            {
                                                Bit32[Count] = PLC.Data.PLC.R[ADDR.Addr + (Count / 100.0d)];
                                            }

                                            // D10 pads to ten digits, so 7 becomes 0000000007.
                                            Write_Data(string.Format("{0:D10}", Bit32.D.FixedElementField), Socket);
                                        }
                                        else if (TE[1].StartsWith("LR"))
                                        {
                                            ADDR.Addr = Convert.ToInt32(TE[1].Substring(2, 3)) + (Convert.ToInt32(TE[1].Substring(5, 2)) / 100.0d);
                                            if (ADDR.CH >= PLC.Data.PLC.WR.Length) throw new ArgumentException("E0");
                                            for (int Count = 0; Count < 32; Count++)
                                            {
                                                Bit32[Count] = PLC.Data.PLC.HR[ADDR.Addr + (Count / 100.0d)];
                                            }

                                            Write_Data(string.Format("{0:D10}", Bit32.D.FixedElementField), Socket);
                                        }
                                        else if (TE[1].StartsWith("R") || int.TryParse(TE[1].Substring(0, 1), out _))
                                        {
                                            // Suffix removed before parsing.
                                            TE[1] = TE[1].Replace(".D", "");

                                            if (int.TryParse(TE[1].Substring(0, 1), out _))
                                            {
                                                ADDR.Addr = Convert.ToInt32(TE[1].Substring(0, 3)) + (Convert.ToInt32(TE[1].Substring(3, 2)) / 100.0d);
                                            }
                                            else
                                            {
                                                ADDR.Addr = Convert.ToInt32(TE[1].Substring(1, 3)) + (Convert.ToInt32(TE[1].Substring(4, 2)) / 100.0d);
                                            }

                                            if (ADDR.CH < PLC.Data.PLC.WX.Length)
                                            {
                                                for (int Count = 0; Count < 32; Count++)
                                                {
                                                    // Reads 32 X positions from the start address.
                                                    Bit32[Count] = PLC.Data.PLC.X[ADDR.Addr + Count / 100.0d];
                                                }

                                                Write_Data(string.Format("{0:D10}", Bit32.D.FixedElementField), Socket);
                                            }
                                            else if ((ADDR.CH >= PLC.Data.PLC.WX.Length & ADDR.CH < (PLC.Data.PLC.WX.Length + PLC.Data.PLC.WY.Length)))
                                            {
                                                for (int Count = 0; Count < 32; Count++)
                                                {
                                                    // Reads 32 Y positions from the start minus WX's
                                                    // length.
                                                    Bit32[Count] = PLC.Data.PLC.Y[ADDR.Addr - PLC.Data.PLC.WX.Length + (Count / 100.0d)];
                                                }

                                                Write_Data(string.Format("{0:D10}", Bit32.D.FixedElementField), Socket);
                                            }
                                            else throw new ArgumentException("E0");
                                        }
                                        else if (TE[1].StartsWith("DM"))
                                        {
                                            // DM00100.D parses to index 100 in the same way as .U.
                                            ADDR.Addr = Convert.ToUInt32(TE[1].Substring(2, TE[1].Length - 4));
                                            if (ADDR.Addr >= PLC.Data.PLC.DT.Length) throw new ArgumentException("E0");
                                            // Reads DT's D field.
                                            Write_Data(string.Format("{0:D10}", PLC.Data.PLC.DT[(int)ADDR.Addr].D), Socket);
                                        }
                                        else throw new ArgumentException("E1");
                                    }
                                    else if (TE[1].Contains(".L"))
                                    {
                                        // .L copies the same 32 positions as .D but replies with
                                        // the L field, padded to eleven digits.
                                        if (TE[1].StartsWith("MR"))
                                        {
                                            ADDR.Addr = Convert.ToInt32(TE[1].Substring(2, 3)) + (Convert.ToInt32(TE[1].Substring(5, 2)) / 100.0d);
                                            if (ADDR.CH >= PLC.Data.PLC.WR.Length) throw new ArgumentException("E0");
                                            for (int Count = 0; Count < 32; Count++)
                                            {
                                                Bit32[Count] = PLC.Data.PLC.R[ADDR.Addr + (Count / 100.0d)];
                                            }

                                            // D11 formatting: 7 becomes 00000000007 and -7 becomes
                                            // -00000000007.
                                            Write_Data(string.Format("{0:D11}", Bit32.L.FixedElementField), Socket);
                                        }
                                        else if (TE[1].StartsWith("LR"))
                                        {
                                            ADDR.Addr = Convert.ToInt32(TE[1].Substring(2, 3)) + (Convert.ToInt32(TE[1].Substring(5, 2)) / 100.0d);
                                            if (ADDR.CH >= PLC.Data.PLC.WR.Length) throw new ArgumentException("E0");
                                            for (int Count = 0; Count < 32; Count++)
                                            {
                                                Bit32[Count] = PLC.Data.PLC.HR[ADDR.Addr + (Count / 100.0d)];
                                            }

                                            Write_Data(string.Format("{0:D11}", Bit32.L.FixedElementField), Socket);
                                        }
                                        else if (TE[1].StartsWith("R") || int.TryParse(TE[1].Substring(0, 1), out _))
                                        {
                                            // Suffix removed before parsing.
                                            TE[1] = TE[1].Replace(".L", "");

                                            if (int.TryParse(TE[1].Substring(0, 1), out _))
                                            {
                                                ADDR.Addr = Convert.ToInt32(TE[1].Substring(0, 3)) + (Convert.ToInt32(TE[1].Substring(3, 2)) / 100.0d);
                                            }
                                            else
                                            {
                                                ADDR.Addr = Convert.ToInt32(TE[1].Substring(1, 3)) + (Convert.ToInt32(TE[1].Substring(4, 2)) / 100.0d);
                                            }

                                            if (ADDR.CH < PLC.Data.PLC.WX.Length)
                                            {
                                                for (int Count = 0; Count < 32; Count++)
                                                {
                                                    Bit32[Count] = PLC.Data.PLC.X[ADDR.Addr + (Count / 100.0d)];
                                                }

                                                Write_Data(string.Format("{0:D11}", Bit32.L.FixedElementField), Socket);
                                            }
                                            else if ((ADDR.CH >= PLC.Data.PLC.WX.Length & ADDR.CH < (PLC.Data.PLC.WX.Length + PLC.Data.PLC.WY.Length)))
                                            {
                                                for (int Count = 0; Count < 32; Count++)
                                                {
                                                    Bit32[Count] = PLC.Data.PLC.Y[ADDR.Addr - PLC.Data.PLC.WX.Length + (Count / 100.0d)];
                                                }

                                                Write_Data(string.Format("{0:D11}", Bit32.L.FixedElementField), Socket);
                                            }
                                            else throw new ArgumentException("E0");
                                        }
                                        else if (TE[1].StartsWith("DM"))
                                        {
                                            ADDR.Addr = Convert.ToUInt32(TE[1].Substring(2, TE[1].Length - 4));
                                            if (ADDR.Addr >= PLC.Data.PLC.DT.Length) throw new ArgumentException("E0");
                                            // Reads DT's L field.
                                            Write_Data(string.Format("{0:D11}", PLC.Data.PLC.DT[(int)ADDR.Addr].L), Socket);
                                        }
                                        else throw new ArgumentException("E1");
                                    }
                                    else if (TE[1].Contains(".H"))
                                    {
                                        // .H copies 16 positions and replies with U in uppercase
                                        // hexadecimal of at least six digits, so 0x1A2B is sent as
                                        // 001A2B.
                                        if (TE[1].StartsWith("MR"))
                                        {
                                            ADDR.Addr = Convert.ToInt32(TE[1].Substring(2, 3)) + (Convert.ToInt32(TE[1].Substring(5, 2)) / 100.0d);
                                            if (ADDR.CH >= PLC.Data.PLC.WR.Length) throw new ArgumentException("E0");
                                            for (int Count = 0; Count < 16; Count++)
                                            {
                                                Bit16[Count] = PLC.Data.PLC.R[ADDR.Addr + (Count / 100.0d)];
                                            }

                                            Write_Data(Bit16.U.FixedElementField.ToString("X6"), Socket);
                                        }
                                        else if (TE[1].StartsWith("LR"))
                                        {
                                            ADDR.Addr = Convert.ToInt32(TE[1].Substring(2, 3)) + (Convert.ToInt32(TE[1].Substring(5, 2)) / 100.0d);
                                            if (ADDR.CH >= PLC.Data.PLC.WR.Length) throw new ArgumentException("E0");
                                            for (int Count = 0; Count < 16; Count++)
                                            {
                                                Bit16[Count] = PLC.Data.PLC.HR[ADDR.Addr + (Count / 100.0d)];
                                            }

                                            Write_Data(Bit16.U.FixedElementField.ToString("X6"), Socket);
                                        }
                                        else if (TE[1].StartsWith("R") || TE[1].StartsWith("x"))
                                        {
                                            // Suffix removed; this branch tests for a leading x
                                            // instead of a leading digit.
                                            TE[1] = TE[1].Replace(".H", "");
                                            if (TE[1].StartsWith("x"))
                                            {
                                                ADDR.Addr = Convert.ToInt32(TE[1].Substring(0, 3)) + (Convert.ToInt32(TE[1].Substring(3, 2)) / 100.0d);
                                            }
                                            else
                                            {
                                                ADDR.Addr = Convert.ToInt32(TE[1].Substring(1, 3)) + (Convert.ToInt32(TE[1].Substring(4, 2)) / 100.0d);
                                            }

                                            // Same X or Y choice by the start address.
                                            if (ADDR.CH < PLC.Data.PLC.WX.Length)
                                            {
                                                for (int Count = 0; Count <= 15; Count++)   //要送16個字元
                                                {
                                                    Bit16[Count] = PLC.Data.PLC.X[ADDR.Addr + (Count / 100.0d)];
                                                }

                                                Write_Data(Bit16.U.FixedElementField.ToString("X6"), Socket);
                                            }
                                            else if ((ADDR.CH >= PLC.Data.PLC.WX.Length & ADDR.CH < (PLC.Data.PLC.WX.Length + PLC.Data.PLC.WY.Length)))
                                            {
                                                for (int Count = 0; Count <= 15; Count++)
                                                {
                                                    Bit16[Count] = PLC.Data.PLC.Y[ADDR.Addr - PLC.Data.PLC.WX.Length + (Count / 100.0d)];
                                                }

                                                Write_Data(Bit16.U.FixedElementField.ToString("X6"), Socket);
                                            }
                                            else throw new ArgumentException("E0");
                                        }
                                        else if (TE[1].StartsWith("DM"))
                                        {
                                            ADDR.Addr = Convert.ToUInt32(TE[1].Substring(2, TE[1].Length - 4));
                                            if (ADDR.Addr >= PLC.Data.PLC.DT.Length) throw new ArgumentException("E0");
                                            // DT's U field as X6 hexadecimal.
                                            Write_Data((PLC.Data.PLC.DT[(int)ADDR.Addr].U).ToString("X6"), Socket);
                                        }
                                        else throw new ArgumentException("E1");
                                    }
                                    else if (TE[1].StartsWith("MR"))
                                    {
                                        // No suffix: MR reads one position and replies 0 or 1.
                                        ADDR.Addr = Convert.ToInt32(TE[1].Substring(2, 3)) + (Convert.ToInt32(TE[1].Substring(5, 2)) / 100.0d);
                                        if (ADDR.CH >= PLC.Data.PLC.WR.Length) throw new ArgumentException("E0");
                                        // Convert.ToInt32 turns the flag into 0 or 1 and Math.Abs
                                        // keeps the text free of a sign.
                                        Write_Data(Math.Abs(Convert.ToInt32(PLC.Data.PLC.R[ADDR.Addr])).ToString(), Socket);
                                    }
                                    else if (TE[1].StartsWith("LR"))
                                    {
                                        // LR single position, read from HR.
                                        ADDR.Addr = Convert.ToInt32(TE[1].Substring(2, 3)) + (Convert.ToInt32(TE[1].Substring(5, 2)) / 100.0d);
                                        if (ADDR.CH >= PLC.Data.PLC.WR.Length) throw new ArgumentException("E0");
                                        Write_Data(Math.Abs(Convert.ToInt32(PLC.Data.PLC.HR[ADDR.Addr])).ToString(), Socket);
                                    }
                                    else if (TE[1].StartsWith("R") || int.TryParse(TE[1].Substring(0, 1), out _))
                                    {
                                        // Prefix-less or R-prefixed single position.
                                        if (int.TryParse(TE[1].Substring(0, 1), out _))
                                        {
                                            ADDR.Addr = Convert.ToInt32(TE[1].Substring(0, 3)) + (Convert.ToInt32(TE[1].Substring(3, 2)) / 100.0d);
                                        }
                                        else
                                        {
                                            ADDR.Addr = Convert.ToInt32(TE[1].Substring(1, 3)) + (Convert.ToInt32(TE[1].Substring(4, 2)) / 100.0d);
                                        }

                                        if (ADDR.CH < PLC.Data.PLC.WX.Length)
                                        {
                                            // X position rebuilt from ADDR.CH and ADDR.No.
                                            ADDR.Addr = ADDR.CH + (ADDR.No / 100.0d);
                                            Write_Data(Math.Abs(Convert.ToInt32(PLC.Data.PLC.X[ADDR.Addr])).ToString(), Socket);
                                        }
                                        else if ((ADDR.CH >= PLC.Data.PLC.WX.Length & ADDR.CH < (PLC.Data.PLC.WX.Length + PLC.Data.PLC.WY.Length)))
                                        {
                                            // Y position after subtracting WX's length.
                                            ADDR.Addr = ADDR.CH - PLC.Data.PLC.WX.Length + (ADDR.No / 100.0d);
                                            Write_Data(Math.Abs(Convert.ToInt32(PLC.Data.PLC.Y[ADDR.Addr])).ToString(), Socket);
                                        }
                                        else throw new ArgumentException("E0");
                                    }
                                    else if (TE[1].StartsWith("T"))
                                    {
                                        // T0005 reads T[5]'s record.
                                        ADDR.Addr = Convert.ToUInt32(TE[1].Substring(1, 4));
                                        if (ADDR.Addr >= PLC.Data.PLC.T.Length) throw new ArgumentException("E0");
                                        // SV and EV are padded to ten digits each.
                                        SV = string.Format("{0:D10}", PLC.Data.PLC.T[(int)ADDR.Addr].SV);
                                        EV = string.Format("{0:D10}", PLC.Data.PLC.T[(int)ADDR.Addr].EV);
                                        // The reply is Out, SV and EV joined by commas: an entry
                                        // with Out set, SV 100 and EV 25 answers
                                        // 1,0000000100,0000000025.
                                        Write_Data((Math.Abs(Convert.ToInt32(PLC.Data.PLC.T[(int)ADDR.Addr].Out))) + "," + SV + "," + EV, Socket);
                                    }
                                    else if (TE[1].StartsWith("C"))
                                    {
                                        // C0005 reads CT[5]'s record.
                                        ADDR.Addr = Convert.ToUInt32(TE[1].Substring(1, 4));
                                        if (ADDR.Addr >= PLC.Data.PLC.CT.Length) throw new ArgumentException("E0");
                                        SV = string.Format("{0:D10}", PLC.Data.PLC.CT[(int)ADDR.Addr].SV);
                                        EV = string.Format("{0:D10}", PLC.Data.PLC.CT[(int)ADDR.Addr].EV);
                                        // CT record in the same comma format as T.
                                        Write_Data((Math.Abs(Convert.ToInt32(PLC.Data.PLC.CT[(int)ADDR.Addr].Out))) + "," + SV + "," + EV, Socket);
                                    }
                                    else throw new ArgumentException("E1");
                                }
                                else throw new ArgumentException("E1");
                                break;
                            // RDS reads Count consecutive items and joins their values with single
                            // spaces. It needs at least an address token and a count token.
                            case "RDS":
                                // With at least three tokens, the count in every branch below
                                // comes from TE[2].
                                if (TE.Length >= 3)
                                {
                                    if (TE[1].Contains(".U"))
                                    {
                                        if (TE[1].StartsWith("MR"))
                                        {
                                            // MR start, parsed with fixed positions as in RD.
                                            ADDR.Addr = Convert.ToInt32(TE[1].Substring(2, 3)) + (Convert.ToInt32(TE[1].Substring(5, 2)) / 100.0d);
                                            Count = (TE.Length == 2) ? 1 : Convert.ToUInt32(TE[2]);
                                            // Word reads allow 1 to 1000 items; the T and C record
                                            // reads further down allow 1 to 120.
                                            if (Count < 1 || Count > 1000) throw new ArgumentException("E1");
                                            if (ADDR.CH >= PLC.Data.PLC.WR.Length) throw new ArgumentException("E0");
                                            // Item MRi starts MRi whole units after the start: RDS
                                            // MR01000.U 3 reads 10.00 to 10.15, 11.00 to 11.15 and
                                            // 12.00 to 12.15.
                                            for (int MRi = 0; MRi < Count; MRi++)
                                            {
                                                for (int WRi = 0; WRi <= 15; WRi++)
                                                {
                                                    // Adding MRi moves the whole-number part; WRi/100
                                                    // selects the position within it.
                                                    Bit16[WRi] = PLC.Data.PLC.R[ADDR.Addr + MRi + (WRi / 100.0d)];
                                                }

                                                // The first item assigns Data and later items append
                                                // with a space, giving text such as 00001 00002
                                                // 00003.
                                                if (MRi == 0) Data = string.Format("{0:D5}", Bit16.U.FixedElementField);
                                                else Data = Data + " " + string.Format("{0:D5}", Bit16.U.FixedElementField);
                                            }

                                            // One reply line holds every item.
                                            Write_Data(Data, Socket);
                                        }
                                        else if (TE[1].StartsWith("LR"))
                                        {
                                            // LR start, same parse as MR.
                                            ADDR.Addr = Convert.ToInt32(TE[1].Substring(2, 3)) + (Convert.ToInt32(TE[1].Substring(5, 2)) / 100.0d);
                                            Count = Convert.ToUInt32(TE[2]);
                                            // Same 1 to 1000 limit.
                                            if (Count < 1 | Count > 1000) throw new ArgumentException("E1");
                                            if (ADDR.CH >= PLC.Data.PLC.WHR.Length) throw new ArgumentException("E0");
                                            for (int LRi = 0; LRi < Count; LRi++)
                                            {
                                                for (int WHRi = 0; WHRi <= 15; WHRi++)
                                                {
                                                    // Same per-item copy, taken from HR.
                                                    Bit16[WHRi] = PLC.Data.PLC.HR[ADDR.Addr + LRi + (WHRi / 100.0d)];
                                                }

                                                if (LRi == 0) Data = string.Format("{0:D5}", Bit16.U.FixedElementField);
                                                else Data = Data + " " + string.Format("{0:D5}", Bit16.U.FixedElementField);
                                            }

                                            Write_Data(Data, Socket);
                                        }
                                        else if (TE[1].StartsWith("R") || int.TryParse(TE[1].Substring(0, 1), out _))
                                        {
                                            // Suffix removed before the length-based parse below.
                                            TE[1] = TE[1].Replace(".U", "");

                                            // RDS parses R addresses by length rather than fixed
                                            // positions: the last two characters are the position
                                            // part and the rest is the whole-number part.
                                            if (int.TryParse(TE[1].Substring(0, 1), out _))
                                            {
                                                // 12003 gives Substring(0,3) = 120 and 03, so
                                                // 120.03; 01203 gives 12.03.
                                                ADDR.Addr = Convert.ToInt32(TE[1].Substring(0, TE[1].Length - 2)) + (Convert.ToInt32(TE[1].Substring(TE[1].Length - 2, 2)) / 100.0d);
                                            }
                                            else
                                            {
                                                // R1203 gives Substring(1,2) = 12 and 03, so a
                                                // shorter whole-number part also parses.
                                                ADDR.Addr = Convert.ToInt32(TE[1].Substring(1, TE[1].Length - 3)) + (Convert.ToInt32(TE[1].Substring(TE[1].Length - 2, 2)) / 100.0d);
                                            }

                                            Count = (TE.Length == 2) ? 1 : Convert.ToUInt32(TE[2]);
                                            if (Count < 1 || Count > 1000) throw new ArgumentException("E1");
                                            // The start address picks X or Y for every item.
                                            if (ADDR.CH < PLC.Data.PLC.WX.Length)
                                            {
                                                for (int RXi = 0; RXi < Count; RXi++)
                                                {
                                                    for (int Wordi = 0; Wordi <= 15; Wordi++)
                                                    {
                                                        // Item RXi reads 16 X positions from the start plus
                                                        // RXi.
                                                        Bit16[Wordi] = PLC.Data.PLC.X[ADDR.Addr + RXi + (Wordi / 100.0d)];
                                                    }

                                                    if (RXi == 0) Data = string.Format("{0:D5}", Bit16.U.FixedElementField);
                                                    else Data = Data + " " + string.Format("{0:D5}", Bit16.U.FixedElementField);
                                                }

                                                Write_Data(Data, Socket);
                                            }
                                            else if ((ADDR.CH >= PLC.Data.PLC.WX.Length & ADDR.CH < (PLC.Data.PLC.WX.Length + PLC.Data.PLC.WY.Length)))
                                            {
                                                // Y start shifted once by WX's length.
                                                ADDR.Addr -= PLC.Data.PLC.WX.Length;
                                                for (int RYi = 0; RYi < Count; RYi++)
                                                {
                                                    for (int Wordi = 0; Wordi <= 15; Wordi++)
                                                    {
                                                        // Item RYi reads 16 Y positions from the shifted
                                                        // start plus RYi.
                                                        Bit16[Wordi] = PLC.Data.PLC.Y[ADDR.Addr + RYi + (Wordi / 100.0d)];
                                                    }

                                                    if (RYi == 0) Data = string.Format("{0:D5}", Bit16.U.FixedElementField);
                                                    else Data = Data + " " + string.Format("{0:D5}", Bit16.U.FixedElementField);
                                                }

                                                Write_Data(Data, Socket);
                                            }
                                            else throw new ArgumentException("E0");

                                        }
                                        else if (TE[1].StartsWith("DM"))
                                        {
                                            // DM start index with DM and the suffix removed.
                                            ADDR.Addr = Convert.ToUInt32(TE[1].Substring(2, TE[1].Length - 4));
                                            Count = Convert.ToUInt32(TE[2]);
                                            if (Count < 1 | Count > 1000) throw new ArgumentException("E1");
                                            // E0 when the start index is at or beyond DT's length.
                                            if (ADDR.Addr >= PLC.Data.PLC.DT.Length) throw new ArgumentException("E0");
                                            for (int DMi = 0; DMi < Count; DMi++)
                                            {
                                                // DM items are consecutive DT entries, each
                                                // formatted D5: RDS DM00100.U 2 reads DT[100] and
                                                // DT[101].
                                                if (DMi == 0) Data = string.Format("{0:D5}", PLC.Data.PLC.DT[(int)(ADDR.Addr + DMi)].U);
                                                else Data = Data + " " + string.Format("{0:D5}", PLC.Data.PLC.DT[(int)(ADDR.Addr + DMi)].U);
                                            }

                                            Write_Data(Data, Socket);
                                        }
                                        else if (TE[1].StartsWith(".U"))  //使用者Ack指令
                                        {
                                            // A token that begins with .U and names no area
                                            // replies with WX[0]'s U field, whatever count was
                                            // given.
                                            Data = string.Format("{0:D5}", PLC.Data.PLC.WX[0].U);
                                            Write_Data(Data, Socket);
                                        }
                                        else throw new ArgumentException("E1");
                                    }
                                    else if (TE[1].Contains(".S"))
                                    {
                                        if (TE[1].StartsWith("MR"))
                                        {
                                            // .S branch: same parse and sources as .U, with S
                                            // formatted D6.
                                            ADDR.Addr = Convert.ToInt32(TE[1].Substring(2, 3)) + (Convert.ToInt32(TE[1].Substring(5, 2)) / 100.0d);
                                            Count = (TE.Length == 2) ? 1 : Convert.ToUInt32(TE[2]);
                                            if (Count < 1 || Count > 1000) throw new ArgumentException("E1");
                                            if (ADDR.CH >= PLC.Data.PLC.WR.Length) throw new ArgumentException("E0");
                                            for (int MRi = 0; MRi < Count; MRi++)
                                            {
                                                for (int WRi = 0; WRi <= 15; WRi++)
                                                {
                                                    // Same per-item 16-position copy into Bit16.
                                                    Bit16[WRi] = PLC.Data.PLC.R[ADDR.Addr + MRi + (WRi / 100.0d)];
                                                }

                                                // Each item formatted D6, so negative values keep
                                                // their sign.
                                                if (MRi == 0) Data = string.Format("{0:D6}", Bit16.S.FixedElementField);
                                                else Data = Data + " " + string.Format("{0:D6}", Bit16.S.FixedElementField);
                                            }

                                            Write_Data(Data, Socket);
                                        }
                                        else if (TE[1].StartsWith("LR"))
                                        {
                                            ADDR.Addr = Convert.ToInt32(TE[1].Substring(2, 3)) + (Convert.ToInt32(TE[1].Substring(5, 2)) / 100.0d);
                                            Count = (TE.Length == 2) ? 1 : Convert.ToUInt32(TE[2]);
                                            if (Count < 1 | Count > 1000) throw new ArgumentException("E1");
                                            if (ADDR.CH >= PLC.Data.PLC.WHR.Length) throw new ArgumentException("E0");
                                            for (int LRi = 0; LRi < Count; LRi++)
                                            {
                                                for (int WHRi = 0; WHRi <= 15; WHRi++)
                                                {
                                                    Bit16[WHRi] = PLC.Data.PLC.HR[ADDR.Addr + LRi + (WHRi / 100.0d)];
                                                }

                                                if (LRi == 0) Data = string.Format("{0:D6}", Bit16.S.FixedElementField);
                                                else Data = Data + " " + string.Format("{0:D6}", Bit16.S.FixedElementField);
                                            }

                                            Write_Data(Data, Socket);
                                        }
                                        else if (TE[1].StartsWith("R") || int.TryParse(TE[1].Substring(0, 1), out _))
                                        {
                                            // Suffix removed before the length-based parse.
                                            TE[1] = TE[1].Replace(".S", "");

                                            if (int.TryParse(TE[1].Substring(0, 1), out _))
                                            {
                                                // Length-based parse, as in the .U branch.
                                                ADDR.Addr = Convert.ToInt32(TE[1].Substring(0, TE[1].Length - 2)) + (Convert.ToInt32(TE[1].Substring(TE[1].Length - 2, 2)) / 100.0d);
                                            }
                                            else
                                            {
                                                ADDR.Addr = Convert.ToInt32(TE[1].Substring(1, TE[1].Length - 3)) + (Convert.ToInt32(TE[1].Substring(TE[1].Length - 2, 2)) / 100.0d);
                                            }

                                            Count = (TE.Length == 2) ? 1 : Convert.ToUInt32(TE[2]);
                                            if (Count < 1 || Count > 1000) throw new ArgumentException("E1");
                                            if (ADDR.CH < PLC.Data.PLC.WX.Length)
                                            {
                                                for (int RXi = 0; RXi < Count; RXi++)
                                                {
                                                    for (int Wordi = 0; Wordi <= 15; Wordi++)
                                                    {
                                                        // Reads 16 X positions per item.
                                                        Bit16[Wordi] = PLC.Data.PLC.X[ADDR.Addr + RXi + (Wordi / 100.0d)];
                                                    }

                                                    if (RXi == 0) Data = string.Format("{0:D6}", Bit16.S.FixedElementField);
                                                    else Data = Data + " " + string.Format("{0:D6}", Bit16.S.FixedElementField);
                                                }

                                                Write_Data(Data, Socket);
                                            }
                                            else if ((ADDR.CH >= PLC.Data.PLC.WX.Length & ADDR.CH < (PLC.Data.PLC.WX.Length + PLC.Data.PLC.WY.Length)))
                                            {
                                                ADDR.Addr -= PLC.Data.PLC.WX.Length;
                                                for (int RYi = 0; RYi < Count; RYi++)
                                                {
                                                    for (int Wordi = 0; Wordi <= 15; Wordi++)
                                                    {
                                                        // Reads 16 Y positions per item from the shifted
                                                        // start.
                                                        Bit16[Wordi] = PLC.Data.PLC.Y[ADDR.Addr + RYi + (Wordi / 100.0d)];
                                                    }

                                                    if (RYi == 0) Data = string.Format("{0:D6}", Bit16.S.FixedElementField);
                                                    else Data = Data + " " + string.Format("{0:D6}", Bit16.S.FixedElementField);
                                                }

                                                Write_Data(Data, Socket);
                                            }
                                            else throw new ArgumentException("E0");

                                        }
                                        else if (TE[1].StartsWith("DM"))
                                        {
                                            // Same DM parse; each DT entry's S field formatted D6.
                                            ADDR.Addr = Convert.ToUInt32(TE[1].Substring(2, TE[1].Length - 4));
                                            Count = (TE.Length == 2) ? 1 : Convert.ToUInt32(TE[2]);
                                            if (Count < 1 || Count > 1000) throw new ArgumentException("E1");
                                            if (ADDR.Addr >= PLC.Data.PLC.DT.Length) throw new ArgumentException("E0");
                                            for (int DMi = 0; DMi < Count; DMi++)
                                            {
                                                if (DMi == 0) Data = string.Format("{0:D6}", PLC.Data.PLC.DT[(int)(ADDR.Addr + DMi)].S);
                                                else Data = Data + " " + string.Format("{0:D6}", PLC.Data.PLC.DT[(int)(ADDR.Addr + DMi)].S);
                                            }

                                            Write_Data(Data, Socket);
                                        }
                                        else if (TE[1].StartsWith(".S"))
                                        {
                                            // Bare .S token replies with WX[0]'s S field.
                                            Data = string.Format("{0:D6}", PLC.Data.PLC.WX[0].S);
                                            Write_Data(Data, Socket);
                                        }
                                        else throw new ArgumentException("E1");
                                    }
                                    else if (TE[1].Contains(".D"))
                                    {
                                        // .D items: 32 positions each, read from offsets .00 to
                                        // .31 of each item's start.
                                        if (TE[1].StartsWith("MR"))
                                        {
                                            ADDR.Addr = Convert.ToInt32(TE[1].Substring(2, 3)) + (Convert.ToInt32(TE[1].Substring(5, 2)) / 100.0d);
                                            Count = (TE.Length == 2) ? 1 : Convert.ToUInt32(TE[2]);
                                            if (Count < 1 || Count > 1000) throw new ArgumentException("E1");
                                            if (ADDR.CH >= PLC.Data.PLC.WR.Length) throw new ArgumentException("E0");
                                            for (int MRi = 0; MRi < Count; MRi++)
                                            {
                                                for (int WRi = 0; WRi <= 31; WRi++)
                                                {
                                                    // Item MRi starts MRi whole units after the start
                                                    // address.
                                                    Bit32[WRi] = PLC.Data.PLC.R[ADDR.Addr + MRi + (WRi / 100.0d)];
                                                }

                                                // Each item formatted D10.
                                                if (MRi == 0) Data = string.Format("{0:D10}", Bit32.D.FixedElementField);
                                                else Data = Data + " " + string.Format("{0:D10}", Bit32.D.FixedElementField);
                                            }

                                            Write_Data(Data, Socket);
                                        }
                                        else if (TE[1].StartsWith("LR"))
                                        {
                                            ADDR.Addr = Convert.ToInt32(TE[1].Substring(2, 3)) + (Convert.ToInt32(TE[1].Substring(5, 2)) / 100.0d);
                                            Count = (TE.Length == 2) ? 1 : Convert.ToUInt32(TE[2]);
                                            if (Count < 1 | Count > 1000) throw new ArgumentException("E1");
                                            if (ADDR.CH >= PLC.Data.PLC.WHR.Length) throw new ArgumentException("E0");
                                            for (int LRi = 0; LRi < Count; LRi++)
                                            {
                                                for (int WHRi = 0; WHRi <= 31; WHRi++)
                                                {
                                                    Bit32[WHRi] = PLC.Data.PLC.HR[ADDR.Addr + LRi + (WHRi / 100.0d)];
                                                }

                                                if (LRi == 0) Data = string.Format("{0:D10}", Bit32.D.FixedElementField);
                                                else Data = Data + " " + string.Format("{0:D10}", Bit32.D.FixedElementField);
                                            }

                                            Write_Data(Data, Socket);
                                        }
                                        else if (TE[1].StartsWith("R") || int.TryParse(TE[1].Substring(0, 1), out _))
                                        {
                                            // Suffix removed before the length-based parse.
                                            TE[1] = TE[1].Replace(".D", "");

                                            if (int.TryParse(TE[1].Substring(0, 1), out _))
                                            {
                                                ADDR.Addr = Convert.ToInt32(TE[1].Substring(0, TE[1].Length - 2)) + (Convert.ToInt32(TE[1].Substring(TE[1].Length - 2, 2)) / 100.0d);
                                            }
                                            else
                                            {
                                                ADDR.Addr = Convert.ToInt32(TE[1].Substring(1, TE[1].Length - 3)) + (Convert.ToInt32(TE[1].Substring(TE[1].Length - 2, 2)) / 100.0d);
                                            }

                                            Count = (TE.Length == 2) ? 1 : Convert.ToUInt32(TE[2]);
                                            if (Count < 1 || Count > 1000) throw new ArgumentException("E1");
                                            if (ADDR.CH < PLC.Data.PLC.WX.Length)
                                            {
                                                for (int RXi = 0; RXi < Count; RXi++)
                                                {
                                                    for (int Wordi = 0; Wordi <= 31; Wordi++)
                                                    {
                                                        // 32 X positions per item.
                                                        Bit32[Wordi] = PLC.Data.PLC.X[ADDR.Addr + RXi + (Wordi / 100.0d)];
                                                    }

                                                    if (RXi == 0) Data = string.Format("{0:D10}", Bit32.D.FixedElementField);
                                                    else Data = Data + " " + string.Format("{0:D10}", Bit32.D.FixedElementField);
                                                }

                                                Write_Data(Data, Socket);
                                            }
                                            else if ((ADDR.CH >= PLC.Data.PLC.WX.Length & ADDR.CH < (PLC.Data.PLC.WX.Length + PLC.Data.PLC.WY.Length)))
                                            {
                                                // Shifted once into Y numbering.
                                                ADDR.Addr -= PLC.Data.PLC.WX.Length;
                                                for (int RYi = 0; RYi < Count; RYi++)
                                                {
                                                    for (int Wordi = 0; Wordi <= 31; Wordi++)
                                                    {
                                                        // 32 Y positions per item.
                                                        Bit32[Wordi] = PLC.Data.PLC.Y[ADDR.Addr + RYi + (Wordi / 100.0d)];
                                                    }

                                                    if (RYi == 0) Data = string.Format("{0:D10}", Bit32.D.FixedElementField);
                                                    else Data = Data + " " + string.Format("{0:D10}", Bit32.D.FixedElementField);
                                                }

                                                Write_Data(Data, Socket);
                                            }
                                            else throw new ArgumentException("E0");
                                        }
                                        else if (TE[1].StartsWith("DM"))
                                        {
                                            ADDR.Addr = Convert.ToUInt32(TE[1].Substring(2, TE[1].Length - 4));
                                            Count = (TE.Length == 2) ? 1 : Convert.ToUInt32(TE[2]);
                                            if (Count < 1 || Count > 1000) throw new ArgumentException("E1");
                                            if (ADDR.Addr >= PLC.Data.PLC.DT.Length) throw new ArgumentException("E0");
                                            // DM .D items are consecutive DT entries read through
                                            // D.
                                            for (int DMi = 0; DMi < Count; DMi++)
                                            {
                                                if (DMi == 0) Data = string.Format("{0:D10}", PLC.Data.PLC.DT[(int)(ADDR.Addr + DMi)].D);
                                                else Data = Data + " " + string.Format("{0:D10}", PLC.Data.PLC.DT[(int)(ADDR.Addr + DMi)].D);
                                            }

                                            Write_Data(Data, Socket);
                                        }
                                        else if (TE[1].StartsWith(".D"))
                                        {
                                            // Bare .D token replies with WX[0]'s D field.
                                            Data = string.Format("{0:D10}", PLC.Data.PLC.WX[0].D);
                                            Write_Data(Data, Socket);
                                        }
                                        else throw new ArgumentException("E1");
                                    }
                                    else if (TE[1].Contains(".L"))
                                    {
                                        // .L uses the same reads as .D and formats L with D11.
                                        if (TE[1].StartsWith("MR"))
                                        {
                                            ADDR.Addr = Convert.ToInt32(TE[1].Substring(2, 3)) + (Convert.ToInt32(TE[1].Substring(5, 2)) / 100.0d);
                                            Count = (TE.Length == 2) ? 1 : Convert.ToUInt32(TE[2]);
                                            if (Count < 1 || Count > 1000) throw new ArgumentException("E1");
                                            if (ADDR.CH >= PLC.Data.PLC.WR.Length) throw new ArgumentException("E0");
                                            for (int MRi = 0; MRi < Count; MRi++)
                                            {
                                                for (int WRi = 0; WRi <= 31; WRi++)
                                                {
                                                    // Same 32-position copy, into Bit32.
                                                    Bit32[WRi] = PLC.Data.PLC.R[ADDR.Addr + MRi + (WRi / 100.0d)];
                                                }

                                                // Each item formatted D11.
                                                if (MRi == 0) Data = string.Format("{0:D11}", Bit32.L.FixedElementField);
                                                else Data = Data + " " + string.Format("{0:D11}", Bit32.L.FixedElementField);
                                            }

                                            Write_Data(Data, Socket);
                                        }
                                        else if (TE[1].StartsWith("LR"))
                                        {
                                            ADDR.Addr = Convert.ToInt32(TE[1].Substring(2, 3)) + (Convert.ToInt32(TE[1].Substring(5, 2)) / 100.0d);
                                            Count = (TE.Length == 2) ? 1 : Convert.ToUInt32(TE[2]);
                                            if (Count < 1 | Count > 1000) throw new ArgumentException("E1");
                                            if (ADDR.CH >= PLC.Data.PLC.WHR.Length) throw new ArgumentException("E0");
                                            for (int LRi = 0; LRi < Count; LRi++)
                                            {
                                                for (int WHRi = 0; WHRi <= 31; WHRi++)
                                                {
                                                    Bit32[WHRi] = PLC.Data.PLC.HR[ADDR.Addr + LRi + (WHRi / 100.0d)];
                                                }

                                                if (LRi == 0) Data = string.Format("{0:D11}", Bit32.L.FixedElementField);
                                                else Data = Data + " " + string.Format("{0:D11}", Bit32.L.FixedElementField);
                                            }

                                            Write_Data(Data, Socket);
                                        }
                                        else if (TE[1].StartsWith("R") || int.TryParse(TE[1].Substring(0, 1), out _))
                                        {
                                            // Suffix removed before the length-based parse.
                                            TE[1] = TE[1].Replace(".L", "");

                                            if (int.TryParse(TE[1].Substring(0, 1), out _))
                                            {
                                                ADDR.Addr = Convert.ToInt32(TE[1].Substring(0, TE[1].Length - 2)) + (Convert.ToInt32(TE[1].Substring(TE[1].Length - 2, 2)) / 100.0d);
                                            }
                                            else
                                            {
                                                ADDR.Addr = Convert.ToInt32(TE[1].Substring(1, TE[1].Length - 3)) + (Convert.ToInt32(TE[1].Substring(TE[1].Length - 2, 2)) / 100.0d);
                                            }

                                            Count = (TE.Length == 2) ? 1 : Convert.ToUInt32(TE[2]);
                                            if (Count < 1 || Count > 1000) throw new ArgumentException("E1");
                                            if (ADDR.CH < PLC.Data.PLC.WX.Length)
                                            {
                                                for (int RXi = 0; RXi < Count; RXi++)
                                                {
                                                    for (int Wordi = 0; Wordi <= 31; Wordi++)
                                                    {
                                                        // 32 X positions per item.
                                                        Bit32[Wordi] = PLC.Data.PLC.X[ADDR.Addr + RXi + (Wordi / 100.0d)];
                                                    }

                                                    if (RXi == 0) Data = string.Format("{0:D11}", Bit32.L.FixedElementField);
                                                    else Data = Data + " " + string.Format("{0:D11}", Bit32.L.FixedElementField);
                                                }

                                                Write_Data(Data, Socket);
                                            }
                                            else if ((ADDR.CH >= PLC.Data.PLC.WX.Length & ADDR.CH < (PLC.Data.PLC.WX.Length + PLC.Data.PLC.WY.Length)))
                                            {
                                                ADDR.Addr -= PLC.Data.PLC.WX.Length;
                                                for (int RYi = 0; RYi < Count; RYi++)
                                                {
                                                    for (int Wordi = 0; Wordi <= 31; Wordi++)
                                                    {
                                                        // 32 Y positions per item.
                                                        Bit32[Wordi] = PLC.Data.PLC.Y[ADDR.Addr + RYi + (Wordi / 100.0d)];
                                                    }

                                                    if (RYi == 0) Data = string.Format("{0:D11}", Bit32.L.FixedElementField);
                                                    else Data = Data + " " + string.Format("{0:D11}", Bit32.L.FixedElementField);
                                                }

                                                Write_Data(Data, Socket);
                                            }
                                            else throw new ArgumentException("E0");
                                        }
                                        else if (TE[1].StartsWith("DM"))
                                        {
                                            ADDR.Addr = Convert.ToUInt32(TE[1].Substring(2, TE[1].Length - 4));
                                            Count = (TE.Length == 2) ? 1 : Convert.ToUInt32(TE[2]);
                                            if (Count < 1 || Count > 1000) throw new ArgumentException("E1");
                                            if (ADDR.Addr >= PLC.Data.PLC.DT.Length) throw new ArgumentException("E0");
                                            for (int DMi = 0; DMi < Count; DMi++)
                                            {
                                                // DT's L field per entry, formatted D11.
                                                if (DMi == 0) Data = string.Format("{0:D11}", PLC.Data.PLC.DT[(int)(ADDR.Addr + DMi)].L);
                                                else Data = Data + " " + string.Format("{0:D11}", PLC.Data.PLC.DT[(int)(ADDR.Addr + DMi)].L);
                                            }

                                            Write_Data(Data, Socket);
                                        }
                                        else if (TE[1].StartsWith(".L"))
                                        {
                                            // Bare .L token replies with WX[0]'s L field.
                                            Data = string.Format("{0:D11}", PLC.Data.PLC.WX[0].L);
                                            Write_Data(Data, Socket);
                                        }
                                        else throw new ArgumentException("E1");
                                    }
                                    else if (TE[1].Contains(".H"))
                                    {
                                        // .H gathers 16 positions per item and sends each as X6
                                        // hexadecimal.
                                        if (TE[1].StartsWith("MR"))
                                        {
                                            ADDR.Addr = Convert.ToInt32(TE[1].Substring(2, 3)) + (Convert.ToInt32(TE[1].Substring(5, 2)) / 100.0d);
                                            Count = (TE.Length == 2) ? 1 : Convert.ToUInt32(TE[2]);
                                            if (Count < 1 || Count > 1000) throw new ArgumentException("E1");
                                            if (ADDR.CH >= PLC.Data.PLC.WR.Length) throw new ArgumentException("E0");
                                            for (int MRi = 0; MRi < Count; MRi++)
                                            {
                                                for (int WRi = 0; WRi <= 15; WRi++)
                                                {
                                                    // Same per-item copy into Bit16.
                                                    Bit16[WRi] = PLC.Data.PLC.R[ADDR.Addr + MRi + (WRi / 100.0d)];
                                                }

                                                // X6 per item, for example 00FFFF for 65535.
                                                if (MRi == 0) Data = Bit16.U.FixedElementField.ToString("X6");
                                                else Data = Data + " " + Bit16.U.FixedElementField.ToString("X6");
                                            }

                                            Write_Data(Data, Socket);
                                        }
                                        else if (TE[1].StartsWith("LR"))
                                        {
                                            ADDR.Addr = Convert.ToInt32(TE[1].Substring(2, 3)) + (Convert.ToInt32(TE[1].Substring(5, 2)) / 100.0d);
                                            Count = (TE.Length == 2) ? 1 : Convert.ToUInt32(TE[2]);
                                            if (Count < 1 | Count > 1000) throw new ArgumentException("E1");
                                            if (ADDR.CH >= PLC.Data.PLC.WHR.Length) throw new ArgumentException("E0");
                                            for (int LRi = 0; LRi < Count; LRi++)
                                            {
                                                for (int WRi = 0; WRi <= 15; WRi++)
                                                {
                                                    // Same copy from HR.
                                                    Bit16[WRi] = PLC.Data.PLC.HR[ADDR.Addr + LRi + (WRi / 100.0d)];
                                                }

                                                if (LRi == 0) Data = Bit16.U.FixedElementField.ToString("X6");
                                                else Data = Data + " " + Bit16.U.FixedElementField.ToString("X6");
                                            }

                                            Write_Data(Data, Socket);
                                        }
                                        else if (TE[1].StartsWith("R") || TE[1].StartsWith("x"))
                                        {
                                            // Suffix removed; the x form here is parsed by length.
                                            TE[1] = TE[1].Replace(".H", "");

                                            if (TE[1].StartsWith("x"))
                                            {
                                                ADDR.Addr = Convert.ToInt32(TE[1].Substring(0, TE[1].Length - 2)) + (Convert.ToInt32(TE[1].Substring(TE[1].Length - 2, 2)) / 100.0d);
                                            }
                                            else
                                            {
                                                ADDR.Addr = Convert.ToInt32(TE[1].Substring(1, TE[1].Length - 3)) + (Convert.ToInt32(TE[1].Substring(TE[1].Length - 2, 2)) / 100.0d);
                                            }

                                            Count = (TE.Length == 2) ? 1 : Convert.ToUInt32(TE[2]);
                                            if (Count < 1 || Count > 1000) throw new ArgumentException("E1");
                                            if (ADDR.CH < PLC.Data.PLC.WX.Length)
                                            {
                                                for (int RXi = 0; RXi < Count; RXi++)
                                                {
                                                    for (int Wordi = 0; Wordi <= 15; Wordi++)
                                                    {
                                                        // 16 X positions per item.
                                                        Bit16[Wordi] = PLC.Data.PLC.X[ADDR.Addr + RXi + (Wordi / 100.0d)];
                                                    }

                                                    if (RXi == 0) Data = Bit16.U.FixedElementField.ToString("X6");
                                                    else Data = Data + " " + Bit16.U.FixedElementField.ToString("X6");
                                                }

                                                Write_Data(Data, Socket);
                                            }
                                            else if ((ADDR.CH >= PLC.Data.PLC.WX.Length & ADDR.CH < (PLC.Data.PLC.WX.Length + PLC.Data.PLC.WY.Length)))
                                            {
                                                ADDR.Addr -= PLC.Data.PLC.WX.Length;
                                                for (int RYi = 0; RYi < Count; RYi++)
                                                {
                                                    for (int Wordi = 0; Wordi <= 15; Wordi++)
                                                    {
                                                        // 16 Y positions per item.
                                                        Bit16[Wordi] = PLC.Data.PLC.Y[ADDR.Addr + RYi + (Wordi / 100.0d)];
                                                    }

                                                    if (RYi == 0) Data = Bit16.U.FixedElementField.ToString("X6");
                                                    else Data = Data + " " + Bit16.U.FixedElementField.ToString("X6");
                                                }

                                                Write_Data(Data, Socket);
                                            }
                                            else throw new ArgumentException("E0");
                                        }
                                        else if (TE[1].StartsWith("DM"))
                                        {
                                            ADDR.Addr = Convert.ToUInt32(TE[1].Substring(2, TE[1].Length - 4));
                                            Count = (TE.Length == 2) ? 1 : Convert.ToUInt32(TE[2]);
                                            if (Count < 1 || Count > 1000) throw new ArgumentException("E1");
                                            if (ADDR.Addr >= PLC.Data.PLC.DT.Length) throw new ArgumentException("E0");
                                            for (int DMi = 0; DMi < Count; DMi++)
                                            {
                                                // DT entries in X6 hexadecimal.
                                                if (DMi == 0) Data = (PLC.Data.PLC.DT[(int)(ADDR.Addr + DMi)].U).ToString("X6");
                                                else Data = Data + " " + (PLC.Data.PLC.DT[(int)(ADDR.Addr + DMi)].U).ToString("X6");
                                            }

                                            Write_Data(Data, Socket);
                                        }
                                        else if (TE[1].StartsWith(".H"))
                                        {
                                            // Bare .H token replies with WX[0]'s U field in
                                            // hexadecimal.
                                            Data = (PLC.Data.PLC.WX[0].U).ToString("X6");
                                            Write_Data(Data, Socket);
                                        }
                                        else throw new ArgumentException("E1");
                                    }
                                    else if (TE[1].StartsWith("MR"))
                                    {
                                        // No suffix on MR: Count single positions, each sent as 0
                                        // or 1.
                                        ADDR.Addr = Convert.ToInt32(TE[1].Substring(2, 3)) + (Convert.ToInt32(TE[1].Substring(5, 2)) / 100.0d);
                                        Count = (TE.Length == 2) ? 1 : Convert.ToUInt32(TE[2]);
                                        if (Count < 1 || Count > 1000) throw new ArgumentException("E1");
                                        if (ADDR.CH >= PLC.Data.PLC.WR.Length) throw new ArgumentException("E0");
                                        for (int MRi = 0; MRi < Count; MRi++)
                                        {
                                            // Reads the current position before stepping.
                                            if (MRi == 0) Data = Math.Abs(Convert.ToInt32(PLC.Data.PLC.R[ADDR.Addr])).ToString();
                                            else Data = Data + " " + Math.Abs(Convert.ToInt32(PLC.Data.PLC.R[ADDR.Addr])).ToString();

                                            // Steps to the next position after formatting the
                                            // current one, with the same rule as STS.
                                            ADDR.Addr = ADDR.CH + ((ADDR.No + 1) / 100.0d);
                                        }

                                        Write_Data(Data, Socket);
                                    }
                                    else if (TE[1].StartsWith("LR"))
                                    {
                                        ADDR.Addr = Convert.ToInt32(TE[1].Substring(2, 3)) + (Convert.ToInt32(TE[1].Substring(5, 2)) / 100.0d);
                                        Count = (TE.Length == 2) ? 1 : Convert.ToUInt32(TE[2]);
                                        if (Count < 1 || Count > 1000) throw new ArgumentException("E1");
                                        if (ADDR.CH >= PLC.Data.PLC.WHR.Length) throw new ArgumentException("E0");
                                        for (int LRi = 0; LRi < Count; LRi++)
                                        {
                                            // Same single-position read over HR.
                                            if (LRi == 0) Data = Math.Abs(Convert.ToInt32(PLC.Data.PLC.HR[ADDR.Addr])).ToString();
                                            else Data = Data + " " + Math.Abs(Convert.ToInt32(PLC.Data.PLC.HR[ADDR.Addr])).ToString();

                                            // Steps as in the MR loop.
                                            ADDR.Addr = ADDR.CH + ((ADDR.No + 1) / 100.0d);
                                        }

                                        Write_Data(Data, Socket);
                                    }
                                    else if (TE[1].StartsWith("R") || int.TryParse(TE[1].Substring(0, 1), out _))
                                    {
                                        if (int.TryParse(TE[1].Substring(0, 1), out _))
                                        {
                                            // Leading digit: fixed three-plus-two parse as in RD.
                                            ADDR.Addr = Convert.ToInt32(TE[1].Substring(0, 3)) + (Convert.ToInt32(TE[1].Substring(3, 2)) / 100.0d);
                                        }
                                        else
                                        {
                                            ADDR.Addr = Convert.ToInt32(TE[1].Substring(1, 3)) + (Convert.ToInt32(TE[1].Substring(4, 2)) / 100.0d);
                                        }

                                        Count = (TE.Length == 2) ? 1 : Convert.ToUInt32(TE[2]);
                                        if (Count < 1 || Count > 1000) throw new ArgumentException("E1");
                                        // The start address picks X or Y for the whole run.
                                        if (ADDR.CH < PLC.Data.PLC.WX.Length)
                                        {
                                            for (int RXi = 0; RXi < Count; RXi++)
                                            {
                                                // RDS 01203 3, with 12 below WX's length, sends X at
                                                // 12.03, 12.04 and 12.05 as a text such as 1 0 1.
                                                if (RXi == 0) Data = Math.Abs(Convert.ToInt32(PLC.Data.PLC.X[ADDR.Addr])).ToString();
                                                else Data = Data + " " + Math.Abs(Convert.ToInt32(PLC.Data.PLC.X[ADDR.Addr])).ToString();

                                                ADDR.Addr = ADDR.CH + ((ADDR.No + 1) / 100.0d);
                                            }

                                            Write_Data(Data, Socket);
                                        }
                                        else if ((ADDR.CH >= PLC.Data.PLC.WX.Length & ADDR.CH < (PLC.Data.PLC.WX.Length + PLC.Data.PLC.WY.Length)))
                                        {
                                            // Shifted once into Y numbering.
                                            ADDR.Addr -= PLC.Data.PLC.WX.Length;
                                            for (int RYi = 0; RYi < Count; RYi++)
                                            {
                                                // Y position read before stepping.
                                                if (RYi == 0) Data = Math.Abs(Convert.ToInt32(PLC.Data.PLC.Y[ADDR.Addr])).ToString();
                                                else Data = Data + " " + Math.Abs(Convert.ToInt32(PLC.Data.PLC.Y[ADDR.Addr])).ToString();

                                                ADDR.Addr = ADDR.CH + ((ADDR.No + 1) / 100.0d);
                                            }

                                            Write_Data(Data, Socket);
                                        }
                                        else throw new ArgumentException("E0");
                                    }
                                    else if (TE[1].StartsWith("T"))
                                    {
                                        // T records: RDS T0005 2 sends two Out,SV,EV groups
                                        // separated by a space.
                                        ADDR.Addr = Convert.ToUInt32(TE[1].Substring(1, 4));
                                        Count = (TE.Length == 2) ? 1 : Convert.ToUInt32(TE[2]);
                                        // 1 to 120 records.
                                        if (Count < 1 || Count > 120) throw new ArgumentException("E1");
                                        if (ADDR.Addr >= PLC.Data.PLC.T.Length) throw new ArgumentException("E0");
                                        for (int Ci = 0; Ci < Count; Ci++)
                                        {
                                            // SV and EV of entry start plus Ci, each padded to ten
                                            // digits.
                                            SV = string.Format("{0:D10}", PLC.Data.PLC.T[(int)(ADDR.Addr + Ci)].SV);
                                            EV = string.Format("{0:D10}", PLC.Data.PLC.T[(int)(ADDR.Addr + Ci)].EV);
                                            // First record assigns Data; later ones are appended
                                            // after a space.
                                            if (Ci == 0) Data = (Math.Abs(Convert.ToInt32(PLC.Data.PLC.T[(int)(ADDR.Addr + Ci)].Out))) + "," + SV + "," + EV;
                                            else Data = Data + " " + (Math.Abs(Convert.ToInt32(PLC.Data.PLC.T[(int)(ADDR.Addr + Ci)].Out))) + "," + SV + "," + EV;
                                        }

                                        Write_Data(Data, Socket);
                                    }
                                    else if (TE[1].StartsWith("C"))
                                    {
                                        // C records in the same format.
                                        ADDR.Addr = Convert.ToUInt32(TE[1].Substring(1, 4));
                                        Count = (TE.Length == 2) ? 1 : Convert.ToUInt32(TE[2]);
                                        if (Count < 1 || Count > 120) throw new ArgumentException("E1");
                                        if (ADDR.Addr >= PLC.Data.PLC.CT.Length) throw new ArgumentException("E0");
                                        for (int Ci = 0; Ci < Count; Ci++)
                                        {
                                            // SV and EV of CT entry start plus Ci.
                                            SV = string.Format("{0:D10}", PLC.Data.PLC.CT[(int)(ADDR.Addr + Ci)].SV);
                                            EV = string.Format("{0:D10}", PLC.Data.PLC.CT[(int)(ADDR.Addr + Ci)].EV);
                                            if (Ci == 0) Data = (Math.Abs(Convert.ToInt32(PLC.Data.PLC.CT[(int)(ADDR.Addr + Ci)].Out))) + "," + SV + "," + EV;
                                            else Data = Data + " " + (Math.Abs(Convert.ToInt32(PLC.Data.PLC.CT[(int)(ADDR.Addr + Ci)].Out))) + "," + SV + "," + EV;
                                        }

                                        Write_Data(Data, Socket);
                                    }
                                    else if (TE[1].StartsWith("DM"))
                                    {
                                        ADDR.Addr = Convert.ToUInt32(TE[1].Substring(2, TE[1].Length - 4));
                                        Count = (TE.Length == 2) ? 1 : Convert.ToUInt32(TE[2]);
                                        if (Count < 1 | Count > 1000) throw new ArgumentException("E1");
                                        if (ADDR.Addr >= PLC.Data.PLC.DT.Length) throw new ArgumentException("E0");
                                        switch (TE[1].Substring(TE[1].Length - 2, 2))
                                        {
                                            case ".U": for (int DMi = 0; DMi < Count; DMi++) { if (DMi == 0) Data = string.Format("{0:D5}", PLC.Data.PLC.DT[(int)(ADDR.Addr + DMi)].U); else Data = Data + " " + string.Format("{0:D5}", PLC.Data.PLC.DT[(int)(ADDR.Addr + DMi)].U); }; break;
                                            case ".S": for (int DMi = 0; DMi < Count; DMi++) { if (DMi == 0) Data = string.Format("{0:D5}", PLC.Data.PLC.DT[(int)(ADDR.Addr + DMi)].S); else Data = Data + " " + string.Format("{0:D5}", PLC.Data.PLC.DT[(int)(ADDR.Addr + DMi)].S); }; break;
                                            // For .D and .L this loop advances two DT entries per
                                            // item: start 100 with count 3 reads DT[100], DT[102]
                                            // and DT[104].
                                            case ".D": for (int DMi = 0; DMi < Count; DMi++) { if (DMi == 0) Data = string.Format("{0:D11}", PLC.Data.PLC.DT[(int)(ADDR.Addr + (DMi * 2))].D); else Data = Data + " " + string.Format("{0:D11}", PLC.Data.PLC.DT[(int)(ADDR.Addr + (DMi * 2))].D); }; break;
                                            case ".L": for (int DMi = 0; DMi < Count; DMi++) { if (DMi == 0) Data = string.Format("{0:D11}", PLC.Data.PLC.DT[(int)(ADDR.Addr + (DMi * 2))].L); else Data = Data + " " + string.Format("{0:D11}", PLC.Data.PLC.DT[(int)(ADDR.Addr + (DMi * 2))].L); }; break;
                                        }

                                        Write_Data(Data, Socket);
                                    }
                                    else throw new ArgumentException("E1");
                                }
                                else throw new ArgumentException("E1");
                                break;
                            // WRT takes seven numeric fields after the command word: year, month,
                            // day, hour, minute, second and day of week.
                            case "WRT":
                                // Exactly eight tokens; any other count is answered E1.
                                if (TE.Length != 8) throw new ArgumentException("E1");
                                ToolPort.SystemTime MyDate = new ToolPort.SystemTime();
                                // Adds 2000 to the first field; the sum is cast back to ushort.
                                MyDate.wYear = (ushort)(Convert.ToUInt16(TE[1]) + 2000);
                                MyDate.wMonth = Convert.ToUInt16(TE[2]);
                                MyDate.wDay = Convert.ToUInt16(TE[3]);
                                MyDate.wHour = Convert.ToUInt16(TE[4]);
                                MyDate.wMinute = Convert.ToUInt16(TE[5]);
                                MyDate.wSecond = Convert.ToUInt16(TE[6]);
                                // Day of week is the last field, after the seconds.
                                MyDate.wDayOfWeek = Convert.ToUInt16(TE[7]);
                                // OK is sent once all seven fields have parsed; a non-numeric
                                // field throws before this and gets no reply.
                                Write_Data("OK", Socket);
                                break;
                            // WR writes one item: a value to a suffixed address, or EV of one T or
                            // CT entry. It takes exactly the address and the value.
                            case "WR":
                                // Exactly three tokens; extra values are answered E1.
                                if (TE.Length != 3) throw new ArgumentException("E1");
                                // The suffix decides how TE[2] is parsed: .U with ToUInt16, .S
                                // with ToInt16, .D with ToUInt32, .L with ToInt32, and .H with
                                // ToUInt16 in base 16.
                                if (TE[1].Contains(".U"))
                                {
                                    if (TE[1].StartsWith("MR"))
                                    {
                                        // MR start, fixed three-plus-two parse.
                                        ADDR.Addr = Convert.ToInt32(TE[1].Substring(2, 3)) + (Convert.ToInt32(TE[1].Substring(5, 2)) / 100.0d);
                                        if (ADDR.CH >= PLC.Data.PLC.WR.Length) throw new ArgumentException("E0");
                                        // The value is set first and its positions are then copied
                                        // out one by one. A value above 65535 or below zero makes
                                        // ToUInt16 throw an OverflowException, which gets no
                                        // reply.
                                        Bit16.U.FixedElementField = Convert.ToUInt16(TE[2]);
                                        for (int Wordi = 0; Wordi <= 15; Wordi++)
                                        {
                                            // Position Wordi of Bit16 goes to the start address
                                            // plus Wordi/100, offsets .00 to .15.
                                            PLC.Data.PLC.R[ADDR.Addr + (Wordi / 100.0d)] = Bit16[Wordi];
                                        }

                                        Write_Data("OK", Socket);
                                    }
                                    else if (TE[1].StartsWith("LR"))
                                    {
                                        // LR start, bound by WHR's length.
                                        ADDR.Addr = Convert.ToInt32(TE[1].Substring(2, 3)) + (Convert.ToInt32(TE[1].Substring(5, 2)) / 100.0d);
                                        if (ADDR.CH >= PLC.Data.PLC.WHR.Length) throw new ArgumentException("E0");
                                        Bit16.U.FixedElementField = Convert.ToUInt16(TE[2]);
                                        for (int Wordi = 0; Wordi <= 15; Wordi++)
                                        {
                                            // Same 16-position copy, into HR.
                                            PLC.Data.PLC.HR[ADDR.Addr + (Wordi / 100.0d)] = Bit16[Wordi];
                                        }

                                        Write_Data("OK", Socket);
                                    }
                                    else if (TE[1].StartsWith("R") || int.TryParse(TE[1].Substring(0, 1), out _))
                                    {
                                        // Leading digit: no prefix letter to skip.
                                        if (int.TryParse(TE[1].Substring(0, 1), out _))
                                        {
                                            ADDR.Addr = Convert.ToInt32(TE[1].Substring(0, 3)) + (Convert.ToInt32(TE[1].Substring(3, 2)) / 100.0d);
                                        }
                                        else
                                        {
                                            ADDR.Addr = Convert.ToInt32(TE[1].Substring(1, 3)) + (Convert.ToInt32(TE[1].Substring(4, 2)) / 100.0d);
                                        }

                                        // The start address selects X or Y for all 16 positions.
                                        if (ADDR.CH < PLC.Data.PLC.WX.Length)
                                        {
                                            Bit16.U.FixedElementField = Convert.ToUInt16(TE[2]);
                                            for (int Wordi = 0; Wordi <= 15; Wordi++)
                                            {
                                                // Copies into X from the start address.
                                                PLC.Data.PLC.X[ADDR.Addr + (Wordi / 100.0d)] = Bit16[Wordi];
                                            }

                                            Write_Data("OK", Socket);
                                        }
                                        else if ((ADDR.CH >= PLC.Data.PLC.WX.Length & ADDR.CH < (PLC.Data.PLC.WX.Length + PLC.Data.PLC.WY.Length)))
                                        {
                                            Bit16.U.FixedElementField = Convert.ToUInt16(TE[2]);
                                            for (int Wordi = 0; Wordi <= 15; Wordi++)
                                            {
                                                // The Y start is the address minus WX's length.
                                                PLC.Data.PLC.Y[ADDR.Addr - PLC.Data.PLC.WX.Length + (Wordi / 100.0d)] = Bit16[Wordi];
                                            }

                                            Write_Data("OK", Socket);
                                        }
                                        else throw new ArgumentException("E0");
                                    }
                                    else if (TE[1].StartsWith("DM"))
                                    {
                                        // DM token parsed as in RD: DM00100.U gives 100.
                                        ADDR.Addr = Convert.ToUInt32(TE[1].Substring(2, TE[1].Length - 4));
                                        if (ADDR.Addr >= PLC.Data.PLC.DT.Length) throw new ArgumentException("E0");
                                        // DM values are stored directly in DT's U field.
                                        PLC.Data.PLC.DT[(int)ADDR.Addr].U = Convert.ToUInt16(TE[2]);
                                        Write_Data("OK", Socket);
                                    }
                                }
                                else if (TE[1].Contains(".S"))
                                {
                                    // .S writes a value parsed with ToInt16; outside -32768 to
                                    // 32767 it throws an OverflowException and gets no reply.
                                    if (TE[1].StartsWith("MR"))
                                    {
                                        ADDR.Addr = Convert.ToInt32(TE[1].Substring(2, 3)) + (Convert.ToInt32(TE[1].Substring(5, 2)) / 100.0d);
                                        if (ADDR.CH >= PLC.Data.PLC.WR.Length) throw new ArgumentException("E0");
                                        // Sets S, then the positions are copied out as for .U.
                                        Bit16.S.FixedElementField = Convert.ToInt16(TE[2]);
                                        for (int Wordi = 0; Wordi <= 15; Wordi++)
                                        {
                                            // 16 positions into R.
                                            PLC.Data.PLC.R[ADDR.Addr + (Wordi / 100.0d)] = Bit16[Wordi];
                                        }

                                        Write_Data("OK", Socket);
                                    }
                                    else if (TE[1].StartsWith("LR"))
                                    {
                                        ADDR.Addr = Convert.ToInt32(TE[1].Substring(2, 3)) + (Convert.ToInt32(TE[1].Substring(5, 2)) / 100.0d);
                                        if (ADDR.CH >= PLC.Data.PLC.WHR.Length) throw new ArgumentException("E0");
                                        Bit16.S.FixedElementField = Convert.ToInt16(TE[2]);
                                        for (int Wordi = 0; Wordi <= 15; Wordi++)
                                        {
                                            // 16 positions into HR.
                                            PLC.Data.PLC.HR[ADDR.Addr + (Wordi / 100.0d)] = Bit16[Wordi];
                                        }

                                        Write_Data("OK", Socket);
                                    }
                                    else if (TE[1].StartsWith("R") || int.TryParse(TE[1].Substring(0, 1), out _))
                                    {
                                        if (int.TryParse(TE[1].Substring(0, 1), out _))
                                        {
                                            ADDR.Addr = Convert.ToInt32(TE[1].Substring(0, 3)) + (Convert.ToInt32(TE[1].Substring(3, 2)) / 100.0d);
                                        }
                                        else
                                        {
                                            ADDR.Addr = Convert.ToInt32(TE[1].Substring(1, 3)) + (Convert.ToInt32(TE[1].Substring(4, 2)) / 100.0d);
                                        }

                                        if (ADDR.CH < PLC.Data.PLC.WX.Length)
                                        {
                                            Bit16.S.FixedElementField = Convert.ToInt16(TE[2]);
                                            for (int Wordi = 0; Wordi <= 15; Wordi++)
                                            {
                                                // 16 positions into X.
                                                PLC.Data.PLC.X[ADDR.Addr + (Wordi / 100.0d)] = Bit16[Wordi];
                                            }

                                            Write_Data("OK", Socket);
                                        }
                                        else if ((ADDR.CH >= PLC.Data.PLC.WX.Length & ADDR.CH < (PLC.Data.PLC.WX.Length + PLC.Data.PLC.WY.Length)))
                                        {
                                            Bit16.S.FixedElementField = Convert.ToInt16(TE[2]);
                                            for (int Wordi = 0; Wordi <= 15; Wordi++)
                                            {
                                                // 16 positions into Y from the shifted start.
                                                PLC.Data.PLC.Y[ADDR.Addr - PLC.Data.PLC.WX.Length + (Wordi / 100.0d)] = Bit16[Wordi];
                                            }

                                            Write_Data("OK", Socket);
                                        }
                                        else throw new ArgumentException("E0");
                                    }
                                    else if (TE[1].StartsWith("DM"))
                                    {
                                        ADDR.Addr = Convert.ToUInt32(TE[1].Substring(2, TE[1].Length - 4));
                                        if (ADDR.Addr >= PLC.Data.PLC.DT.Length) throw new ArgumentException("E0");
                                        // Stored in DT's S field.
                                        PLC.Data.PLC.DT[(int)ADDR.Addr].S = Convert.ToInt16(TE[2]);
                                        Write_Data("OK", Socket);
                                    }
                                }
                                else if (TE[1].Contains(".D"))
                                {
                                    // .D writes 32 positions: WR MR01000.D v puts v's positions at
                                    // offsets .00 through .31 from 10.00.
                                    if (TE[1].StartsWith("MR"))
                                    {
                                        ADDR.Addr = Convert.ToInt32(TE[1].Substring(2, 3)) + (Convert.ToInt32(TE[1].Substring(5, 2)) / 100.0d);
                                        if (ADDR.CH >= PLC.Data.PLC.WR.Length) throw new ArgumentException("E0");
                                        // Parsed with ToUInt32, so a negative value throws.
                                        Bit32.D.FixedElementField = Convert.ToUInt32(TE[2]);
                                        for (int Wordi = 0; Wordi <= 31; Wordi++)
                                        {
                                            // 32 positions into R.
                                            PLC.Data.PLC.R[ADDR.Addr + (Wordi / 100.0d)] = Bit32[Wordi];
                                        }

                                        Write_Data("OK", Socket);
                                    }
                                    else if (TE[1].StartsWith("LR"))
                                    {
                                        ADDR.Addr = Convert.ToInt32(TE[1].Substring(2, 3)) + (Convert.ToInt32(TE[1].Substring(5, 2)) / 100.0d);
                                        if (ADDR.CH >= PLC.Data.PLC.WHR.Length) throw new ArgumentException("E0");
                                        Bit32.D.FixedElementField = Convert.ToUInt32(TE[2]);
                                        for (int Wordi = 0; Wordi <= 31; Wordi++)
                                        {
                                            // 32 positions into HR.
                                            PLC.Data.PLC.HR[ADDR.Addr + (Wordi / 100.0d)] = Bit32[Wordi];
                                        }

                                        Write_Data("OK", Socket);
                                    }
                                    else if (TE[1].StartsWith("R") || int.TryParse(TE[1].Substring(0, 1), out _))
                                    {
                                        if (int.TryParse(TE[1].Substring(0, 1), out _))
                                        {
                                            ADDR.Addr = Convert.ToInt32(TE[1].Substring(0, 3)) + (Convert.ToInt32(TE[1].Substring(3, 2)) / 100.0d);
                                        }
                                        else
                                        {
                                            ADDR.Addr = Convert.ToInt32(TE[1].Substring(1, 3)) + (Convert.ToInt32(TE[1].Substring(4, 2)) / 100.0d);
                                        }

                                        if (ADDR.CH < PLC.Data.PLC.WX.Length)
                                        {
                                            Bit32.D.FixedElementField = Convert.ToUInt32(TE[2]);
                                            for (int Wordi = 0; Wordi <= 31; Wordi++)
                                            {
                                                // 32 positions into X.
                                                PLC.Data.PLC.X[ADDR.Addr + (Wordi / 100.0d)] = Bit32[Wordi];
                                            }

                                            Write_Data("OK", Socket);
                                        }
                                        else if ((ADDR.CH >= PLC.Data.PLC.WX.Length & ADDR.CH < (PLC.Data.PLC.WX.Length + PLC.Data.PLC.WY.Length)))
                                        {
                                            Bit32.D.FixedElementField = Convert.ToUInt32(TE[2]);
                                            for (int Wordi = 0; Wordi <= 31; Wordi++)
                                            {
                                                // 32 positions into Y from the shifted start.
                                                PLC.Data.PLC.Y[ADDR.Addr - PLC.Data.PLC.WX.Length + (Wordi / 100.0d)] = Bit32[Wordi];
                                            }

                                            Write_Data("OK", Socket);
                                        }
                                        else throw new ArgumentException("E0");
                                    }
                                    else if (TE[1].StartsWith("DM"))
                                    {
                                        ADDR.Addr = Convert.ToUInt32(TE[1].Substring(2, TE[1].Length - 4));
                                        if (ADDR.Addr >= PLC.Data.PLC.DT.Length) throw new ArgumentException("E0");
                                        // Stored in DT's D field.
                                        PLC.Data.PLC.DT[(int)ADDR.Addr].D = Convert.ToUInt32(TE[2]);
                                        Write_Data("OK", Socket);
                                    }
                                }
                                else if (TE[1].Contains(".L"))
                                {
                                    // .L parses with ToInt32 and copies its 32 positions in the
                                    // same way as .D.
                                    if (TE[1].StartsWith("MR"))
                                    {
                                        ADDR.Addr = Convert.ToInt32(TE[1].Substring(2, 3)) + (Convert.ToInt32(TE[1].Substring(5, 2)) / 100.0d);
                                        if (ADDR.CH >= PLC.Data.PLC.WR.Length) throw new ArgumentException("E0");
                                        // Sets L before copying.
                                        Bit32.L.FixedElementField = Convert.ToInt32(TE[2]);
                                        for (int Wordi = 0; Wordi <= 31; Wordi++)
                                        {
                                            PLC.Data.PLC.R[ADDR.Addr + (Wordi / 100.0d)] = Bit32[Wordi];
                                        }

                                        Write_Data("OK", Socket);
                                    }
                                    else if (TE[1].StartsWith("LR"))
                                    {
                                        ADDR.Addr = Convert.ToInt32(TE[1].Substring(2, 3)) + (Convert.ToInt32(TE[1].Substring(5, 2)) / 100.0d);
                                        if (ADDR.CH >= PLC.Data.PLC.WHR.Length) throw new ArgumentException("E0");
                                        Bit32.L.FixedElementField = Convert.ToInt32(TE[2]);
                                        for (int Wordi = 0; Wordi <= 31; Wordi++)
                                        {
                                            PLC.Data.PLC.HR[ADDR.Addr + (Wordi / 100.0d)] = Bit32[Wordi];
                                        }

                                        Write_Data("OK", Socket);
                                    }
                                    else if (TE[1].StartsWith("R") || int.TryParse(TE[1].Substring(0, 1), out _))
                                    {
                                        if (int.TryParse(TE[1].Substring(0, 1), out _))
                                        {
                                            ADDR.Addr = Convert.ToInt32(TE[1].Substring(0, 3)) + (Convert.ToInt32(TE[1].Substring(3, 2)) / 100.0d);
                                        }
                                        else
                                        {
                                            ADDR.Addr = Convert.ToInt32(TE[1].Substring(1, 3)) + (Convert.ToInt32(TE[1].Substring(4, 2)) / 100.0d);
                                        }

                                        if (ADDR.CH < PLC.Data.PLC.WX.Length)
                                        {
                                            Bit32.L.FixedElementField = Convert.ToInt32(TE[2]);
                                            for (int Wordi = 0; Wordi <= 31; Wordi++)
                                            {
                                                // 32 positions into X.
                                                PLC.Data.PLC.X[ADDR.Addr + (Wordi / 100.0d)] = Bit32[Wordi];
                                            }

                                            Write_Data("OK", Socket);
                                        }
                                        else if ((ADDR.CH >= PLC.Data.PLC.WX.Length & ADDR.CH < (PLC.Data.PLC.WX.Length + PLC.Data.PLC.WY.Length)))
                                        {
                                            Bit32.L.FixedElementField = Convert.ToInt32(TE[2]);
                                            for (int Wordi = 0; Wordi <= 31; Wordi++)
                                            {
                                                // 32 positions into Y.
                                                PLC.Data.PLC.Y[ADDR.Addr - PLC.Data.PLC.WX.Length + (Wordi / 100.0d)] = Bit32[Wordi];
                                            }

                                            Write_Data("OK", Socket);
                                        }
                                        else throw new ArgumentException("E0");
                                    }
                                    else if (TE[1].StartsWith("DM"))
                                    {
                                        ADDR.Addr = Convert.ToUInt32(TE[1].Substring(2, TE[1].Length - 4));
                                        if (ADDR.Addr >= PLC.Data.PLC.DT.Length) throw new ArgumentException("E0");
                                        // Stored in DT's L field.
                                        PLC.Data.PLC.DT[(int)ADDR.Addr].L = Convert.ToInt32(TE[2]);
                                        Write_Data("OK", Socket);
                                    }
                                }
                                else if (TE[1].Contains(".H"))
                                {
                                    // .H parses the value as hexadecimal, so FF becomes 255, and
                                    // then copies 16 positions like .U.
                                    if (TE[1].StartsWith("MR"))
                                    {
                                        ADDR.Addr = Convert.ToInt32(TE[1].Substring(2, 3)) + (Convert.ToInt32(TE[1].Substring(5, 2)) / 100.0d);
                                        if (ADDR.CH >= PLC.Data.PLC.WR.Length) throw new ArgumentException("E0");
                                        // Convert.ToUInt16 with base 16.
                                        Bit16.U.FixedElementField = Convert.ToUInt16(TE[2], 16);
                                        for (int Wordi = 0; Wordi <= 15; Wordi++)
                                        {
                                            PLC.Data.PLC.R[ADDR.Addr + (Wordi / 100.0d)] = Bit16[Wordi];
                                        }

                                        Write_Data("OK", Socket);
                                    }
                                    else if (TE[1].StartsWith("LR"))
                                    {
                                        ADDR.Addr = Convert.ToInt32(TE[1].Substring(2, 3)) + (Convert.ToInt32(TE[1].Substring(5, 2)) / 100.0d);
                                        if (ADDR.CH >= PLC.Data.PLC.WHR.Length) throw new ArgumentException("E0");
                                        Bit16.U.FixedElementField = Convert.ToUInt16(TE[2], 16);
                                        for (int Wordi = 0; Wordi <= 15; Wordi++)
                                        {
                                            PLC.Data.PLC.HR[ADDR.Addr + (Wordi / 100.0d)] = Bit16[Wordi];
                                        }

                                        Write_Data("OK", Socket);
                                    }
                                    else if (TE[1].StartsWith("R") || int.TryParse(TE[1].Substring(0, 1), out _))
                                    {
                                        if (int.TryParse(TE[1].Substring(0, 1), out _))
                                        {
                                            ADDR.Addr = Convert.ToInt32(TE[1].Substring(0, 3)) + (Convert.ToInt32(TE[1].Substring(3, 2)) / 100.0d);
                                        }
                                        else
                                        {
                                            ADDR.Addr = Convert.ToInt32(TE[1].Substring(1, 3)) + (Convert.ToInt32(TE[1].Substring(4, 2)) / 100.0d);
                                        }

                                        if (ADDR.CH < PLC.Data.PLC.WX.Length)
                                        {
                                            Bit16.U.FixedElementField = Convert.ToUInt16(TE[2], 16);
                                            for (int Wordi = 0; Wordi <= 15; Wordi++)
                                            {
                                                // 16 positions into X.
                                                PLC.Data.PLC.X[ADDR.Addr + (Wordi / 100.0d)] = Bit16[Wordi];
                                            }

                                            Write_Data("OK", Socket);
                                        }
                                        else if ((ADDR.CH >= PLC.Data.PLC.WX.Length & ADDR.CH < (PLC.Data.PLC.WX.Length + PLC.Data.PLC.WY.Length)))
                                        {
                                            Bit16.U.FixedElementField = Convert.ToUInt16(TE[2], 16);
                                            for (int Wordi = 0; Wordi <= 15; Wordi++)
                                            {
                                                // 16 positions into Y.
                                                PLC.Data.PLC.Y[ADDR.Addr - PLC.Data.PLC.WX.Length + (Wordi / 100.0d)] = Bit16[Wordi];
                                            }

                                            Write_Data("OK", Socket);
                                        }
                                        else throw new ArgumentException("E0");
                                    }
                                    else if (TE[1].StartsWith("DM"))
                                    {
                                        ADDR.Addr = Convert.ToUInt32(TE[1].Substring(2, TE[1].Length - 4));
                                        if (ADDR.Addr >= PLC.Data.PLC.DT.Length) throw new ArgumentException("E0");
                                        // Stored in DT's U field.
                                        PLC.Data.PLC.DT[(int)ADDR.Addr].U = Convert.ToUInt16(TE[2], 16);
                                        Write_Data("OK", Socket);
                                    }
                                }
                                else if (TE[1].StartsWith("T"))
                                {
                                    // WR T0005 v sets T[5].EV; the C branch below does the same
                                    // for CT.
                                    ADDR.Addr = Convert.ToUInt32(TE[1].Substring(1, 4));
                                    if (ADDR.Addr >= PLC.Data.PLC.T.Length) throw new ArgumentException("E0");
                                    // WR writes EV, while WS and WSS write SV.
                                    PLC.Data.PLC.T[(int)ADDR.Addr].EV = Convert.ToUInt32(TE[2]);
                                    Write_Data("OK", Socket);
                                }
                                else if (TE[1].StartsWith("C"))
                                {
                                    ADDR.Addr = Convert.ToUInt32(TE[1].Substring(1, 4));
                                    if (ADDR.Addr >= PLC.Data.PLC.CT.Length) throw new ArgumentException("E0");
                                    // Sets CT[n].EV.
                                    PLC.Data.PLC.CT[(int)ADDR.Addr].EV = Convert.ToUInt32(TE[2]);
                                    Write_Data("OK", Socket);
                                }
                                else throw new ArgumentException("E1");
                                break;
                            // WRS writes Count values starting at one address, in the form WRS
                            // address count v1 ... vN.
                            case "WRS":
                                // There must be at least Count values after the count: WRS
                                // DM00100.U 3 1 2 3 has six tokens, enough for 3 + 3. With fewer
                                // than three tokens TE[2] does not exist, and the
                                // IndexOutOfRangeException gets no reply.
                                if (TE.Length < (3 + Convert.ToUInt32(TE[2]))) throw new ArgumentException("E1");
                                if (TE[1].Contains(".U"))
                                {
                                    if (TE[1].StartsWith("MR"))
                                    {
                                        ADDR.Addr = Convert.ToInt32(TE[1].Substring(2, 3)) + (Convert.ToInt32(TE[1].Substring(5, 2)) / 100.0d);
                                        // Word writes are limited only by the token check above.
                                        Count = Convert.ToUInt32(TE[2]);
                                        if (ADDR.CH >= PLC.Data.PLC.WR.Length) throw new ArgumentException("E0");
                                        // One pass per value token.
                                        for (uint MRi = 0; MRi < Count; MRi++)
                                        {
                                            // Value MRi comes from token 3 + MRi.
                                            Bit16.U.FixedElementField = Convert.ToUInt16(TE[3 + MRi]);
                                            for (int Wordi = 0; Wordi <= 15; Wordi++)
                                            {
                                                // Item MRi goes MRi whole units after the start,
                                                // positions at offsets .00 to .15.
                                                PLC.Data.PLC.R[ADDR.Addr + MRi + (Wordi / 100.0d)] = Bit16[Wordi];
                                            }
                                        }

                                        Write_Data("OK", Socket);
                                    }
                                    else if (TE[1].StartsWith("LR"))
                                    {
                                        ADDR.Addr = Convert.ToInt32(TE[1].Substring(2, 3)) + (Convert.ToInt32(TE[1].Substring(5, 2)) / 100.0d);
                                        Count = Convert.ToUInt32(TE[2]);
                                        if (ADDR.CH >= PLC.Data.PLC.WHR.Length) throw new ArgumentException("E0");
                                        for (uint MRi = 0; MRi < Count; MRi++)
                                        {
                                            // LR values taken in the same order.
                                            Bit16.U.FixedElementField = Convert.ToUInt16(TE[3 + MRi]);
                                            for (int Wordi = 0; Wordi <= 15; Wordi++)
                                            {
                                                // Same per-item placement in HR.
                                                PLC.Data.PLC.HR[ADDR.Addr + MRi + (Wordi / 100.0d)] = Bit16[Wordi];
                                            }
                                        }

                                        Write_Data("OK", Socket);
                                    }
                                    else if (TE[1].StartsWith("R") || int.TryParse(TE[1].Substring(0, 1), out _))
                                    {
                                        // Suffix removed before the fixed-position parse.
                                        TE[1] = TE[1].Replace(".U", "");

                                        if (int.TryParse(TE[1].Substring(0, 1), out _))
                                        {
                                            ADDR.Addr = Convert.ToInt32(TE[1].Substring(0, 3)) + (Convert.ToInt32(TE[1].Substring(3, 2)) / 100.0d);
                                        }
                                        else
                                        {
                                            ADDR.Addr = Convert.ToInt32(TE[1].Substring(1, 3)) + (Convert.ToInt32(TE[1].Substring(4, 2)) / 100.0d);
                                        }

                                        // Count taken from the same token the length check used.
                                        Count = Convert.ToUInt32(TE[2]);
                                        if (ADDR.CH < PLC.Data.PLC.WX.Length)
                                        {
                                            for (uint RXi = 0; RXi < Count; RXi++)
                                            {
                                                Bit16.U.FixedElementField = Convert.ToUInt16(TE[3 + RXi]);
                                                for (var Wordi = 0; Wordi <= 15; Wordi++)
                                                {
                                                    // WRS 01203.U 2 a b, with 12 below WX's length,
                                                    // writes a's positions from 12.03 and b's from
                                                    // 13.03.
                                                    PLC.Data.PLC.X[ADDR.Addr + RXi + (Wordi / 100.0d)] = Bit16[Wordi];
                                                }
                                            }
                                            Write_Data("OK", Socket);
                                        }
                                        else if ((ADDR.CH >= PLC.Data.PLC.WX.Length & ADDR.CH < (PLC.Data.PLC.WX.Length + PLC.Data.PLC.WY.Length)))
                                        {
                                            for (uint RYi = 0; RYi < Count; RYi++)
                                            {
                                                Bit16.U.FixedElementField = Convert.ToUInt16(TE[3 + RYi]);
                                                for (var Wordi = 0; Wordi <= 15; Wordi++)
                                                {
                                                    // The Y address is computed per item from the
                                                    // unshifted start minus WX's length.
                                                    PLC.Data.PLC.Y[ADDR.Addr - PLC.Data.PLC.WX.Length + RYi + (Wordi / 100.0d)] = Bit16[Wordi];
                                                }
                                            }

                                            Write_Data("OK", Socket);
                                        }
                                        else throw new ArgumentException("E0");
                                    }
                                    else if (TE[1].StartsWith("DM"))
                                    {
                                        // DM start index, as in RD.
                                        ADDR.Addr = Convert.ToUInt32(TE[1].Substring(2, TE[1].Length - 4));
                                        Count = Convert.ToUInt32(TE[2]);
                                        if (ADDR.Addr >= PLC.Data.PLC.DT.Length) throw new ArgumentException("E0");

                                        for (uint DMi = 0; DMi < Count; DMi++)
                                        {
                                            // WRS DM00100.U 3 1 2 3 sets DT[100] = 1, DT[101] = 2
                                            // and DT[102] = 3.
                                            PLC.Data.PLC.DT[(int)(ADDR.Addr + DMi)].U = Convert.ToUInt16(TE[3 + DMi]);
                                        }

                                        Write_Data("OK", Socket);
                                    }
                                    else throw new ArgumentException("E1");
                                }
                                else if (TE[1].Contains(".S"))
                                {
                                    // .S run: each value parsed with ToInt16.
                                    if (TE[1].StartsWith("MR"))
                                    {
                                        ADDR.Addr = Convert.ToInt32(TE[1].Substring(2, 3)) + (Convert.ToInt32(TE[1].Substring(5, 2)) / 100.0d);
                                        Count = Convert.ToUInt32(TE[2]);
                                        if (ADDR.CH >= PLC.Data.PLC.WR.Length) throw new ArgumentException("E0");
                                        for (uint MRi = 0; MRi < Count; MRi++)
                                        {
                                            // Sets S before copying the positions out.
                                            Bit16.S.FixedElementField = Convert.ToInt16(TE[3 + MRi]);
                                            for (var Wordi = 0; Wordi <= 15; Wordi++)
                                            {
                                                PLC.Data.PLC.R[ADDR.Addr + MRi + (Wordi / 100.0d)] = Bit16[Wordi];
                                            }
                                        }
                                        Write_Data("OK", Socket);
                                    }
                                    else if (TE[1].StartsWith("LR"))
                                    {
                                        ADDR.Addr = Convert.ToInt32(TE[1].Substring(2, 3)) + (Convert.ToInt32(TE[1].Substring(5, 2)) / 100.0d);
                                        Count = Convert.ToUInt32(TE[2]);
                                        if (ADDR.CH >= PLC.Data.PLC.WHR.Length) throw new ArgumentException("E0");
                                        for (uint MRi = 0; MRi < Count; MRi++)
                                        {
                                            Bit16.S.FixedElementField = Convert.ToInt16(TE[3 + MRi]);
                                            for (var Wordi = 0; Wordi <= 15; Wordi++)
                                            {
                                                PLC.Data.PLC.HR[ADDR.Addr + MRi + (Wordi / 100.0d)] = Bit16[Wordi];
                                            }
                                        }
                                        Write_Data("OK", Socket);
                                    }
                                    else if (TE[1].StartsWith("R") || int.TryParse(TE[1].Substring(0, 1), out _))
                                    {
                                        // Suffix removed before parsing.
                                        TE[1] = TE[1].Replace(".S", "");

                                        if (int.TryParse(TE[1].Substring(0, 1), out _))
                                        {
                                            ADDR.Addr = Convert.ToInt32(TE[1].Substring(0, 3)) + (Convert.ToInt32(TE[1].Substring(3, 2)) / 100.0d);
                                        }
                                        else
                                        {
                                            ADDR.Addr = Convert.ToInt32(TE[1].Substring(1, 3)) + (Convert.ToInt32(TE[1].Substring(4, 2)) / 100.0d);
                                        }

                                        Count = Convert.ToUInt32(TE[2]);
                                        if (ADDR.CH < PLC.Data.PLC.WX.Length)
                                        {
                                            for (uint RXi = 0; RXi < Count; RXi++)
                                            {
                                                Bit16.S.FixedElementField = Convert.ToInt16(TE[3 + RXi]);
                                                for (var Wordi = 0; Wordi <= 15; Wordi++)
                                                {
                                                    // 16 X positions per item.
                                                    PLC.Data.PLC.X[ADDR.Addr + RXi + (Wordi / 100.0d)] = Bit16[Wordi];
                                                }
                                            }
                                            Write_Data("OK", Socket);
                                        }
                                        else if ((ADDR.CH >= PLC.Data.PLC.WX.Length & ADDR.CH < (PLC.Data.PLC.WX.Length + PLC.Data.PLC.WY.Length)))
                                        {
                                            for (uint RYi = 0; RYi < Count; RYi++)
                                            {
                                                Bit16.S.FixedElementField = Convert.ToInt16(TE[3 + RYi]);
                                                for (var Wordi = 0; Wordi <= 15; Wordi++)
                                                {
                                                    // 16 Y positions per item.
                                                    PLC.Data.PLC.Y[ADDR.Addr - PLC.Data.PLC.WX.Length + RYi + (Wordi / 100.0d)] = Bit16[Wordi];
                                                }
                                            }

                                            Write_Data("OK", Socket);
                                        }
                                        else throw new ArgumentException("E0");
                                    }
                                    else if (TE[1].StartsWith("DM"))
                                    {
                                        ADDR.Addr = Convert.ToUInt32(TE[1].Substring(2, TE[1].Length - 4));
                                        Count = Convert.ToUInt32(TE[2]);
                                        if (ADDR.Addr >= PLC.Data.PLC.DT.Length) throw new ArgumentException("E0");
                                        for (uint DMi = 0; DMi < Count; DMi++)
                                        {
                                            // DT's S field per entry.
                                            PLC.Data.PLC.DT[(int)(ADDR.Addr + DMi)].S = Convert.ToInt16(TE[3 + DMi]);
                                        }

                                        Write_Data("OK", Socket);
                                    }
                                    else throw new ArgumentException("E1");
                                }
                                else if (TE[1].Contains(".D"))
                                {
                                    // .D run: each 32-position value takes two whole units.
                                    if (TE[1].StartsWith("MR"))
                                    {
                                        ADDR.Addr = Convert.ToInt32(TE[1].Substring(2, 3)) + (Convert.ToInt32(TE[1].Substring(5, 2)) / 100.0d);
                                        Count = Convert.ToUInt32(TE[2]);
                                        if (ADDR.CH >= PLC.Data.PLC.WR.Length) throw new ArgumentException("E0");
                                        for (uint MRi = 0; MRi < Count; MRi++)
                                        {
                                            Bit32.D.FixedElementField = Convert.ToUInt32(TE[3 + MRi]);
                                            for (var Wordi = 0; Wordi <= 31; Wordi++)
                                            {
                                                // MRi * 2 moves two whole units per value: WRS
                                                // MR01000.D 2 a b writes a from 10.00 and b from
                                                // 12.00.
                                                PLC.Data.PLC.R[ADDR.Addr + (MRi * 2) + (Wordi / 100.0d)] = Bit32[Wordi];
                                            }
                                        }
                                        Write_Data("OK", Socket);
                                    }
                                    else if (TE[1].StartsWith("LR"))
                                    {
                                        ADDR.Addr = Convert.ToInt32(TE[1].Substring(2, 3)) + (Convert.ToInt32(TE[1].Substring(5, 2)) / 100.0d);
                                        Count = Convert.ToUInt32(TE[2]);
                                        if (ADDR.CH >= PLC.Data.PLC.WHR.Length) throw new ArgumentException("E0");
                                        for (uint LRi = 0; LRi < Count; LRi++)
                                        {
                                            Bit32.D.FixedElementField = Convert.ToUInt32(TE[3 + LRi]);
                                            for (var Wordi = 0; Wordi <= 31; Wordi++)
                                            {
                                                // Same two-unit stride into HR.
                                                PLC.Data.PLC.HR[ADDR.Addr + (LRi * 2) + (Wordi / 100.0d)] = Bit32[Wordi];
                                            }
                                        }
                                        Write_Data("OK", Socket);
                                    }
                                    else if (TE[1].StartsWith("R") || int.TryParse(TE[1].Substring(0, 1), out _))
                                    {
                                        // Suffix removed before parsing.
                                        TE[1] = TE[1].Replace(".D", "");

                                        if (int.TryParse(TE[1].Substring(0, 1), out _))
                                        {
                                            ADDR.Addr = Convert.ToInt32(TE[1].Substring(0, 3)) + (Convert.ToInt32(TE[1].Substring(3, 2)) / 100.0d);
                                        }
                                        else
                                        {
                                            ADDR.Addr = Convert.ToInt32(TE[1].Substring(1, 3)) + (Convert.ToInt32(TE[1].Substring(4, 2)) / 100.0d);
                                        }

                                        Count = Convert.ToUInt32(TE[2]);
                                        if (ADDR.CH < PLC.Data.PLC.WX.Length)
                                        {
                                            for (uint RXi = 0; RXi < Count; RXi++)
                                            {
                                                Bit32.D.FixedElementField = Convert.ToUInt32(TE[3 + RXi]);
                                                for (var Wordi = 0; Wordi <= 31; Wordi++)
                                                {
                                                    // Same two-unit stride into X.
                                                    PLC.Data.PLC.X[ADDR.Addr + (RXi * 2) + (Wordi / 100.0d)] = Bit32[Wordi];
                                                }
                                            }
                                            Write_Data("OK", Socket);
                                        }
                                        else if ((ADDR.CH >= PLC.Data.PLC.WX.Length & ADDR.CH < (PLC.Data.PLC.WX.Length + PLC.Data.PLC.WY.Length)))
                                        {
                                            for (uint RYi = 0; RYi < Count; RYi++)
                                            {
                                                Bit32.D.FixedElementField = Convert.ToUInt32(TE[3 + RYi]);
                                                for (var Wordi = 0; Wordi <= 31; Wordi++)
                                                {
                                                    // Same two-unit stride into Y from the shifted
                                                    // start.
                                                    PLC.Data.PLC.Y[ADDR.Addr - PLC.Data.PLC.WX.Length + (RYi * 2) + (Wordi / 100.0d)] = Bit32[Wordi];
                                                }
                                            }

                                            Write_Data("OK", Socket);
                                        }
                                        else throw new ArgumentException("E0");
                                    }
                                    else if (TE[1].StartsWith("DM"))
                                    {
                                        ADDR.Addr = Convert.ToUInt32(TE[1].Substring(2, TE[1].Length - 4));
                                        Count = Convert.ToUInt32(TE[2]);
                                        if (ADDR.Addr >= PLC.Data.PLC.DT.Length) throw new ArgumentException("E0");
                                        for (uint DMi = 0; DMi < Count; DMi++)
                                        {
                                            // DM .D values go to every second DT entry: start 100
                                            // with count 2 writes DT[100] and DT[102].
                                            PLC.Data.PLC.DT[(int)(ADDR.Addr + (DMi * 2))].D = Convert.ToUInt32(TE[3 + DMi]);
                                        }

                                        Write_Data("OK", Socket);
                                    }
                                    else throw new ArgumentException("E1");
                                }
                                else if (TE[1].Contains(".L"))
                                {
                                    // .L run: values parsed with ToInt32, with the same two-unit
                                    // stride as .D.
                                    if (TE[1].StartsWith("MR"))
                                    {
                                        ADDR.Addr = Convert.ToInt32(TE[1].Substring(2, 3)) + (Convert.ToInt32(TE[1].Substring(5, 2)) / 100.0d);
                                        Count = Convert.ToUInt32(TE[2]);
                                        if (ADDR.CH >= PLC.Data.PLC.WR.Length) throw new ArgumentException("E0");
                                        for (uint MRi = 0; MRi < Count; MRi++)
                                        {
                                            Bit32.L.FixedElementField = Convert.ToInt32(TE[3 + MRi]);
                                            for (var Wordi = 0; Wordi <= 31; Wordi++)
                                            {
                                                // Two-unit stride into R.
                                                PLC.Data.PLC.R[ADDR.Addr + (MRi * 2) + (Wordi / 100.0d)] = Bit32[Wordi];
                                            }
                                        }
                                        Write_Data("OK", Socket);
                                    }
                                    else if (TE[1].StartsWith("LR"))
                                    {
                                        ADDR.Addr = Convert.ToInt32(TE[1].Substring(2, 3)) + (Convert.ToInt32(TE[1].Substring(5, 2)) / 100.0d);
                                        Count = Convert.ToUInt32(TE[2]);
                                        if (ADDR.CH >= PLC.Data.PLC.WHR.Length) throw new ArgumentException("E0");
                                        for (uint LRi = 0; LRi < Count; LRi++)
                                        {
                                            Bit32.L.FixedElementField = Convert.ToInt32(TE[3 + LRi]);
                                            for (var Wordi = 0; Wordi <= 31; Wordi++)
                                            {
                                                // Two-unit stride into HR.
                                                PLC.Data.PLC.HR[ADDR.Addr + (LRi * 2) + (Wordi / 100.0d)] = Bit32[Wordi];
                                            }
                                        }
                                        Write_Data("OK", Socket);
                                    }
                                    else if (TE[1].StartsWith("R") || int.TryParse(TE[1].Substring(0, 1), out _))
                                    {
                                        // Suffix removed before parsing.
                                        TE[1] = TE[1].Replace(".L", "");

                                        if (int.TryParse(TE[1].Substring(0, 1), out _))
                                        {
                                            ADDR.Addr = Convert.ToInt32(TE[1].Substring(0, 3)) + (Convert.ToInt32(TE[1].Substring(3, 2)) / 100.0d);
                                        }
                                        else
                                        {
                                            ADDR.Addr = Convert.ToInt32(TE[1].Substring(1, 3)) + (Convert.ToInt32(TE[1].Substring(4, 2)) / 100.0d);
                                        }

                                        Count = Convert.ToUInt32(TE[2]);
                                        if (ADDR.CH < PLC.Data.PLC.WX.Length)
                                        {
                                            for (uint RXi = 0; RXi < Count; RXi++)
                                            {
                                                Bit32.L.FixedElementField = Convert.ToInt32(TE[3 + RXi]);
                                                for (var Wordi = 0; Wordi <= 31; Wordi++)
                                                {
                                                    // Two-unit stride into X.
                                                    PLC.Data.PLC.X[ADDR.Addr + (RXi * 2) + (Wordi / 100.0d)] = Bit32[Wordi];
                                                }
                                            }

                                            Write_Data("OK", Socket);
                                        }
                                        else if ((ADDR.CH >= PLC.Data.PLC.WX.Length & ADDR.CH < (PLC.Data.PLC.WX.Length + PLC.Data.PLC.WY.Length)))
                                        {
                                            for (uint RYi = 0; RYi < Count; RYi++)
                                            {
                                                Bit32.L.FixedElementField = Convert.ToInt32(TE[3 + RYi]);
                                                for (var Wordi = 0; Wordi <= 31; Wordi++)
                                                {
                                                    // Two-unit stride into Y.
                                                    PLC.Data.PLC.Y[ADDR.Addr - PLC.Data.PLC.WX.Length + (RYi * 2) + (Wordi / 100.0d)] = Bit32[Wordi];
                                                }
                                            }

                                            Write_Data("OK", Socket);
                                        }
                                        else throw new ArgumentException("E0");
                                    }
                                    else if (TE[1].StartsWith("DM"))
                                    {
                                        ADDR.Addr = Convert.ToUInt32(TE[1].Substring(2, TE[1].Length - 4));
                                        Count = Convert.ToUInt32(TE[2]);
                                        if (ADDR.Addr >= PLC.Data.PLC.DT.Length) throw new ArgumentException("E0");
                                        for (uint DMi = 0; DMi < Count; DMi++)
                                        {
                                            // DM .L values go to every second DT entry.
                                            PLC.Data.PLC.DT[(int)(ADDR.Addr + (DMi * 2))].L = Convert.ToInt32(TE[3 + DMi]);
                                        }

                                        Write_Data("OK", Socket);
                                    }
                                    else throw new ArgumentException("E1");
                                }
                                else if (TE[1].Contains(".H"))
                                {
                                    // .H run: each value parsed as hexadecimal ushort.
                                    if (TE[1].StartsWith("MR"))
                                    {
                                        ADDR.Addr = Convert.ToInt32(TE[1].Substring(2, 3)) + (Convert.ToInt32(TE[1].Substring(5, 2)) / 100.0d);
                                        Count = Convert.ToUInt32(TE[2]);
                                        if (ADDR.CH >= PLC.Data.PLC.WR.Length) throw new ArgumentException("E0");
                                        for (uint MRi = 0; MRi < Count; MRi++)
                                        {
                                            // Value token MRi parsed in base 16.
                                            Bit16.U.FixedElementField = Convert.ToUInt16(TE[3 + MRi], 16);
                                            for (var Wordi = 0; Wordi <= 15; Wordi++)
                                            {
                                                // One whole unit per value, 16 positions each.
                                                PLC.Data.PLC.R[ADDR.Addr + MRi + (Wordi / 100.0d)] = Bit16[Wordi];
                                            }
                                        }
                                        Write_Data("OK", Socket);
                                    }
                                    else if (TE[1].StartsWith("LR"))
                                    {
                                        ADDR.Addr = Convert.ToInt32(TE[1].Substring(2, 3)) + (Convert.ToInt32(TE[1].Substring(5, 2)) / 100.0d);
                                        Count = Convert.ToUInt32(TE[2]);
                                        if (ADDR.CH >= PLC.Data.PLC.WHR.Length) throw new ArgumentException("E0");
                                        for (uint LRi = 0; LRi < Count; LRi++)
                                        {
                                            Bit16.U.FixedElementField = Convert.ToUInt16(TE[3 + LRi], 16);
                                            for (var Wordi = 0; Wordi <= 15; Wordi++)
                                            {
                                                PLC.Data.PLC.HR[ADDR.Addr + LRi + (Wordi / 100.0d)] = Bit16[Wordi];
                                            }
                                        }
                                        Write_Data("OK", Socket);
                                    }
                                    else if (TE[1].StartsWith("R") || TE[1].StartsWith("x"))
                                    {
                                        // Tests for a leading x instead of a leading digit.
                                        if (TE[1].StartsWith("x"))
                                        {
                                            ADDR.Addr = Convert.ToInt32(TE[1].Substring(0, 3)) + (Convert.ToInt32(TE[1].Substring(3, 2)) / 100.0d);
                                        }
                                        else
                                        {
                                            ADDR.Addr = Convert.ToInt32(TE[1].Substring(1, 3)) + (Convert.ToInt32(TE[1].Substring(4, 2)) / 100.0d);
                                        }

                                        Count = Convert.ToUInt32(TE[2]);
                                        if (ADDR.CH < PLC.Data.PLC.WX.Length)
                                        {
                                            for (uint RXi = 0; RXi < Count; RXi++)
                                            {
                                                Bit16.U.FixedElementField = Convert.ToUInt16(TE[3 + RXi], 16);
                                                for (var Wordi = 0; Wordi <= 15; Wordi++)
                                                {
                                                    // 16 X positions per hexadecimal value.
                                                    PLC.Data.PLC.X[ADDR.Addr + RXi + (Wordi / 100.0d)] = Bit16[Wordi];
                                                }
                                            }
                                            Write_Data("OK", Socket);
                                        }
                                        else if ((ADDR.CH >= PLC.Data.PLC.WX.Length & ADDR.CH < (PLC.Data.PLC.WX.Length + PLC.Data.PLC.WY.Length)))
                                        {
                                            for (uint RYi = 0; RYi < Count; RYi++)
                                            {
                                                Bit16.U.FixedElementField = Convert.ToUInt16(TE[3 + RYi], 16);
                                                for (var Wordi = 0; Wordi <= 15; Wordi++)
                                                {
                                                    // 16 Y positions per value.
                                                    PLC.Data.PLC.Y[ADDR.Addr - PLC.Data.PLC.WX.Length + RYi + (Wordi / 100.0d)] = Bit16[Wordi];
                                                }
                                            }

                                            Write_Data("OK", Socket);
                                        }
                                        else throw new ArgumentException("E0");
                                    }
                                    else if (TE[1].StartsWith("DM"))
                                    {
                                        ADDR.Addr = Convert.ToUInt32(TE[1].Substring(2, TE[1].Length - 4));
                                        Count = Convert.ToUInt32(TE[2]);
                                        if (ADDR.Addr >= PLC.Data.PLC.DT.Length) throw new ArgumentException("E0");
                                        for (uint DMi = 0; DMi < Count; DMi++)
                                        {
                                            // Consecutive DT entries, each parsed in base 16.
                                            PLC.Data.PLC.DT[(int)(ADDR.Addr + DMi)].U = Convert.ToUInt16(TE[3 + DMi], 16);
                                        }

                                        Write_Data("OK", Socket);
                                    }
                                    else throw new ArgumentException("E1");
                                }
                                else if (TE[1].StartsWith("T"))
                                {
                                    // T EV run: WRS T0005 2 a b sets T[5].EV = a and T[6].EV = b.
                                    ADDR.Addr = Convert.ToUInt32(TE[1].Substring(1, 4));
                                    Count = Convert.ToUInt32(TE[2]);
                                    // 1 to 1000 values.
                                    if (Count < 1 || Count > 1000) throw new ArgumentException("E1");
                                    // The whole run is checked: start plus count must not exceed
                                    // T's length, so start 5 with count 2 needs a length of at
                                    // least 7.
                                    if (ADDR.Addr + Count > PLC.Data.PLC.T.Length) throw new ArgumentException("E0");
                                    for (uint Ti = 0; Ti < Count; Ti++)
                                    {
                                        // Value Ti comes from token 3 + Ti.
                                        PLC.Data.PLC.T[(int)(ADDR.Addr + Ti)].EV = Convert.ToUInt32(TE[3 + Ti]);
                                    }

                                    Write_Data("OK", Socket);
                                }
                                else if (TE[1].StartsWith("C"))
                                {
                                    ADDR.Addr = Convert.ToUInt32(TE[1].Substring(1, 4));
                                    Count = Convert.ToUInt32(TE[2]);
                                    if (Count < 1 || Count > 1000) throw new ArgumentException("E1");
                                    // Same whole-run check against CT's length.
                                    if (ADDR.Addr + Count > PLC.Data.PLC.CT.Length) throw new ArgumentException("E0");
                                    for (uint Ci = 0; Ci < Count; Ci++)
                                    {
                                        PLC.Data.PLC.CT[(int)(ADDR.Addr + Ci)].EV = Convert.ToUInt32(TE[3 + Ci]);
                                    }

                                    Write_Data("OK", Socket);
                                }
                                else throw new ArgumentException("E1");
                                break;
                            // WSS writes SV for Count T or CT entries: WSS T0005 2 a b sets
                            // T[5].SV and T[6].SV.
                            case "WSS":
                                // Same token-count rule as WRS.
                                if (TE.Length < (3 + Convert.ToUInt32(TE[2]))) throw new ArgumentException("E1");
                                if (TE[1].StartsWith("T"))
                                {
                                    ADDR.Addr = Convert.ToUInt32(TE[1].Substring(1, 4));
                                    Count = Convert.ToUInt32(TE[2]);
                                    // 1 to 120 values.
                                    if (Count < 1 || Count > 120) throw new ArgumentException("E1");
                                    if (ADDR.Addr >= PLC.Data.PLC.T.Length) throw new ArgumentException("E0");
                                    for (uint wi = 0; wi < Count; wi++)
                                    {
                                        // Value wi comes from token 3 + wi.
                                        PLC.Data.PLC.T[(int)(ADDR.Addr + wi)].SV = Convert.ToUInt32(TE[3 + wi]);
                                    }

                                    Write_Data("OK", Socket);
                                }
                                else if (TE[1].StartsWith("C"))
                                {
                                    ADDR.Addr = Convert.ToUInt32(TE[1].Substring(1, 4));
                                    Count = Convert.ToUInt32(TE[2]);
                                    if (Count < 1 | Count > 120) throw new ArgumentException("E1");
                                    if (ADDR.Addr >= PLC.Data.PLC.CT.Length) throw new ArgumentException("E0");
                                    for (uint wi = 0; wi < Count; wi++)
                                    {
                                        // Same loop over CT.
                                        PLC.Data.PLC.CT[(int)(ADDR.Addr + wi)].SV = Convert.ToUInt32(TE[3 + wi]);
                                    }

                                    Write_Data("OK", Socket);
                                }
                                else throw new ArgumentException("E1");
                                break;
                            // WS writes the SV of one T or CT entry; it needs exactly the address
                            // and the value.
                            case "WS":
                                if (TE.Length == 3)
                                {
                                    if (TE[1].StartsWith("T"))
                                    {
                                        ADDR.Addr = Convert.ToUInt32(TE[1].Substring(1, 4));
                                        if (ADDR.Addr >= PLC.Data.PLC.T.Length) throw new ArgumentException("E0");
                                        // T0005 v sets T[5].SV.
                                        PLC.Data.PLC.T[(int)ADDR.Addr].SV = Convert.ToUInt32(TE[2]);
                                        Write_Data("OK", Socket);
                                    }
                                    else if (TE[1].StartsWith("C"))
                                    {
                                        ADDR.Addr = Convert.ToUInt32(TE[1].Substring(1, 4));
                                        if (ADDR.Addr >= PLC.Data.PLC.CT.Length) throw new ArgumentException("E0");
                                        // C0005 v sets CT[5].SV.
                                        PLC.Data.PLC.CT[(int)ADDR.Addr].SV = Convert.ToUInt32(TE[2]);
                                        Write_Data("OK", Socket);
                                    }
                                    else throw new ArgumentException("E1");
                                }
                                else throw new ArgumentException("E1");
                                break;
                            // MBS registers a list of addresses for later MBR reads. The previous
                            // list is cleared first, so each MBS replaces what any connection
                            // registered before.
                            case "MBS":
                                // At least one address token.
                                if (TE.Length < 2) throw new ArgumentException("E1");
                                MG_B.Clear();
                                // Every token after MBS is examined; tokens that match none of the
                                // prefixes are skipped without an error.
                                for (int Counti = 1; Counti <= (TE.Length - 1); Counti++)     //有幾個字元串
                                {
                                    if (TE[Counti].StartsWith("MR"))   //有MR
                                    {
                                        // MR01203 stores Type MR and Addr 1203, all digits after
                                        // the prefix read as one number.
                                        Temp.Type = TE[Counti].Substring(0, 2);
                                        Temp.Addr = Convert.ToUInt32(TE[Counti].Substring(2, TE[Counti].Length - 2));
                                        Temp.DTType = "";
                                        // Addresses above 99915 are answered E0, and entries added
                                        // for earlier tokens stay in the list.
                                        if (Temp.Addr <= 99915)
                                        {
                                            MG_B.Add(Temp);
                                        }
                                        else throw new ArgumentException("E0");
                                    }
                                    else if (TE[Counti].StartsWith("LR")) //有LR
                                    {
                                        Temp.Type = TE[Counti].Substring(0, 2);
                                        Temp.Addr = Convert.ToUInt32(TE[Counti].Substring(2, TE[Counti].Length - 2));
                                        Temp.DTType = "";
                                        // The LR limit is 24915.
                                        if (Temp.Addr <= 24915)
                                        {
                                            MG_B.Add(Temp);
                                        }
                                        else throw new ArgumentException("E0");
                                    }
                                    else if (int.TryParse(TE[Counti].Substring(0, 1), out _))    //有R
                                    {
                                        // Prefix-less digits register as type R.
                                        Temp.Type = "R";
                                        Temp.Addr = Convert.ToUInt32(TE[Counti].Substring(0, TE[Counti].Length - 1));
                                        Temp.DTType = "";
                                        if (Temp.Addr <= 49915)
                                        {
                                            MG_B.Add(Temp);
                                        }
                                        else throw new ArgumentException("E0");
                                    }
                                    else if (TE[Counti].StartsWith("R")) //有R
                                    {
                                        Temp.Type = TE[Counti].Substring(0, 1);
                                        // R01203 registers as R with Addr 1203; MBR treats values
                                        // of 25000 and above as Y addresses.
                                        Temp.Addr = Convert.ToUInt32(TE[Counti].Substring(1, TE[Counti].Length - 1));
                                        Temp.DTType = "";
                                        if (Temp.Addr <= 49915)
                                        {
                                            MG_B.Add(Temp);
                                        }
                                        else throw new ArgumentException("E0");
                                    }
                                    else if (TE[Counti].StartsWith("T")) //有T
                                    {
                                        // T entries are accepted up to 3999.
                                        Temp.Type = TE[Counti].Substring(0, 1);
                                        Temp.Addr = Convert.ToUInt32(TE[Counti].Substring(1, TE[Counti].Length - 1));
                                        Temp.DTType = "";
                                        if (Temp.Addr <= 3999)
                                        {
                                            MG_B.Add(Temp);
                                        }
                                        else throw new ArgumentException("E0");
                                    }
                                    else if (TE[Counti].StartsWith("C")) //有C
                                    {
                                        // C entries are accepted up to 3999.
                                        Temp.Type = TE[Counti].Substring(0, 1);
                                        Temp.Addr = Convert.ToUInt32(TE[Counti].Substring(1, TE[Counti].Length - 1));
                                        Temp.DTType = "";
                                        if (Temp.Addr <= 3999)
                                        {
                                            MG_B.Add(Temp);
                                        }
                                        else throw new ArgumentException("E0");
                                    }
                                }

                                // An empty list, for example when every token was unrecognised, is
                                // answered E1 directly rather than by an exception.
                                if (MG_B.Count > 0) Write_Data("OK", Socket);
                                else Write_Data("E1", Socket);
                                break;

                            // MWS registers suffixed addresses for later MWR reads; like MBS it
                            // clears its list first.
                            case "MWS":
                                // At least one address token.
                                if (TE.Length < 2) throw new ArgumentException("E1");
                                MG_D.Clear();
                                for (int Counti = 1; Counti <= (TE.Length - 1); Counti++)     //有幾個字元串
                                {
                                    if (TE[Counti].StartsWith("MR"))   //有MR
                                    {
                                        Temp.Type = TE[Counti].Substring(0, 2);
                                        // MR01203.U: five digits from position 2 give Addr 1203
                                        // and the two characters from position 7 give .U, so the
                                        // address must have exactly five digits.
                                        Temp.Addr = Convert.ToUInt32(TE[Counti].Substring(2, 5));
                                        Temp.DTType = TE[Counti].Substring(7, 2);
                                        if (Temp.Addr <= 99915)
                                        {
                                            MG_D.Add(Temp);
                                        }
                                        else throw new ArgumentException("E0");
                                    }
                                    else if (TE[Counti].StartsWith("LR")) //有LR
                                    {
                                        Temp.Type = TE[Counti].Substring(0, 2);
                                        // LR tokens use the same positions as MR.
                                        Temp.Addr = Convert.ToUInt32(TE[Counti].Substring(2, 5));
                                        Temp.DTType = TE[Counti].Substring(7, 2);
                                        if (Temp.Addr <= 99915)
                                        {
                                            MG_D.Add(Temp);
                                        }
                                        else throw new ArgumentException("E0");
                                    }
                                    else if (int.TryParse(TE[Counti].Substring(0, 1), out _))    //有R
                                    {
                                        Temp.Type = "R";
                                        // 01203.U: Substring(0,5) is 01203 and Substring(5,2) is
                                        // .U.
                                        Temp.Addr = Convert.ToUInt32(TE[Counti].Substring(0, 5));
                                        Temp.DTType = TE[Counti].Substring(5, 2);
                                        if (Temp.Addr <= 49915)
                                        {
                                            MG_D.Add(Temp);
                                        }
                                        else throw new ArgumentException("E0");
                                    }
                                    else if (TE[Counti].StartsWith("R")) //有R
                                    {
                                        Temp.Type = TE[Counti].Substring(0, 1);
                                        // R01203.U: digits from position 1, suffix from position
                                        // 6.
                                        Temp.Addr = Convert.ToUInt32(TE[Counti].Substring(1, 5));
                                        Temp.DTType = TE[Counti].Substring(6, 2);
                                        if (Temp.Addr <= 49915)
                                        {
                                            MG_D.Add(Temp);
                                        }
                                        else throw new ArgumentException("E0");
                                    }
                                    else if (TE[Counti].StartsWith("DM")) //有DT
                                    {
                                        Temp.Type = TE[Counti].Substring(0, 2);
                                        // DM00100.U gives Addr 100 and .U; addresses above 65534
                                        // are answered E0.
                                        Temp.Addr = Convert.ToUInt32(TE[Counti].Substring(2, 5));
                                        Temp.DTType = TE[Counti].Substring(7, 2);
                                        if (Temp.Addr <= 65534)
                                        {
                                            MG_D.Add(Temp);
                                        }
                                        else throw new ArgumentException("E0");
                                    }
                                    else if (TE[Counti].StartsWith(".U"))    //使用者Ack
                                    {
                                        // A bare .U token registers a .U read that MWR takes from
                                        // X starting at address 0.
                                        Temp.Type = "R";
                                        Temp.Addr = 0;
                                        Temp.DTType = TE[Counti].Substring(0, 2);
                                        MG_D.Add(Temp);
                                    }
                                }

                                // An empty list is answered E1 directly.
                                if (MG_D.Count > 0) Write_Data("OK", Socket);
                                else Write_Data("E1", Socket);
                                break;
                            // MBR reads the registered MG_B entries in order and replies with
                            // their values joined by spaces; the switch below handles types R, MR
                            // and LR.
                            case "MBR":
                                // Without a prior MBS the list is empty and the reply is E1.
                                if (MG_B.Count> 0)  //MG_B須先被寫入過
                                {
                                    for (int Counti = 0; Counti < MG_B.Count; Counti++)
                                    {
                                        switch (MG_B[Counti].Type)
                                        {
                                            case "R":
                                                // R addresses below 25000 index X and the rest index
                                                // Y after subtracting 25000: 1203 reads X at 12.03
                                                // and 25105 reads Y at 1.05.
                                                if (MG_B[Counti].Addr < 25000)
                                                {
                                                    if (Counti == 0) Data = Math.Abs(Convert.ToInt32(PLC.Data.PLC.X[MG_B[Counti].Addr / 100.0d])).ToString();
                                                    else Data = Data + " " + Math.Abs(Convert.ToInt32(PLC.Data.PLC.X[MG_B[Counti].Addr / 100.0d])).ToString();
                                                }
                                                else
                                                {
                                                    if (Counti == 0) Data = Math.Abs(Convert.ToInt32(PLC.Data.PLC.Y[(MG_B[Counti].Addr - 25000) / 100.0d])).ToString();
                                                    else Data = Data + " " + Math.Abs(Convert.ToInt32(PLC.Data.PLC.Y[(MG_B[Counti].Addr - 25000) / 100.0d])).ToString();
                                                }
                                                break;

                                            case "MR":
                                                // MR 1203 reads R at 12.03.
                                                if (Counti == 0) Data = Math.Abs(Convert.ToInt32(PLC.Data.PLC.R[MG_B[Counti].Addr / 100.0d])).ToString();
                                                else Data = Data + " " + Math.Abs(Convert.ToInt32(PLC.Data.PLC.R[MG_B[Counti].Addr / 100.0d])).ToString();
                                                break;
                                            case "LR":
                                                // LR 1203 reads HR at 12.03.
                                                if (Counti == 0) Data = Math.Abs(Convert.ToInt32(PLC.Data.PLC.HR[MG_B[Counti].Addr / 100.0d])).ToString();
                                                else Data = Data + " " + Math.Abs(Convert.ToInt32(PLC.Data.PLC.HR[MG_B[Counti].Addr / 100.0d])).ToString();
                                                break;
                                        }
                                    }

                                    // One reply line for the whole list.
                                    Write_Data(Data, Socket);
                                }
                                else throw new ArgumentException("E1");
                                break;
                            // MWR reads every MG_D entry and formats each by its DTType, joining
                            // the values with spaces.
                            case "MWR":
                                // Without a prior MWS the list is empty and the reply is E1.
                                if (MG_D.Count > 0)  //MG_D須先被寫入過
                                {
                                    for (int Counti = 0; Counti < MG_D.Count; Counti++)
                                    {
                                        switch (MG_D[Counti].Type)
                                        {
                                            case "R":

                                                // Same split as MBR: below 25000 is X, and 25000 and
                                                // above is Y.
                                                if (MG_D[Counti].Addr < 25000)
                                                {
                                                    switch (MG_D[Counti].DTType)
                                                    {
                                                        case ".U":
                                                            for (var Wordi = 0; Wordi <= 15; Wordi++)
                                                            {
                                                                // Start is Addr/100 plus Wordi/100: for 1203 the
                                                                // positions run from 12.03 to 12.18.
                                                                Bit16[Wordi] = PLC.Data.PLC.X[MG_D[Counti].Addr / 100.0d + Wordi / 100.0d];
                                                            }

                                                            // Formatted D5, as in RD.
                                                            if (Counti == 0) Data = string.Format("{0:D5}", Bit16.U.FixedElementField);
                                                            else Data = Data + " " + string.Format("{0:D5}", Bit16.U.FixedElementField);
                                                            break;
                                                        case ".S":
                                                            for (var Wordi = 0; Wordi <= 15; Wordi++)
                                                            {
                                                                Bit16[Wordi] = PLC.Data.PLC.X[MG_D[Counti].Addr / 100.0d + Wordi / 100.0d];
                                                            }

                                                            // Formatted D6.
                                                            if (Counti == 0) Data = string.Format("{0:D6}", Bit16.S.FixedElementField);
                                                            else Data = Data + " " + string.Format("{0:D6}", Bit16.S.FixedElementField);
                                                            break;
                                                        case ".D":
                                                            for (var Wordi = 0; Wordi <= 31; Wordi++)
                                                            {
                                                                // 32 positions from offsets .00 to .31.
                                                                Bit32[Wordi] = PLC.Data.PLC.X[MG_D[Counti].Addr / 100.0d + Wordi / 100.0d];
                                                            }

                                                            // Formatted D10.
                                                            if (Counti == 0) Data = string.Format("{0:D10}", Bit32.D.FixedElementField);
                                                            else Data = Data + " " + string.Format("{0:D10}", Bit32.D.FixedElementField);
                                                            break;
                                                        case ".L":
                                                            for (var Wordi = 0; Wordi <= 31; Wordi++)
                                                            {
                                                                Bit32[Wordi] = PLC.Data.PLC.X[MG_D[Counti].Addr / 100.0d + Wordi / 100.0d];
                                                            }

                                                            // Formatted D11.
                                                            if (Counti == 0) Data = string.Format("{0:D11}", Bit32.L.FixedElementField);
                                                            else Data = Data + " " + string.Format("{0:D11}", Bit32.L.FixedElementField);
                                                            break;
                                                        case ".H":
                                                            for (var Wordi = 0; Wordi <= 15; Wordi++)
                                                            {
                                                                Bit16[Wordi] = PLC.Data.PLC.X[MG_D[Counti].Addr / 100.0d + Wordi / 100.0d];
                                                            }

                                                            // X6 hexadecimal of the 16 positions.
                                                            if (Counti == 0) Data = Bit16.U.FixedElementField.ToString("X6");
                                                            else Data = Data + " " + Bit16.U.FixedElementField.ToString("X6");
                                                            break;
                                                    }
                                                }

                                                else
                                                {

                                                    switch (MG_D[Counti].DTType)
                                                    {
                                                        case ".U":
                                                            for (var Wordi = 0; Wordi <= 15; Wordi++)
                                                            {
                                                                // Y start: Addr 25105 starts at (25105 - 25000)/100
                                                                // = 1.05.
                                                                Bit16[Wordi] = PLC.Data.PLC.Y[(MG_D[Counti].Addr - 25000) / 100.0d + Wordi / 100.0d];
                                                            }

                                                            if (Counti == 0) Data = string.Format("{0:D5}", Bit16.U.FixedElementField);
                                                            else Data = Data + " " + string.Format("{0:D5}", Bit16.U.FixedElementField);
                                                            break;
                                                        case ".S":
                                                            for (var Wordi = 0; Wordi <= 15; Wordi++)
                                                            {
                                                                Bit16[Wordi] = PLC.Data.PLC.Y[(MG_D[Counti].Addr - 25000) / 100.0d + Wordi / 100.0d];
                                                            }

                                                            if (Counti == 0) Data = string.Format("{0:D6}", Bit16.S.FixedElementField);
                                                            else Data = Data + " " + string.Format("{0:D6}", Bit16.S.FixedElementField);
                                                            break;
                                                        case ".D":
                                                            for (var Wordi = 0; Wordi <= 31; Wordi++)
                                                            {
                                                                Bit32[Wordi] = PLC.Data.PLC.Y[(MG_D[Counti].Addr - 25000) / 100.0d + Wordi / 100.0d];
                                                            }

                                                            if (Counti == 0) Data = string.Format("{0:D10}", Bit32.D.FixedElementField);
                                                            else Data = Data + " " + string.Format("{0:D10}", Bit32.D.FixedElementField);
                                                            break;
                                                        case ".L":
                                                            for (var Wordi = 0; Wordi <= 31; Wordi++)
                                                            {
                                                                Bit32[Wordi] = PLC.Data.PLC.Y[(MG_D[Counti].Addr - 25000) / 100.0d + Wordi / 100.0d];
                                                            }

                                                            if (Counti == 0) Data = string.Format("{0:D11}", Bit32.L.FixedElementField);
                                                            else Data = Data + " " + string.Format("{0:D11}", Bit32.L.FixedElementField);
                                                            break;
                                                        case ".H":
                                                            for (var Wordi = 0; Wordi <= 15; Wordi++)
                                                            {
                                                                Bit16[Wordi] = PLC.Data.PLC.Y[(MG_D[Counti].Addr - 25000) / 100.0d + Wordi / 100.0d];
                                                            }

                                                            if (Counti == 0) Data = Bit16.U.FixedElementField.ToString("X6");
                                                            else Data = Data + " " + Bit16.U.FixedElementField.ToString("X6");
                                                            break;
                                                    }
                                                }

                                                break;
                                            case "MR":
                                                switch (MG_D[Counti].DTType)
                                                {
                                                    case ".U":
                                                        for (var Wordi = 0; Wordi <= 15; Wordi++)
                                                        {
                                                            // Same gathering from R: Addr 1203 starts at 12.03.
                                                            Bit16[Wordi] = PLC.Data.PLC.R[MG_D[Counti].Addr / 100.0d + Wordi / 100.0d];
                                                        }

                                                        if (Counti == 0) Data = string.Format("{0:D5}", Bit16.U.FixedElementField);
                                                        else Data = Data + " " + string.Format("{0:D5}", Bit16.U.FixedElementField);
                                                        break;
                                                    case ".S":
                                                        for (var Wordi = 0; Wordi <= 15; Wordi++)
                                                        {
                                                            Bit16[Wordi] = PLC.Data.PLC.R[MG_D[Counti].Addr / 100.0d + Wordi / 100.0d];
                                                        }

                                                        if (Counti == 0) Data = string.Format("{0:D6}", Bit16.S.FixedElementField);
                                                        else Data = Data + " " + string.Format("{0:D6}", Bit16.S.FixedElementField);
                                                        break;
                                                    case ".D":
                                                        for (var Wordi = 0; Wordi <= 31; Wordi++)
                                                        {
                                                            // 32 positions from R.
                                                            Bit32[Wordi] = PLC.Data.PLC.R[MG_D[Counti].Addr / 100.0d + Wordi / 100.0d];
                                                        }

                                                        if (Counti == 0) Data = string.Format("{0:D10}", Bit32.D.FixedElementField);
                                                        else Data = Data + " " + string.Format("{0:D10}", Bit32.D.FixedElementField);
                                                        break;
                                                    case ".L":
                                                        for (var Wordi = 0; Wordi <= 31; Wordi++)
                                                        {
                                                            Bit32[Wordi] = PLC.Data.PLC.R[MG_D[Counti].Addr / 100.0d + Wordi / 100.0d];
                                                        }

                                                        if (Counti == 0) Data = string.Format("{0:D11}", Bit32.L.FixedElementField);
                                                        else Data = Data + " " + string.Format("{0:D11}", Bit32.L.FixedElementField);
                                                        break;
                                                    case ".H":
                                                        for (var Wordi = 0; Wordi <= 15; Wordi++)
                                                        {
                                                            Bit16[Wordi] = PLC.Data.PLC.R[MG_D[Counti].Addr / 100.0d + Wordi / 100.0d];
                                                        }

                                                        if (Counti == 0) Data = Bit16.U.FixedElementField.ToString("X6");
                                                        else Data = Data + " " + Bit16.U.FixedElementField.ToString("X6");
                                                        break;
                                                }

                                                break;
                                            case "LR":
                                                switch (MG_D[Counti].DTType)
                                                {
                                                    case ".U":
                                                        for (var Wordi = 0; Wordi <= 15; Wordi++)
                                                        {
                                                            // Same gathering from HR.
                                                            Bit16[Wordi] = PLC.Data.PLC.HR[MG_D[Counti].Addr / 100.0d + Wordi / 100.0d];
                                                        }

                                                        if (Counti == 0) Data = string.Format("{0:D5}", Bit16.U.FixedElementField);
                                                        else Data = Data + " " + string.Format("{0:D5}", Bit16.U.FixedElementField);
                                                        break;
                                                    case ".S":
                                                        for (var Wordi = 0; Wordi <= 15; Wordi++)
                                                        {
                                                            Bit16[Wordi] = PLC.Data.PLC.HR[MG_D[Counti].Addr / 100.0d + Wordi / 100.0d];
                                                        }

                                                        if (Counti == 0) Data = string.Format("{0:D6}", Bit16.S.FixedElementField);
                                                        else Data = Data + " " + string.Format("{0:D6}", Bit16.S.FixedElementField);
                                                        break;
                                                    case ".D":
                                                        for (var Wordi = 0; Wordi <= 31; Wordi++)
                                                        {
                                                            // 32 positions from HR.
                                                            Bit32[Wordi] = PLC.Data.PLC.HR[MG_D[Counti].Addr / 100.0d + Wordi / 100.0d];
                                                        }

                                                        if (Counti == 0) Data = string.Format("{0:D10}", Bit32.D.FixedElementField);
                                                        else Data = Data + " " + string.Format("{0:D10}", Bit32.D.FixedElementField);
                                                        break;
                                                    case ".L":
                                                        for (var Wordi = 0; Wordi <= 31; Wordi++)
                                                        {
                                                            Bit32[Wordi] = PLC.Data.PLC.HR[MG_D[Counti].Addr / 100.0d + Wordi / 100.0d];
                                                        }

                                                        if (Counti == 0) Data = string.Format("{0:D11}", Bit32.L.FixedElementField);
                                                        else Data = Data + " " + string.Format("{0:D11}", Bit32.L.FixedElementField);
                                                        break;
                                                    case ".H":
                                                        for (var Wordi = 0; Wordi <= 15; Wordi++)
                                                        {
                                                            Bit16[Wordi] = PLC.Data.PLC.HR[MG_D[Counti].Addr / 100.0d + Wordi / 100.0d];
                                                        }

                                                        if (Counti == 0) Data = Bit16.U.FixedElementField.ToString("X6");
                                                        else Data = Data + " " + Bit16.U.FixedElementField.ToString("X6");
                                                        break;
                                                }

                                                break;
                                            case "DM":
                                                switch (MG_D[Counti].DTType)
                                                {
                                                    case ".U":
                                                        // DM entries read DT by index; an index past DT's
                                                        // end throws IndexOutOfRangeException, which Receive
                                                        // logs without replying.
                                                        if (Counti == 0) Data = string.Format("{0:D5}", PLC.Data.PLC.DT[(int)MG_D[Counti].Addr].U);
                                                        else Data = Data + " " + string.Format("{0:D5}", PLC.Data.PLC.DT[(int)MG_D[Counti].Addr].U);
                                                        break;
                                                    case ".S":
                                                        if (Counti == 0) Data = string.Format("{0:D6}", PLC.Data.PLC.DT[(int)MG_D[Counti].Addr].S);
                                                        else Data = Data + " " + string.Format("{0:D6}", PLC.Data.PLC.DT[(int)MG_D[Counti].Addr].S);
                                                        break;
                                                    case ".D":
                                                        // DT's D field, D10.
                                                        if (Counti == 0) Data = string.Format("{0:D10}", PLC.Data.PLC.DT[(int)MG_D[Counti].Addr].D);
                                                        else Data = Data + " " + string.Format("{0:D10}", PLC.Data.PLC.DT[(int)MG_D[Counti].Addr].D);
                                                        break;
                                                    case ".L":
                                                        if (Counti == 0) Data = string.Format("{0:D11}", PLC.Data.PLC.DT[(int)MG_D[Counti].Addr].L);
                                                        else Data = Data + " " + string.Format("{0:D11}", PLC.Data.PLC.DT[(int)MG_D[Counti].Addr].L);
                                                        break;
                                                    case ".H":
                                                        // DT's U field in X6 hexadecimal.
                                                        if (Counti == 0) Data = (PLC.Data.PLC.DT[(int)MG_D[Counti].Addr].U).ToString("X6");
                                                        else Data = Data + " " + (PLC.Data.PLC.DT[(int)MG_D[Counti].Addr].U).ToString("X6");
                                                        break;
                                                }

                                                break;
                                        }
                                    }

                                    // One reply line for every registered entry.
                                    Write_Data(Data, Socket);
                                }
                                else throw new ArgumentException("E1");
                                break;
                            // Unknown command words are answered E1.
                            default: throw new ArgumentException("E1");
                        }

                        break;
                }
            }
            catch (Exception ex)
            {
                // Rethrows unchanged; Receive decides whether the message becomes a reply.
                throw;
            }
        }
        /// <summary>
        /// 添加我们讯息
        /// </summary>
        /// <param name="Data"></param>
        private static void AddMsg(string Data)
        {
            // Used for connection events, every command and reply, and errors outside the E codes;
            // all of them are silent unless DebugPrintEN is set.
            if (DebugPrintEN) GImformation.Info(Data);
        }

        /// <summary>
        /// 将PLC的回复信息送回对方
        /// </summary>
        /// <param name="CommandStr"></param>
        /// <param name="Socket"></param>
        private static void Write_Data(string CommandStr, Socket Socket)
        {
            // Each reply is logged before it is sent.
            AddMsg("WriteTCP:" + CommandStr);
            // Every reply ends with CRLF; characters outside ASCII are encoded as '?'.
            Byte[] byteDateLine = Encoding.ASCII.GetBytes(CommandStr + "\r\n");
            // A send that cannot finish within the 3000 ms SendTimeout throws SocketException to
            // the caller, which in Receive ends in its catch blocks.
            Socket.Send(byteDateLine);
        }
    }
}
