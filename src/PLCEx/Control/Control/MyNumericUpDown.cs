/*
 * A numeric up-down with the same PLC gating, theme colors and log name as the masked text box,
 * plus two behaviors. Mouse clicks open the NumPad dialog, which is loaded with this control's
 * range, decimal places and current value; on OK, its result is written back to Value. Every Value
 * change then passes through a guard. When MaxDifferent is nonzero and the PLC is running, the
 * guard rolls back any jump larger than MaxDifferent from the last accepted value and warns the
 * user. NumPrValue holds that last accepted value.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using PLCEx.Control.Main;
using PLCEx.Data;
using static PLCEx.Control.Main.Base;
using static PLCEx.Control.Main.BaseTheme;
using static PLCEx.Data.PLC;
namespace PLCEx.Control.Control
{
    [ToolboxItem(true), System.Drawing.ToolboxBitmap(typeof(NumericUpDown))]
    public class MyNumericUpDown : NumericUpDown, IMyControl, ITheme
    {
        private bool _enabled = true;
        private string _logName = "";
        private int _prog_num;
        private int _unit_num;
        private int _door_num;
        private bool _bMan;
        private bool _bDoor;
        private bool _bHome;
        private UserClass _userClass = UserClass.操作工;
        private bool _bEEnabled = true;

        /// <summary>
        /// Last accepted value for the MaxDifferent guard; Decimal.MinValue marks that none is
        /// recorded yet, so the first change is always accepted.
        /// </summary>
        private Decimal NumPrValue = Decimal.MinValue;

        #region 构造函数

        /// <summary>
        /// 构造
        /// </summary>
        public MyNumericUpDown()
        {
            this.TabStop = false;
            this.BackColor = BaseTheme.InputBackColor;
            this.ForeColor = BaseTheme.FormForeColor;
            // Subscribed in the constructor, so the guard also sees values set in code, including
            // its own rollback.
            this.ValueChanged += MyNumericUpDown_ValueChanged;
            // 初始化鼠标事件
            this.MouseDown += MyNumericUpDown_MouseDown;
        }
        #endregion

        #region 主题改变

        /// <summary>
        /// 主题改变
        /// </summary>
        public virtual void ThemeChage()
        {
            this.BackColor = BaseTheme.InputBackColor;
            if (Enabled)
            {
                this.ForeColor = BaseTheme.FormForeColor;
            }
            else
            {
                this.ForeColor = BaseTheme.InvalidForeColor;
            }
        }
        #endregion

        #region 开放参数

        /// <summary>
        /// 获取或设置一个值，该值指示控件是否可以对用户交互作出响应。
        /// </summary>
        [Browsable(true), Description("获取或设置一个值，该值指示控件是否可以对用户交互作出响应。"), Category("行为")]
        public bool Enabled
        {
            get
            {
                return _enabled;
            }
            set
            {
                // Acts only on a real change, so repeated Check results with the same value leave
                // the colors alone.
                if (_enabled != value)
                {
                    _enabled = value;

                    // 更改所有子控件的Enabled值
                    SetControlEnabled(this, Enabled);

                    // 当前子控件Enabled值更改后，更新当前子控件的前景颜色
                    if (Enabled)
                    {
                        this.ForeColor = BaseTheme.FormForeColor;
                    }
                    else
                    {
                        this.ForeColor = BaseTheme.InvalidForeColor;
                    }
                }
            }
        }

        /// <summary>
        /// 记录Log时的名称
        /// </summary>
        [Browsable(true), Description("记录Log时的名称"), Category("PLC")]
        public string LogName
        {
            get
            {
                if (String.IsNullOrEmpty(_logName))
                {
                    _logName = this.Name.Clone().ToString();
                }
                return _logName;
            }
            set
            {
                if (value != null && _logName != value)
                {
                    _logName = value;
                }
            }
        }

        /// <summary>
        /// 程序编号
        /// </summary>
        [Browsable(true), Description("程序编号"), Category("PLC")]
        public Int32 ProgramNum { get => _prog_num; set => _prog_num = value; }

        /// <summary>
        /// 单元编号
        /// </summary>
        [Browsable(true), Description("单元编号"), Category("PLC")]
        public Int32 UnitNum { get => _unit_num; set => _unit_num = value; }

        /// <summary>
        /// 门编号
        /// </summary>
        [Browsable(true), Description("门编号"), Category("PLC")]
        public Int32 DoorNum { get => _door_num; set => _door_num = value; }

        /// <summary>
        /// 手动状态下运行
        /// </summary>
        [Browsable(true), Description("手动状态下运行"), Category("PLC")]
        public bool Man { get => _bMan; set => _bMan = value; }

        /// <summary>
        /// 安全门关闭状态下运行
        /// </summary>
        [Browsable(true), Description("安全门关闭状态下运行"), Category("PLC")]
        public bool Door { get => _bDoor; set => _bDoor = value; }

        /// <summary>
        /// 回零完成运行
        /// </summary>
        [Browsable(true), Description("回零完成运行"), Category("PLC")]
        public bool Home { get => _bHome; set => _bHome = value; }

        /// <summary>
        /// 操作用户
        /// </summary>
        [Browsable(true), Description("操作用户"), Category("PLC")]
        public UserClass UserClass { get => _userClass; set => _userClass = value; }

        /// <summary>
        /// 外部控制
        /// </summary>
        [Browsable(true), Description("外部控制"), Category("PLC")]
        public bool EEnabled { get => _bEEnabled; set => _bEEnabled = value; }

        /// <summary>
        /// When true (the default), a left click also opens the number pad; right and middle clicks
        /// open it regardless.
        /// </summary>
        private bool _ClInput = true;
        /// <summary>
        /// 单击编辑
        /// </summary>
        [Browsable(true), Description("单击编辑"), Category("PLC")]
        public bool ClickEdit { get => _ClInput; set => _ClInput = value; }

        /// <summary>
        /// Largest step allowed between accepted values while the PLC is running; 0 turns the guard
        /// off, and the sign is ignored because the guard uses the absolute value.
        /// </summary>
        private double _MaxDifferent = 0;
        /// <summary>
        /// 最大差异输入值
        /// </summary>
        [Browsable(true), Description("最大差异输入值"), Category("PLC")]
        public double MaxDifferent { get => _MaxDifferent; set => _MaxDifferent = value; }
        #endregion

        #region 方法

        public virtual void Check()
        {
            Enabled =
                (PLC.回零完成[ProgramNum, UnitNum] || !Home) &&
                (PLC.Manual[ProgramNum, UnitNum] || !Man) &&
                ((PLC.DoorClose[ProgramNum, DoorNum]) || !Door) &&
                (EEnabled && (PLC.User >= UserClass));
        }


        #endregion

        #region 触发事件

        private void MyNumericUpDown_MouseDown(object c, MouseEventArgs e)
        {
            try
            {
                switch (e.Button)
                {
                    //鼠标右键
                    case MouseButtons.Right:
                    //鼠标中键
                    case MouseButtons.Middle:
                        {
                            // Before the pad is shown modally over the owning form, it gets this
                            // control, the decimal places, and the range and current value
                            // converted from decimal to double.
                            NumPad.InputControl = this;
                            NumPad.AddrMaxMin = -1;
                            NumPad.Float_Num = (UInt16)this.DecimalPlaces;
                            NumPad.MaxDifferent = MaxDifferent;
                            NumPad.MAX = (double)(double)base.Maximum;
                            NumPad.MIN = (double)(double)base.Minimum;
                            NumPad.SourceValue = (double)(double)base.Value;
                            // Only OK writes back. The assignment raises ValueChanged, so the
                            // guard can still roll it back, and a result outside Minimum..Maximum
                            // makes the Value setter throw, which the catch below reports.
                            if (NumPad.ShowDialog(FindForm()) == DialogResult.OK)
                            {
                                base.Value = (decimal)NumPad.NumOutput;
                            }
                            break;
                        }
                    //鼠标左键
                    case MouseButtons.Left:
                        {
                            if (this.ClickEdit)
                            {
                                // Clicks in the right-hand strip of width 0.8 × Height are left to
                                // the base control. Example: Width 120 and Height 30 give a
                                // threshold of 96, so a click at X = 100 opens nothing.
                                if (e.Location.X > this.Width - this.Height * 0.8)
                                {
                                    return;
                                }
                                NumPad.InputControl = this;
                                NumPad.AddrMaxMin = -1;
                                NumPad.Float_Num = (UInt16)this.DecimalPlaces;
                                NumPad.MaxDifferent = MaxDifferent;
                                NumPad.MAX = (double)(double)base.Maximum;
                                NumPad.MIN = (double)(double)base.Minimum;
                                NumPad.SourceValue = (double)(double)base.Value;
                                if (NumPad.ShowDialog(FindForm()) == DialogResult.OK)
                                {
                                    base.Value = (decimal)NumPad.NumOutput;
                                }
                            }
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                // Any failure while opening the pad or assigning its result is shown as the full
                // exception text instead of escaping the mouse handler.
                MessageBox.Show(ex.ToString());
            }
        }
        private void MyNumericUpDown_ValueChanged(object c, EventArgs e)
        {
            // With the guard off, every change is accepted and recorded, so a later nonzero
            // MaxDifferent compares against the current value.
            if (MaxDifferent == 0)
            {
                NumPrValue = this.Value;
                return;
            }
            // Steps within the limit are accepted. Example: with MaxDifferent 5 and a last value
            // of 10, a change to 14 is kept and becomes the new reference.
            if (NumPrValue != Decimal.MinValue && Math.Abs(NumPrValue - this.Value) <= (Decimal)Math.Abs(MaxDifferent))
            {
                NumPrValue = this.Value;
                return;
            }
            // A larger step is rolled back only while PLC.Runing is set, so 10 to 20 reverts to
            // 10. The revert raises ValueChanged again with a difference of 0, which the check
            // above accepts, so there is no loop.
            if (NumPrValue != Decimal.MinValue && PLC.Runing)
            {
                this.Value = NumPrValue;
                MessageBox.Show("运行中无法修改", "警告");
                return;
            }
            // Reached on the first change or when the PLC is not running: the new value is kept
            // even if the step exceeds the limit.
            NumPrValue = this.Value;
        }
        #endregion
    }
}
