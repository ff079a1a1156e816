namespace PLCEx.Control.Forms;

public partial class EasySYTARIXForm
{
    /// <summary>
    /// 必需的设计器变量。
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private PLCEx.Control.ControlGroup.EasySYTARIXControl easySYTARIXControl1;

    /// <summary>
    /// 清理所有正在使用的资源。
    /// </summary>
    /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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

    #region Windows 窗体设计器生成的代码

    /// <summary>
    /// 设计器支持所需的方法 - 不要修改
    /// 使用代码编辑器修改此方法的内容。
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EasySYTARIXForm));
        easySYTARIXControl1 = new PLCEx.Control.ControlGroup.EasySYTARIXControl();
        SuspendLayout();
        // 
        // easySYTARIXControl1
        // 
        resources.ApplyResources(easySYTARIXControl1, "easySYTARIXControl1");
        easySYTARIXControl1.Name = "easySYTARIXControl1";
        // 
        // EasySYTARIXForm
        // 
        resources.ApplyResources(this, "$this");
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        CloseHide = true;
        Controls.Add(easySYTARIXControl1);
        FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        Name = "EasySYTARIXForm";
        ResumeLayout(false);
    }

    #endregion
}
