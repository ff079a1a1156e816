/*
 * Provides a slider whose Enabled is recomputed by Check from shared PLC flags, the user level and
 * the external EEnabled switch. Theme changes leave its look untouched.
 */
using static PLC.Control.Main.Base;
using static PLC.Control.Main.BaseTheme;
using PLC.Data;
using System.ComponentModel;
using System.Drawing;
using System.Timers;
using System.Windows.Forms;

namespace PLC.Control.Control
{
    /// <summary>
    /// Unlike the text boxes, Enabled is not shadowed here. Check writes straight to
    /// TrackBar.Enabled.
    /// </summary>
    [ToolboxBitmap(typeof(TrackBar)), ToolboxItem(true)]
    public class MyTrackBar : TrackBar, IMyControl, ITheme, IManualNum
    {
        [Browsable(true), Description("操作用户"), Category("PLC")]
        public PLC.Data.PLC.UserClass UserClass { get; set; } = PLC.Data.PLC.UserClass.Staff;
        [Browsable(true), Description("外部控制"), Category("PLC")]
        public bool EEnabled { get; set; } = true;
        /// <summary>
        /// TabStop false keeps keyboard focus away, so the slider is driven by mouse.
        /// </summary>
        public MyTrackBar()
        {
            TabStop = false;
        }
        /// <summary>
        /// Left empty, so a theme switch changes nothing on this control.
        /// </summary>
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
        /// <summary>
        /// Virtual so a derived slider can add conditions. A DoorNum of 10 or more reads door state
        /// 0 instead of the one at DoorNum.
        /// </summary>
        public virtual void Check()
        {
            // Home, Man and Door each switch off their condition when false. The user level must
            // reach UserClass by enum value.
            if (DoorNum < 10)
            {
                Enabled = (PLC.Data.PLC.回零完成[ManualNum] || !Home) &&
                      (PLC.Data.PLC.Manual[ManualNum] || !Man) &&
                      (PLC.Data.PLC.DoorClose[DoorNum] || !Door) &&
                      EEnabled && (int)PLC.Data.PLC.User >= (int)UserClass;
            }
            else
            {
                Enabled = (PLC.Data.PLC.回零完成[ManualNum] || !Home) &&
                      (PLC.Data.PLC.Manual[ManualNum] || !Man) &&
                      (PLC.Data.PLC.DoorClose[0] || !Door) &&
                      EEnabled && (int)PLC.Data.PLC.User >= (int)UserClass;
            }
        }
    }
}
