/*
 * Converts between slider positions on the speed-controller settings form and the raw values the
 * controller stores, and derives timing-profile numbers from a start and end RPM. Selecting a
 * start RPM copies both RPMs to read-only labels and turns the start RPM into a period, 15312500
 * divided by the RPM. That period goes into a shared field chosen by firmware version and
 * timing-profile slider, and then the range method reads the stored start and end periods and
 * writes a range exponent. The lookup methods are independent step tables: each walks an ascending
 * chain of upper bounds, returns the value of the first bound the input does not exceed, and falls
 * back to a default constant past the last bound. Most come in pairs, one turning a slider
 * position into a stored value and one reading a stored value back into a position.
 */
using System;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;
using wfm = System.Windows.Forms;
using AxSHDocVw;
using System.Threading;

namespace SelnoMex
{
	public partial class FormR1 : Form
	{
        #region Listbox/Trackbar stuff - getting Start and End RPM values for the gear selected on the trackbar

        /// <summary>
        /// This method performs a couple of actions:
        /// 1. It updates the start and end RPM values on the screen (which are read-only).
        /// 2. If the start RPM value is not a valid integral number, then it
        ///    alerts the user that only integral values are allowed.
        /// </summary>
        private void DoAllTheStuffThatTheStartRPMListBoxDoes()
        {
            #region standard try/catch
            // Every failure in this block lands in the single catch below and shows the same
            // prompt. That includes an empty list selection, a start RPM that is not an integer, a
            // version string that does not convert to a 16-bit integer, and an exception thrown by
            // the range method. Anything already assigned before the failure, such as the labels,
            // stays as it is.
            try
            {
                #region Find the selected item and pass it to the label box (or find an error)
                // SelectedItem is null when nothing is selected, so ToString throws here and
                // control goes straight to the prompt with neither label changed.
                string startRPMasString = listBoxStartRPM.SelectedItem.ToString();
                // The labels are written before the text is parsed, so a non-numeric start RPM
                // still shows on screen even though no period is stored. The end RPM label copies
                // the text box exactly as typed, with no parsing.
                this.labelDashStartRPM.Text = startRPMasString;
                this.labelDashEndRPM.Text = this.textBoxEndRPM.Text;
                #endregion

                #region get startRPM as an integer (int)
                // Convert.ToInt32 throws on text that is not a whole number, such as 1500.5, which
                // sends control to the catch.
                int startRPM = Convert.ToInt32(startRPMasString);
                // Values below 1 skip the period calculation, which keeps the divisions below away
                // from zero. The range method is still called afterwards and then works from
                // whatever period was stored earlier.
                if (startRPM >= 1)
                {
                    // MSPeriod = (60 * fCPU) / (RPM * PPcount) = (15312500) / RPM
                    int villin = Convert.ToInt16(strdeviceVersion);
                    // From version 208 upward there are two start-period fields, one per
                    // timing-profile slider position, so the slider decides which one this RPM
                    // feeds. Older versions have a single field.
                    if ((villin >= 208)) //134,208,211,217,241,256..., 261 
                    {
                        // The range method switches on the literal positions 6 and 7, so these two
                        // tests only match it while TPROMAX - 1 and TPROMAX equal those values.
                        if (this.trackBarTimingProfile.Value == TPROMAX - 1)
                        {
                            // Integer division truncates: a start RPM of 5000 gives 15312500 /
                            // 5000 = 3062, with the .5 dropped. A higher RPM gives a smaller
                            // period.
                            this.lblRPM_START = 15312500 / startRPM;
                        }
                        else if (this.trackBarTimingProfile.Value == TPROMAX)
                        {
                            // Same period formula, written to the second field so the two profile
                            // positions keep separate start periods.
                            this.lblRPM_START2 = 15312500 / startRPM;
                        }
                        else
                        {
                            // Any other slider position leaves both start-period fields unchanged
                            // and only writes a debug trace.
                            System.Diagnostics.Debug.WriteLine("In Start RPMs, List Box should be disabled but isn't!");
                        }
                    }//end if 208
                    else //134,208,211,217,241,256...,
                    {
                        // Older versions ignore the slider and always write the first start-period
                        // field.
                        this.lblRPM_START = 15312500 / startRPM; //fCPU = 15312500; RPM = startRPM;
                    }//end else 208

                }//end doStuff


                // Runs after every successful parse, even when the start RPM was below 1, so the
                // exponent is always recomputed from the stored period fields rather than from
                // startRPM itself.
                FigureOutTheRangeExponentBasedOnSelectedStartRPM();

                #endregion
            }
            catch
            {
                int errorBoxNum = 2;
                string buttonReturnString;
                // The catch takes no exception type, so the prompt text is the same whatever
                // actually failed. ShowBox hands back the pressed button as a string, which is
                // then compared with "1" and "2".
                buttonReturnString = CustomMessageBox.MyMessageBox.ShowBox(errorBoxNum, "Enter an End RPM, then select a Start RPM", 255, 255, 0);
                if (buttonReturnString.Equals("1"))
                {
                    //do Yes action here
                }//end yes if


                if (buttonReturnString.Equals("2"))
                {
                    //do No action here
                }//end No if



            }//end catch
            #endregion
        }//end DoAllTheStuffThatTheStartRPMListBoxDoes method

