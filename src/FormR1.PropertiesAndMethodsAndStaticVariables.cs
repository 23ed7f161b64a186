/*
 * Holds the value limits and the event handlers of the controller setup form. Most handlers turn a
 * user's choice into stored setup fields (lblTF, lblBF, lblVBFC, lblTD and the like) or call
 * shared refresh routines such as UpdateTrackbarsToShowNewValues. Turbo delay and ramp edits are
 * stored only when the timing profile trackbar is on one of its two top positions. Locked spec
 * mode forces profile 1 and hides several control groups. The data-log button hides this form and
 * opens a graph form, and EnableConnectionCheckerAndShowForm either shows this form again or
 * closes it when a different controller type is reported.
 */
using System;
using System.Windows.Forms;



namespace SelnoMex
{
	public partial class FormR1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Default timing profile number, inside the TPROMIN..TPROMAX range of 1 to 7.
		/// </summary>
		private static byte DEF_TP = ((byte) 3);
		/// <summary>
		/// Lower bounds of the setup values; each pairs with the MAX field of the same prefix below
		/// to give an inclusive range, for example DBMIN 1 with DBMAX 100.
		/// </summary>
		private static int DBMIN = 1;
		private static int TAMIN = 0;
		private static int NWMIN = 0;
		private static int RSMIN = 0;
		private static int BSMIN = 0;
		private static int VCMIN = 1;
		private static int TPMIN = 1;
		private static int MTMIN = 1;
		private static int PCMIN = 0;
		private static int CLMIN = 1;
		private static int THMIN = 1;
		private static int BSTMIN = 0;
		private int TBMIN = 0; // not static: FormR1.ConvertValuesTakenFromESC.TimingAndVoltage.cs reads it as this.TBMIN
		private static int TDMIN = 0;
		private static int TMMIN = 0;
		private static int TPROMIN = 1;
		private static int TMINMIN = 0;
		private static int BMINMIN = 0;
		private static int NEW_NWMIN = 8;
		private static int ABMIN = 0;
		private static int BDMIN = 0;
		/// <summary>
		/// The brake frequency range of 750 to 12000 matches exactly what
		/// comboBoxBrakeFrequency_SelectedIndexChanged can store. Throttle choices store 2500 to
		/// 12000, which lies inside TFMIN..TFMAX.
		/// </summary>
		private static int BFMIN = 750;
		private static int TFMIN = 2000;
		private static int RDMIN = 0;
		private static int CELLMIN = 1;
		private static int MPIMIN = 1;
		private static int VBFSMIN = 1;
		private static int VBFCMIN = 0;
		private static int POWERMIN = 1;
		private static int POWER_DELAY_MIN = 1;
		private static int LAUNCH_BOOST_MIN = 0;
		private static int LAUNCH_POWER_MIN_280 = 0;
		private int TURBO_DUAL_MIN_280 = 0; // not static: read as this.TURBO_DUAL_MIN_280
		private static int min_timing_mix = 0;
		private static int max_timing_mix = 100;

