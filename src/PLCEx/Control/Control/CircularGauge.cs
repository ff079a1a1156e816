/*
 * Draws a round dial gauge as a Windows Forms control: a filled face, a three-colour band arc, a
 * 270-degree tick scale with labels, a title, a unit, a numeric readout, a needle and a
 * translucent highlight. Most property setters store a value only when it differs and then call
 * Invalidate. The numeric limits also pass through ResettingTheMinimumMaximumAndRange, which keeps
 * the band inside MinValue..MaxValue and writes the clamped needle position to _currentValue.
 * OnPaint then runs the drawing steps in a fixed back-to-front order, and the steps size
 * themselves mostly from TransparentRate and __getW, so the layout scales from a 130-pixel design
 * size.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Drawing.Design;

namespace PLCEx.Control.Control
{
    

    /// <summary>
    /// The needle angle, the band arcs and the tick labels are all mapped linearly from
    /// MinValue..MaxValue onto one 270-degree sweep that starts at the lower left and runs
    /// clockwise.
    /// </summary>
    public class CircularGauge : System.Windows.Forms.Control
    {
        /// <summary>
        /// Raised only from the Value setter, after the new value is stored and a repaint is
        /// requested; assigning the value it already holds raises nothing.
        /// </summary>
        public event EventHandler ValueChanged;

        private void OnValueChanged()
        {
            // With no subscribers the null-conditional call does nothing.
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        #region 构造函数
        public CircularGauge()
        {
            // Painting everything in WM_PAINT into an off-screen buffer avoids flicker from the
            // many layered fills on each repaint; UpdateStyles applies the flags right away.
            this.SetStyle(
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();
            // 130 pixels is the design size at which TransparentRate returns exactly 1.
            this.Size = new Size(130, 130);
            this.Font = new Font("宋体", 12, FontStyle.Bold);
            // This matches the DefaultValue on Text, so the designer does not write the default
            // title into the form code.
            this.Text = "GarreTor";
        }
        #endregion

        #region 属性
        private double _value = 0.0;
        /// <summary>
        /// 值
        /// </summary>
        [Category("PLC"),
            Description("值"),
            DefaultValue(0.0),
            Browsable(true)]
        public double Value
        {
            get { return this._value; }
            set
            {
                // The clamp runs before Invalidate so the next paint uses the new _currentValue;
                // Value itself keeps the raw input, so the readout can show 1.3 while the needle
                // rests at a MaxValue of 1.
                if (this._value != value)
                {
                    this._value = value;
                    ResettingTheMinimumMaximumAndRange();
                    Invalidate();
                    OnValueChanged();
                }
            }
        }

        private double _max = 1;
        /// <summary>
        /// 最大值
        /// </summary>
        [Category("PLC"),
          Description("最大值"),
          DefaultValue(1),
          Browsable(true)]
        public double MaxValue
        {
            get { return this._max; }
            set
            {
                if (this._max != value)
                {
                    // Changing a limit re-clamps the band and the needle: with MinValue 0 and a
                    // new MaxValue of 0.3, both band limits at 0.4 are pulled down to 0.3.
                    this._max = value;
                    ResettingTheMinimumMaximumAndRange();
                    Invalidate();
                }
            }
        }
        private double _min;
        /// <summary>
        /// 最小值
        /// </summary>
        [Category("PLC"),
          Description("最小值"),
          DefaultValue(0.0),
          Browsable(true)]
        public double MinValue
        {
            get { return this._min; }
            set
            {
                if (this._min != value)
                {
                    this._min = value;
                    ResettingTheMinimumMaximumAndRange();
                    Invalidate();
                }
            }
        }
        private int _decimalPlaces = 0;
        /// <summary>
        /// 小数点
        /// </summary>
        [Category("PLC"),
          Description("小数点"),
          DefaultValue(0),
          Browsable(true)]
        public int DecimalPlaces
        {
            get { return this._decimalPlaces; }
            set
            {
                // A negative count is ignored and the old one kept, because Math.Round throws on
                // negative digits in DrawValue.
                if (value >= 0)
                {
                    this._decimalPlaces = value;
                    Invalidate();
                }

            }
        }
        private int _tickDecimalPlaces = 0;
        /// <summary>
        /// 刻度小数点
        /// </summary>
        [Category("PLC"),
          Description("刻度小数点"),
          DefaultValue(0),
          Browsable(true)]
        public int TickDecimalPlaces
        {
            get { return this._tickDecimalPlaces; }
            set
            {
                // The same rule as DecimalPlaces applies: negative counts are dropped, since
                // DrawTick passes this to Math.Round.
                if (value >= 0)
                {
                    this._tickDecimalPlaces = value;
                    Invalidate();
                }
            }
        }
        /// <summary>
        /// With both band limits at 0.4 on the default 0..1 scale, the green arc has zero sweep,
        /// yellow covers 0–0.4 and red covers 0.4–1.
        /// </summary>
        private double _rangeMax = 0.4;
        /// <summary>
        /// 范围上限值
        /// </summary>
        [Category("PLC"),
          Description("范围上限值"),
          DefaultValue(0.4),
          Browsable(true)]
        public double RangeMax
        {
            get { return this._rangeMax; }
            set
            {
                if (this._rangeMax != value)
                {
                    this._rangeMax = value;
                    ResettingTheMinimumMaximumAndRange();
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// RangeMin is the point where the yellow arc ends and the green one begins.
        /// </summary>
        private double _rangeMin = 0.4;
        /// <summary>
        /// 范围下限值
        /// </summary>
        [Category("PLC"),
          Description("范围下限值"),
          DefaultValue(0.4),
          Browsable(true)]
        public double RangeMin
        {
            get { return this._rangeMin; }
            set
            {
                if (this._rangeMin != value)
                {
                    this._rangeMin = value;
                    ResettingTheMinimumMaximumAndRange();
                    Invalidate();
                }
            }
        }
        private bool _showRange = true;
        /// <summary>
        /// 显示范围
        /// </summary>
        [Category("PLC"),
          Description("显示范围"),
          DefaultValue(true),
          Browsable(true)]
        public bool ShowRange
        {
            get { return this._showRange; }
            set
            {
                if (this._showRange != value)
                {
                    this._showRange = value;
                    Invalidate();
                }
            }
        }
        private bool _showTick = true;
        /// <summary>
        /// 显示刻度
        /// </summary>
        [Category("PLC"),
          Description("显示刻度"),
          DefaultValue(true),
          Browsable(true)]
        public bool ShowTick
        {
            get { return this._showTick; }
            set
            {
                if (this._showTick != value)
                {
                    this._showTick = value;
                    Invalidate();
                }
            }
        }
        private bool _showValue = true;
        /// <summary>
        /// 显示值数字
        /// </summary>
        [Category("PLC"),
          Description("显示值数字"),
          DefaultValue(true),
          Browsable(true)]
        public bool ShowValue
        {
            get { return this._showValue; }
            set
            {
                if (this._showValue != value)
                {
                    this._showValue = value;
                    Invalidate();
                }
            }
        }
        private Color _watchBackColor = Color.Beige;
        /// <summary>
        /// 表盘背景颜色
        /// </summary>
        [Category("PLC"),
          Description("表盘背景颜色"),
          DefaultValue(typeof(Color), "Beige"),
          Browsable(true)]
        public Color WatchBackColor
        {
            get { return this._watchBackColor; }
            set
            {
                if (this._watchBackColor != value)
                {
                    this._watchBackColor = value;
                    Invalidate();
                }
            }
        }

        private Color _arrowColor = Color.Red;
        /// <summary>
        /// 指针颜色
        /// </summary>
        [Category("PLC"),
          Description("指针颜色"),
          DefaultValue(typeof(Color), "Red"),
          Browsable(true)]
        public Color ArrowColor
        {
            get { return this._arrowColor; }
            set
            {
                if (this._arrowColor != value)
                {
                    this._arrowColor = value;
                    Invalidate();
                }
            }
        }
        private Color _tickColor = Color.Black;
        /// <summary>
        /// 刻度颜色
        /// </summary>
        [Category("PLC"),
          Description("刻度颜色"),
          DefaultValue(typeof(Color), "Black"),
          Browsable(true)]
        public Color TickColor
        {
            get { return this._tickColor; }
            set
            {
                if (this._tickColor != value)
                {
                    this._tickColor = value;
                    Invalidate();
                }
            }
        }
        private Font _tickFont = new Font("宋体", 9);
        /// <summary>
        /// 刻度字体
        /// </summary>
        [Category("PLC"),
          Description("刻度字体"),
          Browsable(true)]
        public Font TickFont
        {
            get { return this._tickFont; }
            set
            {
                if (this._tickFont != value)
                {
                    this._tickFont = value;
                    Invalidate();
                }
            }
        }
        private int _tickCount = 10;
        /// <summary>
        /// 刻度数量
        /// </summary>
        [Category("PLC"),
            Description("刻度数量"),
            DefaultValue(10),
            Browsable(true)]
        public int TickCount
        {
            get { return this._tickCount; }
            set
            {
                // Rounding up to even makes TickCount*5 a multiple of 10, so the last major tick
                // in DrawTick falls on a labelled step; 7 becomes 8, giving 40 steps with labels
                // at 0, 10, 20, 30 and 40.
                if (this._tickCount != value && this._tickCount >= 2)
                {
                    this._tickCount = value;
                    if (this.TickCount % 2 != 0) 
                    {
                        //刻度数量为奇数时，向上取偶
                        this._tickCount += 1; 
                    }
                    Invalidate();
                }
            }
        }
        /// <summary>
        /// 文本
        /// </summary>
        [Category("PLC"),
          Description("文本"),
          DefaultValue("GarreTor"),
          Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(UITypeEditor)),
          Browsable(true),
          SettingsBindable(true)]
        public override string Text
        {
            get { return base.Text; }
            set
            {
                if (this.Text != value)
                {
                    base.Text = value;
                    Invalidate();
                }
            }
        }

        private string _unit = "Mpa";
        /// <summary>
        /// 单位
        /// </summary>
        [Category("PLC"),
          Description("单位"),
          DefaultValue("Mpa"),
          Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(UITypeEditor)),
          Browsable(true),
          SettingsBindable(true)]
        public string Unit 
        {
            get { return this._unit; }
            set
            {
                if (this.Unit != value)
                {
                    this._unit = value;
                    Invalidate();
                }
            }
        }
        #endregion

        #region Private Methods

        #region 辅助函数
        /// <summary>
        /// 仪表盘系数α，作控件大小变化的图形变换系数
        /// </summary>
        /// <returns></returns>
        private float TransparentRate() 
        {
            // Scale factor against the 130-pixel design size: a 260×260 control gives 2.0, and
            // every width, font size and offset below is multiplied by it.
            return Math.Min(this.Width, this.Height)/(float)130;
        }

        private float __lineWith()
        {
            // Full band and major-tick length: 10 pixels at 130, 20 at 260.
            return 10f* TransparentRate();
        }
        /// <summary>
        /// 取得外圆半径，作图用
        /// </summary>
        /// <returns></returns>
        private float __getW()
        {
            // At 130×130 with ShowRange on, the radius is 65 − 2 − 5 = 58; with it off, 63.
            if (this.ShowRange)
            {
                return Math.Min(this.Width, this.Height) / 2f - 2 * this.TransparentRate() - this.__lineWith() / 2;
            }
            return Math.Min(this.Width, this.Height) / 2f - 2 * this.TransparentRate();
        }
        /// <summary>
        /// Takes the needle from Value and clamps it and both band limits into MinValue..MaxValue, then pulls
        /// RangeMin down to RangeMax when the limits cross. The limits are assigned through their
        /// properties, so this method re-enters. Each re-entry ends because the clamped value no
        /// longer differs.
        /// </summary>
        private void ResettingTheMinimumMaximumAndRange()
        {
            #region 确保范围为【min-max】
            // _currentValue is the only value the needle reads, so the clamp here decides where
            // the needle can point.
            this._currentValue = this._value;
            if (this._currentValue < this.MinValue) 
                this._currentValue = this.MinValue; 
            else if (this._currentValue > this.MaxValue) 
                this._currentValue = this.MaxValue; 
            // The band limits are only clamped when the scale is ordered; the needle clamp above
            // runs either way.
            if (this.MinValue <= this.MaxValue)
            {
                if (this.RangeMax < this.MinValue)
                    this.RangeMax = this.MinValue;
                else if (this.RangeMax > this.MaxValue) 
                    this.RangeMax = this.MaxValue;
                if (this.RangeMin < this.MinValue)
                    this.RangeMin = this.MinValue;
                else if (this.RangeMin > this.MaxValue) 
                    this.RangeMin = this.MaxValue;
            }
            #endregion
            // Example: RangeMin 0.6 and RangeMax 0.3 end with both at 0.3, so the green arc has
            // zero sweep.
            if (this.RangeMax < this.RangeMin)//上限必须>=下限
            {
                RangeMin = this.RangeMax;
            }  
        }
        #endregion

        #region OnPaint重回
        protected override void OnPaint(PaintEventArgs e)
        {
            // Each step draws over the ones before, so the face comes first, then text and needle,
            // and the translucent reflection last over everything.
            base.OnPaint(e);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            DrawWatch(e.Graphics);//表盘
            DrawTick(e.Graphics);
            DrawText(e.Graphics);//文本
            DrawUnit(e.Graphics);//单位
            DrawValue(e.Graphics);//数字
            DrawArrow(e.Graphics);//指针
            DrawReflection(e.Graphics);
        }
        #endregion

        #region onreResize重绘
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Height always follows Width, so the control stays square and Math.Min(Width, Height)
            // in the sizing helpers equals Width.
            this.Height = this.Width;
        }
        #endregion

        #region 仪表盘绘制
        #region 仪表盘表体
        /// <summary>
        /// 绘制仪表盘
        /// </summary>
        /// <param name="g"></param>
        private void DrawWatch(Graphics g)
        {
            // Width / 2 is integer division before the float conversion, so an odd width of 131
            // centres at 65.
            float centerX = this.Width / 2;
            float centerY = this.Height / 2;
            float w = __getW();//外圆半径

            #region  仪表盘表体
            //填充背景色
            using (SolidBrush myBrush = new SolidBrush(this.WatchBackColor))
            {
                g.FillEllipse(myBrush, centerX - w, centerY - w, 2 * w, 2 * w);
            }
            using (Pen p = new Pen(Color.Gray, 2f))
            {

                //绘制表体外圆
   
                g.DrawEllipse(p, centerX - w, centerY - w, 2*w, 2*w);

            }
            #endregion
            #region 仪表盘弧形表体 - 软件上实际显示的为红绿黄
            // The band is drawn just outside the face circle: at 130 pixels w moves from 58 to 58
            // + 5 − 2 = 61.
            w = w + __lineWith() / 2 - 2;
            float val = (float)(this.MaxValue - this.MinValue);
            // GDI+ arc angles run clockwise from the +x axis, so 135° is the lower left and the
            // 270° sweep ends at the lower right. With RangeMin 0.2 and RangeMax 0.8 on 0..1,
            // startX is 54 and endX is 216.
            float startX = (float)((this.RangeMin - this.MinValue) / val) * 270F;
            float endX = (float)((this.RangeMax - this.MinValue) / val) * 270F;

            // The three arcs share one circle: yellow from the start to RangeMin, green from
            // RangeMin to RangeMax, red from RangeMax to the end, always 270° in total.
            using (Pen p = new Pen(Color.Yellow, __lineWith() / 2))
            {
                g.DrawArc(p, centerX - w, centerY - w,
                    2 * w, 2 * w, 135, startX);
            }
            using (Pen p = new Pen(Color.Green, __lineWith() / 2))
            {
                g.DrawArc(p, centerX - w, centerY - w,
                    2 * w, 2 * w, 135 + startX, (endX - startX));
            }
            using (Pen p = new Pen(Color.Red, __lineWith() / 2))
            {
                g.DrawArc(p, centerX - w, centerY - w,
                    2 * w, 2 * w, 135 + endX, (270F - endX));
            }
            #endregion
        }
        #endregion
        #region 刻度绘制
        private void DrawTick(Graphics g)
        {

            // Five minor steps per TickCount: the default 10 gives 50 steps of 5.4°, each worth
            // (MaxValue − MinValue)/50.
            int tickCount = (this.TickCount * 5);//外部计算容错
            float CenterX = this.Width / 2f;
            float CenterY = this.Height / 2f;

            float tick_Angle = (float)270 / tickCount;
            float tick_Value = (float)(this.MaxValue - this.MinValue) / tickCount;
            #region  刻度
            using (SolidBrush myBrush = new SolidBrush(this.TickColor))
            {
                using (Pen p = new Pen(this.TickColor, 2F))
                {
                    // The loop is inclusive, so 50 steps draw 51 marks, with one on both MinValue
                    // and MaxValue.
                    for (int sn = 0; sn <= tickCount; sn++)
                    {
                        // Each mark is drawn in a frame moved to the centre and rotated; at sn 0
                        // the rotation of −135° turns "straight up" onto the lower-left start of
                        // the band arc.
                        g.TranslateTransform(CenterX, CenterY);
                        g.RotateTransform(-135 + sn * tick_Angle);//坐标轴顺时针旋转一定的角度
                        // 270° in radians: cos is about 0 and sin is −1, so every point computed
                        // below lies straight up from the centre in the rotated frame.
                        float OldXxo = (float)(270f / 180 * Math.PI);//新指针的角度
                        float x1, y1, x2, y2;

                        #region
                        // Every fifth step is a major tick reaching inward by the full band width;
                        // the others reach inward by half of it.
                        if (sn % 5 == 0)
                        {
                            x1 = (float)((__getW() - __lineWith()) * Math.Cos(OldXxo));
                            y1 = (float)((__getW() - __lineWith()) * Math.Sin(OldXxo));
                            x2 = (float)((__getW()) * Math.Cos(OldXxo));
                            y2 = (float)((__getW()) * Math.Sin(OldXxo));
                            g.DrawLine(p, x1, y1, x2, y2);
                        }
                        else
                        {
                            p.Width = 1;
                            x1 = (float)((__getW() - __lineWith() / 2) * Math.Cos(OldXxo));
                            y1 = (float)((__getW() - __lineWith() / 2) * Math.Sin(OldXxo));
                            x2 = (float)((__getW()) * Math.Cos(OldXxo));
                            y2 = (float)((__getW()) * Math.Sin(OldXxo));
                            g.DrawLine(p, x1, y1, x2, y2);
                        }
                        #endregion
                        #region ShowTickText
                        // Every tenth step gets a label: with 50 steps there are 6 labels, at 0,
                        // 0.2 … 1.0 on the default scale.
                        if (sn % 10 == 0)
                        {

                            // The label value is the linear step value rounded; the "n" format
                            // adds group separators from the current culture.
                            string tkText = Math.Round((sn * tick_Value + this.MinValue), this.TickDecimalPlaces).ToString("n" + this.TickDecimalPlaces);

                            SizeF tickSize = g.MeasureString(tkText, new Font("宋体", 9 * TransparentRate(), FontStyle.Bold));
                            // The label is centred on the tick's inner end and placed 2 pixels
                            // toward the centre, and it rotates with the tick.
                            float x = x1 - (float)(tickSize.Width / 2F);//宽度
                            float y = y1 + 2F;

                            g.DrawString(tkText, new Font("宋体", 9 * TransparentRate(), FontStyle.Bold), myBrush, x, y);

                        }
                        #endregion
                        // Undoing the rotation and then the translation in reverse order restores
                        // the frame, so the next mark starts from the untransformed centre.
                        g.RotateTransform(135 - sn * tick_Angle);
                        g.TranslateTransform(-CenterX, -CenterY);
                    }
                }
            }
            #endregion
            g.RotateTransform(0);
        }
        #endregion
        #region 标题绘制
        /// <summary>
        /// 绘制标题
        /// </summary>
        /// <param name="g"></param>
        private void DrawText(Graphics g)
        {

            float CenterY = this.Height / 2f;
            // The title uses the control's own Font, not a scaled one, so its size does not follow
            // TransparentRate.
            SizeF size = g.MeasureString(this.Text, this.Font);
            float x = (this.Width - size.Width) / 2;
            // The title is centred horizontally, with its middle 0.3 of the radius above the
            // centre.
            float y = CenterY - __getW() * 0.3f - size.Height / 2;

            using (SolidBrush myBrush = new SolidBrush(this.ForeColor))
            {
                g.DrawString(this.Text, this.Font, myBrush, x, y);
            }
        }
        #endregion
        #region 单位绘制
        private void DrawUnit(Graphics g)
        {
            float CenterY = this.Height / 2f;
            SizeF size = g.MeasureString(this.Unit, new Font("宋体", 9 * TransparentRate(), FontStyle.Bold));
            float x = (this.Width - size.Width) / 2;
            // The unit is centred 0.4 of the radius below the centre, between the hub and the
            // readout.
            float y = CenterY + __getW() * 0.4f - size.Height / 2;
            using (SolidBrush myBrush = new SolidBrush(this.ForeColor))
            {
                g.DrawString(this.Unit, new Font("宋体", 9 * TransparentRate(), FontStyle.Bold), Brushes.Black, x, y);
            }
        }
        #endregion

        #region 数字值绘制
        /// <summary>
        /// 绘制值
        /// </summary>
        /// <param name="g"></param>
        private void DrawValue(Graphics g)
        {
            float CenterY = this.Height / 2f;
            // This reads Value, not the clamped _currentValue. Math.Round rounds halves to even by
            // default, so 2.5 with no decimals shows "2".
            string text = Math.Round(this.Value, DecimalPlaces).ToString("n" + DecimalPlaces);
            SizeF Size = g.MeasureString(text, new Font("宋体", 10f * TransparentRate()));
            float x = (this.Width - Size.Width) / 2;
            // The readout sits 0.7 of the radius below the centre, inside the gap left by the 270°
            // band.
            float y = CenterY + __getW() * 0.7f - Size.Height / 2;

            using (SolidBrush myBrush = new SolidBrush(this.ForeColor))
            {
                g.DrawString(text, new Font("宋体", 10f * TransparentRate()), Brushes.Black, x, y);
            }
        }
        #endregion

        #region 指针绘制
        /// <summary>
        /// 绘制表针
        /// </summary>
        /// <param name="g"></param>
        private void DrawArrow(Graphics g)
        {
            #region　中心点
            float centerX = this.Width / 2f;
            float centerY = this.Height / 2f;
            #endregion

            #region 指针
            float range = (float)(MaxValue - MinValue);
            // Example: on 0..1 a current value of 0.5 gives 0°, straight up; 0 gives −135°, the
            // lower-left band start.
            float angle = -135f + (float)(((this._currentValue - this.MinValue) / range) * 270f);//当前值对应的刻度
            PointF ptEnd = new PointF();
            PointF ptStart = new PointF();
            g.TranslateTransform(centerX, centerY);
            // Rotating the frame lets the needle always be built pointing up along −Y, which the
            // helper's triangles rely on.
            g.RotateTransform(angle);//指针不再转动，坐标系转动

            float standardAngle = (float)(-Math.PI / 2);
            // At 130 pixels the tip reaches 58 − 18 = 40 pixels out, clearing the tick marks.
            float tail = __getW() - 18 * TransparentRate();
            // Angle −π/2 + π points down, so the start is a tail 18×rate below the hub, opposite
            // the tip.
            ptStart.X = (float)(18 * TransparentRate() * Math.Cos(standardAngle + Math.PI));
            ptStart.Y = (float)(18 * TransparentRate() * Math.Sin(standardAngle + Math.PI));
            ptEnd.X = (float)(tail * Math.Cos(standardAngle));
            ptEnd.Y = (float)(tail * Math.Sin(standardAngle));
            // At 130 pixels the head triangle is 3.2 wide on each side and 9.6 tall, and the line
            // is 2.5 wide.
            DrawArrow(g, ptStart, ptEnd, 3.2f * TransparentRate(), this.ArrowColor, 2.5f * TransparentRate());
            // Rotation is undone before translation, the reverse of how they were applied.
            g.RotateTransform(-angle);
            //坐标当前的处理方法是，过程旋转，为后续的其它操作旋转之前坐标系，先平移保存当前，在旋转之前平移恢复
            g.TranslateTransform(-centerX, -centerY);
            #endregion
        }
        /// <summary>
        /// Draws the same arrow twice: first a copy shifted by the offsets in the shadow colour,
        /// then the arrow itself on top.
        /// </summary>
        private void DrawArrow(Graphics g, PointF start, PointF end, float size, Color fillColor, float lineWidth, float xOffset, float yOffset, Color shadowColor)
        {
            PointF endShadow = new PointF(end.X + xOffset, end.Y + yOffset);
            PointF startShadow = new PointF(start.X + xOffset, start.Y + yOffset);
            DrawArrow(g, startShadow, endShadow, size, shadowColor, lineWidth);//render shadow line
            DrawArrow(g, start, end, size, fillColor, lineWidth);//render line
        }
        /// <param name="g"></param>
        /// <param name="start">起点</param>
        /// <param name="end">方向终点</param>
        /// <param name="size">箭头顶点到底</param>
        /// <param name="color">箭头和线共用同一种颜色</param>
        /// <param name="lineWidth">线宽</param>
        private void DrawArrow(Graphics g, PointF start, PointF end, float size, Color color, float lineWidth)
        {
            // Both triangles always point toward −Y in the current frame, so the caller must
            // rotate the frame so that start-to-end runs upward.
            using (SolidBrush solidBrush = new SolidBrush(color))
            {
                using (Pen pen = new Pen(color, lineWidth))
                    g.DrawLine(pen, start, end);
                // Head triangle: apex 3×size above end, with the base corners at end, size to each
                // side.
                PointF[] points = new PointF[3];
                points[0] = end;
                points[0].Y -= size * 3.0f;
                points[1] = new PointF(points[0].X - size, points[0].Y + size * 3.0f);
                points[2] = new PointF(points[0].X + size, points[0].Y + size * 3.0f);
                g.FillPolygon(solidBrush, points);
                // The tail triangle is 1.5 times larger: 4.8 wide on each side and 14.4 tall at
                // 130 pixels.
                size *= 1.5f;
                points[0] = start;
                points[0].Y -= size * 3.0f;
                points[1] = new PointF(points[0].X - size, points[0].Y + size * 3.0f);
                points[2] = new PointF(points[0].X + size, points[0].Y + size * 3.0f);
                g.FillPolygon(solidBrush, points);
                // The hub discs are centred at the frame origin, not at start, so they land on the
                // gauge centre only because the caller translated there.
                g.FillEllipse(solidBrush, -lineWidth * 2, -lineWidth * 2, lineWidth * 4, lineWidth * 4);
            }
            //hide cross point of line and pointer
            using (SolidBrush solidBrush1 = new SolidBrush(this.WatchBackColor))
            {
                // A smaller disc in the face colour is cut out of the hub, leaving a ring where
                // the line and the tail meet.
                g.FillEllipse(solidBrush1, -lineWidth, -lineWidth, lineWidth * 2, lineWidth * 2);
            }
        }
        #endregion

        #region 柔光处理
        private void DrawReflection(Graphics g)
        {
            // Same centre as the other steps, taken from ClientSize, over a disc of the face
            // radius.
            PointF center = new PointF(ClientSize.Width / 2, (float)(ClientSize.Height / 2));
            using (GraphicsPath path = new GraphicsPath())
            {
                path.AddEllipse(center.X - __getW(), center.Y - __getW(), __getW() * 2, __getW() * 2);
                // Both surround colours are the same, so the edge is one faint white; only the
                // centre colour differs.
                Color centerColor = Color.FromArgb(60, 255, 255, 255);
                Color[] surroundColors = new Color[] { centerColor, centerColor };//环绕色，光环  
                using (PathGradientBrush brush = new PathGradientBrush(path))
                {
                    brush.SurroundColors = surroundColors;
                    brush.CenterColor = Color.FromArgb(80, 220, 220, 220);//中心色  
                    // A focus scale of 0.5 keeps the pure centre colour over the inner half-size
                    // region before it blends toward the edge.
                    brush.FocusScales = new PointF(0.5f, 0.5f);//中心点偏移,越大光斑越小,越亮   
                    g.FillPath(brush, path);
                }
            }
            DrawReflectionEffect(g, center, __getW());
        }
        private void DrawReflectionEffect(Graphics g, PointF center, float radius)
        {
            // The highlight is centred just inside the top rim: at 130 pixels, 58 − 12 = 46 above
            // the centre.
            PointF lightSourcePoint = new PointF(0, -radius + __lineWith() * 1.2f);//光源中心位置    
            GraphicsPath path = new GraphicsPath();//光源椭圆区域  
            // A flat ellipse 0.35r by 0.10r wide and tall, about 20 by 6 pixels at 130.
            float a = radius * 0.35f;
            float b = radius * 0.10f;
            path.AddEllipse(lightSourcePoint.X - a, lightSourcePoint.Y - b, a * 2, b * 2);

            SolidBrush linghtPathBrush = new SolidBrush(Color.FromArgb(110, 255, 255, 255));//光源椭圆区域的颜色可调,填充白色  
            g.TranslateTransform(center.X, center.Y);
            // Rotating 45° clockwise about the centre moves the highlight from the top to the
            // upper right.
            g.RotateTransform(45);
            g.FillPath(linghtPathBrush, path);

            // Undoing the transforms in reverse leaves later drawing on this Graphics unshifted.
            g.RotateTransform(-45);
            g.TranslateTransform(-center.X, -center.Y);
            linghtPathBrush.Dispose();
            path.Dispose();
        }

        #endregion
        #endregion
        #endregion
        #region Private Fields
        /// <summary>
        /// The needle position clamped into MinValue..MaxValue; written only by
        /// ResettingTheMinimumMaximumAndRange and read only by DrawArrow.
        /// </summary>
        private double _currentValue = 0.0;
        #endregion
    }
}
