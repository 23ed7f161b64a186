/*
 * Turns the raw settings array read from a controller into the values the form shows. Each
 * ConvertValuesTakenFromESC_ method reads bytes at named offset fields, rescales them and replaces
 * out-of-range results with a minimum or default. It writes the result into
 * formattedForTrackbarCurrentUserValues and the matching lbl field, and sets checkboxes, radio
 * buttons, trackbars and numeric boxes along the way. Most branches depend on strdeviceVersion
 * parsed as a 16-bit integer and on the four-character strdeviceType code, and settings with two
 * custom slots are converted for both, with the timing profile byte choosing which slot, if any,
 * reaches the dashboard controls. Because tempVals refers to the caller's array rather than a
 * copy, any byte a method rewrites is seen by every later reader of that array, and every method
 * logs a failure to debug output and throws a new plain Exception.
 */
using System;
using System.Windows.Forms;
using System.IO; // added 12/22/15
using System.Diagnostics; // added 12/22/15
using System.Configuration; // added  12/22/15

namespace SelnoMex
{
	/// <summary>
	/// Summary description for FormR1.
	/// </summary>
	public partial class FormR1 : System.Windows.Forms.Form
	{
		#region reversing
		
		/// <summary>
		/// Converts the two sensored boost timing bytes, only for firmware 193 or later; older
		/// firmware leaves lblBST, lblBST2 and their slots untouched. A byte at or above MIN_BOOST
		/// reads as 0. Otherwise the byte is raised to at least MAX_BOOST_295 and mapped to BSTMAX
		/// minus (byte - MAX_BOOST_295) times 5/11, so the lowest accepted byte gives BSTMAX and
		/// every 11 counts above it removes 5: MAX_BOOST_295 + 22 gives BSTMAX - 10, rounded to
		/// nearest by Convert.ToInt16.
		/// </summary>
		private void ConvertValuesTakenFromESC_Boost(byte[] vals)
		{
			byte[] tempVals = new byte[100];
			// After this assignment tempVals is the caller's array itself, so the clamps below
			// change vals.
			tempVals = vals;
			try
			{	
				// Convert.ToInt16 on the version string throws for non-numeric text or values
				// beyond 32767; the catch below turns that into a plain Exception.
				int i = Convert.ToInt16(strdeviceVersion);
				if(i >= 193)
				{
					if (tempVals[sensor_boost_timing_custom_1] >= MIN_BOOST) 
					{
						i=0;
						formattedForTrackbarCurrentUserValues[sensor_boost_timing_custom_1]=i;
						this.lblBST= formattedForTrackbarCurrentUserValues[sensor_boost_timing_custom_1];
					}
					else
					{
						if(tempVals[sensor_boost_timing_custom_1] < MAX_BOOST_295)
						{				
							// Writes the raised byte back into vals, so later readers of this
							// array see MAX_BOOST_295 instead of the byte read from the
							// controller.
							tempVals[sensor_boost_timing_custom_1] = (byte) MAX_BOOST_295;
						} 
						i = Convert.ToInt16(BSTMAX - (tempVals[sensor_boost_timing_custom_1] - MAX_BOOST_295) * .45454545454545453);
						formattedForTrackbarCurrentUserValues[sensor_boost_timing_custom_1] = i;
						this.lblBST= formattedForTrackbarCurrentUserValues[sensor_boost_timing_custom_1];				
						// showSensoredDialog is cleared whenever either slot takes this branch;
						// the MIN_BOOST branch leaves it as it was.
						showSensoredDialog = false;
					}
					// Same rules for the second custom slot, with the result in lblBST2.
					if (tempVals[sensor_boost_timing_custom_2] >= MIN_BOOST) 
					{
							i=0;
							formattedForTrackbarCurrentUserValues[sensor_boost_timing_custom_2]=i;
							this.lblBST2= formattedForTrackbarCurrentUserValues[sensor_boost_timing_custom_2];				
					}
					else
					{
						if(tempVals[sensor_boost_timing_custom_2] < MAX_BOOST_295)
						{				
							tempVals[sensor_boost_timing_custom_2] = (byte) MAX_BOOST_295;
						} 
						i = Convert.ToInt16(BSTMAX - (tempVals[sensor_boost_timing_custom_2] - MAX_BOOST_295) * .45454545454545453);
						formattedForTrackbarCurrentUserValues[sensor_boost_timing_custom_2] = i;
						this.lblBST2= formattedForTrackbarCurrentUserValues[sensor_boost_timing_custom_2];
						showSensoredDialog = false;
					}
				}
			}
			catch
			{
				System.Diagnostics.Debug.WriteLine("Unable to convert Boost Value");
				// The new Exception carries no inner exception, so the caller learns only that a
				// conversion failed; the debug line names which one.
				throw new Exception();
			}
		}
		/// <summary>
		/// Before firmware 208, four voltage-related bytes are copied unscaled into their slots and
		/// text boxes and checkBox1SLipo is hidden. From 208 on, only one_cell_mode is read, and it
		/// drives checkBox1SLipo.
		/// </summary>
		private void ConvertValuesTakenFromESC_Low_Voltage(byte[] vals)
		{
			byte[] tempVals = new byte[100];
			
			tempVals = vals;

			try
			{
                int deviceVersion = Convert.ToInt16(strdeviceVersion);
                if (deviceVersion < 208)
                {
                    // No scaling on this path: each byte is shown as its decimal value, so 0x0A
                    // shows as "10".
                    formattedForTrackbarCurrentUserValues[throttle_reduce_voltage] = tempVals[throttle_reduce_voltage];
                    this.textBox1.Text = Convert.ToString(tempVals[throttle_reduce_voltage]);

                    formattedForTrackbarCurrentUserValues[ten_v_boost] = (tempVals[ten_v_boost]);
                    this.textBox2.Text = Convert.ToString(tempVals[ten_v_boost]);

                    formattedForTrackbarCurrentUserValues[pulse_skip_voltage] = (tempVals[pulse_skip_voltage]);
                    this.textBox3.Text = Convert.ToString(tempVals[pulse_skip_voltage]);

                    formattedForTrackbarCurrentUserValues[pulse_skip_count] = (tempVals[pulse_skip_count]);
                    this.textBox4.Text = Convert.ToString(tempVals[pulse_skip_count]);
                    // checkBox1SLipo is ticked only when throttle_reduce_voltage is exactly 10;
                    // the test reads the text box just filled above, not the byte.
                    if ((textBox1.Text == Convert.ToString(10)))
                    {
                        // The flag is raised before Checked changes, because setting Checked from
                        // code raises CheckedChanged just as a click does.
                        suppressLipoCheckboxEvent = true;
                        this.checkBox1SLipo.Checked = true;
                        suppressLipoCheckboxEvent = false;
                    }
                    else
                    {
                        suppressLipoCheckboxEvent = true;
                        this.checkBox1SLipo.Checked = false;
                        suppressLipoCheckboxEvent = false;

                    }
                    // Hidden on this path whatever state was just set.
                    this.checkBox1SLipo.Visible = false;
                }
                else
                {
                    suppressLipoCheckboxEvent = true;

                    // Only these type codes hide the checkbox here; for any other type its
                    // visibility is left as it was.
                    if (strdeviceType == "8STM" || strdeviceType == "8XTM" || strdeviceType == "8YTM" ||
                        strdeviceType == "R2TM" || strdeviceType == "RPTM" || strdeviceType == "SPTM" ||
                        strdeviceType == "RG3T" || strdeviceType == "RS3T" || strdeviceType == "RX3T" ||
                        strdeviceType == "RR1T" || strdeviceType == "B2TM")
                    {
                        checkBox1SLipo.Visible = false;
                    }
                    // Any nonzero one_cell_mode byte is stored as 1, so this slot only ever holds
                    // 0 or 1.
                    if (tempVals[one_cell_mode] == 0)
                    {
                        formattedForTrackbarCurrentUserValues[one_cell_mode] = tempVals[one_cell_mode];
                        suppressLipoCheckboxEvent = true;
                        this.checkBox1SLipo.Checked = false;

                    }
                    else
                    {
                        formattedForTrackbarCurrentUserValues[one_cell_mode] = 1;
                        suppressLipoCheckboxEvent = true;
                        this.checkBox1SLipo.Checked = true;
                    }
                    suppressLipoCheckboxEvent = false;
                }
			}
			catch
			{
				System.Diagnostics.Debug.WriteLine("Unable to convert Low Voltage Value");
				throw new Exception();
			}
		}

