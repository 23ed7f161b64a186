/*
 * Switches a speed-controller settings form between per-model layouts and fills its dashboard
 * labels for the selected profile. The per-model layout methods at the top call many small
 * Show/Hide helpers, each of which flips Visible on one group of related controls. Several helpers
 * touch the same controls, such as groupBoxTurbo, groupBoxBoost and the turbo delay and ramp
 * inputs, so the order of the calls decides the final state. strdeviceType and strdeviceVersion,
 * set elsewhere on the form, decide which groups appear and which preset values the dashboard
 * shows. UpdateDashControlsToShowTimingProfileValues writes fixed preset numbers for timing
 * profiles 1 to 5 and hands profiles 6, 7 and unknown numbers to
 * UpdateTrackbarsToShowUserProfileValues, which copies stored user values into trackbars, numeric
 * inputs and dashboard labels.
 */
using System;
using System.Management;
using System.Windows.Forms;
using System.Drawing;
using System.Xml.Schema;
using SmoothProgressBar;
using System.Diagnostics;
using Microsoft.Win32;

namespace SelnoMex
{
	public partial class FormR1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Shows voltage cutoff and timing advance, and shows turbo only when the firmware number
		/// is exactly 280. Boost, RX8 cutoff, sensored-only, start/end RPM, 1S, motor reverse, BEC
		/// and active brake groups are all hidden.
		/// </summary>
		private void ShowR1SettingsHideRSandRX8Settings()
		{
				// bam_val is set to 80 here and in the RS, RSX and RS Spec layouts, while the RX8
				// layout leaves it unchanged.
				bam_val = 80;
				ShowVoltageCutoffControls();
				ShowTimingAdvanceControls();
				// Convert.ToInt16 throws FormatException for non-numeric text and
				// OverflowException outside -32768..32767, and nothing in this method catches
				// either, so strdeviceVersion must hold a plain number before this layout runs. A
				// null string parses as 0 and takes the hide branch.
				int firmwareVersion = Convert.ToInt16(strdeviceVersion);
				if (firmwareVersion == 280)
				{
					ShowTurboBoostControls();
				}
				else
				{
					HideTurboBoostControls();
				}
				// HideBoostControls hides groupBoxBoost as a whole, while the later
				// HideStartEndRPMControls only hides the RPM inputs and never touches the box.
				HideBoostControls();
				HideVoltageCutoffControlsRX8();
				HideSensoredOnlyControls();
				HideStartEndRPMControls();
				HideOneSCheckbox();
				HideMotorReverseCheckbox();
				HideBECVoltageControls();
				HideActiveBrakeControls();
				// The RX8 sensored checkbox and the sensored-only dash label are hidden directly
				// rather than through a helper.
				checkBoxRX8sensored.Visible = false;
				labelDashSensoredOnly.Visible = false;
		}

		/// <summary>
		/// Shows every timing group, including boost, turbo, start/end RPM and active brake, while
		/// BEC voltage and the RX8 cutoff stay hidden.
		/// </summary>
		private void ShowRSSettingsHideR1AndRX8Settings()
		{
				bam_val = 80;
				ShowVoltageCutoffControls();
				ShowTimingAdvanceControls();
				ShowSensoredOnlyControls();
				// ShowStartEndRPMControls titles groupBoxBoost 'RPM', and ShowBoostControls two
				// lines down retitles it 'Boost'. Swapping the two calls would leave the box
				// titled 'RPM'.
				ShowStartEndRPMControls();
				ShowTurboBoostControls();
				ShowBoostControls();
				ShowMotorReverseCheckbox();
				ShowOneSCheckbox();
				HideBECVoltageControls();
				ShowActiveBrakeControls();
				HideVoltageCutoffControlsRX8();
				checkBoxRX8sensored.Visible = false;
		}
		
		/// <summary>
		/// Takes the same steps as the RS layout, except that the BEC voltage panel is shown
		/// instead of hidden.
		/// </summary>
		private void ShowRSXSettingsHideR1AndRX8Settings()
		{
				bam_val = 80;
				ShowVoltageCutoffControls();
				ShowTimingAdvanceControls();
				ShowSensoredOnlyControls();
				ShowStartEndRPMControls();
				ShowTurboBoostControls();
				ShowBoostControls();
				ShowMotorReverseCheckbox();
				ShowOneSCheckbox();
				ShowBECVoltageControls();
				ShowActiveBrakeControls();
				HideVoltageCutoffControlsRX8();
				checkBoxRX8sensored.Visible = false;
		}

		/// <summary>
		/// Uses the RX8 voltage cutoff group in place of the standard one and hides spec mode.
		/// Turbo appears only for firmware 280, with the same uncaught Convert.ToInt16 parse as the
		/// R1 layout.
		/// </summary>
		private void ShowRX8SettingsHideR1AndRSSettings()
		{
				HideVoltageCutoffControls();
				HideSensoredOnlyControls();
				// HideBoostControls runs before ShowStartEndRPMControls, so groupBoxBoost ends up
				// visible, titled 'RPM' and holding only the RPM inputs. In the reverse order the
				// box would end up hidden and titled 'Boost', taking the RPM inputs with it.
				HideBoostControls();

				int firmwareVersion = Convert.ToInt16(strdeviceVersion);
				if (firmwareVersion == 280)
				{
					ShowTurboBoostControls();
				}
				else
				{
					HideTurboBoostControls();
				}

				ShowVoltageCutoffControlsRX8();
				ShowStartEndRPMControls();
				ShowMotorReverseCheckbox();
				HideOneSCheckbox();
				HideBECVoltageControls();
				HideActiveBrakeControls();
				HideSpecModeControls();
		}

