using PLC.Control.Main;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PLC.Control.Control
{
    partial class P04AControl
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ToolTip1 = new ToolTip(this.components);
            this.Unit = new IndexComboBox();
            this.timer1 = new Timer(this.components);
            this.TableLayoutPanel4 = new TableLayoutPanel();
            this.GroupBox4 = new MyGroupBox();
            this.TableLayoutPanel7 = new TableLayoutPanel();
            this.Home_Mode = new IndexComboBox();
            this.Label11 = new Label();
            this.Label12 = new Label();
            this.Label10 = new Label();
            this.Home_Vel = new IndexTextBox();
            this.label23 = new Label();
            this.Home_LowVel = new IndexTextBox();
            this.label24 = new Label();
            this.Label15 = new Label();
            this.HomeShiftDistance = new IndexTextBox();
            this.Label18 = new Label();
            this.GroupBox3 = new MyGroupBox();
            this.TableLayoutPanel11 = new TableLayoutPanel();
            this.Label6 = new Label();
            this.Label2 = new Label();
            this.Subdivide = new IndexTextBox();
            this.Label3 = new Label();
            this.TurnDistance = new IndexTextBox();
            this.Label5 = new Label();
            this.Label13 = new Label();
            this.Max_Vel = new IndexTextBox();
            this.Label14 = new Label();
            this.Label7 = new Label();
            this.Acc = new IndexTextBox();
            this.Label8 = new Label();
            this.label9 = new Label();
            this.Dec = new IndexTextBox();
            this.Label19 = new Label();
            this.GroupBox18 = new MyGroupBox();
            this.TableLayoutPanel3 = new TableLayoutPanel();
            this.plcButton3 = new MyButton();
            this.plcButton2 = new MyButton();
            this.JOG_Slow = new IndexTextBox();
            this.JOG_Fast = new IndexTextBox();
            this.Label122 = new Label();
            this.Label120 = new Label();
            this.Label121 = new Label();
            this.Label123 = new Label();
            this.plcButton1 = new PLCButton();
            this.TableLayoutPanel2 = new TableLayoutPanel();
            this.Label28 = new Label();
            this.Label1 = new Label();
            this.ComboBox1 = new ComboBox();
            this.Remarks = new StrTextBox();
            this.tabControl1 = new MyTabControl();
            this.tabPage1 = new TabPage();
            this.TableLayoutPanel1 = new TableLayoutPanel();
            this.AlmCode = new MyLabel();
            this.RunState = new MyLabel();
            this.EL_P = new RadioButton();
            this.Speed = new MyLabel();
            this.TargetEndPos = new MyLabel();
            this.Position = new MyLabel();
            this.Busy = new RadioButton();
            this.Home_OK = new RadioButton();
            this.ALM = new RadioButton();
            this.EL_N = new RadioButton();
            this.回零 = new MyButton();
            this.Stop_ = new MyButton();
            this.ZERO = new MyButton();
            this.PowerOn = new MyRadioButton();
            this.Homeing = new RadioButton();
            this.JOG_Fast_0 = new RadioButton();
            this.JOG_P = new RadioButton();
            this.JOG_N = new RadioButton();
            this.tabPage2 = new TabPage();
            this.tableLayoutPanel5 = new TableLayoutPanel();
            this.myLabel32 = new MyLabel();
            this.myLabel31 = new MyLabel();
            this.myLabel30 = new MyLabel();
            this.myLabel29 = new MyLabel();
            this.myLabel28 = new MyLabel();
            this.myLabel27 = new MyLabel();
            this.myLabel26 = new MyLabel();
            this.myLabel25 = new MyLabel();
            this.myLabel24 = new MyLabel();
            this.myLabel23 = new MyLabel();
            this.myLabel22 = new MyLabel();
            this.myLabel21 = new MyLabel();
            this.myLabel20 = new MyLabel();
            this.myLabel19 = new MyLabel();
            this.myLabel18 = new MyLabel();
            this.myLabel17 = new MyLabel();
            this.radioButton17 = new RadioButton();
            this.radioButton1 = new RadioButton();
            this.myLabel1 = new MyLabel();
            this.radioButton2 = new RadioButton();
            this.radioButton3 = new RadioButton();
            this.radioButton4 = new RadioButton();
            this.radioButton5 = new RadioButton();
            this.radioButton6 = new RadioButton();
            this.radioButton7 = new RadioButton();
            this.radioButton8 = new RadioButton();
            this.radioButton9 = new RadioButton();
            this.radioButton10 = new RadioButton();
            this.radioButton11 = new RadioButton();
            this.radioButton12 = new RadioButton();
            this.radioButton13 = new RadioButton();
            this.radioButton14 = new RadioButton();
            this.radioButton15 = new RadioButton();
            this.radioButton16 = new RadioButton();
            this.radioButton18 = new RadioButton();
            this.radioButton19 = new RadioButton();
            this.radioButton20 = new RadioButton();
            this.radioButton21 = new RadioButton();
            this.radioButton22 = new RadioButton();
            this.radioButton23 = new RadioButton();
            this.radioButton24 = new RadioButton();
            this.radioButton25 = new RadioButton();
            this.radioButton26 = new RadioButton();
            this.radioButton27 = new RadioButton();
            this.radioButton28 = new RadioButton();
            this.radioButton29 = new RadioButton();
            this.radioButton30 = new RadioButton();
            this.radioButton31 = new RadioButton();
            this.radioButton32 = new RadioButton();
            this.myLabel2 = new MyLabel();
            this.myLabel3 = new MyLabel();
            this.myLabel4 = new MyLabel();
            this.myLabel5 = new MyLabel();
            this.myLabel6 = new MyLabel();
            this.myLabel7 = new MyLabel();
            this.myLabel8 = new MyLabel();
            this.myLabel9 = new MyLabel();
            this.myLabel10 = new MyLabel();
            this.myLabel11 = new MyLabel();
            this.myLabel12 = new MyLabel();
            this.myLabel13 = new MyLabel();
            this.myLabel14 = new MyLabel();
            this.myLabel15 = new MyLabel();
            this.myLabel16 = new MyLabel();
            this.TableLayoutPanel4.SuspendLayout();
            this.GroupBox4.SuspendLayout();
            this.TableLayoutPanel7.SuspendLayout();
            this.GroupBox3.SuspendLayout();
            this.TableLayoutPanel11.SuspendLayout();
            this.GroupBox18.SuspendLayout();
            this.TableLayoutPanel3.SuspendLayout();
            this.TableLayoutPanel2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.TableLayoutPanel1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // Unit
            // 
            this.Unit.Anchor = AnchorStyles.None;
            this.Unit.BackColor = Color.DimGray;
            this.Unit.Door = false;
            this.Unit.DoorNum = 0;
            this.Unit.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Unit.EEnabled = true;
            this.Unit.ForeColor = Color.White;
            this.Unit.FormattingEnabled = true;
            this.Unit.Home = false;
            this.Unit.Index = 0;
            this.Unit.Items.AddRange(new object[] { "mm", "in.", "deg" });
            this.Unit.Location = new Point(62, 7);
            this.Unit.LogName = "0 Unit";
            this.Unit.Man = false;
            this.Unit.ManualNum = 0;
            this.Unit.Name = "Unit";
            this.Unit.Size = new Size(64, 20);
            this.Unit.TabIndex = 34;
            this.Unit.TabStop = false;
            this.Unit.Title = null;
            this.ToolTip1.SetToolTip(this.Unit, "显示单位的选择");
            this.Unit.UserClass = PLC.Data.PLC.UserClass.Administrator;
            this.Unit.SelectedIndexChanged += new EventHandler(this.Unit_SelectedIndexChanged);
            // 
            // timer1
            // 
            this.timer1.Interval = 50;
            // 
            // TableLayoutPanel4
            // 
            this.TableLayoutPanel4.ColumnCount = 3;
            this.TableLayoutPanel4.ColumnStyles.Add(new ColumnStyle());
            this.TableLayoutPanel4.ColumnStyles.Add(new ColumnStyle());
            this.TableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.TableLayoutPanel4.Controls.Add(this.GroupBox4, 0, 2);
            this.TableLayoutPanel4.Controls.Add(this.GroupBox3, 0, 1);
            this.TableLayoutPanel4.Controls.Add(this.GroupBox18, 1, 1);
            this.TableLayoutPanel4.Controls.Add(this.TableLayoutPanel2, 0, 0);
            this.TableLayoutPanel4.Controls.Add(this.tabControl1, 2, 1);
            this.TableLayoutPanel4.Dock = DockStyle.Fill;
            this.TableLayoutPanel4.Location = new Point(0, 0);
            this.TableLayoutPanel4.Name = "TableLayoutPanel4";
            this.TableLayoutPanel4.RowCount = 3;
            this.TableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
            this.TableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 40F));
            this.TableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 60F));
            this.TableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.TableLayoutPanel4.Size = new Size(784, 410);
            this.TableLayoutPanel4.TabIndex = 5;
            // 
            // GroupBox4
            // 
            this.GroupBox4.BackColor = Color.FromArgb(40, 40, 40);
            this.GroupBox4.BorderColor = Color.White;
            this.GroupBox4.Controls.Add(this.TableLayoutPanel7);
            this.GroupBox4.Dock = DockStyle.Fill;
            this.GroupBox4.FlatStyle = FlatStyle.Flat;
            this.GroupBox4.ForeColor = Color.White;
            this.GroupBox4.Location = new Point(210, 184);
            this.GroupBox4.Margin = new Padding(5);
            this.GroupBox4.Name = "GroupBox4";
            this.GroupBox4.Size = new Size(195, 221);
            this.GroupBox4.TabIndex = 24;
            this.GroupBox4.TabStop = false;
            this.GroupBox4.Text = "回零设置";
            // 
            // TableLayoutPanel7
            // 
            this.TableLayoutPanel7.ColumnCount = 3;
            this.TableLayoutPanel7.ColumnStyles.Add(new ColumnStyle());
            this.TableLayoutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 70F));
            this.TableLayoutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.TableLayoutPanel7.Controls.Add(this.Home_Mode, 1, 0);
            this.TableLayoutPanel7.Controls.Add(this.Label11, 0, 1);
            this.TableLayoutPanel7.Controls.Add(this.Label12, 2, 1);
            this.TableLayoutPanel7.Controls.Add(this.Label10, 0, 0);
            this.TableLayoutPanel7.Controls.Add(this.Home_Vel, 1, 1);
            this.TableLayoutPanel7.Controls.Add(this.label23, 0, 2);
            this.TableLayoutPanel7.Controls.Add(this.Home_LowVel, 1, 2);
            this.TableLayoutPanel7.Controls.Add(this.label24, 2, 2);
            this.TableLayoutPanel7.Controls.Add(this.Label15, 0, 3);
            this.TableLayoutPanel7.Controls.Add(this.HomeShiftDistance, 1, 3);
            this.TableLayoutPanel7.Controls.Add(this.Label18, 2, 3);
            this.TableLayoutPanel7.Dock = DockStyle.Fill;
            this.TableLayoutPanel7.Location = new Point(3, 17);
            this.TableLayoutPanel7.Name = "TableLayoutPanel7";
            this.TableLayoutPanel7.RowCount = 6;
            this.TableLayoutPanel7.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
            this.TableLayoutPanel7.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
            this.TableLayoutPanel7.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
            this.TableLayoutPanel7.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
            this.TableLayoutPanel7.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
            this.TableLayoutPanel7.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
            this.TableLayoutPanel7.Size = new Size(189, 201);
            this.TableLayoutPanel7.TabIndex = 25;
            // 
            // Home_Mode
            // 
            this.Home_Mode.Anchor = AnchorStyles.None;
            this.Home_Mode.BackColor = Color.DimGray;
            this.Home_Mode.Door = false;
            this.Home_Mode.DoorNum = 0;
            this.Home_Mode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Home_Mode.EEnabled = true;
            this.Home_Mode.ForeColor = Color.White;
            this.Home_Mode.FormattingEnabled = true;
            this.Home_Mode.Home = false;
            this.Home_Mode.Index = 0;
            this.Home_Mode.Location = new Point(62, 6);
            this.Home_Mode.LogName = "0 Home_Mode";
            this.Home_Mode.Man = true;
            this.Home_Mode.ManualNum = 0;
            this.Home_Mode.Name = "Home_Mode";
            this.Home_Mode.Size = new Size(64, 20);
            this.Home_Mode.TabIndex = 42;
            this.Home_Mode.TabStop = false;
            this.Home_Mode.Title = null;
            this.Home_Mode.UserClass = PLC.Data.PLC.UserClass.Administrator;
            this.Home_Mode.SelectedIndexChanged += new EventHandler(this.Home_Mode_SelectedIndexChanged);
            // 
            // Label11
            // 
            this.Label11.Anchor = AnchorStyles.Right;
            this.Label11.AutoSize = true;
            this.Label11.ImeMode = ImeMode.NoControl;
            this.Label11.Location = new Point(3, 43);
            this.Label11.Name = "Label11";
            this.Label11.Size = new Size(53, 12);
            this.Label11.TabIndex = 11;
            this.Label11.Text = "搜索速度";
            // 
            // Label12
            // 
            this.Label12.Anchor = AnchorStyles.Left;
            this.Label12.AutoSize = true;
            this.Label12.ImeMode = ImeMode.NoControl;
            this.Label12.Location = new Point(132, 43);
            this.Label12.Name = "Label12";
            this.Label12.Size = new Size(29, 12);
            this.Label12.TabIndex = 13;
            this.Label12.Text = "mm/s";
            // 
            // Label10
            // 
            this.Label10.Anchor = AnchorStyles.Right;
            this.Label10.AutoSize = true;
            this.Label10.ImeMode = ImeMode.NoControl;
            this.Label10.Location = new Point(27, 10);
            this.Label10.Name = "Label10";
            this.Label10.Size = new Size(29, 12);
            this.Label10.TabIndex = 30;
            this.Label10.Text = "模式";
            // 
            // Home_Vel
            // 
            this.Home_Vel.Anchor = AnchorStyles.None;
            this.Home_Vel.BackColor = Color.DodgerBlue;
            this.Home_Vel.DecimalPlaces = 1;
            this.Home_Vel.Door = false;
            this.Home_Vel.DoorNum = 0;
            this.Home_Vel.EEnabled = true;
            this.Home_Vel.ForeColor = Color.White;
            this.Home_Vel.Home = false;
            this.Home_Vel.Index = 0;
            this.Home_Vel.Location = new Point(62, 39);
            this.Home_Vel.LogName = "0 Home_Vel";
            this.Home_Vel.Man = true;
            this.Home_Vel.ManualNum = 0;
            this.Home_Vel.MaxDifferent = 0D;
            this.Home_Vel.MaxNum = 1000D;
            this.Home_Vel.MinNum = 0.1D;
            this.Home_Vel.Name = "Home_Vel";
            this.Home_Vel.ReadOnly = true;
            this.Home_Vel.Size = new Size(64, 21);
            this.Home_Vel.TabIndex = 44;
            this.Home_Vel.TabStop = false;
            this.Home_Vel.Text = "20.0";
            this.Home_Vel.TextAlign = HorizontalAlignment.Right;
            this.Home_Vel.Title = null;
            this.Home_Vel.UserClass = PLC.Data.PLC.UserClass.Administrator;
            this.Home_Vel.Value = 20D;
            this.Home_Vel.ValueChanged += new EventHandler(this.Home_Vel_ValueChanged);
            // 
            // label23
            // 
            this.label23.Anchor = AnchorStyles.Right;
            this.label23.AutoSize = true;
            this.label23.ImeMode = ImeMode.NoControl;
            this.label23.Location = new Point(3, 76);
            this.label23.Name = "label23";
            this.label23.Size = new Size(53, 12);
            this.label23.TabIndex = 48;
            this.label23.Text = "爬行速度";
            // 
            // Home_LowVel
            // 
            this.Home_LowVel.Anchor = AnchorStyles.None;
            this.Home_LowVel.BackColor = Color.DodgerBlue;
            this.Home_LowVel.DecimalPlaces = 1;
            this.Home_LowVel.Door = false;
            this.Home_LowVel.DoorNum = 0;
            this.Home_LowVel.EEnabled = true;
            this.Home_LowVel.ForeColor = Color.White;
            this.Home_LowVel.Home = false;
            this.Home_LowVel.Index = 0;
            this.Home_LowVel.Location = new Point(62, 72);
            this.Home_LowVel.LogName = "0 Home_LowVel";
            this.Home_LowVel.Man = true;
            this.Home_LowVel.ManualNum = 0;
            this.Home_LowVel.MaxDifferent = 0D;
            this.Home_LowVel.MaxNum = 1000D;
            this.Home_LowVel.MinNum = 0.1D;
            this.Home_LowVel.Name = "Home_LowVel";
            this.Home_LowVel.ReadOnly = true;
            this.Home_LowVel.Size = new Size(64, 21);
            this.Home_LowVel.TabIndex = 49;
            this.Home_LowVel.TabStop = false;
            this.Home_LowVel.Text = "1.0";
            this.Home_LowVel.TextAlign = HorizontalAlignment.Right;
            this.Home_LowVel.Title = null;
            this.Home_LowVel.UserClass = PLC.Data.PLC.UserClass.Administrator;
            this.Home_LowVel.Value = 1D;
            this.Home_LowVel.ValueChanged += new EventHandler(this.Home_LowVel_ValueChanged);
            // 
            // label24
            // 
            this.label24.Anchor = AnchorStyles.Left;
            this.label24.AutoSize = true;
            this.label24.ImeMode = ImeMode.NoControl;
            this.label24.Location = new Point(132, 76);
            this.label24.Name = "label24";
            this.label24.Size = new Size(29, 12);
            this.label24.TabIndex = 50;
            this.label24.Text = "mm/s";
            // 
            // Label15
            // 
            this.Label15.Anchor = AnchorStyles.Right;
            this.Label15.AutoSize = true;
            this.Label15.ImeMode = ImeMode.NoControl;
            this.Label15.Location = new Point(27, 109);
            this.Label15.Name = "Label15";
            this.Label15.Size = new Size(29, 12);
            this.Label15.TabIndex = 32;
            this.Label15.Text = "偏移";
            // 
            // HomeShiftDistance
            // 
            this.HomeShiftDistance.Anchor = AnchorStyles.None;
            this.HomeShiftDistance.BackColor = Color.DodgerBlue;
            this.HomeShiftDistance.DecimalPlaces = 3;
            this.HomeShiftDistance.Door = false;
            this.HomeShiftDistance.DoorNum = 0;
            this.HomeShiftDistance.EEnabled = true;
            this.HomeShiftDistance.ForeColor = Color.White;
            this.HomeShiftDistance.Home = false;
            this.HomeShiftDistance.Index = 0;
            this.HomeShiftDistance.Location = new Point(62, 105);
            this.HomeShiftDistance.LogName = "0 HomeShiftDistance";
            this.HomeShiftDistance.Man = true;
            this.HomeShiftDistance.ManualNum = 0;
            this.HomeShiftDistance.MaxDifferent = 0D;
            this.HomeShiftDistance.MaxNum = 20000D;
            this.HomeShiftDistance.MinNum = -20000D;
            this.HomeShiftDistance.Name = "HomeShiftDistance";
            this.HomeShiftDistance.ReadOnly = true;
            this.HomeShiftDistance.Size = new Size(64, 21);
            this.HomeShiftDistance.TabIndex = 46;
            this.HomeShiftDistance.TabStop = false;
            this.HomeShiftDistance.Text = "0";
            this.HomeShiftDistance.TextAlign = HorizontalAlignment.Right;
            this.HomeShiftDistance.Title = null;
            this.HomeShiftDistance.UserClass = PLC.Data.PLC.UserClass.Administrator;
            this.HomeShiftDistance.Value = 0D;
            this.HomeShiftDistance.ValueChanged += new EventHandler(this.HomeShiftDistance_ValueChanged);
            // 
            // Label18
            // 
            this.Label18.Anchor = AnchorStyles.Left;
            this.Label18.AutoSize = true;
            this.Label18.ImeMode = ImeMode.NoControl;
            this.Label18.Location = new Point(132, 109);
            this.Label18.Name = "Label18";
            this.Label18.Size = new Size(17, 12);
            this.Label18.TabIndex = 34;
            this.Label18.Text = "mm";
            // 
            // GroupBox3
            // 
            this.GroupBox3.BackColor = Color.FromArgb(40, 40, 40);
            this.GroupBox3.BorderColor = Color.White;
            this.GroupBox3.Controls.Add(this.TableLayoutPanel11);
            this.GroupBox3.Dock = DockStyle.Fill;
            this.GroupBox3.FlatStyle = FlatStyle.Flat;
            this.GroupBox3.ForeColor = Color.White;
            this.GroupBox3.Location = new Point(5, 31);
            this.GroupBox3.Margin = new Padding(5);
            this.GroupBox3.Name = "GroupBox3";
            this.TableLayoutPanel4.SetRowSpan(this.GroupBox3, 2);
            this.GroupBox3.Size = new Size(195, 374);
            this.GroupBox3.TabIndex = 5;
            this.GroupBox3.TabStop = false;
            this.GroupBox3.Text = "基本设置";
            // 
            // TableLayoutPanel11
            // 
            this.TableLayoutPanel11.ColumnCount = 3;
            this.TableLayoutPanel11.ColumnStyles.Add(new ColumnStyle());
            this.TableLayoutPanel11.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 70F));
            this.TableLayoutPanel11.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.TableLayoutPanel11.Controls.Add(this.Label6, 0, 0);
            this.TableLayoutPanel11.Controls.Add(this.Unit, 1, 0);
            this.TableLayoutPanel11.Controls.Add(this.Label2, 0, 1);
            this.TableLayoutPanel11.Controls.Add(this.Subdivide, 1, 1);
            this.TableLayoutPanel11.Controls.Add(this.Label3, 0, 2);
            this.TableLayoutPanel11.Controls.Add(this.TurnDistance, 1, 2);
            this.TableLayoutPanel11.Controls.Add(this.Label5, 2, 2);
            this.TableLayoutPanel11.Controls.Add(this.Label13, 0, 3);
            this.TableLayoutPanel11.Controls.Add(this.Max_Vel, 1, 3);
            this.TableLayoutPanel11.Controls.Add(this.Label14, 2, 3);
            this.TableLayoutPanel11.Controls.Add(this.Label7, 0, 4);
            this.TableLayoutPanel11.Controls.Add(this.Acc, 1, 4);
            this.TableLayoutPanel11.Controls.Add(this.Label8, 2, 4);
            this.TableLayoutPanel11.Controls.Add(this.label9, 0, 5);
            this.TableLayoutPanel11.Controls.Add(this.Dec, 1, 5);
            this.TableLayoutPanel11.Controls.Add(this.Label19, 2, 5);
            this.TableLayoutPanel11.Dock = DockStyle.Fill;
            this.TableLayoutPanel11.Location = new Point(3, 17);
            this.TableLayoutPanel11.Margin = new Padding(0);
            this.TableLayoutPanel11.Name = "TableLayoutPanel11";
            this.TableLayoutPanel11.RowCount = 10;
            this.TableLayoutPanel11.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.TableLayoutPanel11.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.TableLayoutPanel11.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.TableLayoutPanel11.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.TableLayoutPanel11.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.TableLayoutPanel11.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.TableLayoutPanel11.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.TableLayoutPanel11.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.TableLayoutPanel11.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.TableLayoutPanel11.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.TableLayoutPanel11.Size = new Size(189, 354);
            this.TableLayoutPanel11.TabIndex = 0;
            // 
            // Label6
            // 
            this.Label6.Anchor = AnchorStyles.Right;
            this.Label6.AutoSize = true;
            this.Label6.ImeMode = ImeMode.NoControl;
            this.Label6.Location = new Point(27, 11);
            this.Label6.Name = "Label6";
            this.Label6.Size = new Size(29, 12);
            this.Label6.TabIndex = 6;
            this.Label6.Text = "单位";
            // 
            // Label2
            // 
            this.Label2.Anchor = AnchorStyles.Right;
            this.Label2.AutoSize = true;
            this.Label2.ImeMode = ImeMode.NoControl;
            this.Label2.Location = new Point(27, 46);
            this.Label2.Name = "Label2";
            this.Label2.Size = new Size(29, 12);
            this.Label2.TabIndex = 0;
            this.Label2.Text = "细分";
            // 
            // Subdivide
            // 
            this.Subdivide.Anchor = AnchorStyles.None;
            this.Subdivide.BackColor = Color.DodgerBlue;
            this.Subdivide.DecimalPlaces = 0;
            this.Subdivide.Door = false;
            this.Subdivide.DoorNum = 0;
            this.Subdivide.EEnabled = true;
            this.Subdivide.ForeColor = Color.White;
            this.Subdivide.Home = false;
            this.Subdivide.Index = 0;
            this.Subdivide.Location = new Point(62, 42);
            this.Subdivide.LogName = "0 Subdivide";
            this.Subdivide.Man = true;
            this.Subdivide.ManualNum = 0;
            this.Subdivide.MaxDifferent = 0D;
            this.Subdivide.MaxNum = 2147483647D;
            this.Subdivide.MinNum = 100D;
            this.Subdivide.Name = "Subdivide";
            this.Subdivide.ReadOnly = true;
            this.Subdivide.Size = new Size(64, 21);
            this.Subdivide.TabIndex = 35;
            this.Subdivide.TabStop = false;
            this.Subdivide.Text = "10,000";
            this.Subdivide.TextAlign = HorizontalAlignment.Right;
            this.Subdivide.Title = null;
            this.Subdivide.UserClass = PLC.Data.PLC.UserClass.Administrator;
            this.Subdivide.Value = 10000D;
            this.Subdivide.ValueChanged += new EventHandler(this.Subdivide_ValueChanged);
            // 
            // Label3
            // 
            this.Label3.Anchor = AnchorStyles.Right;
            this.Label3.AutoSize = true;
            this.Label3.ImeMode = ImeMode.NoControl;
            this.Label3.Location = new Point(3, 81);
            this.Label3.Name = "Label3";
            this.Label3.Size = new Size(53, 12);
            this.Label3.TabIndex = 31;
            this.Label3.Text = "每转距离";
            // 
            // TurnDistance
            // 
            this.TurnDistance.Anchor = AnchorStyles.None;
            this.TurnDistance.BackColor = Color.DodgerBlue;
            this.TurnDistance.DecimalPlaces = 3;
            this.TurnDistance.Door = false;
            this.TurnDistance.DoorNum = 0;
            this.TurnDistance.EEnabled = true;
            this.TurnDistance.ForeColor = Color.White;
            this.TurnDistance.Home = false;
            this.TurnDistance.Index = 0;
            this.TurnDistance.Location = new Point(62, 77);
            this.TurnDistance.LogName = "0 TurnDistance";
            this.TurnDistance.Man = true;
            this.TurnDistance.ManualNum = 0;
            this.TurnDistance.MaxDifferent = 0D;
            this.TurnDistance.MaxNum = 10000D;
            this.TurnDistance.MinNum = 0.1D;
            this.TurnDistance.Name = "TurnDistance";
            this.TurnDistance.ReadOnly = true;
            this.TurnDistance.Size = new Size(64, 21);
            this.TurnDistance.TabIndex = 36;
            this.TurnDistance.TabStop = false;
            this.TurnDistance.Text = "10.000";
            this.TurnDistance.TextAlign = HorizontalAlignment.Right;
            this.TurnDistance.Title = null;
            this.TurnDistance.UserClass = PLC.Data.PLC.UserClass.Administrator;
            this.TurnDistance.Value = 10D;
            this.TurnDistance.ValueChanged += new EventHandler(this.TurnDistance_ValueChanged);
            // 
            // Label5
            // 
            this.Label5.Anchor = AnchorStyles.Left;
            this.Label5.AutoSize = true;
            this.Label5.ImeMode = ImeMode.NoControl;
            this.Label5.Location = new Point(132, 81);
            this.Label5.Name = "Label5";
            this.Label5.Size = new Size(17, 12);
            this.Label5.TabIndex = 33;
            this.Label5.Text = "mm";
            // 
            // Label13
            // 
            this.Label13.Anchor = AnchorStyles.Right;
            this.Label13.AutoSize = true;
            this.Label13.ImeMode = ImeMode.NoControl;
            this.Label13.Location = new Point(3, 116);
            this.Label13.Name = "Label13";
            this.Label13.Size = new Size(53, 12);
            this.Label13.TabIndex = 28;
            this.Label13.Text = "最大速度";
            // 
            // Max_Vel
            // 
            this.Max_Vel.Anchor = AnchorStyles.None;
            this.Max_Vel.BackColor = Color.DodgerBlue;
            this.Max_Vel.DecimalPlaces = 0;
            this.Max_Vel.Door = false;
            this.Max_Vel.DoorNum = 0;
            this.Max_Vel.EEnabled = true;
            this.Max_Vel.ForeColor = Color.White;
            this.Max_Vel.Home = false;
            this.Max_Vel.Index = 0;
            this.Max_Vel.Location = new Point(62, 112);
            this.Max_Vel.LogName = "0 Max_Vel";
            this.Max_Vel.Man = true;
            this.Max_Vel.ManualNum = 0;
            this.Max_Vel.MaxDifferent = 0D;
            this.Max_Vel.MaxNum = 5000D;
            this.Max_Vel.MinNum = 1D;
            this.Max_Vel.Name = "Max_Vel";
            this.Max_Vel.ReadOnly = true;
            this.Max_Vel.Size = new Size(64, 21);
            this.Max_Vel.TabIndex = 37;
            this.Max_Vel.TabStop = false;
            this.Max_Vel.Text = "3,000";
            this.Max_Vel.TextAlign = HorizontalAlignment.Right;
            this.Max_Vel.Title = null;
            this.Max_Vel.UserClass = PLC.Data.PLC.UserClass.Administrator;
            this.Max_Vel.Value = 3000D;
            this.Max_Vel.ValueChanged += new EventHandler(this.Max_Vel_ValueChanged);
            // 
            // Label14
            // 
            this.Label14.Anchor = AnchorStyles.Left;
            this.Label14.AutoSize = true;
            this.Label14.ImeMode = ImeMode.NoControl;
            this.Label14.Location = new Point(132, 116);
            this.Label14.Name = "Label14";
            this.Label14.Size = new Size(29, 12);
            this.Label14.TabIndex = 30;
            this.Label14.Text = "mm/s";
            // 
            // Label7
            // 
            this.Label7.Anchor = AnchorStyles.Right;
            this.Label7.AutoSize = true;
            this.Label7.ImeMode = ImeMode.NoControl;
            this.Label7.Location = new Point(15, 151);
            this.Label7.Name = "Label7";
            this.Label7.Size = new Size(41, 12);
            this.Label7.TabIndex = 8;
            this.Label7.Text = "加速度";
            // 
            // Acc
            // 
            this.Acc.Anchor = AnchorStyles.None;
            this.Acc.BackColor = Color.DodgerBlue;
            this.Acc.DecimalPlaces = 0;
            this.Acc.Door = false;
            this.Acc.DoorNum = 0;
            this.Acc.EEnabled = true;
            this.Acc.ForeColor = Color.White;
            this.Acc.Home = false;
            this.Acc.Index = 0;
            this.Acc.Location = new Point(62, 147);
            this.Acc.LogName = "0 Acc";
            this.Acc.Man = true;
            this.Acc.ManualNum = 0;
            this.Acc.MaxDifferent = 0D;
            this.Acc.MaxNum = 5000D;
            this.Acc.MinNum = 20D;
            this.Acc.Name = "Acc";
            this.Acc.ReadOnly = true;
            this.Acc.Size = new Size(64, 21);
            this.Acc.TabIndex = 38;
            this.Acc.TabStop = false;
            this.Acc.Text = "200";
            this.Acc.TextAlign = HorizontalAlignment.Right;
            this.Acc.Title = null;
            this.Acc.UserClass = PLC.Data.PLC.UserClass.Administrator;
            this.Acc.Value = 200D;
            this.Acc.ValueChanged += new EventHandler(this.Acc_ValueChanged);
            // 
            // Label8
            // 
            this.Label8.Anchor = AnchorStyles.Left;
            this.Label8.AutoSize = true;
            this.Label8.ImeMode = ImeMode.NoControl;
            this.Label8.Location = new Point(132, 151);
            this.Label8.Name = "Label8";
            this.Label8.Size = new Size(17, 12);
            this.Label8.TabIndex = 10;
            this.Label8.Text = "ms";
            // 
            // label9
            // 
            this.label9.Anchor = AnchorStyles.Right;
            this.label9.AutoSize = true;
            this.label9.ImeMode = ImeMode.NoControl;
            this.label9.Location = new Point(15, 186);
            this.label9.Name = "label9";
            this.label9.Size = new Size(41, 12);
            this.label9.TabIndex = 42;
            this.label9.Text = "减速度";
            // 
            // Dec
            // 
            this.Dec.Anchor = AnchorStyles.None;
            this.Dec.BackColor = Color.DodgerBlue;
            this.Dec.DecimalPlaces = 0;
            this.Dec.Door = false;
            this.Dec.DoorNum = 0;
            this.Dec.EEnabled = true;
            this.Dec.ForeColor = Color.White;
            this.Dec.Home = false;
            this.Dec.Index = 0;
            this.Dec.Location = new Point(62, 182);
            this.Dec.LogName = "0 Dec";
            this.Dec.Man = true;
            this.Dec.ManualNum = 0;
            this.Dec.MaxDifferent = 0D;
            this.Dec.MaxNum = 5000D;
            this.Dec.MinNum = 20D;
            this.Dec.Name = "Dec";
            this.Dec.ReadOnly = true;
            this.Dec.Size = new Size(64, 21);
            this.Dec.TabIndex = 39;
            this.Dec.TabStop = false;
            this.Dec.Text = "200";
            this.Dec.TextAlign = HorizontalAlignment.Right;
            this.Dec.Title = null;
            this.Dec.UserClass = PLC.Data.PLC.UserClass.Administrator;
            this.Dec.Value = 200D;
            this.Dec.ValueChanged += new EventHandler(this.Dec_ValueChanged);
            // 
            // Label19
            // 
            this.Label19.Anchor = AnchorStyles.Left;
            this.Label19.AutoSize = true;
            this.Label19.ImeMode = ImeMode.NoControl;
            this.Label19.Location = new Point(132, 186);
            this.Label19.Name = "Label19";
            this.Label19.Size = new Size(17, 12);
            this.Label19.TabIndex = 43;
            this.Label19.Text = "ms";
            // 
            // GroupBox18
            // 
            this.GroupBox18.BackColor = Color.FromArgb(40, 40, 40);
            this.GroupBox18.BorderColor = Color.White;
            this.GroupBox18.Controls.Add(this.TableLayoutPanel3);
            this.GroupBox18.Dock = DockStyle.Fill;
            this.GroupBox18.FlatStyle = FlatStyle.Flat;
            this.GroupBox18.ForeColor = Color.White;
            this.GroupBox18.Location = new Point(210, 31);
            this.GroupBox18.Margin = new Padding(5);
            this.GroupBox18.Name = "GroupBox18";
            this.GroupBox18.Size = new Size(195, 143);
            this.GroupBox18.TabIndex = 19;
            this.GroupBox18.TabStop = false;
            this.GroupBox18.Text = "JOG设置";
            // 
            // TableLayoutPanel3
            // 
            this.TableLayoutPanel3.BackColor = Color.Transparent;
            this.TableLayoutPanel3.ColumnCount = 3;
            this.TableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.TableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 70F));
            this.TableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.TableLayoutPanel3.Controls.Add(this.plcButton3, 2, 2);
            this.TableLayoutPanel3.Controls.Add(this.plcButton2, 0, 2);
            this.TableLayoutPanel3.Controls.Add(this.JOG_Slow, 1, 1);
            this.TableLayoutPanel3.Controls.Add(this.JOG_Fast, 1, 0);
            this.TableLayoutPanel3.Controls.Add(this.Label122, 0, 0);
            this.TableLayoutPanel3.Controls.Add(this.Label120, 0, 1);
            this.TableLayoutPanel3.Controls.Add(this.Label121, 2, 1);
            this.TableLayoutPanel3.Controls.Add(this.Label123, 2, 0);
            this.TableLayoutPanel3.Controls.Add(this.plcButton1, 1, 2);
            this.TableLayoutPanel3.Dock = DockStyle.Fill;
            this.TableLayoutPanel3.Location = new Point(3, 17);
            this.TableLayoutPanel3.Name = "TableLayoutPanel3";
            this.TableLayoutPanel3.RowCount = 3;
            this.TableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333F));
            this.TableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333F));
            this.TableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333F));
            this.TableLayoutPanel3.Size = new Size(189, 123);
            this.TableLayoutPanel3.TabIndex = 25;
            // 
            // plcButton3
            // 
            this.plcButton3.Anchor = AnchorStyles.None;
            this.plcButton3.AutoCheck = false;
            this.plcButton3.AutoEllipsis = true;
            this.plcButton3.Checked = false;
            this.plcButton3.CheckedProminent = false;
            this.plcButton3.CheckedTextDifferent = true;
            this.plcButton3.ColorTheme = MyButton.ColorThemeEnum.红色;
            this.plcButton3.CustomForeColor = Color.Empty;
            this.plcButton3.Door = false;
            this.plcButton3.DoorNum = 0;
            this.plcButton3.EEnabled = true;
            this.plcButton3.FlatAppearance.MouseDownBackColor = Color.FromArgb(255, 255, 255);
            this.plcButton3.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 255, 255);
            this.plcButton3.FlatStyle = FlatStyle.Flat;
            this.plcButton3.ForeColor = Color.White;
            this.plcButton3.Home = false;
            this.plcButton3.ImageIndex = 0;
            this.plcButton3.ImageKeyNum = 0;
            this.plcButton3.ImeMode = ImeMode.NoControl;
            this.plcButton3.Location = new Point(132, 88);
            this.plcButton3.Man = false;
            this.plcButton3.ManualNum = 0;
            this.plcButton3.Name = "plcButton3";
            this.plcButton3.OffColor = Color.RosyBrown;
            this.plcButton3.OffShowText = ">>";
            this.plcButton3.OnColor = Color.Red;
            this.plcButton3.OnShowText = ">>";
            this.plcButton3.PressDownTime = 0u;
            this.plcButton3.Size = new Size(54, 28);
            this.plcButton3.StickAlign = ContentAlignment.BottomCenter;
            this.plcButton3.StickDistance = 1;
            this.plcButton3.StickHeight = 0;
            this.plcButton3.TabIndex = 46;
            this.plcButton3.TabStop = false;
            this.plcButton3.Text = ">>";
            this.plcButton3.UserClass = PLC.Data.PLC.UserClass.Operator;
            this.plcButton3.UseVisualStyleBackColor = false;
            this.plcButton3.MouseDown += new MouseEventHandler(this.plcButton3_MouseDown);
            this.plcButton3.MouseLeave += new EventHandler(this.plcButton3_MouseLeave);
            this.plcButton3.MouseUp += new MouseEventHandler(this.plcButton3_MouseUp);
            // 
            // plcButton2
            // 
            this.plcButton2.Anchor = AnchorStyles.None;
            this.plcButton2.AutoCheck = false;
            this.plcButton2.AutoEllipsis = true;
            this.plcButton2.Checked = false;
            this.plcButton2.CheckedProminent = false;
            this.plcButton2.CheckedTextDifferent = true;
            this.plcButton2.ColorTheme = MyButton.ColorThemeEnum.红色;
            this.plcButton2.CustomForeColor = Color.Empty;
            this.plcButton2.Door = false;
            this.plcButton2.DoorNum = 0;
            this.plcButton2.EEnabled = true;
            this.plcButton2.FlatAppearance.MouseDownBackColor = Color.FromArgb(255, 255, 255);
            this.plcButton2.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 255, 255);
            this.plcButton2.FlatStyle = FlatStyle.Flat;
            this.plcButton2.ForeColor = Color.White;
            this.plcButton2.Home = false;
            this.plcButton2.ImageIndex = 0;
            this.plcButton2.ImageKeyNum = 0;
            this.plcButton2.ImeMode = ImeMode.NoControl;
            this.plcButton2.Location = new Point(3, 88);
            this.plcButton2.Man = false;
            this.plcButton2.ManualNum = 0;
            this.plcButton2.Name = "plcButton2";
            this.plcButton2.OffColor = Color.RosyBrown;
            this.plcButton2.OffShowText = "<<";
            this.plcButton2.OnColor = Color.Red;
            this.plcButton2.OnShowText = "<<";
            this.plcButton2.PressDownTime = 0u;
            this.plcButton2.Size = new Size(53, 28);
            this.plcButton2.StickAlign = ContentAlignment.BottomCenter;
            this.plcButton2.StickDistance = 1;
            this.plcButton2.StickHeight = 0;
            this.plcButton2.TabIndex = 45;
            this.plcButton2.TabStop = false;
            this.plcButton2.Text = "<<";
            this.plcButton2.UserClass = PLC.Data.PLC.UserClass.Operator;
            this.plcButton2.UseVisualStyleBackColor = false;
            this.plcButton2.MouseDown += new MouseEventHandler(this.plcButton2_MouseDown);
            this.plcButton2.MouseLeave += new EventHandler(this.plcButton2_MouseLeave);
            this.plcButton2.MouseUp += new MouseEventHandler(this.plcButton2_MouseUp);
            // 
            // JOG_Slow
            // 
            this.JOG_Slow.Anchor = AnchorStyles.None;
            this.JOG_Slow.BackColor = Color.DodgerBlue;
            this.JOG_Slow.DecimalPlaces = 1;
            this.JOG_Slow.Door = false;
            this.JOG_Slow.DoorNum = 0;
            this.JOG_Slow.EEnabled = true;
            this.JOG_Slow.ForeColor = Color.White;
            this.JOG_Slow.Home = false;
            this.JOG_Slow.Index = 0;
            this.JOG_Slow.Location = new Point(62, 51);
            this.JOG_Slow.LogName = "0 JOG_Slow";
            this.JOG_Slow.Man = true;
            this.JOG_Slow.ManualNum = 0;
            this.JOG_Slow.MaxDifferent = 0D;
            this.JOG_Slow.MaxNum = 1000D;
            this.JOG_Slow.MinNum = 0.1D;
            this.JOG_Slow.Name = "JOG_Slow";
            this.JOG_Slow.ReadOnly = true;
            this.JOG_Slow.Size = new Size(64, 21);
            this.JOG_Slow.TabIndex = 43;
            this.JOG_Slow.TabStop = false;
            this.JOG_Slow.Text = "1.0";
            this.JOG_Slow.TextAlign = HorizontalAlignment.Right;
            this.JOG_Slow.Title = null;
            this.JOG_Slow.UserClass = PLC.Data.PLC.UserClass.Administrator;
            this.JOG_Slow.Value = 1D;
            this.JOG_Slow.ValueChanged += new EventHandler(this.JOG_Slow_ValueChanged);
            // 
            // JOG_Fast
            // 
            this.JOG_Fast.Anchor = AnchorStyles.None;
            this.JOG_Fast.BackColor = Color.DodgerBlue;
            this.JOG_Fast.DecimalPlaces = 1;
            this.JOG_Fast.Door = false;
            this.JOG_Fast.DoorNum = 0;
            this.JOG_Fast.EEnabled = true;
            this.JOG_Fast.ForeColor = Color.White;
            this.JOG_Fast.Home = false;
            this.JOG_Fast.Index = 0;
            this.JOG_Fast.Location = new Point(62, 10);
            this.JOG_Fast.LogName = "0 JOG_Fast";
            this.JOG_Fast.Man = true;
            this.JOG_Fast.ManualNum = 0;
            this.JOG_Fast.MaxDifferent = 0D;
            this.JOG_Fast.MaxNum = 1000D;
            this.JOG_Fast.MinNum = 0.1D;
            this.JOG_Fast.Name = "JOG_Fast";
            this.JOG_Fast.ReadOnly = true;
            this.JOG_Fast.Size = new Size(64, 21);
            this.JOG_Fast.TabIndex = 42;
            this.JOG_Fast.TabStop = false;
            this.JOG_Fast.Text = "20.0";
            this.JOG_Fast.TextAlign = HorizontalAlignment.Right;
            this.JOG_Fast.Title = null;
            this.JOG_Fast.UserClass = PLC.Data.PLC.UserClass.Administrator;
            this.JOG_Fast.Value = 20D;
            this.JOG_Fast.ValueChanged += new EventHandler(this.JOG_Fast_ValueChanged);
            // 
            // Label122
            // 
            this.Label122.Anchor = AnchorStyles.Right;
            this.Label122.AutoSize = true;
            this.Label122.ImeMode = ImeMode.NoControl;
            this.Label122.Location = new Point(27, 14);
            this.Label122.Name = "Label122";
            this.Label122.Size = new Size(29, 12);
            this.Label122.TabIndex = 0;
            this.Label122.Text = "快速";
            // 
            // Label120
            // 
            this.Label120.Anchor = AnchorStyles.Right;
            this.Label120.AutoSize = true;
            this.Label120.ImeMode = ImeMode.NoControl;
            this.Label120.Location = new Point(27, 55);
            this.Label120.Name = "Label120";
            this.Label120.Size = new Size(29, 12);
            this.Label120.TabIndex = 3;
            this.Label120.Text = "慢速";
            // 
            // Label121
            // 
            this.Label121.Anchor = AnchorStyles.Left;
            this.Label121.AutoSize = true;
            this.Label121.ImeMode = ImeMode.NoControl;
            this.Label121.Location = new Point(132, 55);
            this.Label121.Name = "Label121";
            this.Label121.Size = new Size(29, 12);
            this.Label121.TabIndex = 5;
            this.Label121.Text = "mm/s";
            // 
            // Label123
            // 
            this.Label123.Anchor = AnchorStyles.Left;
            this.Label123.AutoSize = true;
            this.Label123.ImeMode = ImeMode.NoControl;
            this.Label123.Location = new Point(132, 14);
            this.Label123.Name = "Label123";
            this.Label123.Size = new Size(29, 12);
            this.Label123.TabIndex = 2;
            this.Label123.Text = "mm/s";
            // 
            // plcButton1
            // 
            this.plcButton1.Affirm = false;
            this.plcButton1.AffirmStr = "操作确认?";
            this.plcButton1.Anchor = AnchorStyles.None;
            this.plcButton1.AutoCheck = false;
            this.plcButton1.AutoEllipsis = true;
            this.plcButton1.BackColor = Color.Transparent;
            this.plcButton1.Checked = false;
            this.plcButton1.CheckedProminent = false;
            this.plcButton1.CheckedTextDifferent = true;
            this.plcButton1.ColorTheme = MyButton.ColorThemeEnum.自定义;
            this.plcButton1.CustomForeColor = Color.Empty;
            this.plcButton1.Door = false;
            this.plcButton1.DoorNum = 0;
            this.plcButton1.EEnabled = true;
            this.plcButton1.FlatAppearance.MouseDownBackColor = Color.FromArgb(255, 255, 255);
            this.plcButton1.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 255, 255);
            this.plcButton1.FlatStyle = FlatStyle.Flat;
            this.plcButton1.ForeColor = Color.White;
            this.plcButton1.Home = false;
            this.plcButton1.ImageIndex = 0;
            this.plcButton1.ImageKeyNum = 0;
            this.plcButton1.ImeMode = ImeMode.NoControl;
            this.plcButton1.Location = new Point(62, 88);
            this.plcButton1.LogName = "plcButton1";
            this.plcButton1.Man = false;
            this.plcButton1.ManualNum = 0;
            this.plcButton1.Name = "plcButton1";
            this.plcButton1.OffColor = Color.Transparent;
            this.plcButton1.OffShowText = "低速";
            this.plcButton1.OnColor = Color.DeepSkyBlue;
            this.plcButton1.OnShowText = "快速";
            this.plcButton1.PressDownTime = 0u;
            this.plcButton1.RAddr = 0D;
            this.plcButton1.Reverse = false;
            this.plcButton1.RType = PLC.Data.PLC.Bit_Type.JogFast;
            this.plcButton1.SetType = Base.SetType.切换开关;
            this.plcButton1.Size = new Size(64, 28);
            this.plcButton1.StickAlign = ContentAlignment.MiddleCenter;
            this.plcButton1.StickDistance = 1;
            this.plcButton1.StickHeight = 0;
            this.plcButton1.TabIndex = 44;
            this.plcButton1.TabStop = false;
            this.plcButton1.Text = "低速";
            this.plcButton1.UserClass = PLC.Data.PLC.UserClass.Operator;
            this.plcButton1.UseVisualStyleBackColor = false;
            this.plcButton1.WAddr = 0D;
            this.plcButton1.WType = PLC.Data.PLC.Bit_Type.JogFast;
            // 
            // TableLayoutPanel2
            // 
            this.TableLayoutPanel2.ColumnCount = 5;
            this.TableLayoutPanel4.SetColumnSpan(this.TableLayoutPanel2, 3);
            this.TableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.TableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.TableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            this.TableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.TableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.TableLayoutPanel2.Controls.Add(this.Label28, 0, 0);
            this.TableLayoutPanel2.Controls.Add(this.Label1, 3, 0);
            this.TableLayoutPanel2.Controls.Add(this.ComboBox1, 1, 0);
            this.TableLayoutPanel2.Controls.Add(this.Remarks, 4, 0);
            this.TableLayoutPanel2.Dock = DockStyle.Fill;
            this.TableLayoutPanel2.Location = new Point(0, 0);
            this.TableLayoutPanel2.Margin = new Padding(0);
            this.TableLayoutPanel2.Name = "TableLayoutPanel2";
            this.TableLayoutPanel2.RowCount = 1;
            this.TableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.TableLayoutPanel2.Size = new Size(784, 26);
            this.TableLayoutPanel2.TabIndex = 22;
            // 
            // Label28
            // 
            this.Label28.Anchor = AnchorStyles.Right;
            this.Label28.AutoSize = true;
            this.Label28.ImeMode = ImeMode.NoControl;
            this.Label28.Location = new Point(3, 7);
            this.Label28.Name = "Label28";
            this.Label28.Size = new Size(53, 12);
            this.Label28.TabIndex = 25;
            this.Label28.Text = "  轴选择";
            // 
            // Label1
            // 
            this.Label1.Anchor = AnchorStyles.Right;
            this.Label1.AutoSize = true;
            this.Label1.ImeMode = ImeMode.NoControl;
            this.Label1.Location = new Point(208, 7);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(29, 12);
            this.Label1.TabIndex = 28;
            this.Label1.Text = "注释";
            // 
            // ComboBox1
            // 
            this.ComboBox1.Anchor = AnchorStyles.Left;
            this.ComboBox1.BackColor = Color.DimGray;
            this.ComboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBox1.FormattingEnabled = true;
            this.ComboBox1.Location = new Point(62, 3);
            this.ComboBox1.Name = "ComboBox1";
            this.ComboBox1.Size = new Size(50, 20);
            this.ComboBox1.TabIndex = 35;
            this.ComboBox1.SelectedIndexChanged += new EventHandler(this.ComboBox1_SelectedIndexChanged);
            // 
            // Remarks
            // 
            this.Remarks.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.Remarks.BackColor = Color.DimGray;
            this.Remarks.DecimalPlaces = 0;
            this.Remarks.Door = false;
            this.Remarks.DoorNum = 0;
            this.Remarks.EEnabled = true;
            this.Remarks.ForeColor = Color.White;
            this.Remarks.Home = false;
            this.Remarks.Location = new Point(243, 3);
            this.Remarks.LogName = "Remarks";
            this.Remarks.Man = false;
            this.Remarks.ManualNum = 0;
            this.Remarks.MaxDifferent = 0D;
            this.Remarks.MaxNum = 0D;
            this.Remarks.MinNum = 0D;
            this.Remarks.Name = "Remarks";
            this.Remarks.ReadOnly = true;
            this.Remarks.Size = new Size(538, 21);
            this.Remarks.TabIndex = 176;
            this.Remarks.TabStop = false;
            this.Remarks.Text = "0";
            this.Remarks.TextAlign = HorizontalAlignment.Right;
            this.Remarks.UserClass = PLC.Data.PLC.UserClass.Administrator;
            this.Remarks.Value = 0D;
            this.Remarks.TextChanged += new EventHandler(this.Remarks_TextChanged);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.DrawMode = TabDrawMode.OwnerDrawFixed;
            this.tabControl1.ItemSize = new Size(100, 26);
            this.tabControl1.Location = new Point(413, 29);
            this.tabControl1.Name = "tabControl1";
            this.TableLayoutPanel4.SetRowSpan(this.tabControl1, 2);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(368, 378);
            this.tabControl1.SizeMode = TabSizeMode.Fixed;
            this.tabControl1.TabIndex = 23;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = Color.FromArgb(40, 40, 40);
            this.tabPage1.Controls.Add(this.TableLayoutPanel1);
            this.tabPage1.ForeColor = Color.White;
            this.tabPage1.Location = new Point(4, 30);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(360, 344);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = " 轴状态 ";
            // 
            // TableLayoutPanel1
            // 
            this.TableLayoutPanel1.ColumnCount = 3;
            this.TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            this.TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            this.TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            this.TableLayoutPanel1.Controls.Add(this.AlmCode, 0, 7);
            this.TableLayoutPanel1.Controls.Add(this.RunState, 0, 8);
            this.TableLayoutPanel1.Controls.Add(this.EL_P, 0, 0);
            this.TableLayoutPanel1.Controls.Add(this.Speed, 0, 9);
            this.TableLayoutPanel1.Controls.Add(this.TargetEndPos, 0, 10);
            this.TableLayoutPanel1.Controls.Add(this.Position, 0, 11);
            this.TableLayoutPanel1.Controls.Add(this.Busy, 0, 4);
            this.TableLayoutPanel1.Controls.Add(this.Home_OK, 0, 3);
            this.TableLayoutPanel1.Controls.Add(this.ALM, 0, 2);
            this.TableLayoutPanel1.Controls.Add(this.EL_N, 0, 1);
            this.TableLayoutPanel1.Controls.Add(this.回零, 2, 6);
            this.TableLayoutPanel1.Controls.Add(this.Stop_, 2, 8);
            this.TableLayoutPanel1.Controls.Add(this.ZERO, 2, 10);
            this.TableLayoutPanel1.Controls.Add(this.PowerOn, 2, 0);
            this.TableLayoutPanel1.Controls.Add(this.Homeing, 2, 1);
            this.TableLayoutPanel1.Controls.Add(this.JOG_Fast_0, 2, 2);
            this.TableLayoutPanel1.Controls.Add(this.JOG_P, 2, 3);
            this.TableLayoutPanel1.Controls.Add(this.JOG_N, 2, 4);
            this.TableLayoutPanel1.Dock = DockStyle.Fill;
            this.TableLayoutPanel1.Location = new Point(3, 3);
            this.TableLayoutPanel1.Margin = new Padding(0);
            this.TableLayoutPanel1.Name = "TableLayoutPanel1";
            this.TableLayoutPanel1.RowCount = 12;
            this.TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 8.333332F));
            this.TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 8.333332F));
            this.TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 8.333332F));
            this.TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 8.333332F));
            this.TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 8.333332F));
            this.TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 8.333332F));
            this.TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 8.333332F));
            this.TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 8.333332F));
            this.TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 8.333332F));
            this.TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 8.333332F));
            this.TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 8.333332F));
            this.TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 8.333332F));
            this.TableLayoutPanel1.Size = new Size(354, 338);
            this.TableLayoutPanel1.TabIndex = 16;
            // 
            // AlmCode
            // 
            this.AlmCode.Anchor = AnchorStyles.Left;
            this.AlmCode.AutoSize = true;
            this.TableLayoutPanel1.SetColumnSpan(this.AlmCode, 2);
            this.AlmCode.CustomForeColor = Color.Empty;
            this.AlmCode.Headlinet = "错误代码:";
            this.AlmCode.ImeMode = ImeMode.NoControl;
            this.AlmCode.Location = new Point(3, 204);
            this.AlmCode.Name = "AlmCode";
            this.AlmCode.Size = new Size(71, 12);
            this.AlmCode.TabIndex = 176;
            this.AlmCode.Text = "错误代码: 0";
            // 
            // RunState
            // 
            this.RunState.Anchor = AnchorStyles.Left;
            this.RunState.AutoSize = true;
            this.TableLayoutPanel1.SetColumnSpan(this.RunState, 2);
            this.RunState.CustomForeColor = Color.Empty;
            this.RunState.Headlinet = "操作状态:";
            this.RunState.ImeMode = ImeMode.NoControl;
            this.RunState.Location = new Point(3, 232);
            this.RunState.Name = "RunState";
            this.RunState.Size = new Size(77, 12);
            this.RunState.TabIndex = 177;
            this.RunState.Text = "操作状态: --";
            // 
            // EL_P
            // 
            this.EL_P.Anchor = AnchorStyles.Left;
            this.EL_P.AutoCheck = false;
            this.EL_P.AutoSize = true;
            this.EL_P.ForeColor = Color.MediumSeaGreen;
            this.EL_P.ImeMode = ImeMode.NoControl;
            this.EL_P.Location = new Point(5, 6);
            this.EL_P.Margin = new Padding(5, 3, 3, 3);
            this.EL_P.Name = "EL_P";
            this.EL_P.Size = new Size(41, 16);
            this.EL_P.TabIndex = 4;
            this.EL_P.TabStop = true;
            this.EL_P.Text = "EL+";
            this.EL_P.UseVisualStyleBackColor = true;
            // 
            // Speed
            // 
            this.Speed.Anchor = AnchorStyles.Left;
            this.Speed.AutoSize = true;
            this.TableLayoutPanel1.SetColumnSpan(this.Speed, 2);
            this.Speed.CustomForeColor = Color.Empty;
            this.Speed.Headlinet = "当前速度:";
            this.Speed.ImeMode = ImeMode.NoControl;
            this.Speed.Location = new Point(3, 260);
            this.Speed.Name = "Speed";
            this.Speed.Size = new Size(107, 12);
            this.Speed.TabIndex = 178;
            this.Speed.Text = "当前速度: 0.0mm/s";
            // 
            // TargetEndPos
            // 
            this.TargetEndPos.Anchor = AnchorStyles.Left;
            this.TargetEndPos.AutoSize = true;
            this.TableLayoutPanel1.SetColumnSpan(this.TargetEndPos, 2);
            this.TargetEndPos.CustomForeColor = Color.Empty;
            this.TargetEndPos.Headlinet = "目标位置:";
            this.TargetEndPos.ImeMode = ImeMode.NoControl;
            this.TargetEndPos.Location = new Point(3, 288);
            this.TargetEndPos.Name = "TargetEndPos";
            this.TargetEndPos.Size = new Size(107, 12);
            this.TargetEndPos.TabIndex = 179;
            this.TargetEndPos.Text = "目标位置: 0.000mm";
            // 
            // Position
            // 
            this.Position.Anchor = AnchorStyles.Left;
            this.Position.AutoSize = true;
            this.TableLayoutPanel1.SetColumnSpan(this.Position, 2);
            this.Position.CustomForeColor = Color.Empty;
            this.Position.Headlinet = "指令位置:";
            this.Position.ImeMode = ImeMode.NoControl;
            this.Position.Location = new Point(3, 317);
            this.Position.Name = "Position";
            this.Position.Size = new Size(107, 12);
            this.Position.TabIndex = 180;
            this.Position.Text = "指令位置: 0.000mm";
            // 
            // Busy
            // 
            this.Busy.Anchor = AnchorStyles.Left;
            this.Busy.AutoCheck = false;
            this.Busy.AutoSize = true;
            this.Busy.ForeColor = Color.MediumSeaGreen;
            this.Busy.ImeMode = ImeMode.NoControl;
            this.Busy.Location = new Point(5, 118);
            this.Busy.Margin = new Padding(5, 3, 3, 3);
            this.Busy.Name = "Busy";
            this.Busy.Size = new Size(47, 16);
            this.Busy.TabIndex = 8;
            this.Busy.TabStop = true;
            this.Busy.Text = "Busy";
            this.Busy.UseVisualStyleBackColor = true;
            // 
            // Home_OK
            // 
            this.Home_OK.Anchor = AnchorStyles.Left;
            this.Home_OK.AutoCheck = false;
            this.Home_OK.AutoSize = true;
            this.Home_OK.ForeColor = Color.MediumSeaGreen;
            this.Home_OK.ImeMode = ImeMode.NoControl;
            this.Home_OK.Location = new Point(5, 90);
            this.Home_OK.Margin = new Padding(5, 3, 3, 3);
            this.Home_OK.Name = "Home_OK";
            this.Home_OK.Size = new Size(65, 16);
            this.Home_OK.TabIndex = 4;
            this.Home_OK.TabStop = true;
            this.Home_OK.Text = "IsHomed";
            this.Home_OK.UseVisualStyleBackColor = false;
            // 
            // ALM
            // 
            this.ALM.Anchor = AnchorStyles.Left;
            this.ALM.AutoCheck = false;
            this.ALM.AutoSize = true;
            this.ALM.ForeColor = Color.MediumSeaGreen;
            this.ALM.ImeMode = ImeMode.NoControl;
            this.ALM.Location = new Point(5, 62);
            this.ALM.Margin = new Padding(5, 3, 3, 3);
            this.ALM.Name = "ALM";
            this.ALM.Size = new Size(41, 16);
            this.ALM.TabIndex = 27;
            this.ALM.TabStop = true;
            this.ALM.Text = "ALM";
            this.ALM.UseVisualStyleBackColor = true;
            // 
            // EL_N
            // 
            this.EL_N.Anchor = AnchorStyles.Left;
            this.EL_N.AutoCheck = false;
            this.EL_N.AutoSize = true;
            this.EL_N.ForeColor = Color.MediumSeaGreen;
            this.EL_N.ImeMode = ImeMode.NoControl;
            this.EL_N.Location = new Point(5, 34);
            this.EL_N.Margin = new Padding(5, 3, 3, 3);
            this.EL_N.Name = "EL_N";
            this.EL_N.Size = new Size(41, 16);
            this.EL_N.TabIndex = 8;
            this.EL_N.TabStop = true;
            this.EL_N.Text = "EL-";
            this.EL_N.UseVisualStyleBackColor = true;
            // 
            // 回零
            // 
            this.回零.Anchor = AnchorStyles.None;
            this.回零.AutoCheck = false;
            this.回零.AutoEllipsis = true;
            this.回零.BackColor = Color.Peru;
            this.回零.Checked = false;
            this.回零.CheckedProminent = true;
            this.回零.CheckedTextDifferent = false;
            this.回零.ColorTheme = MyButton.ColorThemeEnum.绿色;
            this.回零.CustomForeColor = Color.Empty;
            this.回零.Door = false;
            this.回零.DoorNum = 0;
            this.回零.EEnabled = true;
            this.回零.FlatAppearance.MouseDownBackColor = Color.FromArgb(225, 153, 83);
            this.回零.FlatAppearance.MouseOverBackColor = Color.FromArgb(225, 153, 83);
            this.回零.FlatStyle = FlatStyle.Flat;
            this.回零.ForeColor = Color.White;
            this.回零.Home = false;
            this.回零.ImageKeyNum = 0;
            this.回零.ImeMode = ImeMode.NoControl;
            this.回零.Location = new Point(271, 178);
            this.回零.Man = false;
            this.回零.ManualNum = 0;
            this.回零.Name = "回零";
            this.回零.OffColor = Color.Olive;
            this.回零.OffShowText = "回零";
            this.回零.OnColor = Color.Lime;
            this.回零.OnShowText = "回零";
            this.回零.PressDownTime = 0u;
            this.TableLayoutPanel1.SetRowSpan(this.回零, 2);
            this.回零.Size = new Size(48, 35);
            this.回零.StickAlign = ContentAlignment.BottomCenter;
            this.回零.StickDistance = 1;
            this.回零.StickHeight = 0;
            this.回零.TabIndex = 183;
            this.回零.TabStop = false;
            this.回零.Text = "回零";
            this.回零.UserClass = PLC.Data.PLC.UserClass.Operator;
            this.回零.UseVisualStyleBackColor = false;
            this.回零.MouseClick += new MouseEventHandler(this.回零_MouseClick);
            // 
            // Stop_
            // 
            this.Stop_.Anchor = AnchorStyles.None;
            this.Stop_.AutoCheck = false;
            this.Stop_.AutoEllipsis = true;
            this.Stop_.BackColor = Color.Peru;
            this.Stop_.Checked = false;
            this.Stop_.CheckedProminent = true;
            this.Stop_.CheckedTextDifferent = false;
            this.Stop_.ColorTheme = MyButton.ColorThemeEnum.绿色;
            this.Stop_.CustomForeColor = Color.Empty;
            this.Stop_.Door = false;
            this.Stop_.DoorNum = 0;
            this.Stop_.EEnabled = true;
            this.Stop_.FlatAppearance.MouseDownBackColor = Color.FromArgb(225, 153, 83);
            this.Stop_.FlatAppearance.MouseOverBackColor = Color.FromArgb(225, 153, 83);
            this.Stop_.FlatStyle = FlatStyle.Flat;
            this.Stop_.ForeColor = Color.White;
            this.Stop_.Home = false;
            this.Stop_.ImageKeyNum = 0;
            this.Stop_.ImeMode = ImeMode.NoControl;
            this.Stop_.Location = new Point(271, 234);
            this.Stop_.Man = false;
            this.Stop_.ManualNum = 0;
            this.Stop_.Name = "Stop_";
            this.Stop_.OffColor = Color.Olive;
            this.Stop_.OffShowText = "停止";
            this.Stop_.OnColor = Color.Lime;
            this.Stop_.OnShowText = "停止";
            this.Stop_.PressDownTime = 0u;
            this.TableLayoutPanel1.SetRowSpan(this.Stop_, 2);
            this.Stop_.Size = new Size(48, 35);
            this.Stop_.StickAlign = ContentAlignment.BottomCenter;
            this.Stop_.StickDistance = 1;
            this.Stop_.StickHeight = 0;
            this.Stop_.TabIndex = 184;
            this.Stop_.TabStop = false;
            this.Stop_.Text = "停止";
            this.Stop_.UserClass = PLC.Data.PLC.UserClass.Operator;
            this.Stop_.UseVisualStyleBackColor = false;
            this.Stop_.MouseClick += new MouseEventHandler(this.Stop__Click);
            // 
            // ZERO
            // 
            this.ZERO.Anchor = AnchorStyles.None;
            this.ZERO.AutoCheck = false;
            this.ZERO.AutoEllipsis = true;
            this.ZERO.BackColor = Color.Peru;
            this.ZERO.Checked = false;
            this.ZERO.CheckedProminent = true;
            this.ZERO.CheckedTextDifferent = false;
            this.ZERO.ColorTheme = MyButton.ColorThemeEnum.绿色;
            this.ZERO.CustomForeColor = Color.Empty;
            this.ZERO.Door = false;
            this.ZERO.DoorNum = 0;
            this.ZERO.EEnabled = true;
            this.ZERO.FlatAppearance.MouseDownBackColor = Color.FromArgb(225, 153, 83);
            this.ZERO.FlatAppearance.MouseOverBackColor = Color.FromArgb(225, 153, 83);
            this.ZERO.FlatStyle = FlatStyle.Flat;
            this.ZERO.ForeColor = Color.White;
            this.ZERO.Home = false;
            this.ZERO.ImageKeyNum = 0;
            this.ZERO.ImeMode = ImeMode.NoControl;
            this.ZERO.Location = new Point(271, 291);
            this.ZERO.Man = false;
            this.ZERO.ManualNum = 0;
            this.ZERO.Name = "ZERO";
            this.ZERO.OffColor = Color.Olive;
            this.ZERO.OffShowText = "清零";
            this.ZERO.OnColor = Color.Lime;
            this.ZERO.OnShowText = "清零";
            this.ZERO.PressDownTime = 0u;
            this.TableLayoutPanel1.SetRowSpan(this.ZERO, 2);
            this.ZERO.Size = new Size(48, 35);
            this.ZERO.StickAlign = ContentAlignment.BottomCenter;
            this.ZERO.StickDistance = 1;
            this.ZERO.StickHeight = 0;
            this.ZERO.TabIndex = 185;
            this.ZERO.TabStop = false;
            this.ZERO.Text = "清零";
            this.ZERO.UserClass = PLC.Data.PLC.UserClass.Operator;
            this.ZERO.UseVisualStyleBackColor = false;
            this.ZERO.MouseClick += new MouseEventHandler(this.ZERO_Click);
            // 
            // PowerOn
            // 
            this.PowerOn.Anchor = AnchorStyles.Left;
            this.PowerOn.AutoCheck = false;
            this.PowerOn.AutoSize = true;
            this.PowerOn.CustomForeColor = Color.DodgerBlue;
            this.PowerOn.Door = false;
            this.PowerOn.DoorNum = 0;
            this.PowerOn.EEnabled = true;
            this.PowerOn.ForeColor = Color.DodgerBlue;
            this.PowerOn.Home = false;
            this.PowerOn.ImeMode = ImeMode.NoControl;
            this.PowerOn.Location = new Point(241, 6);
            this.PowerOn.Man = false;
            this.PowerOn.ManualNum = 0;
            this.PowerOn.Margin = new Padding(5, 3, 3, 3);
            this.PowerOn.Name = "PowerOn";
            this.PowerOn.Size = new Size(71, 16);
            this.PowerOn.TabIndex = 186;
            this.PowerOn.TabStop = true;
            this.PowerOn.Text = "Servo On";
            this.PowerOn.UserClass = PLC.Data.PLC.UserClass.Administrator;
            this.PowerOn.UseVisualStyleBackColor = true;
            this.PowerOn.MouseClick += new MouseEventHandler(this.PowerOn_Click);
            // 
            // Homeing
            // 
            this.Homeing.Anchor = AnchorStyles.Left;
            this.Homeing.AutoCheck = false;
            this.Homeing.AutoSize = true;
            this.Homeing.ForeColor = Color.DodgerBlue;
            this.Homeing.ImeMode = ImeMode.NoControl;
            this.Homeing.Location = new Point(241, 34);
            this.Homeing.Margin = new Padding(5, 3, 3, 3);
            this.Homeing.Name = "Homeing";
            this.Homeing.Size = new Size(65, 16);
            this.Homeing.TabIndex = 16;
            this.Homeing.TabStop = true;
            this.Homeing.Text = "Homeing";
            this.Homeing.UseVisualStyleBackColor = true;
            // 
            // JOG_Fast_0
            // 
            this.JOG_Fast_0.Anchor = AnchorStyles.Left;
            this.JOG_Fast_0.AutoCheck = false;
            this.JOG_Fast_0.AutoSize = true;
            this.JOG_Fast_0.ForeColor = Color.DodgerBlue;
            this.JOG_Fast_0.ImeMode = ImeMode.NoControl;
            this.JOG_Fast_0.Location = new Point(241, 62);
            this.JOG_Fast_0.Margin = new Padding(5, 3, 3, 3);
            this.JOG_Fast_0.Name = "JOG_Fast_0";
            this.JOG_Fast_0.Size = new Size(71, 16);
            this.JOG_Fast_0.TabIndex = 32;
            this.JOG_Fast_0.TabStop = true;
            this.JOG_Fast_0.Text = "JOG_Fast";
            this.JOG_Fast_0.UseVisualStyleBackColor = true;
            // 
            // JOG_P
            // 
            this.JOG_P.Anchor = AnchorStyles.Left;
            this.JOG_P.AutoCheck = false;
            this.JOG_P.AutoSize = true;
            this.JOG_P.ForeColor = Color.DodgerBlue;
            this.JOG_P.ImeMode = ImeMode.NoControl;
            this.JOG_P.Location = new Point(241, 90);
            this.JOG_P.Margin = new Padding(5, 3, 3, 3);
            this.JOG_P.Name = "JOG_P";
            this.JOG_P.Size = new Size(47, 16);
            this.JOG_P.TabIndex = 24;
            this.JOG_P.TabStop = true;
            this.JOG_P.Text = "JOG+";
            this.JOG_P.UseVisualStyleBackColor = true;
            // 
            // JOG_N
            // 
            this.JOG_N.Anchor = AnchorStyles.Left;
            this.JOG_N.AutoCheck = false;
            this.JOG_N.AutoSize = true;
            this.JOG_N.ForeColor = Color.DodgerBlue;
            this.JOG_N.ImeMode = ImeMode.NoControl;
            this.JOG_N.Location = new Point(241, 118);
            this.JOG_N.Margin = new Padding(5, 3, 3, 3);
            this.JOG_N.Name = "JOG_N";
            this.JOG_N.Size = new Size(47, 16);
            this.JOG_N.TabIndex = 28;
            this.JOG_N.TabStop = true;
            this.JOG_N.Text = "JOG-";
            this.JOG_N.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = Color.FromArgb(40, 40, 40);
            this.tabPage2.Controls.Add(this.tableLayoutPanel5);
            this.tabPage2.ForeColor = Color.White;
            this.tabPage2.Location = new Point(4, 24);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.Size = new Size(360, 358);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "点位监控";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 4;
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel5.Controls.Add(this.myLabel32, 3, 15);
            this.tableLayoutPanel5.Controls.Add(this.myLabel31, 3, 14);
            this.tableLayoutPanel5.Controls.Add(this.myLabel30, 3, 13);
            this.tableLayoutPanel5.Controls.Add(this.myLabel29, 3, 12);
            this.tableLayoutPanel5.Controls.Add(this.myLabel28, 3, 11);
            this.tableLayoutPanel5.Controls.Add(this.myLabel27, 3, 10);
            this.tableLayoutPanel5.Controls.Add(this.myLabel26, 3, 9);
            this.tableLayoutPanel5.Controls.Add(this.myLabel25, 3, 8);
            this.tableLayoutPanel5.Controls.Add(this.myLabel24, 3, 7);
            this.tableLayoutPanel5.Controls.Add(this.myLabel23, 3, 6);
            this.tableLayoutPanel5.Controls.Add(this.myLabel22, 3, 5);
            this.tableLayoutPanel5.Controls.Add(this.myLabel21, 3, 4);
            this.tableLayoutPanel5.Controls.Add(this.myLabel20, 3, 3);
            this.tableLayoutPanel5.Controls.Add(this.myLabel19, 3, 2);
            this.tableLayoutPanel5.Controls.Add(this.myLabel18, 3, 1);
            this.tableLayoutPanel5.Controls.Add(this.myLabel17, 3, 0);
            this.tableLayoutPanel5.Controls.Add(this.radioButton17, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.radioButton1, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.myLabel1, 2, 0);
            this.tableLayoutPanel5.Controls.Add(this.radioButton2, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.radioButton3, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.radioButton4, 0, 3);
            this.tableLayoutPanel5.Controls.Add(this.radioButton5, 0, 4);
            this.tableLayoutPanel5.Controls.Add(this.radioButton6, 0, 5);
            this.tableLayoutPanel5.Controls.Add(this.radioButton7, 0, 6);
            this.tableLayoutPanel5.Controls.Add(this.radioButton8, 0, 7);
            this.tableLayoutPanel5.Controls.Add(this.radioButton9, 0, 8);
            this.tableLayoutPanel5.Controls.Add(this.radioButton10, 0, 9);
            this.tableLayoutPanel5.Controls.Add(this.radioButton11, 0, 10);
            this.tableLayoutPanel5.Controls.Add(this.radioButton12, 0, 11);
            this.tableLayoutPanel5.Controls.Add(this.radioButton13, 0, 12);
            this.tableLayoutPanel5.Controls.Add(this.radioButton14, 0, 13);
            this.tableLayoutPanel5.Controls.Add(this.radioButton15, 0, 14);
            this.tableLayoutPanel5.Controls.Add(this.radioButton16, 0, 15);
            this.tableLayoutPanel5.Controls.Add(this.radioButton18, 1, 1);
            this.tableLayoutPanel5.Controls.Add(this.radioButton19, 1, 2);
            this.tableLayoutPanel5.Controls.Add(this.radioButton20, 1, 3);
            this.tableLayoutPanel5.Controls.Add(this.radioButton21, 1, 4);
            this.tableLayoutPanel5.Controls.Add(this.radioButton22, 1, 5);
            this.tableLayoutPanel5.Controls.Add(this.radioButton23, 1, 6);
            this.tableLayoutPanel5.Controls.Add(this.radioButton24, 1, 7);
            this.tableLayoutPanel5.Controls.Add(this.radioButton25, 1, 8);
            this.tableLayoutPanel5.Controls.Add(this.radioButton26, 1, 9);
            this.tableLayoutPanel5.Controls.Add(this.radioButton27, 1, 10);
            this.tableLayoutPanel5.Controls.Add(this.radioButton28, 1, 11);
            this.tableLayoutPanel5.Controls.Add(this.radioButton29, 1, 12);
            this.tableLayoutPanel5.Controls.Add(this.radioButton30, 1, 13);
            this.tableLayoutPanel5.Controls.Add(this.radioButton31, 1, 14);
            this.tableLayoutPanel5.Controls.Add(this.radioButton32, 1, 15);
            this.tableLayoutPanel5.Controls.Add(this.myLabel2, 2, 1);
            this.tableLayoutPanel5.Controls.Add(this.myLabel3, 2, 2);
            this.tableLayoutPanel5.Controls.Add(this.myLabel4, 2, 3);
            this.tableLayoutPanel5.Controls.Add(this.myLabel5, 2, 4);
            this.tableLayoutPanel5.Controls.Add(this.myLabel6, 2, 5);
            this.tableLayoutPanel5.Controls.Add(this.myLabel7, 2, 6);
            this.tableLayoutPanel5.Controls.Add(this.myLabel8, 2, 7);
            this.tableLayoutPanel5.Controls.Add(this.myLabel9, 2, 8);
            this.tableLayoutPanel5.Controls.Add(this.myLabel10, 2, 9);
            this.tableLayoutPanel5.Controls.Add(this.myLabel11, 2, 10);
            this.tableLayoutPanel5.Controls.Add(this.myLabel12, 2, 11);
            this.tableLayoutPanel5.Controls.Add(this.myLabel13, 2, 12);
            this.tableLayoutPanel5.Controls.Add(this.myLabel14, 2, 13);
            this.tableLayoutPanel5.Controls.Add(this.myLabel15, 2, 14);
            this.tableLayoutPanel5.Controls.Add(this.myLabel16, 2, 15);
            this.tableLayoutPanel5.Dock = DockStyle.Fill;
            this.tableLayoutPanel5.Location = new Point(3, 3);
            this.tableLayoutPanel5.Margin = new Padding(0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 16;
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 6.25F));
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 6.25F));
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 6.25F));
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 6.25F));
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 6.25F));
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 6.25F));
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 6.25F));
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 6.25F));
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 6.25F));
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 6.25F));
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 6.25F));
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 6.25F));
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 6.25F));
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 6.25F));
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 6.25F));
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 6.25F));
            this.tableLayoutPanel5.Size = new Size(354, 352);
            this.tableLayoutPanel5.TabIndex = 0;
            // 
            // myLabel32
            // 
            this.myLabel32.Anchor = AnchorStyles.Left;
            this.myLabel32.AutoSize = true;
            this.myLabel32.CustomForeColor = Color.Empty;
            this.myLabel32.Headlinet = null;
            this.myLabel32.ImeMode = ImeMode.NoControl;
            this.myLabel32.Location = new Point(262, 335);
            this.myLabel32.Name = "myLabel32";
            this.myLabel32.Size = new Size(59, 12);
            this.myLabel32.TabIndex = 89;
            this.myLabel32.Text = "100.0mm/s";
            // 
            // myLabel31
            // 
            this.myLabel31.Anchor = AnchorStyles.Left;
            this.myLabel31.AutoSize = true;
            this.myLabel31.CustomForeColor = Color.Empty;
            this.myLabel31.Headlinet = null;
            this.myLabel31.ImeMode = ImeMode.NoControl;
            this.myLabel31.Location = new Point(262, 313);
            this.myLabel31.Name = "myLabel31";
            this.myLabel31.Size = new Size(59, 12);
            this.myLabel31.TabIndex = 88;
            this.myLabel31.Text = "100.0mm/s";
            // 
            // myLabel30
            // 
            this.myLabel30.Anchor = AnchorStyles.Left;
            this.myLabel30.AutoSize = true;
            this.myLabel30.CustomForeColor = Color.Empty;
            this.myLabel30.Headlinet = null;
            this.myLabel30.ImeMode = ImeMode.NoControl;
            this.myLabel30.Location = new Point(262, 291);
            this.myLabel30.Name = "myLabel30";
            this.myLabel30.Size = new Size(59, 12);
            this.myLabel30.TabIndex = 87;
            this.myLabel30.Text = "100.0mm/s";
            // 
            // myLabel29
            // 
            this.myLabel29.Anchor = AnchorStyles.Left;
            this.myLabel29.AutoSize = true;
            this.myLabel29.CustomForeColor = Color.Empty;
            this.myLabel29.Headlinet = null;
            this.myLabel29.ImeMode = ImeMode.NoControl;
            this.myLabel29.Location = new Point(262, 269);
            this.myLabel29.Name = "myLabel29";
            this.myLabel29.Size = new Size(59, 12);
            this.myLabel29.TabIndex = 86;
            this.myLabel29.Text = "100.0mm/s";
            // 
            // myLabel28
            // 
            this.myLabel28.Anchor = AnchorStyles.Left;
            this.myLabel28.AutoSize = true;
            this.myLabel28.CustomForeColor = Color.Empty;
            this.myLabel28.Headlinet = null;
            this.myLabel28.ImeMode = ImeMode.NoControl;
            this.myLabel28.Location = new Point(262, 247);
            this.myLabel28.Name = "myLabel28";
            this.myLabel28.Size = new Size(59, 12);
            this.myLabel28.TabIndex = 85;
            this.myLabel28.Text = "100.0mm/s";
            // 
            // myLabel27
            // 
            this.myLabel27.Anchor = AnchorStyles.Left;
            this.myLabel27.AutoSize = true;
            this.myLabel27.CustomForeColor = Color.Empty;
            this.myLabel27.Headlinet = null;
            this.myLabel27.ImeMode = ImeMode.NoControl;
            this.myLabel27.Location = new Point(262, 225);
            this.myLabel27.Name = "myLabel27";
            this.myLabel27.Size = new Size(59, 12);
            this.myLabel27.TabIndex = 84;
            this.myLabel27.Text = "100.0mm/s";
            // 
            // myLabel26
            // 
            this.myLabel26.Anchor = AnchorStyles.Left;
            this.myLabel26.AutoSize = true;
            this.myLabel26.CustomForeColor = Color.Empty;
            this.myLabel26.Headlinet = null;
            this.myLabel26.ImeMode = ImeMode.NoControl;
            this.myLabel26.Location = new Point(262, 203);
            this.myLabel26.Name = "myLabel26";
            this.myLabel26.Size = new Size(59, 12);
            this.myLabel26.TabIndex = 83;
            this.myLabel26.Text = "100.0mm/s";
            // 
            // myLabel25
            // 
            this.myLabel25.Anchor = AnchorStyles.Left;
            this.myLabel25.AutoSize = true;
            this.myLabel25.CustomForeColor = Color.Empty;
            this.myLabel25.Headlinet = null;
            this.myLabel25.ImeMode = ImeMode.NoControl;
            this.myLabel25.Location = new Point(262, 181);
            this.myLabel25.Name = "myLabel25";
            this.myLabel25.Size = new Size(59, 12);
            this.myLabel25.TabIndex = 82;
            this.myLabel25.Text = "100.0mm/s";
            // 
            // myLabel24
            // 
            this.myLabel24.Anchor = AnchorStyles.Left;
            this.myLabel24.AutoSize = true;
            this.myLabel24.CustomForeColor = Color.Empty;
            this.myLabel24.Headlinet = null;
            this.myLabel24.ImeMode = ImeMode.NoControl;
            this.myLabel24.Location = new Point(262, 159);
            this.myLabel24.Name = "myLabel24";
            this.myLabel24.Size = new Size(59, 12);
            this.myLabel24.TabIndex = 81;
            this.myLabel24.Text = "100.0mm/s";
            // 
            // myLabel23
            // 
            this.myLabel23.Anchor = AnchorStyles.Left;
            this.myLabel23.AutoSize = true;
            this.myLabel23.CustomForeColor = Color.Empty;
            this.myLabel23.Headlinet = null;
            this.myLabel23.ImeMode = ImeMode.NoControl;
            this.myLabel23.Location = new Point(262, 137);
            this.myLabel23.Name = "myLabel23";
            this.myLabel23.Size = new Size(59, 12);
            this.myLabel23.TabIndex = 80;
            this.myLabel23.Text = "100.0mm/s";
            // 
            // myLabel22
            // 
            this.myLabel22.Anchor = AnchorStyles.Left;
            this.myLabel22.AutoSize = true;
            this.myLabel22.CustomForeColor = Color.Empty;
            this.myLabel22.Headlinet = null;
            this.myLabel22.ImeMode = ImeMode.NoControl;
            this.myLabel22.Location = new Point(262, 115);
            this.myLabel22.Name = "myLabel22";
            this.myLabel22.Size = new Size(59, 12);
            this.myLabel22.TabIndex = 79;
            this.myLabel22.Text = "100.0mm/s";
            // 
            // myLabel21
            // 
            this.myLabel21.Anchor = AnchorStyles.Left;
            this.myLabel21.AutoSize = true;
            this.myLabel21.CustomForeColor = Color.Empty;
            this.myLabel21.Headlinet = null;
            this.myLabel21.ImeMode = ImeMode.NoControl;
            this.myLabel21.Location = new Point(262, 93);
            this.myLabel21.Name = "myLabel21";
            this.myLabel21.Size = new Size(59, 12);
            this.myLabel21.TabIndex = 78;
            this.myLabel21.Text = "100.0mm/s";
            // 
            // myLabel20
            // 
            this.myLabel20.Anchor = AnchorStyles.Left;
            this.myLabel20.AutoSize = true;
            this.myLabel20.CustomForeColor = Color.Empty;
            this.myLabel20.Headlinet = null;
            this.myLabel20.ImeMode = ImeMode.NoControl;
            this.myLabel20.Location = new Point(262, 71);
            this.myLabel20.Name = "myLabel20";
            this.myLabel20.Size = new Size(59, 12);
            this.myLabel20.TabIndex = 77;
            this.myLabel20.Text = "100.0mm/s";
            // 
            // myLabel19
            // 
            this.myLabel19.Anchor = AnchorStyles.Left;
            this.myLabel19.AutoSize = true;
            this.myLabel19.CustomForeColor = Color.Empty;
            this.myLabel19.Headlinet = null;
            this.myLabel19.ImeMode = ImeMode.NoControl;
            this.myLabel19.Location = new Point(262, 49);
            this.myLabel19.Name = "myLabel19";
            this.myLabel19.Size = new Size(59, 12);
            this.myLabel19.TabIndex = 76;
            this.myLabel19.Text = "100.0mm/s";
            // 
            // myLabel18
            // 
            this.myLabel18.Anchor = AnchorStyles.Left;
            this.myLabel18.AutoSize = true;
            this.myLabel18.CustomForeColor = Color.Empty;
            this.myLabel18.Headlinet = null;
            this.myLabel18.ImeMode = ImeMode.NoControl;
            this.myLabel18.Location = new Point(262, 27);
            this.myLabel18.Name = "myLabel18";
            this.myLabel18.Size = new Size(59, 12);
            this.myLabel18.TabIndex = 75;
            this.myLabel18.Text = "100.0mm/s";
            // 
            // myLabel17
            // 
            this.myLabel17.Anchor = AnchorStyles.Left;
            this.myLabel17.AutoSize = true;
            this.myLabel17.CustomForeColor = Color.Empty;
            this.myLabel17.Headlinet = null;
            this.myLabel17.ImeMode = ImeMode.NoControl;
            this.myLabel17.Location = new Point(262, 5);
            this.myLabel17.Name = "myLabel17";
            this.myLabel17.Size = new Size(59, 12);
            this.myLabel17.TabIndex = 74;
            this.myLabel17.Text = "100.0mm/s";
            // 
            // radioButton17
            // 
            this.radioButton17.Anchor = AnchorStyles.Left;
            this.radioButton17.AutoCheck = false;
            this.radioButton17.AutoSize = true;
            this.radioButton17.Font = new Font("宋体", 9F);
            this.radioButton17.ImeMode = ImeMode.NoControl;
            this.radioButton17.Location = new Point(84, 3);
            this.radioButton17.Margin = new Padding(5, 3, 3, 3);
            this.radioButton17.Name = "radioButton17";
            this.radioButton17.Size = new Size(77, 16);
            this.radioButton17.TabIndex = 43;
            this.radioButton17.TabStop = true;
            this.radioButton17.Text = "DotFlag00";
            this.radioButton17.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            this.radioButton1.Anchor = AnchorStyles.Left;
            this.radioButton1.AutoCheck = false;
            this.radioButton1.AutoSize = true;
            this.radioButton1.Font = new Font("宋体", 9F);
            this.radioButton1.ImeMode = ImeMode.NoControl;
            this.radioButton1.Location = new Point(5, 3);
            this.radioButton1.Margin = new Padding(5, 3, 3, 3);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new Size(71, 16);
            this.radioButton1.TabIndex = 27;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "DotRun00";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // myLabel1
            // 
            this.myLabel1.Anchor = AnchorStyles.Left;
            this.myLabel1.AutoSize = true;
            this.myLabel1.CustomForeColor = Color.Empty;
            this.myLabel1.Headlinet = null;
            this.myLabel1.ImeMode = ImeMode.NoControl;
            this.myLabel1.Location = new Point(167, 5);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new Size(59, 12);
            this.myLabel1.TabIndex = 0;
            this.myLabel1.Text = "100.000mm";
            // 
            // radioButton2
            // 
            this.radioButton2.Anchor = AnchorStyles.Left;
            this.radioButton2.AutoCheck = false;
            this.radioButton2.AutoSize = true;
            this.radioButton2.Font = new Font("宋体", 9F);
            this.radioButton2.ForeColor = Color.MediumSeaGreen;
            this.radioButton2.ImeMode = ImeMode.NoControl;
            this.radioButton2.Location = new Point(5, 25);
            this.radioButton2.Margin = new Padding(5, 3, 3, 3);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new Size(71, 16);
            this.radioButton2.TabIndex = 28;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "DotRun01";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // radioButton3
            // 
            this.radioButton3.Anchor = AnchorStyles.Left;
            this.radioButton3.AutoCheck = false;
            this.radioButton3.AutoSize = true;
            this.radioButton3.Font = new Font("宋体", 9F);
            this.radioButton3.ForeColor = Color.MediumSeaGreen;
            this.radioButton3.ImeMode = ImeMode.NoControl;
            this.radioButton3.Location = new Point(5, 47);
            this.radioButton3.Margin = new Padding(5, 3, 3, 3);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new Size(71, 16);
            this.radioButton3.TabIndex = 29;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "DotRun02";
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // radioButton4
            // 
            this.radioButton4.Anchor = AnchorStyles.Left;
            this.radioButton4.AutoCheck = false;
            this.radioButton4.AutoSize = true;
            this.radioButton4.Font = new Font("宋体", 9F);
            this.radioButton4.ForeColor = Color.MediumSeaGreen;
            this.radioButton4.ImeMode = ImeMode.NoControl;
            this.radioButton4.Location = new Point(5, 69);
            this.radioButton4.Margin = new Padding(5, 3, 3, 3);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new Size(71, 16);
            this.radioButton4.TabIndex = 30;
            this.radioButton4.TabStop = true;
            this.radioButton4.Text = "DotRun03";
            this.radioButton4.UseVisualStyleBackColor = true;
            // 
            // radioButton5
            // 
            this.radioButton5.Anchor = AnchorStyles.Left;
            this.radioButton5.AutoCheck = false;
            this.radioButton5.AutoSize = true;
            this.radioButton5.Font = new Font("宋体", 9F);
            this.radioButton5.ForeColor = Color.MediumSeaGreen;
            this.radioButton5.ImeMode = ImeMode.NoControl;
            this.radioButton5.Location = new Point(5, 91);
            this.radioButton5.Margin = new Padding(5, 3, 3, 3);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new Size(71, 16);
            this.radioButton5.TabIndex = 31;
            this.radioButton5.TabStop = true;
            this.radioButton5.Text = "DotRun04";
            this.radioButton5.UseVisualStyleBackColor = true;
            // 
            // radioButton6
            // 
            this.radioButton6.Anchor = AnchorStyles.Left;
            this.radioButton6.AutoCheck = false;
            this.radioButton6.AutoSize = true;
            this.radioButton6.Font = new Font("宋体", 9F);
            this.radioButton6.ForeColor = Color.MediumSeaGreen;
            this.radioButton6.ImeMode = ImeMode.NoControl;
            this.radioButton6.Location = new Point(5, 113);
            this.radioButton6.Margin = new Padding(5, 3, 3, 3);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new Size(71, 16);
            this.radioButton6.TabIndex = 32;
            this.radioButton6.TabStop = true;
            this.radioButton6.Text = "DotRun05";
            this.radioButton6.UseVisualStyleBackColor = true;
            // 
            // radioButton7
            // 
            this.radioButton7.Anchor = AnchorStyles.Left;
            this.radioButton7.AutoCheck = false;
            this.radioButton7.AutoSize = true;
            this.radioButton7.Font = new Font("宋体", 9F);
            this.radioButton7.ForeColor = Color.MediumSeaGreen;
            this.radioButton7.ImeMode = ImeMode.NoControl;
            this.radioButton7.Location = new Point(5, 135);
            this.radioButton7.Margin = new Padding(5, 3, 3, 3);
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.Size = new Size(71, 16);
            this.radioButton7.TabIndex = 33;
            this.radioButton7.TabStop = true;
            this.radioButton7.Text = "DotRun06";
            this.radioButton7.UseVisualStyleBackColor = true;
            // 
            // radioButton8
            // 
            this.radioButton8.Anchor = AnchorStyles.Left;
            this.radioButton8.AutoCheck = false;
            this.radioButton8.AutoSize = true;
            this.radioButton8.Font = new Font("宋体", 9F);
            this.radioButton8.ForeColor = Color.MediumSeaGreen;
            this.radioButton8.ImeMode = ImeMode.NoControl;
            this.radioButton8.Location = new Point(5, 157);
            this.radioButton8.Margin = new Padding(5, 3, 3, 3);
            this.radioButton8.Name = "radioButton8";
            this.radioButton8.Size = new Size(71, 16);
            this.radioButton8.TabIndex = 34;
            this.radioButton8.TabStop = true;
            this.radioButton8.Text = "DotRun07";
            this.radioButton8.UseVisualStyleBackColor = true;
            // 
            // radioButton9
            // 
            this.radioButton9.Anchor = AnchorStyles.Left;
            this.radioButton9.AutoCheck = false;
            this.radioButton9.AutoSize = true;
            this.radioButton9.Font = new Font("宋体", 9F);
            this.radioButton9.ForeColor = Color.MediumSeaGreen;
            this.radioButton9.ImeMode = ImeMode.NoControl;
            this.radioButton9.Location = new Point(5, 179);
            this.radioButton9.Margin = new Padding(5, 3, 3, 3);
            this.radioButton9.Name = "radioButton9";
            this.radioButton9.Size = new Size(71, 16);
            this.radioButton9.TabIndex = 35;
            this.radioButton9.TabStop = true;
            this.radioButton9.Text = "DotRun08";
            this.radioButton9.UseVisualStyleBackColor = true;
            // 
            // radioButton10
            // 
            this.radioButton10.Anchor = AnchorStyles.Left;
            this.radioButton10.AutoCheck = false;
            this.radioButton10.AutoSize = true;
            this.radioButton10.Font = new Font("宋体", 9F);
            this.radioButton10.ForeColor = Color.MediumSeaGreen;
            this.radioButton10.ImeMode = ImeMode.NoControl;
            this.radioButton10.Location = new Point(5, 201);
            this.radioButton10.Margin = new Padding(5, 3, 3, 3);
            this.radioButton10.Name = "radioButton10";
            this.radioButton10.Size = new Size(71, 16);
            this.radioButton10.TabIndex = 36;
            this.radioButton10.TabStop = true;
            this.radioButton10.Text = "DotRun09";
            this.radioButton10.UseVisualStyleBackColor = true;
            // 
            // radioButton11
            // 
            this.radioButton11.Anchor = AnchorStyles.Left;
            this.radioButton11.AutoCheck = false;
            this.radioButton11.AutoSize = true;
            this.radioButton11.Font = new Font("宋体", 9F);
            this.radioButton11.ForeColor = Color.MediumSeaGreen;
            this.radioButton11.ImeMode = ImeMode.NoControl;
            this.radioButton11.Location = new Point(5, 223);
            this.radioButton11.Margin = new Padding(5, 3, 3, 3);
            this.radioButton11.Name = "radioButton11";
            this.radioButton11.Size = new Size(71, 16);
            this.radioButton11.TabIndex = 37;
            this.radioButton11.TabStop = true;
            this.radioButton11.Text = "DotRun10";
            this.radioButton11.UseVisualStyleBackColor = true;
            // 
            // radioButton12
            // 
            this.radioButton12.Anchor = AnchorStyles.Left;
            this.radioButton12.AutoCheck = false;
            this.radioButton12.AutoSize = true;
            this.radioButton12.Font = new Font("宋体", 9F);
            this.radioButton12.ForeColor = Color.MediumSeaGreen;
            this.radioButton12.ImeMode = ImeMode.NoControl;
            this.radioButton12.Location = new Point(5, 245);
            this.radioButton12.Margin = new Padding(5, 3, 3, 3);
            this.radioButton12.Name = "radioButton12";
            this.radioButton12.Size = new Size(71, 16);
            this.radioButton12.TabIndex = 38;
            this.radioButton12.TabStop = true;
            this.radioButton12.Text = "DotRun11";
            this.radioButton12.UseVisualStyleBackColor = true;
            // 
            // radioButton13
            // 
            this.radioButton13.Anchor = AnchorStyles.Left;
            this.radioButton13.AutoCheck = false;
            this.radioButton13.AutoSize = true;
            this.radioButton13.Font = new Font("宋体", 9F);
            this.radioButton13.ForeColor = Color.MediumSeaGreen;
            this.radioButton13.ImeMode = ImeMode.NoControl;
            this.radioButton13.Location = new Point(5, 267);
            this.radioButton13.Margin = new Padding(5, 3, 3, 3);
            this.radioButton13.Name = "radioButton13";
            this.radioButton13.Size = new Size(71, 16);
            this.radioButton13.TabIndex = 39;
            this.radioButton13.TabStop = true;
            this.radioButton13.Text = "DotRun12";
            this.radioButton13.UseVisualStyleBackColor = true;
            // 
            // radioButton14
            // 
            this.radioButton14.Anchor = AnchorStyles.Left;
            this.radioButton14.AutoCheck = false;
            this.radioButton14.AutoSize = true;
            this.radioButton14.Font = new Font("宋体", 9F);
            this.radioButton14.ForeColor = Color.MediumSeaGreen;
            this.radioButton14.ImeMode = ImeMode.NoControl;
            this.radioButton14.Location = new Point(5, 289);
            this.radioButton14.Margin = new Padding(5, 3, 3, 3);
            this.radioButton14.Name = "radioButton14";
            this.radioButton14.Size = new Size(71, 16);
            this.radioButton14.TabIndex = 40;
            this.radioButton14.TabStop = true;
            this.radioButton14.Text = "DotRun13";
            this.radioButton14.UseVisualStyleBackColor = true;
            // 
            // radioButton15
            // 
            this.radioButton15.Anchor = AnchorStyles.Left;
            this.radioButton15.AutoCheck = false;
            this.radioButton15.AutoSize = true;
            this.radioButton15.Font = new Font("宋体", 9F);
            this.radioButton15.ForeColor = Color.MediumSeaGreen;
            this.radioButton15.ImeMode = ImeMode.NoControl;
            this.radioButton15.Location = new Point(5, 311);
            this.radioButton15.Margin = new Padding(5, 3, 3, 3);
            this.radioButton15.Name = "radioButton15";
            this.radioButton15.Size = new Size(71, 16);
            this.radioButton15.TabIndex = 41;
            this.radioButton15.TabStop = true;
            this.radioButton15.Text = "DotRun14";
            this.radioButton15.UseVisualStyleBackColor = true;
            // 
            // radioButton16
            // 
            this.radioButton16.Anchor = AnchorStyles.Left;
            this.radioButton16.AutoCheck = false;
            this.radioButton16.AutoSize = true;
            this.radioButton16.Font = new Font("宋体", 9F);
            this.radioButton16.ForeColor = Color.MediumSeaGreen;
            this.radioButton16.ImeMode = ImeMode.NoControl;
            this.radioButton16.Location = new Point(5, 333);
            this.radioButton16.Margin = new Padding(5, 3, 3, 3);
            this.radioButton16.Name = "radioButton16";
            this.radioButton16.Size = new Size(71, 16);
            this.radioButton16.TabIndex = 42;
            this.radioButton16.TabStop = true;
            this.radioButton16.Text = "DotRun15";
            this.radioButton16.UseVisualStyleBackColor = true;
            // 
            // radioButton18
            // 
            this.radioButton18.Anchor = AnchorStyles.Left;
            this.radioButton18.AutoCheck = false;
            this.radioButton18.AutoSize = true;
            this.radioButton18.Font = new Font("宋体", 9F);
            this.radioButton18.ForeColor = Color.MediumSeaGreen;
            this.radioButton18.ImeMode = ImeMode.NoControl;
            this.radioButton18.Location = new Point(84, 25);
            this.radioButton18.Margin = new Padding(5, 3, 3, 3);
            this.radioButton18.Name = "radioButton18";
            this.radioButton18.Size = new Size(77, 16);
            this.radioButton18.TabIndex = 44;
            this.radioButton18.TabStop = true;
            this.radioButton18.Text = "DotFlag00";
            this.radioButton18.UseVisualStyleBackColor = true;
            // 
            // radioButton19
            // 
            this.radioButton19.Anchor = AnchorStyles.Left;
            this.radioButton19.AutoCheck = false;
            this.radioButton19.AutoSize = true;
            this.radioButton19.Font = new Font("宋体", 9F);
            this.radioButton19.ForeColor = Color.MediumSeaGreen;
            this.radioButton19.ImeMode = ImeMode.NoControl;
            this.radioButton19.Location = new Point(84, 47);
            this.radioButton19.Margin = new Padding(5, 3, 3, 3);
            this.radioButton19.Name = "radioButton19";
            this.radioButton19.Size = new Size(77, 16);
            this.radioButton19.TabIndex = 45;
            this.radioButton19.TabStop = true;
            this.radioButton19.Text = "DotFlag00";
            this.radioButton19.UseVisualStyleBackColor = true;
            // 
            // radioButton20
            // 
            this.radioButton20.Anchor = AnchorStyles.Left;
            this.radioButton20.AutoCheck = false;
            this.radioButton20.AutoSize = true;
            this.radioButton20.Font = new Font("宋体", 9F);
            this.radioButton20.ForeColor = Color.MediumSeaGreen;
            this.radioButton20.ImeMode = ImeMode.NoControl;
            this.radioButton20.Location = new Point(84, 69);
            this.radioButton20.Margin = new Padding(5, 3, 3, 3);
            this.radioButton20.Name = "radioButton20";
            this.radioButton20.Size = new Size(77, 16);
            this.radioButton20.TabIndex = 46;
            this.radioButton20.TabStop = true;
            this.radioButton20.Text = "DotFlag00";
            this.radioButton20.UseVisualStyleBackColor = true;
            // 
            // radioButton21
            // 
            this.radioButton21.Anchor = AnchorStyles.Left;
            this.radioButton21.AutoCheck = false;
            this.radioButton21.AutoSize = true;
            this.radioButton21.Font = new Font("宋体", 9F);
            this.radioButton21.ForeColor = Color.MediumSeaGreen;
            this.radioButton21.ImeMode = ImeMode.NoControl;
            this.radioButton21.Location = new Point(84, 91);
            this.radioButton21.Margin = new Padding(5, 3, 3, 3);
            this.radioButton21.Name = "radioButton21";
            this.radioButton21.Size = new Size(77, 16);
            this.radioButton21.TabIndex = 47;
            this.radioButton21.TabStop = true;
            this.radioButton21.Text = "DotFlag00";
            this.radioButton21.UseVisualStyleBackColor = true;
            // 
            // radioButton22
            // 
            this.radioButton22.Anchor = AnchorStyles.Left;
            this.radioButton22.AutoCheck = false;
            this.radioButton22.AutoSize = true;
            this.radioButton22.Font = new Font("宋体", 9F);
            this.radioButton22.ForeColor = Color.MediumSeaGreen;
            this.radioButton22.ImeMode = ImeMode.NoControl;
            this.radioButton22.Location = new Point(84, 113);
            this.radioButton22.Margin = new Padding(5, 3, 3, 3);
            this.radioButton22.Name = "radioButton22";
            this.radioButton22.Size = new Size(77, 16);
            this.radioButton22.TabIndex = 48;
            this.radioButton22.TabStop = true;
            this.radioButton22.Text = "DotFlag00";
            this.radioButton22.UseVisualStyleBackColor = true;
            // 
            // radioButton23
            // 
            this.radioButton23.Anchor = AnchorStyles.Left;
            this.radioButton23.AutoCheck = false;
            this.radioButton23.AutoSize = true;
            this.radioButton23.Font = new Font("宋体", 9F);
            this.radioButton23.ForeColor = Color.MediumSeaGreen;
            this.radioButton23.ImeMode = ImeMode.NoControl;
            this.radioButton23.Location = new Point(84, 135);
            this.radioButton23.Margin = new Padding(5, 3, 3, 3);
            this.radioButton23.Name = "radioButton23";
            this.radioButton23.Size = new Size(77, 16);
            this.radioButton23.TabIndex = 49;
            this.radioButton23.TabStop = true;
            this.radioButton23.Text = "DotFlag00";
            this.radioButton23.UseVisualStyleBackColor = true;
            // 
            // radioButton24
            // 
            this.radioButton24.Anchor = AnchorStyles.Left;
            this.radioButton24.AutoCheck = false;
            this.radioButton24.AutoSize = true;
            this.radioButton24.Font = new Font("宋体", 9F);
            this.radioButton24.ForeColor = Color.MediumSeaGreen;
            this.radioButton24.ImeMode = ImeMode.NoControl;
            this.radioButton24.Location = new Point(84, 157);
            this.radioButton24.Margin = new Padding(5, 3, 3, 3);
            this.radioButton24.Name = "radioButton24";
            this.radioButton24.Size = new Size(77, 16);
            this.radioButton24.TabIndex = 50;
            this.radioButton24.TabStop = true;
            this.radioButton24.Text = "DotFlag00";
            this.radioButton24.UseVisualStyleBackColor = true;
            // 
            // radioButton25
            // 
            this.radioButton25.Anchor = AnchorStyles.Left;
            this.radioButton25.AutoCheck = false;
            this.radioButton25.AutoSize = true;
            this.radioButton25.Font = new Font("宋体", 9F);
            this.radioButton25.ForeColor = Color.MediumSeaGreen;
            this.radioButton25.ImeMode = ImeMode.NoControl;
            this.radioButton25.Location = new Point(84, 179);
            this.radioButton25.Margin = new Padding(5, 3, 3, 3);
            this.radioButton25.Name = "radioButton25";
            this.radioButton25.Size = new Size(77, 16);
            this.radioButton25.TabIndex = 51;
            this.radioButton25.TabStop = true;
            this.radioButton25.Text = "DotFlag00";
            this.radioButton25.UseVisualStyleBackColor = true;
            // 
            // radioButton26
            // 
            this.radioButton26.Anchor = AnchorStyles.Left;
            this.radioButton26.AutoCheck = false;
            this.radioButton26.AutoSize = true;
            this.radioButton26.Font = new Font("宋体", 9F);
            this.radioButton26.ForeColor = Color.MediumSeaGreen;
            this.radioButton26.ImeMode = ImeMode.NoControl;
            this.radioButton26.Location = new Point(84, 201);
            this.radioButton26.Margin = new Padding(5, 3, 3, 3);
            this.radioButton26.Name = "radioButton26";
            this.radioButton26.Size = new Size(77, 16);
            this.radioButton26.TabIndex = 52;
            this.radioButton26.TabStop = true;
            this.radioButton26.Text = "DotFlag00";
            this.radioButton26.UseVisualStyleBackColor = true;
            // 
            // radioButton27
            // 
            this.radioButton27.Anchor = AnchorStyles.Left;
            this.radioButton27.AutoCheck = false;
            this.radioButton27.AutoSize = true;
            this.radioButton27.Font = new Font("宋体", 9F);
            this.radioButton27.ForeColor = Color.MediumSeaGreen;
            this.radioButton27.ImeMode = ImeMode.NoControl;
            this.radioButton27.Location = new Point(84, 223);
            this.radioButton27.Margin = new Padding(5, 3, 3, 3);
            this.radioButton27.Name = "radioButton27";
            this.radioButton27.Size = new Size(77, 16);
            this.radioButton27.TabIndex = 53;
            this.radioButton27.TabStop = true;
            this.radioButton27.Text = "DotFlag00";
            this.radioButton27.UseVisualStyleBackColor = true;
            // 
            // radioButton28
            // 
            this.radioButton28.Anchor = AnchorStyles.Left;
            this.radioButton28.AutoCheck = false;
            this.radioButton28.AutoSize = true;
            this.radioButton28.Font = new Font("宋体", 9F);
            this.radioButton28.ForeColor = Color.MediumSeaGreen;
            this.radioButton28.ImeMode = ImeMode.NoControl;
            this.radioButton28.Location = new Point(84, 245);
            this.radioButton28.Margin = new Padding(5, 3, 3, 3);
            this.radioButton28.Name = "radioButton28";
            this.radioButton28.Size = new Size(77, 16);
            this.radioButton28.TabIndex = 54;
            this.radioButton28.TabStop = true;
            this.radioButton28.Text = "DotFlag00";
            this.radioButton28.UseVisualStyleBackColor = true;
            // 
            // radioButton29
            // 
            this.radioButton29.Anchor = AnchorStyles.Left;
            this.radioButton29.AutoCheck = false;
            this.radioButton29.AutoSize = true;
            this.radioButton29.Font = new Font("宋体", 9F);
            this.radioButton29.ForeColor = Color.MediumSeaGreen;
            this.radioButton29.ImeMode = ImeMode.NoControl;
            this.radioButton29.Location = new Point(84, 267);
            this.radioButton29.Margin = new Padding(5, 3, 3, 3);
            this.radioButton29.Name = "radioButton29";
            this.radioButton29.Size = new Size(77, 16);
            this.radioButton29.TabIndex = 55;
            this.radioButton29.TabStop = true;
            this.radioButton29.Text = "DotFlag00";
            this.radioButton29.UseVisualStyleBackColor = true;
            // 
            // radioButton30
            // 
            this.radioButton30.Anchor = AnchorStyles.Left;
            this.radioButton30.AutoCheck = false;
            this.radioButton30.AutoSize = true;
            this.radioButton30.Font = new Font("宋体", 9F);
            this.radioButton30.ForeColor = Color.MediumSeaGreen;
            this.radioButton30.ImeMode = ImeMode.NoControl;
            this.radioButton30.Location = new Point(84, 289);
            this.radioButton30.Margin = new Padding(5, 3, 3, 3);
            this.radioButton30.Name = "radioButton30";
            this.radioButton30.Size = new Size(77, 16);
            this.radioButton30.TabIndex = 56;
            this.radioButton30.TabStop = true;
            this.radioButton30.Text = "DotFlag00";
            this.radioButton30.UseVisualStyleBackColor = true;
            // 
            // radioButton31
            // 
            this.radioButton31.Anchor = AnchorStyles.Left;
            this.radioButton31.AutoCheck = false;
            this.radioButton31.AutoSize = true;
            this.radioButton31.Font = new Font("宋体", 9F);
            this.radioButton31.ForeColor = Color.MediumSeaGreen;
            this.radioButton31.ImeMode = ImeMode.NoControl;
            this.radioButton31.Location = new Point(84, 311);
            this.radioButton31.Margin = new Padding(5, 3, 3, 3);
            this.radioButton31.Name = "radioButton31";
            this.radioButton31.Size = new Size(77, 16);
            this.radioButton31.TabIndex = 57;
            this.radioButton31.TabStop = true;
            this.radioButton31.Text = "DotFlag00";
            this.radioButton31.UseVisualStyleBackColor = true;
            // 
            // radioButton32
            // 
            this.radioButton32.Anchor = AnchorStyles.Left;
            this.radioButton32.AutoCheck = false;
            this.radioButton32.AutoSize = true;
            this.radioButton32.Font = new Font("宋体", 9F);
            this.radioButton32.ForeColor = Color.MediumSeaGreen;
            this.radioButton32.ImeMode = ImeMode.NoControl;
            this.radioButton32.Location = new Point(84, 333);
            this.radioButton32.Margin = new Padding(5, 3, 3, 3);
            this.radioButton32.Name = "radioButton32";
            this.radioButton32.Size = new Size(77, 16);
            this.radioButton32.TabIndex = 58;
            this.radioButton32.TabStop = true;
            this.radioButton32.Text = "DotFlag00";
            this.radioButton32.UseVisualStyleBackColor = true;
            // 
            // myLabel2
            // 
            this.myLabel2.Anchor = AnchorStyles.Left;
            this.myLabel2.AutoSize = true;
            this.myLabel2.CustomForeColor = Color.Empty;
            this.myLabel2.Headlinet = null;
            this.myLabel2.ImeMode = ImeMode.NoControl;
            this.myLabel2.Location = new Point(167, 27);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.Size = new Size(59, 12);
            this.myLabel2.TabIndex = 59;
            this.myLabel2.Text = "100.000mm";
            // 
            // myLabel3
            // 
            this.myLabel3.Anchor = AnchorStyles.Left;
            this.myLabel3.AutoSize = true;
            this.myLabel3.CustomForeColor = Color.Empty;
            this.myLabel3.Headlinet = null;
            this.myLabel3.ImeMode = ImeMode.NoControl;
            this.myLabel3.Location = new Point(167, 49);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.Size = new Size(59, 12);
            this.myLabel3.TabIndex = 60;
            this.myLabel3.Text = "100.000mm";
            // 
            // myLabel4
            // 
            this.myLabel4.Anchor = AnchorStyles.Left;
            this.myLabel4.AutoSize = true;
            this.myLabel4.CustomForeColor = Color.Empty;
            this.myLabel4.Headlinet = null;
            this.myLabel4.ImeMode = ImeMode.NoControl;
            this.myLabel4.Location = new Point(167, 71);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.Size = new Size(59, 12);
            this.myLabel4.TabIndex = 61;
            this.myLabel4.Text = "100.000mm";
            // 
            // myLabel5
            // 
            this.myLabel5.Anchor = AnchorStyles.Left;
            this.myLabel5.AutoSize = true;
            this.myLabel5.CustomForeColor = Color.Empty;
            this.myLabel5.Headlinet = null;
            this.myLabel5.ImeMode = ImeMode.NoControl;
            this.myLabel5.Location = new Point(167, 93);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.Size = new Size(59, 12);
            this.myLabel5.TabIndex = 62;
            this.myLabel5.Text = "100.000mm";
            // 
            // myLabel6
            // 
            this.myLabel6.Anchor = AnchorStyles.Left;
            this.myLabel6.AutoSize = true;
            this.myLabel6.CustomForeColor = Color.Empty;
            this.myLabel6.Headlinet = null;
            this.myLabel6.ImeMode = ImeMode.NoControl;
            this.myLabel6.Location = new Point(167, 115);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.Size = new Size(59, 12);
            this.myLabel6.TabIndex = 63;
            this.myLabel6.Text = "100.000mm";
            // 
            // myLabel7
            // 
            this.myLabel7.Anchor = AnchorStyles.Left;
            this.myLabel7.AutoSize = true;
            this.myLabel7.CustomForeColor = Color.Empty;
            this.myLabel7.Headlinet = null;
            this.myLabel7.ImeMode = ImeMode.NoControl;
            this.myLabel7.Location = new Point(167, 137);
            this.myLabel7.Name = "myLabel7";
            this.myLabel7.Size = new Size(59, 12);
            this.myLabel7.TabIndex = 64;
            this.myLabel7.Text = "100.000mm";
            // 
            // myLabel8
            // 
            this.myLabel8.Anchor = AnchorStyles.Left;
            this.myLabel8.AutoSize = true;
            this.myLabel8.CustomForeColor = Color.Empty;
            this.myLabel8.Headlinet = null;
            this.myLabel8.ImeMode = ImeMode.NoControl;
            this.myLabel8.Location = new Point(167, 159);
            this.myLabel8.Name = "myLabel8";
            this.myLabel8.Size = new Size(59, 12);
            this.myLabel8.TabIndex = 65;
            this.myLabel8.Text = "100.000mm";
            // 
            // myLabel9
            // 
            this.myLabel9.Anchor = AnchorStyles.Left;
            this.myLabel9.AutoSize = true;
            this.myLabel9.CustomForeColor = Color.Empty;
            this.myLabel9.Headlinet = null;
            this.myLabel9.ImeMode = ImeMode.NoControl;
            this.myLabel9.Location = new Point(167, 181);
            this.myLabel9.Name = "myLabel9";
            this.myLabel9.Size = new Size(59, 12);
            this.myLabel9.TabIndex = 66;
            this.myLabel9.Text = "100.000mm";
            // 
            // myLabel10
            // 
            this.myLabel10.Anchor = AnchorStyles.Left;
            this.myLabel10.AutoSize = true;
            this.myLabel10.CustomForeColor = Color.Empty;
            this.myLabel10.Headlinet = null;
            this.myLabel10.ImeMode = ImeMode.NoControl;
            this.myLabel10.Location = new Point(167, 203);
            this.myLabel10.Name = "myLabel10";
            this.myLabel10.Size = new Size(59, 12);
            this.myLabel10.TabIndex = 67;
            this.myLabel10.Text = "100.000mm";
            // 
            // myLabel11
            // 
            this.myLabel11.Anchor = AnchorStyles.Left;
            this.myLabel11.AutoSize = true;
            this.myLabel11.CustomForeColor = Color.Empty;
            this.myLabel11.Headlinet = null;
            this.myLabel11.ImeMode = ImeMode.NoControl;
            this.myLabel11.Location = new Point(167, 225);
            this.myLabel11.Name = "myLabel11";
            this.myLabel11.Size = new Size(59, 12);
            this.myLabel11.TabIndex = 68;
            this.myLabel11.Text = "100.000mm";
            // 
            // myLabel12
            // 
            this.myLabel12.Anchor = AnchorStyles.Left;
            this.myLabel12.AutoSize = true;
            this.myLabel12.CustomForeColor = Color.Empty;
            this.myLabel12.Headlinet = null;
            this.myLabel12.ImeMode = ImeMode.NoControl;
            this.myLabel12.Location = new Point(167, 247);
            this.myLabel12.Name = "myLabel12";
            this.myLabel12.Size = new Size(59, 12);
            this.myLabel12.TabIndex = 69;
            this.myLabel12.Text = "100.000mm";
            // 
            // myLabel13
            // 
            this.myLabel13.Anchor = AnchorStyles.Left;
            this.myLabel13.AutoSize = true;
            this.myLabel13.CustomForeColor = Color.Empty;
            this.myLabel13.Headlinet = null;
            this.myLabel13.ImeMode = ImeMode.NoControl;
            this.myLabel13.Location = new Point(167, 269);
            this.myLabel13.Name = "myLabel13";
            this.myLabel13.Size = new Size(59, 12);
            this.myLabel13.TabIndex = 70;
            this.myLabel13.Text = "100.000mm";
            // 
            // myLabel14
            // 
            this.myLabel14.Anchor = AnchorStyles.Left;
            this.myLabel14.AutoSize = true;
            this.myLabel14.CustomForeColor = Color.Empty;
            this.myLabel14.Headlinet = null;
            this.myLabel14.ImeMode = ImeMode.NoControl;
            this.myLabel14.Location = new Point(167, 291);
            this.myLabel14.Name = "myLabel14";
            this.myLabel14.Size = new Size(59, 12);
            this.myLabel14.TabIndex = 71;
            this.myLabel14.Text = "100.000mm";
            // 
            // myLabel15
            // 
            this.myLabel15.Anchor = AnchorStyles.Left;
            this.myLabel15.AutoSize = true;
            this.myLabel15.CustomForeColor = Color.Empty;
            this.myLabel15.Headlinet = null;
            this.myLabel15.ImeMode = ImeMode.NoControl;
            this.myLabel15.Location = new Point(167, 313);
            this.myLabel15.Name = "myLabel15";
            this.myLabel15.Size = new Size(59, 12);
            this.myLabel15.TabIndex = 72;
            this.myLabel15.Text = "100.000mm";
            // 
            // myLabel16
            // 
            this.myLabel16.Anchor = AnchorStyles.Left;
            this.myLabel16.AutoSize = true;
            this.myLabel16.CustomForeColor = Color.Empty;
            this.myLabel16.Headlinet = null;
            this.myLabel16.ImeMode = ImeMode.NoControl;
            this.myLabel16.Location = new Point(167, 335);
            this.myLabel16.Name = "myLabel16";
            this.myLabel16.Size = new Size(59, 12);
            this.myLabel16.TabIndex = 73;
            this.myLabel16.Text = "100.000mm";
            // 
            // P04AControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(40, 40, 40);
            this.Controls.Add(this.TableLayoutPanel4);
            this.Margin = new Padding(0);
            this.Name = "P04AControl";
            this.Size = new Size(784, 410);
            this.Load += new EventHandler(this.P04AControl_Load);
            this.TableLayoutPanel4.ResumeLayout(false);
            this.GroupBox4.ResumeLayout(false);
            this.TableLayoutPanel7.ResumeLayout(false);
            this.TableLayoutPanel7.PerformLayout();
            this.GroupBox3.ResumeLayout(false);
            this.TableLayoutPanel11.ResumeLayout(false);
            this.TableLayoutPanel11.PerformLayout();
            this.GroupBox18.ResumeLayout(false);
            this.TableLayoutPanel3.ResumeLayout(false);
            this.TableLayoutPanel3.PerformLayout();
            this.TableLayoutPanel2.ResumeLayout(false);
            this.TableLayoutPanel2.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.TableLayoutPanel1.ResumeLayout(false);
            this.TableLayoutPanel1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.ResumeLayout(false);
        }

        internal ToolTip ToolTip1;
        private Timer timer1;
        internal TableLayoutPanel TableLayoutPanel4;
        internal MyGroupBox GroupBox4;
        internal TableLayoutPanel TableLayoutPanel7;
        private IndexComboBox Home_Mode;
        internal Label Label18;
        internal Label Label15;
        internal Label Label11;
        internal Label Label12;
        internal Label Label10;
        private IndexTextBox Home_Vel;
        private IndexTextBox HomeShiftDistance;
        internal Label label23;
        private IndexTextBox Home_LowVel;
        internal Label label24;
        internal MyGroupBox GroupBox3;
        internal TableLayoutPanel TableLayoutPanel11;
        internal Label Label6;
        internal Label Label2;
        private IndexComboBox Unit;
        private IndexTextBox Subdivide;
        private IndexTextBox TurnDistance;
        private IndexTextBox Max_Vel;
        private IndexTextBox Acc;
        private IndexTextBox Dec;
        internal Label Label3;
        internal Label Label13;
        internal Label Label7;
        internal Label Label5;
        internal Label Label14;
        internal Label Label8;
        internal Label label9;
        internal Label Label19;
        internal MyGroupBox GroupBox18;
        internal TableLayoutPanel TableLayoutPanel3;
        private MyButton plcButton3;
        private MyButton plcButton2;
        private IndexTextBox JOG_Slow;
        private IndexTextBox JOG_Fast;
        internal Label Label122;
        internal Label Label120;
        internal Label Label121;
        internal Label Label123;
        private PLCButton plcButton1;
        internal TableLayoutPanel TableLayoutPanel2;
        internal Label Label28;
        internal Label Label1;
        private ComboBox ComboBox1;
        private StrTextBox Remarks;
        private MyTabControl tabControl1;
        private TabPage tabPage1;
        internal TableLayoutPanel TableLayoutPanel1;
        internal RadioButton Homeing;
        internal RadioButton JOG_Fast_0;
        internal RadioButton JOG_P;
        internal RadioButton JOG_N;
        internal RadioButton Home_OK;
        internal RadioButton Busy;
        private MyLabel AlmCode;
        private MyLabel RunState;
        private MyLabel Speed;
        private MyLabel Position;
        private MyLabel TargetEndPos;
        private MyButton 回零;
        private MyButton Stop_;
        private MyButton ZERO;
        private MyRadioButton PowerOn;
        internal RadioButton EL_P;
        internal RadioButton EL_N;
        internal RadioButton ALM;
        private TabPage tabPage2;
        private TableLayoutPanel tableLayoutPanel5;
        private MyLabel myLabel32;
        private MyLabel myLabel31;
        private MyLabel myLabel30;
        private MyLabel myLabel29;
        private MyLabel myLabel28;
        private MyLabel myLabel27;
        private MyLabel myLabel26;
        private MyLabel myLabel25;
        private MyLabel myLabel24;
        private MyLabel myLabel23;
        private MyLabel myLabel22;
        private MyLabel myLabel21;
        private MyLabel myLabel20;
        private MyLabel myLabel19;
        private MyLabel myLabel18;
        private MyLabel myLabel17;
        internal RadioButton radioButton17;
        internal RadioButton radioButton1;
        private MyLabel myLabel1;
        internal RadioButton radioButton2;
        internal RadioButton radioButton3;
        internal RadioButton radioButton4;
        internal RadioButton radioButton5;
        internal RadioButton radioButton6;
        internal RadioButton radioButton7;
        internal RadioButton radioButton8;
        internal RadioButton radioButton9;
        internal RadioButton radioButton10;
        internal RadioButton radioButton11;
        internal RadioButton radioButton12;
        internal RadioButton radioButton13;
        internal RadioButton radioButton14;
        internal RadioButton radioButton15;
        internal RadioButton radioButton16;
        internal RadioButton radioButton18;
        internal RadioButton radioButton19;
        internal RadioButton radioButton20;
        internal RadioButton radioButton21;
        internal RadioButton radioButton22;
        internal RadioButton radioButton23;
        internal RadioButton radioButton24;
        internal RadioButton radioButton25;
        internal RadioButton radioButton26;
        internal RadioButton radioButton27;
        internal RadioButton radioButton28;
        internal RadioButton radioButton29;
        internal RadioButton radioButton30;
        internal RadioButton radioButton31;
        internal RadioButton radioButton32;
        private MyLabel myLabel2;
        private MyLabel myLabel3;
        private MyLabel myLabel4;
        private MyLabel myLabel5;
        private MyLabel myLabel6;
        private MyLabel myLabel7;
        private MyLabel myLabel8;
        private MyLabel myLabel9;
        private MyLabel myLabel10;
        private MyLabel myLabel11;
        private MyLabel myLabel12;
        private MyLabel myLabel13;
        private MyLabel myLabel14;
        private MyLabel myLabel15;
        private MyLabel myLabel16;
    }
}
