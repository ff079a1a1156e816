using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PLCEx.Control.Control
{
    /// <summary>
    /// Slider with two thumbs on one track. ValueLeft stays within [Minimum, ValueRight] and
    /// ValueRight within [ValueLeft, Maximum]. A press grabs the nearer thumb and dragging moves it.
    /// </summary>
    public class DoubleTrackBar : System.Windows.Forms.Control
    {
        private const int ThumbWidth = 10;
        private int minimum = 0;
        private int maximum = 100;
        private int valueLeft = 0;
        private int valueRight = 100;
        /// <summary>
        /// The thumb being dragged: 0 none, 1 left, 2 right.
        /// </summary>
        private int dragging;

        public event EventHandler LeftValueChanged;
        public event EventHandler RightValueChanged;

        public DoubleTrackBar()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            Size = new Size(200, 30);
        }

        [Browsable(true)]
        [Category("行为")]
        [Description("最小值")]
        public int Minimum
        {
            get { return minimum; }
            set
            {
                minimum = value;
                if (maximum < minimum) maximum = minimum;
                ValueRight = valueRight;
                ValueLeft = valueLeft;
                Invalidate();
            }
        }

        [Browsable(true)]
        [Category("行为")]
        [Description("最大值")]
        public int Maximum
        {
            get { return maximum; }
            set
            {
                maximum = value;
                if (minimum > maximum) minimum = maximum;
                ValueLeft = valueLeft;
                ValueRight = valueRight;
                Invalidate();
            }
        }

        [Browsable(true)]
        [Category("行为")]
        [Description("左值")]
        public int ValueLeft
        {
            get { return valueLeft; }
            set
            {
                int v = Math.Max(minimum, Math.Min(value, Math.Min(valueRight, maximum)));
                if (valueLeft != v)
                {
                    valueLeft = v;
                    Invalidate();
                    LeftValueChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        [Browsable(true)]
        [Category("行为")]
        [Description("右值")]
        public int ValueRight
        {
            get { return valueRight; }
            set
            {
                int v = Math.Min(maximum, Math.Max(value, Math.Max(valueLeft, minimum)));
                if (valueRight != v)
                {
                    valueRight = v;
                    Invalidate();
                    RightValueChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        private int ValueToX(int value)
        {
            int span = Math.Max(1, maximum - minimum);
            return ThumbWidth / 2 + (int)((long)(value - minimum) * (Width - ThumbWidth) / span);
        }

        private int XToValue(int x)
        {
            int track = Math.Max(1, Width - ThumbWidth);
            return minimum + (int)Math.Round((double)(x - ThumbWidth / 2) * (maximum - minimum) / track);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int mid = Height / 2;
            int xl = ValueToX(valueLeft);
            int xr = ValueToX(valueRight);
            using (Pen trackPen = new Pen(Enabled ? ForeColor : SystemColors.GrayText, 2))
            {
                e.Graphics.DrawLine(trackPen, ThumbWidth / 2, mid, Width - ThumbWidth / 2, mid);
            }
            using (SolidBrush rangeBrush = new SolidBrush(SystemColors.Highlight))
            {
                e.Graphics.FillRectangle(rangeBrush, xl, mid - 2, xr - xl, 4);
            }
            using (SolidBrush thumbBrush = new SolidBrush(Enabled ? ForeColor : SystemColors.GrayText))
            {
                e.Graphics.FillRectangle(thumbBrush, xl - ThumbWidth / 2, 2, ThumbWidth, Height - 4);
                e.Graphics.FillRectangle(thumbBrush, xr - ThumbWidth / 2, 2, ThumbWidth, Height - 4);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left)
                return;
            // When both thumbs sit together, a press on their right side takes the right thumb.
            int dl = Math.Abs(e.X - ValueToX(valueLeft));
            int dr = Math.Abs(e.X - ValueToX(valueRight));
            dragging = dl < dr || (dl == dr && e.X < ValueToX(valueLeft)) ? 1 : 2;
            MoveThumb(e.X);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            MoveThumb(e.X);
        }

        private void MoveThumb(int x)
        {
            if (dragging == 1)
                ValueLeft = XToValue(x);
            else if (dragging == 2)
                ValueRight = XToValue(x);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            dragging = 0;
        }
    }
}
