using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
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
        // Calls the control's On<name>(e), as the window's message would.
        public static void Raise(System.Windows.Forms.Control c, string name, EventArgs e) =>
            c.GetType().GetMethod("On" + name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e });

        public static MouseEventArgs Mouse(MouseButtons button, int x = 2, int y = 2, int delta = 0) => new MouseEventArgs(button, 1, x, y, delta);

        // Runs the action while a timer drives the dialog once it shows (drive closes it). Should
        // another modal window open instead, it is closed after 3 s so the test fails, not hangs.
        public static void WithDialog(Form dialog, Action drive, Action action)
        {
            int ticks = 0;
            using var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                if (dialog.Visible)
                {
                    timer.Stop();
                    drive();
                }
                else if (++ticks == 30)
                    Application.OpenForms.OfType<Form>().Where(f => f.Modal).ToList().ForEach(f => f.Close());
            };
            timer.Start();
            action();
        }

        public static List<string> Logs(Action action)
        {
            var lines = new List<string>();
            Base.LogRecordEventHandler handler = lines.Add;
            Base.LogRecord += handler;
            try { action(); }
            finally { Base.LogRecord -= handler; }
            return lines;
        }

        // Types the entry into the shared numeric keypad and presses Enter.
        public static void EnterOnNumPad(string entry)
        {
            Base.NumPad.NumberDisplay.Text = entry;
            Raise(Base.NumPad, "KeyDown", new KeyEventArgs(Keys.Return));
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

            List<string> logs = Ui.Logs(() => Ui.WithDialog(Base.NumPad,
                () => { source = Base.NumPad.SourceValue; Ui.EnterOnNumPad("3.456"); },
                () => Ui.Raise(box, "MouseDown", Ui.Mouse(MouseButtons.Left))));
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

            Ui.WithDialog(Base.StrKeyPad,
                () => { shown = Base.StrKeyPad.InputDisplay.Text; Base.StrKeyPad.InputDisplay.Text = "xyz"; Base.StrKeyPad.ConfirmKey.PerformClick(); },
                () => Ui.Raise(box, "MouseDown", Ui.Mouse(MouseButtons.Left)));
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

            Ui.WithDialog(Base.NumPad, () => Ui.EnterOnNumPad("42"), () => Ui.Raise(upDown, "MouseDown", Ui.Mouse(MouseButtons.Right)));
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
