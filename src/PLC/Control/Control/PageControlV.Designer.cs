namespace PLC.Control.Control
{
    partial class PageControlV
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            PagePanel = new System.Windows.Forms.Panel();
            Page1 = new System.Windows.Forms.Panel();
            Page8 = new System.Windows.Forms.Panel();
            Page7 = new System.Windows.Forms.Panel();
            Page6 = new System.Windows.Forms.Panel();
            Page5 = new System.Windows.Forms.Panel();
            Page4 = new System.Windows.Forms.Panel();
            Page3 = new System.Windows.Forms.Panel();
            Page2 = new System.Windows.Forms.Panel();
            myButton8 = new MyButton();
            myButton7 = new MyButton();
            myButton6 = new MyButton();
            myButton5 = new MyButton();
            PageName = new System.Windows.Forms.Label();
            myButton4 = new MyButton();
            myButton3 = new MyButton();
            myButton2 = new MyButton();
            myButton1 = new MyButton();
            panelT = new System.Windows.Forms.Panel();
            panelL = new System.Windows.Forms.Panel();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            TitlePanel = new System.Windows.Forms.TableLayoutPanel();
            PagePanel.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            TitlePanel.SuspendLayout();
            SuspendLayout();
            // 
            // PagePanel
            // 
            PagePanel.Controls.Add(Page1);
            PagePanel.Controls.Add(Page8);
            PagePanel.Controls.Add(Page7);
            PagePanel.Controls.Add(Page6);
            PagePanel.Controls.Add(Page5);
            PagePanel.Controls.Add(Page4);
            PagePanel.Controls.Add(Page3);
            PagePanel.Controls.Add(Page2);
            PagePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            PagePanel.Location = new System.Drawing.Point(8, 8);
            PagePanel.Margin = new System.Windows.Forms.Padding(0);
            PagePanel.Name = "PagePanel";
            PagePanel.Padding = new System.Windows.Forms.Padding(8);
            PagePanel.Size = new System.Drawing.Size(799, 625);
            PagePanel.TabIndex = 34;
            // 
            // Page1
            // 
            Page1.Location = new System.Drawing.Point(8, 10);
            Page1.Margin = new System.Windows.Forms.Padding(0);
            Page1.Name = "Page1";
            Page1.Size = new System.Drawing.Size(79, 54);
            Page1.TabIndex = 4;
            Page1.Visible = false;
            // 
            // Page8
            // 
            Page8.Location = new System.Drawing.Point(245, 64);
            Page8.Margin = new System.Windows.Forms.Padding(0);
            Page8.Name = "Page8";
            Page8.Size = new System.Drawing.Size(79, 54);
            Page8.TabIndex = 6;
            Page8.Visible = false;
            // 
            // Page7
            // 
            Page7.Location = new System.Drawing.Point(166, 64);
            Page7.Margin = new System.Windows.Forms.Padding(0);
            Page7.Name = "Page7";
            Page7.Size = new System.Drawing.Size(79, 54);
            Page7.TabIndex = 5;
            Page7.Visible = false;
            // 
            // Page6
            // 
            Page6.Location = new System.Drawing.Point(87, 64);
            Page6.Margin = new System.Windows.Forms.Padding(0);
            Page6.Name = "Page6";
            Page6.Size = new System.Drawing.Size(79, 54);
            Page6.TabIndex = 5;
            Page6.Visible = false;
            // 
            // Page5
            // 
            Page5.Location = new System.Drawing.Point(8, 64);
            Page5.Margin = new System.Windows.Forms.Padding(0);
            Page5.Name = "Page5";
            Page5.Size = new System.Drawing.Size(79, 54);
            Page5.TabIndex = 5;
            Page5.Visible = false;
            // 
            // Page4
            // 
            Page4.Location = new System.Drawing.Point(245, 10);
            Page4.Margin = new System.Windows.Forms.Padding(0);
            Page4.Name = "Page4";
            Page4.Size = new System.Drawing.Size(79, 54);
            Page4.TabIndex = 5;
            Page4.Visible = false;
            // 
            // Page3
            // 
            Page3.Location = new System.Drawing.Point(166, 10);
            Page3.Margin = new System.Windows.Forms.Padding(0);
            Page3.Name = "Page3";
            Page3.Size = new System.Drawing.Size(79, 54);
            Page3.TabIndex = 5;
            Page3.Visible = false;
            // 
            // Page2
            // 
            Page2.Location = new System.Drawing.Point(87, 10);
            Page2.Margin = new System.Windows.Forms.Padding(0);
            Page2.Name = "Page2";
            Page2.Size = new System.Drawing.Size(79, 54);
            Page2.TabIndex = 5;
            Page2.Visible = false;
            // 
            // myButton8
            // 
            myButton8.Anchor = System.Windows.Forms.AnchorStyles.None;
            myButton8.AutoCheck = true;
            myButton8.AutoEllipsis = true;
            myButton8.Checked = false;
            myButton8.CheckedProminent = true;
            myButton8.CheckedTextDifferent = false;
            myButton8.ColorTheme = MyButton.ColorThemeEnum.自定义;
            myButton8.CustomForeColor = System.Drawing.Color.Empty;
            myButton8.Door = false;
            myButton8.DoorNum = 0;
            myButton8.EEnabled = true;
            myButton8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            myButton8.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            myButton8.Home = false;
            myButton8.ImageIndex = 0;
            myButton8.ImageKeyNum = 0;
            myButton8.Location = new System.Drawing.Point(6, 347);
            myButton8.Man = false;
            myButton8.ManualNum = 0;
            myButton8.Margin = new System.Windows.Forms.Padding(5);
            myButton8.Name = "myButton8";
            myButton8.OffColor = System.Drawing.Color.FromArgb(60, 60, 60);
            myButton8.OffShowText = null;
            myButton8.OnColor = System.Drawing.Color.Gold;
            myButton8.OnShowText = null;
            myButton8.PressDownTime = 0U;
            myButton8.Size = new System.Drawing.Size(100, 30);
            myButton8.StickAlign = System.Drawing.ContentAlignment.BottomCenter;
            myButton8.StickDistance = 1;
            myButton8.StickHeight = 4;
            myButton8.TabIndex = 7;
            myButton8.TabStop = false;
            myButton8.Text = "Page8";
            myButton8.UserClass = PLC.Data.PLC.UserClass.Null;
            myButton8.UseVisualStyleBackColor = false;
            myButton8.Visible = false;
            myButton8.CheckedChange += MyButton1_CheckedChange;
            myButton8.MouseDown += myButton1_MouseDown;
            // 
            // myButton7
            // 
            myButton7.Anchor = System.Windows.Forms.AnchorStyles.None;
            myButton7.AutoCheck = true;
            myButton7.AutoEllipsis = true;
            myButton7.Checked = false;
            myButton7.CheckedProminent = true;
            myButton7.CheckedTextDifferent = false;
            myButton7.ColorTheme = MyButton.ColorThemeEnum.自定义;
            myButton7.CustomForeColor = System.Drawing.Color.Empty;
            myButton7.Door = false;
            myButton7.DoorNum = 0;
            myButton7.EEnabled = true;
            myButton7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            myButton7.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            myButton7.Home = false;
            myButton7.ImageIndex = 0;
            myButton7.ImageKeyNum = 0;
            myButton7.Location = new System.Drawing.Point(6, 307);
            myButton7.Man = false;
            myButton7.ManualNum = 0;
            myButton7.Margin = new System.Windows.Forms.Padding(5);
            myButton7.Name = "myButton7";
            myButton7.OffColor = System.Drawing.Color.FromArgb(60, 60, 60);
            myButton7.OffShowText = null;
            myButton7.OnColor = System.Drawing.Color.Gold;
            myButton7.OnShowText = null;
            myButton7.PressDownTime = 0U;
            myButton7.Size = new System.Drawing.Size(100, 30);
            myButton7.StickAlign = System.Drawing.ContentAlignment.BottomCenter;
            myButton7.StickDistance = 1;
            myButton7.StickHeight = 4;
            myButton7.TabIndex = 6;
            myButton7.TabStop = false;
            myButton7.Text = "Page7";
            myButton7.UserClass = PLC.Data.PLC.UserClass.Null;
            myButton7.UseVisualStyleBackColor = false;
            myButton7.Visible = false;
            myButton7.CheckedChange += MyButton1_CheckedChange;
            myButton7.MouseDown += myButton1_MouseDown;
            // 
            // myButton6
            // 
            myButton6.Anchor = System.Windows.Forms.AnchorStyles.None;
            myButton6.AutoCheck = true;
            myButton6.AutoEllipsis = true;
            myButton6.Checked = false;
            myButton6.CheckedProminent = true;
            myButton6.CheckedTextDifferent = false;
            myButton6.ColorTheme = MyButton.ColorThemeEnum.自定义;
            myButton6.CustomForeColor = System.Drawing.Color.Empty;
            myButton6.Door = false;
            myButton6.DoorNum = 0;
            myButton6.EEnabled = true;
            myButton6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            myButton6.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            myButton6.Home = false;
            myButton6.ImageIndex = 0;
            myButton6.ImageKeyNum = 0;
            myButton6.Location = new System.Drawing.Point(6, 267);
            myButton6.Man = false;
            myButton6.ManualNum = 0;
            myButton6.Margin = new System.Windows.Forms.Padding(5);
            myButton6.Name = "myButton6";
            myButton6.OffColor = System.Drawing.Color.FromArgb(60, 60, 60);
            myButton6.OffShowText = null;
            myButton6.OnColor = System.Drawing.Color.Gold;
            myButton6.OnShowText = null;
            myButton6.PressDownTime = 0U;
            myButton6.Size = new System.Drawing.Size(100, 30);
            myButton6.StickAlign = System.Drawing.ContentAlignment.BottomCenter;
            myButton6.StickDistance = 1;
            myButton6.StickHeight = 4;
            myButton6.TabIndex = 5;
            myButton6.TabStop = false;
            myButton6.Text = "Page6";
            myButton6.UserClass = PLC.Data.PLC.UserClass.Null;
            myButton6.UseVisualStyleBackColor = false;
            myButton6.Visible = false;
            myButton6.CheckedChange += MyButton1_CheckedChange;
            myButton6.MouseDown += myButton1_MouseDown;
            // 
            // myButton5
            // 
            myButton5.Anchor = System.Windows.Forms.AnchorStyles.None;
            myButton5.AutoCheck = true;
            myButton5.AutoEllipsis = true;
            myButton5.Checked = false;
            myButton5.CheckedProminent = true;
            myButton5.CheckedTextDifferent = false;
            myButton5.ColorTheme = MyButton.ColorThemeEnum.自定义;
            myButton5.CustomForeColor = System.Drawing.Color.Empty;
            myButton5.Door = false;
            myButton5.DoorNum = 0;
            myButton5.EEnabled = true;
            myButton5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            myButton5.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            myButton5.Home = false;
            myButton5.ImageIndex = 0;
            myButton5.ImageKeyNum = 0;
            myButton5.Location = new System.Drawing.Point(6, 227);
            myButton5.Man = false;
            myButton5.ManualNum = 0;
            myButton5.Margin = new System.Windows.Forms.Padding(5);
            myButton5.Name = "myButton5";
            myButton5.OffColor = System.Drawing.Color.FromArgb(60, 60, 60);
            myButton5.OffShowText = null;
            myButton5.OnColor = System.Drawing.Color.Gold;
            myButton5.OnShowText = null;
            myButton5.PressDownTime = 0U;
            myButton5.Size = new System.Drawing.Size(100, 30);
            myButton5.StickAlign = System.Drawing.ContentAlignment.BottomCenter;
            myButton5.StickDistance = 1;
            myButton5.StickHeight = 4;
            myButton5.TabIndex = 4;
            myButton5.TabStop = false;
            myButton5.Text = "Page5";
            myButton5.UserClass = PLC.Data.PLC.UserClass.Null;
            myButton5.UseVisualStyleBackColor = false;
            myButton5.Visible = false;
            myButton5.CheckedChange += MyButton1_CheckedChange;
            myButton5.MouseDown += myButton1_MouseDown;
            // 
            // PageName
            // 
            PageName.Anchor = System.Windows.Forms.AnchorStyles.None;
            PageName.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            PageName.Location = new System.Drawing.Point(3, 17);
            PageName.Name = "PageName";
            PageName.Size = new System.Drawing.Size(106, 27);
            PageName.TabIndex = 0;
            PageName.Text = "Page1";
            PageName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myButton4
            // 
            myButton4.Anchor = System.Windows.Forms.AnchorStyles.None;
            myButton4.AutoCheck = true;
            myButton4.AutoEllipsis = true;
            myButton4.Checked = false;
            myButton4.CheckedProminent = true;
            myButton4.CheckedTextDifferent = false;
            myButton4.ColorTheme = MyButton.ColorThemeEnum.自定义;
            myButton4.CustomForeColor = System.Drawing.Color.Empty;
            myButton4.Door = false;
            myButton4.DoorNum = 0;
            myButton4.EEnabled = true;
            myButton4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            myButton4.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            myButton4.Home = false;
            myButton4.ImageIndex = 0;
            myButton4.ImageKeyNum = 0;
            myButton4.Location = new System.Drawing.Point(6, 187);
            myButton4.Man = false;
            myButton4.ManualNum = 0;
            myButton4.Margin = new System.Windows.Forms.Padding(5);
            myButton4.Name = "myButton4";
            myButton4.OffColor = System.Drawing.Color.FromArgb(60, 60, 60);
            myButton4.OffShowText = null;
            myButton4.OnColor = System.Drawing.Color.Gold;
            myButton4.OnShowText = null;
            myButton4.PressDownTime = 0U;
            myButton4.Size = new System.Drawing.Size(100, 30);
            myButton4.StickAlign = System.Drawing.ContentAlignment.BottomCenter;
            myButton4.StickDistance = 1;
            myButton4.StickHeight = 4;
            myButton4.TabIndex = 3;
            myButton4.TabStop = false;
            myButton4.Text = "Page4";
            myButton4.UserClass = PLC.Data.PLC.UserClass.Null;
            myButton4.UseVisualStyleBackColor = false;
            myButton4.Visible = false;
            myButton4.CheckedChange += MyButton1_CheckedChange;
            myButton4.MouseDown += myButton1_MouseDown;
            // 
            // myButton3
            // 
            myButton3.Anchor = System.Windows.Forms.AnchorStyles.None;
            myButton3.AutoCheck = true;
            myButton3.AutoEllipsis = true;
            myButton3.Checked = false;
            myButton3.CheckedProminent = true;
            myButton3.CheckedTextDifferent = false;
            myButton3.ColorTheme = MyButton.ColorThemeEnum.自定义;
            myButton3.CustomForeColor = System.Drawing.Color.Empty;
            myButton3.Door = false;
            myButton3.DoorNum = 0;
            myButton3.EEnabled = true;
            myButton3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            myButton3.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            myButton3.Home = false;
            myButton3.ImageIndex = 0;
            myButton3.ImageKeyNum = 0;
            myButton3.Location = new System.Drawing.Point(6, 147);
            myButton3.Man = false;
            myButton3.ManualNum = 0;
            myButton3.Margin = new System.Windows.Forms.Padding(5);
            myButton3.Name = "myButton3";
            myButton3.OffColor = System.Drawing.Color.FromArgb(60, 60, 60);
            myButton3.OffShowText = null;
            myButton3.OnColor = System.Drawing.Color.Gold;
            myButton3.OnShowText = null;
            myButton3.PressDownTime = 0U;
            myButton3.Size = new System.Drawing.Size(100, 30);
            myButton3.StickAlign = System.Drawing.ContentAlignment.BottomCenter;
            myButton3.StickDistance = 1;
            myButton3.StickHeight = 4;
            myButton3.TabIndex = 2;
            myButton3.TabStop = false;
            myButton3.Text = "Page3";
            myButton3.UserClass = PLC.Data.PLC.UserClass.Null;
            myButton3.UseVisualStyleBackColor = false;
            myButton3.Visible = false;
            myButton3.CheckedChange += MyButton1_CheckedChange;
            myButton3.MouseDown += myButton1_MouseDown;
            // 
            // myButton2
            // 
            myButton2.Anchor = System.Windows.Forms.AnchorStyles.None;
            myButton2.AutoCheck = true;
            myButton2.AutoEllipsis = true;
            myButton2.Checked = false;
            myButton2.CheckedProminent = true;
            myButton2.CheckedTextDifferent = false;
            myButton2.ColorTheme = MyButton.ColorThemeEnum.自定义;
            myButton2.CustomForeColor = System.Drawing.Color.Empty;
            myButton2.Door = false;
            myButton2.DoorNum = 0;
            myButton2.EEnabled = true;
            myButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            myButton2.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            myButton2.Home = false;
            myButton2.ImageIndex = 0;
            myButton2.ImageKeyNum = 0;
            myButton2.Location = new System.Drawing.Point(6, 107);
            myButton2.Man = false;
            myButton2.ManualNum = 0;
            myButton2.Margin = new System.Windows.Forms.Padding(5);
            myButton2.Name = "myButton2";
            myButton2.OffColor = System.Drawing.Color.FromArgb(60, 60, 60);
            myButton2.OffShowText = null;
            myButton2.OnColor = System.Drawing.Color.Gold;
            myButton2.OnShowText = null;
            myButton2.PressDownTime = 0U;
            myButton2.Size = new System.Drawing.Size(100, 30);
            myButton2.StickAlign = System.Drawing.ContentAlignment.BottomCenter;
            myButton2.StickDistance = 1;
            myButton2.StickHeight = 4;
            myButton2.TabIndex = 1;
            myButton2.TabStop = false;
            myButton2.Text = "Page2";
            myButton2.UserClass = PLC.Data.PLC.UserClass.Null;
            myButton2.UseVisualStyleBackColor = false;
            myButton2.Visible = false;
            myButton2.CheckedChange += MyButton1_CheckedChange;
            myButton2.MouseDown += myButton1_MouseDown;
            // 
            // myButton1
            // 
            myButton1.Anchor = System.Windows.Forms.AnchorStyles.None;
            myButton1.AutoCheck = true;
            myButton1.AutoEllipsis = true;
            myButton1.Checked = false;
            myButton1.CheckedProminent = true;
            myButton1.CheckedTextDifferent = false;
            myButton1.ColorTheme = MyButton.ColorThemeEnum.自定义;
            myButton1.CustomForeColor = System.Drawing.Color.Empty;
            myButton1.Door = false;
            myButton1.DoorNum = 0;
            myButton1.EEnabled = true;
            myButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            myButton1.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            myButton1.Home = false;
            myButton1.ImageIndex = 0;
            myButton1.ImageKeyNum = 0;
            myButton1.Location = new System.Drawing.Point(6, 67);
            myButton1.Man = false;
            myButton1.ManualNum = 0;
            myButton1.Margin = new System.Windows.Forms.Padding(5);
            myButton1.Name = "myButton1";
            myButton1.OffColor = System.Drawing.Color.FromArgb(60, 60, 60);
            myButton1.OffShowText = null;
            myButton1.OnColor = System.Drawing.Color.Gold;
            myButton1.OnShowText = null;
            myButton1.PressDownTime = 0U;
            myButton1.Size = new System.Drawing.Size(100, 30);
            myButton1.StickAlign = System.Drawing.ContentAlignment.BottomCenter;
            myButton1.StickDistance = 1;
            myButton1.StickHeight = 4;
            myButton1.TabIndex = 0;
            myButton1.TabStop = false;
            myButton1.Text = "Page1";
            myButton1.UserClass = PLC.Data.PLC.UserClass.Null;
            myButton1.UseVisualStyleBackColor = false;
            myButton1.Visible = false;
            myButton1.CheckedChange += MyButton1_CheckedChange;
            myButton1.MouseDown += myButton1_MouseDown;
            // 
            // panelT
            // 
            panelT.BackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            tableLayoutPanel1.SetColumnSpan(panelT, 2);
            panelT.Dock = System.Windows.Forms.DockStyle.Fill;
            panelT.Location = new System.Drawing.Point(0, 0);
            panelT.Margin = new System.Windows.Forms.Padding(0);
            panelT.Name = "panelT";
            panelT.Size = new System.Drawing.Size(807, 8);
            panelT.TabIndex = 3;
            // 
            // panelL
            // 
            panelL.BackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            panelL.Dock = System.Windows.Forms.DockStyle.Fill;
            panelL.Location = new System.Drawing.Point(0, 8);
            panelL.Margin = new System.Windows.Forms.Padding(0);
            panelL.Name = "panelL";
            panelL.Size = new System.Drawing.Size(8, 625);
            panelL.TabIndex = 3;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 112F));
            tableLayoutPanel1.Controls.Add(TitlePanel, 2, 0);
            tableLayoutPanel1.Controls.Add(panelL, 0, 1);
            tableLayoutPanel1.Controls.Add(PagePanel, 1, 1);
            tableLayoutPanel1.Controls.Add(panelT, 0, 0);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new System.Drawing.Size(919, 633);
            tableLayoutPanel1.TabIndex = 35;
            // 
            // TitlePanel
            // 
            TitlePanel.BackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            TitlePanel.ColumnCount = 1;
            TitlePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            TitlePanel.Controls.Add(myButton8, 0, 8);
            TitlePanel.Controls.Add(PageName, 0, 0);
            TitlePanel.Controls.Add(myButton7, 0, 7);
            TitlePanel.Controls.Add(myButton1, 0, 1);
            TitlePanel.Controls.Add(myButton6, 0, 6);
            TitlePanel.Controls.Add(myButton2, 0, 2);
            TitlePanel.Controls.Add(myButton5, 0, 5);
            TitlePanel.Controls.Add(myButton3, 0, 3);
            TitlePanel.Controls.Add(myButton4, 0, 4);
            TitlePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            TitlePanel.Location = new System.Drawing.Point(807, 0);
            TitlePanel.Margin = new System.Windows.Forms.Padding(0);
            TitlePanel.Name = "TitlePanel";
            TitlePanel.RowCount = 10;
            tableLayoutPanel1.SetRowSpan(TitlePanel, 2);
            TitlePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            TitlePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            TitlePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            TitlePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            TitlePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            TitlePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            TitlePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            TitlePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            TitlePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            TitlePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 80F));
            TitlePanel.Size = new System.Drawing.Size(112, 633);
            TitlePanel.TabIndex = 7;
            // 
            // PageControlV
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackColor = System.Drawing.Color.FromArgb(40, 40, 40);
            BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Controls.Add(tableLayoutPanel1);
            DoubleBuffered = true;
            ForeColor = System.Drawing.Color.White;
            Margin = new System.Windows.Forms.Padding(0);
            Name = "PageControlV";
            Size = new System.Drawing.Size(919, 633);
            Load += DisForml_Load;
            ForeColorChanged += PageControlV_FontChanged;
            Resize += PageControlV_FontChanged;
            PagePanel.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            TitlePanel.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel PagePanel;
        public System.Windows.Forms.Panel Page1;
        private System.Windows.Forms.Panel panelT;
        private System.Windows.Forms.Panel panelL;
        public MyButton myButton1;
        public MyButton myButton4;
        public MyButton myButton3;
        public MyButton myButton2;
        private System.Windows.Forms.Label PageName;
        public MyButton myButton8;
        public MyButton myButton7;
        public MyButton myButton6;
        public MyButton myButton5;
        public System.Windows.Forms.Panel Page8;
        public System.Windows.Forms.Panel Page7;
        public System.Windows.Forms.Panel Page6;
        public System.Windows.Forms.Panel Page5;
        public System.Windows.Forms.Panel Page4;
        public System.Windows.Forms.Panel Page3;
        public System.Windows.Forms.Panel Page2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel TitlePanel;
    }
}
