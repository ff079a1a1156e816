using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PLCEx.Control.Control;
using PLCEx.Control.Forms;
using PLCEx.Control.Main;
using PLCEx.Data;
using Xunit;
using Node = PLCEx.Control.Control.MyTreeListView.TreeListNode;

namespace PLCEx.Tests
{
    public class WidgetTests
    {
        private static readonly MouseEventArgs Left = Ui.Mouse(MouseButtons.Left);

        // A 150 ms press raises nothing; a press held on raises the event once (hold 3 x 100 ms).
        private static void ShortThenLongPress(ButtonBase button, Func<int> raised)
        {
            TestApp.Raise(button, "OnMouseDown", Left);
            TestApp.Pump(150);
            TestApp.Raise(button, "OnMouseUp", Left);
            TestApp.Pump(400);
            Assert.Equal(0, raised());
            TestApp.Raise(button, "OnMouseDown", Left);
            Assert.True(TestApp.Pump(1000, () => raised() == 1));
        }

        [Fact]
        public void ComboLogsTheChosenItemWhenLogging()
        {
            var form = TestApp.Start();
            var combo = new IndexComboBox { Name = "cbMode", Title = "Pump", Index = 3, LogEn = true };
            combo.Items.AddRange(new object[] { "Hand", "Auto" });
            form.Controls.Add(combo);

            List<string> logs = Ui.Logs(() => { combo.SelectedIndex = 1; combo.SelectedIndex = -1; combo.LogEn = false; combo.SelectedIndex = 0; });
            form.Controls.Remove(combo);

            Assert.Equal(Base.LoginName + "将Pump3 cbMode改变为Auto", Assert.Single(logs));
        }

        [Fact]
        public void ButtonShowsItsStateGroupsAndReportsOnlyALongPress()
        {
            var form = TestApp.Start();
            var button = new MyButton { AutoCheck = true, CheckedTextDifferent = true, OnShowText = "Run", OffShowText = "Stop", ColorTheme = MyButton.ColorThemeEnum.绿色, StickAlign = ContentAlignment.MiddleCenter, PressDownTime = 3 };
            var other = new MyButton { AutoCheck = true, Checked = true };
            form.Controls.Add(button);
            form.Controls.Add(other);
            int presses = 0;
            button.PressDownChange += s => presses++;
            Assert.Equal(("Stop", Color.Olive), (button.Text, button.BackColor));

            button.OnColor = Color.Pink;
            button.Checked = true;
            Assert.Equal(("Run", Color.Lime, false), (button.Text, button.BackColor, other.Checked));

            ShortThenLongPress(button, () => presses);
            form.Controls.Remove(button);
            form.Controls.Remove(other);
        }

        [Fact]
        public void ConfirmButtonConfirmsOnlyAfterTheHold()
        {
            var form = TestApp.Start();
            var button = new ConfirmButton { PressDownTime = 3 };
            form.Controls.Add(button);
            int confirms = 0;
            button.Confirm += s => confirms++;

            ShortThenLongPress(button, () => confirms);
            button.Password = true;
            TestApp.Raise(button, "OnMouseDown", Left);
            Assert.Equal(2, confirms);
            form.Controls.Remove(button);
        }

        [Theory]
        [InlineData(typeof(PageControlH))]
        [InlineData(typeof(PageControlV))]
        [InlineData(typeof(PageControlHM))]
        [InlineData(typeof(PageControlVM))]
        public void PageButtonShowsItsPageHighlighted(Type type)
        {
            var form = TestApp.Start();
            var pages = (UserControl)Activator.CreateInstance(type);
            MyButton Button(int n) => (MyButton)type.GetField("myButton" + n).GetValue(pages);
            Panel Page(int n) => (Panel)type.GetField("Page" + n).GetValue(pages);
            var raised = new List<int>();
            if (pages is PageControlH h) h.PageIndexChange += (s, i) => raised.Add(i);
            if (pages is PageControlV v) v.PageIndexChange += (s, i) => raised.Add(i);
            Page(2).Controls.Add(new Label());
            form.Controls.Add(pages);
            TestApp.Pump(100);
            Assert.True(Page(1).Visible);

            TestApp.Raise(Button(2), "OnMouseDown", Left);
            Assert.Equal((false, true, BaseTheme.MenuOnColor, true), (Page(1).Visible, Page(2).Visible, Button(2).OnColor, Button(2).Font.Bold));
            // HM and VM keep an empty page from being picked.
            TestApp.Raise(Button(3), "OnMouseDown", Left);
            form.Controls.Remove(pages);
            bool pickable = pages is PageControlH || pages is PageControlV;
            Assert.Equal((pickable, !pickable), (Page(3).Visible, Page(2).Visible));
            Assert.Equal(pickable ? new[] { 1, 2 } : new int[0], raised);
        }

