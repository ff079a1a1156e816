using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using PLCEx.Control.Control;
using PLCEx.Control.Main;
using PLCEx.Data;
using PLCEx.SYTARIX;
using Xunit;
using static PLCEx.Data.PLC;

namespace PLCEx.Tests
{
    public class BaseApiTests
    {
        [Theory]
        [InlineData(10.17, 11.01)] // bit 17 carries one word
        [InlineData(10.32, 12.00)] // bit 32 carries two words
        [InlineData(10.05, 10.05)] // a bit up to 15 stays
        public void AddrCheckCarriesBitsAbove15IntoTheWord(double addr, double expected)
        {
            Assert.Equal(expected, Base.AddrCheck(addr));
        }

        [Theory]
        [InlineData(70000, Data_Type.DT, 65534)] // above the area: its last word
        [InlineData(-5, Data_Type.WR, 0)]        // below: 0
        [InlineData(12, Data_Type.T, 12)]        // inside: kept
        [InlineData(5, Data_Type.A, 0)]          // a type without a case: 0
        public void DataAddrCheckedClampsToTheArea(int value, Data_Type type, int expected)
        {
            Assert.Equal(expected, Base.DataAddrChecked(value, type));
        }

        [Theory]
        [InlineData(10.17, Bit_Type.WR, 11.01)]    // word area: normalised
        [InlineData(10.17, Bit_Type.DT, 11.01)]    // the data area too
        [InlineData(256.16, Bit_Type.WX, 0.0)]     // past the area: 0, not clamped
        [InlineData(256, Bit_Type.T, 0.0)]        // timer number not below the count: 0
        [InlineData(5000.17, Bit_Type.R, 5001.01)] // other bit types: normalised, no bound
        public void BitAddrCheckedKeepsAnAddressInItsArea(double value, Bit_Type type, double expected)
        {
            Assert.Equal(expected, Base.BitAddrChecked(value, type));
        }

        [Fact]
        public void AxisIndexesAreCheckedAgainstTheCardOrLimitedTo127WithoutOne()
        {
            int axes = YK_Controler.Card.Axis.Count;
            Assert.Contains("轴号索引超出范围", Assert.Throws<ArgumentException>(() => Base.DataAddrChecked(axes, Data_Type.S_Pos)).Message);
            Assert.Throws<ArgumentException>(() => Base.DataAddrChecked(-1, Data_Type.S_Encoder));
            Assert.Throws<ArgumentException>(() => Base.BitAddrChecked(axes, Bit_Type.S_Velocity));

            YK_Card card = YK_Controler.Card;
            YK_Controler.Card = null;
            try
            {
                Assert.Equal(127, Base.DataAddrChecked(200, Data_Type.S_Velocity));
                Assert.Equal(0.0, Base.BitAddrChecked(-3, Bit_Type.S_Encoder));
            }
            finally
            {
                YK_Controler.Card = card;
            }
        }

        [Theory]
        [InlineData(Data_Type.DT, ShowModeEnum.Bit, DT_Type.WORD, 0, 4200, "101")]
        [InlineData(Data_Type.DT, ShowModeEnum.Float, DT_Type.INT, 2, 4202, "-12.34")]
        [InlineData(Data_Type.DT, ShowModeEnum.Str, DT_Type.BYTE, 0, 4204, "A$")] // 0x16 shows as '$'
        [InlineData(Data_Type.T, ShowModeEnum.Dec, DT_Type.WORD, 1, 10, "D1500.0")]
        [InlineData(Data_Type.Max, ShowModeEnum.Float, DT_Type.WORD, 2, 4206, "3.14")]
        [InlineData(Data_Type.S_Pos, ShowModeEnum.Float, DT_Type.WORD, 3, 1, "2.500")]
        [InlineData(Data_Type.A, ShowModeEnum.Dec, DT_Type.WORD, 0, 1, "")] // a type without a case
        public void DataShowTextShowsAValuePerTypeAndMode(Data_Type type, ShowModeEnum mode, DT_Type dtType, int decimals, int addr, string expected)
        {
            PLC.DT[4200].L = 5;
            PLC.DT[4202].S = -1234;
            PLC.DT[4204].U = 0x1641;
            PLC.T[10].SV = 1500;
            PLC.DTMax[4206].DF = 3.14159;
            YK_Controler.Card.Axis[1].Position = 2.5;
            Assert.Equal(expected, Base.DataShowText(type, mode, dtType, decimals, addr));
        }

