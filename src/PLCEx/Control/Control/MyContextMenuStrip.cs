/*
 * Context menu that recolors itself and its nested menu items when the theme changes. ThemeChage
 * sets the strip's own colors, then hands each top-level drop-down item to ThemeChange, which
 * recurses through all of its sub-items.
 */
using PLCEx.Control.Main;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace PLCEx.Control.Control
{
    [ToolboxBitmap(typeof(ContextMenuStrip))]
    [ToolboxItem(true)]
    public class MyContextMenuStrip : ContextMenuStrip
    {
        public MyContextMenuStrip()
        {
        }
        /// <summary>
        /// Designer-style constructor: registering with the container lets the container dispose
        /// the menu along with the form's other components. A null container throws.
        /// </summary>
        public MyContextMenuStrip(System.ComponentModel.IContainer container)
        {
            if (container == null)
            {
                throw new System.ArgumentNullException("container");
            }
            container.Add(this);
        }

        public void ThemeChage()
        {
            this.BackColor = BaseTheme.FormBackColor;
            this.ForeColor = BaseTheme.FormForeColor;
            for (int i = 0; i < Items.Count; i++)
            {
                // Only drop-down items are recolored; separators and other plain ToolStripItems
                // keep their colors.
                if (Items[i] is ToolStripDropDownItem)
                {
                    ToolStripDropDownItem tst = (ToolStripDropDownItem)Items[i];
                    ThemeChange(tst);
                }
            }
        }

        private void ThemeChange(ToolStripDropDownItem tst)
        {
            tst.BackColor = BaseTheme.FormBackColor;
            tst.ForeColor = BaseTheme.FormForeColor;
            // Item images are passed to Base.InvertColor with 0 and 20 under Dark and with 235 and
            // 255 under Light. Any other theme leaves the image as it is.
            if (tst.Image != null)
            {
                switch (BaseTheme.CurrTheme)
                {
                    case BaseTheme.ThemeType.Dark:
                        Base.InvertColor((Bitmap)tst.Image, 0, 20);
                        break;
                    case BaseTheme.ThemeType.Light:
                        Base.InvertColor((Bitmap)tst.Image, 235, 255);
                        break;

                }
            }
            if (tst.DropDownItems.Count > 0)
            {
                foreach (ToolStripItem toolStripItem in tst.DropDownItems)
                {
                    if (toolStripItem is ToolStripDropDownItem)
                    {
                        ThemeChange((ToolStripDropDownItem)toolStripItem);
                    }
                }
            }
        }
    }
}
