/*
 * Lets the user view and edit the settings of one pulse axis and watch its live state. The axis is
 * picked by index from P04A.Axis through ComboBox1. Choosing an axis stores its index in Z and
 * copies that axis's stored parameters into the editors, resetting out-of-range values to defaults
 * along the way. While this copy runs, MyLoad is false, so the editors' change handlers do not
 * write back. Once MyLoad is true, each edit writes one field of P04A.Axis[Z] and saves it with
 * Module.AxisParameter.WriteFile. A 50 ms timer refreshes only the visible tab, and buttons log an
 * action before changing axis flags.
 */
using PLC.Control.Main;
using PLC.Data;
using PLC.SYTARIX;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace PLC.Control.Control
{
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(UserControl))]
    public partial class P04AControl : UserControl, BaseTheme.ITheme
    {
        /// <summary>
        /// Gates every write-back handler. It is false while ComboBox1_SelectedIndexChanged fills
        /// the editors, so values set by code are not saved as user edits. It becomes true only
        /// when that fill completes.
        /// </summary>
        private bool MyLoad = false;
        /// <summary>
        /// Index into P04A.Axis of the axis currently shown. Every handler and every timer tick
        /// reads it, so changing it retargets the whole control.
        /// </summary>
        private int Z = 0;
        public P04AControl()
        {
            InitializeComponent();
            // Applies the current theme colours once at construction, then listens for later theme
            // changes.
            ThemeChage();
            BaseTheme.ThemeChage += BaseTheme_ThemeChage;
        }

        private void BaseTheme_ThemeChage(BaseTheme.ThemeType Theme)
        {
            // Only restyles child controls when hosted in the designer. At run time the event has
            // no visible effect here.
            if (DesignMode == true) BaseTheme.IterateThroughControls(this);
        }

        public BaseTheme.ThemeType CurrTheme
        {
            get => BaseTheme.CurrTheme;
            // Assigns the shared theme only when it differs, so setting the current value again
            // does not touch BaseTheme.
            set { if (CurrTheme != value) BaseTheme.CurrTheme = value; }
        }

        public virtual void ThemeChage()
        {
            BackColor = BaseTheme.FormBackColor;
            ForeColor = BaseTheme.FormForeColor;
        }
        string GetUnit()
        {
            // Maps the Unit combo index to a display suffix: 1 gives "in.", 2 gives "deg", and
            // every other index gives "mm", including -1 when nothing is selected.
            if (Unit.SelectedIndex == 1) return "in.";
            else if (Unit.SelectedIndex == 2) return "deg";
            else return "mm";
        }
        private void P04AControl_Load(object sender, EventArgs e)
        {
            // Skips axis access in the designer, where P04A data is not meant to be read.
            if (DesignMode == true) return;
            MyLoad = false;
            // Home_Mode items are added in the same order as the index-to-enum mapping in
            // Home_Mode_SelectedIndexChanged and ComboBox1_SelectedIndexChanged, so reordering
            // them here breaks both mappings.
            Home_Mode.Items.Clear();
            Home_Mode.Items.Add("Fwd_HS");
            Home_Mode.Items.Add("Rev_HS_");
            Home_Mode.Items.Add("Fwd_LS");
            Home_Mode.Items.Add("Rev_LS");

            ComboBox1.Items.Clear();
            // Lists one entry per axis, 0 to Count-1. Selecting index 0 below requires at least
            // one axis.
            for (int i = 0; i <= P04A.Axis.Count - 1; i++)
            {
                ComboBox1.Items.Add(i);
            }
            // After Clear the selection is -1, so setting 0 raises SelectedIndexChanged and loads
            // axis 0 before the timer starts.
            ComboBox1.SelectedIndex = 0;
            // Applies the jog cross-limits again for axis Z: slow may not exceed fast, and fast
            // may not go below slow.
            JOG_Slow.MaxNum = P04A.Axis[Z].Jog_Fast;
            JOG_Fast.MinNum = P04A.Axis[Z].Jog_Slow;
            timer1.Start();
        }

        private void ComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Sets the axis before anything else, because every later line and every handler
            // indexes P04A.Axis with Z.
            Z = ComboBox1.SelectedIndex;
            // Clears MyLoad so the Value and SelectedIndex assignments below do not trigger
            // write-back to the newly selected axis.
            MyLoad = false;
            // Turns off logging on the two combos while they are set by code, and turns it back on
            // at the end.
            Home_Mode.LogEn = false;
            Unit.LogEn = false;
            // Retags every IndexTextBox and IndexComboBox in the control tree with the new axis
            // index.
            SetIndexTextBox(Z, this);
            // Each parameter has its own try block, so a failure in one shows a message box and
            // the remaining parameters still load.
            try
            {
                // Compares against limits still set for the previous axis. For example, if the
                // previous axis had Jog_Slow 30, JOG_Fast.MinNum is 30, so a new Jog_Fast of 25 is
                // replaced by 20.
                if (P04A.Axis[Z].Jog_Fast < JOG_Fast.MinNum) P04A.Axis[Z].Jog_Fast = 20;
                if (P04A.Axis[Z].Jog_Fast > JOG_Fast.MaxNum) P04A.Axis[Z].Jog_Fast = 20;
                JOG_Fast.Value = P04A.Axis[Z].Jog_Fast;
                // Caps the slow jog speed at this axis's fast speed before the slow value is
                // checked against JOG_Slow.MaxNum below.
                JOG_Slow.MaxNum = P04A.Axis[Z].Jog_Fast;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.ToString());
            }
            try
            {
                if (P04A.Axis[Z].Jog_Slow < JOG_Slow.MinNum) P04A.Axis[Z].Jog_Slow = 1;
                if (P04A.Axis[Z].Jog_Slow > JOG_Slow.MaxNum) P04A.Axis[Z].Jog_Slow = 1;
                JOG_Slow.Value = P04A.Axis[Z].Jog_Slow;
                // Raises the fast editor's minimum to the slow speed, completing the pair of
                // limits that keeps slow ≤ fast.
                JOG_Fast.MinNum = P04A.Axis[Z].Jog_Slow;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.ToString());
            }
            try
            {
                // Only indices 0–2 exist in the Unit list. A larger stored value is reset to 0
                // (mm) and saved in the axis.
                if (P04A.Axis[Z].Unit > 2) P04A.Axis[Z].Unit = 0;
                // Fires Unit_SelectedIndexChanged, which only relabels the units here because
                // MyLoad is still false.
                Unit.SelectedIndex = (int)P04A.Axis[Z].Unit;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.ToString());
            }
            try
            {
                Remarks.Text = P04A.Axis[Z].Name;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.ToString());
            }
            try
            {
                // The same clamp pattern follows for each numeric setting: a stored value outside
                // the editor's MinNum–MaxNum range is overwritten with a fixed default, then
                // shown. Here a subdivide of 50 (below 100) becomes 10000.
                if (P04A.Axis[Z].Subdivide < Subdivide.MinNum) P04A.Axis[Z].Subdivide = 10000;
                if (P04A.Axis[Z].Subdivide > Subdivide.MaxNum) P04A.Axis[Z].Subdivide = 10000;
                Subdivide.Value = P04A.Axis[Z].Subdivide;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.ToString());
            }
            try
            {
                // The default here is 20 and the range is 0.1–10000, so a stored 0 becomes 20.
                if (P04A.Axis[Z].TurnDistance < TurnDistance.MinNum) P04A.Axis[Z].TurnDistance = 20;
                if (P04A.Axis[Z].TurnDistance > TurnDistance.MaxNum) P04A.Axis[Z].TurnDistance = 20;
                TurnDistance.Value = P04A.Axis[Z].TurnDistance;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.ToString());
            }
            try
            {
                // Range is 1–5000 and the default is 3000, so a stored 6000 becomes 3000.
                if (P04A.Axis[Z].MaxVelocity < Max_Vel.MinNum) P04A.Axis[Z].MaxVelocity = 3000;
                if (P04A.Axis[Z].MaxVelocity > Max_Vel.MaxNum) P04A.Axis[Z].MaxVelocity = 3000;
                Max_Vel.Value = P04A.Axis[Z].MaxVelocity;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.ToString());
            }
            try
            {
                // Acceleration and deceleration use the range 20–5000 with default 200. These
                // values are later cast to ushort, and this range fits it.
                if (P04A.Axis[Z].Acc < Acc.MinNum) P04A.Axis[Z].Acc = 200;
                if (P04A.Axis[Z].Acc > Acc.MaxNum) P04A.Axis[Z].Acc = 200;
                Acc.Value = P04A.Axis[Z].Acc;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.ToString());
            }
            try
            {
                if (P04A.Axis[Z].Dec < Dec.MinNum) P04A.Axis[Z].Dec = 200;
                if (P04A.Axis[Z].Dec > Dec.MaxNum) P04A.Axis[Z].Dec = 200;
                Dec.Value = P04A.Axis[Z].Dec;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.ToString());
            }
            try
            {
                // Repeats the jog checks now that both cross-limits have been set from this axis,
                // so a value that passed the first check against old limits is checked again
                // against the new ones.
                if (P04A.Axis[Z].Jog_Fast < JOG_Fast.MinNum) P04A.Axis[Z].Jog_Fast = 20;
                if (P04A.Axis[Z].Jog_Fast > JOG_Fast.MaxNum) P04A.Axis[Z].Jog_Fast = 20;
                JOG_Fast.Value = P04A.Axis[Z].Jog_Fast;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.ToString());
            }
            try
            {
                if (P04A.Axis[Z].Jog_Slow < JOG_Slow.MinNum) P04A.Axis[Z].Jog_Slow = 1;
                if (P04A.Axis[Z].Jog_Slow > JOG_Slow.MaxNum) P04A.Axis[Z].Jog_Slow = 1;
                JOG_Slow.Value = P04A.Axis[Z].Jog_Slow;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.ToString());
            }
            try
            {
                if (P04A.Axis[Z].HomeVelHigh < Home_Vel.MinNum) P04A.Axis[Z].HomeVelHigh = 20;
                if (P04A.Axis[Z].HomeVelHigh > Home_Vel.MaxNum) P04A.Axis[Z].HomeVelHigh = 20;
                Home_Vel.Value = P04A.Axis[Z].HomeVelHigh;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.ToString());
            }
            try
            {
                if (P04A.Axis[Z].HomeVelLow < Home_LowVel.MinNum) P04A.Axis[Z].HomeVelLow = 1;
                if (P04A.Axis[Z].HomeVelLow > Home_LowVel.MaxNum) P04A.Axis[Z].HomeVelLow = 1;
                Home_LowVel.Value = P04A.Axis[Z].HomeVelLow;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.ToString());
            }
            try
            {
                // Maps the stored homing mode to the combo order. An unknown mode is replaced by
                // LimitSwitchRev_LS_ (index 3) in the axis itself.
                switch (P04A.Axis[Z].HomingMode)
                {
                    case P04A.HomeMode.LimitSwitchFwd_HS_:
                        Home_Mode.SelectedIndex = 0;
                        break;
                    case P04A.HomeMode.LimitSwitchRev_HS_:
                        Home_Mode.SelectedIndex = 1;
                        break;
                    case P04A.HomeMode.LimitSwitchFwd_LS_:
                        Home_Mode.SelectedIndex = 2;
                        break;
                    case P04A.HomeMode.LimitSwitchRev_LS_:
                        Home_Mode.SelectedIndex = 3;
                        break;
                    default:
                        P04A.Axis[Z].HomingMode = P04A.HomeMode.LimitSwitchRev_LS_;
                        Home_Mode.SelectedIndex = 3;
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.ToString());
            }
            try
            {
                // Unlike the other fields, the offset is clamped to MaxNum (20000) rather than
                // reset to a default, and only when it is above MaxNum.
                if (P04A.Axis[Z].HomeOffset > HomeShiftDistance.MaxNum) P04A.Axis[Z].HomeOffset = HomeShiftDistance.MaxNum;
                HomeShiftDistance.Value = P04A.Axis[Z].HomeOffset;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.ToString());
            }
            Home_Mode.LogEn = true;
            Unit.LogEn = true;
            // From here on, editor changes are treated as user edits and saved.
            MyLoad = true;
        }
        /// <summary>
        /// Walks the control tree depth first. Any control with children is descended into and
        /// never tagged itself. Leaf IndexTextBox and IndexComboBox controls get the axis index and
        /// the title "Axis".
        /// </summary>
        private void SetIndexTextBox(int Num, System.Windows.Forms.Control c)
        {
            foreach (System.Windows.Forms.Control item in c.Controls)
            {
                if (item.HasChildren == true)
                {
                    SetIndexTextBox(Num, item);
                    continue;
                }
                else if (item is IndexTextBox ic)
                {
                    ic.Index = Num;
                    ic.Title = "Axis";
                }
                else if (item is IndexComboBox ic1)
                {
                    ic1.Index = Num;
                    ic1.Title = "Axis";
                }
            }
        }
        private void Unit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (MyLoad == true)
            {
                // Stores the combo index as the axis unit code and saves the parameter file, but
                // only for user changes.
                P04A.Axis[Z].Unit = (ulong)Unit.SelectedIndex;
                P04A.Axis[Z].Module.AxisParameter.WriteFile();
            }
            // Relabels the unit captions on every change, including loads. Distance fields get the
            // bare unit and the four speed fields get unit + "/s".
            Label5.Text = GetUnit();
            Label18.Text = GetUnit();
            Label123.Text = GetUnit() + "/s";
            Label121.Text = GetUnit() + "/s";
            Label12.Text = GetUnit() + "/s";
            Label14.Text = GetUnit() + "/s";
        }

        private unsafe void timer1_Tick(object sender, EventArgs e)
        {
            // Stops the timer for the length of the tick, so a slow refresh or an open message box
            // cannot overlap with the next tick. The 50 ms interval counts from the end of each
            // tick.
            timer1.Stop();
            try
            {
                // Refreshes only the visible tab: 0 is axis status, 1 is the 16-point table. Any
                // other index does nothing.
                switch (tabControl1.SelectedIndex)
                {
                    case 0:
                        // Stop is usable only while the axis is busy, and zero and home only while
                        // it is idle.
                        Stop_.EEnabled = P04A.Axis[Z].Busy;
                        ZERO.EEnabled = !P04A.Axis[Z].Busy;
                        回零.EEnabled = !P04A.Axis[Z].Busy;
                        PowerOn.Checked = P04A.Axis[Z].PowerOn;
                        ALM.Checked = P04A.Axis[Z].ALM;
                        if (ALM.Checked == true)
                        {
                            // Colours are assigned only on change so the control is not
                            // invalidated every 50 ms.
                            if (ALM.ForeColor != Color.Red) ALM.ForeColor = Color.Red;
                        }
                        else
                        {
                            if (ALM.ForeColor != Color.MediumSeaGreen) ALM.ForeColor = Color.MediumSeaGreen;
                        }

                        EL_P.Checked = P04A.Axis[Z].LimitSwitchPos;
                        EL_N.Checked = P04A.Axis[Z].LimitSwitchNeg;
                        Home_OK.Checked = P04A.Axis[Z].IsHomed;
                        Busy.Checked = P04A.Axis[Z].Busy;
                        Homeing.Checked = P04A.Axis[Z].Homeing;
                        JOG_P.Checked = P04A.Axis[Z].Jog_P;
                        JOG_N.Checked = P04A.Axis[Z].Jog_N;
                        // Reads the fast-jog state from YK_Axis rather than from the selected
                        // axis.
                        JOG_Fast_0.Checked = YK_Axis.JOG_Fast_Flag;
                        // Direction text for the run state: PulseDirection true shows "CCW", false
                        // shows "CW".
                        string b; if (P04A.Axis[Z].PulseDirection == true) b = "CCW"; else b = "CW";
                        switch (P04A.Axis[Z].Status)
                        {
                            case P04A.PulseStatus.idle:
                                // Text is compared before it is assigned, so the label repaints
                                // only when the state changes. An unlisted status leaves the last
                                // text in place.
                                if (RunState.Text != RunState.Headlinet + "Idle")
                                {
                                    RunState.Text = RunState.Headlinet + "Idle";
                                }
                                break;
                            case P04A.PulseStatus.acc:
                                if (RunState.Text != RunState.Headlinet + b + " Accing")
                                {
                                    RunState.Text = RunState.Headlinet + b + " Accing";
                                }
                                break;
                            case P04A.PulseStatus.dec:
                                if (RunState.Text != RunState.Headlinet + b + " Decing")
                                {
                                    RunState.Text = RunState.Headlinet + b + " Decing";
                                }
                                break;
                            case P04A.PulseStatus.constSpeed:
                                if (RunState.Text != RunState.Headlinet + b + " Uniform")
                                {
                                    RunState.Text = RunState.Headlinet + b + " Uniform";
                                }
                                break;
                            default:
                                break;
                        }
                        // A positive error code shows in red with its number. Zero or below shows
                        // "Normal" in green.
                        if (P04A.Axis[Z].Error > 0)
                        {
                            if (AlmCode.CustomForeColor != Color.Red)
                            {
                                AlmCode.CustomForeColor = Color.Red;
                            }
                            if (AlmCode.Text != AlmCode.Headlinet + P04A.Axis[Z].Error.ToString())
                            {
                                AlmCode.Text = AlmCode.Headlinet + P04A.Axis[Z].Error.ToString();
                            }
                        }
                        else
                        {
                            if (AlmCode.CustomForeColor != Color.Green)
                            {
                                AlmCode.CustomForeColor = Color.Green; ;
                            }
                            if (AlmCode.Text != AlmCode.Headlinet + "Normal")
                            {
                                AlmCode.Text = AlmCode.Headlinet + "Normal";
                            }
                        }

                        // Speed is shown with one decimal and positions with three decimals, all
                        // in the current unit. For example, 12.5 in mm shows "当前速度:12.5 mm/s".
                        Speed.Text = Speed.Headlinet + P04A.Axis[Z].Speed.ToString("F1") + " " + GetUnit() + "/s";
                        TargetEndPos.Text = TargetEndPos.Headlinet + P04A.Axis[Z].TargetPosition.ToString("F3") + " " + GetUnit();
                        Position.Text = Position.Headlinet + P04A.Axis[Z].Position.ToString("F3") + " " + GetUnit();
                        break;
                    case 1:
                        {
                            // Row i of the point table shows DotRun[i], DotFlag(i), DotPosition[i]
                            // and DotMaxVel[i] for i from 0 to 15.
                            radioButton1.Checked = P04A.Axis[Z].DotRun[0];
                            radioButton2.Checked = P04A.Axis[Z].DotRun[1];
                            radioButton3.Checked = P04A.Axis[Z].DotRun[2];
                            radioButton4.Checked = P04A.Axis[Z].DotRun[3];
                            radioButton5.Checked = P04A.Axis[Z].DotRun[4];
                            radioButton6.Checked = P04A.Axis[Z].DotRun[5];
                            radioButton7.Checked = P04A.Axis[Z].DotRun[6];
                            radioButton8.Checked = P04A.Axis[Z].DotRun[7];
                            radioButton9.Checked = P04A.Axis[Z].DotRun[8];
                            radioButton10.Checked = P04A.Axis[Z].DotRun[9];
                            radioButton11.Checked = P04A.Axis[Z].DotRun[10];
                            radioButton12.Checked = P04A.Axis[Z].DotRun[11];
                            radioButton13.Checked = P04A.Axis[Z].DotRun[12];
                            radioButton14.Checked = P04A.Axis[Z].DotRun[13];
                            radioButton15.Checked = P04A.Axis[Z].DotRun[14];
                            radioButton16.Checked = P04A.Axis[Z].DotRun[15];

                            radioButton17.Checked = P04A.Axis[Z].DotFlag(0);
                            radioButton18.Checked = P04A.Axis[Z].DotFlag(1);
                            radioButton19.Checked = P04A.Axis[Z].DotFlag(2);
                            radioButton20.Checked = P04A.Axis[Z].DotFlag(3);
                            radioButton21.Checked = P04A.Axis[Z].DotFlag(4);
                            radioButton22.Checked = P04A.Axis[Z].DotFlag(5);
                            radioButton23.Checked = P04A.Axis[Z].DotFlag(6);
                            radioButton24.Checked = P04A.Axis[Z].DotFlag(7);
                            radioButton25.Checked = P04A.Axis[Z].DotFlag(8);
                            radioButton26.Checked = P04A.Axis[Z].DotFlag(9);
                            radioButton27.Checked = P04A.Axis[Z].DotFlag(10);
                            radioButton28.Checked = P04A.Axis[Z].DotFlag(11);
                            radioButton29.Checked = P04A.Axis[Z].DotFlag(12);
                            radioButton30.Checked = P04A.Axis[Z].DotFlag(13);
                            radioButton31.Checked = P04A.Axis[Z].DotFlag(14);
                            radioButton32.Checked = P04A.Axis[Z].DotFlag(15);

                            myLabel1.Text = P04A.Axis[Z].DotPosition[0].ToString("F3") + GetUnit();
                            myLabel2.Text = P04A.Axis[Z].DotPosition[1].ToString("F3") + GetUnit();
                            myLabel3.Text = P04A.Axis[Z].DotPosition[2].ToString("F3") + GetUnit();
                            myLabel4.Text = P04A.Axis[Z].DotPosition[3].ToString("F3") + GetUnit();
                            myLabel5.Text = P04A.Axis[Z].DotPosition[4].ToString("F3") + GetUnit();
                            myLabel6.Text = P04A.Axis[Z].DotPosition[5].ToString("F3") + GetUnit();
                            myLabel7.Text = P04A.Axis[Z].DotPosition[6].ToString("F3") + GetUnit();
                            myLabel8.Text = P04A.Axis[Z].DotPosition[7].ToString("F3") + GetUnit();
                            myLabel9.Text = P04A.Axis[Z].DotPosition[8].ToString("F3") + GetUnit();
                            myLabel10.Text = P04A.Axis[Z].DotPosition[9].ToString("F3") + GetUnit();
                            myLabel11.Text = P04A.Axis[Z].DotPosition[10].ToString("F3") + GetUnit();
                            myLabel12.Text = P04A.Axis[Z].DotPosition[11].ToString("F3") + GetUnit();
                            myLabel13.Text = P04A.Axis[Z].DotPosition[12].ToString("F3") + GetUnit();
                            myLabel14.Text = P04A.Axis[Z].DotPosition[13].ToString("F3") + GetUnit();
                            myLabel15.Text = P04A.Axis[Z].DotPosition[14].ToString("F3") + GetUnit();
                            myLabel16.Text = P04A.Axis[Z].DotPosition[15].ToString("F3") + GetUnit();

                            // Max velocities also use three decimals with a "/s" suffix, unlike
                            // the one-decimal live speed on tab 0.
                            myLabel17.Text = P04A.Axis[Z].DotMaxVel[0].ToString("F3") + GetUnit() + "/s";
                            myLabel18.Text = P04A.Axis[Z].DotMaxVel[1].ToString("F3") + GetUnit() + "/s";
                            myLabel19.Text = P04A.Axis[Z].DotMaxVel[2].ToString("F3") + GetUnit() + "/s";
                            myLabel20.Text = P04A.Axis[Z].DotMaxVel[3].ToString("F3") + GetUnit() + "/s";
                            myLabel21.Text = P04A.Axis[Z].DotMaxVel[4].ToString("F3") + GetUnit() + "/s";
                            myLabel22.Text = P04A.Axis[Z].DotMaxVel[5].ToString("F3") + GetUnit() + "/s";
                            myLabel23.Text = P04A.Axis[Z].DotMaxVel[6].ToString("F3") + GetUnit() + "/s";
                            myLabel24.Text = P04A.Axis[Z].DotMaxVel[7].ToString("F3") + GetUnit() + "/s";
                            myLabel25.Text = P04A.Axis[Z].DotMaxVel[8].ToString("F3") + GetUnit() + "/s";
                            myLabel26.Text = P04A.Axis[Z].DotMaxVel[9].ToString("F3") + GetUnit() + "/s";
                            myLabel27.Text = P04A.Axis[Z].DotMaxVel[10].ToString("F3") + GetUnit() + "/s";
                            myLabel28.Text = P04A.Axis[Z].DotMaxVel[11].ToString("F3") + GetUnit() + "/s";
                            myLabel29.Text = P04A.Axis[Z].DotMaxVel[12].ToString("F3") + GetUnit() + "/s";
                            myLabel30.Text = P04A.Axis[Z].DotMaxVel[13].ToString("F3") + GetUnit() + "/s";
                            myLabel31.Text = P04A.Axis[Z].DotMaxVel[14].ToString("F3") + GetUnit() + "/s";
                            myLabel32.Text = P04A.Axis[Z].DotMaxVel[15].ToString("F3") + GetUnit() + "/s";
                        }
                        break;
                    default:
                        break;
                }

            }
            catch (Exception ee)
            {
                // Errors are reported in a modal box, and the timer still restarts below.
                MessageBox.Show(this, ee.ToString());
            }
            // Polling resumes only while the PLC run flag is set. Once it is cleared, the refresh
            // stays stopped until something restarts timer1.
            if (PLC.Data.PLC.Runing == true) timer1.Start();
        }

        private void Subdivide_ValueChanged(object sender, EventArgs e)
        {
            if (MyLoad == true)
            {
                // The editor has no decimals, and the cast to uint drops any fraction. The range
                // up to 2147483647 stays within uint.
                P04A.Axis[Z].Subdivide = (uint)Subdivide.Value;
                P04A.Axis[Z].Module.AxisParameter.WriteFile();
            }
        }

        private void TurnDistance_ValueChanged(object sender, EventArgs e)
        {
            if (MyLoad == true)
            {
                // Each setter follows the same pattern: skip during load, copy the editor value
                // into axis Z, then save the whole parameter file.
                P04A.Axis[Z].TurnDistance = (double)TurnDistance.Value;
                P04A.Axis[Z].Module.AxisParameter.WriteFile();
            }
        }

        private void Max_Vel_ValueChanged(object sender, EventArgs e)
        {
            if (MyLoad == true)
            {
                P04A.Axis[Z].MaxVelocity = (double)Max_Vel.Value;
                P04A.Axis[Z].Module.AxisParameter.WriteFile();
            }
        }

        private void Acc_ValueChanged(object sender, EventArgs e)
        {
            if (MyLoad == true)
            {
                // Cast to ushort. The editor range of 20–5000 keeps the value within it.
                P04A.Axis[Z].Acc = (ushort)Acc.Value;
                P04A.Axis[Z].Module.AxisParameter.WriteFile();
            }
        }

        private void Dec_ValueChanged(object sender, EventArgs e)
        {
            if (MyLoad == true)
            {
                P04A.Axis[Z].Dec = (ushort)Dec.Value;
                P04A.Axis[Z].Module.AxisParameter.WriteFile();
            }
        }

        private void JOG_Fast_ValueChanged(object sender, EventArgs e)
        {
            if (MyLoad == true)
            {
                // After changing the fast jog speed, lowers or raises the slow editor's ceiling to
                // match. For example, fast 15 limits slow to at most 15.
                P04A.Axis[Z].Jog_Fast = (double)JOG_Fast.Value;
                JOG_Slow.MaxNum = P04A.Axis[Z].Jog_Fast;
                P04A.Axis[Z].Module.AxisParameter.WriteFile();
            }
        }

        private void JOG_Slow_ValueChanged(object sender, EventArgs e)
        {
            if (MyLoad == true)
            {
                P04A.Axis[Z].Jog_Slow = (double)JOG_Slow.Value;
                // Mirrors the fast handler: the slow speed becomes the fast editor's floor, so the
                // pair stays ordered.
                JOG_Fast.MinNum = P04A.Axis[Z].Jog_Slow;
                P04A.Axis[Z].Module.AxisParameter.WriteFile();
            }
        }

        private void Home_Mode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (MyLoad == true)
            {
                // Index order matches the items added in P04AControl_Load. Any other index leaves
                // the mode unchanged but still rewrites the file.
                switch (Home_Mode.SelectedIndex)
                {
                    case 0:
                        P04A.Axis[Z].HomingMode = P04A.HomeMode.LimitSwitchFwd_HS_;
                        break;
                    case 1:
                        P04A.Axis[Z].HomingMode = P04A.HomeMode.LimitSwitchRev_HS_;
                        break;
                    case 2:
                        P04A.Axis[Z].HomingMode = P04A.HomeMode.LimitSwitchFwd_LS_;
                        break;
                    case 3:
                        P04A.Axis[Z].HomingMode = P04A.HomeMode.LimitSwitchRev_LS_;
                        break;
                    default:
                        break;
                }
                P04A.Axis[Z].Module.AxisParameter.WriteFile();
            }
        }

        private void Home_Vel_ValueChanged(object sender, EventArgs e)
        {
            if (MyLoad == true)
            {
                P04A.Axis[Z].HomeVelHigh = (double)Home_Vel.Value;
                P04A.Axis[Z].Module.AxisParameter.WriteFile();
            }
        }

        private void Home_LowVel_ValueChanged(object sender, EventArgs e)
        {
            if (MyLoad == true)
            {
                P04A.Axis[Z].HomeVelLow = (double)Home_LowVel.Value;
                P04A.Axis[Z].Module.AxisParameter.WriteFile();
            }
        }

        private void HomeShiftDistance_ValueChanged(object sender, EventArgs e)
        {
            if (MyLoad == true)
            {
                P04A.Axis[Z].HomeOffset = (double)HomeShiftDistance.Value;
                P04A.Axis[Z].Module.AxisParameter.WriteFile();
            }
        }

        private void Remarks_TextChanged(object sender, EventArgs e)
        {
            if (MyLoad == true)
            {
                // Saves the file on every text change while loaded, so typing a name writes once
                // per keystroke.
                P04A.Axis[Z].Name = Remarks.Text;
                P04A.Axis[Z].Module.AxisParameter.WriteFile();
            }
        }

        private unsafe void PowerOn_Click(object sender, MouseEventArgs e)
        {
            // unsafe because the system block is read through the pointer PLC.Data.PLC.Sys. Only
            // an Administrator may toggle power.
            if ((*PLC.Data.PLC.Sys).User == PLC.Data.PLC.UserClass.Administrator)
            {
                // Toggles only when the axis has a power output assigned. The log records the old
                // and new state, such as "True→False".
                if (P04A.Axis[Z].PowerOnY != null)
                {
                    Base.AddLog(Base.LoginName + " Axis" + Z.ToString() + " " + P04A.Axis[Z].PowerOn.ToString() + "→" + (!P04A.Axis[Z].PowerOn).ToString());
                    P04A.Axis[Z].PowerOn = !P04A.Axis[Z].PowerOn;
                }

            }

        }

        private unsafe void 回零_MouseClick(object sender, MouseEventArgs e)
        {
            // Starts homing only if it is not already running and the user is an Administrator.
            // Setting the flag is the whole command.
            if (P04A.Axis[Z].Homeing == false && (*PLC.Data.PLC.Sys).User == PLC.Data.PLC.UserClass.Administrator)
            {
                Base.AddLog(Base.LoginName + " Axis" + Z.ToString() + " Homeing true");
                P04A.Axis[Z].Homeing = true;
            }

        }

        private void ZERO_Click(object sender, MouseEventArgs e)
        {
            // No user check here. The timer disables this button while the axis is busy.
            Base.AddLog(Base.LoginName + " Axis" + Z.ToString() + " Position zero");
            P04A.Axis[Z].SetZero();
        }

        private void Stop__Click(object sender, MouseEventArgs e)
        {
            Base.AddLog(Base.LoginName + " Axis" + Z.ToString() + " Stop");
            // Stopping clears homing, resets point runs, and clears Busy, in that order. Jog flags
            // are left to the jog buttons.
            P04A.Axis[Z].Homeing = false;
            P04A.Axis[Z].DotRunReset();
            P04A.Axis[Z].Busy = false;
        }

        private void plcButton3_MouseDown(object sender, MouseEventArgs e)
        {
            // Positive jog runs only while the button is held. Release or leaving the button both
            // clear the flag.
            P04A.Axis[Z].Jog_P = true;
        }
        private void plcButton3_MouseUp(object sender, MouseEventArgs e)
        {
            P04A.Axis[Z].Jog_P = false;
        }

        private void plcButton3_MouseLeave(object sender, EventArgs e)
        {
            // Clears the flag when the pointer leaves the button, so dragging off the button while
            // pressed still ends the jog.
            P04A.Axis[Z].Jog_P = false;
        }

        private void plcButton2_MouseDown(object sender, MouseEventArgs e)
        {
            // Negative jog uses the same hold-to-run rule as the positive button.
            P04A.Axis[Z].Jog_N = true;
        }
        private void plcButton2_MouseUp(object sender, MouseEventArgs e)
        {
            P04A.Axis[Z].Jog_N = false;
        }

        private void plcButton2_MouseLeave(object sender, EventArgs e)
        {
            // Clears the negative jog flag when the pointer leaves the button, as the positive
            // button does.
            P04A.Axis[Z].Jog_N = false;
        }
    }
}
