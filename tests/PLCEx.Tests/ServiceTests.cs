using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Kintai.App;
using Kintai.DataBuses;
using PLCEx.Control.Control;
using PLCEx.Control.Forms;
using PLCEx.Control.Main;
using Xunit;

namespace PLCEx.Tests
{
    public class ServiceTests
    {
        [Fact]
        public void LanguageSwitchReappliesFormTextsAndPicksTheMessageSlot()
        {
            TestApp.Start();
            CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
            // Hidden forms are passed over by the walk of open forms: FormLanguageChange reaches it.
            using var hidden = new CauseForm();
            hidden.OkButton.Text = "x";
            var message = new Language.Message("CN", "EN", "JA", "KO", "VI", "TH");
            try
            {
                Language.CultureLanguage = "en-US";
                Assert.Equal("en-US", Thread.CurrentThread.CurrentUICulture.Name);
                Assert.Equal("OK", hidden.OkButton.Text);
                Assert.Equal("Question|EN", Assert.Single(TestApp.Answering(DialogResult.OK,
                    () => Language.MessageBox.Show(message, MessageBoxButtons.OK, MessageBoxIcon.Question))));

                Language.CultureLanguage = "ko-KR";
                Assert.Equal("KO", message.String);
            }
            finally
            {
                Language.CultureLanguage = null;
                Thread.CurrentThread.CurrentUICulture = culture;
            }
            Assert.Equal("ja-JP", Language.CultureLanguage);
            Assert.Equal("CN", message.String);
        }

        // A form whose texts stand in tests/PLCEx.Tests/LanguageForm.resx (neutral) and LanguageForm.en.resx.
        private class LanguageForm : Form
        {
        }

        // Switches to en-US while the form shows; it is hidden again before the switch back.
        private static void InEnglish(LanguageForm form)
        {
            TestApp.Start();
            CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
            form.Show();
            try
            {
                Language.CultureLanguage = "en-US";
            }
            finally
            {
                form.Hide();
                Language.CultureLanguage = null;
                Thread.CurrentThread.CurrentUICulture = culture;
            }
        }

        [Fact]
        public void LanguageSwitchShowsTheFormsTranslatedTitle()
        {
            using var form = new LanguageForm { Text = "阀门" };
            InEnglish(form);
            Assert.Equal("Valves", form.Text);
        }

        [Fact]
        public void LanguageSwitchShowsTheTranslatedOnAndOffTextsOfButtonsAndLamps()
        {
            using var form = new LanguageForm();
            var button = new MyButton { Name = "runButton", CheckedTextDifferent = true, OnShowText = "运行中", OffShowText = "已停止" };
            var lamp = new PLCLamp { Name = "vacuumLamp", OnShowText = "真空开", OffShowText = "真空关" };
            // Lamps that are lit when the language changes show the translated on text.
            var litLamp = new PLCLamp { Name = "vacuumLamp", Type = PLCEx.Data.PLC.Bit_Type.R, Addr = 10.06, OnShowText = "真空开", OffShowText = "真空关" };
            var litLamp1 = new PLCLamp1 { Name = "vacuumLamp", Type = PLCEx.Data.PLC.Bit_Type.R, Addr = 10.06, OnShowText = "真空开", OffShowText = "真空关" };
            form.Controls.AddRange(new System.Windows.Forms.Control[] { button, lamp, litLamp, litLamp1 });
            PLCEx.Data.PLC.R[10.06] = true;
            litLamp.Check();
            litLamp1.Check();
            InEnglish(form);
            PLCEx.Data.PLC.R[10.06] = false;
            Assert.Equal(("Running", "Stopped", "Vacuum on", "Vacuum off"), (button.OnShowText, button.Text, lamp.OnShowText, lamp.Text));
            Assert.Equal(("Vacuum on", "Vacuum on"), (litLamp.Text, litLamp1.Text));
        }

        private static string Label(DataBusForm form, string name)
        {
            return ((Label)typeof(DataBusForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Text;
        }

        [Fact]
        public void DataBusFormShowsEachArgumentAndRefusesANonNumber()
        {
            TestApp.Start();
            DataBusForm form = null;
            Assert.Empty(TestApp.Answering(DialogResult.OK,
                () => form = new DataBusForm(new[] { "-databus=ethip", "-DN:5", "-wk:6", "--pn:7", "--pg:8" })));
            Assert.Equal(new[] { "5", "6", "7", "8" }, new[] { "tDB", "tWk", "tPlan", "tPG" }.Select(n => Label(form, n)));
            form.Dispose();

            Assert.Equal("|設定桌次不正確(不可為0)", Assert.Single(TestApp.Answering(DialogResult.OK,
                () => form = new DataBusForm(new[] { "-wk:x" }))));
            form.Dispose();
        }

        private static int FreeUdpPort()
        {
            // The bus listens on port + node id: nodes 1 and 2 here.
            while (true)
            {
                using var probe = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
                int port = ((IPEndPoint)probe.Client.LocalEndPoint).Port;
                if (port < 65000)
                    return port;
            }
        }

        [Fact]
        public void TwoBusNodesExchangeTheirBufferThroughDataBusForm()
        {
            MainForm main = TestApp.Start();
            int port = FreeUdpPort();
            var builder = new DefaultAppBuilder();
            builder.Config(new[] { "-databus-port=" + port });
            using var form = new DataBusForm(new[] { "-databus=ethip", "co:" });
            try
            {
                // As MainForm's Load keeps it; a double-click on the tray icon shows it.
                main.DataBusForm = form;
                typeof(MainForm).GetMethod("NotifyIcon_MouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(main, new object[] { null, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0) });
                Assert.True(form.Visible);

                // The other end: node 1 of the same bus, sending to the form's node 2.
                builder.Config(new[] { "-databus-port=" + port, "-databus-node=1" }).AddDataBus(x => x.AddNode(2));
                var peer = DataBusManager<Garretor.DataBuses.DefaultNode>.Instance;
                peer.Start();
                ((IBindingCallbackDataBus<Garretor.DataBuses.DefaultNode>)peer).BindBuffer(() => new byte[] { 1, 2, 3 });

                // The form copies node 1's buffer into its own, which its node sends back.
                Assert.True(TestApp.Pump(5000, () => peer.Nodes.Single(n => n.Id == 2).GetData().SequenceEqual(new byte[] { 1, 2, 3 })));
                Assert.Contains(Base.DataBusNodes, n => n.Id == 1 && !n.IsCurrent);
                Assert.True(TestApp.Pump(2000, () => Label(form, "ResponseTime").EndsWith("ms")));
                Assert.Matches(@"^\d\d:\d\d:\d\d$", Label(form, "RunTime"));
            }
            finally
            {
                main.DataBusForm = null;
                builder.Config(new string[0]);
            }
        }
    }
}
