/*
 * Extends the ZedGraph chart control with mouse zoom and pan on single axes, a scale limit applied
 * after every zoom, and an enable check driven by PLC state. A mouse press is tested against the
 * plot rectangle and the strips that each visible axis takes around it. The press sets flags and
 * an axis index, the move handler reads them to shift that axis, and release or focus loss clears
 * them. A wheel turn over an axis strip zooms only that axis. Both this zoom and the base
 * control's own zoom pass through AxisScaleEx, which keeps linear ranges at least one major step
 * wide and date ranges between 3 and 3700 seconds. Check sets Enabled from PLC arrays, the user
 * level and the conditions chosen in the properties.
 */
using static PLCEx.Control.Main.Base;
using PLCEx.Data;
using static PLCEx.Data.PLC;

using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

using ZedGraph;

namespace PLCEx.Control.Control
{
    /// <summary>
    /// Besides chart interaction, the class carries the PLC-related property set and the Check
    /// method that come with IMyControl.
    /// </summary>
    public class MyZedGraphControl :  ZedGraphControl, IMyControl
    {
        /// <summary>
        /// Mouse position from the last press or drag step. Each move shifts the axis by the
        /// distance from this point and then replaces it, so panning works in steps rather than
        /// from the press point.
        /// </summary>
        private PointF MovePoint;
        /// <summary>
        /// Last key pressed while the control had focus. Holding Ctrl (Keys.ControlKey) with the
        /// left button starts a chart pan. Pressing any other key replaces it, and any key release
        /// clears it.
        /// </summary>
        private Keys KeyCode;
        /// <summary>
        /// Runs only after a chart or X-axis drag ends. When it ticks it clears IsMoveChart, so
        /// that flag outlives the mouse button by one interval.
        /// </summary>
        public Timer timer1 = new Timer();
        #region 移动状态
        /// <summary>
        /// Delay in milliseconds before IsMoveChart is cleared after release. It reads and writes
        /// the timer interval directly, and the constructor sets it to 3000.
        /// </summary>
        public int ChartMoveRestoreTime { get { return timer1.Interval; } private set { if (timer1.Interval != value) { timer1.Interval = value; } } }
        /// <summary>
        /// True during a chart pan or an X or X2 axis drag. It stays true after release until the
        /// timer ticks. It is false during Y-axis drags.
        /// </summary>
        public bool IsMoveChart { get; private set; }
        public bool IsMoveAxisX { get; private set; }
        public bool IsMoveAxisX2 { get; private set; }
        public bool IsMoveAxisY { get; private set; }
        public bool IsMoveAxisY2 { get; private set; }
        /// <summary>
        /// Index into YAxisList or Y2AxisList, chosen by IsMoveAxisY or IsMoveAxisY2. The value is
        /// -1 when no Y axis is being dragged, and the move handler then does nothing.
        /// </summary>
        public int MoveY_Num { get; private set; }
        #endregion
        #region 事件
        /// <summary>
        /// Raised after a wheel turn zooms a single axis, with that axis as the argument.
        /// </summary>
        public delegate void AxisZoomEventHandler(MyZedGraphControl sender, Axis Axis);
        /// <summary>
        /// Raised on every drag step that shifts an axis, after its scale has changed and before
        /// the redraw.
        /// </summary>
        public delegate void AxisMoveEventHandler(MyZedGraphControl sender, Axis Axis);
        /// <summary>
        /// Raised on mouse moves while IsMoveChart is set and neither X flag is set. This covers
        /// chart pans and also the period after release until the timer ticks.
        /// </summary>
        public delegate void MoveEventHandler(MyZedGraphControl sender);
        public event AxisZoomEventHandler AxisZoomEvent;
        public event AxisMoveEventHandler AxisMoveEvent;
        public event MoveEventHandler MoveEvent;
        #endregion
        public MyZedGraphControl() : base()
        {
            // Focus loss is handled like a mouse release. The KeyCode reset there is needed
            // because a key released while another control has focus never reaches KeyUp here.
            this.LostFocus += MyZedGraphControl_LostFocus;
            this.MouseUpEvent += ZedGraphControl1_MouseUpEvent;
            this.MouseDownEvent += ZedGraphControl1_MouseDownEvent;
            this.MouseMoveEvent += ZedGraphControl1_MouseMoveEvent;
            this.MouseWheel += MyZedGraphControl_MouseWheel;
            this.ZoomEvent += MyZedGraphControl_ZoomEvent;
            this.KeyDown += MyZedGraphControl_KeyDown;
            this.KeyUp += MyZedGraphControl_KeyUp;

            // Until the first release the timer is not running, so IsMoveChart changes only
            // through presses.
            timer1.Interval = 3000;
            timer1.Tick += Timer1_Tick;
        }
        private void MyZedGraphControl_KeyUp(object sender, KeyEventArgs e)
        {
            KeyCode = Keys.None;
        }
        private void MyZedGraphControl_KeyDown(object sender, KeyEventArgs e)
        {
            KeyCode = e.KeyCode;
        }
        private void Timer1_Tick(object sender, EventArgs e)
        {
            // Stopping first makes the reset happen once per release instead of repeating every
            // interval.
            timer1.Stop();
            IsMoveChart = false;
        }

