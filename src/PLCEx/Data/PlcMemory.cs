using System;
using System.Text;
using DT_Type = PLCEx.Data.PLC.DT_Type;

namespace PLCEx.Data
{
    /// <summary>
    /// View of one word of a word area. The area is one ushort[]; a 32-bit value takes this word
    /// and the next, a 64-bit value four words, low word first.
    /// </summary>
    public sealed unsafe class PlcWord
    {
        private enum Kind { S16, U16, S32, U32, S64, U64, F32, F64 }

        private readonly ushort[] mem;
        private readonly int i;

        private PlcWord(ushort[] mem, int i)
        {
            this.mem = mem;
            this.i = i;
        }

        /// <summary>A word area with three spare words, so a 64-bit view at the last word stays inside.</summary>
        internal static ushort[] NewArea(int words) => new ushort[words + 3];

        internal static PlcWord[] Views(ushort[] mem, int words)
        {
            PlcWord[] views = new PlcWord[words];
            for (int k = 0; k < words; k++)
            {
                views[k] = new PlcWord(mem, k);
            }
            return views;
        }

        public ushort U { get => mem[i]; set => mem[i] = value; }
        public short S { get => (short)mem[i]; set => mem[i] = (ushort)value; }
        public uint D { get => (uint)Raw(2); set => SetRaw(value, 2); }
        public int L { get => (int)Raw(2); set => SetRaw((uint)value, 2); }
        public long Lng { get => (long)Raw(4); set => SetRaw((ulong)value, 4); }
        public ulong ULng { get => Raw(4); set => SetRaw(value, 4); }

        /// <summary>Raw value of type t starting at this word.</summary>
        public double this[DT_Type t]
        {
            get
            {
                switch (KindOf(t))
                {
                    case Kind.S16: return S;
                    case Kind.U16: return U;
                    case Kind.S32: return L;
                    case Kind.U32: return D;
                    case Kind.S64: return Lng;
                    case Kind.U64: return ULng;
                    case Kind.F32:
                        uint u = D;
                        return *(float*)&u;
                    default: return BitConverter.Int64BitsToDouble(Lng);
                }
            }
            set
            {
                double r = Math.Round(value);
                switch (KindOf(t))
                {
                    case Kind.S16: S = (short)(long)r; break;
                    case Kind.U16: U = (ushort)(long)r; break;
                    case Kind.S32: L = (int)(long)r; break;
                    case Kind.U32: D = (uint)(long)r; break;
                    case Kind.S64: Lng = (long)r; break;
                    case Kind.U64: ULng = r < 0 ? (ulong)(long)r : (ulong)r; break;
                    case Kind.F32:
                        float f = (float)value;
                        D = *(uint*)&f;
                        break;
                    default: Lng = BitConverter.DoubleToInt64Bits(value); break;
                }
            }
        }

        /// <summary>Fixed-point view: integer types hold value * 10^decimalPlaces, floats are not scaled.</summary>
        public double this[DT_Type t, int decimalPlaces]
        {
            get => IsFloat(t) ? this[t] : this[t] / Math.Pow(10.0, decimalPlaces);
            set => this[t] = IsFloat(t) ? value : value * Math.Pow(10.0, decimalPlaces);
        }

        /// <summary>Text of the bytes of the given number of words from this word, low byte first.</summary>
        public string GetString(Encoding enc, int words)
        {
            byte[] bytes = new byte[words * 2];
            for (int k = 0; k < words; k++)
            {
                bytes[2 * k] = (byte)mem[i + k];
                bytes[2 * k + 1] = (byte)(mem[i + k] >> 8);
            }
            return enc.GetString(bytes);
        }

        private ulong Raw(int words)
        {
            ulong v = 0;
            for (int k = words - 1; k >= 0; k--)
            {
                v = v << 16 | mem[i + k];
            }
            return v;
        }

        private void SetRaw(ulong v, int words)
        {
            for (int k = 0; k < words; k++, v >>= 16)
            {
                mem[i + k] = (ushort)v;
            }
        }

        private static bool IsFloat(DT_Type t) => KindOf(t) >= Kind.F32;

