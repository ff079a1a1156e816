using System.Linq;
using System.Windows.Forms;
using PLCEx.Control.Control;
using PLCEx.Control.Main;
using PLCEx.Data;
using Xunit;

namespace PLCEx.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartedProgramRunsThePlcAndItsWindowFollowsPlcMemory()
        {
            var form = TestApp.Start();
            var show = new PLCNumShow { Type = PLC.Data_Type.DT, DTType = PLC.DT_Type.BYTE, ShowMode = PLC.ShowModeEnum.Dec, Addr = 4000 };
            form.Controls.Add(show);
            Assert.True(PLC.Runing);

            PLC.DT[4000].U = 321;
            Assert.True(TestApp.Pump(2000, () => show.Text == "D321"), show.Text);
            form.Controls.Remove(show);
        }

        [Fact]
        public void SaveWritesTheStoresThatTheNextStartLoads()
        {
            TestApp.Start();
            PLC.DT[6000].U = 77;
            PLC.WHR[3].U = 5;
            Assert.True(Base.Save());

            PLC.DT[6000].U = 0;
            PLC.WHR[3].U = 0;
            PLC.DTBase.Load();
            PLC.WHRBase.Load();
            Assert.Equal(77, PLC.DT[6000].U);
            Assert.Equal(5, PLC.WHR[3].U);
        }

        [Fact]
        public void CloseIsRefusedWhileAnAutoRunSlotIsSetAndOnNo()
        {
            var form = TestApp.Start();
            PLC.AutoRun[3] = true;
            try
            {
                var boxes = TestApp.Answering(DialogResult.OK, form.Close);
                Assert.EndsWith("|Err1", Assert.Single(boxes)); // the default culture shows the message's first slot
            }
            finally
            {
                PLC.AutoRun[3] = false;
            }
            Assert.False(form.IsDisposed);

            var question = TestApp.Answering(DialogResult.No, form.Close);
            Assert.EndsWith("|Wrn1", Assert.Single(question));
            Assert.False(form.IsDisposed);
            Assert.True(form.Visible);
        }

        [Fact]
        public unsafe void PlcMessageBoxRequestIsAnsweredIntoSys()
        {
            TestApp.Start();
            PLCEx.Data.Main.MessageBox.Text = "Continue the batch?";
            PLCEx.Data.Main.MessageBox.Buttons = MessageBoxButtons.YesNo;
            PLC.Sys->MessageBoxDialogResult = DialogResult.None;
            var boxes = TestApp.Answering(DialogResult.No, () =>
            {
                PLC.Sys->MessageBoxEn = true;
                Assert.True(TestApp.Pump(3000, () => !PLC.Sys->MessageBoxEn));
            });
            Assert.Contains("Continue the batch?", Assert.Single(boxes));
            Assert.Equal(DialogResult.No, PLC.Sys->MessageBoxDialogResult);
        }
    }
}
