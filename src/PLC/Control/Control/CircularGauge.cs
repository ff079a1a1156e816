/*
 * Draws a round dial gauge as a WinForms control: a 270° scale that opens at the bottom, a yellow,
 * green and red band around the rim, a needle, a caption, a unit label, a numeric reading and a
 * translucent glass overlay. Property setters store the new value, call ValueEx where the value
 * limits or range bands are involved, and call Invalidate, so all drawing is deferred to OnPaint.
 * OnPaint runs the Draw methods in a fixed order, each layer painting over the ones before it.
 * Every size is scaled by Factor from a 130-pixel baseline, and OnResize keeps the control square.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace PLC.Control.Control
{
    public class CircularGauge : System.Windows.Forms.Control
    {
        /// <summary>
        /// 当前值
        /// </summary>
        private Double _Value = 0;


        /// <summary>
        /// 当前值 运算更新值
        /// </summary>
        private Double _Value1 = 0;


        /// <summary>
        /// 最大值
        /// </summary>
        private Double _MaxValue = 1;

        /// <summary>
        /// 最小值
        /// </summary>
        private Double _MinValue = 0;

        /// <summary>
        /// 小数点数
        /// </summary>
        private int _DecimalPlaces = 0;

        /// <summary>
        /// 刻度小数点数
        /// </summary>
        private int _TickDecimalPlaces = 0;

        /// <summary>
        /// 范围上限值
        /// </summary>
        private Double _RangeMax = 0.4;

        /// <summary>
        /// 范围下限值
        /// </summary>
        private Double _RangeMin = 0.4;

        /// <summary>
        /// 显示范围
        /// </summary>
        private Boolean _ShowRange = true;

        /// <summary>
        /// 显示刻度
        /// </summary>
        private Boolean _ShowTick = true;

        /// <summary>
        /// 显示读数
        /// </summary>
        private Boolean _ShowValue = true;

        /// <summary>
        /// 表背景颜色
        /// </summary>
        private Color _WatchBackColor = Color.Beige;

        /// <summary>
        /// 箭头颜色
        /// </summary>
        private Color _ArrowColor = Color.Red;

        /// <summary>
        /// 刻度颜色
        /// </summary>
        private Color _TickColor = Color.Black;

        /// <summary>
        /// 刻度字体
        /// </summary>
        private Font _TickFont = new Font("Arial", 9f);

        /// <summary>
        /// 刻度数量
        /// </summary>
        private int _TickCount = 10;

        /// <summary>
        /// 单位
        /// </summary>
        private String _Unit = "Mpa";

        /// <summary>
        /// 构造函数
        /// </summary>
        public CircularGauge()
        {
            // Double buffering with all painting done in WM_PAINT keeps the many layers drawn in
            // OnPaint from flickering, and UpdateStyles applies the new styles to the control.
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            UpdateStyles();
            // At 130 by 130 Factor equals 1, so every scaled size takes its base value here.
            Size = new Size(130, 130);
            // In this class Font is read only by DrawText for the caption, and it is not scaled by
            // Factor.
            Font = new Font("Arial", 12, FontStyle.Bold);
            Text = "GarreTor";
        }

        /// <summary>
        /// 自定义事件
        /// </summary>
        public event EventHandler ValueChanged;

        /// <summary>
        /// Raised only from the Value setter, after the repaint has been requested; clamping of the
        /// pointer copy and changes to the limits or bands never raise it.
        /// </summary>
        private void OnValueChanged()
        {
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }


        /// <summary>
        /// 值
        /// </summary>
        [Browsable(true)]
        [Description("值")]
        [Category("PLC")]
        [DefaultValue(0d)]
        public Double Value
        {
            get { return _Value; }
            set
            {
                // Assigning the current value does nothing, so there is neither a repaint nor a
                // ValueChanged event.
                if (this._Value != value)
                {
                    this._Value = value;
                    // The pointer copy starts from the raw value and ValueEx then clamps it into
                    // MinValue..MaxValue, while _Value stays unclamped for the numeric reading.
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
        public Double MaxValue
        {
            get { return _MaxValue; }
            set
            {
                if (this._MaxValue != value)
                {
                    this._MaxValue = value;
                    // Recopying the raw value before clamping lets a value cut off by an earlier,
                    // narrower range come back: with Value 5 and MaxValue 1 the needle sits at 1,
                    // and raising MaxValue to 10 moves it back to 5.
                    _Value1 = _Value;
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
        public Double MinValue
        {
            get { return _MinValue; }
            set
            {

                if (this._MinValue != value)
                {
                    this._MinValue = value;
                    // Same recopy-then-clamp step as in MaxValue, so lowering MinValue can
                    // likewise restore a needle that was clamped before.
                    _Value1 = _Value;
                    ValueEx();
                    Invalidate();
                }

            }
        }

        /// <summary>
        /// 小数点数
        /// </summary>
        [Browsable(true)]
        [Description("小数点")]
        [Category("PLC")]
        [DefaultValue(0)]
        public int DecimalPlaces
        {
            get { return _DecimalPlaces; }
            set
            {

                // Negative counts are dropped without an error; the count becomes N in the "F"
                // format string that DrawValue uses.
                if (value >= 0)
                {
                    this._DecimalPlaces = value;
                    Invalidate();

                }

            }
        }

        /// <summary>
        /// 刻度小数点数
        /// </summary>
        [Browsable(true)]
        [Description("刻度小数点")]
        [Category("PLC")]
        [DefaultValue(0)]
        public int TickDecimalPlaces
        {
            get { return _TickDecimalPlaces; }
            set
            {

                // Same rule as DecimalPlaces, applied to the scale labels drawn in DrawScale.
                if (value >= 0)
                {
                    this._TickDecimalPlaces = value;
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
        [DefaultValue(0.4)]
        public Double RangeMax
        {
            get { return _RangeMax; }
            set
            {
                if (this._RangeMax != value)
                {
                    this._RangeMax = value;
                    // ValueEx may write RangeMax back through this setter when the new value lies
                    // outside MinValue..MaxValue; that inner call finds the value in range, so the
                    // recursion stops after one level. Example with range 0–1: setting 2 stores 2,
                    // ValueEx sets 1, and the nested ValueEx finds nothing to change.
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
        public Double RangeMin
        {
            get { return _RangeMin; }
            set
            {
                if (this._RangeMin != value)
                {
                    this._RangeMin = value;
                    // If the new lower bound ends up above RangeMax, ValueEx pulls RangeMin down
                    // to RangeMax rather than moving RangeMax, so with RangeMax 0.4, setting
                    // RangeMin to 0.6 leaves both at 0.4.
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
        public Boolean ShowRange
        {
            get { return _ShowRange; }
            set
            {
                if (this._ShowRange != value)
                {
                    // Besides the repaint this changes Radius, so the face, ticks, needle and text
                    // positions all shift by half a tick width.
                    this._ShowRange = value;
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
        public Boolean ShowTick
        {
            get { return _ShowTick; }
            set
            {
                if (this._ShowTick != value)
                {
                    this._ShowTick = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// 显示读数
        /// </summary>
        [Browsable(true)]
        [Description("显示值数字")]
        [Category("PLC")]
        [DefaultValue(true)]
        public Boolean ShowValue
        {
            get { return _ShowValue; }
            set
            {
                if (this._ShowValue != value)
                {
                    this._ShowValue = value;
                    Invalidate();
                }
            }
        }



        /// <summary>
        /// 表背景颜色
        /// </summary>
        [Browsable(true)]
        [Description("表盘背景颜色")]
        [Category("PLC")]
        [DefaultValue(typeof(Color), "Beige")]
        public Color WatchBackColor
        {
            get { return _WatchBackColor; }
            set
            {
                if (this._WatchBackColor != value)
                {
                    // DrawArrow also uses this colour to cut the hole in the needle hub, so the
                    // hub stays matched to the face.
                    this._WatchBackColor = value;
                    Invalidate();
                }
            }
        }


        /// <summary>
        /// 箭头颜色
        /// </summary>
        [Browsable(true)]
        [Description("指针颜色")]
        [Category("PLC")]
        [DefaultValue(typeof(Color), "Red")]
        public Color ArrowColor
        {
            get { return _ArrowColor; }
            set
            {
                if (this._ArrowColor != value)
                {
                    this._ArrowColor = value;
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
            get { return _TickColor; }
            set
            {
                if (this._TickColor != value)
                {
                    // Used for both the tick marks and their value labels in DrawScale.
                    this._TickColor = value;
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
            get { return _TickFont; }
            set
            {
                if (_TickFont != value)
                {
                    this._TickFont = value;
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
            get { return _TickCount; }
            set
            {
                if (this._TickCount != value)
                {
                    // Counts below 2 are ignored without an error.
                    if (value >= 2)
                    {
                        this._TickCount = value;

                        // An odd count is raised to the next even one, for example 7 becomes 8.
                        // DrawScale labels every second major tick, so an even count puts a label
                        // on the last major tick at MaxValue.
                        if (TickCount % 2 != 0)
                        {
                            _TickCount++;
                        }
                        Invalidate();
                    }

                }
            }
        }

        /// <summary>
        /// 文本
        /// </summary>
        [Browsable(true)]
        [Description("文本")]
        [Category("PLC")]
        [SettingsBindable(true)]
        [DefaultValue("GarreTor")]
        [Editor(
            "System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a",
            typeof(System.Drawing.Design.UITypeEditor))]
        public override string Text
        {
            get => base.Text;
            set
            {
                // Setting the same text skips the repaint; DrawText draws the caption with Font
                // and ForeColor.
                if (Text != value)
                {
                    base.Text = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// 单位
        /// </summary>
        [Browsable(true)]
        [Description("单位")]
        [Category("PLC")]
        [DefaultValue("Mpa")]
        [SettingsBindable(true)]
        [Editor(
            "System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a",
            typeof(System.Drawing.Design.UITypeEditor))]
        public String Unit
        {
            get
            {
                return _Unit;
            }
            set
            {
                // Only a changed unit triggers a repaint; DrawUnit draws it below the centre.
                if (this.Unit != value)
                {
                    this._Unit = value;
                    Invalidate();
                }
            }
        }



        /// <summary>
        /// Scale relative to the 130-pixel design size: a 260-pixel control gives 2, which doubles
        /// tick lengths, label fonts and needle size.
        /// </summary>
        private float Factor
        {
            get
            {
                return System.Math.Min(this.Width, this.Height) / 130f;
            }
        }

        /// <summary>
        /// Length of a major tick; minor ticks are half as long, and the rim band pen in
        /// DrawBackground is half this wide.
        /// </summary>
        private float TickWidth
        {
            get
            {
                return 10f * Factor;
            }
        }

        /// <summary>
        /// Radius of the dial face. At 130 pixels with ShowRange on it is 65 - 2 - 5 = 58, and with
        /// it off 63; the extra half tick width leaves room outside the face for the coloured band.
        /// </summary>
        private float Radius
        {
            get
            {
                if (ShowRange)
                {
                    return System.Math.Min(this.Width, this.Height) / 2.0f - 2.0f * Factor - TickWidth / 2.0f;
                }
                else
                {
                    return System.Math.Min(this.Width, this.Height) / 2.0f - 2.0f * Factor;
                }
            }
        }

        /// <summary>
        /// With MinValue not above MaxValue, this leaves MinValue &lt;= RangeMin &lt;= RangeMax
        /// &lt;= MaxValue and clamps the pointer copy into MinValue..MaxValue. It has to run after
        /// any change to the value, the limits or the bands and before the next paint, because
        /// DrawPointer and DrawBackground turn these values straight into angles. The bands are
        /// written through their properties, which call ValueEx again when they change.
        /// </summary>
        private void ValueEx()
        {
            if (_Value1 < MinValue)
            {
                _Value1 = MinValue;
            }
            else if (_Value1 > MaxValue)
            {
                _Value1 = MaxValue;
            }
            if (this.RangeMax < MinValue)
            {
                this.RangeMax = MinValue;
            }
            else if (this.RangeMax > MaxValue)
            {
                this.RangeMax = MaxValue;
            }

            if (this.RangeMin < MinValue)
            {
                this.RangeMin = MinValue;
            }
            else if (this.RangeMin > MaxValue)
            {
                this.RangeMin = MaxValue;
            }

            // Checked after both bounds are clamped, so a bound pushed to a limit is compared at
            // its final position; only RangeMin is moved.
            if (this.RangeMax < this.RangeMin)
            {
                this.RangeMin = this.RangeMax;
            }
        }

        /// <summary>
        /// Layer order matters: band and face first, then ticks and labels, then caption, unit and
        /// reading, then the needle over the text, and the translucent glass last so that it tints
        /// everything below it.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // The anti-aliasing set here applies to every Draw method, since they all share this
            // Graphics.
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            DrawBackground(e.Graphics);
            DrawScale(e.Graphics);
            DrawText(e.Graphics);
            DrawUnit(e.Graphics);
            DrawValue(e.Graphics);
            DrawPointer(e.Graphics);
            DrawGlassEffect(e.Graphics);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Copies Width into Height to keep the control square; the resize this causes finds
            // the sizes already equal, so it settles, and a Height set on its own is undone.
            this.Height = this.Width;
        }

        /// <summary>
        /// 绘制表背景
        /// </summary>
        /// <param name="graphics"></param>
        private void DrawBackground(Graphics graphics)
        {
            // The face is centred on the control; r starts at Radius and is widened further down
            // for the band.
            float cx = this.Width / 2;
            float cy = this.Height / 2;
            float r = Radius;

            using (SolidBrush brush = new SolidBrush(WatchBackColor))
            {
                graphics.FillEllipse(brush, cx - r, cy - r, 2.0f * r, 2.0f * r);
            }

            // A 2-pixel grey outline on the same circle as the face fill.
            using (Pen pen = new Pen(Color.Gray, 2))
            {
                graphics.DrawEllipse(pen, cx - r, cy - r, 2.0f * r, 2.0f * r);
            }
            // Band radius: at 130 pixels 58 + 5 - 2 = 61, and with a pen TickWidth/2 (5) wide the
            // band covers about 58.5 to 63.5, just outside the face and inside the 65-pixel edge.
            r = r + TickWidth / 2.0f - 2.0f;
            float ValueRange = (float)(MaxValue - MinValue);
            // Band boundaries as sweep angles in degrees, as fractions of the 270° scale. Example,
            // range 0–1 with RangeMin 0.4: 0.4 × 270 = 108.
            float rangeMin = (float)((RangeMin - MinValue) / ValueRange) * 270;
            float rangeMax = (float)((RangeMax - MinValue) / ValueRange) * 270;

            using (Pen pen = new Pen(Color.Yellow, TickWidth / 2.0f))
            {
                // GDI+ measures arc angles clockwise from the positive x axis, so 135° is the
                // lower left; the yellow band runs from there up to RangeMin.
                graphics.DrawArc(pen, cx - r, cy - r, 2.0f * r, 2.0f * r, 135, rangeMin);
            }

            using (Pen pen = new Pen(Color.Green, TickWidth / 2.0f))
            {
                // Green covers RangeMin to RangeMax; with the default equal bounds its sweep is 0.
                graphics.DrawArc(pen, cx - r, cy - r, 2.0f * r, 2.0f * r, 135 + rangeMin, rangeMax - rangeMin);
            }

            using (Pen pen = new Pen(Color.Red, TickWidth / 2.0f))
            {
                // Red fills the rest up to 135 + 270 = 405°, the lower right. Example with
                // RangeMax 0.4: it starts at 243° and sweeps 162°.
                graphics.DrawArc(pen, cx - r, cy - r, 2.0f * r, 2.0f * r, 135 + rangeMax, 270 - rangeMax);
            }

        }

        /// <summary>
        /// 绘制刻度
        /// </summary>
        /// <param name="graphics"></param>
        private void DrawScale(Graphics graphics)
        {
            // This local hides the property and holds the minor-step count, five per major step:
            // 10 major steps give 50 minor steps and 51 marks, each 270 / 50 = 5.4° apart and
            // worth (MaxValue − MinValue) / 50.
            int TickCount = this.TickCount * 5;
            float cx = this.Width / 2.0f;
            float cy = this.Height / 2.0f;
            float per_tick = 270.0f / TickCount;
            float per_value = (float)((MaxValue - MinValue) / TickCount);


            using (SolidBrush brush = new SolidBrush(TickColor))
            {
                using (Pen pen = new Pen(TickColor, 2))
                {
                    for (int i = 0; i <= TickCount; i++)
                    {

                        // Each mark is drawn in a frame moved to the centre and rotated so the
                        // mark points straight up; i = 0 rotates by −135°, which lands on the
                        // lower-left start of the band.
                        graphics.TranslateTransform(cx, cy);
                        graphics.RotateTransform(-135.0f + i * per_tick);
                        // 270° in radians points along negative y, straight up on screen, so every
                        // mark below is a vertical segment at x = 0.
                        float angle = (float)(270.0f * System.Math.PI / 180.0f);


                        // Every fifth mark is a major tick of full TickWidth; the others are half
                        // as long and drawn with a 1-pixel pen.
                        if (i % 5 == 0)
                        {
                            float sx = (float)((Radius - TickWidth) * System.Math.Cos(angle));
                            float sy = (float)((Radius - TickWidth) * System.Math.Sin(angle));
                            float ex = (float)(Radius * System.Math.Cos(angle));
                            float ey = (float)(Radius * System.Math.Sin(angle));
                            graphics.DrawLine(pen, sx, sy, ex, ey);

                        }
                        else
                        {
                            pen.Width = 1.0f;
                            float sx = (float)((Radius - TickWidth / 2.0f) * System.Math.Cos(angle));
                            float sy = (float)((Radius - TickWidth / 2.0f) * System.Math.Sin(angle));
                            float ex = (float)(Radius * System.Math.Cos(angle));
                            float ey = (float)(Radius * System.Math.Sin(angle));
                            graphics.DrawLine(pen, sx, sy, ex, ey);
                        }

                        // Every tenth mark, that is every second major tick, gets a value label.
                        // Example with range 0–1 and 50 minor steps: i = 10 gives 10 × 0.02 + 0 =
                        // 0.2, shown with TickDecimalPlaces decimals.
                        if (i % 10 == 0)
                        {
                            double tickValue = Math.Round(i * per_value + MinValue, TickDecimalPlaces);
                            String text = tickValue.ToString("F" + TickDecimalPlaces.ToString());
                            using (Font labelFont = new Font("Arial", 9.0f * Factor, FontStyle.Bold))
                            {
                                SizeF textSize = graphics.MeasureString(text, labelFont);
                                // The label is centred on the mark and placed 2 pixels below its
                                // inner end; since it is drawn in the rotated frame, the text
                                // turns with the mark.
                                float sx = (float)(((Radius - TickWidth) * System.Math.Cos(angle)) - (textSize.Width / 2.0f));
                                float sy = (float)((Radius - TickWidth) * System.Math.Sin(angle) + 2.0f);

                                graphics.DrawString(text, labelFont, brush, sx, sy);
                            }
                        }

                        // The rotation and translation are undone in reverse order so the next
                        // mark and the later Draw methods start from the untransformed frame.
                        graphics.RotateTransform(135.0f - i * per_tick);
                        graphics.TranslateTransform(-cx, -cy);
                    }
                }
            }

            graphics.RotateTransform(0.0f);
        }

        /// <summary>
        /// 绘制文本
        /// </summary>
        /// <param name="graphics"></param>
        private void DrawText(Graphics graphics)
        {

            float cy = this.Height / 2.0f;

            // Centred across the whole width, with its middle 0.3 Radius above the centre, leaving
            // the lower half for the unit and the reading.
            SizeF textSize = graphics.MeasureString(Text, Font);

            float textX = (Width - textSize.Width) / 2;
            float textY = cy - Radius * 0.3f - textSize.Height / 2;

            using (SolidBrush brush = new SolidBrush(ForeColor))
            {
                graphics.DrawString(Text, Font, brush, textX, textY);
            }
        }

        private void DrawUnit(Graphics graphics)
        {
            float cy = this.Height / 2.0f;

            // The unit gets its own Arial font scaled by Factor and sits 0.4 Radius below the
            // centre, between the caption and the reading.
            using (Font unitFont = new Font("Arial", 9.0f * Factor, FontStyle.Bold))
            {
                SizeF textSize = graphics.MeasureString(Unit, unitFont);
                float textX = (Width - textSize.Width) / 2;
                float textY = cy + Radius * 0.4f - textSize.Height / 2;

                using (SolidBrush brush = new SolidBrush(ForeColor))
                {
                    graphics.DrawString(Unit, unitFont, Brushes.Black, textX, textY);
                }
            }
        }

        /// <summary>
        /// 绘制读数
        /// </summary>
        /// <param name="graphics"></param>
        private void DrawValue(Graphics graphics)
        {

            float cy = this.Height / 2.0f;
            // The reading shows Value itself, not the clamped pointer copy, rounded with
            // Math.Round and formatted to DecimalPlaces decimals, so 1.2345 with 2 places gives
            // "1.23"; it sits 0.7 Radius below the centre.
            double lowValue = System.Math.Round(this.Value, DecimalPlaces);
            String text = lowValue.ToString("F" + DecimalPlaces.ToString());
            using (Font valueFont = new Font("Arial", 10.0f * Factor))
            {
                SizeF textSize = graphics.MeasureString(text, valueFont);
                float textX = (Width - textSize.Width) / 2;
                float textY = cy + Radius * 0.7f - textSize.Height / 2;

                using (SolidBrush brush = new SolidBrush(ForeColor))
                {
                    graphics.DrawString(text, valueFont, Brushes.Black, textX, textY);
                }
            }
        }


        /// <summary>
        /// 绘制箭头
        /// </summary>
        /// <param name="graphics"></param>
        private void DrawPointer(Graphics graphics)
        {
            
            float ValueRange = (float)(MaxValue - MinValue);
            // Maps the clamped value linearly onto −135° to +135° measured from straight up: with
            // range 0–1, 0 gives −135°, 0.5 gives 0° and 1 gives +135°.
            float angle = -135.0f + (float)(((_Value1 - MinValue) / ValueRange) * 270.0f);
            PointF startPoint = new PointF();
            PointF endPoint = new PointF();
            float cx = this.Width / 2.0f;
            float cy = this.Height / 2.0f;

            graphics.TranslateTransform(cx, cy);
            graphics.RotateTransform(angle);//进行旋转

            // In the rotated frame the needle is built pointing up (−π/2): a tail 18 Factor below
            // the centre and a tip Radius − 18 Factor above it, so at 130 pixels the tip reaches
            // 40, inside the major ticks that begin at 48.
            float rad = -(float)Math.PI / 2.0f;
            float delaLen = Radius - 18.0f * Factor; ;
            startPoint.X = (float)(18.0f * Factor * System.Math.Cos(rad + System.Math.PI));
            startPoint.Y = (float)(18.0f * Factor * System.Math.Sin(rad + System.Math.PI));
            endPoint.X = (float)(delaLen * System.Math.Cos(rad));
            endPoint.Y = (float)(delaLen * System.Math.Sin(rad));

            // The arrowheads in DrawArrow assume a needle along the y axis pointing up, which this
            // rotated frame provides.
            DrawArrow(graphics, startPoint, endPoint, 3.2f * Factor, ArrowColor, 2.5f * Factor);

            // Undoing both transforms in reverse order hands an unrotated frame to
            // DrawGlassEffect.
            graphics.RotateTransform(-angle);//进行旋转
            graphics.TranslateTransform(-cx, -cy);
        }

        /// <summary>
        /// Draws the same arrow twice, first moved by the shadow offset in the shadow colour and
        /// then in place, so the arrow lies on top of its shadow.
        /// </summary>
        private void DrawArrowWithShadow(Graphics g, PointF startPoint, PointF endPoint, float arrowWidth, Color color, float lineWidth, float shadowOffsetX, float shadowOffsetY, Color shadowColor)
        {
            PointF shadowStartPoint = new PointF(startPoint.X + shadowOffsetX, startPoint.Y + shadowOffsetY);
            PointF shadowEndPoint = new PointF(endPoint.X + shadowOffsetX, endPoint.Y + shadowOffsetY);

            DrawArrow(g, shadowStartPoint, shadowEndPoint, arrowWidth, shadowColor, lineWidth);

            DrawArrow(g, startPoint, endPoint, arrowWidth, color, lineWidth);

        }
        /// <summary>
        /// Draws a line, two filled triangles and a hub ring. The triangles are built straight up
        /// from each end point, so they line up only when the segment is vertical with the tip at
        /// the smaller y, and the hub is drawn at the origin, so the caller must have moved the
        /// origin to the pivot, as DrawPointer does.
        /// </summary>
        private void DrawArrow(Graphics g, PointF startPoint, PointF endPoint, float arrowWidth, Color color, float lineWidth)
        {
            using (Pen pen = new Pen(color, lineWidth))
            {
                g.DrawLine(pen, startPoint, endPoint);
            }

            using (SolidBrush brush = new SolidBrush(color))
            {
                PointF[] point = new PointF[3];

                // Tip head: apex arrowWidth × 3 beyond the end point and a base 2 × arrowWidth
                // wide level with it; at Factor 1 that is 9.6 pixels long and 6.4 wide.
                point[0] = endPoint;
                point[0].Y -= arrowWidth * 3.0f;
                point[1] = new PointF(point[0].X - arrowWidth, point[0].Y + arrowWidth * 3.0f);
                point[2] = new PointF(point[0].X + arrowWidth, point[0].Y + arrowWidth * 3.0f);
                g.FillPolygon(brush, point);

                // The tail fin is 1.5 times as wide and long, with its apex pointing from the
                // start point back toward the centre.
                arrowWidth *= 1.5f;
                point[0] = startPoint;
                point[0].Y -= arrowWidth * 3.0f;
                point[1] = new PointF(point[0].X - arrowWidth, point[0].Y + arrowWidth * 3.0f);
                point[2] = new PointF(point[0].X + arrowWidth, point[0].Y + arrowWidth * 3.0f);
                g.FillPolygon(brush, point);

                // Hub disc of radius 2 × lineWidth at the origin; the smaller disc in the face
                // colour below turns it into a ring.
                g.FillEllipse(brush, -lineWidth * 2.0f, -lineWidth * 2.0f, lineWidth * 4.0f, lineWidth * 4.0f);
            }

            using (SolidBrush brush = new SolidBrush(this.WatchBackColor))
            {
                g.FillEllipse(brush, -lineWidth, -lineWidth, lineWidth * 2.0f, lineWidth * 2.0f);
            }

        }

        /// <summary>
        /// 绘制玻璃效果
        /// </summary>
        /// <param name="g">Graphics</param>
        private void DrawGlassEffect(Graphics g)
        {
            // 1. 定义中心和半径
            PointF center = new PointF(ClientSize.Width / 2, ClientSize.Height / 2);

            // 2. 创建圆形路径
            using (GraphicsPath path = new GraphicsPath())
            {
                // The overlay covers exactly the face circle and not the coloured band outside it.
                path.AddEllipse(center.X - Radius, center.Y - Radius, Radius * 2, Radius * 2);

                // 3. 创建渐变色刷子
                Color startColor = Color.FromArgb(60, 255, 255, 255);
                Color[] surroundColor = new Color[] { startColor, startColor, };

                using (PathGradientBrush pgb = new PathGradientBrush(path))
                {
                    // Both surround entries use the same colour, so the edge is a uniform white at
                    // alpha 60 while the centre blends toward light grey at alpha 80.
                    pgb.SurroundColors = surroundColor;  // 设置渐变色
                    pgb.CenterColor = Color.FromArgb(80, 220, 220, 220);  // 高光效果
                    // Focus scales of 0.5 hold the centre colour over the inner half of the path
                    // before it starts blending toward the edge.
                    pgb.FocusScales = new PointF(0.5f, 0.5f); // 让高光居中
                                                              // 4. 绘制渐变覆盖层
                    g.FillPath(pgb, path);
                }
            }

            // 5. 添加高光效果
            DrawHighlight(g, center, Radius);
        }
        /// <summary>
        /// Adds a flat white ellipse near the top edge and turns it 45° clockwise about the centre
        /// so the highlight sits toward the upper right. At 130 pixels the radius is 58, so the
        /// ellipse is centred 58 − 12 = 46 above the centre and is 40.6 wide and 11.6 high before
        /// rotation.
        /// </summary>
        private void DrawHighlight(Graphics g, PointF center, float radius)
        {
            PointF highlightCenter = new PointF(0, -radius + TickWidth * 1.2f);
            GraphicsPath path2 = new GraphicsPath();
            float width = radius * 0.35f;
            float height = radius * 0.1f;
            path2.AddEllipse(highlightCenter.X - width, highlightCenter.Y - height, width * 2, height * 2);
            SolidBrush highlightBrush = new SolidBrush(Color.FromArgb(110, 255, 255, 255));

            g.TranslateTransform(center.X, center.Y);
            g.RotateTransform(45);
            g.FillPath(highlightBrush, path2);
            // Undone in reverse order to leave the Graphics transform as it was handed over.
            g.RotateTransform(-45);
            g.TranslateTransform(-center.X, -center.Y);

            highlightBrush.Dispose();
            path2.Dispose();
        }
    }
}
