/*
 * Flat group box that paints its own caption and a one-pixel frame in theme colors. The
 * constructor applies the theme at once, and ThemeChage copies the foreground color into
 * BorderColor, whose setter repaints only when the color actually changes.
 */
using PLCEx.Control.Main;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PLCEx.Control.Control
{
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(GroupBox))]
    public class MyGroupBox : GroupBox, BaseTheme.ITheme
    {
        Color borderColor = Color.White;
        public MyGroupBox()
        {
            FlatStyle = FlatStyle.Flat;
            TabStop = false;
            ThemeChage();
        }
        public virtual void ThemeChage()
        {
            this.BackColor = BaseTheme.FormBackColor;
            this.ForeColor = BaseTheme.FormForeColor;
            BorderColor = BaseTheme.FormForeColor;
        }
        [Browsable(true)]
        [Category("外观")]
        [Description("边框颜色")]
        public Color BorderColor
        {
            get => borderColor;
            set
            {
                if (borderColor != value)
                {
                    borderColor = value;
                    this.Invalidate();
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The top edge sits at half the caption height and leaves a gap for the text. Example:
            // with a caption 40 wide and 16 high, the top line runs from x=1 to 8 and from 48 to
            // Width-2 at y=8, while the text is drawn from (10, 1).
            SizeF taskBoxTextSize = e.Graphics.MeasureString(this.Text, this.Font);
            using (SolidBrush foreBrush = new SolidBrush(this.ForeColor))
            {
                e.Graphics.DrawString(Text, Font, foreBrush, 10, 1);
            }

            using (Pen borderPen = new Pen(borderColor))
            {
                e.Graphics.DrawLine(borderPen, 1, taskBoxTextSize.Height / 2, 8, taskBoxTextSize.Height / 2);
                e.Graphics.DrawLine(borderPen, taskBoxTextSize.Width + 8, taskBoxTextSize.Height / 2, Width - 2, taskBoxTextSize.Height / 2);
                e.Graphics.DrawLine(borderPen, 1, taskBoxTextSize.Height / 2, 1, Height - 2);
                e.Graphics.DrawLine(borderPen, 1, Height - 2, Width - 2, Height - 2);
                e.Graphics.DrawLine(borderPen, Width - 2, taskBoxTextSize.Height / 2, Width - 2, Height - 2);
            }
        }

    }
}
