/*
 * Hosts fifteen page panels that fill the left area and a column of fifteen MyButton tabs on the
 * right. A checked tab makes its matching panel visible, and an unchecked tab hides it. Tabs and
 * panels are paired only through the tab's TabIndex (0 maps to Page1 and 14 to Page15), which both
 * the mouse-down check and ButtonEx rely on. The Load event runs ButtonEx once on every tab so
 * that starting visibility follows the designer's Checked values, and each later CheckedChange
 * reruns it for the changed tab. Colors follow the shared BaseTheme, tab captions come from
 * Page1Name to Page15Name or from a ResourceManager, and every resize or font change re-stacks the
 * tabs to fill the control's height.
 */
using System;
using System.ComponentModel;
using PLC.Control.Main;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

namespace PLC.Control.Control
{
	[ToolboxItem(true)]
	[ToolboxBitmap(typeof(UserControl))]
	public partial class PageControlM : System.Windows.Forms.UserControl, PLC.Control.Main.ILanguage, PLC.Control.Main.BaseTheme.ITheme
	{
		/// <summary>
		/// The designer leaves the page panels at small fixed positions. Docking each one to Fill
		/// here makes whichever panel is visible cover the whole of panel1.
		/// </summary>
		public PageControlM()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
            Page15.Dock  = DockStyle.Fill;
			Page14.Dock  = DockStyle.Fill;
			Page13.Dock  = DockStyle.Fill;
			Page12.Dock  = DockStyle.Fill;
			Page11.Dock  = DockStyle.Fill;
			Page10.Dock  = DockStyle.Fill;
			Page9.Dock  = DockStyle.Fill;
			Page8.Dock   = DockStyle.Fill;
			Page7.Dock   = DockStyle.Fill;
			Page6.Dock   = DockStyle.Fill;
			Page5.Dock   = DockStyle.Fill;
			Page4.Dock   = DockStyle.Fill;
			Page3.Dock   = DockStyle.Fill;
			Page2.Dock   = DockStyle.Fill;
			Page1.Dock   = DockStyle.Fill;
			// Colors are applied once now. Subscribing to the static BaseTheme event then makes
			// later theme changes reach this instance through the handler below.
			ThemeChage();
			PLC.Control.Main.BaseTheme.ThemeChage += new BaseTheme.ThemeChageEventHandler(ThemeChage);
		}
		#region 主题颜色设定
		/// <summary>
		/// Handler for the shared theme event. The argument is not read, because the colors come
		/// from BaseTheme's current values. In design mode it also hands this control to
		/// BaseTheme.IterateThroughControls.
		/// </summary>
		void ThemeChage(BaseTheme.ThemeType Theme)
		{
			ThemeChage();
			if (this.DesignMode)
			{
				PLC.Control.Main.BaseTheme.IterateThroughControls(this);
			}
		}
		#region 界面颜色配置
		/// <summary>
		/// Copies the theme colors onto the control. The tab column's highlight color is reused for
		/// the alarm strip and as every tab's OffColor, so unchecked tabs blend into the column and
		/// only checked ones stand out in their OnColor. The method is virtual so derived controls
		/// can add their own colors.
		/// </summary>
		public virtual void ThemeChage()
		{
			this.BackColor = PLC.Control.Main.BaseTheme.FormBackColor;
			this.ForeColor = PLC.Control.Main.BaseTheme.FormForeColor;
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
		}
		#endregion
		#region 主题修改
		
