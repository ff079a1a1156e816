using static PLC.Control.Main.Base;
using static PLC.Control.Main.BaseTheme;
using static PLC.Data.PLC;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PLC.Control.Control
{
    /// <summary>
    /// 自定义滑块
    /// </summary>
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(TrackBar))]
    public class MyDoubleTrackBar : DoubleTrackBar, IMyControl, ITheme, IManualNum
    {
        /// <summary>
        /// 操作用户等级
        /// </summary>
        [Browsable(true)]
        [Description("操作用户")]
        [Category("PLC")]
        public PLC.Data.PLC.UserClass UserClass { get; set; } = PLC.Data.PLC.UserClass.Normal;

        /// <summary>
        /// 外部控制
        /// </summary>
        [Browsable(true)]
        [Description("外部控制")]
        [Category("PLC")]
        public bool EEnabled { get; set; } = true;
        /// <summary>
        /// Keeps the slider out of the keyboard tab order.
        /// </summary>
        public MyDoubleTrackBar() : base()
        {
            TabStop = false;
        }
        /// <summary>
        /// Does nothing, so the slider keeps its own colors when the theme changes.
        /// </summary>
        public virtual void ThemeChage()
        {
        }

        #region IManualNum

        /// <summary>
        /// 手动状态下运行
        /// </summary>
        [Browsable(true)]
        [Description("手动状态下运行")]
        [Category("PLC")]
        public bool Man { get; set; }

        /// <summary>
        /// 手动编号
        /// </summary>
        [Browsable(true)]
        [Description("手动编号")]
        [Category("PLC")]
        public int ManualNum { get; set; }
        #region 门

        /// <summary>
        /// 安全门关闭状态下运行
        /// </summary>
        [Browsable(true)]
        [Description("安全门关闭状态下运行")]
        [Category("PLC")]
        public bool Door { get; set; }

        /// <summary>
        /// 回零完成运行
        /// </summary>
        [Browsable(true)]
        [Description("回零完成运行")]
        [Category("PLC")]
        public bool Home { get; set; }

        /// <summary>
        /// 安全门编号
        /// </summary>
        [Browsable(true)]
        [Description("安全门编号")]
        [Category("PLC")]
        public int DoorNum { get; set; }
        #endregion 门
        /// <summary>
        /// Same rule as the other PLC inputs. Home, Man and Door are each ignored while off, and
        /// while on need a true state at slot ManualNum (Door at slot DoorNum). EEnabled and a user
        /// level of at least UserClass are always required. DoorNum of 10 or more reads the door
        /// state from slot 0, and ManualNum must be a valid index into the state arrays.
        /// </summary>
        public virtual void Check()
        {
            if (DoorNum < 10)
            {
                this.Enabled = (回零完成[ManualNum] || !Home) && (Manual[ManualNum] || !Man) && (DoorClose[DoorNum] || !Door) && EEnabled && User >= UserClass;
            }
            else
            {
                this.Enabled = (回零完成[ManualNum] || !Home) && (Manual[ManualNum] || !Man) && (DoorClose[0] || !Door) && EEnabled && User >= UserClass;
            }
        }

        #endregion IManualNum
    }
}
