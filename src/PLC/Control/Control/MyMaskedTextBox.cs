/*
 * A themed masked text box that enables itself from machine state and user level. Its Enabled
 * property hides the base one and stores its own value. The setter acts only on a change, passing
 * the state to Base.SetControlEnabled and switching the text to the normal or invalid theme color.
 * Check works out that state, and ThemeChage reapplies the input background and the matching text
 * color.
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
    /// <summary>
    /// 自定义文本框
    /// </summary>
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(MaskedTextBox))]
    public class MyMaskedTextBox : System.Windows.Forms.MaskedTextBox, IMyControl, ITheme, IManualNum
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

        public MyMaskedTextBox()
        {
            // Starts in the current input colors; ThemeChage repeats this when the theme switches.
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
                // Skipping unchanged values means a periodic Check only touches the control when
                // the result flips.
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
        /// Starts true, so the first assignment of true changes nothing.
        /// </summary>
        private bool MyEnabled = true;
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
        /// Home, Man and Door each count only while on, and then need a true state. Home and Man
        /// read slot ManualNum; Door reads slot DoorNum, or slot 0 when DoorNum is 10 or more.
        /// EEnabled and User &gt;= UserClass are always required, and ManualNum must be a valid
        /// index into the arrays.
        /// </summary>
        public void Check()
        {
            if (DoorNum < 10)
            {
                Enabled = (回零完成[ManualNum] || !Home) && (Manual[ManualNum] || !Man) && (DoorClose[DoorNum] || !Door) && EEnabled && User >= UserClass;
            }
            else
            {
                // For example, DoorNum 12 with Door on makes the result depend on DoorClose[0].
                Enabled = (回零完成[ManualNum] || !Home) && (Manual[ManualNum] || !Man) && (DoorClose[0] || !Door) && EEnabled && User >= UserClass;
            }
        }

        #endregion IManualNum
    }
}
