/*
 * Binds a track bar to one PLC word register in both directions. When the user scrolls, the
 * operator, LogName, address, old value and new value are logged through Base.AddLog, and Value is
 * then written to the register chosen by Type, Addr and DTType. Each Check runs the base check,
 * reads the same register back, clamps it into the bar's range and moves the slider. WinForms
 * raises Scroll only for mouse or keyboard moves, so the Value set during Check is not written
 * back to the PLC.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using PLCEx.Data;
using PLCEx.Control.Main;
namespace PLCEx.Control.Control
{
    /// <summary>
    /// PLCTrackBar控件：滑动条，界面同步，写操作自动生成日志功能。
    /// </summary>
    [ToolboxBitmap(typeof(System.Windows.Forms.TrackBar)), ToolboxItem(true)]
    public class PLCTrackBar : MyTrackBar
    {
        private PLC.Data_Type type;
        private PLC.DT_Type dataType;
        /// <summary>
        /// Holds the address as returned by Base.DataAddrChecked for the Type that was current when
        /// Addr was assigned.
        /// </summary>
        private int addr;
        /// <summary>
        /// 构造函数
        /// </summary>
        public PLCTrackBar()
            : base()
        {
            this.TabStop = false;
            // Type is assigned before DTType. The addr field keeps its default of zero, which is
            // not passed through Base.DataAddrChecked here.
            this.Type = PLC.Data_Type.DT;
            this.DTType = PLC.DT_Type.Integer16;
            // This handler is the only path that writes to the PLC; the class has no ValueChanged
            // handler.
            this.Scroll += new System.EventHandler(this.PLCTrackBar_Scroll);
        }
        /// <summary>
        /// 写操作时，按指定软元件类型写入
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
        /// 写操作时，按指定软元件地址，值写入
        /// </summary>
        [Category("PLC"),Description("地址"),Browsable(true)]
        public int Addr 
        {
            get
            {
                return addr;
            }
            set
            {
                // Type should be set before Addr, because the check uses the current Type and is
                // not repeated when Type changes later.
                addr = Base.DataAddrChecked(value, Type);
            }
        }

        /// <summary>
        /// 滑动条滑动事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PLCTrackBar_Scroll(object sender, EventArgs e)
        {
            // Only the eight word areas are handled. For any other Type the handler returns
            // without logging or writing, whereas CheckPLC throws for those same Types.
            switch (Type)
            {
                case PLC.Data_Type.WX:
                    // The log text is built before the write, so its 原值 part shows the register's
                    // previous content cast to int. The next line then stores the slider's integer
                    // Value through the DTType indexer.
                    Base.AddLog(Base.LoginName + "设置PLCTrackBar" + this.LogName + "值：[位置：" + Addr.ToString() + "原值：" + ((int)PLC.WX[Addr][DTType]).ToString() + "写入值：" + Value.ToString());
                    PLC.WX[Addr][DTType] = Value;
                    break;
                case PLC.Data_Type.WY:
                    Base.AddLog(Base.LoginName + "设置PLCTrackBar" + this.LogName + "值：[位置：" + Addr.ToString() + "原值：" + ((int)PLC.WY[Addr][DTType]).ToString() + "写入值：" + Value.ToString());
                    PLC.WY[Addr][DTType] = Value;
                    break;
                case PLC.Data_Type.WR:
                    Base.AddLog(Base.LoginName + "设置PLCTrackBar" + this.LogName + "值：[位置：" + Addr.ToString() + "原值：" + ((int)PLC.WR[Addr][DTType]).ToString() + "写入值：" + Value.ToString());
                    PLC.WR[Addr][DTType] = Value;
                    break;
                case PLC.Data_Type.WHR:
                    Base.AddLog(Base.LoginName + "设置PLCTrackBar" + this.LogName + "值：[位置：" + Addr.ToString() + "原值：" + ((int)PLC.WHR[Addr][DTType]).ToString() + "写入值：" + Value.ToString());
                    PLC.WHR[Addr][DTType] = Value;
                    break;
                case PLC.Data_Type.WS:
                    Base.AddLog(Base.LoginName + "设置PLCTrackBar" + this.LogName + "值：[位置：" + Addr.ToString() + "原值：" + ((int)PLC.WS[Addr][DTType]).ToString() + "写入值：" + Value.ToString());
                    PLC.WS[Addr][DTType] = Value;
                    break;
                case PLC.Data_Type.WL:
                    Base.AddLog(Base.LoginName + "设置PLCTrackBar" + this.LogName+ "值：[位置：" + Addr.ToString() + "原值：" + ((int)PLC.WL[Addr][DTType]).ToString() + "写入值：" + Value.ToString());
                    PLC.WL[Addr][DTType] = Value;
                    break;
                case PLC.Data_Type.DT:
                    Base.AddLog(Base.LoginName + "设置PLCTrackBar"+ this.LogName + "值：[位置：" + Addr.ToString() + "原值：" + ((int)PLC.DT[Addr][DTType]).ToString() + "写入值：" + Value.ToString());
                    PLC.DT[Addr][DTType] = Value;
                    break;
                case PLC.Data_Type.LW:
                    Base.AddLog(Base.LoginName + "设置PLCTrackBar"+ this.LogName + "值：[位置：" + Addr.ToString() + "原值：" + ((int)PLC.LW[Addr][DTType]).ToString() + "写入值：" + Value.ToString());
                    PLC.LW[Addr][DTType] = Value;
                    break;

                default:
                    return;
            }
        }

        public override void Check()
        {
            // The base check runs first, then the read that may move the slider.
            base.Check();
            CheckPLC();
        }
        /// <summary>
        /// 检查PLC软元件并显示
        /// </summary>
        private void CheckPLC()
        {
            // Each reading is converted to int by an explicit cast, because the slider position is
            // an int.
            int PLCValue;
            switch (this.Type)
            {                
                case PLC.Data_Type.WX:
                        PLCValue = (int)PLC.WX[Addr][DTType];
                    break;
                case PLC.Data_Type.WY:
                        PLCValue = (int)PLC.WY[Addr][DTType];
                    break;
                    
                case PLC.Data_Type.WR:
                        PLCValue = (int)PLC.WR[Addr][DTType];
                    break;

                case PLC.Data_Type.WHR:
                        PLCValue = (int)PLC.WHR[Addr][DTType];
                    break;

                case PLC.Data_Type.WS:
                        PLCValue = (int)PLC.WS[Addr][DTType];
                    break;

                case PLC.Data_Type.WL:
                        PLCValue = (int)PLC.WL[Addr][DTType];
                    break;
                    
                case PLC.Data_Type.DT:
                        PLCValue = (int)PLC.DT[Addr][DTType];
                    break;
                
                case PLC.Data_Type.LW:
                        PLCValue = (int)PLC.LW[Addr][DTType];
                    break;
                
                // A misconfigured Type surfaces here on every Check, while scrolling with the same
                // Type does nothing.
                default:
                    throw new ArgumentException("软元件错误！");                    
            }
            // The reading is kept within Minimum..Maximum, as TrackBar throws outside it.
            PLCValue = Math.Max(Minimum, Math.Min(Maximum, PLCValue));
            // The comparison is made after clamping. For example, with Minimum 0, Maximum 100 and
            // a reading of 150, the bar moves to 100 once and is not reassigned on later Checks
            // while the reading stays out of range.
            if (Value != PLCValue)
            {
                Value = PLCValue;
            }
        }

    }
}
