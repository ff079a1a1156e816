/*
 * Shows a value from one of the PLC memory tables in a right-aligned text box and lets an operator
 * change it through a number-pad dialog. Type, DTType, Addr and DecimalPlaces pick the storage
 * cell and how it is read. Value reads that cell, and its private setter writes it, logs the
 * change and raises DataUpdate. Check works out Enabled from the homing, manual, door, user-level
 * and external flags, then refreshes Text. A left click passes the Maximum/Minimum limits, which
 * may come from the DTMax/DTMin tables, to the number pad; a middle click lets engineers edit the
 * address's remarks.
 */
using PLCEx.Control.Main;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using static PLCEx.Data.PLC;

namespace PLCEx.Control.Control
{
    // 类 PLCNumInput 继承自 TextBox
    /// <summary>
    /// 触摸屏Text输入控件
    /// </summary>
    [ToolboxBitmap(typeof(TextBox))]
    [ToolboxItem(true)]
    public class PLCNumInput : TextBox, Base.IMyControl, ILanguage, BaseTheme.ITheme
    {
        #region ---属性---
        /// <summary>
        /// Signature of UpdateRemarks. It is raised with this control as sender after the
        /// middle-click remark dialog returns OK and SaveRemarks has run.
        /// </summary>
        public delegate void UpdateRemarksEventHandler(object sender);

        /// <summary>
        /// Signature of DataUpdate. NewState is the value read back after writing when WriteEnabled
        /// is true, or the requested value when it is false. Only in the second case does the
        /// return value matter: true is what gets the change logged.
        /// </summary>
        public delegate bool DataUpdateEventHandler(object sender, double NewState);

        /// <summary>
        /// Signature of InputAffirm; a false result cancels a left click before the number pad is
        /// configured or shown.
        /// </summary>
        public delegate bool Affirm();

        /// <summary>
        /// Backs the Enabled property that hides TextBox.Enabled. It starts false, so the
        /// constructor's Enabled = true passes the change test and really runs the setter.
        /// </summary>
        private bool Enabled_E; // 是否启用
        /// <summary>
        /// When false, Value's setter leaves the PLC tables untouched and only offers the new value
        /// to DataUpdate subscribers.
        /// </summary>
        private bool WriteEnabled_E; //写入数值启用

        /// <summary>
        /// ProgramNum is the first index into the homing, manual and door-closed status tables read
        /// by Check. UnitNum is the second index for homing and manual, and DoorNum is the second
        /// index for the door table.
        /// </summary>
        private int ProgramNum_E; //程序编号
        private int UnitNum_E; //单元编号
        private int DoorNum_E; //门编号(由于一个单元可能也会有自己的门所以要与UnitNum分开)

        /// <summary>
        /// Man, Door and Home each add one requirement to Check when true: the matching status
        /// entry must also be true. When false, that entry has no effect on the result.
        /// </summary>
        private bool Man_E; // 手动状态
        private bool Door_E; // 安全门状态

        private bool Home_E; // 回零完成
        /// <summary>
        /// Lowest operator level allowed. Check compares Data.PLC.User against it with &gt;=, so
        /// the enum's declaration order defines the ranking.
        /// </summary>
        private UserClass UserClass_E; // 操作权限

        /// <summary>
        /// Extra condition AND-ed into Check; while false, every Check call leaves the control
        /// disabled.
        /// </summary>
        private bool EEnabled_E; //外部控制

        /// <summary>
        /// Empty means the LogName getter falls back to the control's Name the first time it is
        /// read.
        /// </summary>
        private string LogName_E; //记录Log时的名称
        /// <summary>
        /// Public field, so assigning it directly skips the decimal-place reset done by the
        /// ShowMode setter.
        /// </summary>
        public ShowModeEnum MyShowMode; // 显示模式
        /// <summary>
        /// Selects which PLC table Value reads and writes, and which clamping branch Maximum,
        /// Minimum and DecimalPlaces take.
        /// </summary>
        private Data_Type Type_E; // 存器器名称
        private DT_Type DTType_E; // 存储器数据类型
        private int Addr_E; // 地址
        /// <summary>
        /// The setter clamps any assignment into the range -2 to 65534.
        /// </summary>
        private int AddrMaxMin_E; //存储器地址储存最大值,-1为SAME,-2为不调用;
        /// <summary>
        /// Holds the decimal places. ShowMode writes it to 0 directly, bypassing DecimalPlaces'
        /// setter and its Type check.
        /// </summary>
        private ushort Float_Num_E; // 小数点
        /// <summary>
        /// Used as stored only while AddrMaxMin is -2 or the DTMax entry at Addr is null; otherwise
        /// the getter overwrites it from the table. Minimum_E below follows the same rule with
        /// DTMin.
        /// </summary>
        private double Maximum_E; // 最大值
        private double Minimum_E; // 最小值

        /// <summary>
        /// Only handed on to the number pad as its MaxDifferent setting; this class applies no
        /// check of its own with it.
        /// </summary>
        private double MaxDifferent_E; //最大差异值
        #endregion

