/*
 * Part of the static ToolPort class: a per-port state record, a helper that writes one text line
 * to a socket, and a static constructor that resets the class's shared fields.
 */
using System;
using System.Text;
using System.Windows.Forms;

using PLCEx;
using PLCEx.Data.Main;
using PLCEx.Data.Main.BaseStructure;
using System.Management;
using System.Net.Sockets;

namespace PLCEx.Control.Main
{
    public static partial class ToolPort
    {
        private struct PortState
        {
            public string Label;

            /// <summary>
            /// Unsigned counter: it starts at zero in the default state.
            /// </summary>
            public uint Sequence;

            public string Payload;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static void DebugPrint(string text)
        {
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static void SendLine(string text, System.Net.Sockets.Socket socket)
        {
            // DebugPrint has an empty body, so this prefixed message is discarded.
            DebugPrint("发送字符:" + text);
            // Appends CR LF so each call ends one line; ASCII encoding turns any non-ASCII
            // character into '?'.
            Byte[] buffer = System.Text.Encoding.ASCII.GetBytes(text + "\r\n");
            socket.Send(buffer);
        }

        /// <summary>
        /// Runs once, before ToolPort's first use: text fields become empty strings, while structs
        /// get default values whose strings are null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static ToolPort()
        {
            DebugPrintEN = false;
            bit16Ch = default(Bit16_CH);
            bit16Value = default(Bit16_Base);
            bit32Value = default(Bit32_Base);
            currentState = default(PortState);
            commandText = "";
            deviceNumber = 0;
            replyText = "";
            deviceName = "";
            valueText = "";
        }

        /// <summary>
        /// Eight unsigned 16-bit fields, year through milliseconds.
        /// </summary>
        public struct SystemTime
        {
            public ushort wYear;
            public ushort wMonth;
            public ushort wDayOfWeek;
            public ushort wDay;
            public ushort wHour;
            public ushort wMinute;
            public ushort wSecond;
            public ushort wMiliseconds;
        }
    }
}
