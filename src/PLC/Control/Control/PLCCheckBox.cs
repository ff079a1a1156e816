/*
 * Ties a check box to one PLC bit chosen by Type and Addr. A click logs the bit's old→new value
 * and then inverts that bit directly in the PLC data. Check re-reads the bit, applies Reverse and
 * updates Checked, raising StateUpdate only when the displayed state changes. The click path and
 * the refresh path are separate: the click never touches Checked, and the refresh never writes the
 * bit.
 */
using PLC.Control.Main;
using PLC.Data;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;

namespace PLC.Control.Control
{
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(CheckBox))]
    public class PLCCheckBox : Control.MyCheckBox
    {
        /// <summary>
        /// Last value read by Raed, after Reverse has been applied.
        /// </summary>
        private bool OnState;
        private double MyAddr;
        private string MyLogName = "";
        public PLCCheckBox()
        {
            Anchor = AnchorStyles.None;
            TabStop = false;

            // Default type, so an address assigned before Type is checked as a DT_B address.
            Type = PLC.Data.PLC.Bit_Type.DT_B;

            this.Click += PLCCheckBox_Click;

        }

        /// <summary>
        /// Raised only from Raed when Checked actually changes, never directly from a click.
        /// </summary>
        public delegate void StateUpdateEventHandler(bool NewState);
        //定义事件     
        public event StateUpdateEventHandler StateUpdate;
        private void OnStateUpdate(bool NewState)
        {
            StateUpdate?.Invoke(NewState);
        }

        [Browsable(true), Description("记录Log时的名称"), Category("PLC")]
        public string LogName
        {
            get
            {
                // Copies Name on first read when empty; assigning "" makes the next read take Name
                // again, and null is ignored.
                if (string.IsNullOrEmpty(MyLogName)) MyLogName = Name.Clone().ToString();
                return MyLogName;
            }
            set { if (value != null) if (MyLogName != value) MyLogName = value; }
        }


        [Browsable(true), Description("读状态取反"), Category("PLC")]
        public bool Reverse { get; set; }
        [Browsable(true), Description("软元件名称"), Category("PLC")]
        public PLC.Data.PLC.Bit_Type Type { get; set; }
        [Browsable(true), Description("地址"), Category("PLC")]
        public double Addr { get { return MyAddr; } set { MyAddr = Main.Base.BitAddrChecked(value, Type); } }

        private void PLCCheckBox_Click(object sender, EventArgs e)
        {
            // Each case builds the log text from the current value before inverting it, so both
            // sides of "→" are right. Reverse is not applied when writing. Types not listed here
            // do nothing and log nothing.
            switch (Type)
            {
                case PLC.Data.PLC.Bit_Type.X:
                    PLC.Control.Main.Base.AddLog(PLC.Control.Main.Base.LoginName + " 检查框 " + LogName +
                        " X" + Addr.ToString() + " " + PLC.Data.PLC.X[Addr].ToString() + "→" + (!(PLC.Data.PLC.X[Addr])).ToString());
                    PLC.Data.PLC.X[Addr] = !PLC.Data.PLC.X[Addr]; break;
                case PLC.Data.PLC.Bit_Type.Y:
                    PLC.Control.Main.Base.AddLog(PLC.Control.Main.Base.LoginName + " 检查框 " + LogName +
                        " Y" + Addr.ToString() + " " + PLC.Data.PLC.Y[Addr].ToString() + "→" + (!(PLC.Data.PLC.Y[Addr])).ToString());
                    PLC.Data.PLC.Y[Addr] = !PLC.Data.PLC.Y[Addr]; break;
                case PLC.Data.PLC.Bit_Type.R:
                    PLC.Control.Main.Base.AddLog(PLC.Control.Main.Base.LoginName + " 检查框 " + LogName +
                        " R" + Addr.ToString() + " " + PLC.Data.PLC.R[Addr].ToString() + "→" + (!(PLC.Data.PLC.R[Addr])).ToString());
                    PLC.Data.PLC.R[Addr] = !PLC.Data.PLC.R[Addr]; break;
                case PLC.Data.PLC.Bit_Type.HR:
                    PLC.Control.Main.Base.AddLog(PLC.Control.Main.Base.LoginName + " 检查框 " + LogName +
                        " HR" + Addr.ToString() + " " + PLC.Data.PLC.HR[Addr].ToString() + "→" + (!(PLC.Data.PLC.HR[Addr])).ToString());
                    PLC.Data.PLC.HR[Addr] = !PLC.Data.PLC.HR[Addr]; break;
                case PLC.Data.PLC.Bit_Type.S:
                    PLC.Control.Main.Base.AddLog(PLC.Control.Main.Base.LoginName + " 检查框 " + LogName +
                        " S" + Addr.ToString() + " " + PLC.Data.PLC.S[Addr].ToString() + "→" + (!(PLC.Data.PLC.S[Addr])).ToString());
                    PLC.Data.PLC.S[Addr] = !PLC.Data.PLC.S[Addr]; break;
                case PLC.Data.PLC.Bit_Type.L:
                    PLC.Control.Main.Base.AddLog(PLC.Control.Main.Base.LoginName + " 检查框 " + LogName +
                        " L" + Addr.ToString() + " " + PLC.Data.PLC.L[Addr].ToString() + "→" + (!(PLC.Data.PLC.L[Addr])).ToString());
                    PLC.Data.PLC.L[Addr] = !PLC.Data.PLC.L[Addr]; break;
                case PLC.Data.PLC.Bit_Type.DT_B:
                    // DT_B and LW_B are logged with the prefixes DT and LW, not with the enum
                    // names.
                    PLC.Control.Main.Base.AddLog(PLC.Control.Main.Base.LoginName + " 检查框 " + LogName +
                        " DT" + Addr.ToString() + " " + PLC.Data.PLC.DT_B[Addr].ToString() + "→" + (!(PLC.Data.PLC.DT_B[Addr])).ToString());
                    PLC.Data.PLC.DT_B[Addr] = !PLC.Data.PLC.DT_B[Addr]; break;
                case PLC.Data.PLC.Bit_Type.LW_B:
                    PLC.Control.Main.Base.AddLog(PLC.Control.Main.Base.LoginName + " 检查框 " + LogName +
                        " LW" + Addr.ToString() + " " + PLC.Data.PLC.LW_B[Addr].ToString() + "→" + (!(PLC.Data.PLC.LW_B[Addr])).ToString());
                    PLC.Data.PLC.LW_B[Addr] = !PLC.Data.PLC.LW_B[Addr]; break;
                case PLC.Data.PLC.Bit_Type.T_Out:
                    // Timer and counter addresses are truncated to int for both the log and the
                    // index, so 2.9 logs as T2 and toggles entry 2.
                    PLC.Control.Main.Base.AddLog(PLC.Control.Main.Base.LoginName + " 检查框 " + LogName +
                        " T" + ((int)Addr).ToString() + " " + PLC.Data.PLC.T[(int)Addr].Out.ToString() + "→" + (!(PLC.Data.PLC.T[(int)Addr].Out)).ToString());
                    PLC.Data.PLC.T[(int)Addr].Out = !PLC.Data.PLC.T[(int)Addr].Out; break;
                case PLC.Data.PLC.Bit_Type.CT_Out:
                    PLC.Control.Main.Base.AddLog(PLC.Control.Main.Base.LoginName + " 检查框 " + LogName +
                        " CT" + ((int)Addr).ToString() + " " + PLC.Data.PLC.CT[(int)Addr].Out.ToString() + "→" + (!(PLC.Data.PLC.CT[(int)Addr].Out)).ToString());
                    PLC.Data.PLC.CT[(int)Addr].Out = !PLC.Data.PLC.CT[(int)Addr].Out; break;
            }
        }

        public override void Check()
        {
            base.Check();
            // Refreshing goes through Raed, which compares against Checked and raises StateUpdate
            // only on a change.
            Raed();
        }
        private void Raed()
        {
            // A Type with no case here leaves OnState at its previous value, so Checked keeps its
            // last state.
            switch (Type)
            {
                case PLC.Data.PLC.Bit_Type.X: OnState = PLC.Data.PLC.X[Addr] ^ Reverse; break;
                case PLC.Data.PLC.Bit_Type.Y: OnState = PLC.Data.PLC.Y[Addr] ^ Reverse; break;
                case PLC.Data.PLC.Bit_Type.R: OnState = PLC.Data.PLC.R[Addr] ^ Reverse; break;
                case PLC.Data.PLC.Bit_Type.HR: OnState = PLC.Data.PLC.HR[Addr] ^ Reverse; break;
                case PLC.Data.PLC.Bit_Type.S: OnState = PLC.Data.PLC.S[Addr] ^ Reverse; break;
                case PLC.Data.PLC.Bit_Type.L: OnState = PLC.Data.PLC.L[Addr] ^ Reverse; break;
                case PLC.Data.PLC.Bit_Type.DT_B: OnState = PLC.Data.PLC.DT_B[Addr] ^ Reverse; break;
                case PLC.Data.PLC.Bit_Type.LW_B: OnState = PLC.Data.PLC.LW_B[Addr] ^ Reverse; break;
                case PLC.Data.PLC.Bit_Type.T_Out: OnState = PLC.Data.PLC.T[(int)Addr].Out ^ Reverse; break;
                case PLC.Data.PLC.Bit_Type.CT_Out: OnState = PLC.Data.PLC.CT[(int)Addr].Out ^ Reverse; break;
            }
            // Repeated refreshes with an unchanged bit neither reassign Checked nor raise
            // StateUpdate.
            if (Checked != OnState)
            {
                Checked = OnState;
                OnStateUpdate(Checked);
            }
        }
    }
}
