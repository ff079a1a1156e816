using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PLCEx.Control.Control;
using PLCEx.Control.ControlGroup;
using PLCEx.Control.Forms;
using PLCEx.Control.Main;
using PLCEx.Data;
using Xunit;

namespace PLCEx.Tests
{
    // The device-memory monitor (Base.IOForm) and its embeddable twin IOControl on the started program.
    public class IOFormTests : IDisposable
    {
        private readonly PLC.UserClass user;
        private readonly IOForm form;

        public IOFormTests()
        {
            TestApp.Start();
            user = PLC.User;
            PLC.User = PLC.UserClass.程序员;
            form = Base.IOForm;
            form.Show();
            TestApp.Pump(100);
        }

        public void Dispose()
        {
            form.showModeRadio1.Checked = true; // the display mode the register rows open with
            form.Close();
            PLC.User = user;
        }

        [Fact]
        public void OpensWithThreeTabsAndClosingOnlyHidesIt()
        {
            Assert.Equal(3, form.tabControl.TabCount);
            form.Close();
            Assert.False(form.Visible);
            Assert.False(form.IsDisposed);
        }

        [Fact]
        public void BitRowsShowTheWordsBitsAndAClickTogglesTheBit()
        {
            Base.IO_db.Update(PLC.Bit_Type.Y, 26.11, "clamp closed", "");
            form.tabControl.SelectedIndex = 0;
            form.bitTypeCombo.SelectedIndex = 1;
            form.bitAddressInput.Value = 0x1A;
            Assert.Equal("Y01A.0", Cell<PLCLamp1>(form.bitTable, 0, 1).Text);
            Assert.Equal("Y01A.F", Cell<PLCLamp1>(form.bitTable, 0, 16).Text);
            Assert.Equal("clamp closed", Cell<Label>(form.bitTable, 2, 12).Text);

            PLCLamp1 lamp = Cell<PLCLamp1>(form.bitTable, 0, 12);
            PLC.Y[26.11] = false;
            TestApp.Raise(lamp, "OnClick", EventArgs.Empty);
            Assert.True(PLC.Y[26.11]);
            Assert.True(TestApp.Pump(1000, () => lamp.Checked));

            // Below the rows' level (administrators) the next refresh disables them.
            PLC.User = PLC.UserClass.Engineer;
            Assert.True(TestApp.Pump(1000, () => !lamp.Enabled));
        }

