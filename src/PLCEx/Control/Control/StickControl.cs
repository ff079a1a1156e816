/*
 * Draws a vertical bar gauge: a bar filled from the bottom in proportion to a value between
 * MinValue and MaxValue, a caption centred above it, an optional value label, an optional tick
 * scale to its right, and two triangular markers on its left for RangeMin and RangeMax. Each
 * property setter stores its field and queues a redraw. Setters that touch limits also call
 * _AdjustValue, which clamps the bar value and range limits into the scale. Setters that change
 * text sizes recompute Width through _GetWidth, so the control sizes its own width and the caller
 * chooses only its height. OnPaint clears the area and calls _DrawStickControl.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;

namespace PLCEx.Control.Control
{
    public class StickControl : System.Windows.Forms.Control
    {
        #region 值

        /// <summary>
        /// The value exactly as last assigned through Value; it is never clamped and is what the
        /// value label formats.
        /// </summary>
        private double _value;

        /// <summary>
        /// Copy of the value clamped into [MinValue, MaxValue] by _AdjustValue; it drives the bar
        /// height and the range test, so Value = 1.5 with MaxValue 1 fills the whole bar while the
        /// label still formats 1.5.
        /// </summary>
        private double _targetValue;

        #endregion 值

        #region 最大值

        /// <summary>
        /// Top of the scale; together with _minValue it maps values onto the bar height and labels
        /// the top tick.
        /// </summary>
        private double _maxValue = 1;

        #endregion 最大值

        #region 最小值

        private double _minValue = 0;

        #endregion 最小值

        #region 小数点

        /// <summary>
        /// Digit count for the value label, used as the "F" format precision, e.g. 2 gives "0.50".
        /// </summary>
        private int _decimalPlaces = 0;

        #endregion 小数点

        #region 刻度小数点

        /// <summary>
        /// Digit count for tick labels; _GetWidth also uses it to measure the widest end label.
        /// </summary>
        private int _tickDecimalPlaces = 0;

        #endregion 刻度小数点

        #region 范围上限值

        /// <summary>
        /// Upper limit in value units, not as a fraction; kept inside the scale and not below
        /// _rangeMin by _AdjustValue.
        /// </summary>
        private double _rangeMax = 0.6;

        #endregion 范围上限值

        #region 范围下限值

        private double _rangeMin = 0.4;

        #endregion 范围下限值

        #region 显示范围

        private bool _showRange = true;

        #endregion 显示范围

        #region 显示刻度

        private bool _showTick = true;

        #endregion 显示刻度

        #region 显示值数字

        private bool _showValue = true;

        #endregion 显示值数字

        #region 棒背景颜色

        private Color _stickBackColor = Color.PowderBlue;

        #endregion 棒背景颜色

        #region 棒颜色

        private Color _stickColor = Color.Green;

        #endregion 棒颜色

        #region 范围颜色

        private Color _rangeColor = Color.Red;

        #endregion 范围颜色

        #region 刻度颜色

        private Color _tickColor = Color.Black;

        #endregion 刻度颜色

        #region 刻度字体

        private Font _tickFont = new Font("宋体", 9);

        #endregion 刻度字体

        #region 棒宽度

        /// <summary>
        /// Bar width in pixels; the setter ignores values below 5.
        /// </summary>
        private float _stickWidth = 30;

        #endregion 棒宽度

        #region 刻度宽度

        /// <summary>
        /// Length of a major tick, and also the left margin holding the range markers and the
        /// bottom margin under the bar; the setter ignores values below 2.
        /// </summary>
        private float _tickWidth = 10;

        #endregion 刻度宽度

        #region 刻度数量

        /// <summary>
        /// Number of tick intervals between MaxValue and MinValue; the setter keeps it even.
        /// </summary>
        private int _tickCount = 10;

        #endregion 刻度数量

        /// <summary>
        /// Initializes a new instance of the <see cref="StickControl"/> class.
        /// </summary>
        public StickControl()
        {
            // Double buffering, with all painting done in the paint message, keeps the bar from
            // flickering when Value changes often.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            UpdateStyles();
            // The caption is set before the size so the first width computation already measures
            // it.
            Text = "文本";
            // Setting Size raises a resize, and OnResize replaces the width with the measured one,
            // so only the height of 180 stays as given.
            Size = new Size(60, 180);
        }

        #region 值改变事件

        /// <summary>
        /// 值改变事件.
        /// </summary>
        public event EventHandler ValueChanged;

        /// <summary>
        /// 函数_value changed.
        /// </summary>
        private void _ValueChanged()
        {
            // Raised only from the Value setter, after the redraw has been queued, and only when
            // handlers are attached.
            if (ValueChanged != null)
                ValueChanged(this, EventArgs.Empty);
        }

        #endregion 值改变事件

        #region 值

        [Browsable(true)]
        [Description("值")]
        [Category("PLC")]
        [DefaultValue(0d)]
        public double Value
        {
            get
            {
                return _value;
            }
            set
            {
                // Exact double comparison: assigning the current value again does nothing and
                // raises no event.
                if (_value != value)
                {
                    _value = value;
                    // The target is reset from the new value first, because _AdjustValue clamps
                    // _targetValue in place.
                    _targetValue = value;
                    this._AdjustValue();
                    this.Invalidate();
                    // Fires after the state update, so handlers that read Value see the new
                    // number.
                    this._ValueChanged();
                }
            }
        }

        #endregion 值

        #region 最大值

        [Browsable(true)]
        [Description("最大值")]
        [Category("PLC")]
        [DefaultValue(1)]
        public double MaxValue
        {
            get
            {
                return _maxValue;
            }
            set
            {
                if (_maxValue != value)
                {
                    // A new maximum re-clamps the bar value and both range limits and changes the
                    // top label, which can change the width.
                    _maxValue = value;
                    this._AdjustValue();
                    this.Invalidate();
                }
            }
        }

        #endregion 最大值

        #region 最小值

        [Browsable(true)]
        [Description("最小值")]
        [Category("PLC")]
        [DefaultValue(0d)]
        public double MinValue
        {
            get
            {
                return _minValue;
            }
            set
            {
                if (_minValue != value)
                {
                    // A new minimum has the same effects as a new maximum, at the bottom of the
                    // scale.
                    _minValue = value;
                    this._AdjustValue();
                    this.Invalidate();
                }
            }
        }

        #endregion 最小值

        #region 小数点

        [Browsable(true)]
        [Description("小数点")]
        [Category("PLC")]
        [DefaultValue(0)]
        public int DecimalPlaces
        {
            get
            {
                return _decimalPlaces;
            }
            set
            {
                // Negative counts are ignored silently; there is no equality check, so setting the
                // same count still recomputes the width.
                if (value >= 0)
                {
                    _decimalPlaces = value;
                    // The width is recomputed after the change.
                    Width = this._GetWidth();
                    this.Invalidate();
                }
            }
        }

        #endregion 小数点

        #region 刻度小数点

        [Browsable(true)]
        [Description("刻度小数点")]
        [Category("PLC")]
        [DefaultValue(0)]
        public int TickDecimalPlaces
        {
            get
            {
                return _tickDecimalPlaces;
            }
            set
            {
                if (value >= 0)
                {
                    _tickDecimalPlaces = value;
                    Width = this._GetWidth();
                    this.Invalidate();
                }
            }
        }

        #endregion 刻度小数点

        #region 范围上限值

        [Browsable(true)]
        [Description("范围上限值")]
        [Category("PLC")]
        [DefaultValue(0.6)]
        public double RangeMax
        {
            get
            {
                return _rangeMax;
            }
            set
            {
                if (_rangeMax != value)
                {
                    // The clamp in _AdjustValue may move this value back into the scale right
                    // after it is stored.
                    _rangeMax = value;
                    this._AdjustValue();
                    this.Invalidate();
                }
            }
        }

        #endregion 范围上限值

        #region 范围下限值

        [Browsable(true)]
        [Description("范围下限值")]
        [Category("PLC")]
        [DefaultValue(0.4)]
        public double RangeMin
        {
            get
            {
                return _rangeMin;
            }
            set
            {
                if (_rangeMin != value)
                {
                    _rangeMin = value;
                    this._AdjustValue();
                    this.Invalidate();
                }
            }
        }

        #endregion 范围下限值

        #region 显示范围

        [Browsable(true)]
        [Description("显示范围")]
        [Category("PLC")]
        [DefaultValue(true)]
        public bool ShowRange
        {
            get
            {
                return _showRange;
            }
            set
            {
                if (_showRange != value)
                {
                    // Only affects painting: the range markers and whether out-of-range fills use
                    // RangeColor.
                    _showRange = value;
                    this.Invalidate();
                }
            }
        }

        #endregion 显示范围

        #region 显示刻度

        [Browsable(true)]
        [Description("显示刻度")]
        [Category("PLC")]
        [DefaultValue(true)]
        public bool ShowTick
        {
            get
            {
                return _showTick;
            }
            set
            {
                if (_showTick != value)
                {
                    // Hiding ticks drops the label width from the layout, so the control narrows.
                    _showTick = value;
                    Width = this._GetWidth();
                    this.Invalidate();
                }
            }
        }

        #endregion 显示刻度

        #region 显示值数字

        [Browsable(true)]
        [Description("显示值数字")]
        [Category("PLC")]
        [DefaultValue(true)]
        public bool ShowValue
        {
            get
            {
                return _showValue;
            }
            set
            {
                if (_showValue != value)
                {
                    _showValue = value;
                    this.Invalidate();
                }
            }
        }

        #endregion 显示值数字

        #region 棒背景颜色

        [Browsable(true)]
        [Description("棒背景颜色")]
        [Category("PLC")]
        [DefaultValue(typeof(Color), "PowderBlue")]
        public Color StickBackColor
        {
            get
            {
                return _stickBackColor;
            }
            set
            {
                if (_stickBackColor != value)
                {
                    _stickBackColor = value;
                    this.Invalidate();
                }
            }
        }

        #endregion 棒背景颜色

        #region 棒颜色

        [Browsable(true)]
        [Description("棒颜色")]
        [Category("PLC")]
        [DefaultValue(typeof(Color), "Green")]
        public Color StickColor
        {
            get
            {
                return _stickColor;
            }
            set
            {
                if (_stickColor != value)
                {
                    _stickColor = value;
                    this.Invalidate();
                }
            }
        }

        #endregion 棒颜色

        #region 范围颜色

        [Browsable(true)]
        [Description("范围颜色")]
        [Category("PLC")]
        [DefaultValue(typeof(Color), "Red")]
        public Color RangeColor
        {
            get
            {
                return _rangeColor;
            }
            set
            {
                if (_rangeColor != value)
                {
                    _rangeColor = value;
                    this.Invalidate();
                }
            }
        }

        #endregion 范围颜色

        #region 刻度颜色

        [Browsable(true)]
        [Description("刻度颜色")]
        [Category("PLC")]
        [DefaultValue(typeof(Color), "Black")]
        public Color TickColor
        {
            get
            {
                return _tickColor;
            }
            set
            {
                if (_tickColor != value)
                {
                    _tickColor = value;
                    this.Invalidate();
                }
            }
        }

        #endregion 刻度颜色

        #region 刻度字体

        [Browsable(true)]
        [Description("刻度字体")]
        [Category("PLC")]
        public Font TickFont
        {
            get
            {
                return _tickFont;
            }
            set
            {
                if (_tickFont != value)
                {
                    // Tick labels are measured with this font, so the width is recomputed.
                    _tickFont = value;
                    Width = this._GetWidth();
                    this.Invalidate();
                }
            }
        }

        #endregion 刻度字体

        #region 棒宽度

        [Browsable(true)]
        [Description("棒宽度")]
        [Category("PLC")]
        [DefaultValue(30)]
        public float StickWidth
        {
            get
            {
                return _stickWidth;
            }
            set
            {
                // Both rules must hold: a changed value of at least 5, otherwise the assignment is
                // dropped.
                if (_stickWidth != value && value >= 5)
                {
                    _stickWidth = value;
                    Width = this._GetWidth();
                    this.Invalidate();
                }
            }
        }

        #endregion 棒宽度

        #region 刻度宽度

        [Browsable(true)]
        [Description("刻度宽度")]
        [Category("PLC")]
        [DefaultValue(10)]
        public float TickWidth
        {
            get
            {
                return _tickWidth;
            }
            set
            {
                if (_tickWidth != value && value >= 2)
                {
                    _tickWidth = value;
                    Width = this._GetWidth();
                    this.Invalidate();
                }
            }
        }

        #endregion 刻度宽度

        #region 刻度数量

        [Browsable(true)]
        [Description("刻度数量")]
        [Category("PLC")]
        [DefaultValue(10)]
        public int TickCount
        {
            get
            {
                return _tickCount;
            }
            set
            {
                // Counts below 2 are ignored; the equality test runs before rounding, so assigning
                // 7 when 8 is stored still runs the body.
                if (_tickCount != value && value >= 2)
                {
                    _tickCount = value;
                    // Odd counts are bumped up by one, e.g. 7 becomes 8, so the labelled ticks at
                    // even indices land on both ends of the scale.
                    if (TickCount % 2 != 0)
                    {
                        _tickCount++;
                    }
                    this.Invalidate();
                }
            }
        }

        #endregion 刻度数量

        #region 文本

        [Category("PLC")]
        [Description("文本")]
        [Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(UITypeEditor))]
        [Browsable(true)]
        [SettingsBindable(true)]
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                // Only redraws; a longer caption widens the control at the next call of _GetWidth,
                // such as the next resize.
                if (Text != value)
                {
                    base.Text = value;
                    this.Invalidate();
                }
            }
        }

        #endregion 文本

        /// <summary>
        /// 函数调整_value.
        /// </summary>
        private void _AdjustValue()
        {
            // Clamps only the bar value; _value keeps the number as assigned.
            if (_targetValue < MinValue)
            {
                _targetValue = MinValue;
            }
            else if (_targetValue > MaxValue)
            {
                _targetValue = MaxValue;
            }
            // Assigning through RangeMax re-enters _AdjustValue; the nested call finds the limit
            // already in bounds, so the nesting stops after one level per change.
            if (RangeMax < MinValue)
            {
                RangeMax = MinValue;
            }
            else if (RangeMax > MaxValue)
            {
                RangeMax = MaxValue;
            }
            if (RangeMin < MinValue)
            {
                RangeMin = MinValue;
            }
            else if (RangeMin > MaxValue)
            {
                RangeMin = MaxValue;
            }
            // Runs after both limits are clamped, so an inverted pair collapses onto RangeMax:
            // with RangeMin 0.7 and RangeMax 0.3, RangeMin becomes 0.3.
            if (RangeMax < RangeMin)
            {
                RangeMin = RangeMax;
            }
            // The min and max labels may have changed length, so the width follows them.
            Width = this._GetWidth();
        }

        /// <summary>
        /// 函数_get width.
        /// </summary>
        /// <returns>
        /// The new width.
        /// </returns>
        private int _GetWidth()
        {
            // Width is the bar, plus the wider of the min/max labels (TickFont, TickDecimalPlaces), plus
            // two tick widths. It grows to the caption width if that is wider. For example, 30 + 8
            // + 2 × 10 gives 58.
            Graphics g = this.CreateGraphics();
            // The caption is measured with the control Font, not TickFont, and sets a lower bound
            // on the width.
            SizeF headSize = g.MeasureString(Text, Font);
            float width;
            if (ShowTick)
            {
                // Formatted the same way as the end tick labels in painting, e.g. MaxValue 100
                // with TickDecimalPlaces 1 measures "100.0".
                SizeF topSize = g.MeasureString(MaxValue.ToString("F" + TickDecimalPlaces.ToString()), TickFont);
                SizeF bottomSize = g.MeasureString(MinValue.ToString("F" + TickDecimalPlaces.ToString()), TickFont);
                if (topSize.Width > bottomSize.Width)
                {
                    width = StickWidth + topSize.Width + TickWidth * 2;
                }
                else
                {
                    width = StickWidth + bottomSize.Width + TickWidth * 2;
                }
            }
            else
            {
                // Without ticks only the bar and the two margins count.
                width = StickWidth + TickWidth * 2;
            }
            g.Dispose();
            if (headSize.Width > width)
            {
                // The float width is truncated, e.g. 57.8 becomes 57.
                return (int)headSize.Width;
            }
            else
            {
                return (int)width;
            }
        }

        /// <summary>
        /// 函数_font changed.
        /// </summary>
        private void _FontChanged(object sender, EventArgs e)
        {
            Width = this._GetWidth();
        }

        #region 重绘大小

        /// <summary>
        /// 函数_on resize.
        /// </summary>
        /// <param name="e">The e.
        /// E systems event args</param>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Any width given by the caller is replaced; setting Width raises another resize only
            // if it differs, and that second pass computes the same width and stops.
            Width = _GetWidth();
        }

        #endregion 重绘大小

        #region 重绘功能

        /// <summary>
        /// 函数_on paint.
        /// </summary>
        /// <param name="e">e system windows forms paint event</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (SolidBrush brush = new SolidBrush(BackColor))
            {
                // Clears the invalidated area with BackColor before the gauge is drawn over it.
                e.Graphics.FillRectangle(brush, e.ClipRectangle);
            }
            this._DrawStickControl(e.Graphics);
        }

        /// <summary>
        /// 函数_draw stick control.
        /// </summary>
        /// <param name="g">The g.
        /// G system drawing graphics</param>
        private void _DrawStickControl(Graphics g)
        {
            // Layout: the caption sits at the top, the bar starts 5 px below it and TickWidth from
            // the left, and ends TickWidth above the bottom; with Height 180, a 12 px caption and
            // TickWidth 10, the bar is 17 to 170, height 153.
            SizeF headSize = g.MeasureString(Text, Font);
            // Size of the value label, reused below to place the value text and to centre tick
            // labels on their lines.
            SizeF tkS = g.MeasureString(Value.ToString("F" + DecimalPlaces.ToString()), TickFont);
            float x = TickWidth;
            //当前高度
            float y = headSize.Height + 5;

            float rang = (float)(MaxValue - MinValue);
            float height = (float)(Height - y - TickWidth);
            using (SolidBrush fore = new SolidBrush(ForeColor))
            {
                // Filled height measured up from the bar bottom: value 0.5 on a 0 to 1 scale with
                // height 153 gives 76.5, so the fill starts at y + 76.5.
                float ypos = (float)((_targetValue - MinValue) / rang * height);
                // Outside [RangeMin, RangeMax] the fill uses RangeColor only when ShowRange is on;
                // otherwise it is drawn as in the in-range branch.
                if (_targetValue > RangeMax || _targetValue < RangeMin)
                {
                    if (ShowRange)
                    {
                        using (SolidBrush backBrush = new SolidBrush(StickBackColor))
                        {
                            g.FillRectangle(backBrush, x, y, StickWidth, height);
                        }
                        using (SolidBrush brush = new SolidBrush(RangeColor))
                        {
                            g.FillRectangle(brush, x, y + height - ypos, StickWidth, ypos);
                        }
                    }
                    else
                    {
                        using (SolidBrush backBrush = new SolidBrush(StickBackColor))
                        {
                            g.FillRectangle(backBrush, x, y, StickWidth, height);
                        }
                        using (SolidBrush stickBrush = new SolidBrush(StickColor))
                        {
                            g.FillRectangle(stickBrush, x, y + height - ypos, StickWidth, ypos);
                        }
                    }
                }
                else
                {
                    using (SolidBrush backBrush = new SolidBrush(StickBackColor))
                    {
                        g.FillRectangle(backBrush, x, y, StickWidth, height);
                    }
                    using (SolidBrush stickBrush = new SolidBrush(StickColor))
                    {
                        g.FillRectangle(stickBrush, x, y + height - ypos, StickWidth, ypos);
                    }
                }
                if (ShowValue)
                {
                    // The label sits just above the top of the fill when more than its height plus
                    // 2 px of empty bar remains; otherwise it is pinned 2 px below the bar top so
                    // it stays inside the bar.
                    if (height - ypos > tkS.Height + 2)
                    {
                        g.DrawString(Value.ToString("F" + DecimalPlaces.ToString()), TickFont, fore, new PointF(x, y + height - ypos - tkS.Height));
                    }
                    else
                    {
                        g.DrawString(Value.ToString("F" + DecimalPlaces.ToString()), TickFont, fore, new PointF(x, y + 2));
                    }
                }
                if (ShowRange)
                {
                    // Each limit is marked by a triangle whose tip touches the bar's left edge at
                    // the limit's height and whose base spans TickWidth at x = 0.
                    PointF[] rangePoint = new PointF[3];
                    using (SolidBrush rangeBrush = new SolidBrush(RangeColor))
                    {
                        /////////////上下限余量
                        ypos = (float)((RangeMax - MinValue) / rang * height);
                        rangePoint[0] = new PointF(x, y + height - ypos);
                        rangePoint[1] = new PointF(0, rangePoint[0].Y - TickWidth / 2);
                        rangePoint[2] = new PointF(0, rangePoint[0].Y + TickWidth / 2);
                        g.FillPolygon(rangeBrush, rangePoint);

                        ypos = (float)((RangeMin - MinValue) / rang * height);
                        rangePoint[0] = new PointF(x, y + height - ypos);
                        rangePoint[1] = new PointF(0, rangePoint[0].Y - TickWidth / 2);
                        rangePoint[2] = new PointF(0, rangePoint[0].Y + TickWidth / 2);
                        g.FillPolygon(rangeBrush, rangePoint);
                    }
                }
                // Without braces the using covers only the outline drawn on the next statement.
                using (Pen pen = new Pen(ForeColor))

                    g.DrawRectangle(pen, x, y, StickWidth, height);

                // From here x is the bar's right edge, where the tick scale starts.
                x += StickWidth;
                // The caption is centred, or drawn from the left edge when it is as wide as the
                // control or wider.
                if (headSize.Width >= Width)
                {
                    g.DrawString(Text, Font, fore, new PointF(0, 0));
                }
                else
                {
                    g.DrawString(Text, Font, fore, new PointF((Width - headSize.Width) / 2, 0));
                }
            }

            using (SolidBrush tick = new SolidBrush(TickColor))
            {
                if (ShowTick)
                {
                    using (Pen linePen = new Pen(TickColor))
                    {
                        // Ticks run from the top (i = 0, MaxValue) down to the bottom (i =
                        // TickCount, MinValue); with 10 ticks on 0 to 1, tV is 0.1 and i = 4 is
                        // labelled 0.6.
                        float tH = height / TickCount;
                        float tV = rang / (TickCount);
                        for (int i = 0; i <= TickCount; i++)
                        {
                            float posY = y + (i * tH);
                            // Even indices get a full-length tick and a label; odd indices get a
                            // half-length tick with no label.
                            if (i % 2 == 0)
                            {
                                if (i == 0 || i == TickCount)
                                {
                                    // The label is rounded to TickDecimalPlaces, formatted with
                                    // the same digits, and centred vertically on its tick.
                                    g.DrawString(Math.Round((MaxValue - tV * i), TickDecimalPlaces).ToString("F" + TickDecimalPlaces.ToString()), TickFont, tick, new PointF(x + TickWidth, posY - tkS.Height / 2));
                                }
                                else
                                {
                                    g.DrawString(Math.Round((MaxValue - tV * i), TickDecimalPlaces).ToString("F" + TickDecimalPlaces.ToString()), TickFont, tick, new PointF(x + TickWidth, posY - tkS.Height / 2));
                                }

                                g.DrawLine(linePen, x, posY, x + TickWidth, posY);
                            }
                            else
                            {
                                g.DrawLine(linePen, x, posY, x + TickWidth / 2, posY);
                            }
                        }
                    }
                }
            }
        }
        #endregion
    }
}
