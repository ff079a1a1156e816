using PLC.Control.Control;

namespace PLC.Control.Forms
{
    public partial class NumKeyPad
    {
        //Form 重写处置方法以清理组件列表。
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        //Windows 窗体设计器所必需的
        private System.ComponentModel.IContainer components;

        //注意: 以下过程是 Windows 窗体设计器所必需的
        //可以使用 Windows 窗体设计器修改它。
        //不要使用代码编辑器修改它。
        internal System.Windows.Forms.TableLayoutPanel TableLayoutPanel1;
        internal System.Windows.Forms.Button B_;
        internal System.Windows.Forms.Button BK;
        internal System.Windows.Forms.Button Button9;
        internal System.Windows.Forms.Button CLS;
        internal Control.MyNumShow TextBox1;
        internal System.Windows.Forms.Button Button6;
        internal System.Windows.Forms.Button Button3;
        internal System.Windows.Forms.Button Button10;
        internal System.Windows.Forms.Button Button11;
        internal System.Windows.Forms.Button Button7;
        internal System.Windows.Forms.Button Button8;
        internal System.Windows.Forms.Button Button5;
        internal System.Windows.Forms.Button Button2;
        internal System.Windows.Forms.Button Button4;
        internal System.Windows.Forms.Button Button1;
        internal System.Windows.Forms.Label MinNum;
        internal System.Windows.Forms.Label MaxNum;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.Label Label3;
        private ConfirmButton OK;

