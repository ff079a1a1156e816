using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PLCEx.Control.Control;
using PLCEx.Control.Forms;
using PLCEx.Control.Main;
using PLCEx.Data;
using PLCEx.SYTARIX;
using SetType = PLCEx.Control.Main.Base.SetType;
using Xunit;

namespace PLCEx.Tests
{
    // The PLC-bound controls placed on the main window, refreshed by its 50 ms timer and worked
    // through their own mouse handlers; PLC memory is read and written through PLCEx.Data.
    public class PlcControlTests : IDisposable
    {
        private readonly MainForm form = TestApp.Start();
        private readonly PLC.UserClass user = PLC.User;
        private readonly List<string> logs = new List<string>();
        private readonly List<System.Windows.Forms.Control> placed = new List<System.Windows.Forms.Control>();

        public PlcControlTests()
        {
            PLC.User = PLC.UserClass.Administrators;
            Base.LogRecord += logs.Add;
        }

        public void Dispose()
        {
            foreach (var c in placed)
                form.Controls.Remove(c);
            Base.LogRecord -= logs.Add;
            PLC.User = user;
        }

        private T Place<T>(T c) where T : System.Windows.Forms.Control
        {
            form.Controls.Add(c);
            placed.Add(c);
            return c;
        }

        private static void Shows(Func<bool> condition) => Assert.True(TestApp.Pump(2000, condition));

        private static void Mouse(System.Windows.Forms.Control c, string handler, MouseButtons button = MouseButtons.Left, int x = 5) =>
            TestApp.Raise(c, handler, new MouseEventArgs(button, 1, x, 5, 0));

        [Fact]
        public void ButtonWritesItsBitInEachModeAndShowsTheReadBit()
        {
            var button = Place(new PLCButton { WType = PLC.Bit_Type.Y, RType = PLC.Bit_Type.R, OnShowText = "ON", OffShowText = "OFF" });
            button.WAddr = 2.03;
            button.RAddr = 7.01;
            var steps = new[] { (SetType.设为ON, true), (SetType.设为ON, true), (SetType.设为OFF, false), (SetType.切换开关, true), (SetType.切换开关, false) };
            foreach (var (type, expected) in steps)
            {
                button.SetType = type;
                Mouse(button, "OnMouseDown");
                Mouse(button, "OnMouseUp");
                Assert.Equal(expected, PLC.Y[2.03]);
            }
            Assert.Equal(4, logs.Count);
            Assert.EndsWith("[写入：Y 2.03][原值False->修改为True]", logs[0]);

            button.SetType = SetType.复归型;
            Mouse(button, "OnMouseDown");
            Assert.True(PLC.Y[2.03]);
            Mouse(button, "OnMouseUp");
            Assert.False(PLC.Y[2.03]);

            PLC.R[7.01] = true;
            Shows(() => button.Checked && button.Text == "ON");
            PLC.R[7.01] = false;
            Shows(() => !button.Checked && button.Text == "OFF");
        }

        [Fact]
        public void ButtonOnHrSetsAndShowsTheHrBit()
        {
            var button = Place(new PLCButton { WType = PLC.Bit_Type.HR, RType = PLC.Bit_Type.HR, SetType = SetType.设为ON });
            button.WAddr = button.RAddr = 3.04;
            PLC.HR[3.04] = false;
            Mouse(button, "OnMouseDown");
            Mouse(button, "OnMouseUp");
            Assert.True(PLC.HR[3.04]);
            Shows(() => button.Checked);
        }

        [Fact]
        public void ButtonOnAJogBitTogglesTheBitAtItsWriteAddress()
        {
            var button = Place(new PLCButton { WType = PLC.Bit_Type.MCY_N, RType = PLC.Bit_Type.R, SetType = SetType.切换开关 });
            button.WAddr = 1;
            Mouse(button, "OnMouseDown");
            Mouse(button, "OnMouseUp");
            Assert.Equal((false, true), (YK_Controler.DisBase.Bit_Base[0].JogY_N, YK_Controler.DisBase.Bit_Base[1].JogY_N));
            YK_Controler.DisBase.Bit_Base[1].JogY_N = false;
        }

