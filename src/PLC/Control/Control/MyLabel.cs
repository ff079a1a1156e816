/*
 * A label whose text color follows the theme and its own Enabled state unless a custom foreground
 * color is set, and whose Text and Headlinet can be replaced from resources. CustomForeColor, the
 * hiding Enabled property and ThemeChage all pick the color the same way. A non-empty custom color
 * wins; otherwise Enabled chooses between the theme's normal and invalid colors. LanguageEx looks
 * up resources keyed by the control's Name.
 */
using PLC.Control.Main;
using static PLC.Control.Main.BaseTheme;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace PLC.Control.Control
{
    /// <summary>
    /// 自定义标签
    /// </summary>
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(Label))]
    public class MyLabel : Label, ILanguage, ITheme
    {
        /// <summary>
        /// 自定义前景颜色
        /// </summary>
        [Browsable(true)]
        [Description("自定义前景颜色")]
        [Category("外观")]
        public Color CustomForeColor
        {
            get { return MyCustomForeColor; }
            set
            {
                if (MyCustomForeColor != value)
                {
                    MyCustomForeColor = value;
                    // Setting the color back to Color.Empty hands control back to the theme and
                    // restores the normal or invalid color at once.
                    if (!CustomForeColor.IsEmpty)
                    {
                        ForeColor = CustomForeColor;
                    }
                    else
                    {
                        if (Enabled) ForeColor = BaseTheme.FormForeColor;
                        else ForeColor = BaseTheme.InvalidForeColor;
                    }
                }
            }
        }
        /// <summary>
        /// 获取或设置一个值，该值指示控件是否可以对用户交互作出响应。
        /// </summary>
        [Browsable(true)]
        [Description("获取或设置一个值，该值指示控件是否可以对用户交互作出响应。")]
        [Category("行为")]
        public new bool Enabled
        {
            get { return MyEnabled; }
            set
            {
                if (MyEnabled != value)
                {
                    MyEnabled = value;
                    // Base.SetControlEnabled receives the new state before any color is chosen,
                    // and a custom color is never overwritten here.
                    Base.SetControlEnabled(this, Enabled);
                    //自定义颜色不变
                    if (CustomForeColor.IsEmpty)
                    {
                        if (Enabled)
                        {
                            ForeColor = BaseTheme.FormForeColor;
                        }
                        else
                        {
                            ForeColor = BaseTheme.InvalidForeColor;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 文本标题
        /// </summary>
        [Browsable(true)]
        [Description("文本标题")]
        [Category("PLC")]
        [Localizable(true)]
        public string Headlinet { get; set; }
        private bool MyEnabled = true;
        /// <summary>
        /// Defaults to Color.Empty, which means no custom color.
        /// </summary>
        private Color MyCustomForeColor;

        public MyLabel() : base()
        {
            TabStop = false;
        }
        public virtual void ThemeChage()
        {
            if (!CustomForeColor.IsEmpty)
            {
                ForeColor = CustomForeColor;
            }
            else if (Enabled)
            {
                ForeColor = BaseTheme.FormForeColor;
            }
            else
            {
                ForeColor = BaseTheme.InvalidForeColor;
            }
        }
        public virtual void LanguageEx(ResourceManager res)
        {
            // Keys are Name + ".Text" and Name + ".Headlinet". A missing key gives null, and an
            // empty string is skipped too, so untranslated entries keep their current text.
            var lang = res.GetString(Name + ".Text");
            if (lang != null && lang != "")
            {
                Text = lang;
            }
            lang = res.GetString(Name + ".Headlinet");
            if (lang != null && lang != "")
            {
                Headlinet = lang;
            }
        }
    }
}
