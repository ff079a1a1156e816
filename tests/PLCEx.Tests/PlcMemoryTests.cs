using System;
using System.IO;
using System.Threading;
using PLCEx.Data;
using PLCEx.Data.Main.BaseStructure;
using Xunit;
using DT_Type = PLCEx.Data.PLC.DT_Type;

namespace PLCEx.Tests
{
    // PLC is one static image: every test touching it lives in this class, so none run in parallel.
    public class PlcMemoryTests
    {
        [Fact]
        public void BitWrittenIsSeenInItsWordAndWordBitsReadBack()
        {
            PLC.WY[3].U = 0x8001;
            Assert.True(PLC.Y[3.00]);
            Assert.True(PLC.Y[3.15]);
            Assert.False(PLC.Y[3.01]);

            PLC.Y[3.15] = false;
            PLC.Y[3.04] = true;
            Assert.Equal(0x0011, PLC.WY[3].U);
        }

        [Fact]
        public void BitAddressFractionIsRoundedToTheBitNumber()
        {
            PLC.WR[10].U = 0;
            PLC.R[10.05] = true;
            PLC.R[10.03] = true; // (10.03 - 10) * 100 is 2.99999..., truncating would hit bit 2
            Assert.Equal((1 << 5) | (1 << 3), PLC.WR[10].U);
        }

        [Fact]
        public void WideValuesSpanConsecutiveWordsLowWordFirst()
        {
            PLC.DT[100][DT_Type.DINT] = 0x12345678;
            Assert.Equal(0x5678, PLC.DT[100].U);
            Assert.Equal(0x1234, PLC.DT[101].U);
            Assert.Equal(0x12345678u, PLC.DT[100].D);

            PLC.DT[200][DT_Type.LINT] = -2;
            Assert.Equal(new ushort[] { 0xFFFE, 0xFFFF, 0xFFFF, 0xFFFF },
                new[] { PLC.DT[200].U, PLC.DT[201].U, PLC.DT[202].U, PLC.DT[203].U });
            Assert.Equal(-2L, PLC.DT[200].Lng);
        }

        [Fact]
        public void DecimalPlacesScaleIntegerTypesButNotFloats()
        {
            PLC.DT[300][DT_Type.Int16, 2] = -1.23;
            Assert.Equal(-123, PLC.DT[300].S);
            Assert.Equal(-1.23, PLC.DT[300][DT_Type.Int16, 2], 10);

            PLC.DT[310][DT_Type.Float, 2] = 1.5;
            Assert.Equal(1.5, PLC.DT[310][DT_Type.Float]);
        }

        [Fact]
        public void StoresWrittenByWriteFileAreReadBackByALoad()
        {
            string dir = Path.Combine(Path.GetTempPath(), "plcex-data-" + Guid.NewGuid().ToString("N"));
            AppDomain.CurrentDomain.SetData(PLC.APP_DATA_KEY, dir);
            try
            {
                PLC.DT[7].U = 4242;
                PLC.Cylinder.Add(new LifeUnit { Name = "C1", Life = new Life_Base { CurrentValue = 9 } });
                PLC.DTBase.WriteFile();
                PLC.CylinderBase.WriteFile();
                PLC.CylinderLifeBase.WriteFile();

                PLC.DT[7].U = 0;
                PLC.Cylinder.Clear();
                PLC.DTBase.Load();
                PLC.CylinderBase.Load();
                PLC.CylinderLifeBase.Load();

                Assert.Equal(4242, PLC.DT[7].U);
                Assert.Equal("C1", Assert.Single(PLC.Cylinder).Name);
                Assert.Equal(9UL, PLC.Cylinder[0].Life.CurrentValue);
            }
            finally
            {
                PLC.Cylinder.Clear();
                AppDomain.CurrentDomain.SetData(PLC.APP_DATA_KEY, null);
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public unsafe void RunRaisesWorkAndSetsRuningStopClearsIt()
        {
            int cycles = 0;
            bool wasRunning = PLC.Runing;
            Action onWork = () => Interlocked.Increment(ref cycles);
            PLC.Work += onWork;
            try
            {
                PLC.Run();
                Assert.True(PLC.Runing);
                Assert.True(SpinWait.SpinUntil(() => Volatile.Read(ref cycles) >= 3, 5000));
                Assert.True(PLC.Sys->RunTime > 0);

                PLC.Stop();
                Assert.False(PLC.Runing);
            }
            finally
            {
                PLC.Work -= onWork;
                PLC.Colse();
                // The program's start (TestApp) may have left the scan running for other tests.
                if (wasRunning)
                    PLC.Run();
            }
        }
    }
}
