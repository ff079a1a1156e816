/*
 * A Windows Forms button that raises Confirm either at once on a left-button press or only after
 * the press is held long enough. When PressDownTime is positive and Password is false, a press
 * starts a 100 ms timer whose ticks count up to PressDownTime, then Confirm fires once. Releasing
 * the mouse or losing focus cancels the count. Each tick repaints the button, and the paint
 * handler fills a translucent bar whose width grows with the tick count, so the user sees the hold
 * progress.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;

#nullable disable
namespace PLCEx.Control.Control;

[ToolboxBitmap(typeof (Button))]
[ToolboxItem(true)]
public class ConfirmButton : Button
{
  /// <summary>
  /// Each tick is one unit of PressDownTime, so a value of 10 means a hold of about one second.
  /// </summary>
  private readonly System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer() { Interval = 100 };
  /// <summary>
  /// Zero by default, which makes a press confirm immediately; the setter accepts only values of 2
  /// or more.
  /// </summary>
  private int _pressDownTime;
  /// <summary>
  /// Ticks counted since the current hold began; the paint handler reads it to size the progress
  /// bar.
  /// </summary>
  private int _tickCount;
  /// <summary>
  /// When true, a press fires Confirm at once even if PressDownTime is set.
  /// </summary>
  public bool Password;
  private ConfirmButton.ConfirmEventHandler _confirm;
  private System.Drawing.Color _confirmColor;
  /// <summary>
  /// Alpha paired with ConfirmColor when the bar is painted; 80 by default.
  /// </summary>
  private byte _colorTransparent;

  public event ConfirmButton.ConfirmEventHandler Confirm
  {
    // Lock-free add: combine onto a snapshot and retry the compare-exchange until no other thread
    // changed the field in between; remove below works the same way.
    [MethodImpl(MethodImplOptions.NoInlining)] add
    {
      ConfirmButton.ConfirmEventHandler confirmEventHandler = this._confirm;
      ConfirmButton.ConfirmEventHandler comparand;
      do
      {
        comparand = confirmEventHandler;
        ConfirmButton.ConfirmEventHandler confirmEventHandler2 = (ConfirmButton.ConfirmEventHandler) Delegate.Combine((Delegate) comparand, (Delegate) value);
        confirmEventHandler = Interlocked.CompareExchange<ConfirmButton.ConfirmEventHandler>(ref this._confirm, confirmEventHandler2, comparand);
      }
      while (confirmEventHandler != comparand);
    }
    [MethodImpl(MethodImplOptions.NoInlining)] remove
    {
      ConfirmButton.ConfirmEventHandler confirmEventHandler = this._confirm;
      ConfirmButton.ConfirmEventHandler comparand;
      do
      {
        comparand = confirmEventHandler;
        ConfirmButton.ConfirmEventHandler confirmEventHandler2 = (ConfirmButton.ConfirmEventHandler) Delegate.Remove((Delegate) comparand, (Delegate) value);
        confirmEventHandler = Interlocked.CompareExchange<ConfirmButton.ConfirmEventHandler>(ref this._confirm, confirmEventHandler2, comparand);
      }
      while (confirmEventHandler != comparand);
    }
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  public ConfirmButton()
  {
    this._confirmColor = SystemColors.Control;
    this._colorTransparent = (byte) 80;
    this._timer.Tick += new EventHandler(this.HandleTimerTick);
    this.MouseDown += new MouseEventHandler(this.HandleMouseDown);
    this.MouseUp += new MouseEventHandler(this.HandleMouseUp);
    this.LostFocus += new EventHandler(this.HandleLostFocus);
    this.Paint += new PaintEventHandler(this.HandlePaint);
  }

  [Category("PLC")]
  [Description("确认颜色")]
  [Browsable(true)]
  public System.Drawing.Color ConfirmColor
  {
    [MethodImpl(MethodImplOptions.NoInlining)] get => this._confirmColor;
    [MethodImpl(MethodImplOptions.NoInlining)] set
    {
      this._confirmColor = value;
      this.Invalidate();
    }
  }

  [Category("PLC")]
  [Browsable(true)]
  [Description("确认颜色透明度")]
  public byte ColorTransparent
  {
    [MethodImpl(MethodImplOptions.NoInlining)] get => this._colorTransparent;
    [MethodImpl(MethodImplOptions.NoInlining)] set
    {
      this._colorTransparent = value;
      this.Invalidate();
    }
  }

  [Category("PLC")]
  [Browsable(true)]
  [Description("按下生效时间,单位100ms; 复归型无效")]
  public int PressDownTime
  {
    [MethodImpl(MethodImplOptions.NoInlining)] get => this._pressDownTime;
    [MethodImpl(MethodImplOptions.NoInlining)] set
    {
      // Values of 1 or less are ignored and the old value stays, which also keeps the paint
      // divisor PressDownTime - 1 above zero.
      if (value <= 1)
        return;
      this._pressDownTime = value;
    }
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  public void Start()
  {
    // A press that arrives while a count is running does not restart it.
    if (this._timer.Enabled)
      return;
    this._tickCount = 0;
    this._timer.Start();
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  public void Cancel()
  {
    this._tickCount = 0;
    this._timer.Stop();
    this.Invalidate();
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  private void HandleTimerTick(object sender, EventArgs e)
  {
    ++this._tickCount;
    // With PressDownTime 5 the event fires on the fifth tick, about 500 ms after the press.
    if (this._tickCount >= this.PressDownTime)
    {
      this.Invalidate();
      // The count is reset before the handler runs, so the repaint queued above draws no bar.
      this._tickCount = 0;
      this._timer.Stop();
      // Copying the delegate to a local keeps a concurrent unsubscribe from nulling it between the
      // check and the call.
      ConfirmButton.ConfirmEventHandler confirmEventHandler = this._confirm;
      if (confirmEventHandler != null)
        confirmEventHandler((object) this);
    }
    else
      this.Invalidate();
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  private void HandleMouseDown(object sender, MouseEventArgs e)
  {
    if (e.Button != MouseButtons.Left)
      return;
    if (this.PressDownTime > 0 && !this.Password)
    {
      this.Start();
    }
    else
    {
      ConfirmButton.ConfirmEventHandler confirmEventHandler = this._confirm;
      if (confirmEventHandler == null)
        return;
      confirmEventHandler((object) this);
    }
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  private void HandleMouseUp(object sender, MouseEventArgs e) => this.Cancel();

  [MethodImpl(MethodImplOptions.NoInlining)]
  private void HandleLostFocus(object sender, EventArgs e) => this.Cancel();

  [MethodImpl(MethodImplOptions.NoInlining)]
  private void HandlePaint(object sender, PaintEventArgs e)
  {
    System.Drawing.Rectangle rect;
    rect = new System.Drawing.Rectangle();
    // Nothing is drawn when no hold time is set or the button is too narrow for the 5-pixel
    // margins.
    if (this._pressDownTime <= 0)
      return;
    if (this.Width <= 10)
      return;
    rect.X = 5;
    rect.Y = 5;
    // The bar reaches full width one tick before firing: with width 110 and PressDownTime 5, tick
    // 2 gives 2 * 100 / 4 = 50 pixels and tick 4 gives 100.
    rect.Width = this._tickCount * (this.Width - 10) / (this.PressDownTime - 1);
    rect.Height = this.Height - 10;
    // At tick 0 the width is zero, so the fill is skipped.
    if (rect.Width <= 0)
      return;
    using (SolidBrush solidBrush = new SolidBrush(System.Drawing.Color.FromArgb((int) this.ColorTransparent, this.ConfirmColor)))
      e.Graphics.FillRectangle((Brush) solidBrush, rect);
  }

  public delegate void ConfirmEventHandler(object sender);
}
