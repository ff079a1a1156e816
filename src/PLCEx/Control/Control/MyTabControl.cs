using PLCEx.Control.Main;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PLCEx.Control.Control
{
    /// <summary>
    /// TabControl whose tabs are drawn in the theme colours: the selected tab in the highlight
    /// colour, the others in the form colour, the caption in ForeColor.
    /// </summary>
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(TabControl))]
    public class MyTabControl : TabControl, BaseTheme.ITheme
    {
        public MyTabControl()
        {
            DrawMode = TabDrawMode.OwnerDrawFixed;
            ThemeChage();
        }

        public virtual void ThemeChage()
        {
            this.BackColor = BaseTheme.FormBackColor;
            this.ForeColor = BaseTheme.FormForeColor;
            foreach (TabPage page in TabPages)
            {
                page.BackColor = BaseTheme.FormBackColor;
                page.ForeColor = BaseTheme.FormForeColor;
            }
            Invalidate();
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            Rectangle rect = GetTabRect(e.Index);
            Color back = e.Index == SelectedIndex ? BaseTheme.FormBackHighLightColor : BaseTheme.FormBackColor;
            using (SolidBrush backBrush = new SolidBrush(back))
            {
                e.Graphics.FillRectangle(backBrush, rect);
            }
            TextRenderer.DrawText(e.Graphics, TabPages[e.Index].Text, Font, rect, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
            base.OnDrawItem(e);
        }
    }
}