        [Fact]
        public void ButtonAffirmCancelWritesNothingAndPressDownTimeNeedsALongPress()
        {
            var button = Place(new PLCButton { WType = PLC.Bit_Type.R, SetType = SetType.切换开关, Affirm = true });
            button.WAddr = 8.00;
            Assert.Single(TestApp.Answering(DialogResult.Cancel, () => Mouse(button, "OnMouseDown")));
            Assert.False(PLC.R[8.00]);
            Assert.Empty(logs);
            TestApp.Answering(DialogResult.OK, () => Mouse(button, "OnMouseDown"));
            Assert.True(PLC.R[8.00]);

            button.Affirm = false;
            button.PressDownTime = 5;
            Mouse(button, "OnMouseDown");
            TestApp.Pump(200);
            Mouse(button, "OnMouseUp");
            TestApp.Pump(600);
            Assert.True(PLC.R[8.00]);
            Mouse(button, "OnMouseDown");
            Assert.True(TestApp.Pump(2000, () => !PLC.R[8.00]));
            Mouse(button, "OnMouseUp");
        }

        [Fact]
        public void LampShowsTheBitAndAClickTogglesIt()
        {
            var lamp = Place(new PLCLamp { Type = PLC.Bit_Type.X, OnShowText = "on", OffShowText = "off" });
            lamp.Addr = 3.02;
            PLC.X[3.02] = true;
            Shows(() => lamp.Checked && lamp.Text == "on");
            PLC.X[3.02] = false;
            Shows(() => !lamp.Checked && lamp.Text == "off");

            TestApp.Raise(lamp, "OnClick", EventArgs.Empty);
            Assert.True(PLC.X[3.02]);
            Assert.Equal("脱机模拟:X3.02 False->True", Assert.Single(logs));
            Shows(() => lamp.Checked && lamp.Text == "on");
        }

        [Fact]
        public void RefusedUserClickOnAGreyedButtonWritesNothing()
        {
            var button = Place(new PLCButton { WType = PLC.Bit_Type.R, SetType = SetType.切换开关, UserClass = PLC.UserClass.程序员 });
            button.WAddr = 9.00;
            button.BringToFront();
            PLC.User = PLC.UserClass.Operator;
            Shows(() => (Base.GetWindowLong(button.Handle, Base.GWL_STYLE) & Base.WS_DISABLED) != 0);
            Click(button);
            Assert.False(PLC.R[9.00]);
            Assert.Empty(logs);
            PLC.User = PLC.UserClass.程序员;
            Shows(() => (Base.GetWindowLong(button.Handle, Base.GWL_STYLE) & Base.WS_DISABLED) == 0);
            Click(button);
            Shows(() => PLC.R[9.00]);
        }

        // A real click of the X pointer, which reaches the control only where the host lets it.
        private static void Click(System.Windows.Forms.Control c)
        {
            Point p = c.PointToScreen(new Point(c.Width / 2, c.Height / 2));
            using (var xdotool = System.Diagnostics.Process.Start("xdotool", $"mousemove {p.X} {p.Y} click 1"))
                xdotool.WaitForExit();
            TestApp.Pump(300);
        }

        [Fact]
        public void LabelLampShowsTheBitInItsColoursAndAClickTogglesIt()
        {
            var lamp = Place(new PLCLamp1 { Type = PLC.Bit_Type.Y, OnShowText = "on", OffShowText = "off" });
            lamp.Addr = 4.01;
            PLC.Y[4.01] = true;
            Shows(() => lamp.BackColor == Color.Red && lamp.Text == "on");

            TestApp.Raise(lamp, "OnClick", EventArgs.Empty);
            Assert.False(PLC.Y[4.01]);
            Assert.Equal("  Y004:True -> False", Assert.Single(logs));
            Shows(() => lamp.BackColor == Color.DarkGreen && lamp.Text == "off");

            // A negative-direction jog lamp toggles the axis's negative jog flag, a positive one the positive.
            lamp.Type = PLC.Bit_Type.JZJ_N;
            lamp.Addr = 1;
            TestApp.Raise(lamp, "OnClick", EventArgs.Empty);
            Assert.Equal((false, true), (YK_Controler.Card.Axis[1].Jog_P, YK_Controler.Card.Axis[1].Jog_N));
            lamp.Type = PLC.Bit_Type.JZJ_P;
            TestApp.Raise(lamp, "OnClick", EventArgs.Empty);
            Assert.Equal((true, true), (YK_Controler.Card.Axis[1].Jog_P, YK_Controler.Card.Axis[1].Jog_N));
            YK_Controler.Card.Axis[1].Jog_P = YK_Controler.Card.Axis[1].Jog_N = false;
        }