		/// <summary>
		/// Hides all timing adjustment, blacks out the timing tab and shows the locked label. It
		/// also relabels toolStripMenuItemVC3S as 'Custom'.
		/// </summary>
		private void ShowRSSpecSettingsHideR1AndRX8Settings()
		{
				bam_val = 80;
				toolStripMenuItemVC3S.Text = "Custom";
				ShowVoltageCutoffControls();
				ShowMotorReverseCheckbox();
				ShowOneSCheckbox();
				ShowSensoredOnlyControls();
				ShowActiveBrakeControls();
				ShowRsSpecLocked();
				HideBECVoltageControls();
				HideVoltageCutoffControlsRX8();
				checkBoxRX8sensored.Visible = false;
				// Both the timing group box and the timing profile controls are hidden, and
				// HideTimingTabPage then marks the tab itself as disabled.
				HideTimingProfileGroupBox();
				HideBoostControls();
				HideTimingAdvanceControls();
				HideStartEndRPMControls();
				HideTurboBoostControls();
				HideTimingProfileControls();
				HideSpecModeControls();
				HideTimingTabPage();
		}

		private void HideOneSCheckbox()
		{
				checkBox1SLipo.Visible = false;
		}

		private void ShowOneSCheckbox()
		{
				checkBox1SLipo.Visible = true;
		}

		/// <summary>
		/// These two helpers keep the motor reverse checkbox and its dashboard direction label in
		/// step.
		/// </summary>
		private void HideMotorReverseCheckbox()
		{
				checkBoxMotorReverse.Visible = false;
				labelDashMotorDirection.Visible = false;
		}

		private void ShowMotorReverseCheckbox()
		{
				checkBoxMotorReverse.Visible = true;
				labelDashMotorDirection.Visible = true;
		}

		/// <summary>
		/// The Enable/Disable helpers change Enabled rather than Visible, so the timing profile and
		/// turbo dual controls stay on screen but greyed out and take no input while disabled.
		/// </summary>
		private void EnableTimingProfileControls()
		{
				trackBarTimingProfile.Enabled = true;
				upbuttonTimingProfile.Enabled = true;
				downbuttonTimingProfile.Enabled = true;
		}
		private void DisableTimingProfileControls()
		{
			trackBarTimingProfile.Enabled = false;
			upbuttonTimingProfile.Enabled = false;
			downbuttonTimingProfile.Enabled = false;
		}
		private void EnableTurboDualControls()
		{
			trackBarTurboDual.Enabled = true;
			upbuttonTurboDual.Enabled = true;
			downbuttonTurboDual.Enabled = true;
		}
		private void DisableTurboDualControls()
		{
			trackBarTurboDual.Enabled = false;
			upbuttonTurboDual.Enabled = false;
			downbuttonTurboDual.Enabled = false;
		}
		/// <summary>
		/// Hides the boost, timing advance, turbo boost, start/end RPM, sensored-only and turbo
		/// dual groups. Nothing is merely disabled, and the timing profile controls keep their
		/// current state.
		/// </summary>
		private void DisableTimingControls()
		{
			HideBoostControls();
			HideTimingAdvanceControls();
			HideTurboBoostControls();
			HideStartEndRPMControls();
			HideSensoredOnlyControls();
			HideTurboDualControls();
		}

		/// <summary>
		/// Shows the locked label alone and sets no other control.
		/// </summary>
		private void ShowRsSpecLocked()
		{
			labelDashRsSpecLocked.Visible = true;
		}

		/// <summary>
		/// The nine listed types get boost, turbo and start/end RPM with timing advance hidden, and
		/// M4TM and QSTM get the same only at firmware 295. 80TM only gains timing advance, and
		/// RPTM, RS3T and SPTM only gain the sensored-only group. Every other type, including M4TM
		/// or QSTM at any other firmware, gets timing advance and start/end RPM.
		/// </summary>
		private void EnableSensoredTimingControls()
		{
			// The version is parsed before any type test, so a non-numeric strdeviceVersion throws
			// here for every device type, not only for the two that use it. With firmware 300, for
			// example, an M4TM falls through to the final else branch.
			int firmwareVersion = Convert.ToInt16(strdeviceVersion);

			if (strdeviceType == "8STM" ||
			    strdeviceType == "8XTM" ||
			    strdeviceType == "8YTM" ||
          strdeviceType == "B2TM" ||
          strdeviceType == "B1TM" ||
          strdeviceType == "RG3T" ||
          strdeviceType == "RX3T" ||
          strdeviceType == "RR1T" ||
          strdeviceType == "R2TM")
			{
				// HideTurboDualControls must run before ShowTurboBoostControls, because both set
				// groupBoxTurbo, numericUpDown3, numericUpDownTurboRamp and the delay and ramp
				// labels, and the last call wins. Likewise, ShowBoostControls after
				// ShowStartEndRPMControls leaves groupBoxBoost titled 'Boost'.
				HideTimingAdvanceControls();
				HideTurboDualControls();
				HideDualDriveControls();
				ShowTurboBoostControls();
				ShowStartEndRPMControls();
				ShowSensoredOnlyControls();
				ShowBoostControls();
			}
			else if ((strdeviceType == "M4TM" ||strdeviceType == "QSTM") && firmwareVersion == 295)
			{
				HideTimingAdvanceControls();
				HideTurboDualControls();
				HideDualDriveControls();
				ShowTurboBoostControls();
				ShowStartEndRPMControls();
				ShowSensoredOnlyControls();
				ShowBoostControls();
			}
			else if (strdeviceType == "80TM")
			{
				// Only timing advance is shown for 80TM, and every other group keeps whatever
				// visibility it had before this call.
				ShowTimingAdvanceControls();
			}
			else if(strdeviceType == "RPTM" || strdeviceType == "RS3T" || strdeviceType == "SPTM")
			{
				// Only the sensored-only group is shown here, while timing advance, start/end RPM,
				// boost and turbo keep their previous visibility.
				ShowSensoredOnlyControls();
				HideTurboDualControls();
				HideDualDriveControls();
			}
			else
			{
				ShowTimingAdvanceControls();
				ShowStartEndRPMControls();
				HideTurboDualControls();
				HideDualDriveControls();
      }  
		}

