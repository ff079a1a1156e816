using App.Localization;
using PLCEx.Control.Main;
using PLCEx.Data;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using static PLCEx.Control.Main.Base;

namespace PLCEx.Control.Forms
{
    public class NumKeyPad : PLCForm
    {
        private const int LimitEditUserLevel = 4;

        public System.Windows.Forms.Control InputControl;

        public Point InputControlOffset;

        public string CauseString;

        public bool CauseEN;

        public bool AffirmEN;

        public double SourceValue;

        public string StrOutput;

        public double NumOutput;

        public double MAX;

        public double MIN;

        public int AddrMaxMin;

        public int Float_Num;

        public bool Password;

        public double MaxDifferent;

        public PLC.DT_Type DtType;

        public int PressDownTime;

        public bool IncrementEN;

        private bool replaceOnNextInput;

        private IContainer components;

        internal TableLayoutPanel KeypadLayout;

        internal Button ToggleSignButton;

        internal Button EnterButton;

        internal Button DigitKeyCol2Row3;

        internal Button ClearButton;

        internal PLCEx.Control.Control.MyNumShow NumberDisplay;

        internal Button DigitKeyCol2Row4;

        internal Button DigitKeyCol2Row5;

        internal Button DigitKeyCol1Row6;

        internal Button DecimalPointButton;

        internal Button DigitKeyCol0Row3;

        internal Button DigitKeyCol1Row3;

        internal Button DigitKeyCol1Row4;

        internal Button DigitKeyCol1Row5;

        internal Button DigitKeyCol0Row4;

        internal Button DigitKeyCol0Row5;

        internal Label MinLabel;

        internal Label MaxLabel;

        internal Label MaxCaptionLabel;

        internal Label MinCaptionLabel;

        private PLCEx.Control.Control.ConfirmButton ConfirmKey;

        public NumKeyPad()
        {
            AddrMaxMin = -1;
            DtType = PLC.DT_Type.Double;
            InitializeComponent();
            GotFocus += NumKeyPad_GotFocus;
            LostFocus += NumKeyPad_LostFocus;
        }

        private void DigitKeyCol0Row5_Click(object sender, EventArgs e)
        {
            NumberDisplay.Focus();
            NumberDisplay.DeselectAll();
            if (replaceOnNextInput)
            {
                NumberDisplay.Text = CryptoHelper.DecryptString(7512);
                NumberDisplay.SelectionStart = NumberDisplay.Text.Length;
                replaceOnNextInput = false;
            }
            else if (NumberDisplay.TextLength < NumberDisplay.MaxLength && CanAppendDigit(NumberDisplay.Text, Float_Num))
            {
                NumberDisplay.Text += CryptoHelper.DecryptString(7512);
            }
            NumberDisplay.SelectionStart = NumberDisplay.Text.Length;
        }

        private void DigitKeyCol1Row5_Click(object sender, EventArgs e)
        {
            NumberDisplay.Focus();
            NumberDisplay.DeselectAll();
            if (replaceOnNextInput)
            {
                NumberDisplay.Text = CryptoHelper.DecryptString(7518);
                NumberDisplay.SelectionStart = NumberDisplay.Text.Length;
                replaceOnNextInput = false;
            }
            else if (NumberDisplay.TextLength < NumberDisplay.MaxLength && CanAppendDigit(NumberDisplay.Text, Float_Num))
            {
                NumberDisplay.Text += CryptoHelper.DecryptString(7518);
            }
            NumberDisplay.SelectionStart = NumberDisplay.Text.Length;
        }

        private void DigitKeyCol2Row5_Click(object sender, EventArgs e)
        {
            NumberDisplay.Focus();
            NumberDisplay.DeselectAll();
            if (replaceOnNextInput)
            {
                NumberDisplay.Text = CryptoHelper.DecryptString(7524);
                NumberDisplay.SelectionStart = NumberDisplay.Text.Length;
                replaceOnNextInput = false;
            }
            else if (NumberDisplay.TextLength < NumberDisplay.MaxLength && CanAppendDigit(NumberDisplay.Text, Float_Num))
            {
                NumberDisplay.Text += CryptoHelper.DecryptString(7524);
            }
            NumberDisplay.SelectionStart = NumberDisplay.Text.Length;
        }

        private void DigitKeyCol0Row4_Click(object sender, EventArgs e)
        {
            NumberDisplay.Focus();
            NumberDisplay.DeselectAll();
            if (replaceOnNextInput)
            {
                NumberDisplay.Text = CryptoHelper.DecryptString(7530);
                NumberDisplay.SelectionStart = NumberDisplay.Text.Length;
                replaceOnNextInput = false;
            }
            else if (NumberDisplay.TextLength < NumberDisplay.MaxLength && CanAppendDigit(NumberDisplay.Text, Float_Num))
            {
                NumberDisplay.Text += CryptoHelper.DecryptString(7530);
            }
            NumberDisplay.SelectionStart = NumberDisplay.Text.Length;
        }

        private void DigitKeyCol1Row4_Click(object sender, EventArgs e)
        {
            NumberDisplay.Focus();
            NumberDisplay.DeselectAll();
            if (replaceOnNextInput)
            {
                NumberDisplay.Text = CryptoHelper.DecryptString(7536);
                NumberDisplay.SelectionStart = NumberDisplay.Text.Length;
                replaceOnNextInput = false;
            }
            else if (NumberDisplay.TextLength < NumberDisplay.MaxLength && CanAppendDigit(NumberDisplay.Text, Float_Num))
            {
                NumberDisplay.Text += CryptoHelper.DecryptString(7536);
            }
            NumberDisplay.SelectionStart = NumberDisplay.Text.Length;
        }

