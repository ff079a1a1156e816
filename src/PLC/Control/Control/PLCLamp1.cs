/*
 * A WinForms label that works as an indicator lamp for one PLC bit, picked by Type and Addr. It
 * shows OnColor and OnShowText while that bit reads true (after XOR with Reverse), and OffColor
 * and OffShowText otherwise. Nothing in the class calls Check, so each outside call to Check
 * recomputes Enabled from the homing, manual, door, external-enable and user-level conditions in
 * Data.PLC. Check then reads the bit through Raed, and the private Checked setter repaints the
 * lamp. A click toggles the underlying bit or axis jog flag and logs the change; a middle-button
 * press by a user at 开发员 level or above edits the address's remarks in IO_db and raises
 * UpdateRemarks.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace PLC.Control.Control
{
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(Label))]
    public class PLCLamp1 : Label, Main.Base.IMyControl, Main.ILanguage, Main.BaseTheme.ITheme, Main.Base.IManualNum
    {
        /// <summary>
        /// Backing field for CustomForeColor; its default Color.Empty means no custom color, so the
        /// theme colors chosen by Enabled apply.
        /// </summary>
        private Color MyCustomForeColor;
        [Browsable(true)]
        [Description("自定义前景颜色")]
        [Category("外观")]
        public Color CustomForeColor
        {
            get { return MyCustomForeColor; }

            set
            {
                // Acts only on a real change. A non-empty color is applied at once; assigning
                // Color.Empty hands ForeColor back to the theme, FormForeColor when enabled or
                // InvalidForeColor when disabled.
                if (MyCustomForeColor != value)
                {
                    MyCustomForeColor = value;
                    if (!CustomForeColor.IsEmpty)
                    {
                        ForeColor = CustomForeColor;
                    }
                    else
                    {
                        if (Enabled)
                        {
                            ForeColor = Main.BaseTheme.FormForeColor;
                        }
                        else
                        {
                            ForeColor = Main.BaseTheme.InvalidForeColor;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Last bit value computed by Raed, with Reverse already applied; Raed copies it into
        /// Checked when the two differ.
        /// </summary>
        private bool OnState;

        [Browsable(true)]
        [Description("操作用户")]
        [Category("PLC")]
        public PLC.Data.PLC.UserClass UserClass { get; set; } = Data.PLC.UserClass.一般;

        [Browsable(true)]
        [Description("外部控制")]
        [Category("PLC")]
        public bool EEnabled { get; set; } = true;
        /// <summary>
        /// Backing field for the shadowing Enabled property; it starts true to match a newly
        /// created control.
        /// </summary>
        private bool MyEnabled = true;
        [Browsable(true)]
        [Description("获取或设置一个值，该值指示控件是否可以对用户交互作出响应。")]
        [Category("行为")]
        public new bool Enabled
        {
            get { return MyEnabled; }

            set
            {
                // Runs only on a change, so the same result from repeated Check calls neither
                // calls SetControlEnabled again nor resets ForeColor.
                if (MyEnabled != value)
                {
                    MyEnabled = value;
                    Main.Base.SetControlEnabled(this, Enabled);
                    // A custom foreground color always wins; only theme colors follow the enabled
                    // state.
                    if (CustomForeColor.IsEmpty)
                    {
                        if (Enabled)
                        {
                            ForeColor = Main.BaseTheme.FormForeColor;
                        }
                        else
                        {
                            ForeColor = Main.BaseTheme.InvalidForeColor;
                        }
                    }
                }
            }
        }

        [Browsable(true)]
        [Description("手动状态下运行")]
        [Category("PLC")]
        public bool Man { get; set; }

        [Browsable(true)]
        [Description("手动编号")]
        [Category("PLC")]
        public int ManualNum { get; set; }

        [Browsable(true)]
        [Description("安全门关闭状态下运行")]
        [Category("PLC")]
        public bool Door { get; set; }

        [Browsable(true)]
        [Description("回零完成运行")]
        [Category("PLC")]
        public bool Home { get; set; }
        [Browsable(true)]
        [Description("安全门编号")]
        [Category("PLC")]
        public int DoorNum { get; set; }

        /// <summary>
        /// Each term of the form (flag || !requirement) passes whenever its requirement is off. For
        /// example, with Home true, Man and Door false, EEnabled true and a user at or above
        /// UserClass, Enabled ends up equal to 回零完成[ManualNum].
        /// </summary>
        public void Check()
        {
            // The index is ManualNum, and DoorNum for the door state. When DoorNum is 10 or more,
            // the door state comes from entry 0 instead of the DoorNum entry.
            if(DoorNum < 10)
            {
                // All five terms must hold. The user test is written as !(User < UserClass), so a
                // user exactly at UserClass passes.
                Enabled = ((Data.PLC.回零完成[ManualNum]) || (!Home))
                    && ((Data.PLC.Manual[ManualNum]) || (!Man))
                    && ((Data.PLC.DoorClose[DoorNum]) || (!Door))
                    && (EEnabled)
                    && (!(Data.PLC.User < UserClass));
            }
            else
            {
                Enabled = ((Data.PLC.回零完成[ManualNum]) || (!Home))
                    && ((Data.PLC.Manual[ManualNum]) || (!Man))
                    && ((Data.PLC.DoorClose[0]) || (!Door))
                    && (EEnabled)
                    && (!(Data.PLC.User < UserClass));
            }
            // The bit is read after Enabled is updated and whatever its value, so a disabled lamp
            // still shows the live state.
            Raed();
        }

        /// <summary>
        /// Signature of the handlers for UpdateRemarks; sender is the lamp whose remarks changed.
        /// </summary>
        public delegate void UpdateRemarksEventHandler(object sender);

        /// <summary>
        /// Raised only after a remarks edit is confirmed with OK and written through RemarksUpdate.
        /// </summary>
        public event UpdateRemarksEventHandler UpdateRemarks;

        private void OnUpdateRemarks(object sender)
        {
            UpdateRemarks?.Invoke(sender);
        }

        /// <summary>
        /// Empty means "use the control's Name". The getter copies Name into this field on first
        /// read, so later renames do not change a name that has already been cached.
        /// </summary>
        private string MyLogName = "";
        [Browsable(true)]
        [Description("记录Log时的名称")]
        [Category("PLC")]
        public string LogName
        {
            get
            {
                // Setting LogName to "" clears the cached name, so the next read fetches Name
                // again. Null assignments are ignored by the setter.
                if (string.IsNullOrEmpty(MyLogName))
                {
                    MyLogName = (this.Name.Clone()).ToString();
                }
                return MyLogName;
            }

            set
            {
                if (value != null)
                {
                    if (MyLogName != value)
                    {
                        MyLogName = value;
                    }
                }
            }
        }

        /// <summary>
        /// Applied by XOR in Raed, so it only inverts what the lamp displays; a click still toggles
        /// and logs the raw bit.
        /// </summary>
        [Browsable(true)]
        [Description("读状态取反")]
        [Category("PLC")]
        public bool Reverse { get; set; }

        [Browsable(true)]
        [Description("软元件名称")]
        [Category("PLC")]
        public Data.PLC.Bit_Type Type { get; set; }

        private double MyAddr;
        [Browsable(true)]
        [Description("地址")]
        [Category("PLC")]
        public double Addr
        {
            get { return MyAddr; }

            // The stored address is whatever Main.Base.BitAddrChecked returns for this value under
            // the current Type, not necessarily the value assigned.
            set { MyAddr = Main.Base.BitAddrChecked(value, Type); }
        }

        private Color MyOnColor;
        [Browsable(true)]
        [Description("On颜色")]
        [Category("PLC")]
        public Color OnColor
        {
            get { return MyOnColor; }

            set
            {
                // The new color is painted at once only while the lamp is on; otherwise it appears
                // at the next off-to-on change.
                if (MyOnColor != value)
                {
                    MyOnColor = value;
                    if (Checked)
                    {
                        BackColor = OnColor;
                    }
                }
            }
        }

        private Color MyOffColor;
        [Browsable(true)]
        [Description("Off颜色")]
        [Category("PLC")]
        public Color OffColor
        {
            get { return MyOffColor; }

            set
            {
                // Mirror of OnColor: the new color is painted immediately only while the lamp is
                // off.
                if (MyOffColor != value)
                {
                    MyOffColor = value;
                    if (!Checked)
                    {
                        BackColor = OffColor;
                    }
                }
            }
        }

        /// <summary>
        /// Text shown while the lamp is on. Assigning it does not touch Text; it appears at the
        /// next off-to-on change of Checked.
        /// </summary>
        private string MyOnShowText;
        [Browsable(true)]
        [Description("On显示文本")]
        [Category("PLC")]
        [System.ComponentModel.Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.Localizable(true)]
        [System.ComponentModel.SettingsBindable(true)]
        public string OnShowText
        {
            get { return MyOnShowText; }

            set
            {
                MyOnShowText = value;
            }
        }

        private string MyOffShowText;
        [Browsable(true)]
        [Description("Off显示文本")]
        [Category("PLC")]
        [System.ComponentModel.Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.Localizable(true)]
        [System.ComponentModel.SettingsBindable(true)]
        public string OffShowText
        {
            get { return MyOffShowText; }

            // Unlike OnShowText, this setter also writes Text directly whatever the current state.
            set
            {
                MyOffShowText = value;
                Text = MyOffShowText;
            }
        }

        /// <summary>
        /// Current displayed state. Its setter is private, so only the constructor and Raed change
        /// it.
        /// </summary>
        private bool MyChecked;
        [Browsable(true)]
        [Description("状态")]
        [Category("PLC")]
        public bool Checked
        {
            get { return MyChecked; }

            private set
            {
                // Change-only, so a Raed call that finds the same state leaves BackColor and Text
                // untouched.
                if (MyChecked != value)
                {
                    MyChecked = value;
                    if (Checked)
                    {
                        BackColor = OnColor;
                        Text = OnShowText;
                    }
                    else
                    {
                        BackColor = OffColor;
                        Text = OffShowText;
                    }
                }
            }
        }

       

        /// <summary>
        /// Trace of the setup: Type is set first so any later Addr is checked against DT_B. Checked
        /// is still false while the colors are assigned, so OnColor paints nothing and OffColor
        /// paints the background. Checked = false is then a no-op because MyChecked is already
        /// false, which is why BackColor is set explicitly. Text is not changed, since no off text
        /// has been set yet.
        /// </summary>
        public PLCLamp1()
        {
            TabStop = false;
            Type = Data.PLC.Bit_Type.DT_B;
            TextAlign = ContentAlignment.MiddleCenter;
            BorderStyle = BorderStyle.Fixed3D;
            OnColor = Color.Red;
            OffColor = Color.DarkGreen;
            Checked = false;
            BackColor = OffColor;
            ForeColor = Main.BaseTheme.FormForeColor;
            // Mouse presses open the remarks editor and clicks toggle the bit; the class wires
            // both handlers to its own events.
            MouseDown += new MouseEventHandler(PLCLamp1_MouseDown);
            Click += new EventHandler(PLCLamp1_Click);
        }

        /// <summary>
        /// Reapplies the foreground rule used by CustomForeColor and Enabled: custom color first,
        /// otherwise the theme color for the current enabled state.
        /// </summary>
        public virtual void ThemeChage()
        {
            if (!CustomForeColor.IsEmpty)
            {
                ForeColor = CustomForeColor;
            }
            else
            {
                if (Enabled)
                {
                    ForeColor = Main.BaseTheme.FormForeColor;
                }
                else
                {
                    ForeColor = Main.BaseTheme.InvalidForeColor;
                }
            }
        }

        /// <summary>
        /// Looks up the keys Name + ".OnShowText" and Name + ".OffShowText"; a control named lamp1,
        /// for example, reads "lamp1.OnShowText". Null or empty entries leave the current texts as
        /// they are.
        /// </summary>
        public virtual void LanguageEx(System.Resources.ResourceManager res)
        {
            var rs = res.GetString(this.Name + ".OnShowText");
            if (rs != null && rs != "")
            {
                OnShowText = rs;
            }

            rs = res.GetString(this.Name + ".OffShowText");
            if (rs != null && rs != "")
            {
                // Going through the OffShowText setter also replaces Text straight away.
                OffShowText = rs;
            }
        }

        /// <summary>
        /// Reads the bit chosen by Type at Addr and XORs it with Reverse. Bit families are indexed
        /// with the double address, while T and CT cast it to int, so 3.7 reads entry 3 and uses
        /// its Out flag.
        /// </summary>
        private void Raed()
        {
            switch (Type)
            {
                case Data.PLC.Bit_Type.X:
                    OnState = Data.PLC.X[Addr] ^ Reverse;
                    break;
                case Data.PLC.Bit_Type.Y:
                    OnState = Data.PLC.Y[Addr] ^ Reverse;
                    break;
                case Data.PLC.Bit_Type.R:
                    OnState = Data.PLC.R[Addr] ^ Reverse;
                    break;
                case Data.PLC.Bit_Type.HR:
                    OnState = Data.PLC.HR[Addr] ^ Reverse;
                    break;
                case Data.PLC.Bit_Type.S:
                    OnState = Data.PLC.S[Addr] ^ Reverse;
                    break;
                case Data.PLC.Bit_Type.L:
                    OnState = Data.PLC.L[Addr] ^ Reverse;
                    break;
                case Data.PLC.Bit_Type.DT_B:
                    OnState = Data.PLC.DT_B[Addr] ^ Reverse;
                    break;
                case Data.PLC.Bit_Type.LW_B:
                    OnState = Data.PLC.LW_B[Addr] ^ Reverse;
                    break;
                case Data.PLC.Bit_Type.T:
                    OnState = Data.PLC.T[(int)Addr].Out ^ Reverse;
                    break;
                case Data.PLC.Bit_Type.CT:
                    OnState = Data.PLC.CT[(int)Addr].Out ^ Reverse;
                    break;
                // Axis, Axis_N and any other type land here: OnState keeps its previous value and
                // the lamp does not change.
                default:
                    break;
            }
            if (Checked != OnState)
            {
                Checked = OnState;
            }
        }

        /// <summary>
        /// Gated only by EEnabled; the interlocks and user level that Check evaluates are not
        /// tested again here.
        /// </summary>
        private void PLCLamp1_Click(object sender, EventArgs e)
        {
            if (!EEnabled)
            {
                return;
            }

            // Each case first logs "login 指示灯1 LogName", the prefix and address, then old→new, and
            // only then toggles the value. For example, DT_B at address 1.5 holding false logs
            // "DT1.50 False→True" before the write.
            switch (Type)
            {
                case Data.PLC.Bit_Type.X:
                   Main.Base.AddLog(Main.Base.LoginName + " 指示灯1 " + LogName + " X" + Addr.ToString("F2") + " " + Data.PLC.X[Addr].ToString() + "→" + (!Data.PLC.X[Addr]).ToString() );
                    Data.PLC.X[Addr] = !Data.PLC.X[Addr];
                    break;
                case Data.PLC.Bit_Type.Y:
                    Main.Base.AddLog(Main.Base.LoginName + " 指示灯1 " + LogName + " Y" + Addr.ToString("F2") + " " + Data.PLC.Y[Addr].ToString() + "→" + (!Data.PLC.Y[Addr]).ToString() );
                    Data.PLC.Y[Addr] = !Data.PLC.Y[Addr];
                    break;
                case Data.PLC.Bit_Type.R:
                    Main.Base.AddLog(Main.Base.LoginName + " 指示灯1 " + LogName + " R" + Addr.ToString("F2") + " " + Data.PLC.R[Addr].ToString() + "→" + (!Data.PLC.R[Addr]).ToString() );
                    Data.PLC.R[Addr] = !Data.PLC.R[Addr];
                    break;
                case Data.PLC.Bit_Type.HR:
                    Main.Base.AddLog(Main.Base.LoginName + " 指示灯1 " + LogName + " HR" + Addr.ToString("F2") + " " + Data.PLC.HR[Addr].ToString() + "→" + (!Data.PLC.HR[Addr]).ToString() );
                    Data.PLC.HR[Addr] = !Data.PLC.HR[Addr];
                    break;
                case Data.PLC.Bit_Type.S:
                    Main.Base.AddLog(Main.Base.LoginName + " 指示灯1 " + LogName + " S" + Addr.ToString("F2") + " " + Data.PLC.S[Addr].ToString() + "→" + (!Data.PLC.S[Addr]).ToString() );
                    Data.PLC.S[Addr] = !Data.PLC.S[Addr];
                    break;
                case Data.PLC.Bit_Type.L:
                    Main.Base.AddLog(Main.Base.LoginName + " 指示灯1 " + LogName + " L" + Addr.ToString("F2") + " " + Data.PLC.L[Addr].ToString() + "→" + (!Data.PLC.L[Addr]).ToString() );
                    Data.PLC.L[Addr] = !Data.PLC.L[Addr];
                    break;
                case Data.PLC.Bit_Type.DT_B:
                    Main.Base.AddLog(Main.Base.LoginName + " 指示灯1 " + LogName + " DT" + Addr.ToString("F2") + " " + Data.PLC.DT_B[Addr].ToString() + "→" + (!Data.PLC.DT_B[Addr]).ToString() );
                    Data.PLC.DT_B[Addr] = !Data.PLC.DT_B[Addr];
                    break;
                case Data.PLC.Bit_Type.LW_B:
                    Main.Base.AddLog(Main.Base.LoginName + " 指示灯1 " + LogName + " LW" + Addr.ToString("F2") + " " + Data.PLC.LW_B[Addr].ToString() + "→" + (!Data.PLC.LW_B[Addr]).ToString() );
                    Data.PLC.LW_B[Addr] = !Data.PLC.LW_B[Addr];
                    break;
                case Data.PLC.Bit_Type.T:
                    // Timers and counters log their index as a whole number, and the toggle acts
                    // on their Out flag.
                    Main.Base.AddLog(Main.Base.LoginName +" 指示灯1 "+ LogName + " T" + ((int)Addr).ToString() + " "  + Data.PLC.T[(int)Addr].Out.ToString() + "→" + (!Data.PLC.T[(int)Addr].Out).ToString() );
                    Data.PLC.T[(int)Addr].Out = !Data.PLC.T[(int)Addr].Out;
                    break;
                case Data.PLC.Bit_Type.CT:
                    Main.Base.AddLog(Main.Base.LoginName + " 指示灯1 " + LogName + " CT" + ((int)Addr).ToString() + " "   + Data.PLC.CT[(int)Addr].Out.ToString() + "→" + (!Data.PLC.CT[(int)Addr].Out).ToString() );
                    Data.PLC.CT[(int)Addr].Out = !Data.PLC.CT[(int)Addr].Out;
                    break;
                // Axis and Axis_N toggle the positive or negative jog flag of card axis (int)Addr.
                // Raed has no case for these types, so the lamp's colors do not follow the jog
                // flag.
                case Data.PLC.Bit_Type.Axis:
                    Main.Base.AddLog(Main.Base.LoginName + " 指示灯1 " + LogName + " Axis" + ((int)Addr).ToString() + " JOG_P  " + SYTARIX.YK_Controler.Card.Axis[(int)Addr].Jog_P.ToString() + "→" + (!SYTARIX.YK_Controler.Card.Axis[(int)Addr].Jog_P).ToString() );
                    SYTARIX.YK_Controler.Card.Axis[(int)Addr].Jog_P = !SYTARIX.YK_Controler.Card.Axis[(int)Addr].Jog_P;
                    break;
                case Data.PLC.Bit_Type.Axis_N:
                    Main.Base.AddLog(Main.Base.LoginName + " 指示灯1 " + LogName + " Axis" + ((int)Addr).ToString() + " JOG_N  " + SYTARIX.YK_Controler.Card.Axis[(int)Addr].Jog_N.ToString() + "→" + (!SYTARIX.YK_Controler.Card.Axis[(int)Addr].Jog_N).ToString() );
                    SYTARIX.YK_Controler.Card.Axis[(int)Addr].Jog_N = !SYTARIX.YK_Controler.Card.Axis[(int)Addr].Jog_N;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Only the middle button does anything, and only for users at 开发员 level or above. Axis
        /// types fall to the default case and open no editor.
        /// </summary>
        private void PLCLamp1_MouseDown(object sender, MouseEventArgs e)
        {
            // 开发员 以上
            if (Data.PLC.User < Data.PLC.UserClass.开发员)
            {
                return;
            }
            if (e.Button == MouseButtons.Middle)
            {
                switch (Type)
                {
                    case Data.PLC.Bit_Type.X:
                        // RemarksEditForm is a single shared form. It is loaded with the stored
                        // remarks and explanation for this address before being shown modally over
                        // the lamp's form.
                        Main.Base.RemarksEditForm.Remarks = Main.Base.IO_db.Remarks(Type, Addr);
                        Main.Base.RemarksEditForm.Explain = Main.Base.IO_db.Explain(Type, Addr);
                        Main.Base.RemarksEditForm.Text = "X" + Addr.ToString("F2") + " 注释编辑";
                        // Only OK writes back through RemarksUpdate and raises UpdateRemarks; any
                        // other result leaves the database unchanged.
                        if (Main.Base.RemarksEditForm.ShowDialog(FindForm()) == System.Windows.Forms.DialogResult.OK)
                        {
                            RemarksUpdate(Main.Base.RemarksEditForm.Remarks, Main.Base.RemarksEditForm.Explain);
                            OnUpdateRemarks(this);
                        }
                        break;
                    case Data.PLC.Bit_Type.Y:
                        Main.Base.RemarksEditForm.Remarks = Main.Base.IO_db.Remarks(Type, Addr);
                        Main.Base.RemarksEditForm.Explain = Main.Base.IO_db.Explain(Type, Addr);
                        Main.Base.RemarksEditForm.Text = "Y" + Addr.ToString("F2") + " 注释编辑";
                        if (Main.Base.RemarksEditForm.ShowDialog(FindForm()) == System.Windows.Forms.DialogResult.OK)
                        {
                            RemarksUpdate(Main.Base.RemarksEditForm.Remarks, Main.Base.RemarksEditForm.Explain);
                            OnUpdateRemarks(this);
                        }
                        break;
                    case Data.PLC.Bit_Type.R:
                        Main.Base.RemarksEditForm.Remarks = Main.Base.IO_db.Remarks(Type, Addr);
                        Main.Base.RemarksEditForm.Explain = Main.Base.IO_db.Explain(Type, Addr);
                        Main.Base.RemarksEditForm.Text = "R" + Addr.ToString("F2") + " 注释编辑";
                        if (Main.Base.RemarksEditForm.ShowDialog(FindForm()) == System.Windows.Forms.DialogResult.OK)
                        {
                            RemarksUpdate(Main.Base.RemarksEditForm.Remarks, Main.Base.RemarksEditForm.Explain);
                            OnUpdateRemarks(this);
                        }
                        break;
                    case Data.PLC.Bit_Type.HR:
                        Main.Base.RemarksEditForm.Remarks = Main.Base.IO_db.Remarks(Type, Addr);
                        Main.Base.RemarksEditForm.Explain = Main.Base.IO_db.Explain(Type, Addr);
                        Main.Base.RemarksEditForm.Text = "HR" + Addr.ToString("F2") + " 注释编辑";
                        if (Main.Base.RemarksEditForm.ShowDialog(FindForm()) == System.Windows.Forms.DialogResult.OK)
                        {
                            RemarksUpdate(Main.Base.RemarksEditForm.Remarks, Main.Base.RemarksEditForm.Explain);
                            OnUpdateRemarks(this);
                        }
                        break;
                    case Data.PLC.Bit_Type.S:
                        Main.Base.RemarksEditForm.Remarks = Main.Base.IO_db.Remarks(Type, Addr);
                        Main.Base.RemarksEditForm.Explain = Main.Base.IO_db.Explain(Type, Addr);
                        Main.Base.RemarksEditForm.Text = "S" + Addr.ToString("F2") + " 注释编辑";
                        if (Main.Base.RemarksEditForm.ShowDialog(FindForm()) == System.Windows.Forms.DialogResult.OK)
                        {
                            RemarksUpdate(Main.Base.RemarksEditForm.Remarks, Main.Base.RemarksEditForm.Explain);
                            OnUpdateRemarks(this);
                        }
                        break;
                    case Data.PLC.Bit_Type.L:
                        Main.Base.RemarksEditForm.Remarks = Main.Base.IO_db.Remarks(Type, Addr);
                        Main.Base.RemarksEditForm.Explain = Main.Base.IO_db.Explain(Type, Addr);
                        Main.Base.RemarksEditForm.Text = "L" + Addr.ToString("F2") + " 注释编辑";
                        if (Main.Base.RemarksEditForm.ShowDialog(FindForm()) == System.Windows.Forms.DialogResult.OK)
                        {
                            RemarksUpdate(Main.Base.RemarksEditForm.Remarks, Main.Base.RemarksEditForm.Explain);
                            OnUpdateRemarks(this);
                        }
                        break;
                    case Data.PLC.Bit_Type.DT_B:
                        Main.Base.RemarksEditForm.Remarks = Main.Base.IO_db.Remarks(Type, Addr);
                        Main.Base.RemarksEditForm.Explain = Main.Base.IO_db.Explain(Type, Addr);
                        Main.Base.RemarksEditForm.Text = "DT" + Addr.ToString("F2") + " 注释编辑";
                        if (Main.Base.RemarksEditForm.ShowDialog(FindForm()) == System.Windows.Forms.DialogResult.OK)
                        {
                            RemarksUpdate(Main.Base.RemarksEditForm.Remarks, Main.Base.RemarksEditForm.Explain);
                            OnUpdateRemarks(this);
                        }
                        break;
                    case Data.PLC.Bit_Type.LW_B:
                        Main.Base.RemarksEditForm.Remarks = Main.Base.IO_db.Remarks(Type, Addr);
                        Main.Base.RemarksEditForm.Explain = Main.Base.IO_db.Explain(Type, Addr);
                        Main.Base.RemarksEditForm.Text = "LW" + Addr.ToString("F2") + " 注释编辑";
                        if (Main.Base.RemarksEditForm.ShowDialog(FindForm()) == System.Windows.Forms.DialogResult.OK)
                        {
                            RemarksUpdate(Main.Base.RemarksEditForm.Remarks, Main.Base.RemarksEditForm.Explain);
                            OnUpdateRemarks(this);
                        }
                        break;
                    case Data.PLC.Bit_Type.T:
                        Main.Base.RemarksEditForm.Remarks = Main.Base.IO_db.Remarks(Type, Addr);
                        Main.Base.RemarksEditForm.Explain = Main.Base.IO_db.Explain(Type, Addr);
                        // Timer and counter titles show the address with two decimals, e.g.
                        // "T3.00", while the click log shows "T3".
                        Main.Base.RemarksEditForm.Text = "T" + Addr.ToString("F2") + " 注释编辑";
                        if (Main.Base.RemarksEditForm.ShowDialog(FindForm()) == System.Windows.Forms.DialogResult.OK)
                        {
                            RemarksUpdate(Main.Base.RemarksEditForm.Remarks, Main.Base.RemarksEditForm.Explain);
                            OnUpdateRemarks(this);
                        }
                        break;
                    case Data.PLC.Bit_Type.CT:
                        Main.Base.RemarksEditForm.Remarks = Main.Base.IO_db.Remarks(Type, Addr);
                        Main.Base.RemarksEditForm.Explain = Main.Base.IO_db.Explain(Type, Addr);
                        Main.Base.RemarksEditForm.Text = "CT" + Addr.ToString("F2") + " 注释编辑";
                        if (Main.Base.RemarksEditForm.ShowDialog(FindForm()) == System.Windows.Forms.DialogResult.OK)
                        {
                            RemarksUpdate(Main.Base.RemarksEditForm.Remarks, Main.Base.RemarksEditForm.Explain);
                            OnUpdateRemarks(this);
                        }
                        break;

                    default:
                        break;
                }
            }

        }

        /// <summary>
        /// Writes remarks for the current Type and address into IO_db. Any exception is shown in a
        /// message box owned by the lamp's form and is not rethrown to the caller.
        /// </summary>
        internal void RemarksUpdate(string Remarks, string Explain)
        {
            try
            {
                // The address is rounded to two decimals before the update, e.g. 12.3456 becomes
                // 12.35, matching the F2 form shown in titles and logs.
                double addr = Math.Round(Addr, 2);

                Main.Base.IO_db.Update(Type, addr, Remarks, Explain);
            }
            catch (Exception e)
            {
                MessageBox.Show(FindForm(), e.ToString());
            }
        }
    }
}
