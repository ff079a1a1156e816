/*
 * A radio-button lamp that mirrors one PLC device bit and, when enabled, lets a click toggle that
 * bit and log the change. Each Check call runs the base check and then idCheck. idCheck reads the
 * bit chosen by Type and Addr, inverts it when Reverse is set, and stores the result in showOn. It
 * updates Checked and Text only when that state changes. The click handler first sets Checked back
 * to showOn, then, if EEnabled is true, flips the same bit in the shared PLC data (or an axis jog
 * flag) and logs the old and new values, so the lamp shows the new state only on the next Check.
 */
using PLCEx.Control.Main;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Resources;
using System.Windows.Forms;
using LanguageEx = PLCEx.Control.Main.ILanguage;
using Bit_Type = PLCEx.Data.PLC.Bit_Type;
using YK = PLCEx.SYTARIX;

namespace PLCEx.Control.Control
{
    [ToolboxBitmap(typeof(RadioButton))]
    [ToolboxItem(true)]
    public class PLCLamp : MyRadioButton, LanguageEx
    {
        /// <summary>
        /// Last state computed by idCheck after applying Reverse; the click handler restores
        /// Checked from it, so it holds the shown state between cycles. It starts false, and for JP
        /// and JN, which idCheck does not read, it keeps whatever value it last had.
        /// </summary>
        private bool showOn;
        private bool reverse;
        private Bit_Type type;
        private double addr;
        private string offShowText;

        public PLCLamp()
        {
            // AutoCheck is off, and the click handler undoes Mono's flip, so Checked follows only
            // the value read in idCheck and a toggled bit shows on the next Check.
            AutoCheck = false;
            TabStop = false;
            // DT is the starting device type, so a new lamp reads DT_B until another Type is
            // assigned.
            Type = Bit_Type.DT;

            this.Click += new EventHandler(PLC_Lamp_Click);
        }

        /// <summary>
        /// 多语言
        /// </summary>
        /// <param name="res"></param>
        public virtual void LanguageEx(ResourceManager res)
        {
            {
                // Resource keys are the control Name plus a suffix, so a lamp named lamp1 looks up
                // lamp1.OnShowText; a missing or empty entry leaves the current text unchanged.
                string temp = res.GetString(this.Name + ".OnShowText");
                if (temp != null && temp != "")
                {
                    this.OnShowText = temp;
                }
            }
            {
                string temp = res.GetString(this.Name + ".OffShowText");
                if (temp != null && temp != "")
                {
                    // Assigning through the property setter also rewrites Text to match the
                    // current lamp state.
                    this.OffShowText = temp;
                }
            }
            // A new on text alone does not write Text, so a lit lamp takes its on text here.
            if (Checked)
            {
                this.Text = OnShowText;
            }
        }

        [Category("PLC")]
        [Description("读状态取反")]
        [Browsable(true)]
        public bool Reverse
        {
            get { return this.reverse; }
            set { this.reverse = value; }
        }

        [Description("软元件名称")]
        [Browsable(true)]
        [Category("PLC")]
        public Bit_Type Type
        {
            get { return this.type; }
            set { this.type = value; }
        }

        [Description("地址")]
        [Browsable(true)]
        [Category("PLC")]
        public double Addr
        {
            get { return addr; }
            set
            {
                // The address is checked against the Type in effect at this moment, and assigning
                // Type later does not re-check a stored Addr, so the check relies on Type being
                // set before Addr.
                addr = Base.BitAddrChecked(value, Type);
            }
        }

        [Category("PLC")]
        [Description("On显示文本")]
        [Browsable(true)]
        [Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(UITypeEditor))]
        [Localizable(true)]
        [SettingsBindable(true)]
        public string OnShowText { get; set; }