        /// <summary>
        /// This method is called when the start RPM and end RPM listboxes are changed.
        /// Both of these values are used in calculations to find the timing
        /// representation of those two values.
        /// Then, this value - represented by the character lblRPM_RANGE - is stored.
        /// Which lblRPM_RANGE variable is used is dependent on the
        /// trackBar position and the device version.
        /// </summary>
        private void FigureOutTheRangeExponentBasedOnSelectedStartRPM()
        {
            // The version string is converted again here, so a version that does not parse throws
            // from this method as well. When it is called from the start-RPM handler, that
            // exception is caught there.
            int villin = Convert.ToInt16(strdeviceVersion);

            // These locals share names with the form's fields. The reads below go through this. to
            // fetch the fields, while the range results are written straight to the fields
            // lblRPM_RANGE and lblRPM_RANGE2.
            int fCPU; int lblRPM_END; int lblRPM_START; int lblRPM_DIFF;

            if ((villin >= 208)) //134,208,211,217,241,256..., 261 
            {
                // Slider position 6 uses the first start/end pair and writes lblRPM_RANGE, and
                // position 7 uses the second pair and writes lblRPM_RANGE2. Each case leaves the
                // other profile's range untouched.
                switch (this.trackBarTimingProfile.Value)
                {
                    case 6:
                        fCPU = 15312500;
                        lblRPM_END = this.lblRPM_END;
                        lblRPM_START = this.lblRPM_START;
                        // Periods fall as RPM rises, so the difference is positive when the end
                        // RPM is above the start RPM. Example: a start of 5000 RPM gives period
                        // 3062 and an end of 25000 RPM by the same formula gives 612, so the
                        // difference is 2450. That passes 1536 but not 3072, so the range is 11.
                        lblRPM_DIFF = lblRPM_START - lblRPM_END;
                        // The chain picks the first bound the difference does not exceed. From 3
                        // to 12288 each bound doubles the one before, so the result rises by one
                        // per doubling of the difference, much like a base-2 exponent. A
                        // difference of zero or below, which happens when the end RPM is at or
                        // under the start RPM, falls in the first tier and gives 1, the same as 2
                        // or 3.
                        if (lblRPM_DIFF <= 1) lblRPM_RANGE = 1; //2
                        else if (lblRPM_DIFF <= 3) lblRPM_RANGE = 1;
                        else if (lblRPM_DIFF <= 6) lblRPM_RANGE = 2; //3 
                        else if (lblRPM_DIFF <= 12) lblRPM_RANGE = 3;//
                        else if (lblRPM_DIFF <= 24) lblRPM_RANGE = 4;//
                        else if (lblRPM_DIFF <= 48) lblRPM_RANGE = 5;//
                        else if (lblRPM_DIFF <= 96) lblRPM_RANGE = 6; //7
                        else if (lblRPM_DIFF <= 192) lblRPM_RANGE = 7; //8
                        else if (lblRPM_DIFF <= 384) lblRPM_RANGE = 8; //9
                        else if (lblRPM_DIFF <= 768) lblRPM_RANGE = 9; //10
                        else if (lblRPM_DIFF <= 1536) lblRPM_RANGE = 10; //11
                        else if (lblRPM_DIFF <= 3072) lblRPM_RANGE = 11; //12
                        else if (lblRPM_DIFF <= 6144) lblRPM_RANGE = 12; //13
                        else if (lblRPM_DIFF <= 12288) lblRPM_RANGE = 13; //14
                        else if (lblRPM_DIFF <= 26576) lblRPM_RANGE = 14; //15
                        else if (lblRPM_DIFF <= 51132) lblRPM_RANGE = 15; //16
                        else if (lblRPM_DIFF <= 98304) lblRPM_RANGE = 16; //17
                        else if (lblRPM_DIFF <= 196608) lblRPM_RANGE = 17; //18
                        else lblRPM_RANGE = 10;
                        break;
                    case 7:
                        fCPU = 15312500;
                        int lblRPM_END2 = this.lblRPM_END2;
                        int lblRPM_START2 = this.lblRPM_START2;
                        int lblRPM_DIFF2;

                        // Same tiers as position 6, applied to the second start/end pair. For
                        // example, a difference of 40 passes 24 but not 48 and gives lblRPM_RANGE2
                        // = 5.
                        lblRPM_DIFF2 = lblRPM_START2 - lblRPM_END2;
                        if (lblRPM_DIFF2 <= 1) lblRPM_RANGE2 = 1; //2
                        else if (lblRPM_DIFF2 <= 3) lblRPM_RANGE2 = 1;
                        else if (lblRPM_DIFF2 <= 6) lblRPM_RANGE2 = 2; //3 
                        else if (lblRPM_DIFF2 <= 12) lblRPM_RANGE2 = 3;//
                        else if (lblRPM_DIFF2 <= 24) lblRPM_RANGE2 = 4;//
                        else if (lblRPM_DIFF2 <= 48) lblRPM_RANGE2 = 5;//
                        else if (lblRPM_DIFF2 <= 96) lblRPM_RANGE2 = 6; //7
                        else if (lblRPM_DIFF2 <= 192) lblRPM_RANGE2 = 7; //8
                        else if (lblRPM_DIFF2 <= 384) lblRPM_RANGE2 = 8; //9
                        else if (lblRPM_DIFF2 <= 768) lblRPM_RANGE2 = 9; //10
                        else if (lblRPM_DIFF2 <= 1536) lblRPM_RANGE2 = 10; //11
                        else if (lblRPM_DIFF2 <= 3072) lblRPM_RANGE2 = 11; //12
                        else if (lblRPM_DIFF2 <= 6144) lblRPM_RANGE2 = 12; //13
                        else if (lblRPM_DIFF2 <= 12288) lblRPM_RANGE2 = 13; //14
                        else if (lblRPM_DIFF2 <= 26576) lblRPM_RANGE2 = 14; //15
                        else if (lblRPM_DIFF2 <= 51132) lblRPM_RANGE2 = 15; //16
                        else if (lblRPM_DIFF2 <= 98304) lblRPM_RANGE2 = 16; //17
                        else if (lblRPM_DIFF2 <= 196608) lblRPM_RANGE2 = 17; //18
                        else lblRPM_RANGE2 = 10;
                        break;


                    // Positions other than 6 and 7 overwrite both range fields with 11, discarding
                    // what either profile held, and write a debug trace.
                    default:
                        this.lblRPM_RANGE = 11;
                        this.lblRPM_RANGE2 = 11;
                        System.Diagnostics.Debug.WriteLine("In default section of FigureOutTheRange... method for RPMs--shouldn't be here!");
                        break;
                }//end switch
            }
            else //134,208,211,217,241,256...,
            {
                // Versions below 208 have a single profile, so the slider is not consulted and
                // only the first pair and lblRPM_RANGE are used.
                fCPU = 15312500;
                lblRPM_END = this.lblRPM_END;
                lblRPM_START = this.lblRPM_START;
                // Same tiers as the newer-version branch. A difference of 100, for instance,
                // passes 96 but not 192 and gives 7.
                lblRPM_DIFF = lblRPM_START - lblRPM_END;
               
                //least_signif_bit_value = 255.0/RPM; end = 60*crystal_speed = 61.2MHz...
                //3062500 at END(RPM / 10) and 15312500 at START(RPM / 10)
                //7656*4 = same incrementor as GUI 2-40 scale == 7656    //((END+START)/2)*(PPcount) < 65535
                if (lblRPM_DIFF <= 1) lblRPM_RANGE = 1; //2
                else if (lblRPM_DIFF <= 3) lblRPM_RANGE = 1;
                else if (lblRPM_DIFF <= 6) lblRPM_RANGE = 2; //3 

                else if (lblRPM_DIFF <= 12) lblRPM_RANGE = 3;//
                else if (lblRPM_DIFF <= 24) lblRPM_RANGE = 4;//
                else if (lblRPM_DIFF <= 48) lblRPM_RANGE = 5;//

                else if (lblRPM_DIFF <= 96) lblRPM_RANGE = 6; //7
                else if (lblRPM_DIFF <= 192) lblRPM_RANGE = 7; //8
                else if (lblRPM_DIFF <= 384) lblRPM_RANGE = 8; //9

                else if (lblRPM_DIFF <= 768) lblRPM_RANGE = 9; //10
                else if (lblRPM_DIFF <= 1536) lblRPM_RANGE = 10; //11
                else if (lblRPM_DIFF <= 3072) lblRPM_RANGE = 11; //12

                else if (lblRPM_DIFF <= 6144) lblRPM_RANGE = 12; //13
                else if (lblRPM_DIFF <= 12288) lblRPM_RANGE = 13; //14
                else if (lblRPM_DIFF <= 26576) lblRPM_RANGE = 14; //15

                else if (lblRPM_DIFF <= 51132) lblRPM_RANGE = 15; //16
                else if (lblRPM_DIFF <= 98304) lblRPM_RANGE = 16; //17
                else if (lblRPM_DIFF <= 196608) lblRPM_RANGE = 17; //18 //distilled from Excel spreadsheet formulas 

                else lblRPM_RANGE = 10;
            }//end else villin
        }//end FigureOutTheRangeExponentBasedOnSelectedStartRPM method

