/*
 * Paints the image margin of tool strips and menus in a shade derived from the current BaseTheme,
 * and follows theme switches by applying the current theme once in its constructor and then
 * subscribing to BaseTheme.ThemeChage.
 */
using System.Drawing;
using System.Windows.Forms;
using PLC.Control.Main;

namespace PLC.Control.Control
{
    public class CustomProfessionalRenderer : ToolStripProfessionalRenderer
    {
        private Color menu_color;
        private Color toolbar_color;
        private Color image_color;
        private Color separator_color;

        public CustomProfessionalRenderer()
        {
            ThemeChage(BaseTheme.CurrTheme);
            BaseTheme.ThemeChage += ThemeChage;
        }

        private void ThemeChage(BaseTheme.ThemeType Theme)
        {
            menu_color = BaseTheme.FormBackColor;
            toolbar_color = BaseTheme.FormBackColor;
            separator_color = BaseTheme.FormForeColor;


            switch (Theme)
            {

                case BaseTheme.ThemeType.Dark:
                    {
                        // Dark themes get a margin 20 lighter per channel and bright themes one 20
                        // darker; Color.FromArgb accepts only 0–255, so each back-colour channel
                        // must leave room for the shift. Any other theme keeps the previous margin
                        // colour.
                        image_color = Color.FromArgb(BaseTheme.FormBackColor.R + 20, BaseTheme.FormBackColor.G + 20, BaseTheme.FormBackColor.B + 20);
                        break;
                    }
                case BaseTheme.ThemeType.Bright:

                    {
                        image_color = Color.FromArgb(BaseTheme.FormBackColor.R - 20, BaseTheme.FormBackColor.G - 20, BaseTheme.FormBackColor.B - 20);
                        break;
                    }

                default:

                    break;
            }
        }

        /// <summary>
        /// Replaces the default margin drawing without calling the base method, filling from the
        /// strip's origin with the margin's size.
        /// </summary>
        protected override void OnRenderImageMargin(ToolStripRenderEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            Rectangle bounds = e.AffectedBounds;

            SolidBrush bgBrush = new SolidBrush(image_color);
            Rectangle bgRect = new Rectangle(0, 0, bounds.Width, bounds.Height);
            g.FillRectangle(bgBrush, bgRect);
        }

    }
}
