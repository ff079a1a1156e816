/*
 * Borderless, pale yellow notice centered on screen and hidden from the taskbar, showing one
 * auto-sized label in a single-cell table. Setting Message repaints the label at once, so the text
 * appears even while the UI thread stays busy.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PLCEx.Control.Forms
{
	public class MessgForm : Form
	{
		private IContainer components;

		internal TableLayoutPanel layoutPanel;

		internal Label messageLabel;

		public string Message
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				return messageLabel.Text;
			}
			[System.Diagnostics.DebuggerNonUserCode]
			set
			{
				messageLabel.Text = value;
				messageLabel.Refresh();
			}
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public MessgForm()
		{
			InitializeComponent();
		}

		[System.Diagnostics.DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		[System.Diagnostics.DebuggerStepThrough]
		private void InitializeComponent()
		{
			layoutPanel = new System.Windows.Forms.TableLayoutPanel();
			messageLabel = new System.Windows.Forms.Label();
			layoutPanel.SuspendLayout();
			SuspendLayout();
			layoutPanel.ColumnCount = 1;
			layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50f));
			layoutPanel.Controls.Add(messageLabel, 0, 0);
			layoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			layoutPanel.Location = new System.Drawing.Point(0, 0);
			layoutPanel.Name = "tableLayoutPanel1";
			layoutPanel.RowCount = 1;
			layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50f));
			layoutPanel.Size = new System.Drawing.Size(300, 65);
			layoutPanel.TabIndex = 2;
			messageLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
			messageLabel.AutoSize = true;
			messageLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			messageLabel.Location = new System.Drawing.Point(150, 26);
			messageLabel.Name = "label1";
			messageLabel.Size = new System.Drawing.Size(0, 12);
			messageLabel.TabIndex = 0;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			base.ClientSize = new System.Drawing.Size(300, 65);
			base.Controls.Add(layoutPanel);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "MessgForm";
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "Message";
			layoutPanel.ResumeLayout(false);
			layoutPanel.PerformLayout();
			ResumeLayout(false);
		}
	}
}