    /// <summary>
    /// Uses the same device-type groups as EnableSensoredTimingControls, but hides sensored-only
    /// and shows dual drive, except for 80TM, which again only gains timing advance. It reads no
    /// firmware version, so M4TM and QSTM always take the final else branch.
    /// </summary>
    private void EnableSensorlessTimingControls()	
    {
      if (strdeviceType == "8STM" ||
          strdeviceType == "8XTM" ||
          strdeviceType == "8YTM" ||
          strdeviceType == "B2TM" ||
          strdeviceType == "B1TM" ||
          strdeviceType == "RG3T" ||
          strdeviceType == "RX3T" ||
          strdeviceType == "RR1T" ||
          strdeviceType == "R2TM")
      {
        // Boost and turbo visibility is not changed here, so groups shown by an earlier sensored
        // layout remain shown after switching to sensorless.
        ShowTimingAdvanceControls();
        ShowStartEndRPMControls();
        HideSensoredOnlyControls();
        ShowDualDriveControls(); 
      }
      else if (strdeviceType == "80TM")
      {
        ShowTimingAdvanceControls();
      }
      else if (strdeviceType == "RPTM" || strdeviceType == "RS3T" || strdeviceType == "SPTM")
      {
        HideSensoredOnlyControls();
        ShowDualDriveControls();
      }
      else
      {
        ShowTimingAdvanceControls();
        ShowStartEndRPMControls();
        HideSensoredOnlyControls();
        ShowDualDriveControls();
      }
    }

		private void ShowThrottleProfileTabPage()
		{
      tabPageTP.BackColor = Color.Transparent; 
			tabPageTP.Show();
      
      labelTPdisabled.Visible = false;
      trackBarThrottleProfile.Visible = false;
      upbutton4.Visible = false;
      downbutton4.Visible = false;
      labelThrottleProfile.Visible = false;
      labelThrottleProfileLED.Visible = false;
    }
		/// <summary>
		/// Unlike ShowThrottleProfileTabPage, this shows labelTPdisabled and leaves the trackbar,
		/// buttons and labels at their current visibility.
		/// </summary>
		private void ShowThrottleProfileDrag()
		{
      tabPageTP.BackColor = Color.Transparent; 
			tabPageTP.Show();
      
      labelTPdisabled.Visible = true;
		}
		private void HideThrottleProfileTabPage()
		{
      tabPageTP.BackColor = Color.Black; 
      
      labelTPdisabled.Visible = true;
      trackBarThrottleProfile.Visible = true;
      upbutton4.Visible = true;
      downbutton4.Visible = true;
      labelThrottleProfile.Visible = true;
      labelThrottleProfileLED.Visible = true;
		}
		/// <summary>
		/// The timing tab is not removed from the tab control. Instead it is painted black and the
		/// disabled label is shown on it.
		/// </summary>
		private void HideTimingTabPage()
		{
      tabPageTiming.BackColor = Color.Black; 
      labelTimingPanelDisabled.Visible = true;
		}

		private void ShowCustomSetupControls()
		{
				groupBoxCustomSetup.Visible = true;
				buttonLoadSetup.Visible = true;
				buttonSaveSetup.Visible = true;
				buttonExportSetup.Visible = true;
		}
		private void HideCustomSetupControls()
		{
				groupBoxCustomSetup.Visible = false;
				buttonLoadSetup.Visible = false;
				buttonSaveSetup.Visible = false;
				buttonExportSetup.Visible = false;
		}

		private void HideReverseDelayControls()
		{
				numericUpDownReverseDelay.Visible = false;
				labelReverseDelay.Visible = false;
		}
		private void ShowReverseDelayControls()
		{
				numericUpDownReverseDelay.Visible = true;
				labelReverseDelay.Visible = true;
		}


		private void HideActiveDragControls()
		{
				checkBoxActiveDrag.Visible = false;
		}
		private void ShowActiveDragControls()
		{
				checkBoxActiveDrag.Visible = true;
		}
		

		/// <summary>
		/// Hiding the per-cell controls does not restore labelVoltageCutoff or the two dashboard
		/// cutoff labels that ShowPerCellVoltageControls hid, so they stay hidden until other code
		/// shows them.
		/// </summary>
		private void HidePerCellVoltageControls()
		{
				numericUpDownVoltagePerCell.Visible = false;
				labelNumberOfCells.Visible = false;
				trackBarNumberOfCells.Visible = false;
				upButtonCellNumber.Visible = false;
				downButtonCellNumber.Visible = false;
				labelDashCellCount.Visible = false;
		}
		/// <summary>
		/// The per-cell inputs replace the single cutoff labels, so the standard and RX8 dashboard
		/// cutoff labels are hidden first.
		/// </summary>
		private void ShowPerCellVoltageControls()
		{
				labelVoltageCutoff.Visible = false;
				labelDashVoltageCutoff.Visible = false;
				labelDashVoltageCutoffRX8.Visible = false;

				numericUpDownVoltagePerCell.Visible = true;
				labelNumberOfCells.Visible = true;
				trackBarNumberOfCells.Visible = true;
				upButtonCellNumber.Visible = true;
				downButtonCellNumber.Visible = true;
				labelDashCellCount.Visible = true;
		}
		
		private void HidePerCellVoltageControlsRX8G2()
		{
				numericUpDownVoltagePerCellRX8G2.Visible = false;
				labelNumberOfCellsRX8G2.Visible = false;
				trackBarNumberOfCellsRX8G2.Visible = false;
				upButtonNumberOfCellsRX8G2.Visible = false;
				downButtonNumberOfCellsRX8G2.Visible = false;
				labelDashCellCountRX8G2.Visible = false;
		}
		/// <summary>
		/// Makes the same swap as ShowPerCellVoltageControls using the RX8G2 set of controls. Both
		/// methods hide the same three cutoff labels.
		/// </summary>
		private void ShowPerCellVoltageControlsRX8G2()
		{
				labelVoltageCutoff.Visible = false;
				labelDashVoltageCutoff.Visible = false;
				labelDashVoltageCutoffRX8.Visible = false;

				numericUpDownVoltagePerCellRX8G2.Visible = true;
				labelNumberOfCellsRX8G2.Visible = true;
				trackBarNumberOfCellsRX8G2.Visible = true;
				upButtonNumberOfCellsRX8G2.Visible = true;
				downButtonNumberOfCellsRX8G2.Visible = true;
				labelDashCellCountRX8G2.Visible = true;
		}
		
