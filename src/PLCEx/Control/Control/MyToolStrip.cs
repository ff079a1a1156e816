/*
 * A tool strip that takes its colors from the shared theme values when constructed and whenever
 * ThemeChage is called again. It paints itself, each top-level item and each drop-down button's
 * direct items, then passes each top-level item's image to Base.InvertColor with a range chosen by
 * the current theme.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PLCEx.Control.Main;
using static PLCEx.Control.Main.BaseTheme;

namespace PLCEx.Control.Control;

[ToolboxItem(true)]
[ToolboxBitmap(typeof(ToolStrip))]
public class MyToolStrip : ToolStrip, ITheme
{
    public MyToolStrip()
    {
        // Items added after construction keep their default colors until ThemeChage runs again.
        ThemeChage();
    }

    public virtual void ThemeChage()
    {
        this.BackColor = FormBackHighLightColor;
        this.ForeColor = FormForeColor;
        for (int i = 0; i < this.Items.Count; i++)
        {
            this.Items[i].BackColor = this.BackColor;
            this.Items[i].ForeColor = this.ForeColor;
            if (this.Items[i] is ToolStripDropDownButton btn)
            {
                // Only direct children are recolored; deeper sub-menus and drop-down item images
                // are left unchanged.
                for (int j = 0; j < btn.DropDownItems.Count; j++)
                {
                    btn.DropDownItems[j].BackColor = this.BackColor;
                    btn.DropDownItems[j].ForeColor = this.ForeColor;
                }
            }

            if (this.Items[i].Image != null)
            {
                // Any theme other than Dark or Light leaves the image untouched.
                switch (CurrTheme)
                {
                    case ThemeType.Dark:
                        Base.InvertColor((Bitmap)this.Items[i].Image, 0, 20);
                        break;
                    case ThemeType.Light:
                        Base.InvertColor((Bitmap)this.Items[i].Image, 235, 255);
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