		/// <summary>
		/// Reads and writes the theme held in BaseTheme, which every control shares, rather than a
		/// per-instance value. The setter writes only when the value differs.
		/// </summary>
		public BaseTheme.ThemeType CurrTheme
		{
			get
			{
				return BaseTheme.CurrTheme;
			}
			set
			{
				if(CurrTheme != value)
				{
					BaseTheme.CurrTheme = value;
				}
			}
		}
		#endregion
		#endregion
		#region 语言选择
		/// <summary>
		/// Looks up the keys "$this.Page1Name" to "$this.Page15Name" in res and assigns each
		/// caption it finds to the matching tab. A missing (null) or empty string leaves the
		/// current caption in place, so a partial resource set renames only some tabs. res must not
		/// be null, since GetString is called on it directly.
		/// </summary>
		public virtual void LanguageEx(ResourceManager res)
		{
			string s;
			s = res.GetString("$this.Page1Name");
			if((s != null) && (s != ""))
			{
				Page1Name = s;
			}
			s = res.GetString("$this.Page2Name");
			if((s != null) && (s != ""))
			{
				Page2Name = s;
			}
			s = res.GetString("$this.Page3Name");
			if((s != null) && (s != ""))
			{
				Page3Name = s;
			}
			s = res.GetString("$this.Page4Name");
			if((s != null) && (s != ""))
			{
				Page4Name = s;
			}
			s = res.GetString("$this.Page5Name");
			if((s != null) && (s != ""))
			{
				Page5Name = s;
			}
			s = res.GetString("$this.Page6Name");
			if((s != null) && (s != ""))
			{
				Page6Name = s;
			}
			s = res.GetString("$this.Page7Name");
			if((s != null) && (s != ""))
			{
				Page7Name = s;
			}
			s = res.GetString("$this.Page8Name");
			if((s != null) && (s != ""))
			{
				Page8Name = s;
			}
            s = res.GetString("$this.Page9Name");
            if ((s != null) && (s != ""))
            {
                Page9Name = s;
            }
            s = res.GetString("$this.Page10Name");
            if ((s != null) && (s != ""))
            {
                Page10Name = s;
            }
            s = res.GetString("$this.Page11Name");
            if ((s != null) && (s != ""))
            {
                Page11Name = s;
            }
            s = res.GetString("$this.Page12Name");
            if ((s != null) && (s != ""))
            {
                Page12Name = s;
            }
            s = res.GetString("$this.Page13Name");
            if ((s != null) && (s != ""))
            {
                Page13Name = s;
            }
            s = res.GetString("$this.Page14Name");
            if ((s != null) && (s != ""))
            {
                Page14Name = s;
            }
            s = res.GetString("$this.Page15Name");
            if ((s != null) && (s != ""))
            {
                Page15Name = s;
            }
		}
		#endregion
		#region 属性
		/// <summary>
		/// Caption of the first tab, stored only in myButton1.Text, so setting Text directly and
		/// setting this property are the same thing. Localizable makes the designer store the value
		/// per culture. Page2Name to Page15Name below follow the same pattern with the matching
		/// button.
		/// </summary>
		[Browsable(true)]
		[Localizable(true)]
		[Description("页1名称")]
		[Category("PLC")]
		public string Page1Name
		{
			get
			{
				return myButton1.Text;
			}
			set
			{
				if(myButton1.Text != value)
				{
					myButton1.Text = value;
				}
			}
		}
		[Browsable(true)]
		[Localizable(true)]
		[Description("页2名称")]
		[Category("PLC")]
		public string Page2Name
		{
			get
			{
				return myButton2.Text;
			}
			set
			{
				if(myButton2.Text != value)
				{
					myButton2.Text = value;
				}
			}
		}
		[Browsable(true)]
		[Localizable(true)]
		[Description("页3名称")]
		[Category("PLC")]
		public string Page3Name
		{
			get
			{
				return myButton3.Text;
			}
			set
			{
				if(myButton3.Text != value)
				{
					myButton3.Text = value;
				}
			}
		}
		[Browsable(true)]
		[Localizable(true)]
		[Description("页4名称")]
		[Category("PLC")]
		public string Page4Name
		{
			get
			{
				return myButton4.Text;
			}
			set
			{
				if(myButton4.Text != value)
				{
					myButton4.Text = value;
				}
			}
		}
		[Browsable(true)]
		[Localizable(true)]
		[Description("页5名称")]
		[Category("PLC")]
		public string Page5Name
		{
			get
			{
				return myButton5.Text;
			}
			set
			{
				if(myButton5.Text != value)
				{
					myButton5.Text = value;
				}
			}
		}
		[Browsable(true)]
		[Localizable(true)]
		[Description("页6名称")]
		[Category("PLC")]
		public string Page6Name
		{
			get
			{
				return myButton6.Text;
			}
			set
			{
				if(myButton6.Text != value)
				{
					myButton6.Text = value;
				}
			}
		}
		[Browsable(true)]
		[Localizable(true)]
		[Description("页7名称")]
		[Category("PLC")]
		public string Page7Name
		{
			get
			{
				return myButton7.Text;
			}
			set
			{
				if(myButton7.Text != value)
				{
					myButton7.Text = value;
				}
			}
		}
		[Browsable(true)]
		[Localizable(true)]
		[Description("页8名称")]
		[Category("PLC")]
		public string Page8Name
		{
			get
			{
				return myButton8.Text;
			}
			set
			{
				if(myButton8.Text != value)
				{
					myButton8.Text = value;
				}
			}
		}
        [Browsable(true)]
        [Localizable(true)]
        [Description("页9名称")]
        [Category("PLC")]
        public string Page9Name
        {
            get
            {
                return myButton9.Text;
            }
            set
            {
                if (myButton9.Text != value)
                {
                    myButton9.Text = value;
                }
            }
        }
        [Browsable(true)]
        [Localizable(true)]
        [Description("页10名称")]
        [Category("PLC")]
        public string Page10Name
        {
            get
            {
                return myButton10.Text;
            }
            set
            {
                if (myButton10.Text != value)
                {
                    myButton10.Text = value;
                }
            }
        }
        [Browsable(true)]
        [Localizable(true)]
        [Description("页11名称")]
        [Category("PLC")]
        public string Page11Name
        {
            get
            {
                return myButton11.Text;
            }
            set
            {
                if (myButton11.Text != value)
                {
                    myButton11.Text = value;
                }
            }
        }
        [Browsable(true)]
        [Localizable(true)]
        [Description("页12名称")]
        [Category("PLC")]
        public string Page12Name
        {
            get
            {
                return myButton12.Text;
            }
            set
            {
                if (myButton12.Text != value)
                {
                    myButton12.Text = value;
                }
            }
        }
        [Browsable(true)]
        [Localizable(true)]
        [Description("页13名称")]
        [Category("PLC")]
        public string Page13Name
        {
            get
            {
                return myButton13.Text;
            }
            set
            {
                if (myButton13.Text != value)
                {
                    myButton13.Text = value;
                }
            }
        }
        [Browsable(true)]
        [Localizable(true)]
        [Description("页14名称")]
        [Category("PLC")]
        public string Page14Name
        {
            get
            {
                return myButton14.Text;
            }
            set
            {
                if (myButton14.Text != value)
                {
                    myButton14.Text = value;
                }
            }
        }
        [Browsable(true)]
        [Localizable(true)]
        [Description("页15名称")]
        [Category("PLC")]
        public string Page15Name
        {
            get
            {
                return myButton15.Text;
            }
            set
            {
                if (myButton15.Text != value)
                {
                    myButton15.Text = value;
                }
            }
        }
		
