/*
 * A status strip that paints itself and its items in the theme's highlight background and text
 * colors, at construction and on each ThemeChage call.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PLC.Control.Main;
using static PLC.Control.Main.BaseTheme;

namespace PLC.Control.Control
{
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(StatusStrip))]
    public class MyStatusStrip : StatusStrip, ITheme
    {
        public MyStatusStrip()
        {
            ThemeChage();
        }

        public virtual void ThemeChage()
        {
            BackColor = BaseTheme.FormBackHighLightColor;
            ForeColor = BaseTheme.FormForeColor;
            // Only items present at this call are recolored; items added later keep their own
            // colors until the next call.
            for(int i = 0; i < Items.Count; i++)
            {
                Items[i].BackColor = BackColor;
                Items[i].ForeColor = ForeColor;
            }
        }
    }
}
