/*
 * Binds a MyTrackBar to one PLC word register in both directions. Check runs the base Check, and
 * then Raed copies the register into Value. The Scroll handler, attached in the constructor, logs
 * the old and new values and writes Value back into the same register. Only the WX, WY, WR, WL,
 * WHR, WS, DT and LW areas are handled: Raed throws for any other Type and the Scroll handler
 * ignores it. Type must be set before Addr.
 */
using System.Windows.Forms;

using PLC.Control.Main;
using static PLC.Data.PLC;

using System;
using System.ComponentModel;
using System.Drawing;
using PLC.Control.Control.Handle;

namespace PLC.Control.Control
{
    [ToolboxBitmap(typeof(global::System.Windows.Forms.TrackBar))] //这里添加控件的图标
    [ToolboxItem(true)]
    public class PLCTrackBar : MyTrackBar //后面继承一个现成的控件，添加这个控件要用到的功能
    {
        int MyAddr;
        /// <summary>
        /// Defaults to a DT register read as BIN. The handler is attached once here, so each
        /// constructed bar writes back through its own Type, Addr and DTType.
        /// </summary>
        public PLCTrackBar()
        {
            TabStop = false;
            Type = Data_Type.DT;
            DTType = DT_Type.BIN;
            Scroll += TrackBar_Scroll;
        }
        private string MyLogName = "";
        [Browsable(true), Description("记录Log时的名称")]
        [Category("PLC")] //类别
        [Localizable(true)] //读取多语言时操作这个属性的标志
        public string LogName
        {
            // An empty MyLogName is filled from Name on first read and kept afterwards, so a later
            // rename is not picked up. While Name is empty, the fallback is retried on each read.
            get
            {
                if (string.IsNullOrEmpty(MyLogName))
                    MyLogName = Name.Clone().ToString();
                return MyLogName;
            }
            set
            {
                // Null is ignored. Assigning an empty string brings back the Name fallback on the
                // next read.
                if (value != null && MyLogName != value)
                {
                    MyLogName = value;
                }
            }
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
        /// <summary>
        /// The log line is built before the write so it holds the old value, cast to int. For
        /// example, login op, LogName trk, and DT 5 moved from 10 to 20 gives "op 跟踪栏 trk DT5
        /// 10→20".
        /// </summary>
        void TrackBar_Scroll(object sender, EventArgs e)
        {
            switch (Type)
            {
                case Data_Type.WX:
                    Base.AddLog(Base.LoginName + " 跟踪栏 " + LogName + " WX" + Addr + " " + (int)WX[Addr][DTType] + "→" + Value);
                    WX[Addr][DTType] = Value;
                    break;
                case Data_Type.WY:
                    Base.AddLog(Base.LoginName + " 跟踪栏 " + LogName + " WY" + Addr + " " + (int)WY[Addr][DTType] + "→" + Value);
                    WY[Addr][DTType] = Value;
                    break;
                case Data_Type.WR:
                    Base.AddLog(Base.LoginName + " 跟踪栏 " + LogName + " WR" + Addr + " " + (int)WR[Addr][DTType] + "→" + Value);
                    WR[Addr][DTType] = Value;
                    break;
                case Data_Type.WHR:
                    Base.AddLog(Base.LoginName + " 跟踪栏 " + LogName + " WHR" + Addr + " " + (int)WHR[Addr][DTType] + "→" + Value);
                    WHR[Addr][DTType] = Value;
                    break;
                case Data_Type.WS:
                    Base.AddLog(Base.LoginName + " 跟踪栏 " + LogName + " WS" + Addr + " " + (int)WS[Addr][DTType] + "→" + Value);
                    WS[Addr][DTType] = Value;
                    break;
                case Data_Type.WL:
                    Base.AddLog(Base.LoginName + " 跟踪栏 " + LogName + " WL" + Addr + " " + (int)WL[Addr][DTType] + "→" + Value);
                    WL[Addr][DTType] = Value;

                    break;
                case Data_Type.DT:
                    Base.AddLog(Base.LoginName + " 跟踪栏 " + LogName + " DT" + Addr + " " + (int)DT[Addr][DTType] + "→" + Value);
                    DT[Addr][DTType] = Value;
                    break;
                case Data_Type.LW:
                    Base.AddLog(Base.LoginName + " 跟踪栏 " + LogName + " LW" + Addr + " " + (int)LW[Addr][DTType] + "→" + Value);
                    LW[Addr][DTType] = Value;
                    break;
            }
        }

        public override void Check()
        {
            base.Check();
            Raed();
        }
        /// <summary>
        /// Reads through the DTType indexer and casts to int. Unlike the Scroll handler, this never
        /// writes the register, so refreshing does not feed back into the PLC.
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
                default:
                    throw new Exception("无法使用的Data_Type类型.....");
            }
            // Value is assigned only when the reading changed, leaving the thumb where it is
            // otherwise.
            if (Value != NEW)
            {
                Value = NEW;
            }
        }
    }
}
