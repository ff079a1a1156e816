/*
 * Shows one PLC register as a ProgressBar fill. Check sets the inherited Control.Enabled using the
 * same conditions as PLCNumShow.Check. Raed then reads the register picked by Type and Addr,
 * converts it to int and assigns it to Value only when it differs. Type must be set before Addr,
 * since the Addr setter validates against it.
 */
using PLC.Control.Main;
using static PLC.Data.PLC;

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PLC.Control.Control
{
    [ToolboxBitmap(typeof(ProgressBar))]
    [ToolboxItem(true)]
    public class PLCProgressBar : ProgressBar, Base.IMyControl, BaseTheme.ITheme, Base.IManualNum
    {
        int MyAddr;
        /// <summary>
        /// Defaults to a DT register read as BIN. TabStop false keeps the bar out of the keyboard
        /// tab order.
        /// </summary>
        public PLCProgressBar()
        {
            TabStop = false;
            Type = Data_Type.DT;
            DTType = DT_Type.BIN;
        }
        [Browsable(true), Description("操作用户")]
        [Category("PLC")] //类别
        public UserClass UserClass { get; set; } = UserClass.Client;
        [Browsable(true), Description("外部控制")]
        [Category("PLC")]
        public Boolean EEnabled { get; set; } = true;
        public virtual void ThemeChage() //实现ITheme接口的主题改变函数
        {
        }
        [Browsable(true), Description("手动状态下运行")]
        [Category("PLC")] //类别
        public Boolean Man { get; set; } = false;

        [Browsable(true), Description("手动编号")]
        [Category("PLC")] //类别
        public int ManualNum { get; set; } = 0;
        [Browsable(true), Description("安全门关闭状态下运行")]
        [Category("PLC")] //类别
        public Boolean Door { get; set; } = false;

        [Browsable(true), Description("回零完成运行")]
        [Category("PLC")] //类别
        public Boolean Home { get; set; } = false;

        [Browsable(true), Description("安全门编号")]
        [Category("PLC")] //类别
        public int DoorNum { get; set; } = 0;
        /// <summary>
        /// Raed runs even when the bar has just been disabled, so the shown value keeps tracking
        /// the register.
        /// </summary>
        public void Check()
        {
            // Same enable rule as PLCNumShow.Check. DoorNum below 10 reads DoorClose[DoorNum];
            // any other DoorNum reads DoorClose[0].
            if (DoorNum < 10)
                Enabled = (PLC.Data.PLC.回零完成[ManualNum] || (!Home)) && (PLC.Data.PLC.Manual[ManualNum] || (!Man)) && (PLC.Data.PLC.DoorClose[DoorNum] || (!Door)) && EEnabled && (!(PLC.Data.PLC.User < UserClass));
            else
                Enabled = (PLC.Data.PLC.回零完成[ManualNum] || (!Home)) && (PLC.Data.PLC.Manual[ManualNum] || (!Man)) && (PLC.Data.PLC.DoorClose[0] || (!Door)) && EEnabled && (!(PLC.Data.PLC.User < UserClass));
            Raed();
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
                // The address is validated against the Type current at assignment time.
                MyAddr = Base.DataAddrChecked(value, Type);
            }
        }
        /// <summary>
        /// Word areas WX to LW are read through the DTType indexer. TS, TS1 and TE read a timer's
        /// SV, SV1 or EV; CT and CE read a counter's SV or EV; Max and Min read the DF of DTMax or
        /// DTMin. Every result is cast to int.
        /// </summary>
        void Raed()
        {
            int NEW;
            switch (Type)
            {
                case Data_Type.WX:
                    NEW = (int)WX[Addr][DTType];
                    break;
                case Data_Type.WY:
                    NEW = (int)WY[Addr][DTType];
                    break;
                case Data_Type.WR:
                    NEW = (int)WR[Addr][DTType];
                    break;
                case Data_Type.WL:
                    NEW = (int)WL[Addr][DTType];
                    break;
                case Data_Type.WHR:
                    NEW = (int)WHR[Addr][DTType];
                    break;
                case Data_Type.WS:
                    NEW = (int)WS[Addr][DTType];
                    break;
                case Data_Type.DT:
                    NEW = (int)DT[Addr][DTType];
                    break;
                case Data_Type.LW:
                    NEW = (int)LW[Addr][DTType];
                    break;
                case Data_Type.TS:
                    NEW = (int)T[Addr].SV;
                    break;
                case Data_Type.TS1:
                    NEW = (int)T[Addr].SV1;
                    break;
                case Data_Type.TE:
                    NEW = (int)T[Addr].EV;
                    break;
                case Data_Type.CT:
                    NEW = (int)CT[Addr].SV;
                    break;
                case Data_Type.CE:
                    NEW = (int)CT[Addr].EV;
                    break;
                case Data_Type.Max:
                    NEW = (int)DTMax[Addr].DF;
                    break;
                case Data_Type.Min:
                    NEW = (int)DTMin[Addr].DF;
                    break;
                // Any other Type throws. Because Check calls Raed, the exception leaves Check
                // after Enabled has already been updated.
                default:
                    throw new Exception("无法使用的Data_Type类型.....");
            }
            // ProgressBar.Value throws ArgumentOutOfRangeException outside Minimum to Maximum, so
            // the register must stay within the bar's range. The comparison also skips assignment
            // when the reading is unchanged.
            if (Value != NEW)
            {
                Value = NEW;
            }
        }
    }
}
