/*
 * A Panel carrying the same PLC gating settings as the other controls, but without theme handling
 * or a hiding Enabled property. Check reads the shared PLCStatus tables at ProgramNum, UnitNum and
 * DoorNum and writes the result straight to the base Enabled. Because WinForms disables the
 * children of a disabled container, one Check on the panel can block every control inside it,
 * whatever their own settings. The panel's colors are not touched when its state changes.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using static PLCEx.Control.Main.Base;
using PLCEx.Data;
using static PLCEx.Data.PLC;

namespace PLCEx.Control.Control
{
    [ToolboxBitmap(typeof(Panel))]
    [ToolboxItem(true)]
    public class MyPanel : Panel, IMyControl
    {
        private string logName = "";

        private int programNum;

        private int unitNum;

        private int doorNum;

        private bool man;

        private bool door;

        private bool Homeing;

        /// <summary>
        /// Unlike the other PLC controls, this field is not initialized to 操作人. It starts at the
        /// enum's default value, so the user-level term in Check compares against that default
        /// until UserClass is set.
        /// </summary>
        private UserClass user;

        /// <summary>
        /// Starts true so that, with no other options set, Check reduces to the user-level
        /// comparison.
        /// </summary>
        private bool eenable = true;

        [Category("PLC")]
        [Browsable(true)]
        [Description("记录Log时的名称")]
        public string LogName
        {
            get
            {
                // The first read while empty copies Name, and the copy stays after later renames.
                // Setting "" makes the next read copy Name again, and null is ignored by the
                // setter.
                if (string.IsNullOrEmpty(logName))
                {
                    logName = Name.Clone().ToString();
                }
                return logName;
            }
            set
            {
                if (value != null && logName != value)
                {
                    logName = value;
                }
            }
        }

        [Category("PLC")]
        [Description("程序编号")]
        [Browsable(true)]
        public int ProgramNum
        {
            get
            {
                return programNum;
            }
            set
            {
                programNum = value;
            }
        }

        [Category("PLC")]
        [Description("单元编号")]
        [Browsable(true)]
        public int UnitNum
        {
            get
            {
                return unitNum;
            }
            set
            {
                unitNum = value;
            }
        }

        [Description("门编号")]
        [Category("PLC")]
        [Browsable(true)]
        public int DoorNum
        {
            get
            {
                return doorNum;
            }
            set
            {
                doorNum = value;
            }
        }

        [Category("PLC")]
        [Description("手动状态下运行")]
        [Browsable(true)]
        public bool Man
        {
            get
            {
                return man;
            }
            set
            {
                man = value;
            }
        }

        [Category("PLC")]
        [Description("安全门关闭状态下运行")]
        [Browsable(true)]
        public bool Door
        {
            get
            {
                return door;
            }
            set
            {
                door = value;
            }
        }

        [Description("回零完成运行")]
        [Category("PLC")]
        [Browsable(true)]
        public bool Home
        {
            get
            {
                return Homeing;
            }
            set
            {
                Homeing = value;
            }
        }

        [Category("PLC")]
        [Description("操作用户")]
        [Browsable(true)]
        public UserClass UserClass
        {
            get
            {
                return user;
            }
            set
            {
                user = value;
            }
        }

        [Category("PLC")]
        [Browsable(true)]
        [Description("外部控制")]
        public bool EEnabled
        {
            get
            {
                return eenable;
            }
            set
            {
                eenable = value;
            }
        }

        public virtual void Check()
        {
            // Writes base.Enabled directly, so there is no transition check, no SetControlEnabled
            // call and no recoloring. Each term works as in the other controls: Home, Man and Door
            // only require their PLC flag when true, and the door flag is indexed by DoorNum.
            base.Enabled = ((PLCEx.Data.PLC.PLCStatus.回零完成[ProgramNum, UnitNum] || !Home) && (PLCEx.Data.PLC.PLCStatus.Manual[ProgramNum, UnitNum] || !Man) && (PLCEx.Data.PLC.PLCStatus.DoorClose[ProgramNum, DoorNum] || !Door) && EEnabled && (PLCEx.Data.PLC.PLCStatus.User >= UserClass));
        }
    }
}