        #endregion

        #region Lookup value methods
        // V CAC lowest 1, original (GUI -> lowest val) 1-2 # of programmed chunks, diff ~3 
        private int lookupGuiValueForCurrentLimit_10slider(int val)
        {
            // Reads a stored current-limit value back onto a 1 to 10 slider. Values up to 6,
            // including negatives, give 1, values from 44 to 64 give 10, and the bands between are
            // uneven, so 30 lands on 8. Anything above 64 returns CLDEFAULT.
            int timingAdvance = CLDEFAULT;
            if (val <= 6) timingAdvance = 1;
            else if (val <= 8) timingAdvance = 2;
            else if (val <= 12) timingAdvance = 3;
            else if (val <= 16) timingAdvance = 4;
            else if (val <= 20) timingAdvance = 5;
            else if (val <= 22) timingAdvance = 6;
            else if (val <= 26) timingAdvance = 7;
            else if (val <= 32) timingAdvance = 8;
            else if (val <= 43) timingAdvance = 9;
            else if (val <= 64) timingAdvance = 10;
            else timingAdvance = CLDEFAULT;
            return timingAdvance;
        }//end getGuiValueForCurrentLimit

        //SB Setback   1Kneworiginal 1-7 # of programmed chunks, diff ~1   
        private int lookupGuiValueForCurrentLimit(int val)
        {
            // Turns a stored current-limit value into a 1 to 100 position, undoing
            // lookupEscValueForCurrentLimit at each band's stored point: position 50 is stored as
            // 24, and 24 reads back as 50. Stored values of 4 or less give 1, and values past 255
            // return CLDEFAULT. Neighbouring positions can share a stored value, so not every
            // position survives a round trip: 2 and 3 both store 5, which reads back as 3.
            int timingAdvance = CLDEFAULT;
            if (val <= 4) timingAdvance = 1;
            else if (val <= 5) timingAdvance = 3;
            else if (val <= 6) timingAdvance = 5;
            else if (val <= 7) timingAdvance = 8;
            else if (val <= 8) timingAdvance = 11;
            else if (val <= 9) timingAdvance = 13;
            else if (val <= 10) timingAdvance = 15;
            else if (val <= 11) timingAdvance = 17;
            else if (val <= 12) timingAdvance = 20;
            else if (val <= 13) timingAdvance = 23;
            else if (val <= 14) timingAdvance = 25;
            else if (val <= 15) timingAdvance = 28;
            else if (val <= 16) timingAdvance = 31;
            else if (val <= 17) timingAdvance = 33;
            else if (val <= 18) timingAdvance = 35;
            else if (val <= 19) timingAdvance = 37;
            else if (val <= 20) timingAdvance = 40;
            else if (val <= 21) timingAdvance = 43;
            else if (val <= 22) timingAdvance = 45;
            else if (val <= 23) timingAdvance = 48;
            else if (val <= 24) timingAdvance = 50;
            else if (val <= 25) timingAdvance = 52;
            else if (val <= 26) timingAdvance = 55;
            else if (val <= 27) timingAdvance = 57;
            else if (val <= 28) timingAdvance = 59;
            else if (val <= 29) timingAdvance = 62;
            else if (val <= 30) timingAdvance = 64;
            else if (val <= 31) timingAdvance = 67;
            else if (val <= 32) timingAdvance = 70;
            else if (val <= 33) timingAdvance = 73;
            else if (val <= 34) timingAdvance = 76;
            else if (val <= 35) timingAdvance = 78;
            else if (val <= 36) timingAdvance = 80;
            else if (val <= 37) timingAdvance = 82;
            else if (val <= 38) timingAdvance = 84;
            else if (val <= 39) timingAdvance = 86;
            else if (val <= 40) timingAdvance = 88;
            else if (val <= 41) timingAdvance = 90;
            else if (val <= 42) timingAdvance = 92;
            else if (val <= 43) timingAdvance = 93;
            else if (val <= 47) timingAdvance = 95;
            else if (val <= 51) timingAdvance = 96;
            else if (val <= 64) timingAdvance = 97;
            else if (val <= 85) timingAdvance = 98;
            else if (val <= 128) timingAdvance = 99;
            else if (val <= 255) timingAdvance = 100;
            else timingAdvance = CLDEFAULT;
            return timingAdvance;
        }//end lookupGuiValueForCurrentLimit

        /// <summary>
        /// Turns a 1 to 100 current-limit position into the stored value, rising from 4 to 255 with
        /// the steps widening at the top: 97, 98 and 99 give 64, 85 and 128. Positions of 1 or less
        /// give 4 and anything above 100 gives 255, so the result always lies between 4 and 255.
        /// </summary>
        private int lookupEscValueForCurrentLimit(int val)
        {
            int ret = 255;
            if (val <= 1) ret = 4;
            else if (val <= 3) ret = 5;
            else if (val <= 5) ret = 6;
            else if (val <= 8) ret = 7;
            else if (val <= 11) ret = 8;
            else if (val <= 13) ret = 9;
            else if (val <= 15) ret = 10;
            else if (val <= 17) ret = 11;
            else if (val <= 20) ret = 12;
            else if (val <= 23) ret = 13;
            else if (val <= 25) ret = 14;
            else if (val <= 28) ret = 15;
            else if (val <= 31) ret = 16;
            else if (val <= 33) ret = 17;
            else if (val <= 35) ret = 18;
            else if (val <= 37) ret = 19;
            else if (val <= 40) ret = 20;
            else if (val <= 43) ret = 21;
            else if (val <= 45) ret = 22;
            else if (val <= 48) ret = 23;
            else if (val <= 50) ret = 24;
            else if (val <= 52) ret = 25;
            else if (val <= 54) ret = 26;
            else if (val <= 57) ret = 27;
            else if (val <= 60) ret = 28;
            else if (val <= 62) ret = 29;
            else if (val <= 64) ret = 30;
            else if (val <= 67) ret = 31;
            else if (val <= 70) ret = 32;
            else if (val <= 73) ret = 33;
            else if (val <= 76) ret = 34;
            else if (val <= 78) ret = 35;
            else if (val <= 82) ret = 37;
            else if (val <= 84) ret = 38;
            else if (val <= 85) ret = 39;
            else if (val <= 88) ret = 40;
            else if (val <= 90) ret = 41;
            else if (val <= 92) ret = 42;
            else if (val <= 94) ret = 43;
            else if (val <= 95) ret = 47;
            else if (val <= 96) ret = 51;
            else if (val <= 97) ret = 64;
            else if (val <= 98) ret = 85;
            else if (val <= 99) ret = 128;
            else if (val <= 100) ret = 255;
            else ret = 255;
            return ret;
        }//end lookupEscValueForCurrentLimit

