/*
 * Shows one PLC register on a stick control. Each Check runs the base check, then reads the
 * register chosen by Type, Addr and DTType from the shared PLC data and puts the scaled reading
 * into Value. Word areas are scaled by their own two-argument indexer with DecimalPlaces. Timer
 * and counter values are divided by a power of ten, and DTMax/DTMin are rounded. The control only
 * reads from the PLC and never writes to it.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Security.Cryptography;
using PLCEx.Data;
using PLCEx.Control.Main;
namespace PLCEx.Control.Control
{
    public class PLCStickControl : MyStickControl
    {
        private PLC.Data_Type type;
        private PLC.DT_Type dataType;
        /// <summary>
        /// Holds the address as returned by Base.DataAddrChecked for the Type that was current when
        /// Addr was assigned, which is not necessarily the raw number given.
        /// </summary>
        private int addr;
        /// <summary> 
        /// 构造函数
        /// </summary>  
        public PLCStickControl()
        {
            // Defaults to a 16-bit integer DT register. The addr field keeps its default of zero,
            // which is never passed through Base.DataAddrChecked.
            this.TabStop = false;
            this.Type = PLCEx.Data.PLC.Data_Type.DT;
            this.DTType = PLCEx.Data.PLC.DT_Type.Integer16;
        }
        /// <summary>
        /// 指定的PLC软元件名称
        /// </summary>
        [Category("PLC"), Description("软元件名称"), Browsable(true)]
        public PLC.Data_Type Type
        {
            get
            {
                return type;
            }
            set
            {
                type = value;
            }
        }
        /// <summary>
        /// 软元件内部数据类型
        /// </summary>
        [Category("PLC"), Description("数据类型"), Browsable(true)]
        public PLC.DT_Type DTType
        {
            get
            {
                return dataType;
            }
            set
            {
                dataType = value;
            }
        }
        /// <summary>
        /// 地址
        /// </summary>
        [Category("PLC"), Description("地址"), Browsable(true)]
        public int Addr
        {
            get
            {
                return addr;
            }
            set
            {
                // The stored address depends on Type at the moment of assignment, and changing
                // Type later does not re-run the check, so Type should be set before Addr.
                addr = Base.DataAddrChecked(value, Type);
            }
        }
        public override void Check()
        {
            // The base check runs first, so if CheckPLC throws for an unsupported Type, the base
            // work has already been done.
            base.Check();
            CheckPLC();
        }
        /// <summary>
        /// 检查PLC软元件并显示
        /// </summary>
        private void CheckPLC()
        {
            double PLCValue;            
            // Only the listed areas are supported; any other Type reaches the default branch and
            // throws on every Check.
            switch (this.Type)
            {                    
                case PLC.Data_Type.WX:
                        // Word areas apply DTType and DecimalPlaces inside their two-argument
                        // indexer, so the scaling for these cases happens in the PLC data layer.
                        PLCValue = PLC.WX[Addr][DTType, DecimalPlaces];                        
                    break;
                case PLC.Data_Type.WY:
                        PLCValue = PLC.WY[Addr][DTType, DecimalPlaces];                        
                    break;
                case PLC.Data_Type.WR:
                        PLCValue = PLC.WR[Addr][DTType, DecimalPlaces];                        
                    break;

                case PLC.Data_Type.WHR:
                        PLCValue = PLC.WHR[Addr][DTType, DecimalPlaces];                        
                    break;

                case PLC.Data_Type.WS:
                        PLCValue = PLC.WS[Addr][DTType, DecimalPlaces];                        
                    break;

                case PLC.Data_Type.WL:
                        PLCValue = PLC.WL[Addr][DTType, DecimalPlaces];                        
                    break;
                case PLC.Data_Type.DT:
                        PLCValue = PLC.DT[Addr][DTType, DecimalPlaces];                        
                    break;
                case PLC.Data_Type.LW:
                        PLCValue = PLC.LW[Addr][DTType, DecimalPlaces];                        
                    break;

                case PLC.Data_Type.TSV:
                        // Timer and counter values are raw numbers divided by 10^DecimalPlaces.
                        // For example, SV = 1234 with DecimalPlaces = 2 is shown as 12.34.
                        PLCValue = (double)PLC.T[Addr].SV / Math.Pow(10, DecimalPlaces); //由于计数器数据类型本来就与众不同不需要考虑其自身的数据类型
                    break;
                case PLC.Data_Type.TSV1:
                        PLCValue = (double)PLC.T[Addr].SV1 / Math.Pow(10, DecimalPlaces);
                    break;
                case PLC.Data_Type.TEV:
                        PLCValue = (double)PLC.T[Addr].EV / Math.Pow(10, DecimalPlaces);
                    break;

                case PLC.Data_Type.CSV:
                        PLCValue = (double)PLC.CT[Addr].SV / Math.Pow(10, DecimalPlaces);
                    break;
                case PLC.Data_Type.CEV:
                        PLCValue = (double)PLC.CT[Addr].EV / Math.Pow(10, DecimalPlaces);
                    break;
                case PLC.Data_Type.DTMax:
                        // DTMax and DTMin already hold a fractional value in DF, which is rounded
                        // instead of divided. For example, DF = 3.14159 with DecimalPlaces = 2
                        // gives 3.14.
                        PLCValue = Math.Round(PLC.DTMax[Addr].DF, DecimalPlaces);
                    break;
                case PLC.Data_Type.DTMin:
                        PLCValue = Math.Round(PLC.DTMin[Addr].DF, DecimalPlaces);
                    break;
                default:
                    throw new ArgumentException("软元件错误！");                    
            }
            // Value is assigned only when the reading has changed, so an unchanged reading does
            // not run the Value setter again on each Check. The test is an exact double
            // comparison.
            if (Value!= PLCValue)
            {
                Value = PLCValue;
            }
        }

    }
}
