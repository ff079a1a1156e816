namespace PLCEx.Control.Forms;

public partial class DockForm
{
    [System.Diagnostics.DebuggerStepThrough()]
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    private System.ComponentModel.IContainer components;

    private System.Windows.Forms.Timer timer;
    [System.Diagnostics.DebuggerStepThrough()]
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        timer = new System.Windows.Forms.Timer(components);
        SuspendLayout();
        // 
        // timer
        // 
        timer.Tick += Timer_Tick;
        // 
        // DockForm
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 12.0F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(800, 450);
        Name = "DockForm";
        Text = "DockForm";
        FormClosed += DockForm_FormClosed;
        Load += DockForm_Load;
        ResumeLayout(false);
    }
}
