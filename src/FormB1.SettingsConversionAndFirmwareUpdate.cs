/*
 * Translates between the form's setting values and the controller's 100-byte settings image, sends
 * that image to the device, and drives a staged firmware flash. ConvertValuesToGiveToESC builds
 * the image field by field and restores calibration and other pass-through bytes from either the
 * defaults or the bytes last read from the device. It then passes it through four version-dependent
 * helpers that edit the same array, and SendFormattedSettingsToESC writes the result.
 * ConvertValuesTakenFromESC runs the reverse path with matching helpers, filling
 * formattedForTrackbarCurrentUserValues and several controls. Most branches depend on
 * strdeviceVersion parsing as a number and on strdeviceType; the firmware list is an OleDb table
 * bound to the combo box and text boxes, and the tray popup's click expands the form.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using CustomUIControls;
using CustomMessageBox;
using System.Threading;
using System.Data.OleDb;
using System.Data;

namespace SelnoMex
{
	public partial class FormB1 : System.Windows.Forms.Form
	{
		/*************************************************************/
		/***********           CONVERT VALUES TO ESC        **********/
		/*************************************************************/
		
		/*************************************************************/
		/********                CONVERT VALUES          *************/
		/********         SAVE EVERYTHING OLD AND NEW WE     *********/
		/********             CAN TO CONTROLLER              *********/
		/*************************************************************/
		private byte [] ConvertValuesToGiveToESC (bool mergeWithUserVals)
		{

			// Only indices named by the layout fields are set here; every other byte stays zero,
			// and only bytes 0-23 are later sent to the device.
			byte[] valuesToGiveToESC = new byte[100]; 
			//************************************
			// DRAG BRAKE = 0-100 VALUE GOING IN 
			//************************************
			if (lblDB < 10 )
			{
				// Below 10 the drag brake is scaled by 8 (5 gives 40, 9 gives 72); from 10 up it
				// is doubled plus 55 (10 gives 75, 50 gives 155, 100 gives 255), so the two ranges
				// meet at 75, where the read side splits them.
				Int64	tmp = Convert.ToInt16((lblDB * 8));
				Byte tmpByte = (Byte)tmp;
				valuesToGiveToESC[this.drag_brake] = tmpByte;
			}
			else
			{
				Int64	tmp = Convert.ToInt16((lblDB * 2) + 55);
				Byte tmpByte = (Byte)tmp;
				valuesToGiveToESC[this.drag_brake] = tmpByte;
				if (tmpByte > 255)
				{
					tmpByte = 255;
					valuesToGiveToESC[this.drag_brake] = tmpByte;
				}
			}
			if (valuesToGiveToESC[this.drag_brake] < 0 || valuesToGiveToESC[this.drag_brake] > 255)
			{
				valuesToGiveToESC[this.drag_brake] = 0;
			}

			//************************************
			// NEUTRAL WIDTH = 0-100 VALUE GOING IN 
			//************************************
			Int64	dd = Convert.ToInt16(lblNW);
			// Neutral width is clamped to 1..100, so 0 becomes 1.
			Byte ee = (Byte) dd; 
			if (ee > 100) 
				ee = 100; 
			if (ee < 1) 
				ee = 1; 

			valuesToGiveToESC[this.center_pad] = ee;

			//************************************
			// CURRENT LIMIT = 10-100 VALUE GOING IN 
			//************************************

			if	(lblCL == 100)
			{
				// A current limit of 100 is stored as 255; on reading, any byte of 40 or more
				// shows as 100 with the LED label "Off".
				valuesToGiveToESC[this.punch_control] = 255;
			}
			else
			{
				// Other limits map 10..99 onto roughly 10..37: 40 gives (30 / 3.33) + 10 = 19.009,
				// which Convert.ToInt16 rounds to 19, and reading 19 back gives (9 * 3.333) + 10 =
				// 39.997, rounded to 40.
				Int64	gg = Convert.ToInt16(((lblCL-10)/3.33)+10);
				Byte hh = (Byte) gg;
				if (hh > 255)
				{
					hh = 10;
				}
				valuesToGiveToESC[this.punch_control] = hh;
			}

			//************************************
			// ANTI-DRAG = 0-100 VALUE GOING IN 
			//************************************
			Int64 mm = Convert.ToInt16(lblPC); 
			// Anti-drag is capped at 100 and stored without scaling.
			Byte nn = (Byte) mm; 
			if (nn > 100) 
				nn = 100; 
			if (nn < 0) 
				nn = 0; 

			valuesToGiveToESC[this.anti_drag_max] = nn;


			//************************************
			// FORWARD PROFILE = 0-10 VALUE GOING IN 
			//************************************

			Byte ff = (Byte) lblTP; 
			// Throttle profiles outside 1..6 are replaced by 3 rather than clamped, so both 0 and
			// 7 become 3.
			if (ff > 6) 
				ff = 3; 
			if (ff < 1)
				ff = 3; 

			valuesToGiveToESC[this.fore_throttle_profile] = ff;

			//************************************
			// REVERSE PROFILE = 0-10 VALUE GOING IN 
			//************************************
			Byte pp = (Byte) lblBP; 
			if (pp > 6) 
				pp = 3; 
			if (pp < 1) 
				pp = 3; 

			valuesToGiveToESC[this.rev_throttle_profile] = pp;
			
			//************************************
			// VOLTAGE CUTOFF = VALUE GOING IN 
			//************************************
			
			//************************************
			// These values will tell if its newer or older than version 45
			//************************************
			int ezz = Convert.ToInt16(strdeviceVersion);
			// Below version 45 v_cutoff stays zero, and custom_v_cutoff stays zero unless the
			// default merge below replaces it.
			if (ezz < 45)
			{
				// leave the Voltage Cutoff byte here alone
			}
			else
			{
				byte tt;		
				Int64 ss = Convert.ToInt16(lblVC);
				
				// Choices 0 and 1 both mean off and become 1; 2 and 3 become 81 and 121 (0x51 and
				// 0x79, which the read side maps back to 2 and 3); 4 becomes 254, the custom
				// marker; anything else falls back to off.
				switch(ss)
				{
					case 1: 
					case 0:
						// Voltage Cutoff is off
						tt = 1;
						valuesToGiveToESC[this.v_cutoff] = tt;
						break;
					case 2:
						// Voltage Cutoff set to 31
						tt = 81;
						valuesToGiveToESC[this.v_cutoff] = tt;
						break;
					case 3:
						// Voltage Cutoff Set to 23.1
						tt = 121;
						valuesToGiveToESC[this.v_cutoff] = tt;
						break;
					case 4:
						// User wants Custom Voltage Cutoff
						tt = 254;
						valuesToGiveToESC[this.v_cutoff] = tt;
						break;
					default:
						// Voltage Cutoff Defaults to off
						tt = 0x01;
						valuesToGiveToESC[this.v_cutoff] = tt;
						break;
				}
				// The 254 custom marker is exempt from the VC_MAXIMUM cap so it survives, and the
				// floor of 1 keeps the off code as the smallest value.
				if (tt > VC_MAXIMUM && tt != 254)
				{
					tt = (byte)VC_MAXIMUM;
					valuesToGiveToESC[this.v_cutoff] = tt;
				}
				if (tt < 1)
				{
					tt = 1; 
					valuesToGiveToESC[this.v_cutoff] = tt;
				}
				
				// set custom voltage cutoff value here
				decimal dec = new decimal(75, 0, 0, false, 3);
				// The custom voltage is stored in 0.075 V steps counted from VC_MINIMUM (the
				// decimal above is 75 at scale 3, i.e. 0.075): a setting 0.075 V above VC_VOLT_MIN
				// becomes VC_MINIMUM + 1. This byte is written for every version of 45 or more,
				// even when custom is not chosen.
				int a = Convert.ToInt16(decimal.Divide(this.numericUpDown1.Value, dec));
				int b = Convert.ToInt16(VC_VOLT_MIN / 0.075);
				long f = a - b + VC_MINIMUM;
				System.Diagnostics.Debug.WriteLine(f, "VC going to ESC");
				tt = (byte) (f);
				valuesToGiveToESC[this.custom_v_cutoff] = tt;
			}
			
			//************************************
			// REVERSE DELAY = 0-10 VALUE GOING IN 
			//************************************
			if (strdeviceType.Equals("B1R0") || strdeviceType.Equals("BX1T"))
			{
				// Reverse delay is only settable on B1R0 and BX1T, with values above 3 capped at
				// 3; every other type gets a fixed 1.
				byte uu;
				
				if (lblRT > 3 ) 
				{ 
					uu = 3;
				}
				else
				{
					uu =(Byte)lblRT;
				}
				
				valuesToGiveToESC[this.brake_type] = uu;
			}
			else 
			{
				valuesToGiveToESC[this.brake_type] = 0x01;
			}

			//************************************
			// REVERSE THROTTLE SHIFT POINT = 0-100 VALUE GOING IN 
			//************************************
			Int64 vv = Convert.ToInt16(lblRS);
			// Shift points scale 0..100 to 0..255: 40 gives 102 and 100 gives 255, while 0 is
			// raised to the floor of 1. The read side divides by 2.55, so 102 returns as 40.
			byte ww = (byte) Math.Round((vv*2.55)); 
			if (ww > 255) 
				ww = 255; 
			if (ww < 1) 
				ww = 1; 

			valuesToGiveToESC[this.reverse_throttle_shift] = ww;
			
			//************************************
			// BRAKE THROTTLE SHIFT POINT = 0-100 VALUE GOING IN 
			//************************************
			Int64 xx = Convert.ToInt16(lblBS);
			// Same scaling as the reverse shift point; for example 100 gives 255.
			byte yy = (byte) Math.Round((xx*2.55)); 
			if (yy > 255) 
				yy = 255; 
			if (yy < 1) 
				yy = 1; 

			valuesToGiveToESC[this.brake_throttle_shift] = yy;
			
			/*************************************************************/
			/********                MERGE WITH USER                *******/
			/********             SAVED SETTINGS IF DESIRED         ******/
			/********           ELSE MERGE WITH DEFAULT SETTINGS    ******/
			/*************************************************************/

			if (mergeWithUserVals == false)
			{
				// With mergeWithUserVals false, the pass-through bytes come from defaultvalues.
				// This includes custom_v_cutoff, so the value computed from numericUpDown1 above
				// is replaced.
				valuesToGiveToESC[flash_init_val] = defaultvalues[flash_init_val];
				valuesToGiveToESC[custom_v_cutoff] = defaultvalues[custom_v_cutoff];
				valuesToGiveToESC[unknown_6] = defaultvalues[unknown_6];
				valuesToGiveToESC[min_count1] = defaultvalues[min_count1];
				valuesToGiveToESC[min_count2] = defaultvalues[min_count2];
				valuesToGiveToESC[mid_count1] = defaultvalues[mid_count1];
				valuesToGiveToESC[mid_count2] = defaultvalues[mid_count2];
				valuesToGiveToESC[max_count1] = defaultvalues[max_count1];
				valuesToGiveToESC[max_count2] = defaultvalues[max_count2];
				valuesToGiveToESC[unknown_18] = defaultvalues[unknown_18];
				valuesToGiveToESC[unknown_19] = defaultvalues[unknown_19];
				valuesToGiveToESC[unknown_20] = defaultvalues[unknown_20];
				valuesToGiveToESC[unknown_21] = defaultvalues[unknown_21];
				valuesToGiveToESC[unknown_22] = defaultvalues[unknown_22];
				valuesToGiveToESC[unknown_23] = defaultvalues[unknown_23];
			}
			else
			{
				// Otherwise they come from userUnformattedCurrentValues, except unknown_18, which
				// still comes from defaultvalues. custom_v_cutoff is not touched and keeps the
				// value computed from numericUpDown1.
				valuesToGiveToESC[flash_init_val] = userUnformattedCurrentValues[flash_init_val];
				valuesToGiveToESC[unknown_6] = userUnformattedCurrentValues[unknown_6];
				valuesToGiveToESC[min_count1] = userUnformattedCurrentValues[min_count1];
				valuesToGiveToESC[min_count2] = userUnformattedCurrentValues[min_count2];
				valuesToGiveToESC[mid_count1] = userUnformattedCurrentValues[mid_count1];
				valuesToGiveToESC[mid_count2] = userUnformattedCurrentValues[mid_count2];
				valuesToGiveToESC[max_count1] = userUnformattedCurrentValues[max_count1];
				valuesToGiveToESC[max_count2] = userUnformattedCurrentValues[max_count2];
				valuesToGiveToESC[unknown_18] = defaultvalues[unknown_18];
				valuesToGiveToESC[unknown_19] = userUnformattedCurrentValues[unknown_19];
				valuesToGiveToESC[unknown_20] = userUnformattedCurrentValues[unknown_20];
				valuesToGiveToESC[unknown_21] = userUnformattedCurrentValues[unknown_21];
				valuesToGiveToESC[unknown_22] = userUnformattedCurrentValues[unknown_22];
				valuesToGiveToESC[unknown_23] = userUnformattedCurrentValues[unknown_23];
			}
			
			// Each helper writes into and returns this same array, branching on strdeviceVersion.
			// They run after the merge, because the settings newer versions keep in unknown_18 to
			// unknown_23 would otherwise be replaced by the merged bytes.
			valuesToGiveToESC = this.ConvertValuesToGiveToESC_Throttle_Minimum (valuesToGiveToESC);
			valuesToGiveToESC = this.ConvertValuesToGiveToESC_Brake_Minimum (valuesToGiveToESC);
			valuesToGiveToESC = this.ConvertValuesToGiveToESC_Active_Drag_Brake (valuesToGiveToESC);
			valuesToGiveToESC = this.ConvertValuesToGiveToESC_Per_Cell_Voltage (valuesToGiveToESC);
           
			return valuesToGiveToESC;
		}
		
		/// <summary>
		/// Edits vals in place, since backValues is set to that reference, and returns it. Versions
		/// 33-41 store three times lblTH_M (10 gives 30), with 30 as the fallback above 90. From
		/// version 42, BX1T and B1R2 store three times lblTH_M with 10 as the fallback, and other
		/// types store the raw value, reset to 0 above 20. Version 32 and below only restore
		/// unknown_18 from defaults.
		/// </summary>
		private byte [] ConvertValuesToGiveToESC_Throttle_Minimum (byte[] vals)
		{
			byte[] backValues = new byte[100]; 
			backValues = vals;

			// Any failure, including a non-numeric strdeviceVersion, is logged and surfaces to the
			// caller as a plain System.Exception.
			try
			{
				int a = Convert.ToInt16(strdeviceVersion);
				if (a > 32)
				{
					int b = Convert.ToInt16(strdeviceVersion);
					if (b < 42)
					{
						Int64	tmp = Convert.ToInt16(lblTH_M*3); 
						Byte tmpByte = (Byte)tmp; 
						backValues[this.throttle_minimum] = tmpByte;

						if (tmpByte > 90 || tmpByte < 0) 
						{ 
							tmpByte = 30;
							backValues[this.throttle_minimum] = tmpByte; 
						}
					}
					else
					{
						if (this.strdeviceType == "BX1T" || this.strdeviceType == "B1R2")
						{
							Int64	tmp = Convert.ToInt16(lblTH_M*3); 
							Byte tmpByte = (Byte)tmp; 
							backValues[this.throttle_minimum] = tmpByte;

							if (tmpByte > 90 || tmpByte < 0) 
							{ 
								tmpByte = 10;
								backValues[this.throttle_minimum] = tmpByte; 
							}
						}
						else
						{
							Int64	tmp = Convert.ToInt16(lblTH_M);
							Byte tmpByte = (Byte)tmp; 
							backValues[this.throttle_minimum] = tmpByte;

							if (tmpByte > 20 || tmpByte < 0) 
							{ 
								tmpByte =0;
								backValues[this.throttle_minimum] = tmpByte; 
							}
						}
					}
				}
				else
				{
					//always leave old values
					backValues[this.unknown_18] = defaultvalues[this.unknown_18];
				}
			}
			catch
			{
				System.Diagnostics.Debug.WriteLine("Unable to Back Convert Throttle Minimum Value");
				throw new System.Exception();
			}
			return backValues;
		}

		/// <summary>
		/// From version 42, BX1T and B1R2 store the brake minimum, as three times lblBR_M (10 gives
		/// 30), with 30 as the fallback above 90. Others only restore unknown_19 from defaults.
		/// Like the other helpers, it edits vals in place.
		/// </summary>
		private byte [] ConvertValuesToGiveToESC_Brake_Minimum (byte[] vals)
		{
			byte[] backValues = new byte[100]; 
			backValues = vals;

			try
			{
				int a = Convert.ToInt16(strdeviceVersion);
				if (a >= 42 && (this.strdeviceType == "BX1T" || this.strdeviceType == "B1R2"))
				{
					Int64	tmp = Convert.ToInt16((lblBR_M * 3)); 
					Byte tmpByte = (Byte)tmp; 
					backValues[this.brake_minimum] = tmpByte;

					if (tmpByte > 90 || tmpByte < 0) 
					{ 
						tmpByte = 30;
						backValues[this.brake_minimum] = tmpByte; 
					}
				}
				else
				{
					//always leave old values
					backValues[this.unknown_19] = defaultvalues[this.unknown_19];
				}
			}
			catch
			{
				System.Diagnostics.Debug.WriteLine("Unable to Back Convert Brake Minimum Value");
				throw new System.Exception();
			}
			return backValues;
		}
		
		
		/// <summary>
		/// From version 42 the active drag byte is 1 when the check box is ticked and 0 otherwise;
		/// earlier versions only restore unknown_20 from defaults.
		/// </summary>
		private byte [] ConvertValuesToGiveToESC_Active_Drag_Brake (byte[] vals)
		{
			byte[] backValues = new byte[100]; 
			backValues = vals;

			try
			{
				int a = Convert.ToInt16(strdeviceVersion);
				if (a < 42)
				{
					// Always leave old values
					backValues[this.unknown_20] = defaultvalues[this.unknown_20];
				}
				else
				{
					if (this.checkBoxActiveDrag.Checked)
					{
						backValues[this.active_drag] = 0x01;
					}
					else
					{
						backValues[this.active_drag] = 0x00;
					}
				}
			}
			catch
			{
				System.Diagnostics.Debug.WriteLine("Unable to Back Convert Active Drag Brake Value");
				throw new System.Exception();
			}
			return backValues;
		}

		/// <summary>
		/// Only BX1T at version 45 or above gets the per-cell voltage and cell count bytes; for
		/// other devices these indices keep whatever vals already holds.
		/// </summary>
		private byte [] ConvertValuesToGiveToESC_Per_Cell_Voltage (byte[] vals)
		{
			byte[] backValues = new byte[100]; 
			backValues = vals;
			
			try
			{
				int a = Convert.ToInt16(strdeviceVersion);
				if (a >= 45)
				{	
					if (strdeviceType.Equals("BX1T"))
					{
						// The decimal is 5369 at scale 2, i.e. 53.69 counts per volt: 3.0 V gives
						// 161.07, rounded to 161, and the read side divides by 53.69 to get about
						// 2.999.
						decimal conversion = new decimal(5369, 0, 0, false, 2);
						
						double pcv = Convert.ToDouble(decimal.Multiply(this.numericUpDownPerCellVoltage.Value, conversion));
						int pcv2 = Convert.ToInt16(pcv);
						
						Int64 pcv1 = pcv2;
						
						System.Diagnostics.Debug.WriteLine(pcv1, "PerCellVoltage going to ESC");
						// Counts outside VPC_MIN..VPC_MAX are replaced by VPC_DEFAULT rather than
						// clamped.
						if (pcv1 < this.VPC_MIN || pcv1 > this.VPC_MAX)
						{
							backValues[this.per_cell_voltage] = (byte)this.VPC_DEFAULT;
						}
						else
						{
							backValues[this.per_cell_voltage] = (byte)pcv1;
						}
						// An out-of-range cell count also resets the lblCN field itself, so
						// building the image changes the form's value as a side effect.
						if (this.lblCN < CELLMIN || this.lblCN > CELLMAX)
						{
							this.lblCN = this.CELL_COUNT_DEFAULT;
						}
						backValues[this.cell_count] = (byte)this.lblCN;
						
					}
				}
			}
			catch
			{
				System.Diagnostics.Debug.WriteLine("Unable to Back Convert Reverse Delay Value");
				throw new System.Exception();
			}
			
			return backValues;
		}
		/*************************************************************/
		/********           SEND FORMATTED SETTINGS              *****/
		/********            DOWNSTREAM TO ESC                   *****/
		/*************************************************************/
		private void SendFormattedSettingsToESC (byte[] vals)
		{
			int counter = 0;
			// checkConnection is cleared while the packets go out and set back to true afterwards.
			// Only FormatException is caught; any other exception still leaves the method, after
			// checkConnection has been set back to true.
			this.checkConnection = false;
			try
			{
				/*************************************************************/
				/********               CREATE BYTE ARRAYS                *****/
				/********                TO CREATE PACKETS                *****/
				/*************************************************************/
				byte[] firstByteArray  = new byte [8] { vals[0], vals[1], vals[2], vals[3], vals[4], vals[5], vals[6], vals[7]};
				// Only bytes 0-23 of the image are sent, as three 8-byte packets numbered 0, 1 and
				// 2 by counter in that order; vals must hold at least 24 bytes.
				byte[] secondByteArray = new byte [8] { vals[8], vals[9], vals[10], vals[11], vals[12], vals[13], vals[14], vals[15]};
				byte[] thirdByteArray  = new byte [8] { vals[16], vals[17], vals[18], vals[19], vals[20], vals[21], vals[22], vals[23]};

				/*************************************************************/
				/********                SEND TO ESC                      ****/
				/*************************************************************/
				_commDev.SetProgramValues(counter, firstByteArray, 0);
				counter++;
				_commDev.SetProgramValues(counter, secondByteArray, 0);
				counter++;
				_commDev.SetProgramValues(counter, thirdByteArray, 0);
				System.Diagnostics.Debug.WriteLine("User Settings Saved");
				int iParam = 2;
				string result = MyMessageBox.ShowBox(iParam,"Selected Settings Saved!",0, 128, 0);
				if (result.Equals("1"))
				{
					// do nothing
				}
			}
			catch (FormatException)
			{
				System.Diagnostics.Debug.WriteLine("Unable to save settings! Verify ESC connected.");
			}
			finally
			{
				this.checkConnection = true;
			}
		}

		/*************************************************************/
		/*****             CONVERT VALUES READ FROM                 **/
		/********        SAVE EVERYTHING OLD AND NEW WE             **/
		/********             CAN TO CONTROLLER                     **/
		/********        THEN CONVERT BACK FOR TRACK BAR            **/
		/*************************************************************/
		private void ConvertValuesTakenFromESC (byte[] vals)
		{
			// Works on vals directly, since tmpByteArray is set to that reference, and returns
			// nothing. Results go into formattedForTrackbarCurrentUserValues, numericUpDown1 and
			// labelCurrentLimitLED, and through the helpers into other controls and lbl fields.
			byte[] tmpByteArray = new byte[100]; 
			tmpByteArray = vals;

			/*************************************************************/
			/*****          INITIAL FLASH RECORD = init_val           *****/
			/*************************************************************/
			int ii = (int)tmpByteArray[flash_init_val];
			if (ii < 0 || ii > 255)
			{
				ii = 0;
			}
			
			// The init byte is passed through unchanged.
			formattedForTrackbarCurrentUserValues[flash_init_val] = ii;


			/*************************************************************/
			/*****          NEUTRAL BRAKE = rstype                   *****/
			/*************************************************************/
			int kk = Convert.ToInt16(tmpByteArray[brake_type]);
			if (kk < 0 || kk > 255)
			{
				kk = RTDEFAULT;
			}
			
			// brake_type is passed through unchanged; on the write side it is capped at 3 or
			// forced to 1, depending on the device type.
			formattedForTrackbarCurrentUserValues[brake_type] = kk;


			/*************************************************************/
			/*****          LOW FORWARD SHIFT POINT = brkthshft      *****/
			/*************************************************************/
			int ff = Convert.ToInt16(tmpByteArray[brake_throttle_shift]/2.55);
			
			// Dividing by 2.55 inverts the write side: 102 gives 40, and any byte from 253 upward
			// (99.2, rounded to 99) is shown as 100.
			if (ff >= 99)
			{
				ff = 100;
			}

			if (ff <= 0)
			{
				ff = 0;
			}

			formattedForTrackbarCurrentUserValues[brake_throttle_shift] = ff;


			/*************************************************************/
			/*****          LOW REVERSE SHIFT POINT = rshft          *****/
			/*************************************************************/
			int jj = Convert.ToInt16(tmpByteArray[reverse_throttle_shift]/2.55);
			
			// Same inverse scaling as above, for the reverse shift point.
			if (jj >= 99)
			{
				jj = 100;
			}

			if (jj <= 0)
			{
				jj = 0;
			}
			formattedForTrackbarCurrentUserValues[reverse_throttle_shift] = jj;


			/*************************************************************/
			/*****       VOLTAGE CUTOFF (drvcutoff) = (int)vcutoff   *****/
			/*****         Off = 0x01                                *****/
			/*****         31 = 0x51                                 *****/
			/*****         23.1 = 0x79                               *****/
			/*************************************************************/
			int ll;
			
			// Inverse of the write-side menu mapping: 0 and 1 read as off (1), 0x51 as 2, 0x79 as
			// 3 and 0xfe (254) as custom (4); unknown codes also read as off.
			switch(tmpByteArray[v_cutoff])
			{
				case 0x00:
					ll = 1;
					break;
				case 0x01:
					ll = 1;
					break;
				case 0x51:
					ll = 2;
					break;
				case 0x79:
					ll = 3;
					break;
				case 0xfe:
					ll = 4;
					System.Diagnostics.Debug.WriteLine("Custom Voltage Cutoff");
					// In this case the byte is always 254, so the test reduces to 254 <
					// VC_MINIMUM; when that is false the custom voltage box is made visible.
					if (tmpByteArray[v_cutoff] < this.VC_MINIMUM || (tmpByteArray[v_cutoff] > this.VC_MAXIMUM && tmpByteArray[v_cutoff] != 254))
					{
						ll = 1;
					}
					else
					{
						this.numericUpDown1.Visible = true;
					}
					break;
				default:
					ll = 1;
					break;
			}
			

			formattedForTrackbarCurrentUserValues[v_cutoff] = ll;
		
			// The raw custom cutoff byte is kept as it is in the trackbar array.
			formattedForTrackbarCurrentUserValues[custom_v_cutoff] = tmpByteArray[custom_v_cutoff];


			// numericUpDown1 is only updated when the custom byte lies within
			// VC_MINIMUM..VC_MAXIMUM. Each count above VC_MINIMUM adds 0.075 V to VC_VOLT_MIN, so
			// VC_MINIMUM + 4 shows VC_VOLT_MIN + 0.3, and a result outside
			// VC_VOLT_MIN..VC_VOLT_MAX falls back to VC_VOLT_MIN.
			if (tmpByteArray[custom_v_cutoff] < this.VC_MINIMUM || tmpByteArray[custom_v_cutoff] > this.VC_MAXIMUM)
			{
				ll = 1;
			}
			else
			{
				double volts = (double)(this.VC_VOLT_MIN + ((tmpByteArray[custom_v_cutoff]-this.VC_MINIMUM) * .075));  
				if (volts < this.VC_VOLT_MIN || volts > this.VC_VOLT_MAX)
				{
					this.numericUpDown1.Value = (decimal)(double)this.VC_VOLT_MIN;
				}
				else
				{
					this.numericUpDown1.Value = (decimal)volts;
				}
			}

			formattedForTrackbarCurrentUserValues[unknown_6] = tmpByteArray[unknown_6];
			
			// Splits at 75 to match the two write scales: 40 gives 40 / 8 = 5 by integer division,
			// and 155 gives (155 - 55) / 2 = 50.
			if (tmpByteArray[drag_brake] < 75 )
			{
				formattedForTrackbarCurrentUserValues[drag_brake] = Convert.ToInt16((tmpByteArray[drag_brake]) / 8); 
			}
			else
			{
				formattedForTrackbarCurrentUserValues[drag_brake] = Convert.ToInt16(((tmpByteArray[drag_brake]) - 55) / 2);
			}

			// Any byte of 40 or more, including the 255 written for a limit of 100, shows as 100
			// with the LED label "Off". Below 10 shows 10, and in between 19 gives (9 * 3.333) +
			// 10 = 39.997, rounded to 40.
			if (tmpByteArray[punch_control] >= 40 )
			{
				formattedForTrackbarCurrentUserValues[punch_control] = 100;
				this.labelCurrentLimitLED.Text = "Off";
			}
			else
			{
				if (tmpByteArray[punch_control] < 10)
				{
					formattedForTrackbarCurrentUserValues[punch_control] = 10;
				}
				else
				{
					formattedForTrackbarCurrentUserValues[punch_control] = Convert.ToInt16(((tmpByteArray[punch_control] - 10 ) * 3.333) + 10);
				}
			}

			// Profiles, anti-drag and neutral width are copied unscaled, so values outside the
			// write side's ranges reach the trackbar array as they are.
			formattedForTrackbarCurrentUserValues[fore_throttle_profile] = Convert.ToInt16(tmpByteArray[fore_throttle_profile]);
			formattedForTrackbarCurrentUserValues[rev_throttle_profile] = Convert.ToInt16(tmpByteArray[rev_throttle_profile]);

			formattedForTrackbarCurrentUserValues[anti_drag_max] = Convert.ToInt16(tmpByteArray[anti_drag_max]); 

			// Calibration counts and the unknown bytes are copied verbatim.
			formattedForTrackbarCurrentUserValues[min_count1] = tmpByteArray[min_count1]; 
			formattedForTrackbarCurrentUserValues[min_count2] = tmpByteArray[min_count2]; 
			formattedForTrackbarCurrentUserValues[mid_count1] = tmpByteArray[mid_count1]; 
			formattedForTrackbarCurrentUserValues[mid_count2] = tmpByteArray[mid_count2]; 
			formattedForTrackbarCurrentUserValues[max_count1] = tmpByteArray[max_count1]; 
			formattedForTrackbarCurrentUserValues[max_count2] = tmpByteArray[max_count2]; 

			formattedForTrackbarCurrentUserValues[center_pad] = Convert.ToInt16(tmpByteArray[center_pad]); 

			formattedForTrackbarCurrentUserValues[unknown_18] = tmpByteArray[unknown_18]; 															
			formattedForTrackbarCurrentUserValues[unknown_19] = tmpByteArray[unknown_19]; 
			formattedForTrackbarCurrentUserValues[unknown_20] = tmpByteArray[unknown_20]; 
			formattedForTrackbarCurrentUserValues[unknown_21] = tmpByteArray[unknown_21]; 
			formattedForTrackbarCurrentUserValues[unknown_22] = tmpByteArray[unknown_22]; 
			formattedForTrackbarCurrentUserValues[unknown_23] = tmpByteArray[unknown_23]; 

			// The helpers read the same array; any failure in them surfaces as a plain
			// System.Exception, which propagates out of this method.
			this.ConvertValuesTakenFromESC_Throttle_Minimum (tmpByteArray);

			this.ConvertValuesTakenFromESC_Brake_Minimum (tmpByteArray);

			this.ConvertValuesTakenFromESC_Active_Drag_Brake (tmpByteArray);

			this.ConvertValuesTakenFromESC_Per_Cell_Voltage (tmpByteArray);
			
		}
	
		/// <summary>
		/// From version 42, and only on BX1T and B1R2, the stored byte is divided by 3 (30 gives
		/// 10) and also written to lblTH_M. A result above TMINMAX becomes THMINDEFAULT, and one
		/// below TMINMIN is raised to TMINMIN. For other devices both the trackbar entry and
		/// lblTH_M are left unchanged.
		/// </summary>
		private void ConvertValuesTakenFromESC_Throttle_Minimum (byte[] vals)
		{
			byte[] tmpByteArray = new byte[100]; 
			tmpByteArray = vals;
			try
			{
				int ac = Convert.ToInt16(strdeviceVersion);
				if (ac >= 42)
				{
					if (this.strdeviceType == "BX1T" || this.strdeviceType == "B1R2")
					{
						int acb = Convert.ToInt16(tmpByteArray[this.throttle_minimum]/3);
						if (acb > TMINMAX)
						{
							acb = THMINDEFAULT;
						}
						if (acb < TMINMIN)
						{
							acb = TMINMIN;
						}
						formattedForTrackbarCurrentUserValues[this.throttle_minimum] = acb;
						this.lblTH_M = acb;
					}
				}

			}
			catch
			{
				System.Diagnostics.Debug.WriteLine("Unable to convert Throttle Minimum Value");
				throw new System.Exception();
			}
		}

		/// <summary>
		/// Same scheme for the brake minimum, using BMINMAX, BRMINDEFAULT and BMINMIN and copying
		/// the result into lblBR_M.
		/// </summary>
		private void ConvertValuesTakenFromESC_Brake_Minimum (byte[] vals)
		{
			byte[] tmpByteArray = new byte[100]; 
			tmpByteArray = vals;

			try
			{
				int acb = Convert.ToInt16(strdeviceVersion);
				if (acb >= 42)
				{
					if (this.strdeviceType == "BX1T" || this.strdeviceType == "B1R2")
					{
						int acd = Convert.ToInt16(tmpByteArray[this.brake_minimum]/3);
						if (acd > BMINMAX)
						{
							acd = BRMINDEFAULT;
						}
						if (acd < BMINMIN)
						{
							acd = BMINMIN;
						}
						formattedForTrackbarCurrentUserValues[this.brake_minimum] = acd;
						this.lblBR_M = acd;
					}
				}
			}
			catch
			{
				System.Diagnostics.Debug.WriteLine("Unable to convert Brake Minimum Value");
				throw new System.Exception();
			}
		}
        
		/// <summary>
		/// From version 42, a stored 1 ticks checkBoxActiveDrag and sets lblADB to 1; any other
		/// byte unticks it and sets lblADB to 0. Earlier versions copy unknown_20 through.
		/// </summary>
		private void ConvertValuesTakenFromESC_Active_Drag_Brake (byte[] vals)
		{
			byte[] tmpByteArray = new byte[100]; 
			tmpByteArray = vals;
			try
			{
				int ad = Convert.ToInt16(strdeviceVersion);
				if (ad >= 42)
				{
					formattedForTrackbarCurrentUserValues[this.active_drag] = tmpByteArray[this.active_drag];
					if (formattedForTrackbarCurrentUserValues[this.active_drag] == 1)
					{
						this.checkBoxActiveDrag.Checked = true;
						this.lblADB = 1;
					}
					else
					{
						this.checkBoxActiveDrag.Checked = false;
						this.lblADB =0; 
					}
				}
				else
				{
					//leave old value
					formattedForTrackbarCurrentUserValues[this.unknown_20] = tmpByteArray[this.unknown_20];
				}
			}
			catch
			{
				System.Diagnostics.Debug.WriteLine("Unable to convert Active Drag Brake Value");
				throw new System.Exception();
			}
		}

		/// <summary>
		/// This read side starts at version 44, while the write side starts at 45. For BX1T the
		/// byte is divided by 53.69 (161 gives about 2.999 V). A byte outside VPC_MIN..VPC_MAX, or
		/// a result outside VPC_COUNTER_MIN..VPC_COUNTER_MAX, shows VPC_COUNTER_DEFAULT.
		/// </summary>
		private void ConvertValuesTakenFromESC_Per_Cell_Voltage (byte[] vals)
		{
			byte[] tmpByteArray = new byte[100]; 
			tmpByteArray = vals;

			try
			{
				int ae = Convert.ToInt16(strdeviceVersion);
				if (ae >= 44)
				{
					if (this.strdeviceType.Equals("BX1T"))
					{
						if (tmpByteArray[this.per_cell_voltage] < this.VPC_MIN || tmpByteArray[this.per_cell_voltage] > this.VPC_MAX)
						{
							this.numericUpDownPerCellVoltage.Value = (decimal)this.VPC_COUNTER_DEFAULT;
						}
						else
						{
							double add = (double)tmpByteArray[this.per_cell_voltage] / 53.69;
							if (add < this.VPC_COUNTER_MIN || add > this.VPC_COUNTER_MAX)
							{
								this.numericUpDownPerCellVoltage.Value = (decimal)this.VPC_COUNTER_DEFAULT;
							}
							else
							{
								this.numericUpDownPerCellVoltage.Value = (decimal)add;
							}
						}
						// An out-of-range cell count is replaced by CELL_COUNT_DEFAULT cast to
						// byte, in both the trackbar array and lblCN.
						if (tmpByteArray[this.cell_count] < CELLMIN || tmpByteArray[this.cell_count] > CELLMAX)
						{
							formattedForTrackbarCurrentUserValues[this.cell_count] = (byte)this.CELL_COUNT_DEFAULT;
							this.lblCN = (byte)this.CELL_COUNT_DEFAULT;
						}
						else
						{
							formattedForTrackbarCurrentUserValues[this.cell_count] = tmpByteArray[this.cell_count];
							this.lblCN = tmpByteArray[this.cell_count];
						}
					}
				}
			}
			catch
			{
				System.Diagnostics.Debug.WriteLine("Unable to convert Per Cell Voltage and Cell Count Values");
				throw new System.Exception();
			}
		}

		#region Update Firmware
		/// <summary>
		/// Returns true only when the device reconnects after the reboot and the final upload
		/// completes. A CommException at any stage returns false.
		/// </summary>
		private bool UpdateFirmware() 
		{
			#region  create HexRecords from loader and firmware release hex files
			// The three hex sources are parsed before the try, in the order they are uploaded
			// below, so a parse failure propagates without the failure message box.
			HexRecord[] hexRecordsFromLoaderForBootLoaderUpdate = HexRecord.CreateHexRecords(_softwareToUpdateToBootLoaderLoader);
			HexRecord[] hexRecordsFromBootLoaderForSoftwareUpdate = HexRecord.CreateHexRecords(_softwareToUpdateToBootLoader);
			HexRecord[] hexRecordsForSoftwareSoftwareUpdate = HexRecord.CreateHexRecords(_softwareToUpdateToDragonSL);
			#endregion
			/**************************************************************************************************/
			/**************************************************************************************************/
			checkConnection = false;
			bool b = true;
			
			// Each StageN thread is started just before a blocking device step and joined right
			// after it, so it runs alongside that step; as background threads they do not keep the
			// process alive.
			trd1 = new System.Threading.Thread(new ThreadStart(ThreadTask1));
			trd1.IsBackground = true;
			trd1.Name = "Stage1";
			trd1.Start();

			try
			{
				#region upload the 2 hex files that will allow the device to reboot into firmwareMode (release version)

				// The one-second pause after erasing comes before the first upload.
				_commDev.EraseFlash();
				Thread.Sleep(1000);

                _commDev.UploadHexRecords(hexRecordsFromLoaderForBootLoaderUpdate);
                trd1.Join();

                trd2 = new System.Threading.Thread(new ThreadStart(ThreadTask2));
                trd2.IsBackground = true;
                trd2.Name = "Stage2";
                trd2.Start();
                _commDev.UploadHexRecords(hexRecordsFromBootLoaderForSoftwareUpdate);
                trd2.Join();

                trd3 = new System.Threading.Thread(new ThreadStart(ThreadTask3));
				trd3.IsBackground = true;
				trd3.Name = "Stage3";
				trd3.Start();

				string deviceVersion = _commDev.GetName();   
				
				
				// Reboot the device
				_commDev.RebootHoldDataLow();

				#endregion

				// Stage 4 runs during a fixed five-second wait after the reboot and before the
				// connection check.
				trd3.Join();
				trd4 = new System.Threading.Thread(new ThreadStart(ThreadTask4));
				trd4.IsBackground = true;
				trd4.Name = "Stage4";
				trd4.Start();

				// Wait for device to start reporting the version 
				Thread.Sleep(5000); //milliseconds
				trd4.Join();

				// IsConnected(5) decides the outcome: if it fails, a failure box is shown and
				// false is returned, and checkConnection is not set back on this path.
				if (!_commDev.IsConnected(5))
				{
					int iParam = 5;
					string result = MyMessageBox.ShowBox(iParam, "Update FAILED.  Try again!", 128,0,0);
					b = false;
					if (result.Equals("1"))
					{
					}
				}
				else
				{
					// Now retrieve the version from the device
					string temp = _commDev.GetBootloaderVersion();
					// The version read after the reboot replaces _deviceVersion before the flash
					// is erased again.
					_deviceVersion = temp;

					_commDev.EraseFlash();
					// The form is hidden during the final upload and shown again once stage 5 is
					// joined.
					this.Visible = false;

					trd5 = new System.Threading.Thread(new ThreadStart(ThreadTask5));
					trd5.IsBackground = true;
					trd5.Name = "Stage5";
					trd5.Start();

                    _commDev.UploadHexRecords(hexRecordsForSoftwareSoftwareUpdate);

					trd5.Join();

					this.Visible = true;
					
					b = true;
					this.checkConnection = true;

					int iParam = 2;
					string result2 = MyMessageBox.ShowBox(iParam, "Software Update Complete! \nRestoring Default Settings", 0, 255, 0);
					if (result2.Equals("1"))
					{
					}

					if (result2.Equals("2"))
					{
					}
				}
				return b;
			}
			catch (CommException)
			{
				// A CommException from any step above, not just the final upload, lands here: the
				// user is told to reconnect and retry, checkConnection is restored and false is
				// returned.
				b = false;
				this.Visible = true;
				int iParam = 4;
				string result2 = MyMessageBox.ShowBox(iParam, "Software Update may have failed! \nDisconnect and reconnect ESC, restart HotWire program, \nthen try updating again", 255, 0, 0);
				this.checkConnection = true;
				return b;
			}
		}
		
		#endregion

				
		/// <summary>
		/// Fills the firmware combo box with the rows whose esc_type matches strdeviceType, newest
		/// firmware_version first. It binds five text boxes to the same rows and then enables
		/// buttonDoUpdate.
		/// </summary>
		private void GetAllFirmWareVersionsFromDB ()
		{
			
			string connectionString = GetDBConnectionString();
			
			try
			{
				// Open a connection to HotWire Database to grab firmware released versions
				myConn = new System.Data.OleDb.OleDbConnection(connectionString);
				// A failed open shows a message box and the method returns without filling the
				// list.
				myConn.Open();
          
			}
			catch(System.Data.OleDb.OleDbException ex)
			{
				System.Windows.Forms.MessageBox.Show("Error in connection ..." + ex.Message);
				return;
			}
			
			// OleDb parameters are positional, so the single ? is filled by the one parameter
			// added below whatever its name; a null device type is sent as an empty string.
			string selectQueryFirmware = "SELECT * FROM Firmware where esc_type = " ;
			selectQueryFirmware += "?";
			selectQueryFirmware += " order by firmware_version desc";
			dAdapter = new System.Data.OleDb.OleDbDataAdapter(selectQueryFirmware, myConn); 
			dAdapter.SelectCommand.Parameters.AddWithValue("@esc_type", this.strdeviceType ?? string.Empty);
			dset = new System.Data.DataSet(); 
			// Mapping the default "Table" name to "Firmware" is what lets dset.Tables["Firmware"]
			// below find the rows.
			dAdapter.TableMappings.Add("Table", "Firmware");
			dAdapter.Fill(dset); 
			// The combo box and the text boxes share the "Firmware" table, so they follow the same
			// current row: choosing a release shows its esc_name, data1-data3 and default_key.
			// (Mono's combo box does not resolve a "Firmware.column" path on the DataViewManager.)
			dviewmanager = dset.DefaultViewManager; 
			this.comboBoxFirmwareVersions.DataSource = dset.Tables["Firmware"];
			this.comboBoxFirmwareVersions.DisplayMember = "release_version";
			this.textBoxUploadData.DataBindings.Add("Text", dset.Tables["Firmware"], "esc_name");
			this.textBoxData1.DataBindings.Add("Text", dset.Tables["Firmware"], "data1");
			this.textBoxData2.DataBindings.Add("Text", dset.Tables["Firmware"], "data2");
			this.textBoxData3.DataBindings.Add("Text", dset.Tables["Firmware"], "data3");
			this.textBoxDefaultKey.DataBindings.Add("Text", dset.Tables["Firmware"], "default_key");
			this.myConn.Close();

			this.buttonDoUpdate.Enabled = true;
		}

		/*************************************************************/
		/*****              DRAG OUT TASKBAR NOTIFIER             *****/
		/*************************************************************/
		private CustomUIControls.TaskbarNotifier CreateTaskBarNotifier ()
		{
			// The popup background is loaded from skf\b1popup.bmp under the application's start-up
			// folder.
			string strPath = System.Windows.Forms.Application.StartupPath;
			string file = strPath + "\\skf\\b1popup.bmp";
			string strTitle = "ESC Update";
			string contClickHere = "Click Here To View Newer Versions";
			

			// create popup tooltip
			taskbarNotifier = new CustomUIControls.TaskbarNotifier();
			taskbarNotifier.SetBackgroundBitmap(file, Color.FromArgb(255, 0, 255));
			taskbarNotifier.TitleRectangle = new Rectangle(22, 5, 100, 40);
			taskbarNotifier.ContentRectangle = new Rectangle(95, 42, 60, 40);

			// Clicking the popup's content text calls ContentClick.
			taskbarNotifier.ContentClick += new EventHandler(ContentClick);

			taskbarNotifier.Show(strTitle,contClickHere, 300, 7000, 500);
			return taskbarNotifier;
		}
		/// <summary>
		/// Expands the form, then stops the popup content from reacting to further clicks and
		/// disables buttonViewAllVersions.
		/// </summary>
		public void ContentClick(object sender, System.EventArgs e)
		{
						
			ExpandFormToShowControls ();
			taskbarNotifier.ContentClickable = false;
			this.buttonViewAllVersions.Enabled = false;
			
		}
	}
}