        [Fact]
        public void OnlyShowPanelShowsOneOfItsControls()
        {
            var form = TestApp.Start();
            var panel = new MyOnlyShowPanel();
            var first = new Label();
            var second = new Label();
            panel.Controls.AddRange(new System.Windows.Forms.Control[] { first, second });
            form.Controls.Add(panel);
            panel.ShowControl(second);
            panel.ShowControl(new Label());
            form.Controls.Remove(panel);
            Assert.Equal((false, true, DockStyle.Fill), (first.Visible, second.Visible, second.Dock));
        }

        // A tree list on the main window whose NodeRemove events add the node's name to removed.
        private static MyTreeListView Tree(List<string> removed)
        {
            var tree = new MyTreeListView { Size = new Size(400, 300) };
            TestApp.Start().Controls.Add(tree);
            tree.NodeRemove += (s, n) => removed.Add(n.Name);
            return tree;
        }

        [Fact]
        public void TreeListShowsParameterNodesAndExpandsFromTheHeader()
        {
            var added = new List<string>();
            var removed = new List<string>();
            var tree = Tree(removed);
            tree.NodeAdd += (s, n) => added.Add(n.Name);
            var axis = new Node("axis", "Axis");
            var group = new Node("group", "Group");
            group.Nodes.Add(new Node("count", "Count", 1234, 2, "pcs"));
            axis.Nodes.Add(new Node("speed", "Speed", 12.5, 1, 0, 100, "mm/s"));
            axis.Nodes.Add(group);
            tree.Nodes.Add(axis);
            string Row(int i) => string.Join("|", tree.Items[i].SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(1).Select(c => c.Text));

            tree.Nodes[0].Expand();
            Assert.Equal(3, tree.Items.Count);
            TestApp.Raise(tree, "OnColumnClick", new ColumnClickEventArgs(0));
            Assert.Equal((4, "12.5|mm/s|0", "12.34|pcs|1.0"), (tree.Items.Count, Row(1), Row(3)));
            TestApp.Raise(tree, "OnColumnClick", new ColumnClickEventArgs(0));
            Assert.Equal(3, tree.Items.Count);
            tree.Nodes[0].Collapse();
            Assert.Single(tree.Items);

            tree.Nodes[0].Nodes.Remove(tree.Nodes[0].Nodes[0]);
            tree.Parent.Controls.Remove(tree);
            Assert.Equal("axis", Assert.Single(added));
            Assert.Equal("speed", Assert.Single(removed));
            Assert.Equal("0", tree.Nodes[0].Nodes[0].No);
        }

        [Fact]
        public void TreeListRemoveAtTakesTheRowOffAndRenumbersAtOnce()
        {
            var removed = new List<string>();
            var tree = Tree(removed);
            var axis = new Node("axis", "Axis");
            axis.Nodes.AddRange(new[] { new Node("a", "A"), new Node("b", "B") });
            tree.Nodes.Add(axis);
            tree.Nodes[0].Expand();

            tree.Nodes[0].Nodes.RemoveAt(0);
            tree.Parent.Controls.Remove(tree);
            Assert.Equal((2, "0", "a"), (tree.Items.Count, tree.Nodes[0].Nodes[0].No, Assert.Single(removed)));
        }

        [Fact]
        public void TreeListNodesKnowTheirPlaceBeforeAttachingAndDeselect()
        {
            var axis = new Node("axis", "Axis");
            axis.Nodes.AddRange(new[] { new Node("a", "A"), new Node("b", "B") });
            Assert.Equal((1, 1), (axis.Nodes[1].Level, axis.Nodes[1].Index));

            var tree = Tree(new List<string>());
            tree.Nodes.Add(axis);
            tree.Nodes.Add(new Node("unit", "Unit"));
            Assert.Null(tree.Nodes[0].NextNode);
            tree.Nodes[0].IsSelected = true;
            Assert.True(tree.Nodes[0].IsSelected);
            tree.Nodes[0].IsSelected = false;
            bool selected = tree.Nodes[0].IsSelected;
            tree.Parent.Controls.Remove(tree);
            Assert.False(selected);
        }

        [Fact]
        public void PictureBoxZoomsAtTheCursorPansAndResets()
        {
            var form = TestApp.Start();
            var host = new Panel { Size = new Size(200, 100) };
            var picture = new MyPictureBox { Image = new Bitmap(100, 50), Size = host.Size };
            host.Controls.Add(picture);
            form.Controls.Add(host);

            TestApp.Raise(picture, "OnMouseWheel", Ui.Mouse(MouseButtons.None, 100, 50, 120));
            Assert.Equal(new Rectangle(-10, -5, 220, 110), picture.Bounds);
            TestApp.Raise(picture, "OnMouseDown", Ui.Mouse(MouseButtons.Left, 10, 10));
            TestApp.Raise(picture, "OnMouseMove", Ui.Mouse(MouseButtons.Left, 30, 25));
            TestApp.Raise(picture, "OnMouseUp", Left);
            TestApp.Raise(picture, "OnMouseMove", Ui.Mouse(MouseButtons.None, 60, 60));
            Assert.Equal(new Point(10, 10), picture.Location);
            TestApp.Raise(picture, "OnMouseDoubleClick", Left);
            form.Controls.Remove(host);
            Assert.Equal(new Rectangle(0, 0, 200, 100), picture.Bounds);
        }