   	/// <summary>
   	/// Copies one of two stored user profiles into the timing, boost, turbo, delay and ramp
   	/// controls and their dashboard labels, then sets the drive-mode checkbox and dash. Profile
   	/// TPROMAX - 1 reads lblTA, lblBST, lblTB or lblTDUAL, lblTD, lblTR and lblSO, and profile
   	/// TPROMAX reads the matching fields ending in 2. Any other number changes nothing.
   	/// </summary>
   	private void UpdateTrackbarsToShowUserProfileValues(int profile)
		{
			// The startup folder goes to DecorateDash along with a dash index, where 0 pairs with
			// 'Dual Drive', 1 with 'Sensored Only' and 2 with 'Sensorless'.
			string strProgramPath = Application.StartupPath;

			if (profile == TPROMAX - 1)
				{
						// Runs for the same profile number before any trackbar is set.
						PopulateRPMControlsWithUserValues(profile);

						// TrackBar.Value throws ArgumentOutOfRangeException when the stored value
						// lies outside the trackbar's Minimum..Maximum, ending this method
						// partway. When called from UpdateDashControlsToShowTimingProfileValues,
						// that exception is caught there and only logged.
						trackBarTimingAdvance.Value = lblTA;
						labelTimingAdvanceLED.Text = lblTA.ToString();
						labelDashTimingAdvance.Text = lblTA.ToString();
						trackBarBoost.Value = lblBST;
						labelBoostLED.Text = lblBST.ToString();
						labelDashBoost.Text = lblBST.ToString();

            // For QSTM and M4TM, the first profile's turbo value goes to the turbo dual trackbar,
            // and every other type uses the turbo boost trackbar. Both paths write the same
            // dashboard turbo label.
            if (strdeviceType == "QSTM" || strdeviceType == "M4TM")
            {
              trackBarTurboDual.Value = lblTDUAL;
              labelTurboDualLED.Text = lblTDUAL.ToString();
              labelDashTurbo.Text = lblTDUAL.ToString();
					  }
            else
            {
						trackBarTurboBoost.Value = lblTB;
						labelTurboBoostLED.Text = lblTB.ToString();
						labelDashTurbo.Text = lblTB.ToString();
					  }

						// NumericUpDown.Value also throws if lblTD or lblTR lies outside the
						// control's range.
						numericUpDown3.Value = lblTD;
						labelDashTurboDelay.Text = lblTD.ToString();
						numericUpDownTurboRamp.Value = lblTR;
						labelDashTurboRamp.Text = lblTR.ToString();
						labelDashSpecMode.Text = "Spec Stock Mode: Off";

						// An lblSO of 0 selects dual drive, shown as 'Sensorless' on 80TM, and any
						// other value, negatives included, selects sensored only. Only the
						// matching checkbox is checked, and the other one is not cleared here.
						if (lblSO == 0)
						{
								checkBoxDualDriveMode.Checked = true;
							  
                if (strdeviceType == "80TM")
                {
                  DecorateDash(strProgramPath, 2);
                  labelDashSensoredOnly.Text = "Drive Mode: Sensorless";
                }
                else
                {
  								DecorateDash(strProgramPath, 0);
  								labelDashSensoredOnly.Text = "Drive Mode: Dual Drive";
                }
            }
						else
						{
								checkBoxSensoredOnly.Checked = true;
	              			
                  DecorateDash(strProgramPath, 1);
	  							labelDashSensoredOnly.Text = "Drive Mode: Sensored Only";
						}
				}
				else if (profile == TPROMAX)
				{
						PopulateRPMControlsWithUserValues(profile);

						trackBarTimingAdvance.Value = lblTA2;
						labelTimingAdvanceLED.Text = lblTA2.ToString();
						labelDashTimingAdvance.Text = lblTA2.ToString();
						trackBarBoost.Value = lblBST2;
						labelBoostLED.Text = lblBST2.ToString();
						labelDashBoost.Text = lblBST2.ToString();
						// The second profile always uses the turbo dual trackbar and lblTDUAL2,
						// whatever the device type.
						trackBarTurboDual.Value = lblTDUAL2;
						labelTurboDualLED.Text = lblTDUAL2.ToString();
						labelDashTurbo.Text = lblTDUAL2.ToString();
						numericUpDown3.Value = lblTD2;
						labelDashTurboDelay.Text = lblTD2.ToString();
						numericUpDownTurboRamp.Value = lblTR2;
						labelDashTurboRamp.Text = lblTR2.ToString();
						
						labelDashSpecMode.Text = "Spec Stock Mode: Off";

						// Makes the same drive-mode choice as the first profile, but driven by
						// lblSO2.
						if (lblSO2 == 0)
						{
								checkBoxDualDriveMode.Checked = true;
								if (strdeviceType == "80TM")
                {
                  DecorateDash(strProgramPath, 2);
                  labelDashSensoredOnly.Text = "Drive Mode: Sensorless";
                }
                else
                {
								DecorateDash(strProgramPath, 0);
  							labelDashSensoredOnly.Text = "Drive Mode: Dual Drive";
                }
						}
						else
						{
								checkBoxSensoredOnly.Checked = true;
	              			
                  DecorateDash(strProgramPath, 1);
	  							labelDashSensoredOnly.Text = "Drive Mode: Sensored Only";
						}
				}
		}

