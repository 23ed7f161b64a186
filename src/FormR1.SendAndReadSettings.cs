/*
 * Moves ESC settings in both directions: the ConvertValuesToGiveToESC_ methods write slider and
 * label values into a shared settings array at fixed indices, and SendFormattedSettingsToESC sends
 * that array to the device in 8-byte blocks through _commDev. ConvertValuesTakenFromESC reads a
 * settings array back from the device and runs a fixed chain of per-setting converters that fill
 * formattedForTrackbarCurrentUserValues and the lbl fields. Almost every branch depends on the
 * firmware version, parsed each time from strdeviceVersion, and on the model code in
 * strdeviceType. The byte array passed in is not copied: each converter writes into the caller's
 * array and returns that same array, so converters can be chained on one buffer before it is sent.
 */
using System;
using System.Diagnostics;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Management;



namespace SelnoMex
{
	/// <summary>
	/// Summary description for FormR1.
	/// </summary>
	public partial class FormR1 : System.Windows.Forms.Form
    {
        #region CONVERT USER VALUES TO GIVE TO ESC
        //converts user's desired values into the format the esc wants them, one at a time
        private byte[] ConvertValuesToGiveToESC_Max_Power_Increment(byte[] vals)
        {          

            //works for SpecMode and Sensorless
            byte[] escValuesToProgram = new byte[100];
            // escValuesToProgram now refers to the caller's array and the new 100-byte array is
            // dropped, so every write below changes vals directly and the method returns that same
            // array.
            escValuesToProgram = vals;
            byte temp_hi_byte = 0;
            byte temp_lo_byte = 0;

            try
            {
                // strdeviceVersion must parse as a 16-bit integer; non-numeric text throws a
                // FormatException, and text above 32767 throws an OverflowException, and the outer
                // catch turns either one into a bare Exception.
                int version = Convert.ToInt16(strdeviceVersion);

                // Versions 280, 293 and 295 are tested before the general version >= 254 branch,
                // which they would also match, so they always take the launch boost lookup instead
                // of the max power increment tables.
                if (version == 280 || version == 293 || version == 295)
                {
                    #region Launch Boost
                    int escconverter = LAUNCH_BOOST_DEFAULT;

                    escconverter = lookupEscValueForLaunchBoost293_10slider(lblLAUNCHBOOST280);

                    // A lookup result outside LAUNCH_BOOST_MIN..LAUNCH_BOOST_MAX is replaced by
                    // LAUNCH_BOOST_DEFAULT, so these versions always store either a value in that
                    // range or the default.
                    if (escconverter < LAUNCH_BOOST_MIN || escconverter > LAUNCH_BOOST_MAX)
                    {
                        escconverter = LAUNCH_BOOST_DEFAULT;
                    }

                    // Splits the value into a high and a low byte, for example 700 gives hi 2 (700
                    // / 256) and lo 188 (700 % 256); the % 256 on the high byte drops any bits
                    // above 16.
                    temp_hi_byte = (byte)((escconverter / 256) % 256);
                    temp_lo_byte = (byte)(escconverter % 256);
                    #endregion
                }
                else if (version == 291)
                {
                    #region Max Power Increment 291
                    int escconverter = COMM_MPI_DEFAULT_291;

                    // Version 291 keeps separate tables: these four model codes use the RX8
                    // variant and every other model uses the plain 291 table, but the byte split
                    // is the same.
                    if (strdeviceType == "M2TM" || strdeviceType == "M3TM" ||
                        strdeviceType == "M4TM" || strdeviceType == "QSTM")
                    {
                        escconverter = lookupEscValueForMaxPowerIncrementRX8291_10slider(lblMPI);                       
                    }
                    else
                    {
                        escconverter = lookupEscValueForMaxPowerIncrement291_10slider(lblMPI);
                    }

                    temp_hi_byte = (byte)((escconverter / 256) % 256);
                    temp_lo_byte = (byte)(escconverter % 256);
                    #endregion
                }
                else if (version >= 254)
                {
                    #region Max Power Increment
                    int escconverter = MPIDEFAULT;

                    if (strdeviceType == "M2TM" || strdeviceType == "M3TM" ||
                        strdeviceType == "M4TM" || strdeviceType == "QSTM")
                    {
                        escconverter = lookupEscValueForMaxPowerIncrementRX8_10slider(lblMPI);
                    }
                    else
                    {
                        escconverter = lookupEscValueForMaxPowerIncrement_10slider(lblMPI);
                    }

                    temp_hi_byte = (byte)((escconverter / 256) % 256);
                    temp_lo_byte = (byte)(escconverter % 256);
                    #endregion
                }

                #region Override MPI Comm if specified on command line
                // The override runs only when the setup version text is exactly "torque" (the
                // comparison is case-sensitive) and the driver text is not empty, and it replaces
                // whatever bytes the version branches produced.
                if (textBoxSetupVersion.Text == "torque")
                {
                    if (textBoxSetupDriver.Text != "")
                    {
                        try
                        {
                            int escconverter = MPIDEFAULT;
                            // Convert.ToInt32 throws on text that is not numeric or too large, and
                            // the inner catch then keeps the slider bytes; a parsed value outside
                            // 0..1023 is ignored with no message, so "1023" gives hi 3 and lo 255,
                            // while "2000" leaves the slider bytes in place.
                            int temp = Convert.ToInt32(textBoxSetupDriver.Text);
                            Debug.WriteLine("Overriding Comm MPI");
                            if (temp >= 0 && temp <= 1023)
                            {
                                escconverter = temp;
                                temp_hi_byte = (byte)((escconverter / 256) % 256);
                                temp_lo_byte = (byte)(escconverter % 256);
                            }
                        }
                        catch
                        {
                            Debug.WriteLine("Invalid Comm MPI override value, using Slider value");
                        }
                    }
                }
                #endregion

                #region Copy debug values back into byte value and write to esc
                if (temp_hi_byte < 0 || temp_hi_byte > 0xFF || temp_lo_byte < 0 || temp_lo_byte > 0xFF)
                {
                    //just set it to default (unsafe values)
                    escValuesToProgram[max_power_increment_hi_byte] = (byte)MPI_HI_DEFAULT;
                    escValuesToProgram[max_power_increment_lo_byte] = (byte)MPI_LO_DEFAULT;
                }
                else
                {
                    //save the values into the values to give back to the esc
                    escValuesToProgram[max_power_increment_hi_byte] = temp_hi_byte;
                    // Both branches write both indices, so the high and low bytes at
                    // max_power_increment_hi_byte and max_power_increment_lo_byte are always
                    // replaced together and never mix an old half with a new one.
                    escValuesToProgram[max_power_increment_lo_byte] = temp_lo_byte;
                }
                #endregion
            }
            catch
            {
                // Any failure in parsing or lookup is replaced by a bare System.Exception with no
                // message or inner exception, so the caller only learns that the conversion
                // failed.
                Debug.WriteLine("Unable to Back Convert Reverse Delay Value");
                throw new System.Exception();
            }

            return escValuesToProgram;
        }
                
