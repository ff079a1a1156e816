/*
 * A vertical page switcher: a right-hand column of up to eight MyButton tabs picks which of eight
 * stacked panels fills the content area, and a title label repeats the selected button's text. A
 * mouse press sets a button's Checked, its CheckedChange event calls ChangeColor, and ChangeColor
 * bolds the font, shows or hides the panel matched by the button's TabIndex, and sets PageIndex,
 * which raises PageIndexChange. Colors come from the static BaseTheme and are refreshed on its
 * ThemeChage event, subscribed in the constructor and removed in Dispose. Page names can be loaded
 * from a ResourceManager, and button and title fonts are rescaled from the control's own Font.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using PLCEx.Control.Main;

namespace PLCEx.Control.Control
{
    [ToolboxBitmap(typeof(UserControl))]
    [ToolboxItem(true)]
    public partial class PageControlV : UserControl, ILanguage, BaseTheme.ITheme
    {
        /// <summary>
        /// InitializeComponent must run first, because every field used below is created there.
        /// </summary>
        public PageControlV()
        {
            InitializeComponent();

            // The designer lays the eight panels out as a small 79x54 grid inside panel1. Docking
            // each one to Fill stacks them over the whole content area, so visibility alone
            // decides which page is seen.
            this.Page8.Dock = DockStyle.Fill;
            this.Page7.Dock = DockStyle.Fill;
            this.Page6.Dock = DockStyle.Fill;
            this.Page5.Dock = DockStyle.Fill;
            this.Page4.Dock = DockStyle.Fill;
            this.Page3.Dock = DockStyle.Fill;
            this.Page2.Dock = DockStyle.Fill;
            this.Page1.Dock = DockStyle.Fill;

            // Renaming a button must also refresh the title label when that button is the selected
            // one; MyButton_TextChanged handles all eight.
            this.myButton1.TextChanged += MyButton_TextChanged;
            this.myButton2.TextChanged += MyButton_TextChanged;
            this.myButton3.TextChanged += MyButton_TextChanged;
            this.myButton4.TextChanged += MyButton_TextChanged;
            this.myButton5.TextChanged += MyButton_TextChanged;
            this.myButton6.TextChanged += MyButton_TextChanged;
            this.myButton7.TextChanged += MyButton_TextChanged;
            this.myButton8.TextChanged += MyButton_TextChanged;

            // The colors are applied once before subscribing, so a new control matches the current
            // theme even if no change is ever raised. The handler is a static event subscription
            // and is removed in Dispose, otherwise the static event would keep this control
            // reachable.
            ThemeChage();
            BaseTheme.ThemeChage += new BaseTheme.ThemeChageEventHandler(BaseTheme_ThemeChage);
        }
        /// <summary>
        /// Reapplies this control's colors on every theme change; the extra IterateThroughControls
        /// pass runs only in design mode.
        /// </summary>
        private void BaseTheme_ThemeChage(BaseTheme.ThemeType c)
        {
            ThemeChage();
            if (Base.IsDesignMode)
            {
                BaseTheme.IterateThroughControls(this);
            }
        }

        /// <summary>
        /// tableLayoutPanel1.BackColor is set first because the lines after it read it back. The
        /// top strip, the left strip and every button's OffColor copy the highlight color, so
        /// unchecked buttons blend into the column, and only the checked one shows MenuOnColor.
        /// </summary>
        public virtual void ThemeChage()//共用控件外观
        {
            this.BackColor = BaseTheme.FormBackColor;
            this.ForeColor = BaseTheme.FormForeColor;

            tableLayoutPanel1.BackColor = BaseTheme.FormBackHighLightColor;
            panel4.BackColor = tableLayoutPanel1.BackColor;
            panel3.BackColor = tableLayoutPanel1.BackColor;

            myButton1.OffColor = tableLayoutPanel1.BackColor;
            myButton2.OffColor = tableLayoutPanel1.BackColor;
            myButton3.OffColor = tableLayoutPanel1.BackColor;
            myButton4.OffColor = tableLayoutPanel1.BackColor;
            myButton5.OffColor = tableLayoutPanel1.BackColor;
            myButton6.OffColor = tableLayoutPanel1.BackColor;
            myButton7.OffColor = tableLayoutPanel1.BackColor;
            myButton8.OffColor = tableLayoutPanel1.BackColor;

            myButton1.OnColor = BaseTheme.MenuOnColor;
            myButton2.OnColor = BaseTheme.MenuOnColor;
            myButton3.OnColor = BaseTheme.MenuOnColor;
            myButton4.OnColor = BaseTheme.MenuOnColor;
            myButton5.OnColor = BaseTheme.MenuOnColor;
            myButton6.OnColor = BaseTheme.MenuOnColor;
            myButton7.OnColor = BaseTheme.MenuOnColor;
            myButton8.OnColor = BaseTheme.MenuOnColor;

        }
        /// <summary>
        /// The value is global and not per control. Reads always return BaseTheme.CurrTheme; writes
        /// take effect only in design mode and only when the value differs, so at runtime any
        /// assignment is ignored.
        /// </summary>
        public BaseTheme.ThemeType CurrTheme
        {
            get { return BaseTheme.CurrTheme; }
            set
            {
                if (CurrTheme != value)//属性发生改变
                {
                    if (Base.IsDesignMode)//设计模式下才有效
                        BaseTheme.CurrTheme = value;
                }
            }
        }

        /// <summary>
        /// 加载语言
        /// </summary>
        /// <param name="res"></param>
        public virtual void LanguageEx(ResourceManager res)
        {
            // Keys are looked up by property name, e.g. nameof(Page1Name) is "Page1Name". A null
            // or empty result keeps the current name. Each setter changes a button's Text, which
            // in turn updates the title when that button is checked.
            string _text;
            _text = res.GetString(nameof(Page1Name));
            if (_text != null && _text != "")
                Page1Name = _text;

            _text = res.GetString(nameof(Page2Name));
            if (_text != null && _text != "")
                Page2Name = _text;

            _text = res.GetString(nameof(Page3Name));
            if (_text != null && _text != "")
                Page3Name = _text;

            _text = res.GetString(nameof(Page4Name));
            if (_text != null && _text != "")
                Page4Name = _text;

            _text = res.GetString(nameof(Page5Name));
            if (_text != null && _text != "")
                Page5Name = _text;

            _text = res.GetString(nameof(Page6Name));
            if (_text != null && _text != "")
                Page6Name = _text;

            _text = res.GetString(nameof(Page7Name));
            if (_text != null && _text != "")
                Page7Name = _text;

            _text = res.GetString(nameof(Page8Name));
            if (_text != null && _text != "")
                Page8Name = _text;
        }


        /// <summary>
        /// Starts at 0 while the designer hides all eight buttons, so no tab is visible until
        /// PageCount is set to a value from 1 to 8.
        /// </summary>
        private int _PageCount = 0;
        [Category("PLC"), Description("页数量"), Browsable(true)]
        public int PageCount
        {
            get { return _PageCount; }
            set
            {
                // Setting the same value again, or any value outside 1..8 (0, negatives, 9), is
                // ignored without error and leaves the buttons unchanged.
                if (_PageCount != value)
                {
                    if (value > 0 && value <= 8)
                    {
                        _PageCount = value;
                        // _PageCount is already assigned, so the switch reads the new count. For
                        // example, PageCount = 3 shows myButton1 to myButton3 and hides myButton4
                        // to myButton8. Only the buttons are shown or hidden here; panel
                        // visibility is left to ChangeColor.
                        switch (PageCount)
                        {
                            case 1:
                                this.myButton1.Visible = true;
                                this.myButton2.Visible = false;
                                this.myButton3.Visible = false;
                                this.myButton4.Visible = false;
                                this.myButton5.Visible = false;
                                this.myButton6.Visible = false;
                                this.myButton7.Visible = false;
                                this.myButton8.Visible = false;
                                break;
                            case 2:
                                this.myButton1.Visible = true;
                                this.myButton2.Visible = true;
                                this.myButton3.Visible = false;
                                this.myButton4.Visible = false;
                                this.myButton5.Visible = false;
                                this.myButton6.Visible = false;
                                this.myButton7.Visible = false;
                                this.myButton8.Visible = false;
                                break;
                            case 3:
                                this.myButton1.Visible = true;
                                this.myButton2.Visible = true;
                                this.myButton3.Visible = true;
                                this.myButton4.Visible = false;
                                this.myButton5.Visible = false;
                                this.myButton6.Visible = false;
                                this.myButton7.Visible = false;
                                this.myButton8.Visible = false;
                                break;
                            case 4:
                                this.myButton1.Visible = true;
                                this.myButton2.Visible = true;
                                this.myButton3.Visible = true;
                                this.myButton4.Visible = true;
                                this.myButton5.Visible = false;
                                this.myButton6.Visible = false;
                                this.myButton7.Visible = false;
                                this.myButton8.Visible = false;
                                break;
                            case 5:
                                this.myButton1.Visible = true;
                                this.myButton2.Visible = true;
                                this.myButton3.Visible = true;
                                this.myButton4.Visible = true;
                                this.myButton5.Visible = true;
                                this.myButton6.Visible = false;
                                this.myButton7.Visible = false;
                                this.myButton8.Visible = false;
                                break;
                            case 6:
                                this.myButton1.Visible = true;
                                this.myButton2.Visible = true;
                                this.myButton3.Visible = true;
                                this.myButton4.Visible = true;
                                this.myButton5.Visible = true;
                                this.myButton6.Visible = true;
                                this.myButton7.Visible = false;
                                this.myButton8.Visible = false;
                                break;
                            case 7:
                                this.myButton1.Visible = true;
                                this.myButton2.Visible = true;
                                this.myButton3.Visible = true;
                                this.myButton4.Visible = true;
                                this.myButton5.Visible = true;
                                this.myButton6.Visible = true;
                                this.myButton7.Visible = true;
                                this.myButton8.Visible = false;
                                break;
                            case 8:
                                this.myButton1.Visible = true;
                                this.myButton2.Visible = true;
                                this.myButton3.Visible = true;
                                this.myButton4.Visible = true;
                                this.myButton5.Visible = true;
                                this.myButton6.Visible = true;
                                this.myButton7.Visible = true;
                                this.myButton8.Visible = true;
                                break;
                        }
                        // Every accepted count change selects the first page again, whatever page
                        // was active before.
                        this.myButton1.Checked = true;
                    }
                }
            }
        }

        /// <summary>
        /// PageIndex is zero-based and equals the TabIndex of the checked button, so myButton1
        /// gives 0 and myButton8 gives 7.
        /// </summary>
        public delegate void PageIndexChangeEventHandler(object sender, int PageIndex);

        public event PageIndexChangeEventHandler PageIndexChange;

        /// <summary>
        /// 当前页
        /// </summary>
        private int _PageIndex = 0;
        /// <summary>
        /// The setter is private, so ChangeColor is the only writer. Because _PageIndex starts at 0
        /// and myButton1 has TabIndex 0, checking the first page at load raises no PageIndexChange;
        /// the event fires only on a real change.
        /// </summary>
        [Category("PLC"), Description("页编号"), Browsable(true)]
        public int PageIndex
        {
            get { return _PageIndex; }
            private set
            {
                if (_PageIndex != value)
                {
                    _PageIndex = value;
                    // The event is null while nobody has subscribed, so it is only invoked after
                    // this check.
                    if (this.PageIndexChange != null)
                    {
                        this.PageIndexChange(this, PageIndex);
                    }
                }
            }
        }



        #region 按钮文字

        /// <summary>
        /// Renaming an unchecked button leaves the title alone; only the checked button's text is
        /// mirrored.
        /// </summary>
        private void MyButton_TextChanged(object sender, EventArgs e)
        {
            MyButton myButton = (MyButton)sender;
            if (myButton.Checked)
            {
                this.lbTitle.Text = myButton.Text;
            }
        }


        /// <summary>
        /// The page name is the button's Text itself, with no separate storage. Localizable lets
        /// the designer keep one value per culture. The same pattern repeats for pages 2 to 8.
        /// </summary>
        [Category("PLC"), Description("页1名称"), Browsable(true)]
        [Localizable(true)]
        public string Page1Name
        {
            get { return this.myButton1.Text; }
            set
            {
                if (this.myButton1.Text != value)
                    this.myButton1.Text = value;
            }
        }

        [Category("PLC"), Description("页2名称"), Browsable(true)]
        [Localizable(true)]
        public string Page2Name
        {
            get { return this.myButton2.Text; }
            set
            {
                if (this.myButton2.Text != value)
                    this.myButton2.Text = value;
            }
        }
        [Category("PLC"), Description("页3名称"), Browsable(true)]
        [Localizable(true)]
        public string Page3Name
        {
            get { return this.myButton3.Text; }
            set
            {
                if (this.myButton3.Text != value)
                    this.myButton3.Text = value;
            }
        }

        [Category("PLC"), Description("页4名称"), Browsable(true)]
        [Localizable(true)]
        public string Page4Name
        {
            get { return this.myButton4.Text; }
            set
            {
                if (this.myButton4.Text != value)
                    this.myButton4.Text = value;
            }
        }
        [Category("PLC"), Description("页5名称"), Browsable(true)]
        [Localizable(true)]
        public string Page5Name
        {
            get { return this.myButton5.Text; }
            set
            {
                if (this.myButton5.Text != value)
                    this.myButton5.Text = value;
            }
        }

        [Category("PLC"), Description("页6名称"), Browsable(true)]
        [Localizable(true)]
        public string Page6Name
        {
            get { return this.myButton6.Text; }
            set
            {
                if (this.myButton6.Text != value)
                    this.myButton6.Text = value;
            }
        }
        [Category("PLC"), Description("页7名称"), Browsable(true)]
        [Localizable(true)]
        public string Page7Name
        {
            get { return this.myButton7.Text; }
            set
            {
                if (this.myButton7.Text != value)
                    this.myButton7.Text = value;
            }
        }
        [Category("PLC"), Description("页8名称"), Browsable(true)]
        [Localizable(true)]
        public string Page8Name
        {
            get { return this.myButton8.Text; }
            set
            {
                if (this.myButton8.Text != value)
                    this.myButton8.Text = value;
            }
        }


        #endregion


        /// <summary>
        /// Column 2 of the outer table holds the button column. Its style is Absolute, so the value
        /// is in pixels, 112 by default.
        /// </summary>
        [Category("PLC"), Description("标题宽度"), Browsable(true)]
        public float TitleWidth
        {
            get { return this.tableLayoutPanel2.ColumnStyles[2].Width; }
            set
            {
                if (TitleWidth != value)
                    this.tableLayoutPanel2.ColumnStyles[2].Width = value;
            }
        }
        /// <summary>
        /// Column 0 and row 0 are both set, so the left strip (panel4) and the top strip (panel3)
        /// always keep the same thickness, 8 pixels by default.
        /// </summary>
        [Category("PLC"), Description("边宽"), Browsable(true)]
        public float SidingWidth
        {
            get { return this.tableLayoutPanel2.ColumnStyles[0].Width; }
            set
            {
                if (SidingWidth != value)
                {
                    this.tableLayoutPanel2.ColumnStyles[0].Width = value;
                    this.tableLayoutPanel2.RowStyles[0].Height = value;
                }
            }
        }


        /// <summary>
        /// Brings fonts and panel visibility in line with the designer's Checked values. Only
        /// myButton1 starts checked, so Page1 is shown bold and the other seven panels are hidden.
        /// </summary>
        private void UserControl1_Load(object sender, EventArgs e)
        {
            ChangeColor(myButton1);
            ChangeColor(myButton2);
            ChangeColor(myButton3);
            ChangeColor(myButton4);
            ChangeColor(myButton5);
            ChangeColor(myButton6);
            ChangeColor(myButton7);
            ChangeColor(myButton8);
        }

        /// <summary>
        /// ChangeColor handles both the checked and the unchecked state, so one handler serves
        /// every button in both directions.
        /// </summary>
        private void Button1_CheckedChange(object sender)
        {
            ChangeColor((MyButton)sender);
        }


        /// <summary>
        /// Any mouse button selects, because e.Button is not checked.
        /// </summary>
        private void Button1_MouseDown(object sender, MouseEventArgs e)
        {
            ((MyButton)sender).Checked = true;
        }
        /// <summary>
        /// 按钮状态改变
        /// </summary>
        /// <param name="myButton"></param>
        private void ChangeColor(MyButton myButton)
        {
            // Only the panel of this one button is shown or hidden. Other pages are hidden only
            // when their own buttons report an unchecked state through CheckedChange.
            if (myButton.Checked)
            {
                // A new Font is built from the current one, so family and size stay the same and
                // only the style changes.
                myButton.Font = new Font(myButton.Font, FontStyle.Bold);

                // The page mapping depends on the designer's TabIndex values 0..7 on
                // myButton1..myButton8. If a TabIndex is changed, the wrong page is shown, and a
                // value outside 0..7 matches no case and shows nothing.
                PageIndex = myButton.TabIndex;
                this.lbTitle.Text = myButton.Text;
                switch (myButton.TabIndex)
                {
                    case 0:
                        this.Page1.Visible = true;
                        break;
                    case 1:
                        this.Page2.Visible = true;
                        break;
                    case 2:
                        this.Page3.Visible = true;
                        break;
                    case 3:
                        this.Page4.Visible = true;
                        break;
                    case 4:
                        this.Page5.Visible = true;
                        break;
                    case 5:
                        this.Page6.Visible = true;
                        break;
                    case 6:
                        this.Page7.Visible = true;
                        break;
                    case 7:
                        this.Page8.Visible = true;
                        break;
                }
            }
            else
            {
                // An unchecked button drops back to Regular and hides only its own panel;
                // PageIndex and the title stay as they were.
                myButton.Font = new Font(myButton.Font, FontStyle.Regular);

                switch (myButton.TabIndex)
                {
                    case 0:
                        this.Page1.Visible = false;
                        break;
                    case 1:
                        this.Page2.Visible = false;
                        break;
                    case 2:
                        this.Page3.Visible = false;
                        break;
                    case 3:
                        this.Page4.Visible = false;
                        break;
                    case 4:
                        this.Page5.Visible = false;
                        break;
                    case 5:
                        this.Page6.Visible = false;
                        break;
                    case 6:
                        this.Page7.Visible = false;
                        break;
                    case 7:
                        this.Page8.Visible = false;
                        break;
                }
            }
        }

        /// <summary>
        /// 字体改变事件
        /// </summary>
        /// <param name="i"></param>
        private void Change_Size(MyButton button, float i)
        {
            // The font is rebuilt with the new size but keeps the existing style, so the checked
            // button stays bold. The width leaves 12 pixels of the column free: 112 - 12 = 100,
            // the designer's button width.
            button.Font = new Font(button.Font.FontFamily, i, button.Font.Style);
            button.Width = this.tableLayoutPanel1.Width - 12;
        }
        /// <summary>
        /// 字体改变事件
        /// </summary>
        private void MyTabButton_ForeColorChanged(object sender, EventArgs e)
        {
            // Wired to both ForeColorChanged and Resize. The size is rounded to one decimal and
            // passed to every button, including hidden ones.
            float n = (float)Math.Round(this.Font.Size, 1);
            Change_Size(this.myButton1, n);
            Change_Size(this.myButton2, n);
            Change_Size(this.myButton3, n);
            Change_Size(this.myButton4, n);
            Change_Size(this.myButton5, n);
            Change_Size(this.myButton6, n);
            Change_Size(this.myButton7, n);
            Change_Size(this.myButton8, n);

            // The title scales to 1.78 times the control font, rounded to one decimal. For
            // example, a 9 pt font gives 9 * 1.78 = 16.02, which rounds to 16.0, the designer's
            // title size. The title width is the column width minus 2, so 112 gives 110.
            this.lbTitle.Font = new Font(lbTitle.Font.FontFamily, (float)Math.Round(this.Font.Size * 1.78, 1), lbTitle.Font.Style);
            this.lbTitle.Width = this.tableLayoutPanel1.Width - 2;
        }
    }
}
