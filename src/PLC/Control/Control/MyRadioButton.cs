/*
 * A theme-aware radio button whose enabled state Check derives from PLC status, and whose text
 * color is either a custom color or the theme's enabled or disabled color. Enabled hides the base
 * property, so setting it through this type stores the value, passes it to Base.SetControlEnabled
 * and recolors the text when no custom color is set. ThemeChage and the CustomForeColor setter
 * apply the same color precedence.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PLC.Control.Main;
using static PLC.Control.Main.Base;
using static PLC.Control.Main.BaseTheme;

namespace PLC.Control.Control
{
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(RadioButton))]
    public class MyRadioButton : RadioButton, IMyControl, ITheme, IManualNum
    {
        public MyRadioButton()
        {
            // With AutoCheck off, a click does not change Checked by itself, and the button is
            // left out of Tab navigation.
            TabStop = false;
            AutoCheck = false;
        }

        private Color MyCustomForeColor;

        public virtual void ThemeChage()
        {
            // A non-empty custom color always wins; otherwise the color follows the Enabled value
            // of this type.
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

        [Browsable(true)]
        [Description("自定义前景颜色")]
        [Category("外观")]
        public Color CustomForeColor
        {
            get
            {
                return MyCustomForeColor;
            }
            set
            {
                // Recoloring happens only on a real change; assigning Color.Empty hands the color
                // back to the theme.
                if (MyCustomForeColor != value)
                {
                    MyCustomForeColor = value;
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
            }
        }

        private bool MyEnabled = true;
        [Browsable(true)]
        [Description("获取或设置一个值，该值指示控件是否可以对用户交互作出响应。")]
        [Category("行为")]
        public new bool Enabled
        {
            get
            {
                return MyEnabled;
            }
            set
            {
                // Same-value assignments are ignored, so Check, which runs this setter on every
                // call, triggers SetControlEnabled and recoloring only when the result flips.
                if (MyEnabled != value)
                {
                    MyEnabled = value;
                    PLC.Control.Main.Base.SetControlEnabled(this, Enabled);
                    // With a custom color set, the text color stays unchanged when enabling or
                    // disabling.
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

        [Browsable(true)]
        [Description("手动状态下运行")]
        [Category("PLC")]
        public bool Man { get; set; }
        [Browsable(true)]
        [Description("手动编号")]
        [Category("PLC")]
        public int ManualNum { get; set; }
        [Browsable(true)]
        [Description("安全门关闭状态下运行")]
        [Category("PLC")]
        public bool Door { get; set; }
        [Browsable(true)]
        [Description("回零完成运行")]
        [Category("PLC")]
        public bool Home { get; set; }
        [Browsable(true)]
        [Description("安全门编号")]
        [Category("PLC")]
        public int DoorNum { get; set; }
        [Browsable(true)]
        [Description("操作用户")]
        [Category("PLC")]
        public PLC.Data.PLC.UserClass UserClass { get; set; } = PLC.Data.PLC.UserClass.Operator;
        [Browsable(true)]
        [Description("外部控制")]
        [Category("PLC")]
        public bool EEnabled { get; set; } = true;

        public virtual void Check()
        {
            // Each of Home, Man and Door adds a requirement only when true, while EEnabled and the
            // user level always apply, and a DoorNum of 10 or more reads door 0 instead. For
            // example, Home = true with PLC.Data.PLC.回零完成[ManualNum] false disables the button
            // whatever the other conditions are.
            if (DoorNum >= 10)
                Enabled = (PLC.Data.PLC.回零完成[ManualNum] || !Home)
                    && (PLC.Data.PLC.Manual[ManualNum] || !Man)
                    && (PLC.Data.PLC.DoorClose[0] || !Door)
                    && EEnabled
                    && PLC.Data.PLC.User >= UserClass;
            else
                Enabled = (PLC.Data.PLC.回零完成[ManualNum] || !Home)
                    && (PLC.Data.PLC.Manual[ManualNum] || !Man)
                    && (PLC.Data.PLC.DoorClose[DoorNum] || !Door)
                    && EEnabled
                    && PLC.Data.PLC.User >= UserClass;
        }
    }
}
