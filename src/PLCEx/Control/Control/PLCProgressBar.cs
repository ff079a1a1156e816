/*
 * A ProgressBar whose position mirrors one PLC value. It has the same interlock properties as the
 * text display, but no show-mode or decimal settings, and it uses the inherited Enabled directly.
 * Check sets Enabled from the static status tables and User. UpdateValue then reads the value
 * chosen by Type and Addr, converts it to int, clamps it into Minimum..Maximum and writes it to
 * Value. Addr is validated against Type when it is assigned, so Type has to be set before Addr.
 */
using App.Localization;
using PLCEx.Control.Main;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using static PLCEx.Control.Main.Base;
using static PLCEx.Control.Main.BaseTheme;
using static PLCEx.Data.PLC;

namespace PLCEx.Control.Control
{
	[ToolboxBitmap(typeof(ProgressBar))]
	[ToolboxItem(true)]
	public class PLCProgressBar : ProgressBar, IMyControl, ITheme
	{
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
		/// Selects which table UpdateValue reads; the constructor defaults it to 数据存储器_4位, which is
		/// read from DT.
		/// </summary>
		private Data_Type type;

		private DT_Type dTType;

		/// <summary>
		/// Holds the address after Base.DataAddrChecked has processed it against the Type of that
		/// moment.
		/// </summary>
		private int addr;

		[Description("记录Log时的名称")]
		[Browsable(true)]
		[Category("PLC")]
		public string LogName
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				// A null or empty name falls back to the control's Name and caches that copy, so
				// renaming the control later does not change the log name.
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

		[Browsable(true)]
		[Description("程序编号")]
		[Category("PLC")]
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
		[Description("单元编号")]
		[Category("PLC")]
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

		[Description("门编号")]
		[Category("PLC")]
		[Browsable(true)]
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

		[Browsable(true)]
		[Description("手动状态下运行")]
		[Category("PLC")]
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

		[Description("安全门关闭状态下运行")]
		[Category("PLC")]
		[Browsable(true)]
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

		[Description("回零完成运行")]
		[Category("PLC")]
		[Browsable(true)]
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

		[Category("PLC")]
		[Description("操作用户")]
		[Browsable(true)]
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

		[Description("软元件名称")]
		[Category("PLC")]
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

		[Description("数据类型")]
		[Browsable(true)]
		[Category("PLC")]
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

		[Category("PLC")]
		[Description("地址")]
		[Browsable(true)]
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
				// The check uses the current Type; changing Type afterwards leaves this address
				// unchecked for the new area.
				addr = Base.DataAddrChecked(value, Type);
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public PLCProgressBar()
		{
			logName = string.Empty;
			userClass = UserClass.操作管理员权限;
			eEnabled = true;
			TabStop = false;
			Type = Data_Type.数据存储器_4位;
			DTType = DT_Type.数据;
		}

		/// <summary>
		/// No theme colours are applied here or in the constructor, so the bar keeps its standard
		/// ProgressBar look across theme changes.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void ThemeChage()
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void Check()
		{
			// Uses the same interlock expression as PLCNumShow.Check, but it assigns the base
			// ProgressBar Enabled, so there is no change test and no colour switch.
			Enabled = (回零完成[ProgramNum, UnitNum] || !Home) && (Manual[ProgramNum, UnitNum] || !Man) && (DoorClose[ProgramNum, DoorNum] || !Door) && EEnabled && User >= UserClass;
			// The bar position is updated even when the control is disabled.
			UpdateValue();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void UpdateValue()
		{
			int num = 0;
			// Word areas are indexed first by Addr and then by DTType, which picks how that entry
			// is read. Timer (T) and counter (CT) entries are read through their SV, SV1 or EV
			// fields, and DTMax and DTMin through DF. Every result is cast to int before clamping.
			switch (Type)
			{
			case Data_Type.X:
				num = (int)WX[Addr][DTType];
				break;
			case Data_Type.Y:
				num = (int)WY[Addr][DTType];
				break;
			case Data_Type.内部继电器:
				num = (int)WR[Addr][DTType];
				break;
			case Data_Type.特殊内部继电器:
				num = (int)WHR[Addr][DTType];
				break;
			case Data_Type.状态器:
				num = (int)WS[Addr][DTType];
				break;
			case Data_Type.链接继电器:
				num = (int)WL[Addr][DTType];
				break;
			case Data_Type.数据存储器_4位:
				num = (int)DT[Addr][DTType];
				break;
			case Data_Type.链接寄存器:
				num = (int)LW[Addr][DTType];
				break;
			case Data_Type.当前值:
				num = (int)T[Addr].SV;
				break;
			case Data_Type.当前值_秒:
				num = (int)T[Addr].SV1;
				break;
			case Data_Type.设定值:
				num = (int)T[Addr].EV;
				break;
			case Data_Type.当前值2:
				num = (int)CT[Addr].SV;
				break;
			case Data_Type.设定值2:
				num = (int)CT[Addr].EV;
				break;
			case Data_Type.设定不为0:
				num = (int)DTMax[Addr].DF;
				break;
			case Data_Type.设定为0:
				num = (int)DTMin[Addr].DF;
				break;
			default:
				// Any Type without a case here makes UpdateValue, and so Check, throw
				// ArgumentException; a bar must use one of the listed areas.
				throw new ArgumentException(StringTable.CryptoHelper.DecryptString(23060));
			}
			// Value is kept within Minimum..Maximum (0..100 unless changed), so set the range to
			// cover the source. Writing only on change avoids a repaint on every Check.
			num = Math.Max(Minimum, Math.Min(Maximum, num));
			// For example, with the default 0..100 range a reading of 250 is written as 100 and -5
			// as 0; ProgressBar.Value would throw ArgumentOutOfRangeException for either raw
			// reading.
			if (Value != num)
			{
				Value = num;
			}
		}
	}
}
