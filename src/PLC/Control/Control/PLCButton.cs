/*
 * Binds a button to PLC bit data: one bit (RType/RAddr) drives the displayed Checked state, and
 * another bit (WType/WAddr) is written when the user acts. Mouse-down, mouse-up, focus loss and
 * PressDownChange are routed by SetType. 设为ON, 设为OFF and 切换开关 go through Ex, which can ask for
 * confirmation before it assigns WriteState. 复归型 sets the bit on left mouse-down and clears it on
 * mouse-up or focus loss. The private WriteState setter acts only on a real change: it logs the
 * change and raises DataUpdate. Check copies RaedState into Checked on each refresh.
 */
using PLC.Control.Control;
using PLC.Control.Main;
using PLC.Data;
using PLC.SYTARIX;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Resources;
using System.Windows.Forms;
using static PLC.Control.Main.Base;

namespace PLC.Control.Control
{
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(Button))]
    public class PLCButton : MyButton
    {
        /// <summary>
        /// Backing fields for RAddr and WAddr. They hold the value after BitAddrChecked has
        /// adjusted it for the current RType or WType. Changing the type later does not re-check an
        /// address that is already stored.
        /// </summary>
        private double RMyAddr, WMyAddr;
        /// <summary>
        /// When false, the WriteState setter writes no bit. It only calls DataUpdate, and logs only
        /// if the result is true, so a handler can carry out the write itself.
        /// </summary>
        [Browsable(true), Description("获取或设置一个值，该值指示控件是否写入元数据。(默认true, false时适用在PLC通信场景)")]
        [Category("行为")]
        public bool WriteEnabled { get; set; } = true;

        /// <summary>
        /// Stays empty until the LogName getter fills it from Name.
        /// </summary>
        private string MyLogName = "";
        [Browsable(true), Description("确认通知信息"), Category("PLC")]
        [Localizable(true)]
        public string AffirmStr { get; set; } = "操作确认?";
        public PLCButton()
        {
            FlatStyle = FlatStyle.Flat;
            TabStop = false;

            // Both types default to DT_B before any address is assigned, so addresses set before
            // RType or WType are checked as DT_B addresses.
            RType = PLC.Data.PLC.Bit_Type.DT_B;
            WType = PLC.Data.PLC.Bit_Type.DT_B;
            CheckedTextDifferent = true;
            CheckedProminent = false;
            StickHeight = 6;


            // Every handler first switches on SetType, so these four subscriptions together
            // implement all button modes.
            MouseDown += Me_MouseDown;
            MouseUp += Me_MouseUp;
            LostFocus += PLCButton_LostFocus;
            PressDownChange += PLCButton_PressDownChange;
        }


        /// <summary>
        /// Looks up the resource key Name + ".AffirmStr", for example "btnStart.AffirmStr" for a
        /// button named btnStart. When the resource manager returns null, the current confirmation
        /// text is kept.
        /// </summary>
        public override void LanguageEx(ResourceManager res)
        {
            base.LanguageEx(res);
            var data = res.GetString(Name + ".AffirmStr");
            if (data != null) AffirmStr = data;
        }




        [Browsable(true), Description("记录Log时的名称"), Category("PLC")]
        public string LogName
        {
            get
            {
                // On first read with an empty value, Name is copied and kept, even if Name changes
                // later. Assigning "" resets it, so the next read takes Name again; null is
                // ignored by the setter.
                if (string.IsNullOrEmpty(MyLogName)) MyLogName = Name.Clone().ToString();
                return MyLogName;
            }
            set { if (value != null) if (MyLogName != value) MyLogName = value; }
        }


        [Browsable(true), Description("确认通知"), Category("PLC")]
        public bool Affirm { get; set; }
        [Browsable(true), Description("读状态取反"), Category("PLC")]
        public bool Reverse { get; set; }

        [Browsable(true), Description("软元件名称"), Category("PLC")]
        public PLC.Data.PLC.Bit_Type RType { get; set; }
        [Browsable(true), Description("软元件类型"), Category("PLC")]
        public PLC.Data.PLC.Bit_Type WType { get; set; }
        [Browsable(true), Description("设置按钮类型"), Category("PLC")]
        public PLC.Control.Main.Base.SetType SetType { get; set; }

        [Browsable(true), Description("读地址"), Category("PLC")]
        public double RAddr { get { return RMyAddr; } set { RMyAddr = Main.Base.BitAddrChecked(value, RType); } }
        [Browsable(true), Description("写地址"), Category("PLC")]
        public double WAddr { get { return WMyAddr; } set { WMyAddr = Main.Base.BitAddrChecked(value, WType); } }


        /// <summary>
        /// The return value tells the WriteState setter whether to log, but only when WriteEnabled
        /// is false.
        /// </summary>
        public delegate bool DataUpdateEventHandler(object sender, bool NewState);
        //定义事件     
        public event DataUpdateEventHandler DataUpdate;
        private bool OnDataUpdate(bool NewState)
        {
            // Returns true when nobody is subscribed. With several subscribers, a multicast
            // delegate returns the last handler's result.
            return DataUpdate == null || DataUpdate(this, NewState);
        }




        /// <summary>
        /// Reads the bit selected by RType, then XORs it with Reverse. For example, bit true and
        /// Reverse true give false. Unlisted types return false whatever Reverse is. Timer, counter
        /// and axis lookups truncate the address, so 3.7 reads entry 3.
        /// </summary>
        public bool RaedState
        {
            get
            {
                switch (RType)
                {
                    case PLC.Data.PLC.Bit_Type.X: return PLC.Data.PLC.X[RAddr] ^ Reverse;
                    case PLC.Data.PLC.Bit_Type.Y: return PLC.Data.PLC.Y[RAddr] ^ Reverse;
                    case PLC.Data.PLC.Bit_Type.R: return PLC.Data.PLC.R[RAddr] ^ Reverse;
                    case PLC.Data.PLC.Bit_Type.HR: return PLC.Data.PLC.HR[RAddr] ^ Reverse;
                    case PLC.Data.PLC.Bit_Type.S: return PLC.Data.PLC.S[RAddr] ^ Reverse;
                    case PLC.Data.PLC.Bit_Type.L: return PLC.Data.PLC.L[RAddr] ^ Reverse;
                    case PLC.Data.PLC.Bit_Type.DT_B: return PLC.Data.PLC.DT_B[RAddr] ^ Reverse;
                    case PLC.Data.PLC.Bit_Type.LW_B: return PLC.Data.PLC.LW_B[RAddr] ^ Reverse;
                    case PLC.Data.PLC.Bit_Type.T_Out: return PLC.Data.PLC.T[(int)RAddr].Out ^ Reverse;
                    case PLC.Data.PLC.Bit_Type.CT_Out: return PLC.Data.PLC.CT[(int)RAddr].Out ^ Reverse;
                    case PLC.Data.PLC.Bit_Type.YK_JOG_F: return YK_Controler.Card.Axis[(int)RAddr].Jog_P ^ Reverse;
                    case PLC.Data.PLC.Bit_Type.YK_JOG_B: return YK_Controler.Card.Axis[(int)RAddr].Jog_N ^ Reverse;
                    case PLC.Data.PLC.Bit_Type.YK_JOG_Fast: return YK_Axis.JOG_Fast_Flag ^ Reverse;
                    default: return false;
                }
            }
        }
        public bool WriteState
        {
            get
            {
                // Returns the raw write bit without Reverse. The setter compares against this
                // value, so Reverse never affects what is written.
                switch (WType)
                {
                    case PLC.Data.PLC.Bit_Type.X: return PLC.Data.PLC.X[WAddr];
                    case PLC.Data.PLC.Bit_Type.Y: return PLC.Data.PLC.Y[WAddr];
                    case PLC.Data.PLC.Bit_Type.R: return PLC.Data.PLC.R[WAddr];
                    case PLC.Data.PLC.Bit_Type.HR: return PLC.Data.PLC.HR[WAddr];
                    case PLC.Data.PLC.Bit_Type.S: return PLC.Data.PLC.S[WAddr];
                    case PLC.Data.PLC.Bit_Type.L: return PLC.Data.PLC.L[WAddr];
                    case PLC.Data.PLC.Bit_Type.DT_B: return PLC.Data.PLC.DT_B[WAddr];
                    case PLC.Data.PLC.Bit_Type.LW_B: return PLC.Data.PLC.LW_B[WAddr];
                    case PLC.Data.PLC.Bit_Type.T_Out: return PLC.Data.PLC.T[(int)WAddr].Out;
                    case PLC.Data.PLC.Bit_Type.CT_Out: return PLC.Data.PLC.CT[(int)WAddr].Out;
                    case PLC.Data.PLC.Bit_Type.YK_JOG_F: return YK_Controler.Card.Axis[(int)WAddr].Jog_P;
                    case PLC.Data.PLC.Bit_Type.YK_JOG_B: return YK_Controler.Card.Axis[(int)WAddr].Jog_N;
                    case PLC.Data.PLC.Bit_Type.YK_JOG_Fast: return YK_Axis.JOG_Fast_Flag;
                    default: return false;
                }
            }
            private set
            {
                // Equal values do nothing at all: no write, no log, no DataUpdate.
                if (WriteState != value)//变化时写入值
                {
                    if (WriteEnabled)
                    {
                        // Logged before the switch, so {WriteState} still shows the old value. The
                        // address is printed with two decimals, for example 10.00.
                        AddLog($"{LoginName} 按钮{SetType} {LogName}-{WType}{WAddr:F2} {WriteState}→{value}");
                        // A WType not listed here writes nothing, yet the log line above and
                        // DataUpdate below still happen.
                        switch (WType)
                        {
                            case PLC.Data.PLC.Bit_Type.X: PLC.Data.PLC.X[WAddr] = value; break;
                            case PLC.Data.PLC.Bit_Type.Y: PLC.Data.PLC.Y[WAddr] = value; break;
                            case PLC.Data.PLC.Bit_Type.R: PLC.Data.PLC.R[WAddr] = value; break;
                            case PLC.Data.PLC.Bit_Type.HR: PLC.Data.PLC.HR[WAddr] = value; break;
                            case PLC.Data.PLC.Bit_Type.S: PLC.Data.PLC.S[WAddr] = value; break;
                            case PLC.Data.PLC.Bit_Type.L: PLC.Data.PLC.L[WAddr] = value; break;
                            case PLC.Data.PLC.Bit_Type.DT_B: PLC.Data.PLC.DT_B[WAddr] = value; break;
                            case PLC.Data.PLC.Bit_Type.LW_B: PLC.Data.PLC.LW_B[WAddr] = value; break;
                            case PLC.Data.PLC.Bit_Type.T_Out: PLC.Data.PLC.T[(int)WAddr].Out = value; break;
                            case PLC.Data.PLC.Bit_Type.CT_Out: PLC.Data.PLC.CT[(int)WAddr].Out = value; break;
                            case PLC.Data.PLC.Bit_Type.YK_JOG_F: YK_Controler.Card.Axis[(int)WAddr].Jog_P = value; break;
                            case PLC.Data.PLC.Bit_Type.YK_JOG_B: YK_Controler.Card.Axis[(int)WAddr].Jog_N = value; break;
                            case PLC.Data.PLC.Bit_Type.YK_JOG_Fast: YK_Axis.JOG_Fast_Flag = value; break;
                        }
                        // Raised after the write, and its return value is ignored on this path.
                        OnDataUpdate(value);
                    }
                    else if (OnDataUpdate(value))
                        AddLog($"{LoginName} 按钮{SetType} {LogName}-{WType}{WAddr:F2} {WriteState}→{value}");
                }





            }
        }

        //执行模式
        private void Ex()
        {
            // 设为ON and 设为OFF act only when the write bit is not already at the target value, so
            // confirmation is asked only when a change would occur. 切换开关 always asks when Affirm
            // is set, then inverts the bit. Any other SetType does nothing.
            switch (SetType)
            {
                case Base.SetType.设为ON:
                    if (!WriteState)
                    {
                        // Any dialog result other than OK returns before WriteState is assigned.
                        if (Affirm && Language.MessageBox_Show(new Language.Message(AffirmStr), MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK) return;
                        WriteState = true;
                    }
                    break;
                case Base.SetType.设为OFF:
                    if (WriteState)
                    {
                        if (Affirm && Language.MessageBox_Show(new Language.Message(AffirmStr), MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK) return;
                        WriteState = false;
                    }
                    break;
                case Base.SetType.切换开关:
                    if (Affirm && Language.MessageBox_Show(new Language.Message(AffirmStr), MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK) return;
                    WriteState = !WriteState;
                    break;
            }
        }
        private void PLCButton_PressDownChange(object sender)
        {
            // Only the three latched modes run Ex from here. 复归型 is handled by the mouse and focus
            // handlers, so a press-down change never latches it.
            switch (SetType)
            {
                case Base.SetType.设为ON:
                case Base.SetType.设为OFF:
                case Base.SetType.切换开关:
                    Ex();
                    break;
            }
        }
        private void Me_MouseDown(object sender, MouseEventArgs e)
        {
            switch (SetType)
            {
                case Base.SetType.复归型:
                    // Sets the bit only if it is off, which avoids a redundant log and DataUpdate
                    // on repeated presses.
                    if (e.Button == MouseButtons.Left && !WriteState) WriteState = true;
                    break;
                default:
                    // Runs Ex on a plain left click only when PressDownTime is 0. Otherwise Ex is
                    // reached only through the PressDownChange handler.
                    if (e.Button == MouseButtons.Left && PressDownTime == 0) Ex();
                    break;
            }
        }
        private void Me_MouseUp(object sender, MouseEventArgs e)
        {
            switch (SetType)
            {
                case Base.SetType.复归型:
                    // Releasing the left button clears the bit that mouse-down set.
                    if (e.Button == MouseButtons.Left && WriteState) WriteState = false;
                    break;
            }
        }
        private void PLCButton_LostFocus(object sender, EventArgs e)
        {
            switch (SetType)
            {
                case Base.SetType.复归型:
                    // Clears the bit when focus is lost, so a 复归型 bit does not stay on if the
                    // mouse-up never reaches the control.
                    if (WriteState) WriteState = false;
                    break;
            }
        }
        public override void Check()
        {
            base.Check();
            // Shows the read bit, not the write bit, so when RAddr and WAddr differ the display
            // follows whatever the read address reports.
            Checked = RaedState;
        }
    }
}
