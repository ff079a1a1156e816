/*
 * Binds a combo box's selected index to one integer in the shared Data.PLC tables, chosen by Type,
 * Addr and DTType. Selecting an item goes through _OnSelectedIndexChanged into the private Value
 * setter. That setter either writes the table and logs, or, when WriteEnabled is false, only
 * offers the new value to DataUpdate subscribers and logs if they accept it. In the other
 * direction, Check copies the stored value back into SelectedIndex unless the control has focus.
 * Set Type before Addr, because the address is checked against the current Type only when Addr is
 * assigned.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using PLCEx.Control.Main;
using PLCEx.Data;

namespace PLCEx.Control.Control
{
    [ToolboxBitmap(typeof(ComboBox))]

    [ToolboxItem(true)]
    public class PLCComboBox : MyComboBox
    {
        /// <summary>
        /// Backing field for WriteEnabled; when false, a selection is never stored in Data.PLC and
        /// is only reported through DataUpdate.
        /// </summary>
        private bool _WriteEnabled;
        /// <summary>
        /// Together with _DTType and _Addr, this picks the single storage cell that Value reads and
        /// writes.
        /// </summary>
        private Data.PLC.Data_Type _DataType;
        private Data.PLC.DT_Type _DTType;
        private int _Addr;

        /// <summary>
        /// By default the control points at a DT word read as DF, with writing on. The handler is
        /// attached here, so every later SelectedIndex change, including those made by
        /// _UpdateDataValue, reaches the Value setter.
        /// </summary>
        public PLCComboBox()
        {
            _WriteEnabled = true;
            TabStop = false;
            Type = Data.PLC.Data_Type.DT;
            DTType = Data.PLC.DT_Type.DF;
            SelectedIndexChanged += _OnSelectedIndexChanged;
        }

        [Category("行为")]
        [Description("获取或设置一个值，该值指示控件是否写入元数据。(默认true, false时适用在PLC通信场景)")]
        [Browsable(true)]
        public bool WriteEnabled
        {
            get
            {
                return _WriteEnabled;
            }
            set
            {
                _WriteEnabled = value;
            }
        }

        /// <summary>
        /// The bool result matters only when WriteEnabled is false: true lets the change be logged
        /// and false suppresses the log. While writing is on, the result is ignored.
        /// </summary>
        public delegate bool DataUpdateEventHandler(object sender, int NewState);

        public event DataUpdateEventHandler DataUpdate;

        /// <summary>
        /// With no subscriber, the null-conditional call yields null and ?? turns it into true, so
        /// an unhandled change counts as accepted.
        /// </summary>
        private bool _OnDataUpdateEvent(int NewState)
        {
            return DataUpdate?.Invoke(this, NewState) ?? true;
        }

        [Category("PLC")]
        [Description("软元件名称")]
        [Browsable(true)]
        public Data.PLC.Data_Type Type
        {
            get
            {
                return _DataType;
            }
            set
            {
                _DataType = value;
            }
        }

        [Category("PLC")]
        [Description("数据类型")]
        [Browsable(true)]
        public Data.PLC.DT_Type DTType
        {
            get
            {
                return _DTType;
            }
            set
            {
                _DTType = value;
            }
        }

        [Category("PLC")]
        [Description("地址")]
        [Browsable(true)]
        public int Addr
        {
            get
            {
                return _Addr;
            }
            set
            {
                // The check uses the Type in force at this moment; changing Type later does not
                // re-check the stored address.
                _Addr = Base.DataAddrChecked(value, Type);
            }
        }

        /// <summary>
        /// Word tables are indexed first by address and then by DTType, while timer, counter and
        /// limit types read a fixed member and ignore DTType. For example, Type DT, Addr 10 and
        /// DTType DF read Data.PLC.DT[10][DF].
        /// </summary>
        public int Value
        {
            get
            {
                switch (Type)
                {
                    case Data.PLC.Data_Type.XW:
                        {
                            return (int)Data.PLC.WX[Addr][DTType];
                        }

                    case Data.PLC.Data_Type.YW:
                        {
                            return (int)Data.PLC.WY[Addr][DTType];
                        }

                    case Data.PLC.Data_Type.RW:
                        {
                            return (int)Data.PLC.WR[Addr][DTType];
                        }

                    case Data.PLC.Data_Type.HRW:
                        {
                            return (int)Data.PLC.WHR[Addr][DTType];
                        }

                    case Data.PLC.Data_Type.SW:
                        {
                            return (int)Data.PLC.WS[Addr][DTType];
                        }

                    case Data.PLC.Data_Type.LW:
                        {
                            return (int)Data.PLC.WL[Addr][DTType];
                        }

                    case Data.PLC.Data_Type.DT:
                        {
                            return (int)Data.PLC.DT[Addr][DTType];
                        }

                    case Data.PLC.Data_Type.FW:
                        {
                            return (int)Data.PLC.LW[Addr][DTType];
                        }

                    case Data.PLC.Data_Type.TD:
                        {
                            return (int)Data.PLC.T[Addr].SV;
                        }

                    case Data.PLC.Data_Type.TP:
                        {
                            return (int)Data.PLC.T[Addr].SV1;
                        }

                    case Data.PLC.Data_Type.ED:
                        {
                            return (int)Data.PLC.T[Addr].EV;
                        }

                    case Data.PLC.Data_Type.CD:
                        {
                            return (int)Data.PLC.CT[Addr].SV;
                        }

                    case Data.PLC.Data_Type.DC:
                        {
                            return (int)Data.PLC.CT[Addr].EV;
                        }

                    case Data.PLC.Data_Type.DMax:
                        {
                            return (int)Data.PLC.DTMax[Addr].DF;
                        }

                    case Data.PLC.Data_Type.DMin:
                        {
                            return (int)Data.PLC.DTMin[Addr].DF;
                        }

                }
                // Any type not listed falls through to -1, the same value SelectedIndex has when
                // nothing is selected.
                return -1;
            }

            // Private, so a change of selection is the only way in. An equal value is skipped, so
            // re-assigning the current index neither writes nor logs.
            private set
            {
                if (Value != value)
                {
                    if (WriteEnabled)
                    {
                        // The message is built before the switch stores anything, so it records
                        // the old Value and the new one as an old->new pair.
                        Base.AddLog($"{PLCEx.Control.Main.Base.LoginName} 修改 {LogName} {Type}{Addr}_{DTType} {Value}->{value}");
                        switch (Type)
                        {
                            case Data.PLC.Data_Type.XW:
                                {
                                    Data.PLC.WX[Addr][DTType] = value;
                                    break;
                                }

                            case Data.PLC.Data_Type.YW:
                                {
                                    Data.PLC.WY[Addr][DTType] = value;
                                    break;
                                }

                            case Data.PLC.Data_Type.RW:
                                {
                                    Data.PLC.WR[Addr][DTType] = value;
                                    break;
                                }

                            case Data.PLC.Data_Type.HRW:
                                {
                                    Data.PLC.WHR[Addr][DTType] = value;
                                    break;
                                }

                            case Data.PLC.Data_Type.SW:
                                {
                                    Data.PLC.WS[Addr][DTType] = value;
                                    break;
                                }

                            case Data.PLC.Data_Type.LW:
                                {
                                    Data.PLC.WL[Addr][DTType] = value;
                                    break;
                                }

                            case Data.PLC.Data_Type.DT:
                                {
                                    Data.PLC.DT[Addr][DTType] = value;
                                    break;
                                }

                            case Data.PLC.Data_Type.FW:
                                {
                                    Data.PLC.LW[Addr][DTType] = value;
                                    break;
                                }

                            case Data.PLC.Data_Type.TD:
                                {
                                    // Timer and counter members are uint, so the int index is cast
                                    // before it is stored.
                                    Data.PLC.T[Addr].SV = (uint)value;
                                    break;
                                }

                            case Data.PLC.Data_Type.TP:
                                {
                                    Data.PLC.T[Addr].SV1 = (uint)value;
                                    break;
                                }

                            case Data.PLC.Data_Type.ED:
                                {
                                    Data.PLC.T[Addr].EV = (uint)value;
                                    break;
                                }

                            case Data.PLC.Data_Type.CD:
                                {
                                    Data.PLC.CT[Addr].SV = (uint)value;
                                    break;
                                }

                            case Data.PLC.Data_Type.DC:
                                {
                                    Data.PLC.CT[Addr].EV = (uint)value;
                                    break;
                                }

                            case Data.PLC.Data_Type.DMax:
                                {
                                    Data.PLC.DTMax[Addr].DF = value;
                                    break;
                                }

                            case Data.PLC.Data_Type.DMin:
                                {
                                    Data.PLC.DTMin[Addr].DF = value;
                                    break;
                                }
                        }

                        // Subscribers receive the value read back from the table after the write.
                        _OnDataUpdateEvent(Value);
                    }
                    else
                    {
                        // Nothing is stored in this branch; the proposed value goes to DataUpdate,
                        // and only an accepted change is logged, still showing the unchanged
                        // stored Value as the old side.
                        if (_OnDataUpdateEvent(value))
                        {
                            Base.AddLog($"{PLCEx.Control.Main.Base.LoginName} 修改 {LogName} {Type}{Addr}_{DTType} {Value}->{value}");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Example: the stored value is 2 and the user picks index 3, so the Value setter receives
        /// 3; had the stored value already been 3, nothing would happen.
        /// </summary>
        private void _OnSelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (SelectedIndex != Value)
            {
                Value = SelectedIndex;
            }
        }

        /// <summary>
        /// Skipped while the control has focus, so a refresh cannot override an index the user is
        /// in the middle of choosing.
        /// </summary>
        private void _UpdateDataValue()
        {
            if (Focused)
                return;
            int value = Value;
            // Range example: with 4 items, stored values -1 through 3 are applied, with -1
            // clearing the selection, while 4 or more is ignored.
            if (SelectedIndex != value && value >= -1 && value < Items.Count)
            {
                // Setting SelectedIndex raises SelectedIndexChanged, but the handler then sees
                // equal values and writes nothing, so refreshing never writes back. A stored value
                // outside the item range leaves the selection as it is.
                SelectedIndex = value;
            }
        }

        /// <summary>
        /// Runs the base class check first, then copies the stored value into the selection.
        /// </summary>
        public override void Check()
        {
            base.Check();
            _UpdateDataValue();
        }
    }
}
