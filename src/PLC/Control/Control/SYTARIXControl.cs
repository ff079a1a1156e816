/*
 * Shows and edits the settings of one motion axis at a time from the static YK_Controler.Card.Axis
 * list, and polls that axis's live state. Choosing an axis in ComboBox1 stores its number in Z and
 * reads the axis. Any setting outside an editor's range is reset to a fixed default on the axis
 * itself, and the values are copied into the editors while MyLoad is false, so the editors' change
 * handlers do not write them back. Once MyLoad is true, each editor change writes straight to
 * Axis[Z]. A 50 ms timer refreshes only the visible tab and keeps running only while
 * PLC.Data.PLC.Runing is true, while button handlers log and then set axis flags for power, alarm
 * reset, homing, zeroing and stopping.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EHelper;
using PLC.Control.Main;
using PLC.Data;
using PLC.SYTARIX;
using YKCat2;

namespace PLC.Control.Control
{
  /// <summary>
  /// The ITheme interface is met through CurrTheme and ThemeChage; colours come from the static
  /// BaseTheme, so every themed control shares one current theme.
  /// </summary>
  [ToolboxItem(true)]
  [ToolboxBitmap(typeof (UserControl))]
  public class SYTARIXControl : UserControl, PLC.Control.Main.BaseTheme.ITheme
  {
    /// <summary>
    /// One entry per row of the point table on the second tab. The constructor fills all 32 slots,
    /// and timer1_Tick indexes the axis's DotRun, DotFlag, DotPosition and DotMaxVel over the same
    /// 0–31 range; an axis with fewer points makes the tick throw, which its catch reports.
    /// </summary>
    internal RadioButton[] RunRadioButtons = new RadioButton[32];
    internal RadioButton[] FlagRadioButtons = new RadioButton[32];
    internal Label[] PosLabel = new Label[32];
    internal Label[] VelLabel = new Label[32];
    /// <summary>
    /// False while the editors are being filled from an axis and true afterwards; every editor
    /// handler checks it before writing, so programmatic fills are not written back to the axis.
    /// </summary>
    private bool MyLoad;
    /// <summary>
    /// Number of the axis being shown, copied from ComboBox1.SelectedIndex; all reads and writes in
    /// this control go through Axis[Z]. It is 0 until the first selection.
    /// </summary>
    private int Z;
    private IContainer components;
    internal ToolTip ToolTip1;
    internal TableLayoutPanel TableLayoutPanel4;
    internal MyGroupBox GroupBox3;
    internal TableLayoutPanel TableLayoutPanel11;
    private IndexTextBox EnCoderSubdivide;
    internal Label label25;
    internal Label label22;
    private IndexTextBox INP_Tolerance;
    internal Label label4;
    internal Label Label6;
    internal Label Label2;
    internal Label Label17;
    private IndexComboBox Unit;
    private IndexTextBox Subdivide;
    private IndexTextBox TurnDistance;
    private IndexTextBox Max_Vel;
    private IndexTextBox Acc;
    private IndexTextBox Dec;
    internal Label Label3;
    internal Label Label13;
    internal Label Label7;
    internal Label Label5;
    internal Label Label14;
    internal Label Label8;
    internal Label label9;
    internal Label Label19;
    internal Label Label20;
    internal Label Label16;
    private IndexTextBox RLimit_D;
    private IndexTextBox RLimit_U;
    internal Label Label21;
    internal MyGroupBox GroupBox18;
    internal TableLayoutPanel TableLayoutPanel3;
    private PLCButton plcButton3;
    private PLCButton plcButton2;
    private IndexTextBox JOG_Slow;
    private IndexTextBox JOG_Fast;
    internal Label Label122;
    internal Label Label120;
    internal Label Label121;
    internal Label Label123;
    private PLCButton plcButton1;
    internal TableLayoutPanel TableLayoutPanel2;
    internal Label Label28;
    internal Label Label1;
    private MyComboBox ComboBox1;
    internal Label TypeLabel;
    private MyNumShow Remarks;
    private MyTabControl tabControl1;
    private TabPage tabPage1;
    internal TableLayoutPanel TableLayoutPanel1;
    internal RadioButton Warnning;
    private MyLabel EncoderPos;
    internal RadioButton Homeing;
    internal RadioButton JOG_Fast_0;
    internal RadioButton JOG_P;
    internal RadioButton JOG_N;
    internal RadioButton Home_OK;
    internal RadioButton Busy;
    private MyLabel AlmCode;
    private MyLabel RunState;
    private MyLabel Speed;
    private MyLabel Torque;
    private MyLabel Position;
    private MyLabel TargetEndPos;
    private MyButton 回零;
    private MyButton Stop_;
    private MyButton ZERO;
    private MyRadioButton PowerOn;
    internal RadioButton EL_P;
    internal RadioButton EL_N;
    internal RadioButton REL_P;
    internal RadioButton REL_N;
    internal RadioButton INP;
    internal RadioButton Emg;
    internal RadioButton ALM;
    private TabPage tabPage2;
    private TableLayoutPanel tableLayoutPanel5;
    internal MyGroupBox GroupBox4;
    internal TableLayoutPanel TableLayoutPanel7;
    private IndexComboBox Home_Mode;
    internal Label Label18;
    internal Label Label15;
    internal Label Label11;
    internal Label Label12;
    internal Label Label107;
    internal Label Label31;
    internal Label Label10;
    internal Label Label106;
    internal Label Label30;
    private IndexTextBox Home_Acc;
    private IndexTextBox Home_Vel;
    private IndexTextBox HomeShiftDistance;
    private IndexTextBox Home_Pos;
    internal Label label23;
    private IndexTextBox Home_LowVel;
    internal Label label24;
    private System.Windows.Forms.Timer timer1;
    private MyLabel ActualPosition;
    /// <summary>
    /// Shared by all instances; turns an axis_warn_id into the text shown in AlmCode while a
    /// warning is active.
    /// </summary>
    private static EnumHelper<YKE_MC_ERROR> AxisWarnID = new EnumHelper<YKE_MC_ERROR>();

    /// <summary>
    /// After the designer layout is built, adds 32 rows of four cells to tableLayoutPanel5: Run
    /// button, Flag button, position label and velocity label. AutoCheck is off so a click cannot
    /// change a radio button; only timer1_Tick sets Checked.
    /// </summary>
    public SYTARIXControl()
    {
      this.InitializeComponent();
      for (int index = 0; index < 32; ++index)
      {
        this.RunRadioButtons[index] = new RadioButton() { AutoCheck = false };
        this.FlagRadioButtons[index] = new RadioButton() { AutoCheck = false };
        this.PosLabel[index] = new Label();
        this.VelLabel[index] = new Label();
        this.RunRadioButtons[index].AutoSize = true;
        this.FlagRadioButtons[index].AutoSize = true;
        this.PosLabel[index].AutoSize = true;
        this.VelLabel[index].AutoSize = true;
        this.RunRadioButtons[index].Anchor = AnchorStyles.None;
        this.FlagRadioButtons[index].Anchor = AnchorStyles.None;
        this.PosLabel[index].Anchor = AnchorStyles.None;
        this.VelLabel[index].Anchor = AnchorStyles.None;
        this.RunRadioButtons[index].BackColor = this.tableLayoutPanel5.BackColor;
        this.FlagRadioButtons[index].BackColor = this.tableLayoutPanel5.BackColor;
        this.PosLabel[index].BackColor = this.tableLayoutPanel5.BackColor;
        this.VelLabel[index].BackColor = this.tableLayoutPanel5.BackColor;
        this.RunRadioButtons[index].ForeColor = Color.MediumSeaGreen;
        this.FlagRadioButtons[index].ForeColor = Color.MediumSeaGreen;
        this.PosLabel[index].ForeColor = Color.White;
        this.VelLabel[index].ForeColor = Color.White;
        // The index is zero-padded to two digits, so index 5 gives "Run05" followed by four
        // spaces.
        this.RunRadioButtons[index].Text = "Run" + index.ToString().PadLeft(2, '0') + "    ";
        this.RunRadioButtons[index].AutoSize = true;
        this.FlagRadioButtons[index].Text = "Flag" + index.ToString().PadLeft(2, '0');
        this.FlagRadioButtons[index].AutoSize = true;
        this.PosLabel[index].TextAlign = ContentAlignment.MiddleRight;
        this.VelLabel[index].TextAlign = ContentAlignment.MiddleRight;
        // Each cell goes into column 0–3 of the row equal to its index.
        this.tableLayoutPanel5.Controls.Add((System.Windows.Forms.Control) this.RunRadioButtons[index], 0, index);
        this.tableLayoutPanel5.Controls.Add((System.Windows.Forms.Control) this.FlagRadioButtons[index], 1, index);
        this.tableLayoutPanel5.Controls.Add((System.Windows.Forms.Control) this.PosLabel[index], 2, index);
        this.tableLayoutPanel5.Controls.Add((System.Windows.Forms.Control) this.VelLabel[index], 3, index);
      }
      // Applies the current colours once, then subscribes so later theme switches reach this
      // control.
      this.ThemeChage();
      BaseTheme.ThemeChage += new BaseTheme.ThemeChageEventHandler(this.BaseTheme_ThemeChage);
    }

    /// <summary>
    /// Reapplies theme colours by walking the control tree, but only when DesignMode is true; at
    /// run time the handler returns without doing anything.
    /// </summary>
    private void BaseTheme_ThemeChage(BaseTheme.ThemeType Theme)
    {
      if (!this.DesignMode)
        return;
      BaseTheme.IterateThroughControls((System.Windows.Forms.Control) this);
    }

    /// <summary>
    /// The setter writes the shared static BaseTheme.CurrTheme, and only when the value differs, so
    /// assigning the same theme does nothing.
    /// </summary>
    public BaseTheme.ThemeType CurrTheme
    {
      get => BaseTheme.CurrTheme;
      set
      {
        if (this.CurrTheme == value)
          return;
        BaseTheme.CurrTheme = value;
      }
    }

    /// <summary>
    /// Takes form colours from BaseTheme; Remarks alone uses the display background colour.
    /// </summary>
    public virtual void ThemeChage()
    {
      this.BackColor = BaseTheme.FormBackColor;
      this.ForeColor = BaseTheme.FormForeColor;
      this.Remarks.BackColor = BaseTheme.ShowBackColor;
    }

    /// <summary>
    /// Maps the Unit list index to the suffix used on every unit label and live reading: 1 gives
    /// "in.", 2 gives "deg", and 0, -1 or any other index gives "mm".
    /// </summary>
    private string GetUnit()
    {
      switch (this.Unit.SelectedIndex)
      {
        case 1:
          return "in.";
        case 2:
          return "deg";
        default:
          return "mm";
      }
    }

    /// <summary>
    /// Runs once when the control loads and is skipped in the designer. It fills the twelve home
    /// modes, lists one entry per axis and selects axis 0. Selecting that axis raises
    /// ComboBox1_SelectedIndexChanged, which loads axis 0 before the timer starts.
    /// </summary>
    private void SYTARIXControl_Load(object sender, EventArgs e)
    {
      if (this.DesignMode)
        return;
      this.MyLoad = false;
      // Item order is the contract. Positions 0..11 must line up with NEG_SWITCH..ABS_SEARCH in
      // both home-mode switches, and position 11 is also tested directly in several handlers.
      this.Home_Mode.Items.Clear();
      this.Home_Mode.Items.Add((object) "Rev_LS_Z");
      this.Home_Mode.Items.Add((object) "Fwd_LS_Z");
      this.Home_Mode.Items.Add((object) "Rev_HS_Z");
      this.Home_Mode.Items.Add((object) "Fwd_HS_Z");
      this.Home_Mode.Items.Add((object) "Rev_LS");
      this.Home_Mode.Items.Add((object) "Fwd_LS");
      this.Home_Mode.Items.Add((object) "Rev_HS");
      this.Home_Mode.Items.Add((object) "Fwd_HS");
      this.Home_Mode.Items.Add((object) "Rev_Z");
      this.Home_Mode.Items.Add((object) "Fwd_Z");
      this.Home_Mode.Items.Add((object) "CurPos");
      this.Home_Mode.Items.Add((object) "Abs");
      this.ComboBox1.Items.Clear();
      // Each item holds the axis number itself, so list index and axis number match.
      for (int index = 0; index <= YK_Controler.Card.Axis.Count - 1; ++index)
        this.ComboBox1.Items.Add((object) index);
      this.ComboBox1.SelectedIndex = 0;
      // Cross-limits the two jog editors for the selected axis: slow jog may not exceed fast jog,
      // and fast jog may not go below slow jog.
      this.JOG_Slow.MaxNum = (double) YK_Controler.Card.Axis[this.Z].Jog_Fast;
      this.JOG_Fast.MinNum = (double) YK_Controler.Card.Axis[this.Z].Jog_Slow;
      // Polling starts only after the first axis has been loaded.
      this.timer1.Start();
    }

    /// <summary>
    /// Loads the chosen axis into every editor. MyLoad is cleared first so the Value assignments
    /// below do not echo back to the axis, and it is set again only at the very end. Each setting
    /// sits in its own try, so one bad value shows a message box and the rest still load. A stored
    /// value outside an editor's MinNum..MaxNum is first overwritten on the axis with a fixed
    /// default, so the axis and the editor end up agreeing.
    /// </summary>
    private void ComboBox1_SelectedIndexChanged(object sender, EventArgs e)
    {
      this.Z = this.ComboBox1.SelectedIndex;
      this.MyLoad = false;
      // Logging on the two list editors is switched off for the refresh and switched back on at
      // the end, together with MyLoad.
      this.Home_Mode.LogEn = false;
      this.Unit.LogEn = false;
      // Points every IndexTextBox and IndexComboBox on the control at this axis number before any
      // value is filled in.
      this.SetIndexTextBox(this.Z, (System.Windows.Forms.Control) this);
      // The jog buttons read and write the PLC bit whose address equals the axis number.
      this.plcButton2.RAddr = (double) this.Z;
      this.plcButton2.WAddr = (double) this.Z;
      this.plcButton3.RAddr = (double) this.Z;
      this.plcButton3.WAddr = (double) this.Z;
      // Read runs before any field is copied into the editors.
      YK_Controler.Card.Axis[this.Z].Read();
      try
      {
        // Each soft limit also bounds the other editor: the upper limit becomes RLimit_D's maximum
        // and the lower limit becomes RLimit_U's minimum, so the lower limit cannot be set above
        // the upper.
        this.RLimit_U.Value = YK_Controler.Card.Axis[this.Z].LimitSoftPosPosition;
        this.RLimit_D.MaxNum = YK_Controler.Card.Axis[this.Z].LimitSoftPosPosition;
      }
      catch (Exception ex)
      {
        int num = (int) MessageBox.Show((IWin32Window) this, ex.ToString());
      }
      try
      {
        this.RLimit_D.Value = YK_Controler.Card.Axis[this.Z].LimitSoftNegPosition;
        this.RLimit_U.MinNum = YK_Controler.Card.Axis[this.Z].LimitSoftNegPosition;
      }
      catch (Exception ex)
      {
        int num = (int) MessageBox.Show((IWin32Window) this, ex.ToString());
      }
      try
      {
        // Only indices 0, 1 and 2 exist in the Unit list; any larger stored code is reset to 0
        // (mm) on the axis before it is shown.
        if (YK_Controler.Card.Axis[this.Z].Unit > 2UL)
          YK_Controler.Card.Axis[this.Z].Unit = 0UL;
        this.Unit.SelectedIndex = (int) YK_Controler.Card.Axis[this.Z].Unit;
      }
      catch (Exception ex)
      {
        int num = (int) MessageBox.Show((IWin32Window) this, ex.ToString());
      }
      try
      {
        this.Remarks.Text = YK_Controler.Card.Axis[this.Z].Name;
      }
      catch (Exception ex)
      {
        int num = (int) MessageBox.Show((IWin32Window) this, ex.ToString());
      }
      try
      {
        // The valid range 100..2147483647 comes from the editor set up in InitializeComponent. For
        // example, a stored 50 fails the minimum and the axis is reset to 20000.
        if (YK_Controler.Card.Axis[this.Z].EnCoderSubdivide < this.EnCoderSubdivide.MinNum)
          YK_Controler.Card.Axis[this.Z].EnCoderSubdivide = 20000UL;
        if (YK_Controler.Card.Axis[this.Z].EnCoderSubdivide > this.EnCoderSubdivide.MaxNum)
          YK_Controler.Card.Axis[this.Z].EnCoderSubdivide = 20000UL;
        this.EnCoderSubdivide.Value = YK_Controler.Card.Axis[this.Z].EnCoderSubdivide;
      }
      catch (Exception ex)
      {
        int num = (int) MessageBox.Show((IWin32Window) this, ex.ToString());
      }
      try
      {
        // Same pattern, falling back to 10000 outside 100..2147483647.
        if (YK_Controler.Card.Axis[this.Z].Subdivide < this.Subdivide.MinNum)
          YK_Controler.Card.Axis[this.Z].Subdivide = 10000UL;
        if (YK_Controler.Card.Axis[this.Z].Subdivide > this.Subdivide.MaxNum)
          YK_Controler.Card.Axis[this.Z].Subdivide = 10000UL;
        this.Subdivide.Value = YK_Controler.Card.Axis[this.Z].Subdivide;
      }
      catch (Exception ex)
      {
        int num = (int) MessageBox.Show((IWin32Window) this, ex.ToString());
      }
      try
      {
        // Range 0.1..10000, default 20.
        if ((double) YK_Controler.Card.Axis[this.Z].TurnDistance < (double) this.TurnDistance.MinNum)
          YK_Controler.Card.Axis[this.Z].TurnDistance = 20.0;
        if ((double) YK_Controler.Card.Axis[this.Z].TurnDistance > (double) this.TurnDistance.MaxNum)
          YK_Controler.Card.Axis[this.Z].TurnDistance = 20.0;
        this.TurnDistance.Value = (double) YK_Controler.Card.Axis[this.Z].TurnDistance;
      }
      catch (Exception ex)
      {
        int num = (int) MessageBox.Show((IWin32Window) this, ex.ToString());
      }
      try
      {
        // Range 1..5000, default 3000; Acc and Dec below use 1..100000 with the same default.
        if ((double) YK_Controler.Card.Axis[this.Z].MaxVelocity < (double) this.Max_Vel.MinNum)
          YK_Controler.Card.Axis[this.Z].MaxVelocity = 3000.0;
        if ((double) YK_Controler.Card.Axis[this.Z].MaxVelocity > (double) this.Max_Vel.MaxNum)
          YK_Controler.Card.Axis[this.Z].MaxVelocity = 3000.0;
        this.Max_Vel.Value = (double) YK_Controler.Card.Axis[this.Z].MaxVelocity;
      }
      catch (Exception ex)
      {
        int num = (int) MessageBox.Show((IWin32Window) this, ex.ToString());
      }
      try
      {
        if ((double) YK_Controler.Card.Axis[this.Z].Acc < (double) this.Acc.MinNum)
          YK_Controler.Card.Axis[this.Z].Acc = 3000.0;
        if ((double) YK_Controler.Card.Axis[this.Z].Acc > (double) this.Acc.MaxNum)
          YK_Controler.Card.Axis[this.Z].Acc = 3000.0;
        this.Acc.Value = (double) YK_Controler.Card.Axis[this.Z].Acc;
      }
      catch (Exception ex)
      {
        int num = (int) MessageBox.Show((IWin32Window) this, ex.ToString());
      }
      try
      {
        if ((double) YK_Controler.Card.Axis[this.Z].Dec < (double) this.Dec.MinNum)
          YK_Controler.Card.Axis[this.Z].Dec = 3000.0;
        if ((double) YK_Controler.Card.Axis[this.Z].Dec > (double) this.Dec.MaxNum)
          YK_Controler.Card.Axis[this.Z].Dec = 3000.0;
        this.Dec.Value = (double) YK_Controler.Card.Axis[this.Z].Dec;
      }
      catch (Exception ex)
      {
        int num = (int) MessageBox.Show((IWin32Window) this, ex.ToString());
      }
      try
      {
        // JOG_Fast.MinNum still holds the slow-jog value of the axis shown before (or the one set
        // in Load). It is refreshed from this axis only after the slow jog is read below.
        if ((double) YK_Controler.Card.Axis[this.Z].Jog_Fast < (double) this.JOG_Fast.MinNum)
          YK_Controler.Card.Axis[this.Z].Jog_Fast = 20.0;
        if ((double) YK_Controler.Card.Axis[this.Z].Jog_Fast > (double) this.JOG_Fast.MaxNum)
          YK_Controler.Card.Axis[this.Z].Jog_Fast = 20.0;
        this.JOG_Fast.Value = (double) YK_Controler.Card.Axis[this.Z].Jog_Fast;
        // Caps slow jog at this axis's fast jog before the slow value is checked. For example,
        // fast 20 with a stored slow 25 fails the maximum, and slow is reset to 1.
        this.JOG_Slow.MaxNum = (double) YK_Controler.Card.Axis[this.Z].Jog_Fast;
      }
      catch (Exception ex)
      {
        int num = (int) MessageBox.Show((IWin32Window) this, ex.ToString());
      }
      try
      {
        if ((double) YK_Controler.Card.Axis[this.Z].Jog_Slow < (double) this.JOG_Slow.MinNum)
          YK_Controler.Card.Axis[this.Z].Jog_Slow = 1.0;
        if ((double) YK_Controler.Card.Axis[this.Z].Jog_Slow > (double) this.JOG_Slow.MaxNum)
          YK_Controler.Card.Axis[this.Z].Jog_Slow = 1.0;
        this.JOG_Slow.Value = (double) YK_Controler.Card.Axis[this.Z].Jog_Slow;
        // The fast editor's minimum then follows the accepted slow value.
        this.JOG_Fast.MinNum = (double) YK_Controler.Card.Axis[this.Z].Jog_Slow;
      }
      catch (Exception ex)
      {
        int num = (int) MessageBox.Show((IWin32Window) this, ex.ToString());
      }
      try
      {
        // High home speed uses range 0.1..1000 with default 20. The low speed next uses the same
        // range with default 1, and home acceleration uses 1..100000 with default 5000.
        if ((double) YK_Controler.Card.Axis[this.Z].HomeVelHigh < (double) this.Home_Vel.MinNum)
          YK_Controler.Card.Axis[this.Z].HomeVelHigh = 20.0;
        if ((double) YK_Controler.Card.Axis[this.Z].HomeVelHigh > (double) this.Home_Vel.MaxNum)
          YK_Controler.Card.Axis[this.Z].HomeVelHigh = 20.0;
        this.Home_Vel.Value = (double) YK_Controler.Card.Axis[this.Z].HomeVelHigh;
      }
      catch (Exception ex)
      {
        int num = (int) MessageBox.Show((IWin32Window) this, ex.ToString());
      }
      try
      {
        if ((double) YK_Controler.Card.Axis[this.Z].HomeVelLow < (double) this.Home_LowVel.MinNum)
          YK_Controler.Card.Axis[this.Z].HomeVelLow = 1.0;
        if ((double) YK_Controler.Card.Axis[this.Z].HomeVelLow > (double) this.Home_LowVel.MaxNum)
          YK_Controler.Card.Axis[this.Z].HomeVelLow = 1.0;
        this.Home_LowVel.Value = (double) YK_Controler.Card.Axis[this.Z].HomeVelLow;
      }
      catch (Exception ex)
      {
        int num = (int) MessageBox.Show((IWin32Window) this, ex.ToString());
      }
      try
      {
        if ((double) YK_Controler.Card.Axis[this.Z].HomeAcc < (double) this.Home_Acc.MinNum)
          YK_Controler.Card.Axis[this.Z].HomeAcc = 5000.0;
        if ((double) YK_Controler.Card.Axis[this.Z].HomeAcc > (double) this.Home_Acc.MaxNum)
          YK_Controler.Card.Axis[this.Z].HomeAcc = 5000.0;
        this.Home_Acc.Value = (double) YK_Controler.Card.Axis[this.Z].HomeAcc;
      }
      catch (Exception ex)
      {
        int num = (int) MessageBox.Show((IWin32Window) this, ex.ToString());
      }
      try
      {
        // Translates the stored enum to the list position matching the names added in Load. Any
        // value outside the twelve cases is rewritten on the axis as NEG_SWITCH and shown as
        // position 0.
        switch (YK_Controler.Card.Axis[this.Z].HomeMode)
        {
          case YKE_HOME_MODE.NEG_SWITCH:
            this.Home_Mode.SelectedIndex = 0;
            break;
          case YKE_HOME_MODE.POS_SWITCH:
            this.Home_Mode.SelectedIndex = 1;
            break;
          case YKE_HOME_MODE.NEG_HOME_SWITCH:
            this.Home_Mode.SelectedIndex = 2;
            break;
          case YKE_HOME_MODE.POS_HOME_SWITCH:
            this.Home_Mode.SelectedIndex = 3;
            break;
          case YKE_HOME_MODE.NEG_LIMIT:
            this.Home_Mode.SelectedIndex = 4;
            break;
          case YKE_HOME_MODE.POS_LIMIT:
            this.Home_Mode.SelectedIndex = 5;
            break;
          case YKE_HOME_MODE.NEG_LIMIT_ZERO:
            this.Home_Mode.SelectedIndex = 6;
            break;
          case YKE_HOME_MODE.POS_LIMIT_ZERO:
            this.Home_Mode.SelectedIndex = 7;
            break;
          case YKE_HOME_MODE.NEG_CHANGE:
            this.Home_Mode.SelectedIndex = 8;
            break;
          case YKE_HOME_MODE.POS_CHANGE:
            this.Home_Mode.SelectedIndex = 9;
            break;
          case YKE_HOME_MODE.CURR_POS:
            this.Home_Mode.SelectedIndex = 10;
            break;
          case YKE_HOME_MODE.ABS_SEARCH:
            this.Home_Mode.SelectedIndex = 11;
            break;
          default:
            YK_Controler.Card.Axis[this.Z].HomeMode = YKE_HOME_MODE.NEG_SWITCH;
            this.Home_Mode.SelectedIndex = 0;
            break;
        }
      }
      catch (Exception ex)
      {
        int num = (int) MessageBox.Show((IWin32Window) this, ex.ToString());
      }
      try
      {
        // Only the upper bound is enforced here: a value above 20000 is cut to MaxNum, while a
        // value below MinNum goes to the editor unchanged.
        if ((double) YK_Controler.Card.Axis[this.Z].HomeOffset > (double) this.HomeShiftDistance.MaxNum)
          YK_Controler.Card.Axis[this.Z].HomeOffset = (double) this.HomeShiftDistance.MaxNum;
        this.HomeShiftDistance.Value = (double) YK_Controler.Card.Axis[this.Z].HomeOffset;
      }
      catch (Exception ex)
      {
        int num = (int) MessageBox.Show((IWin32Window) this, ex.ToString());
      }
      try
      {
        // Range -20000..20000, default 0.
        if ((double) YK_Controler.Card.Axis[this.Z].HomePos < (double) this.Home_Pos.MinNum)
          YK_Controler.Card.Axis[this.Z].HomePos = 0.0;
        if ((double) YK_Controler.Card.Axis[this.Z].HomePos > (double) this.Home_Pos.MaxNum)
          YK_Controler.Card.Axis[this.Z].HomePos = 0.0;
        this.Home_Pos.Value = (double) YK_Controler.Card.Axis[this.Z].HomePos;
      }
      catch (Exception ex)
      {
        int num = (int) MessageBox.Show((IWin32Window) this, ex.ToString());
      }
      try
      {
        // Range 0.001..10, default 0.05.
        if ((double) YK_Controler.Card.Axis[this.Z].INP_Tolerance < (double) this.INP_Tolerance.MinNum)
          YK_Controler.Card.Axis[this.Z].INP_Tolerance = 0.05;
        if ((double) YK_Controler.Card.Axis[this.Z].INP_Tolerance > (double) this.INP_Tolerance.MaxNum)
          YK_Controler.Card.Axis[this.Z].INP_Tolerance = 0.05;
        this.INP_Tolerance.Value = (double) YK_Controler.Card.Axis[this.Z].INP_Tolerance;
      }
      catch (Exception ex)
      {
        int num = (int) MessageBox.Show((IWin32Window) this, ex.ToString());
      }
      // Logging and write-back are re-enabled only after every field is loaded.
      this.Home_Mode.LogEn = true;
      this.Unit.LogEn = true;
      this.MyLoad = true;
    }

    /// <summary>
    /// Walks the control tree depth first. Controls that have children are only descended into and
    /// are never matched themselves. Leaf IndexTextBox and IndexComboBox controls get the axis
    /// number as Index and "Axis" as Title; other leaves are ignored.
    /// </summary>
    private void SetIndexTextBox(int Num, System.Windows.Forms.Control c)
    {
      foreach (System.Windows.Forms.Control control in c.Controls)
      {
        if (control.HasChildren)
        {
          this.SetIndexTextBox(Num, control);
        }
        else
        {
          switch (control)
          {
            case IndexTextBox indexTextBox:
              indexTextBox.Index = Num;
              indexTextBox.Title = "Axis";
              continue;
            case IndexComboBox indexComboBox:
              indexComboBox.Index = Num;
              indexComboBox.Title = "Axis";
              continue;
            default:
              continue;
          }
        }
      }
    }

    /// <summary>
    /// Writes the unit code to the axis only when MyLoad is true, but relabels the unit captions
    /// every time, including during an axis load. Distance labels get the bare suffix, speed labels
    /// get "/s" and acceleration labels get "/s²"; for example, index 1 gives "in.", "in./s" and
    /// "in./s²".
    /// </summary>
    private void Unit_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (this.MyLoad)
        YK_Controler.Card.Axis[this.Z].Unit = (ulong) this.Unit.SelectedIndex;
      this.Label5.Text = this.GetUnit();
      this.Label17.Text = this.GetUnit();
      this.Label21.Text = this.GetUnit();
      this.Label18.Text = this.GetUnit();
      this.Label31.Text = this.GetUnit();
      this.label22.Text = this.GetUnit();
      this.Label123.Text = this.GetUnit() + "/s";
      this.Label121.Text = this.GetUnit() + "/s";
      this.Label12.Text = this.GetUnit() + "/s";
      this.label24.Text = this.GetUnit() + "/s";
      this.Label14.Text = this.GetUnit() + "/s";
      this.Label8.Text = this.GetUnit() + "/s²";
      this.Label19.Text = this.GetUnit() + "/s²";
      this.Label107.Text = this.GetUnit() + "/s²";
    }

    /// <summary>
    /// Polls the selected axis and updates only the visible tab: tab 0 is the status page, tab 1
    /// the 32-row point table.
    /// </summary>
    private void timer1_Tick(object sender, EventArgs e)
    {
      // The timer stops first so no new tick fires while this one runs. A MessageBox from the
      // catch keeps pumping messages, so without the stop further ticks could run and open more
      // boxes.
      this.timer1.Stop();
      try
      {
        int selectedIndex = this.tabControl1.SelectedIndex;
        switch (selectedIndex)
        {
          case 0:
            // Stop is usable only while the axis is busy; zero and home are usable only while it
            // is idle.
            this.Stop_.EEnabled = YK_Controler.Card.Axis[this.Z].Busy;
            this.ZERO.EEnabled = !YK_Controler.Card.Axis[this.Z].Busy;
            this.回零.EEnabled = !YK_Controler.Card.Axis[this.Z].Busy;
            this.PowerOn.Checked = YK_Controler.Card.Axis[this.Z].PowerOn;
            this.INP.Checked = YK_Controler.Card.Axis[this.Z].INP;
            this.ALM.Checked = YK_Controler.Card.Axis[this.Z].ALM;
            // Colours are assigned only when they differ, so a poll every 50 ms does not reassign
            // unchanged values; the texts below follow the same compare-before-set pattern.
            if (this.ALM.Checked)
            {
              if (this.ALM.ForeColor != Color.Red)
                this.ALM.ForeColor = Color.Red;
            }
            else if (this.ALM.ForeColor != Color.MediumSeaGreen)
              this.ALM.ForeColor = Color.MediumSeaGreen;
            this.Warnning.Checked = YK_Controler.Card.Axis[this.Z].Warnning;
            if (this.Warnning.Checked)
            {
              if (this.Warnning.ForeColor != Color.Orange)
                this.Warnning.ForeColor = Color.Orange;
            }
            else if (this.Warnning.ForeColor != Color.MediumSeaGreen)
              this.Warnning.ForeColor = Color.MediumSeaGreen;
            this.EL_P.Checked = YK_Controler.Card.Axis[this.Z].LimitSwitchPos;
            this.EL_N.Checked = YK_Controler.Card.Axis[this.Z].LimitSwitchNeg;
            this.REL_P.Checked = YK_Controler.Card.Axis[this.Z].LimitSoftPos;
            this.REL_N.Checked = YK_Controler.Card.Axis[this.Z].LimitSoftNeg;
            this.Emg.Checked = YK_Controler.Card.EMG;
            this.Home_OK.Checked = YK_Controler.Card.Axis[this.Z].IsHomed;
            this.Busy.Checked = YK_Controler.Card.Axis[this.Z].Busy;
            this.Homeing.Checked = YK_Controler.Card.Axis[this.Z].Homeing;
            this.JOG_P.Checked = YK_Controler.Card.Axis[this.Z].Jog_P;
            this.JOG_N.Checked = YK_Controler.Card.Axis[this.Z].Jog_N;
            // Read from a static on YK_Axis, so it shows the same state for every axis.
            this.JOG_Fast_0.Checked = YK_Axis.JOG_Fast_Flag;
            if (this.TypeLabel.Text != YK_Controler.Card.Axis[this.Z].Mode.ToString())
              this.TypeLabel.Text = YK_Controler.Card.Axis[this.Z].Mode.ToString();
            string str1 = this.RunState.Headlinet + YK_Controler.Card.Axis[this.Z].Active.ToString();
            if (this.RunState.Text != str1)
              this.RunState.Text = str1;
            // A driver error comes first and shows red, with the id as six hex digits (0x1A2B
            // gives "001A2B"). Otherwise an active warning shows orange with the text for
            // axis_warn_id. Otherwise the label shows green with the driver id, which is zero here
            // and prints as "000000".
            if (YK_Controler.Card.Axis[this.Z].AxisStatus.drv_error_id > 0U)
            {
              if (this.AlmCode.CustomForeColor != Color.Red)
                this.AlmCode.CustomForeColor = Color.Red;
              if (this.AlmCode.Text != this.AlmCode.Headlinet + YK_Controler.Card.Axis[this.Z].AxisStatus.drv_error_id.ToString("X6"))
                this.AlmCode.Text = this.AlmCode.Headlinet + YK_Controler.Card.Axis[this.Z].AxisStatus.drv_error_id.ToString("X6");
            }
            else if (YK_Controler.Card.Axis[this.Z].AxisStatus.warnning > 0U)
            {
              if (this.AlmCode.CustomForeColor != Color.Orange)
                this.AlmCode.CustomForeColor = Color.Orange;
              if (this.AlmCode.Text != this.AlmCode.Headlinet + SYTARIXControl.AxisWarnID.GetResultMsg(YK_Controler.Card.Axis[this.Z].AxisStatus.axis_warn_id))
                this.AlmCode.Text = this.AlmCode.Headlinet + SYTARIXControl.AxisWarnID.GetResultMsg(YK_Controler.Card.Axis[this.Z].AxisStatus.axis_warn_id);
            }
            else if (this.AlmCode.ForeColor != Color.Green)
            {
              if (this.AlmCode.CustomForeColor != Color.Green)
                this.AlmCode.CustomForeColor = Color.Green;
              if (this.AlmCode.Text != this.AlmCode.Headlinet + YK_Controler.Card.Axis[this.Z].AxisStatus.drv_error_id.ToString("X6"))
                this.AlmCode.Text = this.AlmCode.Headlinet + YK_Controler.Card.Axis[this.Z].AxisStatus.drv_error_id.ToString("X6");
            }
            // Speed uses one decimal and positions use three, each followed by a space and the
            // current unit, so a velocity of 12.5 with unit 0 reads "12.5 mm/s" after the heading.
            this.Speed.Text = this.Speed.Headlinet + YK_Controler.Card.Axis[this.Z].Velocity.ToString("F1") + " " + this.GetUnit() + "/s";
            this.TargetEndPos.Text = this.TargetEndPos.Headlinet + YK_Controler.Card.Axis[this.Z].CommandPosition.ToString("F3") + " " + this.GetUnit();
            this.Position.Text = this.Position.Headlinet + YK_Controler.Card.Axis[this.Z].Position.ToString("F3") + " " + this.GetUnit();
            this.ActualPosition.Text = this.ActualPosition.Headlinet + YK_Controler.Card.Axis[this.Z].ActualPosition.ToString("F3") + " " + this.GetUnit();
            this.Torque.Text = this.Torque.Headlinet + YK_Controler.Card.Axis[this.Z].Torque.ToString("F3") + "%";
            this.EncoderPos.Text = this.EncoderPos.Headlinet + YK_Controler.Card.Axis[this.Z].Encoder.ToString();
            break;
          case 1:
            // Walks all 32 rows; here position and velocity carry the unit with no space, so 10
            // reads "10.000mm".
            for (int index = 0; index < this.RunRadioButtons.Length; ++index)
            {
              this.RunRadioButtons[index].Checked = YK_Controler.Card.Axis[this.Z].DotRun[index];
              this.FlagRadioButtons[index].Checked = YK_Controler.Card.Axis[this.Z].DotFlag(index);
              this.PosLabel[index].Text = YK_Controler.Card.Axis[this.Z].DotPosition[index].ToString("F3") + this.GetUnit();
              this.VelLabel[index].Text = YK_Controler.Card.Axis[this.Z].DotMaxVel[index].ToString("F3") + this.GetUnit() + "/s";
            }
            break;
        }
      }
      catch (Exception ex)
      {
        int num = (int) MessageBox.Show((IWin32Window) this, ex.ToString());
      }
      // Once PLC.Data.PLC.Runing is false the timer stays stopped; in this file only Load starts
      // it again.
      if (!PLC.Data.PLC.Runing)
        return;
      this.timer1.Start();
    }

    /// <summary>
    /// The setting handlers below share one pattern: ignore changes while MyLoad is false,
    /// otherwise copy the editor value to the matching field of Axis[Z]. The two subdivision counts
    /// are cast to ulong, which drops any fraction.
    /// </summary>
    private void EnCoderSubdivide_ValueChanged(object sender, EventArgs e)
    {
      if (!this.MyLoad)
        return;
      YK_Controler.Card.Axis[this.Z].EnCoderSubdivide = (ulong) this.EnCoderSubdivide.Value;
    }

    private void Subdivide_ValueChanged(object sender, EventArgs e)
    {
      if (!this.MyLoad)
        return;
      YK_Controler.Card.Axis[this.Z].Subdivide = (ulong) this.Subdivide.Value;
    }

    private void TurnDistance_ValueChanged(object sender, EventArgs e)
    {
      if (!this.MyLoad)
        return;
      YK_Controler.Card.Axis[this.Z].TurnDistance = this.TurnDistance.Value;
    }

    private void Max_Vel_ValueChanged(object sender, EventArgs e)
    {
      if (!this.MyLoad)
        return;
      YK_Controler.Card.Axis[this.Z].MaxVelocity = this.Max_Vel.Value;
    }

    private void Acc_ValueChanged(object sender, EventArgs e)
    {
      if (!this.MyLoad)
        return;
      YK_Controler.Card.Axis[this.Z].Acc = this.Acc.Value;
    }

    private void Dec_ValueChanged(object sender, EventArgs e)
    {
      if (!this.MyLoad)
        return;
      YK_Controler.Card.Axis[this.Z].Dec = this.Dec.Value;
    }

    private void INP_Tolerance_ValueChanged(object sender, EventArgs e)
    {
      if (!this.MyLoad)
        return;
      YK_Controler.Card.Axis[this.Z].INP_Tolerance = this.INP_Tolerance.Value;
    }

    /// <summary>
    /// Moving the upper soft limit also moves RLimit_D's maximum, so the lower limit cannot be set
    /// above it.
    /// </summary>
    private void RLimit_U_ValueChanged(object sender, EventArgs e)
    {
      if (!this.MyLoad)
        return;
      YK_Controler.Card.Axis[this.Z].LimitSoftPosPosition = this.RLimit_U.Value;
      this.RLimit_D.MaxNum = YK_Controler.Card.Axis[this.Z].LimitSoftPosPosition;
    }

    /// <summary>
    /// Mirror of the upper limit: the lower limit becomes RLimit_U's minimum.
    /// </summary>
    private void RLimit_D_ValueChanged(object sender, EventArgs e)
    {
      if (!this.MyLoad)
        return;
      YK_Controler.Card.Axis[this.Z].LimitSoftNegPosition = this.RLimit_D.Value;
      this.RLimit_U.MinNum = YK_Controler.Card.Axis[this.Z].LimitSoftNegPosition;
    }

    /// <summary>
    /// Fast and slow jog bound each other the same way as the soft limits: the new fast value
    /// becomes the slow editor's maximum.
    /// </summary>
    private void JOG_Fast_ValueChanged(object sender, EventArgs e)
    {
      if (!this.MyLoad)
        return;
      YK_Controler.Card.Axis[this.Z].Jog_Fast = this.JOG_Fast.Value;
      this.JOG_Slow.MaxNum = (double) YK_Controler.Card.Axis[this.Z].Jog_Fast;
    }

    /// <summary>
    /// The new slow value becomes the fast editor's minimum.
    /// </summary>
    private void JOG_Slow_ValueChanged(object sender, EventArgs e)
    {
      if (!this.MyLoad)
        return;
      YK_Controler.Card.Axis[this.Z].Jog_Slow = this.JOG_Slow.Value;
      this.JOG_Fast.MinNum = (double) YK_Controler.Card.Axis[this.Z].Jog_Slow;
    }

    /// <summary>
    /// Home_Pos is disabled for position 11 (ABS_SEARCH) even while loading. Only after that is
    /// MyLoad checked, before the list position is translated back to the enum in the same order as
    /// in ComboBox1_SelectedIndexChanged.
    /// </summary>
    private void Home_Mode_SelectedIndexChanged_1(object sender, EventArgs e)
    {
      this.Home_Pos.EEnabled = this.Home_Mode.SelectedIndex != 11;
      if (!this.MyLoad)
        return;
      switch (this.Home_Mode.SelectedIndex)
      {
        case 0:
          YK_Controler.Card.Axis[this.Z].HomeMode = YKE_HOME_MODE.NEG_SWITCH;
          break;
        case 1:
          YK_Controler.Card.Axis[this.Z].HomeMode = YKE_HOME_MODE.POS_SWITCH;
          break;
        case 2:
          YK_Controler.Card.Axis[this.Z].HomeMode = YKE_HOME_MODE.NEG_HOME_SWITCH;
          break;
        case 3:
          YK_Controler.Card.Axis[this.Z].HomeMode = YKE_HOME_MODE.POS_HOME_SWITCH;
          break;
        case 4:
          YK_Controler.Card.Axis[this.Z].HomeMode = YKE_HOME_MODE.NEG_LIMIT;
          break;
        case 5:
          YK_Controler.Card.Axis[this.Z].HomeMode = YKE_HOME_MODE.POS_LIMIT;
          break;
        case 6:
          YK_Controler.Card.Axis[this.Z].HomeMode = YKE_HOME_MODE.NEG_LIMIT_ZERO;
          break;
        case 7:
          YK_Controler.Card.Axis[this.Z].HomeMode = YKE_HOME_MODE.POS_LIMIT_ZERO;
          break;
        case 8:
          YK_Controler.Card.Axis[this.Z].HomeMode = YKE_HOME_MODE.NEG_CHANGE;
          break;
        case 9:
          YK_Controler.Card.Axis[this.Z].HomeMode = YKE_HOME_MODE.POS_CHANGE;
          break;
        case 10:
          YK_Controler.Card.Axis[this.Z].HomeMode = YKE_HOME_MODE.CURR_POS;
          break;
        case 11:
          YK_Controler.Card.Axis[this.Z].HomeMode = YKE_HOME_MODE.ABS_SEARCH;
          break;
      }
    }

    private void Home_Vel_ValueChanged(object sender, EventArgs e)
    {
      if (!this.MyLoad)
        return;
      YK_Controler.Card.Axis[this.Z].HomeVelHigh = this.Home_Vel.Value;
    }

    private void Home_LowVel_ValueChanged(object sender, EventArgs e)
    {
      if (!this.MyLoad)
        return;
      YK_Controler.Card.Axis[this.Z].HomeVelLow = this.Home_LowVel.Value;
    }

    private void Home_Acc_ValueChanged(object sender, EventArgs e)
    {
      if (!this.MyLoad)
        return;
      YK_Controler.Card.Axis[this.Z].HomeAcc = this.Home_Acc.Value;
    }

    /// <summary>
    /// Stores the new offset. In ABS_SEARCH mode (position 11) on a non-virtual axis it also
    /// recomputes the position from the encoder count. For example, Encoder 50000, EnCoderSubdivide
    /// 10000, TurnDistance 5 and offset 2 give 50000 / 10000 × 5 + 2 = 27.
    /// </summary>
    private void HomeShiftDistance_ValueChanged(object sender, EventArgs e)
    {
      if (!this.MyLoad)
        return;
      YK_Controler.Card.Axis[this.Z].HomeOffset = this.HomeShiftDistance.Value;
      if (this.Home_Mode.SelectedIndex != 11 || YK_Controler.Card.Axis[this.Z].Mode == YKE_AXIS_PHY.VIRTUAL)
        return;
      // Both operands are converted to double before dividing, so the turn count keeps its
      // fraction instead of being cut by integer division.
      YK_Controler.Card.Axis[this.Z].Position = (double) YK_Controler.Card.Axis[this.Z].Encoder / (double) YK_Controler.Card.Axis[this.Z].EnCoderSubdivide * YK_Controler.Card.Axis[this.Z].TurnDistance + YK_Controler.Card.Axis[this.Z].HomeOffset;
    }

    private void Home_Pos_ValueChanged(object sender, EventArgs e)
    {
      if (!this.MyLoad)
        return;
      YK_Controler.Card.Axis[this.Z].HomePos = this.Home_Pos.Value;
    }

    /// <summary>
    /// Only an SA user can toggle drive power. The log line records the old and new state, such as
    /// "True→False", before the flag is inverted on the axis; reading the user goes through a
    /// pointer, hence unsafe.
    /// </summary>
    private unsafe void PowerOn_Click(object sender, MouseEventArgs e)
    {
      if (PLC.Data.PLC.Sys->User != PLC.Data.PLC.UserClass.SA)
        return;
      Base.AddLog(Base.LoginName + " Axis" + this.Z.ToString() + " " + YK_Controler.Card.Axis[this.Z].PowerOn.ToString() + "→" + (!YK_Controler.Card.Axis[this.Z].PowerOn).ToString());
      YK_Controler.Card.Axis[this.Z].PowerOn = !YK_Controler.Card.Axis[this.Z].PowerOn;
    }

    /// <summary>
    /// Resets the alarm only when it is set, logging the reset first; clicks while it is clear do
    /// nothing.
    /// </summary>
    private void ALM_Click(object sender, MouseEventArgs e)
    {
      if (!YK_Controler.Card.Axis[this.Z].ALM)
        return;
      Base.AddLog(Base.LoginName + " Axis" + this.Z.ToString() + " ALM Reset");
      YK_Controler.Card.Axis[this.Z].ALM = false;
    }

    /// <summary>
    /// Same as the alarm click, for the warning flag.
    /// </summary>
    private void Warnning_Click(object sender, MouseEventArgs e)
    {
      if (!YK_Controler.Card.Axis[this.Z].Warnning)
        return;
      Base.AddLog(Base.LoginName + " Axis" + this.Z.ToString() + " Warnning Reset");
      YK_Controler.Card.Axis[this.Z].Warnning = false;
    }

    /// <summary>
    /// Starts homing by setting Homeing on the axis. It is refused while homing already runs, or
    /// for a SLAVE axis in ABS_SEARCH mode; &amp;&amp; binds tighter than ||, so the last two
    /// conditions are tested together.
    /// </summary>
    private void 回零_MouseClick(object sender, MouseEventArgs e)
    {
      if (YK_Controler.Card.Axis[this.Z].Homeing || YK_Controler.Card.Axis[this.Z].Mode == YKE_AXIS_PHY.SLAVE && YK_Controler.Card.Axis[this.Z].HomeMode == YKE_HOME_MODE.ABS_SEARCH)
        return;
      Base.AddLog(Base.LoginName + " Axis" + this.Z.ToString() + " Homeing true");
      YK_Controler.Card.Axis[this.Z].Homeing = true;
    }

    /// <summary>
    /// Zeroes the current position, with the same SLAVE/ABS_SEARCH refusal as homing. In ABS_SEARCH
    /// mode the home offset is first set to minus the encoder distance: Encoder 50000,
    /// EnCoderSubdivide 10000 and TurnDistance 5 give -25. When that raises
    /// HomeShiftDistance_ValueChanged, it recomputes 50000 / 10000 × 5 − 25 = 0, matching the zero
    /// written next.
    /// </summary>
    private void ZERO_Click(object sender, MouseEventArgs e)
    {
      if (YK_Controler.Card.Axis[this.Z].Mode == YKE_AXIS_PHY.SLAVE && YK_Controler.Card.Axis[this.Z].HomeMode == YKE_HOME_MODE.ABS_SEARCH)
        return;
      Base.AddLog(Base.LoginName + " Axis" + this.Z.ToString() + " Position zero");
      if (this.Home_Mode.SelectedIndex == 11)
        this.HomeShiftDistance.Value = -(double) YK_Controler.Card.Axis[this.Z].Encoder / YK_Controler.Card.Axis[this.Z].EnCoderSubdivide * YK_Controler.Card.Axis[this.Z].TurnDistance;
      YK_Controler.Card.Axis[this.Z].Position = 0.0;
    }

    /// <summary>
    /// Logs first, then clears homing, resets the point-run flags through DotRunReset and finally
    /// drops Busy.
    /// </summary>
    private void Stop__Click(object sender, MouseEventArgs e)
    {
      Base.AddLog(Base.LoginName + " Axis" + this.Z.ToString() + " Stop");
      YK_Controler.Card.Axis[this.Z].Homeing = false;
      YK_Controler.Card.Axis[this.Z].DotRunReset();
      YK_Controler.Card.Axis[this.Z].Busy = false;
    }

    /// <summary>
    /// Disposes the designer components container, which holds the tooltip and the timer, along
    /// with the control.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the designed layout and wires every event handler. The MinNum and MaxNum set on each
    /// IndexTextBox here are the ranges ComboBox1_SelectedIndexChanged checks axis values against.
    /// timer1's 50 ms interval sets the polling rate, so changing either one changes how axes are
    /// loaded or polled.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = (IContainer) new Container();
      ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof (SYTARIXControl));
      this.ToolTip1 = new ToolTip(this.components);
      this.Unit = new IndexComboBox();
      this.TableLayoutPanel4 = new TableLayoutPanel();
      this.GroupBox4 = new MyGroupBox();
      this.TableLayoutPanel7 = new TableLayoutPanel();
      this.Home_Mode = new IndexComboBox();
      this.Label18 = new Label();
      this.Label15 = new Label();
      this.Label11 = new Label();
      this.Label12 = new Label();
      this.Label107 = new Label();
      this.Label31 = new Label();
      this.Label10 = new Label();
      this.Label106 = new Label();
      this.Label30 = new Label();
      this.Home_Acc = new IndexTextBox();
      this.Home_Vel = new IndexTextBox();
      this.HomeShiftDistance = new IndexTextBox();
      this.Home_Pos = new IndexTextBox();
      this.label23 = new Label();
      this.Home_LowVel = new IndexTextBox();
      this.label24 = new Label();
      this.GroupBox3 = new MyGroupBox();
      this.TableLayoutPanel11 = new TableLayoutPanel();
      this.EnCoderSubdivide = new IndexTextBox();
      this.label25 = new Label();
      this.label22 = new Label();
      this.INP_Tolerance = new IndexTextBox();
      this.label4 = new Label();
      this.Label6 = new Label();
      this.Label2 = new Label();
      this.Label17 = new Label();
      this.Subdivide = new IndexTextBox();
      this.TurnDistance = new IndexTextBox();
      this.Max_Vel = new IndexTextBox();
      this.Acc = new IndexTextBox();
      this.Dec = new IndexTextBox();
      this.Label3 = new Label();
      this.Label13 = new Label();
      this.Label7 = new Label();
      this.Label5 = new Label();
      this.Label14 = new Label();
      this.Label8 = new Label();
      this.label9 = new Label();
      this.Label19 = new Label();
      this.Label20 = new Label();
      this.Label16 = new Label();
      this.RLimit_D = new IndexTextBox();
      this.RLimit_U = new IndexTextBox();
      this.Label21 = new Label();
      this.GroupBox18 = new MyGroupBox();
      this.TableLayoutPanel3 = new TableLayoutPanel();
      this.plcButton3 = new PLCButton();
      this.plcButton2 = new PLCButton();
      this.JOG_Slow = new IndexTextBox();
      this.JOG_Fast = new IndexTextBox();
      this.Label122 = new Label();
      this.Label120 = new Label();
      this.Label121 = new Label();
      this.Label123 = new Label();
      this.plcButton1 = new PLCButton();
      this.TableLayoutPanel2 = new TableLayoutPanel();
      this.Label28 = new Label();
      this.Label1 = new Label();
      this.ComboBox1 = new MyComboBox();
      this.TypeLabel = new Label();
      this.Remarks = new MyNumShow();
      this.tabControl1 = new MyTabControl();
      this.tabPage1 = new TabPage();
      this.TableLayoutPanel1 = new TableLayoutPanel();
      this.ActualPosition = new MyLabel();
      this.Warnning = new RadioButton();
      this.EncoderPos = new MyLabel();
      this.Homeing = new RadioButton();
      this.JOG_Fast_0 = new RadioButton();
      this.JOG_P = new RadioButton();
      this.JOG_N = new RadioButton();
      this.Home_OK = new RadioButton();
      this.Busy = new RadioButton();
      this.AlmCode = new MyLabel();
      this.RunState = new MyLabel();
      this.Speed = new MyLabel();
      this.Torque = new MyLabel();
      this.Position = new MyLabel();
      this.TargetEndPos = new MyLabel();
      this.回零 = new MyButton();
      this.Stop_ = new MyButton();
      this.ZERO = new MyButton();
      this.PowerOn = new MyRadioButton();
      this.EL_P = new RadioButton();
      this.EL_N = new RadioButton();
      this.REL_P = new RadioButton();
      this.REL_N = new RadioButton();
      this.INP = new RadioButton();
      this.Emg = new RadioButton();
      this.ALM = new RadioButton();
      this.tabPage2 = new TabPage();
      this.tableLayoutPanel5 = new TableLayoutPanel();
      this.timer1 = new System.Windows.Forms.Timer(this.components);
      this.TableLayoutPanel4.SuspendLayout();
      this.GroupBox4.SuspendLayout();
      this.TableLayoutPanel7.SuspendLayout();
      this.GroupBox3.SuspendLayout();
      this.TableLayoutPanel11.SuspendLayout();
      this.GroupBox18.SuspendLayout();
      this.TableLayoutPanel3.SuspendLayout();
      this.TableLayoutPanel2.SuspendLayout();
      this.tabControl1.SuspendLayout();
      this.tabPage1.SuspendLayout();
      this.TableLayoutPanel1.SuspendLayout();
      this.tabPage2.SuspendLayout();
      this.SuspendLayout();
      componentResourceManager.ApplyResources((object) this.Unit, "Unit");
      this.Unit.BackColor = SystemColors.Window;
      this.Unit.Door = false;
      this.Unit.DoorNum = 0;
      this.Unit.DropDownStyle = ComboBoxStyle.DropDownList;
      this.Unit.EEnabled = true;
      this.Unit.ForeColor = Color.White;
      this.Unit.FormattingEnabled = true;
      this.Unit.Home = false;
      this.Unit.Items.AddRange(new object[3]
      {
        (object) componentResourceManager.GetString("Unit.Items"),
        (object) componentResourceManager.GetString("Unit.Items1"),
        (object) componentResourceManager.GetString("Unit.Items2")
      });
      this.Unit.LogName = "0 Unit";
      this.Unit.Man = false;
      this.Unit.ManualNum = 0;
      this.Unit.Name = "Unit";
      this.Unit.TabStop = false;
      this.ToolTip1.SetToolTip((System.Windows.Forms.Control) this.Unit, componentResourceManager.GetString("Unit.ToolTip"));
      this.Unit.UserClass = PLC.Data.PLC.UserClass.SA;
      this.Unit.SelectedIndexChanged += new EventHandler(this.Unit_SelectedIndexChanged);
      componentResourceManager.ApplyResources((object) this.TableLayoutPanel4, "TableLayoutPanel4");
      this.TableLayoutPanel4.Controls.Add((System.Windows.Forms.Control) this.GroupBox4, 0, 2);
      this.TableLayoutPanel4.Controls.Add((System.Windows.Forms.Control) this.GroupBox3, 0, 1);
      this.TableLayoutPanel4.Controls.Add((System.Windows.Forms.Control) this.GroupBox18, 1, 1);
      this.TableLayoutPanel4.Controls.Add((System.Windows.Forms.Control) this.TableLayoutPanel2, 0, 0);
      this.TableLayoutPanel4.Controls.Add((System.Windows.Forms.Control) this.tabControl1, 2, 1);
      this.TableLayoutPanel4.Name = "TableLayoutPanel4";
      this.GroupBox4.BackColor = Color.FromArgb(40, 40, 40);
      this.GroupBox4.BorderColor = SystemColors.WindowText;
      this.GroupBox4.Controls.Add((System.Windows.Forms.Control) this.TableLayoutPanel7);
      componentResourceManager.ApplyResources((object) this.GroupBox4, "GroupBox4");
      this.GroupBox4.FlatStyle = FlatStyle.Flat;
      this.GroupBox4.ForeColor = Color.White;
      this.GroupBox4.Name = "GroupBox4";
      this.GroupBox4.TabStop = false;
      componentResourceManager.ApplyResources((object) this.TableLayoutPanel7, "TableLayoutPanel7");
      this.TableLayoutPanel7.Controls.Add((System.Windows.Forms.Control) this.Home_Mode, 1, 0);
      this.TableLayoutPanel7.Controls.Add((System.Windows.Forms.Control) this.Label18, 2, 4);
      this.TableLayoutPanel7.Controls.Add((System.Windows.Forms.Control) this.Label15, 0, 4);
      this.TableLayoutPanel7.Controls.Add((System.Windows.Forms.Control) this.Label11, 0, 1);
      this.TableLayoutPanel7.Controls.Add((System.Windows.Forms.Control) this.Label12, 2, 1);
      this.TableLayoutPanel7.Controls.Add((System.Windows.Forms.Control) this.Label107, 2, 3);
      this.TableLayoutPanel7.Controls.Add((System.Windows.Forms.Control) this.Label31, 2, 5);
      this.TableLayoutPanel7.Controls.Add((System.Windows.Forms.Control) this.Label10, 0, 0);
      this.TableLayoutPanel7.Controls.Add((System.Windows.Forms.Control) this.Label106, 0, 3);
      this.TableLayoutPanel7.Controls.Add((System.Windows.Forms.Control) this.Label30, 0, 5);
      this.TableLayoutPanel7.Controls.Add((System.Windows.Forms.Control) this.Home_Acc, 1, 3);
      this.TableLayoutPanel7.Controls.Add((System.Windows.Forms.Control) this.Home_Vel, 1, 1);
      this.TableLayoutPanel7.Controls.Add((System.Windows.Forms.Control) this.HomeShiftDistance, 1, 4);
      this.TableLayoutPanel7.Controls.Add((System.Windows.Forms.Control) this.Home_Pos, 1, 5);
      this.TableLayoutPanel7.Controls.Add((System.Windows.Forms.Control) this.label23, 0, 2);
      this.TableLayoutPanel7.Controls.Add((System.Windows.Forms.Control) this.Home_LowVel, 1, 2);
      this.TableLayoutPanel7.Controls.Add((System.Windows.Forms.Control) this.label24, 2, 2);
      this.TableLayoutPanel7.Name = "TableLayoutPanel7";
      componentResourceManager.ApplyResources((object) this.Home_Mode, "Home_Mode");
      this.Home_Mode.BackColor = SystemColors.Window;
      this.Home_Mode.Door = false;
      this.Home_Mode.DoorNum = 0;
      this.Home_Mode.DropDownStyle = ComboBoxStyle.DropDownList;
      this.Home_Mode.EEnabled = true;
      this.Home_Mode.ForeColor = Color.White;
      this.Home_Mode.FormattingEnabled = true;
      this.Home_Mode.Home = false;
      this.Home_Mode.LogName = "0 Home_Mode";
      this.Home_Mode.Man = true;
      this.Home_Mode.ManualNum = 0;
      this.Home_Mode.Name = "Home_Mode";
      this.Home_Mode.TabStop = false;
      this.Home_Mode.UserClass = PLC.Data.PLC.UserClass.SA;
      this.Home_Mode.SelectedIndexChanged += new EventHandler(this.Home_Mode_SelectedIndexChanged_1);
      componentResourceManager.ApplyResources((object) this.Label18, "Label18");
      this.Label18.Name = "Label18";
      componentResourceManager.ApplyResources((object) this.Label15, "Label15");
      this.Label15.Name = "Label15";
      componentResourceManager.ApplyResources((object) this.Label11, "Label11");
      this.Label11.Name = "Label11";
      componentResourceManager.ApplyResources((object) this.Label12, "Label12");
      this.Label12.Name = "Label12";
      componentResourceManager.ApplyResources((object) this.Label107, "Label107");
      this.Label107.Name = "Label107";
      componentResourceManager.ApplyResources((object) this.Label31, "Label31");
      this.Label31.Name = "Label31";
      componentResourceManager.ApplyResources((object) this.Label10, "Label10");
      this.Label10.Name = "Label10";
      componentResourceManager.ApplyResources((object) this.Label106, "Label106");
      this.Label106.Name = "Label106";
      componentResourceManager.ApplyResources((object) this.Label30, "Label30");
      this.Label30.Name = "Label30";
      componentResourceManager.ApplyResources((object) this.Home_Acc, "Home_Acc");
      this.Home_Acc.BackColor = Color.DodgerBlue;
      this.Home_Acc.DecimalPlaces = 0;
      this.Home_Acc.Door = false;
      this.Home_Acc.DoorNum = 0;
      this.Home_Acc.EEnabled = true;
      this.Home_Acc.ForeColor = Color.White;
      this.Home_Acc.Home = false;
      this.Home_Acc.Index = 0;
      this.Home_Acc.LogName = "0 Home_Acc";
      this.Home_Acc.Man = true;
      this.Home_Acc.ManualNum = 0;
      this.Home_Acc.MaxDifferent = 0.0;
      this.Home_Acc.MaxNum = 100000.0;
      this.Home_Acc.MinNum = 1.0;
      this.Home_Acc.Name = "Home_Acc";
      this.Home_Acc.ReadOnly = true;
      this.Home_Acc.TabStop = false;
      this.Home_Acc.Title = (string) null;
      this.Home_Acc.UserClass = PLC.Data.PLC.UserClass.SA;
      this.Home_Acc.Value = 5000.0;
      this.Home_Acc.ValueChanged += new EventHandler(this.Home_Acc_ValueChanged);
      componentResourceManager.ApplyResources((object) this.Home_Vel, "Home_Vel");
      this.Home_Vel.BackColor = Color.DodgerBlue;
      this.Home_Vel.DecimalPlaces = 1;
      this.Home_Vel.Door = false;
      this.Home_Vel.DoorNum = 0;
      this.Home_Vel.EEnabled = true;
      this.Home_Vel.ForeColor = Color.White;
      this.Home_Vel.Home = false;
      this.Home_Vel.Index = 0;
      this.Home_Vel.LogName = "0 Home_Vel";
      this.Home_Vel.Man = true;
      this.Home_Vel.ManualNum = 0;
      this.Home_Vel.MaxDifferent = 0.0;
      this.Home_Vel.MaxNum = 1000.0;
      this.Home_Vel.MinNum = 0.1;
      this.Home_Vel.Name = "Home_Vel";
      this.Home_Vel.ReadOnly = true;
      this.Home_Vel.TabStop = false;
      this.Home_Vel.Title = (string) null;
      this.Home_Vel.UserClass = PLC.Data.PLC.UserClass.SA;
      this.Home_Vel.Value = 20.0;
      this.Home_Vel.ValueChanged += new EventHandler(this.Home_Vel_ValueChanged);
      componentResourceManager.ApplyResources((object) this.HomeShiftDistance, "HomeShiftDistance");
      this.HomeShiftDistance.BackColor = Color.DodgerBlue;
      this.HomeShiftDistance.DecimalPlaces = 3;
      this.HomeShiftDistance.Door = false;
      this.HomeShiftDistance.DoorNum = 0;
      this.HomeShiftDistance.EEnabled = true;
      this.HomeShiftDistance.ForeColor = Color.White;
      this.HomeShiftDistance.Home = false;
      this.HomeShiftDistance.Index = 0;
      this.HomeShiftDistance.LogName = "0 HomeShiftDistance";
      this.HomeShiftDistance.Man = true;
      this.HomeShiftDistance.ManualNum = 0;
      this.HomeShiftDistance.MaxDifferent = 0.0;
      this.HomeShiftDistance.MaxNum = 20000.0;
      this.HomeShiftDistance.MinNum = -20000.0;
      this.HomeShiftDistance.Name = "HomeShiftDistance";
      this.HomeShiftDistance.ReadOnly = true;
      this.HomeShiftDistance.TabStop = false;
      this.HomeShiftDistance.Title = (string) null;
      this.HomeShiftDistance.UserClass = PLC.Data.PLC.UserClass.SA;
      this.HomeShiftDistance.Value = 0.0;
      this.HomeShiftDistance.ValueChanged += new EventHandler(this.HomeShiftDistance_ValueChanged);
      componentResourceManager.ApplyResources((object) this.Home_Pos, "Home_Pos");
      this.Home_Pos.BackColor = Color.DodgerBlue;
      this.Home_Pos.DecimalPlaces = 3;
      this.Home_Pos.Door = false;
      this.Home_Pos.DoorNum = 0;
      this.Home_Pos.EEnabled = true;
      this.Home_Pos.ForeColor = Color.White;
      this.Home_Pos.Home = false;
      this.Home_Pos.Index = 0;
      this.Home_Pos.LogName = "0 Home_Pos";
      this.Home_Pos.Man = true;
      this.Home_Pos.ManualNum = 0;
      this.Home_Pos.MaxDifferent = 0.0;
      this.Home_Pos.MaxNum = 20000.0;
      this.Home_Pos.MinNum = -20000.0;
      this.Home_Pos.Name = "Home_Pos";
      this.Home_Pos.ReadOnly = true;
      this.Home_Pos.TabStop = false;
      this.Home_Pos.Title = (string) null;
      this.Home_Pos.UserClass = PLC.Data.PLC.UserClass.SA;
      this.Home_Pos.Value = 0.0;
      this.Home_Pos.ValueChanged += new EventHandler(this.Home_Pos_ValueChanged);
      componentResourceManager.ApplyResources((object) this.label23, "label23");
      this.label23.Name = "label23";
      componentResourceManager.ApplyResources((object) this.Home_LowVel, "Home_LowVel");
      this.Home_LowVel.BackColor = Color.DodgerBlue;
      this.Home_LowVel.DecimalPlaces = 1;
      this.Home_LowVel.Door = false;
      this.Home_LowVel.DoorNum = 0;
      this.Home_LowVel.EEnabled = true;
      this.Home_LowVel.ForeColor = Color.White;
      this.Home_LowVel.Home = false;
      this.Home_LowVel.Index = 0;
      this.Home_LowVel.LogName = "0 Home_LowVel";
      this.Home_LowVel.Man = true;
      this.Home_LowVel.ManualNum = 0;
      this.Home_LowVel.MaxDifferent = 0.0;
      this.Home_LowVel.MaxNum = 1000.0;
      this.Home_LowVel.MinNum = 0.1;
      this.Home_LowVel.Name = "Home_LowVel";
      this.Home_LowVel.ReadOnly = true;
      this.Home_LowVel.TabStop = false;
      this.Home_LowVel.Title = (string) null;
      this.Home_LowVel.UserClass = PLC.Data.PLC.UserClass.SA;
      this.Home_LowVel.Value = 1.0;
      this.Home_LowVel.ValueChanged += new EventHandler(this.Home_LowVel_ValueChanged);
      componentResourceManager.ApplyResources((object) this.label24, "label24");
      this.label24.Name = "label24";
      this.GroupBox3.BackColor = Color.FromArgb(40, 40, 40);
      this.GroupBox3.BorderColor = SystemColors.WindowText;
      this.GroupBox3.Controls.Add((System.Windows.Forms.Control) this.TableLayoutPanel11);
      componentResourceManager.ApplyResources((object) this.GroupBox3, "GroupBox3");
      this.GroupBox3.FlatStyle = FlatStyle.Flat;
      this.GroupBox3.ForeColor = Color.White;
      this.GroupBox3.Name = "GroupBox3";
      this.TableLayoutPanel4.SetRowSpan((System.Windows.Forms.Control) this.GroupBox3, 2);
      this.GroupBox3.TabStop = false;
      componentResourceManager.ApplyResources((object) this.TableLayoutPanel11, "TableLayoutPanel11");
      this.TableLayoutPanel11.Controls.Add((System.Windows.Forms.Control) this.EnCoderSubdivide, 1, 1);
      this.TableLayoutPanel11.Controls.Add((System.Windows.Forms.Control) this.label25, 0, 1);
      this.TableLayoutPanel11.Controls.Add((System.Windows.Forms.Control) this.label22, 2, 7);
      this.TableLayoutPanel11.Controls.Add((System.Windows.Forms.Control) this.INP_Tolerance, 1, 7);
      this.TableLayoutPanel11.Controls.Add((System.Windows.Forms.Control) this.label4, 0, 7);
      this.TableLayoutPanel11.Controls.Add((System.Windows.Forms.Control) this.Label6, 0, 0);
      this.TableLayoutPanel11.Controls.Add((System.Windows.Forms.Control) this.Label2, 0, 2);
      this.TableLayoutPanel11.Controls.Add((System.Windows.Forms.Control) this.Label17, 2, 8);
      this.TableLayoutPanel11.Controls.Add((System.Windows.Forms.Control) this.Unit, 1, 0);
      this.TableLayoutPanel11.Controls.Add((System.Windows.Forms.Control) this.Subdivide, 1, 2);
      this.TableLayoutPanel11.Controls.Add((System.Windows.Forms.Control) this.TurnDistance, 1, 3);
      this.TableLayoutPanel11.Controls.Add((System.Windows.Forms.Control) this.Max_Vel, 1, 4);
      this.TableLayoutPanel11.Controls.Add((System.Windows.Forms.Control) this.Acc, 1, 5);
      this.TableLayoutPanel11.Controls.Add((System.Windows.Forms.Control) this.Dec, 1, 6);
      this.TableLayoutPanel11.Controls.Add((System.Windows.Forms.Control) this.Label3, 0, 3);
      this.TableLayoutPanel11.Controls.Add((System.Windows.Forms.Control) this.Label13, 0, 4);
      this.TableLayoutPanel11.Controls.Add((System.Windows.Forms.Control) this.Label7, 0, 5);
      this.TableLayoutPanel11.Controls.Add((System.Windows.Forms.Control) this.Label5, 2, 3);
      this.TableLayoutPanel11.Controls.Add((System.Windows.Forms.Control) this.Label14, 2, 4);
      this.TableLayoutPanel11.Controls.Add((System.Windows.Forms.Control) this.Label8, 2, 5);
      this.TableLayoutPanel11.Controls.Add((System.Windows.Forms.Control) this.label9, 0, 6);
      this.TableLayoutPanel11.Controls.Add((System.Windows.Forms.Control) this.Label19, 2, 6);
      this.TableLayoutPanel11.Controls.Add((System.Windows.Forms.Control) this.Label20, 0, 9);
      this.TableLayoutPanel11.Controls.Add((System.Windows.Forms.Control) this.Label16, 0, 8);
      this.TableLayoutPanel11.Controls.Add((System.Windows.Forms.Control) this.RLimit_D, 1, 9);
      this.TableLayoutPanel11.Controls.Add((System.Windows.Forms.Control) this.RLimit_U, 1, 8);
      this.TableLayoutPanel11.Controls.Add((System.Windows.Forms.Control) this.Label21, 2, 9);
      this.TableLayoutPanel11.Name = "TableLayoutPanel11";
      componentResourceManager.ApplyResources((object) this.EnCoderSubdivide, "EnCoderSubdivide");
      this.EnCoderSubdivide.BackColor = Color.DodgerBlue;
      this.EnCoderSubdivide.DecimalPlaces = 0;
      this.EnCoderSubdivide.Door = false;
      this.EnCoderSubdivide.DoorNum = 0;
      this.EnCoderSubdivide.EEnabled = true;
      this.EnCoderSubdivide.ForeColor = Color.White;
      this.EnCoderSubdivide.Home = false;
      this.EnCoderSubdivide.Index = 0;
      this.EnCoderSubdivide.LogName = "0 EnCoderSubdivide";
      this.EnCoderSubdivide.Man = true;
      this.EnCoderSubdivide.ManualNum = 0;
      this.EnCoderSubdivide.MaxDifferent = 0.0;
      this.EnCoderSubdivide.MaxNum = 2147483647.0;
      this.EnCoderSubdivide.MinNum = 100.0;
      this.EnCoderSubdivide.Name = "EnCoderSubdivide";
      this.EnCoderSubdivide.ReadOnly = true;
      this.EnCoderSubdivide.TabStop = false;
      this.EnCoderSubdivide.Title = (string) null;
      this.EnCoderSubdivide.UserClass = PLC.Data.PLC.UserClass.SA;
      this.EnCoderSubdivide.Value = 10000.0;
      this.EnCoderSubdivide.ValueChanged += new EventHandler(this.EnCoderSubdivide_ValueChanged);
      componentResourceManager.ApplyResources((object) this.label25, "label25");
      this.label25.Name = "label25";
      componentResourceManager.ApplyResources((object) this.label22, "label22");
      this.label22.Name = "label22";
      componentResourceManager.ApplyResources((object) this.INP_Tolerance, "INP_Tolerance");
      this.INP_Tolerance.BackColor = Color.DodgerBlue;
      this.INP_Tolerance.DecimalPlaces = 3;
      this.INP_Tolerance.Door = false;
      this.INP_Tolerance.DoorNum = 0;
      this.INP_Tolerance.EEnabled = true;
      this.INP_Tolerance.ForeColor = Color.White;
      this.INP_Tolerance.Home = false;
      this.INP_Tolerance.Index = 0;
      this.INP_Tolerance.LogName = "0 INP_Tolerance";
      this.INP_Tolerance.Man = true;
      this.INP_Tolerance.ManualNum = 0;
      this.INP_Tolerance.MaxDifferent = 0.0;
      this.INP_Tolerance.MaxNum = 10.0;
      this.INP_Tolerance.MinNum = 0.001;
      this.INP_Tolerance.Name = "INP_Tolerance";
      this.INP_Tolerance.ReadOnly = true;
      this.INP_Tolerance.TabStop = false;
      this.INP_Tolerance.Title = (string) null;
      this.INP_Tolerance.UserClass = PLC.Data.PLC.UserClass.SA;
      this.INP_Tolerance.Value = 0.05;
      this.INP_Tolerance.ValueChanged += new EventHandler(this.INP_Tolerance_ValueChanged);
      componentResourceManager.ApplyResources((object) this.label4, "label4");
      this.label4.Name = "label4";
      componentResourceManager.ApplyResources((object) this.Label6, "Label6");
      this.Label6.Name = "Label6";
      componentResourceManager.ApplyResources((object) this.Label2, "Label2");
      this.Label2.Name = "Label2";
      componentResourceManager.ApplyResources((object) this.Label17, "Label17");
      this.Label17.Name = "Label17";
      componentResourceManager.ApplyResources((object) this.Subdivide, "Subdivide");
      this.Subdivide.BackColor = Color.DodgerBlue;
      this.Subdivide.DecimalPlaces = 0;
      this.Subdivide.Door = false;
      this.Subdivide.DoorNum = 0;
      this.Subdivide.EEnabled = true;
      this.Subdivide.ForeColor = Color.White;
      this.Subdivide.Home = false;
      this.Subdivide.Index = 0;
      this.Subdivide.LogName = "0 Subdivide";
      this.Subdivide.Man = true;
      this.Subdivide.ManualNum = 0;
      this.Subdivide.MaxDifferent = 0.0;
      this.Subdivide.MaxNum = 2147483647.0;
      this.Subdivide.MinNum = 100.0;
      this.Subdivide.Name = "Subdivide";
      this.Subdivide.ReadOnly = true;
      this.Subdivide.TabStop = false;
      this.Subdivide.Title = (string) null;
      this.Subdivide.UserClass = PLC.Data.PLC.UserClass.SA;
      this.Subdivide.Value = 10000.0;
      this.Subdivide.ValueChanged += new EventHandler(this.Subdivide_ValueChanged);
      componentResourceManager.ApplyResources((object) this.TurnDistance, "TurnDistance");
      this.TurnDistance.BackColor = Color.DodgerBlue;
      this.TurnDistance.DecimalPlaces = 3;
      this.TurnDistance.Door = false;
      this.TurnDistance.DoorNum = 0;
      this.TurnDistance.EEnabled = true;
      this.TurnDistance.ForeColor = Color.White;
      this.TurnDistance.Home = false;
      this.TurnDistance.Index = 0;
      this.TurnDistance.LogName = "0 TurnDistance";
      this.TurnDistance.Man = true;
      this.TurnDistance.ManualNum = 0;
      this.TurnDistance.MaxDifferent = 0.0;
      this.TurnDistance.MaxNum = 10000.0;
      this.TurnDistance.MinNum = 0.1;
      this.TurnDistance.Name = "TurnDistance";
      this.TurnDistance.ReadOnly = true;
      this.TurnDistance.TabStop = false;
      this.TurnDistance.Title = (string) null;
      this.TurnDistance.UserClass = PLC.Data.PLC.UserClass.SA;
      this.TurnDistance.Value = 10.0;
      this.TurnDistance.ValueChanged += new EventHandler(this.TurnDistance_ValueChanged);
      componentResourceManager.ApplyResources((object) this.Max_Vel, "Max_Vel");
      this.Max_Vel.BackColor = Color.DodgerBlue;
      this.Max_Vel.DecimalPlaces = 0;
      this.Max_Vel.Door = false;
      this.Max_Vel.DoorNum = 0;
      this.Max_Vel.EEnabled = true;
      this.Max_Vel.ForeColor = Color.White;
      this.Max_Vel.Home = false;
      this.Max_Vel.Index = 0;
      this.Max_Vel.LogName = "0 Max_Vel";
      this.Max_Vel.Man = true;
      this.Max_Vel.ManualNum = 0;
      this.Max_Vel.MaxDifferent = 0.0;
      this.Max_Vel.MaxNum = 5000.0;
      this.Max_Vel.MinNum = 1.0;
      this.Max_Vel.Name = "Max_Vel";
      this.Max_Vel.ReadOnly = true;
      this.Max_Vel.TabStop = false;
      this.Max_Vel.Title = (string) null;
      this.Max_Vel.UserClass = PLC.Data.PLC.UserClass.SA;
      this.Max_Vel.Value = 3000.0;
      this.Max_Vel.ValueChanged += new EventHandler(this.Max_Vel_ValueChanged);
      componentResourceManager.ApplyResources((object) this.Acc, "Acc");
      this.Acc.BackColor = Color.DodgerBlue;
      this.Acc.DecimalPlaces = 0;
      this.Acc.Door = false;
      this.Acc.DoorNum = 0;
      this.Acc.EEnabled = true;
      this.Acc.ForeColor = Color.White;
      this.Acc.Home = false;
      this.Acc.Index = 0;
      this.Acc.LogName = "0 Acc";
      this.Acc.Man = true;
      this.Acc.ManualNum = 0;
      this.Acc.MaxDifferent = 0.0;
      this.Acc.MaxNum = 100000.0;
      this.Acc.MinNum = 1.0;
      this.Acc.Name = "Acc";
      this.Acc.ReadOnly = true;
      this.Acc.TabStop = false;
      this.Acc.Title = (string) null;
      this.Acc.UserClass = PLC.Data.PLC.UserClass.SA;
      this.Acc.Value = 3000.0;
      this.Acc.ValueChanged += new EventHandler(this.Acc_ValueChanged);
      componentResourceManager.ApplyResources((object) this.Dec, "Dec");
      this.Dec.BackColor = Color.DodgerBlue;
      this.Dec.DecimalPlaces = 0;
      this.Dec.Door = false;
      this.Dec.DoorNum = 0;
      this.Dec.EEnabled = true;
      this.Dec.ForeColor = Color.White;
      this.Dec.Home = false;
      this.Dec.Index = 0;
      this.Dec.LogName = "0 Dec";
      this.Dec.Man = true;
      this.Dec.ManualNum = 0;
      this.Dec.MaxDifferent = 0.0;
      this.Dec.MaxNum = 100000.0;
      this.Dec.MinNum = 1.0;
      this.Dec.Name = "Dec";
      this.Dec.ReadOnly = true;
      this.Dec.TabStop = false;
      this.Dec.Title = (string) null;
      this.Dec.UserClass = PLC.Data.PLC.UserClass.SA;
      this.Dec.Value = 3000.0;
      this.Dec.ValueChanged += new EventHandler(this.Dec_ValueChanged);
      componentResourceManager.ApplyResources((object) this.Label3, "Label3");
      this.Label3.Name = "Label3";
      componentResourceManager.ApplyResources((object) this.Label13, "Label13");
      this.Label13.Name = "Label13";
      componentResourceManager.ApplyResources((object) this.Label7, "Label7");
      this.Label7.Name = "Label7";
      componentResourceManager.ApplyResources((object) this.Label5, "Label5");
      this.Label5.Name = "Label5";
      componentResourceManager.ApplyResources((object) this.Label14, "Label14");
      this.Label14.Name = "Label14";
      componentResourceManager.ApplyResources((object) this.Label8, "Label8");
      this.Label8.Name = "Label8";
      componentResourceManager.ApplyResources((object) this.label9, "label9");
      this.label9.Name = "label9";
      componentResourceManager.ApplyResources((object) this.Label19, "Label19");
      this.Label19.Name = "Label19";
      componentResourceManager.ApplyResources((object) this.Label20, "Label20");
      this.Label20.Name = "Label20";
      componentResourceManager.ApplyResources((object) this.Label16, "Label16");
      this.Label16.Name = "Label16";
      componentResourceManager.ApplyResources((object) this.RLimit_D, "RLimit_D");
      this.RLimit_D.BackColor = Color.DodgerBlue;
      this.RLimit_D.DecimalPlaces = 1;
      this.RLimit_D.Door = false;
      this.RLimit_D.DoorNum = 0;
      this.RLimit_D.EEnabled = true;
      this.RLimit_D.ForeColor = Color.White;
      this.RLimit_D.Home = false;
      this.RLimit_D.Index = 0;
      this.RLimit_D.LogName = "0 RLimit_D";
      this.RLimit_D.Man = true;
      this.RLimit_D.ManualNum = 0;
      this.RLimit_D.MaxDifferent = 0.0;
      this.RLimit_D.MaxNum = 20000.0;
      this.RLimit_D.MinNum = -20000.0;
      this.RLimit_D.Name = "RLimit_D";
      this.RLimit_D.ReadOnly = true;
      this.RLimit_D.TabStop = false;
      this.RLimit_D.Title = (string) null;
      this.RLimit_D.UserClass = PLC.Data.PLC.UserClass.SA;
      this.RLimit_D.Value = 0.0;
      this.RLimit_D.ValueChanged += new EventHandler(this.RLimit_D_ValueChanged);
      componentResourceManager.ApplyResources((object) this.RLimit_U, "RLimit_U");
      this.RLimit_U.BackColor = Color.DodgerBlue;
      this.RLimit_U.DecimalPlaces = 1;
      this.RLimit_U.Door = false;
      this.RLimit_U.DoorNum = 0;
      this.RLimit_U.EEnabled = true;
      this.RLimit_U.ForeColor = Color.White;
      this.RLimit_U.Home = false;
      this.RLimit_U.Index = 0;
      this.RLimit_U.LogName = "0 RLimit_U";
      this.RLimit_U.Man = true;
      this.RLimit_U.ManualNum = 0;
      this.RLimit_U.MaxDifferent = 0.0;
      this.RLimit_U.MaxNum = 20000.0;
      this.RLimit_U.MinNum = -20000.0;
      this.RLimit_U.Name = "RLimit_U";
      this.RLimit_U.ReadOnly = true;
      this.RLimit_U.TabStop = false;
      this.RLimit_U.Title = (string) null;
      this.RLimit_U.UserClass = PLC.Data.PLC.UserClass.SA;
      this.RLimit_U.Value = 0.0;
      this.RLimit_U.ValueChanged += new EventHandler(this.RLimit_U_ValueChanged);
      componentResourceManager.ApplyResources((object) this.Label21, "Label21");
      this.Label21.Name = "Label21";
      this.GroupBox18.BackColor = Color.FromArgb(40, 40, 40);
      this.GroupBox18.BorderColor = SystemColors.WindowText;
      this.GroupBox18.Controls.Add((System.Windows.Forms.Control) this.TableLayoutPanel3);
      componentResourceManager.ApplyResources((object) this.GroupBox18, "GroupBox18");
      this.GroupBox18.FlatStyle = FlatStyle.Flat;
      this.GroupBox18.ForeColor = Color.White;
      this.GroupBox18.Name = "GroupBox18";
      this.GroupBox18.TabStop = false;
      this.TableLayoutPanel3.BackColor = Color.Transparent;
      componentResourceManager.ApplyResources((object) this.TableLayoutPanel3, "TableLayoutPanel3");
      this.TableLayoutPanel3.Controls.Add((System.Windows.Forms.Control) this.plcButton3, 2, 2);
      this.TableLayoutPanel3.Controls.Add((System.Windows.Forms.Control) this.plcButton2, 0, 2);
      this.TableLayoutPanel3.Controls.Add((System.Windows.Forms.Control) this.JOG_Slow, 1, 1);
      this.TableLayoutPanel3.Controls.Add((System.Windows.Forms.Control) this.JOG_Fast, 1, 0);
      this.TableLayoutPanel3.Controls.Add((System.Windows.Forms.Control) this.Label122, 0, 0);
      this.TableLayoutPanel3.Controls.Add((System.Windows.Forms.Control) this.Label120, 0, 1);
      this.TableLayoutPanel3.Controls.Add((System.Windows.Forms.Control) this.Label121, 2, 1);
      this.TableLayoutPanel3.Controls.Add((System.Windows.Forms.Control) this.Label123, 2, 0);
      this.TableLayoutPanel3.Controls.Add((System.Windows.Forms.Control) this.plcButton1, 1, 2);
      this.TableLayoutPanel3.Name = "TableLayoutPanel3";
      this.plcButton3.Affirm = false;
      componentResourceManager.ApplyResources((object) this.plcButton3, "plcButton3");
      this.plcButton3.AutoCheck = false;
      this.plcButton3.AutoEllipsis = true;
      this.plcButton3.Checked = false;
      this.plcButton3.CheckedProminent = false;
      this.plcButton3.CheckedTextDifferent = true;
      this.plcButton3.ColorTheme = MyButton.ColorThemeEnum.红色;
      this.plcButton3.CustomForeColor = Color.Empty;
      this.plcButton3.Door = false;
      this.plcButton3.DoorNum = 0;
      this.plcButton3.EEnabled = true;
      this.plcButton3.FlatAppearance.MouseDownBackColor = Color.FromArgb((int) byte.MaxValue, (int) byte.MaxValue, (int) byte.MaxValue);
      this.plcButton3.FlatAppearance.MouseOverBackColor = Color.FromArgb((int) byte.MaxValue, (int) byte.MaxValue, (int) byte.MaxValue);
      this.plcButton3.ForeColor = Color.White;
      this.plcButton3.Home = false;
      this.plcButton3.ImageKeyNum = 0;
      this.plcButton3.LogName = "plcButton1";
      this.plcButton3.Man = false;
      this.plcButton3.ManualNum = 0;
      this.plcButton3.Name = "plcButton3";
      this.plcButton3.OffColor = Color.RosyBrown;
      this.plcButton3.OnColor = Color.Red;
      this.plcButton3.PressDownTime = 0U;
      this.plcButton3.RAddr = 0.0;
      this.plcButton3.Reverse = false;
      this.plcButton3.RType = PLC.Data.PLC.Bit_Type.J;
      this.plcButton3.SetType = PLC.Control.Main.Base.SetType.复归型;
      this.plcButton3.StickAlign = ContentAlignment.BottomCenter;
      this.plcButton3.StickDistance = 1;
      this.plcButton3.StickHeight = 0;
      this.plcButton3.TabStop = false;
      this.plcButton3.UserClass = PLC.Data.PLC.UserClass.Worker;
      this.plcButton3.UseVisualStyleBackColor = false;
      this.plcButton3.WAddr = 0.0;
      this.plcButton3.WriteEnabled = true;
      this.plcButton3.WType = PLC.Data.PLC.Bit_Type.J;
      this.plcButton2.Affirm = false;
      componentResourceManager.ApplyResources((object) this.plcButton2, "plcButton2");
      this.plcButton2.AutoCheck = false;
      this.plcButton2.AutoEllipsis = true;
      this.plcButton2.Checked = false;
      this.plcButton2.CheckedProminent = false;
      this.plcButton2.CheckedTextDifferent = true;
      this.plcButton2.ColorTheme = MyButton.ColorThemeEnum.红色;
      this.plcButton2.CustomForeColor = Color.Empty;
      this.plcButton2.Door = false;
      this.plcButton2.DoorNum = 0;
      this.plcButton2.EEnabled = true;
      this.plcButton2.FlatAppearance.MouseDownBackColor = Color.FromArgb((int) byte.MaxValue, (int) byte.MaxValue, (int) byte.MaxValue);
      this.plcButton2.FlatAppearance.MouseOverBackColor = Color.FromArgb((int) byte.MaxValue, (int) byte.MaxValue, (int) byte.MaxValue);
      this.plcButton2.ForeColor = Color.White;
      this.plcButton2.Home = false;
      this.plcButton2.ImageKeyNum = 0;
      this.plcButton2.LogName = "plcButton1";
      this.plcButton2.Man = false;
      this.plcButton2.ManualNum = 0;
      this.plcButton2.Name = "plcButton2";
      this.plcButton2.OffColor = Color.RosyBrown;
      this.plcButton2.OnColor = Color.Red;
      this.plcButton2.PressDownTime = 0U;
      this.plcButton2.RAddr = 0.0;
      this.plcButton2.Reverse = false;
      this.plcButton2.RType = PLC.Data.PLC.Bit_Type.X;
      this.plcButton2.SetType = PLC.Control.Main.Base.SetType.复归型;
      this.plcButton2.StickAlign = ContentAlignment.BottomCenter;
      this.plcButton2.StickDistance = 1;
      this.plcButton2.StickHeight = 0;
      this.plcButton2.TabStop = false;
      this.plcButton2.UserClass = PLC.Data.PLC.UserClass.Worker;
      this.plcButton2.UseVisualStyleBackColor = false;
      this.plcButton2.WAddr = 0.0;
      this.plcButton2.WriteEnabled = true;
      this.plcButton2.WType = PLC.Data.PLC.Bit_Type.X;
      componentResourceManager.ApplyResources((object) this.JOG_Slow, "JOG_Slow");
      this.JOG_Slow.BackColor = Color.DodgerBlue;
      this.JOG_Slow.DecimalPlaces = 1;
      this.JOG_Slow.Door = false;
      this.JOG_Slow.DoorNum = 0;
      this.JOG_Slow.EEnabled = true;
      this.JOG_Slow.ForeColor = Color.White;
      this.JOG_Slow.Home = false;
      this.JOG_Slow.Index = 0;
      this.JOG_Slow.LogName = "0 JOG_Slow";
      this.JOG_Slow.Man = true;
      this.JOG_Slow.ManualNum = 0;
      this.JOG_Slow.MaxDifferent = 0.0;
      this.JOG_Slow.MaxNum = 1000.0;
      this.JOG_Slow.MinNum = 0.1;
      this.JOG_Slow.Name = "JOG_Slow";
      this.JOG_Slow.ReadOnly = true;
      this.JOG_Slow.TabStop = false;
      this.JOG_Slow.Title = (string) null;
      this.JOG_Slow.UserClass = PLC.Data.PLC.UserClass.SA;
      this.JOG_Slow.Value = 1.0;
      this.JOG_Slow.ValueChanged += new EventHandler(this.JOG_Slow_ValueChanged);
      componentResourceManager.ApplyResources((object) this.JOG_Fast, "JOG_Fast");
      this.JOG_Fast.BackColor = Color.DodgerBlue;
      this.JOG_Fast.DecimalPlaces = 1;
      this.JOG_Fast.Door = false;
      this.JOG_Fast.DoorNum = 0;
      this.JOG_Fast.EEnabled = true;
      this.JOG_Fast.ForeColor = Color.White;
      this.JOG_Fast.Home = false;
      this.JOG_Fast.Index = 0;
      this.JOG_Fast.LogName = "0 JOG_Fast";
      this.JOG_Fast.Man = true;
      this.JOG_Fast.ManualNum = 0;
      this.JOG_Fast.MaxDifferent = 0.0;
      this.JOG_Fast.MaxNum = 1000.0;
      this.JOG_Fast.MinNum = 0.1;
      this.JOG_Fast.Name = "JOG_Fast";
      this.JOG_Fast.ReadOnly = true;
      this.JOG_Fast.TabStop = false;
      this.JOG_Fast.Title = (string) null;
      this.JOG_Fast.UserClass = PLC.Data.PLC.UserClass.SA;
      this.JOG_Fast.Value = 20.0;
      this.JOG_Fast.ValueChanged += new EventHandler(this.JOG_Fast_ValueChanged);
      componentResourceManager.ApplyResources((object) this.Label122, "Label122");
      this.Label122.Name = "Label122";
      componentResourceManager.ApplyResources((object) this.Label120, "Label120");
      this.Label120.Name = "Label120";
      componentResourceManager.ApplyResources((object) this.Label121, "Label121");
      this.Label121.Name = "Label121";
      componentResourceManager.ApplyResources((object) this.Label123, "Label123");
      this.Label123.Name = "Label123";
      this.plcButton1.Affirm = false;
      componentResourceManager.ApplyResources((object) this.plcButton1, "plcButton1");
      this.plcButton1.AutoCheck = false;
      this.plcButton1.AutoEllipsis = true;
      this.plcButton1.Checked = false;
      this.plcButton1.CheckedProminent = false;
      this.plcButton1.CheckedTextDifferent = true;
      this.plcButton1.ColorTheme = MyButton.ColorThemeEnum.自定义;
      this.plcButton1.CustomForeColor = Color.Empty;
      this.plcButton1.Door = false;
      this.plcButton1.DoorNum = 0;
      this.plcButton1.EEnabled = true;
      this.plcButton1.FlatAppearance.MouseDownBackColor = Color.FromArgb((int) byte.MaxValue, (int) byte.MaxValue, (int) byte.MaxValue);
      this.plcButton1.FlatAppearance.MouseOverBackColor = Color.FromArgb((int) byte.MaxValue, (int) byte.MaxValue, (int) byte.MaxValue);
      this.plcButton1.ForeColor = Color.White;
      this.plcButton1.Home = false;
      this.plcButton1.ImageKeyNum = 0;
      this.plcButton1.LogName = "plcButton1";
      this.plcButton1.Man = false;
      this.plcButton1.ManualNum = 0;
      this.plcButton1.Name = "plcButton1";
      this.plcButton1.OffColor = Color.Empty;
      this.plcButton1.OnColor = Color.DeepSkyBlue;
      this.plcButton1.PressDownTime = 0U;
      this.plcButton1.RAddr = 0.0;
      this.plcButton1.Reverse = false;
      this.plcButton1.RType = PLC.Data.PLC.Bit_Type.L;
      this.plcButton1.SetType = PLC.Control.Main.Base.SetType.切换开关;
      this.plcButton1.StickAlign = ContentAlignment.MiddleCenter;
      this.plcButton1.StickDistance = 1;
      this.plcButton1.StickHeight = 0;
      this.plcButton1.TabStop = false;
      this.plcButton1.UserClass = PLC.Data.PLC.UserClass.Worker;
      this.plcButton1.UseVisualStyleBackColor = false;
      this.plcButton1.WAddr = 0.0;
      this.plcButton1.WriteEnabled = true;
      this.plcButton1.WType = PLC.Data.PLC.Bit_Type.L;
      componentResourceManager.ApplyResources((object) this.TableLayoutPanel2, "TableLayoutPanel2");
      this.TableLayoutPanel4.SetColumnSpan((System.Windows.Forms.Control) this.TableLayoutPanel2, 3);
      this.TableLayoutPanel2.Controls.Add((System.Windows.Forms.Control) this.Label28, 0, 0);
      this.TableLayoutPanel2.Controls.Add((System.Windows.Forms.Control) this.Label1, 3, 0);
      this.TableLayoutPanel2.Controls.Add((System.Windows.Forms.Control) this.ComboBox1, 1, 0);
      this.TableLayoutPanel2.Controls.Add((System.Windows.Forms.Control) this.TypeLabel, 2, 0);
      this.TableLayoutPanel2.Controls.Add((System.Windows.Forms.Control) this.Remarks, 4, 0);
      this.TableLayoutPanel2.Name = "TableLayoutPanel2";
      componentResourceManager.ApplyResources((object) this.Label28, "Label28");
      this.Label28.Name = "Label28";
      componentResourceManager.ApplyResources((object) this.Label1, "Label1");
      this.Label1.Name = "Label1";
      componentResourceManager.ApplyResources((object) this.ComboBox1, "ComboBox1");
      this.ComboBox1.BackColor = Color.DimGray;
      this.ComboBox1.Door = false;
      this.ComboBox1.DoorNum = 0;
      this.ComboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
      this.ComboBox1.EEnabled = true;
      this.ComboBox1.ForeColor = Color.White;
      this.ComboBox1.FormattingEnabled = true;
      this.ComboBox1.Home = false;
      this.ComboBox1.LogName = "ComboBox1";
      this.ComboBox1.Man = false;
      this.ComboBox1.ManualNum = 0;
      this.ComboBox1.Name = "ComboBox1";
      this.ComboBox1.TabStop = false;
      this.ComboBox1.UserClass = PLC.Data.PLC.UserClass.Worker;
      this.ComboBox1.SelectedIndexChanged += new EventHandler(this.ComboBox1_SelectedIndexChanged);
      componentResourceManager.ApplyResources((object) this.TypeLabel, "TypeLabel");
      this.TypeLabel.Name = "TypeLabel";
      componentResourceManager.ApplyResources((object) this.Remarks, "Remarks");
      this.Remarks.BackColor = Color.DimGray;
      this.Remarks.Door = false;
      this.Remarks.DoorNum = 0;
      this.Remarks.EEnabled = true;
      this.Remarks.ForeColor = Color.White;
      this.Remarks.Home = false;
      this.Remarks.Man = false;
      this.Remarks.ManualNum = 0;
      this.Remarks.Name = "Remarks";
      this.Remarks.TabStop = false;
      this.Remarks.UserClass = PLC.Data.PLC.UserClass.SA;
      this.tabControl1.Controls.Add((System.Windows.Forms.Control) this.tabPage1);
      this.tabControl1.Controls.Add((System.Windows.Forms.Control) this.tabPage2);
      componentResourceManager.ApplyResources((object) this.tabControl1, "tabControl1");
      this.tabControl1.DrawMode = TabDrawMode.OwnerDrawFixed;
      this.tabControl1.ForeColor = Color.White;
      this.tabControl1.Name = "tabControl1";
      this.TableLayoutPanel4.SetRowSpan((System.Windows.Forms.Control) this.tabControl1, 2);
      this.tabControl1.SelectedIndex = 0;
      this.tabControl1.SizeMode = TabSizeMode.Fixed;
      this.tabPage1.BackColor = Color.FromArgb(40, 40, 40);
      this.tabPage1.Controls.Add((System.Windows.Forms.Control) this.TableLayoutPanel1);
      this.tabPage1.ForeColor = Color.White;
      componentResourceManager.ApplyResources((object) this.tabPage1, "tabPage1");
      this.tabPage1.Name = "tabPage1";
      componentResourceManager.ApplyResources((object) this.TableLayoutPanel1, "TableLayoutPanel1");
      this.TableLayoutPanel1.Controls.Add((System.Windows.Forms.Control) this.ActualPosition, 1, 10);
      this.TableLayoutPanel1.Controls.Add((System.Windows.Forms.Control) this.Warnning, 1, 3);
      this.TableLayoutPanel1.Controls.Add((System.Windows.Forms.Control) this.EncoderPos, 0, 11);
      this.TableLayoutPanel1.Controls.Add((System.Windows.Forms.Control) this.Homeing, 2, 1);
      this.TableLayoutPanel1.Controls.Add((System.Windows.Forms.Control) this.JOG_Fast_0, 2, 2);
      this.TableLayoutPanel1.Controls.Add((System.Windows.Forms.Control) this.JOG_P, 2, 3);
      this.TableLayoutPanel1.Controls.Add((System.Windows.Forms.Control) this.JOG_N, 2, 4);
      this.TableLayoutPanel1.Controls.Add((System.Windows.Forms.Control) this.Home_OK, 0, 3);
      this.TableLayoutPanel1.Controls.Add((System.Windows.Forms.Control) this.Busy, 0, 4);
      this.TableLayoutPanel1.Controls.Add((System.Windows.Forms.Control) this.AlmCode, 0, 5);
      this.TableLayoutPanel1.Controls.Add((System.Windows.Forms.Control) this.RunState, 0, 6);
      this.TableLayoutPanel1.Controls.Add((System.Windows.Forms.Control) this.Speed, 0, 7);
      this.TableLayoutPanel1.Controls.Add((System.Windows.Forms.Control) this.Torque, 0, 8);
      this.TableLayoutPanel1.Controls.Add((System.Windows.Forms.Control) this.Position, 0, 10);
      this.TableLayoutPanel1.Controls.Add((System.Windows.Forms.Control) this.TargetEndPos, 0, 9);
      this.TableLayoutPanel1.Controls.Add((System.Windows.Forms.Control) this.回零, 2, 6);
      this.TableLayoutPanel1.Controls.Add((System.Windows.Forms.Control) this.Stop_, 2, 8);
      this.TableLayoutPanel1.Controls.Add((System.Windows.Forms.Control) this.ZERO, 2, 10);
      this.TableLayoutPanel1.Controls.Add((System.Windows.Forms.Control) this.PowerOn, 2, 0);
      this.TableLayoutPanel1.Controls.Add((System.Windows.Forms.Control) this.EL_P, 0, 0);
      this.TableLayoutPanel1.Controls.Add((System.Windows.Forms.Control) this.EL_N, 0, 1);
      this.TableLayoutPanel1.Controls.Add((System.Windows.Forms.Control) this.REL_P, 1, 0);
      this.TableLayoutPanel1.Controls.Add((System.Windows.Forms.Control) this.REL_N, 1, 1);
      this.TableLayoutPanel1.Controls.Add((System.Windows.Forms.Control) this.INP, 0, 2);
      this.TableLayoutPanel1.Controls.Add((System.Windows.Forms.Control) this.Emg, 1, 4);
      this.TableLayoutPanel1.Controls.Add((System.Windows.Forms.Control) this.ALM, 1, 2);
      this.TableLayoutPanel1.Name = "TableLayoutPanel1";
      componentResourceManager.ApplyResources((object) this.ActualPosition, "ActualPosition");
      this.ActualPosition.CustomForeColor = Color.Empty;
      this.ActualPosition.Name = "ActualPosition";
      componentResourceManager.ApplyResources((object) this.Warnning, "Warnning");
      this.Warnning.AutoCheck = false;
      this.Warnning.ForeColor = Color.MediumSeaGreen;
      this.Warnning.Name = "Warnning";
      this.Warnning.TabStop = true;
      this.Warnning.UseVisualStyleBackColor = true;
      this.Warnning.MouseClick += new MouseEventHandler(this.Warnning_Click);
      componentResourceManager.ApplyResources((object) this.EncoderPos, "EncoderPos");
      this.TableLayoutPanel1.SetColumnSpan((System.Windows.Forms.Control) this.EncoderPos, 2);
      this.EncoderPos.CustomForeColor = Color.Empty;
      this.EncoderPos.Name = "EncoderPos";
      componentResourceManager.ApplyResources((object) this.Homeing, "Homeing");
      this.Homeing.AutoCheck = false;
      this.Homeing.ForeColor = Color.DodgerBlue;
      this.Homeing.Name = "Homeing";
      this.Homeing.TabStop = true;
      this.Homeing.UseVisualStyleBackColor = true;
      componentResourceManager.ApplyResources((object) this.JOG_Fast_0, "JOG_Fast_0");
      this.JOG_Fast_0.AutoCheck = false;
      this.JOG_Fast_0.ForeColor = Color.DodgerBlue;
      this.JOG_Fast_0.Name = "JOG_Fast_0";
      this.JOG_Fast_0.TabStop = true;
      this.JOG_Fast_0.UseVisualStyleBackColor = true;
      componentResourceManager.ApplyResources((object) this.JOG_P, "JOG_P");
      this.JOG_P.AutoCheck = false;
      this.JOG_P.ForeColor = Color.DodgerBlue;
      this.JOG_P.Name = "JOG_P";
      this.JOG_P.TabStop = true;
      this.JOG_P.UseVisualStyleBackColor = true;
      componentResourceManager.ApplyResources((object) this.JOG_N, "JOG_N");
      this.JOG_N.AutoCheck = false;
      this.JOG_N.ForeColor = Color.DodgerBlue;
      this.JOG_N.Name = "JOG_N";
      this.JOG_N.TabStop = true;
      this.JOG_N.UseVisualStyleBackColor = true;
      componentResourceManager.ApplyResources((object) this.Home_OK, "Home_OK");
      this.Home_OK.AutoCheck = false;
      this.Home_OK.ForeColor = Color.MediumSeaGreen;
      this.Home_OK.Name = "Home_OK";
      this.Home_OK.TabStop = true;
      this.Home_OK.UseVisualStyleBackColor = false;
      componentResourceManager.ApplyResources((object) this.Busy, "Busy");
      this.Busy.AutoCheck = false;
      this.Busy.ForeColor = Color.MediumSeaGreen;
      this.Busy.Name = "Busy";
      this.Busy.TabStop = true;
      this.Busy.UseVisualStyleBackColor = true;
      componentResourceManager.ApplyResources((object) this.AlmCode, "AlmCode");
      this.TableLayoutPanel1.SetColumnSpan((System.Windows.Forms.Control) this.AlmCode, 2);
      this.AlmCode.CustomForeColor = Color.Empty;
      this.AlmCode.Name = "AlmCode";
      componentResourceManager.ApplyResources((object) this.RunState, "RunState");
      this.TableLayoutPanel1.SetColumnSpan((System.Windows.Forms.Control) this.RunState, 2);
      this.RunState.CustomForeColor = Color.Empty;
      this.RunState.Name = "RunState";
      componentResourceManager.ApplyResources((object) this.Speed, "Speed");
      this.TableLayoutPanel1.SetColumnSpan((System.Windows.Forms.Control) this.Speed, 2);
      this.Speed.CustomForeColor = Color.Empty;
      this.Speed.Name = "Speed";
      componentResourceManager.ApplyResources((object) this.Torque, "Torque");
      this.TableLayoutPanel1.SetColumnSpan((System.Windows.Forms.Control) this.Torque, 2);
      this.Torque.CustomForeColor = Color.Empty;
      this.Torque.Name = "Torque";
      componentResourceManager.ApplyResources((object) this.Position, "Position");
      this.Position.CustomForeColor = Color.Empty;
      this.Position.Name = "Position";
      componentResourceManager.ApplyResources((object) this.TargetEndPos, "TargetEndPos");
      this.TableLayoutPanel1.SetColumnSpan((System.Windows.Forms.Control) this.TargetEndPos, 2);
      this.TargetEndPos.CustomForeColor = Color.Empty;
      this.TargetEndPos.Name = "TargetEndPos";
      componentResourceManager.ApplyResources((object) this.回零, "回零");
      this.回零.AutoCheck = false;
      this.回零.AutoEllipsis = true;
      this.回零.BackColor = Color.Peru;
      this.回零.Checked = false;
      this.回零.CheckedProminent = true;
      this.回零.CheckedTextDifferent = false;
      this.回零.ColorTheme = MyButton.ColorThemeEnum.绿色;
      this.回零.CustomForeColor = Color.Empty;
      this.回零.Door = true;
      this.回零.DoorNum = 0;
      this.回零.EEnabled = true;
      this.回零.FlatAppearance.MouseDownBackColor = Color.FromArgb(225, 153, 83);
      this.回零.FlatAppearance.MouseOverBackColor = Color.FromArgb(225, 153, 83);
      this.回零.ForeColor = Color.White;
      this.回零.Home = false;
      this.回零.ImageKeyNum = 0;
      this.回零.Man = false;
      this.回零.ManualNum = 0;
      this.回零.Name = "回零";
      this.回零.OffColor = Color.Olive;
      this.回零.OnColor = Color.Lime;
      this.回零.PressDownTime = 0U;
      this.TableLayoutPanel1.SetRowSpan((System.Windows.Forms.Control) this.回零, 2);
      this.回零.StickAlign = ContentAlignment.BottomCenter;
      this.回零.StickDistance = 1;
      this.回零.StickHeight = 0;
      this.回零.TabStop = false;
      this.回零.UserClass = PLC.Data.PLC.UserClass.SA;
      this.回零.UseVisualStyleBackColor = false;
      this.回零.MouseClick += new MouseEventHandler(this.回零_MouseClick);
      componentResourceManager.ApplyResources((object) this.Stop_, "Stop_");
      this.Stop_.AutoCheck = false;
      this.Stop_.AutoEllipsis = true;
      this.Stop_.BackColor = Color.Peru;
      this.Stop_.Checked = false;
      this.Stop_.CheckedProminent = true;
      this.Stop_.CheckedTextDifferent = false;
      this.Stop_.ColorTheme = MyButton.ColorThemeEnum.绿色;
      this.Stop_.CustomForeColor = Color.Empty;
      this.Stop_.Door = false;
      this.Stop_.DoorNum = 0;
      this.Stop_.EEnabled = true;
      this.Stop_.FlatAppearance.MouseDownBackColor = Color.FromArgb(225, 153, 83);
      this.Stop_.FlatAppearance.MouseOverBackColor = Color.FromArgb(225, 153, 83);
      this.Stop_.ForeColor = Color.White;
      this.Stop_.Home = false;
      this.Stop_.ImageKeyNum = 0;
      this.Stop_.Man = false;
      this.Stop_.ManualNum = 0;
      this.Stop_.Name = "Stop_";
      this.Stop_.OffColor = Color.Olive;
      this.Stop_.OnColor = Color.Lime;
      this.Stop_.PressDownTime = 0U;
      this.TableLayoutPanel1.SetRowSpan((System.Windows.Forms.Control) this.Stop_, 2);
      this.Stop_.StickAlign = ContentAlignment.BottomCenter;
      this.Stop_.StickDistance = 1;
      this.Stop_.StickHeight = 0;
      this.Stop_.TabStop = false;
      this.Stop_.UserClass = PLC.Data.PLC.UserClass.SA;
      this.Stop_.UseVisualStyleBackColor = false;
      this.Stop_.MouseClick += new MouseEventHandler(this.Stop__Click);
      componentResourceManager.ApplyResources((object) this.ZERO, "ZERO");
      this.ZERO.AutoCheck = false;
      this.ZERO.AutoEllipsis = true;
      this.ZERO.BackColor = Color.Peru;
      this.ZERO.Checked = false;
      this.ZERO.CheckedProminent = true;
      this.ZERO.CheckedTextDifferent = false;
      this.ZERO.ColorTheme = MyButton.ColorThemeEnum.绿色;
      this.ZERO.CustomForeColor = Color.Empty;
      this.ZERO.Door = false;
      this.ZERO.DoorNum = 0;
      this.ZERO.EEnabled = true;
      this.ZERO.FlatAppearance.MouseDownBackColor = Color.FromArgb(225, 153, 83);
      this.ZERO.FlatAppearance.MouseOverBackColor = Color.FromArgb(225, 153, 83);
      this.ZERO.ForeColor = Color.White;
      this.ZERO.Home = false;
      this.ZERO.ImageKeyNum = 0;
      this.ZERO.Man = false;
      this.ZERO.ManualNum = 0;
      this.ZERO.Name = "ZERO";
      this.ZERO.OffColor = Color.Olive;
      this.ZERO.OnColor = Color.Lime;
      this.ZERO.PressDownTime = 0U;
      this.TableLayoutPanel1.SetRowSpan((System.Windows.Forms.Control) this.ZERO, 2);
      this.ZERO.StickAlign = ContentAlignment.BottomCenter;
      this.ZERO.StickDistance = 1;
      this.ZERO.StickHeight = 0;
      this.ZERO.TabStop = false;
      this.ZERO.UserClass = PLC.Data.PLC.UserClass.SA;
      this.ZERO.UseVisualStyleBackColor = false;
      this.ZERO.MouseClick += new MouseEventHandler(this.ZERO_Click);
      componentResourceManager.ApplyResources((object) this.PowerOn, "PowerOn");
      this.PowerOn.AutoCheck = false;
      this.PowerOn.CustomForeColor = Color.DodgerBlue;
      this.PowerOn.Door = false;
      this.PowerOn.DoorNum = 0;
      this.PowerOn.EEnabled = true;
      this.PowerOn.ForeColor = Color.DodgerBlue;
      this.PowerOn.Home = false;
      this.PowerOn.Man = false;
      this.PowerOn.ManualNum = 0;
      this.PowerOn.Name = "PowerOn";
      this.PowerOn.TabStop = true;
      this.PowerOn.UserClass = PLC.Data.PLC.UserClass.SA;
      this.PowerOn.UseVisualStyleBackColor = true;
      this.PowerOn.MouseClick += new MouseEventHandler(this.PowerOn_Click);
      componentResourceManager.ApplyResources((object) this.EL_P, "EL_P");
      this.EL_P.AutoCheck = false;
      this.EL_P.ForeColor = Color.MediumSeaGreen;
      this.EL_P.Name = "EL_P";
      this.EL_P.TabStop = true;
      this.EL_P.UseVisualStyleBackColor = true;
      componentResourceManager.ApplyResources((object) this.EL_N, "EL_N");
      this.EL_N.AutoCheck = false;
      this.EL_N.ForeColor = Color.MediumSeaGreen;
      this.EL_N.Name = "EL_N";
      this.EL_N.TabStop = true;
      this.EL_N.UseVisualStyleBackColor = true;
      componentResourceManager.ApplyResources((object) this.REL_P, "REL_P");
      this.REL_P.AutoCheck = false;
      this.REL_P.ForeColor = Color.MediumSeaGreen;
      this.REL_P.Name = "REL_P";
      this.REL_P.TabStop = true;
      this.REL_P.UseVisualStyleBackColor = true;
      componentResourceManager.ApplyResources((object) this.REL_N, "REL_N");
      this.REL_N.AutoCheck = false;
      this.REL_N.ForeColor = Color.MediumSeaGreen;
      this.REL_N.Name = "REL_N";
      this.REL_N.TabStop = true;
      this.REL_N.UseVisualStyleBackColor = true;
      componentResourceManager.ApplyResources((object) this.INP, "INP");
      this.INP.AutoCheck = false;
      this.INP.ForeColor = Color.MediumSeaGreen;
      this.INP.Name = "INP";
      this.INP.TabStop = true;
      this.INP.UseVisualStyleBackColor = true;
      componentResourceManager.ApplyResources((object) this.Emg, "Emg");
      this.Emg.AutoCheck = false;
      this.Emg.ForeColor = Color.MediumSeaGreen;
      this.Emg.Name = "Emg";
      this.Emg.TabStop = true;
      this.Emg.UseVisualStyleBackColor = true;
      componentResourceManager.ApplyResources((object) this.ALM, "ALM");
      this.ALM.AutoCheck = false;
      this.ALM.ForeColor = Color.MediumSeaGreen;
      this.ALM.Name = "ALM";
      this.ALM.TabStop = true;
      this.ALM.UseVisualStyleBackColor = true;
      this.ALM.MouseClick += new MouseEventHandler(this.ALM_Click);
      componentResourceManager.ApplyResources((object) this.tabPage2, "tabPage2");
      this.tabPage2.BackColor = Color.FromArgb(40, 40, 40);
      this.tabPage2.Controls.Add((System.Windows.Forms.Control) this.tableLayoutPanel5);
      this.tabPage2.ForeColor = Color.White;
      this.tabPage2.Name = "tabPage2";
      componentResourceManager.ApplyResources((object) this.tableLayoutPanel5, "tableLayoutPanel5");
      this.tableLayoutPanel5.Name = "tableLayoutPanel5";
      this.timer1.Interval = 50;
      this.timer1.Tick += new EventHandler(this.timer1_Tick);
      componentResourceManager.ApplyResources((object) this, "$this");
      this.AutoScaleMode = AutoScaleMode.Font;
      this.BackColor = Color.FromArgb(40, 40, 40);
      this.BorderStyle = BorderStyle.FixedSingle;
      this.Controls.Add((System.Windows.Forms.Control) this.TableLayoutPanel4);
      this.ForeColor = Color.White;
      this.Name = nameof (SYTARIXControl);
      this.Load += new EventHandler(this.SYTARIXControl_Load);
      this.TableLayoutPanel4.ResumeLayout(false);
      this.GroupBox4.ResumeLayout(false);
      this.TableLayoutPanel7.ResumeLayout(false);
      this.TableLayoutPanel7.PerformLayout();
      this.GroupBox3.ResumeLayout(false);
      this.TableLayoutPanel11.ResumeLayout(false);
      this.TableLayoutPanel11.PerformLayout();
      this.GroupBox18.ResumeLayout(false);
      this.TableLayoutPanel3.ResumeLayout(false);
      this.TableLayoutPanel3.PerformLayout();
      this.TableLayoutPanel2.ResumeLayout(false);
      this.TableLayoutPanel2.PerformLayout();
      this.tabControl1.ResumeLayout(false);
      this.tabPage1.ResumeLayout(false);
      this.TableLayoutPanel1.ResumeLayout(false);
      this.TableLayoutPanel1.PerformLayout();
      this.tabPage2.ResumeLayout(false);
      this.ResumeLayout(false);
    }
  }
}