        private static Kind KindOf(DT_Type t)
        {
            switch (t)
            {
                case DT_Type.Int16: case DT_Type.SL: case DT_Type.INT: case DT_Type.SBYTE:
                case DT_Type.有符号整数: case DT_Type.Integer16: case DT_Type.数据:
                    return Kind.S16;
                case DT_Type.UInt16: case DT_Type.US: case DT_Type.UINT: case DT_Type.BYTE:
                case DT_Type.无符号整数: case DT_Type.BIN:
                    return Kind.U16;
                case DT_Type.Int32: case DT_Type.SD: case DT_Type.DINT: case DT_Type.有符号长整数:
                    return Kind.S32;
                case DT_Type.UInt32: case DT_Type.UL: case DT_Type.UDINT: case DT_Type.WORD: case DT_Type.无符号长整数:
                    return Kind.U32;
                case DT_Type.Int64: case DT_Type.QL: case DT_Type.LINT: case DT_Type.LONGINT: case DT_Type.有符号长长整数:
                    return Kind.S64;
                case DT_Type.UInt64: case DT_Type.QW: case DT_Type.ULINT: case DT_Type.LONGWORD: case DT_Type.LONGUINT:
                case DT_Type.无符号长长整数:
                    return Kind.U64;
                case DT_Type.Float: case DT_Type.SF: case DT_Type.REAL: case DT_Type.单精度浮点:
                    return Kind.F32;
                default:
                    return Kind.F64;
            }
        }
    }

    /// <summary>
    /// Bits of a word area. Address = word + bit / 100 (12.05 is bit 5 of word 12); a bit number
    /// past 15 runs on into the next word (10.17 is 11.01).
    /// </summary>
    public sealed class PlcBits
    {
        private readonly ushort[] mem;
        private readonly int words;

        internal PlcBits(ushort[] mem, int words)
        {
            this.mem = mem;
            this.words = words;
        }

        public bool this[double addr]
        {
            get
            {
                int b = Bit(addr);
                return (mem[b >> 4] & (1 << (b & 15))) != 0;
            }
            set
            {
                int b = Bit(addr);
                // The scan thread and the UI write bits of the same words.
                lock (mem)
                {
                    if (value)
                        mem[b >> 4] |= (ushort)(1 << (b & 15));
                    else
                        mem[b >> 4] &= (ushort)~(1 << (b & 15));
                }
            }
        }

        private int Bit(double addr)
        {
            int w = (int)Math.Floor(addr);
            int b = w * 16 + (int)Math.Round((addr - w) * 100.0);
            if ((uint)b >= (uint)(words * 16))
            {
                throw new IndexOutOfRangeException();
            }
            return b;
        }
    }

    /// <summary>定时器: output, preset (SV), second value (SV1), elapsed value (EV).</summary>
    [Serializable]
    public struct PlcTimer
    {
        public bool Out;
        public uint SV;
        public uint SV1;
        public uint EV;
    }

    /// <summary>计数器: output, preset (SV), count (EV).</summary>
    [Serializable]
    public struct PlcCounter
    {
        public bool Out;
        public uint SV;
        public uint EV;
    }

    /// <summary>Limit of one DT register; Lng is the raw 64 bits of DF.</summary>
    [Serializable]
    public sealed class PlcLimit
    {
        public double DF;

        public long Lng => BitConverter.DoubleToInt64Bits(DF);

        public string String => DF.ToString();

        internal static PlcLimit[] NewArray(int n)
        {
            PlcLimit[] a = new PlcLimit[n];
            for (int k = 0; k < n; k++)
            {
                a[k] = new PlcLimit();
            }
            return a;
        }

        internal static void Set(PlcLimit[] limits, double[] values)
        {
            for (int k = 0; k < Math.Min(limits.Length, values.Length); k++)
            {
                limits[k].DF = values[k];
            }
        }
    }

    /// <summary>A status flag per [program, unit] (or door) and per [program].</summary>
    public sealed class StatusGrid
    {
        private const int Programs = 10;
        private const int Units = 100;

        private readonly bool[,] cells = new bool[Programs, Units];
        private readonly bool[] programs = new bool[Programs];

        public bool this[int program, int unit]
        {
            get => cells[program, unit];
            set => cells[program, unit] = value;
        }

        public bool this[int program]
        {
            get => programs[program];
            set => programs[program] = value;
        }
    }

    /// <summary>Alarm / log subsystem: the part of each scan that belongs to the Windows side.</summary>
    public sealed class PlcWorker
    {
        /// <summary>
        /// Called from the Work handler on the scan thread. This in-process image runs no PLC
        /// program, so no alarm or log entry is ever queued for the Windows side.
        /// </summary>
        public void WindowsWork()
        {
        }
    }

    /// <summary>System block in unmanaged memory, shared between the scan and the main window.</summary>
    public struct SysBlock
    {
        /// <summary>Set by the PLC side when MessageBox holds a box to show; cleared by the main window.</summary>
        public bool MessageBoxEn;
        public System.Windows.Forms.DialogResult MessageBoxDialogResult;
        public PLC.UserClass User;
        /// <summary>Time since Run in microseconds.</summary>
        public long RunTime;
    }
}
