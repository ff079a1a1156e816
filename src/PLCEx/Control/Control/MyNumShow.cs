/*
 * A TextBox for showing numbers whose enabled state follows shared PLC status and whose colors
 * follow BaseTheme. Check reads the static PLCStatus tables at this control's ProgramNum, UnitNum
 * and DoorNum and writes the result to the hiding Enabled property. That setter calls
 * Base.SetControlEnabled and recolors the text. ThemeChage reapplies colors from the stored flag.
 * Nothing here calls Check, so the enabled state only tracks the PLC while some caller keeps
 * invoking it.
 */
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
    [ToolboxBitmap(typeof(TextBox))]
    [ToolboxItem(true)]
    public class MyNumShow : TextBox, IMyControl, ITheme
    {
        /// <summary>
        /// Backing flag for the hiding Enabled property. It starts true, so a first assignment of
        /// true changes nothing and calls nothing.
        /// </summary>
        private bool enabled = true;

        private string logName = "";

        private int programNum;

        private int unitNum;

        private int doorNum;

        private bool man;

        private bool door;

        private bool Homeing;

        /// <summary>
        /// Minimum PLCStatus.User level Check accepts. The &gt;= test uses the enum's underlying
        /// numeric order.
        /// </summary>
        private UserClass user = UserClass.操作人;

        /// <summary>
        /// Extra gate ANDed into Check: while false, the control stays disabled whatever the PLC
        /// reports.
        /// </summary>
        private bool eenable = true;

        public MyNumShow()
        {
            // Tab navigation skips this control.
            TabStop = false;
            BackColor = BaseTheme.ShowBackColor;
            ForeColor = BaseTheme.FormForeColor;
        }

        /// <summary>
        /// Picks up whatever colors BaseTheme holds right now. The fore color depends on the stored
        /// enabled flag, so a disabled control keeps InvalidForeColor after a theme switch.
        /// </summary>
        public virtual void ThemeChage()
        {
            BackColor = BaseTheme.ShowBackColor;
            if (Enabled)
            {
                ForeColor = BaseTheme.FormForeColor;
                return;
            }
            ForeColor = BaseTheme.InvalidForeColor;
        }

        [Browsable(true)]
        [Category("行为")]
        [Description("获取或设置一个值，该值指示控件是否可以对用户交互作出响应。")]
        public new bool Enabled
        {
            get
            {
                return enabled;
            }
            set
            {
                // Acts only on a real transition, so Check producing the same result again does
                // not repeat SetControlEnabled or the color change.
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
                // The first read while empty copies Name, and that copy then sticks even if Name
                // changes later. Setting "" makes the next read copy Name again.
                if (string.IsNullOrEmpty(logName))
                {
                    logName = Name.Clone().ToString();
                }
                return logName;
            }
            set
            {
                // Null is ignored, so the field never holds null.
                if (value != null && logName != value)
                {
                    logName = value;
                }
            }
        }

        [Category("PLC")]
        [Browsable(true)]
        [Description("程序编号")]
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

        [Description("单元编号")]
        [Category("PLC")]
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

        [Description("门编号")]
        [Category("PLC")]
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

        [Description("安全门关闭状态下运行")]
        [Category("PLC")]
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

        [Browsable(true)]
        [Description("外部控制")]
        [Category("PLC")]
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

        /// <summary>
        /// Home, Man and Door each add a requirement only when true. For example, Home=true with
        /// 回零完成[ProgramNum,UnitNum] false yields false and disables the control, while Home=false
        /// makes that term true. Door is looked up by DoorNum, not UnitNum. EEnabled and the user
        /// level must also hold.
        /// </summary>
        public virtual void Check()
        {
            Enabled = ((PLCEx.Data.PLC.PLCStatus.回零完成[ProgramNum, UnitNum] || !Home) && (PLCEx.Data.PLC.PLCStatus.Manual[ProgramNum, UnitNum] || !Man) && (PLCEx.Data.PLC.PLCStatus.DoorClose[ProgramNum, DoorNum] || !Door) && EEnabled && (PLCEx.Data.PLC.PLCStatus.User >= UserClass));
        }
    }
}
