/*
 * Adds to StickControl the PLC gating properties used by the other controls. Check enables it only
 * when each requirement switched on by Home, Man and Door is met in the PLC arrays, EEnabled is
 * true, and PLC.User is not below UserClass.
 */
using System.ComponentModel;
using PLCEx.Control.Main;
using PLCEx.Data;

namespace PLCEx.Control.Control
{
    public class MyStickControl : StickControl, Base.IMyControl, BaseTheme.ITheme
    {
        public MyStickControl()
        {           
            // The log name starts empty, so the first read of LogName falls back to Name.
            _logName = "";
            UserClass = PLC.UserClass.管理员;
            _eEnabled = true;
        }

        #region ITheme 成员

        public virtual void ThemeChage()
        {
        }
        #endregion

        #region 属性

        private string _logName;

        [Browsable(true)]
        [Category("PLC")]
        [Description("记录Log时的名称")]
        public string LogName
        {
            get
            {
                if (string.IsNullOrEmpty(_logName))
                {
                    // The fallback is cached, so renaming the control later does not change a log
                    // name that has already been read.
                    _logName = Name.Clone().ToString();
                }
                return _logName;
            }
            set
            {
                // Null is ignored; an empty string is stored but replaced by Name on the next
                // read.
                if (value != null && _logName != value) _logName = value;
            }
        }

        private int _programNum;

        [Browsable(true)]
        [Category("PLC")]
        [Description("程序编号")]
        public int ProgramNum
        {
            get => _programNum;
            set => _programNum = value;
        }

        private int _unitNum;

        [Browsable(true)]
        [Category("PLC")]
        [Description("单元编号")]
        public int UnitNum
        {
            get => _unitNum;
            set => _unitNum = value;
        }

        /// <summary>
        /// Selects the entry in PLC.DoorClose together with ProgramNum, while UnitNum selects the
        /// homing and manual entries.
        /// </summary>
        private int _doorNum;

        [Browsable(true)]
        [Category("PLC")]
        [Description("门编号")]
        public int DoorNum
        {
            get => _doorNum;
            set => _doorNum = value;
        }

        private bool _man;

        [Browsable(true)]
        [Category("PLC")]
        [Description("手动状态下运行")]
        public bool Man
        {
            get => _man;
            set => _man = value;
        }

        private bool _door;

        [Browsable(true)]
        [Category("PLC")]
        [Description("安全门关闭状态下运行")]
        public bool Door
        {
            get => _door;
            set => _door = value;
        }

        private bool _home;

        [Browsable(true)]
        [Category("PLC")]
        [Description("回零完成运行")]
        public bool Home
        {
            get => _home;
            set => _home = value;
        }

        private PLC.UserClass _userClass;

        [Browsable(true)]
        [Category("PLC")]
        [Description("操作用户")]
        public PLC.UserClass UserClass
        {
            get => _userClass;
            set => _userClass = value;
        }

        private bool _eEnabled;

        [Browsable(true)]
        [Category("PLC")]
        [Description("外部控制")]
        public bool EEnabled
        {
            set => _eEnabled = value;
            get => _eEnabled;
        }

        #endregion

        #region 方法

        public virtual void Check()
        {
            // For example, with Man and Door set and Home off, Enabled is true only when
            // PLC.Manual[ProgramNum, UnitNum] and PLC.DoorClose[ProgramNum, DoorNum] are both
            // true, EEnabled is true, and PLC.User is at least UserClass.
            Enabled = (PLC.回零完成[ProgramNum, UnitNum] || !Home) &&
                      (PLC.Manual[ProgramNum, UnitNum] || !Man) && (PLC.DoorClose[ProgramNum, DoorNum] || !Door) && EEnabled && !(PLC.User < UserClass);
        }

        #endregion
    }
}
