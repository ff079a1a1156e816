/*
 * A gauge that enables or disables itself from designer-set PLC conditions. Check combines these
 * properties with the shared homing, manual-mode, door and user state.
 */
using System.ComponentModel;

using static PLC.Control.Main.Base;
using static PLC.Control.Main.BaseTheme;
using PLC.Data;

using static PLC.Data.PLC;

namespace PLC.Control.Control
{
    public class MyCircularGauge : CircularGauge
        , IMyControl
        , ITheme
    {
        public virtual void ThemeChage()
        {

        }

        [Browsable(true), Description("手动状态下运行"), Category("PLC")]
        public bool Man { get; set; }

        [Browsable(true), Description("手动编号"), Category("PLC")]
        public int ManualNum { get; set; }

        [Browsable(true), Description("安全门关闭状态下运行"), Category("PLC")]
        public bool Door { get; set; }

        [Browsable(true), Description("回零完成运行"), Category("PLC")]
        public bool Home { get; set; }

        [Browsable(true), Description("安全门编号"), Category("PLC")]
        public int DoorNum { get; set; }

        [Browsable(true), Description("操作用户"), Category("PLC")]
        public UserClass UserClass { get; set; } = UserClass.Engineer;

        [Browsable(true), Description("外部控制"), Category("PLC")]
        public bool EEnabled { get; set; } = true;

        public virtual void Check()
        {
            // Each of Home, Man and Door only adds a condition when true. Example: Man true,
            // Manual[2] false, ManualNum 2 gives Enabled false whatever else holds.
            Enabled = (回零完成[ManualNum] || !Home) && (Manual[ManualNum] || !Man) && (DoorClose[DoorNum] || !Door) && EEnabled && (User >= UserClass);
        }
    }
}
