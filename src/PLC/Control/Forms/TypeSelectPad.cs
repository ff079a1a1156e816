/*
 * A modal pad that lets the user pick one string from a drop-down list and hands it back in
 * ReturnString. The caller fills the list with SetItems and can set InputControl, with
 * InputControlOffset, to place the pad beside that control. Setting CauseEN makes OK first require
 * Base.CauseForm, whose text goes into CauseString. Closing clears InputControl, CauseEN and the
 * offset, so the caller must set them again before each showing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PLC.Control.Control;
using PLC.Control.Main;

namespace PLC.Control.Forms
{
	public class TypeSelectPad : PLCForm
	{
		private System.ComponentModel.IContainer components;
		private MyComboBox comboBox1;
		private Button button1;
		private Button button2;

		private void button1_Click(object sender, EventArgs e)
		{
			// If CauseForm is cancelled, the method returns without setting DialogResult, so the
			// pad stays open.
			if (CauseEN)
			{
				Base.CauseForm.InputControl = this;
				if (Base.CauseForm.ShowDialog(this) == DialogResult.OK)
				{
					CauseString = (string)Base.CauseForm.StringOut.Clone();
				}
				else
				{
					return;
				}
			}
			DialogResult = DialogResult.OK;
		}

		private void button2_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}

		public void SetItems(string[] Items, string DefaultItem)
		{
			comboBox1.Items.Clear();
			comboBox1.Items.AddRange((string[])Items.Clone());
			// If DefaultItem is not in the list, IndexOf gives -1 and nothing is selected.
			comboBox1.SelectedIndex = comboBox1.Items.IndexOf((string)DefaultItem.Clone());
		}
		public string CauseString;
		public bool CauseEN;
		public TypeSelectPad()
		{
			InitializeComponent();
		}

		public System.Windows.Forms.Control InputControl;
		public Point InputControlOffset = new Point(0, 0);

		private void ComboForm_Load(object sender, EventArgs e)
		{
			if (InputControl != null)
			{
				var pt = FindLocation(InputControl);
				pt.Offset(InputControlOffset.X, InputControlOffset.Y);
				// The pad goes 10 pixels right of the control unless it would pass the right edge,
				// less a 30-pixel margin. In that case it goes left of the point, clamped at 0.
				if (pt.X > CurrentScreen.Bounds.Width - Width - InputControl.Width - 30)
				{
					pt.X = pt.X - Width;
					if (pt.X < 0)
					{
						pt.X = 0;
					}
				}
				else
				{
					pt.X = pt.X + InputControl.Width + 10;
				}
				// In the same way, the pad moves above the point when it would run past the bottom
				// edge.
				if (pt.Y > CurrentScreen.Bounds.Height - Height - 30)
				{
					pt.Y = pt.Y - Height;
					if (pt.Y < 0)
					{
						pt.Y = 0;
					}
				}
				StartPosition = FormStartPosition.Manual;
				Location = pt;
			}
			else
			{
				StartPosition = FormStartPosition.CenterScreen;
			}
		}

		private void TypeSelectPad_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			InputControl = null;
			CauseEN = false;
			InputControlOffset.X = 0;
			InputControlOffset.Y = 0;
		}

		private static Point FindLocation(System.Windows.Forms.Control ctrl)
		{
			// Adds each ancestor's Location in turn, walking up to the top-level parent.
			Point pt = ctrl.Location;
			while (ctrl.Parent != null)
			{
				pt.Offset(ctrl.Parent.Location);
				ctrl = ctrl.Parent;
			}
			return pt;
		}

		public string ReturnString = "";
		private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
		{
			ReturnString = (string)comboBox1.SelectedItem;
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TypeSelectPad));
			comboBox1 = new MyComboBox();
			button1 = new Button();
			button2 = new Button();
			SuspendLayout();
			// 
			// comboBox1
			// 
			comboBox1.BackColor = Color.DimGray;
			comboBox1.Door = false;
			comboBox1.DoorNum = 0;
			comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
			comboBox1.EEnabled = true;
			resources.ApplyResources(comboBox1, "comboBox1");
			comboBox1.ForeColor = Color.White;
			comboBox1.FormattingEnabled = true;
			comboBox1.Home = false;
			comboBox1.Man = false;
			comboBox1.ManualNum = 0;
			comboBox1.Name = "comboBox1";
			comboBox1.TabStop = false;
			comboBox1.UserClass = PLC.Data.PLC.UserClass.Operator;
			comboBox1.SelectedIndexChanged += new EventHandler(comboBox1_SelectedIndexChanged);
			// 
			// button1
			// 
			resources.ApplyResources(button1, "button1");
			button1.Name = "button1";
			button1.UseVisualStyleBackColor = true;
			button1.Click += new EventHandler(button1_Click);
			// 
			// button2
			// 
			resources.ApplyResources(button2, "button2");
			button2.Name = "button2";
			button2.UseVisualStyleBackColor = true;
			button2.Click += new EventHandler(button2_Click);
			// 
			// TypeSelectPad
			// 
			resources.ApplyResources(this, "$this");
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.FromArgb(40, 40, 40);
			Controls.Add(button2);
			Controls.Add(button1);
			Controls.Add(comboBox1);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "TypeSelectPad";
			FormClosed += new FormClosedEventHandler(TypeSelectPad_FormClosed);
			Load += new EventHandler(ComboForm_Load);
			ResumeLayout(false);
		}
	}
}
