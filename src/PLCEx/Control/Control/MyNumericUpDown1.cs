/*
 * A NumericUpDown that keeps the same PLC-driven enabling and theme coloring as the numeric
 * display box. It also limits how far a value may jump in one change. Every ValueChanged runs
 * 不良时还回原来的值, which compares the new Value with LastValue. If the jump exceeds MaxDifferent while
 * PLCStatus.Runing is set, it restores LastValue and shows a message box. Otherwise it accepts the
 * value as the new baseline. Check and the Enabled setter work as in the display box but start
 * from InputBackColor.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PLCEx.Control.Main;
using static PLCEx.Control.Main.Base;
using static PLCEx.Control.Main.BaseTheme;
using PLCEx.Data;
using static PLCEx.Data.PLC;

namespace PLCEx.Control.Control
{
    [ToolboxBitmap(typeof(NumericUpDown))]
    [ToolboxItem(true)]
    public class MyNumericUpDown1 : NumericUpDown, IMyControl, ITheme
    {
        private bool enabled = true;

        private string logName = "";

        private int programNum;

        private int unitNum;

        private int doorNum;

        private bool man;

        private bool door;

        private bool Homeing;

        private UserClass user = UserClass.操作人;

        private bool eenable = true;

        /// <summary>
        /// Last accepted value. decimal.MinValue marks that nothing has been recorded yet, so the
        /// first change after construction only sets the baseline and is never limited.
        /// </summary>
        private decimal LastValue = decimal.MinValue;

        /// <summary>
        /// Largest allowed jump between consecutive values. Zero turns the limit off, and a
        /// negative value acts as its absolute value.
        /// </summary>
        private double maxDifferent;

        public MyNumericUpDown1()
        {
            TabStop = false;
            BackColor = BaseTheme.InputBackColor;
            ForeColor = BaseTheme.FormForeColor;
            // Hooked in the constructor so that every Value change, including assignments from
            // code, passes through the jump check.
            ValueChanged += 不良时还回原来的值;
        }

        public virtual void ThemeChage()
        {
            BackColor = BaseTheme.InputBackColor;
            if (Enabled)
            {
                ForeColor = BaseTheme.FormForeColor;
                return;
            }
            ForeColor = BaseTheme.InvalidForeColor;
        }

        [Category("行为")]
        [Description("获取或设置一个值，该值指示控件是否可以对用户交互作出响应。")]
        [Browsable(true)]
        public new bool Enabled
        {
            get
            {
                return enabled;
            }
            set
            {
                // Same transition-only logic as other PLC controls: repeated identical assignments
                // from Check do nothing.
                if (enabled != value)
                {
                    enabled = value;
                    PLCEx.Control.Main.Base.SetControlEnabled(this, Enabled);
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

        [Category("PLC")]
        [Browsable(true)]
        [Description("记录Log时的名称")]
        public string LogName
        {
            get
            {
                // Copies Name lazily on first empty read. An empty assignment resets it so Name is
                // copied again.
                if (string.IsNullOrEmpty(logName))
                {
                    logName = Name.Clone().ToString();
                }
                return logName;
            }
            set
            {
                if (value != null && logName != value)
                {
                    logName = value;
                }
            }
        }

        [Category("PLC")]
        [Description("程序编号")]
        [Browsable(true)]
        public int ProgramNum
        {
            get
            {
                return programNum;
            }
            set
            {
                programNum = value;
            }
        }

        [Category("PLC")]
        [Description("单元编号")]
        [Browsable(true)]
        public int UnitNum
        {
            get
            {
                return unitNum;
            }
            set
            {
                unitNum = value;
            }
        }

        [Category("PLC")]
        [Description("门编号")]
        [Browsable(true)]
        public int DoorNum
        {
            get
            {
                return doorNum;
            }
            set
            {
                doorNum = value;
            }
        }

        [Category("PLC")]
        [Description("手动状态下运行")]
        [Browsable(true)]
        public bool Man
        {
            get
            {
                return man;
            }
            set
            {
                man = value;
            }
        }

        [Category("PLC")]
        [Description("安全门关闭状态下运行")]
        [Browsable(true)]
        public bool Door
        {
            get
            {
                return door;
            }
            set
            {
                door = value;
            }
        }

        [Category("PLC")]
        [Description("回零完成运行")]
        [Browsable(true)]
        public bool Home
        {
            get
            {
                return Homeing;
            }
            set
            {
                Homeing = value;
            }
        }

        [Category("PLC")]
        [Description("操作用户")]
        [Browsable(true)]
        public UserClass UserClass
        {
            get
            {
                return user;
            }
            set
            {
                user = value;
            }
        }

        [Category("PLC")]
        [Description("外部控制")]
        [Browsable(true)]
        public bool EEnabled
        {
            get
            {
                return eenable;
            }
            set
            {
                eenable = value;
            }
        }

        public virtual void Check()
        {
            // All five terms must hold. Home, Man and Door switch their PLC condition on only when
            // true, and the door table is indexed by DoorNum.
            Enabled = ((PLCEx.Data.PLC.PLCStatus.回零完成[ProgramNum, UnitNum] || !Home) && (PLCEx.Data.PLC.PLCStatus.Manual[ProgramNum, UnitNum] || !Man) && (PLCEx.Data.PLC.PLCStatus.DoorClose[ProgramNum, DoorNum] || !Door) && EEnabled && (PLCEx.Data.PLC.PLCStatus.User >= UserClass));
        }

        [Browsable(true)]
        [Description("最大差异输入值")]
        [Category("PLC")]
        public double MaxDifferent
        {
            get
            {
                return maxDifferent;
            }
            set
            {
                maxDifferent = value;
            }
        }

        /// <summary>
        /// Trace with MaxDifferent=5 and LastValue=10. Value 14 gives a difference of 4, which is
        /// accepted, and LastValue becomes 14. Value 18 gives 8, which exceeds 5. If Runing is set,
        /// Value returns to 10; otherwise 18 is kept.
        /// </summary>
        private void 不良时还回原来的值(object c, EventArgs e)
        {
            // With no limit configured, the baseline is still tracked so that a later non-zero
            // MaxDifferent compares against the current value.
            if (MaxDifferent == 0.0)
            {
                LastValue = Value;
                return;
            }
            if (LastValue == decimal.MinValue)
            {
                LastValue = Value;
                return;
            }
            decimal num = Math.Abs(LastValue - Value);
            // The limit is converted to decimal so it can be compared with the decimal difference.
            decimal num2 = (decimal)Math.Abs(MaxDifferent);
            if (num <= num2)
            {
                LastValue = Value;
                return;
            }
            // Oversized jumps are reverted only while PLCStatus.Runing is true. When it is false,
            // the large value is accepted and becomes the new baseline.
            if (LastValue != decimal.MinValue && PLCEx.Data.PLC.PLCStatus.Runing)
            {
                // This assignment raises ValueChanged again. The nested call sees a zero
                // difference and re-records LastValue, so the revert settles without looping.
                Value = LastValue;
                MessageBox.Show("使用本主机时不能一次设置过大数值", "提示");
                return;
            }
            LastValue = Value;
        }
    }
}
