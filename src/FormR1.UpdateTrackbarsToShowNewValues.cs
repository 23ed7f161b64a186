/*
 * Refreshes the advanced settings form after controller values are read or after a slider is
 * moved. Each setting section checks the firmware version parsed from strdeviceVersion and the
 * model code in strdeviceType to decide whether its controls are shown. It then sets the slider,
 * its black readout label, the dashboard summary text and a matching lbl field. The sections must
 * run in this order because later ones read sliders that earlier ones set, chiefly the timing
 * profile slider, which decides whether custom-1 or custom-2 values feed timing advance, boost and
 * turbo. Any exception stops the remaining sections and raises one warning dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SelnoMex
{
	public partial class FormR1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// When buttonwasused is false, each slider is first loaded from
		/// formattedForTrackbarCurrentUserValues, indexed by the FormR1 setting constants. When it
		/// is true, sliders keep the position the user gave them, and only the readouts, summaries
		/// and lbl fields are rebuilt from that position. Motor direction and active drag are read
		/// from the stored array in both cases.
		/// </summary>
		private void UpdateTrackbarsToShowNewValues(bool buttonwasused)
		{
			// Convert.ToInt16 throws on a version string that is not a whole number in the Int16
			// range. The TrackBar.Value setter throws when a stored value lies outside the
			// slider's Minimum to Maximum. Either failure jumps to the catch below, with every
			// earlier section already applied.
			try
			{

				// Fan temperature controls need version 235 or later and one of the listed models;
				// every other combination hides them.
				if (((Convert.ToInt16(strdeviceVersion) >= 235)) && ((strdeviceType == "8XTM") || (strdeviceType == "8YTM") || (strdeviceType == "M2TM") || (strdeviceType == "M3TM") || (strdeviceType == "M4TM") || (strdeviceType == "8YTM") || (strdeviceType == "RX3T") || (strdeviceType == "QSTM")))
				{
					//Display the fan control
					ShowFanTempControls(); 
					// lblFAN records which of the two fan modes the radio buttons select, as one
					// of two FormR1 constants.
					if (radioButtonFanTempAuto.Checked)
						this.lblFAN = FormR1.FAN_ON_TEMP; 
					else
						this.lblFAN = FormR1.FAN_OFF; 
				}
				else
				{
					//hide the fan control
					HideFanTempControls(); 
				}

				/////////////////////////////////////////////////Active Brake
				
				switch ((Convert.ToInt16(strdeviceVersion)))
				{
					// These three versions use the separate power delay, launch boost and launch
					// power layout further down, and have no active brake control.
					case 280:  case 293: case 295:
						HideActiveBrakeControls();
					break;

					// All other versions need at least 216 and one of the listed models to show
					// active brake.
					default:
						// Update Active Brake trackbar:
						if (((Convert.ToInt16(strdeviceVersion) >= 216)) && (strdeviceType == "8STM" || strdeviceType == "8XTM" || strdeviceType == "8YTM" || strdeviceType == "R2TM" || strdeviceType == "RPTM" || strdeviceType == "M2TM" || strdeviceType == "M3TM" || strdeviceType == "M4TM" || strdeviceType == "QSTM" || strdeviceType == "B2TM" || strdeviceType == "B1TM" || strdeviceType == "RG3T" || strdeviceType == "RS3T" || strdeviceType == "RX3T" || strdeviceType == "RR1T" || strdeviceType == "SPTM"))
						{
							// Unlike the other sliders, the stored active brake value comes from a
							// dedicated field rather than from the formatted array.
							if (!buttonwasused)
								trackBarActiveBrake.Value = activeBrakeSliderValGeneratedInFormatValuesTakenFromESC; 
							// Reading the value back from the slider lets the same text code serve
							// both modes; in button mode it reflects where the user left the
							// slider.
							int ABValue = trackBarActiveBrake.Value;
							lblAB = ABValue;
							// At ABMAX both readouts say Max instead of the number.
							if (ABValue == FormR1.ABMAX)
							{
								labelActiveBrakeLED.Text = "Max"; 
								this.labelDashActiveBrake.Text = "Active Brake: Max";
							}
							else
							{
								string nText = ABValue.ToString();
								labelActiveBrakeLED.Text = nText; 
								this.labelDashActiveBrake.Text = "Active Brake: " + nText;
							}
						}
						else
						{
							HideActiveBrakeControls();
						}
					break;
				}
				// Every section ends by setting its readout background to black, including
				// sections where the control was hidden.
				this.labelActiveBrakeLED.BackColor = Color.Black;
				
				
				/////////////BEC////////////////
				//BEC is not supported if version number < 2.27
				//ALSO BEC is not supported if device is not RX8 or QuicRun-WP or Micro/R/XTM-8/or SPTM.
				if ((Convert.ToInt16(strdeviceVersion) >= 227))
				{
					// BEC controls are shown first and hidden again at the end of the chain for
					// models not listed, so an unlisted model at version 227 or later ends up with
					// them hidden.
					this.ShowBECVoltageControls();
					// lblBEC gets one of two voltage constants chosen by the radio button; the
					// M2TM, M3TM and M4TM group uses the RX8G2 constants.
					if ((strdeviceType == "M2TM") || (strdeviceType == "M3TM") || (strdeviceType == "M4TM"))
					{
						if (radioButtonBEC8V.Checked)
							lblBEC = (float)FormR1.BEC_VOLTAGE_MAX_RX8G2; 
						else
							lblBEC = (float)FormR1.BEC_VOLTAGE_MIN_RX8G2; 
					}
					else if ((strdeviceType == "R2TM") || (strdeviceType == "B2TM") || (strdeviceType == "RG3T") || (strdeviceType == "RR1T"))
					{
						// This group picks by radioButtonBEC8V and uses the base constants.
						if (radioButtonBEC8V.Checked)
							lblBEC = (float)FormR1.BEC_VOLTAGE_MAX; 
						else
							lblBEC = (float)FormR1.BEC_VOLTAGE_MIN; 
					}
					else if ((strdeviceType == "8XTM") || (strdeviceType == "8YTM") || (strdeviceType == "QSTM") || (strdeviceType == "RX3T") || (strdeviceType == "B1TM"))
					{
						// This group picks by radioButtonBEC6V instead, with the same base
						// constants as the previous group.
						if (radioButtonBEC6V.Checked)
							lblBEC = FormR1.BEC_VOLTAGE_MAX; 
						else
							lblBEC = FormR1.BEC_VOLTAGE_MIN; 
					}
					else
					{
						HideBECVoltageControls(); 
					}
				}
				else
				{
					HideBECVoltageControls();
				}


				///////////////Timing Profiles:
				if ((Convert.ToInt16(strdeviceVersion) >= 208))
				{
					// The top two slider positions are the custom profiles: TPROMAX is shown as C2
					// and TPROMAX - 1 as C1. Lower positions are fixed profiles shown by their
					// number.
					ShowTimingProfileControls(); 
					if (!buttonwasused)
						trackBarTimingProfile.Value = formattedForTrackbarCurrentUserValues[FormR1.timing_profile]; 
					int trackInt = trackBarTimingProfile.Value;
					this.lblTPRO = trackInt; //ln
					if (trackInt == TPROMAX)
					{
						labelTimingProfileLED.Text = "C2"; 
						// checkBoxSensoredOnly chooses between sensored timing with turbo boost
						// and sensorless timing with turbo dual; the turbo and custom-profile
						// sections below make the same choice again.
						if (this.checkBoxSensoredOnly.Checked == true)
						{
							EnableSensoredTimingControls();
							ShowTurboBoostControls();
							HideTurboDualControls();
						}
						else
						{
							EnableSensorlessTimingControls();
							HideTurboBoostControls();
							ShowTurboDualControls();
						}
							
						// When skipUpdatingUserProfiles is true the custom-profile sliders are
						// left as they are; otherwise the selected profile number is passed on so
						// its custom values are shown.
						if (this.skipUpdatingUserProfiles == false)
						{
							UpdateTrackbarsToShowUserProfileValues(trackInt);
						}
							
					}
					else if (trackInt == (TPROMAX - 1))
					{
						labelTimingProfileLED.Text = "C1"; 

						if (this.checkBoxSensoredOnly.Checked == true)
						{
							EnableSensoredTimingControls();
							ShowTurboBoostControls();
							HideTurboDualControls();
						}
						else
						{
							EnableSensorlessTimingControls();
							HideTurboBoostControls();
							ShowTurboDualControls();
						}
						
						if (this.skipUpdatingUserProfiles == false)
						{
							UpdateTrackbarsToShowUserProfileValues(trackInt);
						}
					}
					else
					{
						// A fixed profile disables the custom timing controls and sends the
						// profile number to UpdateDashControlsToShowTimingProfileValues for the
						// summary.
						DisableTimingControls();
						string nText = trackInt.ToString();
						labelTimingProfileLED.Text = nText; 
						UpdateDashControlsToShowTimingProfileValues(trackBarTimingProfile.Value);

						if ((strdeviceType == "RPTM" || strdeviceType == "RS3T" || strdeviceType == "SPTM"))
						{
							this.HideSensoredOnlyControls();
							this.HideDualDriveControls();
						}
						else
						{
							this.HideSensoredOnlyControls();
							this.HideDualDriveControls();
						}
					}
					this.labelTimingProfileLED.BackColor = Color.Black;
				}
				else
				{
					// Before version 208 the timing profile controls are hidden, and the timing
					// sections below read the single shift_advance and boost values instead of the
					// custom ones.
					this.HideTimingProfileControls();
					this.labelTimingProfileLED.BackColor = Color.Black;
						
				}


				//Drag Brake:
				if (!buttonwasused)
					trackBarDragBrake.Value = formattedForTrackbarCurrentUserValues[FormR1.drag_brake]; 
				// DBMIN is shown as Off; any higher value is shown as its number.
				int brakeInt = trackBarDragBrake.Value;
				lblDB = brakeInt; //ln
				if (brakeInt == FormR1.DBMIN)
				{
					labelDragBrakeLED.Text = "Off"; 
					this.labelDashDragBrake.Text = "Drag Brake: Off";
				}
				else
				{
					string nText = brakeInt.ToString();
					labelDragBrakeLED.Text = nText; 
					this.labelDashDragBrake.Text = "Drag Brake: " + nText;
				}
				this.labelDragBrakeLED.BackColor = Color.Black;


				//////////timing advance/////////////////
				if ((Convert.ToInt16(strdeviceVersion) >= 208))
				{
					// Timing advance follows the active custom profile. C1 reads
					// shift_advance_custom_1 into lblTA and C2 reads shift_advance_custom_2 into
					// lblTA2, so each custom profile keeps its own advance. With a fixed profile
					// selected neither branch runs, and the slider and labels keep their previous
					// contents.
					if (this.trackBarTimingProfile.Value == (TPROMAX - 1))
					{
						if (!buttonwasused)
							trackBarTimingAdvance.Value = formattedForTrackbarCurrentUserValues[FormR1.shift_advance_custom_1]; 
						int trackInt = trackBarTimingAdvance.Value;
						lblTA = trackInt; //ln
						if (trackInt == FormR1.TAMIN)
						{
							labelTimingAdvanceLED.Text = "Min"; 
							this.labelDashTimingAdvance.Text = "Min";
						}
						else
						{
							string nText = trackInt.ToString();
							labelTimingAdvanceLED.Text = nText; 
							this.labelDashTimingAdvance.Text = nText;
							// checkAndAdjustTurboBoost receives the new advance whenever it is
							// above TAMIN. This runs before the turbo section below, which may
							// load the turbo sliders again from stored values when not in button
							// mode.
							checkAndAdjustTurboBoost(trackInt);
						}
					}
					else if (this.trackBarTimingProfile.Value == FormR1.TPROMAX)
					{
						if (!buttonwasused)
							trackBarTimingAdvance.Value = formattedForTrackbarCurrentUserValues[FormR1.shift_advance_custom_2]; 
						int trackInt = trackBarTimingAdvance.Value;
						lblTA2 = trackInt; //ln2
						if (trackInt == FormR1.TAMIN)
						{
							labelTimingAdvanceLED.Text = "Min"; 
							this.labelDashTimingAdvance.Text = "Min";
						}
						else
						{
							string nText = trackInt.ToString();
							labelTimingAdvanceLED.Text = nText; 
							this.labelDashTimingAdvance.Text = nText;
							checkAndAdjustTurboBoost(trackInt);
						}
					}
				}
				else
				{
					// Before version 208 a single shift_advance value feeds the slider, and
					// checkAndAdjustTurboBoost is not called.
					if (!buttonwasused)
						trackBarTimingAdvance.Value = formattedForTrackbarCurrentUserValues[FormR1.shift_advance]; 
					int trackInt = trackBarTimingAdvance.Value;
					lblTA = trackInt; //ln2
					if (trackInt == FormR1.TAMIN)
					{
						labelTimingAdvanceLED.Text = "Min"; 
						this.labelDashTimingAdvance.Text = "Min";
					}
					else
					{
						string nText = trackInt.ToString();
						labelTimingAdvanceLED.Text = nText; 
						this.labelDashTimingAdvance.Text = nText;
					}
				}	
				this.labelTimingAdvanceLED.BackColor = Color.Black;

				//Neutral Width
				if (!buttonwasused)
					trackBarNeutralWidth.Value = formattedForTrackbarCurrentUserValues[FormR1.center_pad]; 
				int nInt = trackBarNeutralWidth.Value;
				//JUST FOR LABEL VIEW
				lblNW = nInt; //ln
				// NWMIN reads Min rather than a number.
				if (nInt == FormR1.NWMIN)
				{
					labelNeutralWidthLED.Text = "Min"; 
					this.labelDashNeutralWidth.Text = "Neutral Width: Min";
				}
				else
				{
					string wText = nInt.ToString();
					labelNeutralWidthLED.Text = wText; 
					this.labelDashNeutralWidth.Text = "Neutral Width: " + wText;
				}
				this.labelNeutralWidthLED.BackColor = Color.Black;

				//Throttle Profile
				if ((Convert.ToInt16(strdeviceVersion) >= 214))
				{
					// From version 214 throttle profiles live on their own tab page, and the
					// summary is built from selectedThrottleProfile instead of a slider. Both
					// custom positions, TPMAX and TPMAX - 1, read Custom.
					this.ShowThrottleProfileTabPage();
			
					if (selectedThrottleProfile == FormR1.TPMAX)
					{
						this.labelDashThrottleProfile.Text = "Throttle Profile: " + "Custom";
					}
					else if (selectedThrottleProfile == FormR1.TPMAX - 1)
					{
						this.labelDashThrottleProfile.Text = "Throttle Profile: " + "Custom";
					}
					else
					{
						string stringForSelectedThrottleProfile = selectedThrottleProfile.ToString();
						this.labelDashThrottleProfile.Text = "Throttle Profile: " + stringForSelectedThrottleProfile;
					}
				}
				else
				{
					// Older versions keep the throttle profile on a slider, labelled C2 at TPMAX
					// and C1 at TPMAX - 1.
					if (!buttonwasused)
						trackBarThrottleProfile.Value = formattedForTrackbarCurrentUserValues[FormR1.fore_throttle_profile]; 
					int trackInt = trackBarThrottleProfile.Value;
					lblTP = trackInt; //ln
					if (trackInt == FormR1.TPMAX)
					{
						labelThrottleProfileLED.Text = "C2"; 
						this.labelDashThrottleProfile.Text = "Throttle Profile: " + "Custom";
					}
					else if (trackInt == FormR1.TPMAX - 1)
					{
						labelThrottleProfileLED.Text = "C1"; 
						this.labelDashThrottleProfile.Text = "Throttle Profile: " + "Custom";
					}
					else
					{
						string nText = trackInt.ToString();
						labelThrottleProfileLED.Text = nText; 
						this.labelDashThrottleProfile.Text = "Throttle Profile: " + nText;
					}
					this.labelThrottleProfileLED.BackColor = Color.Black;
				}

				//Reverse Strength
				if (!buttonwasused)
					trackBarReverseStrength.Value = formattedForTrackbarCurrentUserValues[FormR1.reverse_throttle_shift]; 
				int rInt = trackBarReverseStrength.Value;
				lblRS = rInt; //ln
				// RSMIN is shown as Off.
				if (rInt == FormR1.RSMIN)
				{
					labelReverseStrengthLED.Text = "Off"; 
					this.labelDashReverseStrength.Text = "Reverse Speed: Off";
				}
				else
				{
					string rText = rInt.ToString();
					labelReverseStrengthLED.Text = rText; 
					this.labelDashReverseStrength.Text = "Reverse Speed: " + rText;
				}
				this.labelReverseStrengthLED.BackColor = Color.Black;

				//Brake Strength
				if (!buttonwasused)
					trackBarBrakeStrength.Value = formattedForTrackbarCurrentUserValues[FormR1.brake_throttle_shift]; 
				int bInt = trackBarBrakeStrength.Value;
				lblBS = bInt; //ln
				// BSMIN is shown as Off.
				if (bInt == FormR1.BSMIN)
				{
					labelBrakeStrengthLED.Text = "Off"; 
					this.labelDashBrakeStrength.Text = "Brake Strength: Off";
				}
				else
				{
					string bText = bInt.ToString();
					labelBrakeStrengthLED.Text = bText; 
					this.labelDashBrakeStrength.Text = "Brake Strength: " + bText;
				}
				this.labelBrakeStrengthLED.BackColor = Color.Black;

				////Voltage Cutoff (we have 3 different ways to display it depending on strdeviceType)
				if (Convert.ToInt16(strdeviceVersion) <= 253)
				{
					// Voltage cutoff values are drawn here only up to version 253; later versions
					// replace them with the cell count controls further down. For 80TM, 8STM and
					// R2TM the top slider position VCMAX turns on numericUpDown1, and the summary
					// reads Custom.
					if ((strdeviceType == "80TM") || (strdeviceType == "8STM") || (strdeviceType == "R2TM"))
					{
						if (!buttonwasused)
							trackBarVoltageCutoff.Value = formattedForTrackbarCurrentUserValues[FormR1.v_cutoff]; 
						int vInt = trackBarVoltageCutoff.Value;
						lblVC = vInt; //ln
						if (vInt == FormR1.VCMIN)
						{
							labelVoltageCutoffLED.Text = FormR1.VCMIN.ToString() + "S"; 
							this.labelDashVoltageCutoff.Text = "Voltage Cutoff: 1S";
						}
						else
						{
							string vText = vInt.ToString();
							labelVoltageCutoffLED.Text = vText + "S"; 
							this.labelDashVoltageCutoff.Text = "Voltage Cutoff: " + vText + "S";
						}
						// This check runs after the text is set, so at the top position it
						// overwrites the summary just written.
						if (this.trackBarVoltageCutoff.Value == FormR1.VCMAX)
						{
							this.numericUpDown1.Visible = true;
							this.labelDashVoltageCutoff.Text = "Voltage Cutoff: " + "Custom";
						}
						else
						{
							this.numericUpDown1.Visible = false; 
						}
                        this.labelVoltageCutoffLED.BackColor = Color.Black;
                    }
					else if ((strdeviceType == "RPTM") || (strdeviceType == "SPTM"))
					{
						// RPTM and SPTM use the same slider but a different top position,
						// VCMAX_RSSPEC.
						if (!buttonwasused)
							trackBarVoltageCutoff.Value = formattedForTrackbarCurrentUserValues[FormR1.v_cutoff]; 
						int vInt = trackBarVoltageCutoff.Value;
						lblVC = vInt; //ln
						if (vInt == FormR1.VCMIN)
						{
							labelVoltageCutoffLED.Text = FormR1.VCMIN.ToString() + "S"; 
							this.labelDashVoltageCutoff.Text = "Voltage Cutoff: 1S";
						}
						else
						{
							string vText = vInt.ToString();
							labelVoltageCutoffLED.Text = vText + "S"; 
							this.labelDashVoltageCutoff.Text = "Voltage Cutoff: " + vText + "S";
						}
						if (this.trackBarVoltageCutoff.Value == FormR1.VCMAX_RSSPEC)
						{
							this.numericUpDown1.Visible = true;
							this.labelDashVoltageCutoff.Text = "Voltage Cutoff: " + "Custom";
						}
						else
						{
							this.numericUpDown1.Visible = false; 
						}
                        this.labelVoltageCutoffLED.BackColor = Color.Black;
                    }
					else if (strdeviceType == "MSTM" || strdeviceType == "M2TM"|| strdeviceType == "M3TM"|| strdeviceType == "M4TM" || strdeviceType == "QSTM")
					{
						// The MSTM, M2TM, M3TM, M4TM and QSTM group uses its own slider
						// trackBarVoltageCutoffRX8, its own summary label and numericUpDown2. Here
						// VCMIN reads Off, and at VCMAX_RX8 the summary shows the value of
						// numericUpDown2.
						if (!buttonwasused)
							trackBarVoltageCutoffRX8.Value = formattedForTrackbarCurrentUserValues[FormR1.v_cutoff]; 
						int vInt = trackBarVoltageCutoffRX8.Value;
						lblVC = vInt; //ln
						if (vInt == FormR1.VCMIN)
						{
							labelVoltageCutoffLED.Text = "Off"; 
							this.labelDashVoltageCutoffRX8.Text = "Voltage Cutoff: Off";
						}
						else
						{
							string vText = vInt.ToString();
							labelVoltageCutoffLED.Text = vText + "S"; 
							this.labelDashVoltageCutoffRX8.Text = "Voltage Cutoff: " + vText + "S";
						}
						if (this.trackBarVoltageCutoffRX8.Value == FormR1.VCMAX_RX8)
						{
							this.numericUpDown2.Visible = true;
							this.labelDashVoltageCutoffRX8.Text = "Voltage Cutoff: " + this.numericUpDown2.Value.ToString();
						}
						else
						{
							this.numericUpDown2.Visible = false;
						}
                        this.labelVoltageCutoffLED.BackColor = Color.Black;
                    }
					else
					{
						// Every other model uses the shared slider, and at VCMAX the summary shows
						// the value of numericUpDown1 rather than the word Custom.
						if (!buttonwasused)
							trackBarVoltageCutoff.Value = formattedForTrackbarCurrentUserValues[FormR1.v_cutoff]; 
						int vInt = trackBarVoltageCutoff.Value;
						lblVC = vInt; //ln
						if (vInt == FormR1.VCMIN)
						{
							labelVoltageCutoffLED.Text = FormR1.VCMIN.ToString() + "S"; 
							this.labelDashVoltageCutoff.Text = "Voltage Cutoff: 1S";
						}
						else
						{
							string vText = vInt.ToString();
							labelVoltageCutoffLED.Text = vText + "S"; 
							this.labelDashVoltageCutoff.Text = "Voltage Cutoff: " + vText + "S";
						}
						if (this.trackBarVoltageCutoff.Value == FormR1.VCMAX)
						{
							this.numericUpDown1.Visible = true;
							this.labelDashVoltageCutoff.Text = "Voltage Cutoff: " + this.numericUpDown1.Value.ToString();
						}
						else
						{
							this.numericUpDown1.Visible = false; 
						}
                        this.labelVoltageCutoffLED.BackColor = Color.Black;
                    }
				}


				//Motor Type
				if (!buttonwasused)
					trackBarMotorType.Value = formattedForTrackbarCurrentUserValues[FormR1.brake_type]; 
				int mInt = trackBarMotorType.Value;
				lblMT = mInt; //ln
				// Positions 1 to 6 choose brushless or brushed together with one of three forward,
				// brake and reverse behaviours; any other value falls back to the same text as
				// position 3.
				switch (mInt)
				{
					case 1:
						labelMotorTypeLED.Text = "BL-FW"; 
						this.labelDashMotorType.Text = "Brushless Forward Only With Brake";
						break;
					case 2:
						labelMotorTypeLED.Text = "BL-F/R"; 
						this.labelDashMotorType.Text = "Brushless Forward With Immediate Reverse";
						break;
					case 3:
						labelMotorTypeLED.Text = "BL-DL"; 
						this.labelDashMotorType.Text = "Brushless Forward/Brake With Reverse Delay";
						break;
					case 4:
						labelMotorTypeLED.Text = "BR-FW"; 
						this.labelDashMotorType.Text = "Brushed Forward Only With Brake";
						break;
					case 5:
						labelMotorTypeLED.Text = "BR-DL"; 
						this.labelDashMotorType.Text = "Brushed Forward/Brake With Reverse Delay";
						break;
					case 6:
						labelMotorTypeLED.Text = "BR-F/R"; 
						this.labelDashMotorType.Text = "Brushed Forward With Immediate Reverse";
						break;
					default:
						labelMotorTypeLED.Text = "BL-DL"; 
						this.labelDashMotorType.Text = "Brushless Forward/Brake With Reverse Delay";
						break;
				}
				this.labelMotorTypeLED.BackColor = Color.Black;


				//Anti-Drag Brake = PUSH CONTROL
				if (!buttonwasused)
					trackBarPushControl.Value = formattedForTrackbarCurrentUserValues[FormR1.anti_drag_max]; 
				int aInt = trackBarPushControl.Value;
				lblPC = aInt; //ln
				// PCMIN is shown as Off.
				if (aInt == FormR1.PCMIN)
				{
					labelPushControlLED.Text = "Off"; 
					this.labelDashPushControl.Text = "Push Control: Off";
				}
				else
				{
					string aText = aInt.ToString();
					labelPushControlLED.Text = aText; 
					this.labelDashPushControl.Text = "Push Control: " + aText;
				}
				this.labelPushControlLED.BackColor = Color.Black;


				//Timing Mix
				if (!buttonwasused)
					this.trackBarTimingMix.Value = formattedForTrackbarCurrentUserValues[FormR1.timing_mix]; 
				int mixInt = trackBarTimingMix.Value;
				lblTM = mixInt;
				// The lowest value, min_timing_mix, reads Off; this section has no summary text.
				if (mixInt == min_timing_mix)
				{
					this.labelTimingMixLED.Text = "Off";

				}
				else
				{	
					string mixText = mixInt.ToString();
					this.labelTimingMixLED.Text = mixText;
				}
				this.labelTimingMixLED.BackColor = Color.Black;


				////Current limit (we have 3 different ways to display it depending on strdeviceType)
				//POWER DESCRIPTION IN DASH is different here so read there to understand what is different from CL etc.
				if ((Convert.ToInt16(strdeviceVersion) == 280)
					|| (Convert.ToInt16(strdeviceVersion) == 293)
					|| (Convert.ToInt16(strdeviceVersion) == 295))
				{
					// Versions 280, 293 and 295 replace the power limit with a power delay slider
					// that reads the same punch_control value.
					this.HideCurrentLimitControls();
					this.ShowPowerDelay280Controls();

					if (!buttonwasused)
						trackBarPower277.Value = formattedForTrackbarCurrentUserValues[FormR1.punch_control]; 
					int cInt = trackBarPower277.Value;
					lblPOWERDELAY280 = cInt;

					////////POWER DELAY VALUES FOLLOW!/////////
					if (cInt == FormR1.POWER_DELAY_MAX) //Max, Display "Max" when max 
					{
						//set text for labelcurrentlimitLED
						//set text for labelDashPowerLimit
						if ((Convert.ToInt16(strdeviceVersion) == 280)
							|| (Convert.ToInt16(strdeviceVersion) == 293)
							|| (Convert.ToInt16(strdeviceVersion) == 295))
						{
							// Because the outer check already limits this branch to versions 280,
							// 293 and 295, POWER_DELAY_MAX shows Off on both labels.
							this.labelLEDPower277.Text = "Off";
							this.labelDashCurrentLimit.Text = "Power Delay: " + "Off";
						}
						else 
						{
							this.labelLEDPower277.Text = "Max";
							this.labelDashCurrentLimit.Text = "Power: " + "Max";
						}
					}
					//X.XX Seconds of delay 
					else
					{
						// Below the maximum, both readouts show a delay time in place of the
						// slider number.
						String stringPowerDelay = "OFF";
						//80TM 2.8	
						if (Convert.ToInt16(strdeviceVersion) == 280)
						{
							// Version 280 looks the delay up from the slider position alone.
							stringPowerDelay = lookupDelayTimeForPowerDelay280(cInt);
						}
						//8XTM 2.95
						else
						{
							// Other versions scale the delay by launch power. In button mode the
							// launch power slider's current position is used. Otherwise the stored
							// launch_power value is read directly, because that slider is only
							// reloaded near the end of this method and still holds its old
							// position here.
							double launchPowerValue = trackBarLaunchPower.Value;
							if (!buttonwasused)
								launchPowerValue = formattedForTrackbarCurrentUserValues[FormR1.launch_power]; 
							double percentageLaunchPower = launchPowerValue / 100; //convert from integer to a float (60 to 0.60)
							double userPowerAdjustment = 1 - (percentageLaunchPower); //ex. Updated to .60 means user is adjusting power down by .40
							// The adjustment is 1 minus the launch power fraction, so a stored 100
							// gives 0 and a stored 75 gives 0.25; the lookup combines it with the
							// delay slider position.
							double stringPowerDelayADJUSTED = lookupDelayTimeForPowerDelay293Adjusted(cInt, userPowerAdjustment);
							// Math.Round keeps two decimals, so a result of 0.4567 is shown as
							// 0.46. double.ToString uses the current culture's decimal separator.
							stringPowerDelayADJUSTED = Math.Round(stringPowerDelayADJUSTED,2); //round it to 2 digits past decimal point
							string convertedStringPowerDelayADJUSTED = stringPowerDelayADJUSTED.ToString();
							stringPowerDelay = convertedStringPowerDelayADJUSTED;
						}
						
						//set text for labelcurrentlimitLED 
						this.labelLEDPower277.Text = stringPowerDelay;
						//set text for labelDashPowerLimit
						this.labelDashCurrentLimit.Text = "Power Delay: " + stringPowerDelay;
					}

				}
				else if ((Convert.ToInt16(strdeviceVersion) >= 258)) //>= 2.58
				{
					// From version 258 on, neither power limit nor power delay is shown; the
					// current limit readout below still gets its black background.
					this.HideCurrentLimitControls();
					this.HidePowerDelay280Controls();
				}
					//Power Limit = BL1xx < 254, and don't show it if BL 1xx >= 258
				else if ((Convert.ToInt16(strdeviceVersion) >= 254)) //254-2.57
				{
					// Versions 254 to 257 show a power limit slider loaded from punch_control,
					// where CLMAX reads Off.
					this.ShowCurrentLimitControls();
					this.HidePowerDelay280Controls();
					if (!buttonwasused)
						trackBarCurrentLimit.Value = formattedForTrackbarCurrentUserValues[FormR1.punch_control]; 
					int cInt = trackBarCurrentLimit.Value;
					// For versions 254 to 257, lblCL is set again from the torque level slider
					// further down, so that later value is the one left in lblCL.
					lblCL = cInt; //ln
					if (cInt == FormR1.CLMAX)
					{
						labelCurrentLimitLED.Text = "Off"; 
						this.labelDashCurrentLimit.Text = "Power Limit: Off";
					}
					else
					{
						string cText = cInt.ToString();
						labelCurrentLimitLED.Text = cText; 
						this.labelDashCurrentLimit.Text = "Power Limit: " + cText;
					}
				}
				else //For qui8 and qs8 (eventually for qrX as well but not yet)
				{
					// Versions below 254 take the same path as the previous branch.
					this.ShowCurrentLimitControls();
					this.HidePowerDelay280Controls();
					if (!buttonwasused)
						trackBarCurrentLimit.Value = formattedForTrackbarCurrentUserValues[FormR1.punch_control]; 
					int cInt = trackBarCurrentLimit.Value;
					lblCL = cInt; //ln
					if (cInt == FormR1.CLMAX)
					{
						labelCurrentLimitLED.Text = "Off"; 
						this.labelDashCurrentLimit.Text = "Power Limit: Off";
					}
					else
					{
						string cText = cInt.ToString();
						labelCurrentLimitLED.Text = cText; 
						this.labelDashCurrentLimit.Text = "Power Limit: " + cText;
					}
				}
				this.labelCurrentLimitLED.BackColor = Color.Black;


				//Boost (sensor_boost_custom1 or sensor boost normal depending on which timing profile is selected)
				int strdeviceVersionInt = Convert.ToInt16(this.strdeviceVersion);
				if ((Convert.ToInt16(strdeviceVersion) >= 208))
				{
					// Boost follows the custom profile in the same way as timing advance. C1 loads
					// sensor_boost_timing_custom_1 into lblBST and C2 loads
					// sensor_boost_timing_custom_2 into lblBST2. At BSTMAX the readout says Max
					// while the summary shows the number.
					if (this.trackBarTimingProfile.Value == FormR1.TPROMAX - 1)
					{
						if (!buttonwasused)
							trackBarBoost.Value = formattedForTrackbarCurrentUserValues[FormR1.sensor_boost_timing_custom_1]; 
						int boostInt = trackBarBoost.Value;
						lblBST = boostInt; //ln
						if (boostInt == FormR1.BSTMAX)
						{
							labelBoostLED.Text = "Max"; 
							this.labelDashBoost.Text = FormR1.BSTMAX.ToString();
						}
						else
						{
							string bText = boostInt.ToString();
							labelBoostLED.Text = bText; 
							this.labelDashBoost.Text = bText;
						}
					}
					else if (this.trackBarTimingProfile.Value == FormR1.TPROMAX)
					{
						if (!buttonwasused)
							trackBarBoost.Value = formattedForTrackbarCurrentUserValues[FormR1.sensor_boost_timing_custom_2]; 
						int boostInt = trackBarBoost.Value;
						lblBST2 = boostInt; //ln
						if (boostInt == FormR1.BSTMAX)
						{
							labelBoostLED.Text = "Max"; 
							this.labelDashBoost.Text = FormR1.BSTMAX.ToString();
						}
						else
						{
							string bText = boostInt.ToString();
							labelBoostLED.Text = bText; 
							this.labelDashBoost.Text = bText;
						}
					}
				}
				else
				{
					// Before version 208 the slider is loaded from boost and only lblBST is set;
					// the readout text is left unchanged.
					if (!buttonwasused)
						trackBarBoost.Value = formattedForTrackbarCurrentUserValues[FormR1.boost]; 
					lblBST = trackBarBoost.Value;
				}
				this.labelBoostLED.BackColor = Color.Black;
				
				/////Motor Direction [Direction]
				if ((Convert.ToInt16(strdeviceVersion) >= 197))
				{
					// Direction is taken from the stored array even in button mode. A value of 0
					// means Normal and any other value means Reverse, and lblDIR is set to 0 or 1
					// to match.
					if (formattedForTrackbarCurrentUserValues[FormR1.direction] == 0)
					{
						checkBoxMotorReverse.Checked = false; 
						this.labelDashMotorDirection.Text = "Motor Direction: Normal";
						lblDIR = 0;
					}
					else
					{
						checkBoxMotorReverse.Checked = true; 
						this.labelDashMotorDirection.Text = "Motor Direction: Reverse";
						lblDIR = 1;
					}
				}
				else
				{
					// Versions before 197 hide the reverse checkbox and leave lblDIR untouched.
					checkBoxMotorReverse.Visible = false;
				}


				////////turbo boost (sensor_boost_custom1 or sensor boost normal depending on which timing profile is selected)
				if ((Convert.ToInt16(strdeviceVersion) >= 199))
				{
					int strdeviceVersionIntForTurboBoost = Convert.ToInt16(this.strdeviceVersion);
					if (strdeviceVersionIntForTurboBoost >= 208)
					{
						// From version 208 the sensored-only checkbox picks which turbo slider is
						// visible, the same rule the timing profile section applied.
						if (this.checkBoxSensoredOnly.Checked == true)
						{
							ShowTurboBoostControls(); //show
							HideTurboDualControls(); //hide
						}
						else
						{
							HideTurboBoostControls(); //hide
							ShowTurboDualControls(); //show
						}
						
						if (this.trackBarTimingProfile.Value == FormR1.TPROMAX - 1)
						{
							// In C1, the M4TM, M3TM, M2TM and QSTM models use turbo dual unless
							// the version is 295; every other model, and those four at version
							// 295, use turbo boost.
							if (((this.strdeviceType == "M4TM") || (this.strdeviceType == "M3TM") || (this.strdeviceType == "M2TM") || (this.strdeviceType == "QSTM")) && (strdeviceVersionIntForTurboBoost != 295)) //these models use turbo dual instead of turbo boost here
							{
								// Turbo dual is limited so that timing advance plus turbo never
								// passes TAMAX. When the stored value fits it is used; otherwise
								// the slider gets TAMAX minus the advance. For example, if TAMAX
								// were 30, an advance of 20 and a stored turbo of 15 would sum to
								// 35, which is too high, so the slider is set to 10. The advance
								// slider was set earlier in this method, which is why this must
								// run after the timing advance section.
								if ((this.trackBarTimingAdvance.Value + formattedForTrackbarCurrentUserValues[FormR1.turbo_boost_custom_1]) <= FormR1.TAMAX)
								{
									if (!buttonwasused)
										trackBarTurboDual.Value = formattedForTrackbarCurrentUserValues[FormR1.turbo_boost_custom_1]; 
									int tdInt = trackBarTurboDual.Value;
									lblTDUAL = tdInt; //ln
									string tdText = tdInt.ToString();
									this.labelTurboDualLED.Text = tdText;
								}
								else
								{
									if (!buttonwasused)
										trackBarTurboDual.Value = FormR1.TAMAX - this.trackBarTimingAdvance.Value; 
									int tdInt = trackBarTurboDual.Value;
									lblTDUAL = tdInt; //ln
									string tdText = tdInt.ToString();
									this.labelTurboDualLED.Text = tdText;
								}
							}
							else
							{
								if (!buttonwasused)
									trackBarTurboBoost.Value = formattedForTrackbarCurrentUserValues[FormR1.turbo_boost_custom_1];
								int tbInt = trackBarTurboBoost.Value;
								lblTB = tbInt; //ln
								if (tbInt == FormR1.TBMAX)//Will change with rx8 and qrX actually [eg.]
								{
									labelTurboBoostLED.Text = "Max";
									labelDashTurbo.Text = FormR1.TBMAX.ToString();
								}
								else
								{
									string tbText = tbInt.ToString();
									labelTurboBoostLED.Text = tbText;
									labelDashTurbo.Text = tbText;
								}	
							}
								
						}
						else if (this.trackBarTimingProfile.Value == FormR1.TPROMAX)
						{
							// C2 always uses turbo dual, with the same TAMAX limit, storing into
							// lblTDUAL2.
							if ((this.trackBarTimingAdvance.Value + formattedForTrackbarCurrentUserValues[FormR1.turbo_boost_custom_2]) <= FormR1.TAMAX)
							{
								if (!buttonwasused)
									trackBarTurboDual.Value = formattedForTrackbarCurrentUserValues[FormR1.turbo_boost_custom_2];
								int tdInt = trackBarTurboDual.Value;
								lblTDUAL2 = tdInt; //ln
								string tdText = tdInt.ToString();
								this.labelTurboDualLED.Text = tdText;
							}
							else
							{
								if (!buttonwasused)
									trackBarTurboDual.Value = FormR1.TAMAX - this.trackBarTimingAdvance.Value; 
								int tdInt = trackBarTurboDual.Value;
								lblTDUAL2 = tdInt; //ln
								string tdText = tdInt.ToString();
								this.labelTurboDualLED.Text = tdText;
							}
						}
					}
					else
					{
						// Versions 199 to 207 load the single turboboost value.
						if (!buttonwasused)
							trackBarTurboBoost.Value = formattedForTrackbarCurrentUserValues[FormR1.turboboost]; 
						lblTB = trackBarTurboBoost.Value;
					}

					// After the branches above, the turbo boost readout is rebuilt for every
					// version from 199, using whatever trackBarTurboBoost holds at this point.
					if (trackBarTurboBoost.Value == FormR1.TBMAX)//Will change with rx8 and qrX actually [eg.]
					{
						labelTurboBoostLED.Text = "Max";
						labelDashTurbo.Text = FormR1.TBMAX.ToString();
					}
					else
					{
						string tbText = trackBarTurboBoost.Value.ToString();
						labelTurboBoostLED.Text = tbText;
						labelDashTurbo.Text = tbText;
					}
					this.labelTurboBoostLED.BackColor = Color.Black;

				}
				else //versions earlier than 1.99 (1.96), which has no turbo boost value to update. Also have to hide turbo boost control until version 1.99 maybe 2.04).
				{
					// Versions before 199 hide turbo boost but still load its slider; the summary
					// always reads OFF whatever the value.
					this.HideTurboBoostControls();

					if (!buttonwasused)
						trackBarTurboBoost.Value = formattedForTrackbarCurrentUserValues[FormR1.turboboost]; 
					int tbInt = trackBarTurboBoost.Value;
					lblTB = tbInt; //ln
					if (tbInt == FormR1.TBMAX)//Will change with rx8 and qrX actually [eg.]
					{
						labelTurboBoostLED.Text = "Max";
						labelDashTurbo.Text = "OFF"; 
					}
					else
					{
						
						string tbText = tbInt.ToString();

						labelTurboBoostLED.Text = tbText;

						labelDashTurbo.Text = "OFF";
	
					}
					this.labelTurboBoostLED.BackColor = Color.Black;
					// Debug.WriteLine carries the DEBUG conditional attribute, so this line writes
					// only in debug builds.
					System.Diagnostics.Debug.WriteLine("This is a ref to V1.99!!!");
				}

				/////////////////////////////////Throttle Frequency/////////////////////////////////
				int strdeviceVersionIntForThrottleFrequency = Convert.ToInt16(strdeviceVersion);
				// Throttle frequency controls need version 253 or later.
				if (strdeviceVersionIntForThrottleFrequency >= 253)
				{
					ShowThrottleFrequencyControls();
				}
				else
				{
					HideThrottleFrequencyControls();
				}

				/////////////////////////////////Brake Frequency/////////////////////////////////
				if ((Convert.ToInt16(strdeviceVersion) == 280)
					|| (Convert.ToInt16(strdeviceVersion) == 293)
					|| (Convert.ToInt16(strdeviceVersion) == 295))
				{
					// Brake frequency is hidden for versions 280, 293 and 295, and otherwise needs
					// version 253 or later.
					HideBrakeFrequencyControls();
				}
				else if ((Convert.ToInt16(strdeviceVersion) >= 253))
				{
					ShowBrakeFrequencyControls();
				}
				else
				{
					HideBrakeFrequencyControls();
				}

				/////////////////////////////////////////////////Max Power Increment AND Launch Boost
				if ((Convert.ToInt16(strdeviceVersion) == 280)
					|| (Convert.ToInt16(strdeviceVersion) == 293)
					|| (Convert.ToInt16(strdeviceVersion) == 295))
				{
					// For versions 280, 293 and 295, the launch boost slider reads
					// max_power_increment_lo_byte into lblLAUNCHBOOST280. LAUNCH_BOOST_MAX reads
					// Max, and LAUNCH_BOOST_MIN + 1, not LAUNCH_BOOST_MIN, reads Off. The torque
					// summary label is reused for the launch boost text.
					HideMaxPowerIncrementControls();
					ShowLaunchBoost280Controls();
					if (!buttonwasused)
						trackBarLaunch277.Value = formattedForTrackbarCurrentUserValues[FormR1.max_power_increment_lo_byte]; 
					int lbInt = trackBarLaunch277.Value;
					lblLAUNCHBOOST280 = lbInt;
					
					////////LAUNCH BOOST VALUES FOLLOW!/////////
					if (lbInt == LAUNCH_BOOST_MAX)
					{
						labelLEDLaunch277.Text = "Max";
						labelDashTorqueLimit.Text = "Launch Boost: " + "Max";
					}
					else if (lbInt == LAUNCH_BOOST_MIN + 1)
					{
						labelLEDLaunch277.Text = "Off";
						labelDashTorqueLimit.Text = "Launch Boost: " + "Off";
					}
					else
					{
						string lbText = lbInt.ToString();
						labelLEDLaunch277.Text = lbText; 
						labelDashTorqueLimit.Text = "Launch Boost: " + lbText;
					}
					this.labelLEDLaunch277.BackColor = Color.Black;
				}
				else if ((Convert.ToInt16(strdeviceVersion) >= 254))
				{
					// From version 254 the torque level slider reads max_power_increment_hi_byte,
					// and its value goes into both lblMPI and lblCL, replacing the lblCL set by
					// the power limit section.
					ShowMaxPowerIncrementControls();
					HideLaunchBoost280Controls();
					if (!buttonwasused)
						trackBarMaxPowerIncrement.Value = formattedForTrackbarCurrentUserValues[FormR1.max_power_increment_hi_byte];
					int mpiInt = trackBarMaxPowerIncrement.Value;
					lblMPI = mpiInt; //ln //version 2.54 and later
					lblCL = mpiInt; //ln2 
					if (mpiInt == FormR1.MPIMAX)
					{
						labelMaxPowerIncrementLED.Text = "Max"; 
						labelDashTorqueLimit.Text = "Torque Level: " + "Max";
					}
					else
					{
						string mpiText = mpiInt.ToString();
						labelMaxPowerIncrementLED.Text = mpiText; 
						labelDashTorqueLimit.Text = "Torque Level: " + mpiText;
					}
					this.labelMaxPowerIncrementLED.BackColor = Color.Black;
				}
				else
				{
					HideMaxPowerIncrementControls();
					HideLaunchBoost280Controls();
				}

				/////////////////////////////////////////////////Reverse Delay////for models older than MT 50-----hide or show this control if model is 60 or up
				if (Convert.ToInt16(strdeviceVersion) >= 254)
				{
					// Reverse delay controls need version 254 or later.
					ShowReverseDelayControls();
				}
				else
				{
					HideReverseDelayControls();
				}

				/////////////////////////////////////////////////Cell Number and Per Cell Control ("voltage cutoff" is replaced) with 6 or 8 cell
				if (Convert.ToInt16(strdeviceVersion) >= 254)
				{
					// From version 254 the voltage cutoff sliders are hidden and cell count
					// controls take their place. Models in this list use trackBarNumberOfCells,
					// and every other model uses the RX8G2 slider; both write lblCN and show the
					// count followed by Cell.
					this.HideVoltageCutoffControls();
					this.HideVoltageCutoffControlsRX8();

					if (this.strdeviceType == "SPTM" || this.strdeviceType == "R2TM" || this.strdeviceType == "8XTM" || this.strdeviceType == "B2TM" || this.strdeviceType == "B1TM"  || this.strdeviceType == "RG3T" || this.strdeviceType == "RS3T" || this.strdeviceType == "RX3T" || this.strdeviceType == "RR1T" || this.strdeviceType == "8YTM")
					{

						ShowPerCellVoltageControls();
						HidePerCellVoltageControlsRX8G2();
						if (this.strdeviceType == "B1TM")
						{
							// For B1TM the cell slider and its up and down buttons are disabled,
							// yet the stored count is still loaded and shown.
							trackBarNumberOfCells.Enabled = false;
							upButtonCellNumber.Enabled = false;
							downButtonCellNumber.Enabled = false;
						}
						if (!buttonwasused)
							trackBarNumberOfCells.Value = formattedForTrackbarCurrentUserValues[FormR1.cell_count]; 
						int cellCountIntForPerCellVoltage = trackBarNumberOfCells.Value; 
						lblCN = cellCountIntForPerCellVoltage; //ln
						labelNumberOfCells.Text = cellCountIntForPerCellVoltage + " Cell";
					}
					else //80TM, 8STM, MSTM and the other models
					{
						ShowPerCellVoltageControlsRX8G2();
						HidePerCellVoltageControls();
						if (!buttonwasused)
							trackBarNumberOfCellsRX8G2.Value = formattedForTrackbarCurrentUserValues[FormR1.cell_count]; 
						int cellCountIntForPerCellVoltage = trackBarNumberOfCellsRX8G2.Value; 
						lblCN = cellCountIntForPerCellVoltage; //ln
						labelNumberOfCellsRX8G2.Text = cellCountIntForPerCellVoltage + " Cell";
					}
				}
				else
				{
					// Before version 254 only visibility is chosen here; the voltage cutoff values
					// were already set in the section above.
					this.HidePerCellVoltageControls();
					this.HidePerCellVoltageControlsRX8G2();
					
					if (this.strdeviceType == "SPTM" || this.strdeviceType == "R2TM" || this.strdeviceType == "8XTM" || this.strdeviceType == "80TM" || this.strdeviceType == "8STM" || this.strdeviceType == "B2TM" || this.strdeviceType == "B1TM" || this.strdeviceType == "RG3T"  || this.strdeviceType == "RS3T"  || this.strdeviceType == "RX3T"   || this.strdeviceType == "RR1T" || this.strdeviceType == "8YTM")
					{

						ShowVoltageCutoffControls();
					}
					else 
					{
						ShowVoltageCutoffControlsRX8();
					}
				}
		
				/////////////////////////////////Variable Brake Frequency/////////////////////////////////
				if ((Convert.ToInt16(strdeviceVersion) == 280)
					|| (Convert.ToInt16(strdeviceVersion) == 293)
					|| (Convert.ToInt16(strdeviceVersion) == 295))
				{
					// Versions 280, 293 and 295 hide both variable brake frequency layouts; from
					// version 267 only the simplified one is shown.
					HideVariableBrakeFrequencyControls();
					HideSimplifiedVariableBrakeFrequencyControls();
				}
				else if ((Convert.ToInt16(strdeviceVersion) >= 267))
				{
					HideVariableBrakeFrequencyControls();
					ShowSimplifiedVariableBrakeFrequencyControls();

					//Readback
					if (!buttonwasused)
					{
						// The stored variable_brake value packs four fields into one byte: bit 0
						// is the enable flag, bits 1 and 2 hold vbfs, bits 3 to 6 hold vbfc, and
						// bit 7 is the sign. Each field is masked and shifted down. For 0xAB the
						// fields come out as enable 1, vbfs 1, vbfc 5 and sign 1. Bits above bit 7
						// are masked away.
						int hwbf = formattedForTrackbarCurrentUserValues[variable_brake];
						byte vbf_en;
						byte vbfs;
						byte vbfc;
						byte vbf_sign;
						vbf_en = (byte)(hwbf & 0x1);
						vbfs = (byte)((hwbf & 0x6) ); 
						vbfc = (byte)((hwbf & 0x78) ); 
						vbf_sign = (byte)((hwbf & 0x80) );
						vbfs = (byte)((vbfs) >> 1); 
						vbfc = (byte)((vbfc) >> 3);
						vbf_sign = (byte)((vbf_sign) >> 7);
						if ( //only do the stuff from here to "{" if all these values are within range (this will prevent software crashing commonly)
							(vbf_en == 1 || vbf_en == 0) &&
							(vbfs >= 0 || vbfs <= 3) &&
							(vbfc >= 0 || vbfc <= 7) &&
							(vbf_sign >= 0 && vbf_sign <= 1) //should only get here if all values are within range
							)
						{
							formattedForTrackbarCurrentUserValues[variable_brake] = hwbf; 
							// lookupGuiValuesForVariableBrakeFrequency turns the four fields into
							// a slider position; a result outside the slider's range makes the
							// setter throw into the catch below. When the enable bit is set, this
							// position is then replaced by VBFSMIN.
							this.trackBarBrakeFrequencySlope.Value = (int)(lookupGuiValuesForVariableBrakeFrequency(vbf_en, vbfs, vbfc, vbf_sign));
							this.labelBrakeFrequencySlopeLED.Text = (trackBarBrakeFrequencySlope.Value).ToString();
							//==if the Variable Brake Freq EN is on (should happen at VBMIN), set it this way
							if (vbf_en == 1)
							{
								this.trackBarBrakeFrequencySlope.Value = FormR1.VBFSMIN;
								this.labelBrakeFrequencySlopeLED.Text = "Off";
								// In the Off state the lbl fields are fixed at enable 1, vbfc 1,
								// vbfs 0 and sign 0, the same values the button-mode branch below
								// uses.
								lblVBF_EN = 1; //ln
								//these should go to 0 right after changing from labels view to software
								lblVBFC = 1;
								lblVBFS = 0;
								lblVBF_SIGN = 0;
							}
							
						}
					}
					else
					{
						// In button mode the slider position is used. VBFSMIN or below, or
						// anything above VBFSMAX, reads Off with the fixed lbl values; a position
						// in between is passed to
						// setVariableBrakeFrequencyValuesForSelectedGuiValue and shown as its
						// number.
						int trackInt = trackBarBrakeFrequencySlope.Value;
						
						if ((trackInt <= FormR1.VBFSMIN) || (trackInt > FormR1.VBFSMAX))
						{
							this.labelBrakeFrequencySlopeLED.Text = "Off";
							lblVBF_EN = 1; //ln
							//these should go to 0 right after changing from labels view to software
							lblVBFC = 1;
							lblVBFS = 0;
							lblVBF_SIGN = 0;
						}
						else
						{
							//this happens when a user is updating this value on the labels view and exits to click back on gui.
							setVariableBrakeFrequencyValuesForSelectedGuiValue(trackInt);
							
								
							string trackText = trackInt.ToString();
							
							this.labelBrakeFrequencySlopeLED.Text = trackText;
							
						}
					}
					this.labelBrakeFrequencySlopeLED.BackColor = Color.Black;

				}
				else
				{
					HideVariableBrakeFrequencyControls();
					this.labelBrakeFrequencySlopeLED.BackColor = Color.Black;
				}


				/////////////////////////////////////////////////Active Drags
				if ((Convert.ToInt16(strdeviceVersion) == 280)
					|| (Convert.ToInt16(strdeviceVersion) == 293)
					|| (Convert.ToInt16(strdeviceVersion) == 295))
				{
					HideActiveDragControls();
				}
				else if ((Convert.ToInt16(strdeviceVersion) >= 267))
				{
					ShowActiveDragControls();
					// Active drag is read from the stored array in both modes: 1 checks the box
					// and any other value clears it, with lblADB set to match.
					if(formattedForTrackbarCurrentUserValues[FormR1.active_drag]==1)
					{
						this.checkBoxActiveDrag.Checked = true;
						this.lblADB = 1; //ln
					}
					else
					{
						this.checkBoxActiveDrag.Checked = false;
						this.lblADB = 0; //ln
					}

				}
				else
				{
					HideActiveDragControls();
				}

				/////////////////////////////////////////////////Start End RPM////for models older than MT 50-----hide or show this control if model is 60 or up and is NOT 80TM because this is the reason we can status update 80TM
				int strdeviceVersionInt_startEndRPM = Convert.ToInt16(strdeviceVersion);
				int strdeviceVersionIntForlblVC = Convert.ToInt16(strdeviceVersion);
				// Start and end RPM controls need version 203 or later and any model except 80TM;
				// the custom-profile section below may show them again.
				if (strdeviceVersionInt_startEndRPM >= 203  && strdeviceType != "80TM")
				{
					ShowStartEndRPMControls();
				}
				else
				{
					HideStartEndRPMControls();
				}


				//// from here on are the controls that enable and support timing profile custom 1 and custom 2
				if ((this.trackBarTimingProfile.Value == FormR1.TPROMAX) || (this.trackBarTimingProfile.Value == FormR1.TPROMAX - 1))
				{
					if (this.checkBoxSensoredOnly.Checked == true)
					{
						if ((this.strdeviceType == "8STM") || (this.strdeviceType == "8XTM") || (this.strdeviceType == "8YTM") || (this.strdeviceType == "R2TM") || (this.strdeviceType == "RPTM") || (this.strdeviceType == "B2TM") || (this.strdeviceType == "B1TM") || (this.strdeviceType == "RG3T") || (this.strdeviceType == "RS3T") || (this.strdeviceType == "RX3T") || (this.strdeviceType == "RR1T") || (this.strdeviceType == "SPTM"))
						{
							EnableSensoredTimingControls();
						}
						else if ((this.strdeviceType == "M4TM" || this.strdeviceType == "QSTM") && strdeviceVersionIntForlblVC == 295)
						{
							EnableSensoredTimingControls();
						}
						else
						{
							EnableSensorlessTimingControls();
						}
					}
					else
					{
						// Without the sensored-only box, listed models show timing advance, turbo
						// dual and start/end RPM with boost and turbo boost hidden. 80TM also
						// hides turbo dual and the sensored-only controls, and the remaining
						// models hide the sensored-only controls.
						if ((this.strdeviceType == "8STM") || (this.strdeviceType == "8XTM") || (this.strdeviceType == "8YTM") || (this.strdeviceType == "R2TM") || (this.strdeviceType == "RPTM") || (this.strdeviceType == "B2TM") || (this.strdeviceType == "B1TM") || (this.strdeviceType == "RG3T") || (this.strdeviceType == "RS3T") || (this.strdeviceType == "RX3T") || (this.strdeviceType == "RR1T") || (this.strdeviceType == "SPTM"))
						{
							//but also show
							ShowTimingAdvanceControls();
							HideBoostControls();
							HideTurboBoostControls();
							ShowTurboDualControls();
							ShowStartEndRPMControls();//adding start RPM
						}
						else if ((this.strdeviceType == "80TM"))
						{
							//but also show
							ShowTimingAdvanceControls();
							ShowStartEndRPMControls();
							HideSensoredOnlyControls();
							HideBoostControls();
							HideTurboBoostControls();
							HideTurboDualControls();
						}
						else
						{
							//but also show
							this.HideBoostControls();
							this.ShowTimingAdvanceControls();
							this.ShowStartEndRPMControls();
							this.HideSensoredOnlyControls();
							this.HideTurboBoostControls();
							this.ShowTurboDualControls();
						}
					}
				}
				else
				{
					// Fixed profiles leave the custom timing controls disabled.
					this.DisableTimingControls();
				}
				
				/////////////////////////////////// For launch power and throttle min:
				int strdeviceVersionIntForThrottleMin = Convert.ToInt16(strdeviceVersion);
				if ((Convert.ToInt16(strdeviceVersion) == 280)
					|| (strdeviceVersionIntForThrottleMin == 293)
					|| (strdeviceVersionIntForThrottleMin == 295))
				{
					//and hide the throttle min
					//show the launch power
					HideThrottleMinimumControls();
					// For versions 280, 293 and 295, throttle minimum gives way to launch power.
					// Launch power is loaded here, after the power delay section has already read
					// launch_power for its calculation.
					ShowLaunchPower280Controls();
					if (!buttonwasused)
						trackBarLaunchPower.Value = formattedForTrackbarCurrentUserValues[FormR1.launch_power]; 
					int lplInt = trackBarLaunchPower.Value;
					lblLAUNCHPOWER280 = lplInt;
					// LAUNCH_POWER_MAX_280 reads Max; launch power has no summary text.
					if (lplInt == LAUNCH_POWER_MAX_280)
					{
						labelLEDLaunchPower.Text = "Max";
					}
					else
					{
						string lplText = lplInt.ToString();
						labelLEDLaunchPower.Text = lplText; 
					}
				}
				else if (Convert.ToInt16(strdeviceVersion) >= 210)
				{
					ShowThrottleMinimumControls(); //but also show
					HideLaunchPower280Controls();
					if (!buttonwasused)
						trackBarThrottleMinimum.Value = formattedForTrackbarCurrentUserValues[FormR1.throttle_minimum];
					int tmInt = trackBarThrottleMinimum.Value;
					lblTH_M = tmInt; //version 2.10
					// At TMINMAX the readout says Max, but the summary still shows the number.
					if (tmInt == FormR1.TMINMAX)//this is really a min
					{
						labelThrottleMinimumLED.Text = "Max"; 
						labelDashThrottleMinimum.Text = "Throttle Minimum: " + tmInt;
					}
					else
					{
						string nText = tmInt.ToString();
						labelThrottleMinimumLED.Text = nText; 
						labelDashThrottleMinimum.Text = "Throttle Minimum: " + nText;
					}
				}
				else
				{
					HideThrottleMinimumControls(); //but also hide
					HideLaunchPower280Controls();
				}
				this.labelThrottleMinimumLED.BackColor = Color.Black;

		
				/// for brake minimum (new with 2.10)
				int strdeviceVersionIntForBrakeMin = Convert.ToInt16(strdeviceVersion);
				if (strdeviceVersionIntForBrakeMin >= 210)
				{
					// Brake minimum needs version 210 or later; at BMINMAX the readout says Max
					// while the summary shows the number.
					ShowBrakeMinimumControls();
					if (!buttonwasused)
						trackBarBrakeMinimum.Value = formattedForTrackbarCurrentUserValues[FormR1.brake_minimum];
					int bmInt = trackBarBrakeMinimum.Value;
					lblBR_M = bmInt; //ln
					if (bmInt == FormR1.BMINMAX)
					{
						labelBrakeMinimumLED.Text = "Max"; 
						labelDashBrakeMinimum.Text = "Brake Minimum: " + bmInt;
					}
					else
					{
						string bmText = bmInt.ToString();
						labelBrakeMinimumLED.Text = bmText; 
						labelDashBrakeMinimum.Text = "Brake Minimum: " + bmText;
					}
				}
				else
				{
					HideBrakeMinimumControls();
				}
				this.labelBrakeMinimumLED.BackColor = Color.Black;


			}
	
			catch
			{
				int flag=5;
				// The catch takes any exception from the sections above, including the parsing and
				// slider failures noted at the top. The flag and the three colour numbers are
				// passed to CustomMessageBox.MyMessageBox.ShowBox, and the button result is
				// compared with "1" and "2". The method returns in every case, leaving the form as
				// far as the sections got.
				String buttonClicked=CustomMessageBox.MyMessageBox.ShowBox(flag, "Some of the user values \nare outside the expected range! \nYour ESC may not be compatible \n with this version of the HotWire.", 255, 255, 0);
				if (buttonClicked.Equals("1")) return;
				if (buttonClicked.Equals("2")) return;
			}

			
		}
	}

}
