/*
 * Binds a two-thumb track bar to two registers in one of the PLC.Data.PLC areas chosen by Type:
 * the left value lives at Addr and the right value at Addr + Offset, with Offset set by DTType.
 * When the user moves a thumb, the matching handler compares the control value with the register;
 * if they differ, it logs the change, writes the register and raises ValueLeftUpdate or
 * ValueRightUpdate. In the other direction, Check calls Raed, which reads both registers, clamps
 * them so that Minimum ≤ left ≤ right ≤ Maximum, writes any clamped value back and then pushes the
 * results into ValueLeft and ValueRight. Addr is checked against the Type in force when it is
 * assigned.
 */
using PLC.Control.Main;
using PLC.Data;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace PLC.Control.Control
{
    /// <summary>
    /// PLC用双TrackBar
    /// </summary>
	[ToolboxBitmap(typeof(TrackBar)), ToolboxItem(true)]
    public class PLCDoubleTrackBar : MyDoubleTrackBar
    {
        /// <summary>
        /// 构造函数
        /// </summary>
		public PLCDoubleTrackBar()
        {
            // The control is left out of the keyboard Tab order.
            TabStop = false;
            // New controls start on the DT area. Type is a plain auto-property, so changing it
            // later does not re-check an Addr that was already assigned.
            Type = PLC.Data.PLC.Data_Type.DT;
            // This goes through the DTType setter rather than the field, so Offset is worked out
            // for the default data type before any read or write happens.
            DTType = default(PLC.Data.PLC.DT_Type);
            // These handlers carry user thumb moves into PLC memory, while Raed carries values the
            // other way during Check.
            this.LeftValueChanged += PLCDoubleTrackBar_LeftValueChanged;
            this.RightValueChanged += PLCDoubleTrackBar_RightValueChanged;
        }
        ///// <summary>
        ///// 值更新记录
        ///// </summary>
        public event ValueLeftUpdateEventHandler ValueLeftUpdate;
        /// <summary>
        /// Subscribers get the new left value after it has been stored in the register, or after
        /// Raed has loaded it into the control.
        /// </summary>
        public delegate void ValueLeftUpdateEventHandler(int NewState);
        private void OnValueLeftUpdate(int NewState)
        {
            // With no subscribers the call does nothing.
            if (ValueLeftUpdate != null)
            {
                ValueLeftUpdate(NewState);
            }
        }

        ///// <summary>
        ///// 值更新记录
        ///// </summary>
        public event ValueRightUpdateEventHandler ValueRightUpdate;
        /// <summary>
        /// Subscribers get the new right value after it has been stored at Addr + Offset, or after
        /// Raed has loaded it into the control.
        /// </summary>
        public delegate void ValueRightUpdateEventHandler(int NewState);
        private void OnValueRightUpdate(int NewState)
        {
            // With no subscribers the call does nothing.
            if (ValueRightUpdate != null)
            {
                ValueRightUpdate(NewState);
            }
        }

        /// <summary>
        /// Name used in each log line written by the value-changed handlers.
        /// </summary>
        [Browsable(true)
       , Description("记录Log时的名称")
       , Category("PLC")]
        public string LogName
        {
            get
            {
                // The first read after the name is empty falls back to the control's Name and
                // stores it. Later renames of the control therefore do not change LogName, unless
                // it is emptied again.
                if (string.IsNullOrEmpty(MyLogName))
                    MyLogName = this.Name.Clone().ToString();
                return MyLogName;
            }
            set
            {
                // A null value is ignored. Assigning an empty string is stored, so the next read
                // falls back to Name again.
                if (value != null && MyLogName != value)
                    MyLogName = value;
            }
        }
        /// <summary>
        /// Starts empty, so until LogName is set, the first read of it takes the control's Name.
        /// </summary>
        private string MyLogName = "";

        #region 绑定属性
        /// <summary>
        /// 软元件名称
        /// </summary>
        [Browsable(true)
        , Description("软元件名称")
        , Category("PLC")]
        public new PLC.Data.PLC.Data_Type Type { get; set; }

        /// <summary>
        /// PLC双数据类型 
        /// </summary>
        public PLC.Data.PLC.DT_Type MyDTType;
        /// <summary>
        /// Chooses which data-type view of a register is read and written. Its setter also fixes
        /// how far the right register sits from the left one.
        /// </summary>
        [Browsable(true)
         , Description("数据类型")
         , Category("PLC")]
        public new PLC.Data.PLC.DT_Type DTType
        {
            get { return MyDTType; }
            set
            {
                MyDTType = value;
                // Reads back the value just stored, so Offset always matches the current DTType.
                switch (DTType)
                {
                    case PLC.Data.PLC.DT_Type.BIN16I:
                    case PLC.Data.PLC.DT_Type.BIN16U:
                    case PLC.Data.PLC.DT_Type.BIN16H:
                        // 16-bit types place the right value 2 registers on. For example, Addr 100
                        // with BIN16U gives a right register of 102.
                        Offset = 2;
                        break;
                    case PLC.Data.PLC.DT_Type.BIN32I:
                    case PLC.Data.PLC.DT_Type.BIN32U:
                    case PLC.Data.PLC.DT_Type.BIN32H:
                        // 32-bit types place the right value 4 registers on. For example, Addr 100
                        // with BIN32I gives 104.
                        Offset = 4;
                        break;
                    default:
                        // Any other data type puts the right value in the register right after
                        // Addr.
                        Offset = 1;
                        break;
                }
            }
        }
        /// <summary>
        /// PLC地址
        /// </summary>
        [Browsable(true)
        , Description("地址")
        , Category("PLC")]
        public int Addr
        {
            // Returns the address as stored, which is the result of the check made at assignment.
            get { return MyAddr; }
            set
            {
                // The stored address is whatever Base.DataAddrChecked returns for the value and
                // the Type current at this moment.
                MyAddr = PLC.Control.Main.Base.DataAddrChecked(value, Type);
            }
        }
        /// <summary>
        /// Index of the register that holds the left value.
        /// </summary>
        private int MyAddr;
        /// <summary>
        /// 偏移量
        /// </summary>
        private int Offset = 1;

        #endregion

        #region 左梯形
        /// <summary>
        /// 左值改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void PLCDoubleTrackBar_LeftValueChanged(object sender, EventArgs e)
        {
            // A Type with no case here is silently ignored, so thumb moves are not stored
            // anywhere. Raed, by contrast, throws for such a Type.
            switch (Type)
            {
                case Data.PLC.Data_Type.WX:
                    // The write happens only when the register differs from the thumb. When Raed
                    // has just loaded the register value into the control, the values are equal,
                    // so nothing is logged, written or raised a second time.
                    if ((int)PLC.Data.PLC.WX[Addr][DTType] != ValueLeft)
                    {
                        // The log records user, control, area, address and old→new value. For
                        // example, a DT register at Addr 100 moving from 5 to 12 logs "… DT100
                        // 5→12".
                        PLC.Control.Main.Base.AddLog(PLC.Control.Main.Base.LoginName + " 双跟踪栏 " + LogName + " WX" + Addr.ToString() + " " + ((int)PLC.Data.PLC.WX[Addr][DTType]).ToString() + "→" + ValueLeft.ToString());
                        // The store happens before the event is raised, so ValueLeftUpdate
                        // handlers that read the register see the new value.
                        PLC.Data.PLC.WX[Addr][DTType] = ValueLeft;
                        OnValueLeftUpdate(ValueLeft);
                    }
                    break;
                case Data.PLC.Data_Type.WY:
                    if ((int)PLC.Data.PLC.WY[Addr][DTType] != ValueLeft)
                    {
                        PLC.Control.Main.Base.AddLog(PLC.Control.Main.Base.LoginName + " 双跟踪栏 " + LogName + " WY" + Addr.ToString() + " " + ((int)PLC.Data.PLC.WY[Addr][DTType]).ToString() + "→" + ValueLeft.ToString());
                        PLC.Data.PLC.WY[Addr][DTType] = ValueLeft;
                        OnValueLeftUpdate(ValueLeft);
                    }
                    break;
                case Data.PLC.Data_Type.WR:
                    if ((int)PLC.Data.PLC.WR[Addr][DTType] != ValueLeft)
                    {
                        PLC.Control.Main.Base.AddLog(PLC.Control.Main.Base.LoginName + " 双跟踪栏 " + LogName + " WR" + Addr.ToString() + " " + ((int)PLC.Data.PLC.WR[Addr][DTType]).ToString() + "→" + ValueLeft.ToString());
                        PLC.Data.PLC.WR[Addr][DTType] = ValueLeft;
                        OnValueLeftUpdate(ValueLeft);
                    }
                    break;
                case Data.PLC.Data_Type.WHR:
                    if ((int)PLC.Data.PLC.WHR[Addr][DTType] != ValueLeft)
                    {
                        PLC.Control.Main.Base.AddLog(PLC.Control.Main.Base.LoginName + " 双跟踪栏 " + LogName + " WHR" + Addr.ToString() + " " + ((int)PLC.Data.PLC.WHR[Addr][DTType]).ToString() + "→" + ValueLeft.ToString());
                        PLC.Data.PLC.WHR[Addr][DTType] = ValueLeft;
                        OnValueLeftUpdate(ValueLeft);
                    }
                    break;
                case Data.PLC.Data_Type.WS:
                    if ((int)PLC.Data.PLC.WS[Addr][DTType] != ValueLeft)
                    {
                        PLC.Control.Main.Base.AddLog(PLC.Control.Main.Base.LoginName + " 双跟踪栏 " + LogName + " WS" + Addr.ToString() + " " + ((int)PLC.Data.PLC.WS[Addr][DTType]).ToString() + "→" + ValueLeft.ToString());
                        PLC.Data.PLC.WS[Addr][DTType] = ValueLeft;
                        OnValueLeftUpdate(ValueLeft);
                    }
                    break;
                case Data.PLC.Data_Type.WL:
                    if ((int)PLC.Data.PLC.WL[Addr][DTType] != ValueLeft)
                    {
                        PLC.Control.Main.Base.AddLog(PLC.Control.Main.Base.LoginName + " 双跟踪栏 " + LogName + " WL" + Addr.ToString() + " " + ((int)PLC.Data.PLC.WL[Addr][DTType]).ToString() + "→" + ValueLeft.ToString());
                        PLC.Data.PLC.WL[Addr][DTType] = ValueLeft;
                        OnValueLeftUpdate(ValueLeft);
                    }
                    break;
                case Data.PLC.Data_Type.DT:
                    if ((int)PLC.Data.PLC.DT[Addr][DTType] != ValueLeft)
                    {
                        PLC.Control.Main.Base.AddLog(PLC.Control.Main.Base.LoginName + " 双跟踪栏 " + LogName + " DT" + Addr.ToString() + " " + ((int)PLC.Data.PLC.DT[Addr][DTType]).ToString() + "→" + ValueLeft.ToString());
                        PLC.Data.PLC.DT[Addr][DTType] = ValueLeft;
                        OnValueLeftUpdate(ValueLeft);
                    }
                    break;
                case Data.PLC.Data_Type.LW:
                    if ((int)PLC.Data.PLC.LW[Addr][DTType] != ValueLeft)
                    {
                        PLC.Control.Main.Base.AddLog(PLC.Control.Main.Base.LoginName + " 双跟踪栏 " + LogName + " LW" + Addr.ToString() + " " + ((int)PLC.Data.PLC.LW[Addr][DTType]).ToString() + "→" + ValueLeft.ToString());
                        PLC.Data.PLC.LW[Addr][DTType] = ValueLeft;
                        OnValueLeftUpdate(ValueLeft);
                    }
                    break;
            }
        }
        /// <summary>
        /// 右值改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void PLCDoubleTrackBar_RightValueChanged(object sender, EventArgs e)
        {

            // Mirrors the left handler, but every read and write goes to Addr + Offset. A Type
            // with no case here does nothing.
            switch (Type)
            {
                case Data.PLC.Data_Type.WX:
                    // As on the left side, an equal value means no log, no write and no event.
                    // This keeps values loaded by Raed from being echoed back into memory.
                    if ((int)PLC.Data.PLC.WX[Addr + Offset][DTType] != ValueRight)
                    {
                        // The address shown in this log line is Addr, while the old value shown is
                        // read from Addr + Offset.
                        PLC.Control.Main.Base.AddLog(PLC.Control.Main.Base.LoginName + " 双跟踪栏 " + LogName + " WX" + Addr.ToString() + " " + ((int)PLC.Data.PLC.WX[Addr + Offset][DTType]).ToString() + "→" + ValueRight.ToString());
                        // Written before ValueRightUpdate is raised, so subscribers see the stored
                        // value.
                        PLC.Data.PLC.WX[Addr + Offset][DTType] = ValueRight;
                        OnValueRightUpdate(ValueRight);
                    }
                    break;
                case Data.PLC.Data_Type.WY:
                    if ((int)PLC.Data.PLC.WY[Addr + Offset][DTType] != ValueRight)
                    {
                        PLC.Control.Main.Base.AddLog(PLC.Control.Main.Base.LoginName + " 双跟踪栏 " + LogName + " WY" + Addr.ToString() + " " + ((int)PLC.Data.PLC.WY[Addr + Offset][DTType]).ToString() + "→" + ValueRight.ToString());
                        PLC.Data.PLC.WY[Addr + Offset][DTType] = ValueRight;
                        OnValueRightUpdate(ValueRight);
                    }
                    break;
                case Data.PLC.Data_Type.WR:
                    if ((int)PLC.Data.PLC.WR[Addr + Offset][DTType] != ValueRight)
                    {
                        PLC.Control.Main.Base.AddLog(PLC.Control.Main.Base.LoginName + " 双跟踪栏 " + LogName + " WR" + Addr.ToString() + " " + ((int)PLC.Data.PLC.WR[Addr + Offset][DTType]).ToString() + "→" + ValueRight.ToString());
                        PLC.Data.PLC.WR[Addr + Offset][DTType] = ValueRight;
                        OnValueRightUpdate(ValueRight);
                    }
                    break;
                case Data.PLC.Data_Type.WHR:
                    if ((int)PLC.Data.PLC.WHR[Addr + Offset][DTType] != ValueRight)
                    {
                        PLC.Control.Main.Base.AddLog(PLC.Control.Main.Base.LoginName + " 双跟踪栏 " + LogName + " WHR" + Addr.ToString() + " " + ((int)PLC.Data.PLC.WHR[Addr + Offset][DTType]).ToString() + "→" + ValueRight.ToString());
                        PLC.Data.PLC.WHR[Addr + Offset][DTType] = ValueRight;
                        OnValueRightUpdate(ValueRight);
                    }
                    break;
                case Data.PLC.Data_Type.WS:
                    if ((int)PLC.Data.PLC.WS[Addr + Offset][DTType] != ValueRight)
                    {
                        PLC.Control.Main.Base.AddLog(PLC.Control.Main.Base.LoginName + " 双跟踪栏 " + LogName + " WS" + Addr.ToString() + " " + ((int)PLC.Data.PLC.WS[Addr + Offset][DTType]).ToString() + "→" + ValueRight.ToString());
                        PLC.Data.PLC.WS[Addr + Offset][DTType] = ValueRight;
                        OnValueRightUpdate(ValueRight);
                    }
                    break;
                case Data.PLC.Data_Type.WL:
                    if ((int)PLC.Data.PLC.WL[Addr + Offset][DTType] != ValueRight)
                    {
                        PLC.Control.Main.Base.AddLog(PLC.Control.Main.Base.LoginName + " 双跟踪栏 " + LogName + " WL" + Addr.ToString() + " " + ((int)PLC.Data.PLC.WL[Addr + Offset][DTType]).ToString() + "→" + ValueRight.ToString());
                        PLC.Data.PLC.WL[Addr + Offset][DTType] = ValueRight;
                        OnValueRightUpdate(ValueRight);
                    }
                    break;
                case Data.PLC.Data_Type.DT:
                    if ((int)PLC.Data.PLC.DT[Addr + Offset][DTType] != ValueRight)
                    {
                        PLC.Control.Main.Base.AddLog(PLC.Control.Main.Base.LoginName + " 双跟踪栏 " + LogName + " DT" + Addr.ToString() + " " + ((int)PLC.Data.PLC.DT[Addr + Offset][DTType]).ToString() + "→" + ValueRight.ToString());
                        PLC.Data.PLC.DT[Addr + Offset][DTType] = ValueRight;
                        OnValueRightUpdate(ValueRight);
                    }
                    break;
                case Data.PLC.Data_Type.LW:
                    if ((int)PLC.Data.PLC.LW[Addr + Offset][DTType] != ValueRight)
                    {
                        PLC.Control.Main.Base.AddLog(PLC.Control.Main.Base.LoginName + " 双跟踪栏 " + LogName + " LW" + Addr.ToString() + " " + ((int)PLC.Data.PLC.LW[Addr + Offset][DTType]).ToString() + "→" + ValueRight.ToString());
                        PLC.Data.PLC.LW[Addr + Offset][DTType] = ValueRight;
                        OnValueRightUpdate(ValueRight);
                    }
                    break;
            }
        }
        #endregion

        /// <summary>
        /// 重写Check 
        /// 功能：赋值结束判断 一类指令完成后处理
        /// </summary>
        public override void Check()
        {
            // Raed runs after the base check, so each check ends with the thumbs reloaded from PLC
            // memory.
            base.Check();
            Raed();
        }

        /// <summary>
        /// 读取数据
        /// </summary>
        void Raed()
        {
            // Both locals are assigned in every case that does not throw, which lets the code
            // after the switch use them.
            int left, right;
            // Unlike the two value-changed handlers, an unlisted Type throws here, so an
            // unsupported area shows up on the first Check.
            switch (Type)
            {
                case Data.PLC.Data_Type.WX:
                    // The left register is clamped to Minimum and Maximum. A clamped value is
                    // written back to the register before the control changes. Example: with
                    // Minimum 0 and Maximum 100, a register value of -5 becomes 0 and 105 becomes 100.
                    left = (int)PLC.Data.PLC.WX[Addr][DTType];
                    if (left < Minimum)
                    { left = Minimum; PLC.Data.PLC.WX[Addr][DTType] = left; }
                    else if (left > Maximum)
                    { left = Maximum; PLC.Data.PLC.WX[Addr][DTType] = left; }

                    // The right value lives Offset registers after Addr. It is clamped against the
                    // left value just read and against Maximum. Example: with left 20 and Maximum
                    // 100, a register value of 150 becomes 100 and 10 becomes 20. Either clamped
                    // value is written back to the register.
                    right = (int)PLC.Data.PLC.WX[Addr + Offset][DTType];
                    if (right < left)
                    { right = left; PLC.Data.PLC.WX[Addr + Offset][DTType] = right; }
                    else if (right > Maximum)
                    { right = Maximum; PLC.Data.PLC.WX[Addr + Offset][DTType] = right; }
                    break;
                // This case and every one after it repeat the WX steps on their own register area.
                // Clamped values are written back without a log entry, unlike the writes made by
                // the handlers.
                case Data.PLC.Data_Type.WY:
                    left = (int)PLC.Data.PLC.WY[Addr][DTType];
                    if (left < Minimum)
                    { left = Minimum; PLC.Data.PLC.WY[Addr][DTType] = left; }
                    else if (left > Maximum)
                    { left = Maximum; PLC.Data.PLC.WY[Addr][DTType] = left; }

                    right = (int)PLC.Data.PLC.WY[Addr + Offset][DTType];
                    // If left was clamped to Maximum, any smaller right value is raised to that
                    // same Maximum.
                    if (right < left)
                    { right = left; PLC.Data.PLC.WY[Addr + Offset][DTType] = right; }
                    else if (right > Maximum)
                    { right = Maximum; PLC.Data.PLC.WY[Addr + Offset][DTType] = right; }
                    break;
                case Data.PLC.Data_Type.WR:
                    left = (int)PLC.Data.PLC.WR[Addr][DTType];
                    if (left < Minimum)
                    { left = Minimum; PLC.Data.PLC.WR[Addr][DTType] = left; }
                    else if (left > Maximum)
                    { left = Maximum; PLC.Data.PLC.WR[Addr][DTType] = left; }

                    right = (int)PLC.Data.PLC.WR[Addr + Offset][DTType];
                    // Right is never compared with Minimum directly. It is kept at or above left,
                    // which is already at least Minimum.
                    if (right < left)
                    { right = left; PLC.Data.PLC.WR[Addr + Offset][DTType] = right; }
                    else if (right > Maximum)
                    { right = Maximum; PLC.Data.PLC.WR[Addr + Offset][DTType] = right; }
                    break;
                case Data.PLC.Data_Type.WHR:
                    left = (int)PLC.Data.PLC.WHR[Addr][DTType];
                    if (left < Minimum)
                    { left = Minimum; PLC.Data.PLC.WHR[Addr][DTType] = left; }
                    else if (left > Maximum)
                    { left = Maximum; PLC.Data.PLC.WHR[Addr][DTType] = left; }

                    right = (int)PLC.Data.PLC.WHR[Addr + Offset][DTType];
                    if (right < left)
                    { right = left; PLC.Data.PLC.WHR[Addr + Offset][DTType] = right; }
                    else if (right > Maximum)
                    { right = Maximum; PLC.Data.PLC.WHR[Addr + Offset][DTType] = right; }
                    break;
                case Data.PLC.Data_Type.WS:
                    left = (int)PLC.Data.PLC.WS[Addr][DTType];
                    if (left < Minimum)
                    { left = Minimum; PLC.Data.PLC.WS[Addr][DTType] = left; }
                    else if (left > Maximum)
                    { left = Maximum; PLC.Data.PLC.WS[Addr][DTType] = left; }

                    right = (int)PLC.Data.PLC.WS[Addr + Offset][DTType];
                    if (right < left)
                    { right = left; PLC.Data.PLC.WS[Addr + Offset][DTType] = right; }
                    else if (right > Maximum)
                    { right = Maximum; PLC.Data.PLC.WS[Addr + Offset][DTType] = right; }
                    break;
                case Data.PLC.Data_Type.WL:
                    left = (int)PLC.Data.PLC.WL[Addr][DTType];
                    if (left < Minimum)
                    { left = Minimum; PLC.Data.PLC.WL[Addr][DTType] = left; }
                    else if (left > Maximum)
                    { left = Maximum; PLC.Data.PLC.WL[Addr][DTType] = left; }

                    right = (int)PLC.Data.PLC.WL[Addr + Offset][DTType];
                    if (right < left)
                    { right = left; PLC.Data.PLC.WL[Addr + Offset][DTType] = right; }
                    else if (right > Maximum)
                    { right = Maximum; PLC.Data.PLC.WL[Addr + Offset][DTType] = right; }
                    break;
                case Data.PLC.Data_Type.DT:
                    left = (int)PLC.Data.PLC.DT[Addr][DTType];
                    if (left < Minimum)
                    { left = Minimum; PLC.Data.PLC.DT[Addr][DTType] = left; }
                    else if (left > Maximum)
                    { left = Maximum; PLC.Data.PLC.DT[Addr][DTType] = left; }

                    right = (int)PLC.Data.PLC.DT[Addr + Offset][DTType];
                    if (right < left)
                    { right = left; PLC.Data.PLC.DT[Addr + Offset][DTType] = right; }
                    else if (right > Maximum)
                    { right = Maximum; PLC.Data.PLC.DT[Addr + Offset][DTType] = right; }
                    break;
                case Data.PLC.Data_Type.LW:
                    left = (int)PLC.Data.PLC.LW[Addr][DTType];
                    if (left < Minimum)
                    { left = Minimum; PLC.Data.PLC.LW[Addr][DTType] = left; }
                    else if (left > Maximum)
                    { left = Maximum; PLC.Data.PLC.LW[Addr][DTType] = left; }

                    right = (int)PLC.Data.PLC.LW[Addr + Offset][DTType];
                    if (right < left)
                    { right = left; PLC.Data.PLC.LW[Addr + Offset][DTType] = right; }
                    else if (right > Maximum)
                    { right = Maximum; PLC.Data.PLC.LW[Addr + Offset][DTType] = right; }
                    break;
                // Any Data_Type without a register area case above ends here.
                default:
                    throw new Exception("无法使用的Data_Type类型.....");
            }
            // When the new left would pass the control's current right, right is moved first. For
            // example, if the control shows 10–30 and the registers hold 50–80, ValueRight becomes
            // 80 before ValueLeft becomes 50, so the left value never sits above the right one.
            if (left > ValueRight)
            { ValueRight = right; OnValueRightUpdate(ValueRight); }
            // In the other order, for example a control at 40–80 and registers at 10–20, left
            // drops to 10 here while right is still 80. Then the next step lowers right to 20.
            if (ValueLeft != left)
            { ValueLeft = left; OnValueLeftUpdate(ValueLeft); }
            // This is skipped when the first step already set right, so ValueRightUpdate is raised
            // at most once for the same value.
            if (ValueRight != right)
            { ValueRight = right; OnValueRightUpdate(ValueRight); }
        }
    }
}
