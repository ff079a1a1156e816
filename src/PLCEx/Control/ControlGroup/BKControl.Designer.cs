using System.ComponentModel;
using System.Windows.Forms;
using PLCEx.Control.Control;

namespace PLCEx.Control.ControlGroup
{
    partial class BKControl
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        internal ToolTip ToolTip1;
        internal MyGroupBox ITO;
        internal Label Label28;
        internal Label Label44;
        internal Label Label27;
        internal Label Label32;
        public Control.IndexTextBox ITO_R;
        public Control.IndexTextBox ITO_L;
        internal Label Label41;
        internal Label Label42;
        internal Label Label31;
        internal Label Label43;
        public Control.IndexTextBox ITO_U;
        public Control.IndexTextBox ITO_D;
        internal MyGroupBox IC;
        private Control.MyComboBox IC模式;
        internal Label Label55;
        internal Label Label49;
        internal Control.MyGroupBox GroupBox6;
        public Control.IndexTextBox IC_Height;
        public Control.IndexTextBox IC_Length;
        public Control.IndexTextBox IC_X;
        public Control.IndexTextBox IC_Width;
        internal Label Label61;
        internal Label Label29;
        internal Label Label30;
        internal Label Label33;
        internal Label Label34;
        internal Label Label35;
        internal Label Label36;
        internal Label Label37;
        internal Label Label38;
        internal Label Label60;
        public Control.IndexTextBox IC_Y;
        internal Label Label40;
        internal Label Label39;
        public Control.IndexTextBox IC数量;
        private Control.MyComboBox IC选择;
        internal MyGroupBox 银胶;//银胶变量
        internal Label Label54;
        internal Label Label51;
        internal Label Label48;
        internal MyGroupBox GroupBox8;
        internal Label Label24;
        internal Label Label25;
        internal Label Label26;
        internal Label Label45;
        public Control.IndexTextBox Ag_X;
        public Control.IndexTextBox Ag_Y;
        internal Label Label22;
        public Control.IndexTextBox Ag数量;
        private Control.MyComboBox Ag模式;
        private Control.MyComboBox AG选择;
        internal MyGroupBox Vision;
        private Control.MyComboBox Mark选择;
        internal Label Label3;
        internal Label Label10;
        internal Label Label4;
        internal Control.MyGroupBox GroupBox2;
        public Control.IndexTextBox Mark_Z;
        public Control.IndexTextBox Mark_Y;
        internal Label Label11;
        internal Label Label7;
        internal Label Label8;
        internal Label Label6;
        internal Label Label5;
        internal Label Label59;
        public Control.IndexTextBox Mark_X;
        public Control.IndexTextBox Mark数量;
        internal MyGroupBox FPC;
        private Control.MyComboBox FPC模式;
        public Control.IndexTextBox FPC数量;
        internal Label Label56;
        internal Label Label50;
        internal Label Label19;
        internal Control.MyGroupBox GroupBox7;
        public Control.IndexTextBox FPC_Height;
        public Control.IndexTextBox FPC_Width;
        public Control.IndexTextBox FPC_Y;
        public Control.IndexTextBox FPC_X;
        internal Label Label13;
        internal Label Label14;
        internal Label Label16;
        internal Label Label52;
        internal Label Label53;
        internal Label Label15;
        internal Label Label23;
        internal Label Label21;
        private IndexComboBox FPC_ITO;
        internal Label Label20;
        private Control.MyComboBox FPC选择;
        internal MyGroupBox Base;
        internal Label Label58;
        public Control.IndexTextBox 下片厚度;
        internal Label Label1;
        public Control.IndexTextBox 上片厚度;
        internal Label Label57;
        public Control.IndexTextBox 模组宽度;
        internal Label Label47;
        public Control.IndexTextBox 总厚度;
        internal Label Label9;
        public Control.IndexTextBox 模块长度;
        internal Label Label46;
        internal Label Label2;
        internal Label Label18;
        internal Label Label12;
        internal Label Label17;
        internal Label label66;
        internal MyGroupBox groupBox1;
        private MyPictureBox pictureBox1;
        internal System.Windows.Forms.Label label62;
        private IndexComboBox Ag_ITO;
        internal System.Windows.Forms.Label label63;
        public Control.IndexTextBox Ag_Height;
        public Control.IndexTextBox Ag_Width;
        internal System.Windows.Forms.Label label64;
        internal System.Windows.Forms.Label label65;
        internal System.Windows.Forms.Label label67;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BKControl));
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.ITO = new PLCEx.Control.Control.MyGroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.Label28 = new System.Windows.Forms.Label();
            this.Label44 = new System.Windows.Forms.Label();
            this.Label27 = new System.Windows.Forms.Label();
            this.ITO_R = new PLCEx.Control.Control.IndexTextBox();
            this.Label32 = new System.Windows.Forms.Label();
            this.ITO_L = new PLCEx.Control.Control.IndexTextBox();
            this.Label31 = new System.Windows.Forms.Label();
            this.ITO_D = new PLCEx.Control.Control.IndexTextBox();
            this.Label42 = new System.Windows.Forms.Label();
            this.Label43 = new System.Windows.Forms.Label();
            this.Label41 = new System.Windows.Forms.Label();
            this.ITO_U = new PLCEx.Control.Control.IndexTextBox();
            this.IC = new PLCEx.Control.Control.MyGroupBox();
            this.tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
            this.GroupBox6 = new PLCEx.Control.Control.MyGroupBox();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.Label61 = new System.Windows.Forms.Label();
            this.Label29 = new System.Windows.Forms.Label();
            this.Label34 = new System.Windows.Forms.Label();
            this.IC_Height = new PLCEx.Control.Control.IndexTextBox();
            this.Label38 = new System.Windows.Forms.Label();
            this.Label30 = new System.Windows.Forms.Label();
            this.Label36 = new System.Windows.Forms.Label();
            this.Label33 = new System.Windows.Forms.Label();
            this.IC_Length = new PLCEx.Control.Control.IndexTextBox();
            this.IC_X = new PLCEx.Control.Control.IndexTextBox();
            this.Label60 = new System.Windows.Forms.Label();
            this.IC_Width = new PLCEx.Control.Control.IndexTextBox();
            this.Label37 = new System.Windows.Forms.Label();
            this.Label35 = new System.Windows.Forms.Label();
            this.IC_Y = new PLCEx.Control.Control.IndexTextBox();
            this.IC选择 = new PLCEx.Control.Control.MyComboBox();
            this.Label55 = new System.Windows.Forms.Label();
            this.Label39 = new System.Windows.Forms.Label();
            this.Label40 = new System.Windows.Forms.Label();
            this.IC数量 = new PLCEx.Control.Control.IndexTextBox();
            this.IC模式 = new PLCEx.Control.Control.MyComboBox();
            this.Label49 = new System.Windows.Forms.Label();
            this.银胶 = new PLCEx.Control.Control.MyGroupBox();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.GroupBox8 = new PLCEx.Control.Control.MyGroupBox();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.label63 = new System.Windows.Forms.Label();
            this.Ag_ITO = new PLCEx.Control.Control.IndexComboBox();
            this.label65 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.Label45 = new System.Windows.Forms.Label();
            this.Label24 = new System.Windows.Forms.Label();
            this.Ag_Height = new PLCEx.Control.Control.IndexTextBox();
            this.Ag_X = new PLCEx.Control.Control.IndexTextBox();
            this.Ag_Width = new PLCEx.Control.Control.IndexTextBox();
            this.Label25 = new System.Windows.Forms.Label();
            this.Label26 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.Ag_Y = new PLCEx.Control.Control.IndexTextBox();
            this.label64 = new System.Windows.Forms.Label();
            this.Label54 = new System.Windows.Forms.Label();
            this.AG选择 = new PLCEx.Control.Control.MyComboBox();
            this.Label48 = new System.Windows.Forms.Label();
            this.Ag模式 = new PLCEx.Control.Control.MyComboBox();
            this.Ag数量 = new PLCEx.Control.Control.IndexTextBox();
            this.Label22 = new System.Windows.Forms.Label();
            this.Label51 = new System.Windows.Forms.Label();
            this.Vision = new PLCEx.Control.Control.MyGroupBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.GroupBox2 = new PLCEx.Control.Control.MyGroupBox();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.Label8 = new System.Windows.Forms.Label();
            this.Label59 = new System.Windows.Forms.Label();
            this.Label7 = new System.Windows.Forms.Label();
            this.Label5 = new System.Windows.Forms.Label();
            this.Mark_Z = new PLCEx.Control.Control.IndexTextBox();
            this.Label6 = new System.Windows.Forms.Label();
            this.Label11 = new System.Windows.Forms.Label();
            this.Mark_Y = new PLCEx.Control.Control.IndexTextBox();
            this.Mark_X = new PLCEx.Control.Control.IndexTextBox();
            this.Label10 = new System.Windows.Forms.Label();
            this.Mark选择 = new PLCEx.Control.Control.MyComboBox();
            this.Label3 = new System.Windows.Forms.Label();
            this.Mark数量 = new PLCEx.Control.Control.IndexTextBox();
            this.Label4 = new System.Windows.Forms.Label();
            this.FPC = new PLCEx.Control.Control.MyGroupBox();
            this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            this.GroupBox7 = new PLCEx.Control.Control.MyGroupBox();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.Label52 = new System.Windows.Forms.Label();
            this.FPC_ITO = new PLCEx.Control.Control.IndexComboBox();
            this.Label15 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.Label16 = new System.Windows.Forms.Label();
            this.Label13 = new System.Windows.Forms.Label();
            this.Label14 = new System.Windows.Forms.Label();
            this.FPC_Height = new PLCEx.Control.Control.IndexTextBox();
            this.FPC_X = new PLCEx.Control.Control.IndexTextBox();
            this.FPC_Width = new PLCEx.Control.Control.IndexTextBox();
            this.Label21 = new System.Windows.Forms.Label();
            this.Label23 = new System.Windows.Forms.Label();
            this.Label53 = new System.Windows.Forms.Label();
            this.FPC_Y = new PLCEx.Control.Control.IndexTextBox();
            this.Label56 = new System.Windows.Forms.Label();
            this.Label50 = new System.Windows.Forms.Label();
            this.FPC模式 = new PLCEx.Control.Control.MyComboBox();
            this.FPC选择 = new PLCEx.Control.Control.MyComboBox();
            this.Label19 = new System.Windows.Forms.Label();
            this.FPC数量 = new PLCEx.Control.Control.IndexTextBox();
            this.Label20 = new System.Windows.Forms.Label();
            this.Base = new PLCEx.Control.Control.MyGroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.Label58 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.Label47 = new System.Windows.Forms.Label();
            this.下片厚度 = new PLCEx.Control.Control.IndexTextBox();
            this.Label18 = new System.Windows.Forms.Label();
            this.模组宽度 = new PLCEx.Control.Control.IndexTextBox();
            this.Label12 = new System.Windows.Forms.Label();
            this.上片厚度 = new PLCEx.Control.Control.IndexTextBox();
            this.Label9 = new System.Windows.Forms.Label();
            this.Label57 = new System.Windows.Forms.Label();
            this.总厚度 = new PLCEx.Control.Control.IndexTextBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.模块长度 = new PLCEx.Control.Control.IndexTextBox();
            this.Label17 = new System.Windows.Forms.Label();
            this.Label46 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new PLCEx.Control.Control.MyPictureBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox1 = new PLCEx.Control.Control.MyGroupBox();
            this.ITO.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.IC.SuspendLayout();
            this.tableLayoutPanel11.SuspendLayout();
            this.GroupBox6.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.银胶.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            this.GroupBox8.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.Vision.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.GroupBox2.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.FPC.SuspendLayout();
            this.tableLayoutPanel10.SuspendLayout();
            this.GroupBox7.SuspendLayout();
            this.tableLayoutPanel9.SuspendLayout();
            this.Base.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ITO
            // 
            this.ITO.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.ITO.BorderColor = System.Drawing.Color.White;
            this.ITO.Controls.Add(this.tableLayoutPanel3);
            resources.ApplyResources(this.ITO, "ITO");
            this.ITO.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ITO.ForeColor = System.Drawing.Color.White;
            this.ITO.Name = "ITO";
            this.ITO.TabStop = false;
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.Label28, 2, 4);
            this.tableLayoutPanel3.Controls.Add(this.Label44, 0, 4);
            this.tableLayoutPanel3.Controls.Add(this.Label27, 2, 3);
            this.tableLayoutPanel3.Controls.Add(this.ITO_R, 1, 4);
            this.tableLayoutPanel3.Controls.Add(this.Label32, 2, 2);
            this.tableLayoutPanel3.Controls.Add(this.ITO_L, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this.Label31, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.ITO_D, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.Label42, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.Label43, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.Label41, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.ITO_U, 1, 1);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // Label28
            // 
            resources.ApplyResources(this.Label28, "Label28");
            this.Label28.Name = "Label28";
            // 
            // Label44
            // 
            resources.ApplyResources(this.Label44, "Label44");
            this.Label44.Name = "Label44";
            // 
            // Label27
            // 
            resources.ApplyResources(this.Label27, "Label27");
            this.Label27.Name = "Label27";
            // 
            // ITO_R
            // 
            resources.ApplyResources(this.ITO_R, "ITO_R");
            this.ITO_R.BackColor = System.Drawing.Color.DodgerBlue;
            this.ITO_R.DecimalPlaces = 3;
            this.ITO_R.Door = false;
            this.ITO_R.DoorNum = 0;
            this.ITO_R.EEnabled = true;
            this.ITO_R.ForeColor = System.Drawing.Color.White;
            this.ITO_R.Home = false;
            this.ITO_R.Index = 0;
            this.ITO_R.LogName = "0 ITO_R";
            this.ITO_R.Man = false;
            this.ITO_R.MaxDifferent = 0D;
            this.ITO_R.MaxNum = 50D;
            this.ITO_R.MinNum = 0D;
            this.ITO_R.Name = "ITO_R";
            this.ITO_R.ReadOnly = true;
            this.ITO_R.TabStop = false;
            this.ITO_R.Title = null;
            this.ITO_R.UserClass = PLCEx.Data.PLC.UserClass.工艺员;
            this.ITO_R.Value = 0D;
            this.ITO_R.ValueChanged += new System.EventHandler(this.ITO_R_ValueChanged);
            // 
            // Label32
            // 
            resources.ApplyResources(this.Label32, "Label32");
            this.Label32.Name = "Label32";
            // 
            // ITO_L
            // 
            resources.ApplyResources(this.ITO_L, "ITO_L");
            this.ITO_L.BackColor = System.Drawing.Color.DodgerBlue;
            this.ITO_L.DecimalPlaces = 3;
            this.ITO_L.Door = false;
            this.ITO_L.DoorNum = 0;
            this.ITO_L.EEnabled = true;
            this.ITO_L.ForeColor = System.Drawing.Color.White;
            this.ITO_L.Home = false;
            this.ITO_L.Index = 0;
            this.ITO_L.LogName = "0 ITO_L";
            this.ITO_L.Man = false;
            this.ITO_L.MaxDifferent = 0D;
            this.ITO_L.MaxNum = 50D;
            this.ITO_L.MinNum = 0D;
            this.ITO_L.Name = "ITO_L";
            this.ITO_L.ReadOnly = true;
            this.ITO_L.TabStop = false;
            this.ITO_L.Title = null;
            this.ITO_L.UserClass = PLCEx.Data.PLC.UserClass.工艺员;
            this.ITO_L.Value = 0D;
            this.ITO_L.ValueChanged += new System.EventHandler(this.ITO_L_ValueChanged);
            // 
            // Label31
            // 
            resources.ApplyResources(this.Label31, "Label31");
            this.Label31.Name = "Label31";
            // 
            // ITO_D
            // 
            resources.ApplyResources(this.ITO_D, "ITO_D");
            this.ITO_D.BackColor = System.Drawing.Color.DodgerBlue;
            this.ITO_D.DecimalPlaces = 3;
            this.ITO_D.Door = false;
            this.ITO_D.DoorNum = 0;
            this.ITO_D.EEnabled = true;
            this.ITO_D.ForeColor = System.Drawing.Color.White;
            this.ITO_D.Home = false;
            this.ITO_D.Index = 0;
            this.ITO_D.LogName = "0 ITO_D";
            this.ITO_D.Man = false;
            this.ITO_D.MaxDifferent = 0D;
            this.ITO_D.MaxNum = 50D;
            this.ITO_D.MinNum = 0D;
            this.ITO_D.Name = "ITO_D";
            this.ITO_D.ReadOnly = true;
            this.ITO_D.TabStop = false;
            this.ITO_D.Title = null;
            this.ITO_D.UserClass = PLCEx.Data.PLC.UserClass.工艺员;
            this.ITO_D.Value = 0D;
            this.ITO_D.ValueChanged += new System.EventHandler(this.ITO_D_ValueChanged);
            // 
            // Label42
            // 
            resources.ApplyResources(this.Label42, "Label42");
            this.Label42.Name = "Label42";
            // 
            // Label43
            // 
            resources.ApplyResources(this.Label43, "Label43");
            this.Label43.Name = "Label43";
            // 
            // Label41
            // 
            resources.ApplyResources(this.Label41, "Label41");
            this.Label41.Name = "Label41";
            // 
            // ITO_U
            // 
            resources.ApplyResources(this.ITO_U, "ITO_U");
            this.ITO_U.BackColor = System.Drawing.Color.DodgerBlue;
            this.ITO_U.DecimalPlaces = 3;
            this.ITO_U.Door = false;
            this.ITO_U.DoorNum = 0;
            this.ITO_U.EEnabled = true;
            this.ITO_U.ForeColor = System.Drawing.Color.White;
            this.ITO_U.Home = false;
            this.ITO_U.Index = 0;
            this.ITO_U.LogName = "0 ITO_U";
            this.ITO_U.Man = false;
            this.ITO_U.MaxDifferent = 0D;
            this.ITO_U.MaxNum = 50D;
            this.ITO_U.MinNum = 0D;
            this.ITO_U.Name = "ITO_U";
            this.ITO_U.ReadOnly = true;
            this.ITO_U.TabStop = false;
            this.ITO_U.Title = null;
            this.ITO_U.UserClass = PLCEx.Data.PLC.UserClass.工艺员;
            this.ITO_U.Value = 0D;
            this.ITO_U.ValueChanged += new System.EventHandler(this.ITO_U_ValueChanged);
            // 
            // IC
            // 
            this.IC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.IC.BorderColor = System.Drawing.Color.White;
            this.IC.Controls.Add(this.tableLayoutPanel11);
            resources.ApplyResources(this.IC, "IC");
            this.IC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.IC.ForeColor = System.Drawing.Color.White;
            this.IC.Name = "IC";
            this.IC.TabStop = false;
            // 
            // tableLayoutPanel11
            // 
            resources.ApplyResources(this.tableLayoutPanel11, "tableLayoutPanel11");
            this.tableLayoutPanel11.Controls.Add(this.GroupBox6, 0, 4);
            this.tableLayoutPanel11.Controls.Add(this.IC选择, 1, 3);
            this.tableLayoutPanel11.Controls.Add(this.Label55, 0, 1);
            this.tableLayoutPanel11.Controls.Add(this.Label39, 0, 3);
            this.tableLayoutPanel11.Controls.Add(this.Label40, 0, 2);
            this.tableLayoutPanel11.Controls.Add(this.IC数量, 1, 2);
            this.tableLayoutPanel11.Controls.Add(this.IC模式, 1, 1);
            this.tableLayoutPanel11.Controls.Add(this.Label49, 2, 2);
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            // 
            // GroupBox6
            // 
            this.GroupBox6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.GroupBox6.BorderColor = System.Drawing.Color.White;
            this.tableLayoutPanel11.SetColumnSpan(this.GroupBox6, 3);
            this.GroupBox6.Controls.Add(this.tableLayoutPanel7);
            resources.ApplyResources(this.GroupBox6, "GroupBox6");
            this.GroupBox6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.GroupBox6.ForeColor = System.Drawing.Color.White;
            this.GroupBox6.Name = "GroupBox6";
            this.GroupBox6.TabStop = false;
            // 
            // tableLayoutPanel7
            // 
            resources.ApplyResources(this.tableLayoutPanel7, "tableLayoutPanel7");
            this.tableLayoutPanel7.Controls.Add(this.Label61, 2, 5);
            this.tableLayoutPanel7.Controls.Add(this.Label29, 0, 1);
            this.tableLayoutPanel7.Controls.Add(this.Label34, 2, 4);
            this.tableLayoutPanel7.Controls.Add(this.IC_Height, 1, 5);
            this.tableLayoutPanel7.Controls.Add(this.Label38, 2, 3);
            this.tableLayoutPanel7.Controls.Add(this.Label30, 2, 1);
            this.tableLayoutPanel7.Controls.Add(this.Label36, 2, 2);
            this.tableLayoutPanel7.Controls.Add(this.Label33, 0, 2);
            this.tableLayoutPanel7.Controls.Add(this.IC_Length, 1, 4);
            this.tableLayoutPanel7.Controls.Add(this.IC_X, 1, 1);
            this.tableLayoutPanel7.Controls.Add(this.Label60, 0, 5);
            this.tableLayoutPanel7.Controls.Add(this.IC_Width, 1, 3);
            this.tableLayoutPanel7.Controls.Add(this.Label37, 0, 3);
            this.tableLayoutPanel7.Controls.Add(this.Label35, 0, 4);
            this.tableLayoutPanel7.Controls.Add(this.IC_Y, 1, 2);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            // 
            // Label61
            // 
            resources.ApplyResources(this.Label61, "Label61");
            this.Label61.Name = "Label61";
            // 
            // Label29
            // 
            resources.ApplyResources(this.Label29, "Label29");
            this.Label29.Name = "Label29";
            // 
            // Label34
            // 
            resources.ApplyResources(this.Label34, "Label34");
            this.Label34.Name = "Label34";
            // 
            // IC_Height
            // 
            resources.ApplyResources(this.IC_Height, "IC_Height");
            this.IC_Height.BackColor = System.Drawing.Color.DodgerBlue;
            this.IC_Height.DecimalPlaces = 3;
            this.IC_Height.Door = false;
            this.IC_Height.DoorNum = 0;
            this.IC_Height.EEnabled = true;
            this.IC_Height.ForeColor = System.Drawing.Color.White;
            this.IC_Height.Home = false;
            this.IC_Height.Index = 0;
            this.IC_Height.LogName = "0 IC_Height";
            this.IC_Height.Man = false;
            this.IC_Height.MaxDifferent = 0D;
            this.IC_Height.MaxNum = 10D;
            this.IC_Height.MinNum = 0D;
            this.IC_Height.Name = "IC_Height";
            this.IC_Height.ReadOnly = true;
            this.IC_Height.TabStop = false;
            this.IC_Height.Title = null;
            this.IC_Height.UserClass = PLCEx.Data.PLC.UserClass.工艺员;
            this.IC_Height.Value = 0D;
            this.IC_Height.ValueChanged += new System.EventHandler(this.IC_Height_ValueChanged);
            // 
            // Label38
            // 
            resources.ApplyResources(this.Label38, "Label38");
            this.Label38.Name = "Label38";
            // 
            // Label30
            // 
            resources.ApplyResources(this.Label30, "Label30");
            this.Label30.Name = "Label30";
            // 
            // Label36
            // 
            resources.ApplyResources(this.Label36, "Label36");
            this.Label36.Name = "Label36";
            // 
            // Label33
            // 
            resources.ApplyResources(this.Label33, "Label33");
            this.Label33.Name = "Label33";
            // 
            // IC_Length
            // 
            resources.ApplyResources(this.IC_Length, "IC_Length");
            this.IC_Length.BackColor = System.Drawing.Color.DodgerBlue;
            this.IC_Length.DecimalPlaces = 3;
            this.IC_Length.Door = false;
            this.IC_Length.DoorNum = 0;
            this.IC_Length.EEnabled = true;
            this.IC_Length.ForeColor = System.Drawing.Color.White;
            this.IC_Length.Home = false;
            this.IC_Length.Index = 0;
            this.IC_Length.LogName = "0 IC_Length";
            this.IC_Length.Man = false;
            this.IC_Length.MaxDifferent = 0D;
            this.IC_Length.MaxNum = 1000D;
            this.IC_Length.MinNum = 0D;
            this.IC_Length.Name = "IC_Length";
            this.IC_Length.ReadOnly = true;
            this.IC_Length.TabStop = false;
            this.IC_Length.Title = null;
            this.IC_Length.UserClass = PLCEx.Data.PLC.UserClass.工艺员;
            this.IC_Length.Value = 0D;
            this.IC_Length.ValueChanged += new System.EventHandler(this.IC_Length_ValueChanged);
            // 
            // IC_X
            // 
            resources.ApplyResources(this.IC_X, "IC_X");
            this.IC_X.BackColor = System.Drawing.Color.DodgerBlue;
            this.IC_X.DecimalPlaces = 3;
            this.IC_X.Door = false;
            this.IC_X.DoorNum = 0;
            this.IC_X.EEnabled = true;
            this.IC_X.ForeColor = System.Drawing.Color.White;
            this.IC_X.Home = false;
            this.IC_X.Index = 0;
            this.IC_X.LogName = "0 IC_X";
            this.IC_X.Man = false;
            this.IC_X.MaxDifferent = 0D;
            this.IC_X.MaxNum = 1000D;
            this.IC_X.MinNum = 0D;
            this.IC_X.Name = "IC_X";
            this.IC_X.ReadOnly = true;
            this.IC_X.TabStop = false;
            this.IC_X.Title = null;
            this.IC_X.UserClass = PLCEx.Data.PLC.UserClass.工艺员;
            this.IC_X.Value = 0D;
            this.IC_X.ValueChanged += new System.EventHandler(this.IC_X_ValueChanged);
            // 
            // Label60
            // 
            resources.ApplyResources(this.Label60, "Label60");
            this.Label60.Name = "Label60";
            // 
            // IC_Width
            // 
            resources.ApplyResources(this.IC_Width, "IC_Width");
            this.IC_Width.BackColor = System.Drawing.Color.DodgerBlue;
            this.IC_Width.DecimalPlaces = 3;
            this.IC_Width.Door = false;
            this.IC_Width.DoorNum = 0;
            this.IC_Width.EEnabled = true;
            this.IC_Width.ForeColor = System.Drawing.Color.White;
            this.IC_Width.Home = false;
            this.IC_Width.Index = 0;
            this.IC_Width.LogName = "0 IC_Width";
            this.IC_Width.Man = false;
            this.IC_Width.MaxDifferent = 0D;
            this.IC_Width.MaxNum = 1000D;
            this.IC_Width.MinNum = 0D;
            this.IC_Width.Name = "IC_Width";
            this.IC_Width.ReadOnly = true;
            this.IC_Width.TabStop = false;
            this.IC_Width.Title = null;
            this.IC_Width.UserClass = PLCEx.Data.PLC.UserClass.工艺员;
            this.IC_Width.Value = 0D;
            this.IC_Width.ValueChanged += new System.EventHandler(this.IC_Width_ValueChanged);
            // 
            // Label37
            // 
            resources.ApplyResources(this.Label37, "Label37");
            this.Label37.Name = "Label37";
            // 
            // Label35
            // 
            resources.ApplyResources(this.Label35, "Label35");
            this.Label35.Name = "Label35";
            // 
            // IC_Y
            // 
            resources.ApplyResources(this.IC_Y, "IC_Y");
            this.IC_Y.BackColor = System.Drawing.Color.DodgerBlue;
            this.IC_Y.DecimalPlaces = 3;
            this.IC_Y.Door = false;
            this.IC_Y.DoorNum = 0;
            this.IC_Y.EEnabled = true;
            this.IC_Y.ForeColor = System.Drawing.Color.White;
            this.IC_Y.Home = false;
            this.IC_Y.Index = 0;
            this.IC_Y.LogName = "0 IC_Y";
            this.IC_Y.Man = false;
            this.IC_Y.MaxDifferent = 0D;
            this.IC_Y.MaxNum = 1000D;
            this.IC_Y.MinNum = 0D;
            this.IC_Y.Name = "IC_Y";
            this.IC_Y.ReadOnly = true;
            this.IC_Y.TabStop = false;
            this.IC_Y.Title = null;
            this.IC_Y.UserClass = PLCEx.Data.PLC.UserClass.工艺员;
            this.IC_Y.Value = 0D;
            this.IC_Y.ValueChanged += new System.EventHandler(this.IC_Y_ValueChanged);
            // 
            // IC选择
            // 
            resources.ApplyResources(this.IC选择, "IC选择");
            this.IC选择.BackColor = System.Drawing.SystemColors.Window;
            this.IC选择.Door = false;
            this.IC选择.DoorNum = 0;
            this.IC选择.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.IC选择.EEnabled = true;
            this.IC选择.ForeColor = System.Drawing.SystemColors.ControlText;
            this.IC选择.FormattingEnabled = true;
            this.IC选择.Home = false;
            this.IC选择.LogName = "IC选择";
            this.IC选择.Man = false;
            this.IC选择.Name = "IC选择";
            this.IC选择.TabStop = false;
            this.IC选择.UserClass = PLCEx.Data.PLC.UserClass.工艺员;
            this.IC选择.SelectedIndexChanged += new System.EventHandler(this.IC选择_SelectedIndexChanged);
            // 
            // Label55
            // 
            resources.ApplyResources(this.Label55, "Label55");
            this.Label55.Name = "Label55";
            // 
            // Label39
            // 
            resources.ApplyResources(this.Label39, "Label39");
            this.Label39.Name = "Label39";
            // 
            // Label40
            // 
            resources.ApplyResources(this.Label40, "Label40");
            this.Label40.Name = "Label40";
            // 
            // IC数量
            // 
            resources.ApplyResources(this.IC数量, "IC数量");
            this.IC数量.BackColor = System.Drawing.Color.DodgerBlue;
            this.IC数量.DecimalPlaces = 0;
            this.IC数量.Door = false;
            this.IC数量.DoorNum = 0;
            this.IC数量.EEnabled = true;
            this.IC数量.ForeColor = System.Drawing.Color.White;
            this.IC数量.Home = false;
            this.IC数量.Index = 0;
            this.IC数量.LogName = "0 IC数量";
            this.IC数量.Man = false;
            this.IC数量.MaxDifferent = 0D;
            this.IC数量.MaxNum = 100D;
            this.IC数量.MinNum = 0D;
            this.IC数量.Name = "IC数量";
            this.IC数量.ReadOnly = true;
            this.IC数量.TabStop = false;
            this.IC数量.Title = null;
            this.IC数量.UserClass = PLCEx.Data.PLC.UserClass.工艺员;
            this.IC数量.Value = 0D;
            this.IC数量.ValueChanged += new System.EventHandler(this.IC数量_ValueChanged);
            // 
            // IC模式
            // 
            resources.ApplyResources(this.IC模式, "IC模式");
            this.IC模式.BackColor = System.Drawing.SystemColors.Window;
            this.IC模式.Door = false;
            this.IC模式.DoorNum = 0;
            this.IC模式.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.IC模式.EEnabled = true;
            this.IC模式.ForeColor = System.Drawing.SystemColors.ControlText;
            this.IC模式.FormattingEnabled = true;
            this.IC模式.Home = false;
            this.IC模式.Items.AddRange(new object[] {
            resources.GetString("IC模式.Items"),
            resources.GetString("IC模式.Items1")});
            this.IC模式.LogName = "IC模式";
            this.IC模式.Man = false;
            this.IC模式.Name = "IC模式";
            this.IC模式.TabStop = false;
            this.IC模式.UserClass = PLCEx.Data.PLC.UserClass.工艺员;
            this.IC模式.SelectedIndexChanged += new System.EventHandler(this.IC模式_SelectedIndexChanged);
            // 
            // Label49
            // 
            resources.ApplyResources(this.Label49, "Label49");
            this.Label49.Name = "Label49";
            // 
            // 银胶
            // 
            this.银胶.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.银胶.BorderColor = System.Drawing.Color.White;
            this.银胶.Controls.Add(this.tableLayoutPanel8);
            resources.ApplyResources(this.银胶, "银胶");
            this.银胶.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.银胶.ForeColor = System.Drawing.Color.White;
            this.银胶.Name = "银胶";
            this.银胶.TabStop = false;
            // 
            // tableLayoutPanel8
            // 
            resources.ApplyResources(this.tableLayoutPanel8, "tableLayoutPanel8");
            this.tableLayoutPanel8.Controls.Add(this.GroupBox8, 0, 4);
            this.tableLayoutPanel8.Controls.Add(this.Label54, 0, 1);
            this.tableLayoutPanel8.Controls.Add(this.AG选择, 1, 3);
            this.tableLayoutPanel8.Controls.Add(this.Label48, 0, 3);
            this.tableLayoutPanel8.Controls.Add(this.Ag模式, 1, 1);
            this.tableLayoutPanel8.Controls.Add(this.Ag数量, 1, 2);
            this.tableLayoutPanel8.Controls.Add(this.Label22, 0, 2);
            this.tableLayoutPanel8.Controls.Add(this.Label51, 2, 2);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            // 
            // GroupBox8
            // 
            this.GroupBox8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.GroupBox8.BorderColor = System.Drawing.Color.White;
            this.tableLayoutPanel8.SetColumnSpan(this.GroupBox8, 3);
            this.GroupBox8.Controls.Add(this.tableLayoutPanel6);
            resources.ApplyResources(this.GroupBox8, "GroupBox8");
            this.GroupBox8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.GroupBox8.ForeColor = System.Drawing.Color.White;
            this.GroupBox8.Name = "GroupBox8";
            this.GroupBox8.TabStop = false;
            // 
            // tableLayoutPanel6
            // 
            resources.ApplyResources(this.tableLayoutPanel6, "tableLayoutPanel6");
            this.tableLayoutPanel6.Controls.Add(this.label63, 2, 4);
            this.tableLayoutPanel6.Controls.Add(this.Ag_ITO, 1, 5);
            this.tableLayoutPanel6.Controls.Add(this.label65, 2, 3);
            this.tableLayoutPanel6.Controls.Add(this.label62, 0, 5);
            this.tableLayoutPanel6.Controls.Add(this.Label45, 2, 2);
            this.tableLayoutPanel6.Controls.Add(this.Label24, 0, 1);
            this.tableLayoutPanel6.Controls.Add(this.Ag_Height, 1, 4);
            this.tableLayoutPanel6.Controls.Add(this.Ag_X, 1, 1);
            this.tableLayoutPanel6.Controls.Add(this.Ag_Width, 1, 3);
            this.tableLayoutPanel6.Controls.Add(this.Label25, 2, 1);
            this.tableLayoutPanel6.Controls.Add(this.Label26, 0, 2);
            this.tableLayoutPanel6.Controls.Add(this.label67, 0, 3);
            this.tableLayoutPanel6.Controls.Add(this.Ag_Y, 1, 2);
            this.tableLayoutPanel6.Controls.Add(this.label64, 0, 4);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            // 
            // label63
            // 
            resources.ApplyResources(this.label63, "label63");
            this.label63.Name = "label63";
            // 
            // Ag_ITO
            // 
            resources.ApplyResources(this.Ag_ITO, "Ag_ITO");
            this.Ag_ITO.BackColor = System.Drawing.SystemColors.Window;
            this.Ag_ITO.Door = false;
            this.Ag_ITO.DoorNum = 0;
            this.Ag_ITO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Ag_ITO.EEnabled = true;
            this.Ag_ITO.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Ag_ITO.FormattingEnabled = true;
            this.Ag_ITO.Home = false;
            this.Ag_ITO.LogName = "0 Ag_ITO";
            this.Ag_ITO.Man = false;
            this.Ag_ITO.Name = "Ag_ITO";
            this.Ag_ITO.TabStop = false;
            this.Ag_ITO.UserClass = PLCEx.Data.PLC.UserClass.工艺员;
            this.Ag_ITO.SelectedIndexChanged += new System.EventHandler(this.Ag_ITO_SelectedIndexChanged);
            // 
            // label65
            // 
            resources.ApplyResources(this.label65, "label65");
            this.label65.Name = "label65";
            // 
            // label62
            // 
            resources.ApplyResources(this.label62, "label62");
            this.label62.Name = "label62";
            // 
            // Label45
            // 
            resources.ApplyResources(this.Label45, "Label45");
            this.Label45.Name = "Label45";
            // 
            // Label24
            // 
            resources.ApplyResources(this.Label24, "Label24");
            this.Label24.Name = "Label24";
            // 
            // Ag_Height
            // 
            resources.ApplyResources(this.Ag_Height, "Ag_Height");
            this.Ag_Height.BackColor = System.Drawing.Color.DodgerBlue;
            this.Ag_Height.DecimalPlaces = 3;
            this.Ag_Height.Door = false;
            this.Ag_Height.DoorNum = 0;
            this.Ag_Height.EEnabled = true;
            this.Ag_Height.ForeColor = System.Drawing.Color.White;
            this.Ag_Height.Home = false;
            this.Ag_Height.Index = 0;
            this.Ag_Height.LogName = "0 Ag_Height";
            this.Ag_Height.Man = false;
            this.Ag_Height.MaxDifferent = 0D;
            this.Ag_Height.MaxNum = 1000D;
            this.Ag_Height.MinNum = 0D;
            this.Ag_Height.Name = "Ag_Height";
            this.Ag_Height.ReadOnly = true;
            this.Ag_Height.TabStop = false;
            this.Ag_Height.Title = null;
            this.Ag_Height.UserClass = PLCEx.Data.PLC.UserClass.工艺员;
            this.Ag_Height.Value = 0D;
            this.Ag_Height.ValueChanged += new System.EventHandler(this.Ag_Height_ValueChanged);
            // 
            // Ag_X
            // 
            resources.ApplyResources(this.Ag_X, "Ag_X");
            this.Ag_X.BackColor = System.Drawing.Color.DodgerBlue;
            this.Ag_X.DecimalPlaces = 3;
            this.Ag_X.Door = false;
            this.Ag_X.DoorNum = 0;
            this.Ag_X.EEnabled = true;
            this.Ag_X.ForeColor = System.Drawing.Color.White;
            this.Ag_X.Home = false;
            this.Ag_X.Index = 0;
            this.Ag_X.LogName = "0 Ag_X";
            this.Ag_X.Man = false;
            this.Ag_X.MaxDifferent = 0D;
            this.Ag_X.MaxNum = 1000D;
            this.Ag_X.MinNum = 0D;
            this.Ag_X.Name = "Ag_X";
            this.Ag_X.ReadOnly = true;
            this.Ag_X.TabStop = false;
            this.Ag_X.Title = null;
            this.Ag_X.UserClass = PLCEx.Data.PLC.UserClass.工艺员;
            this.Ag_X.Value = 0D;
            this.Ag_X.ValueChanged += new System.EventHandler(this.Ag_X_ValueChanged);
            // 
            // Ag_Width
            // 
            resources.ApplyResources(this.Ag_Width, "Ag_Width");
            this.Ag_Width.BackColor = System.Drawing.Color.DodgerBlue;
            this.Ag_Width.DecimalPlaces = 3;
            this.Ag_Width.Door = false;
            this.Ag_Width.DoorNum = 0;
            this.Ag_Width.EEnabled = true;
            this.Ag_Width.ForeColor = System.Drawing.Color.White;
            this.Ag_Width.Home = false;
            this.Ag_Width.Index = 0;
            this.Ag_Width.LogName = "0 Ag_Width";
            this.Ag_Width.Man = false;
            this.Ag_Width.MaxDifferent = 0D;
            this.Ag_Width.MaxNum = 100D;
            this.Ag_Width.MinNum = -100D;
            this.Ag_Width.Name = "Ag_Width";
            this.Ag_Width.ReadOnly = true;
            this.Ag_Width.TabStop = false;
            this.Ag_Width.Title = null;
            this.Ag_Width.UserClass = PLCEx.Data.PLC.UserClass.工艺员;
            this.Ag_Width.Value = 0D;
            this.Ag_Width.ValueChanged += new System.EventHandler(this.Ag_Width_ValueChanged);
            // 
            // Label25
            // 
            resources.ApplyResources(this.Label25, "Label25");
            this.Label25.Name = "Label25";
            // 
            // Label26
            // 
            resources.ApplyResources(this.Label26, "Label26");
            this.Label26.Name = "Label26";
            // 
            // label67
            // 
            resources.ApplyResources(this.label67, "label67");
            this.label67.Name = "label67";
            // 
            // Ag_Y
            // 
            resources.ApplyResources(this.Ag_Y, "Ag_Y");
            this.Ag_Y.BackColor = System.Drawing.Color.DodgerBlue;
            this.Ag_Y.DecimalPlaces = 3;
            this.Ag_Y.Door = false;
            this.Ag_Y.DoorNum = 0;
            this.Ag_Y.EEnabled = true;
            this.Ag_Y.ForeColor = System.Drawing.Color.White;
            this.Ag_Y.Home = false;
            this.Ag_Y.Index = 0;
            this.Ag_Y.LogName = "0 Ag_Y";
            this.Ag_Y.Man = false;
            this.Ag_Y.MaxDifferent = 0D;
            this.Ag_Y.MaxNum = 1000D;
            this.Ag_Y.MinNum = 0D;
            this.Ag_Y.Name = "Ag_Y";
            this.Ag_Y.ReadOnly = true;
            this.Ag_Y.TabStop = false;
            this.Ag_Y.Title = null;
            this.Ag_Y.UserClass = PLCEx.Data.PLC.UserClass.工艺员;
            this.Ag_Y.Value = 0D;
            this.Ag_Y.ValueChanged += new System.EventHandler(this.Ag_Y_ValueChanged);
            // 
            // label64
            // 
            resources.ApplyResources(this.label64, "label64");
            this.label64.Name = "label64";
            // 
            // Label54
            // 
            resources.ApplyResources(this.Label54, "Label54");
            this.Label54.Name = "Label54";
            // 
            // AG选择
            // 
            resources.ApplyResources(this.AG选择, "AG选择");
            this.AG选择.BackColor = System.Drawing.SystemColors.Window;
            this.AG选择.Door = false;
            this.AG选择.DoorNum = 0;
            this.AG选择.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AG选择.EEnabled = true;
            this.AG选择.ForeColor = System.Drawing.SystemColors.ControlText;
            this.AG选择.FormattingEnabled = true;
            this.AG选择.Home = false;
            this.AG选择.LogName = "AG选择";
            this.AG选择.Man = false;
            this.AG选择.Name = "AG选择";
            this.AG选择.TabStop = false;
            this.AG选择.UserClass = PLCEx.Data.PLC.UserClass.工艺员;
            this.AG选择.SelectedIndexChanged += new System.EventHandler(this.AG选择_SelectedIndexChanged);
            // 
            // Label48
            // 
            resources.ApplyResources(this.Label48, "Label48");
            this.Label48.Name = "Label48";
            // 
            // Ag模式
            // 
            resources.ApplyResources(this.Ag模式, "Ag模式");
            this.Ag模式.BackColor = System.Drawing.SystemColors.Window;
            this.Ag模式.Door = false;
            this.Ag模式.DoorNum = 0;
            this.Ag模式.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Ag模式.EEnabled = true;
            this.Ag模式.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Ag模式.FormattingEnabled = true;
            this.Ag模式.Home = false;
            this.Ag模式.Items.AddRange(new object[] {
            resources.GetString("Ag模式.Items"),
            resources.GetString("Ag模式.Items1"),
            resources.GetString("Ag模式.Items2"),
            resources.GetString("Ag模式.Items3"),
            resources.GetString("Ag模式.Items4"),
            resources.GetString("Ag模式.Items5")});
            this.Ag模式.LogName = "Ag模式";
            this.Ag模式.Man = false;
            this.Ag模式.Name = "Ag模式";
            this.Ag模式.TabStop = false;
            this.Ag模式.UserClass = PLCEx.Data.PLC.UserClass.工艺员;
            this.Ag模式.SelectedIndexChanged += new System.EventHandler(this.Ag模式_SelectedIndexChanged);
            // 
            // Ag数量
            // 
            resources.ApplyResources(this.Ag数量, "Ag数量");
            this.Ag数量.BackColor = System.Drawing.Color.DodgerBlue;
            this.Ag数量.DecimalPlaces = 0;
            this.Ag数量.Door = false;
            this.Ag数量.DoorNum = 0;
            this.Ag数量.EEnabled = true;
            this.Ag数量.ForeColor = System.Drawing.Color.White;
            this.Ag数量.Home = false;
            this.Ag数量.Index = 0;
            this.Ag数量.LogName = "0 Ag数量";
            this.Ag数量.Man = false;
            this.Ag数量.MaxDifferent = 0D;
            this.Ag数量.MaxNum = 100D;
            this.Ag数量.MinNum = 0D;
            this.Ag数量.Name = "Ag数量";
            this.Ag数量.ReadOnly = true;
            this.Ag数量.TabStop = false;
            this.Ag数量.Title = null;
            this.Ag数量.UserClass = PLCEx.Data.PLC.UserClass.工艺员;
            this.Ag数量.Value = 0D;
            this.Ag数量.ValueChanged += new System.EventHandler(this.Ag数量_ValueChanged);
            // 
            // Label22
            // 
            resources.ApplyResources(this.Label22, "Label22");
            this.Label22.Name = "Label22";
            // 
            // Label51
            // 
            resources.ApplyResources(this.Label51, "Label51");
            this.Label51.Name = "Label51";
            // 
            // Vision
            // 
            this.Vision.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.Vision.BorderColor = System.Drawing.Color.White;
            this.Vision.Controls.Add(this.tableLayoutPanel4);
            resources.ApplyResources(this.Vision, "Vision");
            this.Vision.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Vision.ForeColor = System.Drawing.Color.White;
            this.Vision.Name = "Vision";
            this.Vision.TabStop = false;
            // 
            // tableLayoutPanel4
            // 
            resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
            this.tableLayoutPanel4.Controls.Add(this.GroupBox2, 0, 4);
            this.tableLayoutPanel4.Controls.Add(this.Label10, 0, 3);
            this.tableLayoutPanel4.Controls.Add(this.Mark选择, 1, 3);
            this.tableLayoutPanel4.Controls.Add(this.Label3, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.Mark数量, 1, 2);
            this.tableLayoutPanel4.Controls.Add(this.Label4, 2, 2);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // GroupBox2
            // 
            this.GroupBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.GroupBox2.BorderColor = System.Drawing.Color.White;
            this.tableLayoutPanel4.SetColumnSpan(this.GroupBox2, 3);
            this.GroupBox2.Controls.Add(this.tableLayoutPanel5);
            resources.ApplyResources(this.GroupBox2, "GroupBox2");
            this.GroupBox2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.GroupBox2.ForeColor = System.Drawing.Color.White;
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.TabStop = false;
            // 
            // tableLayoutPanel5
            // 
            resources.ApplyResources(this.tableLayoutPanel5, "tableLayoutPanel5");
            this.tableLayoutPanel5.Controls.Add(this.Label8, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.Label59, 2, 3);
            this.tableLayoutPanel5.Controls.Add(this.Label7, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.Label5, 2, 2);
            this.tableLayoutPanel5.Controls.Add(this.Mark_Z, 1, 3);
            this.tableLayoutPanel5.Controls.Add(this.Label6, 2, 1);
            this.tableLayoutPanel5.Controls.Add(this.Label11, 0, 3);
            this.tableLayoutPanel5.Controls.Add(this.Mark_Y, 1, 2);
            this.tableLayoutPanel5.Controls.Add(this.Mark_X, 1, 1);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            // 
            // Label8
            // 
            resources.ApplyResources(this.Label8, "Label8");
            this.Label8.Name = "Label8";
            // 
            // Label59
            // 
            resources.ApplyResources(this.Label59, "Label59");
            this.Label59.Name = "Label59";
            // 
            // Label7
            // 
            resources.ApplyResources(this.Label7, "Label7");
            this.Label7.Name = "Label7";
            // 
            // Label5
            // 
            resources.ApplyResources(this.Label5, "Label5");
            this.Label5.Name = "Label5";
            // 
            // Mark_Z
            // 
            resources.ApplyResources(this.Mark_Z, "Mark_Z");
            this.Mark_Z.BackColor = System.Drawing.Color.DodgerBlue;
            this.Mark_Z.DecimalPlaces = 3;
            this.Mark_Z.Door = false;
            this.Mark_Z.DoorNum = 0;
            this.Mark_Z.EEnabled = true;
            this.Mark_Z.ForeColor = System.Drawing.Color.White;
            this.Mark_Z.Home = false;
            this.Mark_Z.Index = 0;
            this.Mark_Z.LogName = "0 Mark_Z";
            this.Mark_Z.Man = false;
            this.Mark_Z.MaxDifferent = 0D;
            this.Mark_Z.MaxNum = 0D;
            this.Mark_Z.MinNum = -200D;
            this.Mark_Z.Name = "Mark_Z";
            this.Mark_Z.ReadOnly = true;
            this.Mark_Z.TabStop = false;
            this.Mark_Z.Title = null;
            this.Mark_Z.UserClass = PLCEx.Data.PLC.UserClass.工艺员;
            this.Mark_Z.Value = 0D;
            this.Mark_Z.ValueChanged += new System.EventHandler(this.Mark_Z_ValueChanged);
            // 
            // Label6
            // 
            resources.ApplyResources(this.Label6, "Label6");
            this.Label6.Name = "Label6";
            // 
            // Label11
            // 
            resources.ApplyResources(this.Label11, "Label11");
            this.Label11.Name = "Label11";
            // 
            // Mark_Y
            // 
            resources.ApplyResources(this.Mark_Y, "Mark_Y");
            this.Mark_Y.BackColor = System.Drawing.Color.DodgerBlue;
            this.Mark_Y.DecimalPlaces = 3;
            this.Mark_Y.Door = false;
            this.Mark_Y.DoorNum = 0;
            this.Mark_Y.EEnabled = true;
            this.Mark_Y.ForeColor = System.Drawing.Color.White;
            this.Mark_Y.Home = false;
            this.Mark_Y.Index = 0;
            this.Mark_Y.LogName = "0 Mark_Y";
            this.Mark_Y.Man = false;
            this.Mark_Y.MaxDifferent = 0D;
            this.Mark_Y.MaxNum = 1000D;
            this.Mark_Y.MinNum = 0D;
            this.Mark_Y.Name = "Mark_Y";
            this.Mark_Y.ReadOnly = true;
            this.Mark_Y.TabStop = false;
            this.Mark_Y.Title = null;
            this.Mark_Y.UserClass = PLCEx.Data.PLC.UserClass.工艺员;
            this.Mark_Y.Value = 0D;
            this.Mark_Y.ValueChanged += new System.EventHandler(this.Mark_Y_ValueChanged);
            // 
            // Mark_X
            // 
            resources.ApplyResources(this.Mark_X, "Mark_X");
            this.Mark_X.BackColor = System.Drawing.Color.DodgerBlue;
            this.Mark_X.DecimalPlaces = 3;
            this.Mark_X.Door = false;
            this.Mark_X.DoorNum = 0;
            this.Mark_X.EEnabled = true;
            this.Mark_X.ForeColor = System.Drawing.Color.White;
            this.Mark_X.Home = false;
            this.Mark_X.Index = 0;
            this.Mark_X.LogName = "0 Mark_X";
            this.Mark_X.Man = false;
            this.Mark_X.MaxDifferent = 0D;
            this.Mark_X.MaxNum = 1000D;
            this.Mark_X.MinNum = 0D;
            this.Mark_X.Name = "Mark_X";
            this.Mark_X.ReadOnly = true;
            this.Mark_X.TabStop = false;
            this.Mark_X.Title = null;
            this.Mark_X.UserClass = PLCEx.Data.PLC.UserClass.工艺员;
            this.Mark_X.Value = 0D;
            this.Mark_X.ValueChanged += new System.EventHandler(this.Mark_X_ValueChanged);
            // 
            // Label10
            // 
            resources.ApplyResources(this.Label10, "Label10");
            this.Label10.Name = "Label10";
            // 
            // Mark选择
            // 
            resources.ApplyResources(this.Mark选择, "Mark选择");
            this.Mark选择.BackColor = System.Drawing.SystemColors.Window;
            this.Mark选择.Door = false;
            this.Mark选择.DoorNum = 0;
            this.Mark选择.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Mark选择.EEnabled = true;
            this.Mark选择.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Mark选择.FormattingEnabled = true;
            this.Mark选择.Home = false;
            this.Mark选择.LogName = "Mark选择";
            this.Mark选择.Man = false;
            this.Mark选择.Name = "Mark选择";
            this.Mark选择.TabStop = false;
            this.Mark选择.UserClass = PLCEx.Data.PLC.UserClass.工艺员;
            this.Mark选择.SelectedIndexChanged += new System.EventHandler(this.Mark选择_SelectedIndexChanged);
            // 
            // Label3
            // 
            resources.ApplyResources(this.Label3, "Label3");
            this.Label3.Name = "Label3";
            // 
            // Mark数量
            // 
            resources.ApplyResources(this.Mark数量, "Mark数量");
            this.Mark数量.BackColor = System.Drawing.Color.DodgerBlue;
            this.Mark数量.DecimalPlaces = 0;
            this.Mark数量.Door = false;
            this.Mark数量.DoorNum = 0;
            this.Mark数量.EEnabled = true;
            this.Mark数量.ForeColor = System.Drawing.Color.White;
            this.Mark数量.Home = false;
            this.Mark数量.Index = 0;
            this.Mark数量.LogName = "0 Mark数量";
            this.Mark数量.Man = false;
            this.Mark数量.MaxDifferent = 0D;
            this.Mark数量.MaxNum = 100D;
            this.Mark数量.MinNum = 0D;
            this.Mark数量.Name = "Mark数量";
            this.Mark数量.ReadOnly = true;
            this.Mark数量.TabStop = false;
            this.Mark数量.Title = null;
            this.Mark数量.UserClass = PLCEx.Data.PLC.UserClass.工艺员;
            this.Mark数量.Value = 0D;
            this.Mark数量.ValueChanged += new System.EventHandler(this.Mark数量_ValueChanged);
            // 
            // Label4
            // 
            resources.ApplyResources(this.Label4, "Label4");
            this.Label4.Name = "Label4";
            // 
            // FPC
            // 
            this.FPC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.FPC.BorderColor = System.Drawing.Color.White;
            this.FPC.Controls.Add(this.tableLayoutPanel10);
            resources.ApplyResources(this.FPC, "FPC");
            this.FPC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.FPC.ForeColor = System.Drawing.Color.White;
            this.FPC.Name = "FPC";
            this.FPC.TabStop = false;
            // 
            // tableLayoutPanel10
            // 
            resources.ApplyResources(this.tableLayoutPanel10, "tableLayoutPanel10");
            this.tableLayoutPanel10.Controls.Add(this.GroupBox7, 0, 4);
            this.tableLayoutPanel10.Controls.Add(this.Label56, 0, 1);
            this.tableLayoutPanel10.Controls.Add(this.Label50, 2, 2);
            this.tableLayoutPanel10.Controls.Add(this.FPC模式, 1, 1);
            this.tableLayoutPanel10.Controls.Add(this.FPC选择, 1, 3);
            this.tableLayoutPanel10.Controls.Add(this.Label19, 0, 2);
            this.tableLayoutPanel10.Controls.Add(this.FPC数量, 1, 2);
            this.tableLayoutPanel10.Controls.Add(this.Label20, 0, 3);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            // 
            // GroupBox7
            // 
            this.GroupBox7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.GroupBox7.BorderColor = System.Drawing.Color.White;
            this.tableLayoutPanel10.SetColumnSpan(this.GroupBox7, 3);
            this.GroupBox7.Controls.Add(this.tableLayoutPanel9);
            resources.ApplyResources(this.GroupBox7, "GroupBox7");
            this.GroupBox7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.GroupBox7.ForeColor = System.Drawing.Color.White;
            this.GroupBox7.Name = "GroupBox7";
            this.GroupBox7.TabStop = false;
            // 
            // tableLayoutPanel9
            // 
            resources.ApplyResources(this.tableLayoutPanel9, "tableLayoutPanel9");
            this.tableLayoutPanel9.Controls.Add(this.Label52, 2, 4);
            this.tableLayoutPanel9.Controls.Add(this.FPC_ITO, 1, 5);
            this.tableLayoutPanel9.Controls.Add(this.Label15, 2, 3);
            this.tableLayoutPanel9.Controls.Add(this.label66, 0, 5);
            this.tableLayoutPanel9.Controls.Add(this.Label16, 2, 2);
            this.tableLayoutPanel9.Controls.Add(this.Label13, 0, 1);
            this.tableLayoutPanel9.Controls.Add(this.Label14, 2, 1);
            this.tableLayoutPanel9.Controls.Add(this.FPC_Height, 1, 4);
            this.tableLayoutPanel9.Controls.Add(this.FPC_X, 1, 1);
            this.tableLayoutPanel9.Controls.Add(this.FPC_Width, 1, 3);
            this.tableLayoutPanel9.Controls.Add(this.Label21, 0, 2);
            this.tableLayoutPanel9.Controls.Add(this.Label23, 0, 3);
            this.tableLayoutPanel9.Controls.Add(this.Label53, 0, 4);
            this.tableLayoutPanel9.Controls.Add(this.FPC_Y, 1, 2);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            // 
            // Label52
            // 
            resources.ApplyResources(this.Label52, "Label52");
            this.Label52.Name = "Label52";
            // 
            // FPC_ITO
            // 
            resources.ApplyResources(this.FPC_ITO, "FPC_ITO");
            this.FPC_ITO.BackColor = System.Drawing.SystemColors.Window;
            this.FPC_ITO.Door = false;
            this.FPC_ITO.DoorNum = 0;
            this.FPC_ITO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FPC_ITO.EEnabled = true;
            this.FPC_ITO.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FPC_ITO.FormattingEnabled = true;
            this.FPC_ITO.Home = false;
            this.FPC_ITO.LogName = "0 FPC_ITO";
            this.FPC_ITO.Man = false;
            this.FPC_ITO.Name = "FPC_ITO";
            this.FPC_ITO.TabStop = false;
            this.FPC_ITO.UserClass = PLCEx.Data.PLC.UserClass.工艺员;
            this.FPC_ITO.SelectedIndexChanged += new System.EventHandler(this.FPC_ITO_SelectedIndexChanged);
            // 
            // Label15
            // 
            resources.ApplyResources(this.Label15, "Label15");
            this.Label15.Name = "Label15";
            // 
            // label66
            // 
            resources.ApplyResources(this.label66, "label66");
            this.label66.Name = "label66";
            // 
            // Label16
            // 
            resources.ApplyResources(this.Label16, "Label16");
            this.Label16.Name = "Label16";
            // 
            // Label13
            // 
            resources.ApplyResources(this.Label13, "Label13");
            this.Label13.Name = "Label13";
            // 
            // Label14
            // 
            resources.ApplyResources(this.Label14, "Label14");
            this.Label14.Name = "Label14";
            // 
            // FPC_Height
            // 
            resources.ApplyResources(this.FPC_Height, "FPC_Height");
            this.FPC_Height.BackColor = System.Drawing.Color.DodgerBlue;
            this.FPC_Height.DecimalPlaces = 3;
            this.FPC_Height.Door = false;
            this.FPC_Height.DoorNum = 0;
            this.FPC_Height.EEnabled = true;
            this.FPC_Height.ForeColor = System.Drawing.Color.White;
            this.FPC_Height.Home = false;
            this.FPC_Height.Index = 0;
            this.FPC_Height.LogName = "0 FPC_Height";
            this.FPC_Height.Man = false;
            this.FPC_Height.MaxDifferent = 0D;
            this.FPC_Height.MaxNum = 1000D;
            this.FPC_Height.MinNum = 0D;
            this.FPC_Height.Name = "FPC_Height";
            this.FPC_Height.ReadOnly = true;
            this.FPC_Height.TabStop = false;
            this.FPC_Height.Title = null;
            this.FPC_Height.UserClass = PLCEx.Data.PLC.UserClass.工艺员;
            this.FPC_Height.Value = 0D;
            this.FPC_Height.ValueChanged += new System.EventHandler(this.FPC_Height_ValueChanged);
            // 
            // FPC_X
            // 
            resources.ApplyResources(this.FPC_X, "FPC_X");
            this.FPC_X.BackColor = System.Drawing.Color.DodgerBlue;
            this.FPC_X.DecimalPlaces = 3;
            this.FPC_X.Door = false;
            this.FPC_X.DoorNum = 0;
            this.FPC_X.EEnabled = true;
            this.FPC_X.ForeColor = System.Drawing.Color.White;
            this.FPC_X.Home = false;
            this.FPC_X.Index = 0;
            this.FPC_X.LogName = "0 FPC_X";
            this.FPC_X.Man = false;
            this.FPC_X.MaxDifferent = 0D;
            this.FPC_X.MaxNum = 1000D;
            this.FPC_X.MinNum = 0D;
            this.FPC_X.Name = "FPC_X";
            this.FPC_X.ReadOnly = true;
            this.FPC_X.TabStop = false;
            this.FPC_X.Title = null;
            this.FPC_X.UserClass = PLCEx.Data.PLC.UserClass.工艺员;
            this.FPC_X.Value = 0D;
            this.FPC_X.ValueChanged += new System.EventHandler(this.FPC_X_ValueChanged);
            // 
            // FPC_Width
            // 
            resources.ApplyResources(this.FPC_Width, "FPC_Width");
            this.FPC_Width.BackColor = System.Drawing.Color.DodgerBlue;
            this.FPC_Width.DecimalPlaces = 3;
            this.FPC_Width.Door = false;
            this.FPC_Width.DoorNum = 0;
            this.FPC_Width.EEnabled = true;
            this.FPC_Width.ForeColor = System.Drawing.Color.White;
            this.FPC_Width.Home = false;
            this.FPC_Width.Index = 0;
            this.FPC_Width.LogName = "0 FPC_Width";
            this.FPC_Width.Man = false;
            this.FPC_Width.MaxDifferent = 0D;
            this.FPC_Width.MaxNum = 1000D;
            this.FPC_Width.MinNum = 0D;
            this.FPC_Width.Name = "FPC_Width";
            this.FPC_Width.ReadOnly = true;
            this.FPC_Width.TabStop = false;
            this.FPC_Width.Title = null;
            this.FPC_Width.UserClass = PLCEx.Data.PLC.UserClass.工艺员;
            this.FPC_Width.Value = 0D;
            this.FPC_Width.ValueChanged += new System.EventHandler(this.FPC_Width_ValueChanged);
            // 
            // Label21
            // 
            resources.ApplyResources(this.Label21, "Label21");
            this.Label21.Name = "Label21";
            // 
            // Label23
            // 
            resources.ApplyResources(this.Label23, "Label23");
            this.Label23.Name = "Label23";
            // 
            // Label53
            // 
            resources.ApplyResources(this.Label53, "Label53");
            this.Label53.Name = "Label53";
            // 
            // FPC_Y
            // 
            resources.ApplyResources(this.FPC_Y, "FPC_Y");
            this.FPC_Y.BackColor = System.Drawing.Color.DodgerBlue;
            this.FPC_Y.DecimalPlaces = 3;
            this.FPC_Y.Door = false;
            this.FPC_Y.DoorNum = 0;
            this.FPC_Y.EEnabled = true;
            this.FPC_Y.ForeColor = System.Drawing.Color.White;
            this.FPC_Y.Home = false;
            this.FPC_Y.Index = 0;
            this.FPC_Y.LogName = "0 FPC_Y";
            this.FPC_Y.Man = false;
            this.FPC_Y.MaxDifferent = 0D;
            this.FPC_Y.MaxNum = 1000D;
            this.FPC_Y.MinNum = 0D;
            this.FPC_Y.Name = "FPC_Y";
            this.FPC_Y.ReadOnly = true;
            this.FPC_Y.TabStop = false;
            this.FPC_Y.Title = null;
            this.FPC_Y.UserClass = PLCEx.Data.PLC.UserClass.工艺员;
            this.FPC_Y.Value = 0D;
            this.FPC_Y.ValueChanged += new System.EventHandler(this.FPC_Y_ValueChanged);
            // 
            // Label56
            // 
            resources.ApplyResources(this.Label56, "Label56");
            this.Label56.Name = "Label56";
            // 
            // Label50
            // 
            resources.ApplyResources(this.Label50, "Label50");
            this.Label50.Name = "Label50";
            // 
            // FPC模式
            // 
            resources.ApplyResources(this.FPC模式, "FPC模式");
            this.FPC模式.BackColor = System.Drawing.SystemColors.Window;
            this.FPC模式.Door = false;
            this.FPC模式.DoorNum = 0;
            this.FPC模式.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FPC模式.EEnabled = true;
            this.FPC模式.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FPC模式.FormattingEnabled = true;
            this.FPC模式.Home = false;
            this.FPC模式.Items.AddRange(new object[] {
            resources.GetString("FPC模式.Items"),
            resources.GetString("FPC模式.Items1")});
            this.FPC模式.LogName = "FPC模式";
            this.FPC模式.Man = false;
            this.FPC模式.Name = "FPC模式";
            this.FPC模式.TabStop = false;
            this.FPC模式.UserClass = PLCEx.Data.PLC.UserClass.工艺员;
            this.FPC模式.SelectedIndexChanged += new System.EventHandler(this.FPC模式_SelectedIndexChanged);
            // 
            // FPC选择
            // 
            resources.ApplyResources(this.FPC选择, "FPC选择");
            this.FPC选择.BackColor = System.Drawing.SystemColors.Window;
            this.FPC选择.Door = false;
            this.FPC选择.DoorNum = 0;
            this.FPC选择.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FPC选择.EEnabled = true;
            this.FPC选择.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FPC选择.FormattingEnabled = true;
            this.FPC选择.Home = false;
            this.FPC选择.LogName = "FPC选择";
            this.FPC选择.Man = false;
            this.FPC选择.Name = "FPC选择";
            this.FPC选择.TabStop = false;
            this.FPC选择.UserClass = PLCEx.Data.PLC.UserClass.工艺员;
            this.FPC选择.SelectedIndexChanged += new System.EventHandler(this.FPC选择_SelectedIndexChanged);
            // 
            // Label19
            // 
            resources.ApplyResources(this.Label19, "Label19");
            this.Label19.Name = "Label19";
            // 
            // FPC数量
            // 
            resources.ApplyResources(this.FPC数量, "FPC数量");
            this.FPC数量.BackColor = System.Drawing.Color.DodgerBlue;
            this.FPC数量.DecimalPlaces = 0;
            this.FPC数量.Door = false;
            this.FPC数量.DoorNum = 0;
            this.FPC数量.EEnabled = true;
            this.FPC数量.ForeColor = System.Drawing.Color.White;
            this.FPC数量.Home = false;
            this.FPC数量.Index = 0;
            this.FPC数量.LogName = "0 FPC数量";
            this.FPC数量.Man = false;
            this.FPC数量.MaxDifferent = 0D;
            this.FPC数量.MaxNum = 100D;
            this.FPC数量.MinNum = 0D;
            this.FPC数量.Name = "FPC数量";
            this.FPC数量.ReadOnly = true;
            this.FPC数量.TabStop = false;
            this.FPC数量.Title = null;
            this.FPC数量.UserClass = PLCEx.Data.PLC.UserClass.工艺员;
            this.FPC数量.Value = 0D;
            this.FPC数量.ValueChanged += new System.EventHandler(this.FPC数量_ValueChanged);
            // 
            // Label20
            // 
            resources.ApplyResources(this.Label20, "Label20");
            this.Label20.Name = "Label20";
            // 
            // Base
            // 
            this.Base.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.Base.BorderColor = System.Drawing.Color.White;
            this.Base.Controls.Add(this.tableLayoutPanel2);
            resources.ApplyResources(this.Base, "Base");
            this.Base.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Base.ForeColor = System.Drawing.Color.White;
            this.Base.Name = "Base";
            this.Base.TabStop = false;
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.Label58, 2, 5);
            this.tableLayoutPanel2.Controls.Add(this.Label1, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.Label47, 2, 4);
            this.tableLayoutPanel2.Controls.Add(this.下片厚度, 1, 5);
            this.tableLayoutPanel2.Controls.Add(this.Label18, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.模组宽度, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.Label12, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.上片厚度, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.Label9, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.Label57, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.总厚度, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.Label2, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.模块长度, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.Label17, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.Label46, 0, 4);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // Label58
            // 
            resources.ApplyResources(this.Label58, "Label58");
            this.Label58.Name = "Label58";
            // 
            // Label1
            // 
            resources.ApplyResources(this.Label1, "Label1");
            this.Label1.Name = "Label1";
            // 
            // Label47
            // 
            resources.ApplyResources(this.Label47, "Label47");
            this.Label47.Name = "Label47";
            // 
            // 下片厚度
            // 
            resources.ApplyResources(this.下片厚度, "下片厚度");
            this.下片厚度.BackColor = System.Drawing.Color.DodgerBlue;
            this.下片厚度.DecimalPlaces = 3;
            this.下片厚度.Door = false;
            this.下片厚度.DoorNum = 0;
            this.下片厚度.EEnabled = true;
            this.下片厚度.ForeColor = System.Drawing.Color.White;
            this.下片厚度.Home = false;
            this.下片厚度.Index = 0;
            this.下片厚度.LogName = "0 下片厚度";
            this.下片厚度.Man = false;
            this.下片厚度.MaxDifferent = 0D;
            this.下片厚度.MaxNum = 10D;
            this.下片厚度.MinNum = 0D;
            this.下片厚度.Name = "下片厚度";
            this.下片厚度.ReadOnly = true;
            this.下片厚度.TabStop = false;
            this.下片厚度.Title = null;
            this.下片厚度.UserClass = PLCEx.Data.PLC.UserClass.工艺员;
            this.下片厚度.Value = 0D;
            this.下片厚度.ValueChanged += new System.EventHandler(this.下片厚度_ValueChanged);
            // 
            // Label18
            // 
            resources.ApplyResources(this.Label18, "Label18");
            this.Label18.Name = "Label18";
            // 
            // 模组宽度
            // 
            resources.ApplyResources(this.模组宽度, "模组宽度");
            this.模组宽度.BackColor = System.Drawing.Color.DodgerBlue;
            this.模组宽度.DecimalPlaces = 3;
            this.模组宽度.Door = false;
            this.模组宽度.DoorNum = 0;
            this.模组宽度.EEnabled = true;
            this.模组宽度.ForeColor = System.Drawing.Color.White;
            this.模组宽度.Home = false;
            this.模组宽度.Index = 0;
            this.模组宽度.LogName = "0 模组宽度";
            this.模组宽度.Man = false;
            this.模组宽度.MaxDifferent = 0D;
            this.模组宽度.MaxNum = 2000D;
            this.模组宽度.MinNum = 1D;
            this.模组宽度.Name = "模组宽度";
            this.模组宽度.ReadOnly = true;
            this.模组宽度.TabStop = false;
            this.模组宽度.Title = null;
            this.模组宽度.UserClass = PLCEx.Data.PLC.UserClass.工艺员;
            this.模组宽度.Value = 1D;
            this.模组宽度.ValueChanged += new System.EventHandler(this.模组宽度_ValueChanged);
            // 
            // Label12
            // 
            resources.ApplyResources(this.Label12, "Label12");
            this.Label12.Name = "Label12";
            // 
            // 上片厚度
            // 
            resources.ApplyResources(this.上片厚度, "上片厚度");
            this.上片厚度.BackColor = System.Drawing.Color.DodgerBlue;
            this.上片厚度.DecimalPlaces = 3;
            this.上片厚度.Door = false;
            this.上片厚度.DoorNum = 0;
            this.上片厚度.EEnabled = true;
            this.上片厚度.ForeColor = System.Drawing.Color.White;
            this.上片厚度.Home = false;
            this.上片厚度.Index = 0;
            this.上片厚度.LogName = "0 上片厚度";
            this.上片厚度.Man = false;
            this.上片厚度.MaxDifferent = 0D;
            this.上片厚度.MaxNum = 10D;
            this.上片厚度.MinNum = 0D;
            this.上片厚度.Name = "上片厚度";
            this.上片厚度.ReadOnly = true;
            this.上片厚度.TabStop = false;
            this.上片厚度.Title = null;
            this.上片厚度.UserClass = PLCEx.Data.PLC.UserClass.工艺员;
            this.上片厚度.Value = 0D;
            this.上片厚度.ValueChanged += new System.EventHandler(this.上片厚度_ValueChanged);
            // 
            // Label9
            // 
            resources.ApplyResources(this.Label9, "Label9");
            this.Label9.Name = "Label9";
            // 
            // Label57
            // 
            resources.ApplyResources(this.Label57, "Label57");
            this.Label57.Name = "Label57";
            // 
            // 总厚度
            // 
            resources.ApplyResources(this.总厚度, "总厚度");
            this.总厚度.BackColor = System.Drawing.Color.DodgerBlue;
            this.总厚度.DecimalPlaces = 3;
            this.总厚度.Door = false;
            this.总厚度.DoorNum = 0;
            this.总厚度.EEnabled = true;
            this.总厚度.ForeColor = System.Drawing.Color.White;
            this.总厚度.Home = false;
            this.总厚度.Index = 0;
            this.总厚度.LogName = "0 总厚度";
            this.总厚度.Man = false;
            this.总厚度.MaxDifferent = 0D;
            this.总厚度.MaxNum = 10D;
            this.总厚度.MinNum = 0D;
            this.总厚度.Name = "总厚度";
            this.总厚度.ReadOnly = true;
            this.总厚度.TabStop = false;
            this.总厚度.Title = null;
            this.总厚度.UserClass = PLCEx.Data.PLC.UserClass.工艺员;
            this.总厚度.Value = 0D;
            this.总厚度.ValueChanged += new System.EventHandler(this.总厚度_ValueChanged);
            // 
            // Label2
            // 
            resources.ApplyResources(this.Label2, "Label2");
            this.Label2.Name = "Label2";
            // 
            // 模块长度
            // 
            resources.ApplyResources(this.模块长度, "模块长度");
            this.模块长度.BackColor = System.Drawing.Color.DodgerBlue;
            this.模块长度.DecimalPlaces = 3;
            this.模块长度.Door = false;
            this.模块长度.DoorNum = 0;
            this.模块长度.EEnabled = true;
            this.模块长度.ForeColor = System.Drawing.Color.White;
            this.模块长度.Home = false;
            this.模块长度.Index = 0;
            this.模块长度.LogName = "0 模块长度";
            this.模块长度.Man = false;
            this.模块长度.MaxDifferent = 0D;
            this.模块长度.MaxNum = 2000D;
            this.模块长度.MinNum = 1D;
            this.模块长度.Name = "模块长度";
            this.模块长度.ReadOnly = true;
            this.模块长度.TabStop = false;
            this.模块长度.Title = null;
            this.模块长度.UserClass = PLCEx.Data.PLC.UserClass.工艺员;
            this.模块长度.Value = 1D;
            this.模块长度.ValueChanged += new System.EventHandler(this.模块长度_ValueChanged);
            // 
            // Label17
            // 
            resources.ApplyResources(this.Label17, "Label17");
            this.Label17.Name = "Label17";
            // 
            // Label46
            // 
            resources.ApplyResources(this.Label46, "Label46");
            this.Label46.Name = "Label46";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pictureBox1);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            this.panel1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDoubleClick);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.Base, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.FPC, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.IC, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.ITO, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.银胶, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.Vision, 0, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.groupBox1.BorderColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.SetColumnSpan(this.groupBox1, 2);
            this.groupBox1.Controls.Add(this.panel1);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // BKControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.tableLayoutPanel1);
            this.ForeColor = System.Drawing.Color.White;
            this.Name = "BKControl";
            this.Load += new System.EventHandler(this.BKControl_Load);
            this.ITO.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.IC.ResumeLayout(false);
            this.tableLayoutPanel11.ResumeLayout(false);
            this.tableLayoutPanel11.PerformLayout();
            this.GroupBox6.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel7.PerformLayout();
            this.银胶.ResumeLayout(false);
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel8.PerformLayout();
            this.GroupBox8.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.Vision.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.GroupBox2.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.FPC.ResumeLayout(false);
            this.tableLayoutPanel10.ResumeLayout(false);
            this.tableLayoutPanel10.PerformLayout();
            this.GroupBox7.ResumeLayout(false);
            this.tableLayoutPanel9.ResumeLayout(false);
            this.tableLayoutPanel9.PerformLayout();
            this.Base.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
