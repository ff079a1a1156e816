/*
 * Modal pad for picking one string from a list. The caller fills the list with SetItems, may set
 * InputControl and InputControlOffset to place the pad beside a field, and may set CauseEN to
 * require a cause text before OK is accepted. After the dialog it reads ReturnString and
 * CauseString. Closing the pad resets the placement and cause settings, so each showing has to set
 * them again.
 */
using PLCEx.Control.Control;
using PLCEx.Data;
using static PLCEx.Data.PLC;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PLCEx.Control.Forms
{
    public class TypeSelectPad : PLCForm
    {
        /// <summary>
        /// Follows the combo box selection, so it holds the last chosen item and not only one
        /// confirmed with OK.
        /// </summary>
        public string ReturnString;
        public string CauseString;
        public bool CauseEN;
        public System.Windows.Forms.Control InputControl;
        public Point InputControlOffset;
        private IContainer components;

        private MyComboBox myComboBox1;

        private Button button3;

        private Button button4;
        public void SetItems(string[] Items, string DefaultItem)
        {
            this.myComboBox1.Items.Clear();
            this.myComboBox1.Items.AddRange((object[])Items.Clone());
            // If DefaultItem is not in the list, IndexOf gives -1 and nothing is selected; a null
            // DefaultItem throws here.
            this.myComboBox1.SelectedIndex = this.myComboBox1.Items.IndexOf(DefaultItem.Clone());
        }
        public TypeSelectPad()
        {
            this.InitializeComponent();
            this.ReturnString = "";
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // When a cause is required, the shared cause dialog must return OK. Cancelling it
            // leaves this pad open with no result set.
            if (this.CauseEN)
            {
                PLCEx.Control.Main.Base.CauseForm.InputControl = this;
                if (PLCEx.Control.Main.Base.CauseForm.ShowDialog(this) == DialogResult.OK) {
                    this.CauseString = (string)PLCEx.Control.Main.Base.CauseForm.StringOut.Clone();
                }
                else
                {
                    return;
                }
            }
            base.DialogResult = DialogResult.OK;
        }

        private void button4_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
        }
        private void TypeSelectPad_Load(object sender, EventArgs e)
        {
            if (this.InputControl != null)
            {
                // Places the pad to the right of the field, or to the left when that would run
                // near the screen's right edge. For example, with a 1920-wide screen, a 300-wide
                // pad and a 100-wide field, the limit is 1490: a field at X 1600 puts the pad at
                // 1300, and a field at X 400 puts it at 510. It flips upward near the bottom the
                // same way, and both coordinates are clamped at 0.
                Point point = GetLocation(this.InputControl);
                point.Offset(this.InputControlOffset.X, this.InputControlOffset.Y);
                if (point.X > CurrentScreen.Bounds.Width - base.Width - this.InputControl.Width - 30)
                {
                    point.X -= base.Width;
                    if (point.X < 0)
                    {
                        point.X = 0;
                    }
                }
                else
                {
                    point.X += this.InputControl.Width + 10;
                }
                if (point.Y > CurrentScreen.Bounds.Height - base.Height - 30)
                {
                    point.Y -= base.Height;
                    if (point.Y < 0)
                    {
                        point.Y = 0;
                    }
                }
                base.StartPosition = FormStartPosition.Manual;
                base.Location = point;
                return;
            }
            base.StartPosition = FormStartPosition.CenterScreen;
        }
        private void cause_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clears the per-use settings, so a later showing without them is centred and asks for
            // no cause.
            this.InputControl = null;
            this.CauseEN = false;
            this.InputControlOffset.X = 0;
            this.InputControlOffset.Y = 0;
        }
        private static Point GetLocation(System.Windows.Forms.Control control)
        {
            // Adds each ancestor's Location, up to the top-level form. The result is close to
            // screen coordinates but leaves out the border and title-bar offsets.
            Point location = control.Location;
            while (control.Parent != null)
            {
                location.Offset(control.Parent.Location);
                control = control.Parent;
            }
            return location;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TypeSelectPad));
            myComboBox1 = new MyComboBox();
            button3 = new Button();
            button4 = new Button();
            SuspendLayout();
            myComboBox1.BackColor = Color.DimGray;
            myComboBox1.Door = false;
            myComboBox1.ProgramNum = 0;
            myComboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            myComboBox1.EEnabled = true;
            resources.ApplyResources(myComboBox1, "myComboBox1");
            myComboBox1.ForeColor = Color.White;
            myComboBox1.FormattingEnabled = true;
            myComboBox1.Home = false;
            myComboBox1.Man = false;
            myComboBox1.UnitNum = 0;
            myComboBox1.Name = "myComboBox1";
            myComboBox1.TabStop = false;
            myComboBox1.UserClass = UserClass.Manger;
            myComboBox1.SelectedIndexChanged += new EventHandler(myComboBox1_SelectedIndexChanged);
            resources.ApplyResources(button3, "button3");
            button3.Name = "button3";
            button3.UseVisualStyleBackColor = true;
            button3.Click += new EventHandler(button3_Click);
            resources.ApplyResources(button4, "button4");
            button4.Name = "button4";
            button4.UseVisualStyleBackColor = true;
            button4.Click += new EventHandler(button4_Click);
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(40, 40, 40);
            Controls.Add(button4);
            Controls.Add(button3);
            Controls.Add(myComboBox1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "TypeSelectPad";
            FormClosed += new FormClosedEventHandler(cause_FormClosed);
            Load += new EventHandler(TypeSelectPad_Load);
            ResumeLayout(false);
        }
        private void myComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Becomes null when no item is selected.
            this.ReturnString = (string)this.myComboBox1.SelectedItem;
        }
    }
}
