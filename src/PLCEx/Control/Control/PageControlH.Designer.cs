namespace PLCEx.Control.Control
{
    partial class PageControlH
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
            if (disposing) Main.BaseTheme.ThemeChage -= BaseTheme_ThemeChage;
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.pagePanel = new System.Windows.Forms.Panel();
            this.Page8 = new System.Windows.Forms.Panel();
            this.Page1 = new System.Windows.Forms.Panel();
            this.Page7 = new System.Windows.Forms.Panel();
            this.Page6 = new System.Windows.Forms.Panel();
            this.Page5 = new System.Windows.Forms.Panel();
            this.Page4 = new System.Windows.Forms.Panel();
            this.Page3 = new System.Windows.Forms.Panel();
            this.Page2 = new System.Windows.Forms.Panel();
            this.buttonTableLayout = new System.Windows.Forms.TableLayoutPanel();
            this.myButton8 = new PLCEx.Control.Control.MyButton();
            this.myButton7 = new PLCEx.Control.Control.MyButton();
            this.myButton6 = new PLCEx.Control.Control.MyButton();
            this.myButton5 = new PLCEx.Control.Control.MyButton();
            this.myButton4 = new PLCEx.Control.Control.MyButton();
            this.myButton3 = new PLCEx.Control.Control.MyButton();
            this.myButton2 = new PLCEx.Control.Control.MyButton();
            this.myButton1 = new PLCEx.Control.Control.MyButton();
            this.titlePanel = new System.Windows.Forms.Panel();
            this.titleTableLayout = new System.Windows.Forms.TableLayoutPanel();
            this.titleLabel = new System.Windows.Forms.Label();
            this.rightSidePanel = new System.Windows.Forms.Panel();
            this.leftSidePanel = new System.Windows.Forms.Panel();
            this.mainTableLayout = new System.Windows.Forms.TableLayoutPanel();
            this.pagePanel.SuspendLayout();
            this.buttonTableLayout.SuspendLayout();
            this.titlePanel.SuspendLayout();
            this.titleTableLayout.SuspendLayout();
            this.mainTableLayout.SuspendLayout();
            this.SuspendLayout();
            // 
            // pagePanel
            // 
            this.pagePanel.Controls.Add(this.Page8);
            this.pagePanel.Controls.Add(this.Page1);
            this.pagePanel.Controls.Add(this.Page7);
            this.pagePanel.Controls.Add(this.Page6);
            this.pagePanel.Controls.Add(this.Page5);
            this.pagePanel.Controls.Add(this.Page4);
            this.pagePanel.Controls.Add(this.Page3);
            this.pagePanel.Controls.Add(this.Page2);
            this.pagePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pagePanel.Location = new System.Drawing.Point(8, 40);
            this.pagePanel.Margin = new System.Windows.Forms.Padding(0);
            this.pagePanel.Name = "hh9GP0b6c8";
            this.pagePanel.Padding = new System.Windows.Forms.Padding(8);
            this.pagePanel.Size = new System.Drawing.Size(903, 593);
            this.pagePanel.TabIndex = 34;
            // 
            // Page8
            // 
            this.Page8.Location = new System.Drawing.Point(245, 62);
            this.Page8.Margin = new System.Windows.Forms.Padding(0);
            this.Page8.Name = "Page8";
            this.Page8.Size = new System.Drawing.Size(79, 54);
            this.Page8.TabIndex = 6;
            this.Page8.Visible = false;
            // 
            // Page1
            // 
            this.Page1.Location = new System.Drawing.Point(8, 8);
            this.Page1.Margin = new System.Windows.Forms.Padding(0);
            this.Page1.Name = "Page1";
            this.Page1.Size = new System.Drawing.Size(79, 54);
            this.Page1.TabIndex = 4;
            this.Page1.Visible = false;
            // 
            // Page7
            // 
            this.Page7.Location = new System.Drawing.Point(166, 62);
            this.Page7.Margin = new System.Windows.Forms.Padding(0);
            this.Page7.Name = "Page7";
            this.Page7.Size = new System.Drawing.Size(79, 54);
            this.Page7.TabIndex = 5;
            this.Page7.Visible = false;
            // 
            // Page6
            // 
            this.Page6.Location = new System.Drawing.Point(87, 62);
            this.Page6.Margin = new System.Windows.Forms.Padding(0);
            this.Page6.Name = "Page6";
            this.Page6.Size = new System.Drawing.Size(79, 54);
            this.Page6.TabIndex = 5;
            this.Page6.Visible = false;
            // 
            // Page5
            // 
            this.Page5.Location = new System.Drawing.Point(8, 62);
            this.Page5.Margin = new System.Windows.Forms.Padding(0);
            this.Page5.Name = "Page5";
            this.Page5.Size = new System.Drawing.Size(79, 54);
            this.Page5.TabIndex = 5;
            this.Page5.Visible = false;
            // 
            // Page4
            // 
            this.Page4.Location = new System.Drawing.Point(245, 8);
            this.Page4.Margin = new System.Windows.Forms.Padding(0);
            this.Page4.Name = "Page4";
            this.Page4.Size = new System.Drawing.Size(79, 54);
            this.Page4.TabIndex = 5;
            this.Page4.Visible = false;
            // 
            // Page3
            // 
            this.Page3.Location = new System.Drawing.Point(166, 8);
            this.Page3.Margin = new System.Windows.Forms.Padding(0);
            this.Page3.Name = "Page3";
            this.Page3.Size = new System.Drawing.Size(79, 54);
            this.Page3.TabIndex = 5;
            this.Page3.Visible = false;
            // 
            // Page2
            // 
            this.Page2.Location = new System.Drawing.Point(87, 8);
            this.Page2.Margin = new System.Windows.Forms.Padding(0);
            this.Page2.Name = "Page2";
            this.Page2.Size = new System.Drawing.Size(79, 54);
            this.Page2.TabIndex = 5;
            this.Page2.Visible = false;
            // 
            // buttonTableLayout
            // 
            this.buttonTableLayout.ColumnCount = 8;
            this.buttonTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.buttonTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.buttonTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.buttonTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.buttonTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.buttonTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.buttonTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.buttonTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.buttonTableLayout.Controls.Add(this.myButton8, 7, 0);
            this.buttonTableLayout.Controls.Add(this.myButton7, 6, 0);
            this.buttonTableLayout.Controls.Add(this.myButton6, 5, 0);
            this.buttonTableLayout.Controls.Add(this.myButton5, 4, 0);
            this.buttonTableLayout.Controls.Add(this.myButton4, 3, 0);
            this.buttonTableLayout.Controls.Add(this.myButton3, 2, 0);
            this.buttonTableLayout.Controls.Add(this.myButton2, 1, 0);
            this.buttonTableLayout.Controls.Add(this.myButton1, 0, 0);
            this.buttonTableLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonTableLayout.Location = new System.Drawing.Point(5, 0);
            this.buttonTableLayout.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.buttonTableLayout.Name = "XHJGT9Qhhw";
            this.buttonTableLayout.RowCount = 1;
            this.buttonTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.buttonTableLayout.Size = new System.Drawing.Size(776, 40);
            this.buttonTableLayout.TabIndex = 7;
            // 
            // myButton8
            // 
            this.myButton8.AutoCheck = true;
            this.myButton8.AutoEllipsis = true;
            this.myButton8.Checked = false;
            this.myButton8.CheckedProminent = true;
            this.myButton8.CheckedTextDifferent = false;
            this.myButton8.ColorTheme = PLCEx.Control.Control.MyButton.ColorThemeEnum.自定义;
            this.myButton8.CustomForeColor = System.Drawing.Color.Empty;
            this.myButton8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myButton8.Door = false;
            this.myButton8.ProgramNum = ((ushort)(0));
            this.myButton8.EEnabled = true;
            this.myButton8.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.myButton8.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.myButton8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myButton8.Font = new System.Drawing.Font("Microsoft YaHei UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myButton8.ForeColor = System.Drawing.Color.White;
            this.myButton8.Home = false;
            this.myButton8.ImageIndex = 0;
            this.myButton8.ImageKeyNum = ((ushort)(0));
            this.myButton8.Location = new System.Drawing.Point(685, 6);
            this.myButton8.Man = false;
            this.myButton8.UnitNum = 0;
            this.myButton8.Margin = new System.Windows.Forms.Padding(6);
            this.myButton8.Name = "myButton8";
            this.myButton8.OffColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.myButton8.OffShowText = null;
            this.myButton8.OnColor = System.Drawing.Color.Gold;
            this.myButton8.OnShowText = null;
            this.myButton8.PressDownTime = ((uint)(0u));
            this.myButton8.Size = new System.Drawing.Size(85, 28);
            this.myButton8.StickAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.myButton8.StickDistance = 1;
            this.myButton8.StickHeight = 4;
            this.myButton8.TabIndex = 7;
            this.myButton8.TabStop = false;
            this.myButton8.Text = "功能8";
            this.myButton8.UserClass = PLCEx.Data.PLC.UserClass.操作员;
            this.myButton8.UseVisualStyleBackColor = false;
            this.myButton8.Visible = false;
            this.myButton8.CheckedChange += new PLCEx.Control.Control.MyButton.CheckedChangeEventHandler(this.MyButton_CheckedChange);
            this.myButton8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MyButton_MouseDown);
            // 
            // myButton7
            // 
            this.myButton7.AutoCheck = true;
            this.myButton7.AutoEllipsis = true;
            this.myButton7.Checked = false;
            this.myButton7.CheckedProminent = true;
            this.myButton7.CheckedTextDifferent = false;
            this.myButton7.ColorTheme = PLCEx.Control.Control.MyButton.ColorThemeEnum.自定义;
            this.myButton7.CustomForeColor = System.Drawing.Color.Empty;
            this.myButton7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myButton7.Door = false;
            this.myButton7.ProgramNum = ((ushort)(0));
            this.myButton7.EEnabled = true;
            this.myButton7.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.myButton7.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.myButton7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myButton7.Font = new System.Drawing.Font("Microsoft YaHei UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myButton7.ForeColor = System.Drawing.Color.White;
            this.myButton7.Home = false;
            this.myButton7.ImageIndex = 0;
            this.myButton7.ImageKeyNum = ((ushort)(0));
            this.myButton7.Location = new System.Drawing.Point(588, 6);
            this.myButton7.Man = false;
            this.myButton7.UnitNum = 0;
            this.myButton7.Margin = new System.Windows.Forms.Padding(6);
            this.myButton7.Name = "myButton7";
            this.myButton7.OffColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.myButton7.OffShowText = null;
            this.myButton7.OnColor = System.Drawing.Color.Gold;
            this.myButton7.OnShowText = null;
            this.myButton7.PressDownTime = ((uint)(0u));
            this.myButton7.Size = new System.Drawing.Size(85, 28);
            this.myButton7.StickAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.myButton7.StickDistance = 1;
            this.myButton7.StickHeight = 4;
            this.myButton7.TabIndex = 6;
            this.myButton7.TabStop = false;
            this.myButton7.Text = "功能7";
            this.myButton7.UserClass = PLCEx.Data.PLC.UserClass.操作员;
            this.myButton7.UseVisualStyleBackColor = false;
            this.myButton7.Visible = false;
            this.myButton7.CheckedChange += new PLCEx.Control.Control.MyButton.CheckedChangeEventHandler(this.MyButton_CheckedChange);
            this.myButton7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MyButton_MouseDown);
            // 
            // myButton6
            // 
            this.myButton6.AutoCheck = true;
            this.myButton6.AutoEllipsis = true;
            this.myButton6.Checked = false;
            this.myButton6.CheckedProminent = true;
            this.myButton6.CheckedTextDifferent = false;
            this.myButton6.ColorTheme = PLCEx.Control.Control.MyButton.ColorThemeEnum.自定义;
            this.myButton6.CustomForeColor = System.Drawing.Color.Empty;
            this.myButton6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myButton6.Door = false;
            this.myButton6.ProgramNum = ((ushort)(0));
            this.myButton6.EEnabled = true;
            this.myButton6.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.myButton6.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.myButton6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myButton6.Font = new System.Drawing.Font("Microsoft YaHei UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myButton6.ForeColor = System.Drawing.Color.White;
            this.myButton6.Home = false;
            this.myButton6.ImageIndex = 0;
            this.myButton6.ImageKeyNum = ((ushort)(0));
            this.myButton6.Location = new System.Drawing.Point(491, 6);
            this.myButton6.Man = false;
            this.myButton6.UnitNum = 0;
            this.myButton6.Margin = new System.Windows.Forms.Padding(6);
            this.myButton6.Name = "myButton6";
            this.myButton6.OffColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.myButton6.OffShowText = null;
            this.myButton6.OnColor = System.Drawing.Color.Gold;
            this.myButton6.OnShowText = null;
            this.myButton6.PressDownTime = ((uint)(0u));
            this.myButton6.Size = new System.Drawing.Size(85, 28);
            this.myButton6.StickAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.myButton6.StickDistance = 1;
            this.myButton6.StickHeight = 4;
            this.myButton6.TabIndex = 5;
            this.myButton6.TabStop = false;
            this.myButton6.Text = "功能6";
            this.myButton6.UserClass = PLCEx.Data.PLC.UserClass.操作员;
            this.myButton6.UseVisualStyleBackColor = false;
            this.myButton6.Visible = false;
            this.myButton6.CheckedChange += new PLCEx.Control.Control.MyButton.CheckedChangeEventHandler(this.MyButton_CheckedChange);
            this.myButton6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MyButton_MouseDown);
            // 
            // myButton5
            // 
            this.myButton5.AutoCheck = true;
            this.myButton5.AutoEllipsis = true;
            this.myButton5.Checked = false;
            this.myButton5.CheckedProminent = true;
            this.myButton5.CheckedTextDifferent = false;
            this.myButton5.ColorTheme = PLCEx.Control.Control.MyButton.ColorThemeEnum.自定义;
            this.myButton5.CustomForeColor = System.Drawing.Color.Empty;
            this.myButton5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myButton5.Door = false;
            this.myButton5.ProgramNum = ((ushort)(0));
            this.myButton5.EEnabled = true;
            this.myButton5.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.myButton5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.myButton5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myButton5.Font = new System.Drawing.Font("Microsoft YaHei UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myButton5.ForeColor = System.Drawing.Color.White;
            this.myButton5.Home = false;
            this.myButton5.ImageIndex = 0;
            this.myButton5.ImageKeyNum = ((ushort)(0));
            this.myButton5.Location = new System.Drawing.Point(394, 6);
            this.myButton5.Man = false;
            this.myButton5.UnitNum = 0;
            this.myButton5.Margin = new System.Windows.Forms.Padding(6);
            this.myButton5.Name = "myButton5";
            this.myButton5.OffColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.myButton5.OffShowText = null;
            this.myButton5.OnColor = System.Drawing.Color.Gold;
            this.myButton5.OnShowText = null;
            this.myButton5.PressDownTime = ((uint)(0u));
            this.myButton5.Size = new System.Drawing.Size(85, 28);
            this.myButton5.StickAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.myButton5.StickDistance = 1;
            this.myButton5.StickHeight = 4;
            this.myButton5.TabIndex = 4;
            this.myButton5.TabStop = false;
            this.myButton5.Text = "功能5";
            this.myButton5.UserClass = PLCEx.Data.PLC.UserClass.操作员;
            this.myButton5.UseVisualStyleBackColor = false;
            this.myButton5.Visible = false;
            this.myButton5.CheckedChange += new PLCEx.Control.Control.MyButton.CheckedChangeEventHandler(this.MyButton_CheckedChange);
            this.myButton5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MyButton_MouseDown);
            // 
            // myButton4
            // 
            this.myButton4.AutoCheck = true;
            this.myButton4.AutoEllipsis = true;
            this.myButton4.Checked = false;
            this.myButton4.CheckedProminent = true;
            this.myButton4.CheckedTextDifferent = false;
            this.myButton4.ColorTheme = PLCEx.Control.Control.MyButton.ColorThemeEnum.自定义;
            this.myButton4.CustomForeColor = System.Drawing.Color.Empty;
            this.myButton4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myButton4.Door = false;
            this.myButton4.ProgramNum = ((ushort)(0));
            this.myButton4.EEnabled = true;
            this.myButton4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.myButton4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.myButton4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myButton4.Font = new System.Drawing.Font("Microsoft YaHei UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myButton4.ForeColor = System.Drawing.Color.White;
            this.myButton4.Home = false;
            this.myButton4.ImageIndex = 0;
            this.myButton4.ImageKeyNum = ((ushort)(0));
            this.myButton4.Location = new System.Drawing.Point(297, 6);
            this.myButton4.Man = false;
            this.myButton4.UnitNum = 0;
            this.myButton4.Margin = new System.Windows.Forms.Padding(6);
            this.myButton4.Name = "myButton4";
            this.myButton4.OffColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.myButton4.OffShowText = null;
            this.myButton4.OnColor = System.Drawing.Color.Gold;
            this.myButton4.OnShowText = null;
            this.myButton4.PressDownTime = ((uint)(0u));
            this.myButton4.Size = new System.Drawing.Size(85, 28);
            this.myButton4.StickAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.myButton4.StickDistance = 1;
            this.myButton4.StickHeight = 4;
            this.myButton4.TabIndex = 3;
            this.myButton4.TabStop = false;
            this.myButton4.Text = "功能4";
            this.myButton4.UserClass = PLCEx.Data.PLC.UserClass.操作员;
            this.myButton4.UseVisualStyleBackColor = false;
            this.myButton4.Visible = false;
            this.myButton4.CheckedChange += new PLCEx.Control.Control.MyButton.CheckedChangeEventHandler(this.MyButton_CheckedChange);
            this.myButton4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MyButton_MouseDown);
            // 
            // myButton3
            // 
            this.myButton3.AutoCheck = true;
            this.myButton3.AutoEllipsis = true;
            this.myButton3.Checked = false;
            this.myButton3.CheckedProminent = true;
            this.myButton3.CheckedTextDifferent = false;
            this.myButton3.ColorTheme = PLCEx.Control.Control.MyButton.ColorThemeEnum.自定义;
            this.myButton3.CustomForeColor = System.Drawing.Color.Empty;
            this.myButton3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myButton3.Door = false;
            this.myButton3.ProgramNum = ((ushort)(0));
            this.myButton3.EEnabled = true;
            this.myButton3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.myButton3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.myButton3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myButton3.Font = new System.Drawing.Font("Microsoft YaHei UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myButton3.ForeColor = System.Drawing.Color.White;
            this.myButton3.Home = false;
            this.myButton3.ImageIndex = 0;
            this.myButton3.ImageKeyNum = ((ushort)(0));
            this.myButton3.Location = new System.Drawing.Point(200, 6);
            this.myButton3.Man = false;
            this.myButton3.UnitNum = 0;
            this.myButton3.Margin = new System.Windows.Forms.Padding(6);
            this.myButton3.Name = "myButton3";
            this.myButton3.OffColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.myButton3.OffShowText = null;
            this.myButton3.OnColor = System.Drawing.Color.Gold;
            this.myButton3.OnShowText = null;
            this.myButton3.PressDownTime = ((uint)(0u));
            this.myButton3.Size = new System.Drawing.Size(85, 28);
            this.myButton3.StickAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.myButton3.StickDistance = 1;
            this.myButton3.StickHeight = 4;
            this.myButton3.TabIndex = 2;
            this.myButton3.TabStop = false;
            this.myButton3.Text = "功能3";
            this.myButton3.UserClass = PLCEx.Data.PLC.UserClass.操作员;
            this.myButton3.UseVisualStyleBackColor = false;
            this.myButton3.Visible = false;
            this.myButton3.CheckedChange += new PLCEx.Control.Control.MyButton.CheckedChangeEventHandler(this.MyButton_CheckedChange);
            this.myButton3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MyButton_MouseDown);
            // 
            // myButton2
            // 
            this.myButton2.AutoCheck = true;
            this.myButton2.AutoEllipsis = true;
            this.myButton2.Checked = false;
            this.myButton2.CheckedProminent = true;
            this.myButton2.CheckedTextDifferent = false;
            this.myButton2.ColorTheme = PLCEx.Control.Control.MyButton.ColorThemeEnum.自定义;
            this.myButton2.CustomForeColor = System.Drawing.Color.Empty;
            this.myButton2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myButton2.Door = false;
            this.myButton2.ProgramNum = ((ushort)(0));
            this.myButton2.EEnabled = true;
            this.myButton2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.myButton2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.myButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myButton2.Font = new System.Drawing.Font("Microsoft YaHei UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myButton2.ForeColor = System.Drawing.Color.White;
            this.myButton2.Home = false;
            this.myButton2.ImageIndex = 0;
            this.myButton2.ImageKeyNum = ((ushort)(0));
            this.myButton2.Location = new System.Drawing.Point(103, 6);
            this.myButton2.Man = false;
            this.myButton2.UnitNum = 0;
            this.myButton2.Margin = new System.Windows.Forms.Padding(6);
            this.myButton2.Name = "myButton2";
            this.myButton2.OffColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.myButton2.OffShowText = null;
            this.myButton2.OnColor = System.Drawing.Color.Gold;
            this.myButton2.OnShowText = null;
            this.myButton2.PressDownTime = ((uint)(0u));
            this.myButton2.Size = new System.Drawing.Size(85, 28);
            this.myButton2.StickAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.myButton2.StickDistance = 1;
            this.myButton2.StickHeight = 4;
            this.myButton2.TabIndex = 1;
            this.myButton2.TabStop = false;
            this.myButton2.Text = "功能2";
            this.myButton2.UserClass = PLCEx.Data.PLC.UserClass.操作员;
            this.myButton2.UseVisualStyleBackColor = false;
            this.myButton2.Visible = false;
            this.myButton2.CheckedChange += new PLCEx.Control.Control.MyButton.CheckedChangeEventHandler(this.MyButton_CheckedChange);
            this.myButton2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MyButton_MouseDown);
            // 
            // myButton1
            // 
            this.myButton1.AutoCheck = true;
            this.myButton1.AutoEllipsis = true;
            this.myButton1.Checked = true;
            this.myButton1.CheckedProminent = true;
            this.myButton1.CheckedTextDifferent = false;
            this.myButton1.ColorTheme = PLCEx.Control.Control.MyButton.ColorThemeEnum.自定义;
            this.myButton1.CustomForeColor = System.Drawing.Color.Empty;
            this.myButton1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myButton1.Door = false;
            this.myButton1.ProgramNum = ((ushort)(0));
            this.myButton1.EEnabled = true;
            this.myButton1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.myButton1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.myButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myButton1.Font = new System.Drawing.Font("Microsoft YaHei UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myButton1.ForeColor = System.Drawing.Color.White;
            this.myButton1.Home = false;
            this.myButton1.ImageIndex = 1;
            this.myButton1.ImageKeyNum = ((ushort)(0));
            this.myButton1.Location = new System.Drawing.Point(6, 6);
            this.myButton1.Man = false;
            this.myButton1.UnitNum = 0;
            this.myButton1.Margin = new System.Windows.Forms.Padding(6);
            this.myButton1.Name = "myButton1";
            this.myButton1.OffColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.myButton1.OffShowText = null;
            this.myButton1.OnColor = System.Drawing.Color.Gold;
            this.myButton1.OnShowText = null;
            this.myButton1.PressDownTime = ((uint)(0u));
            this.myButton1.Size = new System.Drawing.Size(85, 28);
            this.myButton1.StickAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.myButton1.StickDistance = 1;
            this.myButton1.StickHeight = 4;
            this.myButton1.TabIndex = 0;
            this.myButton1.TabStop = false;
            this.myButton1.Text = "功能1";
            this.myButton1.UserClass = PLCEx.Data.PLC.UserClass.操作员;
            this.myButton1.UseVisualStyleBackColor = false;
            this.myButton1.Visible = false;
            this.myButton1.CheckedChange += new PLCEx.Control.Control.MyButton.CheckedChangeEventHandler(this.MyButton_CheckedChange);
            this.myButton1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MyButton_MouseDown);
            // 
            // titlePanel
            // 
            this.titlePanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.mainTableLayout.SetColumnSpan(this.titlePanel, 3);
            this.titlePanel.Controls.Add(this.titleTableLayout);
            this.titlePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.titlePanel.Location = new System.Drawing.Point(0, 0);
            this.titlePanel.Margin = new System.Windows.Forms.Padding(0);
            this.titlePanel.Name = "tHjGXw0ZqW";
            this.titlePanel.Size = new System.Drawing.Size(919, 40);
            this.titlePanel.TabIndex = 2;
            // 
            // titleTableLayout
            // 
            this.titleTableLayout.ColumnCount = 2;
            this.titleTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 85F));
            this.titleTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.titleTableLayout.Controls.Add(this.buttonTableLayout, 0, 0);
            this.titleTableLayout.Controls.Add(this.titleLabel, 1, 0);
            this.titleTableLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.titleTableLayout.Location = new System.Drawing.Point(0, 0);
            this.titleTableLayout.Margin = new System.Windows.Forms.Padding(0);
            this.titleTableLayout.Name = "tLRG5O2KHb";
            this.titleTableLayout.RowCount = 1;
            this.titleTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.titleTableLayout.Size = new System.Drawing.Size(919, 40);
            this.titleTableLayout.TabIndex = 7;
            // 
            // titleLabel
            // 
            this.titleLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            this.titleLabel.AutoSize = true;
            this.titleLabel.Font = new System.Drawing.Font("Microsoft YaHei UI", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.titleLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.titleLabel.Location = new System.Drawing.Point(846, 9);
            this.titleLabel.Margin = new System.Windows.Forms.Padding(10, 0, 3, 0);
            this.titleLabel.Name = "QtBGQ818Fv";
            this.titleLabel.Size = new System.Drawing.Size(70, 22);
            this.titleLabel.TabIndex = 0;
            this.titleLabel.Text = "功能1";
            // 
            // rightSidePanel
            // 
            this.rightSidePanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.rightSidePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rightSidePanel.Location = new System.Drawing.Point(911, 40);
            this.rightSidePanel.Margin = new System.Windows.Forms.Padding(0);
            this.rightSidePanel.Name = "pdmGFOxKH1";
            this.rightSidePanel.Size = new System.Drawing.Size(8, 593);
            this.rightSidePanel.TabIndex = 3;
            // 
            // leftSidePanel
            // 
            this.leftSidePanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.leftSidePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.leftSidePanel.Location = new System.Drawing.Point(0, 40);
            this.leftSidePanel.Margin = new System.Windows.Forms.Padding(0);
            this.leftSidePanel.Name = "qYuGDsWpwA";
            this.leftSidePanel.Size = new System.Drawing.Size(8, 593);
            this.leftSidePanel.TabIndex = 3;
            // 
            // mainTableLayout
            // 
            this.mainTableLayout.ColumnCount = 3;
            this.mainTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.mainTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mainTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.mainTableLayout.Controls.Add(this.leftSidePanel, 0, 1);
            this.mainTableLayout.Controls.Add(this.pagePanel, 1, 1);
            this.mainTableLayout.Controls.Add(this.rightSidePanel, 2, 1);
            this.mainTableLayout.Controls.Add(this.titlePanel, 0, 0);
            this.mainTableLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainTableLayout.Location = new System.Drawing.Point(0, 0);
            this.mainTableLayout.Margin = new System.Windows.Forms.Padding(0);
            this.mainTableLayout.Name = "L24GmLmFwv";
            this.mainTableLayout.RowCount = 2;
            this.mainTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.mainTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mainTableLayout.Size = new System.Drawing.Size(919, 633);
            this.mainTableLayout.TabIndex = 35;
            // 
            // PageControlH
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.mainTableLayout);
            this.DoubleBuffered = true;
            this.ForeColor = System.Drawing.Color.White;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "PageControlH";
            this.Size = new System.Drawing.Size(919, 633);
            this.Load += new System.EventHandler(this.MyButton_Load);
            this.FontChanged += new System.EventHandler(this.PageControl3_FontChanged);
            this.pagePanel.ResumeLayout(false);
            this.buttonTableLayout.ResumeLayout(false);
            this.titlePanel.ResumeLayout(false);
            this.titleTableLayout.ResumeLayout(false);
            this.titleTableLayout.PerformLayout();
            this.mainTableLayout.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel pagePanel;
        private System.Windows.Forms.Panel rightSidePanel;
        private System.Windows.Forms.Panel leftSidePanel;
        private System.Windows.Forms.TableLayoutPanel mainTableLayout;
        private System.Windows.Forms.Panel titlePanel;
        private System.Windows.Forms.TableLayoutPanel titleTableLayout;
        private System.Windows.Forms.TableLayoutPanel buttonTableLayout;
        public MyButton myButton8;
        public MyButton myButton7;
        public MyButton myButton6;
        public MyButton myButton5;
        public MyButton myButton4;
        public MyButton myButton3;
        public MyButton myButton2;
        public MyButton myButton1;
        /// <summary>
        /// 页1
        /// </summary>
        public System.Windows.Forms.Panel Page1;
        private System.Windows.Forms.Label titleLabel;
        /// <summary>
        /// 页7
        /// </summary>
        public System.Windows.Forms.Panel Page7;
        /// <summary>
        /// 页6
        /// </summary>
        public System.Windows.Forms.Panel Page6;
        /// <summary>
        /// 页5
        /// </summary>
        public System.Windows.Forms.Panel Page5;
        /// <summary>
        /// 页4
        /// </summary>
        public System.Windows.Forms.Panel Page4;
        /// <summary>
        /// 页3
        /// </summary>
        public System.Windows.Forms.Panel Page3;
        /// <summary>
        /// 页2
        /// </summary>
        public System.Windows.Forms.Panel Page2;
        /// <summary>
        /// 页8
        /// </summary>
        public System.Windows.Forms.Panel Page8;
    }
}