		/// <summary>
		/// Converts the turbo delay and turbo boost bytes for both custom slots, then copies the
		/// slot chosen by the timing profile into the dashboard controls. The delay labels are set
		/// first because that final dashboard step reads lblTD and lblTD2.
		/// </summary>
		private void ConvertValuesTakenFromESC_Turbo_Boost(byte[] vals)
		{
			byte[] tempVals = new byte[100];
			tempVals = vals;
			try
			{
                // A delay byte below MIN_TURBO_DEL or above MAX_TURBO_DEL shows as 1. An in-range
                // byte shows as byte / 50, so 25 gives 0.5 and 100 gives 2. The slot in
                // formattedForTrackbarCurrentUserValues is set to 1 in all three cases, so only
                // lblTD carries the converted delay.
                if (tempVals[turbo_delay_custom_1] < this.MIN_TURBO_DEL)
                {
                    formattedForTrackbarCurrentUserValues[turbo_delay_custom_1] = 1;
                    this.lblTD= (decimal)formattedForTrackbarCurrentUserValues[turbo_delay_custom_1];
                }
                else if (tempVals[turbo_delay_custom_1] > this.MAX_TURBO_DEL)
                {
                    formattedForTrackbarCurrentUserValues[turbo_delay_custom_1] = 1;
                    this.lblTD = (decimal)formattedForTrackbarCurrentUserValues[turbo_delay_custom_1];

                }
                else
                {
                    formattedForTrackbarCurrentUserValues[turbo_delay_custom_1] = 1;
                    double tempmydub = tempVals[turbo_delay_custom_1];
                    decimal formattedfortb = (decimal)(tempmydub / 50);
                    this.lblTD = formattedfortb;
                }
                // Same delay rules for the second slot, with the result in lblTD2.
                if (tempVals[turbo_delay_custom_2] < this.MIN_TURBO_DEL)
                {
                    formattedForTrackbarCurrentUserValues[turbo_delay_custom_2] = 1;
                    this.lblTD2 = (decimal)formattedForTrackbarCurrentUserValues[turbo_delay_custom_2];
                }
                else if (tempVals[turbo_delay_custom_2] > this.MAX_TURBO_DEL)
                {
                    formattedForTrackbarCurrentUserValues[turbo_delay_custom_2] = 1;
                    this.lblTD2 = (decimal)formattedForTrackbarCurrentUserValues[turbo_delay_custom_2];
                    }
                else
                {
                    formattedForTrackbarCurrentUserValues[turbo_delay_custom_2] = 1;
                    double tempmydub = tempVals[turbo_delay_custom_2];
                    decimal formattedfortb = (decimal)(tempmydub / 50);
                    this.lblTD2 = formattedfortb;
                }
                // Firmware 276 or later converts each slot separately and picks the formula from
                // its sensor_run_only byte; older firmware uses a single divide by 2.4 further
                // down.
                int k = Convert.ToInt16(strdeviceVersion);
                if (k >= 276)
				{
					// A zero sensor_run_only byte selects the dual formula, with its result in
					// lblTDUAL. A nonzero byte uses the old formula, with its result in lblTB.
					// Either way the value lands in the turbo_boost_custom_1 slot.
					if(tempVals[sensor_run_only_custom_1] == (0x0))
					{
                        // Bytes above 0xCC fall back to TURBO_DUAL_MIN_280.
                        if (tempVals[turbo_boost_custom_1] > (0xCC) || tempVals[turbo_boost_custom_1] < 0x00)
						{
                            int tmpTurboBoost_8_STM = TURBO_DUAL_MIN_280;
							formattedForTrackbarCurrentUserValues[turbo_boost_custom_1]=tmpTurboBoost_8_STM;
							lblTDUAL=formattedForTrackbarCurrentUserValues[turbo_boost_custom_1];
						}
						else
						{
							//Do math for 8STM
                            if (tempVals[shift_advance_custom_1] <= (0x06))
							{
                                // A shift_advance byte of 6 or less forces TURBO_DUAL_MIN_280
                                // whatever the boost byte is.
                                formattedForTrackbarCurrentUserValues[turbo_boost_custom_1] = Convert.ToInt16(this.TURBO_DUAL_MIN_280);
							}
							else
							{
                                // Otherwise boost is floor((byte + 6) / 7): byte 50 gives 8, byte
                                // 54 gives floor(60 / 7) = 8 and byte 0xCC gives 30.
                                double  tmp= Math.Floor((tempVals[turbo_boost_custom_1] + 6) * (.142857142857142857));
                                formattedForTrackbarCurrentUserValues[turbo_boost_custom_1] = Convert.ToInt16(tmp);

							}
							lblTDUAL=formattedForTrackbarCurrentUserValues[turbo_boost_custom_1];
						}
					}
					else //Old Way
					{
                        // Old formula: byte / 2.2 rounded to nearest, so 100 gives 45 and 101
                        // gives 46. Results outside TBMIN..TBMAX are replaced by TBMIN.
                        formattedForTrackbarCurrentUserValues[turbo_boost_custom_1] = Convert.ToInt16(tempVals[turbo_boost_custom_1] / 2.2);
                        if (formattedForTrackbarCurrentUserValues[turbo_boost_custom_1] < this.TBMIN || formattedForTrackbarCurrentUserValues[turbo_boost_custom_1] > TBMAX)
                        {
                            formattedForTrackbarCurrentUserValues[turbo_boost_custom_1] = this.TBMIN;
                            this.lblTB = this.TBMIN;
                        }
                        else
                        {
                            this.lblTB = formattedForTrackbarCurrentUserValues[turbo_boost_custom_1];
                        }
                        
					}
					if(tempVals[sensor_run_only_custom_2] == (0x0))
					{
                        if (tempVals[turbo_boost_custom_2] > (0xCC) || tempVals[turbo_boost_custom_2] < (0x00))
						{
                            int tmpTurboBoost_8_STM = TURBO_DUAL_MIN_280;
							formattedForTrackbarCurrentUserValues[turbo_boost_custom_2]=tmpTurboBoost_8_STM;
							lblTDUAL2=formattedForTrackbarCurrentUserValues[turbo_boost_custom_2];
						}
						else
						{
							//Do math for 8STM
                            if (tempVals[shift_advance_custom_2] <= (0x06))
							{
                                // Same shift_advance rule as slot 1.
                                formattedForTrackbarCurrentUserValues[turbo_boost_custom_2] = Convert.ToInt16(this.TURBO_DUAL_MIN_280);
							}
							else
							{
								// This slot rounds instead of flooring: byte 54 gives 60 / 7 =
								// 8.57, which Convert.ToInt16 rounds to 9, where slot 1 gives 8.
								formattedForTrackbarCurrentUserValues[turbo_boost_custom_2]=Convert.ToInt16(((tempVals[turbo_boost_custom_2]+6))*(.14285714285714285));
							}
							lblTDUAL2=formattedForTrackbarCurrentUserValues[turbo_boost_custom_2];
						}
					}
					else //Old Way
					{
                        // This slot floors before converting, so byte 101 gives 45 here where slot
                        // 1 gives 46.
                        formattedForTrackbarCurrentUserValues[turbo_boost_custom_2] = Convert.ToInt16((int)Math.Floor((double)((double)tempVals[turbo_boost_custom_2] / 2.2)));

                        if (formattedForTrackbarCurrentUserValues[turbo_boost_custom_2] < this.TBMIN || formattedForTrackbarCurrentUserValues[turbo_boost_custom_2] > TBMAX)
                        {
                            formattedForTrackbarCurrentUserValues[turbo_boost_custom_2] = this.TBMIN;
                            this.lblTB2 = this.TBMIN;
                        }
                        else
                        {
                            this.lblTB2 = formattedForTrackbarCurrentUserValues[turbo_boost_custom_2];
                        }

					}
				}
				else
				{
						//No need to do any boost math, just divide to get the users value, since it was old firmware they didn't have any boost values stores other than single
						// value. Set the value here to both for better emulation of how the ESC works
						
						formattedForTrackbarCurrentUserValues[turbo_boost_custom_2]=Convert.ToInt16(tempVals[turbo_boost_custom_2] /2.4);
                        // Below firmware 276, both slots use byte / 2.4 rounded: 120 gives 50 and
                        // 121 gives 50.4, which becomes 50. Anything outside TBMIN..TBMAX becomes
                        // TBMIN.
                        if (formattedForTrackbarCurrentUserValues[turbo_boost_custom_2] < this.TBMIN || formattedForTrackbarCurrentUserValues[turbo_boost_custom_2] > TBMAX)
                        {
                            formattedForTrackbarCurrentUserValues[turbo_boost_custom_2] = this.TBMIN;
                            this.lblTB2 = this.TBMIN;
                        }
                        else
                        {
                            this.lblTB2 = formattedForTrackbarCurrentUserValues[turbo_boost_custom_2];
                        }

						// Slot 1 gets the same divide-by-2.4 rule.
						formattedForTrackbarCurrentUserValues[turbo_boost_custom_1]=Convert.ToInt16(tempVals[turbo_boost_custom_1] /2.4);
                        if (formattedForTrackbarCurrentUserValues[turbo_boost_custom_1] < this.TBMIN || formattedForTrackbarCurrentUserValues[turbo_boost_custom_1] > TBMAX)
                        {
                            formattedForTrackbarCurrentUserValues[turbo_boost_custom_1] = this.TBMIN;
                            this.lblTB = this.TBMIN;
                        }
                        else
                        {
                            this.lblTB = formattedForTrackbarCurrentUserValues[turbo_boost_custom_1];
                        }
				}
				// Profile TPROMAX - 1 shows slot 1 and profile TPROMAX shows slot 2; any other
				// profile leaves the dashboard turbo controls as they were. Setting
				// trackBarTurboBoost.Value or numericUpDown3.Value outside the control's
				// Minimum..Maximum throws ArgumentOutOfRangeException, which the catch turns into
				// a plain Exception.
				if (tempVals[timing_profile] == (TPROMAX - 1)) 
				{
					this.labelDashTurbo.Text = formattedForTrackbarCurrentUserValues[turbo_boost_custom_1].ToString();
					
					this.trackBarTurboBoost.Value = formattedForTrackbarCurrentUserValues[turbo_boost_custom_1];
					this.numericUpDown3.Value =  this.lblTD ;
					this.labelDashTurboDelay.Text = this.lblTD.ToString();
				}
				else if ( tempVals[timing_profile] == (TPROMAX) ){
					this.labelDashTurbo.Text = formattedForTrackbarCurrentUserValues[turbo_boost_custom_2].ToString();
				
					this.trackBarTurboBoost.Value = formattedForTrackbarCurrentUserValues[turbo_boost_custom_2];
					this.numericUpDown3.Value =  this.lblTD2 ;
					this.labelDashTurboDelay.Text = this.lblTD2.ToString();
				}
			} 
			catch
			{
				System.Diagnostics.Debug.WriteLine("Unable to convert Turbo Boost Value");
				throw new Exception();
			}

		}