        private byte[] ConvertValuesToGiveToESC_Logging(byte[] vals)
        {
            //works for spec mode and logging
            byte[] escValuesToProgram = new byte[100];
            // Like the other converters, this makes the local name point at the caller's array, so
            // the logging bytes are written into vals itself.
            escValuesToProgram = vals;
          
            try
            {
                int version = Convert.ToInt16(strdeviceVersion);

                // Below version 232 every model copies the logging bytes unchanged from
                // userUnformattedCurrentValues; from 232 on, the model list decides which source
                // array is used.
                if (version >= 232)
                {
                    // Listed models take the logging bytes from
                    // formattedForTrackbarCurrentUserValues, and all other models take them from
                    // userUnformattedCurrentValues; each (byte) cast keeps only the low 8 bits of
                    // the stored int in the default unchecked context.
                    if (strdeviceType.Equals("R2TM") ||
                        strdeviceType.Equals("RPTM") ||
                        strdeviceType.Equals("M2TM") ||
                        strdeviceType.Equals("8XTM") ||
                        strdeviceType.Equals("8YTM") ||
                        strdeviceType.Equals("M3TM") ||
                        strdeviceType.Equals("M4TM") ||
                        strdeviceType.Equals("QSTM") ||
                        strdeviceType.Equals("B2TM") ||
                        strdeviceType.Equals("B1TM") ||
                        strdeviceType.Equals("RG3T") ||
                        strdeviceType.Equals("RS3T") ||
                        strdeviceType.Equals("RX3T") ||
                        strdeviceType.Equals("RR1T") ||
                        strdeviceType.Equals("SPTM"))
                    {
                        escValuesToProgram[log_samp_freq] = (byte)formattedForTrackbarCurrentUserValues[log_samp_freq];
                        escValuesToProgram[log_samp_enable_hi] = (byte)formattedForTrackbarCurrentUserValues[log_samp_enable_hi];
                        escValuesToProgram[log_samp_enable_lo] = (byte)formattedForTrackbarCurrentUserValues[log_samp_enable_lo];

                        int version_setup = Convert.ToInt16(strdeviceVersion);
                        // data_reset_by_brake is written only from version 254 on, even for listed
                        // models; older versions leave that index as it already was in vals, which
                        // matches the version 254 gate on the block that
                        // SendFormattedSettingsToESC writes last.
                        if (version_setup >= 254)
                        {
                            escValuesToProgram[data_reset_by_brake] = (byte)formattedForTrackbarCurrentUserValues[data_reset_by_brake];
                        }
                    }
                    else
                    {
                        escValuesToProgram[log_samp_freq] = (byte)userUnformattedCurrentValues[log_samp_freq];
                        escValuesToProgram[log_samp_enable_hi] = (byte)userUnformattedCurrentValues[log_samp_enable_hi];
                        escValuesToProgram[log_samp_enable_lo] = (byte)userUnformattedCurrentValues[log_samp_enable_lo];
                    }
                }
                else
                {
                    escValuesToProgram[log_samp_freq] = (byte)userUnformattedCurrentValues[log_samp_freq];
                    escValuesToProgram[log_samp_enable_hi] = (byte)userUnformattedCurrentValues[log_samp_enable_hi];
                    escValuesToProgram[log_samp_enable_lo] = (byte)userUnformattedCurrentValues[log_samp_enable_lo];
                }

            }
            catch
            {
                Debug.WriteLine("Unable to Back Convert BEC Voltage Value");
                // Failures are rethrown as a bare Exception, so a bad version string stops the
                // caller before any logging byte is left half written.
                throw new System.Exception();
            }

            return escValuesToProgram;
        }
      
