using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PLCEx.Control.Forms;
using PLCEx.Control.Main;

namespace PLCEx.Tests
{
    // The program's start as src/App joins it (Base.Init, a MainForm, Base.Run), made once per test
    // run in a data folder of its own, plus the UI helpers the tests share.
    internal static class TestApp
    {
        private static MainForm mainForm;

        public static string WorkDir { get; } = Path.Combine(Path.GetTempPath(), "plcex-app-" + Guid.NewGuid().ToString("N"));

        public static MainForm Start()
        {
            if (mainForm == null)
            {
                Directory.CreateDirectory(WorkDir);
                Directory.SetCurrentDirectory(WorkDir);
                bool started = false;
                List<string> boxes = Answering(DialogResult.OK, () => started = Base.Init(new string[0]));
                if (!started)
                    throw new InvalidOperationException("Base.Init failed: " + string.Join("; ", boxes));
                mainForm = new MainForm();
                Base.Run();
                mainForm.Show();
                Pump(200);
            }
            else if (!PLCEx.Data.PLC.Runing)
            {
                // A test of the scan itself stopped it; the window refreshes only while it runs.
                PLCEx.Data.PLC.Run();
                mainForm.mainTimer.Start();
            }
            return mainForm;
        }

        // Runs the message loop of this thread for a while, or until the condition holds.
        public static bool Pump(int milliseconds, Func<bool> until = null)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                if (until != null && until())
                    return true;
                System.Threading.Thread.Sleep(10);
            }
            return until == null || until();
        }

        // Runs the action while a timer on this thread answers every message box that opens (it
        // clicks the box's button with the given result) and returns the texts of the boxes.
        public static List<string> Answering(DialogResult answer, Action action)
        {
            var texts = new List<string>();
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().FullName.Contains("MessageBox")).ToArray())
                    {
                        // Mono paints the box's text from a private field.
                        texts.Add(box.Text + "|" + box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(box));
                        // Mono's box buttons carry their result only in their caption.
                        Button button = AllControls(box).OfType<Button>()
                            .FirstOrDefault(b => b.DialogResult == answer || b.Text.Replace("&", "") == answer.ToString())
                            ?? AllControls(box).OfType<Button>().First();
                        button.PerformClick();
                    }
                };
                timer.Start();
                action();
            }
            return texts;
        }

        // Calls the object's own handler (e.g. OnMouseDown), as the window's message would.
        public static void Raise(object target, string method, EventArgs e) =>
            target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(target, new object[] { e });

        // Runs open while a timer drives the dialog once it shows (drive closes it). Should another
        // modal window open instead, it is closed after 3 s so the test fails, not hangs.
        public static void WhenShown(Form dialog, Action drive, Action open)
        {
            int ticks = 0;
            using (var timer = new Timer { Interval = 100 })
            {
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
                open();
            }
        }

        // The keypad's OK key confirms on the press of the left button.
        public static void PressOk(NumKeyPad pad)
        {
            var ok = (System.Windows.Forms.Control)typeof(NumKeyPad).GetField("ConfirmKey", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(pad);
            Raise(ok, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
        }

        // Types the entry into the shared numeric keypad and presses OK.
        public static void EnterOnNumPad(string entry)
        {
            Base.NumPad.NumberDisplay.Text = entry;
            PressOk(Base.NumPad);
        }

        public static IEnumerable<System.Windows.Forms.Control> AllControls(System.Windows.Forms.Control parent)
        {
            foreach (System.Windows.Forms.Control child in parent.Controls)
            {
                yield return child;
                foreach (System.Windows.Forms.Control grandChild in AllControls(child))
                    yield return grandChild;
            }
        }
    }
}