        [Category("PLC")]
        [Description("Off显示文本")]
        [Browsable(true)]
        [Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(UITypeEditor))]
        [Localizable(true)]
        [SettingsBindable(true)]
        public string OffShowText
        {
            get 
            {
                return offShowText; 
            }
            set 
            { 
                offShowText = value;
                // Setting the off text refreshes Text at once to the text for the current lamp state.
                // Setting OnShowText alone has no such effect.
                this.Text = Checked ? OnShowText : offShowText;
            }
        }

        public override void Check()
        {
            base.Check();
            // idCheck runs after base.Check, so its Checked and Text updates come last in each
            // cycle.
            idCheck();
        }

        private void idCheck()
        {
            // Bit tables take the double address as it is, while timers (T) and counters (C) cast
            // it to int and drop any fraction, so 4.9 reads timer 4. XOR with Reverse inverts the
            // reading: a true bit with Reverse true gives showOn false.
            switch (this.Type)
            {
                case Bit_Type.X:
                    showOn = Data.PLC.X[this.Addr] ^ this.Reverse;
                    break;
                case Bit_Type.Y:
                    showOn = Data.PLC.Y[this.Addr] ^ this.Reverse;
                    break;
                case Bit_Type.R:
                    showOn = Data.PLC.R[this.Addr] ^ this.Reverse;
                    break;
                case Bit_Type.HR://HR镜像
                    showOn = Data.PLC.HR[this.Addr] ^ this.Reverse;
                    break;
                case Bit_Type.S:
                    showOn = Data.PLC.S[this.Addr] ^ this.Reverse;
                    break;
                case Bit_Type.L:
                    showOn = Data.PLC.L[this.Addr] ^ this.Reverse;
                    break;
                case Bit_Type.DT:
                    showOn = Data.PLC.DT_B[this.Addr] ^ this.Reverse;
                    break;
                case Bit_Type.LW:
                    showOn = Data.PLC.LW_B[this.Addr] ^ this.Reverse;
                    break;
                case Bit_Type.T:
                    showOn = PLCEx.Data.PLC.T[(int)this.Addr].Out ^ this.Reverse;
                    break;
                case Bit_Type.C:
                    showOn = PLCEx.Data.PLC.CT[(int)this.Addr].Out ^ this.Reverse;
                    break;
            }

            // Checked and Text are written only when the state differs, so a bit that stays the
            // same leaves the control untouched between cycles.
            if (Checked != showOn)
            {
                Checked = showOn;
                if (Checked)
                {
                    this.Text = OnShowText;
                }
                else
                {
                    this.Text = OffShowText;
                }
            }
        }

        /// <summary>
        /// 读取取反
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PLC_Lamp_Click(object sender, EventArgs e)
        {
            // Mono's RadioButton flips Checked on a click even with AutoCheck off; Checked goes
            // back to the shown state so the next Check rewrites the text.
            Checked = showOn;
            // Checked is restored before this test, so a click on a disabled lamp still cannot
            // change the shown state.
            if (this.EEnabled == false)
            {
                return;
            }
            // Each case builds the log entry from the login name, LogName, the device letter and
            // address, and old->new values before toggling, so the old value is read before the
            // flip. JP and JN flip the positive and negative jog flags of the axis numbered by
            // Addr on the controller card instead of a PLC table. They are the only types written
            // here that idCheck does not read; any other Type does nothing.
            switch (this.Type)
            {
                case Bit_Type.X:
                    Base.AddLog(Base.LoginName + "脱机模拟:" + LogName + "X" + this.Addr.ToString() + " " + Data.PLC.X[this.Addr].ToString() + "->" + (!PLCEx.Data.PLC.X[this.Addr]).ToString());
                    Data.PLC.X[this.Addr] = !Data.PLC.X[this.Addr];
                    break;
                case Bit_Type.Y:
                    Base.AddLog(Base.LoginName + "脱机模拟:" + LogName + "Y" + this.Addr.ToString() + " " + Data.PLC.Y[this.Addr].ToString() + "->" + (!PLCEx.Data.PLC.Y[this.Addr]).ToString());
                    Data.PLC.Y[this.Addr] = !Data.PLC.Y[this.Addr];
                    break;
                case Bit_Type.R:
                    Base.AddLog(Base.LoginName + "脱机模拟:" + LogName + "R" + this.Addr.ToString() + " " + Data.PLC.R[this.Addr].ToString() + "->" + (!PLCEx.Data.PLC.R[this.Addr]).ToString());
                    Data.PLC.R[this.Addr] = !Data.PLC.R[this.Addr];
                    break;
                case Bit_Type.HR://HR镜像
                    Base.AddLog(Base.LoginName + "脱机模拟:" + LogName + "HR" + this.Addr.ToString() + " " + Data.PLC.HR[this.Addr].ToString() + "->" + (!PLCEx.Data.PLC.HR[this.Addr]).ToString());
                    Data.PLC.HR[this.Addr] = !Data.PLC.HR[this.Addr];
                    break;
                case Bit_Type.S:
                    Base.AddLog(Base.LoginName + "脱机模拟:" + LogName + "S" + this.Addr.ToString() + " " + Data.PLC.S[this.Addr].ToString() + "->" + (!PLCEx.Data.PLC.S[this.Addr]).ToString());
                    Data.PLC.S[this.Addr] = !Data.PLC.S[this.Addr];
                    break;
                case Bit_Type.L:
                    Base.AddLog(Base.LoginName + "脱机模拟:" + LogName + "L" + this.Addr.ToString() + " " + Data.PLC.L[this.Addr].ToString() + "->" + (!PLCEx.Data.PLC.L[this.Addr]).ToString());
                    Data.PLC.L[this.Addr] = !Data.PLC.L[this.Addr];
                    break;
                case Bit_Type.DT:
                    Base.AddLog(Base.LoginName + "脱机模拟:" + LogName + "DT" + this.Addr.ToString() + " " + Data.PLC.DT_B[this.Addr].ToString() + "->" + (!PLCEx.Data.PLC.DT_B[this.Addr]).ToString());
                    Data.PLC.DT_B[this.Addr] = !Data.PLC.DT_B[this.Addr];
                    break;
                case Bit_Type.LW:
                    Base.AddLog(Base.LoginName + "脱机模拟:" + LogName + "LW" + this.Addr.ToString() + " " + Data.PLC.LW_B[this.Addr].ToString() + "->" + (!PLCEx.Data.PLC.LW_B[this.Addr]).ToString());
                    Data.PLC.LW_B[this.Addr] = !Data.PLC.LW_B[this.Addr];
                    break;
                case Bit_Type.T:
                    // Timer and counter cases log the integer address and toggle the Out flag of
                    // that element rather than an entry in a bit table.
                    Base.AddLog(Base.LoginName + "脱机模拟:" + LogName + "T" + ((int)this.Addr).ToString() + " " + PLCEx.Data.PLC.T[(int)this.Addr].Out.ToString() + "->" + (!PLCEx.Data.PLC.T[(int)this.Addr].Out).ToString());
                    Data.PLC.T[(int)this.Addr].Out = !Data.PLC.T[(int)this.Addr].Out;
                    break;
                case Bit_Type.C:
                    Base.AddLog(Base.LoginName + "脱机模拟:" + LogName + "C" + ((int)this.Addr).ToString() + " " + PLCEx.Data.PLC.CT[(int)this.Addr].Out.ToString() + "->" + (!PLCEx.Data.PLC.CT[(int)this.Addr].Out).ToString());
                    Data.PLC.CT[(int)this.Addr].Out = !Data.PLC.CT[(int)this.Addr].Out;
                    break;
                case Bit_Type.JP:
                    // The axis index is Addr cast to int, so an address of 2.0 names axis 2.
                    Base.AddLog(Base.LoginName + "脱机模拟:" + LogName + "轴" + ((int)this.Addr).ToString() + "点动模式:正向" + " " + YK.YK_Controler.Card.Axis[(int)this.Addr].Jog_P.ToString() + "->" + (!YK.YK_Controler.Card.Axis[(int)this.Addr].Jog_P).ToString());
                    YK.YK_Controler.Card.Axis[(int)this.Addr].Jog_P = !YK.YK_Controler.Card.Axis[(int)this.Addr].Jog_P;
                    break;
                case Bit_Type.JN:
                    Base.AddLog(Base.LoginName + "脱机模拟:" + LogName + "轴" + ((int)this.Addr).ToString() + "点动模式:负向" + " " + YK.YK_Controler.Card.Axis[(int)this.Addr].Jog_N.ToString() + "->" + (!YK.YK_Controler.Card.Axis[(int)this.Addr].Jog_N).ToString());
                    YK.YK_Controler.Card.Axis[(int)this.Addr].Jog_N = !YK.YK_Controler.Card.Axis[(int)this.Addr].Jog_N;
                    break;
                default:
                    break;
            }
        }
    }
}