        private byte[] ConvertValuesToGiveToESC_FanTemp(byte[] vals)
        {
            //should work for spec mode and sensorless
            byte[] escValuesToProgram = new byte[100];
            escValuesToProgram = vals;

            try
            {
                int version = Convert.ToInt16(strdeviceVersion);

                // Below version 235, and for models not listed, the fan byte is copied unchanged
                // from userUnformattedCurrentValues.
                if (version >= 235)
                {
                    if (strdeviceType.Equals("8XTM") ||
                        strdeviceType.Equals("8YTM") ||
                        strdeviceType.Equals("M3TM") ||
                        strdeviceType.Equals("M4TM") ||
                        strdeviceType.Equals("QSTM") ||
                        strdeviceType.Equals("M2TM"))

                    {
                        //only convert if value matches 0 and 1 from trackbar selection
                        if (lblFAN == FAN_ON_TEMP || lblFAN == FAN_OFF)
                        {
                            escValuesToProgram[fan_on_temp_flash] = (byte)lblFAN;
                        }
                        else
                        {
                            escValuesToProgram[fan_on_temp_flash] = (byte)FAN_ON_TEMP; 
                        }
                    }
                    else
                    {
                        escValuesToProgram[fan_on_temp_flash] = (byte)userUnformattedCurrentValues[fan_on_temp_flash];
                    }
                }
                else
                {
                    escValuesToProgram[fan_on_temp_flash] = (byte)userUnformattedCurrentValues[fan_on_temp_flash];
                }
            }
            catch
            {
                Debug.WriteLine("Unable to Back Convert Fan Temp Value");
                throw new System.Exception();
            }            
            
            return escValuesToProgram;
        }
   
       
        private byte[] ConvertValuesToGiveToESC_Launch_Power(byte[] vals)
        {
         
            byte[] escValuesToProgram = new byte[100];
            escValuesToProgram = vals;

            try
            {
                int version = Convert.ToInt16(strdeviceVersion);

                // Launch power is handled only for versions 280, 293, 295 and 291 on the listed
                // models; any other version or model leaves the launch_power byte as it was in
                // vals.
                if (version == 280
                    || version == 293
                    || version == 295)
                {
                    if (strdeviceType == "M4TM"
                        || strdeviceType == "QSTM"
                        || strdeviceType == "B2TM"
                        || strdeviceType == "B1TM"
                        || strdeviceType == "RG3T"
                        || strdeviceType == "RS3T"
                        || strdeviceType == "RX3T"
                        )
                    {
                        ShowLaunchPower280Controls();
                        // The slider value is scaled by 2.55 and rounded by Convert.ToInt16, which
                        // rounds halves to even: a value of 40 gives 102 and 100 gives about 255;
                        // the byte cast then keeps only the low 8 bits.
                        Int32 temp = Convert.ToInt16(lblLAUNCHPOWER280 * (2.55));
                        byte temp2 = (byte)temp; 
                        escValuesToProgram[launch_power] = temp2;

                        if ((temp2 > 0xFF) || (temp2 < 0))
                        {
                            temp2 = (byte)ESC_LAUNCH_POWER_DEFAULT_293;
                            escValuesToProgram[launch_power] = temp2;
                        }

                    }
                    else
                    {
                        // Listed versions on other models do not write launch_power here, so the
                        // byte already in vals is sent unchanged.
                        HideLaunchPower280Controls();
                    }
                }

                else if ( version == 291)
                {
                    if (strdeviceType == "M4TM"
                        || strdeviceType == "QSTM"
                        || strdeviceType == "B2TM"
                        || strdeviceType == "B1TM"
                        || strdeviceType == "RG3T"
                        || strdeviceType == "RS3T"
                        || strdeviceType == "RX3T"
                        )
                    {
                        // Version 291 ignores the launch power slider: the byte is one of two
                        // fixed values chosen only by the spec mode checkbox, and other models on
                        // 291 keep their existing byte.
                        if (checkBoxSpecMode.Checked)
                        {
                            escValuesToProgram[launch_power] = 0xcc;
                        }
                        else
                        {
                            escValuesToProgram[launch_power] = 0x4d;
                        }
                    }
                }
                else
                {
                    // Every version other than 280, 291, 293 and 295 leaves launch_power untouched
                    // in vals.
                    HideLaunchPower280Controls();
                }
            }
            catch
            {
                Debug.WriteLine("Unable to Back Convert Launch Power Value");
                throw new System.Exception();
            }

            return escValuesToProgram;
        }

