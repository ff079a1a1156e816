using System;
using System.IO;
using PLCEx.SYTARIX;
using YKCat2;
using Xunit;

namespace PLCEx.Tests
{
    // The stores write where the AppDomain data key points, which other tests move too: run alone.
    [CollectionDefinition("SytarixStores", DisableParallelization = true)]
    public class SytarixStoresCollection
    {
    }

    [Collection("SytarixStores")]
    public class SytarixTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "plcex-yk-" + Guid.NewGuid().ToString("N"));

        public SytarixTests()
        {
            Directory.CreateDirectory(dir);
            AppDomain.CurrentDomain.SetData(PLCEx.Data.PLC.APP_DATA_KEY, dir);
        }

        public void Dispose()
        {
            AppDomain.CurrentDomain.SetData(PLCEx.Data.PLC.APP_DATA_KEY, null);
            Directory.Delete(dir, true);
        }

        [Fact]
        public void AxisParametersAndLifeWrittenByTheStoresComeBackOnAFreshLoad()
        {
            YK_Controler.Load();
            YK_Axis axis = YK_Controler.Card.Axis[1];
            axis.Acc = 1234.5;
            axis.HomeMode = YKE_HOME_MODE.YKC_HOMEMODE_ORG_NEG;
            axis.Life.CurrentValue = 77UL;
            YK_Controler.AxisBase.WriteFile();
            YK_Controler.AxisLifeBase.WriteFile();

            YK_Controler.Load();
            Assert.NotSame(axis, YK_Controler.Card.Axis[1]);
            Assert.Equal(1234.5, YK_Controler.Card.Axis[1].Acc);
            Assert.Equal(YKE_HOME_MODE.YKC_HOMEMODE_ORG_NEG, YK_Controler.Card.Axis[1].HomeMode);
            Assert.Equal(77UL, YK_Controler.Card.Axis[1].Life.CurrentValue);
            Assert.Equal(3000.0, YK_Controler.Card.Axis[0].Acc);
        }

        [Fact]
        public void P04AEditPersistedThroughItsModuleSurvivesAReload()
        {
            P04A.Init();
            P04A.Axis[2].HomingMode = P04A.HomeMode.P04A_1;
            P04A.Axis[2].Acc = 321;
            P04A.Axis[2].Module.AxisParameter.WriteFile();

            P04A.Init();
            Assert.Equal(P04A.HomeMode.HomeOnNegativeHomingTrigger, P04A.Axis[2].HomingMode);
            Assert.Equal((ushort)321, P04A.Axis[2].Acc);
        }

        [Fact]
        public void GetUnitFollowsUnit()
        {
            var axis = new YK_Axis(0);
            Assert.Equal("mm", axis.GetUnit());
            axis.Unit = 1uL;
            Assert.Equal("cm", axis.GetUnit());
            axis.Unit = 2uL;
            Assert.Equal("m", axis.GetUnit());
            axis.Unit = 5uL;
            Assert.Equal("mm", axis.GetUnit());
        }

        [Fact]
        public void DotFlagReadsThePointBitsAndDotRunResetClearsTheRuns()
        {
            var axis = new YK_Axis(0) { DotFlags = 1u << 31 | 1u << 3 };
            Assert.True(axis.DotFlag(3));
            Assert.True(axis.DotFlag(31));
            Assert.False(axis.DotFlag(4));
            axis.DotRun[0] = axis.DotRun[31] = true;
            axis.DotRunReset();
            Assert.DoesNotContain(true, axis.DotRun);
        }
    }
}
