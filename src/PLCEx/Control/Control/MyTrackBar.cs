/*
 * A WinForms track bar that holds PLC interlock settings and, when Check runs, turns itself on or
 * off from shared PLC status. ProgramNum with UnitNum or DoorNum index the PLC status arrays. Man,
 * Door and Home choose which of those conditions apply, and EEnabled and UserClass add an external
 * switch and a minimum user level.
 */
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using static PLCEx.Control.Main.BaseTheme;

namespace PLCEx.Control.Control
{
	[ToolboxBitmap(typeof(TrackBar))]
	[ToolboxItem(true)]
	public class MyTrackBar : TrackBar, PLCEx.Control.Main.Base.IMyControl, ITheme
	{
		private string logName;

		private int programNum;

		private int unitNum;

		private int doorNum;

		private bool man;

		private bool door;

		private bool home;

		private PLCEx.Data.PLC.UserClass userClass;

		private bool eEnabled;

		[Category("PLC")]
		[Browsable(true)]
		[Description("记录Log时的名称")]
		public string LogName
		{
			get
			{
				// Falls back to the control's Name and stores it, so renaming the control after
				// the first read does not change the log name.
				if (string.IsNullOrEmpty(logName))
				{
					logName = Name.Clone().ToString();
				}
				return logName;
			}
			set
			{
				// Null is ignored and keeps the old value, while an empty string clears it so the
				// getter copies Name again.
				if (value != null && logName != value)
				{
					logName = value;
				}
			}
		}

		[Browsable(true)]
		[Category("PLC")]
		[Description("程序编号")]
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

		[Description("单元编号")]
		[Category("PLC")]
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

		[Browsable(true)]
		[Category("PLC")]
		[Description("门编号")]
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

		[Description("手动状态下运行")]
		[Browsable(true)]
		[Category("PLC")]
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

		[Browsable(true)]
		[Description("安全门关闭状态下运行")]
		[Category("PLC")]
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

		[Browsable(true)]
		[Description("回零完成运行")]
		[Category("PLC")]
		public bool Home
		{
			get
			{
				return home;
			}
			set
			{
				home = value;
			}
		}

		[Category("PLC")]
		[Description("操作用户")]
		[Browsable(true)]
		public PLCEx.Data.PLC.UserClass UserClass
		{
			get
			{
				return userClass;
			}
			set
			{
				userClass = value;
			}
		}

		[Browsable(true)]
		[Category("PLC")]
		[Description("外部控制")]
		public bool EEnabled
		{
			get
			{
				return eEnabled;
			}
			set
			{
				eEnabled = value;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public MyTrackBar()
		{
			logName = "";
			// The default minimum level, compared with >= against the current PLC user in Check.
			userClass = PLCEx.Data.PLC.UserClass.User;
			eEnabled = true;
			TabStop = false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void ThemeChage()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void Check()
		{
			// A false flag drops its condition, so with Home false the homing status is ignored.
			// With Man true and Manual[ProgramNum, UnitNum] false, the control is disabled. Door
			// status is indexed by DoorNum, not UnitNum.
			base.Enabled = ((PLCEx.Data.PLC.回零完成[ProgramNum, UnitNum] || !Home) && (PLCEx.Data.PLC.Manual[ProgramNum, UnitNum] || !Man) && (PLCEx.Data.PLC.DoorClose[ProgramNum, DoorNum] || !Door) && EEnabled && PLCEx.Data.PLC.User >= UserClass);
		}
	}
}