        [Fact]
        public void LabelLampMiddleClickStoresTheRemarkInTheIoDatabase()
        {
            var lamp = Place(new PLCLamp1 { Type = PLC.Bit_Type.X });
            lamp.Addr = 12.05;
            int updates = 0;
            lamp.UpdateRemarks += s => updates++;
            var editor = Base.RemarksEditForm;
            string shown = null;
            Action<string> edit = remark => TestApp.WhenShown(editor, () =>
            {
                shown = editor.remarksBox.Text;
                editor.remarksBox.Text = remark;
                editor.explainBox.Text = "front panel";
                editor.okButton.PerformClick();
            }, () => Mouse(lamp, "OnMouseDown", MouseButtons.Middle));
            edit("Start button");
            Assert.Equal(1, updates);
            Assert.Equal("Start button", Base.IO_db.Remarks(PLC.Bit_Type.X, 12.05));
            Assert.Equal("front panel", Base.IO_db.Explain(PLC.Bit_Type.X, 12.05));
            edit("Start");
            Assert.Equal("Start button", shown);

            // Below 普通管理者 a middle click opens nothing.
            PLC.User = PLC.UserClass.Operator;
            shown = null;
            edit("none");
            Assert.Null(shown);
            Assert.Equal(2, updates);
        }

        [Fact]
        public void CheckBoxTickFollowsTheBitAndAClickFlipsItLoggedUnderItsPagesName()
        {
            var page = Place(new Panel());
            var box = new PLCCheckBox { Type = PLC.Bit_Type.L, Name = "pump" };
            page.Controls.Add(box);
            box.Addr = 6.10;
            Base.SetLogName(page, "Unit2/");
            PLC.L[6.10] = true;
            Shows(() => box.Checked);
            TestApp.Raise(box, "OnClick", EventArgs.Empty);
            Assert.False(PLC.L[6.10]);
            Assert.Equal(" 将Unit2/pump 链接继电器 6.1 的状态从True变为False", Assert.Single(logs));
        }

        [Fact]
        public void NumInputShowsTheScaledRegisterAndTheKeypadWritesIt()
        {
            var input = Place(new PLCNumInput { Type = PLC.Data_Type.DT, ShowMode = PLC.ShowModeEnum.Float, Name = "speed" });
            input.Addr = 4100;
            input.DecimalPlaces = 1;
            PLC.DT[4100].U = 123;
            Shows(() => input.Text == "12.3");

            double max = 0;
            TestApp.WhenShown(Base.NumPad, () => { max = Base.NumPad.MAX; TestApp.EnterOnNumPad("45.6"); }, () => Mouse(input, "OnMouseDown"));
            Assert.Equal(100, max);
            Assert.Equal(456, PLC.DT[4100].U);
            Assert.Equal(" 数据输入框 speed  DT4100 12.3→45.6", Assert.Single(logs));
            Shows(() => input.Text == "45.6");
        }

        [Fact]
        public void NumInputEntryAboveTheRegistersLimitIsRefusedAndWritesNothing()
        {
            var input = Place(new PLCNumInput { Type = PLC.Data_Type.DT, AddrMaxMin = -1 });
            input.Addr = 4101;
            PLC.DT[4101].U = 10;
            PLC.DTMax[4101].DF = 50;
            bool stayedOpen = false;
            List<string> boxes = TestApp.Answering(DialogResult.OK, () => TestApp.WhenShown(Base.NumPad, () =>
            {
                TestApp.EnterOnNumPad("60");
                stayedOpen = Base.NumPad.Visible;
                Base.NumPad.DialogResult = DialogResult.Cancel;
            }, () => Mouse(input, "OnMouseDown")));
            Assert.True(stayedOpen);
            Assert.StartsWith("#7504|#7686", Assert.Single(boxes));
            Assert.Equal(10, PLC.DT[4101].U);
            Assert.Empty(logs);
        }

