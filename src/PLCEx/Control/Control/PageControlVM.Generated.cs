/*
 * Designer half of the partial class, building the whole control tree for PageControlVM. Fifteen
 * hidden Page panels sit in GName, the left cell of a two-column table, and AlmPanle fills the
 * bottom-left cell. Fifteen checkable MyButtons sit in rows 1 to 15 of TitlePanel, the right
 * column spanning both rows. Each button's TabIndex, 0 to 14, is the key the other half uses to
 * find its page, and every button shares the same two handlers.
 */
#pragma warning disable 1591

namespace PLCEx.Control.Control
{
    partial class PageControlVM
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region 组件设计器生成的代码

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
            // Removes the handler that the constructor adds to the static theme event. A static
            // event keeps its subscribers reachable, so without this line the disposed control
            // would stay alive and keep receiving theme changes.
            if (disposing) Main.BaseTheme.ThemeChage -= PageControlVM_ThemeChageEvent;
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.GName = new System.Windows.Forms.Panel();
            this.myButton1 = new MyButton();
            this.myButton4 = new MyButton();
            this.myButton3 = new MyButton();
            this.myButton2 = new MyButton();
            this.Page15 = new System.Windows.Forms.Panel();
            this.myButton8 = new MyButton();
            this.myButton7 = new MyButton();
            this.myButton6 = new MyButton();
            this.myButton5 = new MyButton();
            this.Page8 = new System.Windows.Forms.Panel();
            this.Page7 = new System.Windows.Forms.Panel();
            this.Page6 = new System.Windows.Forms.Panel();
            this.Page5 = new System.Windows.Forms.Panel();
            this.Page4 = new System.Windows.Forms.Panel();
            this.Page3 = new System.Windows.Forms.Panel();
            this.Page2 = new System.Windows.Forms.Panel();
            this.myButton14 = new MyButton();
            this.myButton13 = new MyButton();
            this.myButton12 = new MyButton();
            this.myButton11 = new MyButton();
            this.myButton10 = new MyButton();
            this.myButton9 = new MyButton();
            this.myButton15 = new MyButton();
            this.Page14 = new System.Windows.Forms.Panel();
            this.Page13 = new System.Windows.Forms.Panel();
            this.Page12 = new System.Windows.Forms.Panel();
            this.Page11 = new System.Windows.Forms.Panel();
            this.Page10 = new System.Windows.Forms.Panel();
            this.Page9 = new System.Windows.Forms.Panel();
            this.Page1 = new System.Windows.Forms.Panel();
            this.AlmPanle = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.TitlePanel = new System.Windows.Forms.TableLayoutPanel();
            this.GName.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.TitlePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // GName
            // 
            this.GName.Controls.Add(this.Page14);
            this.GName.Controls.Add(this.Page15);
            this.GName.Controls.Add(this.Page13);
            this.GName.Controls.Add(this.Page10);
            this.GName.Controls.Add(this.Page9);
            this.GName.Controls.Add(this.Page8);
            this.GName.Controls.Add(this.Page7);
            this.GName.Controls.Add(this.Page6);
            this.GName.Controls.Add(this.Page1);
            this.GName.Controls.Add(this.Page5);
            this.GName.Controls.Add(this.Page12);
            this.GName.Controls.Add(this.Page4);
            this.GName.Controls.Add(this.Page3);
            this.GName.Controls.Add(this.Page11);
            this.GName.Controls.Add(this.Page2);
            this.GName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GName.Location = new System.Drawing.Point(0, 0);
            this.GName.Margin = new System.Windows.Forms.Padding(0);
            this.GName.Name = "GName";
            this.GName.Size = new System.Drawing.Size(910, 636);
            this.GName.TabIndex = 34;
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
            this.myButton1.Location = new System.Drawing.Point(0, 1);
            this.myButton1.Man = false;
            this.myButton1.Margin = new System.Windows.Forms.Padding(0);
            this.myButton1.Name = "myButton1";
            this.myButton1.OffColor = System.Drawing.Color.FromArgb(60,60,60);
            this.myButton1.OffShowText = null;
            this.myButton1.OnColor = System.Drawing.Color.Gold;
            this.myButton1.OnShowText = null;
            this.myButton1.PressDownTime = ((uint)(0u));
            this.myButton1.ProgramNum = 0;
            this.myButton1.Size = new System.Drawing.Size(112, 44);
            this.myButton1.StickAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton1.StickDistance = 1;
            this.myButton1.StickHeight = 4;
            this.myButton1.TabIndex = 0;
            this.myButton1.TabStop = false;
            this.myButton1.Text = "Page1";
            this.myButton1.UnitNum = 0;
            this.myButton1.UserClass = PLCEx.Data.PLC.UserClass.User;
            this.myButton1.UseVisualStyleBackColor = false;
            this.myButton1.CheckedChange += new MyButton.CheckedChangeEventHandler(this.myButton_CheckedChange);
            this.myButton1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myButton_MouseDown);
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
            this.myButton4.Location = new System.Drawing.Point(0, 133);
            this.myButton4.Man = false;
            this.myButton4.Margin = new System.Windows.Forms.Padding(0);
            this.myButton4.Name = "myButton4";
            this.myButton4.OffColor = System.Drawing.Color.FromArgb(60,60,60);
            this.myButton4.OffShowText = null;
            this.myButton4.OnColor = System.Drawing.Color.Gold;
            this.myButton4.OnShowText = null;
            this.myButton4.PressDownTime = ((uint)(0u));
            this.myButton4.ProgramNum = 0;
            this.myButton4.Size = new System.Drawing.Size(112, 44);
            this.myButton4.StickAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton4.StickDistance = 1;
            this.myButton4.StickHeight = 4;
            this.myButton4.TabIndex = 3;
            this.myButton4.TabStop = false;
            this.myButton4.Text = "Page4";
            this.myButton4.UnitNum = 0;
            this.myButton4.UserClass = PLCEx.Data.PLC.UserClass.User;
            this.myButton4.UseVisualStyleBackColor = false;
            this.myButton4.CheckedChange += new MyButton.CheckedChangeEventHandler(this.myButton_CheckedChange);
            this.myButton4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myButton_MouseDown);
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
            this.myButton3.Location = new System.Drawing.Point(0, 89);
            this.myButton3.Man = false;
            this.myButton3.Margin = new System.Windows.Forms.Padding(0);
            this.myButton3.Name = "myButton3";
            this.myButton3.OffColor = System.Drawing.Color.FromArgb(60,60,60);
            this.myButton3.OffShowText = null;
            this.myButton3.OnColor = System.Drawing.Color.Gold;
            this.myButton3.OnShowText = null;
            this.myButton3.PressDownTime = ((uint)(0u));
            this.myButton3.ProgramNum = 0;
            this.myButton3.Size = new System.Drawing.Size(112, 44);
            this.myButton3.StickAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton3.StickDistance = 1;
            this.myButton3.StickHeight = 4;
            this.myButton3.TabIndex = 2;
            this.myButton3.TabStop = false;
            this.myButton3.Text = "Page3";
            this.myButton3.UnitNum = 0;
            this.myButton3.UserClass = PLCEx.Data.PLC.UserClass.User;
            this.myButton3.UseVisualStyleBackColor = false;
            this.myButton3.CheckedChange += new MyButton.CheckedChangeEventHandler(this.myButton_CheckedChange);
            this.myButton3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myButton_MouseDown);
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
            this.myButton2.Location = new System.Drawing.Point(0, 45);
            this.myButton2.Man = false;
            this.myButton2.Margin = new System.Windows.Forms.Padding(0);
            this.myButton2.Name = "myButton2";
            this.myButton2.OffColor = System.Drawing.Color.FromArgb(60,60,60);
            this.myButton2.OffShowText = null;
            this.myButton2.OnColor = System.Drawing.Color.Gold;
            this.myButton2.OnShowText = null;
            this.myButton2.PressDownTime = ((uint)(0u));
            this.myButton2.ProgramNum = 0;
            this.myButton2.Size = new System.Drawing.Size(112, 44);
            this.myButton2.StickAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton2.StickDistance = 1;
            this.myButton2.StickHeight = 4;
            this.myButton2.TabIndex = 1;
            this.myButton2.TabStop = false;
            this.myButton2.Text = "Page2";
            this.myButton2.UnitNum = 0;
            this.myButton2.UserClass = PLCEx.Data.PLC.UserClass.User;
            this.myButton2.UseVisualStyleBackColor = false;
            this.myButton2.CheckedChange += new MyButton.CheckedChangeEventHandler(this.myButton_CheckedChange);
            this.myButton2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myButton_MouseDown);
            // 
            // Page15
            // 
            this.Page15.Location = new System.Drawing.Point(336, 126);
            this.Page15.Margin = new System.Windows.Forms.Padding(0);
            this.Page15.Name = "Page15";
            this.Page15.Size = new System.Drawing.Size(79, 54);
            this.Page15.TabIndex = 7;
            this.Page15.Visible = false;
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
            this.myButton8.Location = new System.Drawing.Point(0, 309);
            this.myButton8.Man = false;
            this.myButton8.Margin = new System.Windows.Forms.Padding(0);
            this.myButton8.Name = "myButton8";
            this.myButton8.OffColor = System.Drawing.Color.FromArgb(60,60,60);
            this.myButton8.OffShowText = null;
            this.myButton8.OnColor = System.Drawing.Color.Gold;
            this.myButton8.OnShowText = null;
            this.myButton8.PressDownTime = ((uint)(0u));
            this.myButton8.ProgramNum = 0;
            this.myButton8.Size = new System.Drawing.Size(112, 44);
            this.myButton8.StickAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton8.StickDistance = 1;
            this.myButton8.StickHeight = 4;
            this.myButton8.TabIndex = 7;
            this.myButton8.TabStop = false;
            this.myButton8.Text = "Page8";
            this.myButton8.UnitNum = 0;
            this.myButton8.UserClass = PLCEx.Data.PLC.UserClass.User;
            this.myButton8.UseVisualStyleBackColor = false;
            this.myButton8.CheckedChange += new MyButton.CheckedChangeEventHandler(this.myButton_CheckedChange);
            this.myButton8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myButton_MouseDown);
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
            this.myButton7.Location = new System.Drawing.Point(0, 265);
            this.myButton7.Man = false;
            this.myButton7.Margin = new System.Windows.Forms.Padding(0);
            this.myButton7.Name = "myButton7";
            this.myButton7.OffColor = System.Drawing.Color.FromArgb(60,60,60);
            this.myButton7.OffShowText = null;
            this.myButton7.OnColor = System.Drawing.Color.Gold;
            this.myButton7.OnShowText = null;
            this.myButton7.PressDownTime = ((uint)(0u));
            this.myButton7.ProgramNum = 0;
            this.myButton7.Size = new System.Drawing.Size(112, 44);
            this.myButton7.StickAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton7.StickDistance = 1;
            this.myButton7.StickHeight = 4;
            this.myButton7.TabIndex = 6;
            this.myButton7.TabStop = false;
            this.myButton7.Text = "Page7";
            this.myButton7.UnitNum = 0;
            this.myButton7.UserClass = PLCEx.Data.PLC.UserClass.User;
            this.myButton7.UseVisualStyleBackColor = false;
            this.myButton7.CheckedChange += new MyButton.CheckedChangeEventHandler(this.myButton_CheckedChange);
            this.myButton7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myButton_MouseDown);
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
            this.myButton6.Location = new System.Drawing.Point(0, 221);
            this.myButton6.Man = false;
            this.myButton6.Margin = new System.Windows.Forms.Padding(0);
            this.myButton6.Name = "myButton6";
            this.myButton6.OffColor = System.Drawing.Color.FromArgb(60,60,60);
            this.myButton6.OffShowText = null;
            this.myButton6.OnColor = System.Drawing.Color.Gold;
            this.myButton6.OnShowText = null;
            this.myButton6.PressDownTime = ((uint)(0u));
            this.myButton6.ProgramNum = 0;
            this.myButton6.Size = new System.Drawing.Size(112, 44);
            this.myButton6.StickAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton6.StickDistance = 1;
            this.myButton6.StickHeight = 4;
            this.myButton6.TabIndex = 5;
            this.myButton6.TabStop = false;
            this.myButton6.Text = "Page6";
            this.myButton6.UnitNum = 0;
            this.myButton6.UserClass = PLCEx.Data.PLC.UserClass.User;
            this.myButton6.UseVisualStyleBackColor = false;
            this.myButton6.CheckedChange += new MyButton.CheckedChangeEventHandler(this.myButton_CheckedChange);
            this.myButton6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myButton_MouseDown);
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
            this.myButton5.Location = new System.Drawing.Point(0, 177);
            this.myButton5.Man = false;
            this.myButton5.Margin = new System.Windows.Forms.Padding(0);
            this.myButton5.Name = "myButton5";
            this.myButton5.OffColor = System.Drawing.Color.FromArgb(60,60,60);
            this.myButton5.OffShowText = null;
            this.myButton5.OnColor = System.Drawing.Color.Gold;
            this.myButton5.OnShowText = null;
            this.myButton5.PressDownTime = ((uint)(0u));
            this.myButton5.ProgramNum = 0;
            this.myButton5.Size = new System.Drawing.Size(112, 44);
            this.myButton5.StickAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton5.StickDistance = 1;
            this.myButton5.StickHeight = 4;
            this.myButton5.TabIndex = 4;
            this.myButton5.TabStop = false;
            this.myButton5.Text = "Page5";
            this.myButton5.UnitNum = 0;
            this.myButton5.UserClass = PLCEx.Data.PLC.UserClass.User;
            this.myButton5.UseVisualStyleBackColor = false;
            this.myButton5.CheckedChange += new MyButton.CheckedChangeEventHandler(this.myButton_CheckedChange);
            this.myButton5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myButton_MouseDown);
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
            // Page5
            // 
            this.Page5.Location = new System.Drawing.Point(336, 18);
            this.Page5.Margin = new System.Windows.Forms.Padding(0);
            this.Page5.Name = "Page5";
            this.Page5.Size = new System.Drawing.Size(79, 54);
            this.Page5.TabIndex = 5;
            this.Page5.Visible = false;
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
            // Page2
            // 
            this.Page2.Location = new System.Drawing.Point(99, 18);
            this.Page2.Margin = new System.Windows.Forms.Padding(0);
            this.Page2.Name = "Page2";
            this.Page2.Size = new System.Drawing.Size(79, 54);
            this.Page2.TabIndex = 5;
            this.Page2.Visible = false;
            // 
            // myButton14
            // 
            this.myButton14.AutoCheck = true;
            this.myButton14.AutoEllipsis = true;
            this.myButton14.Checked = false;
            this.myButton14.CheckedProminent = true;
            this.myButton14.CheckedTextDifferent = false;
            this.myButton14.ColorTheme = MyButton.ColorThemeEnum.自定义;
            this.myButton14.CustomForeColor = System.Drawing.Color.Empty;
            this.myButton14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myButton14.Door = false;
            this.myButton14.EEnabled = true;
            this.myButton14.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.myButton14.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.myButton14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myButton14.Font = new System.Drawing.Font("微软雅黑", 13.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myButton14.ForeColor = System.Drawing.Color.White;
            this.myButton14.Home = false;
            this.myButton14.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton14.ImageIndex = 0;
            this.myButton14.ImageKeyNum = 0;
            this.myButton14.Location = new System.Drawing.Point(0, 573);
            this.myButton14.Man = false;
            this.myButton14.Margin = new System.Windows.Forms.Padding(0);
            this.myButton14.Name = "myButton14";
            this.myButton14.OffColor = System.Drawing.Color.FromArgb(60,60,60);
            this.myButton14.OffShowText = null;
            this.myButton14.OnColor = System.Drawing.Color.Gold;
            this.myButton14.OnShowText = null;
            this.myButton14.PressDownTime = ((uint)(0u));
            this.myButton14.ProgramNum = 0;
            this.myButton14.Size = new System.Drawing.Size(112, 44);
            this.myButton14.StickAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton14.StickDistance = 1;
            this.myButton14.StickHeight = 4;
            this.myButton14.TabIndex = 13;
            this.myButton14.TabStop = false;
            this.myButton14.Text = "Page14";
            this.myButton14.UnitNum = 0;
            this.myButton14.UserClass = PLCEx.Data.PLC.UserClass.User;
            this.myButton14.UseVisualStyleBackColor = false;
            this.myButton14.CheckedChange += new MyButton.CheckedChangeEventHandler(this.myButton_CheckedChange);
            this.myButton14.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myButton_MouseDown);
            // 
            // myButton13
            // 
            this.myButton13.AutoCheck = true;
            this.myButton13.AutoEllipsis = true;
            this.myButton13.Checked = false;
            this.myButton13.CheckedProminent = true;
            this.myButton13.CheckedTextDifferent = false;
            this.myButton13.ColorTheme = MyButton.ColorThemeEnum.自定义;
            this.myButton13.CustomForeColor = System.Drawing.Color.Empty;
            this.myButton13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myButton13.Door = false;
            this.myButton13.EEnabled = true;
            this.myButton13.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.myButton13.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.myButton13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myButton13.Font = new System.Drawing.Font("微软雅黑", 13.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myButton13.ForeColor = System.Drawing.Color.White;
            this.myButton13.Home = false;
            this.myButton13.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton13.ImageIndex = 0;
            this.myButton13.ImageKeyNum = 0;
            this.myButton13.Location = new System.Drawing.Point(0, 529);
            this.myButton13.Man = false;
            this.myButton13.Margin = new System.Windows.Forms.Padding(0);
            this.myButton13.Name = "myButton13";
            this.myButton13.OffColor = System.Drawing.Color.FromArgb(60,60,60);
            this.myButton13.OffShowText = null;
            this.myButton13.OnColor = System.Drawing.Color.Gold;
            this.myButton13.OnShowText = null;
            this.myButton13.PressDownTime = ((uint)(0u));
            this.myButton13.ProgramNum = 0;
            this.myButton13.Size = new System.Drawing.Size(112, 44);
            this.myButton13.StickAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton13.StickDistance = 1;
            this.myButton13.StickHeight = 4;
            this.myButton13.TabIndex = 12;
            this.myButton13.TabStop = false;
            this.myButton13.Text = "Page13";
            this.myButton13.UnitNum = 0;
            this.myButton13.UserClass = PLCEx.Data.PLC.UserClass.User;
            this.myButton13.UseVisualStyleBackColor = false;
            this.myButton13.CheckedChange += new MyButton.CheckedChangeEventHandler(this.myButton_CheckedChange);
            this.myButton13.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myButton_MouseDown);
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
            this.myButton12.Location = new System.Drawing.Point(0, 485);
            this.myButton12.Man = false;
            this.myButton12.Margin = new System.Windows.Forms.Padding(0);
            this.myButton12.Name = "myButton12";
            this.myButton12.OffColor = System.Drawing.Color.FromArgb(60,60,60);
            this.myButton12.OffShowText = null;
            this.myButton12.OnColor = System.Drawing.Color.Gold;
            this.myButton12.OnShowText = null;
            this.myButton12.PressDownTime = ((uint)(0u));
            this.myButton12.ProgramNum = 0;
            this.myButton12.Size = new System.Drawing.Size(112, 44);
            this.myButton12.StickAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton12.StickDistance = 1;
            this.myButton12.StickHeight = 4;
            this.myButton12.TabIndex = 11;
            this.myButton12.TabStop = false;
            this.myButton12.Text = "Page12";
            this.myButton12.UnitNum = 0;
            this.myButton12.UserClass = PLCEx.Data.PLC.UserClass.User;
            this.myButton12.UseVisualStyleBackColor = false;
            this.myButton12.CheckedChange += new MyButton.CheckedChangeEventHandler(this.myButton_CheckedChange);
            this.myButton12.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myButton_MouseDown);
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
            this.myButton11.Location = new System.Drawing.Point(0, 441);
            this.myButton11.Man = false;
            this.myButton11.Margin = new System.Windows.Forms.Padding(0);
            this.myButton11.Name = "myButton11";
            this.myButton11.OffColor = System.Drawing.Color.FromArgb(60,60,60);
            this.myButton11.OffShowText = null;
            this.myButton11.OnColor = System.Drawing.Color.Gold;
            this.myButton11.OnShowText = null;
            this.myButton11.PressDownTime = ((uint)(0u));
            this.myButton11.ProgramNum = 0;
            this.myButton11.Size = new System.Drawing.Size(112, 44);
            this.myButton11.StickAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton11.StickDistance = 1;
            this.myButton11.StickHeight = 4;
            this.myButton11.TabIndex = 10;
            this.myButton11.TabStop = false;
            this.myButton11.Text = "Page11";
            this.myButton11.UnitNum = 0;
            this.myButton11.UserClass = PLCEx.Data.PLC.UserClass.User;
            this.myButton11.UseVisualStyleBackColor = false;
            this.myButton11.CheckedChange += new MyButton.CheckedChangeEventHandler(this.myButton_CheckedChange);
            this.myButton11.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myButton_MouseDown);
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
            this.myButton10.Location = new System.Drawing.Point(0, 397);
            this.myButton10.Man = false;
            this.myButton10.Margin = new System.Windows.Forms.Padding(0);
            this.myButton10.Name = "myButton10";
            this.myButton10.OffColor = System.Drawing.Color.FromArgb(60,60,60);
            this.myButton10.OffShowText = null;
            this.myButton10.OnColor = System.Drawing.Color.Gold;
            this.myButton10.OnShowText = null;
            this.myButton10.PressDownTime = ((uint)(0u));
            this.myButton10.ProgramNum = 0;
            this.myButton10.Size = new System.Drawing.Size(112, 44);
            this.myButton10.StickAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton10.StickDistance = 1;
            this.myButton10.StickHeight = 4;
            this.myButton10.TabIndex = 9;
            this.myButton10.TabStop = false;
            this.myButton10.Text = "Page10";
            this.myButton10.UnitNum = 0;
            this.myButton10.UserClass = PLCEx.Data.PLC.UserClass.User;
            this.myButton10.UseVisualStyleBackColor = false;
            this.myButton10.CheckedChange += new MyButton.CheckedChangeEventHandler(this.myButton_CheckedChange);
            this.myButton10.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myButton_MouseDown);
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
            this.myButton9.Location = new System.Drawing.Point(0, 353);
            this.myButton9.Man = false;
            this.myButton9.Margin = new System.Windows.Forms.Padding(0);
            this.myButton9.Name = "myButton9";
            this.myButton9.OffColor = System.Drawing.Color.FromArgb(60,60,60);
            this.myButton9.OffShowText = null;
            this.myButton9.OnColor = System.Drawing.Color.Gold;
            this.myButton9.OnShowText = null;
            this.myButton9.PressDownTime = ((uint)(0u));
            this.myButton9.ProgramNum = 0;
            this.myButton9.Size = new System.Drawing.Size(112, 44);
            this.myButton9.StickAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton9.StickDistance = 1;
            this.myButton9.StickHeight = 4;
            this.myButton9.TabIndex = 8;
            this.myButton9.TabStop = false;
            this.myButton9.Text = "Page9";
            this.myButton9.UnitNum = 0;
            this.myButton9.UserClass = PLCEx.Data.PLC.UserClass.User;
            this.myButton9.UseVisualStyleBackColor = false;
            this.myButton9.CheckedChange += new MyButton.CheckedChangeEventHandler(this.myButton_CheckedChange);
            this.myButton9.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myButton_MouseDown);
            // 
            // myButton15
            // 
            this.myButton15.AutoCheck = true;
            this.myButton15.AutoEllipsis = true;
            this.myButton15.Checked = false;
            this.myButton15.CheckedProminent = true;
            this.myButton15.CheckedTextDifferent = false;
            this.myButton15.ColorTheme = MyButton.ColorThemeEnum.自定义;
            this.myButton15.CustomForeColor = System.Drawing.Color.Empty;
            this.myButton15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myButton15.Door = false;
            this.myButton15.EEnabled = true;
            this.myButton15.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.myButton15.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.myButton15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myButton15.Font = new System.Drawing.Font("微软雅黑", 13.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myButton15.ForeColor = System.Drawing.Color.White;
            this.myButton15.Home = false;
            this.myButton15.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton15.ImageIndex = 0;
            this.myButton15.ImageKeyNum = 0;
            this.myButton15.Location = new System.Drawing.Point(0, 617);
            this.myButton15.Man = false;
            this.myButton15.Margin = new System.Windows.Forms.Padding(0);
            this.myButton15.Name = "myButton15";
            this.myButton15.OffColor = System.Drawing.Color.FromArgb(60,60,60);
            this.myButton15.OffShowText = null;
            this.myButton15.OnColor = System.Drawing.Color.Gold;
            this.myButton15.OnShowText = null;
            this.myButton15.PressDownTime = ((uint)(0u));
            this.myButton15.ProgramNum = 0;
            this.myButton15.Size = new System.Drawing.Size(112, 44);
            this.myButton15.StickAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton15.StickDistance = 1;
            this.myButton15.StickHeight = 4;
            this.myButton15.TabIndex = 14;
            this.myButton15.TabStop = false;
            this.myButton15.Text = "Page15";
            this.myButton15.UnitNum = 0;
            this.myButton15.UserClass = PLCEx.Data.PLC.UserClass.User;
            this.myButton15.UseVisualStyleBackColor = false;
            this.myButton15.CheckedChange += new MyButton.CheckedChangeEventHandler(this.myButton_CheckedChange);
            this.myButton15.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myButton_MouseDown);
            // 
            // Page14
            // 
            this.Page14.Location = new System.Drawing.Point(257, 126);
            this.Page14.Margin = new System.Windows.Forms.Padding(0);
            this.Page14.Name = "Page14";
            this.Page14.Size = new System.Drawing.Size(79, 54);
            this.Page14.TabIndex = 7;
            this.Page14.Visible = false;
            // 
            // Page13
            // 
            this.Page13.Location = new System.Drawing.Point(178, 126);
            this.Page13.Margin = new System.Windows.Forms.Padding(0);
            this.Page13.Name = "Page13";
            this.Page13.Size = new System.Drawing.Size(79, 54);
            this.Page13.TabIndex = 7;
            this.Page13.Visible = false;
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
            // Page11
            // 
            this.Page11.Location = new System.Drawing.Point(20, 126);
            this.Page11.Margin = new System.Windows.Forms.Padding(0);
            this.Page11.Name = "Page11";
            this.Page11.Size = new System.Drawing.Size(79, 54);
            this.Page11.TabIndex = 7;
            this.Page11.Visible = false;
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
            // Page1
            // 
            this.Page1.Location = new System.Drawing.Point(20, 18);
            this.Page1.Margin = new System.Windows.Forms.Padding(0);
            this.Page1.Name = "Page1";
            this.Page1.Size = new System.Drawing.Size(79, 54);
            this.Page1.TabIndex = 4;
            this.Page1.Visible = false;
            // 
            // AlmPanle
            // 
            this.AlmPanle.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.AlmPanle.BackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.AlmPanle.Location = new System.Drawing.Point(0, 636);
            this.AlmPanle.Margin = new System.Windows.Forms.Padding(0);
            this.AlmPanle.Name = "AlmPanle";
            this.AlmPanle.Size = new System.Drawing.Size(910, 26);
            this.AlmPanle.TabIndex = 19;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 112F));
            this.tableLayoutPanel1.Controls.Add(this.GName, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.AlmPanle, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.TitlePanel, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1022, 662);
            this.tableLayoutPanel1.TabIndex = 35;
            // 
            // TitlePanel
            // 
            this.TitlePanel.ColumnCount = 1;
            this.TitlePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TitlePanel.Controls.Add(this.myButton8, 0, 8);
            this.TitlePanel.Controls.Add(this.myButton7, 0, 7);
            this.TitlePanel.Controls.Add(this.myButton6, 0, 6);
            this.TitlePanel.Controls.Add(this.myButton5, 0, 5);
            this.TitlePanel.Controls.Add(this.myButton14, 0, 14);
            this.TitlePanel.Controls.Add(this.myButton13, 0, 13);
            this.TitlePanel.Controls.Add(this.myButton12, 0, 12);
            this.TitlePanel.Controls.Add(this.myButton11, 0, 11);
            this.TitlePanel.Controls.Add(this.myButton10, 0, 10);
            this.TitlePanel.Controls.Add(this.myButton9, 0, 9);
            this.TitlePanel.Controls.Add(this.myButton15, 0, 15);
            this.TitlePanel.Controls.Add(this.myButton1, 0, 1);
            this.TitlePanel.Controls.Add(this.myButton2, 0, 2);
            this.TitlePanel.Controls.Add(this.myButton3, 0, 3);
            this.TitlePanel.Controls.Add(this.myButton4, 0, 4);
            this.TitlePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TitlePanel.Location = new System.Drawing.Point(910, 0);
            this.TitlePanel.Margin = new System.Windows.Forms.Padding(0);
            this.TitlePanel.Name = "TitlePanel";
            this.TitlePanel.RowCount = 17;
            this.tableLayoutPanel1.SetRowSpan(this.TitlePanel, 2);
            this.TitlePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.TitlePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.666667F));
            this.TitlePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.666667F));
            this.TitlePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.666667F));
            this.TitlePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.666667F));
            this.TitlePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.666667F));
            this.TitlePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.666667F));
            this.TitlePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.666667F));
            this.TitlePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.666667F));
            this.TitlePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.666667F));
            this.TitlePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.666667F));
            this.TitlePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.666667F));
            this.TitlePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.666667F));
            this.TitlePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.666667F));
            this.TitlePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.666667F));
            this.TitlePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.666667F));
            this.TitlePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.TitlePanel.Size = new System.Drawing.Size(112, 662);
            this.TitlePanel.TabIndex = 35;
            this.TitlePanel.SizeChanged += new System.EventHandler(this.TitlePanel_SizeChanged);
            // 
            // PageControlVM
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.tableLayoutPanel1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.White;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "PageControlVM";
            this.Size = new System.Drawing.Size(1022, 662);
            this.Load += new System.EventHandler(this.PageControlVM_Load);
            this.FontChanged += new System.EventHandler(this.FontChangeEvent);
            this.Resize += new System.EventHandler(this.FontChangeEvent);
            this.GName.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.TitlePanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
        private System.Windows.Forms.Panel GName;
        public MyButton myButton1;
        public MyButton myButton4;
        public MyButton myButton3;
        public MyButton myButton2;
        public System.Windows.Forms.Panel Page1;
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
        public MyButton myButton14;
        public MyButton myButton13;
        public MyButton myButton12;
        public MyButton myButton11;
        public MyButton myButton10;
        public MyButton myButton9;
        public MyButton myButton15;
        public System.Windows.Forms.Panel Page15;
        public System.Windows.Forms.Panel Page14;
        public System.Windows.Forms.Panel Page13;
        public System.Windows.Forms.Panel Page12;
        public System.Windows.Forms.Panel Page11;
        public System.Windows.Forms.Panel Page10;
        public System.Windows.Forms.Panel Page9;
        public System.Windows.Forms.Panel AlmPanle;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        public System.Windows.Forms.TableLayoutPanel TitlePanel;

    }
}

#pragma warning restore 1591
