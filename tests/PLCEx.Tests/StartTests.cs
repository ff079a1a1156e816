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
    }
}
