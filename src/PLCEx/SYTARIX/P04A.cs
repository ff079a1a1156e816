using System;
using System.Collections.Generic;
using System.Linq;
using PLCEx.Data;

namespace PLCEx.SYTARIX
{
    /// <summary>
    /// P04A pulse modules, four axes each. Axis lists the axes of every module in order; each module
    /// keeps the parameters of its axes in its own file (Module.AxisParameter) and gives them back at
    /// start.
    /// </summary>
    public static class P04A
    {
        /// <summary>
        /// Modules when the setting P04A_MODULE_COUNT (environment variable, a whole number) is unset or
        /// not a number.
        /// </summary>
        public const int DefaultModuleCount = 1;

        public const int AxesPerModule = 4;

        /// <summary>Homing modes; the P04A_ spellings name the same modes in the same order.</summary>
        public enum HomeMode
        {
            HomeManually,
            HomeOnPositiveHomingTrigger,
            HomeOnNegativeHomingTrigger,
            HomeOnHomingTrigger,
            P04A_ = HomeManually,
            P04A_0 = HomeOnPositiveHomingTrigger,
            P04A_1 = HomeOnNegativeHomingTrigger,
            P04A_2 = HomeOnHomingTrigger,
        }

        /// <summary>Pulse output state: standby, accelerating, constant speed, decelerating.</summary>
        public enum PulseStatus
        {
            Standby,
            Acc,
            Concen,
            Dec,
        }

        public static List<P04A_Axis> Axis;

        static P04A()
        {
            Init();
        }

        /// <summary>Builds the modules from the setting, each with the parameters it stored.</summary>
        internal static void Init()
        {
            int count;
            if (!int.TryParse(Environment.GetEnvironmentVariable("P04A_MODULE_COUNT"), out count) || count < 0)
            {
                count = DefaultModuleCount;
            }
            Axis = Enumerable.Range(0, count).SelectMany(m => new P04A_Module(m).Axis).ToList();
        }
    }

    /// <summary>One P04A module: its axes and the store of their parameters.</summary>
    public class P04A_Module
    {
        public readonly List<P04A_Axis> Axis = new List<P04A_Axis>();

        public readonly PlcStore AxisParameter;

        public P04A_Module(int num)
        {
            for (int i = 0; i < P04A.AxesPerModule; i++)
            {
                Axis.Add(new P04A_Axis(this));
            }
            AxisParameter = new PlcStore("P04A" + num + ".dat", () => Axis.Select(a => a.Parameter).ToArray(), o =>
            {
                P04A_Parameter[] parameters = (P04A_Parameter[])o;
                for (int i = 0; i < Math.Min(parameters.Length, Axis.Count); i++)
                {
                    Axis[i].Parameter = parameters[i];
                }
            });
            PlcStore.LoadAll(AxisParameter);
        }
    }

    /// <summary>Error reported by a P04A axis; 0 is none.</summary>
    public enum P04A_Error
    {
        None,
    }

    /// <summary>
    /// One axis of a P04A module. Commands and status are state the module acts on and reports; the
    /// parameters live in Parameter, which the module's AxisParameter store keeps.
    /// </summary>
    public class P04A_Axis
    {
        public const int DotCount = 16;

        public readonly P04A_Module Module;

        public P04A_Parameter Parameter = new P04A_Parameter();

        public bool Busy, PowerOn, ALM, LimitSwitchPos, LimitSwitchNeg, IsHomed, PulseDirection, Homeing, Jog_P, Jog_N;

        /// <summary>Output that switches the servo power; null when there is none.</summary>
        public int? PowerOnY;

        public P04A.PulseStatus Status;

        public P04A_Error Error;

        public double Speed, TargetPosition, Position;

        /// <summary>Point table: run request, position and maximum velocity of each point.</summary>
        public bool[] DotRun = new bool[DotCount];
        public double[] DotPosition = new double[DotCount];
        public double[] DotMaxVel = new double[DotCount];

        /// <summary>Point flags reported by the module, bit i for point i.</summary>
        public uint DotFlags;

        public P04A_Axis(P04A_Module module)
        {
            Module = module;
        }

        public string Name { get => Parameter.Name; set => Parameter.Name = value; }
        public uint Subdivide { get => Parameter.Subdivide; set => Parameter.Subdivide = value; }
        public double TurnDistance { get => Parameter.TurnDistance; set => Parameter.TurnDistance = value; }
        public double MaxVelocity { get => Parameter.MaxVelocity; set => Parameter.MaxVelocity = value; }
        public ushort Acc { get => Parameter.Acc; set => Parameter.Acc = value; }
        public ushort Dec { get => Parameter.Dec; set => Parameter.Dec = value; }
        public double Jog_Fast { get => Parameter.Jog_Fast; set => Parameter.Jog_Fast = value; }
        public double Jog_Slow { get => Parameter.Jog_Slow; set => Parameter.Jog_Slow = value; }
        public P04A.HomeMode HomingMode { get => Parameter.HomingMode; set => Parameter.HomingMode = value; }
        public double HomeVelHigh { get => Parameter.HomeVelHigh; set => Parameter.HomeVelHigh = value; }
        public double HomeVelLow { get => Parameter.HomeVelLow; set => Parameter.HomeVelLow = value; }
        public double HomeOffset { get => Parameter.HomeOffset; set => Parameter.HomeOffset = value; }
        public ulong Unit { get => Parameter.Unit; set => Parameter.Unit = value; }

        public bool DotFlag(int i)
        {
            return (DotFlags >> i & 1) != 0;
        }

        /// <summary>Clears every run request of the point table.</summary>
        public void DotRunReset()
        {
            Array.Clear(DotRun, 0, DotRun.Length);
        }

        /// <summary>Makes the present position the zero point.</summary>
        public void SetZero()
        {
            Position = 0.0;
        }
    }

    /// <summary>The parameters of one P04A axis.</summary>
    [Serializable]
    public class P04A_Parameter
    {
        public string Name = "";
        public uint Subdivide = 10000;
        public double TurnDistance = 20.0, MaxVelocity = 3000.0, Jog_Fast = 20.0, Jog_Slow = 1.0;
        public ushort Acc = 200, Dec = 200;
        public P04A.HomeMode HomingMode;
        public double HomeVelHigh = 20.0, HomeVelLow = 1.0, HomeOffset;
        public ulong Unit;
    }
}