		/// <summary>
		/// The last page shown by ButtonEx, stored as that tab's TabIndex (0 for Page1). It
		/// defaults to 0 and is not reset when a tab is unchecked, so it can name a page that is
		/// now hidden.
		/// </summary>
		private int MyPageIndex;
		[Browsable(true)]
		[Description("页编号")]
		[Category("PLC")]
		public int PageIndex
		{
			get
			{
				return MyPageIndex;
			}
		}
		
		/// <summary>
		/// Width in pixels of the right layout column that holds the tabs; the designer sets it as
		/// an absolute 112. The left column takes all the remaining width as 100 percent.
		/// </summary>
		[Browsable(true)]
		[Description("标题宽度")]
		[Category("PLC")]
		public float TitleWidth
		{
			get
			{
				return MainTableLayoutPanel.ColumnStyles[1].Width;
			}
			set
			{
				if(TitleWidth != value)
				{
					MainTableLayoutPanel.ColumnStyles[1].Width = value;
				}
			}
		}
		#endregion
		
		/// <summary>
		/// Runs ButtonEx once per tab so page visibility matches each tab's starting Checked state.
		/// With the designer values only myButton1 is checked, so Page1 is shown and PageIndex
		/// becomes 0.
		/// </summary>
		void DisForml_Load(object sender, EventArgs e)
		{
			ButtonEx(myButton1);
			ButtonEx(myButton2);
			ButtonEx(myButton3);
			ButtonEx(myButton4);
			ButtonEx(myButton5);
			ButtonEx(myButton6);
			ButtonEx(myButton7);
			ButtonEx(myButton8);
            ButtonEx(myButton9);
            ButtonEx(myButton10);
            ButtonEx(myButton11);
            ButtonEx(myButton12);
            ButtonEx(myButton13);
            ButtonEx(myButton14);
            ButtonEx(myButton15);
		}