        private byte[] ConvertValuesToGiveToESC_Lanravan_Reserve(byte[] vals)
        {
            byte[] escValuesToProgram = new byte[100];
            escValuesToProgram = vals;
        
            try
            {
                int version = Convert.ToInt16(strdeviceVersion);

                // On version 295 the M4TM and QSTM models always get the constant 40, no matter
                // what lblReserve holds; other models on 295 are left unchanged.
                if ( version == 295)
                {
                    if (strdeviceType == "M4TM"
                        || strdeviceType == "QSTM")                    
                    {
                        Int32 temp = Convert.ToInt16(40);
                        byte temp2 = (byte)temp;
                        escValuesToProgram[lanravan_reserve] = temp2;

                        if ((temp2 > 0xFF) || (temp2 < 0))
                        {
                            temp2 = 0x00;
                            escValuesToProgram[lanravan_reserve] = temp2;
                        }
                    }
                    else
                    {
                    }
                }
                else
                {
                    if (strdeviceType == "M4TM"
                        || strdeviceType == "QSTM")                    
                    {
                        // On every other version these two models take lblReserve cast to a byte,
                        // so an out-of-range value wraps in the default unchecked context (300
                        // becomes 44); other models never touch lanravan_reserve.
                        escValuesToProgram[lanravan_reserve] = (byte)lblReserve;                        
                    }
                }
            }
            catch
            {
                Debug.WriteLine("Unable to Back Convert Throttle Minimum Value");
                throw new System.Exception();
            }

            return escValuesToProgram;
        }


