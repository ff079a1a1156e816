/*
 * A WinForms text box that shows and edits one numeric PLC register, chosen by Type and Addr, in
 * the static data tables imported from PLC.Data.PLC. Check recomputes Enabled from the homing,
 * manual-mode, door, external and user-rank conditions, then refreshes the text through Raed. A
 * left click, if InputAffirm allows it, loads the shared NumPad with limits, decimal places and
 * the current value; on OK the private Value setter logs the change and either writes the register
 * or leaves the write to a DataUpdate handler. A middle click lets users ranked 机械工程师 or above
 * edit the register's remarks and explanation through RemarksEditForm and IO_db. Maximum and
 * Minimum can take their values from the DTMax and DTMin tables, depending on AddrMaxMin.
 */
using PLC.Control.Main;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using static PLC.Control.Main.Base;
using static PLC.Control.Main.BaseTheme;
using static PLC.Data.PLC;

namespace PLC.Control.Control
{
    /// <summary>
    /// 数字输入框
    /// </summary>
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(TextBox))]
    public class PLCNumInput : TextBox, IMyControl, ILanguage, ITheme, IManualNum
    {
        /// <summary>
        /// 显示地址
        /// </summary>
        private int MyAddr = 0;

        /// <summary>
        /// Backs the Enabled property that hides TextBox.Enabled. The control starts enabled, and
        /// the setter only acts on a change, so assigning true to a new control does nothing.
        /// </summary>
        private bool MyEnabled = true;

        /// <summary>
        /// 小数点个数
        /// </summary>
        private ushort MyDecimalPlaces = 0;

        /// <summary>
        /// 最小值
        /// </summary>
        private double MyMinimum = 0;

        /// <summary>
        /// 获取或设置一个值，该值指示控件是否写入元数据。(默认true,
        /// false时适用在PLC通信场景)
        /// </summary>
        [Browsable(true)]
        [Description("获取或设置一个值，该值指示控件是否写入元数据。(默认true, false时适用在PLC通信场景)")]
        [Category("行为")]
        public bool WriteEnabled { get; set; } = true;

        /// <summary>
        /// 操作用户
        /// </summary>
        [Browsable(true)]
        [Description("操作用户")]
        [Category("PLC")]
        public UserClass UserClass { get; set; } = UserClass.操作员;

        /// <summary>
        /// 外部控制
        /// </summary>
        [Browsable(true)]
        [Description("外部控制")]
        [Category("PLC")]
        public bool EEnabled { get; set; } = true;

        /// <summary>
        /// 记录Log时的名称
        /// </summary>
        private string MyLogName = "";

        /// <summary>
        /// 显示模式
        /// </summary>
        public ShowModeEnum MyShowMode = ShowModeEnum.数值;

        /// <summary>
        /// 输入前检查
        /// </summary>
        /// <returns></returns>
        public delegate bool Affirm();

        /// <summary>
        /// 输入前检查
        /// </summary>
        public Affirm InputAffirm;

        /// <summary>
        /// 修改注释时触发
        /// </summary>
        public event UpdateRemarksEventHandler UpdateRemarks;

        /// <summary>
        /// 修改注释时触发
        /// </summary>
        /// <param name="sender"></param>
        public delegate void UpdateRemarksEventHandler(object sender);

        /// <summary>
        /// 数据更新事件
        /// </summary>
        public event DataUpdateEventHandler DataUpdate;

        /// <summary>
        /// 数据更新事件
        /// </summary>
        /// <param name="NewState"></param>
        /// <returns></returns>
        public delegate bool DataUpdateEventHandler(object sender, double NewState);

        /// <summary>
        /// 数字输入框
        /// </summary>
        public PLCNumInput()
        {
            // Right alignment keeps digits lined up at the edge of the box.
            TextAlign = HorizontalAlignment.Right;

            // TabStop is off, so tabbing through the form skips this box.
            this.TabStop = false;
            // A new control points at a DT register read as UINT. Addr, DecimalPlaces, Maximum,
            // Minimum and Value all branch on Type, so these defaults decide their behaviour until
            // Type is changed.
            Type = Data_Type.DT;
            DTType = DT_Type.UINT;
            // The starting colours are the theme's enabled colours, the same ones ThemeChage and
            // the Enabled setter apply for the enabled state.
            this.BackColor = BaseTheme.InputBackColor;
            this.ForeColor = BaseTheme.FormForeColor;
            // All interaction is wired through this one handler: the left button edits the value
            // and the middle button edits the remarks.
            this.MouseDown += PLCNumInput_MouseDown;
        }



        /// <summary>
        /// 主题变更
        /// </summary>
        public virtual void ThemeChage()
        {
            // The foreground follows this control's own Enabled flag (MyEnabled), not the base
            // TextBox one, so the theme colour matches the state Check last set.
            BackColor = BaseTheme.InputBackColor;
            if (Enabled)
            {
                ForeColor = BaseTheme.FormForeColor;
            }
            else
            {
                ForeColor = BaseTheme.InvalidForeColor;
            }
        }

        /// <summary>
        /// 语言变更
        /// </summary>
        public virtual void LanguageEx(ResourceManager res)
        {

        }

        /// <summary>
        /// 获取或设置一个值，该值指示控件是否可以对用户交互作出响应。
        /// </summary>
        [Browsable(true)]
        [Description("获取或设置一个值，该值指示控件是否可以对用户交互作出响应。")]
        [Category("行为")]
        public new bool Enabled
        {
            get
            {
                return MyEnabled;
            }
            set
            {
                // Only a real change does any work, so Check can assign Enabled on every call
                // without re-applying the state or recolouring each time.
                if (MyEnabled != value)
                {
                    MyEnabled = value;
                    // Because this property hides TextBox.Enabled with new, a caller that holds
                    // the control as a Control or a TextBox reaches the base property and bypasses
                    // this setter and MyEnabled.
                    Base.SetControlEnabled(this, Enabled);
                    // The colours are the same as in ThemeChage, so a later theme change keeps the
                    // enabled or disabled look consistent.
                    if (Enabled)
                    {
                        ForeColor = BaseTheme.FormForeColor;
                    }
                    else
                    {
                        ForeColor = BaseTheme.InvalidForeColor;
                    }
                }
            }
        }

        /// <summary>
        /// 手动状态下运行
        /// </summary>
        [Browsable(true)]
        [Description("手动状态下运行")]
        [Category("PLC")]
        public bool Man { get; set; }

        /// <summary>
        /// 手动编号
        /// </summary>
        [Browsable(true)]
        [Description("手动编号")]
        [Category("PLC")]
        public int ManualNum { get; set; }

        /// <summary>
        /// 安全门关闭状态下运行
        /// </summary>
        [Browsable(true)]
        [Description("安全门关闭状态下运行")]
        [Category("PLC")]
        public bool Door { get; set; }

        /// <summary>
        /// 回零完成运行
        /// </summary>
        [Browsable(true)]
        [Description("回零完成运行")]
        [Category("PLC")]
        public bool Home { get; set; }

        /// <summary>
        /// 安全门编号
        /// </summary>
        [Browsable(true)]
        [Description("安全门编号")]
        [Category("PLC")]
        public int DoorNum { get; set; }

        /// <summary>
        /// 检查是否满足条件（回零完成 手动运行 关门运行）
        /// </summary>
        public void Check()
        {
            // Worked case: with Home true and 回零完成[ManualNum] false, the first term is false, so
            // the control is disabled whatever Man, Door, EEnabled and the user rank are.
            if (DoorNum < 10)
            {
                // The single | evaluates both sides, so 回零完成 and Manual are indexed by ManualNum,
                // and DoorClose by DoorNum, even when Home, Man or Door is false. ManualNum must
                // therefore always be a valid index. Each condition passes when its flag is off;
                // the access check relies on UserClass being ordered from lowest to highest rank.
                Enabled = (回零完成[ManualNum] | !Home)
                && (Manual[ManualNum] | !Man)
                && (DoorClose[DoorNum] | !Door)
                && (EEnabled
                    && (User >= UserClass));
            }
            else
            {
                // A DoorNum of 10 or more makes the door condition use door 0.
                Enabled = (回零完成[ManualNum] | !Home)
                && (Manual[ManualNum] | !Man)
                && (DoorClose[0] | !Door)
                && (EEnabled
                    && (User >= UserClass));
            }
            // Raed runs after Enabled is updated, so each Check call also refreshes the displayed
            // text. It is the only caller of Raed here.
            Raed();
        }

        /// <summary>
        /// Name written into log lines. Until a non-empty value is set, the getter falls back to
        /// the control's Name.
        /// </summary>
        [Browsable(true)]
        [Description("记录Log时的名称")]
        [Category("PLC")]
        public virtual string LogName
        {
            get
            {
                // The fallback is stored in MyLogName, so once it has been read while empty,
                // renaming the control afterwards no longer changes the log name.
                if (string.IsNullOrEmpty(MyLogName))
                {
                    MyLogName = this.Name.Clone().ToString();
                }
                return MyLogName;
            }
            set
            {
                // Null is ignored, but an empty string is accepted, and the next read then falls
                // back to Name again.
                if (value is not null)
                {
                    if (MyLogName != value)
                    {
                        MyLogName = value;
                    }
                }
            }
        }

        /// <summary>
        /// 显示模式 
        /// </summary>
        [Browsable(true)]
        [Description("显示模式")]
        [Category("PLC")]
        public ShowModeEnum ShowMode
        {
            get
            {
                return MyShowMode;
            }
            set
            {
                MyShowMode = value;
                // Each of the three 数值 modes resets DecimalPlaces to 0, even for register types
                // that allow decimals. Other modes keep the current setting, so DecimalPlaces must
                // be assigned after ShowMode to survive.
                switch (value)
                {
                    case ShowModeEnum.数值:
                    case ShowModeEnum.数值备注:
                    case ShowModeEnum.数值说明:
                        MyDecimalPlaces = 0;
                        break;
                }
            }
        }

        /// <summary>
        /// 软元件名称
        /// </summary>
        [Browsable(true)]
        [Description("软元件名称")]
        [Category("PLC")]
        public Data_Type Type { get; set; }

        /// <summary>
        /// 数据类型
        /// </summary>
        [Browsable(true)]
        [Description("数据类型")]
        [Category("PLC")]
        public DT_Type DTType { get; set; }

        /// <summary>
        /// 地址
        /// </summary>
        [Browsable(true)]
        [Description("地址")]
        [Category("PLC")]
        public int Addr
        {
            get
            {
                return MyAddr;
            }
            set
            {
                // Base.DataAddrChecked validates against the current Type, so Type must be
                // assigned before Addr. Changing Type later does not recheck an address already
                // stored.
                MyAddr = Base.DataAddrChecked(value, Type);
            }
        }

        /// <summary>
        /// -2 keeps the locally stored limits, -1 reads them from the DTMax/DTMin entries at Addr,
        /// and 0..65534 reads them from the entry at this address instead.
        /// </summary>
        private int MyMaxMinAddr = -2;

        /// <summary>
        /// 最大最小值储存地址
        /// </summary>
        [Browsable(true)]
        [Description("最大最小值储存地址(-2 to 65534); -1跟随存储器地址; -2使用原有最大最小值;")]
        [Category("PLC")]
        public int AddrMaxMin
        {
            get
            {
                return MyMaxMinAddr;
            }
            set
            {
                // Out-of-range input is clamped rather than rejected: -5 becomes -2 and 70000
                // becomes 65534.
                if (value < -2)
                {
                    MyMaxMinAddr = -2;
                }
                else if (value >= 65535)
                {
                    MyMaxMinAddr = 65534;
                }
                else
                {
                    MyMaxMinAddr = value;
                }
            }
        }

        /// <summary>
        /// 小数点
        /// </summary>
        [Browsable(true)]
        [Description("小数点")]
        [Category("PLC")]
        public ushort DecimalPlaces
        {
            get
            {
                return MyDecimalPlaces;
            }
            set
            {
                // Timer and counter types hold whole numbers, so their decimal places are forced
                // to 0 whatever is given. The result depends on Type at the time of the call, so
                // Type must be set first, and a later Type change does not revisit it.
                switch (this.Type)
                {
                    case Data_Type.T:
                    case Data_Type.T1:
                    case Data_Type.ET:
                    case Data_Type.C:
                    case Data_Type.EC:
                        MyDecimalPlaces = 0;
                        break;
                    default:
                        if (value >= 0)
                        {
                            MyDecimalPlaces = value;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Local maximum. It is returned as is when AddrMaxMin is -2, and the MyMax getter
        /// overwrites it from DTMax otherwise.
        /// </summary>
        double MyMaximum = 100;

        /// <summary>
        /// 最大值
        /// </summary>
        [Browsable(true)]
        [Description("最大值")]
        [Category("PLC")]
        public double Maximum
        {
            get
            {
                // Reads go through MyMax, so the result can be the DTMax table value rather than
                // the value last assigned.
                return MyMax;
            }
            set
            {
                // The new maximum is first raised to the current minimum, so Maximum is not set
                // below Minimum: with Minimum 10, assigning 5 stores 10.
                if (value < MyMin)
                {
                    value = MyMin;
                }
                // The storage range of the register type caps the maximum. Types not listed in
                // this switch leave the previous maximum unchanged.
                switch (Type)
                {
                    case Data_Type.WX:
                    case Data_Type.WY:
                    case Data_Type.WR:
                    case Data_Type.WHR:
                    case Data_Type.WS:
                    case Data_Type.WL:
                    case Data_Type.DT:
                    case Data_Type.LW:
                        switch (DTType)
                        {
                            // A 16-bit unsigned word caps the maximum at 65535: assigning 70000
                            // stores 65535.
                            case DT_Type.UINT:
                                if (value < 0)
                                {
                                    MyMax = 0;
                                }
                                else
                                {
                                    MyMax = value;
                                }
                                if (value > 65535)
                                {
                                    MyMax = 65535;
                                }
                                else
                                {
                                    MyMax = value;
                                }
                                break;
                            // A signed 16-bit word caps the maximum at 32767: assigning 40000
                            // stores 32767.
                            case DT_Type.INT:
                                if (value < -32768)
                                {
                                    MyMax = -32768;
                                }
                                else
                                {
                                    MyMax = value;
                                }
                                if (value > 32767)
                                {
                                    MyMax = 32767;
                                }
                                else
                                {
                                    MyMax = value;
                                }
                                break;
                            // A 32-bit unsigned register caps the maximum at uint.MaxValue,
                            // 4294967295.
                            case DT_Type.UDINT:
                                if (value < 0)
                                {
                                    MyMax = 0;
                                }
                                else
                                {
                                    MyMax = value;
                                }
                                if (value > uint.MaxValue)
                                {
                                    MyMax = uint.MaxValue;
                                }
                                else
                                {
                                    MyMax = value;
                                }
                                break;
                            // A signed 32-bit register caps the maximum at int.MaxValue,
                            // 2147483647.
                            case DT_Type.DINT:
                                if (value < int.MinValue)
                                {
                                    MyMax = int.MinValue;
                                }
                                else
                                {
                                    MyMax = value;
                                }
                                if (value > int.MaxValue)
                                {
                                    MyMax = int.MaxValue;
                                }
                                else
                                {
                                    MyMax = value;
                                }
                                break;
                            case DT_Type.NFLOAT:
                                if ((float)value < float.MinValue)
                                {
                                    MyMax = float.MinValue;
                                }
                                else
                                {
                                    MyMax = value;
                                }
                                if ((float)value > float.MaxValue)
                                {
                                    MyMax = float.MaxValue;
                                }
                                else
                                {
                                    MyMax = value;
                                }
                                break;
                            case DT_Type.WFLOAT:
                                if (value < double.MinValue)
                                {
                                    MyMax = double.MinValue;
                                }
                                else
                                {
                                    MyMax = value;
                                }
                                if (value > double.MaxValue)
                                {
                                    MyMax = double.MaxValue;
                                }
                                else
                                {
                                    MyMax = value;
                                }
                                break;
                            // DWord caps the maximum at ulong.MaxValue, held as a double.
                            case DT_Type.DWord:
                                if (value < 0)
                                {
                                    MyMax = 0;
                                }
                                else
                                {
                                    MyMax = value;
                                }
                                if (value > ulong.MaxValue)
                                {
                                    MyMax = ulong.MaxValue;
                                }
                                else
                                {
                                    MyMax = value;
                                }
                                break;
                            case DT_Type.LONG:
                                if (value < long.MinValue)
                                {
                                    MyMax = long.MinValue;
                                }
                                else
                                {
                                    MyMax = value;
                                }
                                if (value > long.MaxValue)
                                {
                                    MyMax = long.MaxValue;
                                }
                                else
                                {
                                    MyMax = value;
                                }
                                break;
                        }
                        break;
                    // Timer and counter limits are capped at 65535: assigning 100000 stores 65535.
                    case Data_Type.T:
                    case Data_Type.T1:
                    case Data_Type.ET:
                    case Data_Type.C:
                    case Data_Type.EC:
                        if (value < 0)
                        {
                            MyMax = 0;
                        }
                        else
                        {
                            MyMax = value;
                        }
                        if (value > 65535)
                        {
                            MyMax = 65535;
                        }
                        else
                        {
                            MyMax = value;
                        }
                        break;
                    // DTMAX and DTMIN entries hold doubles, so only the double range bounds their
                    // maximum.
                    case Data_Type.DTMAX:
                        if (value < double.MinValue)
                        {
                            MyMax = double.MinValue;
                        }
                        else
                        {
                            MyMax = value;
                        }
                        if (value > double.MaxValue)
                        {
                            MyMax = double.MaxValue;
                        }
                        else
                        {
                            MyMax = value;
                        }
                        break;
                    case Data_Type.DTMIN:
                        if (value < double.MinValue)
                        {
                            MyMax = double.MinValue;
                        }
                        else
                        {
                            MyMax = value;
                        }
                        if (value > double.MaxValue)
                        {
                            MyMax = double.MaxValue;
                        }
                        else
                        {
                            MyMax = value;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// 最大值
        /// </summary>
        double MyMax
        {
            get
            {
                // When DTMax[Addr] exists, AddrMaxMin picks the source: -1 reads DTMax[Addr].DF
                // and 0..65534 reads DTMax[AddrMaxMin].DF. The result is cached in MyMaximum. With
                // -2, or when DTMax[Addr] is null, the last stored MyMaximum is returned.
                if (PLC.Data.PLC.DTMax[Addr] is not null)
                {
                    if (AddrMaxMin == -1)
                    {
                        MyMaximum = PLC.Data.PLC.DTMax[Addr].DF;
                    }
                    else if (AddrMaxMin >= 0 && AddrMaxMin < 65535)
                    {
                        MyMaximum = PLC.Data.PLC.DTMax[AddrMaxMin].DF;
                    }
                }
                return MyMaximum;
            }
            set
            {
                // Only the local copy is written. With AddrMaxMin at -1 or above, the next read
                // replaces it from DTMax whenever DTMax[Addr] exists, so the table value wins.
                MyMaximum = value;
            }
        }

        /// <summary>
        /// 最小值
        /// </summary>
        [Browsable(true)]
        [Description("最小值")]
        [Category("PLC")]
        public double Minimum
        {
            get
            {
                // Reads go through MyMin, so the result can be the DTMin table value rather than
                // the value last assigned.
                return MyMin;
            }
            set
            {
                // The new minimum is first lowered to the current maximum: with Maximum 100,
                // assigning 150 stores 100.
                if (value > MyMax)
                {
                    value = MyMax;
                }
                // Only lower bounds are applied in this switch. Types not listed keep the previous
                // minimum.
                switch (Type)
                {
                    case Data_Type.WX:
                    case Data_Type.WY:
                    case Data_Type.WR:
                    case Data_Type.WHR:
                    case Data_Type.WS:
                    case Data_Type.WL:
                    case Data_Type.DT:
                    case Data_Type.LW:
                        switch (DTType)
                        {
                            // Unsigned types clamp negatives to 0: assigning -5 stores 0.
                            case DT_Type.UINT:
                                if (value < 0)
                                {
                                    MyMin = 0;
                                }
                                else
                                {
                                    MyMin = value;
                                }
                                break;
                            // A signed 16-bit word floors the minimum at -32768: assigning -40000
                            // stores -32768.
                            case DT_Type.INT:
                                if (value < -32768)
                                {
                                    MyMin = -32768;
                                }
                                else
                                {
                                    MyMin = value;
                                }
                                break;
                            case DT_Type.UDINT:
                                if (value < 0)
                                {
                                    MyMin = 0;
                                }
                                else
                                {
                                    MyMin = value;
                                }
                                break;
                            case DT_Type.DINT:
                                if (value < int.MinValue)
                                {
                                    MyMin = int.MinValue;
                                }
                                else
                                {
                                    MyMin = value;
                                }
                                break;
                            case DT_Type.NFLOAT:
                                if (value < float.MinValue)
                                {
                                    MyMin = float.MinValue;
                                }
                                else
                                {
                                    MyMin = value;
                                }
                                break;
                            case DT_Type.DWord:
                                if (value < 0)
                                {
                                    MyMin = 0;
                                }
                                else
                                {
                                    MyMin = value;
                                }
                                break;
                            case DT_Type.LONG:
                                if (value < long.MinValue)
                                {
                                    MyMin = long.MinValue;
                                }
                                else
                                {
                                    MyMin = value;
                                }
                                break;
                            case DT_Type.WFLOAT:
                                if (value < double.MinValue)
                                {
                                    MyMin = double.MinValue;
                                }
                                else
                                {
                                    MyMin = value;
                                }
                                break;
                        }
                        break;
                    case Data_Type.T:
                    case Data_Type.T1:
                    case Data_Type.ET:
                    case Data_Type.C:
                    case Data_Type.EC:
                        if (value < 0)
                        {
                            MyMin = 0;
                        }
                        else
                        {
                            MyMin = value;
                        }
                        break;
                    // DTMAX and DTMIN minimums cannot go below 0 here, although their maximum may
                    // use the full double range.
                    case Data_Type.DTMAX:
                        if (value < 0)
                        {
                            MyMin = 0;
                        }
                        else
                        {
                            MyMin = value;
                        }
                        break;
                    case Data_Type.DTMIN:
                        if (value < 0)
                        {
                            MyMin = 0;
                        }
                        else
                        {
                            MyMin = value;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// 最小值
        /// </summary>
        double MyMin
        {
            get
            {
                // Same source rules as MyMax, using the DTMin table: -1 reads DTMin[Addr].DF and
                // 0..65534 reads DTMin[AddrMaxMin].DF, cached in MyMinimum. Otherwise the stored
                // MyMinimum is returned.
                if (PLC.Data.PLC.DTMin[Addr] is not null)
                {
                    if (AddrMaxMin == -1)
                    {
                        MyMinimum = PLC.Data.PLC.DTMin[Addr].DF;
                    }
                    else if (AddrMaxMin >= 0 && AddrMaxMin < 65535)
                    {
                        MyMinimum = PLC.Data.PLC.DTMin[AddrMaxMin].DF;
                    }
                }
                return MyMinimum;
            }
            set
            {
                // Only the local copy is written. The next read replaces it from DTMin when
                // AddrMaxMin is -1 or a valid address and DTMin[Addr] exists.
                MyMinimum = value;
            }
        }

        /// <summary>
        /// 最大差异输入值
        /// </summary>
        [Browsable(true)]
        [Description("最大差异输入值")]
        [Category("PLC")]
        public double MaxDifferent { get; set; }

        /// <summary>
        /// 该属性数值
        /// </summary>
        public double Value
        {
            get
            {
                // Word registers are read through their [DTType, DecimalPlaces] indexer, so the
                // same register can give a different number after DTType or DecimalPlaces changes.
                // Timers and counters expose set and elapsed fields, DTMAX/DTMIN give their DF
                // double, and any other type reads as 0.
                switch (Type)
                {
                    case Data_Type.WX:
                        return WX[Addr][DTType, DecimalPlaces];
                    case Data_Type.WY:
                        return WY[Addr][DTType, DecimalPlaces];
                    case Data_Type.WR:
                        return WR[Addr][DTType, DecimalPlaces];
                    case Data_Type.WHR:
                        return WHR[Addr][DTType, DecimalPlaces];
                    case Data_Type.WS:
                        return WS[Addr][DTType, DecimalPlaces];
                    case Data_Type.WL:
                        return WL[Addr][DTType, DecimalPlaces];
                    case Data_Type.DT:
                        return DT[Addr][DTType, DecimalPlaces];
                    case Data_Type.LW:
                        return LW[Addr][DTType, DecimalPlaces];
                    case Data_Type.T:
                        return T[Addr].SV;
                    case Data_Type.T1:
                        return T[Addr].SV1;
                    case Data_Type.ET:
                        return T[Addr].EV;
                    case Data_Type.C:
                        return CT[Addr].SV;
                    case Data_Type.EC:
                        return CT[Addr].EV;
                    case Data_Type.DTMAX:
                        return DTMax[Addr].DF;
                    case Data_Type.DTMIN:
                        return DTMin[Addr].DF;
                    default:
                        return 0;
                }
            }
            private set
            {
                // Assigning the value already shown does nothing: no log entry, no write and no
                // DataUpdate call.
                if (Value != value)
                {
                    // With WriteEnabled the control writes the register itself. Otherwise it only
                    // reports the new value to DataUpdate and leaves any write to a handler.
                    if (WriteEnabled)
                    {
                        // The entry is logged before the write, so Value is still the old value
                        // here. Both sides use F-format with DecimalPlaces digits: with 2 places,
                        // 12.5 to 13 logs "12.50→13.00".
                        Base.AddLog(string.Format("{0} 数据输入框 {1} {2} {3}{4} {5}→{6}",
                            LoginName,
                            LogName,
                            NumPad.CauseString,
                            Type,
                            Addr,
                            Value.ToString("F" + DecimalPlaces.ToString()),
                            value.ToString("F" + DecimalPlaces.ToString())));

                        // The write goes to the same slot the getter reads, keyed by Type and
                        // Addr.
                        switch (Type)
                        {
                            case Data_Type.WX:
                                WX[Addr][DTType, DecimalPlaces] = value;
                                break;
                            case Data_Type.WY:
                                WY[Addr][DTType, DecimalPlaces] = value;
                                break;
                            case Data_Type.WR:
                                WR[Addr][DTType, DecimalPlaces] = value;
                                break;
                            case Data_Type.WHR:
                                WHR[Addr][DTType, DecimalPlaces] = value;
                                break;
                            case Data_Type.WS:
                                WS[Addr][DTType, DecimalPlaces] = value;
                                break;
                            case Data_Type.WL:
                                WL[Addr][DTType, DecimalPlaces] = value;
                                break;
                            case Data_Type.DT:
                                DT[Addr][DTType, DecimalPlaces] = value;
                                break;
                            case Data_Type.LW:
                                LW[Addr][DTType, DecimalPlaces] = value;
                                break;
                            // Timer and counter fields take uint, so the fraction is dropped: 12.7
                            // is stored as 12.
                            case Data_Type.T:
                                T[Addr].SV = (uint)value;
                                break;
                            case Data_Type.T1:
                                T[Addr].SV1 = (uint)value;
                                break;
                            case Data_Type.ET:
                                T[Addr].EV = (uint)value;
                                break;
                            case Data_Type.C:
                                CT[Addr].SV = (uint)value;
                                break;
                            case Data_Type.EC:
                                CT[Addr].EV = (uint)value;
                                break;
                            case Data_Type.DTMAX:
                                DTMax[Addr].DF = value;
                                break;
                            case Data_Type.DTMIN:
                                DTMin[Addr].DF = value;
                                break;
                        }
                        // Handlers receive the value read back after the write, which can differ
                        // from the assigned one, for example after the uint cast. The handler's
                        // return value is ignored in this branch.
                        OnDataUpdate(Value);
                    }
                    else
                    {
                        // Here the handler's result only decides whether the change is logged.
                        // With no handler, OnDataUpdate returns true, so the change is logged
                        // although the control wrote nothing.
                        if (OnDataUpdate(value))
                        {
                            Base.AddLog(string.Format("{0} 数据输入框 {1} {2} {3}{4} {5}→{6}",
                                LoginName,
                                LogName,
                                NumPad.CauseString,
                                Type,
                                Addr,
                                Value.ToString("F" + DecimalPlaces.ToString()),
                                value.ToString("F" + DecimalPlaces.ToString())));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 数据更新事件
        /// </summary>
        /// <param name="NewState"></param>
        /// <returns></returns>
        private bool OnDataUpdate(double NewState)
        {
            // Having no subscriber counts as accepted. With several subscribers, the delegate call
            // returns the last handler's result.
            return DataUpdate == null ? true : DataUpdate(this, NewState);
        }

        /// <summary>
        /// 修改注释时触发
        /// </summary>
        /// <param name="sender"></param>
        private void OnUpdateRemarks(object sender)
        {
            UpdateRemarks?.Invoke(sender);
        }

        /// <summary>
        /// 保存输入内容
        /// </summary>
        private void PLCNumInput_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the left and middle buttons are handled; other buttons do nothing.
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // InputAffirm is an optional veto checked before the keypad opens. Returning
                    // false cancels the edit without showing a dialog.
                    if (InputAffirm is not null)
                    {
                        if (InputAffirm() == false)
                        {
                            return;
                        }
                    }
                    // NumPad is shared static state, so each field it uses is reloaded from this
                    // control before every ShowDialog. Reading Maximum and Minimum here also pulls
                    // the latest DTMax/DTMin values when AddrMaxMin selects a table entry.
                    NumPad.MAX = Maximum;
                    NumPad.MIN = Minimum;
                    // For -1 the keypad gets Addr as a concrete address. Values 0..65534, and -2,
                    // are passed as stored.
                    if (AddrMaxMin == -1)
                    {
                        NumPad.AddrMaxMin = Addr;
                    }
                    else
                    {
                        NumPad.AddrMaxMin = AddrMaxMin;
                    }
                    NumPad.InputControl = this;
                    NumPad.CauseEN = CauseEN;
                    NumPad.DtType = DTType;
                    NumPad.Float_Num = DecimalPlaces;
                    NumPad.MaxDifferent = MaxDifferent;
                    // The starting value is the current register value, read through the Value
                    // getter.
                    NumPad.SourceValue = Value;
                    // Only an OK result changes anything. The assignment goes through the private
                    // Value setter, so its equality check, logging and DataUpdate call all apply.
                    if (NumPad.ShowDialog(FindForm()) == DialogResult.OK)
                    {
                        Value = NumPad.NumOutput;
                    }
                    break;
                case MouseButtons.Middle:
                    // The ranks are compared as their underlying integers, so any UserClass
                    // numbered at or above 机械工程师 may edit remarks.
                    if ((int)User >= (int)UserClass.机械工程师)
                    {
                        // The current remarks and explanation are copied into the shared form
                        // before it is shown, and read back from it after OK.
                        RemarksEditForm.Remarks = IO_db.Remarks(Type, Addr);
                        RemarksEditForm.Explain = IO_db.Explain(Type, Addr);
                        // DTMAX and DTMIN have no case in this switch, so a middle click on such a
                        // control shows no dialog.
                        switch (Type)
                        {
                            case Data_Type.WX:
                                // The title pads the address to at least four digits: Addr 12
                                // gives "WX0012". DT and LW pad to five digits, so 12 gives
                                // "DT00012".
                                RemarksEditForm.Text = "WX" + Addr.ToString("####0000") + " 注释编辑";
                                if (RemarksEditForm.ShowDialog(FindForm()) == DialogResult.OK)
                                {
                                    // RemarksUpdate stores the edit in IO_db first, then
                                    // UpdateRemarks tells listeners that the stored text has
                                    // changed.
                                    RemarksUpdate(RemarksEditForm.Remarks, RemarksEditForm.Explain);
                                    OnUpdateRemarks(this);
                                }
                                break;
                            case Data_Type.WY:
                                RemarksEditForm.Text = "WY" + Addr.ToString("####0000") + " 注释编辑";
                                if (RemarksEditForm.ShowDialog(FindForm()) == DialogResult.OK)
                                {
                                    RemarksUpdate(RemarksEditForm.Remarks, RemarksEditForm.Explain);
                                    OnUpdateRemarks(this);
                                }
                                break;
                            case Data_Type.WR:
                                RemarksEditForm.Text = "WR" + Addr.ToString("####0000") + " 注释编辑";
                                if (RemarksEditForm.ShowDialog(FindForm()) == DialogResult.OK)
                                {
                                    RemarksUpdate(RemarksEditForm.Remarks, RemarksEditForm.Explain);
                                    OnUpdateRemarks(this);
                                }
                                break;
                            case Data_Type.WHR:
                                RemarksEditForm.Text = "WHR" + Addr.ToString("####0000") + " 注释编辑";
                                if (RemarksEditForm.ShowDialog(FindForm()) == DialogResult.OK)
                                {
                                    RemarksUpdate(RemarksEditForm.Remarks, RemarksEditForm.Explain);
                                    OnUpdateRemarks(this);
                                }
                                break;
                            case Data_Type.WS:
                                RemarksEditForm.Text = "WS" + Addr.ToString("####0000") + " 注释编辑";
                                if (RemarksEditForm.ShowDialog(FindForm()) == DialogResult.OK)
                                {
                                    RemarksUpdate(RemarksEditForm.Remarks, RemarksEditForm.Explain);
                                    OnUpdateRemarks(this);
                                }
                                break;
                            case Data_Type.WL:
                                RemarksEditForm.Text = "WL" + Addr.ToString("####0000") + " 注释编辑";
                                if (RemarksEditForm.ShowDialog(FindForm()) == DialogResult.OK)
                                {
                                    RemarksUpdate(RemarksEditForm.Remarks, RemarksEditForm.Explain);
                                    OnUpdateRemarks(this);
                                }
                                break;
                            case Data_Type.DT:
                                RemarksEditForm.Text = "DT" + Addr.ToString("#####00000") + " 注释编辑";
                                if (RemarksEditForm.ShowDialog(FindForm()) == DialogResult.OK)
                                {
                                    RemarksUpdate(RemarksEditForm.Remarks, RemarksEditForm.Explain);
                                    OnUpdateRemarks(this);
                                }
                                break;
                            case Data_Type.LW:
                                RemarksEditForm.Text = "LW" + Addr.ToString("#####00000") + " 注释编辑";
                                if (RemarksEditForm.ShowDialog(FindForm()) == DialogResult.OK)
                                {
                                    RemarksUpdate(RemarksEditForm.Remarks, RemarksEditForm.Explain);
                                    OnUpdateRemarks(this);
                                }
                                break;
                            case Data_Type.T:
                                // Timer and counter titles name the field being edited (SV, SV1 or
                                // EV), because several types share the T and CT tables.
                                RemarksEditForm.Text = "T-SV" + Addr.ToString("####0000") + " 注释编辑";
                                if (RemarksEditForm.ShowDialog(FindForm()) == DialogResult.OK)
                                {
                                    RemarksUpdate(RemarksEditForm.Remarks, RemarksEditForm.Explain);
                                    OnUpdateRemarks(this);
                                }
                                break;
                            case Data_Type.T1:
                                RemarksEditForm.Text = "T-SV1" + Addr.ToString("####0000") + " 注释编辑";
                                if (RemarksEditForm.ShowDialog(FindForm()) == DialogResult.OK)
                                {
                                    RemarksUpdate(RemarksEditForm.Remarks, RemarksEditForm.Explain);
                                    OnUpdateRemarks(this);
                                }
                                break;
                            case Data_Type.ET:
                                RemarksEditForm.Text = "T-EV" + Addr.ToString("####0000") + " 注释编辑";
                                if (RemarksEditForm.ShowDialog(FindForm()) == DialogResult.OK)
                                {
                                    RemarksUpdate(RemarksEditForm.Remarks, RemarksEditForm.Explain);
                                    OnUpdateRemarks(this);
                                }
                                break;
                            case Data_Type.C:
                                RemarksEditForm.Text = "C-SV" + Addr.ToString("####0000") + " 注释编辑";
                                if (RemarksEditForm.ShowDialog(FindForm()) == DialogResult.OK)
                                {
                                    RemarksUpdate(RemarksEditForm.Remarks, RemarksEditForm.Explain);
                                    OnUpdateRemarks(this);
                                }
                                break;
                            case Data_Type.EC:
                                RemarksEditForm.Text = "C-EV" + Addr.ToString("####0000") + " 注释编辑";
                                if (RemarksEditForm.ShowDialog(FindForm()) == DialogResult.OK)
                                {
                                    RemarksUpdate(RemarksEditForm.Remarks, RemarksEditForm.Explain);
                                    OnUpdateRemarks(this);
                                }
                                break;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// 刷新显示
        /// </summary>
        private void Raed()
        {
            // DataShowText formats the register from Type, ShowMode, DTType, DecimalPlaces and
            // Addr. Text is assigned only when it differs, so a steady value does not reset the
            // text each time Check runs.
            string str = DataShowText(Type, ShowMode, DTType, DecimalPlaces, Addr);
            if (Text != str)
            {
                Text = str;
            }
        }

        /// <summary>
        /// 修改注释
        /// </summary>
        /// <param name="Remarks">备注</param>
        /// <param name="Explain">说明</param>
        internal void RemarksUpdate(string Remarks, string Explain)
        {
            try
            {
                double Address = Addr;
                // The address is handed to IO_db.Update as a double, together with the register
                // type and both texts.
                IO_db.Update(Type, Address, Remarks, Explain);
            }
            catch (Exception ex)
            {
                // A failure while saving is shown with its full exception text in a message box
                // owned by the form, and it is not rethrown. The middle-click handler therefore
                // still raises UpdateRemarks after a failed save.
                MessageBox.Show(FindForm(), ex.ToString());
            }
        }
    }

}
