/*
 * Central static hub for a WinForms PLC front end. It builds the shared dialogs and the database
 * handle, starts the PLC cycle, and writes configuration files. It also turns PLC register values
 * into display text, normalises device addresses, and wraps Win32 calls for idle time, window
 * styles and INI files. Init must run first: it sets the data folder, creates the forms, and
 * returns false instead of throwing if any step fails. MainForm is never assigned here, so it has
 * to be set before Run, which hooks Work onto the PLC cycle and starts the form's timer. Close
 * calls Save, then closes and disposes the dialogs, using null checks so it also works after a
 * failed or skipped Init.
 */
using Microsoft.Extensions.Logging;
using PLC.Control.Forms;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Management;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

using Kintai.Logging;

using PLC.Control.Db;
using PLC.Control.Dog;
using PLC.Data;
using PLC.Data.Main;
using PLC.Data.Panle;
using PLC.SYTARIX;
using System.Linq;
using Kintai.App;
using Kintai.DataBuses;
using Kintai.DispenserApp;
using static PLC.Data.PLC;

namespace PLC.Control.Main
{
    /// <summary>
    /// Every member is static, so all forms share the same dialogs, database handle, data path and
    /// events; there is no per-instance state.
    /// </summary>
    public class Base
    {
        /// <summary>
        /// Backing field for Logger; it stays null until the first read of Logger creates the
        /// logger.
        /// </summary>
        private static ILogger? _logger;

        /// <summary>
        /// Empty until Init builds the path. AppDataPath returns this value, so reading it before
        /// Init gives an empty string.
        /// </summary>
        private static string MyAppDataPath = "";

        /// <summary>
        /// Encoding passed to Bit32_Base.GetString in the timer and counter ASCII branches of
        /// DataShowText. The word-area ASCII branches call GetString without it.
        /// </summary>
        public static Encoding Enc = Encoding.ASCII;

        public static bool CauseEN = false;

        /// <summary>
        /// Created in Init with the name "IO". Close disposes its _repository, and the
        /// null-conditional there covers an Init that never reached that assignment.
        /// </summary>
        public static Io_db IO_db = null!;

        /// <summary>
        /// Not created by Init. Run calls MainForm.timer1.Start() without a null test, and Work
        /// shows its error dialog through MainForm, so this field must be assigned before Run.
        /// </summary>
        public static MainForm MainForm = null!;

        public static CauseForm CauseForm = null!;

        /// <summary>
        /// These dialogs are created once in Init and then reused. Close first closes all of them
        /// and only then disposes them.
        /// </summary>
        public static NumKeyPad NumPad = null!;
        public static NumKeyPad NumPadMaxMin = null!;
        public static StrKeyPad StrKeyPad = null!;
        public static TypeSelectPad TypePad = null!;
        public static RemarksEditForm RemarksEditForm = null!;
        public static MessgForm MessgForm = null!;

        /// <summary>
        /// Created with CloseHide = true in Init, as are P04AForm, IOForm and BKForm.
        /// </summary>
        public static SYTARIXForm SYTARIXForm = null!;

        public static P04AForm P04AForm = null!;

        public static IOForm IOForm = null!;

        public static BKForm BKForm = null!;

        /// <summary>
        /// Read through LoginName. The field is internal, so only code inside this assembly can
        /// change the logged-in name.
        /// </summary>
        internal static string MyLoginName = "";

        /// <summary>
        /// Backing store for DataBusNodes; it is null until something assigns the property.
        /// </summary>
        private static DefaultNode[]? _DataBusNodes;

        /// <summary>
        /// Creates the logger from LoggerFactory.Instance on the first read and returns that same
        /// logger afterwards. The null check and the assignment are not synchronised.
        /// </summary>
        public static ILogger Logger
        {
            get
            {
                if (_logger is null)
                {
                    _logger = LoggerFactory.Instance.CreateLogger<Base>();
                }
                return _logger;
            }
        }

        /// <summary>
        /// 关闭程序所有资源
        /// </summary>
        public static void Close()
        {
            // Save runs before anything is closed or disposed. Save catches its own exceptions and
            // returns false, so a failed save does not stop the rest of Close.
            Save();
            // Every release below uses ?. because these fields start out null and Init may have
            // stopped part way, leaving the later fields unset.
            IO_db?._repository?.Dispose();
            // Closing every form first raises each form's close handling while all the other
            // dialogs still exist.
            NumPad?.Close();
            NumPadMaxMin?.Close();
            StrKeyPad?.Close();
            TypePad?.Close();
            RemarksEditForm?.Close();
            MessgForm?.Close();
            SYTARIXForm?.Close();
            IOForm?.Close();
            BKForm?.Close();
            // Disposal comes only after the closing pass has finished, so no form is disposed
            // before all of them have been closed.
            NumPad?.Dispose();
            NumPadMaxMin?.Dispose();
            StrKeyPad?.Dispose();
            TypePad?.Dispose();
            RemarksEditForm?.Dispose();
            MessgForm?.Dispose();
            SYTARIXForm?.Dispose();
            IOForm?.Dispose();
            BKForm?.Dispose();
        }

        #region 获取系统空闲时间s
        /// <summary>
        /// 获取系统空闲时间
        /// </summary>
        /// <param name="plii"></param>
        /// <returns></returns>
        [DllImport("user32.dll", EntryPoint = "GetLastInputInfo")]
        private static extern bool GetLastInputInfo(out LastInputInfo plii);

        /// <summary>
        /// 最后一个输入
        /// </summary>
        private struct LastInputInfo
        {
            /// <summary>
            /// Win32 layout: the size of this struct in bytes, then the tick count of the last
            /// input event. The struct is two uints, so Marshal.SizeOf gives 8.
            /// </summary>
            public uint cbSize;
            public uint dwTime;
        }

        /// <summary>
        /// 打开空闲时间
        /// </summary>
        /// <returns></returns>
        public static double OpenIdleTime()
        {
            // cbSize is filled with the marshalled size of the struct before the call, as
            // GetLastInputInfo expects.
            LastInputInfo vLastInputInfo = new()
            {
                cbSize = (uint)(Marshal.SizeOf(typeof(LastInputInfo)))
            };
            try
            {
                if (GetLastInputInfo(out vLastInputInfo))
                {
                    // Environment.TickCount (int) minus dwTime (uint) is computed as a long number
                    // of milliseconds. It is then divided by 1000 as an integer, so the fraction
                    // is dropped before the result becomes a double. Example: TickCount 125000 and
                    // dwTime 120500 give 4500 ms, and 4 is returned, not 4.5.
                    return (Environment.TickCount - vLastInputInfo.dwTime) / 1000;
                }
                // A false return from the API is reported as 0 seconds, the same value as no idle
                // time.
                return 0;
            }
            catch (Exception ex)
            {
                // The failure is logged and shown in a modal message box, then 0 is returned, so
                // callers cannot tell an error apart from input that just happened.
                Logger.LogError(ex, "Main.Base");
                MessageBox.Show(ex.ToString());
                return 0;
            }
        }
        #endregion

        /// <summary>
        /// The same value Init stores, registers as the AppDomain "DataDirectory" and passes to the
        /// app builder.
        /// </summary>
        public static string AppDataPath { get => MyAppDataPath; }

        public delegate void LoadProductAfterEventHandler();

        /// <summary>
        /// Raised only through OnLoadProductAfter, whose ?.Invoke makes the call do nothing when
        /// there are no subscribers.
        /// </summary>
        public static event LoadProductAfterEventHandler? LoadProductAfter;

        public static void OnLoadProductAfter()
        {
            LoadProductAfter?.Invoke();
        }

