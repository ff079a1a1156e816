namespace PLCEx.Control.Forms
{
    partial class BKForm
    {
        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.ToolTip HelpTip;
        private PLCEx.Control.ControlGroup.BKControl bkControl1;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BKForm));
            this.HelpTip = new System.Windows.Forms.ToolTip(this.components);
            this.bkControl1 = new PLCEx.Control.ControlGroup.BKControl();
            this.SuspendLayout();
            // 
            // bkControl1
            // 
            resources.ApplyResources(this.bkControl1, "bkControl1");
            this.bkControl1.BackColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.bkControl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.bkControl1.ForeColor = System.Drawing.Color.White;
            this.bkControl1.Name = "bkControl1";
            this.HelpTip.SetToolTip(this.bkControl1, resources.GetString("bkControl1.ToolTip"));
            // 
            // BKForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.bkControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BKForm";
            this.HelpTip.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.Load += new System.EventHandler(this.BKForm_Load);
            this.ResumeLayout(false);
        }
    }
}
