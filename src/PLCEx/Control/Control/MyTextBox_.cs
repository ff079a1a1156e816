/*
 * A plain text box carrying the same PLC gating properties and Enabled handling as the numeric
 * input control, without a value, limits or NumPad dialog. Check reads the PLC state arrays and
 * this control's flags and assigns Enabled, whose setter applies the state and the theme
 * foreground color. ThemeChage reapplies the theme colors. ReadOnly is not set, so text is typed
 * directly in the box.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PLCEx.Control.Control
{
    [ToolboxBitmap(typeof(TextBox))]
    [ToolboxItem(true)]
	public class MyTextBox_ : TextBox, PLCEx.Control.Main.Base.IMyControl, PLCEx.Control.Main.BaseTheme.ITheme
    {
		private bool enabled;

		[Description("获取或设置一个值，该值指示控件是否可以对用户交互作出响应。")]
		[Browsable(true)]
		[Category("行为")]
		public bool Enabled
		{
			get
			{
				return enabled;
			}
			// Applies only on a change: Base.SetControlEnabled receives the new state, then the
			// foreground switches between the normal and the invalid theme color.
			set
			{
				if (enabled != value)
				{
					enabled = value;
					PLCEx.Control.Main.Base.SetControlEnabled(this, Enabled);
					if (Enabled)
					{
						ForeColor = PLCEx.Control.Main.BaseTheme.FormForeColor;
					}
					else
					{
						ForeColor = PLCEx.Control.Main.BaseTheme.InvalidForeColor;
					}
				}
			}
		}

		/// <summary>
		/// Fields declared further down are assigned here; EEnabled starts true, so by default only
		/// the PLC conditions and user level can disable the control.
		/// </summary>
		public MyTextBox_()
		{
			enabled = true;

			logName = "";
			userClass = PLCEx.Data.PLC.UserClass.Django;
			eEnabled = true;
			
			BackColor = PLCEx.Control.Main.BaseTheme.InputBackColor;
			ForeColor = PLCEx.Control.Main.BaseTheme.FormForeColor;
			base.TabStop = false;
		}

		public virtual void ThemeChage()
		{
			BackColor = PLCEx.Control.Main.BaseTheme.InputBackColor;
			if (Enabled)
			{
				ForeColor = PLCEx.Control.Main.BaseTheme.FormForeColor;
			}
			else
			{
				ForeColor = PLCEx.Control.Main.BaseTheme.InvalidForeColor;
			}
		}

		private string logName;

		[Browsable(true)]
		[Category("PLC")]
		[Description("记录Log时的名称")]
		public string LogName
		{
			get
			{
				// An empty name is replaced by the control's Name on first read and kept; null
				// assignments are ignored.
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

		private int programNum;

		[Category("PLC")]
		[Browsable(true)]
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

		private int unitNum;

		[Category("PLC")]
		[Browsable(true)]
		[Description("单元编号")]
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

		private int doorNum;

		[Category("PLC")]
		[Description("门编号")]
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

		private bool man;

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

		private bool door;

		[Description("安全门关闭状态下运行")]
		[Browsable(true)]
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

		private bool home;

		[Description("回零完成运行")]
		[Browsable(true)]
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

		private PLCEx.Data.PLC.UserClass userClass;

		[Category("PLC")]
		[Browsable(true)]
		[Description("操作用户")]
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

		private bool eEnabled;

		[Description("外部控制")]
		[Browsable(true)]
		[Category("PLC")]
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

		public virtual void Check()
		{
			// Each flag turns on one requirement: with Man true, Manual[ProgramNum, UnitNum] must
			// be set, and with Man false that state is skipped. The door check is indexed by
			// DoorNum, and the current user level must reach UserClass.
			Enabled = (
				(PLCEx.Data.PLC.回零完成[ProgramNum, UnitNum] || !Home) 
				&& (PLCEx.Data.PLC.Manual[ProgramNum, UnitNum] || !Man) 
				&& (PLCEx.Data.PLC.DoorClose[ProgramNum, DoorNum] || !Door)
				&& EEnabled
				&& PLCEx.Data.PLC.User >= UserClass
				);
		}
	}
}