        [Fact]
        public void NumShowShowsTheRegisterInEachMode()
        {
            var show = Place(new PLCNumShow { Type = PLC.Data_Type.DT, DTType = PLC.DT_Type.BYTE });
            show.Addr = 4230;
            PLC.DT[4230].U = 1234;
            var modes = new[] { (PLC.ShowModeEnum.Bit, 0, "10011010010"), (PLC.ShowModeEnum.Float, 2, "12.34"), (PLC.ShowModeEnum.Dec, 0, "D1234") };
            foreach (var (mode, places, text) in modes)
            {
                show.ShowMode = mode;
                show.DecimalPlaces = (ushort)places;
                Shows(() => show.Text == text);
            }
            show.ShowMode = PLC.ShowModeEnum.Str;
            PLC.DT[4230].U = 'A' | 0x16 << 8;
            Shows(() => show.Text == "A$");
            // Left at its DT type, the binary and two's-complement modes print the word's 16 bits.
            var word = Place(new PLCNumShow { Type = PLC.Data_Type.DT });
            word.Addr = 4231;
            PLC.DT[4231].S = -2;
            foreach (var mode in new[] { PLC.ShowModeEnum.二进制, PLC.ShowModeEnum.二进制补码 })
            {
                word.ShowMode = mode;
                Shows(() => word.Text == "1111111111111110");
            }
        }

        [Fact]
        public void ComboBoxWritesTheSelectedIndexAndFollowsTheRegister()
        {
            var combo = Place(new PLCComboBox { DTType = PLC.DT_Type.UInt16 });
            combo.Items.AddRange(new object[] { "a", "b", "c" });
            combo.Addr = 4220;
            PLC.DT[4220].U = 1;
            Shows(() => combo.SelectedIndex == 1);

            combo.SelectedIndex = 2;
            Assert.Equal(2, PLC.DT[4220].U);
            Assert.Equal(" 修改  DT4220_UInt16 1->2", Assert.Single(logs));
            combo.SelectedIndex = 2;
            Assert.Single(logs);
            // A register past the items keeps the pick.
            List<string> boxes = TestApp.Answering(DialogResult.OK, () =>
            {
                PLC.DT[4220].U = 5;
                TestApp.Pump(500);
            });
            Assert.Empty(boxes);
            Assert.Equal((2, 5), (combo.SelectedIndex, PLC.DT[4220].U));
        }

        [Fact]
        public void TrackBarThumbsWriteTheRegistersAndFollowThem()
        {
            var track = Place(new PLCTrackBar { Maximum = 100 });
            track.Addr = 4210;
            PLC.DT[4210].S = 70;
            Shows(() => track.Value == 70);
            track.Value = 30;
            TestApp.Raise(track, "OnScroll", EventArgs.Empty);
            Assert.Equal(30, PLC.DT[4210].S);
            List<string> boxes = TestApp.Answering(DialogResult.OK, () =>
            {
                PLC.DT[4210].S = 150;
                TestApp.Pump(500);
            });
            Assert.Empty(boxes);
            Assert.Equal(100, track.Value);

            // Track 200 px wide with thumbs 10 px: position x shows value x - 5 on 0..190.
            var range = Place(new PLCDoubleTrackBar { DTType = PLC.DT_Type.DINT, Size = new Size(200, 30), Maximum = 190 });
            range.Addr = 4200;
            PLC.DT[4200].L = 20;
            PLC.DT[4202].L = 120;
            Shows(() => range.ValueLeft == 20 && range.ValueRight == 120);
            Mouse(range, "OnMouseDown", x: 65);
            Mouse(range, "OnMouseUp");
            Mouse(range, "OnMouseDown", x: 175);
            Mouse(range, "OnMouseUp");
            Assert.Equal(60, PLC.DT[4200].L);
            Assert.Equal(170, PLC.DT[4202].L);
            Assert.Equal(3, logs.Count);
            // A valid range moved wholly above, then below, the thumbs: they follow and the
            // registers stay as they are.
            foreach (var (left, right) in new[] { (175, 185), (10, 30) })
            {
                (PLC.DT[4200].L, PLC.DT[4202].L) = (left, right);
                Shows(() => range.ValueLeft == left && range.ValueRight == right);
                Assert.Equal((left, right), (PLC.DT[4200].L, PLC.DT[4202].L));
            }
        }

