/*
 * A WinForms user control that shows 32 rows of per-point status for one axis: two radio-button
 * columns and two number columns, with a header strip above them. InitializeComponent builds the
 * two tables and the row-number labels in column 0. The constructor then creates the per-point
 * widgets and places them in columns 1 to 4. UpDate copies values from a YK_Axis into those
 * widgets; nothing else refreshes them, so it must be called again for new data. Colours come from
 * the static BaseTheme, whose change event is subscribed in the constructor and released in
 * Dispose.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PLCEx.Control.Main;
using PLCEx.SYTARIX;

namespace PLCEx.Control.Control
{
    public class DotFlagControl : UserControl, BaseTheme.ITheme
    {
        /// <summary>
        /// Index i of each array is point i and sits in grid row i+1, sharing that row with
        /// RowLabel(i+1). The arrays hold nulls until the constructor loop fills them.
        /// </summary>
        public MyRadioButton[] DotRun = new MyRadioButton[32];
        public MyRadioButton[] DotFlag = new MyRadioButton[32];
        public MyLabel[] Position = new MyLabel[32];
        public MyLabel[] Vel = new MyLabel[32];

        private IContainer components = null;
        private TableLayoutPanel GroupTableLayoutPanel;
        internal MyLabel VelocityHeader;
        internal MyLabel PositionHeader;
        internal MyLabel FlagHeader;
        internal MyLabel RunHeader;
        internal MyLabel IndexHeader;
        internal MyLabel RowLabel11;
        internal MyLabel RowLabel10;
        internal MyLabel RowLabel09;
        internal MyLabel RowLabel08;
        internal MyLabel RowLabel07;
        internal MyLabel RowLabel06;
        internal MyLabel RowLabel05;
        internal MyLabel RowLabel04;
        internal MyLabel RowLabel03;
        internal MyLabel RowLabel02;
        internal MyLabel RowLabel01;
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
        internal MyLabel RowLabel32;
        private TableLayoutPanel HeaderTableLayoutPanel;

        public DotFlagControl()
        {
            // This must run first, because it creates GroupTableLayoutPanel and the header labels
            // that the following lines use.
            InitializeComponent();

            //基础信息赋值
            PositionHeader.Text = "轴电平";
            VelocityHeader.Text = "减速脉冲";
            //行显示内容主体赋值
            for (int i = 0; i < 32; i++)
            {
                // The text is blank, so each radio button shows only its checked state. Anchor
                // None centres every widget in its cell.
                DotRun[i] = new MyRadioButton() { Text = "" };
                DotFlag[i] = new MyRadioButton() { Text = "" };
                Position[i] = new MyLabel() { Text = "" };
                Vel[i] = new MyLabel() { Text = "" };
                DotRun[i].AutoSize = true;
                DotFlag[i].AutoSize = true;
                Position[i].AutoSize = true;
                Vel[i].AutoSize = true;
                DotRun[i].Anchor = AnchorStyles.None;
                DotFlag[i].Anchor = AnchorStyles.None;
                Position[i].Anchor = AnchorStyles.None;
                Vel[i].Anchor = AnchorStyles.None;
                // Row 0 is the 28 px top row and column 0 holds the row labels, so point 0 goes to
                // row 1, and point 31 to row 32.
                GroupTableLayoutPanel.Controls.Add(DotRun[i], 1, i + 1);
                GroupTableLayoutPanel.Controls.Add(DotFlag[i], 2, i + 1);
                GroupTableLayoutPanel.Controls.Add(Position[i], 3, i + 1);
                GroupTableLayoutPanel.Controls.Add(Vel[i], 4, i + 1);
            }

            // The current colours are applied once here. Later changes arrive through the
            // one-argument handler below.
            ThemeChage();
            BaseTheme.ThemeChage += new BaseTheme.ThemeChageEventHandler(ThemeChage);
        }

        #region 语言设置
        /// <summary>
        /// 应用语言资源
        /// </summary>
        private void CreateDefaultLanguage(string Sheet, string Key)
        {
            // Resources are looked up from the runtime type, so the most derived type's set is
            // applied before those of its bases.
            ApplyResources(GetType());
        }

        private void ApplyResources(Type type)
        {
            var res = new System.Resources.ResourceManager(type);
            //应用语言
            Language.ApplyResouce(this, res);
            // The walk stops at UserControl. For DotFlagControl itself the base is UserControl, so
            // only one resource set is applied.
            if (type.BaseType != typeof(UserControl))
            {
                ApplyResources(type.BaseType);//递归应用父窗体中定义的语言
            }
        }

        #endregion

        #region   //主题

        
        public BaseTheme.ThemeType CurrTheme
        {
            get
            {
                return BaseTheme.CurrTheme;
            }
            set
            {
                // Only in design mode, and only for a new value, is the shared theme changed. At
                // run time, assignments to this property are ignored.
                if (CurrTheme != value && Base.IsDesignMode)//如果当前主题与当前值不一致则更换
                {
                    BaseTheme.CurrTheme = value;//改变主题必然触发主题事件
                }
            }
        }
        /// <summary>
        /// This handler restyles child controls only in DesignMode; at run time the event does
        /// nothing here.
        /// </summary>
        private void ThemeChage(BaseTheme.ThemeType type)
        {
            if (DesignMode)
            {
                BaseTheme.IterateThroughControls(this);
            }
        }


        /// <summary>
        /// This sets only this control's own back and fore colours, not those of its children.
        /// </summary>
        public virtual void ThemeChage()
        {
            BackColor = BaseTheme.FormBackColor;
            ForeColor = BaseTheme.FormForeColor;
        }

        #endregion

        #region   //数据显示
        /// <summary>
        /// 更新数据显示
        /// </summary>
        public void UpDate(YK_Axis Axis)
        {
            // The header text is rebuilt on each call with the axis unit in parentheses, and the
            // velocity header also gets "/s".
            PositionHeader.Text = "轴电平" + "(" + Axis.GetUnit() + ")";
            VelocityHeader.Text = "减速脉冲" + "(" + Axis.GetUnit() + "/s)";
            for (int i = 0; i < 32; i++)
            {
                DotRun[i].Checked = Axis.DotRun[i];
                // DotFlag is read through a method taking the index, while DotRun is read as an
                // indexed member.
                DotFlag[i].Checked = Axis.DotFlag(i);
                // The format "0.#####" gives at most five decimals and drops trailing zeros: 12.50
                // shows as "12.5", 3.0 as "3", and 0.1234567 as "0.12346".
                Position[i].Text = Axis.DotPosition[i].ToString("0.#####");
                Vel[i].Text = Axis.DotMaxVel[i].ToString("0.#####");
            }
        }
        #endregion

        #region 组件设计

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // BaseTheme's event is static and holds a reference to this control, so without this
            // line a disposed control would stay reachable and keep being called.
            if (disposing) BaseTheme.ThemeChage -= new BaseTheme.ThemeChageEventHandler(ThemeChage);
            base.Dispose(disposing);
        }

        /// <summary>
        /// The same styles go on the header and body tables so their columns line up. Three columns
        /// are fixed at 30, 47 and 53 px; the rest is split evenly, so at 385 px wide each of the
        /// last two gets about 127 px before borders.
        /// </summary>
        private static void AddColumnStyles(TableLayoutPanel panel)
        {
            panel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 30F));
            panel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 47F));
            panel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 53F));
            panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        }

        /// <summary>
        /// Row labels fill their column-0 cell and are right-aligned; their text is not set here.
        /// </summary>
        private static void InitRowLabel(MyLabel label, string name, int top, int tabIndex)
        {
            label.AutoSize = true;
            label.BackColor = Color.Transparent;
            label.CustomForeColor = Color.Empty;
            label.Dock = DockStyle.Fill;
            label.Headlinet = null;
            label.ImeMode = ImeMode.NoControl;
            label.Location = new Point(2, top);
            label.Margin = new Padding(1);
            label.Name = name;
            label.Size = new Size(28, 20);
            label.TabIndex = tabIndex;
            label.TextAlign = ContentAlignment.MiddleRight;
        }

        private static void InitHeaderLabel(MyLabel label, string name, AnchorStyles anchor, int left, int width, int tabIndex)
        {
            label.Anchor = anchor;
            label.AutoSize = true;
            label.BackColor = Color.Transparent;
            label.CustomForeColor = Color.White;
            label.ForeColor = Color.White;
            label.Headlinet = null;
            label.ImeMode = ImeMode.NoControl;
            label.Location = new Point(left, 9);
            label.Name = name;
            label.Size = new Size(width, 12);
            label.TabIndex = tabIndex;
        }

        /// <summary>
        /// Layout is suspended while everything is built. Row 0 is fixed at 28 px, and the 32 point
        /// rows at 3.125% each add up to the remaining 100%.
        /// </summary>
        private void InitializeComponent()
        {
            GroupTableLayoutPanel = new TableLayoutPanel();
            RowLabel11 = new MyLabel();
            RowLabel10 = new MyLabel();
            RowLabel09 = new MyLabel();
            RowLabel08 = new MyLabel();
            RowLabel07 = new MyLabel();
            RowLabel06 = new MyLabel();
            RowLabel05 = new MyLabel();
            RowLabel04 = new MyLabel();
            RowLabel03 = new MyLabel();
            RowLabel02 = new MyLabel();
            RowLabel01 = new MyLabel();
            RowLabel12 = new MyLabel();
            RowLabel13 = new MyLabel();
            RowLabel14 = new MyLabel();
            RowLabel15 = new MyLabel();
            RowLabel16 = new MyLabel();
            RowLabel17 = new MyLabel();
            RowLabel18 = new MyLabel();
            RowLabel19 = new MyLabel();
            RowLabel20 = new MyLabel();
            RowLabel21 = new MyLabel();
            RowLabel22 = new MyLabel();
            RowLabel23 = new MyLabel();
            RowLabel24 = new MyLabel();
            RowLabel25 = new MyLabel();
            RowLabel26 = new MyLabel();
            RowLabel27 = new MyLabel();
            RowLabel28 = new MyLabel();
            RowLabel29 = new MyLabel();
            RowLabel30 = new MyLabel();
            RowLabel31 = new MyLabel();
            RowLabel32 = new MyLabel();
            VelocityHeader = new MyLabel();
            PositionHeader = new MyLabel();
            FlagHeader = new MyLabel();
            RunHeader = new MyLabel();
            IndexHeader = new MyLabel();
            HeaderTableLayoutPanel = new TableLayoutPanel();
            GroupTableLayoutPanel.SuspendLayout();
            HeaderTableLayoutPanel.SuspendLayout();
            SuspendLayout();

            // GroupTableLayoutPanel
            GroupTableLayoutPanel.BackColor = Color.Transparent;
            GroupTableLayoutPanel.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            GroupTableLayoutPanel.ColumnCount = 5;
            AddColumnStyles(GroupTableLayoutPanel);
            GroupTableLayoutPanel.Controls.Add(RowLabel11, 0, 11);
            GroupTableLayoutPanel.Controls.Add(RowLabel10, 0, 10);
            GroupTableLayoutPanel.Controls.Add(RowLabel09, 0, 9);
            GroupTableLayoutPanel.Controls.Add(RowLabel08, 0, 8);
            GroupTableLayoutPanel.Controls.Add(RowLabel07, 0, 7);
            GroupTableLayoutPanel.Controls.Add(RowLabel06, 0, 6);
            GroupTableLayoutPanel.Controls.Add(RowLabel05, 0, 5);
            GroupTableLayoutPanel.Controls.Add(RowLabel04, 0, 4);
            GroupTableLayoutPanel.Controls.Add(RowLabel03, 0, 3);
            GroupTableLayoutPanel.Controls.Add(RowLabel02, 0, 2);
            GroupTableLayoutPanel.Controls.Add(RowLabel01, 0, 1);
            GroupTableLayoutPanel.Controls.Add(RowLabel12, 0, 12);
            GroupTableLayoutPanel.Controls.Add(RowLabel13, 0, 13);
            GroupTableLayoutPanel.Controls.Add(RowLabel14, 0, 14);
            GroupTableLayoutPanel.Controls.Add(RowLabel15, 0, 15);
            GroupTableLayoutPanel.Controls.Add(RowLabel16, 0, 16);
            GroupTableLayoutPanel.Controls.Add(RowLabel17, 0, 17);
            GroupTableLayoutPanel.Controls.Add(RowLabel18, 0, 18);
            GroupTableLayoutPanel.Controls.Add(RowLabel19, 0, 19);
            GroupTableLayoutPanel.Controls.Add(RowLabel20, 0, 20);
            GroupTableLayoutPanel.Controls.Add(RowLabel21, 0, 21);
            GroupTableLayoutPanel.Controls.Add(RowLabel22, 0, 22);
            GroupTableLayoutPanel.Controls.Add(RowLabel23, 0, 23);
            GroupTableLayoutPanel.Controls.Add(RowLabel24, 0, 24);
            GroupTableLayoutPanel.Controls.Add(RowLabel25, 0, 25);
            GroupTableLayoutPanel.Controls.Add(RowLabel26, 0, 26);
            GroupTableLayoutPanel.Controls.Add(RowLabel27, 0, 27);
            GroupTableLayoutPanel.Controls.Add(RowLabel28, 0, 28);
            GroupTableLayoutPanel.Controls.Add(RowLabel29, 0, 29);
            GroupTableLayoutPanel.Controls.Add(RowLabel30, 0, 30);
            GroupTableLayoutPanel.Controls.Add(RowLabel31, 0, 31);
            GroupTableLayoutPanel.Controls.Add(RowLabel32, 0, 32);
            GroupTableLayoutPanel.Dock = DockStyle.Fill;
            GroupTableLayoutPanel.Location = new Point(0, 0);
            GroupTableLayoutPanel.Margin = new Padding(0);
            GroupTableLayoutPanel.Name = "GroupTableLayoutPanel";
            GroupTableLayoutPanel.RowCount = 33;
            GroupTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            for (int i = 0; i < 32; i++)
            {
                GroupTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 3.125F));
            }
            GroupTableLayoutPanel.Size = new Size(385, 766);
            GroupTableLayoutPanel.TabIndex = 1;

            // 行号标签
            InitRowLabel(RowLabel11, "RowLabel11", 261, 62);
            InitRowLabel(RowLabel10, "RowLabel10", 238, 57);
            InitRowLabel(RowLabel09, "RowLabel09", 215, 52);
            InitRowLabel(RowLabel08, "RowLabel08", 192, 47);
            InitRowLabel(RowLabel07, "RowLabel07", 169, 42);
            InitRowLabel(RowLabel06, "RowLabel06", 146, 37);
            InitRowLabel(RowLabel05, "RowLabel05", 123, 32);
            InitRowLabel(RowLabel04, "RowLabel04", 100, 27);
            InitRowLabel(RowLabel03, "RowLabel03", 77, 22);
            InitRowLabel(RowLabel02, "RowLabel02", 54, 17);
            InitRowLabel(RowLabel01, "RowLabel01", 31, 13);
            InitRowLabel(RowLabel12, "RowLabel12", 284, 14);
            InitRowLabel(RowLabel13, "RowLabel13", 307, 19);
            InitRowLabel(RowLabel14, "RowLabel14", 330, 18);
            InitRowLabel(RowLabel15, "RowLabel15", 353, 23);
            InitRowLabel(RowLabel16, "RowLabel16", 376, 28);
            InitRowLabel(RowLabel17, "RowLabel17", 399, 33);
            InitRowLabel(RowLabel18, "RowLabel18", 422, 38);
            InitRowLabel(RowLabel19, "RowLabel19", 445, 43);
            InitRowLabel(RowLabel20, "RowLabel20", 468, 48);
            InitRowLabel(RowLabel21, "RowLabel21", 491, 53);
            InitRowLabel(RowLabel22, "RowLabel22", 514, 58);
            InitRowLabel(RowLabel23, "RowLabel23", 537, 63);
            InitRowLabel(RowLabel24, "RowLabel24", 560, 24);
            InitRowLabel(RowLabel25, "RowLabel25", 583, 29);
            InitRowLabel(RowLabel26, "RowLabel26", 606, 34);
            InitRowLabel(RowLabel27, "RowLabel27", 629, 39);
            InitRowLabel(RowLabel28, "RowLabel28", 652, 44);
            InitRowLabel(RowLabel29, "RowLabel29", 675, 49);
            InitRowLabel(RowLabel30, "RowLabel30", 698, 54);
            InitRowLabel(RowLabel31, "RowLabel31", 721, 59);
            InitRowLabel(RowLabel32, "RowLabel32", 744, 15);

            // 表头标签
            InitHeaderLabel(VelocityHeader, "VelocityHeader", AnchorStyles.None, 289, 65, 11);
            InitHeaderLabel(PositionHeader, "PositionHeader", AnchorStyles.None, 157, 77, 10);
            InitHeaderLabel(FlagHeader, "FlagHeader", AnchorStyles.Right, 83, 47, 9);
            InitHeaderLabel(RunHeader, "RunHeader", AnchorStyles.Right, 35, 41, 8);
            InitHeaderLabel(IndexHeader, "IndexHeader", AnchorStyles.Right, 5, 23, 7);

            // HeaderTableLayoutPanel
            HeaderTableLayoutPanel.BackColor = Color.FromArgb(80, 80, 80);
            HeaderTableLayoutPanel.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            HeaderTableLayoutPanel.ColumnCount = 5;
            AddColumnStyles(HeaderTableLayoutPanel);
            HeaderTableLayoutPanel.Controls.Add(IndexHeader, 0, 0);
            HeaderTableLayoutPanel.Controls.Add(RunHeader, 1, 0);
            HeaderTableLayoutPanel.Controls.Add(FlagHeader, 2, 0);
            HeaderTableLayoutPanel.Controls.Add(PositionHeader, 3, 0);
            HeaderTableLayoutPanel.Controls.Add(VelocityHeader, 4, 0);
            HeaderTableLayoutPanel.Dock = DockStyle.Top;
            HeaderTableLayoutPanel.Location = new Point(0, 0);
            HeaderTableLayoutPanel.Margin = new Padding(0);
            HeaderTableLayoutPanel.Name = "HeaderTableLayoutPanel";
            HeaderTableLayoutPanel.RowCount = 1;
            HeaderTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            HeaderTableLayoutPanel.Size = new Size(385, 30);
            HeaderTableLayoutPanel.TabIndex = 2;

            // DotFlagControl
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(40, 40, 40);
            Controls.Add(HeaderTableLayoutPanel);
            Controls.Add(GroupTableLayoutPanel);
            ForeColor = Color.White;
            Margin = new Padding(0);
            Name = "DotFlagControl";
            Size = new Size(385, 766);
            GroupTableLayoutPanel.ResumeLayout(false);
            GroupTableLayoutPanel.PerformLayout();
            HeaderTableLayoutPanel.ResumeLayout(false);
            HeaderTableLayoutPanel.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}
