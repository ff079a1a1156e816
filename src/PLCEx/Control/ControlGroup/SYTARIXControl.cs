/*
 * A WinForms control for one motion axis of YK_Controler.Card: it shows that axis's stored
 * settings in edit boxes, lets the user change them, and polls its live status. On Load it fills
 * the home-mode and axis combos and selects axis 0. That selection runs LoadAxis, which reads the
 * axis, replaces any setting outside its box's MinNum/MaxNum with a fixed default, and fills every
 * box while canWrite is false. After loading, each ValueChanged or SelectedIndexChanged handler
 * writes the edited value straight to the matching axis property, and some also move a paired
 * box's limit. A 50 ms timer refreshes whichever tab is shown and rearms only while PLC.Runing.
 * The status-tab buttons and radios start homing, zero or stop the axis, toggle power, or clear
 * alarm and warning, and most of these actions add a log entry.
 */
using App.Localization;

using PLCEx.Control.Control;
using PLCEx.Control.Main;
using PLCEx.Data;
using PLCEx.SYTARIX;

using System;
using System.Drawing;
using System.Windows.Forms;

using YKCat2;

namespace PLCEx.Control.ControlGroup;

/// <summary>
/// Every handler works on the single axis held in the axis field, so the one control can switch
/// between axes at run time.
/// </summary>
[ToolboxBitmap(typeof(UserControl))]
[System.ComponentModel.ToolboxItem(true)]
public class SYTARIXControl : UserControlBase
{
    /// <summary>
    /// Turns the warning id of the axis status into message text for the error label. It is built
    /// once in the static constructor.
    /// </summary>
    private static EHelper.EnumHelper<YKE_MC_ERROR> errorHelper;
    /// <summary>
    /// While this is false, handlers fired by assignments in LoadAxis do not write back to the
    /// axis. LoadAxis clears it at the start and sets it at the end, so only later user edits reach
    /// the axis properties.
    /// </summary>
    private bool canWrite;
    /// <summary>
    /// Set only in AxisComboBox_SelectedIndexChanged. Every handler and the timer tick dereference
    /// it, so it must be assigned before any of them run.
    /// </summary>
    private YK_Axis axis;
    private System.ComponentModel.IContainer components;
    internal ToolTip toolTip;
    internal TableLayoutPanel mainLayout;
    internal MyGroupBox settingsGroup;
    internal TableLayoutPanel settingsLayout;
    private IndexTextBox encoderSubdivideBox;
    internal Label encoderSubdivideLabel;
    internal Label toleranceUnitLabel;
    private IndexTextBox toleranceBox;
    internal Label toleranceLabel;
    internal Label unitLabel;
    internal Label subdivideLabel;
    internal Label softPosUnitLabel;
    private IndexComboBox unitComboBox;
    private IndexTextBox subdivideBox;
    private IndexTextBox turnDistanceBox;
    private IndexTextBox maxVelocityBox;
    private IndexTextBox accBox;
    private IndexTextBox decBox;
    internal Label turnDistanceLabel;
    internal Label maxVelocityLabel;
    internal Label accLabel;
    internal Label turnDistanceUnitLabel;
    internal Label maxVelocityUnitLabel;
    internal Label accUnitLabel;
    internal Label decLabel;
    internal Label decUnitLabel;
    internal Label softNegLabel;
    internal Label softPosLabel;
    private IndexTextBox softNegBox;
    private IndexTextBox softPosBox;
    internal Label softNegUnitLabel;
    internal MyGroupBox jogGroup;
    internal TableLayoutPanel jogLayout;
    private PLCButton jogPositiveButton;
    private PLCButton jogNegativeButton;
    private IndexTextBox jogSlowBox;
    private IndexTextBox jogFastBox;
    internal Label jogFastLabel;
    internal Label jogSlowLabel;
    internal Label jogSlowUnitLabel;
    internal Label jogFastUnitLabel;
    private PLCButton jogFastButton;
    internal TableLayoutPanel headerLayout;
    internal Label axisLabel;
    internal Label nameLabel;
    private MyComboBox axisComboBox;
    internal Label modeLabel;
    private MyNumShow nameShow;
    private MyTabControl tabControl;
    private TabPage statusPage;
    internal TableLayoutPanel statusLayout;
    internal RadioButton warningRadio;
    internal RadioButton homingRadio;
    internal RadioButton jogFastRadio;
    internal RadioButton jogPositiveRadio;
    internal RadioButton jogNegativeRadio;
    internal RadioButton homedRadio;
    internal RadioButton busyRadio;
    private MyLabel errorLabel;
    private MyLabel activeLabel;
    private MyLabel velocityLabel;
    private MyLabel loadRateLabel;
    private MyLabel positionLabel;
    private MyLabel commandPositionLabel;
    private MyButton homeButton;
    private MyButton stopButton;
    private MyButton zeroButton;
    private MyRadioButton powerRadio;
    internal RadioButton positiveLimitRadio;
    internal RadioButton negativeLimitRadio;
    internal RadioButton softPosLimitRadio;
    internal RadioButton softNegLimitRadio;
    internal RadioButton inpRadio;
    internal RadioButton emergencyRadio;
    internal RadioButton alarmRadio;
    private TabPage dotFlagPage;
    internal MyGroupBox homeGroup;
    internal TableLayoutPanel homeLayout;
    private IndexComboBox homeModeComboBox;
    internal Label homeOffsetUnitLabel;
    internal Label homeOffsetLabel;
    internal Label homeVelHighLabel;
    internal Label homeVelHighUnitLabel;
    internal Label homeAccUnitLabel;
    internal Label homePosUnitLabel;
    internal Label homeModeLabel;
    internal Label homeAccLabel;
    internal Label homePosLabel;
    private IndexTextBox homeAccBox;
    private IndexTextBox homeVelHighBox;
    private IndexTextBox homeOffsetBox;
    private IndexTextBox homePosBox;
    internal Label homeVelLowLabel;
    private IndexTextBox homeVelLowBox;
    internal Label homeVelLowUnitLabel;
    /// <summary>
    /// Its 50 ms interval is set in InitializeComponent. Each tick stops the timer and restarts it
    /// only at the end, so ticks do not overlap.
    /// </summary>
    private Timer refreshTimer;
    private MyLabel actualPositionLabel;
    private MyLabel totalDistanceLabel;
    internal RadioButton movingRadio;
    internal RadioButton followRadio;
    /// <summary>
    /// Holds the second tab. Its content is refreshed through UpDate(axis) only while that tab is
    /// selected.
    /// </summary>
    private DotFlagControl dotFlagControl;
    private MyLabel encoderLabel;

    public SYTARIXControl()
    {
        InitializeComponent();
    }

    /// <summary>
    /// The order matters. The combos are filled before axisComboBox.SelectedIndex is set, because
    /// that assignment runs LoadAxis, which selects a home-mode index and needs all twelve items to
    /// be present. In design mode nothing here runs.
    /// </summary>
    private void SYTARIXControl_Load(object sender, EventArgs e)
    {
        if (!Base.IsDesignMode)
        {
            // LoadAxis clears this again on its own, but it keeps the handlers from writing while
            // the combos are being rebuilt.
            canWrite = false;
            homeModeComboBox.Items.Clear();

            // These are twelve items in a fixed order. The item's position is the index used by
            // the switch in LoadAxis and by HomeModeComboBox_SelectedIndexChanged. Index 11 is the
            // coordinate home mode that enables special handling elsewhere.
            homeModeComboBox.Items.Add((object)StringTable.CryptoHelper.DecryptString(29420));
            homeModeComboBox.Items.Add((object)StringTable.CryptoHelper.DecryptString(29440));
            homeModeComboBox.Items.Add((object)StringTable.CryptoHelper.DecryptString(29460));
            homeModeComboBox.Items.Add((object)StringTable.CryptoHelper.DecryptString(29480));
            homeModeComboBox.Items.Add((object)StringTable.CryptoHelper.DecryptString(17074));
            homeModeComboBox.Items.Add((object)StringTable.CryptoHelper.DecryptString(17058));
            homeModeComboBox.Items.Add((object)StringTable.CryptoHelper.DecryptString(29500));
            homeModeComboBox.Items.Add((object)StringTable.CryptoHelper.DecryptString(17024));
            homeModeComboBox.Items.Add((object)StringTable.CryptoHelper.DecryptString(29516));
            homeModeComboBox.Items.Add((object)StringTable.CryptoHelper.DecryptString(29530));
            homeModeComboBox.Items.Add((object)StringTable.CryptoHelper.DecryptString(29544));
            homeModeComboBox.Items.Add((object)StringTable.CryptoHelper.DecryptString(29560));

            axisComboBox.Items.Clear();
            // One entry per axis on the card. Each item is its own index, so SelectedIndex indexes
            // Card.Axis directly.
            for (int num = 0; num <= YK_Controler.Card.Axis.Count - 1; num++)
            {
                axisComboBox.Items.Add((object)num);
            }
            // This assignment fires AxisComboBox_SelectedIndexChanged, which is where axis is
            // first set. The two lines below depend on it.
            axisComboBox.SelectedIndex = 0;
            // Cross-limits the jog boxes so slow cannot exceed fast and fast cannot drop below
            // slow. With fast 20 and slow 1, the slow box max becomes 20 and the fast box min
            // becomes 1.
            jogSlowBox.MaxNum = axis.Jog_Fast;
            jogFastBox.MinNum = axis.Jog_Slow;
            refreshTimer.Start();
        }
    }

