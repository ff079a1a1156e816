/*
 * Shows live PLC memory on three tabs: 16 bit lamps for one word, 16 consecutive words as numeric
 * inputs with a chosen data type and display mode, and 16 T or C entries, each with a lamp and two
 * numeric inputs. The Load handler builds every row control into the layout panels, then selects
 * the first entry of each combo box, which goes through the same handlers a user change would. On
 * each tab, a scroll bar or combo change sets the tab's numeric box. Its ValueChanged handler
 * records the start address in NumSave, syncs the scroll bar and calls BitUpdata, RegUpdata or
 * TC_Updata, which retarget the rows and reload remarks from IO_db. Data-type and decimal-place
 * choices rescale the register inputs' limits, and RemarksCheck refreshes rows whenever a row
 * control raises UpdateRemarks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using PLC.Control.Control;
using PLC.Control.Main;
using PLC.Data;
using static PLC.Control.Main.Base;
using static PLC.Data.PLC;

namespace PLC.Control.Forms;

/// <summary>
/// After Load, the row controls are never recreated. Switching area or address only rewrites each
/// row's Type, Addr and label texts, so every array below keeps the same 16 objects for the life of
/// the form.
/// </summary>
public class IOForm : PLCForm
{
    private IContainer components;

    internal MyTabControl TabControl1;

    internal TabPage TabPage1;

    internal TableLayoutPanel TableLayoutPanel1;

    internal VScrollBar VScrollBar1;

    /// <summary>
    /// Heading of the bit tab, rewritten by BitUpdata to the area name and word number, for example
    /// "WR12".
    /// </summary>
    internal Label Bit_Label;

    internal TableLayoutPanel TableLayoutPanel17;

    internal Label Label3;

    /// <summary>
    /// Picks the area for the bit tab. BitUpdata maps its eight indexes in order to WX, WY, WR,
    /// WHR, WS, WL, DT and LW, so the resource item order must match that switch.
    /// </summary>
    internal MyComboBox ComboBox1;

    internal Label Label11;

    /// <summary>
    /// Word address on the bit tab. Its Maximum is the selected area's array length minus one,
    /// because one word fills all 16 rows.
    /// </summary>
    internal MyNumericUpDown1 NumericUpDown1;

    internal TabPage TabPage2;

    internal TableLayoutPanel TableLayoutPanel9;

    internal TableLayoutPanel TableLayoutPanel2;

    internal Label Label4;

    /// <summary>
    /// Picks the area for the register tab, using the same eight-index mapping as ComboBox1 but
    /// resolved in RegUpdata.
    /// </summary>
    internal MyComboBox ComboBox2;

    internal Label Label5;

    /// <summary>
    /// First of the 16 register addresses shown. Its Maximum is the array length minus 16, so the
    /// last row stays inside the array: a length of 250 allows starts up to 234, covering 234 to
    /// 249.
    /// </summary>
    internal MyNumericUpDown1 NumericUpDown2;

    internal VScrollBar VScrollBar2;

    internal TableLayoutPanel TableLayoutPanel100;

    /// <summary>
    /// DT_U, DT_S, DT_D, DT_L, DT_ULng, DT_Lng, DT_F and DT_DF all feed
    /// RadioButton1_CheckedChanged, which reads which one is checked rather than which one raised
    /// the event.
    /// </summary>
    internal RadioButton DT_DF;

    /// <summary>
    /// Heading of the register tab, set by RegUpdata to the shown range, for example "DT100 -
    /// DT115".
    /// </summary>
    internal Label Reg_Label;

    internal RadioButton DT_L;

    internal RadioButton DT_D;

    internal RadioButton DT_S;

    internal RadioButton DT_U;

    internal TableLayoutPanel TableLayoutPanel14;

    /// <summary>
    /// Number of decimal places applied to the register inputs and to PlcNumShow1. The designer
    /// caps it at 10.
    /// </summary>
    internal MyNumericUpDown1 NumericUpDown4;

    internal Label Label6;

    internal TableLayoutPanel TableLayoutPanel13;

    /// <summary>
    /// RadioButton1 to RadioButton4 select Hex, Dec, Bin and String display in that order, all
    /// through RadioButton1_CheckedChanged_1.
    /// </summary>
    internal RadioButton RadioButton4;

    internal RadioButton RadioButton1;

    internal RadioButton RadioButton2;

    internal RadioButton RadioButton3;

    internal RadioButton DT_Lng;

    internal RadioButton DT_F;

    internal RadioButton DT_ULng;

    internal TabPage TabPage3;

    internal TableLayoutPanel TableLayoutPanel7;

    internal VScrollBar VScrollBar3;

    internal Label Label1;

    internal Label Label2;

    internal TableLayoutPanel TableLayoutPanel3;

    internal Label Label7;

    /// <summary>
    /// Two entries: index 0 points the third tab at the T family, and index 1 at the C family.
    /// </summary>
    internal MyComboBox ComboBox3;

    internal Label Label8;

    /// <summary>
    /// First of the 16 addresses on the third tab. Its Maximum is set from T.Length minus 16 in
    /// Load.
    /// </summary>
    internal MyNumericUpDown1 NumericUpDown3;

    /// <summary>
    /// One lamp per bit of the selected word. Addr packs word and bit as word + bit/100, so word 12
    /// bit 7 becomes 12.07.
    /// </summary>
    private readonly PLCLamp1[] BitLamp = new PLCLamp1[16];

    /// <summary>
    /// Lamp per row on the third tab, bound to Bit_Type.T or Bit_Type.C at address start + row.
    /// </summary>
    private readonly PLCLamp1[] TC_ = new PLCLamp1[16];

    /// <summary>
    /// First numeric input per row on the third tab, typed Data_Type.T or Data_Type.C, with limits
    /// 0 to 4294967295.
    /// </summary>
    private readonly PLCNumInput[] TCS_Lamp = new PLCNumInput[16];

    /// <summary>
    /// Second numeric input per row on the third tab, typed Data_Type.T_ or Data_Type.C_, with the
    /// same limits as TCS_Lamp.
    /// </summary>
    private readonly PLCNumInput[] TCE_Lamp = new PLCNumInput[16];

    /// <summary>
    /// Name cell per register row, for example " WX00012". The "#####00000" format pads the number
    /// to at least five digits.
    /// </summary>
    private readonly Label[] DT_ = new Label[16];

    /// <summary>
    /// Editable value per register row. DTType, DecimalPlaces, ShowMode and the Maximum/Minimum
    /// limits are driven by the radio buttons and NumericUpDown4.
    /// </summary>
    private readonly PLCNumInput[] DT_Lamp = new PLCNumInput[16];

    /// <summary>
    /// Remark text per bit row, fetched from IO_db by the lamp's Type and packed Addr.
    /// </summary>
    private readonly Label[] Bit_Remarks = new Label[16];

    /// <summary>
    /// Remark text per row on the third tab, fetched with the TCS_Lamp type and address.
    /// </summary>
    private readonly Label[] TC_Remarks = new Label[16];

    /// <summary>
    /// Remark text per register row, fetched with the DT_Lamp type and address.
    /// </summary>
    private readonly Label[] DT_Remarks = new Label[16];

    /// <summary>
    /// Last start address per tab and area: row 0 is the bit tab, row 1 the register tab, row 2 the
    /// third tab, and the column is the combo index. Switching area and back therefore restores the
    /// earlier position. Row 2 only uses columns 0 and 1 because ComboBox3 has two items.
    /// </summary>
    private readonly int[,] NumSave = new int[3, 8];

    /// <summary>
    /// Single readout showing the word at the register tab's start address, kept in step with the
    /// register rows' type, decimal places and display mode.
    /// </summary>
    private PLCNumShow PlcNumShow1;

    internal Label label9;

    public IOForm()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Builds the 16 rows of every tab and then puts the form into its starting selection. The
    /// order matters: the arrays must be filled before the combo boxes and radio buttons are set
    /// below, because those assignments raise handlers that index every row array.
    /// </summary>
    private void IOForm_Load(object sender, EventArgs e)
    {
        // Skipped in the designer, where the PLC arrays and IO_db are not meant to be touched.
        if (!base.DesignMode)
        {
            try
            {
                // The designer's fixed maxima are replaced by values derived from the live array
                // lengths. The scroll bars are built with LargeChange 1, so each can actually
                // reach its Maximum and stays equal to its numeric box's range.
                NumericUpDown1.Maximum = PLC.Data.PLC.WX.Length - 1;
                NumericUpDown2.Maximum = PLC.Data.PLC.WX.Length - 16;
                NumericUpDown3.Maximum = PLC.Data.PLC.T.Length - 16;
                VScrollBar1.Maximum = PLC.Data.PLC.WX.Length - 1;
                VScrollBar2.Maximum = PLC.Data.PLC.WX.Length - 16;
                VScrollBar3.Maximum = PLC.Data.PLC.T.Length - 16;
                // The readout starts on WX0 as a signed short in decimal, matching the initial
                // state of the register rows.
                PlcNumShow1.Addr = 0;
                PlcNumShow1.Type = Data_Type.WX;
                PlcNumShow1.DecimalPlaces = 0;
                PlcNumShow1.DTType = DT_Type.S_Short;
                PlcNumShow1.ShowMode = ShowModeEnum.Dec;
                // Each pass builds row i of all three tabs. Row 0 of every panel holds the header,
                // so controls go into grid row i + 1.
                for (int i = 0; i < 16; i++)
                {
                    // With i below 16, i / 16 is 0 and i % 16 is i, so the initial addresses are
                    // 0.00 to 0.15 on word WX0. The label for i = 5 reads " X00000.05".
                    BitLamp[i] = new PLCLamp1
                    {
                        AutoSize = true,
                        Man = false,
                        UserClass = UserClass.通用,
                        Addr = i / 16 + i % 16 / 100.0,
                        Type = Bit_Type.WX,
                        OffShowText = " X" + (i / 16).ToString("#####00000") + "." + (i % 16).ToString("##00"),
                        OnShowText = " X" + (i / 16).ToString("#####00000") + "." + (i % 16).ToString("##00"),
                        Dock = DockStyle.Fill,
                        LogName = "IOForm"
                    };
                    TableLayoutPanel1.Controls.Add(BitLamp[i], 0, i + 1);
                    // A lamp raising UpdateRemarks makes RemarksCheck reload the visible rows, so
                    // edited remarks show up.
                    BitLamp[i].UpdateRemarks += RemarksCheck;
                    Bit_Remarks[i] = new Label
                    {
                        AutoSize = true,
                        Anchor = AnchorStyles.Left,
                        TextAlign = ContentAlignment.MiddleLeft,
                        BorderStyle = BorderStyle.Fixed3D,
                        Dock = DockStyle.Fill,
                        Text = IO_db.Remarks(BitLamp[i].Type, BitLamp[i].Addr)
                    };
                    TableLayoutPanel1.Controls.Add(Bit_Remarks[i], 2, i + 1);
                    DT_[i] = new Label
                    {
                        AutoSize = true,
                        Text = " WX" + i.ToString("#####00000"),
                        TextAlign = ContentAlignment.MiddleLeft,
                        BorderStyle = BorderStyle.Fixed3D,
                        Dock = DockStyle.Fill
                    };
                    TableLayoutPanel9.Controls.Add(DT_[i], 0, i + 1);
                    // Initial limits are the signed 16-bit range with zero decimal places, the
                    // same values the DT_S branch of RadioButton1_CheckedChanged produces.
                    DT_Lamp[i] = new PLCNumInput
                    {
                        Addr = i,
                        Type = Data_Type.WX,
                        DecimalPlaces = 0,
                        DTType = DT_Type.S_Short,
                        ShowMode = ShowModeEnum.Dec,
                        Man = false,
                        Maximum = 32767.0,
                        Minimum = -32768.0,
                        UserClass = UserClass.通用,
                        Dock = DockStyle.Fill,
                        Size = new Size(100, 23),
                        LogName = "IOForm"
                    };
                    TableLayoutPanel9.Controls.Add(DT_Lamp[i], 1, i + 1);
                    DT_Lamp[i].UpdateRemarks += RemarksCheck;
                    DT_Remarks[i] = new Label
                    {
                        AutoSize = true,
                        Anchor = AnchorStyles.Left,
                        TextAlign = ContentAlignment.MiddleLeft,
                        BorderStyle = BorderStyle.Fixed3D,
                        Dock = DockStyle.Fill,
                        Text = IO_db.Remarks(DT_Lamp[i].Type, DT_Lamp[i].Addr)
                    };
                    TableLayoutPanel9.Controls.Add(DT_Remarks[i], 3, i + 1);
                    // Timer rows start at T0000 onward. The "####0000" format pads to at least
                    // four digits, so row 7 reads " T0007".
                    TC_[i] = new PLCLamp1
                    {
                        AutoSize = true,
                        Anchor = AnchorStyles.Right,
                        OffShowText = " T" + i.ToString("####0000"),
                        OnShowText = " T" + i.ToString("####0000"),
                        Addr = i,
                        Type = Bit_Type.T,
                        TextAlign = ContentAlignment.MiddleLeft,
                        Dock = DockStyle.Fill
                    };
                    TableLayoutPanel7.Controls.Add(TC_[i], 0, i + 1);
                    TC_[i].UpdateRemarks += RemarksCheck;
                    TCS_Lamp[i] = new PLCNumInput
                    {
                        Addr = i,
                        Type = Data_Type.T,
                        DecimalPlaces = 0,
                        Man = false,
                        Maximum = 4294967295.0,
                        Minimum = 0.0,
                        UserClass = UserClass.通用,
                        Dock = DockStyle.Fill,
                        Size = new Size(90, 23),
                        LogName = "IOForm"
                    };
                    TableLayoutPanel7.Controls.Add(TCS_Lamp[i], 1, i + 1);
                    TCS_Lamp[i].UpdateRemarks += RemarksCheck;
                    TCE_Lamp[i] = new PLCNumInput
                    {
                        Addr = i,
                        Type = Data_Type.T_,
                        DecimalPlaces = 0,
                        Man = false,
                        Maximum = 4294967295.0,
                        Minimum = 0.0,
                        UserClass = UserClass.通用,
                        Dock = DockStyle.Fill,
                        Size = new Size(90, 23),
                        LogName = "IOForm"
                    };
                    TableLayoutPanel7.Controls.Add(TCE_Lamp[i], 2, i + 1);
                    TCE_Lamp[i].UpdateRemarks += RemarksCheck;
                    TC_Remarks[i] = new Label
                    {
                        AutoSize = true,
                        Anchor = AnchorStyles.Left,
                        TextAlign = ContentAlignment.MiddleLeft,
                        BorderStyle = BorderStyle.Fixed3D,
                        Dock = DockStyle.Fill,
                        Text = IO_db.Remarks(TC_[i].Type, TC_[i].Addr)
                    };
                    TableLayoutPanel7.Controls.Add(TC_Remarks[i], 4, i + 1);
                }
            }
            catch (Exception ex)
            {
                // Any construction failure is shown and Load continues, so the form still opens
                // with whatever rows were built.
                MessageBox.Show(this, ex.ToString());
            }
            // Moving each combo from no selection to index 0 raises its SelectedIndexChanged,
            // which sets the maxima, restores NumSave (all zero at first) and fills the rows.
            ComboBox1.SelectedIndex = 0;
            ComboBox2.SelectedIndex = 0;
            ComboBox3.SelectedIndex = 0;
            VScrollBar1.Value = 0;
            VScrollBar2.Value = 0;
            VScrollBar3.Value = 0;
            // Checking DT_S and RadioButton2 raises the type and display-mode handlers once, so
            // every row and the readout get consistent limits and Dec display.
            DT_S.Checked = true;
            NumericUpDown4.Value = 0m;
            RadioButton2.Checked = true;
            TabControl1.SelectedIndex = 0;
        }
    }

    /// <summary>
    /// Sets both range controls for the chosen area before restoring its saved word. Setting Value
    /// alone raises ValueChanged only when the number differs, so BitUpdata is also called directly
    /// to retarget the rows even when the saved word equals the current one.
    /// </summary>
    private void ComboBox1_SelectedIndexChanged(object sender, EventArgs e)
    {
        switch (ComboBox1.SelectedIndex)
        {
            case 0:
                // The scroll bar and numeric box always get the same Maximum, so
                // NumericUpDown1_ValueChanged can copy the value into the scroll bar without going
                // out of range.
                VScrollBar1.Maximum = PLC.Data.PLC.WX.Length - 1;
                NumericUpDown1.Maximum = PLC.Data.PLC.WX.Length - 1;
                break;
            case 1:
                VScrollBar1.Maximum = PLC.Data.PLC.WY.Length - 1;
                NumericUpDown1.Maximum = PLC.Data.PLC.WY.Length - 1;
                break;
            case 2:
                VScrollBar1.Maximum = PLC.Data.PLC.WR.Length - 1;
                NumericUpDown1.Maximum = PLC.Data.PLC.WR.Length - 1;
                break;
            case 3:
                VScrollBar1.Maximum = PLC.Data.PLC.WHR.Length - 1;
                NumericUpDown1.Maximum = PLC.Data.PLC.WHR.Length - 1;
                break;
            case 4:
                VScrollBar1.Maximum = PLC.Data.PLC.WS.Length - 1;
                NumericUpDown1.Maximum = PLC.Data.PLC.WS.Length - 1;
                break;
            case 5:
                VScrollBar1.Maximum = PLC.Data.PLC.WL.Length - 1;
                NumericUpDown1.Maximum = PLC.Data.PLC.WL.Length - 1;
                break;
            case 6:
                VScrollBar1.Maximum = PLC.Data.PLC.DT.Length - 1;
                NumericUpDown1.Maximum = PLC.Data.PLC.DT.Length - 1;
                break;
            case 7:
                VScrollBar1.Maximum = PLC.Data.PLC.LW.Length - 1;
                NumericUpDown1.Maximum = PLC.Data.PLC.LW.Length - 1;
                break;
        }
        // The NumSave entry for this index was only ever recorded by NumericUpDown1 while this
        // area was selected.
        NumericUpDown1.Value = NumSave[0, ComboBox1.SelectedIndex];
        BitUpdata();
    }

    /// <summary>
    /// Same pattern as ComboBox1_SelectedIndexChanged, but with length minus 16 so the whole 16-row
    /// window fits in the array.
    /// </summary>
    private void ComboBox2_SelectedIndexChanged(object sender, EventArgs e)
    {
        switch (ComboBox2.SelectedIndex)
        {
            case 0:
                VScrollBar2.Maximum = PLC.Data.PLC.WX.Length - 16;
                NumericUpDown2.Maximum = PLC.Data.PLC.WX.Length - 16;
                break;
            case 1:
                VScrollBar2.Maximum = PLC.Data.PLC.WY.Length - 16;
                NumericUpDown2.Maximum = PLC.Data.PLC.WY.Length - 16;
                break;
            case 2:
                VScrollBar2.Maximum = PLC.Data.PLC.WR.Length - 16;
                NumericUpDown2.Maximum = PLC.Data.PLC.WR.Length - 16;
                break;
            case 3:
                VScrollBar2.Maximum = PLC.Data.PLC.WHR.Length - 16;
                NumericUpDown2.Maximum = PLC.Data.PLC.WHR.Length - 16;
                break;
            case 4:
                VScrollBar2.Maximum = PLC.Data.PLC.WS.Length - 16;
                NumericUpDown2.Maximum = PLC.Data.PLC.WS.Length - 16;
                break;
            case 5:
                VScrollBar2.Maximum = PLC.Data.PLC.WL.Length - 16;
                NumericUpDown2.Maximum = PLC.Data.PLC.WL.Length - 16;
                break;
            case 6:
                VScrollBar2.Maximum = PLC.Data.PLC.DT.Length - 16;
                NumericUpDown2.Maximum = PLC.Data.PLC.DT.Length - 16;
                break;
            case 7:
                VScrollBar2.Maximum = PLC.Data.PLC.LW.Length - 16;
                NumericUpDown2.Maximum = PLC.Data.PLC.LW.Length - 16;
                break;
        }
        NumericUpDown2.Value = NumSave[1, ComboBox2.SelectedIndex];
        RegUpdata();
    }

    /// <summary>
    /// Only restores the saved start and refreshes. Both T and C use the Maximum set in Load.
    /// </summary>
    private void ComboBox3_SelectedIndexChanged(object sender, EventArgs e)
    {
        NumericUpDown3.Value = NumSave[2, ComboBox3.SelectedIndex];
        TC_Updata();
    }

    /// <summary>
    /// Retargets all 16 bit lamps to bits 0 to 15 of the chosen word in the chosen area, and
    /// refreshes the heading and remarks. For example, WY word 3 gives lamp 10 the address 3.10 and
    /// the text " Y00003.10".
    /// </summary>
    public void BitUpdata()
    {
        // Read once before the loop so that all 16 rows use the same word.
        int num = (int)NumericUpDown1.Value;
        try
        {
            for (int i = 0; i < 16; i++)
            {
                switch (ComboBox1.SelectedIndex)
                {
                    case 0:
                        Bit_Label.Text = "WX" + num;
                        BitLamp[i].Type = Bit_Type.WX;
                        // The bit index is stored in the hundredths, so the 16 bits stay distinct
                        // from 3.00 up to 3.15.
                        BitLamp[i].Addr = (double)num + (double)i / 100.0;
                        BitLamp[i].OffShowText = " X" + num.ToString("#####00000") + "." + i.ToString("##00");
                        BitLamp[i].OnShowText = " X" + num.ToString("#####00000") + "." + i.ToString("##00");
                        // Remarks are looked up after Type and Addr are assigned, so they describe
                        // the new target.
                        Bit_Remarks[i].Text = IO_db.Remarks(BitLamp[i].Type, BitLamp[i].Addr);
                        break;
                    case 1:
                        Bit_Label.Text = "WY" + num;
                        BitLamp[i].Type = Bit_Type.WY;
                        BitLamp[i].Addr = (double)num + (double)i / 100.0;
                        BitLamp[i].OffShowText = " Y" + num.ToString("#####00000") + "." + i.ToString("##00");
                        BitLamp[i].OnShowText = " Y" + num.ToString("#####00000") + "." + i.ToString("##00");
                        Bit_Remarks[i].Text = IO_db.Remarks(BitLamp[i].Type, BitLamp[i].Addr);
                        break;
                    case 2:
                        Bit_Label.Text = "WR" + num;
                        BitLamp[i].Type = Bit_Type.WR;
                        BitLamp[i].Addr = (double)num + (double)i / 100.0;
                        BitLamp[i].OffShowText = " R" + num.ToString("#####00000") + "." + i.ToString("##00");
                        BitLamp[i].OnShowText = " R" + num.ToString("#####00000") + "." + i.ToString("##00");
                        Bit_Remarks[i].Text = IO_db.Remarks(BitLamp[i].Type, BitLamp[i].Addr);
                        break;
                    case 3:
                        Bit_Label.Text = "WHR" + num;
                        BitLamp[i].Type = Bit_Type.WHR;
                        BitLamp[i].Addr = (double)num + (double)i / 100.0;
                        // WHR and the later areas use two-letter prefixes with no leading space,
                        // while the single-letter areas get a leading space.
                        BitLamp[i].OffShowText = "HR" + num.ToString("#####00000") + "." + i.ToString("##00");
                        BitLamp[i].OnShowText = "HR" + num.ToString("#####00000") + "." + i.ToString("##00");
                        Bit_Remarks[i].Text = IO_db.Remarks(BitLamp[i].Type, BitLamp[i].Addr);
                        break;
                    case 4:
                        Bit_Label.Text = "WS" + num;
                        BitLamp[i].Type = Bit_Type.WS;
                        BitLamp[i].Addr = (double)num + (double)i / 100.0;
                        BitLamp[i].OffShowText = " S" + num.ToString("#####00000") + "." + i.ToString("##00");
                        BitLamp[i].OnShowText = " S" + num.ToString("#####00000") + "." + i.ToString("##00");
                        Bit_Remarks[i].Text = IO_db.Remarks(BitLamp[i].Type, BitLamp[i].Addr);
                        break;
                    case 5:
                        Bit_Label.Text = "WL" + num;
                        BitLamp[i].Type = Bit_Type.WL;
                        BitLamp[i].Addr = (double)num + (double)i / 100.0;
                        BitLamp[i].OffShowText = " L" + num.ToString("#####00000") + "." + i.ToString("##00");
                        BitLamp[i].OnShowText = " L" + num.ToString("#####00000") + "." + i.ToString("##00");
                        Bit_Remarks[i].Text = IO_db.Remarks(BitLamp[i].Type, BitLamp[i].Addr);
                        break;
                    case 6:
                        Bit_Label.Text = "DT" + num;
                        BitLamp[i].Type = Bit_Type.DT;
                        BitLamp[i].Addr = (double)num + (double)i / 100.0;
                        BitLamp[i].OffShowText = "DT" + num.ToString("#####00000") + "." + i.ToString("##00");
                        BitLamp[i].OnShowText = "DT" + num.ToString("#####00000") + "." + i.ToString("##00");
                        Bit_Remarks[i].Text = IO_db.Remarks(BitLamp[i].Type, BitLamp[i].Addr);
                        break;
                    case 7:
                        Bit_Label.Text = "LW" + num;
                        BitLamp[i].Type = Bit_Type.LW;
                        BitLamp[i].Addr = (double)num + (double)i / 100.0;
                        BitLamp[i].OffShowText = "LW" + num.ToString("#####00000") + "." + i.ToString("##00");
                        BitLamp[i].OnShowText = "LW" + num.ToString("#####00000") + "." + i.ToString("##00");
                        Bit_Remarks[i].Text = IO_db.Remarks(BitLamp[i].Type, BitLamp[i].Addr);
                        break;
                }
            }
        }
        catch (Exception ex)
        {
            // Errors, such as a row array still holding nulls after a failed Load, are reported
            // and do not propagate.
            MessageBox.Show(ex.ToString());
        }
    }

    /// <summary>
    /// Points the readout and the 16 register rows at consecutive words num to num + 15 in the
    /// chosen area, and reloads their remarks.
    /// </summary>
    public void RegUpdata()
    {
        int num = (int)NumericUpDown2.Value;
        try
        {
            // The readout always shows the first word of the window.
            PlcNumShow1.Addr = num;
            switch (ComboBox2.SelectedIndex)
            {
                case 0:
                    // The heading shows the inclusive range: num 100 gives "WX100 - WX115".
                    Reg_Label.Text = "WX" + num + " - WX" + (num + 15);
                    PlcNumShow1.Type = Data_Type.WX;
                    break;
                case 1:
                    Reg_Label.Text = "WY" + num + " - WY" + (num + 15);
                    PlcNumShow1.Type = Data_Type.WY;
                    break;
                case 2:
                    Reg_Label.Text = "WR" + num + " - WR" + (num + 15);
                    PlcNumShow1.Type = Data_Type.WR;
                    break;
                case 3:
                    Reg_Label.Text = "WHR" + num + " - WHR" + (num + 15);
                    PlcNumShow1.Type = Data_Type.WHR;
                    break;
                case 4:
                    Reg_Label.Text = "WS" + num + " - WS" + (num + 15);
                    PlcNumShow1.Type = Data_Type.WS;
                    break;
                case 5:
                    Reg_Label.Text = "WL" + num + " - WL" + (num + 15);
                    PlcNumShow1.Type = Data_Type.WL;
                    break;
                case 6:
                    Reg_Label.Text = "DT" + num + " - DT" + (num + 15);
                    PlcNumShow1.Type = Data_Type.DT;
                    break;
                case 7:
                    Reg_Label.Text = "LW" + num + " - LW" + (num + 15);
                    PlcNumShow1.Type = Data_Type.LW;
                    break;
            }
            // Row i shows word num + i. Only Addr, Type and the labels change here; the data type
            // and display settings from the radio buttons carry over.
            for (int i = 0; i < 16; i++)
            {
                switch (ComboBox2.SelectedIndex)
                {
                    case 0:
                        DT_[i].Text = " WX" + (num + i).ToString("#####00000");
                        DT_Lamp[i].Addr = num + i;
                        DT_Lamp[i].Type = Data_Type.WX;
                        DT_Remarks[i].Text = IO_db.Remarks(DT_Lamp[i].Type, DT_Lamp[i].Addr);
                        break;
                    case 1:
                        DT_[i].Text = " WY" + (num + i).ToString("#####00000");
                        DT_Lamp[i].Addr = num + i;
                        DT_Lamp[i].Type = Data_Type.WY;
                        DT_Remarks[i].Text = IO_db.Remarks(DT_Lamp[i].Type, DT_Lamp[i].Addr);
                        break;
                    case 2:
                        DT_[i].Text = " WR" + (num + i).ToString("#####00000");
                        DT_Lamp[i].Addr = num + i;
                        DT_Lamp[i].Type = Data_Type.WR;
                        DT_Remarks[i].Text = IO_db.Remarks(DT_Lamp[i].Type, DT_Lamp[i].Addr);
                        break;
                    case 3:
                        DT_[i].Text = "WHR" + (num + i).ToString("#####00000");
                        DT_Lamp[i].Addr = num + i;
                        DT_Lamp[i].Type = Data_Type.WHR;
                        DT_Remarks[i].Text = IO_db.Remarks(DT_Lamp[i].Type, DT_Lamp[i].Addr);
                        break;
                    case 4:
                        DT_[i].Text = " WS" + (num + i).ToString("#####00000");
                        DT_Lamp[i].Addr = num + i;
                        DT_Lamp[i].Type = Data_Type.WS;
                        DT_Remarks[i].Text = IO_db.Remarks(DT_Lamp[i].Type, DT_Lamp[i].Addr);
                        break;
                    case 5:
                        DT_[i].Text = " WL" + (num + i).ToString("#####00000");
                        DT_Lamp[i].Addr = num + i;
                        DT_Lamp[i].Type = Data_Type.WL;
                        DT_Remarks[i].Text = IO_db.Remarks(DT_Lamp[i].Type, DT_Lamp[i].Addr);
                        break;
                    case 6:
                        DT_[i].Text = " DT" + (num + i).ToString("#####00000");
                        DT_Lamp[i].Addr = num + i;
                        DT_Lamp[i].Type = Data_Type.DT;
                        DT_Remarks[i].Text = IO_db.Remarks(DT_Lamp[i].Type, DT_Lamp[i].Addr);
                        break;
                    case 7:
                        DT_[i].Text = " LW" + (num + i).ToString("#####00000");
                        DT_Lamp[i].Addr = num + i;
                        DT_Lamp[i].Type = Data_Type.LW;
                        DT_Remarks[i].Text = IO_db.Remarks(DT_Lamp[i].Type, DT_Lamp[i].Addr);
                        break;
                }
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.ToString());
        }
    }

    /// <summary>
    /// Retargets the 16 rows of the third tab to addresses num to num + 15. Index 0 uses the T
    /// types and index 1 the C types, each row pairing a lamp with two numeric inputs.
    /// </summary>
    public void TC_Updata()
    {
        int num = (int)NumericUpDown3.Value;
        try
        {
            switch (ComboBox3.SelectedIndex)
            {
                case 0:
                    for (int j = 0; j < 16; j++)
                    {
                        TC_[j].Type = Bit_Type.T;
                        TC_[j].OffShowText = " T" + (num + j).ToString("####0000");
                        TC_[j].OnShowText = " T" + (num + j).ToString("####0000");
                        TC_[j].Addr = num + j;
                        TCS_Lamp[j].Addr = num + j;
                        TCS_Lamp[j].Type = Data_Type.T;
                        TCE_Lamp[j].Addr = num + j;
                        TCE_Lamp[j].Type = Data_Type.T_;
                        // The remark key uses the TCS_Lamp type and address rather than the
                        // lamp's.
                        TC_Remarks[j].Text = IO_db.Remarks(TCS_Lamp[j].Type, TCS_Lamp[j].Addr);
                    }
                    break;
                case 1:
                    for (int i = 0; i < 16; i++)
                    {
                        TC_[i].Type = Bit_Type.C;
                        TC_[i].OffShowText = "CT" + (num + i).ToString("####0000");
                        TC_[i].OnShowText = "CT" + (num + i).ToString("####0000");
                        TC_[i].Addr = num + i;
                        TCS_Lamp[i].Addr = num + i;
                        TCS_Lamp[i].Type = Data_Type.C;
                        TCE_Lamp[i].Addr = num + i;
                        TCE_Lamp[i].Type = Data_Type.C_;
                        TC_Remarks[i].Text = IO_db.Remarks(TCS_Lamp[i].Type, TCS_Lamp[i].Addr);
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
    /// Applies the checked data type to the readout and every register row, and recomputes each
    /// row's limits as the raw range of that type divided by 10 to the power of the decimal places.
    /// A group change raises this for both the unchecked and the checked button; because the method
    /// reads the current state, the second call repeats the same result.
    /// </summary>
    private void RadioButton1_CheckedChanged(object sender, EventArgs e)
    {
        // Outside Dec display the decimal places are forced back to 0. This also raises
        // NumericUpDown4_ValueChanged, which rescales the limits before they are overwritten
        // below.
        if (!RadioButton2.Checked)
        {
            NumericUpDown4.Value = 0m;
        }

        PlcNumShow1.DecimalPlaces = (ushort)NumericUpDown4.Value;
        for (int i = 0; i < 15; i++)
        {
            DT_Lamp[i].DecimalPlaces = (ushort)NumericUpDown4.Value;
        }

        // Example: DT_U with 2 decimal places gives Maximum 655.35 and Minimum 0.
        if (DT_U.Checked)
        {
            PlcNumShow1.DTType = DT_Type.W_Short;
            for (int j = 0; j < 16; j++)
            {
                DT_Lamp[j].DTType = DT_Type.W_Short;
                DT_Lamp[j].Maximum = 65535.0 / Math.Pow(10.0, DT_Lamp[j].DecimalPlaces);
                DT_Lamp[j].Minimum = 0.0 / Math.Pow(10.0, DT_Lamp[j].DecimalPlaces);
            }
        }
        else if (DT_S.Checked)
        {
            // Example: DT_S with 2 decimal places gives 327.67 and -327.68.
            PlcNumShow1.DTType = DT_Type.S_Short;
            for (int k = 0; k < 16; k++)
            {
                DT_Lamp[k].DTType = DT_Type.S_Short;
                DT_Lamp[k].Maximum = 32767.0 / Math.Pow(10.0, DT_Lamp[k].DecimalPlaces);
                DT_Lamp[k].Minimum = -32768.0 / Math.Pow(10.0, DT_Lamp[k].DecimalPlaces);
            }
        }
        else if (DT_D.Checked)
        {
            PlcNumShow1.DTType = DT_Type.W_Int;
            for (int l = 0; l < 16; l++)
            {
                DT_Lamp[l].DTType = DT_Type.W_Int;
                DT_Lamp[l].Maximum = 4294967295.0 / Math.Pow(10.0, DT_Lamp[l].DecimalPlaces);
                DT_Lamp[l].Minimum = 0.0 / Math.Pow(10.0, DT_Lamp[l].DecimalPlaces);
            }
        }
        else if (DT_L.Checked)
        {
            PlcNumShow1.DTType = DT_Type.S_Int;
            for (int m = 0; m < 16; m++)
            {
                DT_Lamp[m].DTType = DT_Type.S_Int;
                DT_Lamp[m].Maximum = 2147483647.0 / Math.Pow(10.0, DT_Lamp[m].DecimalPlaces);
                DT_Lamp[m].Minimum = -2147483648.0 / Math.Pow(10.0, DT_Lamp[m].DecimalPlaces);
            }
        }
        else if (DT_ULng.Checked)
        {
            PlcNumShow1.DTType = DT_Type.W_Long;
            for (int n = 0; n < 16; n++)
            {
                DT_Lamp[n].DTType = DT_Type.W_Long;
                DT_Lamp[n].Maximum = 1.8446744073709552E+19 / Math.Pow(10.0, DT_Lamp[n].DecimalPlaces);
                DT_Lamp[n].Minimum = 0.0 / Math.Pow(10.0, DT_Lamp[n].DecimalPlaces);
            }
        }
        else if (DT_Lng.Checked)
        {
            PlcNumShow1.DTType = DT_Type.S_Long;
            for (int num = 0; num < 16; num++)
            {
                DT_Lamp[num].DTType = DT_Type.S_Long;
                DT_Lamp[num].Maximum = 9.223372036854776E+18 / Math.Pow(10.0, DT_Lamp[num].DecimalPlaces);
                DT_Lamp[num].Minimum = -9.223372036854776E+18 / Math.Pow(10.0, DT_Lamp[num].DecimalPlaces);
            }
        }
        else if (DT_F.Checked)
        {
            // Float and Double use fixed limits that ignore the decimal places, which matches
            // NumericUpDown4_ValueChanged skipping them.
            PlcNumShow1.DTType = DT_Type.Float;
            for (int num2 = 0; num2 < 16; num2++)
            {
                DT_Lamp[num2].DTType = DT_Type.Float;
                DT_Lamp[num2].Maximum = 3.4028234663852886E+38;
                DT_Lamp[num2].Minimum = -3.4028234663852886E+38;
            }
        }
        else if (DT_DF.Checked)
        {
            PlcNumShow1.DTType = DT_Type.Double;
            for (int num3 = 0; num3 < 16; num3++)
            {
                DT_Lamp[num3].DTType = DT_Type.Double;
                DT_Lamp[num3].Maximum = double.MaxValue;
                DT_Lamp[num3].Minimum = double.MinValue;
            }
        }
    }

    /// <summary>
    /// Sets the display mode of the readout and all register rows from the first checked button
    /// among Hex, Dec, Bin and String. The returns stop after the first match. The decimal places
    /// are not changed here.
    /// </summary>
    private void RadioButton1_CheckedChanged_1(object sender, EventArgs e)
    {
        if (RadioButton1.Checked)
        {
            PlcNumShow1.ShowMode = ShowModeEnum.Hex;
            {
                for (int i = 0; i < 16; i++)
                {
                    DT_Lamp[i].ShowMode = ShowModeEnum.Hex;
                }

                return;
            }
        }

        if (RadioButton2.Checked)
        {
            PlcNumShow1.ShowMode = ShowModeEnum.Dec;
            {
                for (int j = 0; j < 16; j++)
                {
                    DT_Lamp[j].ShowMode = ShowModeEnum.Dec;
                }

                return;
            }
        }

        if (RadioButton3.Checked)
        {
            PlcNumShow1.ShowMode = ShowModeEnum.Bin;
            for (int k = 0; k < 16; k++)
            {
                DT_Lamp[k].ShowMode = ShowModeEnum.Bin;
            }

            return;
        }

        if (RadioButton4.Checked)
        {
            PlcNumShow1.ShowMode = ShowModeEnum.String;
            for (int l = 0; l < 16; l++)
            {
                DT_Lamp[l].ShowMode = ShowModeEnum.String;
            }
        }
    }

    /// <summary>
    /// The Scroll event only comes from user interaction, so assigning the numeric box here and the
    /// scroll bar back in ValueChanged cannot loop.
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
    /// The central step of the bit tab: it records the word for the current area, keeps the scroll
    /// bar in step with typed input, and retargets the lamps.
    /// </summary>
    private void NumericUpDown1_ValueChanged(object sender, EventArgs e)
    {
        NumSave[0, ComboBox1.SelectedIndex] = (int)NumericUpDown1.Value;
        VScrollBar1.Value = (int)NumericUpDown1.Value;
        BitUpdata();
    }

    /// <summary>
    /// Same as NumericUpDown1_ValueChanged for the register tab, storing into NumSave row 1.
    /// </summary>
    private void NumericUpDown2_ValueChanged(object sender, EventArgs e)
    {
        NumSave[1, ComboBox2.SelectedIndex] = (int)NumericUpDown2.Value;
        VScrollBar2.Value = (int)NumericUpDown2.Value;
        RegUpdata();
    }

    /// <summary>
    /// Same as NumericUpDown1_ValueChanged for the third tab, storing into NumSave row 2 under the
    /// T or C index.
    /// </summary>
    private void NumericUpDown3_ValueChanged(object sender, EventArgs e)
    {
        NumSave[2, ComboBox3.SelectedIndex] = (int)NumericUpDown3.Value;
        VScrollBar3.Value = (int)NumericUpDown3.Value;
        TC_Updata();
    }

    /// <summary>
    /// Changes the decimal places on the readout and every register row, and rescales integer
    /// limits from the old place count to the new one.
    /// </summary>
    private void NumericUpDown4_ValueChanged(object sender, EventArgs e)
    {
        PlcNumShow1.DecimalPlaces = (ushort)NumericUpDown4.Value;
        for (int i = 0; i < 16; i++)
        {
            // Integer limits are the raw range divided by 10 to the power of the decimal places,
            // so they are brought back to the raw range and divided again by the new count.
            if (!DT_F.Checked && !DT_DF.Checked)
            {
                double oldScale = Math.Pow(10.0, DT_Lamp[i].DecimalPlaces);
                double newScale = Math.Pow(10.0, (double)NumericUpDown4.Value);
                // Rounding removes the floating-point error of the earlier division, so the raw
                // integer limit comes back exactly.
                DT_Lamp[i].Maximum = Math.Round(DT_Lamp[i].Maximum * oldScale) / newScale;
                DT_Lamp[i].Minimum = Math.Round(DT_Lamp[i].Minimum * oldScale) / newScale;
            }
            DT_Lamp[i].DecimalPlaces = (ushort)NumericUpDown4.Value;
        }
    }

    /// <summary>
    /// Handler for UpdateRemarks from any row control. It refreshes the visible tab. When the bit
    /// tab's word and the register tab's first word are the same area and address, the other tab is
    /// refreshed too, since both show that word.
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
                // The third tab has no overlap with the other two, so only its own rows are
                // refreshed.
                TC_Updata();
                break;
        }
    }

    /// <summary>
    /// Releases the designer container, if one exists, before the base form cleans up.
    /// </summary>
    [DebuggerNonUserCode]
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer-generated layout. The scroll bar and numeric box maxima set here (249, 234, 65534,
    /// 3984) are replaced in IOForm_Load and the combo handlers from the PLC array lengths. The
    /// handler wiring at the end of each control block is what connects the combos, numeric boxes,
    /// scroll bars and radio buttons to the methods above.
    /// </summary>
    [DebuggerStepThrough]
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(IOForm));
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
        NumericUpDown1.BeginInit();
        TabPage2.SuspendLayout();
        TableLayoutPanel9.SuspendLayout();
        TableLayoutPanel2.SuspendLayout();
        NumericUpDown2.BeginInit();
        TableLayoutPanel100.SuspendLayout();
        TableLayoutPanel14.SuspendLayout();
        NumericUpDown4.BeginInit();
        TableLayoutPanel13.SuspendLayout();
        TabPage3.SuspendLayout();
        TableLayoutPanel7.SuspendLayout();
        TableLayoutPanel3.SuspendLayout();
        NumericUpDown3.BeginInit();
        SuspendLayout();
        resources.ApplyResources(TabControl1, "TabControl1");
        TabControl1.Controls.Add(TabPage1);
        TabControl1.Controls.Add(TabPage2);
        TabControl1.Controls.Add(TabPage3);
        TabControl1.DrawMode = TabDrawMode.OwnerDrawFixed;
        TabControl1.Name = "TabControl1";
        TabControl1.SelectedIndex = 0;
        TabControl1.SizeMode = TabSizeMode.Fixed;
        resources.ApplyResources(TabPage1, "TabPage1");
        TabPage1.BackColor = Color.FromArgb(40, 40, 40);
        TabPage1.Controls.Add(TableLayoutPanel1);
        TabPage1.ForeColor = Color.White;
        TabPage1.Name = "TabPage1";
        resources.ApplyResources(TableLayoutPanel1, "TableLayoutPanel1");
        TableLayoutPanel1.Controls.Add(VScrollBar1, 1, 0);
        TableLayoutPanel1.Controls.Add(Bit_Label, 0, 0);
        TableLayoutPanel1.Controls.Add(TableLayoutPanel17, 2, 0);
        TableLayoutPanel1.Name = "TableLayoutPanel1";
        resources.ApplyResources(VScrollBar1, "VScrollBar1");
        VScrollBar1.LargeChange = 1;
        VScrollBar1.Maximum = 249;
        VScrollBar1.Name = "VScrollBar1";
        TableLayoutPanel1.SetRowSpan(VScrollBar1, 17);
        VScrollBar1.TabStop = true;
        VScrollBar1.Scroll += VScrollBar1_Scroll;
        resources.ApplyResources(Bit_Label, "Bit_Label");
        Bit_Label.Name = "Bit_Label";
        resources.ApplyResources(TableLayoutPanel17, "TableLayoutPanel17");
        TableLayoutPanel17.Controls.Add(Label3, 0, 0);
        TableLayoutPanel17.Controls.Add(ComboBox1, 1, 0);
        TableLayoutPanel17.Controls.Add(Label11, 2, 0);
        TableLayoutPanel17.Controls.Add(NumericUpDown1, 3, 0);
        TableLayoutPanel17.Name = "TableLayoutPanel17";
        resources.ApplyResources(Label3, "Label3");
        Label3.Name = "Label3";
        resources.ApplyResources(ComboBox1, "ComboBox1");
        ComboBox1.BackColor = Color.DimGray;
        ComboBox1.Door = false;
        ComboBox1.DoorNum = 0;
        ComboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
        ComboBox1.EEnabled = true;
        ComboBox1.ForeColor = Color.White;
        ComboBox1.FormattingEnabled = true;
        ComboBox1.Home = false;
        ComboBox1.Items.AddRange(new object[8]
        {
            resources.GetString("ComboBox1.Items"), resources.GetString("ComboBox1.Items1"), resources.GetString("ComboBox1.Items2"), resources.GetString("ComboBox1.Items3"), resources.GetString("ComboBox1.Items4"), resources.GetString("ComboBox1.Items5"), resources.GetString("ComboBox1.Items6"),
            resources.GetString("ComboBox1.Items7")
        });
        ComboBox1.Man = false;
        ComboBox1.ManualNum = 0;
        ComboBox1.Name = "ComboBox1";
        ComboBox1.TabStop = false;
        ComboBox1.UserClass = UserClass.技术员;
        ComboBox1.SelectedIndexChanged += ComboBox1_SelectedIndexChanged;
        resources.ApplyResources(Label11, "Label11");
        Label11.Name = "Label11";
        resources.ApplyResources(NumericUpDown1, "NumericUpDown1");
        NumericUpDown1.BackColor = Color.DodgerBlue;
        NumericUpDown1.Door = false;
        NumericUpDown1.DoorNum = 0;
        NumericUpDown1.EEnabled = true;
        NumericUpDown1.ForeColor = Color.White;
        NumericUpDown1.Home = false;
        NumericUpDown1.Man = false;
        NumericUpDown1.ManualNum = 0;
        NumericUpDown1.MaxDifferent = 0.0;
        NumericUpDown1.Maximum = new decimal(new int[4] { 249, 0, 0, 0 });
        NumericUpDown1.Name = "NumericUpDown1";
        NumericUpDown1.TabStop = false;
        NumericUpDown1.UserClass = UserClass.技术员;
        NumericUpDown1.ValueChanged += NumericUpDown1_ValueChanged;
        resources.ApplyResources(TabPage2, "TabPage2");
        TabPage2.BackColor = Color.FromArgb(40, 40, 40);
        TabPage2.Controls.Add(TableLayoutPanel9);
        TabPage2.ForeColor = Color.White;
        TabPage2.Name = "TabPage2";
        resources.ApplyResources(TableLayoutPanel9, "TableLayoutPanel9");
        TableLayoutPanel9.Controls.Add(TableLayoutPanel2, 3, 0);
        TableLayoutPanel9.Controls.Add(VScrollBar2, 2, 0);
        TableLayoutPanel9.Controls.Add(TableLayoutPanel100, 4, 0);
        TableLayoutPanel9.Controls.Add(Reg_Label, 0, 0);
        TableLayoutPanel9.Name = "TableLayoutPanel9";
        resources.ApplyResources(TableLayoutPanel2, "TableLayoutPanel2");
        TableLayoutPanel2.Controls.Add(Label4, 0, 0);
        TableLayoutPanel2.Controls.Add(ComboBox2, 1, 0);
        TableLayoutPanel2.Controls.Add(Label5, 2, 0);
        TableLayoutPanel2.Controls.Add(NumericUpDown2, 3, 0);
        TableLayoutPanel2.Name = "TableLayoutPanel2";
        resources.ApplyResources(Label4, "Label4");
        Label4.Name = "Label4";
        resources.ApplyResources(ComboBox2, "ComboBox2");
        ComboBox2.BackColor = Color.DimGray;
        ComboBox2.Door = false;
        ComboBox2.DoorNum = 0;
        ComboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
        ComboBox2.EEnabled = true;
        ComboBox2.ForeColor = Color.White;
        ComboBox2.FormattingEnabled = true;
        ComboBox2.Home = false;
        ComboBox2.Items.AddRange(new object[8]
        {
            resources.GetString("ComboBox2.Items"), resources.GetString("ComboBox2.Items1"), resources.GetString("ComboBox2.Items2"), resources.GetString("ComboBox2.Items3"), resources.GetString("ComboBox2.Items4"), resources.GetString("ComboBox2.Items5"), resources.GetString("ComboBox2.Items6"),
            resources.GetString("ComboBox2.Items7")
        });
        ComboBox2.Man = false;
        ComboBox2.ManualNum = 0;
        ComboBox2.Name = "ComboBox2";
        ComboBox2.TabStop = false;
        ComboBox2.UserClass = UserClass.技术员;
        ComboBox2.SelectedIndexChanged += ComboBox2_SelectedIndexChanged;
        resources.ApplyResources(Label5, "Label5");
        Label5.Name = "Label5";
        resources.ApplyResources(NumericUpDown2, "NumericUpDown2");
        NumericUpDown2.BackColor = Color.DodgerBlue;
        NumericUpDown2.Door = false;
        NumericUpDown2.DoorNum = 0;
        NumericUpDown2.EEnabled = true;
        NumericUpDown2.ForeColor = Color.White;
        NumericUpDown2.Home = false;
        NumericUpDown2.Man = false;
        NumericUpDown2.ManualNum = 0;
        NumericUpDown2.MaxDifferent = 0.0;
        NumericUpDown2.Maximum = new decimal(new int[4] { 65534, 0, 0, 0 });
        NumericUpDown2.Name = "NumericUpDown2";
        NumericUpDown2.TabStop = false;
        NumericUpDown2.UserClass = UserClass.技术员;
        NumericUpDown2.ValueChanged += NumericUpDown2_ValueChanged;
        resources.ApplyResources(VScrollBar2, "VScrollBar2");
        VScrollBar2.LargeChange = 1;
        VScrollBar2.Maximum = 234;
        VScrollBar2.Name = "VScrollBar2";
        TableLayoutPanel9.SetRowSpan(VScrollBar2, 17);
        VScrollBar2.TabStop = true;
        VScrollBar2.Scroll += VScrollBar2_Scroll;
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
        resources.ApplyResources(DT_DF, "DT_DF");
        DT_DF.Name = "DT_DF";
        DT_DF.TabStop = true;
        DT_DF.UseVisualStyleBackColor = true;
        DT_DF.CheckedChanged += RadioButton1_CheckedChanged;
        resources.ApplyResources(DT_L, "DT_L");
        DT_L.Name = "DT_L";
        DT_L.TabStop = true;
        DT_L.UseVisualStyleBackColor = true;
        DT_L.CheckedChanged += RadioButton1_CheckedChanged;
        resources.ApplyResources(DT_D, "DT_D");
        DT_D.Name = "DT_D";
        DT_D.TabStop = true;
        DT_D.UseVisualStyleBackColor = true;
        DT_D.CheckedChanged += RadioButton1_CheckedChanged;
        resources.ApplyResources(DT_S, "DT_S");
        DT_S.Name = "DT_S";
        DT_S.TabStop = true;
        DT_S.UseVisualStyleBackColor = true;
        DT_S.CheckedChanged += RadioButton1_CheckedChanged;
        resources.ApplyResources(DT_U, "DT_U");
        DT_U.Name = "DT_U";
        DT_U.TabStop = true;
        DT_U.UseVisualStyleBackColor = true;
        DT_U.CheckedChanged += RadioButton1_CheckedChanged;
        resources.ApplyResources(TableLayoutPanel14, "TableLayoutPanel14");
        TableLayoutPanel14.Controls.Add(NumericUpDown4, 0, 0);
        TableLayoutPanel14.Controls.Add(Label6, 0, 0);
        TableLayoutPanel14.Name = "TableLayoutPanel14";
        resources.ApplyResources(NumericUpDown4, "NumericUpDown4");
        NumericUpDown4.BackColor = Color.DodgerBlue;
        NumericUpDown4.Door = false;
        NumericUpDown4.DoorNum = 0;
        NumericUpDown4.EEnabled = true;
        NumericUpDown4.ForeColor = Color.White;
        NumericUpDown4.Home = false;
        NumericUpDown4.Man = false;
        NumericUpDown4.ManualNum = 0;
        NumericUpDown4.MaxDifferent = 0.0;
        NumericUpDown4.Maximum = new decimal(new int[4] { 10, 0, 0, 0 });
        NumericUpDown4.Name = "NumericUpDown4";
        NumericUpDown4.TabStop = false;
        NumericUpDown4.UserClass = UserClass.技术员;
        NumericUpDown4.ValueChanged += NumericUpDown4_ValueChanged;
        resources.ApplyResources(Label6, "Label6");
        Label6.Name = "Label6";
        resources.ApplyResources(TableLayoutPanel13, "TableLayoutPanel13");
        TableLayoutPanel13.Controls.Add(RadioButton4, 0, 3);
        TableLayoutPanel13.Controls.Add(RadioButton1, 0, 0);
        TableLayoutPanel13.Controls.Add(RadioButton2, 0, 1);
        TableLayoutPanel13.Controls.Add(RadioButton3, 0, 2);
        TableLayoutPanel13.Name = "TableLayoutPanel13";
        TableLayoutPanel100.SetRowSpan(TableLayoutPanel13, 4);
        resources.ApplyResources(RadioButton4, "RadioButton4");
        RadioButton4.Name = "RadioButton4";
        RadioButton4.TabStop = true;
        RadioButton4.UseVisualStyleBackColor = true;
        RadioButton4.CheckedChanged += RadioButton1_CheckedChanged_1;
        resources.ApplyResources(RadioButton1, "RadioButton1");
        RadioButton1.Name = "RadioButton1";
        RadioButton1.TabStop = true;
        RadioButton1.UseVisualStyleBackColor = true;
        RadioButton1.CheckedChanged += RadioButton1_CheckedChanged_1;
        resources.ApplyResources(RadioButton2, "RadioButton2");
        RadioButton2.Name = "RadioButton2";
        RadioButton2.TabStop = true;
        RadioButton2.UseVisualStyleBackColor = true;
        RadioButton2.CheckedChanged += RadioButton1_CheckedChanged_1;
        resources.ApplyResources(RadioButton3, "RadioButton3");
        RadioButton3.Name = "RadioButton3";
        RadioButton3.TabStop = true;
        RadioButton3.UseVisualStyleBackColor = true;
        RadioButton3.CheckedChanged += RadioButton1_CheckedChanged_1;
        resources.ApplyResources(DT_Lng, "DT_Lng");
        DT_Lng.Name = "DT_Lng";
        DT_Lng.TabStop = true;
        DT_Lng.UseVisualStyleBackColor = true;
        DT_Lng.CheckedChanged += RadioButton1_CheckedChanged;
        resources.ApplyResources(DT_F, "DT_F");
        DT_F.Name = "DT_F";
        DT_F.TabStop = true;
        DT_F.UseVisualStyleBackColor = true;
        DT_F.CheckedChanged += RadioButton1_CheckedChanged;
        resources.ApplyResources(DT_ULng, "DT_ULng");
        DT_ULng.Name = "DT_ULng";
        DT_ULng.TabStop = true;
        DT_ULng.UseVisualStyleBackColor = true;
        DT_ULng.CheckedChanged += RadioButton1_CheckedChanged;
        resources.ApplyResources(PlcNumShow1, "PlcNumShow1");
        PlcNumShow1.Addr = 0;
        PlcNumShow1.BackColor = Color.DimGray;
        PlcNumShow1.DecimalPlaces = 0;
        PlcNumShow1.Door = false;
        PlcNumShow1.DoorNum = 0;
        PlcNumShow1.DTType = DT_Type.W_Short;
        PlcNumShow1.EEnabled = true;
        PlcNumShow1.ForeColor = Color.White;
        PlcNumShow1.Home = false;
        PlcNumShow1.Man = false;
        PlcNumShow1.ManualNum = 0;
        PlcNumShow1.Name = "PlcNumShow1";
        TableLayoutPanel100.SetRowSpan(PlcNumShow1, 2);
        PlcNumShow1.ShowMode = ShowModeEnum.Dec;
        PlcNumShow1.TabStop = false;
        PlcNumShow1.Type = Data_Type.DT;
        PlcNumShow1.UserClass = UserClass.技术员;
        resources.ApplyResources(label9, "label9");
        label9.Name = "label9";
        resources.ApplyResources(Reg_Label, "Reg_Label");
        TableLayoutPanel9.SetColumnSpan(Reg_Label, 2);
        Reg_Label.Name = "Reg_Label";
        resources.ApplyResources(TabPage3, "TabPage3");
        TabPage3.BackColor = Color.FromArgb(40, 40, 40);
        TabPage3.Controls.Add(TableLayoutPanel7);
        TabPage3.ForeColor = Color.White;
        TabPage3.Name = "TabPage3";
        resources.ApplyResources(TableLayoutPanel7, "TableLayoutPanel7");
        TableLayoutPanel7.Controls.Add(VScrollBar3, 3, 0);
        TableLayoutPanel7.Controls.Add(Label1, 1, 0);
        TableLayoutPanel7.Controls.Add(Label2, 2, 0);
        TableLayoutPanel7.Controls.Add(TableLayoutPanel3, 4, 0);
        TableLayoutPanel7.Name = "TableLayoutPanel7";
        resources.ApplyResources(VScrollBar3, "VScrollBar3");
        VScrollBar3.LargeChange = 1;
        VScrollBar3.Maximum = 3984;
        VScrollBar3.Name = "VScrollBar3";
        TableLayoutPanel7.SetRowSpan(VScrollBar3, 17);
        VScrollBar3.TabStop = true;
        VScrollBar3.Scroll += VScrollBar3_Scroll;
        resources.ApplyResources(Label1, "Label1");
        Label1.Name = "Label1";
        resources.ApplyResources(Label2, "Label2");
        Label2.Name = "Label2";
        resources.ApplyResources(TableLayoutPanel3, "TableLayoutPanel3");
        TableLayoutPanel3.Controls.Add(Label7, 0, 0);
        TableLayoutPanel3.Controls.Add(ComboBox3, 1, 0);
        TableLayoutPanel3.Controls.Add(Label8, 2, 0);
        TableLayoutPanel3.Controls.Add(NumericUpDown3, 3, 0);
        TableLayoutPanel3.Name = "TableLayoutPanel3";
        resources.ApplyResources(Label7, "Label7");
        Label7.Name = "Label7";
        resources.ApplyResources(ComboBox3, "ComboBox3");
        ComboBox3.BackColor = Color.DimGray;
        ComboBox3.Door = false;
        ComboBox3.DoorNum = 0;
        ComboBox3.DropDownStyle = ComboBoxStyle.DropDownList;
        ComboBox3.EEnabled = true;
        ComboBox3.ForeColor = Color.White;
        ComboBox3.FormattingEnabled = true;
        ComboBox3.Home = false;
        ComboBox3.Items.AddRange(new object[2]
        {
            resources.GetString("ComboBox3.Items"), resources.GetString("ComboBox3.Items1")
        });
        ComboBox3.Man = false;
        ComboBox3.ManualNum = 0;
        ComboBox3.Name = "ComboBox3";
        ComboBox3.TabStop = false;
        ComboBox3.UserClass = UserClass.技术员;
        ComboBox3.SelectedIndexChanged += ComboBox3_SelectedIndexChanged;
        resources.ApplyResources(Label8, "Label8");
        Label8.Name = "Label8";
        resources.ApplyResources(NumericUpDown3, "NumericUpDown3");
        NumericUpDown3.BackColor = Color.DodgerBlue;
        NumericUpDown3.Door = false;
        NumericUpDown3.DoorNum = 0;
        NumericUpDown3.EEnabled = true;
        NumericUpDown3.ForeColor = Color.White;
        NumericUpDown3.Home = false;
        NumericUpDown3.Man = false;
        NumericUpDown3.ManualNum = 0;
        NumericUpDown3.MaxDifferent = 0.0;
        NumericUpDown3.Maximum = new decimal(new int[4] { 3984, 0, 0, 0 });
        NumericUpDown3.Name = "NumericUpDown3";
        NumericUpDown3.TabStop = false;
        NumericUpDown3.UserClass = UserClass.技术员;
        NumericUpDown3.ValueChanged += NumericUpDown3_ValueChanged;
        resources.ApplyResources(this, "$this");
        AutoScaleMode = AutoScaleMode.Font;
        Controls.Add(TabControl1);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        Name = "IOForm";
        Load += IOForm_Load;
        TabControl1.ResumeLayout(false);
        TabPage1.ResumeLayout(false);
        TableLayoutPanel1.ResumeLayout(false);
        TableLayoutPanel1.PerformLayout();
        TableLayoutPanel17.ResumeLayout(false);
        TableLayoutPanel17.PerformLayout();
        NumericUpDown1.EndInit();
        TabPage2.ResumeLayout(false);
        TableLayoutPanel9.ResumeLayout(false);
        TableLayoutPanel9.PerformLayout();
        TableLayoutPanel2.ResumeLayout(false);
        TableLayoutPanel2.PerformLayout();
        NumericUpDown2.EndInit();
        TableLayoutPanel100.ResumeLayout(false);
        TableLayoutPanel100.PerformLayout();
        TableLayoutPanel14.ResumeLayout(false);
        TableLayoutPanel14.PerformLayout();
        NumericUpDown4.EndInit();
        TableLayoutPanel13.ResumeLayout(false);
        TableLayoutPanel13.PerformLayout();
        TabPage3.ResumeLayout(false);
        TableLayoutPanel7.ResumeLayout(false);
        TableLayoutPanel7.PerformLayout();
        TableLayoutPanel3.ResumeLayout(false);
        TableLayoutPanel3.PerformLayout();
        NumericUpDown3.EndInit();
        ResumeLayout(false);
    }
}
