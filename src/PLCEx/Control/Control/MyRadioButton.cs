/*
 * A radio button whose availability is gated by PLC state: Check combines the homing, manual-mode,
 * door and user-level requirements with the external EEnabled flag and writes the result to
 * Enabled. Enabled then recolours the text unless a custom fore colour is set, using the same
 * colour rule that ThemeChage and the CustomForeColor setter apply. The PLC-category numbers only
 * choose which PLC array entries Check reads.
 */
using PLCEx.Control.Main;
using PLCEx.Data;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PLCEx.Control.Control
{
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(RadioButton))]
    public class MyRadioButton : RadioButton, Base.IMyControl, BaseTheme.ITheme
    {
        public MyRadioButton()
        {
            _enabled = true;
            _logName = "";
            UserClass = PLC.UserClass.管理员;
            _eEnabled = true;
            TabStop = false;
            // With AutoCheck off, a click does not change Checked, so the checked state only
            // changes when code sets it.
            AutoCheck = false;
        }

        #region 主题

        public virtual void ThemeChage()
        {
            // A non-empty custom colour always wins; otherwise the theme supplies the normal or
            // disabled text colour according to Enabled.
            if (!CustomForeColor.IsEmpty)
            {
                ForeColor = CustomForeColor;
            }
            else if (Enabled)
            {
                ForeColor = BaseTheme.FormForeColor;
            }
            else
            {
                ForeColor = BaseTheme.InvalidForeColor;
            }

        }

        #endregion

        #region 外观

        private Color _customForeColor;

        [Category("外观")]
        [Description("自定义前景颜色")]
        [Browsable(true)]
        public Color CustomForeColor
        {
            get => _customForeColor;
            set
            {
                if (_customForeColor != value)
                {
                    _customForeColor = value;
                    if (!CustomForeColor.IsEmpty)
                    {
                        ForeColor = CustomForeColor;
                    }
                    else if (Enabled)
                    {
                        ForeColor = BaseTheme.FormForeColor;
                    }
                    else
                    {
                        ForeColor = BaseTheme.InvalidForeColor;
                    }

                }
            }
        }

        #endregion

        #region 行为

        /// <summary>
        /// Backs the Enabled declared below, which hides the inherited property; the constructor
        /// starts it as true.
        /// </summary>
        private bool _enabled;


        [Browsable(true)]
        [Category("行为")]
        [Description("获取或设置一个值，该值指示控件是否可以对用户交互作出响应。")]
        public bool Enabled
        {
            get => _enabled;
            set
            {
                // Assigning the current value does nothing, so neither SetControlEnabled nor the
                // recolouring runs again.
                if (_enabled != value)
                {
                    _enabled = value;
                    Base.SetControlEnabled(this, Enabled);
                    if (CustomForeColor.IsEmpty)
                    {
                        if (Enabled)
                        {
                            ForeColor = BaseTheme.FormForeColor;
                        }
                        else
                        {
                            ForeColor = BaseTheme.InvalidForeColor;
                        }
                    }                 
                }
            }
        }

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
                    // An empty log name falls back to the control's Name and caches it, so later
                    // Name changes are not picked up.
                    _logName = Name.Clone().ToString();
                }
                return _logName;
            }
            set
            {
                // Null is ignored, but an empty string is stored and then replaced by Name on the
                // next read.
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

        /// <summary>
        /// The minimum user level that Check compares with PLC.User; the constructor defaults it to
        /// PLC.UserClass.管理员.
        /// </summary>
        private PLC.UserClass _userClass;
        [Browsable(true)]
        [Category("PLC")]
        [Description("操作用户")]
        public PLC.UserClass UserClass
        {
            get => _userClass;
            set => _userClass = value;
        }

        bool _eEnabled;
        [Browsable(true)]
        [Category("PLC")]
        [Description("外部控制")]
        public bool EEnabled
        {
            set => _eEnabled = value;
            get => _eEnabled;
        }

        public virtual void Check()
        {
            // Each requirement is skipped when its flag is off. For example, with only Home set
            // and EEnabled true, the button is enabled when PLC.回零完成[ProgramNum, UnitNum] is true
            // and PLC.User is not below UserClass. DoorNum, not UnitNum, selects the door entry.
            Enabled = (PLC.回零完成[ProgramNum, UnitNum] || !Home) &&
                      (PLC.Manual[ProgramNum, UnitNum] || !Man) && (PLC.DoorClose[ProgramNum, DoorNum] || !Door) && EEnabled && !(PLC.User < UserClass);
        }

        #endregion
    }
}
