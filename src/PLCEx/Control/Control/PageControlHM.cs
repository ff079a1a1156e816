/*
 * Hosts twelve stacked content panels above a bottom bar of twelve toggle buttons, and shows the
 * panel whose button is checked. Each button is tied to its panel by its TabIndex, 0 to 11. Button
 * CheckedChange events and the Load event go through ButtonChecked, which sets the panel's
 * visibility and the button's bold or regular font, and for a checked button also sets the shared
 * CurPageIndex that PageIndex reads. Mouse-down decides whether a button may become checked:
 * always in design mode, otherwise only when its page already holds controls. Colours follow the
 * global BaseTheme through a static event that the constructor subscribes and Dispose removes,
 * page captions are the button texts and can be replaced from a ResourceManager, and resize
 * handlers recompute button widths, font size and the title bar's edge columns.
 */
using PLCEx.Control.Main;
using System;
using System.Drawing;
using System.Windows.Forms;
using static PLCEx.Control.Main.BaseTheme;

namespace PLCEx.Control.Control
{    [System.Drawing.ToolboxBitmap(typeof(System.Windows.Forms.UserControl))]
    [System.ComponentModel.ToolboxItem(true)]
    public class PageControlHM : UserControl, ILanguage,ITheme
    {
        /// <summary>
        /// 当前页面编号
        /// </summary>
        private int CurPageIndex;
        /// <summary>
        /// 构造函数
        /// </summary>
        public PageControlHM()
        {
            // Builds the panels and buttons and wires every event handler, so it must run before
            // any of those controls is touched below.
            InitializeComponent ();
            // The designer gives each page a small 79x54 cell. Docking all twelve to Fill stacks
            // them over the whole of panel1, so only their Visible flags decide which page is
            // seen.
            Page12.Dock = Page11.Dock = Page10.Dock = Page9.Dock = Page8.Dock = Page7.Dock = Page6.Dock = Page5.Dock = Page4.Dock = Page3.Dock = Page2.Dock = Page1.Dock = DockStyle.Fill;
            // Applies the current theme once before subscribing, so the control is coloured even
            // if the global theme never changes afterwards.
            ThemeChage();
            // Subscribes to a static event. Dispose removes this handler, otherwise the static
            // event would keep a reference to this control after it is gone.
            BaseTheme.ThemeChage += BaseTheme_ThemeChage;
        }

        /// <inheritdoc />
        private void BaseTheme_ThemeChage(ThemeType c)
        {
            // Re-applies colours whenever the global theme switches. The ThemeType argument is not
            // used, because ThemeChage reads the current colours from BaseTheme directly.
            ThemeChage();
            // Only in design mode does it also pass this control to
            // BaseTheme.IterateThroughControls, so that its child controls are visited in the
            // designer.
            if (Base.IsDesignMode) BaseTheme.IterateThroughControls(this);
        }

        /// <inheritdoc />
        public virtual void ThemeChage()
        {
            // Copies the current global theme colours onto this control; called from the
            // constructor and on every theme change.
            BackColor = FormBackColor;
            ForeColor = FormForeColor;
            // Must run before the next line, because the buttons' OffColor is read back from
            // TitlePanel.BackColor so that unchecked buttons match the bar behind them.
            TitlePanel.BackColor = FormBackHighLightColor;
            myButton1.OffColor=myButton2.OffColor = myButton3.OffColor = myButton4.OffColor = myButton5.OffColor = myButton6.OffColor = myButton7.OffColor = myButton8.OffColor = myButton9.OffColor = myButton10.OffColor = myButton11.OffColor = myButton12.OffColor = TitlePanel.BackColor;
            // Checked buttons all share the theme's menu highlight colour, which replaces the
            // designer's Gold.
            myButton1.OnColor= myButton2.OnColor = myButton3.OnColor = myButton4.OnColor = myButton5.OnColor = myButton6.OnColor = myButton7.OnColor = myButton8.OnColor = myButton9.OnColor = myButton10.OnColor = myButton11.OnColor = myButton12.OnColor = BaseTheme.MenuOnColor;
        }

        /// <inheritdoc />
        public BaseTheme.ThemeType CurrTheme { get => BaseTheme.CurrTheme; set { if (CurrTheme!=value) { if (Base.IsDesignMode) BaseTheme.CurrTheme = value; } } }
        /// <inheritdoc />
        public virtual void LanguageEx(System.Resources.ResourceManager res)
        {
            // Looks up each caption in the resources under the property's own name, for example
            // the key "Page1Name". A missing (null) or empty entry leaves the current button text
            // unchanged, so a partial resource file only renames some pages.
            string t = res.GetString(nameof(Page1Name));
            if (t != null && t != "")
                Page1Name = t;
            t = res.GetString(nameof(Page2Name));
            if (t != null && t != "")
                Page2Name = t;
            t = res.GetString(nameof(Page3Name));
            if (t != null && t != "")
                Page3Name = t;
            t = res.GetString(nameof(Page4Name));
            if (t != null && t != "")
                Page4Name = t;
            t = res.GetString(nameof(Page5Name));
            if (t != null && t != "")
                Page5Name = t;
            t = res.GetString(nameof(Page6Name));
            if (t != null && t != "")
                Page6Name = t;
            t = res.GetString(nameof(Page7Name));
            if (t != null && t != "")
                Page7Name = t;
            t = res.GetString(nameof(Page8Name));
            if (t != null && t != "")
                Page8Name = t;
            t = res.GetString(nameof(Page9Name));
            if (t != null && t != "")
                Page9Name = t;
            t = res.GetString(nameof(Page10Name));
            if (t != null && t != "")
                Page10Name = t;
            t = res.GetString(nameof(Page11Name));
            if (t != null && t != "")
                Page11Name = t;
            t = res.GetString(nameof(Page12Name));
            if (t != null && t != "")
                Page12Name = t;
        }
        /// <summary>
        /// 页1名称
        /// </summary>
        [System.ComponentModel.Description("页1名称"), System.ComponentModel.Category("PLC"), System.ComponentModel.Localizable(true), System.ComponentModel.Browsable(true)]
        public String Page1Name { get => myButton1.Text; set { if (myButton1.Text != value) myButton1.Text = value; } }
        /// <summary>
        /// 页2名称
        /// </summary>
        [System.ComponentModel.Description("页2名称"), System.ComponentModel.Category("PLC"), System.ComponentModel.Localizable(true), System.ComponentModel.Browsable(true)]
        public String Page2Name { get => myButton2.Text; set { if (myButton2.Text != value) myButton2.Text = value; } }
        /// <summary>
        /// 页3名称
        /// </summary>
        [System.ComponentModel.Description("页3名称"), System.ComponentModel.Category("PLC"), System.ComponentModel.Localizable(true), System.ComponentModel.Browsable(true)]
        public String Page3Name { get => myButton3.Text; set { if (myButton3.Text != value) myButton3.Text = value; } }
        /// <summary>
        /// 页4名称
        /// </summary>
        [System.ComponentModel.Description("页4名称"), System.ComponentModel.Category("PLC"), System.ComponentModel.Localizable(true), System.ComponentModel.Browsable(true)]
        public String Page4Name { get => myButton4.Text; set { if (myButton4.Text != value) myButton4.Text = value; } }
        /// <summary>
        /// 页5名称
        /// </summary>
        [System.ComponentModel.Description("页5名称"), System.ComponentModel.Category("PLC"), System.ComponentModel.Localizable(true), System.ComponentModel.Browsable(true)]
        public String Page5Name { get => myButton5.Text; set { if (myButton5.Text != value) myButton5.Text = value; } }
        /// <summary>
        /// 页6名称
        /// </summary>
        [System.ComponentModel.Description("页6名称"), System.ComponentModel.Category("PLC"), System.ComponentModel.Localizable(true), System.ComponentModel.Browsable(true)]
        public String Page6Name { get => myButton6.Text; set { if (myButton6.Text != value) myButton6.Text = value; } }
        /// <summary>
        /// 页7名称
        /// </summary>
        [System.ComponentModel.Description("页7名称"), System.ComponentModel.Category("PLC"), System.ComponentModel.Localizable(true), System.ComponentModel.Browsable(true)]
        public String Page7Name { get => myButton7.Text; set { if (myButton7.Text != value) myButton7.Text = value; } }
        /// <summary>
        /// 页8名称
        /// </summary>
        [System.ComponentModel.Description("页8名称"), System.ComponentModel.Category("PLC"), System.ComponentModel.Localizable(true), System.ComponentModel.Browsable(true)]
        public String Page8Name { get => myButton8.Text; set { if (myButton8.Text != value) myButton8.Text = value; } }
        /// <summary>
        /// 页9名称
        /// </summary>
        [System.ComponentModel.Description("页9名称"), System.ComponentModel.Category("PLC"), System.ComponentModel.Localizable(true), System.ComponentModel.Browsable(true)]
        public String Page9Name { get => myButton9.Text; set { if (myButton9.Text != value) myButton9.Text = value; } }
        /// <summary>
        /// 页10名称
        /// </summary>
        [System.ComponentModel.Description("页10名称"), System.ComponentModel.Category("PLC"), System.ComponentModel.Localizable(true), System.ComponentModel.Browsable(true)]
        public String Page10Name { get => myButton10.Text; set { if (myButton10.Text != value) myButton10.Text = value; } }
        /// <summary>
        /// 页11名称
        /// </summary>
        [System.ComponentModel.Description("页11名称"), System.ComponentModel.Category("PLC"), System.ComponentModel.Localizable(true), System.ComponentModel.Browsable(true)]
        public String Page11Name { get => myButton11.Text; set { if (myButton11.Text != value) myButton11.Text = value; } }
        /// <summary>
        /// 页12名称
        /// </summary>
        [System.ComponentModel.Description("页12名称"), System.ComponentModel.Category("PLC"), System.ComponentModel.Localizable(true), System.ComponentModel.Browsable(true)]
        public String Page12Name { get => myButton12.Text; set { if (myButton12.Text != value) myButton12.Text = value; } }

