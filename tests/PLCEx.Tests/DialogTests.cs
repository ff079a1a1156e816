using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using App.Localization;
using PLCEx.Control.Control;
using PLCEx.Control.Db;
using PLCEx.Control.Forms;
using PLCEx.Control.Main;
using PLCEx.Data;
using Xunit;

namespace PLCEx.Tests
{
    // The shared dialogs Base.Init makes, each shown modally over the main window and driven by timers.
    public class DialogTests : IDisposable
    {
        // The shared keypad keeps its options between showings: later tests start from a plain one.
        public void Dispose()
        {
            Base.NumPad.CauseEN = Base.NumPad.Password = false;
        }

        [Fact]
        public void NumPadKeysBuildTheEntryAndOkReturnsTheNumber()
        {
            NumKeyPad pad = Pad();
            string built = null, cleared = null;
            DialogResult result = Show(pad, () =>
            {
                pad.DigitKeyCol0Row5.PerformClick(); // the first key replaces the shown value
                pad.DigitKeyCol1Row5.PerformClick();
                pad.DecimalPointButton.PerformClick();
                pad.DecimalPointButton.PerformClick(); // a second point is ignored
                pad.ToggleSignButton.PerformClick();
                built = pad.NumberDisplay.Text;
                pad.ClearButton.PerformClick();
                cleared = pad.NumberDisplay.Text;
                pad.NumberDisplay.Text = "42";
                TestApp.PressOk(pad);
            });

            Assert.Equal(CryptoHelper.DecryptString(7566) + pad.DigitKeyCol0Row5.Text + pad.DigitKeyCol1Row5.Text + pad.DecimalPointButton.Text, built);
            Assert.Equal("", cleared);
            Assert.Equal(DialogResult.OK, result);
            Assert.Equal(42, pad.NumOutput);
            Assert.Equal("42", pad.StrOutput);
        }

        [Theory]
        [InlineData("", 0, 7660)]     // empty
        [InlineData("x", 0, 7672)]    // not a number
        [InlineData("101", 0, 7686)]  // above MAX
        [InlineData("-1", 0, 7700)]   // below MIN
        [InlineData("60", 50, 7714)]  // a step larger than MaxDifferent from the value 5
        public void NumPadRefusesAnEntryWithItsMessageAndStaysOpen(string entry, double maxDifferent, int message)
        {
            NumKeyPad pad = Pad();
            pad.MaxDifferent = maxDifferent;
            bool stayedOpen = false;
            List<string> boxes = TestApp.Answering(DialogResult.OK, () => Show(pad, () =>
            {
                pad.NumberDisplay.Text = entry;
                stayedOpen = !ClosedBy(pad, () => TestApp.PressOk(pad));
                Escape(pad);
            }));

            Assert.True(stayedOpen);
            Assert.Equal(new[] { CryptoHelper.DecryptString(7504) + "|" + CryptoHelper.DecryptString(message) }, boxes);
        }

        [Fact]
        public void NumPadClosesWithNoOnTheSameValue()
        {
            NumKeyPad pad = Pad();
            DialogResult result = DialogResult.None;
            List<string> boxes = TestApp.Answering(DialogResult.OK, () => result = Show(pad, () => { pad.NumberDisplay.Text = "5"; TestApp.PressOk(pad); }));

            Assert.Equal(DialogResult.No, result);
            Assert.Empty(boxes);
        }

        [Theory]
        [InlineData(DialogResult.Yes, DialogResult.OK)]
        [InlineData(DialogResult.No, DialogResult.No)]
        public void NumPadAsksToConfirmWhenAffirmIsOn(DialogResult answer, DialogResult expected)
        {
            NumKeyPad pad = Pad();
            pad.AffirmEN = true;
            DialogResult result = DialogResult.None;
            List<string> boxes = TestApp.Answering(answer, () => result = Show(pad, () => { pad.NumberDisplay.Text = "7"; TestApp.PressOk(pad); }));

            Assert.Equal(expected, result);
            Assert.Equal(new[] { CryptoHelper.DecryptString(7760) + "|" + CryptoHelper.DecryptString(7736) + "7" + CryptoHelper.DecryptString(7754) }, boxes);
        }

