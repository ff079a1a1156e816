/*
 * Mirrors one axis of SYTARIX.P04A, picked by axisIndex, into this control and writes edits back
 * to that axis. RefreshTimer_Tick polls the axis and refreshes only the selected tab of mainTabs.
 * Tab 0 shows status flags and motion labels, and tab 1 shows the sixteen DotRun, DotFlag,
 * DotPosition and DotMaxVel slots. The Save handlers each copy one input's value into the axis,
 * but only once axisReady is set, and then persist it through Module.AxisParameter.WriteFile.
 * Reading and saving both go through axisIndex, so changing it moves both to another axis.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using App.Localization;
using static PLCEx.Control.Main.BaseTheme;

namespace PLCEx.Control.Control
{
	public partial class P04AControl : UserControl, ITheme
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void RefreshTimer_Tick(object sender, EventArgs e)
		{
			// The timer is stopped before any work is done. The MessageBox in the catch runs a
			// modal message loop, and without this stop, ticks could fire inside it and stack one
			// error dialog on another.
			refreshTimer.Stop();
			try
			{
				// Only the visible tab is refreshed. Any index other than 0 or 1 skips all updates
				// but still reaches the restart check at the end.
				var tabIndex = mainTabs.SelectedIndex;
				switch(tabIndex)
				{
				case 0:
					{
						// homeButton2 is enabled while Busy, and homeButton3 and homeButton1 only
						// while not Busy, so the two groups are always in opposite states.
						homeButton2.EEnabled = SYTARIX.P04A.Axis[axisIndex].Busy;
						homeButton3.EEnabled = !SYTARIX.P04A.Axis[axisIndex].Busy;
						homeButton1.EEnabled = !SYTARIX.P04A.Axis[axisIndex].Busy;
						homeCheckRadio.Checked = SYTARIX.P04A.Axis[axisIndex].PowerOn;
						directionRadio3.Checked = SYTARIX.P04A.Axis[axisIndex].ALM;
						// The colour is written only when it differs, so an unchanged state costs
						// no repaint each tick: red while ALM is set, MediumSeaGreen otherwise.
						// homeLabel2 and homeLabel1 below use the same compare-before-set pattern.
						if(directionRadio3.Checked)
						{
							if(directionRadio3.ForeColor != Color.Red)
							{
								directionRadio3.ForeColor = Color.Red;
							}
						}
						else if(directionRadio3.ForeColor != Color.MediumSeaGreen)
						{
							directionRadio3.ForeColor = Color.MediumSeaGreen;
						}
						directionRadio1.Checked = SYTARIX.P04A.Axis[axisIndex].LimitSwitchPos;
						directionRadio2.Checked = SYTARIX.P04A.Axis[axisIndex].LimitSwitchNeg;
						homeModeRadio5.Checked = SYTARIX.P04A.Axis[axisIndex].IsHomed;
						homeModeRadio6.Checked = SYTARIX.P04A.Axis[axisIndex].Busy;
						homeModeRadio1.Checked = SYTARIX.P04A.Axis[axisIndex].Homeing;
						homeModeRadio3.Checked = SYTARIX.P04A.Axis[axisIndex].Jog_P;
						homeModeRadio4.Checked = SYTARIX.P04A.Axis[axisIndex].Jog_N;
						// This flag is read from SYTARIX.YK_Axis, not from Axis[axisIndex], so it
						// shows the same value whichever axis is selected.
						homeModeRadio2.Checked = SYTARIX.YK_Axis.JOG_Fast_Flag;
						// The direction text is picked from PulseDirection. Only the Acc, Concen
						// and Dec captions use it; the Standby caption leaves it out.
						string direction;
						if(SYTARIX.P04A.Axis[axisIndex].PulseDirection)
						{
							direction = CryptoHelper.DecryptString(17110);
						}
						else
						{
							direction = CryptoHelper.DecryptString(17120);
						}
						// A Status value outside these four cases leaves homeLabel2 showing
						// whatever the previous tick wrote.
						switch(SYTARIX.P04A.Axis[axisIndex].Status)
						{
						case SYTARIX.P04A.PulseStatus.Standby:
							if(homeLabel2.Text != homeLabel2.Headlinet + CryptoHelper.DecryptString(17128))
							{
								homeLabel2.Text = homeLabel2.Headlinet + CryptoHelper.DecryptString(17128);
							}
							break;
						case SYTARIX.P04A.PulseStatus.Acc:
							if(homeLabel2.Text != homeLabel2.Headlinet + direction + CryptoHelper.DecryptString(17140))
							{
								homeLabel2.Text = homeLabel2.Headlinet + direction + CryptoHelper.DecryptString(17140);
							}
							break;
						case SYTARIX.P04A.PulseStatus.Concen:
							if(homeLabel2.Text != homeLabel2.Headlinet + direction + CryptoHelper.DecryptString(17158))
							{
								homeLabel2.Text = homeLabel2.Headlinet + direction + CryptoHelper.DecryptString(17158);
							}
							break;
						case SYTARIX.P04A.PulseStatus.Dec:
							if(homeLabel2.Text != homeLabel2.Headlinet + direction + CryptoHelper.DecryptString(17176))
							{
								homeLabel2.Text = homeLabel2.Headlinet + direction + CryptoHelper.DecryptString(17176);
							}
							break;
						}
						// Error is compared as an int. Any positive value turns homeLabel1 red and
						// appends the enum's name to Headlinet. Zero or below turns it green with
						// a fixed string instead.
						if((int)SYTARIX.P04A.Axis[axisIndex].Error > 0)
						{
							if(homeLabel1.CustomForeColor != Color.Red)
							{
								homeLabel1.CustomForeColor = Color.Red;
							}
							if(homeLabel1.Text != homeLabel1.Headlinet + SYTARIX.P04A.Axis[axisIndex].Error.ToString())
							{
								homeLabel1.Text = homeLabel1.Headlinet + SYTARIX.P04A.Axis[axisIndex].Error.ToString();
							}
						}
						else
						{
							if(homeLabel1.CustomForeColor != Color.Green)
							{
								homeLabel1.CustomForeColor = Color.Green;
							}
							if(homeLabel1.Text != homeLabel1.Headlinet + CryptoHelper.DecryptString(17196))
							{
								homeLabel1.Text = homeLabel1.Headlinet + CryptoHelper.DecryptString(17196);
							}
						}
						// These three labels are rewritten on every tick without comparing first.
						// Speed uses its own number format and an extra suffix after the unit.
						// Target position and position share one format and end at the unit name.
						homeLabel3.Text = homeLabel3.Headlinet + SYTARIX.P04A.Axis[axisIndex].Speed.ToString(CryptoHelper.DecryptString(17212)) + CryptoHelper.DecryptString(564) + GetUnitName() + CryptoHelper.DecryptString(17102);
						homeLabel5.Text = homeLabel5.Headlinet + SYTARIX.P04A.Axis[axisIndex].TargetPosition.ToString(CryptoHelper.DecryptString(17220)) + CryptoHelper.DecryptString(564) + GetUnitName();
						homeLabel4.Text = homeLabel4.Headlinet + SYTARIX.P04A.Axis[axisIndex].Position.ToString(CryptoHelper.DecryptString(17220)) + CryptoHelper.DecryptString(564) + GetUnitName();
					}
					break;
				case 1:
					{
						// Indexes 0 to 15 are used on DotRun, DotPosition and DotMaxVel, so each
						// array must hold at least sixteen entries. With fewer, the
						// IndexOutOfRangeException is caught and shown again on every tick while
						// the PLC runs.
						unitRadio2.Checked = SYTARIX.P04A.Axis[axisIndex].DotRun[0];
						unitRadio3.Checked = SYTARIX.P04A.Axis[axisIndex].DotRun[1];
						unitRadio4.Checked = SYTARIX.P04A.Axis[axisIndex].DotRun[2];
						unitRadio5.Checked = SYTARIX.P04A.Axis[axisIndex].DotRun[3];
						unitRadio6.Checked = SYTARIX.P04A.Axis[axisIndex].DotRun[4];
						unitRadio7.Checked = SYTARIX.P04A.Axis[axisIndex].DotRun[5];
						unitRadio8.Checked = SYTARIX.P04A.Axis[axisIndex].DotRun[6];
						unitRadio9.Checked = SYTARIX.P04A.Axis[axisIndex].DotRun[7];
						unitRadio10.Checked = SYTARIX.P04A.Axis[axisIndex].DotRun[8];
						unitRadio11.Checked = SYTARIX.P04A.Axis[axisIndex].DotRun[9];
						unitRadio12.Checked = SYTARIX.P04A.Axis[axisIndex].DotRun[10];
						unitRadio13.Checked = SYTARIX.P04A.Axis[axisIndex].DotRun[11];
						unitRadio14.Checked = SYTARIX.P04A.Axis[axisIndex].DotRun[12];
						unitRadio15.Checked = SYTARIX.P04A.Axis[axisIndex].DotRun[13];
						unitRadio16.Checked = SYTARIX.P04A.Axis[axisIndex].DotRun[14];
						unitRadio17.Checked = SYTARIX.P04A.Axis[axisIndex].DotRun[15];
						// DotFlag is a method, not an array, and is called with the same slot
						// numbers 0 to 15 that the DotRun radios use.
						unitRadio1.Checked = SYTARIX.P04A.Axis[axisIndex].DotFlag(0);
						unitRadio18.Checked = SYTARIX.P04A.Axis[axisIndex].DotFlag(1);
						unitRadio19.Checked = SYTARIX.P04A.Axis[axisIndex].DotFlag(2);
						unitRadio20.Checked = SYTARIX.P04A.Axis[axisIndex].DotFlag(3);
						unitRadio21.Checked = SYTARIX.P04A.Axis[axisIndex].DotFlag(4);
						unitRadio22.Checked = SYTARIX.P04A.Axis[axisIndex].DotFlag(5);
						unitRadio23.Checked = SYTARIX.P04A.Axis[axisIndex].DotFlag(6);
						unitRadio24.Checked = SYTARIX.P04A.Axis[axisIndex].DotFlag(7);
						unitRadio25.Checked = SYTARIX.P04A.Axis[axisIndex].DotFlag(8);
						unitRadio26.Checked = SYTARIX.P04A.Axis[axisIndex].DotFlag(9);
						unitRadio27.Checked = SYTARIX.P04A.Axis[axisIndex].DotFlag(10);
						unitRadio28.Checked = SYTARIX.P04A.Axis[axisIndex].DotFlag(11);
						unitRadio29.Checked = SYTARIX.P04A.Axis[axisIndex].DotFlag(12);
						unitRadio30.Checked = SYTARIX.P04A.Axis[axisIndex].DotFlag(13);
						unitRadio31.Checked = SYTARIX.P04A.Axis[axisIndex].DotFlag(14);
						unitRadio32.Checked = SYTARIX.P04A.Axis[axisIndex].DotFlag(15);
						// Slot 0 goes to unitLabelQ and slots 1 to 15 to unitNoteLabel1 to 15. The
						// number is joined straight to the unit, without the separator string the
						// tab 0 labels put between them.
						unitLabelQ.Text = SYTARIX.P04A.Axis[axisIndex].DotPosition[0].ToString(CryptoHelper.DecryptString(17220)) + GetUnitName();
						unitNoteLabel1.Text = SYTARIX.P04A.Axis[axisIndex].DotPosition[1].ToString(CryptoHelper.DecryptString(17220)) + GetUnitName();
						unitNoteLabel2.Text = SYTARIX.P04A.Axis[axisIndex].DotPosition[2].ToString(CryptoHelper.DecryptString(17220)) + GetUnitName();
						unitNoteLabel3.Text = SYTARIX.P04A.Axis[axisIndex].DotPosition[3].ToString(CryptoHelper.DecryptString(17220)) + GetUnitName();
						unitNoteLabel4.Text = SYTARIX.P04A.Axis[axisIndex].DotPosition[4].ToString(CryptoHelper.DecryptString(17220)) + GetUnitName();
						unitNoteLabel5.Text = SYTARIX.P04A.Axis[axisIndex].DotPosition[5].ToString(CryptoHelper.DecryptString(17220)) + GetUnitName();
						unitNoteLabel6.Text = SYTARIX.P04A.Axis[axisIndex].DotPosition[6].ToString(CryptoHelper.DecryptString(17220)) + GetUnitName();
						unitNoteLabel7.Text = SYTARIX.P04A.Axis[axisIndex].DotPosition[7].ToString(CryptoHelper.DecryptString(17220)) + GetUnitName();
						unitNoteLabel8.Text = SYTARIX.P04A.Axis[axisIndex].DotPosition[8].ToString(CryptoHelper.DecryptString(17220)) + GetUnitName();
						unitNoteLabel9.Text = SYTARIX.P04A.Axis[axisIndex].DotPosition[9].ToString(CryptoHelper.DecryptString(17220)) + GetUnitName();
						unitNoteLabel10.Text = SYTARIX.P04A.Axis[axisIndex].DotPosition[10].ToString(CryptoHelper.DecryptString(17220)) + GetUnitName();
						unitNoteLabel11.Text = SYTARIX.P04A.Axis[axisIndex].DotPosition[11].ToString(CryptoHelper.DecryptString(17220)) + GetUnitName();
						unitNoteLabel12.Text = SYTARIX.P04A.Axis[axisIndex].DotPosition[12].ToString(CryptoHelper.DecryptString(17220)) + GetUnitName();
						unitNoteLabel13.Text = SYTARIX.P04A.Axis[axisIndex].DotPosition[13].ToString(CryptoHelper.DecryptString(17220)) + GetUnitName();
						unitNoteLabel14.Text = SYTARIX.P04A.Axis[axisIndex].DotPosition[14].ToString(CryptoHelper.DecryptString(17220)) + GetUnitName();
						unitNoteLabel15.Text = SYTARIX.P04A.Axis[axisIndex].DotPosition[15].ToString(CryptoHelper.DecryptString(17220)) + GetUnitName();
						// The velocity labels run in reverse letter order: DotMaxVel[0] goes to
						// unitLabelP and DotMaxVel[15] to unitLabelA. Each adds the same suffix as
						// the speed label on tab 0.
						unitLabelP.Text = SYTARIX.P04A.Axis[axisIndex].DotMaxVel[0].ToString(CryptoHelper.DecryptString(17220)) + GetUnitName() + CryptoHelper.DecryptString(17102);
						unitLabelO.Text = SYTARIX.P04A.Axis[axisIndex].DotMaxVel[1].ToString(CryptoHelper.DecryptString(17220)) + GetUnitName() + CryptoHelper.DecryptString(17102);
						unitLabelN.Text = SYTARIX.P04A.Axis[axisIndex].DotMaxVel[2].ToString(CryptoHelper.DecryptString(17220)) + GetUnitName() + CryptoHelper.DecryptString(17102);
						unitLabelM.Text = SYTARIX.P04A.Axis[axisIndex].DotMaxVel[3].ToString(CryptoHelper.DecryptString(17220)) + GetUnitName() + CryptoHelper.DecryptString(17102);
						unitLabelL.Text = SYTARIX.P04A.Axis[axisIndex].DotMaxVel[4].ToString(CryptoHelper.DecryptString(17220)) + GetUnitName() + CryptoHelper.DecryptString(17102);
						unitLabelK.Text = SYTARIX.P04A.Axis[axisIndex].DotMaxVel[5].ToString(CryptoHelper.DecryptString(17220)) + GetUnitName() + CryptoHelper.DecryptString(17102);
						unitLabelJ.Text = SYTARIX.P04A.Axis[axisIndex].DotMaxVel[6].ToString(CryptoHelper.DecryptString(17220)) + GetUnitName() + CryptoHelper.DecryptString(17102);
						unitLabelI.Text = SYTARIX.P04A.Axis[axisIndex].DotMaxVel[7].ToString(CryptoHelper.DecryptString(17220)) + GetUnitName() + CryptoHelper.DecryptString(17102);
						unitLabelH.Text = SYTARIX.P04A.Axis[axisIndex].DotMaxVel[8].ToString(CryptoHelper.DecryptString(17220)) + GetUnitName() + CryptoHelper.DecryptString(17102);
						unitLabelG.Text = SYTARIX.P04A.Axis[axisIndex].DotMaxVel[9].ToString(CryptoHelper.DecryptString(17220)) + GetUnitName() + CryptoHelper.DecryptString(17102);
						unitLabelF.Text = SYTARIX.P04A.Axis[axisIndex].DotMaxVel[10].ToString(CryptoHelper.DecryptString(17220)) + GetUnitName() + CryptoHelper.DecryptString(17102);
						unitLabelE.Text = SYTARIX.P04A.Axis[axisIndex].DotMaxVel[11].ToString(CryptoHelper.DecryptString(17220)) + GetUnitName() + CryptoHelper.DecryptString(17102);
						unitLabelD.Text = SYTARIX.P04A.Axis[axisIndex].DotMaxVel[12].ToString(CryptoHelper.DecryptString(17220)) + GetUnitName() + CryptoHelper.DecryptString(17102);
						unitLabelC.Text = SYTARIX.P04A.Axis[axisIndex].DotMaxVel[13].ToString(CryptoHelper.DecryptString(17220)) + GetUnitName() + CryptoHelper.DecryptString(17102);
						unitLabelB.Text = SYTARIX.P04A.Axis[axisIndex].DotMaxVel[14].ToString(CryptoHelper.DecryptString(17220)) + GetUnitName() + CryptoHelper.DecryptString(17102);
						unitLabelA.Text = SYTARIX.P04A.Axis[axisIndex].DotMaxVel[15].ToString(CryptoHelper.DecryptString(17220)) + GetUnitName() + CryptoHelper.DecryptString(17102);
					}
					break;
				}
			}
			catch(Exception ex)
			{
				// The full exception text is shown modally, then control falls through to the
				// restart check. A fault that persists therefore comes back once per tick after
				// each dialog is closed.
				MessageBox.Show(this, ex.ToString());
			}
			// When Runing is false, the timer stays stopped after this tick. Polling resumes only
			// when other code starts refreshTimer again.
			if(Data.PLC.Runing)
			{
				refreshTimer.Start();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SaveSubdivide(object sender, EventArgs e)
		{
			// axisReady keeps the initial filling of the controls from being written back and
			// saved. Every handler below follows the same rule.
			if(axisReady)
			{
				// Each Save handler sets a single axis property and then calls WriteFile at once,
				// so every accepted edit rewrites the whole axis parameter file.
				SYTARIX.P04A.Axis[axisIndex].Subdivide = (uint)subdivideBox.Value;
				SYTARIX.P04A.Axis[axisIndex].Module.AxisParameter.WriteFile();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SaveTurnDistance(object sender, EventArgs e)
		{
			if(axisReady)
			{
				// The box value is converted to double here. The handlers for Acc and Dec convert
				// to ushort and Subdivide to uint, matching each property's type.
				SYTARIX.P04A.Axis[axisIndex].TurnDistance = (double)turnDistanceBox.Value;
				SYTARIX.P04A.Axis[axisIndex].Module.AxisParameter.WriteFile();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SaveMaxVelocity(object sender, EventArgs e)
		{
			if(axisReady)
			{
				SYTARIX.P04A.Axis[axisIndex].MaxVelocity = (double)maxVelocityBox.Value;
				SYTARIX.P04A.Axis[axisIndex].Module.AxisParameter.WriteFile();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SaveAcceleration(object sender, EventArgs e)
		{
			if(axisReady)
			{
				SYTARIX.P04A.Axis[axisIndex].Acc = (ushort)accelerationBox.Value;
				SYTARIX.P04A.Axis[axisIndex].Module.AxisParameter.WriteFile();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SaveDeceleration(object sender, EventArgs e)
		{
			if(axisReady)
			{
				SYTARIX.P04A.Axis[axisIndex].Dec = (ushort)decelerationBox.Value;
				SYTARIX.P04A.Axis[axisIndex].Module.AxisParameter.WriteFile();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SaveJogFast(object sender, EventArgs e)
		{
			if(axisReady)
			{
				// The new fast jog speed becomes the upper bound of jogSlowBox. For example,
				// setting fast to 50 caps slow at 50, and setting slow to 10 raises jogFastBox's
				// minimum to 10. Together these keep slow no greater than fast.
				SYTARIX.P04A.Axis[axisIndex].Jog_Fast = (double)jogFastBox.Value;
				// The bounds are changed only inside the axisReady guard, so the initial filling
				// of both boxes does not tighten them here.
				jogSlowBox.MaxNum = (double)SYTARIX.P04A.Axis[axisIndex].Jog_Fast;
				SYTARIX.P04A.Axis[axisIndex].Module.AxisParameter.WriteFile();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SaveJogSlow(object sender, EventArgs e)
		{
			if(axisReady)
			{
				SYTARIX.P04A.Axis[axisIndex].Jog_Slow = (double)jogSlowBox.Value;
				// This is the counterpart of SaveJogFast's MaxNum update. It must use the saved
				// Jog_Slow, so it runs after the assignment above.
				jogFastBox.MinNum = (double)SYTARIX.P04A.Axis[axisIndex].Jog_Slow;
				SYTARIX.P04A.Axis[axisIndex].Module.AxisParameter.WriteFile();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SaveHomingMode(object sender, EventArgs e)
		{
			if(axisReady)
			{
				// Combo indexes 0 to 3 map in order to P04A_, P04A_0, P04A_1 and P04A_2, so the
				// enum suffix is one behind the index. Any other index, including -1 when nothing
				// is selected, leaves HomingMode as it was, yet the file is still written below.
				switch(homeModeCombo.SelectedIndex)
				{
				case 0:
					SYTARIX.P04A.Axis[axisIndex].HomingMode = SYTARIX.P04A.HomeMode.P04A_;
					break;
				case 1:
					SYTARIX.P04A.Axis[axisIndex].HomingMode = SYTARIX.P04A.HomeMode.P04A_0;
					break;
				case 2:
					SYTARIX.P04A.Axis[axisIndex].HomingMode = SYTARIX.P04A.HomeMode.P04A_1;
					break;
				case 3:
					SYTARIX.P04A.Axis[axisIndex].HomingMode = SYTARIX.P04A.HomeMode.P04A_2;
					break;
				}
				SYTARIX.P04A.Axis[axisIndex].Module.AxisParameter.WriteFile();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SaveHomeVelHigh(object sender, EventArgs e)
		{
			if(axisReady)
			{
				// The high and low homing speeds are saved on their own. Unlike the jog pair,
				// neither box limits the other.
				SYTARIX.P04A.Axis[axisIndex].HomeVelHigh = (double)homeVelHighBox.Value;
				SYTARIX.P04A.Axis[axisIndex].Module.AxisParameter.WriteFile();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SaveHomeVelLow(object sender, EventArgs e)
		{
			if(axisReady)
			{
				SYTARIX.P04A.Axis[axisIndex].HomeVelLow = (double)homeVelLowBox.Value;
				SYTARIX.P04A.Axis[axisIndex].Module.AxisParameter.WriteFile();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SaveHomeOffset(object sender, EventArgs e)
		{
			if(axisReady)
			{
				// HomeOffset is copied as entered. This handler applies no range or sign check
				// before saving.
				SYTARIX.P04A.Axis[axisIndex].HomeOffset = (double)homeOffsetBox.Value;
				SYTARIX.P04A.Axis[axisIndex].Module.AxisParameter.WriteFile();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SaveAxisName(object sender, EventArgs e)
		{
			if(axisReady)
			{
				// The text is stored as it stands, empty included, and the file is rewritten on
				// every call of this handler.
				SYTARIX.P04A.Axis[axisIndex].Name = axisNameBox.Text;
				SYTARIX.P04A.Axis[axisIndex].Module.AxisParameter.WriteFile();
			}
		}
	}
}
