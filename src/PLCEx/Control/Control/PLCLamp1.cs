/*
 * Shows one PLC bit as a colored label, lets the user toggle that bit, and lets the user edit the
 * bit's remarks. Check is the refresh entry point. It first recomputes Enabled from the shared PLC
 * flags, the external gate and the user level. It then calls RefreshState, which reads the
 * selected bit, XORs it with Reverse and drives the private Checked setter; that setter swaps
 * BackColor and Text between the on and off pair. A click writes the inverted bit back to the PLC
 * tables and logs the change. A middle-button press edits remarks through the shared dialog.
 */
using PLCEx.Control.Main;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PLCEx.Data;

namespace PLCEx.Control.Control
{
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(Label))]
    public class PLCLamp1 : Label, PLCEx.Control.Main.Base.IMyControl, PLCEx.Control.Main.ILanguage, BaseTheme.ITheme
    {
        /// <summary>
        /// Custom text color. While it is Color.Empty (the default), the theme's form or invalid
        /// color is used instead.
        /// </summary>
        private Color cus_ForeColor;
        /// <summary>
        /// Backing flag for the Enabled property declared below, kept apart from the flag inherited
        /// from Label.
        /// </summary>
        private bool _Enabled;
        private int _ProgramNum;
        private int _UnitNum;
        private int _DoorNum;
        private bool _Man;
        private bool _Door;
        private bool _Home;
        private PLC.UserClass _UserClass;
        /// <summary>
        /// External gate. Check ANDs it into Enabled, and the click handler refuses to toggle the
        /// bit while it is false.
        /// </summary>
        private bool _EEnabled;

        public delegate void UpdateRemarksEventHandler(object sender);
        /// <summary>
        /// Raised after a remarks edit is confirmed with OK, so other views can reload the text.
        /// </summary>
        public event UpdateRemarksEventHandler UpdateRemarks;

        /// <summary>
        /// Last bit value read by RefreshState, with Reverse already applied. It keeps its old
        /// value when Type has no read case.
        /// </summary>
        private bool _State;
        private string _LogName;
        private bool _Reverse;
        private PLC.Bit_Type _Type;
        private double _Addr;
        private Color _OnColor;
        private Color _OffColor;
        private string _OnShowText;
        private string _OffShowText;
        private bool _Checked;

        /// <summary>
        /// The order matters here. Type is set before anything that validates Addr. Both colors are
        /// set before the state is used.
        /// </summary>
        public PLCLamp1()
        {
            _Enabled = true;
            _UserClass = PLC.UserClass.Idle工程师;
            _EEnabled = true;
            _LogName = "";
            TabStop = false;
            Type = PLC.Bit_Type.DT;
            TextAlign = ContentAlignment.MiddleCenter;
            BorderStyle = BorderStyle.Fixed3D;
            OnColor = Color.Red;
            OffColor = Color.DarkGreen;
            // _Checked is already false at this point, so the private setter does nothing. Text is
            // not filled from OffShowText here, and BackColor is set explicitly on the next line.
            Checked = false;
            BackColor = OffColor;
            ForeColor = PLCEx.Control.Main.BaseTheme.FormForeColor;
            MouseDown += PLCLamp1_MouseDown;
            Click += PLCLamp1_Click;
        }

        /// <summary>
        /// Picks the text color in priority order: a non-empty CustomForeColor wins, otherwise the
        /// theme form color when enabled, otherwise the theme invalid color. The CustomForeColor
        /// and Enabled setters repeat the same rule.
        /// </summary>
        public virtual void ThemeChage()
        {
            if (!CustomForeColor.IsEmpty)
            {
                ForeColor = CustomForeColor;
                return;
            }
            if (Enabled)
            {
                ForeColor = PLCEx.Control.Main.BaseTheme.FormForeColor;
                return;
            }
            ForeColor = PLCEx.Control.Main.BaseTheme.InvalidForeColor;
        }

        public virtual void LanguageEx(System.Resources.ResourceManager res)
        {
            // Resource keys are the control's Name plus ".OnShowText" or ".OffShowText". A missing
            // or empty entry leaves the current caption unchanged.
            string strTemp = res.GetString(this.Name + ".OnShowText");
            if (strTemp != null && strTemp != "")
            {
                OnShowText = strTemp;
            }
            strTemp = res.GetString(this.Name + ".OffShowText");
            if (strTemp != null && strTemp != "")
            {
                OffShowText = strTemp;
            }
            // The off text's setter writes Text whatever the state, so a lit lamp takes its on text again.
            if (Checked)
            {
                Text = OnShowText;
            }
        }

        [Category("外观"), Description("自定义前景颜色"), Browsable(true)]
        public Color CustomForeColor
        {
            get { return this.cus_ForeColor; }
            set
            {
                // Only a real change recolors the text. Setting Color.Empty falls back to the
                // theme colors using the current Enabled value.
                if (cus_ForeColor != value)
                {
                    cus_ForeColor = value;
                    if (!CustomForeColor.IsEmpty)
                    {
                        ForeColor = CustomForeColor;
                        return;
                    }
                    if (Enabled)
                    {
                        ForeColor = PLCEx.Control.Main.BaseTheme.FormForeColor;
                        return;
                    }
                    ForeColor = PLCEx.Control.Main.BaseTheme.InvalidForeColor;
                }
            }
        }

        /// <summary>
        /// This property declares its own Enabled, which hides the one inherited from Label. Check
        /// assigns it, and ThemeChage and CustomForeColor read it.
        /// </summary>
        [Category("行为"), Description("获取或设置一个值，该值指示控件是否可以对用户交互作出响应。"), Browsable(true)]
        public bool Enabled
        {
            get { return this._Enabled; }
            set
            {
                // On a change, the value is handed to Base.SetControlEnabled. The text color is
                // then updated only when no custom color overrides it.
                if (_Enabled != value)
                {
                    _Enabled = value;
                    PLCEx.Control.Main.Base.SetControlEnabled(this, Enabled);
                    if (CustomForeColor.IsEmpty)
                    {
                        if (Enabled)
                        {
                            ForeColor = PLCEx.Control.Main.BaseTheme.FormForeColor;
                            return;
                        }
                        ForeColor = PLCEx.Control.Main.BaseTheme.InvalidForeColor;
                    }
                }
            }
        }

        [Category("PLC"), Description("程序编号"), Browsable(true)]
        public int ProgramNum
        {
            get { return this._ProgramNum; }
            set { this._ProgramNum = value; }
        }

        [Category("PLC"), Description("单元编号"), Browsable(true)]
        public int UnitNum
        {
            get { return this._UnitNum; }
            set { this._UnitNum = value; }
        }

        [Category("PLC"), Description("门编号"), Browsable(true)]
        public int DoorNum
        {
            get { return this._DoorNum; }
            set { this._DoorNum = value; }
        }

        /// <summary>
        /// When true, Check keeps the lamp disabled unless the unit is in manual mode.
        /// </summary>
        [Category("PLC"), Description("手动状态下运行"), Browsable(true)]
        public bool Man
        {
            get { return this._Man; }
            set { _Man = value; }
        }

        /// <summary>
        /// When true, Check keeps the lamp disabled unless the door indexed by DoorNum is closed.
        /// </summary>
        [Category("PLC"), Description("安全门关闭状态下运行"), Browsable(true)]
        public bool Door
        {
            get { return this._Door; }
            set { _Door = value; }
        }

        /// <summary>
        /// When true, Check keeps the lamp disabled unless the unit's homing-complete flag is set.
        /// </summary>
        [Category("PLC"), Description("回零完成运行"), Browsable(true)]
        public bool Home
        {
            get { return this._Home; }
            set { this._Home = value; }
        }

        /// <summary>
        /// Minimum PLC.User level that Check requires before it enables the lamp. The default is
        /// Idle工程师.
        /// </summary>
        [Category("PLC"), Description("操作用户"), Browsable(true)]
        public PLC.UserClass UserClass
        {
            get { return this._UserClass; }
            set { _UserClass = value; }
        }

        [Category("PLC"), Description("外部控制"), Browsable(true)]
        public bool EEnabled
        {
            get { return this._EEnabled; }
            set { _EEnabled = value; }
        }

        /// <summary>
        /// Each of Home, Man and Door turns its condition into a requirement; when one of these is
        /// false, its condition is ignored. For example, Home true with 回零完成[ProgramNum, UnitNum]
        /// false makes Enabled false whatever the other flags are. The door flag is indexed by
        /// DoorNum instead of UnitNum. The bit is read afterwards even when the lamp ends up
        /// disabled.
        /// </summary>
        public virtual void Check()
        {
            Enabled = ((PLCEx.Data.PLC.回零完成[ProgramNum, UnitNum] || (!Home)) && (PLCEx.Data.PLC.Manual[ProgramNum, UnitNum] || (!Man)) && ((PLCEx.Data.PLC.DoorClose[ProgramNum, DoorNum]) || (!Door))) && EEnabled && (PLCEx.Data.PLC.User >= UserClass);
            RefreshState();
        }

        /// <summary>
        /// Raises UpdateRemarks with the given sender, and only when at least one handler is
        /// attached.
        /// </summary>
        void OnUpdateRemarks(object sender)
        {
            if (UpdateRemarks != null)
            {
                UpdateRemarks(sender);
            }
        }

        [Category("PLC"), Description("记录Log时的名称"), Browsable(true)]
        public string LogName
        {
            // The getter falls back to the control's Name the first time it finds the name empty,
            // and caches that value in the field.
            get
            {
                if (string.IsNullOrEmpty(_LogName))
                {
                    _LogName = this.Name.Clone().ToString();
                }
                return _LogName;
            }
            set
            {
                // A null value is ignored. An empty string is stored, but the next get replaces it
                // with the control's Name again.
                if (value != null)
                {
                    if (_LogName != value)
                    {
                        _LogName = value;
                    }
                }
            }
        }

        /// <summary>
        /// Inverts the read value. For example, a bit at true with Reverse true gives a state of
        /// false, and the lamp shows OffColor. The click handler toggles the raw bit and does not
        /// use this flag.
        /// </summary>
        [Category("PLC"), Description("读状态取反"), Browsable(true)]
        public bool Reverse
        {
            get { return this._Reverse; }
            set { this._Reverse = value; }
        }

        [Category("PLC"), Description("软元件名称"), Browsable(true)]
        public PLC.Bit_Type Type
        {
            get { return this._Type; }
            set { this._Type = value; }
        }

        /// <summary>
        /// Address of the bit within the area chosen by Type. TC and CC cast it to int to index the
        /// timer and counter tables.
        /// </summary>
        [Category("PLC"), Description("地址"), Browsable(true)]
        public double Addr
        {
            get { return this._Addr; }
            // The value is passed through Base.BitAddrChecked together with the current Type, so
            // Type should be set before Addr. Changing Type later does not recheck an address that
            // was already stored.
            set { this._Addr = PLCEx.Control.Main.Base.BitAddrChecked(value, Type); }
        }

        [Category("PLC"), Description("On颜色"), Browsable(true)]
        public Color OnColor
        {
            get { return this._OnColor; }
            set
            {
                // BackColor is repainted only when the lamp is currently on. Otherwise the new
                // color first appears on the next change to on.
                if (_OnColor != value)
                {
                    _OnColor = value;
                    if (Checked)
                    {
                        BackColor = OnColor;
                    }
                }
            }
        }

        [Category("PLC"), Description("Off颜色"), Browsable(true)]
        public Color OffColor
        {
            get { return this._OffColor; }
            set
            {
                // BackColor is repainted only when the lamp is currently off.
                if (_OffColor != value)
                {
                    _OffColor = value;
                    if (!Checked)
                    {
                        BackColor = OffColor;
                    }
                }
            }
        }

        [Category("PLC"), Description("On显示文本"), Browsable(true), Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(System.Drawing.Design.UITypeEditor)), Localizable(true), SettingsBindable(true)]
        public string OnShowText
        {
            get { return this._OnShowText; }
            // Only the field is stored; Text is left alone. A new on caption shows up when Checked
            // next turns true, or through the re-apply in LanguageEx.
            set { this._OnShowText = value; }
        }

        [Category("PLC"), Description("Off显示文本"), Browsable(true), Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(System.Drawing.Design.UITypeEditor)), Localizable(true), SettingsBindable(true)]
        public string OffShowText
        {
            get { return this._OffShowText; }
            set
            {
                // Text is written no matter what Checked is, so a lit lamp shows the off caption
                // until its state changes again.
                this._OffShowText = value;
                Text = _OffShowText;
            }
        }

        [Category("PLC"), Description("状态"), Browsable(true)]
        public bool Checked
        {
            get
            {
                return this._Checked;
            }
            // The setter is private: the state can only come from RefreshState. On a real change,
            // BackColor and Text switch together to the on pair or the off pair. Assigning the
            // value the lamp already has changes nothing.
            private set
            {
                if (_Checked != value)
                {
                    _Checked = value;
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

        void RefreshState()
        {
            // Each case reads the bit table for the selected area and XORs the result with
            // Reverse. DT and LW read their bit views, DT_B and LW_B. TC and CC read the Out flag
            // of timer or counter number (int)Addr. Types with no case, such as the axis jog
            // types, leave _State as it was, so the lamp keeps its previous look.
            switch (Type)
            {
                case PLC.Bit_Type.X:
                    _State = PLC.X[Addr] ^ Reverse;
                    break;
                case PLC.Bit_Type.Y:
                    _State = PLC.Y[Addr] ^ Reverse;
                    break;
                case PLC.Bit_Type.R:
                    _State = PLC.R[Addr] ^ Reverse;
                    break;
                case PLC.Bit_Type.HR:
                    _State = PLC.HR[Addr] ^ Reverse;
                    break;
                case PLC.Bit_Type.S:
                    _State = PLC.S[Addr] ^ Reverse;
                    break;
                case PLC.Bit_Type.L:
                    _State = PLC.L[Addr] ^ Reverse;
                    break;
                case PLC.Bit_Type.DT:
                    _State = PLC.DT_B[Addr] ^ Reverse;
                    break;
                case PLC.Bit_Type.LW:
                    _State = PLC.LW_B[Addr] ^ Reverse;
                    break;
                case PLC.Bit_Type.TC:
                    _State = PLC.T[(int)Addr].Out ^ Reverse;
                    break;
                case PLC.Bit_Type.CC:
                    _State = PLC.CT[(int)Addr].Out ^ Reverse;
                    break;
                default:
                    break;
            }
            // Checked is only assigned when the state has changed, so a steady bit does not
            // rewrite the colors or text.
            if (Checked != _State)
            {
                Checked = _State;
            }
        }

        private void PLCLamp1_Click(object sender, EventArgs e)
        {
            // Only the external gate is checked in this handler; neither Enabled nor the user
            // level is consulted here. The lamp does not repaint here. The toggled value appears
            // only after a later Check call reads it back.
            if ( EEnabled)
            {
                switch (Type)
                {
                    case PLC.Bit_Type.X:
                        // The log line is built before the write, so it records the old value,
                        // then "->", then the new value. The address is shown with the "00#"
                        // pattern, with no decimal part.
                        PLCEx.Control.Main.Base.AddLog(PLCEx.Control.Main.Base.LoginName + " " + LogName + " X" + Addr.ToString("00#") + ":" + PLC.X[Addr] + " -> " + !PLC.X[Addr]);
                        PLC.X[Addr] = !PLC.X[Addr];
                        break;
                    case PLC.Bit_Type.Y:
                        PLCEx.Control.Main.Base.AddLog(PLCEx.Control.Main.Base.LoginName + " " + LogName + " Y" + Addr.ToString("00#") + ":" + PLC.Y[Addr] + " -> " + !PLC.Y[Addr]);
                        PLC.Y[Addr] = !PLC.Y[Addr];
                        break;
                    case PLC.Bit_Type.R:
                        // Bits in the R area are logged with the letter M.
                        PLCEx.Control.Main.Base.AddLog(PLCEx.Control.Main.Base.LoginName + " " + LogName + " M" + Addr.ToString("00#") + ":" + PLC.R[Addr] + " -> " + !PLC.R[Addr]);
                        PLC.R[Addr] = !PLC.R[Addr];
                        break;
                    case PLC.Bit_Type.HR:
                        PLCEx.Control.Main.Base.AddLog(PLCEx.Control.Main.Base.LoginName + " " + LogName + " HR" + Addr.ToString("00#") + ":" + PLC.HR[Addr] + " -> " + !PLC.HR[Addr]);
                        PLC.HR[Addr] = !PLC.HR[Addr];
                        break;
                    case PLC.Bit_Type.S:
                        PLCEx.Control.Main.Base.AddLog(PLCEx.Control.Main.Base.LoginName + " " + LogName + " S" + Addr.ToString("00#") + ":" + PLC.S[Addr] + " -> " + !PLC.S[Addr]);
                        PLC.S[Addr] = !PLC.S[Addr];
                        break;
                    case PLC.Bit_Type.L:
                        PLCEx.Control.Main.Base.AddLog(PLCEx.Control.Main.Base.LoginName + " " + LogName + " L" + Addr.ToString("00#") + ":" + PLC.L[Addr] + " -> " + !PLC.L[Addr]);
                        PLC.L[Addr] = !PLC.L[Addr];
                        break;
                    case PLC.Bit_Type.DT:
                        PLCEx.Control.Main.Base.AddLog(PLCEx.Control.Main.Base.LoginName + " " + LogName + " DT" + Addr.ToString("00#") + ":" + PLC.DT_B[Addr] + " -> " + !PLC.DT_B[Addr]);
                        PLC.DT_B[Addr] = !PLC.DT_B[Addr];
                        break;
                    case PLC.Bit_Type.LW:
                        PLCEx.Control.Main.Base.AddLog(PLCEx.Control.Main.Base.LoginName + " " + LogName + " LW" + Addr.ToString("00#") + ":" + PLC.LW_B[Addr] + " -> " + !PLC.LW_B[Addr]);
                        PLC.LW_B[Addr] = !PLC.LW_B[Addr];
                        break;
                    case PLC.Bit_Type.TC:
                        // Timer and counter entries are logged with the integer address and toggle
                        // the Out flag directly.
                        PLCEx.Control.Main.Base.AddLog(PLCEx.Control.Main.Base.LoginName + " " + LogName + " TC" + ((int)Addr).ToString() + ":" + PLC.T[(int)Addr].Out + " -> " + !PLC.T[(int)Addr].Out);
                        PLC.T[(int)Addr].Out = !PLC.T[(int)Addr].Out;
                        break;
                    case PLC.Bit_Type.CC:
                        PLCEx.Control.Main.Base.AddLog(PLCEx.Control.Main.Base.LoginName + " " + LogName + " CC" + ((int)Addr).ToString() + ":" + PLC.CT[(int)Addr].Out + " -> " + !PLC.CT[(int)Addr].Out);
                        PLC.CT[(int)Addr].Out = !PLC.CT[(int)Addr].Out;
                        break;
                    case PLC.Bit_Type.JZJ_P:
                        // The jog types toggle the positive or negative jog flag of axis (int)Addr
                        // on the YK_Controler card. RefreshState has no case for these types, so
                        // the lamp does not show the jog state.
                        PLCEx.Control.Main.Base.AddLog(PLCEx.Control.Main.Base.LoginName + " " + LogName + " 轴" + ((int)Addr).ToString() + ":" + PLCEx.SYTARIX.YK_Controler.Card.Axis[(int)Addr].Jog_P + " -> " + !PLCEx.SYTARIX.YK_Controler.Card.Axis[(int)Addr].Jog_P);
                        PLCEx.SYTARIX.YK_Controler.Card.Axis[(int)Addr].Jog_P = !PLCEx.SYTARIX.YK_Controler.Card.Axis[(int)Addr].Jog_P;
                        break;
                    case PLC.Bit_Type.JZJ_N:
                        PLCEx.Control.Main.Base.AddLog(PLCEx.Control.Main.Base.LoginName + " " + LogName + " 轴" + ((int)Addr).ToString() + ":" + PLCEx.SYTARIX.YK_Controler.Card.Axis[(int)Addr].Jog_N + " -> " + !PLCEx.SYTARIX.YK_Controler.Card.Axis[(int)Addr].Jog_N);
                        PLCEx.SYTARIX.YK_Controler.Card.Axis[(int)Addr].Jog_N = !PLCEx.SYTARIX.YK_Controler.Card.Axis[(int)Addr].Jog_N;
                        break;
                    default:
                        break;
                }
            }
        }

        private void PLCLamp1_MouseDown(object sender, MouseEventArgs e)
        {
            // Remarks editing is refused for any user below 普通管理者, and only the middle button
            // opens the editor.
            if (PLC.User < PLC.UserClass.普通管理者) return;
            if (e.Button == MouseButtons.Middle)
            {
                switch (Type)
                {
                    case PLC.Bit_Type.X:
                        // Each case loads the stored remarks and explanation for Type and Addr
                        // into the shared RemarksEditForm, sets its title to the area letter plus
                        // address, and shows it modally, owned by the containing form. Only OK
                        // saves and raises UpdateRemarks. The jog types have no case, so nothing
                        // opens for them.
                        PLCEx.Control.Main.Base.RemarksEditForm.Remarks = PLCEx.Control.Main.Base.IO_db.Remarks(Type, Addr);
                        PLCEx.Control.Main.Base.RemarksEditForm.Explain = PLCEx.Control.Main.Base.IO_db.Explain(Type, Addr);
                        PLCEx.Control.Main.Base.RemarksEditForm.Text = "X" + Addr.ToString("00#") + " " + "备注编辑";
                        if (PLCEx.Control.Main.Base.RemarksEditForm.ShowDialog(FindForm()) == DialogResult.OK)
                        {
                            SaveRemarks(PLCEx.Control.Main.Base.RemarksEditForm.Remarks, PLCEx.Control.Main.Base.RemarksEditForm.Explain);
                            OnUpdateRemarks(this);
                        }
                        break;
                    case PLC.Bit_Type.Y:
                        PLCEx.Control.Main.Base.RemarksEditForm.Remarks = PLCEx.Control.Main.Base.IO_db.Remarks(Type, Addr);
                        PLCEx.Control.Main.Base.RemarksEditForm.Explain = PLCEx.Control.Main.Base.IO_db.Explain(Type, Addr);
                        PLCEx.Control.Main.Base.RemarksEditForm.Text = "Y" + Addr.ToString("00#") + " " + "备注编辑";
                        if (PLCEx.Control.Main.Base.RemarksEditForm.ShowDialog(FindForm()) == DialogResult.OK)
                        {
                            SaveRemarks(PLCEx.Control.Main.Base.RemarksEditForm.Remarks, PLCEx.Control.Main.Base.RemarksEditForm.Explain);
                            OnUpdateRemarks(this);
                        }
                        break;
                    case PLC.Bit_Type.R:
                        PLCEx.Control.Main.Base.RemarksEditForm.Remarks = PLCEx.Control.Main.Base.IO_db.Remarks(Type, Addr);
                        PLCEx.Control.Main.Base.RemarksEditForm.Explain = PLCEx.Control.Main.Base.IO_db.Explain(Type, Addr);
                        // As in the click log, the R area is titled with the letter M.
                        PLCEx.Control.Main.Base.RemarksEditForm.Text = "M" + Addr.ToString("00#") + " " + "备注编辑";
                        if (PLCEx.Control.Main.Base.RemarksEditForm.ShowDialog(FindForm()) == DialogResult.OK)
                        {
                            SaveRemarks(PLCEx.Control.Main.Base.RemarksEditForm.Remarks, PLCEx.Control.Main.Base.RemarksEditForm.Explain);
                            OnUpdateRemarks(this);
                        }
                        break;
                    case PLC.Bit_Type.HR:
                        PLCEx.Control.Main.Base.RemarksEditForm.Remarks = PLCEx.Control.Main.Base.IO_db.Remarks(Type, Addr);
                        PLCEx.Control.Main.Base.RemarksEditForm.Explain = PLCEx.Control.Main.Base.IO_db.Explain(Type, Addr);
                        PLCEx.Control.Main.Base.RemarksEditForm.Text = "HR" + Addr.ToString("00#") + " " + "备注编辑";
                        if (PLCEx.Control.Main.Base.RemarksEditForm.ShowDialog(FindForm()) == DialogResult.OK)
                        {
                            SaveRemarks(PLCEx.Control.Main.Base.RemarksEditForm.Remarks, PLCEx.Control.Main.Base.RemarksEditForm.Explain);
                            OnUpdateRemarks(this);
                        }
                        break;
                    case PLC.Bit_Type.S:
                        PLCEx.Control.Main.Base.RemarksEditForm.Remarks = PLCEx.Control.Main.Base.IO_db.Remarks(Type, Addr);
                        PLCEx.Control.Main.Base.RemarksEditForm.Explain = PLCEx.Control.Main.Base.IO_db.Explain(Type, Addr);
                        PLCEx.Control.Main.Base.RemarksEditForm.Text = "S" + Addr.ToString("00#") + " " + "备注编辑";
                        if (PLCEx.Control.Main.Base.RemarksEditForm.ShowDialog(FindForm()) == DialogResult.OK)
                        {
                            SaveRemarks(PLCEx.Control.Main.Base.RemarksEditForm.Remarks, PLCEx.Control.Main.Base.RemarksEditForm.Explain);
                            OnUpdateRemarks(this);
                        }
                        break;
                    case PLC.Bit_Type.L:
                        PLCEx.Control.Main.Base.RemarksEditForm.Remarks = PLCEx.Control.Main.Base.IO_db.Remarks(Type, Addr);
                        PLCEx.Control.Main.Base.RemarksEditForm.Explain = PLCEx.Control.Main.Base.IO_db.Explain(Type, Addr);
                        PLCEx.Control.Main.Base.RemarksEditForm.Text = "L" + Addr.ToString("00#") + " " + "备注编辑";
                        if (PLCEx.Control.Main.Base.RemarksEditForm.ShowDialog(FindForm()) == DialogResult.OK)
                        {
                            SaveRemarks(PLCEx.Control.Main.Base.RemarksEditForm.Remarks, PLCEx.Control.Main.Base.RemarksEditForm.Explain);
                            OnUpdateRemarks(this);
                        }
                        break;
                    case PLC.Bit_Type.DT:
                        PLCEx.Control.Main.Base.RemarksEditForm.Remarks = PLCEx.Control.Main.Base.IO_db.Remarks(Type, Addr);
                        PLCEx.Control.Main.Base.RemarksEditForm.Explain = PLCEx.Control.Main.Base.IO_db.Explain(Type, Addr);
                        PLCEx.Control.Main.Base.RemarksEditForm.Text = "DT" + Addr.ToString("00#") + " " + "备注编辑";
                        if (PLCEx.Control.Main.Base.RemarksEditForm.ShowDialog(FindForm()) == DialogResult.OK)
                        {
                            SaveRemarks(PLCEx.Control.Main.Base.RemarksEditForm.Remarks, PLCEx.Control.Main.Base.RemarksEditForm.Explain);
                            OnUpdateRemarks(this);
                        }
                        break;
                    case PLC.Bit_Type.LW:
                        PLCEx.Control.Main.Base.RemarksEditForm.Remarks = PLCEx.Control.Main.Base.IO_db.Remarks(Type, Addr);
                        PLCEx.Control.Main.Base.RemarksEditForm.Explain = PLCEx.Control.Main.Base.IO_db.Explain(Type, Addr);
                        PLCEx.Control.Main.Base.RemarksEditForm.Text = "LW" + Addr.ToString("00#") + " " + "备注编辑";
                        if (PLCEx.Control.Main.Base.RemarksEditForm.ShowDialog(FindForm()) == DialogResult.OK)
                        {
                            SaveRemarks(PLCEx.Control.Main.Base.RemarksEditForm.Remarks, PLCEx.Control.Main.Base.RemarksEditForm.Explain);
                            OnUpdateRemarks(this);
                        }
                        break;
                    case PLC.Bit_Type.TC:
                        PLCEx.Control.Main.Base.RemarksEditForm.Remarks = PLCEx.Control.Main.Base.IO_db.Remarks(Type, Addr);
                        PLCEx.Control.Main.Base.RemarksEditForm.Explain = PLCEx.Control.Main.Base.IO_db.Explain(Type, Addr);
                        PLCEx.Control.Main.Base.RemarksEditForm.Text = "TC" + Addr.ToString("00#") + " " + "备注编辑";
                        if (PLCEx.Control.Main.Base.RemarksEditForm.ShowDialog(FindForm()) == DialogResult.OK)
                        {
                            SaveRemarks(PLCEx.Control.Main.Base.RemarksEditForm.Remarks, PLCEx.Control.Main.Base.RemarksEditForm.Explain);
                            OnUpdateRemarks(this);
                        }
                        break;
                    case PLC.Bit_Type.CC:
                        PLCEx.Control.Main.Base.RemarksEditForm.Remarks = PLCEx.Control.Main.Base.IO_db.Remarks(Type, Addr);
                        PLCEx.Control.Main.Base.RemarksEditForm.Explain = PLCEx.Control.Main.Base.IO_db.Explain(Type, Addr);
                        PLCEx.Control.Main.Base.RemarksEditForm.Text = "CC" + Addr.ToString("00#") + " " + "备注编辑";
                        if (PLCEx.Control.Main.Base.RemarksEditForm.ShowDialog(FindForm()) == DialogResult.OK)
                        {
                            SaveRemarks(PLCEx.Control.Main.Base.RemarksEditForm.Remarks, PLCEx.Control.Main.Base.RemarksEditForm.Explain);
                            OnUpdateRemarks(this);
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Stores the remarks under the address rounded to two decimals, for example 10.123 becomes
        /// 10.12. The dialog, by contrast, loads with the unrounded Addr. Any exception is shown in
        /// full in a message box and is not rethrown, so the caller in MouseDown still raises
        /// UpdateRemarks afterwards.
        /// </summary>
        internal void SaveRemarks(string remarks, string explain)
        {
            try
            {
                double addr = Math.Round(Addr, 2);
                PLCEx.Control.Main.Base.IO_db.Update(Type, addr, remarks, explain);
            }
            catch (Exception ex)
            {
                MessageBox.Show(FindForm(), ex.ToString());
            }
        }
    }
}