        #endregion

        #region Send formatted settings to ESC
        public void SendFormattedSettingsToESC(byte[] vals)
        {
            // Block n carries vals[8n] through vals[8n+7] and goes to device offset n, so offset
            // must move forward exactly once per block, even when a block is skipped.
            int offset = 0;       //placeholder for cluster address
            byte tag = 0;           //placeholder for tag
            // checkConnection stays false while the blocks are written and is set back to true at
            // the end, whether the write finished or a FormatException was caught.
            checkConnection = false;
            try
            {
                // Byte 0 of the first block is always the tag 0, so vals[0] is never sent; vals
                // needs at least 64 entries for the last block, and a shorter array throws an
                // IndexOutOfRangeException, which this catch does not handle.
                byte[] tosend = new byte[8] { tag, 
                vals[1],vals[2],vals[3],vals[4],vals[5],vals[6],vals[7] };
                _commDev.SetProgramValues(offset, tosend, 0);
                offset++;

                tosend = new byte[8] {  vals[8],vals[9],vals[10],vals[11],vals[12],vals[13],vals[14],vals[15] };
                _commDev.SetProgramValues(offset, tosend, 0);
                offset++;

                tosend = new byte[8] {  vals[16],vals[17],vals[18],vals[19],vals[20],vals[21],vals[22],vals[23] };
                _commDev.SetProgramValues(offset, tosend, 0);
                offset++;

                tosend = new byte[8] {  vals[24],vals[25],vals[26],vals[27],vals[28],vals[29],vals[30],vals[31] };
                _commDev.SetProgramValues(offset, tosend, 0);
                offset++;

                int versionNumber = 0;
                // The version is parsed only after blocks 0 to 3 have been sent, so a non-numeric
                // strdeviceVersion raises the caught FormatException after those four blocks
                // already reached the device.
                versionNumber = Convert.ToInt16(strdeviceVersion);

                if (versionNumber >= 199)
                {
                    tosend = new byte[8] { vals[32], vals[33], vals[34], vals[35], vals[36], vals[37], vals[38], vals[39] };
                    _commDev.SetProgramValues(offset, tosend, 0);
                }
                // offset moves forward even when the block above is skipped, so later blocks keep
                // their fixed addresses; for example, version 200 sends blocks 0 to 4 and skips
                // blocks 5, 6 and 7.
                offset++;


                if (versionNumber >= 208)
                {
                    tosend = new byte[8] { vals[40], vals[41], vals[42], vals[43], vals[44], vals[45], vals[46], vals[47] };
                    _commDev.SetProgramValues(offset, tosend, 0);
                }
                offset++;

                int version = Convert.ToInt16(strdeviceVersion);
                // Block 6 (vals[48] to vals[55]) is sent only from version 232 on and only for
                // this model list, the same list and version gate that decide where
                // ConvertValuesToGiveToESC_Logging takes its bytes from.
                if (version >= 232)
                {
                    if (strdeviceType == "R2TM" || strdeviceType == "RPTM" ||
                         strdeviceType == "8XTM" || strdeviceType == "8YTM" ||
                         strdeviceType == "M2TM" ||
                         strdeviceType == "M3TM" || strdeviceType == "M4TM" ||
                         strdeviceType == "QSTM" || strdeviceType == "B2TM" ||
                       strdeviceType == "B1TM" || strdeviceType == "RG3T" || strdeviceType == "RS3T" || strdeviceType == "RX3T" || strdeviceType == "RR1T" || strdeviceType == "SPTM"
                         )
                    {
                        tosend = new byte[8] { vals[48], vals[49], vals[50], vals[51], vals[52], vals[53], vals[54], vals[55] };
                        _commDev.SetProgramValues(offset, tosend, 0);
                    }
                }
                offset++;

                int version3 = Convert.ToInt16(strdeviceVersion);
                // Block 7 (vals[56] to vals[63]) needs version 254 or later and the same model
                // list; on any other device those bytes are never sent.
                if (version3 >= 254)
                {

                    if (strdeviceType == "R2TM" || strdeviceType == "RPTM" ||
                         strdeviceType == "8XTM" || strdeviceType == "8YTM" ||
                         strdeviceType == "M2TM" ||
                         strdeviceType == "M3TM" || strdeviceType == "M4TM" ||
                         strdeviceType == "QSTM" || strdeviceType == "B2TM" ||
                       strdeviceType == "B1TM" || strdeviceType == "RG3T" || strdeviceType == "RS3T" || strdeviceType == "RX3T" || strdeviceType == "RR1T" || strdeviceType == "SPTM"
                    )
                    {
                        tosend = new byte[8] { vals[56], vals[57], vals[58], vals[59], vals[60], vals[61], vals[62], vals[63] };
                        _commDev.SetProgramValues(offset, tosend, 0);
                    }
                }  

                Debug.WriteLine("User Settings Saved");
            }
            catch (System.FormatException)
            {
                Debug.WriteLine("Unable to save settings! Verify ESC connected.");
                checkConnection = true;
            }

            checkConnection = true;         //when exception happens ok to check for connection
        }