        [Fact]
        public void MiddleClickOnABitRowEditsItsRemark()
        {
            form.tabControl.SelectedIndex = 0;
            form.bitTypeCombo.SelectedIndex = 0;
            form.bitAddressInput.Value = 3;
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    if (!Base.RemarksEditForm.Visible) return;
                    timer.Stop();
                    Base.RemarksEditForm.remarksBox.Text = "door switch";
                    Base.RemarksEditForm.okButton.PerformClick();
                };
                timer.Start();
                Press(Cell<PLCLamp1>(form.bitTable, 0, 6), MouseButtons.Middle);
            }
            Assert.Equal("door switch", Base.IO_db.Remarks(PLC.Bit_Type.X, 3.05));
            Assert.Equal("door switch", Cell<Label>(form.bitTable, 2, 6).Text);
        }

        [Fact]
        public void RegisterRowsShowTheChosenTypeAndDecimalsAndTheKeypadWritesThem()
        {
            form.tabControl.SelectedIndex = 1;
            form.regTypeCombo.SelectedIndex = 2;
            form.regAddressInput.Value = 0x20;
            form.decimalPlacesInput.Value = 2;
            form.dataTypeInt32Radio.Checked = true;
            PLC.WR[0x22][PLC.DT_Type.Int32] = 123456;
            Assert.Equal("R022", Cell<Label>(form.regTable, 0, 3).Text);
            PLCNumInput row = Cell<PLCNumInput>(form.regTable, 1, 3);
            Assert.True(TestApp.Pump(1000, () => row.Text == "1234.56"), row.Text);

            Assert.Empty(Keypad("-20000.5", row));
            Assert.Equal(21474836.47, Base.NumPad.MAX, 6);
            Assert.Equal(-2000050, PLC.WR[0x22].L);
        }

        [Fact]
        public void RegisterRowsShowTheWordInBinaryDecimalAndCharacters()
        {
            form.tabControl.SelectedIndex = 1;
            form.regTypeCombo.SelectedIndex = 2;
            form.regAddressInput.Value = 0x30;
            form.dataTypeUInt16Radio.Checked = true;
            PLC.WR[0x30].U = PLC.WR[0x31].U = 'A' | 'B' << 8;
            PLCNumInput row = Cell<PLCNumInput>(form.regTable, 1, 2);
            // The value preview beside the rows shows the first row's word.
            var preview = (PLCNumShow)typeof(IOForm).GetField("previewShow", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
            foreach (var (radio, text) in new[] { (form.showModeRadio0, "100001001000001"), (form.showModeRadio2, "D16961"), (form.showModeRadio3, "AB") })
            {
                radio.Checked = true;
                Assert.True(TestApp.Pump(1000, () => row.Text == text && preview.Text == text), row.Text + "|" + preview.Text);
            }
        }

        [Fact]
        public void AnEntryOutsideTheRegisterTypesRangeIsRefused()
        {
            form.tabControl.SelectedIndex = 1;
            form.regTypeCombo.SelectedIndex = 0;
            form.regAddressInput.Value = 0;
            form.decimalPlacesInput.Value = 0;
            form.dataTypeUInt16Radio.Checked = true; // so that Int16 is a change whatever a test left
            form.dataTypeInt16Radio.Checked = true;
            PLC.WX[1].U = 0;
            PLCNumInput row = Cell<PLCNumInput>(form.regTable, 1, 2);

            List<string> boxes = Keypad("40000", row);
            Assert.Equal("#7504|#7686", Assert.Single(boxes)); // the keypad's maximum box
            Assert.Equal(0, PLC.WX[1].U);
            Assert.Empty(Keypad("-32768", row));
            Assert.Equal(-32768, PLC.WX[1].S);
            form.decimalPlacesInput.Value = 2; // 327.67 is now the largest entry
            Assert.Single(Keypad("400", row));
        }

        [Theory]
        [InlineData(0, "TC0011")] // the first value is the timer's SV
        [InlineData(1, "TS0011")] // the first value is its second set value SV1
        public void TimerRowsToggleTheOutputAndTheKeypadWritesBothValues(int mode, string name)
        {
            form.tabControl.SelectedIndex = 2;
            form.tcTypeCombo.SelectedIndex = mode;
            form.tcAddressInput.Value = 0x10;
            PLCLamp1 lamp = Cell<PLCLamp1>(form.tcTable, 0, 2);
            Assert.Equal(name, lamp.Text);
            PLC.T[0x11] = default(PlcTimer);

            TestApp.Raise(lamp, "OnClick", EventArgs.Empty);
            Assert.True(PLC.T[0x11].Out);
            Assert.Empty(Keypad("500", Cell<PLCNumInput>(form.tcTable, 1, 2)));
            Assert.Empty(Keypad("30", Cell<PLCNumInput>(form.tcTable, 2, 2)));
            Assert.Equal(500u, mode == 0 ? PLC.T[0x11].SV : PLC.T[0x11].SV1);
            Assert.Equal(30u, PLC.T[0x11].EV);
            Assert.True(TestApp.Pump(1000, () => Cell<PLCNumInput>(form.tcTable, 2, 2).Text == "30"));
        }

        [Fact]
        public void BitRowsOfTypeTShowAndToggleTheDtBits()
        {
            form.tabControl.SelectedIndex = 0;
            form.bitTypeCombo.SelectedIndex = 6;
            form.bitAddressInput.Value = 0x10;
            PLCLamp1 lamp = Cell<PLCLamp1>(form.bitTable, 0, 4);
            PLC.DT_B[16.03] = true;
            Assert.True(TestApp.Pump(1000, () => lamp.Checked));
            TestApp.Raise(lamp, "OnClick", EventArgs.Empty);
            Assert.False(PLC.DT_B[16.03]);
        }

        [Fact]
        public void EachAreaKeepsItsLastAddress()
        {
            form.bitTypeCombo.SelectedIndex = 0;
            form.bitAddressInput.Value = 5;
            form.bitTypeCombo.SelectedIndex = 1;
            form.bitAddressInput.Value = 7;
            form.bitTypeCombo.SelectedIndex = 0;
            Assert.Equal(5, form.bitAddressInput.Value);
            form.bitTypeCombo.SelectedIndex = 1;
            Assert.Equal(7, form.bitAddressInput.Value);
            Assert.Equal("Y007.0", Cell<PLCLamp1>(form.bitTable, 0, 1).Text);
        }

        [Fact]
        public void IOControlOnAnotherFormWritesARegisterThroughTheKeypad()
        {
            using (var host = new PLCForm())
            {
                var io = new IOControl { Dock = DockStyle.Fill };
                host.Controls.Add(io);
                host.Show();
                io.mainTabs.SelectedIndex = 1;
                io.registerTypeCombo.SelectedIndex = 1;
                io.registerAddressUpDown.Value = 40;
                PLCNumInput row = Cell<PLCNumInput>(io.registerTable, 1, 2);
                PLC.WY[41].U = 0;

                Assert.Empty(Keypad("-1000", row));
                Assert.Equal(-1000, PLC.WY[41].S);
                io.decimalPlacesUpDown.Value = 2; // 327.67 is now the largest entry
                Assert.Single(Keypad("400", row));
                host.Close();
            }
        }

        private static T Cell<T>(TableLayoutPanel table, int column, int row) where T : System.Windows.Forms.Control
        {
            return (T)table.GetControlFromPosition(column, row);
        }

        private static void Press(System.Windows.Forms.Control control, MouseButtons button)
        {
            TestApp.Raise(control, "OnMouseDown", new MouseEventArgs(button, 1, 5, 5, 0));
        }

        // Clicks the row, which opens Base.NumPad, while a timer types the entry and presses OK; a pad
        // still open afterwards (the entry was refused) is left with No. Returns the message boxes.
        private static List<string> Keypad(string entry, System.Windows.Forms.Control row)
        {
            bool entered = false;
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    NumKeyPad pad = Base.NumPad;
                    if (!pad.Visible) return;
                    timer.Stop();
                    if (entered)
                    {
                        pad.DialogResult = DialogResult.No;
                        return;
                    }
                    entered = true;
                    pad.NumberDisplay.Text = entry;
                    TestApp.PressOk(pad);
                    timer.Start();
                };
                timer.Start();
                return TestApp.Answering(DialogResult.OK, () => Press(row, MouseButtons.Left));
            }
        }
    }
}
