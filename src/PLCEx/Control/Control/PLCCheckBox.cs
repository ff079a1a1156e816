/*
 * Binds a WinForms check box to one bit of the shared PLC memory. A click flips the bit that Type
 * and Addr select in the static PLC tables and writes a log line with the login name, the old
 * value and the new value. Check() reads that bit back, applies the Reverse inversion, and updates
 * Checked. StateUpdate is raised only when the displayed state actually changes. Addr is validated
 * against the current Type, so Type should be assigned before Addr.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using PLCEx.Data;
namespace PLCEx.Control.Control
{
    /// <summary>
    /// 复选框控件
    /// </summary>
    [ToolboxItem(true), ToolboxBitmap(typeof(CheckBox))]
    public class PLCCheckBox : MyCheckBox
    {
        /// <summary>
        /// Wires the click handler once per instance and starts on the DT area, matching the field
        /// default of _Type.
        /// </summary>
        public PLCCheckBox() : base()
        {
            // 使控件位于窗口的不同位置
            this.Anchor = AnchorStyles.None;
            // 禁用 Tab 键
            this.TabStop = false;
            // 初始化软元件为DT
            this.Type = PLC.Bit_Type.DT;
            // 左键单击时发生的事件
            this.Click += new EventHandler(this.ButtonClick);

        }

        /// <summary>
        /// 状态更新委托
        /// </summary>
        /// <param name="NewState"></param>
        public delegate void StateUpdateEventHandler(bool NewState);

        /// <summary>
        /// 状态更新事件
        /// </summary>
        public event StateUpdateEventHandler StateUpdate;
        /// <summary>
        /// 状态更新事件
        /// </summary>
        /// <param name="NewState"></param>
        private void OnStateUpdate(bool NewState)
        {
            // 引发事件
             StateUpdate?.Invoke(NewState);
        }

        /// <summary>
        /// When true, the displayed Checked state is the inverse of the PLC bit. It affects reading
        /// only, because ButtonClick flips the raw bit without consulting it.
        /// </summary>
        private bool _Reverse = false;

        /// <summary>
        /// 读状态取反
        /// </summary>
        [Browsable(true), Category("PLC"), Description("读状态取反")]
        public bool Reverse
        {
            get
            {
                return this._Reverse;
            }
            set
            {
                this._Reverse = value;
            }
        }
        /// <summary>
        /// 软元件
        /// </summary>
        private PLC.Bit_Type _Type = PLC.Bit_Type.DT;

        /// <summary>
        /// 软元件名称
        /// </summary>
        [Browsable(true), Category("PLC"), Description("软元件名称")]
        public PLC.Bit_Type Type
        {
            get
            {
                return this._Type;
            }
            // Changing Type does not re-validate an Addr that was already stored, so a later Addr
            // assignment is what checks the pair.
            set
            {
                this._Type = value;
            }
        }
        /// <summary>
        /// 地址
        /// </summary>
        private double _Addr = 0;

        /// <summary>
        /// 地址
        /// </summary>
        [Browsable(true), Category("PLC"), Description("地址")]
        public double Addr
        {
            get
            {
                return this._Addr;
            }
            // The address is passed through BitAddrChecked using the Type in effect at that
            // moment. Assigning Addr before Type therefore validates it against the previous area.
            set
            {
                this._Addr = Main.Base.BitAddrChecked(value, this.Type);
            }
        }

        /// <summary>
        /// Toggles the PLC bit addressed by Type and Addr. In each branch the log message is built
        /// before the write, so "from" shows the old value and "to" shows its negation. A Type not
        /// listed here leaves the PLC untouched and writes no log. Checked is not set here; it
        /// follows the PLC on the next Check().
        /// </summary>
        private void ButtonClick(object sender, EventArgs e)
        {
            // 根据软元件类型执行相应操作
            switch (this.Type)
            {
                // Bit areas are indexed with the double Addr as stored, with no conversion.
                case PLC.Bit_Type.X:
                    // 取反输入继电器的状态
                    Main.Base.AddLog(Main.Base.LoginName + " 将" + this.LogName + " 输入继电器 " + this.Addr.ToString() + " 的状态从" + PLCEx.Data.PLC.X[this.Addr].ToString() + "变为" + (!PLCEx.Data.PLC.X[this.Addr]).ToString());
                    PLC.X[this.Addr] = !PLC.X[this.Addr];
                    break;
                case PLC.Bit_Type.Y:
                    // 取反输出继电器的状态
                    Main.Base.AddLog(Main.Base.LoginName + " 将" + this.LogName + " 输出继电器 " + this.Addr.ToString() + " 的状态从" + PLCEx.Data.PLC.Y[this.Addr].ToString() + "变为" + (!PLCEx.Data.PLC.Y[this.Addr]).ToString());
                    PLC.Y[this.Addr] = !PLC.Y[this.Addr];
                    break;
                case PLC.Bit_Type.R:
                    // 取反内部继电器的状态
                    Main.Base.AddLog(Main.Base.LoginName + " 将" + this.LogName + " 内部继电器 " + this.Addr.ToString() + " 的状态从" + PLCEx.Data.PLC.R[this.Addr].ToString() + "变为" + (!PLCEx.Data.PLC.R[this.Addr]).ToString());
                    PLC.R[this.Addr] = !PLC.R[this.Addr];
                    break;
                case PLC.Bit_Type.HR:
                    // 取反保持型内部继电器的状态
                    Main.Base.AddLog(Main.Base.LoginName + " 将" + this.LogName + " 保持型内部继电器 " + this.Addr.ToString() + " 的状态从" + PLCEx.Data.PLC.HR[this.Addr].ToString() + "变为" + (!PLCEx.Data.PLC.HR[this.Addr]).ToString());
                    PLC.HR[this.Addr] = !PLC.HR[this.Addr];
                    break;
                case PLC.Bit_Type.S:
                    // 取反步进继电器的状态
                    Main.Base.AddLog(Main.Base.LoginName + " 将" + this.LogName + " 步进继电器 " + this.Addr.ToString() + " 的状态从" + PLCEx.Data.PLC.S[this.Addr].ToString() + "变为" + (!PLCEx.Data.PLC.S[this.Addr]).ToString());
                    PLC.S[this.Addr] = !PLC.S[this.Addr];
                    break;
                case PLC.Bit_Type.L:
                    // 取反链接继电器的状态
                    Main.Base.AddLog(Main.Base.LoginName + " 将" + this.LogName + " 链接继电器 " + this.Addr.ToString() + " 的状态从" + PLCEx.Data.PLC.L[this.Addr].ToString() + "变为" + (!PLCEx.Data.PLC.L[this.Addr]).ToString());
                    PLC.L[this.Addr] = !PLC.L[this.Addr];
                    break;
                case PLC.Bit_Type.DT:
                    // 取反数据保存寄存器的位状态
                    Main.Base.AddLog(Main.Base.LoginName + " 将" + this.LogName + " 数据保存寄存器位 " + this.Addr.ToString() + " 的状态从" + PLCEx.Data.PLC.DT_B[this.Addr].ToString() + "变为" + (!PLCEx.Data.PLC.DT_B[this.Addr]).ToString());
                    PLC.DT_B[this.Addr] = !PLC.DT_B[this.Addr];
                    break;
                case PLC.Bit_Type.LW:
                    // 取反链接寄存器的位状态
                    Main.Base.AddLog(Main.Base.LoginName + " 将" + this.LogName + " 链接寄存器位 " + this.Addr.ToString() + " 的状态从" + PLCEx.Data.PLC.LW_B[this.Addr].ToString() + "变为" + (!PLCEx.Data.PLC.LW_B[this.Addr]).ToString());
                    PLC.LW_B[this.Addr] = !PLC.LW_B[this.Addr];
                    break;
                // Timers and counters are indexed by the integer part of Addr. For example, an
                // Addr of 5.3 becomes (int)5.3 = 5, so it addresses timer 5's Out flag.
                case PLC.Bit_Type.T:
                    // 取反定时器的输出状态
                    Main.Base.AddLog(Main.Base.LoginName + " 将" + this.LogName + " 定时器 " + ((int)this.Addr).ToString() + " 的状态从" + PLCEx.Data.PLC.T[(int)this.Addr].Out.ToString() + "变为" + (!PLCEx.Data.PLC.T[(int)this.Addr].Out).ToString());
                    PLC.T[(int)this.Addr].Out = !PLC.T[(int)this.Addr].Out;
                    break;
                case PLC.Bit_Type.CT:
                    // 取反计数器的输出状态
                    Main.Base.AddLog(Main.Base.LoginName + " 将" + this.LogName + " 计数器 " + ((int)this.Addr).ToString() + " 的状态从" + PLCEx.Data.PLC.CT[(int)this.Addr].Out.ToString() + "变为" + (!PLCEx.Data.PLC.CT[(int)this.Addr].Out).ToString());
                    PLC.CT[(int)this.Addr].Out = !PLC.CT[(int)this.Addr].Out;
                    break;
            }
        }

        /// <summary>
        /// 检查软元件状态
        /// </summary>
        public override void Check()
        {
            // Runs the base check first, then refreshes the displayed state from the PLC.
            base.Check();
            this.UpdateState();
        }


        /// <summary>
        /// 检查软元件状态
        /// </summary>
        private void UpdateState()
        {
            // Holds the PLC bit XOR Reverse. For example, a bit of true with Reverse true gives
            // false, which displays as unchecked.
            bool Check;
            switch (this.Type)
            {
                case PLC.Bit_Type.X:
                    // 更新输入继电器的状态
                    Check = PLC.X[this.Addr] ^ this.Reverse;
                    break;
                case PLC.Bit_Type.Y:
                    // 更新输出继电器的状态
                    Check = PLC.Y[this.Addr] ^ this.Reverse;
                    break;
                case PLC.Bit_Type.R:
                    // 更新内部继电器的状态
                    Check = PLC.R[this.Addr] ^ this.Reverse;
                    break;
                case PLC.Bit_Type.HR:
                    // 更新保持型内部继电器的状态
                    Check = PLC.HR[this.Addr] ^ this.Reverse;
                    break;
                case PLC.Bit_Type.S:
                    // 更新步进继电器的状态
                    Check = PLC.S[this.Addr] ^ this.Reverse;
                    break;
                case PLC.Bit_Type.L:
                    // 更新链接继电器的状态
                    Check = PLC.L[this.Addr] ^ this.Reverse;
                    break;
                case PLC.Bit_Type.DT:
                    // 更新数据保存寄存器位的状态
                    Check = PLC.DT_B[this.Addr] ^ this.Reverse;
                    break;
                case PLC.Bit_Type.LW:
                    // 更新链接寄存器位的状态
                    Check = PLC.LW_B[this.Addr] ^ this.Reverse;
                    break;
                // Uses the same integer truncation of Addr as ButtonClick, so reads and writes
                // target the same timer or counter.
                case PLC.Bit_Type.T:
                    // 更新定时器状态
                    Check = PLC.T[(int)this.Addr].Out ^ this.Reverse;
                    break;
                case PLC.Bit_Type.CT:
                    // 更新计数器状态
                    Check = PLC.CT[(int)this.Addr].Out ^ this.Reverse;
                    break;
                // An unrecognised Type returns before touching Checked, so the control keeps its
                // last state and raises no event.
                default:
                    return;
            }

            // Comparing before assigning means StateUpdate fires once per real transition, not on
            // every Check() call.
            if (this.Checked != Check)
            {
                this.Checked = Check;

                // 引发事件
                this.OnStateUpdate(this.Checked);
            }
        }
    }
}