        public delegate void LogRecordEventHandler(string Log);
        /// <summary>
        /// Raised by AddLog with the text it receives.
        /// </summary>
        public static event LogRecordEventHandler? LogRecord;
        /// <summary>
        /// 注册表参数修改时被触发
        /// </summary>
        /// <param name="Msg"></param>
        public delegate void MsconfigUpdataEventHandler(string Msg);
        /// <summary>
        /// Raised by OnMsconfigUpdata, which passes Msg on unchanged; nothing happens when there
        /// are no subscribers.
        /// </summary>
        public static event MsconfigUpdataEventHandler? MsconfigUpdata;
        /// <summary>
        /// 注册表值被修改则触发
        /// </summary>
        /// <param name="Msg"></param>
        public static void OnMsconfigUpdata(string Msg)
        {
            MsconfigUpdata?.Invoke(Msg);
        }

        /// <summary>
        /// 获取登入的操作员
        /// </summary>
        public static string LoginName { get => MyLoginName; }

        /// <summary>
        /// The getter uses the null-forgiving operator, so it returns null if nothing has set it.
        /// Only code in this assembly can set it.
        /// </summary>
        public static DefaultNode[] DataBusNodes { get => _DataBusNodes!; internal set => _DataBusNodes = value; }

        public enum SetType
        {
            设为ON,
            设为OFF,
            切换开关,
            复归型,
        }

        #region 

        /// <summary>

        /// 禁用 启用control 

        /// </summary>

        /// <param name="c">需要启用或禁用的control</param>

        /// <param name="enabled">true代表启用，false代表禁用</param> 

        /// <returns></returns>
        public static void SetControlEnabled(System.Windows.Forms.Control c, bool enabled)
        {
            // Works on the native window rather than the WinForms Enabled property. It reads the
            // current style, sets or clears the WS_DISABLED bit, and writes the style back, so
            // every other style bit is kept. Example: style 0x16000000 becomes 0x1E000000 when
            // disabling and returns to 0x16000000 when enabling. Reading c.Handle creates the
            // window handle if the control does not have one yet.
            if (enabled)
            {
                SetWindowLong(c.Handle, GWL_STYLE, ~WS_DISABLED & GetWindowLong(c.Handle, GWL_STYLE));
            }
            else
            {
                SetWindowLong(c.Handle, GWL_STYLE, WS_DISABLED | GetWindowLong(c.Handle, GWL_STYLE));
            }
        }

        /// <summary>
        /// Index passed to GetWindowLong and SetWindowLong to select the window style value.
        /// </summary>
        public const int GWL_STYLE = -16;
        /// <summary>
        /// Style bit 0x08000000, which marks a window as disabled. SetControlEnabled ORs it in or
        /// masks it out.
        /// </summary>
        public const int WS_DISABLED = 0x8000000;

        /// <summary>
        /// 获取窗体消息
        /// </summary>
        /// <param name="hWnd">窗口句柄</param>
        /// <param name="nIndex">获取的窗体位置值</param>
        /// <returns></returns>
        [DllImport("user32.dll", EntryPoint = "SetWindowLong")]
        public static extern int SetWindowLong(IntPtr hWnd, int nIndex, int wndproc);

        /// <summary>
        /// 获取窗口的Long值
        /// </summary>
        /// <param name="hWnd">窗口</param>
        /// <param name="nIndex">窗口属性</param>
        /// <returns></returns>
        [DllImport("user32.dll", EntryPoint = "GetWindowLong")]
        public static extern int GetWindowLong(IntPtr hWnd, int nIndex);
        #endregion


        #region 数据字典结构体

        /// <summary>
        /// Builds the application folder c:\&lt;DirName&gt;\&lt;entry assembly name&gt; and
        /// registers it as the AppDomain "DataDirectory". It then configures the app builder,
        /// creates the IO database handle and the shared dialogs, and runs DogCheck.Init last. It
        /// returns true on success. Any exception is logged, shown in a message box and turned into
        /// false; fields created before the failure keep their values and the rest stay null.
        /// </summary>
        public static bool Init(string[] args)
        {
            try
            {
                // Only the root folder is created here; the per-application subfolder in
                // AppDataPath is not created by this method.
                if (!Directory.Exists("c:\\" + PLC.Data.PLC.DirName + "\\"))
                {
                    Directory.CreateDirectory("c:\\" + PLC.Data.PLC.DirName + "\\");
                }

                // Example: with DirName "Line" and an entry assembly named "Panel", the path
                // becomes c:\Line\Panel. GetEntryAssembly() is null-forgiven; if it returned null,
                // the NullReferenceException would land in the catch and Init would return false.
                MyAppDataPath = @"c:\" + PLC.Data.PLC.DirName + @"\" + Assembly.GetEntryAssembly()!.GetName().Name;
                // ADO.NET substitutes this AppDomain entry for |DataDirectory| in connection
                // strings, so such paths resolve under AppDataPath.
                AppDomain.CurrentDomain.SetData("DataDirectory", AppDataPath);
                ((IAppBuilder)new DefaultAppBuilder()).Config(args, AppDataPath);
                // The IO database handle is created before any form, so a failure here leaves
                // every dialog null.
                IO_db = new("IO");
                CauseForm = new();
                NumPad = new();
                NumPadMaxMin = new();
                StrKeyPad = new();
                TypePad = new();
                RemarksEditForm = new();
                // The four forms from here on get CloseHide = true; the dialogs above are created
                // with their defaults.
                SYTARIXForm = new() { CloseHide = true };
                P04AForm = new() { CloseHide = true };
                IOForm = new() { CloseHide = true };
                BKForm = new() { CloseHide = true };
                // Runs only after every form exists. An exception here still makes Init return
                // false even though all forms were created.
                DogCheck.Init();
                return true;
            }
            catch (Exception ex)
            {
                Logger.LogError(ex, "Main.Base");
                MessageBox.Show(ex.ToString());
                return false;
            }
        }



        /// <summary>
        /// Work is attached before PLC.Data.PLC.Run, so it is already in place once running begins;
        /// after that, MainForm's timer starts. Each call adds another subscription, so calling Run
        /// twice makes Work run twice per Work event.
        /// </summary>
        public static void Run()
        {

            PLC.Data.PLC.Work += Work;
            PLC.Data.PLC.Run();
            // Throws if MainForm has not been assigned, because Run has no try/catch.
            MainForm.timer1.Start();
        }

        /// <summary>
        /// Handler for PLC.Data.PLC.Work: it runs alarm processing, then log processing. An
        /// exception is logged and, if MainForm exists, shown on MainForm's thread with Retry and
        /// Cancel buttons. Cancel calls PLC.Data.PLC.Stop(); Retry just returns, and the next Work
        /// event runs both steps again.
        /// </summary>
        private static void Work()
        {
            try
            {
                // If Alm.WindowsWork throws, Log.WindowsWork is skipped for this call.
                PLC.Data.PLC.Alm.WindowsWork();
                PLC.Data.PLC.Log.WindowsWork();
            }
            catch (Exception ex)
            {
                Logger.LogError(ex, "Main.Base");
                // Control.Invoke runs the dialog on the form's UI thread and blocks the caller
                // until the dialog closes. When MainForm is null, the error is only logged.
                MainForm?.Invoke(new Action(() =>
                {
                    // The dialog is owned by MainForm, so it stays in front of the main window
                    // while the caller waits.
                    if (MessageBox.Show(MainForm, ex.ToString(), "Main.Base.Work", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error) == DialogResult.Cancel)
                    {
                        PLC.Data.PLC.Stop();
                    }
                }));
            }
        }

