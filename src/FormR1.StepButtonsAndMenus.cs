/*
 * Handles the input events of the speed-controller settings form. Step buttons raise one trackbar
 * by one, up to its ceiling. Menu items and drop-down lists set a trackbar straight to a limit, a
 * default, a fixed level or a chosen value. Almost every path ends with
 * UpdateTrackbarsToShowNewValues(true), so the trackbar values are the shared state that the
 * refresh works from. The sensored-only and dual-drive checkboxes keep each other opposite under a
 * shared suppressCheckboxEvent flag and write a 0/1 flag into
 * formattedForTrackbarCurrentUserValues at a slot chosen by device version and timing profile.
 * Text-box checks parse typed frequency, power and RPM numbers, store them only when in range, and
 * otherwise show an error box and return focus.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;
using System.Media;
using Microsoft.Win32.SafeHandles;
using Microsoft.Win32;
using System.Linq;
using System.Management;

namespace SelnoMex
{
    public partial class FormR1 : Form
    {
        /// <summary>
        /// Steps the timing profile up one position, stopping at TPROMAX. It first hands the new
        /// position to UpdateTrackbarsToShowUserProfileValues and only then calls the common
        /// refresh, so the two calls run in that order on every successful step.
        /// </summary>
        private void upbuttonTimingProfile_Click(object sender, EventArgs e)
        {
            if (trackBarTimingProfile.Value < TPROMAX)
            {
                trackBarTimingProfile.Value += 1;
                int tempValue = trackBarTimingProfile.Value;
                UpdateTrackbarsToShowUserProfileValues(tempValue);
                bool valueUp = true;
                UpdateTrackbarsToShowNewValues(valueUp);
            }
            // This check runs whether or not a step happened. The top two positions, TPROMAX - 1
            // and TPROMAX, are the ones the sensored handlers treat as custom profiles; below them
            // the turbo readout is reset to "0". For example, with TPROMAX = 10, landing on 9
            // leaves the label alone, while 8 or lower clears it.
            if (trackBarTimingProfile.Value < TPROMAX - 1)
            {
                labelDashTurbo.Text = "0";
            }
        }


        /// <summary>
        /// Two ceilings apply. Any device may step up to TMINMAX_RX8G2. Above that, up to TMINMAX,
        /// only device types other than M2TM, M3TM, M4TM and QSTM may continue, because the else-if
        /// is tried only once the first limit is reached. For an M2TM already at TMINMAX_RX8G2, the
        /// click does nothing and no refresh runs.
        /// </summary>
        private void upbuttonThrottleMinimum_Click(object sender, EventArgs e)
        {
            // Left unassigned on purpose; it is only read inside the two branches that set it.
            bool valueUp;
            if (trackBarThrottleMinimum.Value < TMINMAX_RX8G2)
            {
                trackBarThrottleMinimum.Value += 1;
                valueUp = true;
                UpdateTrackbarsToShowNewValues(valueUp);
            }
            else if (trackBarThrottleMinimum.Value < TMINMAX &&
                (strdeviceType != "M2TM" && strdeviceType != "M3TM" && strdeviceType != "M4TM" && strdeviceType != "QSTM"))
            {
                trackBarThrottleMinimum.Value += 1;
                valueUp = true;
                UpdateTrackbarsToShowNewValues(valueUp);
            }
        }

        /// <summary>
        /// Like every step button here, it compares against the ceiling before incrementing,
        /// because TrackBar.Value throws ArgumentOutOfRangeException outside Minimum..Maximum. At
        /// the ceiling the click is ignored and the refresh is skipped.
        /// </summary>
        private void upbuttonBrakeMinimum_Click(object sender, EventArgs e)
        {
            if (trackBarBrakeMinimum.Value < BMINMAX)
            {
                trackBarBrakeMinimum.Value += 1;
                bool valueUp = true;
                UpdateTrackbarsToShowNewValues(valueUp);
            }
        }

        /// <summary>
        /// Steps the active-brake trackbar, capped at ABMAX, the same value the Active Brake Max
        /// menu item assigns.
        /// </summary>
        private void upbuttonStockBrake_Click(object sender, EventArgs e)
        {
            if (trackBarActiveBrake.Value < ABMAX)
            {
                trackBarActiveBrake.Value += 1;
                bool valueUp = true;
                UpdateTrackbarsToShowNewValues(valueUp);
            }
        }

        /// <summary>
        /// Brake frequency slope step, capped at VBFSMAX.
        /// </summary>
        private void upbuttonBrakeFrequencySlope_Click(object sender, EventArgs e)
        {
            if (trackBarBrakeFrequencySlope.Value < VBFSMAX)
            {
                trackBarBrakeFrequencySlope.Value += 1;
                bool valueUp = true;
                UpdateTrackbarsToShowNewValues(valueUp);
            }
        }

        /// <summary>
        /// Cell count step for the bar limited by CELLMAXRSG2. The dashboard label is rewritten
        /// only when the step happens, so at the ceiling it keeps its last text.
        /// </summary>
        private void upButtonCellNumber_Click(object sender, EventArgs e)
        {
            if (trackBarNumberOfCells.Value < CELLMAXRSG2)
            {
                trackBarNumberOfCells.Value += 1;
                bool valueUp = true;
                UpdateTrackbarsToShowNewValues(valueUp);
                // Reads the value back after the increment, so the label shows the new count. For
                // example, 3 becomes "Cell Count: 4".
                labelDashCellCount.Text = "Cell Count: " + trackBarNumberOfCells.Value;
            }
        }

        /// <summary>
        /// A second cell-count control with its own trackbar, ceiling CELLMAXRX8G2 and dashboard
        /// label. It follows the same rule as the one above, but the two never touch each other's
        /// controls.
        /// </summary>
        private void upbButtonNumberOfCellsRX8G2_Click(object sender, EventArgs e)
        {
            if (trackBarNumberOfCellsRX8G2.Value < CELLMAXRX8G2)
            {
                trackBarNumberOfCellsRX8G2.Value += 1;
                bool valueUp = true;
                UpdateTrackbarsToShowNewValues(valueUp);
                labelDashCellCountRX8G2.Text = "Cell Count: " + trackBarNumberOfCellsRX8G2.Value;
            }
        }

        /// <summary>
        /// Power step, capped at POWER_DELAY_MAX.
        /// </summary>
        private void upbuttonPower277_Click(object sender, EventArgs e)
        {
            if (trackBarPower277.Value < POWER_DELAY_MAX)
            {
                trackBarPower277.Value += 1;
                bool valueUp = true;
                UpdateTrackbarsToShowNewValues(valueUp);
            }
        }

        /// <summary>
        /// Launch step, capped at LAUNCH_BOOST_MAX.
        /// </summary>
        private void upbuttonLaunch277_Click(object sender, EventArgs e)
        {
            if (trackBarLaunch277.Value < LAUNCH_BOOST_MAX)
            {
                trackBarLaunch277.Value += 1;
                bool valueUp = true;
                UpdateTrackbarsToShowNewValues(valueUp);
            }
        }

        /// <summary>
        /// Launch power step, capped at LAUNCH_POWER_MAX_280.
        /// </summary>
        private void upbuttonLaunchPower_Click(object sender, EventArgs e)
        {
            if (trackBarLaunchPower.Value < LAUNCH_POWER_MAX_280)
            {
                trackBarLaunchPower.Value += 1;
                bool valueUp = true;
                UpdateTrackbarsToShowNewValues(valueUp);
            }
        }

        /// <summary>
        /// Timing mix step. Its ceiling comes from the max_timing_mix field rather than from one of
        /// the upper-case limits used by the other buttons.
        /// </summary>
        private void upbuttonTM_Click(object sender, EventArgs e)
        {
            if (trackBarTimingMix.Value < max_timing_mix)
            {
                trackBarTimingMix.Value += 1;
                bool valueUp = true;
                UpdateTrackbarsToShowNewValues(valueUp);
            }
        }

        /// <summary>
        /// Drag-brake Maximum menu item. It first blacks out five other LED labels. It then sets
        /// the drag brake to DBMAX and shows that number in red on the drag-brake LED label, so
        /// only one LED label is highlighted after the click.
        /// </summary>
        private void maximumToolStripMenuItem_Click(object sender, EventArgs e)
        {
            labelTimingAdvanceLED.BackColor = System.Drawing.Color.Black;
            labelNeutralWidthLED.BackColor = System.Drawing.Color.Black;
            labelThrottleProfileLED.BackColor = System.Drawing.Color.Black;
            labelReverseStrengthLED.BackColor = System.Drawing.Color.Black;
            labelVoltageCutoffLED.BackColor = System.Drawing.Color.Black;
            trackBarDragBrake.Value = DBMAX;
            // Reading Value back after the assignment gives the number actually held by the
            // trackbar, which is then shown as text. For example, DBMAX = 100 shows "100".
            int dbvalue = trackBarDragBrake.Value;
            string val = dbvalue.ToString();
            labelDragBrakeLED.Text = val;
            labelDragBrakeLED.BackColor = System.Drawing.Color.Red;
            bool valueUp = true;
            // Every handler in this form passes true here, including menu items such as Minimum
            // that lower a value.
            UpdateTrackbarsToShowNewValues(valueUp);
        }

        /// <summary>
        /// Minimum item. Same LED handling as Maximum, but the label reads the fixed text "Off"
        /// instead of the number.
        /// </summary>
        private void minimumToolStripMenuItem_Click(object sender, EventArgs e)
        {
            labelTimingAdvanceLED.BackColor = System.Drawing.Color.Black;
            labelNeutralWidthLED.BackColor = System.Drawing.Color.Black;
            labelThrottleProfileLED.BackColor = System.Drawing.Color.Black;
            labelReverseStrengthLED.BackColor = System.Drawing.Color.Black;
            labelVoltageCutoffLED.BackColor = System.Drawing.Color.Black;
            trackBarDragBrake.Value = DBMIN;
            int dbvalue = trackBarDragBrake.Value;
            labelDragBrakeLED.Text = "Off";
            labelDragBrakeLED.BackColor = System.Drawing.Color.Red;
            bool valueUp = true;
            UpdateTrackbarsToShowNewValues(valueUp);
        }

        /// <summary>
        /// Default item. It sets DBDEFAULT but, like Minimum, labels the LED "Off" whatever
        /// DBDEFAULT is.
        /// </summary>
        private void defaultToolStripMenuItem_Click(object sender, EventArgs e)
        {
            labelTimingAdvanceLED.BackColor = System.Drawing.Color.Black;
            labelNeutralWidthLED.BackColor = System.Drawing.Color.Black;
            labelThrottleProfileLED.BackColor = System.Drawing.Color.Black;
            labelReverseStrengthLED.BackColor = System.Drawing.Color.Black;
            labelVoltageCutoffLED.BackColor = System.Drawing.Color.Black;
            trackBarDragBrake.Value = DBDEFAULT;
            labelDragBrakeLED.Text = "Off";
            labelDragBrakeLED.BackColor = System.Drawing.Color.Red;
            bool valueUp = true;
            UpdateTrackbarsToShowNewValues(valueUp);
        }

        /// <summary>
        /// The reverse-strength items assign RSMAX, RSMIN or RSDEFAULT directly, and leave the LED
        /// labels alone. Each constant must lie inside the trackbar's Minimum..Maximum, or the
        /// assignment throws.
        /// </summary>
        private void maximumRSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            trackBarReverseStrength.Value = RSMAX;
            bool valueUp = true;
            UpdateTrackbarsToShowNewValues(valueUp);
        }

        private void minimumRSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            trackBarReverseStrength.Value = RSMIN;
            bool valueUp = true;
            UpdateTrackbarsToShowNewValues(valueUp);
        }

        private void defaultRSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            trackBarReverseStrength.Value = RSDEFAULT;
            bool valueUp = true;
            UpdateTrackbarsToShowNewValues(valueUp);
        }

        /// <summary>
        /// The brake-strength items follow the same pattern with BSMAX, BSMIN and BSDEFAULT.
        /// </summary>
        private void maximumBSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            trackBarBrakeStrength.Value = BSMAX;
            bool valueUp = true;
            UpdateTrackbarsToShowNewValues(valueUp);

        }

        private void minimumBSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            trackBarBrakeStrength.Value = BSMIN;
            bool valueUp = true;
            UpdateTrackbarsToShowNewValues(valueUp);
        }

        private void defaultBSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            trackBarBrakeStrength.Value = BSDEFAULT;
            bool valueUp = true;
            UpdateTrackbarsToShowNewValues(valueUp);
        }

        /// <summary>
        /// The current-limit items follow the same pattern with CLMAX, CLMIN and CLDEFAULT.
        /// </summary>
        private void maximumCLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            trackBarCurrentLimit.Value = CLMAX;
            bool valueUp = true;
            UpdateTrackbarsToShowNewValues(valueUp);
        }

        private void minimumCLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            trackBarCurrentLimit.Value = CLMIN;
            bool valueUp = true;
            UpdateTrackbarsToShowNewValues(valueUp);
        }

        private void defaultCLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            trackBarCurrentLimit.Value = CLDEFAULT;
            bool valueUp = true;
            UpdateTrackbarsToShowNewValues(valueUp);
        }

        /// <summary>
        /// The neutral-width items follow the same pattern with NWMAX, NWMIN and NWDEFAULT.
        /// </summary>
        private void toolStripMenuItemNeutralWidthMax_Click(object sender, EventArgs e)
        {
            trackBarNeutralWidth.Value = NWMAX;
            bool valueUp = true;
            UpdateTrackbarsToShowNewValues(valueUp);
        }

        private void toolStripMenuItemNeutralWidthMin_Click(object sender, EventArgs e)
        {
            trackBarNeutralWidth.Value = NWMIN;
            bool valueUp = true;
            UpdateTrackbarsToShowNewValues(valueUp);
        }

        private void toolStripMenuItemNeutralWidthDefault_Click(object sender, EventArgs e)
        {
            trackBarNeutralWidth.Value = NWDEFAULT;
            bool valueUp = true;
            UpdateTrackbarsToShowNewValues(valueUp);
        }

        /// <summary>
        /// Each motor-type item maps to one fixed position, 6 down to 1. These literals must stay
        /// inside trackBarMotorType's range.
        /// </summary>
        private void MotorType6ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            trackBarMotorType.Value = 6;
            bool valueUp = true;
            UpdateTrackbarsToShowNewValues(valueUp);
        }

        private void MotorType5ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            trackBarMotorType.Value = 5;
            bool valueUp = true;
            UpdateTrackbarsToShowNewValues(valueUp);
        }

        private void MotorType4ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            trackBarMotorType.Value = 4;
            bool valueUp = true;
            UpdateTrackbarsToShowNewValues(valueUp);
        }

        private void MotorType3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            trackBarMotorType.Value = 3;
            bool valueUp = true;
            UpdateTrackbarsToShowNewValues(valueUp);
        }

        private void MotorType2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            trackBarMotorType.Value = 2;
            bool valueUp = true;
            UpdateTrackbarsToShowNewValues(valueUp);
        }

        private void MotorType1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            trackBarMotorType.Value = 1;
            bool valueUp = true;
            UpdateTrackbarsToShowNewValues(valueUp);
        }

        /// <summary>
        /// The throttle-profile items map to fixed positions 7 down to 1 on
        /// trackBarThrottleProfile, in the same way as the motor-type items.
        /// </summary>
        private void TP7ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            trackBarThrottleProfile.Value = 7;
            bool valueUp = true;
            UpdateTrackbarsToShowNewValues(valueUp);
        }

        private void TP6ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            trackBarThrottleProfile.Value = 6;
            bool valueUp = true;
            UpdateTrackbarsToShowNewValues(valueUp);
        }

        private void TP5ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            trackBarThrottleProfile.Value = 5;
            bool valueUp = true;
            UpdateTrackbarsToShowNewValues(valueUp);
        }

        private void TP4ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            trackBarThrottleProfile.Value = 4;
            bool valueUp = true;
            UpdateTrackbarsToShowNewValues(valueUp);
        }

        private void TP3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            trackBarThrottleProfile.Value = 3;
            bool valueUp = true;
            UpdateTrackbarsToShowNewValues(valueUp);
        }

        private void TP2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            trackBarThrottleProfile.Value = 2;
            bool valueUp = true;
            UpdateTrackbarsToShowNewValues(valueUp);
        }

        private void TP1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            trackBarThrottleProfile.Value = 1;
            bool valueUp = true;
            UpdateTrackbarsToShowNewValues(valueUp);
        }


        private void VC4ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only the top voltage-cutoff level depends on device type. RPTM, SPTM and RS3T use
            // VCMAX_RSSPEC, and every other type uses VCMAX. The string comparison is exact and
            // case-sensitive.
            if (strdeviceType == "RPTM" || strdeviceType == "SPTM" || strdeviceType == "RS3T")
            {
                trackBarVoltageCutoff.Value = VCMAX_RSSPEC;
                bool valueUp = true;
                UpdateTrackbarsToShowNewValues(valueUp);
            }
            else
            {
                trackBarVoltageCutoff.Value = VCMAX;
                bool valueUp = true;
                UpdateTrackbarsToShowNewValues(valueUp);
            }
        }

        /// <summary>
        /// Levels 3, 2 and 1 are the same literal positions for every device type.
        /// </summary>
        private void VC3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            trackBarVoltageCutoff.Value = 3;
            bool valueUp = true;
            UpdateTrackbarsToShowNewValues(valueUp);
        }

        private void VC2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            trackBarVoltageCutoff.Value = 2;
            bool valueUp = true;
            UpdateTrackbarsToShowNewValues(valueUp);
        }

        private void VC1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            trackBarVoltageCutoff.Value = 1;
            bool valueUp = true;
            UpdateTrackbarsToShowNewValues(valueUp);
        }

        /// <summary>
        /// This voltage-cutoff trackbar is a separate one with seven fixed levels. These items
        /// never touch trackBarVoltageCutoff, and the ones above never touch this bar.
        /// </summary>
        private void VC7_RX8ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            trackBarVoltageCutoffRX8.Value = 7;
            bool valueUp = true;
            UpdateTrackbarsToShowNewValues(valueUp);
        }

        private void VC6_RX8ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            trackBarVoltageCutoffRX8.Value = 6;
            bool valueUp = true;
            UpdateTrackbarsToShowNewValues(valueUp);
        }

        private void VC5_RX8ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            trackBarVoltageCutoffRX8.Value = 5;
            bool valueUp = true;
            UpdateTrackbarsToShowNewValues(valueUp);
        }

        private void VC4_RX8ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            trackBarVoltageCutoffRX8.Value = 4;
            bool valueUp = true;
            UpdateTrackbarsToShowNewValues(valueUp);
        }

        private void VC3_RX8ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            trackBarVoltageCutoffRX8.Value = 3;
            bool valueUp = true;
            UpdateTrackbarsToShowNewValues(valueUp);
        }

        private void VC2_RX8ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            trackBarVoltageCutoffRX8.Value = 2;
            bool valueUp = true;
            UpdateTrackbarsToShowNewValues(valueUp);
        }

        private void VC1_RX8ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            trackBarVoltageCutoffRX8.Value = 1;
            bool valueUp = true;
            UpdateTrackbarsToShowNewValues(valueUp);
        }

        /// <summary>
        /// The push-control items assign PCMAX, PCMIN or PCDEFAULT.
        /// </summary>
        private void toolStripMenuItemPushControlMax_Click(object sender, EventArgs e)
        {
            trackBarPushControl.Value = PCMAX;
            bool valueUp = true;
            UpdateTrackbarsToShowNewValues(valueUp);
        }

        private void toolStripMenuItemPushControlMin_Click(object sender, EventArgs e)
        {
            trackBarPushControl.Value = PCMIN;
            bool valueUp = true;
            UpdateTrackbarsToShowNewValues(valueUp);
        }

        private void toolStripMenuItemPushControlDefault_Click(object sender, EventArgs e)
        {
            trackBarPushControl.Value = PCDEFAULT;
            bool valueUp = true;
            UpdateTrackbarsToShowNewValues(valueUp);
        }

        /// <summary>
        /// Brake-minimum presets. Max uses BMINMAX, the same ceiling the brake-minimum step button
        /// checks, so both paths agree on the top value.
        /// </summary>
        private void toolStripMenuItemBrakeMinimumDefault_Click(object sender, EventArgs e)
        {
            trackBarBrakeMinimum.Value = BRMINDEFAULT;
            bool valueUp = true;
            UpdateTrackbarsToShowNewValues(valueUp);
        }

        private void toolStripMenuItemBrakeMinimumMin_Click(object sender, EventArgs e)
        {
            trackBarBrakeMinimum.Value = BMINMIN;
            bool valueUp = true;
            UpdateTrackbarsToShowNewValues(valueUp);
        }

        private void toolStripMenuItemBrakeMinimumMax_Click(object sender, EventArgs e)
        {
            trackBarBrakeMinimum.Value = BMINMAX;
            bool valueUp = true;
            UpdateTrackbarsToShowNewValues(valueUp);
        }

        /// <summary>
        /// Throttle-minimum presets. The Max item assigns TMINMAX, held to the slider's own
        /// ceiling, which is TMINMAX_RX8G2 (20) on M2TM, M3TM, M4TM and QSTM as for the step button.
        /// </summary>
        private void toolStripMenuItemThrottleMinimumDefault_Click_1(object sender, EventArgs e)
        {
            trackBarThrottleMinimum.Value = THMINDEFAULT;
            bool valueUp = true;
            UpdateTrackbarsToShowNewValues(valueUp);
        }

        private void toolStripMenuItemThrottleMinimumMin_Click_1(object sender, EventArgs e)
        {
            trackBarThrottleMinimum.Value = TMINMIN;
            bool valueUp = true;
            UpdateTrackbarsToShowNewValues(valueUp);
        }

        private void toolStripMenuItemThrottleMinimumMax_Click_1(object sender, EventArgs e)
        {
            trackBarThrottleMinimum.Value = Math.Min(TMINMAX, trackBarThrottleMinimum.Maximum);
            bool valueUp = true;
            UpdateTrackbarsToShowNewValues(valueUp);
        }

        /// <summary>
        /// Active brake has Max and Min items only, with no default preset.
        /// </summary>
        private void toolStripMenuItemActiveBrakeMax_Click(object sender, EventArgs e)
        {
            trackBarActiveBrake.Value = ABMAX;
            bool valueUp = true;
            UpdateTrackbarsToShowNewValues(valueUp);
        }

        private void toolStripMenuItemActiveBrakeMin_Click(object sender, EventArgs e)
        {
            trackBarActiveBrake.Value = ABMIN;
            bool valueUp = true;
            UpdateTrackbarsToShowNewValues(valueUp);
        }

        /// <summary>
        /// Timing-advance presets. Besides the maximum, minimum and default, there is a fourth
        /// preset, TASENSORLESS.
        /// </summary>
        private void toolStripMenuItemTimingAdvanceMax_Click(object sender, EventArgs e)
        {
            trackBarTimingAdvance.Value = TAMAX;
            bool valueUp = true;
            UpdateTrackbarsToShowNewValues(valueUp);
        }

        private void toolStripMenuItemTimingAdvanceMin_Click(object sender, EventArgs e)
        {
            trackBarTimingAdvance.Value = TAMIN;
            bool valueUp = true;
            UpdateTrackbarsToShowNewValues(valueUp);
        }

        private void toolStripMenuItemTimingAdvanceDefault_Click(object sender, EventArgs e)
        {
            trackBarTimingAdvance.Value = TADEFAULT;
            bool valueUp = true;
            UpdateTrackbarsToShowNewValues(valueUp);
        }

        private void toolStripMenuItemTimingAdvanceSensorless_Click(object sender, EventArgs e)
        {
            trackBarTimingAdvance.Value = TASENSORLESS;
            bool valueUp = true;
            UpdateTrackbarsToShowNewValues(valueUp);
        }

        /// <summary>
        /// The boost items assign BSTMAX, BSTMIN or BSTDEFAULT.
        /// </summary>
        private void toolStripMenuItemBoostMax_Click(object sender, EventArgs e)
        {
            trackBarBoost.Value = BSTMAX;
            bool valueUp = true;
            UpdateTrackbarsToShowNewValues(valueUp);
        }

        private void toolStripMenuItemBoostMin_Click(object sender, EventArgs e)
        {
            trackBarBoost.Value = BSTMIN;
            bool valueUp = true;
            UpdateTrackbarsToShowNewValues(valueUp);
        }

        private void toolStripMenuItemBoostDefault_Click(object sender, EventArgs e)
        {
            trackBarBoost.Value = BSTDEFAULT;
            bool valueUp = true;
            UpdateTrackbarsToShowNewValues(valueUp);
        }

        private void toolStripDragBrakeComboBox_Changed(object sender, EventArgs e)
        {
            // With no selected item there is nothing to map, so the trackbar and the refresh are
            // left untouched.
            if (toolStripDragBrakeComboBox.SelectedItem != null)
            {
                string userChoice = toolStripDragBrakeComboBox.SelectedItem.ToString();
                // The selected item's text, the mode string "oneortwo" and the dbVals array go to
                // LEDValueChooser. Its GetArrayValueCorrespondingToSelection result becomes the
                // trackbar value directly, so it must fall inside the trackbar's range. Unlike the
                // drag-brake menu items, this path does not recolour the LED labels.
                LEDValueChooser dragbrakeVC = new LEDValueChooser("oneortwo", dbVals, userChoice);
                trackBarDragBrake.Value = dragbrakeVC.GetArrayValueCorrespondingToSelection();
                bool valueUp = true;
                UpdateTrackbarsToShowNewValues(valueUp);
            }
        }

        private void toolStripReverseStrengthComboBox_Changed(object sender, EventArgs e)
        {
            if (toolStripReverseStrengthComboBox.SelectedItem != null)
            {
                string userChoice = toolStripReverseStrengthComboBox.SelectedItem.ToString();
                // Same mapping with rsVals and mode "oneortwo".
                LEDValueChooser rsTemp = new LEDValueChooser("oneortwo", rsVals, userChoice);
                trackBarReverseStrength.Value = rsTemp.GetArrayValueCorrespondingToSelection();
                bool valueUp = true;
                UpdateTrackbarsToShowNewValues(valueUp);
            }
        }

        private void toolStripBrakeStrengthComboBox_Changed(object sender, EventArgs e)
        {
            if (toolStripBrakeStrengthComboBox.SelectedItem != null)
            {
                string userChoice = toolStripBrakeStrengthComboBox.SelectedItem.ToString();
                // Same mapping with bsVals and mode "oneortwo".
                LEDValueChooser bsTemp = new LEDValueChooser("oneortwo", bsVals, userChoice);
                trackBarBrakeStrength.Value = bsTemp.GetArrayValueCorrespondingToSelection();
                bool valueUp = true;
                UpdateTrackbarsToShowNewValues(valueUp);
            }
        }

        private void toolStripCurrentLimitComboBox_Changed(object sender, EventArgs e)
        {
            if (toolStripCurrentLimitComboBox.SelectedItem != null)
            {
                string userChoice = toolStripCurrentLimitComboBox.SelectedItem.ToString();
                // Current limit is the only list here that passes the mode "singlestep" with its
                // clVals array.
                LEDValueChooser clTemp = new LEDValueChooser("singlestep", clVals, userChoice);
                trackBarCurrentLimit.Value = clTemp.GetArrayValueCorrespondingToSelection();
                bool valueUp = true;
                UpdateTrackbarsToShowNewValues(valueUp);
            }
        }

        private void toolStripNeutralWidthComboBox_Changed(object sender, EventArgs e)
        {
            if (toolStripNeutralWidthComboBox.SelectedItem != null)
            {
                string userChoice = toolStripNeutralWidthComboBox.SelectedItem.ToString();
                // Same mapping with nwVals and mode "oneortwo".
                LEDValueChooser nwTemp = new LEDValueChooser("oneortwo", nwVals, userChoice);
                trackBarNeutralWidth.Value = nwTemp.GetArrayValueCorrespondingToSelection();
                bool valueUp = true;
                UpdateTrackbarsToShowNewValues(valueUp);
            }
        }

        private void toolStripPushControlComboBox_Changed(object sender, EventArgs e)
        {
            if (toolStripPushControlComboBox.SelectedItem != null)
            {
                string userChoice = toolStripPushControlComboBox.SelectedItem.ToString();
                // Same mapping with pcVals and mode "oneortwo".
                LEDValueChooser pcTemp = new LEDValueChooser("oneortwo", pcVals, userChoice);
                trackBarPushControl.Value = pcTemp.GetArrayValueCorrespondingToSelection();
                bool valueUp = true;
                UpdateTrackbarsToShowNewValues(valueUp);
            }
        }

        private void toolStripTimingAdvanceComboBox_Changed(object sender, EventArgs e)
        {
            if (toolStripTimingAdvanceComboBox.SelectedItem != null)
            {
                string userChoice = toolStripTimingAdvanceComboBox.SelectedItem.ToString();
                // Timing advance passes the mode "timing" with taVals.
                LEDValueChooser taTemp = new LEDValueChooser("timing", taVals, userChoice);
                trackBarTimingAdvance.Value = taTemp.GetArrayValueCorrespondingToSelection();
                bool valueUp = true;
                UpdateTrackbarsToShowNewValues(valueUp);
            }
        }

        private void mouseoverFirmwareUpdateComboBox(object sender, EventArgs e)
        {
            // Opens the firmware-version list as soon as this handler fires, with no click needed.
            comboBoxFirmwareVersions.DroppedDown = true;
        }

        private void checkBoxSensoredOnly_CheckedChanged(object sender, EventArgs e)
        {
            // The flag stops re-entry. The handler below changes the dual-drive box's Checked,
            // which raises that box's CheckedChanged event. That event sees the flag already true
            // and skips its work, so each click runs exactly one of the two paired handlers.
            if (suppressCheckboxEvent == false)
            {
                suppressCheckboxEvent = true;
                doEverythingThatSensoredOnlyCheckboxDoes();
                // Cleared only after the work returns normally. If the called method throws, the
                // flag stays true and both checkbox handlers keep skipping their work.
                suppressCheckboxEvent = false;
                // Set only on the path that did real work, never for changes made from code while
                // the flag was up.
                showSensoredDialog = true;
            }
        }

        private void checkBoxDualDriveMode_CheckedChanged(object sender, EventArgs e)
        {
            if (suppressCheckboxEvent == false)
            {
                suppressCheckboxEvent = true;
                doEverythingThatDualDriveModeCheckboxDoes();
                suppressCheckboxEvent = false;
                showSensoredDialog = true;
            }
            // This trace sits outside the guard, so it is written even for the suppressed event
            // raised by the sensored-only handler.
            Debug.WriteLine("Dual drive mode event fired");
        }

        private void checkBoxRX8sensored_CheckedChanged(object sender, EventArgs e)
        {
            // This handler sets the flag without checking it first. While it moves both main
            // checkboxes to opposite states, their full handlers are skipped, so no dashboard
            // decoration or trackbar refresh happens on this path.
            suppressCheckboxEvent = true;
            if (checkBoxRX8sensored.Checked == false)
            {
                checkBoxDualDriveMode.Checked = true;
                checkBoxSensoredOnly.Checked = false;
                // Unchecked means dual drive, stored as 0 in the single sensored_only slot.
                // Checked stores 1. Unlike the main handlers, the per-profile custom slots are
                // never consulted here.
                formattedForTrackbarCurrentUserValues[sensored_only] = 0;
            }
            else
            {
                checkBoxSensoredOnly.Checked = true;
                checkBoxDualDriveMode.Checked = false;
                formattedForTrackbarCurrentUserValues[sensored_only] = 1;
            }
            suppressCheckboxEvent = false;
        }

        //Sensored Only Checkbox Functions Encapsulated
        private void doEverythingThatSensoredOnlyCheckboxDoes()
        {
            // Reads the sensored-only box's new state and makes the dual-drive box the opposite.
            // It updates the dashboard decoration and records the flag. The device version string
            // is parsed as a 16-bit integer, and the same parse is repeated further down to choose
            // where the flag is stored.
            int convertedVersion = Convert.ToInt16(strdeviceVersion);
            int short_version = convertedVersion;
            if (checkBoxSensoredOnly.Checked == false)
            {
                // false is sensored only removed
                // remove decoration from the dashboard
                string path = Application.StartupPath;
                int bool_value = 0;
                // DecorateDash receives the startup folder and 0 to remove the sensored
                // decoration, or 1 to add it.
                DecorateDash(path, bool_value);
                // Setting the partner box raises its CheckedChanged event, which the caller's
                // suppressCheckboxEvent flag turns into a no-op apart from its trace line.
                checkBoxDualDriveMode.Checked = true;
                int dashboard_version = Convert.ToInt16(strdeviceVersion);
                // From version 208 on, the flag is kept per custom profile. Position TPROMAX - 1
                // writes sensor_run_only_custom_1 and lblSO, and TPROMAX writes
                // sensor_run_only_custom_2 and lblSO2. For example, version 210 on the TPROMAX
                // profile clears only the second slot. On any ordinary profile nothing is stored,
                // although the dashboard and partner box have already changed.
                if (dashboard_version >= 208)
                {
                    // and update the sensored checkbox as well
                    if (trackBarTimingProfile.Value == TPROMAX - 1) // we are on the edited profile
                    {
                        formattedForTrackbarCurrentUserValues[sensor_run_only_custom_1] = 0; // not sensored
                        lblSO = 0;
                    }
                    else if (trackBarTimingProfile.Value == TPROMAX)
                    {
                        formattedForTrackbarCurrentUserValues[sensor_run_only_custom_2] = 0; // not sensored
                        lblSO2 = 0;
                    }
                    else
                    {
                        // We are not making an adjustment here, or for any normal timing profiles
                    }
                }
                else
                {
                    // Below version 208, the single sensored_only slot holds the choice for all
                    // profiles.
                    formattedForTrackbarCurrentUserValues[sensored_only] = 0; // not sensored
                }
            }
            else
            // true is sensored only selected
            {
                // add decoration to the dashboard
                string path = Application.StartupPath;
                int bool_value = 1;
                // Same steps as the other branch, with the decoration added and the value 1
                // written in place of 0.
                DecorateDash(path, bool_value);
                // and remove it from the other one
                checkBoxDualDriveMode.Checked = false;
                int dashboard_version = Convert.ToInt16(strdeviceVersion);
                // The same version and profile rule as above selects which slot receives 1.
                if (dashboard_version >= 208)
                {
                    // and update the sensored checkbox as well
                    if (trackBarTimingProfile.Value == TPROMAX - 1) // we are on the edited profile
                    {
                        formattedForTrackbarCurrentUserValues[sensor_run_only_custom_1] = 1; // sensored
                        lblSO = 1;
                    }
                    else if (trackBarTimingProfile.Value == TPROMAX)
                    {
                        formattedForTrackbarCurrentUserValues[sensor_run_only_custom_2] = 1; // sensored
                        lblSO2 = 1;
                    }
                    else
                    {
                        // We are not making an adjustment here, or for any normal timing profiles
                    }
                }
                else
                {
                    formattedForTrackbarCurrentUserValues[sensored_only] = 1; // sensored
                }
            }
            bool valueUp = true;
            // The refresh runs on every path, including the ordinary-profile case where no stored
            // value changed.
            UpdateTrackbarsToShowNewValues(valueUp);
        }

        //Dual Drive Mode Checkbox Functions Encapsulated
        private void doEverythingThatDualDriveModeCheckboxDoes()
        {
            // The dual-drive counterpart, with the sense inverted. Unchecking dual drive means
            // sensored only and writes 1, and checking it writes 0. Slot selection by version and
            // profile is the same as in the sensored-only method.
            int convertedVersion = Convert.ToInt16(strdeviceVersion);
            int short_version = convertedVersion;
            if (checkBoxDualDriveMode.Checked == false)
            {
                string path = Application.StartupPath;
                // Dual drive turned off, so the sensored decoration is added, the opposite of the
                // value passed for the same box state in the sensored-only method.
                int bool_value = 1; // decorate sensored only selected
                DecorateDash(path, bool_value);

                // This raises the sensored-only box's event, which does nothing apart from being
                // raised because the caller holds suppressCheckboxEvent.
                checkBoxSensoredOnly.Checked = true;
                int dashboard_version = Convert.ToInt16(strdeviceVersion);
                // and update the sensored checkbox as well
                if (dashboard_version >= 208)
                {
                    if (trackBarTimingProfile.Value == TPROMAX - 1) // we are on the edited profile
                    {
                        formattedForTrackbarCurrentUserValues[sensor_run_only_custom_1] = 1; // sensored
                        lblSO = 1;
                    }
                    else if (trackBarTimingProfile.Value == TPROMAX)
                    {
                        formattedForTrackbarCurrentUserValues[sensor_run_only_custom_2] = 1; // sensored
                        lblSO2 = 1;
                    }
                    else
                    {
                        // We are not making an adjustment here, or for any normal timing profiles
                    }
                }
                else
                {
                    formattedForTrackbarCurrentUserValues[sensored_only] = 1; // sensored 
                }
            }
            else
            {
                string path = Application.StartupPath;
                // Dual drive turned on, so the decoration is removed and, through the same version
                // and profile branches, 0 is stored.
                int bool_value = 0; // remove decoration from sensored only selected
                DecorateDash(path, bool_value);

                checkBoxSensoredOnly.Checked = false;

                // and update the sensored checkbox as well
                int dashboard_version = Convert.ToInt16(strdeviceVersion);
                if (dashboard_version >= 208)
                {
                    if (trackBarTimingProfile.Value == TPROMAX - 1) // we are on the edited profile
                    {
                        formattedForTrackbarCurrentUserValues[sensor_run_only_custom_1] = 0; // not sensored
                        lblSO = 0;
                    }
                    else if (trackBarTimingProfile.Value == TPROMAX)
                    {
                        formattedForTrackbarCurrentUserValues[sensor_run_only_custom_2] = 0; // not sensored
                        lblSO2 = 0;
                    }
                    else
                    {
                        // We are not making an adjustment here, or for any normal timing profiles
                    }
                }
                else
                {
                    formattedForTrackbarCurrentUserValues[sensored_only] = 0; // not sensored
                }
            }
            bool valueUp = true;
            UpdateTrackbarsToShowNewValues(valueUp);
        }

        private void BrakeFrequencyTextBoxTestValue()
        {
            // Empty text is skipped entirely, with no message and no change to lblBF.
            if (brakeFrequencyTextBox.Text != "")
            {
                try
                {
                    Debug.WriteLine("Testing Brake Frequency");
                    // Convert.ToInt32 throws FormatException for non-numeric text and
                    // OverflowException beyond the Int32 range. The range check throws on purpose,
                    // so all three failures reach the same catch. For example, with limits 1 to
                    // 32, "8" is stored, while "40" or "abc" shows the error.
                    int x = System.Convert.ToInt32(brakeFrequencyTextBox.Text);
                    if ((x < BFMIN) || (x > BFMAX))
                    {
                        throw new System.Exception();
                    }
                    else
                    {
                        // lblBF is written only for an in-range number, so a failed entry leaves
                        // the previous value in place.
                        lblBF = x;
                    }
                }
                catch
                {
                    string val = BFMAX.ToString();
                    string val2 = BFMIN.ToString();
                    // The message states the current BFMIN and BFMAX, so it follows any change to
                    // those limits without editing the text.
                    string version_msg = CustomMessageBox.MyMessageBox.ShowBox("Invalid value for Brake Frequency. \nEnter a number from " + val2 + " to " + val, 255, 0, 0);
                    if (version_msg.Equals("1"))
                    {
                    }
                    if (version_msg.Equals("2"))
                    {
                    }
                    // Focus returns to the box, so the user can correct the entry.
                    brakeFrequencyTextBox.Focus();
                }
            }
        }

        /// <summary>
        /// Same check for throttle frequency, with range TFMIN..TFMAX. It stores into lblTF only on
        /// success, skips empty text, and refocuses the box on any failure.
        /// </summary>
        private void ThrottleFrequencyTextBoxTestValue()
        {
            if (throttleFrequencyTextBox.Text != "")
            {
                try
                {
                    Debug.WriteLine("Testing Throttle Frequency");
                    int x = System.Convert.ToInt32(throttleFrequencyTextBox.Text);
                    if ((x < TFMIN) || (x > TFMAX))
                    {
                        throw new System.Exception();
                    }
                    else
                    {
                        lblTF = x;
                    }
                }
                catch
                {
                    string val = TFMAX.ToString();
                    string val2 = TFMIN.ToString();
                    string version_msg = CustomMessageBox.MyMessageBox.ShowBox("Invalid value for Throttle Frequency. \nEnter a number from " + val2 + " to " + val, 255, 0, 0);
                    if (version_msg.Equals("1"))
                    {
                    }
                    if (version_msg.Equals("2"))
                    {
                    }
                    throttleFrequencyTextBox.Focus();
                }
            }
        }

        /// <summary>
        /// Same check for max power increment, with range MPIMIN..MPIMAX and result in lblMPI.
        /// Empty text is ignored, and a bad value leaves lblMPI unchanged.
        /// </summary>
        private void MaxPowerIncrementTextBoxTestValue()
        {
            if (textBoxMaxPowerIncrement.Text != "")
            {
                try
                {
                    Debug.WriteLine("Testing Max Power Increment");
                    int x = System.Convert.ToInt32(textBoxMaxPowerIncrement.Text);
                    if ((x < MPIMIN) || (x > MPIMAX))
                    {
                        throw new System.Exception();
                    }
                    else
                    {
                        lblMPI = x;
                    }
                }
                catch
                {
                    string val = MPIMAX.ToString();
                    string val2 = MPIMIN.ToString();
                    string version_msg = CustomMessageBox.MyMessageBox.ShowBox("Invalid value for Max Power Increment. \nEnter a number from " + val2 + " to " + val, 255, 0, 0);
                    if (version_msg.Equals("1"))
                    {
                    }
                    if (version_msg.Equals("2"))
                    {
                    }
                    textBoxMaxPowerIncrement.Focus();
                }
            }
        }


        /// <summary>
        /// Shows the stored RPM pair for a profile. TPROMAX reads the second pair, lblRPM_END2 and
        /// lblRPM_START2, and every other position, ordinary profiles included, reads the first
        /// pair.
        /// </summary>
        private void PopulateRPMControlsWithUserValues(int timingprofile)
        {
            int endrpm;
            int startrpm;
            if (timingprofile == TPROMAX) // cst profile
            {
                endrpm = lblRPM_END2;
                startrpm = lblRPM_START2;
            }
            else
            {
                endrpm = lblRPM_END;
                startrpm = lblRPM_START;
            }
            int rpmnumerator = 15312500;

            // The shown number is a fixed constant divided by the stored value, using integer
            // division that truncates. For example, a stored 5000 shows 3062.
            int valend = rpmnumerator / endrpm;
            // Only the end value is range-checked. A stored value above the constant gives 0, and
            // a stored 77 gives 198863; both fall outside 1..196608 and are replaced by
            // ENDRPMDEFAULT. The start value is shown as computed.
            if ((valend < 1) || (valend > 196608))
                valend = ENDRPMDEFAULT;

            textBoxEndRPM.Text = valend.ToString();
            // The dashboard label copies the text box, so both always show the same end value.
            labelDashEndRPM.Text = textBoxEndRPM.Text;

            int valstart = rpmnumerator / startrpm;

            // Cleared first, so the list always holds exactly one entry: the start value for this
            // profile.
            listBoxStartRPM.Items.Clear();
            listBoxStartRPM.Items.Add(valstart.ToString());
            labelDashStartRPM.Text = valstart.ToString();
        }

        /// <summary>
        /// Checks only that the End RPM text parses as an Int32. The parsed number is not kept and
        /// is not compared with the range in the message. Empty text does nothing.
        /// </summary>
        private void DoAllTheStuffThatTheEndRPMTextBoxDoes()
        {
            if (textBoxEndRPM.Text != "")
            {
                try
                {
                    Debug.WriteLine("Testing End RPM");
                    int x = System.Convert.ToInt32(textBoxEndRPM.Text);
                    // On a successful parse, focus moves on to the Calc RPM button. On failure,
                    // the catch shows the message and puts focus back in the text box.
                    buttonCalcRPM.Focus();
                }
                catch
                {
                    string version_msg = CustomMessageBox.MyMessageBox.ShowBox("Invalid value for End RPM. \nEnter a number from 800 to 99999", 255, 0, 0);
                    if (version_msg.Equals("1"))
                    {
                    }
                    if (version_msg.Equals("2"))
                    {
                    }
                    textBoxEndRPM.Focus();
                }
            }
        }


    }
}
