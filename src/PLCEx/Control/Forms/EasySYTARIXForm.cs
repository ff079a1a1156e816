/*
 * A fixed-border dialog form whose designer code hosts a single EasySYTARIXControl with
 * resource-applied settings.
 */
namespace PLCEx.Control.Forms;
public partial class EasySYTARIXForm : PLCForm
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public EasySYTARIXForm()
    {
        InitializeComponent();
    }
}