		/// <summary>
		/// Picks the drive-mode dash first from the device type alone. For firmware 208 or later it
		/// then writes preset start/end RPM, turbo, delay and ramp values, plus preset boost and
		/// timing advance for profiles 1 to 5. Profiles 6, 7 and any other number fall back to the
		/// stored user profiles.
		/// </summary>
		private void UpdateDashControlsToShowTimingProfileValues(int timingprofile)
		{
				int tProfile = timingprofile;
				string strProgramPath = Application.StartupPath;

				// Index 1 (sensored only) is the default, 80TM overrides it to 2, and the
				// MSTM/M2TM/M3TM/M4TM/QSTM family overrides it to 0. The two checks are separate
				// ifs, but no type is in both, so at most one override applies.
				int dashIndex = 1;
				labelDashSensoredOnly.Text = "Drive Mode: Sensored Only";

				if (strdeviceType == "80TM")
				{
						dashIndex = 2;
						labelDashSensoredOnly.Text = "Drive Mode: Sensorless";
				}
				if (strdeviceType == "MSTM" ||
						strdeviceType == "M2TM" ||
						strdeviceType == "M3TM" ||
						strdeviceType == "M4TM" ||
						strdeviceType == "QSTM")
				{
						dashIndex = 0;
						labelDashSensoredOnly.Text = "Drive Mode: Dual Drive";
				}

				// DecorateDash runs outside the try block, so it happens even when the version
				// parse below fails.
				DecorateDash(strProgramPath, dashIndex);

				try
				{
						// A non-numeric or out-of-range version throws into the catch below,
						// leaving only the drive-mode dash updated. Below version 208 nothing past
						// this point is written, so the other dashboard labels keep their previous
						// text.
						int fwVersion = Convert.ToInt16(strdeviceVersion);
						if (fwVersion >= 208)
						{
							// With checkBox1SLipo checked, the start and end RPM defaults are
							// shown halved.
							if (checkBox1SLipo.Checked)
							{
								labelDashStartRPM.Text = (STARTRPMDEFAULT / 2).ToString();
								labelDashEndRPM.Text = (ENDRPMDEFAULT / 2).ToString();
							}
							else
							{
								labelDashStartRPM.Text = STARTRPMDEFAULT.ToString();
								labelDashEndRPM.Text = ENDRPMDEFAULT.ToString();
							}
						
							// Preset profiles always show turbo 0, delay 0.5 and ramp 1. For
							// profiles 6 and 7 these are overwritten only when the user-profile
							// method matches the number passed to it.
							labelDashTurbo.Text = "0";
							labelDashTurboDelay.Text = "0.5";
							labelDashTurboRamp.Text = "1";

										// The spec mode label starts at Off, and only profile 1
										// turns it on. It reads 'Locked Spec Mode' when
										// checkBoxSpecMode is checked and 'Spec Stock Mode'
										// otherwise.
										if (lblONES == 0)
										{
										labelDashSpecMode.Text = "Spec Stock Mode: Off";

												// Profile n sets timing advance to 5n (5, 10, 15,
												// 20, 25). Boost is 0 for profile 1; for profiles 2
												// to 5 it is 15, 25, 35, 45 on the twelve listed
												// types and 5, 10, 15, 20 on all others. For
												// example, profile 3 on an 8STM shows boost 25 and
												// timing 15, while on an MSTM it shows boost 10 and
												// timing 15.
												switch (tProfile)
												{
														case 1:
																labelDashBoost.Text = "0";
																labelDashTimingAdvance.Text = "5";
													if (checkBoxSpecMode.Checked)
													{
														labelDashSpecMode.Text = "Locked Spec Mode: On";
													}
													else
													{
														labelDashSpecMode.Text = "Spec Stock Mode: On";
													}
																break;
														case 2:
																if (strdeviceType == "8STM" ||
																		strdeviceType == "8XTM" ||
																		strdeviceType == "8YTM" ||
                                    strdeviceType == "R2TM" ||
                                    strdeviceType == "RPTM" ||
																		strdeviceType == "B2TM" ||
                                    strdeviceType == "B1TM" ||
                                    strdeviceType == "RG3T" ||
                                    strdeviceType == "RS3T" ||
                                    strdeviceType == "RX3T" ||
                                    strdeviceType == "RR1T" ||
                                    strdeviceType == "SPTM")
																{
																		labelDashBoost.Text = "15";
																}
																else
																{
																		labelDashBoost.Text = "5";
																}
																labelDashTimingAdvance.Text = "10";
																break;

														case 3:
																if (strdeviceType == "8STM" ||
																		strdeviceType == "8XTM" ||
                                    strdeviceType == "8YTM" ||
                                    strdeviceType == "R2TM" ||
                                    strdeviceType == "RPTM" ||
                                    strdeviceType == "B2TM" ||
                                    strdeviceType == "B1TM" ||
                                    strdeviceType == "RG3T" ||
                                    strdeviceType == "RS3T" ||
                                    strdeviceType == "RX3T" ||
                                    strdeviceType == "RR1T" ||
                                    strdeviceType == "SPTM")
																{
																		labelDashBoost.Text = "25";
																}
																else
																{
																		labelDashBoost.Text = "10";
																}
																labelDashTimingAdvance.Text = "15";
																break;


												 
														// Each branch of this chain sets 35 for one of the
														// same twelve types the other cases test together,
														// and any other type gets 15.
														case 4:
																if (strdeviceType == "8STM")
																{
																		labelDashBoost.Text = "35";
																}
																else if (strdeviceType == "8XTM")
																{
																		labelDashBoost.Text = "35";
																}
																else if (strdeviceType == "8YTM")
																{
																		labelDashBoost.Text = "35";
																}
																else if (strdeviceType == "R2TM")
																{
																		labelDashBoost.Text = "35";
																}
																else if (strdeviceType == "RPTM")
																{
																		labelDashBoost.Text = "35";
																}
																else if (strdeviceType == "SPTM")
																{
																		labelDashBoost.Text = "35";
																}
																else if (strdeviceType == "B2TM")
																{
																		labelDashBoost.Text = "35";
																}
																else if (strdeviceType == "RG3T")
																{
																		labelDashBoost.Text = "35";
																}
                                else if (strdeviceType == "RS3T")
                                {
                                  labelDashBoost.Text = "35";
                                }
                                else if (strdeviceType == "RX3T")
                                {
                                  labelDashBoost.Text = "35";
                                }
																else if (strdeviceType == "RR1T")
																{
																		labelDashBoost.Text = "35";
																}
                                else if (strdeviceType == "B1TM")
                                {
                                  labelDashBoost.Text = "35";
                                }
																else
																{
																		labelDashBoost.Text = "15";
																}
																labelDashTimingAdvance.Text = "20";
																break;
														case 5:
                              if (strdeviceType == "8STM" ||
                                  strdeviceType == "8XTM" ||
                                  strdeviceType == "8YTM" ||
                                  strdeviceType == "R2TM" ||
                                  strdeviceType == "RPTM" ||
                                  strdeviceType == "SPTM" ||
																	strdeviceType == "B2TM" ||
                                  strdeviceType == "RG3T" ||
                                  strdeviceType == "RS3T" ||
                                  strdeviceType == "RX3T" ||
                                  strdeviceType == "RR1T" ||
                                  strdeviceType == "B1TM")
																{
																		labelDashBoost.Text = "45";
																}
																else
																{
                                  labelDashBoost.Text = "20";
                                }
																labelDashTimingAdvance.Text = "25";
																break;
														// Profiles 6 and 7 are handed to the user-profile
														// method, which only acts when the number equals
														// TPROMAX - 1 or TPROMAX.
														case 6:
																int index;
																index = 6;
																UpdateTrackbarsToShowUserProfileValues(index);
																break;
														case 7:
															int racingprofileindex;
															racingprofileindex = 7;
															UpdateTrackbarsToShowUserProfileValues(racingprofileindex); 
															break;
														// Any other number, such as 0, a negative or 8 and
														// up, first shows boost 0 and timing 5, then asks
														// for profile 7, whose stored values replace those
														// only if 7 matches a stored profile.
														default:
																labelDashBoost.Text = "0";
																labelDashTimingAdvance.Text = "5";
																int protrackbarindex;
																protrackbarindex = 7;
																UpdateTrackbarsToShowUserProfileValues(protrackbarindex);
																break;
												}
										}
										else
										{
										labelDashSpecMode.Text = "Spec Stock Mode: Off";

												switch (tProfile)
												{
														case 1:
																labelDashBoost.Text = "0";
																labelDashTimingAdvance.Text = "5";
													if (checkBoxSpecMode.Checked)
													{
														labelDashSpecMode.Text = "Locked Spec Mode: On";
													}
													else
													{
														labelDashSpecMode.Text = "Spec Stock Mode: On";
													}
																break;
														case 2:
																if (strdeviceType == "8STM" ||
																		strdeviceType == "8XTM" ||
                                    strdeviceType == "8YTM" ||
                                    strdeviceType == "R2TM" ||
                                    strdeviceType == "RPTM" ||
                                    strdeviceType == "SPTM" ||
                                    strdeviceType == "B2TM" ||
                                    strdeviceType == "RG3T" ||
                                    strdeviceType == "RS3T" ||
                                    strdeviceType == "RX3T" ||
                                    strdeviceType == "RR1T" ||
                                    strdeviceType == "B1TM")
																{
																		labelDashBoost.Text = "15";
																}
																else
																{
																		labelDashBoost.Text = "5";
																}
																labelDashTimingAdvance.Text = "10";
																break;

														case 3:
																if (strdeviceType == "8STM" ||
																		strdeviceType == "8XTM" ||
                                    strdeviceType == "8YTM" ||
                                    strdeviceType == "R2TM" ||
                                    strdeviceType == "RPTM" ||
                                    strdeviceType == "SPTM" ||
                                    strdeviceType == "B2TM" ||
                                    strdeviceType == "RG3T" ||
                                    strdeviceType == "RS3T" ||
                                    strdeviceType == "RX3T" ||
                                    strdeviceType == "RR1T" ||
                                    strdeviceType == "B1TM")
																{
																		labelDashBoost.Text = "25";
																}
																else
																{
																		labelDashBoost.Text = "10";
																}
																labelDashTimingAdvance.Text = "15";
																break;


												 
														case 4:
																if (strdeviceType == "8STM")
																{
																		labelDashBoost.Text = "35";
																}
																else if (strdeviceType == "8XTM")
																{
																		labelDashBoost.Text = "35";
																}
																else if (strdeviceType == "8YTM")
																{
																		labelDashBoost.Text = "35";
																}
																else if (strdeviceType == "R2TM")
																{
																		labelDashBoost.Text = "35";
																}
																else if (strdeviceType == "RPTM")
																{
																		labelDashBoost.Text = "35";
																}
																else if (strdeviceType == "SPTM")
																{
																		labelDashBoost.Text = "35";
																}
																else if (strdeviceType == "B2TM")
																{
																		labelDashBoost.Text = "35";
																}
																else if (strdeviceType == "RG3T")
																{
																		labelDashBoost.Text = "35";
																}
                                else if (strdeviceType == "RS3T")
                                {
                                  labelDashBoost.Text = "35";
                                }
                                else if (strdeviceType == "RX3T")
                                {
                                  labelDashBoost.Text = "35";
                                }
																else if (strdeviceType == "RR1T")
																{
																		labelDashBoost.Text = "35";
																}
                                else if (strdeviceType == "B1TM")
                                {
                                  labelDashBoost.Text = "35";
                                }
																else
																{
																		labelDashBoost.Text = "15";
																}
																labelDashTimingAdvance.Text = "20";
																break;
														case 5:
																if (strdeviceType == "8STM" ||
					  													strdeviceType == "8XTM" ||
                                  strdeviceType == "8YTM" ||
                                  strdeviceType == "R2TM" ||
                                  strdeviceType == "RPTM" ||
                                  strdeviceType == "SPTM" ||
                                  strdeviceType == "B2TM" ||
                                  strdeviceType == "RG3T" ||
                                  strdeviceType == "RS3T" ||
                                  strdeviceType == "RX3T" ||
                                  strdeviceType == "RR1T" ||
                                  strdeviceType == "B1TM")
																{
																		labelDashBoost.Text = "45";
																}
																else
																{
                                  labelDashBoost.Text = "20";
                                }
																labelDashTimingAdvance.Text = "25";
																break;
														case 6:
																int index;
																index = 6;
																UpdateTrackbarsToShowUserProfileValues(index);
																break;
														case 7:
																	int racingprofileindex;
																	racingprofileindex = 7;
																	UpdateTrackbarsToShowUserProfileValues(racingprofileindex); 
																	break;
														default:
																labelDashBoost.Text = "0";
																labelDashTimingAdvance.Text = "5";
																int protrackbarindex;
																protrackbarindex = 7;
																UpdateTrackbarsToShowUserProfileValues(protrackbarindex);
																break;
												}
										}
						}
				}
				catch
				{
						// Any exception from the parse or from the user-profile copy is swallowed
						// here. Debug.WriteLine only produces output in debug builds, so a release
						// build stops updating silently.
						Debug.WriteLine("Unable to show timing profile values");
				}
		}

