/*
 * Shows a 32-row table of point data for one axis, with a fixed header table above a scrolling
 * body panel. InitializeComponent builds both tables and puts the row-number labels in column 0.
 * The constructor then creates the four per-row control arrays, and tableLayoutPanelInit puts them
 * into columns 1 to 4. UpDate copies an axis's point values into those controls. It must not run
 * before the constructor finishes, because the arrays are empty until then.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PLCEx.Control.Control;
using PLCEx.SYTARIX;

namespace PLCEx.Control.ControlGroup
{
    public class DotFlagControl : UserControlBase
    {
        /// <summary>
        /// 点位模式
        /// </summary>
        public MyRadioButton[] DotRun;
        /// <summary>
        /// 点位状态
        /// </summary>
        public MyRadioButton[] DotFlag;
        /// <summary>
        /// 点位位置
        /// </summary>
        public MyLabel[] Position;
        /// <summary>
        /// 速度
        /// </summary>
        public MyLabel[] Vel;

        private IContainer components;
        private TableLayoutPanel TableBody;
        internal MyLabel VelocityHeader;
        internal MyLabel PositionHeader;
        internal MyLabel FlagHeader;
        internal MyLabel RunHeader;
        internal MyLabel IndexHeader;
        internal MyLabel RowLabel10;
        internal MyLabel RowLabel9;
        internal MyLabel RowLabel8;
        internal MyLabel RowLabel7;
        internal MyLabel RowLabel6;
        internal MyLabel RowLabel5;
        internal MyLabel RowLabel4;
        internal MyLabel RowLabel3;
        internal MyLabel RowLabel2;
        internal MyLabel RowLabel1;
        internal MyLabel RowLabel0;
        internal MyLabel RowLabel11;
        internal MyLabel RowLabel12;
        internal MyLabel RowLabel13;
        internal MyLabel RowLabel14;
        internal MyLabel RowLabel15;
        internal MyLabel RowLabel16;
        internal MyLabel RowLabel17;
        internal MyLabel RowLabel18;
        internal MyLabel RowLabel19;
        internal MyLabel RowLabel20;
        internal MyLabel RowLabel21;
        internal MyLabel RowLabel22;
        internal MyLabel RowLabel23;
        internal MyLabel RowLabel24;
        internal MyLabel RowLabel25;
        internal MyLabel RowLabel26;
        internal MyLabel RowLabel27;
        internal MyLabel RowLabel28;
        internal MyLabel RowLabel29;
        internal MyLabel RowLabel30;
        internal MyLabel RowLabel31;
        private TableLayoutPanel Table头;
        private Panel PanelBody;

        /// <summary>
        /// 构造方法
        /// </summary>
        public DotFlagControl()
        {
             InitializeComponent();
            // The arrays are created after InitializeComponent, because tableLayoutPanelInit needs
            // both TableBody and the arrays to exist.
            DotRun = new MyRadioButton[32];
            DotFlag = new MyRadioButton[32];
            Position = new MyLabel[32];
            Vel = new MyLabel[32];
            // Table头 has six columns while TableBody has five; this sets the last header column,
            // which holds no label, to 16 pixels.
            Table头.ColumnStyles[Table头.ColumnStyles.Count-1].Width = 16;
            tableLayoutPanelInit();

        }
        /// <summary>
        /// 初始化表格
        /// </summary>
        private void tableLayoutPanelInit()
        {
            PositionHeader.Text = "R31(32 45)";
            VelocityHeader.Text = "Range(" + "38400" + ")";
            // For each row, the radio buttons go in columns 1 and 2 and the labels in columns 3
            // and 4; column 0 already holds the row label.
            for (int i = 0; i < 32;i++ )
            {
                DotRun[i] = new MyRadioButton() { Text = "" };
                DotFlag[i] = new MyRadioButton() { Text = "" };
                Position[i] = new MyLabel() { Text = "" };
                Vel[i] = new MyLabel() { Text = "" };
                DotRun[i].AutoSize = true;
                DotFlag[i].AutoSize = true;
                Position[i].AutoSize = true;
                Vel[i].AutoSize = true;
                // With AutoSize on and no anchor edges, each control keeps its natural size and is
                // centred in its cell.
                DotRun[i].Anchor = AnchorStyles.None;
                DotFlag[i].Anchor = AnchorStyles.None;
                Position[i].Anchor = AnchorStyles.None;
                Vel[i].Anchor = AnchorStyles.None;
                TableBody.Controls.Add(DotRun[i], 1, i);
                TableBody.Controls.Add(DotFlag[i], 2, i);
                TableBody.Controls.Add(Position[i], 3, i);
                TableBody.Controls.Add(Vel[i], 4, i);
            }
        }
        /// <summary>
        /// 更新轴状态显示
        /// </summary>
        /// <param name="Axis">轴</param>
        public void UpDate(YK_Axis Axis)
        {
            // These two lines replace the header texts set in tableLayoutPanelInit, using the unit
            // text that Axis.GetUnit returns.
            PositionHeader.Text = "R" + Axis.GetUnit() + "(120 - 123)";
            VelocityHeader.Text = VelocityHeader.Text = "R" + Axis.GetUnit() + "(149 - 150)";
            for (int i = 0; i < 32; i++)
            {
                // DotRun is read by index, while DotFlag is a method call on the axis that takes
                // the row index.
                DotRun[i].Checked = Axis.DotRun[i];
                DotFlag[i].Checked = Axis.DotFlag(i);
                // F2 gives two decimal places, so 12.5 shows as "12.50", with the current
                // culture's decimal separator.
                Position[i].Text = Axis.DotPosition[i].ToString("F2");
                Vel[i].Text = Axis.DotMaxVel[i].ToString("F2");
            }

        }

        /// <summary>
        /// 释放资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed when called from Dispose() and when it is not null; the
            // base class then releases the child controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 初始化行号标签并放入表格第一列
        /// </summary>
        private void InitRowLabel(MyLabel label, int row, int tabIndex)
        {
            label.AutoSize = true;
            label.BackColor = Color.Transparent;
            label.CustomForeColor = Color.Empty;
            label.Dock = DockStyle.Fill;
            label.Headlinet = null;
            label.ImeMode = ImeMode.NoControl;
            // The cell is chosen by the column and row passed to Controls.Add below. For row 3
            // this still stores (2, 74) as the location.
            label.Location = new Point(2, 2 + row * 24);
            label.Margin = new Padding(1);
            label.Size = new Size(28, 21);
            label.TabIndex = tabIndex;
            // The label shows its zero-based row index, so the rows read 0 to 31.
            label.Text = row.ToString();
            label.TextAlign = ContentAlignment.MiddleRight;
            TableBody.Controls.Add(label, 0, row);
        }

        /// <summary>
        /// 初始化表头标签
        /// </summary>
        private void InitHeaderLabel(MyLabel label, AnchorStyles anchor, Point location, Size size, int tabIndex)
        {
            // The header helper leaves Text and the table cell to the caller; InitializeComponent
            // places each header in row 0 of Table头.
            label.Anchor = anchor;
            label.AutoSize = true;
            label.BackColor = Color.Transparent;
            label.CustomForeColor = Color.White;
            label.ForeColor = Color.White;
            label.Headlinet = null;
            label.ImeMode = ImeMode.NoControl;
            label.Location = location;
            label.Size = size;
            label.TabIndex = tabIndex;
        }

        /// <summary>
        /// 初始化界面控件
        /// </summary>
        private void InitializeComponent()
        {
            this.TableBody = new TableLayoutPanel();
            this.RowLabel10 = new MyLabel();
            this.RowLabel9 = new MyLabel();
            this.RowLabel8 = new MyLabel();
            this.RowLabel7 = new MyLabel();
            this.RowLabel6 = new MyLabel();
            this.RowLabel5 = new MyLabel();
            this.RowLabel4 = new MyLabel();
            this.RowLabel3 = new MyLabel();
            this.RowLabel2 = new MyLabel();
            this.RowLabel1 = new MyLabel();
            this.RowLabel0 = new MyLabel();
            this.RowLabel11 = new MyLabel();
            this.RowLabel12 = new MyLabel();
            this.RowLabel13 = new MyLabel();
            this.RowLabel14 = new MyLabel();
            this.RowLabel15 = new MyLabel();
            this.RowLabel16 = new MyLabel();
            this.RowLabel17 = new MyLabel();
            this.RowLabel18 = new MyLabel();
            this.RowLabel19 = new MyLabel();
            this.RowLabel20 = new MyLabel();
            this.RowLabel21 = new MyLabel();
            this.RowLabel22 = new MyLabel();
            this.RowLabel23 = new MyLabel();
            this.RowLabel24 = new MyLabel();
            this.RowLabel25 = new MyLabel();
            this.RowLabel26 = new MyLabel();
            this.RowLabel27 = new MyLabel();
            this.RowLabel28 = new MyLabel();
            this.RowLabel29 = new MyLabel();
            this.RowLabel30 = new MyLabel();
            this.RowLabel31 = new MyLabel();
            this.VelocityHeader = new MyLabel();
            this.PositionHeader = new MyLabel();
            this.FlagHeader = new MyLabel();
            this.RunHeader = new MyLabel();
            this.IndexHeader = new MyLabel();
            this.Table头 = new TableLayoutPanel();
            this.PanelBody = new Panel();
            this.TableBody.SuspendLayout();
            this.Table头.SuspendLayout();
            this.PanelBody.SuspendLayout();
            this.SuspendLayout();
            // 
            // TableBody
            // 
            this.TableBody.BackColor = Color.Transparent;
            this.TableBody.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            this.TableBody.ColumnCount = 5;
            this.TableBody.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 30F));
            this.TableBody.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 47F));
            this.TableBody.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 53F));
            this.TableBody.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            this.TableBody.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            InitRowLabel(this.RowLabel10, 10, 62);
            InitRowLabel(this.RowLabel9, 9, 57);
            InitRowLabel(this.RowLabel8, 8, 52);
            InitRowLabel(this.RowLabel7, 7, 47);
            InitRowLabel(this.RowLabel6, 6, 42);
            InitRowLabel(this.RowLabel5, 5, 37);
            InitRowLabel(this.RowLabel4, 4, 32);
            InitRowLabel(this.RowLabel3, 3, 27);
            InitRowLabel(this.RowLabel2, 2, 22);
            InitRowLabel(this.RowLabel1, 1, 17);
            InitRowLabel(this.RowLabel0, 0, 13);
            InitRowLabel(this.RowLabel11, 11, 14);
            InitRowLabel(this.RowLabel12, 12, 19);
            InitRowLabel(this.RowLabel13, 13, 18);
            InitRowLabel(this.RowLabel14, 14, 23);
            InitRowLabel(this.RowLabel15, 15, 28);
            InitRowLabel(this.RowLabel16, 16, 33);
            InitRowLabel(this.RowLabel17, 17, 38);
            InitRowLabel(this.RowLabel18, 18, 43);
            InitRowLabel(this.RowLabel19, 19, 48);
            InitRowLabel(this.RowLabel20, 20, 53);
            InitRowLabel(this.RowLabel21, 21, 58);
            InitRowLabel(this.RowLabel22, 22, 63);
            InitRowLabel(this.RowLabel23, 23, 24);
            InitRowLabel(this.RowLabel24, 24, 29);
            InitRowLabel(this.RowLabel25, 25, 34);
            InitRowLabel(this.RowLabel26, 26, 39);
            InitRowLabel(this.RowLabel27, 27, 44);
            InitRowLabel(this.RowLabel28, 28, 49);
            InitRowLabel(this.RowLabel29, 29, 54);
            InitRowLabel(this.RowLabel30, 30, 59);
            InitRowLabel(this.RowLabel31, 31, 15);
            this.TableBody.Dock = DockStyle.Top;
            this.TableBody.Location = new Point(0, 0);
            this.TableBody.Margin = new Padding(0);
            this.TableBody.RowCount = 32;
            for (int row = 0; row < 32; row++)
            {
                this.TableBody.RowStyles.Add(new RowStyle(SizeType.Percent, 3.125F));
            }
            this.TableBody.Size = new Size(308, 769);
            this.TableBody.TabIndex = 1;
            // 
            // 表头标签
            // 
            InitHeaderLabel(this.VelocityHeader, AnchorStyles.None, new Point(230, 9), new Size(71, 12), 11);
            InitHeaderLabel(this.PositionHeader, AnchorStyles.None, new Point(137, 9), new Size(83, 12), 10);
            InitHeaderLabel(this.FlagHeader, AnchorStyles.Right, new Point(83, 9), new Size(47, 12), 9);
            InitHeaderLabel(this.RunHeader, AnchorStyles.Right, new Point(35, 9), new Size(41, 12), 8);
            InitHeaderLabel(this.IndexHeader, AnchorStyles.Right, new Point(5, 9), new Size(23, 12), 7);
            // 
            // Table头
            // 
            this.Table头.AutoScroll = true;
            this.Table头.BackColor = Color.FromArgb(80, 80, 80);
            this.Table头.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            this.Table头.ColumnCount = 6;
            this.Table头.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 30F));
            this.Table头.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 47F));
            this.Table头.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 53F));
            this.Table头.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            this.Table头.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.Table头.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 16F));
            this.Table头.Controls.Add(this.IndexHeader, 0, 0);
            this.Table头.Controls.Add(this.RunHeader, 1, 0);
            this.Table头.Controls.Add(this.FlagHeader, 2, 0);
            this.Table头.Controls.Add(this.PositionHeader, 3, 0);
            this.Table头.Controls.Add(this.VelocityHeader, 4, 0);
            this.Table头.Dock = DockStyle.Top;
            this.Table头.Location = new Point(0, 0);
            this.Table头.Margin = new Padding(0);
            this.Table头.RowCount = 1;
            this.Table头.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.Table头.Size = new Size(325, 30);
            this.Table头.TabIndex = 2;
            // 
            // PanelBody
            // 
            this.PanelBody.AutoScroll = true;
            this.PanelBody.Controls.Add(this.TableBody);
            this.PanelBody.Dock = DockStyle.Fill;
            this.PanelBody.Location = new Point(0, 30);
            this.PanelBody.Margin = new Padding(0);
            this.PanelBody.Size = new Size(325, 268);
            this.PanelBody.TabIndex = 3;
            // 
            // DotFlagControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(40, 40, 40);
            this.Controls.Add(this.PanelBody);
            this.Controls.Add(this.Table头);
            this.Margin = new Padding(0);
            this.Size = new Size(325, 298);
            this.TableBody.ResumeLayout(false);
            this.TableBody.PerformLayout();
            this.Table头.ResumeLayout(false);
            this.Table头.PerformLayout();
            this.PanelBody.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
