using System;
using System.Collections.Generic;
using System.Linq;
using PLCEx.Data;
using PLCEx.Data.Main.BaseStructure;

namespace PLCEx.SYTARIX
{
    /// <summary>
    /// The motion card controller: the card with its axes, the per-unit jog flags of DisBase and
    /// the stores that keep the axis parameters and the life values in the application data folder.
    /// </summary>
    public static class YK_Controler
    {
        /// <summary>
        /// Axes on the card unless the setting YKCAT2_AXIS_COUNT (environment variable, a whole number)
        /// gives another count; a count of 0 means no card.
        /// </summary>
        public const int DefaultAxisCount = 4;

        /// <summary>The card; null when there is none.</summary>
        public static YK_Card Card;

        public static bool Enable => Card != null;

        public static readonly DisBase DisBase = new DisBase();

        public static readonly PlcStore AxisBase = new PlcStore("Axis.dat",
            () => Axes().Select(a => a.Parameter).ToArray(), o => Lay((YK_AxisParameter[])o, (a, p) => a.Parameter = p));

        public static readonly PlcStore AxisLifeBase = new PlcStore("AxisLife.dat",
            () => Axes().Select(a => a.Life).ToArray(), o => Lay((Life_Base[])o, (a, l) => a.Life = l));

        public static readonly PlcStore UvLifeBase = PlcStore.Of("UvLife.dat", UvBase.Unit);

        public static readonly PlcStore ValveLifeBase = PlcStore.Of("ValveLife.dat", ValveBase.Unit);

        static YK_Controler()
        {
            Load();
        }

        /// <summary>
        /// Builds the card from the setting and reads the stores back: the axes get their stored
        /// parameters and life values, the UV and valve lists their stored units.
        /// </summary>
        internal static void Load()
        {
            int count;
            if (!int.TryParse(Environment.GetEnvironmentVariable("YKCAT2_AXIS_COUNT"), out count) || count < 0)
            {
                count = DefaultAxisCount;
            }
            Card = count > 0 ? new YK_Card(count) : null;
            PlcStore.LoadAll(AxisBase, AxisLifeBase, UvLifeBase, ValveLifeBase);
        }

        private static List<YK_Axis> Axes() => Card?.Axis ?? new List<YK_Axis>();

        private static void Lay<T>(T[] values, Action<YK_Axis, T> set)
        {
            List<YK_Axis> axes = Axes();
            for (int i = 0; i < Math.Min(values.Length, axes.Count); i++)
            {
                set(axes[i], values[i]);
            }
        }
    }

    /// <summary>
    /// The motion card as this program sees it: its axes (index = axis number) and the emergency stop
    /// input. The card acts on the axis state; without a card driver the state stays as written.
    /// </summary>
    public class YK_Card
    {
        public List<YK_Axis> Axis = new List<YK_Axis>();

        public bool EMG;

        public YK_Card(int count)
        {
            for (int i = 0; i < count; i++)
            {
                Axis.Add(new YK_Axis(i));
            }
        }
    }

    /// <summary>Jog flags set by the PLC buttons, one element per unit (Bit_Base index = unit).</summary>
    public class DisBase
    {
        public const int Count = 16;

        public DisBit[] Bit_Base = Enumerable.Range(0, Count).Select(i => new DisBit()).ToArray();
    }

    /// <summary>Jog + / - of the six axes X, Y, Z, A, B, C of one unit.</summary>
    public class DisBit
    {
        public bool JogX_P, JogX_N, JogY_P, JogY_N, JogZ_P, JogZ_N, JogA_P, JogA_N, JogB_P, JogB_N, JogC_P, JogC_N;
    }

    /// <summary>UV lamps (life in µs), kept by YK_Controler.UvLifeBase.</summary>
    public static class UvBase
    {
        public static readonly List<LifeUnit> Unit = new List<LifeUnit>();
    }

    /// <summary>Valves (life in cycles), kept by YK_Controler.ValveLifeBase.</summary>
    public static class ValveBase
    {
        public static readonly List<LifeUnit> Unit = new List<LifeUnit>();
    }
}