		private void ShowTimingProfileControls()
		{
				trackBarTimingProfile.Visible = true;
				labelTimingProfile.Visible = true;
				labelTimingProfileLED.Visible = true;
				upbuttonTimingProfile.Visible = true;
				downbuttonTimingProfile.Visible = true;
		}

		private void HideTimingProfileControls()
		{
				trackBarTimingProfile.Visible = false;
				labelTimingProfile.Visible = false;
				labelTimingProfileLED.Visible = false;
				upbuttonTimingProfile.Visible = false;
				downbuttonTimingProfile.Visible = false;
		}

		/// <summary>
		/// Hides only the group box, while the timing profile controls keep their own Visible
		/// values, which take effect again once the box is shown.
		/// </summary>
		private void HideTimingProfileGroupBox()
		{
				groupBoxTiming.Visible = false;
		}

		private void ShowTimingProfileGroupBox()
		{
				groupBoxTiming.Visible = true;
		}

		/// <summary>
		/// Hiding also resets groupBoxBoost's title to 'Boost', replacing the 'RPM' title that
		/// ShowStartEndRPMControls gives it.
		/// </summary>
		private void HideBoostControls()
		{
				trackBarBoost.Visible = false;
				upbuttonBoost.Visible = false;
				downbuttonBoost.Visible = false;
				labelBoost.Visible = false;
				labelBoostLED.Visible = false;
				groupBoxBoost.Visible = false;
				groupBoxBoost.Text = "Boost";
		}

