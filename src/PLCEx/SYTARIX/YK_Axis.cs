using System;
using PLCEx.Data.Main.BaseStructure;
using YKCat2;

namespace PLCEx.SYTARIX
{
    /// <summary>
    /// One servo axis of the card. Commands (PowerOn, Jog_P/Jog_N, Homeing, Position) and status are
    /// state the card acts on and reports; the parameters live in Parameter, which AxisBase stores.
    /// </summary>
    public class YK_Axis
    {
        public const int DotCount = 32;

        /// <summary>Fast jog for every axis.</summary>
        public static bool JOG_Fast_Flag;

        public readonly int Num;

        public YK_AxisParameter Parameter = new YK_AxisParameter();

        public Life_Base Life = new Life_Base();

        public bool PowerOn, ALM, Warnning, Busy, INP, IsHomed, IsMove, IsFollow, EnableTorque, Active;
        public bool LimitSwitchPos, LimitSwitchNeg, LimitSoftPos, LimitSoftNeg, LimitPos, LimitNeg;
        public bool Homeing, Jog_P, Jog_N;

        public double Position, Velocity, Torque, CommandPosition, ActualPosition, LoadRate, TotalRunDistance;

        public long Encoder;

        public YKE_AXIS_PHY Mode;

        public YK_AxisStatus AxisStatus;

        /// <summary>Point table: run request, position and maximum velocity of each point.</summary>
        public bool[] DotRun = new bool[DotCount];
        public double[] DotPosition = new double[DotCount];
        public double[] DotMaxVel = new double[DotCount];

        /// <summary>Point flags reported by the card, bit i for point i.</summary>
        public uint DotFlags;

        public YK_Axis(int num)
        {
            Num = num;
        }

        public string Name { get => Parameter.Name; set => Parameter.Name = value; }
        public int PorgramNum { get => Parameter.PorgramNum; set => Parameter.PorgramNum = value; }
        public double Acc { get => Parameter.Acc; set => Parameter.Acc = value; }
        public double Dec { get => Parameter.Dec; set => Parameter.Dec = value; }
        public double HomeAcc { get => Parameter.HomeAcc; set => Parameter.HomeAcc = value; }
        public double MaxVelocity { get => Parameter.MaxVelocity; set => Parameter.MaxVelocity = value; }
        public double TurnDistance { get => Parameter.TurnDistance; set => Parameter.TurnDistance = value; }
        public double Jog_Fast { get => Parameter.Jog_Fast; set => Parameter.Jog_Fast = value; }
        public double Jog_Slow { get => Parameter.Jog_Slow; set => Parameter.Jog_Slow = value; }
        public double HomeVelHigh { get => Parameter.HomeVelHigh; set => Parameter.HomeVelHigh = value; }
        public double HomeVelLow { get => Parameter.HomeVelLow; set => Parameter.HomeVelLow = value; }
        public double HomeOffset { get => Parameter.HomeOffset; set => Parameter.HomeOffset = value; }
        public double HomePos { get => Parameter.HomePos; set => Parameter.HomePos = value; }
        public double INP_Tolerance { get => Parameter.INP_Tolerance; set => Parameter.INP_Tolerance = value; }
        public double LimitSoftPosPosition { get => Parameter.LimitSoftPosPosition; set => Parameter.LimitSoftPosPosition = value; }
        public double LimitSoftNegPosition { get => Parameter.LimitSoftNegPosition; set => Parameter.LimitSoftNegPosition = value; }
        public ulong Subdivide { get => Parameter.Subdivide; set => Parameter.Subdivide = value; }
        public ulong EnCoderSubdivide { get => Parameter.EnCoderSubdivide; set => Parameter.EnCoderSubdivide = value; }
        public ulong Unit { get => Parameter.Unit; set => Parameter.Unit = value; }
        public YKE_HOME_MODE HomeMode { get => Parameter.HomeMode; set => Parameter.HomeMode = value; }

        public bool DotFlag(int i)
        {
            return (DotFlags >> i & 1) != 0;
        }

        /// <summary>Clears every run request of the point table.</summary>
        public void DotRunReset()
        {
            Array.Clear(DotRun, 0, DotRun.Length);
        }

        /// <summary>
        /// Reads the parameters back from the card before they are edited. The card keeps no copy of
        /// its own here: Parameter is what it holds, so there is nothing to fetch.
        /// </summary>
        public void Read()
        {
        }

        /// <summary>Unit text: 1 cm, 2 m, anything else mm.</summary>
        public string GetUnit()
        {
            return Unit == 1uL ? "cm" : Unit == 2uL ? "m" : "mm";
        }
    }

    /// <summary>The parameters of one axis, in the axis unit (mm, cm or m per Unit).</summary>
    [Serializable]
    public class YK_AxisParameter
    {
        public string Name = "";
        public int PorgramNum;
        public double Acc = 3000.0, Dec = 3000.0, HomeAcc = 5000.0, MaxVelocity = 3000.0, TurnDistance = 20.0;
        public double Jog_Fast = 20.0, Jog_Slow = 1.0, HomeVelHigh = 20.0, HomeVelLow = 1.0, HomeOffset, HomePos;
        public double INP_Tolerance = 0.05, LimitSoftPosPosition, LimitSoftNegPosition;
        public ulong Subdivide = 10000uL, EnCoderSubdivide = 20000uL, Unit;
        public YKE_HOME_MODE HomeMode;
    }

    /// <summary>Driver and axis status block reported by the card.</summary>
    public struct YK_AxisStatus
    {
        public uint drv_error_id;
        public uint warnning;
        public YKE_MC_ERROR axis_warn_id;
    }
}
