/*
 * Shows every axis in YK_Controler.Card.Axis as one row of a list view and refreshes each row's
 * limit, speed, load, power, alarm and warning cells on a timer. On load, one row per axis is
 * built in axis order with blank status cells. timer_Tick then fills the cells by index, so row i
 * always stands for axis i. Double-clicking a cell lets users at 技术员 level or above toggle power
 * or clear an alarm or warning for that axis. The two toolbar buttons switch power on or off for
 * all axes after a Yes/No prompt. Row selection by the user is undone at once.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using PLCEx.SYTARIX;
using PLCEx.Data;
using PLCEx.Control.Main;
using System.Drawing;
using Message = PLCEx.Control.Main.Language.Message;

namespace PLCEx.Control.ControlGroup
{
    public class EasySYTARIXControl : UserControlBase
    {
        /// <summary>
        /// Set while listView1_ItemSelectionChanged deselects an item, so the selection event
        /// raised by that change is not handled again.
        /// </summary>
        private bool keyDown;

        /// <summary>
        /// 消息框
        /// </summary>
        public static Message MessageBoxMessage = new Message(
                                        "是否关闭所有轴电源？",
                                        "Whether to turn off all shaft power supply?",
                                        "あべての軸は電源をオフにするかどうか?",
                                        "是否關閉所有軸電源？",
                                        "Kapatılıyor tüm mil güç kaynağı dokunun dokunun ele geçirmek için çin için çin yönetimi?",
                                        "Фоколко электроэлектроного электропитания Васла?");


        /// <summary>
        /// 消息框
        /// </summary>
        public static Message MessageBoxMessage1 = new Message(
                                        "是否打开所有轴电源？",
                                        "Whether to turn on all shaft power supply?",
                                        "あべての軸は電源をオフにします?",
                                        "是否打開所有軸電源？",
                                        "Tüm mil güç kaynağını kapatıyor?",
                                        "Фоколко электроэлектроного электропитания Васла?");

        /// <summary>
        /// 消息框
        /// </summary>
        public static Message CaptionMessage = new Message(
                                        "提示！",
                                        "Tips!",
                                        "提示！",
                                        "提示！",
                                        "Tebrikler",
                                        "Со и");

        private IContainer components;
        private PLCEx.Control.Control.MyListView listView1;
        private ColumnHeader idColumn;
        private ColumnHeader nameColumn;
        private ColumnHeader negLimitColumn;
        private ColumnHeader posLimitColumn;
        private ColumnHeader actSpeedColumn;
        private ColumnHeader loadRateColumn;
        private ColumnHeader powerOnColumn;
        private ColumnHeader almColumn;
        internal PLCEx.Control.Control.MyToolStrip toolStrip;
        internal ToolStripButton powerOnButton;
        internal ToolStripButton powerOffButton;
        private Timer timer;
        private ColumnHeader warningColumn;

        /// <summary>
        /// Gives each column header a Name matching its field after the designer code has built and
        /// localised them.
        /// </summary>
        public EasySYTARIXControl()
        {
            InitializeComponent();

            idColumn.Name = "idColumn";
            nameColumn.Name = "nameColumn";
            negLimitColumn.Name = "negLimitColumn";
            posLimitColumn.Name = "posLimitColumn";
            actSpeedColumn.Name = "actSpeedColumn";
            loadRateColumn.Name = "loadRateColumn";
            powerOnColumn.Name = "powerOnColumn";
            almColumn.Name = "almColumn";
            warningColumn.Name = "warningColumn";
        }

        /// <summary>
        /// 双击轴卡显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listView1_MouseDown(object sender, MouseEventArgs e)
        {
            // Needs user level 技术员 or higher and a double-click (Clicks > 1), so a single click
            // does nothing.
            if (PLC.User >= PLCEx.Data.User.技术员 && e.Clicks > 1)
            {
                //获取选择项数据
                ListViewHitTestInfo info = listView1.HitTest(e.X, e.Y);
                if (info.Item != null)
                {
                    // The row index is used directly as the axis index, which holds because Load
                    // adds the rows in Axis order.
                    var selectAxis = YK_Controler.Card.Axis[info.Item.Index];
                    listView1.SelectedItems.Clear();
                    // The manual-mode flag is looked up by the axis's own PorgramNum, so each axis
                    // is gated by its own program rather than by entry 0.
                    if (PLC.Manual[(int)selectAxis.PorgramNum])
                    {
                        // The clicked cell's column picks the action: 6 toggles power, 7 clears
                        // the alarm and 8 clears the warning, matching the cells written by
                        // ParseListViewItem(item, axis). A click on any other column, or one that
                        // hits no cell (index -1), does nothing.
                        switch (info.Item.SubItems.IndexOf(info.SubItem))
                        {
                            case 6:
                                selectAxis.PowerOn = !selectAxis.PowerOn;
                                break;

                            case 7:
                                // An alarm can only be cleared here, never raised; the warning
                                // case below follows the same rule.
                                if (selectAxis.ALM)
                                {
                                    selectAxis.ALM = false;
                                }
                                break;

                            case 8:
                                if (selectAxis.Warnning)
                                {
                                    selectAxis.Warnning = false;
                                }
                                break;
                        }
                    }
                }
            }
        }
        private void EasySYTARIXControl_Load(object sender, EventArgs e)
        {
            // Returns before any axis data is read or the timer is started.
            if (Main.Base.IsDesignMode)
            {
                return;
            }

            listView1.Items.Clear();
            for (int i = 0; i < YK_Controler.Card.Axis.Count; i++)
            {
                listView1.Items.Add(ParseListViewItem(YK_Controler.Card.Axis[i]));
            }

            // Starts the refresh loop. From then on, timer_Tick re-arms the timer itself.
            timer.Start();
        }

        /// <summary>
        /// 转换成 ListViewItem
        /// </summary>
        /// <param name="axis"></param>
        private ListViewItem ParseListViewItem(YK_Axis axis)
        {
            //解析数据
            ListViewItem item = new ListViewItem();
            // Column 0 holds the number and column 1 the name. Seven blank cells follow for
            // columns 2–8, which the other overload fills on every tick.
            item.Text = axis.Num.ToString();
            // Needed so the per-cell ForeColor set later is shown instead of the row's style.
            item.UseItemStyleForSubItems = false;
            item.SubItems.Add(axis.Name);
            item.SubItems.Add("");
            item.SubItems.Add("");
            item.SubItems.Add("");
            item.SubItems.Add("");
            item.SubItems.Add("");
            item.SubItems.Add("");
            item.SubItems.Add("");
            return item;
        }

        /// <summary>
        /// 转换成 ListViewItem
        /// </summary>
        /// <param name="item"></param>
        /// <param name="axis"></param>
        private void ParseListViewItem(ListViewItem item, YK_Axis axis)
        {
            // Each flag cell shows 是/否 (or 开/关 for power). The active state gets a highlight
            // colour, and the inactive state resets to the theme colour so a cleared condition
            // loses its highlight.
            if (axis.LimitNeg)
            {
                item.SubItems[2].Text = "是";
                item.SubItems[2].ForeColor = Color.Red;
            }
            else
            {
                item.SubItems[2].Text = "否";
                item.SubItems[2].ForeColor = Main.BaseTheme.FormForeColor;
            }

            if (axis.LimitPos)
            {
                item.SubItems[3].Text = "是";
                item.SubItems[3].ForeColor = Color.Red;
            }
            else
            {
                item.SubItems[3].Text = "否";
                item.SubItems[3].ForeColor = Main.BaseTheme.FormForeColor;
            }

            item.SubItems[4].Text = axis.Active.ToString();
            // Two decimals plus a percent sign, e.g. a LoadRate of 12.5 shows as "12.50%".
            item.SubItems[5].Text = axis.LoadRate.ToString("0.00") + "%";
            if (axis.PowerOn)
            {
                item.SubItems[6].Text = "开";
                item.SubItems[6].ForeColor = Color.DeepSkyBlue;
            }
            else
            {
                item.SubItems[6].Text = "关";
                item.SubItems[6].ForeColor = Main.BaseTheme.FormForeColor;
            }

            if (axis.ALM)
            {
                item.SubItems[7].Text = "是";
                item.SubItems[7].ForeColor = Color.Red;
            }
            else
            {
                item.SubItems[7].Text = "否";
                item.SubItems[7].ForeColor = Main.BaseTheme.FormForeColor;
            }

            if (axis.Warnning)
            {
                item.SubItems[8].Text = "是";
                item.SubItems[8].ForeColor = Color.Orange;
            }
            else
            {
                item.SubItems[8].Text = "否";
                item.SubItems[8].ForeColor = Main.BaseTheme.FormForeColor;
            }
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            // Stopped during the refresh and restarted only while PLC.Runing is true. Once it is
            // false, updates stop until the timer is started again.
            this.timer.Stop();
            // Cell updates are skipped while hidden, but the timer is still re-armed below.
            if (this.Visible)
            {
                for (int i = 0; i < YK_Controler.Card.Axis.Count; i++)
                {
                    // Assumes there are at least as many rows as axes. Items[i] throws if the axis
                    // count grew after Load built the rows.
                    ParseListViewItem(listView1.Items[i], YK_Controler.Card.Axis[i]);
                }
            }
            if (PLC.Runing)
            {
                this.timer.Start();
            }
        }

        /// <summary>
        /// 防止用户滑动选择轴
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listView1_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // Any user selection is cancelled at once. The flag keeps the deselect from being
            // processed as a new selection.
            if (!keyDown && e.IsSelected)
            {
                keyDown = true;
                e.Item.Selected = false;
                keyDown = false;
            }
        }

        /// <summary>
        /// 关闭所有轴电源
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            //鉴权
            if (PLC.User >= PLCEx.Data.User.技术员 && PLC.Manual[0] && MessageBox.Show(this.FindForm(), MessageBoxMessage.String, CaptionMessage.String, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Requires 技术员 level and only PLC.Manual[0], whatever each axis's program number.
                // The prompt is shown only if both checks pass, because && stops at the first
                // false condition.
                for (int i = 0; i < YK_Controler.Card.Axis.Count; i++)
                {
                    YK_Controler.Card.Axis[i].PowerOn = false;
                }
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            //鉴权
            if (PLC.User >= PLCEx.Data.User.技术员 && PLC.Manual[0] && MessageBox.Show(this.FindForm(), MessageBoxMessage1.String, CaptionMessage.String, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                for (int i = 0; i < YK_Controler.Card.Axis.Count; i++)
                {
                    // Same checks and prompt as the power-off handler, but sets power on for every
                    // axis.
                    YK_Controler.Card.Axis[i].PowerOn = true;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components owns the timer, so disposing it also releases the timer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The order of the columns passed to AddRange fixes the sub-item indexes 0–8 that the
        /// click handler and the refresh code depend on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(EasySYTARIXControl));
            this.timer = new Timer(this.components);
            this.listView1 = new PLCEx.Control.Control.MyListView();
            this.idColumn = new ColumnHeader();
            this.nameColumn = new ColumnHeader();
            this.negLimitColumn = new ColumnHeader();
            this.posLimitColumn = new ColumnHeader();
            this.actSpeedColumn = new ColumnHeader();
            this.loadRateColumn = new ColumnHeader();
            this.powerOnColumn = new ColumnHeader();
            this.almColumn = new ColumnHeader();
            this.warningColumn = new ColumnHeader();
            this.toolStrip = new PLCEx.Control.Control.MyToolStrip();
            this.powerOffButton = new ToolStripButton();
            this.powerOnButton = new ToolStripButton();
            this.toolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer
            // 
            this.timer.Tick += new EventHandler(this.timer_Tick);
            // 
            // listView1
            // 
            this.listView1.Activation = ItemActivation.TwoClick;
            this.listView1.BackColor = Color.FromArgb(40, 40, 40);
            this.listView1.Columns.AddRange(new ColumnHeader[] {
            this.idColumn,
            this.nameColumn,
            this.negLimitColumn,
            this.posLimitColumn,
            this.actSpeedColumn,
            this.loadRateColumn,
            this.powerOnColumn,
            this.almColumn,
            this.warningColumn});
            resources.ApplyResources(this.listView1, "listView1");
            this.listView1.ForeColor = Color.White;
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = View.Details;
            this.listView1.ItemSelectionChanged += new ListViewItemSelectionChangedEventHandler(this.listView1_ItemSelectionChanged);
            this.listView1.MouseDown += new MouseEventHandler(this.listView1_MouseDown);
            // 
            // idColumn
            // 
            this.idColumn.Tag = "";
            resources.ApplyResources(this.idColumn, "idColumn");
            // 
            // nameColumn
            // 
            this.nameColumn.Tag = "";
            resources.ApplyResources(this.nameColumn, "nameColumn");
            // 
            // negLimitColumn
            // 
            this.negLimitColumn.Tag = "";
            resources.ApplyResources(this.negLimitColumn, "negLimitColumn");
            // 
            // posLimitColumn
            // 
            this.posLimitColumn.Tag = "";
            resources.ApplyResources(this.posLimitColumn, "posLimitColumn");
            // 
            // actSpeedColumn
            // 
            this.actSpeedColumn.Tag = "";
            resources.ApplyResources(this.actSpeedColumn, "actSpeedColumn");
            // 
            // loadRateColumn
            // 
            resources.ApplyResources(this.loadRateColumn, "loadRateColumn");
            // 
            // powerOnColumn
            // 
            resources.ApplyResources(this.powerOnColumn, "powerOnColumn");
            // 
            // almColumn
            // 
            resources.ApplyResources(this.almColumn, "almColumn");
            // 
            // warningColumn
            // 
            resources.ApplyResources(this.warningColumn, "warningColumn");
            // 
            // toolStrip
            // 
            this.toolStrip.BackColor = Color.FromArgb(40, 40, 40);
            this.toolStrip.ForeColor = Color.White;
            this.toolStrip.Items.AddRange(new ToolStripItem[] {
            this.powerOffButton,
            this.powerOnButton});
            this.toolStrip.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            resources.ApplyResources(this.toolStrip, "toolStrip");
            this.toolStrip.Name = "toolStrip";
            // 
            // powerOffButton
            // 
            this.powerOffButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.powerOffButton.ForeColor = Color.White;
            resources.ApplyResources(this.powerOffButton, "powerOffButton");
            this.powerOffButton.Name = "powerOffButton";
            this.powerOffButton.Click += new EventHandler(this.toolStripButton2_Click);
            // 
            // powerOnButton
            // 
            this.powerOnButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.powerOnButton.ForeColor = Color.White;
            resources.ApplyResources(this.powerOnButton, "powerOnButton");
            this.powerOnButton.Name = "powerOnButton";
            this.powerOnButton.Click += new EventHandler(this.toolStripButton1_Click);
            // 
            // EasySYTARIXControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.toolStrip);
            this.Name = "EasySYTARIXControl";
            this.Load += new EventHandler(this.EasySYTARIXControl_Load);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
