/*
 * Hosts up to eight content pages in one user control and shows them one at a time. A row of eight
 * toggle buttons in a title strip acts as the tabs, and a label shows the current page's name. A
 * button's checked state drives everything: ButtonEx maps the button's TabIndex to a page, shows
 * or hides that page, updates the title label and sets PageIndex, which raises PageIndexChange.
 * PageCount hides trailing buttons and reselects the first one, and page names live in the
 * buttons' Text, so renaming the checked button also retitles the label. Colors come from the
 * shared BaseTheme and are reapplied whenever its ThemeChage event fires, and font changes are
 * passed on to the buttons and the title label.
 */
namespace PLC.Control.Control
{
    using System;
    using System.Windows.Forms;
    using System.Drawing;
    using System.ComponentModel;

    /// <summary>
    /// 横向分页布局控件
    /// </summary>
    [ToolboxItem(true), ToolboxBitmap(typeof(UserControl))]
    public partial class PageControlH : UserControl, Main.ILanguage, Main.BaseTheme.ITheme
    {
        public PageControlH()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();

            // Every page fills the same area, so the pages overlap and which one shows depends
            // only on their Visible flags as set by ButtonEx.
            Page8.Dock = DockStyle.Fill;
            Page7.Dock = DockStyle.Fill;
            Page6.Dock = DockStyle.Fill;
            Page5.Dock = DockStyle.Fill;
            Page4.Dock = DockStyle.Fill;
            Page3.Dock = DockStyle.Fill;
            Page2.Dock = DockStyle.Fill;
            Page1.Dock = DockStyle.Fill;


            // All eight buttons share one TextChanged handler, which retitles the label only when
            // the changed button is the checked one.
            myButton1.TextChanged += new EventHandler(MyButton1_TextChanged);
            myButton2.TextChanged += new EventHandler(MyButton1_TextChanged);
            myButton3.TextChanged += new EventHandler(MyButton1_TextChanged);
            myButton4.TextChanged += new EventHandler(MyButton1_TextChanged);
            myButton5.TextChanged += new EventHandler(MyButton1_TextChanged);
            myButton6.TextChanged += new EventHandler(MyButton1_TextChanged);
            myButton7.TextChanged += new EventHandler(MyButton1_TextChanged);
            myButton8.TextChanged += new EventHandler(MyButton1_TextChanged);

            // Colors are applied once directly before subscribing, so the control is themed even
            // if the global theme never changes after construction.
            ThemeChage();
            Main.BaseTheme.ThemeChage += ThemeChage;
        }
        /// <summary>
        /// Handler for the global theme change; the theme argument is ignored and the current
        /// colors are read back from BaseTheme. In design mode IterateThroughControls is also run
        /// over this control after its own recoloring.
        /// </summary>
        private void ThemeChage(Main.BaseTheme.ThemeType Theme)
        {
            ThemeChage();
            if (DesignMode)
            {
                Main.BaseTheme.IterateThroughControls(this);
            }
        }

        /// <summary>
        /// Order matters: TitlePanel's color is set first and then copied to both side panels and
        /// to every button's OffColor, so the side strips and unselected buttons match the title
        /// strip. Derived controls can override this to add their own colors.
        /// </summary>
        public virtual void ThemeChage()
        {
            BackColor = Main.BaseTheme.FormBackColor;
            ForeColor = Main.BaseTheme.FormForeColor;
            TitlePanel.BackColor = Main.BaseTheme.FormBackHighLightColor;
            panelL.BackColor = TitlePanel.BackColor;
            panelR.BackColor = TitlePanel.BackColor;

            myButton1.OffColor = TitlePanel.BackColor;
            myButton2.OffColor = TitlePanel.BackColor;
            myButton3.OffColor = TitlePanel.BackColor;
            myButton4.OffColor = TitlePanel.BackColor;
            myButton5.OffColor = TitlePanel.BackColor;
            myButton6.OffColor = TitlePanel.BackColor;
            myButton7.OffColor = TitlePanel.BackColor;
            myButton8.OffColor = TitlePanel.BackColor;
        }

