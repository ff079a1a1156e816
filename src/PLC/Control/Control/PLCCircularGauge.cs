/*
 * Shows one numeric PLC value on a circular gauge. On each Check, the value selected by Type and
 * Addr is read, converted using DTType and DecimalPlaces, and assigned to Value only when it
 * differs from the current reading.
 */
using PLC.Control.Main;
using PLC.Data;
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;

namespace PLC.Control.Control
{
    public class PLCCircularGauge : Control.MyCircularGauge
    {
        /// <summary>
        /// Integer address, normalized by DataAddrChecked for the Type in effect when it is
        /// assigned.
        /// </summary>
        private int MyAddr;
        public PLCCircularGauge()
        {
            TabStop = false;
            // Defaults apply before any address is set, so early addresses are checked as DT
            // addresses.
            Type = PLC.Data.PLC.Data_Type.DT;
            DTType = PLC.Data.PLC.DT_Type.SInt16;
        }



        [Browsable(true), Description("软元件名称"), Category("PLC")]
        public PLC.Data.PLC.Data_Type Type { get; set; }
        [Browsable(true), Description("数据类型"), Category("PLC")]
        public PLC.Data.PLC.DT_Type DTType { get; set; }

        [Browsable(true), Description("地址"), Category("PLC")]
        public int Addr { get { return MyAddr; } set { MyAddr = Main.Base.DataAddrChecked(value, Type); } }

        /// <summary>
        /// 刷新
        /// </summary>
        public override void Check()
        {
            base.Check();
            Raed();
        }

        private void Raed()
        {
            double NewValue;
            switch (Type)
            {
                // Word-register cases pass DTType and DecimalPlaces to the register indexer, which
                // performs the conversion.
                case PLC.Data.PLC.Data_Type.WX: NewValue = PLC.Data.PLC.WX[Addr][DTType, DecimalPlaces]; break;
                case PLC.Data.PLC.Data_Type.WY: NewValue = PLC.Data.PLC.WY[Addr][DTType, DecimalPlaces]; break;
                case PLC.Data.PLC.Data_Type.WR: NewValue = PLC.Data.PLC.WR[Addr][DTType, DecimalPlaces]; break;
                case PLC.Data.PLC.Data_Type.WHR: NewValue = PLC.Data.PLC.WHR[Addr][DTType, DecimalPlaces]; break;
                case PLC.Data.PLC.Data_Type.WS: NewValue = PLC.Data.PLC.WS[Addr][DTType, DecimalPlaces]; break;
                case PLC.Data.PLC.Data_Type.WL: NewValue = PLC.Data.PLC.WL[Addr][DTType, DecimalPlaces]; break;
                case PLC.Data.PLC.Data_Type.DT: NewValue = PLC.Data.PLC.DT[Addr][DTType, DecimalPlaces]; break;
                case PLC.Data.PLC.Data_Type.LW: NewValue = PLC.Data.PLC.LW[Addr][DTType, DecimalPlaces]; break;
                // Timer and counter values ignore DTType and are divided by 10^DecimalPlaces. For
                // example, an SV of 1500 with DecimalPlaces 2 gives 1500 / 100 = 15.
                case PLC.Data.PLC.Data_Type.T_SV: NewValue = PLC.Data.PLC.T[Addr].SV / Math.Pow(10, DecimalPlaces); break;
                case PLC.Data.PLC.Data_Type.T_SV1: NewValue = PLC.Data.PLC.T[Addr].SV1 / Math.Pow(10, DecimalPlaces); break;
                case PLC.Data.PLC.Data_Type.T_EV: NewValue = PLC.Data.PLC.T[Addr].EV / Math.Pow(10, DecimalPlaces); break;
                case PLC.Data.PLC.Data_Type.CT_SV: NewValue = PLC.Data.PLC.CT[Addr].SV / Math.Pow(10, DecimalPlaces); break;
                case PLC.Data.PLC.Data_Type.CT_EV: NewValue = PLC.Data.PLC.CT[Addr].EV / Math.Pow(10, DecimalPlaces); break;
                // Max/min entries are already floating values, so they are rounded to
                // DecimalPlaces and not scaled.
                case PLC.Data.PLC.Data_Type.DT_Max: NewValue = Math.Round(PLC.Data.PLC.DTMax[Addr].DF, DecimalPlaces); break;
                case PLC.Data.PLC.Data_Type.DT_Min: NewValue = Math.Round(PLC.Data.PLC.DTMin[Addr].DF, DecimalPlaces); break;
                // An unsupported Type throws on every refresh, not only once.
                default: throw new Exception("无法使用的Data_Type类型.....");
            }
            // The Value setter runs only when the reading has changed.
            if (Value != NewValue) Value = NewValue;
        }



    }
}