		/// <summary>
		/// Upper bounds for the MIN fields above. Where a name has a suffix such as _RX8, _RSSPEC,
		/// _280 or _RX8G2, it is a second upper bound for the same value.
		/// </summary>
		private static int DBMAX = 100;
		private static int TAMAX = 30;
		private static int NWMAX = 100;
		private static int RSMAX = 100;
		private static int BSMAX = 100;
		private static int VCMAX = 4;
        private static int VCMAX_RX8 = 7;
        private static int VCMAX_RSSPEC = 3;
        private static int TPMAX = 7;
		private static int MTMAX = 6;
		private static int PCMAX = 100;
		private static int CLMAX = 10;
		private static int THMAX = 7;
		private static int BSTMAX = 60;
		private static int TBMAX = 60;
		private static int TDMAX = 1;
		private static int TMMAX = 100;
		/// <summary>
		/// Timing profiles run from 1 to 7. The turbo delay and ramp handlers treat TPROMAX - 1 (6)
		/// and TPROMAX (7) as the two profiles with their own stored values.
		/// </summary>
		private static int TPROMAX = 7;
		private static int TMINMAX = 30;  //signed
		private static int TMINMAX_280 = 100;
        private static int TMINMAX_RX8G2 = 20;
		private static int BMINMAX = 30;  //signed
		private static int ABMAX = 6;
		private static int BDMAX = 195;
		private static int BFMAX = 12000;
		private static int TFMAX = 12000;
		private static int RDMAX = 2;
		private static int CELLMAXRSX = 3;
		private static int CELLMAXRSG2 = 3;     //RSG2 
        private static int CELLMAXRX8G2 = 6;          //RX8G2 
        private static int MPIMAX = 10;
		private static int VBFSMAX = 10;
		/// <summary>
		/// The brake curve combo gives a magnitude of 0 to 15 plus a separate sign flag in
		/// lblVBF_SIGN, so the magnitude alone never reaches this bound.
		/// </summary>
		private static int VBFCMAX = 32;        //signed
		private static int POWERMAX = 30;
		private static int POWER_DELAY_MAX = 30;
		private static int LAUNCH_BOOST_MAX = 10;
		private static int LAUNCH_BOOST_MAX_DRAG = 30;
		private static int LAUNCH_POWER_MAX_280 = 100;
		private static int TURBO_DUAL_MAX_280 = 30;
       


        #region       FormR1    methods

        /// <summary>
        /// Puts a preset end RPM into the text box and moves focus there, so the user can see and
        /// edit the value. The next four handlers work the same way with other presets.
        /// </summary>
        private void toolStripMenuItem16_Click(object sender, System.EventArgs e)
		{
			textBoxEndRPM.Text = "4500";
			textBoxEndRPM.Focus();
		}

		private void toolStripMenuItem17_Click(object sender, System.EventArgs e)
		{
			textBoxEndRPM.Text = "4000";
			textBoxEndRPM.Focus();
		}

		private void toolStripMenuItem18_Click(object sender, System.EventArgs e)
		{
			textBoxEndRPM.Text = "4500";
			textBoxEndRPM.Focus();
		}

		private void toolStripMenuItem19_Click(object sender, System.EventArgs e)
		{
			textBoxEndRPM.Text = "5000";
			textBoxEndRPM.Focus();
		}

		private void toolStripMenuItem20_Click(object sender, System.EventArgs e)
		{
			textBoxEndRPM.Text = "5500";
			textBoxEndRPM.Focus();
		}

		private void listBox1_SelectedIndexChanged(object sender, System.EventArgs e)
		{

			// Any selection in the list shows the update button and makes it usable.
			buttonDoUpdate.Enabled = true;
			buttonDoUpdate.Visible = true;
		}

		private void numericUpDown3_ValueChanged(object sender, System.EventArgs e)
		{
			// With profile 6 the value goes to lblTD, and with profile 7 to lblTD2, so each of the
			// two profiles keeps its own delay. On profiles 1 to 5 the edit is not stored and the
			// dash label is left unchanged.
			if (trackBarTimingProfile.Value == (TPROMAX - 1))
			{
				lblTD = numericUpDown3.Value;
				labelDashTurboDelay.Text = numericUpDown3.Value.ToString();
			}
			else if (trackBarTimingProfile.Value == TPROMAX)
			{
				lblTD2 = numericUpDown3.Value;
				labelDashTurboDelay.Text = numericUpDown3.Value.ToString();
			}
		}

		private void numericUpDownTurboRamp_ValueChanged(object sender, System.EventArgs e)
		{
			// Same split as the turbo delay handler: profile 6 writes lblTR, profile 7 writes
			// lblTR2, and other profiles ignore the change.
			if (trackBarTimingProfile.Value == (TPROMAX - 1))
			{
				lblTR = numericUpDownTurboRamp.Value;
				labelDashTurboRamp.Text = numericUpDownTurboRamp.Value.ToString();
			}
			else if (trackBarTimingProfile.Value == TPROMAX)
			{
				lblTR2 = numericUpDownTurboRamp.Value;
				labelDashTurboRamp.Text = numericUpDownTurboRamp.Value.ToString();
			}
		}

