/*
 * Shows a six-column table of wear counters for axes, cylinders, vacuums, Uv units and valves, and
 * lets a user with enough rights zero the selected counters. On load, Update_ListView builds one
 * row per device, grouped by type with blank separator rows between groups, and then starts a 200
 * ms timer. Each tick calls UpDate, which rewrites the text and colors of the existing rows in
 * place instead of rebuilding them. A row is tied back to its device only by the type label in
 * column 0 and the index in column 1, so the row builders, UpDate and the reset handler must agree
 * on those labels and on the column order. Values are shown three ways: plain counts, axis
 * distances with a length unit, and Uv durations as TimeSpan text.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using PLCEx.Control.Main;
using PLCEx.Control.Control;
using PLCEx.SYTARIX;
using PLCEx.Data;
using PLCEx.Data.Main.BaseStructure;

namespace PLCEx.Control.ControlGroup
{
    [System.ComponentModel.ToolboxItem(true)]
    [ToolboxBitmap(typeof(System.Windows.Forms.UserControl))]
    public class LifeControl : UserControlBase
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Refresh timer; its Tick handler stops it and restarts it only while PLC.Runing is true,
        /// so ticks never overlap a slow refresh.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Columns in order: type label, index into the device collection, name, current, warning,
        /// rated; every row builder and updater writes SubItems 3 to 5 by these positions.
        /// </summary>
        private MyListView ListView_Life;
        private ColumnHeader ColumnHeader_No;
        private ColumnHeader ColumnHeader_Current;
        private ColumnHeader ColumnHeader_Warning;
        private ColumnHeader ColumnHeader_Rated;
        internal MyToolStrip ToolStrip_Life;
        internal ToolStripButton ToolStripButton_Reset;
        private Panel Panel_Life;
        private ColumnHeader ColumnHeader_Name;
        private ColumnHeader ColumnHeader_Type;

        /// <summary>
        /// Gives each column header a Name equal to its field name once the designer code has
        /// created it.
        /// </summary>
        public LifeControl()
        {
            InitializeComponent();
            ColumnHeader_Type.Name = "ColumnHeader_Type";
            ColumnHeader_No.Name = "ColumnHeader_No";
            ColumnHeader_Name.Name = "ColumnHeader_Name";
            ColumnHeader_Current.Name = "ColumnHeader_Current";
            ColumnHeader_Warning.Name = "ColumnHeader_Warning";
            ColumnHeader_Rated.Name = "ColumnHeader_Rated";
        }

        /// <summary>
        /// Clears the list and rebuilds every row; the row index written into column 1 is the
        /// position in the source collection, which UpDate and the reset handler later use to find
        /// the device again.
        /// </summary>
        private void Update_ListView()
        {
            List<ListViewItem> ListViewItemAdd = new List<ListViewItem>();
            ListView_Life.Items.Clear();
            // Axis rows are added only when the controller card is enabled; the other groups
            // depend only on their own counts.
            if (YK_Controler.Enable)
            {
                ListViewItemAdd.Clear();
                for (int num = 0; num < YK_Controler.Card.Axis.Count; num++)
                {
                    ListViewItemAdd.Add(Get_ListViewItem("轴", num, YK_Controler.Card.Axis[num].Life, YK_Controler.Card.Axis[num]));
                }
                ListView_Life.Items.AddRange(ListViewItemAdd.ToArray());
            }
            if (PLC.Cylinder.Count > 0)
            {
                // A separator goes in only when an earlier group has produced rows, so the list
                // never starts with a blank line and empty groups add nothing.
                if (ListView_Life.Items.Count > 0)
                    ListView_Life.Items.Add(Get_Separate_ListViewItem());
                ListViewItemAdd.Clear();
                for (int num = 0; num < PLC.Cylinder.Count; num++)
                {
                    ListViewItemAdd.Add(Get_ListViewItem("气缸", num, PLC.Cylinder[num].Name, PLC.Cylinder[num].Life));
                }
                ListView_Life.Items.AddRange(ListViewItemAdd.ToArray());
            }
            if (PLC.Vacuum.Count > 0)
            {
                if (ListView_Life.Items.Count > 0)
                    ListView_Life.Items.Add(Get_Separate_ListViewItem());
                ListViewItemAdd.Clear();
                for (int num = 0; num < PLC.Vacuum.Count; num++)
                {
                    ListViewItemAdd.Add(Get_ListViewItem("真空", num, PLC.Vacuum[num].Name, PLC.Vacuum[num].Life));
                }
                ListView_Life.Items.AddRange(ListViewItemAdd.ToArray());
            }
            if (UvBase.Unit.Count > 0)
            {
                if (ListView_Life.Items.Count > 0)
                    ListView_Life.Items.Add(Get_Separate_ListViewItem());
                ListViewItemAdd.Clear();
                for (int num = 0; num < UvBase.Unit.Count; num++)
                {
                    // Uv units use the TimeSpan formatter; all other non-axis groups show raw
                    // counts.
                    ListViewItemAdd.Add(Get_ListViewItem2("Uv", num, UvBase.Unit[num].Name, UvBase.Unit[num].Life));
                }
                ListView_Life.Items.AddRange(ListViewItemAdd.ToArray());
            }
            if (ValveBase.Unit.Count > 0)
            {
                if (ListView_Life.Items.Count > 0)
                    ListView_Life.Items.Add(Get_Separate_ListViewItem());
                ListViewItemAdd.Clear();
                for (int num = 0; num < ValveBase.Unit.Count; num++)
                {
                    ListViewItemAdd.Add(Get_ListViewItem("阀", num, ValveBase.Unit[num].Name, ValveBase.Unit[num].Life));
                }
                ListView_Life.Items.AddRange(ListViewItemAdd.ToArray());
            }
        }
        /// <summary>
        /// Refreshes rows in place without adding or removing any; separator rows have an empty
        /// column 1, fail TryParse and are skipped.
        /// </summary>
        public void UpDate()
        {
            foreach (ListViewItem listItem in ListView_Life.Items)
            {
                int count;
                if (int.TryParse(listItem.SubItems[1].Text, out count))
                {
                    // Dispatch is by the prefix of the type label, so these strings must match the
                    // labels passed to the builders in Update_ListView.
                    if (listItem.Text.StartsWith("轴"))
                    {
                        Update_Item_Axis(listItem, YK_Controler.Card.Axis[count].Life, YK_Controler.Card.Axis[count]);
                    }
                    else if (listItem.Text.StartsWith("气缸"))
                    {
                        Update_Item(listItem, PLC.Cylinder[count].Life);
                    }
                    else if (listItem.Text.StartsWith("真空"))
                    {
                        Update_Item(listItem, PLC.Vacuum[count].Life);
                    }
                    else if (listItem.Text.StartsWith("Uv"))
                    {
                        Update_Item2(listItem, UvBase.Unit[count].Life);
                    }
                    else if (listItem.Text.StartsWith("阀"))
                    {
                        Update_Item(listItem, ValveBase.Unit[count].Life);
                    }
                }
            }
        }
        /// <summary>
        /// Builds an axis row; the Life argument supplies the limits and state flags, while the
        /// current value comes from the axis run distance.
        /// </summary>
        private ListViewItem Get_ListViewItem(string Name, int No, Life_Base Life, YK_Axis axis)
        {
            ListViewItem ListItem = new ListViewItem
            {
                Text = Name,
                UseItemStyleForSubItems = false
            };
            ListItem.SubItems.Add(No.ToString());
            ListItem.SubItems.Add(axis.Name);
            ListItem.SubItems.Add(string.Format("{0:N0}{1}", axis.TotalRunDistance, Get_Unit(axis.Unit)));
            // Converts a limit from encoder counts to distance: counts divided by counts per turn
            // gives turns, times distance per turn; e.g. 100000 / 10000 * 5 = 50, shown as "50mm"
            // when the unit code is 0.
            ListItem.SubItems.Add(string.Format("{0:N0}{1}", Math.Round((double)Life.WarningValue / (double)axis.EnCoderSubdivide * axis.TurnDistance), Get_Unit(axis.Unit)));
            ListItem.SubItems.Add(string.Format("{0:N0}{1}", Math.Round(Life.RatedValue / (double)axis.EnCoderSubdivide * axis.TurnDistance), Get_Unit(axis.Unit)));
            // Warning is tested before Alm, so when both flags are set the current value is shown
            // orange.
            if (Life.Warning)
            {
                ListItem.SubItems[3].ForeColor = Color.Orange;
            }
            else if (Life.Alm)
            {
                ListItem.SubItems[3].ForeColor = Color.Red;
            }
            else
            {
                // Resets to the row color, since a reused state color would otherwise remain from
                // an earlier state.
                ListItem.SubItems[3].ForeColor = ListItem.ForeColor;
            }
            // Warning and rated limits are colored orange and red on every row regardless of
            // state; UseItemStyleForSubItems is false so these per-cell colors take effect.
            ListItem.SubItems[4].ForeColor = Color.Orange;
            ListItem.SubItems[5].ForeColor = Color.Red;
            return ListItem;
        }
        /// <summary>
        /// Builds a Uv row whose values are read as microseconds.
        /// </summary>
        private ListViewItem Get_ListViewItem2(string Name, int No, string Item, Life_Base Life)
        {
            ListViewItem ListItem = new ListViewItem
            {
                Text = Name,
                UseItemStyleForSubItems = false
            };
            ListItem.SubItems.Add(No.ToString());
            ListItem.SubItems.Add(Item);
            // One tick is 100 ns, so value × 10 ticks is value microseconds; e.g. 1000000 becomes
            // 10000000 ticks, one second, printed as "0:00:01" by the general short format.
            ListItem.SubItems.Add(new TimeSpan((long)Life.CurrentValue * 10L).ToString("g"));
            ListItem.SubItems.Add(new TimeSpan((long)Life.WarningValue * 10L).ToString("g"));
            ListItem.SubItems.Add(new TimeSpan((long)Life.RatedValue * 10L).ToString("g"));
            if (Life.Warning)
            {
                ListItem.SubItems[3].ForeColor = Color.Orange;
            }
            else if (Life.Alm)
            {
                ListItem.SubItems[3].ForeColor = Color.Red;
            }
            else
            {
                ListItem.SubItems[3].ForeColor = ListItem.ForeColor;
            }
            ListItem.SubItems[4].ForeColor = Color.Orange;
            ListItem.SubItems[5].ForeColor = Color.Red;
            return ListItem;
        }
        private ListViewItem Get_ListViewItem(string Name, int No, string Item, Life_Base Life)
        {
            ListViewItem ListItem = new ListViewItem
            {
                Text = Name,
                UseItemStyleForSubItems = false
            };
            ListItem.SubItems.Add(No.ToString());
            ListItem.SubItems.Add(Item);
            ListItem.SubItems.Add(Life.CurrentValue.ToString());
            ListItem.SubItems.Add(Life.WarningValue.ToString());
            ListItem.SubItems.Add(Life.RatedValue.ToString());
            if (Life.Warning)
            {
                ListItem.SubItems[3].ForeColor = Color.Orange;
            }
            else if (Life.Alm)
            {
                ListItem.SubItems[3].ForeColor = Color.Red;
            }
            else
            {
                ListItem.SubItems[3].ForeColor = ListItem.ForeColor;
            }
            ListItem.SubItems[4].ForeColor = Color.Orange;
            ListItem.SubItems[5].ForeColor = Color.Red;
            return ListItem;
        }
        /// <summary>
        /// Separator row with six empty cells, one per column, so it lines up with data rows and
        /// has no parseable index.
        /// </summary>
        private ListViewItem Get_Separate_ListViewItem()
        {
            return new ListViewItem
            {
                Text = "",
                UseItemStyleForSubItems = false,
                SubItems = { "", "", "", "", "" }
            };
        }
        /// <summary>
        /// Same distance formulas as the axis row builder, applied to an existing row so its
        /// selection and position are kept.
        /// </summary>
        private void Update_Item_Axis(ListViewItem ListItem, Life_Base Item, YK_Axis Axis)
        {
            ListItem.SubItems[3].Text = string.Format("{0:N0}{1}", Axis.TotalRunDistance, Get_Unit(Axis.Unit));
            ListItem.SubItems[4].Text = string.Format("{0:N0}{1}", Math.Round((double)Item.WarningValue / Axis.EnCoderSubdivide * Axis.TurnDistance), Get_Unit(Axis.Unit));
            ListItem.SubItems[5].Text = string.Format("{0:N0}{1}", Math.Round(Item.RatedValue / (double)Axis.EnCoderSubdivide * Axis.TurnDistance), Get_Unit(Axis.Unit));
            if (Item.Warning)
            {
                ListItem.SubItems[3].ForeColor = Color.Orange;
            }
            else if (Item.Alm)
            {
                ListItem.SubItems[3].ForeColor = Color.Red;
            }
            else
            {
                ListItem.SubItems[3].ForeColor = ListItem.ForeColor;
            }
            ListItem.SubItems[4].ForeColor = Color.Orange;
            ListItem.SubItems[5].ForeColor = Color.Red;
        }
        /// <summary>
        /// Same microsecond-to-TimeSpan conversion as Get_ListViewItem2, written into an existing
        /// row.
        /// </summary>
        private void Update_Item2(ListViewItem ListItem, Life_Base Item)
        {
            ListItem.SubItems[3].Text = (new TimeSpan((long)Item.CurrentValue * 10L).ToString("g"));
            ListItem.SubItems[4].Text = (new TimeSpan((long)Item.WarningValue * 10L).ToString("g"));
            ListItem.SubItems[5].Text = (new TimeSpan((long)Item.RatedValue * 10L).ToString("g"));
            if (Item.Warning)
            {
                ListItem.SubItems[3].ForeColor = Color.Orange;
            }
            else if (Item.Alm)
            {
                ListItem.SubItems[3].ForeColor = Color.Red;
            }
            else
            {
                ListItem.SubItems[3].ForeColor = ListItem.ForeColor;
            }
            ListItem.SubItems[4].ForeColor = Color.Orange;
            ListItem.SubItems[5].ForeColor = Color.Red;
        }
        private void Update_Item(ListViewItem ListItem, Life_Base Item)
        {
            ListItem.SubItems[3].Text = Item.CurrentValue.ToString();
            ListItem.SubItems[4].Text = Item.WarningValue.ToString();
            ListItem.SubItems[5].Text = Item.RatedValue.ToString();
            if (Item.Warning)
            {
                ListItem.SubItems[3].ForeColor = Color.Orange;
            }
            else if (Item.Alm)
            {
                ListItem.SubItems[3].ForeColor = Color.Red;
            }
            else
            {
                ListItem.SubItems[3].ForeColor = ListItem.ForeColor;
            }
            ListItem.SubItems[4].ForeColor = Color.Orange;
            ListItem.SubItems[5].ForeColor = Color.Red;
        }
        /// <summary>
        /// Maps the axis unit code to a suffix: 1 is cm, 2 is m, and any other value, including 0,
        /// falls back to mm.
        /// </summary>
        private string Get_Unit(ulong Unit)
        {
            switch (Unit)
            {
                case 1UL:
                    return "cm";
                case 2UL:
                    return "m";
                default:
                    return "mm";
            }
        }
        /// <summary>
        /// Skipped in design mode so the designer does not touch runtime device collections or
        /// start the timer.
        /// </summary>
        private void LifeControl_Load(object sender, EventArgs e)
        {
            if (!Base.IsDesignMode)
            {
                Update_ListView();
                timer1.Start();
            }
        }
        /// <summary>
        /// Stopping first means a refresh that outlasts the interval cannot be re-entered; the list
        /// is refreshed only while visible, and ticking ends for good once PLC.Runing is false,
        /// since only Load starts the timer again.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Stop();
            if (Visible)
            {
                UpDate();
            }
            if (PLC.Runing)
            {
                timer1.Start();
            }
        }

        /// <summary>
        /// Prompt and caption texts for the reset confirmation, each given in several languages;
        /// the dialog reads them through their String property.
        /// </summary>
        public static PLCEx.Control.Main.Language.Message MessageBoxMessage = new PLCEx.Control.Main.Language.Message("确定清零选中的寿命？", "Please confirm 是否清除选中的寿命？", "確定清零所選的壽命？", "選択した寿命をクリアしてよろしいでしょうか?", "Bạn có đồng ý không?", "");
        public static PLCEx.Control.Main.Language.Message CaptionMessage = new PLCEx.Control.Main.Language.Message("寿命管理", "Life Management", "寿命管理", "寿命管理", "Quản lý tuổi thọ", "");
        /// <summary>
        /// Zeros the current value of each selected device and redraws only that row.
        /// </summary>
        private void Button_Reset_Click(object sender, EventArgs e)
        {
            // The conditions short-circuit left to right: below user level 2 no dialog appears,
            // and the selection is checked only after the user answers Yes.
            if ((int)PLC.User >= 2 && MessageBox.Show(FindForm(), MessageBoxMessage.String, CaptionMessage.String, MessageBoxButtons.YesNo) == DialogResult.Yes && ListView_Life.SelectedItems.Count > 0)
            {
                foreach (ListViewItem ListItem in ListView_Life.SelectedItems)
                {
                    if (ListItem.Text.StartsWith("轴"))
                    {
                        // int.Parse is reached only for rows carrying a type label, so separator
                        // rows, whose column 1 is empty, are never parsed.
                        int count = int.Parse(ListItem.SubItems[1].Text);
                        YK_Controler.Card.Axis[count].Life.CurrentValue = 0UL;
                        Update_Item_Axis(ListItem, YK_Controler.Card.Axis[count].Life, YK_Controler.Card.Axis[count]);
                    }
                    else if (ListItem.Text.StartsWith("气缸"))
                    {
                        int count = int.Parse(ListItem.SubItems[1].Text);
                        PLC.Cylinder[count].Life.CurrentValue = 0UL;
                        Update_Item(ListItem, PLC.Cylinder[count].Life);
                    }
                    else if (ListItem.Text.StartsWith("真空"))
                    {
                        int count = int.Parse(ListItem.SubItems[1].Text);
                        PLC.Vacuum[count].Life.CurrentValue = 0UL;
                        Update_Item(ListItem, PLC.Vacuum[count].Life);
                    }
                    else if (ListItem.Text.StartsWith("Uv"))
                    {
                        int count = int.Parse(ListItem.SubItems[1].Text);
                        UvBase.Unit[count].Life.CurrentValue = 0UL;
                        Update_Item2(ListItem, UvBase.Unit[count].Life);
                    }
                    else if (ListItem.Text.StartsWith("阀"))
                    {
                        int count = int.Parse(ListItem.SubItems[1].Text);
                        ValveBase.Unit[count].Life.CurrentValue = 0UL;
                        Update_Item(ListItem, ValveBase.Unit[count].Life);
                    }
                }
            }
        }
        /// <summary>
        /// Wired to ItemSelectionChanged, so the reset button is enabled exactly while at least one
        /// row is selected.
        /// </summary>
        private void ListView_Life_SelectedIndexChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            ToolStripButton_Reset.Enabled = (ListView_Life.SelectedItems.Count > 0);
        }

        /// <summary>
        /// Releases the container that owns the timer before the base control is disposed.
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
        /// Designer layout: the timer interval is 200 ms, the column Tags name each column,
        /// ItemSelectionChanged drives the reset button state, and Load starts the first build and
        /// the timer.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LifeControl));
            timer1 = new System.Windows.Forms.Timer(components);
            Panel_Life = new Panel();
            ListView_Life = new MyListView();
            ColumnHeader_Type = new ColumnHeader();
            ColumnHeader_No = new ColumnHeader();
            ColumnHeader_Name = new ColumnHeader();
            ColumnHeader_Current = new ColumnHeader();
            ColumnHeader_Warning = new ColumnHeader();
            ColumnHeader_Rated = new ColumnHeader();
            ToolStrip_Life = new MyToolStrip();
            ToolStripButton_Reset = new ToolStripButton();
            Panel_Life.SuspendLayout();
            ToolStrip_Life.SuspendLayout();
            SuspendLayout();
            // 
            // timer1
            // 
            timer1.Interval = 200;
            timer1.Tick += new EventHandler(timer1_Tick);
            // 
            // Panel_Life
            // 
            resources.ApplyResources(Panel_Life, "Panel_Life");
            Panel_Life.Controls.Add(ListView_Life);
            Panel_Life.Name = "Panel_Life";
            // 
            // ListView_Life
            // 
            resources.ApplyResources(ListView_Life, "ListView_Life");
            ListView_Life.BackColor = Color.FromArgb(40, 40, 40);
            ListView_Life.Columns.AddRange(new ColumnHeader[] { ColumnHeader_Type, ColumnHeader_No, ColumnHeader_Name, ColumnHeader_Current, ColumnHeader_Warning, ColumnHeader_Rated });
            ListView_Life.ForeColor = Color.White;
            ListView_Life.FullRowSelect = true;
            ListView_Life.GridLines = true;
            ListView_Life.HideSelection = false;
            ListView_Life.Name = "ListView_Life";
            ListView_Life.UseCompatibleStateImageBehavior = false;
            ListView_Life.View = View.Details;
            ListView_Life.ItemSelectionChanged += new ListViewItemSelectionChangedEventHandler(ListView_Life_SelectedIndexChanged);
            // 
            // ColumnHeader_Type
            // 
            ColumnHeader_Type.Tag = "Type";
            resources.ApplyResources(ColumnHeader_Type, "ColumnHeader_Type");
            // 
            // ColumnHeader_No
            // 
            ColumnHeader_No.Tag = "No";
            resources.ApplyResources(ColumnHeader_No, "ColumnHeader_No");
            // 
            // ColumnHeader_Name
            // 
            ColumnHeader_Name.Tag = "Name";
            resources.ApplyResources(ColumnHeader_Name, "ColumnHeader_Name");
            // 
            // ColumnHeader_Current
            // 
            ColumnHeader_Current.Tag = "Current";
            resources.ApplyResources(ColumnHeader_Current, "ColumnHeader_Current");
            // 
            // ColumnHeader_Warning
            // 
            ColumnHeader_Warning.Tag = "Warning";
            resources.ApplyResources(ColumnHeader_Warning, "ColumnHeader_Warning");
            // 
            // ColumnHeader_Rated
            // 
            ColumnHeader_Rated.Tag = "Rated";
            resources.ApplyResources(ColumnHeader_Rated, "ColumnHeader_Rated");
            // 
            // ToolStrip_Life
            // 
            resources.ApplyResources(ToolStrip_Life, "ToolStrip_Life");
            ToolStrip_Life.BackColor = Color.FromArgb(40, 40, 40);
            ToolStrip_Life.ForeColor = Color.White;
            ToolStrip_Life.Items.AddRange(new ToolStripItem[] { ToolStripButton_Reset });
            ToolStrip_Life.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            ToolStrip_Life.Name = "ToolStrip_Life";
            // 
            // ToolStripButton_Reset
            // 
            resources.ApplyResources(ToolStripButton_Reset, "ToolStripButton_Reset");
            ToolStripButton_Reset.DisplayStyle = ToolStripItemDisplayStyle.Image;
            ToolStripButton_Reset.ForeColor = Color.White;
            ToolStripButton_Reset.Name = "ToolStripButton_Reset";
            ToolStripButton_Reset.Click += new EventHandler(Button_Reset_Click);
            // 
            // LifeControl
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(40, 40, 40);
            Controls.Add(Panel_Life);
            Controls.Add(ToolStrip_Life);
            ForeColor = Color.White;
            Name = "LifeControl";
            Load += new EventHandler(LifeControl_Load);
            Panel_Life.ResumeLayout(false);
            ToolStrip_Life.ResumeLayout(false);
            ToolStrip_Life.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