        [Fact]
        public void NumPadMasksAPasswordAndAsksNoReasonForIt()
        {
            NumKeyPad pad = Pad();
            pad.Password = true;
            pad.CauseEN = true;
            char mask = '\0';
            bool asked = false;
            DialogResult result = Show(pad, () =>
                {
                    mask = pad.NumberDisplay.PasswordChar;
                    pad.NumberDisplay.Text = "7";
                    if (!ClosedBy(pad, () => TestApp.PressOk(pad)))
                        Escape(pad);
                },
                (Base.CauseForm, () => { asked = true; Base.CauseForm.CancelButton.PerformClick(); }));

            Assert.Equal('*', mask);
            Assert.False(asked);
            Assert.Equal(DialogResult.OK, result);
        }

        [Fact]
        public void NumPadAsksCauseFormForTheReasonFirst()
        {
            NumKeyPad pad = Pad();
            pad.CauseEN = true;
            CauseForm cause = Base.CauseForm;
            bool okWhileEmpty = true;
            DialogResult result = Show(pad, () => { pad.NumberDisplay.Text = "8"; TestApp.PressOk(pad); },
                (cause, () =>
                {
                    cause.ValueTextBox.Text = "";
                    okWhileEmpty = cause.OkButton.Enabled;
                    cause.ValueTextBox.Text = "valve check";
                    cause.OkButton.PerformClick();
                }));

            Assert.False(okWhileEmpty);
            Assert.Equal(DialogResult.OK, result);
            Assert.Equal(8, pad.NumOutput);
            Assert.Equal("valve check", pad.CauseString);
        }

        [Fact]
        public void AReasonIsLoggedWithItsOwnEntryOnly()
        {
            NumKeyPad pad = Pad();
            Form main = TestApp.Start();
            var box = new IndexTextBox { Name = "txtFlow", UserClass = PLC.UserClass.All, MaxNum = 100 };
            main.Controls.Add(box);
            CauseForm cause = Base.CauseForm;
            void Press(bool causeEN)
            {
                Base.CauseEN = causeEN;
                TestApp.Raise(box, "OnMouseDown", Ui.Mouse(MouseButtons.Left));
            }
            List<string> logs = Ui.Logs(() => Driving(() => { Press(true); Press(false); },
                (pad, () => TestApp.EnterOnNumPad("4")),
                (cause, () => { cause.ValueTextBox.Text = "valve check"; cause.OkButton.PerformClick(); }),
                (pad, () => TestApp.EnterOnNumPad("5"))));
            main.Controls.Remove(box);

            Assert.Equal(new[] { "原参数值:valve check", "原参数值:" }, logs.Select(l => l.Split('|')[3]));
        }

        [Fact]
        public void LimitDoubleClickEditsDtMinAndDtMaxForLevelFourOnly()
        {
            NumKeyPad pad = Pad();
            pad.AddrMaxMin = 10;
            pad.DtType = PLC.DT_Type.无符号整数; // a PLCNumInput's default
            NumKeyPad limits = Base.NumPadMaxMin;
            PLC.UserClass user = PLC.User;
            try
            {
                PLC.User = PLC.UserClass.Engineer;
                bool opened = false;
                Driving(() => TestApp.Raise(pad.MinLabel, "OnDoubleClick", EventArgs.Empty), (limits, () => { opened = true; Escape(limits); }));
                Assert.False(opened);

                PLC.User = PLC.UserClass.Boss;
                double typeMax = 0;
                Show(pad, () =>
                    {
                        TestApp.Raise(pad.MinLabel, "OnDoubleClick", EventArgs.Empty);
                        TestApp.Raise(pad.MaxLabel, "OnDoubleClick", EventArgs.Empty);
                        Escape(pad);
                    },
                    (limits, () => { limits.NumberDisplay.Text = "3"; TestApp.PressOk(limits); }),
                    (limits, () => { typeMax = limits.MAX; limits.NumberDisplay.Text = "50"; TestApp.PressOk(limits); }));

                Assert.Equal(3, PLC.DTMin[10].DF);
                Assert.Equal(50, PLC.DTMax[10].DF);
                Assert.Equal(65535, typeMax);
                Assert.Equal("50", pad.MaxLabel.Text);
            }
            finally
            {
                PLC.User = user;
            }
        }