        /// <summary>
        /// Shared by all fifteen tabs. It reapplies visibility only for the tab whose state
        /// changed.
        /// </summary>
        void MyButton1_CheckedChange(object sender)
		{
            ButtonEx((MyButton)sender);
		}
        /// <summary>
        /// Shared by all tabs on mouse down. The switch on TabIndex picks the page paired with the
        /// pressed tab. At run time the tab stays checked only if its page has at least one child
        /// control, so pressing the tab of an empty page unchecks it and its page stays hidden. In
        /// design mode the tab is always checked and the method returns early.
        /// </summary>
        void myButton1_MouseDown(object sender, MouseEventArgs e)
		{
            MyButton myBut = (MyButton)sender;
			switch(myBut.TabIndex)
			{
				// Example: if Page1 holds two child controls, Count is 2, which is greater than 0,
				// so myButton1 becomes checked; if Page1 holds none, myButton1 becomes unchecked.
				case 0:if(this.DesignMode){myBut.Checked = true;return;}myBut.Checked = Page1.Controls.Count>0;break;
				case 1:if(this.DesignMode){myBut.Checked = true;return;}myBut.Checked = Page2.Controls.Count>0;break;
				case 2:if(this.DesignMode){myBut.Checked = true;return;}myBut.Checked = Page3.Controls.Count>0;break;
				case 3:if(this.DesignMode){myBut.Checked = true;return;}myBut.Checked = Page4.Controls.Count>0;break;
				case 4:if(this.DesignMode){myBut.Checked = true;return;}myBut.Checked = Page5.Controls.Count>0;break;
				case 5:if(this.DesignMode){myBut.Checked = true;return;}myBut.Checked = Page6.Controls.Count>0;break;
				case 6:if(this.DesignMode){myBut.Checked = true;return;}myBut.Checked = Page7.Controls.Count>0;break;
				case 7:if(this.DesignMode){myBut.Checked = true;return;}myBut.Checked = Page8.Controls.Count>0;break;
                case 8: if (this.DesignMode) { myBut.Checked = true; return; } myBut.Checked = Page9.Controls.Count > 0; break;
                case 9: if (this.DesignMode) { myBut.Checked = true; return; } myBut.Checked = Page10.Controls.Count > 0; break;
                case 10: if (this.DesignMode) { myBut.Checked = true; return; } myBut.Checked = Page11.Controls.Count > 0; break;
                case 11: if (this.DesignMode) { myBut.Checked = true; return; } myBut.Checked = Page12.Controls.Count > 0; break;
                case 12: if (this.DesignMode) { myBut.Checked = true; return; } myBut.Checked = Page13.Controls.Count > 0; break;
                case 13: if (this.DesignMode) { myBut.Checked = true; return; } myBut.Checked = Page14.Controls.Count > 0; break;
                case 14: if (this.DesignMode) { myBut.Checked = true; return; } myBut.Checked = Page15.Controls.Count > 0; break;

			}
		}
        /// <summary>
        /// Shows or hides the page paired with the tab by TabIndex, following the tab's Checked
        /// state. It touches only that one page, so other pages are hidden only when their own tabs
        /// are unchecked and raise CheckedChange. A TabIndex outside 0 to 14 matches no case,
        /// although a checked tab with such an index still updates MyPageIndex.
        /// </summary>
        void ButtonEx(MyButton myBut)
		{
			if(myBut.Checked)
			{
				// Recorded before the switch, so PageIndex equals the TabIndex of the last checked
				// tab passed to this method.
				MyPageIndex = myBut.TabIndex;
				switch(myBut.TabIndex)
				{
					case 0:Page1.Visible  = true;break;
					case 1:Page2.Visible  = true;break;
					case 2:Page3.Visible  = true;break;
					case 3:Page4.Visible  = true;break;
					case 4:Page5.Visible  = true;break;
					case 5:Page6.Visible  = true;break;
					case 6:Page7.Visible  = true;break;
					case 7:Page8.Visible   = true;break;
                    case 8: Page9.Visible = true; break;
                    case 9: Page10.Visible = true; break;
                    case 10: Page11.Visible = true; break;
                    case 11: Page12.Visible = true; break;
                    case 12: Page13.Visible = true; break;
                    case 13: Page14.Visible = true; break;
                    case 14: Page15.Visible = true; break;
				}
			}
			else
			{
				switch(myBut.TabIndex)
				{
                	case 0:Page1.Visible = false;break;
					case 1:Page2.Visible = false;break;
					case 2:Page3.Visible = false;break;
					case 3:Page4.Visible = false;break;
					case 4:Page5.Visible = false;break;
					case 5:Page6.Visible = false;break;
					case 6:Page7.Visible = false;break;
					case 7:Page8.Visible  = false;break;
                    case 8: Page9.Visible = false; break;
                    case 9: Page10.Visible = false; break;
                    case 10: Page11.Visible = false; break;
                    case 11: Page12.Visible = false; break;
                    case 12: Page13.Visible = false; break;
                    case 13: Page14.Visible = false; break;
                    case 14: Page15.Visible = false; break;
				}
			}
		}
		
