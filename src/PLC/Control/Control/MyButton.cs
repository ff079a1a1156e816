/*
 * A flat WinForms button for PLC screens that can act as a two-state toggle, enable itself from
 * machine state, and report a press-and-hold. Setting Checked switches the text, the ImageIndex
 * and, in MiddleCenter mode, the BackColor; unchecks sibling AutoCheck buttons; repaints; and
 * raises CheckedChange. Check reads statically imported status collections and the current user
 * level to set Enabled. Mouse down starts a timer whose ticks are counted in Interval; the Paint
 * handler draws that count as a progress bar, and PressDownChange fires once PressDownTime ticks
 * are reached. The same Paint handler draws the colored stick indicator and the checked overlay
 * from the stick, color and state fields.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Resources;
using System.Windows.Forms;
using PLC.Control.Main;
using static PLC.Control.Main.Base;
using static PLC.Control.Main.BaseTheme;
using static PLC.Data.PLC;

namespace PLC.Control.Control
{
    /// <summary>
    ///     按钮控件
    /// </summary>
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(Button))]
    [Designer(typeof(MyDesigner))]
    public class MyButton : Button, IMyControl, ILanguage, ITheme, IManualNum
    {
        /// <summary>
        /// Color.Empty by default, which means the foreground falls back to the theme's enabled or
        /// disabled color.
        /// </summary>
        private Color MyCustomForeColor;

        /// <summary>
        /// Backs the Enabled property declared below, which hides Button.Enabled; the real enabling
        /// of the control goes through Base.SetControlEnabled.
        /// </summary>
        private bool MyEnabled = true;

        //计时器
        private readonly Timer Timer1;

        /// <summary>
        /// Number of timer ticks since the current left press began; compared against PressDownTime
        /// and used for the width of the progress bar.
        /// </summary>
        private int Interval;

        /// <summary>
        /// Minimum user level for this button: Check leaves it disabled while User is below this
        /// value.
        /// </summary>
        private UserClass MyUserClass = UserClass.操作员;

        /// <summary>
        /// External gate ANDed into Check, so host code can force the button off regardless of PLC
        /// state.
        /// </summary>
        bool EMyEnabled = true;

        /// <summary>
        ///     操作用户
        /// </summary>
        [Browsable(true)]
        [Description("操作用户")]
        [Category("PLC")]
        public UserClass UserClass
        {
            get => MyUserClass;
            set => MyUserClass = value;
        }

        /// <summary>
        ///     外部控制
        /// </summary>
        [Browsable(true)]
        [Description("外部控制")]
        [Category("PLC")]
        public bool EEnabled
        {
            get => EMyEnabled;
            set => EMyEnabled = value;
        }

        /// <summary>
        /// Starts at the enum's first value (自定义), the only theme under which OnColor and OffColor
        /// accept new values.
        /// </summary>
        private ColorThemeEnum MyColorTheme;

        /// <summary>
        /// Image index shown when unchecked; the checked state uses the next index, so the image
        /// list holds off/on pairs.
        /// </summary>
        private int MyImageKeyNum;

        /// <summary>
        /// When true, checking this button unchecks every other checked AutoCheck MyButton with the
        /// same parent, like a radio group.
        /// </summary>
        private bool autoCheck;

        private bool MyChecked;

        private bool MyCheckedProminent = true;

        /// <summary>
        /// Thickness of the state indicator in pixels; 0 means no indicator is drawn.
        /// </summary>
        private int MyStickHeight;

        /// <summary>
        /// Where the indicator sits; MiddleCenter makes the whole BackColor the indicator instead
        /// of a drawn shape.
        /// </summary>
        private ContentAlignment MyStickAlign = ContentAlignment.BottomCenter;

        /// <summary>
        /// Inset of the indicator from the button edges, in pixels.
        /// </summary>
        private int MyStickDistance = 1;

        private bool MyCheckedTextDifferent;

        private Color MyOnColor = SystemColors.Control;

        private Color MyOffColor = SystemColors.Control;

        /// <summary>
        /// Null until assigned; LanguageEx and the text setters fill it.
        /// </summary>
        private string MyOnShowText;

        private string MyOffShowText;

        /// <summary>
        ///     按钮控件
        /// </summary>
        public MyButton()
        {
            // The timer keeps its default 100 ms interval, which is what makes PressDownTime count
            // in units of 100 ms.
            Timer1 = new Timer();
            Timer1.Tick += Timer1_Tick;
            // Flat style is needed for the FlatAppearance hover and pressed colors set in
            // ThemeChage to have any effect.
            FlatStyle = FlatStyle.Flat;
            TabStop = false;
            // All custom drawing happens in this handler, after the base button has painted
            // itself.
            Paint += PLCButton_Paint;
            MouseDown += Me_MouseDown;
            MouseUp += Me_MouseUp;
            LostFocus += MyButton_LostFocus;
            // Every background change recomputes the hover and pressed colors, so they follow
            // theme or state colors written to BackColor.
            BackColorChanged += MyButton_BackColorChanged;
        }

        /// <summary>
        ///     自定义颜色加深
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        private Color ColorEx(Color c)
        {
            // Works from the effective background found by walking up transparent parents, not
            // from the button's own BackColor.
            var c2 = GetBackColor(this);
            byte byr, byg, byb;
            // White theme lightens each channel by up to 20 and caps it at 255: R=240 gets +15 to
            // 255, R=200 gets +20 to 220.
            if (BaseTheme.CurrTheme == ThemeTypeEnum.White)
            {
                byr = c2.R >= 235 ? (byte)(255 - c2.R) : (byte)20;
                byg = c2.G >= 235 ? (byte)(255 - c2.G) : (byte)20;
                byb = c2.B >= 235 ? (byte)(255 - c2.B) : (byte)20;
                c2 = Color.FromArgb(c2.R + byr, c2.G + byg, c2.B + byb);
            }
            else
            {
                // Other themes darken each channel by up to 20 and never go below 0: R=100 becomes
                // 80, R=10 becomes 0.
                byr = c2.R > 20 ? (byte)20 : c2.R;
                byg = c2.G > 20 ? (byte)20 : c2.G;
                byb = c2.B > 20 ? (byte)20 : c2.B;
                c2 = Color.FromArgb(c2.R - byr, c2.G - byg, c2.B - byb);
            }

            return c2;
        }

        /// <summary>
        ///     自定义颜色控件颜色获取
        /// </summary>
        /// <param name="parent"></param>
        /// <returns></returns>
        private Color GetBackColor(System.Windows.Forms.Control parent)
        {
            Color c;
            // Recurses up the parent chain until it finds a non-transparent BackColor; if the
            // top-level control is transparent too, Transparent is returned.
            if (parent.BackColor == Color.Transparent && parent.Parent != null)
                c = GetBackColor(parent.Parent);
            else if (parent.BackColor != Color.Transparent)
                c = parent.BackColor;
            else
                c = Color.Transparent;
            return c;
        }

        /// <summary>
        ///     背景颜色更改事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MyButton_BackColorChanged(object sender, EventArgs e)
        {
            ThemeChage();
        }

        /// <summary>
        ///     主题改变
        /// </summary>
        public virtual void ThemeChage()
        {
            // Hover and pressed states share one shifted color, so the button gives the same
            // feedback for both.
            var c = ColorEx(BackColor);
            FlatAppearance.MouseDownBackColor = c;
            FlatAppearance.MouseOverBackColor = c;
            // Foreground priority is a custom color first, then the theme's enabled color, then
            // its disabled color; the CustomForeColor and Enabled setters follow the same order.
            if (!CustomForeColor.IsEmpty)
                ForeColor = CustomForeColor;
            else if (Enabled)
                ForeColor = BaseTheme.FormForeColor;
            else
                ForeColor = BaseTheme.InvalidForeColor;
        }

        /// <summary>
        ///     自定义前景颜色
        /// </summary>
        [Browsable(true)]
        [Description("自定义前景颜色")]
        [Category("外观")]
        public Color CustomForeColor
        {
            get => MyCustomForeColor;
            set
            {
                // Assigning the same color does nothing. Assigning Color.Empty puts the foreground
                // back on the theme colors.
                if (MyCustomForeColor != value)
                {
                    MyCustomForeColor = value;
                    if (!CustomForeColor.IsEmpty)
                        ForeColor = CustomForeColor;
                    else if (Enabled)
                        ForeColor = BaseTheme.FormForeColor;
                    else
                        ForeColor = BaseTheme.InvalidForeColor;
                }
            }
        }

        /// <summary>
        ///     Get/Set 控件是否可以对用户交互,Get/Set Enabled property.
        /// </summary>
        [Browsable(true)]
        [  Description("获取或设置一个值，该值指示控件是否可以对用户交互作出响应。")]
        [Category("行为")]
        public bool Enabled
        {
            get => MyEnabled;
            set
            {
                // Only a real change does any work, so Check can be called on every scan without
                // re-applying state.
                if (MyEnabled != value)
                {
                    MyEnabled = value;
                    Base.SetControlEnabled(this, Enabled);
                    // A custom foreground color is kept even while disabled; only theme-colored
                    // buttons turn grey.
                    if (CustomForeColor.IsEmpty)
                    {
                        if (Enabled)
                            ForeColor = BaseTheme.FormForeColor;
                        else
                            ForeColor = BaseTheme.InvalidForeColor;
                    }
                }
            }
        }

        /// <summary>
        ///     是否在手动状态下运行
        /// </summary>
        [Browsable(true)]
        [Description("手动状态下运行")]
        [Category("PLC")]
        public bool Man { get; set; }

        /// <summary>
        ///     手动编号
        /// </summary>
        [Browsable(true)]
        [Description("手动编号")]
        [Category("PLC")]
        public int ManualNum { get; set; }

        /// <summary>
        ///     是否在安全门关闭状态下运行
        /// </summary>
        [Browsable(true)]
        [Description("安全门关闭状态下运行")]
        [Category("PLC")]
        public bool Door { get; set; }

        /// <summary>
        ///     是否在回零完成状态下运行
        /// </summary>
        [Browsable(true)]
        [Description("回零完成运行")]
        [Category("PLC")]
        public bool Home { get; set; }

        /// <summary>
        ///     安全门编号
        /// </summary>
        [Browsable(true)]
        [Description("安全门编号")]
        [Category("PLC")]
        public int DoorNum { get; set; }

        /// <summary>
        ///     判断允许运行条件
        /// </summary>
        public virtual void Check()
        {
            // Each PLC condition applies only when its flag is set: with Home=true and
            // ManualNum=3, 回零完成[3] must be true, and with Home=false that term is ignored.
            // ManualNum and DoorNum must be valid indices for those collections. The button is
            // enabled only if every active condition holds, EEnabled is true and User is at least
            // UserClass.
            this.Enabled = (回零完成[ManualNum] || !Home) &&
                (Manual[ManualNum] || !Man) &&
                (DoorClose[DoorNum] || !Door) &&
                EEnabled && !(User < UserClass);
        }

        /// <summary>
        ///     另类语言显示
        /// </summary>
        /// <param name="res"></param>
        public virtual void LanguageEx(ResourceManager res)
        {
            string lang;
            // Resource keys are the control Name plus a suffix. A missing or empty entry leaves
            // the current text unchanged.
            if (CheckedTextDifferent)
            {
                // Going through OnShowText and OffShowText means only the text for the current
                // checked state is copied into Text.
                lang = res.GetString(Name + ".OnShowText");
                if (lang != null && lang != "")
                    OnShowText = lang;
                lang = res.GetString(Name + ".OffShowText");
                if (lang != null && lang != "")
                    OffShowText = lang;
            }
            else
            {
                lang = res.GetString(Name + ".Text");
                if (lang != null && lang != "")
                    Text = lang;
            }
        }

        /// <summary>
        ///     按下延时事件委托
        /// </summary>
        /// <param name="sender"></param>
        public delegate void PressDownChangeEventHandler(object sender);

        /// <summary>
        ///     按下延时事件
        /// </summary>
        public event PressDownChangeEventHandler PressDownChange;

        /// <summary>
        ///     状态改变事件委托
        /// </summary>
        /// <param name="sender"></param>
        public delegate void CheckedChangeEventHandler(object sender);

        /// <summary>
        ///     状态改变事件
        /// </summary>
        public event CheckedChangeEventHandler CheckedChange;

        /// <summary>
        ///     按钮颜色主题枚举
        /// </summary>
        public enum ColorThemeEnum
        {
            /// <summary>
            ///     自定义
            /// </summary>
            自定义,

            /// <summary>
            ///     红色
            /// </summary>
            红色,

            /// <summary>
            ///     绿色
            /// </summary>
            绿色,

            /// <summary>
            ///     蓝色
            /// </summary>
            蓝色,

            /// <summary>
            ///     黄色
            /// </summary>
            黄色,

            /// <summary>
            ///     橙色
            /// </summary>
            橙色,

            /// <summary>
            ///     紫色
            /// </summary>
            紫色,

            /// <summary>
            ///     灰白
            /// </summary>
            灰白
        }

        /// <summary>
        ///     获取和设置按钮颜色主题
        /// </summary>
        [Browsable(true)]
        [Description("按钮状态颜色")]
        [Category("PLC")]
        public ColorThemeEnum ColorTheme
        {
            get => MyColorTheme;
            set
            {
                if (MyColorTheme != value)
                {
                    MyColorTheme = value;
                    // 自定义 has no case, so switching to it keeps whatever colors the previous
                    // preset set; every other value overwrites both colors.
                    switch (ColorTheme)
                    {
                        case ColorThemeEnum.红色:
                            MyOnColor = Color.Red;
                            MyOffColor = Color.RosyBrown;
                            Invalidate();
                            break;
                        case ColorThemeEnum.绿色:
                            MyOnColor = Color.Lime;
                            MyOffColor = Color.Olive;
                            Invalidate();
                            break;
                        case ColorThemeEnum.蓝色:
                            MyOnColor = Color.DodgerBlue;
                            MyOffColor = Color.DarkSlateGray;
                            Invalidate();
                            break;
                        case ColorThemeEnum.黄色:
                            MyOnColor = Color.Gold;
                            MyOffColor = Color.Olive;
                            Invalidate();
                            break;
                        case ColorThemeEnum.橙色:
                            MyOnColor = Color.Orange;
                            MyOffColor = Color.Sienna;
                            Invalidate();
                            break;
                        case ColorThemeEnum.紫色:
                            MyOnColor = Color.Fuchsia;
                            MyOffColor = Color.MediumPurple;
                            Invalidate();
                            break;
                        case ColorThemeEnum.灰白:
                            MyOnColor = Color.White;
                            MyOffColor = Color.Gray;
                            Invalidate();
                            break;
                    }
                }
            }
        }

        /// <summary>
        ///     获取和设置图像列表引用
        /// </summary>
        [Browsable(true)]
        [Description("图像列表位置")]
        [Category("PLC")]
        public int ImageKeyNum
        {
            get => MyImageKeyNum;
            set
            {
                if (MyImageKeyNum != value)
                {
                    MyImageKeyNum = value;
                    // Example: ImageKeyNum=4 shows image 4 unchecked and image 5 checked.
                    if (Checked)
                        ImageIndex = ImageKeyNum + 1;
                    else
                        ImageIndex = ImageKeyNum;
                }
            }
        }

        /// <summary>
        ///     获取或设置一个值，它指示：在单击控件时，System.Windows.Forms.RadioButton.Checked 值和控件的外观是否自动更改。
        /// </summary>
        [Browsable(true)]
        [Description("获取或设置一个值，它指示：在单击控件时，System.Windows.Forms.RadioButton.Checked 值和控件的外观是否自动更改。")]
        [Category("行为")]
        public bool AutoCheck
        {
            get => autoCheck;
            set
            {
                if (autoCheck != value)
                {
                    autoCheck = value;
                }
            }
        }

        /// <summary>
        ///     获取和设置按钮是否处于选中状态
        /// </summary>
        [Browsable(true)]
        [Description("按钮选中状态")]
        [Category("PLC")]
        public bool Checked
        {
            get => MyChecked;
            set
            {
                // Assigning the current value returns early, so CheckedChange fires only on real
                // transitions.
                if (MyChecked != value)
                {
                    MyChecked = value;
                    if (Checked)
                    {
                        // The state text is applied only in two-text mode; in single-text mode
                        // Text stays as it is.
                        if (Text != OnShowText && CheckedTextDifferent)
                            Text = OnShowText;
                        ImageIndex = ImageKeyNum + 1;
                    }
                    else
                    {
                        if (Text != OffShowText && CheckedTextDifferent)
                            Text = OffShowText;
                        ImageIndex = ImageKeyNum;
                    }

                    // In MiddleCenter mode the state is shown by repainting the whole background
                    // with OnColor or OffColor.
                    if (StickAlign == ContentAlignment.MiddleCenter)
                    {
                        if (Checked)
                            BackColor = OnColor;
                        else
                            BackColor = OffColor;
                    }

                    // Runs only when this button becomes checked. Each checked sibling's setter
                    // runs nested and raises its CheckedChange before this one does; because those
                    // siblings are being unchecked, the loop does not cascade further.
                    if (AutoCheck && Checked && Parent != null)
                        foreach (System.Windows.Forms.Control c in Parent.Controls)
                        {
                            if (c is MyButton mb && mb != this && mb.AutoCheck && mb.Checked)
                                mb.Checked = false; //递归调用
                        }

                    // Repaints for the stick and overlay, then notifies listeners after the new
                    // state, text and image are already in place.
                    Invalidate();
                    CheckedChange?.Invoke(this);
                }
            }
        }

        /// <summary>
        ///     获取和设置凸显按钮选中状态
        /// </summary>
        [Browsable(true)]
        [Description("按钮选中状态凸显")]
        [Category("PLC")]
        public bool CheckedProminent
        {
            get => MyCheckedProminent;
            set
            {
                if (MyCheckedProminent != value)
                {
                    MyCheckedProminent = value;
                    // The checked overlay depends on this flag, so a repaint is needed.
                    Invalidate();
                }
            }
        }

        /// <summary>
        ///     获取或设置显示棒位置
        /// </summary>
        [Browsable(true)]
        [Description("显示棒位置")]
        [Category("PLC")]
        public ContentAlignment StickAlign
        {
            get => MyStickAlign;
            set
            {
                if (MyStickAlign != value)
                {
                    MyStickAlign = value;
                    // Switching into MiddleCenter applies the state color at once; switching away
                    // leaves the last BackColor in place.
                    if (StickAlign == ContentAlignment.MiddleCenter)
                    {
                        if (Checked)
                            BackColor = OnColor;
                        else
                            BackColor = OffColor;
                    }
                    Invalidate();
                }

            }
        }

        /// <summary>
        ///     获取或设置显示棒高度
        /// </summary>
        [Browsable(true)]
        [Description("显示棒高度")]
        [Category("PLC")]
        public int StickHeight
        {
            get => MyStickHeight;
            set
            {
                // Negative values are silently ignored, which keeps the rectangle arithmetic in
                // Paint non-negative.
                if (MyStickHeight != value && value >= 0)
                {
                    MyStickHeight = value;
                    Invalidate();
                }

            }
        }

        /// <summary>
        ///     获取或设置显示棒距边缘距离
        /// </summary>
        [Browsable(true)]
        [Description("显示棒距边缘距离")]
        [Category("PLC")]
        public int StickDistance
        {
            get => MyStickDistance;
            set
            {
                // Negative values are ignored; the value is subtracted twice from Width or Height
                // for bar-shaped indicators.
                if (MyStickDistance != value && value >= 0)
                {
                    MyStickDistance = value;
                    Invalidate();
                }

            }
        }

        /// <summary>
        ///     按下延时生效时间,单位100ms
        /// </summary>
        [Browsable(true)]
        [Description("按下延时生效时间,单位100ms")]
        [Category("PLC")]
        public uint PressDownTime
        {
            // Number of timer ticks a left press must be held before PressDownChange fires; 0
            // turns the hold feature and its progress bar off.
            get;
            set;
        }

        /// <summary>
        ///     获取或设置按钮处于选中状态时，按钮文本与非选中时文本不一样
        /// </summary>
        [Browsable(true)]
        [Description("按钮选中状态时文本不一样")]
        [Category("PLC")]
        public bool CheckedTextDifferent
        {
            get => MyCheckedTextDifferent;
            set
            {
                if (MyCheckedTextDifferent != value)
                {
                    MyCheckedTextDifferent = value;
                    // Leaving two-text mode copies the off text into the on text so both states
                    // share one string.
                    if (!CheckedTextDifferent)
                        MyOnShowText = MyOffShowText;
                }
            }
        }

        /// <summary>
        ///     获取和设置On颜色
        /// </summary>
        [Browsable(true)]
        [Description("On颜色")]
        [Category("PLC")]
        public Color OnColor
        {
            get => MyOnColor;
            set
            {
                // Ignored unless the theme is 自定义, so a preset theme locks both colors.
                if (MyOnColor != value && ColorTheme == ColorThemeEnum.自定义)
                {
                    MyOnColor = value;
                    ColorTheme = ColorThemeEnum.自定义;
                    // The background changes only if the button is currently in the state this
                    // color belongs to; OffColor applies the same rule.
                    if (StickAlign == ContentAlignment.MiddleCenter)
                    {
                        if (Checked)
                            BackColor = OnColor;
                    }
                    Invalidate();
                }
            }
        }

        /// <summary>
        ///     获取和设置Off颜色
        /// </summary>
        [Browsable(true)]
        [Description("Off颜色")]
        [Category("PLC")]
        public Color OffColor
        {
            get => MyOffColor;
            set
            {
                if (MyOffColor != value && ColorTheme == ColorThemeEnum.自定义)
                {
                    MyOffColor = value;
                    ColorTheme = ColorThemeEnum.自定义;
                    if (StickAlign == ContentAlignment.MiddleCenter)
                    {
                        if (!Checked)
                            BackColor = OffColor;
                    }
                    Invalidate();
                }
            }
        }

        /// <summary>
        ///     获取和设置文本ON显示
        /// </summary>
        [Browsable(true)]
        [Description("On显示文本")]
        [Category("PLC")]
        [Localizable(true)]
        [Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(UITypeEditor))]
        [SettingsBindable(true)]
        public string OnShowText
        {
            get => MyOnShowText;
            set
            {
                if (MyOnShowText != value)
                {
                    // In two-text mode only the stored on text changes, and Text follows it only
                    // while checked.
                    if (CheckedTextDifferent)
                    {
                        MyOnShowText = value;
                        if (Checked && CheckedTextDifferent)
                            Text = OnShowText;
                    }
                    else
                    {
                        // In single-text mode both stored texts and Text are set together, keeping
                        // them identical.
                        MyOnShowText = value;
                        MyOffShowText = value;
                        Text = value;
                    }
                    Invalidate();
                }

            }
        }

        /// <summary>
        ///     获取和设置文本OFF显示
        /// </summary>
        [Browsable(true)]
        [Description("Off显示文本")]
        [Category("PLC")]
        [Localizable(true)]
        [Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(UITypeEditor))]
        [SettingsBindable(true)]
        public string OffShowText
        {
            get => MyOffShowText;
            set
            {
                if (MyOffShowText != value)
                {
                    if (CheckedTextDifferent)
                    {
                        // Mirror of OnShowText: stored off text, applied to Text only while
                        // unchecked.
                        MyOffShowText = value;
                        if (!Checked && CheckedTextDifferent)
                            Text = OffShowText;
                    }
                    else
                    {
                        // Single-text mode keeps on, off and displayed text identical.
                        MyOnShowText = value;
                        MyOffShowText = value;
                        Text = value;
                    }
                    Invalidate();
                }

            }
        }

        private void Timer1_Tick(object sender, EventArgs e)
        {
            // With PressDownTime=10 and the default 100 ms interval, the tenth tick, about one
            // second after the press, fires the event.
            Interval++;
            if (Interval >= PressDownTime)
            {
                // Stopping here makes the event fire at most once per press; a fresh press
                // restarts the count from 0.
                Interval = 0;
                Timer1.Stop();
                PressDownChange?.Invoke(this);
            }
            else
                Invalidate();
        }

        private void Me_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the left button starts the hold timer, and only when a hold time is configured.
            if (e.Button == MouseButtons.Left && PressDownTime > 0)
            {
                Interval = 0;
                Timer1.Start();
            }
        }

        private void Me_MouseUp(object sender, MouseEventArgs e)
        {
            // Releasing before the threshold cancels without raising PressDownChange and repaints
            // to clear the progress bar.
            if (PressDownTime > 0)
            {
                Interval = 0;
                Timer1.Stop();
                Invalidate();
            }
        }

        private void MyButton_LostFocus(object sender, EventArgs e)
        {
            // Losing focus cancels an active hold the same way as releasing the mouse.
            if (PressDownTime > 0)
            {
                Interval = 0;
                Timer1.Stop();
                Invalidate();
            }
        }

        /// <summary>
        ///     绘图事件处理，重绘外观
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PLCButton_Paint(object sender, PaintEventArgs e)
        {
            // Stays an empty rectangle when StickHeight is 0, and nothing is drawn from it.
            var rectStick = new Rectangle();
            if (StickHeight > 0)
            {
                //绘制显示棒区域
                switch (StickAlign)
                {
                    // Corner positions give a StickHeight-sized square inset by StickDistance,
                    // later filled as a circle.
                    case ContentAlignment.TopLeft:
                        rectStick.X = StickDistance;
                        rectStick.Y = StickDistance;
                        rectStick.Width = StickHeight;
                        rectStick.Height = StickHeight;
                        break;
                    // Top bar runs across the width inset by StickDistance on both sides at a
                    // fixed Y of 1: Width=100, StickDistance=5, StickHeight=4 gives X=5, Width=90,
                    // Height=4.
                    case ContentAlignment.TopCenter:
                        rectStick.X = StickDistance;
                        rectStick.Y = 1;
                        rectStick.Width = Width - StickDistance * 2;
                        rectStick.Height = StickHeight;
                        break;
                    case ContentAlignment.TopRight:
                        rectStick.X = Width - StickHeight - StickDistance;
                        rectStick.Y = StickDistance;
                        rectStick.Width = StickHeight;
                        rectStick.Height = StickHeight;
                        break;
                    // Side bars hug the left or right edge at 1 pixel and span the height inset by
                    // StickDistance at both ends.
                    case ContentAlignment.MiddleLeft:
                        rectStick.X = 1;
                        rectStick.Y = StickDistance;
                        rectStick.Width = StickHeight;
                        rectStick.Height = Height - StickDistance * 2;
                        break;
                    // MiddleCenter and any other value cover the whole inner area, 1 pixel in from
                    // every edge.
                    case ContentAlignment.MiddleCenter:
                    default:
                        rectStick.X = 1;
                        rectStick.Y = 1;
                        rectStick.Width = Width - 2;
                        rectStick.Height = Height - 2;
                        break;
                    case ContentAlignment.MiddleRight:
                        rectStick.X = Width - StickHeight - 1;
                        rectStick.Y = StickDistance;
                        rectStick.Width = StickHeight;
                        rectStick.Height = Height - StickDistance * 2;
                        break;
                    case ContentAlignment.BottomLeft:
                        rectStick.X = StickDistance;
                        rectStick.Y = Height - StickHeight - StickDistance;
                        rectStick.Width = StickHeight;
                        rectStick.Height = StickHeight;
                        break;
                    case ContentAlignment.BottomCenter:
                        rectStick.X = StickDistance;
                        rectStick.Y = Height - StickHeight - 1;
                        rectStick.Width = Width - StickDistance * 2;
                        rectStick.Height = StickHeight;
                        break;
                    case ContentAlignment.BottomRight:
                        rectStick.X = Width - StickHeight - StickDistance;
                        rectStick.Y = Height - StickHeight - StickDistance;
                        rectStick.Width = StickHeight;
                        rectStick.Height = StickHeight;
                        break;
                }

                // The second switch chooses the fill shape: circles for corners, rectangles for
                // bars, and nothing for MiddleCenter, whose state is already shown by BackColor.
                switch (StickAlign)
                {
                    case ContentAlignment.MiddleCenter:
                        break;
                    case ContentAlignment.TopLeft:
                    case ContentAlignment.TopRight:
                    case ContentAlignment.BottomLeft:
                    case ContentAlignment.BottomRight:
                        if (Checked)
                        {
                            // A fill that matches the background would be invisible, so it is
                            // skipped.
                            if (OnColor != BackColor)
                                using (var brushOn = new SolidBrush(OnColor))
                                {
                                    e.Graphics.FillEllipse(brushOn, rectStick);
                                }
                        }
                        else if (OffColor != BackColor)
                            using (var brushOff = new SolidBrush(OffColor))
                            {
                                e.Graphics.FillEllipse(brushOff, rectStick);
                            }

                        break;
                    case ContentAlignment.TopCenter:
                    case ContentAlignment.MiddleLeft:
                    case ContentAlignment.MiddleRight:
                    case ContentAlignment.BottomCenter:
                    default:
                        if (Checked)
                        {
                            if (OnColor != BackColor)
                                using (var brushOn = new SolidBrush(OnColor))
                                {
                                    e.Graphics.FillRectangle(brushOn, rectStick);
                                }
                        }
                        else if (OffColor != BackColor)
                            using (var brushOff = new SolidBrush(OffColor))
                            {
                                e.Graphics.FillRectangle(brushOff, rectStick);
                            }

                        break;
                }
            }

            //绘制延时等待区域
            if (Timer1 != null && Timer1.Enabled)
            {
                // Width grows with the elapsed fraction: Interval=3, PressDownTime=10 and
                // Width=102 give 0.3 × 100 = 30 pixels.
                var rectTime = new Rectangle
                {
                    X = 1,
                    Y = 1,
                    Width = (int)((double)Interval / PressDownTime * (Width - 2)),
                    Height = Height - 2
                };
                if (rectTime.Width > 0)
                    using (var brushOn = new SolidBrush(Color.FromArgb(80, OnColor)))
                    {
                        e.Graphics.FillRectangle(brushOn, rectTime);
                    }
            }

            //绘制选中状态标识
            if (CheckedProminent && Checked)
                using (var brushOn = new SolidBrush(Color.FromArgb(40, ForeColor)))
                {
                    e.Graphics.FillRectangle(brushOn, e.ClipRectangle);
                }
        }
    }
}
