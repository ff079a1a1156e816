/*
 * A tool strip renderer that fills checked ToolStripButtons with a solid colour and leaves every
 * other item to the professional renderer's default painting. The colour is fixed at construction:
 * the caller's colour, or white at alpha 150 when none is given.
 */
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

#nullable disable
namespace PLCEx.Control.Control;

public class CustomStripRenderer : ToolStripProfessionalRenderer
{
  private System.Drawing.Color _checkedColor;

  [MethodImpl(MethodImplOptions.NoInlining)]
  public CustomStripRenderer(System.Drawing.Color tColor)
  {
    this._checkedColor = System.Drawing.Color.FromArgb(150, (int) byte.MaxValue, (int) byte.MaxValue, (int) byte.MaxValue);
    this._checkedColor = tColor;
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  public CustomStripRenderer()
  {
    this._checkedColor = System.Drawing.Color.FromArgb(150, (int) byte.MaxValue, (int) byte.MaxValue, (int) byte.MaxValue);
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  protected override void OnRenderButtonBackground(ToolStripItemRenderEventArgs e)
  {
    ToolStripButton toolStripButton = e.Item as ToolStripButton;
    if (toolStripButton != null && toolStripButton.Checked)
    {
      // The fill is inset by one pixel on each side, so a 24 by 24 button gets a 22 by 22 square
      // at (1,1).
      System.Drawing.Rectangle rect = new System.Drawing.Rectangle(1, 1, e.Item.Size.Width - 2, e.Item.Size.Height - 2);
      using (SolidBrush solidBrush = new SolidBrush(this._checkedColor))
        e.Graphics.FillRectangle((Brush) solidBrush, rect);
    }
    else
      base.OnRenderButtonBackground(e);
  }
}