        /// <summary>
        /// Reads a stored launch-boost value back onto the 30-step slider, inverting
        /// lookupEscValueForLaunchBoost277_30slider at its upper positions. Position 25 is stored
        /// as 28 and 28 reads back as 25, and position 30 is stored as 114. Stored values of 0 or
        /// below give 1, and values over 114 return LAUNCH_BOOST_DEFAULT.
        /// </summary>
        private int lookupGuiValueForLaunchBoost277_30slider(int val)
        {
            int ret = LAUNCH_BOOST_DEFAULT;

            if (val <= 0) ret = 1;
            else if (val <= 1) ret = 2;
            else if (val <= 2) ret = 3;
            else if (val <= 3) ret = 4;
            else if (val <= 4) ret = 5;
            else if (val <= 5) ret = 6;
            else if (val <= 6) ret = 7;
            else if (val <= 7) ret = 8;
            else if (val <= 8) ret = 9;
            else if (val <= 9) ret = 10;
            else if (val <= 10) ret = 11;
            else if (val <= 11) ret = 12;
            else if (val <= 12) ret = 13;
            else if (val <= 13) ret = 14;
            else if (val <= 14) ret = 15;
            else if (val <= 15) ret = 16;
            else if (val <= 16) ret = 17;
            else if (val <= 17) ret = 18;
            else if (val <= 18) ret = 19;
            else if (val <= 19) ret = 20;
            else if (val <= 21) ret = 21;
            else if (val <= 23) ret = 22;
            else if (val <= 25) ret = 23;
            else if (val <= 26) ret = 24;
            else if (val <= 28) ret = 25;
            else if (val <= 31) ret = 26;
            else if (val <= 35) ret = 27;
            else if (val <= 41) ret = 28;
            else if (val <= 60) ret = 29;
            else if (val <= 114) ret = 30;
            else ret = LAUNCH_BOOST_DEFAULT;

            return ret;

        }

        private int lookupGuiValueForLaunchBoost293_10slider(int val)
        {
            int ret = LAUNCH_BOOST_DEFAULT_293;

            // Inverse of lookupEscValueForLaunchBoost293_10slider: stored values 0 to 9 map to
            // positions 1 to 10, one apart, and negatives fall into the first tier. Anything above
            // 9 returns LAUNCH_BOOST_DEFAULT_293.
            if (val <= 0) ret = 1;// 0;//1;
            else if (val <= 1) ret = 2; //1;//2
            else if (val <= 2) ret = 3; //2;//3
            else if (val <= 3) ret = 4; //3;//4
            else if (val <= 4) ret = 5; //4;//5
            else if (val <= 5) ret = 6; //5;//6
            else if (val <= 6) ret = 7; //6;//7
            else if (val <= 7) ret = 8; //7;//8
            else if (val <= 8) ret = 9; //8;//9
            else if (val <= 9) ret = 10; //9;//10
            else ret = LAUNCH_BOOST_DEFAULT_293;

            return ret;

        }

        /// <summary>
        /// Reads a stored value for the 291 power-increment slider back to 1 to 10, undoing
        /// lookupEscValueForMaxPowerIncrement291_10slider. The band ends are exactly the values
        /// that method stores (4, 6, 8 up to 32, then 1023), so 18 gives 7 and anything from 33 to
        /// 1023 gives 10. Above 1023 the fallback is LAUNCH_BOOST_DEFAULT_2POLE_291.
        /// </summary>
        private int lookupGuiValueForMaxPowerIncrement291_10slider(int val)
        {
            int ret = LAUNCH_BOOST_DEFAULT_2POLE_291;// 
            if (val <= 4) ret = 1; //1;	//2
            else if (val <= 6) ret = 2; //2;	//3
            else if (val <= 8) ret = 3; //3;	//4
            else if (val <= 10) ret = 4; //5;	//5
            else if (val <= 12) ret = 5; //6;	//6
            else if (val <= 14) ret = 6; //7;	//7
            else if (val <= 18) ret = 7; //9;	//8
            else if (val <= 22) ret = 8; //10;	//9
            else if (val <= 32) ret = 9; //14;	//10
            else if (val <= 1023) ret = 10; //114;	//11
            else ret = LAUNCH_BOOST_DEFAULT_2POLE_291;
            return ret;
        }

