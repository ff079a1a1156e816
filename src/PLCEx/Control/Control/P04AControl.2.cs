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
		/// <summary>
		/// Runs on the UI thread. Only the controls on the selected tab are refreshed, so the
		/// hidden tab costs no reads per tick.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void RefreshTimer_Tick(object sender, EventArgs e)
		{
			// The timer is stopped first so no tick can start while this one is still running.
			// This matters while the modal error box below is open, because a tick still fires and
			// re-enters during a modal dialog.
			refreshTimer.Stop();
			try
			{
				// Index 0 is the axis status tab and index 1 is the 16-point table tab. Any other
				// index does nothing except restart the timer.
				var tabIndex = tabControl.SelectedIndex;
				switch(tabIndex)
				{
				case 0:
					{
						// Stop is enabled only while the axis is busy, and Start and Home only
						// while it is idle, so the panel never offers both at once.
						stopButton.EEnabled = SYTARIX.P04A.Axis[axisIndex].Busy;
						startButton.EEnabled = !SYTARIX.P04A.Axis[axisIndex].Busy;
						homeButton.EEnabled = !SYTARIX.P04A.Axis[axisIndex].Busy;
						powerOnCheckBox.Checked = SYTARIX.P04A.Axis[axisIndex].PowerOn;
						alarmCheckBox.Checked = SYTARIX.P04A.Axis[axisIndex].ALM;
						// The colour is compared before it is set, so an unchanged state does not
						// cause a repaint on every tick.
						if(alarmCheckBox.Checked)
						{
							if(alarmCheckBox.ForeColor != Color.Red)
							{
								alarmCheckBox.ForeColor = Color.Red;
							}
						}
						else if(alarmCheckBox.ForeColor != Color.MediumSeaGreen)
						{
							alarmCheckBox.ForeColor = Color.MediumSeaGreen;
						}
						limitPosCheckBox.Checked = SYTARIX.P04A.Axis[axisIndex].LimitSwitchPos;
						limitNegCheckBox.Checked = SYTARIX.P04A.Axis[axisIndex].LimitSwitchNeg;
						homedCheckBox.Checked = SYTARIX.P04A.Axis[axisIndex].IsHomed;
						busyCheckBox.Checked = SYTARIX.P04A.Axis[axisIndex].Busy;
						homingCheckBox.Checked = SYTARIX.P04A.Axis[axisIndex].Homeing;
						jogPosCheckBox.Checked = SYTARIX.P04A.Axis[axisIndex].Jog_P;
						jogNegCheckBox.Checked = SYTARIX.P04A.Axis[axisIndex].Jog_N;
						jogFastCheckBox.Checked = SYTARIX.YK_Axis.JOG_Fast_Flag;
						// The direction text goes before the status word for the moving states.
						// Standby shows no direction.
						string direction;
						if(SYTARIX.P04A.Axis[axisIndex].PulseDirection)
						{
							direction = CryptoHelper.DecryptString(17110);
						}
						else
						{
							direction = CryptoHelper.DecryptString(17120);
						}
						// For any status value not listed here, the label keeps its previous text.
						switch(SYTARIX.P04A.Axis[axisIndex].Status)
						{
						case SYTARIX.P04A.PulseStatus.Standby:
							// The full string is compared before it is assigned, so unchanged text
							// does not cause a redraw and flicker each tick.
							if(statusLabel.Text != statusLabel.Headlinet + CryptoHelper.DecryptString(17128))
							{
								statusLabel.Text = statusLabel.Headlinet + CryptoHelper.DecryptString(17128);
							}
							break;
						case SYTARIX.P04A.PulseStatus.Acc:
							if(statusLabel.Text != statusLabel.Headlinet + direction + CryptoHelper.DecryptString(17140))
							{
								statusLabel.Text = statusLabel.Headlinet + direction + CryptoHelper.DecryptString(17140);
							}
							break;
						case SYTARIX.P04A.PulseStatus.Concen:
							if(statusLabel.Text != statusLabel.Headlinet + direction + CryptoHelper.DecryptString(17158))
							{
								statusLabel.Text = statusLabel.Headlinet + direction + CryptoHelper.DecryptString(17158);
							}
							break;
						case SYTARIX.P04A.PulseStatus.Dec:
							if(statusLabel.Text != statusLabel.Headlinet + direction + CryptoHelper.DecryptString(17176))
							{
								statusLabel.Text = statusLabel.Headlinet + direction + CryptoHelper.DecryptString(17176);
							}
							break;
						}
						// Any positive error code is shown in red using the enum's own name. Zero
						// or below shows the no-error text in green.
						if((int)SYTARIX.P04A.Axis[axisIndex].Error > 0)
						{
							if(errorLabel.CustomForeColor != Color.Red)
							{
								errorLabel.CustomForeColor = Color.Red;
							}
							if(errorLabel.Text != errorLabel.Headlinet + SYTARIX.P04A.Axis[axisIndex].Error.ToString())
							{
								errorLabel.Text = errorLabel.Headlinet + SYTARIX.P04A.Axis[axisIndex].Error.ToString();
							}
						}
						else
						{
							if(errorLabel.CustomForeColor != Color.Green)
							{
								errorLabel.CustomForeColor = Color.Green;
							}
							if(errorLabel.Text != errorLabel.Headlinet + CryptoHelper.DecryptString(17196))
							{
								errorLabel.Text = errorLabel.Headlinet + CryptoHelper.DecryptString(17196);
							}
						}
						// These three labels are assigned on every tick without a comparison, so
						// they always show the latest value.
						speedLabel.Text = speedLabel.Headlinet + SYTARIX.P04A.Axis[axisIndex].Speed.ToString(CryptoHelper.DecryptString(17212)) + CryptoHelper.DecryptString(564) + GetUnit() + CryptoHelper.DecryptString(17102);
						targetPositionLabel.Text = targetPositionLabel.Headlinet + SYTARIX.P04A.Axis[axisIndex].TargetPosition.ToString(CryptoHelper.DecryptString(17220)) + CryptoHelper.DecryptString(564) + GetUnit();
						positionLabel.Text = positionLabel.Headlinet + SYTARIX.P04A.Axis[axisIndex].Position.ToString(CryptoHelper.DecryptString(17220)) + CryptoHelper.DecryptString(564) + GetUnit();
					}
					break;
				case 1:
					{
						// The table has 16 fixed rows. DotRun, DotFlag, DotPosition and DotMaxVel
						// must each hold at least 16 entries, or this throws and the message box
						// below reports it.
						dotRunCheckBox0.Checked = SYTARIX.P04A.Axis[axisIndex].DotRun[0];
						dotRunCheckBox1.Checked = SYTARIX.P04A.Axis[axisIndex].DotRun[1];
						dotRunCheckBox2.Checked = SYTARIX.P04A.Axis[axisIndex].DotRun[2];
						dotRunCheckBox3.Checked = SYTARIX.P04A.Axis[axisIndex].DotRun[3];
						dotRunCheckBox4.Checked = SYTARIX.P04A.Axis[axisIndex].DotRun[4];
						dotRunCheckBox5.Checked = SYTARIX.P04A.Axis[axisIndex].DotRun[5];
						dotRunCheckBox6.Checked = SYTARIX.P04A.Axis[axisIndex].DotRun[6];
						dotRunCheckBox7.Checked = SYTARIX.P04A.Axis[axisIndex].DotRun[7];
						dotRunCheckBox8.Checked = SYTARIX.P04A.Axis[axisIndex].DotRun[8];
						dotRunCheckBox9.Checked = SYTARIX.P04A.Axis[axisIndex].DotRun[9];
						dotRunCheckBox10.Checked = SYTARIX.P04A.Axis[axisIndex].DotRun[10];
						dotRunCheckBox11.Checked = SYTARIX.P04A.Axis[axisIndex].DotRun[11];
						dotRunCheckBox12.Checked = SYTARIX.P04A.Axis[axisIndex].DotRun[12];
						dotRunCheckBox13.Checked = SYTARIX.P04A.Axis[axisIndex].DotRun[13];
						dotRunCheckBox14.Checked = SYTARIX.P04A.Axis[axisIndex].DotRun[14];
						dotRunCheckBox15.Checked = SYTARIX.P04A.Axis[axisIndex].DotRun[15];
						// DotFlag is a method call, while DotRun is an indexed value. The two are
						// read separately for each row.
						dotFlagCheckBox0.Checked = SYTARIX.P04A.Axis[axisIndex].DotFlag(0);
						dotFlagCheckBox1.Checked = SYTARIX.P04A.Axis[axisIndex].DotFlag(1);
						dotFlagCheckBox2.Checked = SYTARIX.P04A.Axis[axisIndex].DotFlag(2);
						dotFlagCheckBox3.Checked = SYTARIX.P04A.Axis[axisIndex].DotFlag(3);
						dotFlagCheckBox4.Checked = SYTARIX.P04A.Axis[axisIndex].DotFlag(4);
						dotFlagCheckBox5.Checked = SYTARIX.P04A.Axis[axisIndex].DotFlag(5);
						dotFlagCheckBox6.Checked = SYTARIX.P04A.Axis[axisIndex].DotFlag(6);
						dotFlagCheckBox7.Checked = SYTARIX.P04A.Axis[axisIndex].DotFlag(7);
						dotFlagCheckBox8.Checked = SYTARIX.P04A.Axis[axisIndex].DotFlag(8);
						dotFlagCheckBox9.Checked = SYTARIX.P04A.Axis[axisIndex].DotFlag(9);
						dotFlagCheckBox10.Checked = SYTARIX.P04A.Axis[axisIndex].DotFlag(10);
						dotFlagCheckBox11.Checked = SYTARIX.P04A.Axis[axisIndex].DotFlag(11);
						dotFlagCheckBox12.Checked = SYTARIX.P04A.Axis[axisIndex].DotFlag(12);
						dotFlagCheckBox13.Checked = SYTARIX.P04A.Axis[axisIndex].DotFlag(13);
						dotFlagCheckBox14.Checked = SYTARIX.P04A.Axis[axisIndex].DotFlag(14);
						dotFlagCheckBox15.Checked = SYTARIX.P04A.Axis[axisIndex].DotFlag(15);
						dotPositionLabel0.Text = SYTARIX.P04A.Axis[axisIndex].DotPosition[0].ToString(CryptoHelper.DecryptString(17220)) + GetUnit();
						dotPositionLabel1.Text = SYTARIX.P04A.Axis[axisIndex].DotPosition[1].ToString(CryptoHelper.DecryptString(17220)) + GetUnit();
						dotPositionLabel2.Text = SYTARIX.P04A.Axis[axisIndex].DotPosition[2].ToString(CryptoHelper.DecryptString(17220)) + GetUnit();
						dotPositionLabel3.Text = SYTARIX.P04A.Axis[axisIndex].DotPosition[3].ToString(CryptoHelper.DecryptString(17220)) + GetUnit();
						dotPositionLabel4.Text = SYTARIX.P04A.Axis[axisIndex].DotPosition[4].ToString(CryptoHelper.DecryptString(17220)) + GetUnit();
						dotPositionLabel5.Text = SYTARIX.P04A.Axis[axisIndex].DotPosition[5].ToString(CryptoHelper.DecryptString(17220)) + GetUnit();
						dotPositionLabel6.Text = SYTARIX.P04A.Axis[axisIndex].DotPosition[6].ToString(CryptoHelper.DecryptString(17220)) + GetUnit();
						dotPositionLabel7.Text = SYTARIX.P04A.Axis[axisIndex].DotPosition[7].ToString(CryptoHelper.DecryptString(17220)) + GetUnit();
						dotPositionLabel8.Text = SYTARIX.P04A.Axis[axisIndex].DotPosition[8].ToString(CryptoHelper.DecryptString(17220)) + GetUnit();
						dotPositionLabel9.Text = SYTARIX.P04A.Axis[axisIndex].DotPosition[9].ToString(CryptoHelper.DecryptString(17220)) + GetUnit();
						dotPositionLabel10.Text = SYTARIX.P04A.Axis[axisIndex].DotPosition[10].ToString(CryptoHelper.DecryptString(17220)) + GetUnit();
						dotPositionLabel11.Text = SYTARIX.P04A.Axis[axisIndex].DotPosition[11].ToString(CryptoHelper.DecryptString(17220)) + GetUnit();
						dotPositionLabel12.Text = SYTARIX.P04A.Axis[axisIndex].DotPosition[12].ToString(CryptoHelper.DecryptString(17220)) + GetUnit();
						dotPositionLabel13.Text = SYTARIX.P04A.Axis[axisIndex].DotPosition[13].ToString(CryptoHelper.DecryptString(17220)) + GetUnit();
						dotPositionLabel14.Text = SYTARIX.P04A.Axis[axisIndex].DotPosition[14].ToString(CryptoHelper.DecryptString(17220)) + GetUnit();
						dotPositionLabel15.Text = SYTARIX.P04A.Axis[axisIndex].DotPosition[15].ToString(CryptoHelper.DecryptString(17220)) + GetUnit();
						dotMaxVelLabel0.Text = SYTARIX.P04A.Axis[axisIndex].DotMaxVel[0].ToString(CryptoHelper.DecryptString(17220)) + GetUnit() + CryptoHelper.DecryptString(17102);
						dotMaxVelLabel1.Text = SYTARIX.P04A.Axis[axisIndex].DotMaxVel[1].ToString(CryptoHelper.DecryptString(17220)) + GetUnit() + CryptoHelper.DecryptString(17102);
						dotMaxVelLabel2.Text = SYTARIX.P04A.Axis[axisIndex].DotMaxVel[2].ToString(CryptoHelper.DecryptString(17220)) + GetUnit() + CryptoHelper.DecryptString(17102);
						dotMaxVelLabel3.Text = SYTARIX.P04A.Axis[axisIndex].DotMaxVel[3].ToString(CryptoHelper.DecryptString(17220)) + GetUnit() + CryptoHelper.DecryptString(17102);
						dotMaxVelLabel4.Text = SYTARIX.P04A.Axis[axisIndex].DotMaxVel[4].ToString(CryptoHelper.DecryptString(17220)) + GetUnit() + CryptoHelper.DecryptString(17102);
						dotMaxVelLabel5.Text = SYTARIX.P04A.Axis[axisIndex].DotMaxVel[5].ToString(CryptoHelper.DecryptString(17220)) + GetUnit() + CryptoHelper.DecryptString(17102);
						dotMaxVelLabel6.Text = SYTARIX.P04A.Axis[axisIndex].DotMaxVel[6].ToString(CryptoHelper.DecryptString(17220)) + GetUnit() + CryptoHelper.DecryptString(17102);
						dotMaxVelLabel7.Text = SYTARIX.P04A.Axis[axisIndex].DotMaxVel[7].ToString(CryptoHelper.DecryptString(17220)) + GetUnit() + CryptoHelper.DecryptString(17102);
						dotMaxVelLabel8.Text = SYTARIX.P04A.Axis[axisIndex].DotMaxVel[8].ToString(CryptoHelper.DecryptString(17220)) + GetUnit() + CryptoHelper.DecryptString(17102);
						dotMaxVelLabel9.Text = SYTARIX.P04A.Axis[axisIndex].DotMaxVel[9].ToString(CryptoHelper.DecryptString(17220)) + GetUnit() + CryptoHelper.DecryptString(17102);
						dotMaxVelLabel10.Text = SYTARIX.P04A.Axis[axisIndex].DotMaxVel[10].ToString(CryptoHelper.DecryptString(17220)) + GetUnit() + CryptoHelper.DecryptString(17102);
						dotMaxVelLabel11.Text = SYTARIX.P04A.Axis[axisIndex].DotMaxVel[11].ToString(CryptoHelper.DecryptString(17220)) + GetUnit() + CryptoHelper.DecryptString(17102);
						dotMaxVelLabel12.Text = SYTARIX.P04A.Axis[axisIndex].DotMaxVel[12].ToString(CryptoHelper.DecryptString(17220)) + GetUnit() + CryptoHelper.DecryptString(17102);
						dotMaxVelLabel13.Text = SYTARIX.P04A.Axis[axisIndex].DotMaxVel[13].ToString(CryptoHelper.DecryptString(17220)) + GetUnit() + CryptoHelper.DecryptString(17102);
						dotMaxVelLabel14.Text = SYTARIX.P04A.Axis[axisIndex].DotMaxVel[14].ToString(CryptoHelper.DecryptString(17220)) + GetUnit() + CryptoHelper.DecryptString(17102);
						dotMaxVelLabel15.Text = SYTARIX.P04A.Axis[axisIndex].DotMaxVel[15].ToString(CryptoHelper.DecryptString(17220)) + GetUnit() + CryptoHelper.DecryptString(17102);
					}
					break;
				}
			}
			catch(Exception ex)
			{
				// Any failure during a refresh is shown to the operator instead of ending the tick
				// unhandled. The restart below still runs afterwards, so a failure that keeps
				// happening shows a box again on every tick.
				MessageBox.Show(this, ex.ToString());
			}
			// Polling resumes only while the PLC is running. Once it has stopped, the timer stays
			// off until something starts it again.
			if(Data.PLC.Runing)
			{
				refreshTimer.Start();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SubdivideInput_ValueChanged(object sender, EventArgs e)
		{
			// isLoaded keeps the initial filling of the controls from being written back and
			// saved. Every handler below follows the same rule.
			if(isLoaded)
			{
				// The explicit decimal-to-uint cast drops any fraction and throws
				// OverflowException for a negative or too-large value, so the input's range must
				// stay within uint.
				SYTARIX.P04A.Axis[axisIndex].Subdivide = (uint)subdivideInput.Value;
				// Each change saves the whole axis parameter file at once. Nothing waits for a
				// separate save step.
				SYTARIX.P04A.Axis[axisIndex].Module.AxisParameter.WriteFile();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void TurnDistanceInput_ValueChanged(object sender, EventArgs e)
		{
			if(isLoaded)
			{
				SYTARIX.P04A.Axis[axisIndex].TurnDistance = (double)turnDistanceInput.Value;
				SYTARIX.P04A.Axis[axisIndex].Module.AxisParameter.WriteFile();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void MaxVelocityInput_ValueChanged(object sender, EventArgs e)
		{
			if(isLoaded)
			{
				SYTARIX.P04A.Axis[axisIndex].MaxVelocity = (double)maxVelocityInput.Value;
				SYTARIX.P04A.Axis[axisIndex].Module.AxisParameter.WriteFile();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void AccInput_ValueChanged(object sender, EventArgs e)
		{
			if(isLoaded)
			{
				// The decimal-to-ushort cast throws for values outside 0 to 65535, so the input's
				// limits must stay inside that range.
				SYTARIX.P04A.Axis[axisIndex].Acc = (ushort)accInput.Value;
				SYTARIX.P04A.Axis[axisIndex].Module.AxisParameter.WriteFile();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DecInput_ValueChanged(object sender, EventArgs e)
		{
			if(isLoaded)
			{
				SYTARIX.P04A.Axis[axisIndex].Dec = (ushort)decInput.Value;
				SYTARIX.P04A.Axis[axisIndex].Module.AxisParameter.WriteFile();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void JogFastInput_ValueChanged(object sender, EventArgs e)
		{
			if(isLoaded)
			{
				SYTARIX.P04A.Axis[axisIndex].Jog_Fast = (double)jogFastInput.Value;
				// The slow jog ceiling follows the fast jog speed, and the fast jog floor follows
				// the slow one, which keeps slow at or below fast. For example, with fast set to
				// 50, slow can be at most 50.
				jogSlowInput.MaxNum = (double)SYTARIX.P04A.Axis[axisIndex].Jog_Fast;
				SYTARIX.P04A.Axis[axisIndex].Module.AxisParameter.WriteFile();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void JogSlowInput_ValueChanged(object sender, EventArgs e)
		{
			if(isLoaded)
			{
				SYTARIX.P04A.Axis[axisIndex].Jog_Slow = (double)jogSlowInput.Value;
				// This is the mirror bound: raising slow to 20 makes 20 the lowest allowed fast
				// speed.
				jogFastInput.MinNum = (double)SYTARIX.P04A.Axis[axisIndex].Jog_Slow;
				SYTARIX.P04A.Axis[axisIndex].Module.AxisParameter.WriteFile();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void HomingModeComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(isLoaded)
			{
				// The combo box item order must match this mapping. Reordering the items changes
				// which homing mode is stored.
				switch(homingModeComboBox.SelectedIndex)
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
				// If nothing is selected (index -1) or the index has no mapping, the mode is left
				// as it was but the file is still written.
				SYTARIX.P04A.Axis[axisIndex].Module.AxisParameter.WriteFile();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void HomeVelHighInput_ValueChanged(object sender, EventArgs e)
		{
			if(isLoaded)
			{
				SYTARIX.P04A.Axis[axisIndex].HomeVelHigh = (double)homeVelHighInput.Value;
				SYTARIX.P04A.Axis[axisIndex].Module.AxisParameter.WriteFile();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void HomeVelLowInput_ValueChanged(object sender, EventArgs e)
		{
			if(isLoaded)
			{
				SYTARIX.P04A.Axis[axisIndex].HomeVelLow = (double)homeVelLowInput.Value;
				SYTARIX.P04A.Axis[axisIndex].Module.AxisParameter.WriteFile();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void HomeOffsetInput_ValueChanged(object sender, EventArgs e)
		{
			if(isLoaded)
			{
				SYTARIX.P04A.Axis[axisIndex].HomeOffset = (double)homeOffsetInput.Value;
				SYTARIX.P04A.Axis[axisIndex].Module.AxisParameter.WriteFile();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void AxisNameTextBox_TextChanged(object sender, EventArgs e)
		{
			if(isLoaded)
			{
				// This fires on every keystroke, so typing a name saves the file once per
				// character, and empty text is stored as an empty name.
				SYTARIX.P04A.Axis[axisIndex].Name = axisNameTextBox.Text;
				SYTARIX.P04A.Axis[axisIndex].Module.AxisParameter.WriteFile();
			}
		}
	}
}
