/*
 * Hosts up to eight pages behind a row of toggle buttons in a title bar. Each button's TabIndex (0
 * to 7) picks one of the panels Page1 to Page8, which are stacked in the page area, and the
 * checked button's text is copied into the title label on the right. A mouse press checks a
 * button, and its CheckedChange runs ButtonChange. ButtonChange shows or hides that button's page,
 * sets it bold or regular, and records PageIndex, which raises PageIndexChange when the value is
 * new. PageCount sets how many buttons from the left are visible, and LanguageEx and the PageNName
 * properties rename them. Colours follow the shared BaseTheme through ThemeChage, which runs once
 * at construction and again on every global theme change.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using PLCEx.Control.Main;

namespace PLCEx.Control.Control
{
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(UserControl))]
    public partial class PageControlH : UserControl, ILanguage, BaseTheme.ITheme
    {
        //页切换事件
        public delegate void PageIndexChangeEventHandler(object sender, int PageIndex);
        /// <summary>
        /// Raised only from the PageIndex setter, and only when the value differs; the argument is
        /// the 0-based TabIndex of the button that became checked.
        /// </summary>
        public event PageIndexChangeEventHandler PageIndexChange;

        //页数量
        int PageCountV = 0;

        //当前页编号
        int PageIndexV = 0;
        public PageControlH()
        {
            InitializeComponent();

            // InitializeComponent places the pages as small tiles at separate points; docking each
            // to Fill makes all eight cover the whole page area, so only Visible decides which one
            // is seen.
            Page8.Dock = DockStyle.Fill;
            Page7.Dock = DockStyle.Fill;
            Page6.Dock = DockStyle.Fill;
            Page5.Dock = DockStyle.Fill;
            Page4.Dock = DockStyle.Fill;
            Page3.Dock = DockStyle.Fill;
            Page2.Dock = DockStyle.Fill;
            Page1.Dock = DockStyle.Fill;

            // Lets the title follow a rename of the currently checked button; see
            // CustomButton_TextChanged.
            myButton1.TextChanged += CustomButton_TextChanged;
            myButton2.TextChanged += CustomButton_TextChanged;
            myButton3.TextChanged += CustomButton_TextChanged;
            myButton4.TextChanged += CustomButton_TextChanged;
            myButton5.TextChanged += CustomButton_TextChanged;
            myButton6.TextChanged += CustomButton_TextChanged;
            myButton7.TextChanged += CustomButton_TextChanged;
            myButton8.TextChanged += CustomButton_TextChanged;

            // Must run after InitializeComponent because it writes to child controls. The
            // subscription is to a static event, which keeps this control referenced until Dispose
            // removes the handler.
            ThemeChage();
            BaseTheme.ThemeChage += BaseTheme_ThemeChage;
        }
        private void BaseTheme_ThemeChage(BaseTheme.ThemeType c)
        {
            // Reapplies this control's colours whenever the global theme changes; in design mode
            // the whole control tree is also handed to BaseTheme.IterateThroughControls.
            ThemeChage();
            if (Base.IsDesignMode)
                BaseTheme.IterateThroughControls(this);
        }
        /// <summary>
        /// 主题切换
        /// </summary>
        public virtual void ThemeChage()
        {
            BackColor = BaseTheme.FormBackColor;
            ForeColor = BaseTheme.FormForeColor;

            // The side panels and every button's OffColor reuse the title bar colour, so an
            // unchecked button blends into the bar and only a checked one stands out in
            // MenuOnColor.
            titlePanel.BackColor = BaseTheme.FormBackHighLightColor;
            leftSidePanel.BackColor = titlePanel.BackColor;
            rightSidePanel.BackColor = titlePanel.BackColor;

            this.myButton1.OffColor = titlePanel.BackColor;
            this.myButton2.OffColor = titlePanel.BackColor;
            this.myButton3.OffColor = titlePanel.BackColor;
            this.myButton4.OffColor = titlePanel.BackColor;
            this.myButton5.OffColor = titlePanel.BackColor;
            this.myButton6.OffColor = titlePanel.BackColor;
            this.myButton7.OffColor = titlePanel.BackColor;
            this.myButton8.OffColor = titlePanel.BackColor;

            this.myButton1.OnColor = BaseTheme.MenuOnColor;
            this.myButton2.OnColor = BaseTheme.MenuOnColor;
            this.myButton3.OnColor = BaseTheme.MenuOnColor;
            this.myButton4.OnColor = BaseTheme.MenuOnColor;
            this.myButton5.OnColor = BaseTheme.MenuOnColor;
            this.myButton6.OnColor = BaseTheme.MenuOnColor;
            this.myButton7.OnColor = BaseTheme.MenuOnColor;
            this.myButton8.OnColor = BaseTheme.MenuOnColor;
        }
        /// <summary>
        /// 当前的主题色
        /// </summary>
        public BaseTheme.ThemeType CurrTheme
        {
            get
            {
                return BaseTheme.CurrTheme;
            }
            set
            {
                // Assignments only take effect in design mode and are ignored at runtime. Since
                // BaseTheme.CurrTheme is shared, a change made here reaches every themed control,
                // not just this one.
                if (CurrTheme != value)
                {
                    if (Base.IsDesignMode)
                    {
                        BaseTheme.CurrTheme = value;
                    }
                }
            }
        }
        /// <summary>
        /// 多语言
        /// </summary>
        /// <param name="res"></param>
        public virtual void LanguageEx(System.Resources.ResourceManager res)
        {
            // Each key from Page1Name to Page8Name is looked up; a null or empty result keeps the
            // current caption. A rename goes through the PageNName setter, so the title also
            // updates if that page is current.
            String name = res.GetString("Page1Name");
            if (name != null && name != "")
            {
                Page1Name = name;
            }
            name = res.GetString("Page2Name");
            if (name != null && name != "")
            {
                Page2Name = name;
            }
            name = res.GetString("Page3Name");
            if (name != null && name != "")
            {
                Page3Name = name;
            }
            name = res.GetString("Page4Name");
            if (name != null && name != "")
            {
                Page4Name = name;
            }
            name = res.GetString("Page5Name");
            if (name != null && name != "")
            {
                Page5Name = name;
            }
            name = res.GetString("Page6Name");
            if (name != null && name != "")
            {
                Page6Name = name;
            }
            name = res.GetString("Page7Name");
            if (name != null && name != "")
            {
                Page7Name = name;
            }
            name = res.GetString("Page8Name");
            if (name != null && name != "")
            {
                Page8Name = name;
            }
        }

        private void CustomButton_TextChanged(object sender, EventArgs e)
        {
            // The cast assumes the sender is a MyButton; this handler is attached only to the
            // eight buttons in the constructor.
            MyButton button = (MyButton)sender;
            if (button.Checked)
            {
                titleLabel.Text = button.Text;
            }
        }

        /// <summary>
        /// 页1名称
        /// </summary>
        [Category("PLC"), Description("页1名称"), Browsable(true), Localizable(true)]
        public string Page1Name
        {
            get
            {
                return myButton1.Text;
            }
            set
            {
                
                // Skips assignment when equal, so TextChanged, and with it the title update, fires
                // only for a real change.
                if (myButton1.Text != value)
                {
                    myButton1.Text = value;
                }
            }
        }
        /// <summary>
        /// 页2名称
        /// </summary>
        [Category("PLC"), Description("页2名称"), Browsable(true), Localizable(true)]
        public string Page2Name
        {
            get
            {
                return myButton2.Text;
            }
            set
            {
                if (myButton2.Text != value)
                {
                    myButton2.Text = value;
                }
            }
        }
        /// <summary>
        /// 页3名称
        /// </summary>
        [Category("PLC"), Description("页3名称"), Browsable(true), Localizable(true)]
        public string Page3Name
        {
            get
            {
                return myButton3.Text;
            }
            set
            {
                if (myButton3.Text != value)
                {
                    myButton3.Text = value;
                }
            }
        }
        /// <summary>
        /// 页4名称
        /// </summary>
        [Category("PLC"), Description("页4名称"), Browsable(true), Localizable(true)]
        public string Page4Name
        {
            get
            {
                return myButton4.Text;
            }
            set
            {
                if (myButton4.Text != value)
                {
                    myButton4.Text = value;
                }
            }
        }
        /// <summary>
        /// 页5名称
        /// </summary>
        [Category("PLC"), Description("页5名称"), Browsable(true), Localizable(true)]
        public string Page5Name
        {
            get
            {
                return myButton5.Text;
            }
            set
            {
                if (myButton5.Text != value)
                {
                    myButton5.Text = value;
                }
            }
        }
        /// <summary>
        /// 页6名称
        /// </summary>
        [Category("PLC"), Description("页6名称"), Browsable(true), Localizable(true)]
        public string Page6Name
        {
            get
            {
                return myButton6.Text;
            }
            set
            {
                if (myButton6.Text != value)
                {
                    myButton6.Text = value;
                }
            }
        }
        /// <summary>
        /// 页7名称
        /// </summary>
        [Category("PLC"), Description("页7名称"), Browsable(true), Localizable(true)]
        public string Page7Name
        {
            get
            {
                return myButton7.Text;
            }
            set
            {
                if (myButton7.Text != value)
                {
                    myButton7.Text = value;
                }
            }
        }
        /// <summary>
        /// 页8名称
        /// </summary>
        [Category("PLC"), Description("页8名称"), Browsable(true), Localizable(true)]
        public string Page8Name
        {
            get
            {
                return myButton8.Text;
            }
            set
            {
                if (myButton8.Text != value)
                {
                    myButton8.Text = value;
                }
            }
        }

        /// <summary>
        /// 页数量
        /// </summary>
        [Category("PLC"), Description("页数量"), Browsable(true)]
        public int PageCount
        {
            get { return PageCountV; }
            set
            {
                if (PageCountV != value)
                {
                    // Zero, negative or values above 8 are ignored without error, and so is
                    // setting the current count again.
                    if (value > 0 && value <= 8)
                    {
                        PageCountV = value;
                        // Shows buttons 1 to N and hides the rest. For example, 3 shows myButton1
                        // to myButton3 and hides myButton4 to myButton8.
                        switch (PageCount)
                        {
                            case 1:
                                myButton1.Visible = true;
                                myButton2.Visible = false;
                                myButton3.Visible = false;
                                myButton4.Visible = false;
                                myButton5.Visible = false;
                                myButton6.Visible = false;
                                myButton7.Visible = false;
                                myButton8.Visible = false;
                                break;
                            case 2:
                                myButton1.Visible = true;
                                myButton2.Visible = true;
                                myButton3.Visible = false;
                                myButton4.Visible = false;
                                myButton5.Visible = false;
                                myButton6.Visible = false;
                                myButton7.Visible = false;
                                myButton8.Visible = false;
                                break;
                            case 3:
                                myButton1.Visible = true;
                                myButton2.Visible = true;
                                myButton3.Visible = true;
                                myButton4.Visible = false;
                                myButton5.Visible = false;
                                myButton6.Visible = false;
                                myButton7.Visible = false;
                                myButton8.Visible = false;
                                break;
                            case 4:
                                myButton1.Visible = true;
                                myButton2.Visible = true;
                                myButton3.Visible = true;
                                myButton4.Visible = true;
                                myButton5.Visible = false;
                                myButton6.Visible = false;
                                myButton7.Visible = false;
                                myButton8.Visible = false;
                                break;
                            case 5:
                                myButton1.Visible = true;
                                myButton2.Visible = true;
                                myButton3.Visible = true;
                                myButton4.Visible = true;
                                myButton5.Visible = true;
                                myButton6.Visible = false;
                                myButton7.Visible = false;
                                myButton8.Visible = false;
                                break;
                            case 6:
                                myButton1.Visible = true;
                                myButton2.Visible = true;
                                myButton3.Visible = true;
                                myButton4.Visible = true;
                                myButton5.Visible = true;
                                myButton6.Visible = true;
                                myButton7.Visible = false;
                                myButton8.Visible = false;
                                break;
                            case 7:
                                myButton1.Visible = true;
                                myButton2.Visible = true;
                                myButton3.Visible = true;
                                myButton4.Visible = true;
                                myButton5.Visible = true;
                                myButton6.Visible = true;
                                myButton7.Visible = true;
                                myButton8.Visible = false;
                                break;
                            case 8:
                                myButton1.Visible = true;
                                myButton2.Visible = true;
                                myButton3.Visible = true;
                                myButton4.Visible = true;
                                myButton5.Visible = true;
                                myButton6.Visible = true;
                                myButton7.Visible = true;
                                myButton8.Visible = true;
                                break;
                            default:
                                break;
                        }
                        // Requests the first button as checked after every count change, moving
                        // the selection back to page 1.
                        myButton1.Checked = true;
                    }
                }

            }
        }

        /// <summary>
        /// 页编号
        /// </summary>
        [Category("PLC"), Description("页编号"), Browsable(true)]
        public int PageIndex
        {
            get { return PageIndexV; }
            // Written only by ButtonChange; outside code can read it or listen to PageIndexChange.
            private set
            {
                if (PageIndexV != value)
                {
                    PageIndexV = value;
                    PageIndexChange?.Invoke(this, PageIndex);
                }
            }
        }

        /// <summary>
        /// 标题高度
        /// </summary>
        [Category("PLC"), Description("标题高度"), Browsable(true)]
        public float TitleHeight
        {
            // Row 0 is created with SizeType.Absolute, so this value is in pixels, 40 by default.
            // Changing that row's SizeType would change what the number means.
            get { return mainTableLayout.RowStyles[0].Height; }
            set
            {
                if (TitleHeight != value)
                {
                    mainTableLayout.RowStyles[0].Height = value;
                }
            }
        }

        /// <summary>
        /// 边宽
        /// </summary>
        [Category("PLC"), Description("边宽"), Browsable(true)]
        public float SidingWidth
        {
            // The getter reads only the left column; the setter keeps both side columns equal, 8
            // pixels by default.
            get { return mainTableLayout.ColumnStyles[0].Width; }
            set
            {
                if (SidingWidth != value)
                {
                    mainTableLayout.ColumnStyles[0].Width = value;
                    mainTableLayout.ColumnStyles[2].Width = value;
                }
            }
        }

        private void MyButton_Load(object sender, EventArgs e)
        {
            // Brings page visibility, fonts and the title in line with each button's starting
            // Checked state. Only myButton1 starts checked, so Page1 is shown, the title reads its
            // text, and all other pages stay hidden.
            ButtonChange(myButton1);
            ButtonChange(myButton2);
            ButtonChange(myButton3);
            ButtonChange(myButton4);
            ButtonChange(myButton5);
            ButtonChange(myButton6);
            ButtonChange(myButton7);
            ButtonChange(myButton8);
        }

        /// <summary>
        /// The CheckedChange delegate passes the button as a plain object, so it is cast back
        /// before use.
        /// </summary>
        private void MyButton_CheckedChange(object c)
        {
            ButtonChange((MyButton)c);
        }
        private void MyButton_MouseDown(object sender, MouseEventArgs e)
        {
            // Selection happens on mouse press rather than on click. Pressing an already checked
            // button sets Checked to true again.
            MyButton button = (MyButton)sender;
            button.Checked = true;
        }

        /// <summary>
        /// 页切换功能
        /// </summary>
        /// <param name="c"> 相应的button</param>
        void ButtonChange(MyButton c)
        {
            // Handles only the given button. The previously shown page is hidden only when that
            // other button's own CheckedChange reports it as unchecked.
            if (c.Checked)
            {
                // Builds the new font from the current one, so family and size stay the same and
                // only the style flips between bold and regular.
                c.Font = new Font(c.Font, FontStyle.Bold);
                PageIndex = c.TabIndex;
                titleLabel.Text = c.Text;
                // TabIndex selects the page: 0 gives Page1 and 7 gives Page8, so the third button
                // (TabIndex 2) shows Page3. A TabIndex outside 0 to 7 still sets PageIndex and the
                // title, but shows no page.
                switch (c.TabIndex)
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
                    default:
                        break;
                }
            }
            else
            {
                c.Font = new Font(c.Font, FontStyle.Regular);
                switch (c.TabIndex)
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
                    default:
                        break;
                }
            }
        }

        void SetFont(MyButton c, float size)
        {
            // Keeps the family and the current style, so a checked button stays bold after a font
            // size change.
            c.Font = new Font(c.Font.FontFamily, size, c.Font.Style);
        }

        private void PageControl3_FontChanged(object sender, EventArgs e)
        {
            // Rounds the control's font size to one decimal and applies it to all eight buttons,
            // whether visible or not.
            float SizeV = (float)Math.Round(this.Font.Size, 1);
            SetFont(myButton1, SizeV);
            SetFont(myButton2, SizeV);
            SetFont(myButton3, SizeV);
            SetFont(myButton4, SizeV);
            SetFont(myButton5, SizeV);
            SetFont(myButton6, SizeV);
            SetFont(myButton7, SizeV);
            SetFont(myButton8, SizeV);

            // The title is 1.78 times the control font size. For example, size 9 gives 16.02,
            // rounded to 16.0, and size 10 gives 17.8.
            titleLabel.Font = new Font(titleLabel.Font.FontFamily, (float)Math.Round(this.Font.Size * 1.78, 1), titleLabel.Font.Style);

        }
    }
}