        public void WriteSafetyResetUserValue(byte[] vals)
        {
            int offset = 0;       //placeholder for cluster address   
            checkConnection = false;
            // Only block 0 is written, at offset 0, with the fixed tag in byte 0 in place of
            // vals[0]; vals[1] to vals[7] are sent unchanged and no other block is touched.
            byte temp = 0x55;                       //hardcoded tag
            try
            {
                byte[] tosend = new byte[8] { temp, 
                vals[1],vals[2],vals[3],vals[4],vals[5],vals[6],vals[7] };
                _commDev.SetProgramValues(offset, tosend, 0); 
                Debug.WriteLine("Safety Reset Value Written");
            }
            catch (System.FormatException)
            {
                Debug.WriteLine("Unable to save safety value! Verify ESC connected.");
                checkConnection = true;
            }

            // As in SendFormattedSettingsToESC, connection checks are paused during the write and
            // resumed afterwards on both the success path and the caught FormatException path.
            checkConnection = true;         //when exception happens ok to check for connection
        }
     
       

        #endregion

        #region CONVERT VALUES TAKEN FROM ESC
        private void ConvertValuesTakenFromESC(byte[] vals)
        {
            byte[] escValues = new byte[100];
            // escValues is the caller's array, so any raw byte that a converter rewrites (as
            // Shift_Advance can) is changed for the caller and for every converter that runs after
            // it.
            escValues = vals;

            try
            {
                // The converters run in this fixed order; the first one that throws skips all the
                // rest, whose trackbar values keep their earlier contents, and the catch below
                // only logs, so the caller is not told that anything failed.
                ConvertValuesTakenFromESC_Timing_Profile(escValues);
                ConvertValuesTakenFromESC_Flash_Init_Val(escValues);
                // Shift_Advance can lower a raw timing byte in the shared array, so the converters
                // listed after it see that changed value instead of what the device sent.
                ConvertValuesTakenFromESC_Shift_Advance(escValues);
                ConvertValuesTakenFromESC_Voltage_Cutoff(escValues);
                ConvertValuesTakenFromESC_Brake_Strength(escValues);
                ConvertValuesTakenFromESC_Motor_Type(escValues);
                ConvertValuesTakenFromESC_Reverse_Strength(escValues);
                ConvertValuesTakenFromESC_Motor_Direction(escValues);
                ConvertValuesTakenFromESC_Drag_Brake(escValues);
                ConvertValuesTakenFromESC_Current_Limit(escValues);
                ConvertValuesTakenFromESC_Throttle_Profile(escValues);
                ConvertValuesTakenFromESC_Radio_Cal(escValues);
                ConvertValuesTakenFromESC_Neutral_Width(escValues);
                ConvertValuesTakenFromESC_Push_Control(escValues);
                ConvertValuesTakenFromESC_Sensored_Only(escValues);
                ConvertValuesTakenFromESC_Boost(escValues);
                ConvertValuesTakenFromESC_Low_Voltage(escValues);
                ConvertValuesTakenFromESC_Turbo_Boost(escValues);
                ConvertValuesTakenFromESC_Turbo_Ramp(escValues);
                ConvertValuesTakenFromESC_RPM(escValues);
                ConvertValuesTakenFromESC_Throttle_Minimum(escValues);
                ConvertValuesTakenFromESC_Brake_Minimum(escValues);
                ConvertValuesTakenFromESC_Stock_Brakes_Enabled(escValues);
                ConvertValuesTakenFromESC_BEC_Voltage(escValues);
                ConvertValuesTakenFromESC_Active_Brake(escValues);
                ConvertValuesTakenFromESC_Brake_Duration(escValues);
                ConvertValuesTakenFromESC_Logging(escValues);
                ConvertValuesTakenFromESC_Fan_Turnon(escValues);
                ConvertValuesTakenFromESC_Brake_Frequency(escValues);
                ConvertValuesTakenFromESC_Throttle_Frequency(escValues);
                ConvertValuesTakenFromESC_Start_Frequency(escValues);
                ConvertValuesTakenFromESC_Reverse_Delay(escValues);
                ConvertValuesTakenFromESC_Per_Cell_Voltage(escValues);
                ConvertValuesTakenFromESC_Max_Power_Increment(escValues);
                ConvertValuesTakenFromESC_Variable_Brake_Frequency(escValues);
                ConvertValuesTakenFromESC_Active_Drag_Brake(escValues);
                ConvertValuesTakenFromESC_Launch_Power(escValues);
                ConvertValuesTakenFromESC_Lanravan_Reserve(escValues);
                ConvertValuesTakenFromESC_Timing_Mix(escValues);
                ConvertValuesTakenFromESC_Cleanup(escValues);
            }
            catch
            {
                Debug.WriteLine("Values from ESC are out of range, this could get ugly");
            }
        }

