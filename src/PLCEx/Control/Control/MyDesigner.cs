/*
 * Adds a designer that draws a small clickable white square on the top-right corner of a MyButton
 * at design time, along with a checkbox and a circular gauge that are gated by PLC state.
 * MyDesigner adds an adorner to the BehaviorService in Initialize and removes it in Dispose. That
 * adorner holds a MyGlyph, whose behavior changes the button's Checked value on mouse down.
 * MyCheckBox and MyCircularGauge carry the same PLC settings, and each Check call recomputes
 * Enabled from shared PLC arrays and the current user level. MyCheckBox also keeps ForeColor in
 * line with its custom color, enabled state and theme.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using PLCEx.Control.Main;

namespace PLCEx.Control.Control
{
	public class MyDesigner : ControlDesigner
	{
		/// <summary>
		/// Kept as a field so Dispose removes the same adorner instance that Initialize added.
		/// </summary>
		private System.Windows.Forms.Design.Behavior.Adorner adorner;

		protected override void Dispose(bool disposing)
		{
			if (disposing && adorner != null)
			{
				// The null-conditional skips removal when no BehaviorService is available, so
				// disposal still reaches the base call.
				BehaviorService?.Adorners.Remove(adorner);
			}
			base.Dispose(disposing);
		}

		public override void Initialize(IComponent component)
		{
			base.Initialize(component);
			adorner = new System.Windows.Forms.Design.Behavior.Adorner();
			BehaviorService.Adorners.Add(adorner);
			// The cast means this designer only works on MyButton controls; any other control
			// throws InvalidCastException here.
			adorner.Glyphs.Add(new MyGlyph(BehaviorService, (MyButton)Control));
		}
	}
	public partial class MyGlyph : System.Windows.Forms.Design.Behavior.Glyph
	{
		private class CheckBoxClickBehavior : System.Windows.Forms.Design.Behavior.Behavior
		{
			private MyButton button;

			public CheckBoxClickBehavior(MyButton button)
			{
				this.button = button;
			}

			public override bool OnMouseDown(System.Windows.Forms.Design.Behavior.Glyph g, MouseButtons mouseButton, Point mouseLoc)
			{
				// With AutoCheck on, a click always leaves Checked true. Otherwise it flips the
				// value, so true becomes false.
				if (button.AutoCheck)
				{
					button.Checked = true;
				}
				else
				{
					button.Checked = !button.Checked;
				}
				// Calling the base afterwards keeps the default designer handling of the mouse
				// down.
				return base.OnMouseDown(g, mouseButton, mouseLoc);
			}
		}

		private MyButton button;

		private System.Windows.Forms.Design.Behavior.BehaviorService behaviorService;

		public MyGlyph(System.Windows.Forms.Design.Behavior.BehaviorService behaviorService, MyButton button) : base(new CheckBoxClickBehavior(button))
		{
			this.behaviorService = behaviorService;
			this.button = button;
		}

		public override Rectangle Bounds
		{
			get
			{
				// Converts the button's origin into adorner-window coordinates, because glyph
				// bounds are measured there rather than in the button's parent.
				Point point = behaviorService.ControlToAdornerWindow(button);
				// Gives a 10x10 square flush with the right edge. For example, a button at adorner
				// point (50,20) with width 80 yields the rectangle x=120, y=20, 10 by 10.
				return new Rectangle(point.X + button.Size.Width - 10, point.Y, 10, 10);
			}
		}

		public override Cursor GetHitTest(Point p)
		{
			// Returning null outside the square leaves the hit test to other glyphs and the
			// default designer handling.
			if (Bounds.Contains(p))
			{
				return Cursors.Hand;
			}
			return null;
		}

		public override void Paint(PaintEventArgs pe)
		{
			if (button.Visible)
			{
				pe.Graphics.FillRectangle(Brushes.White, Bounds);
			}
		}
	}
	[ToolboxItem(true)]
	[ToolboxBitmap(typeof(CheckBox))]
	public class MyCheckBox : CheckBox, Base.IMyControl, BaseTheme.ITheme
	{
		/// <summary>
		/// Color.Empty means no custom color, so ForeColor follows the theme and the enabled state.
		/// </summary>
		private Color customForeColor;

		/// <summary>
		/// Backs the `new` Enabled below, separately from Control.Enabled.
		/// </summary>
		private bool enabled;

		private string logName;

		private int programNum;

		private int unitNum;

		private int doorNum;

		private bool man;

		private bool door;

		private bool home;

		private PLCEx.Data.PLC.UserClass userClass;

		private bool eEnabled;

		public MyCheckBox()
		{
			enabled = true;
			logName = "";
			userClass = PLCEx.Data.PLC.UserClass.All;
			eEnabled = true;
			TabStop = false;
		}

		/// <summary>
		/// Priority order: a custom color wins, then the theme's normal color when enabled, then
		/// its invalid color.
		/// </summary>
		public virtual void ThemeChage()
		{
			if (!CustomForeColor.IsEmpty)
			{
				ForeColor = CustomForeColor;
			}
			else if (Enabled)
			{
				ForeColor = BaseTheme.FormForeColor;
			}
			else
			{
				ForeColor = BaseTheme.InvalidForeColor;
			}
		}

		[Category("外观")]
		[Description("自定义前景颜色")]
		[Browsable(true)]
		public Color CustomForeColor
		{
			get
			{
				return customForeColor;
			}
			set
			{
				// Only a real change recomputes ForeColor, using the same priority as ThemeChage.
				if (customForeColor != value)
				{
					customForeColor = value;
					if (!CustomForeColor.IsEmpty)
					{
						ForeColor = CustomForeColor;
					}
					else if (Enabled)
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

		[Description("获取或设置一个值，该值指示控件是否可以对用户交互作出响应。")]
		[Browsable(true)]
		[Category("行为")]
		public new bool Enabled
		{
			get
			{
				return enabled;
			}
			set
			{
				if (enabled != value)
				{
					enabled = value;
					// Hands the new state to Base.SetControlEnabled before the color is updated.
					Base.SetControlEnabled(this, Enabled);
					// A custom color is left untouched whatever the enabled state.
					if (CustomForeColor.IsEmpty)
					{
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
		}

		[Description("记录Log时的名称")]
		[Category("PLC")]
		[Browsable(true)]
		public string LogName
		{
			get
			{
				// An empty name falls back to the control's Name and caches it. Setting "" clears
				// the cache so the next read takes Name again, while setting null is ignored.
				if (string.IsNullOrEmpty(logName))
				{
					logName = base.Name.Clone().ToString();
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

		[Category("PLC")]
		[Description("程序编号")]
		[Browsable(true)]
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

		[Category("PLC")]
		[Description("单元编号")]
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

		[Category("PLC")]
		[Description("安全门关闭状态下运行")]
		[Browsable(true)]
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

		[Description("外部控制")]
		[Category("PLC")]
		[Browsable(true)]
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
			// Each requirement applies only when its flag is set. For example, with Home true and
			// 回零完成[ProgramNum, UnitNum] false, the control is disabled whatever the other
			// conditions are. Home and Man index by UnitNum, and Door indexes by DoorNum. Access
			// also needs PLC.User to be at least UserClass under the enum's ordering.
			Enabled = (PLCEx.Data.PLC.回零完成[ProgramNum, UnitNum] || !Home) && (PLCEx.Data.PLC.Manual[ProgramNum, UnitNum] || !Man) && (PLCEx.Data.PLC.DoorClose[ProgramNum, DoorNum] || !Door) && EEnabled && PLCEx.Data.PLC.User >= UserClass;
		}
	}
	public class MyCircularGauge : CircularGauge, Base.IMyControl, BaseTheme.ITheme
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

		/// <summary>
		/// Left empty, so a theme change does not alter the gauge.
		/// </summary>
		public virtual void ThemeChage()
		{
		}

		[Browsable(true)]
		[Description("记录Log时的名称")]
		[Category("PLC")]
		public string LogName
		{
			get
			{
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

		[Description("程序编号")]
		[Browsable(true)]
		[Category("PLC")]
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

		[Browsable(true)]
		[Description("单元编号")]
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
		[Category("PLC")]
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
		[Category("PLC")]
		[Browsable(true)]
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

		[Category("PLC")]
		[Browsable(true)]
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

		[Description("外部控制")]
		[Category("PLC")]
		[Browsable(true)]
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
			// Unlike MyCheckBox, this sets the inherited Enabled directly, and no foreground color
			// is adjusted.
			Enabled = (PLCEx.Data.PLC.回零完成[ProgramNum, UnitNum] || !Home) && (PLCEx.Data.PLC.Manual[ProgramNum, UnitNum] || !Man) && (PLCEx.Data.PLC.DoorClose[ProgramNum, DoorNum] || !Door) && EEnabled && PLCEx.Data.PLC.User >= UserClass;
		}

		public MyCircularGauge()
		{
			// Defaults match MyCheckBox: no requirements are active, and UserClass.All is the
			// required level.
			logName = "";
			userClass = PLCEx.Data.PLC.UserClass.All;
			eEnabled = true;
		}
	}
}
