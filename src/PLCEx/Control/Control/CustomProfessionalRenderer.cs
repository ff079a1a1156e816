/*
 * A tool strip renderer that takes its colours from BaseTheme and paints the image margin in a
 * shade offset from the form background. The constructor applies the current theme and then
 * subscribes to BaseTheme.ThemeChage, so the colours follow later theme switches. The margin
 * colour is the only cached colour the shown override reads.
 */
using PLCEx.Control.Main;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

#nullable disable
namespace PLCEx.Control.Control;

public class CustomProfessionalRenderer : ToolStripProfessionalRenderer
{
  private System.Drawing.Color _backColor;
  private System.Drawing.Color _itemBackColor;
  private System.Drawing.Color _marginColor;
  private System.Drawing.Color _foreColor;

  [MethodImpl(MethodImplOptions.NoInlining)]
  public CustomProfessionalRenderer()
  {
    // Applied before subscribing so the renderer has colours even if no theme change is ever
    // raised.
    this.ThemeChange(BaseTheme.CurrTheme);
    BaseTheme.ThemeChage += new BaseTheme.ThemeChageEventHandler(this.ThemeChange);
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  private void ThemeChange(BaseTheme.ThemeType theme)
  {
    this._backColor = BaseTheme.FormBackColor;
    this._itemBackColor = BaseTheme.FormBackColor;
    this._foreColor = BaseTheme.FormForeColor;
    // Light themes darken each channel by 20 and dark themes lighten it by 20, so a background of
    // (240,240,240) gives a margin of (220,220,220); any other theme keeps the previous margin
    // colour.
    switch (theme)
    {
      case BaseTheme.ThemeType.Light:
        this._marginColor = System.Drawing.Color.FromArgb((int) BaseTheme.FormBackColor.R - 20, (int) BaseTheme.FormBackColor.G - 20, (int) BaseTheme.FormBackColor.B - 20);
        break;
      case BaseTheme.ThemeType.Dark:
        this._marginColor = System.Drawing.Color.FromArgb((int) BaseTheme.FormBackColor.R + 20, (int) BaseTheme.FormBackColor.G + 20, (int) BaseTheme.FormBackColor.B + 20);
        break;
    }
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  protected override void OnRenderImageMargin(ToolStripRenderEventArgs e)
  {
    Graphics graphics = e.Graphics;
    graphics.SmoothingMode = SmoothingMode.HighQuality;
    System.Drawing.Rectangle affectedBounds = e.AffectedBounds;
    SolidBrush solidBrush = new SolidBrush(this._marginColor);
    System.Drawing.Rectangle rect = new System.Drawing.Rectangle(0, 0, affectedBounds.Width, affectedBounds.Height);
    graphics.FillRectangle((Brush) solidBrush, rect);
  }
}