        [Fact]
        public void InvertColorInvertsOnlyOpaquePixelsInsideTheRange()
        {
            using var bmp = new Bitmap(3, 1);
            bmp.SetPixel(0, 0, Color.FromArgb(255, 20, 30, 40));
            bmp.SetPixel(1, 0, Color.FromArgb(255, 20, 30, 200));
            bmp.SetPixel(2, 0, Color.FromArgb(5, 20, 30, 40));
            Base.InvertColor(bmp, 0, 50);
            Assert.Equal(Color.FromArgb(255, 235, 225, 215).ToArgb(), bmp.GetPixel(0, 0).ToArgb());
            Assert.Equal(Color.FromArgb(255, 20, 30, 200).ToArgb(), bmp.GetPixel(1, 0).ToArgb());
            Assert.Equal(Color.FromArgb(5, 20, 30, 40).ToArgb(), bmp.GetPixel(2, 0).ToArgb());
        }

        [Fact]
        public void OpenIdleTimeGivesWholeSecondsSinceTheLastInput()
        {
            double idle = -1;
            Assert.Empty(TestApp.Answering(DialogResult.OK, () => idle = Base.OpenIdleTime()));
            Assert.InRange(idle, 0, 3600);
            Assert.Equal(Math.Floor(idle), idle);
        }

        [Fact]
        public void SetProgramNumAndSetLogNameReachEveryPlcControlOfAPage()
        {
            var page = new Panel();
            var hidden = new Panel { Visible = false };
            var inner = new PLCNumShow();
            var top = new PLCNumShow();
            hidden.Controls.Add(inner);
            page.Controls.Add(hidden);
            page.Controls.Add(top);
            string name = inner.LogName;

            Base.SetProgramNum(page, 2, 3);
            Base.SetLogName(page, "A");
            Base.SetLogName(page, "A");

            foreach (var show in new[] { inner, top })
            {
                Assert.Equal((2, 3), (show.ProgramNum, show.UnitNum));
                Assert.Equal("AA" + name, show.LogName);
            }
        }

        [Fact]
        public void AddLogAndTheHooksRaiseTheirEventsAndSaveRaisesSaveWork()
        {
            TestApp.Start();
            var seen = new List<string>();
            Base.LogRecordEventHandler log = s => seen.Add("log " + s);
            Base.LoadProductAfterEventHandler load = () => seen.Add("load");
            Base.MsconfigUpdataEventHandler config = m => seen.Add("config " + m);
            Base.SaveWorkEventHandler save = () => seen.Add("save");
            Base.LogRecord += log;
            Base.LoadProductAfter += load;
            Base.MsconfigUpdata += config;
            Base.SaveWork += save;
            try
            {
                Base.AddLog("x");
                Base.OnLoadProductAfter();
                Base.OnMsconfigUpdata("m");
                Assert.True(Base.Save());
            }
            finally
            {
                Base.LogRecord -= log;
                Base.LoadProductAfter -= load;
                Base.MsconfigUpdata -= config;
                Base.SaveWork -= save;
            }
            Assert.Equal(new[] { "log x", "load", "config m", "save" }, seen);
        }

        [Fact]
        public void IniValuesRoundTripInAnExistingFileOnly()
        {
            string ini = Path.Combine(Path.GetTempPath(), "plcex-" + Guid.NewGuid().ToString("N") + ".ini");
            string missing = ini + ".missing";
            File.WriteAllText(ini, "");
            try
            {
                Assert.True(Base.SetINI("Run", "Speed", "120", ini));
                Assert.Equal("120", Base.GetINI("Run", "Speed", "none", ini));

                Assert.False(Base.SetINI("Run", "Speed", "120", missing));
                Assert.False(File.Exists(missing));
                Assert.Equal("", Base.GetINI("Run", "Speed", "none", missing));
            }
            finally
            {
                File.Delete(ini);
            }
        }

        [Fact]
        public void SetControlEnabledFlipsTheWindowsDisabledStyleAndOnMonoEnabled()
        {
            using var box = new TextBox();
            Base.SetControlEnabled(box, false);
            Assert.Equal(Base.WS_DISABLED, Base.GetWindowLong(box.Handle, Base.GWL_STYLE) & Base.WS_DISABLED);
            Assert.False(box.Enabled);
            Base.SetControlEnabled(box, true);
            Assert.Equal(0, Base.GetWindowLong(box.Handle, Base.GWL_STYLE) & Base.WS_DISABLED);
            Assert.True(box.Enabled);
        }
    }
}
