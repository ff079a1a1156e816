/*
 * Extends StickControl with the same PLC gating properties as MyRadioButton; Check combines home,
 * manual, door, external and user-level conditions into Enabled, while ThemeChage makes no
 * changes.
 */
using System.ComponentModel;
using PLC.Control.Main;
using static PLC.Control.Main.Base;
using static PLC.Control.Main.BaseTheme;

namespace PLC.Control.Control
{
    public class MyStickControl : StickControl, IMyControl, ITheme
    {
        public virtual void ThemeChage()
        {
        }

        [Browsable(true)]
        [Description("手动状态下运行")]
        [Category("PLC")]
        public bool Man { get; set; }
        [Browsable(true)]
        [Description("手动编号")]
        [Category("PLC")]
        public int ManualNum { get; set; }
        [Browsable(true)]
        [Description("安全门关闭状态下运行")]
        [Category("PLC")]
        public bool Door { get; set; }
        [Browsable(true)]
        [Description("回零完成运行")]
        [Category("PLC")]
        public bool Home { get; set; }
        [Browsable(true)]
        [Description("安全门编号")]
        [Category("PLC")]
        public int DoorNum { get; set; }
        /// <summary>
        /// Defaults to Operator; Check passes only when PLC.Data.PLC.User compares at or above this
        /// level.
        /// </summary>
        [Browsable(true)]
        [Description("操作用户")]
        [Category("PLC")]
        public PLC.Data.PLC.UserClass UserClass { get; set; } = PLC.Data.PLC.UserClass.Operator;
        [Browsable(true)]
        [Description("外部控制")]
        [Category("PLC")]
        public bool EEnabled { get; set; } = true;

        public virtual void Check()
        {
            // Each of Home, Man and Door requires its PLC.Data.PLC entry to be true only when the
            // flag is set; DoorNum is used as the DoorClose index as given, without the door-0
            // substitution MyRadioButton makes for values of 10 or more.
            Enabled = (PLC.Data.PLC.回零完成[ManualNum] || !Home)
                   && (PLC.Data.PLC.Manual[ManualNum] || !Man)
                   && (PLC.Data.PLC.DoorClose[DoorNum] || !Door)
                   && EEnabled
                   && PLC.Data.PLC.User >= UserClass;
        }
    }
}