        private void DigitKeyCol2Row4_Click(object sender, EventArgs e)
        {
            NumberDisplay.Focus();
            NumberDisplay.DeselectAll();
            if (replaceOnNextInput)
            {
                NumberDisplay.Text = CryptoHelper.DecryptString(7542);
                NumberDisplay.SelectionStart = NumberDisplay.Text.Length;
                replaceOnNextInput = false;
            }
            else if (NumberDisplay.TextLength < NumberDisplay.MaxLength && CanAppendDigit(NumberDisplay.Text, Float_Num))
            {
                NumberDisplay.Text += CryptoHelper.DecryptString(7542);
            }
            NumberDisplay.SelectionStart = NumberDisplay.Text.Length;
        }

        private void DigitKeyCol0Row3_Click(object sender, EventArgs e)
        {
            NumberDisplay.Focus();
            NumberDisplay.DeselectAll();
            if (replaceOnNextInput)
            {
                NumberDisplay.Text = CryptoHelper.DecryptString(7548);
                NumberDisplay.SelectionStart = NumberDisplay.Text.Length;
                replaceOnNextInput = false;
            }
            else if (NumberDisplay.TextLength < NumberDisplay.MaxLength && CanAppendDigit(NumberDisplay.Text, Float_Num))
            {
                NumberDisplay.Text += CryptoHelper.DecryptString(7548);
            }
            NumberDisplay.SelectionStart = NumberDisplay.Text.Length;
        }

        private void DigitKeyCol1Row3_Click(object sender, EventArgs e)
        {
            NumberDisplay.Focus();
            NumberDisplay.DeselectAll();
            if (replaceOnNextInput)
            {
                NumberDisplay.Text = CryptoHelper.DecryptString(7554);
                NumberDisplay.SelectionStart = NumberDisplay.Text.Length;
                replaceOnNextInput = false;
            }
            else if (NumberDisplay.TextLength < NumberDisplay.MaxLength && CanAppendDigit(NumberDisplay.Text, Float_Num))
            {
                NumberDisplay.Text += CryptoHelper.DecryptString(7554);
            }
            NumberDisplay.SelectionStart = NumberDisplay.Text.Length;
        }

        private void DigitKeyCol2Row3_Click(object sender, EventArgs e)
        {
            NumberDisplay.Focus();
            NumberDisplay.DeselectAll();
            if (replaceOnNextInput)
            {
                NumberDisplay.Text = CryptoHelper.DecryptString(7560);
                NumberDisplay.SelectionStart = NumberDisplay.Text.Length;
                replaceOnNextInput = false;
            }
            else if (NumberDisplay.TextLength < NumberDisplay.MaxLength && CanAppendDigit(NumberDisplay.Text, Float_Num))
            {
                NumberDisplay.Text += CryptoHelper.DecryptString(7560);
            }
            NumberDisplay.SelectionStart = NumberDisplay.Text.Length;
        }

        private void DigitKeyCol1Row6_Click(object sender, EventArgs e)
        {
            NumberDisplay.Focus();
            NumberDisplay.DeselectAll();
            if (replaceOnNextInput)
            {
                NumberDisplay.Text = CryptoHelper.DecryptString(520);
                NumberDisplay.SelectionStart = NumberDisplay.Text.Length;
                replaceOnNextInput = false;
            }
            else if (NumberDisplay.TextLength < NumberDisplay.MaxLength && CanAppendDigit(NumberDisplay.Text, Float_Num))
            {
                NumberDisplay.Text += CryptoHelper.DecryptString(520);
            }
            NumberDisplay.SelectionStart = NumberDisplay.Text.Length;
        }

        private void DecimalPointButton_Click(object sender, EventArgs e)
        {
            NumberDisplay.Focus();
            NumberDisplay.DeselectAll();
            if (replaceOnNextInput)
            {
                NumberDisplay.Text = CryptoHelper.DecryptString(4030);
                NumberDisplay.SelectionStart = NumberDisplay.Text.Length;
                replaceOnNextInput = false;
            }
            else if (NumberDisplay.TextLength < NumberDisplay.MaxLength && CanAppendDigit(NumberDisplay.Text, Float_Num) && NumberDisplay.Text.IndexOf(CryptoHelper.DecryptString(4030)) < 0)
            {
                NumberDisplay.Text += CryptoHelper.DecryptString(4030);
            }
            NumberDisplay.SelectionStart = NumberDisplay.Text.Length;
        }

        private void ToggleSignButton_Click(object sender, EventArgs e)
        {
            NumberDisplay.Focus();
            NumberDisplay.DeselectAll();
            if (replaceOnNextInput)
            {
                NumberDisplay.Text = CryptoHelper.DecryptString(7566);
                NumberDisplay.SelectionStart = NumberDisplay.Text.Length;
                replaceOnNextInput = false;
            }
            else if (NumberDisplay.TextLength < NumberDisplay.MaxLength)
            {
                if (NumberDisplay.Text.IndexOf(CryptoHelper.DecryptString(7566)) < 0)
                {
                    NumberDisplay.Text = new StringBuilder(CryptoHelper.DecryptString(7566)).Append(NumberDisplay.Text).ToString();
                }
                else
                {
                    NumberDisplay.Text = NumberDisplay.Text.Remove(NumberDisplay.Text.IndexOf(CryptoHelper.DecryptString(7566)), 1);
                }
            }
            NumberDisplay.SelectionStart = NumberDisplay.Text.Length;
        }

        private void EnterButton_Click(object sender, EventArgs e)
        {
            replaceOnNextInput = false;
            NumberDisplay.Focus();
            SendKeys.Send(CryptoHelper.DecryptString(7572));
        }

        private void ClearButton_Click(object sender, EventArgs e)
        {
            replaceOnNextInput = true;
            NumberDisplay.Focus();
            NumberDisplay.DeselectAll();
            NumberDisplay.Text = "";
        }