        /// <summary>
        /// Stored values 1 to 9 read back unchanged, 10 to 12 all give 10, and values above 12
        /// return LAUNCH_BOOST_DEFAULT_291. lookupEscValueForMaxPowerIncrementRX8291_10slider
        /// stores position 10 as 12, so every position from 1 to 10 survives a round trip.
        /// </summary>
        private int lookupGuiValueForMaxPowerIncrementRX8291_10slider(int val)
        {
            int ret = LAUNCH_BOOST_DEFAULT_291;
            if (val <= 1) ret = 1;//1;        //2
            else if (val <= 2) ret = 2; //2;        //3
            else if (val <= 3) ret = 3; //3;        //4
            else if (val <= 4) ret = 4; //500;        //5
            else if (val <= 5) ret = 5; //6
            else if (val <= 6) ret = 6; //700;        //7
            else if (val <= 7) ret = 7; //8
            else if (val <= 8) ret = 8; //900;        //9
            else if (val <= 9) ret = 9; //1000;//1023;     //10
            else if (val <= 12) ret = 10; //114;            //11
            else ret = LAUNCH_BOOST_DEFAULT_291;
            return ret;
        }
        /// <summary>
        /// Turns a 30-step launch-boost position into the stored value. Position 1 gives 0 and each
        /// step up to 20 adds one. The steps then widen through 21, 23, 25, 26, 28, 31, 35, 41 and
        /// 60 to 114 at position 30. Positions of 1 or less give 0, and above 30 the result is
        /// ESC_LAUNCH_BOOST_DEFAULT.
        /// </summary>
        private int lookupEscValueForLaunchBoost277_30slider(int val)
        {
            int ret = ESC_LAUNCH_BOOST_DEFAULT;
            if (val <= 1) ret = 0; //1;
            else if (val <= 2) ret = 1; //2;
            else if (val <= 3) ret = 2; //3;
            else if (val <= 4) ret = 3; //4;
            else if (val <= 5) ret = 4; //5;
            else if (val <= 6) ret = 5; //6;
            else if (val <= 7) ret = 6; //7;
            else if (val <= 8) ret = 7; //8;
            else if (val <= 9) ret = 8; //9;
            else if (val <= 10) ret = 9; //10;
            else if (val <= 11) ret = 10; //11;
            else if (val <= 12) ret = 11; //12;
            else if (val <= 13) ret = 12; //13;
            else if (val <= 14) ret = 13; //14;
            else if (val <= 15) ret = 14; //15;
            else if (val <= 16) ret = 15; //16;
            else if (val <= 17) ret = 16; //17;
            else if (val <= 18) ret = 17; //18;
            else if (val <= 19) ret = 18; //19;
            else if (val <= 20) ret = 19; //20;
            else if (val <= 21) ret = 21; //21;
            else if (val <= 22) ret = 23; //22;
            else if (val <= 23) ret = 25; //23;
            else if (val <= 24) ret = 26; //24;
            else if (val <= 25) ret = 28; //25;
            else if (val <= 26) ret = 31; //26;
            else if (val <= 27) ret = 35; //27;
            else if (val <= 28) ret = 41; //28;
            else if (val <= 29) ret = 60; //29;
            else if (val <= 30) ret = 114; //30;
            else ret = ESC_LAUNCH_BOOST_DEFAULT;

            return ret;
        }

        /// <summary>
        /// Ten-step version: position n stores n - 1, so stored values run from 0 to 9. Positions
        /// of 1 or less give 0, and positions above 10 give ESC_LAUNCH_BOOST_DEFAULT_293.
        /// </summary>
        private int lookupEscValueForLaunchBoost293_10slider(int val)
        {
            int ret = ESC_LAUNCH_BOOST_DEFAULT_293;
            if (val <= 1) ret = 0; //1;
            else if (val <= 2) ret = 1; //2;
            else if (val <= 3) ret = 2; //3;
            else if (val <= 4) ret = 3; //4;
            else if (val <= 5) ret = 4; //5;
            else if (val <= 6) ret = 5; //6;
            else if (val <= 7) ret = 6; //7;
            else if (val <= 8) ret = 7; //8;
            else if (val <= 9) ret = 8; //9;
            else if (val <= 10) ret = 9; //10;

            else ret = ESC_LAUNCH_BOOST_DEFAULT_293;

            return ret;
        }
        /// <summary>
        /// Turns a 10-step power-increment position into a stored value from 2 to 114. The low end
        /// moves in small steps, and the top jumps from 20 at position 9 to 114 at position 10.
        /// Positions of 1 or less give 2, and above 10 the result is MPI_LO_DEFAULT.
        /// </summary>
        private int lookupEscValueForMaxPowerIncrement_10slider(int val)
        {
            int ret = MPI_LO_DEFAULT;
            if (val <= 1) ret = 2;
            else if (val <= 2) ret = 3;
            else if (val <= 3) ret = 5;
            else if (val <= 4) ret = 6;
            else if (val <= 5) ret = 7;
            else if (val <= 6) ret = 9;
            else if (val <= 7) ret = 11;
            else if (val <= 8) ret = 14;
            else if (val <= 9) ret = 20;
            else if (val <= 10) ret = 114;
            else ret = MPI_LO_DEFAULT;
            return ret;
        }//end lookupEscValueForMaxPowerIncrement

        private int lookupEscValueForMaxPowerIncrementRX8291_10slider(int val)
        {
            int ret = ESC_COMM_MPI_DEFAULT_RX8_291;
            // Positions 1 to 9 are stored unchanged and position 10 is stored as 12. Positions
            // below 1 give 1, and anything above 10 gives ESC_COMM_MPI_DEFAULT_RX8_291.
            if (val <= 1) ret = 1;//1;        //2
            else if (val <= 2) ret = 2; //2;        //3
            else if (val <= 3) ret = 3; //3;        //4
            else if (val <= 4) ret = 4; //5;        //5
            else if (val <= 5) ret = 5; //6
            else if (val <= 6) ret = 6; //700;        //7
            else if (val <= 7) ret = 7; //8
            else if (val <= 8) ret = 8; //900;        //9
            else if (val <= 9) ret = 9; //1000;//1023;     //10
            else if (val <= 10) ret = 12; //114;            //11
            else ret = ESC_COMM_MPI_DEFAULT_RX8_291;
            return ret;
        }
        private int lookupEscValueForMaxPowerIncrement291_10slider(int val)
        {
            int ret = ESC_COMM_MPI_DEFAULT_291;
            // Positions 1 to 6 store twice the position plus two, so 1 gives 4 and 6 gives 14.
            // Positions 7 to 9 give 18, 22 and 32, and position 10 gives 1023. Above 10 the
            // fallback is ESC_COMM_MPI_DEFAULT_291.
            if (val <= 1) ret = 4; //1;	//2
            else if (val <= 2) ret = 6; //2;	//3
            else if (val <= 3) ret = 8; //3;	//4
            else if (val <= 4) ret = 10; //5;	//5
            else if (val <= 5) ret = 12; //6;	//6
            else if (val <= 6) ret = 14; //7;	//7
            else if (val <= 7) ret = 18; //9;	//8
            else if (val <= 8) ret = 22; //10;	//9
            else if (val <= 9) ret = 32; //14;	//10
            else if (val <= 10) ret = 1023; //114;	//11
            else ret = ESC_COMM_MPI_DEFAULT_291;
            return ret;
        }
        private int lookupEscValueForMaxPowerIncrementTime_10slider(int val)
        {
            int ret = TIMEMPI_ESC_DEFAULT;
            // Turns a 10-step power-increment time position into a stored value from 26 to 255,
            // with the gaps growing toward the top: position 8 stores 85 and position 10 stores
            // 255. lookupGuiValueForTimeMPI291_10slider reads each of these back exactly. Above 10
            // the result is TIMEMPI_ESC_DEFAULT.
            if (val <= 1) ret = 26;	//2
            else if (val <= 2) ret = 29; //3
            else if (val <= 3) ret = 32; //4
            else if (val <= 4) ret = 37; //5
            else if (val <= 5) ret = 43; //6
            else if (val <= 6) ret = 51; //7
            else if (val <= 7) ret = 64; //8
            else if (val <= 8) ret = 85; //9
            else if (val <= 9) ret = 128;//10
            else if (val <= 10) ret = 255; //11
            else ret = TIMEMPI_ESC_DEFAULT;
            return ret;
        }//end lookupEscValueForMaxPowerIncrementTime

