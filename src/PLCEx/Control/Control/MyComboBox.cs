/*
 * A drop-down list control for PLC screens that enables itself from machine state and can log what
 * the user picks. Check combines the PLC homing, manual-mode and door-closed arrays (indexed by
 * ProgramNum with UnitNum or DoorNum) with EEnabled and the current user level, and writes the
 * result to Enabled. Enabled and ThemeChage then pick the text color from BaseTheme. When LogEn is
 * set, choosing an item writes a log line that names the control by LogName.
 */
using PLCEx.Control.Main;
using PLCEx.Data;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PLCEx.Control.Control
{
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(ComboBox))]
    public class MyComboBox : ComboBox, Base.IMyControl, BaseTheme.ITheme
    {
        private bool enabled = true;
        private string logName = "";
        public bool LogEn = false;
        private int programNum;
        private int unitNum;
        private int doorNum;
        /// <summary>
        /// Man, Door and Home choose which PLC conditions Check requires; a flag left false drops
        /// its condition. userClass is the lowest PLC.User level that still enables the control.
        /// </summary>
        bool man= false;
        bool door= false;
        bool home= false;
        PLC.UserClass userClass = PLC.UserClass.一般用户;
        bool eeenabled = true;
        public MyComboBox()
        {
            this.BackColor = BaseTheme.ComboBoxBackColor;
            this.ForeColor = BaseTheme.FormForeColor;
            // DropDownList lets the user pick only listed items; typed text is not accepted.
            this.DropDownStyle = ComboBoxStyle.DropDownList;
            this.TabStop = false;
            this.SelectedIndexChanged += new EventHandler(BingdingTextBox_SelectedIndexChanged);
        }
        public virtual void ThemeChage()
        {
            this.BackColor = BaseTheme.ComboBoxBackColor;
            if (this.Enabled)
            {
                this.ForeColor = BaseTheme.FormForeColor;
            }
            else
            {
                this.ForeColor = BaseTheme.InvalidForeColor;
            }
        }


        /// <summary>
        /// This hides ComboBox.Enabled with new, so code holding the control as a Control or
        /// ComboBox reaches the base property and skips both the coloring and the SetControlEnabled
        /// call below.
        /// </summary>
        [Category("行为")]
        [Browsable(true)]
        [Description("获取或设置一个值，该值指示控件是否可以对用户交互作出响应。")]
        public new bool Enabled
        {
            get { return enabled; }
            set
            {
                if (enabled != value)
                {
                    enabled = value;
                    Base.SetControlEnabled(this, Enabled);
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

        private void BingdingTextBox_SelectedIndexChanged(object c, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, and SelectedItem would then be null,
            // so that case writes no log.
            if(LogEn&& SelectedIndex>=0) Base.AddLog(Base.LoginName + "将" + LogName + "改变为" + base.SelectedItem.ToString());
        }

        [Category("PLC")]
        [Browsable(true)]
        [Description("记录Log时的名称")]
        public virtual string LogName
        {
            get
            {
                // An unset or empty log name falls back to the control's Name and is kept, so
                // renaming the control later does not change it. Assigning null is ignored, while
                // assigning an empty string makes the next read fall back again.
                if (string.IsNullOrEmpty(logName))
                {
                    logName = this.Name.Clone().ToString();
                }
                return logName;
            }
            set
            {
                if (value != null)
                {
                    if (logName != value)
                        logName = value;
                }
            }
        }

        [Browsable(true)]
        [Category("PLC")]
        [Description("程序编号")]
        public int ProgramNum
        {
            get { return programNum; }
            set { programNum = value; }
        }

        [Browsable(true)]
        [Category("PLC")]
        [Description("单元编号")]
        public int UnitNum
        {
            get { return unitNum; }
            set { unitNum = value; }
        }

        [Browsable(true)]
        [Category("PLC")]
        [Description("门编号")]
        public int DoorNum
        {
            get { return doorNum; }
            set { doorNum = value; }
        }

        [Category("PLC")]
        [Browsable(true)]
        [Description("手动状态下运行")]
        public bool Man
        {
            get { return man; }
            set { man = value; }
        }
        [Category("PLC")]
        [Browsable(true)]
        [Description("安全门关闭状态下运行")]
        public bool Door
        {
            get { return door; }
            set { door = value; }
        }
        [Category("PLC")]
        [Browsable(true)]
        [Description("回零完成运行")]
        public bool Home
        {
            get { return home; }
            set { home = value; }
        }
        [Browsable(true)]
        [Category("PLC")]
        [Description("操作用户")]
        public PLC.UserClass UserClass
        {
            get { return userClass; }
            set { userClass = value; }
        }

        [Browsable(true)]
        [Category("PLC")]
        [Description("外部控制")]
        public bool EEnabled
        {
            get { return eeenabled; }
            set { eeenabled = value; }
        }

       public virtual void Check()
        {
            // Example: with Home true and PLC.回零完成[ProgramNum, UnitNum] false, the control is
            // disabled whatever the other terms are; with Home false that term is simply true. The
            // door term indexes by DoorNum rather than UnitNum.
            Enabled = (PLC.回零完成[ProgramNum, UnitNum] || !Home) && (PLC.Manual[ProgramNum, UnitNum] || !Man) && (PLC.DoorClose[ProgramNum, DoorNum] || !Door) && EEnabled && (PLC.User >= UserClass);
        }


    }
}
