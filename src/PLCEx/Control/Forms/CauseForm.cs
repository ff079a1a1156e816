/*
 * Shows a dialog for entering a reason. A drop-down list offers two fixed texts, and picking one
 * copies it into an editable text box whose text becomes StringOut. OK is enabled only while that
 * text is not empty. On load the dialog is placed beside InputControl if set, otherwise centered,
 * and its input colors follow the theme.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PLCEx.Control.Main;

namespace PLCEx.Control.Forms;

public class CauseForm : PLCForm
{
	/// <summary>
	/// Optional anchor control; set it before the form loads so the dialog opens next to it.
	/// </summary>
	public global::System.Windows.Forms.Control InputControl;

	public string StringOut;

	private IContainer components;

	internal new Button CancelButton;

	internal Button OkButton;

	internal TextBox ValueTextBox;

	internal ComboBox OptionComboBox;

	public CauseForm()
	{
		InitializeComponent();
		// Themes other than Dark and Light keep the DimGray back colors set in
		// InitializeComponent.
		switch (BaseTheme.CurrTheme)
		{
		case BaseTheme.ThemeType.Dark:
			ValueTextBox.BackColor = Color.DimGray;
			OptionComboBox.BackColor = Color.DimGray;
			break;
		case BaseTheme.ThemeType.Light:
			ValueTextBox.BackColor = Color.LightGray;
			OptionComboBox.BackColor = Color.LightGray;
			break;
		}
		ValueTextBox.ForeColor = global::PLCEx.Control.Main.BaseTheme.FormForeColor;
		OptionComboBox.ForeColor = global::PLCEx.Control.Main.BaseTheme.FormForeColor;
		BaseTheme.ThemeChage += theme_ThemeChage;
	}

	private void theme_ThemeChage(PLCEx.Control.Main.BaseTheme.ThemeType c)
	{
		ValueTextBox.ForeColor = global::PLCEx.Control.Main.BaseTheme.FormForeColor;
		OptionComboBox.ForeColor = global::PLCEx.Control.Main.BaseTheme.FormForeColor;
		switch (BaseTheme.CurrTheme)
		{
		case BaseTheme.ThemeType.Dark:
			ValueTextBox.BackColor = Color.DimGray;
			OptionComboBox.BackColor = Color.DimGray;
			break;
		case BaseTheme.ThemeType.Light:
			ValueTextBox.BackColor = Color.LightGray;
			OptionComboBox.BackColor = Color.LightGray;
			break;
		}
	}

	private void updateForm_Load(object sender, EventArgs e)
	{
		OptionComboBox.Items.Clear();
		OptionComboBox.Items.Add("上位机中止");
		OptionComboBox.Items.Add("温控器中止");
		// Setting the index raises SelectedIndexChanged, which fills the text box, whose
		// TextChanged then sets StringOut and OK's Enabled state.
		OptionComboBox.SelectedIndex = 0;
		if (InputControl != null)
		{
			Point position = GetPosition(InputControl);
			// Without room to the right (30 px margin), the dialog moves left by its own width;
			// otherwise it sits 10 px right of the control.
			if (position.X > PLCForm.CurrentScreen.Bounds.Width - base.Width - InputControl.Width - 30)
			{
				position.X -= base.Width;
			}
			else
			{
				position.X += InputControl.Width + 10;
			}
			if (position.Y > PLCForm.CurrentScreen.Bounds.Height - base.Height - 30)
			{
				position.Y -= base.Height;
			}
			base.StartPosition = FormStartPosition.Manual;
			base.Location = position;
		}
		else
		{
			base.StartPosition = FormStartPosition.CenterScreen;
		}
	}

	private void OptionComboBox_SelectedIndexChanged(object sender, EventArgs e)
	{
		ValueTextBox.Text = OptionComboBox.Text;
	}

	private void ValueTextBox_TextChanged(object sender, EventArgs e)
	{
		StringOut = ValueTextBox.Text;
		// The lifted comparison is false for null, so OK is disabled for null or empty text.
		OkButton.Enabled = ValueTextBox.Text?.Length > 0;
	}

	private void OkButton_Click(object sender, EventArgs e)
	{
		if (StringOut.Length != 0)
		{
			base.DialogResult = DialogResult.OK;
		}
	}

	private void CancelButton_Click(object sender, EventArgs e)
	{
		base.DialogResult = DialogResult.Cancel;
	}

	/// <summary>
	/// Sums the Location of the control and of each ancestor; a control at (10,20) in a panel at
	/// (5,5) on a form at (100,200) gives (115,225).
	/// </summary>
	private static Point GetPosition(global::System.Windows.Forms.Control c)
	{
		Point location = c.Location;
		while (c.Parent != null)
		{
			location.Offset(c.Parent.Location);
			c = c.Parent;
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

	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private void InitializeComponent()
	{
		global::System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PLCEx.Control.Forms.CauseForm));
		this.CancelButton = new global::System.Windows.Forms.Button();
		this.OkButton = new global::System.Windows.Forms.Button();
		this.ValueTextBox = new global::System.Windows.Forms.TextBox();
		this.OptionComboBox = new global::System.Windows.Forms.ComboBox();
		base.SuspendLayout();
		resources.ApplyResources(this.CancelButton, "button2");
		this.CancelButton.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
		this.CancelButton.Name = "button2";
		this.CancelButton.UseVisualStyleBackColor = false;
		this.CancelButton.Click += new global::System.EventHandler(CancelButton_Click);
		resources.ApplyResources(this.OkButton, "button1");
		this.OkButton.Name = "button1";
		this.OkButton.UseVisualStyleBackColor = false;
		this.OkButton.Click += new global::System.EventHandler(OkButton_Click);
		resources.ApplyResources(this.ValueTextBox, "textBox1");
		this.ValueTextBox.BackColor = global::System.Drawing.Color.DimGray;
		this.ValueTextBox.Name = "textBox1";
		this.ValueTextBox.TabStop = false;
		this.ValueTextBox.TextChanged += new global::System.EventHandler(ValueTextBox_TextChanged);
		resources.ApplyResources(this.OptionComboBox, "comboBox1");
		this.OptionComboBox.BackColor = global::System.Drawing.Color.DimGray;
		this.OptionComboBox.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.OptionComboBox.FormattingEnabled = true;
		this.OptionComboBox.Name = "comboBox1";
		this.OptionComboBox.SelectedIndexChanged += new global::System.EventHandler(OptionComboBox_SelectedIndexChanged);
		resources.ApplyResources(this, "$this");
		base.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
		this.BackColor = global::System.Drawing.Color.FromArgb(40, 40, 40);
		base.Controls.Add(this.CancelButton);
		base.Controls.Add(this.OkButton);
		base.Controls.Add(this.ValueTextBox);
		base.Controls.Add(this.OptionComboBox);
		base.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedDialog;
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = "CauseForm";
		base.ShowIcon = false;
		base.Load += new global::System.EventHandler(updateForm_Load);
		base.ResumeLayout(false);
		base.PerformLayout();
	}
}
