using System;
using System.Net.Sockets;

namespace PLCEx.Control.Main
{
    public static partial class ToolPort
    {
        /// <summary>
        /// 執行命令
        /// </summary>
        /// <param name="Ack_Str">命令列</param>
        /// <param name="Socket"></param>
        internal static unsafe void ProcessMessage(string Ack_Str, Socket Socket)
        {
            lock (processLock)
            try
            {
                commandText = Ack_Str;
                DebugPrint("ReadTCP:" + commandText);
                switch (commandText)
                {
                    case "ER": SendLine("OK", Socket); break;
                    case "?K": SendLine("52", Socket); break;
                    case "?E": SendLine((PLCEx.Data.PLC.Runing ? "000" : "122"), Socket); break; //PLC Run狀態
                    case "?M": SendLine(Math.Abs(Convert.ToInt32(PLCEx.Data.PLC.Runing)).ToString(), Socket); break; //PLC模式
                    default:
                        commandText = commandText.Replace("  ", " ");
                        commandParts = commandText.Split();
                        if (commandParts.Length < 1) throw new ArgumentException("E1");

                        switch (commandParts[0])
                        {
                            case "ST":
                                if (commandParts.Length != 2) throw new ArgumentException("E1");
                                if (commandParts[1].StartsWith("MR"))
                                {
                                    bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(2, 3)) + (Convert.ToInt32(commandParts[1].Substring(5, 2)) / 100.0d);
                                    if (bit16Ch.CH >= PLCEx.Data.PLC.WR.Length) throw new ArgumentException("E0");
                                    PLCEx.Data.PLC.R[bit16Ch.Addr] = true;
                                    SendLine("OK", Socket);
                                }
                                else if (commandParts[1].StartsWith("LR"))
                                {
                                    bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(2, 3)) + (Convert.ToInt32(commandParts[1].Substring(5, 2)) / 100.0d);
                                    if (bit16Ch.CH >= PLCEx.Data.PLC.WHR.Length) throw new ArgumentException("E0");
                                    PLCEx.Data.PLC.HR[bit16Ch.Addr] = true;
                                    SendLine("OK", Socket);
                                }
                                else if (commandParts[1].StartsWith("R") || int.TryParse(commandParts[1].Substring(0, 1), out _))
                                {
                                    if (int.TryParse(commandParts[1].Substring(0, 1), out _))
                                    {
                                        bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(0, 3)) + (Convert.ToInt32(commandParts[1].Substring(3, 2)) / 100.0d);
                                    }
                                    else
                                    {
                                        bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(1, 3)) + (Convert.ToInt32(commandParts[1].Substring(4, 2)) / 100.0d);
                                    }

                                    if (bit16Ch.CH < PLCEx.Data.PLC.WX.Length)
                                    {
                                        bit16Ch.Addr = bit16Ch.CH + (bit16Ch.No / 100.0d);
                                        PLCEx.Data.PLC.X[bit16Ch.Addr] = true;
                                        SendLine("OK", Socket);
                                    }
                                    else if ((bit16Ch.CH >= PLCEx.Data.PLC.WX.Length & bit16Ch.CH < (PLCEx.Data.PLC.WX.Length + PLCEx.Data.PLC.WY.Length)))
                                    {
                                        bit16Ch.Addr = bit16Ch.CH - PLCEx.Data.PLC.WX.Length + (bit16Ch.No / 100.0d);
                                        PLCEx.Data.PLC.Y[bit16Ch.Addr] = true;
                                        SendLine("OK", Socket);
                                    }
                                    else throw new ArgumentException("E0");
                                }
                                else if (commandParts[1].StartsWith("T"))
                                {
                                    bit16Ch.Addr = Convert.ToUInt32(commandParts[1].Substring(1, 4));
                                    if (bit16Ch.Addr >= PLCEx.Data.PLC.T.Length) throw new ArgumentException("E0");
                                    PLCEx.Data.PLC.T[(int)bit16Ch.Addr].Out = true;
                                    SendLine("OK", Socket);
                                }
                                else if (commandParts[1].StartsWith("C"))
                                {
                                    bit16Ch.Addr = Convert.ToUInt32(commandParts[1].Substring(1, 4));
                                    if (bit16Ch.Addr >= PLCEx.Data.PLC.CT.Length) throw new ArgumentException("E0");
                                    PLCEx.Data.PLC.CT[(int)bit16Ch.Addr].Out = true;
                                    SendLine("OK", Socket);
                                }
                                else throw new ArgumentException("E1");

