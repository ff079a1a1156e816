/*
 * Ties a Windows Forms combo box's selected index to one integer in the shared PLC data store,
 * which Type, Addr and DTType pick. When the user makes a choice, SelectedIndexChanged passes it
 * to the private Value setter. That setter either writes the store and logs, or, with WriteEnabled
 * off, only offers the new index to DataUpdate subscribers. In the other direction, Check copies
 * the stored value back into SelectedIndex unless the box has focus. Equality checks on both paths
 * stop that copy-back from causing a second write.
 */
using PLC.Control.Main;
using PLC.Data;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PLC.Control.Control
{
    [ToolboxBitmap(typeof(ComboBox))]
    [ToolboxItem(true)]
    public class PLCComboBox : MyComboBox
    {
        /// <summary>
        /// Backing field for Addr, so the address starts at 0.
        /// </summary>
        int MyAddr = 0;

        /// <summary>
        /// When false, a selection never changes the store; the new index goes to DataUpdate, and
        /// the handler's answer decides whether it is logged.
        /// </summary>
        [Category("行为")]
        [Browsable(true)]
        [Description("获取或设置一个值，该值指示控件是否写入元数据。(默认true, false时适用在PLC通信场景)")]
        public bool WriteEnabled { get; set; } = true;

        public PLCComboBox()
        {
            // Kept out of the tab order. By default the box points at a DINT in the DT area at
            // address 0.
            TabStop = false;
            Type = PLC.Data.PLC.Data_Type.DT;
            DTType = PLC.Data.PLC.DT_Type.DINT;
            SelectedIndexChanged += Me_SelectedIndexChanged;
        }

        public delegate bool DataUpdateEventHandler(object sender, int NewState);

        public event DataUpdateEventHandler DataUpdate;

        /// <summary>
        /// Returns the handler's answer, or true when nobody is subscribed; with several
        /// subscribers, C# returns the last handler's result.
        /// </summary>
        private bool OnDataUpdate(int NewState)
        {
            if (DataUpdate != null)
            {
                return DataUpdate(this, NewState);
            }
            return true;
        }

        [Category("PLC")]
        [Browsable(true)]
        [Description("软元件名称")]
        public PLC.Data.PLC.Data_Type Type
        {
            get;
            set;
        }

        [Category("PLC")]
        [Browsable(true)]
        [Description("数据类型")]
        public PLC.Data.PLC.DT_Type DTType
        {
            get;
            set;
        }

        [Category("PLC")]
        [Browsable(true)]
        [Description("地址")]
        public int Addr
        {
            get
            {
                return MyAddr;
            }

            set
            {
                // Type is passed as it is at the moment of assignment, so set Type before Addr;
                // changing Type later does not re-run this check.
                MyAddr = Base.DataAddrChecked(value, Type);
            }
        }

        public int Value
        {
            get
            {
                // Word areas are indexed by DTType, while timer, counter and limit types read a
                // fixed member and ignore DTType. Types not listed read as -1.
                switch (Type)
                {
                    case PLC.Data.PLC.Data_Type.WX:
                        return (int)PLC.Data.PLC.WX[Addr][DTType];
                    case PLC.Data.PLC.Data_Type.WY:
                        return (int)PLC.Data.PLC.WY[Addr][DTType];
                    case PLC.Data.PLC.Data_Type.WR:
                        return (int)PLC.Data.PLC.WR[Addr][DTType];
                    case PLC.Data.PLC.Data_Type.WHR:
                        return (int)PLC.Data.PLC.WHR[Addr][DTType];
                    case PLC.Data.PLC.Data_Type.WS:
                        return (int)PLC.Data.PLC.WS[Addr][DTType];
                    case PLC.Data.PLC.Data_Type.WL:
                        return (int)PLC.Data.PLC.WL[Addr][DTType];
                    case PLC.Data.PLC.Data_Type.DT:
                        return (int)PLC.Data.PLC.DT[Addr][DTType];
                    case PLC.Data.PLC.Data_Type.LW:
                        return (int)PLC.Data.PLC.LW[Addr][DTType];
                    case PLC.Data.PLC.Data_Type.TV:
                        return (int)PLC.Data.PLC.T[Addr].SV;
                    case PLC.Data.PLC.Data_Type.FV:
                        return (int)PLC.Data.PLC.T[Addr].SV1;
                    case PLC.Data.PLC.Data_Type.RT:
                        return (int)PLC.Data.PLC.T[Addr].EV;
                    case PLC.Data.PLC.Data_Type.CV:
                        return (int)PLC.Data.PLC.CT[Addr].SV;
                    case PLC.Data.PLC.Data_Type.CRT:
                        return (int)PLC.Data.PLC.CT[Addr].EV;
                    case PLC.Data.PLC.Data_Type.DTMax:
                        return (int)PLC.Data.PLC.DTMax[Addr].DF;
                    case PLC.Data.PLC.Data_Type.DTMin:
                        return (int)PLC.Data.PLC.DTMin[Addr].DF;
                    default:
                        return -1;
                }
            }

            private set
            {
                // Assigning the value already stored does nothing: no log, no store write and no
                // event.
                if (Value != value)
                {
                    if (WriteEnabled)
                    {
                        // The log line is written before the store changes, so Value still holds
                        // the old number, giving for example "DT10.DINT 5→2".
                        Base.AddLog(string.Format("{0} 组合框 {1} {2}{3}.{4} {5}→{6}", Base.LoginName, LogName, Type, Addr, DTType, Value, value));
                        switch (Type)
                        {
                            case PLC.Data.PLC.Data_Type.WX:
                                PLC.Data.PLC.WX[Addr][DTType] = value;
                                break;
                            case PLC.Data.PLC.Data_Type.WY:
                                PLC.Data.PLC.WY[Addr][DTType] = value;
                                break;
                            case PLC.Data.PLC.Data_Type.WR:
                                PLC.Data.PLC.WR[Addr][DTType] = value;
                                break;
                            case PLC.Data.PLC.Data_Type.WHR:
                                PLC.Data.PLC.WHR[Addr][DTType] = value;
                                break;
                            case PLC.Data.PLC.Data_Type.WS:
                                PLC.Data.PLC.WS[Addr][DTType] = value;
                                break;
                            case PLC.Data.PLC.Data_Type.WL:
                                PLC.Data.PLC.WL[Addr][DTType] = value;
                                break;
                            case PLC.Data.PLC.Data_Type.DT:
                                PLC.Data.PLC.DT[Addr][DTType] = value;
                                break;
                            case PLC.Data.PLC.Data_Type.LW:
                                PLC.Data.PLC.LW[Addr][DTType] = value;
                                break;
                            case PLC.Data.PLC.Data_Type.TV:
                                // Timer and counter fields take the index as uint.
                                PLC.Data.PLC.T[Addr].SV = (uint)value;
                                break;
                            case PLC.Data.PLC.Data_Type.FV:
                                PLC.Data.PLC.T[Addr].SV1 = (uint)value;
                                break;
                            case PLC.Data.PLC.Data_Type.RT:
                                PLC.Data.PLC.T[Addr].EV = (uint)value;
                                break;
                            case PLC.Data.PLC.Data_Type.CV:
                                PLC.Data.PLC.CT[Addr].SV = (uint)value;
                                break;
                            case PLC.Data.PLC.Data_Type.CRT:
                                PLC.Data.PLC.CT[Addr].EV = (uint)value;
                                break;
                            case PLC.Data.PLC.Data_Type.DTMax:
                                PLC.Data.PLC.DTMax[Addr].DF = value;
                                break;
                            case PLC.Data.PLC.Data_Type.DTMin:
                                PLC.Data.PLC.DTMin[Addr].DF = value;
                                break;
                        }
                        // The event gets the value read back from the store after the write, and
                        // its return value is ignored on this path.
                        OnDataUpdate(Value);
                    }
                    else
                    {
                        // Nothing is written to the store here; the handler gets the requested
                        // index, and a true result only adds the log line.
                        if (OnDataUpdate(value))
                        {
                            Base.AddLog(string.Format("{0} 组合框 {1} {2}{3}.{4} {5}→{6}", Base.LoginName, LogName, Type, Addr, DTType, Value, value));
                        }
                    }
                }
            }
        }

        private void Me_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Raed assigning SelectedIndex also raises this event. Raed only assigns when the
            // index differs from Value, so by the time this check runs they are equal and no write
            // follows. An index of -1 (nothing selected) is compared like any other.
            if (SelectedIndex != Value)
                Value = SelectedIndex;
        }

        public override void Check()
        {
            // After the base checks, pulls the stored value into the selection.
            base.Check();
            Raed();
        }

        private void Raed()
        {
            // Skipped while focused, so a periodic refresh does not overwrite a choice the user is
            // in the middle of making.
            if (Focused)
                return;
            // Value is read once, so the range checks and the assignment all use the same reading
            // of the store.
            int Valu = Value;
            // Only values from -1 (clears the selection) to Items.Count - 1 are applied, because
            // WinForms throws on an out-of-range SelectedIndex. For example, with three items a
            // stored 5 leaves the selection unchanged.
            if (SelectedIndex != Valu && Valu >= -1 && Valu < Items.Count)
                SelectedIndex = Valu;
        }
    }
}
