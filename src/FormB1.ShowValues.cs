/*
 * Shows the settings window's values and keeps them in step with the sliders. Each slider's value
 * is copied into its lbl field, which ConvertValuesToGiveToESC turns into the controller's bytes,
 * and into its LED label. Settings the controller's version does not hold are hidden. Also here:
 * the handlers the designer code wires that no other file holds (a slider moved by hand, the
 * throttle and brake minimum steps, Display Defaults), and saving and loading a setup through
 * UserProfile.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CustomMessageBox;

namespace SelnoMex
{
	public partial class FormB1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// When buttonwasused is false each slider is first set from
		/// formattedForTrackbarCurrentUserValues, a value outside its range giving the setting's
		/// default, and the LED labels lose the marks the drag brake menu gives them. When it is
		/// true the sliders keep where the user put them. Either way each slider's value is copied
		/// into its lbl field and LED label.
		/// </summary>
		private void UpdateTrackbarsToShowNewValues(bool buttonwasused)
		{
			try
			{
				if (!buttonwasused)
				{
					trackBarDragBrake.Value = ValueForTrackBar(trackBarDragBrake, drag_brake, DBDEFAULT);
					trackBarNeutralWidth.Value = ValueForTrackBar(trackBarNeutralWidth, center_pad, NWDEFAULT);
					trackBarCurrentLimit.Value = ValueForTrackBar(trackBarCurrentLimit, punch_control, CLDEFAULT);
					trackBarPushControl.Value = ValueForTrackBar(trackBarPushControl, anti_drag_max, PCDEFAULT);
					trackBarThrottleProfile.Value = ValueForTrackBar(trackBarThrottleProfile, fore_throttle_profile, TPDEFAULT);
					trackBarReverseType.Value = ValueForTrackBar(trackBarReverseType, brake_type, RTDEFAULT);
					trackBarVoltageCutoff.Value = ValueForTrackBar(trackBarVoltageCutoff, v_cutoff, VCDEFAULT);
					trackBarReverseStrength.Value = ValueForTrackBar(trackBarReverseStrength, reverse_throttle_shift, RSDEFAULT);
					trackBarBrakeStrength.Value = ValueForTrackBar(trackBarBrakeStrength, brake_throttle_shift, BSDEFAULT);
					trackBarBrakeProfile.Value = ValueForTrackBar(trackBarBrakeProfile, rev_throttle_profile, BPDEFAULT);
					trackBarThrottleMinimum.Value = ValueForTrackBar(trackBarThrottleMinimum, throttle_minimum, THMINDEFAULT);
					trackBarBrakeMinimum.Value = ValueForTrackBar(trackBarBrakeMinimum, brake_minimum, BRMINDEFAULT);
					trackBarCellCount.Value = ValueForTrackBar(trackBarCellCount, cell_count, CELL_COUNT_DEFAULT);

					foreach (Label led in new Label[] { labelDragBrakeLED, labelNeutralWidthLED, labelCurrentLimitLED, labelPushControlLED,
						labelThrottleProfileLED, labelReverseTypeLED, labelVoltageCutoffLED })
					{
						led.BackColor = Color.Black;
					}
				}

				//Drag Brake: DBMIN is shown as Off
				lblDB = trackBarDragBrake.Value;
				labelDragBrakeLED.Text = (lblDB == DBMIN) ? "Off" : lblDB.ToString();

				lblNW = trackBarNeutralWidth.Value;
				labelNeutralWidthLED.Text = lblNW.ToString();

				//Current Limit: CLMAX is stored as no limit
				lblCL = trackBarCurrentLimit.Value;
				labelCurrentLimitLED.Text = (lblCL == CLMAX) ? "Off" : lblCL.ToString();

				lblPC = trackBarPushControl.Value;
				labelPushControlLED.Text = lblPC.ToString();

				lblTP = trackBarThrottleProfile.Value;
				labelThrottleProfileLED.Text = lblTP.ToString();

				lblRT = trackBarReverseType.Value;
				labelReverseTypeLED.Text = lblRT.ToString();

				//Voltage Cutoff: 1 off, 2 and 3 the LiPo cutoffs, 4 the custom voltage below the slider
				lblVC = trackBarVoltageCutoff.Value;
				switch (lblVC)
				{
					case 2:
						labelVoltageCutoffLED.Text = "2S";
						break;
					case 3:
						labelVoltageCutoffLED.Text = "3S";
						break;
					case 4:
						labelVoltageCutoffLED.Text = "Custom";
						break;
					default:
						labelVoltageCutoffLED.Text = "Off";
						break;
				}
				bool customCutoff = (lblVC == 4) && Convert.ToInt16(strdeviceVersion) >= 45;
				numericUpDown1.Visible = customCutoff;
				label1.Visible = customCutoff;

				lblRS = trackBarReverseStrength.Value;
				labelReverseStrengthLED.Text = lblRS.ToString();

				lblBS = trackBarBrakeStrength.Value;
				labelBrakeStrengthLED.Text = lblBS.ToString();

				lblBP = trackBarBrakeProfile.Value;
				labelBrakeProfileLED.Text = lblBP.ToString();

				lblTH_M = trackBarThrottleMinimum.Value;
				labelThrottleMinimumLED.Text = lblTH_M.ToString();

				lblBR_M = trackBarBrakeMinimum.Value;
				labelBrakeMinimumLED.Text = lblBR_M.ToString();

				lblCN = trackBarCellCount.Value;
				labelCellCountLED.Text = lblCN.ToString() + "S";

				lblADB = checkBoxActiveDrag.Checked ? 1 : 0;
			}
			catch
			{
				string access = MyMessageBox.ShowBox("Some setting values cannot be shown, using defaults!", 192, 192, 192);
			}
		}

		/// <summary>
		/// The stored value at index when it fits the slider, otherwise the setting's default.
		/// </summary>
		private int ValueForTrackBar(TrackBar bar, int index, int defaultValue)
		{
			int value = formattedForTrackbarCurrentUserValues[index];
			if (value < bar.Minimum || value > bar.Maximum)
			{
				value = defaultValue;
			}
			return value;
		}

		/// <summary>
		/// Shows the settings the controller's software holds, following the version tests of the
		/// conversions (FormB1.SettingsConversionAndFirmwareUpdate.cs): voltage cutoff from 45,
		/// reverse type on B1R0 and BX1T, throttle minimum and brake minimum from 42 on BX1T and
		/// B1R2, active drag from 42, cell count and per cell voltage from 45 on BX1T.
		/// </summary>
		private void HideOrShowControlsForCurrentVersion(int version)
		{
			bool bx1tOrB1r2 = strdeviceType.Equals("BX1T") || strdeviceType.Equals("B1R2");

			ShowControls(version >= 45, trackBarVoltageCutoff, labelVoltageCutoff, labelVoltageCutoffLED, upbutton5, downbutton5);
			ShowControls(!strdeviceType.Equals("B1R2"), trackBarReverseType, labelReverseType, labelReverseTypeLED, upbutton4b, downbutton4b);
			ShowControls(version >= 42 && bx1tOrB1r2, trackBarThrottleMinimum, labelThrottleMinimum, labelThrottleMinimumLED, upbuttonThrottleMinimum, downbuttonThrottleMinimum);
			ShowControls(version >= 42 && bx1tOrB1r2, trackBarBrakeMinimum, labelBrakeMinimum, labelBrakeMinimumLED, upbuttonBrakeMinimum, downbuttonBrakeMinimum);
			ShowControls(version >= 42, checkBoxActiveDrag);
			ShowControls(version >= 45 && strdeviceType.Equals("BX1T"), trackBarCellCount, labelCellCount, labelCellCountLED, upbuttonCellCount, downbuttonCellCount, numericUpDownPerCellVoltage, label2);
		}

		private void ShowControls(bool show, params Control[] controls)
		{
			foreach (Control control in controls)
			{
				control.Visible = show;
			}
		}

		#region Handlers the designer code wires

		/// <summary>
		/// A slider moved by hand: its value reaches its lbl field and LED label.
		/// </summary>
		private void trackBar_Scroll(object sender, EventArgs e)
		{
			UpdateTrackbarsToShowNewValues(true);
		}

		private void upbuttonThrottleMinimum_Click(object sender, EventArgs e)
		{
			if (trackBarThrottleMinimum.Value < TMINMAX)
			{
				trackBarThrottleMinimum.Value += 1;
				UpdateTrackbarsToShowNewValues(true);
			}
		}

		private void downbuttonThrottleMinimum_Click(object sender, EventArgs e)
		{
			if (trackBarThrottleMinimum.Value > TMINMIN)
			{
				trackBarThrottleMinimum.Value -= 1;
				UpdateTrackbarsToShowNewValues(true);
			}
		}

		private void upbuttonBrakeMinimum_Click(object sender, EventArgs e)
		{
			if (trackBarBrakeMinimum.Value < BMINMAX)
			{
				trackBarBrakeMinimum.Value += 1;
				UpdateTrackbarsToShowNewValues(true);
			}
		}

		private void downbuttonBrakeMinimum_Click(object sender, EventArgs e)
		{
			if (trackBarBrakeMinimum.Value > BMINMIN)
			{
				trackBarBrakeMinimum.Value -= 1;
				UpdateTrackbarsToShowNewValues(true);
			}
		}

		/// <summary>
		/// Shows the default settings; nothing is written until Apply.
		/// </summary>
		private void buttonDisplayDefaults_Click(object sender, EventArgs e)
		{
			ConvertValuesTakenFromESC(defaultvalues);
			UpdateTrackbarsToShowNewValues(false);
		}

		#endregion

		#region Setup profiles

		/// <summary>
		/// The setup text UserProfile keeps: ten '~'-joined fields, the version first and the
		/// device type last. This window has no setup notes, so the eight between are empty.
		/// </summary>
		private string formatSetupText()
		{
			return "V" + strdeviceVersion + "~~~~~~~~~" + strdeviceType;
		}

		/// <summary>
		/// Saves the window's settings, with the calibration read from the controller, to a file
		/// UserProfile asks for.
		/// </summary>
		public void DoAllTheStuffThatTheSaveProfileButtonDoes(bool export)
		{
			bool onlywantingsettingsfromgui = true;
			byte[] settingsFromUserGUI = ConvertValuesToGiveToESC(onlywantingsettingsfromgui);
			UserProfile lanravanProfiles = new UserProfile(formatSetupText(), settingsFromUserGUI, strdeviceType);
			lanravanProfiles.SaveUserProfileData(export);
		}

		/// <summary>
		/// Loads a setup file UserProfile asks for and shows its settings; Apply writes them. A
		/// setup of another device type is refused, one of another version is loaded only when
		/// the user agrees. Nothing changes when the dialog is cancelled.
		/// </summary>
		private void DoAllTheStuffThatTheLoadSetupButtonNormallyDoes()
		{
			byte[] profileValues = new byte[100];
			UserProfile lanravanProfiles = new UserProfile(string.Empty, profileValues, strdeviceType);
			lanravanProfiles.GetUserProfileData();
			string setuptxt = lanravanProfiles.GetSetup;
			if (string.IsNullOrEmpty(setuptxt))
			{
				return;
			}

			string[] setup = setuptxt.Split('~');
			if (setup.Length < 10 || setup[9] != strdeviceType)
			{
				string messageBoxVB = MyMessageBox.ShowBox("Unable to load custom setup values", 192, 192, 192);
				return;
			}
			if (setup[0] != "V" + strdeviceVersion)
			{
				string buttonpress = MyMessageBox.ShowBox("Warning! \n This profile was created using version \n" + setup[0].TrimStart('V') + ", load it anyway?", 255, 255, 0);
				if (!buttonpress.Equals("1"))
				{
					return;
				}
			}

			userUnformattedCurrentValues = profileValues;
			ConvertValuesTakenFromESC(userUnformattedCurrentValues);
			UpdateTrackbarsToShowNewValues(false);
		}

		#endregion
	}
}
