/*
 * A flat Windows Forms button that works as a two-state indicator on a PLC screen. Checked swaps
 * its text, its image index and its colours, and an optional coloured stick, corner dot or
 * full-background fill shows the state. Check() recomputes Enabled from PLC status lookups indexed
 * by ProgramNum, UnitNum and DoorNum, plus the current user level. ThemeChage derives hover and
 * press colours from the nearest opaque background. A timer-driven press-and-hold mode paints a
 * progress bar and raises PressDownChange once the button has been held long enough, while mouse
 * release or focus loss cancels it. Custom drawing happens in the Paint handler on top of the base
 * button, so setters that change what it reads call Invalidate.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Resources;
using System.Windows.Forms;
using PLCEx.Control.Main;
using PLCEx.Control.Extensions;
using static PLCEx.Data.PLC;

namespace PLCEx.Control.Control;

[ToolboxItem(true)]
[ToolboxBitmap(typeof(Button))]
[Designer(typeof(MyDesigner))]
public class MyButton : Button, Base.IMyControl, ILanguage, BaseTheme.ITheme
{
    /// <summary>
    /// Raised through CheckedChange after each real change of Checked, carrying only the sender.
    /// </summary>
    public delegate void CheckedChangeEventHandler(object sender);

    /// <summary>
    /// Preset colour pairs. Each entry other than 自定义 sets a fixed OnColor/OffColor pair in the
    /// ColorTheme setter. 自定义 keeps whatever colours are already set, and it is the only value
    /// under which OnColor and OffColor accept new values.
    /// </summary>
    public enum ColorThemeEnum
    {
        自定义,
        红色,
        绿色,
        蓝色,
        黄色,
        橙色,
        紫色,
        灰白
    }

    /// <summary>
    /// Raised through PressDownChange once a left-button hold has lasted PressDownTime timer ticks.
    /// </summary>
    public delegate void PressDownChangeEventHandler(object sender);

    /// <summary>
    /// Color.Empty means there is no override, and ForeColor then follows the theme's normal or
    /// disabled colour.
    /// </summary>
    private Color customForeColor;

    /// <summary>
    /// Backs the Enabled property that shadows Control.Enabled; the constructor starts it at true.
    /// </summary>
    private bool enabled;

    private string logName;

    /// <summary>
    /// Backs ProgramNum, the first index of every lookup in Check().
    /// </summary>
    private int controlNum;

    private int unitNum;

    /// <summary>
    /// Backs DoorNum, the door index used by Check().
    /// </summary>
    private int num3;

    private bool man;

    private bool doorEnabled;

    private bool homeEnabled;

    private UserClass userClass;

    /// <summary>
    /// Backs EEnabled; it starts true, so external control does not block Check() by default.
    /// </summary>
    private bool eEable;

    private Timer pressDownTimer;

    /// <summary>
    /// Counts timer ticks in the current hold. It is reset to 0 on press, release, focus loss and
    /// completion, and Paint reads it for the progress bar.
    /// </summary>
    private int pressDownTemp;

    private ColorThemeEnum colorTheme;

    private int imageKeyNum;

    private bool autoCheck;

    /// <summary>
    /// Backs Checked.
    /// </summary>
    private bool checked0;

    private bool checkedProminent;

    private ContentAlignment align;

    private int stickHeight;

    private int stickDistance;

    /// <summary>
    /// Hold length in timer ticks; 0 turns the hold feature off.
    /// </summary>
    private uint pressDownTime;

    private bool checkedTextDifferent;

    private Color onColor;

    private Color offColor;

    private string onShowText;

    private string offShowText;

    [Browsable(true)]
    [Description("自定义前景颜色")]
    [Category("外观")]
    public Color CustomForeColor
    {
        get
        {
            return customForeColor;
        }
        set
        {
            if (customForeColor != value)
            {
                customForeColor = value;
                // Reads back through the property, so an Empty value falls through to the
                // Enabled-based theme colour instead of being applied.
                if (!CustomForeColor.IsEmpty)
                {
                    base.ForeColor = CustomForeColor;
                }
                else if (Enabled)
                {
                    base.ForeColor = BaseTheme.FormForeColor;
                }
                else
                {
                    base.ForeColor = BaseTheme.InvalidForeColor;
                }
            }
        }
    }

    [Category("行为")]
    [Description("获取或设置一个值，该值指示控件是否可以对用户交互作出响应。")]
    [Browsable(true)]
    public new bool Enabled
    {
        get
        {
            return enabled;
        }
        set
        {
            // Compares against the shadow field rather than the base control, so setting the same
            // value again skips SetControlEnabled.
            if (enabled != value)
            {
                enabled = value;
                Base.SetControlEnabled(this, Enabled);
                // A custom foreground colour takes priority over the enabled and disabled theme
                // colours, so it is left untouched here.
                if (CustomForeColor.IsEmpty)
                {
                    if (Enabled)
                    {
                        base.ForeColor = BaseTheme.FormForeColor;
                    }
                    else
                    {
                        base.ForeColor = BaseTheme.InvalidForeColor;
                    }
                }
            }
        }
    }

    [Category("PLC")]
    [Description("记录Log时的名称")]
    [Browsable(true)]
    public string LogName
    {
        get
        {
            // Falls back to the control's Name when no log name is set and caches it; setting an
            // empty string therefore also ends up reporting the Name.
            if (string.IsNullOrEmpty(logName))
            {
                logName = base.Name.Clone().ToString();
            }

            return logName;
        }
        set
        {
            // Null and unchanged values are ignored, so a null never replaces the stored name.
            if (value == null || !(logName != value))
            {
                return;
            }

            logName = value;
        }
    }

    [Description("程序编号")]
    [Category("PLC")]
    [Browsable(true)]
    public int ProgramNum
    {
        get
        {
            return controlNum;
        }
        set
        {
            controlNum = value;
        }
    }

    [Category("PLC")]
    [Browsable(true)]
    [Description("单元编号")]
    public int UnitNum
    {
        get
        {
            return unitNum;
        }
        set
        {
            unitNum = value;
        }
    }

    [Category("PLC")]
    [Description("门编号")]
    [Browsable(true)]
    public int DoorNum
    {
        get
        {
            return num3;
        }
        set
        {
            num3 = value;
        }
    }

    [Description("手动状态下运行")]
    [Browsable(true)]
    [Category("PLC")]
    public bool Man
    {
        get
        {
            return man;
        }
        set
        {
            man = value;
        }
    }

    [Description("安全门关闭状态下运行")]
    [Category("PLC")]
    [Browsable(true)]
    public bool Door
    {
        get
        {
            return doorEnabled;
        }
        set
        {
            doorEnabled = value;
        }
    }

    [Browsable(true)]
    [Description("回零完成运行")]
    [Category("PLC")]
    public bool Home
    {
        get
        {
            return homeEnabled;
        }
        set
        {
            homeEnabled = value;
        }
    }

    [Description("操作用户")]
    [Browsable(true)]
    [Category("PLC")]
    public UserClass UserClass
    {
        get
        {
            return userClass;
        }
        set
        {
            userClass = value;
        }
    }

    [Category("PLC")]
    [Description("外部控制")]
    [Browsable(true)]
    public bool EEnabled
    {
        get
        {
            return eEable;
        }
        set
        {
            eEable = value;
        }
    }

    public event CheckedChangeEventHandler? CheckedChange;

    public event PressDownChangeEventHandler? PressDownChange;

    [Category("PLC")]
    [Browsable(true)]
    [Description("按钮状态颜色")]
    public ColorThemeEnum ColorTheme
    {
        get
        {
            return colorTheme;
        }
        set
        {
            if (colorTheme == value)
            {
                return;
            }

            colorTheme = value;
            // Each named theme writes both colour fields directly, bypassing the OnColor/OffColor
            // setters and their 自定义 check. 自定义 has no case, so switching to it keeps the last
            // pair.
            switch (ColorTheme)
            {
                case ColorThemeEnum.红色:
                    onColor = Color.Red;
                    offColor = Color.RosyBrown;
                    Invalidate();
                    break;
                case ColorThemeEnum.绿色:
                    onColor = Color.Lime;
                    offColor = Color.Olive;
                    Invalidate();
                    break;
                case ColorThemeEnum.蓝色:
                    onColor = Color.DodgerBlue;
                    offColor = Color.DarkSlateGray;
                    Invalidate();
                    break;
                case ColorThemeEnum.黄色:
                    onColor = Color.Gold;
                    offColor = Color.Olive;
                    Invalidate();
                    break;
                case ColorThemeEnum.橙色:
                    onColor = Color.Orange;
                    offColor = Color.Sienna;
                    Invalidate();
                    break;
                case ColorThemeEnum.紫色:
                    onColor = Color.Fuchsia;
                    offColor = Color.MediumPurple;
                    Invalidate();
                    break;
                case ColorThemeEnum.灰白:
                    onColor = Color.White;
                    offColor = Color.Gray;
                    Invalidate();
                    break;
            }
        }
    }

    [Category("PLC")]
    [Browsable(true)]
    [Description("图像列表位置")]
    public int ImageKeyNum
    {
        get
        {
            return imageKeyNum;
        }
        set
        {
            if (imageKeyNum != value)
            {
                imageKeyNum = value;
                // Images are used in pairs: ImageKeyNum is the off image and the next index is the
                // on image. For example, ImageKeyNum 4 shows image 4 when unchecked and image 5
                // when checked.
                if (Checked)
                {
                    base.ImageIndex = ImageKeyNum + 1;
                }
                else
                {
                    base.ImageIndex = ImageKeyNum;
                }
            }
        }
    }

    [Category("行为")]
    [Description("获取或设置一个值，它指示：在单击控件时，System.Windows.Forms.RadioButton.Checked 值和控件的外观是否自动更改。")]
    [Browsable(true)]
    public bool AutoCheck
    {
        get
        {
            return autoCheck;
        }
        set
        {
            // The Checked setter reads this to make sibling MyButtons behave like a radio group.
            if (autoCheck != value)
            {
                autoCheck = value;
            }
        }
    }

    [Description("按钮选中状态")]
    [Category("PLC")]
    [Browsable(true)]
    public bool Checked
    {
        get
        {
            return checked0;
        }
        set
        {
            // The early return means CheckedChange fires only on a real change.
            if (checked0 == value)
            {
                return;
            }

            checked0 = value;
            if (Checked)
            {
                // Texts are swapped only when CheckedTextDifferent is on. Otherwise the On and Off
                // texts are kept equal by their setters, and base.Text is left alone.
                if (base.Text != OnShowText && CheckedTextDifferent)
                {
                    base.Text = OnShowText;
                }

                base.ImageIndex = ImageKeyNum + 1;
            }
            else
            {
                if (base.Text != OffShowText && CheckedTextDifferent)
                {
                    base.Text = OffShowText;
                }

                base.ImageIndex = ImageKeyNum;
            }

            // In MiddleCenter mode the whole button background shows the state instead of a stick.
            if (StickAlign == ContentAlignment.MiddleCenter)
            {
                if (Checked)
                {
                    base.BackColor = OnColor;
                }
                else
                {
                    base.BackColor = OffColor;
                }
            }

            // Radio behaviour: checking an AutoCheck button unchecks every other checked AutoCheck
            // MyButton with the same parent. Each sibling's setter runs in turn and raises its own
            // CheckedChange. The value passed is false, so no further loop starts. Buttons without
            // AutoCheck neither affect nor are affected by others.
            if (AutoCheck && Checked && base.Parent != null)
            {
                foreach (System.Windows.Forms.Control control in base.Parent.Controls)
                {
                    MyButton myButton = control as MyButton;
                    if (myButton != null && myButton != this && myButton.AutoCheck && myButton.Checked)
                    {
                        myButton.Checked = false;
                    }
                }
            }

            // Repaint and the event come last, so handlers see the text, image, colours and
            // siblings already updated.
            Invalidate();
            this.CheckedChange?.Invoke(this);
        }
    }

    [Category("PLC")]
    [Description("按钮选中状态凸显")]
    [Browsable(true)]
    public bool CheckedProminent
    {
        get
        {
            return checkedProminent;
        }
        set
        {
            if (checkedProminent != value)
            {
                checkedProminent = value;
                Invalidate();
            }
        }
    }

    [Description("显示棒位置")]
    [Browsable(true)]
    [Category("PLC")]
    public ContentAlignment StickAlign
    {
        get
        {
            return align;
        }
        set
        {
            if (align != value)
            {
                align = value;
                if (StickAlign == ContentAlignment.MiddleCenter)
                {
                    if (Checked)
                    {
                        base.BackColor = OnColor;
                    }
                    else
                    {
                        base.BackColor = OffColor;
                    }
                }

                Invalidate();
            }
        }
    }

    [Category("PLC")]
    [Browsable(true)]
    [Description("显示棒高度")]
    public int StickHeight
    {
        get
        {
            return stickHeight;
        }
        set
        {
            // Negative values are ignored silently; 0 is allowed and turns stick drawing off in
            // Paint.
            if (stickHeight != value && value >= 0)
            {
                stickHeight = value;
                Invalidate();
            }
        }
    }

    [Category("PLC")]
    [Description("显示棒距边缘距离")]
    [Browsable(true)]
    public int StickDistance
    {
        get
        {
            return stickDistance;
        }
        set
        {
            // Negative distances are ignored silently.
            if (stickDistance != value && value >= 0)
            {
                stickDistance = value;
                Invalidate();
            }
        }
    }

    [Browsable(true)]
    [Category("PLC")]
    [Description("按下延时生效时间,单位100ms")]
    public uint PressDownTime
    {
        get
        {
            return pressDownTime;
        }
        set
        {
            pressDownTime = value;
        }
    }

    [Category("PLC")]
    [Description("按钮选中状态时文本不一样")]
    [Browsable(true)]
    public bool CheckedTextDifferent
    {
        get
        {
            return checkedTextDifferent;
        }
        set
        {
            if (checkedTextDifferent != value)
            {
                checkedTextDifferent = value;
                // Turning per-state texts off copies the Off text into the On text so both stay
                // equal; base.Text is not changed at this point.
                if (!CheckedTextDifferent)
                {
                    onShowText = offShowText;
                }
            }
        }
    }

    [Description("On颜色")]
    [Browsable(true)]
    [Category("PLC")]
    public Color OnColor
    {
        get
        {
            return onColor;
        }
        set
        {
            // Takes effect only while ColorTheme is 自定义; under a named theme the assignment is
            // dropped.
            if (onColor != value && ColorTheme == ColorThemeEnum.自定义)
            {
                onColor = value;
                ColorTheme = ColorThemeEnum.自定义;
                // Only the state currently shown updates the background: the on colour applies in
                // MiddleCenter mode only while checked.
                if (StickAlign == ContentAlignment.MiddleCenter && Checked)
                {
                    base.BackColor = OnColor;
                }

                Invalidate();
            }
        }
    }

    [Description("Off颜色")]
    [Category("PLC")]
    [Browsable(true)]
    public Color OffColor
    {
        get
        {
            return offColor;
        }
        set
        {
            if (offColor != value && ColorTheme == ColorThemeEnum.自定义)
            {
                offColor = value;
                ColorTheme = ColorThemeEnum.自定义;
                // Mirrors OnColor: the off colour reaches the background only in MiddleCenter mode
                // while unchecked.
                if (StickAlign == ContentAlignment.MiddleCenter && !Checked)
                {
                    base.BackColor = OffColor;
                }

                Invalidate();
            }
        }
    }

    [Category("PLC")]
    [Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(UITypeEditor))]
    [SettingsBindable(true)]
    [Localizable(true)]
    [Description("On显示文本")]
    [Browsable(true)]
    public string OnShowText
    {
        get
        {
            return onShowText;
        }
        set
        {
            if (onShowText == value)
            {
                return;
            }

            // With per-state texts, the visible text changes only if the button is currently
            // checked.
            if (CheckedTextDifferent)
            {
                onShowText = value;
                if (Checked && CheckedTextDifferent)
                {
                    base.Text = OnShowText;
                }
            }
            else
            {
                // Without per-state texts one value serves both states, so both fields and the
                // visible text are set together.
                onShowText = value;
                offShowText = value;
                base.Text = value;
            }

            Invalidate();
        }
    }

    [Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(UITypeEditor))]
    [SettingsBindable(true)]
    [Localizable(true)]
    [Browsable(true)]
    [Description("Off显示文本")]
    [Category("PLC")]
    public string OffShowText
    {
        get
        {
            return offShowText;
        }
        set
        {
            if (offShowText == value)
            {
                return;
            }

            if (CheckedTextDifferent)
            {
                offShowText = value;
                // With per-state texts, the visible text changes only while the button is
                // unchecked.
                if (!Checked && CheckedTextDifferent)
                {
                    base.Text = OffShowText;
                }
            }
            else
            {
                onShowText = value;
                offShowText = value;
                base.Text = value;
            }

            Invalidate();
        }
    }

    public MyButton()
    {
        // Flat style is what lets the FlatAppearance hover and press colours set in ThemeChage
        // take effect.
        base.FlatStyle = FlatStyle.Flat;
        enabled = true;
        logName = "";
        userClass = UserClass.普通用户;
        eEable = true;
        checkedProminent = true;
        align = ContentAlignment.BottomCenter;
        stickDistance = 1;
        onColor = SystemColors.Control;
        offColor = SystemColors.Control;
        // The interval is not set, so the Windows Forms default of 100 ms applies, matching the
        // 100 ms unit of PressDownTime. For example, PressDownTime 5 fires after about half a
        // second.
        pressDownTimer = new Timer();
        pressDownTimer.Tick += ButClick_Tick;
        // Keeps the button out of keyboard tab navigation.
        base.TabStop = false;
        Paint += MyButton_Paint;
        MouseDown += MyButton_MouseDown;
        MouseUp += MyButton_MouseUp;
        LostFocus += MyButton_LostFocus;
        BackColorChanged += MyButton_BackColorChanged;
    }

    /// <summary>
    /// Returns the nearest opaque background shifted by up to 20 per channel: lighter in the Light
    /// theme, darker otherwise, clamped to 0..255. In the Light theme, background (250, 100, 30)
    /// becomes (255, 120, 50). In the other theme, (10, 100, 30) becomes (0, 80, 10). Alpha is
    /// dropped, so the result is opaque.
    /// </summary>
    private Color AutoColor(Color c)
    {
        Color color = FindBackgroundColor(this);
        byte b;
        byte b2;
        byte b3;
        if (BaseTheme.CurrTheme == BaseTheme.ThemeType.Light)
        {
            // Channels at 235 or above take only the remaining headroom, so the sum never passes
            // 255.
            if (color.R < byte.MaxValue - 20)
            {
                b = 20;
            }
            else
            {
                b = (byte)(byte.MaxValue - color.R);
            }

            if (color.G < byte.MaxValue - 20)
            {
                b2 = 20;
            }
            else
            {
                b2 = (byte)(byte.MaxValue - color.G);
            }

            if (color.B < byte.MaxValue - 20)
            {
                b3 = 20;
            }
            else
            {
                b3 = (byte)(byte.MaxValue - color.B);
            }

            color = Color.FromArgb(color.R + b, color.G + b2, color.B + b3);
        }
        else
        {
            // Channels of 20 or less drop to exactly 0 instead of wrapping below zero.
            if (color.R > 20)
            {
                b = 20;
            }
            else
            {
                b = color.R;
            }

            if (color.G > 20)
            {
                b2 = 20;
            }
            else
            {
                b2 = color.G;
            }

            if (color.B > 20)
            {
                b3 = 20;
            }
            else
            {
                b3 = color.B;
            }

            color = Color.FromArgb(color.R - b, color.G - b2, color.B - b3);
        }

        return color;
    }

    /// <summary>
    /// Walks up the parent chain while controls report Transparent and returns the first
    /// non-transparent BackColor. If the topmost control reached is itself transparent, Transparent
    /// is returned.
    /// </summary>
    private Color FindBackgroundColor(System.Windows.Forms.Control c)
    {
        Color result;
        if ((c.BackColor == Color.Transparent) && (c.Parent != null))
        {
            result = FindBackgroundColor(c.Parent);
        }
        else if (c.BackColor != Color.Transparent)
        {
            result = c.BackColor;
        }
        else
        {
            result = Color.Transparent;
        }

        return result;
    }

    /// <summary>
    /// Any background change, including those made by the Checked and StickAlign setters in
    /// MiddleCenter mode, recomputes the hover, press and foreground colours.
    /// </summary>
    private void MyButton_BackColorChanged(object? sender, EventArgs e)
    {
        ThemeChage();
    }

    /// <summary>
    /// Hover and press share one shifted colour. The foreground follows the same priority as the
    /// CustomForeColor setter: custom colour first, then the enabled or disabled theme colour.
    /// </summary>
    public virtual void ThemeChage()
    {
        Color color = AutoColor(BackColor);
        FlatAppearance.MouseDownBackColor = color;
        FlatAppearance.MouseOverBackColor = color;
        if (!CustomForeColor.IsEmpty)
        {
            base.ForeColor = CustomForeColor;
        }
        else if (Enabled)
        {
            base.ForeColor = BaseTheme.FormForeColor;
        }
        else
        {
            base.ForeColor = BaseTheme.InvalidForeColor;
        }
    }

    /// <summary>
    /// Each condition is skipped when its flag is off: Home false ignores 回零完成, Man false ignores
    /// Manual, and Door false ignores DoorClose. EEnabled and the user level always apply. For
    /// example, Home true with 回零完成[ProgramNum, UnitNum] false disables the button whatever else
    /// holds. The door lookup uses DoorNum where the others use UnitNum. The result goes through
    /// the Enabled setter, so an unchanged value does nothing.
    /// </summary>
    public virtual void Check()
    {
        Enabled = ((回零完成[ProgramNum, UnitNum] || !Home) && (Manual[ProgramNum, UnitNum] || !Man) && (DoorClose[ProgramNum, DoorNum] || !Door) &&
                   EEnabled && User >= UserClass);
    }

    /// <summary>
    /// Resource keys are Name + ".OnShowText" and Name + ".OffShowText" when the texts
    /// differ per state, otherwise Name + ".Text". A missing or empty entry keeps the current text.
    /// </summary>
    public virtual void LanguageEx(ResourceManager res)
    {
        string str;
        // Per-state texts go through the OnShowText/OffShowText setters, so only the text matching
        // the current Checked state reaches the screen.
        if (CheckedTextDifferent)
        {
            str = res.GetString(Name + ".OnShowText");
            if (str != null && str != "")
            {
                OnShowText = str;
            }

            str = res.GetString(Name + ".OffShowText");
            if (str != null && str != "")
            {
                OffShowText = str;
            }
        }
        else
        {
            str = res.GetString(Name + ".Text");
            if (str != null && str != "")
            {
                // The single text is written straight to base.Text, leaving onShowText and
                // offShowText unchanged.
                base.Text = str;
            }
        }
    }

    /// <summary>
    /// Runs once per timer tick during a hold. When the count reaches PressDownTime it resets,
    /// stops the timer and raises PressDownChange; otherwise it only repaints so the progress bar
    /// grows.
    /// </summary>
    private void ButClick_Tick(object? sender, EventArgs e)
    {
        pressDownTemp++;
        if (pressDownTemp >= PressDownTime)
        {
            pressDownTemp = 0;
            pressDownTimer.Stop();
            this.PressDownChange?.Invoke(this);
            return;
        }

        this.Invalidate();
    }

    private void MyButton_MouseDown(object? sender, MouseEventArgs e)
    {
        // Only a left-button press with a positive hold time starts counting, from zero.
        if (e.Button == MouseButtons.Left && PressDownTime > 0)
        {
            pressDownTemp = 0;
            pressDownTimer.Start();
        }
    }

    private void MyButton_MouseUp(object? sender, MouseEventArgs e)
    {
        // Releasing any mouse button cancels an unfinished hold, and the repaint clears the
        // progress bar.
        if (PressDownTime > 0)
        {
            pressDownTemp = 0;
            pressDownTimer.Stop();
            this.Invalidate();
        }
    }

    private void MyButton_LostFocus(object? sender, EventArgs e)
    {
        // Focus loss cancels a hold the same way release does, so a hold cannot complete after
        // focus moves elsewhere.
        if (PressDownTime > 0)
        {
            pressDownTemp = 0;
            pressDownTimer.Stop();
            this.Invalidate();
        }
    }

    /// <summary>
    /// Draws up to three layers in order over the base button: the state stick or dot, the hold
    /// progress bar, and a translucent ForeColor wash when checked.
    /// </summary>
    private void MyButton_Paint(object? sender, PaintEventArgs e)
    {
        Rectangle rect = new Rectangle();
        // For example, BottomCenter on a 100x40 button with StickHeight 4 and StickDistance 1
        // gives X 1, Y 35, width 98, height 4. Corners get a StickHeight square inset by
        // StickDistance, and edges span the side minus StickDistance at each end.
        if (StickHeight > 0)
        {
            switch (StickAlign)
            {
                case ContentAlignment.TopLeft:
                    rect.X = StickDistance;
                    rect.Y = StickDistance;
                    rect.Width = StickHeight;
                    rect.Height = StickHeight;
                    break;
                case ContentAlignment.TopCenter:
                    rect.X = StickDistance;
                    rect.Y = 1;
                    rect.Width = Width - StickDistance * 2;
                    rect.Height = StickHeight;
                    break;
                case ContentAlignment.TopRight:
                    rect.X = Width - StickHeight - StickDistance;
                    rect.Y = StickDistance;
                    rect.Width = StickHeight;
                    rect.Height = StickHeight;
                    break;
                case ContentAlignment.MiddleLeft:
                    rect.X = 1;
                    rect.Y = StickDistance;
                    rect.Width = StickHeight;
                    rect.Height = Height - StickDistance * 2;
                    break;
                case ContentAlignment.MiddleRight:
                    rect.X = Width - StickHeight - 1;
                    rect.Y = StickDistance;
                    rect.Width = StickHeight;
                    rect.Height = Height - StickDistance * 2;
                    break;
                case ContentAlignment.BottomLeft:
                    rect.X = StickDistance;
                    rect.Y = Height - StickHeight - StickDistance;
                    rect.Width = StickHeight;
                    rect.Height = StickHeight;
                    break;
                case ContentAlignment.BottomCenter:
                    rect.X = StickDistance;
                    rect.Y = Height - StickHeight - 1;
                    rect.Width = Width - StickDistance * 2;
                    rect.Height = StickHeight;
                    break;
                case ContentAlignment.BottomRight:
                    rect.X = Width - StickHeight - StickDistance;
                    rect.Y = Height - StickHeight - StickDistance;
                    rect.Width = StickHeight;
                    rect.Height = StickHeight;
                    break;
                // Reached for MiddleCenter, which the second switch does not draw, because that
                // mode colours the whole background instead.
                default:
                    rect.X = 1;
                    rect.Y = 1;
                    rect.Width = Width - 2;
                    rect.Height = Height - 2;
                    break;
            }

            switch (StickAlign)
            {
                // Edge bars are filled as rectangles. The fill is skipped when the state colour
                // equals the background, where it would not show.
                default:
                    if (Checked)
                    {
                        if (OnColor != base.BackColor)
                        {
                            using var brush = new SolidBrush(OnColor);
                            e.Graphics.FillRectangle(brush, rect);
                        }
                    }
                    else if (OffColor != base.BackColor)
                    {
                        using var brush2 = new SolidBrush(OffColor);
                        e.Graphics.FillRectangle(brush2, rect);
                    }

                    break;
                case ContentAlignment.MiddleCenter:
                    break;
                // Corner positions draw the square rectangle as a round dot.
                case ContentAlignment.TopLeft:
                case ContentAlignment.TopRight:
                case ContentAlignment.BottomLeft:
                case ContentAlignment.BottomRight:
                    {
                        if (Checked)
                        {
                            if (OnColor != base.BackColor)
                            {
                                using var brush3 = new SolidBrush(OnColor);
                                e.Graphics.FillEllipse(brush3, rect);
                            }
                        }
                        else if (OffColor != base.BackColor)
                        {
                            using var brush4 = new SolidBrush(OffColor);
                            e.Graphics.FillEllipse(brush4, rect);
                        }

                        break;
                    }
            }
        }

        // Only true while a hold is counting, which MouseDown allows only for a positive
        // PressDownTime.
        if (pressDownTimer is { Enabled: true })
        {
            Rectangle rect2 = new Rectangle();
            rect2.X = 1;
            rect2.Y = 1;
            // Width is the fraction of hold ticks done times the inner width. For example, 2 of 5
            // ticks on a 102-pixel-wide button gives 40 pixels, filled in the HslComplement of
            // BackColor at alpha 80.
            rect2.Width = (int)(pressDownTemp / (double)PressDownTime * (Width - 2));
            rect2.Height = Height - 2;
            if (rect2.Width > 0)
            {
                using SolidBrush brush5 = new SolidBrush(Color.FromArgb(80, BackColor.HslComplement()));
                e.Graphics.FillRectangle(brush5, rect2);
            }
        }

        // The wash applies only when checked with CheckedProminent on, covering the clip rectangle
        // being repainted with ForeColor at alpha 40.
        if (!CheckedProminent || !Checked)
        {
            return;
        }

        using SolidBrush brush6 = new SolidBrush(Color.FromArgb(40, ForeColor));
        e.Graphics.FillRectangle(brush6, e.ClipRectangle);
    }
}
