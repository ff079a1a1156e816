using System.Windows.Forms;
using PLCEx.Control.Control;
using PLCEx.Control.Forms;
using PLCEx.Data;
using Xunit;

namespace PLCEx.Tests
{
    public class WindowTests
    {
        // Shows the window with a PLCNumShow on DT[addr] and waits for the window's own timer to
        // bring a new PLC value into it.
        private static void FollowsPlc(Form form, int addr)
        {
            TestApp.Start();
            var show = new PLCNumShow { Type = PLC.Data_Type.DT, DTType = PLC.DT_Type.BYTE, ShowMode = PLC.ShowModeEnum.Dec, Addr = addr };
            form.Controls.Add(show);
            using (form)
            {
                form.Show();
                TestApp.Pump(200);
                PLC.DT[addr].U = 77;
                Assert.True(TestApp.Pump(2000, () => show.Text == "D77"), show.Text);
            }
        }

        [Fact]
        public void PLCFormRefreshesItsControlsFromThePlc() => FollowsPlc(new PLCForm(), 4100);

        // A DockContent without a DockPanel shows as a plain form.
        [Fact]
        public void PLCForm1RefreshesItsControlsFromThePlc() => FollowsPlc(new PLCForm1(), 4101);

        [Fact]
        public void DockFormRefreshesItsControlsFromThePlc() => FollowsPlc(new DockForm(), 4102);

        [Fact]
        public void PLCFormWithCloseHideHidesOnAUserClose()
        {
            TestApp.Start();
            using var form = new PLCForm { CloseHide = true };
            form.Show();
            form.Close();
            Assert.False(form.Visible);
            Assert.False(form.IsDisposed);

            form.Show();
            form.CloseHide = false;
            form.Close();
            Assert.True(form.IsDisposed);
        }
    }
}