		/// <summary>
		/// Converts the two turbo ramp bytes into lblTR and lblTR2. When the timing profile is
		/// TPROMAX - 1 or TPROMAX, it also fills numericUpDownTurboRamp and labelDashTurboRamp from
		/// the matching slot. Any value outside MIN_TURBO_RAMP..MAX_TURBO_RAMP becomes
		/// MIN_TURBO_RAMP.
		/// </summary>
		private void ConvertValuesTakenFromESC_Turbo_Ramp(byte[] vals)
		{
			byte[] tempVals = new byte[100];
			tempVals = vals;
			try
			{
				if (tempVals[timing_profile] == (TPROMAX - 1)) 
				{		
					decimal calctest = (decimal)tempVals[turbo_boost_ramp_custom_1];
                    // For these four types slot 1 is divided by 3 in decimal arithmetic unless
                    // firmware is exactly 295. Byte 10 gives 3.333..., while on 295 it stays 10.
                    if (strdeviceType == "M4TM" || strdeviceType == "M3TM" || strdeviceType == "M2TM" || strdeviceType == "QSTM")
					{
						int deviceVersion = System.Convert.ToInt16(strdeviceVersion);
						if(deviceVersion == 295)
						{ }
						else
						{
							calctest = calctest / 3;
						}
						if (calctest <= MAX_TURBO_RAMP && calctest >= MIN_TURBO_RAMP)			
						{
							// Setting Value outside the control's Minimum..Maximum throws
							// ArgumentOutOfRangeException, ending the method through the catch.
							this.numericUpDownTurboRamp.Value = calctest;
							this.labelDashTurboRamp.Text = this.numericUpDownTurboRamp.Value.ToString();
							this.lblTR = calctest;
						}
						else
						{
							this.numericUpDownTurboRamp.Value =MIN_TURBO_RAMP;
							this.labelDashTurboRamp.Text = this.numericUpDownTurboRamp.Value.ToString();
							this.lblTR = MIN_TURBO_RAMP;
						}
						// Slot 2 is divided by 3 in integer arithmetic before the cast, so the
						// fraction is dropped: bytes 9, 10 and 11 all give 3.
						calctest = (decimal)(tempVals[turbo_boost_ramp_custom_2]/3);
						if (calctest <= MAX_TURBO_RAMP && calctest >= MIN_TURBO_RAMP)			
						{
							this.lblTR2 = calctest;
						}
						else
						{
							this.lblTR2 = MIN_TURBO_RAMP;
						}
					}
					else
					{
						// Other types use the slot 1 byte unscaled.
						if (tempVals[turbo_boost_ramp_custom_1] <= MAX_TURBO_RAMP && tempVals[turbo_boost_ramp_custom_1] >= MIN_TURBO_RAMP)			
						{
							this.numericUpDownTurboRamp.Value = (decimal)tempVals[turbo_boost_ramp_custom_1];
							this.labelDashTurboRamp.Text = this.numericUpDownTurboRamp.Value.ToString();
							this.lblTR = (decimal) (tempVals[turbo_boost_ramp_custom_1]);
						}
						else
						{
							this.numericUpDownTurboRamp.Value =MIN_TURBO_RAMP;
							this.labelDashTurboRamp.Text = this.numericUpDownTurboRamp.Value.ToString();
							this.lblTR = MIN_TURBO_RAMP;
						}
						calctest = (decimal)(tempVals[turbo_boost_ramp_custom_2] /3);
						if (calctest <= MAX_TURBO_RAMP && calctest >= MIN_TURBO_RAMP)			
						{
							this.lblTR2 = calctest;
						}
						else
						{
							this.lblTR2 = MIN_TURBO_RAMP;
						}
					}
				}
				else if ( tempVals[timing_profile] == (TPROMAX)) 
				{
					// Profile TPROMAX drives the ramp controls from slot 2, again integer-divided
					// by 3.
					decimal calcTest2 = (decimal)(tempVals[turbo_boost_ramp_custom_2]/3);
					
					if (calcTest2 <= MAX_TURBO_RAMP && calcTest2 >= MIN_TURBO_RAMP)		
					{
						this.numericUpDownTurboRamp.Value = calcTest2;
						this.labelDashTurboRamp.Text = this.numericUpDownTurboRamp.Value.ToString();
						this.lblTR2 = calcTest2;
					}
					else
					{
						this.numericUpDownTurboRamp.Value = MIN_TURBO_RAMP;
						this.labelDashTurboRamp.Text = this.numericUpDownTurboRamp.Value.ToString();
						this.lblTR2 = MIN_TURBO_RAMP;
					}
					// Here lblTR comes from the slot 1 byte, divided by 3 unless firmware is
					// 295.
					if (strdeviceType == "M4TM" || strdeviceType == "M3TM" || strdeviceType == "M2TM" || strdeviceType == "QSTM")
					{
						calcTest2 = (decimal)tempVals[turbo_boost_ramp_custom_1];
						int deviceVersion = System.Convert.ToInt16(strdeviceVersion);
						if(deviceVersion == 295)
						{ }
						else
						{
							calcTest2 = calcTest2 / 3;
						}
						if (calcTest2 <= MAX_TURBO_RAMP && calcTest2 >= MIN_TURBO_RAMP)			
						{
							this.lblTR = calcTest2;
						}
						else
						{
							this.lblTR = MIN_TURBO_RAMP;
						}
					}
					else
					{
						// Other types take lblTR from the raw slot 1 byte.
						if (tempVals[turbo_boost_ramp_custom_1] <= MAX_TURBO_RAMP && tempVals[turbo_boost_ramp_custom_1] >= MIN_TURBO_RAMP)			
						{
							this.lblTR = (decimal) (tempVals[turbo_boost_ramp_custom_1]);
						}
						else
						{
							this.lblTR = MIN_TURBO_RAMP;
						}
					}
				}
				else //Assume it is the default custom timing mode
				{
					// Any other profile sets only lblTR and lblTR2, with the same per-type
					// scaling, and leaves the ramp controls untouched.
					decimal calcTest = (decimal)tempVals[turbo_boost_ramp_custom_1];
					decimal calcTest2 = (decimal)(tempVals[turbo_boost_ramp_custom_2]/3);
					if (strdeviceType == "M4TM" || strdeviceType == "M3TM" || strdeviceType == "M2TM" || strdeviceType == "QSTM")
					{
						int deviceVersion = System.Convert.ToInt16(strdeviceVersion);
						if(deviceVersion == 295)
						{ }
						else
						{
							calcTest = calcTest / 3;
						}
						if (calcTest <= MAX_TURBO_RAMP && calcTest >= MIN_TURBO_RAMP)			
						{
							this.lblTR = calcTest;
						}
						else
						{
							this.lblTR = MIN_TURBO_RAMP;
						}
					}
					else
					{
						if (tempVals[turbo_boost_ramp_custom_1] <= MAX_TURBO_RAMP && tempVals[turbo_boost_ramp_custom_1] >= MIN_TURBO_RAMP)			
						{
							this.lblTR = (decimal) (tempVals[turbo_boost_ramp_custom_1]);
						}
						else
						{
							this.lblTR = MIN_TURBO_RAMP;
						}
					}
					if (calcTest2 <= MAX_TURBO_RAMP && calcTest2 >= MIN_TURBO_RAMP)		
					{
						this.lblTR2 = calcTest2;
					}
					else
					{
						this.lblTR2 = MIN_TURBO_RAMP;
					}
				}
		
			}
			catch
			{
				System.Diagnostics.Debug.WriteLine("Unable to convert Turbo Ramp Value");
				throw new Exception();
			}
		}

