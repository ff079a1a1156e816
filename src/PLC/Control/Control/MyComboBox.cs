/*
 * A themed, list-only combo box for the PLC screens that can log each selection and that enables
 * itself from machine state. Its own Enabled property hides the base one. Check works out the
 * enable state from the homing, manual and door arrays, EEnabled and the user level, and assigns
 * it. The setter acts only on a change, passing the state to Base.SetControlEnabled and switching
 * the text color. ThemeChage re-reads the theme colors and picks the text color from the same
 * Enabled value. While LogEn is set, the selection handler writes a line with the logged-in user,
 * LogName and the chosen item.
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
    /// 自定义下拉选择框
    /// </summary>
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(ComboBox))]
    public class MyComboBox : System.Windows.Forms.ComboBox, IMyControl, ITheme, IManualNum
    {
        /// <summary>
        /// 表示记录Log的标志
        /// </summary>
        public bool LogEn = false;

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
        /// Backing value of the hiding Enabled property; it starts true, so assigning true before
        /// any change does nothing.
        /// </summary>
        private bool MyEnabled = true;
        /// <summary>
        /// Cache for LogName; empty means fall back to the control's Name.
        /// </summary>
        private string MyLogName = "";
        public MyComboBox()
        {
            BackColor = BaseTheme.ComboBoxBackColor;
            ForeColor = BaseTheme.FormForeColor;
            // DropDownList lets the user only pick from Items, not type free text.
            this.DropDownStyle = ComboBoxStyle.DropDownList;
            TabStop = false;
            // Hooked here so selections made by the user and by code both reach the handler; the
            // handler itself checks LogEn.
            this.SelectedIndexChanged += new System.EventHandler(this.IndexComboBox_SelectedIndexChanged);
        }
        public virtual void ThemeChage()
        {
            BackColor = BaseTheme.ComboBoxBackColor;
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
                // Acting only on a real change keeps repeated Check calls from calling
                // Base.SetControlEnabled and resetting ForeColor every time.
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
        /// <summary>
        /// 记录log
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void IndexComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (LogEn)
            {
                // SelectedIndex is -1 when the selection is cleared, and SelectedItem is then
                // null, so this guard keeps ToString from being called on null.
                if (SelectedIndex >= 0)
                {
                    Base.AddLog(Base.LoginName + " 组合框 " + LogName + " " + this.SelectedItem.ToString());
                }
            }
        }

        /// <summary>
        /// 记录Log时的名称
        /// </summary>
        [Browsable(true)]
        [Description("记录Log时的名称")]
        [Category("PLC")]
        public virtual string LogName
        {
            get
            {
                // The first read with no name set copies Name and caches it. A later rename of the
                // control is not picked up until LogName is set to an empty string again.
                if (string.IsNullOrEmpty(MyLogName))
                {
                    MyLogName = Name.Clone().ToString();
                }
                return MyLogName;
            }
            set
            {
                // A null value is ignored and the previous name is kept.
                if (((value != null)) && (MyLogName != value))
                {
                    MyLogName = value;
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
        public virtual void Check()
        {
            // Each of Home, Man and Door is ignored while off. While on, its state at the slot
            // must be true. EEnabled and a user level of at least UserClass are always required,
            // and ManualNum must be a valid index into the state arrays. DoorNum of 10 or more
            // reads the door state from slot 0 instead of slot DoorNum.
            if (DoorNum < 10)
            {
                // For example, with ManualNum 2, DoorNum 3, Home and Door on and Man off, Enabled
                // becomes 回零完成[2] && DoorClose[3] && EEnabled && User >= UserClass.
                Enabled = (回零完成[ManualNum] || !Home) && (Manual[ManualNum] || !Man) && (DoorClose[DoorNum] || !Door) && EEnabled && User >= UserClass;
            }
            else
            {
                Enabled = (回零完成[ManualNum] || !Home) && (Manual[ManualNum] || !Man) && (DoorClose[0] || !Door) && EEnabled && User >= UserClass;
            }
        }

        #endregion IManualNum
    }
}