    private void ShowBoostControls()
		{
				trackBarBoost.Visible = true;
				upbuttonBoost.Visible = true;
				downbuttonBoost.Visible = true;
				labelBoost.Visible = true;
				labelBoostLED.Visible = true;
				groupBoxBoost.Visible = true;
				groupBoxBoost.Text = "Boost";
		}

		/// <summary>
		/// Turbo boost and turbo dual share groupBoxTurbo, numericUpDown3, numericUpDownTurboRamp
		/// and the delay and ramp labels, so hiding one set after showing the other also hides
		/// these shared controls. Both Show methods hide labelTurboControls, and neither Hide
		/// method shows it again.
		/// </summary>
		private void ShowTurboBoostControls()
		{
				groupBoxTurbo.Visible = true;
				trackBarTurboBoost.Visible = true;
				upbuttonTurbo.Visible = true;
				downbuttonTurbo.Visible = true;
				labelTurboBoostLED.Visible = true;
				labelTurboBoost.Visible = true;
				labelTurboDelay.Visible = true;
				numericUpDown3.Visible = true;
				numericUpDownTurboRamp.Visible = true;
				labelTurboRamp.Visible = true;
				labelTurboControls.Visible = false;
		}

		private void HideTurboBoostControls()
		{
				groupBoxTurbo.Visible = false;
				trackBarTurboBoost.Visible = false;
				upbuttonTurbo.Visible = false;
				downbuttonTurbo.Visible = false;
				labelTurboBoostLED.Visible = false;
				labelTurboBoost.Visible = false;
				labelTurboDelay.Visible = false;
				numericUpDown3.Visible = false;
				numericUpDownTurboRamp.Visible = false;
				labelTurboRamp.Visible = false;
		}

		private void ShowTurboDualControls()
		{
			groupBoxTurbo.Visible = true;
			trackBarTurboDual.Visible = true;
			upbuttonTurboDual.Visible = true;
			downbuttonTurboDual.Visible = true;
			labelTurboDualLED.Visible = true;
			labelTurboDual.Visible = true;
			labelTurboDelay.Visible = true;
			numericUpDown3.Visible = true;
			numericUpDownTurboRamp.Visible = true;
			labelTurboRamp.Visible = true;
			labelTurboControls.Visible = false;
		}

		private void HideTurboDualControls()
		{
			groupBoxTurbo.Visible = false;
			trackBarTurboDual.Visible = false;
			upbuttonTurboDual.Visible = false;
			downbuttonTurboDual.Visible = false;
			labelTurboDualLED.Visible = false;
			labelTurboDual.Visible = false;
			labelTurboDelay.Visible = false;
			numericUpDown3.Visible = false;
			numericUpDownTurboRamp.Visible = false;
			labelTurboRamp.Visible = false;
		}

		private void ShowFanTempControls()
		{
				panelFan.Visible = true;
		}

		private void HideFanTempControls()
		{
				panelFan.Visible = false;
		}

		private void ShowBECVoltageControls()
		{
			panelBEC.Visible = true;
		}
		private void HideBECVoltageControls()
		{
			panelBEC.Visible = false;
		}

    private void ShowActiveBrakeControls()
		{
				trackBarActiveBrake.Visible = true;
				labelActiveBrake.Visible = true;
				labelActiveBrakeLED.Visible = true;
				upbuttonActiveBrake.Visible = true;
				downbuttonActiveBrake.Visible = true;
				labelDashActiveBrake.Visible = true;
		}
		
		/// <summary>
		/// Unlike ShowActiveBrakeControls, this also hides checkBoxStockBrakes, which the Show
		/// method leaves as it is.
		/// </summary>
		private void HideActiveBrakeControls()
		{
				trackBarActiveBrake.Visible = false;
				labelActiveBrake.Visible = false;
				labelActiveBrakeLED.Visible = false;
				upbuttonActiveBrake.Visible = false;
				downbuttonActiveBrake.Visible = false;
				labelDashActiveBrake.Visible = false;
        checkBoxStockBrakes.Visible = false;
		}