        /// <summary>
        /// 页编号
        /// </summary>
        [System.ComponentModel.Browsable(true), System.ComponentModel.Description("页编号"),System.ComponentModel.Category("PLC")]
        public int PageIndex => CurPageIndex;

        /// <summary>
        /// 窗体更改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LoadChange(object sender, EventArgs e)
        {
            // Runs on Load to bring all twelve pages in line with the buttons' initial Checked
            // flags. With the designer defaults only myButton1 is checked, so Page1 is shown, its
            // font becomes bold, CurPageIndex becomes 0 and the other pages stay hidden. If
            // several buttons were checked, the last one processed here would set CurPageIndex.
            ButtonChecked(myButton1);
            ButtonChecked(myButton2);
            ButtonChecked(myButton3);
            ButtonChecked(myButton4);
            ButtonChecked(myButton5);
            ButtonChecked(myButton6);
            ButtonChecked(myButton7);
            ButtonChecked(myButton8);
            ButtonChecked(myButton9);
            ButtonChecked(myButton10);
            ButtonChecked(myButton11);
            ButtonChecked(myButton12);
        }
        /// <summary>
        /// 按钮状态切换
        /// </summary>
        /// <param name="sender"></param>
        private void Button_CheckedChange(object sender)
        {
            // The cast assumes the sender is a MyButton; this handler is wired only to the twelve
            // page buttons.
            ButtonChecked((MyButton)sender);
        }
        /// <summary>
        /// 按钮选中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Sets the Checked state on mouse-down. The button's TabIndex selects which page is
            // tested, so changing a button's TabIndex moves it to a different page.
            MyButton mb = (MyButton)sender;
            switch (mb.TabIndex)
            {
                // In design mode any page can be selected, so that controls can be dropped onto an
                // empty page. At run time a button is set checked only when its page holds at
                // least one control, and an empty page's button is set unchecked.
                case 0:
                    if (Base.IsDesignMode) mb.Checked = true;
                    else mb.Checked = Page1.Controls.Count > 0;
                    break;
                case 1:
                    if (Base.IsDesignMode) mb.Checked = true;
                    else mb.Checked = Page2.Controls.Count > 0;
                    break;
                case 2:
                    if (Base.IsDesignMode) mb.Checked = true;
                    else mb.Checked = Page3.Controls.Count > 0;
                    break;
                case 3:
                    if (Base.IsDesignMode) mb.Checked = true;
                    else mb.Checked = Page4.Controls.Count > 0;
                    break;
                case 4:
                    if (Base.IsDesignMode) mb.Checked = true;
                    else mb.Checked = Page5.Controls.Count > 0;
                    break;
                case 5:
                    if (Base.IsDesignMode) mb.Checked = true;
                    else mb.Checked = Page6.Controls.Count > 0;
                    break;
                case 6:
                    if (Base.IsDesignMode) mb.Checked = true;
                    else mb.Checked = Page7.Controls.Count > 0;
                    break;
                case 7:
                    if (Base.IsDesignMode) mb.Checked = true;
                    else mb.Checked = Page8.Controls.Count > 0;
                    break;
                case 8:
                    if (Base.IsDesignMode) mb.Checked = true;
                    else mb.Checked = Page9.Controls.Count > 0;
                    break;
                case 9:
                    if (Base.IsDesignMode) mb.Checked = true;
                    else mb.Checked = Page10.Controls.Count > 0;
                    break;
                case 10:
                    if (Base.IsDesignMode) mb.Checked = true;
                    else mb.Checked = Page11.Controls.Count > 0;
                    break;
                case 11:
                    if (Base.IsDesignMode) mb.Checked = true;
                    else mb.Checked = Page12.Controls.Count > 0;
                    break;
                // A TabIndex outside 0 to 11 leaves Checked untouched.
                default:
                    break;
            }
        }

