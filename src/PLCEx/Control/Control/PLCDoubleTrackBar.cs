/*
 * A two-thumb slider bound to two registers in the shared PLC tables. The left thumb maps to Addr
 * and the right thumb to Addr plus an offset chosen by DTType. When the user moves a thumb, the
 * base class raises LeftValueChanged or RightValueChanged; the handlers here log the change, write
 * the new value into the table picked by Type, and then raise ValueLeftUpdate or ValueRightUpdate.
 * Check works the other way: it clamps the stored registers into the slider's range, writes back
 * any correction, and moves the thumbs to match. Set Type before Addr, because the Addr setter
 * checks the address against the current Type.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using PLCEx.Control.Main;
using PLCEx.Data;
using static PLCEx.Data.PLC;

namespace PLCEx.Control.Control;

/// <summary>
///     用于输出范围的计量条
/// </summary>
[ToolboxItem(true)]
[ToolboxBitmap(typeof(TrackBar))]
public class PLCDoubleTrackBar : MyDoubleTrackBar
{
    /// <summary>
    /// Signature of the left-thumb notification; NewState is the left value that has just been
    /// written to the register.
    /// </summary>
    public delegate void ValueLeftUpdateEventHandler(int NewState);

    /// <summary>
    /// Signature of the right-thumb notification; NewState is the right value that has just been
    /// written to the register at Addr plus the offset.
    /// </summary>
    public delegate void ValueRightUpdateEventHandler(int NewState);

    /// <summary>
    /// Register offset from Addr to the right thumb's value, set only by the DTType setter: 1 by
    /// default, 2 for DINT/UDINT/REAL, 4 for LREAL/LINT/ULINT. For example, with Addr 100 and REAL,
    /// the right value lives at register 102.
    /// </summary>
    private int _bPct;

    /// <summary>
    /// Selects which PLC table (WX, WY, WR, WHR, WS, WL, DT or LW) both handlers and CheckAll read
    /// and write.
    /// </summary>
    private Data_Type _dType;
    /// <summary>
    /// Backing value for DTType. Assigning this field directly skips the DTType setter, so _bPct
    /// keeps the offset of the previous type.
    /// </summary>
    public DT_Type MyDTType;
    /// <summary>
    /// Address of the left register, as returned by Base.DataAddrChecked when Addr was set.
    /// </summary>
    private int _pct;

    /// <summary>
    /// Backing delegate list for ValueLeftUpdate; it is null while nobody is subscribed.
    /// </summary>
    private ValueLeftUpdateEventHandler ValueLeftUpdateEvent;

    private ValueRightUpdateEventHandler ValueRightUpdateEvent;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public PLCDoubleTrackBar()
    {
        // Set to the same value the INT branch of the DTType setter gives, so the offset is valid
        // before any property runs.
        _bPct = 1;
        TabStop = false;
        // Type is assigned through its property before DTType, so both defaults are in place
        // before the change handlers are attached.
        Type = Data_Type.DT;
        DTType = DT_Type.INT;
        // From here on, every thumb change reaches the PLC table through these handlers.
        LeftValueChanged += PLCDoubleTrackBar_LeftValueChanged;
        RightValueChanged += PLCDoubleTrackBar_RightValueChanged;
    }

    public event ValueLeftUpdateEventHandler ValueLeftUpdate
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        add
        {
            // Lock-free subscribe: it takes a snapshot of the list, builds the combined list, and
            // swaps it in only if the field still holds the snapshot. If another thread changed
            // the field in between, it retries.
            ValueLeftUpdateEventHandler valueLeftUpdateEventHandler = ValueLeftUpdateEvent;
            ValueLeftUpdateEventHandler valueLeftUpdateEventHandler2;
            do
            {
                valueLeftUpdateEventHandler2 = valueLeftUpdateEventHandler;
                ValueLeftUpdateEventHandler value2 = (ValueLeftUpdateEventHandler)(object)Delegate.Combine(valueLeftUpdateEventHandler2, value);
                // CompareExchange returns whatever the field held. If that differs from the
                // snapshot, the swap did not happen and the loop runs again with the newer list.
                valueLeftUpdateEventHandler = Interlocked.CompareExchange(ref ValueLeftUpdateEvent, value2, valueLeftUpdateEventHandler2);
            }
            while ((object)valueLeftUpdateEventHandler != valueLeftUpdateEventHandler2);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        remove
        {
            // Mirrors the add accessor using Delegate.Remove. Removing a handler that was never
            // added yields the same list, and the loop ends on the first pass.
            ValueLeftUpdateEventHandler valueLeftUpdateEventHandler = ValueLeftUpdateEvent;
            ValueLeftUpdateEventHandler valueLeftUpdateEventHandler2;
            do
            {
                valueLeftUpdateEventHandler2 = valueLeftUpdateEventHandler;
                ValueLeftUpdateEventHandler value2 = (ValueLeftUpdateEventHandler)(object)Delegate.Remove(valueLeftUpdateEventHandler2, value);
                valueLeftUpdateEventHandler = Interlocked.CompareExchange(ref ValueLeftUpdateEvent, value2, valueLeftUpdateEventHandler2);
            }
            while ((object)valueLeftUpdateEventHandler != valueLeftUpdateEventHandler2);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnValueLeftUpdate(int NewState)
    {
        // With no subscribers the field is null and nothing is raised. The field is read once, so
        // a concurrent unsubscribe cannot null it mid-call.
        ValueLeftUpdateEvent?.Invoke(NewState);
    }

    /// <summary>
    /// Same compare-and-swap subscription pattern as ValueLeftUpdate, applied to the right-thumb
    /// list.
    /// </summary>
    public event ValueRightUpdateEventHandler ValueRightUpdate
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        add
        {
            ValueRightUpdateEventHandler valueRightUpdateEventHandler = ValueRightUpdateEvent;
            ValueRightUpdateEventHandler valueRightUpdateEventHandler2;
            do
            {
                valueRightUpdateEventHandler2 = valueRightUpdateEventHandler;
                ValueRightUpdateEventHandler value2 = (ValueRightUpdateEventHandler)(object)Delegate.Combine(valueRightUpdateEventHandler2, value);
                valueRightUpdateEventHandler = Interlocked.CompareExchange(ref ValueRightUpdateEvent, value2, valueRightUpdateEventHandler2);
            }
            while ((object)valueRightUpdateEventHandler != valueRightUpdateEventHandler2);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        remove
        {
            ValueRightUpdateEventHandler valueRightUpdateEventHandler = ValueRightUpdateEvent;
            ValueRightUpdateEventHandler valueRightUpdateEventHandler2;
            do
            {
                valueRightUpdateEventHandler2 = valueRightUpdateEventHandler;
                ValueRightUpdateEventHandler value2 = (ValueRightUpdateEventHandler)(object)Delegate.Remove(valueRightUpdateEventHandler2, value);
                valueRightUpdateEventHandler = Interlocked.CompareExchange(ref ValueRightUpdateEvent, value2, valueRightUpdateEventHandler2);
            }
            while ((object)valueRightUpdateEventHandler != valueRightUpdateEventHandler2);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnValueRightUpdate(int NewState)
    {
        // Raised by the right-value handler after a write, and by CheckAll when it moves the right
        // thumb.
        ValueRightUpdateEvent?.Invoke(NewState);
    }

    /// <summary>
    ///     软元件名称
    /// </summary>
    [Category("PLC")]
    [Description("软元件名称")]
    [Browsable(true)]
    public Data_Type Type
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return _dType;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            // Changing Type later does not re-check Addr or reload the thumbs; that happens only
            // through the Addr setter and Check.
            _dType = value;
        }
    }

    /// <summary>
    ///     数据类型
    /// </summary>
    [Category("PLC")]
    [Description("数据类型")]
    [Browsable(true)]
    public DT_Type DTType
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return MyDTType;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            // The switch reads DTType back through the getter, which returns the value just
            // stored, so the offset always follows the latest type.
            MyDTType = value;
            switch (DTType)
            {
                // These types take two registers each, so the right value starts two registers
                // after the left.
                case DT_Type.DINT:
                case DT_Type.UDINT:
                case DT_Type.REAL:
                    _bPct = 2;
                    break;
                // These types take four registers each, so the right value starts four registers
                // after the left.
                case DT_Type.LREAL:
                case DT_Type.LINT:
                case DT_Type.ULINT:
                    _bPct = 4;
                    break;
                // INT and every other type not listed above use an offset of one register.
                default:
                    _bPct = 1;
                    break;
            }
        }
    }

    /// <summary>
    ///     地址
    /// </summary>
    [Category("PLC")]
    [Description("地址")]
    [Browsable(true)]
    public int Addr
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return _pct;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            // Stores whatever Base.DataAddrChecked returns for this value under the current Type,
            // not necessarily the value passed in.
            _pct = Base.DataAddrChecked(value, Type);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void PLCDoubleTrackBar_LeftValueChanged(object sender, EventArgs e)
    {
        // Each case below is the same apart from the PLC table it uses: compare, log, write,
        // notify. A Type with no case leaves the register untouched and raises nothing.
        switch (Type)
        {
            case Data_Type.WX:
                // If the register already holds the thumb's value, nothing is logged, written or
                // raised. This also stops a thumb that was set from the register, as CheckAll
                // does, from writing the same value back.
                if ((int)PLC.WX[Addr][DTType] != ValueLeft)
                {
                    // The old value is read for the log before the write below replaces it, so
                    // this step has to come first.
                    Base.AddLog(Base.LoginName + " 正在修改 " + LogName + " 软元件 " + Addr + " 旧的数据为 " + (int)PLC.WX[Addr][DTType] + " 正被改为 " + ValueLeft);
                    PLC.WX[Addr][DTType] = ValueLeft;
                    // Raised after the write, so subscribers reading the register see the new
                    // value.
                    OnValueLeftUpdate(ValueLeft);
                }
                break;
            case Data_Type.WY:
                if ((int)PLC.WY[Addr][DTType] != ValueLeft)
                {
                    Base.AddLog(Base.LoginName + " 正在修改 " + LogName + " 软元件 " + Addr + " 旧的数据为 " + (int)PLC.WY[Addr][DTType] + " 正被改为 " + ValueLeft);
                    PLC.WY[Addr][DTType] = ValueLeft;
                    OnValueLeftUpdate(ValueLeft);
                }
                break;
            case Data_Type.WR:
                if ((int)PLC.WR[Addr][DTType] != ValueLeft)
                {
                    Base.AddLog(Base.LoginName + " 正在修改 " + LogName + " 软元件 " + Addr + " 旧的数据为 " + (int)PLC.WR[Addr][DTType] + " 正被改为 " + ValueLeft);
                    PLC.WR[Addr][DTType] = ValueLeft;
                    OnValueLeftUpdate(ValueLeft);
                }
                break;
            case Data_Type.WHR:
                if ((int)PLC.WHR[Addr][DTType] != ValueLeft)
                {
                    Base.AddLog(Base.LoginName + " 正在修改 " + LogName + " 软元件 " + Addr + " 旧的数据为 " + (int)PLC.WHR[Addr][DTType] + " 正被改为 " + ValueLeft);
                    PLC.WHR[Addr][DTType] = ValueLeft;
                    OnValueLeftUpdate(ValueLeft);
                }
                break;
            case Data_Type.WS:
                if ((int)PLC.WS[Addr][DTType] != ValueLeft)
                {
                    Base.AddLog(Base.LoginName + " 正在修改 " + LogName + " 软元件 " + Addr + " 旧的数据为 " + (int)PLC.WS[Addr][DTType] + " 正被改为 " + ValueLeft);
                    PLC.WS[Addr][DTType] = ValueLeft;
                    OnValueLeftUpdate(ValueLeft);
                }
                break;
            case Data_Type.WL:
                if ((int)PLC.WL[Addr][DTType] != ValueLeft)
                {
                    Base.AddLog(Base.LoginName + " 正在修改 " + LogName + " 软元件 " + Addr + " 旧的数据为 " + (int)PLC.WL[Addr][DTType] + " 正被改为 " + ValueLeft);
                    PLC.WL[Addr][DTType] = ValueLeft;
                    OnValueLeftUpdate(ValueLeft);
                }
                break;
            // DT is the table the constructor selects by default.
            case Data_Type.DT:
                if ((int)PLC.DT[Addr][DTType] != ValueLeft)
                {
                    Base.AddLog(Base.LoginName + " 正在修改 " + LogName + " 软元件 " + Addr + " 旧的数据为 " + (int)PLC.DT[Addr][DTType] + " 正被改为 " + ValueLeft);
                    PLC.DT[Addr][DTType] = ValueLeft;
                    OnValueLeftUpdate(ValueLeft);
                }
                break;
            case Data_Type.LW:
                if ((int)PLC.LW[Addr][DTType] != ValueLeft)
                {
                    Base.AddLog(Base.LoginName + " 正在修改 " + LogName + " 软元件 " + Addr + " 旧的数据为 " + (int)PLC.LW[Addr][DTType] + " 正被改为 " + ValueLeft);
                    PLC.LW[Addr][DTType] = ValueLeft;
                    OnValueLeftUpdate(ValueLeft);
                }
                // Any other Type falls through: the thumb keeps its new position but no register
                // changes.
                break;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void PLCDoubleTrackBar_RightValueChanged(object sender, EventArgs e)
    {
        // Same flow as the left handler, but against register Addr + _bPct. For example, with Addr
        // 10 and DINT the right value is compared with and written to register 12.
        switch (Type)
        {
            case Data_Type.WX:
                // The equality test skips redundant log entries and writes when the register
                // already matches ValueRight.
                if ((int)PLC.WX[Addr + _bPct][DTType] != ValueRight)
                {
                    Base.AddLog(Base.LoginName + " 正在修改 " + LogName + " 软元件 " + Addr + " 旧的数据为 " + (int)PLC.WX[Addr + _bPct][DTType] + " 正被改为 " + ValueRight);
                    PLC.WX[Addr + _bPct][DTType] = ValueRight;
                    // Notification follows the write, as in the left handler.
                    OnValueRightUpdate(ValueRight);
                }
                break;
            case Data_Type.WY:
                if ((int)PLC.WY[Addr + _bPct][DTType] != ValueRight)
                {
                    Base.AddLog(Base.LoginName + " 正在修改 " + LogName + " 软元件 " + Addr + " 旧的数据为 " + (int)PLC.WY[Addr + _bPct][DTType] + " 正被改为 " + ValueRight);
                    PLC.WY[Addr + _bPct][DTType] = ValueRight;
                    OnValueRightUpdate(ValueRight);
                }
                break;
            case Data_Type.WR:
                if ((int)PLC.WR[Addr + _bPct][DTType] != ValueRight)
                {
                    Base.AddLog(Base.LoginName + " 正在修改 " + LogName + " 软元件 " + Addr + " 旧的数据为 " + (int)PLC.WR[Addr + _bPct][DTType] + " 正被改为 " + ValueRight);
                    PLC.WR[Addr + _bPct][DTType] = ValueRight;
                    OnValueRightUpdate(ValueRight);
                }
                break;
            case Data_Type.WHR:
                if ((int)PLC.WHR[Addr + _bPct][DTType] != ValueRight)
                {
                    Base.AddLog(Base.LoginName + " 正在修改 " + LogName + " 软元件 " + Addr + " 旧的数据为 " + (int)PLC.WHR[Addr + _bPct][DTType] + " 正被改为 " + ValueRight);
                    PLC.WHR[Addr + _bPct][DTType] = ValueRight;
                    OnValueRightUpdate(ValueRight);
                }
                break;
            case Data_Type.WS:
                if ((int)PLC.WS[Addr + _bPct][DTType] != ValueRight)
                {
                    Base.AddLog(Base.LoginName + " 正在修改 " + LogName + " 软元件 " + Addr + " 旧的数据为 " + (int)PLC.WS[Addr + _bPct][DTType] + " 正被改为 " + ValueRight);
                    PLC.WS[Addr + _bPct][DTType] = ValueRight;
                    OnValueRightUpdate(ValueRight);
                }
                break;
            case Data_Type.WL:
                if ((int)PLC.WL[Addr + _bPct][DTType] != ValueRight)
                {
                    Base.AddLog(Base.LoginName + " 正在修改 " + LogName + " 软元件 " + Addr + " 旧的数据为 " + (int)PLC.WL[Addr + _bPct][DTType] + " 正被改为 " + ValueRight);
                    PLC.WL[Addr + _bPct][DTType] = ValueRight;
                    OnValueRightUpdate(ValueRight);
                }
                break;
            case Data_Type.DT:
                if ((int)PLC.DT[Addr + _bPct][DTType] != ValueRight)
                {
                    Base.AddLog(Base.LoginName + " 正在修改 " + LogName + " 软元件 " + Addr + " 旧的数据为 " + (int)PLC.DT[Addr + _bPct][DTType] + " 正被改为 " + ValueRight);
                    PLC.DT[Addr + _bPct][DTType] = ValueRight;
                    OnValueRightUpdate(ValueRight);
                }
                break;
            case Data_Type.LW:
                if ((int)PLC.LW[Addr + _bPct][DTType] != ValueRight)
                {
                    Base.AddLog(Base.LoginName + " 正在修改 " + LogName + " 软元件 " + Addr + " 旧的数据为 " + (int)PLC.LW[Addr + _bPct][DTType] + " 正被改为 " + ValueRight);
                    PLC.LW[Addr + _bPct][DTType] = ValueRight;
                    OnValueRightUpdate(ValueRight);
                }
                // Unlisted Type values leave the right register and the subscribers untouched.
                break;
        }
    }

    /// <summary>
    /// Runs the base check first, then syncs both registers and thumbs through CheckAll.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void Check()
    {
        // The base check runs before CheckAll, so the clamping below uses whatever Minimum and
        // Maximum the slider has afterwards.
        base.Check();
        CheckAll();
    }

    /// <summary>
    /// Brings both stored register values back inside the slider's range. Any out-of-range value is
    /// written back to the controller before the thumbs are moved. The left register is held to
    /// [Minimum, Maximum] and the right register to [left, Maximum], the left being the value just
    /// read. For example, with Minimum 0, Maximum 100, left register -5 and right register 120, the
    /// registers become 0 and 100 and both thumbs then move.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void CheckAll()
    {
        // num ends as the clamped left value and num2 as the clamped right value. Every listed
        // case assigns both before the thumb updates below.
        int num;
        int num2;
        switch (Type)
        {
            case Data_Type.WX:
            {
                // The left register is clamped to [Minimum, Maximum]; it is written back only when
                // it was out of range.
                num = (int)PLC.WX[Addr][DTType];
                if (num < Minimum)
                {
                    num = Minimum;
                    PLC.WX[Addr][DTType] = num;
                }
                else if (num > Maximum)
                {
                    num = Maximum;
                    PLC.WX[Addr][DTType] = num;
                }
                // The lower bound for the right register is the clamped left value, not Minimum.
                // For example, with left 30 and right 10, the right register becomes 30, so the
                // range never ends up inverted.
                num2 = (int)PLC.WX[Addr + _bPct][DTType];
                if (num2 < num)
                {
                    num2 = num;
                    PLC.WX[Addr + _bPct][DTType] = num2;
                }
                else if (num2 > Maximum)
                {
                    num2 = Maximum;
                    PLC.WX[Addr + _bPct][DTType] = num2;
                }
                break;
            }
            case Data_Type.WY:
            {
                num = (int)PLC.WY[Addr][DTType];
                if (num < Minimum)
                {
                    num = Minimum;
                    PLC.WY[Addr][DTType] = num;
                }
                else if (num > Maximum)
                {
                    num = Maximum;
                    PLC.WY[Addr][DTType] = num;
                }
                num2 = (int)PLC.WY[Addr + _bPct][DTType];
                if (num2 < num)
                {
                    num2 = num;
                    PLC.WY[Addr + _bPct][DTType] = num2;
                }
                else if (num2 > Maximum)
                {
                    num2 = Maximum;
                    PLC.WY[Addr + _bPct][DTType] = num2;
                }
                break;
            }
            case Data_Type.WR:
            {
                num = (int)PLC.WR[Addr][DTType];
                if (num < Minimum)
                {
                    num = Minimum;
                    PLC.WR[Addr][DTType] = num;
                }
                else if (num > Maximum)
                {
                    num = Maximum;
                    PLC.WR[Addr][DTType] = num;
                }
                num2 = (int)PLC.WR[Addr + _bPct][DTType];
                if (num2 < num)
                {
                    num2 = num;
                    PLC.WR[Addr + _bPct][DTType] = num2;
                }
                else if (num2 > Maximum)
                {
                    num2 = Maximum;
                    PLC.WR[Addr + _bPct][DTType] = num2;
                }
                break;
            }
            case Data_Type.WHR:
            {
                num = (int)PLC.WHR[Addr][DTType];
                if (num < Minimum)
                {
                    num = Minimum;
                    PLC.WHR[Addr][DTType] = num;
                }
                else if (num > Maximum)
                {
                    num = Maximum;
                    PLC.WHR[Addr][DTType] = num;
                }
                num2 = (int)PLC.WHR[Addr + _bPct][DTType];
                if (num2 < num)
                {
                    num2 = num;
                    PLC.WHR[Addr + _bPct][DTType] = num2;
                }
                else if (num2 > Maximum)
                {
                    num2 = Maximum;
                    PLC.WHR[Addr + _bPct][DTType] = num2;
                }
                break;
            }
            case Data_Type.WS:
            {
                num = (int)PLC.WS[Addr][DTType];
                if (num < Minimum)
                {
                    num = Minimum;
                    PLC.WS[Addr][DTType] = num;
                }
                else if (num > Maximum)
                {
                    num = Maximum;
                    PLC.WS[Addr][DTType] = num;
                }
                num2 = (int)PLC.WS[Addr + _bPct][DTType];
                if (num2 < num)
                {
                    num2 = num;
                    PLC.WS[Addr + _bPct][DTType] = num2;
                }
                else if (num2 > Maximum)
                {
                    num2 = Maximum;
                    PLC.WS[Addr + _bPct][DTType] = num2;
                }
                break;
            }
            case Data_Type.WL:
            {
                num = (int)PLC.WL[Addr][DTType];
                if (num < Minimum)
                {
                    num = Minimum;
                    PLC.WL[Addr][DTType] = num;
                }
                else if (num > Maximum)
                {
                    num = Maximum;
                    PLC.WL[Addr][DTType] = num;
                }
                num2 = (int)PLC.WL[Addr + _bPct][DTType];
                if (num2 < num)
                {
                    num2 = num;
                    PLC.WL[Addr + _bPct][DTType] = num2;
                }
                else if (num2 > Maximum)
                {
                    num2 = Maximum;
                    PLC.WL[Addr + _bPct][DTType] = num2;
                }
                break;
            }
            case Data_Type.DT:
            {
                num = (int)PLC.DT[Addr][DTType];
                if (num < Minimum)
                {
                    num = Minimum;
                    PLC.DT[Addr][DTType] = num;
                }
                else if (num > Maximum)
                {
                    num = Maximum;
                    PLC.DT[Addr][DTType] = num;
                }
                num2 = (int)PLC.DT[Addr + _bPct][DTType];
                if (num2 < num)
                {
                    num2 = num;
                    PLC.DT[Addr + _bPct][DTType] = num2;
                }
                else if (num2 > Maximum)
                {
                    num2 = Maximum;
                    PLC.DT[Addr + _bPct][DTType] = num2;
                }
                break;
            }
            case Data_Type.LW:
            {
                num = (int)PLC.LW[Addr][DTType];
                if (num < Minimum)
                {
                    num = Minimum;
                    PLC.LW[Addr][DTType] = num;
                }
                else if (num > Maximum)
                {
                    num = Maximum;
                    PLC.LW[Addr][DTType] = num;
                }
                num2 = (int)PLC.LW[Addr + _bPct][DTType];
                if (num2 < num)
                {
                    num2 = num;
                    PLC.LW[Addr + _bPct][DTType] = num2;
                }
                else if (num2 > Maximum)
                {
                    num2 = Maximum;
                    PLC.LW[Addr + _bPct][DTType] = num2;
                }
                break;
            }
            // An unlisted Type throws before anything is written or any thumb moves.
            default:
                throw new ArgumentException(DT_Type.REAL + "的存储DType必须是D或R存储器");
        }
        // Thumbs are updated only after both registers are settled. The left event is raised
        // before the right one, and each is raised only if its thumb actually moved. A range
        // moved past the right thumb moves that thumb first, as the left thumb stops at it.
        if (num > ValueRight)
        {
            // Example: with the thumbs at 20 and 40 and the registers clamped to 60 and 80, the
            // right thumb first moves to 80, then the left to 60, and the final test below finds
            // the right already at 80.
            ValueRight = num2;
            OnValueRightUpdate(ValueRight);
        }
        // Raised only when the left thumb actually changes; an unchanged value raises no event.
        if (ValueLeft != num)
        {
            ValueLeft = num;
            OnValueLeftUpdate(ValueLeft);
        }
        // If the first block already moved the right thumb to num2, this test finds them equal, so
        // the right event is not raised a second time.
        if (ValueRight != num2)
        {
            ValueRight = num2;
            OnValueRightUpdate(ValueRight);
        }
    }
}
