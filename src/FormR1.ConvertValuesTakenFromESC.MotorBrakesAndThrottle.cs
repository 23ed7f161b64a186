/*
 * Turns the raw settings bytes read from the speed controller into slider positions and dashboard
 * label text, one setting per method. Each method reads one or two bytes at indices held in
 * fields, then scales or maps them and clamps the result. It stores that result at the same index
 * in formattedForTrackbarCurrentUserValues and updates the matching label. The model code in
 * strdeviceType and the firmware number parsed from strdeviceVersion choose the byte tables, scale
 * factors and lookup helpers. The array passed in is not copied, so the voltage cutoff and
 * sensored-only methods change the caller's bytes as they run. Every method logs a failure to the
 * debug output and rethrows it as a bare Exception, so the caller never sees the original
 * exception type or message.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace SelnoMex
{
	/// <summary>
	/// Form R1	
	/// </summary>
	public partial class FormR1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Sets the voltage cutoff slider position and label from the byte at v_cutoff. For the
		/// custom preset it also fills numericUpDown1 or numericUpDown2 with a voltage computed
		/// from the byte at custom_v_cutoff. Each model group has its own table of preset bytes,
		/// its own custom scale and its own target controls.
		/// </summary>
		private void ConvertValuesTakenFromESC_Voltage_Cutoff(System.Byte[] vals)
		{
			Byte[] valuesFromESC_FR1 = new Byte[100];
			// After this assignment the local is the caller's array itself, so the writes below at
			// custom_v_cutoff change vals.
			valuesFromESC_FR1 = vals;

			try
			{
				// Convert.ToInt16 parses the version string and throws on text that is not a
				// number, and the catch at the end turns that into a bare Exception.
				int numericVersion = System.Convert.ToInt16(this.strdeviceVersion);
				// The whole conversion, including the final write of the custom byte, sits inside
				// this check, so on firmware above 253 the method changes no slider value, label
				// or control.
				if (numericVersion <= 253)
				{
					if (strdeviceType == "80TM" || strdeviceType == "8STM") 
					{
						int convertedVal;
						double convertedtempVal;
						// Maps a stored preset byte to a 1-based slider position. For example, 85
						// and 92 both give position 2 with the label "6.0". A byte missing from
						// the table falls to default, which sets position 1 and leaves the label
						// as it was.
						switch (valuesFromESC_FR1[v_cutoff]) 
						{
							case 0:
								convertedVal = 1;
								this.labelDashVoltageCutoff.Text = "Voltage Cutoff: 3.0";
								break;
							case 1:
								convertedVal = 1;
								this.labelDashVoltageCutoff.Text = "Voltage Cutoff: 3.0";
								break;
							case 85:
								convertedVal = 2;
								this.labelDashVoltageCutoff.Text = "Voltage Cutoff: 6.0";
								break;
							case 92:
								convertedVal = 2;
								this.labelDashVoltageCutoff.Text = "Voltage Cutoff: 6.0";
								break;
							case 126:
								convertedVal = 3;
								this.labelDashVoltageCutoff.Text = "Voltage Cutoff: 9.0";
								break;
							case 139:
								convertedVal = 3;
								this.labelDashVoltageCutoff.Text = "Voltage Cutoff: 9.0";
								break;
							// 254 marks the custom setting. It takes the last slider position and
							// shows the numeric box, unless the range test sends the slider back
							// to position 1.
							case 254:
								convertedVal = 4;
								this.labelDashVoltageCutoff.Text = "Voltage Cutoff: Custom";
								System.Diagnostics.Debug.WriteLine("Custom Voltage Cutoff");
								if(valuesFromESC_FR1[v_cutoff] > VC_MAXIMUM || valuesFromESC_FR1[v_cutoff] < VC_MINIMUM)
								{
									convertedVal = 1;
								}
								else
								{
									this.numericUpDown1.Visible = true;
								}
								break;
							default:
								convertedVal = 1;
								break;
						}
					
					formattedForTrackbarCurrentUserValues[custom_v_cutoff] = valuesFromESC_FR1[custom_v_cutoff];
					
					// A custom byte outside VC_MINIMUM..VC_MAXIMUM is overwritten with VC_MINIMUM
					// in the caller's array. The numeric box then keeps whatever Value it already
					// had.
					if(valuesFromESC_FR1[custom_v_cutoff] < VC_MINIMUM || valuesFromESC_FR1[custom_v_cutoff] > VC_MAXIMUM)
						valuesFromESC_FR1[custom_v_cutoff] = (byte)VC_MINIMUM;
					else
					{
						// Linear scale of 0.07 volts per step above VC_MINIMUM. For example, a
						// byte 20 steps above VC_MINIMUM gives VC_VOLT_MIN + 1.4.
						convertedtempVal = VC_VOLT_MIN + (valuesFromESC_FR1[custom_v_cutoff] - VC_MINIMUM) * 0.07; 
						// Setting NumericUpDown.Value outside the control's Minimum..Maximum
						// throws, so results outside the volt range are replaced by VC_VOLT_MIN
						// before the assignment.
						if(convertedtempVal < VC_VOLT_MIN || convertedtempVal > VC_VOLT_MAX)
							this.numericUpDown1.Value = (decimal)VC_VOLT_MIN;
						else
							this.numericUpDown1.Value = (decimal)convertedtempVal;
					}
					// The slider position is written last, after the custom branch may have reset
					// it to 1.
					formattedForTrackbarCurrentUserValues[v_cutoff] = convertedVal;
					
					}
				else if(strdeviceType == "MSTM")
				{
					int convertedVal;
					double convertedpreciseVal;
					// This model uses six preset bytes, from 3.0 to 18.0, so the custom setting is
					// slider position 7 and the label and numeric box are the RX8 ones.
					switch (valuesFromESC_FR1[v_cutoff]) 
					{
						case 0:
							convertedVal = 1;
							this.labelDashVoltageCutoffRX8.Text = "Voltage Cutoff: 3.0";
							break;
						case 1:
							convertedVal = 1;
							this.labelDashVoltageCutoffRX8.Text = "Voltage Cutoff: 3.0";
							break;
						case 52:
							convertedVal = 2;
							this.labelDashVoltageCutoffRX8.Text = "Voltage Cutoff: 6.0";
							break;
						case 78:
							convertedVal = 3;
							this.labelDashVoltageCutoffRX8.Text = "Voltage Cutoff: 9.0";
							break;
						case 104:
							convertedVal = 4;
							this.labelDashVoltageCutoffRX8.Text = "Voltage Cutoff: 12.0";
							break;
						case 131:
							convertedVal = 5;
							this.labelDashVoltageCutoffRX8.Text = "Voltage Cutoff: 15.0";
							break;
						case 157:
							convertedVal = 6;
							this.labelDashVoltageCutoffRX8.Text = "Voltage Cutoff: 18.0";
							break;
						case 254:
							convertedVal = 7;
							this.labelDashVoltageCutoffRX8.Text = "Voltage Cutoff: Custom";
							System.Diagnostics.Debug.WriteLine("Custom Voltage Cutoff");
							if(valuesFromESC_FR1[v_cutoff] > VC_MAXIMUM || valuesFromESC_FR1[2] < VC_MINIMUM_RX8)
							{
								convertedVal = 1;
							}
							else
							{
								this.numericUpDown2.Visible = true;
							}
							break;
						default:
							convertedVal = 1;
							break;
					}
					
					formattedForTrackbarCurrentUserValues[custom_v_cutoff] = valuesFromESC_FR1[custom_v_cutoff];
					
					if(valuesFromESC_FR1[custom_v_cutoff] < VC_MINIMUM_RX8 || valuesFromESC_FR1[custom_v_cutoff] > VC_MAXIMUM)
						valuesFromESC_FR1[custom_v_cutoff] = (byte)VC_MINIMUM_RX8;
					else
					{
						// 0.115 volts per step above VC_MINIMUM_RX8. For example, 20 steps give
						// VC_VOLT_MIN + 2.3; the upper bound here is VC_VOLT_MAX_RX8.
						convertedpreciseVal = VC_VOLT_MIN + (valuesFromESC_FR1[custom_v_cutoff] - VC_MINIMUM_RX8) * 0.115; 
						if(convertedpreciseVal < VC_VOLT_MIN || convertedpreciseVal > VC_VOLT_MAX_RX8)
							this.numericUpDown2.Value = (decimal)VC_VOLT_MIN;
						else
							this.numericUpDown2.Value = (decimal)convertedpreciseVal;
					}
					
					formattedForTrackbarCurrentUserValues[v_cutoff] = convertedVal;
				}
				else if(strdeviceType == "M2TM" || strdeviceType.Equals("M3TM") || strdeviceType.Equals("M4TM") || strdeviceType.Equals("QSTM"))
				{
					int convertedVal;
					double convertedpreciseVal;

					// This group's lowest preset reads "4.0", and both 0 and 37 map to it.
					switch (valuesFromESC_FR1[v_cutoff])
					{
						case 0:
							convertedVal = 1;						
							this.labelDashVoltageCutoffRX8.Text = "Voltage Cutoff: 4.0";
							break;
						case 37:
							convertedVal = 1;						
							this.labelDashVoltageCutoffRX8.Text = "Voltage Cutoff: 4.0";
							break;
						case 59:
							convertedVal = 2;						
							this.labelDashVoltageCutoffRX8.Text = "Voltage Cutoff: 6.0";
							break;
						case 88:
							convertedVal = 3;						
							this.labelDashVoltageCutoffRX8.Text = "Voltage Cutoff: 9.0";
							break;
						case 117:
							convertedVal = 4;						
							this.labelDashVoltageCutoffRX8.Text = "Voltage Cutoff: 12.0";
							break;
						case 147:
							convertedVal = 5;						
							this.labelDashVoltageCutoffRX8.Text = "Voltage Cutoff: 15.0";
							break;
						case 176:
							convertedVal = 6;						
							this.labelDashVoltageCutoffRX8.Text = "Voltage Cutoff: 18.0";
							break;
						case 254:
							convertedVal = 7;						
							this.labelDashVoltageCutoffRX8.Text = "Voltage Cutoff: Custom";
							System.Diagnostics.Debug.WriteLine("Custom Voltage Cutoff");
							if(valuesFromESC_FR1[v_cutoff] > VC_MAXIMUM || valuesFromESC_FR1[2] < VC_MINIMUM_RX8G2)
							{
								convertedVal = 1;
							}
							else
							{
								// Minimum is raised to 4.0 before the box is shown, so later Value
								// assignments below 4.0 throw and reach the catch.
								numericUpDown2.Minimum = 4.0M;
								this.numericUpDown2.Visible = true;
							}
							break;
						default:
							convertedVal = 1;	
							break;
					}
					
					formattedForTrackbarCurrentUserValues[custom_v_cutoff] = valuesFromESC_FR1[custom_v_cutoff];
					
					if(valuesFromESC_FR1[custom_v_cutoff] < VC_MINIMUM_RX8G2 || valuesFromESC_FR1[custom_v_cutoff] > VC_MAXIMUM)
						valuesFromESC_FR1[custom_v_cutoff] = (byte)VC_MINIMUM_RX8G2;
					else
					{
						// 0.10 volts per step, starting from VC_VOLT_MIN_RX8G2 rather than
						// VC_VOLT_MIN. For example, 20 steps above VC_MINIMUM_RX8G2 give
						// VC_VOLT_MIN_RX8G2 + 2.0.
						convertedpreciseVal = VC_VOLT_MIN_RX8G2 + (valuesFromESC_FR1[custom_v_cutoff] - VC_MINIMUM_RX8G2) * 0.10; 
						if(convertedpreciseVal < VC_VOLT_MIN_RX8G2 || convertedpreciseVal > VC_VOLT_MAX_RX8)
							this.numericUpDown2.Value = (decimal)VC_VOLT_MIN;
						else
							this.numericUpDown2.Value = (decimal)convertedpreciseVal;
					}
					
					formattedForTrackbarCurrentUserValues[v_cutoff] = convertedVal;
				}
				else if(strdeviceType.Equals("8XTM") || strdeviceType.Equals("8YTM"))
				{
					int convertedVal;
					double convertedpreciseVal;
				
					// Maximum is set before any Value assignment, so the control accepts computed
					// voltages up to VC_VOLT_MAX.
					this.numericUpDown1.Maximum = (decimal)VC_VOLT_MAX;
					
					switch (valuesFromESC_FR1[v_cutoff]) 
					{
						case 0:
							convertedVal = 1;
							this.labelDashVoltageCutoff.Text = "Voltage Cutoff: 3.0";
							break;
						case 29:
							convertedVal = 1;
							this.labelDashVoltageCutoff.Text = "Voltage Cutoff: 3.0";
							break;
						case 59:
							convertedVal = 2;
							this.labelDashVoltageCutoff.Text = "Voltage Cutoff: 6.0";
							break;
						case 88:
							convertedVal = 3;
							this.labelDashVoltageCutoff.Text = "Voltage Cutoff: 9.0";
							break;
						case 254:
							convertedVal = 4;
							this.labelDashVoltageCutoff.Text = "Voltage Cutoff: Custom";
							System.Diagnostics.Debug.WriteLine("Custom Voltage Cutoff");
							if(valuesFromESC_FR1[v_cutoff] > VC_MAXIMUM || valuesFromESC_FR1[2] < VC_MINIMUM_RX8G2)
							{
								convertedVal = 1;
							}
							else
							{
								this.numericUpDown1.Visible = true;
							}
							break;
						default:
							convertedVal = 1;
							break;
					}
					
					formattedForTrackbarCurrentUserValues[custom_v_cutoff] = valuesFromESC_FR1[custom_v_cutoff];
					
					if(valuesFromESC_FR1[custom_v_cutoff] < VC_MINIMUM_RX8G2 || valuesFromESC_FR1[custom_v_cutoff] > VC_MAXIMUM)
						valuesFromESC_FR1[custom_v_cutoff] = (byte)VC_MINIMUM_RX8G2;
					else
					{
						// 0.10344 volts per step above VC_MINIMUM_RX8G2, starting from
						// VC_VOLT_MIN. For example, 20 steps give VC_VOLT_MIN + 2.0688.
						convertedpreciseVal = VC_VOLT_MIN + (valuesFromESC_FR1[custom_v_cutoff] - VC_MINIMUM_RX8G2) * 0.10344; 
						if(convertedpreciseVal < VC_VOLT_MIN || convertedpreciseVal > VC_VOLT_MAX)
							this.numericUpDown1.Value = (decimal)VC_VOLT_MIN;
						else
							this.numericUpDown1.Value = (decimal)convertedpreciseVal;
					}
					
					formattedForTrackbarCurrentUserValues[v_cutoff] = convertedVal;
				}

				// This block and the next are separate ifs rather than else-ifs. The type strings
				// they test differ from those above, so at most one block runs for a given model.
				if (strdeviceType == "R2TM" || strdeviceType == "B2TM" || strdeviceType == "B1TM") 
				{
					int convertedVal;
					double convertedtempVal;

					this.numericUpDown1.Maximum = (decimal)VC_VOLT_MAX;
					
					switch (valuesFromESC_FR1[v_cutoff]) 
					{
						case 0:
							convertedVal = 1;
							this.labelDashVoltageCutoff.Text = "Voltage Cutoff: 3.0";
							break;
						case 1:
							convertedVal = 1;
							this.labelDashVoltageCutoff.Text = "Voltage Cutoff: 3.0";
							break;
						case 99:
							convertedVal = 2;
							this.labelDashVoltageCutoff.Text = "Voltage Cutoff: 6.0";
							break;
						case 148:
							convertedVal = 3;
							this.labelDashVoltageCutoff.Text = "Voltage Cutoff: 9.0";
							break;
						case 254:
							convertedVal = 4;
							this.labelDashVoltageCutoff.Text = "Voltage Cutoff: Custom";
							System.Diagnostics.Debug.WriteLine("Custom Voltage Cutoff");
							if(valuesFromESC_FR1[v_cutoff] > VC_MAXIMUM || valuesFromESC_FR1[v_cutoff] < VC_MINIMUM)
							{
								convertedVal = 1;
							}
							else
							{
								this.numericUpDown1.Visible = true;
							}
							break;
						default:
							convertedVal = 1;
							break;
					}

					formattedForTrackbarCurrentUserValues[custom_v_cutoff] = valuesFromESC_FR1[custom_v_cutoff];
					
					if(valuesFromESC_FR1[custom_v_cutoff] < VC_MINIMUM || valuesFromESC_FR1[custom_v_cutoff] > VC_MAXIMUM)
						valuesFromESC_FR1[custom_v_cutoff] = (byte)VC_MINIMUM;
					else
					{
						// 0.061 volts per step above VC_MINIMUM. For example, 20 steps give
						// VC_VOLT_MIN + 1.22.
						convertedtempVal = VC_VOLT_MIN + (valuesFromESC_FR1[custom_v_cutoff] - VC_MINIMUM) * 0.061;
						if(convertedtempVal < VC_VOLT_MIN || convertedtempVal > VC_VOLT_MAX)
							this.numericUpDown1.Value = (decimal)VC_VOLT_MIN;
						else
							this.numericUpDown1.Value = (decimal)convertedtempVal;
					}
					
					formattedForTrackbarCurrentUserValues[v_cutoff] = convertedVal;
				}

				if (strdeviceType == "RPTM" || strdeviceType == "SPTM") 
				{
					int convertedVal;
					double convertedtempVal;
					// These models have only two presets plus custom, so the slider is capped at 3
					// and custom is position 3. The box's Maximum becomes VC_VOLT_MAX_RSSPEC
					// before any Value is set.
					this.numericUpDown1.Maximum = (decimal)VC_VOLT_MAX_RSSPEC;
					this.trackBarVoltageCutoff.Maximum = 3;
					
					switch (valuesFromESC_FR1[v_cutoff]) 
					{
						case 0:
							convertedVal = 1;
							this.labelDashVoltageCutoff.Text = "Voltage Cutoff: 3.0";
							break;
						case 1:
							convertedVal = 1;
							this.labelDashVoltageCutoff.Text = "Voltage Cutoff: 3.0";
							break;
						case 99:
							convertedVal = 2;
							this.labelDashVoltageCutoff.Text = "Voltage Cutoff: 6.0";
							break;
						case 254:
							convertedVal = 3;
							this.labelDashVoltageCutoff.Text = "Voltage Cutoff: Custom";
							System.Diagnostics.Debug.WriteLine("Custom Voltage Cutoff");
							if(valuesFromESC_FR1[v_cutoff] > VC_MAXIMUM || valuesFromESC_FR1[v_cutoff] < VC_MINIMUM)
							{
								convertedVal = 1;
							}
							else
							{
								this.numericUpDown1.Visible = true;
							}
							break;
						default:
							convertedVal = 1;
							break;
					}

					formattedForTrackbarCurrentUserValues[custom_v_cutoff] = valuesFromESC_FR1[custom_v_cutoff];
					
					if(valuesFromESC_FR1[custom_v_cutoff] < VC_MINIMUM || valuesFromESC_FR1[custom_v_cutoff] > VC_MAXIMUM)
						valuesFromESC_FR1[custom_v_cutoff] = (byte)VC_MINIMUM;
					else
					{
						convertedtempVal = VC_VOLT_MIN + (valuesFromESC_FR1[custom_v_cutoff] - VC_MINIMUM) * 0.061;
						// Unlike the other groups, an out-of-range result here sets the box to the
						// maximum, VC_VOLT_MAX_RSSPEC, not the minimum.
						if(convertedtempVal < VC_VOLT_MIN || convertedtempVal > VC_VOLT_MAX_RSSPEC)
							this.numericUpDown1.Value = (decimal)VC_VOLT_MAX_RSSPEC;
						else
							this.numericUpDown1.Value = (decimal)convertedtempVal;
					}
					
					formattedForTrackbarCurrentUserValues[v_cutoff] = convertedVal;
				}

				// Runs for every model on firmware 253 and below. It leaves the tracked custom
				// value equal to the byte now in the array, which is VC_MINIMUM or its RX8 variant
				// when the range check above replaced it.
				formattedForTrackbarCurrentUserValues[custom_v_cutoff] = valuesFromESC_FR1[custom_v_cutoff];
				}
			}
			catch
			{
				// This message is all that records the failed conversion, since the rethrown
				// Exception carries no inner exception.
				System.Diagnostics.Debug.WriteLine("Unable to convert Voltage Cutoff Value");
				throw new System.Exception();
			}
		}

		/// <summary>
		/// Scales the byte at brake_throttle_shift to a 0..100 slider value and shows it on the
		/// brake strength label.
		/// </summary>
		private void ConvertValuesTakenFromESC_Brake_Strength(System.Byte[] vals)
		{
			Byte[] valuesFromESC_FR1 = new Byte[100];
			valuesFromESC_FR1 = vals;

			try
			{
				// Convert.ToInt16 rounds to the nearest integer, with ties going to the even one.
				// For example, byte 128 gives 100, and byte 100 gives 78.125, which rounds to 78.
				int convertedVal = System.Convert.ToInt16(valuesFromESC_FR1[brake_throttle_shift] * 0.78125);
				// Bytes above 128 scale past 100; for example, 200 gives 156, which is pulled back
				// to 100.
				if (convertedVal > 100 || convertedVal < 0)
				{
					convertedVal = 100;
				}

				formattedForTrackbarCurrentUserValues[brake_throttle_shift] = convertedVal;
				
				this.labelDashBrakeStrength.Text = "Brake Strength: " + this.formattedForTrackbarCurrentUserValues[brake_throttle_shift];
			}
			catch
			{
				System.Diagnostics.Debug.WriteLine("Unable to convert Brake Strength Value");
				throw new System.Exception();
			}
		}
		/// <summary>
		/// Combines the bytes at brake_type and motor_type into one slider code from 1 to 6. The
		/// motor type byte is also stored as read.
		/// </summary>
		private void ConvertValuesTakenFromESC_Motor_Type(System.Byte[] vals)
		{
			Byte[] valuesFromESC_FR1 = new Byte[100];
			valuesFromESC_FR1 = vals;

			try
			{
				int convertedVal = System.Convert.ToInt16(valuesFromESC_FR1[brake_type]);
				int convertedvtype = System.Convert.ToInt16(valuesFromESC_FR1[motor_type]);
				
				// Accepted pairs of (brake, motor): (1,2)→1, (2,2)→2, (3,2)→3, (1,0)→4, (3,1)→5
				// and (2,1)→6.
				if (convertedVal == 1 && convertedvtype == 2)
				{
					formattedForTrackbarCurrentUserValues[brake_type] = 1;
				}
				else if (convertedVal == 2 && convertedvtype == 2)
				{
					formattedForTrackbarCurrentUserValues[brake_type] = 2;
				}
				else if (convertedVal == 3 && convertedvtype == 2)
				{
					formattedForTrackbarCurrentUserValues[brake_type] = 3;
				}
				else if (convertedVal == 1 && convertedvtype == 0)
				{
					formattedForTrackbarCurrentUserValues[brake_type] = 4;
				}
				else if (convertedVal == 3 && convertedvtype == 1)
				{
					formattedForTrackbarCurrentUserValues[brake_type] = 5;
				}
				else if (convertedVal == 2 && convertedvtype == 1)
				{
					formattedForTrackbarCurrentUserValues[brake_type] = 6;
				}	
				else
				{
					// Any other pair, for example (1,1), falls back to code 3, the same as (3,2).
					formattedForTrackbarCurrentUserValues[brake_type] = 3;
				}
				
				formattedForTrackbarCurrentUserValues[motor_type] = convertedvtype;
				// The label shows the combined code from brake_type, not the raw motor type byte
				// stored on the line above.
				this.labelDashMotorType.Text = "Motor Type: " + this.formattedForTrackbarCurrentUserValues[brake_type];
			}
			catch
			{
				System.Diagnostics.Debug.WriteLine("Unable to convert Motor Type Value");
				throw new System.Exception();
			}
		}

		/// <summary>
		/// Uses the same scale and clamp as brake strength, applied to the byte at
		/// reverse_throttle_shift.
		/// </summary>
		private void ConvertValuesTakenFromESC_Reverse_Strength(System.Byte[] vals)
		{
			Byte[] valuesFromESC_FR1 = new Byte[100];
			valuesFromESC_FR1 = vals;

			try
			{
				// For example, byte 64 gives 50, and any byte above 128 ends at 100.
				int convertedVal = System.Convert.ToInt16(valuesFromESC_FR1[reverse_throttle_shift] * 0.78125);
				if (convertedVal > 100 || convertedVal < 0)
				{
					convertedVal = 100;
				}

				formattedForTrackbarCurrentUserValues[reverse_throttle_shift] = convertedVal;
				this.labelDashReverseStrength.Text = "Reverse Speed: " + this.formattedForTrackbarCurrentUserValues[reverse_throttle_shift];
			}

			catch
			{
				System.Diagnostics.Debug.WriteLine("Unable to convert Reverse Strength Value");
				throw new System.Exception();
			}
		}
		/// <summary>
		/// Sets the motor direction from the byte at direction on firmware 197 and later. Older
		/// firmware only copies the byte at unknown_11.
		/// </summary>
		private void ConvertValuesTakenFromESC_Motor_Direction(System.Byte[] vals)
		{
			Byte[] valuesFromESC_FR1 = new Byte[100];
			valuesFromESC_FR1 = vals;

			try
			{
				int numericVersion = System.Convert.ToInt16(this.strdeviceVersion);
				if (numericVersion >= 197)
				{
					formattedForTrackbarCurrentUserValues[direction] = valuesFromESC_FR1[direction];
					// 0 means normal. Any other byte shows "Reverse" and is normalised to 1, so
					// the tracked value is always 0 or 1 on this path.
					if (formattedForTrackbarCurrentUserValues[direction] == 0)
						{
							this.labelDashMotorDirection.Text = "Motor Direction: Normal";
						}
					else
					{
						this.labelDashMotorDirection.Text = "Motor Direction: Reverse";
						formattedForTrackbarCurrentUserValues[direction] = 1;
					}
				}
				else
				{
					// The raw byte is copied without any range check.
					formattedForTrackbarCurrentUserValues[unknown_11] = valuesFromESC_FR1[unknown_11];
					this.labelDashMotorDirection.Text = "Motor Direction: Normal";
				}
			}
			catch
			{
				System.Diagnostics.Debug.WriteLine("Unable to convert Reverse Strength Value");
				throw new System.Exception();
			}
		}

		/// <summary>
		/// Scales the byte at drag_brake to a 1..100 slider value and shows it on the drag brake
		/// label.
		/// </summary>
		private void ConvertValuesTakenFromESC_Drag_Brake(System.Byte[] vals)
		{
			Byte[] valuesFromESC_FR1 = new Byte[100];
			valuesFromESC_FR1 = vals;

			try
			{
				// The factor maps 255 to 100. For example, byte 128 gives 50.2, which rounds to
				// 50.
				int convertedVal = System.Convert.ToInt16(valuesFromESC_FR1[drag_brake] * 0.3921568627450981);
				if (convertedVal > 100)
				{
					convertedVal = 100;
				}
				// Small bytes round to 0; for example, byte 1 gives 0.39, which rounds to 0. This
				// lower clamp keeps the slider at 1 or more.
				if (convertedVal < 1)
				{
					convertedVal = 1;
				}

				formattedForTrackbarCurrentUserValues[drag_brake] = convertedVal;
				this.labelDashDragBrake.Text = "Drag Brake " + this.formattedForTrackbarCurrentUserValues[drag_brake];
			}
			catch
			{
				System.Diagnostics.Debug.WriteLine("Unable to convert Drag Brake Value");
				throw new System.Exception();
			}
		}

		/// <summary>
		/// Sets one slider from the byte at punch_control. On firmware 280, 293 and 295 it is read
		/// as a power delay. On all other firmware it is read as a power limit, converted by model
		/// group and firmware.
		/// </summary>
		private void ConvertValuesTakenFromESC_Current_Limit(System.Byte[] vals)
		{
			Byte[] valuesFromESC_FR1 = new Byte[100];
			valuesFromESC_FR1 = vals;

			// These defaults apply only where a branch below does not assign a value.
			int convertedVal = CLMAX;
			int convertedVal_PD280 = POWER_DELAY_MAX;

			try
			{
				int numericVersion = System.Convert.ToInt16(this.strdeviceVersion);
				
				// 280, 293 or 295
				if((numericVersion == 280) || (numericVersion == 293) || (numericVersion == 295))
				{
					// This firmware path is chosen by version alone, whatever the model, and the
					// helper's result is clamped to POWER_DELAY_MIN..POWER_DELAY_MAX.
					convertedVal_PD280 = lookupGuiValueForPowerDelay293_30slider(valuesFromESC_FR1[punch_control]);
					if (convertedVal_PD280 > POWER_DELAY_MAX)
					{
						convertedVal_PD280 = POWER_DELAY_MAX;
					}
					if (convertedVal_PD280 < POWER_DELAY_MIN)
					{
						convertedVal_PD280 = POWER_DELAY_MIN;
					}
					
					formattedForTrackbarCurrentUserValues[punch_control] = convertedVal_PD280;
					// The clamped delay is also kept in lblPOWERDELAY280 alongside the tracked
					// slider value.
					this.lblPOWERDELAY280 = convertedVal_PD280;
					// The top of the range reads as "Max" instead of a number.
					if(convertedVal_PD280 == POWER_DELAY_MAX)
					{
						this.labelDashCurrentLimit.Text = "Power Delay: Max";
					}
					else
					{
						this.labelDashCurrentLimit.Text = "Power Delay: " + this.formattedForTrackbarCurrentUserValues[punch_control];
					}
				}
				else
				{
				
					// Models in this list use the 10-position lookup helpers on newer firmware and
					// a linear formula on older firmware.
					if (strdeviceType == "R2TM" || strdeviceType == "RPTM" || strdeviceType == "SPTM" || strdeviceType == "RG3T" || strdeviceType == "RS3T" || strdeviceType == "RX3T" || strdeviceType == "8XTM" || strdeviceType == "8YTM" || strdeviceType == "B2TM" || strdeviceType == "B1TM" ) 
					{
						// This parses the same version string as numericVersion, so checkver
						// always equals it.
						int checkver = System.Convert.ToInt16(this.strdeviceVersion);
						if(checkver == 291)
						{
							// Firmware 291 has its own lookup table; any other firmware from 254
							// upward uses the current-limit table.
							convertedVal = lookupGuiValueForTimeMPI291_10slider(valuesFromESC_FR1[punch_control]);
						}
						else if(checkver >= 254)
						{
							convertedVal = lookupGuiValueForCurrentLimit_10slider(valuesFromESC_FR1[punch_control]);
						}
						else
						{
							// Older firmware converts bytes below 32 linearly; bytes of 32 or more
							// take CLDEFAULT instead.
							if(System.Convert.ToInt16(valuesFromESC_FR1[punch_control]) < 32)
							{
								// (byte - 4) * 0.25, rounded half to even. For example, 24 gives
								// 5, 6 gives 0.5 which rounds to 0, and 0 gives -1 before the
								// clamp below.
								convertedVal = System.Convert.ToInt16((valuesFromESC_FR1[punch_control] - 4) * 2.5 / 10);
							}
							else
							{
								convertedVal = CLDEFAULT;
							}
						}
					}
					else if(strdeviceType == "M2TM" || strdeviceType == "M3TM" || strdeviceType == "M4TM" || strdeviceType == "QSTM")
					{
						int checkver = System.Convert.ToInt16(this.strdeviceVersion);
						if(checkver == 291)
						{
							convertedVal = lookupGuiValueForRX8TimeMPI291_10slider(valuesFromESC_FR1[punch_control]);
						}
						else if(checkver >= 254)
						{
							convertedVal = lookupGuiValueForRX8CurrentLimit_10slider(valuesFromESC_FR1[punch_control]);
						}
						else
						{
							// This group uses the same formula, but it applies to bytes up to 63.
							// For example, 63 gives 14.75, which rounds to 15 before the clamp.
							if(System.Convert.ToInt16(valuesFromESC_FR1[punch_control]) < 64)
							{
								convertedVal = System.Convert.ToInt16((valuesFromESC_FR1[punch_control] - 4) * 2.5 / 10);
							}
							else
							{
								convertedVal = CLDEFAULT;
							}
						}			
					}
					else
					{
					   // Models not listed always use the linear formula, on any firmware.
					   convertedVal = System.Convert.ToInt16((valuesFromESC_FR1[punch_control] - 4) * 2.5 / 10);
					}
					
					//catch bad settings
					if (convertedVal > CLMAX)
					{
						convertedVal = CLMAX;
					}
					if (convertedVal < CLMIN)
					{
						convertedVal = CLMIN;
					}
					
					// The value stored here is already clamped to CLMIN..CLMAX by the two checks
					// above.
					formattedForTrackbarCurrentUserValues[punch_control] = convertedVal;
					// Reaching CLMAX is shown as the limit being off rather than as a number.
					if(convertedVal == CLMAX)
					{
						this.labelDashCurrentLimit.Text = "Power Limit: Off";
					}
					else
					{
						this.labelDashCurrentLimit.Text = "Power Limit: " + this.formattedForTrackbarCurrentUserValues[punch_control];
					}
				}
			}

			catch
			{
				System.Diagnostics.Debug.WriteLine("Unable to convert Current Limit Value");
				throw new System.Exception();
			}
		}

		/// <summary>
		/// Reads the forward and reverse profile bytes, clamps them as a pair and shows the forward
		/// profile on the label.
		/// </summary>
		private void ConvertValuesTakenFromESC_Throttle_Profile(System.Byte[] vals)
		{
			Byte[] valuesFromESC_FR1 = new Byte[100];
			valuesFromESC_FR1 = vals;

			try
			{
				int pretunedVal = System.Convert.ToInt16(valuesFromESC_FR1[fore_throttle_profile]);
				int pretunedVal2 = System.Convert.ToInt16(valuesFromESC_FR1[rev_throttle_profile]);
				// The raw bytes are saved before clamping, so selectedThrottleProfile and
				// selectedBrakeProfile can hold values outside THMIN..THMAX.
				selectedThrottleProfile = pretunedVal;
				selectedBrakeProfile = pretunedVal2;

				// One out-of-range byte moves both values. For example, forward 2 with reverse
				// above THMAX leaves both at THMAX.
				if (pretunedVal > THMAX || pretunedVal2 > THMAX)
				{
					pretunedVal = THMAX;
					pretunedVal2 = THMAX;
				}
				if (pretunedVal < THMIN || pretunedVal2 < THMIN)
				{
					pretunedVal = THMIN;
					pretunedVal2 = THMIN;
				}

				formattedForTrackbarCurrentUserValues[fore_throttle_profile] = pretunedVal;
				formattedForTrackbarCurrentUserValues[rev_throttle_profile] = pretunedVal2;
				this.labelDashThrottleProfile.Text = "Throttle Profile: " + this.formattedForTrackbarCurrentUserValues[fore_throttle_profile];
			}
			catch
			{
				System.Diagnostics.Debug.WriteLine("Unable to convert Throttle Profile Value");
				throw new System.Exception();
			}
		}

		/// <summary>
		/// Copies the four radio calibration bytes into the tracked values unchanged and updates no
		/// label.
		/// </summary>
		private void ConvertValuesTakenFromESC_Radio_Cal(System.Byte[] vals)
		{
			Byte[] valuesFromESC_FR1 = new Byte[100];
			valuesFromESC_FR1 = vals;

			try
			{
				if (valuesFromESC_FR1[radio_19] >= 0 && valuesFromESC_FR1[radio_19] <= 255)
					formattedForTrackbarCurrentUserValues[radio_19] = valuesFromESC_FR1[radio_19];
				else
					formattedForTrackbarCurrentUserValues[radio_19] = MIN_COUNT_HI_DEF;

				if (valuesFromESC_FR1[radio_20] >= 0 && valuesFromESC_FR1[radio_20] <= 255)
					formattedForTrackbarCurrentUserValues[radio_20] = valuesFromESC_FR1[radio_20];
				else
					formattedForTrackbarCurrentUserValues[radio_20] = MIN_COUNT_LO_DEF;

				if (valuesFromESC_FR1[radio_21] >= 0 && valuesFromESC_FR1[radio_21] <= 255)
					formattedForTrackbarCurrentUserValues[radio_21] = valuesFromESC_FR1[radio_21];
				else
					formattedForTrackbarCurrentUserValues[radio_21] = MAX_COUNT_HI_DEF;

				if (valuesFromESC_FR1[radio_22] >= 0 && valuesFromESC_FR1[radio_22] <= 255)
					formattedForTrackbarCurrentUserValues[radio_22] = valuesFromESC_FR1[radio_22];
				else
					formattedForTrackbarCurrentUserValues[radio_22] = MAX_COUNT_LO_DEF;
			}
			catch
			{
				System.Diagnostics.Debug.WriteLine("Unable to convert Radio Cal Value");
				throw new System.Exception();
			}
		}

		/// <summary>
		/// Turns the byte at center_pad into a neutral width value and shows it on the label.
		/// </summary>
		private void ConvertValuesTakenFromESC_Neutral_Width(System.Byte[] vals)
		{
			Byte[] valuesFromESC_FR1 = new Byte[100];
			valuesFromESC_FR1 = vals;

			try
			{
				// The width is the byte minus 60; for example, byte 66 gives 6.
				int convertedVal = System.Convert.ToInt16(valuesFromESC_FR1[center_pad] - 60);
				// A value outside NWMIN..NWMAX becomes NWMAX, not the nearest bound.
				if (convertedVal > NWMAX || convertedVal < NWMIN)
				{
					convertedVal = NWMAX;
				}

				formattedForTrackbarCurrentUserValues[center_pad] = convertedVal;
				this.labelDashNeutralWidth.Text = "Neutral Width: " + this.formattedForTrackbarCurrentUserValues[center_pad];
			}
			catch
			{
				System.Diagnostics.Debug.WriteLine("Unable to convert Neutral Width Value");
				throw new System.Exception();
			}
		}
		/// <summary>
		/// Turns the byte at anti_drag_max into a push control value and shows it on the label.
		/// </summary>
		private void ConvertValuesTakenFromESC_Push_Control(System.Byte[] vals)
		{
			Byte[] valuesFromESC_FR1 = new Byte[100];
			valuesFromESC_FR1 = vals;

			try
			{
				// The byte is divided by 2.2 and rounded half to even. For example, 132 gives 60,
				// and 128 gives 58.18, which rounds to 58.
				int convertedVal = System.Convert.ToInt16(valuesFromESC_FR1[anti_drag_max] / 2.2);
				// A result of 58, from bytes 127 or 128, is raised to 60.
				if (convertedVal == 58)
				{
					convertedVal = 60;
				}

				// Anything outside PCMIN..PCMAX, including a raised 60 if PCMAX is lower, falls to
				// PCMIN.
				if (convertedVal > PCMAX || convertedVal < PCMIN)
				{
					convertedVal = PCMIN;
				}

				formattedForTrackbarCurrentUserValues[anti_drag_max] = convertedVal;
				this.labelDashPushControl.Text = "Push Control: " + this.formattedForTrackbarCurrentUserValues[anti_drag_max];
			}
			catch
			{
				System.Diagnostics.Debug.WriteLine("Unable to convert Push Control Value");
				throw new System.Exception();
			}
		}

		/// <summary>
		/// Sets the drive mode checkboxes, the label and lblSO and lblSO2. It writes the two
		/// sensored-only bytes into the caller's array first, so the device's own values at those
		/// indices are never used.
		/// </summary>
		private void ConvertValuesTakenFromESC_Sensored_Only(System.Byte[] vals)
		{
			Byte[] valuesFromESC_FR1 = new Byte[100];
			valuesFromESC_FR1 = vals;
			
			try
			{
				// These two writes change the caller's array, not a copy.
				valuesFromESC_FR1[sensor_run_only_custom_1] = 1;
				valuesFromESC_FR1[sensor_run_only_custom_2] = 0;
				// For these models custom_1 stays 1 only on firmware 295, and their checkboxes are
				// set to sensored-only at once. On other firmware custom_1 becomes 0.
				if(strdeviceType == "MSTM" || strdeviceType == "M2TM" || strdeviceType == "M3TM" || strdeviceType == "M4TM" || strdeviceType == "QSTM")  // only 295
				{
					int cktime = System.Convert.ToInt16(this.strdeviceVersion);
					if(cktime == 295)
					{
						valuesFromESC_FR1[sensor_run_only_custom_1] = 1;
						// Assigning Checked raises CheckedChanged when the value changes, so the
						// flag is set before each group of assignments and is already true during
						// those events.
						suppressCheckboxEvent = true;
						this.checkBoxSensoredOnly.Checked = true;
						this.checkBoxRX8sensored.Checked = true;
						this.checkBoxDualDriveMode.Checked = false;
						this.labelDashSensoredOnly.Text = "Drive Mode: Sensored Only";
					}
					else valuesFromESC_FR1[sensor_run_only_custom_1] = 0;
				}
				
				// All three drive mode checkboxes are disabled on every path, whatever the bytes
				// hold.
				checkBoxSensoredOnly.Enabled = false;
				checkBoxRX8sensored.Enabled = false;
				checkBoxDualDriveMode.Enabled = false;
				formattedForTrackbarCurrentUserValues[sensor_run_only_custom_1] = valuesFromESC_FR1[sensor_run_only_custom_1];
				formattedForTrackbarCurrentUserValues[sensor_run_only_custom_2] = valuesFromESC_FR1[sensor_run_only_custom_2];
				// lblSO and lblSO2 mirror the tracked values. The branches below reset them to 0
				// only for bytes other than 0 and 1.
				lblSO = formattedForTrackbarCurrentUserValues[sensor_run_only_custom_1];
				lblSO2 = formattedForTrackbarCurrentUserValues[sensor_run_only_custom_2];
				// When the timing profile byte is TPROMAX - 1, the mode comes from custom_1: 1
				// means sensored only, anything else means dual drive.
				if (valuesFromESC_FR1[timing_profile] == TPROMAX - 1)
				{
					
					showSensoredDialog = false;
					if (valuesFromESC_FR1[sensor_run_only_custom_1] == 1)
					{
						suppressCheckboxEvent = true;
						this.checkBoxSensoredOnly.Checked = true;
						this.checkBoxRX8sensored.Checked = true;
						this.checkBoxDualDriveMode.Checked = false;
						this.labelDashSensoredOnly.Text = "Drive Mode: Sensored Only";
					}
					else if (valuesFromESC_FR1[sensor_run_only_custom_1] == 0)
					{
						suppressCheckboxEvent = true;
						this.checkBoxSensoredOnly.Checked = false;
						this.checkBoxRX8sensored.Checked = false;
						this.checkBoxDualDriveMode.Checked = true;
						this.labelDashSensoredOnly.Text = "Drive Mode: Dual Drive";
					}
					else
					{
						lblSO = 0;
						lblSO2 = 0;
						suppressCheckboxEvent = true;
						this.checkBoxSensoredOnly.Checked = false;
						this.checkBoxRX8sensored.Checked = false;
						this.checkBoxDualDriveMode.Checked = true;
						this.labelDashSensoredOnly.Text = "Drive Mode: Dual Drive";
					}
				}
				else if (valuesFromESC_FR1[timing_profile] == TPROMAX)
				{
					// When the timing profile byte is TPROMAX, the mode comes from custom_2. Since
					// custom_2 was set to 0 above, this path takes the dual drive branch.
					showSensoredDialog = false;
					if (valuesFromESC_FR1[sensor_run_only_custom_2] == 1)
					{
						suppressCheckboxEvent = true;
						this.checkBoxSensoredOnly.Checked = true;
						this.checkBoxRX8sensored.Checked = true;
						this.checkBoxDualDriveMode.Checked = false;
						this.labelDashSensoredOnly.Text = "Drive Mode: Sensored Only";
					}
					else if (valuesFromESC_FR1[sensor_run_only_custom_2] == 0)
					{
						suppressCheckboxEvent = true;
						this.checkBoxSensoredOnly.Checked = false;
						this.checkBoxRX8sensored.Checked = false;
						this.checkBoxDualDriveMode.Checked = true;
						this.labelDashSensoredOnly.Text = "Drive Mode: Dual Drive";
					}
					else
					{
						lblSO = 0;
						lblSO2 = 0;
						suppressCheckboxEvent = true;
						this.checkBoxSensoredOnly.Checked = false;
						this.checkBoxRX8sensored.Checked = false;
						this.checkBoxDualDriveMode.Checked = true;
						this.labelDashSensoredOnly.Text = "Drive Mode: Dual Drive";
					}
				}
				else
				{
					// For any other timing profile the checkboxes and label keep their current
					// state, and only lblSO and lblSO2 are reset.
					if (valuesFromESC_FR1[sensor_run_only_custom_1] < 0 || valuesFromESC_FR1[sensor_run_only_custom_1] > 1)
						lblSO = 0;
					if (valuesFromESC_FR1[sensor_run_only_custom_2] < 0 || valuesFromESC_FR1[sensor_run_only_custom_2] > 1)
						lblSO2 = 0;
				}
			}
			catch
			{
				System.Diagnostics.Debug.WriteLine("Unable to convert Sensored Only Value");
				throw new System.Exception();
			}
		}
	}
}
