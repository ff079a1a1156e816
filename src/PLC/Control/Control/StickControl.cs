/*
 * Draws a vertical bar gauge for a number: a column filled in proportion between MinValue and
 * MaxValue, an optional value label, optional range markers with an out-of-range fill colour, and
 * an optional tick scale with labels on the right. Every property setter stores its field and then
 * repaints through Invalidate. Setters that change the bounds also call ValueEx to clamp the drawn
 * value and the range limits, and setters that change layout recompute Width through WidthEx.
 * Width is derived from the content and is set again on every resize, so only the height can be
 * sized freely, while OnPaint hands all drawing to Draw.
 */
namespace PLC.Control.Control {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Design;
    using System.Windows.Forms;

    public class StickControl : Control {
        /// <summary>
        /// Raw value as assigned. Value returns it and the label prints it, so it may lie outside
        /// MinValue..MaxValue.
        /// </summary>
        private double _Value;
        /// <summary>
        /// Copy of the value clamped by ValueEx into MinValue..MaxValue. Only this copy sets the
        /// fill height and the in-range test in Draw.
        /// </summary>
        private double _Value1;
        private double _MaxValue = 1;
        private double _MinValue;
        /// <summary>
        /// The default band 0.4..0.6 lies inside the default scale 0..1. With ShowRange on, a drawn
        /// value outside the band is filled with RangeColor.
        /// </summary>
        private double _RangeMax = 0.6;
        private double _RangeMin = 0.4;
        private int MyDecimalPlaces;
        private int _TickDecimalPlaces;
        private bool _ShowRange = true;
        private bool _ShowTick = true;
        private bool _ShowValue = true;
        private Color _StickBackColor = Color.PowderBlue;
        private Color _StickColor = Color.Green;
        private Color _RangeColor = Color.Red;
        private Color _TickColor = Color.Black;
        private Font _TickFont = new Font("Arial", 9);
        private float _StickWidth = 30;
        private float _TickWidth = 10;
        /// <summary>
        /// Number of tick intervals, kept even by the TickCount setter.
        /// </summary>
        private int _TickCount = 10;

        public StickControl() {
            // Double buffering, with painting only in WM_PAINT, avoids flicker because OnPaint
            // clears and redraws the clip area every time.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            UpdateStyles();
            Text = "Mpa";
            // The 60 pixel width is only a starting point, because OnResize replaces it with the
            // width from WidthEx.
            Size = new Size(60, 180);
        }

        /// <summary>
        /// 值改变
        /// </summary>
        public event EventHandler ValueChanged;

