/*
 * Implements an on-screen numeric keypad dialog that edits one value between MIN and MAX, either
 * as an absolute value (ABS) or as an increment added to SourceValue (INC). The caller fills the
 * public fields and shows the form modally. NumKeyPad_Load builds the display, shows the limits
 * and positions the form next to InputControl. Digit and edit buttons change TextBox1. Enter, or
 * the OK button's Confirm event, runs Ex, which checks the entry and sets DialogResult, NumOutput
 * and StrOutput. NumKeyPad_FormClosed clears part of the state and unhooks Confirm so the same
 * instance can be shown again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PLC.Control.Main;

namespace PLC.Control.Forms
{
    public partial class NumKeyPad : PLCForm
    {
        /// <summary>
        /// True right after Load or CLR: the next digit, "." or "±" replaces the whole text instead
        /// of appending to it.
        /// </summary>
        private bool Start;
        /// <summary>
        /// Index into Data.PLC.DTMin/DTMax; -1 or anything above 65534 disables editing the limits
        /// by double-clicking them.
        /// </summary>
        public int AddrMaxMin = -1;
        /// <summary>
        /// Control the keypad is placed beside; null centers the form on screen.
        /// </summary>
        public System.Windows.Forms.Control InputControl;
        public Point InputControlOffset;
        /// <summary>
        /// Reason text collected from Base.CauseForm when CauseEN is set and Password is not.
        /// </summary>
        public string CauseString;
        public bool CauseEN, AffirmEN;
        /// <summary>
        /// SourceValue is the current value being edited; NumOutput receives the accepted number
        /// from Ex.
        /// </summary>
        public double SourceValue, NumOutput;
        public string StrOutput;
        /// <summary>
        /// double.MaxValue and double.MinValue are shown as "∞" and "-∞".
        /// </summary>
        public double MAX, MIN;
        public Data.PLC.DT_Type DtType = Data.PLC.DT_Type.BF64;
        /// <summary>
        /// Number of decimals allowed in the entry and used when rounding the displayed values.
        /// </summary>
        public int Float_Num;
        public bool Password;
        /// <summary>
        /// Largest allowed absolute distance between SourceValue and the result; 0 turns the check
        /// off.
        /// </summary>
        public double MaxDifferent;
        /// <summary>
        /// Copied to OK in Load; 0 means Enter confirms at once rather than going through OK.Start.
        /// </summary>
        public int PressDownTime;
        public bool IncrementEN;

        /// <summary>
        /// The form's own focus events keep typing in TextBox1 and stop any pending OK press when
        /// focus leaves.
        /// </summary>
        public NumKeyPad()
        {
            InitializeComponent();
            GotFocus += NumKeyPad_GotFocus;
            LostFocus += NumKeyPad_LostFocus;
        }

        /// <summary>
        /// Digit buttons 0–9 all follow this pattern; only the appended character differs.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            // Focus goes back to TextBox1 so the caret and BK's SendKeys backspace act on it.
            TextBox1.Focus();
            TextBox1.DeselectAll();
            // The first key after Load or CLR overwrites the preselected old value.
            if (Start)
            {
                TextBox1.Text = "1";
                TextBox1.SelectionStart = TextBox1.Text.Length;
                Start = false;
                return;
            }

            // Appends only below MaxLength (20) and while Check still allows another decimal; with
            // no "." in the text any digit is accepted.
            if (TextBox1.TextLength < TextBox1.MaxLength & Check(TextBox1.Text, Float_Num)) TextBox1.Text += "1";
            // Keeps the caret at the end, where the next character is appended.
            TextBox1.SelectionStart = TextBox1.Text.Length;
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            TextBox1.Focus();
            TextBox1.DeselectAll();
            if (Start)
            {
                TextBox1.Text = "2";
                TextBox1.SelectionStart = TextBox1.Text.Length;
                Start = false;
                return;
            }

            if (TextBox1.TextLength < TextBox1.MaxLength & Check(TextBox1.Text, Float_Num)) TextBox1.Text += "2";
            TextBox1.SelectionStart = TextBox1.Text.Length;
        }

        private void Button3_Click(object sender, EventArgs e)
        {
            TextBox1.Focus();
            TextBox1.DeselectAll();
            if (Start)
            {
                TextBox1.Text = "3";
                TextBox1.SelectionStart = TextBox1.Text.Length;
                Start = false;
                return;
            }

            if (TextBox1.TextLength < TextBox1.MaxLength & Check(TextBox1.Text, Float_Num)) TextBox1.Text += "3";
            TextBox1.SelectionStart = TextBox1.Text.Length;
        }

        private void Button4_Click(object sender, EventArgs e)
        {
            TextBox1.Focus();
            TextBox1.DeselectAll();
            if (Start)
            {
                TextBox1.Text = "4";
                TextBox1.SelectionStart = TextBox1.Text.Length;
                Start = false;
                return;
            }

            if (TextBox1.TextLength < TextBox1.MaxLength & Check(TextBox1.Text, Float_Num)) TextBox1.Text += "4";
            TextBox1.SelectionStart = TextBox1.Text.Length;
        }

        private void Button5_Click(object sender, EventArgs e)
        {
            TextBox1.Focus();
            TextBox1.DeselectAll();
            if (Start)
            {
                TextBox1.Text = "5";
                TextBox1.SelectionStart = TextBox1.Text.Length;
                Start = false;
                return;
            }

            if (TextBox1.TextLength < TextBox1.MaxLength & Check(TextBox1.Text, Float_Num)) TextBox1.Text += "5";
            TextBox1.SelectionStart = TextBox1.Text.Length;
        }

        private void Button6_Click(object sender, EventArgs e)
        {
            TextBox1.Focus();
            TextBox1.DeselectAll();
            if (Start)
            {
                TextBox1.Text = "6";
                TextBox1.SelectionStart = TextBox1.Text.Length;
                Start = false;
                return;
            }

            if (TextBox1.TextLength < TextBox1.MaxLength & Check(TextBox1.Text, Float_Num)) TextBox1.Text += "6";
            TextBox1.SelectionStart = TextBox1.Text.Length;
        }

        private void Button7_Click(object sender, EventArgs e)
        {
            TextBox1.Focus();
            TextBox1.DeselectAll();
            if (Start)
            {
                TextBox1.Text = "7";
                TextBox1.SelectionStart = TextBox1.Text.Length;
                Start = false;
                return;
            }

            if (TextBox1.TextLength < TextBox1.MaxLength & Check(TextBox1.Text, Float_Num)) TextBox1.Text += "7";
            TextBox1.SelectionStart = TextBox1.Text.Length;
        }

        private void Button8_Click(object sender, EventArgs e)
        {
            TextBox1.Focus();
            TextBox1.DeselectAll();
            if (Start)
            {
                TextBox1.Text = "8";
                TextBox1.SelectionStart = TextBox1.Text.Length;
                Start = false;
                return;
            }

            if (TextBox1.TextLength < TextBox1.MaxLength & Check(TextBox1.Text, Float_Num)) TextBox1.Text += "8";
            TextBox1.SelectionStart = TextBox1.Text.Length;
        }

        private void Button9_Click(object sender, EventArgs e)
        {
            TextBox1.Focus();
            TextBox1.DeselectAll();
            if (Start)
            {
                TextBox1.Text = "9";
                TextBox1.SelectionStart = TextBox1.Text.Length;
                Start = false;
                return;
            }

            if (TextBox1.TextLength < TextBox1.MaxLength & Check(TextBox1.Text, Float_Num)) TextBox1.Text += "9";
            TextBox1.SelectionStart = TextBox1.Text.Length;
        }

        private void Button10_Click(object sender, EventArgs e)
        {
            TextBox1.Focus();
            TextBox1.DeselectAll();
            if (Start)
            {
                TextBox1.Text = "0";
                TextBox1.SelectionStart = TextBox1.Text.Length;
                Start = false;
                return;
            }

            if (TextBox1.TextLength < TextBox1.MaxLength & Check(TextBox1.Text, Float_Num)) TextBox1.Text += "0";
            TextBox1.SelectionStart = TextBox1.Text.Length;
        }

        /// <summary>
        /// Decimal point: also refused when the text already holds one.
        /// </summary>
        private void Button11_Click(object sender, EventArgs e)
        {
            TextBox1.Focus();
            TextBox1.DeselectAll();
            if (Start)
            {
                TextBox1.Text = ".";
                TextBox1.SelectionStart = TextBox1.Text.Length;
                Start = false;
                return;
            }

            if (TextBox1.TextLength < TextBox1.MaxLength & Check(TextBox1.Text, Float_Num) &
                TextBox1.Text.IndexOf(".") < 0)
                TextBox1.Text += ".";
            TextBox1.SelectionStart = TextBox1.Text.Length;
        }

        /// <summary>
        /// Toggles a leading minus sign; if Start is set it replaces the text with "-" alone.
        /// </summary>
        private void B__Click(object sender, EventArgs e)
        {
            TextBox1.Focus();
            TextBox1.DeselectAll();
            if (Start)
            {
                TextBox1.Text = "-";
                TextBox1.SelectionStart = TextBox1.Text.Length;
                Start = false;
                return;
            }

            if (TextBox1.TextLength < TextBox1.MaxLength)
            {
                // Adds "-" in front when absent, otherwise removes the first "-"; the MaxLength
                // check also blocks removing it when the text is full.
                if (TextBox1.Text.IndexOf("-") < 0)
                    TextBox1.Text = "-" + TextBox1.Text;
                else
                    TextBox1.Text = TextBox1.Text.Remove(TextBox1.Text.IndexOf("-"), 1);
            }

            TextBox1.SelectionStart = TextBox1.Text.Length;
        }

        /// <summary>
        /// Backspace is delivered as a key stroke to the focused TextBox1, so it deletes at the
        /// caret; clearing Start stops the next digit from wiping the text.
        /// </summary>
        private void BK_Click(object sender, EventArgs e)
        {
            Start = false;
            TextBox1.Focus();
            SendKeys.Send("{BACKSPACE}");
        }

        /// <summary>
        /// CLR empties the entry and sets Start again.
        /// </summary>
        private void Cancel_Click(object sender, EventArgs e)
        {
            Start = true;
            TextBox1.Focus();
            TextBox1.DeselectAll();
            TextBox1.Text = "";
        }

        /// <summary>
        /// Only returns focus here; confirming comes through the Confirm event hooked in Load.
        /// </summary>
        private void OK_Click(object sender, EventArgs e)
        {
            TextBox1.Focus();
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form even while TextBox1 has focus.
        /// </summary>
        private void NumKeyPad_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                {
                    // Password entries and a zero PressDownTime confirm at once; otherwise
                    // OK.Start is called and KeyUp calls OK.Cancel when Enter is released.
                    if (PressDownTime == 0 || Password)
                        Ex();
                    else
                        OK.Start();
                    break;
                }
                case Keys.Escape:
                {
                    // Escape closes with No and clears the Password flag and title, much like
                    // FormClosed.
                    DialogResult = DialogResult.No;
                    Password = false;
                    Text = "";
                    Close();
                    break;
                }
            }
        }

        private void NumKeyPad_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    OK.Cancel();
                    break;
            }
        }

        /// <summary>
        /// Handler for OK.Confirm, attached in Load and detached in FormClosed so repeated shows
        /// don't stack handlers.
        /// </summary>
        private void OnConfirm(object sender)
        {
            Ex();
        }

        /// <summary>
        /// Runs on each show, so every field the caller set beforehand is applied here.
        /// </summary>
        private void NumKeyPad_Load(object sender, EventArgs e)
        {
            if (Password)
                TextBox1.PasswordChar = '*';
            else
                TextBox1.PasswordChar = (char) 0;
            // INC mode starts from "0" because the entry is added to SourceValue; ABS shows
            // SourceValue, e.g. 3.14159 with Float_Num 2 becomes "3.14".
            if (IncrementEN)
            {
                TextBox1.Text = "0";
                Text = "INC";
            }
            else
            {
                TextBox1.Text = Math.Round(SourceValue, Float_Num).ToString("F" + Float_Num);
                Text = "ABS";
            }

            TextBox1.Focus();
            TextBox1.SelectAll();
            // Set after the text so the first key replaces the preselected value.
            Start = true;

            OK.PressDownTime = PressDownTime;
            OK.Password = Password;
            OK.Confirm += OnConfirm;
            if (MAX == double.MaxValue)
                MaxNum.Text = "∞";
            else
                MaxNum.Text = Math.Round(MAX, Float_Num).ToString();
            if (MIN == double.MinValue)
                MinNum.Text = "-∞";
            else
                MinNum.Text = Math.Round(MIN, Float_Num).ToString();

            // Without an input control the form is centered and no manual placement is done.
            if (InputControl == null)
            {
                StartPosition = FormStartPosition.CenterScreen;
                return;
            }

            var location = FindLocation(InputControl);
            location.Offset(InputControlOffset.X, InputControlOffset.Y);
            // If the keypad would not fit right of the control, it goes to the left of it, clamped
            // to X 0. Example: screen 1920, form width 220, control width 100 gives a threshold of
            // 1570; a control at X 1600 puts the form at 1380.
            if (location.X > CurrentScreen.Bounds.Width - Width - InputControl.Width - 30)
            {
                location.X = location.X - Width;
                if (location.X < 0) location.X = 0;
            }
            else
            {
                // Otherwise it sits 10 pixels right of the control.
                location.X = location.X + InputControl.Width + 10;
            }

            // Near the bottom edge the form is moved up by its own height, clamped to Y 0.
            if (location.Y > CurrentScreen.Bounds.Height - Height - 30)
            {
                location.Y = location.Y - Height;
                if (location.Y < 0) location.Y = 0;
            }

            StartPosition = FormStartPosition.Manual;
            Location = location;
        }

        /// <summary>
        /// Adds the control's Location to that of each parent up to the top-level control, whose
        /// Location is in screen coordinates.
        /// </summary>
        private static Point FindLocation(System.Windows.Forms.Control ctrl)
        {
            var p = ctrl.Location;
            while (ctrl.Parent != null)
            {
                ctrl = ctrl.Parent;
                p.Offset(ctrl.Location);
            }

            return p;
        }

        /// <summary>
        /// Resets the per-show fields; MAX, MIN, SourceValue, IncrementEN, AffirmEN and the rest
        /// keep their values, so callers set them before each show.
        /// </summary>
        private void NumKeyPad_FormClosed(object sender, FormClosedEventArgs e)
        {
            InputControl = null;
            CauseEN = false;
            Password = false;
            Text = "";
            OK.Cancel();
            OK.Confirm -= OnConfirm;
            InputControlOffset.X = 0;
            InputControlOffset.Y = 0;
        }

        private void NumKeyPad_LostFocus(object sender, EventArgs e)
        {
            OK.Cancel();
        }

        private void NumKeyPad_GotFocus(object sender, EventArgs e)
        {
            TextBox1.Focus();
        }

        /// <summary>
        /// Returns true while another decimal may be appended: with "1.2" and num 2, 3 - 1 = 2
        /// &lt;= 2 allows a digit; with "1.23", 3 &gt; 2 refuses. With num 0, "1." already refuses.
        /// </summary>
        private bool Check(string str, int num)
        {
            if (!str.Contains(".")) return true;
            if (str.Length - str.IndexOf(".") <= num) return true;
            return false;
        }

        /// <summary>
        /// Lets users at Developer level or above change the lower limit with the shared
        /// Base.NumPadMaxMin keypad and stores it in DTMin.
        /// </summary>
        private void MinNum_DoubleClick(object sender, EventArgs e)
        {
            if (Data.PLC.User < Data.PLC.UserClass.Developer || AddrMaxMin < 0 || AddrMaxMin > 65534) return;
            Base.NumPadMaxMin.Text = "设置最小值";
            Base.NumPadMaxMin.Float_Num = Float_Num;
            Base.NumPadMaxMin.MaxDifferent = 0;
            // The new minimum may not exceed the current maximum.
            Base.NumPadMaxMin.MAX = MAX;
            Base.NumPadMaxMin.StartPosition = FormStartPosition.Manual;
            Base.NumPadMaxMin.InputControl = MinNum;
            try
            {
                // The floor depends on the data type and is divided by 10^Float_Num, e.g. INT with
                // Float_Num 1 gives -3276.8; Float and BF64 are not scaled.
                switch (DtType)
                {
                    case Data.PLC.DT_Type.Bit:
                        Base.NumPadMaxMin.MIN = 0 / Math.Pow(10, Base.NumPadMaxMin.Float_Num);
                        break;
                    case Data.PLC.DT_Type.INT:
                        Base.NumPadMaxMin.MIN = -32768 / Math.Pow(10, Base.NumPadMaxMin.Float_Num);
                        break;
                    case Data.PLC.DT_Type.UINT:
                        Base.NumPadMaxMin.MIN = 0 / Math.Pow(10, Base.NumPadMaxMin.Float_Num);
                        break;
                    case Data.PLC.DT_Type.DINT:
                        Base.NumPadMaxMin.MIN = -2147483648 / Math.Pow(10, Base.NumPadMaxMin.Float_Num);
                        break;
                    case Data.PLC.DT_Type.Float:
                        Base.NumPadMaxMin.MIN = -3.4028234663852886E+38;
                        break;
                    case Data.PLC.DT_Type.UDINT:
                        Base.NumPadMaxMin.MIN = 0 / Math.Pow(10, Base.NumPadMaxMin.Float_Num);
                        break;
                    case Data.PLC.DT_Type.LINT:
                        Base.NumPadMaxMin.MIN =
                            -9223372036854775808 / Math.Pow(10, Base.NumPadMaxMin.Float_Num);
                        break;
                    case Data.PLC.DT_Type.BF64:
                        Base.NumPadMaxMin.MIN = double.MinValue;
                        break;
                }

                // The editor opens on the current minimum; a result other than OK leaves
                // everything unchanged.
                Base.NumPadMaxMin.SourceValue = MIN;
                if (Base.NumPadMaxMin.ShowDialog(this.FindForm()) != DialogResult.OK) return;
                MIN = Base.NumPadMaxMin.NumOutput;

                // Written to the shared limit table at AddrMaxMin as well as kept in MIN for this
                // keypad.
                Data.PLC.DTMin[AddrMaxMin].DF = MIN;
                if (MIN == double.MinValue)
                    MinNum.Text = "-∞";
                else
                    MinNum.Text = Math.Round(MIN, Float_Num).ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Same as MinNum_DoubleClick for the upper limit; the editor's MIN is this MIN so the new
        /// maximum cannot fall below it.
        /// </summary>
        private void MaxNum_DoubleClick(object sender, EventArgs e)
        {
            if (Data.PLC.User < Data.PLC.UserClass.Developer || AddrMaxMin < 0 || AddrMaxMin > 65534) return;

            Base.NumPadMaxMin.Text = "设置最大值";
            Base.NumPadMaxMin.Float_Num = Float_Num;
            Base.NumPadMaxMin.MaxDifferent = 0;
            Base.NumPadMaxMin.StartPosition = FormStartPosition.Manual;
            Base.NumPadMaxMin.InputControl = MaxNum;
            try
            {
                // Ceilings are likewise divided by 10^Float_Num, e.g. INT with Float_Num 2 gives
                // 327.67.
                switch (DtType)
                {
                    case Data.PLC.DT_Type.Bit:
                        Base.NumPadMaxMin.MAX = 65535d / Math.Pow(10, Base.NumPadMaxMin.Float_Num);
                        break;
                    case Data.PLC.DT_Type.INT:
                        Base.NumPadMaxMin.MAX = 32767d / Math.Pow(10, Base.NumPadMaxMin.Float_Num);
                        break;
                    case Data.PLC.DT_Type.UINT:
                        Base.NumPadMaxMin.MAX = 4294967295d / Math.Pow(10, Base.NumPadMaxMin.Float_Num);
                        break;
                    case Data.PLC.DT_Type.DINT:
                        Base.NumPadMaxMin.MAX = 2147483647 / Math.Pow(10, Base.NumPadMaxMin.Float_Num);
                        break;
                    case Data.PLC.DT_Type.Float:
                        Base.NumPadMaxMin.MAX = 3.4028234663852886E+38;
                        break;
                    case Data.PLC.DT_Type.UDINT:
                        Base.NumPadMaxMin.MAX =
                            18446744073709551615d / Math.Pow(10, Base.NumPadMaxMin.Float_Num);
                        break;
                    case Data.PLC.DT_Type.LINT:
                        Base.NumPadMaxMin.MAX = 9223372036854775807d / Math.Pow(10, Base.NumPadMaxMin.Float_Num);
                        break;
                    case Data.PLC.DT_Type.BF64:
                        Base.NumPadMaxMin.MAX = double.MaxValue;
                        break;
                }

                Base.NumPadMaxMin.MIN = MIN;
                Base.NumPadMaxMin.SourceValue = MAX;
                if (Base.NumPadMaxMin.ShowDialog(this.FindForm()) != DialogResult.OK) return;
                MAX = Base.NumPadMaxMin.NumOutput;
                Data.PLC.DTMax[AddrMaxMin].DF = MAX;
                if (MAX == double.MaxValue)
                    MaxNum.Text = "∞";
                else
                    MaxNum.Text = Math.Round(MAX, Float_Num).ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Checks the entry and decides the dialog result; each failed check shows a message and
        /// returns with the form still open.
        /// </summary>
        private void Ex()
        {
            if (string.IsNullOrEmpty(TextBox1.Text))
            {
                MessageBox.Show("输入为空", "消息");
                TextBox1.Focus();
                TextBox1.DeselectAll();
                return;
            }

            // TryParse only tests the text here; the number is taken in the branch below.
            if (!double.TryParse(TextBox1.Text, out var num))
            {
                MessageBox.Show("请输入数字", "消息");
                TextBox1.Focus();
                TextBox1.DeselectAll();
                return;
            }

            // In INC mode the limits apply to SourceValue plus the entry, not to the entry alone.
            if (IncrementEN)
                num = num + SourceValue;
            else
                num = Convert.ToDouble(TextBox1.Text);

            if (num > MAX)
            {
                MessageBox.Show("最大值限制", "消息");
                TextBox1.Focus();
                TextBox1.DeselectAll();
                return;
            }

            if (num < MIN)
            {
                MessageBox.Show("最小值限制", "消息");
                TextBox1.Focus();
                TextBox1.DeselectAll();
                return;
            }

            // In INC mode this measures the increment: SourceValue 10, MaxDifferent 5, entry 7
            // gives num 17, and |10 - 17| = 7 > 5 is refused.
            if (MaxDifferent != 0 & Math.Abs(SourceValue - num) > Math.Abs(MaxDifferent))
            {
                MessageBox.Show("最大差异输入值限制", "消息");
                TextBox1.Focus();
                TextBox1.DeselectAll();
                return;
            }

            if (IncrementEN)
            {
                // A zero increment means no change and ends with No.
                if (Convert.ToDouble(TextBox1.Text) == 0)
                {
                    DialogResult = DialogResult.No;
                }
                else
                {
                    // A cancelled reason dialog returns without closing, so the user can keep
                    // editing.
                    if (CauseEN & !Password)
                    {
                        Base.CauseForm.InputControl = this;
                        if (Base.CauseForm.ShowDialog(this) == DialogResult.OK)
                            CauseString = Base.CauseForm.StringOut;
                        else
                            return;
                    }

                    if (AffirmEN)
                    {
                        // With AffirmEN the user confirms the text as typed; "No" still reaches
                        // the end and closes.
                        if (MessageBox.Show("确认参数输入:" + TextBox1.Text + "?", "警告", MessageBoxButtons.YesNo) ==
                            DialogResult.Yes)
                        {
                            DialogResult = DialogResult.OK;
                        }
                        else
                        {
                            DialogResult = DialogResult.No;
                        }
                    }
                    else
                    {
                        DialogResult = DialogResult.OK;
                    }
                }
            }
            else
            {
                if (MaxDifferent != 0 &
                    Math.Abs(SourceValue - Convert.ToDouble(TextBox1.Text)) > Math.Abs(MaxDifferent))
                {
                    MessageBox.Show("最大差异输入值限制", "消息");
                    TextBox1.Focus();
                    TextBox1.DeselectAll();
                    return;
                }

                // Entering the unchanged value ends with No.
                if (num == SourceValue)
                {
                    DialogResult = DialogResult.No;
                }
                else
                {
                    if (CauseEN & !Password)
                    {
                        Base.CauseForm.InputControl = this;
                        if (Base.CauseForm.ShowDialog(this) == DialogResult.OK)
                            CauseString = Base.CauseForm.StringOut;
                        else
                            return;
                    }

                    if (AffirmEN)
                    {
                        if (MessageBox.Show("确认参数输入:" + TextBox1.Text + "?", "警告", MessageBoxButtons.YesNo) ==
                            DialogResult.Yes)
                        {
                            DialogResult = DialogResult.OK;
                        }
                        else
                        {
                            DialogResult = DialogResult.No;
                        }
                    }
                    else
                    {
                        DialogResult = DialogResult.OK;
                    }
                }
            }

            // Reached on both OK and No, so NumOutput alone does not show that a change was
            // accepted; callers read DialogResult.
            NumOutput = num;
            StrOutput = TextBox1.Text;
            Close();
        }
    }
}
