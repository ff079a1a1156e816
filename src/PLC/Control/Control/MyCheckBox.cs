/*
 * Gives a WinForms check box its foreground colour and enabled state from a theme and from PLC
 * state. The colour rule is the same everywhere: a non-empty CustomForeColor wins, otherwise the
 * theme's normal colour when enabled and its invalid colour when disabled. ThemeChage, the
 * CustomForeColor setter and the Enabled setter each reapply that rule. Check combines the PLC
 * gating properties with the PLC data to decide Enabled, so it must be called whenever that data
 * changes.
 */
using System.Windows.Forms;
using System.ComponentModel;
using static PLC.Data.PLC;
using System.Drawing;
using PLC.Control.Main;
using static PLC.Control.Main.Base;
using PLC.Control.Main.User;
using static PLC.Control.Main.BaseTheme;

namespace PLC.Control.Control
{
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(System.Windows.Forms.CheckBox))]
    public class MyCheckBox : CheckBox, IMyControl, ITheme, IManualNum
    {
        public MyCheckBox()
        {
            // Keeps the box out of Tab-key focus order.
            this.TabStop = false;
        }
       
        public virtual void ThemeChage()
        {
            if (!CustomForeColor.IsEmpty)
            {
                this.ForeColor = CustomForeColor;
            }
            else if (Enabled)
            {
                this.ForeColor = BaseTheme.FormForeColor;
            }
            else
            {
                this.ForeColor = BaseTheme.InvalidForeColor;
            }
        }
        /// <summary>
        /// Starts as Color.Empty, which counts as no custom colour and lets the theme colours
        /// apply.
        /// </summary>
        private Color MyCustomForeColor;

        /// <summary>
        /// 自定义前景颜色
        /// 该值将覆盖Desktop中所赋的颜色
        /// </summary>
        [Browsable(true)]
        [Description("自定义前景颜色")]
        [Category("外观")]
        public Color CustomForeColor
        {
            get
            {
                return MyCustomForeColor;
            }
            set
            {
                // Assigning the current colour again does nothing, so theme colours are not
                // reapplied on repeat sets.
                if (MyCustomForeColor != value)
                {
                    MyCustomForeColor = value;

                    if (!CustomForeColor.IsEmpty)
                    {
                        this.ForeColor = CustomForeColor;
                    }
                    else
                    {
                        if (Enabled) { this.ForeColor = BaseTheme.FormForeColor; }
                        else { this.ForeColor = BaseTheme.InvalidForeColor; }
                    }
                }
            }
        }
        /// <summary>
        /// Enabled is declared without override, so it hides the inherited CheckBox.Enabled. Code
        /// holding the box as a CheckBox or Control reads and writes the base property and bypasses
        /// this field and the recolouring.
        /// </summary>
        private bool MyEnabled = true;
        [Browsable(true)]
        [Description("获取或设置一个值，该值指示控件是否可以对用户交互作出响应。")]
        [Category("行为")]
        public bool Enabled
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
                    // Passes the new state to Base.SetControlEnabled before the colour is updated.
                    Base.SetControlEnabled(this, Enabled);
                    // A custom colour is kept whether the box is enabled or disabled.
                    if (CustomForeColor.IsEmpty)
                    {
                        if (Enabled) { this.ForeColor = BaseTheme.FormForeColor; }
                        else { this.ForeColor = BaseTheme.InvalidForeColor; }
                    }
                }
            }
        }

        [Browsable(true)]
        [Description("操作用户")]
        [Category("PLC")]
        public UserClass UserClass { get; set; } = UserClass.操作;

        [Browsable(true)]
        [Description("外部控制")]
        [Category("PLC")]
        public bool EEnabled { get; set; } = true;

        [Browsable(true)]
        [Description("手动状态下运行")]
        [Category("PLC")]
        public bool Man { get; set; }

        [Browsable(true)]
        [Description("手动编号")]
        [Category("PLC")]
        public int ManualNum { get; set; }

        [Browsable(true)]
        [Description("安全门关闭状态下运行")]
        [Category("PLC")]
        public bool Door { get; set; }

        [Browsable(true)]
        [Description("回零完成运行")]
        [Category("PLC")]
        public bool Home { get; set; }

        [Browsable(true)]
        [Description("安全门编号")]
        [Category("PLC")]
        public int DoorNum { get; set; }

        /// <summary>
        /// The box is enabled only when every gate passes. Home, Man and Door each make the
        /// matching PLC state a requirement, EEnabled is an external veto, and User must not be
        /// below UserClass. For example, with Home true and 回零完成[ManualNum] false, the box is
        /// disabled whatever the other values are.
        /// </summary>
        public virtual void Check()
        {
            // Door numbers below 10 read the door state at DoorNum; from 10 upward every control
            // shares door state 0.
            if (DoorNum < 10)
            {
                // ManualNum indexes both 回零完成 and Manual, so it must lie within both arrays'
                // bounds or the indexing throws.
                this.Enabled = (
                                 (回零完成[ManualNum] || !Home) &&
                                 (Manual[ManualNum] || !Man) &&
                                 (DoorClose[DoorNum] || !Door) && EEnabled &&
                                 !(User < UserClass)
                                 );
            }
            else
            {
                this.Enabled = (
                                 (回零完成[ManualNum] || !Home) &&
                                 (Manual[ManualNum] || !Man) &&
                                 (DoorClose[0] || !Door) && EEnabled &&
                                 !(User < UserClass)
                                 );
            }
        }
    }
}
