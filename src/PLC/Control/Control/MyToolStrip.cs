/*
 * Gives a tool strip the current theme's colours: the constructor and any later ThemeChage call
 * copy the BaseTheme colours onto the strip, its top-level items and the direct children of
 * drop-down buttons. Each item image is then handed to Base.InvertColor with a range picked by the
 * current theme.
 */
using PLC.Control.Main;
using static PLC.Control.Main.BaseTheme;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PLC.Control.Control {

    /// <summary>
    /// 定制工具栏控件
    /// </summary>
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(ToolStrip))]
    public class MyToolStrip : ToolStrip, ITheme {

        #region 构造函数

        /// <summary>
        /// 定制工具栏
        /// </summary>
        public MyToolStrip() {
            // Items is still empty here, so only the strip's own colours are set; items added
            // later are recoloured only when ThemeChage runs again.
            ThemeChage();
        }
        #endregion

        #region ThemeChage

        /// <summary>
        /// 切换主题样式
        /// </summary>
        public virtual void ThemeChage() {
            this.BackColor = FormBackHighLightColor;
            this.ForeColor = FormForeColor;
            for (int i = 0; i < this.Items.Count; i++) {
                this.Items[i].BackColor = this.BackColor;
                this.Items[i].ForeColor = this.ForeColor;
                // Only one level of drop-down children is reached; deeper submenu items keep their
                // own colours.
                ToolStripDropDownButton toolStripDropDownButton = this.Items[i] as ToolStripDropDownButton;
                if (toolStripDropDownButton != null) {
                    for (int j = 0; j < toolStripDropDownButton.DropDownItems.Count; j++) {
                        toolStripDropDownButton.DropDownItems[j].BackColor = this.BackColor;
                        toolStripDropDownButton.DropDownItems[j].ForeColor = this.ForeColor;
                    }
                }
                if (this.Items[i].Image != null) {
                    // Themes other than Dark and Bright leave the image as it is.
                    switch (BaseTheme.CurrTheme) {
                    case ThemeType.Dark:
                        PLC.Control.Main.Base.InvertColor((Bitmap)this.Items[i].Image, 0, 20);
                        break;
                    case ThemeType.Bright:
                        PLC.Control.Main.Base.InvertColor((Bitmap)this.Items[i].Image, 235, 255);
                        break;
                    }
                }
            }
        }
        #endregion
    }
}
