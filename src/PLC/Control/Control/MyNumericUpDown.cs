/*
 * A numeric input for the PLC screens that enables itself from machine state, opens the shared
 * number pad on a click, and can reject jumps larger than MaxDifferent while Runing is set. A
 * click fills Base.NumPad with this control's range, decimal places, MaxDifferent and current
 * value, shows it as a dialog, and on OK writes the result to Value. Every change to Value,
 * whether typed, spun or from the pad, reaches the ValueChanged handler, which compares it with
 * the last accepted value in MyValue. Enable state and colors are handled as in the other PLC
 * inputs.
 */
using PLC.Control.Main;
using static PLC.Control.Main.Base;
using static PLC.Control.Main.BaseTheme;
using static PLC.Data.PLC;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PLC.Control.Control
{
    /// <summary>
    /// 自定义数字输入框
    /// </summary>
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(NumericUpDown))]
    public class MyNumericUpDown : System.Windows.Forms.NumericUpDown, IMyControl, ITheme, IManualNum
    {
        /// <summary>
        /// 操作用户等级
        /// </summary>
        [Browsable(true)]
        [Description("操作用户")]
        [Category("PLC")]
        public PLC.Data.PLC.UserClass UserClass { get; set; } = PLC.Data.PLC.UserClass.Normal;

        /// <summary>
        /// 外部控制
        /// </summary>
        [Browsable(true)]
        [Description("外部控制")]
        [Category("PLC")]
        public bool EEnabled { get; set; } = true;

        /// <summary>
        /// 单击编辑
        /// </summary>
        [Browsable(true)]
        [Description("单击编辑")]
        [Category("PLC")]
        public bool ClickEdit { get; set; } = true;
        private bool MyEnabled = true;

        public MyNumericUpDown()
        {
            TabStop = false;
            BackColor = BaseTheme.InputBackColor;
            ForeColor = BaseTheme.FormForeColor;
            // Both handlers are attached once here; ValueChanged enforces MaxDifferent for every
            // source of change.
            ValueChanged += new EventHandler(MyNumericUpDown_ValueChanged);
            MouseDown += (sender, e) => MyNumericUpDown_MouseDown(sender, e);
        }
        public virtual void ThemeChage()
        {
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
        /// 获取或设置一个值，该值指示控件是否可以对用户交互作出响应。
        /// </summary>
        [Browsable(true)]
        [Description("获取或设置一个值，该值指示控件是否可以对用户交互作出响应。")]
        [Category("行为")]
        public new bool Enabled
        {
            get { return MyEnabled; }
            set
            {
                if (MyEnabled != value)
                {
                    MyEnabled = value;
                    Base.SetControlEnabled(this, Enabled);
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
        #region IManualNum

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
        #region 门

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
        #endregion 门
        /// <summary>
        /// Home and Man read slot ManualNum and Door reads slot DoorNum, or slot 0 once DoorNum
        /// reaches 10. Each of the three counts only while on, and EEnabled and User &gt;=
        /// UserClass are always required.
        /// </summary>
        public void Check()
        {
            if (DoorNum < 10)
            {
                Enabled = (回零完成[ManualNum] || !Home) && (Manual[ManualNum] || !Man) && (DoorClose[DoorNum] || !Door) && EEnabled && User >= UserClass;
            }
            else
            {
                Enabled = (回零完成[ManualNum] || !Home) && (Manual[ManualNum] || !Man) && (DoorClose[0] || !Door) && EEnabled && User >= UserClass;
            }
        }
        #endregion IManualNum
        /// <summary>
        /// 最大差异输入值
        /// </summary>
        [Browsable(true)]
        [Description("最大差异输入值")]
        [Category("PLC")]
        public double MaxDifferent { get; set; }
        /// <summary>
        /// 数字按键
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MyNumericUpDown_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                MouseButtons Btn = e.Button;
                switch (Btn)
                {
                    case MouseButtons.Left:
                        if (ClickEdit == true)
                        {
                            // A left click opens the pad only with ClickEdit on and only left of a
                            // strip 0.8 × Height wide at the right edge, where the up-down buttons
                            // sit by default. For example, Width 120 and Height 25 give a cut-off
                            // at x 100.
                            if (e.Location.X <= Width - Height * 0.8)
                            {
                                // The pad is filled before ShowDialog. It receives this control as
                                // target, the range from Minimum and Maximum, DecimalPlaces as the
                                // digit count, MaxDifferent and the current value.
                                Base.NumPad.InputControl = this;
                                Base.NumPad.AddrMaxMin = -1;
                                Base.NumPad.Float_Num = (ushort)DecimalPlaces;
                                Base.NumPad.MaxDifferent = MaxDifferent;
                                Base.NumPad.MAX = (double)Maximum;
                                Base.NumPad.MIN = (double)Minimum;
                                Base.NumPad.SourceValue = (double)Value;
                                if (Base.NumPad.ShowDialog(FindForm()) == DialogResult.OK)
                                {
                                    // Assigning Value raises ValueChanged, so the MaxDifferent
                                    // rule also applies to pad input. A result outside
                                    // Minimum..Maximum makes the setter throw, and the catch below
                                    // reports it.
                                    Value = (decimal)Base.NumPad.NumOutput;
                                }
                            }
                        }
                        break;

                    // Right and middle clicks open the pad regardless of ClickEdit and of where
                    // the click lands.
                    case MouseButtons.Right:
                        Base.NumPad.InputControl = this;
                        Base.NumPad.AddrMaxMin = -1;
                        Base.NumPad.Float_Num = (ushort)DecimalPlaces;
                        Base.NumPad.MaxDifferent = MaxDifferent;
                        Base.NumPad.MAX = (double)Maximum;
                        Base.NumPad.MIN = (double)Minimum;
                        Base.NumPad.SourceValue = (double)Value;
                        if (Base.NumPad.ShowDialog(FindForm()) == DialogResult.OK)
                        {
                            Value = (decimal)Base.NumPad.NumOutput;
                        }
                        break;

                    case MouseButtons.Middle:
                        Base.NumPad.InputControl = this;
                        Base.NumPad.AddrMaxMin = -1;
                        Base.NumPad.Float_Num = (ushort)DecimalPlaces;
                        Base.NumPad.MaxDifferent = MaxDifferent;
                        Base.NumPad.MAX = (double)Maximum;
                        Base.NumPad.MIN = (double)Minimum;
                        Base.NumPad.SourceValue = (double)Value;
                        if (Base.NumPad.ShowDialog(FindForm()) == DialogResult.OK)
                        {
                            Value = (decimal)Base.NumPad.NumOutput;
                        }
                        break;
                }
            }
            catch (System.Exception ex)
            {
                // A failure while filling or showing the pad, or while setting Value, is shown in
                // a message box instead of leaving the mouse event.
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Last accepted value. The value built from (-1, -1, -1, true, 0) marks that none has been
        /// accepted yet, so the first change is always taken.
        /// </summary>
        private decimal MyValue = new decimal(-1, -1, -1, true, 0);
        private void MyNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            // MaxDifferent 0 turns the limit off, and each value is simply recorded.
            if (MaxDifferent == 0)
            {
                MyValue = Value;
            }
            else
            {
                // The limit uses the absolute size of MaxDifferent, so a negative setting acts
                // like its positive.
                if (MyValue == new decimal(-1, -1, -1, true, 0) || Math.Abs(MyValue - Value) <= (decimal)Math.Abs(MaxDifferent))
                {
                    MyValue = Value;
                }
                else
                {
                    if (MyValue != new decimal(-1, -1, -1, true, 0) & Runing)
                    {
                        // While Runing is set, a rejected jump restores the last accepted value
                        // and warns. That assignment raises ValueChanged again, and with a
                        // difference of 0 it is accepted. For example, with last value 10 and
                        // MaxDifferent 5, 14 is kept and 20 is reset to 10. With Runing off, the
                        // large jump becomes the new accepted value.
                        Value = MyValue;
                        MessageBox.Show("最大差异输入值限制", "警告");
                    }
                    else
                    {
                        MyValue = Value;
                    }
                }
            }
        }
    }
}
