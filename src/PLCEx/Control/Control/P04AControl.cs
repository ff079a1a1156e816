/*
 * Edits the motion parameters of one axis at a time, reading them from and writing them to the
 * static Axis collection brought in from P04A. PopulateAxisChoices fills the home-mode and axis
 * lists, selects axis 0 and starts the refresh timer. OnAxisChanged loads the axis chosen in
 * axisCombo, first forcing each stored value that lies outside its input box's range to a fixed
 * default. The axisReady flag and the axisIndex field are shared with the timer tick. Once loading
 * has finished, the tick copies the unit selection back into the axis, writes the axis parameter
 * file and renames the unit labels.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PLCEx.Control.Main;
using static PLCEx.SYTARIX.P04A;
using System.Threading;
using System.Runtime.CompilerServices;

namespace PLCEx.Control.Control
{
	[ToolboxBitmap(typeof(UserControl))]
    [ToolboxItem(true)]
    public partial class P04AControl : UserControl,BaseTheme.ITheme
    {
        /// <summary>
        /// Designer-created components and child controls. The Index boxes and combos among them
        /// take their axis number from SetIndexRecursive. The jog, subdivide, distance, velocity,
        /// acceleration and home boxes supply the MinNum and MaxNum ranges that OnAxisChanged
        /// checks stored values against.
        /// </summary>
        private IContainer components;
        internal ToolTip toolTip;
        /// <summary>
        /// Windows Forms timer, so its ticks run on the UI thread; it is started at the end of
        /// PopulateAxisChoices.
        /// </summary>
        private System.Windows.Forms.Timer refreshTimer;
        internal TableLayoutPanel mainLayout;
        internal MyGroupBox axisInfoGroup;
        internal TableLayoutPanel axisInfoLayout;
        private IndexComboBox homeModeCombo;
        internal Label unitLabel1;
        internal Label homeModeTitleLabel;
        internal Label indexLabel;
        internal Label velocityUnitLabel;
        internal Label homeModeLabel;
        private IndexTextBox homeVelHighBox;
        private IndexTextBox homeOffsetBox;
        internal Label homeOffsetLabel;
        private IndexTextBox homeVelLowBox;
        internal Label homeVelLowLabel;
        internal MyGroupBox jogGroup;
        internal TableLayoutPanel jogLayout;
        internal Label jogFastLabel;
        internal Label jogSlowLabel;
        private IndexComboBox unitCombo;
        private IndexTextBox subdivideBox;
        private IndexTextBox turnDistanceBox;
        private IndexTextBox maxVelocityBox;
        private IndexTextBox accelerationBox;
        private IndexTextBox decelerationBox;
        internal Label subdivideLabel;
        internal Label turnDistanceLabel;
        internal Label maxVelocityLabel;
        internal Label unitNameLabel;
        internal Label accelerationLabel;
        internal Label decelerationLabel;
        internal Label unitLabel;
        internal Label indexTitleLabel;
        internal MyGroupBox axisGroup;
        internal TableLayoutPanel axisLayout;
        private MyButton jogPositiveButton;
        private MyButton resetButton;
        /// <summary>
        /// The two jog boxes bound each other. The slow box's MaxNum follows the fast value and the
        /// fast box's MinNum follows the slow value, so the range offered for one ends at the
        /// other's current value.
        /// </summary>
        private IndexTextBox jogSlowBox;
        private IndexTextBox jogFastBox;
        internal Label nameLabel;
        internal Label nameTitleLabel;
        internal Label homeUnitLabel;
        internal Label jogUnitLabel;
        private PLCButton plcButton;
        internal TableLayoutPanel nameLayout;
        internal Label nameTitle;
        internal Label axisTitleLabel;
        private ComboBox axisCombo;
        private StrTextBox axisNameBox;
        private MyTabControl mainTabs;
        private TabPage homeTab;
        internal TableLayoutPanel homeModeLayout;
        internal RadioButton homeModeRadio1;
        internal RadioButton homeModeRadio2;
        internal RadioButton homeModeRadio3;
        internal RadioButton homeModeRadio4;
        internal RadioButton homeModeRadio5;
        internal RadioButton homeModeRadio6;
        private MyLabel homeLabel1;
        private MyLabel homeLabel2;
        private MyLabel homeLabel3;
        private MyLabel homeLabel4;
        private MyLabel homeLabel5;
        private MyButton homeButton1;
        private MyButton homeButton2;
        private MyButton homeButton3;
        private MyRadioButton homeCheckRadio;
        internal RadioButton directionRadio1;
        internal RadioButton directionRadio2;
        internal RadioButton directionRadio3;
        private TabPage unitTab;
        private TableLayoutPanel unitLayout;
        private MyLabel unitLabelA;
        private MyLabel unitLabelB;
        private MyLabel unitLabelC;
        private MyLabel unitLabelD;
        private MyLabel unitLabelE;
        private MyLabel unitLabelF;
        private MyLabel unitLabelG;
        private MyLabel unitLabelH;
        private MyLabel unitLabelI;
        private MyLabel unitLabelJ;
        private MyLabel unitLabelK;
        private MyLabel unitLabelL;
        private MyLabel unitLabelM;
        private MyLabel unitLabelN;
        private MyLabel unitLabelO;
        private MyLabel unitLabelP;
        internal RadioButton unitRadio1;
        internal RadioButton unitRadio2;
        private MyLabel unitLabelQ;
        internal RadioButton unitRadio3;
        internal RadioButton unitRadio4;
        internal RadioButton unitRadio5;
        internal RadioButton unitRadio6;
        internal RadioButton unitRadio7;
        internal RadioButton unitRadio8;
        internal RadioButton unitRadio9;
        internal RadioButton unitRadio10;
        internal RadioButton unitRadio11;
        internal RadioButton unitRadio12;
        internal RadioButton unitRadio13;
        internal RadioButton unitRadio14;
        internal RadioButton unitRadio15;
        internal RadioButton unitRadio16;
        internal RadioButton unitRadio17;
        internal RadioButton unitRadio18;
        internal RadioButton unitRadio19;
        internal RadioButton unitRadio20;
        internal RadioButton unitRadio21;
        internal RadioButton unitRadio22;
        internal RadioButton unitRadio23;
        internal RadioButton unitRadio24;
        internal RadioButton unitRadio25;
        internal RadioButton unitRadio26;
        internal RadioButton unitRadio27;
        internal RadioButton unitRadio28;
        internal RadioButton unitRadio29;
        internal RadioButton unitRadio30;
        internal RadioButton unitRadio31;
        internal RadioButton unitRadio32;
        private MyLabel unitNoteLabel1;
        private MyLabel unitNoteLabel2;
        private MyLabel unitNoteLabel3;
        private MyLabel unitNoteLabel4;
        private MyLabel unitNoteLabel5;
        private MyLabel unitNoteLabel6;
        private MyLabel unitNoteLabel7;
        private MyLabel unitNoteLabel8;
        private MyLabel unitNoteLabel9;
        private MyLabel unitNoteLabel10;
        private MyLabel unitNoteLabel11;
        private MyLabel unitNoteLabel12;
        private MyLabel unitNoteLabel13;
        private MyLabel unitNoteLabel14;
        private MyLabel unitNoteLabel15;
        
        /// <summary>
        /// Colours are applied once at construction, and the control then subscribes to BaseTheme's
        /// static ThemeChage event.
        /// </summary>
        public P04AControl()
        {
            InitializeComponent();
            ThemeChage();
            BaseTheme.ThemeChage += OnThemeChanged;
        }

        /// <summary>
        /// Handles a global theme change. Outside design mode it does nothing; in design mode it
        /// hands the whole control tree to BaseTheme.IterateThroughControls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnThemeChanged(BaseTheme.ThemeType c)
        {
            if (Base.IsDesignMode)
            {
                BaseTheme.IterateThroughControls(this);
            }
        }
        /// <summary>
        /// The theme is held by BaseTheme, not stored in this control, so reading it returns the
        /// shared value.
        /// </summary>
        public BaseTheme.ThemeType CurrTheme 
        { 
            get
            {
                return BaseTheme.CurrTheme;
            }
            set
            {
                // The setter only takes effect in design mode and only when the value differs; at
                // run time assignments are ignored.
                if (CurrTheme != value && Base.IsDesignMode == true)
                {
                    BaseTheme.CurrTheme = value;
                }
            }
        }
        /// <summary>
        /// Copies the current form colours from BaseTheme onto this control; it is virtual so a
        /// derived control can extend it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void ThemeChage()
        {
            this.BackColor = BaseTheme.FormBackColor;
            this.ForeColor = BaseTheme.FormForeColor;
        }

        /// <summary>
        /// Maps the unit combo's selection to the unit word shown beside the value boxes. Index 1
        /// gives pulses and index 2 gives turns; 0, -1 (nothing selected) or any other index falls
        /// back to micrometres.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        string GetUnitName()
        {
            switch (unitCombo.SelectedIndex)
            {
                case 1:
                    return "脉冲";
                case 2:
                    return "圈数";
                default:
                    return "微米";
            }
        }
        /// <summary>
        /// False before the first load and for the whole of each load in OnAxisChanged; the timer
        /// tick only writes the unit back to the axis while it is true.
        /// </summary>
        private bool axisReady;
        /// <summary>
        /// Sets up the lists and starts the timer. In design mode it returns at once, so the
        /// designer never touches Axis.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PopulateAxisChoices(object c, EventArgs e)
        {
            if (Base.IsDesignMode)
            {
                return;
            }
            // Cleared first, so a timer tick cannot write back until an axis has been loaded.
            axisReady = false;
            homeModeCombo.Items.Clear();
            homeModeCombo.Items.Add("手动触发复位");
            homeModeCombo.Items.Add("正限位触发复位");
            homeModeCombo.Items.Add("负限位触发复位");
            homeModeCombo.Items.Add("原点信号触发复位");


            // One entry per axis, holding the index itself, so SelectedIndex equals the index into
            // Axis.
            axisCombo.Items.Clear();
            for (int i = 0; i <= Axis.Count - 1; i++)
            {
                axisCombo.Items.Add(i);
            }
            // Requires Axis to hold at least one axis; on an empty combo, setting SelectedIndex to
            // 0 throws.
            axisCombo.SelectedIndex = 0;
            // Links the jog bounds from the stored values of the axis at axisIndex before the
            // timer is started.
            jogSlowBox.MaxNum = Axis[axisIndex].Jog_Fast;
            jogFastBox.MinNum = Axis[axisIndex].Jog_Slow;
            refreshTimer.Start();
        }
        /// <summary>
        /// Index into Axis of the axis being edited; it is set from axisCombo and read by the timer
        /// tick.
        /// </summary>
        private int axisIndex;
        /// <summary>
        /// Loads the selected axis into the boxes. Each value is checked against its box's range,
        /// and when it falls outside, the default is written into the axis data itself, not only
        /// shown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnAxisChanged(object c, EventArgs e)
        {
            axisIndex = axisCombo.SelectedIndex;
            // Kept false for the whole load. Each catch below shows a MessageBox, whose modal loop
            // lets timer ticks run, and without this flag a tick could write the unit combo's old
            // index into the new axis.
            axisReady = false;

            // LogEn stays off on both combos while this method sets their selections, and is
            // switched back on at the end.
            homeModeCombo.LogEn = false;
            unitCombo.LogEn = false;

            // Points every Index box and combo at the new axis before any value is pushed into
            // them.
            SetIndexRecursive(axisIndex, this);


            // Each field is loaded in its own try block, so a failure shows the exception text and
            // the next field is still loaded.
            try
            {
                // The fast and slow jog bounds depend on each other. The fast box's minimum is
                // first lowered to the slow box's minimum, so the previous axis's slow value does
                // not apply. Fast is checked first, then becomes the slow box's maximum.
                // Slow is checked against that and then becomes the fast box's minimum.
                jogFastBox.MinNum = jogSlowBox.MinNum;
                // For example, with a slow MinNum of 1 and a fast MaxNum of 100, Jog_Fast 50 and
                // Jog_Slow 5 both stay. The slow max then becomes 50 and the fast min becomes 5. A
                // stored Jog_Fast of 0 would fall below the minimum and be reset to 20.
                if (Axis[axisIndex].Jog_Fast < jogFastBox.MinNum)
                {
                    Axis[axisIndex].Jog_Fast = 20;
                }
                if (Axis[axisIndex].Jog_Fast > jogFastBox.MaxNum)
                {
                    Axis[axisIndex].Jog_Fast = 20;
                }
                jogFastBox.Value = Axis[axisIndex].Jog_Fast;
                jogSlowBox.MaxNum = Axis[axisIndex].Jog_Fast;
            }
            catch (Exception exc)
            {
                MessageBox.Show(this, exc.ToString());
            }
            try
            {
                if (Axis[axisIndex].Jog_Slow < jogSlowBox.MinNum)
                {
                    Axis[axisIndex].Jog_Slow = 1;
                }
                if (Axis[axisIndex].Jog_Slow > jogSlowBox.MaxNum)
                {
                    Axis[axisIndex].Jog_Slow = 1;
                }
                jogSlowBox.Value = Axis[axisIndex].Jog_Slow;
                jogFastBox.MinNum = Axis[axisIndex].Jog_Slow;
            }
            catch (Exception exc)
            {
                MessageBox.Show(this, exc.ToString());
            }
            try
            {
                // GetUnitName handles indexes 0 to 2, so a larger stored unit is reset to 0
                // (micrometres) before it becomes the combo index.
                if (Axis[axisIndex].Unit > 2)
                {
                    Axis[axisIndex].Unit = 0;
                }
                unitCombo.SelectedIndex = (int)Axis[axisIndex].Unit;
            }
            catch (Exception exc)
            {
                MessageBox.Show(this, exc.ToString());
            }
            try
            {
                axisNameBox.Text = Axis[axisIndex].Name;
            }
            catch (Exception exc)
            {
                MessageBox.Show( this, exc.ToString());
            }

            try
            {
                // A value below or above the box range is replaced with a default, here 10000. The
                // blocks that follow use the same pattern with their own defaults.
                if (Axis[axisIndex].Subdivide < subdivideBox.MinNum)
                {
                    Axis[axisIndex].Subdivide = 10000;
                }
                if (Axis[axisIndex].Subdivide > subdivideBox.MaxNum)
                {
                    Axis[axisIndex].Subdivide = 10000;
                }
                subdivideBox.Value = Axis[axisIndex].Subdivide;
            }
            catch (Exception exc)
            {
                MessageBox.Show(this, exc.ToString());
            }
            try
            {
                if (Axis[axisIndex].TurnDistance < turnDistanceBox.MinNum)
                {
                    Axis[axisIndex].TurnDistance = 20;
                }
                if (Axis[axisIndex].TurnDistance > turnDistanceBox.MaxNum)
                {
                    Axis[axisIndex].TurnDistance = 20;
                }
                turnDistanceBox.Value = Axis[axisIndex].TurnDistance;
            }
            catch (Exception exc)
            {
                MessageBox.Show(this, exc.ToString());
            }
            try
            {
                if (Axis[axisIndex].MaxVelocity < maxVelocityBox.MinNum)
                {
                    Axis[axisIndex].MaxVelocity = 3000;
                }
                if (Axis[axisIndex].MaxVelocity > maxVelocityBox.MaxNum)
                {
                    Axis[axisIndex].MaxVelocity = 3000;
                }
                maxVelocityBox.Value = Axis[axisIndex].MaxVelocity;
            }
            catch (Exception exc)
            {
                MessageBox.Show(this, exc.ToString());
            }
            try
            {
                if (Axis[axisIndex].Acc < accelerationBox.MinNum)
                {
                    Axis[axisIndex].Acc = 200;
                }
                if (Axis[axisIndex].Acc > accelerationBox.MaxNum)
                {
                    Axis[axisIndex].Acc = 200;
                }
                accelerationBox.Value = Axis[axisIndex].Acc;
            }
            catch (Exception exc)
            {
                MessageBox.Show(this, exc.ToString());
            }
            try
            {
                if (Axis[axisIndex].Dec < decelerationBox.MinNum)
                {
                    Axis[axisIndex].Dec = 200;
                }
                if (Axis[axisIndex].Dec > decelerationBox.MaxNum)
                {
                    Axis[axisIndex].Dec = 200;
                }
                decelerationBox.Value = Axis[axisIndex].Dec;
            }
            catch (Exception exc)
            {
                MessageBox.Show(this, exc.ToString());
            }
            // The jog pair is checked a second time against the bounds the first pass left, then
            // written to the boxes again.
            try
            {
                if (Axis[axisIndex].Jog_Fast < jogFastBox.MinNum)
                {
                    Axis[axisIndex].Jog_Fast = 20;
                }
                if (Axis[axisIndex].Jog_Fast > jogFastBox.MaxNum)
                {
                    Axis[axisIndex].Jog_Fast = 20;
                }
                jogFastBox.Value = Axis[axisIndex].Jog_Fast;
            }
            catch (Exception exc)
            {
                MessageBox.Show(this, exc.ToString());
            }
            try
            {
                if (Axis[axisIndex].Jog_Slow < jogSlowBox.MinNum)
                {
                    Axis[axisIndex].Jog_Slow = 1;
                }
                if (Axis[axisIndex].Jog_Slow > jogSlowBox.MaxNum)
                {
                    Axis[axisIndex].Jog_Slow = 1;
                }
                jogSlowBox.Value = Axis[axisIndex].Jog_Slow;
            }
            catch (Exception exc)
            {
                MessageBox.Show(this, exc.ToString());
            }
            try
            {
                if (Axis[axisIndex].HomeVelHigh < homeVelHighBox.MinNum)
                {
                    Axis[axisIndex].HomeVelHigh = 20;
                }
                if (Axis[axisIndex].HomeVelHigh > homeVelHighBox.MaxNum)
                {
                    Axis[axisIndex].HomeVelHigh = 20;
                }
                homeVelHighBox.Value = Axis[axisIndex].HomeVelHigh;
            }
            catch (Exception exc)
            {
                MessageBox.Show(this, exc.ToString());
            }
            try
            {
                if (Axis[axisIndex].HomeVelLow < homeVelLowBox.MinNum)
                {
                    Axis[axisIndex].HomeVelLow = 1;
                }
                if (Axis[axisIndex].HomeVelLow > homeVelLowBox.MaxNum)
                {
                    Axis[axisIndex].HomeVelLow = 1;
                }
                homeVelLowBox.Value = Axis[axisIndex].HomeVelLow;
            }
            catch (Exception exc)
            {
                MessageBox.Show(this, exc.ToString());
            }
            try
            {
                // Maps the stored home mode onto the order the items were added in
                // PopulateAxisChoices: manual, positive limit, negative limit, then home signal.
                switch (Axis[axisIndex].HomingMode)
                {
                    case HomeMode.HomeManually:
                        homeModeCombo.SelectedIndex = 0;
                        break;
                    case HomeMode.HomeOnPositiveHomingTrigger:
                        homeModeCombo.SelectedIndex = 1;
                        break;
                    case HomeMode.HomeOnNegativeHomingTrigger:
                        homeModeCombo.SelectedIndex = 2;
                        break;
                    case HomeMode.HomeOnHomingTrigger:
                        homeModeCombo.SelectedIndex = 3;
                        break;
                    // Any other stored mode is overwritten in the axis data before the combo is
                    // set.
                    default:
                        Axis[axisIndex].HomingMode = HomeMode.HomeOnHomingTrigger;
                        homeModeCombo.SelectedIndex = 0;
                        break;
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(this, exc.ToString());
            }
            try
            {
                // Only the upper bound is checked here, and an over-large offset is clamped to
                // MaxNum rather than set to a default.
                if (Axis[axisIndex].HomeOffset > homeOffsetBox.MaxNum)
                {
                    Axis[axisIndex].HomeOffset = homeOffsetBox.MaxNum;
                }
                homeOffsetBox.Value = Axis[axisIndex].HomeOffset;
            }
            catch (Exception exc)
            {
                MessageBox.Show(this, exc.ToString());
            }
            // The catches above do not leave the method, so this point is reached and the flags
            // restored even after errors.
            homeModeCombo.LogEn = true;
            unitCombo.LogEn = true;
            axisReady = true;
        }

        /// <summary>
        /// Walks the control tree depth first, checking only controls without children. Each
        /// IndexTextBox or IndexComboBox found gets the axis number c and the same fixed title.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetIndexRecursive(int c, System.Windows.Forms.Control e)
        {
            foreach (System.Windows.Forms.Control i in e.Controls)
            {
                if (i.HasChildren)
                {
                    SetIndexRecursive(c, i);
                }
                else
                {
                    IndexTextBox it = i as IndexTextBox;
                    if (it != null)
                    {
                        it.Index = c;
                        it.Title = "速度单位修改";
                    }
                    else
                    {
                        IndexComboBox ic = i as IndexComboBox;
                        if (ic != null)
                        {
                            ic.Index = c;
                            ic.Title = "速度单位修改";
                        }
                    }
                }
            }
        }
        /// <summary>
        /// While an axis is loaded, each tick stores the unit selection and writes the axis
        /// module's parameter file. The unit labels are refreshed on every tick regardless.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnRefreshTimerTick(object c, EventArgs e)
        {
            if (axisReady)
            {
                // The combo's index becomes the stored unit, matching the cast back to int in
                // OnAxisChanged.
                Axis[axisIndex].Unit = (ulong)unitCombo.SelectedIndex;
                Axis[axisIndex].Module.AxisParameter.WriteFile();
            }
            // The labels are rebuilt from GetUnitName on each tick, so a unit change shows up
            // within one tick; the rate labels get a per-second suffix.
            unitNameLabel.Text = GetUnitName();
            unitLabel1.Text = GetUnitName();
            jogUnitLabel.Text = GetUnitName() + "/秒";
            homeUnitLabel.Text = GetUnitName() + "/秒";
            velocityUnitLabel.Text = GetUnitName() + "/秒";
            accelerationLabel.Text = GetUnitName() + "/秒";
        }
    }
}
