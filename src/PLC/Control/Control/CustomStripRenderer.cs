/*
 * Fills checked ToolStripButtons with one colour, translucent white unless the constructor is
 * given another, and leaves every other button background to the standard professional renderer.
 */
using System.Drawing;
using System.Windows.Forms;

namespace PLC.Control.Control
{
    public class CustomStripRenderer : ToolStripProfessionalRenderer
    {
        private Color BackgroundColor = Color.FromArgb(150, 255, 255, 255);

        public CustomStripRenderer(Color tColor)
        {
            BackgroundColor = tColor;
        }

        public CustomStripRenderer()
        {
        }


        protected override void OnRenderButtonBackground(ToolStripItemRenderEventArgs e)
        {
            ToolStripButton srcButton = e.Item as ToolStripButton;
            if (srcButton != null && srcButton.Checked)
            {
                // Item-local rectangle inset by 1 pixel on each side, so a 24 by 24 button gets
                // (1, 1, 22, 22).
                Rectangle bounds = new Rectangle(1, 1, e.Item.Size.Width - 2, e.Item.Size.Height - 2);
                using (SolidBrush br = new SolidBrush(BackgroundColor))
                {
                    e.Graphics.FillRectangle(br, bounds);
                }
            }
            else
            {
                base.OnRenderButtonBackground(e);
            }

        }

    }
}