        /// <summary>
        /// Reads and writes the process-wide theme held by BaseTheme rather than a per-control
        /// value; assigning the theme that is already current does nothing.
        /// </summary>
        public Main.BaseTheme.ThemeType CurrTheme
        {
            get => Main.BaseTheme.CurrTheme;
            set
            {
                if (CurrTheme != value)
                {
                    Main.BaseTheme.CurrTheme = value;
                }
            }
        }
        /// <summary>
        /// Looks up a localized name for each page under the keys "$this.Page1Name" to
        /// "$this.Page8Name". A null or empty string leaves the existing name in place, so a
        /// resource set that lacks some keys only overrides the names it contains. Each accepted
        /// name goes through its PageNName setter and so becomes that button's text.
        /// </summary>
        public virtual void LanguageEx(System.Resources.ResourceManager res)
        {
            string
             rs = res.GetString("$this.Page1Name");
            if (rs != null && rs != "") Page1Name = rs;
            rs = res.GetString("$this.Page2Name");
            if (rs != null && rs != "") Page2Name = rs;
            rs = res.GetString("$this.Page3Name");
            if (rs != null && rs != "") Page3Name = rs;
            rs = res.GetString("$this.Page4Name");
            if (rs != null && rs != "") Page4Name = rs;
            rs = res.GetString("$this.Page5Name");
            if (rs != null && rs != "") Page5Name = rs;
            rs = res.GetString("$this.Page6Name");
            if (rs != null && rs != "") Page6Name = rs;
            rs = res.GetString("$this.Page7Name");
            if (rs != null && rs != "") Page7Name = rs;
            rs = res.GetString("$this.Page8Name");
            if (rs != null && rs != "") Page8Name = rs;

        }



        /// <summary>
        /// Raised with the new zero-based index, which is the checked button's TabIndex, and only
        /// when PageIndex actually changes.
        /// </summary>
        public delegate void PageIndexChangeEventHandler(object sender, int PageIndex);
        public event PageIndexChangeEventHandler PageIndexChange = null;

        private void MyButton1_TextChanged(object sender, EventArgs e)
        {
            // The cast relies on every subscriber being one of the eight MyButton instances wired
            // in the constructor.
            MyButton DB = (MyButton)sender;
            // Only the checked button's text is mirrored to PageName, so renaming a page that
            // isn't selected leaves the title untouched.
            if (DB.Checked)
            {
                PageName.Text = DB.Text;
            }
        }

        /// <summary>
        /// 页1名称
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [Localizable(true)]
        [System.ComponentModel.Description("页1名称")]
        [System.ComponentModel.Category("PLC")]
        public string Page1Name { get => myButton1.Text; set { if (myButton1.Text != value) { myButton1.Text = value; } } }

        /// <summary>
        /// 页2名称
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [Localizable(true)]
        [System.ComponentModel.Description("页2名称")]
        [System.ComponentModel.Category("PLC")]
        public string Page2Name { get => myButton2.Text; set { if (myButton2.Text != value) { myButton2.Text = value; } } }

        /// <summary>
        /// 页3名称
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [Localizable(true)]
        [System.ComponentModel.Description("页3名称")]
        [System.ComponentModel.Category("PLC")]
        public string Page3Name { get => myButton3.Text; set { if (myButton3.Text != value) { myButton3.Text = value; } } }

        /// <summary>
        /// 页4名称
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [Localizable(true)]
        [System.ComponentModel.Description("页4名称")]
        [System.ComponentModel.Category("PLC")]
        public string Page4Name { get => myButton4.Text; set { if (myButton4.Text != value) { myButton4.Text = value; } } }

        /// <summary>
        /// 页5名称
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [Localizable(true)]
        [System.ComponentModel.Description("页5名称")]
        [System.ComponentModel.Category("PLC")]
        public string Page5Name { get => myButton5.Text; set { if (myButton5.Text != value) { myButton5.Text = value; } } }

        /// <summary>
        /// 页6名称
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [Localizable(true)]
        [System.ComponentModel.Description("页6名称")]
        [System.ComponentModel.Category("PLC")]
        public string Page6Name { get => myButton6.Text; set { if (myButton6.Text != value) { myButton6.Text = value; } } }

        /// <summary>
        /// 页7名称
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [Localizable(true)]
        [System.ComponentModel.Description("页7名称")]
        [System.ComponentModel.Category("PLC")]
        public string Page7Name { get => myButton7.Text; set { if (myButton7.Text != value) { myButton7.Text = value; } } }

        /// <summary>
        /// 页8名称
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [Localizable(true)]
        [System.ComponentModel.Description("页8名称")]
        [System.ComponentModel.Category("PLC")]
        public string Page8Name { get => myButton8.Text; set { if (myButton8.Text != value) { myButton8.Text = value; } } }

