using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;

namespace PLCEx.Data
{
    /// <summary>
    /// The soft-PLC memory image: word areas with their bit overlays, timers, counters, limits,
    /// status, the system block shared with the main window, the scan thread and the stores that
    /// keep the latched areas across restarts.
    /// </summary>
    public static unsafe class PLC
    {
        #region 常量

        /// <summary>Data folder under the working directory (Base.Init adds it to GetCurrentDirectory()).</summary>
        public const string DirName = "\\Data";

        /// <summary>AppDomain key under which Base.Init stores the application data folder.</summary>
        public const string APP_DATA_KEY = "DataDirectory";

        /// <summary>Name of the IO remark database.</summary>
        public const string IO_DATA_NAME = "IO";

        #endregion

        #region 枚举

        /// <summary>Bit address types. The names are stored by Io_db, so they are data.</summary>
        public enum Bit_Type
        {
            X, Y, R, HR, Hr, S, L, DT, DT_B, LW, LW_B,
            WX, WY, WR, WHR, WS, WL,
            T, TC, TS, C, CT, CC,
            MC, MCA, MCBit, JP, JN, JZJ_P, JZJ_N,
            MCX_P, MCX_N, MCY_P, MCY_N, MCZ_P, MCZ_N, MCA_P, MCA_N, MCB_P, MCB_N, MCC_P, MCC_N,
            S_Encoder, S_Velocity,
            M, SM, G, F, B, A, U, LT, Z, Linshi
        }

        /// <summary>Data address types: word areas, timer and counter values, limits and axis values.</summary>
        public enum Data_Type
        {
            X, Y, R, HR, S, L, DT, LW,
            WX, WY, WR, WHR, WS, WL,
            XW, YW, RW, HRW, SW, FW,
            T, EV,
            T_SV, T_EV,
            TD, ED,
            TSV, TEV,
            TS, TE, C, CE,
            Max, Min,
            S_Velocity, S_Torque, S_Pos, S_Encoder,
            内部继电器, 特殊内部继电器, 状态器, 链接继电器, 数据存储器_4位, 链接寄存器,
            当前值, 设定值,
            A, AN, LT, LTN, WM, WG, WF, WB, SM, U, DTTCV, DTTSV, FTTCV, FTTSV,
            // The second timer value, the counter cells and the limits under the names of
            // PLCNumInput, PLCCircularGauge, PLCStickControl, PLCComboBox and PLCProgressBar are
            // the cells Base.DataAddrChecked and DataShowText know as TS, C, CE, Max and Min.
            SV1 = TS, T_SV1 = TS, TSV1 = TS, TP = TS, 当前值_秒 = TS,
            CT = C, CT_SV = C, CSV = C, CD = C, 当前值2 = C,
            CTA = CE, CT_EV = CE, CEV = CE, DC = CE, 设定值2 = CE,
            _Max = Max, DT_MAX = Max, DTMax = Max, DMax = Max, 设定不为0 = Max,
            _Min = Min, DT_MIN = Min, DTMin = Min, DMin = Min, 设定为0 = Min
        }

        /// <summary>Type of the value a word cell is read as (see PlcWord for the width of each).</summary>
        public enum DT_Type
        {
            Int16, UInt16, Int32, UInt32, Int64, UInt64, Float, Double,
            SL, US, SD, UL, QL, QW, SF, DF,
            INT, UINT, DINT, UDINT, LINT, ULINT, REAL, LREAL,
            BYTE, SBYTE, WORD, LONGWORD, LONGINT, LONGUINT,
            有符号整数, 无符号整数, 有符号长整数, 无符号长整数, 有符号长长整数, 无符号长长整数, 单精度浮点, 双精度浮点,
            Integer16, BIN, 数据
        }

        /// <summary>Display modes of the value controls.</summary>
        public enum ShowModeEnum
        {
            Bit, Float, Dec, Str, Segm,
            Text, DataRemark, Remark, 十六进制,
            // The modes Base.DataShowText draws, under the names IOForm, IOControl, PLCNumInput and
            // PLCNumShow set: the monitors' second radio (the one that keeps decimal places) and
            // PLCNumInput's and PLCNumShow's defaults are the fixed-point display; PLCNumShow's binary
            // and two's-complement modes are the binary display, which prints signed widths in two's complement.
            Bin = Bit, Hex = Float, Dex = Dec, Char = Str, ASCII = Str, Data = Float, 有符号16位整数 = Float,
            二进制 = Bit, 二进制补码 = Bit
        }

