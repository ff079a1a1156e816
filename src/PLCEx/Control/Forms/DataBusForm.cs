/*
 * A form that reads its settings from command-line arguments, shows them in labels, and can run a
 * data-bus polling loop. MyConstructor parses each argument. Only when a "co:" argument is present
 * does it build and start the bus and a 15 ms timer. On each tick TimeWork copies the node list
 * into the shared Base.DataBusNodes and feeds every non-current node's data to SetBuffer. It then
 * posts ShowEx to the UI thread to show the tick interval and the run time. Theme events recolor
 * the tree view, and a user close only hides the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.MemoryMappedFiles;
using System.Linq;
using System.Management;
using System.Windows.Forms;
using PLCEx.Control.Main;
using PLCEx.Control.Control;
using Kintai.App;
using Kintai.DataBuses;
using Microsoft.Extensions.Logging;
using App.Localization;
using System.Diagnostics;

namespace PLCEx.Control.Forms;

public partial class DataBusForm : PLCForm
{
    /// <summary>
    /// 依桌次號
    /// </summary>
    int DBnum;//1
    /// <summary>
    /// 依工作號
    /// </summary>
    int WkNum;//2
    /// <summary>
    /// 依工單
    /// </summary>
    int PlanNum;//3
    /// <summary>
    /// PG(暫無)
    /// </summary>
    int MerNum;//4

    /// <summary>
    /// Created only in MyConstructor when a "co:" argument is present; otherwise it stays null and
    /// no polling happens.
    /// </summary>
    System.Timers.Timer timer;

    /// <summary>
    /// Measures the time between TimeWork ticks, and FPS keeps the last gap in milliseconds. The
    /// watch starts unstarted, so the first tick records 0; Restart then starts timing.
    /// </summary>
    Stopwatch sw = new Stopwatch();
    long FPS = 0;

    bool firstTime = false;

    private System.ComponentModel.IContainer components;
    private MyGroupBox gbInfo;
    private MyGroupBox gbNode;
    private TreeView tvSend;
    private Label RunTime;
    private Label ResponseTime;
    private Label tPG;
    private Label tPlan;
    private Label tWk;
    private Label tDB;
    private Label tState;
    private Label lRunTime;
    private Label lResponseTime;
    private Label lPG;
    private Label lPlan;
    private Label lWk;
    private Label lDB;
    private Label lState;

    /// <summary>
    /// 建構子
    /// </summary>
    /// <param name="Args">檔案路徑(co:計時檢板機、-WK:依工作號、--PN:依工單號、-DN:依桌次號、--PG:PG號碼)</param>
    public DataBusForm(string[] Args)
    {
        sw = new Stopwatch();
        InitializeComponent();
        // Only Dark and Light set a tree background; any other theme keeps the designer's color.
        switch (BaseTheme.CurrTheme)
        {
            case BaseTheme.ThemeType.Dark:
                tvSend.BackColor = Color.DimGray;
                break;

            case BaseTheme.ThemeType.Light:
                tvSend.BackColor = Color.White;
                break;

            default:
                break;
        }
        tvSend.ForeColor = BaseTheme.FormForeColor;
        BaseTheme.ThemeChage += BaseTheme_ThemeChage;
        MyConstructor(Args);
    }

    /// <summary>
    /// Reads BaseTheme.CurrTheme rather than c, so the colors follow the current global theme.
    /// </summary>
    private void BaseTheme_ThemeChage(BaseTheme.ThemeType c)
    {
        tvSend.ForeColor = BaseTheme.FormForeColor;
        switch (BaseTheme.CurrTheme)
        {
            case BaseTheme.ThemeType.Dark:
                tvSend.BackColor = Color.DimGray;
                break;

            case BaseTheme.ThemeType.Light:
                tvSend.BackColor = Color.White;
                break;

            default:
                break;
        }
    }

    /// <summary>
    /// 完成建構子
    /// </summary>
    /// <param name="Args"></param>
    private void MyConstructor(string[] Args)
    {
        bool startDB = false;
        // With no arguments, the labels keep their designer text and no bus or timer is created.
        if (Args.Length > 0)
        {
            foreach (string s in Args)
            {
                // The prefix match ignores case, and Remove cuts the fixed prefix length from the
                // original string. For example, "-DN:12" loses 4 characters, leaving "12", so
                // DBnum becomes 12 and tDB shows "12".
                if (s.ToLower().StartsWith("co:"))
                    startDB = true;
                else if (s.ToLower().StartsWith("-dn:"))
                {
                    // When parsing fails, TryParse still writes 0 to the out field, so an earlier
                    // value for the same option is lost.
                    if (int.TryParse(s.Remove(0, 4), out DBnum))
                       tDB.Text = DBnum.ToString();

                    else
                        MessageBox.Show(this, "設定桌次不正確(不可為0)");
                }
                else if (s.ToLower().StartsWith("-wk:"))
                {
                    if (int.TryParse(s.Remove(0, 4), out WkNum))
                        tWk.Text = WkNum.ToString();

                    else
                        MessageBox.Show(this, "設定桌次不正確(不可為0)");
                }
                else if (s.ToLower().StartsWith("--pn:"))
                {
                    if (int.TryParse(s.Remove(0, 5), out PlanNum))
                        tPlan.Text = PlanNum.ToString();

                    else
                        MessageBox.Show(this, "設定桌次不正確(不可為0)");
                }
                else if (s.ToLower().StartsWith("--pg:"))
                {
                    if (int.TryParse(s.Remove(0, 5), out MerNum))
                        tPG.Text = MerNum.ToString();

                    else
                        MessageBox.Show(this, "設定桌次不正確(不可為0)");
                }
            }
            // "co:" may appear anywhere in the list, because all arguments are parsed before the
            // bus starts.
            if (startDB)
            {
                IAppBuilder b = new DefaultAppBuilder();
                b.Config();
                // Registers a single node built from the value 2.
                b.AddDataBus(x =>
                {
                    x.AddNode(2);
                });

                // The singleton manager is started first and is then given GetBuffer as its buffer
                // callback.
                DataBusManager<DefaultNode>.Instance.Start();
                ((IBindingCallbackDataBus<DefaultNode>)DataBusManager<DefaultNode>.Instance).BindBuffer(GetBuffer);
                timer = new System.Timers.Timer();
                // Elapsed fires on a thread-pool thread, so all UI work in TimeWork is marshalled
                // with BeginInvoke.
                timer.Interval = 15;
                timer.Elapsed += TimeWork;
                timer.Start();
            }
        }
    }

    /// <summary>
    /// 通訊定時涑動作
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void TimeWork(object sender, System.Timers.ElapsedEventArgs e)
    {
        // The array is a snapshot that other code can read through the static Base.DataBusNodes.
        PLCEx.Control.Main.Base.DataBusNodes = DataBusManager<DefaultNode>.Instance.Nodes.ToArray();
        for (int i = 0; i < PLCEx.Control.Main.Base.DataBusNodes.Length; i++)
        {
            if (!PLCEx.Control.Main.Base.DataBusNodes[i].IsCurrent)
                SetBuffer(PLCEx.Control.Main.Base.DataBusNodes[i].GetData());
        }
        // A hidden form skips the UI update. BeginInvoke returns at once, so the timer thread
        // never waits on the UI.
        if (Visible)
        {
            this.BeginInvoke(new Action(() =>
            {
                ShowEx();
            }));
        }
        FPS = sw.ElapsedMilliseconds;
        sw.Restart();
    }

    /// <summary>
    /// 展秀
    /// </summary>
    private unsafe void ShowEx()
    {
        try
        {
            if (WindowState != FormWindowState.Minimized)
            {
                // The label shows the last tick gap, for example "15ms" when ticks run on
                // schedule.
                if (timer.Enabled && firstTime)
                    ResponseTime.Text = FPS.ToString() + "ms";
                else
                    ResponseTime.Text = CryptoHelper.DecryptString(3316);
                // RunTime is multiplied by 10 to get 100-ns ticks, so one unit is 1 µs. For
                // example, 3,600,000,000 gives "01:00:00". The hh format drops whole days.
                RunTime.Text = new TimeSpan(PLCEx.Data.PLC.Sys->RunTime * 10L).ToString(@"hh\:mm\:ss");
            }
        }
        catch (Exception ex)
        {
            // Errors are logged and not rethrown, so later ticks keep updating.
            Logger.LogError(ex, CryptoHelper.DecryptString(3360));
        }
    }

    /// <summary>
    /// 收回
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void DataBusForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        // Only a user close is turned into a hide, which keeps the timer and bus running. Other
        // close reasons close the form normally.
        if (e.CloseReason == CloseReason.UserClosing)
        {
            e.Cancel = true;
            Visible = false;
        }
    }

    /// <summary>
    /// 清除動作
    /// </summary>
    /// <param name="disposing"></param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Lays out a left group of caption and value label pairs and a right group holding the tree
    /// view. Texts and names come from CryptoHelper.DecryptString by number.
    /// </summary>
    private void InitializeComponent()
    {
        TreeNode treeNode1 = new TreeNode(CryptoHelper.DecryptString(3376));
        this.gbInfo = new MyGroupBox();
        this.RunTime = new Label();
        this.ResponseTime = new Label();
        this.tPG = new Label();
        this.tPlan = new Label();
        this.tWk = new Label();
        this.tDB = new Label();
        this.tState = new Label();
        this.lRunTime = new Label();
        this.lResponseTime = new Label();
        this.lPG = new Label();
        this.lPlan = new Label();
        this.lWk = new Label();
        this.lDB = new Label();
        this.lState = new Label();
        this.gbNode = new MyGroupBox();
        this.tvSend = new TreeView();
        this.gbInfo.SuspendLayout();
        this.gbNode.SuspendLayout();
        this.SuspendLayout();
        // 
        // gbInfo
        // 
        this.gbInfo.BackColor = Color.FromArgb(40, 40, 40);
        this.gbInfo.BorderColor = Color.White;
        this.gbInfo.Controls.Add(this.RunTime);
        this.gbInfo.Controls.Add(this.ResponseTime);
        this.gbInfo.Controls.Add(this.tPG);
        this.gbInfo.Controls.Add(this.tPlan);
        this.gbInfo.Controls.Add(this.tWk);
        this.gbInfo.Controls.Add(this.tDB);
        this.gbInfo.Controls.Add(this.tState);
        this.gbInfo.Controls.Add(this.lRunTime);
        this.gbInfo.Controls.Add(this.lResponseTime);
        this.gbInfo.Controls.Add(this.lPG);
        this.gbInfo.Controls.Add(this.lPlan);
        this.gbInfo.Controls.Add(this.lWk);
        this.gbInfo.Controls.Add(this.lDB);
        this.gbInfo.Controls.Add(this.lState);
        this.gbInfo.FlatStyle = FlatStyle.Flat;
        this.gbInfo.ForeColor = Color.White;
        this.gbInfo.Location = new Point(9, 6);
        this.gbInfo.Margin = new Padding(2, 1, 2, 1);
        this.gbInfo.Name = CryptoHelper.DecryptString(3396);
        this.gbInfo.Padding = new Padding(2, 1, 2, 5);
        this.gbInfo.Size = new Size(192, 211);
        this.gbInfo.TabIndex = 0;
        this.gbInfo.TabStop = false;
        this.gbInfo.Text = CryptoHelper.DecryptString(3418);
        // 
        // RunTime
        // 
        this.RunTime.BorderStyle = BorderStyle.FixedSingle;
        this.RunTime.Location = new Point(69, 183);
        this.RunTime.Name = CryptoHelper.DecryptString(3426);
        this.RunTime.Size = new Size(112, 20);
        this.RunTime.TabIndex = 13;
        this.RunTime.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // ResponseTime
        // 
        this.ResponseTime.BorderStyle = BorderStyle.FixedSingle;
        this.ResponseTime.Location = new Point(69, 155);
        this.ResponseTime.Name = CryptoHelper.DecryptString(3444);
        this.ResponseTime.Size = new Size(112, 20);
        this.ResponseTime.TabIndex = 12;
        this.ResponseTime.Text = CryptoHelper.DecryptString(520);
        this.ResponseTime.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // tPG
        // 
        this.tPG.BorderStyle = BorderStyle.FixedSingle;
        this.tPG.Location = new Point(69, 127);
        this.tPG.Name = CryptoHelper.DecryptString(3466);
        this.tPG.Size = new Size(112, 20);
        this.tPG.TabIndex = 11;
        this.tPG.Text = CryptoHelper.DecryptString(520);
        this.tPG.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // tPlan
        // 
        this.tPlan.BorderStyle = BorderStyle.FixedSingle;
        this.tPlan.Location = new Point(69, 99);
        this.tPlan.Name = CryptoHelper.DecryptString(3488);
        this.tPlan.Size = new Size(112, 20);
        this.tPlan.TabIndex = 10;
        this.tPlan.Text = CryptoHelper.DecryptString(520);
        this.tPlan.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // tWk
        // 
        this.tWk.BorderStyle = BorderStyle.FixedSingle;
        this.tWk.Location = new Point(69, 71);
        this.tWk.Name = CryptoHelper.DecryptString(3518);
        this.tWk.Size = new Size(112, 20);
        this.tWk.TabIndex = 9;
        this.tWk.Text = CryptoHelper.DecryptString(520);
        this.tWk.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // tDB
        // 
        this.tDB.BorderStyle = BorderStyle.FixedSingle;
        this.tDB.Location = new Point(69, 43);
        this.tDB.Name = CryptoHelper.DecryptString(3538);
        this.tDB.Size = new Size(112, 20);
        this.tDB.TabIndex = 8;
        this.tDB.Text = CryptoHelper.DecryptString(520);
        this.tDB.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // tState
        // 
        this.tState.BorderStyle = BorderStyle.FixedSingle;
        this.tState.Location = new Point(69, 15);
        this.tState.Name = CryptoHelper.DecryptString(3566);
        this.tState.Size = new Size(112, 20);
        this.tState.TabIndex = 7;
        this.tState.Text = CryptoHelper.DecryptString(3584);
        this.tState.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // lRunTime
        // 
        this.lRunTime.AutoSize = true;
        this.lRunTime.Location = new Point(6, 187);
        this.lRunTime.Name = CryptoHelper.DecryptString(3600);
        this.lRunTime.Size = new Size(59, 12);
        this.lRunTime.TabIndex = 6;
        this.lRunTime.Text = CryptoHelper.DecryptString(3616);
        // 
        // lResponseTime
        // 
        this.lResponseTime.AutoSize = true;
        this.lResponseTime.Location = new Point(6, 159);
        this.lResponseTime.Name = CryptoHelper.DecryptString(3630);
        this.lResponseTime.Size = new Size(59, 12);
        this.lResponseTime.TabIndex = 5;
        this.lResponseTime.Text = CryptoHelper.DecryptString(3646);
        // 
        // lPG
        // 
        this.lPG.AutoSize = true;
        this.lPG.Location = new Point(6, 131);
        this.lPG.Name = CryptoHelper.DecryptString(3660);
        this.lPG.Size = new Size(59, 12);
        this.lPG.TabIndex = 4;
        this.lPG.Text = CryptoHelper.DecryptString(3676);
        // 
        // lPlan
        // 
        this.lPlan.AutoSize = true;
        this.lPlan.Location = new Point(6, 103);
        this.lPlan.Name = CryptoHelper.DecryptString(3694);
        this.lPlan.Size = new Size(59, 12);
        this.lPlan.TabIndex = 3;
        this.lPlan.Text = CryptoHelper.DecryptString(3710);
        // 
        // lWk
        // 
        this.lWk.AutoSize = true;
        this.lWk.Location = new Point(12, 75);
        this.lWk.Name = CryptoHelper.DecryptString(3728);
        this.lWk.Size = new Size(53, 12);
        this.lWk.TabIndex = 2;
        this.lWk.Text = CryptoHelper.DecryptString(3744);
        // 
        // lDB
        // 
        this.lDB.AutoSize = true;
        this.lDB.Location = new Point(12, 47);
        this.lDB.Name = CryptoHelper.DecryptString(3760);
        this.lDB.Size = new Size(53, 12);
        this.lDB.TabIndex = 1;
        this.lDB.Text = CryptoHelper.DecryptString(3776);
        // 
        // lState
        // 
        this.lState.AutoSize = true;
        this.lState.Location = new Point(30, 19);
        this.lState.Name = CryptoHelper.DecryptString(3792);
        this.lState.Size = new Size(35, 12);
        this.lState.TabIndex = 0;
        this.lState.Text = CryptoHelper.DecryptString(3808);
        // 
        // gbNode
        // 
        this.gbNode.BackColor = Color.FromArgb(40, 40, 40);
        this.gbNode.BorderColor = Color.White;
        this.gbNode.Controls.Add(this.tvSend);
        this.gbNode.FlatStyle = FlatStyle.Flat;
        this.gbNode.ForeColor = Color.White;
        this.gbNode.Location = new Point(207, 6);
        this.gbNode.Margin = new Padding(2, 3, 2, 3);
        this.gbNode.Name = CryptoHelper.DecryptString(3818);
        this.gbNode.Padding = new Padding(2, 3, 2, 3);
        this.gbNode.Size = new Size(370, 211);
        this.gbNode.TabIndex = 1;
        this.gbNode.TabStop = false;
        this.gbNode.Text = CryptoHelper.DecryptString(3418);
        // 
        // tvSend
        // 
        this.tvSend.Dock = DockStyle.Fill;
        this.tvSend.LineColor = Color.White;
        this.tvSend.Location = new Point(2, 17);
        this.tvSend.Name = CryptoHelper.DecryptString(3840);
        treeNode1.Name = CryptoHelper.DecryptString(3862);
        treeNode1.Text = CryptoHelper.DecryptString(3376);
        this.tvSend.Nodes.AddRange(new TreeNode[] { treeNode1 });
        this.tvSend.Size = new Size(366, 191);
        this.tvSend.TabIndex = 0;
        // 
        // DataBusForm
        // 
        this.AutoScaleDimensions = new SizeF(6F, 12F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.FromArgb(40, 40, 40);
        this.ClientSize = new Size(584, 224);
        this.Controls.Add(this.gbNode);
        this.Controls.Add(this.gbInfo);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = CryptoHelper.DecryptString(3874);
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = CryptoHelper.DecryptString(3900);
        this.FormClosing += new FormClosingEventHandler(this.DataBusForm_FormClosing);
        this.gbInfo.ResumeLayout(false);
        this.gbInfo.PerformLayout();
        this.gbNode.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}