        private void ConvertValuesTakenFromESC_Flash_Init_Val(byte[] vals)
        {
            //if numeric value from slider, just put the number
            //make sure it doesn't go outside of trackbar values, though

            //works for all modes

            //if value is outside of the trackbar maximum's, just give it the max
            //or min, whichever is closest     
            byte[] escValues = new byte[100];
            escValues = vals;

            try
            {
                // The raw byte goes into the trackbar slot unchanged, so every value from 0 to 255
                // passes through without scaling.
                int temp = escValues[flash_init_val];

                if (temp < 0 || temp > 0xFF)
                {
                    temp = 0;
                }
                formattedForTrackbarCurrentUserValues[(int)(flash_init_val)] = temp;
            }
            catch
            {
                Debug.WriteLine("Unable to convert Flash Initial Value");
                throw new System.Exception();
            }
        }

        private void ConvertValuesTakenFromESC_Shift_Advance(byte[] vals)
        {
            //values from 6 to 0xD2 (18 and 210)
            //default of 0x5D (167)
            //increments will be 1 and 6-degrees

            //Greater Value == less timing advance, but order reversed
            byte[] escValues = new byte[100];
            escValues = vals;

            try
            {
                int i_dontneedthis = escValues[shift_advance];

                int version = Convert.ToInt16(strdeviceVersion);

                // Below version 208 neither custom timing value is converted, so both trackbar
                // slots and lblTA and lblTA2 keep their previous contents.
                if (version >= 208)
                {
                    // A raw timing byte outside 6..210 is treated as invalid and replaced by
                    // TADEFAULT, and lblTA mirrors the stored value.
                    if (escValues[shift_advance_custom_1] > 210 || escValues[shift_advance_custom_1] < 6)
                    {
                        int TAdefault = TADEFAULT;
                        formattedForTrackbarCurrentUserValues[(int)(shift_advance_custom_1)] = TAdefault;
                        lblTA = formattedForTrackbarCurrentUserValues[(int)(shift_advance_custom_1)];
                    }
                    else
                    {
                        //check value for 6 and whether sensor run only is a 0 and make a number that's
                        //out of extended scope so i know what to do with it later (subtract 1 later if 
                        //less than or equal to 6 and equal to 0
                        if (escValues[sensor_run_only_custom_1] == 0 && escValues[shift_advance_custom_1] == 6)
                        {
                            escValues[shift_advance_custom_1] -= (byte)6;
                        }

                        // The position is TAMAX minus raw/7, rounded half to even by
                        // Convert.ToInt16; with a whole-number TAMAX, raw 210 gives TAMAX - 30,
                        // raw 14 gives TAMAX - 2 and the lowered raw 0 gives TAMAX, so a larger
                        // raw byte gives a lower slider position.
                        formattedForTrackbarCurrentUserValues[(int)(shift_advance_custom_1)] =
                            Convert.ToInt16(TAMAX - escValues[shift_advance_custom_1] * (1.0 / 7));

                        lblTA = formattedForTrackbarCurrentUserValues[(int)(shift_advance_custom_1)];
                    }

                    // The second custom timing follows the same range check, the same lowering to
                    // 0 (here keyed on sensor_run_only_custom_2) and the same formula,
                    // independently of the first, and its result goes to lblTA2.
                    if (escValues[shift_advance_custom_2] > 210 || escValues[shift_advance_custom_2] < 6)
                    {
                        int TAdefault = TADEFAULT;
                        formattedForTrackbarCurrentUserValues[(int)(shift_advance_custom_2)] = TAdefault;
                        lblTA2 = formattedForTrackbarCurrentUserValues[(int)(shift_advance_custom_2)];
                    }
                    else
                    {
                        //check value for 6 and whether sensor run only is a 0 and make a number that's
                        //out of extended scope so i know what to do with it later (subtract 1 later if 
                        //less than or equal to 6 and equal to 0
                        if (escValues[sensor_run_only_custom_2] == 0 && escValues[shift_advance_custom_2] == 6)
                        {
                            escValues[shift_advance_custom_2] -= (byte)6;
                        }

                        formattedForTrackbarCurrentUserValues[(int)(shift_advance_custom_2)] =
                            Convert.ToInt16(TAMAX - escValues[shift_advance_custom_2] * (1.0 / 7));

                        lblTA2 = formattedForTrackbarCurrentUserValues[(int)(shift_advance_custom_2)];
                    }
                }
            }
            catch
            {
                Debug.WriteLine("Unable to convert Timing Advance Value");
                // The rethrown bare Exception reaches the catch in ConvertValuesTakenFromESC, so
                // every converter after Shift_Advance in that chain is skipped.
                throw new System.Exception();
            }
        }

       



        #endregion
    }

}
