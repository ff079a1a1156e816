/*
 * Runs a fifteen-page switcher in which each checkable button in the right column is tied to one
 * of the panels Page1 to Page15 through its TabIndex, 0 to 14. UpdataButtonAndPage shows or hides
 * that panel and bolds or unbolds the button to match the button's Checked state. It runs for
 * every button on Load and again from each CheckedChange, while MouseDown decides whether a button
 * may stay checked at all. Colours come from the static BaseTheme and are reapplied on its change
 * event. LanguageEx renames the buttons from resources, and the size handlers lay the buttons out
 * as fifteen equal rows.
 */
using BaseTheme = PLCEx.Control.Main.BaseTheme;

namespace PLCEx.Control.Control
{
    /// <summary>
    /// PLC 页面主控件。
    /// <para>提供多页切换功能：右侧按钮列选择页面，
    /// 左侧内容区通过 Visible 控制页 0~14 的显示/隐藏。</para>
    /// </summary>
    [System.Drawing.ToolboxBitmap(typeof(System.Windows.Forms.UserControl))]
    [System.ComponentModel.ToolboxItem(true)]
    public partial class PageControlVM :
    System.Windows.Forms.UserControl,
    Main.ILanguage,
    BaseTheme.ITheme
    {
        /// <summary>当前页索引（0~14）。</summary>
        private int _index = 0;

        /// <summary>
        /// Reads and writes the static BaseTheme.CurrTheme, so the value is shared by every themed
        /// control rather than held per instance.
        /// </summary>
        public PLCEx.Control.Main.BaseTheme.ThemeType CurrTheme
        {
            get
            {
                return PLCEx.Control.Main.BaseTheme.CurrTheme;
            }

            set
            {
                // Writes only when the value differs and Main.Base.IsDesignMode is true, so
                // outside design mode an assignment here changes nothing. The single & evaluates
                // both sides, which does no harm here.
                if ((CurrTheme != value)& (Main.Base.IsDesignMode))
                {
                    PLCEx.Control.Main.BaseTheme.CurrTheme = value;
                }
            }
        }

                /// <summary>
                /// Handler for the static BaseTheme.ThemeChage event. The theme argument c is
                /// ignored because ThemeChage reads the current colours straight from BaseTheme. In
                /// design mode the whole control is also passed to
                /// BaseTheme.IterateThroughControls.
                /// </summary>
                private void PageControlVM_ThemeChageEvent(BaseTheme.ThemeType c)
                {
                    ThemeChage();

                    if (Main.Base.IsDesignMode)
                    {
                        PLCEx.Control.Main.BaseTheme.IterateThroughControls(this);
                    }
                }

                /// <summary>
                /// InitializeComponent must come first, since every field used below is null until
                /// it runs. The designer leaves each page as a small 79x54 panel at its own spot.
                /// Docking all fifteen to Fill stacks them over the whole of GName, so from here on
                /// only Visible decides which page is seen.
                /// </summary>
                public PageControlVM()
                {
                    //此调用是设计器所必需的。
                    InitializeComponent();
                     //将 InitializeComponent() 调用添加到此之后
                    Page15.Dock =
                        Page14.Dock =
                        Page13.Dock =
                        Page12.Dock =
                        Page11.Dock =
                        Page10.Dock =
                        Page9.Dock =
                        Page8.Dock =
                        Page7.Dock =
                        Page6.Dock =
                        Page5.Dock =
                        Page4.Dock =
                        Page3.Dock =
                        Page2.Dock =
                        Page1.Dock =
                        System.Windows.Forms.DockStyle.Fill;
                    // Applies the current theme once now, because the subscription below only
                    // reacts to later changes. Without this call the designer colours would stay
                    // until the next theme switch.
                    ThemeChage();
                    // The static event holds a reference to this control until Dispose removes the
                    // handler again.
                    BaseTheme.ThemeChage +=  PageControlVM_ThemeChageEvent;
                }

                /// <summary>
                /// Order matters here. TitlePanel.BackColor is assigned first and then read back
                /// for AlmPanle and for every button's OffColor, so the alarm strip and unchecked
                /// buttons blend with the button column. Moving those lines above it would copy the
                /// old colour. Checked buttons take BaseTheme.MenuOnColor. Because the method is
                /// virtual and called from the constructor, an override runs before the subclass
                /// constructor body has run.
                /// </summary>
                public virtual void ThemeChage()
                {
                    BackColor = BaseTheme.FormBackColor;
                    ForeColor = BaseTheme.FormForeColor;
        
                    TitlePanel.BackColor = BaseTheme.FormBackHighLightColor;
                    AlmPanle.BackColor = TitlePanel.BackColor;
                    myButton1.OffColor = TitlePanel.BackColor;
                    myButton2.OffColor = TitlePanel.BackColor;
                    myButton3.OffColor = TitlePanel.BackColor;
                    myButton4.OffColor = TitlePanel.BackColor;
                    myButton5.OffColor = TitlePanel.BackColor;
                    myButton6.OffColor = TitlePanel.BackColor;
                    myButton7.OffColor = TitlePanel.BackColor;
                    myButton8.OffColor = TitlePanel.BackColor;
                    myButton9.OffColor = TitlePanel.BackColor;
                    myButton10.OffColor = TitlePanel.BackColor;
                    myButton11.OffColor = TitlePanel.BackColor;
                    myButton12.OffColor = TitlePanel.BackColor;
                    myButton13.OffColor = TitlePanel.BackColor;
                    myButton14.OffColor = TitlePanel.BackColor;
                    myButton15.OffColor = TitlePanel.BackColor;
                    myButton1.OnColor = BaseTheme.MenuOnColor;
                    myButton2.OnColor = BaseTheme.MenuOnColor;
                    myButton3.OnColor = BaseTheme.MenuOnColor;
                    myButton4.OnColor = BaseTheme.MenuOnColor;
                    myButton5.OnColor = BaseTheme.MenuOnColor;
                    myButton6.OnColor = BaseTheme.MenuOnColor;
                    myButton7.OnColor = BaseTheme.MenuOnColor;
                    myButton8.OnColor = BaseTheme.MenuOnColor;
                    myButton9.OnColor = BaseTheme.MenuOnColor;
                    myButton10.OnColor = BaseTheme.MenuOnColor;
                    myButton11.OnColor = BaseTheme.MenuOnColor;
                    myButton12.OnColor = BaseTheme.MenuOnColor;
                    myButton13.OnColor = BaseTheme.MenuOnColor;
                    myButton14.OnColor = BaseTheme.MenuOnColor;
                    myButton15.OnColor = BaseTheme.MenuOnColor;
                }

        /// <summary>
        /// Reads the resource keys "Page1" to "Page15" from res and copies each into the matching
        /// PageNName property, that is, the text of myButton1 to myButton15. A key that is missing
        /// (GetString returns null) or that maps to an empty string leaves that button's current
        /// text unchanged, so a partial resource set renames only some pages. res itself must not
        /// be null.
        /// </summary>
        public virtual void LanguageEx(System.Resources.ResourceManager res)
        {
            string tmp = res.GetString("Page1");
            // Both tests use the non-short-circuit &, so the second comparison also runs when tmp
            // is null. The == operator on string accepts null, so this does not throw.
            if (tmp != null & tmp != "")
            {
                Page1Name = tmp;
            }
            tmp = res.GetString("Page2");
            if (tmp != null & tmp != "")
            {
                Page2Name = tmp;
            }
            tmp = res.GetString("Page3");
            if (tmp != null & tmp != "")
            {
                Page3Name = tmp;
            }
            tmp = res.GetString("Page4");
            if (tmp != null & tmp != "")
            {
                Page4Name = tmp;
            }
            tmp = res.GetString("Page5");
            if (tmp != null & tmp != "")
            {
                Page5Name = tmp;
            }
            tmp = res.GetString("Page6");
            if (tmp != null & tmp != "")
            {
                Page6Name = tmp;
            }
            tmp = res.GetString("Page7");
            if (tmp != null & tmp != "")
            {
                this.Page7Name = tmp;
            }
            tmp = res.GetString("Page8");
            if (tmp != null & tmp != "")
            {
                this.Page8Name = tmp;
            }
            tmp = res.GetString("Page9");
            if (tmp != null & tmp != "")
            {
                this.Page9Name = tmp;
            }
            tmp = res.GetString("Page10");
            if (tmp != null & tmp != "")
            {
                this.Page10Name = tmp;
            }
            tmp = res.GetString("Page11");
            if (tmp != null & tmp != "")
            {
                this.Page11Name = tmp;
            }
            tmp = res.GetString("Page12");
            if (tmp != null & tmp != "")
            {
                this.Page12Name = tmp;
            }
            tmp = res.GetString("Page13");
            if (tmp != null & tmp != "")
            {
                this.Page13Name = tmp;
            }
            tmp = res.GetString("Page14");
            if (tmp != null & tmp != "")
            {
                this.Page14Name = tmp;
            }

            // Each key touches only its own button, so the order of these lookups does not matter.
            tmp = res.GetString("Page15");
            if (tmp != null & tmp != "")
            {
                this.Page15Name = tmp;
            }
        }

        #region 属性公开

        /// <summary>
        /// 页1名称
        /// </summary>
        [System.ComponentModel.Description("页1名称")]
        [System.ComponentModel.Category("PLC")]
        [System.ComponentModel.Localizable(true)]
        [System.ComponentModel.Browsable(true)]
        public string Page1Name
        {
            // The page name is not stored separately; it is the button's Text, so reading it
            // returns whatever LanguageEx or the designer last put there. Localizable(true) lets
            // the Windows Forms designer keep one value per culture in the form's resources.
            get
            {
                return myButton1.Text;
            }

            set
            {
                // Assigns only when the text differs. The same compare-then-set pattern is
                // repeated for all fifteen page names.
                if ((myButton1.Text != value))
                {
                    myButton1.Text = value;
                }
            }
        }

        /// <summary>
        /// 页2名称
        /// </summary>
        [System.ComponentModel.Localizable(true)]
        [System.ComponentModel.Description("页2名称")]
        [System.ComponentModel.Category("PLC")]
        [System.ComponentModel.Browsable(true)]
        public string Page2Name
        {
            // Page2Name to Page15Name each map to the button with the same number, myButton2 to
            // myButton15.
            get
            {
                return myButton2.Text;
            }

            set
            {
                if ((myButton2.Text != value))
                {
                    myButton2.Text = value;
                }
            }
        }

        /// <summary>
        /// 页3名称
        /// </summary>
        [System.ComponentModel.Localizable(true)]
        [System.ComponentModel.Category("PLC")]
        [System.ComponentModel.Description("页3名称")]
        [System.ComponentModel.Browsable(true)]
        public string Page3Name
        {
            get
            {
                return this.myButton3.Text;
            }

            set
            {
                if ((myButton3.Text != value))
                {
                    myButton3.Text = value;
                }
            }
        }

        /// <summary>
        /// 页4名称
        /// </summary>
        [System.ComponentModel.Category("PLC")]
        [System.ComponentModel.Localizable(true)]
        [System.ComponentModel.Description("页4名称")]
        [System.ComponentModel.Browsable(true)]
        public string Page4Name
        {
            get
            {
                return myButton4.Text;
            }

            set
            {
                if ((myButton4.Text != value))
                {
                    myButton4.Text = value;
                }
            }
        }

        /// <summary>
        /// 页5名称
        /// </summary>
        [System.ComponentModel.Category("PLC")]
        [System.ComponentModel.Localizable(true)]
        [System.ComponentModel.Description("页5名称")]
        [System.ComponentModel.Browsable(true)]
        public string Page5Name
        {
            get
            {
                return myButton5.Text;
            }

            set
            {
                if ((myButton5.Text != value))
                {
                    myButton5.Text = value;
                }
            }
        }

        /// <summary>
        /// 页6名称
        /// </summary>
        [System.ComponentModel.Category("PLC")]
        [System.ComponentModel.Localizable(true)]
        [System.ComponentModel.Description("页6名称")]
        [System.ComponentModel.Browsable(true)]
        public string Page6Name
        {
            get
            {
                return myButton6.Text;
            }

            set
            {
                if ((myButton6.Text != value))
                {
                    myButton6.Text = value;
                }
            }
        }

        /// <summary>
        /// 页7名称
        /// </summary>
        [System.ComponentModel.Category("PLC")]
        [System.ComponentModel.Localizable(true)]
        [System.ComponentModel.Description("页7名称")]
        [System.ComponentModel.Browsable(true)]
        public string Page7Name
        {
            get
            {
                return myButton7.Text;
            }

            set
            {
                if ((myButton7.Text != value))
                {
                    myButton7.Text = value;
                }
            }
        }

        /// <summary>
        /// 页8名称
        /// </summary>
        [System.ComponentModel.Category("PLC")]
        [System.ComponentModel.Localizable(true)]
        [System.ComponentModel.Description("页8名称")]
        [System.ComponentModel.Browsable(true)]
        public string Page8Name
        {
            get
            {
                return myButton8.Text;
            }

            set
            {
                if ((myButton8.Text != value))
                {
                    myButton8.Text = value;
                }
            }
        }

        /// <summary>
        /// 页9名称
        /// </summary>
        [System.ComponentModel.Category("PLC")]
        [System.ComponentModel.Localizable(true)]
        [System.ComponentModel.Description("页9名称")]
        [System.ComponentModel.Browsable(true)]
        public string Page9Name
        {
            get
            {
                return myButton9.Text;
            }

            set
            {
                if ((myButton9.Text != value))
                {
                    myButton9.Text = value;
                }
            }
        }

        /// <summary>
        /// 页10名称
        /// </summary>
        [System.ComponentModel.Category("PLC")]
        [System.ComponentModel.Localizable(true)]
        [System.ComponentModel.Description("页10名称")]
        [System.ComponentModel.Browsable(true)]
        public string Page10Name
        {
            get
            {
                return myButton10.Text;
            }

            set
            {
                if ((myButton10.Text != value))
                {
                    myButton10.Text = value;
                }
            }
        }

        /// <summary>
        /// 页11名称
        /// </summary>
        [System.ComponentModel.Category("PLC")]
        [System.ComponentModel.Localizable(true)]
        [System.ComponentModel.Description("页11名称")]
        [System.ComponentModel.Browsable(true)]
        public string Page11Name
        {
            get
            {
                return myButton11.Text;
            }

            set
            {
                if ((myButton11.Text != value))
                {
                    myButton11.Text = value;
                }
            }
        }

        /// <summary>
        /// 页12名称
        /// </summary>
        [System.ComponentModel.Category("PLC")]
        [System.ComponentModel.Localizable(true)]
        [System.ComponentModel.Description("页12名称")]
        [System.ComponentModel.Browsable(true)]
        public string Page12Name
        {
            get
            {
                return myButton12.Text;
            }

            set
            {
                if ((myButton12.Text != value))
                {
                    myButton12.Text = value;
                }
            }
        }

        /// <summary>
        /// 页13名称
        /// </summary>
        [System.ComponentModel.Category("PLC")]
        [System.ComponentModel.Localizable(true)]
        [System.ComponentModel.Description("页13名称")]
        [System.ComponentModel.Browsable(true)]
        public string Page13Name
        {
            get
            {
                return myButton13.Text;
            }

            set
            {
                if ((myButton13.Text != value))
                {
                    myButton13.Text = value;
                }
            }
        }

        /// <summary>
        /// 页14名称
        /// </summary>
        [System.ComponentModel.Category("PLC")]
        [System.ComponentModel.Localizable(true)]
        [System.ComponentModel.Description("页14名称")]
        [System.ComponentModel.Browsable(true)]
        public string Page14Name
        {
            get
            {
                return myButton14.Text;
            }

            set
            {
                if ((myButton14.Text != value))
                {
                    myButton14.Text = value;
                }
            }
        }

        /// <summary>
        /// 页15名称
        /// </summary>
        [System.ComponentModel.Category("PLC")]
        [System.ComponentModel.Localizable(true)]
        [System.ComponentModel.Description("页15名称")]
        [System.ComponentModel.Browsable(true)]
        public string Page15Name
        {
            get
            {
                return myButton15.Text;
            }

            set
            {
                if ((myButton15.Text != value))
                {
                    myButton15.Text = value;
                }
            }
        }

        /// <summary> 当前选中的页编号（0~14）。</summary>
        [System.ComponentModel.Category("PLC")]
        [System.ComponentModel.Description("页编号")]
        [System.ComponentModel.Browsable(true)]
        public int PageIndex
        {
            get
            {
                // _index is written only when UpdataButtonAndPage sees a checked button, and it is
                // never cleared on uncheck, so this can still name a page whose button was later
                // unchecked. With the designer state, where only myButton1 is checked, it is 0
                // after Load. If several buttons are checked at Load, the highest-numbered one
                // wins, because Load walks myButton1 to myButton15 in order.
                return _index;
            }
        }

        /// <summary>
        /// 标题宽度（右侧按钮列宽）。
        /// </summary>
        [System.ComponentModel.Category("PLC")]
        [System.ComponentModel.Description("标题宽度")]
        [System.ComponentModel.Browsable(true)]
        public float TitleWidth
        {
            get
            {
                // Column 1 of tableLayoutPanel1 is the Absolute column that holds TitlePanel, 112
                // pixels from the designer, so this value is a width in pixels and not a
                // percentage. Column 0 is the 100 percent column and gives whatever is left to the
                // pages and the alarm strip.
                return tableLayoutPanel1.ColumnStyles[1].Width;
            }

            set
            {
                if (TitleWidth != value)
                {
                    tableLayoutPanel1.ColumnStyles[1].Width = value;
                }
            }
        }

        #endregion

        /// <summary>
        /// 控件加载时按各按钮的选中状态更新按钮样式和页面显示。
        /// </summary>
        /// <param name="sender">事件来源。</param>
        /// <param name="e">事件参数。</param>
        private void PageControlVM_Load(object sender, System.EventArgs e)
        {
            // Runs each button through UpdataButtonAndPage once, so that page visibility and bold
            // text match the Checked values present when the control loads. With the designer
            // defaults, Page1 becomes visible and the other fourteen stay hidden.
            UpdataButtonAndPage(myButton1); UpdataButtonAndPage(myButton2);
            UpdataButtonAndPage(myButton3); UpdataButtonAndPage(myButton4);
            UpdataButtonAndPage(myButton5); UpdataButtonAndPage(myButton6);
            UpdataButtonAndPage(myButton7); UpdataButtonAndPage(myButton8);
            UpdataButtonAndPage(myButton9); UpdataButtonAndPage(myButton10);
            UpdataButtonAndPage(myButton11); UpdataButtonAndPage(myButton12);
            UpdataButtonAndPage(myButton13); UpdataButtonAndPage(myButton14);
            UpdataButtonAndPage(myButton15);
        }

        /// <summary>
        /// 按钮选中状态变化时同步更新对应页面的显示。
        /// </summary>
        /// <param name="sender">按钮对象。</param>
        private void myButton_CheckedChange(object sender)
        {
            // All fifteen buttons are wired to this handler in InitializeComponent, so for those
            // sources the cast always holds. A button's page follows every Checked change, both on
            // and off.
            UpdataButtonAndPage((MyButton)sender);
        }

        /// <summary>
        /// 鼠标按下页按钮时检查对应页面上是否有控件，
        /// 若有则设为选中，否则设为未选中（防止空白页被选中）；设计模式下总是选中。
        /// </summary>
        /// <param name="sender">按钮对象。</param>
        /// <param name="e">鼠标参数。</param>
        private void myButton_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // At run time a button may stay checked only when its page already holds at least one
            // child control. For example, pressing myButton4 while Page4 is empty sets its Checked
            // to false. In design mode the button is always checked, so empty pages can still be
            // selected and filled. MouseDown is raised before the button's Click.
            MyButton button = (MyButton)sender;


            // TabIndex, not the button's name or text, selects the page: 0 maps to Page1 and 14 to
            // Page15. Changing a button's TabIndex in the designer re-points it to another page,
            // and any value outside 0 to 14 leaves Checked untouched.
            switch (button.TabIndex)
            {
                case 0:
                    if (Main.Base.IsDesignMode)
                    {
                        button.Checked = true;
                    }
                    else
                    {
                        button.Checked = (Page1.Controls.Count > 0);
                    }
                    break;
                case 1:
                    if (Main.Base.IsDesignMode)
                    {
                        button.Checked = true;
                    }
                    else
                    {
                        button.Checked = (Page2.Controls.Count > 0);
                    }
                    break;
                case 2:
                    if (Main.Base.IsDesignMode)
                    {
                        button.Checked = true;
                    }
                    else
                    {
                        button.Checked = (Page3.Controls.Count > 0);
                    }
                    break;
                case 3:
                    if (Main.Base.IsDesignMode)
                    {
                        button.Checked = true;
                    }
                    else
                    {
                        button.Checked = (Page4.Controls.Count > 0);
                    }
                    break;
                case 4:
                    if (Main.Base.IsDesignMode)
                    {
                        button.Checked = true;
                    }
                    else
                    {
                        button.Checked = (Page5.Controls.Count > 0);
                    }
                    break;
                case 5:
                    if (Main.Base.IsDesignMode)
                    {
                        button.Checked = true;
                    }
                    else
                    {
                        button.Checked = (Page6.Controls.Count > 0);
                    }
                    break;
                case 6:
                    if (Main.Base.IsDesignMode)
                    {
                        button.Checked = true;
                    }
                    else
                    {
                        button.Checked = (Page7.Controls.Count > 0);
                    }
                    break;
                case 7:
                    if (Main.Base.IsDesignMode)
                    {
                        button.Checked = true;
                    }
                    else
                    {
                        button.Checked = (Page8.Controls.Count > 0);
                    }
                    break;
                case 8:
                    if (Main.Base.IsDesignMode)
                    {
                        button.Checked = true;
                    }
                    else
                    {
                        button.Checked = (Page9.Controls.Count > 0);
                    }
                    break;
                case 9:
                    if (Main.Base.IsDesignMode)
                    {
                        button.Checked = true;
                    }
                    else
                    {
                        button.Checked = (Page10.Controls.Count > 0);
                    }
                    break;
                case 10:
                    if (Main.Base.IsDesignMode)
                    {
                        button.Checked = true;
                    }
                    else
                    {
                        button.Checked = (Page11.Controls.Count > 0);
                    }
                    break;
                case 11:
                    if (Main.Base.IsDesignMode)
                    {
                        button.Checked = true;
                    }
                    else
                    {
                        button.Checked = (Page12.Controls.Count > 0);
                    }
                    break;
                case 12:
                    if (Main.Base.IsDesignMode)
                    {
                        button.Checked = true;
                    }
                    else
                    {
                        button.Checked = (Page13.Controls.Count > 0);
                    }
                    break;
                case 13:
                    if (Main.Base.IsDesignMode)
                    {
                        button.Checked = true;
                    }
                    else
                    {
                        button.Checked = (Page14.Controls.Count > 0);
                    }
                    break;
                case 14:
                    if (Main.Base.IsDesignMode)
                    {
                        button.Checked = true;
                    }
                    else
                    {
                        button.Checked = (Page15.Controls.Count > 0);
                    }
                    break;
            }

        }