        /// <summary>
        /// 写入文件
        /// </summary>
        /// <returns></returns>
        public static bool Save()
        {
            // Writes the configuration files in a fixed order and returns true only when every
            // attempted write succeeds. The first exception stops the sequence, so files after the
            // failing one are not written; the error is logged, shown and returned as false.
            try
            {
                PanelBase.WriteFile();
                ICBase.WriteFile();
                FPCBase.WriteFile();
                AGBase.WriteFile();
                MarkBase.WriteFile();
                PLC.Data.PLC.WYBase.WriteFile();
                PLC.Data.PLC.WHRBase.WriteFile();
                PLC.Data.PLC.DTBase.WriteFile();
                PLC.Data.PLC.LWBase.WriteFile();
                PLC.Data.PLC.MaxBase.WriteFile();
                PLC.Data.PLC.MinBase.WriteFile();
                PLC.Data.PLC.CTBase.WriteFile();
                // These collections are written only when they hold at least one entry, so an
                // empty collection leaves any existing file as it is.
                if (PLC.Data.PLC.Cylinder.Count > 0)
                {
                    PLC.Data.PLC.CylinderBase.WriteFile();
                }
                if (PLC.Data.PLC.Vacuum.Count > 0)
                {
                    PLC.Data.PLC.VacuumBase.WriteFile();
                }
                if (PLC.Data.PLC.UnitObj.Count > 0)
                {
                    PLC.Data.PLC.UnitObjectBase.WriteFile();
                }
                if (PLC.Data.PLC.UnitObj.Count > 0)
                {
                    PLC.Data.PLC.PanelObjectBase.WriteFile();
                }
                // If Card is null, Card?.Axis.Count is null and the lifted comparison null > 0 is
                // false, so the axis file is skipped instead of throwing.
                if (YK_Controler.Card?.Axis.Count > 0)
                {
                    YK_Controler.AxisBase.WriteFile();
                }
                return true;
            }
            catch (Exception ex)
            {
                Logger.LogError(ex, "Main.Base");
                MessageBox.Show(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Passes Log to every LogRecord subscriber; with none attached, it does nothing.
        /// </summary>
        public static void AddLog(string Log)
        {
            LogRecord?.Invoke(Log);
        }

        //递归遍历窗体重的全部控件
        public static void IterateThroughControls(System.Windows.Forms.Control parent)
        {
            // Depth-first walk that calls Check on every control implementing IMyControl. A
            // control is descended into only when it has children, is Visible and is not a
            // NumericUpDown. A hidden container or a NumericUpDown still has its own Check called,
            // but nothing inside it is visited. Each parent is checked before its children.
            foreach (System.Windows.Forms.Control item in parent.Controls)
            {
                // NumericUpDown has built-in child controls; excluding it keeps the walk out of
                // them.
                if (item.HasChildren && item.Visible && !(item is NumericUpDown))
                {
                    //手动
                    if (item is IMyControl myControl)
                    {
                        // The parent's Check runs before the recursion, so a container is always
                        // updated ahead of the controls inside it.
                        myControl.Check();
                    }
                    IterateThroughControls(item);
                }
                else
                {
                    if (item is IMyControl myControl)
                    {
                        myControl.Check();
                    }
                }
            }
        }

        /// <summary>
        /// Implemented by controls that hold a manual number; SetManualNum pushes one value into
        /// all of them.
        /// </summary>
        public interface IManualNum
        {
            public int ManualNum
            {
                get;
                set;
            }
        }

        /// <summary>
        /// Contract for the controls that IterateThroughControls updates through Check.
        /// </summary>
        public interface IMyControl
        {
            bool Man { get; set; }
            int ManualNum { get; set; }
            bool Door { get; set; }
            bool Home { get; set; }
            int DoorNum { get; set; }
            PLC.Data.PLC.UserClass UserClass { get; set; }
            bool EEnabled { get; set; }
            void Check();
        }

        /// <summary>
        /// Uses the same traversal rules as IterateThroughControls, but writes ManualNum into each
        /// control that implements IManualNum. A control that implements only IMyControl is not
        /// updated, even though that interface also declares ManualNum, because the type test is on
        /// IManualNum.
        /// </summary>
        public static void SetManualNum(System.Windows.Forms.Control parent, int ManualNum)
        {
            foreach (System.Windows.Forms.Control item in parent.Controls)
            {
                if (item.HasChildren && item.Visible && !(item is NumericUpDown))
                {
                    //手动
                    if (item is IManualNum myControl)
                    {
                        myControl.ManualNum = ManualNum;
                    }
                    SetManualNum(item, ManualNum);
                }
                else
                {
                    if (item is IManualNum myControl)
                    {
                        myControl.ManualNum = ManualNum;
                    }
                }
            }
        }
        #endregion
        #region 数据的显示
        /// <summary>
        /// Formats one PLC value as text. Type picks the register area, and ShowMode picks binary,
        /// decimal, hex or ASCII. For word areas, DtType picks the width: Bit and I8 use the 8-bit
        /// views, I16, BCD4 and T_H the 16-bit views, and I32, BCD8 and T_L the 32-bit views. Any
        /// combination that no branch handles returns "0". DataAddrChecked clamps addresses to
        /// these arrays; an Addr outside an array's bounds throws IndexOutOfRangeException here.
        /// </summary>
        public static unsafe string DataShowText(Data_Type Type, ShowModeEnum ShowMode, DT_Type DtType, int DecimalPlaces, int Addr)
        {
            // The value returned when no branch matches the given type, mode and width.
            string myString = "0";
            // Scratch 32-bit value used only by the timer and counter branches, which write the
            // value into D[0] and then read it back through L[0] or GetString.
            BaseStructure.Bit32_Base mydata = new();
            switch (Type)
            {
                // The word areas WX, WY, WR, WHR, WS, WL, DT and LW all share this layout; only
                // the source array changes.
                case Data_Type.WX输入字元件:
                    switch (ShowMode)
                    {
                        // A DtType outside the three width groups matches no case, leaving "0".
                        case ShowModeEnum.Bit:
                            switch (DtType)
                            {
                                case DT_Type.Bit:
                                case DT_Type.I8:
                                    // Base-2 text has no leading zeros: a value of 5 prints as
                                    // "101", not "00000101".
                                    myString = Convert.ToString(PLC.Data.PLC.WX[Addr].S, 2);
                                    break;
                                case DT_Type.I16:
                                case DT_Type.BCD4:
                                case DT_Type.T_H:
                                    myString = Convert.ToString(PLC.Data.PLC.WX[Addr].L, 2);
                                    break;
                                case DT_Type.I32:
                                case DT_Type.BCD8:
                                case DT_Type.T_L:
                                    myString = Convert.ToString(PLC.Data.PLC.WX[Addr].Lng, 2);
                                    break;
                            }

                            break;
                        case ShowModeEnum.Dec:
                            // Decimal mode reads through the area's [DtType, DecimalPlaces]
                            // indexer and prints exactly DecimalPlaces digits. For example, 12.5
                            // with DecimalPlaces 2 gives "12.50".
                            myString = PLC.Data.PLC.WX[Addr][DtType, DecimalPlaces].ToString("F" + DecimalPlaces.ToString());
                            break;
                        case ShowModeEnum.Hex:
                            switch (DtType)
                            {
                                case DT_Type.Bit:
                                case DT_Type.I8:
                                    // X2, X4 and X8 are minimum widths, so 10 prints as "0x0A" and
                                    // 255 in the 16-bit view prints as "0x00FF".
                                    myString = "0x" + PLC.Data.PLC.WX[Addr].U.ToString("X2");
                                    break;
                                case DT_Type.I16:
                                case DT_Type.BCD4:
                                case DT_Type.T_H:
                                    myString = "0x" + PLC.Data.PLC.WX[Addr].D.ToString("X4");
                                    break;
                                case DT_Type.I32:
                                case DT_Type.BCD8:
                                case DT_Type.T_L:
                                    myString = "0x" + PLC.Data.PLC.WX[Addr].ULng.ToString("X8");
                                    break;
                            }

                            break;
                        case ShowModeEnum.ASCII:
                            switch (DtType)
                            {
                                case DT_Type.Bit:
                                case DT_Type.I8:
                                    // GetString takes 1, 2 or 4 bytes to match the width; NUL
                                    // characters in the result are turned into spaces at the end
                                    // of this method.
                                    myString = PLC.Data.PLC.WX[Addr].GetString(1);
                                    break;
                                case DT_Type.I16:
                                case DT_Type.BCD4:
                                case DT_Type.T_H:
                                    myString = PLC.Data.PLC.WX[Addr].GetString(2);
                                    break;
                                case DT_Type.I32:
                                case DT_Type.BCD8:
                                case DT_Type.T_L:
                                    myString = PLC.Data.PLC.WX[Addr].GetString(4);
                                    break;
                            }

                            break;
                    }

                    break;
                // Same layout as WX, reading the WY array.
                case Data_Type.WY输出字元件:
                    switch (ShowMode)
                    {
                        case ShowModeEnum.Bit:
                            switch (DtType)
                            {
                                case DT_Type.Bit:
                                case DT_Type.I8:
                                    myString = Convert.ToString(PLC.Data.PLC.WY[Addr].S, 2);
                                    break;
                                case DT_Type.I16:
                                case DT_Type.BCD4:
                                case DT_Type.T_H:
                                    myString = Convert.ToString(PLC.Data.PLC.WY[Addr].L, 2);
                                    break;
                                case DT_Type.I32:
                                case DT_Type.BCD8:
                                case DT_Type.T_L:
                                    myString = Convert.ToString(PLC.Data.PLC.WY[Addr].Lng, 2);
                                    break;
                            }

                            break;
                        case ShowModeEnum.Dec:
                            myString = PLC.Data.PLC.WY[Addr][DtType, DecimalPlaces].ToString("F" + DecimalPlaces.ToString());
                            break;
                        case ShowModeEnum.Hex:
                            switch (DtType)
                            {
                                case DT_Type.Bit:
                                case DT_Type.I8:
                                    myString = "0x" + PLC.Data.PLC.WY[Addr].U.ToString("X2");
                                    break;
                                case DT_Type.I16:
                                case DT_Type.BCD4:
                                case DT_Type.T_H:
                                    myString = "0x" + PLC.Data.PLC.WY[Addr].D.ToString("X4");
                                    break;
                                case DT_Type.I32:
                                case DT_Type.BCD8:
                                case DT_Type.T_L:
                                    myString = "0x" + PLC.Data.PLC.WY[Addr].ULng.ToString("X8");
                                    break;
                            }

                            break;
                        case ShowModeEnum.ASCII:
                            switch (DtType)
                            {
                                case DT_Type.Bit:
                                case DT_Type.I8:
                                    myString = PLC.Data.PLC.WY[Addr].GetString(1);
                                    break;
                                case DT_Type.I16:
                                case DT_Type.BCD4:
                                case DT_Type.T_H:
                                    myString = PLC.Data.PLC.WY[Addr].GetString(2);
                                    break;
                                case DT_Type.I32:
                                case DT_Type.BCD8:
                                case DT_Type.T_L:
                                    myString = PLC.Data.PLC.WY[Addr].GetString(4);
                                    break;
                            }

                            break;
                    }

                    break;
                // Same layout, reading WR.
                case Data_Type.WR内部字元件:
                    switch (ShowMode)
                    {
                        case ShowModeEnum.Bit:
                            switch (DtType)
                            {
                                case DT_Type.Bit:
                                case DT_Type.I8:
                                    myString = Convert.ToString(PLC.Data.PLC.WR[Addr].S, 2);
                                    break;
                                case DT_Type.I16:
                                case DT_Type.BCD4:
                                case DT_Type.T_H:
                                    myString = Convert.ToString(PLC.Data.PLC.WR[Addr].L, 2);
                                    break;
                                case DT_Type.I32:
                                case DT_Type.BCD8:
                                case DT_Type.T_L:
                                    myString = Convert.ToString(PLC.Data.PLC.WR[Addr].Lng, 2);
                                    break;
                            }

                            break;
                        case ShowModeEnum.Dec:
                            myString = PLC.Data.PLC.WR[Addr][DtType, DecimalPlaces].ToString("F" + DecimalPlaces.ToString());
                            break;
                        case ShowModeEnum.Hex:
                            switch (DtType)
                            {
                                case DT_Type.Bit:
                                case DT_Type.I8:
                                    myString = "0x" + PLC.Data.PLC.WR[Addr].U.ToString("X2");
                                    break;
                                case DT_Type.I16:
                                case DT_Type.BCD4:
                                case DT_Type.T_H:
                                    myString = "0x" + PLC.Data.PLC.WR[Addr].D.ToString("X4");
                                    break;
                                case DT_Type.I32:
                                case DT_Type.BCD8:
                                case DT_Type.T_L:
                                    myString = "0x" + PLC.Data.PLC.WR[Addr].ULng.ToString("X8");
                                    break;
                            }

                            break;
                        case ShowModeEnum.ASCII:
                            switch (DtType)
                            {
                                case DT_Type.Bit:
                                case DT_Type.I8:
                                    myString = PLC.Data.PLC.WR[Addr].GetString(1);
                                    break;
                                case DT_Type.I16:
                                case DT_Type.BCD4:
                                case DT_Type.T_H:
                                    myString = PLC.Data.PLC.WR[Addr].GetString(2);
                                    break;
                                case DT_Type.I32:
                                case DT_Type.BCD8:
                                case DT_Type.T_L:
                                    myString = PLC.Data.PLC.WR[Addr].GetString(4);
                                    break;
                            }

                            break;
                    }
                    break;
                // Same layout, reading WHR.
                case Data_Type.WHR停电保持内部字元件:
                    switch (ShowMode)
                    {
                        case ShowModeEnum.Bit:
                            switch (DtType)
                            {
                                case DT_Type.Bit:
                                case DT_Type.I8:
                                    myString = Convert.ToString(PLC.Data.PLC.WHR[Addr].S, 2);
                                    break;
                                case DT_Type.I16:
                                case DT_Type.BCD4:
                                case DT_Type.T_H:
                                    myString = Convert.ToString(PLC.Data.PLC.WHR[Addr].L, 2);
                                    break;
                                case DT_Type.I32:
                                case DT_Type.BCD8:
                                case DT_Type.T_L:
                                    myString = Convert.ToString(PLC.Data.PLC.WHR[Addr].Lng, 2);
                                    break;
                            }

                            break;
                        case ShowModeEnum.Dec:
                            myString = PLC.Data.PLC.WHR[Addr][DtType, DecimalPlaces].ToString("F" + DecimalPlaces.ToString());
                            break;
                        case ShowModeEnum.Hex:
                            switch (DtType)
                            {
                                case DT_Type.Bit:
                                case DT_Type.I8:
                                    myString = "0x" + PLC.Data.PLC.WHR[Addr].U.ToString("X2");
                                    break;
                                case DT_Type.I16:
                                case DT_Type.BCD4:
                                case DT_Type.T_H:
                                    myString = "0x" + PLC.Data.PLC.WHR[Addr].D.ToString("X4");
                                    break;
                                case DT_Type.I32:
                                case DT_Type.BCD8:
                                case DT_Type.T_L:
                                    myString = "0x" + PLC.Data.PLC.WHR[Addr].ULng.ToString("X8");
                                    break;
                            }

                            break;
                        case ShowModeEnum.ASCII:
                            switch (DtType)
                            {
                                case DT_Type.Bit:
                                case DT_Type.I8:
                                    myString = PLC.Data.PLC.WHR[Addr].GetString(1);
                                    break;
                                case DT_Type.I16:
                                case DT_Type.BCD4:
                                case DT_Type.T_H:
                                    myString = PLC.Data.PLC.WHR[Addr].GetString(2);
                                    break;
                                case DT_Type.I32:
                                case DT_Type.BCD8:
                                case DT_Type.T_L:
                                    myString = PLC.Data.PLC.WHR[Addr].GetString(4);
                                    break;
                            }

                            break;
                    }
                    break;
                // Same layout, reading WS.
                case Data_Type.WS步进继电器:
                    switch (ShowMode)
                    {
                        case ShowModeEnum.Bit:
                            switch (DtType)
                            {
                                case DT_Type.Bit:
                                case DT_Type.I8:
                                    myString = Convert.ToString(PLC.Data.PLC.WS[Addr].S, 2);
                                    break;
                                case DT_Type.I16:
                                case DT_Type.BCD4:
                                case DT_Type.T_H:
                                    myString = Convert.ToString(PLC.Data.PLC.WS[Addr].L, 2);
                                    break;
                                case DT_Type.I32:
                                case DT_Type.BCD8:
                                case DT_Type.T_L:
                                    myString = Convert.ToString(PLC.Data.PLC.WS[Addr].Lng, 2);
                                    break;
                            }

                            break;
                        case ShowModeEnum.Dec:
                            myString = PLC.Data.PLC.WS[Addr][DtType, DecimalPlaces].ToString("F" + DecimalPlaces.ToString());
                            break;
                        case ShowModeEnum.Hex:
                            switch (DtType)
                            {
                                case DT_Type.Bit:
                                case DT_Type.I8:
                                    myString = "0x" + PLC.Data.PLC.WS[Addr].U.ToString("X2");
                                    break;
                                case DT_Type.I16:
                                case DT_Type.BCD4:
                                case DT_Type.T_H:
                                    myString = "0x" + PLC.Data.PLC.WS[Addr].D.ToString("X4");
                                    break;
                                case DT_Type.I32:
                                case DT_Type.BCD8:
                                case DT_Type.T_L:
                                    myString = "0x" + PLC.Data.PLC.WS[Addr].ULng.ToString("X8");
                                    break;
                            }

                            break;
                        case ShowModeEnum.ASCII:
                            switch (DtType)
                            {
                                case DT_Type.Bit:
                                case DT_Type.I8:
                                    myString = PLC.Data.PLC.WS[Addr].GetString(1);
                                    break;
                                case DT_Type.I16:
                                case DT_Type.BCD4:
                                case DT_Type.T_H:
                                    myString = PLC.Data.PLC.WS[Addr].GetString(2);
                                    break;
                                case DT_Type.I32:
                                case DT_Type.BCD8:
                                case DT_Type.T_L:
                                    myString = PLC.Data.PLC.WS[Addr].GetString(4);
                                    break;
                            }

                            break;
                    }
                    break;
                // Same layout, reading WL.
                case Data_Type.WL链接字元件:
                    switch (ShowMode)
                    {
                        case ShowModeEnum.Bit:
                            switch (DtType)
                            {
                                case DT_Type.Bit:
                                case DT_Type.I8:
                                    myString = Convert.ToString(PLC.Data.PLC.WL[Addr].S, 2);
                                    break;
                                case DT_Type.I16:
                                case DT_Type.BCD4:
                                case DT_Type.T_H:
                                    myString = Convert.ToString(PLC.Data.PLC.WL[Addr].L, 2);
                                    break;
                                case DT_Type.I32:
                                case DT_Type.BCD8:
                                case DT_Type.T_L:
                                    myString = Convert.ToString(PLC.Data.PLC.WL[Addr].Lng, 2);
                                    break;
                            }

                            break;
                        case ShowModeEnum.Dec:
                            myString = PLC.Data.PLC.WL[Addr][DtType, DecimalPlaces].ToString("F" + DecimalPlaces.ToString());
                            break;
                        case ShowModeEnum.Hex:
                            switch (DtType)
                            {
                                case DT_Type.Bit:
                                case DT_Type.I8:
                                    myString = "0x" + PLC.Data.PLC.WL[Addr].U.ToString("X2");
                                    break;
                                case DT_Type.I16:
                                case DT_Type.BCD4:
                                case DT_Type.T_H:
                                    myString = "0x" + PLC.Data.PLC.WL[Addr].D.ToString("X4");
                                    break;
                                case DT_Type.I32:
                                case DT_Type.BCD8:
                                case DT_Type.T_L:
                                    myString = "0x" + PLC.Data.PLC.WL[Addr].ULng.ToString("X8");
                                    break;
                            }

                            break;
                        case ShowModeEnum.ASCII:
                            switch (DtType)
                            {
                                case DT_Type.Bit:
                                case DT_Type.I8:
                                    myString = PLC.Data.PLC.WL[Addr].GetString(1);
                                    break;
                                case DT_Type.I16:
                                case DT_Type.BCD4:
                                case DT_Type.T_H:
                                    myString = PLC.Data.PLC.WL[Addr].GetString(2);
                                    break;
                                case DT_Type.I32:
                                case DT_Type.BCD8:
                                case DT_Type.T_L:
                                    myString = PLC.Data.PLC.WL[Addr].GetString(4);
                                    break;
                            }

                            break;
                    }

                    break;
                // Same layout, reading DT.
                case Data_Type.DT数据字元件:
                    switch (ShowMode)
                    {
                        case ShowModeEnum.Bit:
                            switch (DtType)
                            {
                                case DT_Type.Bit:
                                case DT_Type.I8:
                                    myString = Convert.ToString(PLC.Data.PLC.DT[Addr].S, 2);
                                    break;
                                case DT_Type.I16:
                                case DT_Type.BCD4:
                                case DT_Type.T_H:
                                    myString = Convert.ToString(PLC.Data.PLC.DT[Addr].L, 2);
                                    break;
                                case DT_Type.I32:
                                case DT_Type.BCD8:
                                case DT_Type.T_L:
                                    myString = Convert.ToString(PLC.Data.PLC.DT[Addr].Lng, 2);
                                    break;
                            }
                            break;
                        case ShowModeEnum.Dec:
                            myString = PLC.Data.PLC.DT[Addr][DtType, DecimalPlaces].ToString("F" + DecimalPlaces.ToString());
                            break;
                        case ShowModeEnum.Hex:
                            switch (DtType)
                            {
                                case DT_Type.Bit:
                                case DT_Type.I8:
                                    myString = "0x" + PLC.Data.PLC.DT[Addr].U.ToString("X2");
                                    break;
                                case DT_Type.I16:
                                case DT_Type.BCD4:
                                case DT_Type.T_H:
                                    myString = "0x" + PLC.Data.PLC.DT[Addr].D.ToString("X4");
                                    break;
                                case DT_Type.I32:
                                case DT_Type.BCD8:
                                case DT_Type.T_L:
                                    myString = "0x" + PLC.Data.PLC.DT[Addr].ULng.ToString("X8");
                                    break;
                            }
                            break;
                        case ShowModeEnum.ASCII:
                            switch (DtType)
                            {
                                case DT_Type.Bit:
                                case DT_Type.I8:
                                    myString = PLC.Data.PLC.DT[Addr].GetString(1);
                                    break;
                                case DT_Type.I16:
                                case DT_Type.BCD4:
                                case DT_Type.T_H:
                                    myString = PLC.Data.PLC.DT[Addr].GetString(2);
                                    break;
                                case DT_Type.I32:
                                case DT_Type.BCD8:
                                case DT_Type.T_L:
                                    myString = PLC.Data.PLC.DT[Addr].GetString(4);
                                    break;
                            }

                            break;
                    }

                    break;
                // Same layout, reading LW.
                case Data_Type.LW链接继电器:
                    switch (ShowMode)
                    {
                        case ShowModeEnum.Bit:
                            switch (DtType)
                            {
                                case DT_Type.Bit:
                                case DT_Type.I8:
                                    myString = Convert.ToString(PLC.Data.PLC.LW[Addr].S, 2);
                                    break;
                                case DT_Type.I16:
                                case DT_Type.BCD4:
                                case DT_Type.T_H:
                                    myString = Convert.ToString(PLC.Data.PLC.LW[Addr].L, 2);
                                    break;
                                case DT_Type.I32:
                                case DT_Type.BCD8:
                                case DT_Type.T_L:
                                    myString = Convert.ToString(PLC.Data.PLC.LW[Addr].Lng, 2);
                                    break;
                            }
                            break;
                        case ShowModeEnum.Dec:
                            myString = PLC.Data.PLC.LW[Addr][DtType, DecimalPlaces].ToString("F" + DecimalPlaces.ToString());
                            break;
                        case ShowModeEnum.Hex:
                            switch (DtType)
                            {
                                case DT_Type.Bit:
                                case DT_Type.I8:
                                    myString = "0x" + PLC.Data.PLC.LW[Addr].U.ToString("X2");
                                    break;
                                case DT_Type.I16:
                                case DT_Type.BCD4:
                                case DT_Type.T_H:
                                    myString = "0x" + PLC.Data.PLC.LW[Addr].D.ToString("X4");
                                    break;
                                case DT_Type.I32:
                                case DT_Type.BCD8:
                                case DT_Type.T_L:
                                    myString = "0x" + PLC.Data.PLC.LW[Addr].ULng.ToString("X8");
                                    break;
                            }

                            break;
                        case ShowModeEnum.ASCII:
                            switch (DtType)
                            {
                                case DT_Type.Bit:
                                case DT_Type.I8:
                                    myString = PLC.Data.PLC.LW[Addr].GetString(1);
                                    break;
                                case DT_Type.I16:
                                case DT_Type.BCD4:
                                case DT_Type.T_H:
                                    myString = PLC.Data.PLC.LW[Addr].GetString(2);
                                    break;
                                case DT_Type.I32:
                                case DT_Type.BCD8:
                                case DT_Type.T_L:
                                    myString = PLC.Data.PLC.LW[Addr].GetString(4);
                                    break;
                            }

                            break;
                    }

                    break;
                case Data_Type.T定时器当前值:
                    // Timer current value. Bit mode prints the scratch value's L[0], Dec ignores
                    // DecimalPlaces, Hex pads to at least four digits, and ASCII decodes 4 bytes
                    // with Enc. DtType plays no part in the timer and counter cases.
                    mydata.D[0] = PLC.Data.PLC.T[Addr].SV;
                    switch (ShowMode)
                    {
                        case ShowModeEnum.Bit:
                            myString = Convert.ToString(mydata.L[0], 2);
                            break;
                        case ShowModeEnum.Dec:
                            myString = PLC.Data.PLC.T[Addr].SV.ToString();
                            break;
                        case ShowModeEnum.Hex:
                            myString = "0x" + PLC.Data.PLC.T[Addr].SV.ToString("X4");
                            break;
                        case ShowModeEnum.ASCII:
                            myString = mydata.GetString(Enc, 4);
                            break;
                    }
                    break;
                // Same pattern as the current value, using SV1.
                case Data_Type.T定时器设定值1:
                    mydata.D[0] = PLC.Data.PLC.T[Addr].SV1;
                    switch (ShowMode)
                    {
                        case ShowModeEnum.Bit:
                            myString = Convert.ToString(mydata.L[0], 2);
                            break;
                        case ShowModeEnum.Dec:
                            myString = PLC.Data.PLC.T[Addr].SV1.ToString();
                            break;
                        case ShowModeEnum.Hex:
                            myString = "0x" + PLC.Data.PLC.T[Addr].SV1.ToString("X4");
                            break;
                        case ShowModeEnum.ASCII:
                            myString = mydata.GetString(Enc, 4);
                            break;
                    }
                    break;
                case Data_Type.T定时器设定值:
                    mydata.D[0] = PLC.Data.PLC.T[Addr].EV;
                    switch (ShowMode)
                    {
                        case ShowModeEnum.Bit:
                            // The Int64 cast selects Convert.ToString's long overload. Unlike SV
                            // and SV1, Bit mode here prints EV itself rather than the scratch
                            // value's L[0].
                            myString = Convert.ToString((Int64)PLC.Data.PLC.T[Addr].EV, 2);
                            break;
                        case ShowModeEnum.Dec:
                            myString = PLC.Data.PLC.T[Addr].EV.ToString();
                            break;
                        case ShowModeEnum.Hex:
                            myString = "0x" + PLC.Data.PLC.T[Addr].EV.ToString("X4");
                            break;
                        case ShowModeEnum.ASCII:
                            myString = mydata.GetString(Enc, 4);
                            break;
                    }
                    break;
                // The counter current value and set value follow the same pattern, and each prints
                // the value itself in Bit mode.
                case Data_Type.CT计数器当前值:
                    mydata.D[0] = PLC.Data.PLC.CT[Addr].SV;
                    switch (ShowMode)
                    {
                        case ShowModeEnum.Bit:
                            myString = Convert.ToString((Int64)PLC.Data.PLC.CT[Addr].SV, 2);
                            break;
                        case ShowModeEnum.Dec:
                            myString = PLC.Data.PLC.CT[Addr].SV.ToString();
                            break;
                        case ShowModeEnum.Hex:
                            myString = "0x" + PLC.Data.PLC.CT[Addr].SV.ToString("X4");
                            break;
                        case ShowModeEnum.ASCII:
                            myString = mydata.GetString(Enc, 4);
                            break;
                    }
                    break;
                case Data_Type.CT计数器设定值:
                    mydata.D[0] = PLC.Data.PLC.CT[Addr].EV;
                    switch (ShowMode)
                    {
                        case ShowModeEnum.Bit:
                            myString = Convert.ToString((Int64)PLC.Data.PLC.CT[Addr].EV, 2);
                            break;
                        case ShowModeEnum.Dec:
                            myString = PLC.Data.PLC.CT[Addr].EV.ToString();
                            break;
                        case ShowModeEnum.Hex:
                            myString = "0x" + PLC.Data.PLC.CT[Addr].EV.ToString("X4");
                            break;
                        case ShowModeEnum.ASCII:
                            myString = mydata.GetString(Enc, 4);
                            break;
                    }

                    break;
                // This type reads DTMax and the next one reads DTMin. Bit and Hex use the 32-bit
                // Lng view, Dec uses DF with DecimalPlaces, and ASCII always decodes one byte
                // whatever DtType is.
                case Data_Type.XY输入继电器Y输出继电器:
                    switch (ShowMode)
                    {
                        case ShowModeEnum.Bit:
                            myString = Convert.ToString(PLC.Data.PLC.DTMax[Addr].Lng, 2);
                            break;
                        case ShowModeEnum.Dec:
                            myString = PLC.Data.PLC.DTMax[Addr].DF.ToString("F" + DecimalPlaces.ToString());
                            break;
                        case ShowModeEnum.Hex:
                            myString = "0x" + PLC.Data.PLC.DTMax[Addr].Lng.ToString("X8");
                            break;
                        case ShowModeEnum.ASCII:
                            myString = PLC.Data.PLC.DTMax[Addr].GetString(1);
                            break;
                    }
                    break;
                case Data_Type.XY输入继电器Y输出继电器1:
                    switch (ShowMode)
                    {
                        case ShowModeEnum.Bit:
                            myString = Convert.ToString(PLC.Data.PLC.DTMin[Addr].Lng, 2);
                            break;
                        case ShowModeEnum.Dec:
                            myString = PLC.Data.PLC.DTMin[Addr].DF.ToString("F" + DecimalPlaces.ToString());
                            break;
                        case ShowModeEnum.Hex:
                            myString = "0x" + PLC.Data.PLC.DTMin[Addr].Lng.ToString("X8");
                            break;
                        case ShowModeEnum.ASCII:
                            myString = PLC.Data.PLC.DTMin[Addr].GetString(1);
                            break;
                    }

                    break;
                // Axis values from the motion card ignore ShowMode and DtType and print with
                // DecimalPlaces digits. Card is dereferenced without a null test, so with no card
                // these cases throw NullReferenceException to the caller.
                case Data_Type.Y轴速度:
                    myString = YK_Controler.Card.Axis[Addr].Velocity.ToString("F" + DecimalPlaces.ToString());
                    break;
                // DataAddrChecked has no case for Y轴转矩, so it returns 0 for this type.
                case Data_Type.Y轴转矩:
                    myString = YK_Controler.Card.Axis[Addr].Torque.ToString("F" + DecimalPlaces.ToString());
                    break;
                case Data_Type.Y轴指挥位置:
                    myString = YK_Controler.Card.Axis[Addr].Position.ToString("F" + DecimalPlaces.ToString());
                    break;
                case Data_Type.Y轴反馈位置:
                    myString = YK_Controler.Card.Axis[Addr].Encoder.ToString("F" + DecimalPlaces.ToString());
                    break;
            }


            // In ASCII mode every NUL character becomes a space, so "AB\0\0" is returned as "AB
            // ". Other modes return the text unchanged.
            if (ShowMode == ShowModeEnum.ASCII)
            {
                string new_value = "";//转换后显示
                if (myString.Contains("\0"))
                {
                    // Walks the string one character at a time, so the length of the text is
                    // preserved.
                    for (int i = 0; i <= myString.Length - 1; i++)
                    {
                        if (myString.Substring(i, 1) == "\0")
                        {
                            new_value += " ";
                        }
                        else
                        {
                            new_value += myString.Substring(i, 1);
                        }
                    }


                    return new_value;
                }
                else
                {
                    return myString;
                }
            }
            else
            {
                return myString;
            }
        }
        /// <summary>
        /// 图片颜色反转
        /// </summary>
        /// <param name="originalBitmap"></param>
        /// <param name="Min">最小值</param>
        /// <param name="Max">最大值</param>
        public static void InvertColor(Bitmap originalBitmap, byte Min, byte Max)
        {
            // Inverts, in place, the pixels whose R, G and B all lie within [Min, Max], skipping
            // near-transparent pixels with alpha 10 or less. Example with Min 0 and Max 60: (20,
            // 30, 40) becomes (235, 225, 215), while (20, 30, 100) stays unchanged because its
            // blue exceeds 60. GetPixel and SetPixel are called for each pixel, so the cost grows
            // with Width × Height.
            for (int y = 0; y < originalBitmap.Height; y++)
            {
                for (int x = 0; x < originalBitmap.Width; x++)
                {
                    Color pixelColor = originalBitmap.GetPixel(x, y);
                    if (pixelColor.A > 10)
                    {
                        if (pixelColor.R >= Min && pixelColor.G >= Min && pixelColor.B >= Min && pixelColor.R <= Max && pixelColor.G <= Max && pixelColor.B <= Max)
                        {
                            // Color.FromArgb with three arguments is fully opaque, so inverted
                            // pixels lose their original alpha.
                            originalBitmap.SetPixel(x, y, Color.FromArgb(255 - pixelColor.R, 255 - pixelColor.G, 255 - pixelColor.B));
                        }
                    }
                }
            }
        }

        #endregion

        #region 新的地址检查 浮点型用-{地址 + 位置 * 0.01}  字类型用-{地址 + 10*0.01}
        //输入xx.04比特地址计算
        public static double AddrCheck(double Addr)
        {
            // Treats the two digits after the point as a bit number and carries every 16 bits into
            // the word part: bit = round(fraction × 100), and result = word + bit / 16 + (bit %
            // 16) / 100. Example: 3.18 gives bit 18, carry 1 and remainder 2, so 4.02; 5.04 stays
            // 5.04. Rounding to two places removes floating-point noise.
            return Math.Round((int)Math.Round((Addr - Math.Floor(Addr)) * 100) / 16 + Math.Floor(Addr) + ((int)Math.Round((Addr - Math.Floor(Addr)) * 100) % 16 / 100d), 2);
        }

        /// <summary>
        /// Clamps a word address into [0, Length − 1] of the array the type reads, so on a
        /// 100-entry array 150 becomes 99 and −3 becomes 0. Types without a case, including Y轴转矩,
        /// return 0.
        /// </summary>
        public static int DataAddrChecked(int value, Data_Type Type)
        {
            int Addr = 0;
            switch (Type)
            {
                case Data_Type.WX输入字元件:
                    if (value > PLC.Data.PLC.WX.Length - 1)
                    {
                        Addr = PLC.Data.PLC.WX.Length - 1;
                    }
                    else if (value < 0)
                    {
                        Addr = 0;
                    }
                    else
                    {
                        Addr = value;
                    }
                    break;
                case Data_Type.WY输出字元件:
                    if (value > PLC.Data.PLC.WY.Length - 1)
                    {
                        Addr = PLC.Data.PLC.WY.Length - 1;
                    }
                    else if (value < 0)
                    {
                        Addr = 0;
                    }
                    else
                    {
                        Addr = value;
                    }
                    break;
                case Data_Type.WR内部字元件:
                    if (value > PLC.Data.PLC.WR.Length - 1)
                    {
                        Addr = PLC.Data.PLC.WR.Length - 1;
                    }
                    else if (value < 0)
                    {
                        Addr = 0;
                    }
                    else
                    {
                        Addr = value;
                    }
                    break;
                case Data_Type.WHR停电保持内部字元件:
                    if (value > PLC.Data.PLC.WHR.Length - 1)
                    {
                        Addr = PLC.Data.PLC.WHR.Length - 1;
                    }
                    else if (value < 0)
                    {
                        Addr = 0;
                    }
                    else
                    {
                        Addr = value;
                    }
                    break;
                case Data_Type.WS步进继电器:
                    if (value > PLC.Data.PLC.WS.Length - 1)
                    {
                        Addr = PLC.Data.PLC.WS.Length - 1;
                    }
                    else if (value < 0)
                    {
                        Addr = 0;
                    }
                    else
                    {
                        Addr = value;
                    }
                    break;
                case Data_Type.WL链接字元件:
                    if (value > PLC.Data.PLC.WL.Length - 1)
                    {
                        Addr = PLC.Data.PLC.WL.Length - 1;
                    }
                    else if (value < 0)
                    {
                        Addr = 0;
                    }
                    else
                    {
                        Addr = value;
                    }
                    break;
                case Data_Type.DT数据字元件:
                    if (value > PLC.Data.PLC.DT.Length - 1)
                    {
                        Addr = PLC.Data.PLC.DT.Length - 1;
                    }
                    else if (value < 0)
                    {
                        Addr = 0;
                    }
                    else
                    {
                        Addr = value;
                    }
                    break;
                case Data_Type.LW链接继电器:
                    if (value > PLC.Data.PLC.LW.Length - 1)
                    {
                        Addr = PLC.Data.PLC.LW.Length - 1;
                    }
                    else if (value < 0)
                    {
                        Addr = 0;
                    }
                    else
                    {
                        Addr = value;
                    }
                    break;
                // The three timer types share the T array, and the two counter types share the CT
                // array.
                case Data_Type.T定时器当前值:
                case Data_Type.T定时器设定值1:
                case Data_Type.T定时器设定值:
                    if (value > PLC.Data.PLC.T.Length - 1)
                    {
                        Addr = PLC.Data.PLC.T.Length - 1;
                    }
                    else if (value < 0)
                    {
                        Addr = 0;
                    }
                    else
                    {
                        Addr = value;
                    }
                    break;
                case Data_Type.CT计数器当前值:
                case Data_Type.CT计数器设定值:

                    if (value > PLC.Data.PLC.CT.Length - 1)
                    {
                        Addr = PLC.Data.PLC.CT.Length - 1;
                    }
                    else if (value < 0)
                    {
                        Addr = 0;
                    }
                    else
                    {
                        Addr = value;
                    }
                    break;
                // With a motion card, an out-of-range axis index throws instead of being clamped;
                // without a card, the value is clamped to the range 0–127.
                case Data_Type.Y轴反馈位置:
                case Data_Type.Y轴指挥位置:
                case Data_Type.Y轴速度:
                    //轴
                    if (YK_Controler.Card != null)
                    {
                        if (value >= YK_Controler.Card.Axis.Count)
                        {
                            // The message reports Count − 1 as the highest allowed index. For
                            // example, with 4 axes, a value of 4 is rejected with limit 3.
                            throw new Exception(string.Format("轴编号<{0}>设置错误,不能大于{1}", value, YK_Controler.Card.Axis.Count - 1));
                        }
                        else if (value < 0)
                        {
                            throw new Exception(string.Format("轴编号<{0}>设置错误,不能小于0", value));
                        }
                        else
                        {
                            Addr = value;
                        }
                    }
                    else
                    {
                        //伺服状态
                        if (value > 127)
                        {
                            Addr = 127;
                        }
                        else if (value < 0)
                        {
                            Addr = 0;
                        }
                        else
                        {
                            Addr = value;
                        }
                    }
                    break;
                // Both of these types are bounded by the length of DTMax.
                case Data_Type.XY输入继电器Y输出继电器:
                case Data_Type.XY输入继电器Y输出继电器1:
                    if (value > PLC.Data.PLC.DTMax.Length - 1)
                    {
                        Addr = PLC.Data.PLC.DTMax.Length - 1;
                    }
                    else if (value < 0)
                    {
                        Addr = 0;
                    }
                    else
                    {
                        Addr = value;
                    }
                    break;
            }
            return Addr;
        }

        /// <summary>
        /// Normalises a bit address with AddrCheck and keeps it only if it is no more than the
        /// area's length plus 0.15; anything beyond becomes 0 instead of being clamped. Example for
        /// a 10-word area: 9.20 normalises to 10.04 and is returned, while 10.20 normalises to
        /// 11.04 and gives 0.
        /// </summary>
        public static double BitAddrChecked(double value, Bit_Type Type)
        {
            double Addr = 0;
            switch (Type)
            {
                case Bit_Type.WX:
                    if (AddrCheck(value) <= PLC.Data.PLC.WX.Length + 0.15)
                    {
                        Addr = AddrCheck(value);
                    }
                    else
                    {
                        Addr = 0;
                    }
                    break;
                case Bit_Type.WY:
                    if (AddrCheck(value) <= PLC.Data.PLC.WY.Length + 0.15)
                    {
                        Addr = AddrCheck(value);
                    }
                    else
                    {
                        Addr = 0;
                    }
                    break;

                case Bit_Type.WR:
                    if (AddrCheck(value) <= PLC.Data.PLC.WR.Length + 0.15)
                    {
                        Addr = AddrCheck(value);
                    }
                    else
                    {
                        Addr = 0;
                    }
                    break;

                case Bit_Type.WHR:
                    if (AddrCheck(value) <= PLC.Data.PLC.WHR.Length + 0.15)
                    {
                        Addr = AddrCheck(value);
                    }
                    else
                    {
                        Addr = 0;
                    }
                    break;

                case Bit_Type.WS:
                    if (AddrCheck(value) <= PLC.Data.PLC.WS.Length + 0.15)
                    {
                        Addr = AddrCheck(value);
                    }
                    else
                    {
                        Addr = 0;
                    }
                    break;
                case Bit_Type.WL:
                    if (AddrCheck(value) <= PLC.Data.PLC.WL.Length + 0.15)
                    {
                        Addr = AddrCheck(value);
                    }
                    else
                    {
                        Addr = 0;
                    }
                    break;
                case Bit_Type.DT:
                    if (AddrCheck(value) <= PLC.Data.PLC.DT.Length + 0.15)
                    {
                        Addr = AddrCheck(value);
                    }
                    else
                    {
                        Addr = 0;
                    }
                    break;
                case Bit_Type.LW:
                    if (AddrCheck(value) <= PLC.Data.PLC.LW.Length + 0.15)
                    {
                        Addr = AddrCheck(value);
                    }
                    else
                    {
                        Addr = 0;
                    }
                    break;
                // Timer and counter addresses skip AddrCheck and are returned as given when they
                // are below the array length.
                case Bit_Type.T:
                    if (value < PLC.Data.PLC.T.Length)
                    {
                        Addr = value;
                    }
                    else
                    {
                        Addr = 0;
                    }
                    break;
                case Bit_Type.CT:
                    if (value < PLC.Data.PLC.CT.Length)
                    {
                        Addr = value;
                    }
                    else
                    {
                        Addr = 0;
                    }
                    break;
                // The comparison uses the truncated integer axis number, but the returned value
                // keeps any fraction.
                case Bit_Type.Y轴速度:
                case Bit_Type.Y轴指挥位置:
                    //轴
                    if (YK_Controler.Card != null)
                    {
                        if ((int)value >= YK_Controler.Card.Axis.Count)
                        {
                            throw new Exception(string.Format("轴编号<{0}>设置错误,不能大于{1}", (int)value, YK_Controler.Card.Axis.Count - 1));
                        }
                        else if (value < 0)
                        {
                            throw new Exception(string.Format("轴编号<{0}>设置错误,不能小于0", (int)value));
                        }
                        else
                        {
                            Addr = value;
                        }
                    }
                    else
                    {
                        //伺服状态
                        if (value > 127)
                        {
                            Addr = 127;
                        }
                        else if (value < 0)
                        {
                            Addr = 0;
                        }
                        else
                        {
                            Addr = value;
                        }
                    }
                    break;
                // Other bit types are normalised with AddrCheck and get no range check.
                default:
                    Addr = AddrCheck(value);
                    break;
            }
            return Addr;
        }
        #endregion

        #region  写入NI 读取INI
        /// <summary>
        /// kernel32 INI writer used by SetINI, where a zero return counts as failure.
        /// </summary>
        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);

        /// <summary>
        /// kernel32 INI reader used by GetINI; it copies the default text when the key is not
        /// found.
        /// </summary>
        [DllImport("kernel32")]
        private static extern long GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);
        //写入ini文件
        public static bool SetINI(string Section, string Key, string Value, string iniFilePath)
        {
            // Writes only to an existing file. A missing file returns false without calling the
            // API; otherwise the result is true when the API returns non-zero.
            if (File.Exists(iniFilePath))
            {
                if (WritePrivateProfileString(Section, Key, Value, iniFilePath) == 0)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 读取指定的key
        /// </summary>
        /// <param name="Section">段落名</param>
        /// <param name="Key">键名</param>
        /// <param name="NoText">读取失败</param>
        /// <param name="iniFilePath">文件路径</param>
        /// <returns></returns>
        public static string GetINI(string Section, string Key, string NoText, string iniFilePath)
        {
            // A missing file gives an empty string, not NoText. NoText comes back only when the
            // file exists but the section or key is absent. Values are read into a 1024-character
            // buffer, so longer values come back truncated.
            if (File.Exists(iniFilePath))
            {
                StringBuilder str = new(1024);
                GetPrivateProfileString(Section, Key, NoText, str, 1024, iniFilePath);
                return str.ToString();
            }
            else
            {
                return string.Empty;
            }
        }
        #endregion
    }
}
