/*
 * Mouse handlers for one axis panel that act on P04A.Axis[axisIndex]: toggling servo power,
 * starting and stopping homing, setting zero, and holding jog flags. Power and homing are gated on
 * the Debug user class; the other handlers are not. Dispose detaches the theme handler.
 */
using PLCEx.Control.Main;
using PLCEx.Data;
using PLCEx.SYTARIX;
using System;
using System.Windows.Forms;

using static PLCEx.Control.Main.BaseTheme;

namespace PLCEx.Control.Control
{
	public partial class P04AControl : UserControl, ITheme
	{
		private unsafe void TogglePowerOn(object c, MouseEventArgs e)
		{
			// Power is toggled only for a Debug user and only when PowerOnY is not null; the log
			// records the old and new state before the flip.
			if ((*PLC.Sys).User == PLC.UserClass.Debug && P04A.Axis[axisIndex].PowerOnY != null)
			{
				Base.AddLog(Base.LoginName + "变更轴" + axisIndex.ToString() + "-P04A伺服开关:" + P04A.Axis[axisIndex].PowerOn.ToString() + "->" + (!P04A.Axis[axisIndex].PowerOn).ToString());
				P04A.Axis[axisIndex].PowerOn = !P04A.Axis[axisIndex].PowerOn;
			}
		}

		private unsafe void StartHoming(object c, MouseEventArgs e)
		{
			// Homing starts only if the axis is not already homing, so repeated clicks do nothing.
			if (!P04A.Axis[axisIndex].Homeing && (*PLC.Sys).User == PLC.UserClass.Debug)
			{
				Base.AddLog(Base.LoginName + "轴" + axisIndex.ToString() + "查原点");
				P04A.Axis[axisIndex].Homeing = true;
			}
		}

		private void SetZeroPosition(object c, MouseEventArgs e)
		{
			Base.AddLog(Base.LoginName + "轴" + axisIndex.ToString() + "指令设零");
			P04A.Axis[axisIndex].SetZero();
		}

		private void StopHoming(object c, MouseEventArgs e)
		{
			Base.AddLog(Base.LoginName + "轴" + axisIndex.ToString() + "急停");
			// Clears homing, resets the run with DotRunReset, then clears Busy.
			P04A.Axis[axisIndex].Homeing = false;
			P04A.Axis[axisIndex].DotRunReset();
			P04A.Axis[axisIndex].Busy = false;
		}

		private void JogPositiveStart(object c, MouseEventArgs e)
		{
			P04A.Axis[axisIndex].Jog_P = true;
		}

		private void JogPositiveStop(object c, MouseEventArgs e)
		{
			P04A.Axis[axisIndex].Jog_P = false;
		}

		private void JogPositiveCaptureLost(object c, EventArgs e)
		{
			// Capture loss clears the jog flag as mouse-up does, so jogging stops even if the
			// release is never seen.
			P04A.Axis[axisIndex].Jog_P = false;
		}

		private void JogNegativeStart(object c, MouseEventArgs e)
		{
			P04A.Axis[axisIndex].Jog_N = true;
		}

		private void JogNegativeStop(object c, MouseEventArgs e)
		{
			P04A.Axis[axisIndex].Jog_N = false;
		}

		private void JogNegativeCaptureLost(object c, EventArgs e)
		{
			P04A.Axis[axisIndex].Jog_N = false;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			// Unsubscribes from the static ThemeChage event so it no longer holds this disposed
			// control.
			if (disposing) BaseTheme.ThemeChage -= OnThemeChanged;
			base.Dispose(disposing);
		}
	}
}
