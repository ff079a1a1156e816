/*
 * A TextBox that shows one PLC value as text and greys itself out when interlock conditions fail.
 * Type, Addr and DTType choose the value, and ShowMode and DecimalPlaces choose its formatting.
 * ProgramNum, UnitNum, DoorNum, Home, Man, Door, EEnabled and UserClass decide which enable
 * conditions apply. Each Check call first recomputes Enabled from the shared static status tables
 * and the current User, then rebuilds the text through Base.DataShowText. Its own Enabled property
 * hides the base one, so the colour and Base.SetControlEnabled only follow it when the value
 * actually changes.
 */
using PLCEx.Control.Main;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using static PLCEx.Control.Main.Base;
using static PLCEx.Control.Main.BaseTheme;
using static PLCEx.Data.PLC;

namespace PLCEx.Control.Control
{
	[ToolboxBitmap(typeof(TextBox))]
	[ToolboxItem(true)]
	public class PLCNumShow : TextBox, IMyControl, ILanguage, ITheme
	{
		/// <summary>
		/// Backing value for the hiding Enabled property; it starts true in the constructor, so the
		/// first Check only acts if it computes false.
		/// </summary>
		private bool enabled;

		private string logName;

		private int programNum;

		private int unitNum;

		private int doorNum;

		private bool man;

		private bool door;

		private bool home;

		private UserClass userClass;

		private bool eEnabled;

		/// <summary>
		/// Public field behind ShowMode; writing it directly skips the DecimalPlaces reset done in
		/// the ShowMode setter.
		/// </summary>
		public ShowModeEnum MyShowMode;

		/// <summary>
		/// Chooses the data area passed to Base.DataShowText, and also decides what Addr and
		/// DecimalPlaces accept when they are set.
		/// </summary>
		private Data_Type type;

		private DT_Type dTType;

		private int addr;

		private ushort decimalPlaces;

		[Category("行为")]
		[Browsable(true)]
		[Description("获取或设置一个值，该值指示控件是否可以对用户交互作出响应。")]
		public bool Enabled
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return enabled;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// Only a real change goes further, so repeated Check calls with the same result
				// neither call Base.SetControlEnabled nor reset ForeColor each time.
				if (enabled != value)
				{
					enabled = value;
					Base.SetControlEnabled(this, Enabled);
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

		[Category("PLC")]
		[Browsable(true)]
		[Description("记录Log时的名称")]
		public string LogName
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				// A null or empty name falls back to the control's Name, and that copy is stored,
				// so a later rename of the control no longer shows here; assigning an empty string
				// brings the fallback back.
				if (string.IsNullOrEmpty(logName))
				{
					logName = Name.Clone().ToString();
				}
				return logName;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				if (value != null && logName != value)
				{
					logName = value;
				}
			}
		}