        [Fact]
        public void ProgressBarShowsTheRegisterAndAValueOutsideItsRangeAtTheNearEnd()
        {
            // At its default type 数据存储器_4位 and address 0 it reads DT0.
            var bar = Place(new PLCProgressBar());
            PLC.DT[0].S = 42;
            Shows(() => bar.Value == 42);

            List<string> boxes = TestApp.Answering(DialogResult.OK, () =>
            {
                PLC.DT[0].S = 150;
                TestApp.Pump(500);
            });
            Assert.Empty(boxes);
            Assert.Equal(100, bar.Value);
            PLC.DT[0].S = 0;
            Shows(() => bar.Value == 0);
        }

        [Fact]
        public void GaugeAndStickShowTheScaledRegister()
        {
            var gauge = Place(new PLCCircularGauge { DecimalPlaces = 1 });
            gauge.Addr = 4240;
            var stick = Place(new PLCStickControl());
            stick.Addr = 4241;
            PLC.DT[4240].U = 1234;
            PLC.DT[4241].S = -25;
            Shows(() => gauge.Value == 123.4 && stick.Value == -25);
            // A scale below zero, its maximum set first: the band limits settle on it.
            var below = Place(new PLCCircularGauge { MaxValue = -5, MinValue = -10 });
            Assert.Equal(-5, below.RangeMax);
        }

        [Fact]
        public void EachValueControlReadsItsOwnCellUnderEveryTypeNameOfItsSwitch()
        {
            // Cell 9 of the word areas X..LW, the timer's SV, SV1 and EV, the counter's SV and EV and
            // the DT limits, in the order of each control's names below; cell k holds k + 2.
            var cells = new[] { PLC.WX, PLC.WY, PLC.WR, PLC.WHR, PLC.WS, PLC.WL, PLC.DT, PLC.LW }
                .Select(w => (Set: (Action<ushort>)(v => w[9].U = v), Get: (Func<double>)(() => w[9].U))).Concat(new (Action<ushort> Set, Func<double> Get)[]
                {
                    (v => PLC.T[9].SV = v, () => PLC.T[9].SV), (v => PLC.T[9].SV1 = v, () => PLC.T[9].SV1), (v => PLC.T[9].EV = v, () => PLC.T[9].EV),
                    (v => PLC.CT[9].SV = v, () => PLC.CT[9].SV), (v => PLC.CT[9].EV = v, () => PLC.CT[9].EV),
                    (v => PLC.DTMax[9].DF = v, () => PLC.DTMax[9].DF), (v => PLC.DTMin[9].DF = v, () => PLC.DTMin[9].DF),
                }).ToArray();
            const string chinese = "X Y 内部继电器 特殊内部继电器 状态器 链接继电器 数据存储器_4位 链接寄存器 当前值 当前值_秒 设定值 当前值2 设定值2 设定不为0 设定为0";
            var controls = new (string Names, Func<PLC.Data_Type, System.Windows.Forms.Control> Make, Func<System.Windows.Forms.Control, object> Read)[]
            {
                (chinese, t => new PLCProgressBar { Type = t, Addr = 9 }, c => ((PLCProgressBar)c).Value),
                (chinese, t => new PLCNumShow { Type = t, Addr = 9 }, c => c.Text), // display mode and data type at their defaults
                ("X Y R HR S L DT LW T SV1 EV CT CTA _Max _Min", t => new PLCNumInput { Type = t, Addr = 9 }, c => c.Text),
                ("X Y R HR S L DT LW T_SV T_SV1 T_EV CT_SV CT_EV DT_MAX DT_MIN", t => new PLCCircularGauge { Type = t, Addr = 9 }, c => ((PLCCircularGauge)c).Value),
                ("WX WY WR WHR WS WL DT LW TSV TSV1 TEV CSV CEV DTMax DTMin", t => new PLCStickControl { Type = t, Addr = 9 }, c => ((PLCStickControl)c).Value),
                ("XW YW RW HRW SW LW DT FW TD TP ED CD DC DMax DMin", t =>
                {
                    var combo = new PLCComboBox { Type = t, Addr = 9, DTType = PLC.DT_Type.UInt16 };
                    combo.Items.AddRange(Enumerable.Range(0, 20).Cast<object>().ToArray());
                    return combo;
                }, c => ((ComboBox)c).SelectedIndex),
            };
            try
            {
                foreach (var (names, make, read) in controls)
                {
                    var family = names.Split(' ').Select(n => Place(make((PLC.Data_Type)Enum.Parse(typeof(PLC.Data_Type), n)))).ToArray();
                    for (int k = 0; k < cells.Length; k++)
                        cells[k].Set((ushort)(k + 2));
                    Assert.True(TestApp.Pump(2000, () => family.Select((c, k) => read(c).ToString() == (k + 2).ToString()).All(ok => ok)),
                        names + ": " + string.Join(" ", family.Select(read)));
                }
                // The combo boxes write the pick into the same cells.
                foreach (var (combo, k) in placed.OfType<PLCComboBox>().Select((c, k) => (c, k)))
                {
                    combo.SelectedIndex = 1;
                    Assert.Equal(1, cells[k].Get());
                }

                var torque = Place(new PLCNumShow { Type = PLC.Data_Type.S_Torque, Addr = 3 });
                YK_Controler.Card.Axis[3].Torque = 7;
                Shows(() => torque.Text == "7");
            }
            finally
            {
                foreach (var cell in cells)
                    cell.Set(0);
            }
        }

