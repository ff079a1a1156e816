/*
 * Shows one PLC value as text. Raed asks Base.DataShowText to format the register chosen by Type,
 * ShowMode, DTType, DecimalPlaces and Addr, and writes the result into Text only when it differs.
 * Check first recomputes Enabled from the Home, Man and Door flags, the shared PLC state indexed
 * by ManualNum and DoorNum, EEnabled and the user level, and then calls Raed. Type must be set
 * before Addr and DecimalPlaces, because both setters read it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PLC.Control.Main;
using static PLC.Data.PLC;

namespace PLC.Control.Control
{
    [ToolboxBitmap(typeof(TextBox))]
    [ToolboxItem(true)]
    public class PLCNumShow : TextBox, Base.IMyControl, ILanguage, BaseTheme.ITheme, Base.IManualNum
    {
        int MyAddr;
        UInt16 MyDecimalPlaces = 0;
        /// <summary>
        /// Right alignment suits numbers, and TabStop false keeps the box out of the keyboard tab
        /// order. The defaults point at a DT register read as BIN.
        /// </summary>
        public PLCNumShow()
        {
            TextAlign = HorizontalAlignment.Right;
            TabStop = false;
            Type = Data_Type.DT;
            DTType = DT_Type.BIN;
            BackColor = BaseTheme.ShowBackColor;
            ForeColor = BaseTheme.FormForeColor;
        }
        [Browsable(true), Description("操作用户")]
        [Category("PLC")] //类别
        public UserClass UserClass { get; set; } = UserClass.Client;
        [Browsable(true), Description("外部控制")]
        [Category("PLC")]
        public Boolean EEnabled { get; set; } = true;
        private Boolean MyEnabled = true;

        /// <summary>
        /// This is the backing store for ShowMode. Writing it directly skips the setter that zeroes
        /// MyDecimalPlaces for BIT, BOOL and HzBOOL.
        /// </summary>
        public ShowModeEnum MyShowMode = ShowModeEnum.DEC;
        /// <summary>
        /// Re-reads the theme colours. The fore colour follows MyEnabled, so a disabled box keeps
        /// the invalid colour after a theme switch.
        /// </summary>
        public virtual void ThemeChage()
        {
            BackColor = BaseTheme.ShowBackColor;
            if (Enabled)
                ForeColor = BaseTheme.FormForeColor;
            else
                ForeColor = BaseTheme.InvalidForeColor;
        }
        public virtual void LanguageEx(System.Resources.ResourceManager res)
        {
        }

        [Browsable(true), Description("获取或设置一个值，该值指示控件是否可以对用户交互作出响应。")]
        [Category("行为")]

        public Boolean Enabled
        {
            get => MyEnabled;
            set
            {
                // Acting only on a change stops repeated Check calls with the same result from
                // calling Base.SetControlEnabled and resetting ForeColor each time.
                if (MyEnabled != value)
                {
                    MyEnabled = value;
                    Base.SetControlEnabled(this, Enabled);
                    if (Enabled)
                        ForeColor = BaseTheme.FormForeColor;
                    else
                        ForeColor = BaseTheme.InvalidForeColor;
                }
            }
        }
        [Browsable(true), Description("手动状态下运行")]
        [Category("PLC")] //类别
        public Boolean Man { get; set; } = false;

        [Browsable(true), Description("手动编号")]
        [Category("PLC")] //类别
        public int ManualNum { get; set; } = 0;
        [Browsable(true), Description("安全门关闭状态下运行")]
        [Category("PLC")] //类别
        public Boolean Door { get; set; } = false;

        [Browsable(true), Description("回零完成运行")]
        [Category("PLC")] //类别
        public Boolean Home { get; set; } = false;

        [Browsable(true), Description("安全门编号")]
        [Category("PLC")] //类别
        public int DoorNum { get; set; } = 0;
        /// <summary>
        /// Enabled is true only when every required condition holds: Home needs 回零完成[ManualNum],
        /// Man needs Manual[ManualNum], Door needs the door flag, EEnabled must be true, and User
        /// must not rank below UserClass. For example, Home true with 回零完成[ManualNum] false
        /// disables the box whatever the rest.
        /// </summary>
        public void Check()
        {
            // DoorNum chooses which door flag is read: below 10 it is the index itself,
            // otherwise index 0, so DoorNum 12 reads DoorClose[0].
            if (DoorNum < 10)
                Enabled = (PLC.Data.PLC.回零完成[ManualNum] || (!Home)) && (PLC.Data.PLC.Manual[ManualNum] || (!Man)) && (PLC.Data.PLC.DoorClose[DoorNum] || (!Door)) && EEnabled && (!(PLC.Data.PLC.User < UserClass));
            else
                Enabled = (PLC.Data.PLC.回零完成[ManualNum] || (!Home)) && (PLC.Data.PLC.Manual[ManualNum] || (!Man)) && (PLC.Data.PLC.DoorClose[0] || (!Door)) && EEnabled && (!(PLC.Data.PLC.User < UserClass));
            Raed();
        }
        [Browsable(true), Description("显示模式")]
        [Category("PLC")] //类别
        public ShowModeEnum ShowMode
        {
            get => MyShowMode; set
            {
                MyShowMode = value;
                // Bit and boolean modes show no fraction, so their decimal places drop to 0. Other
                // modes keep the current count.
                switch (value)
                {
                    case ShowModeEnum.BIT:
                    case ShowModeEnum.BOOL:
                    case ShowModeEnum.HzBOOL:
                        MyDecimalPlaces = 0;
                        break;
                }
            }
        }
        [Browsable(true), Description("软元件名称")]
        [Category("PLC")] //类别
        public Data_Type Type { get; set; }
        [Browsable(true), Description("数据类型")]
        [Category("PLC")] //类别
        public DT_Type DTType { get; set; }
        [Browsable(true), Description("地址")]
        [Category("PLC")] //类别
        public int Addr
        {
            get => MyAddr; set
            {
                // Base.DataAddrChecked is given the current Type, so changing Type after Addr does
                // not recheck the stored address.
                MyAddr = Base.DataAddrChecked(value, Type);
            }
        }
        [Browsable(true), Description("小数点")]
        [Category("PLC")] //类别
        public UInt16 DecimalPlaces
        {
            get => MyDecimalPlaces; set
            {
                // Timer and counter types always store 0, judged by Type at the moment of
                // assignment. Setting Type later leaves the stored count unchanged.
                switch (Type)
                {
                    case Data_Type.TS:
                    case Data_Type.TS1:
                    case Data_Type.TE:
                    case Data_Type.CT:
                    case Data_Type.CE:
                        MyDecimalPlaces = 0;
                        break;
                    default:
                        if (value >= 0)
                            MyDecimalPlaces = value;
                        break;
                }
            }
        }
        void Raed()
        {
            string NEW = Base.DataShowText(Type, ShowMode, DTType, DecimalPlaces, Addr);
            // Comparing first means an unchanged reading does not reassign Text.
            if (Text != NEW)
            {
                Text = NEW;
            }
        }
    }
}