    /// <summary>
    /// Picks the axis object for the chosen index and reloads every box from it.
    /// </summary>
    private void AxisComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        axis = YK_Controler.Card.Axis[axisComboBox.SelectedIndex];
        LoadAxis();
    }

    /// <summary>
    /// Lets other code ask for a reload. The call is ignored for null or for an axis whose Num
    /// differs from the one being shown.
    /// </summary>
    public void UpDate(YK_Axis Axis)
    {
        if (!(Axis == null) && Axis.Num == axis.Num)
        {
            LoadAxis();
        }
    }

    /// <summary>
    /// Each setting is loaded in its own try block, so one failing property shows a message box and
    /// loading carries on with the next. A stored value below the box's MinNum or above its MaxNum
    /// is written back to the axis as a default before it is shown. Because of this, opening an
    /// axis can change its settings. LogEn is switched off on both index combos for the duration
    /// and restored at the end.
    /// </summary>
    private void LoadAxis()
    {
        canWrite = false;
        homeModeComboBox.LogEn = false;
        unitComboBox.LogEn = false;
        // The jog buttons are disabled while the axis follows another. The timer applies the same
        // rule to home, zero and stop.
        jogFastButton.EEnabled = !axis.IsFollow;
        jogNegativeButton.EEnabled = !axis.IsFollow;
        jogPositiveButton.EEnabled = !axis.IsFollow;
        // Stamps the axis number onto every IndexTextBox and IndexComboBox in the control tree.
        SetIndex((int)axis.Num, this);
        // The jog buttons read and write the PLC address that equals the axis number. This makes
        // them drive this axis.
        jogNegativeButton.RAddr = (int)axis.Num;
        jogNegativeButton.WAddr = (int)axis.Num;
        jogPositiveButton.RAddr = (int)axis.Num;
        jogPositiveButton.WAddr = (int)axis.Num;
        // Refreshes the axis object before its properties are read below.
        axis.Read();
        try
        {
            // The soft limits bound each other. With positive at 500 and negative at -50, the
            // negative box max becomes 500 and the positive box min becomes -50.
            softPosBox.Value = (double)axis.LimitSoftPosPosition;
            softNegBox.MaxNum = (double)axis.LimitSoftPosPosition;
        }
        catch (Exception ex)
        {
            MessageBox.Show(this, ex.ToString());
        }
        try
        {
            softNegBox.Value = (double)axis.LimitSoftNegPosition;
            softPosBox.MinNum = (double)axis.LimitSoftNegPosition;
        }
        catch (Exception ex)
        {
            MessageBox.Show(this, ex.ToString());
        }
        try
        {
            // Only units 0 to 3 are kept; anything larger is reset to 0 before it becomes a combo
            // index. The selection change refreshes every unit label.
            if (axis.Unit > 3)
            {
                axis.Unit = 0uL;
            }
            unitComboBox.SelectedIndex = (int)axis.Unit;
        }
        catch (Exception ex)
        {
            MessageBox.Show(this, ex.ToString());
        }
        try
        {
            nameShow.Text = axis.Name;
        }
        catch (Exception ex)
        {
            MessageBox.Show(this, ex.ToString());
        }
        try
        {
            // The box allows 100 to 2147483647. A stored value of 50 is replaced by 20000 on the
            // axis and then shown.
            if (axis.EnCoderSubdivide < encoderSubdivideBox.MinNum)
            {
                axis.EnCoderSubdivide = 20000uL;
            }
            if (axis.EnCoderSubdivide > encoderSubdivideBox.MaxNum)
            {
                axis.EnCoderSubdivide = 20000uL;
            }
            encoderSubdivideBox.Value = axis.EnCoderSubdivide;
        }
        catch (Exception ex)
        {
            MessageBox.Show(this, ex.ToString());
        }
        try
        {
            // Same range as the encoder box. An out-of-range value is reset to 10000.
            if (axis.Subdivide < subdivideBox.MinNum)
            {
                axis.Subdivide = 10000uL;
            }
            if (axis.Subdivide > subdivideBox.MaxNum)
            {
                axis.Subdivide = 10000uL;
            }
            subdivideBox.Value = axis.Subdivide;
        }
        catch (Exception ex)
        {
            MessageBox.Show(this, ex.ToString());
        }
        try
        {
            // The box allows 0.1 to 10000. An out-of-range value is reset to 20.
            if (axis.TurnDistance < (double)turnDistanceBox.MinNum)
            {
                axis.TurnDistance = 20.0;
            }
            if (axis.TurnDistance > (double)turnDistanceBox.MaxNum)
            {
                axis.TurnDistance = 20.0;
            }
            turnDistanceBox.Value = axis.TurnDistance;
        }
        catch (Exception ex)
        {
            MessageBox.Show(this, ex.ToString());
        }
        try
        {
            // The box allows 1 to 5000. An out-of-range value is reset to 3000.
            if (axis.MaxVelocity < (double)maxVelocityBox.MinNum)
            {
                axis.MaxVelocity = 3000.0;
            }
            if (axis.MaxVelocity > (double)maxVelocityBox.MaxNum)
            {
                axis.MaxVelocity = 3000.0;
            }
            maxVelocityBox.Value = (double)axis.MaxVelocity;
        }
        catch (Exception ex)
        {
            MessageBox.Show(this, ex.ToString());
        }
        try
        {
            // Acceleration and deceleration both allow 1 to 100000. An out-of-range value is reset
            // to 3000.
            if (axis.Acc < (double)accBox.MinNum)
            {
                axis.Acc = 3000.0;
            }
            if (axis.Acc > (double)accBox.MaxNum)
            {
                axis.Acc = 3000.0;
            }
            accBox.Value = (double)axis.Acc;
        }
        catch (Exception ex)
        {
            MessageBox.Show(this, ex.ToString());
        }
        try
        {
            if (axis.Dec < (double)decBox.MinNum)
            {
                axis.Dec = 3000.0;
            }
            if (axis.Dec > (double)decBox.MaxNum)
            {
                axis.Dec = 3000.0;
            }
            decBox.Value = (double)axis.Dec;
        }
        catch (Exception ex)
        {
            MessageBox.Show(this, ex.ToString());
        }
        try
        {
            jogFastBox.MinNum = jogSlowBox.MinNum;
            jogSlowBox.MaxNum = jogFastBox.MaxNum;
            // Out of range is reset to 20.
            if (axis.Jog_Fast < (double)jogFastBox.MinNum)
            {
                axis.Jog_Fast = 20.0;
            }
            if (axis.Jog_Fast > (double)jogFastBox.MaxNum)
            {
                axis.Jog_Fast = 20.0;
            }
            jogFastBox.Value = (double)axis.Jog_Fast;
        }
        catch (Exception ex)
        {
            MessageBox.Show(this, ex.ToString());
        }
        try
        {
            // Out of range is reset to 1.
            if (axis.Jog_Slow < (double)jogSlowBox.MinNum)
            {
                axis.Jog_Slow = 1.0;
            }
            if (axis.Jog_Slow > (double)jogSlowBox.MaxNum)
            {
                axis.Jog_Slow = 1.0;
            }
            jogSlowBox.Value = (double)axis.Jog_Slow;
            // Cross-limits are set again from the values just loaded, as in SYTARIXControl_Load.
            jogSlowBox.MaxNum = axis.Jog_Fast;
            jogFastBox.MinNum = axis.Jog_Slow;
        }
        catch (Exception ex)
        {
            MessageBox.Show(this, ex.ToString());
        }
        try
        {
            // High and low home speeds allow 0.1 to 1000 and default to 20 and 1. Home
            // acceleration allows 1 to 100000 and defaults to 5000.
            if (axis.HomeVelHigh < (double)homeVelHighBox.MinNum)
            {
                axis.HomeVelHigh = 20.0;
            }
            if (axis.HomeVelHigh > (double)homeVelHighBox.MaxNum)
            {
                axis.HomeVelHigh = 20.0;
            }
            homeVelHighBox.Value = (double)axis.HomeVelHigh;
        }
        catch (Exception ex)
        {
            MessageBox.Show(this, ex.ToString());
        }
        try
        {
            if (axis.HomeVelLow < (double)homeVelLowBox.MinNum)
            {
                axis.HomeVelLow = 1.0;
            }
            if (axis.HomeVelLow > (double)homeVelLowBox.MaxNum)
            {
                axis.HomeVelLow = 1.0;
            }
            homeVelLowBox.Value = (double)axis.HomeVelLow;
        }
        catch (Exception ex)
        {
            MessageBox.Show(this, ex.ToString());
        }
        try
        {
            if (axis.HomeAcc < (double)homeAccBox.MinNum)
            {
                axis.HomeAcc = 5000.0;
            }
            if (axis.HomeAcc > (double)homeAccBox.MaxNum)
            {
                axis.HomeAcc = 5000.0;
            }
            homeAccBox.Value = (double)axis.HomeAcc;
        }
        catch (Exception ex)
        {
            MessageBox.Show(this, ex.ToString());
        }
        try
        {
            // The enum-to-index mapping must stay in step with
            // HomeModeComboBox_SelectedIndexChanged and with the order of items added in
            // SYTARIXControl_Load. An unrecognised mode is reset to the positive mode, index 0.
            switch (axis.HomeMode)
            {
            case YKE_HOME_MODE.YKC_HOMEMODE_POS:
                homeModeComboBox.SelectedIndex = 0;
                break;
            case YKE_HOME_MODE.YKC_HOMEMODE_NEG:
                homeModeComboBox.SelectedIndex = 1;
                break;
            case YKE_HOME_MODE.YKC_HOMEMODE_HIGHPOS_NO_LATCH:
                homeModeComboBox.SelectedIndex = 2;
                break;
            case YKE_HOME_MODE.YKC_HOMEMODE_NEG_EDGE:
                homeModeComboBox.SelectedIndex = 3;
                break;
            case YKE_HOME_MODE.YKC_HOMEMODE_ORG_POS:
                homeModeComboBox.SelectedIndex = 4;
                break;
            case YKE_HOME_MODE.YKC_HOMEMODE_ORG_NEG:
                homeModeComboBox.SelectedIndex = 5;
                break;
            case YKE_HOME_MODE.YKC_HOMEMODE_ORG_POS_LOWSPEED:
                homeModeComboBox.SelectedIndex = 6;
                break;
            case YKE_HOME_MODE.YKC_HOMEMODE_ORG_NEG_LOWSPEED:
                homeModeComboBox.SelectedIndex = 7;
                break;
            case YKE_HOME_MODE.YKC_HOMEMODE_POS_LOWSPEED:
                homeModeComboBox.SelectedIndex = 8;
                break;
            case YKE_HOME_MODE.YKC_HOMEMODE_NEG_LOWSPEED:
                homeModeComboBox.SelectedIndex = 9;
                break;
            case YKE_HOME_MODE.YKC_HOMEMODE_HIGHPOS_LOWSPEED:
                homeModeComboBox.SelectedIndex = 10;
                break;
            case YKE_HOME_MODE.YKC_HOMEMODE_COORD:
                homeModeComboBox.SelectedIndex = 11;
                break;
            default:
                axis.HomeMode = YKE_HOME_MODE.YKC_HOMEMODE_POS;
                homeModeComboBox.SelectedIndex = 0;
                break;
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(this, ex.ToString());
        }
        try
        {
            // Only the upper bound is checked. A larger offset is clamped to the box maximum of
            // 20000 rather than reset to a default.
            if (axis.HomeOffset > (double)homeOffsetBox.MaxNum)
            {
                axis.HomeOffset = (double)homeOffsetBox.MaxNum;
            }
            homeOffsetBox.Value = axis.HomeOffset;
        }
        catch (Exception ex)
        {
            MessageBox.Show(this, ex.ToString());
        }
        try
        {
            // The box allows -20000 to 20000. Out of range is reset to 0.
            if (axis.HomePos < (double)homePosBox.MinNum)
            {
                axis.HomePos = 0.0;
            }
            if (axis.HomePos > (double)homePosBox.MaxNum)
            {
                axis.HomePos = 0.0;
            }
            homePosBox.Value = (double)axis.HomePos;
        }
        catch (Exception ex)
        {
            MessageBox.Show(this, ex.ToString());
        }
        try
        {
            // The box allows 0.001 to 10. Out of range is reset to 0.05.
            if (axis.INP_Tolerance < (double)toleranceBox.MinNum)
            {
                axis.INP_Tolerance = 0.05;
            }
            if (axis.INP_Tolerance > (double)toleranceBox.MaxNum)
            {
                axis.INP_Tolerance = 0.05;
            }
            toleranceBox.Value = (double)axis.INP_Tolerance;
        }
        catch (Exception ex)
        {
            MessageBox.Show(this, ex.ToString());
        }
        // From here on, every handler writes the user's changes to the axis.
        homeModeComboBox.LogEn = true;
        unitComboBox.LogEn = true;
        canWrite = true;
    }

    /// <summary>
    /// Recurses depth-first. A control that has children is descended into and is not itself
    /// stamped. A leaf IndexTextBox or IndexComboBox gets the axis index and the same Title string.
    /// Other controls are skipped.
    /// </summary>
    private void SetIndex(int index, System.Windows.Forms.Control parent)
    {
        foreach (System.Windows.Forms.Control control in parent.Controls)
        {
            if (control.HasChildren)
            {
                SetIndex(index, control);
            }
            else if (control is IndexTextBox indexTextBox)
            {
                indexTextBox.Index = index;
                indexTextBox.Title = StringTable.CryptoHelper.DecryptString(17090);
            }
            else if (control is IndexComboBox indexComboBox)
            {
                indexComboBox.Index = index;
                indexComboBox.Title = StringTable.CryptoHelper.DecryptString(17090);
            }
        }
    }

    /// <summary>
    /// The unit is stored only when canWrite is true, but the labels are always refreshed. That way
    /// the selection made inside LoadAxis also updates them. Length fields show the plain unit
    /// text. Speed fields append one fixed suffix and acceleration fields another.
    /// </summary>
    private void UnitComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (canWrite)
        {
            axis.Unit = (ulong)unitComboBox.SelectedIndex;
        }
        turnDistanceUnitLabel.Text = axis.GetUnit();
        softPosUnitLabel.Text = axis.GetUnit();
        softNegUnitLabel.Text = axis.GetUnit();
        homeOffsetUnitLabel.Text = axis.GetUnit();
        homePosUnitLabel.Text = axis.GetUnit();
        toleranceUnitLabel.Text = axis.GetUnit();
        jogFastUnitLabel.Text = axis.GetUnit() + StringTable.CryptoHelper.DecryptString(17102);
        jogSlowUnitLabel.Text = axis.GetUnit() + StringTable.CryptoHelper.DecryptString(17102);
        homeVelHighUnitLabel.Text = axis.GetUnit() + StringTable.CryptoHelper.DecryptString(17102);
        homeVelLowUnitLabel.Text = axis.GetUnit() + StringTable.CryptoHelper.DecryptString(17102);
        maxVelocityUnitLabel.Text = axis.GetUnit() + StringTable.CryptoHelper.DecryptString(17102);
        accUnitLabel.Text = axis.GetUnit() + StringTable.CryptoHelper.DecryptString(29570);
        decUnitLabel.Text = axis.GetUnit() + StringTable.CryptoHelper.DecryptString(29570);
        homeAccUnitLabel.Text = axis.GetUnit() + StringTable.CryptoHelper.DecryptString(29570);
    }

    /// <summary>
    /// Stops the timer first so a slow tick cannot overlap the next one. Only the selected tab is
    /// refreshed: index 0 is the status page, index 1 the dot-flag page, and any other index does
    /// nothing.
    /// </summary>
    private void RefreshTimer_Tick(object sender, EventArgs e)
    {
        refreshTimer.Stop();
        try
        {
            int selectedIndex = tabControl.SelectedIndex;
            switch (selectedIndex)
            {
            case 0:
            {
                // Stop is offered only while the axis is busy. Zero and home are offered only
                // while it is idle, and none of them while it follows another axis.
                stopButton.EEnabled = axis.Busy && !axis.IsFollow;
                zeroButton.EEnabled = (!axis.Busy && !axis.IsFollow);
                homeButton.EEnabled = (!axis.Busy && !axis.IsFollow);
                powerRadio.Checked = axis.PowerOn;
                inpRadio.Checked = axis.INP;
                alarmRadio.Checked = axis.ALM;
                // Colours are assigned only when they differ, which avoids setting them again on
                // every 50 ms tick. A set alarm shows red and a clear one medium sea green.
                if (alarmRadio.Checked)
                {
                    if (alarmRadio.ForeColor != Color.Red)
                    {
                        alarmRadio.ForeColor = Color.Red;
                    }
                }
                else if (alarmRadio.ForeColor != Color.MediumSeaGreen)
                {
                    alarmRadio.ForeColor = Color.MediumSeaGreen;
                }
                warningRadio.Checked = axis.Warnning;
                if (warningRadio.Checked)
                {
                    if (warningRadio.ForeColor != Color.Orange)
                    {
                        warningRadio.ForeColor = Color.Orange;
                    }
                }
                else if (warningRadio.ForeColor != Color.MediumSeaGreen)
                {
                    warningRadio.ForeColor = Color.MediumSeaGreen;
                }
                positiveLimitRadio.Checked = axis.LimitSwitchPos;
                negativeLimitRadio.Checked = axis.LimitSwitchNeg;
                softPosLimitRadio.Checked = axis.LimitSoftPos;
                softNegLimitRadio.Checked = axis.LimitSoftNeg;
                emergencyRadio.Checked = YK_Controler.Card.EMG;
                homedRadio.Checked = axis.IsHomed;
                busyRadio.Checked = axis.Busy;
                movingRadio.Checked = axis.IsMove;
                followRadio.Checked = axis.IsFollow;
                homingRadio.Checked = axis.Homeing;
                jogPositiveRadio.Checked = axis.Jog_P;
                jogNegativeRadio.Checked = axis.Jog_N;
                jogFastRadio.Checked = YK_Axis.JOG_Fast_Flag;
                // Shows the part of the mode enum name after the last occurrence of the separator
                // string, or the whole name if the separator is absent.
                string[] array = axis.Mode.ToString().Split(new[] { StringTable.CryptoHelper.DecryptString(8726) }, StringSplitOptions.None);
                if (modeLabel.Text != array[array.Length - 1])
                {
                    modeLabel.Text = array[array.Length - 1];
                }
                string text = activeLabel.Headlinet + axis.Active;
                if (activeLabel.Text != text)
                {
                    activeLabel.Text = text;
                }
                // Priority goes to the driver error. A nonzero drv_error_id shows red with the
                // formatted id. Otherwise a nonzero warnning shows orange with errorHelper's
                // message for axis_warn_id. Otherwise the label shows green with the id, which is
                // then 0.
                if (axis.AxisStatus.drv_error_id > 0)
                {
                    if (errorLabel.CustomForeColor != Color.Red)
                    {
                        errorLabel.CustomForeColor = Color.Red;
                    }
                    if (errorLabel.Text != errorLabel.Headlinet + axis.AxisStatus.drv_error_id.ToString(StringTable.CryptoHelper.DecryptString(2288)))
                    {
                        errorLabel.Text = errorLabel.Headlinet + axis.AxisStatus.drv_error_id.ToString(StringTable.CryptoHelper.DecryptString(2288));
                    }
                }
                else if (axis.AxisStatus.warnning > 0)
                {
                    if (errorLabel.CustomForeColor != Color.Orange)
                    {
                        errorLabel.CustomForeColor = Color.Orange;
                    }
                    if (errorLabel.Text != errorLabel.Headlinet + errorHelper.GetResultMsg(axis.AxisStatus.axis_warn_id))
                    {
                        errorLabel.Text = errorLabel.Headlinet + errorHelper.GetResultMsg(axis.AxisStatus.axis_warn_id);
                    }
                }
                else
                {
                    if (errorLabel.CustomForeColor != Color.Green)
                    {
                        errorLabel.CustomForeColor = Color.Green;
                    }
                    if (errorLabel.Text != errorLabel.Headlinet + axis.AxisStatus.drv_error_id.ToString(StringTable.CryptoHelper.DecryptString(2288)))
                    {
                        errorLabel.Text = errorLabel.Headlinet + axis.AxisStatus.drv_error_id.ToString(StringTable.CryptoHelper.DecryptString(2288));
                    }
                }
                // The value labels are rebuilt on every tick as headline, formatted value,
                // separator and unit. The load rate is shown only when torque is enabled.
                loadRateLabel.Visible = axis.EnableTorque;
                totalDistanceLabel.Text = totalDistanceLabel.Headlinet + axis.TotalRunDistance.ToString(StringTable.CryptoHelper.DecryptString(29580)) + StringTable.CryptoHelper.DecryptString(564) + axis.GetUnit();
                velocityLabel.Text = velocityLabel.Headlinet + axis.Velocity.ToString(StringTable.CryptoHelper.DecryptString(17212)) + StringTable.CryptoHelper.DecryptString(564) + axis.GetUnit() + StringTable.CryptoHelper.DecryptString(17102);
                commandPositionLabel.Text = commandPositionLabel.Headlinet + axis.CommandPosition.ToString(StringTable.CryptoHelper.DecryptString(17220)) + StringTable.CryptoHelper.DecryptString(564) + axis.GetUnit();
                positionLabel.Text = positionLabel.Headlinet + axis.Position.ToString(StringTable.CryptoHelper.DecryptString(17220)) + StringTable.CryptoHelper.DecryptString(564) + axis.GetUnit();
                actualPositionLabel.Text = actualPositionLabel.Headlinet + axis.ActualPosition.ToString(StringTable.CryptoHelper.DecryptString(17220)) + StringTable.CryptoHelper.DecryptString(564) + axis.GetUnit();
                loadRateLabel.Text = loadRateLabel.Headlinet + axis.LoadRate.ToString(StringTable.CryptoHelper.DecryptString(17212)) + StringTable.CryptoHelper.DecryptString(8670);
                encoderLabel.Text = encoderLabel.Headlinet + axis.Encoder;
                break;
            }
            case 1:
                dotFlagControl.UpDate(axis);
                break;
            }
        }
        catch (Exception ex)
        {
            // The restart below still runs after an exception, so polling continues.
            MessageBox.Show(this, ex.ToString());
        }
        // Once PLC.Runing is false the timer stays stopped. Only SYTARIXControl_Load starts it
        // again.
        if (PLC.Runing)
        {
            refreshTimer.Start();
        }
    }

    /// <summary>
    /// The cast to ulong drops any fraction. The box is set to zero decimal places in
    /// InitializeComponent.
    /// </summary>
    private void EncoderSubdivideBox_ValueChanged(object sender, EventArgs e)
    {
        if(canWrite)
            axis.EnCoderSubdivide = (ulong)encoderSubdivideBox.Value;
    }

    private void SubdivideBox_ValueChanged(object sender, EventArgs e)
    {
        if(canWrite)
            axis.Subdivide = (ulong)subdivideBox.Value;
    }

    private void TurnDistanceBox_ValueChanged(object sender, EventArgs e)
    {
        if(canWrite)
            axis.TurnDistance = turnDistanceBox.Value;
    }

    private void MaxVelocityBox_ValueChanged(object sender, EventArgs e)
    {
        if(canWrite)
            axis.MaxVelocity = maxVelocityBox.Value;
    }

    private void AccBox_ValueChanged(object sender, EventArgs e)
    {
        if(canWrite)
            axis.Acc = accBox.Value;
    }

    private void DecBox_ValueChanged(object sender, EventArgs e)
    {
        if(canWrite)
            axis.Dec = decBox.Value;
    }

    private void ToleranceBox_ValueChanged(object sender, EventArgs e)
    {
        if (canWrite)
            axis.INP_Tolerance = toleranceBox.Value;
    }

    /// <summary>
    /// After storing the new positive limit, it narrows the negative box so the negative limit
    /// cannot be set above it.
    /// </summary>
    private void SoftPosBox_ValueChanged(object sender, EventArgs e)
    {
        if(canWrite)
        {
            axis.LimitSoftPosPosition = softPosBox.Value;
            softNegBox.MaxNum = axis.LimitSoftPosPosition;
        }
    }

    /// <summary>
    /// Mirrors SoftPosBox_ValueChanged: the positive box may not go below the new negative limit.
    /// </summary>
    private void SoftNegBox_ValueChanged(object sender, EventArgs e)
    {
        if(canWrite)
        {
            axis.LimitSoftNegPosition = softNegBox.Value;
            softPosBox.MinNum = axis.LimitSoftNegPosition;
        }
    }

    /// <summary>
    /// Raising or lowering the fast jog speed moves the slow box maximum with it.
    /// </summary>
    private void JogFastBox_ValueChanged(object sender, EventArgs e)
    {
        if(canWrite)
        {
            axis.Jog_Fast = jogFastBox.Value;
            jogSlowBox.MaxNum = axis.Jog_Fast;
        }
    }

    /// <summary>
    /// The slow jog speed becomes the fast box minimum.
    /// </summary>
    private void JogSlowBox_ValueChanged(object sender, EventArgs e)
    {
        if(canWrite)
        {
            axis.Jog_Slow = jogSlowBox.Value;
            jogFastBox.MinNum = axis.Jog_Slow;
        }
    }

    /// <summary>
    /// The home-position box is enabled or disabled before the canWrite check, so this also happens
    /// when LoadAxis selects the mode. It is disabled for index 11, the coordinate mode. The
    /// index-to-enum mapping must match LoadAxis and the item order in SYTARIXControl_Load.
    /// </summary>
    private void HomeModeComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        homePosBox.EEnabled = (homeModeComboBox.SelectedIndex != 11);
        if (!canWrite)
        {
            return;
        }
        switch (homeModeComboBox.SelectedIndex)
        {
        case 0:
            axis.HomeMode = YKE_HOME_MODE.YKC_HOMEMODE_POS;
            break;
        case 1:
            axis.HomeMode = YKE_HOME_MODE.YKC_HOMEMODE_NEG;
            break;
        case 2:
            axis.HomeMode = YKE_HOME_MODE.YKC_HOMEMODE_HIGHPOS_NO_LATCH;
            break;
        case 3:
            axis.HomeMode = YKE_HOME_MODE.YKC_HOMEMODE_NEG_EDGE;
            break;
        case 4:
            axis.HomeMode = YKE_HOME_MODE.YKC_HOMEMODE_ORG_POS;
            break;
        case 5:
            axis.HomeMode = YKE_HOME_MODE.YKC_HOMEMODE_ORG_NEG;
            break;
        case 6:
            axis.HomeMode = YKE_HOME_MODE.YKC_HOMEMODE_ORG_POS_LOWSPEED;
            break;
        case 7:
            axis.HomeMode = YKE_HOME_MODE.YKC_HOMEMODE_ORG_NEG_LOWSPEED;
            break;
        case 8:
            axis.HomeMode = YKE_HOME_MODE.YKC_HOMEMODE_POS_LOWSPEED;
            break;
        case 9:
            axis.HomeMode = YKE_HOME_MODE.YKC_HOMEMODE_NEG_LOWSPEED;
            break;
        case 10:
            axis.HomeMode = YKE_HOME_MODE.YKC_HOMEMODE_HIGHPOS_LOWSPEED;
            break;
        case 11:
            axis.HomeMode = YKE_HOME_MODE.YKC_HOMEMODE_COORD;
            break;
        }
    }

    private void HomeVelHighBox_ValueChanged(object sender, EventArgs e)
    {
        if(canWrite)
        {
            axis.HomeVelHigh = homeVelHighBox.Value;
        }
    }

    private void HomeVelLowBox_ValueChanged(object sender, EventArgs e)
    {
        if(canWrite)
        {
            axis.HomeVelLow = homeVelLowBox.Value;
        }
    }

    private void HomeAccBox_ValueChanged(object sender, EventArgs e)
    {
        if(canWrite)
        {
            axis.HomeAcc = homeAccBox.Value;
        }
    }

    /// <summary>
    /// In coordinate home mode (index 11) with a physical mode other than None, the position is
    /// recomputed from the encoder. With encoder 30000, subdivide 10000, turn distance 20 and
    /// offset 5, the position becomes 30000/10000*20+5 = 65.
    /// </summary>
    private void HomeOffsetBox_ValueChanged(object sender, EventArgs e)
    {
        if (canWrite)
        {
            axis.HomeOffset = homeOffsetBox.Value;
            if (homeModeComboBox.SelectedIndex == 11 && axis.Mode != YKE_AXIS_PHY.YKC_AXIS_PHY_None)
            {
                axis.Position = (double)axis.Encoder / (double)axis.EnCoderSubdivide * axis.TurnDistance + axis.HomeOffset;
            }
        }
    }

    private void HomePosBox_ValueChanged(object sender, EventArgs e)
    {
        if(canWrite)
        {
            axis.HomePos = homePosBox.Value;
        }
    }

    /// <summary>
    /// Only the 程序员 user class can toggle power. The log records the axis number and both the old
    /// and new state before the flip. The method is unsafe because PLC.Sys is reached through a
    /// pointer.
    /// </summary>
    private unsafe void PowerRadio_MouseClick(object sender, MouseEventArgs e)
    {
        if (PLC.Sys->User == PLC.UserClass.程序员)
        {
            Base.AddLog(Base.LoginName + StringTable.CryptoHelper.DecryptString(17228) + axis.Num + StringTable.CryptoHelper.DecryptString(564) + axis.PowerOn + StringTable.CryptoHelper.DecryptString(16714) + !axis.PowerOn);
            axis.PowerOn = !axis.PowerOn;
        }
    }

    /// <summary>
    /// Clicking acts only while an alarm is set. It logs the action and clears the flag.
    /// </summary>
    private void AlarmRadio_MouseClick(object sender, MouseEventArgs e)
    {
        if (axis.ALM)
        {
            Base.AddLog(Base.LoginName + StringTable.CryptoHelper.DecryptString(17228) + axis.Num + StringTable.CryptoHelper.DecryptString(29588));
            axis.ALM = false;
        }
    }

    /// <summary>
    /// Works the same as the alarm click, for the warning flag.
    /// </summary>
    private void WarningRadio_MouseClick(object sender, MouseEventArgs e)
    {
        if (axis.Warnning)
        {
            Base.AddLog(Base.LoginName + StringTable.CryptoHelper.DecryptString(17228) + axis.Num + StringTable.CryptoHelper.DecryptString(29612));
            axis.Warnning = false;
        }
    }

    /// <summary>
    /// Homing starts only if it is not already running. It is refused for a virtual axis that uses
    /// the coordinate home mode.
    /// </summary>
    private void HomeButton_MouseClick(object sender, MouseEventArgs e)
    {
        if (!axis.Homeing && (axis.Mode != YKE_AXIS_PHY.YKC_AXIS_PHY_Virtual || axis.HomeMode != YKE_HOME_MODE.YKC_HOMEMODE_COORD))
        {
            Base.AddLog(Base.LoginName + StringTable.CryptoHelper.DecryptString(17228) + axis.Num + StringTable.CryptoHelper.DecryptString(17242));
            axis.Homeing = true;
        }
    }

    private void ZeroButton_MouseClick(object sender, MouseEventArgs e)
    {
        if (axis.Mode != YKE_AXIS_PHY.YKC_AXIS_PHY_Virtual || axis.HomeMode != YKE_HOME_MODE.YKC_HOMEMODE_COORD)
        {
            Base.AddLog(Base.LoginName + StringTable.CryptoHelper.DecryptString(17228) + axis.Num + StringTable.CryptoHelper.DecryptString(17272));
            if (homeModeComboBox.SelectedIndex == 11)
            {
                homeOffsetBox.Value = -(double)axis.Encoder / (double)axis.EnCoderSubdivide * axis.TurnDistance;
            }
            axis.Position = 0.0;
        }
    }

    /// <summary>
    /// Available whenever the button is enabled. It logs, clears homing, resets the dot run, and
    /// clears busy, in that order.
    /// </summary>
    private void StopButton_MouseClick(object sender, MouseEventArgs e)
    {
        Base.AddLog(Base.LoginName + StringTable.CryptoHelper.DecryptString(17228) + axis.Num + StringTable.CryptoHelper.DecryptString(17304));
        axis.Homeing = false;
        axis.DotRunReset();
        axis.Busy = false;
    }

    /// <summary>
    /// Disposes the container that owns the tooltip and the refresh timer, then the base control.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout: a header row with axis choice, mode and name; settings, jog and home
    /// groups; and a tab control with the status and dot-flag pages. The MinNum, MaxNum and
    /// DecimalPlaces set on each IndexTextBox here are the ranges LoadAxis checks stored values
    /// against. Every edit box and button handler is wired here, the timer interval is set to 50
    /// ms, and Load is hooked last.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(SYTARIXControl));
        toolTip = new ToolTip(components);
        unitComboBox = new IndexComboBox();
        mainLayout = new TableLayoutPanel();
        homeGroup = new MyGroupBox();
        homeLayout = new TableLayoutPanel();
        homeModeComboBox = new IndexComboBox();
        homeOffsetUnitLabel = new Label();
        homeOffsetLabel = new Label();
        homeVelHighLabel = new Label();
        homeVelHighUnitLabel = new Label();
        homeAccUnitLabel = new Label();
        homePosUnitLabel = new Label();
        homeModeLabel = new Label();
        homeAccLabel = new Label();
        homePosLabel = new Label();
        homeAccBox = new IndexTextBox();
        homeVelHighBox = new IndexTextBox();
        homeOffsetBox = new IndexTextBox();
        homePosBox = new IndexTextBox();
        homeVelLowLabel = new Label();
        homeVelLowBox = new IndexTextBox();
        homeVelLowUnitLabel = new Label();
        settingsGroup = new MyGroupBox();
        settingsLayout = new TableLayoutPanel();
        encoderSubdivideBox = new IndexTextBox();
        encoderSubdivideLabel = new Label();
        toleranceUnitLabel = new Label();
        toleranceBox = new IndexTextBox();
        toleranceLabel = new Label();
        unitLabel = new Label();
        subdivideLabel = new Label();
        softPosUnitLabel = new Label();
        subdivideBox = new IndexTextBox();
        turnDistanceBox = new IndexTextBox();
        maxVelocityBox = new IndexTextBox();
        accBox = new IndexTextBox();
        decBox = new IndexTextBox();
        turnDistanceLabel = new Label();
        maxVelocityLabel = new Label();
        accLabel = new Label();
        turnDistanceUnitLabel = new Label();
        maxVelocityUnitLabel = new Label();
        accUnitLabel = new Label();
        decLabel = new Label();
        decUnitLabel = new Label();
        softNegLabel = new Label();
        softPosLabel = new Label();
        softNegBox = new IndexTextBox();
        softPosBox = new IndexTextBox();
        softNegUnitLabel = new Label();
        jogGroup = new MyGroupBox();
        jogLayout = new TableLayoutPanel();
        jogPositiveButton = new PLCButton();
        jogNegativeButton = new PLCButton();
        jogSlowBox = new IndexTextBox();
        jogFastBox = new IndexTextBox();
        jogFastLabel = new Label();
        jogSlowLabel = new Label();
        jogSlowUnitLabel = new Label();
        jogFastUnitLabel = new Label();
        jogFastButton = new PLCButton();
        headerLayout = new TableLayoutPanel();
        axisLabel = new Label();
        nameLabel = new Label();
        axisComboBox = new MyComboBox();
        modeLabel = new Label();
        nameShow = new MyNumShow();
        tabControl = new MyTabControl();
        statusPage = new TabPage();
        statusLayout = new TableLayoutPanel();
        homeButton = new MyButton();
        stopButton = new MyButton();
        zeroButton = new MyButton();
        positiveLimitRadio = new RadioButton();
        negativeLimitRadio = new RadioButton();
        softNegLimitRadio = new RadioButton();
        inpRadio = new RadioButton();
        alarmRadio = new RadioButton();
        jogNegativeRadio = new RadioButton();
        powerRadio = new MyRadioButton();
        homingRadio = new RadioButton();
        jogFastRadio = new RadioButton();
        jogPositiveRadio = new RadioButton();
        warningRadio = new RadioButton();
        softPosLimitRadio = new RadioButton();
        followRadio = new RadioButton();
        movingRadio = new RadioButton();
        busyRadio = new RadioButton();
        homedRadio = new RadioButton();
        emergencyRadio = new RadioButton();
        loadRateLabel = new MyLabel();
        commandPositionLabel = new MyLabel();
        positionLabel = new MyLabel();
        actualPositionLabel = new MyLabel();
        encoderLabel = new MyLabel();
        velocityLabel = new MyLabel();
        totalDistanceLabel = new MyLabel();
        errorLabel = new MyLabel();
        activeLabel = new MyLabel();
        dotFlagPage = new TabPage();
        dotFlagControl = new DotFlagControl();
        refreshTimer = new Timer(components);
        mainLayout.SuspendLayout();
        homeGroup.SuspendLayout();
        homeLayout.SuspendLayout();
        settingsGroup.SuspendLayout();
        settingsLayout.SuspendLayout();
        jogGroup.SuspendLayout();
        jogLayout.SuspendLayout();
        headerLayout.SuspendLayout();
        tabControl.SuspendLayout();
        statusPage.SuspendLayout();
        statusLayout.SuspendLayout();
        dotFlagPage.SuspendLayout();
        SuspendLayout();

        componentResourceManager.ApplyResources(unitComboBox, StringTable.CryptoHelper.DecryptString(16890));
        unitComboBox.BackColor = Color.DimGray;
        unitComboBox.Door = false;
        unitComboBox.DoorNum = 0;
        unitComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        unitComboBox.EEnabled = true;
        unitComboBox.ForeColor = Color.White;
        unitComboBox.FormattingEnabled = true;
        unitComboBox.Home = false;
        unitComboBox.Items.AddRange(new object[4]
        {
            componentResourceManager.GetString(StringTable.CryptoHelper.DecryptString(29646)),
            componentResourceManager.GetString(StringTable.CryptoHelper.DecryptString(29670)),
            componentResourceManager.GetString(StringTable.CryptoHelper.DecryptString(29696)),
            componentResourceManager.GetString(StringTable.CryptoHelper.DecryptString(29722))
        });
        unitComboBox.LogName = StringTable.CryptoHelper.DecryptString(17318);
        unitComboBox.Man = false;
        unitComboBox.Name = StringTable.CryptoHelper.DecryptString(16890);
        unitComboBox.ProgramNum = 0;
        unitComboBox.TabStop = false;
        toolTip.SetToolTip(unitComboBox, componentResourceManager.GetString(StringTable.CryptoHelper.DecryptString(29748)));
        unitComboBox.UnitNum = 0;
        unitComboBox.UserClass = PLC.UserClass.程序员;
        unitComboBox.SelectedIndexChanged += UnitComboBox_SelectedIndexChanged;

        componentResourceManager.ApplyResources(mainLayout, StringTable.CryptoHelper.DecryptString(17352));
        mainLayout.Controls.Add(homeGroup, 1, 2);
        mainLayout.Controls.Add(settingsGroup, 0, 1);
        mainLayout.Controls.Add(jogGroup, 1, 1);
        mainLayout.Controls.Add(headerLayout, 0, 0);
        mainLayout.Controls.Add(tabControl, 2, 1);
        mainLayout.Name = StringTable.CryptoHelper.DecryptString(17352);

        homeGroup.BackColor = Color.FromArgb(40, 40, 40);
        homeGroup.BorderColor = SystemColors.WindowText;
        homeGroup.Controls.Add(homeLayout);
        componentResourceManager.ApplyResources(homeGroup, StringTable.CryptoHelper.DecryptString(17390));
        homeGroup.FlatStyle = FlatStyle.Flat;
        homeGroup.ForeColor = Color.White;
        homeGroup.Name = StringTable.CryptoHelper.DecryptString(17390);
        homeGroup.TabStop = false;

        componentResourceManager.ApplyResources(homeLayout, StringTable.CryptoHelper.DecryptString(5866));
        homeLayout.Controls.Add(homeModeComboBox, 1, 0);
        homeLayout.Controls.Add(homeOffsetUnitLabel, 2, 4);
        homeLayout.Controls.Add(homeOffsetLabel, 0, 4);
        homeLayout.Controls.Add(homeVelHighLabel, 0, 1);
        homeLayout.Controls.Add(homeVelHighUnitLabel, 2, 1);
        homeLayout.Controls.Add(homeAccUnitLabel, 2, 3);
        homeLayout.Controls.Add(homePosUnitLabel, 2, 5);
        homeLayout.Controls.Add(homeModeLabel, 0, 0);
        homeLayout.Controls.Add(homeAccLabel, 0, 3);
        homeLayout.Controls.Add(homePosLabel, 0, 5);
        homeLayout.Controls.Add(homeAccBox, 1, 3);
        homeLayout.Controls.Add(homeVelHighBox, 1, 1);
        homeLayout.Controls.Add(homeOffsetBox, 1, 4);
        homeLayout.Controls.Add(homePosBox, 1, 5);
        homeLayout.Controls.Add(homeVelLowLabel, 0, 2);
        homeLayout.Controls.Add(homeVelLowBox, 1, 2);
        homeLayout.Controls.Add(homeVelLowUnitLabel, 2, 2);
        homeLayout.Name = StringTable.CryptoHelper.DecryptString(5866);

        componentResourceManager.ApplyResources(homeModeComboBox, StringTable.CryptoHelper.DecryptString(17450));
        homeModeComboBox.BackColor = Color.DimGray;
        homeModeComboBox.Door = false;
        homeModeComboBox.DoorNum = 0;
        homeModeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        homeModeComboBox.EEnabled = true;
        homeModeComboBox.ForeColor = Color.White;
        homeModeComboBox.FormattingEnabled = true;
        homeModeComboBox.Home = false;
        homeModeComboBox.LogName = StringTable.CryptoHelper.DecryptString(17424);
        homeModeComboBox.Man = true;
        homeModeComboBox.Name = StringTable.CryptoHelper.DecryptString(17450);
        homeModeComboBox.ProgramNum = 0;
        homeModeComboBox.TabStop = false;
        homeModeComboBox.UnitNum = 0;
        homeModeComboBox.UserClass = PLC.UserClass.程序员;
        homeModeComboBox.SelectedIndexChanged += HomeModeComboBox_SelectedIndexChanged;
        componentResourceManager.ApplyResources(homeOffsetUnitLabel, StringTable.CryptoHelper.DecryptString(17816));
        homeOffsetUnitLabel.Name = StringTable.CryptoHelper.DecryptString(17816);
        componentResourceManager.ApplyResources(homeOffsetLabel, StringTable.CryptoHelper.DecryptString(17710));
        homeOffsetLabel.Name = StringTable.CryptoHelper.DecryptString(17710);
        componentResourceManager.ApplyResources(homeVelHighLabel, StringTable.CryptoHelper.DecryptString(4848));
        homeVelHighLabel.Name = StringTable.CryptoHelper.DecryptString(4848);
        componentResourceManager.ApplyResources(homeVelHighUnitLabel, StringTable.CryptoHelper.DecryptString(17484));
        homeVelHighUnitLabel.Name = StringTable.CryptoHelper.DecryptString(17484);
        componentResourceManager.ApplyResources(homeAccUnitLabel, StringTable.CryptoHelper.DecryptString(29776));
        homeAccUnitLabel.Name = StringTable.CryptoHelper.DecryptString(29776);
        componentResourceManager.ApplyResources(homePosUnitLabel, StringTable.CryptoHelper.DecryptString(23714));
        homePosUnitLabel.Name = StringTable.CryptoHelper.DecryptString(23714);
        componentResourceManager.ApplyResources(homeModeLabel, StringTable.CryptoHelper.DecryptString(17514));
        homeModeLabel.Name = StringTable.CryptoHelper.DecryptString(17514);
        componentResourceManager.ApplyResources(homeAccLabel, StringTable.CryptoHelper.DecryptString(29796));
        homeAccLabel.Name = StringTable.CryptoHelper.DecryptString(29796);
        componentResourceManager.ApplyResources(homePosLabel, StringTable.CryptoHelper.DecryptString(24070));
        homePosLabel.Name = StringTable.CryptoHelper.DecryptString(24070);

        componentResourceManager.ApplyResources(homeAccBox, StringTable.CryptoHelper.DecryptString(29816));
        homeAccBox.BackColor = Color.DodgerBlue;
        homeAccBox.DecimalPlaces = 0;
        homeAccBox.Door = false;
        homeAccBox.DoorNum = 0;
        homeAccBox.EEnabled = true;
        homeAccBox.ForeColor = Color.White;
        homeAccBox.Home = false;
        homeAccBox.Index = 0;
        homeAccBox.LogName = StringTable.CryptoHelper.DecryptString(29836);
        homeAccBox.Man = true;
        homeAccBox.MaxDifferent = 0.0;
        homeAccBox.MaxNum = 100000.0;
        homeAccBox.MinNum = 1.0;
        homeAccBox.Name = StringTable.CryptoHelper.DecryptString(29816);
        homeAccBox.ProgramNum = 0;
        homeAccBox.ReadOnly = true;
        homeAccBox.TabStop = false;
        homeAccBox.Title = null;
        homeAccBox.UnitNum = 0;
        homeAccBox.UserClass = PLC.UserClass.程序员;
        homeAccBox.Value = 5000.0;
        homeAccBox.ValueChanged += HomeAccBox_ValueChanged;

        componentResourceManager.ApplyResources(homeVelHighBox, StringTable.CryptoHelper.DecryptString(17564));
        homeVelHighBox.BackColor = Color.DodgerBlue;
        homeVelHighBox.DecimalPlaces = 1;
        homeVelHighBox.Door = false;
        homeVelHighBox.DoorNum = 0;
        homeVelHighBox.EEnabled = true;
        homeVelHighBox.ForeColor = Color.White;
        homeVelHighBox.Home = false;
        homeVelHighBox.Index = 0;
        homeVelHighBox.LogName = StringTable.CryptoHelper.DecryptString(17540);
        homeVelHighBox.Man = true;
        homeVelHighBox.MaxDifferent = 0.0;
        homeVelHighBox.MaxNum = 1000.0;
        homeVelHighBox.MinNum = 0.1;
        homeVelHighBox.Name = StringTable.CryptoHelper.DecryptString(17564);
        homeVelHighBox.ProgramNum = 0;
        homeVelHighBox.ReadOnly = true;
        homeVelHighBox.TabStop = false;
        homeVelHighBox.Title = null;
        homeVelHighBox.UnitNum = 0;
        homeVelHighBox.UserClass = PLC.UserClass.程序员;
        homeVelHighBox.Value = 20.0;
        homeVelHighBox.ValueChanged += HomeVelHighBox_ValueChanged;

        componentResourceManager.ApplyResources(homeOffsetBox, StringTable.CryptoHelper.DecryptString(17778));
        homeOffsetBox.BackColor = Color.DodgerBlue;
        homeOffsetBox.DecimalPlaces = 3;
        homeOffsetBox.Door = false;
        homeOffsetBox.DoorNum = 0;
        homeOffsetBox.EEnabled = true;
        homeOffsetBox.ForeColor = Color.White;
        homeOffsetBox.Home = false;
        homeOffsetBox.Index = 0;
        homeOffsetBox.LogName = StringTable.CryptoHelper.DecryptString(17736);
        homeOffsetBox.Man = true;
        homeOffsetBox.MaxDifferent = 0.0;
        homeOffsetBox.MaxNum = 20000.0;
        homeOffsetBox.MinNum = -20000.0;
        homeOffsetBox.Name = StringTable.CryptoHelper.DecryptString(17778);
        homeOffsetBox.ProgramNum = 0;
        homeOffsetBox.ReadOnly = true;
        homeOffsetBox.TabStop = false;
        homeOffsetBox.Title = null;
        homeOffsetBox.UnitNum = 0;
        homeOffsetBox.UserClass = PLC.UserClass.程序员;
        homeOffsetBox.Value = 0.0;
        homeOffsetBox.ValueChanged += HomeOffsetBox_ValueChanged;

        componentResourceManager.ApplyResources(homePosBox, StringTable.CryptoHelper.DecryptString(29860));
        homePosBox.BackColor = Color.DodgerBlue;
        homePosBox.DecimalPlaces = 3;
        homePosBox.Door = false;
        homePosBox.DoorNum = 0;
        homePosBox.EEnabled = true;
        homePosBox.ForeColor = Color.White;
        homePosBox.Home = false;
        homePosBox.Index = 0;
        homePosBox.LogName = StringTable.CryptoHelper.DecryptString(29880);
        homePosBox.Man = true;
        homePosBox.MaxDifferent = 0.0;
        homePosBox.MaxNum = 20000.0;
        homePosBox.MinNum = -20000.0;
        homePosBox.Name = StringTable.CryptoHelper.DecryptString(29860);
        homePosBox.ProgramNum = 0;
        homePosBox.ReadOnly = true;
        homePosBox.TabStop = false;
        homePosBox.Title = null;
        homePosBox.UnitNum = 0;
        homePosBox.UserClass = PLC.UserClass.程序员;
        homePosBox.Value = 0.0;
        homePosBox.ValueChanged += HomePosBox_ValueChanged;

        componentResourceManager.ApplyResources(homeVelLowLabel, StringTable.CryptoHelper.DecryptString(17596));
        homeVelLowLabel.Name = StringTable.CryptoHelper.DecryptString(17596);

        componentResourceManager.ApplyResources(homeVelLowBox, StringTable.CryptoHelper.DecryptString(17656));
        homeVelLowBox.BackColor = Color.DodgerBlue;
        homeVelLowBox.DecimalPlaces = 1;
        homeVelLowBox.Door = false;
        homeVelLowBox.DoorNum = 0;
        homeVelLowBox.EEnabled = true;
        homeVelLowBox.ForeColor = Color.White;
        homeVelLowBox.Home = false;
        homeVelLowBox.Index = 0;
        homeVelLowBox.LogName = StringTable.CryptoHelper.DecryptString(17626);
        homeVelLowBox.Man = true;
        homeVelLowBox.MaxDifferent = 0.0;
        homeVelLowBox.MaxNum = 1000.0;
        homeVelLowBox.MinNum = 0.1;
        homeVelLowBox.Name = StringTable.CryptoHelper.DecryptString(17656);
        homeVelLowBox.ProgramNum = 0;
        homeVelLowBox.ReadOnly = true;
        homeVelLowBox.TabStop = false;
        homeVelLowBox.Title = null;
        homeVelLowBox.UnitNum = 0;
        homeVelLowBox.UserClass = PLC.UserClass.程序员;
        homeVelLowBox.Value = 1.0;
        homeVelLowBox.ValueChanged += HomeVelLowBox_ValueChanged;

        componentResourceManager.ApplyResources(homeVelLowUnitLabel, StringTable.CryptoHelper.DecryptString(17692));
        homeVelLowUnitLabel.Name = StringTable.CryptoHelper.DecryptString(17692);

        settingsGroup.BackColor = Color.FromArgb(40, 40, 40);
        settingsGroup.BorderColor = SystemColors.WindowText;
        settingsGroup.Controls.Add(settingsLayout);
        componentResourceManager.ApplyResources(settingsGroup, StringTable.CryptoHelper.DecryptString(17834));
        settingsGroup.FlatStyle = FlatStyle.Flat;
        settingsGroup.ForeColor = Color.White;
        settingsGroup.Name = StringTable.CryptoHelper.DecryptString(17834);
        mainLayout.SetRowSpan(settingsGroup, 2);
        settingsGroup.TabStop = false;

        componentResourceManager.ApplyResources(settingsLayout, StringTable.CryptoHelper.DecryptString(17868));
        settingsLayout.Controls.Add(encoderSubdivideBox, 1, 1);
        settingsLayout.Controls.Add(encoderSubdivideLabel, 0, 1);
        settingsLayout.Controls.Add(toleranceUnitLabel, 2, 7);
        settingsLayout.Controls.Add(toleranceBox, 1, 7);
        settingsLayout.Controls.Add(toleranceLabel, 0, 7);
        settingsLayout.Controls.Add(unitLabel, 0, 0);
        settingsLayout.Controls.Add(subdivideLabel, 0, 2);
        settingsLayout.Controls.Add(softPosUnitLabel, 2, 8);
        settingsLayout.Controls.Add(unitComboBox, 1, 0);
        settingsLayout.Controls.Add(subdivideBox, 1, 2);
        settingsLayout.Controls.Add(turnDistanceBox, 1, 3);
        settingsLayout.Controls.Add(maxVelocityBox, 1, 4);
        settingsLayout.Controls.Add(accBox, 1, 5);
        settingsLayout.Controls.Add(decBox, 1, 6);
        settingsLayout.Controls.Add(turnDistanceLabel, 0, 3);
        settingsLayout.Controls.Add(maxVelocityLabel, 0, 4);
        settingsLayout.Controls.Add(accLabel, 0, 5);
        settingsLayout.Controls.Add(turnDistanceUnitLabel, 2, 3);
        settingsLayout.Controls.Add(maxVelocityUnitLabel, 2, 4);
        settingsLayout.Controls.Add(accUnitLabel, 2, 5);
        settingsLayout.Controls.Add(decLabel, 0, 6);
        settingsLayout.Controls.Add(decUnitLabel, 2, 6);
        settingsLayout.Controls.Add(softNegLabel, 0, 9);
        settingsLayout.Controls.Add(softPosLabel, 0, 8);
        settingsLayout.Controls.Add(softNegBox, 1, 9);
        settingsLayout.Controls.Add(softPosBox, 1, 8);
        settingsLayout.Controls.Add(softNegUnitLabel, 2, 9);
        settingsLayout.Name = StringTable.CryptoHelper.DecryptString(17868);

        componentResourceManager.ApplyResources(encoderSubdivideBox, StringTable.CryptoHelper.DecryptString(29904));
        encoderSubdivideBox.BackColor = Color.DodgerBlue;
        encoderSubdivideBox.DecimalPlaces = 0;
        encoderSubdivideBox.Door = false;
        encoderSubdivideBox.DoorNum = 0;
        encoderSubdivideBox.EEnabled = true;
        encoderSubdivideBox.ForeColor = Color.White;
        encoderSubdivideBox.Home = false;
        encoderSubdivideBox.Index = 0;
        encoderSubdivideBox.LogName = StringTable.CryptoHelper.DecryptString(29940);
        encoderSubdivideBox.Man = true;
        encoderSubdivideBox.MaxDifferent = 0.0;
        encoderSubdivideBox.MaxNum = 2147483647.0;
        encoderSubdivideBox.MinNum = 100.0;
        encoderSubdivideBox.Name = StringTable.CryptoHelper.DecryptString(29904);
        encoderSubdivideBox.ProgramNum = 0;
        encoderSubdivideBox.ReadOnly = true;
        encoderSubdivideBox.TabStop = false;
        encoderSubdivideBox.Title = null;
        encoderSubdivideBox.UnitNum = 0;
        encoderSubdivideBox.UserClass = PLC.UserClass.程序员;
        encoderSubdivideBox.Value = 10000.0;
        encoderSubdivideBox.ValueChanged += EncoderSubdivideBox_ValueChanged;

        componentResourceManager.ApplyResources(encoderSubdivideLabel, StringTable.CryptoHelper.DecryptString(26596));
        encoderSubdivideLabel.Name = StringTable.CryptoHelper.DecryptString(26596);
        componentResourceManager.ApplyResources(toleranceUnitLabel, StringTable.CryptoHelper.DecryptString(26978));
        toleranceUnitLabel.Name = StringTable.CryptoHelper.DecryptString(26978);

        componentResourceManager.ApplyResources(toleranceBox, StringTable.CryptoHelper.DecryptString(29980));
        toleranceBox.BackColor = Color.DodgerBlue;
        toleranceBox.DecimalPlaces = 3;
        toleranceBox.Door = false;
        toleranceBox.DoorNum = 0;
        toleranceBox.EEnabled = true;
        toleranceBox.ForeColor = Color.White;
        toleranceBox.Home = false;
        toleranceBox.Index = 0;
        toleranceBox.LogName = StringTable.CryptoHelper.DecryptString(30010);
        toleranceBox.Man = true;
        toleranceBox.MaxDifferent = 0.0;
        toleranceBox.MaxNum = 10.0;
        toleranceBox.MinNum = 0.001;
        toleranceBox.Name = StringTable.CryptoHelper.DecryptString(29980);
        toleranceBox.ProgramNum = 0;
        toleranceBox.ReadOnly = true;
        toleranceBox.TabStop = false;
        toleranceBox.Title = null;
        toleranceBox.UnitNum = 0;
        toleranceBox.UserClass = PLC.UserClass.程序员;
        toleranceBox.Value = 0.05;
        toleranceBox.ValueChanged += ToleranceBox_ValueChanged;

        componentResourceManager.ApplyResources(toleranceLabel, StringTable.CryptoHelper.DecryptString(3694));
        toleranceLabel.Name = StringTable.CryptoHelper.DecryptString(3694);
        componentResourceManager.ApplyResources(unitLabel, StringTable.CryptoHelper.DecryptString(5568));
        unitLabel.Name = StringTable.CryptoHelper.DecryptString(5568);
        componentResourceManager.ApplyResources(subdivideLabel, StringTable.CryptoHelper.DecryptString(5946));
        subdivideLabel.Name = StringTable.CryptoHelper.DecryptString(5946);
        componentResourceManager.ApplyResources(softPosUnitLabel, StringTable.CryptoHelper.DecryptString(26320));
        softPosUnitLabel.Name = StringTable.CryptoHelper.DecryptString(26320);

        componentResourceManager.ApplyResources(subdivideBox, StringTable.CryptoHelper.DecryptString(17942));
        subdivideBox.BackColor = Color.DodgerBlue;
        subdivideBox.DecimalPlaces = 0;
        subdivideBox.Door = false;
        subdivideBox.DoorNum = 0;
        subdivideBox.EEnabled = true;
        subdivideBox.ForeColor = Color.White;
        subdivideBox.Home = false;
        subdivideBox.Index = 0;
        subdivideBox.LogName = StringTable.CryptoHelper.DecryptString(17916);
        subdivideBox.Man = true;
        subdivideBox.MaxDifferent = 0.0;
        subdivideBox.MaxNum = 2147483647.0;
        subdivideBox.MinNum = 100.0;
        subdivideBox.Name = StringTable.CryptoHelper.DecryptString(17942);
        subdivideBox.ProgramNum = 0;
        subdivideBox.ReadOnly = true;
        subdivideBox.TabStop = false;
        subdivideBox.Title = null;
        subdivideBox.UnitNum = 0;
        subdivideBox.UserClass = PLC.UserClass.程序员;
        subdivideBox.Value = 10000.0;
        subdivideBox.ValueChanged += SubdivideBox_ValueChanged;

        componentResourceManager.ApplyResources(turnDistanceBox, StringTable.CryptoHelper.DecryptString(18024));
        turnDistanceBox.BackColor = Color.DodgerBlue;
        turnDistanceBox.DecimalPlaces = 3;
        turnDistanceBox.Door = false;
        turnDistanceBox.DoorNum = 0;
        turnDistanceBox.EEnabled = true;
        turnDistanceBox.ForeColor = Color.White;
        turnDistanceBox.Home = false;
        turnDistanceBox.Index = 0;
        turnDistanceBox.LogName = StringTable.CryptoHelper.DecryptString(17992);
        turnDistanceBox.Man = true;
        turnDistanceBox.MaxDifferent = 0.0;
        turnDistanceBox.MaxNum = 10000.0;
        turnDistanceBox.MinNum = 0.1;
        turnDistanceBox.Name = StringTable.CryptoHelper.DecryptString(18024);
        turnDistanceBox.ProgramNum = 0;
        turnDistanceBox.ReadOnly = true;
        turnDistanceBox.TabStop = false;
        turnDistanceBox.Title = null;
        turnDistanceBox.UnitNum = 0;
        turnDistanceBox.UserClass = PLC.UserClass.程序员;
        turnDistanceBox.Value = 10.0;
        turnDistanceBox.ValueChanged += TurnDistanceBox_ValueChanged;

        componentResourceManager.ApplyResources(maxVelocityBox, StringTable.CryptoHelper.DecryptString(18120));
        maxVelocityBox.BackColor = Color.DodgerBlue;
        maxVelocityBox.DecimalPlaces = 0;
        maxVelocityBox.Door = false;
        maxVelocityBox.DoorNum = 0;
        maxVelocityBox.EEnabled = true;
        maxVelocityBox.ForeColor = Color.White;
        maxVelocityBox.Home = false;
        maxVelocityBox.Index = 0;
        maxVelocityBox.LogName = StringTable.CryptoHelper.DecryptString(18098);
        maxVelocityBox.Man = true;
        maxVelocityBox.MaxDifferent = 0.0;
        maxVelocityBox.MaxNum = 5000.0;
        maxVelocityBox.MinNum = 1.0;
        maxVelocityBox.Name = StringTable.CryptoHelper.DecryptString(18120);
        maxVelocityBox.ProgramNum = 0;
        maxVelocityBox.ReadOnly = true;
        maxVelocityBox.TabStop = false;
        maxVelocityBox.Title = null;
        maxVelocityBox.UnitNum = 0;
        maxVelocityBox.UserClass = PLC.UserClass.程序员;
        maxVelocityBox.Value = 3000.0;
        maxVelocityBox.ValueChanged += MaxVelocityBox_ValueChanged;

        componentResourceManager.ApplyResources(accBox, StringTable.CryptoHelper.DecryptString(18194));
        accBox.BackColor = Color.DodgerBlue;
        accBox.DecimalPlaces = 0;
        accBox.Door = false;
        accBox.DoorNum = 0;
        accBox.EEnabled = true;
        accBox.ForeColor = Color.White;
        accBox.Home = false;
        accBox.Index = 0;
        accBox.LogName = StringTable.CryptoHelper.DecryptString(18180);
        accBox.Man = true;
        accBox.MaxDifferent = 0.0;
        accBox.MaxNum = 100000.0;
        accBox.MinNum = 1.0;
        accBox.Name = StringTable.CryptoHelper.DecryptString(18194);
        accBox.ProgramNum = 0;
        accBox.ReadOnly = true;
        accBox.TabStop = false;
        accBox.Title = null;
        accBox.UnitNum = 0;
        accBox.UserClass = PLC.UserClass.程序员;
        accBox.Value = 3000.0;
        accBox.ValueChanged += AccBox_ValueChanged;

        componentResourceManager.ApplyResources(decBox, StringTable.CryptoHelper.DecryptString(18238));
        decBox.BackColor = Color.DodgerBlue;
        decBox.DecimalPlaces = 0;
        decBox.Door = false;
        decBox.DoorNum = 0;
        decBox.EEnabled = true;
        decBox.ForeColor = Color.White;
        decBox.Home = false;
        decBox.Index = 0;
        decBox.LogName = StringTable.CryptoHelper.DecryptString(18224);
        decBox.Man = true;
        decBox.MaxDifferent = 0.0;
        decBox.MaxNum = 100000.0;
        decBox.MinNum = 1.0;
        decBox.Name = StringTable.CryptoHelper.DecryptString(18238);
        decBox.ProgramNum = 0;
        decBox.ReadOnly = true;
        decBox.TabStop = false;
        decBox.Title = null;
        decBox.UnitNum = 0;
        decBox.UserClass = PLC.UserClass.程序员;
        decBox.Value = 3000.0;
        decBox.ValueChanged += DecBox_ValueChanged;

        componentResourceManager.ApplyResources(turnDistanceLabel, StringTable.CryptoHelper.DecryptString(4546));
        turnDistanceLabel.Name = StringTable.CryptoHelper.DecryptString(4546);
        componentResourceManager.ApplyResources(maxVelocityLabel, StringTable.CryptoHelper.DecryptString(18068));
        maxVelocityLabel.Name = StringTable.CryptoHelper.DecryptString(18068);
        componentResourceManager.ApplyResources(accLabel, StringTable.CryptoHelper.DecryptString(6000));
        accLabel.Name = StringTable.CryptoHelper.DecryptString(6000);
        componentResourceManager.ApplyResources(turnDistanceUnitLabel, StringTable.CryptoHelper.DecryptString(5318));
        turnDistanceUnitLabel.Name = StringTable.CryptoHelper.DecryptString(5318);
        componentResourceManager.ApplyResources(maxVelocityUnitLabel, StringTable.CryptoHelper.DecryptString(18152));
        maxVelocityUnitLabel.Name = StringTable.CryptoHelper.DecryptString(18152);
        componentResourceManager.ApplyResources(accUnitLabel, StringTable.CryptoHelper.DecryptString(6108));
        accUnitLabel.Name = StringTable.CryptoHelper.DecryptString(6108);
        componentResourceManager.ApplyResources(decLabel, StringTable.CryptoHelper.DecryptString(5808));
        decLabel.Name = StringTable.CryptoHelper.DecryptString(5808);
        componentResourceManager.ApplyResources(decUnitLabel, StringTable.CryptoHelper.DecryptString(18248));
        decUnitLabel.Name = StringTable.CryptoHelper.DecryptString(18248);
        componentResourceManager.ApplyResources(softNegLabel, StringTable.CryptoHelper.DecryptString(26046));
        softNegLabel.Name = StringTable.CryptoHelper.DecryptString(26046);
        componentResourceManager.ApplyResources(softPosLabel, StringTable.CryptoHelper.DecryptString(25660));
        softPosLabel.Name = StringTable.CryptoHelper.DecryptString(25660);

        componentResourceManager.ApplyResources(softNegBox, StringTable.CryptoHelper.DecryptString(30044));
        softNegBox.BackColor = Color.DodgerBlue;
        softNegBox.DecimalPlaces = 1;
        softNegBox.Door = false;
        softNegBox.DoorNum = 0;
        softNegBox.EEnabled = true;
        softNegBox.ForeColor = Color.White;
        softNegBox.Home = false;
        softNegBox.Index = 0;
        softNegBox.LogName = StringTable.CryptoHelper.DecryptString(30064);
        softNegBox.Man = true;
        softNegBox.MaxDifferent = 0.0;
        softNegBox.MaxNum = 20000.0;
        softNegBox.MinNum = -20000.0;
        softNegBox.Name = StringTable.CryptoHelper.DecryptString(30044);
        softNegBox.ProgramNum = 0;
        softNegBox.ReadOnly = true;
        softNegBox.TabStop = false;
        softNegBox.Title = null;
        softNegBox.UnitNum = 0;
        softNegBox.UserClass = PLC.UserClass.程序员;
        softNegBox.Value = 0.0;
        softNegBox.ValueChanged += SoftNegBox_ValueChanged;

        componentResourceManager.ApplyResources(softPosBox, StringTable.CryptoHelper.DecryptString(30088));
        softPosBox.BackColor = Color.DodgerBlue;
        softPosBox.DecimalPlaces = 1;
        softPosBox.Door = false;
        softPosBox.DoorNum = 0;
        softPosBox.EEnabled = true;
        softPosBox.ForeColor = Color.White;
        softPosBox.Home = false;
        softPosBox.Index = 0;
        softPosBox.LogName = StringTable.CryptoHelper.DecryptString(30108);
        softPosBox.Man = true;
        softPosBox.MaxDifferent = 0.0;
        softPosBox.MaxNum = 20000.0;
        softPosBox.MinNum = -20000.0;
        softPosBox.Name = StringTable.CryptoHelper.DecryptString(30088);
        softPosBox.ProgramNum = 0;
        softPosBox.ReadOnly = true;
        softPosBox.TabStop = false;
        softPosBox.Title = null;
        softPosBox.UnitNum = 0;
        softPosBox.UserClass = PLC.UserClass.程序员;
        softPosBox.Value = 0.0;
        softPosBox.ValueChanged += SoftPosBox_ValueChanged;

        componentResourceManager.ApplyResources(softNegUnitLabel, StringTable.CryptoHelper.DecryptString(25810));
        softNegUnitLabel.Name = StringTable.CryptoHelper.DecryptString(25810);

        jogGroup.BackColor = Color.FromArgb(40, 40, 40);
        jogGroup.BorderColor = SystemColors.WindowText;
        jogGroup.Controls.Add(jogLayout);
        componentResourceManager.ApplyResources(jogGroup, StringTable.CryptoHelper.DecryptString(18266));
        jogGroup.FlatStyle = FlatStyle.Flat;
        jogGroup.ForeColor = Color.White;
        jogGroup.Name = StringTable.CryptoHelper.DecryptString(18266);
        jogGroup.TabStop = false;

        jogLayout.BackColor = Color.Transparent;
        componentResourceManager.ApplyResources(jogLayout, StringTable.CryptoHelper.DecryptString(5962));
        jogLayout.Controls.Add(jogPositiveButton, 2, 2);
        jogLayout.Controls.Add(jogNegativeButton, 0, 2);
        jogLayout.Controls.Add(jogSlowBox, 1, 1);
        jogLayout.Controls.Add(jogFastBox, 1, 0);
        jogLayout.Controls.Add(jogFastLabel, 0, 0);
        jogLayout.Controls.Add(jogSlowLabel, 0, 1);
        jogLayout.Controls.Add(jogSlowUnitLabel, 2, 1);
        jogLayout.Controls.Add(jogFastUnitLabel, 2, 0);
        jogLayout.Controls.Add(jogFastButton, 1, 2);
        jogLayout.Name = StringTable.CryptoHelper.DecryptString(5962);

        jogPositiveButton.Affirm = false;
        componentResourceManager.ApplyResources(jogPositiveButton, StringTable.CryptoHelper.DecryptString(18304));
        jogPositiveButton.AutoCheck = false;
        jogPositiveButton.AutoEllipsis = true;
        jogPositiveButton.Checked = false;
        jogPositiveButton.CheckedProminent = false;
        jogPositiveButton.CheckedTextDifferent = true;
        jogPositiveButton.ColorTheme = MyButton.ColorThemeEnum.红色;
        jogPositiveButton.CustomForeColor = Color.Empty;
        jogPositiveButton.Door = true;
        jogPositiveButton.DoorNum = 0;
        jogPositiveButton.EEnabled = true;
        jogPositiveButton.FlatAppearance.MouseDownBackColor = Color.FromArgb(255, 255, 255);
        jogPositiveButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 255, 255);
        jogPositiveButton.ForeColor = Color.White;
        jogPositiveButton.Home = false;
        jogPositiveButton.ImageKeyNum = 0;
        jogPositiveButton.LogName = StringTable.CryptoHelper.DecryptString(30132);
        jogPositiveButton.Man = true;
        jogPositiveButton.Name = StringTable.CryptoHelper.DecryptString(18304);
        jogPositiveButton.OffColor = Color.RosyBrown;
        jogPositiveButton.OnColor = Color.Red;
        jogPositiveButton.PressDownTime = 0u;
        jogPositiveButton.ProgramNum = 0;
        jogPositiveButton.RAddr = 0.0;
        jogPositiveButton.Reverse = false;
        jogPositiveButton.RType = PLC.Bit_Type.MC;
        jogPositiveButton.SetType = Main.Base.SetType.复归型;
        jogPositiveButton.StickAlign = ContentAlignment.BottomCenter;
        jogPositiveButton.StickDistance = 1;
        jogPositiveButton.StickHeight = 0;
        jogPositiveButton.TabStop = false;
        jogPositiveButton.UnitNum = 0;
        jogPositiveButton.UserClass = PLC.UserClass.程序员;
        jogPositiveButton.UseVisualStyleBackColor = false;
        jogPositiveButton.WAddr = 0.0;
        jogPositiveButton.WriteEnabled = true;
        jogPositiveButton.WType = PLC.Bit_Type.MC;

        jogNegativeButton.Affirm = false;
        componentResourceManager.ApplyResources(jogNegativeButton, StringTable.CryptoHelper.DecryptString(18336));
        jogNegativeButton.AutoCheck = false;
        jogNegativeButton.AutoEllipsis = true;
        jogNegativeButton.Checked = false;
        jogNegativeButton.CheckedProminent = false;
        jogNegativeButton.CheckedTextDifferent = true;
        jogNegativeButton.ColorTheme = MyButton.ColorThemeEnum.红色;
        jogNegativeButton.CustomForeColor = Color.Empty;
        jogNegativeButton.Door = true;
        jogNegativeButton.DoorNum = 0;
        jogNegativeButton.EEnabled = true;
        jogNegativeButton.FlatAppearance.MouseDownBackColor = Color.FromArgb(255, 255, 255);
        jogNegativeButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 255, 255);
        jogNegativeButton.ForeColor = Color.White;
        jogNegativeButton.Home = false;
        jogNegativeButton.ImageKeyNum = 0;
        jogNegativeButton.LogName = StringTable.CryptoHelper.DecryptString(30144);
        jogNegativeButton.Man = true;
        jogNegativeButton.Name = StringTable.CryptoHelper.DecryptString(18336);
        jogNegativeButton.OffColor = Color.RosyBrown;
        jogNegativeButton.OnColor = Color.Red;
        jogNegativeButton.PressDownTime = 0u;
        jogNegativeButton.ProgramNum = 0;
        jogNegativeButton.RAddr = 0.0;
        jogNegativeButton.Reverse = false;
        jogNegativeButton.RType = PLC.Bit_Type.MCA;
        jogNegativeButton.SetType = Main.Base.SetType.复归型;
        jogNegativeButton.StickAlign = ContentAlignment.BottomCenter;
        jogNegativeButton.StickDistance = 1;
        jogNegativeButton.StickHeight = 0;
        jogNegativeButton.TabStop = false;
        jogNegativeButton.UnitNum = 0;
        jogNegativeButton.UserClass = PLC.UserClass.程序员;
        jogNegativeButton.UseVisualStyleBackColor = false;
        jogNegativeButton.WAddr = 0.0;
        jogNegativeButton.WriteEnabled = true;
        jogNegativeButton.WType = PLC.Bit_Type.MCA;

        componentResourceManager.ApplyResources(jogSlowBox, StringTable.CryptoHelper.DecryptString(18392));
        jogSlowBox.BackColor = Color.DodgerBlue;
        jogSlowBox.DecimalPlaces = 1;
        jogSlowBox.Door = false;
        jogSlowBox.DoorNum = 0;
        jogSlowBox.EEnabled = true;
        jogSlowBox.ForeColor = Color.White;
        jogSlowBox.Home = false;
        jogSlowBox.Index = 0;
        jogSlowBox.LogName = StringTable.CryptoHelper.DecryptString(18368);
        jogSlowBox.Man = true;
        jogSlowBox.MaxDifferent = 0.0;
        jogSlowBox.MaxNum = 1000.0;
        jogSlowBox.MinNum = 0.1;
        jogSlowBox.Name = StringTable.CryptoHelper.DecryptString(18392);
        jogSlowBox.ProgramNum = 0;
        jogSlowBox.ReadOnly = true;
        jogSlowBox.TabStop = false;
        jogSlowBox.Title = null;
        jogSlowBox.UnitNum = 0;
        jogSlowBox.UserClass = PLC.UserClass.程序员;
        jogSlowBox.Value = 1.0;
        jogSlowBox.ValueChanged += JogSlowBox_ValueChanged;

        componentResourceManager.ApplyResources(jogFastBox, StringTable.CryptoHelper.DecryptString(18436));
        jogFastBox.BackColor = Color.DodgerBlue;
        jogFastBox.DecimalPlaces = 1;
        jogFastBox.Door = false;
        jogFastBox.DoorNum = 0;
        jogFastBox.EEnabled = true;
        jogFastBox.ForeColor = Color.White;
        jogFastBox.Home = false;
        jogFastBox.Index = 0;
        jogFastBox.LogName = StringTable.CryptoHelper.DecryptString(18412);
        jogFastBox.Man = true;
        jogFastBox.MaxDifferent = 0.0;
        jogFastBox.MaxNum = 1000.0;
        jogFastBox.MinNum = 0.1;
        jogFastBox.Name = StringTable.CryptoHelper.DecryptString(18436);
        jogFastBox.ProgramNum = 0;
        jogFastBox.ReadOnly = true;
        jogFastBox.TabStop = false;
        jogFastBox.Title = null;
        jogFastBox.UnitNum = 0;
        jogFastBox.UserClass = PLC.UserClass.程序员;
        jogFastBox.Value = 20.0;
        jogFastBox.ValueChanged += JogFastBox_ValueChanged;

        componentResourceManager.ApplyResources(jogFastLabel, StringTable.CryptoHelper.DecryptString(18456));
        jogFastLabel.Name = StringTable.CryptoHelper.DecryptString(18456);
        componentResourceManager.ApplyResources(jogSlowLabel, StringTable.CryptoHelper.DecryptString(18484));
        jogSlowLabel.Name = StringTable.CryptoHelper.DecryptString(18484);
        componentResourceManager.ApplyResources(jogSlowUnitLabel, StringTable.CryptoHelper.DecryptString(18512));
        jogSlowUnitLabel.Name = StringTable.CryptoHelper.DecryptString(18512);
        componentResourceManager.ApplyResources(jogFastUnitLabel, StringTable.CryptoHelper.DecryptString(18532));
        jogFastUnitLabel.Name = StringTable.CryptoHelper.DecryptString(18532);

        jogFastButton.Affirm = false;
        componentResourceManager.ApplyResources(jogFastButton, StringTable.CryptoHelper.DecryptString(18566));
        jogFastButton.AutoCheck = false;
        jogFastButton.AutoEllipsis = true;
        jogFastButton.Checked = false;
        jogFastButton.CheckedProminent = false;
        jogFastButton.CheckedTextDifferent = true;
        jogFastButton.ColorTheme = MyButton.ColorThemeEnum.自定义;
        jogFastButton.CustomForeColor = Color.Empty;
        jogFastButton.Door = true;
        jogFastButton.DoorNum = 0;
        jogFastButton.EEnabled = true;
        jogFastButton.FlatAppearance.MouseDownBackColor = Color.FromArgb(255, 255, 255);
        jogFastButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 255, 255);
        jogFastButton.ForeColor = Color.White;
        jogFastButton.Home = false;
        jogFastButton.ImageKeyNum = 0;
        jogFastButton.LogName = StringTable.CryptoHelper.DecryptString(30156);
        jogFastButton.Man = true;
        jogFastButton.Name = StringTable.CryptoHelper.DecryptString(18566);
        jogFastButton.OffColor = Color.Empty;
        jogFastButton.OnColor = Color.DeepSkyBlue;
        jogFastButton.PressDownTime = 0u;
        jogFastButton.ProgramNum = 0;
        jogFastButton.RAddr = 0.0;
        jogFastButton.Reverse = false;
        jogFastButton.RType = PLC.Bit_Type.MCBit;
        jogFastButton.SetType = Main.Base.SetType.切换开关;
        jogFastButton.StickAlign = ContentAlignment.MiddleCenter;
        jogFastButton.StickDistance = 1;
        jogFastButton.StickHeight = 0;
        jogFastButton.TabStop = false;
        jogFastButton.UnitNum = 0;
        jogFastButton.UserClass = PLC.UserClass.程序员;
        jogFastButton.UseVisualStyleBackColor = false;
        jogFastButton.WAddr = 0.0;
        jogFastButton.WriteEnabled = true;
        jogFastButton.WType = PLC.Bit_Type.MCBit;

        componentResourceManager.ApplyResources(headerLayout, StringTable.CryptoHelper.DecryptString(4956));
        mainLayout.SetColumnSpan(headerLayout, 3);
        headerLayout.Controls.Add(axisLabel, 0, 0);
        headerLayout.Controls.Add(nameLabel, 3, 0);
        headerLayout.Controls.Add(axisComboBox, 1, 0);
        headerLayout.Controls.Add(modeLabel, 2, 0);
        headerLayout.Controls.Add(nameShow, 4, 0);
        headerLayout.Name = StringTable.CryptoHelper.DecryptString(4956);
        componentResourceManager.ApplyResources(axisLabel, StringTable.CryptoHelper.DecryptString(18598));
        axisLabel.Name = StringTable.CryptoHelper.DecryptString(18598);
        componentResourceManager.ApplyResources(nameLabel, StringTable.CryptoHelper.DecryptString(5930));
        nameLabel.Name = StringTable.CryptoHelper.DecryptString(5930);

        componentResourceManager.ApplyResources(axisComboBox, StringTable.CryptoHelper.DecryptString(2960));
        axisComboBox.BackColor = Color.DimGray;
        axisComboBox.Door = false;
        axisComboBox.DoorNum = 0;
        axisComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        axisComboBox.EEnabled = true;
        axisComboBox.ForeColor = Color.White;
        axisComboBox.FormattingEnabled = true;
        axisComboBox.Home = false;
        axisComboBox.LogName = StringTable.CryptoHelper.DecryptString(2960);
        axisComboBox.Man = false;
        axisComboBox.Name = StringTable.CryptoHelper.DecryptString(2960);
        axisComboBox.ProgramNum = 0;
        axisComboBox.TabStop = false;
        axisComboBox.UnitNum = 0;
        axisComboBox.UserClass = PLC.UserClass.自动;
        axisComboBox.SelectedIndexChanged += AxisComboBox_SelectedIndexChanged;

        componentResourceManager.ApplyResources(modeLabel, StringTable.CryptoHelper.DecryptString(30170));
        modeLabel.Name = StringTable.CryptoHelper.DecryptString(30170);

        componentResourceManager.ApplyResources(nameShow, StringTable.CryptoHelper.DecryptString(18638));
        nameShow.BackColor = Color.DimGray;
        nameShow.Door = false;
        nameShow.DoorNum = 0;
        nameShow.EEnabled = true;
        nameShow.ForeColor = Color.White;
        nameShow.Home = false;
        nameShow.LogName = StringTable.CryptoHelper.DecryptString(18638);
        nameShow.Man = false;
        nameShow.Name = StringTable.CryptoHelper.DecryptString(18638);
        nameShow.ProgramNum = 0;
        nameShow.TabStop = false;
        nameShow.UnitNum = 0;
        nameShow.UserClass = PLC.UserClass.程序员;

        tabControl.Controls.Add(statusPage);
        tabControl.Controls.Add(dotFlagPage);
        componentResourceManager.ApplyResources(tabControl, StringTable.CryptoHelper.DecryptString(18656));
        tabControl.DrawMode = TabDrawMode.OwnerDrawFixed;
        tabControl.ForeColor = Color.White;
        tabControl.Name = StringTable.CryptoHelper.DecryptString(18656);
        mainLayout.SetRowSpan(tabControl, 2);
        tabControl.SelectedIndex = 0;
        tabControl.SizeMode = TabSizeMode.Fixed;

        statusPage.BackColor = Color.FromArgb(40, 40, 40);
        statusPage.Controls.Add(statusLayout);
        statusPage.ForeColor = Color.White;
        componentResourceManager.ApplyResources(statusPage, StringTable.CryptoHelper.DecryptString(18682));
        statusPage.Name = StringTable.CryptoHelper.DecryptString(18682);

        componentResourceManager.ApplyResources(statusLayout, StringTable.CryptoHelper.DecryptString(4420));
        statusLayout.Controls.Add(homeButton, 4, 6);
        statusLayout.Controls.Add(stopButton, 4, 8);
        statusLayout.Controls.Add(zeroButton, 4, 10);
        statusLayout.Controls.Add(positiveLimitRadio, 0, 0);
        statusLayout.Controls.Add(negativeLimitRadio, 0, 1);
        statusLayout.Controls.Add(softNegLimitRadio, 1, 1);
        statusLayout.Controls.Add(inpRadio, 0, 2);
        statusLayout.Controls.Add(alarmRadio, 1, 2);
        statusLayout.Controls.Add(jogNegativeRadio, 4, 4);
        statusLayout.Controls.Add(powerRadio, 3, 0);
        statusLayout.Controls.Add(homingRadio, 3, 1);
        statusLayout.Controls.Add(jogFastRadio, 3, 2);
        statusLayout.Controls.Add(jogPositiveRadio, 3, 3);
        statusLayout.Controls.Add(warningRadio, 2, 0);
        statusLayout.Controls.Add(softPosLimitRadio, 1, 0);
        statusLayout.Controls.Add(followRadio, 2, 2);
        statusLayout.Controls.Add(movingRadio, 2, 1);
        statusLayout.Controls.Add(busyRadio, 1, 3);
        statusLayout.Controls.Add(homedRadio, 2, 3);
        statusLayout.Controls.Add(emergencyRadio, 0, 3);
        statusLayout.Controls.Add(loadRateLabel, 0, 6);
        statusLayout.Controls.Add(commandPositionLabel, 0, 8);
        statusLayout.Controls.Add(positionLabel, 0, 9);
        statusLayout.Controls.Add(actualPositionLabel, 0, 10);
        statusLayout.Controls.Add(encoderLabel, 0, 11);
        statusLayout.Controls.Add(velocityLabel, 0, 7);
        statusLayout.Controls.Add(totalDistanceLabel, 0, 4);
        statusLayout.Controls.Add(errorLabel, 2, 5);
        statusLayout.Controls.Add(activeLabel, 0, 5);
        statusLayout.Name = StringTable.CryptoHelper.DecryptString(4420);

        componentResourceManager.ApplyResources(homeButton, StringTable.CryptoHelper.DecryptString(19116));
        homeButton.AutoCheck = false;
        homeButton.AutoEllipsis = true;
        homeButton.BackColor = Color.Peru;
        homeButton.Checked = false;
        homeButton.CheckedProminent = true;
        homeButton.CheckedTextDifferent = false;
        homeButton.ColorTheme = MyButton.ColorThemeEnum.绿色;
        homeButton.CustomForeColor = Color.Empty;
        homeButton.Door = true;
        homeButton.DoorNum = 0;
        homeButton.EEnabled = true;
        homeButton.FlatAppearance.MouseDownBackColor = Color.FromArgb(225, 153, 83);
        homeButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(225, 153, 83);
        homeButton.ForeColor = Color.White;
        homeButton.Home = false;
        homeButton.ImageKeyNum = 0;
        homeButton.LogName = StringTable.CryptoHelper.DecryptString(19116);
        homeButton.Man = false;
        homeButton.Name = StringTable.CryptoHelper.DecryptString(19116);
        homeButton.OffColor = Color.Olive;
        homeButton.OnColor = Color.Lime;
        homeButton.PressDownTime = 0u;
        homeButton.ProgramNum = 0;
        statusLayout.SetRowSpan(homeButton, 2);
        homeButton.StickAlign = ContentAlignment.BottomCenter;
        homeButton.StickDistance = 1;
        homeButton.StickHeight = 0;
        homeButton.TabStop = false;
        homeButton.UnitNum = 0;
        homeButton.UserClass = PLC.UserClass.程序员;
        homeButton.UseVisualStyleBackColor = false;
        homeButton.MouseClick += HomeButton_MouseClick;

        componentResourceManager.ApplyResources(stopButton, StringTable.CryptoHelper.DecryptString(19124));
        stopButton.AutoCheck = false;
        stopButton.AutoEllipsis = true;
        stopButton.BackColor = Color.Peru;
        stopButton.Checked = false;
        stopButton.CheckedProminent = true;
        stopButton.CheckedTextDifferent = false;
        stopButton.ColorTheme = MyButton.ColorThemeEnum.绿色;
        stopButton.CustomForeColor = Color.Empty;
        stopButton.Door = false;
        stopButton.DoorNum = 0;
        stopButton.EEnabled = true;
        stopButton.FlatAppearance.MouseDownBackColor = Color.FromArgb(225, 153, 83);
        stopButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(225, 153, 83);
        stopButton.ForeColor = Color.White;
        stopButton.Home = false;
        stopButton.ImageKeyNum = 0;
        stopButton.LogName = StringTable.CryptoHelper.DecryptString(19124);
        stopButton.Man = false;
        stopButton.Name = StringTable.CryptoHelper.DecryptString(19124);
        stopButton.OffColor = Color.Olive;
        stopButton.OnColor = Color.Lime;
        stopButton.PressDownTime = 0u;
        stopButton.ProgramNum = 0;
        statusLayout.SetRowSpan(stopButton, 2);
        stopButton.StickAlign = ContentAlignment.BottomCenter;
        stopButton.StickDistance = 1;
        stopButton.StickHeight = 0;
        stopButton.TabStop = false;
        stopButton.UnitNum = 0;
        stopButton.UserClass = PLC.UserClass.程序员;
        stopButton.UseVisualStyleBackColor = false;
        stopButton.MouseClick += StopButton_MouseClick;

        componentResourceManager.ApplyResources(zeroButton, StringTable.CryptoHelper.DecryptString(19146));
        zeroButton.AutoCheck = false;
        zeroButton.AutoEllipsis = true;
        zeroButton.BackColor = Color.Peru;
        zeroButton.Checked = false;
        zeroButton.CheckedProminent = true;
        zeroButton.CheckedTextDifferent = false;
        zeroButton.ColorTheme = MyButton.ColorThemeEnum.绿色;
        zeroButton.CustomForeColor = Color.Empty;
        zeroButton.Door = false;
        zeroButton.DoorNum = 0;
        zeroButton.EEnabled = true;
        zeroButton.FlatAppearance.MouseDownBackColor = Color.FromArgb(225, 153, 83);
        zeroButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(225, 153, 83);
        zeroButton.ForeColor = Color.White;
        zeroButton.Home = false;
        zeroButton.ImageKeyNum = 0;
        zeroButton.LogName = StringTable.CryptoHelper.DecryptString(19146);
        zeroButton.Man = false;
        zeroButton.Name = StringTable.CryptoHelper.DecryptString(19146);
        zeroButton.OffColor = Color.Olive;
        zeroButton.OnColor = Color.Lime;
        zeroButton.PressDownTime = 0u;
        zeroButton.ProgramNum = 0;
        statusLayout.SetRowSpan(zeroButton, 2);
        zeroButton.StickAlign = ContentAlignment.BottomCenter;
        zeroButton.StickDistance = 1;
        zeroButton.StickHeight = 0;
        zeroButton.TabStop = false;
        zeroButton.UnitNum = 0;
        zeroButton.UserClass = PLC.UserClass.程序员;
        zeroButton.UseVisualStyleBackColor = false;
        zeroButton.MouseClick += ZeroButton_MouseClick;

        componentResourceManager.ApplyResources(positiveLimitRadio, StringTable.CryptoHelper.DecryptString(18820));
        positiveLimitRadio.AutoCheck = false;
        positiveLimitRadio.ForeColor = Color.MediumSeaGreen;
        positiveLimitRadio.Name = StringTable.CryptoHelper.DecryptString(18820);
        positiveLimitRadio.TabStop = true;
        positiveLimitRadio.UseVisualStyleBackColor = true;
        componentResourceManager.ApplyResources(negativeLimitRadio, StringTable.CryptoHelper.DecryptString(19094));
        negativeLimitRadio.AutoCheck = false;
        negativeLimitRadio.ForeColor = Color.MediumSeaGreen;
        negativeLimitRadio.Name = StringTable.CryptoHelper.DecryptString(19094);
        negativeLimitRadio.TabStop = true;
        negativeLimitRadio.UseVisualStyleBackColor = true;
        componentResourceManager.ApplyResources(softNegLimitRadio, StringTable.CryptoHelper.DecryptString(30192));
        softNegLimitRadio.AutoCheck = false;
        softNegLimitRadio.ForeColor = Color.MediumSeaGreen;
        softNegLimitRadio.Name = StringTable.CryptoHelper.DecryptString(30192);
        softNegLimitRadio.TabStop = true;
        softNegLimitRadio.UseVisualStyleBackColor = true;
        componentResourceManager.ApplyResources(inpRadio, StringTable.CryptoHelper.DecryptString(30206));
        inpRadio.AutoCheck = false;
        inpRadio.ForeColor = Color.MediumSeaGreen;
        inpRadio.Name = StringTable.CryptoHelper.DecryptString(30206);
        inpRadio.TabStop = true;
        inpRadio.UseVisualStyleBackColor = true;
        componentResourceManager.ApplyResources(alarmRadio, StringTable.CryptoHelper.DecryptString(19084));
        alarmRadio.AutoCheck = false;
        alarmRadio.ForeColor = Color.MediumSeaGreen;
        alarmRadio.Name = StringTable.CryptoHelper.DecryptString(19084);
        alarmRadio.TabStop = true;
        alarmRadio.UseVisualStyleBackColor = true;
        alarmRadio.MouseClick += AlarmRadio_MouseClick;
        componentResourceManager.ApplyResources(jogNegativeRadio, StringTable.CryptoHelper.DecryptString(19272));
        jogNegativeRadio.AutoCheck = false;
        jogNegativeRadio.ForeColor = Color.DodgerBlue;
        jogNegativeRadio.Name = StringTable.CryptoHelper.DecryptString(19272);
        jogNegativeRadio.TabStop = true;
        jogNegativeRadio.UseVisualStyleBackColor = true;

        componentResourceManager.ApplyResources(powerRadio, StringTable.CryptoHelper.DecryptString(19166));
        powerRadio.AutoCheck = false;
        powerRadio.CustomForeColor = Color.DodgerBlue;
        powerRadio.Door = false;
        powerRadio.DoorNum = 0;
        powerRadio.EEnabled = true;
        powerRadio.ForeColor = Color.DodgerBlue;
        powerRadio.Home = false;
        powerRadio.LogName = StringTable.CryptoHelper.DecryptString(19166);
        powerRadio.Man = false;
        powerRadio.Name = StringTable.CryptoHelper.DecryptString(19166);
        powerRadio.ProgramNum = 0;
        powerRadio.TabStop = true;
        powerRadio.UnitNum = 0;
        powerRadio.UserClass = PLC.UserClass.程序员;
        powerRadio.UseVisualStyleBackColor = true;
        powerRadio.MouseClick += PowerRadio_MouseClick;

        componentResourceManager.ApplyResources(homingRadio, StringTable.CryptoHelper.DecryptString(19204));
        homingRadio.AutoCheck = false;
        homingRadio.ForeColor = Color.DodgerBlue;
        homingRadio.Name = StringTable.CryptoHelper.DecryptString(19204);
        homingRadio.TabStop = true;
        homingRadio.UseVisualStyleBackColor = true;
        componentResourceManager.ApplyResources(jogFastRadio, StringTable.CryptoHelper.DecryptString(19222));
        jogFastRadio.AutoCheck = false;
        jogFastRadio.ForeColor = Color.DodgerBlue;
        jogFastRadio.Name = StringTable.CryptoHelper.DecryptString(19222);
        jogFastRadio.TabStop = true;
        jogFastRadio.UseVisualStyleBackColor = true;
        componentResourceManager.ApplyResources(jogPositiveRadio, StringTable.CryptoHelper.DecryptString(19246));
        jogPositiveRadio.AutoCheck = false;
        jogPositiveRadio.ForeColor = Color.DodgerBlue;
        jogPositiveRadio.Name = StringTable.CryptoHelper.DecryptString(19246);
        jogPositiveRadio.TabStop = true;
        jogPositiveRadio.UseVisualStyleBackColor = true;
        componentResourceManager.ApplyResources(warningRadio, StringTable.CryptoHelper.DecryptString(30216));
        warningRadio.AutoCheck = false;
        warningRadio.ForeColor = Color.MediumSeaGreen;
        warningRadio.Name = StringTable.CryptoHelper.DecryptString(30216);
        warningRadio.TabStop = true;
        warningRadio.UseVisualStyleBackColor = true;
        warningRadio.MouseClick += WarningRadio_MouseClick;
        componentResourceManager.ApplyResources(softPosLimitRadio, StringTable.CryptoHelper.DecryptString(30236));
        softPosLimitRadio.AutoCheck = false;
        softPosLimitRadio.ForeColor = Color.MediumSeaGreen;
        softPosLimitRadio.Name = StringTable.CryptoHelper.DecryptString(30236);
        softPosLimitRadio.TabStop = true;
        softPosLimitRadio.UseVisualStyleBackColor = true;
        followRadio.AutoCheck = false;
        componentResourceManager.ApplyResources(followRadio, StringTable.CryptoHelper.DecryptString(30250));
        followRadio.ForeColor = Color.MediumSeaGreen;
        followRadio.Name = StringTable.CryptoHelper.DecryptString(30250);
        followRadio.TabStop = true;
        followRadio.UseVisualStyleBackColor = false;
        movingRadio.AutoCheck = false;
        componentResourceManager.ApplyResources(movingRadio, StringTable.CryptoHelper.DecryptString(30270));
        movingRadio.ForeColor = Color.MediumSeaGreen;
        movingRadio.Name = StringTable.CryptoHelper.DecryptString(30270);
        movingRadio.TabStop = true;
        movingRadio.UseVisualStyleBackColor = false;
        componentResourceManager.ApplyResources(busyRadio, StringTable.CryptoHelper.DecryptString(19036));
        busyRadio.AutoCheck = false;
        busyRadio.ForeColor = Color.MediumSeaGreen;
        busyRadio.Name = StringTable.CryptoHelper.DecryptString(19036);
        busyRadio.TabStop = true;
        busyRadio.UseVisualStyleBackColor = true;
        componentResourceManager.ApplyResources(homedRadio, StringTable.CryptoHelper.DecryptString(19048));
        homedRadio.AutoCheck = false;
        homedRadio.ForeColor = Color.MediumSeaGreen;
        homedRadio.Name = StringTable.CryptoHelper.DecryptString(19048);
        homedRadio.TabStop = true;
        homedRadio.UseVisualStyleBackColor = false;
        componentResourceManager.ApplyResources(emergencyRadio, StringTable.CryptoHelper.DecryptString(30286));
        emergencyRadio.AutoCheck = false;
        emergencyRadio.ForeColor = Color.MediumSeaGreen;
        emergencyRadio.Name = StringTable.CryptoHelper.DecryptString(30286);
        emergencyRadio.TabStop = true;
        emergencyRadio.UseVisualStyleBackColor = true;

        componentResourceManager.ApplyResources(loadRateLabel, StringTable.CryptoHelper.DecryptString(30296));
        statusLayout.SetColumnSpan(loadRateLabel, 3);
        loadRateLabel.CustomForeColor = Color.Empty;
        loadRateLabel.Name = StringTable.CryptoHelper.DecryptString(30296);
        componentResourceManager.ApplyResources(commandPositionLabel, StringTable.CryptoHelper.DecryptString(18914));
        statusLayout.SetColumnSpan(commandPositionLabel, 3);
        commandPositionLabel.CustomForeColor = Color.Empty;
        commandPositionLabel.Name = StringTable.CryptoHelper.DecryptString(18914);
        componentResourceManager.ApplyResources(positionLabel, StringTable.CryptoHelper.DecryptString(18986));
        statusLayout.SetColumnSpan(positionLabel, 3);
        positionLabel.CustomForeColor = Color.Empty;
        positionLabel.Name = StringTable.CryptoHelper.DecryptString(18986);
        componentResourceManager.ApplyResources(actualPositionLabel, StringTable.CryptoHelper.DecryptString(30316));
        statusLayout.SetColumnSpan(actualPositionLabel, 3);
        actualPositionLabel.CustomForeColor = Color.Empty;
        actualPositionLabel.Name = StringTable.CryptoHelper.DecryptString(30316);
        componentResourceManager.ApplyResources(encoderLabel, StringTable.CryptoHelper.DecryptString(30348));
        statusLayout.SetColumnSpan(encoderLabel, 2);
        encoderLabel.CustomForeColor = Color.Empty;
        encoderLabel.Name = StringTable.CryptoHelper.DecryptString(30348);
        componentResourceManager.ApplyResources(velocityLabel, StringTable.CryptoHelper.DecryptString(18856));
        statusLayout.SetColumnSpan(velocityLabel, 3);
        velocityLabel.CustomForeColor = Color.Empty;
        velocityLabel.Name = StringTable.CryptoHelper.DecryptString(18856);
        componentResourceManager.ApplyResources(totalDistanceLabel, StringTable.CryptoHelper.DecryptString(30372));
        statusLayout.SetColumnSpan(totalDistanceLabel, 2);
        totalDistanceLabel.CustomForeColor = Color.Empty;
        totalDistanceLabel.Name = StringTable.CryptoHelper.DecryptString(30372);
        componentResourceManager.ApplyResources(errorLabel, StringTable.CryptoHelper.DecryptString(18730));
        statusLayout.SetColumnSpan(errorLabel, 2);
        errorLabel.CustomForeColor = Color.Empty;
        errorLabel.Name = StringTable.CryptoHelper.DecryptString(18730);
        componentResourceManager.ApplyResources(activeLabel, StringTable.CryptoHelper.DecryptString(18780));
        statusLayout.SetColumnSpan(activeLabel, 2);
        activeLabel.CustomForeColor = Color.Empty;
        activeLabel.Name = StringTable.CryptoHelper.DecryptString(18780);

        componentResourceManager.ApplyResources(dotFlagPage, StringTable.CryptoHelper.DecryptString(19298));
        dotFlagPage.BackColor = Color.FromArgb(40, 40, 40);
        dotFlagPage.Controls.Add(dotFlagControl);
        dotFlagPage.ForeColor = Color.White;
        dotFlagPage.Name = StringTable.CryptoHelper.DecryptString(19298);
        dotFlagControl.BackColor = Color.FromArgb(40, 40, 40);
        dotFlagControl.CurrTheme = Main.BaseTheme.ThemeType.Dark;
        componentResourceManager.ApplyResources(dotFlagControl, StringTable.CryptoHelper.DecryptString(30398));
        dotFlagControl.ForeColor = Color.White;
        dotFlagControl.Name = StringTable.CryptoHelper.DecryptString(30398);
        refreshTimer.Interval = 50;
        refreshTimer.Tick += RefreshTimer_Tick;
        componentResourceManager.ApplyResources(this, StringTable.CryptoHelper.DecryptString(2816));
        AutoScaleMode = AutoScaleMode.Font;
        BackColor = Color.FromArgb(40, 40, 40);
        BorderStyle = BorderStyle.FixedSingle;
        Controls.Add(mainLayout);
        Name = StringTable.CryptoHelper.DecryptString(30432);
        Load += SYTARIXControl_Load;
        mainLayout.ResumeLayout(false);
        homeGroup.ResumeLayout(false);
        homeLayout.ResumeLayout(false);
        homeLayout.PerformLayout();
        settingsGroup.ResumeLayout(false);
        settingsLayout.ResumeLayout(false);
        settingsLayout.PerformLayout();
        jogGroup.ResumeLayout(false);
        jogLayout.ResumeLayout(false);
        jogLayout.PerformLayout();
        headerLayout.ResumeLayout(false);
        headerLayout.PerformLayout();
        tabControl.ResumeLayout(false);
        statusPage.ResumeLayout(false);
        statusLayout.ResumeLayout(false);
        statusLayout.PerformLayout();
        dotFlagPage.ResumeLayout(false);
        ResumeLayout(false);
    }

    /// <summary>
    /// Creates the shared error helper once, before any instance's timer can use it.
    /// </summary>
    static SYTARIXControl()
    {
        errorHelper = new EHelper.EnumHelper<YKE_MC_ERROR>();
    }
}