		/// <summary>
		/// Scales the timing mix byte by 20/51 and rounds: 255 gives 100, 51 gives 20 and 128 gives
		/// 50.2, which becomes 50. The result is clamped into min_timing_mix..max_timing_mix rather
		/// than reset to a default, then stored in lblTM and the slot.
		/// </summary>
		private void ConvertValuesTakenFromESC_Timing_Mix(byte[] vals)
		{
			byte[] tempVals = new byte[100];
			tempVals = vals;
			try
			{
				int calctest = Convert.ToInt16(tempVals[timing_mix] / ((double)51.00 / 20.00));
				if (calctest > max_timing_mix)
					calctest = max_timing_mix;
				if (calctest < min_timing_mix)
					calctest = min_timing_mix;
				this.lblTM = calctest;
				formattedForTrackbarCurrentUserValues[timing_mix] = lblTM;

			} 
			catch
			{
				System.Diagnostics.Debug.WriteLine("Unable to convert Timing Mix Value");
				throw new Exception();
			}
		}

		/// <summary>
		/// Builds the start and end RPM for both custom slots. Start is hi * 256 + lo; end is start
		/// minus 2 raised to the range byte, and a negative end becomes ENDRPMDEFAULT_ENGAGE.
		/// Example: hi 39 and lo 16 give 10000, and range 10 subtracts 1024, giving 8976.
		/// </summary>
		private void ConvertValuesTakenFromESC_RPM(byte[] vals)
		{
			//Start RPM = (sensor_boost_start_hi * 256) + sensor_boost_start_lo
			byte[] tempVals = new byte[100];
			tempVals = vals;
			try
			{
				int calctest = (int)((((int)tempVals[sensor_boost_engage_hi_custom_1] * (int)256) + (int) tempVals[sensor_boost_engage_lo_custom_1]));
				this.lblRPM_START = calctest;
				if(calctest < 0)
				{
					//We reset to default, there is no reason we should see negative values assigned
					this.lblRPM_START = STARTRPMDEFAULT_ENGAGE;
				}

				int lblEndHolder = (int)tempVals[sensor_boost_range_custom_1];
				this.lblRPM_RANGE = lblEndHolder;
				float calctest2 = lblEndHolder;
				// Math.Pow returns a double. A range byte of 31 or more gives at least 2^31, which
				// Convert.ToInt32 cannot hold, so it throws OverflowException and the method fails
				// through the catch.
				int exponent = System.Convert.ToInt32(Math.Pow(2,calctest2));
				// lblRPM_RANGE keeps the raw exponent byte, not the amount subtracted here.
				int calctest3 = (calctest - exponent);
				if(calctest3 < 0)
				{
					//We reset to default, there is no reason we should see negative values assigned
					calctest3 = ENDRPMDEFAULT_ENGAGE;
				}
				this.lblRPM_END = calctest3;
				// Slot 2 repeats the same start, range and end steps into lblRPM_START2,
				// lblRPM_RANGE2 and lblRPM_END2.
				int calctest4 = (int)(((int)(tempVals[sensor_boost_engage_hi_custom_2]) * (int)256) + (int) tempVals[sensor_boost_engage_lo_custom_2]);
				this.lblRPM_START2 = calctest4;
				if(calctest4 < 0)
				{
					//We reset to default, there is no reason we should see negative values assigned
					this.lblRPM_START2 = STARTRPMDEFAULT_ENGAGE;
				}

				lblEndHolder = (int)(tempVals[sensor_boost_range_custom_2]);
				this.lblRPM_RANGE2 = lblEndHolder;
				float calctest5 = (float)(lblEndHolder);
				exponent = System.Convert.ToInt32(Math.Pow(2,calctest5));
				int calctest6 = (calctest4 - exponent);
				if(calctest6 < 0)
				{
					//We reset to default, there is no reason we should see negative values assigned
					calctest6 = ENDRPMDEFAULT_ENGAGE;
				}
				this.lblRPM_END2 = calctest6;

                // PopulateRPMControlsWithUserValues is called only for the two slot profiles,
                // after the labels for both slots are set; other profiles leave the RPM controls
                // alone.
                int TPROLocal = 0;

				// We use the timing profile to determine which RPM values to assign to the controls
				if (tempVals[timing_profile] == (TPROMAX - 1)) 
				{
					
					// Passes the raw profile byte, so the argument is always TPROMAX - 1 or
					// TPROMAX.
					TPROLocal = (int)tempVals[timing_profile];
					PopulateRPMControlsWithUserValues(TPROLocal);

				}
				else if ( tempVals[timing_profile] == (TPROMAX))  
				{
					TPROLocal = (int)tempVals[timing_profile];
					PopulateRPMControlsWithUserValues(TPROLocal);
					
				} 

			} 
			catch
			{
				System.Diagnostics.Debug.WriteLine("Unable to convert RPM Values");
				throw new Exception();
			}
		}

