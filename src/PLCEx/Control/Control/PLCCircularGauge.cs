/*
 * Shows a numeric PLC value on a circular gauge. Type selects the memory area, Addr the index, and
 * DTType how word registers are decoded. Check() calls UpdateValue, which reads the value, scales
 * or rounds it by the inherited DecimalPlaces, and assigns Value only when it differs. As with the
 * bit controls, Addr is validated against the current Type, so Type should be set first. An
 * unsupported Type throws instead of being ignored.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using PLCEx.Data;
namespace PLCEx.Control.Control
{
    /// <summary>
    /// 螺旋仪表
    /// </summary>
    public class PLCCircularGauge : MyCircularGauge
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public PLCCircularGauge() : base()
        {
            // 禁止TAB切换焦点
            this.TabStop = false;
            // Assigned through the properties to the same defaults as the field initialisers: the
            // DT area, decoded as BIN.
            this.Type = PLC.Data_Type.DT;
            this.DTType = PLC.DT_Type.BIN;

        }

        /// <summary>
        /// 软元件
        /// </summary>
        private PLC.Data_Type _Type = PLC.Data_Type.DT;

        /// <summary>
        /// 软元件名称
        /// </summary>
        [Browsable(true), Category("PLC"), Description("软元件名称")]
        public PLC.Data_Type Type
        {
            get
            {
                return this._Type;
            }
            set
            {
                this._Type = value;
            }
        }

        /// <summary>
        /// 数据类型
        /// </summary>
        private PLC.DT_Type _DTType = PLC.DT_Type.BIN;

        /// <summary>
        /// 数据类型
        /// </summary>
        [Browsable(true), Category("PLC"), Description("数据类型")]
        public PLC.DT_Type DTType
        {
            get
            {
                return this._DTType;
            }
            set
            {
                this._DTType = value;
            }
        }

        /// <summary>
        /// 地址
        /// </summary>
        private int _Addr = 0;

         /// <summary>
        /// 地址
        /// </summary>
        [Browsable(true), Category("PLC"), Description("地址")]
        public int Addr
        {
            get
            {
                return this._Addr;
            }
            // DataAddrChecked validates the index against the current Type. Changing Type
            // afterwards does not re-check it.
            set
            {
                this._Addr = Main.Base.DataAddrChecked(value, this.Type);
            }
        }

        /// <summary>
        /// 检查软元件状态
        /// </summary>
        public override void Check()
        {
            base.Check();

            this.UpdateValue();
        }

        /// <summary>
        ///  检查软元件状态
        /// </summary>
        private void UpdateValue()
        {
            // The indexer on the register areas takes both the decoding type and DecimalPlaces, so
            // it returns the already scaled value.
            double Check;
            switch (this.Type)
            {
                case PLC.Data_Type.X:
                    Check = PLC.WX[this.Addr][
                            this.DTType, DecimalPlaces];
                    break;
                case PLC.Data_Type.Y:
                    // 更新输出继电器的状态
                    Check = PLC.WY[this.Addr][
                            this.DTType, DecimalPlaces];
                    break;
                case PLC.Data_Type.R:
                    // 更新内部继电器的状态
                    Check = PLC.WR[this.Addr][
                            this.DTType, DecimalPlaces];
                    break;
                case PLC.Data_Type.HR:
                    // 更新保持型内部继电器的状态
                    Check = PLC.WHR[this.Addr][
                            this.DTType, DecimalPlaces];
                    break;
                case PLC.Data_Type.S:
                    // 更新步进继电器的状态
                    Check = PLC.WS[this.Addr][
                            this.DTType, DecimalPlaces];
                    break;
                case PLC.Data_Type.L:
                    // 更新链接继电器的状态
                    Check = PLC.WL[this.Addr][
                            this.DTType, DecimalPlaces];
                    break;
                case PLC.Data_Type.DT:
                    // 更新数据保存寄存器的状态
                    Check = PLC.DT[this.Addr][
                            this.DTType, DecimalPlaces];
                    break;
                case PLC.Data_Type.LW:
                    // 更新链接寄存器的状态
                    Check = PLC.LW[this.Addr][
                            this.DTType, DecimalPlaces];
                    break;
                // Timer and counter values are scaled here instead of by an indexer. For example,
                // an SV of 1234 with DecimalPlaces 2 gives 1234 / 10^2 = 12.34, and with
                // DecimalPlaces 0 it gives 1234.
                case PLC.Data_Type.T_SV:
                    // 更新定时器SV状态
                    Check = PLC.T[this.Addr].SV / Math.Pow(10,DecimalPlaces);
                    break;
                case PLC.Data_Type.T_SV1:
                    // 更新定时器SV1状态
                    Check = PLC.T[this.Addr].SV1 / Math.Pow(10, DecimalPlaces);
                    break;
                case PLC.Data_Type.T_EV:
                    // 更新定时器EV状态
                    Check = PLC.T[this.Addr].EV / Math.Pow(10, DecimalPlaces);
                    break;
                case PLC.Data_Type.CT_SV:
                    // 更新计数器SV状态
                    Check = PLC.CT[this.Addr].SV / Math.Pow(10, DecimalPlaces);
                    break;
                case PLC.Data_Type.CT_EV:
                    // 更新计数器EV状态
                    Check = PLC.CT[this.Addr].EV / Math.Pow(10,DecimalPlaces);
                    break;
                // Maximum and minimum entries are rounded to DecimalPlaces rather than divided.
                // For example, a DF of 3.14159 with DecimalPlaces 2 gives 3.14.
                case PLC.Data_Type.DT_MAX:
                    Check = Math.Round(PLC.DTMax[this.Addr].DF, DecimalPlaces);
                    break;
                case PLC.Data_Type.DT_MIN:
                    Check = Math.Round(PLC.DTMin[this.Addr].DF, DecimalPlaces);
                    break;
                // Unlike the check box, which silently skips unknown types, this throws from
                // Check(). Any new Data_Type member needs a branch here.
                default:
                    throw new ArgumentException("未知的仪表指针类型");
            }

            // Skips redundant assignments when the value has not changed between checks.
            if (this.Value != Check)
            {
                this.Value = Check;
            }
        }
    }
}
