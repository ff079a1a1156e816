/*
 * A masked text box that keeps its own enabled flag, colors itself from BaseTheme, and carries PLC
 * settings that decide when it may be edited. Check combines those settings with shared PLC state
 * (homing, manual mode, door closed, current user level) and writes the result to Enabled. The
 * Enabled setter passes the value to SetControlEnabled and switches the foreground between the
 * normal and invalid theme colors. ThemeChage reapplies the colors from the same flag.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PLCEx.Control.Main;
using PLCEx.Data;
using static PLCEx.Control.Main.Base;
using static PLCEx.Control.Main.BaseTheme;
using static PLCEx.Data.PLC;
namespace PLCEx.Control.Control
{
    [ToolboxItem(true), System.Drawing.ToolboxBitmap(typeof(MaskedTextBox))]
    public class MyMaskedTextBox : MaskedTextBox, IMyControl, ITheme
    {
        /// <summary>
        /// Backing flag for the Enabled property below, which hides the base property of the same
        /// name; it starts true, matching the normal foreground set in the constructor.
        /// </summary>
        private bool _enabled = true;
        private string _logName = "";
        private int _prog_num;
        private int _unit_num;
        private int _door_num;
        private bool _bMan;
        private bool _bDoor;
        private bool _bHome;
        /// <summary>
        /// Minimum user level for Check, compared with PLC.User by the enum's ordering: any user at
        /// or above this level passes.
        /// </summary>
        private UserClass _userClass = UserClass.操作工;
        /// <summary>
        /// Extra gate for Check: when false, the control is disabled whatever the PLC state is.
        /// </summary>
        private bool _bEEnabled = true;

        #region 构造函数

        /// <summary>
        /// 构造
        /// </summary>
        public MyMaskedTextBox() : base()
        {
            this.BackColor = BaseTheme.InputBackColor;
            this.ForeColor = BaseTheme.FormForeColor;
            this.TabStop = false;
        }

        #endregion

        #region 主题改变

        /// <summary>
        /// 主题改变
        /// </summary>
        public virtual void ThemeChage()
        {
            this.BackColor = BaseTheme.InputBackColor;
            if (Enabled)
            {
                this.ForeColor = BaseTheme.FormForeColor;
            }
            else
            {
                this.ForeColor = BaseTheme.InvalidForeColor;
            }
        }
        #endregion

        #region 开放参数

        /// <summary>
        /// 获取或设置一个值，该值指示控件是否可以对用户交互作出响应。
        /// </summary>
        [Browsable(true), Description("获取或设置一个值，该值指示控件是否可以对用户交互作出响应。"), Category("行为")]
        public bool Enabled
        {
            get
            {
                return _enabled;
            }
            set
            {
                // Acts only on a real change, so repeated Check calls with the same result neither
                // call SetControlEnabled again nor reset the foreground.
                if (_enabled != value)
                {
                    _enabled = value;

                    // 更改所有子控件的Enabled值
                    SetControlEnabled(this, Enabled);

                    // 当前子控件Enabled值更改后，更新当前子控件的前景颜色
                    if (Enabled)
                    {
                        this.ForeColor = BaseTheme.FormForeColor;
                    }
                    else
                    {
                        this.ForeColor = BaseTheme.InvalidForeColor;
                    }
                }
            }
        }

        /// <summary>
        /// 记录Log时的名称
        /// </summary>
        [Browsable(true), Description("记录Log时的名称"), Category("PLC")]
        public string LogName
        {
            get
            {
                // The first read with no name set adopts Name and keeps it; if Name is itself
                // empty, the field stays empty and this fallback runs again on the next read.
                if (String.IsNullOrEmpty(_logName))
                {
                    _logName = this.Name.Clone().ToString();
                }
                return _logName;
            }
            set
            {
                // Null is ignored, so the field never holds null; assigning an empty string clears
                // it and brings the Name fallback back.
                if (value != null && _logName != value)
                {
                    _logName = value;
                }
            }
        }

        /// <summary>
        /// 程序编号
        /// </summary>
        [Browsable(true), Description("程序编号"), Category("PLC")]
        public Int32 ProgramNum { get => _prog_num; set => _prog_num = value; }

        /// <summary>
        /// 单元编号
        /// </summary>
        [Browsable(true), Description("单元编号"), Category("PLC")]
        public Int32 UnitNum { get => _unit_num; set => _unit_num = value; }

        /// <summary>
        /// 门编号
        /// </summary>
        [Browsable(true), Description("门编号"), Category("PLC")]
        public Int32 DoorNum { get => _door_num; set => _door_num = value; }

        /// <summary>
        /// 手动状态下运行
        /// </summary>
        [Browsable(true), Description("手动状态下运行"), Category("PLC")]
        public bool Man { get => _bMan; set => _bMan = value; }

        /// <summary>
        /// 安全门关闭状态下运行
        /// </summary>
        [Browsable(true), Description("安全门关闭状态下运行"), Category("PLC")]
        public bool Door { get => _bDoor; set => _bDoor = value; }

        /// <summary>
        /// 回零完成运行
        /// </summary>
        [Browsable(true), Description("回零完成运行"), Category("PLC")]
        public bool Home { get => _bHome; set => _bHome = value; }

        /// <summary>
        /// 操作用户
        /// </summary>
        [Browsable(true), Description("操作用户"), Category("PLC")]
        public UserClass UserClass { get => _userClass; set => _userClass = value; }

        /// <summary>
        /// 外部控制
        /// </summary>
        [Browsable(true), Description("外部控制"), Category("PLC")]
        public bool EEnabled { get => _bEEnabled; set => _bEEnabled = value; }

        #endregion

        #region 方法

        /// <summary>
        /// All four conditions must hold. Home, Man and Door each waive their PLC check when false;
        /// when true, the matching PLC flag must be set, indexed by ProgramNum with UnitNum, or
        /// with DoorNum for the door. Example: Home true, Man and Door false, EEnabled true gives
        /// Enabled = 回零完成[ProgramNum, UnitNum] &amp;&amp; PLC.User &gt;= UserClass.
        /// </summary>
        public virtual void Check()
        {
            Enabled =
                (PLC.回零完成[ProgramNum, UnitNum] || (!Home)) &&
                (PLC.Manual[ProgramNum, UnitNum] || (!Man)) &&
                ((PLC.DoorClose[ProgramNum, DoorNum]) || (!Door)) &&
                (EEnabled && (PLC.User >= UserClass));
        }


        #endregion
    }
}
