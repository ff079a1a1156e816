/*
 * A status strip that takes its background and text colours from BaseTheme when it is built and
 * whenever ThemeChage is called again.
 */
using PLCEx.Control.Main;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PLCEx.Control.Control
{
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(StatusStrip))]
    public class MyStatusStrip : StatusStrip, BaseTheme.ITheme
    {
        public MyStatusStrip()
        {
            ThemeChage();
        }

        #region ITheme 成员

        public virtual void ThemeChage()
        {
            BackColor = BaseTheme.FormBackHighLightColor;
            ForeColor = BaseTheme.FormForeColor;
            // Items added later keep their own colours until ThemeChage runs again.
            for (var i = 0; i < Items.Count; i++)
            {
                Items[i].BackColor = BackColor;
                Items[i].ForeColor = ForeColor;
            }
        }

        #endregion
    }
}