        private void InitializeComponent()
        {
            TableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            B_ = new System.Windows.Forms.Button();
            B_.Click += new System.EventHandler(B__Click);
            BK = new System.Windows.Forms.Button();
            BK.Click += new System.EventHandler(BK_Click);
            Button9 = new System.Windows.Forms.Button();
            Button9.Click += new System.EventHandler(Button9_Click);
            CLS = new System.Windows.Forms.Button();
            CLS.Click += new System.EventHandler(Cancel_Click);
            TextBox1 = new MyNumShow();
            Button6 = new System.Windows.Forms.Button();
            Button6.Click += new System.EventHandler(Button6_Click);
            Button3 = new System.Windows.Forms.Button();
            Button3.Click += new System.EventHandler(Button3_Click);
            Button10 = new System.Windows.Forms.Button();
            Button10.Click += new System.EventHandler(Button10_Click);
            Button11 = new System.Windows.Forms.Button();
            Button11.Click += new System.EventHandler(Button11_Click);
            Button7 = new System.Windows.Forms.Button();
            Button7.Click += new System.EventHandler(Button7_Click);
            Button8 = new System.Windows.Forms.Button();
            Button8.Click += new System.EventHandler(Button8_Click);
            Button5 = new System.Windows.Forms.Button();
            Button5.Click += new System.EventHandler(Button5_Click);
            Button2 = new System.Windows.Forms.Button();
            Button2.Click += new System.EventHandler(Button2_Click);
            Button4 = new System.Windows.Forms.Button();
            Button4.Click += new System.EventHandler(Button4_Click);
            Button1 = new System.Windows.Forms.Button();
            Button1.Click += new System.EventHandler(Button1_Click);
            MinNum = new System.Windows.Forms.Label();
            MinNum.DoubleClick += new System.EventHandler(MinNum_DoubleClick);
            MaxNum = new System.Windows.Forms.Label();
            MaxNum.DoubleClick += new System.EventHandler(MaxNum_DoubleClick);
            Label1 = new System.Windows.Forms.Label();
            Label3 = new System.Windows.Forms.Label();
            OK = new ConfirmButton();
            OK.Click += new System.EventHandler(OK_Click);
            this.TableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // TableLayoutPanel1
            // 
            this.TableLayoutPanel1.ColumnCount = 4;
            this.TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.0f));
            this.TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.0f));
            this.TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.0f));
            this.TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.0f));
            this.TableLayoutPanel1.Controls.Add(this.B_, 3, 3);
            this.TableLayoutPanel1.Controls.Add(this.BK, 3, 4);
            this.TableLayoutPanel1.Controls.Add(this.Button9, 2, 3);
            this.TableLayoutPanel1.Controls.Add(this.CLS, 3, 5);
            this.TableLayoutPanel1.Controls.Add(this.TextBox1, 0, 2);
            this.TableLayoutPanel1.Controls.Add(this.Button6, 2, 4);
            this.TableLayoutPanel1.Controls.Add(this.Button3, 2, 5);
            this.TableLayoutPanel1.Controls.Add(this.Button10, 1, 6);
            this.TableLayoutPanel1.Controls.Add(this.Button11, 0, 6);
            this.TableLayoutPanel1.Controls.Add(this.Button7, 0, 3);
            this.TableLayoutPanel1.Controls.Add(this.Button8, 1, 3);
            this.TableLayoutPanel1.Controls.Add(this.Button5, 1, 4);
            this.TableLayoutPanel1.Controls.Add(this.Button2, 1, 5);
            this.TableLayoutPanel1.Controls.Add(this.Button4, 0, 4);
            this.TableLayoutPanel1.Controls.Add(this.Button1, 0, 5);
            this.TableLayoutPanel1.Controls.Add(this.MinNum, 0, 1);
            this.TableLayoutPanel1.Controls.Add(this.MaxNum, 2, 1);
            this.TableLayoutPanel1.Controls.Add(this.Label1, 2, 0);
            this.TableLayoutPanel1.Controls.Add(this.Label3, 0, 0);
            this.TableLayoutPanel1.Controls.Add(this.OK, 2, 6);
            this.TableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.TableLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.TableLayoutPanel1.Name = "TableLayoutPanel1";
            this.TableLayoutPanel1.RowCount = 7;
            this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25.0f));
            this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25.0f));
            this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25.0f));
            this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25.0f));
            this.TableLayoutPanel1.Size = new System.Drawing.Size(204, 280);
            this.TableLayoutPanel1.TabIndex = 22;
            // 
            // B_
            // 
            this.B_.Dock = System.Windows.Forms.DockStyle.Fill;
            this.B_.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B_.Font = new System.Drawing.Font("宋体", 10.0f);
            this.B_.Location = new System.Drawing.Point(156, 80);
            this.B_.Name = "B_";
            this.B_.Size = new System.Drawing.Size(45, 44);
            this.B_.TabIndex = 12;
            this.B_.TabStop = false;
            this.B_.Text = "±";
            this.B_.UseVisualStyleBackColor = true;
            // 
            // BK
            // 
            this.BK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BK.Font = new System.Drawing.Font("宋体", 10.0f);
            this.BK.Location = new System.Drawing.Point(156, 130);
            this.BK.Name = "BK";
            this.BK.Size = new System.Drawing.Size(45, 44);
            this.BK.TabIndex = 13;
            this.BK.TabStop = false;
            this.BK.Text = "BK";
            this.BK.UseVisualStyleBackColor = false;
            // 
            // Button9
            // 
            this.Button9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Button9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button9.Font = new System.Drawing.Font("宋体", 10.0f);
            this.Button9.Location = new System.Drawing.Point(105, 80);
            this.Button9.Name = "Button9";
            this.Button9.Size = new System.Drawing.Size(45, 44);
            this.Button9.TabIndex = 8;
            this.Button9.TabStop = false;
            this.Button9.Text = "9";
            this.Button9.UseVisualStyleBackColor = true;
            // 
            // CLS
            // 
            this.CLS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CLS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CLS.Font = new System.Drawing.Font("宋体", 10.0f);
            this.CLS.Location = new System.Drawing.Point(156, 180);
            this.CLS.Name = "CLS";
            this.CLS.Size = new System.Drawing.Size(45, 44);
            this.CLS.TabIndex = 14;
            this.CLS.TabStop = false;
            this.CLS.Text = "CLR";
            this.CLS.UseVisualStyleBackColor = false;
            // 
            // TextBox1
            // 
            this.TextBox1.AllowDrop = true;
            this.TextBox1.BackColor = System.Drawing.Color.DimGray;
            this.TableLayoutPanel1.SetColumnSpan(this.TextBox1, 4);
            this.TextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TextBox1.Door = false;
            this.TextBox1.DoorNum = 0L;
            this.TextBox1.EEnabled = true;
            this.TextBox1.Font = new System.Drawing.Font("微软雅黑", 16.0f);
            this.TextBox1.ForeColor = System.Drawing.Color.White;
            this.TextBox1.Home = false;
            this.TextBox1.Location = new System.Drawing.Point(3, 41);
            this.TextBox1.Man = false;
            this.TextBox1.ManualNum = 0L;
            this.TextBox1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.TextBox1.MaxLength = 20;
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.Size = new System.Drawing.Size(198, 36);
            this.TextBox1.TabIndex = 0;
            this.TextBox1.TabStop = false;
            this.TextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextBox1.UserClass = Data.PLC.UserClass.Operator;
            // 
            // Button6
            // 
            this.Button6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Button6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button6.Font = new System.Drawing.Font("宋体", 10.0f);
            this.Button6.Location = new System.Drawing.Point(105, 130);
            this.Button6.Name = "Button6";
            this.Button6.Size = new System.Drawing.Size(45, 44);
            this.Button6.TabIndex = 5;
            this.Button6.TabStop = false;
            this.Button6.Text = "6";
            this.Button6.UseVisualStyleBackColor = true;
            // 
            // Button3
            // 
            this.Button3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button3.Font = new System.Drawing.Font("宋体", 10.0f);
            this.Button3.Location = new System.Drawing.Point(105, 180);
            this.Button3.Name = "Button3";
            this.Button3.Size = new System.Drawing.Size(45, 44);
            this.Button3.TabIndex = 2;
            this.Button3.TabStop = false;
            this.Button3.Text = "3";
            this.Button3.UseVisualStyleBackColor = true;
            // 
            // Button10
            // 
            this.Button10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Button10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button10.Font = new System.Drawing.Font("宋体", 10.0f);
            this.Button10.Location = new System.Drawing.Point(54, 230);
            this.Button10.Name = "Button10";
            this.Button10.Size = new System.Drawing.Size(45, 47);
            this.Button10.TabIndex = 9;
            this.Button10.TabStop = false;
            this.Button10.Text = "0";
            this.Button10.UseVisualStyleBackColor = true;
            // 
            // Button11
            // 
            this.Button11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Button11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button11.Font = new System.Drawing.Font("宋体", 10.0f);
            this.Button11.Location = new System.Drawing.Point(3, 230);
            this.Button11.Name = "Button11";
            this.Button11.Size = new System.Drawing.Size(45, 47);
            this.Button11.TabIndex = 10;
            this.Button11.TabStop = false;
            this.Button11.Text = ".";
            this.Button11.UseVisualStyleBackColor = true;
            // 
            // Button7
            // 
            this.Button7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Button7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button7.Font = new System.Drawing.Font("宋体", 10.0f);
            this.Button7.Location = new System.Drawing.Point(3, 80);
            this.Button7.Name = "Button7";
            this.Button7.Size = new System.Drawing.Size(45, 44);
            this.Button7.TabIndex = 6;
            this.Button7.TabStop = false;
            this.Button7.Text = "7";
            this.Button7.UseVisualStyleBackColor = true;
            // 
            // Button8
            // 
            this.Button8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Button8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button8.Font = new System.Drawing.Font("宋体", 10.0f);
            this.Button8.Location = new System.Drawing.Point(54, 80);
            this.Button8.Name = "Button8";
            this.Button8.Size = new System.Drawing.Size(45, 44);
            this.Button8.TabIndex = 7;
            this.Button8.TabStop = false;
            this.Button8.Text = "8";
            this.Button8.UseVisualStyleBackColor = true;
            // 
            // Button5
            // 
            this.Button5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Button5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button5.Font = new System.Drawing.Font("宋体", 12.0f);
            this.Button5.Location = new System.Drawing.Point(54, 130);
            this.Button5.Name = "Button5";
            this.Button5.Size = new System.Drawing.Size(45, 44);
            this.Button5.TabIndex = 4;
            this.Button5.TabStop = false;
            this.Button5.Text = "5";
            this.Button5.UseVisualStyleBackColor = true;
            // 
            // Button2
            // 
            this.Button2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button2.Font = new System.Drawing.Font("宋体", 10.0f);
            this.Button2.Location = new System.Drawing.Point(54, 180);
            this.Button2.Name = "Button2";
            this.Button2.Size = new System.Drawing.Size(45, 44);
            this.Button2.TabIndex = 1;
            this.Button2.TabStop = false;
            this.Button2.Text = "2";
            this.Button2.UseVisualStyleBackColor = true;
            // 
            // Button4
            // 
            this.Button4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button4.Font = new System.Drawing.Font("宋体", 12.0f);
            this.Button4.Location = new System.Drawing.Point(3, 130);
            this.Button4.Name = "Button4";
            this.Button4.Size = new System.Drawing.Size(45, 44);
            this.Button4.TabIndex = 3;
            this.Button4.TabStop = false;
            this.Button4.Text = "4";
            this.Button4.UseVisualStyleBackColor = true;
            // 
            // Button1
            // 
            this.Button1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button1.Font = new System.Drawing.Font("宋体", 10.0f);
            this.Button1.Location = new System.Drawing.Point(3, 180);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(45, 44);
            this.Button1.TabIndex = 15;
            this.Button1.TabStop = false;
            this.Button1.Text = "1";
            this.Button1.UseVisualStyleBackColor = true;
            // 
            // MinNum
            // 
            this.MinNum.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.TableLayoutPanel1.SetColumnSpan(this.MinNum, 2);
            this.MinNum.Font = new System.Drawing.Font("宋体", 10.0f);
            this.MinNum.Location = new System.Drawing.Point(3, 23);
            this.MinNum.Margin = new System.Windows.Forms.Padding(3);
            this.MinNum.Name = "MinNum";
            this.MinNum.Size = new System.Drawing.Size(96, 15);
            this.MinNum.TabIndex = 19;
            this.MinNum.Text = "0";
            // 
            // MaxNum
            // 
            this.MaxNum.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.TableLayoutPanel1.SetColumnSpan(this.MaxNum, 2);
            this.MaxNum.Font = new System.Drawing.Font("宋体", 10.0f);
            this.MaxNum.Location = new System.Drawing.Point(105, 23);
            this.MaxNum.Margin = new System.Windows.Forms.Padding(3);
            this.MaxNum.Name = "MaxNum";
            this.MaxNum.Size = new System.Drawing.Size(96, 15);
            this.MaxNum.TabIndex = 18;
            this.MaxNum.Text = "999";
            // 
            // Label1
            // 
            this.Label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Label1.AutoSize = true;
            this.Label1.Font = new System.Drawing.Font("宋体", 10.0f);
            this.Label1.Location = new System.Drawing.Point(105, 3);
            this.Label1.Margin = new System.Windows.Forms.Padding(3);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(28, 14);
            this.Label1.TabIndex = 16;
            this.Label1.Text = "Max";
            // 
            // Label3
            // 
            this.Label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Label3.AutoSize = true;
            this.Label3.Font = new System.Drawing.Font("宋体", 10.0f);
            this.Label3.Location = new System.Drawing.Point(3, 3);
            this.Label3.Margin = new System.Windows.Forms.Padding(3);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(28, 14);
            this.Label3.TabIndex = 17;
            this.Label3.Text = "Min";
            // 
            // OK
            // 
            this.OK.BackColor = System.Drawing.Color.DodgerBlue;
            this.OK.ColorTransparent = 80;
            this.TableLayoutPanel1.SetColumnSpan(this.OK, 2);
            this.OK.ConfirmColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.OK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.OK.Location = new System.Drawing.Point(105, 230);
            this.OK.Name = "OK";
            this.OK.PressDownTime = 0;
            this.OK.Size = new System.Drawing.Size(96, 47);
            this.OK.TabIndex = 20;
            this.OK.Text = "ENTER";
            this.OK.UseVisualStyleBackColor = false;
            // 
            // NumKeyPad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7.0f, 13.0f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.ClientSize = new System.Drawing.Size(204, 280);
            this.Controls.Add(this.TableLayoutPanel1);
            this.Font = new System.Drawing.Font("宋体", 10.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NumKeyPad";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "NumKeyPad";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(NumKeyPad_FormClosed);
            this.Load += new System.EventHandler(NumKeyPad_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(NumKeyPad_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(NumKeyPad_KeyUp);
            this.TableLayoutPanel1.ResumeLayout(false);
            this.TableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
