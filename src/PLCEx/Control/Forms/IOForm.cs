/*
 * Builds a three-tab window for watching and editing values in PLC's address areas through fixed
 * windows of sixteen rows: a bit tab showing the 16 bits of one word, a register tab showing 16
 * consecutive words with a chosen data type, decimal count and display mode, and a TC tab showing
 * 16 consecutive entries. On each tab a type combo, an address input and a scroll bar are kept in
 * step: the scroll bar sets the input, and the input's change handler records the address for that
 * type in savedAddresses, moves the scroll bar and calls the tab's refresh method (BitUpdata,
 * RegUpdata or TC_Updata). The refresh methods retarget the existing row controls by changing
 * their Type, Addr and captions instead of recreating them, and they reload each row's remark text
 * from IO_db. The Load handler creates the row controls once and then sets the combos, which
 * raises the first refresh. OnUpdateRemarks reruns the refresh when a row control reports changed
 * remarks.
 */
namespace PLCEx.Control.Forms;

using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using PLCEx.Control.Control;
using PLCEx.Control.Main;
using PLCEx.Data;

public class IOForm : PLCForm
{
/// <summary>
/// One lamp per bit of the selected word, shown in column 0 of bitTable, rows 1 to 16.
/// </summary>
private readonly PLCLamp1[] bitLamps;

private readonly PLCLamp1[] tcLamps;

/// <summary>
/// First value column of the TC tab; TC_Updata points it at Data_Type.T or SV1 depending on
/// tcTypeCombo, and the remark labels are keyed by this column's Type and Addr.
/// </summary>
private readonly PLCNumInput[] tcDtInputs;

/// <summary>
/// Second value column of the TC tab; it stays on Data_Type.EV in both tcTypeCombo modes.
/// </summary>
private readonly PLCNumInput[] tcFtInputs;

private readonly Label[] regAddressLabels;

/// <summary>
/// One input per word of the register window; its DTType, limits, DecimalPlaces and ShowMode are
/// set by the option radios and the decimal input, and RegUpdata moves its Addr and Type.
/// </summary>
private readonly PLCNumInput[] regInputs;

private readonly Label[] bitRemarkLabels;

private readonly Label[] tcRemarkLabels;

private readonly Label[] regRemarkLabels;

/// <summary>
/// Last address used per type: row 0 is the bit tab, row 1 the register tab and row 2 the TC tab,
/// and the column is that tab's combo index. tcTypeCombo has two items, so row 2 only uses columns
/// 0 and 1.
/// </summary>
private readonly int[,] savedAddresses;

private IContainer components;

internal MyTabControl tabControl;

internal TabPage bitTab;

internal TableLayoutPanel bitTable;

internal VScrollBar bitScrollBar;

internal Label bitRangeLabel;

internal TableLayoutPanel bitSelectPanel;

internal Label bitTypeLabel;

internal MyComboBox bitTypeCombo;

internal Label bitAddressLabel;

internal MyNumericUpDown1 bitAddressInput;

internal TabPage regTab;

internal TableLayoutPanel regTable;

internal TableLayoutPanel regSelectPanel;

internal Label regTypeLabel;

internal MyComboBox regTypeCombo;

internal Label regAddressLabel;

internal MyNumericUpDown1 regAddressInput;

internal VScrollBar regScrollBar;

internal TableLayoutPanel optionsTable;

internal RadioButton dataTypeDoubleRadio;

internal Label regRangeLabel;

internal RadioButton dataTypeInt32Radio;

internal RadioButton dataTypeUInt32Radio;

internal RadioButton dataTypeInt16Radio;

internal RadioButton dataTypeUInt16Radio;

internal TableLayoutPanel decimalPanel;

internal MyNumericUpDown1 decimalPlacesInput;

internal Label decimalLabel;

internal TableLayoutPanel showModePanel;

internal RadioButton showModeRadio3;

internal RadioButton showModeRadio0;

internal RadioButton showModeRadio1;

internal RadioButton showModeRadio2;

internal RadioButton dataTypeInt64Radio;

internal RadioButton dataTypeFloatRadio;

internal RadioButton dataTypeUInt64Radio;

internal TabPage tcTab;

internal TableLayoutPanel tcTable;

internal VScrollBar tcScrollBar;

internal Label tcRangeLabel;

internal Label tcDataLabel;

internal TableLayoutPanel tcSelectPanel;

internal Label tcTypeLabel;

internal MyComboBox tcTypeCombo;

internal Label tcAddressLabel;

internal MyNumericUpDown1 tcAddressInput;

/// <summary>
/// Shows the word at the start of the register window, using the same data type, decimal count and
/// show mode as regInputs.
/// </summary>
private PLCNumShow previewShow;

internal Label previewLabel;

/// <summary>
/// The row arrays hold 16 entries, one per table row; they stay empty until the Load handler fills
/// them, so the refresh methods must not run before Load.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public IOForm()
{
bitLamps = new PLCLamp1[16];
tcLamps = new PLCLamp1[16];
tcDtInputs = new PLCNumInput[16];
tcFtInputs = new PLCNumInput[16];
regAddressLabels = new Label[16];
regInputs = new PLCNumInput[16];
bitRemarkLabels = new Label[16];
tcRemarkLabels = new Label[16];
regRemarkLabels = new Label[16];
savedAddresses = new int[3, 8];
InitializeComponent();
}

/// <summary>
/// Row controls are created here rather than in InitializeComponent, and the handler skips this
/// work in the designer. Row 0 of each table holds the header controls, so data rows go in rows 1
/// to 16.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
private void IOForm_Load(object c, EventArgs e)
{
if (PLCEx.Control.Main.Base.IsDesignMode)
{
return;
}
try
{
// The register and TC windows show 16 entries, so their start address is capped at length minus
// 16; for an area of 250 words the last start is 234, which covers words 234 to 249.
bitAddressInput.Maximum = PLC.WX.Length - 1;
regAddressInput.Maximum = PLC.WX.Length - 16;
tcAddressInput.Maximum = PLC.T.Length - 16;
bitScrollBar.Maximum = PLC.WX.Length - 1;
regScrollBar.Maximum = PLC.WX.Length - 16;
tcScrollBar.Maximum = PLC.T.Length - 16;
// The preview starts on the first X word as hex Int16, matching the Int16 and Hex radios that are
// checked at the end of this handler.
previewShow.Addr = 0;
previewShow.Type = PLC.Data_Type.X;
previewShow.DecimalPlaces = 0;
previewShow.DTType = PLC.DT_Type.Int16;
previewShow.ShowMode = PLC.ShowModeEnum.Hex;
for (int num = 0; num < 16; num++)
{
// Because num is below 16, num / 16 is always 0, so the initial address is 0 plus bit/100; for num
// 11 that gives Addr 0.11 and the caption "X000.B". BitUpdata later rewrites these fields for the
// selected word.
bitLamps[num] = new PLCLamp1
{
AutoSize = true, Man = false, 
UserClass = PLC.UserClass.Administrators, 
Addr = ((double)(num / 16) + (double)(num % 16) / 100.0), Type = PLC.Bit_Type.X, 
OffShowText = "X" + (num / 16).ToString("X3") + "." + (num % 16).ToString("X1"), 
OnShowText = "X" + (num / 16).ToString("X3") + "." + (num % 16).ToString("X1"), Dock = DockStyle.Fill, 
LogName = "IOForm"
};
// Column 0 holds the lamp and column 2 the remark; column 1 is taken by the scroll bar, which
// spans 17 rows.
bitTable.Controls.Add(bitLamps[num], 0, num + 1);
bitLamps[num].UpdateRemarks += OnUpdateRemarks;
bitRemarkLabels[num] = new Label
{
AutoSize = true, Anchor = (AnchorStyles.Left), TextAlign = (ContentAlignment.MiddleLeft), 
BorderStyle = (BorderStyle.Fixed3D), Dock = DockStyle.Fill, 
Text = PLCEx.Control.Main.Base.IO_db.Remarks(bitLamps[num].Type, bitLamps[num].Addr)
};
bitTable.Controls.Add(bitRemarkLabels[num], 2, num + 1);
regAddressLabels[num] = new Label
{
AutoSize = true, 
Text = "D" + num.ToString("X3"), TextAlign = (ContentAlignment.MiddleLeft), 
BorderStyle = (BorderStyle.Fixed3D), Dock = DockStyle.Fill
};
regTable.Controls.Add(regAddressLabels[num], 0, num + 1);
// Initial limits are the Int16 range at zero decimals; DataType_CheckedChanged recomputes them
// whenever the data type or decimal count changes.
regInputs[num] = new PLCNumInput
{
Addr = num, 
Type = PLC.Data_Type.X, 
DecimalPlaces = 0, 
DTType = PLC.DT_Type.有符号整数, 
ShowMode = PLC.ShowModeEnum.Hex, 
Man = false, 
Maximum = 32767.0, 
Minimum = -32768.0, 
UserClass = PLC.UserClass.Administrators, 
Dock = DockStyle.Fill, 
Size = new Size(100, 23), 
LogName = "IOForm"
};
regTable.Controls.Add(regInputs[num], 1, num + 1);
regInputs[num].UpdateRemarks += OnUpdateRemarks;
regRemarkLabels[num] = new Label
{
AutoSize = true, Anchor = (AnchorStyles.Left), TextAlign = (ContentAlignment.MiddleLeft), 
BorderStyle = (BorderStyle.Fixed3D), Dock = DockStyle.Fill, 
Text = PLCEx.Control.Main.Base.IO_db.Remarks(regInputs[num].Type, regInputs[num].Addr)
};
regTable.Controls.Add(regRemarkLabels[num], 3, num + 1);
// The "R" caption and the address are placeholders until TC_Updata rewrites them with the "TC" or
// "TS" prefix.
tcLamps[num] = new PLCLamp1
{
AutoSize = true, Anchor = AnchorStyles.Right, 
OffShowText = "R" + num.ToString("X4"), OnShowText = "R" + num.ToString("X4"), 
Addr = num, Type = PLC.Bit_Type.TC, TextAlign = ContentAlignment.MiddleLeft, 
Dock = DockStyle.Fill
};
tcTable.Controls.Add(tcLamps[num], 0, num + 1);
tcLamps[num].UpdateRemarks += OnUpdateRemarks;
// The 0 to 4294967295 limits stay the same in both TC modes; only Addr and Type are changed later.
tcDtInputs[num] = new PLCNumInput
{
Addr = num, 
Type = PLC.Data_Type.T, 
DecimalPlaces = 0, Man = false, 
Maximum = 4294967295.0, Minimum = 0.0, 
UserClass = PLC.UserClass.Administrators, 
Dock = DockStyle.Fill, 
Size = new Size(90, 23), 
LogName = "IOForm"
};
tcTable.Controls.Add(tcDtInputs[num], 1, num + 1);
tcDtInputs[num].UpdateRemarks += OnUpdateRemarks;
tcFtInputs[num] = new PLCNumInput
{
Addr = num, 
Type = PLC.Data_Type.EV, 
DecimalPlaces = 0, Man = false, 
Maximum = 4294967295.0, Minimum = 0.0, 
UserClass = PLC.UserClass.Administrators, 
Dock = DockStyle.Fill, 
Size = new Size(90, 23), 
LogName = "IOForm"
};
tcTable.Controls.Add(tcFtInputs[num], 2, num + 1);
tcFtInputs[num].UpdateRemarks += OnUpdateRemarks;
tcRemarkLabels[num] = new Label
{
AutoSize = true, Anchor = (AnchorStyles.Left), TextAlign = (ContentAlignment.MiddleLeft), 
BorderStyle = (BorderStyle.Fixed3D), Dock = DockStyle.Fill, 
Text = PLCEx.Control.Main.Base.IO_db.Remarks(tcLamps[num].Type, tcLamps[num].Addr)
};
tcTable.Controls.Add(tcRemarkLabels[num], 4, num + 1);
}
}
catch (Exception ex)
{
// A failure while building rows is reported, but the code after the catch still runs.
MessageBox.Show(this, ex.ToString());
}
// Setting SelectedIndex from its initial -1 raises each SelectedIndexChanged handler, which sets
// the maxima, restores the saved address and performs the first real refresh of each tab.
bitTypeCombo.SelectedIndex = 0;
regTypeCombo.SelectedIndex = 0;
tcTypeCombo.SelectedIndex = 0;
bitScrollBar.Value = 0;
regScrollBar.Value = 0;
tcScrollBar.Value = 0;
// Checking these radios raises DataType_CheckedChanged and ShowMode_CheckedChanged, which push the
// Int16 limits and the Hex mode to regInputs and the preview.
dataTypeInt16Radio.Checked = true;
decimalPlacesInput.Value = 0;
showModeRadio1.Checked = true;
tabControl.SelectedIndex = 0;
}

/// <summary>
/// Combo indices 0 to 7 map to WX, WY, WR, WHR, WS, WL, DT and LW. The bit tab shows one whole
/// word, so the highest start is length minus 1.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
private void BitTypeCombo_SelectedIndexChanged(object c, EventArgs e)
{
switch (bitTypeCombo.SelectedIndex)
{
case 0:
bitScrollBar.Maximum = PLC.WX.Length - 1;
bitAddressInput.Maximum = PLC.WX.Length - 1;
break;
case 1:
bitScrollBar.Maximum = PLC.WY.Length - 1;
bitAddressInput.Maximum = PLC.WY.Length - 1;
break;
case 2:
bitScrollBar.Maximum = PLC.WR.Length - 1;
bitAddressInput.Maximum = PLC.WR.Length - 1;
break;
case 3:
bitScrollBar.Maximum = PLC.WHR.Length - 1;
bitAddressInput.Maximum = PLC.WHR.Length - 1;
break;
case 4:
bitScrollBar.Maximum = PLC.WS.Length - 1;
bitAddressInput.Maximum = PLC.WS.Length - 1;
break;
case 5:
bitScrollBar.Maximum = PLC.WL.Length - 1;
bitAddressInput.Maximum = PLC.WL.Length - 1;
break;
case 6:
bitScrollBar.Maximum = PLC.DT.Length - 1;
bitAddressInput.Maximum = PLC.DT.Length - 1;
break;
case 7:
bitScrollBar.Maximum = PLC.LW.Length - 1;
bitAddressInput.Maximum = PLC.LW.Length - 1;
break;
}
// The maximum is set first, so the saved address for the new type is assigned against that type's
// own range. Assigning it raises BitAddressInput_ValueChanged when the value changes, and
// BitUpdata is then called again here so the lamps follow the new type even when the address is
// unchanged.
bitAddressInput.Value = savedAddresses[0, bitTypeCombo.SelectedIndex];
BitUpdata();
}

[MethodImpl(MethodImplOptions.NoInlining)]
private void RegTypeCombo_SelectedIndexChanged(object c, EventArgs e)
{
// Same mapping as the bit combo, but the cap is length minus 16, so the 16-word window never runs
// past the end of the area.
switch (regTypeCombo.SelectedIndex)
{
case 0:
regScrollBar.Maximum = PLC.WX.Length - 16;
regAddressInput.Maximum = PLC.WX.Length - 16;
break;
case 1:
regScrollBar.Maximum = PLC.WY.Length - 16;
regAddressInput.Maximum = PLC.WY.Length - 16;
break;
case 2:
regScrollBar.Maximum = PLC.WR.Length - 16;
regAddressInput.Maximum = PLC.WR.Length - 16;
break;
case 3:
regScrollBar.Maximum = PLC.WHR.Length - 16;
regAddressInput.Maximum = PLC.WHR.Length - 16;
break;
case 4:
regScrollBar.Maximum = PLC.WS.Length - 16;
regAddressInput.Maximum = PLC.WS.Length - 16;
break;
case 5:
regScrollBar.Maximum = PLC.WL.Length - 16;
regAddressInput.Maximum = PLC.WL.Length - 16;
break;
case 6:
regScrollBar.Maximum = PLC.DT.Length - 16;
regAddressInput.Maximum = PLC.DT.Length - 16;
break;
case 7:
regScrollBar.Maximum = PLC.LW.Length - 16;
regAddressInput.Maximum = PLC.LW.Length - 16;
break;
}
regAddressInput.Value = savedAddresses[1, regTypeCombo.SelectedIndex];
RegUpdata();
}

/// <summary>
/// Both TC modes address the same T range, so only the saved address is restored and the maximum
/// set in Load is kept.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
private void TcTypeCombo_SelectedIndexChanged(object c, EventArgs e)
{
tcAddressInput.Value = savedAddresses[2, tcTypeCombo.SelectedIndex];
TC_Updata();
}

/// <summary>
/// Maps the combo index to a prefix and a Bit_Type, then gives each of the 16 lamps the address
/// word + bit/100. For word 20 and bit 10 that is Addr 20.10 with the caption "X014.A": the range
/// label uses decimal and the captions use hex.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public void BitUpdata()
{
int num = (int)bitAddressInput.Value;
try
{
for (int num2 = 0; num2 < 16; num2++)
{
switch (bitTypeCombo.SelectedIndex)
{
case 0:
bitRangeLabel.Text = "X" + num;
bitLamps[num2].Type = PLC.Bit_Type.X;
bitLamps[num2].Addr = ((double)num + (double)num2 / 100.0);
bitLamps[num2].OffShowText = "X" + num.ToString("X3") + "." + num2.ToString("X1");
bitLamps[num2].OnShowText = "X" + num.ToString("X3") + "." + num2.ToString("X1");
bitRemarkLabels[num2].Text = PLCEx.Control.Main.Base.IO_db.Remarks(bitLamps[num2].Type, bitLamps[num2].Addr);
continue;
case 1:
bitRangeLabel.Text = "Y" + num;
bitLamps[num2].Type = PLC.Bit_Type.Y;
bitLamps[num2].Addr = ((double)num + (double)num2 / 100.0);
bitLamps[num2].OffShowText = "Y" + num.ToString("X3") + "." + num2.ToString("X1");
bitLamps[num2].OnShowText = "Y" + num.ToString("X3") + "." + num2.ToString("X1");
bitRemarkLabels[num2].Text = PLCEx.Control.Main.Base.IO_db.Remarks(bitLamps[num2].Type, bitLamps[num2].Addr);
continue;
case 2:
bitRangeLabel.Text = "R" + num;
bitLamps[num2].Type = PLC.Bit_Type.R;
bitLamps[num2].Addr = ((double)num + (double)num2 / 100.0);
bitLamps[num2].OffShowText = "R" + num.ToString("X3") + "." + num2.ToString("X1");
bitLamps[num2].OnShowText = "R" + num.ToString("X3") + "." + num2.ToString("X1");
bitRemarkLabels[num2].Text = PLCEx.Control.Main.Base.IO_db.Remarks(bitLamps[num2].Type, bitLamps[num2].Addr);
continue;
case 3:
bitRangeLabel.Text = "HR" + num;
bitLamps[num2].Type = PLC.Bit_Type.HR;
bitLamps[num2].Addr = ((double)num + (double)num2 / 100.0);
bitLamps[num2].OffShowText = "HR" + num.ToString("X3") + "." + num2.ToString("X1");
bitLamps[num2].OnShowText = "HR" + num.ToString("X3") + "." + num2.ToString("X1");
bitRemarkLabels[num2].Text = PLCEx.Control.Main.Base.IO_db.Remarks(bitLamps[num2].Type, bitLamps[num2].Addr);
continue;
case 4:
bitRangeLabel.Text = "SM" + num;
bitLamps[num2].Type = PLC.Bit_Type.S;
bitLamps[num2].Addr = ((double)num + (double)num2 / 100.0);
bitLamps[num2].OffShowText = "SM" + num.ToString("X3") + "." + num2.ToString("X1");
bitLamps[num2].OnShowText = "SM" + num.ToString("X3") + "." + num2.ToString("X1");
bitRemarkLabels[num2].Text = PLCEx.Control.Main.Base.IO_db.Remarks(bitLamps[num2].Type, bitLamps[num2].Addr);
continue;
case 5:
bitRangeLabel.Text = "L" + num;
bitLamps[num2].Type = PLC.Bit_Type.L;
bitLamps[num2].Addr = ((double)num + (double)num2 / 100.0);
bitLamps[num2].OffShowText = "L" + num.ToString("X3") + "." + num2.ToString("X1");
bitLamps[num2].OnShowText = "L" + num.ToString("X3") + "." + num2.ToString("X1");
bitRemarkLabels[num2].Text = PLCEx.Control.Main.Base.IO_db.Remarks(bitLamps[num2].Type, bitLamps[num2].Addr);
continue;
case 6:
bitRangeLabel.Text = "T" + num;
bitLamps[num2].Type = PLC.Bit_Type.DT;
bitLamps[num2].Addr = ((double)num + (double)num2 / 100.0);
bitLamps[num2].OffShowText = "T" + num.ToString("X3") + "." + num2.ToString("X1");
bitLamps[num2].OnShowText = "T" + num.ToString("X3") + "." + num2.ToString("X1");
bitRemarkLabels[num2].Text = PLCEx.Control.Main.Base.IO_db.Remarks(bitLamps[num2].Type, bitLamps[num2].Addr);
continue;
// Index 7 leaves the switch through break so that the LW code below the switch handles it; any
// other unlisted index skips the row through continue.
case 7:
break;
default:
continue;
}
bitRangeLabel.Text = "U" + num;
bitLamps[num2].Type = PLC.Bit_Type.LW;
bitLamps[num2].Addr = ((double)num + (double)num2 / 100.0);
bitLamps[num2].OffShowText = "U" + num.ToString("X3") + "." + num2.ToString("X1");
bitLamps[num2].OnShowText = "U" + num.ToString("X3") + "." + num2.ToString("X1");
bitRemarkLabels[num2].Text = PLCEx.Control.Main.Base.IO_db.Remarks(bitLamps[num2].Type, bitLamps[num2].Addr);
}
}
catch (Exception ex)
{
MessageBox.Show(ex.ToString());
}
}

/// <summary>
/// Moves the 16-word window to start at the address input's value: for start 20 on WX the range
/// label reads "X20~X35" in decimal, and the row labels read X014 to X023 in hex. The preview
/// follows only the first word.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public void RegUpdata()
{
int num = (int)regAddressInput.Value;
try
{
previewShow.Addr = num;
int selectedIndex = regTypeCombo.SelectedIndex;
switch (selectedIndex)
{
case 0:
regRangeLabel.Text = "X" + num + "~X" + (num + 15);
previewShow.Type = PLC.Data_Type.X;
break;
case 1:
regRangeLabel.Text = "Y" + num + "~Y" + (num + 15);
previewShow.Type = PLC.Data_Type.Y;
break;
case 2:
regRangeLabel.Text = "R" + num + "~R" + (num + 15);
previewShow.Type = PLC.Data_Type.R;
break;
case 3:
regRangeLabel.Text = "HR" + num + "~HR" + (num + 15);
previewShow.Type = PLC.Data_Type.HR;
break;
case 4:
regRangeLabel.Text = "SM" + num + "~SM" + (num + 15);
previewShow.Type = PLC.Data_Type.S;
break;
case 5:
regRangeLabel.Text = "L" + num + "~L" + (num + 15);
previewShow.Type = PLC.Data_Type.L;
break;
case 6:
regRangeLabel.Text = "TC" + num + "~TC" + (num + 15);
previewShow.Type = PLC.Data_Type.T;
break;
case 7:
regRangeLabel.Text = "U" + num + "~U" + (num + 15);
previewShow.Type = PLC.Data_Type.LW;
break;
}
// The switch runs again for each row, and as in BitUpdata index 7 reaches the LW code after the
// switch through break.
for (int num2 = 0; num2 < 16; num2++)
{
selectedIndex = regTypeCombo.SelectedIndex;
switch (selectedIndex)
{
case 0:
regAddressLabels[num2].Text = "X" + (num + num2).ToString("X3");
regInputs[num2].Addr = num + num2;
regInputs[num2].Type = PLC.Data_Type.X;
regRemarkLabels[num2].Text = PLCEx.Control.Main.Base.IO_db.Remarks(regInputs[num2].Type, regInputs[num2].Addr);
continue;
case 1:
regAddressLabels[num2].Text = "Y" + (num + num2).ToString("X3");
regInputs[num2].Addr = num + num2;
regInputs[num2].Type = PLC.Data_Type.Y;
regRemarkLabels[num2].Text = PLCEx.Control.Main.Base.IO_db.Remarks(regInputs[num2].Type, regInputs[num2].Addr);
continue;
case 2:
regAddressLabels[num2].Text = "R" + (num + num2).ToString("X3");
regInputs[num2].Addr = num + num2;
regInputs[num2].Type = PLC.Data_Type.R;
regRemarkLabels[num2].Text = PLCEx.Control.Main.Base.IO_db.Remarks(regInputs[num2].Type, regInputs[num2].Addr);
continue;
case 3:
regAddressLabels[num2].Text = "HR" + (num + num2).ToString("X3");
regInputs[num2].Addr = num + num2;
regInputs[num2].Type = PLC.Data_Type.HR;
regRemarkLabels[num2].Text = PLCEx.Control.Main.Base.IO_db.Remarks(regInputs[num2].Type, regInputs[num2].Addr);
continue;
case 4:
regAddressLabels[num2].Text = "SM" + (num + num2).ToString("X3");
regInputs[num2].Addr = num + num2;
regInputs[num2].Type = PLC.Data_Type.S;
regRemarkLabels[num2].Text = PLCEx.Control.Main.Base.IO_db.Remarks(regInputs[num2].Type, regInputs[num2].Addr);
continue;
case 5:
regAddressLabels[num2].Text = "L" + (num + num2).ToString("X3");
regInputs[num2].Addr = num + num2;
regInputs[num2].Type = PLC.Data_Type.L;
regRemarkLabels[num2].Text = PLCEx.Control.Main.Base.IO_db.Remarks(regInputs[num2].Type, regInputs[num2].Addr);
continue;
case 6:
regAddressLabels[num2].Text = "T" + (num + num2).ToString("X3");
regInputs[num2].Addr = num + num2;
regInputs[num2].Type = PLC.Data_Type.T;
regRemarkLabels[num2].Text = PLCEx.Control.Main.Base.IO_db.Remarks(regInputs[num2].Type, regInputs[num2].Addr);
continue;
case 7:
break;
default:
continue;
}
regAddressLabels[num2].Text = "U" + (num + num2).ToString("X3");
regInputs[num2].Addr = num + num2;
regInputs[num2].Type = PLC.Data_Type.LW;
regRemarkLabels[num2].Text = PLCEx.Control.Main.Base.IO_db.Remarks(regInputs[num2].Type, regInputs[num2].Addr);
}
}
catch (Exception ex)
{
MessageBox.Show(ex.ToString());
}
}

/// <summary>
/// In both modes the lamps stay Bit_Type.TC and the second column stays EV; mode 0 points the first
/// column at T with the prefix "TC", and mode 1 points it at SV1 with the prefix "TS". An index
/// other than 0 or 1 changes nothing.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public void TC_Updata()
{
int num = (int)tcAddressInput.Value;
try
{
int selectedIndex = tcTypeCombo.SelectedIndex;
switch (selectedIndex)
{
case 0:
for (int num2 = 0; num2 < 16; num2++)
{
tcLamps[num2].Type = PLC.Bit_Type.TC;
tcLamps[num2].OffShowText = "TC" + (num + num2).ToString("X4");
tcLamps[num2].OnShowText = "TC" + (num + num2).ToString("X4");
tcLamps[num2].Addr = num + num2;
tcDtInputs[num2].Addr = num + num2;
tcDtInputs[num2].Type = PLC.Data_Type.T;
tcFtInputs[num2].Addr = num + num2;
tcFtInputs[num2].Type = PLC.Data_Type.EV;
// Remarks are looked up by the first value column's Type, so switching modes can show different
// remark text for the same address.
tcRemarkLabels[num2].Text = PLCEx.Control.Main.Base.IO_db.Remarks(tcDtInputs[num2].Type, tcDtInputs[num2].Addr);
}
break;
case 1:
for (int i = 0; i < 16; i++)
{
tcLamps[i].Type = PLC.Bit_Type.TC;
tcLamps[i].OffShowText = "TS" + (num + i).ToString("X4");
tcLamps[i].OnShowText = "TS" + (num + i).ToString("X4");
tcLamps[i].Addr = num + i;
tcDtInputs[i].Addr = num + i;
tcDtInputs[i].Type = PLC.Data_Type.SV1;
tcFtInputs[i].Addr = num + i;
tcFtInputs[i].Type = PLC.Data_Type.EV;
tcRemarkLabels[i].Text = PLCEx.Control.Main.Base.IO_db.Remarks(tcDtInputs[i].Type, tcDtInputs[i].Addr);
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
/// Shared by all eight data-type radios; it reads whichever radio is currently checked, so the
/// result does not depend on which button raised the event. Integer limits are the type's range
/// divided by 10 to the power of DecimalPlaces; for Int16 with 2 decimals the range is 327.67 down
/// to -327.68. The Float and Double limits ignore decimals.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
private void DataType_CheckedChanged(object c, EventArgs e)
{
// Decimals are kept only while the Hex radio is checked; otherwise the count is forced to 0. A
// change to 0 raises DecimalPlacesInput_ValueChanged, which calls this handler again before this
// call continues.
if (!showModeRadio1.Checked)
{
decimalPlacesInput.Value = default(decimal);
}
previewShow.DecimalPlaces = (ushort)decimalPlacesInput.Value;
for (int num = 0; num < 15; num++)
{
regInputs[num].DecimalPlaces = (ushort)decimalPlacesInput.Value;
}
// Only the first checked radio in this chain is applied, and each branch returns after updating
// the preview and all 16 inputs.
if (dataTypeUInt16Radio.Checked)
{
previewShow.DTType = PLC.DT_Type.UInt16;
for (int num2 = 0; num2 < 16; num2++)
{
regInputs[num2].DTType = PLC.DT_Type.无符号整数;
regInputs[num2].Maximum = 65535.0 / Math.Pow(10.0, regInputs[num2].DecimalPlaces);
regInputs[num2].Minimum = 0.0 / Math.Pow(10.0, regInputs[num2].DecimalPlaces);
}
return;
}
if (dataTypeInt16Radio.Checked)
{
previewShow.DTType = PLC.DT_Type.Int16;
for (int i = 0; i < 16; i++)
{
regInputs[i].DTType = PLC.DT_Type.有符号整数;
regInputs[i].Maximum = 32767.0 / Math.Pow(10.0, regInputs[i].DecimalPlaces);
regInputs[i].Minimum = -32768.0 / Math.Pow(10.0, regInputs[i].DecimalPlaces);
}
return;
}
if (dataTypeUInt32Radio.Checked)
{
previewShow.DTType = PLC.DT_Type.UInt32;
for (int j = 0; j < 16; j++)
{
regInputs[j].DTType = PLC.DT_Type.无符号长整数;
regInputs[j].Maximum = 4294967295.0 / Math.Pow(10.0, regInputs[j].DecimalPlaces);
regInputs[j].Minimum = 0.0 / Math.Pow(10.0, regInputs[j].DecimalPlaces);
}
return;
}
if (dataTypeInt32Radio.Checked)
{
previewShow.DTType = PLC.DT_Type.Int32;
for (int k = 0; k < 16; k++)
{
regInputs[k].DTType = PLC.DT_Type.有符号长整数;
regInputs[k].Maximum = 2147483647.0 / Math.Pow(10.0, regInputs[k].DecimalPlaces);
regInputs[k].Minimum = -2147483648.0 / Math.Pow(10.0, regInputs[k].DecimalPlaces);
}
return;
}
if (dataTypeUInt64Radio.Checked)
{
previewShow.DTType = PLC.DT_Type.UInt64;
for (int l = 0; l < 16; l++)
{
regInputs[l].DTType = PLC.DT_Type.无符号长长整数;
regInputs[l].Maximum = 18446744073709551615.0 / Math.Pow(10.0, regInputs[l].DecimalPlaces);
regInputs[l].Minimum = 0.0 / Math.Pow(10.0, regInputs[l].DecimalPlaces);
}
return;
}
if (dataTypeInt64Radio.Checked)
{
previewShow.DTType = PLC.DT_Type.Int64;
for (int m = 0; m < 16; m++)
{
regInputs[m].DTType = PLC.DT_Type.有符号长长整数;
regInputs[m].Maximum = 9223372036854775807.0 / Math.Pow(10.0, regInputs[m].DecimalPlaces);
regInputs[m].Minimum = -9223372036854775807.0 / Math.Pow(10.0, regInputs[m].DecimalPlaces);
}
return;
}
if (dataTypeFloatRadio.Checked)
{
previewShow.DTType = PLC.DT_Type.Float;
for (int n = 0; n < 16; n++)
{
regInputs[n].DTType = PLC.DT_Type.单精度浮点;
regInputs[n].Maximum = 3.4028234663852886E+38;
regInputs[n].Minimum = -3.4028234663852886E+38;
}
return;
}
if (dataTypeDoubleRadio.Checked)
{
previewShow.DTType = PLC.DT_Type.Double;
for (int num3 = 0; num3 < 16; num3++)
{
regInputs[num3].DTType = PLC.DT_Type.双精度浮点;
regInputs[num3].Maximum = 1.7976931348623157E+308;
regInputs[num3].Minimum = -1.7976931348623157E+308;
}
}
}

/// <summary>
/// Applies the checked show-mode radio to the preview and all 16 register inputs: radio 0 is Bin, 1
/// Hex, 2 Dex and 3 Char. Like the data-type handler, it reads the radios rather than the sender.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
private void ShowMode_CheckedChanged(object c, EventArgs e)
{
if (showModeRadio0.Checked)
{
previewShow.ShowMode = PLC.ShowModeEnum.Bin;
for (int num = 0; num < 16; num++)
{
regInputs[num].ShowMode = PLC.ShowModeEnum.Bin;
}
return;
}
if (showModeRadio1.Checked)
{
previewShow.ShowMode = PLC.ShowModeEnum.Hex;
for (int i = 0; i < 16; i++)
{
regInputs[i].ShowMode = PLC.ShowModeEnum.Hex;
}
return;
}
if (showModeRadio2.Checked)
{
previewShow.ShowMode = PLC.ShowModeEnum.Dex;
for (int j = 0; j < 16; j++)
{
regInputs[j].ShowMode = PLC.ShowModeEnum.Dex;
}
return;
}
if (showModeRadio3.Checked)
{
previewShow.ShowMode = PLC.ShowModeEnum.Char;
for (int k = 0; k < 16; k++)
{
regInputs[k].ShowMode = PLC.ShowModeEnum.Char;
}
}
}

/// <summary>
/// Only the address input is updated here; its ValueChanged handler records the address, moves the
/// scroll bar back to the same value and refreshes the rows.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
private void BitScrollBar_Scroll(object c, ScrollEventArgs e)
{
bitAddressInput.Value = bitScrollBar.Value;
}

[MethodImpl(MethodImplOptions.NoInlining)]
private void RegScrollBar_Scroll(object c, ScrollEventArgs e)
{
regAddressInput.Value = regScrollBar.Value;
}

[MethodImpl(MethodImplOptions.NoInlining)]
private void TcScrollBar_Scroll(object c, ScrollEventArgs e)
{
tcAddressInput.Value = tcScrollBar.Value;
}

/// <summary>
/// Runs for user edits, for scroll-bar moves and for restores from the type combo, so the saved
/// address always belongs to the current combo index. The scroll bar's Maximum is set to the same
/// value as the input's, so this assignment stays in range.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
private void BitAddressInput_ValueChanged(object c, EventArgs e)
{
savedAddresses[0, bitTypeCombo.SelectedIndex] = (int)bitAddressInput.Value;
bitScrollBar.Value = (int)bitAddressInput.Value;
BitUpdata();
}

[MethodImpl(MethodImplOptions.NoInlining)]
private void RegAddressInput_ValueChanged(object c, EventArgs e)
{
savedAddresses[1, regTypeCombo.SelectedIndex] = (int)regAddressInput.Value;
regScrollBar.Value = (int)regAddressInput.Value;
RegUpdata();
}

[MethodImpl(MethodImplOptions.NoInlining)]
private void TcAddressInput_ValueChanged(object c, EventArgs e)
{
savedAddresses[2, tcTypeCombo.SelectedIndex] = (int)tcAddressInput.Value;
tcScrollBar.Value = (int)tcAddressInput.Value;
TC_Updata();
}

[MethodImpl(MethodImplOptions.NoInlining)]
private void DecimalPlacesInput_ValueChanged(object c, EventArgs e)
{
// DecimalPlaces is pushed here, and Maximum and Minimum are then rescaled for the selected data
// type.
previewShow.DecimalPlaces = (ushort)decimalPlacesInput.Value;
for (int num = 0; num < 16; num++)
{
regInputs[num].DecimalPlaces = (ushort)decimalPlacesInput.Value;
}
// Reapplying the data type rebuilds the limits for the new decimal count; when the Hex radio is
// not checked that handler resets the count to 0, and the re-entered call leaves everything at 0
// decimals.
DataType_CheckedChanged(c, e);
}

/// <summary>
/// Handles UpdateRemarks from any row control and refreshes only the visible tab. The bit and
/// register tabs use the same eight-area combo order, so when both show the same area and start
/// address, the other tab is refreshed as well to keep its remarks current.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
private void OnUpdateRemarks(object c)
{
switch (tabControl.SelectedIndex)
{
default:
return;
case 0:
BitUpdata();
if (bitTypeCombo.SelectedIndex == regTypeCombo.SelectedIndex && bitAddressInput.Value == regAddressInput.Value)
{
RegUpdata();
}
break;
case 1:
RegUpdata();
if (bitTypeCombo.SelectedIndex == regTypeCombo.SelectedIndex && bitAddressInput.Value == regAddressInput.Value)
{
BitUpdata();
}
break;
case 2:
TC_Updata();
break;
}
}

/// <summary>
/// Disposes the container only when it was assigned, then lets the base form release the child
/// controls.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
protected override void Dispose(bool disposing)
{
if (disposing && components != null)
{
components.Dispose();
}
base.Dispose(disposing);
}

/// <summary>
/// Builds and lays out the three tabs, with layout suspended until every child is added. It loads
/// the combo items and captions from the form's resources (eight items each for the bit and
/// register combos, two for the TC combo) and wires every handler. The address maxima set here
/// (249, 65534 and 3984) are replaced in the Load handler and the combo handlers from the actual
/// PLC array lengths.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
private void InitializeComponent()
{
ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(IOForm));
tabControl = new PLCEx.Control.Control.MyTabControl();
bitTab = new TabPage();
bitTable = new TableLayoutPanel();
bitScrollBar = new VScrollBar();
bitRangeLabel = new Label();
bitSelectPanel = new TableLayoutPanel();
bitTypeLabel = new Label();
bitTypeCombo = new MyComboBox();
bitAddressLabel = new Label();
bitAddressInput = new MyNumericUpDown1();
regTab = new TabPage();
regTable = new TableLayoutPanel();
regSelectPanel = new TableLayoutPanel();
regTypeLabel = new Label();
regTypeCombo = new MyComboBox();
regAddressLabel = new Label();
regAddressInput = new MyNumericUpDown1();
regScrollBar = new VScrollBar();
optionsTable = new TableLayoutPanel();
dataTypeDoubleRadio = new RadioButton();
dataTypeInt32Radio = new RadioButton();
dataTypeUInt32Radio = new RadioButton();
dataTypeInt16Radio = new RadioButton();
dataTypeUInt16Radio = new RadioButton();
decimalPanel = new TableLayoutPanel();
decimalPlacesInput = new MyNumericUpDown1();
decimalLabel = new Label();
showModePanel = new TableLayoutPanel();
showModeRadio3 = new RadioButton();
showModeRadio0 = new RadioButton();
showModeRadio1 = new RadioButton();
showModeRadio2 = new RadioButton();
dataTypeInt64Radio = new RadioButton();
dataTypeFloatRadio = new RadioButton();
dataTypeUInt64Radio = new RadioButton();
previewShow = new PLCNumShow();
previewLabel = new Label();
regRangeLabel = new Label();
tcTab = new TabPage();
tcTable = new TableLayoutPanel();
tcScrollBar = new VScrollBar();
tcRangeLabel = new Label();
tcDataLabel = new Label();
tcSelectPanel = new TableLayoutPanel();
tcTypeLabel = new Label();
tcTypeCombo = new MyComboBox();
tcAddressLabel = new Label();
tcAddressInput = new MyNumericUpDown1();
tabControl.SuspendLayout();
bitTab.SuspendLayout();
bitTable.SuspendLayout();
bitSelectPanel.SuspendLayout();
((ISupportInitialize)bitAddressInput).BeginInit();
regTab.SuspendLayout();
regTable.SuspendLayout();
regSelectPanel.SuspendLayout();
((ISupportInitialize)regAddressInput).BeginInit();
optionsTable.SuspendLayout();
decimalPanel.SuspendLayout();
((ISupportInitialize)decimalPlacesInput).BeginInit();
showModePanel.SuspendLayout();
tcTab.SuspendLayout();
tcTable.SuspendLayout();
tcSelectPanel.SuspendLayout();
((ISupportInitialize)tcAddressInput).BeginInit();
SuspendLayout();
componentResourceManager.ApplyResources(tabControl, "C4CNDiZQdM");
tabControl.Controls.Add(bitTab);
tabControl.Controls.Add(regTab);
tabControl.Controls.Add(tcTab);
tabControl.DrawMode = TabDrawMode.OwnerDrawFixed;
tabControl.Name = "C4CNDiZQdM";
tabControl.SelectedIndex = 0;
tabControl.SizeMode = TabSizeMode.Fixed;
componentResourceManager.ApplyResources(bitTab, "yhpNQTiGGh");
bitTab.BackColor = Color.FromArgb(40, 40, 40);
bitTab.Controls.Add(bitTable);
bitTab.ForeColor = Color.White;
bitTab.Name = "yhpNQTiGGh";
componentResourceManager.ApplyResources(bitTable, "sI5NmxqF6W");
bitTable.Controls.Add(bitScrollBar, 1, 0);
bitTable.Controls.Add(bitRangeLabel, 0, 0);
bitTable.Controls.Add(bitSelectPanel, 2, 0);
bitTable.Name = "sI5NmxqF6W";
componentResourceManager.ApplyResources(bitScrollBar, "wnbNXTRpyC");
bitScrollBar.LargeChange = 1;
bitScrollBar.Maximum = 249;
bitScrollBar.Name = "wnbNXTRpyC";
bitTable.SetRowSpan(bitScrollBar, 17);
bitScrollBar.TabStop = true;
bitScrollBar.Scroll += BitScrollBar_Scroll;
componentResourceManager.ApplyResources(bitRangeLabel, "cFiN5VBCIN");
bitRangeLabel.Name = "cFiN5VBCIN";
componentResourceManager.ApplyResources(bitSelectPanel, "Vo4NT21c6s");
bitSelectPanel.Controls.Add(bitTypeLabel, 0, 0);
bitSelectPanel.Controls.Add(bitTypeCombo, 1, 0);
bitSelectPanel.Controls.Add(bitAddressLabel, 2, 0);
bitSelectPanel.Controls.Add(bitAddressInput, 3, 0);
bitSelectPanel.Name = "Vo4NT21c6s";
componentResourceManager.ApplyResources(bitTypeLabel, "WBBNZ6ui5E");
bitTypeLabel.Name = "WBBNZ6ui5E";
componentResourceManager.ApplyResources(bitTypeCombo, "vgsNt3Or3C");
bitTypeCombo.BackColor = Color.DimGray;
bitTypeCombo.Door = false;
bitTypeCombo.ProgramNum = 0;
bitTypeCombo.DropDownStyle = ComboBoxStyle.DropDownList;
bitTypeCombo.EEnabled = true;
bitTypeCombo.ForeColor = Color.White;
bitTypeCombo.FormattingEnabled = true;
bitTypeCombo.Home = false;
bitTypeCombo.Items.AddRange(new object[8]
{
componentResourceManager.GetString("vgsNt3Or3C.Items"),
componentResourceManager.GetString("vgsNt3Or3C.Items1"),
componentResourceManager.GetString("vgsNt3Or3C.Items2"),
componentResourceManager.GetString("vgsNt3Or3C.Items3"),
componentResourceManager.GetString("vgsNt3Or3C.Items4"),
componentResourceManager.GetString("vgsNt3Or3C.Items5"),
componentResourceManager.GetString("vgsNt3Or3C.Items6"),
componentResourceManager.GetString("vgsNt3Or3C.Items7")
});
bitTypeCombo.Man = false;
bitTypeCombo.UnitNum = 0;
bitTypeCombo.Name = "vgsNt3Or3C";
bitTypeCombo.TabStop = false;
bitTypeCombo.UserClass = PLC.UserClass.Usergroup;
bitTypeCombo.SelectedIndexChanged += BitTypeCombo_SelectedIndexChanged;
componentResourceManager.ApplyResources(bitAddressLabel, "MJWNIwCKJg");
bitAddressLabel.Name = "MJWNIwCKJg";
componentResourceManager.ApplyResources(bitAddressInput, "dLgNgVP8Vi");
bitAddressInput.BackColor = Color.DodgerBlue;
bitAddressInput.Door = false;
bitAddressInput.ProgramNum = 0;
bitAddressInput.EEnabled = true;
bitAddressInput.ForeColor = Color.White;
bitAddressInput.Home = false;
bitAddressInput.Man = false;
bitAddressInput.UnitNum = 0;
bitAddressInput.MaxDifferent = 0.0;
bitAddressInput.Maximum = new decimal(new int[4] { 249, 0, 0, 0 });
bitAddressInput.Name = "dLgNgVP8Vi";
bitAddressInput.TabStop = false;
bitAddressInput.UserClass = PLC.UserClass.Usergroup;
bitAddressInput.ValueChanged += BitAddressInput_ValueChanged;
componentResourceManager.ApplyResources(regTab, "QAjNryNNiS");
regTab.BackColor = Color.FromArgb(40, 40, 40);
regTab.Controls.Add(regTable);
regTab.ForeColor = Color.White;
regTab.Name = "QAjNryNNiS";
componentResourceManager.ApplyResources(regTable, "oZWNuhIGR9");
regTable.Controls.Add(regSelectPanel, 3, 0);
regTable.Controls.Add(regScrollBar, 2, 0);
regTable.Controls.Add(optionsTable, 4, 0);
regTable.Controls.Add(regRangeLabel, 0, 0);
regTable.Name = "oZWNuhIGR9";
componentResourceManager.ApplyResources(regSelectPanel, "RRPNcWDPVQ");
regSelectPanel.Controls.Add(regTypeLabel, 0, 0);
regSelectPanel.Controls.Add(regTypeCombo, 1, 0);
regSelectPanel.Controls.Add(regAddressLabel, 2, 0);
regSelectPanel.Controls.Add(regAddressInput, 3, 0);
regSelectPanel.Name = "RRPNcWDPVQ";
componentResourceManager.ApplyResources(regTypeLabel, "JOdN2nGVVb");
regTypeLabel.Name = "JOdN2nGVVb";
componentResourceManager.ApplyResources(regTypeCombo, "e3PNM7suGk");
regTypeCombo.BackColor = Color.DimGray;
regTypeCombo.Door = false;
regTypeCombo.ProgramNum = 0;
regTypeCombo.DropDownStyle = ComboBoxStyle.DropDownList;
regTypeCombo.EEnabled = true;
regTypeCombo.ForeColor = Color.White;
regTypeCombo.FormattingEnabled = true;
regTypeCombo.Home = false;
regTypeCombo.Items.AddRange(new object[8]
{
componentResourceManager.GetString("e3PNM7suGk.Items"),
componentResourceManager.GetString("e3PNM7suGk.Items1"),
componentResourceManager.GetString("e3PNM7suGk.Items2"),
componentResourceManager.GetString("e3PNM7suGk.Items3"),
componentResourceManager.GetString("e3PNM7suGk.Items4"),
componentResourceManager.GetString("e3PNM7suGk.Items5"),
componentResourceManager.GetString("e3PNM7suGk.Items6"),
componentResourceManager.GetString("e3PNM7suGk.Items7")
});
regTypeCombo.Man = false;
regTypeCombo.UnitNum = 0;
regTypeCombo.Name = "e3PNM7suGk";
regTypeCombo.TabStop = false;
regTypeCombo.UserClass = PLC.UserClass.Usergroup;
regTypeCombo.SelectedIndexChanged += RegTypeCombo_SelectedIndexChanged;
componentResourceManager.ApplyResources(regAddressLabel, "O3eN92In2e");
regAddressLabel.Name = "O3eN92In2e";
componentResourceManager.ApplyResources(regAddressInput, "eQ0NAmE1H2");
regAddressInput.BackColor = Color.DodgerBlue;
regAddressInput.Door = false;
regAddressInput.ProgramNum = 0;
regAddressInput.EEnabled = true;
regAddressInput.ForeColor = Color.White;
regAddressInput.Home = false;
regAddressInput.Man = false;
regAddressInput.UnitNum = 0;
regAddressInput.MaxDifferent = 0.0;
regAddressInput.Maximum = new decimal(new int[4] { 65534, 0, 0, 0 });
regAddressInput.Name = "eQ0NAmE1H2";
regAddressInput.TabStop = false;
regAddressInput.UserClass = PLC.UserClass.Usergroup;
regAddressInput.ValueChanged += RegAddressInput_ValueChanged;
componentResourceManager.ApplyResources(regScrollBar, "Ll8Nof00gI");
regScrollBar.LargeChange = 1;
regScrollBar.Maximum = 234;
regScrollBar.Name = "Ll8Nof00gI";
regTable.SetRowSpan(regScrollBar, 17);
regScrollBar.TabStop = true;
regScrollBar.Scroll += RegScrollBar_Scroll;
componentResourceManager.ApplyResources(optionsTable, "FE2NYDba8a");
optionsTable.Controls.Add(dataTypeDoubleRadio, 0, 8);
optionsTable.Controls.Add(dataTypeInt32Radio, 0, 4);
optionsTable.Controls.Add(dataTypeUInt32Radio, 0, 3);
optionsTable.Controls.Add(dataTypeInt16Radio, 0, 2);
optionsTable.Controls.Add(dataTypeUInt16Radio, 0, 1);
optionsTable.Controls.Add(decimalPanel, 0, 0);
optionsTable.Controls.Add(showModePanel, 0, 9);
optionsTable.Controls.Add(dataTypeInt64Radio, 0, 7);
optionsTable.Controls.Add(dataTypeFloatRadio, 0, 5);
optionsTable.Controls.Add(dataTypeUInt64Radio, 0, 6);
optionsTable.Controls.Add(previewShow, 0, 15);
optionsTable.Controls.Add(previewLabel, 0, 14);
optionsTable.Name = "FE2NYDba8a";
regTable.SetRowSpan(optionsTable, 17);
componentResourceManager.ApplyResources(dataTypeDoubleRadio, "QXfN71fCOu");
dataTypeDoubleRadio.Name = "QXfN71fCOu";
dataTypeDoubleRadio.TabStop = true;
dataTypeDoubleRadio.UseVisualStyleBackColor = true;
dataTypeDoubleRadio.CheckedChanged += DataType_CheckedChanged;
componentResourceManager.ApplyResources(dataTypeInt32Radio, "c8cNLi4vp0");
dataTypeInt32Radio.Name = "c8cNLi4vp0";
dataTypeInt32Radio.TabStop = true;
dataTypeInt32Radio.UseVisualStyleBackColor = true;
dataTypeInt32Radio.CheckedChanged += DataType_CheckedChanged;
componentResourceManager.ApplyResources(dataTypeUInt32Radio, "TSxN4b0s20");
dataTypeUInt32Radio.Name = "TSxN4b0s20";
dataTypeUInt32Radio.TabStop = true;
dataTypeUInt32Radio.UseVisualStyleBackColor = true;
dataTypeUInt32Radio.CheckedChanged += DataType_CheckedChanged;
componentResourceManager.ApplyResources(dataTypeInt16Radio, "T7TNRVIhBm");
dataTypeInt16Radio.Name = "T7TNRVIhBm";
dataTypeInt16Radio.TabStop = true;
dataTypeInt16Radio.UseVisualStyleBackColor = true;
dataTypeInt16Radio.CheckedChanged += DataType_CheckedChanged;
componentResourceManager.ApplyResources(dataTypeUInt16Radio, "PIdNEwwdA6");
dataTypeUInt16Radio.Name = "PIdNEwwdA6";
dataTypeUInt16Radio.TabStop = true;
dataTypeUInt16Radio.UseVisualStyleBackColor = true;
dataTypeUInt16Radio.CheckedChanged += DataType_CheckedChanged;
componentResourceManager.ApplyResources(decimalPanel, "A1dNKjcAMh");
decimalPanel.Controls.Add(decimalPlacesInput, 0, 0);
decimalPanel.Controls.Add(decimalLabel, 0, 0);
decimalPanel.Name = "A1dNKjcAMh";
componentResourceManager.ApplyResources(decimalPlacesInput, "zbJNzYrtpx");
decimalPlacesInput.BackColor = Color.DodgerBlue;
decimalPlacesInput.Door = false;
decimalPlacesInput.ProgramNum = 0;
decimalPlacesInput.EEnabled = true;
decimalPlacesInput.ForeColor = Color.White;
decimalPlacesInput.Home = false;
decimalPlacesInput.Man = false;
decimalPlacesInput.UnitNum = 0;
decimalPlacesInput.MaxDifferent = 0.0;
decimalPlacesInput.Maximum = new decimal(new int[4] { 10, 0, 0, 0 });
decimalPlacesInput.Name = "zbJNzYrtpx";
decimalPlacesInput.TabStop = false;
decimalPlacesInput.UserClass = PLC.UserClass.Usergroup;
decimalPlacesInput.ValueChanged += DecimalPlacesInput_ValueChanged;
componentResourceManager.ApplyResources(decimalLabel, "kv0xyepS3S");
decimalLabel.Name = "kv0xyepS3S";
componentResourceManager.ApplyResources(showModePanel, "gAGxq84Y5r");
showModePanel.Controls.Add(showModeRadio3, 0, 3);
showModePanel.Controls.Add(showModeRadio0, 0, 0);
showModePanel.Controls.Add(showModeRadio1, 0, 1);
showModePanel.Controls.Add(showModeRadio2, 0, 2);
showModePanel.Name = "gAGxq84Y5r";
optionsTable.SetRowSpan(showModePanel, 4);
componentResourceManager.ApplyResources(showModeRadio3, "nvJxfVhXsN");
showModeRadio3.Name = "nvJxfVhXsN";
showModeRadio3.TabStop = true;
showModeRadio3.UseVisualStyleBackColor = true;
showModeRadio3.CheckedChanged += ShowMode_CheckedChanged;
componentResourceManager.ApplyResources(showModeRadio0, "mj5xNIAUVk");
showModeRadio0.Name = "mj5xNIAUVk";
showModeRadio0.TabStop = true;
showModeRadio0.UseVisualStyleBackColor = true;
showModeRadio0.CheckedChanged += ShowMode_CheckedChanged;
componentResourceManager.ApplyResources(showModeRadio1, "RL9xxGRyWY");
showModeRadio1.Name = "RL9xxGRyWY";
showModeRadio1.TabStop = true;
showModeRadio1.UseVisualStyleBackColor = true;
showModeRadio1.CheckedChanged += ShowMode_CheckedChanged;
componentResourceManager.ApplyResources(showModeRadio2, "LoGxUGsURF");
showModeRadio2.Name = "LoGxUGsURF";
showModeRadio2.TabStop = true;
showModeRadio2.UseVisualStyleBackColor = true;
showModeRadio2.CheckedChanged += ShowMode_CheckedChanged;
componentResourceManager.ApplyResources(dataTypeInt64Radio, "oAKx0gRscV");
dataTypeInt64Radio.Name = "oAKx0gRscV";
dataTypeInt64Radio.TabStop = true;
dataTypeInt64Radio.UseVisualStyleBackColor = true;
dataTypeInt64Radio.CheckedChanged += DataType_CheckedChanged;
componentResourceManager.ApplyResources(dataTypeFloatRadio, "H3GxvTKjr3");
dataTypeFloatRadio.Name = "H3GxvTKjr3";
dataTypeFloatRadio.TabStop = true;
dataTypeFloatRadio.UseVisualStyleBackColor = true;
dataTypeFloatRadio.CheckedChanged += DataType_CheckedChanged;
componentResourceManager.ApplyResources(dataTypeUInt64Radio, "JFYxlu52rM");
dataTypeUInt64Radio.Name = "JFYxlu52rM";
dataTypeUInt64Radio.TabStop = true;
dataTypeUInt64Radio.UseVisualStyleBackColor = true;
dataTypeUInt64Radio.CheckedChanged += DataType_CheckedChanged;
componentResourceManager.ApplyResources(previewShow, "MNIxCR336i");
previewShow.Addr = 0;
previewShow.BackColor = Color.DimGray;
previewShow.DecimalPlaces = 0;
previewShow.Door = false;
previewShow.ProgramNum = 0;
previewShow.DTType = PLC.DT_Type.UInt16;
previewShow.EEnabled = true;
previewShow.ForeColor = Color.White;
previewShow.Home = false;
previewShow.Man = false;
previewShow.UnitNum = 0;
previewShow.Name = "MNIxCR336i";
optionsTable.SetRowSpan(previewShow, 2);
previewShow.ShowMode = PLC.ShowModeEnum.Hex;
previewShow.TabStop = false;
previewShow.Type = PLC.Data_Type.T;
previewShow.UserClass = PLC.UserClass.Usergroup;
componentResourceManager.ApplyResources(previewLabel, "lk8xpA8iAM");
previewLabel.Name = "lk8xpA8iAM";
componentResourceManager.ApplyResources(regRangeLabel, "zhVNa5HWJw");
regTable.SetColumnSpan(regRangeLabel, 2);
regRangeLabel.Name = "zhVNa5HWJw";
componentResourceManager.ApplyResources(tcTab, "zn6x388Y1u");
tcTab.BackColor = Color.FromArgb(40, 40, 40);
tcTab.Controls.Add(tcTable);
tcTab.ForeColor = Color.White;
tcTab.Name = "zn6x388Y1u";
componentResourceManager.ApplyResources(tcTable, "I3kxWyckrv");
tcTable.Controls.Add(tcScrollBar, 3, 0);
tcTable.Controls.Add(tcRangeLabel, 1, 0);
tcTable.Controls.Add(tcDataLabel, 2, 0);
tcTable.Controls.Add(tcSelectPanel, 4, 0);
tcTable.Name = "I3kxWyckrv";
componentResourceManager.ApplyResources(tcScrollBar, "LrZxB57bnf");
tcScrollBar.LargeChange = 1;
tcScrollBar.Maximum = 3984;
tcScrollBar.Name = "LrZxB57bnf";
tcTable.SetRowSpan(tcScrollBar, 17);
tcScrollBar.TabStop = true;
tcScrollBar.Scroll += TcScrollBar_Scroll;
componentResourceManager.ApplyResources(tcRangeLabel, "ug7xbTt97E");
tcRangeLabel.Name = "ug7xbTt97E";
componentResourceManager.ApplyResources(tcDataLabel, "Q5bxs3QUB5");
tcDataLabel.Name = "Q5bxs3QUB5";
componentResourceManager.ApplyResources(tcSelectPanel, "UiaxeZ6vRi");
tcSelectPanel.Controls.Add(tcTypeLabel, 0, 0);
tcSelectPanel.Controls.Add(tcTypeCombo, 1, 0);
tcSelectPanel.Controls.Add(tcAddressLabel, 2, 0);
tcSelectPanel.Controls.Add(tcAddressInput, 3, 0);
tcSelectPanel.Name = "UiaxeZ6vRi";
componentResourceManager.ApplyResources(tcTypeLabel, "iR7xjhWC1G");
tcTypeLabel.Name = "iR7xjhWC1G";
componentResourceManager.ApplyResources(tcTypeCombo, "vfUxnPsg6d");
tcTypeCombo.BackColor = Color.DimGray;
tcTypeCombo.Door = false;
tcTypeCombo.ProgramNum = 0;
tcTypeCombo.DropDownStyle = ComboBoxStyle.DropDownList;
tcTypeCombo.EEnabled = true;
tcTypeCombo.ForeColor = Color.White;
tcTypeCombo.FormattingEnabled = true;
tcTypeCombo.Home = false;
tcTypeCombo.Items.AddRange(new object[2]
{
componentResourceManager.GetString("vfUxnPsg6d.Items"),
componentResourceManager.GetString("vfUxnPsg6d.Items1")
});
tcTypeCombo.Man = false;
tcTypeCombo.UnitNum = 0;
tcTypeCombo.Name = "vfUxnPsg6d";
tcTypeCombo.TabStop = false;
tcTypeCombo.UserClass = PLC.UserClass.Usergroup;
tcTypeCombo.SelectedIndexChanged += TcTypeCombo_SelectedIndexChanged;
componentResourceManager.ApplyResources(tcAddressLabel, "BYUxGHF54X");
tcAddressLabel.Name = "BYUxGHF54X";
componentResourceManager.ApplyResources(tcAddressInput, "mSexHVL9Tt");
tcAddressInput.BackColor = Color.DodgerBlue;
tcAddressInput.Door = false;
tcAddressInput.ProgramNum = 0;
tcAddressInput.EEnabled = true;
tcAddressInput.ForeColor = Color.White;
tcAddressInput.Home = false;
tcAddressInput.Man = false;
tcAddressInput.UnitNum = 0;
tcAddressInput.MaxDifferent = 0.0;
tcAddressInput.Maximum = new decimal(new int[4] { 3984, 0, 0, 0 });
tcAddressInput.Name = "mSexHVL9Tt";
tcAddressInput.TabStop = false;
tcAddressInput.UserClass = PLC.UserClass.Usergroup;
tcAddressInput.ValueChanged += TcAddressInput_ValueChanged;
componentResourceManager.ApplyResources(this, "$this");
AutoScaleMode = AutoScaleMode.Font;
Controls.Add(tabControl);
FormBorderStyle = FormBorderStyle.FixedDialog;
MaximizeBox = false;
Name = "PLCEx.Control.Forms.IOForm";
Load += IOForm_Load;
tabControl.ResumeLayout(false);
bitTab.ResumeLayout(false);
bitTable.ResumeLayout(false);
bitTable.PerformLayout();
bitSelectPanel.ResumeLayout(false);
bitSelectPanel.PerformLayout();
((ISupportInitialize)bitAddressInput).EndInit();
regTab.ResumeLayout(false);
regTable.ResumeLayout(false);
regTable.PerformLayout();
regSelectPanel.ResumeLayout(false);
regSelectPanel.PerformLayout();
((ISupportInitialize)regAddressInput).EndInit();
optionsTable.ResumeLayout(false);
optionsTable.PerformLayout();
decimalPanel.ResumeLayout(false);
decimalPanel.PerformLayout();
((ISupportInitialize)decimalPlacesInput).EndInit();
showModePanel.ResumeLayout(false);
showModePanel.PerformLayout();
tcTab.ResumeLayout(false);
tcTable.ResumeLayout(false);
tcTable.PerformLayout();
tcSelectPanel.ResumeLayout(false);
tcSelectPanel.PerformLayout();
((ISupportInitialize)tcAddressInput).EndInit();
ResumeLayout(false);
}
}