        // 构造函数
        public PLCNumInput()
        {
            // Runs the Enabled setter, because the field starts false. That calls
            // Base.SetControlEnabled and sets the normal foreground colour.
            Enabled = true;
            WriteEnabled = true;

            // Default required level, compared in Check against Data.PLC.User.
            UserClass = UserClass.Upper;

            EEnabled = true;

            LogName_E = string.Empty;
            MyShowMode = ShowModeEnum.Data;
            // These defaults are written to fields, not properties, so no clamping or cross-check
            // runs. The result is AddrMaxMin -2 (keep stored limits), Maximum 100 and, by field
            // default, Minimum 0.
            AddrMaxMin_E = -2;
            Maximum_E = 100;
            this.TextAlign = HorizontalAlignment.Right;
            this.TabStop = false; // 设置Tab可选为False
            // Type is assigned before DTType. DecimalPlaces is never set here, so it stays 0 until
            // the designer or caller changes it.
            Type = Data_Type.DT;
            DTType = DT_Type.无符号整数;
            this.BackColor = BaseTheme.InputBackColor;
            this.ForeColor = BaseTheme.FormForeColor;
            // Left button opens the number pad and middle button the remark editor; other buttons
            // do nothing.
            this.MouseDown += new MouseEventHandler(PLCNumInput_MouseDown);
        }

        /// <summary>
        /// Re-reads the BaseTheme colours and picks the foreground from Enabled the same way the
        /// Enabled setter does, so a disabled control keeps the disabled colour.
        /// </summary>
        public virtual void ThemeChage()
        {
            this.BackColor = BaseTheme.InputBackColor;
            if (Enabled)
                this.ForeColor = BaseTheme.FormForeColor;
            else
                this.ForeColor = BaseTheme.InvalidForeColor;
        }

        /// <summary>
        /// Empty language hook; being virtual, a derived control can override it.
        /// </summary>
        public virtual void LanguageEx(ResourceManager res)
        {
        }

        #region --- 指示控件的可见性 ---

        /// <summary>
        /// 指示控件的可见性
        /// </summary>
        [Browsable(true)]
        [Category("行为")]
        [Description("获取或设置一个值，该值指示控件是否可以对用户交互作出响应。")]
        public new bool Enabled
        {
            // Because this property hides TextBox.Enabled with new, code that holds the control as
            // a Control or TextBox reads the base property, not Enabled_E.
            get
            {
                return Enabled_E;
            }

            set
            {
                // Acts only on a real change, so repeated Check calls with the same outcome don't
                // repeat SetControlEnabled or recolour the text.
                if (Enabled_E != value)
                {
                    Enabled_E = value;
                    Base.SetControlEnabled(this, Enabled);
                    if (Enabled)
                        this.ForeColor = BaseTheme.FormForeColor;
                    else
                        this.ForeColor = BaseTheme.InvalidForeColor;
                }
            }
        }

        /// <summary>
        /// 获取或设置一个值，该值指示控件是否写入元数据。(默认true, false时适用在PLC通信场景)
        /// </summary>
        [Category("行为")]
        [Browsable(true)]
        [Description("获取或设置一个值，该值指示控件是否写入元数据。(默认true, false时适用在PLC通信场景)")]
        public bool WriteEnabled
        {
            get
            {
                return WriteEnabled_E;
            }

            set
            {
                WriteEnabled_E = value;
            }
        }

        #endregion --- 指示控件的可见性 ---

        #region --- 程序编号 ---

        /// <summary>
        /// 程序编号
        /// </summary>
        /// <value>程序编号</value>
        [Category("PLC")]
        [Description("程序编号")]
        [Browsable(true)]
        public int ProgramNum
        {
            get
            {
                return ProgramNum_E;
            }
            set
            {
                ProgramNum_E = value;
            }
        }

        #endregion

        #region --- 单元编号 ---

        /// <summary>
        /// 单元编号
        /// </summary>
        /// <value>单元编号</value>
        [Category("PLC")]
        [Description("单元编号")]
        [Browsable(true)]
        public int UnitNum
        {
            get
            {
                return UnitNum_E;
            }
            set
            {
                UnitNum_E = value;
            }
        }
        #endregion

        #region --- 门编号 ---

        /// <summary>
        /// 门编号
        /// </summary>
        /// <value>门编号</value>
        [Browsable(true)]
        [Category("PLC")]
        [Description("门编号")]
        public int DoorNum
        {
            get
            {
                return DoorNum_E;
            }
            set
            {
                DoorNum_E = value;
            }
        }

        #endregion

        #region --- 运行状态属性 ---

        #region --- 手动 ---
        /// <summary>
        /// 手动状态下运行
        /// </summary>
        [Browsable(true)]
        [Category("PLC")]
        [Description("手动状态下运行")]
        public bool Man
        {
            get
            {
                return Man_E;
            }
            set
            {
                Man_E = value;
            }
        }
        #endregion

        #region --- 门 ---
        /// <summary>
        /// 安全门关闭状态下运行
        /// </summary>
        [Browsable(true)]
        [Category("PLC")]
        [Description("安全门关闭状态下运行")]
        public bool Door
        {
            get
            {
                return Door_E;
            }
            set
            {
                Door_E = value;
            }
        }

        #endregion

