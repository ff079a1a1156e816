/*
 * Shows a value in a read-only-styled text box whose enabled state is driven by shared PLC data.
 * Check() computes the enabled state from the static PLC arrays and user level together with this
 * control's flags. It writes the result through the hidden Enabled property, which forwards it to
 * Base.SetControlEnabled and recolours the text. ThemeChage reapplies the theme colours using the
 * same enabled state.
 */
using PLC.Control.Main;
using static PLC.Control.Main.Base;
using static PLC.Control.Main.BaseTheme;
using static PLC.Data.PLC;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace PLC.Control.Control
{

    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(TextBox))]
    public class MyNumShow : TextBox, IMyControl, ITheme
    {

        /// <summary>
        /// Backing store for the hidden Enabled property; it starts true, like a fresh control.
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

        public MyNumShow() : base()
        {
            // Keeps Tab-key navigation from stopping on this display box.
            this.TabStop = false;
            this.BackColor = BaseTheme.ShowBackColor;
            this.ForeColor = BaseTheme.FormForeColor;
        }

        /// <summary>
        /// Call after a theme switch: the back colour always resets, while the fore colour follows
        /// MyEnabled rather than the base control's state.
        /// </summary>
        public virtual void ThemeChage()
        {
            this.BackColor = BaseTheme.ShowBackColor;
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
                // Only a real change does anything, so repeated Check calls with an unchanged
                // result skip the SetControlEnabled call and the colour writes.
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
            // Door indexes below 10 select their own entry; anything else falls back to entry 0,
            // e.g. DoorNum 3 reads DoorClose[3] and DoorNum 12 reads DoorClose[0].
            if (this.DoorNum < 10)
            {
                // Each flag that is false drops its test, so with Home, Man and Door all false
                // only EEnabled and the user level decide; Home true needs 回零完成[ManualNum], Man
                // true needs Manual[ManualNum].
                this.Enabled = (PLC.Data.PLC.回零完成[this.ManualNum] || !this.Home)
                    && (PLC.Data.PLC.Manual[this.ManualNum] || !this.Man)
                    && (PLC.Data.PLC.DoorClose[this.DoorNum] || !this.Door)
                    && this.EEnabled && PLC.Data.PLC.User >= this.UserClass;
                return;
            }
            this.Enabled = (PLC.Data.PLC.回零完成[this.ManualNum] || !this.Home)
                && (PLC.Data.PLC.Manual[this.ManualNum] || !this.Man)
                    && (PLC.Data.PLC.DoorClose[0] || !this.Door)
                    && this.EEnabled && PLC.Data.PLC.User >= this.UserClass;
        }
    }
}
