using App.Localization;
using PLCEx.Control.Main;
using static PLCEx.Control.Main.Base;
using PLCEx.Data;
using static PLCEx.Data.PLC;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PLCEx.Control.Control {
    public partial class P04AControl : UserControl, Main.BaseTheme.ITheme {
        /// <summary>
        /// Each handler is attached after its default value is set, so building the panel triggers
        /// no saves.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            #region P04AControl.InitializeComponent
            toolTip = new System.Windows.Forms.ToolTip(components);
            unitCombo = new IndexComboBox();
            refreshTimer = new System.Windows.Forms.Timer(components);
            mainLayout = new System.Windows.Forms.TableLayoutPanel();
            axisInfoGroup = new MyGroupBox();
            axisInfoLayout = new System.Windows.Forms.TableLayoutPanel();
            homeModeCombo = new IndexComboBox();
            indexLabel = new System.Windows.Forms.Label();
            velocityUnitLabel = new System.Windows.Forms.Label();
            homeModeLabel = new System.Windows.Forms.Label();
            homeVelHighBox = new IndexTextBox();
            homeOffsetLabel = new System.Windows.Forms.Label();
            homeVelLowBox = new IndexTextBox();
            homeVelLowLabel = new System.Windows.Forms.Label();
            homeModeTitleLabel = new System.Windows.Forms.Label();
            homeOffsetBox = new IndexTextBox();
            unitLabel1 = new System.Windows.Forms.Label();
            jogGroup = new MyGroupBox();
            jogLayout = new System.Windows.Forms.TableLayoutPanel();
            jogFastLabel = new System.Windows.Forms.Label();
            jogSlowLabel = new System.Windows.Forms.Label();
            subdivideBox = new IndexTextBox();
            subdivideLabel = new System.Windows.Forms.Label();
            turnDistanceBox = new IndexTextBox();
            unitNameLabel = new System.Windows.Forms.Label();
            turnDistanceLabel = new System.Windows.Forms.Label();
            maxVelocityBox = new IndexTextBox();
            accelerationLabel = new System.Windows.Forms.Label();
            maxVelocityLabel = new System.Windows.Forms.Label();
            accelerationBox = new IndexTextBox();
            decelerationLabel = new System.Windows.Forms.Label();
            unitLabel = new System.Windows.Forms.Label();
            decelerationBox = new IndexTextBox();
            indexTitleLabel = new System.Windows.Forms.Label();
            axisGroup = new MyGroupBox();
            axisLayout = new System.Windows.Forms.TableLayoutPanel();
            jogPositiveButton = new MyButton();
            resetButton = new MyButton();
            jogSlowBox = new IndexTextBox();
            jogFastBox = new IndexTextBox();
            nameLabel = new System.Windows.Forms.Label();
            nameTitleLabel = new System.Windows.Forms.Label();
            homeUnitLabel = new System.Windows.Forms.Label();
            jogUnitLabel = new System.Windows.Forms.Label();
            plcButton = new PLCButton();
            nameLayout = new System.Windows.Forms.TableLayoutPanel();
            nameTitle = new System.Windows.Forms.Label();
            axisTitleLabel = new System.Windows.Forms.Label();
            axisCombo = new System.Windows.Forms.ComboBox();
            axisNameBox = new StrTextBox();
            mainTabs = new MyTabControl();
            homeTab = new System.Windows.Forms.TabPage();
            homeModeLayout = new System.Windows.Forms.TableLayoutPanel();
            homeLabel1 = new MyLabel();
            homeLabel2 = new MyLabel();
            directionRadio1 = new System.Windows.Forms.RadioButton();
            homeLabel3 = new MyLabel();
            homeLabel5 = new MyLabel();
            homeLabel4 = new MyLabel();
            homeModeRadio6 = new System.Windows.Forms.RadioButton();
            homeModeRadio5 = new System.Windows.Forms.RadioButton();
            directionRadio3 = new System.Windows.Forms.RadioButton();
            directionRadio2 = new System.Windows.Forms.RadioButton();
            homeButton1 = new MyButton();
            homeButton2 = new MyButton();
            homeButton3 = new MyButton();
            homeCheckRadio = new MyRadioButton();
            homeModeRadio1 = new System.Windows.Forms.RadioButton();
            homeModeRadio2 = new System.Windows.Forms.RadioButton();
            homeModeRadio3 = new System.Windows.Forms.RadioButton();
            homeModeRadio4 = new System.Windows.Forms.RadioButton();
            unitTab = new System.Windows.Forms.TabPage();
            unitLayout = new System.Windows.Forms.TableLayoutPanel();
            unitLabelA = new MyLabel();
            unitLabelB = new MyLabel();
            unitLabelC = new MyLabel();
            unitLabelD = new MyLabel();
            unitLabelE = new MyLabel();
            unitLabelF = new MyLabel();
            unitLabelG = new MyLabel();
            unitLabelH = new MyLabel();
            unitLabelI = new MyLabel();
            unitLabelJ = new MyLabel();
            unitLabelK = new MyLabel();
            unitLabelL = new MyLabel();
            unitLabelM = new MyLabel();
            unitLabelN = new MyLabel();
            unitLabelO = new MyLabel();
            unitLabelP = new MyLabel();
            unitRadio1 = new System.Windows.Forms.RadioButton();
            unitRadio2 = new System.Windows.Forms.RadioButton();
            unitLabelQ = new MyLabel();
            unitRadio3 = new System.Windows.Forms.RadioButton();
            unitRadio4 = new System.Windows.Forms.RadioButton();
            unitRadio5 = new System.Windows.Forms.RadioButton();
            unitRadio6 = new System.Windows.Forms.RadioButton();
            unitRadio7 = new System.Windows.Forms.RadioButton();
            unitRadio8 = new System.Windows.Forms.RadioButton();
            unitRadio9 = new System.Windows.Forms.RadioButton();
            unitRadio10 = new System.Windows.Forms.RadioButton();
            unitRadio11 = new System.Windows.Forms.RadioButton();
            unitRadio12 = new System.Windows.Forms.RadioButton();
            unitRadio13 = new System.Windows.Forms.RadioButton();
            unitRadio14 = new System.Windows.Forms.RadioButton();
            unitRadio15 = new System.Windows.Forms.RadioButton();
            unitRadio16 = new System.Windows.Forms.RadioButton();
            unitRadio17 = new System.Windows.Forms.RadioButton();
            unitRadio18 = new System.Windows.Forms.RadioButton();
            unitRadio19 = new System.Windows.Forms.RadioButton();
            unitRadio20 = new System.Windows.Forms.RadioButton();
            unitRadio21 = new System.Windows.Forms.RadioButton();
            unitRadio22 = new System.Windows.Forms.RadioButton();
            unitRadio23 = new System.Windows.Forms.RadioButton();
            unitRadio24 = new System.Windows.Forms.RadioButton();
            unitRadio25 = new System.Windows.Forms.RadioButton();
            unitRadio26 = new System.Windows.Forms.RadioButton();
            unitRadio27 = new System.Windows.Forms.RadioButton();
            unitRadio28 = new System.Windows.Forms.RadioButton();
            unitRadio29 = new System.Windows.Forms.RadioButton();
            unitRadio30 = new System.Windows.Forms.RadioButton();
            unitRadio31 = new System.Windows.Forms.RadioButton();
            unitRadio32 = new System.Windows.Forms.RadioButton();
            unitNoteLabel1 = new MyLabel();
            unitNoteLabel2 = new MyLabel();
            unitNoteLabel3 = new MyLabel();
            unitNoteLabel4 = new MyLabel();
            unitNoteLabel5 = new MyLabel();
            unitNoteLabel6 = new MyLabel();
            unitNoteLabel7 = new MyLabel();
            unitNoteLabel8 = new MyLabel();
            unitNoteLabel9 = new MyLabel();
            unitNoteLabel10 = new MyLabel();
            unitNoteLabel11 = new MyLabel();
            unitNoteLabel12 = new MyLabel();
            unitNoteLabel13 = new MyLabel();
            unitNoteLabel14 = new MyLabel();
            unitNoteLabel15 = new MyLabel();
            mainLayout.SuspendLayout();
            axisInfoGroup.SuspendLayout();
            axisInfoLayout.SuspendLayout();
            jogGroup.SuspendLayout();
            jogLayout.SuspendLayout();
            axisGroup.SuspendLayout();
            axisLayout.SuspendLayout();
            nameLayout.SuspendLayout();
            mainTabs.SuspendLayout();
            homeTab.SuspendLayout();
            homeModeLayout.SuspendLayout();
            unitTab.SuspendLayout();
            unitLayout.SuspendLayout();
            this.SuspendLayout();
            //
            // unitCombo
            //
            unitCombo.Anchor = System.Windows.Forms.AnchorStyles.None;
            unitCombo.BackColor = System.Drawing.Color.DimGray;
            unitCombo.Door = false;
            unitCombo.ProgramNum = 0;
            unitCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            unitCombo.EEnabled = true;
            unitCombo.ForeColor = System.Drawing.Color.White;
            unitCombo.FormattingEnabled = true;
            unitCombo.Home = false;
            unitCombo.Index = 0;
            unitCombo.Items.AddRange(new object[] {
            CryptoHelper.DecryptString(17016),
            CryptoHelper.DecryptString(16996),
            CryptoHelper.DecryptString(17006)});
            unitCombo.Location = new System.Drawing.Point(62, 7);
            unitCombo.LogName = CryptoHelper.DecryptString(17318);
            unitCombo.Man = false;
            unitCombo.UnitNum = 0;
            unitCombo.Name = CryptoHelper.DecryptString(16890);
            unitCombo.Size = new System.Drawing.Size(64, 20);
            unitCombo.TabIndex = 34;
            unitCombo.TabStop = false;
            unitCombo.Title = null;
            toolTip.SetToolTip(unitCombo, CryptoHelper.DecryptString(17334));
            unitCombo.UserClass = PLCEx.Data.PLC.UserClass.Management;
            unitCombo.SelectedIndexChanged += new System.EventHandler(OnRefreshTimerTick);
            //
            // refreshTimer
            //
            refreshTimer.Interval = 50;
            refreshTimer.Tick += new System.EventHandler(RefreshTimer_Tick);
            //
            // mainLayout
            //
            mainLayout.ColumnCount = 3;
            mainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            mainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            mainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            mainLayout.Controls.Add(axisInfoGroup, 0, 2);
            mainLayout.Controls.Add(jogGroup, 0, 1);
            mainLayout.Controls.Add(axisGroup, 1, 1);
            mainLayout.Controls.Add(nameLayout, 0, 0);
            mainLayout.Controls.Add(mainTabs, 2, 1);
            mainLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            mainLayout.Location = new System.Drawing.Point(0, 0);
            mainLayout.Name = CryptoHelper.DecryptString(17352);
            mainLayout.RowCount = 3;
            mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            mainLayout.Size = new System.Drawing.Size(784, 410);
            mainLayout.TabIndex = 5;
            //
            // axisInfoGroup
            //
            axisInfoGroup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            axisInfoGroup.BorderColor = System.Drawing.Color.White;
            axisInfoGroup.Controls.Add(axisInfoLayout);
            axisInfoGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            axisInfoGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            axisInfoGroup.ForeColor = System.Drawing.Color.White;
            axisInfoGroup.Location = new System.Drawing.Point(210, 184);
            axisInfoGroup.Margin = new System.Windows.Forms.Padding(5);
            axisInfoGroup.Name = CryptoHelper.DecryptString(17390);
            axisInfoGroup.Size = new System.Drawing.Size(195, 221);
            axisInfoGroup.TabIndex = 24;
            axisInfoGroup.TabStop = false;
            axisInfoGroup.Text = CryptoHelper.DecryptString(17412);
            //
            // axisInfoLayout
            //
            axisInfoLayout.ColumnCount = 3;
            axisInfoLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            axisInfoLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            axisInfoLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            axisInfoLayout.Controls.Add(homeModeCombo, 1, 0);
            axisInfoLayout.Controls.Add(indexLabel, 0, 1);
            axisInfoLayout.Controls.Add(velocityUnitLabel, 2, 1);
            axisInfoLayout.Controls.Add(homeModeLabel, 0, 0);
            axisInfoLayout.Controls.Add(homeVelHighBox, 1, 1);
            axisInfoLayout.Controls.Add(homeOffsetLabel, 0, 2);
            axisInfoLayout.Controls.Add(homeVelLowBox, 1, 2);
            axisInfoLayout.Controls.Add(homeVelLowLabel, 2, 2);
            axisInfoLayout.Controls.Add(homeModeTitleLabel, 0, 3);
            axisInfoLayout.Controls.Add(homeOffsetBox, 1, 3);
            axisInfoLayout.Controls.Add(unitLabel1, 2, 3);
            axisInfoLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            axisInfoLayout.Location = new System.Drawing.Point(3, 17);
            axisInfoLayout.Name = CryptoHelper.DecryptString(5866);
            axisInfoLayout.RowCount = 6;
            axisInfoLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            axisInfoLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            axisInfoLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            axisInfoLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            axisInfoLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            axisInfoLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            axisInfoLayout.Size = new System.Drawing.Size(189, 201);
            axisInfoLayout.TabIndex = 25;
            //
            // homeModeCombo
            //
            homeModeCombo.Anchor = System.Windows.Forms.AnchorStyles.None;
            homeModeCombo.BackColor = System.Drawing.Color.DimGray;
            homeModeCombo.Door = false;
            homeModeCombo.ProgramNum = 0;
            homeModeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            homeModeCombo.EEnabled = true;
            homeModeCombo.ForeColor = System.Drawing.Color.White;
            homeModeCombo.FormattingEnabled = true;
            homeModeCombo.Home = false;
            homeModeCombo.Index = 0;
            homeModeCombo.Location = new System.Drawing.Point(62, 6);
            homeModeCombo.LogName = CryptoHelper.DecryptString(17424);
            homeModeCombo.Man = true;
            homeModeCombo.UnitNum = 0;
            homeModeCombo.Name = CryptoHelper.DecryptString(17450);
            homeModeCombo.Size = new System.Drawing.Size(64, 20);
            homeModeCombo.TabIndex = 42;
            homeModeCombo.TabStop = false;
            homeModeCombo.Title = null;
            homeModeCombo.UserClass = PLCEx.Data.PLC.UserClass.Management;
            homeModeCombo.SelectedIndexChanged += new System.EventHandler(SaveHomingMode);
            //
            // indexLabel
            //
            indexLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            indexLabel.AutoSize = true;
            indexLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            indexLabel.Location = new System.Drawing.Point(3, 43);
            indexLabel.Name = CryptoHelper.DecryptString(4848);
            indexLabel.Size = new System.Drawing.Size(53, 12);
            indexLabel.TabIndex = 11;
            indexLabel.Text = CryptoHelper.DecryptString(17472);
            //
            // velocityUnitLabel
            //
            velocityUnitLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            velocityUnitLabel.AutoSize = true;
            velocityUnitLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            velocityUnitLabel.Location = new System.Drawing.Point(132, 43);
            velocityUnitLabel.Name = CryptoHelper.DecryptString(17484);
            velocityUnitLabel.Size = new System.Drawing.Size(29, 12);
            velocityUnitLabel.TabIndex = 13;
            velocityUnitLabel.Text = CryptoHelper.DecryptString(17502);
            //
            // homeModeLabel
            //
            homeModeLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            homeModeLabel.AutoSize = true;
            homeModeLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            homeModeLabel.Location = new System.Drawing.Point(27, 10);
            homeModeLabel.Name = CryptoHelper.DecryptString(17514);
            homeModeLabel.Size = new System.Drawing.Size(29, 12);
            homeModeLabel.TabIndex = 30;
            homeModeLabel.Text = CryptoHelper.DecryptString(17532);
            //
            // homeVelHighBox
            //
            homeVelHighBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            homeVelHighBox.BackColor = System.Drawing.Color.DodgerBlue;
            homeVelHighBox.DecimalPlaces = 1;
            homeVelHighBox.Door = false;
            homeVelHighBox.ProgramNum = 0;
            homeVelHighBox.EEnabled = true;
            homeVelHighBox.ForeColor = System.Drawing.Color.White;
            homeVelHighBox.Home = false;
            homeVelHighBox.Index = 0;
            homeVelHighBox.Location = new System.Drawing.Point(62, 39);
            homeVelHighBox.LogName = CryptoHelper.DecryptString(17540);
            homeVelHighBox.Man = true;
            homeVelHighBox.UnitNum = 0;
            homeVelHighBox.MaxDifferent = 0D;
            homeVelHighBox.MaxNum = 1000D;
            homeVelHighBox.MinNum = 0.1D;
            homeVelHighBox.Name = CryptoHelper.DecryptString(17564);
            homeVelHighBox.ReadOnly = true;
            homeVelHighBox.Size = new System.Drawing.Size(64, 21);
            homeVelHighBox.TabIndex = 44;
            homeVelHighBox.TabStop = false;
            homeVelHighBox.Text = CryptoHelper.DecryptString(17584);
            homeVelHighBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            homeVelHighBox.Title = null;
            homeVelHighBox.UserClass = PLCEx.Data.PLC.UserClass.Management;
            homeVelHighBox.Value = 20D;
            homeVelHighBox.ValueChanged += new System.EventHandler(SaveHomeVelHigh);
            //
            // homeOffsetLabel
            //
            homeOffsetLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            homeOffsetLabel.AutoSize = true;
            homeOffsetLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            homeOffsetLabel.Location = new System.Drawing.Point(3, 76);
            homeOffsetLabel.Name = CryptoHelper.DecryptString(17596);
            homeOffsetLabel.Size = new System.Drawing.Size(53, 12);
            homeOffsetLabel.TabIndex = 48;
            homeOffsetLabel.Text = CryptoHelper.DecryptString(17614);
            //
            // homeVelLowBox
            //
            homeVelLowBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            homeVelLowBox.BackColor = System.Drawing.Color.DodgerBlue;
            homeVelLowBox.DecimalPlaces = 1;
            homeVelLowBox.Door = false;
            homeVelLowBox.ProgramNum = 0;
            homeVelLowBox.EEnabled = true;
            homeVelLowBox.ForeColor = System.Drawing.Color.White;
            homeVelLowBox.Home = false;
            homeVelLowBox.Index = 0;
            homeVelLowBox.Location = new System.Drawing.Point(62, 72);
            homeVelLowBox.LogName = CryptoHelper.DecryptString(17626);
            homeVelLowBox.Man = true;
            homeVelLowBox.UnitNum = 0;
            homeVelLowBox.MaxDifferent = 0D;
            homeVelLowBox.MaxNum = 1000D;
            homeVelLowBox.MinNum = 0.1D;
            homeVelLowBox.Name = CryptoHelper.DecryptString(17656);
            homeVelLowBox.ReadOnly = true;
            homeVelLowBox.Size = new System.Drawing.Size(64, 21);
            homeVelLowBox.TabIndex = 49;
            homeVelLowBox.TabStop = false;
            homeVelLowBox.Text = CryptoHelper.DecryptString(17682);
            homeVelLowBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            homeVelLowBox.Title = null;
            homeVelLowBox.UserClass = PLCEx.Data.PLC.UserClass.Management;
            homeVelLowBox.Value = 1D;
            homeVelLowBox.ValueChanged += new System.EventHandler(SaveHomeVelLow);
            //
            // homeVelLowLabel
            //
            homeVelLowLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            homeVelLowLabel.AutoSize = true;
            homeVelLowLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            homeVelLowLabel.Location = new System.Drawing.Point(132, 76);
            homeVelLowLabel.Name = CryptoHelper.DecryptString(17692);
            homeVelLowLabel.Size = new System.Drawing.Size(29, 12);
            homeVelLowLabel.TabIndex = 50;
            homeVelLowLabel.Text = CryptoHelper.DecryptString(17502);
            //
            // homeModeTitleLabel
            //
            homeModeTitleLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            homeModeTitleLabel.AutoSize = true;
            homeModeTitleLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            homeModeTitleLabel.Location = new System.Drawing.Point(27, 109);
            homeModeTitleLabel.Name = CryptoHelper.DecryptString(17710);
            homeModeTitleLabel.Size = new System.Drawing.Size(29, 12);
            homeModeTitleLabel.TabIndex = 32;
            homeModeTitleLabel.Text = CryptoHelper.DecryptString(17728);
            //
            // homeOffsetBox
            //
            homeOffsetBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            homeOffsetBox.BackColor = System.Drawing.Color.DodgerBlue;
            homeOffsetBox.DecimalPlaces = 3;
            homeOffsetBox.Door = false;
            homeOffsetBox.ProgramNum = 0;
            homeOffsetBox.EEnabled = true;
            homeOffsetBox.ForeColor = System.Drawing.Color.White;
            homeOffsetBox.Home = false;
            homeOffsetBox.Index = 0;
            homeOffsetBox.Location = new System.Drawing.Point(62, 105);
            homeOffsetBox.LogName = CryptoHelper.DecryptString(17736);
            homeOffsetBox.Man = true;
            homeOffsetBox.UnitNum = 0;
            homeOffsetBox.MaxDifferent = 0D;
            homeOffsetBox.MaxNum = 20000D;
            homeOffsetBox.MinNum = -20000D;
            homeOffsetBox.Name = CryptoHelper.DecryptString(17778);
            homeOffsetBox.ReadOnly = true;
            homeOffsetBox.Size = new System.Drawing.Size(64, 21);
            homeOffsetBox.TabIndex = 46;
            homeOffsetBox.TabStop = false;
            homeOffsetBox.Text = CryptoHelper.DecryptString(520);
            homeOffsetBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            homeOffsetBox.Title = null;
            homeOffsetBox.UserClass = PLCEx.Data.PLC.UserClass.Management;
            homeOffsetBox.Value = 0D;
            homeOffsetBox.ValueChanged += new System.EventHandler(SaveHomeOffset);
            //
            // unitLabel1
            //
            unitLabel1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            unitLabel1.AutoSize = true;
            unitLabel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            unitLabel1.Location = new System.Drawing.Point(132, 109);
            unitLabel1.Name = CryptoHelper.DecryptString(17816);
            unitLabel1.Size = new System.Drawing.Size(17, 12);
            unitLabel1.TabIndex = 34;
            unitLabel1.Text = CryptoHelper.DecryptString(17016);
            //
            // jogGroup
            //
            jogGroup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            jogGroup.BorderColor = System.Drawing.Color.White;
            jogGroup.Controls.Add(jogLayout);
            jogGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            jogGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            jogGroup.ForeColor = System.Drawing.Color.White;
            jogGroup.Location = new System.Drawing.Point(5, 31);
            jogGroup.Margin = new System.Windows.Forms.Padding(5);
            jogGroup.Name = CryptoHelper.DecryptString(17834);
            mainLayout.SetRowSpan(jogGroup, 2);
            jogGroup.Size = new System.Drawing.Size(195, 374);
            jogGroup.TabIndex = 5;
            jogGroup.TabStop = false;
            jogGroup.Text = CryptoHelper.DecryptString(17856);
            //
            // jogLayout
            //
            jogLayout.ColumnCount = 3;
            jogLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            jogLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            jogLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            jogLayout.Controls.Add(jogFastLabel, 0, 0);
            jogLayout.Controls.Add(unitCombo, 1, 0);
            jogLayout.Controls.Add(jogSlowLabel, 0, 1);
            jogLayout.Controls.Add(subdivideBox, 1, 1);
            jogLayout.Controls.Add(subdivideLabel, 0, 2);
            jogLayout.Controls.Add(turnDistanceBox, 1, 2);
            jogLayout.Controls.Add(unitNameLabel, 2, 2);
            jogLayout.Controls.Add(turnDistanceLabel, 0, 3);
            jogLayout.Controls.Add(maxVelocityBox, 1, 3);
            jogLayout.Controls.Add(accelerationLabel, 2, 3);
            jogLayout.Controls.Add(maxVelocityLabel, 0, 4);
            jogLayout.Controls.Add(accelerationBox, 1, 4);
            jogLayout.Controls.Add(decelerationLabel, 2, 4);
            jogLayout.Controls.Add(unitLabel, 0, 5);
            jogLayout.Controls.Add(decelerationBox, 1, 5);
            jogLayout.Controls.Add(indexTitleLabel, 2, 5);
            jogLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            jogLayout.Location = new System.Drawing.Point(3, 17);
            jogLayout.Margin = new System.Windows.Forms.Padding(0);
            jogLayout.Name = CryptoHelper.DecryptString(17868);
            jogLayout.RowCount = 10;
            jogLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            jogLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            jogLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            jogLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            jogLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            jogLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            jogLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            jogLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            jogLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            jogLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            jogLayout.Size = new System.Drawing.Size(189, 354);
            jogLayout.TabIndex = 0;
            //
            // jogFastLabel
            //
            jogFastLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            jogFastLabel.AutoSize = true;
            jogFastLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            jogFastLabel.Location = new System.Drawing.Point(27, 11);
            jogFastLabel.Name = CryptoHelper.DecryptString(5568);
            jogFastLabel.Size = new System.Drawing.Size(29, 12);
            jogFastLabel.TabIndex = 6;
            jogFastLabel.Text = CryptoHelper.DecryptString(16882);
            //
            // jogSlowLabel
            //
            jogSlowLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            jogSlowLabel.AutoSize = true;
            jogSlowLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            jogSlowLabel.Location = new System.Drawing.Point(27, 46);
            jogSlowLabel.Name = CryptoHelper.DecryptString(5946);
            jogSlowLabel.Size = new System.Drawing.Size(29, 12);
            jogSlowLabel.TabIndex = 0;
            jogSlowLabel.Text = CryptoHelper.DecryptString(17908);
            //
            // subdivideBox
            //
            subdivideBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            subdivideBox.BackColor = System.Drawing.Color.DodgerBlue;
            subdivideBox.DecimalPlaces = 0;
            subdivideBox.Door = false;
            subdivideBox.ProgramNum = 0;
            subdivideBox.EEnabled = true;
            subdivideBox.ForeColor = System.Drawing.Color.White;
            subdivideBox.Home = false;
            subdivideBox.Index = 0;
            subdivideBox.Location = new System.Drawing.Point(62, 42);
            subdivideBox.LogName = CryptoHelper.DecryptString(17916);
            subdivideBox.Man = true;
            subdivideBox.UnitNum = 0;
            subdivideBox.MaxDifferent = 0D;
            subdivideBox.MaxNum = 2147483647D;
            subdivideBox.MinNum = 100D;
            subdivideBox.Name = CryptoHelper.DecryptString(17942);
            subdivideBox.ReadOnly = true;
            subdivideBox.Size = new System.Drawing.Size(64, 21);
            subdivideBox.TabIndex = 35;
            subdivideBox.TabStop = false;
            subdivideBox.Text = CryptoHelper.DecryptString(17964);
            subdivideBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            subdivideBox.Title = null;
            subdivideBox.UserClass = PLCEx.Data.PLC.UserClass.Management;
            subdivideBox.Value = 10000D;
            subdivideBox.ValueChanged += new System.EventHandler(SaveSubdivide);
            //
            // subdivideLabel
            //
            subdivideLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            subdivideLabel.AutoSize = true;
            subdivideLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            subdivideLabel.Location = new System.Drawing.Point(3, 81);
            subdivideLabel.Name = CryptoHelper.DecryptString(4546);
            subdivideLabel.Size = new System.Drawing.Size(53, 12);
            subdivideLabel.TabIndex = 31;
            subdivideLabel.Text = CryptoHelper.DecryptString(17980);
            //
            // turnDistanceBox
            //
            turnDistanceBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            turnDistanceBox.BackColor = System.Drawing.Color.DodgerBlue;
            turnDistanceBox.DecimalPlaces = 3;
            turnDistanceBox.Door = false;
            turnDistanceBox.ProgramNum = 0;
            turnDistanceBox.EEnabled = true;
            turnDistanceBox.ForeColor = System.Drawing.Color.White;
            turnDistanceBox.Home = false;
            turnDistanceBox.Index = 0;
            turnDistanceBox.Location = new System.Drawing.Point(62, 77);
            turnDistanceBox.LogName = CryptoHelper.DecryptString(17992);
            turnDistanceBox.Man = true;
            turnDistanceBox.UnitNum = 0;
            turnDistanceBox.MaxDifferent = 0D;
            turnDistanceBox.MaxNum = 10000D;
            turnDistanceBox.MinNum = 0.1D;
            turnDistanceBox.Name = CryptoHelper.DecryptString(18024);
            turnDistanceBox.ReadOnly = true;
            turnDistanceBox.Size = new System.Drawing.Size(64, 21);
            turnDistanceBox.TabIndex = 36;
            turnDistanceBox.TabStop = false;
            turnDistanceBox.Text = CryptoHelper.DecryptString(18052);
            turnDistanceBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            turnDistanceBox.Title = null;
            turnDistanceBox.UserClass = PLCEx.Data.PLC.UserClass.Management;
            turnDistanceBox.Value = 10D;
            turnDistanceBox.ValueChanged += new System.EventHandler(SaveTurnDistance);
            //
            // unitNameLabel
            //
            unitNameLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            unitNameLabel.AutoSize = true;
            unitNameLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            unitNameLabel.Location = new System.Drawing.Point(132, 81);
            unitNameLabel.Name = CryptoHelper.DecryptString(5318);
            unitNameLabel.Size = new System.Drawing.Size(17, 12);
            unitNameLabel.TabIndex = 33;
            unitNameLabel.Text = CryptoHelper.DecryptString(17016);
            //
            // turnDistanceLabel
            //
            turnDistanceLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            turnDistanceLabel.AutoSize = true;
            turnDistanceLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            turnDistanceLabel.Location = new System.Drawing.Point(3, 116);
            turnDistanceLabel.Name = CryptoHelper.DecryptString(18068);
            turnDistanceLabel.Size = new System.Drawing.Size(53, 12);
            turnDistanceLabel.TabIndex = 28;
            turnDistanceLabel.Text = CryptoHelper.DecryptString(18086);
            //
            // maxVelocityBox
            //
            maxVelocityBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            maxVelocityBox.BackColor = System.Drawing.Color.DodgerBlue;
            maxVelocityBox.DecimalPlaces = 0;
            maxVelocityBox.Door = false;
            maxVelocityBox.ProgramNum = 0;
            maxVelocityBox.EEnabled = true;
            maxVelocityBox.ForeColor = System.Drawing.Color.White;
            maxVelocityBox.Home = false;
            maxVelocityBox.Index = 0;
            maxVelocityBox.Location = new System.Drawing.Point(62, 112);
            maxVelocityBox.LogName = CryptoHelper.DecryptString(18098);
            maxVelocityBox.Man = true;
            maxVelocityBox.UnitNum = 0;
            maxVelocityBox.MaxDifferent = 0D;
            maxVelocityBox.MaxNum = 5000D;
            maxVelocityBox.MinNum = 1D;
            maxVelocityBox.Name = CryptoHelper.DecryptString(18120);
            maxVelocityBox.ReadOnly = true;
            maxVelocityBox.Size = new System.Drawing.Size(64, 21);
            maxVelocityBox.TabIndex = 37;
            maxVelocityBox.TabStop = false;
            maxVelocityBox.Text = CryptoHelper.DecryptString(18138);
            maxVelocityBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            maxVelocityBox.Title = null;
            maxVelocityBox.UserClass = PLCEx.Data.PLC.UserClass.Management;
            maxVelocityBox.Value = 3000D;
            maxVelocityBox.ValueChanged += new System.EventHandler(SaveMaxVelocity);
            //
            // accelerationLabel
            //
            accelerationLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            accelerationLabel.AutoSize = true;
            accelerationLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            accelerationLabel.Location = new System.Drawing.Point(132, 116);
            accelerationLabel.Name = CryptoHelper.DecryptString(18152);
            accelerationLabel.Size = new System.Drawing.Size(29, 12);
            accelerationLabel.TabIndex = 30;
            accelerationLabel.Text = CryptoHelper.DecryptString(17502);
            //
            // maxVelocityLabel
            //
            maxVelocityLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            maxVelocityLabel.AutoSize = true;
            maxVelocityLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            maxVelocityLabel.Location = new System.Drawing.Point(15, 151);
            maxVelocityLabel.Name = CryptoHelper.DecryptString(6000);
            maxVelocityLabel.Size = new System.Drawing.Size(41, 12);
            maxVelocityLabel.TabIndex = 8;
            maxVelocityLabel.Text = CryptoHelper.DecryptString(18170);
            //
            // accelerationBox
            //
            accelerationBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            accelerationBox.BackColor = System.Drawing.Color.DodgerBlue;
            accelerationBox.DecimalPlaces = 0;
            accelerationBox.Door = false;
            accelerationBox.ProgramNum = 0;
            accelerationBox.EEnabled = true;
            accelerationBox.ForeColor = System.Drawing.Color.White;
            accelerationBox.Home = false;
            accelerationBox.Index = 0;
            accelerationBox.Location = new System.Drawing.Point(62, 147);
            accelerationBox.LogName = CryptoHelper.DecryptString(18180);
            accelerationBox.Man = true;
            accelerationBox.UnitNum = 0;
            accelerationBox.MaxDifferent = 0D;
            accelerationBox.MaxNum = 5000D;
            accelerationBox.MinNum = 20D;
            accelerationBox.Name = CryptoHelper.DecryptString(18194);
            accelerationBox.ReadOnly = true;
            accelerationBox.Size = new System.Drawing.Size(64, 21);
            accelerationBox.TabIndex = 38;
            accelerationBox.TabStop = false;
            accelerationBox.Text = CryptoHelper.DecryptString(18204);
            accelerationBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            accelerationBox.Title = null;
            accelerationBox.UserClass = PLCEx.Data.PLC.UserClass.Management;
            accelerationBox.Value = 200D;
            accelerationBox.ValueChanged += new System.EventHandler(SaveAcceleration);
            //
            // decelerationLabel
            //
            decelerationLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            decelerationLabel.AutoSize = true;
            decelerationLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            decelerationLabel.Location = new System.Drawing.Point(132, 151);
            decelerationLabel.Name = CryptoHelper.DecryptString(6108);
            decelerationLabel.Size = new System.Drawing.Size(17, 12);
            decelerationLabel.TabIndex = 10;
            decelerationLabel.Text = CryptoHelper.DecryptString(3308);
            //
            // unitLabel
            //
            unitLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            unitLabel.AutoSize = true;
            unitLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            unitLabel.Location = new System.Drawing.Point(15, 186);
            unitLabel.Name = CryptoHelper.DecryptString(5808);
            unitLabel.Size = new System.Drawing.Size(41, 12);
            unitLabel.TabIndex = 42;
            unitLabel.Text = CryptoHelper.DecryptString(18214);
            //
            // decelerationBox
            //
            decelerationBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            decelerationBox.BackColor = System.Drawing.Color.DodgerBlue;
            decelerationBox.DecimalPlaces = 0;
            decelerationBox.Door = false;
            decelerationBox.ProgramNum = 0;
            decelerationBox.EEnabled = true;
            decelerationBox.ForeColor = System.Drawing.Color.White;
            decelerationBox.Home = false;
            decelerationBox.Index = 0;
            decelerationBox.Location = new System.Drawing.Point(62, 182);
            decelerationBox.LogName = CryptoHelper.DecryptString(18224);
            decelerationBox.Man = true;
            decelerationBox.UnitNum = 0;
            decelerationBox.MaxDifferent = 0D;
            decelerationBox.MaxNum = 5000D;
            decelerationBox.MinNum = 20D;
            decelerationBox.Name = CryptoHelper.DecryptString(18238);
            decelerationBox.ReadOnly = true;
            decelerationBox.Size = new System.Drawing.Size(64, 21);
            decelerationBox.TabIndex = 39;
            decelerationBox.TabStop = false;
            decelerationBox.Text = CryptoHelper.DecryptString(18204);
            decelerationBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            decelerationBox.Title = null;
            decelerationBox.UserClass = PLCEx.Data.PLC.UserClass.Management;
            decelerationBox.Value = 200D;
            decelerationBox.ValueChanged += new System.EventHandler(SaveDeceleration);
            //
            // indexTitleLabel
            //
            indexTitleLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            indexTitleLabel.AutoSize = true;
            indexTitleLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            indexTitleLabel.Location = new System.Drawing.Point(132, 186);
            indexTitleLabel.Name = CryptoHelper.DecryptString(18248);
            indexTitleLabel.Size = new System.Drawing.Size(17, 12);
            indexTitleLabel.TabIndex = 43;
            indexTitleLabel.Text = CryptoHelper.DecryptString(3308);
            //
            // axisGroup
            //
            axisGroup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            axisGroup.BorderColor = System.Drawing.Color.White;
            axisGroup.Controls.Add(axisLayout);
            axisGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            axisGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            axisGroup.ForeColor = System.Drawing.Color.White;
            axisGroup.Location = new System.Drawing.Point(210, 31);
            axisGroup.Margin = new System.Windows.Forms.Padding(5);
            axisGroup.Name = CryptoHelper.DecryptString(18266);
            axisGroup.Size = new System.Drawing.Size(195, 143);
            axisGroup.TabIndex = 19;
            axisGroup.TabStop = false;
            axisGroup.Text = CryptoHelper.DecryptString(18290);
            //
            // axisLayout
            //
            axisLayout.BackColor = System.Drawing.Color.Transparent;
            axisLayout.ColumnCount = 3;
            axisLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            axisLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            axisLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            axisLayout.Controls.Add(jogPositiveButton, 2, 2);
            axisLayout.Controls.Add(resetButton, 0, 2);
            axisLayout.Controls.Add(jogSlowBox, 1, 1);
            axisLayout.Controls.Add(jogFastBox, 1, 0);
            axisLayout.Controls.Add(nameLabel, 0, 0);
            axisLayout.Controls.Add(nameTitleLabel, 0, 1);
            axisLayout.Controls.Add(homeUnitLabel, 2, 1);
            axisLayout.Controls.Add(jogUnitLabel, 2, 0);
            axisLayout.Controls.Add(plcButton, 1, 2);
            axisLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            axisLayout.Location = new System.Drawing.Point(3, 17);
            axisLayout.Name = CryptoHelper.DecryptString(5962);
            axisLayout.RowCount = 3;
            axisLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            axisLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            axisLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            axisLayout.Size = new System.Drawing.Size(189, 123);
            axisLayout.TabIndex = 25;
            //
            // jogPositiveButton
            //
            jogPositiveButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            jogPositiveButton.AutoCheck = false;
            jogPositiveButton.AutoEllipsis = true;
            jogPositiveButton.Checked = false;
            jogPositiveButton.CheckedProminent = false;
            jogPositiveButton.CheckedTextDifferent = true;
            jogPositiveButton.ColorTheme = MyButton.ColorThemeEnum.红色;
            jogPositiveButton.CustomForeColor = System.Drawing.Color.Empty;
            jogPositiveButton.Door = false;
            jogPositiveButton.ProgramNum = 0;
            jogPositiveButton.EEnabled = true;
            jogPositiveButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            jogPositiveButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            jogPositiveButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            jogPositiveButton.ForeColor = System.Drawing.Color.White;
            jogPositiveButton.Home = false;
            jogPositiveButton.ImageIndex = 0;
            jogPositiveButton.ImageKeyNum = 0;
            jogPositiveButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            jogPositiveButton.Location = new System.Drawing.Point(132, 88);
            jogPositiveButton.Man = false;
            jogPositiveButton.UnitNum = 0;
            jogPositiveButton.Name = CryptoHelper.DecryptString(18304);
            jogPositiveButton.OffColor = System.Drawing.Color.RosyBrown;
            jogPositiveButton.OffShowText = CryptoHelper.DecryptString(18328);
            jogPositiveButton.OnColor = System.Drawing.Color.Red;
            jogPositiveButton.OnShowText = CryptoHelper.DecryptString(18328);
            jogPositiveButton.PressDownTime = ((uint)(0u));
            jogPositiveButton.Size = new System.Drawing.Size(54, 28);
            jogPositiveButton.StickAlign = System.Drawing.ContentAlignment.BottomCenter;
            jogPositiveButton.StickDistance = 1;
            jogPositiveButton.StickHeight = 0;
            jogPositiveButton.TabIndex = 46;
            jogPositiveButton.TabStop = false;
            jogPositiveButton.Text = CryptoHelper.DecryptString(18328);
            jogPositiveButton.UserClass = PLCEx.Data.PLC.UserClass.Advanced;
            jogPositiveButton.UseVisualStyleBackColor = false;
            jogPositiveButton.MouseDown += new System.Windows.Forms.MouseEventHandler(JogPositiveStart);
            jogPositiveButton.MouseLeave += new System.EventHandler(JogPositiveCaptureLost);
            jogPositiveButton.MouseUp += new System.Windows.Forms.MouseEventHandler(JogPositiveStop);
            //
            // resetButton
            //
            resetButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            resetButton.AutoCheck = false;
            resetButton.AutoEllipsis = true;
            resetButton.Checked = false;
            resetButton.CheckedProminent = false;
            resetButton.CheckedTextDifferent = true;
            resetButton.ColorTheme = MyButton.ColorThemeEnum.红色;
            resetButton.CustomForeColor = System.Drawing.Color.Empty;
            resetButton.Door = false;
            resetButton.ProgramNum = 0;
            resetButton.EEnabled = true;
            resetButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            resetButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            resetButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resetButton.ForeColor = System.Drawing.Color.White;
            resetButton.Home = false;
            resetButton.ImageIndex = 0;
            resetButton.ImageKeyNum = 0;
            resetButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            resetButton.Location = new System.Drawing.Point(3, 88);
            resetButton.Man = false;
            resetButton.UnitNum = 0;
            resetButton.Name = CryptoHelper.DecryptString(18336);
            resetButton.OffColor = System.Drawing.Color.RosyBrown;
            resetButton.OffShowText = CryptoHelper.DecryptString(18360);
            resetButton.OnColor = System.Drawing.Color.Red;
            resetButton.OnShowText = CryptoHelper.DecryptString(18360);
            resetButton.PressDownTime = ((uint)(0u));
            resetButton.Size = new System.Drawing.Size(53, 28);
            resetButton.StickAlign = System.Drawing.ContentAlignment.BottomCenter;
            resetButton.StickDistance = 1;
            resetButton.StickHeight = 0;
            resetButton.TabIndex = 45;
            resetButton.TabStop = false;
            resetButton.Text = CryptoHelper.DecryptString(18360);
            resetButton.UserClass = PLCEx.Data.PLC.UserClass.Advanced;
            resetButton.UseVisualStyleBackColor = false;
            resetButton.MouseDown += new System.Windows.Forms.MouseEventHandler(JogNegativeStart);
            resetButton.MouseLeave += new System.EventHandler(JogNegativeCaptureLost);
            resetButton.MouseUp += new System.Windows.Forms.MouseEventHandler(JogNegativeStop);
            //
            // jogSlowBox
            //
            jogSlowBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            jogSlowBox.BackColor = System.Drawing.Color.DodgerBlue;
            jogSlowBox.DecimalPlaces = 1;
            jogSlowBox.Door = false;
            jogSlowBox.ProgramNum = 0;
            jogSlowBox.EEnabled = true;
            jogSlowBox.ForeColor = System.Drawing.Color.White;
            jogSlowBox.Home = false;
            jogSlowBox.Index = 0;
            jogSlowBox.Location = new System.Drawing.Point(62, 51);
            jogSlowBox.LogName = CryptoHelper.DecryptString(18368);
            jogSlowBox.Man = true;
            jogSlowBox.UnitNum = 0;
            jogSlowBox.MaxDifferent = 0D;
            jogSlowBox.MaxNum = 1000D;
            jogSlowBox.MinNum = 0.1D;
            jogSlowBox.Name = CryptoHelper.DecryptString(18392);
            jogSlowBox.ReadOnly = true;
            jogSlowBox.Size = new System.Drawing.Size(64, 21);
            jogSlowBox.TabIndex = 43;
            jogSlowBox.TabStop = false;
            jogSlowBox.Text = CryptoHelper.DecryptString(17682);
            jogSlowBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            jogSlowBox.Title = null;
            jogSlowBox.UserClass = PLCEx.Data.PLC.UserClass.Management;
            jogSlowBox.Value = 1D;
            jogSlowBox.ValueChanged += new System.EventHandler(SaveJogSlow);
            //
            // jogFastBox
            //
            jogFastBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            jogFastBox.BackColor = System.Drawing.Color.DodgerBlue;
            jogFastBox.DecimalPlaces = 1;
            jogFastBox.Door = false;
            jogFastBox.ProgramNum = 0;
            jogFastBox.EEnabled = true;
            jogFastBox.ForeColor = System.Drawing.Color.White;
            jogFastBox.Home = false;
            jogFastBox.Index = 0;
            jogFastBox.Location = new System.Drawing.Point(62, 10);
            jogFastBox.LogName = CryptoHelper.DecryptString(18412);
            jogFastBox.Man = true;
            jogFastBox.UnitNum = 0;
            jogFastBox.MaxDifferent = 0D;
            jogFastBox.MaxNum = 1000D;
            jogFastBox.MinNum = 0.1D;
            jogFastBox.Name = CryptoHelper.DecryptString(18436);
            jogFastBox.ReadOnly = true;
            jogFastBox.Size = new System.Drawing.Size(64, 21);
            jogFastBox.TabIndex = 42;
            jogFastBox.TabStop = false;
            jogFastBox.Text = CryptoHelper.DecryptString(17584);
            jogFastBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            jogFastBox.Title = null;
            jogFastBox.UserClass = PLCEx.Data.PLC.UserClass.Management;
            jogFastBox.Value = 20D;
            jogFastBox.ValueChanged += new System.EventHandler(SaveJogFast);
            //
            // nameLabel
            //
            nameLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            nameLabel.AutoSize = true;
            nameLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            nameLabel.Location = new System.Drawing.Point(27, 14);
            nameLabel.Name = CryptoHelper.DecryptString(18456);
            nameLabel.Size = new System.Drawing.Size(29, 12);
            nameLabel.TabIndex = 0;
            nameLabel.Text = CryptoHelper.DecryptString(18476);
            //
            // nameTitleLabel
            //
            nameTitleLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            nameTitleLabel.AutoSize = true;
            nameTitleLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            nameTitleLabel.Location = new System.Drawing.Point(27, 55);
            nameTitleLabel.Name = CryptoHelper.DecryptString(18484);
            nameTitleLabel.Size = new System.Drawing.Size(29, 12);
            nameTitleLabel.TabIndex = 3;
            nameTitleLabel.Text = CryptoHelper.DecryptString(18504);
            //
            // homeUnitLabel
            //
            homeUnitLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            homeUnitLabel.AutoSize = true;
            homeUnitLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            homeUnitLabel.Location = new System.Drawing.Point(132, 55);
            homeUnitLabel.Name = CryptoHelper.DecryptString(18512);
            homeUnitLabel.Size = new System.Drawing.Size(29, 12);
            homeUnitLabel.TabIndex = 5;
            homeUnitLabel.Text = CryptoHelper.DecryptString(17502);
            //
            // jogUnitLabel
            //
            jogUnitLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            jogUnitLabel.AutoSize = true;
            jogUnitLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            jogUnitLabel.Location = new System.Drawing.Point(132, 14);
            jogUnitLabel.Name = CryptoHelper.DecryptString(18532);
            jogUnitLabel.Size = new System.Drawing.Size(29, 12);
            jogUnitLabel.TabIndex = 2;
            jogUnitLabel.Text = CryptoHelper.DecryptString(17502);
            //
            // plcButton
            //
            plcButton.Affirm = false;
            plcButton.AffirmStr = CryptoHelper.DecryptString(18552);
            plcButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            plcButton.AutoCheck = false;
            plcButton.AutoEllipsis = true;
            plcButton.BackColor = System.Drawing.Color.Transparent;
            plcButton.Checked = false;
            plcButton.CheckedProminent = false;
            plcButton.CheckedTextDifferent = true;
            plcButton.ColorTheme = MyButton.ColorThemeEnum.自定义;
            plcButton.CustomForeColor = System.Drawing.Color.Empty;
            plcButton.Door = false;
            plcButton.ProgramNum = 0;
            plcButton.EEnabled = true;
            plcButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            plcButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            plcButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            plcButton.ForeColor = System.Drawing.Color.White;
            plcButton.Home = false;
            plcButton.ImageIndex = 0;
            plcButton.ImageKeyNum = 0;
            plcButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            plcButton.Location = new System.Drawing.Point(62, 88);
            plcButton.LogName = CryptoHelper.DecryptString(18566);
            plcButton.Man = false;
            plcButton.UnitNum = 0;
            plcButton.Name = CryptoHelper.DecryptString(18566);
            plcButton.OffColor = System.Drawing.Color.Transparent;
            plcButton.OffShowText = CryptoHelper.DecryptString(18590);
            plcButton.OnColor = System.Drawing.Color.DeepSkyBlue;
            plcButton.OnShowText = CryptoHelper.DecryptString(18476);
            plcButton.PressDownTime = ((uint)(0u));
            plcButton.RAddr = 0D;
            plcButton.Reverse = false;
            plcButton.RType = PLCEx.Data.PLC.Bit_Type.Linshi;
            plcButton.SetType = PLCEx.Control.Main.Base.SetType.切换开关;
            plcButton.Size = new System.Drawing.Size(64, 28);
            plcButton.StickAlign = System.Drawing.ContentAlignment.MiddleCenter;
            plcButton.StickDistance = 1;
            plcButton.StickHeight = 0;
            plcButton.TabIndex = 44;
            plcButton.TabStop = false;
            plcButton.Text = CryptoHelper.DecryptString(18590);
            plcButton.UserClass = PLCEx.Data.PLC.UserClass.Advanced;
            plcButton.UseVisualStyleBackColor = false;
            plcButton.WAddr = 0D;
            plcButton.WType = PLCEx.Data.PLC.Bit_Type.Linshi;
            //
            // nameLayout
            //
            nameLayout.ColumnCount = 5;
            mainLayout.SetColumnSpan(nameLayout, 3);
            nameLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            nameLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            nameLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            nameLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            nameLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            nameLayout.Controls.Add(nameTitle, 0, 0);
            nameLayout.Controls.Add(axisTitleLabel, 3, 0);
            nameLayout.Controls.Add(axisCombo, 1, 0);
            nameLayout.Controls.Add(axisNameBox, 4, 0);
            nameLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            nameLayout.Location = new System.Drawing.Point(0, 0);
            nameLayout.Margin = new System.Windows.Forms.Padding(0);
            nameLayout.Name = CryptoHelper.DecryptString(4956);
            nameLayout.RowCount = 1;
            nameLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            nameLayout.Size = new System.Drawing.Size(784, 26);
            nameLayout.TabIndex = 22;
            //
            // nameTitle
            //
            nameTitle.Anchor = System.Windows.Forms.AnchorStyles.Right;
            nameTitle.AutoSize = true;
            nameTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            nameTitle.Location = new System.Drawing.Point(3, 7);
            nameTitle.Name = CryptoHelper.DecryptString(18598);
            nameTitle.Size = new System.Drawing.Size(53, 12);
            nameTitle.TabIndex = 25;
            nameTitle.Text = CryptoHelper.DecryptString(18616);
            //
            // axisTitleLabel
            //
            axisTitleLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            axisTitleLabel.AutoSize = true;
            axisTitleLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            axisTitleLabel.Location = new System.Drawing.Point(208, 7);
            axisTitleLabel.Name = CryptoHelper.DecryptString(5930);
            axisTitleLabel.Size = new System.Drawing.Size(29, 12);
            axisTitleLabel.TabIndex = 28;
            axisTitleLabel.Text = CryptoHelper.DecryptString(18630);
            //
            // axisCombo
            //
            axisCombo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            axisCombo.BackColor = System.Drawing.Color.DimGray;
            axisCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            axisCombo.FormattingEnabled = true;
            axisCombo.Location = new System.Drawing.Point(62, 3);
            axisCombo.Name = CryptoHelper.DecryptString(2960);
            axisCombo.Size = new System.Drawing.Size(50, 20);
            axisCombo.TabIndex = 35;
            axisCombo.SelectedIndexChanged += new System.EventHandler(OnAxisChanged);
            //
            // axisNameBox
            //
            axisNameBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            axisNameBox.BackColor = System.Drawing.Color.DimGray;
            axisNameBox.DecimalPlaces = 0;
            axisNameBox.Door = false;
            axisNameBox.ProgramNum = 0;
            axisNameBox.EEnabled = true;
            axisNameBox.ForeColor = System.Drawing.Color.White;
            axisNameBox.Home = false;
            axisNameBox.Location = new System.Drawing.Point(243, 3);
            axisNameBox.LogName = CryptoHelper.DecryptString(18638);
            axisNameBox.Man = false;
            axisNameBox.UnitNum = 0;
            axisNameBox.MaxDifferent = 0D;
            axisNameBox.MaxNum = 0D;
            axisNameBox.MinNum = 0D;
            axisNameBox.Name = CryptoHelper.DecryptString(18638);
            axisNameBox.ReadOnly = true;
            axisNameBox.Size = new System.Drawing.Size(538, 21);
            axisNameBox.TabIndex = 176;
            axisNameBox.TabStop = false;
            axisNameBox.Text = CryptoHelper.DecryptString(520);
            axisNameBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            axisNameBox.UserClass = PLCEx.Data.PLC.UserClass.Management;
            axisNameBox.Value = 0D;
            axisNameBox.TextChanged += new System.EventHandler(SaveAxisName);
            //
            // mainTabs
            //
            mainTabs.Controls.Add(homeTab);
            mainTabs.Controls.Add(unitTab);
            mainTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            mainTabs.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            mainTabs.ItemSize = new System.Drawing.Size(100, 26);
            mainTabs.Location = new System.Drawing.Point(413, 29);
            mainTabs.Name = CryptoHelper.DecryptString(18656);
            mainLayout.SetRowSpan(mainTabs, 2);
            mainTabs.SelectedIndex = 0;
            mainTabs.Size = new System.Drawing.Size(368, 378);
            mainTabs.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            mainTabs.TabIndex = 23;
            //
            // homeTab
            //
            homeTab.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            homeTab.Controls.Add(homeModeLayout);
            homeTab.ForeColor = System.Drawing.Color.White;
            homeTab.Location = new System.Drawing.Point(4, 30);
            homeTab.Name = CryptoHelper.DecryptString(18682);
            homeTab.Padding = new System.Windows.Forms.Padding(3);
            homeTab.Size = new System.Drawing.Size(360, 344);
            homeTab.TabIndex = 0;
            homeTab.Text = CryptoHelper.DecryptString(18702);
            //
            // homeModeLayout
            //
            homeModeLayout.ColumnCount = 3;
            homeModeLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            homeModeLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            homeModeLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            homeModeLayout.Controls.Add(homeLabel1, 0, 7);
            homeModeLayout.Controls.Add(homeLabel2, 0, 8);
            homeModeLayout.Controls.Add(directionRadio1, 0, 0);
            homeModeLayout.Controls.Add(homeLabel3, 0, 9);
            homeModeLayout.Controls.Add(homeLabel5, 0, 10);
            homeModeLayout.Controls.Add(homeLabel4, 0, 11);
            homeModeLayout.Controls.Add(homeModeRadio6, 0, 4);
            homeModeLayout.Controls.Add(homeModeRadio5, 0, 3);
            homeModeLayout.Controls.Add(directionRadio3, 0, 2);
            homeModeLayout.Controls.Add(directionRadio2, 0, 1);
            homeModeLayout.Controls.Add(homeButton1, 2, 6);
            homeModeLayout.Controls.Add(homeButton2, 2, 8);
            homeModeLayout.Controls.Add(homeButton3, 2, 10);
            homeModeLayout.Controls.Add(homeCheckRadio, 2, 0);
            homeModeLayout.Controls.Add(homeModeRadio1, 2, 1);
            homeModeLayout.Controls.Add(homeModeRadio2, 2, 2);
            homeModeLayout.Controls.Add(homeModeRadio3, 2, 3);
            homeModeLayout.Controls.Add(homeModeRadio4, 2, 4);
            homeModeLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            homeModeLayout.Location = new System.Drawing.Point(3, 3);
            homeModeLayout.Margin = new System.Windows.Forms.Padding(0);
            homeModeLayout.Name = CryptoHelper.DecryptString(4420);
            homeModeLayout.RowCount = 12;
            homeModeLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            homeModeLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            homeModeLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            homeModeLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            homeModeLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            homeModeLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            homeModeLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            homeModeLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            homeModeLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            homeModeLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            homeModeLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            homeModeLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            homeModeLayout.Size = new System.Drawing.Size(354, 338);
            homeModeLayout.TabIndex = 16;
            //
            // homeLabel1
            //
            homeLabel1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            homeLabel1.AutoSize = true;
            homeModeLayout.SetColumnSpan(homeLabel1, 2);
            homeLabel1.CustomForeColor = System.Drawing.Color.Empty;
            homeLabel1.Headlinet = CryptoHelper.DecryptString(18716);
            homeLabel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            homeLabel1.Location = new System.Drawing.Point(3, 204);
            homeLabel1.Name = CryptoHelper.DecryptString(18730);
            homeLabel1.Size = new System.Drawing.Size(71, 12);
            homeLabel1.TabIndex = 176;
            homeLabel1.Text = CryptoHelper.DecryptString(18748);
            //
            // homeLabel2
            //
            homeLabel2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            homeLabel2.AutoSize = true;
            homeModeLayout.SetColumnSpan(homeLabel2, 2);
            homeLabel2.CustomForeColor = System.Drawing.Color.Empty;
            homeLabel2.Headlinet = CryptoHelper.DecryptString(18766);
            homeLabel2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            homeLabel2.Location = new System.Drawing.Point(3, 232);
            homeLabel2.Name = CryptoHelper.DecryptString(18780);
            homeLabel2.Size = new System.Drawing.Size(77, 12);
            homeLabel2.TabIndex = 177;
            homeLabel2.Text = CryptoHelper.DecryptString(18800);
            //
            // directionRadio1
            //
            directionRadio1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            directionRadio1.AutoCheck = false;
            directionRadio1.AutoSize = true;
            directionRadio1.ForeColor = System.Drawing.Color.MediumSeaGreen;
            directionRadio1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            directionRadio1.Location = new System.Drawing.Point(5, 6);
            directionRadio1.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            directionRadio1.Name = CryptoHelper.DecryptString(18820);
            directionRadio1.Size = new System.Drawing.Size(41, 16);
            directionRadio1.TabIndex = 4;
            directionRadio1.TabStop = true;
            directionRadio1.Text = CryptoHelper.DecryptString(18832);
            directionRadio1.UseVisualStyleBackColor = true;
            //
            // homeLabel3
            //
            homeLabel3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            homeLabel3.AutoSize = true;
            homeModeLayout.SetColumnSpan(homeLabel3, 2);
            homeLabel3.CustomForeColor = System.Drawing.Color.Empty;
            homeLabel3.Headlinet = CryptoHelper.DecryptString(18842);
            homeLabel3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            homeLabel3.Location = new System.Drawing.Point(3, 260);
            homeLabel3.Name = CryptoHelper.DecryptString(18856);
            homeLabel3.Size = new System.Drawing.Size(107, 12);
            homeLabel3.TabIndex = 178;
            homeLabel3.Text = CryptoHelper.DecryptString(18870);
            //
            // homeLabel5
            //
            homeLabel5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            homeLabel5.AutoSize = true;
            homeModeLayout.SetColumnSpan(homeLabel5, 2);
            homeLabel5.CustomForeColor = System.Drawing.Color.Empty;
            homeLabel5.Headlinet = CryptoHelper.DecryptString(18900);
            homeLabel5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            homeLabel5.Location = new System.Drawing.Point(3, 288);
            homeLabel5.Name = CryptoHelper.DecryptString(18914);
            homeLabel5.Size = new System.Drawing.Size(107, 12);
            homeLabel5.TabIndex = 179;
            homeLabel5.Text = CryptoHelper.DecryptString(18942);
            //
            // homeLabel4
            //
            homeLabel4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            homeLabel4.AutoSize = true;
            homeModeLayout.SetColumnSpan(homeLabel4, 2);
            homeLabel4.CustomForeColor = System.Drawing.Color.Empty;
            homeLabel4.Headlinet = CryptoHelper.DecryptString(18972);
            homeLabel4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            homeLabel4.Location = new System.Drawing.Point(3, 317);
            homeLabel4.Name = CryptoHelper.DecryptString(18986);
            homeLabel4.Size = new System.Drawing.Size(107, 12);
            homeLabel4.TabIndex = 180;
            homeLabel4.Text = CryptoHelper.DecryptString(19006);
            //
            // homeModeRadio6
            //
            homeModeRadio6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            homeModeRadio6.AutoCheck = false;
            homeModeRadio6.AutoSize = true;
            homeModeRadio6.ForeColor = System.Drawing.Color.MediumSeaGreen;
            homeModeRadio6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            homeModeRadio6.Location = new System.Drawing.Point(5, 118);
            homeModeRadio6.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            homeModeRadio6.Name = CryptoHelper.DecryptString(19036);
            homeModeRadio6.Size = new System.Drawing.Size(47, 16);
            homeModeRadio6.TabIndex = 8;
            homeModeRadio6.TabStop = true;
            homeModeRadio6.Text = CryptoHelper.DecryptString(19036);
            homeModeRadio6.UseVisualStyleBackColor = true;
            //
            // homeModeRadio5
            //
            homeModeRadio5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            homeModeRadio5.AutoCheck = false;
            homeModeRadio5.AutoSize = true;
            homeModeRadio5.ForeColor = System.Drawing.Color.MediumSeaGreen;
            homeModeRadio5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            homeModeRadio5.Location = new System.Drawing.Point(5, 90);
            homeModeRadio5.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            homeModeRadio5.Name = CryptoHelper.DecryptString(19048);
            homeModeRadio5.Size = new System.Drawing.Size(65, 16);
            homeModeRadio5.TabIndex = 4;
            homeModeRadio5.TabStop = true;
            homeModeRadio5.Text = CryptoHelper.DecryptString(19066);
            homeModeRadio5.UseVisualStyleBackColor = false;
            //
            // directionRadio3
            //
            directionRadio3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            directionRadio3.AutoCheck = false;
            directionRadio3.AutoSize = true;
            directionRadio3.ForeColor = System.Drawing.Color.MediumSeaGreen;
            directionRadio3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            directionRadio3.Location = new System.Drawing.Point(5, 62);
            directionRadio3.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            directionRadio3.Name = CryptoHelper.DecryptString(19084);
            directionRadio3.Size = new System.Drawing.Size(41, 16);
            directionRadio3.TabIndex = 27;
            directionRadio3.TabStop = true;
            directionRadio3.Text = CryptoHelper.DecryptString(19084);
            directionRadio3.UseVisualStyleBackColor = true;
            //
            // directionRadio2
            //
            directionRadio2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            directionRadio2.AutoCheck = false;
            directionRadio2.AutoSize = true;
            directionRadio2.ForeColor = System.Drawing.Color.MediumSeaGreen;
            directionRadio2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            directionRadio2.Location = new System.Drawing.Point(5, 34);
            directionRadio2.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            directionRadio2.Name = CryptoHelper.DecryptString(19094);
            directionRadio2.Size = new System.Drawing.Size(41, 16);
            directionRadio2.TabIndex = 8;
            directionRadio2.TabStop = true;
            directionRadio2.Text = CryptoHelper.DecryptString(19106);
            directionRadio2.UseVisualStyleBackColor = true;
            //
            // homeButton1
            //
            homeButton1.Anchor = System.Windows.Forms.AnchorStyles.None;
            homeButton1.AutoCheck = false;
            homeButton1.AutoEllipsis = true;
            homeButton1.BackColor = System.Drawing.Color.Peru;
            homeButton1.Checked = false;
            homeButton1.CheckedProminent = true;
            homeButton1.CheckedTextDifferent = false;
            homeButton1.ColorTheme = MyButton.ColorThemeEnum.绿色;
            homeButton1.CustomForeColor = System.Drawing.Color.Empty;
            homeButton1.Door = false;
            homeButton1.ProgramNum = 0;
            homeButton1.EEnabled = true;
            homeButton1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(153)))), ((int)(((byte)(83)))));
            homeButton1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(153)))), ((int)(((byte)(83)))));
            homeButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            homeButton1.ForeColor = System.Drawing.Color.White;
            homeButton1.Home = false;
            homeButton1.ImageKeyNum = 0;
            homeButton1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            homeButton1.Location = new System.Drawing.Point(271, 178);
            homeButton1.Man = false;
            homeButton1.UnitNum = 0;
            homeButton1.Name = CryptoHelper.DecryptString(19116);
            homeButton1.OffColor = System.Drawing.Color.Olive;
            homeButton1.OffShowText = CryptoHelper.DecryptString(19116);
            homeButton1.OnColor = System.Drawing.Color.Lime;
            homeButton1.OnShowText = CryptoHelper.DecryptString(19116);
            homeButton1.PressDownTime = ((uint)(0u));
            homeModeLayout.SetRowSpan(homeButton1, 2);
            homeButton1.Size = new System.Drawing.Size(48, 35);
            homeButton1.StickAlign = System.Drawing.ContentAlignment.BottomCenter;
            homeButton1.StickDistance = 1;
            homeButton1.StickHeight = 0;
            homeButton1.TabIndex = 183;
            homeButton1.TabStop = false;
            homeButton1.Text = CryptoHelper.DecryptString(19116);
            homeButton1.UserClass = PLCEx.Data.PLC.UserClass.Advanced;
            homeButton1.UseVisualStyleBackColor = false;
            homeButton1.MouseClick += new System.Windows.Forms.MouseEventHandler(StartHoming);
            //
            // homeButton2
            //
            homeButton2.Anchor = System.Windows.Forms.AnchorStyles.None;
            homeButton2.AutoCheck = false;
            homeButton2.AutoEllipsis = true;
            homeButton2.BackColor = System.Drawing.Color.Peru;
            homeButton2.Checked = false;
            homeButton2.CheckedProminent = true;
            homeButton2.CheckedTextDifferent = false;
            homeButton2.ColorTheme = MyButton.ColorThemeEnum.绿色;
            homeButton2.CustomForeColor = System.Drawing.Color.Empty;
            homeButton2.Door = false;
            homeButton2.ProgramNum = 0;
            homeButton2.EEnabled = true;
            homeButton2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(153)))), ((int)(((byte)(83)))));
            homeButton2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(153)))), ((int)(((byte)(83)))));
            homeButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            homeButton2.ForeColor = System.Drawing.Color.White;
            homeButton2.Home = false;
            homeButton2.ImageKeyNum = 0;
            homeButton2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            homeButton2.Location = new System.Drawing.Point(271, 234);
            homeButton2.Man = false;
            homeButton2.UnitNum = 0;
            homeButton2.Name = CryptoHelper.DecryptString(19124);
            homeButton2.OffColor = System.Drawing.Color.Olive;
            homeButton2.OffShowText = CryptoHelper.DecryptString(19138);
            homeButton2.OnColor = System.Drawing.Color.Lime;
            homeButton2.OnShowText = CryptoHelper.DecryptString(19138);
            homeButton2.PressDownTime = ((uint)(0u));
            homeModeLayout.SetRowSpan(homeButton2, 2);
            homeButton2.Size = new System.Drawing.Size(48, 35);
            homeButton2.StickAlign = System.Drawing.ContentAlignment.BottomCenter;
            homeButton2.StickDistance = 1;
            homeButton2.StickHeight = 0;
            homeButton2.TabIndex = 184;
            homeButton2.TabStop = false;
            homeButton2.Text = CryptoHelper.DecryptString(19138);
            homeButton2.UserClass = PLCEx.Data.PLC.UserClass.Advanced;
            homeButton2.UseVisualStyleBackColor = false;
            homeButton2.MouseClick += new System.Windows.Forms.MouseEventHandler(StopHoming);
            //
            // homeButton3
            //
            homeButton3.Anchor = System.Windows.Forms.AnchorStyles.None;
            homeButton3.AutoCheck = false;
            homeButton3.AutoEllipsis = true;
            homeButton3.BackColor = System.Drawing.Color.Peru;
            homeButton3.Checked = false;
            homeButton3.CheckedProminent = true;
            homeButton3.CheckedTextDifferent = false;
            homeButton3.ColorTheme = MyButton.ColorThemeEnum.绿色;
            homeButton3.CustomForeColor = System.Drawing.Color.Empty;
            homeButton3.Door = false;
            homeButton3.ProgramNum = 0;
            homeButton3.EEnabled = true;
            homeButton3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(153)))), ((int)(((byte)(83)))));
            homeButton3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(153)))), ((int)(((byte)(83)))));
            homeButton3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            homeButton3.ForeColor = System.Drawing.Color.White;
            homeButton3.Home = false;
            homeButton3.ImageKeyNum = 0;
            homeButton3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            homeButton3.Location = new System.Drawing.Point(271, 291);
            homeButton3.Man = false;
            homeButton3.UnitNum = 0;
            homeButton3.Name = CryptoHelper.DecryptString(19146);
            homeButton3.OffColor = System.Drawing.Color.Olive;
            homeButton3.OffShowText = CryptoHelper.DecryptString(19158);
            homeButton3.OnColor = System.Drawing.Color.Lime;
            homeButton3.OnShowText = CryptoHelper.DecryptString(19158);
            homeButton3.PressDownTime = ((uint)(0u));
            homeModeLayout.SetRowSpan(homeButton3, 2);
            homeButton3.Size = new System.Drawing.Size(48, 35);
            homeButton3.StickAlign = System.Drawing.ContentAlignment.BottomCenter;
            homeButton3.StickDistance = 1;
            homeButton3.StickHeight = 0;
            homeButton3.TabIndex = 185;
            homeButton3.TabStop = false;
            homeButton3.Text = CryptoHelper.DecryptString(19158);
            homeButton3.UserClass = PLCEx.Data.PLC.UserClass.Advanced;
            homeButton3.UseVisualStyleBackColor = false;
            homeButton3.MouseClick += new System.Windows.Forms.MouseEventHandler(SetZeroPosition);
            //
            // homeCheckRadio
            //
            homeCheckRadio.Anchor = System.Windows.Forms.AnchorStyles.Left;
            homeCheckRadio.AutoCheck = false;
            homeCheckRadio.AutoSize = true;
            homeCheckRadio.CustomForeColor = System.Drawing.Color.DodgerBlue;
            homeCheckRadio.Door = false;
            homeCheckRadio.ProgramNum = 0;
            homeCheckRadio.EEnabled = true;
            homeCheckRadio.ForeColor = System.Drawing.Color.DodgerBlue;
            homeCheckRadio.Home = false;
            homeCheckRadio.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            homeCheckRadio.Location = new System.Drawing.Point(241, 6);
            homeCheckRadio.Man = false;
            homeCheckRadio.UnitNum = 0;
            homeCheckRadio.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            homeCheckRadio.Name = CryptoHelper.DecryptString(19166);
            homeCheckRadio.Size = new System.Drawing.Size(71, 16);
            homeCheckRadio.TabIndex = 186;
            homeCheckRadio.TabStop = true;
            homeCheckRadio.Text = CryptoHelper.DecryptString(19184);
            homeCheckRadio.UserClass = PLCEx.Data.PLC.UserClass.Management;
            homeCheckRadio.UseVisualStyleBackColor = true;
            homeCheckRadio.MouseClick += new System.Windows.Forms.MouseEventHandler(TogglePowerOn);
            //
            // homeModeRadio1
            //
            homeModeRadio1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            homeModeRadio1.AutoCheck = false;
            homeModeRadio1.AutoSize = true;
            homeModeRadio1.ForeColor = System.Drawing.Color.DodgerBlue;
            homeModeRadio1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            homeModeRadio1.Location = new System.Drawing.Point(241, 34);
            homeModeRadio1.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            homeModeRadio1.Name = CryptoHelper.DecryptString(19204);
            homeModeRadio1.Size = new System.Drawing.Size(65, 16);
            homeModeRadio1.TabIndex = 16;
            homeModeRadio1.TabStop = true;
            homeModeRadio1.Text = CryptoHelper.DecryptString(19204);
            homeModeRadio1.UseVisualStyleBackColor = true;
            //
            // homeModeRadio2
            //
            homeModeRadio2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            homeModeRadio2.AutoCheck = false;
            homeModeRadio2.AutoSize = true;
            homeModeRadio2.ForeColor = System.Drawing.Color.DodgerBlue;
            homeModeRadio2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            homeModeRadio2.Location = new System.Drawing.Point(241, 62);
            homeModeRadio2.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            homeModeRadio2.Name = CryptoHelper.DecryptString(19222);
            homeModeRadio2.Size = new System.Drawing.Size(71, 16);
            homeModeRadio2.TabIndex = 32;
            homeModeRadio2.TabStop = true;
            homeModeRadio2.Text = CryptoHelper.DecryptString(18436);
            homeModeRadio2.UseVisualStyleBackColor = true;
            //
            // homeModeRadio3
            //
            homeModeRadio3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            homeModeRadio3.AutoCheck = false;
            homeModeRadio3.AutoSize = true;
            homeModeRadio3.ForeColor = System.Drawing.Color.DodgerBlue;
            homeModeRadio3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            homeModeRadio3.Location = new System.Drawing.Point(241, 90);
            homeModeRadio3.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            homeModeRadio3.Name = CryptoHelper.DecryptString(19246);
            homeModeRadio3.Size = new System.Drawing.Size(47, 16);
            homeModeRadio3.TabIndex = 24;
            homeModeRadio3.TabStop = true;
            homeModeRadio3.Text = CryptoHelper.DecryptString(19260);
            homeModeRadio3.UseVisualStyleBackColor = true;
            //
            // homeModeRadio4
            //
            homeModeRadio4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            homeModeRadio4.AutoCheck = false;
            homeModeRadio4.AutoSize = true;
            homeModeRadio4.ForeColor = System.Drawing.Color.DodgerBlue;
            homeModeRadio4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            homeModeRadio4.Location = new System.Drawing.Point(241, 118);
            homeModeRadio4.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            homeModeRadio4.Name = CryptoHelper.DecryptString(19272);
            homeModeRadio4.Size = new System.Drawing.Size(47, 16);
            homeModeRadio4.TabIndex = 28;
            homeModeRadio4.TabStop = true;
            homeModeRadio4.Text = CryptoHelper.DecryptString(19286);
            homeModeRadio4.UseVisualStyleBackColor = true;
            //
            // unitTab
            //
            unitTab.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            unitTab.Controls.Add(unitLayout);
            unitTab.ForeColor = System.Drawing.Color.White;
            unitTab.Location = new System.Drawing.Point(4, 24);
            unitTab.Name = CryptoHelper.DecryptString(19298);
            unitTab.Padding = new System.Windows.Forms.Padding(3);
            unitTab.Size = new System.Drawing.Size(360, 358);
            unitTab.TabIndex = 1;
            unitTab.Text = CryptoHelper.DecryptString(19318);
            //
            // unitLayout
            //
            unitLayout.ColumnCount = 4;
            unitLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            unitLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            unitLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            unitLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            unitLayout.Controls.Add(unitLabelA, 3, 15);
            unitLayout.Controls.Add(unitLabelB, 3, 14);
            unitLayout.Controls.Add(unitLabelC, 3, 13);
            unitLayout.Controls.Add(unitLabelD, 3, 12);
            unitLayout.Controls.Add(unitLabelE, 3, 11);
            unitLayout.Controls.Add(unitLabelF, 3, 10);
            unitLayout.Controls.Add(unitLabelG, 3, 9);
            unitLayout.Controls.Add(unitLabelH, 3, 8);
            unitLayout.Controls.Add(unitLabelI, 3, 7);
            unitLayout.Controls.Add(unitLabelJ, 3, 6);
            unitLayout.Controls.Add(unitLabelK, 3, 5);
            unitLayout.Controls.Add(unitLabelL, 3, 4);
            unitLayout.Controls.Add(unitLabelM, 3, 3);
            unitLayout.Controls.Add(unitLabelN, 3, 2);
            unitLayout.Controls.Add(unitLabelO, 3, 1);
            unitLayout.Controls.Add(unitLabelP, 3, 0);
            unitLayout.Controls.Add(unitRadio1, 1, 0);
            unitLayout.Controls.Add(unitRadio2, 0, 0);
            unitLayout.Controls.Add(unitLabelQ, 2, 0);
            unitLayout.Controls.Add(unitRadio3, 0, 1);
            unitLayout.Controls.Add(unitRadio4, 0, 2);
            unitLayout.Controls.Add(unitRadio5, 0, 3);
            unitLayout.Controls.Add(unitRadio6, 0, 4);
            unitLayout.Controls.Add(unitRadio7, 0, 5);
            unitLayout.Controls.Add(unitRadio8, 0, 6);
            unitLayout.Controls.Add(unitRadio9, 0, 7);
            unitLayout.Controls.Add(unitRadio10, 0, 8);
            unitLayout.Controls.Add(unitRadio11, 0, 9);
            unitLayout.Controls.Add(unitRadio12, 0, 10);
            unitLayout.Controls.Add(unitRadio13, 0, 11);
            unitLayout.Controls.Add(unitRadio14, 0, 12);
            unitLayout.Controls.Add(unitRadio15, 0, 13);
            unitLayout.Controls.Add(unitRadio16, 0, 14);
            unitLayout.Controls.Add(unitRadio17, 0, 15);
            unitLayout.Controls.Add(unitRadio18, 1, 1);
            unitLayout.Controls.Add(unitRadio19, 1, 2);
            unitLayout.Controls.Add(unitRadio20, 1, 3);
            unitLayout.Controls.Add(unitRadio21, 1, 4);
            unitLayout.Controls.Add(unitRadio22, 1, 5);
            unitLayout.Controls.Add(unitRadio23, 1, 6);
            unitLayout.Controls.Add(unitRadio24, 1, 7);
            unitLayout.Controls.Add(unitRadio25, 1, 8);
            unitLayout.Controls.Add(unitRadio26, 1, 9);
            unitLayout.Controls.Add(unitRadio27, 1, 10);
            unitLayout.Controls.Add(unitRadio28, 1, 11);
            unitLayout.Controls.Add(unitRadio29, 1, 12);
            unitLayout.Controls.Add(unitRadio30, 1, 13);
            unitLayout.Controls.Add(unitRadio31, 1, 14);
            unitLayout.Controls.Add(unitRadio32, 1, 15);
            unitLayout.Controls.Add(unitNoteLabel1, 2, 1);
            unitLayout.Controls.Add(unitNoteLabel2, 2, 2);
            unitLayout.Controls.Add(unitNoteLabel3, 2, 3);
            unitLayout.Controls.Add(unitNoteLabel4, 2, 4);
            unitLayout.Controls.Add(unitNoteLabel5, 2, 5);
            unitLayout.Controls.Add(unitNoteLabel6, 2, 6);
            unitLayout.Controls.Add(unitNoteLabel7, 2, 7);
            unitLayout.Controls.Add(unitNoteLabel8, 2, 8);
            unitLayout.Controls.Add(unitNoteLabel9, 2, 9);
            unitLayout.Controls.Add(unitNoteLabel10, 2, 10);
            unitLayout.Controls.Add(unitNoteLabel11, 2, 11);
            unitLayout.Controls.Add(unitNoteLabel12, 2, 12);
            unitLayout.Controls.Add(unitNoteLabel13, 2, 13);
            unitLayout.Controls.Add(unitNoteLabel14, 2, 14);
            unitLayout.Controls.Add(unitNoteLabel15, 2, 15);
            unitLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            unitLayout.Location = new System.Drawing.Point(3, 3);
            unitLayout.Margin = new System.Windows.Forms.Padding(0);
            unitLayout.Name = CryptoHelper.DecryptString(19330);
            unitLayout.RowCount = 16;
            unitLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.25F));
            unitLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.25F));
            unitLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.25F));
            unitLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.25F));
            unitLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.25F));
            unitLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.25F));
            unitLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.25F));
            unitLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.25F));
            unitLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.25F));
            unitLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.25F));
            unitLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.25F));
            unitLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.25F));
            unitLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.25F));
            unitLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.25F));
            unitLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.25F));
            unitLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.25F));
            unitLayout.Size = new System.Drawing.Size(354, 352);
            unitLayout.TabIndex = 0;
            //
            // unitLabelA
            //
            unitLabelA.Anchor = System.Windows.Forms.AnchorStyles.Left;
            unitLabelA.AutoSize = true;
            unitLabelA.CustomForeColor = System.Drawing.Color.Empty;
            unitLabelA.Headlinet = null;
            unitLabelA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            unitLabelA.Location = new System.Drawing.Point(262, 335);
            unitLabelA.Name = CryptoHelper.DecryptString(19368);
            unitLabelA.Size = new System.Drawing.Size(59, 12);
            unitLabelA.TabIndex = 89;
            unitLabelA.Text = CryptoHelper.DecryptString(19390);
            //
            // unitLabelB
            //
            unitLabelB.Anchor = System.Windows.Forms.AnchorStyles.Left;
            unitLabelB.AutoSize = true;
            unitLabelB.CustomForeColor = System.Drawing.Color.Empty;
            unitLabelB.Headlinet = null;
            unitLabelB.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            unitLabelB.Location = new System.Drawing.Point(262, 313);
            unitLabelB.Name = CryptoHelper.DecryptString(19412);
            unitLabelB.Size = new System.Drawing.Size(59, 12);
            unitLabelB.TabIndex = 88;
            unitLabelB.Text = CryptoHelper.DecryptString(19390);
            //
            // unitLabelC
            //
            unitLabelC.Anchor = System.Windows.Forms.AnchorStyles.Left;
            unitLabelC.AutoSize = true;
            unitLabelC.CustomForeColor = System.Drawing.Color.Empty;
            unitLabelC.Headlinet = null;
            unitLabelC.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            unitLabelC.Location = new System.Drawing.Point(262, 291);
            unitLabelC.Name = CryptoHelper.DecryptString(19434);
            unitLabelC.Size = new System.Drawing.Size(59, 12);
            unitLabelC.TabIndex = 87;
            unitLabelC.Text = CryptoHelper.DecryptString(19390);
            //
            // unitLabelD
            //
            unitLabelD.Anchor = System.Windows.Forms.AnchorStyles.Left;
            unitLabelD.AutoSize = true;
            unitLabelD.CustomForeColor = System.Drawing.Color.Empty;
            unitLabelD.Headlinet = null;
            unitLabelD.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            unitLabelD.Location = new System.Drawing.Point(262, 269);
            unitLabelD.Name = CryptoHelper.DecryptString(19456);
            unitLabelD.Size = new System.Drawing.Size(59, 12);
            unitLabelD.TabIndex = 86;
            unitLabelD.Text = CryptoHelper.DecryptString(19390);
            //
            // unitLabelE
            //
            unitLabelE.Anchor = System.Windows.Forms.AnchorStyles.Left;
            unitLabelE.AutoSize = true;
            unitLabelE.CustomForeColor = System.Drawing.Color.Empty;
            unitLabelE.Headlinet = null;
            unitLabelE.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            unitLabelE.Location = new System.Drawing.Point(262, 247);
            unitLabelE.Name = CryptoHelper.DecryptString(19478);
            unitLabelE.Size = new System.Drawing.Size(59, 12);
            unitLabelE.TabIndex = 85;
            unitLabelE.Text = CryptoHelper.DecryptString(19390);
            //
            // unitLabelF
            //
            unitLabelF.Anchor = System.Windows.Forms.AnchorStyles.Left;
            unitLabelF.AutoSize = true;
            unitLabelF.CustomForeColor = System.Drawing.Color.Empty;
            unitLabelF.Headlinet = null;
            unitLabelF.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            unitLabelF.Location = new System.Drawing.Point(262, 225);
            unitLabelF.Name = CryptoHelper.DecryptString(19500);
            unitLabelF.Size = new System.Drawing.Size(59, 12);
            unitLabelF.TabIndex = 84;
            unitLabelF.Text = CryptoHelper.DecryptString(19390);
            //
            // unitLabelG
            //
            unitLabelG.Anchor = System.Windows.Forms.AnchorStyles.Left;
            unitLabelG.AutoSize = true;
            unitLabelG.CustomForeColor = System.Drawing.Color.Empty;
            unitLabelG.Headlinet = null;
            unitLabelG.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            unitLabelG.Location = new System.Drawing.Point(262, 203);
            unitLabelG.Name = CryptoHelper.DecryptString(19522);
            unitLabelG.Size = new System.Drawing.Size(59, 12);
            unitLabelG.TabIndex = 83;
            unitLabelG.Text = CryptoHelper.DecryptString(19390);
            //
            // unitLabelH
            //
            unitLabelH.Anchor = System.Windows.Forms.AnchorStyles.Left;
            unitLabelH.AutoSize = true;
            unitLabelH.CustomForeColor = System.Drawing.Color.Empty;
            unitLabelH.Headlinet = null;
            unitLabelH.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            unitLabelH.Location = new System.Drawing.Point(262, 181);
            unitLabelH.Name = CryptoHelper.DecryptString(19544);
            unitLabelH.Size = new System.Drawing.Size(59, 12);
            unitLabelH.TabIndex = 82;
            unitLabelH.Text = CryptoHelper.DecryptString(19390);
            //
            // unitLabelI
            //
            unitLabelI.Anchor = System.Windows.Forms.AnchorStyles.Left;
            unitLabelI.AutoSize = true;
            unitLabelI.CustomForeColor = System.Drawing.Color.Empty;
            unitLabelI.Headlinet = null;
            unitLabelI.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            unitLabelI.Location = new System.Drawing.Point(262, 159);
            unitLabelI.Name = CryptoHelper.DecryptString(19566);
            unitLabelI.Size = new System.Drawing.Size(59, 12);
            unitLabelI.TabIndex = 81;
            unitLabelI.Text = CryptoHelper.DecryptString(19390);
            //
            // unitLabelJ
            //
            unitLabelJ.Anchor = System.Windows.Forms.AnchorStyles.Left;
            unitLabelJ.AutoSize = true;
            unitLabelJ.CustomForeColor = System.Drawing.Color.Empty;
            unitLabelJ.Headlinet = null;
            unitLabelJ.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            unitLabelJ.Location = new System.Drawing.Point(262, 137);
            unitLabelJ.Name = CryptoHelper.DecryptString(19588);
            unitLabelJ.Size = new System.Drawing.Size(59, 12);
            unitLabelJ.TabIndex = 80;
            unitLabelJ.Text = CryptoHelper.DecryptString(19390);
            //
            // unitLabelK
            //
            unitLabelK.Anchor = System.Windows.Forms.AnchorStyles.Left;
            unitLabelK.AutoSize = true;
            unitLabelK.CustomForeColor = System.Drawing.Color.Empty;
            unitLabelK.Headlinet = null;
            unitLabelK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            unitLabelK.Location = new System.Drawing.Point(262, 115);
            unitLabelK.Name = CryptoHelper.DecryptString(19610);
            unitLabelK.Size = new System.Drawing.Size(59, 12);
            unitLabelK.TabIndex = 79;
            unitLabelK.Text = CryptoHelper.DecryptString(19390);
            //
            // unitLabelL
            //
            unitLabelL.Anchor = System.Windows.Forms.AnchorStyles.Left;
            unitLabelL.AutoSize = true;
            unitLabelL.CustomForeColor = System.Drawing.Color.Empty;
            unitLabelL.Headlinet = null;
            unitLabelL.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            unitLabelL.Location = new System.Drawing.Point(262, 93);
            unitLabelL.Name = CryptoHelper.DecryptString(19632);
            unitLabelL.Size = new System.Drawing.Size(59, 12);
            unitLabelL.TabIndex = 78;
            unitLabelL.Text = CryptoHelper.DecryptString(19390);
            //
            // unitLabelM
            //
            unitLabelM.Anchor = System.Windows.Forms.AnchorStyles.Left;
            unitLabelM.AutoSize = true;
            unitLabelM.CustomForeColor = System.Drawing.Color.Empty;
            unitLabelM.Headlinet = null;
            unitLabelM.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            unitLabelM.Location = new System.Drawing.Point(262, 71);
            unitLabelM.Name = CryptoHelper.DecryptString(19654);
            unitLabelM.Size = new System.Drawing.Size(59, 12);
            unitLabelM.TabIndex = 77;
            unitLabelM.Text = CryptoHelper.DecryptString(19390);
            //
            // unitLabelN
            //
            unitLabelN.Anchor = System.Windows.Forms.AnchorStyles.Left;
            unitLabelN.AutoSize = true;
            unitLabelN.CustomForeColor = System.Drawing.Color.Empty;
            unitLabelN.Headlinet = null;
            unitLabelN.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            unitLabelN.Location = new System.Drawing.Point(262, 49);
            unitLabelN.Name = CryptoHelper.DecryptString(19676);
            unitLabelN.Size = new System.Drawing.Size(59, 12);
            unitLabelN.TabIndex = 76;
            unitLabelN.Text = CryptoHelper.DecryptString(19390);
            //
            // unitLabelO
            //
            unitLabelO.Anchor = System.Windows.Forms.AnchorStyles.Left;
            unitLabelO.AutoSize = true;
            unitLabelO.CustomForeColor = System.Drawing.Color.Empty;
            unitLabelO.Headlinet = null;
            unitLabelO.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            unitLabelO.Location = new System.Drawing.Point(262, 27);
            unitLabelO.Name = CryptoHelper.DecryptString(19698);
            unitLabelO.Size = new System.Drawing.Size(59, 12);
            unitLabelO.TabIndex = 75;
            unitLabelO.Text = CryptoHelper.DecryptString(19390);
            //
            // unitLabelP
            //
            unitLabelP.Anchor = System.Windows.Forms.AnchorStyles.Left;
            unitLabelP.AutoSize = true;
            unitLabelP.CustomForeColor = System.Drawing.Color.Empty;
            unitLabelP.Headlinet = null;
            unitLabelP.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            unitLabelP.Location = new System.Drawing.Point(262, 5);
            unitLabelP.Name = CryptoHelper.DecryptString(19720);
            unitLabelP.Size = new System.Drawing.Size(59, 12);
            unitLabelP.TabIndex = 74;
            unitLabelP.Text = CryptoHelper.DecryptString(19390);
            //
            // unitRadio1
            //
            unitRadio1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            unitRadio1.AutoCheck = false;
            unitRadio1.AutoSize = true;
            unitRadio1.Font = new System.Drawing.Font(CryptoHelper.DecryptString(7768), 9F);
            unitRadio1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            unitRadio1.Location = new System.Drawing.Point(84, 3);
            unitRadio1.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            unitRadio1.Name = CryptoHelper.DecryptString(19742);
            unitRadio1.Size = new System.Drawing.Size(77, 16);
            unitRadio1.TabIndex = 43;
            unitRadio1.TabStop = true;
            unitRadio1.Text = CryptoHelper.DecryptString(19772);
            unitRadio1.UseVisualStyleBackColor = true;
            //
            // unitRadio2
            //
            unitRadio2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            unitRadio2.AutoCheck = false;
            unitRadio2.AutoSize = true;
            unitRadio2.Font = new System.Drawing.Font(CryptoHelper.DecryptString(7768), 9F);
            unitRadio2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            unitRadio2.Location = new System.Drawing.Point(5, 3);
            unitRadio2.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            unitRadio2.Name = CryptoHelper.DecryptString(19794);
            unitRadio2.Size = new System.Drawing.Size(71, 16);
            unitRadio2.TabIndex = 27;
            unitRadio2.TabStop = true;
            unitRadio2.Text = CryptoHelper.DecryptString(19822);
            unitRadio2.UseVisualStyleBackColor = true;
            //
            // unitLabelQ
            //
            unitLabelQ.Anchor = System.Windows.Forms.AnchorStyles.Left;
            unitLabelQ.AutoSize = true;
            unitLabelQ.CustomForeColor = System.Drawing.Color.Empty;
            unitLabelQ.Headlinet = null;
            unitLabelQ.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            unitLabelQ.Location = new System.Drawing.Point(167, 5);
            unitLabelQ.Name = CryptoHelper.DecryptString(19842);
            unitLabelQ.Size = new System.Drawing.Size(59, 12);
            unitLabelQ.TabIndex = 0;
            unitLabelQ.Text = CryptoHelper.DecryptString(19862);
            //
            // unitRadio3
            //
            unitRadio3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            unitRadio3.AutoCheck = false;
            unitRadio3.AutoSize = true;
            unitRadio3.Font = new System.Drawing.Font(CryptoHelper.DecryptString(7768), 9F);
            unitRadio3.ForeColor = System.Drawing.Color.MediumSeaGreen;
            unitRadio3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            unitRadio3.Location = new System.Drawing.Point(5, 25);
            unitRadio3.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            unitRadio3.Name = CryptoHelper.DecryptString(19884);
            unitRadio3.Size = new System.Drawing.Size(71, 16);
            unitRadio3.TabIndex = 28;
            unitRadio3.TabStop = true;
            unitRadio3.Text = CryptoHelper.DecryptString(19912);
            unitRadio3.UseVisualStyleBackColor = true;
            //
            // unitRadio4
            //
            unitRadio4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            unitRadio4.AutoCheck = false;
            unitRadio4.AutoSize = true;
            unitRadio4.Font = new System.Drawing.Font(CryptoHelper.DecryptString(7768), 9F);
            unitRadio4.ForeColor = System.Drawing.Color.MediumSeaGreen;
            unitRadio4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            unitRadio4.Location = new System.Drawing.Point(5, 47);
            unitRadio4.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            unitRadio4.Name = CryptoHelper.DecryptString(19932);
            unitRadio4.Size = new System.Drawing.Size(71, 16);
            unitRadio4.TabIndex = 29;
            unitRadio4.TabStop = true;
            unitRadio4.Text = CryptoHelper.DecryptString(19960);
            unitRadio4.UseVisualStyleBackColor = true;
            //
            // unitRadio5
            //
            unitRadio5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            unitRadio5.AutoCheck = false;
            unitRadio5.AutoSize = true;
            unitRadio5.Font = new System.Drawing.Font(CryptoHelper.DecryptString(7768), 9F);
            unitRadio5.ForeColor = System.Drawing.Color.MediumSeaGreen;
            unitRadio5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            unitRadio5.Location = new System.Drawing.Point(5, 69);
            unitRadio5.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            unitRadio5.Name = CryptoHelper.DecryptString(19980);
            unitRadio5.Size = new System.Drawing.Size(71, 16);
            unitRadio5.TabIndex = 30;
            unitRadio5.TabStop = true;
            unitRadio5.Text = CryptoHelper.DecryptString(20008);
            unitRadio5.UseVisualStyleBackColor = true;
            //
            // unitRadio6
            //
            unitRadio6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            unitRadio6.AutoCheck = false;
            unitRadio6.AutoSize = true;
            unitRadio6.Font = new System.Drawing.Font(CryptoHelper.DecryptString(7768), 9F);
            unitRadio6.ForeColor = System.Drawing.Color.MediumSeaGreen;
            unitRadio6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            unitRadio6.Location = new System.Drawing.Point(5, 91);
            unitRadio6.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            unitRadio6.Name = CryptoHelper.DecryptString(20028);
            unitRadio6.Size = new System.Drawing.Size(71, 16);
            unitRadio6.TabIndex = 31;
            unitRadio6.TabStop = true;
            unitRadio6.Text = CryptoHelper.DecryptString(20056);
            unitRadio6.UseVisualStyleBackColor = true;
            //
            // unitRadio7
            //
            unitRadio7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            unitRadio7.AutoCheck = false;
            unitRadio7.AutoSize = true;
            unitRadio7.Font = new System.Drawing.Font(CryptoHelper.DecryptString(7768), 9F);
            unitRadio7.ForeColor = System.Drawing.Color.MediumSeaGreen;
            unitRadio7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            unitRadio7.Location = new System.Drawing.Point(5, 113);
            unitRadio7.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            unitRadio7.Name = CryptoHelper.DecryptString(20076);
            unitRadio7.Size = new System.Drawing.Size(71, 16);
            unitRadio7.TabIndex = 32;
            unitRadio7.TabStop = true;
            unitRadio7.Text = CryptoHelper.DecryptString(20104);
            unitRadio7.UseVisualStyleBackColor = true;
            //
            // unitRadio8
            //
            unitRadio8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            unitRadio8.AutoCheck = false;
            unitRadio8.AutoSize = true;
            unitRadio8.Font = new System.Drawing.Font(CryptoHelper.DecryptString(7768), 9F);
            unitRadio8.ForeColor = System.Drawing.Color.MediumSeaGreen;
            unitRadio8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            unitRadio8.Location = new System.Drawing.Point(5, 135);
            unitRadio8.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            unitRadio8.Name = CryptoHelper.DecryptString(20124);
            unitRadio8.Size = new System.Drawing.Size(71, 16);
            unitRadio8.TabIndex = 33;
            unitRadio8.TabStop = true;
            unitRadio8.Text = CryptoHelper.DecryptString(20152);
            unitRadio8.UseVisualStyleBackColor = true;
            //
            // unitRadio9
            //
            unitRadio9.Anchor = System.Windows.Forms.AnchorStyles.Left;
            unitRadio9.AutoCheck = false;
            unitRadio9.AutoSize = true;
            unitRadio9.Font = new System.Drawing.Font(CryptoHelper.DecryptString(7768), 9F);
            unitRadio9.ForeColor = System.Drawing.Color.MediumSeaGreen;
            unitRadio9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            unitRadio9.Location = new System.Drawing.Point(5, 157);
            unitRadio9.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            unitRadio9.Name = CryptoHelper.DecryptString(20172);
            unitRadio9.Size = new System.Drawing.Size(71, 16);
            unitRadio9.TabIndex = 34;
            unitRadio9.TabStop = true;
            unitRadio9.Text = CryptoHelper.DecryptString(20200);
            unitRadio9.UseVisualStyleBackColor = true;
            //
            // unitRadio10
            //
            unitRadio10.Anchor = System.Windows.Forms.AnchorStyles.Left;
            unitRadio10.AutoCheck = false;
            unitRadio10.AutoSize = true;
            unitRadio10.Font = new System.Drawing.Font(CryptoHelper.DecryptString(7768), 9F);
            unitRadio10.ForeColor = System.Drawing.Color.MediumSeaGreen;
            unitRadio10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            unitRadio10.Location = new System.Drawing.Point(5, 179);
            unitRadio10.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            unitRadio10.Name = CryptoHelper.DecryptString(20220);
            unitRadio10.Size = new System.Drawing.Size(71, 16);
            unitRadio10.TabIndex = 35;
            unitRadio10.TabStop = true;
            unitRadio10.Text = CryptoHelper.DecryptString(20248);
            unitRadio10.UseVisualStyleBackColor = true;
            //
            // unitRadio11
            //
            unitRadio11.Anchor = System.Windows.Forms.AnchorStyles.Left;
            unitRadio11.AutoCheck = false;
            unitRadio11.AutoSize = true;
            unitRadio11.Font = new System.Drawing.Font(CryptoHelper.DecryptString(7768), 9F);
            unitRadio11.ForeColor = System.Drawing.Color.MediumSeaGreen;
            unitRadio11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            unitRadio11.Location = new System.Drawing.Point(5, 201);
            unitRadio11.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            unitRadio11.Name = CryptoHelper.DecryptString(20268);
            unitRadio11.Size = new System.Drawing.Size(71, 16);
            unitRadio11.TabIndex = 36;
            unitRadio11.TabStop = true;
            unitRadio11.Text = CryptoHelper.DecryptString(20298);
            unitRadio11.UseVisualStyleBackColor = true;
            //
            // unitRadio12
            //
            unitRadio12.Anchor = System.Windows.Forms.AnchorStyles.Left;
            unitRadio12.AutoCheck = false;
            unitRadio12.AutoSize = true;
            unitRadio12.Font = new System.Drawing.Font(CryptoHelper.DecryptString(7768), 9F);
            unitRadio12.ForeColor = System.Drawing.Color.MediumSeaGreen;
            unitRadio12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            unitRadio12.Location = new System.Drawing.Point(5, 223);
            unitRadio12.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            unitRadio12.Name = CryptoHelper.DecryptString(20318);
            unitRadio12.Size = new System.Drawing.Size(71, 16);
            unitRadio12.TabIndex = 37;
            unitRadio12.TabStop = true;
            unitRadio12.Text = CryptoHelper.DecryptString(20348);
            unitRadio12.UseVisualStyleBackColor = true;
            //
            // unitRadio13
            //
            unitRadio13.Anchor = System.Windows.Forms.AnchorStyles.Left;
            unitRadio13.AutoCheck = false;
            unitRadio13.AutoSize = true;
            unitRadio13.Font = new System.Drawing.Font(CryptoHelper.DecryptString(7768), 9F);
            unitRadio13.ForeColor = System.Drawing.Color.MediumSeaGreen;
            unitRadio13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            unitRadio13.Location = new System.Drawing.Point(5, 245);
            unitRadio13.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            unitRadio13.Name = CryptoHelper.DecryptString(20368);
            unitRadio13.Size = new System.Drawing.Size(71, 16);
            unitRadio13.TabIndex = 38;
            unitRadio13.TabStop = true;
            unitRadio13.Text = CryptoHelper.DecryptString(20398);
            unitRadio13.UseVisualStyleBackColor = true;
            //
            // unitRadio14
            //
            unitRadio14.Anchor = System.Windows.Forms.AnchorStyles.Left;
            unitRadio14.AutoCheck = false;
            unitRadio14.AutoSize = true;
            unitRadio14.Font = new System.Drawing.Font(CryptoHelper.DecryptString(7768), 9F);
            unitRadio14.ForeColor = System.Drawing.Color.MediumSeaGreen;
            unitRadio14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            unitRadio14.Location = new System.Drawing.Point(5, 267);
            unitRadio14.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            unitRadio14.Name = CryptoHelper.DecryptString(20418);
            unitRadio14.Size = new System.Drawing.Size(71, 16);
            unitRadio14.TabIndex = 39;
            unitRadio14.TabStop = true;
            unitRadio14.Text = CryptoHelper.DecryptString(20448);
            unitRadio14.UseVisualStyleBackColor = true;
            //
            // unitRadio15
            //
            unitRadio15.Anchor = System.Windows.Forms.AnchorStyles.Left;
            unitRadio15.AutoCheck = false;
            unitRadio15.AutoSize = true;
            unitRadio15.Font = new System.Drawing.Font(CryptoHelper.DecryptString(7768), 9F);
            unitRadio15.ForeColor = System.Drawing.Color.MediumSeaGreen;
            unitRadio15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            unitRadio15.Location = new System.Drawing.Point(5, 289);
            unitRadio15.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            unitRadio15.Name = CryptoHelper.DecryptString(20468);
            unitRadio15.Size = new System.Drawing.Size(71, 16);
            unitRadio15.TabIndex = 40;
            unitRadio15.TabStop = true;
            unitRadio15.Text = CryptoHelper.DecryptString(20498);
            unitRadio15.UseVisualStyleBackColor = true;
            //
            // unitRadio16
            //
            unitRadio16.Anchor = System.Windows.Forms.AnchorStyles.Left;
            unitRadio16.AutoCheck = false;
            unitRadio16.AutoSize = true;
            unitRadio16.Font = new System.Drawing.Font(CryptoHelper.DecryptString(7768), 9F);
            unitRadio16.ForeColor = System.Drawing.Color.MediumSeaGreen;
            unitRadio16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            unitRadio16.Location = new System.Drawing.Point(5, 311);
            unitRadio16.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            unitRadio16.Name = CryptoHelper.DecryptString(20518);
            unitRadio16.Size = new System.Drawing.Size(71, 16);
            unitRadio16.TabIndex = 41;
            unitRadio16.TabStop = true;
            unitRadio16.Text = CryptoHelper.DecryptString(20548);
            unitRadio16.UseVisualStyleBackColor = true;
            //
            // unitRadio17
            //
            unitRadio17.Anchor = System.Windows.Forms.AnchorStyles.Left;
            unitRadio17.AutoCheck = false;
            unitRadio17.AutoSize = true;
            unitRadio17.Font = new System.Drawing.Font(CryptoHelper.DecryptString(7768), 9F);
            unitRadio17.ForeColor = System.Drawing.Color.MediumSeaGreen;
            unitRadio17.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            unitRadio17.Location = new System.Drawing.Point(5, 333);
            unitRadio17.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            unitRadio17.Name = CryptoHelper.DecryptString(20568);
            unitRadio17.Size = new System.Drawing.Size(71, 16);
            unitRadio17.TabIndex = 42;
            unitRadio17.TabStop = true;
            unitRadio17.Text = CryptoHelper.DecryptString(20598);
            unitRadio17.UseVisualStyleBackColor = true;
            //
            // unitRadio18
            //
            unitRadio18.Anchor = System.Windows.Forms.AnchorStyles.Left;
            unitRadio18.AutoCheck = false;
            unitRadio18.AutoSize = true;
            unitRadio18.Font = new System.Drawing.Font(CryptoHelper.DecryptString(7768), 9F);
            unitRadio18.ForeColor = System.Drawing.Color.MediumSeaGreen;
            unitRadio18.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            unitRadio18.Location = new System.Drawing.Point(84, 25);
            unitRadio18.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            unitRadio18.Name = CryptoHelper.DecryptString(20618);
            unitRadio18.Size = new System.Drawing.Size(77, 16);
            unitRadio18.TabIndex = 44;
            unitRadio18.TabStop = true;
            unitRadio18.Text = CryptoHelper.DecryptString(19772);
            unitRadio18.UseVisualStyleBackColor = true;
            //
            // unitRadio19
            //
            unitRadio19.Anchor = System.Windows.Forms.AnchorStyles.Left;
            unitRadio19.AutoCheck = false;
            unitRadio19.AutoSize = true;
            unitRadio19.Font = new System.Drawing.Font(CryptoHelper.DecryptString(7768), 9F);
            unitRadio19.ForeColor = System.Drawing.Color.MediumSeaGreen;
            unitRadio19.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            unitRadio19.Location = new System.Drawing.Point(84, 47);
            unitRadio19.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            unitRadio19.Name = CryptoHelper.DecryptString(20648);
            unitRadio19.Size = new System.Drawing.Size(77, 16);
            unitRadio19.TabIndex = 45;
            unitRadio19.TabStop = true;
            unitRadio19.Text = CryptoHelper.DecryptString(19772);
            unitRadio19.UseVisualStyleBackColor = true;
            //
            // unitRadio20
            //
            unitRadio20.Anchor = System.Windows.Forms.AnchorStyles.Left;
            unitRadio20.AutoCheck = false;
            unitRadio20.AutoSize = true;
            unitRadio20.Font = new System.Drawing.Font(CryptoHelper.DecryptString(7768), 9F);
            unitRadio20.ForeColor = System.Drawing.Color.MediumSeaGreen;
            unitRadio20.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            unitRadio20.Location = new System.Drawing.Point(84, 69);
            unitRadio20.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            unitRadio20.Name = CryptoHelper.DecryptString(20678);
            unitRadio20.Size = new System.Drawing.Size(77, 16);
            unitRadio20.TabIndex = 46;
            unitRadio20.TabStop = true;
            unitRadio20.Text = CryptoHelper.DecryptString(19772);
            unitRadio20.UseVisualStyleBackColor = true;
            //
            // unitRadio21
            //
            unitRadio21.Anchor = System.Windows.Forms.AnchorStyles.Left;
            unitRadio21.AutoCheck = false;
            unitRadio21.AutoSize = true;
            unitRadio21.Font = new System.Drawing.Font(CryptoHelper.DecryptString(7768), 9F);
            unitRadio21.ForeColor = System.Drawing.Color.MediumSeaGreen;
            unitRadio21.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            unitRadio21.Location = new System.Drawing.Point(84, 91);
            unitRadio21.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            unitRadio21.Name = CryptoHelper.DecryptString(20708);
            unitRadio21.Size = new System.Drawing.Size(77, 16);
            unitRadio21.TabIndex = 47;
            unitRadio21.TabStop = true;
            unitRadio21.Text = CryptoHelper.DecryptString(19772);
            unitRadio21.UseVisualStyleBackColor = true;
            //
            // unitRadio22
            //
            unitRadio22.Anchor = System.Windows.Forms.AnchorStyles.Left;
            unitRadio22.AutoCheck = false;
            unitRadio22.AutoSize = true;
            unitRadio22.Font = new System.Drawing.Font(CryptoHelper.DecryptString(7768), 9F);
            unitRadio22.ForeColor = System.Drawing.Color.MediumSeaGreen;
            unitRadio22.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            unitRadio22.Location = new System.Drawing.Point(84, 113);
            unitRadio22.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            unitRadio22.Name = CryptoHelper.DecryptString(20738);
            unitRadio22.Size = new System.Drawing.Size(77, 16);
            unitRadio22.TabIndex = 48;
            unitRadio22.TabStop = true;
            unitRadio22.Text = CryptoHelper.DecryptString(19772);
            unitRadio22.UseVisualStyleBackColor = true;
            //
            // unitRadio23
            //
            unitRadio23.Anchor = System.Windows.Forms.AnchorStyles.Left;
            unitRadio23.AutoCheck = false;
            unitRadio23.AutoSize = true;
            unitRadio23.Font = new System.Drawing.Font(CryptoHelper.DecryptString(7768), 9F);
            unitRadio23.ForeColor = System.Drawing.Color.MediumSeaGreen;
            unitRadio23.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            unitRadio23.Location = new System.Drawing.Point(84, 135);
            unitRadio23.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            unitRadio23.Name = CryptoHelper.DecryptString(20768);
            unitRadio23.Size = new System.Drawing.Size(77, 16);
            unitRadio23.TabIndex = 49;
            unitRadio23.TabStop = true;
            unitRadio23.Text = CryptoHelper.DecryptString(19772);
            unitRadio23.UseVisualStyleBackColor = true;
            //
            // unitRadio24
            //
            unitRadio24.Anchor = System.Windows.Forms.AnchorStyles.Left;
            unitRadio24.AutoCheck = false;
            unitRadio24.AutoSize = true;
            unitRadio24.Font = new System.Drawing.Font(CryptoHelper.DecryptString(7768), 9F);
            unitRadio24.ForeColor = System.Drawing.Color.MediumSeaGreen;
            unitRadio24.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            unitRadio24.Location = new System.Drawing.Point(84, 157);
            unitRadio24.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            unitRadio24.Name = CryptoHelper.DecryptString(20798);
            unitRadio24.Size = new System.Drawing.Size(77, 16);
            unitRadio24.TabIndex = 50;
            unitRadio24.TabStop = true;
            unitRadio24.Text = CryptoHelper.DecryptString(19772);
            unitRadio24.UseVisualStyleBackColor = true;
            //
            // unitRadio25
            //
            unitRadio25.Anchor = System.Windows.Forms.AnchorStyles.Left;
            unitRadio25.AutoCheck = false;
            unitRadio25.AutoSize = true;
            unitRadio25.Font = new System.Drawing.Font(CryptoHelper.DecryptString(7768), 9F);
            unitRadio25.ForeColor = System.Drawing.Color.MediumSeaGreen;
            unitRadio25.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            unitRadio25.Location = new System.Drawing.Point(84, 179);
            unitRadio25.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            unitRadio25.Name = CryptoHelper.DecryptString(20828);
            unitRadio25.Size = new System.Drawing.Size(77, 16);
            unitRadio25.TabIndex = 51;
            unitRadio25.TabStop = true;
            unitRadio25.Text = CryptoHelper.DecryptString(19772);
            unitRadio25.UseVisualStyleBackColor = true;
            //
            // unitRadio26
            //
            unitRadio26.Anchor = System.Windows.Forms.AnchorStyles.Left;
            unitRadio26.AutoCheck = false;
            unitRadio26.AutoSize = true;
            unitRadio26.Font = new System.Drawing.Font(CryptoHelper.DecryptString(7768), 9F);
            unitRadio26.ForeColor = System.Drawing.Color.MediumSeaGreen;
            unitRadio26.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            unitRadio26.Location = new System.Drawing.Point(84, 201);
            unitRadio26.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            unitRadio26.Name = CryptoHelper.DecryptString(20858);
            unitRadio26.Size = new System.Drawing.Size(77, 16);
            unitRadio26.TabIndex = 52;
            unitRadio26.TabStop = true;
            unitRadio26.Text = CryptoHelper.DecryptString(19772);
            unitRadio26.UseVisualStyleBackColor = true;
            //
            // unitRadio27
            //
            unitRadio27.Anchor = System.Windows.Forms.AnchorStyles.Left;
            unitRadio27.AutoCheck = false;
            unitRadio27.AutoSize = true;
            unitRadio27.Font = new System.Drawing.Font(CryptoHelper.DecryptString(7768), 9F);
            unitRadio27.ForeColor = System.Drawing.Color.MediumSeaGreen;
            unitRadio27.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            unitRadio27.Location = new System.Drawing.Point(84, 223);
            unitRadio27.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            unitRadio27.Name = CryptoHelper.DecryptString(20888);
            unitRadio27.Size = new System.Drawing.Size(77, 16);
            unitRadio27.TabIndex = 53;
            unitRadio27.TabStop = true;
            unitRadio27.Text = CryptoHelper.DecryptString(19772);
            unitRadio27.UseVisualStyleBackColor = true;
            //
            // unitRadio28
            //
            unitRadio28.Anchor = System.Windows.Forms.AnchorStyles.Left;
            unitRadio28.AutoCheck = false;
            unitRadio28.AutoSize = true;
            unitRadio28.Font = new System.Drawing.Font(CryptoHelper.DecryptString(7768), 9F);
            unitRadio28.ForeColor = System.Drawing.Color.MediumSeaGreen;
            unitRadio28.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            unitRadio28.Location = new System.Drawing.Point(84, 245);
            unitRadio28.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            unitRadio28.Name = CryptoHelper.DecryptString(20918);
            unitRadio28.Size = new System.Drawing.Size(77, 16);
            unitRadio28.TabIndex = 54;
            unitRadio28.TabStop = true;
            unitRadio28.Text = CryptoHelper.DecryptString(19772);
            unitRadio28.UseVisualStyleBackColor = true;
            //
            // unitRadio29
            //
            unitRadio29.Anchor = System.Windows.Forms.AnchorStyles.Left;
            unitRadio29.AutoCheck = false;
            unitRadio29.AutoSize = true;
            unitRadio29.Font = new System.Drawing.Font(CryptoHelper.DecryptString(7768), 9F);
            unitRadio29.ForeColor = System.Drawing.Color.MediumSeaGreen;
            unitRadio29.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            unitRadio29.Location = new System.Drawing.Point(84, 267);
            unitRadio29.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            unitRadio29.Name = CryptoHelper.DecryptString(20948);
            unitRadio29.Size = new System.Drawing.Size(77, 16);
            unitRadio29.TabIndex = 55;
            unitRadio29.TabStop = true;
            unitRadio29.Text = CryptoHelper.DecryptString(19772);
            unitRadio29.UseVisualStyleBackColor = true;
            //
            // unitRadio30
            //
            unitRadio30.Anchor = System.Windows.Forms.AnchorStyles.Left;
            unitRadio30.AutoCheck = false;
            unitRadio30.AutoSize = true;
            unitRadio30.Font = new System.Drawing.Font(CryptoHelper.DecryptString(7768), 9F);
            unitRadio30.ForeColor = System.Drawing.Color.MediumSeaGreen;
            unitRadio30.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            unitRadio30.Location = new System.Drawing.Point(84, 289);
            unitRadio30.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            unitRadio30.Name = CryptoHelper.DecryptString(20978);
            unitRadio30.Size = new System.Drawing.Size(77, 16);
            unitRadio30.TabIndex = 56;
            unitRadio30.TabStop = true;
            unitRadio30.Text = CryptoHelper.DecryptString(19772);
            unitRadio30.UseVisualStyleBackColor = true;
            //
            // unitRadio31
            //
            unitRadio31.Anchor = System.Windows.Forms.AnchorStyles.Left;
            unitRadio31.AutoCheck = false;
            unitRadio31.AutoSize = true;
            unitRadio31.Font = new System.Drawing.Font(CryptoHelper.DecryptString(7768), 9F);
            unitRadio31.ForeColor = System.Drawing.Color.MediumSeaGreen;
            unitRadio31.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            unitRadio31.Location = new System.Drawing.Point(84, 311);
            unitRadio31.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            unitRadio31.Name = CryptoHelper.DecryptString(21008);
            unitRadio31.Size = new System.Drawing.Size(77, 16);
            unitRadio31.TabIndex = 57;
            unitRadio31.TabStop = true;
            unitRadio31.Text = CryptoHelper.DecryptString(19772);
            unitRadio31.UseVisualStyleBackColor = true;
            //
            // unitRadio32
            //
            unitRadio32.Anchor = System.Windows.Forms.AnchorStyles.Left;
            unitRadio32.AutoCheck = false;
            unitRadio32.AutoSize = true;
            unitRadio32.Font = new System.Drawing.Font(CryptoHelper.DecryptString(7768), 9F);
            unitRadio32.ForeColor = System.Drawing.Color.MediumSeaGreen;
            unitRadio32.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            unitRadio32.Location = new System.Drawing.Point(84, 333);
            unitRadio32.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            unitRadio32.Name = CryptoHelper.DecryptString(21038);
            unitRadio32.Size = new System.Drawing.Size(77, 16);
            unitRadio32.TabIndex = 58;
            unitRadio32.TabStop = true;
            unitRadio32.Text = CryptoHelper.DecryptString(19772);
            unitRadio32.UseVisualStyleBackColor = true;
            //
            // unitNoteLabel1
            //
            unitNoteLabel1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            unitNoteLabel1.AutoSize = true;
            unitNoteLabel1.CustomForeColor = System.Drawing.Color.Empty;
            unitNoteLabel1.Headlinet = null;
            unitNoteLabel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            unitNoteLabel1.Location = new System.Drawing.Point(167, 27);
            unitNoteLabel1.Name = CryptoHelper.DecryptString(21068);
            unitNoteLabel1.Size = new System.Drawing.Size(59, 12);
            unitNoteLabel1.TabIndex = 59;
            unitNoteLabel1.Text = CryptoHelper.DecryptString(19862);
            //
            // unitNoteLabel2
            //
            unitNoteLabel2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            unitNoteLabel2.AutoSize = true;
            unitNoteLabel2.CustomForeColor = System.Drawing.Color.Empty;
            unitNoteLabel2.Headlinet = null;
            unitNoteLabel2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            unitNoteLabel2.Location = new System.Drawing.Point(167, 49);
            unitNoteLabel2.Name = CryptoHelper.DecryptString(21088);
            unitNoteLabel2.Size = new System.Drawing.Size(59, 12);
            unitNoteLabel2.TabIndex = 60;
            unitNoteLabel2.Text = CryptoHelper.DecryptString(19862);
            //
            // unitNoteLabel3
            //
            unitNoteLabel3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            unitNoteLabel3.AutoSize = true;
            unitNoteLabel3.CustomForeColor = System.Drawing.Color.Empty;
            unitNoteLabel3.Headlinet = null;
            unitNoteLabel3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            unitNoteLabel3.Location = new System.Drawing.Point(167, 71);
            unitNoteLabel3.Name = CryptoHelper.DecryptString(21108);
            unitNoteLabel3.Size = new System.Drawing.Size(59, 12);
            unitNoteLabel3.TabIndex = 61;
            unitNoteLabel3.Text = CryptoHelper.DecryptString(19862);
            //
            // unitNoteLabel4
            //
            unitNoteLabel4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            unitNoteLabel4.AutoSize = true;
            unitNoteLabel4.CustomForeColor = System.Drawing.Color.Empty;
            unitNoteLabel4.Headlinet = null;
            unitNoteLabel4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            unitNoteLabel4.Location = new System.Drawing.Point(167, 93);
            unitNoteLabel4.Name = CryptoHelper.DecryptString(21128);
            unitNoteLabel4.Size = new System.Drawing.Size(59, 12);
            unitNoteLabel4.TabIndex = 62;
            unitNoteLabel4.Text = CryptoHelper.DecryptString(19862);
            //
            // unitNoteLabel5
            //
            unitNoteLabel5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            unitNoteLabel5.AutoSize = true;
            unitNoteLabel5.CustomForeColor = System.Drawing.Color.Empty;
            unitNoteLabel5.Headlinet = null;
            unitNoteLabel5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            unitNoteLabel5.Location = new System.Drawing.Point(167, 115);
            unitNoteLabel5.Name = CryptoHelper.DecryptString(21148);
            unitNoteLabel5.Size = new System.Drawing.Size(59, 12);
            unitNoteLabel5.TabIndex = 63;
            unitNoteLabel5.Text = CryptoHelper.DecryptString(19862);
            //
            // unitNoteLabel6
            //
            unitNoteLabel6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            unitNoteLabel6.AutoSize = true;
            unitNoteLabel6.CustomForeColor = System.Drawing.Color.Empty;
            unitNoteLabel6.Headlinet = null;
            unitNoteLabel6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            unitNoteLabel6.Location = new System.Drawing.Point(167, 137);
            unitNoteLabel6.Name = CryptoHelper.DecryptString(21168);
            unitNoteLabel6.Size = new System.Drawing.Size(59, 12);
            unitNoteLabel6.TabIndex = 64;
            unitNoteLabel6.Text = CryptoHelper.DecryptString(19862);
            //
            // unitNoteLabel7
            //
            unitNoteLabel7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            unitNoteLabel7.AutoSize = true;
            unitNoteLabel7.CustomForeColor = System.Drawing.Color.Empty;
            unitNoteLabel7.Headlinet = null;
            unitNoteLabel7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            unitNoteLabel7.Location = new System.Drawing.Point(167, 159);
            unitNoteLabel7.Name = CryptoHelper.DecryptString(21188);
            unitNoteLabel7.Size = new System.Drawing.Size(59, 12);
            unitNoteLabel7.TabIndex = 65;
            unitNoteLabel7.Text = CryptoHelper.DecryptString(19862);
            //
            // unitNoteLabel8
            //
            unitNoteLabel8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            unitNoteLabel8.AutoSize = true;
            unitNoteLabel8.CustomForeColor = System.Drawing.Color.Empty;
            unitNoteLabel8.Headlinet = null;
            unitNoteLabel8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            unitNoteLabel8.Location = new System.Drawing.Point(167, 181);
            unitNoteLabel8.Name = CryptoHelper.DecryptString(21208);
            unitNoteLabel8.Size = new System.Drawing.Size(59, 12);
            unitNoteLabel8.TabIndex = 66;
            unitNoteLabel8.Text = CryptoHelper.DecryptString(19862);
            //
            // unitNoteLabel9
            //
            unitNoteLabel9.Anchor = System.Windows.Forms.AnchorStyles.Left;
            unitNoteLabel9.AutoSize = true;
            unitNoteLabel9.CustomForeColor = System.Drawing.Color.Empty;
            unitNoteLabel9.Headlinet = null;
            unitNoteLabel9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            unitNoteLabel9.Location = new System.Drawing.Point(167, 203);
            unitNoteLabel9.Name = CryptoHelper.DecryptString(21228);
            unitNoteLabel9.Size = new System.Drawing.Size(59, 12);
            unitNoteLabel9.TabIndex = 67;
            unitNoteLabel9.Text = CryptoHelper.DecryptString(19862);
            //
            // unitNoteLabel10
            //
            unitNoteLabel10.Anchor = System.Windows.Forms.AnchorStyles.Left;
            unitNoteLabel10.AutoSize = true;
            unitNoteLabel10.CustomForeColor = System.Drawing.Color.Empty;
            unitNoteLabel10.Headlinet = null;
            unitNoteLabel10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            unitNoteLabel10.Location = new System.Drawing.Point(167, 225);
            unitNoteLabel10.Name = CryptoHelper.DecryptString(21250);
            unitNoteLabel10.Size = new System.Drawing.Size(59, 12);
            unitNoteLabel10.TabIndex = 68;
            unitNoteLabel10.Text = CryptoHelper.DecryptString(19862);
            //
            // unitNoteLabel11
            //
            unitNoteLabel11.Anchor = System.Windows.Forms.AnchorStyles.Left;
            unitNoteLabel11.AutoSize = true;
            unitNoteLabel11.CustomForeColor = System.Drawing.Color.Empty;
            unitNoteLabel11.Headlinet = null;
            unitNoteLabel11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            unitNoteLabel11.Location = new System.Drawing.Point(167, 247);
            unitNoteLabel11.Name = CryptoHelper.DecryptString(21272);
            unitNoteLabel11.Size = new System.Drawing.Size(59, 12);
            unitNoteLabel11.TabIndex = 69;
            unitNoteLabel11.Text = CryptoHelper.DecryptString(19862);
            //
            // unitNoteLabel12
            //
            unitNoteLabel12.Anchor = System.Windows.Forms.AnchorStyles.Left;
            unitNoteLabel12.AutoSize = true;
            unitNoteLabel12.CustomForeColor = System.Drawing.Color.Empty;
            unitNoteLabel12.Headlinet = null;
            unitNoteLabel12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            unitNoteLabel12.Location = new System.Drawing.Point(167, 269);
            unitNoteLabel12.Name = CryptoHelper.DecryptString(21294);
            unitNoteLabel12.Size = new System.Drawing.Size(59, 12);
            unitNoteLabel12.TabIndex = 70;
            unitNoteLabel12.Text = CryptoHelper.DecryptString(19862);
            //
            // unitNoteLabel13
            //
            unitNoteLabel13.Anchor = System.Windows.Forms.AnchorStyles.Left;
            unitNoteLabel13.AutoSize = true;
            unitNoteLabel13.CustomForeColor = System.Drawing.Color.Empty;
            unitNoteLabel13.Headlinet = null;
            unitNoteLabel13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            unitNoteLabel13.Location = new System.Drawing.Point(167, 291);
            unitNoteLabel13.Name = CryptoHelper.DecryptString(21316);
            unitNoteLabel13.Size = new System.Drawing.Size(59, 12);
            unitNoteLabel13.TabIndex = 71;
            unitNoteLabel13.Text = CryptoHelper.DecryptString(19862);
            //
            // unitNoteLabel14
            //
            unitNoteLabel14.Anchor = System.Windows.Forms.AnchorStyles.Left;
            unitNoteLabel14.AutoSize = true;
            unitNoteLabel14.CustomForeColor = System.Drawing.Color.Empty;
            unitNoteLabel14.Headlinet = null;
            unitNoteLabel14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            unitNoteLabel14.Location = new System.Drawing.Point(167, 313);
            unitNoteLabel14.Name = CryptoHelper.DecryptString(21338);
            unitNoteLabel14.Size = new System.Drawing.Size(59, 12);
            unitNoteLabel14.TabIndex = 72;
            unitNoteLabel14.Text = CryptoHelper.DecryptString(19862);
            //
            // unitNoteLabel15
            //
            unitNoteLabel15.Anchor = System.Windows.Forms.AnchorStyles.Left;
            unitNoteLabel15.AutoSize = true;
            unitNoteLabel15.CustomForeColor = System.Drawing.Color.Empty;
            unitNoteLabel15.Headlinet = null;
            unitNoteLabel15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            unitNoteLabel15.Location = new System.Drawing.Point(167, 335);
            unitNoteLabel15.Name = CryptoHelper.DecryptString(21360);
            unitNoteLabel15.Size = new System.Drawing.Size(59, 12);
            unitNoteLabel15.TabIndex = 73;
            unitNoteLabel15.Text = CryptoHelper.DecryptString(19862);
            //
            // P04AControl
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.Controls.Add(mainLayout);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = CryptoHelper.DecryptString(21382);
            this.Size = new System.Drawing.Size(784, 410);
            this.Load += new System.EventHandler(PopulateAxisChoices);
            mainLayout.ResumeLayout(false);
            axisInfoGroup.ResumeLayout(false);
            axisInfoLayout.ResumeLayout(false);
            axisInfoLayout.PerformLayout();
            jogGroup.ResumeLayout(false);
            jogLayout.ResumeLayout(false);
            jogLayout.PerformLayout();
            axisGroup.ResumeLayout(false);
            axisLayout.ResumeLayout(false);
            axisLayout.PerformLayout();
            nameLayout.ResumeLayout(false);
            nameLayout.PerformLayout();
            mainTabs.ResumeLayout(false);
            homeTab.ResumeLayout(false);
            homeModeLayout.ResumeLayout(false);
            homeModeLayout.PerformLayout();
            unitTab.ResumeLayout(false);
            unitLayout.ResumeLayout(false);
            unitLayout.PerformLayout();
            this.ResumeLayout(false);
            #endregion
        }
    }
}