		/// <summary>
		/// From firmware 208 on, reads the timing profile byte and sets up checkBoxSpecMode, the
		/// profile controls and, on firmware 291, the launch_power slot; older firmware changes
		/// nothing. A byte of 0 or above TPROMAX means no custom profile: profile 1 is stored and
		/// the profile controls are disabled. Any other byte is stored as it is and the controls
		/// are enabled.
		/// </summary>
		private void ConvertValuesTakenFromESC_Timing_Profile(byte[] vals)
		{
			byte[] tempVals = new byte[100];
			tempVals = vals;
			try {
				int i = Convert.ToInt16(strdeviceVersion);
				if(i >= 208)
				{
					System.Diagnostics.Debug.WriteLine("In Custom Profiles");

                    if (tempVals[timing_profile] == (0x0) || tempVals[timing_profile] > TPROMAX)
                    {
                        // These types never show checkBoxSpecMode on this path.
                        if (strdeviceType == "MSTM" || strdeviceType == "80TM" || strdeviceType == "M2TM" || strdeviceType == "RPTM" || strdeviceType == "M3TM" || strdeviceType == "SPTM")
                        {
                            checkBoxSpecMode.Visible = false;
                        }
                        else
                        {
                            // For other types from firmware 221, the box is checked and
                            // DoAllTheStuffThatTheSpecModeCheckBoxDoes runs before M4TM and QSTM
                            // hide and uncheck it, so for those two types that method still runs
                            // once.
                            int tmplocal = Convert.ToInt16(strdeviceVersion);
                            if (tmplocal >= 221)
                            {
                                checkBoxSpecMode.Checked = true;
                                this.DoAllTheStuffThatTheSpecModeCheckBoxDoes();
                                if (strdeviceType == "M4TM" || strdeviceType == "QSTM")
                                {
                                    checkBoxSpecMode.Visible = false;
                                    checkBoxSpecMode.Checked = false;
                                }
                                else
                                {
                                    checkBoxSpecMode.Visible = true;
                                }

                                // i still holds the parsed version, so this matches firmware 291
                                // only. The no-profile path writes 0xCC into the launch_power slot
                                // and the profile path below writes 0x4C.
                                if (i == 291)
                                {
                                    formattedForTrackbarCurrentUserValues[launch_power] = (0xCC);
                                }
                            }
                            else
                            {
                                checkBoxSpecMode.Visible = false;
                            }

                        }
                        // Set after the spec mode handling, so lblTPRO shows 1 whichever type
                        // branch ran.
                        formattedForTrackbarCurrentUserValues[timing_profile] = 1;
                        this.lblTPRO = formattedForTrackbarCurrentUserValues[timing_profile];
                        DisableTimingProfileControls();
                    }
                    else
                    {
                        if (strdeviceType == "MSTM" || strdeviceType == "80TM" || strdeviceType == "M2TM" || strdeviceType == "M3TM" || strdeviceType == "RPTM" || strdeviceType == "SPTM")
                        {
                            checkBoxSpecMode.Visible = false;
                        }
                        else
                        {
                            int tmplocal = Convert.ToInt16(strdeviceVersion);
                            if (tmplocal >= 221)
                            {
                                if (strdeviceType == "M4TM" || strdeviceType == "QSTM")
                                {
                                    checkBoxSpecMode.Visible = false;
                                    checkBoxSpecMode.Checked = false;
                                }
                                else
                                {
                                    checkBoxSpecMode.Visible = true;
                                }
                                // On a real profile checkBoxSpecMode ends unchecked, after any
                                // visibility change above.
                                checkBoxSpecMode.Checked = false;
                                if (i == 291)
                                {
                                    formattedForTrackbarCurrentUserValues[launch_power] = (0x4C);
                                }
                            }
                            else
                            {
                                checkBoxSpecMode.Visible = false;
                            }

                        }
                        EnableTimingProfileControls();
                        formattedForTrackbarCurrentUserValues[timing_profile] = tempVals[timing_profile];
                        this.lblTPRO = tempVals[timing_profile];
                        // Profiles below TPROMAX - 1 set skipUpdatingUserProfiles; this method
                        // only ever sets it to true.
                        if (lblTPRO < TPROMAX - 1)
                        {
                            skipUpdatingUserProfiles = true;
                        }
                        // A stored profile outside 1..7 falls back to 1 in both the slot and
                        // lblTPRO.
                        if (tempVals[timing_profile] < 0x1 || tempVals[timing_profile] > 0x7)
                        {
                            formattedForTrackbarCurrentUserValues[timing_profile] = 0x1;
                            this.lblTPRO = formattedForTrackbarCurrentUserValues[timing_profile];
                        }
                        // On this path the byte is at most TPROMAX, so the second test holds and
                        // labelDashThrottleMinimum always reads spec mode off.
                        if (tempVals[timing_profile] > 0x1 || tempVals[timing_profile] <= TPROMAX)
                        {
                            labelDashThrottleMinimum.Text = "Spec Stock Mode: Off";
                        }
                    }
				}
			} 
			catch
			{
				System.Diagnostics.Debug.WriteLine("Unable to convert Timing Profile Value");
				throw new Exception();
			}
		}
        // takes the throttle min value and factors it properly in for the update function to process
		private void ConvertValuesTakenFromESC_Throttle_Minimum(byte[] vals)
		{
			// Converts throttle_minimum into lblTH_M and its slot with a divisor chosen by
			// firmware and type: 2.5 for firmware 280, and 3 for the listed types, the M types and
			// firmware below 223. Every other type uses the raw byte. In every branch a value
			// above that branch's maximum resets to THMINDEFAULT, not to the maximum, and one
			// below TMMIN is raised to TMMIN.
			byte[] tempVals = new byte[100];
			tempVals = vals;
			try
			{
                // check and try to convert device to int16 to define
                // what device we are looking at and to as what we should be processing them as.
                int i = Convert.ToInt16(strdeviceVersion);
                if (i >= 223)
                {
                    // now check if it's a 280
                    int j = Convert.ToInt16(strdeviceVersion);
                    // j re-parses the same string, so it equals i. Firmware 280 also sets
                    // trackBarThrottleMinimum.Maximum to TMINMAX_280 before the check; byte 50
                    // gives 50 / 2.5 = 20.
                    if (j == 280)
                    {
                        // if it's the 280 absorb tmmax
                        trackBarThrottleMinimum.Maximum = TMINMAX_280;
                        // set local value for conversion
                        int tmTemp = Convert.ToInt16(tempVals[throttle_minimum] / 2.5);
                        // do tmmin/tmmax and bv checks
                        if (tmTemp > TMINMAX_280)
                        {
                            tmTemp = THMINDEFAULT;
                        }
                        if (tmTemp < TMMIN)
                        {
                            tmTemp = TMMIN;
                        }
                            formattedForTrackbarCurrentUserValues[throttle_minimum] = tmTemp;
                            this.lblTH_M = tmTemp;

                    }
                    else
                    {
                        // check for devices and assign variables
                        if (strdeviceType == "8STM" || strdeviceType == "8XTM" ||
                            strdeviceType == "8YTM" || strdeviceType == "R2TM" ||
                            strdeviceType == "RPTM" || strdeviceType == "B2TM" ||
                            strdeviceType == "B1TM" || strdeviceType == "RG3T" ||
                            strdeviceType == "RS3T" || strdeviceType == "RX3T" ||
                            strdeviceType == "RR1T" || strdeviceType == "SPTM")
                        {
                            // set local value for conversion
                            int tmTemp = Convert.ToInt16(tempVals[throttle_minimum] / 3);
                            // do tmmin/tmmax and BV checks
                            if (tmTemp > TMINMAX)
                            {
                                // The divide above is integer, so bytes 30, 31 and 32 all give 10
                                // before these checks.
                                tmTemp = THMINDEFAULT;
                            }
                            if (tmTemp < TMMIN)
                            {
                                tmTemp = TMMIN;
                            }
                            formattedForTrackbarCurrentUserValues[throttle_minimum] = tmTemp;
                            this.lblTH_M = tmTemp;

                        }
                        else if (strdeviceType == "M2TM" || strdeviceType == "M3TM" ||
                            strdeviceType == "M4TM" || strdeviceType == "QSTM")
                        {
                            // These types cap the trackbar at 20 and check against TMINMAX_RX8G2
                            // instead of TMINMAX.
                            trackBarThrottleMinimum.Maximum = 20;
                            // set local value for conversion
                            int tmTemp = Convert.ToInt16(tempVals[throttle_minimum] / 3);
                            // do tmmin/tmmax and BV checks
                            if (tmTemp > TMINMAX_RX8G2)
                            {
                                tmTemp = THMINDEFAULT;
                            }
                            if (tmTemp < TMMIN)
                            {
                                tmTemp = TMMIN;
                            }
                            formattedForTrackbarCurrentUserValues[throttle_minimum] = tmTemp;
                            this.lblTH_M = tmTemp;
                        }
                        else
                        {
                            // set local value for conversion
                            int tmTemp = Convert.ToInt16(tempVals[throttle_minimum]);
                            // do tmmin/tmmax and BV checks
                            if (tmTemp > TMINMAX)
                            {
                                // Other types take the byte unscaled.
                                tmTemp = THMINDEFAULT;
                            }
                            if (tmTemp < TMMIN)
                            {
                                tmTemp = TMMIN;
                            }
                            formattedForTrackbarCurrentUserValues[throttle_minimum] = tmTemp;
                            this.lblTH_M = tmTemp;
                        }
                  }
                }
                else
                {
                    // set local value for conversion
                    int tmTemp = Convert.ToInt16(tempVals[throttle_minimum] / 3);
                    // do tmmin/tmmax and BV checks
                    if (tmTemp > TMINMAX)
                    {
                        // Before firmware 223 every type divides by 3 and checks against TMINMAX.
                        tmTemp = THMINDEFAULT;
                    }
                    if (tmTemp < TMMIN)
                    {
                        tmTemp = TMMIN;
                    }
                    formattedForTrackbarCurrentUserValues[throttle_minimum] = tmTemp;
                    this.lblTH_M = tmTemp;
                }
			} 
			catch
			{
				System.Diagnostics.Debug.WriteLine("Unable to convert Throttle Minimum Value");
				throw new Exception();
			}
		}

