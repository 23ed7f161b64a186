/*
 * Turns the form's current setting values into the controller's raw setting bytes, one setting
 * group per method. Each method takes the caller's byte array, writes a few slots chosen by index
 * fields, and returns that same array, so the calls can be chained over one buffer. Which bytes
 * are written, and how they are scaled, depends on strdeviceVersion read as a number and on the
 * strdeviceType code. Some slots feed later steps: timing_profile is read by the sensored-only
 * step, and that step's sensor_run_only_custom slots then pick the turbo formula, so those three
 * must run in that order to see fresh values. Any failure inside a method is logged to debug
 * output and rethrown as a bare System.Exception.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Timers;
using Microsoft.Win32;
using System.IO.Ports;
using System.Management;

namespace SelnoMex
{
    public partial class FormR1 : System.Windows.Forms.Form
    {
        //variables from screen labels back to ESC values need to be developed

        private byte[] ConvertValuesToGiveToESC_Voltage_Cutoff(byte[] vals)
        {
            // Writes the preset cutoff byte into v_cutoff, using the index in lblVC and a
            // per-device table, and the custom cutoff byte into custom_v_cutoff, computed from a
            // spinner with a per-device step size. Only firmware versions up to 253 are handled.
            // For later versions vals comes back untouched.
            byte[] tempbytearray = new byte[100];
            // From here on tempbytearray is the caller's vals, so every write below changes the
            // caller's array directly, and the value returned is that same object.
            tempbytearray = vals;
            try
            {
                // Convert.ToInt16 throws when strdeviceVersion is not a number that fits in a
                // short, and the catch at the end turns that into a bare exception.
                int iDeviceVersionNumber = Convert.ToInt16(strdeviceVersion);
                if (iDeviceVersionNumber <= 253)
                {

                    // lblVC is used as an index into the device tables below. Each table gives its
                    // indexes its own bytes, and an index missing from a table falls to that
                    // table's default.
                    long tempESCVC = Convert.ToInt16(lblVC);
                    // outByte is reused within a branch, first for the preset byte and then for
                    // the custom byte, and it is tested again by the range guard after all the
                    // device branches.
                    byte outByte;

                    //viper...
                    if (strdeviceType.Equals("80TM"))
                    {
                        // In this table every preset also carries custom_v_cutoff over from
                        // userUnformattedCurrentValues, but the block after the switch always
                        // recomputes custom_v_cutoff from the spinner.
                        switch (tempESCVC)
                        {
                            case 0:
                                {
                                    outByte = (byte)1;
                                    tempbytearray[v_cutoff] = outByte;
                                    tempbytearray[custom_v_cutoff] = userUnformattedCurrentValues[custom_v_cutoff];
                                    break;
                                }
                            case 1:
                                {
                                    outByte = (byte)44;
                                    tempbytearray[v_cutoff] = outByte;
                                    tempbytearray[custom_v_cutoff] = userUnformattedCurrentValues[custom_v_cutoff];
                                    break;
                                }
                            case 2:
                                {
                                    outByte = (byte)85;
                                    tempbytearray[v_cutoff] = outByte;
                                    tempbytearray[custom_v_cutoff] = userUnformattedCurrentValues[custom_v_cutoff];
                                    break;
                                }
                            case 3:
                                {
                                    outByte = (byte)126;
                                    tempbytearray[v_cutoff] = outByte;
                                    tempbytearray[custom_v_cutoff] = userUnformattedCurrentValues[custom_v_cutoff];
                                    break;
                                }
                            //low voltage
                            case 4:
                                {
                                    // The spinner volts and VC_VOLT_MIN are both turned into
                                    // counts of 0.07 V steps, and the byte is the difference in
                                    // steps plus the VC_MINIMUM offset, so each 0.07 on the
                                    // spinner adds one to the byte. In this case v_cutoff gets
                                    // 254, the byte every low-voltage case below also writes.
                                    int intESCLowVoltageFactor = Convert.ToInt16(VC_VOLT_MIN / 0.07);
                                    decimal change = new decimal(7, 0, 0, false, 2); //default is .07, change this if lipo functinality is ever added
                                    // Convert.ToInt16 on a decimal rounds half to even, so a
                                    // spinner value that lands exactly halfway between two steps
                                    // goes to the even count.
                                    int decnumericUpDown1Value = Convert.ToInt16(numericUpDown1.Value / change);
                                    long valueToSendESC = (long)(decnumericUpDown1Value - intESCLowVoltageFactor + VC_MINIMUM); //229-197=32+74=106
                                    System.Diagnostics.Debug.WriteLine(valueToSendESC, "VC going to R1");
                                    outByte = (byte)valueToSendESC;
                                    tempbytearray[v_cutoff] = (byte)254;
                                    tempbytearray[custom_v_cutoff] = outByte;
                                    break;
                                }
                            default:
                                {
                                    outByte = (byte)1;
                                    tempbytearray[v_cutoff] = outByte;
                                    tempbytearray[custom_v_cutoff] = userUnformattedCurrentValues[custom_v_cutoff];
                                    break;
                                }
                        }
                        //shows the value the car gets independant of the calibration
                        int intESCLowVoltageFactor2 = Convert.ToInt16(VC_VOLT_MIN / .07);
                        // This runs after whichever case was chosen, so for this device
                        // custom_v_cutoff always follows numericUpDown1, even when a fixed preset
                        // was picked. Example: raising the spinner by 0.70 raises the byte by 10.
                        decimal change2 = new decimal(7, 0, 0, false, 2); //default is .07, change this if lipo functinality is ever added
                        int decnumericUpDown1Value2 = Convert.ToInt16(numericUpDown1.Value / change2);
                        long valueToSendESC2 = (long)(decnumericUpDown1Value2 - intESCLowVoltageFactor2 + VC_MINIMUM); //229-197=32+74=106
                        System.Diagnostics.Debug.WriteLine(valueToSendESC2, "VC going to ESC");
                        // The long is cast straight to a byte, and in the default unchecked
                        // context only its low eight bits are kept.
                        outByte = (byte)valueToSendESC2;
                        tempbytearray[custom_v_cutoff] = outByte;
                    }//rs1
                    //spm rs1
                    else if (strdeviceType.Equals("8STM"))
                    {
                        // This table writes only v_cutoff. custom_v_cutoff is set after the switch
                        // from numericUpDown1, on the same 0.07 V scale and VC_MINIMUM offset as
                        // the 80TM branch.
                        switch (tempESCVC)
                        {
                            case 0:
                                {
                                    outByte = (byte)1;
                                    tempbytearray[v_cutoff] = outByte;
                                    break;
                                }
                            case 1:
                                {
                                    outByte = (byte)46;
                                    tempbytearray[v_cutoff] = outByte;
                                    break;
                                }
                            case 2:
                                {
                                    outByte = (byte)92;
                                    tempbytearray[v_cutoff] = outByte;
                                    break;
                                }
                            case 3:
                                {
                                    outByte = (byte)139;
                                    tempbytearray[v_cutoff] = outByte;
                                    break;
                                }
                            //low voltage
                            case 4:
                                {
                                    outByte = (byte)254;
                                    tempbytearray[v_cutoff] = outByte;
                                    break;
                                }
                            default:
                                {
                                    outByte = (byte)1;
                                    tempbytearray[v_cutoff] = outByte;
                                    break;
                                }
                        }
                        //shows the value the car gets independant of the calibration
                        decimal change2 = new decimal(7, 0, 0, false, 2); //default is .07, change this if lipo functinality is ever added
                        int decnumericUpDown1Value2 = Convert.ToInt16(numericUpDown1.Value / change2);
                        int intESCLowVoltageFactor2 = Convert.ToInt16(VC_VOLT_MIN / .07);
                        long valueToSendESC2 = (long)(decnumericUpDown1Value2 - intESCLowVoltageFactor2 + VC_MINIMUM); //229-197=32+74=106
                        System.Diagnostics.Debug.WriteLine(valueToSendESC2, "VC going to RS");
                        outByte = (byte)valueToSendESC2;
                        tempbytearray[custom_v_cutoff] = outByte;
                    }//rs&rs2
                    else if (strdeviceType.Equals("R2TM") || strdeviceType.Equals("B2TM")  || strdeviceType.Equals("B1TM"))
                    {
                        // In this table the entries for 0 and 1 both write 1, and the custom
                        // cutoff below uses a finer 0.061 step.
                        switch (tempESCVC)
                        {
                            //none
                            case 0:
                                {
                                    outByte = (byte)1;
                                    tempbytearray[v_cutoff] = outByte;
                                    break;
                                }
                            //high
                            case 1:
                                {
                                    outByte = (byte)1;
                                    tempbytearray[v_cutoff] = outByte;
                                    break;
                                }
                            //medium
                            case 2:
                                {
                                    outByte = (byte)99;
                                    tempbytearray[v_cutoff] = outByte;
                                    break;
                                }
                            //low
                            case 3:
                                {
                                    outByte = (byte)148;
                                    tempbytearray[v_cutoff] = outByte;
                                    break;
                                }
                            //low voltage
                            case 4:
                                {
                                    outByte = (byte)254;
                                    tempbytearray[v_cutoff] = outByte;
                                    break;
                                }
                            default:
                                {
                                    outByte = (byte)1;
                                    tempbytearray[v_cutoff] = outByte;
                                    break;
                                }
                        }

                        // new decimal(61, 0, 0, false, 3) is 0.061, so each 0.061 on
                        // numericUpDown1 moves the byte by one. For example, a spinner rise of
                        // 0.61 adds 10.
                        decimal change2 = new decimal(61, 0, 0, false, 3);
                        int decnumericUpDown1Value2 = Convert.ToInt16(numericUpDown1.Value / change2);
                        int intESCLowVoltageFactor2 = Convert.ToInt16(VC_VOLT_MIN / .061);
                        long valueToSendESC2 = (long)(decnumericUpDown1Value2 - intESCLowVoltageFactor2 + VC_MINIMUM);
                        System.Diagnostics.Debug.WriteLine(valueToSendESC2, "VC going to RS Gen2");
                        // The cap keeps the custom byte at 253 or less, so it never reaches 254 or
                        // 255. Because it is applied before the byte cast, results above 255 are
                        // also held at 253 rather than wrapping.
                        if (valueToSendESC2 >= 253)
                        {
                            valueToSendESC2 = 253;
                        }
                        outByte = (byte)valueToSendESC2;
                        tempbytearray[custom_v_cutoff] = outByte;
                    }//rx8
                    else if (strdeviceType.Equals("MSTM"))
                    {
                        // This device type has six graded entries and puts low voltage at index 7,
                        // not 4. Its custom cutoff reads the second spinner, numericUpDown2, not
                        // numericUpDown1.
                        switch (tempESCVC)
                        {
                            case 0:
                                {
                                    outByte = (byte)1;
                                    tempbytearray[v_cutoff] = outByte;
                                    break;
                                }
                            case 1:
                                {
                                    outByte = (byte)1;
                                    tempbytearray[v_cutoff] = outByte;
                                    break;
                                }
                            case 2:
                                {
                                    outByte = (byte)52;
                                    tempbytearray[v_cutoff] = outByte;
                                    break;
                                }
                            case 3:
                                {
                                    outByte = (byte)78;
                                    tempbytearray[v_cutoff] = outByte;
                                    break;
                                }
                            case 4:
                                {
                                    outByte = (byte)104;
                                    tempbytearray[v_cutoff] = outByte;
                                    break;
                                }
                            case 5:
                                {
                                    outByte = (byte)131;
                                    tempbytearray[v_cutoff] = outByte;
                                    break;
                                }
                            case 6:
                                {
                                    outByte = (byte)157;
                                    tempbytearray[v_cutoff] = outByte;
                                    break;
                                }
                            //low voltage
                            case 7:
                                {
                                    outByte = (byte)254;
                                    tempbytearray[v_cutoff] = outByte;
                                    break;
                                }
                            default:
                                {
                                    outByte = (byte)1;
                                    tempbytearray[v_cutoff] = outByte;
                                    break;
                                }
                        }

                        // The step is 0.115 (115 with three decimal places) and the offset is
                        // VC_MINIMUM_RX8. For example, a rise of 1.15 on numericUpDown2 adds 10 to
                        // the byte.
                        decimal change2 = new decimal(115, 0, 0, false, 3);
                        int decnumericUpDown1Value2 = Convert.ToInt16(numericUpDown2.Value / change2);
                        int intESCLowVoltageFactor2 = Convert.ToInt16(VC_VOLT_MIN / .115);
                        long valueToSendESC2 = (long)(decnumericUpDown1Value2 - intESCLowVoltageFactor2 + VC_MINIMUM_RX8);
                        System.Diagnostics.Debug.WriteLine(valueToSendESC2, "VC going to RX8");
                        outByte = (byte)valueToSendESC2;
                        tempbytearray[custom_v_cutoff] = outByte;
                    }//rx8g2 - MST/FST
                    else if (strdeviceType.Equals("M2TM") || strdeviceType.Equals("M3TM") || strdeviceType.Equals("M4TM") || strdeviceType.Equals("QSTM"))
                    {
                        // These four types share one table. Like the MSTM branch, it keeps low
                        // voltage at index 7 and reads numericUpDown2 for the custom cutoff.
                        switch (tempESCVC)
                        {
                            case 0:
                                {
                                    outByte = (byte)1;
                                    tempbytearray[v_cutoff] = outByte;
                                    break;
                                }
                            case 1:
                                {
                                    outByte = (byte)37;
                                    tempbytearray[v_cutoff] = outByte;
                                    break;
                                }
                            case 2:
                                {
                                    outByte = (byte)59;
                                    tempbytearray[v_cutoff] = outByte;
                                    break;
                                }
                            case 3:
                                {
                                    outByte = (byte)88;
                                    tempbytearray[v_cutoff] = outByte;
                                    break;
                                }
                            case 4:
                                {
                                    outByte = (byte)117;
                                    tempbytearray[v_cutoff] = outByte;
                                    break;
                                }
                            case 5:
                                {
                                    outByte = (byte)147;
                                    tempbytearray[v_cutoff] = outByte;
                                    break;
                                }
                            case 6:
                                {
                                    outByte = (byte)176;
                                    tempbytearray[v_cutoff] = outByte;
                                    break;
                                }
                            //low voltage
                            case 7:
                                {
                                    outByte = (byte)254;
                                    tempbytearray[v_cutoff] = outByte;
                                    break;
                                }
                            default:
                                {
                                    outByte = (byte)1;
                                    tempbytearray[v_cutoff] = outByte;
                                    break;
                                }
                        }

                        // The step is 0.1 (1 with one decimal place), with VC_VOLT_MIN_RX8G2 and
                        // VC_MINIMUM_RX8G2 in place of the common constants, so one tenth on
                        // numericUpDown2 is one count. For example, a rise of 1.0 adds 10.
                        decimal change2 = new decimal(1, 0, 0, false, 1);
                        int decnumericUpDown1Value2 = Convert.ToInt16(numericUpDown2.Value / change2);
                        int intESCLowVoltageFactor2 = Convert.ToInt16(VC_VOLT_MIN_RX8G2 / .1);
                        long valueToSendESC2 = (long)(decnumericUpDown1Value2 - intESCLowVoltageFactor2 + VC_MINIMUM_RX8G2);
                        System.Diagnostics.Debug.WriteLine(valueToSendESC2, "VC going to RX8");
                        outByte = (byte)valueToSendESC2;
                        tempbytearray[custom_v_cutoff] = outByte;
                    }//rxt
                    else if (strdeviceType.Equals("RPTM") || strdeviceType.Equals("SPTM"))
                    {
                        // This table has no case 3, so index 3 lands in default and writes 1, like
                        // any other unlisted index.
                        switch (tempESCVC)
                        {
                            case 0:
                                {
                                    outByte = (byte)1;
                                    tempbytearray[v_cutoff] = outByte;
                                    break;
                                }
                            case 1:
                                {
                                    outByte = (byte)46;
                                    tempbytearray[v_cutoff] = outByte;
                                    break;
                                }
                            case 2:
                                {
                                    outByte = (byte)99;
                                    tempbytearray[v_cutoff] = outByte;
                                    break;
                                }
                            //low voltage
                            case 4:
                                {
                                    outByte = (byte)254;
                                    tempbytearray[v_cutoff] = outByte;
                                    break;
                                }
                            default:
                                {
                                    outByte = (byte)1;
                                    tempbytearray[v_cutoff] = outByte;
                                    break;
                                }
                        }

                        // This uses the same 0.061 scale, VC_MINIMUM offset and 253 cap as the
                        // R2TM/B2TM/B1TM branch.
                        decimal change2 = new decimal(61, 0, 0, false, 3);
                        int decnumericUpDown1Value2 = Convert.ToInt16(numericUpDown1.Value / change2);
                        int intESCLowVoltageFactor2 = Convert.ToInt16(VC_VOLT_MIN / .061);
                        long valueToSendESC2 = (long)(decnumericUpDown1Value2 - intESCLowVoltageFactor2 + VC_MINIMUM);
                        System.Diagnostics.Debug.WriteLine(valueToSendESC2, "VC going to RS Gen2");
                        if (valueToSendESC2 >= 253)
                        {
                            valueToSendESC2 = 253;
                        }
                        outByte = (byte)valueToSendESC2;
                        tempbytearray[custom_v_cutoff] = outByte;
                    }
                    else
                    {
                        // This covers every device type not matched above. Unlike the other
                        // tables, its default writes 29, the same byte as entry 1.
                        switch (tempESCVC)
                        {
                            //none
                            case 0:
                                {
                                    outByte = (byte)1;
                                    tempbytearray[v_cutoff] = outByte;
                                    break;
                                }
                            //high
                            case 1:
                                {
                                    outByte = (byte)29;
                                    tempbytearray[v_cutoff] = outByte;
                                    break;
                                }
                            //medium
                            case 2:
                                {
                                    outByte = (byte)59;
                                    tempbytearray[v_cutoff] = outByte;
                                    break;
                                }
                            //low
                            case 3:
                                {
                                    outByte = (byte)88;
                                    tempbytearray[v_cutoff] = outByte;
                                    break;
                                }
                            //low voltage
                            case 4:
                                {
                                    outByte = (byte)254;
                                    tempbytearray[v_cutoff] = outByte;
                                    break;
                                }
                            default:
                                {
                                    outByte = (byte)29;
                                    tempbytearray[v_cutoff] = outByte;
                                    break;
                                }
                        }



                        // Here the custom byte is not offset from VC_VOLT_MIN. It is the spinner
                        // value times 9.6666667 (96666667 with seven decimal places), rounded.
                        // Example: 6.0 gives 58.0000002, which becomes 58.
                        decimal change = new decimal(96666667, 0, 0, false, 7);
                        decimal decnumericUpDown1Value = (decimal)(numericUpDown1.Value * change);
                        int intnumericUpDown1Value = Convert.ToInt16(decnumericUpDown1Value);
                        System.Diagnostics.Debug.WriteLine(intnumericUpDown1Value, "VC going to RSX");
                        outByte = (byte)intnumericUpDown1Value;
                        tempbytearray[custom_v_cutoff] = outByte;
                    }

                    // This guard runs for every device branch. If outByte is above VC_MAXIMUM and
                    // is not 254, custom_v_cutoff is set to VC_MAXIMUM. A byte cannot be negative, so the
                    // second test only catches 0, which custom_v_cutoff then gets as 1.
                    if ((outByte > VC_MAXIMUM) && outByte != 254)
                    {
                        outByte = (byte)VC_MAXIMUM;
                        tempbytearray[custom_v_cutoff] = outByte;
                    }
                    if (outByte < 1)
                    {
                        outByte = (byte)1;
                        tempbytearray[custom_v_cutoff] = outByte;
                    }
                }



            }
            catch
            {
                // Any exception in the block, such as a failed conversion or an index outside the
                // array, is logged and replaced by a new Exception with no message and no inner
                // exception, so callers cannot see the first cause.
                System.Diagnostics.Debug.WriteLine("Unable to Back Convert Voltage Cutoff Value");
                System.Exception e = new System.Exception();
                throw (e);
            }
            
            return tempbytearray;
        }

        private byte[] ConvertValuesToGiveToESC_Motor_Type(byte[] vals)
        {
            // Maps the lblMT index to a pair of bytes (brake_type, motor_type): 0 and 3 give
            // (3,2), 1 gives (1,2), 2 gives (2,2), 4 gives (1,0), 5 gives (3,1), 6 gives (2,1),
            // and any other index falls to (3,2). Both slots are written in the caller's array.
            byte[] tempbytearray = new byte[100];
            tempbytearray = vals;
            try
            {
                // Convert.ToInt16 throws on a value that is not numeric or does not fit in a
                // short, and that goes to the catch below.
                Int64 tempLblMT = Convert.ToInt16(lblMT);
                switch (tempLblMT)
                {
                    case (0):
                        {
                            tempbytearray[brake_type] = (byte)3;
                            tempbytearray[motor_type] = (byte)2;
                            break;
                        }
                    case (1):
                        {
                            tempbytearray[brake_type] = (byte)1;
                            tempbytearray[motor_type] = (byte)2;
                            break;
                        }
                    case (2):
                        {
                            tempbytearray[brake_type] = (byte)2;
                            tempbytearray[motor_type] = (byte)2;
                            break;
                        }
                    case (3):
                        {
                            tempbytearray[brake_type] = (byte)3;
                            tempbytearray[motor_type] = (byte)2;
                            break;
                        }
                    case (4):
                        {
                            tempbytearray[brake_type] = (byte)1;
                            tempbytearray[motor_type] = (byte)0;
                            break;
                        }
                    case (5):
                        {
                            tempbytearray[brake_type] = (byte)3;
                            tempbytearray[motor_type] = (byte)1;
                            break;
                        }
                    case (6):
                        {
                            tempbytearray[brake_type] = (byte)2;
                            tempbytearray[motor_type] = (byte)1;
                            break;
                        }
                    default:
                        {
                            tempbytearray[brake_type] = (byte)3;
                            tempbytearray[motor_type] = (byte)2;
                            break;
                        }
                }
            }
            catch
            {
                System.Diagnostics.Debug.WriteLine("Unable to Back Convert Motor Type Value");
                System.Exception e = new System.Exception();
                throw (e);
            }
            return tempbytearray;
        }

        private byte[] ConvertValuesToGiveToESC_Current_Limit(byte[] vals)
        {
            // Computes one byte and stores it in punch_control. The source depends on firmware
            // version: versions 280, 293 and 295 use a power-delay lookup, 291 and every other
            // version of 254 or more use a max-power-increment lookup, and older versions scale
            // lblCL directly.
            byte[] tempbytearray = new byte[100];
            tempbytearray = vals;
            try
            {
                byte byteconverted;

                // The explicit cases are matched before the default's version check, so 280, 293
                // and 295 never reach the max-power-increment lookup, even though they are above
                // 254.
                switch (Convert.ToInt16(strdeviceVersion))
                {
                    case 280:
                    case 293:
                    case 295:
                        {
                            int tempValuepd = POWER_DELAY_DEFAULT_293;


                            // All three versions take the lookup result for lblPOWERDELAY280. The
                            // int is then cast to a byte, so only its low eight bits survive.
                            tempValuepd = lookupEscValueForPowerDelay293_30slider(lblPOWERDELAY280);
                            byteconverted = (byte)tempValuepd;
                            break;
                        }


                    case 291:
                        {
                            int tempValue = CLDEFAULT;
                            // M2TM, M3TM, M4TM and QSTM use the RX8 variant of the
                            // max-power-increment lookup, and every other type uses the plain one.
                            if (strdeviceType == "M2TM" || strdeviceType == "M3TM" || strdeviceType == "M4TM" || strdeviceType == "QSTM")
                            {
                                tempValue = lookupEscValueForMaxPowerIncrementRX8Time_10slider(lblMPI);
                            }
                            else
                            {
                                tempValue = lookupEscValueForMaxPowerIncrementTime_10slider(lblMPI);
                            }
                            byteconverted = (byte)tempValue;

                            break;
                        }
                    default:
                        {
                            // Versions 254 and up that have no case of their own get the same
                            // lookup split as version 291.
                            if (Convert.ToInt16(strdeviceVersion) >= 254)
                            {
                                int tempValue = CLDEFAULT;
                                if (strdeviceType == "M2TM" || strdeviceType == "M3TM" || strdeviceType == "M4TM" || strdeviceType == "QSTM")
                                {
                                    tempValue = lookupEscValueForMaxPowerIncrementRX8Time_10slider(lblMPI);
                                }
                                else
                                {
                                    tempValue = lookupEscValueForMaxPowerIncrementTime_10slider(lblMPI);
                                }
                                byteconverted = (byte)tempValue;
                            }
                            else
                            {
                                // Older firmware: lblCL*10/2.5+4 is the same as lblCL*4+4, rounded
                                // and then held between 6 and 64. Example: lblCL 5 gives 24, 0
                                // gives 4 (raised to 6), and 15 gives 64.
                                if (strdeviceType == "R2TM" || strdeviceType == "RPTM" || strdeviceType == "SPTM" || strdeviceType == "8XTM" || strdeviceType == "8YTM" || strdeviceType == "M2TM" || strdeviceType == "M3TM" || strdeviceType == "M4TM" || strdeviceType == "QSTM")
                                {
                                    // For the types listed above, lblCL of exactly 10 skips the
                                    // scale and the 6 to 64 range and sends 255 instead of 44.
                                    if (lblCL == 10)
                                    {
                                        byteconverted = 255;
                                    }
                                    else
                                    {
                                        long byteconverted2 = Convert.ToInt16(lblCL * 10 / 2.5 + 4);
                                        byteconverted = (byte)byteconverted2;
                                        if (byteconverted >= 64)
                                        {
                                            byteconverted = (byte)64;
                                        }
                                        if (byteconverted < 6)
                                        {
                                            byteconverted = (byte)6;
                                        }
                                    }
                                }
                                else
                                {
                                    // Other types on older firmware use the same scale and the
                                    // same 6 to 64 range with no 255 case, so lblCL 10 gives 44.
                                    long byteconverted2 = Convert.ToInt16(lblCL * 10 / 2.5 + 4);
                                    byteconverted = (byte)byteconverted2;
                                    if (byteconverted >= 64)
                                    {
                                        byteconverted = (byte)64;
                                    }
                                    if (byteconverted < 6)
                                    {
                                        byteconverted = (byte)6;
                                    }
                                }
                            }
                            break;
                        }
                }
                // Only punch_control is written, whichever branch produced the byte.
                tempbytearray[punch_control] = byteconverted;
            }
            catch
            {
                System.Diagnostics.Debug.WriteLine("Unable to Back Convert Current Limit Value");
                System.Exception e = new System.Exception();
                throw (e);
            }
            return tempbytearray;
        }

        private byte[] ConvertValuesToGiveToESC_Push_Control(byte[] vals)
        {
            // Scales lblPC by 2.2, rounded, into anti_drag_max, capped at 220. Example: 50 gives
            // 110 and 100 gives exactly 220.
            byte[] tempbytearray = new byte[100];
            tempbytearray = vals;
            try
            {
                long tempValue = Convert.ToInt16(lblPC * 2.2);
                // The byte cast happens before the 220 test, so the test only trims values that
                // already fit between 221 and 255.
                byte byteconverted = (byte)tempValue;
                if (byteconverted > 220)
                {
                    byteconverted = 220;
                }
                tempbytearray[anti_drag_max] = byteconverted;
            }
            catch
            {
                System.Diagnostics.Debug.WriteLine("Unable to Back Convert Push Control Value");
                System.Exception e = new System.Exception();
                throw (e);
            }
            return tempbytearray;
        }

        private byte[] ConvertValuesToGiveToESC_Sensored_Only(byte[] vals)
        {
            // Sets the sensored-only flags. On firmware up to 207, the single sensored_only byte
            // follows checkBoxSensoredOnly. On later firmware, the two custom profile slots are
            // set, and a device-type block at the end has the final say. The values left in
            // sensor_run_only_custom_1 and _2 decide which formula
            // ConvertValuesToGiveToESC_Turbo_Boost uses.
            byte[] tempbytearray = new byte[100];
            tempbytearray = vals;
            try
            {
                if (Convert.ToInt16(strdeviceVersion) <= 207)
                {
                    if (checkBoxSensoredOnly.Checked)
                    {
                        tempbytearray[sensored_only] = (byte)1;
                    }
                    else if (!checkBoxSensoredOnly.Checked)
                    {
                        tempbytearray[sensored_only] = (byte)0;
                    }
                    else
                    {
                        tempbytearray[sensored_only] = userUnformattedCurrentValues[sensored_only];
                    }
                }
                else
                {
                    // timing_profile is read back from the array, so it reflects
                    // ConvertValuesToGiveToESC_Custom_Profiles only if that ran first. Each of the
                    // three profile cases (TPROMAX - 1, TPROMAX, anything else) writes 1 to
                    // profile one and 0 to profile two.
                    if (tempbytearray[timing_profile] == (TPROMAX - 1))
                    {
                        tempbytearray[sensor_run_only_custom_1] = (byte)1;
                        tempbytearray[sensor_run_only_custom_2] = (byte)0;
                    }
                    else if (tempbytearray[timing_profile] == (TPROMAX))
                    {
                        tempbytearray[sensor_run_only_custom_1] = (byte)1;
                        tempbytearray[sensor_run_only_custom_2] = (byte)0;
                    }
                    else
                    {
                        tempbytearray[sensor_run_only_custom_1] = (byte)1;
                        tempbytearray[sensor_run_only_custom_2] = (byte)0;
                    }
                }

                // This runs after the version split and overrides it for these types: they get 1
                // and 0 only on version 295, and 0 and 0 on every other version, including old
                // firmware where the branch above wrote only sensored_only.
                if (strdeviceType == "MSTM" || strdeviceType == "M2TM" || strdeviceType == "M3TM" || strdeviceType == "M4TM" || strdeviceType == "QSTM")
                {
                    if (Convert.ToInt16(strdeviceVersion) == 295)
                    {
                        tempbytearray[sensor_run_only_custom_1] = (byte)1;
                        tempbytearray[sensor_run_only_custom_2] = (byte)0;
                    }
                    else {
                        
                        tempbytearray[sensor_run_only_custom_1] = (byte)0;
                        tempbytearray[sensor_run_only_custom_2] = (byte)0;
                    }
                }
                
            }
            catch
            {
                System.Diagnostics.Debug.WriteLine("Unable to Back Convert Sensored Only Value");
                System.Exception e = new System.Exception();
                throw (e);
            }
            return tempbytearray;
        }

        private byte[] ConvertValuesToGiveToESC_Boost(byte[] vals)
        {
            // Converts the two boost settings into sensor_boost_timing_custom_1 and _2 on an
            // inverted scale: the byte is MIN_BOOST minus 2.2 per unit, so more boost gives a
            // smaller byte. A result outside MAX_BOOST_TESTING to MIN_BOOST is replaced by
            // MAX_BOOST_295.
            byte[] tempbytearray = new byte[100];
            tempbytearray = vals;
            try
            {
                // Example: lblBST 10 gives MIN_BOOST - 22, which is kept as long as it is not
                // below MAX_BOOST_TESTING.
                long long1 = Convert.ToInt16(MIN_BOOST - lblBST * 2.2);
                byte byte1 = (byte)long1;
                // The range test runs on the byte after the cast, so a difference outside 0 to 255
                // is tested in its wrapped form.
                if ((byte1 < MAX_BOOST_TESTING) || (byte1 > MIN_BOOST))
                {
                    tempbytearray[sensor_boost_timing_custom_1] = (byte)MAX_BOOST_295;
                }
                else
                {
                    tempbytearray[sensor_boost_timing_custom_1] = byte1;
                }
                // The second profile repeats the same scale and range test with lblBST2.
                long1 = Convert.ToInt16(MIN_BOOST - lblBST2 * 2.2);
                byte1 = (byte)long1;
                if ((byte1 < MAX_BOOST_TESTING) || (byte1 > MIN_BOOST))
                {
                    tempbytearray[sensor_boost_timing_custom_2] = (byte)MAX_BOOST_295;
                }
                else
                {
                    tempbytearray[sensor_boost_timing_custom_2] = byte1;
                }
            }
            catch
            {
                System.Diagnostics.Debug.WriteLine("Unable to Back Convert Boost Value");
                System.Exception e = new System.Exception();
                throw (e);
            }
            return tempbytearray;
        }

        private byte[] ConvertValuesToGiveToESC_Motor_Direction(byte[] vals)
        {
            // On firmware 197 and later, writes direction from checkBoxMotorReverse. On older
            // firmware, direction is left as it was and unknown_11 is reset from defaultvalues
            // instead.
            byte[] tempbytearray = new byte[100];
            tempbytearray = vals;
            try
            {
                if (Convert.ToInt16(strdeviceVersion) >= 197)
                {

                    //ESC operation values: 0, forward; 1, reverse
                    if (checkBoxMotorReverse.Checked)
                    {
                        tempbytearray[direction] = 1;
                    }
                    else
                    {
                        tempbytearray[direction] = 0;
                    }
                }
                else
                {
                    //nonreverse version set direction unknown to default so you can't screw up reverse ESCs
                    tempbytearray[unknown_11] = defaultvalues[unknown_11];
                }
            }
            catch
            {
                System.Diagnostics.Debug.WriteLine("Unable to Back Convert Motor Direction Value");
                System.Exception e = new System.Exception();
                throw (e);
            }
            return tempbytearray;
        }

        private byte[] ConvertValuesToGiveToESC_Turbo_Boost(byte[] vals)
        {
            // Fills the turbo boost and turbo delay bytes for both custom profiles. On firmware
            // 276 and later, each profile's boost formula is chosen by its sensor_run_only_custom
            // byte in the same array, so ConvertValuesToGiveToESC_Sensored_Only must run first for
            // those bytes to be current. Older firmware uses one fixed scale, and the delay uses
            // the same scale on every version.
            byte[] tempbytearray = new byte[100];
            tempbytearray = vals;
            try
            {
                if (Convert.ToInt16(strdeviceVersion) >= 276)
                {
                    // A zero sensor_run_only_custom_1 selects the lblTDUAL scale: 7 counts per
                    // unit minus 6, kept up to 204. Example: 30 gives 204, 31 gives 211 and is
                    // replaced by 0, and 0 gives -6, which the byte cast wraps to 250, also
                    // replaced by 0.
                    if (tempbytearray[sensor_run_only_custom_1] == 0)
                    {
                        long long1 = Convert.ToInt16((lblTDUAL * 7) - 6);
                        byte byte1 = (byte)long1;
                        if (byte1 > 204 || byte1 < 0)
                        {
                            byte1 = 0;
                        }
                        tempbytearray[turbo_boost_custom_1] = byte1;
                    }
                    else
                    {
                        // Otherwise lblTB * 2.2 is floored rather than rounded, so 7 gives 15.4,
                        // which becomes 15. Values above MAX_TURBO_BOOST fall back to
                        // MIN_TURBO_BOOST instead of being capped at the maximum.
                        long long1 = Convert.ToInt16(Math.Floor(lblTB * 2.2));
                        byte byte1 = (byte)long1;
                        if (byte1 <= MAX_TURBO_BOOST)
                        {
                            tempbytearray[turbo_boost_custom_1] = byte1;
                        }
                        else
                        {
                            tempbytearray[turbo_boost_custom_1] = (byte)MIN_TURBO_BOOST;
                        }

                    }

                    // Profile two makes the same choice using sensor_run_only_custom_2, lblTDUAL2
                    // and lblTB2.
                    if (tempbytearray[sensor_run_only_custom_2] == 0)
                    {
                        long long1 = Convert.ToInt16((lblTDUAL2 * 7) - 6);
                        byte byte1 = (byte)long1;
                        if (byte1 > 204 || byte1 < 0)
                        {
                            byte1 = 0;
                        }
                        tempbytearray[turbo_boost_custom_2] = byte1;
                    }
                    else
                    {
                        long long1 = Convert.ToInt16(Math.Floor(lblTB2 * 2.2));
                        byte byte1 = (byte)long1;
                        if (byte1 <= MAX_TURBO_BOOST)
                        {
                            tempbytearray[turbo_boost_custom_2] = byte1;
                        }
                        else
                        {
                            tempbytearray[turbo_boost_custom_2] = (byte)MIN_TURBO_BOOST;
                        }

                    }
                }
                else
                {
                    //trying to see if there is something to this gen1>2 turbo values
                    long long1 = Convert.ToInt16(lblTB * 2.4);
                    // Firmware before 276 ignores the sensor_run_only_custom bytes and scales
                    // lblTB by 2.4 with rounding, so 50 gives 120. The MAX_TURBO_BOOST test and
                    // MIN_TURBO_BOOST fallback are the same as on newer firmware.
                    byte byte1 = (byte)long1;
                    if (byte1 <= MAX_TURBO_BOOST)
                    {
                        tempbytearray[turbo_boost_custom_1] = byte1;
                    }
                    else
                    {
                        tempbytearray[turbo_boost_custom_1] = (byte)MIN_TURBO_BOOST;
                    }

                    //trying to see if there is something to this gen1>2 turbo values
                    long1 = Convert.ToInt16(lblTB2 * 2.4);
                    byte1 = (byte)long1;
                    if (byte1 <= MAX_TURBO_BOOST)
                    {
                        tempbytearray[turbo_boost_custom_2] = byte1;
                    }
                    else
                    {
                        tempbytearray[turbo_boost_custom_2] = (byte)MIN_TURBO_BOOST;
                    }

                }
                // The delay byte is held between MIN_TURBO_DEL and MAX_TURBO_DEL. For example,
                // lblTD 2 gives 100 before that check. Unlike boost, an out-of-range delay is
                // clamped to the nearer bound rather than replaced by a fixed value.
                long long2 = Convert.ToInt16(lblTD * 50); //Turbo Delay multiply by fifty
                byte byte2= (byte)(long2);
                if (byte2 <= MAX_TURBO_DEL) 
                {
                    if (byte2 < MIN_TURBO_DEL)
                    {
                        tempbytearray[turbo_delay_custom_1] = (byte)MIN_TURBO_DEL;
                    }
                    else
                    {
                        tempbytearray[turbo_delay_custom_1] = byte2;
                    }
                }
                else
                {
                    tempbytearray[turbo_delay_custom_1] = (byte)MAX_TURBO_DEL;
                }

                // Profile two's delay uses lblTD2 with the same scale and bounds.
                long2 = Convert.ToInt16(lblTD2 * 50);//Turbo Delay multiply by fifty

                 byte2= (byte)(long2);
                 if (byte2 <= MAX_TURBO_DEL)
                {
                    if (byte2 < MIN_TURBO_DEL)
                    {
                        tempbytearray[turbo_delay_custom_2] = (byte)MIN_TURBO_DEL;
                    }
                    else
                    {
                        tempbytearray[turbo_delay_custom_2] = byte2;
                    }
                }
                else
                {
                    tempbytearray[turbo_delay_custom_2] = (byte)MAX_TURBO_DEL;
                }

            }
            catch
            {
                // vals is edited in place, so a throw partway through leaves the bytes written
                // before it in the caller's array when this exception is raised.
                System.Diagnostics.Debug.WriteLine("Unable to Back Convert Turbo Boost Value");
                System.Exception e = new System.Exception();
                throw (e);
            }
            return tempbytearray;
        }

        private byte[] ConvertValuesToGiveToESC_Timing_Mix(byte[] vals)
        {
            // Writes timing_mix according to firmware. Version 203 on 8STM sends a fixed value,
            // 276 and later scale lblTM, and every other version resends the byte held in
            // userUnformattedCurrentValues.
            byte[] tempbytearray = new byte[100];
            tempbytearray = vals;
            try
            {
                if (Convert.ToInt16(strdeviceVersion) == 203 && strdeviceType == "8STM")
                {
                    // Convert.ToInt16 rounds 178.5 half to even, giving 178, which then goes
                    // through the same MIN/MAX clamp as the scaled path.
                    long long1 = Convert.ToInt16(178.5);
                    byte byte1 = (byte)long1;
                    if (byte1 <= MIN_TIMING_MIX)
                    {
                        tempbytearray[timing_mix] = (byte)MIN_TIMING_MIX;
                    }
                    else if (byte1 >= MAX_TIMING_MIX)
                    {
                        tempbytearray[timing_mix] = (byte)MAX_TIMING_MIX;
                    }
                    else
                    {
                        tempbytearray[timing_mix] = byte1;
                    }

                }
                else if (Convert.ToInt16(strdeviceVersion) >= 276)
                {
                    // lblTM * 2.55 is rounded, so 40 gives 102 and 100 gives 255. Results at or
                    // below MIN_TIMING_MIX become MIN_TIMING_MIX, and results at or above
                    // MAX_TIMING_MIX become MAX_TIMING_MIX.
                    long long1 = Convert.ToInt16(lblTM * 2.55);
                    byte byte1 = (byte)long1;
                    if (byte1 <= MIN_TIMING_MIX)
                    {
                        tempbytearray[timing_mix] = (byte)MIN_TIMING_MIX;
                    }
                    else if (byte1 >= MAX_TIMING_MIX)
                    {
                        tempbytearray[timing_mix] = (byte)MAX_TIMING_MIX;
                    }
                    else
                    {
                        tempbytearray[timing_mix] = byte1;
                    }
                }
                else
                {
                    // On these versions lblTM is never read, so timing_mix keeps the byte from
                    // userUnformattedCurrentValues.
                    tempbytearray[timing_mix] = userUnformattedCurrentValues[timing_mix];
                }
            }
            catch
            {
                System.Diagnostics.Debug.WriteLine("Unable to Back Convert Timing Mix Value");
                System.Exception e = new System.Exception();
                throw (e);
            }
            return tempbytearray;
        }

        private byte[] ConvertValuesToGiveToESC_Custom_Profiles(byte[] vals)
        {
            // On firmware 208 and later, sets timing_profile: 0 when checkBoxSpecMode is checked,
            // otherwise lblTPRO cast to a byte. Older firmware leaves the slot unchanged.
            // ConvertValuesToGiveToESC_Sensored_Only reads this slot, so it sees the new profile
            // only if this method runs first on the same array.
            byte[] tempbytearray = new byte[100];
            tempbytearray = vals;
            try
            {
                if (Convert.ToInt16(strdeviceVersion) >= 208)
                {
                    if (checkBoxSpecMode.Checked)
                    {
                        tempbytearray[timing_profile] = (byte)0;
                    }
                    else
                    {
                        tempbytearray[timing_profile] = (byte)lblTPRO;//Current Timing Profile drop down

                    }
                }
            }
            catch
            {
                System.Diagnostics.Debug.WriteLine("Unable to Back Convert Custom Profile Value");
                System.Exception e = new System.Exception();
                throw (e);
            }
            return tempbytearray;
        }

        private byte[] ConvertValuesToGiveToESC_Load_Defaults(byte[] vals)
        {
            // Copies a fixed set of slots from defaultvalues into vals. Slots the other converters
            // own, such as v_cutoff, punch_control and the custom turbo and boost bytes, are left
            // as they are. timing_mix is among the copied slots, so running this after
            // ConvertValuesToGiveToESC_Timing_Mix on the same array replaces that result.
            byte[] tempbytearray = new byte[100];
            tempbytearray = vals;
            try
            {
                // Each line copies the same index from defaultvalues, so defaultvalues must be
                // filled for every index used here, or the missing slots get whatever it holds.
                tempbytearray[flash_init_val] = defaultvalues[flash_init_val];
                tempbytearray[cutoff_type] = defaultvalues[cutoff_type];
                tempbytearray[soft_start] = defaultvalues[soft_start];
                tempbytearray[unknown_7] = defaultvalues[unknown_7];
                tempbytearray[unknown_9] = defaultvalues[unknown_9];
                tempbytearray[unknown_10] = defaultvalues[unknown_10];
                tempbytearray[unknown_12] = defaultvalues[unknown_12];
                tempbytearray[unknown_13] = defaultvalues[unknown_13];
                tempbytearray[rev_throttle_profile] = defaultvalues[rev_throttle_profile];
                tempbytearray[radio_19] = defaultvalues[radio_19];
                tempbytearray[radio_20] = defaultvalues[radio_20];
                tempbytearray[radio_21] = defaultvalues[radio_21];
                tempbytearray[radio_22] = defaultvalues[radio_22];
                tempbytearray[throttle_reduce_voltage] = defaultvalues[throttle_reduce_voltage];
                // ten_v_boost is the one slot set to a literal zero instead of being copied from
                // defaultvalues.
                tempbytearray[ten_v_boost] = Convert.ToByte(0);
                tempbytearray[pulse_skip_voltage] = defaultvalues[pulse_skip_voltage];
                tempbytearray[pulse_skip_count] = defaultvalues[pulse_skip_count];
                tempbytearray[unknown_34] = defaultvalues[unknown_34];
                tempbytearray[unknown_35] = defaultvalues[unknown_35];
                tempbytearray[unknown_36] = defaultvalues[unknown_36];
                tempbytearray[unknown_37] = defaultvalues[unknown_37];
                tempbytearray[unknown_38] = defaultvalues[unknown_38];
                tempbytearray[unknown_39] = defaultvalues[unknown_39];
                tempbytearray[turbo_ramp] = defaultvalues[turbo_ramp];
                tempbytearray[turbo_decay] = defaultvalues[turbo_decay];
                tempbytearray[boost_engage_hi] = defaultvalues[boost_engage_hi];
                tempbytearray[boost_engage_lo] = defaultvalues[boost_engage_lo];
                tempbytearray[boost_range] = defaultvalues[boost_range];
                tempbytearray[timing_mix] = defaultvalues[timing_mix];
                tempbytearray[trash1] = defaultvalues[trash1];
                tempbytearray[trash2] = defaultvalues[trash2];
                tempbytearray[mid_count_hi] = defaultvalues[mid_count_hi];//default
                tempbytearray[mid_count_lo] = defaultvalues[mid_count_lo];//default
                tempbytearray[shift_freq] = defaultvalues[shift_freq];
                tempbytearray[min_count_lo] = defaultvalues[min_count_lo];
                tempbytearray[min_count_hi] = defaultvalues[min_count_hi];
                tempbytearray[max_count_lo] = defaultvalues[max_count_lo];//default
                tempbytearray[max_count_hi] = defaultvalues[max_count_hi];//default
                tempbytearray[unknown_50] = defaultvalues[unknown_50];
                tempbytearray[unknown_51] = defaultvalues[unknown_51];
                tempbytearray[unknown_52] = defaultvalues[unknown_52];
                tempbytearray[unknown_53] = defaultvalues[unknown_53];
                tempbytearray[unknown_54] = defaultvalues[unknown_54];
                tempbytearray[unknown_55] = defaultvalues[unknown_55];
                tempbytearray[throttle_frequency] = defaultvalues[throttle_frequency];
                tempbytearray[brake_frequency] = defaultvalues[brake_frequency];
                tempbytearray[start_frequency] = defaultvalues[start_frequency];
                tempbytearray[reverse_delay] = defaultvalues[reverse_delay];
                tempbytearray[per_cell_voltage] = defaultvalues[per_cell_voltage];
                tempbytearray[cell_count] = defaultvalues[cell_count];
                tempbytearray[max_power_increment_hi_byte] = defaultvalues[max_power_increment_hi_byte];
                tempbytearray[max_power_increment_lo_byte] = defaultvalues[max_power_increment_lo_byte];
                tempbytearray[unknown_58] = defaultvalues[unknown_58];
                tempbytearray[unknown_59] = defaultvalues[unknown_59];
                tempbytearray[unknown_60] = defaultvalues[unknown_60];
                tempbytearray[unknown_61] = defaultvalues[unknown_61];
                tempbytearray[unknown_62] = defaultvalues[unknown_62];
                tempbytearray[unknown_63] = defaultvalues[unknown_63];

            }
            catch
            {
                System.Diagnostics.Debug.WriteLine("Unable to Back Convert Default Values");
                System.Exception e = new System.Exception();
                throw (e);
            }
            return tempbytearray;
        }//end ConvertValuesToGiveToESC_Load_Defaults
    }
}