        /// <summary>
        /// Backing field for PageCount. It starts at 0, which the setter never accepts, so the
        /// getter returns 0 until a value from 1 to 8 is assigned, and until then button visibility
        /// is whatever it was initialized to.
        /// </summary>
        private int MyPageCount = 0;
        /// <summary>
        /// 页数量
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("页数量")]
        [System.ComponentModel.Category("PLC")]
        public int PageCount
        {
            get => this.MyPageCount;
            set
            {
                // A value equal to the current count, or outside 1 to 8, is ignored silently, with
                // no exception.
                if (this.MyPageCount != value)
                {
                    if (value > 0 && value <= 8)
                    {
                        this.MyPageCount = value;
                        // Buttons 1 through the count are shown and the rest are hidden; for
                        // example PageCount = 3 shows myButton1 to myButton3 and hides myButton4
                        // to myButton8. Only buttons are hidden here; page panels change
                        // visibility solely through ButtonEx.
                        switch (PageCount)
                        {
                            case 1:
                                {
                                    myButton1.Visible = true;
                                    myButton2.Visible = false;
                                    myButton3.Visible = false;
                                    myButton4.Visible = false;
                                    myButton5.Visible = false;
                                    myButton6.Visible = false;
                                    myButton7.Visible = false;
                                    myButton8.Visible = false;
                                    break;
                                }
                            case 2:
                                {
                                    myButton1.Visible = true;
                                    myButton2.Visible = true;
                                    myButton3.Visible = false;
                                    myButton4.Visible = false;
                                    myButton5.Visible = false;
                                    myButton6.Visible = false;
                                    myButton7.Visible = false;
                                    myButton8.Visible = false;
                                    break;
                                }
                            case 3:
                                {
                                    myButton1.Visible = true;
                                    myButton2.Visible = true;
                                    myButton3.Visible = true;
                                    myButton4.Visible = false;
                                    myButton5.Visible = false;
                                    myButton6.Visible = false;
                                    myButton7.Visible = false;
                                    myButton8.Visible = false;
                                    break;
                                }
                            case 4:
                                {
                                    myButton1.Visible = true;
                                    myButton2.Visible = true;
                                    myButton3.Visible = true;
                                    myButton4.Visible = true;
                                    myButton5.Visible = false;
                                    myButton6.Visible = false;
                                    myButton7.Visible = false;
                                    myButton8.Visible = false;
                                    break;
                                }
                            case 5:
                                {
                                    myButton1.Visible = true;
                                    myButton2.Visible = true;
                                    myButton3.Visible = true;
                                    myButton4.Visible = true;
                                    myButton5.Visible = true;
                                    myButton6.Visible = false;
                                    myButton7.Visible = false;
                                    myButton8.Visible = false;
                                    break;
                                }
                            case 6:
                                {
                                    myButton1.Visible = true;
                                    myButton2.Visible = true;
                                    myButton3.Visible = true;
                                    myButton4.Visible = true;
                                    myButton5.Visible = true;
                                    myButton6.Visible = true;
                                    myButton7.Visible = false;
                                    myButton8.Visible = false;
                                    break;
                                }
                            case 7:
                                {
                                    myButton1.Visible = true;
                                    myButton2.Visible = true;
                                    myButton3.Visible = true;
                                    myButton4.Visible = true;
                                    myButton5.Visible = true;
                                    myButton6.Visible = true;
                                    myButton7.Visible = true;
                                    myButton8.Visible = false;
                                    break;
                                }
                            case 8:
                                {
                                    myButton1.Visible = true;
                                    myButton2.Visible = true;
                                    myButton3.Visible = true;
                                    myButton4.Visible = true;
                                    myButton5.Visible = true;
                                    myButton6.Visible = true;
                                    myButton7.Visible = true;
                                    myButton8.Visible = true;
                                    break;
                                }
                        }
                        // Every accepted count change checks the first button, so the selection
                        // goes back to page 1 even when the previously selected page is still
                        // within the new count.
                        myButton1.Checked = true;
                    }
                }
            }
        }


        /// <summary>
        /// Backing field for PageIndex, zero-based and equal to the TabIndex of the last checked
        /// button.
        /// </summary>
        private int MyPageIndex = 0;
        /// <summary>
        /// 页编号
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("页编号")]
        [System.ComponentModel.Category("PLC")]
        public int PageIndex
        {
            // The setter is private, so the index changes only as a side effect of a button being
            // checked in ButtonEx.
            get => MyPageIndex; private set
            {
                if (MyPageIndex != value)
                {
                    this.MyPageIndex = value;
                    // The field is updated before the event fires, so handlers reading PageIndex
                    // see the new value.
                    if (PageIndexChange != null) PageIndexChange(this, PageIndex);
                }
            }
        }


        /// <summary>
        /// 标题高度
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("标题高度")]
        [System.ComponentModel.Category("PLC")]
        public float TitleHeight
        {
            // Row 0 of MainTableLayoutPanel holds the title; the unit of this value depends on
            // that row style's SizeType.
            get => MainTableLayoutPanel.RowStyles[0].Height;
            set
            {
                if (TitleHeight != value)
                {
                    MainTableLayoutPanel.RowStyles[0].Height = value;
                }
            }
        }

        /// <summary>
        /// 边宽
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("边宽")]
        [System.ComponentModel.Category("PLC")]
        public float SidingWidth
        {
            // Columns 0 and 2 sit on either side of column 1 and are kept equal: the setter writes
            // both, while the getter reads only column 0.
            get => MainTableLayoutPanel.ColumnStyles[0].Width;
            set
            {
                if (SidingWidth != value)
                {
                    MainTableLayoutPanel.ColumnStyles[0].Width = value;
                    MainTableLayoutPanel.ColumnStyles[2].Width = value;
                }
            }
        }

        /// <summary>
        /// On load each button is run through ButtonEx, so every page's visibility matches its
        /// button's checked state before any user input.
        /// </summary>
        private void DisForml_Load(object sender, EventArgs e)
        {
            ButtonEx(myButton1);
            ButtonEx(myButton2);
            ButtonEx(myButton3);
            ButtonEx(myButton4);
            ButtonEx(myButton5);
            ButtonEx(myButton6);
            ButtonEx(myButton7);
            ButtonEx(myButton8);
        }
        /// <summary>
        /// Each check or uncheck of a button is routed here, so checking shows its page and
        /// unchecking hides it.
        /// </summary>
        private void MyButton1_CheckedChange(object sender)
        {
            ButtonEx((MyButton)sender);
        }
        /// <summary>
        /// Selection is made on mouse down rather than on click, by checking the pressed button.
        /// </summary>
        private void myButton1_MouseDown(object sender, MouseEventArgs e)
        {
            ((MyButton)sender).Checked = true;
        }

        /// <summary>
        /// A button's TabIndex decides which page it controls, 0 for Page1 through 7 for Page8.
        /// Example: when a button with TabIndex 2 is checked, PageIndex becomes 2, PageName shows
        /// that button's text and Page3 is made visible; when it is unchecked, Page3 is hidden.
        /// Other pages aren't touched here, so exactly one page shows only while just one button is
        /// checked.
        /// </summary>
        private void ButtonEx(MyButton myBut)
        {
            if (myBut.Checked)
            {
                // PageIndex is set before the title and the page change, so PageIndexChange
                // handlers run while the new page is still hidden.
                PageIndex = myBut.TabIndex;
                PageName.Text = myBut.Text;
                // A TabIndex outside 0 to 7 matches no case: PageIndex and the title still change,
                // but no page is shown.
                switch (myBut.TabIndex)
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
                }

            }
            else
            {
                // Unchecking hides only the page tied to this button and sets neither PageIndex
                // nor the title.
                switch (myBut.TabIndex)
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
                }
            }
        }
        /// <summary>
        /// 设置按钮文本大小
        /// </summary>
        /// <param name="Size">字体大小</param>
        private void SetFontSize(MyButton Button, float Size)
        {
            // Font objects are immutable, so a new Font is built that keeps the button's family
            // and style and changes only the size.
            Button.Font = new System.Drawing.Font(Button.Font.FontFamily
                , Size, Button.Font.Style);
        }

        /// <summary>
        /// The control's own font size, rounded to one decimal, goes to every button, and the title
        /// label gets 1.78 times that size, also rounded. Example: a size of 9 gives buttons of 9
        /// and a title of 16.0 (9 × 1.78 = 16.02); 10.5 gives 18.7 (18.69 rounded). Only the size
        /// is taken over; the buttons and the label keep their own family and style.
        /// </summary>
        private void PageControlH_FontChanged(object sender, EventArgs e)
        {
            float rs = (float)Math.Round(this.Font.Size, 1);
            SetFontSize(myButton1, rs);
            SetFontSize(myButton2, rs);
            SetFontSize(myButton3, rs);
            SetFontSize(myButton4, rs);
            SetFontSize(myButton5, rs);
            SetFontSize(myButton6, rs);
            SetFontSize(myButton7, rs);
            SetFontSize(myButton8, rs);

            this.PageName.Font = new System.Drawing.Font(
                this.PageName.Font.FontFamily
                , (float)Math.Round(this.Font.Size * 1.78, 1), PageName.Font.Style);
        }
    }
}