                                break;
                            case "RS":
                                if (commandParts.Length != 2) throw new ArgumentException("E1");
                                if (commandParts[1].StartsWith("MR"))
                                {
                                    bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(2, 3)) + (Convert.ToInt32(commandParts[1].Substring(5, 2)) / 100.0d);
                                    if (bit16Ch.CH >= PLCEx.Data.PLC.WR.Length) throw new ArgumentException("E0");
                                    PLCEx.Data.PLC.R[bit16Ch.Addr] = false;
                                    SendLine("OK", Socket);
                                }
                                else if (commandParts[1].StartsWith("LR"))
                                {
                                    bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(2, 3)) + (Convert.ToInt32(commandParts[1].Substring(5, 2)) / 100.0d);
                                    if (bit16Ch.CH >= PLCEx.Data.PLC.WR.Length) throw new ArgumentException("E0");
                                    PLCEx.Data.PLC.HR[bit16Ch.Addr] = false;
                                    SendLine("OK", Socket);
                                }
                                else if (commandParts[1].StartsWith("R") || int.TryParse(commandParts[1].Substring(0, 1), out _))
                                {
                                    if (int.TryParse(commandParts[1].Substring(0, 1), out _))
                                    {
                                        bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(0, 3)) + (Convert.ToInt32(commandParts[1].Substring(3, 2)) / 100.0d);
                                    }
                                    else
                                    {
                                        bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(1, 3)) + (Convert.ToInt32(commandParts[1].Substring(4, 2)) / 100.0d);
                                    }

                                    if (bit16Ch.CH < PLCEx.Data.PLC.WX.Length)
                                    {
                                        bit16Ch.Addr = bit16Ch.CH + (bit16Ch.No / 100.0d);
                                        PLCEx.Data.PLC.X[bit16Ch.Addr] = false;
                                        SendLine("OK", Socket);
                                    }
                                    else if ((bit16Ch.CH >= PLCEx.Data.PLC.WX.Length & bit16Ch.CH < (PLCEx.Data.PLC.WX.Length + PLCEx.Data.PLC.WY.Length)))
                                    {
                                        bit16Ch.Addr = bit16Ch.CH - PLCEx.Data.PLC.WX.Length + (bit16Ch.No / 100.0d);
                                        PLCEx.Data.PLC.Y[bit16Ch.Addr] = false;
                                        SendLine("OK", Socket);
                                    }
                                    else throw new ArgumentException("E0");
                                }
                                else if (commandParts[1].StartsWith("T"))
                                {
                                    bit16Ch.Addr = Convert.ToUInt32(commandParts[1].Substring(1, 4));
                                    if (bit16Ch.Addr >= PLCEx.Data.PLC.T.Length) throw new ArgumentException("E0");
                                    PLCEx.Data.PLC.T[(int)bit16Ch.Addr].Out = false;
                                    SendLine("OK", Socket);
                                }
                                else if (commandParts[1].StartsWith("C"))
                                {
                                    bit16Ch.Addr = Convert.ToUInt32(commandParts[1].Substring(1, 4));
                                    if (bit16Ch.Addr >= PLCEx.Data.PLC.CT.Length) throw new ArgumentException("E0");
                                    PLCEx.Data.PLC.CT[(int)bit16Ch.Addr].Out = false;
                                    SendLine("OK", Socket);
                                }
                                else if (commandParts[1].StartsWith("B"))
                                {
                                    bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(1, 3)) + (Convert.ToInt32(commandParts[1].Substring(4, 2)) / 100.0d);
                                    if (bit16Ch.CH >= PLCEx.Data.PLC.WL.Length) throw new ArgumentException("E0");
                                    PLCEx.Data.PLC.L[bit16Ch.Addr] = false;
                                    SendLine("OK", Socket);
                                }
                                else throw new ArgumentException("E1");

                                break;
                            case "STS":
                                if (commandParts.Length != 3) throw new ArgumentException("E1");
                                if (commandParts[1].StartsWith("MR"))
                                {
                                    bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(2, 3)) + (Convert.ToInt32(commandParts[1].Substring(5, 2)) / 100.0d);
                                    deviceNumber = Convert.ToUInt32(commandParts[2]);
                                    if (deviceNumber < 1 || deviceNumber > 16) throw new ArgumentException("E1");
                                    if (bit16Ch.CH >= PLCEx.Data.PLC.WR.Length) throw new ArgumentException("E0");

                                    for (int MRi = 0; MRi < deviceNumber; MRi++)
                                    {
                                        PLCEx.Data.PLC.R[bit16Ch.Addr] = true;
                                        bit16Ch.Addr = bit16Ch.CH + ((bit16Ch.No + 1) / 100.0d);
                                    }
                                    SendLine("OK", Socket);
                                }
                                else if (commandParts[1].StartsWith("LR"))
                                {
                                    bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(2, 3)) + (Convert.ToInt32(commandParts[1].Substring(5, 2)) / 100.0d);
                                    deviceNumber = Convert.ToUInt32(commandParts[2]);
                                    if (deviceNumber < 1 | deviceNumber > 16) throw new ArgumentException("E1");
                                    if (bit16Ch.CH >= PLCEx.Data.PLC.WHR.Length) throw new ArgumentException("E0");

                                    for (int LRi = 0; LRi < deviceNumber; LRi++)
                                    {
                                        PLCEx.Data.PLC.HR[bit16Ch.Addr] = true;
                                        bit16Ch.Addr = bit16Ch.CH + ((bit16Ch.No + 1) / 100.0d);
                                    }
                                    SendLine("OK", Socket);
                                }
                                else if (commandParts[1].StartsWith("R") || int.TryParse(commandParts[1].Substring(0, 1), out _))
                                {
                                    if (int.TryParse(commandParts[1].Substring(0, 1), out _))
                                    {
                                        bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(0, 3)) + (Convert.ToInt32(commandParts[1].Substring(3, 2)) / 100.0d);
                                    }
                                    else
                                    {
                                        bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(1, 3)) + (Convert.ToInt32(commandParts[1].Substring(4, 2)) / 100.0d);
                                    }

                                    deviceNumber = Convert.ToUInt32(commandParts[2]);
                                    if (deviceNumber < 1 | deviceNumber > 16) throw new ArgumentException("E1");
                                    if (bit16Ch.CH < PLCEx.Data.PLC.WX.Length)
                                    {
                                        for (int RXi = 0; RXi < deviceNumber; RXi++)
                                        {
                                            PLCEx.Data.PLC.X[bit16Ch.Addr] = true;
                                            bit16Ch.Addr = bit16Ch.CH + ((bit16Ch.No + 1) / 100.0d);
                                        }
                                        SendLine("OK", Socket);
                                    }
                                    else if ((bit16Ch.CH >= PLCEx.Data.PLC.WX.Length & bit16Ch.CH < (PLCEx.Data.PLC.WX.Length + PLCEx.Data.PLC.WY.Length)))
                                    {
                                        bit16Ch.Addr -= PLCEx.Data.PLC.WX.Length;
                                        for (int RYi = 0; RYi < deviceNumber; RYi++)
                                        {
                                            PLCEx.Data.PLC.Y[bit16Ch.Addr] = true;
                                            bit16Ch.Addr = bit16Ch.CH + ((bit16Ch.No + 1) / 100.0d);
                                        }
                                        SendLine("OK", Socket);
                                    }
                                    else throw new ArgumentException("E0");
                                }
                                else if (commandParts[1].StartsWith("T"))
                                {
                                    bit16Ch.Addr = Convert.ToUInt32(commandParts[1].Substring(1, 4));
                                    deviceNumber = Convert.ToUInt32(commandParts[2]);
                                    if (deviceNumber < 1 | deviceNumber > 16) throw new ArgumentException("E1");
                                    if (bit16Ch.Addr >= PLCEx.Data.PLC.T.Length) throw new ArgumentException("E0");
                                    for (int TOi = 0; TOi < deviceNumber; TOi++)
                                    {
                                        PLCEx.Data.PLC.T[(int)(bit16Ch.Addr + TOi)].Out = true;
                                    }

                                    SendLine("OK", Socket);
                                }
                                else if (commandParts[1].StartsWith("C"))
                                {
                                    bit16Ch.Addr = Convert.ToUInt32(commandParts[1].Substring(1, 4));
                                    deviceNumber = Convert.ToUInt32(commandParts[2]);
                                    if (deviceNumber < 1 | deviceNumber > 16) throw new ArgumentException("E1");
                                    if (bit16Ch.Addr >= PLCEx.Data.PLC.CT.Length) throw new ArgumentException("E0");
                                    for (int TOi = 0; TOi < deviceNumber; TOi++)
                                    {
                                        PLCEx.Data.PLC.CT[(int)(bit16Ch.Addr + TOi)].Out = true;
                                    }
                                    SendLine("OK", Socket);
                                }
                                else throw new ArgumentException("E1");

                                break;
                            case "RSS":
                                if (commandParts.Length != 3) throw new ArgumentException("E1");
                                if (commandParts[1].StartsWith("MR"))
                                {
                                    bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(2, 3)) + (Convert.ToInt32(commandParts[1].Substring(5, 2)) / 100.0d);
                                    deviceNumber = Convert.ToUInt32(commandParts[2]);
                                    if (deviceNumber < 1 | deviceNumber > 16) throw new ArgumentException("E1");
                                    if (bit16Ch.CH >= PLCEx.Data.PLC.WR.Length) throw new ArgumentException("E0");
                                    for (int RRi = 0; RRi < deviceNumber; RRi++)
                                    {
                                        PLCEx.Data.PLC.R[bit16Ch.Addr] = false;
                                        bit16Ch.Addr = bit16Ch.CH + ((bit16Ch.No + 1) / 100.0d);
                                    }
                                    SendLine("OK", Socket);
                                }
                                else if (commandParts[1].StartsWith("LR"))
                                {
                                    bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(2, 3)) + (Convert.ToInt32(commandParts[1].Substring(5, 2)) / 100.0d);
                                    deviceNumber = Convert.ToUInt32(commandParts[2]);
                                    if (deviceNumber < 1 | deviceNumber > 16) throw new ArgumentException("E1");
                                    if (bit16Ch.CH >= PLCEx.Data.PLC.WHR.Length) throw new ArgumentException("E0");
                                    for (int HRi = 0; HRi < deviceNumber; HRi++)
                                    {
                                        PLCEx.Data.PLC.HR[bit16Ch.Addr] = false;
                                        bit16Ch.Addr = bit16Ch.CH + ((bit16Ch.No + 1) / 100.0d);
                                    }
                                    SendLine("OK", Socket);
                                }
                                else if (commandParts[1].StartsWith("R") || int.TryParse(commandParts[1].Substring(0, 1), out _))
                                {
                                    if (int.TryParse(commandParts[1].Substring(0, 1), out _))
                                    {
                                        bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(0, 3)) + (Convert.ToInt32(commandParts[1].Substring(3, 2)) / 100.0d);
                                    }
                                    else
                                    {
                                        bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(1, 3)) + (Convert.ToInt32(commandParts[1].Substring(4, 2)) / 100.0d);
                                    }

                                    deviceNumber = Convert.ToUInt32(commandParts[2]);
                                    if (deviceNumber < 1 | deviceNumber > 16) throw new ArgumentException("E1");
                                    if (bit16Ch.CH < PLCEx.Data.PLC.WX.Length)
                                    {
                                        for (int RXi = 0; RXi < deviceNumber; RXi++)
                                        {
                                            PLCEx.Data.PLC.X[bit16Ch.Addr] = false;
                                            bit16Ch.Addr = bit16Ch.CH + ((bit16Ch.No + 1) / 100.0d);
                                        }
                                        SendLine("OK", Socket);
                                    }
                                    else if ((bit16Ch.CH >= PLCEx.Data.PLC.WX.Length & bit16Ch.CH < (PLCEx.Data.PLC.WX.Length + PLCEx.Data.PLC.WY.Length)))
                                    {
                                        bit16Ch.Addr -= PLCEx.Data.PLC.WX.Length;
                                        for (int RYi = 0; RYi < deviceNumber; RYi++)
                                        {
                                            PLCEx.Data.PLC.Y[bit16Ch.Addr] = false;
                                            bit16Ch.Addr = bit16Ch.CH + ((bit16Ch.No + 1) / 100.0d);
                                        }
                                        SendLine("OK", Socket);
                                    }
                                    else throw new ArgumentException("E0");
                                }
                                else if (commandParts[1].StartsWith("T"))
                                {
                                    bit16Ch.Addr = Convert.ToUInt32(commandParts[1].Substring(1, 4));
                                    deviceNumber = Convert.ToUInt32(commandParts[2]);
                                    if (deviceNumber < 1 | deviceNumber > 16) throw new ArgumentException("E1");
                                    if (bit16Ch.Addr >= PLCEx.Data.PLC.T.Length) throw new ArgumentException("E0");
                                    for (int TOi = 0; TOi < deviceNumber; TOi++)
                                    {
                                        PLCEx.Data.PLC.T[(int)(bit16Ch.Addr + TOi)].Out = false;
                                    }

                                    SendLine("OK", Socket);
                                }
                                else if (commandParts[1].StartsWith("C"))
                                {
                                    bit16Ch.Addr = Convert.ToUInt32(commandParts[1].Substring(1, 4));
                                    deviceNumber = Convert.ToUInt32(commandParts[2]);
                                    if (deviceNumber < 1 | deviceNumber > 16) throw new ArgumentException("E1");
                                    if (bit16Ch.Addr >= PLCEx.Data.PLC.CT.Length) throw new ArgumentException("E0");
                                    for (int TOi = 0; TOi < deviceNumber; TOi++)
                                    {
                                        PLCEx.Data.PLC.CT[(int)(bit16Ch.Addr + TOi)].Out = false;
                                    }
                                    SendLine("OK", Socket);
                                }
                                else throw new ArgumentException("E1");

                                break;
                            case "RD":
                                if (commandParts.Length == 2)
                                {
                                    if (commandParts[1].Contains(".U"))
                                    {
                                        if (commandParts[1].StartsWith("MR"))
                                        {
                                            bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(2, 3)) + (Convert.ToInt32(commandParts[1].Substring(5, 2)) / 100.0d);
                                            if (bit16Ch.CH >= PLCEx.Data.PLC.WR.Length) throw new ArgumentException("E0");
                                            for (int deviceNumber = 0; deviceNumber < 16; deviceNumber++)
                                            {
                                                bit16Value[deviceNumber] = PLCEx.Data.PLC.R[bit16Ch.Addr + (deviceNumber / 100.0d)];
                                            }

                                            SendLine(string.Format("{0:D5}", bit16Value.U[0]), Socket);
                                        }
                                        else if (commandParts[1].StartsWith("LR"))
                                        {
                                            bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(2, 3)) + (Convert.ToInt32(commandParts[1].Substring(5, 2)) / 100.0d);
                                            if (bit16Ch.CH >= PLCEx.Data.PLC.WR.Length) throw new ArgumentException("E0");
                                            for (int deviceNumber = 0; deviceNumber < 16; deviceNumber++)
                                            {
                                                bit16Value[deviceNumber] = PLCEx.Data.PLC.HR[bit16Ch.Addr + (deviceNumber / 100.0d)];
                                            }

                                            SendLine(string.Format("{0:D5}", bit16Value.U[0]), Socket);
                                        }
                                        else if (commandParts[1].StartsWith("R") || int.TryParse(commandParts[1].Substring(0, 1), out _))
                                        {
                                            commandParts[1] = commandParts[1].Replace(".U", "");

                                            if (int.TryParse(commandParts[1].Substring(0, 1), out _))
                                            {
                                                bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(0, 3)) + (Convert.ToInt32(commandParts[1].Substring(3, 2)) / 100.0d);
                                            }
                                            else
                                            {
                                                bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(1, 3)) + (Convert.ToInt32(commandParts[1].Substring(4, 2)) / 100.0d);
                                            }

                                            if (bit16Ch.CH < PLCEx.Data.PLC.WX.Length)
                                            {
                                                for (int deviceNumber = 0; deviceNumber <= 15; deviceNumber++)   //要送16個字元
                                                {
                                                    bit16Value[deviceNumber] = PLCEx.Data.PLC.X[bit16Ch.Addr + (deviceNumber / 100.0d)];
                                                }

                                                SendLine(string.Format("{0:D5}", bit16Value.U[0]), Socket);
                                            }
                                            else if ((bit16Ch.CH >= PLCEx.Data.PLC.WX.Length & bit16Ch.CH < (PLCEx.Data.PLC.WX.Length + PLCEx.Data.PLC.WY.Length)))
                                            {
                                                for (int deviceNumber = 0; deviceNumber <= 15; deviceNumber++)
                                                {
                                                    bit16Value[deviceNumber] = PLCEx.Data.PLC.Y[bit16Ch.Addr - PLCEx.Data.PLC.WX.Length + (deviceNumber / 100.0d)];
                                                }

                                                SendLine(string.Format("{0:D5}", bit16Value.U[0]), Socket);
                                            }
                                            else throw new ArgumentException("E0");
                                        }
                                        else if (commandParts[1].StartsWith("DM"))
                                        {
                                            bit16Ch.Addr = Convert.ToUInt32(commandParts[1].Substring(2, commandParts[1].Length - 4));
                                            if (bit16Ch.Addr >= PLCEx.Data.PLC.DT.Length) throw new ArgumentException("E0");
                                            SendLine(string.Format("{0:D5}", PLCEx.Data.PLC.DT[(int)bit16Ch.Addr].U), Socket);
                                        }
                                        else throw new ArgumentException("E1");
                                    }
                                    else if (commandParts[1].Contains(".S"))
                                    {
                                        if (commandParts[1].StartsWith("MR"))
                                        {
                                            bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(2, 3)) + (Convert.ToInt32(commandParts[1].Substring(5, 2)) / 100.0d);
                                            if (bit16Ch.CH >= PLCEx.Data.PLC.WR.Length) throw new ArgumentException("E0");
                                            for (int deviceNumber = 0; deviceNumber < 16; deviceNumber++)
                                            {
                                                bit16Value[deviceNumber] = PLCEx.Data.PLC.R[bit16Ch.Addr + (deviceNumber / 100.0d)];
                                            }

                                            SendLine(string.Format("{0:D6}", bit16Value.S[0]), Socket);
                                        }
                                        else if (commandParts[1].StartsWith("LR"))
                                        {
                                            bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(2, 3)) + (Convert.ToInt32(commandParts[1].Substring(5, 2)) / 100.0d);
                                            if (bit16Ch.CH >= PLCEx.Data.PLC.WR.Length) throw new ArgumentException("E0");
                                            for (int deviceNumber = 0; deviceNumber < 16; deviceNumber++)
                                            {
                                                bit16Value[deviceNumber] = PLCEx.Data.PLC.HR[bit16Ch.Addr + (deviceNumber / 100.0d)];
                                            }

                                            SendLine(string.Format("{0:D6}", bit16Value.S[0]), Socket);
                                        }
                                        else if (commandParts[1].StartsWith("R") || int.TryParse(commandParts[1].Substring(0, 1), out _))
                                        {
                                            commandParts[1] = commandParts[1].Replace(".S", "");

                                            if (int.TryParse(commandParts[1].Substring(0, 1), out _))
                                            {
                                                bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(0, 3)) + (Convert.ToInt32(commandParts[1].Substring(3, 2)) / 100.0d);
                                            }
                                            else
                                            {
                                                bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(1, 3)) + (Convert.ToInt32(commandParts[1].Substring(4, 2)) / 100.0d);
                                            }

                                            if (bit16Ch.CH < PLCEx.Data.PLC.WX.Length)
                                            {
                                                for (int deviceNumber = 0; deviceNumber <= 15; deviceNumber++)   //要送16個字元
                                                {
                                                    bit16Value[deviceNumber] = PLCEx.Data.PLC.X[bit16Ch.Addr + (deviceNumber / 100.0d)];
                                                }

                                                SendLine(string.Format("{0:D6}", bit16Value.S[0]), Socket);
                                            }
                                            else if ((bit16Ch.CH >= PLCEx.Data.PLC.WX.Length & bit16Ch.CH < (PLCEx.Data.PLC.WX.Length + PLCEx.Data.PLC.WY.Length)))
                                            {
                                                for (int deviceNumber = 0; deviceNumber <= 15; deviceNumber++)
                                                {
                                                    bit16Value[deviceNumber] = PLCEx.Data.PLC.Y[bit16Ch.Addr - PLCEx.Data.PLC.WX.Length + (deviceNumber / 100.0d)];
                                                }

                                                SendLine(string.Format("{0:D6}", bit16Value.S[0]), Socket);
                                            }
                                            else throw new ArgumentException("E0");
                                        }
                                        else if (commandParts[1].StartsWith("DM"))
                                        {
                                            bit16Ch.Addr = Convert.ToUInt32(commandParts[1].Substring(2, commandParts[1].Length - 4));
                                            if (bit16Ch.Addr >= PLCEx.Data.PLC.DT.Length) throw new ArgumentException("E0");
                                            SendLine(string.Format("{0:D6}", PLCEx.Data.PLC.DT[(int)bit16Ch.Addr].S), Socket);
                                        }
                                        else throw new ArgumentException("E1");
                                    }
                                    else if (commandParts[1].Contains(".D"))
                                    {
                                        if (commandParts[1].StartsWith("MR"))
                                        {
                                            bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(2, 3)) + (Convert.ToInt32(commandParts[1].Substring(5, 2)) / 100.0d);
                                            if (bit16Ch.CH >= PLCEx.Data.PLC.WR.Length) throw new ArgumentException("E0");
                                            for (int deviceNumber = 0; deviceNumber < 32; deviceNumber++)
                                            {
                                                bit32Value[deviceNumber] = PLCEx.Data.PLC.R[bit16Ch.Addr + (deviceNumber / 100.0d)];
                                            }

                                            SendLine(string.Format("{0:D10}", bit32Value.D[0]), Socket);
                                        }
                                        else if (commandParts[1].StartsWith("LR"))
                                        {
                                            bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(2, 3)) + (Convert.ToInt32(commandParts[1].Substring(5, 2)) / 100.0d);
                                            if (bit16Ch.CH >= PLCEx.Data.PLC.WR.Length) throw new ArgumentException("E0");
                                            for (int deviceNumber = 0; deviceNumber < 32; deviceNumber++)
                                            {
                                                bit32Value[deviceNumber] = PLCEx.Data.PLC.HR[bit16Ch.Addr + (deviceNumber / 100.0d)];
                                            }

                                            SendLine(string.Format("{0:D10}", bit32Value.D[0]), Socket);
                                        }
                                        else if (commandParts[1].StartsWith("R") || int.TryParse(commandParts[1].Substring(0, 1), out _))
                                        {
                                            commandParts[1] = commandParts[1].Replace(".D", "");

                                            if (int.TryParse(commandParts[1].Substring(0, 1), out _))
                                            {
                                                bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(0, 3)) + (Convert.ToInt32(commandParts[1].Substring(3, 2)) / 100.0d);
                                            }
                                            else
                                            {
                                                bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(1, 3)) + (Convert.ToInt32(commandParts[1].Substring(4, 2)) / 100.0d);
                                            }

                                            if (bit16Ch.CH < PLCEx.Data.PLC.WX.Length)
                                            {
                                                for (int deviceNumber = 0; deviceNumber < 32; deviceNumber++)
                                                {
                                                    bit32Value[deviceNumber] = PLCEx.Data.PLC.X[bit16Ch.Addr + deviceNumber / 100.0d];
                                                }

                                                SendLine(string.Format("{0:D10}", bit32Value.D[0]), Socket);
                                            }
                                            else if ((bit16Ch.CH >= PLCEx.Data.PLC.WX.Length & bit16Ch.CH < (PLCEx.Data.PLC.WX.Length + PLCEx.Data.PLC.WY.Length)))
                                            {
                                                for (int deviceNumber = 0; deviceNumber < 32; deviceNumber++)
                                                {
                                                    bit32Value[deviceNumber] = PLCEx.Data.PLC.Y[bit16Ch.Addr - PLCEx.Data.PLC.WX.Length + (deviceNumber / 100.0d)];
                                                }

                                                SendLine(string.Format("{0:D10}", bit32Value.D[0]), Socket);
                                            }
                                            else throw new ArgumentException("E0");
                                        }
                                        else if (commandParts[1].StartsWith("DM"))
                                        {
                                            bit16Ch.Addr = Convert.ToUInt32(commandParts[1].Substring(2, commandParts[1].Length - 4));
                                            if (bit16Ch.Addr >= PLCEx.Data.PLC.DT.Length) throw new ArgumentException("E0");
                                            SendLine(string.Format("{0:D10}", PLCEx.Data.PLC.DT[(int)bit16Ch.Addr].D), Socket);
                                        }
                                        else throw new ArgumentException("E1");
                                    }
                                    else if (commandParts[1].Contains(".L"))
                                    {
                                        if (commandParts[1].StartsWith("MR"))
                                        {
                                            bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(2, 3)) + (Convert.ToInt32(commandParts[1].Substring(5, 2)) / 100.0d);
                                            if (bit16Ch.CH >= PLCEx.Data.PLC.WR.Length) throw new ArgumentException("E0");
                                            for (int deviceNumber = 0; deviceNumber < 32; deviceNumber++)
                                            {
                                                bit32Value[deviceNumber] = PLCEx.Data.PLC.R[bit16Ch.Addr + (deviceNumber / 100.0d)];
                                            }

                                            SendLine(string.Format("{0:D11}", bit32Value.L[0]), Socket);
                                        }
                                        else if (commandParts[1].StartsWith("LR"))
                                        {
                                            bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(2, 3)) + (Convert.ToInt32(commandParts[1].Substring(5, 2)) / 100.0d);
                                            if (bit16Ch.CH >= PLCEx.Data.PLC.WR.Length) throw new ArgumentException("E0");
                                            for (int deviceNumber = 0; deviceNumber < 32; deviceNumber++)
                                            {
                                                bit32Value[deviceNumber] = PLCEx.Data.PLC.HR[bit16Ch.Addr + (deviceNumber / 100.0d)];
                                            }

                                            SendLine(string.Format("{0:D11}", bit32Value.L[0]), Socket);
                                        }
                                        else if (commandParts[1].StartsWith("R") || int.TryParse(commandParts[1].Substring(0, 1), out _))
                                        {
                                            commandParts[1] = commandParts[1].Replace(".L", "");

                                            if (int.TryParse(commandParts[1].Substring(0, 1), out _))
                                            {
                                                bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(0, 3)) + (Convert.ToInt32(commandParts[1].Substring(3, 2)) / 100.0d);
                                            }
                                            else
                                            {
                                                bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(1, 3)) + (Convert.ToInt32(commandParts[1].Substring(4, 2)) / 100.0d);
                                            }

                                            if (bit16Ch.CH < PLCEx.Data.PLC.WX.Length)
                                            {
                                                for (int deviceNumber = 0; deviceNumber < 32; deviceNumber++)
                                                {
                                                    bit32Value[deviceNumber] = PLCEx.Data.PLC.X[bit16Ch.Addr + (deviceNumber / 100.0d)];
                                                }

                                                SendLine(string.Format("{0:D11}", bit32Value.L[0]), Socket);
                                            }
                                            else if ((bit16Ch.CH >= PLCEx.Data.PLC.WX.Length & bit16Ch.CH < (PLCEx.Data.PLC.WX.Length + PLCEx.Data.PLC.WY.Length)))
                                            {
                                                for (int deviceNumber = 0; deviceNumber < 32; deviceNumber++)
                                                {
                                                    bit32Value[deviceNumber] = PLCEx.Data.PLC.Y[bit16Ch.Addr - PLCEx.Data.PLC.WX.Length + (deviceNumber / 100.0d)];
                                                }

                                                SendLine(string.Format("{0:D11}", bit32Value.L[0]), Socket);
                                            }
                                            else throw new ArgumentException("E0");
                                        }
                                        else if (commandParts[1].StartsWith("DM"))
                                        {
                                            bit16Ch.Addr = Convert.ToUInt32(commandParts[1].Substring(2, commandParts[1].Length - 4));
                                            if (bit16Ch.Addr >= PLCEx.Data.PLC.DT.Length) throw new ArgumentException("E0");
                                            SendLine(string.Format("{0:D11}", PLCEx.Data.PLC.DT[(int)bit16Ch.Addr].L), Socket);
                                        }
                                        else throw new ArgumentException("E1");
                                    }
                                    else if (commandParts[1].Contains(".H"))
                                    {
                                        if (commandParts[1].StartsWith("MR"))
                                        {
                                            bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(2, 3)) + (Convert.ToInt32(commandParts[1].Substring(5, 2)) / 100.0d);
                                            if (bit16Ch.CH >= PLCEx.Data.PLC.WR.Length) throw new ArgumentException("E0");
                                            for (int deviceNumber = 0; deviceNumber < 16; deviceNumber++)
                                            {
                                                bit16Value[deviceNumber] = PLCEx.Data.PLC.R[bit16Ch.Addr + (deviceNumber / 100.0d)];
                                            }

                                            SendLine(bit16Value.U[0].ToString("X6"), Socket);
                                        }
                                        else if (commandParts[1].StartsWith("LR"))
                                        {
                                            bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(2, 3)) + (Convert.ToInt32(commandParts[1].Substring(5, 2)) / 100.0d);
                                            if (bit16Ch.CH >= PLCEx.Data.PLC.WR.Length) throw new ArgumentException("E0");
                                            for (int deviceNumber = 0; deviceNumber < 16; deviceNumber++)
                                            {
                                                bit16Value[deviceNumber] = PLCEx.Data.PLC.HR[bit16Ch.Addr + (deviceNumber / 100.0d)];
                                            }

                                            SendLine(bit16Value.U[0].ToString("X6"), Socket);
                                        }
                                        else if (commandParts[1].StartsWith("R") || commandParts[1].StartsWith("x"))
                                        {
                                            commandParts[1] = commandParts[1].Replace(".H", "");
                                            if (commandParts[1].StartsWith("x"))
                                            {
                                                bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(0, 3)) + (Convert.ToInt32(commandParts[1].Substring(3, 2)) / 100.0d);
                                            }
                                            else
                                            {
                                                bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(1, 3)) + (Convert.ToInt32(commandParts[1].Substring(4, 2)) / 100.0d);
                                            }

                                            if (bit16Ch.CH < PLCEx.Data.PLC.WX.Length)
                                            {
                                                for (int deviceNumber = 0; deviceNumber <= 15; deviceNumber++)   //要送16個字元
                                                {
                                                    bit16Value[deviceNumber] = PLCEx.Data.PLC.X[bit16Ch.Addr + (deviceNumber / 100.0d)];
                                                }

                                                SendLine(bit16Value.U[0].ToString("X6"), Socket);
                                            }
                                            else if ((bit16Ch.CH >= PLCEx.Data.PLC.WX.Length & bit16Ch.CH < (PLCEx.Data.PLC.WX.Length + PLCEx.Data.PLC.WY.Length)))
                                            {
                                                for (int deviceNumber = 0; deviceNumber <= 15; deviceNumber++)
                                                {
                                                    bit16Value[deviceNumber] = PLCEx.Data.PLC.Y[bit16Ch.Addr - PLCEx.Data.PLC.WX.Length + (deviceNumber / 100.0d)];
                                                }

                                                SendLine(bit16Value.U[0].ToString("X6"), Socket);
                                            }
                                            else throw new ArgumentException("E0");
                                        }
                                        else if (commandParts[1].StartsWith("DM"))
                                        {
                                            bit16Ch.Addr = Convert.ToUInt32(commandParts[1].Substring(2, commandParts[1].Length - 4));
                                            if (bit16Ch.Addr >= PLCEx.Data.PLC.DT.Length) throw new ArgumentException("E0");
                                            SendLine((PLCEx.Data.PLC.DT[(int)bit16Ch.Addr].U).ToString("X6"), Socket);
                                        }
                                        else throw new ArgumentException("E1");
                                    }
                                    else if (commandParts[1].StartsWith("MR"))
                                    {
                                        bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(2, 3)) + (Convert.ToInt32(commandParts[1].Substring(5, 2)) / 100.0d);
                                        if (bit16Ch.CH >= PLCEx.Data.PLC.WR.Length) throw new ArgumentException("E0");
                                        SendLine(Math.Abs(Convert.ToInt32(PLCEx.Data.PLC.R[bit16Ch.Addr])).ToString(), Socket);
                                    }
                                    else if (commandParts[1].StartsWith("LR"))
                                    {
                                        bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(2, 3)) + (Convert.ToInt32(commandParts[1].Substring(5, 2)) / 100.0d);
                                        if (bit16Ch.CH >= PLCEx.Data.PLC.WR.Length) throw new ArgumentException("E0");
                                        SendLine(Math.Abs(Convert.ToInt32(PLCEx.Data.PLC.HR[bit16Ch.Addr])).ToString(), Socket);
                                    }
                                    else if (commandParts[1].StartsWith("R") || int.TryParse(commandParts[1].Substring(0, 1), out _))
                                    {
                                        if (int.TryParse(commandParts[1].Substring(0, 1), out _))
                                        {
                                            bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(0, 3)) + (Convert.ToInt32(commandParts[1].Substring(3, 2)) / 100.0d);
                                        }
                                        else
                                        {
                                            bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(1, 3)) + (Convert.ToInt32(commandParts[1].Substring(4, 2)) / 100.0d);
                                        }

                                        if (bit16Ch.CH < PLCEx.Data.PLC.WX.Length)
                                        {
                                            bit16Ch.Addr = bit16Ch.CH + (bit16Ch.No / 100.0d);
                                            SendLine(Math.Abs(Convert.ToInt32(PLCEx.Data.PLC.X[bit16Ch.Addr])).ToString(), Socket);
                                        }
                                        else if ((bit16Ch.CH >= PLCEx.Data.PLC.WX.Length & bit16Ch.CH < (PLCEx.Data.PLC.WX.Length + PLCEx.Data.PLC.WY.Length)))
                                        {
                                            bit16Ch.Addr = bit16Ch.CH - PLCEx.Data.PLC.WX.Length + (bit16Ch.No / 100.0d);
                                            SendLine(Math.Abs(Convert.ToInt32(PLCEx.Data.PLC.Y[bit16Ch.Addr])).ToString(), Socket);
                                        }
                                        else throw new ArgumentException("E0");
                                    }
                                    else if (commandParts[1].StartsWith("T"))
                                    {
                                        bit16Ch.Addr = Convert.ToUInt32(commandParts[1].Substring(1, 4));
                                        if (bit16Ch.Addr >= PLCEx.Data.PLC.T.Length) throw new ArgumentException("E0");
                                        deviceName = string.Format("{0:D10}", PLCEx.Data.PLC.T[(int)bit16Ch.Addr].SV);
                                        valueText = string.Format("{0:D10}", PLCEx.Data.PLC.T[(int)bit16Ch.Addr].EV);
                                        SendLine((Math.Abs(Convert.ToInt32(PLCEx.Data.PLC.T[(int)bit16Ch.Addr].Out))) + "," + deviceName + "," + valueText, Socket);
                                    }
                                    else if (commandParts[1].StartsWith("C"))
                                    {
                                        bit16Ch.Addr = Convert.ToUInt32(commandParts[1].Substring(1, 4));
                                        if (bit16Ch.Addr >= PLCEx.Data.PLC.CT.Length) throw new ArgumentException("E0");
                                        deviceName = string.Format("{0:D10}", PLCEx.Data.PLC.CT[(int)bit16Ch.Addr].SV);
                                        valueText = string.Format("{0:D10}", PLCEx.Data.PLC.CT[(int)bit16Ch.Addr].EV);
                                        SendLine((Math.Abs(Convert.ToInt32(PLCEx.Data.PLC.CT[(int)bit16Ch.Addr].Out))) + "," + deviceName + "," + valueText, Socket);
                                    }
                                    else throw new ArgumentException("E1");
                                }
                                else throw new ArgumentException("E1");
                                break;
                            case "RDS":
                                if (commandParts.Length >= 3)
                                {
                                    if (commandParts[1].Contains(".U"))
                                    {
                                        if (commandParts[1].StartsWith("MR"))
                                        {
                                            bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(2, 3)) + (Convert.ToInt32(commandParts[1].Substring(5, 2)) / 100.0d);
                                            deviceNumber = (commandParts.Length == 2) ? 1 : Convert.ToUInt32(commandParts[2]);
                                            if (deviceNumber < 1 || deviceNumber > 1000) throw new ArgumentException("E1");
                                            if (bit16Ch.CH >= PLCEx.Data.PLC.WR.Length) throw new ArgumentException("E0");
                                            for (int MRi = 0; MRi < deviceNumber; MRi++)
                                            {
                                                for (int WRi = 0; WRi <= 15; WRi++)
                                                {
                                                    bit16Value[WRi] = PLCEx.Data.PLC.R[bit16Ch.Addr + MRi + (WRi / 100.0d)];
                                                }

                                                if (MRi == 0) replyText = string.Format("{0:D5}", bit16Value.U[0]);
                                                else replyText = replyText + " " + string.Format("{0:D5}", bit16Value.U[0]);
                                            }

                                            SendLine(replyText, Socket);
                                        }
                                        else if (commandParts[1].StartsWith("LR"))
                                        {
                                            bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(2, 3)) + (Convert.ToInt32(commandParts[1].Substring(5, 2)) / 100.0d);
                                            deviceNumber = Convert.ToUInt32(commandParts[2]);
                                            if (deviceNumber < 1 | deviceNumber > 1000) throw new ArgumentException("E1");
                                            if (bit16Ch.CH >= PLCEx.Data.PLC.WHR.Length) throw new ArgumentException("E0");
                                            for (int LRi = 0; LRi < deviceNumber; LRi++)
                                            {
                                                for (int WHRi = 0; WHRi <= 15; WHRi++)
                                                {
                                                    bit16Value[WHRi] = PLCEx.Data.PLC.HR[bit16Ch.Addr + LRi + (WHRi / 100.0d)];
                                                }

                                                if (LRi == 0) replyText = string.Format("{0:D5}", bit16Value.U[0]);
                                                else replyText = replyText + " " + string.Format("{0:D5}", bit16Value.U[0]);
                                            }

                                            SendLine(replyText, Socket);
                                        }
                                        else if (commandParts[1].StartsWith("R") || int.TryParse(commandParts[1].Substring(0, 1), out _))
                                        {
                                            commandParts[1] = commandParts[1].Replace(".U", "");

                                            if (int.TryParse(commandParts[1].Substring(0, 1), out _))
                                            {
                                                bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(0, commandParts[1].Length - 2)) + (Convert.ToInt32(commandParts[1].Substring(commandParts[1].Length - 2, 2)) / 100.0d);
                                            }
                                            else
                                            {
                                                bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(1, commandParts[1].Length - 3)) + (Convert.ToInt32(commandParts[1].Substring(commandParts[1].Length - 2, 2)) / 100.0d);
                                            }

                                            deviceNumber = (commandParts.Length == 2) ? 1 : Convert.ToUInt32(commandParts[2]);
                                            if (deviceNumber < 1 || deviceNumber > 1000) throw new ArgumentException("E1");
                                            if (bit16Ch.CH < PLCEx.Data.PLC.WX.Length)
                                            {
                                                for (int RXi = 0; RXi < deviceNumber; RXi++)
                                                {
                                                    for (int Wordi = 0; Wordi <= 15; Wordi++)
                                                    {
                                                        bit16Value[Wordi] = PLCEx.Data.PLC.X[bit16Ch.Addr + RXi + (Wordi / 100.0d)];
                                                    }

                                                    if (RXi == 0) replyText = string.Format("{0:D5}", bit16Value.U[0]);
                                                    else replyText = replyText + " " + string.Format("{0:D5}", bit16Value.U[0]);
                                                }

                                                SendLine(replyText, Socket);
                                            }
                                            else if ((bit16Ch.CH >= PLCEx.Data.PLC.WX.Length & bit16Ch.CH < (PLCEx.Data.PLC.WX.Length + PLCEx.Data.PLC.WY.Length)))
                                            {
                                                bit16Ch.Addr -= PLCEx.Data.PLC.WX.Length;
                                                for (int RYi = 0; RYi < deviceNumber; RYi++)
                                                {
                                                    for (int Wordi = 0; Wordi <= 15; Wordi++)
                                                    {
                                                        bit16Value[Wordi] = PLCEx.Data.PLC.Y[bit16Ch.Addr + RYi + (Wordi / 100.0d)];
                                                    }

                                                    if (RYi == 0) replyText = string.Format("{0:D5}", bit16Value.U[0]);
                                                    else replyText = replyText + " " + string.Format("{0:D5}", bit16Value.U[0]);
                                                }

                                                SendLine(replyText, Socket);
                                            }
                                            else throw new ArgumentException("E0");

                                        }
                                        else if (commandParts[1].StartsWith("DM"))
                                        {
                                            bit16Ch.Addr = Convert.ToUInt32(commandParts[1].Substring(2, commandParts[1].Length - 4));
                                            deviceNumber = Convert.ToUInt32(commandParts[2]);
                                            if (deviceNumber < 1 | deviceNumber > 1000) throw new ArgumentException("E1");
                                            if (bit16Ch.Addr >= PLCEx.Data.PLC.DT.Length) throw new ArgumentException("E0");
                                            for (int DMi = 0; DMi < deviceNumber; DMi++)
                                            {
                                                if (DMi == 0) replyText = string.Format("{0:D5}", PLCEx.Data.PLC.DT[(int)(bit16Ch.Addr + DMi)].U);
                                                else replyText = replyText + " " + string.Format("{0:D5}", PLCEx.Data.PLC.DT[(int)(bit16Ch.Addr + DMi)].U);
                                            }

                                            SendLine(replyText, Socket);
                                        }
                                        else if (commandParts[1].StartsWith(".U"))  //使用者Ack指令
                                        {
                                            replyText = string.Format("{0:D5}", PLCEx.Data.PLC.WX[0].U);
                                            SendLine(replyText, Socket);
                                        }
                                        else throw new ArgumentException("E1");
                                    }
                                    else if (commandParts[1].Contains(".S"))
                                    {
                                        if (commandParts[1].StartsWith("MR"))
                                        {
                                            bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(2, 3)) + (Convert.ToInt32(commandParts[1].Substring(5, 2)) / 100.0d);
                                            deviceNumber = (commandParts.Length == 2) ? 1 : Convert.ToUInt32(commandParts[2]);
                                            if (deviceNumber < 1 || deviceNumber > 1000) throw new ArgumentException("E1");
                                            if (bit16Ch.CH >= PLCEx.Data.PLC.WR.Length) throw new ArgumentException("E0");
                                            for (int MRi = 0; MRi < deviceNumber; MRi++)
                                            {
                                                for (int WRi = 0; WRi <= 15; WRi++)
                                                {
                                                    bit16Value[WRi] = PLCEx.Data.PLC.R[bit16Ch.Addr + MRi + (WRi / 100.0d)];
                                                }

                                                if (MRi == 0) replyText = string.Format("{0:D6}", bit16Value.S[0]);
                                                else replyText = replyText + " " + string.Format("{0:D6}", bit16Value.S[0]);
                                            }

                                            SendLine(replyText, Socket);
                                        }
                                        else if (commandParts[1].StartsWith("LR"))
                                        {
                                            bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(2, 3)) + (Convert.ToInt32(commandParts[1].Substring(5, 2)) / 100.0d);
                                            deviceNumber = (commandParts.Length == 2) ? 1 : Convert.ToUInt32(commandParts[2]);
                                            if (deviceNumber < 1 | deviceNumber > 1000) throw new ArgumentException("E1");
                                            if (bit16Ch.CH >= PLCEx.Data.PLC.WHR.Length) throw new ArgumentException("E0");
                                            for (int LRi = 0; LRi < deviceNumber; LRi++)
                                            {
                                                for (int WHRi = 0; WHRi <= 15; WHRi++)
                                                {
                                                    bit16Value[WHRi] = PLCEx.Data.PLC.HR[bit16Ch.Addr + LRi + (WHRi / 100.0d)];
                                                }

                                                if (LRi == 0) replyText = string.Format("{0:D6}", bit16Value.S[0]);
                                                else replyText = replyText + " " + string.Format("{0:D6}", bit16Value.S[0]);
                                            }

                                            SendLine(replyText, Socket);
                                        }
                                        else if (commandParts[1].StartsWith("R") || int.TryParse(commandParts[1].Substring(0, 1), out _))
                                        {
                                            commandParts[1] = commandParts[1].Replace(".S", "");

                                            if (int.TryParse(commandParts[1].Substring(0, 1), out _))
                                            {
                                                bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(0, commandParts[1].Length - 2)) + (Convert.ToInt32(commandParts[1].Substring(commandParts[1].Length - 2, 2)) / 100.0d);
                                            }
                                            else
                                            {
                                                bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(1, commandParts[1].Length - 3)) + (Convert.ToInt32(commandParts[1].Substring(commandParts[1].Length - 2, 2)) / 100.0d);
                                            }

                                            deviceNumber = (commandParts.Length == 2) ? 1 : Convert.ToUInt32(commandParts[2]);
                                            if (deviceNumber < 1 || deviceNumber > 1000) throw new ArgumentException("E1");
                                            if (bit16Ch.CH < PLCEx.Data.PLC.WX.Length)
                                            {
                                                for (int RXi = 0; RXi < deviceNumber; RXi++)
                                                {
                                                    for (int Wordi = 0; Wordi <= 15; Wordi++)
                                                    {
                                                        bit16Value[Wordi] = PLCEx.Data.PLC.X[bit16Ch.Addr + RXi + (Wordi / 100.0d)];
                                                    }

                                                    if (RXi == 0) replyText = string.Format("{0:D6}", bit16Value.S[0]);
                                                    else replyText = replyText + " " + string.Format("{0:D6}", bit16Value.S[0]);
                                                }

                                                SendLine(replyText, Socket);
                                            }
                                            else if ((bit16Ch.CH >= PLCEx.Data.PLC.WX.Length & bit16Ch.CH < (PLCEx.Data.PLC.WX.Length + PLCEx.Data.PLC.WY.Length)))
                                            {
                                                bit16Ch.Addr -= PLCEx.Data.PLC.WX.Length;
                                                for (int RYi = 0; RYi < deviceNumber; RYi++)
                                                {
                                                    for (int Wordi = 0; Wordi <= 15; Wordi++)
                                                    {
                                                        bit16Value[Wordi] = PLCEx.Data.PLC.Y[bit16Ch.Addr + RYi + (Wordi / 100.0d)];
                                                    }

                                                    if (RYi == 0) replyText = string.Format("{0:D6}", bit16Value.S[0]);
                                                    else replyText = replyText + " " + string.Format("{0:D6}", bit16Value.S[0]);
                                                }

                                                SendLine(replyText, Socket);
                                            }
                                            else throw new ArgumentException("E0");

                                        }
                                        else if (commandParts[1].StartsWith("DM"))
                                        {
                                            bit16Ch.Addr = Convert.ToUInt32(commandParts[1].Substring(2, commandParts[1].Length - 4));
                                            deviceNumber = (commandParts.Length == 2) ? 1 : Convert.ToUInt32(commandParts[2]);
                                            if (deviceNumber < 1 || deviceNumber > 1000) throw new ArgumentException("E1");
                                            if (bit16Ch.Addr >= PLCEx.Data.PLC.DT.Length) throw new ArgumentException("E0");
                                            for (int DMi = 0; DMi < deviceNumber; DMi++)
                                            {
                                                if (DMi == 0) replyText = string.Format("{0:D6}", PLCEx.Data.PLC.DT[(int)(bit16Ch.Addr + DMi)].S);
                                                else replyText = replyText + " " + string.Format("{0:D6}", PLCEx.Data.PLC.DT[(int)(bit16Ch.Addr + DMi)].S);
                                            }

                                            SendLine(replyText, Socket);
                                        }
                                        else if (commandParts[1].StartsWith(".S"))
                                        {
                                            replyText = string.Format("{0:D6}", PLCEx.Data.PLC.WX[0].S);
                                            SendLine(replyText, Socket);
                                        }
                                        else throw new ArgumentException("E1");
                                    }
                                    else if (commandParts[1].Contains(".D"))
                                    {
                                        if (commandParts[1].StartsWith("MR"))
                                        {
                                            bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(2, 3)) + (Convert.ToInt32(commandParts[1].Substring(5, 2)) / 100.0d);
                                            deviceNumber = (commandParts.Length == 2) ? 1 : Convert.ToUInt32(commandParts[2]);
                                            if (deviceNumber < 1 || deviceNumber > 1000) throw new ArgumentException("E1");
                                            if (bit16Ch.CH >= PLCEx.Data.PLC.WR.Length) throw new ArgumentException("E0");
                                            for (int MRi = 0; MRi < deviceNumber; MRi++)
                                            {
                                                for (int WRi = 0; WRi <= 31; WRi++)
                                                {
                                                    bit32Value[WRi] = PLCEx.Data.PLC.R[bit16Ch.Addr + MRi + (WRi / 100.0d)];
                                                }

                                                if (MRi == 0) replyText = string.Format("{0:D10}", bit32Value.D[0]);
                                                else replyText = replyText + " " + string.Format("{0:D10}", bit32Value.D[0]);
                                            }

                                            SendLine(replyText, Socket);
                                        }
                                        else if (commandParts[1].StartsWith("LR"))
                                        {
                                            bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(2, 3)) + (Convert.ToInt32(commandParts[1].Substring(5, 2)) / 100.0d);
                                            deviceNumber = (commandParts.Length == 2) ? 1 : Convert.ToUInt32(commandParts[2]);
                                            if (deviceNumber < 1 | deviceNumber > 1000) throw new ArgumentException("E1");
                                            if (bit16Ch.CH >= PLCEx.Data.PLC.WHR.Length) throw new ArgumentException("E0");
                                            for (int LRi = 0; LRi < deviceNumber; LRi++)
                                            {
                                                for (int WHRi = 0; WHRi <= 31; WHRi++)
                                                {
                                                    bit32Value[WHRi] = PLCEx.Data.PLC.HR[bit16Ch.Addr + LRi + (WHRi / 100.0d)];
                                                }

                                                if (LRi == 0) replyText = string.Format("{0:D10}", bit32Value.D[0]);
                                                else replyText = replyText + " " + string.Format("{0:D10}", bit32Value.D[0]);
                                            }

                                            SendLine(replyText, Socket);
                                        }
                                        else if (commandParts[1].StartsWith("R") || int.TryParse(commandParts[1].Substring(0, 1), out _))
                                        {
                                            commandParts[1] = commandParts[1].Replace(".D", "");

                                            if (int.TryParse(commandParts[1].Substring(0, 1), out _))
                                            {
                                                bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(0, commandParts[1].Length - 2)) + (Convert.ToInt32(commandParts[1].Substring(commandParts[1].Length - 2, 2)) / 100.0d);
                                            }
                                            else
                                            {
                                                bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(1, commandParts[1].Length - 3)) + (Convert.ToInt32(commandParts[1].Substring(commandParts[1].Length - 2, 2)) / 100.0d);
                                            }

                                            deviceNumber = (commandParts.Length == 2) ? 1 : Convert.ToUInt32(commandParts[2]);
                                            if (deviceNumber < 1 || deviceNumber > 1000) throw new ArgumentException("E1");
                                            if (bit16Ch.CH < PLCEx.Data.PLC.WX.Length)
                                            {
                                                for (int RXi = 0; RXi < deviceNumber; RXi++)
                                                {
                                                    for (int Wordi = 0; Wordi <= 31; Wordi++)
                                                    {
                                                        bit32Value[Wordi] = PLCEx.Data.PLC.X[bit16Ch.Addr + RXi + (Wordi / 100.0d)];
                                                    }

                                                    if (RXi == 0) replyText = string.Format("{0:D10}", bit32Value.D[0]);
                                                    else replyText = replyText + " " + string.Format("{0:D10}", bit32Value.D[0]);
                                                }

                                                SendLine(replyText, Socket);
                                            }
                                            else if ((bit16Ch.CH >= PLCEx.Data.PLC.WX.Length & bit16Ch.CH < (PLCEx.Data.PLC.WX.Length + PLCEx.Data.PLC.WY.Length)))
                                            {
                                                bit16Ch.Addr -= PLCEx.Data.PLC.WX.Length;
                                                for (int RYi = 0; RYi < deviceNumber; RYi++)
                                                {
                                                    for (int Wordi = 0; Wordi <= 31; Wordi++)
                                                    {
                                                        bit32Value[Wordi] = PLCEx.Data.PLC.Y[bit16Ch.Addr + RYi + (Wordi / 100.0d)];
                                                    }

                                                    if (RYi == 0) replyText = string.Format("{0:D10}", bit32Value.D[0]);
                                                    else replyText = replyText + " " + string.Format("{0:D10}", bit32Value.D[0]);
                                                }

                                                SendLine(replyText, Socket);
                                            }
                                            else throw new ArgumentException("E0");
                                        }
                                        else if (commandParts[1].StartsWith("DM"))
                                        {
                                            bit16Ch.Addr = Convert.ToUInt32(commandParts[1].Substring(2, commandParts[1].Length - 4));
                                            deviceNumber = (commandParts.Length == 2) ? 1 : Convert.ToUInt32(commandParts[2]);
                                            if (deviceNumber < 1 || deviceNumber > 1000) throw new ArgumentException("E1");
                                            if (bit16Ch.Addr >= PLCEx.Data.PLC.DT.Length) throw new ArgumentException("E0");
                                            for (int DMi = 0; DMi < deviceNumber; DMi++)
                                            {
                                                if (DMi == 0) replyText = string.Format("{0:D10}", PLCEx.Data.PLC.DT[(int)(bit16Ch.Addr + DMi)].D);
                                                else replyText = replyText + " " + string.Format("{0:D10}", PLCEx.Data.PLC.DT[(int)(bit16Ch.Addr + DMi)].D);
                                            }

                                            SendLine(replyText, Socket);
                                        }
                                        else if (commandParts[1].StartsWith(".D"))
                                        {
                                            replyText = string.Format("{0:D10}", PLCEx.Data.PLC.WX[0].D);
                                            SendLine(replyText, Socket);
                                        }
                                        else throw new ArgumentException("E1");
                                    }
                                    else if (commandParts[1].Contains(".L"))
                                    {
                                        if (commandParts[1].StartsWith("MR"))
                                        {
                                            bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(2, 3)) + (Convert.ToInt32(commandParts[1].Substring(5, 2)) / 100.0d);
                                            deviceNumber = (commandParts.Length == 2) ? 1 : Convert.ToUInt32(commandParts[2]);
                                            if (deviceNumber < 1 || deviceNumber > 1000) throw new ArgumentException("E1");
                                            if (bit16Ch.CH >= PLCEx.Data.PLC.WR.Length) throw new ArgumentException("E0");
                                            for (int MRi = 0; MRi < deviceNumber; MRi++)
                                            {
                                                for (int WRi = 0; WRi <= 31; WRi++)
                                                {
                                                    bit32Value[WRi] = PLCEx.Data.PLC.R[bit16Ch.Addr + MRi + (WRi / 100.0d)];
                                                }

                                                if (MRi == 0) replyText = string.Format("{0:D11}", bit32Value.L[0]);
                                                else replyText = replyText + " " + string.Format("{0:D11}", bit32Value.L[0]);
                                            }

                                            SendLine(replyText, Socket);
                                        }
                                        else if (commandParts[1].StartsWith("LR"))
                                        {
                                            bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(2, 3)) + (Convert.ToInt32(commandParts[1].Substring(5, 2)) / 100.0d);
                                            deviceNumber = (commandParts.Length == 2) ? 1 : Convert.ToUInt32(commandParts[2]);
                                            if (deviceNumber < 1 | deviceNumber > 1000) throw new ArgumentException("E1");
                                            if (bit16Ch.CH >= PLCEx.Data.PLC.WHR.Length) throw new ArgumentException("E0");
                                            for (int LRi = 0; LRi < deviceNumber; LRi++)
                                            {
                                                for (int WHRi = 0; WHRi <= 31; WHRi++)
                                                {
                                                    bit32Value[WHRi] = PLCEx.Data.PLC.HR[bit16Ch.Addr + LRi + (WHRi / 100.0d)];
                                                }

                                                if (LRi == 0) replyText = string.Format("{0:D11}", bit32Value.L[0]);
                                                else replyText = replyText + " " + string.Format("{0:D11}", bit32Value.L[0]);
                                            }

                                            SendLine(replyText, Socket);
                                        }
                                        else if (commandParts[1].StartsWith("R") || int.TryParse(commandParts[1].Substring(0, 1), out _))
                                        {
                                            commandParts[1] = commandParts[1].Replace(".L", "");

                                            if (int.TryParse(commandParts[1].Substring(0, 1), out _))
                                            {
                                                bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(0, commandParts[1].Length - 2)) + (Convert.ToInt32(commandParts[1].Substring(commandParts[1].Length - 2, 2)) / 100.0d);
                                            }
                                            else
                                            {
                                                bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(1, commandParts[1].Length - 3)) + (Convert.ToInt32(commandParts[1].Substring(commandParts[1].Length - 2, 2)) / 100.0d);
                                            }

                                            deviceNumber = (commandParts.Length == 2) ? 1 : Convert.ToUInt32(commandParts[2]);
                                            if (deviceNumber < 1 || deviceNumber > 1000) throw new ArgumentException("E1");
                                            if (bit16Ch.CH < PLCEx.Data.PLC.WX.Length)
                                            {
                                                for (int RXi = 0; RXi < deviceNumber; RXi++)
                                                {
                                                    for (int Wordi = 0; Wordi <= 31; Wordi++)
                                                    {
                                                        bit32Value[Wordi] = PLCEx.Data.PLC.X[bit16Ch.Addr + RXi + (Wordi / 100.0d)];
                                                    }

                                                    if (RXi == 0) replyText = string.Format("{0:D11}", bit32Value.L[0]);
                                                    else replyText = replyText + " " + string.Format("{0:D11}", bit32Value.L[0]);
                                                }

                                                SendLine(replyText, Socket);
                                            }
                                            else if ((bit16Ch.CH >= PLCEx.Data.PLC.WX.Length & bit16Ch.CH < (PLCEx.Data.PLC.WX.Length + PLCEx.Data.PLC.WY.Length)))
                                            {
                                                bit16Ch.Addr -= PLCEx.Data.PLC.WX.Length;
                                                for (int RYi = 0; RYi < deviceNumber; RYi++)
                                                {
                                                    for (int Wordi = 0; Wordi <= 31; Wordi++)
                                                    {
                                                        bit32Value[Wordi] = PLCEx.Data.PLC.Y[bit16Ch.Addr + RYi + (Wordi / 100.0d)];
                                                    }

                                                    if (RYi == 0) replyText = string.Format("{0:D11}", bit32Value.L[0]);
                                                    else replyText = replyText + " " + string.Format("{0:D11}", bit32Value.L[0]);
                                                }

                                                SendLine(replyText, Socket);
                                            }
                                            else throw new ArgumentException("E0");
                                        }
                                        else if (commandParts[1].StartsWith("DM"))
                                        {
                                            bit16Ch.Addr = Convert.ToUInt32(commandParts[1].Substring(2, commandParts[1].Length - 4));
                                            deviceNumber = (commandParts.Length == 2) ? 1 : Convert.ToUInt32(commandParts[2]);
                                            if (deviceNumber < 1 || deviceNumber > 1000) throw new ArgumentException("E1");
                                            if (bit16Ch.Addr >= PLCEx.Data.PLC.DT.Length) throw new ArgumentException("E0");
                                            for (int DMi = 0; DMi < deviceNumber; DMi++)
                                            {
                                                if (DMi == 0) replyText = string.Format("{0:D11}", PLCEx.Data.PLC.DT[(int)(bit16Ch.Addr + DMi)].L);
                                                else replyText = replyText + " " + string.Format("{0:D11}", PLCEx.Data.PLC.DT[(int)(bit16Ch.Addr + DMi)].L);
                                            }

                                            SendLine(replyText, Socket);
                                        }
                                        else if (commandParts[1].StartsWith(".L"))
                                        {
                                            replyText = string.Format("{0:D11}", PLCEx.Data.PLC.WX[0].L);
                                            SendLine(replyText, Socket);
                                        }
                                        else throw new ArgumentException("E1");
                                    }
                                    else if (commandParts[1].Contains(".H"))
                                    {
                                        if (commandParts[1].StartsWith("MR"))
                                        {
                                            bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(2, 3)) + (Convert.ToInt32(commandParts[1].Substring(5, 2)) / 100.0d);
                                            deviceNumber = (commandParts.Length == 2) ? 1 : Convert.ToUInt32(commandParts[2]);
                                            if (deviceNumber < 1 || deviceNumber > 1000) throw new ArgumentException("E1");
                                            if (bit16Ch.CH >= PLCEx.Data.PLC.WR.Length) throw new ArgumentException("E0");
                                            for (int MRi = 0; MRi < deviceNumber; MRi++)
                                            {
                                                for (int WRi = 0; WRi <= 15; WRi++)
                                                {
                                                    bit16Value[WRi] = PLCEx.Data.PLC.R[bit16Ch.Addr + MRi + (WRi / 100.0d)];
                                                }

                                                if (MRi == 0) replyText = bit16Value.U[0].ToString("X6");
                                                else replyText = replyText + " " + bit16Value.U[0].ToString("X6");
                                            }

                                            SendLine(replyText, Socket);
                                        }
                                        else if (commandParts[1].StartsWith("LR"))
                                        {
                                            bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(2, 3)) + (Convert.ToInt32(commandParts[1].Substring(5, 2)) / 100.0d);
                                            deviceNumber = (commandParts.Length == 2) ? 1 : Convert.ToUInt32(commandParts[2]);
                                            if (deviceNumber < 1 | deviceNumber > 1000) throw new ArgumentException("E1");
                                            if (bit16Ch.CH >= PLCEx.Data.PLC.WHR.Length) throw new ArgumentException("E0");
                                            for (int LRi = 0; LRi < deviceNumber; LRi++)
                                            {
                                                for (int WRi = 0; WRi <= 15; WRi++)
                                                {
                                                    bit16Value[WRi] = PLCEx.Data.PLC.HR[bit16Ch.Addr + LRi + (WRi / 100.0d)];
                                                }

                                                if (LRi == 0) replyText = bit16Value.U[0].ToString("X6");
                                                else replyText = replyText + " " + bit16Value.U[0].ToString("X6");
                                            }

                                            SendLine(replyText, Socket);
                                        }
                                        else if (commandParts[1].StartsWith("R") || commandParts[1].StartsWith("x"))
                                        {
                                            commandParts[1] = commandParts[1].Replace(".H", "");

                                            if (commandParts[1].StartsWith("x"))
                                            {
                                                bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(0, commandParts[1].Length - 2)) + (Convert.ToInt32(commandParts[1].Substring(commandParts[1].Length - 2, 2)) / 100.0d);
                                            }
                                            else
                                            {
                                                bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(1, commandParts[1].Length - 3)) + (Convert.ToInt32(commandParts[1].Substring(commandParts[1].Length - 2, 2)) / 100.0d);
                                            }

                                            deviceNumber = (commandParts.Length == 2) ? 1 : Convert.ToUInt32(commandParts[2]);
                                            if (deviceNumber < 1 || deviceNumber > 1000) throw new ArgumentException("E1");
                                            if (bit16Ch.CH < PLCEx.Data.PLC.WX.Length)
                                            {
                                                for (int RXi = 0; RXi < deviceNumber; RXi++)
                                                {
                                                    for (int Wordi = 0; Wordi <= 15; Wordi++)
                                                    {
                                                        bit16Value[Wordi] = PLCEx.Data.PLC.X[bit16Ch.Addr + RXi + (Wordi / 100.0d)];
                                                    }

                                                    if (RXi == 0) replyText = bit16Value.U[0].ToString("X6");
                                                    else replyText = replyText + " " + bit16Value.U[0].ToString("X6");
                                                }

                                                SendLine(replyText, Socket);
                                            }
                                            else if ((bit16Ch.CH >= PLCEx.Data.PLC.WX.Length & bit16Ch.CH < (PLCEx.Data.PLC.WX.Length + PLCEx.Data.PLC.WY.Length)))
                                            {
                                                bit16Ch.Addr -= PLCEx.Data.PLC.WX.Length;
                                                for (int RYi = 0; RYi < deviceNumber; RYi++)
                                                {
                                                    for (int Wordi = 0; Wordi <= 15; Wordi++)
                                                    {
                                                        bit16Value[Wordi] = PLCEx.Data.PLC.Y[bit16Ch.Addr + RYi + (Wordi / 100.0d)];
                                                    }

                                                    if (RYi == 0) replyText = bit16Value.U[0].ToString("X6");
                                                    else replyText = replyText + " " + bit16Value.U[0].ToString("X6");
                                                }

                                                SendLine(replyText, Socket);
                                            }
                                            else throw new ArgumentException("E0");
                                        }
                                        else if (commandParts[1].StartsWith("DM"))
                                        {
                                            bit16Ch.Addr = Convert.ToUInt32(commandParts[1].Substring(2, commandParts[1].Length - 4));
                                            deviceNumber = (commandParts.Length == 2) ? 1 : Convert.ToUInt32(commandParts[2]);
                                            if (deviceNumber < 1 || deviceNumber > 1000) throw new ArgumentException("E1");
                                            if (bit16Ch.Addr >= PLCEx.Data.PLC.DT.Length) throw new ArgumentException("E0");
                                            for (int DMi = 0; DMi < deviceNumber; DMi++)
                                            {
                                                if (DMi == 0) replyText = (PLCEx.Data.PLC.DT[(int)(bit16Ch.Addr + DMi)].U).ToString("X6");
                                                else replyText = replyText + " " + (PLCEx.Data.PLC.DT[(int)(bit16Ch.Addr + DMi)].U).ToString("X6");
                                            }

                                            SendLine(replyText, Socket);
                                        }
                                        else if (commandParts[1].StartsWith(".H"))
                                        {
                                            replyText = (PLCEx.Data.PLC.WX[0].U).ToString("X6");
                                            SendLine(replyText, Socket);
                                        }
                                        else throw new ArgumentException("E1");
                                    }
                                    else if (commandParts[1].StartsWith("MR"))
                                    {
                                        bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(2, 3)) + (Convert.ToInt32(commandParts[1].Substring(5, 2)) / 100.0d);
                                        deviceNumber = (commandParts.Length == 2) ? 1 : Convert.ToUInt32(commandParts[2]);
                                        if (deviceNumber < 1 || deviceNumber > 1000) throw new ArgumentException("E1");
                                        if (bit16Ch.CH >= PLCEx.Data.PLC.WR.Length) throw new ArgumentException("E0");
                                        for (int MRi = 0; MRi < deviceNumber; MRi++)
                                        {
                                            if (MRi == 0) replyText = Math.Abs(Convert.ToInt32(PLCEx.Data.PLC.R[bit16Ch.Addr])).ToString();
                                            else replyText = replyText + " " + Math.Abs(Convert.ToInt32(PLCEx.Data.PLC.R[bit16Ch.Addr])).ToString();

                                            bit16Ch.Addr = bit16Ch.CH + ((bit16Ch.No + 1) / 100.0d);
                                        }

                                        SendLine(replyText, Socket);
                                    }
                                    else if (commandParts[1].StartsWith("LR"))
                                    {
                                        bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(2, 3)) + (Convert.ToInt32(commandParts[1].Substring(5, 2)) / 100.0d);
                                        deviceNumber = (commandParts.Length == 2) ? 1 : Convert.ToUInt32(commandParts[2]);
                                        if (deviceNumber < 1 || deviceNumber > 1000) throw new ArgumentException("E1");
                                        if (bit16Ch.CH >= PLCEx.Data.PLC.WHR.Length) throw new ArgumentException("E0");
                                        for (int LRi = 0; LRi < deviceNumber; LRi++)
                                        {
                                            if (LRi == 0) replyText = Math.Abs(Convert.ToInt32(PLCEx.Data.PLC.HR[bit16Ch.Addr])).ToString();
                                            else replyText = replyText + " " + Math.Abs(Convert.ToInt32(PLCEx.Data.PLC.HR[bit16Ch.Addr])).ToString();

                                            bit16Ch.Addr = bit16Ch.CH + ((bit16Ch.No + 1) / 100.0d);
                                        }

                                        SendLine(replyText, Socket);
                                    }
                                    else if (commandParts[1].StartsWith("R") || int.TryParse(commandParts[1].Substring(0, 1), out _))
                                    {
                                        if (int.TryParse(commandParts[1].Substring(0, 1), out _))
                                        {
                                            bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(0, 3)) + (Convert.ToInt32(commandParts[1].Substring(3, 2)) / 100.0d);
                                        }
                                        else
                                        {
                                            bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(1, 3)) + (Convert.ToInt32(commandParts[1].Substring(4, 2)) / 100.0d);
                                        }

                                        deviceNumber = (commandParts.Length == 2) ? 1 : Convert.ToUInt32(commandParts[2]);
                                        if (deviceNumber < 1 || deviceNumber > 1000) throw new ArgumentException("E1");
                                        if (bit16Ch.CH < PLCEx.Data.PLC.WX.Length)
                                        {
                                            for (int RXi = 0; RXi < deviceNumber; RXi++)
                                            {
                                                if (RXi == 0) replyText = Math.Abs(Convert.ToInt32(PLCEx.Data.PLC.X[bit16Ch.Addr])).ToString();
                                                else replyText = replyText + " " + Math.Abs(Convert.ToInt32(PLCEx.Data.PLC.X[bit16Ch.Addr])).ToString();

                                                bit16Ch.Addr = bit16Ch.CH + ((bit16Ch.No + 1) / 100.0d);
                                            }

                                            SendLine(replyText, Socket);
                                        }
                                        else if ((bit16Ch.CH >= PLCEx.Data.PLC.WX.Length & bit16Ch.CH < (PLCEx.Data.PLC.WX.Length + PLCEx.Data.PLC.WY.Length)))
                                        {
                                            bit16Ch.Addr -= PLCEx.Data.PLC.WX.Length;
                                            for (int RYi = 0; RYi < deviceNumber; RYi++)
                                            {
                                                if (RYi == 0) replyText = Math.Abs(Convert.ToInt32(PLCEx.Data.PLC.Y[bit16Ch.Addr])).ToString();
                                                else replyText = replyText + " " + Math.Abs(Convert.ToInt32(PLCEx.Data.PLC.Y[bit16Ch.Addr])).ToString();

                                                bit16Ch.Addr = bit16Ch.CH + ((bit16Ch.No + 1) / 100.0d);
                                            }

                                            SendLine(replyText, Socket);
                                        }
                                        else throw new ArgumentException("E0");
                                    }
                                    else if (commandParts[1].StartsWith("T"))
                                    {
                                        bit16Ch.Addr = Convert.ToUInt32(commandParts[1].Substring(1, 4));
                                        deviceNumber = (commandParts.Length == 2) ? 1 : Convert.ToUInt32(commandParts[2]);
                                        if (deviceNumber < 1 || deviceNumber > 120) throw new ArgumentException("E1");
                                        if (bit16Ch.Addr >= PLCEx.Data.PLC.T.Length) throw new ArgumentException("E0");
                                        for (int Ci = 0; Ci < deviceNumber; Ci++)
                                        {
                                            deviceName = string.Format("{0:D10}", PLCEx.Data.PLC.T[(int)(bit16Ch.Addr + Ci)].SV);
                                            valueText = string.Format("{0:D10}", PLCEx.Data.PLC.T[(int)(bit16Ch.Addr + Ci)].EV);
                                            if (Ci == 0) replyText = (Math.Abs(Convert.ToInt32(PLCEx.Data.PLC.T[(int)(bit16Ch.Addr + Ci)].Out))) + "," + deviceName + "," + valueText;
                                            else replyText = replyText + " " + (Math.Abs(Convert.ToInt32(PLCEx.Data.PLC.T[(int)(bit16Ch.Addr + Ci)].Out))) + "," + deviceName + "," + valueText;
                                        }

                                        SendLine(replyText, Socket);
                                    }
                                    else if (commandParts[1].StartsWith("C"))
                                    {
                                        bit16Ch.Addr = Convert.ToUInt32(commandParts[1].Substring(1, 4));
                                        deviceNumber = (commandParts.Length == 2) ? 1 : Convert.ToUInt32(commandParts[2]);
                                        if (deviceNumber < 1 || deviceNumber > 120) throw new ArgumentException("E1");
                                        if (bit16Ch.Addr >= PLCEx.Data.PLC.CT.Length) throw new ArgumentException("E0");
                                        for (int Ci = 0; Ci < deviceNumber; Ci++)
                                        {
                                            deviceName = string.Format("{0:D10}", PLCEx.Data.PLC.CT[(int)(bit16Ch.Addr + Ci)].SV);
                                            valueText = string.Format("{0:D10}", PLCEx.Data.PLC.CT[(int)(bit16Ch.Addr + Ci)].EV);
                                            if (Ci == 0) replyText = (Math.Abs(Convert.ToInt32(PLCEx.Data.PLC.CT[(int)(bit16Ch.Addr + Ci)].Out))) + "," + deviceName + "," + valueText;
                                            else replyText = replyText + " " + (Math.Abs(Convert.ToInt32(PLCEx.Data.PLC.CT[(int)(bit16Ch.Addr + Ci)].Out))) + "," + deviceName + "," + valueText;
                                        }

                                        SendLine(replyText, Socket);
                                    }
                                    else if (commandParts[1].StartsWith("DM"))
                                    {
                                        bit16Ch.Addr = Convert.ToUInt32(commandParts[1].Substring(2, commandParts[1].Length - 4));
                                        deviceNumber = (commandParts.Length == 2) ? 1 : Convert.ToUInt32(commandParts[2]);
                                        if (deviceNumber < 1 | deviceNumber > 1000) throw new ArgumentException("E1");
                                        if (bit16Ch.Addr >= PLCEx.Data.PLC.DT.Length) throw new ArgumentException("E0");
                                        switch (commandParts[1].Substring(commandParts[1].Length - 2, 2))
                                        {
                                            case ".U": for (int DMi = 0; DMi < deviceNumber; DMi++) { if (DMi == 0) replyText = string.Format("{0:D5}", PLCEx.Data.PLC.DT[(int)(bit16Ch.Addr + DMi)].U); else replyText = replyText + " " + string.Format("{0:D5}", PLCEx.Data.PLC.DT[(int)(bit16Ch.Addr + DMi)].U); }; break;
                                            case ".S": for (int DMi = 0; DMi < deviceNumber; DMi++) { if (DMi == 0) replyText = string.Format("{0:D5}", PLCEx.Data.PLC.DT[(int)(bit16Ch.Addr + DMi)].S); else replyText = replyText + " " + string.Format("{0:D5}", PLCEx.Data.PLC.DT[(int)(bit16Ch.Addr + DMi)].S); }; break;
                                            case ".D": for (int DMi = 0; DMi < deviceNumber; DMi++) { if (DMi == 0) replyText = string.Format("{0:D11}", PLCEx.Data.PLC.DT[(int)(bit16Ch.Addr + (DMi * 2))].D); else replyText = replyText + " " + string.Format("{0:D11}", PLCEx.Data.PLC.DT[(int)(bit16Ch.Addr + (DMi * 2))].D); }; break;
                                            case ".L": for (int DMi = 0; DMi < deviceNumber; DMi++) { if (DMi == 0) replyText = string.Format("{0:D11}", PLCEx.Data.PLC.DT[(int)(bit16Ch.Addr + (DMi * 2))].L); else replyText = replyText + " " + string.Format("{0:D11}", PLCEx.Data.PLC.DT[(int)(bit16Ch.Addr + (DMi * 2))].L); }; break;
                                        }

                                        SendLine(replyText, Socket);
                                    }
                                    else throw new ArgumentException("E1");
                                }
                                else throw new ArgumentException("E1");
                                break;
                            case "WRT":
                                if (commandParts.Length != 8) throw new ArgumentException("E1");
                                ToolPort.SystemTime MyDate = new ToolPort.SystemTime();
                                MyDate.wYear = (ushort)(Convert.ToUInt16(commandParts[1]) + 2000);
                                MyDate.wMonth = Convert.ToUInt16(commandParts[2]);
                                MyDate.wDay = Convert.ToUInt16(commandParts[3]);
                                MyDate.wHour = Convert.ToUInt16(commandParts[4]);
                                MyDate.wMinute = Convert.ToUInt16(commandParts[5]);
                                MyDate.wSecond = Convert.ToUInt16(commandParts[6]);
                                MyDate.wDayOfWeek = Convert.ToUInt16(commandParts[7]);
                                SendLine("OK", Socket);
                                break;
                            case "WR":
                                if (commandParts.Length != 3) throw new ArgumentException("E1");
                                if (commandParts[1].Contains(".U"))
                                {
                                    if (commandParts[1].StartsWith("MR"))
                                    {
                                        bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(2, 3)) + (Convert.ToInt32(commandParts[1].Substring(5, 2)) / 100.0d);
                                        if (bit16Ch.CH >= PLCEx.Data.PLC.WR.Length) throw new ArgumentException("E0");
                                        bit16Value.U[0] = Convert.ToUInt16(commandParts[2]);
                                        for (int Wordi = 0; Wordi <= 15; Wordi++)
                                        {
                                            PLCEx.Data.PLC.R[bit16Ch.Addr + (Wordi / 100.0d)] = bit16Value[Wordi];
                                        }

                                        SendLine("OK", Socket);
                                    }
                                    else if (commandParts[1].StartsWith("LR"))
                                    {
                                        bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(2, 3)) + (Convert.ToInt32(commandParts[1].Substring(5, 2)) / 100.0d);
                                        if (bit16Ch.CH >= PLCEx.Data.PLC.WHR.Length) throw new ArgumentException("E0");
                                        bit16Value.U[0] = Convert.ToUInt16(commandParts[2]);
                                        for (int Wordi = 0; Wordi <= 15; Wordi++)
                                        {
                                            PLCEx.Data.PLC.HR[bit16Ch.Addr + (Wordi / 100.0d)] = bit16Value[Wordi];
                                        }

                                        SendLine("OK", Socket);
                                    }
                                    else if (commandParts[1].StartsWith("R") || int.TryParse(commandParts[1].Substring(0, 1), out _))
                                    {
                                        if (int.TryParse(commandParts[1].Substring(0, 1), out _))
                                        {
                                            bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(0, 3)) + (Convert.ToInt32(commandParts[1].Substring(3, 2)) / 100.0d);
                                        }
                                        else
                                        {
                                            bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(1, 3)) + (Convert.ToInt32(commandParts[1].Substring(4, 2)) / 100.0d);
                                        }

                                        if (bit16Ch.CH < PLCEx.Data.PLC.WX.Length)
                                        {
                                            bit16Value.U[0] = Convert.ToUInt16(commandParts[2]);
                                            for (int Wordi = 0; Wordi <= 15; Wordi++)
                                            {
                                                PLCEx.Data.PLC.X[bit16Ch.Addr + (Wordi / 100.0d)] = bit16Value[Wordi];
                                            }

                                            SendLine("OK", Socket);
                                        }
                                        else if ((bit16Ch.CH >= PLCEx.Data.PLC.WX.Length & bit16Ch.CH < (PLCEx.Data.PLC.WX.Length + PLCEx.Data.PLC.WY.Length)))
                                        {
                                            bit16Value.U[0] = Convert.ToUInt16(commandParts[2]);
                                            for (int Wordi = 0; Wordi <= 15; Wordi++)
                                            {
                                                PLCEx.Data.PLC.Y[bit16Ch.Addr - PLCEx.Data.PLC.WX.Length + (Wordi / 100.0d)] = bit16Value[Wordi];
                                            }

                                            SendLine("OK", Socket);
                                        }
                                        else throw new ArgumentException("E0");
                                    }
                                    else if (commandParts[1].StartsWith("DM"))
                                    {
                                        bit16Ch.Addr = Convert.ToUInt32(commandParts[1].Substring(2, commandParts[1].Length - 4));
                                        if (bit16Ch.Addr >= PLCEx.Data.PLC.DT.Length) throw new ArgumentException("E0");
                                        PLCEx.Data.PLC.DT[(int)bit16Ch.Addr].U = Convert.ToUInt16(commandParts[2]);
                                        SendLine("OK", Socket);
                                    }
                                }
                                else if (commandParts[1].Contains(".S"))
                                {
                                    if (commandParts[1].StartsWith("MR"))
                                    {
                                        bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(2, 3)) + (Convert.ToInt32(commandParts[1].Substring(5, 2)) / 100.0d);
                                        if (bit16Ch.CH >= PLCEx.Data.PLC.WR.Length) throw new ArgumentException("E0");
                                        bit16Value.S[0] = Convert.ToInt16(commandParts[2]);
                                        for (int Wordi = 0; Wordi <= 15; Wordi++)
                                        {
                                            PLCEx.Data.PLC.R[bit16Ch.Addr + (Wordi / 100.0d)] = bit16Value[Wordi];
                                        }

                                        SendLine("OK", Socket);
                                    }
                                    else if (commandParts[1].StartsWith("LR"))
                                    {
                                        bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(2, 3)) + (Convert.ToInt32(commandParts[1].Substring(5, 2)) / 100.0d);
                                        if (bit16Ch.CH >= PLCEx.Data.PLC.WHR.Length) throw new ArgumentException("E0");
                                        bit16Value.S[0] = Convert.ToInt16(commandParts[2]);
                                        for (int Wordi = 0; Wordi <= 15; Wordi++)
                                        {
                                            PLCEx.Data.PLC.HR[bit16Ch.Addr + (Wordi / 100.0d)] = bit16Value[Wordi];
                                        }

                                        SendLine("OK", Socket);
                                    }
                                    else if (commandParts[1].StartsWith("R") || int.TryParse(commandParts[1].Substring(0, 1), out _))
                                    {
                                        if (int.TryParse(commandParts[1].Substring(0, 1), out _))
                                        {
                                            bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(0, 3)) + (Convert.ToInt32(commandParts[1].Substring(3, 2)) / 100.0d);
                                        }
                                        else
                                        {
                                            bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(1, 3)) + (Convert.ToInt32(commandParts[1].Substring(4, 2)) / 100.0d);
                                        }

                                        if (bit16Ch.CH < PLCEx.Data.PLC.WX.Length)
                                        {
                                            bit16Value.S[0] = Convert.ToInt16(commandParts[2]);
                                            for (int Wordi = 0; Wordi <= 15; Wordi++)
                                            {
                                                PLCEx.Data.PLC.X[bit16Ch.Addr + (Wordi / 100.0d)] = bit16Value[Wordi];
                                            }

                                            SendLine("OK", Socket);
                                        }
                                        else if ((bit16Ch.CH >= PLCEx.Data.PLC.WX.Length & bit16Ch.CH < (PLCEx.Data.PLC.WX.Length + PLCEx.Data.PLC.WY.Length)))
                                        {
                                            bit16Value.S[0] = Convert.ToInt16(commandParts[2]);
                                            for (int Wordi = 0; Wordi <= 15; Wordi++)
                                            {
                                                PLCEx.Data.PLC.Y[bit16Ch.Addr - PLCEx.Data.PLC.WX.Length + (Wordi / 100.0d)] = bit16Value[Wordi];
                                            }

                                            SendLine("OK", Socket);
                                        }
                                        else throw new ArgumentException("E0");
                                    }
                                    else if (commandParts[1].StartsWith("DM"))
                                    {
                                        bit16Ch.Addr = Convert.ToUInt32(commandParts[1].Substring(2, commandParts[1].Length - 4));
                                        if (bit16Ch.Addr >= PLCEx.Data.PLC.DT.Length) throw new ArgumentException("E0");
                                        PLCEx.Data.PLC.DT[(int)bit16Ch.Addr].S = Convert.ToInt16(commandParts[2]);
                                        SendLine("OK", Socket);
                                    }
                                }
                                else if (commandParts[1].Contains(".D"))
                                {
                                    if (commandParts[1].StartsWith("MR"))
                                    {
                                        bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(2, 3)) + (Convert.ToInt32(commandParts[1].Substring(5, 2)) / 100.0d);
                                        if (bit16Ch.CH >= PLCEx.Data.PLC.WR.Length) throw new ArgumentException("E0");
                                        bit32Value.D[0] = Convert.ToUInt32(commandParts[2]);
                                        for (int Wordi = 0; Wordi <= 31; Wordi++)
                                        {
                                            PLCEx.Data.PLC.R[bit16Ch.Addr + (Wordi / 100.0d)] = bit32Value[Wordi];
                                        }

                                        SendLine("OK", Socket);
                                    }
                                    else if (commandParts[1].StartsWith("LR"))
                                    {
                                        bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(2, 3)) + (Convert.ToInt32(commandParts[1].Substring(5, 2)) / 100.0d);
                                        if (bit16Ch.CH >= PLCEx.Data.PLC.WHR.Length) throw new ArgumentException("E0");
                                        bit32Value.D[0] = Convert.ToUInt32(commandParts[2]);
                                        for (int Wordi = 0; Wordi <= 31; Wordi++)
                                        {
                                            PLCEx.Data.PLC.HR[bit16Ch.Addr + (Wordi / 100.0d)] = bit32Value[Wordi];
                                        }

                                        SendLine("OK", Socket);
                                    }
                                    else if (commandParts[1].StartsWith("R") || int.TryParse(commandParts[1].Substring(0, 1), out _))
                                    {
                                        if (int.TryParse(commandParts[1].Substring(0, 1), out _))
                                        {
                                            bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(0, 3)) + (Convert.ToInt32(commandParts[1].Substring(3, 2)) / 100.0d);
                                        }
                                        else
                                        {
                                            bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(1, 3)) + (Convert.ToInt32(commandParts[1].Substring(4, 2)) / 100.0d);
                                        }

                                        if (bit16Ch.CH < PLCEx.Data.PLC.WX.Length)
                                        {
                                            bit32Value.D[0] = Convert.ToUInt32(commandParts[2]);
                                            for (int Wordi = 0; Wordi <= 31; Wordi++)
                                            {
                                                PLCEx.Data.PLC.X[bit16Ch.Addr + (Wordi / 100.0d)] = bit32Value[Wordi];
                                            }

                                            SendLine("OK", Socket);
                                        }
                                        else if ((bit16Ch.CH >= PLCEx.Data.PLC.WX.Length & bit16Ch.CH < (PLCEx.Data.PLC.WX.Length + PLCEx.Data.PLC.WY.Length)))
                                        {
                                            bit32Value.D[0] = Convert.ToUInt32(commandParts[2]);
                                            for (int Wordi = 0; Wordi <= 31; Wordi++)
                                            {
                                                PLCEx.Data.PLC.Y[bit16Ch.Addr - PLCEx.Data.PLC.WX.Length + (Wordi / 100.0d)] = bit32Value[Wordi];
                                            }

                                            SendLine("OK", Socket);
                                        }
                                        else throw new ArgumentException("E0");
                                    }
                                    else if (commandParts[1].StartsWith("DM"))
                                    {
                                        bit16Ch.Addr = Convert.ToUInt32(commandParts[1].Substring(2, commandParts[1].Length - 4));
                                        if (bit16Ch.Addr >= PLCEx.Data.PLC.DT.Length) throw new ArgumentException("E0");
                                        PLCEx.Data.PLC.DT[(int)bit16Ch.Addr].D = Convert.ToUInt32(commandParts[2]);
                                        SendLine("OK", Socket);
                                    }
                                }
                                else if (commandParts[1].Contains(".L"))
                                {
                                    if (commandParts[1].StartsWith("MR"))
                                    {
                                        bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(2, 3)) + (Convert.ToInt32(commandParts[1].Substring(5, 2)) / 100.0d);
                                        if (bit16Ch.CH >= PLCEx.Data.PLC.WR.Length) throw new ArgumentException("E0");
                                        bit32Value.L[0] = Convert.ToInt32(commandParts[2]);
                                        for (int Wordi = 0; Wordi <= 31; Wordi++)
                                        {
                                            PLCEx.Data.PLC.R[bit16Ch.Addr + (Wordi / 100.0d)] = bit32Value[Wordi];
                                        }

                                        SendLine("OK", Socket);
                                    }
                                    else if (commandParts[1].StartsWith("LR"))
                                    {
                                        bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(2, 3)) + (Convert.ToInt32(commandParts[1].Substring(5, 2)) / 100.0d);
                                        if (bit16Ch.CH >= PLCEx.Data.PLC.WHR.Length) throw new ArgumentException("E0");
                                        bit32Value.L[0] = Convert.ToInt32(commandParts[2]);
                                        for (int Wordi = 0; Wordi <= 31; Wordi++)
                                        {
                                            PLCEx.Data.PLC.HR[bit16Ch.Addr + (Wordi / 100.0d)] = bit32Value[Wordi];
                                        }

                                        SendLine("OK", Socket);
                                    }
                                    else if (commandParts[1].StartsWith("R") || int.TryParse(commandParts[1].Substring(0, 1), out _))
                                    {
                                        if (int.TryParse(commandParts[1].Substring(0, 1), out _))
                                        {
                                            bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(0, 3)) + (Convert.ToInt32(commandParts[1].Substring(3, 2)) / 100.0d);
                                        }
                                        else
                                        {
                                            bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(1, 3)) + (Convert.ToInt32(commandParts[1].Substring(4, 2)) / 100.0d);
                                        }

                                        if (bit16Ch.CH < PLCEx.Data.PLC.WX.Length)
                                        {
                                            bit32Value.L[0] = Convert.ToInt32(commandParts[2]);
                                            for (int Wordi = 0; Wordi <= 31; Wordi++)
                                            {
                                                PLCEx.Data.PLC.X[bit16Ch.Addr + (Wordi / 100.0d)] = bit32Value[Wordi];
                                            }

                                            SendLine("OK", Socket);
                                        }
                                        else if ((bit16Ch.CH >= PLCEx.Data.PLC.WX.Length & bit16Ch.CH < (PLCEx.Data.PLC.WX.Length + PLCEx.Data.PLC.WY.Length)))
                                        {
                                            bit32Value.L[0] = Convert.ToInt32(commandParts[2]);
                                            for (int Wordi = 0; Wordi <= 31; Wordi++)
                                            {
                                                PLCEx.Data.PLC.Y[bit16Ch.Addr - PLCEx.Data.PLC.WX.Length + (Wordi / 100.0d)] = bit32Value[Wordi];
                                            }

                                            SendLine("OK", Socket);
                                        }
                                        else throw new ArgumentException("E0");
                                    }
                                    else if (commandParts[1].StartsWith("DM"))
                                    {
                                        bit16Ch.Addr = Convert.ToUInt32(commandParts[1].Substring(2, commandParts[1].Length - 4));
                                        if (bit16Ch.Addr >= PLCEx.Data.PLC.DT.Length) throw new ArgumentException("E0");
                                        PLCEx.Data.PLC.DT[(int)bit16Ch.Addr].L = Convert.ToInt32(commandParts[2]);
                                        SendLine("OK", Socket);
                                    }
                                }
                                else if (commandParts[1].Contains(".H"))
                                {
                                    if (commandParts[1].StartsWith("MR"))
                                    {
                                        bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(2, 3)) + (Convert.ToInt32(commandParts[1].Substring(5, 2)) / 100.0d);
                                        if (bit16Ch.CH >= PLCEx.Data.PLC.WR.Length) throw new ArgumentException("E0");
                                        bit16Value.U[0] = Convert.ToUInt16(commandParts[2], 16);
                                        for (int Wordi = 0; Wordi <= 15; Wordi++)
                                        {
                                            PLCEx.Data.PLC.R[bit16Ch.Addr + (Wordi / 100.0d)] = bit16Value[Wordi];
                                        }

                                        SendLine("OK", Socket);
                                    }
                                    else if (commandParts[1].StartsWith("LR"))
                                    {
                                        bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(2, 3)) + (Convert.ToInt32(commandParts[1].Substring(5, 2)) / 100.0d);
                                        if (bit16Ch.CH >= PLCEx.Data.PLC.WHR.Length) throw new ArgumentException("E0");
                                        bit16Value.U[0] = Convert.ToUInt16(commandParts[2], 16);
                                        for (int Wordi = 0; Wordi <= 15; Wordi++)
                                        {
                                            PLCEx.Data.PLC.HR[bit16Ch.Addr + (Wordi / 100.0d)] = bit16Value[Wordi];
                                        }

                                        SendLine("OK", Socket);
                                    }
                                    else if (commandParts[1].StartsWith("R") || int.TryParse(commandParts[1].Substring(0, 1), out _))
                                    {
                                        if (int.TryParse(commandParts[1].Substring(0, 1), out _))
                                        {
                                            bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(0, 3)) + (Convert.ToInt32(commandParts[1].Substring(3, 2)) / 100.0d);
                                        }
                                        else
                                        {
                                            bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(1, 3)) + (Convert.ToInt32(commandParts[1].Substring(4, 2)) / 100.0d);
                                        }

                                        if (bit16Ch.CH < PLCEx.Data.PLC.WX.Length)
                                        {
                                            bit16Value.U[0] = Convert.ToUInt16(commandParts[2], 16);
                                            for (int Wordi = 0; Wordi <= 15; Wordi++)
                                            {
                                                PLCEx.Data.PLC.X[bit16Ch.Addr + (Wordi / 100.0d)] = bit16Value[Wordi];
                                            }

                                            SendLine("OK", Socket);
                                        }
                                        else if ((bit16Ch.CH >= PLCEx.Data.PLC.WX.Length & bit16Ch.CH < (PLCEx.Data.PLC.WX.Length + PLCEx.Data.PLC.WY.Length)))
                                        {
                                            bit16Value.U[0] = Convert.ToUInt16(commandParts[2], 16);
                                            for (int Wordi = 0; Wordi <= 15; Wordi++)
                                            {
                                                PLCEx.Data.PLC.Y[bit16Ch.Addr - PLCEx.Data.PLC.WX.Length + (Wordi / 100.0d)] = bit16Value[Wordi];
                                            }

                                            SendLine("OK", Socket);
                                        }
                                        else throw new ArgumentException("E0");
                                    }
                                    else if (commandParts[1].StartsWith("DM"))
                                    {
                                        bit16Ch.Addr = Convert.ToUInt32(commandParts[1].Substring(2, commandParts[1].Length - 4));
                                        if (bit16Ch.Addr >= PLCEx.Data.PLC.DT.Length) throw new ArgumentException("E0");
                                        PLCEx.Data.PLC.DT[(int)bit16Ch.Addr].U = Convert.ToUInt16(commandParts[2], 16);
                                        SendLine("OK", Socket);
                                    }
                                }
                                else if (commandParts[1].StartsWith("T"))
                                {
                                    bit16Ch.Addr = Convert.ToUInt32(commandParts[1].Substring(1, 4));
                                    if (bit16Ch.Addr >= PLCEx.Data.PLC.T.Length) throw new ArgumentException("E0");
                                    PLCEx.Data.PLC.T[(int)bit16Ch.Addr].EV = Convert.ToUInt32(commandParts[2]);
                                    SendLine("OK", Socket);
                                }
                                else if (commandParts[1].StartsWith("C"))
                                {
                                    bit16Ch.Addr = Convert.ToUInt32(commandParts[1].Substring(1, 4));
                                    if (bit16Ch.Addr >= PLCEx.Data.PLC.CT.Length) throw new ArgumentException("E0");
                                    PLCEx.Data.PLC.CT[(int)bit16Ch.Addr].EV = Convert.ToUInt32(commandParts[2]);
                                    SendLine("OK", Socket);
                                }
                                else throw new ArgumentException("E1");
                                break;
                            case "WRS":
                                if (commandParts.Length < (3 + Convert.ToUInt32(commandParts[2]))) throw new ArgumentException("E1");
                                if (commandParts[1].Contains(".U"))
                                {
                                    if (commandParts[1].StartsWith("MR"))
                                    {
                                        bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(2, 3)) + (Convert.ToInt32(commandParts[1].Substring(5, 2)) / 100.0d);
                                        deviceNumber = Convert.ToUInt32(commandParts[2]);
                                        if (bit16Ch.CH >= PLCEx.Data.PLC.WR.Length) throw new ArgumentException("E0");
                                        for (uint MRi = 0; MRi < deviceNumber; MRi++)
                                        {
                                            bit16Value.U[0] = Convert.ToUInt16(commandParts[3 + MRi]);
                                            for (int Wordi = 0; Wordi <= 15; Wordi++)
                                            {
                                                PLCEx.Data.PLC.R[bit16Ch.Addr + MRi + (Wordi / 100.0d)] = bit16Value[Wordi];
                                            }
                                        }

                                        SendLine("OK", Socket);
                                    }
                                    else if (commandParts[1].StartsWith("LR"))
                                    {
                                        bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(2, 3)) + (Convert.ToInt32(commandParts[1].Substring(5, 2)) / 100.0d);
                                        deviceNumber = Convert.ToUInt32(commandParts[2]);
                                        if (bit16Ch.CH >= PLCEx.Data.PLC.WHR.Length) throw new ArgumentException("E0");
                                        for (uint MRi = 0; MRi < deviceNumber; MRi++)
                                        {
                                            bit16Value.U[0] = Convert.ToUInt16(commandParts[3 + MRi]);
                                            for (int Wordi = 0; Wordi <= 15; Wordi++)
                                            {
                                                PLCEx.Data.PLC.HR[bit16Ch.Addr + MRi + (Wordi / 100.0d)] = bit16Value[Wordi];
                                            }
                                        }

                                        SendLine("OK", Socket);
                                    }
                                    else if (commandParts[1].StartsWith("R") || int.TryParse(commandParts[1].Substring(0, 1), out _))
                                    {
                                        commandParts[1] = commandParts[1].Replace(".U", "");

                                        if (int.TryParse(commandParts[1].Substring(0, 1), out _))
                                        {
                                            bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(0, 3)) + (Convert.ToInt32(commandParts[1].Substring(3, 2)) / 100.0d);
                                        }
                                        else
                                        {
                                            bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(1, 3)) + (Convert.ToInt32(commandParts[1].Substring(4, 2)) / 100.0d);
                                        }

                                        deviceNumber = Convert.ToUInt32(commandParts[2]);
                                        if (bit16Ch.CH < PLCEx.Data.PLC.WX.Length)
                                        {
                                            for (uint RXi = 0; RXi < deviceNumber; RXi++)
                                            {
                                                bit16Value.U[0] = Convert.ToUInt16(commandParts[3 + RXi]);
                                                for (var Wordi = 0; Wordi <= 15; Wordi++)
                                                {
                                                    PLCEx.Data.PLC.X[bit16Ch.Addr + RXi + (Wordi / 100.0d)] = bit16Value[Wordi];
                                                }
                                            }
                                            SendLine("OK", Socket);
                                        }
                                        else if ((bit16Ch.CH >= PLCEx.Data.PLC.WX.Length & bit16Ch.CH < (PLCEx.Data.PLC.WX.Length + PLCEx.Data.PLC.WY.Length)))
                                        {
                                            for (uint RYi = 0; RYi < deviceNumber; RYi++)
                                            {
                                                bit16Value.U[0] = Convert.ToUInt16(commandParts[3 + RYi]);
                                                for (var Wordi = 0; Wordi <= 15; Wordi++)
                                                {
                                                    PLCEx.Data.PLC.Y[bit16Ch.Addr - PLCEx.Data.PLC.WX.Length + RYi + (Wordi / 100.0d)] = bit16Value[Wordi];
                                                }
                                            }

                                            SendLine("OK", Socket);
                                        }
                                        else throw new ArgumentException("E0");
                                    }
                                    else if (commandParts[1].StartsWith("DM"))
                                    {
                                        bit16Ch.Addr = Convert.ToUInt32(commandParts[1].Substring(2, commandParts[1].Length - 4));
                                        deviceNumber = Convert.ToUInt32(commandParts[2]);
                                        if (bit16Ch.Addr >= PLCEx.Data.PLC.DT.Length) throw new ArgumentException("E0");

                                        for (uint DMi = 0; DMi < deviceNumber; DMi++)
                                        {
                                            PLCEx.Data.PLC.DT[(int)(bit16Ch.Addr + DMi)].U = Convert.ToUInt16(commandParts[3 + DMi]);
                                        }

                                        SendLine("OK", Socket);
                                    }
                                    else throw new ArgumentException("E1");
                                }
                                else if (commandParts[1].Contains(".S"))
                                {
                                    if (commandParts[1].StartsWith("MR"))
                                    {
                                        bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(2, 3)) + (Convert.ToInt32(commandParts[1].Substring(5, 2)) / 100.0d);
                                        deviceNumber = Convert.ToUInt32(commandParts[2]);
                                        if (bit16Ch.CH >= PLCEx.Data.PLC.WR.Length) throw new ArgumentException("E0");
                                        for (uint MRi = 0; MRi < deviceNumber; MRi++)
                                        {
                                            bit16Value.S[0] = Convert.ToInt16(commandParts[3 + MRi]);
                                            for (var Wordi = 0; Wordi <= 15; Wordi++)
                                            {
                                                PLCEx.Data.PLC.R[bit16Ch.Addr + MRi + (Wordi / 100.0d)] = bit16Value[Wordi];
                                            }
                                        }
                                        SendLine("OK", Socket);
                                    }
                                    else if (commandParts[1].StartsWith("LR"))
                                    {
                                        bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(2, 3)) + (Convert.ToInt32(commandParts[1].Substring(5, 2)) / 100.0d);
                                        deviceNumber = Convert.ToUInt32(commandParts[2]);
                                        if (bit16Ch.CH >= PLCEx.Data.PLC.WHR.Length) throw new ArgumentException("E0");
                                        for (uint MRi = 0; MRi < deviceNumber; MRi++)
                                        {
                                            bit16Value.S[0] = Convert.ToInt16(commandParts[3 + MRi]);
                                            for (var Wordi = 0; Wordi <= 15; Wordi++)
                                            {
                                                PLCEx.Data.PLC.HR[bit16Ch.Addr + MRi + (Wordi / 100.0d)] = bit16Value[Wordi];
                                            }
                                        }
                                        SendLine("OK", Socket);
                                    }
                                    else if (commandParts[1].StartsWith("R") || int.TryParse(commandParts[1].Substring(0, 1), out _))
                                    {
                                        commandParts[1] = commandParts[1].Replace(".S", "");

                                        if (int.TryParse(commandParts[1].Substring(0, 1), out _))
                                        {
                                            bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(0, 3)) + (Convert.ToInt32(commandParts[1].Substring(3, 2)) / 100.0d);
                                        }
                                        else
                                        {
                                            bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(1, 3)) + (Convert.ToInt32(commandParts[1].Substring(4, 2)) / 100.0d);
                                        }

                                        deviceNumber = Convert.ToUInt32(commandParts[2]);
                                        if (bit16Ch.CH < PLCEx.Data.PLC.WX.Length)
                                        {
                                            for (uint RXi = 0; RXi < deviceNumber; RXi++)
                                            {
                                                bit16Value.S[0] = Convert.ToInt16(commandParts[3 + RXi]);
                                                for (var Wordi = 0; Wordi <= 15; Wordi++)
                                                {
                                                    PLCEx.Data.PLC.X[bit16Ch.Addr + RXi + (Wordi / 100.0d)] = bit16Value[Wordi];
                                                }
                                            }
                                            SendLine("OK", Socket);
                                        }
                                        else if ((bit16Ch.CH >= PLCEx.Data.PLC.WX.Length & bit16Ch.CH < (PLCEx.Data.PLC.WX.Length + PLCEx.Data.PLC.WY.Length)))
                                        {
                                            for (uint RYi = 0; RYi < deviceNumber; RYi++)
                                            {
                                                bit16Value.S[0] = Convert.ToInt16(commandParts[3 + RYi]);
                                                for (var Wordi = 0; Wordi <= 15; Wordi++)
                                                {
                                                    PLCEx.Data.PLC.Y[bit16Ch.Addr - PLCEx.Data.PLC.WX.Length + RYi + (Wordi / 100.0d)] = bit16Value[Wordi];
                                                }
                                            }

                                            SendLine("OK", Socket);
                                        }
                                        else throw new ArgumentException("E0");
                                    }
                                    else if (commandParts[1].StartsWith("DM"))
                                    {
                                        bit16Ch.Addr = Convert.ToUInt32(commandParts[1].Substring(2, commandParts[1].Length - 4));
                                        deviceNumber = Convert.ToUInt32(commandParts[2]);
                                        if (bit16Ch.Addr >= PLCEx.Data.PLC.DT.Length) throw new ArgumentException("E0");
                                        for (uint DMi = 0; DMi < deviceNumber; DMi++)
                                        {
                                            PLCEx.Data.PLC.DT[(int)(bit16Ch.Addr + DMi)].S = Convert.ToInt16(commandParts[3 + DMi]);
                                        }

                                        SendLine("OK", Socket);
                                    }
                                    else throw new ArgumentException("E1");
                                }
                                else if (commandParts[1].Contains(".D"))
                                {
                                    if (commandParts[1].StartsWith("MR"))
                                    {
                                        bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(2, 3)) + (Convert.ToInt32(commandParts[1].Substring(5, 2)) / 100.0d);
                                        deviceNumber = Convert.ToUInt32(commandParts[2]);
                                        if (bit16Ch.CH >= PLCEx.Data.PLC.WR.Length) throw new ArgumentException("E0");
                                        for (uint MRi = 0; MRi < deviceNumber; MRi++)
                                        {
                                            bit32Value.D[0] = Convert.ToUInt32(commandParts[3 + MRi]);
                                            for (var Wordi = 0; Wordi <= 31; Wordi++)
                                            {
                                                PLCEx.Data.PLC.R[bit16Ch.Addr + (MRi * 2) + (Wordi / 100.0d)] = bit32Value[Wordi];
                                            }
                                        }
                                        SendLine("OK", Socket);
                                    }
                                    else if (commandParts[1].StartsWith("LR"))
                                    {
                                        bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(2, 3)) + (Convert.ToInt32(commandParts[1].Substring(5, 2)) / 100.0d);
                                        deviceNumber = Convert.ToUInt32(commandParts[2]);
                                        if (bit16Ch.CH >= PLCEx.Data.PLC.WHR.Length) throw new ArgumentException("E0");
                                        for (uint LRi = 0; LRi < deviceNumber; LRi++)
                                        {
                                            bit32Value.D[0] = Convert.ToUInt32(commandParts[3 + LRi]);
                                            for (var Wordi = 0; Wordi <= 31; Wordi++)
                                            {
                                                PLCEx.Data.PLC.HR[bit16Ch.Addr + (LRi * 2) + (Wordi / 100.0d)] = bit32Value[Wordi];
                                            }
                                        }
                                        SendLine("OK", Socket);
                                    }
                                    else if (commandParts[1].StartsWith("R") || int.TryParse(commandParts[1].Substring(0, 1), out _))
                                    {
                                        commandParts[1] = commandParts[1].Replace(".D", "");

                                        if (int.TryParse(commandParts[1].Substring(0, 1), out _))
                                        {
                                            bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(0, 3)) + (Convert.ToInt32(commandParts[1].Substring(3, 2)) / 100.0d);
                                        }
                                        else
                                        {
                                            bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(1, 3)) + (Convert.ToInt32(commandParts[1].Substring(4, 2)) / 100.0d);
                                        }

                                        deviceNumber = Convert.ToUInt32(commandParts[2]);
                                        if (bit16Ch.CH < PLCEx.Data.PLC.WX.Length)
                                        {
                                            for (uint RXi = 0; RXi < deviceNumber; RXi++)
                                            {
                                                bit32Value.D[0] = Convert.ToUInt32(commandParts[3 + RXi]);
                                                for (var Wordi = 0; Wordi <= 31; Wordi++)
                                                {
                                                    PLCEx.Data.PLC.X[bit16Ch.Addr + (RXi * 2) + (Wordi / 100.0d)] = bit32Value[Wordi];
                                                }
                                            }
                                            SendLine("OK", Socket);
                                        }
                                        else if ((bit16Ch.CH >= PLCEx.Data.PLC.WX.Length & bit16Ch.CH < (PLCEx.Data.PLC.WX.Length + PLCEx.Data.PLC.WY.Length)))
                                        {
                                            for (uint RYi = 0; RYi < deviceNumber; RYi++)
                                            {
                                                bit32Value.D[0] = Convert.ToUInt32(commandParts[3 + RYi]);
                                                for (var Wordi = 0; Wordi <= 31; Wordi++)
                                                {
                                                    PLCEx.Data.PLC.Y[bit16Ch.Addr - PLCEx.Data.PLC.WX.Length + (RYi * 2) + (Wordi / 100.0d)] = bit32Value[Wordi];
                                                }
                                            }

                                            SendLine("OK", Socket);
                                        }
                                        else throw new ArgumentException("E0");
                                    }
                                    else if (commandParts[1].StartsWith("DM"))
                                    {
                                        bit16Ch.Addr = Convert.ToUInt32(commandParts[1].Substring(2, commandParts[1].Length - 4));
                                        deviceNumber = Convert.ToUInt32(commandParts[2]);
                                        if (bit16Ch.Addr >= PLCEx.Data.PLC.DT.Length) throw new ArgumentException("E0");
                                        for (uint DMi = 0; DMi < deviceNumber; DMi++)
                                        {
                                            PLCEx.Data.PLC.DT[(int)(bit16Ch.Addr + (DMi * 2))].D = Convert.ToUInt32(commandParts[3 + DMi]);
                                        }

                                        SendLine("OK", Socket);
                                    }
                                    else throw new ArgumentException("E1");
                                }
                                else if (commandParts[1].Contains(".L"))
                                {
                                    if (commandParts[1].StartsWith("MR"))
                                    {
                                        bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(2, 3)) + (Convert.ToInt32(commandParts[1].Substring(5, 2)) / 100.0d);
                                        deviceNumber = Convert.ToUInt32(commandParts[2]);
                                        if (bit16Ch.CH >= PLCEx.Data.PLC.WR.Length) throw new ArgumentException("E0");
                                        for (uint MRi = 0; MRi < deviceNumber; MRi++)
                                        {
                                            bit32Value.L[0] = Convert.ToInt32(commandParts[3 + MRi]);
                                            for (var Wordi = 0; Wordi <= 31; Wordi++)
                                            {
                                                PLCEx.Data.PLC.R[bit16Ch.Addr + (MRi * 2) + (Wordi / 100.0d)] = bit32Value[Wordi];
                                            }
                                        }
                                        SendLine("OK", Socket);
                                    }
                                    else if (commandParts[1].StartsWith("LR"))
                                    {
                                        bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(2, 3)) + (Convert.ToInt32(commandParts[1].Substring(5, 2)) / 100.0d);
                                        deviceNumber = Convert.ToUInt32(commandParts[2]);
                                        if (bit16Ch.CH >= PLCEx.Data.PLC.WHR.Length) throw new ArgumentException("E0");
                                        for (uint LRi = 0; LRi < deviceNumber; LRi++)
                                        {
                                            bit32Value.L[0] = Convert.ToInt32(commandParts[3 + LRi]);
                                            for (var Wordi = 0; Wordi <= 31; Wordi++)
                                            {
                                                PLCEx.Data.PLC.HR[bit16Ch.Addr + (LRi * 2) + (Wordi / 100.0d)] = bit32Value[Wordi];
                                            }
                                        }
                                        SendLine("OK", Socket);
                                    }
                                    else if (commandParts[1].StartsWith("R") || int.TryParse(commandParts[1].Substring(0, 1), out _))
                                    {
                                        commandParts[1] = commandParts[1].Replace(".L", "");

                                        if (int.TryParse(commandParts[1].Substring(0, 1), out _))
                                        {
                                            bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(0, 3)) + (Convert.ToInt32(commandParts[1].Substring(3, 2)) / 100.0d);
                                        }
                                        else
                                        {
                                            bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(1, 3)) + (Convert.ToInt32(commandParts[1].Substring(4, 2)) / 100.0d);
                                        }

                                        deviceNumber = Convert.ToUInt32(commandParts[2]);
                                        if (bit16Ch.CH < PLCEx.Data.PLC.WX.Length)
                                        {
                                            for (uint RXi = 0; RXi < deviceNumber; RXi++)
                                            {
                                                bit32Value.L[0] = Convert.ToInt32(commandParts[3 + RXi]);
                                                for (var Wordi = 0; Wordi <= 31; Wordi++)
                                                {
                                                    PLCEx.Data.PLC.X[bit16Ch.Addr + (RXi * 2) + (Wordi / 100.0d)] = bit32Value[Wordi];
                                                }
                                            }

                                            SendLine("OK", Socket);
                                        }
                                        else if ((bit16Ch.CH >= PLCEx.Data.PLC.WX.Length & bit16Ch.CH < (PLCEx.Data.PLC.WX.Length + PLCEx.Data.PLC.WY.Length)))
                                        {
                                            for (uint RYi = 0; RYi < deviceNumber; RYi++)
                                            {
                                                bit32Value.L[0] = Convert.ToInt32(commandParts[3 + RYi]);
                                                for (var Wordi = 0; Wordi <= 31; Wordi++)
                                                {
                                                    PLCEx.Data.PLC.Y[bit16Ch.Addr - PLCEx.Data.PLC.WX.Length + (RYi * 2) + (Wordi / 100.0d)] = bit32Value[Wordi];
                                                }
                                            }

                                            SendLine("OK", Socket);
                                        }
                                        else throw new ArgumentException("E0");
                                    }
                                    else if (commandParts[1].StartsWith("DM"))
                                    {
                                        bit16Ch.Addr = Convert.ToUInt32(commandParts[1].Substring(2, commandParts[1].Length - 4));
                                        deviceNumber = Convert.ToUInt32(commandParts[2]);
                                        if (bit16Ch.Addr >= PLCEx.Data.PLC.DT.Length) throw new ArgumentException("E0");
                                        for (uint DMi = 0; DMi < deviceNumber; DMi++)
                                        {
                                            PLCEx.Data.PLC.DT[(int)(bit16Ch.Addr + (DMi * 2))].L = Convert.ToInt32(commandParts[3 + DMi]);
                                        }

                                        SendLine("OK", Socket);
                                    }
                                    else throw new ArgumentException("E1");
                                }
                                else if (commandParts[1].Contains(".H"))
                                {
                                    if (commandParts[1].StartsWith("MR"))
                                    {
                                        bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(2, 3)) + (Convert.ToInt32(commandParts[1].Substring(5, 2)) / 100.0d);
                                        deviceNumber = Convert.ToUInt32(commandParts[2]);
                                        if (bit16Ch.CH >= PLCEx.Data.PLC.WR.Length) throw new ArgumentException("E0");
                                        for (uint MRi = 0; MRi < deviceNumber; MRi++)
                                        {
                                            bit16Value.U[0] = Convert.ToUInt16(commandParts[3 + MRi], 16);
                                            for (var Wordi = 0; Wordi <= 15; Wordi++)
                                            {
                                                PLCEx.Data.PLC.R[bit16Ch.Addr + MRi + (Wordi / 100.0d)] = bit16Value[Wordi];
                                            }
                                        }
                                        SendLine("OK", Socket);
                                    }
                                    else if (commandParts[1].StartsWith("LR"))
                                    {
                                        bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(2, 3)) + (Convert.ToInt32(commandParts[1].Substring(5, 2)) / 100.0d);
                                        deviceNumber = Convert.ToUInt32(commandParts[2]);
                                        if (bit16Ch.CH >= PLCEx.Data.PLC.WHR.Length) throw new ArgumentException("E0");
                                        for (uint LRi = 0; LRi < deviceNumber; LRi++)
                                        {
                                            bit16Value.U[0] = Convert.ToUInt16(commandParts[3 + LRi], 16);
                                            for (var Wordi = 0; Wordi <= 15; Wordi++)
                                            {
                                                PLCEx.Data.PLC.HR[bit16Ch.Addr + LRi + (Wordi / 100.0d)] = bit16Value[Wordi];
                                            }
                                        }
                                        SendLine("OK", Socket);
                                    }
                                    else if (commandParts[1].StartsWith("R") || commandParts[1].StartsWith("x"))
                                    {
                                        if (commandParts[1].StartsWith("x"))
                                        {
                                            bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(0, 3)) + (Convert.ToInt32(commandParts[1].Substring(3, 2)) / 100.0d);
                                        }
                                        else
                                        {
                                            bit16Ch.Addr = Convert.ToInt32(commandParts[1].Substring(1, 3)) + (Convert.ToInt32(commandParts[1].Substring(4, 2)) / 100.0d);
                                        }

                                        deviceNumber = Convert.ToUInt32(commandParts[2]);
                                        if (bit16Ch.CH < PLCEx.Data.PLC.WX.Length)
                                        {
                                            for (uint RXi = 0; RXi < deviceNumber; RXi++)
                                            {
                                                bit16Value.U[0] = Convert.ToUInt16(commandParts[3 + RXi], 16);
                                                for (var Wordi = 0; Wordi <= 15; Wordi++)
                                                {
                                                    PLCEx.Data.PLC.X[bit16Ch.Addr + RXi + (Wordi / 100.0d)] = bit16Value[Wordi];
                                                }
                                            }
                                            SendLine("OK", Socket);
                                        }
                                        else if ((bit16Ch.CH >= PLCEx.Data.PLC.WX.Length & bit16Ch.CH < (PLCEx.Data.PLC.WX.Length + PLCEx.Data.PLC.WY.Length)))
                                        {
                                            for (uint RYi = 0; RYi < deviceNumber; RYi++)
                                            {
                                                bit16Value.U[0] = Convert.ToUInt16(commandParts[3 + RYi], 16);
                                                for (var Wordi = 0; Wordi <= 15; Wordi++)
                                                {
                                                    PLCEx.Data.PLC.Y[bit16Ch.Addr - PLCEx.Data.PLC.WX.Length + RYi + (Wordi / 100.0d)] = bit16Value[Wordi];
                                                }
                                            }

                                            SendLine("OK", Socket);
                                        }
                                        else throw new ArgumentException("E0");
                                    }
                                    else if (commandParts[1].StartsWith("DM"))
                                    {
                                        bit16Ch.Addr = Convert.ToUInt32(commandParts[1].Substring(2, commandParts[1].Length - 4));
                                        deviceNumber = Convert.ToUInt32(commandParts[2]);
                                        if (bit16Ch.Addr >= PLCEx.Data.PLC.DT.Length) throw new ArgumentException("E0");
                                        for (uint DMi = 0; DMi < deviceNumber; DMi++)
                                        {
                                            PLCEx.Data.PLC.DT[(int)(bit16Ch.Addr + DMi)].U = Convert.ToUInt16(commandParts[3 + DMi], 16);
                                        }

                                        SendLine("OK", Socket);
                                    }
                                    else throw new ArgumentException("E1");
                                }
                                else if (commandParts[1].StartsWith("T"))
                                {
                                    bit16Ch.Addr = Convert.ToUInt32(commandParts[1].Substring(1, 4));
                                    deviceNumber = Convert.ToUInt32(commandParts[2]);
                                    if (deviceNumber < 1 || deviceNumber > 1000) throw new ArgumentException("E1");
                                    if (bit16Ch.Addr + deviceNumber > PLCEx.Data.PLC.T.Length) throw new ArgumentException("E0");
                                    for (uint Ti = 0; Ti < deviceNumber; Ti++)
                                    {
                                        PLCEx.Data.PLC.T[(int)(bit16Ch.Addr + Ti)].EV = Convert.ToUInt32(commandParts[3 + Ti]);
                                    }

                                    SendLine("OK", Socket);
                                }
                                else if (commandParts[1].StartsWith("C"))
                                {
                                    bit16Ch.Addr = Convert.ToUInt32(commandParts[1].Substring(1, 4));
                                    deviceNumber = Convert.ToUInt32(commandParts[2]);
                                    if (deviceNumber < 1 || deviceNumber > 1000) throw new ArgumentException("E1");
                                    if (bit16Ch.Addr + deviceNumber > PLCEx.Data.PLC.CT.Length) throw new ArgumentException("E0");
                                    for (uint Ci = 0; Ci < deviceNumber; Ci++)
                                    {
                                        PLCEx.Data.PLC.CT[(int)(bit16Ch.Addr + Ci)].EV = Convert.ToUInt32(commandParts[3 + Ci]);
                                    }

                                    SendLine("OK", Socket);
                                }
                                else throw new ArgumentException("E1");
                                break;
                            case "WSS":
                                if (commandParts.Length < (3 + Convert.ToUInt32(commandParts[2]))) throw new ArgumentException("E1");
                                if (commandParts[1].StartsWith("T"))
                                {
                                    bit16Ch.Addr = Convert.ToUInt32(commandParts[1].Substring(1, 4));
                                    deviceNumber = Convert.ToUInt32(commandParts[2]);
                                    if (deviceNumber < 1 || deviceNumber > 120) throw new ArgumentException("E1");
                                    if (bit16Ch.Addr >= PLCEx.Data.PLC.T.Length) throw new ArgumentException("E0");
                                    for (uint wi = 0; wi < deviceNumber; wi++)
                                    {
                                        PLCEx.Data.PLC.T[(int)(bit16Ch.Addr + wi)].SV = Convert.ToUInt32(commandParts[3 + wi]);
                                    }

                                    SendLine("OK", Socket);
                                }
                                else if (commandParts[1].StartsWith("C"))
                                {
                                    bit16Ch.Addr = Convert.ToUInt32(commandParts[1].Substring(1, 4));
                                    deviceNumber = Convert.ToUInt32(commandParts[2]);
                                    if (deviceNumber < 1 | deviceNumber > 120) throw new ArgumentException("E1");
                                    if (bit16Ch.Addr >= PLCEx.Data.PLC.CT.Length) throw new ArgumentException("E0");
                                    for (uint wi = 0; wi < deviceNumber; wi++)
                                    {
                                        PLCEx.Data.PLC.CT[(int)(bit16Ch.Addr + wi)].SV = Convert.ToUInt32(commandParts[3 + wi]);
                                    }

                                    SendLine("OK", Socket);
                                }
                                else throw new ArgumentException("E1");
                                break;
                            case "WS":
                                if (commandParts.Length == 3)
                                {
                                    if (commandParts[1].StartsWith("T"))
                                    {
                                        bit16Ch.Addr = Convert.ToUInt32(commandParts[1].Substring(1, 4));
                                        if (bit16Ch.Addr >= PLCEx.Data.PLC.T.Length) throw new ArgumentException("E0");
                                        PLCEx.Data.PLC.T[(int)bit16Ch.Addr].SV = Convert.ToUInt32(commandParts[2]);
                                        SendLine("OK", Socket);
                                    }
                                    else if (commandParts[1].StartsWith("C"))
                                    {
                                        bit16Ch.Addr = Convert.ToUInt32(commandParts[1].Substring(1, 4));
                                        if (bit16Ch.Addr >= PLCEx.Data.PLC.CT.Length) throw new ArgumentException("E0");
                                        PLCEx.Data.PLC.CT[(int)bit16Ch.Addr].SV = Convert.ToUInt32(commandParts[2]);
                                        SendLine("OK", Socket);
                                    }
                                    else throw new ArgumentException("E1");
                                }
                                else throw new ArgumentException("E1");
                                break;
                            case "MBS":
                                if (commandParts.Length < 2) throw new ArgumentException("E1");
                                portStateList.Clear();
                                for (int Counti = 1; Counti <= (commandParts.Length - 1); Counti++)     //有幾個字元串
                                {
                                    if (commandParts[Counti].StartsWith("MR"))   //有MR
                                    {
                                        currentState.Label = commandParts[Counti].Substring(0, 2);
                                        currentState.Sequence = Convert.ToUInt32(commandParts[Counti].Substring(2, commandParts[Counti].Length - 2));
                                        currentState.Payload = "";
                                        if (currentState.Sequence <= 99915)
                                        {
                                            portStateList.Add(currentState);
                                        }
                                        else throw new ArgumentException("E0");
                                    }
                                    else if (commandParts[Counti].StartsWith("LR")) //有LR
                                    {
                                        currentState.Label = commandParts[Counti].Substring(0, 2);
                                        currentState.Sequence = Convert.ToUInt32(commandParts[Counti].Substring(2, commandParts[Counti].Length - 2));
                                        currentState.Payload = "";
                                        if (currentState.Sequence <= 24915)
                                        {
                                            portStateList.Add(currentState);
                                        }
                                        else throw new ArgumentException("E0");
                                    }
                                    else if (int.TryParse(commandParts[Counti].Substring(0, 1), out _))    //有R
                                    {
                                        currentState.Label = "R";
                                        currentState.Sequence = Convert.ToUInt32(commandParts[Counti].Substring(0, commandParts[Counti].Length - 1));
                                        currentState.Payload = "";
                                        if (currentState.Sequence <= 49915)
                                        {
                                            portStateList.Add(currentState);
                                        }
                                        else throw new ArgumentException("E0");
                                    }
                                    else if (commandParts[Counti].StartsWith("R")) //有R
                                    {
                                        currentState.Label = commandParts[Counti].Substring(0, 1);
                                        currentState.Sequence = Convert.ToUInt32(commandParts[Counti].Substring(1, commandParts[Counti].Length - 1));
                                        currentState.Payload = "";
                                        if (currentState.Sequence <= 49915)
                                        {
                                            portStateList.Add(currentState);
                                        }
                                        else throw new ArgumentException("E0");
                                    }
                                    else if (commandParts[Counti].StartsWith("T")) //有T
                                    {
                                        currentState.Label = commandParts[Counti].Substring(0, 1);
                                        currentState.Sequence = Convert.ToUInt32(commandParts[Counti].Substring(1, commandParts[Counti].Length - 1));
                                        currentState.Payload = "";
                                        if (currentState.Sequence <= 3999)
                                        {
                                            portStateList.Add(currentState);
                                        }
                                        else throw new ArgumentException("E0");
                                    }
                                    else if (commandParts[Counti].StartsWith("C")) //有C
                                    {
                                        currentState.Label = commandParts[Counti].Substring(0, 1);
                                        currentState.Sequence = Convert.ToUInt32(commandParts[Counti].Substring(1, commandParts[Counti].Length - 1));
                                        currentState.Payload = "";
                                        if (currentState.Sequence <= 3999)
                                        {
                                            portStateList.Add(currentState);
                                        }
                                        else throw new ArgumentException("E0");
                                    }
                                }

                                if (portStateList.Count > 0) SendLine("OK", Socket);
                                else SendLine("E1", Socket);
                                break;

                            case "MWS":
                                if (commandParts.Length < 2) throw new ArgumentException("E1");
                                portStateBuffer.Clear();
                                for (int Counti = 1; Counti <= (commandParts.Length - 1); Counti++)     //有幾個字元串
                                {
                                    if (commandParts[Counti].StartsWith("MR"))   //有MR
                                    {
                                        currentState.Label = commandParts[Counti].Substring(0, 2);
                                        currentState.Sequence = Convert.ToUInt32(commandParts[Counti].Substring(2, 5));
                                        currentState.Payload = commandParts[Counti].Substring(7, 2);
                                        if (currentState.Sequence <= 99915)
                                        {
                                            portStateBuffer.Add(currentState);
                                        }
                                        else throw new ArgumentException("E0");
                                    }
                                    else if (commandParts[Counti].StartsWith("LR")) //有LR
                                    {
                                        currentState.Label = commandParts[Counti].Substring(0, 2);
                                        currentState.Sequence = Convert.ToUInt32(commandParts[Counti].Substring(2, 5));
                                        currentState.Payload = commandParts[Counti].Substring(7, 2);
                                        if (currentState.Sequence <= 99915)
                                        {
                                            portStateBuffer.Add(currentState);
                                        }
                                        else throw new ArgumentException("E0");
                                    }
                                    else if (int.TryParse(commandParts[Counti].Substring(0, 1), out _))    //有R
                                    {
                                        currentState.Label = "R";
                                        currentState.Sequence = Convert.ToUInt32(commandParts[Counti].Substring(0, 5));
                                        currentState.Payload = commandParts[Counti].Substring(5, 2);
                                        if (currentState.Sequence <= 49915)
                                        {
                                            portStateBuffer.Add(currentState);
                                        }
                                        else throw new ArgumentException("E0");
                                    }
                                    else if (commandParts[Counti].StartsWith("R")) //有R
                                    {
                                        currentState.Label = commandParts[Counti].Substring(0, 1);
                                        currentState.Sequence = Convert.ToUInt32(commandParts[Counti].Substring(1, 5));
                                        currentState.Payload = commandParts[Counti].Substring(6, 2);
                                        if (currentState.Sequence <= 49915)
                                        {
                                            portStateBuffer.Add(currentState);
                                        }
                                        else throw new ArgumentException("E0");
                                    }
                                    else if (commandParts[Counti].StartsWith("DM")) //有DT
                                    {
                                        currentState.Label = commandParts[Counti].Substring(0, 2);
                                        currentState.Sequence = Convert.ToUInt32(commandParts[Counti].Substring(2, 5));
                                        currentState.Payload = commandParts[Counti].Substring(7, 2);
                                        if (currentState.Sequence <= 65534)
                                        {
                                            portStateBuffer.Add(currentState);
                                        }
                                        else throw new ArgumentException("E0");
                                    }
                                    else if (commandParts[Counti].StartsWith(".U"))    //使用者Ack
                                    {
                                        currentState.Label = "R";
                                        currentState.Sequence = 0;
                                        currentState.Payload = commandParts[Counti].Substring(0, 2);
                                        portStateBuffer.Add(currentState);
                                    }
                                }

                                if (portStateBuffer.Count > 0) SendLine("OK", Socket);
                                else SendLine("E1", Socket);
                                break;
                            case "MBR":
                                if (portStateList.Count> 0)  //MG_B須先被寫入過
                                {
                                    for (int Counti = 0; Counti < portStateList.Count; Counti++)
                                    {
                                        switch (portStateList[Counti].Label)
                                        {
                                            case "R":
                                                if (portStateList[Counti].Sequence < 25000)
                                                {
                                                    if (Counti == 0) replyText = Math.Abs(Convert.ToInt32(PLCEx.Data.PLC.X[portStateList[Counti].Sequence / 100.0d])).ToString();
                                                    else replyText = replyText + " " + Math.Abs(Convert.ToInt32(PLCEx.Data.PLC.X[portStateList[Counti].Sequence / 100.0d])).ToString();
                                                }
                                                else
                                                {
                                                    if (Counti == 0) replyText = Math.Abs(Convert.ToInt32(PLCEx.Data.PLC.Y[(portStateList[Counti].Sequence - 25000) / 100.0d])).ToString();
                                                    else replyText = replyText + " " + Math.Abs(Convert.ToInt32(PLCEx.Data.PLC.Y[(portStateList[Counti].Sequence - 25000) / 100.0d])).ToString();
                                                }
                                                break;

                                            case "MR":
                                                if (Counti == 0) replyText = Math.Abs(Convert.ToInt32(PLCEx.Data.PLC.R[portStateList[Counti].Sequence / 100.0d])).ToString();
                                                else replyText = replyText + " " + Math.Abs(Convert.ToInt32(PLCEx.Data.PLC.R[portStateList[Counti].Sequence / 100.0d])).ToString();
                                                break;
                                            case "LR":
                                                if (Counti == 0) replyText = Math.Abs(Convert.ToInt32(PLCEx.Data.PLC.HR[portStateList[Counti].Sequence / 100.0d])).ToString();
                                                else replyText = replyText + " " + Math.Abs(Convert.ToInt32(PLCEx.Data.PLC.HR[portStateList[Counti].Sequence / 100.0d])).ToString();
                                                break;
                                        }
                                    }

                                    SendLine(replyText, Socket);
                                }
                                else throw new ArgumentException("E1");
                                break;
                            case "MWR":
                                if (portStateBuffer.Count > 0)  //MG_D須先被寫入過
                                {
                                    for (int Counti = 0; Counti < portStateBuffer.Count; Counti++)
                                    {
                                        switch (portStateBuffer[Counti].Label)
                                        {
                                            case "R":

                                                if (portStateBuffer[Counti].Sequence < 25000)
                                                {
                                                    switch (portStateBuffer[Counti].Payload)
                                                    {
                                                        case ".U":
                                                            for (var Wordi = 0; Wordi <= 15; Wordi++)
                                                            {
                                                                bit16Value[Wordi] = PLCEx.Data.PLC.X[portStateBuffer[Counti].Sequence / 100.0d + Wordi / 100.0d];
                                                            }

                                                            if (Counti == 0) replyText = string.Format("{0:D5}", bit16Value.U[0]);
                                                            else replyText = replyText + " " + string.Format("{0:D5}", bit16Value.U[0]);
                                                            break;
                                                        case ".S":
                                                            for (var Wordi = 0; Wordi <= 15; Wordi++)
                                                            {
                                                                bit16Value[Wordi] = PLCEx.Data.PLC.X[portStateBuffer[Counti].Sequence / 100.0d + Wordi / 100.0d];
                                                            }

                                                            if (Counti == 0) replyText = string.Format("{0:D6}", bit16Value.S[0]);
                                                            else replyText = replyText + " " + string.Format("{0:D6}", bit16Value.S[0]);
                                                            break;
                                                        case ".D":
                                                            for (var Wordi = 0; Wordi <= 31; Wordi++)
                                                            {
                                                                bit32Value[Wordi] = PLCEx.Data.PLC.X[portStateBuffer[Counti].Sequence / 100.0d + Wordi / 100.0d];
                                                            }

                                                            if (Counti == 0) replyText = string.Format("{0:D10}", bit32Value.D[0]);
                                                            else replyText = replyText + " " + string.Format("{0:D10}", bit32Value.D[0]);
                                                            break;
                                                        case ".L":
                                                            for (var Wordi = 0; Wordi <= 31; Wordi++)
                                                            {
                                                                bit32Value[Wordi] = PLCEx.Data.PLC.X[portStateBuffer[Counti].Sequence / 100.0d + Wordi / 100.0d];
                                                            }

                                                            if (Counti == 0) replyText = string.Format("{0:D11}", bit32Value.L[0]);
                                                            else replyText = replyText + " " + string.Format("{0:D11}", bit32Value.L[0]);
                                                            break;
                                                        case ".H":
                                                            for (var Wordi = 0; Wordi <= 15; Wordi++)
                                                            {
                                                                bit16Value[Wordi] = PLCEx.Data.PLC.X[portStateBuffer[Counti].Sequence / 100.0d + Wordi / 100.0d];
                                                            }

                                                            if (Counti == 0) replyText = bit16Value.U[0].ToString("X6");
                                                            else replyText = replyText + " " + bit16Value.U[0].ToString("X6");
                                                            break;
                                                    }
                                                }

                                                else
                                                {

                                                    switch (portStateBuffer[Counti].Payload)
                                                    {
                                                        case ".U":
                                                            for (var Wordi = 0; Wordi <= 15; Wordi++)
                                                            {
                                                                bit16Value[Wordi] = PLCEx.Data.PLC.Y[(portStateBuffer[Counti].Sequence - 25000) / 100.0d + Wordi / 100.0d];
                                                            }

                                                            if (Counti == 0) replyText = string.Format("{0:D5}", bit16Value.U[0]);
                                                            else replyText = replyText + " " + string.Format("{0:D5}", bit16Value.U[0]);
                                                            break;
                                                        case ".S":
                                                            for (var Wordi = 0; Wordi <= 15; Wordi++)
                                                            {
                                                                bit16Value[Wordi] = PLCEx.Data.PLC.Y[(portStateBuffer[Counti].Sequence - 25000) / 100.0d + Wordi / 100.0d];
                                                            }

                                                            if (Counti == 0) replyText = string.Format("{0:D6}", bit16Value.S[0]);
                                                            else replyText = replyText + " " + string.Format("{0:D6}", bit16Value.S[0]);
                                                            break;
                                                        case ".D":
                                                            for (var Wordi = 0; Wordi <= 31; Wordi++)
                                                            {
                                                                bit32Value[Wordi] = PLCEx.Data.PLC.Y[(portStateBuffer[Counti].Sequence - 25000) / 100.0d + Wordi / 100.0d];
                                                            }

                                                            if (Counti == 0) replyText = string.Format("{0:D10}", bit32Value.D[0]);
                                                            else replyText = replyText + " " + string.Format("{0:D10}", bit32Value.D[0]);
                                                            break;
                                                        case ".L":
                                                            for (var Wordi = 0; Wordi <= 31; Wordi++)
                                                            {
                                                                bit32Value[Wordi] = PLCEx.Data.PLC.Y[(portStateBuffer[Counti].Sequence - 25000) / 100.0d + Wordi / 100.0d];
                                                            }

                                                            if (Counti == 0) replyText = string.Format("{0:D11}", bit32Value.L[0]);
                                                            else replyText = replyText + " " + string.Format("{0:D11}", bit32Value.L[0]);
                                                            break;
                                                        case ".H":
                                                            for (var Wordi = 0; Wordi <= 15; Wordi++)
                                                            {
                                                                bit16Value[Wordi] = PLCEx.Data.PLC.Y[(portStateBuffer[Counti].Sequence - 25000) / 100.0d + Wordi / 100.0d];
                                                            }

                                                            if (Counti == 0) replyText = bit16Value.U[0].ToString("X6");
                                                            else replyText = replyText + " " + bit16Value.U[0].ToString("X6");
                                                            break;
                                                    }
                                                }

                                                break;
                                            case "MR":
                                                switch (portStateBuffer[Counti].Payload)
                                                {
                                                    case ".U":
                                                        for (var Wordi = 0; Wordi <= 15; Wordi++)
                                                        {
                                                            bit16Value[Wordi] = PLCEx.Data.PLC.R[portStateBuffer[Counti].Sequence / 100.0d + Wordi / 100.0d];
                                                        }

                                                        if (Counti == 0) replyText = string.Format("{0:D5}", bit16Value.U[0]);
                                                        else replyText = replyText + " " + string.Format("{0:D5}", bit16Value.U[0]);
                                                        break;
                                                    case ".S":
                                                        for (var Wordi = 0; Wordi <= 15; Wordi++)
                                                        {
                                                            bit16Value[Wordi] = PLCEx.Data.PLC.R[portStateBuffer[Counti].Sequence / 100.0d + Wordi / 100.0d];
                                                        }

                                                        if (Counti == 0) replyText = string.Format("{0:D6}", bit16Value.S[0]);
                                                        else replyText = replyText + " " + string.Format("{0:D6}", bit16Value.S[0]);
                                                        break;
                                                    case ".D":
                                                        for (var Wordi = 0; Wordi <= 31; Wordi++)
                                                        {
                                                            bit32Value[Wordi] = PLCEx.Data.PLC.R[portStateBuffer[Counti].Sequence / 100.0d + Wordi / 100.0d];
                                                        }

                                                        if (Counti == 0) replyText = string.Format("{0:D10}", bit32Value.D[0]);
                                                        else replyText = replyText + " " + string.Format("{0:D10}", bit32Value.D[0]);
                                                        break;
                                                    case ".L":
                                                        for (var Wordi = 0; Wordi <= 31; Wordi++)
                                                        {
                                                            bit32Value[Wordi] = PLCEx.Data.PLC.R[portStateBuffer[Counti].Sequence / 100.0d + Wordi / 100.0d];
                                                        }

                                                        if (Counti == 0) replyText = string.Format("{0:D11}", bit32Value.L[0]);
                                                        else replyText = replyText + " " + string.Format("{0:D11}", bit32Value.L[0]);
                                                        break;
                                                    case ".H":
                                                        for (var Wordi = 0; Wordi <= 15; Wordi++)
                                                        {
                                                            bit16Value[Wordi] = PLCEx.Data.PLC.R[portStateBuffer[Counti].Sequence / 100.0d + Wordi / 100.0d];
                                                        }

                                                        if (Counti == 0) replyText = bit16Value.U[0].ToString("X6");
                                                        else replyText = replyText + " " + bit16Value.U[0].ToString("X6");
                                                        break;
                                                }

                                                break;
                                            case "LR":
                                                switch (portStateBuffer[Counti].Payload)
                                                {
                                                    case ".U":
                                                        for (var Wordi = 0; Wordi <= 15; Wordi++)
                                                        {
                                                            bit16Value[Wordi] = PLCEx.Data.PLC.HR[portStateBuffer[Counti].Sequence / 100.0d + Wordi / 100.0d];
                                                        }

                                                        if (Counti == 0) replyText = string.Format("{0:D5}", bit16Value.U[0]);
                                                        else replyText = replyText + " " + string.Format("{0:D5}", bit16Value.U[0]);
                                                        break;
                                                    case ".S":
                                                        for (var Wordi = 0; Wordi <= 15; Wordi++)
                                                        {
                                                            bit16Value[Wordi] = PLCEx.Data.PLC.HR[portStateBuffer[Counti].Sequence / 100.0d + Wordi / 100.0d];
                                                        }

                                                        if (Counti == 0) replyText = string.Format("{0:D6}", bit16Value.S[0]);
                                                        else replyText = replyText + " " + string.Format("{0:D6}", bit16Value.S[0]);
                                                        break;
                                                    case ".D":
                                                        for (var Wordi = 0; Wordi <= 31; Wordi++)
                                                        {
                                                            bit32Value[Wordi] = PLCEx.Data.PLC.HR[portStateBuffer[Counti].Sequence / 100.0d + Wordi / 100.0d];
                                                        }

                                                        if (Counti == 0) replyText = string.Format("{0:D10}", bit32Value.D[0]);
                                                        else replyText = replyText + " " + string.Format("{0:D10}", bit32Value.D[0]);
                                                        break;
                                                    case ".L":
                                                        for (var Wordi = 0; Wordi <= 31; Wordi++)
                                                        {
                                                            bit32Value[Wordi] = PLCEx.Data.PLC.HR[portStateBuffer[Counti].Sequence / 100.0d + Wordi / 100.0d];
                                                        }

                                                        if (Counti == 0) replyText = string.Format("{0:D11}", bit32Value.L[0]);
                                                        else replyText = replyText + " " + string.Format("{0:D11}", bit32Value.L[0]);
                                                        break;
                                                    case ".H":
                                                        for (var Wordi = 0; Wordi <= 15; Wordi++)
                                                        {
                                                            bit16Value[Wordi] = PLCEx.Data.PLC.HR[portStateBuffer[Counti].Sequence / 100.0d + Wordi / 100.0d];
                                                        }

                                                        if (Counti == 0) replyText = bit16Value.U[0].ToString("X6");
                                                        else replyText = replyText + " " + bit16Value.U[0].ToString("X6");
                                                        break;
                                                }

                                                break;
                                            case "DM":
                                                switch (portStateBuffer[Counti].Payload)
                                                {
                                                    case ".U":
                                                        if (Counti == 0) replyText = string.Format("{0:D5}", PLCEx.Data.PLC.DT[(int)portStateBuffer[Counti].Sequence].U);
                                                        else replyText = replyText + " " + string.Format("{0:D5}", PLCEx.Data.PLC.DT[(int)portStateBuffer[Counti].Sequence].U);
                                                        break;
                                                    case ".S":
                                                        if (Counti == 0) replyText = string.Format("{0:D6}", PLCEx.Data.PLC.DT[(int)portStateBuffer[Counti].Sequence].S);
                                                        else replyText = replyText + " " + string.Format("{0:D6}", PLCEx.Data.PLC.DT[(int)portStateBuffer[Counti].Sequence].S);
                                                        break;
                                                    case ".D":
                                                        if (Counti == 0) replyText = string.Format("{0:D10}", PLCEx.Data.PLC.DT[(int)portStateBuffer[Counti].Sequence].D);
                                                        else replyText = replyText + " " + string.Format("{0:D10}", PLCEx.Data.PLC.DT[(int)portStateBuffer[Counti].Sequence].D);
                                                        break;
                                                    case ".L":
                                                        if (Counti == 0) replyText = string.Format("{0:D11}", PLCEx.Data.PLC.DT[(int)portStateBuffer[Counti].Sequence].L);
                                                        else replyText = replyText + " " + string.Format("{0:D11}", PLCEx.Data.PLC.DT[(int)portStateBuffer[Counti].Sequence].L);
                                                        break;
                                                    case ".H":
                                                        if (Counti == 0) replyText = (PLCEx.Data.PLC.DT[(int)portStateBuffer[Counti].Sequence].U).ToString("X6");
                                                        else replyText = replyText + " " + (PLCEx.Data.PLC.DT[(int)portStateBuffer[Counti].Sequence].U).ToString("X6");
                                                        break;
                                                }

                                                break;
                                        }
                                    }

                                    SendLine(replyText, Socket);
                                }
                                else throw new ArgumentException("E1");
                                break;
                            default: throw new ArgumentException("E1");
                        }

                        break;
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }
    }
}