        /// <summary>
        /// Runs after the base control zooms or pans by itself and limits every axis range the same
        /// way wheel zooming does.
        /// </summary>
        private void MyZedGraphControl_ZoomEvent(ZedGraphControl sender, ZoomState oldState, ZoomState newState)
        {
            GraphPane Pane = sender.GraphPane;
            if (Pane == null) return;

            // The |= operator is not short-circuiting, so every axis is checked and corrected even
            // after an earlier one has changed.
            bool Changed = AxisScaleEx(Pane.XAxis);
            Changed |= AxisScaleEx(Pane.X2Axis);
            for (int i = 0; i < Pane.YAxisList.Count; i++)
            {
                Changed |= AxisScaleEx(Pane.YAxisList[i]);
            }
            for (int i = 0; i < Pane.Y2AxisList.Count; i++)
            {
                Changed |= AxisScaleEx(Pane.Y2AxisList[i]);
            }
            // AxisChange recalculates the layout only when some scale was actually changed.
            if (Changed) AxisChange();
        }
        /// <summary>
        /// Widens or narrows a visible axis in place when its range falls outside the allowed
        /// limits. It returns true only when it changed Min or Max. Hidden axes and text, ordinal
        /// and exponent axes are never touched.
        /// </summary>
        private bool AxisScaleEx(Axis Axis)
        {
            if (Axis.IsVisible)
            {
                switch (Axis.Type)
                {
                    case AxisType.Text:
                    case AxisType.Ordinal:
                    case AxisType.DateAsOrdinal:
                    case AxisType.LinearAsOrdinal:
                    case AxisType.Exponent:
                        break;
                    case AxisType.Linear:
                        // For example, Min 10, Max 10.4 and MajorStep 1 give a half-gap of 0.3, so
                        // the range becomes 9.7 to 10.7, exactly one step wide and centred on the
                        // same point.
                        if (Axis.Scale.Max - Axis.Scale.Min < Axis.Scale.MajorStep)
                        {
                            double Weidth = (Axis.Scale.MajorStep - (Axis.Scale.Max - Axis.Scale.Min)) / 2.0;
                            Axis.Scale.Max += Weidth;
                            Axis.Scale.Min -= Weidth;
                            return true;
                        }
                        break;
                    case AxisType.Date:
                        XDate xDateMax = new XDate(Axis.Scale.Max);
                        XDate xDateMin = new XDate(Axis.Scale.Min);
                        // Date scales hold XDate values. Converting both ends to DateTime gives
                        // the visible span in seconds, and the limits below are checked against
                        // that span.
                        double Second = (xDateMax.DateTime - xDateMin.DateTime).TotalSeconds;
                        if (Second < 3)
                        {
                            // A span under 3 seconds is widened on both sides to 3.1 seconds. For
                            // example, 1 second gives Sec = 1.05, so 1.05 s is added to Max and
                            // taken from Min.
                            double Sec = (3.1 - Second) / 2.0;
                            // XDate is a struct held in a local variable, so AddSeconds changes
                            // this copy. The assignments after it write the result back to the
                            // scale through its double conversion.
                            xDateMax.AddSeconds(Sec);
                            xDateMin.AddSeconds(-Sec);
                            Axis.Scale.Max = xDateMax;
                            Axis.Scale.Min = xDateMin;
                            return true;
                        }
                        else if (Second > 3700)
                        {
                            // Here Sec is negative, so the range shrinks to 3700 seconds around
                            // its centre. For example, a span of 4000 s gives Sec = -150, which
                            // brings Max down and Min up by 150 s.
                            double Sec = (3700 - Second) / 2.0;
                            xDateMax.AddSeconds(Sec);
                            xDateMin.AddSeconds(-Sec);
                            Axis.Scale.Max = xDateMax;
                            Axis.Scale.Min = xDateMin;
                            return true;
                        }
                        break;
                    default:
                        break;
                }
            }
            return false;
        }
        private void MyZedGraphControl_MouseWheel(object sender, MouseEventArgs e)
        {
            // The wheel handler and the move handler lock the same control instance, so an axis
            // cannot be zoomed and dragged at the same moment.
            lock (this)
            {
                GraphPane Pane = this.GraphPane;
                PointF ptF = new PointF(e.X, e.Y);

                // Only turns over the margins around the plot area are handled. A turn inside the
                // plot rectangle does nothing in this handler.
                if (!Pane.Chart.Rect.Contains(ptF))
                {
                    if (Pane != null)
                    {
                        float ScaleFactor = Pane.CalcScaleFactor();
                        System.Drawing.Graphics g = this.CreateGraphics();

                        float axisSpace, axisSpace1;
                        RectangleF axisRect;
                        if (Pane.XAxis.IsVisible)
                        {
                            axisSpace = Pane.XAxis.CalcSpace(g, Pane, ScaleFactor, out axisSpace1);
                            // The X axis strip lies directly under the plot rectangle. It is as
                            // wide as the plot and as tall as the space the axis needs for ticks
                            // and labels.
                            axisRect = new RectangleF(Pane.Chart.Rect.X, Pane.Chart.Rect.Y + Pane.Chart.Rect.Height,
                                Pane.Chart.Rect.Width, axisSpace);
                            if (axisRect.Contains(ptF))
                            {
                                AxisZoom(Pane.XAxis, e.Delta);
                                AxisZoomEvent?.Invoke(this, Pane.XAxis);
                                return;
                            }
                        }
                        if (Pane.X2Axis.IsVisible)
                        {
                            axisSpace = Pane.X2Axis.CalcSpace(g, Pane, ScaleFactor, out axisSpace1);
                            // The X2 strip mirrors the X strip above the top edge of the plot.
                            axisRect = new RectangleF(Pane.Chart.Rect.X, Pane.Chart.Rect.Y - axisSpace,
                                Pane.Chart.Rect.Width, axisSpace);
                            if (axisRect.Contains(ptF))
                            {
                                AxisZoom(Pane.X2Axis, e.Delta);
                                AxisZoomEvent?.Invoke(this, Pane.X2Axis);
                                return;
                            }
                        }

                        float OffSet = Pane.Chart.Rect.X;
                        ScaleFactor = Pane.CalcScaleFactor();
                        for (int i = 0; i < Pane.YAxisList.Count; i++)
                        {
                            if (Pane.YAxisList[i].IsVisible)
                            {
                                axisSpace = Pane.YAxisList[i].CalcSpace(g, Pane, ScaleFactor, out axisSpace1);
                                // Y axes are laid out leftward from the plot's left edge, each in
                                // its own strip. For example, with the plot at x = 100 and axis
                                // spaces of 40 and 30, the strips are 60–100 and 30–60. Hidden
                                // axes take no strip.
                                OffSet -= axisSpace;
                                axisRect = new RectangleF(OffSet, Pane.Chart.Rect.Y,
                                    axisSpace, Pane.Chart.Rect.Height);

                                if (axisRect.Contains(ptF))
                                {
                                    AxisZoom(Pane.YAxisList[i], e.Delta);
                                    AxisZoomEvent?.Invoke(this, Pane.YAxisList[i]);
                                    return;
                                }
                            }
                        }

                        // Y2 axes are laid out rightward from the plot's right edge. The offset
                        // grows only after each test, so the first visible Y2 axis touches the
                        // plot.
                        OffSet = Pane.Chart.Rect.X + Pane.Chart.Rect.Width;
                        for (int i = 0; i < Pane.Y2AxisList.Count; i++)
                        {
                            if (Pane.Y2AxisList[i].IsVisible)
                            {
                                axisSpace = Pane.Y2AxisList[i].CalcSpace(g, Pane, ScaleFactor, out axisSpace1);
                                axisRect = new RectangleF(OffSet, Pane.Chart.Rect.Y, axisSpace, Pane.Chart.Rect.Height);
                                if (axisRect.Contains(ptF))
                                {
                                    AxisZoom(Pane.Y2AxisList[i], e.Delta);
                                    AxisZoomEvent?.Invoke(this, Pane.Y2AxisList[i]);
                                    return;
                                }
                                OffSet += axisSpace;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Zooms one axis around its centre by 5% of the current span on each side. A negative
        /// Delta widens the range to 110% and any other Delta narrows it to 90%. For example, 0–100
        /// zoomed in becomes 5–95. The result then goes through AxisScaleEx.
        /// </summary>
        private void AxisZoom(Axis Axis, int Delta)
        {
            double temp_Data, temp_Data1;
            switch (Axis.Type)
            {
                case AxisType.Linear:
                    double size1 = (Axis.Scale.Max - Axis.Scale.Min) * 0.05;
                    if (Delta < 0)
                    {
                        Axis.Scale.Max += size1;
                        Axis.Scale.Min -= size1;
                    }
                    else
                    {
                        Axis.Scale.Max -= size1;
                        Axis.Scale.Min += size1;
                    }
                    if (AxisScaleEx(Axis)) AxisChange();
                    break;
                case AxisType.Date:
                    XDate xDateMax = new XDate(Axis.Scale.Max);
                    XDate xDateMin = new XDate(Axis.Scale.Min);
                    // Same 5% step as the linear case, measured in seconds of the visible date
                    // span.
                    double size2 = (xDateMax.DateTime - xDateMin.DateTime).TotalSeconds * 0.05;
                    if (Delta < 0)
                    {
                        xDateMax.AddSeconds(size2);
                        xDateMin.AddSeconds(-size2);
                        temp_Data = xDateMax;
                        temp_Data1 = xDateMin;
                    }
                    else
                    {
                        xDateMax.AddSeconds(-size2);
                        xDateMin.AddSeconds(size2);
                        temp_Data = xDateMax;
                        temp_Data1 = xDateMin;
                    }
                    Axis.Scale.Max = temp_Data;
                    Axis.Scale.Min = temp_Data1;
                    if (AxisScaleEx(Axis)) AxisChange();
                    break;
                case AxisType.Text:
                case AxisType.Ordinal:
                case AxisType.DateAsOrdinal:
                case AxisType.LinearAsOrdinal:
                case AxisType.Exponent:
                    break;
                default:
                    break;
            }
            // Redraws even for axis types the switch leaves unchanged.
            Invalidate();
        }
        #region 移动Chart
        private void MyZedGraphControl_LostFocus(object sender, EventArgs e)
        {
            // Restarting the timer gives the full interval from the latest release or focus loss,
            // even if an earlier countdown is still running.
            if (IsMoveChart)
            {
                timer1.Stop();
                timer1.Start();
            }
            IsMoveAxisX = false;
            IsMoveAxisX2 = false;
            IsMoveAxisY = false;
            IsMoveAxisY2 = false;
            MoveY_Num = -1;
            KeyCode = Keys.None;
        }

        //鼠标释放
        private bool ZedGraphControl1_MouseUpEvent(ZedGraphControl sender, MouseEventArgs e)
        {
            if (IsMoveChart)
            {
                timer1.Stop();
                timer1.Start();
            }
            IsMoveAxisX = false;
            IsMoveAxisX2 = false;
            IsMoveAxisY = false;
            IsMoveAxisY2 = false;
            MoveY_Num = -1;
            return false;
        }
        //鼠标移动
        private bool ZedGraphControl1_MouseMoveEvent(ZedGraphControl sender, MouseEventArgs e)
        {
            lock (this)
            {
                GraphPane Pane = sender.GraphPane;
                PointF PointF = new PointF(e.X, e.Y);

                double Scale;
                if (IsMoveChart)
                {
                    if (IsMoveAxisX)
                    {
                        // Scale units per pixel across the plot width. Subtracting the pixel
                        // distance times this value moves the data along with the cursor. For
                        // example, with a span of 100 over 500 px, a 10 px move to the right
                        // lowers Min and Max by 2.
                        Scale = (Pane.XAxis.Scale.Max - Pane.XAxis.Scale.Min) / Pane.Chart.Rect.Width;
                        double Max = (PointF.X - MovePoint.X) * Scale;
                        Pane.XAxis.Scale.Max -= Max;
                        Pane.XAxis.Scale.Min -= Max;
                        MovePoint = PointF;
                        AxisMoveEvent?.Invoke(this, Pane.XAxis);
                        sender.Invalidate();
                        return true;
                    }
                    else if (IsMoveAxisX2)
                    {
                        Scale = (Pane.X2Axis.Scale.Max - Pane.X2Axis.Scale.Min) / Pane.Chart.Rect.Width;
                        double Max = (PointF.X - MovePoint.X) * Scale;
                        Pane.X2Axis.Scale.Max -= Max;
                        Pane.X2Axis.Scale.Min -= Max;
                        MovePoint = PointF;
                        AxisMoveEvent?.Invoke(this, Pane.X2Axis);
                        sender.Invalidate();
                        return true;
                    }
                    else MoveEvent?.Invoke(this);
                }
                else if (IsMoveAxisY)
                {
                    if (MoveY_Num < 0) return false;

                    // Y uses the plot height. Because screen Y grows downward, adding the distance
                    // raises the range, so dragging down moves the curves down.
                    Scale = (Pane.YAxisList[MoveY_Num].Scale.Max - Pane.YAxisList[MoveY_Num].Scale.Min) / Pane.Chart.Rect.Height;
                    double Max = (PointF.Y - MovePoint.Y) * Scale;
                    Pane.YAxisList[MoveY_Num].Scale.Max += Max;
                    Pane.YAxisList[MoveY_Num].Scale.Min += Max;
                    MovePoint = PointF;
                    AxisMoveEvent?.Invoke(this, Pane.YAxisList[MoveY_Num]);
                    sender.Invalidate();
                    return true;
                }
                else if (IsMoveAxisY2)
                {
                    if (MoveY_Num < 0) return false;

                    Scale = (Pane.Y2AxisList[MoveY_Num].Scale.Max - Pane.Y2AxisList[MoveY_Num].Scale.Min) / Pane.Chart.Rect.Height;
                    double Max = (PointF.Y - MovePoint.Y) * Scale;
                    Pane.Y2AxisList[MoveY_Num].Scale.Max += Max;
                    Pane.Y2AxisList[MoveY_Num].Scale.Min += Max;
                    MovePoint = PointF;
                    AxisMoveEvent?.Invoke(this, Pane.Y2AxisList[MoveY_Num]);
                    sender.Invalidate();
                    return true;
                }
            }
            return false;
        }
        //鼠标按下
        private bool ZedGraphControl1_MouseDownEvent(ZedGraphControl sender, MouseEventArgs e)
        {
            GraphPane Pane = sender.GraphPane;
            MovePoint = new PointF(e.X, e.Y);
            #region 判断是否移动曲线区域
            if (Pane != null)
            {
                if (e.Button == MouseButtons.Middle || (e.Button == MouseButtons.Left && KeyCode == Keys.ControlKey))
                {
                    if (Pane.Chart.Rect.Contains(MovePoint))
                    {
                        // Pan is flagged only when horizontal or vertical panning is enabled on
                        // the base control. The false return leaves the actual panning to the base
                        // control.
                        if (sender.IsEnableHPan || sender.IsEnableVPan)
                        {
                            IsMoveChart = true;
                            IsMoveAxisX = false;
                            IsMoveAxisX2 = false;
                            IsMoveAxisY = false;
                            IsMoveAxisY2 = false;
                            MoveY_Num = -1;
                            return false;
                        }
                    }
                }
                #endregion

                #region 判断是否移动坐标区域
                // The axis strips here use the same layout as in the wheel handler, so the same
                // area zooms and drags the same axis.
                if (e.Button != MouseButtons.Right)
                {
                    float ScaleFactor = Pane.CalcScaleFactor();
                    System.Drawing.Graphics g = this.CreateGraphics();

                    float axisSpace, axisSpace1;
                    RectangleF axisRect;
                    if (Pane.XAxis.IsVisible)
                    {
                        axisSpace = Pane.XAxis.CalcSpace(g, Pane, ScaleFactor, out axisSpace1);
                        axisRect = new RectangleF(Pane.Chart.Rect.X, Pane.Chart.Rect.Y + Pane.Chart.Rect.Height,
                            Pane.Chart.Rect.Width, axisSpace);
                        if (axisRect.Contains(MovePoint))
                        {
                            // An X or X2 drag also sets IsMoveChart. The move handler checks the X
                            // flags only inside that branch, so this flag is required for the drag
                            // to work.
                            IsMoveChart = true;
                            IsMoveAxisX = true;
                            IsMoveAxisX2 = false;
                            IsMoveAxisY = false;
                            IsMoveAxisY2 = false;
                            MoveY_Num = -1;
                            return true;
                        }
                    }
                    if (Pane.X2Axis.IsVisible)
                    {
                        axisSpace = Pane.X2Axis.CalcSpace(g, Pane, ScaleFactor, out axisSpace1);
                        axisRect = new RectangleF(Pane.Chart.Rect.X, Pane.Chart.Rect.Y - axisSpace,
                            Pane.Chart.Rect.Width, axisSpace);
                        if (axisRect.Contains(MovePoint))
                        {
                            IsMoveChart = true;
                            IsMoveAxisX = false;
                            IsMoveAxisX2 = true;
                            IsMoveAxisY = false;
                            IsMoveAxisY2 = false;
                            MoveY_Num = -1;
                            return true;
                        }
                    }

                    float OffSet = Pane.Chart.Rect.X;
                    for (int i = 0; i < Pane.YAxisList.Count; i++)
                    {
                        if (Pane.YAxisList[i].IsVisible)
                        {
                            axisSpace = Pane.YAxisList[i].CalcSpace(g, Pane, ScaleFactor, out axisSpace1);
                            OffSet -= axisSpace;
                            axisRect = new RectangleF(OffSet, Pane.Chart.Rect.Y,
                                axisSpace, Pane.Chart.Rect.Height);

                            if (axisRect.Contains(MovePoint))
                            {
                                // IsMoveChart must be false here, because the move handler reaches
                                // its Y branches only when that flag is not set.
                                IsMoveChart = false;
                                IsMoveAxisX = false;
                                IsMoveAxisX2 = false;
                                IsMoveAxisY = true;
                                IsMoveAxisY2 = false;
                                MoveY_Num = i;
                                return true;
                            }
                        }
                    }

                    OffSet = Pane.Chart.Rect.X + Pane.Chart.Rect.Width;
                    for (int i = 0; i < Pane.Y2AxisList.Count; i++)
                    {
                        if (Pane.Y2AxisList[i].IsVisible)
                        {
                            axisSpace = Pane.Y2AxisList[i].CalcSpace(g, Pane, ScaleFactor, out axisSpace1);
                            axisRect = new RectangleF(OffSet, Pane.Chart.Rect.Y, axisSpace, Pane.Chart.Rect.Height);
                            if (axisRect.Contains(MovePoint))
                            {
                                IsMoveChart = false;
                                IsMoveAxisX = false;
                                IsMoveAxisX2 = false;
                                IsMoveAxisY = false;
                                IsMoveAxisY2 = true;
                                MoveY_Num = i;
                                return true;
                            }
                            OffSet += axisSpace;
                        }
                    }
                }
            }
            #endregion

            IsMoveChart = false;
            IsMoveAxisX = false;
            IsMoveAxisX2 = false;
            IsMoveAxisY = false;
            IsMoveAxisY2 = false;
            MoveY_Num = -1;
            return false;
        }
        #endregion


        #region IMyControl接口实现
        #region 公共变量
        /// <summary>
        /// Holds the value LogName returns. While it is empty, the getter copies the control's Name
        /// into it.
        /// </summary>
        private string MyLogName = "";
        /// <summary>
        /// 操作用户
        /// </summary>
        [Browsable(true)]
        [Description("操作用户")]
        [Category("PLC")]
        public UserClass UserClass { get; set; } = UserClass.操作员;
        /// <summary>
        /// 外部软体开关 
        /// </summary>
        [Browsable(true)]
        [Description("外部控制")]
        [Category("PLC")]
        public bool EEnabled { get; set; } = true;
        /// <summary>
        /// 记录Log时的名称
        /// </summary>
        [Browsable(true)]
        [Description("记录Log时的名称")]
        [Category("PLC")]
        public virtual string LogName { get { if (string.IsNullOrEmpty(MyLogName)) { MyLogName = Name.Clone().ToString(); } return MyLogName; } set { if (value != null && MyLogName != value) { MyLogName = value; } } }
        /// <summary>
        /// 手动状态下运行
        /// </summary>
        [Browsable(true)]
        [Description("手动状态下运行")]
        [Category("PLC")]
        public bool Man { get; set; } = false;
        /// <summary>
        /// 程序编号
        /// </summary>
        [Browsable(true)]
        [Description("程序编号")]
        [Category("PLC")]
        public int ProgramNum { get; set; } = 0;
        /// <summary>
        /// Second index into the homing and manual status arrays. The door array uses DoorNum
        /// instead.
        /// </summary>
        [Browsable(true)]
        [Description("单元编号")]
        [Category("PLC")]
        public int UnitNum { get; set; } = 0;
        /// <summary>
        /// 关到安全门
        /// </summary>
        [Browsable(true)]
        [Description("安全门关闭状态下运行")]
        [Category("PLC")]
        public bool Door { get; set; } = false;
        /// <summary>
        /// 回零完成
        /// </summary>
        [Browsable(true)]
        [Description("回零完成运行")]
        [Category("PLC")]
        public bool Home { get; set; } = false;
        /// <summary>
        /// 检查哪个安全门
        /// </summary>
        [Browsable(true)]
        [Description("安全门编号")]
        [Category("PLC")]
        public int DoorNum { get; set; }
        #endregion
        #region 公共函数
        /// <summary>
        /// The control is enabled only when every selected condition holds. Home, Man and Door each
        /// apply only when set, and the current user level must not be below UserClass. A DoorNum
        /// of 10 or more checks DoorClose[ProgramNum, 0] instead of the entry at DoorNum.
        /// </summary>
        public void Check()
        {
            // Enabled changes only when Check runs, so it is not updated when these properties or
            // the PLC values change. Each status array is indexed by ProgramNum first.
            if (DoorNum < 10) Enabled = ((Data.PLC.回零完成[ProgramNum, UnitNum]) || (!Home))
                    && (Data.PLC.Manual[ProgramNum, UnitNum] || (!Man))
                    && (Data.PLC.DoorClose[ProgramNum, DoorNum] || (!Door))
                    && EEnabled
                    && !(Data.PLC.User < UserClass);
            else Enabled = ((Data.PLC.回零完成[ProgramNum, UnitNum]) || (!Home))
                    && (Data.PLC.Manual[ProgramNum, UnitNum] || (!Man))
                    && (Data.PLC.DoorClose[ProgramNum, 0] || (!Door))
                    && EEnabled
                    && !(Data.PLC.User < UserClass);
        }
        #endregion
        #endregion

        /// <summary>
        /// Designer-style setup that sets the control's name, a 537 by 361 pixel size and a 6 by 12
        /// font autoscale basis, with layout suspended while it runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // MyZedGraphControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "MyZedGraphControl";
            this.Size = new System.Drawing.Size(537, 361);
            this.ResumeLayout(false);

        }
    }
}