		private void ShowBrakeFrequencyControls()
		{
				comboBoxBrakeFrequency.Visible = true;
				labelBrakeFrequency.Visible = true;
		}
		/// <summary>
		/// This also hides brakeFrequencyTextBox, which ShowBrakeFrequencyControls does not make
		/// visible again.
		/// </summary>
		private void HideBrakeFrequencyControls()
		{
				comboBoxBrakeFrequency.Visible = false;
				brakeFrequencyTextBox.Visible = false;
				labelBrakeFrequency.Visible = false;
		}

    /// <summary>
    /// Shows only the slope trackbar, its labels and its step buttons, keeping the curve selector
    /// and enable checkbox hidden. ShowVariableBrakeFrequencyControls shows all of them.
    /// </summary>
    private void ShowSimplifiedVariableBrakeFrequencyControls()  
    {
      comboBoxBrakeFrequencyCurve.Visible = false;
      labelBrakeFrequencyCurve.Visible = false;
      checkBoxVariableBrakeEnable.Visible = false;
      trackBarBrakeFrequencySlope.Visible = true;
      labelBrakeFrequencySlope.Visible = true;
      labelBrakeFrequencySlopeLED.Visible = true;
      upbuttonBrakeFrequencySlope.Visible = true;
      downbuttonBrakeFrequencySlope.Visible = true;
    }
    private void HideSimplifiedVariableBrakeFrequencyControls()
    {
      comboBoxBrakeFrequencyCurve.Visible = false;
      labelBrakeFrequencyCurve.Visible = false;
      checkBoxVariableBrakeEnable.Visible = false;
      trackBarBrakeFrequencySlope.Visible = false;
      labelBrakeFrequencySlope.Visible = false;
      labelBrakeFrequencySlopeLED.Visible = false;
      upbuttonBrakeFrequencySlope.Visible = false;
      downbuttonBrakeFrequencySlope.Visible = false;
    }

		private void ShowVariableBrakeFrequencyControls()
		{
				comboBoxBrakeFrequencyCurve.Visible = true;
				labelBrakeFrequencyCurve.Visible = true;
				checkBoxVariableBrakeEnable.Visible = true;
				trackBarBrakeFrequencySlope.Visible = true;
				labelBrakeFrequencySlope.Visible = true;
				labelBrakeFrequencySlopeLED.Visible = true;
				upbuttonBrakeFrequencySlope.Visible = true;
				downbuttonBrakeFrequencySlope.Visible = true;
		}
		private void HideVariableBrakeFrequencyControls()
		{
				comboBoxBrakeFrequencyCurve.Visible = false;
				labelBrakeFrequencyCurve.Visible = false;
				checkBoxVariableBrakeEnable.Visible = false;
				trackBarBrakeFrequencySlope.Visible = false;
				labelBrakeFrequencySlope.Visible = false;
				labelBrakeFrequencySlopeLED.Visible = false;
				upbuttonBrakeFrequencySlope.Visible = false;
				downbuttonBrakeFrequencySlope.Visible = false;
		}

		private void ShowSpecModeControls()
		{
			checkBoxSpecMode.Visible = true;
			labelDashSpecMode.Visible = true;
		}
		private void HideSpecModeControls()
		{
			checkBoxSpecMode.Visible = false;
			labelDashSpecMode.Visible = false;
		}


		/// <summary>
		/// Shows groupBoxBoost titled 'RPM' as the container for the start and end RPM inputs.
		/// HideStartEndRPMControls leaves the box and its title alone, so only HideBoostControls
		/// hides the box.
		/// </summary>
		private void ShowStartEndRPMControls()
		{
				groupBoxBoost.Visible = true;
				groupBoxBoost.Text = "RPM";
				labelEndRPM.Visible = true;
				textBoxEndRPM.Visible = true;
				buttonCalcRPM.Visible = true;
				labelStartRPM.Visible = true;
				listBoxStartRPM.Visible = true;		
		}

		private void HideStartEndRPMControls()
		{
				labelEndRPM.Visible = false;
				textBoxEndRPM.Visible = false;
				buttonCalcRPM.Visible = false;
				labelStartRPM.Visible = false;
				listBoxStartRPM.Visible = false;
		}

		private void ShowThrottleFrequencyControls()
		{
				labelThrottleFrequency.Visible = true;
				comboBoxThrottleFrequency.Visible = true;
		}

		/// <summary>
		/// This also hides throttleFrequencyTextBox, which ShowThrottleFrequencyControls leaves
		/// untouched.
		/// </summary>
		private void HideThrottleFrequencyControls()
		{
				throttleFrequencyTextBox.Visible = false;
				comboBoxThrottleFrequency.Visible = false;
				labelThrottleFrequency.Visible = false;
		}

		/// <summary>
		/// Each show/hide pair in this group also toggles its dashboard label, so the dash only
		/// lists settings whose controls are visible.
		/// </summary>
		private void ShowMaxPowerIncrementControls()
		{
				labelMaxPowerIncrement.Visible = true;
				trackBarMaxPowerIncrement.Visible = true;
				upbuttonMaxPowerIncrement.Visible = true;
				downbuttonMaxPowerIncrement.Visible = true;
				labelMaxPowerIncrementLED.Visible = true;
				labelDashTorqueLimit.Visible = true;
		}

		private void HideMaxPowerIncrementControls()
		{
				labelMaxPowerIncrement.Visible = false;
				trackBarMaxPowerIncrement.Visible = false;
				upbuttonMaxPowerIncrement.Visible = false;
				downbuttonMaxPowerIncrement.Visible = false;
				labelMaxPowerIncrementLED.Visible = false;
				labelDashTorqueLimit.Visible = false;
		}

		private void ShowCurrentLimitControls()
		{
				labelCurrentLimit.Visible = true;
				trackBarCurrentLimit.Visible = true;
				upbutton6.Visible = true;
				downbutton6.Visible = true;
				labelCurrentLimitLED.Visible = true;
				labelDashCurrentLimit.Visible = true;
		}

		private void HideCurrentLimitControls()
		{
				labelCurrentLimit.Visible = false;
				trackBarCurrentLimit.Visible = false;
				upbutton6.Visible = false;
				downbutton6.Visible = false;
				labelCurrentLimitLED.Visible = false;
				labelDashCurrentLimit.Visible = false;
		}
	}
}
