/*
 * Provides a numeric input whose enabled state follows shared PLC data and whose edits can be
 * limited to a maximum jump while the machine runs. Check() combines the homing, manual and door
 * arrays and the user level with this control's flags and writes the result through the hidden
 * Enabled property. The ValueChanged handler keeps the last accepted value in MyValue. When a new
 * value differs from MyValue by more than MaxDifferent while PLC.Data.PLC.Runing is set, the
 * handler restores that value and warns the user.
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
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(NumericUpDown))]
    public class MyNumericUpDown1 : NumericUpDown, IMyControl, ITheme, IManualNum
    {

        /// <summary>
        /// Backing store for the hidden Enabled property; starts true.
        /// </summary>
        private bool MyEnabled = true;

        /// <summary>
        /// 操作权限
        /// </summary>
        [Browsable(true), Description("操作用户"), Category("PLC")]
        public UserClass UserClass { get; set; } = UserClass.操作员;

        /// <summary>
        /// 外部控制
        /// </summary>
        [Browsable(true), Description("外部控制"), Category("PLC")]
        public bool EEnabled { get; set; } = true;

        /// <summary>
        /// decimal.MinValue marks that no value has been accepted yet, so the first change is
        /// always taken.
        /// </summary>
        private decimal MyValue = decimal.MinValue;

        public MyNumericUpDown1() : base()
        {
            this.TabStop = false;
            this.BackColor = BaseTheme.InputBackColor;
            this.ForeColor = BaseTheme.FormForeColor;
            // Hooked after base construction, so the starting Value is not recorded and MyValue
            // stays at the marker until the first change.
            this.ValueChanged += new EventHandler(this.MyNumericUpDown1_ValueChanged);
        }

        public virtual void ThemeChage()
        {
            this.BackColor = BaseTheme.InputBackColor;
            if (Enabled)
            {
                this.ForeColor = BaseTheme.FormForeColor;
                return;
            }
            this.ForeColor = BaseTheme.InvalidForeColor;
        }

        /// <summary>
        /// 有效
        /// </summary>
        [Browsable(true)]
        [Description("获取或设置一个值，该值指示控件是否可以对用户交互作出响应。")]
        [Category("行为")]
        public new bool Enabled
        {
            get
            {
                return this.MyEnabled;
            }
            set
            {
                // Acts only on an actual change, so repeated Check calls with the same result
                // leave colours and SetControlEnabled untouched.
                if (this.MyEnabled != value)
                {
                    this.MyEnabled = value;
                    Base.SetControlEnabled(this, Enabled);
                    if (Enabled)
                    {
                        this.ForeColor = BaseTheme.FormForeColor;
                        return;
                    }
                    this.ForeColor = BaseTheme.InvalidForeColor;
                }
            }
        }

        /// <summary>
        /// 按钮手动状态下有效
        /// </summary>
        [Browsable(true), Description("手动状态下运行"), Category("PLC")]
        public bool Man { get; set; }

        /// <summary>
        /// 编号
        /// </summary>
        [Browsable(true), Description("手动编号"), Category("PLC")]
        public int ManualNum { get; set; }

        /// <summary>
        /// 安全门闭合有效
        /// </summary>
        [Browsable(true), Description("安全门关闭状态下运行"), Category("PLC")]
        public bool Door { get; set; }

        /// <summary>
        /// 回零完成有效
        /// </summary>
        [Browsable(true), Description("回零完成运行"), Category("PLC")]
        public bool Home { get; set; }

        /// <summary>
        /// 编号
        /// 0为公共
        /// </summary>
        [Browsable(true), Description("安全门编号"), Category("PLC")]
        public int DoorNum { get; set; }
        /// <summary>
        /// 状态更新
        /// </summary>
        public void Check()
        {
            // DoorNum 3 reads DoorClose[3]; DoorNum 15 falls back to DoorClose[0].
            if (this.DoorNum < 10)
            {
                // A false Home, Man or Door flag removes that requirement; EEnabled and User >=
                // UserClass always apply.
                this.Enabled = (PLC.Data.PLC.回零完成[this.ManualNum] || !this.Home)
                    && (PLC.Data.PLC.Manual[this.ManualNum] || !this.Man)
                    && (PLC.Data.PLC.DoorClose[this.DoorNum] || !this.Door)
                    && this.EEnabled
                    && PLC.Data.PLC.User >= this.UserClass;
                return;
            }
            this.Enabled = (PLC.Data.PLC.回零完成[this.ManualNum] || !this.Home)
                && (PLC.Data.PLC.Manual[this.ManualNum] || !this.Man)
                && (PLC.Data.PLC.DoorClose[0] || !this.Door)
                && EEnabled && PLC.Data.PLC.User >= this.UserClass;
        }

        /// <summary>
        /// 最大差异输入值
        /// </summary>
        [Browsable(true), Description("最大差异输入值"), Category("PLC")]
        public double MaxDifferent { get; set; }

        private void MyNumericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            // Zero disables the limit, so every value is accepted and recorded.
            if (MaxDifferent == 0)
            {
                MyValue = Value;
                return;
            }

            // The limit uses the absolute value of MaxDifferent, so a negative setting acts like
            // its positive value: with MyValue 10 and MaxDifferent -5, a new value of 14 is
            // accepted.
            if (MyValue == decimal.MinValue || Math.Abs(MyValue - this.Value) <= (decimal)Math.Abs(MaxDifferent))
            {
                MyValue = Value;
                return;
            }

            // An over-limit jump is rejected only while running; when stopped, e.g. MyValue 10,
            // MaxDifferent 5 and a new value of 17, the 17 is simply accepted as the new
            // reference.
            if (MyValue != decimal.MinValue & PLC.Data.PLC.Runing)
            {
                // Restoring Value raises ValueChanged again; that pass sees a zero difference and
                // just re-records MyValue before the warning appears.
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
