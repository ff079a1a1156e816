/*
 * Label that follows the theme unless it is given a fixed color, and that can load its text from
 * resources. ThemeChage, the CustomForeColor setter and the hiding Enabled setter share one color
 * rule: a non-empty CustomForeColor wins; otherwise enabled labels use the theme foreground and
 * disabled ones the invalid color. LanguageEx replaces Text and Headlinet from a ResourceManager.
 */
using PLCEx.Control.Main;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace PLCEx.Control.Control
{
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(Label))]
    public class MyLabel : Label, ILanguage, BaseTheme.ITheme
    {
        /// <summary>
        /// Color.Empty means no custom color, so the theme decides.
        /// </summary>
        Color customForeColor = Color.Empty;
        bool enabled = true;
        public MyLabel()
        {
            TabStop = false;
        }
        public virtual void ThemeChage()
        {
            if (!CustomForeColor.IsEmpty)
            {
                this.ForeColor = CustomForeColor;
            }
            else if (Enabled)
            {
                this.ForeColor = BaseTheme.FormForeColor;
            }
            else
            {
                this.ForeColor = BaseTheme.InvalidForeColor;
            }
        }

        /// <summary>
        /// 自定义前景颜色
        /// </summary>
        [Category("外观")]
        [Browsable(true)]
        [Description("自定义前景颜色")]
        public Color CustomForeColor
        {
            get { return customForeColor; }
            set
            {
                if (customForeColor != value)
                {
                    customForeColor = value;
                    if (!CustomForeColor.IsEmpty)
                    {
                        this.ForeColor = CustomForeColor;
                    }
                    else if (Enabled)
                    {
                        this.ForeColor = BaseTheme.FormForeColor;
                    }
                    else
                    {
                        this.ForeColor = BaseTheme.InvalidForeColor;
                    }
                }
            }
        }

        /// <summary>
        /// This hides Label.Enabled with new, so the recoloring happens only when Enabled is set
        /// through a MyLabel reference. A custom color survives both enabling and disabling.
        /// </summary>
        [Browsable(true)]
        [Category("行为")]
        [Description("获取或设置一个值，该值指示控件是否可以对用户交互作出响应。")]
        public new bool Enabled
        {
            get { return enabled; }
            set
            {
                if (enabled != value)
                {
                    enabled = value;
                    Base.SetControlEnabled(this, Enabled);
                    if (CustomForeColor.IsEmpty)
                    {
                        if (Enabled)
                            this.ForeColor = BaseTheme.FormForeColor;
                        else
                        {
                            this.ForeColor = BaseTheme.InvalidForeColor;
                        }
                    }
                }
            }
        }
        public virtual void LanguageEx(ResourceManager res)
        {
            // Keys are the control's Name plus ".Text" or ".Headlinet". A missing or empty entry
            // keeps the current value, so untranslated labels keep their designer text.
            string resstr = res.GetString(Name + ".Text");
            if (resstr != null && resstr != "")
            {
                this.Text = resstr;
            }
            resstr = res.GetString(Name + ".Headlinet");
            if (resstr != null && resstr != "")
            {
                Headlinet = resstr;
            }
        }
        
        string headlinet;
        [Browsable(true)]
        [Category("PLC")]
        [Description("文本标题")]
        [Localizable(true)]
        public string Headlinet
        {
            // The value is only stored here; Localizable marks it for the designer's per-language
            // resources.
            get => headlinet;
            set => headlinet = value;
        }
    }
}
