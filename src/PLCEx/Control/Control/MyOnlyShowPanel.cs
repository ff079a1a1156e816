/*
 * A MyPanel that shows one chosen child at a time: the requested child is docked to fill and made
 * visible, and every other child is hidden.
 */
using System.Windows.Forms;

namespace PLCEx.Control.Control
{
    [System.ComponentModel.ToolboxItem(true)]
    [System.Drawing.ToolboxBitmap(typeof(System.Windows.Forms.Panel))]
    public class MyOnlyShowPanel : PLCEx.Control.Control.MyPanel
    {
        public void ShowControl(System.Windows.Forms.Control c)
        {
            // A control that is not already a child is ignored, and the visibility of the existing
            // children is left unchanged.
            if (base.Controls.Count > 0 && base.Controls.Contains(c))
            {
                System.Windows.Forms.Control.ControlCollection controls = base.Controls;
                foreach (System.Windows.Forms.Control item in controls)
                {
                    if (item == c)
                    {
                        // Docking on every call means the shown child fills the panel even if it
                        // was added with another dock style.
                        item.Dock = DockStyle.Fill;
                        item.Visible = true;
                    }
                    else
                    {
                        item.Visible = false;
                    }
                }
            }
        }

        public MyOnlyShowPanel()
        {
        }
    }
}
