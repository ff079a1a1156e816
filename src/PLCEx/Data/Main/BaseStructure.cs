using System;
using System.Runtime.InteropServices;
using System.Text;

namespace PLCEx.Data.Main.BaseStructure
{
    /// <summary>A bit address split into word (CH) and bit (No): Addr = CH + No / 100.</summary>
    public struct Bit16_CH
    {
        public double Addr;

        public int CH => (int)Math.Floor(Addr);

        public int No => (int)Math.Round((Addr - CH) * 100.0);
    }

    /// <summary>16-bit union: the same word as unsigned (U[0]) or signed (S[0]), and its bits 0..15.</summary>
    [StructLayout(LayoutKind.Explicit)]
    public unsafe struct Bit16_Base
    {
        [FieldOffset(0)]
        public fixed ushort U[1];

        [FieldOffset(0)]
        public fixed short S[1];

        public bool this[int bit]
        {
            get => (U[0] & (1 << bit)) != 0;
            set => U[0] = (ushort)(value ? U[0] | (1 << bit) : U[0] & ~(1 << bit));
        }
    }

    /// <summary>32-bit union: the same value as unsigned (D[0]) or signed (L[0]), its bits 0..31 and its bytes.</summary>
    [StructLayout(LayoutKind.Explicit)]
    public unsafe struct Bit32_Base
    {
        [FieldOffset(0)]
        public fixed uint D[1];

        [FieldOffset(0)]
        public fixed int L[1];

        public bool this[int bit]
        {
            get => (D[0] & (1u << bit)) != 0;
            set => D[0] = value ? D[0] | (1u << bit) : D[0] & ~(1u << bit);
        }

        /// <summary>Text of the first count bytes (at most 4), low byte first.</summary>
        public string GetString(Encoding enc, int count)
        {
            uint v = D[0];
            byte[] bytes = new byte[Math.Min(count, 4)];
            for (int k = 0; k < bytes.Length; k++)
            {
                bytes[k] = (byte)(v >> (8 * k));
            }
            return enc.GetString(bytes);
        }
    }

    /// <summary>Service life of a unit: current count, warning and rated limits (0 = no limit).</summary>
    [Serializable]
    public class Life_Base
    {
        public ulong CurrentValue;
        public ulong WarningValue;
        public ulong RatedValue;

        public bool Warning => WarningValue > 0 && CurrentValue >= WarningValue;

        public bool Alm => RatedValue > 0 && CurrentValue >= RatedValue;
    }
}
