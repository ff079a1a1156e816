/*
 * Provides two themed WinForms text boxes whose enabled state is recomputed by Check from shared
 * PLC flags, the user level and an external switch. MyTextBox is read-only and holds a numeric
 * Value. A mouse press fills the shared NumPad dialog's settings from this control's limits and
 * opens it. On OK it logs the old and new values, then stores the rounded result. Setting Value
 * raises ValueChanged, whose handler reformats Text. MyTextBox_ keeps the same gating and theme
 * handling but has no numeric value or pad.
 */
using PLC.Control.Main;
using static PLC.Control.Main.Base;
using static PLC.Control.Main.BaseTheme;
using PLC.Data;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace PLC.Control.Control
{
    /// <summary>
    /// Number box that can only be edited through NumPad. Value is limited to the range from MinNum
    /// to MaxNum, and the displayed Text always follows Value through ValueChanged.
    /// </summary>
    [ToolboxBitmap(typeof(TextBox)), ToolboxItem(true)]
    public class MyTextBox : TextBox, IMyControl, ILanguage, ITheme, IManualNum
    {
        /// <summary>
        /// Backing store for Value. It is compared before assignment so an unchanged value raises
        /// no event.
        /// </summary>
        private double MyValue = 0;
        /// <summary>
        /// Both limits start at 0, so the range is empty until MaxNum is raised.
        /// </summary>
        private double MyMax = 0;
        private double MyMin = 0;
        /// <summary>
        /// Optional gate checked on each mouse press. If it returns false, the pad is not opened.
        /// </summary>
        public Affirm InputAffirm;
        /// <summary>
        /// Shadows the base Enabled state. The base control is only updated through
        /// Base.SetControlEnabled.
        /// </summary>
        private bool MyEnabled = true;
        private string MyLogName = string.Empty;
        [Browsable(true), Description("操作用户"), Category("PLC")]
        public PLC.Data.PLC.UserClass UserClass { get; set; } = PLC.Data.PLC.UserClass.Staff;
        /// <summary>
        /// Extra switch for outside code. Check ANDs it into the result, so false keeps the box
        /// disabled whatever the PLC flags are.
        /// </summary>
        [Browsable(true), Description("外部控制"), Category("PLC")]
        public bool EEnabled { get; set; } = true;
        /// <summary>
        /// ReadOnly blocks typing, so NumPad is the only path for edits. TabStop false keeps
        /// keyboard focus from landing here.
        /// </summary>
        public MyTextBox()
        {
            TextAlign = HorizontalAlignment.Right;
            TabStop = false;
            ReadOnly = true;
            BackColor = BaseTheme.InputBackColor;
            ForeColor = BaseTheme.FormForeColor;
            // Runs before ValueChanged is subscribed, so the initial Text is the plain "0" and not
            // the N-formatted string.
            Text = Value.ToString();
            MouseDown += MyTextBox_MouseDown;
            ValueChanged += MyTextBox_ValueChanged;
        }

        /// <summary>
        /// Reapplies theme colours after a theme switch. Foreground depends on the shadowed Enabled
        /// value.
        /// </summary>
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
        /// Only a real change touches the base control and the colours. Setting the same value
        /// twice does nothing.
        /// </summary>
        [Browsable(true), Description("获取或设置一个值，该值指示控件是否可以对用户交互作出响应。"), Category("行为")]
        public new bool Enabled
        {
            get
            {
                return MyEnabled;
            }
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

        public delegate bool Affirm();
        public event EventHandler ValueChanged = null;

        /// <summary>
        /// Empty on purpose here. Derived boxes can override it to reload language text.
        /// </summary>
        public virtual void LanguageEx(ResourceManager res)
        {
            
        }

        /// <summary>
        /// Name used in log lines. An empty value falls back to the control's Name.
        /// </summary>
        [Browsable(true), Description("记录Log时的名称"), Category("PLC")]
        public virtual string LogName
        {
            get
            {
                if (string.IsNullOrEmpty(MyLogName))
                {
                    // Captured on the first read, so renaming the control afterwards does not
                    // change an already cached LogName.
                    MyLogName = Name.Clone().ToString();
                }
                return MyLogName;
            }
            set
            {
                // A null assignment is ignored. An empty string is stored but is replaced by Name
                // on the next read.
                if (value != null)
                {
                    if (MyLogName != value)
                    {
                        MyLogName = value;
                    }
                }
            }
        }

        [Browsable(true), Description("手动状态下运行"), Category("PLC")]
        public bool Man { get; set; }
        [Browsable(true), Description("手动编号"), Category("PLC")]
        public int ManualNum { get ; set ; }
        [Browsable(true), Description("安全门关闭状态下运行"), Category("PLC")]
        public bool Door { get; set; }
        [Browsable(true), Description("回零完成运行"), Category("PLC")]
        public bool Home { get; set; }
        [Browsable(true), Description("安全门编号"), Category("PLC")]
        public int DoorNum { get; set; }


        /// <summary>
        /// Every condition is ANDed, and a false Home, Man or Door flag drops its condition. The
        /// user level must be at least UserClass by enum value. A DoorNum of 10 or more reads door
        /// state 0 instead of the one at DoorNum.
        /// </summary>
        public void Check()
        {
            if (DoorNum < 10)
            {
                // ManualNum indexes both 回零完成 and Manual, so it must be valid for both.
                Enabled = (PLC.Data.PLC.回零完成[ManualNum] || !Home) &&
                      (PLC.Data.PLC.Manual[ManualNum] || !Man) &&
                      (PLC.Data.PLC.DoorClose[DoorNum] || !Door) &&
                      EEnabled && (int)PLC.Data.PLC.User >= (int)UserClass;
            }
            else
            {
                Enabled = (PLC.Data.PLC.回零完成[ManualNum] || !Home) &&
                      (PLC.Data.PLC.Manual[ManualNum] || !Man) &&
                      (PLC.Data.PLC.DoorClose[0] || !Door) &&
                      EEnabled && (int)PLC.Data.PLC.User >= (int)UserClass;
            }
        }

        /// <summary>
        /// Not clamped here. Only the MaxNum and MinNum setters pull it into range, and pad input
        /// relies on NumPad.MAX and MIN.
        /// </summary>
        [Browsable(true), Description("小数点"), Category("PLC")]
        public double Value
        {
            get
            {
                return MyValue;
            }
            set
            {
                if (MyValue != value)
                {
                    MyValue = value;
                    ValueChanged?.Invoke(this, new EventArgs());
                }
            }
        }

        /// <summary>
        /// Drives the rounding and the "F"/"N" formats. For example, 2 turns 3.14159 into 3.14 and
        /// shows it as "3.14".
        /// </summary>
        [Browsable(true), Description("小数点"), Category("PLC")]
        public ushort DecimalPlaces { get; set; } = 0;
        /// <summary>
        /// A maximum below MinNum is raised to MinNum. Example: with MinNum 0 and Value 50, setting
        /// MaxNum to 20 sets Value to 20 and raises ValueChanged.
        /// </summary>
        [Browsable(true), Description("输入最大值"), Category("PLC")]
        public double MaxNum
        {
            get
            {
                return MyMax;
            }
            set
            {
                if (value < MinNum)
                {
                    value = MinNum;
                }
                MyMax = value;
                if (this.Value > MaxNum)
                {
                    this.Value = MaxNum;
                }
            }
        }
        /// <summary>
        /// Mirrors MaxNum. Because both start at 0, set MaxNum first: setting MinNum to 5 while
        /// MaxNum is 0 stores 0.
        /// </summary>
        [Browsable(true), Description("输人最小值"), Category("PLC")]
        public double MinNum
        {
            get
            {
                return MyMin;
            }
            set
            {
                if (value > MaxNum)
                {
                    value = MaxNum;
                }
                MyMin = value;
                if (this.Value < MinNum)
                {
                    this.Value = MinNum;
                }
            }
        }

        /// <summary>
        /// Passed to NumPad as is. This control does not use it itself.
        /// </summary>
        [Browsable(true), Description("最大差异输入值"), Category("PLC")]
        public double MaxDifferent { get; set; } = 0;



        /// <summary>
        /// Opens the modal pad and applies its result. Nothing changes unless the dialog returns
        /// OK.
        /// </summary>
        private void MyTextBox_MouseDown(object sender, MouseEventArgs e)
        {
            if (InputAffirm != null && !InputAffirm.Invoke())
            {
                return;
            }

            // NumPad settings are shared and static. Each press overwrites everything a previous
            // control left there.
            NumPad.InputControl = this;
            NumPad.CauseEN = CauseEN;
            NumPad.AddrMaxMin = -1;
            NumPad.Float_Num = DecimalPlaces;
            NumPad.MAX = MaxNum;
            NumPad.MIN = MinNum;
            NumPad.MaxDifferent = MaxDifferent;
            // Parsed from the displayed Text, so the pad sees the value already rounded to
            // DecimalPlaces.
            NumPad.SourceValue = double.Parse(Text);
            if (NumPad.ShowDialog(this.FindForm()) == DialogResult.OK)
            {
                // Logged before Value is assigned, so the left side is the old value. Example:
                // DecimalPlaces 1, old 2.5, output 3.04 logs "2.5→3.0".
                AddLog(LoginName + " 数据输入框 " + LogName + " " + NumPad.CauseString + " " + Value.ToString("F" + DecimalPlaces.ToString()) + "→" + Math.Round(NumPad.NumOutput, DecimalPlaces).ToString("F" + DecimalPlaces.ToString()));
                // Math.Round uses banker's rounding by default. With one place, 2.25 becomes 2.2.
                Value = Math.Round(NumPad.NumOutput, DecimalPlaces);
            }
        }
        private void MyTextBox_ValueChanged(object sender, EventArgs e)
        {
            // The "N" format adds group separators by the current culture. For example, 1234.5
            // with 2 places gives "1,234.50" in en-US.
            Text = Value.ToString("N" + DecimalPlaces.ToString());            
        }
    }

    /// <summary>
    /// Plain text box with the same enable gating and theme colours as MyTextBox. It has no value,
    /// range or pad.
    /// </summary>
    [ToolboxBitmap(typeof(TextBox)), ToolboxItem(true)]
    public class MyTextBox_ : TextBox, IMyControl, ITheme, IManualNum
    {
        private bool MyEnabled = true;
        [Browsable(true), Description("操作用户"), Category("PLC")]
        public PLC.Data.PLC.UserClass UserClass { get; set; } = PLC.Data.PLC.UserClass.Staff;
        [Browsable(true), Description("外部控制"), Category("PLC")]
        public bool EEnabled { get; set; } = true;
        /// <summary>
        /// ReadOnly is not set, so unlike MyTextBox the text can be typed directly.
        /// </summary>
        public MyTextBox_()
        {
            BackColor = BaseTheme.InputBackColor;
            ForeColor = BaseTheme.FormForeColor;
            TabStop = false;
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
        [Browsable(true), Description("获取或设置一个值，该值指示控件是否可以对用户交互作出响应。"), Category("行为")]
        public new bool Enabled
        {
            get
            {
                return MyEnabled;
            }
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
        [Browsable(true), Description("手动状态下运行"), Category("PLC")]
        public bool Man { get; set; }
        [Browsable(true), Description("手动编号"), Category("PLC")]
        public int ManualNum { get; set; }
        [Browsable(true), Description("安全门关闭状态下运行"), Category("PLC")]
        public bool Door { get; set; }
        [Browsable(true), Description("回零完成运行"), Category("PLC")]
        public bool Home { get; set; }
        [Browsable(true), Description("安全门编号"), Category("PLC")]
        public int DoorNum { get; set; }


        /// <summary>
        /// Same rules as MyTextBox.Check. ManualNum must be a valid index into both 回零完成 and
        /// Manual.
        /// </summary>
        public void Check()
        {
            if (DoorNum < 10)
            {
                Enabled = (PLC.Data.PLC.回零完成[ManualNum] || !Home) &&
                      (PLC.Data.PLC.Manual[ManualNum] || !Man) &&
                      (PLC.Data.PLC.DoorClose[DoorNum] || !Door) &&
                      EEnabled && (int)PLC.Data.PLC.User >= (int)UserClass;
            }
            else
            {
                Enabled = (PLC.Data.PLC.回零完成[ManualNum] || !Home) &&
                      (PLC.Data.PLC.Manual[ManualNum] || !Man) &&
                      (PLC.Data.PLC.DoorClose[0] || !Door) &&
                      EEnabled && (int)PLC.Data.PLC.User >= (int)UserClass;
            }
        }
    }
}