		/// <summary>
		/// Integer-divides brake_minimum by 3, so bytes 30 and 32 both give 10. A result above
		/// BMINMAX resets to BRMINDEFAULT and one below BMINMIN is raised to BMINMIN, then it goes
		/// to lblBR_M and the slot.
		/// </summary>
		private void ConvertValuesTakenFromESC_Brake_Minimum(byte[] vals)
		{
			byte[] tempVals = new byte[100];
			tempVals = vals;
			try
			{
				int dummytemp = Convert.ToInt16(tempVals[brake_minimum]/3);
					if (dummytemp > BMINMAX)
					{
						dummytemp = BRMINDEFAULT;
					}
					if (dummytemp <BMINMIN)
					{
						dummytemp = BMINMIN;
					}
					formattedForTrackbarCurrentUserValues[brake_minimum] = dummytemp;
					this.lblBR_M = dummytemp;
			}
			catch
			{
				System.Diagnostics.Debug.WriteLine("Unable to convert Brake Minimum Value");
				throw new Exception();
			}
		}

		private void ConvertValuesTakenFromESC_Stock_Brakes_Enabled(byte[] vals)
		{
			byte[] tempVals = new byte[100];
			tempVals = vals;
			try
			{
				int dummytemp = Convert.ToInt16(strdeviceVersion);
				// The two tests together pass only for firmware 217 or later. There the byte is
				// stored as it is and checkBoxStockBrakes is ticked only for exactly 1, so a
				// stored 2 shows unticked. Older firmware copies unknown_7 through unchanged and
				// stores 0 for stock brakes without touching the checkbox.
				if ( dummytemp >= 211 && dummytemp >= 217){
					formattedForTrackbarCurrentUserValues[stock_brakes_enabled] = tempVals[stock_brakes_enabled];
					if (formattedForTrackbarCurrentUserValues[stock_brakes_enabled] == 1){
						checkBoxStockBrakes.Checked = true;
					}
					else{
						checkBoxStockBrakes.Checked = false;
					}
				}
				else{
					formattedForTrackbarCurrentUserValues[unknown_7] = tempVals[unknown_7];
					formattedForTrackbarCurrentUserValues[stock_brakes_enabled] = 0;
				}
			}
			catch
			{
				System.Diagnostics.Debug.WriteLine("Unable to convert Stock Brakes Enabled Value");
				throw new Exception();
			}
		}