        private void ConfirmKey_Click(object sender, EventArgs e)
        {
            NumberDisplay.Focus();
        }

        private void NumKeyPad_KeyDown(object sender, KeyEventArgs e)
        {
            Keys key = e.KeyCode;
            if (key != Keys.Return)
            {
                if (key == Keys.Escape)
                {
                    DialogResult = DialogResult.No;
                    Password = false;
                    Text = "";
                    Close();
                }
            }
            else if (PressDownTime == 0 || Password)
            {
                ConfirmInput();
            }
            else
            {
                ConfirmKey.Start();
            }
        }

        private void NumKeyPad_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ConfirmKey.Cancel();
            }
        }

        private void ConfirmKey_Confirm(object sender)
        {
            ConfirmInput();
        }

        private void NumKeyPad_Load(object sender, EventArgs e)
        {
            NumberDisplay.PasswordChar = Password ? '*' : '\0';
            if (IncrementEN)
            {
                NumberDisplay.Text = CryptoHelper.DecryptString(520);
                Text = CryptoHelper.DecryptString(7598);
            }
            else
            {
                NumberDisplay.Text = Math.Round(SourceValue, Float_Num).ToString(new StringBuilder(CryptoHelper.DecryptString(526)).Append(Float_Num).ToString());
                Text = CryptoHelper.DecryptString(7608);
            }
            NumberDisplay.Focus();
            NumberDisplay.SelectAll();
            replaceOnNextInput = true;
            CauseString = null;
            ConfirmKey.PressDownTime = PressDownTime;
            ConfirmKey.Password = Password;
            ConfirmKey.Confirm += ConfirmKey_Confirm;
            if (MAX == double.MaxValue)
            {
                MaxLabel.Text = CryptoHelper.DecryptString(7618);
            }
            else
            {
                MaxLabel.Text = Math.Round(MAX, Float_Num).ToString();
            }
            if (MIN == double.MinValue)
            {
                MinLabel.Text = CryptoHelper.DecryptString(7624);
            }
            else
            {
                MinLabel.Text = Math.Round(MIN, Float_Num).ToString();
            }
            if (InputControl != null)
            {
                Point location = GetScreenLocation(InputControl);
                location.Offset(InputControlOffset.X, InputControlOffset.Y);
                if (location.X > CurrentScreen.Bounds.Width - Width - InputControl.Width - 30)
                {
                    location.X -= Width;
                    if (location.X < 0)
                    {
                        location.X = 0;
                    }
                }
                else
                {
                    location.X += InputControl.Width + 10;
                }
                if (location.Y > CurrentScreen.Bounds.Height - Height - 30)
                {
                    location.Y -= Height;
                    if (location.Y < 0)
                    {
                        location.Y = 0;
                    }
                }
                StartPosition = FormStartPosition.Manual;
                Location = location;
            }
            else
            {
                StartPosition = FormStartPosition.CenterScreen;
            }
        }

        private static Point GetScreenLocation(System.Windows.Forms.Control control)
        {
            Point location = control.Location;
            while (control.Parent != null)
            {
                location.Offset(control.Parent.Location);
                control = control.Parent;
            }
            return location;
        }

        private void NumKeyPad_FormClosed(object sender, FormClosedEventArgs e)
        {
            InputControl = null;
            CauseEN = false;
            Password = false;
            Text = "";
            ConfirmKey.Cancel();
            ConfirmKey.Confirm -= ConfirmKey_Confirm;
            InputControlOffset.X = 0;
            InputControlOffset.Y = 0;
        }

        private void NumKeyPad_LostFocus(object sender, EventArgs e)
        {
            ConfirmKey.Cancel();
        }

        private void NumKeyPad_GotFocus(object sender, EventArgs e)
        {
            NumberDisplay.Focus();
        }

        private bool CanAppendDigit(string text, int decimals)
        {
            if (text.Contains(CryptoHelper.DecryptString(4030)) && text.Length - text.IndexOf(CryptoHelper.DecryptString(4030)) > decimals)
            {
                return false;
            }
            return true;
        }

        private void MinLabel_DoubleClick(object sender, EventArgs e)
        {
            if ((int)PLC.User >= LimitEditUserLevel && AddrMaxMin >= 0 && AddrMaxMin <= 65534)
            {
                NumPadMaxMin.Text = CryptoHelper.DecryptString(7632);
                NumPadMaxMin.Float_Num = Float_Num;
                NumPadMaxMin.MaxDifferent = 0.0;
                NumPadMaxMin.MAX = MAX;
                NumPadMaxMin.StartPosition = FormStartPosition.Manual;
                NumPadMaxMin.InputControl = MinLabel;
                try
                {
                    switch (DtType)
                    {
                        case PLC.DT_Type.Int16:
                        case PLC.DT_Type.有符号整数:
                            NumPadMaxMin.MIN = -32768.0 / Math.Pow(10.0, NumPadMaxMin.Float_Num);
                            break;
                        case PLC.DT_Type.UInt16:
                        case PLC.DT_Type.无符号整数:
                            NumPadMaxMin.MIN = 0.0 / Math.Pow(10.0, NumPadMaxMin.Float_Num);
                            break;
                        case PLC.DT_Type.Int32:
                        case PLC.DT_Type.有符号长整数:
                            NumPadMaxMin.MIN = -2147483648.0 / Math.Pow(10.0, NumPadMaxMin.Float_Num);
                            break;
                        case PLC.DT_Type.UInt32:
                        case PLC.DT_Type.无符号长整数:
                            NumPadMaxMin.MIN = 0.0 / Math.Pow(10.0, NumPadMaxMin.Float_Num);
                            break;
                        case PLC.DT_Type.Float:
                        case PLC.DT_Type.单精度浮点:
                            NumPadMaxMin.MIN = -3.4028234663852886E+38;
                            break;
                        case PLC.DT_Type.Int64:
                        case PLC.DT_Type.有符号长长整数:
                            NumPadMaxMin.MIN = -9.2233720368547758E+18 / Math.Pow(10.0, NumPadMaxMin.Float_Num);
                            break;
                        case PLC.DT_Type.UInt64:
                        case PLC.DT_Type.无符号长长整数:
                            NumPadMaxMin.MIN = 0.0 / Math.Pow(10.0, NumPadMaxMin.Float_Num);
                            break;
                        case PLC.DT_Type.Double:
                        case PLC.DT_Type.双精度浮点:
                            NumPadMaxMin.MIN = double.MinValue;
                            break;
                    }
                    NumPadMaxMin.SourceValue = MIN;
                    if (NumPadMaxMin.ShowDialog(FindForm()) == DialogResult.OK)
                    {
                        MIN = NumPadMaxMin.NumOutput;
                        PLC.DTMin[AddrMaxMin].DF = MIN;
                        if (MIN == double.MinValue)
                        {
                            MinLabel.Text = CryptoHelper.DecryptString(7624);
                        }
                        else
                        {
                            MinLabel.Text = Math.Round(MIN, Float_Num).ToString();
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
            }
        }

        private void MaxLabel_DoubleClick(object sender, EventArgs e)
        {
            if ((int)PLC.User >= LimitEditUserLevel && AddrMaxMin >= 0 && AddrMaxMin <= 65534)
            {
                NumPadMaxMin.Text = CryptoHelper.DecryptString(7646);
                NumPadMaxMin.Float_Num = Float_Num;
                NumPadMaxMin.MaxDifferent = 0.0;
                NumPadMaxMin.StartPosition = FormStartPosition.Manual;
                NumPadMaxMin.InputControl = MaxLabel;
                try
                {
                    switch (DtType)
                    {
                        case PLC.DT_Type.Int16:
                        case PLC.DT_Type.有符号整数:
                            NumPadMaxMin.MAX = 32767.0 / Math.Pow(10.0, NumPadMaxMin.Float_Num);
                            break;
                        case PLC.DT_Type.UInt16:
                        case PLC.DT_Type.无符号整数:
                            NumPadMaxMin.MAX = 65535.0 / Math.Pow(10.0, NumPadMaxMin.Float_Num);
                            break;
                        case PLC.DT_Type.Int32:
                        case PLC.DT_Type.有符号长整数:
                            NumPadMaxMin.MAX = 2147483647.0 / Math.Pow(10.0, NumPadMaxMin.Float_Num);
                            break;
                        case PLC.DT_Type.UInt32:
                        case PLC.DT_Type.无符号长整数:
                            NumPadMaxMin.MAX = 4294967295.0 / Math.Pow(10.0, NumPadMaxMin.Float_Num);
                            break;
                        case PLC.DT_Type.Float:
                        case PLC.DT_Type.单精度浮点:
                            NumPadMaxMin.MAX = 3.4028234663852886E+38;
                            break;
                        case PLC.DT_Type.Int64:
                        case PLC.DT_Type.有符号长长整数:
                            NumPadMaxMin.MAX = 9.2233720368547758E+18 / Math.Pow(10.0, NumPadMaxMin.Float_Num);
                            break;
                        case PLC.DT_Type.UInt64:
                        case PLC.DT_Type.无符号长长整数:
                            NumPadMaxMin.MAX = 1.8446744073709552E+19 / Math.Pow(10.0, NumPadMaxMin.Float_Num);
                            break;
                        case PLC.DT_Type.Double:
                        case PLC.DT_Type.双精度浮点:
                            NumPadMaxMin.MAX = double.MaxValue;
                            break;
                    }
                    NumPadMaxMin.MIN = MIN;
                    NumPadMaxMin.SourceValue = MAX;
                    if (NumPadMaxMin.ShowDialog(FindForm()) == DialogResult.OK)
                    {
                        MAX = NumPadMaxMin.NumOutput;
                        PLC.DTMax[AddrMaxMin].DF = MAX;
                        if (MAX == double.MaxValue)
                        {
                            MaxLabel.Text = CryptoHelper.DecryptString(7618);
                        }
                        else
                        {
                            MaxLabel.Text = Math.Round(MAX, Float_Num).ToString();
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
            }
        }

        private void ConfirmInput()
        {
            if (string.IsNullOrEmpty(NumberDisplay.Text))
            {
                MessageBox.Show(CryptoHelper.DecryptString(7660), CryptoHelper.DecryptString(7504));
                NumberDisplay.Focus();
                NumberDisplay.DeselectAll();
                return;
            }
            if (!double.TryParse(NumberDisplay.Text, out double value))
            {
                MessageBox.Show(CryptoHelper.DecryptString(7672), CryptoHelper.DecryptString(7504));
                NumberDisplay.Focus();
                NumberDisplay.DeselectAll();
                return;
            }
            if (IncrementEN)
            {
                value += SourceValue;
            }
            else
            {
                value = Convert.ToDouble(NumberDisplay.Text);
            }
            if (value > MAX)
            {
                MessageBox.Show(CryptoHelper.DecryptString(7686), CryptoHelper.DecryptString(7504));
                NumberDisplay.Focus();
                NumberDisplay.DeselectAll();
            }
            else if (value < MIN)
            {
                MessageBox.Show(CryptoHelper.DecryptString(7700), CryptoHelper.DecryptString(7504));
                NumberDisplay.Focus();
                NumberDisplay.DeselectAll();
            }
            else if (MaxDifferent != 0.0 && Math.Abs(SourceValue - value) > Math.Abs(MaxDifferent))
            {
                MessageBox.Show(CryptoHelper.DecryptString(7714), CryptoHelper.DecryptString(7504));
                NumberDisplay.Focus();
                NumberDisplay.DeselectAll();
            }
            else
            {
                if (IncrementEN)
                {
                    if (Convert.ToDouble(NumberDisplay.Text) == 0.0)
                    {
                        DialogResult = DialogResult.No;
                    }
                    else
                    {
                        if (CauseEN && !Password)
                        {
                            Base.CauseForm.InputControl = this;
                            if (Base.CauseForm.ShowDialog(this) == DialogResult.OK)
                            {
                                CauseString = Base.CauseForm.StringOut;
                            }
                            else
                            {
                                return;
                            }
                        }
                        if (AffirmEN)
                        {
                            if (MessageBox.Show(new StringBuilder(CryptoHelper.DecryptString(7736)).Append(NumberDisplay.Text).Append(CryptoHelper.DecryptString(7754)).ToString(), CryptoHelper.DecryptString(7760), MessageBoxButtons.YesNo) == DialogResult.Yes)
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
                else if (MaxDifferent != 0.0 && Math.Abs(SourceValue - Convert.ToDouble(NumberDisplay.Text)) > Math.Abs(MaxDifferent))
                {
                    MessageBox.Show(CryptoHelper.DecryptString(7714), CryptoHelper.DecryptString(7504));
                    NumberDisplay.Focus();
                    NumberDisplay.DeselectAll();
                    return;
                }
                else if (value == SourceValue)
                {
                    DialogResult = DialogResult.No;
                }
                else
                {
                    if (CauseEN && !Password)
                    {
                        Base.CauseForm.InputControl = this;
                        if (Base.CauseForm.ShowDialog(this) == DialogResult.OK)
                        {
                            CauseString = Base.CauseForm.StringOut;
                        }
                        else
                        {
                            return;
                        }
                    }
                    if (AffirmEN)
                    {
                        if (MessageBox.Show(new StringBuilder(CryptoHelper.DecryptString(7736)).Append(NumberDisplay.Text).Append(CryptoHelper.DecryptString(7754)).ToString(), CryptoHelper.DecryptString(7760), MessageBoxButtons.YesNo) == DialogResult.Yes)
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
                NumOutput = value;
                StrOutput = NumberDisplay.Text;
                Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            KeypadLayout = new System.Windows.Forms.TableLayoutPanel();
            ToggleSignButton = new System.Windows.Forms.Button();
            EnterButton = new System.Windows.Forms.Button();
            DigitKeyCol2Row3 = new System.Windows.Forms.Button();
            ClearButton = new System.Windows.Forms.Button();
            NumberDisplay = new PLCEx.Control.Control.MyNumShow();
            DigitKeyCol2Row4 = new System.Windows.Forms.Button();
            DigitKeyCol2Row5 = new System.Windows.Forms.Button();
            DigitKeyCol1Row6 = new System.Windows.Forms.Button();
            DecimalPointButton = new System.Windows.Forms.Button();
            DigitKeyCol0Row3 = new System.Windows.Forms.Button();
            DigitKeyCol1Row3 = new System.Windows.Forms.Button();
            DigitKeyCol1Row4 = new System.Windows.Forms.Button();
            DigitKeyCol1Row5 = new System.Windows.Forms.Button();
            DigitKeyCol0Row4 = new System.Windows.Forms.Button();
            DigitKeyCol0Row5 = new System.Windows.Forms.Button();
            MinLabel = new System.Windows.Forms.Label();
            MaxLabel = new System.Windows.Forms.Label();
            MaxCaptionLabel = new System.Windows.Forms.Label();
            MinCaptionLabel = new System.Windows.Forms.Label();
            ConfirmKey = new PLCEx.Control.Control.ConfirmButton();
            KeypadLayout.SuspendLayout();
            SuspendLayout();
            KeypadLayout.ColumnCount = 4;
            KeypadLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25f));
            KeypadLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25f));
            KeypadLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25f));
            KeypadLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25f));
            KeypadLayout.Controls.Add(ToggleSignButton, 3, 3);
            KeypadLayout.Controls.Add(EnterButton, 3, 4);
            KeypadLayout.Controls.Add(DigitKeyCol2Row3, 2, 3);
            KeypadLayout.Controls.Add(ClearButton, 3, 5);
            KeypadLayout.Controls.Add(NumberDisplay, 0, 2);
            KeypadLayout.Controls.Add(DigitKeyCol2Row4, 2, 4);
            KeypadLayout.Controls.Add(DigitKeyCol2Row5, 2, 5);
            KeypadLayout.Controls.Add(DigitKeyCol1Row6, 1, 6);
            KeypadLayout.Controls.Add(DecimalPointButton, 0, 6);
            KeypadLayout.Controls.Add(DigitKeyCol0Row3, 0, 3);
            KeypadLayout.Controls.Add(DigitKeyCol1Row3, 1, 3);
            KeypadLayout.Controls.Add(DigitKeyCol1Row4, 1, 4);
            KeypadLayout.Controls.Add(DigitKeyCol1Row5, 1, 5);
            KeypadLayout.Controls.Add(DigitKeyCol0Row4, 0, 4);
            KeypadLayout.Controls.Add(DigitKeyCol0Row5, 0, 5);
            KeypadLayout.Controls.Add(MinLabel, 0, 1);
            KeypadLayout.Controls.Add(MaxLabel, 2, 1);
            KeypadLayout.Controls.Add(MaxCaptionLabel, 2, 0);
            KeypadLayout.Controls.Add(MinCaptionLabel, 0, 0);
            KeypadLayout.Controls.Add(ConfirmKey, 2, 6);
            KeypadLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            KeypadLayout.Location = new System.Drawing.Point(0, 0);
            KeypadLayout.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            KeypadLayout.Name = CryptoHelper.DecryptString(4420);
            KeypadLayout.RowCount = 7;
            KeypadLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            KeypadLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            KeypadLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            KeypadLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25f));
            KeypadLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25f));
            KeypadLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25f));
            KeypadLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25f));
            KeypadLayout.Size = new System.Drawing.Size(204, 280);
            KeypadLayout.TabIndex = 22;
            ToggleSignButton.Dock = System.Windows.Forms.DockStyle.Fill;
            ToggleSignButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            ToggleSignButton.Font = new System.Drawing.Font(CryptoHelper.DecryptString(7768), 10f);
            ToggleSignButton.Location = new System.Drawing.Point(156, 80);
            ToggleSignButton.Name = CryptoHelper.DecryptString(7776);
            ToggleSignButton.Size = new System.Drawing.Size(45, 44);
            ToggleSignButton.TabIndex = 12;
            ToggleSignButton.TabStop = false;
            ToggleSignButton.Text = CryptoHelper.DecryptString(7784);
            ToggleSignButton.UseVisualStyleBackColor = true;
            ToggleSignButton.Click += ToggleSignButton_Click;
            EnterButton.Dock = System.Windows.Forms.DockStyle.Fill;
            EnterButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            EnterButton.Font = new System.Drawing.Font(CryptoHelper.DecryptString(7768), 10f);
            EnterButton.Location = new System.Drawing.Point(156, 130);
            EnterButton.Name = CryptoHelper.DecryptString(7790);
            EnterButton.Size = new System.Drawing.Size(45, 44);
            EnterButton.TabIndex = 13;
            EnterButton.TabStop = false;
            EnterButton.Text = CryptoHelper.DecryptString(7790);
            EnterButton.UseVisualStyleBackColor = false;
            EnterButton.Click += EnterButton_Click;
            DigitKeyCol2Row3.Dock = System.Windows.Forms.DockStyle.Fill;
            DigitKeyCol2Row3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            DigitKeyCol2Row3.Font = new System.Drawing.Font(CryptoHelper.DecryptString(7768), 10f);
            DigitKeyCol2Row3.Location = new System.Drawing.Point(105, 80);
            DigitKeyCol2Row3.Name = CryptoHelper.DecryptString(7798);
            DigitKeyCol2Row3.Size = new System.Drawing.Size(45, 44);
            DigitKeyCol2Row3.TabIndex = 8;
            DigitKeyCol2Row3.TabStop = false;
            DigitKeyCol2Row3.Text = CryptoHelper.DecryptString(7560);
            DigitKeyCol2Row3.UseVisualStyleBackColor = true;
            DigitKeyCol2Row3.Click += DigitKeyCol2Row3_Click;
            ClearButton.Dock = System.Windows.Forms.DockStyle.Fill;
            ClearButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            ClearButton.Font = new System.Drawing.Font(CryptoHelper.DecryptString(7768), 10f);
            ClearButton.Location = new System.Drawing.Point(156, 180);
            ClearButton.Name = CryptoHelper.DecryptString(7816);
            ClearButton.Size = new System.Drawing.Size(45, 44);
            ClearButton.TabIndex = 14;
            ClearButton.TabStop = false;
            ClearButton.Text = CryptoHelper.DecryptString(7826);
            ClearButton.UseVisualStyleBackColor = false;
            ClearButton.Click += ClearButton_Click;
            NumberDisplay.AllowDrop = true;
            NumberDisplay.BackColor = System.Drawing.Color.DimGray;
            KeypadLayout.SetColumnSpan(NumberDisplay, 4);
            NumberDisplay.Dock = System.Windows.Forms.DockStyle.Fill;
            NumberDisplay.Door = false;
            NumberDisplay.EEnabled = true;
            NumberDisplay.Font = new System.Drawing.Font(CryptoHelper.DecryptString(7836), 16f);
            NumberDisplay.ForeColor = System.Drawing.Color.White;
            NumberDisplay.Home = false;
            NumberDisplay.Location = new System.Drawing.Point(3, 41);
            NumberDisplay.Man = false;
            NumberDisplay.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            NumberDisplay.MaxLength = 20;
            NumberDisplay.Name = CryptoHelper.DecryptString(2940);
            NumberDisplay.ProgramNum = 0;
            NumberDisplay.Size = new System.Drawing.Size(198, 36);
            NumberDisplay.TabIndex = 0;
            NumberDisplay.TabStop = false;
            NumberDisplay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            NumberDisplay.UnitNum = 0;
            NumberDisplay.UserClass = PLC.UserClass.A_OpenS;
            DigitKeyCol2Row4.Dock = System.Windows.Forms.DockStyle.Fill;
            DigitKeyCol2Row4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            DigitKeyCol2Row4.Font = new System.Drawing.Font(CryptoHelper.DecryptString(7768), 10f);
            DigitKeyCol2Row4.Location = new System.Drawing.Point(105, 130);
            DigitKeyCol2Row4.Name = CryptoHelper.DecryptString(7848);
            DigitKeyCol2Row4.Size = new System.Drawing.Size(45, 44);
            DigitKeyCol2Row4.TabIndex = 5;
            DigitKeyCol2Row4.TabStop = false;
            DigitKeyCol2Row4.Text = CryptoHelper.DecryptString(7542);
            DigitKeyCol2Row4.UseVisualStyleBackColor = true;
            DigitKeyCol2Row4.Click += DigitKeyCol2Row4_Click;
            DigitKeyCol2Row5.Dock = System.Windows.Forms.DockStyle.Fill;
            DigitKeyCol2Row5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            DigitKeyCol2Row5.Font = new System.Drawing.Font(CryptoHelper.DecryptString(7768), 10f);
            DigitKeyCol2Row5.Location = new System.Drawing.Point(105, 180);
            DigitKeyCol2Row5.Name = CryptoHelper.DecryptString(7866);
            DigitKeyCol2Row5.Size = new System.Drawing.Size(45, 44);
            DigitKeyCol2Row5.TabIndex = 2;
            DigitKeyCol2Row5.TabStop = false;
            DigitKeyCol2Row5.Text = CryptoHelper.DecryptString(7524);
            DigitKeyCol2Row5.UseVisualStyleBackColor = true;
            DigitKeyCol2Row5.Click += DigitKeyCol2Row5_Click;
            DigitKeyCol1Row6.Dock = System.Windows.Forms.DockStyle.Fill;
            DigitKeyCol1Row6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            DigitKeyCol1Row6.Font = new System.Drawing.Font(CryptoHelper.DecryptString(7768), 10f);
            DigitKeyCol1Row6.Location = new System.Drawing.Point(54, 230);
            DigitKeyCol1Row6.Name = CryptoHelper.DecryptString(7884);
            DigitKeyCol1Row6.Size = new System.Drawing.Size(45, 47);
            DigitKeyCol1Row6.TabIndex = 9;
            DigitKeyCol1Row6.TabStop = false;
            DigitKeyCol1Row6.Text = CryptoHelper.DecryptString(520);
            DigitKeyCol1Row6.UseVisualStyleBackColor = true;
            DigitKeyCol1Row6.Click += DigitKeyCol1Row6_Click;
            DecimalPointButton.Dock = System.Windows.Forms.DockStyle.Fill;
            DecimalPointButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            DecimalPointButton.Font = new System.Drawing.Font(CryptoHelper.DecryptString(7768), 10f);
            DecimalPointButton.Location = new System.Drawing.Point(3, 230);
            DecimalPointButton.Name = CryptoHelper.DecryptString(7904);
            DecimalPointButton.Size = new System.Drawing.Size(45, 47);
            DecimalPointButton.TabIndex = 10;
            DecimalPointButton.TabStop = false;
            DecimalPointButton.Text = CryptoHelper.DecryptString(4030);
            DecimalPointButton.UseVisualStyleBackColor = true;
            DecimalPointButton.Click += DecimalPointButton_Click;
            DigitKeyCol0Row3.Dock = System.Windows.Forms.DockStyle.Fill;
            DigitKeyCol0Row3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            DigitKeyCol0Row3.Font = new System.Drawing.Font(CryptoHelper.DecryptString(7768), 10f);
            DigitKeyCol0Row3.Location = new System.Drawing.Point(3, 80);
            DigitKeyCol0Row3.Name = CryptoHelper.DecryptString(7924);
            DigitKeyCol0Row3.Size = new System.Drawing.Size(45, 44);
            DigitKeyCol0Row3.TabIndex = 6;
            DigitKeyCol0Row3.TabStop = false;
            DigitKeyCol0Row3.Text = CryptoHelper.DecryptString(7548);
            DigitKeyCol0Row3.UseVisualStyleBackColor = true;
            DigitKeyCol0Row3.Click += DigitKeyCol0Row3_Click;
            DigitKeyCol1Row3.Dock = System.Windows.Forms.DockStyle.Fill;
            DigitKeyCol1Row3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            DigitKeyCol1Row3.Font = new System.Drawing.Font(CryptoHelper.DecryptString(7768), 10f);
            DigitKeyCol1Row3.Location = new System.Drawing.Point(54, 80);
            DigitKeyCol1Row3.Name = CryptoHelper.DecryptString(7942);
            DigitKeyCol1Row3.Size = new System.Drawing.Size(45, 44);
            DigitKeyCol1Row3.TabIndex = 7;
            DigitKeyCol1Row3.TabStop = false;
            DigitKeyCol1Row3.Text = CryptoHelper.DecryptString(7554);
            DigitKeyCol1Row3.UseVisualStyleBackColor = true;
            DigitKeyCol1Row3.Click += DigitKeyCol1Row3_Click;
            DigitKeyCol1Row4.Dock = System.Windows.Forms.DockStyle.Fill;
            DigitKeyCol1Row4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            DigitKeyCol1Row4.Font = new System.Drawing.Font(CryptoHelper.DecryptString(7768), 12f);
            DigitKeyCol1Row4.Location = new System.Drawing.Point(54, 130);
            DigitKeyCol1Row4.Name = CryptoHelper.DecryptString(7960);
            DigitKeyCol1Row4.Size = new System.Drawing.Size(45, 44);
            DigitKeyCol1Row4.TabIndex = 4;
            DigitKeyCol1Row4.TabStop = false;
            DigitKeyCol1Row4.Text = CryptoHelper.DecryptString(7536);
            DigitKeyCol1Row4.UseVisualStyleBackColor = true;
            DigitKeyCol1Row4.Click += DigitKeyCol1Row4_Click;
            DigitKeyCol1Row5.Dock = System.Windows.Forms.DockStyle.Fill;
            DigitKeyCol1Row5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            DigitKeyCol1Row5.Font = new System.Drawing.Font(CryptoHelper.DecryptString(7768), 10f);
            DigitKeyCol1Row5.Location = new System.Drawing.Point(54, 180);
            DigitKeyCol1Row5.Name = CryptoHelper.DecryptString(2904);
            DigitKeyCol1Row5.Size = new System.Drawing.Size(45, 44);
            DigitKeyCol1Row5.TabIndex = 1;
            DigitKeyCol1Row5.TabStop = false;
            DigitKeyCol1Row5.Text = CryptoHelper.DecryptString(7518);
            DigitKeyCol1Row5.UseVisualStyleBackColor = true;
            DigitKeyCol1Row5.Click += DigitKeyCol1Row5_Click;
            DigitKeyCol0Row4.Dock = System.Windows.Forms.DockStyle.Fill;
            DigitKeyCol0Row4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            DigitKeyCol0Row4.Font = new System.Drawing.Font(CryptoHelper.DecryptString(7768), 12f);
            DigitKeyCol0Row4.Location = new System.Drawing.Point(3, 130);
            DigitKeyCol0Row4.Name = CryptoHelper.DecryptString(7978);
            DigitKeyCol0Row4.Size = new System.Drawing.Size(45, 44);
            DigitKeyCol0Row4.TabIndex = 3;
            DigitKeyCol0Row4.TabStop = false;
            DigitKeyCol0Row4.Text = CryptoHelper.DecryptString(7530);
            DigitKeyCol0Row4.UseVisualStyleBackColor = true;
            DigitKeyCol0Row4.Click += DigitKeyCol0Row4_Click;
            DigitKeyCol0Row5.Dock = System.Windows.Forms.DockStyle.Fill;
            DigitKeyCol0Row5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            DigitKeyCol0Row5.Font = new System.Drawing.Font(CryptoHelper.DecryptString(7768), 10f);
            DigitKeyCol0Row5.Location = new System.Drawing.Point(3, 180);
            DigitKeyCol0Row5.Name = CryptoHelper.DecryptString(2922);
            DigitKeyCol0Row5.Size = new System.Drawing.Size(45, 44);
            DigitKeyCol0Row5.TabIndex = 15;
            DigitKeyCol0Row5.TabStop = false;
            DigitKeyCol0Row5.Text = CryptoHelper.DecryptString(7512);
            DigitKeyCol0Row5.UseVisualStyleBackColor = true;
            DigitKeyCol0Row5.Click += DigitKeyCol0Row5_Click;
            MinLabel.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            KeypadLayout.SetColumnSpan(MinLabel, 2);
            MinLabel.Font = new System.Drawing.Font(CryptoHelper.DecryptString(7768), 10f);
            MinLabel.Location = new System.Drawing.Point(3, 23);
            MinLabel.Margin = new System.Windows.Forms.Padding(3);
            MinLabel.Name = CryptoHelper.DecryptString(7996);
            MinLabel.Size = new System.Drawing.Size(96, 15);
            MinLabel.TabIndex = 19;
            MinLabel.Text = CryptoHelper.DecryptString(520);
            MinLabel.DoubleClick += MinLabel_DoubleClick;
            MaxLabel.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            KeypadLayout.SetColumnSpan(MaxLabel, 2);
            MaxLabel.Font = new System.Drawing.Font(CryptoHelper.DecryptString(7768), 10f);
            MaxLabel.Location = new System.Drawing.Point(105, 23);
            MaxLabel.Margin = new System.Windows.Forms.Padding(3);
            MaxLabel.Name = CryptoHelper.DecryptString(8012);
            MaxLabel.Size = new System.Drawing.Size(96, 15);
            MaxLabel.TabIndex = 18;
            MaxLabel.Text = CryptoHelper.DecryptString(8028);
            MaxLabel.DoubleClick += MaxLabel_DoubleClick;
            MaxCaptionLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            MaxCaptionLabel.AutoSize = true;
            MaxCaptionLabel.Font = new System.Drawing.Font(CryptoHelper.DecryptString(7768), 10f);
            MaxCaptionLabel.Location = new System.Drawing.Point(105, 3);
            MaxCaptionLabel.Margin = new System.Windows.Forms.Padding(3);
            MaxCaptionLabel.Name = CryptoHelper.DecryptString(5930);
            MaxCaptionLabel.Size = new System.Drawing.Size(28, 14);
            MaxCaptionLabel.TabIndex = 16;
            MaxCaptionLabel.Text = CryptoHelper.DecryptString(8038);
            MinCaptionLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            MinCaptionLabel.AutoSize = true;
            MinCaptionLabel.Font = new System.Drawing.Font(CryptoHelper.DecryptString(7768), 10f);
            MinCaptionLabel.Location = new System.Drawing.Point(3, 3);
            MinCaptionLabel.Margin = new System.Windows.Forms.Padding(3);
            MinCaptionLabel.Name = CryptoHelper.DecryptString(4546);
            MinCaptionLabel.Size = new System.Drawing.Size(28, 14);
            MinCaptionLabel.TabIndex = 17;
            MinCaptionLabel.Text = CryptoHelper.DecryptString(8048);
            ConfirmKey.BackColor = System.Drawing.Color.DodgerBlue;
            ConfirmKey.ColorTransparent = 80;
            KeypadLayout.SetColumnSpan(ConfirmKey, 2);
            ConfirmKey.ConfirmColor = System.Drawing.Color.FromArgb(40, 40, 40);
            ConfirmKey.Dock = System.Windows.Forms.DockStyle.Fill;
            ConfirmKey.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            ConfirmKey.Location = new System.Drawing.Point(105, 230);
            ConfirmKey.Name = CryptoHelper.DecryptString(1936);
            ConfirmKey.PressDownTime = 0;
            ConfirmKey.Size = new System.Drawing.Size(96, 47);
            ConfirmKey.TabIndex = 20;
            ConfirmKey.Text = CryptoHelper.DecryptString(8058);
            ConfirmKey.UseVisualStyleBackColor = false;
            ConfirmKey.Click += ConfirmKey_Click;
            base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.FromArgb(40, 40, 40);
            base.ClientSize = new System.Drawing.Size(204, 280);
            base.Controls.Add(KeypadLayout);
            Font = new System.Drawing.Font(CryptoHelper.DecryptString(7768), 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = CryptoHelper.DecryptString(8072);
            ShowIcon = false;
            ShowInTaskbar = false;
            SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            Text = CryptoHelper.DecryptString(8072);
            FormClosed += NumKeyPad_FormClosed;
            Load += NumKeyPad_Load;
            KeyDown += NumKeyPad_KeyDown;
            KeyUp += NumKeyPad_KeyUp;
            KeypadLayout.ResumeLayout(false);
            KeypadLayout.PerformLayout();
            ResumeLayout(false);
        }
    }
}