        private int lookupEscValueForMaxPowerIncrement(int val)
        {
            int ret = MPI_LO_DEFAULT;
            // Turns a 0 to 100 power-increment position into a stored value from 1 to 114. Low
            // positions share steps (4 to 8 all give 3), the middle moves one value per position,
            // and the top widens, with 99 giving 103 and 100 giving 114. Negative positions give
            // 1, and above 100 the result is MPI_LO_DEFAULT. With
            // lookupGuiValueForMaxPowerIncrement, 90 stores 54 and reads back as 90, while 50
            // stores 15 and reads back as 48, the lowest position of its band.
            if (val <= 0) ret = 1;
            else if (val <= 3) ret = 2;
            else if (val <= 8) ret = 3;
            else if (val <= 12) ret = 4;//6
            else if (val <= 16) ret = 5;
            else if (val <= 20) ret = 6;
            else if (val <= 24) ret = 7;
            else if (val <= 28) ret = 8;
            else if (val <= 32) ret = 9;
            else if (val <= 35) ret = 10;//30
            else if (val <= 38) ret = 11;
            else if (val <= 41) ret = 12;
            else if (val <= 44) ret = 13;
            else if (val <= 47) ret = 14;
            else if (val <= 50) ret = 15;
            else if (val <= 53) ret = 16;
            else if (val <= 55) ret = 17;
            else if (val <= 56) ret = 18;
            else if (val <= 57) ret = 19;
            else if (val <= 58) ret = 20;//59
            else if (val <= 59) ret = 21;//59
            else if (val <= 60) ret = 22;//59
            else if (val <= 61) ret = 23;//59
            else if (val <= 62) ret = 24;//59
            else if (val <= 63) ret = 25;//59
            else if (val <= 64) ret = 26;//59
            else if (val <= 65) ret = 27;//59
            else if (val <= 66) ret = 28;//59
            else if (val <= 67) ret = 29;//59
            else if (val <= 68) ret = 30;//59
            else if (val <= 70) ret = 31;//59
            else if (val <= 72) ret = 32;//59
            else if (val <= 74) ret = 33;//59
            else if (val <= 76) ret = 34;//59
            else if (val <= 78) ret = 35;//59
            else if (val <= 80) ret = 37;//59
            else if (val <= 82) ret = 38;//59
            else if (val <= 83) ret = 40;//59
            else if (val <= 84) ret = 41;//59
            else if (val <= 85) ret = 43;//59
            else if (val <= 86) ret = 45;//59
            else if (val <= 87) ret = 47;//59
            else if (val <= 88) ret = 49;//59
            else if (val <= 89) ret = 52;//59
            else if (val <= 90) ret = 54;//59
            else if (val <= 91) ret = 57;//59
            else if (val <= 92) ret = 61;//59
            else if (val <= 93) ret = 64;//59
            else if (val <= 94) ret = 69;//59
            else if (val <= 95) ret = 74;//59
            else if (val <= 96) ret = 79;//59
            else if (val <= 97) ret = 86;//59
            else if (val <= 98) ret = 93;//59
            else if (val <= 99) ret = 103;//59
            else if (val <= 100) ret = 114;
            else ret = MPI_LO_DEFAULT;
            return ret;
        }//end lookupEscValueForMaxPowerIncrement

        private int lookupEscValueForMaxPowerIncrementRX8_10slider(int val)
        {
            int ret = 12;
            // Ten-step RX8 version: positions 1 to 8 store themselves, 9 stores 10, and 10 stores
            // 12, which is also the value returned above 10.
            // lookupGuiValueForMaxPowerIncrementRX8_10slider maps each of these back to its
            // position.
            if (val <= 1) ret = 1;
            else if (val <= 2) ret = 2;
            else if (val <= 3) ret = 3;
            else if (val <= 4) ret = 4;//6
            else if (val <= 5) ret = 5;
            else if (val <= 6) ret = 6;
            else if (val <= 7) ret = 7;
            else if (val <= 8) ret = 8;
            else if (val <= 9) ret = 10;
            else if (val <= 10) ret = 12;
            else ret = 12;
            return ret;
        }//end lookupEscValueForMaxPowerIncrementRX8

        private int lookupEscValueForMaxPowerIncrementRX8Time_10slider(int val)
        {
            int ret = TIMEMPI_ESC_DEFAULT_RX8;
            // RX8 time table: positions 1 to 10 store values from 14 up to 128, and anything
            // beyond 10 gives TIMEMPI_ESC_DEFAULT_RX8. lookupGuiValueForRX8TimeMPI291_10slider
            // uses the same numbers as its band ends, so each position reads back unchanged.
            if (val <= 1) ret = 14;	//2
            else if (val <= 2) ret = 22; //3
            else if (val <= 3) ret = 29; //4
            else if (val <= 4) ret = 32; //5
            else if (val <= 5) ret = 37; //6
            else if (val <= 6) ret = 43; //7
            else if (val <= 7) ret = 51; //8
            else if (val <= 8) ret = 64; //9
            else if (val <= 9) ret = 85;//10
            else if (val <= 10) ret = 128; //11
            else ret = TIMEMPI_ESC_DEFAULT_RX8;
            return ret;
        }//end lookupEscValueForMaxPowerIncrementTime

