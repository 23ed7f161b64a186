/*
 * Turns the raw settings bytes read from a controller into on-screen state for the R1 screen. Each
 * ConvertValuesTakenFromESC_* method takes the same byte array and reads the bytes at index fields
 * such as active_brake or throttle_frequency. It writes normalised values into the shared
 * formattedForTrackbarCurrentUserValues array and the lbl* fields, and sets combo boxes, radio
 * buttons, the trackbar and the numeric control directly. Most features depend on strdeviceVersion
 * parsed as a number; below each threshold a raw byte at an unknown_* index is copied instead. The
 * variable brake helpers convert in both directions between the 4-bit curve field, the slider
 * position and the lbl* fields, and failures are logged before being rethrown.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Management;
using System.IO.Ports;

namespace SelnoMex
{
	/// <summary>
	/// Screen for R1 devices
	/// </summary>
	public partial class FormR1 : System.Windows.Forms.Form
	{
		/* take values we got from ESC and format them to represent in GUI in trackbar array
		 * for case of active brake we can't just blindly use values taken from esc, as we have any
		 * number of invalid combinations, so we just uniformly force them to a nice set values
		 */
		void ConvertValuesTakenFromESC_Active_Brake(byte[] vals)
		{
			byte[] bytes = new byte[100];
			// bytes becomes a second reference to vals, so nothing is copied and every read below
			// sees the caller's array; the same pattern opens each converter in this class.
			bytes = vals;

			try
			{
				// Converting a byte to Int16 cannot fail, so the catch is reached only through the
				// indexing, for example when vals is null or shorter than the active_brake or
				// stock_brake_pulse index.
				Int16 active_brake_val = Convert.ToInt16(bytes[active_brake]);
				Int16 stock_brake_pulse_val = Convert.ToInt16(bytes[stock_brake_pulse]);


                // Only seven exact byte pairs are recognised, each mapped to slider positions 0 to
                // 6. For example, active 191 with pulse 0 gives position 5 and keeps both bytes as
                // read, while a pair such as 127 with 50 matches nothing and drops to the final
                // else.
                if ((active_brake_val == 0) && (stock_brake_pulse_val == 0))
				{
					// off
					activeBrakeSliderValGeneratedInFormatValuesTakenFromESC = 0;
					formattedForTrackbarCurrentUserValues[active_brake] = 0;
					formattedForTrackbarCurrentUserValues[stock_brake_pulse] = 0;                    
				}
				else if ((active_brake_val == 0) && (stock_brake_pulse_val == 50))
				{
					// stock / continuous brake          
					activeBrakeSliderValGeneratedInFormatValuesTakenFromESC = 1;
					formattedForTrackbarCurrentUserValues[active_brake] = 0;
					formattedForTrackbarCurrentUserValues[stock_brake_pulse] = 50;                   
				}
				else if ((active_brake_val == 0) && (stock_brake_pulse_val == 35))
				{
					// stock / continuous brake
					activeBrakeSliderValGeneratedInFormatValuesTakenFromESC = 2;
					formattedForTrackbarCurrentUserValues[active_brake] = 0;
					formattedForTrackbarCurrentUserValues[stock_brake_pulse] = 35;
				}
				else if ((active_brake_val == 0) && (stock_brake_pulse_val == 25))
				{
					// stock / continuous brake
					activeBrakeSliderValGeneratedInFormatValuesTakenFromESC = 3;
					formattedForTrackbarCurrentUserValues[active_brake] = 0;
					formattedForTrackbarCurrentUserValues[stock_brake_pulse] = 25;
				}
				else if ((active_brake_val == 127) && (stock_brake_pulse_val == 0))
				{
					// brake starts when throttle enters reverse and freq content later falls off below 667
					activeBrakeSliderValGeneratedInFormatValuesTakenFromESC = 4;
					formattedForTrackbarCurrentUserValues[active_brake] = 127;
					formattedForTrackbarCurrentUserValues[stock_brake_pulse] = 0; 
				}
				else if ((active_brake_val == 191) && (stock_brake_pulse_val == 0))
				{
					// brake starts when throttle enters reverse and freq content keeps rising thru 667
					activeBrakeSliderValGeneratedInFormatValuesTakenFromESC = 5;
					formattedForTrackbarCurrentUserValues[active_brake] = 191;
					formattedForTrackbarCurrentUserValues[stock_brake_pulse] = 0; 
				}
				else if ((active_brake_val == 255) && (stock_brake_pulse_val == 0))
				{
					// brake starts when throttle enters reverse and freq content keeps rising thru 750
					activeBrakeSliderValGeneratedInFormatValuesTakenFromESC = 6;
					formattedForTrackbarCurrentUserValues[active_brake] = 255;
					formattedForTrackbarCurrentUserValues[stock_brake_pulse] = 0; 
				}
				else
				{
					// set default/off
					activeBrakeSliderValGeneratedInFormatValuesTakenFromESC = 0;
					formattedForTrackbarCurrentUserValues[active_brake] = 0;
					formattedForTrackbarCurrentUserValues[stock_brake_pulse] = 0;
				}
			}
			catch
			{
				// defaults?
				formattedForTrackbarCurrentUserValues[stock_brake_pulse] = 25;
				formattedForTrackbarCurrentUserValues[active_brake] = 0;
				Debug.WriteLine("Unable to convert Active Brake Value");
				// The caller receives a plain Exception, so it can only tell that the conversion
				// failed, not which index or value caused it.
				throw new Exception();
			}
		}

		void ConvertValuesTakenFromESC_Brake_Duration(byte[] vals)
		{
			byte[] bytes = new byte[100];
			bytes = vals;

			try
			{
			}
			catch
			{
				Debug.WriteLine("Unable to convert Brake Duration Value");
				formattedForTrackbarCurrentUserValues[stock_brake_pulse] = 0;
			}
		}

		void ConvertValuesTakenFromESC_Fan_Turnon(byte[] vals)
		{
			byte[] bytes = new byte[100];
			bytes = vals;

			try
			{
				// only attempt to set the fan on temp if the user has has opted to use new firmware which adds this functionality.
				// checking for 235 right now.
				int version = Convert.ToInt16(strdeviceVersion);
				if (version >= 235 && (strdeviceType == "8XTM" || strdeviceType == "8YTM" || strdeviceType == "M2TM" || strdeviceType == "M3TM" || strdeviceType == "M4TM" || strdeviceType == "RX3T" || strdeviceType == "RG3T" || strdeviceType == "RS3T" || strdeviceType == "RR1T" || strdeviceType == "QSTM"))
				{
					// Only exact equality with FAN_ON_TEMP selects the automatic button; every
					// other byte value, including ones near it, selects always-on.
					if (bytes[fan_on_temp_flash] == FAN_ON_TEMP)
					{
						// set to Show fan until 200F
						lblFAN = FAN_ON_TEMP;

						// We want to set these two widgets silently because otherwise doing it this
						// way will cause the fan event to trigger and rewrite these bytes we just read
						suppressFanRadioEvent = true;
						radioButtonFanTempAuto.Checked = true;
						suppressFanRadioEvent = false;
						formattedForTrackbarCurrentUserValues[fan_on_temp_flash] = bytes[fan_on_temp_flash];

					}
					else
					{
						// set to Always show fan
						lblFAN = FAN_OFF;
						// We want to set these two widgets silently because otherwise doing it this
						// way will cause the fan event to trigger and rewrite these bytes we just read
						suppressFanRadioEvent = true;
						radioButtonFanTempOn.Checked = true;
						suppressFanRadioEvent = false;
					}
					// Account for case where on is 40 and is correct.
					formattedForTrackbarCurrentUserValues[fan_on_temp_flash] = bytes[fan_on_temp_flash];
				}
			}
			catch
			{
				Debug.WriteLine("Unable to convert Fan Turnon Values");
				throw new Exception();
			}
		}

		void ConvertValuesTakenFromESC_Logging(byte[] vals)
		{
			byte[] bytes = new byte[100];
			bytes = vals;

			try
			{
				// The listed types copy the three logging bytes and, from version 254,
				// data_reset_by_brake as well. The version is parsed only on this path, so an
				// unparsable version string makes this method fail only for these types.
				if (strdeviceType == "R2TM" || strdeviceType == "RPTM" || strdeviceType == "M2TM" || strdeviceType == "M3TM" 
				|| strdeviceType == "M4TM" || strdeviceType == "8XTM" || strdeviceType == "8YTM" || strdeviceType == "QSTM" 
				|| strdeviceType == "B2TM" || strdeviceType == "B1TM" || strdeviceType == "RG3T" || strdeviceType == "RX3T" 
				|| strdeviceType == "RS3T" || strdeviceType == "RR1T" || strdeviceType == "SPTM")
				{

					formattedForTrackbarCurrentUserValues[log_samp_freq] = bytes[log_samp_freq];
					formattedForTrackbarCurrentUserValues[log_samp_enable_hi] = bytes[log_samp_enable_hi];
					formattedForTrackbarCurrentUserValues[log_samp_enable_lo] = bytes[log_samp_enable_lo];
					int version = Convert.ToInt16(strdeviceVersion);
					if (version >= 254)
					{
						// They even use Versions for products where we don't ship Ver 254
						formattedForTrackbarCurrentUserValues[data_reset_by_brake] = bytes[data_reset_by_brake];
					}
				}
				else
				{
					// Every other device type copies the same three logging bytes with no version
					// check, so data_reset_by_brake is never taken for them.
					formattedForTrackbarCurrentUserValues[log_samp_freq] = bytes[log_samp_freq];
					formattedForTrackbarCurrentUserValues[log_samp_enable_hi] = bytes[log_samp_enable_hi];
					formattedForTrackbarCurrentUserValues[log_samp_enable_lo] = bytes[log_samp_enable_lo];
				}
			}
			catch
			{
				Debug.WriteLine("Unable to convert logging Enable Values");
				throw new Exception();
			}
		}

		void ConvertValuesTakenFromESC_Throttle_Frequency(byte[] vals)
		{
			byte[] bytes = new byte[100];
			bytes = vals;

			try
			{
				// only attempt to set the throttle frequency if the user has has opted to use new firmware which adds this functionality.
				int version = Convert.ToInt16(strdeviceVersion);
				// Below 253 the throttle_frequency byte is not decoded at all; only the shift_freq
				// byte is copied raw.
				if (version >= 253)
				{
					// Encoded byte b becomes a frequency via 24500000 / (256·b − 80). For b = 12:
					// 3072 − 80 = 2992, and 24500000 / 2992 ≈ 8188.50. The denominator is never
					// zero for a whole b because 80 is not a multiple of 256, and b = 0 gives a
					// negative result that the TFMIN clamp raises.
					double fout = 24500000d / (256 * bytes[throttle_frequency] - 80d);
					// Convert.ToInt32 rounds to the nearest whole number (a midpoint goes to the
					// even neighbour) rather than truncating, so 8188.50… becomes 8189.
					int tfreq = Convert.ToInt32(fout);

					// Now make some change to fix bugs in a later version of ESC

					if (tfreq > TFMAX)
					{
						// Clamping to TFMIN..TFMAX means the array, lblTF and the combo box
						// selection all see a bounded frequency, whatever byte the controller
						// held.
						tfreq = TFMAX;
					}
					if (tfreq < TFMIN)
					{
						tfreq = TFMIN;
					}
					
					// From this version on, the array entry holds the clamped frequency in Hz, not
					// the raw byte that was read.
					formattedForTrackbarCurrentUserValues[throttle_frequency] = tfreq;

					// Store in the global value from which the label will get set
					lblTF = tfreq;
					// The combo box is rebuilt and its selection is chosen from tfreq; with the
					// 8189 from the example above, assuming it lies within the clamp bounds, "8
					// kHz" is selected.
					populateThrottleFrequencyComboBox(tfreq);

				}
				else
				{
					// Load the shift_freq
					formattedForTrackbarCurrentUserValues[shift_freq] = bytes[shift_freq];
				}
			}
			catch
			{
				Debug.WriteLine("Unable to convert Throttle Frequency Value");
				throw new Exception();
			}
		}

		private void populateThrottleFrequencyComboBox(int throttlefreqtemp)
		{
			// The list is cleared first so repeated reads replace the items instead of appending
			// duplicates. The item strings must match the SelectedItem strings below exactly,
			// because selection finds the item by comparing values.
			comboBoxThrottleFrequency.Items.Clear();
			comboBoxThrottleFrequency.Items.Add("2 kHz (Aggressive)");
			comboBoxThrottleFrequency.Items.Add("4 kHz");
			comboBoxThrottleFrequency.Items.Add("5 kHz");
			comboBoxThrottleFrequency.Items.Add("6 kHz");
			comboBoxThrottleFrequency.Items.Add("7 kHz");
			comboBoxThrottleFrequency.Items.Add("8 kHz");
			comboBoxThrottleFrequency.Items.Add("9 kHz");
			comboBoxThrottleFrequency.Items.Add("10 kHz");
			comboBoxThrottleFrequency.Items.Add("11 kHz");
			comboBoxThrottleFrequency.Items.Add("12 kHz (Mild)");


			// The thresholds sort the decoded Hz into ten entries. There is no 3 kHz entry, so
			// anything up to 3000 shows 2 kHz and 3001 to 4500 shows 4 kHz; everything above 11020
			// shows 12 kHz.
			if (throttlefreqtemp <= 3000)
			{
				comboBoxThrottleFrequency.SelectedItem = "2 kHz (Aggressive)";
			}
			else if (throttlefreqtemp <= 4500)
			{
				comboBoxThrottleFrequency.SelectedItem = "4 kHz";
			}
			else if (throttlefreqtemp <= 5500)
			{
				comboBoxThrottleFrequency.SelectedItem = "5 kHz";
			}
			else if (throttlefreqtemp <= 6520)
			{
				comboBoxThrottleFrequency.SelectedItem = "6 kHz";
			}
			else if (throttlefreqtemp <= 7550)
			{
				comboBoxThrottleFrequency.SelectedItem = "7 kHz";
			}
			else if (throttlefreqtemp <= 8500)
			{
				comboBoxThrottleFrequency.SelectedItem = "8 kHz";
			}
			else if (throttlefreqtemp <= 9000)
			{
				comboBoxThrottleFrequency.SelectedItem = "9 kHz";
			}
			else if (throttlefreqtemp <= 10000)
			{
				comboBoxThrottleFrequency.SelectedItem = "10 kHz";
			}
			else if (throttlefreqtemp <= 11020)
			{
				comboBoxThrottleFrequency.SelectedItem = "11 kHz";
			}
			else
			{
				comboBoxThrottleFrequency.SelectedItem = "12 kHz (Mild)";
			}

		}

		void ConvertValuesTakenFromESC_Brake_Frequency(byte[] vals)
		{
			byte[] bytes = new byte[100];
			bytes = vals;

			try
			{
				// Only attempt to set the brake frequency if the user has has opted to use new firmware which adds this functionality.
				int version = Convert.ToInt16(strdeviceVersion);
				// Below 253 the brake frequency is not decoded; only the unknown_51 byte is copied
				// raw into the array.
				if (version >= 253)
				{
					// This uses the same formula and rounding as the throttle frequency; for
					// example, byte 12 again gives 8189 before clamping to BFMIN..BFMAX.
					double fout = 24500000d / (256 * bytes[brake_frequency] - 80d);
					int bfreq = Convert.ToInt32(fout);

					// Now make some change to fix bugs in a later version of ESC

					if (bfreq > BFMAX)
					{
						bfreq = BFMAX;
					}
					if (bfreq < BFMIN)
					{
						bfreq = BFMIN;
					}
					
					formattedForTrackbarCurrentUserValues[brake_frequency] = bfreq;

					// Store in the global value from which the radiobutton will get set
					lblBF = bfreq;
					populateBrakeFrequencyComboBox(bfreq);
				}
				else
				{
					// Load the unknown_51 byte
					formattedForTrackbarCurrentUserValues[unknown_51] = bytes[unknown_51];
				}
			}
			catch
			{
				Debug.WriteLine("Unable to convert Brake Frequency Value");
				throw new Exception();
			}
		}

		private void populateBrakeFrequencyComboBox(int brakefreqtemp)
		{
			// This is the same rebuild-then-select pattern as the throttle list, but with twelve
			// entries that start at 750 Hz and include 2 and 3 kHz.
			comboBoxBrakeFrequency.Items.Clear();
			comboBoxBrakeFrequency.Items.Add("750 Hz (Stronger)");
			comboBoxBrakeFrequency.Items.Add("2 kHz");
			comboBoxBrakeFrequency.Items.Add("3 kHz");
			comboBoxBrakeFrequency.Items.Add("4 kHz");
			comboBoxBrakeFrequency.Items.Add("5 kHz");
			comboBoxBrakeFrequency.Items.Add("6 kHz");
			comboBoxBrakeFrequency.Items.Add("7 kHz");
			comboBoxBrakeFrequency.Items.Add("8 kHz");
			comboBoxBrakeFrequency.Items.Add("9 kHz");
			comboBoxBrakeFrequency.Items.Add("10 kHz");
			comboBoxBrakeFrequency.Items.Add("11 kHz");
			comboBoxBrakeFrequency.Items.Add("12 kHz (Weaker)");


			// The first bucket is bounded by BFMIN rather than a literal, so a value clamped up to
			// the minimum always selects 750 Hz. From 3500 upward the cut points match the
			// throttle list.
			if (brakefreqtemp <= BFMIN)
			{
				comboBoxBrakeFrequency.SelectedItem = "750 Hz (Stronger)";
			}
			else if (brakefreqtemp <= 2500)
			{
				comboBoxBrakeFrequency.SelectedItem = "2 kHz";
			}
			else if (brakefreqtemp <= 3500)
			{
				comboBoxBrakeFrequency.SelectedItem = "3 kHz";
			}
			else if (brakefreqtemp <= 4500)
			{
				comboBoxBrakeFrequency.SelectedItem = "4 kHz";
			}
			else if (brakefreqtemp <= 5500)
			{
				comboBoxBrakeFrequency.SelectedItem = "5 kHz";
			}
			else if (brakefreqtemp <= 6520)
			{
				comboBoxBrakeFrequency.SelectedItem = "6 kHz";
			}
			else if (brakefreqtemp <= 7550)
			{
				comboBoxBrakeFrequency.SelectedItem = "7 kHz";
			}
			else if (brakefreqtemp <= 8500)
			{
				comboBoxBrakeFrequency.SelectedItem = "8 kHz";
			}
			else if (brakefreqtemp <= 9000)
			{
				comboBoxBrakeFrequency.SelectedItem = "9 kHz";
			}
			else if (brakefreqtemp <= 10000)
			{
				comboBoxBrakeFrequency.SelectedItem = "10 kHz";
			}
			else if (brakefreqtemp <= 11020)
			{
				comboBoxBrakeFrequency.SelectedItem = "11 kHz";
			}
			else
			{
				comboBoxBrakeFrequency.SelectedItem = "12 kHz (Weaker)";
			}

		}

		void ConvertValuesTakenFromESC_Variable_Brake_Frequency(byte[] vals)
		{
			byte[] bytes = new byte[100];
			bytes = vals;

			try
			{
				// Only attempt to set the variable brake and feequency if the user has has opted to use new firmware which adds this functionality.
				int version = Convert.ToInt16(strdeviceVersion);
				// Below 267 the variable brake byte is not decoded; only unknown_59 is copied raw.
				if (version >= 267)
				{
					int vbfs = bytes[variable_brake];
					Debug.WriteLine("Reading Variable Brake Frequency Value of: " + vbfs);

					byte bit0, bit1, bit2, bit3;

					// The byte is split into four fields: bit0 is bit 0, bit1 is bits 1–2 (0..3),
					// bit2 is bits 3–6 (0..15) and bit3 is bit 7. For example, 154 decodes to bit0
					// 0, bit1 1, bit2 3 and bit3 1.
					bit0 = (byte)(vbfs & 1);
					bit1 = (byte)(vbfs & 6);
					bit2 = (byte)(vbfs & 120);
					bit3 = (byte)(vbfs & 128);

					bit1 = (byte)(bit1 >> 1); // was div 2
					bit2 = (byte)(bit2 >> 3); // was div 8
					bit3 = (byte)(bit3 >> 7); // was div 128

					if (   (bit0 == 1 || bit0 == 0)
						&& (bit1 >= 0 && bit1 <= 3)
						&& (bit2 >= 0 && bit2 <= 15)
						&& (bit3 >= 0 && bit3 <= 1))
					{
						// Only load the variable brake values if they are valid, otherwise
						// We just drop all the the bits in there where they were and 
						// don't update the GUI.
						formattedForTrackbarCurrentUserValues[variable_brake] = vbfs;

						// Only the curve field (bit2) decides the slider position; for the 154
						// example, curve 3 gives position 10. TrackBar.Value throws
						// ArgumentOutOfRangeException outside Minimum..Maximum, which lands in the
						// catch.
						trackBarBrakeFrequencySlope.Value =  lookupGuiValuesForVariableBrakeFrequency(bit0, bit1, bit2, bit3);
						labelBrakeFrequencySlopeLED.Text = trackBarBrakeFrequencySlope.Value.ToString();
						
						// So the user can see the state change update the labelBrakeFrequencySlopeLED
						// them showing it is disabled
						if (1 == bit0)
						{
							// When bit0 is set, the slider is forced to VBFSMIN with "Off", and
							// the lbl* fields are overwritten with the disabled set that
							// setVariableBrakeFrequencyValuesForSelectedGuiValue(1) writes. This
							// must come after the lookup call, which also writes those fields.
							trackBarBrakeFrequencySlope.Value = VBFSMIN;
							labelBrakeFrequencySlopeLED.Text = "Off";
							lblVBF_EN = 1; // enable
							lblVBFC = 1; // curve default to 1
							lblVBFS = 0; // sign+ 
							lblVBF_SIGN = 0; // curve default to 1
						}

					}
					else
					{
						// Otherwise load the default defaultvalues from the unit and place those
						// into the formattedForTrackbarCurrentUserValues 
						formattedForTrackbarCurrentUserValues[variable_brake] = defaultvalues[variable_brake];
					}
				}
				else
				{
					// Load the unknown_59 byte
					formattedForTrackbarCurrentUserValues[unknown_59] = bytes[unknown_59];
				}
			}
			catch
			{
				Debug.WriteLine("Unable to convert Variable Brake Frequency Value");
				throw new Exception();
			}

		}

		private byte lookupGuiValueForVariableBrakeFrequency(byte val)
		{
			// Maps 0..7 to 3..10 (val + 3), and any larger value to 1. A byte cannot be negative,
			// so the first test matches only 0.
			byte retVal = 1; //disabled
			if (val <= 0)
			{
				// equal to zero
				retVal = 3;
			}
			else if (val <= 1)
			{
				// equal to one
				retVal = 4;
			}
			else if (val <= 2)
			{
				// equal to two
				retVal = 5;
			}
			else if (val <= 3)
			{
				// equal to three
				retVal = 6;
			}
			else if (val <= 4)
			{
				// equal to four
				retVal = 7;
			}
			else if (val <= 5)
			{
				// equal to five
				retVal = 8;
			}
			else if (val <= 6)
			{
				// equal to six
				retVal = 9;
			}
			else if (val <= 7)
			{
				// equal to seven
				retVal = 10;
			}
			else
			{
				// set to disabled is default
				retVal = 1;
			}
			return retVal;
		}

		//while most these boolean values are saved, the 'Sign' does not seem to get saved presumably even though all settings make their
		//way to ESC (but not the bits where all the settings are stored...)
		//so reading the sign out of a filled in esc seems to work, but can't be written back in.
		//(and also compenstes for bugs in later firmware, or maybe that's a later ESC firmware version...)
		private byte lookupGuiValuesForVariableBrakeFrequency(byte variableEnable, byte brakeSlope, byte curveVal, byte brakeCurveSign)
		{
			// Maps the 4-bit curve field to a slider position and sets lblVBFC to the same number
			// it returns: 0→4, 1→3, 2→5, 3→10, 4→6, 5→7, 6→8, 7→9, 8–15→2, and anything above
			// gives 1 with the disabled set. Only curveVal is read; the other parameters do not
			// change the result.
			byte retVal = 1; //disabled
			if (curveVal <= 0)
			{
				// equal to zero
				retVal = 4;
				lblVBF_EN = 0; //Never on
				lblVBFC = 4; // curve to 4			
				lblVBFS = 1; // sign to -
				lblVBF_SIGN = 0; // curve default to 1
			}
			else if (curveVal <= 1)
			{
				// equal to one
				retVal = 3;
				lblVBF_EN = 0; // Never on
				lblVBFC = 3; // curve to 3
				lblVBFS = 1; // sign to -
				lblVBF_SIGN = 1; // curve default to neg
			}
			else if (curveVal <= 2)
			{
				// equal to two
				retVal = 5;
				lblVBF_EN = 0; // Never on
				lblVBFC = 5; // curve to 5
				lblVBFS = 1; // sign to -
				lblVBF_SIGN = 0; // curve default to 1
			}
			else if (curveVal <= 3)
			{
				// equal to three
				retVal = 10;
				lblVBF_EN = 0; // Never on
				lblVBFC = 10; // curve to 10
				lblVBFS = 0; // sign to +
				lblVBF_SIGN = 0; // curve default to 1
			}
			else if (curveVal <= 4)
			{
				// equal to four
				retVal = 6;
				lblVBF_EN = 0; // Never on
				lblVBFC = 6; // curve to 6
				lblVBFS = 1; // sign to -
				lblVBF_SIGN = 0; // curve default to 1
			}
			else if (curveVal <= 5)
			{
				// equal to five
				retVal = 7;
				lblVBF_EN = 0; // Never on
				lblVBFC = 7; // curve to 7
				lblVBFS = 1; // sign to -
				lblVBF_SIGN = 0; // curve default to 1
			}
			else if (curveVal <= 6)
			{
				// equal to six
				retVal = 8;
				lblVBF_EN = 0; // Never on
				lblVBFC = 8; // curve to 8
				lblVBFS = 1; // sign to -
				lblVBF_SIGN = 0; // curve default +
			}
			else if (curveVal <= 7)
			{
				// equal to seven
				retVal = 9;
				lblVBF_EN = 0; // Never on
				lblVBFC = 9; // curve to 9
				lblVBFS = 1; // sign to -
				lblVBF_SIGN = 0; // curve default +
			}
			// These values should alwasy result in disabled since the order of checks is always 0 1st
			else if (curveVal <= 15)
			{
				// equal to 8-15
				retVal = 2;
				lblVBF_EN = 0; // 0 but will result in diasbled
				lblVBFC = 2; // curve to 2
				lblVBFS = 3; // sign to +-
				lblVBF_SIGN = 1; // negative curve
			}
			else
			{
				// set to disabled is default
				retVal = 1;
				lblVBF_EN = 1;
				lblVBFC = 1; // curve to 1
				lblVBFS = 0; // sign to +
				lblVBF_SIGN = 0; // default curve
			}

			return retVal;
		}

		void setVariableBrakeFrequencyValuesForSelectedGuiValue(int guiVal)
		{
			// This is the inverse of the lookup above. For guiVal 1 to 10 it sets lblVBFC to
			// guiVal and the same EN, S and SIGN values that the lookup branch returning that
			// position writes; for example, 10 matches curve 3 and 2 matches curves 8–15. Values
			// below 1 or above 10 give the disabled set.
			if (guiVal <= 1)
			{
				lblVBF_EN = 1;
				lblVBFC = 1; // curve to 1
				lblVBFS = 0; // sign to +
				lblVBF_SIGN = 0; // default curve
			}
			else if (guiVal <= 2) // 3 on mockup
			{
				lblVBF_EN = 0;
				lblVBFC = 2; // curve to 0
				lblVBFS = 3; // sign to -
				lblVBF_SIGN = 1; // neg
			}
			else if (guiVal <= 3) // 4 on mockup
			{
				lblVBF_EN = 0;
				lblVBFC = 3; // curve to 1
				lblVBFS = 1; // sign to -
				lblVBF_SIGN = 1; // neg
			}
			else if (guiVal <= 4) // 5 on mockup
			{
				lblVBF_EN = 0;
				lblVBFC = 4; // curve to 2
				lblVBFS = 1; // sign to -
				lblVBF_SIGN = 0; // pos
			}
			else if (guiVal <= 5) // 6 on mockup
			{
				lblVBF_EN = 0;
				lblVBFC = 5; // curve to 2
				lblVBFS = 1; // sign to -
				lblVBF_SIGN = 0; // pos
			}
			else if (guiVal <= 6) // 7 on mockup
			{
				lblVBF_EN = 0;
				lblVBFC = 6; // curve to 2
				lblVBFS = 1; // sign to -
				lblVBF_SIGN = 0; // pos
			}
			else if (guiVal <= 7) // 8 on mockup
			{
				lblVBF_EN = 0;
				lblVBFC = 7; // curve to 2
				lblVBFS = 1; // sign to -
				lblVBF_SIGN = 0; // pos
			}
			else if (guiVal <= 8) // 9 on mockup
			{
				lblVBF_EN = 0;
				lblVBFC = 8; // curve to 2
				lblVBFS = 1; // sign to -
				lblVBF_SIGN = 0; // pos
			}
			else if (guiVal <= 9) // 10 on mockup
			{
				lblVBF_EN = 0;
				lblVBFC = 9; // curve to 9
				lblVBFS = 1; // sign to -
				lblVBF_SIGN = 0; // curve default +
			}
			else if (guiVal <= 10) // 11 on mockup
			{
				lblVBF_EN = 0;
				lblVBFC = 10; // curve to 10
				lblVBFS = 0; // sign to +
				lblVBF_SIGN = 0; // curve default to 1
			}
			else
			{
				// set to disabled is default
				lblVBF_EN = 1;
				lblVBFC = 1; // curve to 1
				lblVBFS = 0; // sign to +
				lblVBF_SIGN = 0; // default curve
			}

		}

		private int lookupVariableBrakeFrequencyCurve(byte curveVal)
		{
			int retVal = 0;
			// Turns a slider position back into the 4-bit curve field, so a read followed by this
			// call gives the same value back: curve 5 gives position 7, which gives 5 again.
			// Curves 8–14 all go to position 2 and come back as 15, and positions 0, 1 and above
			// 10 give 0, the same as position 4.
			if (curveVal <= 1)
			{
				// equal to zero
				retVal = 0;
			}
			else if (curveVal <= 2)
			{
				// equal to one, so mapping to 15
				retVal = 15;
			}
			else if (curveVal <= 3)
			{
				// equal to two, so mapping to 1
				retVal = 1;
			}
			else if (curveVal <= 4)
			{
				// equal to three, so mapping to 0
				retVal = 0;
			}
			else if (curveVal <= 5)
			{
				// equal to four, so mapping to 2
				retVal = 2;
			}
			else if (curveVal <= 6)
			{
				// equal to five, so mapping to 4
				retVal = 4;
			}
			else if (curveVal <= 7)
			{
				// equal to six, so mapping to 5
				retVal = 5;
			}
			else if (curveVal <= 8)
			{
				// equal to seven, so mapping to 6
				retVal = 6;
			}
			else if (curveVal <= 9)
			{
				// equal to eight, so mapping to 7
				retVal = 7;
			}
			else if (curveVal <= 10)
			{
				// equal to nine, so mapping to 3
				retVal = 3;
			}
			else
			{
				// set to default
				retVal = 0;
			}

			return retVal;
		}

		private void populateVariableBrakeFrequencyCurveComboBox(byte brakecurve, byte brakecurvesign)
		{
			// The list has 32 entries: 0 to 15, then -0 to -15. The separate "-0" lets a zero
			// curve with the negative sign still be shown as negative.
			comboBoxBrakeFrequencyCurve.Items.Clear();
			comboBoxBrakeFrequencyCurve.Items.Add("0");			//1
			comboBoxBrakeFrequencyCurve.Items.Add("1");			//2
			comboBoxBrakeFrequencyCurve.Items.Add("2");			//3
			comboBoxBrakeFrequencyCurve.Items.Add("3");			//4
			comboBoxBrakeFrequencyCurve.Items.Add("4");			//5
			comboBoxBrakeFrequencyCurve.Items.Add("5");			//6
			comboBoxBrakeFrequencyCurve.Items.Add("6");			//7
			comboBoxBrakeFrequencyCurve.Items.Add("7");			//8
			comboBoxBrakeFrequencyCurve.Items.Add("8");			//9
			comboBoxBrakeFrequencyCurve.Items.Add("9");			//10
			comboBoxBrakeFrequencyCurve.Items.Add("10");		//11
			comboBoxBrakeFrequencyCurve.Items.Add("11");		//12
			comboBoxBrakeFrequencyCurve.Items.Add("12");		//13
			comboBoxBrakeFrequencyCurve.Items.Add("13");		//14
			comboBoxBrakeFrequencyCurve.Items.Add("14");		//15
			comboBoxBrakeFrequencyCurve.Items.Add("15");		//16
			comboBoxBrakeFrequencyCurve.Items.Add("-0");		//17
			comboBoxBrakeFrequencyCurve.Items.Add("-1");		//18
			comboBoxBrakeFrequencyCurve.Items.Add("-2");		//19
			comboBoxBrakeFrequencyCurve.Items.Add("-3");		//20
			comboBoxBrakeFrequencyCurve.Items.Add("-4");		//21
			comboBoxBrakeFrequencyCurve.Items.Add("-5");		//22
			comboBoxBrakeFrequencyCurve.Items.Add("-6");		//23
			comboBoxBrakeFrequencyCurve.Items.Add("-7");		//24
			comboBoxBrakeFrequencyCurve.Items.Add("-8");		//25
			comboBoxBrakeFrequencyCurve.Items.Add("-9");		//26
			comboBoxBrakeFrequencyCurve.Items.Add("-10");		//27
			comboBoxBrakeFrequencyCurve.Items.Add("-11");		//28
			comboBoxBrakeFrequencyCurve.Items.Add("-12");		//29
			comboBoxBrakeFrequencyCurve.Items.Add("-13");		//30
			comboBoxBrakeFrequencyCurve.Items.Add("-14");		//31
			comboBoxBrakeFrequencyCurve.Items.Add("-15");		//32



			// Any nonzero sign byte counts as negative. A brakecurve above 15 selects "0" in
			// either branch.
			if (brakecurvesign == 0)
			{
				// Positive
				if (brakecurve <= 0)
				{
					comboBoxBrakeFrequencyCurve.SelectedItem = "0";
				}
				else if (brakecurve <= 1)
				{
					comboBoxBrakeFrequencyCurve.SelectedItem = "1";
				}
				else if (brakecurve <= 2)
				{
					comboBoxBrakeFrequencyCurve.SelectedItem = "2";
				}
				else if (brakecurve <= 3)
				{
					comboBoxBrakeFrequencyCurve.SelectedItem = "3";
				}
				else if (brakecurve <= 4)
				{
					comboBoxBrakeFrequencyCurve.SelectedItem = "4";
				}
				else if (brakecurve <= 5)
				{
					comboBoxBrakeFrequencyCurve.SelectedItem = "5";
				}
				else if (brakecurve <= 6)
				{
					comboBoxBrakeFrequencyCurve.SelectedItem = "6";
				}
				else if (brakecurve <= 7)
				{
					comboBoxBrakeFrequencyCurve.SelectedItem = "7";
				}
				else if (brakecurve <= 8)
				{
					comboBoxBrakeFrequencyCurve.SelectedItem = "8";
				}
				else if (brakecurve <= 9)
				{
					comboBoxBrakeFrequencyCurve.SelectedItem = "9";
				}
				else if (brakecurve <= 10)
				{
					comboBoxBrakeFrequencyCurve.SelectedItem = "10";
				}
				else if (brakecurve <= 11)
				{
					comboBoxBrakeFrequencyCurve.SelectedItem = "11";
				}
				else if (brakecurve <= 12)
				{
					comboBoxBrakeFrequencyCurve.SelectedItem = "12";
				}
				else if (brakecurve <= 13)
				{
					comboBoxBrakeFrequencyCurve.SelectedItem = "13";
				}
				else if (brakecurve <= 14)
				{
					comboBoxBrakeFrequencyCurve.SelectedItem = "14";
				}
				else if (brakecurve <= 15)
				{
					comboBoxBrakeFrequencyCurve.SelectedItem = "15";
				}
				else
				{
					comboBoxBrakeFrequencyCurve.SelectedItem = "0";
				}
			}
			else
			{
				// Negative
				if (brakecurve <= 0)
				{
					comboBoxBrakeFrequencyCurve.SelectedItem = "-0";
				}
				else if (brakecurve <= 1)
				{
					comboBoxBrakeFrequencyCurve.SelectedItem = "-1";
				}
				else if (brakecurve <= 2)
				{
					comboBoxBrakeFrequencyCurve.SelectedItem = "-2";
				}
				else if (brakecurve <= 3)
				{
					comboBoxBrakeFrequencyCurve.SelectedItem = "-3";
				}
				else if (brakecurve <= 4)
				{
					comboBoxBrakeFrequencyCurve.SelectedItem = "-4";
				}
				else if (brakecurve <= 5)
				{
					comboBoxBrakeFrequencyCurve.SelectedItem = "-5";
				}
				else if (brakecurve <= 6)
				{
					comboBoxBrakeFrequencyCurve.SelectedItem = "-6";
				}
				else if (brakecurve <= 7)
				{
					comboBoxBrakeFrequencyCurve.SelectedItem = "-7";
				}
				else if (brakecurve <= 8)
				{
					comboBoxBrakeFrequencyCurve.SelectedItem = "-8";
				}
				else if (brakecurve <= 9)
				{
					comboBoxBrakeFrequencyCurve.SelectedItem = "-9";
				}
				else if (brakecurve <= 10)
				{
					comboBoxBrakeFrequencyCurve.SelectedItem = "-10";
				}
				else if (brakecurve <= 11)
				{
					comboBoxBrakeFrequencyCurve.SelectedItem = "-11";
				}
				else if (brakecurve <= 12)
				{
					comboBoxBrakeFrequencyCurve.SelectedItem = "-12";
				}
				else if (brakecurve <= 13)
				{
					comboBoxBrakeFrequencyCurve.SelectedItem = "-13";
				}
				else if (brakecurve <= 14)
				{
					comboBoxBrakeFrequencyCurve.SelectedItem = "-14";
				}
				else if (brakecurve <= 15)
				{
					comboBoxBrakeFrequencyCurve.SelectedItem = "-15";
				}
				else
				{
					comboBoxBrakeFrequencyCurve.SelectedItem = "0";
				}
			}
		}

		void ConvertValuesTakenFromESC_Start_Frequency(byte[] vals)
		{
			byte[] bytes = new byte[100];
			bytes = vals;

			try
			{
				// Only attempt to set the start frequency if the user has has opted to use new firmware which adds this functionality.
				int version = Convert.ToInt16(strdeviceVersion);
				// From 253 the start_frequency byte is copied raw for every device type, since
				// both branches do the same; below 253 only unknown_52 is copied.
				if (version >= 253)
				{
					if (strdeviceType.Equals("M2TM") || strdeviceType.Equals("M3TM") || strdeviceType.Equals("M4TM") || strdeviceType.Equals("QSTM"))
					{
						formattedForTrackbarCurrentUserValues[start_frequency] = bytes[start_frequency];
					}
					else
					{
						formattedForTrackbarCurrentUserValues[start_frequency] = bytes[start_frequency];
					}
				}
				else
				{
					// Load the unknown_52 byte
					formattedForTrackbarCurrentUserValues[unknown_52] = bytes[unknown_52];
				}
			}
			catch
			{
				Debug.WriteLine("Unable to convert Start Frequency Value");
				throw new Exception();
			}
		}

		void ConvertValuesTakenFromESC_Reverse_Delay(byte[] vals)
		{
			byte[] bytes = new byte[100];
			bytes = vals;

			try
			{
				// only attempt to set the reverse delay if the user has opted to use new firmware which adds this functionality.
				int version = Convert.ToInt16(strdeviceVersion);
				// Below 254 nothing here runs, so the reverse delay control and the array keep
				// whatever they held before.
				if (version >= 254)
				{
					// first ensure a valid time is set before display to avoid potential user confusion

					if ((bytes[reverse_delay] < RD_MIN) || (bytes[reverse_delay] > RD_MAX))
					{
						// drop back to default value with out erroring!
						numericUpDownReverseDelay.Value = Convert.ToByte(RDDEFAULT);
					}
					else
					{
						// One raw step is 0.02 in the control's units; for example, byte 25 gives
						// 0.5, which must also lie within RDMIN..RDMAX to be shown.
						double scaledValue = bytes[reverse_delay] * .02;

						if (scaledValue < RDMIN || scaledValue > RDMAX)
						{
							// drop back to default value with out erroring!
							numericUpDownReverseDelay.Value = Convert.ToDecimal(RDDEFAULT);
						}
						else
						{
							// The reverse delay is stored only in the control, not in the array.
							// NumericUpDown.Value throws ArgumentOutOfRangeException outside the
							// control's Minimum..Maximum, which ends in the catch.
							numericUpDownReverseDelay.Value = Convert.ToDecimal(scaledValue);

						}

					}
				}
			}
			catch
			{
				Debug.WriteLine("Unable to convert Reverse Delay Value");
				throw new Exception();
			}
		}

	}
}