        #region --- 回零 ---
        /// <summary>
        /// 未回零禁止触发
        /// </summary>
        [Category("PLC")]
        [Description("回零完成运行")]
        [Browsable(true)]
        public bool Home
        {
            get
            {
                return Home_E;
            }
            set
            {
                Home_E = value;
            }
        }
        #endregion

        #region --- 权限 ---

        /// <summary>
        /// 操作权限,完全控制,修改,只读
        /// </summary>
        [Description("操作用户")]
        [Category("PLC")]
        [Browsable(true)]
        public UserClass UserClass
        {
            get
            {
                return UserClass_E;
            }
            set
            {
                UserClass_E = value;
            }
        }
        #endregion

        #region --- 可视、禁用 ---
        /// <summary>
        /// 外部控制
        /// </summary>
        [Description("外部控制")]
        [Browsable(true)]
        [Category("PLC")]
        public bool EEnabled
        {
            get
            {
                return EEnabled_E;
            }
            set
            {
                EEnabled_E = value;
            }
        }

        #endregion

        #region --- 检查权限 ---

        public virtual void Check()
        {
            // Each flag term reads "status true or flag off". With Home true and 回零完成[ProgramNum,
            // UnitNum] false the control is disabled; with Home false that entry cannot disable
            // it. The status tables are indexed before the flags are tested, so ProgramNum,
            // UnitNum and DoorNum must be valid indexes. Example: Man true with manual status
            // true, Home and Door false, EEnabled true and User equal to UserClass gives Enabled =
            // true.
            Enabled = (Data.PLC.回零完成[ProgramNum, UnitNum] || !Home) &&
                      (Data.PLC.Manual[ProgramNum, UnitNum] || !Man) &&
                      (Data.PLC.DoorClose[ProgramNum, DoorNum] || !Door) &&
                      EEnabled && (Data.PLC.User >= UserClass);
            // The text is refreshed even when Enabled did not change, so each Check call also
            // brings the displayed value up to date.
            Base_Text_Update();
        }
        #endregion

        #endregion

        #region --- 完成修改备注事件 ---

        /// <summary>
        /// Subscribers are told that the remarks for this control's address were edited.
        /// </summary>
        public event UpdateRemarksEventHandler UpdateRemarks;

        private void OnUpdateRemarks(object sender)
        {
            // With no subscriber nothing happens.
            if (UpdateRemarks != null)
                UpdateRemarks(sender);
        }

        #endregion --- 完成修改备注事件 ---

        #region --- 更改数据完成事件 ---

        /// <summary>
        /// Raised from Value's setter. Its bool result decides logging when WriteEnabled is false.
        /// </summary>
        public event DataUpdateEventHandler DataUpdate;

        private bool OnDataUpdate(double NewState)
        {
            // Defaults to true, so with no subscriber a non-writing control still logs the change.
            // With several subscribers, only the last handler's return value is kept.
            bool ret = true;
            if (DataUpdate != null)
                ret = DataUpdate(this, NewState);
            return ret;
        }

        #endregion --- 更改数据完成事件 ---

        #region --- Log时的名称 ---

        [Browsable(true)]
        [Description("记录Log时的名称")]
        [Category("PLC")]
        public virtual string LogName
        {
            get
            {
                // An empty or unset name falls back to the control's Name and is stored. Later
                // changes to Name are therefore not picked up unless LogName is set again; if Name
                // is also empty, the fallback repeats on every read.
                if (String.IsNullOrEmpty(LogName_E))
                {
                    LogName_E = this.Name.Clone().ToString();
                }
                return LogName_E;
            }
            set
            {
                // Null is ignored. Assigning an empty string clears the stored name, so the next
                // read falls back to Name again.
                if (value != null && LogName_E != value)
                {
                    LogName_E = value;
                }
            }
        }

        #endregion