        /// <summary>
        /// 按钮状态切换
        /// </summary>
        /// <param name="myButton"></param>
        private void ButtonChecked(MyButton myButton)
        {
            // Shared by LoadChange and Button_CheckedChange. It only reacts to this one button's
            // state and does not itself change any other button or page.
            if (myButton.Checked == true)
            {
                // Builds a new Font from the old one with only the Bold style, so any other style
                // flags the button had are replaced.
                myButton.Font = new Font(myButton.Font, FontStyle.Bold);
                // Only a checked button updates CurPageIndex. Unchecking a button leaves the index
                // at its last value, so PageIndex still reports that page even when it has been
                // hidden.
                CurPageIndex = myButton.TabIndex;
                // TabIndex 0 maps to Page1 and so on up to 11 to Page12. Any other value changes
                // the font but shows no page.
                switch (myButton.TabIndex)
                {
                    case 0:
                        Page1.Visible = true;
                        break;
                    case 1:
                        Page2.Visible = true;
                        break;
                    case 2:
                        Page3.Visible = true;
                        break;
                    case 3:
                        Page4.Visible = true;
                        break;
                    case 4:
                        Page5.Visible = true;
                        break;
                    case 5:
                        Page6.Visible = true;
                        break;
                    case 6:
                        Page7.Visible = true;
                        break;
                    case 7:
                        Page8.Visible = true;
                        break;
                    case 8:
                        Page9.Visible = true;
                        break;
                    case 9:
                        Page10.Visible = true;
                        break;
                    case 10:
                        Page11.Visible = true;
                        break;
                    case 11:
                        Page12.Visible = true;
                        break;
                    default:
                        break;
                }
            }
            else
            {

                // An unchecked button goes back to Regular and its page is hidden, using the same
                // TabIndex to page mapping as the checked branch.
                myButton.Font = new Font(myButton.Font, FontStyle.Regular);
                switch (myButton.TabIndex)
                {
                    case 0:
                        Page1.Visible = false;
                        break;
                    case 1:
                        Page2.Visible = false;
                        break;
                    case 2:
                        Page3.Visible = false;
                        break;
                    case 3:
                        Page4.Visible = false;
                        break;
                    case 4:
                        Page5.Visible = false;
                        break;
                    case 5:
                        Page6.Visible = false;
                        break;
                    case 6:
                        Page7.Visible = false;
                        break;
                    case 7:
                        Page8.Visible = false;
                        break;
                    case 8:
                        Page9.Visible = false;
                        break;
                    case 9:
                        Page10.Visible = false;
                        break;
                    case 10:
                        Page11.Visible = false;
                        break;
                    case 11:
                        Page12.Visible = false;
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// 大小改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PageControl_Change(object sender, EventArgs e)
        {
            // Wired to tableLayoutPanel1's Resize and FontChanged events. The width is one twelfth
            // of the whole control's width plus one pixel; for example, a width of 1175 gives
            // floor(97.9) + 1 = 98.
            int width = (int)Math.Floor((double)this.Width / 12) + 1;
            // The button font is 1.5 times the control's font, so the default 9 pt gives 13.5 pt,
            // the same size the designer sets.
            SizeChanged(myButton1, this.Font.Size * 1.5f, new Point(0, 0), width);
            // Each button starts one pixel before the previous button's right edge. The extra
            // pixel in the width makes neighbours overlap by one pixel: with width 98, button 1
            // sits at 0, button 2 at 97 and button 3 at 194.
            SizeChanged(myButton2, this.Font.Size * 1.5f, new Point(myButton1.Location.X + myButton1.Width - 1, 0), width);
            SizeChanged(myButton3, this.Font.Size * 1.5f, new Point(myButton2.Location.X + myButton2.Width - 1, 0), width);
            SizeChanged(myButton4, this.Font.Size * 1.5f, new Point(myButton3.Location.X + myButton3.Width - 1, 0), width);
            SizeChanged(myButton5, this.Font.Size * 1.5f, new Point(myButton4.Location.X + myButton4.Width - 1, 0), width);
            SizeChanged(myButton6, this.Font.Size * 1.5f, new Point(myButton5.Location.X + myButton5.Width - 1, 0), width);
            SizeChanged(myButton7, this.Font.Size * 1.5f, new Point(myButton6.Location.X + myButton6.Width - 1, 0), width);
            SizeChanged(myButton8, this.Font.Size * 1.5f, new Point(myButton7.Location.X + myButton7.Width - 1, 0), width);
            SizeChanged(myButton9, this.Font.Size * 1.5f, new Point(myButton8.Location.X + myButton8.Width - 1, 0), width);
            SizeChanged(myButton10, this.Font.Size * 1.5f, new Point(myButton9.Location.X + myButton9.Width - 1, 0), width);
            SizeChanged(myButton11, this.Font.Size * 1.5f, new Point(myButton10.Location.X + myButton10.Width - 1, 0), width);
            SizeChanged(myButton12, this.Font.Size * 1.5f, new Point(myButton11.Location.X + myButton11.Width - 1, 0), width);
        }
        /// <summary>
        /// 大小改变
        /// </summary>
        /// <param name="myButton">菜单对象</param>
        /// <param name="fontSize">字体大小</param>
        /// <param name="point">位置</param>
        /// <param name="width">宽度</param>
        private void SizeChanged(MyButton myButton, float fontSize, Point point, int width)
        {
            // Keeps the current style, so a checked button stays bold when the size changes.
            myButton.Font = new Font(myButton.Font.FontFamily, fontSize, myButton.Font.Style);
            myButton.Location = point;
            myButton.Width = width;
            // The height follows the title bar, whose row the designer fixes at 50 pixels.
            myButton.Height = TitlePanel.Height;
        }
        /// <summary>
        /// 改变每个单元格的大小
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TitlePanel_SizeChange(object sender, EventArgs e)
        {
            // Splits the title bar into twelve whole-pixel parts and hands the leftover pixels to
            // the two edge columns. For a width of 1175, w is 97, 12 × 97 = 1164 and 11 pixels are
            // left over.
            int w = TitlePanel.Width / 12;
            // Half of the leftover, rounded down, goes to the left edge; for 11 pixels left over
            // that is 5.
            int wl = (TitlePanel.Width - (w * 12)) / 2;
            // An odd leftover pixel goes to the right edge, so with 11 left over the right column
            // gets 5 + 1 = 6.
            int wr = (TitlePanel.Width - (w * 12)) % 2;
            // Index 0 and the last index are the two absolute edge columns added in
            // InitializeComponent, and the twelve percent columns between them share what is left.
            TitlePanel.ColumnStyles[0].Width = wl;
            TitlePanel.ColumnStyles[TitlePanel.ColumnStyles.Count - 1].Width = wl + wr;
        }
        #region--控件初始化--
        /// <summary>
        /// Builds the layout: panel1, which holds all twelve pages, fills the upper row of
        /// tableLayoutPanel1, and TitlePanel sits in a 50-pixel row below it. TitlePanel has 14
        /// columns, with 1-pixel absolute edge columns at both ends and the twelve buttons in
        /// columns 1 to 12. All pages start hidden, and only myButton1 starts checked.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.Page10 = new System.Windows.Forms.Panel();
            this.Page9 = new System.Windows.Forms.Panel();
            this.Page8 = new System.Windows.Forms.Panel();
            this.Page7 = new System.Windows.Forms.Panel();
            this.Page6 = new System.Windows.Forms.Panel();
            this.Page1 = new System.Windows.Forms.Panel();
            this.Page5 = new System.Windows.Forms.Panel();
            this.Page12 = new System.Windows.Forms.Panel();
            this.Page4 = new System.Windows.Forms.Panel();
            this.Page3 = new System.Windows.Forms.Panel();
            this.Page11 = new System.Windows.Forms.Panel();
            this.Page2 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.TitlePanel = new System.Windows.Forms.TableLayoutPanel();
            this.myButton12 = new MyButton();
            this.myButton11 = new MyButton();
            this.myButton10 = new MyButton();
            this.myButton9 = new MyButton();
            this.myButton8 = new MyButton();
            this.myButton7 = new MyButton();
            this.myButton6 = new MyButton();
            this.myButton5 = new MyButton();
            this.myButton4 = new MyButton();
            this.myButton3 = new MyButton();
            this.myButton2 = new MyButton();
            this.myButton1 = new MyButton();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.TitlePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.Page10);
            this.panel1.Controls.Add(this.Page9);
            this.panel1.Controls.Add(this.Page8);
            this.panel1.Controls.Add(this.Page7);
            this.panel1.Controls.Add(this.Page6);
            this.panel1.Controls.Add(this.Page1);
            this.panel1.Controls.Add(this.Page5);
            this.panel1.Controls.Add(this.Page12);
            this.panel1.Controls.Add(this.Page4);
            this.panel1.Controls.Add(this.Page3);
            this.panel1.Controls.Add(this.Page11);
            this.panel1.Controls.Add(this.Page2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1175, 612);
            this.panel1.TabIndex = 34;
            // 
            // Page10
            // 
            this.Page10.Location = new System.Drawing.Point(336, 72);
            this.Page10.Margin = new System.Windows.Forms.Padding(0);
            this.Page10.Name = "Page10";
            this.Page10.Size = new System.Drawing.Size(79, 54);
            this.Page10.TabIndex = 7;
            this.Page10.Visible = false;
            // 
            // Page9
            // 
            this.Page9.Location = new System.Drawing.Point(257, 72);
            this.Page9.Margin = new System.Windows.Forms.Padding(0);
            this.Page9.Name = "Page9";
            this.Page9.Size = new System.Drawing.Size(79, 54);
            this.Page9.TabIndex = 7;
            this.Page9.Visible = false;
            // 
            // Page8
            // 
            this.Page8.Location = new System.Drawing.Point(178, 72);
            this.Page8.Margin = new System.Windows.Forms.Padding(0);
            this.Page8.Name = "Page8";
            this.Page8.Size = new System.Drawing.Size(79, 54);
            this.Page8.TabIndex = 6;
            this.Page8.Visible = false;
            // 
            // Page7
            // 
            this.Page7.Location = new System.Drawing.Point(99, 72);
            this.Page7.Margin = new System.Windows.Forms.Padding(0);
            this.Page7.Name = "Page7";
            this.Page7.Size = new System.Drawing.Size(79, 54);
            this.Page7.TabIndex = 5;
            this.Page7.Visible = false;
            // 
            // Page6
            // 
            this.Page6.Location = new System.Drawing.Point(20, 72);
            this.Page6.Margin = new System.Windows.Forms.Padding(0);
            this.Page6.Name = "Page6";
            this.Page6.Size = new System.Drawing.Size(79, 54);
            this.Page6.TabIndex = 5;
            this.Page6.Visible = false;
            // 
            // Page1
            // 
            this.Page1.Location = new System.Drawing.Point(20, 18);
            this.Page1.Margin = new System.Windows.Forms.Padding(0);
            this.Page1.Name = "Page1";
            this.Page1.Size = new System.Drawing.Size(79, 54);
            this.Page1.TabIndex = 4;
            this.Page1.Visible = false;
            // 
            // Page5
            // 
            this.Page5.Location = new System.Drawing.Point(336, 18);
            this.Page5.Margin = new System.Windows.Forms.Padding(0);
            this.Page5.Name = "Page5";
            this.Page5.Size = new System.Drawing.Size(79, 54);
            this.Page5.TabIndex = 5;
            this.Page5.Visible = false;
            // 
            // Page12
            // 
            this.Page12.Location = new System.Drawing.Point(99, 126);
            this.Page12.Margin = new System.Windows.Forms.Padding(0);
            this.Page12.Name = "Page12";
            this.Page12.Size = new System.Drawing.Size(79, 54);
            this.Page12.TabIndex = 7;
            this.Page12.Visible = false;
            // 
            // Page4
            // 
            this.Page4.Location = new System.Drawing.Point(257, 18);
            this.Page4.Margin = new System.Windows.Forms.Padding(0);
            this.Page4.Name = "Page4";
            this.Page4.Size = new System.Drawing.Size(79, 54);
            this.Page4.TabIndex = 5;
            this.Page4.Visible = false;
            // 
            // Page3
            // 
            this.Page3.Location = new System.Drawing.Point(178, 18);
            this.Page3.Margin = new System.Windows.Forms.Padding(0);
            this.Page3.Name = "Page3";
            this.Page3.Size = new System.Drawing.Size(79, 54);
            this.Page3.TabIndex = 5;
            this.Page3.Visible = false;
            // 
            // Page11
            // 
            this.Page11.Location = new System.Drawing.Point(20, 126);
            this.Page11.Margin = new System.Windows.Forms.Padding(0);
            this.Page11.Name = "Page11";
            this.Page11.Size = new System.Drawing.Size(79, 54);
            this.Page11.TabIndex = 7;
            this.Page11.Visible = false;
            // 
            // Page2
            // 
            this.Page2.Location = new System.Drawing.Point(99, 18);
            this.Page2.Margin = new System.Windows.Forms.Padding(0);
            this.Page2.Name = "Page2";
            this.Page2.Size = new System.Drawing.Size(79, 54);
            this.Page2.TabIndex = 5;
            this.Page2.Visible = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.TitlePanel, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1175, 662);
            this.tableLayoutPanel1.TabIndex = 35;
            this.tableLayoutPanel1.Resize += new System.EventHandler(this.PageControl_Change);
            this.tableLayoutPanel1.FontChanged += new System.EventHandler(this.PageControl_Change);
            // 
            // TitlePanel
            // 
            this.TitlePanel.ColumnCount = 14;
            this.TitlePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.TitlePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.TitlePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.TitlePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.TitlePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.TitlePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.TitlePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.TitlePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.TitlePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.TitlePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.TitlePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.TitlePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.TitlePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.TitlePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.TitlePanel.Controls.Add(this.myButton1, 1, 0);
            this.TitlePanel.Controls.Add(this.myButton2, 2, 0);
            this.TitlePanel.Controls.Add(this.myButton3, 3, 0);
            this.TitlePanel.Controls.Add(this.myButton4, 4, 0);
            this.TitlePanel.Controls.Add(this.myButton5, 5, 0);
            this.TitlePanel.Controls.Add(this.myButton6, 6, 0);
            this.TitlePanel.Controls.Add(this.myButton7, 7, 0);
            this.TitlePanel.Controls.Add(this.myButton8, 8, 0);
            this.TitlePanel.Controls.Add(this.myButton9, 9, 0);
            this.TitlePanel.Controls.Add(this.myButton10, 10, 0);
            this.TitlePanel.Controls.Add(this.myButton11, 11, 0);
            this.TitlePanel.Controls.Add(this.myButton12, 12, 0);
            this.TitlePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TitlePanel.Location = new System.Drawing.Point(0, 612);
            this.TitlePanel.Margin = new System.Windows.Forms.Padding(0);
            this.TitlePanel.Name = "TitlePanel";
            this.TitlePanel.RowCount = 1;
            this.TitlePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TitlePanel.Size = new System.Drawing.Size(1175, 50);
            this.TitlePanel.TabIndex = 35;
            this.TitlePanel.SizeChanged += new System.EventHandler(this.TitlePanel_SizeChange);
            // 
            // myButton12
            // 
            this.myButton12.AutoCheck = true;
            this.myButton12.AutoEllipsis = true;
            this.myButton12.Checked = false;
            this.myButton12.CheckedProminent = true;
            this.myButton12.CheckedTextDifferent = false;
            this.myButton12.ColorTheme = MyButton.ColorThemeEnum.自定义;
            this.myButton12.CustomForeColor = System.Drawing.Color.Empty;
            this.myButton12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myButton12.Door = false;
            this.myButton12.EEnabled = true;
            this.myButton12.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.myButton12.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.myButton12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myButton12.Font = new System.Drawing.Font("微软雅黑", 13.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myButton12.ForeColor = System.Drawing.Color.White;
            this.myButton12.Home = false;
            this.myButton12.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton12.ImageIndex = 0;
            this.myButton12.ImageKeyNum = 0;
            this.myButton12.Location = new System.Drawing.Point(1068, 0);
            this.myButton12.Man = false;
            this.myButton12.Margin = new System.Windows.Forms.Padding(0);
            this.myButton12.Name = "myButton12";
            this.myButton12.OffColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.myButton12.OffShowText = null;
            this.myButton12.OnColor = System.Drawing.Color.Gold;
            this.myButton12.OnShowText = null;
            this.myButton12.PressDownTime = ((uint)(0u));
            this.myButton12.ProgramNum = 0;
            this.myButton12.Size = new System.Drawing.Size(97, 50);
            this.myButton12.StickAlign = System.Drawing.ContentAlignment.TopCenter;
            this.myButton12.StickDistance = 1;
            this.myButton12.StickHeight = 4;
            this.myButton12.TabIndex = 11;
            this.myButton12.TabStop = false;
            this.myButton12.Text = "Page12";
            this.myButton12.UnitNum = 0;
            this.myButton12.UserClass = PLCEx.Data.PLC.UserClass.操作员;
            this.myButton12.UseVisualStyleBackColor = false;
            this.myButton12.CheckedChange += new MyButton.CheckedChangeEventHandler(this.Button_CheckedChange);
            this.myButton12.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_MouseDown);
            // 
            // myButton11
            // 
            this.myButton11.AutoCheck = true;
            this.myButton11.AutoEllipsis = true;
            this.myButton11.Checked = false;
            this.myButton11.CheckedProminent = true;
            this.myButton11.CheckedTextDifferent = false;
            this.myButton11.ColorTheme = MyButton.ColorThemeEnum.自定义;
            this.myButton11.CustomForeColor = System.Drawing.Color.Empty;
            this.myButton11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myButton11.Door = false;
            this.myButton11.EEnabled = true;
            this.myButton11.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.myButton11.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.myButton11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myButton11.Font = new System.Drawing.Font("微软雅黑", 13.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myButton11.ForeColor = System.Drawing.Color.White;
            this.myButton11.Home = false;
            this.myButton11.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton11.ImageIndex = 0;
            this.myButton11.ImageKeyNum = 0;
            this.myButton11.Location = new System.Drawing.Point(971, 0);
            this.myButton11.Man = false;
            this.myButton11.Margin = new System.Windows.Forms.Padding(0);
            this.myButton11.Name = "myButton11";
            this.myButton11.OffColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.myButton11.OffShowText = null;
            this.myButton11.OnColor = System.Drawing.Color.Gold;
            this.myButton11.OnShowText = null;
            this.myButton11.PressDownTime = ((uint)(0u));
            this.myButton11.ProgramNum = 0;
            this.myButton11.Size = new System.Drawing.Size(97, 50);
            this.myButton11.StickAlign = System.Drawing.ContentAlignment.TopCenter;
            this.myButton11.StickDistance = 1;
            this.myButton11.StickHeight = 4;
            this.myButton11.TabIndex = 10;
            this.myButton11.TabStop = false;
            this.myButton11.Text = "Page11";
            this.myButton11.UnitNum = 0;
            this.myButton11.UserClass = PLCEx.Data.PLC.UserClass.操作员;
            this.myButton11.UseVisualStyleBackColor = false;
            this.myButton11.CheckedChange += new MyButton.CheckedChangeEventHandler(this.Button_CheckedChange);
            this.myButton11.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_MouseDown);
            // 
            // myButton10
            // 
            this.myButton10.AutoCheck = true;
            this.myButton10.AutoEllipsis = true;
            this.myButton10.Checked = false;
            this.myButton10.CheckedProminent = true;
            this.myButton10.CheckedTextDifferent = false;
            this.myButton10.ColorTheme = MyButton.ColorThemeEnum.自定义;
            this.myButton10.CustomForeColor = System.Drawing.Color.Empty;
            this.myButton10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myButton10.Door = false;
            this.myButton10.EEnabled = true;
            this.myButton10.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.myButton10.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.myButton10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myButton10.Font = new System.Drawing.Font("微软雅黑", 13.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myButton10.ForeColor = System.Drawing.Color.White;
            this.myButton10.Home = false;
            this.myButton10.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton10.ImageIndex = 0;
            this.myButton10.ImageKeyNum = 0;
            this.myButton10.Location = new System.Drawing.Point(874, 0);
            this.myButton10.Man = false;
            this.myButton10.Margin = new System.Windows.Forms.Padding(0);
            this.myButton10.Name = "myButton10";
            this.myButton10.OffColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.myButton10.OffShowText = null;
            this.myButton10.OnColor = System.Drawing.Color.Gold;
            this.myButton10.OnShowText = null;
            this.myButton10.PressDownTime = ((uint)(0u));
            this.myButton10.ProgramNum = 0;
            this.myButton10.Size = new System.Drawing.Size(97, 50);
            this.myButton10.StickAlign = System.Drawing.ContentAlignment.TopCenter;
            this.myButton10.StickDistance = 1;
            this.myButton10.StickHeight = 4;
            this.myButton10.TabIndex = 9;
            this.myButton10.TabStop = false;
            this.myButton10.Text = "Page10";
            this.myButton10.UnitNum = 0;
            this.myButton10.UserClass = PLCEx.Data.PLC.UserClass.操作员;
            this.myButton10.UseVisualStyleBackColor = false;
            this.myButton10.CheckedChange += new MyButton.CheckedChangeEventHandler(this.Button_CheckedChange);
            this.myButton10.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_MouseDown);
            // 
            // myButton9
            // 
            this.myButton9.AutoCheck = true;
            this.myButton9.AutoEllipsis = true;
            this.myButton9.Checked = false;
            this.myButton9.CheckedProminent = true;
            this.myButton9.CheckedTextDifferent = false;
            this.myButton9.ColorTheme = MyButton.ColorThemeEnum.自定义;
            this.myButton9.CustomForeColor = System.Drawing.Color.Empty;
            this.myButton9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myButton9.Door = false;
            this.myButton9.EEnabled = true;
            this.myButton9.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.myButton9.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.myButton9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myButton9.Font = new System.Drawing.Font("微软雅黑", 13.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myButton9.ForeColor = System.Drawing.Color.White;
            this.myButton9.Home = false;
            this.myButton9.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton9.ImageIndex = 0;
            this.myButton9.ImageKeyNum = 0;
            this.myButton9.Location = new System.Drawing.Point(777, 0);
            this.myButton9.Man = false;
            this.myButton9.Margin = new System.Windows.Forms.Padding(0);
            this.myButton9.Name = "myButton9";
            this.myButton9.OffColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.myButton9.OffShowText = null;
            this.myButton9.OnColor = System.Drawing.Color.Gold;
            this.myButton9.OnShowText = null;
            this.myButton9.PressDownTime = ((uint)(0u));
            this.myButton9.ProgramNum = 0;
            this.myButton9.Size = new System.Drawing.Size(97, 50);
            this.myButton9.StickAlign = System.Drawing.ContentAlignment.TopCenter;
            this.myButton9.StickDistance = 1;
            this.myButton9.StickHeight = 4;
            this.myButton9.TabIndex = 8;
            this.myButton9.TabStop = false;
            this.myButton9.Text = "Page9";
            this.myButton9.UnitNum = 0;
            this.myButton9.UserClass = PLCEx.Data.PLC.UserClass.操作员;
            this.myButton9.UseVisualStyleBackColor = false;
            this.myButton9.CheckedChange += new MyButton.CheckedChangeEventHandler(this.Button_CheckedChange);
            this.myButton9.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_MouseDown);
            // 
            // myButton8
            // 
            this.myButton8.AutoCheck = true;
            this.myButton8.AutoEllipsis = true;
            this.myButton8.Checked = false;
            this.myButton8.CheckedProminent = true;
            this.myButton8.CheckedTextDifferent = false;
            this.myButton8.ColorTheme = MyButton.ColorThemeEnum.自定义;
            this.myButton8.CustomForeColor = System.Drawing.Color.Empty;
            this.myButton8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myButton8.Door = false;
            this.myButton8.EEnabled = true;
            this.myButton8.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.myButton8.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.myButton8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myButton8.Font = new System.Drawing.Font("微软雅黑", 13.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myButton8.ForeColor = System.Drawing.Color.White;
            this.myButton8.Home = false;
            this.myButton8.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton8.ImageIndex = 0;
            this.myButton8.ImageKeyNum = 0;
            this.myButton8.Location = new System.Drawing.Point(680, 0);
            this.myButton8.Man = false;
            this.myButton8.Margin = new System.Windows.Forms.Padding(0);
            this.myButton8.Name = "myButton8";
            this.myButton8.OffColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.myButton8.OffShowText = null;
            this.myButton8.OnColor = System.Drawing.Color.Gold;
            this.myButton8.OnShowText = null;
            this.myButton8.PressDownTime = ((uint)(0u));
            this.myButton8.ProgramNum = 0;
            this.myButton8.Size = new System.Drawing.Size(97, 50);
            this.myButton8.StickAlign = System.Drawing.ContentAlignment.TopCenter;
            this.myButton8.StickDistance = 1;
            this.myButton8.StickHeight = 4;
            this.myButton8.TabIndex = 7;
            this.myButton8.TabStop = false;
            this.myButton8.Text = "Page8";
            this.myButton8.UnitNum = 0;
            this.myButton8.UserClass = PLCEx.Data.PLC.UserClass.操作员;
            this.myButton8.UseVisualStyleBackColor = false;
            this.myButton8.CheckedChange += new MyButton.CheckedChangeEventHandler(this.Button_CheckedChange);
            this.myButton8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_MouseDown);
            // 
            // myButton7
            // 
            this.myButton7.AutoCheck = true;
            this.myButton7.AutoEllipsis = true;
            this.myButton7.Checked = false;
            this.myButton7.CheckedProminent = true;
            this.myButton7.CheckedTextDifferent = false;
            this.myButton7.ColorTheme = MyButton.ColorThemeEnum.自定义;
            this.myButton7.CustomForeColor = System.Drawing.Color.Empty;
            this.myButton7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myButton7.Door = false;
            this.myButton7.EEnabled = true;
            this.myButton7.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.myButton7.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.myButton7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myButton7.Font = new System.Drawing.Font("微软雅黑", 13.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myButton7.ForeColor = System.Drawing.Color.White;
            this.myButton7.Home = false;
            this.myButton7.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton7.ImageIndex = 0;
            this.myButton7.ImageKeyNum = 0;
            this.myButton7.Location = new System.Drawing.Point(583, 0);
            this.myButton7.Man = false;
            this.myButton7.Margin = new System.Windows.Forms.Padding(0);
            this.myButton7.Name = "myButton7";
            this.myButton7.OffColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.myButton7.OffShowText = null;
            this.myButton7.OnColor = System.Drawing.Color.Gold;
            this.myButton7.OnShowText = null;
            this.myButton7.PressDownTime = ((uint)(0u));
            this.myButton7.ProgramNum = 0;
            this.myButton7.Size = new System.Drawing.Size(97, 50);
            this.myButton7.StickAlign = System.Drawing.ContentAlignment.TopCenter;
            this.myButton7.StickDistance = 1;
            this.myButton7.StickHeight = 4;
            this.myButton7.TabIndex = 6;
            this.myButton7.TabStop = false;
            this.myButton7.Text = "Page7";
            this.myButton7.UnitNum = 0;
            this.myButton7.UserClass = PLCEx.Data.PLC.UserClass.操作员;
            this.myButton7.UseVisualStyleBackColor = false;
            this.myButton7.CheckedChange += new MyButton.CheckedChangeEventHandler(this.Button_CheckedChange);
            this.myButton7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_MouseDown);
            // 
            // myButton6
            // 
            this.myButton6.AutoCheck = true;
            this.myButton6.AutoEllipsis = true;
            this.myButton6.Checked = false;
            this.myButton6.CheckedProminent = true;
            this.myButton6.CheckedTextDifferent = false;
            this.myButton6.ColorTheme = MyButton.ColorThemeEnum.自定义;
            this.myButton6.CustomForeColor = System.Drawing.Color.Empty;
            this.myButton6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myButton6.Door = false;
            this.myButton6.EEnabled = true;
            this.myButton6.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.myButton6.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.myButton6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myButton6.Font = new System.Drawing.Font("微软雅黑", 13.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myButton6.ForeColor = System.Drawing.Color.White;
            this.myButton6.Home = false;
            this.myButton6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton6.ImageIndex = 0;
            this.myButton6.ImageKeyNum = 0;
            this.myButton6.Location = new System.Drawing.Point(486, 0);
            this.myButton6.Man = false;
            this.myButton6.Margin = new System.Windows.Forms.Padding(0);
            this.myButton6.Name = "myButton6";
            this.myButton6.OffColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.myButton6.OffShowText = null;
            this.myButton6.OnColor = System.Drawing.Color.Gold;
            this.myButton6.OnShowText = null;
            this.myButton6.PressDownTime = ((uint)(0u));
            this.myButton6.ProgramNum = 0;
            this.myButton6.Size = new System.Drawing.Size(97, 50);
            this.myButton6.StickAlign = System.Drawing.ContentAlignment.TopCenter;
            this.myButton6.StickDistance = 1;
            this.myButton6.StickHeight = 4;
            this.myButton6.TabIndex = 5;
            this.myButton6.TabStop = false;
            this.myButton6.Text = "Page6";
            this.myButton6.UnitNum = 0;
            this.myButton6.UserClass = PLCEx.Data.PLC.UserClass.操作员;
            this.myButton6.UseVisualStyleBackColor = false;
            this.myButton6.CheckedChange += new MyButton.CheckedChangeEventHandler(this.Button_CheckedChange);
            this.myButton6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_MouseDown);
            // 
            // myButton5
            // 
            this.myButton5.AutoCheck = true;
            this.myButton5.AutoEllipsis = true;
            this.myButton5.Checked = false;
            this.myButton5.CheckedProminent = true;
            this.myButton5.CheckedTextDifferent = false;
            this.myButton5.ColorTheme = MyButton.ColorThemeEnum.自定义;
            this.myButton5.CustomForeColor = System.Drawing.Color.Empty;
            this.myButton5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myButton5.Door = false;
            this.myButton5.EEnabled = true;
            this.myButton5.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.myButton5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.myButton5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myButton5.Font = new System.Drawing.Font("微软雅黑", 13.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myButton5.ForeColor = System.Drawing.Color.White;
            this.myButton5.Home = false;
            this.myButton5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton5.ImageIndex = 0;
            this.myButton5.ImageKeyNum = 0;
            this.myButton5.Location = new System.Drawing.Point(389, 0);
            this.myButton5.Man = false;
            this.myButton5.Margin = new System.Windows.Forms.Padding(0);
            this.myButton5.Name = "myButton5";
            this.myButton5.OffColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.myButton5.OffShowText = null;
            this.myButton5.OnColor = System.Drawing.Color.Gold;
            this.myButton5.OnShowText = null;
            this.myButton5.PressDownTime = ((uint)(0u));
            this.myButton5.ProgramNum = 0;
            this.myButton5.Size = new System.Drawing.Size(97, 50);
            this.myButton5.StickAlign = System.Drawing.ContentAlignment.TopCenter;
            this.myButton5.StickDistance = 1;
            this.myButton5.StickHeight = 4;
            this.myButton5.TabIndex = 4;
            this.myButton5.TabStop = false;
            this.myButton5.Text = "Page5";
            this.myButton5.UnitNum = 0;
            this.myButton5.UserClass = PLCEx.Data.PLC.UserClass.操作员;
            this.myButton5.UseVisualStyleBackColor = false;
            this.myButton5.CheckedChange += new MyButton.CheckedChangeEventHandler(this.Button_CheckedChange);
            this.myButton5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_MouseDown);
            // 
            // myButton4
            // 
            this.myButton4.AutoCheck = true;
            this.myButton4.AutoEllipsis = true;
            this.myButton4.Checked = false;
            this.myButton4.CheckedProminent = true;
            this.myButton4.CheckedTextDifferent = false;
            this.myButton4.ColorTheme = MyButton.ColorThemeEnum.自定义;
            this.myButton4.CustomForeColor = System.Drawing.Color.Empty;
            this.myButton4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myButton4.Door = false;
            this.myButton4.EEnabled = true;
            this.myButton4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.myButton4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.myButton4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myButton4.Font = new System.Drawing.Font("微软雅黑", 13.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myButton4.ForeColor = System.Drawing.Color.White;
            this.myButton4.Home = false;
            this.myButton4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton4.ImageIndex = 0;
            this.myButton4.ImageKeyNum = 0;
            this.myButton4.Location = new System.Drawing.Point(292, 0);
            this.myButton4.Man = false;
            this.myButton4.Margin = new System.Windows.Forms.Padding(0);
            this.myButton4.Name = "myButton4";
            this.myButton4.OffColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.myButton4.OffShowText = null;
            this.myButton4.OnColor = System.Drawing.Color.Gold;
            this.myButton4.OnShowText = null;
            this.myButton4.PressDownTime = ((uint)(0u));
            this.myButton4.ProgramNum = 0;
            this.myButton4.Size = new System.Drawing.Size(97, 50);
            this.myButton4.StickAlign = System.Drawing.ContentAlignment.TopCenter;
            this.myButton4.StickDistance = 1;
            this.myButton4.StickHeight = 4;
            this.myButton4.TabIndex = 3;
            this.myButton4.TabStop = false;
            this.myButton4.Text = "Page4";
            this.myButton4.UnitNum = 0;
            this.myButton4.UserClass = PLCEx.Data.PLC.UserClass.操作员;
            this.myButton4.UseVisualStyleBackColor = false;
            this.myButton4.CheckedChange += new MyButton.CheckedChangeEventHandler(this.Button_CheckedChange);
            this.myButton4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_MouseDown);
            // 
            // myButton3
            // 
            this.myButton3.AutoCheck = true;
            this.myButton3.AutoEllipsis = true;
            this.myButton3.Checked = false;
            this.myButton3.CheckedProminent = true;
            this.myButton3.CheckedTextDifferent = false;
            this.myButton3.ColorTheme = MyButton.ColorThemeEnum.自定义;
            this.myButton3.CustomForeColor = System.Drawing.Color.Empty;
            this.myButton3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myButton3.Door = false;
            this.myButton3.EEnabled = true;
            this.myButton3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.myButton3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.myButton3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myButton3.Font = new System.Drawing.Font("微软雅黑", 13.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myButton3.ForeColor = System.Drawing.Color.White;
            this.myButton3.Home = false;
            this.myButton3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton3.ImageIndex = 0;
            this.myButton3.ImageKeyNum = 0;
            this.myButton3.Location = new System.Drawing.Point(195, 0);
            this.myButton3.Man = false;
            this.myButton3.Margin = new System.Windows.Forms.Padding(0);
            this.myButton3.Name = "myButton3";
            this.myButton3.OffColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.myButton3.OffShowText = null;
            this.myButton3.OnColor = System.Drawing.Color.Gold;
            this.myButton3.OnShowText = null;
            this.myButton3.PressDownTime = ((uint)(0u));
            this.myButton3.ProgramNum = 0;
            this.myButton3.Size = new System.Drawing.Size(97, 50);
            this.myButton3.StickAlign = System.Drawing.ContentAlignment.TopCenter;
            this.myButton3.StickDistance = 1;
            this.myButton3.StickHeight = 4;
            this.myButton3.TabIndex = 2;
            this.myButton3.TabStop = false;
            this.myButton3.Text = "Page3";
            this.myButton3.UnitNum = 0;
            this.myButton3.UserClass = PLCEx.Data.PLC.UserClass.操作员;
            this.myButton3.UseVisualStyleBackColor = false;
            this.myButton3.CheckedChange += new MyButton.CheckedChangeEventHandler(this.Button_CheckedChange);
            this.myButton3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_MouseDown);
            // 
            // myButton2
            // 
            this.myButton2.AutoCheck = true;
            this.myButton2.AutoEllipsis = true;
            this.myButton2.Checked = false;
            this.myButton2.CheckedProminent = true;
            this.myButton2.CheckedTextDifferent = false;
            this.myButton2.ColorTheme = MyButton.ColorThemeEnum.自定义;
            this.myButton2.CustomForeColor = System.Drawing.Color.Empty;
            this.myButton2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myButton2.Door = false;
            this.myButton2.EEnabled = true;
            this.myButton2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.myButton2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.myButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myButton2.Font = new System.Drawing.Font("微软雅黑", 13.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myButton2.ForeColor = System.Drawing.Color.White;
            this.myButton2.Home = false;
            this.myButton2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton2.ImageIndex = 0;
            this.myButton2.ImageKeyNum = 0;
            this.myButton2.Location = new System.Drawing.Point(98, 0);
            this.myButton2.Man = false;
            this.myButton2.Margin = new System.Windows.Forms.Padding(0);
            this.myButton2.Name = "myButton2";
            this.myButton2.OffColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.myButton2.OffShowText = null;
            this.myButton2.OnColor = System.Drawing.Color.Gold;
            this.myButton2.OnShowText = null;
            this.myButton2.PressDownTime = ((uint)(0u));
            this.myButton2.ProgramNum = 0;
            this.myButton2.Size = new System.Drawing.Size(97, 50);
            this.myButton2.StickAlign = System.Drawing.ContentAlignment.TopCenter;
            this.myButton2.StickDistance = 1;
            this.myButton2.StickHeight = 4;
            this.myButton2.TabIndex = 1;
            this.myButton2.TabStop = false;
            this.myButton2.Text = "Page2";
            this.myButton2.UnitNum = 0;
            this.myButton2.UserClass = PLCEx.Data.PLC.UserClass.操作员;
            this.myButton2.UseVisualStyleBackColor = false;
            this.myButton2.CheckedChange += new MyButton.CheckedChangeEventHandler(this.Button_CheckedChange);
            this.myButton2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_MouseDown);
            // 
            // myButton1
            // 
            this.myButton1.AutoCheck = true;
            this.myButton1.AutoEllipsis = true;
            this.myButton1.Checked = true;
            this.myButton1.CheckedProminent = true;
            this.myButton1.CheckedTextDifferent = false;
            this.myButton1.ColorTheme = MyButton.ColorThemeEnum.自定义;
            this.myButton1.CustomForeColor = System.Drawing.Color.Empty;
            this.myButton1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myButton1.Door = false;
            this.myButton1.EEnabled = true;
            this.myButton1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.myButton1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.myButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myButton1.Font = new System.Drawing.Font("微软雅黑", 13.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myButton1.ForeColor = System.Drawing.Color.White;
            this.myButton1.Home = false;
            this.myButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton1.ImageIndex = 0;
            this.myButton1.ImageKeyNum = 0;
            this.myButton1.Location = new System.Drawing.Point(1, 0);
            this.myButton1.Man = false;
            this.myButton1.Margin = new System.Windows.Forms.Padding(0);
            this.myButton1.Name = "myButton1";
            this.myButton1.OffColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.myButton1.OffShowText = null;
            this.myButton1.OnColor = System.Drawing.Color.Gold;
            this.myButton1.OnShowText = null;
            this.myButton1.PressDownTime = ((uint)(0u));
            this.myButton1.ProgramNum = 0;
            this.myButton1.Size = new System.Drawing.Size(97, 50);
            this.myButton1.StickAlign = System.Drawing.ContentAlignment.TopCenter;
            this.myButton1.StickDistance = 1;
            this.myButton1.StickHeight = 4;
            this.myButton1.TabIndex = 0;
            this.myButton1.TabStop = false;
            this.myButton1.Text = "Page1";
            this.myButton1.UnitNum = 0;
            this.myButton1.UserClass = PLCEx.Data.PLC.UserClass.操作员;
            this.myButton1.UseVisualStyleBackColor = false;
            this.myButton1.CheckedChange += new MyButton.CheckedChangeEventHandler(this.Button_CheckedChange);
            this.myButton1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_MouseDown);
            // 
            // PageControlHM
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.tableLayoutPanel1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.White;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "PageControlHM";
            this.Size = new System.Drawing.Size(1175, 662);
            this.Load += new System.EventHandler(this.LoadChange);
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.TitlePanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only when it exists and only on an explicit dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Removes the handler from the static BaseTheme event, so that event no longer calls
            // back into a disposed control or keeps it referenced.
            if (disposing) BaseTheme.ThemeChage -= BaseTheme_ThemeChage;
            base.Dispose(disposing);
        }
        /// <summary>
        /// 容器
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// 主布局
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// 容器1
        /// </summary>
        public System.Windows.Forms.Panel Page1;
        /// <summary>
        /// 容器8
        /// </summary>
        public System.Windows.Forms.Panel Page8;
        /// <summary>
        /// 容器7
        /// </summary>
        public System.Windows.Forms.Panel Page7;
        /// <summary>
        /// 容器6
        /// </summary>
        public System.Windows.Forms.Panel Page6;
        /// <summary>
        /// 容器5
        /// </summary>
        public System.Windows.Forms.Panel Page5;
        /// <summary>
        /// 容器4
        /// </summary>
        public System.Windows.Forms.Panel Page4;
        /// <summary>
        /// 容器3
        /// </summary>
        public System.Windows.Forms.Panel Page3;
        /// <summary>
        /// 容器2
        /// </summary>
        public System.Windows.Forms.Panel Page2;
        /// <summary>
        /// 容器12
        /// </summary>
        public System.Windows.Forms.Panel Page12;
        /// <summary>
        /// 容器11
        /// </summary>
        public System.Windows.Forms.Panel Page11;
        /// <summary>
        /// 容器10
        /// </summary>
        public System.Windows.Forms.Panel Page10;
        /// <summary>
        /// 容器9
        /// </summary>
        public System.Windows.Forms.Panel Page9;
        /// <summary>
        /// 主布局
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// 标题页
        /// </summary>
        public System.Windows.Forms.TableLayoutPanel TitlePanel;
        /// <summary>
        /// 分页按钮1
        /// </summary>
        public MyButton myButton1;
        /// <summary>
        /// 分页按钮2
        /// </summary>
        public MyButton myButton2;
        /// <summary>
        /// 分页按钮3
        /// </summary>
        public MyButton myButton3;
        /// <summary>
        /// 分页按钮4
        /// </summary>
        public MyButton myButton4;
        /// <summary>
        /// 分页按钮5
        /// </summary>
        public MyButton myButton5;
        /// <summary>
        /// 分页按钮6
        /// </summary>
        public MyButton myButton6;
        /// <summary>
        /// 分页按钮7
        /// </summary>
        public MyButton myButton7;
        /// <summary>
        /// 分页按钮8
        /// </summary>
        public MyButton myButton8;
        /// <summary>
        /// 分页按钮9
        /// </summary>
        public MyButton myButton9;
        /// <summary>
        /// 分页按钮10
        /// </summary>
        public MyButton myButton10;
        /// <summary>
        /// 分页按钮11
        /// </summary>
        public MyButton myButton11;
        /// <summary>
        /// 分页按钮12
        /// </summary>
        public MyButton myButton12;

        #endregion
    }
}