		private void checkBoxSpecMode_CheckedChanged(object sender, System.EventArgs e)
		{
			if (checkBoxSpecMode.Checked)
			{
				labelDashSpecMode.Text = "Locked Spec Mode: On";
				DoAllTheStuffThatTheSpecModeCheckBoxDoes();
			}
			else
			{
				// Leaving locked mode turns the profile controls back on. The dash text then
				// depends only on whether the trackbar is on profile 1 (TPROMIN).
				EnableTimingProfileControls();
				
				if (trackBarTimingProfile.Value == TPROMIN)
				{
					labelDashSpecMode.Text = "Spec Stock Mode: On";
				}
				else
				{
					labelDashSpecMode.Text = "Spec Stock Mode: Off";
				}
			}
		}

		public void DoAllTheStuffThatTheSpecModeCheckBoxDoes()
		{
			// The trackbar is set to profile 1 before the dash is refreshed, so the dash shows
			// profile 1's values. Only after that are the profile controls disabled and the other
			// groups hidden.
			labelTimingProfileLED.Text = "1";
			trackBarTimingProfile.Value = 1;
			UpdateDashControlsToShowTimingProfileValues(trackBarTimingProfile.Value);
			DisableTimingProfileControls();

			HideBoostControls();
			HideSensoredOnlyControls();
			HideDualDriveControls();
			HideStartEndRPMControls();
			HideTurboBoostControls();
            HideTimingAdvanceControls();
		}

		private void buttonExportSetup_Click(object sender, System.EventArgs e)
		{
            // Exporting only shows further menus here; the export itself happens through those
            // menus.
            buttonExportSetupShowHiddenMenus();
		}

		private void Form_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{			
			// Only file drops are accepted, as a copy. Any other data gets None, so Form_DragDrop
			// is not raised for it.
			if(e.Data.GetDataPresent(DataFormats.FileDrop))
				e.Effect = DragDropEffects.Copy;
			else
				e.Effect = DragDropEffects.None;
		}