        /// <summary>
        /// 根据按钮选中状态更新按钮字体样式和对应页面的可见性，
        /// 选中时同时更新内部 _index。
        /// </summary>
        /// <param name="btn">按钮对象。</param>
        private void UpdataButtonAndPage(MyButton btn)
        {
                // When checked, this shows the page, bolds the text and records the button's
                // TabIndex in _index. When unchecked, it hides the page and returns to regular
                // text but leaves _index alone. It never touches other buttons or pages, so a
                // previously shown page is hidden only when its own button raises CheckedChange
                // with Checked false.
                if (btn.Checked)
            {
                // Builds a new Font from the current one with only the style replaced. Family and
                // size set by FontChangeEvent are kept, but any other style flag, such as italic,
                // is dropped in favour of Bold.
                btn.Font = new System.Drawing.Font(btn.Font, System.Drawing.FontStyle.Bold);
                // Only this branch writes _index, which is the value PageIndex reports.
                _index = btn.TabIndex;
                // Uses the same TabIndex-to-page mapping as myButton_MouseDown. A TabIndex outside
                // 0 to 14 still sets the font and _index but shows no page.
                switch (btn.TabIndex)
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
                    case 12:
                        Page13.Visible = true;
                        break;
                    case 13:
                        Page14.Visible = true;
                        break;
                    case 14:
                        Page15.Visible = true;
                        break;
                }
            }
            else
            {
                // Unchecking hides only this button's page; if no other button is checked
                // afterwards, GName shows no page at all.
                btn.Font = new System.Drawing.Font(btn.Font, System.Drawing.FontStyle.Regular);
                switch (btn.TabIndex)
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
                    case 12:
                        Page13.Visible = false;
                        break;
                    case 13:
                        Page14.Visible = false;
                        break;
                    case 14:
                        Page15.Visible = false;
                        break;
                }
            }
        }

        /// <summary>
        /// 字体或大小变化时重新计算各按钮尺寸和位置。
        /// </summary>
        /// <param name="sender">事件来源。</param>
        /// <param name="e">事件参数。</param>
        private void FontChangeEvent(object sender, System.EventArgs e)
        {
            // Row height j is one fifteenth of the control's own height, rounded down, plus one.
            // With the designer height of 662, floor(662 / 15.0) is 44, so j is 45. The handler is
            // wired to both FontChanged and Resize.
            int j = (int)System.Math.Floor(Height / 15.0) + 1;
            // The buttons use one and a half times the control's Font size, so the designer's 9 pt
            // gives the 13.5 pt seen in InitializeComponent. Because the base is this.Font and not
            // the buttons' own font, repeated resizes do not compound the size.
            float fontsize = (Font.Size) * 1.5f;


            // Each next button starts at the previous button's top plus its height minus one, so
            // neighbours overlap by one pixel and each step is j - 1. With j = 45 the tops are 0,
            // 44, 88 and so on, up to 616 for myButton15. The chain must run in this order, since
            // each line reads the position and height set by the line before it.
            UpdataButtonFont(myButton1, fontsize, new System.Drawing.Point(0, 0), j);
            UpdataButtonFont(myButton2, fontsize, new System.Drawing.Point(0, myButton1.Location.Y + myButton1.Height - 1), j);
            UpdataButtonFont(myButton3, fontsize, new System.Drawing.Point(0, myButton2.Location.Y + myButton2.Height - 1), j);
            UpdataButtonFont(myButton4, fontsize, new System.Drawing.Point(0, myButton3.Location.Y + myButton3.Height - 1), j);
            UpdataButtonFont(myButton5, fontsize, new System.Drawing.Point(0, myButton4.Location.Y + myButton4.Height - 1), j);
            UpdataButtonFont(myButton6, fontsize, new System.Drawing.Point(0, myButton5.Location.Y + myButton5.Height - 1), j);
            UpdataButtonFont(myButton7, fontsize, new System.Drawing.Point(0, myButton6.Location.Y + myButton6.Height - 1), j);
            UpdataButtonFont(myButton8, fontsize, new System.Drawing.Point(0, myButton7.Location.Y + myButton7.Height - 1), j);
            UpdataButtonFont(myButton9, fontsize, new System.Drawing.Point(0, myButton8.Location.Y + myButton8.Height - 1), j);
            UpdataButtonFont(myButton10, fontsize, new System.Drawing.Point(0, myButton9.Location.Y + myButton9.Height - 1), j);
            UpdataButtonFont(myButton11, fontsize, new System.Drawing.Point(0, myButton10.Location.Y + myButton10.Height - 1), j);
            UpdataButtonFont(myButton12, fontsize, new System.Drawing.Point(0, myButton11.Location.Y + myButton11.Height - 1), j);
            UpdataButtonFont(myButton13, fontsize, new System.Drawing.Point(0, myButton12.Location.Y + myButton12.Height - 1), j);
            UpdataButtonFont(myButton14, fontsize, new System.Drawing.Point(0, myButton13.Location.Y + myButton13.Height - 1), j);
            // The last button takes the height that is left instead of j: 662 - 44 * 14 = 46. Its
            // bottom edge at 616 + 46 = 662 then lands exactly on the control's height, so
            // rounding leaves no gap at the bottom.
            UpdataButtonFont(myButton15, fontsize, new System.Drawing.Point(0, myButton14.Location.Y + myButton14.Height - 1), Height - (j - 1) * 14);
        }

        /// <summary>更新单个按钮的字体、位置和大小。</summary>
        /// <param name="btn">目标按钮。</param>
        /// <param name="size">字体大小。</param>
        /// <param name="location">按钮位置。</param>
        /// <param name="j">按钮高度。</param>
        private void UpdataButtonFont(MyButton btn, float size, System.Drawing.Point location, int j)
        {
            // Keeps the button's current style, so the checked button stays bold across font and
            // size changes; only family and size come from the arguments. The width follows
            // TitlePanel, so the buttons fill the column width set by TitleWidth.
            btn.Font = new System.Drawing.Font(btn.Font.FontFamily, size, btn.Font.Style);
            btn.Location = location;
            btn.Width = TitlePanel.Width;
            btn.Height = j;
        }

        /// <summary>
        /// 标题面板大小变化时，将多余行高均匀分配到上边距和下边距中，
        /// 使按钮组垂直居中。
        /// </summary>
        /// <param name="sender">事件来源。</param>
        /// <param name="e">事件参数。</param>
        private void TitlePanel_SizeChanged(object sender, System.EventArgs e)
        {
            // Integer division gives the whole-pixel height of one of the fifteen button rows, and
            // the pixels that do not divide evenly go to the two spacer rows. With Height 662, 662
            // / 15 is 44 and 44 * 15 is 660, leaving 2, so each spacer gets 1 and each percent row
            // gets exactly 44. With 663 the leftover of 3 gives 1 at the top and 2 at the bottom.
            int btnHeight = TitlePanel.Height / 15;
            int fullHeight = TitlePanel.Height - btnHeight * 15;
            int half = fullHeight / 2;
            int remainder = fullHeight % 2;

            // Index 0 and Count - 1, the first and seventeenth rows, are the Absolute spacer rows
            // around the fifteen percent rows that hold the buttons. Sizing them this way centres
            // the buttons vertically. If Height is under 15, btnHeight is 0 and the whole height
            // goes to these two rows.
            TitlePanel.RowStyles[0].Height = half;
            TitlePanel.RowStyles[TitlePanel.RowStyles.Count - 1].Height = half + remainder;
        }




    }
}