        private void OnValueChanged() {
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// 值
        /// </summary>
        [Browsable(true)]
        [Description("值")]
        [Category("PLC")]
        [DefaultValue(0d)]
        public double Value
        {
            get {
                return _Value;
            }
            set {
                // Equal assignments are ignored, so ValueChanged fires only on a real change.
                if (_Value != value) {
                    _Value = value;
                    // The clamped copy starts as the new value and ValueEx pulls it into range. On
                    // the scale 0..1, setting 1.5 keeps Value at 1.5 but draws a full bar.
                    _Value1 = value;
                    ValueEx();
                    Invalidate();
                    OnValueChanged();
                }
            }
        }

        /// <summary>
        /// 最大值
        /// </summary>
        [Browsable(true)]
        [Description("最大值")]
        [Category("PLC")]
        [DefaultValue(1)]
        public double MaxValue
        {
            get {
                return _MaxValue;
            }
            set {
                if (_MaxValue != value) {
                    _MaxValue = value;
                    // A new bound clamps the drawn value and both range limits again and
                    // recomputes the width.
                    ValueEx();
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// 最小值
        /// </summary>
        [Browsable(true)]
        [Description("最小值")]
        [Category("PLC")]
        [DefaultValue(0d)]
        public double MinValue
        {
            get {
                return _MinValue;
            }
            set {
                if (_MinValue != value) {
                    _MinValue = value;
                    ValueEx();
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// 小数点
        /// </summary>
        [Browsable(true)]
        [Description("小数点")]
        [Category("PLC")]
        [DefaultValue(0)]
        public int DecimalPlaces
        {
            get {
                return MyDecimalPlaces;
            }
            set {
                // Negative counts are ignored and the old count is kept. The width is recomputed
                // because WidthEx measures the MaxValue and MinValue text with this precision.
                if (value >= 0) {
                    MyDecimalPlaces = value;
                    Width = WidthEx();
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// 刻度小数点
        /// </summary>
        [Browsable(true)]
        [Description("刻度小数点")]
        [Category("PLC")]
        [DefaultValue(0)]
        public int TickDecimalPlaces
        {
            get {
                return _TickDecimalPlaces;
            }
            set {
                // Only the tick labels use this precision, and WidthEx does not, so a repaint is
                // enough.
                if (value >= 0) {
                    _TickDecimalPlaces = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// 范围上限值
        /// </summary>
        [Browsable(true)]
        [Description("范围上限值")]
        [Category("PLC")]
        [DefaultValue(0.6)]
        public double RangeMax
        {
            get {
                return _RangeMax;
            }
            set {
                if (_RangeMax != value) {
                    // ValueEx pulls the new limit into MinValue..MaxValue and lowers RangeMin if
                    // it now lies above. When it clamps, this setter runs again from inside
                    // ValueEx with the clamped value.
                    _RangeMax = value;
                    ValueEx();
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// 范围下限值
        /// </summary>
        [Browsable(true)]
        [Description("范围下限值")]
        [Category("PLC")]
        [DefaultValue(0.4)]
        public double RangeMin
        {
            get {
                return _RangeMin;
            }
            set {
                if (_RangeMin != value) {
                    // A RangeMin above RangeMax does not raise RangeMax, because ValueEx lowers
                    // RangeMin instead. With RangeMax 0.6, setting RangeMin to 0.8 leaves both at
                    // 0.6.
                    _RangeMin = value;
                    ValueEx();
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// 显示范围
        /// </summary>
        [Browsable(true)]
        [Description("显示范围")]
        [Category("PLC")]
        [DefaultValue(true)]
        public bool ShowRange
        {
            get {
                return _ShowRange;
            }
            set {
                if (_ShowRange != value) {
                    _ShowRange = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// 显示刻度
        /// </summary>
        [Browsable(true)]
        [Description("显示刻度")]
        [Category("PLC")]
        [DefaultValue(true)]
        public bool ShowTick
        {
            get {
                return _ShowTick;
            }
            set {
                if (_ShowTick != value) {
                    _ShowTick = value;
                    // The width includes the tick labels, so hiding or showing them resizes the
                    // control.
                    Width = WidthEx();
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// 显示值数字
        /// </summary>
        [Browsable(true)]
        [Description("显示值数字")]
        [Category("PLC")]
        [DefaultValue(true)]
        public bool ShowValue
        {
            get {
                return _ShowValue;
            }
            set {
                if (_ShowValue != value) {
                    _ShowValue = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// 棒背景颜色
        /// </summary>
        [Browsable(true)]
        [Description("棒背景颜色")]
        [Category("PLC")]
        [DefaultValue(typeof(Color), "PowderBlue")]
        public Color StickBackColor
        {
            get {
                return _StickBackColor;
            }
            set {
                if (_StickBackColor != value) {
                    _StickBackColor = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// 棒颜色
        /// </summary>
        [Browsable(true)]
        [Description("棒颜色")]
        [Category("PLC")]
        [DefaultValue(typeof(Color), "Green")]
        public Color StickColor
        {
            get {
                return _StickColor;
            }
            set {
                if (_StickColor != value) {
                    _StickColor = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// 范围颜色
        /// </summary>
        [Browsable(true)]
        [Description("范围颜色")]
        [Category("PLC")]
        [DefaultValue(typeof(Color), "Red")]
        public Color RangeColor
        {
            get {
                return _RangeColor;
            }
            set {
                if (_RangeColor != value) {
                    _RangeColor = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// 刻度颜色
        /// </summary>
        [Browsable(true)]
        [Description("刻度颜色")]
        [Category("PLC")]
        [DefaultValue(typeof(Color), "Black")]
        public Color TickColor
        {
            get {
                return _TickColor;
            }
            set {
                if (_TickColor != value) {
                    _TickColor = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// 刻度字体
        /// </summary>
        [Browsable(true)]
        [Description("刻度字体")]
        [Category("PLC")]
        public Font TickFont
        {
            get {
                return _TickFont;
            }
            set {
                if (_TickFont != value) {
                    _TickFont = value;
                    Width = WidthEx();
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// 棒宽度
        /// </summary>
        [Browsable(true)]
        [Description("棒宽度")]
        [Category("PLC")]
        [DefaultValue(30)]
        public float StickWidth
        {
            get {
                return _StickWidth;
            }
            set {
                // Widths below 5 are ignored and the previous width is kept.
                if (_StickWidth != value && value >= 5) {
                    _StickWidth = value;
                    Width = WidthEx();
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// 刻度宽度
        /// </summary>
        [Browsable(true)]
        [Description("刻度宽度")]
        [Category("PLC")]
        [DefaultValue(10)]
        public float TickWidth
        {
            get {
                return _TickWidth;
            }
            set {
                // TickWidth is both the left margin for the range markers and the tick length, so
                // WidthEx counts it twice. Values below 2 are ignored.
                if (_TickWidth != value && value >= 2) {
                    _TickWidth = value;
                    Width = WidthEx();
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// 刻度数量
        /// </summary>
        [Browsable(true)]
        [Description("刻度数量")]
        [Category("PLC")]
        [DefaultValue(10)]
        public int TickCount
        {
            get {
                return _TickCount;
            }
            set {
                // Values below 2 are ignored, and an odd count is raised by one (5 becomes 6).
                // That way the labelled even ticks in Draw include both ends, i = 0 and i =
                // TickCount. The equality test uses the requested value, so asking for 7 while the
                // count is 8 leaves it at 8.
                if (_TickCount != value && value >= 2) {
                    _TickCount = value;
                    if (TickCount % 2 != 0) {
                        _TickCount++;
                    }
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// 文本
        /// </summary>
        [Browsable(true)]
        [Description("文本")]
        [Category("PLC")]

        [Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=4.0.0.0, " +
                    "Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(UITypeEditor))]
        [SettingsBindable(true)]
        public override string Text {
            get {
                return base.Text;
            }
            set {
                // The text is drawn as the title above the bar, so a repaint is needed only when
                // it really changes.
                if (Text != value) {
                    base.Text = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Keeps the drawing state consistent after a change to the value or the bounds. It clamps
        /// the drawn copy and both range limits into MinValue..MaxValue, lowers RangeMin to
        /// RangeMax if they crossed, and recomputes the width. The limits are set through their
        /// properties, so each correction re-enters this method, and the setters' equality checks
        /// end the nesting. For example, with scale 0..1 and range 0.4..0.6, setting MaxValue to
        /// 0.3 clamps RangeMax to 0.3, and the nested call then clamps RangeMin from 0.4 to 0.3.
        /// </summary>
        private void ValueEx() {
            if (_Value1 < MinValue) {
                _Value1 = MinValue;
            }
            else if (_Value1 > MaxValue) {
                _Value1 = MaxValue;
            }
            if (RangeMax < MinValue) {
                RangeMax = MinValue;
            }
            else if (RangeMax > MaxValue) {
                RangeMax = MaxValue;
            }
            if (RangeMin < MinValue) {
                RangeMin = MinValue;
            }
            else if (RangeMin > MaxValue) {
                RangeMin = MaxValue;
            }
            // This runs after both clamps, so a crossed pair ends with both limits at RangeMax.
            if (RangeMax < RangeMin) {
                RangeMin = RangeMax;
            }
            Width = WidthEx();
        }

        /// <summary>
        /// Returns the width in pixels: StickWidth plus two TickWidths, plus the wider of the
        /// formatted MaxValue and MinValue texts when ticks are shown. If the title measured in
        /// Font is wider than that, its width is returned instead, and the result is truncated to
        /// int. With ticks hidden and default sizes, this gives 30 + 2 × 10 = 50 unless the title
        /// is wider. A temporary Graphics from CreateGraphics does the measuring and is disposed
        /// before returning.
        /// </summary>
        private int WidthEx() {
            float x;
            Graphics g = CreateGraphics();
            SizeF TextSize = g.MeasureString(Text, Font);
            if (ShowTick) {
                SizeF MaxSize = g.MeasureString(MaxValue.ToString("F" + DecimalPlaces), Font);
                SizeF MinSize = g.MeasureString(MinValue.ToString("F" + DecimalPlaces), Font);
                if (MaxSize.Width > MinSize.Width) {
                    x = StickWidth + MaxSize.Width + TickWidth * 2;
                }
                else {
                    x = StickWidth + MinSize.Width + TickWidth * 2;
                }
            }
            else {
                x = StickWidth + TickWidth * 2;
            }
            g.Dispose();
            if (TextSize.Width > x) {
                return (int)TextSize.Width;
            }
            else {
                return (int)x;
            }
        }

        private void StickControl_SizeChanged(object sender, EventArgs e) {
            Width = WidthEx();
        }

        /// <summary>
        /// Setting Width back to the computed value after each resize fixes the width to the
        /// content while the height follows the layout.
        /// </summary>
        protected override void OnResize(EventArgs e) {
            base.OnResize(e);
            Width = WidthEx();
        }

        protected override void OnPaint(PaintEventArgs e) {
            base.OnPaint(e);
            // Only the invalidated clip area is cleared with BackColor before Draw paints over it.
            using (SolidBrush brush1 = new SolidBrush(BackColor)) {
                e.Graphics.FillRectangle(brush1, e.ClipRectangle);
            }
            Draw(e.Graphics);
        }

        /// <summary>
        /// Lays out the control from top to bottom: the title first, then the bar starting 5 pixels
        /// below it at x = TickWidth. The left strip of TickWidth is left free for the range
        /// markers, and a bottom strip of TickWidth leaves room for the last tick label. A value v
        /// sits (v − MinValue) / (MaxValue − MinValue) × height above the bottom edge of the bar.
        /// </summary>
        private void Draw(Graphics g) {
            SizeF TextSize = g.MeasureString(Text, Font);
            // Measured from the value text in TickFont. Its height places the value label and
            // centres every tick label.
            SizeF TickStringSize = g.MeasureString(Value.ToString("F" + DecimalPlaces),
                                                   TickFont);
            float x = TickWidth;
            float y = TextSize.Height + 5;
            float value = (float)(MaxValue - MinValue);
            float height = (float)(Height - y - TickWidth);
            using (SolidBrush brush = new SolidBrush(ForeColor)) {
                // Filled height from the clamped value. On the scale 0..1, a value of 0.25 and a
                // 100 pixel bar give aa = 25, filled from y + 75 down to y + 100.
                float aa = (float)((_Value1 - MinValue) / value * height);
                // Out of range means strictly outside RangeMin..RangeMax, so a value equal to a
                // limit still uses StickColor. With ShowRange off, StickColor is used in every
                // case.
                if ((_Value1 > RangeMax || _Value1 < RangeMin) && ShowRange) {
                    using (SolidBrush brush01 = new SolidBrush(StickBackColor)) {
                        g.FillRectangle(brush01, x, y, StickWidth, height);
                    }
                    using (SolidBrush brush2 = new SolidBrush(RangeColor)) {
                        g.FillRectangle(brush2, x, y + height - aa,
                                        StickWidth, aa);
                    }
                }
                else {
                    using (SolidBrush brush01 = new SolidBrush(StickBackColor)) {
                        g.FillRectangle(brush01, x, y, StickWidth, height);
                    }
                    using (SolidBrush brush2 = new SolidBrush(StickColor)) {
                        g.FillRectangle(brush2, x, y + height - aa,
                                        StickWidth, aa);
                    }
                }
                if (ShowValue) {
                    // The label sits just above the fill while the empty part of the bar has room
                    // for it plus 2 pixels. Otherwise, near full scale, it is placed 2 pixels
                    // below the top of the bar.
                    if (height - aa > TickStringSize.Height + 2) {
                        // The raw Value is printed, so an out-of-scale reading shows its real
                        // number while the bar stops at the clamped end.
                        g.DrawString(Value.ToString("F" + DecimalPlaces), TickFont, brush,
                                     new PointF(x, y + height - aa - TickStringSize.Height));
                    }
                    else {
                        g.DrawString(Value.ToString("F" + DecimalPlaces), TickFont, brush,
                                     new PointF(x, y + 2));
                    }
                }
                if (ShowRange) {
                    // Each range limit is marked by a triangle. Its tip touches the left edge of
                    // the bar at the limit's height, and its base, TickWidth tall, lies on x = 0.
                    PointF[] t = new PointF[3];
                    using (SolidBrush brush2 = new SolidBrush(RangeColor)) {
                        aa = (float)((RangeMax - MinValue) / value * height);
                        t[0] = new PointF(x, y + height - aa);
                        t[1] = new PointF(0, t[0].Y - (TickWidth / 2));
                        t[2] = new PointF(0, t[0].Y + (TickWidth / 2));
                        g.FillPolygon(brush2, t);
                        aa = (float)((RangeMin - MinValue) / value * height);
                        t[0] = new PointF(x, y + height - aa);
                        t[1] = new PointF(0, t[0].Y - (TickWidth / 2));
                        t[2] = new PointF(0, t[0].Y + (TickWidth / 2));
                        g.FillPolygon(brush2, t);
                    }
                }
                // The outline is drawn after the fill so it stays visible on top of it.
                using (Pen pen = new Pen(ForeColor)) {
                    g.DrawRectangle(pen, x, y, StickWidth, height);
                }
                // x now marks the right edge of the bar, where the tick lines start.
                x += StickWidth;
                // A title wider than the control starts at the left edge, and a narrower one is
                // centred.
                if (TextSize.Width >= Width) {
                    g.DrawString(Text, Font, brush, new PointF(0, 0));
                }
                else {
                    g.DrawString(Text, Font, brush,
                                 new PointF((Width - TextSize.Width) / 2, 0));
                }
            }
            using (SolidBrush brush = new SolidBrush(TickColor)) {
                if (ShowTick) {
                    using (Pen pen = new Pen(TickColor)) {
                        // x1 is the pixel step and x2 the value step per tick, counting down from
                        // MaxValue at the top. A 100 pixel bar, scale 0..1, 10 ticks and
                        // TickDecimalPlaces 1 give a line every 10 pixels, with labels 1, 0.8,
                        // 0.6, 0.4, 0.2 and 0 on the even ticks.
                        float x1 = height / TickCount;
                        float x2 = value / TickCount;
                        for (int i = 0; i <= TickCount; i++) {
                            float j = y + i * x1;
                            // Even ticks get a full-length line and a label to its right, centred
                            // on the line, while odd ticks get only a half-length line.
                            if (i % 2 == 0) {
                                if (i == 0 || i == TickCount) {
                                    // Math.Round rounds halves to even by default, and the label
                                    // is then formatted to the same number of decimals.
                                    g.DrawString(Math.Round(MaxValue - x2 * i, TickDecimalPlaces).ToString("F"
                                        + TickDecimalPlaces),
                                                 TickFont,
                                                 brush,
                                                 new PointF(x + TickWidth, j - TickStringSize.Height / 2));
                                }
                                else {
                                    g.DrawString(Math.Round(MaxValue - x2 * i, TickDecimalPlaces).ToString("F"
                                        + TickDecimalPlaces),
                                                 TickFont, brush,
                                                 new PointF(x + TickWidth,
                                                            j - TickStringSize.Height / 2));
                                }
                                g.DrawLine(pen, x, j, x + TickWidth, j);
                            }
                            else {
                                g.DrawLine(pen, x, j, x + TickWidth / 2, j);
                            }
                        }
                    }
                }
            }
        }
    }
}