        [Fact]
        public void ChartMovesAndZoomsWithTheMouseAndFollowsTheEnableRule()
        {
            var form = TestApp.Start();
            var chart = new MyZedGraphControl { Size = new Size(400, 300), UserClass = PLC.UserClass.All, ProgramNum = 4, Door = true, DoorNum = 12 };
            form.Controls.Add(chart);
            var x = chart.GraphPane.XAxis;
            (x.Scale.Min, x.Scale.Max) = (0, 100);
            chart.AxisChange();
            TestApp.Pump(200);
            RectangleF plot = chart.GraphPane.Chart.Rect;
            var events = new List<string>();
            chart.AxisMoveEvent += (s, a) => events.Add("move " + (a == x));
            chart.AxisZoomEvent += (s, a) => events.Add("zoom " + (a == x));
            chart.MoveEvent += s => events.Add("pan");
            int cx = (int)(plot.X + plot.Width / 2), axisY = (int)(plot.Bottom + 5), plotY = (int)(plot.Y + plot.Height / 2);
            void Drag(MouseButtons button, int y)
            {
                TestApp.Raise(chart, "OnMouseDown", Ui.Mouse(button, cx, y));
                TestApp.Raise(chart, "OnMouseMove", Ui.Mouse(button, cx + 10, y));
                TestApp.Raise(chart, "OnMouseUp", Ui.Mouse(button, cx + 10, y));
            }

            Drag(MouseButtons.Left, axisY);
            Assert.Equal(-100 / plot.Width * 10, x.Scale.Min, 4);
            Assert.Equal(100 - 100 / plot.Width * 10, x.Scale.Max, 4);
            TestApp.Raise(chart, "OnMouseWheel", Ui.Mouse(MouseButtons.None, cx, axisY, 120));
            Assert.Equal(90, x.Scale.Max - x.Scale.Min, 6);
            Drag(MouseButtons.Middle, plotY);
            Assert.Equal(new[] { "move True", "zoom True", "pan" }, events);

            try
            {
                Assert.True(TestApp.Pump(1000, () => !chart.Enabled), "door 0 of program 4 open");
                PLC.DoorClose[4, 0] = true;
                Assert.True(TestApp.Pump(1000, () => chart.Enabled), "door 0 of program 4 closed");
            }
            finally
            {
                PLC.DoorClose[4, 0] = false;
                form.Controls.Remove(chart);
            }
        }

        // ThemeTests covers a form's own colours and its group box; these are the strips, list,
        // label, context menu and the menu renderer.
        [Fact]
        public void ChromeTakesTheNewThemesColours()
        {
            using var form = new PLCForm();
            var icon = new Bitmap(2, 2);
            icon.SetPixel(0, 0, Color.White);
            var tool = new MyToolStrip();
            var drop = new ToolStripDropDownButton("d");
            drop.DropDownItems.Add("x");
            tool.Items.AddRange(new ToolStripItem[] { new ToolStripButton("b", icon), drop });
            var status = new MyStatusStrip();
            status.Items.Add(new ToolStripStatusLabel("s"));
            var list = new MyListView();
            var label = new MyLabel();
            form.Controls.AddRange(new System.Windows.Forms.Control[] { tool, status, list, label });
            var menu = new MyContextMenuStrip();
            var item = new ToolStripMenuItem("m");
            item.DropDownItems.Add(new ToolStripMenuItem("n"));
            menu.Items.Add(item);
            var renderer = new CustomProfessionalRenderer();
            try
            {
                BaseTheme.CurrTheme = BaseTheme.ThemeType.Light;
                menu.ThemeChage();
                Color high = BaseTheme.FormBackHighLightColor, fore = SystemColors.ControlText, back = BaseTheme.FormBackColor;
                Assert.Equal((high, high, high, fore), (tool.BackColor, tool.Items[1].BackColor, drop.DropDownItems[0].BackColor, drop.DropDownItems[0].ForeColor));
                Assert.Equal(Color.Black.ToArgb(), icon.GetPixel(0, 0).ToArgb());
                Assert.Equal((high, fore, Color.White, fore), (status.BackColor, status.Items[0].ForeColor, list.BackColor, label.ForeColor));
                Assert.Equal((back, fore), (menu.BackColor, ((ToolStripMenuItem)item.DropDownItems[0]).ForeColor));

                using var margin = new Bitmap(10, 10);
                using (Graphics g = Graphics.FromImage(margin))
                    renderer.DrawImageMargin(new ToolStripRenderEventArgs(g, menu, new Rectangle(0, 0, 10, 10), Color.Empty));
                Assert.Equal(Color.FromArgb(back.R - 20, back.G - 20, back.B - 20).ToArgb(), margin.GetPixel(5, 5).ToArgb());
            }
            finally
            {
                BaseTheme.CurrTheme = BaseTheme.ThemeType.Dark;
                menu.Dispose();
            }
        }
    }
}