        /// <summary>
        /// User levels, compared with &gt;= and &lt;. The names of several generations share one
        /// level each: 0 everybody, 1 operators, 2 technicians (may reset life counters),
        /// 3 engineers, 4 administrators (may edit the DT limits), 5 developers.
        /// </summary>
        public enum UserClass
        {
            All = 0,
            User = 1, 一般用户 = 1, 普通用户 = 1, Operator = 1, 操作员 = 1, 操作工 = 1, 操作人 = 1, 自动 = 1,
            Usergroup = 2, Upper = 2, 操作管理员权限 = 2, 普通管理者 = 2, Maintainer = 2, 工艺员 = 2,
            Manger = 3, Management = 3, 工程师 = 3, Engineer = 3, Idle工程师 = 3, Advanced = 3, A_OpenS = 3,
            管理员 = 4, Administrators = 4, Boss = 4,
            Django = 5, Debug = 5, 程序员 = 5
        }

        #endregion

        #region 存储区

        private const int RelayWords = 1000;
        private const int IoWords = 256;
        private const int DtWords = 65535;

        private static readonly ushort[] mWX = PlcWord.NewArea(IoWords);
        private static readonly ushort[] mWY = PlcWord.NewArea(IoWords);
        private static readonly ushort[] mWR = PlcWord.NewArea(RelayWords);
        private static readonly ushort[] mWHR = PlcWord.NewArea(RelayWords);
        private static readonly ushort[] mWS = PlcWord.NewArea(RelayWords);
        private static readonly ushort[] mWL = PlcWord.NewArea(RelayWords);
        private static readonly ushort[] mDT = PlcWord.NewArea(DtWords);
        private static readonly ushort[] mLW = PlcWord.NewArea(RelayWords);

        /// <summary>输入继电器 words / bits.</summary>
        public static readonly PlcWord[] WX = PlcWord.Views(mWX, IoWords);
        public static readonly PlcBits X = new PlcBits(mWX, IoWords);
        /// <summary>输出继电器 words / bits.</summary>
        public static readonly PlcWord[] WY = PlcWord.Views(mWY, IoWords);
        public static readonly PlcBits Y = new PlcBits(mWY, IoWords);
        /// <summary>内部继电器 words / bits.</summary>
        public static readonly PlcWord[] WR = PlcWord.Views(mWR, RelayWords);
        public static readonly PlcBits R = new PlcBits(mWR, RelayWords);
        /// <summary>保持型内部继电器 words / bits.</summary>
        public static readonly PlcWord[] WHR = PlcWord.Views(mWHR, RelayWords);
        public static readonly PlcBits HR = new PlcBits(mWHR, RelayWords);
        /// <summary>步进继电器 words / bits.</summary>
        public static readonly PlcWord[] WS = PlcWord.Views(mWS, RelayWords);
        public static readonly PlcBits S = new PlcBits(mWS, RelayWords);
        /// <summary>链接继电器 words / bits.</summary>
        public static readonly PlcWord[] WL = PlcWord.Views(mWL, RelayWords);
        public static readonly PlcBits L = new PlcBits(mWL, RelayWords);
        /// <summary>数据保存寄存器 words / bits.</summary>
        public static readonly PlcWord[] DT = PlcWord.Views(mDT, DtWords);
        public static readonly PlcBits DT_B = new PlcBits(mDT, DtWords);
        /// <summary>链接寄存器 words / bits.</summary>
        public static readonly PlcWord[] LW = PlcWord.Views(mLW, RelayWords);
        public static readonly PlcBits LW_B = new PlcBits(mLW, RelayWords);

        /// <summary>定时器.</summary>
        public static readonly PlcTimer[] T = new PlcTimer[256];
        /// <summary>计数器.</summary>
        public static readonly PlcCounter[] CT = new PlcCounter[256];

        /// <summary>Maximum / minimum allowed for each DT register.</summary>
        public static readonly PlcLimit[] DTMax = PlcLimit.NewArray(DtWords);
        public static readonly PlcLimit[] DTMin = PlcLimit.NewArray(DtWords);

        #endregion

        #region 状态

        /// <summary>System block shared with the main window (message box request, user, run time).</summary>
        public static readonly SysBlock* Sys = NewSys();

        /// <summary>Logged-in user level; the same data as Sys->User.</summary>
        public static UserClass User
        {
            get => Sys->User;
            set => Sys->User = value;
        }

        private static volatile bool runing;

        /// <summary>True while the scan runs.</summary>
        public static bool Runing => runing;

        /// <summary>Manual mode per [program, unit] and per [program].</summary>
        public static readonly StatusGrid Manual = new StatusGrid();
        /// <summary>Homing done per [program, unit].</summary>
        public static readonly StatusGrid 回零完成 = new StatusGrid();
        /// <summary>Door closed per [program, door].</summary>
        public static readonly StatusGrid DoorClose = new StatusGrid();

        /// <summary>Start-up auto-run slots; any one set keeps the program from closing.</summary>
        public static readonly bool[] AutoRun = new bool[10];

