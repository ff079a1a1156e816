/*
 * A dialog that edits one string from an on-screen key grid. The caller sets SourceValue, Password
 * and, optionally, InputControl with InputControlOffset. Load copies the value into InputDisplay,
 * selects it and places the form beside that control or centers it. Each key writes into
 * InputDisplay, and its TextChanged handler mirrors the text into StrOutput, which holds the
 * edited value once the dialog closes. Shift and caps lock are separate latched flags that rewrite
 * the captions of two disjoint key sets. A character key inserts its current caption, and
 * replaceOnInput makes the first key after Load or Clear overwrite the text instead of appending.
 */
using App.Localization;
using PLCEx.Control.Main;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace PLCEx.Control.Forms;

/// <summary>
/// Theme colors for CancelKey, ClearKey and ConfirmKey are set at construction and again on every
/// BaseTheme change event.
/// </summary>
public class StrKeyPad : PLCForm
{
    /// <summary>
    /// Anchor for placement. When null, Load centers the form on screen; otherwise the position
    /// comes from the summed Location chain in GetScreenLocation.
    /// </summary>
    public global::System.Windows.Forms.Control InputControl;
    /// <summary>
    /// Added to the anchor position before the fit checks. FormClosed zeroes it, so callers must
    /// set it again before each show of a reused instance.
    /// </summary>
    public Point InputControlOffset;
    /// <summary>
    /// Assigned from InputDisplay.Text in the TextChanged handler, so it changes whenever the
    /// displayed text does, including the assignment of SourceValue in Load.
    /// </summary>
    public string StrOutput;
    public string SourceValue;
    /// <summary>
    /// Read only in Load to choose the initial mask. The Enter and Esc close paths set it back to
    /// false; ConfirmKey and CancelKey close through their DialogResult without touching it.
    /// </summary>
    public bool Password;
    /// <summary>
    /// Both flags are reset to false in FormClosed, and Load then calls UpdateShiftKeys and
    /// UpdateCapsLockKeys so the captions match the flags again.
    /// </summary>
    private bool shiftActive;
    private bool capsLockActive;
    /// <summary>
    /// Set true by Load and ClearKey_Click. Cleared by the first character or insert key, or by
    /// SendKeysKey_Click.
    /// </summary>
    private bool replaceOnInput;
    /// <summary>
    /// Owns PasswordIcons and is disposed in Dispose.
    /// </summary>
    private IContainer components;

