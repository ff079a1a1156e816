/*
 * A flat group box that draws its own caption and a single-line frame in theme colors. ThemeChage
 * sets the background, text and border colors, and the BorderColor setter repaints only when the
 * color changes. OnPaint then measures the caption and draws the frame around it.
 */
using PLC.Control.Main;
using static PLC.Control.Main.BaseTheme;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PLC.Control.Control
{
    /// <summary>
    /// 自定义分组框
    /// </summary>
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(GroupBox))]
    public class MyGroupBox : GroupBox, ITheme
    {
        /// <summary>
        /// 边框颜色
        /// </summary>
        [Browsable(true)]
        [Description("边框颜色")]
        [Category("外观")]
        public Color BorderColor
        {
            get { return _BorderColor; }
            set
            {
                if (_BorderColor != value)
                {
                    _BorderColor = value;
                    this.Invalidate();
                }
            }
        }
        private Color _BorderColor = Color.White;
        public MyGroupBox() : base()
        {
            FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            TabStop = false;
            // Called here so a new box starts in the current theme; it also sets BorderColor,
            // which invalidates the control.
            ThemeChage();
        }
        public virtual void ThemeChage()
        {
            BackColor = BaseTheme.FormBackColor;
            ForeColor = BaseTheme.FormForeColor;
            BorderColor = BaseTheme.FormForeColor;
        }

        /// <summary>
        /// 重绘
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // base.OnPaint is not called, so caption and frame come only from this method. The top
            // edge runs at half the caption height and breaks from x 8 to caption width + 8. For a
            // caption 50 wide and 16 high, the line sits at y 8 with a gap from x 8 to 58, and the
            // text starts at x 10.
            SizeF strSize = e.Graphics.MeasureString(Text, Font);
            using (SolidBrush sb = new SolidBrush(ForeColor))
            {
                e.Graphics.DrawString(Text, Font, sb, 10, 1);
            }
            using (Pen b = new Pen(_BorderColor))
            {
                e.Graphics.DrawLine(b, 1, strSize.Height / 2, 8, strSize.Height / 2);
                e.Graphics.DrawLine(b, strSize.Width + 8, strSize.Height / 2, Width - 2, strSize.Height / 2);
                e.Graphics.DrawLine(b, 1, strSize.Height / 2, 1, Height - 2);
                e.Graphics.DrawLine(b, 1, Height - 2, Width - 2, Height - 2);
                e.Graphics.DrawLine(b, Width - 2, strSize.Height / 2, Width - 2, Height - 2);
            }
        }

    }
}
