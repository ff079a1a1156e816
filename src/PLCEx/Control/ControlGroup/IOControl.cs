/*
 * A three-tab WinForms user control for browsing PLC memory in pages of sixteen entries. The first
 * tab shows bit devices as lamps. The second shows word registers as numeric inputs, with a shared
 * data type, decimal-place and display-mode panel. The third shows timer or counter entries as a
 * lamp plus two numeric inputs. On each tab a type combo, an address up-down and a scroll bar are
 * kept in step: the scroll bar writes the up-down, the up-down stores the address per type in
 * PageSave and calls that page's update method, and the combo restores the stored address when the
 * type changes. Remark labels beside each row are looked up from IO_db and refreshed whenever a
 * row control raises UpdateRemarks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace PLCEx.Control.ControlGroup
{
    /// <summary>
    /// Marked for the toolbox so the control can be dropped onto forms; Load skips all runtime
    /// setup while in design mode.
    /// </summary>
    [ToolboxItem(true)]
    public class IOControl : UserControlBase
    {
        /// <summary>
        /// Bit page lamps, one per row in column 0 of bitTable; BitUpdata rewires their Type and
        /// Addr to the sixteen bits of the selected word.
        /// </summary>
        PLCEx.Control.Control.PLCLamp1[] plcLamp1s_1 = new PLCEx.Control.Control.PLCLamp1[16];
    /// <summary>
    /// Timer page lamps in column 0 of timerTable; TC_Updata switches them between Bit_Type.A and
    /// Bit_Type.LT.
    /// </summary>
    PLCEx.Control.Control.PLCLamp1[] plcLamp1s_2 = new PLCEx.Control.Control.PLCLamp1[16];
    /// <summary>
    /// Register page inputs in column 1 of registerTable; RegUpdata sets their Type and Addr, while
    /// the data type, decimal and display-mode handlers set their format and limits.
    /// </summary>
    PLCEx.Control.Control.PLCNumInput[] numericUpDowns_1 = new PLCEx.Control.Control.PLCNumInput[16];
    /// <summary>
    /// Timer page inputs in column 1, typed Data_Type.A or Data_Type.LT by TC_Updata; their Type
    /// and Addr also key the remark lookup for labels_3.
    /// </summary>
    PLCEx.Control.Control.PLCNumInput[] numericUpDowns_2 = new PLCEx.Control.Control.PLCNumInput[16];
    /// <summary>
    /// Register page address captions in column 0, rewritten by RegUpdata with a letter prefix plus
    /// the row's address.
    /// </summary>
    PLCEx.Control.Control.MyLabel[] labels_1 = new PLCEx.Control.Control.MyLabel[16];
    /// <summary>
    /// Timer page inputs in column 2, typed Data_Type.AN or Data_Type.LTN by TC_Updata at the same
    /// address as the matching numericUpDowns_2 entry.
    /// </summary>
    PLCEx.Control.Control.PLCNumInput[] numericUpDown_1s = new PLCEx.Control.Control.PLCNumInput[16];
    /// <summary>
    /// Bit page remark labels in column 2, one per lamp in plcLamp1s_1.
    /// </summary>
    PLCEx.Control.Control.MyLabel[] labels_2 = new PLCEx.Control.Control.MyLabel[16];
    /// <summary>
    /// Timer page remark labels in column 4.
    /// </summary>
    PLCEx.Control.Control.MyLabel[] labels_3 = new PLCEx.Control.Control.MyLabel[16];
    /// <summary>
    /// Register page remark labels in column 3.
    /// </summary>
    PLCEx.Control.Control.MyLabel[] labels_4 = new PLCEx.Control.Control.MyLabel[16];

    //当前页保存数值记忆
    int [,] PageSave = new int[3, 8];

        /// <summary>
        /// Only the fixed layout exists after construction; the sixteen-row arrays above stay
        /// filled with nulls until Load runs.
        /// </summary>
        public IOControl()
        {
            // Creates the tabs, selectors and scroll bars and wires their handlers, all of which
            // the Load handler relies on.
            InitializeComponent();
        }

        /// <summary>
        /// Builds the row controls, sets the address limits from the PLC data array lengths, and
        /// then sets the initial selections, whose change events populate every page.
        /// </summary>
        private void ApSWControl_Load(object sender, EventArgs e)
        {
            // In the designer the PLC data and IO_db are not in use, so the handler stops before
            // touching them.
            if (PLCEx.Control.Main.Base.IsDesignMode)
            {
                return;
            }

            try
            {
                // The bit page steps one word at a time, so its limit is the last index, Length -
                // 1. The register and timer pages show sixteen consecutive entries from the chosen
                // start, so their limit is Length - 16, keeping row 15 (start + 15) inside the
                // array. For example, a length of 250 gives 249 and 234.
                bitAddressUpDown.Maximum = PLCEx.Data.PLC.WX.Length - 1;
            registerAddressUpDown.Maximum = PLCEx.Data.PLC.WX.Length - 16;
            timerAddressUpDown.Maximum = PLCEx.Data.PLC.T.Length - 16;
            bitScrollBar.Maximum = PLCEx.Data.PLC.WX.Length - 1;
            registerScrollBar.Maximum = PLCEx.Data.PLC.WX.Length - 16;
            timerScrollBar.Maximum = PLCEx.Data.PLC.T.Length - 16;

            // The single-value display starts at the first WX word in hex; RegUpdata later moves
            // it to the first address of the register page.
            valueShow.Addr = 0;
            valueShow.Type = PLCEx.Data.PLC.Data_Type.WX;
            valueShow.DecimalPlaces = 0;
            valueShow.DTType = PLCEx.Data.PLC.DT_Type.SL;
            valueShow.ShowMode = PLCEx.Data.PLC.ShowModeEnum.Hex;

            // Each pass builds row i on all three pages at once, placing it in table row i + 1
            // because row 0 of each table holds the header, scroll bar and selector panel.
            for (int i = 0; i < 16; i++)
            {
                // Addr encodes word and bit as whole part plus hundredths. For i < 16, i / 16 is
                // integer division and gives 0, so i = 5 gives 0 + 5 / 100.0 = 0.05 with the text
                // "X0.5". BitUpdata later uses the same scheme.
                plcLamp1s_1[i] = new PLCEx.Control.Control.PLCLamp1
                {
                    AutoSize = true,
                    Man = false,
                    UserClass = PLCEx.Data.PLC.UserClass.管理员,
                    Addr = i / 16 + (i % 16) / 100.0,
                    Type = PLCEx.Data.PLC.Bit_Type.X,
                    OffShowText = "X" + (i / 16).ToString() + "." + (i % 16).ToString(),
                    OnShowText = "X" + (i / 16).ToString() + "." + (i % 16).ToString(),
                    Dock = DockStyle.Fill,
                    LogName = "",
                };
                // Column 0 of the bit table holds the lamps; column 1 is taken by the scroll bar
                // spanning 17 rows.
                bitTable.Controls.Add(plcLamp1s_1[i], 0, i + 1);
                // Every row control raises UpdateRemarks into the same handler, which refreshes
                // the page currently shown.
                plcLamp1s_1[i].UpdateRemarks += Form1_UpdateRemarks;

                // With IO_db null the conditional access yields null, so the label starts empty.
                labels_2[i] = new PLCEx.Control.Control.MyLabel
                {
                    AutoSize = true,
                    Anchor = AnchorStyles.Left,
                    TextAlign = ContentAlignment.MiddleLeft,
                    BorderStyle = BorderStyle.Fixed3D,
                    Dock = DockStyle.Fill,
                    Text = PLCEx.Control.Main.Base.IO_db?.Remarks(plcLamp1s_1[i].Type, plcLamp1s_1[i].Addr),
                };
                bitTable.Controls.Add(labels_2[i], 2, i + 1);

                // Placeholder caption only; the first RegUpdata run replaces it with the selected
                // register prefix and address.
                labels_1[i] = new PLCEx.Control.Control.MyLabel
                {
                    AutoSize = true,
                    Text = "X"+ i.ToString(),
                    TextAlign = ContentAlignment.MiddleLeft,
                    BorderStyle = BorderStyle.Fixed3D,
                    Dock = DockStyle.Fill,
                };
                registerTable.Controls.Add(labels_1[i], 0, i + 1);

                // Starts with the signed 16-bit range, matching int16Radio, which Load checks
                // below. Dock and Anchor are None with a fixed size, so the input keeps its size
                // inside the cell.
                numericUpDowns_1[i] = new PLCEx.Control.Control.PLCNumInput
                {
                    Addr = i,
                    Type = PLCEx.Data.PLC.Data_Type.X,
                    DecimalPlaces = 0,
                    DTType = PLCEx.Data.PLC.DT_Type.有符号整数,
                    ShowMode = PLCEx.Data.PLC.ShowModeEnum.Hex,
                    Man = false,
                    Maximum = 32767,
                    Minimum = -32768,
                    UserClass = PLCEx.Data.PLC.UserClass.管理员,
                    Dock = DockStyle.None,
                    Anchor = AnchorStyles.None,
                    Size = new Size(120, 23),
                    LogName = "",
                };
                // Column 1 of the register table; column 2 is the register scroll bar.
                registerTable.Controls.Add(numericUpDowns_1[i], 1, i + 1);
                numericUpDowns_1[i].UpdateRemarks += Form1_UpdateRemarks;

                labels_4[i] = new PLCEx.Control.Control.MyLabel
                {
                    AutoSize = true,
                    Anchor = AnchorStyles.Left,
                    TextAlign = ContentAlignment.MiddleLeft,
                    BorderStyle = BorderStyle.Fixed3D,
                    Dock = DockStyle.Fill,
                    Text = PLCEx.Control.Main.Base.IO_db?.Remarks(numericUpDowns_1[i].Type, numericUpDowns_1[i].Addr),
                };
                registerTable.Controls.Add(labels_4[i], 3, i + 1);

                // The lamp is added to column 0 of the timer table; TC_Updata overwrites its type,
                // texts and address once the timer combo is set.
                plcLamp1s_2[i] = new PLCEx.Control.Control.PLCLamp1
                {
                    AutoSize = true,
                    Anchor = AnchorStyles.Right,
                    OffShowText = "Y" + i.ToString(),
                    OnShowText = "Y" + i.ToString(),
                    Addr = i,
                    Type = PLCEx.Data.PLC.Bit_Type.A,
                    TextAlign = ContentAlignment.MiddleLeft,
                    Dock = DockStyle.Fill,
                };
                timerTable.Controls.Add(plcLamp1s_2[i], 0, i + 1);
                plcLamp1s_2[i].UpdateRemarks += Form1_UpdateRemarks;

                // Range 0 to 4294967295 is the full unsigned 32-bit span; this input's limits are
                // not rescaled by the register page radios.
                numericUpDowns_2[i] = new PLCEx.Control.Control.PLCNumInput
                {
                    Addr = i,
                    Type = PLCEx.Data.PLC.Data_Type.A,
                    DecimalPlaces = 0,
                    Man = false,
                    Maximum = 4294967295,
                    Minimum = 0,
                    UserClass = PLCEx.Data.PLC.UserClass.管理员,
                    Dock = DockStyle.None,
                    Anchor = AnchorStyles.None,
                    Size = new Size(100, 23),
                    LogName = "",
                };
                // Column 1 of the timer table, next to the lamp in the same row.
                timerTable.Controls.Add(numericUpDowns_2[i], 1, i + 1);
                numericUpDowns_2[i].UpdateRemarks += Form1_UpdateRemarks;

                // Same range and size as numericUpDowns_2, but placed in column 2 with
                // Data_Type.AN at the same address.
                numericUpDown_1s[i] = new PLCEx.Control.Control.PLCNumInput
                {
                    Addr = i,
                    Type = PLCEx.Data.PLC.Data_Type.AN,
                    DecimalPlaces = 0,
                    Man = false,
                    Maximum = 4294967295,
                    Minimum = 0,
                    UserClass = PLCEx.Data.PLC.UserClass.管理员,
                    Dock = DockStyle.None,
                    Anchor = AnchorStyles.None,
                    Size = new Size(100, 23),
                    LogName = "",
                };
                timerTable.Controls.Add(numericUpDown_1s[i], 2, i + 1);
                numericUpDown_1s[i].UpdateRemarks += Form1_UpdateRemarks;

                // The initial text is looked up from the lamp's Bit_Type and address; TC_Updata
                // later replaces it using numericUpDowns_2's Type and Addr.
                labels_3[i] = new PLCEx.Control.Control.MyLabel
                {
                    AutoSize = true,
                    Anchor = AnchorStyles.Left,                  
                    TextAlign = ContentAlignment.MiddleLeft,
                    BorderStyle = BorderStyle.Fixed3D,
                    Dock = DockStyle.Fill,
                    Text = PLCEx.Control.Main.Base.IO_db?.Remarks(plcLamp1s_2[i].Type, plcLamp1s_2[i].Addr),
                };
                timerTable.Controls.Add(labels_3[i], 4, i + 1);
            }
        }
            catch (Exception ex)
            {
                // Shows the full exception text in a message box owned by this control; the
                // selection setup below still runs afterwards.
                MessageBox.Show(this, ex.ToString());
            }

            // The combos start with no selection, so moving them to index 0 raises
            // SelectedIndexChanged. Those handlers restore the stored address for each type and
            // fill the bit, register and timer pages.
            bitTypeCombo.SelectedIndex = 0;
            registerTypeCombo.SelectedIndex = 0;
            timerTypeCombo.SelectedIndex = 0;

            // Setting Value from code does not raise the Scroll event, so these lines only place
            // the thumbs and trigger no further handlers.
            bitScrollBar.Value = 0;
            registerScrollBar.Value = 0;
            timerScrollBar.Value = 0;

            // Checking int16Radio runs radioButton7_CheckedChanged, which applies the signed
            // 16-bit limits. Because showModeOneRadio is not yet checked at that point, the
            // decimal places are forced to 0. Checking showModeOneRadio then runs
            // radioButton4_CheckedChanged and sets hex display.
            int16Radio.Checked = true;
            decimalPlacesUpDown.Value = 0;
            showModeOneRadio.Checked = true;

                // Makes the bit page the one that Form1_UpdateRemarks refreshes first.
                mainTabs.SelectedIndex = 0;           

        }

        /// <summary>
        /// 软元件 更新号
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each combo index picks a data array whose length bounds the bit address. Maximum is
            // set before Value below, so the restored address is checked against the new limit. A
            // selection outside 0 to 7 leaves the limits unchanged.
            switch (bitTypeCombo.SelectedIndex)
            {
                case 0:
                    bitScrollBar.Maximum = PLCEx.Data.PLC.WX.Length - 1;
                    bitAddressUpDown.Maximum = PLCEx.Data.PLC.WX.Length - 1;
                    break;
                case 1:
                    bitScrollBar.Maximum = PLCEx.Data.PLC.WY.Length - 1;
                    bitAddressUpDown.Maximum = PLCEx.Data.PLC.WY.Length - 1;
                    break;
                case 2:
                    bitScrollBar.Maximum = PLCEx.Data.PLC.WR.Length - 1;
                    bitAddressUpDown.Maximum = PLCEx.Data.PLC.WR.Length - 1;
                    break;
                case 3:
                    bitScrollBar.Maximum = PLCEx.Data.PLC.WHR.Length - 1;
                    bitAddressUpDown.Maximum = PLCEx.Data.PLC.WHR.Length - 1;
                    break;
                case 4:
                    bitScrollBar.Maximum = PLCEx.Data.PLC.WS.Length - 1;
                    bitAddressUpDown.Maximum = PLCEx.Data.PLC.WS.Length - 1;
                    break;
                case 5:
                    bitScrollBar.Maximum = PLCEx.Data.PLC.WL.Length - 1;
                    bitAddressUpDown.Maximum = PLCEx.Data.PLC.WL.Length - 1;
                    break;
                case 6:
                    bitScrollBar.Maximum = PLCEx.Data.PLC.DT.Length - 1;
                    bitAddressUpDown.Maximum = PLCEx.Data.PLC.DT.Length - 1;
                    break;
                case 7:
                    bitScrollBar.Maximum = PLCEx.Data.PLC.LW.Length - 1;
                    bitAddressUpDown.Maximum = PLCEx.Data.PLC.LW.Length - 1;
                    break;
                default:
                    break;
            }

            // Restores the last address used for this type from PageSave row 0. If that value
            // differs from the current one, ValueChanged already calls BitUpdata. The explicit
            // call below covers the case where the address is unchanged but the type differs.
            bitAddressUpDown.Value = PageSave[0, bitTypeCombo.SelectedIndex];
            BitUpdata();
        }

        /// <summary>
        /// 寄存软元件 更新号
        /// </summary>
        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same mapping as the bit combo, but each limit is Length - 16 so that all sixteen
            // rows starting at the chosen address stay inside the array.
            switch (registerTypeCombo.SelectedIndex)
            {
                case 0:
                    registerScrollBar.Maximum = PLCEx.Data.PLC.WX.Length - 16;
                    registerAddressUpDown.Maximum = PLCEx.Data.PLC.WX.Length - 16;
                    break;
                case 1:
                    registerScrollBar.Maximum = PLCEx.Data.PLC.WY.Length - 16;
                    registerAddressUpDown.Maximum = PLCEx.Data.PLC.WY.Length - 16;
                    break;
                case 2:
                    registerScrollBar.Maximum = PLCEx.Data.PLC.WR.Length - 16;
                    registerAddressUpDown.Maximum = PLCEx.Data.PLC.WR.Length - 16;
                    break;
                case 3:
                    registerScrollBar.Maximum = PLCEx.Data.PLC.WHR.Length - 16;
                    registerAddressUpDown.Maximum = PLCEx.Data.PLC.WHR.Length - 16;
                    break;
                case 4:
                    registerScrollBar.Maximum = PLCEx.Data.PLC.WS.Length - 16;
                    registerAddressUpDown.Maximum = PLCEx.Data.PLC.WS.Length - 16;
                    break;
                case 5:
                    registerScrollBar.Maximum = PLCEx.Data.PLC.WL.Length - 16;
                    registerAddressUpDown.Maximum = PLCEx.Data.PLC.WL.Length - 16;
                    break;
                case 6:
                    registerScrollBar.Maximum = PLCEx.Data.PLC.DT.Length - 16;
                    registerAddressUpDown.Maximum = PLCEx.Data.PLC.DT.Length - 16;
                    break;
                case 7:
                    registerScrollBar.Maximum = PLCEx.Data.PLC.LW.Length - 16;
                    registerAddressUpDown.Maximum = PLCEx.Data.PLC.LW.Length - 16;
                    break;
                default:
                    break;
            }

            // PageSave row 1 holds the register page addresses; RegUpdata is called for the same
            // reason as on the bit page, because an unchanged Value raises no event.
            registerAddressUpDown.Value = PageSave[1, registerTypeCombo.SelectedIndex];
            RegUpdata();
        }

        /// <summary>
        /// 计时计数器 更新号
        /// </summary>
        private void comboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both timer types share the limit derived from T.Length in Load, so only the stored
            // address in PageSave row 2 is restored before refreshing.
            timerAddressUpDown.Value = PageSave[2, timerTypeCombo.SelectedIndex];
            TC_Updata();
        }
    
        /// <summary>
        /// 位元件更新
        /// </summary>
        public void BitUpdata()
        {
            // The up-down holds a whole word number; the cast drops any fraction.
            int addr = (int)bitAddressUpDown.Value;

            try
            {

                // For each row, the switch chooses the device type and prefix from the combo index
                // and sets Addr to word plus bit / 100. For example, word 12 and row 7 give Addr
                // 12.07 and the text "X12.7". With no valid selection, continue skips the row,
                // including its remark.
                for (int i = 0; i < 16; i++)
                {
                    switch (bitTypeCombo.SelectedIndex)
                    {

                        case 0:
                            // The header text is the same on every pass; only the row-specific
                            // values depend on i.
                            bitHeaderLabel.Text = "Mr X" + addr.ToString();
                            plcLamp1s_1[i].Type = PLCEx.Data.PLC.Bit_Type.X;
                            plcLamp1s_1[i].Addr = addr + i / 100.0;
                            plcLamp1s_1[i].OffShowText = "X" + (addr).ToString() + "." + i.ToString();
                            plcLamp1s_1[i].OnShowText = "X" + (addr).ToString() + "." + i.ToString();
                            break;
                        case 1:
                            bitHeaderLabel.Text = "Mr Y" + addr.ToString();
                            plcLamp1s_1[i].Type = PLCEx.Data.PLC.Bit_Type.Y;
                            plcLamp1s_1[i].Addr = addr + i / 100.0;
                            plcLamp1s_1[i].OffShowText = "Y" + (addr).ToString() + "." + i.ToString();
                            plcLamp1s_1[i].OnShowText = "Y" + (addr).ToString() + "." + i.ToString();
                            break;
                        case 2:
                            bitHeaderLabel.Text = "Mr M" + addr.ToString();
                            plcLamp1s_1[i].Type = PLCEx.Data.PLC.Bit_Type.M;
                            plcLamp1s_1[i].Addr = addr + i / 100.0;
                            plcLamp1s_1[i].OffShowText = "M" + (addr).ToString() + "." + i.ToString();
                            plcLamp1s_1[i].OnShowText = "M" + (addr ).ToString() + "." + i.ToString();
                            break;
                        case 3:
                            bitHeaderLabel.Text = "Mr L" + addr.ToString();
                            plcLamp1s_1[i].Type = PLCEx.Data.PLC.Bit_Type.L;
                            plcLamp1s_1[i].Addr = addr + i / 100.0;
                            plcLamp1s_1[i].OffShowText = "L" + (addr).ToString() + "." + i.ToString();
                            plcLamp1s_1[i].OnShowText = "L" + (addr).ToString() + "." + i.ToString();
                            break;
                        case 4:
                            bitHeaderLabel.Text = "Mr S" + addr.ToString();
                            plcLamp1s_1[i].Type = PLCEx.Data.PLC.Bit_Type.S;
                            plcLamp1s_1[i].Addr = addr + i / 100.0;
                            plcLamp1s_1[i].OffShowText = "S" + (addr).ToString() + "." + i.ToString();
                            plcLamp1s_1[i].OnShowText = "S" + (addr).ToString() + "." + i.ToString();
                            break;
                        case 5:
                            bitHeaderLabel.Text = "Mr G" + addr.ToString();
                            plcLamp1s_1[i].Type = PLCEx.Data.PLC.Bit_Type.G;
                            plcLamp1s_1[i].Addr = addr + i / 100.0;
                            plcLamp1s_1[i].OffShowText = "G" + (addr).ToString() + "." + i.ToString();
                            plcLamp1s_1[i].OnShowText = "G" + (addr).ToString() + "." + i.ToString();
                            break;
                        case 6:
                            bitHeaderLabel.Text = "Mr F" + addr.ToString();
                            plcLamp1s_1[i].Type = PLCEx.Data.PLC.Bit_Type.F;
                            plcLamp1s_1[i].Addr = addr + i / 100.0;
                            plcLamp1s_1[i].OffShowText = "F" + (addr).ToString() + "." + i.ToString();
                            plcLamp1s_1[i].OnShowText = "F" + (addr).ToString() + "." + i.ToString();
                            break;
                        case 7:
                            bitHeaderLabel.Text = "Mr B" + addr.ToString();
                            plcLamp1s_1[i].Type = PLCEx.Data.PLC.Bit_Type.B;
                            plcLamp1s_1[i].Addr = addr + i / 100.0;
                            plcLamp1s_1[i].OffShowText = "B" + (addr).ToString() + "." + i.ToString();
                            plcLamp1s_1[i].OnShowText = "B" + (addr).ToString() + "." + i.ToString();
                            break;
                        default:
                            continue;
                    }
                    // Runs after Type and Addr are reassigned, so the remark matches the new
                    // device shown in this row.
                    labels_2[i].Text = PLCEx.Control.Main.Base.IO_db?.Remarks(plcLamp1s_1[i].Type, plcLamp1s_1[i].Addr);
                }
            }
            catch (Exception ex)
            {
                // Rows updated before the exception keep their new values; the rest keep the
                // previous page.
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// 字元件更新
        /// </summary>
        public void RegUpdata()
        {
            // First address of the sixteen-row register page; row i shows addr + i.
            int addr = (int)registerAddressUpDown.Value;

            try
            {
                // The single-value display follows the first register of the page, with the type
                // set by the switch below.
                valueShow.Addr = addr;

                int tabIndex = registerTypeCombo.SelectedIndex;
                // The range header spans the sixteen visible rows: start 20 gives "... 20 ~ 35".
                // With no selection, neither the header nor valueShow's type changes.
                switch (tabIndex)
                {
                    case 0:
                        registerRangeLabel.Text = "MW" + addr.ToString() + " ~ " + (addr + 15).ToString();
                        valueShow.Type = PLCEx.Data.PLC.Data_Type.WX;
                        break;
                    case 1:
                        registerRangeLabel.Text = "Mr Y" + addr.ToString() + " ~ " + (addr + 15).ToString();
                        valueShow.Type = PLCEx.Data.PLC.Data_Type.WY;
                        break;
                    case 2:
                        registerRangeLabel.Text = "Mr M" + addr.ToString() + " ~ " + (addr + 15).ToString();
                        valueShow.Type = PLCEx.Data.PLC.Data_Type.WM;
                        break;
                    case 3:
                        registerRangeLabel.Text = "Mr L" + addr.ToString() + " ~ " + (addr + 15).ToString();
                        valueShow.Type = PLCEx.Data.PLC.Data_Type.WL;
                        break;
                    case 4:
                        registerRangeLabel.Text = "Mr S" + addr.ToString() + " ~ " + (addr + 15).ToString();
                        valueShow.Type = PLCEx.Data.PLC.Data_Type.WS;
                        break;
                    case 5:
                        registerRangeLabel.Text = "Mr G" + addr.ToString() + " ~ " + (addr + 15).ToString();
                        valueShow.Type = PLCEx.Data.PLC.Data_Type.WG;
                        break;
                    case 6:
                        registerRangeLabel.Text = "Mr F" + addr.ToString() + " ~ " + (addr + 15).ToString();
                        valueShow.Type = PLCEx.Data.PLC.Data_Type.WF;
                        break;
                    case 7:
                        registerRangeLabel.Text = "Mr B" + addr.ToString() + " ~ " + (addr + 15).ToString();
                        valueShow.Type = PLCEx.Data.PLC.Data_Type.WB;
                        break;
                    default:
                        break;
                }


                // Each row gets address addr + i, the type for the selected combo index, and then
                // a remark lookup using those new values. For example, start 20 with index 1 gives
                // captions "Y20" to "Y35".
                for (int i = 0; i < 16; i++)
                {
                    tabIndex = registerTypeCombo.SelectedIndex;
                    switch (tabIndex)
                    {
                        case 0:
                            labels_1[i].Text = "M" + (addr + i).ToString();
                            numericUpDowns_1[i].Addr = addr + i;
                            numericUpDowns_1[i].Type = PLCEx.Data.PLC.Data_Type.X;
                            labels_4[i].Text = PLCEx.Control.Main.Base.IO_db?.Remarks(numericUpDowns_1[i].Type, numericUpDowns_1[i].Addr);
                            break;
                        case 1:
                            labels_1[i].Text = "Y" + (addr + i).ToString();
                            numericUpDowns_1[i].Addr = addr + i;
                            numericUpDowns_1[i].Type = PLCEx.Data.PLC.Data_Type.Y;
                            labels_4[i].Text = PLCEx.Control.Main.Base.IO_db?.Remarks(numericUpDowns_1[i].Type, numericUpDowns_1[i].Addr);
                            break;
                        case 2:
                            labels_1[i].Text = "M" + (addr + i).ToString();
                            numericUpDowns_1[i].Addr = addr + i;
                            numericUpDowns_1[i].Type = PLCEx.Data.PLC.Data_Type.WM;
                            labels_4[i].Text = PLCEx.Control.Main.Base.IO_db?.Remarks(numericUpDowns_1[i].Type, numericUpDowns_1[i].Addr);
                            break;
                        case 3:
                            labels_1[i].Text = "L" + (addr + i).ToString();
                            numericUpDowns_1[i].Addr = addr + i;
                            numericUpDowns_1[i].Type = PLCEx.Data.PLC.Data_Type.L;
                            labels_4[i].Text = PLCEx.Control.Main.Base.IO_db?.Remarks(numericUpDowns_1[i].Type, numericUpDowns_1[i].Addr);
                            break;
                        case 4:
                            labels_1[i].Text = "S" + (addr + i).ToString();
                            numericUpDowns_1[i].Addr = addr + i;
                            numericUpDowns_1[i].Type = PLCEx.Data.PLC.Data_Type.S;
                            labels_4[i].Text = PLCEx.Control.Main.Base.IO_db?.Remarks(numericUpDowns_1[i].Type, numericUpDowns_1[i].Addr);
                            break;
                        case 5:
                            labels_1[i].Text = "G" + (addr + i).ToString();
                            numericUpDowns_1[i].Addr = addr + i;
                            numericUpDowns_1[i].Type = PLCEx.Data.PLC.Data_Type.WG;
                            labels_4[i].Text = PLCEx.Control.Main.Base.IO_db?.Remarks(numericUpDowns_1[i].Type, numericUpDowns_1[i].Addr);
                            break;
                        case 6:
                            labels_1[i].Text = "F" + (addr + i).ToString();
                            numericUpDowns_1[i].Addr = addr + i;
                            numericUpDowns_1[i].Type = PLCEx.Data.PLC.Data_Type.WF;
                            labels_4[i].Text = PLCEx.Control.Main.Base.IO_db?.Remarks(numericUpDowns_1[i].Type, numericUpDowns_1[i].Addr);
                            break;
                        case 7:
                            labels_1[i].Text = "B" + (addr + i).ToString();
                            numericUpDowns_1[i].Addr = addr + i;
                            numericUpDowns_1[i].Type = PLCEx.Data.PLC.Data_Type.WB;
                            labels_4[i].Text = PLCEx.Control.Main.Base.IO_db?.Remarks(numericUpDowns_1[i].Type, numericUpDowns_1[i].Addr);
                            break;
                        default:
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
        /// 计时计数器更新
        /// </summary>
        public void TC_Updata()
        {
            // First timer or counter number on the page; rows show addr to addr + 15.
            int addr = (int)timerAddressUpDown.Value;

            try
            {
                // Index 0 pairs lamp A with inputs A and AN, and index 1 pairs LT with LT and LTN.
                // Any other index matches no case and leaves the rows as they were.
                int tabIndex = timerTypeCombo.SelectedIndex;
                switch (tabIndex)
                {
                    case 0:
                        for (int i = 0; i < 16; i++)
                        {
                            plcLamp1s_2[i].Type = PLCEx.Data.PLC.Bit_Type.A;
                            // The lamp text is the prefix plus the absolute number. For example,
                            // start 100 and row 3 give "AT103".
                            plcLamp1s_2[i].OffShowText = "AT" + (addr + i).ToString();
                            plcLamp1s_2[i].OnShowText = "AT" + (addr + i).ToString();
                            plcLamp1s_2[i].Addr = addr + i;

                            numericUpDowns_2[i].Addr = addr + i;
                            numericUpDowns_2[i].Type = PLCEx.Data.PLC.Data_Type.A;
                            numericUpDown_1s[i].Addr = addr + i;
                            numericUpDown_1s[i].Type = PLCEx.Data.PLC.Data_Type.AN;
                            // The remark is looked up by the first input's type and address, not
                            // by the lamp's.
                            labels_3[i].Text = PLCEx.Control.Main.Base.IO_db?.Remarks(numericUpDowns_2[i].Type, numericUpDowns_2[i].Addr);
                        }
                        break;
                    case 1:
                        for (int i = 0; i < 16; i++)
                        {
                            plcLamp1s_2[i].Type = PLCEx.Data.PLC.Bit_Type.LT;
                            plcLamp1s_2[i].OffShowText = "LT" + (addr + i).ToString();
                            plcLamp1s_2[i].OnShowText = "LT" + (addr + i).ToString();
                            plcLamp1s_2[i].Addr = addr + i;

                            numericUpDowns_2[i].Addr = addr + i;
                            numericUpDowns_2[i].Type = PLCEx.Data.PLC.Data_Type.LT;
                            numericUpDown_1s[i].Addr = addr + i;
                            numericUpDown_1s[i].Type = PLCEx.Data.PLC.Data_Type.LTN;
                            // Same layout as case 0, using the LT types and the "LT" prefix.
                            labels_3[i].Text = PLCEx.Control.Main.Base.IO_db?.Remarks(numericUpDowns_2[i].Type, numericUpDowns_2[i].Addr);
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
        /// 小数位
        /// </summary>
        private void plcNumInput2_ValueChanged(object sender, EventArgs e)
        {
            // DecimalPlaces is pushed here, and radioButton7_CheckedChanged then rescales the
            // input limits to it.
            valueShow.DecimalPlaces = (ushort)decimalPlacesUpDown.Value;

            // Applies the new decimal count to every register input before the limits are
            // recomputed from it.
            for (int i = 0; i < 16; i++)
            {
                numericUpDowns_1[i].DecimalPlaces = (ushort)decimalPlacesUpDown.Value;
            }         
            // The data type handler may reset the decimal places to 0, which raises this handler
            // once more. On that second pass the value is already 0, so the chain stops there.
            radioButton7_CheckedChanged(sender, e);
        }

        /// <summary>
        /// 切换数据类型
        /// </summary>

        private void radioButton7_CheckedChanged(object sender, EventArgs e)
        {
            // Decimal places are kept only while showModeOneRadio is checked; in any other display
            // mode they are forced to 0 before the limits are scaled.
            if (!showModeOneRadio.Checked)
            {
                decimalPlacesUpDown.Value = 0;
            }

            valueShow.DecimalPlaces = (ushort)decimalPlacesUpDown.Value;
            for (int i = 0; i < 15; i++)
            {
                numericUpDowns_1[i].DecimalPlaces = (ushort)decimalPlacesUpDown.Value;
            }

            // Every data type radio shares this handler, and CheckedChanged fires for both the
            // radio being cleared and the one being set. The chain always acts on whichever radio
            // is checked now, so the two calls give the same result.
            if (uint16Radio.Checked)
            {
                valueShow.DTType = PLCEx.Data.PLC.DT_Type.US;
                for (int i = 0; i < 16; i++)
                {
                    numericUpDowns_1[i].DTType = PLCEx.Data.PLC.DT_Type.无符号整数;
                    // Integer limits are the raw range divided by 10 to the power of the decimal
                    // places. For example, two decimals give 65535 / 100 = 655.35 as the maximum
                    // and 0 as the minimum.
                    numericUpDowns_1[i].Maximum = 65535 / Math.Pow(10, numericUpDowns_1[i].DecimalPlaces);
                    numericUpDowns_1[i].Minimum = 0 / Math.Pow(10, numericUpDowns_1[i].DecimalPlaces);
                }
            }
            else if (int16Radio.Checked)
            {
                valueShow.DTType = PLCEx.Data.PLC.DT_Type.SL;
                for (int i = 0; i < 16; i++)
                {
                    numericUpDowns_1[i].DTType = PLCEx.Data.PLC.DT_Type.有符号整数;
                    // One decimal gives a range of -3276.8 to 3276.7.
                    numericUpDowns_1[i].Maximum = 32767 / Math.Pow(10, numericUpDowns_1[i].DecimalPlaces);
                    numericUpDowns_1[i].Minimum = -32768 / Math.Pow(10, numericUpDowns_1[i].DecimalPlaces);
                }
            }
            else if (uint32Radio.Checked)
            {
                valueShow.DTType = PLCEx.Data.PLC.DT_Type.UL;
                for (int i = 0; i < 16; i++)
                {
                    numericUpDowns_1[i].DTType = PLCEx.Data.PLC.DT_Type.无符号长整数;
                    // Math.Pow returns a double, so every scaled limit in this chain is computed
                    // in floating point.
                    numericUpDowns_1[i].Maximum = 4294967295 / Math.Pow(10, numericUpDowns_1[i].DecimalPlaces);
                    numericUpDowns_1[i].Minimum = 0 / Math.Pow(10, numericUpDowns_1[i].DecimalPlaces);
                }
            }
            else if (int32Radio.Checked)
            {
                valueShow.DTType = PLCEx.Data.PLC.DT_Type.SD;
                for (int i = 0; i < 16; i++)
                {
                    numericUpDowns_1[i].DTType = PLCEx.Data.PLC.DT_Type.有符号长整数;
                    numericUpDowns_1[i].Maximum = 2147483647 / Math.Pow(10, numericUpDowns_1[i].DecimalPlaces);
                    numericUpDowns_1[i].Minimum = -2147483648 / Math.Pow(10, numericUpDowns_1[i].DecimalPlaces);
                }
            }
            else if (uint64Radio.Checked)
            {
                valueShow.DTType = PLCEx.Data.PLC.DT_Type.QW;
                for (int i = 0; i < 16; i++)
                {
                    numericUpDowns_1[i].DTType = PLCEx.Data.PLC.DT_Type.无符号长长整数;
                    numericUpDowns_1[i].Maximum = 18446744073709551615 / Math.Pow(10, numericUpDowns_1[i].DecimalPlaces);
                    numericUpDowns_1[i].Minimum = 0 / Math.Pow(10, numericUpDowns_1[i].DecimalPlaces);
                }
            }
            else if (int64Radio.Checked)
            {
                valueShow.DTType = PLCEx.Data.PLC.DT_Type.QL;
                for (int i = 0; i < 16; i++)
                {
                    numericUpDowns_1[i].DTType = PLCEx.Data.PLC.DT_Type.有符号长长整数;
                    numericUpDowns_1[i].Maximum = 9223372036854775807 / Math.Pow(10, numericUpDowns_1[i].DecimalPlaces);
                    numericUpDowns_1[i].Minimum = -9223372036854775808 / Math.Pow(10, numericUpDowns_1[i].DecimalPlaces);
                }
            }
            else if (floatRadio.Checked)
            {
                // The float and double cases use the full type range and do not scale by decimal
                // places.
                valueShow.DTType = PLCEx.Data.PLC.DT_Type.SF;
                for (int i = 0; i < 16; i++)
                {
                    numericUpDowns_1[i].DTType = PLCEx.Data.PLC.DT_Type.单精度浮点;
                    numericUpDowns_1[i].Maximum = float.MaxValue;
                    numericUpDowns_1[i].Minimum = float.MinValue;
                }
            }
            else if (doubleRadio.Checked)
            {
                valueShow.DTType = PLCEx.Data.PLC.DT_Type.DF;
                for (int i = 0; i < 16; i++)
                {
                    numericUpDowns_1[i].DTType = PLCEx.Data.PLC.DT_Type.双精度浮点;
                    numericUpDowns_1[i].Maximum = double.MaxValue;
                    numericUpDowns_1[i].Minimum = double.MinValue;
                }
            }
        }

        /// <summary>
        /// 切换进制
        /// </summary>
        private void radioButton4_CheckedChanged(object sender, EventArgs e)
        {
            // The four display-mode radios share this handler and also fire twice per switch. Only
            // the register inputs and the single-value display change; the bit and timer pages
            // keep their own settings.
            if (showModeZeroRadio.Checked)
            {
                valueShow.ShowMode = PLCEx.Data.PLC.ShowModeEnum.Dec;
                for (int i = 0; i < 16; i++)
                {
                    numericUpDowns_1[i].ShowMode = PLCEx.Data.PLC.ShowModeEnum.Dec;
                }
            }
            else if (showModeOneRadio.Checked)
            {
                valueShow.ShowMode = PLCEx.Data.PLC.ShowModeEnum.Hex;
                for (int i = 0; i < 16; i++)
                {
                    numericUpDowns_1[i].ShowMode = PLCEx.Data.PLC.ShowModeEnum.Hex;
                }
            }
            else if (showModeTwoRadio.Checked)
            {
                valueShow.ShowMode = PLCEx.Data.PLC.ShowModeEnum.Segm;
                for (int i = 0; i < 16; i++)
                {
                    numericUpDowns_1[i].ShowMode = PLCEx.Data.PLC.ShowModeEnum.Segm;
                }
            }
            else if (showModeThreeRadio.Checked)
            {
                valueShow.ShowMode = PLCEx.Data.PLC.ShowModeEnum.ASCII;
                for (int i = 0; i < 16; i++)
                {
                    numericUpDowns_1[i].ShowMode = PLCEx.Data.PLC.ShowModeEnum.ASCII;
                }
            }
        }

        /// <summary>
        /// 位元件页滚动条
        /// </summary>
        private void vScrollBar1_Scroll(object sender, ScrollEventArgs e)
        {
            // Copying the thumb position into the up-down makes its ValueChanged handler save the
            // address and refresh the page. If the position is unchanged, nothing happens.
            bitAddressUpDown.Value = bitScrollBar.Value;
        }

        /// <summary>
        /// 寄存器页滚动条
        /// </summary>
        private void vScrollBar2_Scroll(object sender, ScrollEventArgs e)
        {
            // Same pattern for the register page; the range limits on both controls keep the
            // sixteen rows inside the data array.
            registerAddressUpDown.Value = registerScrollBar.Value;
        }

        /// <summary>
        /// 计时计数器页滚动条
        /// </summary>
        private void vScrollBar3_Scroll(object sender, ScrollEventArgs e)
        {
            // Same pattern for the timer page.
            timerAddressUpDown.Value = timerScrollBar.Value;
        }

        /// <summary>
        /// 位元件页NumericUpDown
        /// </summary>
        private void numericUpDown_1_ValueChanged(object sender, EventArgs e)
        {
            // Stores the address under the current type in PageSave row 0, so switching type and
            // back returns to it. Setting the scroll bar from code raises no Scroll event, so the
            // two controls do not call each other in a loop.
            PageSave[0, bitTypeCombo.SelectedIndex] = (int)bitAddressUpDown.Value;
            bitScrollBar.Value = (int)bitAddressUpDown.Value;
            BitUpdata();
        }

        /// <summary>
        /// 寄存器页NumericUpDown
        /// </summary>
        private void numericUpDown_2_ValueChanged(object sender, EventArgs e)
        {
            // The register page uses PageSave row 1, indexed by the register combo.
            PageSave[1, registerTypeCombo.SelectedIndex] = (int)registerAddressUpDown.Value;
            registerScrollBar.Value = (int)registerAddressUpDown.Value;
            RegUpdata();
        }

        /// <summary>
        /// 计时计数器页NumericUpDown
        /// </summary>
        private void numericUpDown_3_ValueChanged(object sender, EventArgs e)
        {
            // The timer page uses PageSave row 2; only columns 0 and 1 are used, matching the two
            // timer combo entries.
            PageSave[2, timerTypeCombo.SelectedIndex] = (int)timerAddressUpDown.Value;
            timerScrollBar.Value = (int)timerAddressUpDown.Value;
            TC_Updata();
        }

        /// <summary>
        /// 备注更新后刷新当前页
        /// </summary>
        private void Form1_UpdateRemarks(object sender)
        {
            // Only the visible tab is refreshed. The bit and register pages show the same item
            // when both combos and both addresses match (for example, type index 0 at address 5 on
            // both), so an edit on one also refreshes the other.
            switch (mainTabs.SelectedIndex)
            {
                case 0:
                    BitUpdata();
                    //刷新当前页双重数据
                    if (bitTypeCombo.SelectedIndex == registerTypeCombo.SelectedIndex && bitAddressUpDown.Value == registerAddressUpDown.Value)
                        RegUpdata();
                    break;
                case 1:
                    RegUpdata();
                    //刷新当前页双重数据
                    if (bitTypeCombo.SelectedIndex == registerTypeCombo.SelectedIndex && bitAddressUpDown.Value == registerAddressUpDown.Value)
                        BitUpdata();
                    break;
                case 2:
                    // The timer page shares no rows with the other pages, so only it is refreshed.
                    TC_Updata();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        internal PLCEx.Control.Control.MyTabControl mainTabs;
        internal System.Windows.Forms.TabPage bitTab;
        internal System.Windows.Forms.TableLayoutPanel bitTable;
        internal System.Windows.Forms.VScrollBar bitScrollBar;
        internal System.Windows.Forms.Label bitHeaderLabel;
        internal System.Windows.Forms.TableLayoutPanel bitSelectorPanel;
        internal System.Windows.Forms.Label bitTypeLabel;
        internal PLCEx.Control.Control.MyComboBox bitTypeCombo;
        internal System.Windows.Forms.Label bitAddressCaption;
        /// <summary>
        /// Holds the bit page word address; its ValueChanged handler drives the scroll bar,
        /// PageSave and BitUpdata.
        /// </summary>
        internal PLCEx.Control.Control.MyNumericUpDown1 bitAddressUpDown;
        internal System.Windows.Forms.TabPage registerTab;
        internal System.Windows.Forms.TableLayoutPanel registerTable;
        internal System.Windows.Forms.TableLayoutPanel registerSelectorPanel;
        internal System.Windows.Forms.Label registerTypeLabel;
        internal PLCEx.Control.Control.MyComboBox registerTypeCombo;
        internal System.Windows.Forms.Label registerAddressCaption;
        /// <summary>
        /// Holds the first address of the register page; its ValueChanged handler drives the scroll
        /// bar, PageSave and RegUpdata.
        /// </summary>
        internal PLCEx.Control.Control.MyNumericUpDown1 registerAddressUpDown;
        internal System.Windows.Forms.VScrollBar registerScrollBar;
        internal System.Windows.Forms.TableLayoutPanel dataTypePanel;
        internal System.Windows.Forms.RadioButton doubleRadio;
        internal System.Windows.Forms.RadioButton int32Radio;
        internal System.Windows.Forms.RadioButton uint32Radio;
        internal System.Windows.Forms.RadioButton int16Radio;
        internal System.Windows.Forms.RadioButton uint16Radio;
        internal System.Windows.Forms.TableLayoutPanel decimalPlacesPanel;
        /// <summary>
        /// Decimal places for the register inputs, from 0 to 10, kept at 0 unless hex display is
        /// selected.
        /// </summary>
        internal PLCEx.Control.Control.MyNumericUpDown1 decimalPlacesUpDown;
        internal System.Windows.Forms.Label decimalPlacesLabel;
        internal System.Windows.Forms.TableLayoutPanel showModePanel;
        internal System.Windows.Forms.RadioButton showModeThreeRadio;
        internal System.Windows.Forms.RadioButton showModeZeroRadio;
        internal System.Windows.Forms.RadioButton showModeOneRadio;
        internal System.Windows.Forms.RadioButton showModeTwoRadio;
        internal System.Windows.Forms.RadioButton int64Radio;
        internal System.Windows.Forms.RadioButton floatRadio;
        internal System.Windows.Forms.RadioButton uint64Radio;
        /// <summary>
        /// Shows one value at the register page's first address, using the type, decimal places and
        /// display mode chosen on the right panel.
        /// </summary>
        private PLCEx.Control.Control.PLCNumShow valueShow;
        internal System.Windows.Forms.Label valueCaption;
        internal System.Windows.Forms.Label registerRangeLabel;
        internal System.Windows.Forms.TabPage timerTab;
        internal System.Windows.Forms.TableLayoutPanel timerTable;
        internal System.Windows.Forms.VScrollBar timerScrollBar;
        internal System.Windows.Forms.Label timerHeaderLabel;
        internal System.Windows.Forms.Label timerValueHeader;
        internal System.Windows.Forms.TableLayoutPanel timerSelectorPanel;
        internal System.Windows.Forms.Label timerTypeLabel;
        internal PLCEx.Control.Control.MyComboBox timerTypeCombo;
        internal System.Windows.Forms.Label timerAddressCaption;
        /// <summary>
        /// Holds the first timer number of the page; its ValueChanged handler drives the scroll
        /// bar, PageSave and TC_Updata.
        /// </summary>
        internal PLCEx.Control.Control.MyNumericUpDown1 timerAddressUpDown;

        /// <summary>
        /// Disposes the component container when there is one, then lets the base class release the
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed layout: three tabs, each with a table whose row 0 holds a header, a
        /// scroll bar spanning 17 rows (the header plus sixteen data rows) and a type and address
        /// selector. Texts, sizes and combo items come from the resource file, and every event
        /// handler above is wired here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IOControl));
            this.mainTabs = new PLCEx.Control.Control.MyTabControl();
            this.bitTab = new System.Windows.Forms.TabPage();
            this.bitTable = new System.Windows.Forms.TableLayoutPanel();
            this.bitScrollBar = new System.Windows.Forms.VScrollBar();
            this.bitHeaderLabel = new System.Windows.Forms.Label();
            this.bitSelectorPanel = new System.Windows.Forms.TableLayoutPanel();
            this.bitTypeLabel = new System.Windows.Forms.Label();
            this.bitTypeCombo = new PLCEx.Control.Control.MyComboBox();
            this.bitAddressCaption = new System.Windows.Forms.Label();
            this.bitAddressUpDown = new PLCEx.Control.Control.MyNumericUpDown1();
            this.registerTab = new System.Windows.Forms.TabPage();
            this.registerTable = new System.Windows.Forms.TableLayoutPanel();
            this.registerSelectorPanel = new System.Windows.Forms.TableLayoutPanel();
            this.registerTypeLabel = new System.Windows.Forms.Label();
            this.registerTypeCombo = new PLCEx.Control.Control.MyComboBox();
            this.registerAddressCaption = new System.Windows.Forms.Label();
            this.registerAddressUpDown = new PLCEx.Control.Control.MyNumericUpDown1();
            this.registerScrollBar = new System.Windows.Forms.VScrollBar();
            this.dataTypePanel = new System.Windows.Forms.TableLayoutPanel();
            this.doubleRadio = new System.Windows.Forms.RadioButton();
            this.int32Radio = new System.Windows.Forms.RadioButton();
            this.uint32Radio = new System.Windows.Forms.RadioButton();
            this.int16Radio = new System.Windows.Forms.RadioButton();
            this.uint16Radio = new System.Windows.Forms.RadioButton();
            this.decimalPlacesPanel = new System.Windows.Forms.TableLayoutPanel();
            this.decimalPlacesUpDown = new PLCEx.Control.Control.MyNumericUpDown1();
            this.decimalPlacesLabel = new System.Windows.Forms.Label();
            this.showModePanel = new System.Windows.Forms.TableLayoutPanel();
            this.showModeThreeRadio = new System.Windows.Forms.RadioButton();
            this.showModeZeroRadio = new System.Windows.Forms.RadioButton();
            this.showModeOneRadio = new System.Windows.Forms.RadioButton();
            this.showModeTwoRadio = new System.Windows.Forms.RadioButton();
            this.int64Radio = new System.Windows.Forms.RadioButton();
            this.floatRadio = new System.Windows.Forms.RadioButton();
            this.uint64Radio = new System.Windows.Forms.RadioButton();
            this.valueShow = new PLCEx.Control.Control.PLCNumShow();
            this.valueCaption = new System.Windows.Forms.Label();
            this.registerRangeLabel = new System.Windows.Forms.Label();
            this.timerTab = new System.Windows.Forms.TabPage();
            this.timerTable = new System.Windows.Forms.TableLayoutPanel();
            this.timerScrollBar = new System.Windows.Forms.VScrollBar();
            this.timerHeaderLabel = new System.Windows.Forms.Label();
            this.timerValueHeader = new System.Windows.Forms.Label();
            this.timerSelectorPanel = new System.Windows.Forms.TableLayoutPanel();
            this.timerTypeLabel = new System.Windows.Forms.Label();
            this.timerTypeCombo = new PLCEx.Control.Control.MyComboBox();
            this.timerAddressCaption = new System.Windows.Forms.Label();
            this.timerAddressUpDown = new PLCEx.Control.Control.MyNumericUpDown1();
            this.mainTabs.SuspendLayout();
            this.bitTab.SuspendLayout();
            this.bitTable.SuspendLayout();
            this.bitSelectorPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bitAddressUpDown)).BeginInit();
            this.registerTab.SuspendLayout();
            this.registerTable.SuspendLayout();
            this.registerSelectorPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.registerAddressUpDown)).BeginInit();
            this.dataTypePanel.SuspendLayout();
            this.decimalPlacesPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.decimalPlacesUpDown)).BeginInit();
            this.showModePanel.SuspendLayout();
            this.timerTab.SuspendLayout();
            this.timerTable.SuspendLayout();
            this.timerSelectorPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timerAddressUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // mainTabs
            // 
            this.mainTabs.Controls.Add(this.bitTab);
            this.mainTabs.Controls.Add(this.registerTab);
            this.mainTabs.Controls.Add(this.timerTab);
            resources.ApplyResources(this.mainTabs, "mainTabs");
            this.mainTabs.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.mainTabs.ForeColor = System.Drawing.Color.White;
            this.mainTabs.Name = "mainTabs";
            this.mainTabs.SelectedIndex = 0;
            this.mainTabs.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            // 
            // bitTab
            // 
            this.bitTab.BackColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.bitTab.Controls.Add(this.bitTable);
            this.bitTab.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.bitTab, "bitTab");
            this.bitTab.Name = "bitTab";
            // 
            // bitTable
            // 
            resources.ApplyResources(this.bitTable, "bitTable");
            this.bitTable.Controls.Add(this.bitScrollBar, 1, 0);
            this.bitTable.Controls.Add(this.bitHeaderLabel, 0, 0);
            this.bitTable.Controls.Add(this.bitSelectorPanel, 2, 0);
            this.bitTable.Name = "bitTable";
            // 
            // bitScrollBar
            // 
            resources.ApplyResources(this.bitScrollBar, "bitScrollBar");
            this.bitScrollBar.LargeChange = 1;
            this.bitScrollBar.Maximum = 249;
            this.bitScrollBar.Name = "bitScrollBar";
            this.bitTable.SetRowSpan(this.bitScrollBar, 17);
            this.bitScrollBar.TabStop = true;
            this.bitScrollBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrollBar1_Scroll);
            // 
            // bitHeaderLabel
            // 
            resources.ApplyResources(this.bitHeaderLabel, "bitHeaderLabel");
            this.bitHeaderLabel.Name = "bitHeaderLabel";
            // 
            // bitSelectorPanel
            // 
            resources.ApplyResources(this.bitSelectorPanel, "bitSelectorPanel");
            this.bitSelectorPanel.Controls.Add(this.bitTypeLabel, 0, 0);
            this.bitSelectorPanel.Controls.Add(this.bitTypeCombo, 1, 0);
            this.bitSelectorPanel.Controls.Add(this.bitAddressCaption, 2, 0);
            this.bitSelectorPanel.Controls.Add(this.bitAddressUpDown, 3, 0);
            this.bitSelectorPanel.Name = "bitSelectorPanel";
            // 
            // bitTypeLabel
            // 
            resources.ApplyResources(this.bitTypeLabel, "bitTypeLabel");
            this.bitTypeLabel.Name = "bitTypeLabel";
            // 
            // bitTypeCombo
            // 
            resources.ApplyResources(this.bitTypeCombo, "bitTypeCombo");
            this.bitTypeCombo.BackColor = System.Drawing.Color.DimGray;
            this.bitTypeCombo.Door = false;
            this.bitTypeCombo.DoorNum = 0;
            this.bitTypeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bitTypeCombo.EEnabled = true;
            this.bitTypeCombo.ForeColor = System.Drawing.Color.White;
            this.bitTypeCombo.FormattingEnabled = true;
            this.bitTypeCombo.Home = false;
            this.bitTypeCombo.Items.AddRange(new object[] {
            resources.GetString("bitTypeCombo.Items"),
            resources.GetString("bitTypeCombo.Items1"),
            resources.GetString("bitTypeCombo.Items2"),
            resources.GetString("bitTypeCombo.Items3"),
            resources.GetString("bitTypeCombo.Items4"),
            resources.GetString("bitTypeCombo.Items5"),
            resources.GetString("bitTypeCombo.Items6"),
            resources.GetString("bitTypeCombo.Items7")});
            this.bitTypeCombo.LogName = "bitTypeCombo";
            this.bitTypeCombo.Man = false;
            this.bitTypeCombo.Name = "bitTypeCombo";
            this.bitTypeCombo.ProgramNum = 0;
            this.bitTypeCombo.TabStop = false;
            this.bitTypeCombo.UnitNum = 0;
            this.bitTypeCombo.UserClass = PLCEx.Data.PLC.UserClass.操作员;
            this.bitTypeCombo.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // bitAddressCaption
            // 
            resources.ApplyResources(this.bitAddressCaption, "bitAddressCaption");
            this.bitAddressCaption.Name = "bitAddressCaption";
            // 
            // bitAddressUpDown
            // 
            resources.ApplyResources(this.bitAddressUpDown, "bitAddressUpDown");
            this.bitAddressUpDown.BackColor = System.Drawing.Color.DodgerBlue;
            this.bitAddressUpDown.Door = false;
            this.bitAddressUpDown.DoorNum = 0;
            this.bitAddressUpDown.EEnabled = true;
            this.bitAddressUpDown.ForeColor = System.Drawing.Color.White;
            this.bitAddressUpDown.Home = false;
            this.bitAddressUpDown.Man = false;
            this.bitAddressUpDown.MaxDifferent = 0D;
            this.bitAddressUpDown.Maximum = new decimal(new int[] {
            249,
            0,
            0,
            0});
            this.bitAddressUpDown.Name = "bitAddressUpDown";
            this.bitAddressUpDown.ProgramNum = 0;
            this.bitAddressUpDown.TabStop = false;
            this.bitAddressUpDown.UnitNum = 0;
            this.bitAddressUpDown.UserClass = PLCEx.Data.PLC.UserClass.操作员;
            this.bitAddressUpDown.ValueChanged += new System.EventHandler(this.numericUpDown_1_ValueChanged);
            // 
            // registerTab
            // 
            this.registerTab.BackColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.registerTab.Controls.Add(this.registerTable);
            this.registerTab.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.registerTab, "registerTab");
            this.registerTab.Name = "registerTab";
            // 
            // registerTable
            // 
            resources.ApplyResources(this.registerTable, "registerTable");
            this.registerTable.Controls.Add(this.registerSelectorPanel, 3, 0);
            this.registerTable.Controls.Add(this.registerScrollBar, 2, 0);
            this.registerTable.Controls.Add(this.dataTypePanel, 4, 0);
            this.registerTable.Controls.Add(this.registerRangeLabel, 0, 0);
            this.registerTable.Name = "registerTable";
            // 
            // registerSelectorPanel
            // 
            resources.ApplyResources(this.registerSelectorPanel, "registerSelectorPanel");
            this.registerSelectorPanel.Controls.Add(this.registerTypeLabel, 0, 0);
            this.registerSelectorPanel.Controls.Add(this.registerTypeCombo, 1, 0);
            this.registerSelectorPanel.Controls.Add(this.registerAddressCaption, 2, 0);
            this.registerSelectorPanel.Controls.Add(this.registerAddressUpDown, 3, 0);
            this.registerSelectorPanel.Name = "registerSelectorPanel";
            // 
            // registerTypeLabel
            // 
            resources.ApplyResources(this.registerTypeLabel, "registerTypeLabel");
            this.registerTypeLabel.Name = "registerTypeLabel";
            // 
            // registerTypeCombo
            // 
            resources.ApplyResources(this.registerTypeCombo, "registerTypeCombo");
            this.registerTypeCombo.BackColor = System.Drawing.Color.DimGray;
            this.registerTypeCombo.Door = false;
            this.registerTypeCombo.DoorNum = 0;
            this.registerTypeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.registerTypeCombo.EEnabled = true;
            this.registerTypeCombo.ForeColor = System.Drawing.Color.White;
            this.registerTypeCombo.FormattingEnabled = true;
            this.registerTypeCombo.Home = false;
            this.registerTypeCombo.Items.AddRange(new object[] {
            resources.GetString("registerTypeCombo.Items"),
            resources.GetString("registerTypeCombo.Items1"),
            resources.GetString("registerTypeCombo.Items2"),
            resources.GetString("registerTypeCombo.Items3"),
            resources.GetString("registerTypeCombo.Items4"),
            resources.GetString("registerTypeCombo.Items5"),
            resources.GetString("registerTypeCombo.Items6"),
            resources.GetString("registerTypeCombo.Items7")});
            this.registerTypeCombo.LogName = "registerTypeCombo";
            this.registerTypeCombo.Man = false;
            this.registerTypeCombo.Name = "registerTypeCombo";
            this.registerTypeCombo.ProgramNum = 0;
            this.registerTypeCombo.TabStop = false;
            this.registerTypeCombo.UnitNum = 0;
            this.registerTypeCombo.UserClass = PLCEx.Data.PLC.UserClass.操作员;
            this.registerTypeCombo.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
            // 
            // registerAddressCaption
            // 
            resources.ApplyResources(this.registerAddressCaption, "registerAddressCaption");
            this.registerAddressCaption.Name = "registerAddressCaption";
            // 
            // registerAddressUpDown
            // 
            resources.ApplyResources(this.registerAddressUpDown, "registerAddressUpDown");
            this.registerAddressUpDown.BackColor = System.Drawing.Color.DodgerBlue;
            this.registerAddressUpDown.Door = false;
            this.registerAddressUpDown.DoorNum = 0;
            this.registerAddressUpDown.EEnabled = true;
            this.registerAddressUpDown.ForeColor = System.Drawing.Color.White;
            this.registerAddressUpDown.Home = false;
            this.registerAddressUpDown.Man = false;
            this.registerAddressUpDown.MaxDifferent = 0D;
            this.registerAddressUpDown.Maximum = new decimal(new int[] {
            65534,
            0,
            0,
            0});
            this.registerAddressUpDown.Name = "registerAddressUpDown";
            this.registerAddressUpDown.ProgramNum = 0;
            this.registerAddressUpDown.TabStop = false;
            this.registerAddressUpDown.UnitNum = 0;
            this.registerAddressUpDown.UserClass = PLCEx.Data.PLC.UserClass.操作员;
            this.registerAddressUpDown.ValueChanged += new System.EventHandler(this.numericUpDown_2_ValueChanged);
            // 
            // registerScrollBar
            // 
            resources.ApplyResources(this.registerScrollBar, "registerScrollBar");
            this.registerScrollBar.LargeChange = 1;
            this.registerScrollBar.Maximum = 234;
            this.registerScrollBar.Name = "registerScrollBar";
            this.registerTable.SetRowSpan(this.registerScrollBar, 17);
            this.registerScrollBar.TabStop = true;
            this.registerScrollBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrollBar2_Scroll);
            // 
            // dataTypePanel
            // 
            resources.ApplyResources(this.dataTypePanel, "dataTypePanel");
            this.dataTypePanel.Controls.Add(this.doubleRadio, 0, 8);
            this.dataTypePanel.Controls.Add(this.int32Radio, 0, 4);
            this.dataTypePanel.Controls.Add(this.uint32Radio, 0, 3);
            this.dataTypePanel.Controls.Add(this.int16Radio, 0, 2);
            this.dataTypePanel.Controls.Add(this.uint16Radio, 0, 1);
            this.dataTypePanel.Controls.Add(this.decimalPlacesPanel, 0, 0);
            this.dataTypePanel.Controls.Add(this.showModePanel, 0, 9);
            this.dataTypePanel.Controls.Add(this.int64Radio, 0, 7);
            this.dataTypePanel.Controls.Add(this.floatRadio, 0, 5);
            this.dataTypePanel.Controls.Add(this.uint64Radio, 0, 6);
            this.dataTypePanel.Controls.Add(this.valueShow, 0, 15);
            this.dataTypePanel.Controls.Add(this.valueCaption, 0, 14);
            this.dataTypePanel.Name = "dataTypePanel";
            this.registerTable.SetRowSpan(this.dataTypePanel, 17);
            // 
            // doubleRadio
            // 
            resources.ApplyResources(this.doubleRadio, "doubleRadio");
            this.doubleRadio.Name = "doubleRadio";
            this.doubleRadio.TabStop = true;
            this.doubleRadio.UseVisualStyleBackColor = true;
            this.doubleRadio.CheckedChanged += new System.EventHandler(this.radioButton7_CheckedChanged);
            // 
            // int32Radio
            // 
            resources.ApplyResources(this.int32Radio, "int32Radio");
            this.int32Radio.Name = "int32Radio";
            this.int32Radio.TabStop = true;
            this.int32Radio.UseVisualStyleBackColor = true;
            this.int32Radio.CheckedChanged += new System.EventHandler(this.radioButton7_CheckedChanged);
            // 
            // uint32Radio
            // 
            resources.ApplyResources(this.uint32Radio, "uint32Radio");
            this.uint32Radio.Name = "uint32Radio";
            this.uint32Radio.TabStop = true;
            this.uint32Radio.UseVisualStyleBackColor = true;
            this.uint32Radio.CheckedChanged += new System.EventHandler(this.radioButton7_CheckedChanged);
            // 
            // int16Radio
            // 
            resources.ApplyResources(this.int16Radio, "int16Radio");
            this.int16Radio.Name = "int16Radio";
            this.int16Radio.TabStop = true;
            this.int16Radio.UseVisualStyleBackColor = true;
            this.int16Radio.CheckedChanged += new System.EventHandler(this.radioButton7_CheckedChanged);
            // 
            // uint16Radio
            // 
            resources.ApplyResources(this.uint16Radio, "uint16Radio");
            this.uint16Radio.Name = "uint16Radio";
            this.uint16Radio.TabStop = true;
            this.uint16Radio.UseVisualStyleBackColor = true;
            this.uint16Radio.CheckedChanged += new System.EventHandler(this.radioButton7_CheckedChanged);
            // 
            // decimalPlacesPanel
            // 
            resources.ApplyResources(this.decimalPlacesPanel, "decimalPlacesPanel");
            this.decimalPlacesPanel.Controls.Add(this.decimalPlacesUpDown, 0, 0);
            this.decimalPlacesPanel.Controls.Add(this.decimalPlacesLabel, 0, 0);
            this.decimalPlacesPanel.Name = "decimalPlacesPanel";
            // 
            // decimalPlacesUpDown
            // 
            this.decimalPlacesUpDown.BackColor = System.Drawing.Color.DodgerBlue;
            this.decimalPlacesUpDown.Door = false;
            this.decimalPlacesUpDown.DoorNum = 0;
            this.decimalPlacesUpDown.EEnabled = true;
            this.decimalPlacesUpDown.ForeColor = System.Drawing.Color.White;
            this.decimalPlacesUpDown.Home = false;
            resources.ApplyResources(this.decimalPlacesUpDown, "decimalPlacesUpDown");
            this.decimalPlacesUpDown.Man = false;
            this.decimalPlacesUpDown.MaxDifferent = 0D;
            this.decimalPlacesUpDown.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.decimalPlacesUpDown.Name = "decimalPlacesUpDown";
            this.decimalPlacesUpDown.ProgramNum = 0;
            this.decimalPlacesUpDown.TabStop = false;
            this.decimalPlacesUpDown.UnitNum = 0;
            this.decimalPlacesUpDown.UserClass = PLCEx.Data.PLC.UserClass.操作员;
            this.decimalPlacesUpDown.ValueChanged += new System.EventHandler(this.plcNumInput2_ValueChanged);
            // 
            // decimalPlacesLabel
            // 
            resources.ApplyResources(this.decimalPlacesLabel, "decimalPlacesLabel");
            this.decimalPlacesLabel.Name = "decimalPlacesLabel";
            // 
            // showModePanel
            // 
            resources.ApplyResources(this.showModePanel, "showModePanel");
            this.showModePanel.Controls.Add(this.showModeThreeRadio, 0, 3);
            this.showModePanel.Controls.Add(this.showModeZeroRadio, 0, 0);
            this.showModePanel.Controls.Add(this.showModeOneRadio, 0, 1);
            this.showModePanel.Controls.Add(this.showModeTwoRadio, 0, 2);
            this.showModePanel.Name = "showModePanel";
            this.dataTypePanel.SetRowSpan(this.showModePanel, 4);
            // 
            // showModeThreeRadio
            // 
            resources.ApplyResources(this.showModeThreeRadio, "showModeThreeRadio");
            this.showModeThreeRadio.Name = "showModeThreeRadio";
            this.showModeThreeRadio.TabStop = true;
            this.showModeThreeRadio.UseVisualStyleBackColor = true;
            this.showModeThreeRadio.CheckedChanged += new System.EventHandler(this.radioButton4_CheckedChanged);
            // 
            // showModeZeroRadio
            // 
            resources.ApplyResources(this.showModeZeroRadio, "showModeZeroRadio");
            this.showModeZeroRadio.Name = "showModeZeroRadio";
            this.showModeZeroRadio.TabStop = true;
            this.showModeZeroRadio.UseVisualStyleBackColor = true;
            this.showModeZeroRadio.CheckedChanged += new System.EventHandler(this.radioButton4_CheckedChanged);
            // 
            // showModeOneRadio
            // 
            resources.ApplyResources(this.showModeOneRadio, "showModeOneRadio");
            this.showModeOneRadio.Name = "showModeOneRadio";
            this.showModeOneRadio.TabStop = true;
            this.showModeOneRadio.UseVisualStyleBackColor = true;
            this.showModeOneRadio.CheckedChanged += new System.EventHandler(this.radioButton4_CheckedChanged);
            // 
            // showModeTwoRadio
            // 
            resources.ApplyResources(this.showModeTwoRadio, "showModeTwoRadio");
            this.showModeTwoRadio.Name = "showModeTwoRadio";
            this.showModeTwoRadio.TabStop = true;
            this.showModeTwoRadio.UseVisualStyleBackColor = true;
            this.showModeTwoRadio.CheckedChanged += new System.EventHandler(this.radioButton4_CheckedChanged);
            // 
            // int64Radio
            // 
            resources.ApplyResources(this.int64Radio, "int64Radio");
            this.int64Radio.Name = "int64Radio";
            this.int64Radio.TabStop = true;
            this.int64Radio.UseVisualStyleBackColor = true;
            this.int64Radio.CheckedChanged += new System.EventHandler(this.radioButton7_CheckedChanged);
            // 
            // floatRadio
            // 
            resources.ApplyResources(this.floatRadio, "floatRadio");
            this.floatRadio.Name = "floatRadio";
            this.floatRadio.TabStop = true;
            this.floatRadio.UseVisualStyleBackColor = true;
            this.floatRadio.CheckedChanged += new System.EventHandler(this.radioButton7_CheckedChanged);
            // 
            // uint64Radio
            // 
            resources.ApplyResources(this.uint64Radio, "uint64Radio");
            this.uint64Radio.Name = "uint64Radio";
            this.uint64Radio.TabStop = true;
            this.uint64Radio.UseVisualStyleBackColor = true;
            this.uint64Radio.CheckedChanged += new System.EventHandler(this.radioButton7_CheckedChanged);
            // 
            // valueShow
            // 
            this.valueShow.Addr = 0;
            resources.ApplyResources(this.valueShow, "valueShow");
            this.valueShow.BackColor = System.Drawing.Color.DimGray;
            this.valueShow.DecimalPlaces = 0;
            this.valueShow.Door = false;
            this.valueShow.DoorNum = 0;
            this.valueShow.DTType = PLCEx.Data.PLC.DT_Type.US;
            this.valueShow.EEnabled = true;
            this.valueShow.ForeColor = System.Drawing.Color.White;
            this.valueShow.Home = false;
            this.valueShow.Man = false;
            this.valueShow.Name = "valueShow";
            this.valueShow.ProgramNum = 0;
            this.dataTypePanel.SetRowSpan(this.valueShow, 2);
            this.valueShow.ShowMode = PLCEx.Data.PLC.ShowModeEnum.Hex;
            this.valueShow.TabStop = false;
            this.valueShow.Type = PLCEx.Data.PLC.Data_Type.WF;
            this.valueShow.UnitNum = 0;
            this.valueShow.UserClass = PLCEx.Data.PLC.UserClass.工程师;
            // 
            // valueCaption
            // 
            resources.ApplyResources(this.valueCaption, "valueCaption");
            this.valueCaption.Name = "valueCaption";
            // 
            // registerRangeLabel
            // 
            resources.ApplyResources(this.registerRangeLabel, "registerRangeLabel");
            this.registerTable.SetColumnSpan(this.registerRangeLabel, 2);
            this.registerRangeLabel.Name = "registerRangeLabel";
            // 
            // timerTab
            // 
            this.timerTab.BackColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.timerTab.Controls.Add(this.timerTable);
            this.timerTab.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.timerTab, "timerTab");
            this.timerTab.Name = "timerTab";
            // 
            // timerTable
            // 
            resources.ApplyResources(this.timerTable, "timerTable");
            this.timerTable.Controls.Add(this.timerScrollBar, 3, 0);
            this.timerTable.Controls.Add(this.timerHeaderLabel, 1, 0);
            this.timerTable.Controls.Add(this.timerValueHeader, 2, 0);
            this.timerTable.Controls.Add(this.timerSelectorPanel, 4, 0);
            this.timerTable.Name = "timerTable";
            // 
            // timerScrollBar
            // 
            resources.ApplyResources(this.timerScrollBar, "timerScrollBar");
            this.timerScrollBar.LargeChange = 1;
            this.timerScrollBar.Maximum = 3984;
            this.timerScrollBar.Name = "timerScrollBar";
            this.timerTable.SetRowSpan(this.timerScrollBar, 17);
            this.timerScrollBar.TabStop = true;
            this.timerScrollBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrollBar3_Scroll);
            // 
            // timerHeaderLabel
            // 
            resources.ApplyResources(this.timerHeaderLabel, "timerHeaderLabel");
            this.timerHeaderLabel.Name = "timerHeaderLabel";
            // 
            // timerValueHeader
            // 
            resources.ApplyResources(this.timerValueHeader, "timerValueHeader");
            this.timerValueHeader.Name = "timerValueHeader";
            // 
            // timerSelectorPanel
            // 
            resources.ApplyResources(this.timerSelectorPanel, "timerSelectorPanel");
            this.timerSelectorPanel.Controls.Add(this.timerTypeLabel, 0, 0);
            this.timerSelectorPanel.Controls.Add(this.timerTypeCombo, 1, 0);
            this.timerSelectorPanel.Controls.Add(this.timerAddressCaption, 2, 0);
            this.timerSelectorPanel.Controls.Add(this.timerAddressUpDown, 3, 0);
            this.timerSelectorPanel.Name = "timerSelectorPanel";
            // 
            // timerTypeLabel
            // 
            resources.ApplyResources(this.timerTypeLabel, "timerTypeLabel");
            this.timerTypeLabel.Name = "timerTypeLabel";
            // 
            // timerTypeCombo
            // 
            resources.ApplyResources(this.timerTypeCombo, "timerTypeCombo");
            this.timerTypeCombo.BackColor = System.Drawing.Color.DimGray;
            this.timerTypeCombo.Door = false;
            this.timerTypeCombo.DoorNum = 0;
            this.timerTypeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.timerTypeCombo.EEnabled = true;
            this.timerTypeCombo.ForeColor = System.Drawing.Color.White;
            this.timerTypeCombo.FormattingEnabled = true;
            this.timerTypeCombo.Home = false;
            this.timerTypeCombo.Items.AddRange(new object[] {
            resources.GetString("timerTypeCombo.Items"),
            resources.GetString("timerTypeCombo.Items1")});
            this.timerTypeCombo.LogName = "timerTypeCombo";
            this.timerTypeCombo.Man = false;
            this.timerTypeCombo.Name = "timerTypeCombo";
            this.timerTypeCombo.ProgramNum = 0;
            this.timerTypeCombo.TabStop = false;
            this.timerTypeCombo.UnitNum = 0;
            this.timerTypeCombo.UserClass = PLCEx.Data.PLC.UserClass.操作员;
            this.timerTypeCombo.SelectedIndexChanged += new System.EventHandler(this.comboBox3_SelectedIndexChanged);
            // 
            // timerAddressCaption
            // 
            resources.ApplyResources(this.timerAddressCaption, "timerAddressCaption");
            this.timerAddressCaption.Name = "timerAddressCaption";
            // 
            // timerAddressUpDown
            // 
            resources.ApplyResources(this.timerAddressUpDown, "timerAddressUpDown");
            this.timerAddressUpDown.BackColor = System.Drawing.Color.DodgerBlue;
            this.timerAddressUpDown.Door = false;
            this.timerAddressUpDown.DoorNum = 0;
            this.timerAddressUpDown.EEnabled = true;
            this.timerAddressUpDown.ForeColor = System.Drawing.Color.White;
            this.timerAddressUpDown.Home = false;
            this.timerAddressUpDown.Man = false;
            this.timerAddressUpDown.MaxDifferent = 0D;
            this.timerAddressUpDown.Maximum = new decimal(new int[] {
            3984,
            0,
            0,
            0});
            this.timerAddressUpDown.Name = "timerAddressUpDown";
            this.timerAddressUpDown.ProgramNum = 0;
            this.timerAddressUpDown.TabStop = false;
            this.timerAddressUpDown.UnitNum = 0;
            this.timerAddressUpDown.UserClass = PLCEx.Data.PLC.UserClass.操作员;
            this.timerAddressUpDown.ValueChanged += new System.EventHandler(this.numericUpDown_3_ValueChanged);
            // 
            // IOControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.mainTabs);
            this.Name = "";
            this.Load += new System.EventHandler(this.ApSWControl_Load);
            this.mainTabs.ResumeLayout(false);
            this.bitTab.ResumeLayout(false);
            this.bitTable.ResumeLayout(false);
            this.bitTable.PerformLayout();
            this.bitSelectorPanel.ResumeLayout(false);
            this.bitSelectorPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bitAddressUpDown)).EndInit();
            this.registerTab.ResumeLayout(false);
            this.registerTable.ResumeLayout(false);
            this.registerTable.PerformLayout();
            this.registerSelectorPanel.ResumeLayout(false);
            this.registerSelectorPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.registerAddressUpDown)).EndInit();
            this.dataTypePanel.ResumeLayout(false);
            this.dataTypePanel.PerformLayout();
            this.decimalPlacesPanel.ResumeLayout(false);
            this.decimalPlacesPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.decimalPlacesUpDown)).EndInit();
            this.showModePanel.ResumeLayout(false);
            this.showModePanel.PerformLayout();
            this.timerTab.ResumeLayout(false);
            this.timerTable.ResumeLayout(false);
            this.timerTable.PerformLayout();
            this.timerSelectorPanel.ResumeLayout(false);
            this.timerSelectorPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timerAddressUpDown)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