        [Fact]
        public void EveryControlGreysOutUnderTheEnableRuleOfItsPage()
        {
            var page = Place(new Panel { Size = new Size(600, 300) });
            var combo = new PLCComboBox { Items = { "a" } };
            var controls = new System.Windows.Forms.Control[] { new PLCButton(), new PLCLamp(), new PLCLamp1(), new PLCCheckBox(), new PLCNumInput(), new PLCNumShow(),
                combo, new PLCTrackBar(), new PLCDoubleTrackBar(), new PLCProgressBar(), new PLCCircularGauge(), new PLCStickControl() };
            page.Controls.AddRange(controls);
            Base.SetProgramNum(page, 2, 3);
            // Greyed out is the control's Enabled or the WS_DISABLED style Base.SetControlEnabled sets.
            Func<System.Windows.Forms.Control, bool> usable = c => c.Enabled && (Base.GetWindowLong(c.Handle, Base.GWL_STYLE) & Base.WS_DISABLED) == 0;
            Action<bool> expect = state => Assert.True(TestApp.Pump(2000, () => controls.All(c => usable(c) == state)),
                string.Join(", ", controls.Where(c => usable(c) != state).Select(c => c.GetType().Name)));
            var rules = new (Action<Base.IMyControl> require, Action grant)[]
            {
                (c => c.UserClass = PLC.UserClass.程序员, () => PLC.User = PLC.UserClass.程序员),
                (c => c.Man = true, () => PLC.Manual[2, 3] = true),
                (c => c.Home = true, () => PLC.回零完成[2, 3] = true),
                (c => { c.Door = true; c.DoorNum = 5; }, () => PLC.DoorClose[2, 5] = true),
            };
            try
            {
                expect(true);
                foreach (var (require, grant) in rules)
                {
                    foreach (Base.IMyControl c in controls) require(c);
                    expect(false);
                    Assert.Equal(BaseTheme.InvalidForeColor, controls[0].ForeColor);
                    grant();
                    expect(true);
                }
            }
            finally
            {
                PLC.Manual[2, 3] = PLC.回零完成[2, 3] = PLC.DoorClose[2, 5] = false;
            }
        }
    }
}