		[Category("PLC")]
		[Browsable(true)]
		[Description("程序编号")]
		public int ProgramNum
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return programNum;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				programNum = value;
			}
		}

		[Browsable(true)]
		[Category("PLC")]
		[Description("单元编号")]
		public int UnitNum
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return unitNum;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				unitNum = value;
			}
		}

		[Browsable(true)]
		[Category("PLC")]
		[Description("门编号")]
		public int DoorNum
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return doorNum;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				doorNum = value;
			}
		}

		[Category("PLC")]
		[Browsable(true)]
		[Description("手动状态下运行")]
		public bool Man
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return man;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				man = value;
			}
		}

		[Browsable(true)]
		[Description("安全门关闭状态下运行")]
		[Category("PLC")]
		public bool Door
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return door;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				door = value;
			}
		}

		[Category("PLC")]
		[Browsable(true)]
		[Description("回零完成运行")]
		public bool Home
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return home;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				home = value;
			}
		}

		[Browsable(true)]
		[Description("操作用户")]
		[Category("PLC")]
		public UserClass UserClass
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return userClass;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				userClass = value;
			}
		}

		[Browsable(true)]
		[Description("外部控制")]
		[Category("PLC")]
		public bool EEnabled
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return eEnabled;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				eEnabled = value;
			}
		}

		[Browsable(true)]
		[Description("显示模式")]
		[Category("PLC")]
		public ShowModeEnum ShowMode
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return MyShowMode;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				MyShowMode = value;
				// These three modes force zero decimal places, but the reset is one-way: a later
				// DecimalPlaces assignment is not checked against ShowMode and can make it
				// non-zero again.
				if (value == ShowModeEnum.二进制 || value == ShowModeEnum.十六进制 || value == ShowModeEnum.二进制补码)
				{
					decimalPlaces = 0;
				}
			}
		}

		[Category("PLC")]
		[Description("软元件名称")]
		[Browsable(true)]
		public Data_Type Type
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return type;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				type = value;
			}
		}

		[Browsable(true)]
		[Category("PLC")]
		[Description("数据类型")]
		public DT_Type DTType
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return dTType;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				dTType = value;
			}
		}

		[Browsable(true)]
		[Category("PLC")]
		[Description("地址")]
		public int Addr
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return addr;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// The address is checked against the Type in force at this moment, so Type should
				// be assigned first; changing Type later does not re-check the stored address.
				addr = Base.DataAddrChecked(value, Type);
			}
		}

		[Description("小数点")]
		[Browsable(true)]
		[Category("PLC")]
		public ushort DecimalPlaces
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return decimalPlaces;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// For the five timer and counter Type values the setting is stored as 0 whatever
				// is passed; like Addr, this depends on Type being assigned before DecimalPlaces.
				switch (Type)
				{
				case Data_Type.当前值:
				case Data_Type.当前值_秒:
				case Data_Type.设定值:
				case Data_Type.当前值2:
				case Data_Type.设定值2:
					decimalPlaces = 0;
					break;
				// Any other Type keeps the value as given.
				default:
					if (value >= 0)
					{
						decimalPlaces = value;
					}
					break;
				}
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public PLCNumShow()
		{
			// The private field is set instead of Enabled, so construction does not call
			// Base.SetControlEnabled.
			enabled = true;
			logName = string.Empty;
			userClass = UserClass.操作管理员权限;
			eEnabled = true;
			MyShowMode = ShowModeEnum.有符号16位整数;
			TextAlign = HorizontalAlignment.Right;
			TabStop = false;
			// Type is set through its setter while addr is still 0, and that default address is
			// never passed through Base.DataAddrChecked.
			Type = Data_Type.数据存储器_4位;
			DTType = DT_Type.数据;
			BackColor = BaseTheme.ShowBackColor;
			ForeColor = BaseTheme.FormForeColor;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void ThemeChage()
		{
			// Reapplies the theme colours, choosing ForeColor by the same rule as the Enabled
			// setter so the two stay in step after a theme switch.
			BackColor = BaseTheme.ShowBackColor;
			if (Enabled)
			{
				ForeColor = BaseTheme.FormForeColor;
			}
			else
			{
				ForeColor = BaseTheme.InvalidForeColor;
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void LanguageEx(ResourceManager res)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void Check()
		{
			// Each gate is written as status || !flag, so a cleared flag lets that gate pass. For
			// example, with Home true and 回零完成[ProgramNum, UnitNum] false, the control is disabled
			// whatever the other gates say. Home and Man index by UnitNum while Door indexes by
			// DoorNum. The user gate compares User with UserClass by enum order, so the default
			// 操作管理员权限 needs a User at or above that value.
			Enabled = (回零完成[ProgramNum, UnitNum] || !Home) && (Manual[ProgramNum, UnitNum] || !Man) && (DoorClose[ProgramNum, DoorNum] || !Door) && EEnabled && User >= UserClass;
			// The text is refreshed even when the control is disabled, so a greyed-out box still
			// shows the current value.
			UpdateText();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void UpdateText()
		{
			string text = Base.DataShowText(Type, ShowMode, DTType, DecimalPlaces, Addr);
			// Text is assigned only when it differs, which avoids redundant updates when Check
			// runs again with an unchanged value.
			if (Text != text)
			{
				Text = text;
			}
		}
	}
}
