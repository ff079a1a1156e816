using System;
using PLCEx.Data.Extensions;

namespace PLCEx.Data
{
    /// <summary>
    /// The product (panel) recipe: panel size and thickness, ITO margins, and the Mark, AG, IC and
    /// FPC positions, kept by the five stores below.
    /// </summary>
    public static class Panle
    {
        /// <summary>Most entries of each position list (the count boxes stop at 100).</summary>
        private const int MaxItems = 100;

        public enum ITO_PosType { 未设置, 上片, 下片, 上下片 }

        /// <summary>Where 0 lies on the panel (see BKControl.MaxMin).</summary>
        public enum PanleType { A型, B型, C型, D型, E型, F型, G型 }

        /// <summary>AG dispensing mode, an index into the mode list.</summary>
        public enum AG_ModeType { }

        /// <summary>IC / FPC valve mode, an index into the mode list.</summary>
        public enum Valve_ModeType { }

        [Serializable]
        public struct MarkInfo
        {
            public double X, Y, Z;
        }

        [Serializable]
        public struct AGInfo
        {
            public double X, Y, Width, Length;
            public ITO_PosType AG_ITO;
        }

        [Serializable]
        public struct ICInfo
        {
            public double X, Y, Width, Length, Height;
        }

        [Serializable]
        public struct FPCInfo
        {
            public double X, Y, Width, Length;
            public ITO_PosType FPC_ITO;
        }

        public static PanleType Type;
        public static double Width;
        public static double Length;
        public static double Thickness;
        public static double UpThickness;
        public static double DownThickness;
        public static double ITO_U;
        public static double ITO_D;
        public static double ITO_L;
        public static double ITO_R;
        /// <summary>How far a position may lie outside the panel.</summary>
        public static double ExtendedDistance;

        public static int Mark_Count;
        public static readonly MarkInfo[] Mark = new MarkInfo[MaxItems];
        public static AG_ModeType AG_Mode;
        public static int AG_Count;
        public static readonly AGInfo[] AG = new AGInfo[MaxItems];
        public static Valve_ModeType IC_Mode;
        public static int IC_Count;
        public static readonly ICInfo[] IC = new ICInfo[MaxItems];
        public static Valve_ModeType FPC_Mode;
        public static int FPC_Count;
        public static readonly FPCInfo[] FPC = new FPCInfo[MaxItems];

        private static readonly PlcStore panel = new PlcStore("Panel.dat",
            () => new object[] { Type, Width, Length, Thickness, UpThickness, DownThickness, ITO_U, ITO_D, ITO_L, ITO_R, ExtendedDistance },
            o =>
            {
                object[] v = (object[])o;
                Type = (PanleType)v[0];
                Width = (double)v[1];
                Length = (double)v[2];
                Thickness = (double)v[3];
                UpThickness = (double)v[4];
                DownThickness = (double)v[5];
                ITO_U = (double)v[6];
                ITO_D = (double)v[7];
                ITO_L = (double)v[8];
                ITO_R = (double)v[9];
                ExtendedDistance = (double)v[10];
            });

        private static readonly PlcStore mark = Items("Mark.dat", Mark, () => Mark_Count, () => 0, (n, m) => Mark_Count = n);
        private static readonly PlcStore ag = Items("AG.dat", AG, () => AG_Count, () => (int)AG_Mode, (n, m) => { AG_Count = n; AG_Mode = (AG_ModeType)m; });
        private static readonly PlcStore ic = Items("IC.dat", IC, () => IC_Count, () => (int)IC_Mode, (n, m) => { IC_Count = n; IC_Mode = (Valve_ModeType)m; });
        private static readonly PlcStore fpc = Items("FPC.dat", FPC, () => FPC_Count, () => (int)FPC_Mode, (n, m) => { FPC_Count = n; FPC_Mode = (Valve_ModeType)m; });

        static Panle()
        {
            PlcStore.LoadAll(panel, mark, ag, ic, fpc);
        }

        /// <summary>Store of a position list with its count and mode, as { count, mode, items }.</summary>
        private static PlcStore Items<T>(string fileName, T[] items, Func<int> count, Func<int> mode, Action<int, int> set)
        {
            return new PlcStore(fileName, () => new object[] { count(), mode(), items }, o =>
            {
                object[] v = (object[])o;
                set((int)v[0], (int)v[1]);
                items.CopyFrom((T[])v[2]);
            });
        }

        public static class PanelBase
        {
            public static void WriteFile() => panel.WriteFile();
        }

        public static class ICBase
        {
            public static void WriteFile() => ic.WriteFile();
        }

        public static class FPCBase
        {
            public static void WriteFile() => fpc.WriteFile();
        }

        public static class AGBase
        {
            public static void WriteFile() => ag.WriteFile();
        }

        public static class MarkBase
        {
            public static void WriteFile() => mark.WriteFile();
        }
    }
}
