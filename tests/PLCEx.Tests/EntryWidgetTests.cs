using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PLCEx.Control.Control;
using PLCEx.Control.Main;
using PLCEx.Data;
using Xunit;

namespace PLCEx.Tests
{
    // What the widget tests share: raising a control's own input events, driving a modal
    // dialog from a timer and collecting the operator log.
    internal static class Ui
    {
        public static MouseEventArgs Mouse(MouseButtons button, int x = 2, int y = 2, int delta = 0) => new MouseEventArgs(button, 1, x, y, delta);

        public static List<string> Logs(Action action)
        {
            var lines = new List<string>();
            Base.LogRecordEventHandler handler = lines.Add;
            Base.LogRecord += handler;
            try { action(); }
            finally { Base.LogRecord -= handler; }
            return lines;
        }
    }

    public class EntryWidgetTests
    {
        [Fact]
        public void TextBoxShowsItsDecimalsAndTakesTheKeypadEntry()
        {
            var form = TestApp.Start();
            var box = new IndexTextBox { Name = "txtSpeed", Title = "Axis", Index = 3, UserClass = PLC.UserClass.All, MaxNum = 100, DecimalPlaces = 2, Value = 3 };
            form.Controls.Add(box);
            Assert.Equal("3.00", box.Text);
            int changed = 0;
            box.ValueChanged += (s, e) => changed++;
            double source = double.NaN;

            List<string> logs = Ui.Logs(() => TestApp.WhenShown(Base.NumPad,
                () => { source = Base.NumPad.SourceValue; TestApp.EnterOnNumPad("3.456"); },
                () => TestApp.Raise(box, "OnMouseDown", Ui.Mouse(MouseButtons.Left))));
            form.Controls.Remove(box);

            Assert.Equal(3, source);
            Assert.Equal((3.46, "3.46", 1), (box.Value, box.Text, changed));
            Assert.Equal(Base.LoginName + "|修改参数|Axis3 txtSpeed|原参数值:|原参数值:3.00|新参数值:3.46", Assert.Single(logs));
        }

        [Fact]
        public void StrTextBoxOpensTheTextKeypadFromItsText()
        {
            var form = TestApp.Start();
            var box = new StrTextBox { UserClass = PLC.UserClass.All, Text = "abc" };
            form.Controls.Add(box);
            string shown = null;

            TestApp.WhenShown(Base.StrKeyPad,
                () => { shown = Base.StrKeyPad.InputDisplay.Text; Base.StrKeyPad.InputDisplay.Text = "xyz"; Base.StrKeyPad.ConfirmKey.PerformClick(); },
                () => TestApp.Raise(box, "OnMouseDown", Ui.Mouse(MouseButtons.Left)));
            form.Controls.Remove(box);

            Assert.Equal(("abc", "xyz"), (shown, box.Text));
        }

        [Fact]
        public void UpDownsTakeTheKeypadEntryAndRevertTooBigAJumpWhileRunning()
        {
            var form = TestApp.Start();
            var upDown = new MyNumericUpDown { Maximum = 100 };
            var upDown1 = new MyNumericUpDown1 { Maximum = 100, MaxDifferent = 5, Value = 3 };
            form.Controls.Add(upDown);
            form.Controls.Add(upDown1);

            TestApp.WhenShown(Base.NumPad, () => TestApp.EnterOnNumPad("42"), () => TestApp.Raise(upDown, "OnMouseDown", Ui.Mouse(MouseButtons.Right)));
            Assert.Equal(42m, upDown.Value);

            upDown.MaxDifferent = 5;
            Assert.True(PLC.Runing);
            List<string> boxes = TestApp.Answering(DialogResult.OK, () =>
            {
                upDown.Value = 50;
                upDown.Value = 46;
                upDown1.Value = 10;
                upDown1.Value = 8;
            });
            form.Controls.Remove(upDown);
            form.Controls.Remove(upDown1);

            Assert.Equal(new[] { "警告|运行中无法修改", "提示|使用本主机时不能一次设置过大数值" }, boxes);
            Assert.Equal((46m, 8m), (upDown.Value, upDown1.Value));
        }

        [Fact]
        public void LocalWidgetsFollowTheEnableRule()
        {
            var form = TestApp.Start();
            var panel = new MyPanel();
            var custom = new MyCheckBox { CustomForeColor = Color.Red };
            var greying = new System.Windows.Forms.Control[] { new MyMaskedTextBox(), new MyTextBox_(), new MyNumShow(), new MyCheckBox(), new MyRadioButton() };
            var widgets = greying.Concat(new System.Windows.Forms.Control[] { panel, custom }).ToArray();
            foreach (Base.IMyControl widget in widgets)
                (widget.UserClass, widget.ProgramNum, widget.DoorNum, widget.Door) = (PLC.UserClass.Operator, 3, 2, true);
            PLC.UserClass user = PLC.User;
            PLC.User = PLC.UserClass.Operator;
            form.Controls.AddRange(widgets);
            bool Shows(bool enabled) => greying.All(w => w.ForeColor == (enabled ? BaseTheme.FormForeColor : BaseTheme.InvalidForeColor))
                && panel.Enabled == enabled && custom.ForeColor == Color.Red;
            try
            {
                Assert.True(TestApp.Pump(1000, () => Shows(false)), "door open");
                PLC.DoorClose[3, 2] = true;
                Assert.True(TestApp.Pump(1000, () => Shows(true)), "door closed");
                PLC.User = PLC.UserClass.All;
                Assert.True(TestApp.Pump(1000, () => Shows(false)), "user too low");
            }
            finally
            {
                Array.ForEach(widgets, form.Controls.Remove);
                PLC.User = user;
                PLC.DoorClose[3, 2] = false;
            }
        }
    }
}
