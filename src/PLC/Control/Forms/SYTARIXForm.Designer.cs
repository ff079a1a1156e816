using System;
using System.Drawing;
using System.Windows.Forms;
using PLC.Control.Control;
using PLC.Control.Main;

namespace PLC.Control.Forms
{
	public class SYTARIXForm : PLCForm
	{
		private System.ComponentModel.IContainer components;
		internal ToolTip ToolTip1;
		private SYTARIXControl sytarixControl1;

		public SYTARIXForm()
		{
			this.InitializeComponent();
		}
		private void SYTARIXForm_Load(object sender, EventArgs e)
		{
			PLC.Control.Main.Language.SetLanguage(this);
			uint ykmver;
			YKCat2.ProCon.SYTARIX_GetSysVersion(0, out ykmver);
			Text += $@"{ykmver}";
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
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SYTARIXForm));
			ToolTip1 = new ToolTip(components);
			sytarixControl1 = new SYTARIXControl();
			SuspendLayout();
			// 
			// sytarixControl1
			// 
			resources.ApplyResources(sytarixControl1, "sytarixControl1");
			sytarixControl1.BackColor = Color.FromArgb(40, 40, 40);
			sytarixControl1.BorderStyle = BorderStyle.FixedSingle;
			sytarixControl1.CurrTheme = BaseTheme.ThemeType.Dark;
			sytarixControl1.ForeColor = Color.White;
			sytarixControl1.Name = "sytarixControl1";
			ToolTip1.SetToolTip(sytarixControl1, resources.GetString("sytarixControl1.ToolTip"));
			// 
			// SYTARIXForm
			// 
			resources.ApplyResources(this, "$this");
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(sytarixControl1);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			Name = "SYTARIXForm";
			ToolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
			Load += new EventHandler(SYTARIXForm_Load);
			ResumeLayout(false);
		}
	}
}