		/// <summary>
		/// Handles both FontChanged and Resize. It splits the control's height into 15 rows of
		/// height h, with neighbouring tabs overlapping by one pixel, and sets each tab's font to
		/// 1.5 times the control font (9 point gives 13.5). Example with Height 662: tab 1 starts
		/// at 0 and each later tab starts at the previous Y plus 45 minus 1, so tab 14 starts at
		/// 13*44 = 572 and tab 15 at 616.
		/// </summary>
		void PageControlMx_FontChanged(object sender, EventArgs e)
		{
            // For Height 662 this gives h = floor(662/15)+1 = 45. The +1 adds one spare pixel that
            // the 1-pixel overlap absorbs, so tabs 1 to 14 each advance by h - 1 =
            // floor(Height/15).
            int h = (int)Math.Floor(Height / 15d) + 1;
            SetFontSize(myButton1, Font.Size * 1.5f, new Point(0, 0), h);
			SetFontSize(myButton2, Font.Size * 1.5f,new Point(0,myButton1.Location.Y + myButton1.Height-1), h);
			SetFontSize(myButton3, Font.Size * 1.5f,new Point(0,myButton2.Location.Y + myButton2.Height-1), h);
			SetFontSize(myButton4, Font.Size * 1.5f,new Point(0,myButton3.Location.Y + myButton3.Height-1), h);
			SetFontSize(myButton5, Font.Size * 1.5f,new Point(0,myButton4.Location.Y + myButton4.Height-1), h);
			SetFontSize(myButton6, Font.Size * 1.5f,new Point(0,myButton5.Location.Y + myButton5.Height-1), h);
			SetFontSize(myButton7, Font.Size * 1.5f, new Point(0, myButton6.Location.Y + myButton6.Height - 1), h);
			SetFontSize(myButton8, Font.Size * 1.5f,new Point(0,myButton7.Location.Y + myButton7.Height-1), h);
            SetFontSize(myButton9, Font.Size * 1.5f, new Point(0, myButton8.Location.Y + myButton8.Height - 1), h);
            SetFontSize(myButton10, Font.Size * 1.5f, new Point(0, myButton9.Location.Y + myButton9.Height - 1), h);
            SetFontSize(myButton11, Font.Size * 1.5f, new Point(0, myButton10.Location.Y + myButton10.Height - 1), h);
            SetFontSize(myButton12, Font.Size * 1.5f, new Point(0, myButton11.Location.Y + myButton11.Height - 1), h);
            SetFontSize(myButton13, Font.Size * 1.5f, new Point(0, myButton12.Location.Y + myButton12.Height - 1), h);
            SetFontSize(myButton14, Font.Size * 1.5f, new Point(0, myButton13.Location.Y + myButton13.Height - 1), h);
            // The last tab takes the leftover height instead of h: 662 - 44*14 = 46, so at 662 it
            // ends exactly at the bottom edge. Each tab is placed from the one before it, so the
            // calls must stay in this order.
            SetFontSize(myButton15, Font.Size * 1.5f, new Point(0, myButton14.Location.Y + myButton14.Height - 1), Height - (h - 1) * 14);
		}
        /// <summary>
        /// Applies a new font of the given size, keeping the current family and style, then places
        /// the tab at p with the tab column's width. Inside this method the Height parameter hides
        /// the control's own Height property.
        /// </summary>
        void SetFontSize(MyButton Button, float Size, Point p,int Height)
		{
            // A new Font object is built because the size of an existing Font cannot be changed in
            // place.
            Button.Font = new Font(Button.Font.FontFamily, Size, Button.Font.Style);
            Button.Location = p;
            Button.Width = TitlePanel.Width;
            Button.Height = Height;
		}
	}
}
