/*
 * A context menu strip that recolors itself and every nested drop-down item from the current
 * theme. ThemeChage sets the strip colors and then walks the top-level items. ItemEx recurses
 * through each item's DropDownItems, setting colors and passing any image to Base.InvertColor with
 * a range chosen by BaseTheme.CurrTheme.
 */
using PLC.Control.Main;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PLC.Control.Control
{
    /// <summary>
    /// 自定义右键菜单栏
    /// </summary>
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(ContextMenuStrip))]
    public class MyContextMenuStrip : System.Windows.Forms.ContextMenuStrip
    {
        public MyContextMenuStrip() : base()
        {
        }
        public MyContextMenuStrip(System.ComponentModel.IContainer container) : base()
        {
            if (container == null)
            {
                throw new ArgumentNullException("container");
            }

            // Adding the strip to the container ties its disposal to the container's.
            container.Add(this);
        }

        public void ThemeChage()
        {
            BackColor = BaseTheme.FormBackColor;
            ForeColor = BaseTheme.FormForeColor;
            for (int i = 0; i < Items.Count; i++)
            {
                // Only drop-down items are themed; separators and other item kinds keep their
                // colors.
                if (Items[i] is ToolStripDropDownItem)
                {
                    ToolStripDropDownItem item = (ToolStripDropDownItem)Items[i];
                    ItemEx(item);
                }
            }
        }
        private void ItemEx(ToolStripDropDownItem Item)
        {
            Item.BackColor = BaseTheme.FormBackColor;
            Item.ForeColor = BaseTheme.FormForeColor;
            if (Item.Image != null)
            {
                switch (BaseTheme.CurrTheme)
                {
                    case BaseTheme.ThemeType.Dark:
                        // The cast requires the item image to be a Bitmap, and any other Image
                        // type throws InvalidCastException. Themes other than Dark and Bright
                        // leave the image untouched.
                        Base.InvertColor((System.Drawing.Bitmap)Item.Image, 0, 20); break;
                    case BaseTheme.ThemeType.Bright:
                        Base.InvertColor((System.Drawing.Bitmap)Item.Image, 235, 255); break;
                }
            }

            if (Item.DropDownItems.Count > 0)
            {
                foreach (System.Windows.Forms.ToolStripItem element in Item.DropDownItems)
                {
                    if (element is ToolStripDropDownItem)
                    {
                        ItemEx((ToolStripDropDownItem)element);
                    }
                }
            }
        }
    }
}
