/*
 * Builds the controller's settings byte array from the form's current settings, one setting group
 * per method. Each ConvertValuesToGiveToESC_ method parses strdeviceVersion, checks strdeviceType
 * to pick the layout for that firmware and model, writes its own byte positions, and returns the
 * same array reference it was given, because block is reassigned to vals. The layout indices, the
 * UI-derived fields such as lblTH_M or lblBEC, and the limits and defaults are shared form state.
 * Call order matters for positions written by more than one method: the merge copies soft_start,
 * unknown_7, trash2, unknown_59 and unknown_60 from userUnformattedCurrentValues, while
 * older-firmware branches elsewhere reset some of those from defaultvalues, so the later call
 * wins. Most methods log and rethrow a plain Exception on failure, but the brake duration,
 * frequency, variable brake and start frequency conversions write a default byte and carry on.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Management;

namespace SelnoMex
    {
    /// <summary>
    /// Form
    /// </summary>
    public partial class FormR1 : System.Windows.Forms.Form
        {



#region General Conversions to ESC

#region ESC Layout Merge User Settings I
/// <summary>
/// Copies a fixed set of byte positions from userUnformattedCurrentValues into the caller's array,
/// so those bytes leave exactly as they were stored, whatever the other conversions do. The array
/// passed in is modified in place and is the one returned.
/// </summary>
private byte[] ConvertValuesToGiveToESC_Merge_User_Values(byte[] vals)
{
	byte[] block = new byte[100];

	block = vals;
			  
	try
	{
		// A strdeviceVersion that is not a whole number within Int16 range makes Convert.ToInt16
		// throw here, which sends the method to the catch before any byte is copied.
		int version = System.Convert.ToInt16(strdeviceVersion);

		//Save all logic blocks where used globally in a user setup
		block[flash_init_val] = userUnformattedCurrentValues[flash_init_val];		//Keep these values static, they never change regardless of version
		// Each copy keeps the stored byte. Any position missing from this list, and not written by
		// another conversion, keeps whatever the incoming array already held.
		block[cutoff_type] = userUnformattedCurrentValues[cutoff_type];		//Keep these values static, they never change regardless of version
		block[soft_start] = userUnformattedCurrentValues[soft_start];		//Keep these values static, they never change regardless of version
		block[unknown_7] = userUnformattedCurrentValues[unknown_7];		//Keep these values static, they never change regardless of version
		block[unknown_9] = userUnformattedCurrentValues[unknown_9];		//Keep these values static, they never change regardless of version
		block[unknown_10] = userUnformattedCurrentValues[unknown_10];		//Keep these values static, they never change regardless of version
		block[unknown_12] = userUnformattedCurrentValues[unknown_12];		//Keep these values static, they never change regardless of version
		block[unknown_13] = userUnformattedCurrentValues[unknown_13];		//Keep these values static, they never change regardless of version
		block[rev_throttle_profile] = userUnformattedCurrentValues[rev_throttle_profile];		//Keep these values static, they never change regardless of version
		block[radio_19] = userUnformattedCurrentValues[radio_19];		//Keep these values static, they never change regardless of version
		block[radio_20] = userUnformattedCurrentValues[radio_20];		//Keep these values static, they never change regardless of version
		block[radio_21] = userUnformattedCurrentValues[radio_21];		//Keep these values static, they never change regardless of version
		block[radio_22] = userUnformattedCurrentValues[radio_22];		//Keep these values static, they never change regardless of version
		block[trash1] = userUnformattedCurrentValues[trash1];		//Keep these values static, they never change regardless of version
		block[trash2] = userUnformattedCurrentValues[trash2];		//Keep these values static, they never change regardless of version
		block[mid_count_hi] = userUnformattedCurrentValues[mid_count_hi];		//Keep these values static, they never change regardless of version
		block[mid_count_lo] = userUnformattedCurrentValues[mid_count_lo];		//Keep these values static, they never change regardless of version
		block[shift_freq] = userUnformattedCurrentValues[shift_freq];		//Keep these values static, they never change regardless of version
		block[min_count_lo] = userUnformattedCurrentValues[min_count_lo];		//Keep these values static, they never change regardless of version
		block[min_count_hi] = userUnformattedCurrentValues[min_count_hi];		//Keep these values static, they never change regardless of version
		block[max_count_lo] = userUnformattedCurrentValues[max_count_lo];		//Keep these values static, they never change regardless of version
		block[max_count_hi] = userUnformattedCurrentValues[max_count_hi];		//Keep these values static, they never change regardless of version
		block[unknown_39] = userUnformattedCurrentValues[unknown_39];		//Keep these values static, they never change regardless of version
		block[unknown_46] = userUnformattedCurrentValues[unknown_46];		//Keep these values static, they never change regardless of version
		block[unknown_47] = userUnformattedCurrentValues[unknown_47];		//Keep these values static, they never change regardless of version
		block[unknown_50] = userUnformattedCurrentValues[unknown_50];		//Keep these values static, they never change regardless of version
		block[unknown_51] = userUnformattedCurrentValues[unknown_51];		//Keep these values static, they never change regardless of version
		block[unknown_52] = userUnformattedCurrentValues[unknown_52];		//Keep these values static, they never change regardless of version
		block[unknown_53] = userUnformattedCurrentValues[unknown_53];		//Keep these values static, they never change regardless of version
		block[unknown_54] = userUnformattedCurrentValues[unknown_54];		//Keep these values static, they never change regardless of version
		block[unknown_55] = userUnformattedCurrentValues[unknown_55];		//Keep these values static, they never change regardless of version
		block[unknown_58] = userUnformattedCurrentValues[unknown_58];		//Keep these values static, they never change regardless of version
		block[unknown_59] = userUnformattedCurrentValues[unknown_59];		//Keep these values static, they never change regardless of version
		block[unknown_60] = userUnformattedCurrentValues[unknown_60];		//Keep these values static, they never change regardless of version
		block[unknown_61] = userUnformattedCurrentValues[unknown_61];		//Keep these values static, they never change regardless of version
		block[unknown_62] = userUnformattedCurrentValues[unknown_62];		//Keep these values static, they never change regardless of version
		block[unknown_63] = userUnformattedCurrentValues[unknown_63];		//Keep these values static, they never change regardless of version
			   
	}
	catch
	{             
		// The original exception is dropped. Callers receive a plain Exception with no message,
		// and only the debug output says which conversion failed.
		Debug.WriteLine("Unable to Back Convert Merged User Value");
		throw new System.Exception();
	}

	return block;
}
#endregion

#region ESC Layout 1 Cell Mode I
/// <summary>
/// Writes the one-cell settings, whose layout depends on firmware. 8STM firmware 191 through 207
/// stores throttle reduce voltage and pulse skip values taken from text boxes. Version 208 and
/// later on the listed models stores a single one_cell_mode byte. Any other model or version leaves
/// the array unchanged.
/// </summary>
private byte[] ConvertValuesToGiveToESC_One_Cell_Mode(byte[] vals)
{
	byte[] block = new byte[100];

	block = vals;
			  
	try
	{
		int version = System.Convert.ToInt16(strdeviceVersion);			//Check to see if this versions supports the 1 cell mode

		//establish the version # for 1C mode
		//thats versions start out at 191 and run to 207
		//anything about 207 we should concentrate on 1C mode being present

		if ((version >= 191) && (version <= 207) && ( strdeviceType == "8STM" )) //special case for older versions of firmware
		{
			
			// The textBox1 text is parsed to Int16 and then cast to byte, so only the low 8 bits
			// are stored; for example "300" becomes 44. Non-numeric text throws, and the catch
			// rethrows.
			long temp_value = System.Convert.ToInt16(textBox1.Text);
			Debug.WriteLine(temp_value, " is the value sent");
			block[throttle_reduce_voltage] = (byte) temp_value;
				
			// In this firmware range ten_v_boost is always forced to 0, whatever the other
			// settings are.
			block[ten_v_boost] = System.Convert.ToByte(0);
				
			//load up pulse skip adjustments
			block[pulse_skip_voltage] = System.Convert.ToByte(textBox3.Text);
			// Unlike the cast used for textBox1, Convert.ToByte throws on text that is non-numeric
			// or outside 0 to 255, so one bad pulse skip entry aborts the whole conversion.
			block[pulse_skip_count] = System.Convert.ToByte(textBox4.Text);
		}
		else if ((version >= 208) && ((strdeviceType == "8STM" ) || (strdeviceType == "RPTM") || (strdeviceType == "R2TM") || (strdeviceType == "8XTM") || (strdeviceType == "8YTM") || ( strdeviceType == "SPTM") || ( strdeviceType == "B2TM")))
		{
            // lblONES goes through Convert.ToInt32 and then a byte cast, so a value over 255 keeps
            // only its low 8 bits.
            int one_cell_value = Convert.ToInt32(lblONES);		
			block[one_cell_mode] = (byte) one_cell_value;
		} 
	}
	catch
	{             
		Debug.WriteLine("Unable to Back Convert One Cell Mode Value");
		throw new System.Exception();
	}

	return block;
}
#endregion

#region ESC Layout Turbo Ramp And RPM I
/// <summary>
/// Chooses the turbo layout by firmware. Below 201, the five advance-curve bytes are restored from
/// userUnformattedCurrentValues. From 201 to 207 on the listed models, the method writes
/// turbo_ramp, turbo_decay and one RPM engage point. Everything else gets two custom turbo ramps
/// and two RPM engage points, and the timing profile slider position decides the order in which the
/// ramp sources are handled.
/// </summary>
private byte[] ConvertValuesToGiveToESC_Turbo_Ramp_And_RPM(byte[] vals)
{
	byte[] block = new byte[100];

	block = vals;
			  
	try
	{
		int version = System.Convert.ToInt16(strdeviceVersion);

		// Below 201 no user turbo setting is read, so unknown_34 to unknown_38 leave exactly as
		// they were stored.
		if ( version < 201 ) //AND HYPER !!!
		{
			//special case where we are using the Advance Curve and not Turbo Ramp or the RPM values
			block[unknown_34] = userUnformattedCurrentValues[unknown_34];
			block[unknown_35] = userUnformattedCurrentValues[unknown_35];
			block[unknown_36] = userUnformattedCurrentValues[unknown_36];
			block[unknown_37] = userUnformattedCurrentValues[unknown_37];
			block[unknown_38] = userUnformattedCurrentValues[unknown_38];
		} 
		else
		{
			if ( version >= 201 && version <= 207 && (strdeviceType == "8STM" || strdeviceType == "R2TM" || strdeviceType == "RPTM" || strdeviceType == "8XTM" || strdeviceType == "8YTM" || strdeviceType == "SPTM")) //special case for older versions of firmware
			{
				// The control value is rounded by Convert.ToInt16 and narrowed to a byte before
				// the range check, so the check sees the already narrowed value.
				long temp_value = System.Convert.ToInt16(numericUpDownTurboRamp.Value);
				byte real_value = (byte) temp_value;
				
				//previously limited to 0x12, but turbo ramp goes to 0x64 so why limit!
				if ( ( real_value >= MIN_TURBO_RAMP ) && ( real_value <= MAX_TURBO_RAMP ) )
				{
					block[turbo_ramp] = real_value;
					// turbo_decay is always twice the stored ramp. For example, a ramp of 20
					// writes decay 40, and an out-of-range ramp falls back to MIN_TURBO_RAMP with
					// decay twice that.
					block[turbo_decay] = (byte) (real_value * 2) ;                                           // 09/01/2012 duh!!! this needs to be double to get proper value in ESC
				}
				else
				{
					block[turbo_ramp] = (byte) MIN_TURBO_RAMP;
					block[turbo_decay] = (byte) (MIN_TURBO_RAMP * 2) ;   // 09/01/2012 duh!!! this needs to be double to get proper value in ESC
				}
			
				// The engage point is split into a high byte (the start divided by 256) and a low
				// byte (the remainder). For example, a start of 2600 gives hi 10 and lo 2600 -
				// 10*256 = 40. A start below 1 means none was chosen, and this layout then writes
				// fixed bytes instead of the stored ones.
				if ( lblRPM_START >= 1 )
				{
					int temp_rpm_value = System.Convert.ToInt32(lblRPM_START/256);
					block[boost_engage_hi] = (byte) temp_rpm_value;
						
					int remainder = System.Convert.ToInt32(lblRPM_START - (temp_rpm_value * (256*1)));
					block[boost_engage_lo] = (byte) remainder;
					block[boost_range] = (byte) lblRPM_RANGE;
				}
				else
				{
					//give default values
					block[boost_engage_hi] = 0x11;
					block[boost_engage_lo] = 0x17;
					block[boost_range] = 10;                                   // 09/01/2012 duh!!! this needs to be 10 to get proper value in ESC
				}
			}
			else
			{
				// The slider position decides which ramp is handled first. At TPROMAX - 1, lblTR
				// comes first and is checked against min_turbo_ramp/max_turbo_ramp. At TPROMAX,
				// lblTR2 comes first. At any other position, lblTR is handled and then lblTR2. In
				// every case both custom ramp bytes get written.
				if ( trackBarTimingProfile.Value == ( TPROMAX - 1 ) )
				{
					long temp_value = System.Convert.ToInt16(lblTR);
					byte real_value = (byte) temp_value;
				
					//previously limited to 0x12, but turbo ramp goes to 0x64 so why limit!
					if ( ( real_value >= min_turbo_ramp ) && ( real_value <= max_turbo_ramp ) )
					{
						//THIS VALUE SHOULD NOT BE MULTIPLIED FOR THE Q3 i.e. IT'S GOOD LIKE THIS BUT IS FOR R2 BEING WRONG QUALITY V1)
						//needs to multiply turbo ramp by 3 to get desired value, it's not possible to display it correctly in the HOTR qualities for this version
						if (strdeviceType == "QSTM" ||  strdeviceType == "M3TM" || strdeviceType == "M2TM" || strdeviceType == "M4TM")
						{
							// For QSTM, M3TM, M2TM and M4TM the ramp is tripled before it is
							// stored, except on firmware 295, where it is stored as is. For
							// example, lblTR 10 writes 30 on version 300 but 10 on 295. Other
							// models store the ramp unchanged.
							int version_check = System.Convert.ToInt16( strdeviceVersion );
							if ( version_check == 295 )   // 09/01/2012 forced off the multiplication  Q3.9
							{block[turbo_boost_ramp_custom_1] =  (byte) (System.Convert.ToInt16(real_value));}
							else
							{block[turbo_boost_ramp_custom_1] =  (byte) (System.Convert.ToInt16(real_value * 3));}
						}
						else
						{block[turbo_boost_ramp_custom_1] = real_value;}
					}
					else
					{
						// This fallback uses min_turbo_ramp, the same bound this branch checked
						// against, whereas the other branches fall back to MIN_TURBO_RAMP.
						block[turbo_boost_ramp_custom_1] = (byte) min_turbo_ramp;
					}
					
					//the T2 ESC matches the qstm ESC, and they require a triple ( %300 ) turbo ramp value to save anything above the third wheel
					real_value = (byte) lblTR2;
					if ( ( real_value >= MIN_TURBO_RAMP ) && ( real_value <= MAX_TURBO_RAMP ) )
					{
						// In this branch custom_2 is tripled for every model; for example, lblTR2
						// of 12 writes 36. A ramp above 85 triples past 255, and the byte cast
						// then keeps only the low 8 bits.
						block[turbo_boost_ramp_custom_2] = (byte) System.Convert.ToInt16(real_value * 3);
					}
					else
					{
						block[turbo_boost_ramp_custom_2] = (byte) MIN_TURBO_RAMP;
					}
					
				}
				else if ( trackBarTimingProfile.Value == ( TPROMAX ) )
				{
					//the T2 ESC matches the qstm ESC, and they require a triple ( %300 ) turbo ramp value to save anything above the third wheel
					long temp_value = System.Convert.ToInt16(lblTR2);
					byte real_value = (byte) temp_value;
				
					//previously limited to 0x12, but turbo ramp goes to 0x64 so why limit!
					if ( ( real_value >= MIN_TURBO_RAMP ) && ( real_value <= MAX_TURBO_RAMP ) )
					{
						// As in the TPROMAX - 1 branch, custom_2 is always tripled here, whatever
						// the model.
						block[turbo_boost_ramp_custom_2] = (byte) System.Convert.ToInt16(real_value * 3);
					}
					else
					{
						block[turbo_boost_ramp_custom_2] = (byte) MIN_TURBO_RAMP;
					}
					
					// lblTR is narrowed straight to a byte here, without the Int16 conversion that
					// lblTR2 went through above.
					real_value = (byte) lblTR;
					
					//previously limited to 0x12, but turbo ramp goes to 0x64 so why limit!
					if ( ( real_value >= MIN_TURBO_RAMP ) && ( real_value <= MAX_TURBO_RAMP ) )
					{
						//THIS VALUE SHOULD NOT BE MULTIPLIED BUT IS AND AFFECTS THIRD WHEEL BOOST, CHECKED ON VERSION Q3.9
						//needs to multiply turbo ramp by 3 to get desired value, it's not possible to display it correctly in the HOTR qualities for this version
						if (strdeviceType == "QSTM" ||  strdeviceType == "M3TM" || strdeviceType == "M2TM" || strdeviceType == "M4TM")
						{
							int version_check = System.Convert.ToInt16( strdeviceVersion );
							if ( version_check == 295 )   // 09/01/2012 forced off the multiplication
                            {block[turbo_boost_ramp_custom_1] =  (byte) (System.Convert.ToInt16(real_value));}
							else
							{block[turbo_boost_ramp_custom_1] =  (byte) (System.Convert.ToInt16(real_value * 3));}
						}
						else
						{block[turbo_boost_ramp_custom_1] = real_value;}
					}
					else
					{
						block[turbo_boost_ramp_custom_1] = (byte) MIN_TURBO_RAMP;
					}
					
				}
				else
				{
					 // At any other slider position, custom_1 follows the same tripling and
					 // firmware-295 rule as above. custom_2, however, is tripled only for the four
					 // QSTM/M-series models and stored unchanged for all others, unlike the two
					 // branches above.
					 byte real_value = (byte) lblTR;
					
					 //previously limited to 0x12, but turbo ramp goes to 0x64 so why limit!
					 if ( ( real_value >= MIN_TURBO_RAMP ) && ( real_value <= MAX_TURBO_RAMP ) )
					{
						//needs to multiply turbo ramp by 3 to get desired value, it's not possible to display it correctly in the HOTR qualities for this version
						if (strdeviceType == "QSTM" ||  strdeviceType == "M3TM" || strdeviceType == "M2TM" || strdeviceType == "M4TM")
						{
							int version_check = System.Convert.ToInt16( strdeviceVersion );
							if ( version_check == 295 )   // 09/01/2012 forced off the multiplication
                            {block[turbo_boost_ramp_custom_1] =  (byte) (System.Convert.ToInt16(real_value));} 
							else
							{block[turbo_boost_ramp_custom_1] =  (byte) (System.Convert.ToInt16(real_value * 3));}
						}
						else
						{block[turbo_boost_ramp_custom_1] = real_value;}
					}
					else
					{
						block[turbo_boost_ramp_custom_1] = (byte) MIN_TURBO_RAMP;
					}
					
					real_value = (byte) lblTR2;
					
					//previously limited to 0x12, but turbo ramp goes to 0x64 so why limit!
					if ( ( real_value >= MIN_TURBO_RAMP ) && ( real_value <= MAX_TURBO_RAMP ) )
					{
						//Multiply for Q3 qualities ZnX QUALITY
						if (strdeviceType == "QSTM" ||  strdeviceType == "M3TM" || strdeviceType == "M2TM" || strdeviceType == "M4TM")
						{block[turbo_boost_ramp_custom_2] = (byte) (System.Convert.ToInt16(real_value * 3));}
						else
						{block[turbo_boost_ramp_custom_2] = real_value;}
					}
					else
					{
						block[turbo_boost_ramp_custom_2] = (byte) MIN_TURBO_RAMP;
					}
				}
			
				// Uses the same hi/lo split as the older layout; for example, a start of 2600
				// writes hi 10 and lo 40. When no start is set (below 1), the three bytes are
				// restored from userUnformattedCurrentValues rather than given fixed values.
				if ( lblRPM_START >= 1 )
				{
					int temp_rpm_value = System.Convert.ToInt32(lblRPM_START/256);
					block[sensor_boost_engage_hi_custom_1] = (byte) temp_rpm_value;
						
					int remainder = System.Convert.ToInt32(lblRPM_START - (temp_rpm_value * (256*1)));
					block[sensor_boost_engage_lo_custom_1] = (byte) remainder;
					block[sensor_boost_range_custom_1] = (byte) lblRPM_RANGE;
				}
				else
				{
					//Put back the checked original values if our RPM value is equal to none, this is the host turbo rpm value for multiple quality versions
					//all of our quality versions _currently we are using the same value here
					block[sensor_boost_engage_hi_custom_1] =  userUnformattedCurrentValues[sensor_boost_engage_hi_custom_1];
					block[sensor_boost_engage_lo_custom_1] =  userUnformattedCurrentValues[sensor_boost_engage_lo_custom_1];
					block[sensor_boost_range_custom_1] = userUnformattedCurrentValues[sensor_boost_range_custom_1];
				}
			
				// The second engage point follows the same rule on its own, so one point can be
				// set by the user while the other keeps its stored bytes.
				if ( lblRPM_START2 >= 1 ) //Put back the checked original values if our RPM value is equal to none, this is the host turbo rpm value for multiple quality versions
				{
					int temp_rpm_value = System.Convert.ToInt32(lblRPM_START2/256);
					block[sensor_boost_engage_hi_custom_2] = (byte) temp_rpm_value;
						
					int remainder = System.Convert.ToInt32(lblRPM_START2 - (temp_rpm_value * (256*1)));
					block[sensor_boost_engage_lo_custom_2] = (byte) remainder;
					block[sensor_boost_range_custom_2] = (byte) lblRPM_RANGE2;
				}
				else
				{
					//give back  stored values until the rpm value is given
					block[sensor_boost_engage_hi_custom_2] =  userUnformattedCurrentValues[sensor_boost_engage_hi_custom_2];
					block[sensor_boost_engage_lo_custom_2] =  userUnformattedCurrentValues[sensor_boost_engage_lo_custom_2];
					block[sensor_boost_range_custom_2] =  userUnformattedCurrentValues[sensor_boost_range_custom_2];
				}
			}
		}	
	}
	catch
	{             
		Debug.WriteLine("Unable to Back Convert Turbo ramp and RPM Values");
		throw new System.Exception();
	}

	return block;
}
#endregion

#region ESC Layout Throttle Min I
/// <summary>
/// Writes throttle_minimum only for firmware above 210, with a scale and range that depend on
/// version and model. Firmware 280 scales lblTH_M by 2.5. From 223 on, the two listed model groups
/// scale by 3 and replace results over 90 with 10, and unlisted models store lblTH_M unscaled,
/// replacing results over 20 with 0. Firmware 211 to 222 scale by 3 and use 30 as the replacement.
/// </summary>
private byte[] ConvertValuesToGiveToESC_Throttle_Minimum(byte[] vals)
{
	byte[] block = new byte[100];

	block = vals;
			  
	try
	{
		int version = System.Convert.ToInt16(strdeviceVersion);

		if ( version > 210 ) //THIS VALUE TOO, NOT HYPER !!!
		{
			int testversion = System.Convert.ToInt16(strdeviceVersion);

			if (testversion >= 223)
			{            
				int version_check = System.Convert.ToInt16( strdeviceVersion );
				if ( version_check == 280 ) // cutoff type for the question mark ESC (Q1 quest reverse)
				{
					// Convert.ToInt16 rounds the scaled value to the nearest whole number, with
					// ties going to the even number; for example, lblTH_M 9 gives 22.5, which
					// becomes 22.
					long temp_value = System.Convert.ToInt16(lblTH_M * 2.5);
					byte real_value = (byte) temp_value;
					block[throttle_minimum] = real_value;
					
					if ( real_value > 255 || real_value < 0)
					{
						real_value = 23;
						block[throttle_minimum] = real_value;
					}
				}
				else
				{
					if ((strdeviceType == "8STM") || (strdeviceType == "8XTM")  || (strdeviceType == "8YTM") || (strdeviceType == "R2TM"))
					{
						// For example, lblTH_M 20 gives 60, which is stored as is. lblTH_M 31
						// gives 93, which is over 90 and is replaced by 10.
						long temp_value = System.Convert.ToInt16(lblTH_M * 3);
						byte real_value = (byte) temp_value;
						block[throttle_minimum] = real_value;
					
						if ( real_value > 90 || real_value < 0)
						{
							real_value = 10;
							block[throttle_minimum] = real_value;
						}
					} 
                    else if (    strdeviceType == "RPTM" 
						|| strdeviceType == "M2TM" 
						|| strdeviceType == "M3TM" 
                        || strdeviceType == "M4TM" 
						|| strdeviceType == "QSTM" 
						|| strdeviceType == "B2TM" 
                        || strdeviceType == "B1TM" 
                        || strdeviceType == "RG3T" 
                        || strdeviceType == "RS3T" 
                        || strdeviceType == "RX3T" 
                        || strdeviceType == "RR1T" 
						|| strdeviceType == "SPTM" )
					{
						// Behaves exactly like the 8STM/8XTM/8YTM/R2TM branch above: scale 3,
						// limit 90, fallback 10. Only the model lists differ.
						long temp_value = System.Convert.ToInt16(lblTH_M * 3);
						byte real_value = (byte) temp_value;
						block[throttle_minimum] = real_value;
					
						if ( real_value > 90 || real_value < 0)
						{
							real_value = 10;
							block[throttle_minimum] = real_value;
						}
					} 
					else
					{
						// Models outside both lists store lblTH_M without scaling, accept at most
						// 20, and fall back to 0.
						long temp_value = System.Convert.ToInt16(lblTH_M);
						byte real_value = (byte) temp_value;
						block[throttle_minimum] = real_value;
					
						if ( real_value > 20 || real_value < 0)
						{
							real_value = 0;
							block[throttle_minimum] = real_value;
						}
					}
				}
			}
			else
			{
				// Firmware 211 to 222 ignore the model and scale by 3, using 30 as the fallback
				// for results over 90.
				long temp_value = System.Convert.ToInt16(lblTH_M * 3);
				byte real_value = (byte) temp_value;
				block[throttle_minimum] = real_value;
					
				if ( real_value > 90 || real_value < 0)
				{
					real_value = 30;
					block[throttle_minimum] = real_value;
				}
			}
		}
		else
		{
			// For firmware 210 and below, throttle_minimum is left as it was, and the soft_start
			// position is reset from defaultvalues instead.
			block[soft_start] = (byte)defaultvalues[soft_start];        //old checks for a cutoff protocol type
		}
	}
	catch
	{             
		Debug.WriteLine("Unable to Back Convert Throttle Minimum Value");
		throw new System.Exception();
	}

	return block;
}
#endregion

#region ESC Layout Brake Min I
/// <summary>
/// For firmware above 210, brake_minimum is lblBR_M times 3, rounded to a whole number, with
/// anything over 90 replaced by 30; for example, lblBR_M 12 writes 36. Older firmware leaves
/// brake_minimum unchanged and resets trash2 from defaultvalues.
/// </summary>
private byte[] ConvertValuesToGiveToESC_Brake_Minimum(byte[] vals)
{
	byte[] block = new byte[100];

	block = vals;
			  
	try
	{
		int version = System.Convert.ToInt16(strdeviceVersion);

		if ( version > 210 ) //THIS CHK SHOULD BE MOVED ALLOWING INTO ALLL ESC QUALITIES
		{
			long temp_value = System.Convert.ToInt16(lblBR_M * 3);
			byte real_value = (byte) temp_value;
			block[brake_minimum] = real_value;
					
			if ( real_value > 90 || real_value < 0)
			{
				real_value = 30;      //old was dynamic before 1.0.3
				block[brake_minimum] = real_value;
			}
		}
		else
		{
			block[trash2] = (byte)defaultvalues[trash2];        //old was trash
		}
	}
	catch
	{             
		Debug.WriteLine("Unable to Back Convert Brake Minimum Value");
		throw new System.Exception();
	}

	return block;
}
#endregion

#region ESC Layout Stock Brakes Enabled I
/// <summary>
/// For firmware above 210, stores the stock brakes checkbox as 1 or 0. Older firmware instead
/// resets unknown_7 from defaultvalues.
/// </summary>
private byte[] ConvertValuesToGiveToESC_Stock_Brakes_Enabled(byte[] vals)
{
	byte[] block = new byte[100];

	block = vals;
			  
	try
	{
		int version = System.Convert.ToInt16(strdeviceVersion);

		if ( version > 210 ) //THIS CHK SHOULD BE MOVED ALLOWING INTO ALLL ESC QUALITIES
		{
			if (checkBoxStockBrakes.Checked == true)
			{
				//place a 1 for true
				block[stock_brakes_enabled] = 1;
			}
			else
			{
				//place a 0 for false            			
				block[stock_brakes_enabled] = 0;
			}
		}
		else
		{
			block[unknown_7] = (byte)defaultvalues[unknown_7];        //old was soft start
		}
	}
	catch
	{             
		Debug.WriteLine("Unable to Back Convert Stock Brakes Enabled Value");
		throw new System.Exception();
	}

	return block;
}
#endregion

#region ESC Layout Active Drag Brake I
/// <summary>
/// Writes active_drag as 1 or 0 from its checkbox, using two independent tests. A drag version runs
/// the first block, and version 267 and up writes the same byte again. The else belongs only to the
/// version test, so a drag version below 267 gets active_drag written and also has unknown_60 reset
/// from defaultvalues.
/// </summary>
private byte[] ConvertValuesToGiveToESC_Active_Drag_Brake(byte[] vals)
{
	byte[] block = new byte[100];

	block = vals;
			  
	try
	{
		int version = System.Convert.ToInt16(strdeviceVersion);

		if ( isDragVersion == true)
		{ 
			// HideActiveDragControls runs during conversion, so converting for a drag version also
			// changes which controls the form shows.
			HideActiveDragControls();		
			if (checkBoxActiveDrag.Checked == true)
			{
				//place a 1 for true
				block[active_drag] = 1;
			}
			else
			{
				//place a 0 for false            			
				block[active_drag] = 0;
			}
		}
		if ( version >= 267 )
		{
			if (checkBoxActiveDrag.Checked == true)
			{
				//place a 1 for true
				block[active_drag] = 1;
			}
			else
			{
				//place a 0 for false            			
				block[active_drag] = 0;
			}
		}

		else
		{
			block[unknown_60] = (byte)defaultvalues[unknown_60];        //old was bec voltage
		}
			  
	}
	catch
	{             
		Debug.WriteLine("Unable to Back Convert Active Drag Brake Value");
		throw new System.Exception();
	}

	return block;
}
#endregion

#region ESC Layout BEC Voltage I
/// <summary>
/// From firmware 227, lblBEC is checked against the model's range. M2TM, M3TM and M4TM use the
/// RX8G2 limits, and the other listed models use BEC_VOLTAGE_MIN/MAX. The replacement is written
/// back to lblBEC itself, so the form state changes as well as the array. Unlisted models, and all
/// firmware below 227, write lblBEC without any range check.
/// </summary>
private byte[] ConvertValuesToGiveToESC_BEC_Voltage(byte[] vals)
{
	byte[] block = new byte[100];

	block = vals;
			  
	try
	{
		int version = System.Convert.ToInt16(strdeviceVersion);

		if ( version >= 227 ) //THIS VALUE TOO, NOT HYPER !!!
		{
			if ( strdeviceType.Equals("R2TM") || strdeviceType.Equals("RPTM")|| strdeviceType.Equals("SPTM") || strdeviceType.Equals("RG3T") || strdeviceType.Equals("RS3T") || strdeviceType.Equals("RR1T") || strdeviceType.Equals("B2TM") )
			{
				// An out-of-range value is replaced by the minimum rather than moved to the nearer
				// limit, so a value above BEC_VOLTAGE_MAX also becomes BEC_VOLTAGE_MIN.
				if ( (lblBEC < BEC_VOLTAGE_MIN) || ( lblBEC > BEC_VOLTAGE_MAX) )
				{
					lblBEC = BEC_VOLTAGE_MIN;
				}

				block[bec_voltage] = (byte) lblBEC;                         //doing it like this as this is a byte value and not an integer type
			}

				//T2 Quality Only
			else if ( strdeviceType == "M2TM" )
			{
				// M2TM, M3TM and M4TM each have their own branch, but all three apply the same
				// RX8G2 limits and fallback.
				if ( (lblBEC < BEC_VOLTAGE_MIN_RX8G2) || ( lblBEC > BEC_VOLTAGE_MAX_RX8G2) )
					{
						lblBEC = BEC_VOLTAGE_MIN_RX8G2;
					}
					
					block[bec_voltage] = (byte) lblBEC;
			}
                 //T3 Quality Only
			else if ( strdeviceType == "M3TM" )
			{
				if ( (lblBEC < BEC_VOLTAGE_MIN_RX8G2) || ( lblBEC > BEC_VOLTAGE_MAX_RX8G2) )
					{
						lblBEC = BEC_VOLTAGE_MIN_RX8G2;
					}
					
					block[bec_voltage] = (byte) lblBEC;
			}

                 //T4 Quality Only
			else if ( strdeviceType == "M4TM" )
			{
				if ( (lblBEC < BEC_VOLTAGE_MIN_RX8G2) || ( lblBEC > BEC_VOLTAGE_MAX_RX8G2) )
				{
					lblBEC = BEC_VOLTAGE_MIN_RX8G2;
				}
					
				block[bec_voltage] = (byte) lblBEC;
			}
                  // this is q series
			else if ( strdeviceType == "QSTM" )
			{
				// QSTM uses the general BEC_VOLTAGE_MIN/MAX limits, not the RX8G2 limits used by
				// the M-series models above.
				if ( (lblBEC < BEC_VOLTAGE_MIN) || ( lblBEC > BEC_VOLTAGE_MAX) )
				{
					lblBEC = BEC_VOLTAGE_MIN;
				}
					
				block[bec_voltage] = (byte) lblBEC;
			}
			else if ( strdeviceType.Equals("8XTM") || strdeviceType.Equals("8YTM") || strdeviceType.Equals("RX3T") || strdeviceType.Equals("B1TM") )
			{
				if ( (lblBEC < BEC_VOLTAGE_MIN) || ( lblBEC > BEC_VOLTAGE_MAX) )
				{
					lblBEC = BEC_VOLTAGE_MIN;
				}

				block[bec_voltage] = (byte) lblBEC;                       //doing it like this as this is a byte value and not an integer type
			}
			else                //just in case we didnt catch an ESC Type use the RPTM and R2TM bottom catch because value is close
			{
				block[bec_voltage] = (byte) lblBEC;         //doing it like this as this is a byte value and not an integer type
			}
		}
		else
		{
			block[bec_voltage] = (byte) lblBEC;         //somewhat out of dangerous range for latest versions like this in case of fallthrough
		}          			
	}
	catch
	{             
		Debug.WriteLine("Unable to Back Convert BEC Voltage Value");
		throw new System.Exception();
	}

	return block;
}
#endregion

#region ESC Layout Active Brake I
/// <summary>
/// Maps the lblAB selection to the active_brake byte. Selections 0 to 3, and any unlisted value,
/// write 0; selections 4, 5 and 6 write 0x7F, 0xBF and 0xFF. The same lblAB also drives
/// stock_brake_pulse in the brake duration conversion, so changing what a selection means requires
/// changing both switches.
/// </summary>
private byte[] ConvertValuesToGiveToESC_Active_Brake(byte[] vals)
{
	byte[] block = new byte[100];

	block = vals;
			  
	try
	{
		switch (lblAB)
		{
			case 0: //use original values inside of esc dont alter , there should be a vaildity checksum to easily multiply I hope or else this is moot
				block[active_brake] =  0x00;
				break;
			case 1: //below 25%
				block[active_brake] =  0x00;
				break;
			case 2://between 25% 50%
				block[active_brake] =  0x00;
				break;
			case 3://above 50
				block[active_brake] =  0x00;
				break;
			case 4://auto has a value ? we think for the ESC not sure he has an equation or arbitrary value like he use to (most likely Crawler?)
				block[active_brake] = 0x7F;
				break;
			case 5: //most likely for crawler
				block[active_brake] = 0xBF;
				break;
			case 6: //most likely for crawler
				block[active_brake] = 0xFF;
				break;
			default:
				block[active_brake] =  0x00;
				break;
		}
	}
	catch
	{             
		Debug.WriteLine("Unable to Back Convert Active Brake Value");
		throw new System.Exception();
	}

	return block;
}
#endregion

#region ESC Layout Brake Duration I
/// <summary>
/// Reads the same lblAB as the active brake conversion but writes stock_brake_pulse. Selections 1,
/// 2 and 3 give 0x32, 0x23 and 0x19, while 0, 4, 5 and 6 give 0. An unlisted value falls to 0x19,
/// the same as selection 3, whereas active_brake gets 0 for unlisted values. Here a failure writes
/// 0 instead of throwing.
/// </summary>
private byte[] ConvertValuesToGiveToESC_Brake_Duration(byte[] vals)
{
	byte[] block = new byte[100];

	block = vals;
			  
	try
	{
		switch (lblAB)  //now it makes since, the drop down for breake pulse is actuall tied into this as we are now converting active break to auto values(not sending to esc but retagging UI) I think this makes sense, they overlap a bit but seem to be mirrors at this point
		{
			case 0: //use original values inside of esc dont alter , there should be a vaildity checksum to easily multiply I hope or else this is moot
				block[stock_brake_pulse] =  0x00; //test values
				break;
			case 1: //below 25%
				block[stock_brake_pulse] =  0x32; //test values WAS 50, THIS DROP DOWN IS CONNECTED TO ACTIVE BRAKE CALCULATIONS 
				break;
			case 2://between 25% 50% "medium"
				block[stock_brake_pulse] =  0x23; //test values WAS 35, THIS DROP DOWN IS CONNECTED TO ACTIVE BRAKE CALCULATIONS 
				break;
			case 3://above 50
				block[stock_brake_pulse] =  0x19; //test values WAS 25, THIS DROP DOWN IS CONNECTED TO ACTIVE BRAKE CALCULATIONS 
				break;
			case 4://auto has a value ? we think for the ESC not sure he has an equation or arbitrary value like he use to (most likely Crawler?)
				block[stock_brake_pulse] =  0x00; //test values 
				break;
			case 5: //most likely for crawler
				block[stock_brake_pulse] =  0x00; //test values 
				break;
			case 6: //most likely for crawler
				block[stock_brake_pulse] =  0x00; //test values 
				break;
			default:
				block[stock_brake_pulse] =  0x19; //test values WAS 25, THIS DROP DOWN IS CONNECTED TO ACTIVE BRAKE CALCULATIONS use medium
				break;
		}
	}
	catch
	{             
		Debug.WriteLine("Unable to Back Convert Brake Duration Value");
		block[stock_brake_pulse] =  0x00; //test values
	}

	return block;
}
#endregion

#region ESC Layout Brake Frequency I
/// <summary>
/// From firmware 253, converts lblBF into the brake_frequency byte as (24500 / (lblBF / 1000) + 80)
/// / 256, rounded to a whole number. A zero lblBF, a result that ends as 0, and a result too large
/// for Int16 all end at BRAKE_FREQ_DEF. Firmware below 253 leaves the byte unchanged.
/// </summary>
private byte[] ConvertValuesToGiveToESC_Brake_Frequency(byte[] vals)
{
	byte[] block = new byte[100];

	block = vals;
			  
	try
	{
		int version = System.Convert.ToInt16(strdeviceVersion);

		if ( version >= 253 )
		{
			if ( lblBF != 0 )
			{
				double calc1 = (lblBF) / 1000d; //get us into orig format
				double calc2 = 24500 / calc1 ;                  // the old 1/x calculation was proving unreliable and giving incovsistent results, so decided to stick with integers
				double calc3 = (double)calc2 + 80; 
				// 0.00390625 is exactly 1/256, so multiplying by it divides by 256.
				double calc4 = 0.00390625; //.125/32
				double real_value = calc3 * calc4; 
				// For example, lblBF 8000 gives calc1 8, calc2 3062.5 and calc3 3142.5, and 3142.5
				// / 256 ≈ 12.28, which rounds to 12. A very small lblBF such as 1 gives about
				// 95703, which is beyond Int16, so Convert.ToInt16 throws and the catch writes the
				// default.
				long temp_value = System.Convert.ToInt16(real_value);

				byte real_val = (byte) temp_value;           //doing it like this as this is a byte value and not an integer type
				block[brake_frequency] = real_val;

				if ( real_val > 0xFF )
				{
					real_val = (byte) BRAKE_FREQ_DEF; 		//old wasbrake_freq
					block[brake_frequency] = real_val;
				}

				// A narrowed value of 0 is replaced by BRAKE_FREQ_DEF. That covers results that
				// round to 0 and rounded results that are exact multiples of 256, which narrow to
				// 0.
				if ( real_val < 1 )
				{
					real_val = (byte) BRAKE_FREQ_DEF; 		//old wasbrake_freq
					block[brake_frequency] = real_val;
				}
			}
			else
			{
				block[brake_frequency] = (byte) BRAKE_FREQ_DEF;		//old wasbrake_freq
			}
		}
	}
	catch
	{             
		// The catch covers both a bad version string and an Int16 overflow from the formula. The
		// byte still gets a default, and the next conversion can run.
		Debug.WriteLine("Unable to Back Convert Brake Frequency Value");
		block[brake_frequency] = (byte) BRAKE_FREQ_DEF; 	//old was brake_freq
	}

	return block;
}
#endregion

#region ESC Layout Throttle Frequency I
/// <summary>
/// Applies the same formula and fallbacks as the brake frequency conversion, from firmware 253 on,
/// turning lblTF into throttle_frequency. For example, lblTF 16000 gives 24500 / 16 + 80 = 1611.25,
/// and 1611.25 / 256 ≈ 6.29, stored as 6. Failures write THROTTLE_FREQ_DEF instead of throwing.
/// </summary>
private byte[] ConvertValuesToGiveToESC_Throttle_Frequency(byte[] vals)
{
	byte[] block = new byte[100];

	block = vals;
			  
	try
	{
		int version = System.Convert.ToInt16(strdeviceVersion);

		if ( version >= 253 )
		{
			if ( lblTF != 0 )
			{
				double calc1 = lblTF / 1000;//temp_value is in ms hence we need to convert it back
				double calc2 = 24500 / calc1;
				double calc3 = (double)calc2 + 80; 
				double calc4 = 0.00390625; //.125/32
				double real_value = calc3 * calc4; 
				long temp_value = System.Convert.ToInt16(real_value);

				byte real_val = (byte) temp_value;
				block[throttle_frequency] = real_val;
				
				if ( real_val > 0xFF )
				{
					real_val = (byte) THROTTLE_FREQ_DEF; 	//old was throt_freq
					block[throttle_frequency] = real_val;
				}

				if ( real_val < 1 )
				{
					real_val = (byte) THROTTLE_FREQ_DEF; 	//old was throt_freq
					block[throttle_frequency] = real_val;
				}
			}
			else
			{
				block[throttle_frequency] = (byte) THROTTLE_FREQ_DEF; 		//old was throt_freq
			}
		}
	}
	catch
	{             
		Debug.WriteLine("Unable to Back Convert Throttle Frequency Value");
		block[throttle_frequency] = (byte) THROTTLE_FREQ_DEF; 	//old was throt_freq
	}

	return block;
}
#endregion

#region ESC Layout Variable Brake Frequency I
/// <summary>
/// From firmware 267, packs four variable-brake settings into the one variable_brake byte.
/// lblVBF_EN goes in bit 0, lblVBFS is shifted left by 1, the curve index from
/// lookupVariableBrakeFrequencyCurve is shifted left by 3, and lblVBF_SIGN is shifted left by 7.
/// Older firmware restores unknown_59 from userUnformattedCurrentValues instead, and any failure
/// writes VAR_BRAKE_FREQ_DEF.
/// </summary>
private byte[] ConvertValuesToGiveToESC_Variable_Brake_Frequency(byte[] vals)
{
	byte[] block = new byte[100];

	block = vals;
			  
	try
	{
		int version = System.Convert.ToInt16(strdeviceVersion);

		if ( version >= 267 ) //THIS VALUE TOO, IS HYPER !!!
		{   
			byte variable_brake_freq_enable = (byte) lblVBF_EN;
			byte variable_brake_freq_speed = (byte) lblVBFS;
			byte variable_brake_freq_sign = (byte) lblVBF_SIGN;
			byte variable_brake_freq_curve = (byte) lblVBFC;
			byte temp_value = (byte) lblVBFC;

			// The curve byte is overwritten with this lookup result; the raw lblVBFC value only
			// serves as the lookup input.
			int integer_array_value = lookupVariableBrakeFrequencyCurve(temp_value);

			variable_brake_freq_curve = (byte) integer_array_value;

			// The fields stay separate only if enable is 0 or 1, speed is 0 to 3, the curve index
			// is 0 to 15 and sign is 0 or 1. Larger values spill into the next field because the
			// parts are combined with OR, and bits shifted past bit 7 are dropped by the byte
			// cast.
			variable_brake_freq_speed = (byte) (variable_brake_freq_speed << 1);
			variable_brake_freq_curve = (byte) (variable_brake_freq_curve << 3);
			variable_brake_freq_sign = (byte) (variable_brake_freq_sign << 7);

			// For example, enable 1, speed 2, curve index 3 and sign 1 give 1 | 4 | 24 | 128 =
			// 157.
			byte real_value =  (byte) ( variable_brake_freq_enable | variable_brake_freq_speed | variable_brake_freq_curve | variable_brake_freq_sign ) ;
				
			block[variable_brake] = real_value;
            System.Diagnostics.Debug.WriteLine("Saving Variable Brake Frequency Value of: " + real_value);
			if ( real_value > 0xFF || real_value < 0x00)
			{
				real_value = (byte) VAR_BRAKE_FREQ_DEF;
				block[variable_brake] = real_value;
			}
		}
		else
		{
			//just in case we fall through to some random ESC simply load defualt values for display again
			block[unknown_59] = (byte) userUnformattedCurrentValues[unknown_59];					
		}              			
	}
	catch
	{             
		Debug.WriteLine("Unable to Back Convert Variable Brake Frequency Value");
		block[variable_brake] = (byte) VAR_BRAKE_FREQ_DEF; 						//old was varbrake
	}

	return block;
}
#endregion

#region ESC Layout Start Frequency I
/// <summary>
/// Reads no user setting. From firmware 253 it writes a fixed start_frequency: START_FREQ_DEF for
/// the models in the first list, and START_FREQ_DEF_RX8 for M2TM, M3TM, M4TM and QSTM. Any other
/// model, or older firmware, leaves the byte as it was, and a failure writes START_FREQ_DEF.
/// </summary>
private byte[] ConvertValuesToGiveToESC_Start_Frequency(byte[] vals)
{
	byte[] block = new byte[100];

	block = vals;
			  
	try
	{
		int version = System.Convert.ToInt16(strdeviceVersion);

		if ( version >= 253 ) //THIS VALUE TOO, IS HYPER !!!
		{
		  if ( strdeviceType.Equals("R2TM") || strdeviceType.Equals("8XTM") || strdeviceType.Equals("8YTM") || strdeviceType.Equals("SPTM") || strdeviceType.Equals("B2TM") || strdeviceType.Equals("RG3T") || strdeviceType.Equals("RS3T") || strdeviceType.Equals("RX3T") || strdeviceType.Equals("RR1T") || strdeviceType.Equals("B1TM") )
				{
					block[start_frequency] = (byte) START_FREQ_DEF;	//old was startfrequency or startfreq
				}
				else if ( strdeviceType.Equals("M2TM") || strdeviceType.Equals("M3TM") || strdeviceType.Equals("M4TM") || strdeviceType.Equals("QSTM") )
				{
					block[start_frequency] = (byte) START_FREQ_DEF_RX8;	//old was startfrequency or startfreq
				}

		}
	}
	catch
	{             
		Debug.WriteLine("Unable to Back Convert Start Frequency Value");
		block[start_frequency] = (byte) START_FREQ_DEF; 	//old was startfrequency or startfreq
	}

	return block;
}
#endregion

#region ESC Layout Reverse Delay I
/// <summary>
/// From firmware 254, divides the reverse delay control value by 0.02 and rounds it; for example,
/// 0.5 becomes 25. The result is stored if it lies within RD_MIN to RD_MAX, and RD_DEF is stored
/// otherwise. Older firmware leaves reverse_delay unchanged.
/// </summary>
private byte[] ConvertValuesToGiveToESC_Reverse_Delay(byte[] vals)
{
	byte[] block = new byte[100];

	block = vals;
			  
	try
	{
		int version = System.Convert.ToInt16(strdeviceVersion);

		if ( version >= 254)            //this proably does not need version protection
		{
			// The decimal constructor takes the low, middle and high 32-bit parts, a sign and a
			// scale, so (2, 0, 0, false, 2) is 2 with two decimal places, that is 0.02.
			decimal v210 = new decimal(2,0,0,false,2);
			// Convert.ToInt16 on a decimal rounds to the nearest whole number with ties going to
			// even: 0.51 / 0.02 = 25.5 becomes 26, while 0.49 / 0.02 = 24.5 becomes 24.
			int reverse_delay_value = System.Convert.ToInt16(decimal.Divide(numericUpDownReverseDelay.Value,v210));
			long real_value = reverse_delay_value;

			if ( real_value < RD_MIN ||  real_value > RD_MAX )  //maintained origianl variables may be a problem in the future
			{
				block[reverse_delay] = (byte) RD_DEF;
			}
			else
			{
				block[reverse_delay] = (byte) real_value;
			}
		}
	}
	catch
	{             
		Debug.WriteLine("Unable to Back Convert Reverse Delay Value");
		throw new System.Exception();
	}

	return block;
}
#endregion

#region ESC Layout Cell / Per Cell Voltage I
/// <summary>
/// From firmware 254, writes per_cell_voltage and cell_count for one of three model families. Each
/// family multiplies its voltage control by a fixed decimal factor, adds 1.5 and rounds. The result
/// is checked against that family's VPC limits and falls back to the family default. lblCN is
/// checked against CELLMIN and the family maximum and falls back to CELL_COUNT_DEFAULT. Older
/// firmware leaves both bytes unchanged.
/// </summary>
private byte[] ConvertValuesToGiveToESC_Per_Cell_Voltage(byte[] vals)
{
	byte[] block = new byte[100];

	block = vals;
			  
	try
	{
		int version = System.Convert.ToInt16(strdeviceVersion);

		if ( version >= 254 ) //THIS VALUE TOO, NOT HYPER !!!
		{
			if ( strdeviceType.Equals("8XTM") || strdeviceType.Equals("8YTM") || strdeviceType.Equals("RX3T")  )
			{
				// decimal.Multiply gives the exact product; precision is lost only in the
				// conversion to double and the Int16 rounding. A product too large for Int16 makes
				// Convert.ToInt16 throw, and the method then rethrows from the catch.
				decimal fx = new decimal(1952869445,85,0,false,10);
				double dy = System.Convert.ToDouble(decimal.Multiply(numericUpDownVoltagePerCell.Value,fx));
				int iz = System.Convert.ToInt16(dy + 1.5);

				long real_value = iz;

				System.Diagnostics.Debug.WriteLine(real_value, "PerCellVoltage going to ESC");

				if ( (real_value < VPC_MIN_RSX) || (real_value > VPC_MAX_RSX ) )
				{
					block[per_cell_voltage] = (byte) VPC_DEFAULT_RSX;
				}
				else
				{
					block[per_cell_voltage] = (byte) real_value;
				}
                
                if ((lblCN < CELLMIN) || (lblCN > CELLMAXRSX))
                {
                    // The fallback is written back to lblCN itself, so an out-of-range cell count
                    // is replaced in the form's state as well as in the array.
                    lblCN = CELL_COUNT_DEFAULT;
                }

                block[cell_count] = (byte)lblCN;
            }
			else if ( strdeviceType.Equals("R2TM") || strdeviceType.Equals("SPTM") || strdeviceType.Equals("B2TM") || strdeviceType.Equals("RG3T") || strdeviceType.Equals("RS3T") || strdeviceType.Equals("RR1T")  || strdeviceType.Equals("B1TM"))
			{
				// The R2TM family uses its own factor and the RSG2 limits, with CELLMAXRSG2 as the
				// cell count ceiling.
				decimal fx = new decimal(-1235989839,143,0,false,10);
				double dy = System.Convert.ToDouble(decimal.Multiply(numericUpDownVoltagePerCell.Value,fx));
				int iz = System.Convert.ToInt16(dy + 1.5);

				long real_value = iz;

                System.Diagnostics.Debug.WriteLine(real_value, "PerCellVoltage going to ESC");
				if ( (real_value < VPC_MIN_RSG2) || (real_value > VPC_MAX_RSG2 ) )
				{
					block[per_cell_voltage] = (byte) VPC_DEFAULT_RSG2;
				}
				else
				{
					block[per_cell_voltage] = (byte) real_value;
				}
					
				 if ( (lblCN < CELLMIN) || ( lblCN > CELLMAXRSG2) )
				{
					lblCN = CELL_COUNT_DEFAULT;
				}
					
				block[cell_count] = (byte) lblCN;
			}
			else
			{
				// All other models, including the M-series and QSTM, read
				// numericUpDownVoltagePerCellRX8G2 rather than numericUpDownVoltagePerCell. They
				// use the same factor as the 8XTM family and check against the RX8G2 limits.
				decimal fx = new decimal(1952869445,85,0,false,10);
				double dy = System.Convert.ToDouble(decimal.Multiply(numericUpDownVoltagePerCellRX8G2.Value,fx));
				int iz = System.Convert.ToInt16(dy + 1.5);

				long real_value = iz;

                System.Diagnostics.Debug.WriteLine(real_value, "PerCellVoltage going to ESC");

				if ( (real_value < VPC_MIN_RX8G2) || (real_value > VPC_MAX_RX8G2 ) )
				{
					block[per_cell_voltage] = (byte) VPC_DEFAULT_RX8G2;
				}
				else
				{
					block[per_cell_voltage] = (byte) real_value;
				}
					
				if ( (lblCN < CELLMIN) || ( lblCN > CELLMAXRX8G2) )
				{
					lblCN = CELL_COUNT_DEFAULT;
				}
					
				block[cell_count] = (byte) lblCN;
			}
		}
	}
	catch
	{             
		Debug.WriteLine("Unable to Back Convert Reverse Delay Value");
		throw new System.Exception();
	}

	return block;
}
#endregion


#endregion


        }
    }