        private int lookupEscValueForMaxPowerIncrementRX8(int val)
        {
            int ret = MPI_LO_DEFAULT;
            // Turns a 0 to 100 RX8 power-increment position into a stored value from 1 to 57. The
            // bottom has wide bands (up to 3 gives 1, 4 to 12 give 2), positions 79 to 95 step by
            // one, and the last five positions jump to 40, 43, 47, 52 and 57. Above 100 the result
            // is MPI_LO_DEFAULT. With lookupGuiValueForMaxPowerIncrementRX8, 90 stores 32 and
            // reads back as 90, while 50 stores 8 and reads back as 48.
            if (val <= 3) ret = 1;
            else if (val <= 12) ret = 2;
            else if (val <= 20) ret = 3;
            else if (val <= 28) ret = 4;//6
            else if (val <= 35) ret = 5;
            else if (val <= 41) ret = 6;
            else if (val <= 47) ret = 7;
            else if (val <= 53) ret = 8;
            else if (val <= 56) ret = 9;
            else if (val <= 58) ret = 10;//30
            else if (val <= 60) ret = 11;
            else if (val <= 62) ret = 12;
            else if (val <= 64) ret = 13;
            else if (val <= 66) ret = 14;
            else if (val <= 68) ret = 15;
            else if (val <= 70) ret = 16;
            else if (val <= 72) ret = 17;
            else if (val <= 74) ret = 18;
            else if (val <= 76) ret = 19;
            else if (val <= 78) ret = 20;//59
            else if (val <= 79) ret = 21;//59
            else if (val <= 80) ret = 22;//59
            else if (val <= 81) ret = 23;//59
            else if (val <= 82) ret = 24;//59
            else if (val <= 83) ret = 25;//59
            else if (val <= 84) ret = 26;//59
            else if (val <= 85) ret = 27;//59
            else if (val <= 86) ret = 28;//59
            else if (val <= 87) ret = 29;//59
            else if (val <= 88) ret = 30;//59
            else if (val <= 89) ret = 31;//59
            else if (val <= 90) ret = 32;//59
            else if (val <= 91) ret = 33;//59
            else if (val <= 92) ret = 34;//59
            else if (val <= 93) ret = 35;//59
            else if (val <= 94) ret = 36;//59
            else if (val <= 95) ret = 37;//59
            else if (val <= 96) ret = 40;//59
            else if (val <= 97) ret = 43;//59
            else if (val <= 98) ret = 47;//59
            else if (val <= 99) ret = 52;//59
            else if (val <= 100) ret = 57;
            else ret = MPI_LO_DEFAULT;
            return ret;
        }//end lookupEscValueForMaxPowerIncrementRX8

        private int lookupGuiValueForRX8TimeMPI291_10slider(int val)
        {
            int ret = TIMEMPIDEFAULTRX8;
            // Reads a stored RX8 time value back to 1 to 10, with band ends at the values
            // lookupEscValueForMaxPowerIncrementRX8Time_10slider stores. A value between two of
            // those points rounds up to the band it falls in, so 40 gives 6. Values above 128
            // return TIMEMPIDEFAULTRX8.
            if (val <= 14) ret = 1;// 2;
            else if (val <= 22) ret = 2; //3;
            else if (val <= 29) ret = 3; //4;
            else if (val <= 32) ret = 4; //5;
            else if (val <= 37) ret = 5; //6;
            else if (val <= 43) ret = 6; //7;
            else if (val <= 51) ret = 7; //8;
            else if (val <= 64) ret = 8; //9;
            else if (val <= 85) ret = 9;//10;
            else if (val <= 128) ret = 10; //11;
            else ret = TIMEMPIDEFAULTRX8;
            return ret;
        }//end getGuiValueForMaxPowerIncrementTime

        private int lookupGuiValueForRX8CurrentLimit_10slider(int val)
        {
            int timingAdvance = CLDEFAULT;
            // Reads an RX8 current-limit value back onto a 1 to 10 slider using bands of two up to
            // 8, then bands of four up to 20, then bands of three up to 32. So 20 gives 6 and 31
            // gives 10, and values above 32 return CLDEFAULT.
            if (val <= 4) timingAdvance = 1;
            else if (val <= 6) timingAdvance = 2;
            else if (val <= 8) timingAdvance = 3;
            else if (val <= 12) timingAdvance = 4;
            else if (val <= 16) timingAdvance = 5;
            else if (val <= 20) timingAdvance = 6;
            else if (val <= 23) timingAdvance = 7;
            else if (val <= 26) timingAdvance = 8;
            else if (val <= 29) timingAdvance = 9;
            else if (val <= 32) timingAdvance = 10;
            else timingAdvance = CLDEFAULT;
            return timingAdvance;
        }//end getGuiValueForCurrentLimit

        private int lookupGuiValueForTimeMPI291_10slider(int val)
        {
            int ret = TIMEMPIDEFAULT;
            // Inverse of lookupEscValueForMaxPowerIncrementTime_10slider, since its band ends are
            // exactly the values that method stores: 85 reads back as 8 and 100 as 9. Values of 26
            // or less give 1, and values above 255 give TIMEMPIDEFAULT.
            if (val <= 26) ret = 1;
            else if (val <= 29) ret = 2;
            else if (val <= 32) ret = 3;
            else if (val <= 37) ret = 4;
            else if (val <= 43) ret = 5;
            else if (val <= 51) ret = 6;
            else if (val <= 64) ret = 7;
            else if (val <= 85) ret = 8;
            else if (val <= 128) ret = 9;
            else if (val <= 255) ret = 10;
            else ret = TIMEMPIDEFAULT;
            return ret;
        }//end lookupGuiValueForMaxPowerIncrementTime

        private int lookupGuiValueForMaxPowerIncrement_10slider(int val)
        {
            int ret = 10;
            // Reads a stored power-increment value onto a 1 to 10 slider using bands of two up to
            // 12, then 13 to 15, 16 to 25, 26 to 36 and 37 to 114. The starting value and the
            // fallback above 114 are both 10, so oversized input reads as the top position.
            if (val <= 2) ret = 1;//
            else if (val <= 4) ret = 2;
            else if (val <= 6) ret = 3;
            else if (val <= 8) ret = 4;
            else if (val <= 10) ret = 5;
            else if (val <= 12) ret = 6;
            else if (val <= 15) ret = 7;
            else if (val <= 25) ret = 8;
            else if (val <= 36) ret = 9;
            else if (val <= 114) ret = 10;
            else ret = 10;
            return ret;
        }//end getGuiValueForMaxPowerIncrement

        private int lookupGuiValueForMaxPowerIncrementRX8_10slider(int val)
        {
            int ret = 8;
            // Stored values 1 to 8 read back unchanged, 9 and 10 give 9, and 11 and 12 give 10.
            // Anything above 12 takes the fallback of 8.
            if (val <= 1) ret = 1;
            else if (val <= 2) ret = 2;
            else if (val <= 3) ret = 3;
            else if (val <= 4) ret = 4;
            else if (val <= 5) ret = 5;
            else if (val <= 6) ret = 6;
            else if (val <= 7) ret = 7;
            else if (val <= 8) ret = 8;
            else if (val <= 10) ret = 9;
            else if (val <= 12) ret = 10;
            else ret = 8;
            return ret;
        }//end getGuiValueForMaxPowerIncrementRX8