        #region --- 显示状态属性 ---
        [Description("显示模式")]
        [Browsable(true)]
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
                // Text, DataRemark and Remark force the decimal places to 0 through the field.
                // Switching back to another mode does not restore the earlier count.
                if (value == ShowModeEnum.Text || value == ShowModeEnum.DataRemark || value == ShowModeEnum.Remark) Float_Num_E = 0;
            }
        }
        #endregion

        /// <summary>
        /// 地址类型
        /// </summary>
        [Browsable(true)]
        [Description("软元件名称")]
        [Category("PLC")]
        public Data_Type Type
        {
            get => Type_E;
            // Only stores the type. Addr, DecimalPlaces and the limits are not rechecked, so
            // values validated against the old type stay as they were.
            set
            {
                Type_E = value;
            }
        }

        /// <summary>
        /// 数据存取格式
        /// </summary>
        [Browsable(true)]
        [Category("PLC")]
        [Description("数据类型")]
        public DT_Type DTType
        {
            get => DTType_E; set
            {
                DTType_E = value;
            }
        }

        /// <summary>
        /// 数据地址
        /// </summary>
        [Description("地址")]
        [Category("PLC")]
        [Browsable(true)]
        public int Addr
        {
            get { return Addr_E; }
            set
            {
                // Base.DataAddrChecked validates the address against the Type in effect at this
                // moment, so the check uses whichever area was set before Addr.
                Addr_E = Base.DataAddrChecked(value, Type);
            }
        }

        /// <summary>
        /// 对应存储器中最大最小值得储存地址(-2 to 65534); -1跟随存储器地址; -2使用原有最大最小值;
        /// </summary>
        [Browsable(true)]
        [Description("最大最小值储存地址(-2 to 65534); -1跟随存储器地址; -2使用原有最大最小值;")]
        [Category("PLC")]
        public int AddrMaxMin
        {
            get
            {
                return AddrMaxMin_E;
            }
            set
            {
                // Out-of-range values are clamped, not rejected: -5 becomes -2 and 70000 becomes
                // 65534.
                if (value < -2)
                {
                    AddrMaxMin_E = -2;
                }
                else if (value >= 65535)
                {
                    AddrMaxMin_E = 65534;
                }
                else
                {
                    AddrMaxMin_E = value;
                }
            }
        }

        /// <summary>
        /// 小数点位数
        /// </summary>
        [Category("PLC")]
        [Browsable(true)]
        [Description("小数点")]
        public ushort DecimalPlaces
        {
            get
            {
                return Float_Num_E;
            }
            set
            {
                // Uses the Type in effect at assignment. Timer and counter areas always get 0
                // decimal places, whatever value is given.
                switch (Type)
                {
                    case Data_Type.T:
                    case Data_Type.SV1:
                    case Data_Type.EV:
                    case Data_Type.CT:
                    case Data_Type.CTA:
                        Float_Num_E = 0;
                        break;

                    // Every other area stores the given count as is.
                    default:
                        if (value >= 0)
                        {
                            Float_Num_E = value;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// 最大值
        /// </summary>
        [Description("最大值")]
        [Browsable(true)]
        [Category("PLC")]
        public double Maximum
        {
            // Reading the limit may replace the stored value with one from DTMax.
            get
            {
                // When the DTMax entry at Addr exists, -1 loads the limit from DTMax at the
                // control's own address, and 0 to 65534 loads it from DTMax at AddrMaxMin. The
                // loaded value is cached in Maximum_E, so it is still returned if that entry later
                // reads null; -2 leaves the stored value alone.
                if (DTMax[Addr] != null)
                {
                    if (AddrMaxMin == -1)
                        Maximum_E = DTMax[Addr].DF;
                    else if (AddrMaxMin >= 0 && AddrMaxMin < 65535)
                        Maximum_E = DTMax[AddrMaxMin].DF;
                }
                return Maximum_E;
            }
            set
            {
                // First raised to Minimum, whose getter may load from DTMin. Minimum's setter
                // likewise lowers to Maximum, so order matters: from the defaults 0 and 100,
                // setting Minimum to 200 first stores 100, while setting Maximum to 500 and then
                // Minimum to 200 keeps both.
                if (value < Minimum) value = Minimum;
                switch (Type)
                {
                    case Data_Type.X:
                    case Data_Type.Y:
                    case Data_Type.R:
                    case Data_Type.HR:
                    case Data_Type.S:
                    case Data_Type.L:
                    case Data_Type.DT:
                    case Data_Type.LW:
                        // Word areas are limited by DTType. In each pair of tests the second one
                        // decides the stored value: above the type's maximum it is cut to that
                        // maximum, otherwise it is stored as given. For example, 70000 with 无符号整数
                        // becomes 65535.
                        switch (DTType)
                        {
                            case DT_Type.无符号整数:
                                if (value < ushort.MinValue)
                                    Maximum_E = ushort.MinValue;
                                else
                                    Maximum_E = value;
                                if (value > ushort.MaxValue)
                                   Maximum_E = ushort.MaxValue;
                                else
                                     Maximum_E = value;
                                break;

                            case DT_Type.有符号整数:
                                if (value < short.MinValue)
                                     Maximum_E = short.MinValue;
                                else
                                     Maximum_E = value;
                                if (value > short.MaxValue)
                                    Maximum_E = short.MaxValue;
                                else
                                     Maximum_E = value;
                                break;

                            case DT_Type.无符号长整数:
                                if (value < uint.MinValue)
                                    Maximum_E = uint.MinValue;
                                else
                                    Maximum_E = value;
                                if (value > uint.MaxValue)
                                    Maximum_E = uint.MaxValue;
                                else
                                    Maximum_E = value;
                                break;

                            case DT_Type.有符号长整数:
                                if (value < int.MinValue)
                                    Maximum_E = int.MinValue;
                                else
                                    Maximum_E = value;
                                if (value > int.MaxValue)
                                    Maximum_E = int.MaxValue;
                                else
                                     Maximum_E = value;
                                break;

                            case DT_Type.单精度浮点:
                                // The value is cast to float before comparing, so a double beyond
                                // float range becomes infinity and is then capped at
                                // float.MaxValue.
                                if ((float)value < float.MinValue)
                                    Maximum_E = float.MinValue;
                                else
                                    Maximum_E = value;
                                if ((float)value > float.MaxValue)
                                    Maximum_E = float.MaxValue;
                                else
                                    Maximum_E = value;
                                break;

                            case DT_Type.双精度浮点:
                                if (value < double.MinValue)
                                    Maximum_E = double.MinValue;
                                else
                                    Maximum_E = value;
                                if (value > double.MaxValue)
                                    Maximum_E = double.MaxValue;
                                else
                                     Maximum_E = value;
                                break;

                            case DT_Type.无符号长长整数:
                                if (value < ulong.MinValue)
                                    Maximum_E = ulong.MinValue;
                                else
                                    Maximum_E = value;
                                if (value > ulong.MaxValue)
                                     Maximum_E = ulong.MaxValue;
                                else
                                    Maximum_E = value;
                                break;

                            case DT_Type.有符号长长整数:
                                if (value < long.MinValue)
                                    Maximum_E = long.MinValue;
                                else
                                    Maximum_E = value;
                                if (value > long.MaxValue)
                                    Maximum_E = long.MaxValue;
                                else
                                    Maximum_E = value;
                                break;
                        }
                        // A DTType without a case here leaves the stored maximum unchanged.
                        break;

                    case Data_Type.T:
                    case Data_Type.SV1:
                    case Data_Type.EV:
                    case Data_Type.CT:
                    case Data_Type.CTA:
                        // Timer and counter areas use the 16-bit unsigned cap whatever DTType is,
                        // so 100000 becomes 65535.
                        if (value < ushort.MinValue) Maximum_E = ushort.MinValue;
                        else Maximum_E = value;
                        if (value > ushort.MaxValue) Maximum_E = ushort.MaxValue;
                        else Maximum_E = value;
                        break;

                    // _Max and _Min are compared against the double range. A Type outside all
                    // listed cases leaves the stored maximum unchanged.
                    case Data_Type._Max:
                        if (value < double.MinValue)
                            Maximum_E = double.MinValue;
                        else
                            Maximum_E = value;
                        if (value > double.MaxValue)
                            Maximum_E = double.MaxValue;
                        else
                            Maximum_E = value;
                        break;

                    case Data_Type._Min:
                        if (value < double.MinValue)
                            Maximum_E = double.MinValue;
                        else
                            Maximum_E = value;
                        if (value > double.MaxValue)
                            Maximum_E = double.MaxValue;
                        else
                            Maximum_E = value;
                        break;
                }
            }
        }

        /// <summary>
        /// 最小值
        /// </summary>
        [Browsable(true)]
        [Category("PLC")]
        [Description("最小值")]
        public double Minimum
        {
            // Reading the limit may replace the stored value with one from DTMin.
            get
            {
                // Mirrors Maximum's getter using DTMin: the value is loaded and cached when
                // AddrMaxMin is -1 or 0 to 65534 and the DTMin entry at Addr exists.
                if (DTMin[Addr] != null)
                {
                    if (AddrMaxMin == -1) Minimum_E = DTMin[Addr].DF;
                    else if (AddrMaxMin >= 0 && AddrMaxMin < 65535) Minimum_E = DTMin[AddrMaxMin].DF;
                }
                return Minimum_E;
            }
            set
            {
                // First lowered to Maximum; after that, only a lower bound is applied for each
                // type.
                if (value > Maximum) value = Maximum;
                switch (Type)
                {
                    case Data_Type.X:
                    case Data_Type.Y:
                    case Data_Type.R:
                    case Data_Type.HR:
                    case Data_Type.S:
                    case Data_Type.L:
                    case Data_Type.DT:
                    case Data_Type.LW:
                        switch (DTType)
                        {
                            // For example, -3 with 无符号整数 becomes 0, and -40000 with 有符号整数 becomes
                            // -32768.
                            case DT_Type.无符号整数:
                                if (value < ushort.MinValue)
                                    Minimum_E = ushort.MinValue;
                                else
                                    Minimum_E = value;
                                break;

                            case DT_Type.有符号整数:
                                if (value < short.MinValue)
                                    Minimum_E = short.MinValue;
                                else
                                    Minimum_E = value;
                                break;

                            case DT_Type.无符号长整数:
                                if (value < uint.MinValue)
                                    Minimum_E = uint.MinValue;
                                else
                                    Minimum_E = value;
                                break;

                            case DT_Type.有符号长整数:
                                if (value < int.MinValue)
                                    Minimum_E = int.MinValue;
                                else
                                    Minimum_E = value;
                                break;

                            case DT_Type.单精度浮点:
                                if (value < float.MinValue)
                                    Minimum_E = float.MinValue;
                                else
                                    Minimum_E = value;
                                break;

                            case DT_Type.双精度浮点:
                                if (value < double.MinValue)
                                    Minimum_E = double.MinValue;
                                else
                                    Minimum_E = value;
                                break;

                            case DT_Type.无符号长长整数:
                                // The unsigned 64-bit floor is written as 0, the same value as
                                // ulong.MinValue.
                                if (value < 0)
                                    Minimum_E = 0;
                                else
                                    Minimum_E = value;
                                break;

                            case DT_Type.有符号长长整数:
                                if (value < long.MinValue)
                                    Minimum_E = long.MinValue;
                                else
                                    Minimum_E = value;
                                break;
                        }
                        break;

                    // Timer and counter areas floor at 0 whatever DTType is; SV1 has its own case
                    // with the same rule.
                    case Data_Type.T:
                    case Data_Type.EV:
                    case Data_Type.CT:
                    case Data_Type.CTA:
                        if (value < ushort.MinValue)
                            Minimum_E = ushort.MinValue;
                        else
                            Minimum_E = value;
                        break;

                    case Data_Type.SV1:
                        if (value < ushort.MinValue)
                            Minimum_E = ushort.MinValue;
                        else
                            Minimum_E = value;
                        break;

                    // _Max and _Min floor at 0.
                    case Data_Type._Max:
                        if (value < 0)
                            Minimum_E = 0;
                        else
                            Minimum_E = value;
                        break;

                    case Data_Type._Min:
                        if (value < 0)
                            Minimum_E = 0;
                        else
                            Minimum_E = value;
                        break;
                }
            }
        }

        /// <summary>
        /// 最大差异输入值
        /// </summary>
        [Category("PLC")]
        [Description("最大差异输入值")]
        [Browsable(true)]
        public double MaxDifferent
        {
            get
            {
                return MaxDifferent_E;
            }
            set
            {
                MaxDifferent_E = value;
            }
        }

        /// <summary>
        /// Reading Value always goes to the PLC tables; nothing is cached in this control.
        /// </summary>
        public double Value
        {
            get
            {
                // Word areas are read through the cell's indexer with DTType and DecimalPlaces as
                // arguments. Timer, counter and limit entries return a field directly, and any
                // other Type reads as 0.
                switch (Type)
                {
                    case Data_Type.X:
                        return WX[Addr][DTType, DecimalPlaces];

                    case Data_Type.Y:
                        return WY[Addr][DTType, DecimalPlaces];

                    case Data_Type.R:
                        return WR[Addr][DTType, DecimalPlaces];

                    case Data_Type.HR:
                        return WHR[Addr][DTType, DecimalPlaces];

                    case Data_Type.S:
                        return WS[Addr][DTType, DecimalPlaces];

                    case Data_Type.L:
                        return WL[Addr][DTType, DecimalPlaces];

                    case Data_Type.DT:
                        return DT[Addr][DTType, DecimalPlaces];

                    case Data_Type.LW:
                        return LW[Addr][DTType, DecimalPlaces];

                    case Data_Type.T:
                        return T[Addr].SV; // 定时器预设值

                    case Data_Type.SV1:
                        return T[Addr].SV1;//定时器当前值

                    case Data_Type.EV:
                        return T[Addr].EV;//定时器完成值

                    case Data_Type.CT:
                        return CT[Addr].SV;//计数器预设值

                    case Data_Type.CTA:
                        return CT[Addr].EV;//计数器完成值

                    case Data_Type._Max:
                        return DTMax[Addr].DF;//存储器最大値

                    case Data_Type._Min:
                        return DTMin[Addr].DF;//存储器最小值
                     
                    default:
                        return 0;
                }
            }

            //修改PLC对应地址的数据
            private set
            {
                // An unchanged value does nothing: no write, no log and no DataUpdate. The
                // comparison reads the current PLC value through the getter.
                if (Value != value)
                {
                    if (WriteEnabled)
                    {
                        // Logs the login name, LogName, the number pad's cause text, area and
                        // address, and then old→new. Both values are formatted with DecimalPlaces
                        // digits, so with "F2" 1.5 prints as 1.50. The old value is read before
                        // the write below.
                        Base.AddLog(String.Format("{0} 数据输入框 {1} {2} {3}{4} {5}→{6}", Base.LoginName, LogName, Base.NumPad.CauseString, Type, Addr, (Value).ToString("F" + DecimalPlaces.ToString()), (value).ToString("F" + DecimalPlaces.ToString())));
                        switch (Type)
                        {
                            case Data_Type.X:
                                // Word areas are written through the same indexer, using the
                                // DTType and DecimalPlaces the getter uses.
                                WX[Addr][DTType, DecimalPlaces] = value;
                                break;

                            case Data_Type.Y:
                                WY[Addr][DTType, DecimalPlaces] = value;
                                break;

                            case Data_Type.R:
                                WR[Addr][DTType, DecimalPlaces] = value;
                                break;

                            case Data_Type.HR:
                                WHR[Addr][DTType, DecimalPlaces] = value;
                                break;

                            case Data_Type.S:
                                WS[Addr][DTType, DecimalPlaces] = value;
                                break;

                            case Data_Type.L:
                                WL[Addr][DTType, DecimalPlaces] = value;
                                break;

                            case Data_Type.DT:
                                DT[Addr][DTType, DecimalPlaces] = value;
                                break;

                            case Data_Type.LW:
                                LW[Addr][DTType, DecimalPlaces] = value;
                                break;

                            case Data_Type.T:
                                // Timer and counter fields take uint, so the fractional part is
                                // dropped: 12.7 is written as 12.
                                T[Addr].SV = (uint)value;
                                break;

                            case Data_Type.SV1:
                                T[Addr].SV1 = (uint)value;
                                break;

                            case Data_Type.EV:
                                T[Addr].EV = (uint)value;
                                break;

                            case Data_Type.CT:
                                CT[Addr].SV = (uint)value;
                                break;

                            case Data_Type.CTA:
                                CT[Addr].EV = (uint)value;
                                break;

                            case Data_Type._Max:
                                DTMax[Addr].DF = (double)value;
                                break;

                            case Data_Type._Min:
                                DTMin[Addr].DF = (double)value;
                                break;
                        }
                        // Subscribers get the value read back after the write, and their return
                        // value is ignored here.
                        OnDataUpdate(Value);
                    }
                    else
                    {
                        // Nothing is written here; only the handler sees the requested value. A
                        // true result triggers the log, whose old value is still the PLC's current
                        // value; with no subscriber the result is true, so the change is logged.
                        if (OnDataUpdate(value))
                        {
                            Base.AddLog(String.Format("{0} 数据输入框 {1} {2} {3}{4} {5}→{6}", Base.LoginName, LogName, Base.NumPad.CauseString, Type, Addr, (Value).ToString("F" + DecimalPlaces.ToString()), (value).ToString("F" + DecimalPlaces.ToString())));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 输入验证
        /// </summary>
        public Affirm InputAffirm;

        #region --- 点击事件 ---

        /// <summary>
        /// Left and middle buttons are handled; any other button falls through the switch without
        /// effect.
        /// </summary>
        private void PLCNumInput_MouseDown(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // An InputAffirm that returns false stops here, before the number pad is
                    // touched.
                    if (InputAffirm != null)
                    {
                        if (!InputAffirm())
                            return;
                    }
                    // Maximum and Minimum are read through their getters, so limits backed by
                    // DTMax/DTMin are fetched fresh on each click.
                    Base.NumPad.MAX = Maximum; Base.NumPad.MIN = Minimum;
                    // -1 is resolved to the control's own address before being handed on; -2 and
                    // explicit addresses pass through unchanged.
                    if (AddrMaxMin == -1) Base.NumPad.AddrMaxMin = Addr;
                    else Base.NumPad.AddrMaxMin = AddrMaxMin;
                    Base.NumPad.InputControl = this;
                    Base.NumPad.CauseEN = Base.CauseEN;
                    Base.NumPad.DtType = DTType;
                    Base.NumPad.Float_Num = DecimalPlaces;
                    Base.NumPad.MaxDifferent = MaxDifferent;
                    // The current PLC value is passed as the starting point for the pad.
                    Base.NumPad.SourceValue = Value;

                    // Modal dialog owned by the containing form. Only OK sends NumOutput through
                    // Value's private setter, which compares, logs and writes.
                    if (Base.NumPad.ShowDialog(this.FindForm()) == DialogResult.OK)
                    {
                        Value = Base.NumPad.NumOutput;
                    }

                    break;

                case MouseButtons.Middle:
                    // Remark editing needs Engineer level or above; lower users get no response to
                    // the middle button.
                    if (Data.PLC.User >= UserClass.Engineer)
                    {
                        // Remarks and explanation are loaded before the switch, so for a Type
                        // without a case below they are loaded but no dialog opens.
                        Base.RemarksEditForm.Remarks = Base.IO_db.Remarks(Type, Addr);
                        Base.RemarksEditForm.Explain = Base.IO_db.Explain(Type, Addr);
                        switch (Type)
                        {
                            case Data_Type.X://X输入
                                // D4 pads the address to four digits, so 12 shows as 0012.
                                Base.RemarksEditForm.Text = "设备输入   X" + (Addr).ToString("D4");
                                if (Base.RemarksEditForm.ShowDialog(this.FindForm()) == DialogResult.OK)
                                {
                                    // Runs only after OK. UpdateRemarks fires right after
                                    // SaveRemarks even when the save failed, because SaveRemarks
                                    // catches its own exceptions.
                                    SaveRemarks(Base.RemarksEditForm.Remarks, Base.RemarksEditForm.Explain);
                                    OnUpdateRemarks(this);
                                }
                                break;

                            case Data_Type.Y://Y输出
                                Base.RemarksEditForm.Text = "设备输出   Y" + (Addr).ToString("D4");
                                if (Base.RemarksEditForm.ShowDialog(this.FindForm()) == DialogResult.OK)
                                {
                                    SaveRemarks(Base.RemarksEditForm.Remarks, Base.RemarksEditForm.Explain);
                                    OnUpdateRemarks(this);
                                }
                                break;

                            case Data_Type.R://R记数器
                                Base.RemarksEditForm.Text = "计时器       R" + (Addr).ToString("D4");
                                if (Base.RemarksEditForm.ShowDialog(this.FindForm()) == DialogResult.OK)
                                {
                                    SaveRemarks(Base.RemarksEditForm.Remarks, Base.RemarksEditForm.Explain);
                                    OnUpdateRemarks(this);
                                }
                                break;

                            case Data_Type.HR://HR保持
                                Base.RemarksEditForm.Text = "保持型记时器 HR" + (Addr).ToString("D4");
                                if (Base.RemarksEditForm.ShowDialog(this.FindForm()) == DialogResult.OK)
                                {
                                    SaveRemarks(Base.RemarksEditForm.Remarks, Base.RemarksEditForm.Explain);
                                    OnUpdateRemarks(this);
                                }
                                break;

                            case Data_Type.S://Step步数
                                Base.RemarksEditForm.Text = "初始化 S" + (Addr).ToString("D4");
                                if (Base.RemarksEditForm.ShowDialog(this.FindForm()) == DialogResult.OK)
                                {
                                    SaveRemarks(Base.RemarksEditForm.Remarks, Base.RemarksEditForm.Explain);
                                    OnUpdateRemarks(this);
                                }
                                break;

                            case Data_Type.L://L联动
                                Base.RemarksEditForm.Text = "状态型记时器 L" + (Addr).ToString("D4");
                                if (Base.RemarksEditForm.ShowDialog(this.FindForm()) == DialogResult.OK)
                                {
                                    SaveRemarks(Base.RemarksEditForm.Remarks, Base.RemarksEditForm.Explain);
                                    OnUpdateRemarks(this);
                                }
                                break;

                            case Data_Type.DT://DT参数
                                // D0 applies no padding, so address 12 shows as 12 for DT and LW.
                                Base.RemarksEditForm.Text = "临时参数     D" + (Addr).ToString("D0");
                                if (Base.RemarksEditForm.ShowDialog(this.FindForm()) == DialogResult.OK)
                                {
                                    SaveRemarks(Base.RemarksEditForm.Remarks, Base.RemarksEditForm.Explain);
                                    OnUpdateRemarks(this);
                                }
                                break;

                            case Data_Type.LW://LW参数
                                Base.RemarksEditForm.Text = "永久性参考用  LW" + (Addr).ToString("D0");
                                if (Base.RemarksEditForm.ShowDialog(this.FindForm()) == DialogResult.OK)
                                {
                                    SaveRemarks(Base.RemarksEditForm.Remarks, Base.RemarksEditForm.Explain);
                                    OnUpdateRemarks(this);
                                }
                                break;

                            case Data_Type.T://Timer
                                Base.RemarksEditForm.Text = "定时器 T" + (Addr).ToString("D4");
                                if (Base.RemarksEditForm.ShowDialog(this.FindForm()) == DialogResult.OK)
                                {
                                    SaveRemarks(Base.RemarksEditForm.Remarks, Base.RemarksEditForm.Explain);
                                    OnUpdateRemarks(this);
                                }
                                break;

                            case Data_Type.SV1://Timer当前值
                                Base.RemarksEditForm.Text = "定时器当前值 T" + (Addr).ToString("D4");
                                if (Base.RemarksEditForm.ShowDialog(this.FindForm()) == DialogResult.OK)
                                {
                                    SaveRemarks(Base.RemarksEditForm.Remarks, Base.RemarksEditForm.Explain);
                                    OnUpdateRemarks(this);
                                }
                                break;

                            case Data_Type.EV://Timer完成
                                Base.RemarksEditForm.Text = "定时器完成 TA" + (Addr).ToString("D4");
                                if (Base.RemarksEditForm.ShowDialog(this.FindForm()) == DialogResult.OK)
                                {
                                    SaveRemarks(Base.RemarksEditForm.Remarks, Base.RemarksEditForm.Explain);
                                    OnUpdateRemarks(this);
                                }
                                break;

                            case Data_Type.CT://Counter
                                Base.RemarksEditForm.Text = "计数器       C" + (Addr).ToString("D4");
                                if (Base.RemarksEditForm.ShowDialog(this.FindForm()) == DialogResult.OK)
                                {
                                    SaveRemarks(Base.RemarksEditForm.Remarks, Base.RemarksEditForm.Explain);
                                    OnUpdateRemarks(this);
                                }
                                break;

                            case Data_Type.CTA://Counter完成
                                Base.RemarksEditForm.Text = "计数器完成  CA" + (Addr).ToString("D4");
                                if (Base.RemarksEditForm.ShowDialog(this.FindForm()) == DialogResult.OK)
                                {
                                    SaveRemarks(Base.RemarksEditForm.Remarks, Base.RemarksEditForm.Explain);
                                    OnUpdateRemarks(this);
                                }
                                break;
                        }
                    }
                    break;
            }
        }

        #endregion 点击事件

        #region （更改显示）

        /// <summary>
        /// Called from Check; the text comes from Base.DataShowText, not from Value.
        /// </summary>
        private void Base_Text_Update()
        {
            // The current Type, ShowMode, DTType, DecimalPlaces and Addr decide the text.
            // Assigning only when it differs avoids touching Text on every Check call.
            var val = Base.DataShowText(Type, ShowMode, DTType, DecimalPlaces, Addr);
            if (this.Text != val)
            {
                this.Text = val;
            }
        }

        #endregion （更改显示）

        #region --- IO注释更改 ---
        /// <summary>
        /// IO 入力出力 备注修改
        /// </summary>
        /// <param name="Remarks"></param>
        /// <param name="Explain"></param>
        internal void SaveRemarks(string Remarks,string Explain)
        {
            // Called from the middle-click handler with the values the remark dialog returned.
            try
            {
                // Copies the int address into a local double for the IO_db.Update call. Inside
                // this block the local shadows the Addr property.
                double Addr = this.Addr;
                Base.IO_db.Update(Type, Addr, Remarks, Explain);
            }
            catch (Exception ex)
            {
                // Any failure is shown to the user as the full exception text in a message box
                // owned by the form and is not rethrown, so the caller carries on as if the save
                // had worked.
                MessageBox.Show(this.FindForm(), ex.ToString());
                return;
            }
        }
        #endregion --- IO注释更改 ---
    }
}