		/// <summary>
		/// Maps bec_voltage onto radioButtonBEC6V or radioButtonBEC8V in three type groups, each
		/// with its own encoding. Types in no group get only the raw byte in lblBEC, and neither
		/// the slot nor the radio buttons change.
		/// </summary>
		private void ConvertValuesTakenFromESC_BEC_Voltage(byte[] vals)
		{
			byte[] tempVals = new byte[100];
			tempVals = vals;
			try 
			{	

				if (strdeviceType.Equals("R2TM") || strdeviceType.Equals("RPTM") 
					|| strdeviceType.Equals("B2TM") || strdeviceType.Equals("RG3T") || strdeviceType.Equals("RS3T")
					 || strdeviceType.Equals("RR1T") || strdeviceType.Equals("SPTM"))
				{
					// First group: byte 1 selects radioButtonBEC8V and stores 1. Any other byte,
					// in or out of BEC_VOLTAGE_MIN..BEC_VOLTAGE_MAX, selects radioButtonBEC6V and
					// stores 0.
					if (tempVals[bec_voltage] < BEC_VOLTAGE_MIN ||
						tempVals[bec_voltage] > BEC_VOLTAGE_MAX)
					{
						formattedForTrackbarCurrentUserValues[bec_voltage] =0;
						this.radioButtonBEC6V.Checked = true;
						this.lblBEC = 0;
					}
					else 
					{
						if (tempVals[bec_voltage] == 1)
						{
							formattedForTrackbarCurrentUserValues[bec_voltage] =1;
							this.radioButtonBEC8V.Checked = true;
							this.lblBEC = 1;
						}
						else 
						{
							formattedForTrackbarCurrentUserValues[bec_voltage] =0;
							this.radioButtonBEC6V.Checked = true;
							this.lblBEC = 0;
						}
			
					}
					
				}
				else if (strdeviceType == "M2TM" || strdeviceType == "M3TM" || 
					strdeviceType == "M4TM")
				{
					// M2TM, M3TM and M4TM: byte 128 selects radioButtonBEC8V and stores
					// BEC_VOLTAGE_MAX_RX8G2, and any other in-range byte stores
					// BEC_VOLTAGE_MIN_RX8G2 with radioButtonBEC6V. Out of range, the slot gets
					// BEC_VOLTAGE_MIN_RX8G2 but lblBEC gets the literal 96.
					if (tempVals[bec_voltage] < BEC_VOLTAGE_MIN_RX8G2 ||
						tempVals[bec_voltage] > BEC_VOLTAGE_MAX_RX8G2)
					{
						formattedForTrackbarCurrentUserValues[bec_voltage] =BEC_VOLTAGE_MIN_RX8G2;
						this.radioButtonBEC6V.Checked = true;
						this.lblBEC = 96;
					}
					else 
					{
						if (tempVals[bec_voltage] == 128)
						{
							formattedForTrackbarCurrentUserValues[bec_voltage] =BEC_VOLTAGE_MAX_RX8G2;
							this.radioButtonBEC8V.Checked = true;
							this.lblBEC = BEC_VOLTAGE_MAX_RX8G2;
						}
						else 
						{
							formattedForTrackbarCurrentUserValues[bec_voltage] =BEC_VOLTAGE_MIN_RX8G2;
							this.radioButtonBEC6V.Checked = true;
							this.lblBEC = BEC_VOLTAGE_MIN_RX8G2;
						}
			
					}

				}
				else if (strdeviceType.Equals("8XTM") || strdeviceType.Equals("8YTM")
					 || strdeviceType.Equals("QSTM") || strdeviceType.Equals("RX3T") || strdeviceType.Equals("B1TM"))
				{
					// QSTM falls in this group, whose mapping is the reverse of the first group's.
					// Byte 1 selects radioButtonBEC6V and stores BEC_VOLTAGE_MAX, and any other
					// in-range byte selects radioButtonBEC8V and stores BEC_VOLTAGE_MIN. Out of
					// range it stores BEC_VOLTAGE_MAX, selects radioButtonBEC6V and sets lblBEC to
					// 1.
					if (tempVals[bec_voltage] < BEC_VOLTAGE_MIN ||
						tempVals[bec_voltage] > BEC_VOLTAGE_MAX)
					{
						formattedForTrackbarCurrentUserValues[bec_voltage] =BEC_VOLTAGE_MAX;
						this.radioButtonBEC6V.Checked = true;
						this.lblBEC = 1;
					}
					else 
					{
						if (tempVals[bec_voltage] == 1)
						{
							formattedForTrackbarCurrentUserValues[bec_voltage] =BEC_VOLTAGE_MAX;
							this.radioButtonBEC6V.Checked = true;
							this.lblBEC = BEC_VOLTAGE_MAX;
						}
						else 
						{
							formattedForTrackbarCurrentUserValues[bec_voltage] = BEC_VOLTAGE_MIN;
							this.radioButtonBEC8V.Checked = true;
							this.lblBEC = BEC_VOLTAGE_MIN;
						}
			
					}
				}
				else
				{
					// Only lblBEC changes for other types, taking the byte unscaled.
					lblBEC = tempVals[bec_voltage];

				}
			
			}
			catch
			{
				System.Diagnostics.Debug.WriteLine("Unable to convert BEC Voltage Value");
				throw new Exception();
			}
		}
		#endregion
    }
}
