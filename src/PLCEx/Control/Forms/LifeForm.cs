/*
 * Fixed dialog, no maximize box, holding one LifeControl set to dark gray and white.
 */
namespace PLCEx.Control.Forms
{
	public class LifeForm : PLCForm
	{
		private ControlGroup.LifeControl lifeControl1;

		[System.Diagnostics.DebuggerNonUserCode]
		public LifeForm()
		{
			InitializeComponent();
		}

		[System.Diagnostics.DebuggerStepThrough]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(LifeForm));
			lifeControl1 = new PLCEx.Control.ControlGroup.LifeControl();
			SuspendLayout();
			lifeControl1.BackColor = System.Drawing.Color.FromArgb(40, 40, 40);
			componentResourceManager.ApplyResources(lifeControl1, "lifeControl1");
			lifeControl1.ForeColor = System.Drawing.Color.White;
			lifeControl1.Name = "lifeControl1";
			componentResourceManager.ApplyResources(this, "$this");
			base.Controls.Add(lifeControl1);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			base.MaximizeBox = false;
			base.Name = "LifeForm";
			ResumeLayout(false);
		}
	}
}