        [Fact]
        public void StrKeyPadKeysBuildTheTextOkReturnsItAndEscapeAnswersNo()
        {
            StrKeyPad pad = Base.StrKeyPad;
            pad.SourceValue = "old";
            string plain = null, letter = null, shifted = null, capital = null, built = null, cleared = null;
            var masks = new List<char>();
            DialogResult result = Show(pad, () =>
            {
                plain = pad.CharKey38.Text;
                letter = pad.CharKey36.Text;
                pad.CharKey01.PerformClick(); // the first key replaces the source text
                pad.ShiftKey.PerformClick();
                shifted = pad.CharKey38.Text;
                pad.CharKey38.PerformClick();
                pad.ShiftKey.PerformClick();
                pad.CapsLockKey.PerformClick();
                capital = pad.CharKey36.Text;
                pad.CharKey36.PerformClick();
                built = pad.InputDisplay.Text;
                pad.PasswordToggleKey.PerformClick();
                masks.Add(pad.InputDisplay.PasswordChar);
                pad.PasswordToggleKey.PerformClick();
                masks.Add(pad.InputDisplay.PasswordChar);
                pad.ClearKey.PerformClick();
                cleared = pad.InputDisplay.Text;
                pad.CharKey38.PerformClick();
                pad.ConfirmKey.PerformClick();
            });

            Assert.NotEqual(plain, shifted);
            Assert.NotEqual(letter, capital);
            Assert.Equal(pad.CharKey01.Text + shifted + capital, built);
            Assert.Equal(new[] { '*', '\0' }, masks);
            Assert.Equal("", cleared);
            Assert.Equal(DialogResult.OK, result);
            Assert.Equal(plain, pad.StrOutput);
            Assert.Equal(DialogResult.No, Show(pad, () => TestApp.Raise(pad, "OnKeyPress", new KeyPressEventArgs('\u001b'))));
        }

        [Fact]
        public void TypePadAsksAReasonThenOkReturnsTheChosenItem()
        {
            TypeSelectPad pad = Base.TypePad;
            pad.SetItems(new[] { "A", "B", "C" }, "B");
            pad.CauseEN = true;
            CauseForm cause = Base.CauseForm;
            bool cancelCloses = false, stayedOpen = false;
            DialogResult result = Show(pad, () =>
                {
                    ((ComboBox)pad.Controls["myComboBox1"]).SelectedIndex = 2;
                    var ok = (Button)pad.Controls["button3"];
                    stayedOpen = !ClosedBy(pad, ok.PerformClick);
                    ok.PerformClick();
                },
                (cause, () =>
                {
                    cancelCloses = ClosedBy(cause, cause.CancelButton.PerformClick) && cause.DialogResult == DialogResult.Cancel;
                    if (!cancelCloses)
                        cause.Close();
                }),
                (cause, () => { cause.OptionComboBox.SelectedIndex = 1; cause.OkButton.PerformClick(); }));

            Assert.True(cancelCloses);
            Assert.True(stayedOpen);
            Assert.Equal(DialogResult.OK, result);
            Assert.Equal("C", pad.ReturnString);
            Assert.Equal(cause.OptionComboBox.Items[1], pad.CauseString);
        }

        [Fact]
        public void RemarkTypedInTheEditFormIsStoredAndReadBackAfterARestart()
        {
            RemarksEditForm form = Base.RemarksEditForm;
            DialogResult result = Show(form, () =>
            {
                form.remarksBox.Text = "door";
                form.explainBox.Text = "front door switch";
                form.okButton.PerformClick();
            });
            Assert.Equal(DialogResult.OK, result);
            Base.IO_db.Update(PLC.Bit_Type.X, 12, form.Remarks, form.Explain);

            var restarted = new Io_db(PLC.IO_DATA_NAME, 0);
            Assert.Equal("door", restarted.Remarks(PLC.Bit_Type.X, 12));
            Assert.Equal("front door switch", restarted.Explain(PLC.Bit_Type.X, 12));
            Assert.NotEmpty(Directory.GetFiles(TestApp.WorkDir, PLC.IO_DATA_NAME + ".db", SearchOption.AllDirectories));
        }

        [Fact]
        public void IoDatabaseListsTheNewestRowsFirst()
        {
            TestApp.Start();
            var db = new Io_db("newest-" + Guid.NewGuid().ToString("N"), 1);
            for (int i = 0; i <= 50; i++)
                db.Add(i, "X");
            List<Io_row> newest = db.Find_ID_OrderByDescending();
            Assert.Equal((50, 50.0), (newest.Count, newest[0].Addr));
            Assert.Contains(db.Find_Time_OrderByDescending(), row => row.Addr == 50);
        }

