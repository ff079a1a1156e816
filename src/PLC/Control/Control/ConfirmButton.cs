/*
 * Turns a standard button into a hold-to-confirm button: a left press starts a 100 ms WinForms
 * timer, each tick advances a counter and repaints a translucent progress bar over the button, and
 * when the counter reaches PressDownTime the Confirm event fires. Releasing the mouse or losing
 * focus calls Cancel, which resets the counter and clears the bar. With PressDownTime at 0 or
 * Password set, a press raises Confirm at once.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
namespace PLC.Control.Control
{
    /// <summary>
    /// 确认按钮
    /// </summary>
    [ToolboxBitmapAttribute(typeof(System.Windows.Forms.Button)), ToolboxItem(true)]
    public class ConfirmButton : System.Windows.Forms.Button
    {
        #region 事件

        public delegate void ConfirmEventHandler(object sender);
        public event ConfirmEventHandler Confirm;

        /// <summary>
        /// Ticks every 100 ms, so PressDownTime 10 means holding for about one second.
        /// </summary>
        private readonly Timer Timer1;

        #endregion

        #region 全局变量

        private int MyPressDownTime;
        // 私有变量
        private System.Drawing.Color MyConfirmColor = System.Drawing.SystemColors.Control;

        private byte MyAlpha = 80;
        /// <summary>
        /// Number of ticks since the press began; it drives both the confirm check and the bar
        /// width.
        /// </summary>
        private int Interval;
        #region 判断是否是密码输入
        /// <summary>
        /// When true, a press confirms immediately instead of starting the countdown.
        /// </summary>
        public bool Password;
        #endregion
        #endregion

        #region 构造
        public ConfirmButton()
        {
            Timer1 = new Timer() { Interval = 100 };
            Timer1.Tick += Timer1_Tick;
            this.MouseDown += ConfirmButton_MouseDown;
            this.MouseUp += ConfirmButton_MouseUp;
            this.LostFocus += ConfirmButton_LostFocus;
            this.Paint += ConfirmButton_Paint;
        }
        #endregion

        #region 公共属性
        [Browsable(true), Description("确认颜色"), Category("PLC")]
        public System.Drawing.Color ConfirmColor
        {
            get
            {
                return MyConfirmColor;
            }

            set
            {
                MyConfirmColor = value;
                this.Invalidate();
            }
        }

        [Browsable(true), Description("确认颜色透明度"), Category("PLC")]
        public byte ColorTransparent
        {
            get
            {
                return MyAlpha;
            }

            set
            {
                MyAlpha = value;
                this.Invalidate();
            }
        }

        [Browsable(true), Description("按下生效时间,单位100ms; 复归型无效"), Category("PLC")]
        public int PressDownTime
        {
            get
            {
                return MyPressDownTime;
            }

            set
            {
                // Values of 1 or less are ignored, so once set the count is at least 2, which
                // keeps the PressDownTime − 1 divisor in the paint handler above zero; the default
                // of 0 means no countdown.
                if (value > 1)
                {
                    MyPressDownTime = value;
                }
            }
        }

        #endregion

        #region 公共方法

        /// <summary>
        /// 开始倒计时
        /// </summary>
        public void Start()
        {
            // A second Start while the timer runs is ignored, so repeated calls do not reset the
            // count.
            if (!Timer1.Enabled)
            {
                Interval = 0;
                Timer1.Start();
            }
        }

        /// <summary>
        /// 取消倒计时
        /// </summary>
        public void Cancel()
        {
            Interval = 0;
            Timer1.Stop();
            Invalidate();
        }
        
        #endregion

        #region 自定义事件

        #region timer1
        private void Timer1_Tick(object sender, EventArgs e)
        {
            Interval++;
            // On reaching the target the bar is invalidated, the counter reset and the timer
            // stopped before Confirm is raised, so the repaint clears the bar and a handler
            // calling Start begins a fresh count.
            if (Interval >= PressDownTime)
            {
                this.Invalidate();
                Interval = 0;
                Timer1.Stop();

                Confirm?.Invoke(this);

            }
            else
            {
                this.Invalidate();
            }
        }
        #endregion

        #region 按下按钮
        private void ConfirmButton_MouseDown(object sender, MouseEventArgs e)
        {

            // Only the left button acts on press; mouse-up from any button still cancels.
            if (e.Button == MouseButtons.Left)
            {
                if (PressDownTime > 0 && !Password)
                {
                    Start();
                    return;
                }

                Confirm?.Invoke(this);

            }
        }
        #endregion
        private void ConfirmButton_MouseUp(object sender, MouseEventArgs e)
        {
            Cancel();
        }
        #region 失去焦点
        private void ConfirmButton_LostFocus(object sender, EventArgs e)
        {
            Cancel();
        }

        #endregion

        #region 绘制进度条
        private void ConfirmButton_Paint(object sender, PaintEventArgs e)
        {
            Rectangle FillRec = new Rectangle();
            // No countdown configured, so there is no bar to draw.
            if (MyPressDownTime <= 0)
            {
                return;
            }
            if (this.Width > 10)
            {
                FillRec.X = 5;
                FillRec.Y = 5;
                // The bar spans the width inset by 5 pixels on each side in integer steps and is
                // full at Interval = PressDownTime − 1, the last value shown before the confirm
                // tick resets it. Example: width 110 and PressDownTime 10 give an inner width of
                // 100, and Interval 5 gives 5 × 100 / 9 = 55.
                FillRec.Width = Interval * (this.Width - 5 - 5) / (this.PressDownTime - 1);
                FillRec.Height = this.Height - 5 - 5;
                if (FillRec.Width > 0)
                {
                    // ColorTransparent is the alpha applied to ConfirmColor, from 0 invisible to
                    // 255 opaque.
                    using (SolidBrush brush = new SolidBrush(Color.FromArgb(ColorTransparent, ConfirmColor)))
                    {
                        e.Graphics.FillRectangle(brush, FillRec);
                    }
                }
            }
        }
        #endregion

        #endregion
    }
}
