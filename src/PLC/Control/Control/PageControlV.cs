/*
 * Hosts up to eight stacked content panels, shows the one whose button in the right-hand column is
 * checked, and echoes that button's text in a header label above the buttons. InitializeComponent
 * builds a 3-column, 2-row table: a top bar, a left bar, the page area, and a 112-wide title strip
 * that spans both rows; all pages and buttons start hidden. PageCount reveals the first N buttons
 * and checks the first one. A mouse-down on a button checks it, and every CheckedChange goes
 * through ButtonEx, which maps the button's TabIndex 0–7 to Page1–Page8, shows or hides that page,
 * and updates PageIndex, which raises PageIndexChange. Colours come from the shared
 * Main.BaseTheme, and page names can be replaced from a ResourceManager through LanguageEx.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;

namespace PLC.Control.Control
{
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(UserControl))]
    public partial class PageControlV : UserControl, Main.ILanguage, Main.BaseTheme.ITheme
    {
        /// <summary>
        /// InitializeComponent must run first, because every step below uses the controls it
        /// creates.
        /// </summary>
        public PageControlV()
        {
            InitializeComponent();
            // The designer places the pages at fixed 79x54 spots inside PagePanel; docking them
            // here makes all eight share PagePanel's full client area, so whichever page is
            // visible fills it.
            Page8.Dock = DockStyle.Fill;
            Page7.Dock = DockStyle.Fill;
            Page6.Dock = DockStyle.Fill;
            Page5.Dock = DockStyle.Fill;
            Page4.Dock = DockStyle.Fill;
            Page3.Dock = DockStyle.Fill;
            Page2.Dock = DockStyle.Fill;
            Page1.Dock = DockStyle.Fill;

            // TextChanged is hooked only here, not in InitializeComponent, so renaming a button,
            // for example through LanguageEx, refreshes the header when that button is the
            // selected one.
            myButton1.TextChanged += MyButton1_TextChanged;
            myButton2.TextChanged += MyButton1_TextChanged;
            myButton3.TextChanged += MyButton1_TextChanged;
            myButton4.TextChanged += MyButton1_TextChanged;
            myButton5.TextChanged += MyButton1_TextChanged;
            myButton6.TextChanged += MyButton1_TextChanged;
            myButton7.TextChanged += MyButton1_TextChanged;
            myButton8.TextChanged += MyButton1_TextChanged;

            // Applies the current theme right away, then follows later global changes through the
            // shared BaseTheme event.
            ThemeChage();
            Main.BaseTheme.ThemeChage += ThemeChage;
        }

        /// <summary>
        /// Handler for the global theme event; the theme argument is ignored because the colours
        /// are read back from BaseTheme. In design mode it also passes the whole control tree to
        /// IterateThroughControls.
        /// </summary>
        void ThemeChage(Main.BaseTheme.ThemeType Theme)
        {
            ThemeChage();
            if (DesignMode)
            {
                Main.BaseTheme.IterateThroughControls(this);
            }
        }

        /// <summary>
        /// The title strip takes the highlight colour, and the side bars and every button's
        /// OffColor copy it, so unchecked buttons blend into the strip and only checked ones stand
        /// out.
        /// </summary>
        public virtual void ThemeChage()
        {
            BackColor = Main.BaseTheme.FormBackColor;
            ForeColor = Main.BaseTheme.FormForeColor;

            TitlePanel.BackColor = Main.BaseTheme.FormBackHighLightColor;
            panelL.BackColor = TitlePanel.BackColor;
            panelT.BackColor = TitlePanel.BackColor;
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
        /// Proxies the process-wide BaseTheme.CurrTheme, so setting it on one instance changes the
        /// theme for everything subscribed to BaseTheme. The guard skips the write when the value
        /// is already current.
        /// </summary>
        public Main.BaseTheme.ThemeType CurrTheme
        {
            get { return Main.BaseTheme.CurrTheme; }
            set { if (CurrTheme != value) Main.BaseTheme.CurrTheme = value; }
        }

        /// <summary>
        /// Looks up the keys "$this.Page1Name" to "$this.Page8Name" in res. A null or empty result
        /// leaves that page's current name unchanged, so a resource set can override only some
        /// pages.
        /// </summary>
        public virtual void LanguageEx(System.Resources.ResourceManager res)
        {
            string value;

            value = res.GetString("$this.Page1Name");
            if (value != null && value != "") Page1Name = value;

            value = res.GetString("$this.Page2Name");
            if (value != null && value != "") Page2Name = value;

            value = res.GetString("$this.Page3Name");
            if (value != null && value != "") Page3Name = value;

            value = res.GetString("$this.Page4Name");
            if (value != null && value != "") Page4Name = value;

            value = res.GetString("$this.Page5Name");
            if (value != null && value != "") Page5Name = value;

            value = res.GetString("$this.Page6Name");
            if (value != null && value != "") Page6Name = value;

            value = res.GetString("$this.Page7Name");
            if (value != null && value != "") Page7Name = value;

            value = res.GetString("$this.Page8Name");
            if (value != null && value != "") Page8Name = value;
        }

        //页面编号发生改变
        public event PageIndexChangeEventHandler PageIndexChange;
        /// <summary>
        /// PageIndex is zero-based: it carries the selected button's TabIndex, so Page1 reports 0.
        /// </summary>
        public delegate void PageIndexChangeEventHandler(object sender, int PageIndex);


        /// <summary>
        /// Only the checked button drives the header, so renaming a button that is not selected
        /// leaves PageName alone.
        /// </summary>
        private void MyButton1_TextChanged(object sender, EventArgs e)
        {
            MyButton Sen = (MyButton)sender;
            if (Sen.Checked==true) PageName.Text = Sen.Text;
        }

        /// <summary>
        /// Starts at 0, so no button is visible until PageCount is assigned a value from 1 to 8.
        /// </summary>
        private int MyPageCount;
        /// <summary>
        /// Page names are stored as the buttons' Text and are not kept separately. The equality
        /// check skips the assignment when the text is unchanged, so MyButton1_TextChanged does not
        /// run for a repeat value. Page2Name to Page8Name follow the same pattern.
        /// </summary>
        [Browsable(true)]
        [Localizable(true)]//语言栏支持
        [Description("页1名称")]
        [Category("PLC")]//类别栏
        public string Page1Name
        {
            get
            {
                return this.myButton1.Text;
            }
            set
            {
                if (this.myButton1.Text != value) this.myButton1.Text = value;
            }
        }

        [Browsable(true)]
        [Localizable(true)]//语言栏支持
        [Description("页2名称")]
        [Category("PLC")]//类别栏
        public string Page2Name
        {
            get
            {
                return this.myButton2.Text;
            }
            set
            {
                if (this.myButton2.Text != value) this.myButton2.Text = value;
            }
        }

        [Browsable(true)]
        [Localizable(true)]//语言栏支持
        [Description("页3名称")]
        [Category("PLC")]//类别栏
        public string Page3Name
        {
            get
            {
                return this.myButton3.Text;
            }
            set
            {
                if (this.myButton3.Text != value) this.myButton3.Text = value;
            }
        }

        [Browsable(true)]
        [Localizable(true)]//语言栏支持
        [Description("页4名称")]
        [Category("PLC")]//类别栏
        public string Page4Name
        {
            get
            {
                return this.myButton4.Text;
            }
            set
            {
                if (this.myButton4.Text != value) this.myButton4.Text = value;
            }
        }

        [Browsable(true)]
        [Localizable(true)]//语言栏支持
        [Description("页5名称")]
        [Category("PLC")]//类别栏
        public string Page5Name
        {
            get
            {
                return this.myButton5.Text;
            }
            set
            {
                if (this.myButton5.Text != value) this.myButton5.Text = value;
            }
        }

        [Browsable(true)]
        [Localizable(true)]//语言栏支持
        [Description("页6名称")]
        [Category("PLC")]//类别栏
        public string Page6Name
        {
            get
            {
                return this.myButton6.Text;
            }
            set
            {
                if (this.myButton6.Text != value) this.myButton6.Text = value;
            }
        }

        [Browsable(true)]
        [Localizable(true)]//语言栏支持
        [Description("页7名称")]
        [Category("PLC")]//类别栏
        public string Page7Name
        {
            get
            {
                return this.myButton7.Text;
            }
            set
            {
                if (this.myButton7.Text != value) this.myButton7.Text = value;
            }
        }

        [Browsable(true)]
        [Localizable(true)]//语言栏支持
        [Description("页8名称")]
        [Category("PLC")]//类别栏
        public string Page8Name
        {
            get
            {
                return this.myButton8.Text;
            }
            set
            {
                if (this.myButton8.Text != value) this.myButton8.Text = value;
            }
        }


        /// <summary>
        /// Controls only which buttons are shown. The pages themselves are shown or hidden through
        /// their buttons' checked state in ButtonEx.
        /// </summary>
        [Browsable(true)]
        [Description("页数量")]
        [Category("PLC")]//类别栏
        public int PageCount
        {
            get { return MyPageCount; }
            set
            {
                if (MyPageCount != value)
                {
                    // Values outside 1–8 are ignored without an error and the previous count is
                    // kept, which also means the count can never go back to 0.
                    if (value > 0 && value <= 8)
                    {
                        MyPageCount = value;
                        // For example, PageCount = 3 shows myButton1–3 and hides myButton4–8. Each
                        // case sets all eight buttons, so shrinking the count hides buttons that
                        // were shown before.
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
                        }
                        // After every accepted change the first button is checked, so the first
                        // page becomes the selected page.
                        myButton1.Checked = true;
                    }
                }
            }
        }

        /// <summary>
        /// Starts at 0, which is also myButton1's TabIndex.
        /// </summary>
        private int MyPageIndex;
        [Browsable(true)]
        [Description("页编号")]
        [Category("PLC")]//类别栏
        public int PageIndex
        {
            get { return MyPageIndex; }
            // The setter is private, so PageIndex only changes through ButtonEx. The event fires
            // only when the value changes: because MyPageIndex starts at 0, selecting the first
            // page first raises no PageIndexChange.
            private set
            {
                if (MyPageIndex != value)
                {
                    MyPageIndex = value;
                    PageIndexChange?.Invoke(this, PageIndex);//有订阅，处理事件
                }
            }
        }
        /// <summary>
        /// Width of the absolute-sized third table column, 112 by default. Button and header widths
        /// are recalculated only when the control is resized (see PageControlV_FontChanged).
        /// </summary>
        [Browsable(true)]
        [Description("标题宽度")]
        [Category("PLC")]//类别栏
        public float TitleWidth
        {
            get { return tableLayoutPanel1.ColumnStyles[2].Width; }
            set { if (TitleWidth != value)tableLayoutPanel1.ColumnStyles[2].Width = value; }
        }

        /// <summary>
        /// One value sets both the left column's width and the top row's height, so panelL and
        /// panelT always have the same thickness. The getter reads only the column width.
        /// </summary>
        [Browsable(true)]
        [Description("边宽")]
        [Category("PLC")]//类别栏
        public float SidingWidth
        {
            get { return tableLayoutPanel1.ColumnStyles[0].Width; }
            set { if (SidingWidth != value) 
                {
                    tableLayoutPanel1.ColumnStyles[0].Width = value;
                    tableLayoutPanel1.RowStyles[0].Height = value; 
                } 
            }
        }

        /// <summary>
        /// Runs ButtonEx once for each button at load, so page visibility, the header and PageIndex
        /// match whatever Checked state the buttons hold at that moment.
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
        /// Shared by all eight buttons. Both becoming checked and becoming unchecked pass through
        /// ButtonEx, which shows or hides the matching page.
        /// </summary>
        private void MyButton1_CheckedChange(object sender)
        {
            ButtonEx((MyButton)sender);
        }

        /// <summary>
        /// Fires for any mouse button and only ever sets Checked to true, so pressing the selected
        /// button again keeps it selected instead of toggling it off.
        /// </summary>
        private void myButton1_MouseDown(object sender, MouseEventArgs e)
        {
            ((MyButton)sender).Checked = true;
        }

        /// <summary>
        /// Shows or hides exactly one page per call. A page is hidden only when its own button
        /// arrives here unchecked, so switching pages depends on the previously selected button
        /// raising CheckedChange as it becomes unchecked.
        /// </summary>
        private void ButtonEx(MyButton myBut)
        {
            if (myBut.Checked == true)
            {
                // TabIndex is the page key: the designer numbers myButton1–8 as 0–7. Renumbering a
                // button changes which page it shows, and a TabIndex outside 0–7 still sets
                // PageIndex and the header but shows no page. PageIndexChange is raised here,
                // before the header text is updated on the next line.
                PageIndex = myBut.TabIndex;
                PageName.Text = myBut.Text;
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
                // Hides only the page that belongs to this button and leaves the header and
                // PageIndex as they are.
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
        /// Keeps the button's font family and style and changes only the size. The new width leaves
        /// 12 pixels of the strip free: with the default 112-wide strip that gives 100, the same as
        /// the designer's button width.
        /// </summary>
        private void SetFontSize(MyButton Button, float Size)
        {
            Button.Font = new Font(Button.Font.FontFamily, Size, Button.Font.Style);
            Button.Width = TitlePanel.Width - 12;
        }

        /// <summary>
        /// Hooked to ForeColorChanged and Resize, so the controls are rescaled whenever the control
        /// is resized, including after TitleWidth or the control's own size changes.
        /// </summary>
        private void PageControlV_FontChanged(object sender, EventArgs e)
        {
            // The control's font size is rounded to one decimal and applied to every button, so
            // all eight always share one size.
            float Size = (float)Math.Round(Font.Size, 1);
            SetFontSize(myButton1, Size);
            SetFontSize(myButton2, Size);
            SetFontSize(myButton3, Size);
            SetFontSize(myButton4, Size);
            SetFontSize(myButton5, Size);
            SetFontSize(myButton6, Size);
            SetFontSize(myButton7, Size);
            SetFontSize(myButton8, Size);
            // The header is about 1.78 times the button size. For example, a size of 9 gives
            // 16.02, which rounds to 16.0, the designer's header size. The header's width becomes
            // the strip width minus 2, which is 110 with the default 112-wide strip.
            PageName.Font = new Font(PageName.Font.FontFamily, (float)Math.Round(Font.Size * 1.78, 1), PageName.Font.Style);
            PageName.Width = TitlePanel.Width - 2;
        }
    }
}