		private void Form_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			// The dropped file paths in e are not read here. The drop runs the same routine as the
			// load setup button.
			DoAllTheStuffThatTheLoadSetupButtonNormallyDoes();
		}

		private void radioButtonBEC6V_CheckedChanged(object sender, System.EventArgs e)
		{
            // A radio button raises CheckedChanged both when it is checked and when it is cleared.
            // Switching from 8V to 6V therefore runs this refresh and the 8V handler's refresh.
            UpdateTrackbarsToShowNewValues(true);
			System.Diagnostics.Debug.WriteLine("6v BEC selected");
		}

		private void radioButtonBEC8V_CheckedChanged_1(object sender, System.EventArgs e)
		{
           UpdateTrackbarsToShowNewValues(true);
           System.Diagnostics.Debug.WriteLine("8v BEC selected");
		}

		private void buttonDataLog_Click(object sender, System.EventArgs e)
		{
            // The form is hidden, not closed, so it stays alive and
            // EnableConnectionCheckerAndShowForm can make it visible again. The graph form is
            // given the same _stateMgr.
            this.Visible = false;
            frmGraph = new FormGraphMain(_stateMgr);
            frmGraph.Show();
		}

		public void EnableConnectionCheckerAndShowForm(string devtype, string devversion)
		{
            // Both the type and the version must match the stored strings. A type match with a
            // different version still takes the closing branch.
            if (devtype == strdeviceType && devversion == strdeviceVersion)
            {
                this.Visible = true;
                checkConnection = true;

            }
            else
            {
                int buttons = 6;
                string majorMessage = "Wrong ESC Type Connected, Closing...";

                string answer;
                answer = CustomMessageBox.MyMessageBox.ShowBox(buttons, majorMessage, 255, 0, 0);
                System.Diagnostics.Debug.WriteLine("ESC was switched in graph GUI");
                // The flag is set before Close is called, so it is already true while the form is
                // closing.
                escDisconnected = true;
                this.Close();

            }

		}

		private void radioButtonFanTempAuto_CheckedChanged(object sender, System.EventArgs e)
		{
            // When suppressFanRadioEvent is set, the change is ignored, so setting these radio
            // buttons from code does not trigger a refresh. The Fan Always On handler below uses
            // the same guard.
            if (suppressFanRadioEvent)
            {
                //ignore this event
            }
            else
            {
                UpdateTrackbarsToShowNewValues(true);
                System.Diagnostics.Debug.WriteLine("Auto Fan Temp selected");
            }
		}

		private void radioButtonFanTempOn_CheckedChanged(object sender, System.EventArgs e)
		{
            if (suppressFanRadioEvent)
            {
                //ignore this event
            }
            else
            {
                UpdateTrackbarsToShowNewValues(true);
                System.Diagnostics.Debug.WriteLine("Fan Always On selected");
            }
		}

		private void brakeFrequencyTextBox_Leave(object sender, System.EventArgs e)
		{
			// Brake frequency, throttle frequency and max power increment text are checked when
			// the box loses focus, not on every keystroke.
			BrakeFrequencyTextBoxTestValue();
		}

		private void throttleFrequencyTextBox_Leave(object sender, System.EventArgs e)
		{
			ThrottleFrequencyTextBoxTestValue();
		}

		private void maxPowerIncrementTextBox_Leave(object sender, System.EventArgs e)
		{
			MaxPowerIncrementTextBoxTestValue();
		}

		private void SendResetPacket() {
			{
				// Sends the reboot request through the shared communication device.
				_commDev.RebootHoldDataLow();
			}
		}

		private void comboBoxThrottleFrequency_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Each label stores a value in Hz that is not its nominal frequency. For example, "2
			// kHz (Aggressive)" stores 2500 and "4 kHz" stores 4500, while 9 to 11 kHz store 9000
			// to 11000. Any selection not listed falls through to 12000.
			if( comboBoxThrottleFrequency.SelectedItem == "2 kHz (Aggressive)" ) {
				lblTF = 2500;
			} else if( comboBoxThrottleFrequency.SelectedItem == "4 kHz" ) {
				lblTF = 4500;
			} else if( comboBoxThrottleFrequency.SelectedItem == "5 kHz" ) {
				lblTF = 5500;
			} else if( comboBoxThrottleFrequency.SelectedItem == "6 kHz" ) {
				lblTF = 6500;
			} else if( comboBoxThrottleFrequency.SelectedItem == "7 kHz" ) {
				lblTF = 7500;
			} else if( comboBoxThrottleFrequency.SelectedItem == "8 kHz" ) {
				lblTF = 8500;
			} else if( comboBoxThrottleFrequency.SelectedItem == "9 kHz" ) {
				lblTF = 9000;
			} else if( comboBoxThrottleFrequency.SelectedItem == "10 kHz" ) {
				lblTF = 10000;
			} else if( comboBoxThrottleFrequency.SelectedItem == "11 kHz" ) {
				lblTF = 11000;
			} else {
				lblTF = 12000;
			}
		}

		private void comboBoxBrakeFrequency_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// "750 Hz (Stronger)" stores 750. Most kHz labels store 500 above their nominal
			// frequency, for example "2 kHz" stores 2500, but "6 kHz" stores 6450 and 9 to 11 kHz
			// store their plain value. Any other selection stores 12000.
			if( comboBoxBrakeFrequency.SelectedItem == "750 Hz (Stronger)" ) {
				lblBF = 750;
			} else if( comboBoxBrakeFrequency.SelectedItem == "2 kHz" ) {
				lblBF = 2500;
			} else if( comboBoxBrakeFrequency.SelectedItem == "3 kHz" ) {
				lblBF = 3500;
			} else if( comboBoxBrakeFrequency.SelectedItem == "4 kHz" ) {
				lblBF = 4500;
			} else if( comboBoxBrakeFrequency.SelectedItem == "5 kHz" ) {
				lblBF = 5500;
			} else if( comboBoxBrakeFrequency.SelectedItem == "6 kHz" ) {
				lblBF = 6450;
			} else if( comboBoxBrakeFrequency.SelectedItem == "7 kHz" ) {
				lblBF = 7500;
			} else if( comboBoxBrakeFrequency.SelectedItem == "8 kHz" ) {
				lblBF = 8500;
			} else if( comboBoxBrakeFrequency.SelectedItem == "9 kHz" ) {
				lblBF = 9000;
			} else if( comboBoxBrakeFrequency.SelectedItem == "10 kHz" ) {
				lblBF = 10000;
			} else if( comboBoxBrakeFrequency.SelectedItem == "11 kHz" ) {
				lblBF = 11000;
			} else {
				lblBF = 12000;
			}
		}

		private void comboBoxBrakeFrequencyCurve_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The magnitude goes to lblVBFC and the sign to lblVBF_SIGN as 0 or 1. For example,
			// "-3" gives lblVBFC 3 and sign 1. "-0" differs from "0" only in its sign flag. An
			// unlisted selection resets both to 0.
			if( comboBoxBrakeFrequencyCurve.SelectedItem == "0" ) {
				lblVBFC = 0;
				lblVBF_SIGN = 0;
			} else if( comboBoxBrakeFrequencyCurve.SelectedItem == "1" ) {
				lblVBFC = 1;
				lblVBF_SIGN = 0;
			} else if( comboBoxBrakeFrequencyCurve.SelectedItem == "2" ) {
				lblVBFC = 2;
				lblVBF_SIGN = 0;
			} else if( comboBoxBrakeFrequencyCurve.SelectedItem == "3" ) {
				lblVBFC = 3;
				lblVBF_SIGN = 0;
			} else if( comboBoxBrakeFrequencyCurve.SelectedItem == "4" ) {
				lblVBFC = 4;
				lblVBF_SIGN = 0;
			} else if( comboBoxBrakeFrequencyCurve.SelectedItem == "5" ) {
				lblVBFC = 5;
				lblVBF_SIGN = 0;
			} else if( comboBoxBrakeFrequencyCurve.SelectedItem == "6" ) {
				lblVBFC = 6;
				lblVBF_SIGN = 0;
			} else if( comboBoxBrakeFrequencyCurve.SelectedItem == "7" ) {
				lblVBFC = 7;
				lblVBF_SIGN = 0;
			} else if( comboBoxBrakeFrequencyCurve.SelectedItem == "8" ) {
				lblVBFC = 8;
				lblVBF_SIGN = 0;
			} else if( comboBoxBrakeFrequencyCurve.SelectedItem == "9" ) {
				lblVBFC = 9;
				lblVBF_SIGN = 0;
			} else if( comboBoxBrakeFrequencyCurve.SelectedItem == "10" ) {
				lblVBFC = 10;
				lblVBF_SIGN = 0;
			} else if( comboBoxBrakeFrequencyCurve.SelectedItem == "11" ) {
				lblVBFC = 11;
				lblVBF_SIGN = 0;
			} else if( comboBoxBrakeFrequencyCurve.SelectedItem == "12" ) {
				lblVBFC = 12;
				lblVBF_SIGN = 0;
			} else if( comboBoxBrakeFrequencyCurve.SelectedItem == "13" ) {
				lblVBFC = 13;
				lblVBF_SIGN = 0;
			} else if( comboBoxBrakeFrequencyCurve.SelectedItem == "14" ) {
				lblVBFC = 14;
				lblVBF_SIGN = 0;
			} else if( comboBoxBrakeFrequencyCurve.SelectedItem == "15" ) {
				lblVBFC = 15;
				lblVBF_SIGN = 0;
			} else if( comboBoxBrakeFrequencyCurve.SelectedItem == "-0" ) {
				lblVBFC = 0;
				lblVBF_SIGN = 1;
			} else if( comboBoxBrakeFrequencyCurve.SelectedItem == "-1" ) {
				lblVBFC = 1;
				lblVBF_SIGN = 1;
			} else if( comboBoxBrakeFrequencyCurve.SelectedItem == "-2" ) {
				lblVBFC = 2;
				lblVBF_SIGN = 1;
			} else if( comboBoxBrakeFrequencyCurve.SelectedItem == "-3" ) {
				lblVBFC = 3;
				lblVBF_SIGN = 1;
			} else if( comboBoxBrakeFrequencyCurve.SelectedItem == "-4" ) {
				lblVBFC = 4;
				lblVBF_SIGN = 1;
			} else if( comboBoxBrakeFrequencyCurve.SelectedItem == "-5" ) {
				lblVBFC = 5;
				lblVBF_SIGN = 1;
			} else if( comboBoxBrakeFrequencyCurve.SelectedItem == "-6" ) {
				lblVBFC = 6;
				lblVBF_SIGN = 1;
			} else if( comboBoxBrakeFrequencyCurve.SelectedItem == "-7" ) {
				lblVBFC = 7;
				lblVBF_SIGN = 1;
			} else if( comboBoxBrakeFrequencyCurve.SelectedItem == "-8" ) {
				lblVBFC = 8;
				lblVBF_SIGN = 1;
			} else if( comboBoxBrakeFrequencyCurve.SelectedItem == "-9" ) {
				lblVBFC = 9;
				lblVBF_SIGN = 1;
			} else if( comboBoxBrakeFrequencyCurve.SelectedItem == "-10" ) {
				lblVBFC = 10;
				lblVBF_SIGN = 1;
			} else if( comboBoxBrakeFrequencyCurve.SelectedItem == "-11" ) {
				lblVBFC = 11;
				lblVBF_SIGN = 1;
			} else if( comboBoxBrakeFrequencyCurve.SelectedItem == "-12" ) {
				lblVBFC = 12;
				lblVBF_SIGN = 1;
			} else if( comboBoxBrakeFrequencyCurve.SelectedItem == "-13" ) {
				lblVBFC = 13;
				lblVBF_SIGN = 1;
			} else if( comboBoxBrakeFrequencyCurve.SelectedItem == "-14" ) {
				lblVBFC = 14;
				lblVBF_SIGN = 1;
			} else if( comboBoxBrakeFrequencyCurve.SelectedItem == "-15" ) {
				lblVBFC = 15;
				lblVBF_SIGN = 1;
			} else {
				lblVBFC = 0;
				lblVBF_SIGN = 0;
			}
		}

        /// <summary>
        /// Maps a controller byte in steps of one: 3 gives 0, 4 gives 1, and so on up to 10, which
        /// gives 7. Values 0 and 1 and anything above 10 return -99, and 2 returns -98. Callers can
        /// tell these invalid results apart from the valid range of 0 to 7.
        /// </summary>
        private int lookupEscValueForVariableBrakeCurve(byte val)
        {
            if (val <= 1)
                return -99;  //invalid

            else if (val <= 2)
                return -98;  //invalid

            else if (val <= 3)
                return 0;

            else if (val <= 4)
                return 1;

            else if (val <= 5)
                return 2;

            else if (val <= 6)
                return 3;

            else if (val <= 7)
                return 4;

            else if (val <= 8)
                return 5;

            else if (val <= 9)
                return 6;

            else if (val <= 10)
                return 7;

            else
                return -99; //invalid
        }
        
	    #endregion
	}
}