        /// <summary>The status members under their older name.</summary>
        public static class PLCStatus
        {
            public static StatusGrid Manual => PLC.Manual;
            public static StatusGrid 回零完成 => PLC.回零完成;
            public static StatusGrid DoorClose => PLC.DoorClose;
            public static UserClass User => PLC.User;
            public static bool Runing => PLC.Runing;
        }

        private static SysBlock* NewSys()
        {
            SysBlock* p = (SysBlock*)Marshal.AllocHGlobal(sizeof(SysBlock));
            *p = default(SysBlock);
            return p;
        }

        #endregion

        #region 扫描

        /// <summary>Raised once per scan cycle on the scan thread.</summary>
        public static event Action Work;

        /// <summary>Alarm and log work of the Windows side, called from Work.</summary>
        public static readonly PlcWorker Alm = new PlcWorker();
        public static readonly PlcWorker Log = new PlcWorker();

        private const int CycleMs = 10;
        private static readonly object runLock = new object();
        private static volatile Thread scanThread;

        /// <summary>Starts the scan on its own background thread.</summary>
        public static void Run()
        {
            lock (runLock)
            {
                if (runing) return;
                runing = true;
                scanThread = new Thread(Scan) { IsBackground = true, Name = "PLC" };
                scanThread.Start();
            }
        }

        /// <summary>Ends the scan. Does not wait: it may be called from a Work handler's Invoke.</summary>
        public static void Stop()
        {
            runing = false;
        }

        /// <summary>Shuts the runtime down; the stores still write afterwards.</summary>
        public static void Colse()
        {
            Stop();
            scanThread?.Join(1000);
        }

        private static void Scan()
        {
            Stopwatch watch = Stopwatch.StartNew();
            // A thread left over from a Stop that Run followed at once ends here too.
            while (runing && scanThread == Thread.CurrentThread)
            {
                Work?.Invoke();
                Sys->RunTime = watch.Elapsed.Ticks / 10L;
                Thread.Sleep(CycleMs);
            }
        }

        #endregion

        #region 集合

        /// <summary>气缸 and 真空 units with their life records.</summary>
        public static readonly List<LifeUnit> Cylinder = new List<LifeUnit>();
        public static readonly List<LifeUnit> Vacuum = new List<LifeUnit>();
        /// <summary>Unit objects and the panel object each unit holds.</summary>
        public static readonly List<object> UnitObj = new List<object>();
        public static readonly List<object> PanelObj = new List<object>();

        #endregion

        #region 保存

        public static readonly PlcStore WYBase = PlcStore.Of("WY.dat", mWY);
        public static readonly PlcStore WHRBase = PlcStore.Of("WHR.dat", mWHR);
        public static readonly PlcStore DTBase = PlcStore.Of("DT.dat", mDT);
        public static readonly PlcStore LWBase = PlcStore.Of("LW.dat", mLW);
        public static readonly PlcStore MaxBase = new PlcStore("DTMax.dat", () => DTMax.Select(m => m.DF).ToArray(), o => PlcLimit.Set(DTMax, (double[])o));
        public static readonly PlcStore MinBase = new PlcStore("DTMin.dat", () => DTMin.Select(m => m.DF).ToArray(), o => PlcLimit.Set(DTMin, (double[])o));
        public static readonly PlcStore CTBase = PlcStore.Of("CT.dat", CT);
        public static readonly PlcStore CylinderBase = LifeUnit.NameStore("Cylinder.dat", Cylinder);
        public static readonly PlcStore CylinderLifeBase = LifeUnit.LifeStore("CylinderLife.dat", Cylinder);
        public static readonly PlcStore VacuumBase = LifeUnit.NameStore("Vacuum.dat", Vacuum);
        public static readonly PlcStore VacuumLifeBase = LifeUnit.LifeStore("VacuumLife.dat", Vacuum);
        public static readonly PlcStore UnitObjectBase = PlcStore.Of("UnitObject.dat", UnitObj);
        public static readonly PlcStore PanelObjectBase = PlcStore.Of("PanelObject.dat", PanelObj);

        static PLC()
        {
            // The names come before the lives, which are laid onto the units read back.
            PlcStore.LoadAll(WYBase, WHRBase, DTBase, LWBase, MaxBase, MinBase, CTBase,
                CylinderBase, CylinderLifeBase, VacuumBase, VacuumLifeBase, UnitObjectBase, PanelObjectBase);
        }

        /// <summary>The application data folder Base.Init stored, or the data folder under the working directory.</summary>
        internal static string AppDataPath =>
            AppDomain.CurrentDomain.GetData(APP_DATA_KEY) as string ?? Directory.GetCurrentDirectory() + DirName;

        #endregion
    }
}
