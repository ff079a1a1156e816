/*
 * Provides a three-page panel for watching and editing PLC memory. One page has sixteen bit lamps
 * for a single word. Another has sixteen consecutive registers with a selectable data type,
 * decimal places and number base. The third has sixteen timers or counters, each with its two
 * values. Each page pairs an area combo box, an address up-down and a scroll bar. Scrolling sets
 * the up-down, whose ValueChanged handler remembers the address per page and area in NumSave,
 * moves the bar and re-points that page's rows. Row controls are created in IOForm_Load, so every
 * update method expects Load to have run, and remark labels are read from Main.Base.IO_db whenever
 * a row control raises UpdateRemarks.
 */
using PLC.Control.Main;
using PLC.Data;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PLC.Control._Kernel ;


namespace PLC.Control.Control
{
    using PLC = global::PLC.Data.PLC;
    using static global::PLC.Data.PLC;

    /// <summary>
    /// UserControl that implements BaseTheme.ITheme and is offered in the designer toolbox; the
    /// designer fields below are built in InitializeComponent, while the per-row arrays are filled
    /// only at run time in IOForm_Load.
    /// </summary>
    [ToolboxItem(true)]
    public class IOControl : UserControl, BaseTheme.ITheme
    {

        #region 设计器生成代码

        /// <summary>
        /// Container released by Dispose, which checks it for null before disposing it.
        /// </summary>
        private IContainer components;


        /// <summary>
        /// Page index 0 holds bits, 1 registers and 2 timers and counters; RemarksCheck switches on
        /// this SelectedIndex, so reordering the pages changes which update runs.
        /// </summary>
        internal MyTabControl TabControl1;
        internal TabPage TabPage1;
        internal TableLayoutPanel TableLayoutPanel1;
        /// <summary>
        /// Bit-page scroll bar; its Maximum is kept equal to NumericUpDown1.Maximum so either
        /// control can set the other without leaving range.
        /// </summary>
        internal VScrollBar VScrollBar1;
        /// <summary>
        /// Header label whose text BitUpdata sets to the area and word number, such as WX12.
        /// </summary>
        internal Label Bit_Label;
        internal TableLayoutPanel TableLayoutPanel17;
        internal Label Label3;
        /// <summary>
        /// Bit-page area selector; its item order must match Data_Type values because the handlers
        /// compare SelectedIndex with casts of that enum.
        /// </summary>
        internal MyComboBox ComboBox1;
        internal Label Label11;
        /// <summary>
        /// Word address on the bit page; its value is remembered in row 0 of NumSave under the
        /// current area.
        /// </summary>
        internal MyNumericUpDown1 NumericUpDown1;
        internal TabPage TabPage2;
        internal TableLayoutPanel TableLayoutPanel9;
        internal TableLayoutPanel TableLayoutPanel2;
        internal Label Label4;
        /// <summary>
        /// Register-page area selector, with the same item-to-Data_Type ordering rule as ComboBox1.
        /// </summary>
        internal MyComboBox ComboBox2;
        internal Label Label5;
        /// <summary>
        /// Start address of the sixteen-register window; remembered in row 1 of NumSave.
        /// </summary>
        internal MyNumericUpDown1 NumericUpDown2;
        internal VScrollBar VScrollBar2;
        internal TableLayoutPanel TableLayoutPanel100;
        /// <summary>
        /// The eight DT_ radio buttons choose how register values are read, and all of them are
        /// wired to RadioButton1_CheckedChanged.
        /// </summary>
        internal RadioButton DT_DF;
        internal RadioButton DT_L;
        internal RadioButton DT_D;
        internal RadioButton DT_S;
        internal RadioButton DT_U;
        internal TableLayoutPanel TableLayoutPanel14;
        /// <summary>
        /// Number of decimal places for register values, limited to 0..10 by the designer.
        /// </summary>
        internal MyNumericUpDown1 NumericUpDown4;
        internal Label Label6;
        internal TableLayoutPanel TableLayoutPanel13;
        /// <summary>
        /// RadioButton1 to RadioButton4 pick the number base; RadioButton2 is decimal, 3 hex and 4
        /// binary, and all four share RadioButton1_CheckedChanged_1.
        /// </summary>
        internal RadioButton RadioButton4;
        internal RadioButton RadioButton1;
        internal RadioButton RadioButton2;
        internal RadioButton RadioButton3;
        internal RadioButton DT_Lng;
        internal RadioButton DT_F;
        internal RadioButton DT_ULng;
        /// <summary>
        /// Single display that follows the first register of the window: RegUpdata moves its
        /// address and area, and the format handlers give it the same data type, decimals and base
        /// as DT_Lamp.
        /// </summary>
        private PLCNumShow PlcNumShow1;
        internal Label label9;
        /// <summary>
        /// Shows the window as a closed range, for example WX10 - WX25.
        /// </summary>
        internal Label Reg_Label;
        internal TabPage TabPage3;
        internal TableLayoutPanel TableLayoutPanel7;
        internal VScrollBar VScrollBar3;
        internal Label Label1;
        internal Label Label2;
        internal TableLayoutPanel TableLayoutPanel3;
        internal Label Label7;
        /// <summary>
        /// Two items: index 0 selects timers and index 1 counters in TC_Updata.
        /// </summary>
        internal MyComboBox ComboBox3;
        internal Label Label8;
        /// <summary>
        /// Start address of the timer or counter window; remembered in row 2 of NumSave.
        /// </summary>
        internal MyNumericUpDown1 NumericUpDown3;

        #endregion
        /// <summary>
        /// One lamp per bit 0..15 of the selected word; each Addr is the word number plus the bit
        /// number divided by 100.
        /// </summary>
        private readonly PLCLamp1[] BitLamp = new PLCLamp1[16];

        /// <summary>
        /// Bit lamps of the sixteen timers or counters, typed TS or CS by TC_Updata.
        /// </summary>
        private readonly PLCLamp1[] TC_ = new PLCLamp1[16];
        /// <summary>
        /// Inputs for the TS value of a timer, or the CS value of a counter, one per row.
        /// </summary>
        private readonly PLCNumInput[] TCS_Lamp = new PLCNumInput[16];
        /// <summary>
        /// Inputs for the TE value of a timer, or the CE value of a counter, one per row.
        /// </summary>
        private readonly PLCNumInput[] TCE_Lamp = new PLCNumInput[16];
        /// <summary>
        /// Name labels of the register rows, rewritten by RegUpdata with the area prefix and
        /// address.
        /// </summary>
        private readonly MyLabel[] DT_ = new MyLabel[16];
        /// <summary>
        /// Editable register inputs; row i always points at window start + i.
        /// </summary>
        private readonly PLCNumInput[] DT_Lamp = new PLCNumInput[16];
        private readonly MyLabel[] Bit_Remarks = new MyLabel[16];
        private readonly MyLabel[] TC_Remarks = new MyLabel[16];
        private readonly MyLabel[] DT_Remarks = new MyLabel[16];
        /// <summary>
        /// Last address per page and area, indexed [page, area index]; rows 0, 1 and 2 belong to
        /// the bit, register and timer pages, and the timer page uses only columns 0 and 1.
        /// Example: bit page on WY 20, switch to WR, switch back, and 20 is restored.
        /// </summary>
        private readonly int[,] NumSave = new int[3, 8];
        public IOControl()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the theme colors replace the fixed dark BackColor
            // the designer code sets on this control.
            ThemeChage();
            // The handler acts only in design mode, so at run time this subscription does not
            // re-apply colors.
            BaseTheme.ThemeChage += BaseTheme_ThemeChage;
        }

        private void BaseTheme_ThemeChage(BaseTheme.ThemeType Theme)
        {
            // In the designer, pushes the new theme through every child control; outside design
            // mode the event is ignored here.
            if (this.DesignMode)
            {
                BaseTheme.IterateThroughControls(this);
            }
        }

        /// <summary>
        /// 当前主题
        /// </summary>
        public BaseTheme.ThemeType CurrTheme
        {
            // Reads and writes the shared BaseTheme value, so every themed control sees the same
            // theme.
            get => BaseTheme.CurrTheme;
            set
            {
                // Writes only on a real change, so assigning the current theme leaves BaseTheme
                // untouched.
                if (CurrTheme != value)
                {
                    BaseTheme.CurrTheme = value;
                }
            }
        }


