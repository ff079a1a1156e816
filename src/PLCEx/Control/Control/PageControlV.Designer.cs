namespace PLCEx.Control.Control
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
            if (disposing) Main.BaseTheme.ThemeChage -= new Main.BaseTheme.ThemeChageEventHandler(BaseTheme_ThemeChage);
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.Page1 = new System.Windows.Forms.Panel();
            this.Page8 = new System.Windows.Forms.Panel();
            this.Page7 = new System.Windows.Forms.Panel();
            this.Page6 = new System.Windows.Forms.Panel();
            this.Page5 = new System.Windows.Forms.Panel();
            this.Page4 = new System.Windows.Forms.Panel();
            this.Page3 = new System.Windows.Forms.Panel();
            this.Page2 = new System.Windows.Forms.Panel();
            this.myButton8 = new PLCEx.Control.Control.MyButton();
            this.myButton7 = new PLCEx.Control.Control.MyButton();
            this.myButton6 = new PLCEx.Control.Control.MyButton();
            this.myButton5 = new PLCEx.Control.Control.MyButton();
            this.lbTitle = new System.Windows.Forms.Label();
            this.myButton4 = new PLCEx.Control.Control.MyButton();
            this.myButton3 = new PLCEx.Control.Control.MyButton();
            this.myButton2 = new PLCEx.Control.Control.MyButton();
            this.myButton1 = new PLCEx.Control.Control.MyButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.Page1);
            this.panel1.Controls.Add(this.Page8);
            this.panel1.Controls.Add(this.Page7);
            this.panel1.Controls.Add(this.Page6);
            this.panel1.Controls.Add(this.Page5);
            this.panel1.Controls.Add(this.Page4);
            this.panel1.Controls.Add(this.Page3);
            this.panel1.Controls.Add(this.Page2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(8, 8);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(8);
            this.panel1.Size = new System.Drawing.Size(799, 625);
            this.panel1.TabIndex = 34;
            // 
            // Page1
            // 
            this.Page1.Location = new System.Drawing.Point(8, 10);
            this.Page1.Margin = new System.Windows.Forms.Padding(0);
            this.Page1.Name = "Page1";
            this.Page1.Size = new System.Drawing.Size(79, 54);
            this.Page1.TabIndex = 4;
            this.Page1.Visible = false;
            // 
            // Page8
            // 
            this.Page8.Location = new System.Drawing.Point(245, 64);
            this.Page8.Margin = new System.Windows.Forms.Padding(0);
            this.Page8.Name = "Page8";
            this.Page8.Size = new System.Drawing.Size(79, 54);
            this.Page8.TabIndex = 6;
            this.Page8.Visible = false;
            // 
            // Page7
            // 
            this.Page7.Location = new System.Drawing.Point(166, 64);
            this.Page7.Margin = new System.Windows.Forms.Padding(0);
            this.Page7.Name = "Page7";
            this.Page7.Size = new System.Drawing.Size(79, 54);
            this.Page7.TabIndex = 5;
            this.Page7.Visible = false;
            // 
            // Page6
            // 
            this.Page6.Location = new System.Drawing.Point(87, 64);
            this.Page6.Margin = new System.Windows.Forms.Padding(0);
            this.Page6.Name = "Page6";
            this.Page6.Size = new System.Drawing.Size(79, 54);
            this.Page6.TabIndex = 5;
            this.Page6.Visible = false;
            // 
            // Page5
            // 
            this.Page5.Location = new System.Drawing.Point(8, 64);
            this.Page5.Margin = new System.Windows.Forms.Padding(0);
            this.Page5.Name = "Page5";
            this.Page5.Size = new System.Drawing.Size(79, 54);
            this.Page5.TabIndex = 5;
            this.Page5.Visible = false;
            // 
            // Page4
            // 
            this.Page4.Location = new System.Drawing.Point(245, 10);
            this.Page4.Margin = new System.Windows.Forms.Padding(0);
            this.Page4.Name = "Page4";
            this.Page4.Size = new System.Drawing.Size(79, 54);
            this.Page4.TabIndex = 5;
            this.Page4.Visible = false;
            // 
            // Page3
            // 
            this.Page3.Location = new System.Drawing.Point(166, 10);
            this.Page3.Margin = new System.Windows.Forms.Padding(0);
            this.Page3.Name = "Page3";
            this.Page3.Size = new System.Drawing.Size(79, 54);
            this.Page3.TabIndex = 5;
            this.Page3.Visible = false;
            // 
            // Page2
            // 
            this.Page2.Location = new System.Drawing.Point(87, 10);
            this.Page2.Margin = new System.Windows.Forms.Padding(0);
            this.Page2.Name = "Page2";
            this.Page2.Size = new System.Drawing.Size(79, 54);
            this.Page2.TabIndex = 5;
            this.Page2.Visible = false;
            // 
            // myButton8
            // 
            this.myButton8.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.myButton8.AutoCheck = true;
            this.myButton8.AutoEllipsis = true;
            this.myButton8.Checked = false;
            this.myButton8.CheckedProminent = true;
            this.myButton8.CheckedTextDifferent = false;
            this.myButton8.ColorTheme = PLCEx.Control.Control.MyButton.ColorThemeEnum.自定义;
            this.myButton8.CustomForeColor = System.Drawing.Color.Empty;
            this.myButton8.Door = false;
            this.myButton8.EEnabled = true;
            this.myButton8.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.myButton8.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.myButton8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myButton8.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myButton8.ForeColor = System.Drawing.Color.White;
            this.myButton8.Home = false;
            this.myButton8.ImageIndex = 0;
            this.myButton8.ImageKeyNum = 0;
            this.myButton8.Location = new System.Drawing.Point(6, 347);
            this.myButton8.Man = false;
            this.myButton8.Margin = new System.Windows.Forms.Padding(5);
            this.myButton8.Name = "myButton8";
            this.myButton8.OffColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.myButton8.OffShowText = null;
            this.myButton8.OnColor = System.Drawing.Color.Gold;
            this.myButton8.OnShowText = null;
            this.myButton8.PressDownTime = 0U;
            this.myButton8.ProgramNum = 0;
            this.myButton8.Size = new System.Drawing.Size(100, 30);
            this.myButton8.StickAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton8.StickDistance = 1;
            this.myButton8.StickHeight = 4;
            this.myButton8.TabIndex = 7;
            this.myButton8.TabStop = false;
            this.myButton8.Text = "Page8";
            this.myButton8.UnitNum = 0;
            this.myButton8.UserClass = default(PLCEx.Data.PLC.UserClass);
            this.myButton8.UseVisualStyleBackColor = false;
            this.myButton8.Visible = false;
            this.myButton8.CheckedChange += new PLCEx.Control.Control.MyButton.CheckedChangeEventHandler(this.Button1_CheckedChange);
            this.myButton8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button1_MouseDown);
            // 
            // myButton7
            // 
            this.myButton7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.myButton7.AutoCheck = true;
            this.myButton7.AutoEllipsis = true;
            this.myButton7.Checked = false;
            this.myButton7.CheckedProminent = true;
            this.myButton7.CheckedTextDifferent = false;
            this.myButton7.ColorTheme = PLCEx.Control.Control.MyButton.ColorThemeEnum.自定义;
            this.myButton7.CustomForeColor = System.Drawing.Color.Empty;
            this.myButton7.Door = false;
            this.myButton7.EEnabled = true;
            this.myButton7.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.myButton7.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.myButton7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myButton7.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myButton7.ForeColor = System.Drawing.Color.White;
            this.myButton7.Home = false;
            this.myButton7.ImageIndex = 0;
            this.myButton7.ImageKeyNum = 0;
            this.myButton7.Location = new System.Drawing.Point(6, 307);
            this.myButton7.Man = false;
            this.myButton7.Margin = new System.Windows.Forms.Padding(5);
            this.myButton7.Name = "myButton7";
            this.myButton7.OffColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.myButton7.OffShowText = null;
            this.myButton7.OnColor = System.Drawing.Color.Gold;
            this.myButton7.OnShowText = null;
            this.myButton7.PressDownTime = 0U;
            this.myButton7.ProgramNum = 0;
            this.myButton7.Size = new System.Drawing.Size(100, 30);
            this.myButton7.StickAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton7.StickDistance = 1;
            this.myButton7.StickHeight = 4;
            this.myButton7.TabIndex = 6;
            this.myButton7.TabStop = false;
            this.myButton7.Text = "Page7";
            this.myButton7.UnitNum = 0;
            this.myButton7.UserClass = default(PLCEx.Data.PLC.UserClass);
            this.myButton7.UseVisualStyleBackColor = false;
            this.myButton7.Visible = false;
            this.myButton7.CheckedChange += new PLCEx.Control.Control.MyButton.CheckedChangeEventHandler(this.Button1_CheckedChange);
            this.myButton7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button1_MouseDown);
            // 
            // myButton6
            // 
            this.myButton6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.myButton6.AutoCheck = true;
            this.myButton6.AutoEllipsis = true;
            this.myButton6.Checked = false;
            this.myButton6.CheckedProminent = true;
            this.myButton6.CheckedTextDifferent = false;
            this.myButton6.ColorTheme = PLCEx.Control.Control.MyButton.ColorThemeEnum.自定义;
            this.myButton6.CustomForeColor = System.Drawing.Color.Empty;
            this.myButton6.Door = false;
            this.myButton6.EEnabled = true;
            this.myButton6.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.myButton6.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.myButton6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myButton6.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myButton6.ForeColor = System.Drawing.Color.White;
            this.myButton6.Home = false;
            this.myButton6.ImageIndex = 0;
            this.myButton6.ImageKeyNum = 0;
            this.myButton6.Location = new System.Drawing.Point(6, 267);
            this.myButton6.Man = false;
            this.myButton6.Margin = new System.Windows.Forms.Padding(5);
            this.myButton6.Name = "myButton6";
            this.myButton6.OffColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.myButton6.OffShowText = null;
            this.myButton6.OnColor = System.Drawing.Color.Gold;
            this.myButton6.OnShowText = null;
            this.myButton6.PressDownTime = 0U;
            this.myButton6.ProgramNum = 0;
            this.myButton6.Size = new System.Drawing.Size(100, 30);
            this.myButton6.StickAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton6.StickDistance = 1;
            this.myButton6.StickHeight = 4;
            this.myButton6.TabIndex = 5;
            this.myButton6.TabStop = false;
            this.myButton6.Text = "Page6";
            this.myButton6.UnitNum = 0;
            this.myButton6.UserClass = default(PLCEx.Data.PLC.UserClass);
            this.myButton6.UseVisualStyleBackColor = false;
            this.myButton6.Visible = false;
            this.myButton6.CheckedChange += new PLCEx.Control.Control.MyButton.CheckedChangeEventHandler(this.Button1_CheckedChange);
            this.myButton6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button1_MouseDown);
            // 
            // myButton5
            // 
            this.myButton5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.myButton5.AutoCheck = true;
            this.myButton5.AutoEllipsis = true;
            this.myButton5.Checked = false;
            this.myButton5.CheckedProminent = true;
            this.myButton5.CheckedTextDifferent = false;
            this.myButton5.ColorTheme = PLCEx.Control.Control.MyButton.ColorThemeEnum.自定义;
            this.myButton5.CustomForeColor = System.Drawing.Color.Empty;
            this.myButton5.Door = false;
            this.myButton5.EEnabled = true;
            this.myButton5.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.myButton5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.myButton5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myButton5.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myButton5.ForeColor = System.Drawing.Color.White;
            this.myButton5.Home = false;
            this.myButton5.ImageIndex = 0;
            this.myButton5.ImageKeyNum = 0;
            this.myButton5.Location = new System.Drawing.Point(6, 227);
            this.myButton5.Man = false;
            this.myButton5.Margin = new System.Windows.Forms.Padding(5);
            this.myButton5.Name = "myButton5";
            this.myButton5.OffColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.myButton5.OffShowText = null;
            this.myButton5.OnColor = System.Drawing.Color.Gold;
            this.myButton5.OnShowText = null;
            this.myButton5.PressDownTime = 0U;
            this.myButton5.ProgramNum = 0;
            this.myButton5.Size = new System.Drawing.Size(100, 30);
            this.myButton5.StickAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton5.StickDistance = 1;
            this.myButton5.StickHeight = 4;
            this.myButton5.TabIndex = 4;
            this.myButton5.TabStop = false;
            this.myButton5.Text = "Page5";
            this.myButton5.UnitNum = 0;
            this.myButton5.UserClass = default(PLCEx.Data.PLC.UserClass);
            this.myButton5.UseVisualStyleBackColor = false;
            this.myButton5.Visible = false;
            this.myButton5.CheckedChange += new PLCEx.Control.Control.MyButton.CheckedChangeEventHandler(this.Button1_CheckedChange);
            this.myButton5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button1_MouseDown);
            // 
            // lbTitle
            // 
            this.lbTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbTitle.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbTitle.Location = new System.Drawing.Point(3, 0);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(106, 62);
            this.lbTitle.TabIndex = 0;
            this.lbTitle.Text = "Page1";
            this.lbTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myButton4
            // 
            this.myButton4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.myButton4.AutoCheck = true;
            this.myButton4.AutoEllipsis = true;
            this.myButton4.Checked = false;
            this.myButton4.CheckedProminent = true;
            this.myButton4.CheckedTextDifferent = false;
            this.myButton4.ColorTheme = PLCEx.Control.Control.MyButton.ColorThemeEnum.自定义;
            this.myButton4.CustomForeColor = System.Drawing.Color.Empty;
            this.myButton4.Door = false;
            this.myButton4.EEnabled = true;
            this.myButton4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.myButton4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.myButton4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myButton4.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myButton4.ForeColor = System.Drawing.Color.White;
            this.myButton4.Home = false;
            this.myButton4.ImageIndex = 0;
            this.myButton4.ImageKeyNum = 0;
            this.myButton4.Location = new System.Drawing.Point(6, 187);
            this.myButton4.Man = false;
            this.myButton4.Margin = new System.Windows.Forms.Padding(5);
            this.myButton4.Name = "myButton4";
            this.myButton4.OffColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.myButton4.OffShowText = null;
            this.myButton4.OnColor = System.Drawing.Color.Gold;
            this.myButton4.OnShowText = null;
            this.myButton4.PressDownTime = 0U;
            this.myButton4.ProgramNum = 0;
            this.myButton4.Size = new System.Drawing.Size(100, 30);
            this.myButton4.StickAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton4.StickDistance = 1;
            this.myButton4.StickHeight = 4;
            this.myButton4.TabIndex = 3;
            this.myButton4.TabStop = false;
            this.myButton4.Text = "Page4";
            this.myButton4.UnitNum = 0;
            this.myButton4.UserClass = default(PLCEx.Data.PLC.UserClass);
            this.myButton4.UseVisualStyleBackColor = false;
            this.myButton4.Visible = false;
            this.myButton4.CheckedChange += new PLCEx.Control.Control.MyButton.CheckedChangeEventHandler(this.Button1_CheckedChange);
            this.myButton4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button1_MouseDown);
            // 
            // myButton3
            // 
            this.myButton3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.myButton3.AutoCheck = true;
            this.myButton3.AutoEllipsis = true;
            this.myButton3.Checked = false;
            this.myButton3.CheckedProminent = true;
            this.myButton3.CheckedTextDifferent = false;
            this.myButton3.ColorTheme = PLCEx.Control.Control.MyButton.ColorThemeEnum.自定义;
            this.myButton3.CustomForeColor = System.Drawing.Color.Empty;
            this.myButton3.Door = false;
            this.myButton3.EEnabled = true;
            this.myButton3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.myButton3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.myButton3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myButton3.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myButton3.ForeColor = System.Drawing.Color.White;
            this.myButton3.Home = false;
            this.myButton3.ImageIndex = 0;
            this.myButton3.ImageKeyNum = 0;
            this.myButton3.Location = new System.Drawing.Point(6, 147);
            this.myButton3.Man = false;
            this.myButton3.Margin = new System.Windows.Forms.Padding(5);
            this.myButton3.Name = "myButton3";
            this.myButton3.OffColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.myButton3.OffShowText = null;
            this.myButton3.OnColor = System.Drawing.Color.Gold;
            this.myButton3.OnShowText = null;
            this.myButton3.PressDownTime = 0U;
            this.myButton3.ProgramNum = 0;
            this.myButton3.Size = new System.Drawing.Size(100, 30);
            this.myButton3.StickAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton3.StickDistance = 1;
            this.myButton3.StickHeight = 4;
            this.myButton3.TabIndex = 2;
            this.myButton3.TabStop = false;
            this.myButton3.Text = "Page3";
            this.myButton3.UnitNum = 0;
            this.myButton3.UserClass = default(PLCEx.Data.PLC.UserClass);
            this.myButton3.UseVisualStyleBackColor = false;
            this.myButton3.Visible = false;
            this.myButton3.CheckedChange += new PLCEx.Control.Control.MyButton.CheckedChangeEventHandler(this.Button1_CheckedChange);
            this.myButton3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button1_MouseDown);
            // 
            // myButton2
            // 
            this.myButton2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.myButton2.AutoCheck = true;
            this.myButton2.AutoEllipsis = true;
            this.myButton2.Checked = false;
            this.myButton2.CheckedProminent = true;
            this.myButton2.CheckedTextDifferent = false;
            this.myButton2.ColorTheme = PLCEx.Control.Control.MyButton.ColorThemeEnum.自定义;
            this.myButton2.CustomForeColor = System.Drawing.Color.Empty;
            this.myButton2.Door = false;
            this.myButton2.EEnabled = true;
            this.myButton2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.myButton2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.myButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myButton2.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myButton2.ForeColor = System.Drawing.Color.White;
            this.myButton2.Home = false;
            this.myButton2.ImageIndex = 0;
            this.myButton2.ImageKeyNum = 0;
            this.myButton2.Location = new System.Drawing.Point(6, 107);
            this.myButton2.Man = false;
            this.myButton2.Margin = new System.Windows.Forms.Padding(5);
            this.myButton2.Name = "myButton2";
            this.myButton2.OffColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.myButton2.OffShowText = null;
            this.myButton2.OnColor = System.Drawing.Color.Gold;
            this.myButton2.OnShowText = null;
            this.myButton2.PressDownTime = 0U;
            this.myButton2.ProgramNum = 0;
            this.myButton2.Size = new System.Drawing.Size(100, 30);
            this.myButton2.StickAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton2.StickDistance = 1;
            this.myButton2.StickHeight = 4;
            this.myButton2.TabIndex = 1;
            this.myButton2.TabStop = false;
            this.myButton2.Text = "Page2";
            this.myButton2.UnitNum = 0;
            this.myButton2.UserClass = default(PLCEx.Data.PLC.UserClass);
            this.myButton2.UseVisualStyleBackColor = false;
            this.myButton2.Visible = false;
            this.myButton2.CheckedChange += new PLCEx.Control.Control.MyButton.CheckedChangeEventHandler(this.Button1_CheckedChange);
            this.myButton2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button1_MouseDown);
            // 
            // myButton1
            // 
            this.myButton1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.myButton1.AutoCheck = true;
            this.myButton1.AutoEllipsis = true;
            this.myButton1.Checked = true;
            this.myButton1.CheckedProminent = true;
            this.myButton1.CheckedTextDifferent = false;
            this.myButton1.ColorTheme = PLCEx.Control.Control.MyButton.ColorThemeEnum.自定义;
            this.myButton1.CustomForeColor = System.Drawing.Color.Empty;
            this.myButton1.Door = false;
            this.myButton1.EEnabled = true;
            this.myButton1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.myButton1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.myButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myButton1.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myButton1.ForeColor = System.Drawing.Color.White;
            this.myButton1.Home = false;
            this.myButton1.ImageIndex = 1;
            this.myButton1.ImageKeyNum = 0;
            this.myButton1.Location = new System.Drawing.Point(6, 67);
            this.myButton1.Man = false;
            this.myButton1.Margin = new System.Windows.Forms.Padding(5);
            this.myButton1.Name = "myButton1";
            this.myButton1.OffColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.myButton1.OffShowText = null;
            this.myButton1.OnColor = System.Drawing.Color.Gold;
            this.myButton1.OnShowText = null;
            this.myButton1.PressDownTime = 0U;
            this.myButton1.ProgramNum = 0;
            this.myButton1.Size = new System.Drawing.Size(100, 30);
            this.myButton1.StickAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton1.StickDistance = 1;
            this.myButton1.StickHeight = 4;
            this.myButton1.TabIndex = 0;
            this.myButton1.TabStop = false;
            this.myButton1.Text = "Page1";
            this.myButton1.UnitNum = 0;
            this.myButton1.UserClass = default(PLCEx.Data.PLC.UserClass);
            this.myButton1.UseVisualStyleBackColor = false;
            this.myButton1.Visible = false;
            this.myButton1.CheckedChange += new PLCEx.Control.Control.MyButton.CheckedChangeEventHandler(this.Button1_CheckedChange);
            this.myButton1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button1_MouseDown);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.tableLayoutPanel2.SetColumnSpan(this.panel3, 2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(807, 8);
            this.panel3.TabIndex = 3;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 8);
            this.panel4.Margin = new System.Windows.Forms.Padding(0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(8, 625);
            this.panel4.TabIndex = 3;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 112F));
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel1, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.panel4, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.panel1, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.panel3, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(919, 633);
            this.tableLayoutPanel2.TabIndex = 35;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.myButton8, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.lbTitle, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.myButton7, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.myButton1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.myButton6, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.myButton2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.myButton5, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.myButton3, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.myButton4, 0, 4);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(807, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 10;
            this.tableLayoutPanel2.SetRowSpan(this.tableLayoutPanel1, 2);
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(112, 633);
            this.tableLayoutPanel1.TabIndex = 7;
            // 
            // PageControlV
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.tableLayoutPanel2);
            this.DoubleBuffered = true;
            this.ForeColor = System.Drawing.Color.White;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "PageControlV";
            this.Size = new System.Drawing.Size(919, 633);
            this.Load += new System.EventHandler(this.UserControl1_Load);
            this.ForeColorChanged += new System.EventHandler(this.MyTabButton_ForeColorChanged);
            this.Resize += new System.EventHandler(this.MyTabButton_ForeColorChanged);
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        public MyButton myButton1;
        public MyButton myButton4;
        public MyButton myButton3;
        public MyButton myButton2;
        public System.Windows.Forms.Panel Page1;
        private System.Windows.Forms.Label lbTitle;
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
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    }
}
