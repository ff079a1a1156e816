/*
 * A DoubleTrackBar for PLC screens that carries the same enable conditions and log name as the
 * other PLC controls here. Check combines homing, manual mode and door state from the PLC arrays
 * with the EEnabled switch and the user level, and assigns the result to Enabled.
 */
using PLCEx.Control.Main;
using PLCEx.Data;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace PLCEx.Control.Control
{
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(TrackBar))]
    public class MyDoubleTrackBar : DoubleTrackBar, Base.IMyControl, BaseTheme.ITheme
    {
        private string logName = "";
        private int programNum;
        private int unitNum;
        private int doorNum;
        /// <summary>
        /// Each flag left false drops its PLC condition from Check.
        /// </summary>
        bool man = false;
        bool door = false;
        bool home = false;
        /// <summary>
        /// Lowest PLC.User level at which Check enables the control.
        /// </summary>
        PLC.UserClass userClass = PLC.UserClass.一般用户;
        bool eeenabled = true;

        public MyDoubleTrackBar()
        {
            TabStop = false;
        }

        /// <summary>
        /// A theme change makes no visual change to this control.
        /// </summary>
        public virtual void ThemeChage()
        {
        }

        [Browsable(true)]
        [Category("PLC")]
        [Description("记录Log时的名称")]
        public string LogName
        {
            get
            {
                // An empty log name falls back to the control's Name and is kept. Null assignments
                // are ignored, and an empty assignment restores the fallback on the next read.
                if (string.IsNullOrEmpty(logName))
                {
                    logName = Name.Clone().ToString();
                }
                return logName;
            }
            set
            {
                if (value != null)
                {
                    if (logName != value)
                        logName = value;
                }
            }
        }
        [Browsable(true)]
        [Category("PLC")]
        [Description("程序编号")]
        public int ProgramNum
        {
            get { return programNum; }
            set { programNum = value; }
        }

        [Browsable(true)]
        [Category("PLC")]
        [Description("单元编号")]
        public int UnitNum
        {
            get { return unitNum; }
            set { unitNum = value; }
        }

        [Browsable(true)]
        [Category("PLC")]
        [Description("门编号")]
        public int DoorNum
        {
            get { return doorNum; }
            set { doorNum = value; }
        }
        [Browsable(true)]
        [Category("PLC")]
        [Description("手动状态下运行")]
        public bool Man
        {
            get { return man; }
            set { man = value; }
        }
        [Browsable(true)]
        [Category("PLC")]
        [Description("安全门关闭状态下运行")]
        public bool Door
        {
            get { return door; }
            set { door = value; }
        }
        [Browsable(true)]
        [Category("PLC")]
        [Description("回零完成运行")]
        public bool Home
        {
            get { return home; }
            set { home = value; }
        }

        [Browsable(true)]
        [Category("PLC")]
        [Description("操作用户")]
        public PLC.UserClass UserClass
        {
            get { return userClass; }
            set { userClass = value; }
        }

        [Browsable(true)]
        [Category("PLC")]
        [Description("外部控制")]
        public bool EEnabled
        {
            get { return eeenabled; }
            set { eeenabled = value; }
        }
        public virtual void Check()
        {
            // This writes the Enabled inherited from DoubleTrackBar directly, with no extra
            // coloring. Example: Man true while PLC.Manual[ProgramNum, UnitNum] is false gives
            // false, and EEnabled false disables the control regardless of the PLC.
            Enabled = (PLC.回零完成[ProgramNum, UnitNum] || !Home) && (PLC.Manual[ProgramNum, UnitNum] || !Man) && (PLC.DoorClose[ProgramNum, DoorNum] || !Door) && EEnabled && (PLC.User >= UserClass);
        }
    }
}