    internal global::System.Windows.Forms.Button CapsLockKey;
    internal global::System.Windows.Forms.Button CancelKey;
    internal global::System.Windows.Forms.Button PasswordToggleKey;
    internal global::System.Windows.Forms.Button ConfirmKey;
    internal global::System.Windows.Forms.Button CharKey01;
    internal global::System.Windows.Forms.Button CharKey02;
    internal global::System.Windows.Forms.Button InsertTextKey;
    internal global::System.Windows.Forms.Button CharKey03;
    internal global::System.Windows.Forms.Button CharKey04;
    internal global::System.Windows.Forms.Button ShiftKey;
    internal global::System.Windows.Forms.Button CharKey05;
    internal global::System.Windows.Forms.Button CharKey06;
    internal global::System.Windows.Forms.Button CharKey07;
    internal global::System.Windows.Forms.Button CharKey08;
    internal global::System.Windows.Forms.Button ClearKey;
    internal global::System.Windows.Forms.Button CharKey09;
    internal global::System.Windows.Forms.Button CharKey10;
    internal global::System.Windows.Forms.Button CharKey11;
    internal global::System.Windows.Forms.Button CharKey12;
    internal global::System.Windows.Forms.Button CharKey13;
    internal global::System.Windows.Forms.Button CharKey14;
    internal global::System.Windows.Forms.Button CharKey15;
    internal global::System.Windows.Forms.Button CharKey16;
    internal global::System.Windows.Forms.Button CharKey17;
    internal global::System.Windows.Forms.Button CharKey18;
    internal global::System.Windows.Forms.Button CharKey19;
    internal global::System.Windows.Forms.Button CharKey20;
    internal global::System.Windows.Forms.Button CharKey21;
    internal global::System.Windows.Forms.Button CharKey22;
    internal global::System.Windows.Forms.Button CharKey23;
    internal global::System.Windows.Forms.Button CharKey24;
    internal global::System.Windows.Forms.Button CharKey25;
    internal global::System.Windows.Forms.Button CharKey26;
    internal global::System.Windows.Forms.Button CharKey27;
    internal global::System.Windows.Forms.Button CharKey28;
    internal global::System.Windows.Forms.Button CharKey29;
    internal global::System.Windows.Forms.Button CharKey30;
    internal global::System.Windows.Forms.Button CharKey31;
    internal global::System.Windows.Forms.Button CharKey32;
    /// <summary>
    /// Its MaxLength limits appends in CharKey_Click and InsertTextKey_Click; the replace path does
    /// not check it.
    /// </summary>
    internal Control.MyNumShow InputDisplay;
    internal global::System.Windows.Forms.Button CharKey33;
    internal global::System.Windows.Forms.Button CharKey34;
    internal global::System.Windows.Forms.Button CharKey35;
    internal global::System.Windows.Forms.Button CharKey36;
    internal global::System.Windows.Forms.Button SendKeysKey;
    internal global::System.Windows.Forms.Button CharKey37;
    internal global::System.Windows.Forms.Button CharKey38;
    internal global::System.Windows.Forms.Button CharKey39;
    internal global::System.Windows.Forms.Button CharKey40;
    internal global::System.Windows.Forms.Button CharKey41;
    internal global::System.Windows.Forms.Button CharKey42;
    internal global::System.Windows.Forms.Button CharKey43;
    internal global::System.Windows.Forms.Button CharKey44;
    internal global::System.Windows.Forms.Button CharKey45;
    internal global::System.Windows.Forms.Button CharKey46;
    internal global::System.Windows.Forms.Button CharKey47;
    /// <summary>
    /// Image index 0 shows unmasked text and index 1 shows masked text.
    /// PasswordToggleKey.ImageIndex doubles as the mask state.
    /// </summary>
    internal global::System.Windows.Forms.ImageList PasswordIcons;

    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
    public StrKeyPad()
    {
        // Must run first, because the handlers and the color assignments below use the buttons it
        // creates.
        InitializeComponent();
        Load += StrKeyPad_Load;
        FormClosed += StrKeyPad_FormClosed;
        // Same mapping as OnThemeChanged. A theme value other than Dark or Light leaves the colors
        // set in InitializeComponent.
        switch (BaseTheme.CurrTheme)
        {
            case BaseTheme.ThemeType.Dark:
                CancelKey.BackColor = Color.FromArgb(0, 64, 0);
                ClearKey.BackColor = Color.FromArgb(0, 64, 0);
                ConfirmKey.BackColor = Color.Gray;
                break;
            case BaseTheme.ThemeType.Light:
                CancelKey.BackColor = Color.FromArgb(0, 180, 0);
                ClearKey.BackColor = Color.FromArgb(0, 180, 0);
                ConfirmKey.BackColor = Color.LightGray;
                break;
        }
        BaseTheme.ThemeChage += new BaseTheme.ThemeChageEventHandler(OnThemeChanged);
    }

    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
    private void OnThemeChanged(BaseTheme.ThemeType theme)
    {
        // Only Dark and Light recolor the keys; any other value is ignored.
        switch (theme)
        {
            case BaseTheme.ThemeType.Dark:
                CancelKey.BackColor = Color.FromArgb(0, 64, 0);
                ClearKey.BackColor = Color.FromArgb(0, 64, 0);
                ConfirmKey.BackColor = Color.Gray;
                break;
            case BaseTheme.ThemeType.Light:
                CancelKey.BackColor = Color.FromArgb(0, 180, 0);
                ClearKey.BackColor = Color.FromArgb(0, 180, 0);
                ConfirmKey.BackColor = Color.LightGray;
                break;
        }
    }

    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
    private void CharKey_Click(object sender, EventArgs e)
    {
        // The clicked button's caption is what gets inserted, so shift and caps state reach the
        // text only through the captions their update methods wrote.
        global::System.Windows.Forms.Button key = (global::System.Windows.Forms.Button)sender;
        // Focus returns to InputDisplay and the selection made by Load is dropped before the text
        // is edited.
        InputDisplay.Focus();
        InputDisplay.DeselectAll();
        // Replace path. For example, with SourceValue "12", pressing a key captioned "A" gives
        // "A", and the next key "B" gives "AB".
        if (replaceOnInput)
        {
            InputDisplay.Text = key.Text;
            InputDisplay.SelectionStart = InputDisplay.Text.Length;
            replaceOnInput = false;
            return;
        }
        // The check compares the current length before appending. At full length the click only
        // moves the caret.
        if (InputDisplay.TextLength < InputDisplay.MaxLength)
        {
            InputDisplay.Text += key.Text;
        }
        // The caret is moved to the end so that keystrokes sent later by SendKeysKey act there.
        InputDisplay.SelectionStart = InputDisplay.Text.Length;
    }

    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
    private void InsertTextKey_Click(object sender, EventArgs e)
    {
        InputDisplay.Focus();
        InputDisplay.DeselectAll();
        if (replaceOnInput)
        {
            // Same replace-or-append logic as CharKey_Click, but with a fixed string that ignores
            // shift and caps state.
            InputDisplay.Text = CryptoHelper.DecryptString(564);
            InputDisplay.SelectionStart = InputDisplay.Text.Length;
            replaceOnInput = false;
            return;
        }
        if (InputDisplay.TextLength < InputDisplay.MaxLength)
        {
            InputDisplay.Text += CryptoHelper.DecryptString(564);
        }
        InputDisplay.SelectionStart = InputDisplay.Text.Length;
    }

    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
    private static Point GetScreenLocation(global::System.Windows.Forms.Control control)
    {
        // Adds the Location of the control and of each ancestor up to the top level. A control at
        // (10,20) in a panel at (100,50) on a form at (300,200) gives (410,270). No border or
        // title-bar offsets are added.
        Point location = control.Location;
        while (control.Parent != null)
        {
            control = control.Parent;
            location.Offset(control.Location);
        }
        return location;
    }

    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
    private void StrKeyPad_Load(object sender, EventArgs e)
    {
        // The toggle icon and the mask are set together so that PasswordToggleKey_Click reads a
        // consistent state.
        if (Password)
        {
            PasswordToggleKey.ImageIndex = 1;
            InputDisplay.PasswordChar = '*';
        }
        else
        {
            PasswordToggleKey.ImageIndex = 0;
            InputDisplay.PasswordChar = '\0';
        }
        InputDisplay.Text = SourceValue;
        InputDisplay.Focus();
        // Select-all together with replaceOnInput means the first key press overwrites SourceValue
        // instead of extending it.
        InputDisplay.SelectAll();
        replaceOnInput = true;
        UpdateShiftKeys();
        UpdateCapsLockKeys();
        if (InputControl != null)
        {
            Point p = GetScreenLocation(InputControl);
            p.Offset(InputControlOffset.X, InputControlOffset.Y);
            // If the form does not fit to the right, it is placed Width to the left of the anchor
            // point and clamped at 0; otherwise it sits 10 pixels right of the anchor. With screen
            // width 1920, form 600 and anchor 200, the threshold is 1090: anchor X 1200 becomes
            // 600, and anchor X 400 becomes 610.
            if (p.X > PLCForm.CurrentScreen.Bounds.Width - this.Width - InputControl.Width - 30)
            {
                p.X -= this.Width;
                if (p.X < 0)
                {
                    p.X = 0;
                }
            }
            else
            {
                p.X += InputControl.Width + 10;
            }
            // Vertically the form stays level with the anchor unless it would pass the bottom
            // margin. Then it moves up by its own Height, clamped at 0. With screen height 1080
            // and form height 400, the threshold is 650, so Y 700 becomes 300.
            if (p.Y > PLCForm.CurrentScreen.Bounds.Height - this.Height - 30)
            {
                p.Y -= this.Height;
                if (p.Y < 0)
                {
                    p.Y = 0;
                }
            }
            // Manual start position is needed for the computed Location to be used instead of a
            // system-chosen one.
            StartPosition = FormStartPosition.Manual;
            Location = p;
        }
        else
        {
            StartPosition = FormStartPosition.CenterScreen;
        }
    }

    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
    private void StrKeyPad_FormClosed(object sender, FormClosedEventArgs e)
    {
        // Prepares a reused instance for the next show. SourceValue, Password and InputControl are
        // not reset here.
        shiftActive = false;
        capsLockActive = false;
        InputControlOffset.X = 0;
        InputControlOffset.Y = 0;
    }

    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
    private void PasswordToggleKey_Click(object sender, EventArgs e)
    {
        // ImageIndex 0 means currently unmasked, so a click turns masking on; any other index
        // turns it off.
        if (PasswordToggleKey.ImageIndex == 0)
        {
            PasswordToggleKey.ImageIndex = 1;
            InputDisplay.PasswordChar = '*';
        }
        else
        {
            PasswordToggleKey.ImageIndex = 0;
            InputDisplay.PasswordChar = '\0';
        }
    }

    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
    private void SendKeysKey_Click(object sender, EventArgs e)
    {
        // Leaves replace mode so later keys append. Focus goes to InputDisplay first so the
        // keystrokes queued by SendKeys.Send reach it.
        replaceOnInput = false;
        InputDisplay.Focus();
        SendKeys.Send(CryptoHelper.DecryptString(7572));
    }

    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
    private void ClearKey_Click(object sender, EventArgs e)
    {
        // Re-enters replace mode, so the first key after a clear takes the replace path.
        replaceOnInput = true;
        InputDisplay.Focus();
        InputDisplay.DeselectAll();
        InputDisplay.Text = "";
    }

    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
    private void InputDisplay_KeyPress(object sender, KeyPressEventArgs e)
    {
        // Enter in the text box closes with OK, the same result as ConfirmKey, and also clears
        // Password and the form caption.
        if (e.KeyChar == '\r')
        {
            DialogResult = DialogResult.OK;
            Password = false;
            this.Text = "";
            Close();
        }
    }

    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
    private void StrKeyPad_KeyPress(object sender, KeyPressEventArgs e)
    {
        // Esc closes with DialogResult.No, while CancelKey returns Cancel, so callers see two
        // different values for dismissal.
        if (e.KeyChar == '\u001b')
        {
            DialogResult = DialogResult.No;
            Password = false;
            this.Text = "";
            Close();
        }
    }

    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
    private void ShiftKey_Click(object sender, EventArgs e)
    {
        InputDisplay.Focus();
        // The flag stays latched: CharKey_Click never clears it, so shifted captions remain until
        // Shift is pressed again.
        shiftActive = !shiftActive;
        UpdateShiftKeys();
    }

    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
    private void CapsLockKey_Click(object sender, EventArgs e)
    {
        InputDisplay.Focus();
        // Independent of Shift. The two update methods rewrite disjoint key sets, so both modes
        // can be active together.
        capsLockActive = !capsLockActive;
        UpdateCapsLockKeys();
    }

    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
    private void InputDisplay_TextChanged(object sender, EventArgs e)
    {
        // StrOutput is the only output field the form writes.
        StrOutput = InputDisplay.Text;
    }

    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
    private void UpdateShiftKeys()
    {
        // Rewrites the same 21 character keys in both branches. The highlight is DimGray when
        // active and the form background color when inactive.
        if (shiftActive)
        {
            ShiftKey.BackColor = Color.DimGray;
            CharKey38.Text = CryptoHelper.DecryptString(8646);
            CharKey41.Text = CryptoHelper.DecryptString(8652);
            CharKey43.Text = CryptoHelper.DecryptString(8658);
            CharKey45.Text = CryptoHelper.DecryptString(8664);
            CharKey46.Text = CryptoHelper.DecryptString(8670);
            CharKey44.Text = CryptoHelper.DecryptString(8676);
            CharKey42.Text = CryptoHelper.DecryptString(8682);
            CharKey40.Text = CryptoHelper.DecryptString(8690);
            CharKey35.Text = CryptoHelper.DecryptString(8696);
            CharKey34.Text = CryptoHelper.DecryptString(8702);
            CharKey02.Text = CryptoHelper.DecryptString(8708);
            CharKey39.Text = CryptoHelper.DecryptString(8714);
            CharKey37.Text = CryptoHelper.DecryptString(8720);
            CharKey47.Text = CryptoHelper.DecryptString(8726);
            CharKey31.Text = CryptoHelper.DecryptString(8732);
            CharKey17.Text = CryptoHelper.DecryptString(1052);
            CharKey19.Text = CryptoHelper.DecryptString(8738);
            CharKey01.Text = CryptoHelper.DecryptString(8744);
            CharKey07.Text = CryptoHelper.DecryptString(8750);
            CharKey20.Text = CryptoHelper.DecryptString(7754);
            CharKey04.Text = CryptoHelper.DecryptString(8756);
            return;
        }
        ShiftKey.BackColor = Color.FromArgb(40, 40, 40);
        CharKey38.Text = CryptoHelper.DecryptString(7512);
        CharKey41.Text = CryptoHelper.DecryptString(7518);
        CharKey43.Text = CryptoHelper.DecryptString(7524);
        CharKey45.Text = CryptoHelper.DecryptString(7530);
        CharKey46.Text = CryptoHelper.DecryptString(7536);
        CharKey44.Text = CryptoHelper.DecryptString(7542);
        CharKey42.Text = CryptoHelper.DecryptString(7548);
        CharKey40.Text = CryptoHelper.DecryptString(7554);
        CharKey35.Text = CryptoHelper.DecryptString(7560);
        CharKey34.Text = CryptoHelper.DecryptString(520);
        CharKey02.Text = CryptoHelper.DecryptString(4030);
        CharKey39.Text = CryptoHelper.DecryptString(8762);
        CharKey37.Text = CryptoHelper.DecryptString(8768);
        CharKey47.Text = CryptoHelper.DecryptString(7566);
        CharKey31.Text = CryptoHelper.DecryptString(8774);
        CharKey17.Text = CryptoHelper.DecryptString(8780);
        CharKey19.Text = CryptoHelper.DecryptString(8786);
        CharKey01.Text = CryptoHelper.DecryptString(2302);
        CharKey07.Text = CryptoHelper.DecryptString(8792);
        CharKey20.Text = CryptoHelper.DecryptString(8798);
        CharKey04.Text = CryptoHelper.DecryptString(476);
    }

    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
    private void UpdateCapsLockKeys()
    {
        // Rewrites the 26 character keys not covered by UpdateShiftKeys, so together the two
        // methods set all 47 captions.
        if (capsLockActive)
        {
            CapsLockKey.BackColor = Color.DimGray;
            CharKey36.Text = CryptoHelper.DecryptString(8804);
            CharKey06.Text = CryptoHelper.DecryptString(2166);
            CharKey09.Text = CryptoHelper.DecryptString(2160);
            CharKey32.Text = CryptoHelper.DecryptString(8810);
            CharKey25.Text = CryptoHelper.DecryptString(8816);
            CharKey30.Text = CryptoHelper.DecryptString(526);
            CharKey28.Text = CryptoHelper.DecryptString(8822);
            CharKey26.Text = CryptoHelper.DecryptString(8828);
            CharKey14.Text = CryptoHelper.DecryptString(8834);
            CharKey24.Text = CryptoHelper.DecryptString(8840);
            CharKey22.Text = CryptoHelper.DecryptString(8846);
            CharKey18.Text = CryptoHelper.DecryptString(8852);
            CharKey03.Text = CryptoHelper.DecryptString(8858);
            CharKey05.Text = CryptoHelper.DecryptString(8864);
            CharKey12.Text = CryptoHelper.DecryptString(8870);
            CharKey10.Text = CryptoHelper.DecryptString(8876);
            CharKey29.Text = CryptoHelper.DecryptString(8882);
            CharKey23.Text = CryptoHelper.DecryptString(2136);
            CharKey33.Text = CryptoHelper.DecryptString(8888);
            CharKey21.Text = CryptoHelper.DecryptString(2142);
            CharKey15.Text = CryptoHelper.DecryptString(8894);
            CharKey08.Text = CryptoHelper.DecryptString(8900);
            CharKey27.Text = CryptoHelper.DecryptString(8906);
            CharKey11.Text = CryptoHelper.DecryptString(8912);
            CharKey16.Text = CryptoHelper.DecryptString(8918);
            CharKey13.Text = CryptoHelper.DecryptString(8924);
            return;
        }
        CapsLockKey.BackColor = Color.FromArgb(40, 40, 40);
        CharKey36.Text = CryptoHelper.DecryptString(8930);
        CharKey06.Text = CryptoHelper.DecryptString(8936);
        CharKey09.Text = CryptoHelper.DecryptString(8942);
        CharKey32.Text = CryptoHelper.DecryptString(8948);
        CharKey25.Text = CryptoHelper.DecryptString(8954);
        CharKey30.Text = CryptoHelper.DecryptString(8960);
        CharKey28.Text = CryptoHelper.DecryptString(8966);
        CharKey26.Text = CryptoHelper.DecryptString(8972);
        CharKey14.Text = CryptoHelper.DecryptString(8978);
        CharKey24.Text = CryptoHelper.DecryptString(8984);
        CharKey22.Text = CryptoHelper.DecryptString(8990);
        CharKey18.Text = CryptoHelper.DecryptString(8996);
        CharKey03.Text = CryptoHelper.DecryptString(9002);
        CharKey05.Text = CryptoHelper.DecryptString(9008);
        CharKey12.Text = CryptoHelper.DecryptString(9014);
        CharKey10.Text = CryptoHelper.DecryptString(9020);
        CharKey29.Text = CryptoHelper.DecryptString(9026);
        CharKey23.Text = CryptoHelper.DecryptString(9032);
        CharKey33.Text = CryptoHelper.DecryptString(9038);
        CharKey21.Text = CryptoHelper.DecryptString(9044);
        CharKey15.Text = CryptoHelper.DecryptString(9050);
        CharKey08.Text = CryptoHelper.DecryptString(9056);
        CharKey27.Text = CryptoHelper.DecryptString(9062);
        CharKey11.Text = CryptoHelper.DecryptString(2296);
        CharKey16.Text = CryptoHelper.DecryptString(9068);
        CharKey13.Text = CryptoHelper.DecryptString(9074);
    }

    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
    protected override void Dispose(bool disposing)
    {
        // Disposes the container, and through it PasswordIcons, before the base form cleanup.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates every key and applies resources under the designer names, which differ from the
    /// field names; for example, CapsLockKey uses "Button1" and ShiftKey uses "ButtonCapsLock". All
    /// CharKey buttons share CharKey_Click. ConfirmKey and CancelKey have no click handler and
    /// close through their DialogResult values, being registered as AcceptButton and CancelButton.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
    private void InitializeComponent()
    {
        components = new Container();
        ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(StrKeyPad));
        CapsLockKey = new global::System.Windows.Forms.Button();
        CancelKey = new global::System.Windows.Forms.Button();
        PasswordToggleKey = new global::System.Windows.Forms.Button();
        PasswordIcons = new global::System.Windows.Forms.ImageList(components);
        ConfirmKey = new global::System.Windows.Forms.Button();
        CharKey01 = new global::System.Windows.Forms.Button();
        CharKey02 = new global::System.Windows.Forms.Button();
        InsertTextKey = new global::System.Windows.Forms.Button();
        CharKey03 = new global::System.Windows.Forms.Button();
        CharKey04 = new global::System.Windows.Forms.Button();
        ShiftKey = new global::System.Windows.Forms.Button();
        CharKey05 = new global::System.Windows.Forms.Button();
        CharKey06 = new global::System.Windows.Forms.Button();
        CharKey07 = new global::System.Windows.Forms.Button();
        CharKey08 = new global::System.Windows.Forms.Button();
        ClearKey = new global::System.Windows.Forms.Button();
        CharKey09 = new global::System.Windows.Forms.Button();
        CharKey10 = new global::System.Windows.Forms.Button();
        CharKey11 = new global::System.Windows.Forms.Button();
        CharKey12 = new global::System.Windows.Forms.Button();
        CharKey13 = new global::System.Windows.Forms.Button();
        CharKey14 = new global::System.Windows.Forms.Button();
        CharKey15 = new global::System.Windows.Forms.Button();
        CharKey16 = new global::System.Windows.Forms.Button();
        CharKey17 = new global::System.Windows.Forms.Button();
        CharKey18 = new global::System.Windows.Forms.Button();
        CharKey19 = new global::System.Windows.Forms.Button();
        CharKey20 = new global::System.Windows.Forms.Button();
        CharKey21 = new global::System.Windows.Forms.Button();
        CharKey22 = new global::System.Windows.Forms.Button();
        CharKey23 = new global::System.Windows.Forms.Button();
        CharKey24 = new global::System.Windows.Forms.Button();
        CharKey25 = new global::System.Windows.Forms.Button();
        CharKey26 = new global::System.Windows.Forms.Button();
        CharKey27 = new global::System.Windows.Forms.Button();
        CharKey28 = new global::System.Windows.Forms.Button();
        CharKey29 = new global::System.Windows.Forms.Button();
        CharKey30 = new global::System.Windows.Forms.Button();
        CharKey31 = new global::System.Windows.Forms.Button();
        CharKey32 = new global::System.Windows.Forms.Button();
        InputDisplay = new Control.MyNumShow();
        CharKey33 = new global::System.Windows.Forms.Button();
        CharKey34 = new global::System.Windows.Forms.Button();
        CharKey35 = new global::System.Windows.Forms.Button();
        CharKey36 = new global::System.Windows.Forms.Button();
        SendKeysKey = new global::System.Windows.Forms.Button();
        CharKey37 = new global::System.Windows.Forms.Button();
        CharKey38 = new global::System.Windows.Forms.Button();
        CharKey39 = new global::System.Windows.Forms.Button();
        CharKey40 = new global::System.Windows.Forms.Button();
        CharKey41 = new global::System.Windows.Forms.Button();
        CharKey42 = new global::System.Windows.Forms.Button();
        CharKey43 = new global::System.Windows.Forms.Button();
        CharKey44 = new global::System.Windows.Forms.Button();
        CharKey45 = new global::System.Windows.Forms.Button();
        CharKey46 = new global::System.Windows.Forms.Button();
        CharKey47 = new global::System.Windows.Forms.Button();
        this.SuspendLayout();
        componentResourceManager.ApplyResources(CapsLockKey, "Button1");
        CapsLockKey.Name = "Button1";
        CapsLockKey.TabStop = false;
        CapsLockKey.UseVisualStyleBackColor = false;
        CapsLockKey.Click += CapsLockKey_Click;
        componentResourceManager.ApplyResources(CancelKey, "ButtonClose");
        CancelKey.BackColor = Color.FromArgb(0, 64, 0);
        CancelKey.DialogResult = DialogResult.Cancel;
        CancelKey.Name = "ButtonClose";
        CancelKey.TabStop = false;
        CancelKey.UseVisualStyleBackColor = false;
        componentResourceManager.ApplyResources(PasswordToggleKey, "ButtonSHow");
        PasswordToggleKey.ImageList = PasswordIcons;
        PasswordToggleKey.Name = "ButtonSHow";
        PasswordToggleKey.TabStop = false;
        PasswordToggleKey.UseVisualStyleBackColor = true;
        PasswordToggleKey.Click += PasswordToggleKey_Click;
        PasswordIcons.ImageStream = (ImageListStreamer)componentResourceManager.GetObject(CryptoHelper.DecryptString(9154));
        PasswordIcons.TransparentColor = Color.Transparent;
        PasswordIcons.Images.SetKeyName(0, CryptoHelper.DecryptString(9202));
        PasswordIcons.Images.SetKeyName(1, CryptoHelper.DecryptString(9280));
        componentResourceManager.ApplyResources(ConfirmKey, "oKButton");
        ConfirmKey.BackColor = Color.Gray;
        ConfirmKey.DialogResult = DialogResult.OK;
        ConfirmKey.Name = "oKButton";
        ConfirmKey.TabStop = false;
        ConfirmKey.UseVisualStyleBackColor = false;
        componentResourceManager.ApplyResources(CharKey01, "Button11");
        CharKey01.Name = "Button11";
        CharKey01.TabStop = false;
        CharKey01.UseVisualStyleBackColor = true;
        CharKey01.Click += CharKey_Click;
        componentResourceManager.ApplyResources(CharKey02, "Button12");
        CharKey02.Name = "Button12";
        CharKey02.TabStop = false;
        CharKey02.UseVisualStyleBackColor = true;
        CharKey02.Click += CharKey_Click;
        componentResourceManager.ApplyResources(InsertTextKey, "ButtonBS");
        InsertTextKey.Name = "ButtonBS";
        InsertTextKey.TabStop = false;
        InsertTextKey.UseVisualStyleBackColor = true;
        InsertTextKey.Click += InsertTextKey_Click;
        componentResourceManager.ApplyResources(CharKey03, "Button8");
        CharKey03.Name = "Button8";
        CharKey03.TabStop = false;
        CharKey03.UseVisualStyleBackColor = true;
        CharKey03.Click += CharKey_Click;
        componentResourceManager.ApplyResources(CharKey04, "Button9");
        CharKey04.Name = "Button9";
        CharKey04.TabStop = false;
        CharKey04.UseVisualStyleBackColor = true;
        CharKey04.Click += CharKey_Click;
        componentResourceManager.ApplyResources(ShiftKey, "ButtonCapsLock");
        ShiftKey.Name = "ButtonCapsLock";
        ShiftKey.TabStop = false;
        ShiftKey.UseVisualStyleBackColor = false;
        ShiftKey.Click += ShiftKey_Click;
        componentResourceManager.ApplyResources(CharKey05, "Button7");
        CharKey05.Name = "Button7";
        CharKey05.TabStop = false;
        CharKey05.UseVisualStyleBackColor = true;
        CharKey05.Click += CharKey_Click;
        componentResourceManager.ApplyResources(CharKey06, "Button15");
        CharKey06.Name = "Button15";
        CharKey06.TabStop = false;
        CharKey06.UseVisualStyleBackColor = true;
        CharKey06.Click += CharKey_Click;
        componentResourceManager.ApplyResources(CharKey07, "Button25");
        CharKey07.Name = "Button25";
        CharKey07.TabStop = false;
        CharKey07.UseVisualStyleBackColor = true;
        CharKey07.Click += CharKey_Click;
        componentResourceManager.ApplyResources(CharKey08, "Button10");
        CharKey08.Name = "Button10";
        CharKey08.TabStop = false;
        CharKey08.UseVisualStyleBackColor = true;
        CharKey08.Click += CharKey_Click;
        componentResourceManager.ApplyResources(ClearKey, "ButtonClearAll");
        ClearKey.BackColor = Color.FromArgb(0, 64, 0);
        ClearKey.Name = "ButtonClearAll";
        ClearKey.TabStop = false;
        ClearKey.UseVisualStyleBackColor = false;
        ClearKey.Click += ClearKey_Click;
        componentResourceManager.ApplyResources(CharKey09, "Button5");
        CharKey09.Name = "Button5";
        CharKey09.TabStop = false;
        CharKey09.UseVisualStyleBackColor = true;
        CharKey09.Click += CharKey_Click;
        componentResourceManager.ApplyResources(CharKey10, "Button4");
        CharKey10.Name = "Button4";
        CharKey10.TabStop = false;
        CharKey10.UseVisualStyleBackColor = true;
        CharKey10.Click += CharKey_Click;
        componentResourceManager.ApplyResources(CharKey11, "Button6");
        CharKey11.Name = "Button6";
        CharKey11.TabStop = false;
        CharKey11.UseVisualStyleBackColor = true;
        CharKey11.Click += CharKey_Click;
        componentResourceManager.ApplyResources(CharKey12, "Button2");
        CharKey12.Name = "Button2";
        CharKey12.TabStop = false;
        CharKey12.UseVisualStyleBackColor = true;
        CharKey12.Click += CharKey_Click;
        componentResourceManager.ApplyResources(CharKey13, "Button13");
        CharKey13.Name = "Button13";
        CharKey13.TabStop = false;
        CharKey13.UseVisualStyleBackColor = true;
        CharKey13.Click += CharKey_Click;
        componentResourceManager.ApplyResources(CharKey14, "Button14");
        CharKey14.Name = "Button14";
        CharKey14.TabStop = false;
        CharKey14.UseVisualStyleBackColor = true;
        CharKey14.Click += CharKey_Click;
        componentResourceManager.ApplyResources(CharKey15, "Button17");
        CharKey15.Name = "Button17";
        CharKey15.TabStop = false;
        CharKey15.UseVisualStyleBackColor = true;
        CharKey15.Click += CharKey_Click;
        componentResourceManager.ApplyResources(CharKey16, "Button18");
        CharKey16.Name = "Button18";
        CharKey16.TabStop = false;
        CharKey16.UseVisualStyleBackColor = true;
        CharKey16.Click += CharKey_Click;
        componentResourceManager.ApplyResources(CharKey17, "Button19");
        CharKey17.Name = "Button19";
        CharKey17.TabStop = false;
        CharKey17.UseVisualStyleBackColor = true;
        CharKey17.Click += CharKey_Click;
        componentResourceManager.ApplyResources(CharKey18, "Button20");
        CharKey18.Name = "Button20";
        CharKey18.TabStop = false;
        CharKey18.UseVisualStyleBackColor = true;
        CharKey18.Click += CharKey_Click;
        componentResourceManager.ApplyResources(CharKey19, "Button26");
        CharKey19.Name = "Button26";
        CharKey19.TabStop = false;
        CharKey19.UseVisualStyleBackColor = true;
        CharKey19.Click += CharKey_Click;
        componentResourceManager.ApplyResources(CharKey20, "Button27");
        CharKey20.Name = "Button27";
        CharKey20.TabStop = false;
        CharKey20.UseVisualStyleBackColor = true;
        CharKey20.Click += CharKey_Click;
        componentResourceManager.ApplyResources(CharKey21, "Button28");
        CharKey21.Name = "Button28";
        CharKey21.TabStop = false;
        CharKey21.UseVisualStyleBackColor = true;
        CharKey21.Click += CharKey_Click;
        componentResourceManager.ApplyResources(CharKey22, "Button29");
        CharKey22.Name = "Button29";
        CharKey22.TabStop = false;
        CharKey22.UseVisualStyleBackColor = true;
        CharKey22.Click += CharKey_Click;
        componentResourceManager.ApplyResources(CharKey23, "Button30");
        CharKey23.Name = "Button30";
        CharKey23.TabStop = false;
        CharKey23.UseVisualStyleBackColor = true;
        CharKey23.Click += CharKey_Click;
        componentResourceManager.ApplyResources(CharKey24, "Button31");
        CharKey24.Name = "Button31";
        CharKey24.TabStop = false;
        CharKey24.UseVisualStyleBackColor = true;
        CharKey24.Click += CharKey_Click;
        componentResourceManager.ApplyResources(CharKey25, "Button32");
        CharKey25.Name = "Button32";
        CharKey25.TabStop = false;
        CharKey25.UseVisualStyleBackColor = true;
        CharKey25.Click += CharKey_Click;
        componentResourceManager.ApplyResources(CharKey26, "Button33");
        CharKey26.Name = "Button33";
        CharKey26.TabStop = false;
        CharKey26.UseVisualStyleBackColor = true;
        CharKey26.Click += CharKey_Click;
        componentResourceManager.ApplyResources(CharKey27, "Button34");
        CharKey27.Name = "Button34";
        CharKey27.TabStop = false;
        CharKey27.UseVisualStyleBackColor = true;
        CharKey27.Click += CharKey_Click;
        componentResourceManager.ApplyResources(CharKey28, "Button35");
        CharKey28.Name = "Button35";
        CharKey28.TabStop = false;
        CharKey28.UseVisualStyleBackColor = true;
        CharKey28.Click += CharKey_Click;
        componentResourceManager.ApplyResources(CharKey29, "Button36");
        CharKey29.Name = "Button36";
        CharKey29.TabStop = false;
        CharKey29.UseVisualStyleBackColor = true;
        CharKey29.Click += CharKey_Click;
        componentResourceManager.ApplyResources(CharKey30, "Button37");
        CharKey30.Name = "Button37";
        CharKey30.TabStop = false;
        CharKey30.UseVisualStyleBackColor = true;
        CharKey30.Click += CharKey_Click;
        componentResourceManager.ApplyResources(CharKey31, "Button38");
        CharKey31.Name = "Button38";
        CharKey31.TabStop = false;
        CharKey31.UseVisualStyleBackColor = true;
        CharKey31.Click += CharKey_Click;
        componentResourceManager.ApplyResources(CharKey32, "Button39");
        CharKey32.Name = "Button39";
        CharKey32.TabStop = false;
        CharKey32.UseVisualStyleBackColor = true;
        CharKey32.Click += CharKey_Click;
        componentResourceManager.ApplyResources(InputDisplay, "TextBox1");
        InputDisplay.AllowDrop = true;
        InputDisplay.BackColor = Color.DimGray;
        InputDisplay.Door = false;
        InputDisplay.ProgramNum = 0;
        InputDisplay.EEnabled = true;
        InputDisplay.ForeColor = Color.White;
        InputDisplay.Home = false;
        InputDisplay.Man = false;
        InputDisplay.UnitNum = 0;
        InputDisplay.Name = "TextBox1";
        InputDisplay.TabStop = false;
        InputDisplay.UserClass = PLCEx.Data.PLC.UserClass.Operator;
        InputDisplay.TextChanged += InputDisplay_TextChanged;
        InputDisplay.KeyPress += InputDisplay_KeyPress;
        componentResourceManager.ApplyResources(CharKey33, "Button21");
        CharKey33.Name = "Button21";
        CharKey33.TabStop = false;
        CharKey33.UseVisualStyleBackColor = true;
        CharKey33.Click += CharKey_Click;
        componentResourceManager.ApplyResources(CharKey34, "Button22");
        CharKey34.Name = "Button22";
        CharKey34.TabStop = false;
        CharKey34.UseVisualStyleBackColor = true;
        CharKey34.Click += CharKey_Click;
        componentResourceManager.ApplyResources(CharKey35, "Button41");
        CharKey35.Name = "Button41";
        CharKey35.TabStop = false;
        CharKey35.UseVisualStyleBackColor = true;
        CharKey35.Click += CharKey_Click;
        componentResourceManager.ApplyResources(CharKey36, "Button42");
        CharKey36.Name = "Button42";
        CharKey36.TabStop = false;
        CharKey36.UseVisualStyleBackColor = true;
        CharKey36.Click += CharKey_Click;
        componentResourceManager.ApplyResources(SendKeysKey, "Button43");
        SendKeysKey.Name = "Button43";
        SendKeysKey.TabStop = false;
        SendKeysKey.UseVisualStyleBackColor = true;
        SendKeysKey.Click += SendKeysKey_Click;
        componentResourceManager.ApplyResources(CharKey37, "Button44");
        CharKey37.Name = "Button44";
        CharKey37.TabStop = false;
        CharKey37.UseVisualStyleBackColor = true;
        CharKey37.Click += CharKey_Click;
        componentResourceManager.ApplyResources(CharKey38, "Button3");
        CharKey38.Name = "Button3";
        CharKey38.TabStop = false;
        CharKey38.UseVisualStyleBackColor = true;
        CharKey38.Click += CharKey_Click;
        componentResourceManager.ApplyResources(CharKey39, "Button40");
        CharKey39.Name = "Button40";
        CharKey39.TabStop = false;
        CharKey39.UseVisualStyleBackColor = true;
        CharKey39.Click += CharKey_Click;
        componentResourceManager.ApplyResources(CharKey40, "Button23");
        CharKey40.Name = "Button23";
        CharKey40.TabStop = false;
        CharKey40.UseVisualStyleBackColor = true;
        CharKey40.Click += CharKey_Click;
        componentResourceManager.ApplyResources(CharKey41, "Button45");
        CharKey41.Name = "Button45";
        CharKey41.TabStop = false;
        CharKey41.UseVisualStyleBackColor = true;
        CharKey41.Click += CharKey_Click;
        componentResourceManager.ApplyResources(CharKey42, "Button47");
        CharKey42.Name = "Button47";
        CharKey42.TabStop = false;
        CharKey42.UseVisualStyleBackColor = true;
        CharKey42.Click += CharKey_Click;
        componentResourceManager.ApplyResources(CharKey43, "Button16");
        CharKey43.Name = "Button16";
        CharKey43.TabStop = false;
        CharKey43.UseVisualStyleBackColor = true;
        CharKey43.Click += CharKey_Click;
        componentResourceManager.ApplyResources(CharKey44, "Button46");
        CharKey44.Name = "Button46";
        CharKey44.TabStop = false;
        CharKey44.UseVisualStyleBackColor = true;
        CharKey44.Click += CharKey_Click;
        componentResourceManager.ApplyResources(CharKey45, "Button24");
        CharKey45.Name = "Button24";
        CharKey45.TabStop = false;
        CharKey45.UseVisualStyleBackColor = true;
        CharKey45.Click += CharKey_Click;
        componentResourceManager.ApplyResources(CharKey46, "Button50");
        CharKey46.Name = "Button50";
        CharKey46.TabStop = false;
        CharKey46.UseVisualStyleBackColor = true;
        CharKey46.Click += CharKey_Click;
        componentResourceManager.ApplyResources(CharKey47, "ButtonDot");
        CharKey47.Name = "ButtonDot";
        CharKey47.TabStop = false;
        CharKey47.UseVisualStyleBackColor = true;
        CharKey47.Click += CharKey_Click;
        AcceptButton = ConfirmKey;
        componentResourceManager.ApplyResources(this, "$this");
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.FromArgb(40, 40, 40);
        CancelButton = CancelKey;
        this.Controls.Add(CapsLockKey);
        this.Controls.Add(CancelKey);
        this.Controls.Add(PasswordToggleKey);
        this.Controls.Add(ConfirmKey);
        this.Controls.Add(CharKey01);
        this.Controls.Add(CharKey02);
        this.Controls.Add(InsertTextKey);
        this.Controls.Add(CharKey03);
        this.Controls.Add(CharKey04);
        this.Controls.Add(ShiftKey);
        this.Controls.Add(CharKey05);
        this.Controls.Add(CharKey06);
        this.Controls.Add(CharKey07);
        this.Controls.Add(CharKey08);
        this.Controls.Add(ClearKey);
        this.Controls.Add(CharKey09);
        this.Controls.Add(CharKey10);
        this.Controls.Add(CharKey11);
        this.Controls.Add(CharKey12);
        this.Controls.Add(CharKey13);
        this.Controls.Add(CharKey14);
        this.Controls.Add(CharKey15);
        this.Controls.Add(CharKey16);
        this.Controls.Add(CharKey17);
        this.Controls.Add(CharKey18);
        this.Controls.Add(CharKey19);
        this.Controls.Add(CharKey20);
        this.Controls.Add(CharKey21);
        this.Controls.Add(CharKey22);
        this.Controls.Add(CharKey23);
        this.Controls.Add(CharKey24);
        this.Controls.Add(CharKey25);
        this.Controls.Add(CharKey26);
        this.Controls.Add(CharKey27);
        this.Controls.Add(CharKey28);
        this.Controls.Add(CharKey29);
        this.Controls.Add(CharKey30);
        this.Controls.Add(CharKey31);
        this.Controls.Add(CharKey32);
        this.Controls.Add(InputDisplay);
        this.Controls.Add(CharKey33);
        this.Controls.Add(CharKey34);
        this.Controls.Add(CharKey35);
        this.Controls.Add(CharKey36);
        this.Controls.Add(SendKeysKey);
        this.Controls.Add(CharKey37);
        this.Controls.Add(CharKey38);
        this.Controls.Add(CharKey39);
        this.Controls.Add(CharKey40);
        this.Controls.Add(CharKey41);
        this.Controls.Add(CharKey42);
        this.Controls.Add(CharKey43);
        this.Controls.Add(CharKey44);
        this.Controls.Add(CharKey45);
        this.Controls.Add(CharKey46);
        this.Controls.Add(CharKey47);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        this.Name = "StrKeyPad";
        ShowIcon = false;
        ShowInTaskbar = false;
        this.KeyPress += StrKeyPad_KeyPress;
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
