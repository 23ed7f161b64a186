/*
 * Handles the Scroll events of the form's setting sliders, and every handler follows the same
 * path. It paints a fixed set of other settings' indicator labels black, reads the slider's Value,
 * and copies it into a form-level lbl field that the rest of the form reads. It then writes the
 * slider's indicator text and, usually, a dashboard label, with end positions shown as words such
 * as Off, MAX or Min. Several handlers parse strdeviceVersion on every call and branch on it,
 * which changes which field is written, which limit applies or how the text is built. Boost, turbo
 * and dual-turbo values are kept per custom timing profile, so the timing-profile slider's current
 * position decides where they are stored.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Timers;
 
 

namespace SelnoMex
{
	public partial class FormR1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Stores the push-control position in lblPC and shows it on both the indicator and the
		/// dashboard, with PCMIN rendered as Off.
		/// </summary>
		private void trackBarPushControl_Scroll(object sender, System.EventArgs e)
		{
			// Each handler starts by painting the other settings' indicators black, which leaves
			// its own indicator as the only one not reset by this step.
			labelMotorTypeLED.BackColor = Color.Black;
			labelDragBrakeLED.BackColor = Color.Black;
			labelTimingAdvanceLED.BackColor = Color.Black;
			labelNeutralWidthLED.BackColor = Color.Black;
			labelThrottleProfileLED.BackColor = Color.Black;
			labelBrakeStrengthLED.BackColor = Color.Black;
			labelReverseStrengthLED.BackColor = Color.Black;
			labelVoltageCutoffLED.BackColor = Color.Black;
			labelCurrentLimitLED.BackColor = Color.Black;
			labelBoostLED.BackColor = Color.Black;
            labelTurboBoostLED.BackColor = Color.Black;
			labelMaxPowerIncrementLED.BackColor = Color.Black;

			int trackBarPC = trackBarPushControl.Value;
			// lblPC keeps the raw position even when the text reads Off, so PCMIN itself is the
			// stored value for Off.
			lblPC = trackBarPC;
			if (trackBarPC == PCMIN)
			{
				labelPushControlLED.Text = "Off";
                labelDashPushControl.Text = "Push Control: Off";
          		
			}
			else
			{
				string val = trackBarPC.ToString();

				labelPushControlLED.Text = val;
                labelDashPushControl.Text = "Push Control: " + val;
            }

			

		}

		/// <summary>
		/// Here Off sits at the top of the range: the position CLMAX is displayed as Off, and every
		/// other position is shown as its number.
		/// </summary>
		private void trackBarCurrentLimit_Scroll(object sender, System.EventArgs e)
		{
			labelMotorTypeLED.BackColor = Color.Black;
			labelDragBrakeLED.BackColor = Color.Black;
			labelTimingAdvanceLED.BackColor = Color.Black;
			labelNeutralWidthLED.BackColor = Color.Black;
			labelThrottleProfileLED.BackColor = Color.Black;
			labelBrakeStrengthLED.BackColor = Color.Black;
			labelReverseStrengthLED.BackColor = Color.Black;
			labelVoltageCutoffLED.BackColor = Color.Black;
			labelPushControlLED.BackColor = Color.Black;
			labelBoostLED.BackColor = Color.Black;
            labelTurboBoostLED.BackColor = Color.Black;
            labelMaxPowerIncrementLED.BackColor = Color.Black;

			int trackBarCL = trackBarCurrentLimit.Value;
			// lblCL is also written by trackBarMaxPowerIncrement_Scroll, so whichever of the two
			// sliders moved last decides its value.
			lblCL = trackBarCL;
			if (trackBarCL == CLMAX)
			{
				labelCurrentLimitLED.Text = "Off";
                labelDashCurrentLimit.Text = "Power Limit: Off";
        	
			}
			else
			{
				string val = trackBarCL.ToString();

				labelCurrentLimitLED.Text = val;
                labelDashCurrentLimit.Text = "Power Limit: " + val;
            }

		}

		/// <summary>
		/// Stores the boost position and shows it; where it is stored depends on the device version
		/// and the selected timing profile.
		/// </summary>
		private void trackBarBoost_Scroll(object sender, System.EventArgs e)
		{
			labelMotorTypeLED.BackColor = Color.Black;
			labelDragBrakeLED.BackColor = Color.Black;
			labelTimingAdvanceLED.BackColor = Color.Black;
			labelNeutralWidthLED.BackColor = Color.Black;
			labelThrottleProfileLED.BackColor = Color.Black;
			labelBrakeStrengthLED.BackColor = Color.Black;
			labelReverseStrengthLED.BackColor = Color.Black;
			labelVoltageCutoffLED.BackColor = Color.Black;
			labelPushControlLED.BackColor = Color.Black;
			labelCurrentLimitLED.BackColor = Color.Black;
            labelTurboBoostLED.BackColor = Color.Black;
            labelMaxPowerIncrementLED.BackColor = Color.Black;

			int trackBarBST = trackBarBoost.Value;

            // Convert.ToInt16 throws if strdeviceVersion is not a whole number within Int16 range,
            // so the device version must already have been read before this slider is moved.
            Int16 my_x = System.Convert.ToInt16(strdeviceVersion);
            // Below version 208 there is one boost value; from 208 on, boost is kept separately
            // for the two custom timing profiles.
            if (my_x < 208)
            {
                lblBST = trackBarBST;
            }
            else
            {
                // TPROMAX - 1 is custom profile C1 and TPROMAX is C2, matching the text set in
                // trackBarTimingProfile_Scroll; C1 writes lblBST and C2 writes lblBST2.
                if (trackBarTimingProfile.Value == TPROMAX - 1)
                {
                    lblBST = trackBarBST;
                }
                else if (trackBarTimingProfile.Value == TPROMAX)
                {
                    lblBST2 = trackBarBST;
                }
                else { }
            }

			// With a preset timing profile selected on version 208 or later, neither boost field
			// is written, yet the labels below still change to the new position.
			if (trackBarBST == BSTMAX)
			{
				labelBoostLED.Text = "MAX";
                // At BSTMAX the indicator says MAX while the dashboard shows the number BSTMAX
                // itself.
                labelDashBoost.Text = BSTMAX.ToString();
			}
			else
			{
				string val = trackBarBST.ToString();

				labelBoostLED.Text = val;
                labelDashBoost.Text = val;

			}
		}

		/// <summary>
		/// Uses the same storage scheme as boost: one value before version 208, then lblTB for C1
		/// and lblTB2 for C2. Preset profiles store nothing.
		/// </summary>
		private void trackBarTurboBoost_Scroll(object sender, System.EventArgs e)
		{
			labelMotorTypeLED.BackColor = Color.Black;
			labelDragBrakeLED.BackColor = Color.Black;
			labelTimingAdvanceLED.BackColor = Color.Black;
			labelNeutralWidthLED.BackColor = Color.Black;
			labelThrottleProfileLED.BackColor = Color.Black;
			labelBrakeStrengthLED.BackColor = Color.Black;
			labelReverseStrengthLED.BackColor = Color.Black;
			labelVoltageCutoffLED.BackColor = Color.Black;
			labelPushControlLED.BackColor = Color.Black;
			labelCurrentLimitLED.BackColor = Color.Black;
			labelBoostLED.BackColor = Color.Black;
			labelMaxPowerIncrementLED.BackColor = Color.Black;

			int trackBarTB = trackBarTurboBoost.Value;

            Int16 my_x = System.Convert.ToInt16(strdeviceVersion);
            if (my_x < 208)
            {
                lblTB = trackBarTB;
            }
            else
            {
                if (trackBarTimingProfile.Value == TPROMAX - 1)
                {
                    lblTB = trackBarTB;
                }
                else if (trackBarTimingProfile.Value == TPROMAX)
                {
                    lblTB2 = trackBarTB;
                }
                else { }
            }

			if (trackBarTB == TBMAX)
			{
                labelTurboBoostLED.Text = "MAX";
                // At TBMAX the indicator reads MAX and the dashboard shows the numeric TBMAX.
                labelDashTurbo.Text = TBMAX.ToString();
            }
			else
			{
				string val = trackBarTB.ToString();

                labelTurboBoostLED.Text = val;
                labelDashTurbo.Text = val;

			}
		}
        
        /// <summary>
        /// Stores the dual-turbo position and, from version 276 on, caps it so that it plus the
        /// active custom profile's lblTA or lblTA2 never exceeds TAMAX.
        /// </summary>
        private void trackBarTurboDual_Scroll(object sender, System.EventArgs e)
        {
            labelMotorTypeLED.BackColor = Color.Black;
            labelDragBrakeLED.BackColor = Color.Black;
            labelTimingAdvanceLED.BackColor = Color.Black;
            labelNeutralWidthLED.BackColor = Color.Black;
            labelThrottleProfileLED.BackColor = Color.Black;
            labelBrakeStrengthLED.BackColor = Color.Black;
            labelReverseStrengthLED.BackColor = Color.Black;
            labelVoltageCutoffLED.BackColor = Color.Black;
            labelPushControlLED.BackColor = Color.Black;
            labelCurrentLimitLED.BackColor = Color.Black;
            labelBoostLED.BackColor = Color.Black;
            labelMaxPowerIncrementLED.BackColor = Color.Black;

            int trackBarTURBODUAL = trackBarTurboDual.Value;

            Int16 my_x = System.Convert.ToInt16(strdeviceVersion);
            // Below version 276 one value serves both profiles, so lblTDUAL and lblTDUAL2 get the
            // same number and no cap is applied.
            if (my_x < 276)
            {
                lblTDUAL = trackBarTURBODUAL;
                lblTDUAL2 = trackBarTURBODUAL;
            }
            else
            {
                if (trackBarTimingProfile.Value == TPROMAX - 1)
                {
                    // Worked example with assumed numbers: lblTA 10 and TAMAX 30 allow up to 20. A
                    // move to 25 fails this test, so lblTDUAL becomes 30 - 10 = 20 and the slider
                    // is pushed back to 20.
                    if (trackBarTURBODUAL + lblTA <= TAMAX)
                    {
                        lblTDUAL = trackBarTURBODUAL;
                    }
                    else // disable controls 
                    {
                        // downbuttonTurboDual is enabled again after the DisableTurboDualControls
                        // call, so the value can still be lowered from the cap.
                        DisableTurboDualControls();
                        downbuttonTurboDual.Enabled = true;
                        lblTDUAL = TAMAX - lblTA;
                        // Setting Value from code does not raise Scroll on a WinForms TrackBar, so
                        // this assignment does not re-enter the handler.
                        trackBarTurboDual.Value = lblTDUAL;

                        // Reading the slider back makes the text below show the capped number
                        // rather than the position the user dragged to.
                        trackBarTURBODUAL = trackBarTurboDual.Value;
                    }
                }
                else if (trackBarTimingProfile.Value == TPROMAX)
                {
                    // C2 follows the same cap with its own pair, lblTA2 and lblTDUAL2. On 276 or
                    // later with a preset profile, neither field is written.
                    if (trackBarTURBODUAL + lblTA2 <= TAMAX)
                    { 
                            lblTDUAL2 = trackBarTURBODUAL;
                    }
                    else // disable controls 
                    {
                        DisableTurboDualControls();
                        downbuttonTurboDual.Enabled = true;
                        lblTDUAL2 = TAMAX - lblTA2;
                        trackBarTurboDual.Value = lblTDUAL2;
                        trackBarTURBODUAL = trackBarTurboDual.Value;

                    }
                }
            }

            // MAX is shown only when the value equals TURBO_DUAL_MAX_280. This handler updates
            // just the indicator and writes no dashboard label.
            if (trackBarTURBODUAL == TURBO_DUAL_MAX_280)
            {
                labelTurboDualLED.Text = "MAX";
            }
            else
            {
                string val = trackBarTURBODUAL.ToString();

                labelTurboDualLED.Text = val;

            }
        }

		/// <summary>
		/// Stores a position in lblRD and shows MAX at RDMAX or the number otherwise, changing only
		/// labelMaxPowerIncrementLED.
		/// </summary>
		private void trackBarReverseDelay_Scroll(object sender, System.EventArgs e)
		{
			labelMotorTypeLED.BackColor = Color.Black;
			labelDragBrakeLED.BackColor = Color.Black;
			labelTimingAdvanceLED.BackColor = Color.Black;
			labelNeutralWidthLED.BackColor = Color.Black;
			labelThrottleProfileLED.BackColor = Color.Black;
			labelBrakeStrengthLED.BackColor = Color.Black;
			labelReverseStrengthLED.BackColor = Color.Black;
			labelVoltageCutoffLED.BackColor = Color.Black;
			labelPushControlLED.BackColor = Color.Black;
			labelCurrentLimitLED.BackColor = Color.Black;
			labelBoostLED.BackColor = Color.Black;
			labelTurboBoostLED.BackColor = Color.Black;

			// The position is read from trackBarMaxPowerIncrement, the same slider that
			// trackBarMaxPowerIncrement_Scroll reads.
			int trackBarRD = trackBarMaxPowerIncrement.Value;
			lblRD = trackBarRD;
			if (trackBarRD == RDMAX)
			{
				labelMaxPowerIncrementLED.Text = "MAX";
				
			}
			else
			{
				string val = trackBarRD.ToString();

				labelMaxPowerIncrementLED.Text = val;

			}
		}

		/// <summary>
		/// Switches the UI between the two custom timing profiles, whose values are user-editable,
		/// and the preset profiles, whose timing controls are disabled.
		/// </summary>
		private void trackBarTimingProfile_Scroll(object sender, System.EventArgs e)
		{
			labelMotorTypeLED.BackColor = Color.Black;
			labelDragBrakeLED.BackColor = Color.Black;
			labelTimingAdvanceLED.BackColor = Color.Black;
			labelNeutralWidthLED.BackColor = Color.Black;
			labelThrottleProfileLED.BackColor = Color.Black;
			labelBrakeStrengthLED.BackColor = Color.Black;
			labelReverseStrengthLED.BackColor = Color.Black;
			labelVoltageCutoffLED.BackColor = Color.Black;
			labelPushControlLED.BackColor = Color.Black;
			labelCurrentLimitLED.BackColor = Color.Black;
			labelBoostLED.BackColor = Color.Black;
			labelTurboBoostLED.BackColor = Color.Black;

			int trackBarT_PRO = trackBarTimingProfile.Value;
			// lblTPRO takes every position, preset or custom, before any branching.
			lblTPRO = trackBarT_PRO;
            // Parsed once here and used only in the custom branches, to decide whether the
            // dual-turbo controls are shown (version 276 and above).
            Int16 my_x = System.Convert.ToInt16(strdeviceVersion);

            if (trackBarT_PRO == TPROMAX)
            {
                labelTimingProfileLED.Text = "C2";
                // checkBoxSensoredOnly chooses between the sensored and sensorless timing control
                // sets; the dual-turbo controls are offered only on the sensorless path.
                if (checkBoxSensoredOnly.Checked)
                {
                    EnableSensoredTimingControls();
                }
                else
                {
                    EnableSensorlessTimingControls();
                    if (my_x >= 276)
                    {
                        ShowTurboDualControls();
                    }
                }

                // always update UI with user values for C1 & C2 Timing Profiles
                UpdateTrackbarsToShowUserProfileValues(trackBarT_PRO);

            }
            else if (trackBarT_PRO == TPROMAX - 1)
            {
                // Aside from the C1 text, this branch matches the C2 branch, so the two custom
                // profiles enable the same controls and differ only in the values loaded for them.
                labelTimingProfileLED.Text = "C1";
                if (checkBoxSensoredOnly.Checked)
                {
                    EnableSensoredTimingControls();
                }
                else
                {
                    EnableSensorlessTimingControls();
                    if (my_x >= 276)
                    {
                        ShowTurboDualControls();
                    }
                }

                // always update UI with user values for C1 & C2 Timing Profiles
                UpdateTrackbarsToShowUserProfileValues(trackBarT_PRO);

            }
            else
            {
                // A preset profile disables the timing controls, fills the dashboard from that
                // preset's values and hides the sensored-only controls, and its indicator shows
                // the plain number.
                DisableTimingControls();
                UpdateDashControlsToShowTimingProfileValues(trackBarT_PRO);
                String val = trackBarT_PRO.ToString();
                labelTimingProfileLED.Text = val;
                HideSensoredOnlyControls();
            }
		}
        
		/// <summary>
		/// Stores the throttle-minimum position; the position shown as MAX depends on the device
		/// version.
		/// </summary>
		private void trackBarThrottleMinimum_Scroll(object sender, System.EventArgs e)
		{
			labelMotorTypeLED.BackColor = Color.Black;
			labelDragBrakeLED.BackColor = Color.Black;
			labelTimingAdvanceLED.BackColor = Color.Black;
			labelNeutralWidthLED.BackColor = Color.Black;
			labelThrottleProfileLED.BackColor = Color.Black;
			labelBrakeStrengthLED.BackColor = Color.Black;
			labelReverseStrengthLED.BackColor = Color.Black;
			labelVoltageCutoffLED.BackColor = Color.Black;
			labelPushControlLED.BackColor = Color.Black;
			labelCurrentLimitLED.BackColor = Color.Black;
			labelBoostLED.BackColor = Color.Black;
            labelTurboBoostLED.BackColor = Color.Black;
            labelMaxPowerIncrementLED.BackColor = Color.Black;

            Int16 my_x = System.Convert.ToInt16(strdeviceVersion);
            // Version 280 is matched exactly and uses TMINMAX_280 as the top. Every other version,
            // including ones above 280, uses TMINMAX.
            if (my_x == 280)
            {
                int trackBarTH_M = trackBarThrottleMinimum.Value;
                lblTH_M = trackBarTH_M;
                if (trackBarTH_M == TMINMAX_280)
                {
                    labelThrottleMinimumLED.Text = "MAX";
                    // At the top position the indicator reads MAX, but the dashboard still shows
                    // the number.
                    labelDashThrottleMinimum.Text = "Throttle Min: " + trackBarTH_M.ToString();
                }
                else
                {
                    string val = trackBarTH_M.ToString();
                    labelThrottleMinimumLED.Text = val;
                    labelDashThrottleMinimum.Text = "Throttle Min: " + val;
                }
            }
            else
            {
                int trackBarTH_M = trackBarThrottleMinimum.Value;
                lblTH_M = trackBarTH_M;
                if (trackBarTH_M == TMINMAX)
                {
                    labelThrottleMinimumLED.Text = "MAX";
                    labelDashThrottleMinimum.Text = "Throttle Min: " + trackBarTH_M.ToString();
                }
                else
                {
                    string val = trackBarTH_M.ToString();

                    labelThrottleMinimumLED.Text = val;
                    labelDashThrottleMinimum.Text = "Throttle Min: " + val;
                }
            }
		}
        
		/// <summary>
		/// Stores and shows the brake-minimum position, but only for version 210 and above.
		/// </summary>
		private void trackBarBrakeMinimum_Scroll(object sender, System.EventArgs e)
		{
			labelMotorTypeLED.BackColor = Color.Black;
			labelDragBrakeLED.BackColor = Color.Black;
			labelTimingAdvanceLED.BackColor = Color.Black;
			labelNeutralWidthLED.BackColor = Color.Black;
			labelThrottleProfileLED.BackColor = Color.Black;
			labelBrakeStrengthLED.BackColor = Color.Black;
			labelReverseStrengthLED.BackColor = Color.Black;
			labelVoltageCutoffLED.BackColor = Color.Black;
			labelPushControlLED.BackColor = Color.Black;
			labelCurrentLimitLED.BackColor = Color.Black;
			labelBoostLED.BackColor = Color.Black;
            labelTurboBoostLED.BackColor = Color.Black;
            labelMaxPowerIncrementLED.BackColor = Color.Black;

            Int16 my_x = System.Convert.ToInt16(strdeviceVersion);
           
            // Below version 210, nothing runs past the indicator reset, so lblBR_M and both labels
            // keep their previous contents.
            if (my_x >= 210)
            {
                int trackBarBR_M = trackBarBrakeMinimum.Value;
                lblBR_M = trackBarBR_M;
                if (trackBarBR_M == BMINMAX)
                {
                    labelBrakeMinimumLED.Text = "MAX";
                    labelDashBrakeMinimum.Text = "Brake Minimum: " + trackBarBR_M.ToString();
                }
                else
                {
                    string val = trackBarBR_M.ToString();

                    labelBrakeMinimumLED.Text = val;
                    labelDashBrakeMinimum.Text = "Brake Minimum: " + val;
                }
            }
		}
        
		/// <summary>
		/// Uses the same two-custom-slot layout as the timing profile: TPMAX is C2 and TPMAX - 1 is
		/// C1, both shown on the dashboard as Custom. Lower positions are preset numbers.
		/// </summary>
		private void trackBarThrottleProfile_Scroll(object sender, System.EventArgs e)
		{
            labelMotorTypeLED.BackColor = Color.Black;
			labelDragBrakeLED.BackColor = Color.Black;
			labelTimingAdvanceLED.BackColor = Color.Black;
			labelNeutralWidthLED.BackColor = Color.Black;
			labelBrakeStrengthLED.BackColor = Color.Black;
			labelReverseStrengthLED.BackColor = Color.Black;
			labelVoltageCutoffLED.BackColor = Color.Black;
			labelPushControlLED.BackColor = Color.Black;
			labelCurrentLimitLED.BackColor = Color.Black;
			labelBoostLED.BackColor = Color.Black;
			labelTurboBoostLED.BackColor = Color.Black;
			labelMaxPowerIncrementLED.BackColor = Color.Black;

			int trackBarTP = trackBarThrottleProfile.Value;
			// lblTP stores the raw position, so C1 and C2 are kept as TPMAX - 1 and TPMAX rather
			// than as text.
			lblTP = trackBarTP;
			if (trackBarTP == TPMAX)
			{
				labelThrottleProfileLED.Text = "C2";
                labelDashThrottleProfile.Text = "Throttle Profile: Custom";
            }
			else if (trackBarTP == TPMAX - 1)
			{
				labelThrottleProfileLED.Text = "C1";
                labelDashThrottleProfile.Text = "Throttle Profile: Custom";
            }
			else
			{
				string val = trackBarTP.ToString();

				labelThrottleProfileLED.Text = val;
                labelDashThrottleProfile.Text = "Throttle Profile: " + val;
            }

		}

		/// <summary>
		/// Stores the active-brake position in lblAB and shows Off at ABMIN, otherwise the number.
		/// </summary>
		private void trackBarActiveBrake_Scroll(object sender, System.EventArgs e)
		{
			labelMotorTypeLED.BackColor = Color.Black;
			labelDragBrakeLED.BackColor = Color.Black;
			labelTimingAdvanceLED.BackColor = Color.Black;
			labelNeutralWidthLED.BackColor = Color.Black;
			labelThrottleProfileLED.BackColor = Color.Black;
			labelBrakeStrengthLED.BackColor = Color.Black;
			labelReverseStrengthLED.BackColor = Color.Black;
			labelVoltageCutoffLED.BackColor = Color.Black;
			labelPushControlLED.BackColor = Color.Black;
			labelCurrentLimitLED.BackColor = Color.Black;
			labelBoostLED.BackColor = Color.Black;
			labelTurboBoostLED.BackColor = Color.Black;
			labelMaxPowerIncrementLED.BackColor = Color.Black;

			int trackBarAB = trackBarActiveBrake.Value;
			lblAB = trackBarAB;
			if (trackBarAB == ABMIN)
			{
				labelActiveBrakeLED.Text = "Off";
                labelDashActiveBrake.Text = "Active Brake: Off";

            }
			else
			{
				string val = trackBarAB.ToString();

				labelActiveBrakeLED.Text = val;
                // The dashboard prefix is "Active Brakes: " for numbers and "Active Brake: " for
                // Off, so code matching this text must accept both.
                labelDashActiveBrake.Text = "Active Brakes: " + val;

            }

		}

		/// <summary>
		/// Writes the position into both lblMPI and lblCL, so it also replaces any value that
		/// trackBarCurrentLimit_Scroll stored.
		/// </summary>
		private void trackBarMaxPowerIncrement_Scroll(object sender, System.EventArgs e)
		{
			labelMotorTypeLED.BackColor = Color.Black;
			labelDragBrakeLED.BackColor = Color.Black;
			labelTimingAdvanceLED.BackColor = Color.Black;
			labelNeutralWidthLED.BackColor = Color.Black;
			labelThrottleProfileLED.BackColor = Color.Black;
			labelBrakeStrengthLED.BackColor = Color.Black;
			labelReverseStrengthLED.BackColor = Color.Black;
			labelVoltageCutoffLED.BackColor = Color.Black;
			labelPushControlLED.BackColor = Color.Black;
			labelCurrentLimitLED.BackColor = Color.Black;
			labelBoostLED.BackColor = Color.Black;
			labelTurboBoostLED.BackColor = Color.Black;

			int trackBarMPI = trackBarMaxPowerIncrement.Value;
			lblMPI = trackBarMPI;
			lblCL = trackBarMPI;
			// A position outside MPIMIN..MPIMAX is treated as Max and both fields are overwritten
			// with MPIMAX. That leaves lblMPI inside the range whatever the slider reports.
			if (trackBarMPI < MPIMIN || trackBarMPI > MPIMAX)
			{
				labelMaxPowerIncrementLED.Text = "Max";
				lblMPI = MPIMAX;
				lblCL = MPIMAX;

                // labelDashTorqueLimit is also written by trackBarLaunch277_Scroll, so it shows
                // whichever of the two sliders moved last.
                labelDashTorqueLimit.Text = "Torque Level: Max";


			}
			else
			{
				string val = trackBarMPI.ToString();

				labelMaxPowerIncrementLED.Text = val;
                labelDashTorqueLimit.Text = "Torque Level: " + val;


            }

		}

		/// <summary>
		/// Stores the cell count in lblCN; the indicator appends " Cell", so 4 becomes "4 Cell".
		/// </summary>
		private void trackBarNumberOfCells_Scroll(object sender, System.EventArgs e)
		{
			
			labelMotorTypeLED.BackColor      = Color.Black;
			labelDragBrakeLED.BackColor      = Color.Black;
			labelTimingAdvanceLED.BackColor  = Color.Black;
			labelNeutralWidthLED.BackColor   = Color.Black;
			labelThrottleProfileLED.BackColor= Color.Black;
			labelBrakeStrengthLED.BackColor  = Color.Black;
			labelReverseStrengthLED.BackColor= Color.Black;
			labelVoltageCutoffLED.BackColor  = Color.Black;
			labelPushControlLED.BackColor    = Color.Black;
			labelCurrentLimitLED.BackColor   = Color.Black;
			labelBoostLED.BackColor          = Color.Black;
            labelTurboBoostLED.BackColor = Color.Black;
			labelMaxPowerIncrementLED.BackColor= Color.Black;

			int trackBarCN = trackBarNumberOfCells.Value;
			// lblCN is shared with the RX8G2 cell slider below, so the last of the two moved
			// decides the stored count.
			lblCN = trackBarCN;

			string val=trackBarCN.ToString();

			labelNumberOfCells.Text = val + " Cell";

            labelDashCellCount.Text = "Cell Count: " + val;


		}

        /// <summary>
        /// Same cell-count handling for the RX8G2 slider, writing its own indicator and dashboard
        /// labels but the shared lblCN.
        /// </summary>
        private void trackBarNumberOfCellsRX8G2_Scroll(object sender, System.EventArgs e)
        {

            labelMotorTypeLED.BackColor = Color.Black;
            labelDragBrakeLED.BackColor = Color.Black;
            labelTimingAdvanceLED.BackColor = Color.Black;
            labelNeutralWidthLED.BackColor = Color.Black;
            labelThrottleProfileLED.BackColor = Color.Black;
            labelBrakeStrengthLED.BackColor = Color.Black;
            labelReverseStrengthLED.BackColor = Color.Black;
            labelVoltageCutoffLED.BackColor = Color.Black;
            labelPushControlLED.BackColor = Color.Black;
            labelCurrentLimitLED.BackColor = Color.Black;
            labelBoostLED.BackColor = Color.Black;
            labelTurboBoostLED.BackColor = Color.Black;
            labelMaxPowerIncrementLED.BackColor = Color.Black;

            int trackBarCN = trackBarNumberOfCellsRX8G2.Value;
            lblCN = trackBarCN;

            string val = trackBarCN.ToString();

            labelNumberOfCellsRX8G2.Text = val + " Cell";
            labelDashCellCountRX8G2.Text = "Cell Count: " + val;

        }

        /// <summary>
        /// Turns the brake-frequency slope position into the lblVBF* fields and shows it on the
        /// indicator only; the position itself is not kept in a field here.
        /// </summary>
        private void trackBarBrakeFrequencySlope_Scroll(object sender, System.EventArgs e)
        {
			labelMotorTypeLED.BackColor  = Color.Black;            
			labelDragBrakeLED.BackColor  = Color.Black;        
			labelTimingAdvanceLED.BackColor  = Color.Black;    
			labelNeutralWidthLED.BackColor   = Color.Black;
			labelThrottleProfileLED.BackColor  = Color.Black;            
			labelBrakeStrengthLED.BackColor  = Color.Black;            
			labelReverseStrengthLED.BackColor  = Color.Black;        
			labelVoltageCutoffLED.BackColor  = Color.Black;            
			labelPushControlLED.BackColor  = Color.Black;            
			labelCurrentLimitLED.BackColor  = Color.Black;            
			labelBoostLED.BackColor  = Color.Black;            
			labelTurboBoostLED.BackColor  = Color.Black;        
			labelMaxPowerIncrementLED.BackColor  = Color.Black;        

            int trackBarBF_S = trackBarBrakeFrequencySlope.Value;
            // Positions at or below VBFSMIN, or above VBFSMAX, count as Off. VBFSMIN itself
            // therefore shows Off, and lblVBFC, lblVBFS and lblVBF_SIGN are zeroed while lblVBF_EN
            // is set to 1.
            if (trackBarBF_S <= VBFSMIN || trackBarBF_S > VBFSMAX)
            {
                labelBrakeFrequencySlopeLED.Text = "Off";
                lblVBFC = 0;
		        lblVBFS = 0;	
                lblVBF_SIGN = 0;
                lblVBF_EN = 1;
        	
            }
            else
            {
                // In range, the field values are left to
                // setVariableBrakeFrequencyValuesForSelectedGuiValue, which gets the raw slider
                // position.
                setVariableBrakeFrequencyValuesForSelectedGuiValue(trackBarBF_S);
                string val=trackBarBF_S.ToString();
                labelBrakeFrequencySlopeLED.Text = val;
            }

        }


        /// <summary>
        /// Shows this slider either as a power level or as a power delay depending on the device
        /// version, always on labelLEDPower277 and labelDashCurrentLimit.
        /// </summary>
        private void trackBarPower277_Scroll(object sender, System.EventArgs e)
        {
            labelMotorTypeLED.BackColor = Color.Black;
            labelDragBrakeLED.BackColor = Color.Black;
            labelTimingAdvanceLED.BackColor = Color.Black;
            labelNeutralWidthLED.BackColor = Color.Black;
            labelThrottleProfileLED.BackColor = Color.Black;
            labelBrakeStrengthLED.BackColor = Color.Black;
            labelReverseStrengthLED.BackColor = Color.Black;
            labelVoltageCutoffLED.BackColor = Color.Black;
            labelPushControlLED.BackColor = Color.Black;
            labelBoostLED.BackColor = Color.Black;
            labelTurboBoostLED.BackColor = Color.Black;
            labelMaxPowerIncrementLED.BackColor = Color.Black;

            int trackBarPOWERDELAY280 = trackBarPower277.Value;
            // lblPOWERDELAY280 stores the raw position whatever the version; only the displayed
            // text differs.
            lblPOWERDELAY280 = trackBarPOWERDELAY280;
            if (trackBarPOWERDELAY280 == POWER_DELAY_MAX)
            {
                Int16 my_x = System.Convert.ToInt16(strdeviceVersion);
                // At POWER_DELAY_MAX, versions 280, 293 and 295 show Off with a "Power Delay"
                // prefix, while all others show Max with a "Power" prefix.
                if ((my_x == 280) || (my_x == 293) || (my_x == 295))
                {
                    labelLEDPower277.Text = "Off";
                    labelDashCurrentLimit.Text = "Power Delay: Off";
                }
                else
                {
                    labelLEDPower277.Text = "Max";
                    labelDashCurrentLimit.Text = "Power: Max";
                }
            }
            else
            {
                Int16 my_x = System.Convert.ToInt16(strdeviceVersion);
                if (my_x == 280)
                { 
                    // Version 280 converts the position into display text through
                    // lookupDelayTimeForPowerDelay280 and shows that text unchanged.
                    string my_delay = lookupDelayTimeForPowerDelay280(trackBarPOWERDELAY280);
     
                    labelLEDPower277.Text = my_delay;
                    labelDashCurrentLimit.Text = "Power Delay: " + my_delay;
                }
                else if ((my_x == 293) || (my_x == 295))
                {
                    // Versions 293 and 295 scale the delay by launch power: a launch value of 40
                    // gives 40 / 100 = 0.4, and 1.0 - 0.4 = 0.6 is passed as the factor. Using
                    // Double keeps the fraction, where int division would give 0.
                    Double launch_value = trackBarLaunchPower.Value;
                    Double temp1 = launch_value / 100;
                    Double temp2 = 1.0 - temp1;
                    Double my_delay = lookupDelayTimeForPowerDelay293Adjusted(trackBarPOWERDELAY280, temp2);
                    // Math.Round keeps two decimals, so 1.236 becomes 1.24. ToString uses the
                    // current culture, so the decimal separator can be a comma.
                    my_delay = Math.Round(my_delay, 2);

                    string val = my_delay.ToString();

                    labelLEDPower277.Text = val;
                    labelDashCurrentLimit.Text = "Power Delay: " + val;
                }
                else
                {
                    // Other versions show the plain position as a power level.
                    string val = trackBarPOWERDELAY280.ToString();

                    labelLEDPower277.Text = val;
                    labelDashCurrentLimit.Text = "Power: " + val;
                }
            }
        }

        /// <summary>
        /// Stores the launch-boost position and shows Max, Off or the number.
        /// </summary>
        private void trackBarLaunch277_Scroll(object sender, System.EventArgs e)
        {
            labelMotorTypeLED.BackColor = Color.Black;
            labelDragBrakeLED.BackColor = Color.Black;
            labelTimingAdvanceLED.BackColor = Color.Black;
            labelNeutralWidthLED.BackColor = Color.Black;
            labelThrottleProfileLED.BackColor = Color.Black;
            labelBrakeStrengthLED.BackColor = Color.Black;
            labelReverseStrengthLED.BackColor = Color.Black;
            labelVoltageCutoffLED.BackColor = Color.Black;
            labelPushControlLED.BackColor = Color.Black;
            labelCurrentLimitLED.BackColor = Color.Black;
            labelBoostLED.BackColor = Color.Black;
            labelTurboBoostLED.BackColor = Color.Black;

            int trackBarLAUNCHBOOST280 = trackBarLaunch277.Value;
            lblLAUNCHBOOST280 = trackBarLAUNCHBOOST280;
            if (trackBarLAUNCHBOOST280 == LAUNCH_BOOST_MAX)
            {
                labelLEDLaunch277.Text = "Max";
                lblLAUNCHBOOST280 = LAUNCH_BOOST_MAX;

                // This writes labelDashTorqueLimit, the same dashboard label that
                // trackBarMaxPowerIncrement_Scroll uses.
                labelDashTorqueLimit.Text = "Launch: Max";
            }
            else if (trackBarLAUNCHBOOST280 == LAUNCH_BOOST_MIN+1)
            {
                labelLEDLaunch277.Text = "Off";
                lblLAUNCHBOOST280 = LAUNCH_BOOST_MIN;

                labelDashTorqueLimit.Text = "Launch: Off";
            }
            else
            {
                string val = trackBarLAUNCHBOOST280.ToString();

                labelLEDLaunch277.Text = val;
                labelDashTorqueLimit.Text = "Launch: " + val;
            }
        }

        /// <summary>
        /// Stores the launch-power position and, on versions 293 and 295, recomputes the
        /// power-delay readout that depends on it.
        /// </summary>
        private void trackBarLaunchPower_Scroll(object sender, System.EventArgs e)
        {
            labelMotorTypeLED.BackColor = Color.Black;
            labelDragBrakeLED.BackColor = Color.Black;
            labelTimingAdvanceLED.BackColor = Color.Black;
            labelNeutralWidthLED.BackColor = Color.Black;
            labelThrottleProfileLED.BackColor = Color.Black;
            labelBrakeStrengthLED.BackColor = Color.Black;
            labelReverseStrengthLED.BackColor = Color.Black;
            labelVoltageCutoffLED.BackColor = Color.Black;
            labelPushControlLED.BackColor = Color.Black;
            labelCurrentLimitLED.BackColor = Color.Black;
            labelBoostLED.BackColor = Color.Black;
            labelTurboBoostLED.BackColor = Color.Black;

            int trackBarLAUNCHPOWER280 = trackBarLaunchPower.Value;
            lblLAUNCHPOWER280 = trackBarLAUNCHPOWER280;
            // Positions outside LAUNCH_POWER_MIN_280..LAUNCH_POWER_MAX_280 are stored as the
            // maximum and shown as Max; exactly the minimum shows Off.
            if ((trackBarLAUNCHPOWER280 < LAUNCH_POWER_MIN_280) || (trackBarLAUNCHPOWER280 > LAUNCH_POWER_MAX_280))
            {
                labelLEDLaunchPower.Text = "Max";
                lblLAUNCHPOWER280 = LAUNCH_POWER_MAX_280;
            }
            else if (trackBarLAUNCHPOWER280 == LAUNCH_POWER_MIN_280)
            {
                labelLEDLaunchPower.Text = "Off";
                lblLAUNCHPOWER280 = LAUNCH_POWER_MIN_280;
            }
            else
            {
                string val = trackBarLAUNCHPOWER280.ToString();

                labelLEDLaunchPower.Text = val;
            }

            // The power-delay text depends on both sliders, so this block repeats the calculation
            // from trackBarPower277_Scroll and must stay in step with it. It reads the raw launch
            // slider value, not the clamped lblLAUNCHPOWER280.
            Int16 my_x = System.Convert.ToInt16(strdeviceVersion);
            if ((my_x == 293) || (my_x == 295))
            { 
                int trackBarPOWERDELAY280 = trackBarPower277.Value;
 
                Double launch_value = trackBarLaunchPower.Value;
                Double temp1 = launch_value / 100;
                Double temp2 = 1.0 - temp1;
                Double my_delay = lookupDelayTimeForPowerDelay293Adjusted(trackBarPOWERDELAY280, temp2);
                my_delay = Math.Round(my_delay, 2);

                string val = my_delay.ToString();

                labelLEDPower277.Text = val;
                labelDashCurrentLimit.Text = "Power Delay: " + val;
            }
        }

        /// <summary>
        /// Stores the timing-mix position in lblTM and shows it on the indicator only.
        /// </summary>
        private void trackBarTimingMix_Scroll(object sender, System.EventArgs e)
        {
            labelMotorTypeLED.BackColor = Color.Black;
            labelDragBrakeLED.BackColor = Color.Black;
            labelTimingAdvanceLED.BackColor = Color.Black;
            labelNeutralWidthLED.BackColor = Color.Black;
            labelThrottleProfileLED.BackColor = Color.Black;
            labelBrakeStrengthLED.BackColor = Color.Black;
            labelReverseStrengthLED.BackColor = Color.Black;
            labelVoltageCutoffLED.BackColor = Color.Black;
            labelPushControlLED.BackColor = Color.Black;
            labelCurrentLimitLED.BackColor = Color.Black;
            labelBoostLED.BackColor = Color.Black;
            labelTurboBoostLED.BackColor = Color.Black;

            int my_mix = trackBarTimingMix.Value;
            lblTM = my_mix;
            // A position outside min_timing_mix..max_timing_mix is shown as Min and stored as
            // min_timing_mix, so lblTM ends inside that range.
            if (my_mix < min_timing_mix || my_mix > max_timing_mix)
            {
                labelTimingMixLED.Text = "Min";
                lblTM = min_timing_mix;
            }
            else
            {
                string val = my_mix.ToString();

                labelTimingMixLED.Text = val;
            }


        }
   }
}