        /// <summary>
        /// 主题改变
        /// </summary>
        public virtual void ThemeChage()
        {
            // Takes the colors BaseTheme holds at call time, for this control only; the tab pages
            // keep their designer colors.
            BackColor = BaseTheme.FormBackColor;
            ForeColor = BaseTheme.FormForeColor;
        }
        private void IOForm_Load(object sender, EventArgs e)
        {
            // The designer also raises Load; returning here keeps it from reading PLC arrays or
            // adding run-time rows.
            if (DesignMode)
            {
                return;
            }

            try
            {
                // The bit page can pick any single word, so its top address is Length-1. The other
                // pages show sixteen rows from the start, so they stop at Length-16: 250 words
                // give a top start of 234 and rows 234..249.
                NumericUpDown1.Maximum = PLC.WX.Length - 1;
                NumericUpDown2.Maximum = PLC.WX.Length - 16;
                NumericUpDown3.Maximum = PLC.T.Length - 16;

                // Scroll bars get the same maxima; with LargeChange set to 1 in the designer, the
                // thumb can reach Maximum itself.
                VScrollBar1.Maximum = PLC.WX.Length - 1;
                VScrollBar2.Maximum = PLC.WX.Length - 16;
                VScrollBar3.Maximum = PLC.T.Length - 16;

                // Matches PlcNumShow1 to the register page's starting state (WX, address 0,
                // signed, decimal), replacing the designer's DT and U settings.
                PlcNumShow1.Addr = 0;
                PlcNumShow1.Type = PLC.Data_Type.WX;
                PlcNumShow1.DecimalPlaces = 0;
                PlcNumShow1.DTType = PLC.DT_Type.S;
                PlcNumShow1.ShowMode = PLC.ShowModeEnum.Dec;

                // Each table keeps its header in row 0, so row i goes to table row i+1. The scroll
                // bar spans 17 rows in column 1 of the bit table, column 2 of the register table
                // and column 3 of the timer table, so the row controls skip those columns.
                for (int i = 0; i < 16; i++)     //添加16个控件PLC输入开关
                {
                    // i/16 is 0 for every i below 16, so Addr is i/100.0 on word 0: for i = 5 this
                    // is 0.05, shown as ' X00000.05'.
                    BitLamp[i] = new PLCLamp1
                    {
                        AutoSize = true,
                        Man = false,
                        UserClass = PLC.UserClass.Operator,
                        Addr = i / 16 + i % 16 / 100.0,
                        Type = PLC.Bit_Type.WX,
                        OffShowText = " X" + (i / 16).ToString("#####00000") + "." + (i % 16).ToString("##00"),
                        OnShowText = " X" + (i / 16).ToString("#####00000") + "." + (i % 16).ToString("##00"),
                        Dock = DockStyle.Fill,
                        LogName = "IOControl"
                    };
                    TableLayoutPanel1.Controls.Add(BitLamp[i], 0, i + 1);
                    // Any bit lamp reporting a remark change makes RemarksCheck rebuild the
                    // visible page.
                    BitLamp[i].UpdateRemarks += RemarksCheck;
                    // Remark is looked up by the lamp's type and address; when IO_db is null the
                    // ?. skips the lookup and the label gets null text.
                    Bit_Remarks[i] = new MyLabel
                    {
                        AutoSize = true,
                        Anchor = AnchorStyles.Left,
                        TextAlign = ContentAlignment.MiddleLeft,
                        BorderStyle = BorderStyle.Fixed3D,
                        Dock = DockStyle.Fill,
                        Text = Main.Base.IO_db?.Remarks(BitLamp[i].Type, BitLamp[i].Addr)
                    };
                    TableLayoutPanel1.Controls.Add(Bit_Remarks[i], 2, i + 1);

                    // '#####00000' forces at least five digits, so i = 7 reads ' WX00007'.
                    DT_[i] = new MyLabel
                    {
                        AutoSize = true,
                        Text = " WX" + i.ToString("#####00000"),
                        TextAlign = ContentAlignment.MiddleLeft,
                        BorderStyle = BorderStyle.Fixed3D,
                        Dock = DockStyle.Fill
                    };
                    TableLayoutPanel9.Controls.Add(DT_[i], 0, i + 1);

                    // Starts as signed 16-bit, -32768..32767, the same range the DT_S branch of
                    // RadioButton1_CheckedChanged sets for zero decimals.
                    DT_Lamp[i] = new PLCNumInput          //16个数据控件
                    {
                        Addr = i,
                        Type = PLC.Data_Type.WX,
                        DecimalPlaces = 0,
                        DTType = PLC.DT_Type.S,
                        ShowMode = PLC.ShowModeEnum.Dec,
                        Man = false,
                        Maximum = 32767,
                        Minimum = -32768,
                        UserClass = PLC.UserClass.Operator,
                        Dock = DockStyle.None,
                        Anchor = AnchorStyles.None,
                        Size = new Size(120, 23),
                        LogName = "IOControl"
                    };
                    TableLayoutPanel9.Controls.Add(DT_Lamp[i], 1, i + 1);
                    // Register inputs also report remark changes to RemarksCheck.
                    DT_Lamp[i].UpdateRemarks += RemarksCheck;
                    DT_Remarks[i] = new MyLabel
                    {
                        AutoSize = true,
                        Anchor = AnchorStyles.Left,
                        TextAlign = ContentAlignment.MiddleLeft,
                        BorderStyle = BorderStyle.Fixed3D,
                        Dock = DockStyle.Fill,
                        Text = Main.Base.IO_db?.Remarks(DT_Lamp[i].Type, DT_Lamp[i].Addr)
                    };
                    TableLayoutPanel9.Controls.Add(DT_Remarks[i], 3, i + 1);

                    // '####0000' pads to four digits, so i = 3 shows ' T0003'.
                    TC_[i] = new PLCLamp1          //16个Timer-Counter开关
                    {
                        AutoSize = true,
                        Anchor = AnchorStyles.Right,
                        OffShowText = " T" + i.ToString("####0000"),
                        OnShowText = " T" + i.ToString("####0000"),
                        Addr = i,
                        Type = PLC.Bit_Type.TS,
                        TextAlign = ContentAlignment.MiddleLeft,
                        Dock = DockStyle.Fill
                    };
                    TableLayoutPanel7.Controls.Add(TC_[i], 0, i + 1);
                    TC_[i].UpdateRemarks += RemarksCheck;
                    // Both timer inputs accept 0 up to 4294967295, the unsigned 32-bit maximum.
                    TCS_Lamp[i] = new PLCNumInput
                    {
                        Addr = i,
                        Type = PLC.Data_Type.TS,
                        DecimalPlaces = 0,
                        Man = false,
                        Maximum = 4.294967295E+09,
                        Minimum = 0,
                        UserClass = PLC.UserClass.Operator,
                        Dock = DockStyle.None,
                        Anchor = AnchorStyles.None,
                        Size = new Size(100, 23),
                        LogName = "IOControl"
                    };
                    TableLayoutPanel7.Controls.Add(TCS_Lamp[i], 1, i + 1);
                    TCS_Lamp[i].UpdateRemarks += RemarksCheck;
                    TCE_Lamp[i] = new PLCNumInput
                    {
                        Addr = i,
                        Type = PLC.Data_Type.TE,
                        DecimalPlaces = 0,
                        Man = false,
                        Maximum = 4.294967295E+09,
                        Minimum = 0,
                        UserClass = PLC.UserClass.Operator,
                        Dock = DockStyle.None,
                        Anchor = AnchorStyles.None,
                        Size = new Size(100, 23),
                        LogName = "IOControl"
                    };
                    TableLayoutPanel7.Controls.Add(TCE_Lamp[i], 2, i + 1);
                    TCE_Lamp[i].UpdateRemarks += RemarksCheck;
                    // Timer remarks are keyed on the lamp's TS type at load; TC_Updata later keys
                    // them on the TS or CS input instead.
                    TC_Remarks[i] = new MyLabel
                    {
                        AutoSize = true,
                        Anchor = AnchorStyles.Left,
                        TextAlign = ContentAlignment.MiddleLeft,
                        BorderStyle = BorderStyle.Fixed3D,
                        Dock = DockStyle.Fill,
                        Text = Main.Base.IO_db?.Remarks(TC_[i].Type, TC_[i].Addr)
                    };
                    TableLayoutPanel7.Controls.Add(TC_Remarks[i], 4, i + 1);
                }
            }
            catch (Exception ex)
            {
                // Shows the full exception text; Load then goes on with the default selections
                // below even if row creation stopped partway.
                MessageBox.Show(this, ex.ToString());
            }

            // These assignments run the change handlers, which index the row arrays built above;
            // moving SelectedIndex from its initial -1 to 0 raises SelectedIndexChanged and fills
            // every row.
            ComboBox1.SelectedIndex = 0;
            ComboBox2.SelectedIndex = 0;
            ComboBox3.SelectedIndex = 0;
            VScrollBar1.Value = 0;
            VScrollBar2.Value = 0;
            VScrollBar3.Value = 0;
            // Checking DT_S runs the data-type handler, which applies the signed ranges;
            // RadioButton2 selects decimal display, the only base in which NumericUpDown4 may keep
            // nonzero decimals.
            DT_S.Checked = true;
            NumericUpDown4.Value = 0;
            RadioButton2.Checked = true;
            TabControl1.SelectedIndex = 0;
        }
        /// <summary>
        /// Sets the address limit for the chosen area, then restores the bit-page address last used
        /// for it; an index with no case keeps the previous maximum.
        /// </summary>
        private void ComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (ComboBox1.SelectedIndex)
            {
                case (int)Data_Type.WX:
                    VScrollBar1.Maximum = PLC.WX.Length - 1;
                    NumericUpDown1.Maximum = PLC.WX.Length - 1;
                    break;
                case (int)Data_Type.WY:
                    VScrollBar1.Maximum = PLC.WY.Length - 1;
                    NumericUpDown1.Maximum = PLC.WY.Length - 1;
                    break;
                case (int)Data_Type.WR:
                    VScrollBar1.Maximum = PLC.WR.Length - 1;
                    NumericUpDown1.Maximum = PLC.WR.Length - 1;
                    break;
                case (int)Data_Type.WHR:
                    VScrollBar1.Maximum = PLC.WHR.Length - 1;
                    NumericUpDown1.Maximum = PLC.WHR.Length - 1;
                    break;
                case (int)Data_Type.WS:
                    VScrollBar1.Maximum = PLC.WS.Length - 1;
                    NumericUpDown1.Maximum = PLC.WS.Length - 1;
                    break;
                case (int)Data_Type.WL:
                    VScrollBar1.Maximum = PLC.WL.Length - 1;
                    NumericUpDown1.Maximum = PLC.WL.Length - 1;
                    break;
                case (int)Data_Type.DT:
                    VScrollBar1.Maximum = PLC.DT.Length - 1;
                    NumericUpDown1.Maximum = PLC.DT.Length - 1;
                    break;
                case (int)Data_Type.LW:
                    VScrollBar1.Maximum = PLC.LW.Length - 1;
                    NumericUpDown1.Maximum = PLC.LW.Length - 1;
                    break;
            }
            // Maximum is set first so the restored value is in range. Assigning a value the
            // up-down already holds raises no ValueChanged, hence the direct BitUpdata call.
            NumericUpDown1.Value = NumSave[0, ComboBox1.SelectedIndex];
            BitUpdata();
        }
        /// <summary>
        /// Same pattern as ComboBox1, but limits are Length-16 so a window of sixteen registers
        /// fits inside the area.
        /// </summary>
        private void ComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (ComboBox2.SelectedIndex)
            {
                case (int)Data_Type.WX:
                    VScrollBar2.Maximum = PLC.WX.Length - 16;
                    NumericUpDown2.Maximum = PLC.WX.Length - 16;
                    break;
                case (int)Data_Type.WY:
                    VScrollBar2.Maximum = PLC.WY.Length - 16;
                    NumericUpDown2.Maximum = PLC.WY.Length - 16;
                    break;
                case (int)Data_Type.WR:
                    VScrollBar2.Maximum = PLC.WR.Length - 16;
                    NumericUpDown2.Maximum = PLC.WR.Length - 16;
                    break;
                case (int)Data_Type.WHR:
                    VScrollBar2.Maximum = PLC.WHR.Length - 16;
                    NumericUpDown2.Maximum = PLC.WHR.Length - 16;
                    break;
                case (int)Data_Type.WS:
                    VScrollBar2.Maximum = PLC.WS.Length - 16;
                    NumericUpDown2.Maximum = PLC.WS.Length - 16;
                    break;
                case (int)Data_Type.WL:
                    VScrollBar2.Maximum = PLC.WL.Length - 16;
                    NumericUpDown2.Maximum = PLC.WL.Length - 16;
                    break;
                case (int)Data_Type.DT:
                    VScrollBar2.Maximum = PLC.DT.Length - 16;
                    NumericUpDown2.Maximum = PLC.DT.Length - 16;
                    break;
                case (int)Data_Type.LW:
                    VScrollBar2.Maximum = PLC.LW.Length - 16;
                    NumericUpDown2.Maximum = PLC.LW.Length - 16;
                    break;
            }
            // Restores the register-page start for this area and redraws the rows even when the
            // value did not change.
            NumericUpDown2.Value = NumSave[1, ComboBox2.SelectedIndex];
            RegUpdata();
        }
        /// <summary>
        /// Timers and counters share one range taken from PLC.T.Length at load, so only the
        /// remembered address changes here.
        /// </summary>
        private void ComboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            NumericUpDown3.Value = NumSave[2, ComboBox3.SelectedIndex];
            TC_Updata();
        }

        /// <summary>
        /// 位变量更新
        /// </summary>
        public void BitUpdata()
        {
            // Reads the word once; each lamp is re-pointed at bit i by adding i/100.0, so word 12
            // bit 3 becomes 12.03 and shows ' X00012.03'.
            int num = (int)NumericUpDown1.Value;
            try
            {
                for (int i = 0; i < 16; i++)
                {
                    // Maps the area to a Bit_Type, with WHR mapping to HR and WS to S. The leading
                    // space in one-letter prefixes such as ' X' gives them the two-character width
                    // of HR, DT and LW.
                    switch (ComboBox1.SelectedIndex)
                    {
                        case (int)Data_Type.WX:
                            Bit_Label.Text = "WX" + num;
                            BitLamp[i].Type = PLC.Bit_Type.WX;
                            BitLamp[i].Addr = num + i / 100.0;
                            BitLamp[i].OffShowText = " X" + num.ToString("#####00000") + "." + i.ToString("##00");
                            BitLamp[i].OnShowText = " X" + num.ToString("#####00000") + "." + i.ToString("##00");
                            Bit_Remarks[i].Text = Main.Base.IO_db?.Remarks(BitLamp[i].Type, BitLamp[i].Addr);
                            continue;
                        case (int)Data_Type.WY:
                            Bit_Label.Text = "WY" + num;
                            BitLamp[i].Type = PLC.Bit_Type.WY;
                            BitLamp[i].Addr = num + i / 100.0;
                            BitLamp[i].OffShowText = " Y" + num.ToString("#####00000") + "." + i.ToString("##00");
                            BitLamp[i].OnShowText = " Y" + num.ToString("#####00000") + "." + i.ToString("##00");
                            Bit_Remarks[i].Text = Main.Base.IO_db?.Remarks(BitLamp[i].Type, BitLamp[i].Addr);
                            continue;
                        case (int)Data_Type.WR:
                            Bit_Label.Text = "WR" + num;
                            BitLamp[i].Type = PLC.Bit_Type.WR;
                            BitLamp[i].Addr = num + i / 100.0;
                            BitLamp[i].OffShowText = " R" + num.ToString("#####00000") + "." + i.ToString("##00");
                            BitLamp[i].OnShowText = " R" + num.ToString("#####00000") + "." + i.ToString("##00");
                            Bit_Remarks[i].Text = Main.Base.IO_db?.Remarks(BitLamp[i].Type, BitLamp[i].Addr);
                            continue;
                        case (int)Data_Type.WHR:
                            Bit_Label.Text = "WHR" + num;
                            BitLamp[i].Type = PLC.Bit_Type.HR;
                            BitLamp[i].Addr = num + i / 100.0;
                            BitLamp[i].OffShowText = "HR" + num.ToString("#####00000") + "." + i.ToString("##00");
                            BitLamp[i].OnShowText = "HR" + num.ToString("#####00000") + "." + i.ToString("##00");
                            Bit_Remarks[i].Text = Main.Base.IO_db?.Remarks(BitLamp[i].Type, BitLamp[i].Addr);
                            continue;
                        case (int)Data_Type.WS:
                            Bit_Label.Text = "WS" + num;
                            BitLamp[i].Type = PLC.Bit_Type.S;
                            BitLamp[i].Addr = num + i / 100.0;
                            BitLamp[i].OffShowText = " S" + num.ToString("#####00000") + "." + i.ToString("##00");
                            BitLamp[i].OnShowText = " S" + num.ToString("#####00000") + "." + i.ToString("##00");
                            Bit_Remarks[i].Text = Main.Base.IO_db?.Remarks(BitLamp[i].Type, BitLamp[i].Addr);
                            continue;
                        case (int)Data_Type.WL:
                            Bit_Label.Text = "WL" + num;
                            BitLamp[i].Type = PLC.Bit_Type.WL;
                            BitLamp[i].Addr = num + i / 100.0;
                            BitLamp[i].OffShowText = " L" + num.ToString("#####00000") + "." + i.ToString("##00");
                            BitLamp[i].OnShowText = " L" + num.ToString("#####00000") + "." + i.ToString("##00");
                            Bit_Remarks[i].Text = Main.Base.IO_db?.Remarks(BitLamp[i].Type, BitLamp[i].Addr);
                            continue;
                        case (int)Data_Type.DT:
                            Bit_Label.Text = "DT" + num;
                            BitLamp[i].Type = PLC.Bit_Type.DT;
                            BitLamp[i].Addr = num + i / 100.0;
                            BitLamp[i].OffShowText = "DT" + num.ToString("#####00000") + "." + i.ToString("##00");
                            BitLamp[i].OnShowText = "DT" + num.ToString("#####00000") + "." + i.ToString("##00");
                            Bit_Remarks[i].Text = Main.Base.IO_db?.Remarks(BitLamp[i].Type, BitLamp[i].Addr);
                            continue;
                        case (int)Data_Type.LW:
                            Bit_Label.Text = "LW" + num;
                            BitLamp[i].Type = PLC.Bit_Type.LW;
                            BitLamp[i].Addr = num + i / 100.0;
                            BitLamp[i].OffShowText = "LW" + num.ToString("#####00000") + "." + i.ToString("##00");
                            BitLamp[i].OnShowText = "LW" + num.ToString("#####00000") + "." + i.ToString("##00");
                            Bit_Remarks[i].Text = Main.Base.IO_db?.Remarks(BitLamp[i].Type, BitLamp[i].Addr);

                            // break leaves only the switch, so like continue it moves on to the
                            // next bit.
                            break;
                        default:
                            // For an index with no case, the lamps keep their previous address and
                            // text.
                            continue;
                    }

                }
            }
            catch (Exception ex)
            {
                // A failed update is reported in a message box, leaving the rows as far as they
                // were changed.
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// 寄存器更新
        /// </summary>
        public void RegUpdata()
        {
            // Address is the window start; PlcNumShow1 follows it and the label shows the closed
            // range, so 10 gives 'WX10 - WX25'.
            int Address = (int)NumericUpDown2.Value;
            try
            {
                PlcNumShow1.Addr = Address;
                switch (ComboBox2.SelectedIndex)
                {
                    case (int)Data_Type.WX:
                        Reg_Label.Text = "WX" + Address + " - WX" + (Address + 15);
                        PlcNumShow1.Type = PLC.Data_Type.WX;
                        break;
                    case (int)Data_Type.WY:
                        Reg_Label.Text = "WY" + Address + " - WY" + (Address + 15);
                        PlcNumShow1.Type = PLC.Data_Type.WY;
                        break;
                    case (int)Data_Type.WR:
                        Reg_Label.Text = "WR" + Address + " - WR" + (Address + 15);
                        PlcNumShow1.Type = PLC.Data_Type.WR;
                        break;
                    case (int)Data_Type.WHR:
                        Reg_Label.Text = "WHR" + Address + " - WHR" + (Address + 15);
                        PlcNumShow1.Type = PLC.Data_Type.WHR;
                        break;
                    case (int)Data_Type.WS:
                        Reg_Label.Text = "WS" + Address + " - WS" + (Address + 15);
                        PlcNumShow1.Type = PLC.Data_Type.WS;
                        break;
                    case (int)Data_Type.WL:
                        Reg_Label.Text = "WL" + Address + " - WL" + (Address + 15);
                        PlcNumShow1.Type = PLC.Data_Type.WL;
                        break;
                    case (int)Data_Type.DT:
                        Reg_Label.Text = "DT" + Address + " - DT" + (Address + 15);
                        PlcNumShow1.Type = PLC.Data_Type.DT;
                        break;
                    case (int)Data_Type.LW:
                        Reg_Label.Text = "LW" + Address + " - LW" + (Address + 15);
                        PlcNumShow1.Type = PLC.Data_Type.LW;
                        break;
                }
                // Row i shows register Address+i, and NumericUpDown2's Length-16 limit keeps
                // Address+15 inside the selected area.
                for (int i = 0; i < 16; i++)
                {
                    switch (ComboBox2.SelectedIndex)
                    {
                        case (int)Data_Type.WX:
                            DT_[i].Text = " WX" + (Address + i).ToString("#####00000");
                            DT_Lamp[i].Addr = Address + i;
                            DT_Lamp[i].Type = PLC.Data_Type.WX;
                            DT_Remarks[i].Text = Main.Base.IO_db?.Remarks(DT_Lamp[i].Type, DT_Lamp[i].Addr);
                            continue;
                        case (int)Data_Type.WY:
                            DT_[i].Text = " WY" + (Address + i).ToString("#####00000");
                            DT_Lamp[i].Addr = Address + i;
                            DT_Lamp[i].Type = PLC.Data_Type.WY;
                            DT_Remarks[i].Text = Main.Base.IO_db?.Remarks(DT_Lamp[i].Type, DT_Lamp[i].Addr);
                            continue;
                        case (int)Data_Type.WR:
                            DT_[i].Text = " WR" + (Address + i).ToString("#####00000");
                            DT_Lamp[i].Addr = Address + i;
                            DT_Lamp[i].Type = PLC.Data_Type.WR;
                            DT_Remarks[i].Text = Main.Base.IO_db?.Remarks(DT_Lamp[i].Type, DT_Lamp[i].Addr);
                            continue;
                        case (int)Data_Type.WHR:
                            // 'WHR' drops the leading space so it is as wide as ' WX' and the
                            // other three-character prefixes.
                            DT_[i].Text = "WHR" + (Address + i).ToString("#####00000");
                            DT_Lamp[i].Addr = Address + i;
                            DT_Lamp[i].Type = PLC.Data_Type.WHR;
                            DT_Remarks[i].Text = Main.Base.IO_db?.Remarks(DT_Lamp[i].Type, DT_Lamp[i].Addr);
                            continue;
                        case (int)Data_Type.WS:
                            DT_[i].Text = " WS" + (Address + i).ToString("#####00000");
                            DT_Lamp[i].Addr = Address + i;
                            DT_Lamp[i].Type = PLC.Data_Type.WS;
                            DT_Remarks[i].Text = Main.Base.IO_db?.Remarks(DT_Lamp[i].Type, DT_Lamp[i].Addr);
                            continue;
                        case (int)Data_Type.WL:
                            DT_[i].Text = " WL" + (Address + i).ToString("#####00000");
                            DT_Lamp[i].Addr = Address + i;
                            DT_Lamp[i].Type = PLC.Data_Type.WL;
                            DT_Remarks[i].Text = Main.Base.IO_db?.Remarks(DT_Lamp[i].Type, DT_Lamp[i].Addr);
                            continue;
                        case (int)Data_Type.DT:
                            DT_[i].Text = " DT" + (Address + i).ToString("#####00000");
                            DT_Lamp[i].Addr = Address + i;
                            DT_Lamp[i].Type = PLC.Data_Type.DT;
                            DT_Remarks[i].Text = Main.Base.IO_db?.Remarks(DT_Lamp[i].Type, DT_Lamp[i].Addr);
                            continue;
                        case (int)Data_Type.LW:
                            DT_[i].Text = " LW" + (Address + i).ToString("#####00000");
                            DT_Lamp[i].Addr = Address + i;
                            DT_Lamp[i].Type = PLC.Data_Type.LW;
                            DT_Remarks[i].Text = Main.Base.IO_db?.Remarks(DT_Lamp[i].Type, DT_Lamp[i].Addr);
                            continue;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// 计时器&计数器更新
        /// </summary>
        public void TC_Updata()
        {
            // Index 0 shows timers as T with TS and TE values, and index 1 shows counters as CT
            // with CS and CE; any other index leaves the rows unchanged.
            int Address = (int)NumericUpDown3.Value;
            try
            {
                switch (ComboBox3.SelectedIndex)
                {
                    case 0:
                        for (int i = 0; i < 16; i++)
                        {
                            TC_[i].Type = PLC.Bit_Type.TS;
                            TC_[i].OffShowText = " T" + (Address + i).ToString("####0000");
                            TC_[i].OnShowText = " T" + (Address + i).ToString("####0000");
                            TC_[i].Addr = Address + i;
                            TCS_Lamp[i].Addr = Address + i;
                            TCS_Lamp[i].Type = PLC.Data_Type.TS;
                            TCE_Lamp[i].Addr = Address + i;
                            TCE_Lamp[i].Type = PLC.Data_Type.TE;
                            // Remarks are keyed on the TS or CS type and address of the first
                            // input in each row.
                            TC_Remarks[i].Text = Main.Base.IO_db?.Remarks(TCS_Lamp[i].Type, TCS_Lamp[i].Addr);
                        }
                        break;
                    case 1:
                        for (int i = 0; i < 16; i++)
                        {
                            TC_[i].Type = PLC.Bit_Type.CS;
                            TC_[i].OffShowText = "CT" + (Address + i).ToString("####0000");
                            TC_[i].OnShowText = "CT" + (Address + i).ToString("####0000");
                            TC_[i].Addr = Address + i;
                            TCS_Lamp[i].Addr = Address + i;
                            TCS_Lamp[i].Type = PLC.Data_Type.CS;
                            TCE_Lamp[i].Addr = Address + i;
                            TCE_Lamp[i].Type = PLC.Data_Type.CE;
                            TC_Remarks[i].Text = Main.Base.IO_db?.Remarks(TCS_Lamp[i].Type, TCS_Lamp[i].Addr);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Shared by all eight data-type buttons and called from NumericUpDown4_ValueChanged. A
        /// radio switch raises CheckedChanged for both the old and the new button, and each run
        /// reads whichever button is now checked, so both runs give the same result.
        /// </summary>
        private void RadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            // Decimals apply only in decimal display and are forced to 0 in any other base. That
            // assignment raises NumericUpDown4_ValueChanged, which calls this method again; the
            // inner call finds the value already 0 and ends without a further event.
            if (!RadioButton2.Checked)
            {
                NumericUpDown4.Value = 0;
            }
            PlcNumShow1.DecimalPlaces = (ushort)NumericUpDown4.Value;
            for (int i = 0; i < 15; i++)
            {
                DT_Lamp[i].DecimalPlaces = (ushort)NumericUpDown4.Value;
            }
            // Integer types divide their limits by 10^decimals: with 2 decimals, signed 16-bit
            // becomes -327.68..327.67. F and Df keep their full float and double limits.
            if (DT_U.Checked)
            {
                PlcNumShow1.DTType = PLC.DT_Type.U;
                for (int i = 0; i < 16; i++)
                {
                    DT_Lamp[i].DTType = PLC.DT_Type.U;
                    // Unsigned 16-bit range, 0..65535 before scaling.
                    DT_Lamp[i].Maximum = 65535.0 / Math.Pow(10, DT_Lamp[i].DecimalPlaces);
                    DT_Lamp[i].Minimum = 0.0 / Math.Pow(10, DT_Lamp[i].DecimalPlaces);
                }
            }
            else if (DT_S.Checked)
            {
                PlcNumShow1.DTType = PLC.DT_Type.S;
                for (int i = 0; i < 16; i++)
                {
                    DT_Lamp[i].DTType = PLC.DT_Type.S;
                    DT_Lamp[i].Maximum = 32767.0 / Math.Pow(10, DT_Lamp[i].DecimalPlaces);
                    DT_Lamp[i].Minimum = -32768.0 / Math.Pow(10, DT_Lamp[i].DecimalPlaces);
                }
            }
            else if (DT_D.Checked)
            {
                PlcNumShow1.DTType = PLC.DT_Type.D;
                for (int i = 0; i < 16; i++)
                {
                    DT_Lamp[i].DTType = PLC.DT_Type.D;
                    // Range 0..4294967295 before scaling.
                    DT_Lamp[i].Maximum = 4.294967295E+09 / Math.Pow(10, DT_Lamp[i].DecimalPlaces);
                    DT_Lamp[i].Minimum = 0.0 / Math.Pow(10, DT_Lamp[i].DecimalPlaces);
                }
            }
            else if (DT_L.Checked)
            {
                PlcNumShow1.DTType = PLC.DT_Type.L;
                for (int i = 0; i < 16; i++)
                {
                    DT_Lamp[i].DTType = PLC.DT_Type.L;
                    // Signed 32-bit range before scaling.
                    DT_Lamp[i].Maximum = 2147483647.0 / Math.Pow(10, DT_Lamp[i].DecimalPlaces);
                    DT_Lamp[i].Minimum = -2147483648.0 / Math.Pow(10, DT_Lamp[i].DecimalPlaces);
                }
            }
            else if (DT_ULng.Checked)
            {
                PlcNumShow1.DTType = PLC.DT_Type.Ul;
                for (int i = 0; i < 16; i++)
                {
                    DT_Lamp[i].DTType = PLC.DT_Type.Ul;
                    // Unsigned 64-bit maximum held as a double, then scaled.
                    DT_Lamp[i].Maximum = 1.8446744073709552E+19 / Math.Pow(10.0, DT_Lamp[i].DecimalPlaces);
                    DT_Lamp[i].Minimum = 0.0 / Math.Pow(10.0, DT_Lamp[i].DecimalPlaces);
                }
            }
            else if (DT_Lng.Checked)
            {
                PlcNumShow1.DTType = PLC.DT_Type.ll;
                for (int i = 0; i < 16; i++)
                {
                    DT_Lamp[i].DTType = PLC.DT_Type.ll;
                    // Signed 64-bit limits held as doubles, then scaled.
                    DT_Lamp[i].Maximum = 9.2233720368547758E+18 / Math.Pow(10.0, DT_Lamp[i].DecimalPlaces);
                    DT_Lamp[i].Minimum = -9.2233720368547758E+18 / Math.Pow(10.0, DT_Lamp[i].DecimalPlaces);
                }
            }
            else if (DT_F.Checked)
            {
                PlcNumShow1.DTType = PLC.DT_Type.F;
                for (int i = 0; i < 16; i++)
                {
                    DT_Lamp[i].DTType = PLC.DT_Type.F;
                    // Single-precision limits, unaffected by the decimal setting.
                    DT_Lamp[i].Maximum = 3.4028234663852886E+38;
                    DT_Lamp[i].Minimum = -3.4028234663852886E+38;
                }
            }

            else if (DT_DF.Checked)
            {
                PlcNumShow1.DTType = PLC.DT_Type.Df;
                for (int i = 0; i < 16; i++)
                {
                    DT_Lamp[i].DTType = PLC.DT_Type.Df;
                    DT_Lamp[i].Maximum = double.MaxValue;
                    DT_Lamp[i].Minimum = double.MinValue;
                }
            }

        }
        /// <summary>
        /// Applies the chosen base to PlcNumShow1 and all sixteen inputs; RadioButton1 sets
        /// ShowMode to the enum's 0 value. Decimal places are not touched here and are forced to 0
        /// only when the data-type handler next runs.
        /// </summary>
        private void RadioButton1_CheckedChanged_1(object sender, EventArgs e)
        {
            if (RadioButton1.Checked)
            {
                PlcNumShow1.ShowMode = 0;
                for (int i = 0; i < 16; i++)
                {
                    DT_Lamp[i].ShowMode = 0;
                }
            }
            else if (RadioButton2.Checked)
            {
                PlcNumShow1.ShowMode = PLC.ShowModeEnum.Dec;
                for (int i = 0; i < 16; i++)
                {
                    DT_Lamp[i].ShowMode = PLC.ShowModeEnum.Dec;
                }
            }
            else if (RadioButton3.Checked)
            {
                PlcNumShow1.ShowMode = PLC.ShowModeEnum.Hex;
                for (int i = 0; i < 16; i++)
                {
                    DT_Lamp[i].ShowMode = PLC.ShowModeEnum.Hex;
                }
            }
            else if (RadioButton4.Checked)
            {
                PlcNumShow1.ShowMode = PLC.ShowModeEnum.Bin;
                for (int i = 0; i < 16; i++)
                {
                    DT_Lamp[i].ShowMode = PLC.ShowModeEnum.Bin;
                }
            }
        }
        /// <summary>
        /// Scroll only feeds the up-down, whose ValueChanged syncs the bar and redraws; setting a
        /// scroll bar's Value from code raises ValueChanged, not Scroll, so no loop forms.
        /// </summary>
        private void VScrollBar1_Scroll(object sender, ScrollEventArgs e)
        {
            NumericUpDown1.Value = VScrollBar1.Value;
        }
        private void VScrollBar2_Scroll(object sender, ScrollEventArgs e)
        {
            NumericUpDown2.Value = VScrollBar2.Value;
        }
        private void VScrollBar3_Scroll(object sender, ScrollEventArgs e)
        {
            NumericUpDown3.Value = VScrollBar3.Value;
        }
        /// <summary>
        /// Remembers the address under the current area, moves the bar and rebuilds the bit rows;
        /// the bar accepts the value because load and the combo handler give it the same Maximum as
        /// the up-down.
        /// </summary>
        private void NumericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            NumSave[0, ComboBox1.SelectedIndex] = Convert.ToInt32(NumericUpDown1.Value);
            VScrollBar1.Value = Convert.ToInt32(NumericUpDown1.Value);
            BitUpdata();
        }
        /// <summary>
        /// Same as the bit page, for the register window start, then refreshes the register rows.
        /// </summary>
        private void NumericUpDown2_ValueChanged(object sender, EventArgs e)
        {
            NumSave[1, ComboBox2.SelectedIndex] = Convert.ToInt32(NumericUpDown2.Value);
            VScrollBar2.Value = Convert.ToInt32(NumericUpDown2.Value);
            RegUpdata();
        }
        /// <summary>
        /// Same as the bit page, for the timer or counter window start, then refreshes those rows.
        /// </summary>
        private void NumericUpDown3_ValueChanged(object sender, EventArgs e)
        {
            NumSave[2, ComboBox3.SelectedIndex] = Convert.ToInt32(NumericUpDown3.Value);
            VScrollBar3.Value = Convert.ToInt32(NumericUpDown3.Value);
            TC_Updata();
        }
        /// <summary>
        /// Copies the decimals to the display and every input, then reruns the data-type handler so
        /// limits are rescaled; that call may reset decimals to 0 when the base is not decimal.
        /// </summary>
        private void NumericUpDown4_ValueChanged(object sender, EventArgs e)
        {
            PlcNumShow1.DecimalPlaces = (ushort)NumericUpDown4.Value;
            for (int i = 0; i < 16; i++)
            {
                DT_Lamp[i].DecimalPlaces = (ushort)NumericUpDown4.Value;
            }
            RadioButton1_CheckedChanged(sender, e);
        }
        /// <summary>
        /// Rebuilds the visible page after a row control reports a remark change. The bit and
        /// register pages also rebuild each other when both use the same area and hold equal
        /// address values, such as WX 4 on both.
        /// </summary>
        private void RemarksCheck(object sender)
        {
            switch (TabControl1.SelectedIndex)
            {
                case 0:
                    BitUpdata();
                    if (ComboBox1.SelectedIndex == ComboBox2.SelectedIndex && NumericUpDown1.Value == NumericUpDown2.Value)
                    {
                        RegUpdata();
                    }
                    break;
                case 1:
                    RegUpdata();
                    if (ComboBox1.SelectedIndex == ComboBox2.SelectedIndex && NumericUpDown1.Value == NumericUpDown2.Value)
                    {
                        BitUpdata();
                    }
                    break;
                case 2:
                    TC_Updata();
                    break;
            }
        }

        #region InitializeComponent
        /// <summary>
        /// Releases the components container when disposing, then lets the base class dispose the
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components is object)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the designer controls and applies resource values to them. It also sets the
        /// starting limits that IOForm_Load replaces and wires the events: the eight DT_ buttons go
        /// to RadioButton1_CheckedChanged, the four base buttons to RadioButton1_CheckedChanged_1,
        /// and Load to IOForm_Load. Layout stays suspended until every control is set up.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IOControl));
            TabControl1 = new MyTabControl();
            TabPage1 = new TabPage();
            TableLayoutPanel1 = new TableLayoutPanel();
            VScrollBar1 = new VScrollBar();
            Bit_Label = new Label();
            TableLayoutPanel17 = new TableLayoutPanel();
            Label3 = new Label();
            ComboBox1 = new MyComboBox();
            Label11 = new Label();
            NumericUpDown1 = new MyNumericUpDown1();
            TabPage2 = new TabPage();
            TableLayoutPanel9 = new TableLayoutPanel();
            TableLayoutPanel2 = new TableLayoutPanel();
            Label4 = new Label();
            ComboBox2 = new MyComboBox();
            Label5 = new Label();
            NumericUpDown2 = new MyNumericUpDown1();
            VScrollBar2 = new VScrollBar();
            TableLayoutPanel100 = new TableLayoutPanel();
            DT_DF = new RadioButton();
            DT_L = new RadioButton();
            DT_D = new RadioButton();
            DT_S = new RadioButton();
            DT_U = new RadioButton();
            TableLayoutPanel14 = new TableLayoutPanel();
            NumericUpDown4 = new MyNumericUpDown1();
            Label6 = new Label();
            TableLayoutPanel13 = new TableLayoutPanel();
            RadioButton4 = new RadioButton();
            RadioButton1 = new RadioButton();
            RadioButton2 = new RadioButton();
            RadioButton3 = new RadioButton();
            DT_Lng = new RadioButton();
            DT_F = new RadioButton();
            DT_ULng = new RadioButton();
            PlcNumShow1 = new PLCNumShow();
            label9 = new Label();
            Reg_Label = new Label();
            TabPage3 = new TabPage();
            TableLayoutPanel7 = new TableLayoutPanel();
            VScrollBar3 = new VScrollBar();
            Label1 = new Label();
            Label2 = new Label();
            TableLayoutPanel3 = new TableLayoutPanel();
            Label7 = new Label();
            ComboBox3 = new MyComboBox();
            Label8 = new Label();
            NumericUpDown3 = new MyNumericUpDown1();
            TabControl1.SuspendLayout();
            TabPage1.SuspendLayout();
            TableLayoutPanel1.SuspendLayout();
            TableLayoutPanel17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)NumericUpDown1).BeginInit();
            TabPage2.SuspendLayout();
            TableLayoutPanel9.SuspendLayout();
            TableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)NumericUpDown2).BeginInit();
            TableLayoutPanel100.SuspendLayout();
            TableLayoutPanel14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)NumericUpDown4).BeginInit();
            TableLayoutPanel13.SuspendLayout();
            TabPage3.SuspendLayout();
            TableLayoutPanel7.SuspendLayout();
            TableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)NumericUpDown3).BeginInit();
            SuspendLayout();
            // 
            // TabControl1
            // 
            resources.ApplyResources(TabControl1, "TabControl1");
            TabControl1.Controls.Add(TabPage1);
            TabControl1.Controls.Add(TabPage2);
            TabControl1.Controls.Add(TabPage3);
            TabControl1.DrawMode = TabDrawMode.OwnerDrawFixed;
            TabControl1.ForeColor = System.Drawing.Color.White;
            TabControl1.Name = "TabControl1";
            TabControl1.SelectedIndex = 0;
            TabControl1.SizeMode = TabSizeMode.Fixed;
            // 
            // TabPage1
            // 
            resources.ApplyResources(TabPage1, "TabPage1");
            TabPage1.BackColor = System.Drawing.Color.FromArgb(40, 40, 40);
            TabPage1.Controls.Add(TableLayoutPanel1);
            TabPage1.ForeColor = System.Drawing.Color.White;
            TabPage1.Name = "TabPage1";
            // 
            // TableLayoutPanel1
            // 
            resources.ApplyResources(TableLayoutPanel1, "TableLayoutPanel1");
            TableLayoutPanel1.Controls.Add(VScrollBar1, 1, 0);
            TableLayoutPanel1.Controls.Add(Bit_Label, 0, 0);
            TableLayoutPanel1.Controls.Add(TableLayoutPanel17, 2, 0);
            TableLayoutPanel1.Name = "TableLayoutPanel1";
            // 
            // VScrollBar1
            // 
            resources.ApplyResources(VScrollBar1, "VScrollBar1");
            VScrollBar1.LargeChange = 1;
            VScrollBar1.Maximum = 249;
            VScrollBar1.Name = "VScrollBar1";
            TableLayoutPanel1.SetRowSpan(VScrollBar1, 17);
            VScrollBar1.TabStop = true;
            VScrollBar1.Scroll += new ScrollEventHandler(VScrollBar1_Scroll);
            // 
            // Bit_Label
            // 
            resources.ApplyResources(Bit_Label, "Bit_Label");
            Bit_Label.Name = "Bit_Label";
            // 
            // TableLayoutPanel17
            // 
            resources.ApplyResources(TableLayoutPanel17, "TableLayoutPanel17");
            TableLayoutPanel17.Controls.Add(Label3, 0, 0);
            TableLayoutPanel17.Controls.Add(ComboBox1, 1, 0);
            TableLayoutPanel17.Controls.Add(Label11, 2, 0);
            TableLayoutPanel17.Controls.Add(NumericUpDown1, 3, 0);
            TableLayoutPanel17.Name = "TableLayoutPanel17";
            // 
            // Label3
            // 
            resources.ApplyResources(Label3, "Label3");
            Label3.Name = "Label3";
            // 
            // ComboBox1
            // 
            resources.ApplyResources(ComboBox1, "ComboBox1");
            ComboBox1.BackColor = System.Drawing.Color.DimGray;
            ComboBox1.Door = false;
            ComboBox1.DoorNum = 0;
            ComboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            ComboBox1.EEnabled = true;
            ComboBox1.ForeColor = System.Drawing.Color.White;
            ComboBox1.FormattingEnabled = true;
            ComboBox1.Home = false;
            ComboBox1.Items.AddRange(new object[] { resources.GetString("ComboBox1.Items"), resources.GetString("ComboBox1.Items1"), resources.GetString("ComboBox1.Items2"), resources.GetString("ComboBox1.Items3"), resources.GetString("ComboBox1.Items4"), resources.GetString("ComboBox1.Items5"), resources.GetString("ComboBox1.Items6"), resources.GetString("ComboBox1.Items7") });
            ComboBox1.Man = false;
            ComboBox1.ManualNum = 0;
            ComboBox1.Name = "ComboBox1";
            ComboBox1.TabStop = false;
            ComboBox1.UserClass = PLC.UserClass.Engineer;
            ComboBox1.SelectedIndexChanged += new EventHandler(ComboBox1_SelectedIndexChanged);
            // 
            // Label11
            // 
            resources.ApplyResources(Label11, "Label11");
            Label11.Name = "Label11";
            // 
            // NumericUpDown1
            // 
            resources.ApplyResources(NumericUpDown1, "NumericUpDown1");
            NumericUpDown1.BackColor = System.Drawing.Color.DodgerBlue;
            NumericUpDown1.Door = false;
            NumericUpDown1.DoorNum = 0;
            NumericUpDown1.EEnabled = true;
            NumericUpDown1.ForeColor = System.Drawing.Color.White;
            NumericUpDown1.Home = false;
            NumericUpDown1.Man = false;
            NumericUpDown1.ManualNum = 0;
            NumericUpDown1.MaxDifferent = 0D;
            NumericUpDown1.Maximum = new decimal(new int[] { 249, 0, 0, 0 });
            NumericUpDown1.Name = "NumericUpDown1";
            NumericUpDown1.TabStop = false;
            NumericUpDown1.UserClass = PLC.UserClass.Engineer;
            NumericUpDown1.ValueChanged += new EventHandler(NumericUpDown1_ValueChanged);
            // 
            // TabPage2
            // 
            resources.ApplyResources(TabPage2, "TabPage2");
            TabPage2.BackColor = System.Drawing.Color.FromArgb(40, 40, 40);
            TabPage2.Controls.Add(TableLayoutPanel9);
            TabPage2.ForeColor = System.Drawing.Color.White;
            TabPage2.Name = "TabPage2";
            // 
            // TableLayoutPanel9
            // 
            resources.ApplyResources(TableLayoutPanel9, "TableLayoutPanel9");
            TableLayoutPanel9.Controls.Add(TableLayoutPanel2, 3, 0);
            TableLayoutPanel9.Controls.Add(VScrollBar2, 2, 0);
            TableLayoutPanel9.Controls.Add(TableLayoutPanel100, 4, 0);
            TableLayoutPanel9.Controls.Add(Reg_Label, 0, 0);
            TableLayoutPanel9.Name = "TableLayoutPanel9";
            // 
            // TableLayoutPanel2
            // 
            resources.ApplyResources(TableLayoutPanel2, "TableLayoutPanel2");
            TableLayoutPanel2.Controls.Add(Label4, 0, 0);
            TableLayoutPanel2.Controls.Add(ComboBox2, 1, 0);
            TableLayoutPanel2.Controls.Add(Label5, 2, 0);
            TableLayoutPanel2.Controls.Add(NumericUpDown2, 3, 0);
            TableLayoutPanel2.Name = "TableLayoutPanel2";
            // 
            // Label4
            // 
            resources.ApplyResources(Label4, "Label4");
            Label4.Name = "Label4";
            // 
            // ComboBox2
            // 
            resources.ApplyResources(ComboBox2, "ComboBox2");
            ComboBox2.BackColor = System.Drawing.Color.DimGray;
            ComboBox2.Door = false;
            ComboBox2.DoorNum = 0;
            ComboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
            ComboBox2.EEnabled = true;
            ComboBox2.ForeColor = System.Drawing.Color.White;
            ComboBox2.FormattingEnabled = true;
            ComboBox2.Home = false;
            ComboBox2.Items.AddRange(new object[] { resources.GetString("ComboBox2.Items"), resources.GetString("ComboBox2.Items1"), resources.GetString("ComboBox2.Items2"), resources.GetString("ComboBox2.Items3"), resources.GetString("ComboBox2.Items4"), resources.GetString("ComboBox2.Items5"), resources.GetString("ComboBox2.Items6"), resources.GetString("ComboBox2.Items7") });
            ComboBox2.Man = false;
            ComboBox2.ManualNum = 0;
            ComboBox2.Name = "ComboBox2";
            ComboBox2.TabStop = false;
            ComboBox2.UserClass = PLC.UserClass.Engineer;
            ComboBox2.SelectedIndexChanged += new EventHandler(ComboBox2_SelectedIndexChanged);
            // 
            // Label5
            // 
            resources.ApplyResources(Label5, "Label5");
            Label5.Name = "Label5";
            // 
            // NumericUpDown2
            // 
            resources.ApplyResources(NumericUpDown2, "NumericUpDown2");
            NumericUpDown2.BackColor = System.Drawing.Color.DodgerBlue;
            NumericUpDown2.Door = false;
            NumericUpDown2.DoorNum = 0;
            NumericUpDown2.EEnabled = true;
            NumericUpDown2.ForeColor = System.Drawing.Color.White;
            NumericUpDown2.Home = false;
            NumericUpDown2.Man = false;
            NumericUpDown2.ManualNum = 0;
            NumericUpDown2.MaxDifferent = 0D;
            NumericUpDown2.Maximum = new decimal(new int[] { 65534, 0, 0, 0 });
            NumericUpDown2.Name = "NumericUpDown2";
            NumericUpDown2.TabStop = false;
            NumericUpDown2.UserClass = PLC.UserClass.Engineer;
            NumericUpDown2.ValueChanged += new EventHandler(NumericUpDown2_ValueChanged);
            // 
            // VScrollBar2
            // 
            resources.ApplyResources(VScrollBar2, "VScrollBar2");
            VScrollBar2.LargeChange = 1;
            VScrollBar2.Maximum = 234;
            VScrollBar2.Name = "VScrollBar2";
            TableLayoutPanel9.SetRowSpan(VScrollBar2, 17);
            VScrollBar2.TabStop = true;
            VScrollBar2.Scroll += new ScrollEventHandler(VScrollBar2_Scroll);
            // 
            // TableLayoutPanel100
            // 
            resources.ApplyResources(TableLayoutPanel100, "TableLayoutPanel100");
            TableLayoutPanel100.Controls.Add(DT_DF, 0, 8);
            TableLayoutPanel100.Controls.Add(DT_L, 0, 4);
            TableLayoutPanel100.Controls.Add(DT_D, 0, 3);
            TableLayoutPanel100.Controls.Add(DT_S, 0, 2);
            TableLayoutPanel100.Controls.Add(DT_U, 0, 1);
            TableLayoutPanel100.Controls.Add(TableLayoutPanel14, 0, 0);
            TableLayoutPanel100.Controls.Add(TableLayoutPanel13, 0, 9);
            TableLayoutPanel100.Controls.Add(DT_Lng, 0, 7);
            TableLayoutPanel100.Controls.Add(DT_F, 0, 5);
            TableLayoutPanel100.Controls.Add(DT_ULng, 0, 6);
            TableLayoutPanel100.Controls.Add(PlcNumShow1, 0, 15);
            TableLayoutPanel100.Controls.Add(label9, 0, 14);
            TableLayoutPanel100.Name = "TableLayoutPanel100";
            TableLayoutPanel9.SetRowSpan(TableLayoutPanel100, 17);
            // 
            // DT_DF
            // 
            resources.ApplyResources(DT_DF, "DT_DF");
            DT_DF.Name = "DT_DF";
            DT_DF.TabStop = true;
            DT_DF.UseVisualStyleBackColor = true;
            DT_DF.CheckedChanged += new EventHandler(RadioButton1_CheckedChanged);
            // 
            // DT_L
            // 
            resources.ApplyResources(DT_L, "DT_L");
            DT_L.Name = "DT_L";
            DT_L.TabStop = true;
            DT_L.UseVisualStyleBackColor = true;
            DT_L.CheckedChanged += new EventHandler(RadioButton1_CheckedChanged);
            // 
            // DT_D
            // 
            resources.ApplyResources(DT_D, "DT_D");
            DT_D.Name = "DT_D";
            DT_D.TabStop = true;
            DT_D.UseVisualStyleBackColor = true;
            DT_D.CheckedChanged += new EventHandler(RadioButton1_CheckedChanged);
            // 
            // DT_S
            // 
            resources.ApplyResources(DT_S, "DT_S");
            DT_S.Name = "DT_S";
            DT_S.TabStop = true;
            DT_S.UseVisualStyleBackColor = true;
            DT_S.CheckedChanged += new EventHandler(RadioButton1_CheckedChanged);
            // 
            // DT_U
            // 
            resources.ApplyResources(DT_U, "DT_U");
            DT_U.Name = "DT_U";
            DT_U.TabStop = true;
            DT_U.UseVisualStyleBackColor = true;
            DT_U.CheckedChanged += new EventHandler(RadioButton1_CheckedChanged);
            // 
            // TableLayoutPanel14
            // 
            resources.ApplyResources(TableLayoutPanel14, "TableLayoutPanel14");
            TableLayoutPanel14.Controls.Add(NumericUpDown4, 0, 0);
            TableLayoutPanel14.Controls.Add(Label6, 0, 0);
            TableLayoutPanel14.Name = "TableLayoutPanel14";
            // 
            // NumericUpDown4
            // 
            resources.ApplyResources(NumericUpDown4, "NumericUpDown4");
            NumericUpDown4.BackColor = System.Drawing.Color.DodgerBlue;
            NumericUpDown4.Door = false;
            NumericUpDown4.DoorNum = 0;
            NumericUpDown4.EEnabled = true;
            NumericUpDown4.ForeColor = System.Drawing.Color.White;
            NumericUpDown4.Home = false;
            NumericUpDown4.Man = false;
            NumericUpDown4.ManualNum = 0;
            NumericUpDown4.MaxDifferent = 0D;
            NumericUpDown4.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            NumericUpDown4.Name = "NumericUpDown4";
            NumericUpDown4.TabStop = false;
            NumericUpDown4.UserClass = PLC.UserClass.Engineer;
            NumericUpDown4.ValueChanged += new EventHandler(NumericUpDown4_ValueChanged);
            // 
            // Label6
            // 
            resources.ApplyResources(Label6, "Label6");
            Label6.Name = "Label6";
            // 
            // TableLayoutPanel13
            // 
            resources.ApplyResources(TableLayoutPanel13, "TableLayoutPanel13");
            TableLayoutPanel13.Controls.Add(RadioButton4, 0, 3);
            TableLayoutPanel13.Controls.Add(RadioButton1, 0, 0);
            TableLayoutPanel13.Controls.Add(RadioButton2, 0, 1);
            TableLayoutPanel13.Controls.Add(RadioButton3, 0, 2);
            TableLayoutPanel13.Name = "TableLayoutPanel13";
            TableLayoutPanel100.SetRowSpan(TableLayoutPanel13, 4);
            // 
            // RadioButton4
            // 
            resources.ApplyResources(RadioButton4, "RadioButton4");
            RadioButton4.Name = "RadioButton4";
            RadioButton4.TabStop = true;
            RadioButton4.UseVisualStyleBackColor = true;
            RadioButton4.CheckedChanged += new EventHandler(RadioButton1_CheckedChanged_1);
            // 
            // RadioButton1
            // 
            resources.ApplyResources(RadioButton1, "RadioButton1");
            RadioButton1.Name = "RadioButton1";
            RadioButton1.TabStop = true;
            RadioButton1.UseVisualStyleBackColor = true;
            RadioButton1.CheckedChanged += new EventHandler(RadioButton1_CheckedChanged_1);
            // 
            // RadioButton2
            // 
            resources.ApplyResources(RadioButton2, "RadioButton2");
            RadioButton2.Name = "RadioButton2";
            RadioButton2.TabStop = true;
            RadioButton2.UseVisualStyleBackColor = true;
            RadioButton2.CheckedChanged += new EventHandler(RadioButton1_CheckedChanged_1);
            // 
            // RadioButton3
            // 
            resources.ApplyResources(RadioButton3, "RadioButton3");
            RadioButton3.Name = "RadioButton3";
            RadioButton3.TabStop = true;
            RadioButton3.UseVisualStyleBackColor = true;
            RadioButton3.CheckedChanged += new EventHandler(RadioButton1_CheckedChanged_1);
            // 
            // DT_Lng
            // 
            resources.ApplyResources(DT_Lng, "DT_Lng");
            DT_Lng.Name = "DT_Lng";
            DT_Lng.TabStop = true;
            DT_Lng.UseVisualStyleBackColor = true;
            DT_Lng.CheckedChanged += new EventHandler(RadioButton1_CheckedChanged);
            // 
            // DT_F
            // 
            resources.ApplyResources(DT_F, "DT_F");
            DT_F.Name = "DT_F";
            DT_F.TabStop = true;
            DT_F.UseVisualStyleBackColor = true;
            DT_F.CheckedChanged += new EventHandler(RadioButton1_CheckedChanged);
            // 
            // DT_ULng
            // 
            resources.ApplyResources(DT_ULng, "DT_ULng");
            DT_ULng.Name = "DT_ULng";
            DT_ULng.TabStop = true;
            DT_ULng.UseVisualStyleBackColor = true;
            DT_ULng.CheckedChanged += new EventHandler(RadioButton1_CheckedChanged);
            // 
            // PlcNumShow1
            // 
            resources.ApplyResources(PlcNumShow1, "PlcNumShow1");
            PlcNumShow1.Addr = 0;
            PlcNumShow1.BackColor = System.Drawing.Color.DimGray;
            PlcNumShow1.DecimalPlaces = 0;
            PlcNumShow1.Door = false;
            PlcNumShow1.DoorNum = 0;
            PlcNumShow1.DTType = PLC.DT_Type.U;
            PlcNumShow1.EEnabled = true;
            PlcNumShow1.ForeColor = System.Drawing.Color.White;
            PlcNumShow1.Home = false;
            PlcNumShow1.Man = false;
            PlcNumShow1.ManualNum = 0;
            PlcNumShow1.Name = "PlcNumShow1";
            TableLayoutPanel100.SetRowSpan(PlcNumShow1, 2);
            PlcNumShow1.ShowMode = PLC.ShowModeEnum.Dec;
            PlcNumShow1.TabStop = false;
            PlcNumShow1.Type = PLC.Data_Type.DT;
            PlcNumShow1.UserClass = PLC.UserClass.Engineer;
            // 
            // label9
            // 
            resources.ApplyResources(label9, "label9");
            label9.Name = "label9";
            // 
            // Reg_Label
            // 
            resources.ApplyResources(Reg_Label, "Reg_Label");
            TableLayoutPanel9.SetColumnSpan(Reg_Label, 2);
            Reg_Label.Name = "Reg_Label";
            // 
            // TabPage3
            // 
            resources.ApplyResources(TabPage3, "TabPage3");
            TabPage3.BackColor = System.Drawing.Color.FromArgb(40, 40, 40);
            TabPage3.Controls.Add(TableLayoutPanel7);
            TabPage3.ForeColor = System.Drawing.Color.White;
            TabPage3.Name = "TabPage3";
            // 
            // TableLayoutPanel7
            // 
            resources.ApplyResources(TableLayoutPanel7, "TableLayoutPanel7");
            TableLayoutPanel7.Controls.Add(VScrollBar3, 3, 0);
            TableLayoutPanel7.Controls.Add(Label1, 1, 0);
            TableLayoutPanel7.Controls.Add(Label2, 2, 0);
            TableLayoutPanel7.Controls.Add(TableLayoutPanel3, 4, 0);
            TableLayoutPanel7.Name = "TableLayoutPanel7";
            // 
            // VScrollBar3
            // 
            resources.ApplyResources(VScrollBar3, "VScrollBar3");
            VScrollBar3.LargeChange = 1;
            VScrollBar3.Maximum = 3984;
            VScrollBar3.Name = "VScrollBar3";
            TableLayoutPanel7.SetRowSpan(VScrollBar3, 17);
            VScrollBar3.TabStop = true;
            VScrollBar3.Scroll += new ScrollEventHandler(VScrollBar3_Scroll);
            // 
            // Label1
            // 
            resources.ApplyResources(Label1, "Label1");
            Label1.Name = "Label1";
            // 
            // Label2
            // 
            resources.ApplyResources(Label2, "Label2");
            Label2.Name = "Label2";
            // 
            // TableLayoutPanel3
            // 
            resources.ApplyResources(TableLayoutPanel3, "TableLayoutPanel3");
            TableLayoutPanel3.Controls.Add(Label7, 0, 0);
            TableLayoutPanel3.Controls.Add(ComboBox3, 1, 0);
            TableLayoutPanel3.Controls.Add(Label8, 2, 0);
            TableLayoutPanel3.Controls.Add(NumericUpDown3, 3, 0);
            TableLayoutPanel3.Name = "TableLayoutPanel3";
            // 
            // Label7
            // 
            resources.ApplyResources(Label7, "Label7");
            Label7.Name = "Label7";
            // 
            // ComboBox3
            // 
            resources.ApplyResources(ComboBox3, "ComboBox3");
            ComboBox3.BackColor = System.Drawing.Color.DimGray;
            ComboBox3.Door = false;
            ComboBox3.DoorNum = 0;
            ComboBox3.DropDownStyle = ComboBoxStyle.DropDownList;
            ComboBox3.EEnabled = true;
            ComboBox3.ForeColor = System.Drawing.Color.White;
            ComboBox3.FormattingEnabled = true;
            ComboBox3.Home = false;
            ComboBox3.Items.AddRange(new object[] { resources.GetString("ComboBox3.Items"), resources.GetString("ComboBox3.Items1") });
            ComboBox3.Man = false;
            ComboBox3.ManualNum = 0;
            ComboBox3.Name = "ComboBox3";
            ComboBox3.TabStop = false;
            ComboBox3.UserClass = PLC.UserClass.Engineer;
            ComboBox3.SelectedIndexChanged += new EventHandler(ComboBox3_SelectedIndexChanged);
            // 
            // Label8
            // 
            resources.ApplyResources(Label8, "Label8");
            Label8.Name = "Label8";
            // 
            // NumericUpDown3
            // 
            resources.ApplyResources(NumericUpDown3, "NumericUpDown3");
            NumericUpDown3.BackColor = System.Drawing.Color.DodgerBlue;
            NumericUpDown3.Door = false;
            NumericUpDown3.DoorNum = 0;
            NumericUpDown3.EEnabled = true;
            NumericUpDown3.ForeColor = System.Drawing.Color.White;
            NumericUpDown3.Home = false;
            NumericUpDown3.Man = false;
            NumericUpDown3.ManualNum = 0;
            NumericUpDown3.MaxDifferent = 0D;
            NumericUpDown3.Maximum = new decimal(new int[] { 3984, 0, 0, 0 });
            NumericUpDown3.Name = "NumericUpDown3";
            NumericUpDown3.TabStop = false;
            NumericUpDown3.UserClass = PLC.UserClass.Engineer;
            NumericUpDown3.ValueChanged += new EventHandler(NumericUpDown3_ValueChanged);
            // 
            // IOControl
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.Color.FromArgb(40, 40, 40);
            BorderStyle = BorderStyle.FixedSingle;
            Controls.Add(TabControl1);
            Name = "IOControl";
            Load += new EventHandler(IOForm_Load);
            TabControl1.ResumeLayout(false);
            TabPage1.ResumeLayout(false);
            TableLayoutPanel1.ResumeLayout(false);
            TableLayoutPanel1.PerformLayout();
            TableLayoutPanel17.ResumeLayout(false);
            TableLayoutPanel17.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)NumericUpDown1).EndInit();
            TabPage2.ResumeLayout(false);
            TableLayoutPanel9.ResumeLayout(false);
            TableLayoutPanel9.PerformLayout();
            TableLayoutPanel2.ResumeLayout(false);
            TableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)NumericUpDown2).EndInit();
            TableLayoutPanel100.ResumeLayout(false);
            TableLayoutPanel100.PerformLayout();
            TableLayoutPanel14.ResumeLayout(false);
            TableLayoutPanel14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)NumericUpDown4).EndInit();
            TableLayoutPanel13.ResumeLayout(false);
            TableLayoutPanel13.PerformLayout();
            TabPage3.ResumeLayout(false);
            TableLayoutPanel7.ResumeLayout(false);
            TableLayoutPanel7.PerformLayout();
            TableLayoutPanel3.ResumeLayout(false);
            TableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)NumericUpDown3).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }
}