        private int lookupGuiValueForMaxPowerIncrementRX8(int val)
        {
            int ret = MPIDEFAULT_RX8;
            // Reads a stored RX8 value from 1 to 57 back to a 0 to 100 position, inverting
            // lookupEscValueForMaxPowerIncrementRX8 where that method steps by one: 32 gives 90
            // and 57 gives 100. Stored values of 1 or less give 1.
            if (val <= 1) ret = 1;
            else if (val <= 2) ret = 4;
            else if (val <= 3) ret = 13;
            else if (val <= 4) ret = 21;
            else if (val <= 5) ret = 29;
            else if (val <= 6) ret = 36;
            else if (val <= 7) ret = 42;
            else if (val <= 8) ret = 48;
            else if (val <= 9) ret = 54;
            else if (val <= 10) ret = 57;
            else if (val <= 11) ret = 59;
            else if (val <= 12) ret = 61;
            else if (val <= 13) ret = 63;
            else if (val <= 14) ret = 65;
            else if (val <= 15) ret = 67;
            else if (val <= 16) ret = 69;
            else if (val <= 17) ret = 71;
            else if (val <= 18) ret = 73;
            else if (val <= 19) ret = 75;
            else if (val <= 20) ret = 77;
            else if (val <= 21) ret = 79;
            else if (val <= 22) ret = 80;
            else if (val <= 23) ret = 81;
            else if (val <= 24) ret = 82;
            else if (val <= 25) ret = 83;
            else if (val <= 26) ret = 84;
            else if (val <= 27) ret = 85;
            else if (val <= 28) ret = 86;
            else if (val <= 29) ret = 87;
            else if (val <= 30) ret = 88;
            else if (val <= 31) ret = 89;
            else if (val <= 32) ret = 90;
            else if (val <= 33) ret = 91;
            else if (val <= 34) ret = 92;
            else if (val <= 35) ret = 93;
            else if (val <= 36) ret = 94;
            else if (val <= 37) ret = 95;
            else if (val <= 40) ret = 96;
            else if (val <= 43) ret = 97;
            else if (val <= 47) ret = 98;
            else if (val <= 52) ret = 99;
            else if (val <= 57) ret = 100;
            else ret = 84;
            return ret;
        }//end lookupGuiValueForMaxPowerIncrementRX8

        private int lookupGuiValueForMaxPowerIncrement(int val)
        {
            int ret = MPIDEFAULT;
            // Reads a stored value from 1 to 114 back to a 0 to 100 position. Values of 1 or less
            // give 0, 54 gives 90, and 114 or more gives 100. A value between the points
            // lookupEscValueForMaxPowerIncrement produces rounds up to the next band, so 53 also
            // gives 90.
            if (val <= 1) ret = 0;
            else if (val <= 2) ret = 1;
            else if (val <= 3) ret = 4;
            else if (val <= 4) ret = 9;//6
            else if (val <= 5) ret = 13;
            else if (val <= 6) ret = 17;
            else if (val <= 7) ret = 21;
            else if (val <= 8) ret = 25;
            else if (val <= 9) ret = 29;
            else if (val <= 10) ret = 33;
            else if (val <= 11) ret = 36;
            else if (val <= 12) ret = 39;
            else if (val <= 13) ret = 42;
            else if (val <= 14) ret = 45;
            else if (val <= 15) ret = 48;
            else if (val <= 16) ret = 51;
            else if (val <= 17) ret = 54;
            else if (val <= 18) ret = 56;
            else if (val <= 19) ret = 57;
            else if (val <= 20) ret = 58;
            else if (val <= 21) ret = 59;
            else if (val <= 22) ret = 60;
            else if (val <= 23) ret = 61;
            else if (val <= 24) ret = 62;
            else if (val <= 25) ret = 63;
            else if (val <= 26) ret = 64;
            else if (val <= 27) ret = 65;
            else if (val <= 28) ret = 66;
            else if (val <= 29) ret = 67;
            else if (val <= 30) ret = 68;
            else if (val <= 31) ret = 69;
            else if (val <= 32) ret = 71;
            else if (val <= 33) ret = 73;
            else if (val <= 34) ret = 75;
            else if (val <= 35) ret = 77;
            else if (val <= 37) ret = 79;
            else if (val <= 38) ret = 81;
            else if (val <= 40) ret = 83;
            else if (val <= 41) ret = 84;
            else if (val <= 43) ret = 85;
            else if (val <= 45) ret = 86;
            else if (val <= 47) ret = 87;
            else if (val <= 49) ret = 88;
            else if (val <= 52) ret = 89;
            else if (val <= 54) ret = 90;
            else if (val <= 57) ret = 91;
            else if (val <= 61) ret = 92;
            else if (val <= 64) ret = 93;
            else if (val <= 69) ret = 94;
            else if (val <= 74) ret = 95;
            else if (val <= 79) ret = 96;
            else if (val <= 86) ret = 97;
            else if (val <= 93) ret = 98;
            else if (val <= 103) ret = 99;
            else if (val <= 114) ret = 100;
            else ret = 100;
            return ret;
        }//end getGuiValueForMaxPowerIncrement

        private int lookupEscValueForPowerDelay_30slider(int val)
        {
            int ret = ESC_POWER_DELAY_DEFAULT;
            // Turns a 30-step power-delay position into a stored value. Positions 1 to 23 store
            // one more than the position, and the gaps then widen through 26, 28, 32, 36, 43 and
            // 51 to 64 at position 30. Positions of 1 or less give 2, and above 30 the result is
            // ESC_POWER_DELAY_DEFAULT.
            if (val <= 1) ret = 2;
            else if (val <= 2) ret = 3;
            else if (val <= 3) ret = 4;
            else if (val <= 4) ret = 5;
            else if (val <= 5) ret = 6;
            else if (val <= 6) ret = 7;
            else if (val <= 7) ret = 8;
            else if (val <= 8) ret = 9;
            else if (val <= 9) ret = 10;
            else if (val <= 10) ret = 11;
            else if (val <= 11) ret = 12;
            else if (val <= 12) ret = 13;
            else if (val <= 13) ret = 14;
            else if (val <= 14) ret = 15;
            else if (val <= 15) ret = 16;
            else if (val <= 16) ret = 17;
            else if (val <= 17) ret = 18;
            else if (val <= 18) ret = 19;
            else if (val <= 19) ret = 20;
            else if (val <= 20) ret = 21;
            else if (val <= 21) ret = 22;
            else if (val <= 22) ret = 23;
            else if (val <= 23) ret = 24;
            else if (val <= 24) ret = 26;
            else if (val <= 25) ret = 28;
            else if (val <= 26) ret = 32;
            else if (val <= 27) ret = 36;
            else if (val <= 28) ret = 43;
            else if (val <= 29) ret = 51;
            else if (val <= 30) ret = 64;
            else ret = ESC_POWER_DELAY_DEFAULT;
            return ret;
        }//end lookupEscValueForPowerDelay_30Slider
        #endregion

	}//end FormR1 class

}//end namespace
