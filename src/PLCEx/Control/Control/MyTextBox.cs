/*
 * A read-only numeric text box whose text is kept equal to Value formatted with DecimalPlaces, and
 * which is edited only through the shared NumPad dialog opened on mouse down. The Value and
 * DecimalPlaces setters raise ValueChanged, whose handler rewrites the text, and the TextChanged
 * handler undoes any other text change. Check combines the PLC state arrays with this control's
 * gating flags to set Enabled. MaxNum, MinNum and MaxDifferent are handed to the NumPad as input
 * limits.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace PLCEx.Control.Control
{
	[ToolboxBitmap(typeof(TextBox))]
	[ToolboxItem(true)]
	public class MyTextBox : TextBox, PLCEx.Control.Main.Base.IMyControl, PLCEx.Control.Main.ILanguage, PLCEx.Control.Main.BaseTheme.ITheme
	{
		public delegate bool Affirm();

		private bool enabled;

		/// <summary>
		/// Optional gate run on mouse down; when set and returning false, the NumPad does not open.
		/// </summary>
		public Affirm InputAffirm;

		/// <summary>
		/// Backing delegate for ValueChanged; the constructor subscribes InputControlValueChanged,
		/// so it is not null after construction.
		/// </summary>
		private EventHandler ValueChangedEvent;

        private string logName;

		private int programNum;

		private int unitNum;

		private int doorNum;

		private bool man;

		private bool door;

		private bool home;

		private PLCEx.Data.PLC.UserClass userClass;

		private bool eEnabled;

		private double numValue;

		private ushort decimalPlaces;

		private double maxNum;

		private double minNum;

		private double maxDifferent;

		[Description("获取或设置一个值，该值指示控件是否可以对用户交互作出响应。")]
		[Category("行为")]
		[Browsable(true)]
		public bool Enabled
		{
			get
			{
				return enabled;
			}
			// Acts only on a real change, then applies the state through Base.SetControlEnabled
			// and picks the foreground color from the current theme.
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
		/// Subscribing and unsubscribing use a compare-and-swap loop: the new delegate is stored
		/// only if the field still holds the one read, otherwise the loop retries with the fresh
		/// value, so concurrent callers do not lose handlers.
		/// </summary>
		public event EventHandler ValueChanged
		{
			add
			{
				EventHandler eventHandler = ValueChangedEvent;
				EventHandler eventHandler2;
				do
				{
					eventHandler2 = eventHandler;
					EventHandler value2 = (EventHandler)System.Delegate.Combine(eventHandler2, value);
					eventHandler = System.Threading.Interlocked.CompareExchange(ref ValueChangedEvent, value2, eventHandler2);
				}
				while ((object)eventHandler != eventHandler2);
			}
			remove
			{
				EventHandler eventHandler = ValueChangedEvent;
				EventHandler eventHandler2;
				do
				{
					eventHandler2 = eventHandler;
					EventHandler value2 = (EventHandler)System.Delegate.Remove(eventHandler2, value);
					eventHandler = System.Threading.Interlocked.CompareExchange(ref ValueChangedEvent, value2, eventHandler2);
				}
				while ((object)eventHandler != eventHandler2);
			}
		}

		/// <summary>
		/// ReadOnly and no TabStop leave mouse down as the only way to change the value; Value and
		/// DecimalPlaces are both 0 here, so the first text is "0".
		/// </summary>
		public MyTextBox()
		{
			enabled = true;
			logName = "";
			userClass = PLCEx.Data.PLC.UserClass.Django;
			eEnabled = true;
			base.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			base.TabStop = false;
			base.ReadOnly = true;
			base.BackColor = PLCEx.Control.Main.BaseTheme.InputBackColor;
			base.ForeColor = PLCEx.Control.Main.BaseTheme.FormForeColor;
			base.Text = Value.ToString("N" + DecimalPlaces.ToString());
			MouseDown += InputControlMouseDown;
			TextChanged += InputControlTextChanged;
			ValueChanged += InputControlValueChanged;
		}

		public virtual void ThemeChage()
		{
			base.BackColor = PLCEx.Control.Main.BaseTheme.InputBackColor;
			if (Enabled)
			{
				ForeColor = PLCEx.Control.Main.BaseTheme.FormForeColor;
			}
			else
			{
				ForeColor = PLCEx.Control.Main.BaseTheme.InvalidForeColor;
			}
		}

		public virtual void LanguageEx(ResourceManager res)
		{
		}

		[Description("记录Log时的名称")]
		[Browsable(true)]
		[Category("PLC")]
		public virtual string LogName
		{
			get
			{
				// Falls back to the control's Name the first time it is read while empty and keeps
				// it; null assignments are ignored.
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
		[Browsable(true)]
		[Category("PLC")]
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
		[Browsable(true)]
		[Category("PLC")]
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

		[Browsable(true)]
		[Category("PLC")]
		[Description("回零完成运行")]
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

		[Browsable(true)]
		[Category("PLC")]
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

		public virtual void Check()
		{
			// Each flag makes its PLC condition required: with Home false the homing state is
			// ignored, while with Home true and 回零完成[ProgramNum, UnitNum] false the control is
			// disabled. Door is indexed by DoorNum, not UnitNum, and the current user level must
			// be at least UserClass.
			Enabled = (((PLCEx.Data.PLC.回零完成[ProgramNum, UnitNum] || !Home) && (PLCEx.Data.PLC.Manual[ProgramNum, UnitNum] || !Man)) && (PLCEx.Data.PLC.DoorClose[ProgramNum, DoorNum] || !Door)) && EEnabled && (PLCEx.Data.PLC.User >= UserClass);
		}

		[Browsable(true)]
		[Category("PLC")]
		[Description("小数点")]
		public double Value
		{
			get
			{
				return numValue;
			}
			set
			{
				// Only a changed value raises ValueChanged, which reformats Text; only the limit
				// setters pull Value into range.
				if (numValue != value)
				{
					numValue = value;
					ValueChangedEvent?.Invoke(this, new EventArgs());
				}
			}
		}

		[Browsable(true)]
		[Category("PLC")]
		[Description("小数点")]
		public ushort DecimalPlaces
		{
			get
			{
				return decimalPlaces;
			}
			set
			{
				// A new digit count also raises ValueChanged so the text is reformatted, e.g.
				// Value 1234.5 with 2 places shows "1,234.50" under a culture with comma grouping.
				if (DecimalPlaces != value)
				{
					decimalPlaces = value;
					ValueChangedEvent?.Invoke(this, new EventArgs());
				}
			}
		}
		
		[Browsable(true)]
		[Category("PLC")]
		[Description("输入最大值")]
		public double MaxNum
		{
			get
			{
				return maxNum;
			}
			set
			{
				// A maximum below MinNum is raised to MinNum, and a Value above the new maximum is
				// lowered to it. Both limits start at 0, so assigning MinNum = 10 first stores 0;
				// raise MaxNum before MinNum.
				if (value < MinNum)
				{
					value = MinNum;
				}
				maxNum = value;
				if (Value > MaxNum)
				{
					Value = MaxNum;
				}
			}
		}

		[Description("输人最小值")]
		[Browsable(true)]
		[Category("PLC")]
		public double MinNum
		{
			get
			{
				return minNum;
			}
			set
			{
				// Mirror of MaxNum: a minimum above MaxNum is cut to MaxNum, and a Value below it
				// is raised.
				if (value > MaxNum)
				{
					value = MaxNum;
				}
				minNum = value;
				if (Value < MinNum)
				{
					Value = MinNum;
				}
			}
		}

		[Browsable(true)]
		[Description("最大差异输入值")]
		[Category("PLC")]
		public double MaxDifferent
		{
			get
			{
				return maxDifferent;
			}
			set
			{
				maxDifferent = value;
			}
		}

		private protected void InputControlMouseDown(object sender, MouseEventArgs e)
		{
			if (InputAffirm != null && !InputAffirm())
			{
				return;
			}
			// The NumPad is one shared dialog, so every setting below is rewritten from this
			// control before each showing.
			PLCEx.Control.Main.Base.NumPad.InputControl = this;
			PLCEx.Control.Main.Base.NumPad.CauseEN = PLCEx.Control.Main.Base.CauseEN;
			PLCEx.Control.Main.Base.NumPad.AddrMaxMin = -1;
			PLCEx.Control.Main.Base.NumPad.Float_Num = DecimalPlaces;
			PLCEx.Control.Main.Base.NumPad.MAX = MaxNum;
			PLCEx.Control.Main.Base.NumPad.MIN = MinNum;
			PLCEx.Control.Main.Base.NumPad.MaxDifferent = MaxDifferent;
			// double.Parse's default style accepts the group separators that the N format writes
			// into the text.
			PLCEx.Control.Main.Base.NumPad.SourceValue = double.Parse(base.Text);
			if (PLCEx.Control.Main.Base.NumPad.ShowDialog(FindForm()) == System.Windows.Forms.DialogResult.OK)
			{
				// The change is logged before Value is assigned, so Value still gives the old
				// number here. The new value is rounded to DecimalPlaces, e.g. 3.14159 with 2
				// places becomes 3.14; Math.Round accepts at most 15 digits.
				PLCEx.Control.Main.Base.AddLog(PLCEx.Control.Main.Base.LoginName + "|修改参数|" + LogName + "|原参数值:" + PLCEx.Control.Main.Base.NumPad.CauseString + "|原参数值:" + Value.ToString("F" + DecimalPlaces.ToString()) + "|新参数值:" + Math.Round(PLCEx.Control.Main.Base.NumPad.NumOutput, (int)DecimalPlaces).ToString("F" + DecimalPlaces.ToString()));
				Value = Math.Round(PLCEx.Control.Main.Base.NumPad.NumOutput, (int)DecimalPlaces);
			}
		}

		private void InputControlValueChanged(object sender, EventArgs e)
		{
			// Keeps Text in step after Value or DecimalPlaces changes.
			base.Text = Value.ToString("N" + DecimalPlaces.ToString());
		}

		private protected void InputControlTextChanged(object sender, EventArgs e)
		{
			// Any text differing from the formatted Value is overwritten; once the text matches,
			// the comparison stops the rewrite from repeating.
			if (base.Text != Value.ToString("N" + DecimalPlaces.ToString()))
			{
				base.Text = Value.ToString("N" + DecimalPlaces.ToString());
			}
		}
    }
}
