/*
 * Feeds one PLC register into a MyStickControl as a scaled double. Check lets the base class run
 * its own Check first. Raed then reads the register chosen by Type and Addr, applies DecimalPlaces
 * and assigns Value if the result changed.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using PLC.Control.Control.Handle;
using PLC.Control.Main;
using static PLC.Data.PLC;

namespace PLC.Control.Control
{
    public class PLCStickControl : MyStickControl
    {
        int MyAddr;
        /// <summary>
        /// Defaults to a DT register read as BIN and keeps the control out of the tab order.
        /// </summary>
        public PLCStickControl()
        {
            TabStop = false;
            Type = Data_Type.DT;
            DTType = DT_Type.BIN;
        }
        [Browsable(true), Description("软元件名称")]
        [Category("PLC")] //类别
        public Data_Type Type { get; set; }
        [Browsable(true), Description("数据类型")]
        [Category("PLC")] //类别
        public DT_Type DTType { get; set; }
        [Browsable(true), Description("地址")]
        [Category("PLC")] //类别
        public int Addr
        {
            get => MyAddr; set
            {
                MyAddr = Base.DataAddrChecked(value, Type);
            }
        }
        public override void Check()
        {
            base.Check();
            Raed();
        }
        void Raed()
        {
            // Word areas pass DecimalPlaces to their own indexer. Timers and counters are divided
            // by 10 to the power DecimalPlaces, so SV 1234 with DecimalPlaces 2 gives 12.34. Max
            // and Min are rounded to DecimalPlaces digits, so a DF of 3.14159 with 2 gives 3.14.
            double NEW;
            switch (Type)
            {
                case Data_Type.WX:
                    NEW = WX[Addr][DTType, DecimalPlaces];
                    break;
                case Data_Type.WY:
                    NEW = WY[Addr][DTType, DecimalPlaces];
                    break;
                case Data_Type.WR:
                    NEW = WR[Addr][DTType, DecimalPlaces];
                    break;
                case Data_Type.WL:
                    NEW = WL[Addr][DTType, DecimalPlaces];
                    break;
                case Data_Type.WHR:
                    NEW = WHR[Addr][DTType, DecimalPlaces];
                    break;
                case Data_Type.WS:
                    NEW = WS[Addr][DTType, DecimalPlaces];
                    break;
                case Data_Type.DT:
                    NEW = DT[Addr][DTType, DecimalPlaces];
                    break;
                case Data_Type.LW:
                    NEW = LW[Addr][DTType, DecimalPlaces];
                    break;
                case Data_Type.TS:
                    NEW = T[Addr].SV / Math.Pow(10, DecimalPlaces);
                    break;
                case Data_Type.TS1:
                    NEW = T[Addr].SV1 / Math.Pow(10, DecimalPlaces);
                    break;
                case Data_Type.TE:
                    NEW = T[Addr].EV / Math.Pow(10, DecimalPlaces);
                    break;
                case Data_Type.CT:
                    NEW = CT[Addr].SV / Math.Pow(10, DecimalPlaces);
                    break;
                case Data_Type.CE:
                    NEW = CT[Addr].EV / Math.Pow(10, DecimalPlaces);
                    break;
                case Data_Type.Max:
                    NEW = Math.Round(DTMax[Addr].DF, DecimalPlaces);
                    break;
                case Data_Type.Min:
                    NEW = Math.Round(DTMin[Addr].DF, DecimalPlaces);
                    break;
                // Other Type values throw, which also aborts Check after base.Check has already
                // run.
                default:
                    throw new Exception("无法使用的Data_Type类型.....");
            }
            // The comparison is an exact double comparison, so any change in the scaled reading,
            // however small, is assigned.
            if (Value != NEW)
            {
                Value = NEW;
            }
        }
    }
}