        [Fact]
        public void RemarksKeepCnColumnsUnderTheDefaultCultureAndEnOtherwise()
        {
            TestApp.Start();
            string language = Language.CurrentLanguage;
            var uiCulture = System.Threading.Thread.CurrentThread.CurrentUICulture;
            // The windows' own re-apply of texts (the language switch's job) is kept out of this test.
            FieldInfo handlers = typeof(Language).GetField("FormLanguageChange", BindingFlags.NonPublic | BindingFlags.Static);
            object windows = handlers.GetValue(null);
            handlers.SetValue(null, null);
            Base.IO_db.Update(PLC.Bit_Type.Y, 3, "cn remark", "cn explain");
            try
            {
                Language.CultureLanguage = "en-US";
                Assert.Equal("", Base.IO_db.Remarks(PLC.Bit_Type.Y, 3));
                Base.IO_db.Update(PLC.Bit_Type.Y, 3, "en remark", "en explain");
                Assert.Equal("en remark", Base.IO_db.Remarks(PLC.Bit_Type.Y, 3));
                Assert.Equal("en explain", Base.IO_db.Explain(PLC.Bit_Type.Y, 3));
            }
            finally
            {
                Language.CultureLanguage = language;
                System.Threading.Thread.CurrentThread.CurrentUICulture = uiCulture;
                handlers.SetValue(null, windows);
            }
            Assert.Equal("cn remark", Base.IO_db.Remarks(PLC.Bit_Type.Y, 3));
            Assert.Equal("cn explain", Base.IO_db.Explain(PLC.Bit_Type.Y, 3));
        }

        [Fact]
        public void MessgFormPaintsItsMessageAtOnce()
        {
            TestApp.Start();
            using (var form = new MessgForm())
            {
                form.Show();
                TestApp.Pump(100);
                int paints = 0;
                form.messageLabel.Paint += (s, e) => paints++;
                form.Message = "Closing";
                Assert.True(paints > 0);
            }
        }

        // The shared keypad set for one opening: value 5, limits 0..100, no other option.
        private static NumKeyPad Pad()
        {
            TestApp.Start();
            NumKeyPad pad = Base.NumPad;
            pad.SourceValue = 5;
            pad.MIN = 0;
            pad.MAX = 100;
            pad.MaxDifferent = pad.Float_Num = 0;
            pad.AffirmEN = pad.IncrementEN = false;
            pad.AddrMaxMin = -1;
            return pad;
        }

        // Shows the dialog over the main window while step drives it, then the nested steps.
        private static DialogResult Show(Form dialog, Action step, params (Form Dialog, Action Step)[] nested)
        {
            DialogResult result = DialogResult.None;
            Form main = TestApp.Start();
            Driving(() => result = dialog.ShowDialog(main), new[] { (dialog, step) }.Concat(nested).ToArray());
            return result;
        }

        // Runs action while each step, in order, is done by a timer of its own once its dialog has
        // shown anew (so a step may open the next dialog modally). Mono keeps a dialog's last
        // DialogResult into its next showing, so each step waits for a showing of its own.
        private static void Driving(Action action, params (Form Dialog, Action Step)[] steps)
        {
            int next = 0;
            var shows = steps.Select(s => s.Dialog).Distinct().ToDictionary(d => d, d => 0);
            EventHandler shown = (s, e) => { if (((Form)s).Visible) shows[(Form)s]++; };
            foreach (Form dialog in shows.Keys)
                dialog.VisibleChanged += shown;
            var timers = steps.Select((step, index) =>
            {
                int showing = steps.Take(index + 1).Count(s => s.Dialog == step.Dialog);
                var timer = new Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    if (next == index && step.Dialog.Visible && shows[step.Dialog] >= showing)
                    {
                        next++;
                        timer.Stop();
                        step.Step();
                    }
                };
                timer.Start();
                return timer;
            }).ToList();
            var guard = new Timer { Interval = 3000 }; // closes what a failing dialog leaves open
            guard.Tick += (s, e) => { if (next == steps.Length) foreach (Form dialog in shows.Keys.Where(d => d.Visible)) dialog.Close(); };
            guard.Start();
            timers.Add(guard);
            try
            {
                action();
            }
            finally
            {
                timers.ForEach(t => t.Dispose());
                foreach (Form dialog in shows.Keys)
                    dialog.VisibleChanged -= shown;
            }
        }

        private static bool ClosedBy(Form dialog, Action action)
        {
            bool closed = false;
            FormClosedEventHandler handler = (s, e) => closed = true;
            dialog.FormClosed += handler;
            action();
            dialog.FormClosed -= handler;
            return closed;
        }

        private static void Escape(NumKeyPad pad) => TestApp.Raise(pad, "OnKeyDown", new KeyEventArgs(Keys.Escape));
    }
}
