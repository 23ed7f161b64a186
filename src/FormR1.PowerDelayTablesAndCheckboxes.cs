/*
 * Lets a user set the motor controller from sliders, checkboxes and a setup text box, by
 * converting between slider positions, device power-delay bytes and display times. Paired lookup
 * tables turn a slider position into a device value and a device value back into a slider
 * position. A display table turns a position into a delay-time string or a scaled number. The
 * checkbox handlers write flags into the shared formattedForTrackbarCurrentUserValues array and
 * mirror each one in an lbl* field. The setup button dispatches on keywords typed into
 * textBoxSetupVersion, and otherwise exports the current setup.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using SelnoMex.Dialogs;
using Microsoft.Win32;


namespace SelnoMex
{
    public partial class FormR1 : Form
    {
        /// <summary>
        /// Maps a 0–30 slider position to the device power-delay byte by scanning thresholds from
        /// the low end. Each branch tests "val &lt;= n", so the first threshold the value fits
        /// decides the result. For example, 5 gives 7, 20 gives 26 and 29 gives 250.
        /// lookupGuiValueForPowerDelay293_30slider reverses this mapping, so both tables must be
        /// changed together.
        /// </summary>
        private int lookupEscValueForPowerDelay293_30slider(int val)
        {
            int dd;
            dd = ESC_POWER_DELAY_DEFAULT_293;

            // Any value of 1 or less, including 0 and negatives, gives the lowest device value, 3.
            if (val <= 1)
            {
                dd = 3;
            }
            else if (val <= 2)
            {
                dd = 4;
            }
            else if (val <= 3)
            {
                dd = 5;
            }
            else if (val <= 4)
            {
                dd = 6;
            }
            else if (val <= 5)
            {
                dd = 7;
            }
            else if (val <= 6)
            {
                dd = 8;
            }
            else if (val <= 7)
            {
                dd = 9;
            }
            else if (val <= 8)
            {
                dd = 10;
            }
            else if (val <= 9)
            {
                dd = 11;
            }
            else if (val <= 10)
            {
                dd = 12;
            }
            else if (val <= 11)
            {
                dd = 13;
            }
            else if (val <= 12)
            {
                dd = 14;
            }
            else if (val <= 13)
            {
                dd = 15;
            }
            else if (val <= 14)
            {
                dd = 16;
            }
            else if (val <= 15)
            {
                // Device value 17 is skipped here: position 14 gives 16 and position 15 gives 18.
                // The reverse table sends 17 and 18 to the same position.
                dd = 18;
            }
            else if (val <= 16)
            {
                dd = 19;
            }
            else if (val <= 17)
            {
                dd = 20;
            }
            else if (val <= 18)
            {
                dd = 22;
            }
            else if (val <= 19)
            {
                dd = 24;
            }
            else if (val <= 20)
            {
                dd = 26;
            }
            else if (val <= 21)
            {
                dd = 29;
            }
            else if (val <= 22)
            {
                dd = 32;
            }
            else if (val <= 23)
            {
                dd = 37;
            }
            else if (val <= 24)
            {
                dd = 43;
            }
            else if (val <= 25)
            {
                dd = 51;
            }
            else if (val <= 26)
            {
                dd = 64;
            }
            else if (val <= 27)
            {
                dd = 85;
            }
            else if (val <= 28)
            {
                // The upper positions grow steeply: 26→64, 27→85, 28→128, 29→250, 30→255. The last
                // step reaches the top of a byte.
                dd = 128;
            }
            else if (val <= 29)
            {
                dd = 250;
            }
            else if (val <= 30)
            {
                dd = 255;
            }
            else
            {
                // Only positions above 30 reach this branch and get ESC_POWER_DELAY_DEFAULT_293,
                // the same value the method starts with.
                dd = ESC_POWER_DELAY_DEFAULT_293;
            }
            return dd;
        }


        /// <summary>
        /// Reverses lookupEscValueForPowerDelay293_30slider by turning a device power-delay byte
        /// back into a slider position from 1 to 30. Each threshold equals the device value the
        /// forward table gives for that position, so a round trip keeps the position. For example,
        /// position 21 gives 29, and 29 falls in "val &lt;= 29" and gives 21 again. Device values
        /// between two thresholds round up to the next position: 30 or 31 gives 22.
        /// </summary>
        private int lookupGuiValueForPowerDelay293_30slider(int val)
        {
            int dd;
            dd = POWER_DELAY_DEFAULT_293;

            // Device values of 3 or less, including 0, all give position 1, which matches the
            // forward table's lowest output of 3.
            if (val <= 3)
            {
                dd = 1;
            }
            else if (val <= 4)
            {
                dd = 2;
            }
            else if (val <= 5)
            {
                dd = 3;
            }
            else if (val <= 6)
            {
                dd = 4;
            }
            else if (val <= 7)
            {
                dd = 5;
            }
            else if (val <= 8)
            {
                dd = 6;
            }
            else if (val <= 9)
            {
                dd = 7;
            }
            else if (val <= 10)
            {
                dd = 8;
            }
            else if (val <= 11)
            {
                dd = 9;
            }
            else if (val <= 12)
            {
                dd = 10;
            }
            else if (val <= 13)
            {
                dd = 11;
            }
            else if (val <= 14)
            {
                dd = 12;
            }
            else if (val <= 15)
            {
                dd = 13;
            }
            else if (val <= 16)
            {
                dd = 14;
            }
            else if (val <= 18)
            {
                // Both 17 and 18 give position 15 because the forward table never produces 17.
                dd = 15;
            }
            else if (val <= 19)
            {
                dd = 16;
            }
            else if (val <= 20)
            {
                dd = 17;
            }
            else if (val <= 22)
            {
                dd = 18;
            }
            else if (val <= 24)
            {
                dd = 19;
            }
            else if (val <= 26)
            {
                dd = 20;
            }
            else if (val <= 29)
            {
                dd = 21;
            }
            else if (val <= 32)
            {
                dd = 22;
            }
            else if (val <= 37)
            {
                dd = 23;
            }
            else if (val <= 43)
            {
                dd = 24;
            }
            else if (val <= 51)
            {
                dd = 25;
            }
            else if (val <= 64)
            {
                dd = 26;
            }
            else if (val <= 85)
            {
                dd = 27;
            }
            else if (val <= 128)
            {
                dd = 28;
            }
            else if (val <= 250)
            {
                dd = 29;
            }
            else if (val <= 255)
            {
                dd = 30;
            }
            else
            {
                // Device values above 255 give POWER_DELAY_DEFAULT_293. Any value that fits in a
                // byte stops at position 30 first.
                dd = POWER_DELAY_DEFAULT_293;
            }
            return dd;
        }

        /// <summary>
        /// Turns a device power-delay value into a slider position from 1 to 30 for the table that
        /// is not 293. It uses "val &lt;= n" thresholds in the same way, but the values here stop
        /// at 64 instead of 255.
        /// </summary>
        private int lookupGuiValueForPowerDelay_30slider(int val)
        {
            int dd;
            dd = POWER_DELAY_DEFAULT;

            // Zero, negatives, 1 and 2 all give position 1. The following branch exists only to
            // cover 1 and 2.
            if (val <= 0)
            {
                dd = 1;
            }
            else if (val <= 2)
            {
                dd = 1;
            }
            else if (val <= 3)
            {
                dd = 2;
            }
            else if (val <= 4)
            {
                dd = 3;
            }
            else if (val <= 5)
            {
                dd = 4;
            }
            else if (val <= 6)
            {
                dd = 5;
            }
            else if (val <= 7)
            {
                dd = 6;
            }
            else if (val <= 8)
            {
                dd = 7;
            }
            else if (val <= 9)
            {
                dd = 8;
            }
            else if (val <= 10)
            {
                dd = 9;
            }
            else if (val <= 11)
            {
                dd = 10;
            }
            else if (val <= 12)
            {
                dd = 11;
            }
            else if (val <= 13)
            {
                dd = 12;
            }
            else if (val <= 14)
            {
                dd = 13;
            }
            else if (val <= 15)
            {
                dd = 14;
            }
            else if (val <= 16)
            {
                dd = 15;
            }
            else if (val <= 17)
            {
                dd = 16;
            }
            else if (val <= 18)
            {
                dd = 17;
            }
            else if (val <= 19)
            {
                dd = 18;
            }
            else if (val <= 20)
            {
                dd = 19;
            }
            else if (val <= 21)
            {
                dd = 20;
            }
            else if (val <= 22)
            {
                dd = 21;
            }
            else if (val <= 23)
            {
                dd = 22;
            }
            else if (val <= 24)
            {
                // From here the thresholds widen, so several device values share a position: 25
                // and 26 give 24, 33 to 36 give 27, and 52 to 64 give 30.
                dd = 23;
            }
            else if (val <= 26)
            {
                dd = 24;
            }
            else if (val <= 28)
            {
                dd = 25;
            }
            else if (val <= 32)
            {
                dd = 26;
            }
            else if (val <= 36)
            {
                dd = 27;
            }
            else if (val <= 43)
            {
                dd = 28;
            }
            else if (val <= 51)
            {
                dd = 29;
            }
            else if (val <= 64)
            {
                dd = 30;
            }
            else
            {
                // Any device value above 64 gives POWER_DELAY_DEFAULT.
                dd = POWER_DELAY_DEFAULT;
            }
            return dd;
        }

        /// <summary>
        /// Gives the delay time to display for a 0–30 slider position on the 280 table, as a
        /// ready-formatted string. The values fall from "3.83" at position 1 to "0.1" at position
        /// 29. Both ends, 0 and 30, show "OFF". The decimal places vary: position 18 gives "0.4"
        /// while position 10 gives "0.70".
        /// </summary>
        private string lookupDelayTimeForPowerDelay280(int val)
        {
            string dd;
            dd = "OFF";

            // Position 0 and any negative value show "OFF".
            if (val <= 0)
            {
                dd = "OFF";
            }
            else if (val <= 1)
            {
                dd = "3.83";
            }
            else if (val <= 2)
            {
                dd = "2.55";
            }
            else if (val <= 3)
            {
                dd = "1.91";
            }
            else if (val <= 4)
            {
                dd = "1.53";
            }
            else if (val <= 5)
            {
                dd = "1.28";
            }
            else if (val <= 6)
            {
                dd = "1.09";
            }
            else if (val <= 7)
            {
                dd = "0.96";
            }
            else if (val <= 8)
            {
                dd = "0.85";
            }
            else if (val <= 9)
            {
                dd = "0.77";
            }
            else if (val <= 10)
            {
                dd = "0.70";
            }
            else if (val <= 11)
            {
                dd = "0.64";
            }
            else if (val <= 12)
            {
                dd = "0.57";
            }
            else if (val <= 13)
            {
                dd = "0.54";
            }
            else if (val <= 14)
            {
                dd = "0.51";
            }
            else if (val <= 15)
            {
                dd = "0.48";
            }
            else if (val <= 16)
            {
                dd = "0.45";
            }
            else if (val <= 17)
            {
                dd = "0.42";
            }
            else if (val <= 18)
            {
                dd = "0.4";
            }
            else if (val <= 19)
            {
                dd = "0.39";
            }
            else if (val <= 20)
            {
                dd = "0.36";
            }
            else if (val <= 21)
            {
                dd = "0.34";
            }
            else if (val <= 22)
            {
                dd = "0.33";
            }
            else if (val <= 23)
            {
                dd = "0.32";
            }
            else if (val <= 24)
            {
                dd = "0.30";
            }
            else if (val <= 25)
            {
                dd = "0.27";
            }
            else if (val <= 26)
            {
                dd = "0.24";
            }
            else if (val <= 27)
            {
                dd = "0.21";
            }
            else if (val <= 28)
            {
                dd = "0.18";
            }
            else if (val <= 29)
            {
                dd = "0.1";
            }
            else if (val <= 30)
            {
                // Position 30 shows "OFF" like position 0, so both ends of the slider are labelled
                // the same.
                dd = "OFF";
            }
            else
            {
                // Positions above 30 return early with the mixed-case "Off", which is not the
                // "OFF" used at the ends of the range.
                return "Off";
            }
            return dd;
        }

        /// <summary>
        /// Gives the delay-time display string for a 0–30 slider position on the 293 table. It
        /// falls from "6.40" at position 1 to "0.10" at position 29, with two decimal places
        /// throughout. Positions 0 and 30 show "OFF", and values above 30 return "Off".
        /// </summary>
        private string lookupDelayTimeForPowerDelay293(int val)
        {
            string dd;
            dd = "OFF";

            if (val <= 0)
            {
                dd = "OFF";
            }
            else if (val <= 1)
            {
                dd = "6.40";
            }
            else if (val <= 2)
            {
                dd = "5.10";
            }
            else if (val <= 3)
            {
                dd = "4.30";
            }
            else if (val <= 4)
            {
                dd = "3.70";
            }
            else if (val <= 5)
            {
                dd = "3.20";
            }
            else if (val <= 6)
            {
                dd = "2.90";
            }
            else if (val <= 7)
            {
                dd = "2.60";
            }
            else if (val <= 8)
            {
                dd = "2.40";
            }
            else if (val <= 9)
            {
                dd = "2.20";
            }
            else if (val <= 10)
            {
                dd = "2.00";
            }
            else if (val <= 11)
            {
                dd = "1.90";
            }
            else if (val <= 12)
            {
                dd = "1.80";
            }
            else if (val <= 13)
            {
                dd = "1.70";
            }
            else if (val <= 14)
            {
                dd = "1.60";
            }
            else if (val <= 15)
            {
                dd = "1.50";
            }
            else if (val <= 16)
            {
                dd = "1.40";
            }
            else if (val <= 17)
            {
                dd = "1.30";
            }
            else if (val <= 18)
            {
                dd = "1.20";
            }
            else if (val <= 19)
            {
                dd = "1.10";
            }
            else if (val <= 20)
            {
                dd = "1.00";
            }
            else if (val <= 21)
            {
                dd = "0.90";
            }
            else if (val <= 22)
            {
                dd = "0.80";
            }
            else if (val <= 23)
            {
                dd = "0.70";
            }
            else if (val <= 24)
            {
                dd = "0.60";
            }
            else if (val <= 25)
            {
                dd = "0.50";
            }
            else if (val <= 26)
            {
                dd = "0.40";
            }
            else if (val <= 27)
            {
                dd = "0.30";
            }
            else if (val <= 28)
            {
                dd = "0.20";
            }
            else if (val <= 29)
            {
                dd = "0.10";
            }
            else if (val <= 30)
            {
                dd = "OFF";
            }
            else
            {
                return "Off";
            }

            return dd;

        }

        /// <summary>
        /// Gives the numeric 293 delay time for a slider position, multiplied by time_factor. It
        /// follows the same steps as lookupDelayTimeForPowerDelay293. For example, position 10 with
        /// a time_factor of 1.5 gives 2.00 × 1.5 = 3.0. Positions where the string table shows
        /// "OFF" (0 or less, 30, and above 30) give 0.0 whatever the factor is, so a result of 0.0
        /// stands for "off" and not for a short delay.
        /// </summary>
        private double lookupDelayTimeForPowerDelay293Adjusted(int val, double time_factor)
        {
            double dd;
            dd = 0.0;

            if (val <= 0)
            {
                dd = 0.0;
            }
            else if (val <= 1)
            {
                dd = 6.40 * time_factor;
            }
            else if (val <= 2)
            {
                dd = 5.10 * time_factor;
            }
            else if (val <= 3)
            {
                dd = 4.30 * time_factor;
            }
            else if (val <= 4)
            {
                dd = 3.70 * time_factor;
            }
            else if (val <= 5)
            {
                dd = 3.20 * time_factor;
            }
            else if (val <= 6)
            {
                dd = 2.90 * time_factor;
            }
            else if (val <= 7)
            {
                dd = 2.60 * time_factor;
            }
            else if (val <= 8)
            {
                dd = 2.40 * time_factor;
            }
            else if (val <= 9)
            {
                dd = 2.20 * time_factor;
            }
            else if (val <= 10)
            {
                dd = 2.00 * time_factor;
            }
            else if (val <= 11)
            {
                dd = 1.90 * time_factor;
            }
            else if (val <= 12)
            {
                dd = 1.80 * time_factor;
            }
            else if (val <= 13)
            {
                dd = 1.70 * time_factor;
            }
            else if (val <= 14)
            {
                dd = 1.60 * time_factor;
            }
            else if (val <= 15)
            {
                dd = 1.50 * time_factor;
            }
            else if (val <= 16)
            {
                dd = 1.40 * time_factor;
            }
            else if (val <= 17)
            {
                dd = 1.30 * time_factor;
            }
            else if (val <= 18)
            {
                dd = 1.20 * time_factor;
            }
            else if (val <= 19)
            {
                dd = 1.10 * time_factor;
            }
            else if (val <= 20)
            {
                dd = 1.00 * time_factor;
            }
            else if (val <= 21)
            {
                dd = 0.90 * time_factor;
            }
            else if (val <= 22)
            {
                dd = 0.80 * time_factor;
            }
            else if (val <= 23)
            {
                dd = 0.70 * time_factor;
            }
            else if (val <= 24)
            {
                dd = 0.60 * time_factor;
            }
            else if (val <= 25)
            {
                dd = 0.50 * time_factor;
            }
            else if (val <= 26)
            {
                dd = 0.40 * time_factor;
            }
            else if (val <= 27)
            {
                dd = 0.30 * time_factor;
            }
            else if (val <= 28)
            {
                dd = 0.20 * time_factor;
            }
            else if (val <= 29)
            {
                dd = 0.10 * time_factor;
            }
            else if (val <= 30)
            {
                // Position 30 is not multiplied by the factor. It gives 0.0, which matches "OFF"
                // in the string table.
                dd = 0.0;
            }
            else
            {
                return 0.0;
            }

            return dd;

        }

        /// <summary>
        /// Maps a 0–100 power slider to a device byte with "val &lt;= n" thresholds. Most steps
        /// cover two or three positions: 50 gives 24, and 60 gives 28. For example, 9, 10 and 11
        /// all give 8. Values of 1 or less, including negatives, give 4.
        /// </summary>
        private int lookupEscValueForPower(int val)
        {
            int dd;
            dd = ESC_POWER_DELAY_DEFAULT;

            if (val <= 1)
            {
                dd = 4;
            }
            else if (val <= 3)
            {
                dd = 5;
            }
            else if (val <= 5)
            {
                dd = 6;
            }
            else if (val <= 8)
            {
                dd = 7;
            }
            else if (val <= 11)
            {
                dd = 8;
            }
            else if (val <= 13)
            {
                dd = 9;
            }
            else if (val <= 15)
            {
                dd = 10;
            }
            else if (val <= 17)
            {
                dd = 11;
            }
            else if (val <= 20)
            {
                dd = 12;
            }
            else if (val <= 23)
            {
                dd = 13;
            }
            else if (val <= 25)
            {
                dd = 14;
            }
            else if (val <= 28)
            {
                dd = 15;
            }
            else if (val <= 31)
            {
                dd = 16;
            }
            else if (val <= 33)
            {
                dd = 17;
            }
            else if (val <= 35)
            {
                dd = 18;
            }
            else if (val <= 37)
            {
                dd = 19;
            }
            else if (val <= 40)
            {
                dd = 20;
            }
            else if (val <= 43)
            {
                dd = 21;
            }
            else if (val <= 45)
            {
                dd = 22;
            }
            else if (val <= 48)
            {
                dd = 23;
            }
            else if (val <= 50)
            {
                dd = 24;
            }
            else if (val <= 52)
            {
                dd = 25;
            }
            else if (val <= 54)
            {
                dd = 26;
            }
            else if (val <= 57)
            {
                dd = 27;
            }
            else if (val <= 60)
            {
                dd = 28;
            }
            else if (val <= 62)
            {
                dd = 29;
            }
            else if (val <= 64)
            {
                dd = 30;
            }
            else if (val <= 67)
            {
                dd = 31;
            }
            else if (val <= 70)
            {
                dd = 32;
            }
            else if (val <= 73)
            {
                dd = 33;
            }
            else if (val <= 76)
            {
                dd = 34;
            }
            else if (val <= 78)
            {
                dd = 35;
            }
            else if (val <= 82)
            {
                // Device value 36 is never produced: positions 77–78 give 35 and 79–82 give 37.
                dd = 37;
            }
            else if (val <= 84)
            {
                dd = 38;
            }
            else if (val <= 85)
            {
                dd = 39;
            }
            else if (val <= 88)
            {
                dd = 40;
            }
            else if (val <= 90)
            {
                dd = 41;
            }
            else if (val <= 92)
            {
                dd = 42;
            }
            else if (val <= 94)
            {
                dd = 43;
            }
            else if (val <= 95)
            {
                // From position 95 up, each position jumps further: 95→47, 96→51, 97→64, 98→85,
                // 99→128, and 100→255, the top of a byte.
                dd = 47;
            }
            else if (val <= 96)
            {
                dd = 51;
            }
            else if (val <= 97)
            {
                dd = 64;
            }
            else if (val <= 98)
            {
                dd = 85;
            }
            else if (val <= 99)
            {
                dd = 128;
            }
            else if (val <= 100)
            {
                dd = 255;
            }
            else
            {
                // Any value above 100 gives ESC_POWER_DELAY_DEFAULT, the same value the method
                // starts with.
                dd = ESC_POWER_DELAY_DEFAULT;
            }
            return dd;
        }




        /// <summary>
        /// Menu shortcut that only sets the checkbox. If the value actually changes, the checkbox
        /// raises CheckedChanged, and checkBoxMotorReverse_CheckedChanged then stores the direction
        /// and updates the label.
        /// </summary>
        private void toolStripMotorDirectionNormal_Click(Object sender, EventArgs e)
        {
            checkBoxMotorReverse.Checked = false;
        }

        /// <summary>
        /// Sets the reverse checkbox. The direction value and the dashboard label are then updated
        /// in checkBoxMotorReverse_CheckedChanged, not here.
        /// </summary>
        private void toolStripMotorDirectionRev_Click(Object sender, EventArgs e)
        {
            checkBoxMotorReverse.Checked = true;
        }

        /// <summary>
        /// Keeps the direction flag in the shared array, the lblDIR field and the dashboard label
        /// in step with the checkbox: 0 and "Normal" when unchecked, 1 and "Reverse" when checked.
        /// The menu items and direct clicks both come through here.
        /// </summary>
        private void checkBoxMotorReverse_CheckedChanged(Object sender, EventArgs e)
        {
            if (checkBoxMotorReverse.Checked == false)
            {
                formattedForTrackbarCurrentUserValues[direction] = 0;
                lblDIR = 0;
                labelDashMotorDirection.Text = "Motor Direction: Normal";
            }
            else
            {
                formattedForTrackbarCurrentUserValues[direction] = 1;
                lblDIR = 1;
                labelDashMotorDirection.Text = "Motor Direction: Reverse";
            }
        }

        /// <summary>
        /// Writes the brake checkbox state as 0 or 1 to the stock_brakes_enabled slot of the shared
        /// array, and mirrors it in lblSBR.
        /// </summary>
        private void checkBoxStockBrakes_CheckedChanged(Object sender, EventArgs e)
        {
            if (checkBoxStockBrakes.Checked == false)
            {
                formattedForTrackbarCurrentUserValues[stock_brakes_enabled] = 0;
                lblSBR = 0;
            }
            else
            {
                formattedForTrackbarCurrentUserValues[stock_brakes_enabled] = 1;
                lblSBR = 1;
            }
        }

        /// <summary>
        /// Writes the checkbox state as 0 or 1 to the active_drag slot of the shared array, and
        /// mirrors it in lblADB.
        /// </summary>
        private void checkBoxActiveDrag_CheckedChanged(Object sender, EventArgs e)
        {
            if (checkBoxActiveDrag.Checked == false)
            {
                formattedForTrackbarCurrentUserValues[active_drag] = 0;
                lblADB = 0;
            }
            else
            {
                formattedForTrackbarCurrentUserValues[active_drag] = 1;
                lblADB = 1;
            }
        }

        /// <summary>
        /// Changes only bit 0, the enable bit, of the variable_brake slot, so the other fields
        /// packed into that slot are kept. It records the enable state separately in lblVBF_EN.
        /// </summary>
        private void checkBoxVariableBrakeEnable_CheckedChanged(Object sender, EventArgs e)
        {
            var temp16 = 0;


            if (checkBoxVariableBrakeEnable.Checked == false)
            {
                // Masking with 0b11111110 clears bit 0. For example, 0xA5 becomes 0xA4.
                temp16 = (formattedForTrackbarCurrentUserValues[variable_brake] & 0b11111110);
                formattedForTrackbarCurrentUserValues[variable_brake] = temp16;
                lblVBF_EN = 0;
            }
            else
            {
                // OR with 0b00000001 sets bit 0. For example, 0xA4 becomes 0xA5.
                temp16 = (formattedForTrackbarCurrentUserValues[variable_brake] | 0b00000001);
                formattedForTrackbarCurrentUserValues[variable_brake] = temp16;
                lblVBF_EN = 1;
            }
        }

        /// <summary>
        /// Handles the one-cell battery option in two ways, depending on the device version.
        /// Version 208 or later uses a one_cell_mode flag. Older devices instead get values written
        /// into textBox1–textBox3. Both paths then refresh the timing-profile display and, unless
        /// suppressed, show a caution about the voltage cutoff.
        /// </summary>
        private void checkBox1SLipo_CheckedChanged(object sender, EventArgs e)
        {
            // Convert.ToInt16 throws a FormatException if strdeviceVersion is not a number, and
            // gives 0 for null, so the handler needs a version string to have been read before it
            // runs.
            var version_check = Convert.ToInt16(strdeviceVersion);


            if (checkBox1SLipo.Checked == false)
            {
                // At 208 or later, unchecking clears both the shared-array slot and lblONES.
                if (version_check >= 208)
                {
                    formattedForTrackbarCurrentUserValues[one_cell_mode] = 0;
                    lblONES = 0;

                }
                else
                {
                    // Older devices get their three text boxes reset from defaultvalues for the
                    // throttle-reduce and pulse-skip voltages, with the fixed value 10 placed in
                    // between.
                    textBox1.Text = Convert.ToString(defaultvalues[throttle_reduce_voltage]);
                    textBox2.Text = Convert.ToString(10);
                    textBox3.Text = Convert.ToString(defaultvalues[pulse_skip_voltage]);
                }

                // The refresh runs only while lblTPRO is below TPROMAX - 1, so the profile at the
                // top of the range is not redrawn from here.
                if (lblTPRO < TPROMAX - 1)
                {
                    UpdateDashControlsToShowTimingProfileValues(lblTPRO);
                }


                // When suppressLipoCheckboxEvent is true, no message box appears. Code that sets
                // the checkbox can then change it without the user seeing the caution. Either way,
                // the stored values above have already changed.
                if (suppressLipoCheckboxEvent == false)
                {
                    var msgbox = 5;
                    string retStr;
                    retStr = CustomMessageBox.MyMessageBox.ShowBox(msgbox, "Caution! \n Voltage Cutoff has not been set-- set the Voltage Cutoff to the desired setting before driving!", 255, 255, 0);
                    if (retStr.Equals("1"))
                    {
                    }
                    if (retStr.Equals("2"))
                    {
                    }
                }
            }
            else
            {
                // At 208 or later, checking sets both the shared-array slot and lblONES.
                if (version_check >= 208)
                {
                    formattedForTrackbarCurrentUserValues[one_cell_mode] = 1;
                    lblONES = 1;
                }
                else
                {
                    // Older devices get the fixed values 10, 0 and 2 in the three text boxes in
                    // place of the defaults.
                    textBox1.Text = Convert.ToString(10);
                    textBox2.Text = Convert.ToString(0);
                    textBox3.Text = Convert.ToString(2);
                }

                if (lblTPRO < TPROMAX - 1)
                {
                    UpdateDashControlsToShowTimingProfileValues(lblTPRO);
                }

                if (suppressLipoCheckboxEvent == false)
                {
                    var msgbox = 5;
                    string retStr;
                    retStr = CustomMessageBox.MyMessageBox.ShowBox(msgbox, "Caution! \n Voltage Cutoff has not been set-- set the Voltage Cutoff to the desired setting before driving!", 255, 255, 0);
                    if (retStr.Equals("1"))
                    {
                    }
                    if (retStr.Equals("2"))
                    {
                    }
                }
            }
        }
     

        private void buttonViewAllVersions_KeyUp(Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            
        }

       
        /// <summary>
        /// Runs one of several service actions chosen by the exact, case-sensitive text in
        /// textBoxSetupVersion. Any text that matches no keyword, including an empty box, falls to
        /// the last branch and exports the current setup. Keywords that read from the device
        /// (serial, time, date, type, settings, curve) call _commDev directly, so they need a
        /// working device link when used.
        /// </summary>
        private void buttonExportSetupShowHiddenMenus()
        {
            var msgbox = 5;
            string retStr;

            // "help" builds one long text from pieces: a list of the other keywords, then
            // step-by-step service procedures. It shows the text in the debug box.
            if (textBoxSetupVersion.Text == "help")
            {
                string HelpString1;
                string curveHelpStr;
                string sensoredHelpStr;
                string serialHelpStr;
                string timeHelpStr;
                string dateHelpStr;
                string typeHelpStr;
                string notesHelpStr;
                string infoHelpStr;
                string mixHelpStr;
                string settingsHelpStr;
                string helpStr1;
                string helpStr2;
                string helpStr3;
                string helpStr4;
                string helpStr5;
                string helpStr6;
                string helpStr7;
                string helpStr8;
                string helpStr9;
                string helpStr10;
                string helpStr11;
                string helpStr12;
                string helpStr13;
                string helpStr14;
                string helpStr15;
                string helpStr16;
                string helpStr17;
                string helpStr18;
                string helpStr19;
                string helpStr20;
                string AlertStr;
                HelpString1 = "List of Commands: \n\n";
                curveHelpStr = "curve\n\n\n";
                sensoredHelpStr = "sensored \n\n";
                serialHelpStr = "serial \n\n";
                timeHelpStr = "time \n\n";
                dateHelpStr = "date \n\n";
                typeHelpStr = "type \n\n";
                notesHelpStr = "notes \n\n";
                infoHelpStr = "info \n\n";
                mixHelpStr = "mix \n\n";
                settingsHelpStr = "settings \n\n";
                helpStr1 = "\n Other Tools: \n\n";
                helpStr2 = "View BEC in the datalogs: In Windows, create a new file on your desktop named 'showbec.tek'.  ";
                helpStr3 = "Now in the HotWire datalog window, download the data from the ESC.  ";
                helpStr4 = "Now use the 'Open File' menu item to browse to/open the file you created (showbec.tek) \n\n";
                helpStr5 = "Capture ESC data: In the datalog window download the data from the ESC.  ";
                helpStr6 = "Now select the 'Save File' menu item and browse to where you want to save the data file to.  ";
                helpStr7 = "In the 'File Name' area, type the 3 letters 'svc' and hit the Save button. File will be named with ESC SN and date. \n\n";
                helpStr8 = "Override Comm MPI: On Setup Tab, use keyword 'torque' and put the override value (example 1023) in the 'Driver' text field below.  ";
                helpStr9 = "When 'Apply' is pressed, the value in the 'Driver' field will be converted to ESC vals and placed in [56] & [57].  ";
                helpStr10 = "When reading settings, the Torque slider will show Max, to go back to Torque slider values, remove the word 'torque' from the Setup tab. \n\n";
                helpStr11 = "Android Bluetooth Address:  Used to manually connect to a HotWire 3.0 on an Android device.  \n";
                helpStr12 = "Have customer download the App named Bluetooth LE Scanner.  ";
                helpStr13 = "Tell customer to turn on their ESC, make sure the HotWire 3.0 is powered up, then have them run the Bluetooth LE Scanner app and give the BD Address to you.  ";
                helpStr14 = "Write down the sequence, including the colons.  Now you will need to generate a code to give to them.  ";
                helpStr15 = "Tell the customer to start the HotWire app and go to Bind->Edit Devices and put the cursor in the red box, a keyboard should pop up.  ";
                helpStr16 = "You will need to close this Help Window to proceed, then do the following: \n1. Type 'bluetooth' in the 'Version' text field.\n";
                helpStr17 = "2. In the 'Driver' text field, type the sequence that you wrote down, all letters should be UPPERCASE and it should be 17 characters long including the colons.  \n";
                helpStr18 = "3. Click the button 'Export Setup' a box should appear with a sequence of 19 characters, give that sequence to the customer to type into their device.  \n";
                helpStr19 = "4. Tell the customer to click 'Save Changes' then click 'Done' then open the side menu and click 'Connect'. \n\n";
                helpStr20 = "View Reset Source in Data Logs:  In Data Log Window, press and hold the CTRL button then download the data.  \n";

                // Joins the strings in a fixed order. The keyword list comes first and the
                // procedures follow it, numbered as they are shown.
                AlertStr= "" + HelpString1 + curveHelpStr + sensoredHelpStr + serialHelpStr + timeHelpStr + dateHelpStr + typeHelpStr + notesHelpStr + infoHelpStr + mixHelpStr + settingsHelpStr
                    + helpStr1 + helpStr2 + helpStr3 + helpStr4 + helpStr5 + helpStr6 + helpStr7 + helpStr8 + helpStr9 + helpStr10 + helpStr11
                    + helpStr12 + helpStr13 + helpStr14 + helpStr15 + helpStr16 + helpStr17 + helpStr18 + helpStr19 + helpStr20;
                retStr = SelnoMex.Dialogs.DebugMessageBox.ShowBox(AlertStr, 0, 0, 0);
            }
            else if (textBoxSetupVersion.Text == "notes")
            {
                // "notes" chooses one release-note string by exact device version. The same
                // version parsing applies, so a non-numeric version string throws here.
                var ver = Convert.ToInt16(strdeviceVersion);
                if (ver == 254)
                {
                    string mainVerChangesStr;
                    string ver254ChangesStr;
                    string ver254DtlChangesStr;
                    mainVerChangesStr = hotwire_changes_10_24_x;
                    ver254ChangesStr = firmware_changes_254_x;
                    ver254DtlChangesStr = firmware_changes_254_x_detail;
                    retStr = SelnoMex.Dialogs.DebugMessageBox.ShowBox(mainVerChangesStr + ver254ChangesStr + ver254DtlChangesStr, 0, 0, 0);
                }
                else if (ver == 255)
                {
                    string mainVerChangesStr;
                    mainVerChangesStr = hotwire_changes_10_26_x;
                    retStr = SelnoMex.Dialogs.DebugMessageBox.ShowBox(mainVerChangesStr, 0, 0, 0);
                }
                else if (ver == 257)
                {
                    string mainVerChangesStr;
                    mainVerChangesStr = hotwire_changes_10_28_x;
                    retStr = SelnoMex.Dialogs.DebugMessageBox.ShowBox(mainVerChangesStr, 0, 0, 0);
                }
                else if (ver == 258)
                {
                    string mainVerChangesStr;
                    mainVerChangesStr = hotwire_changes_10_31_x;
                    retStr = SelnoMex.Dialogs.DebugMessageBox.ShowBox(mainVerChangesStr, 0, 0, 0);
                }
                else if (ver == 259)
                {
                    string mainVerChangesStr;
                    mainVerChangesStr = hotwire_changes_10_33_x;
                    retStr = SelnoMex.Dialogs.DebugMessageBox.ShowBox(mainVerChangesStr, 0, 0, 0);
                }
                else if (ver == 260)
                {
                    string mainVerChangesStr;
                    mainVerChangesStr = hotwire_changes_10_34_x;
                    retStr = SelnoMex.Dialogs.DebugMessageBox.ShowBox(mainVerChangesStr, 0, 0, 0);
                }
                else if (ver == 262)
                {
                    string mainVerChangesStr;
                    mainVerChangesStr = hotwire_changes_11_38_x;
                    retStr = SelnoMex.Dialogs.DebugMessageBox.ShowBox(mainVerChangesStr, 0, 0, 0);
                }
                else if (ver == 267)
                {
                    string mainVerChangesStr;
                    mainVerChangesStr = hotwire_changes_12_41_x;
                    retStr = SelnoMex.Dialogs.DebugMessageBox.ShowBox(mainVerChangesStr, 0, 0, 0);
                }
                else if (ver == 269)
                {
                    string mainVerChangesStr;
                    mainVerChangesStr = hotwire_changes_12_43_x;
                    retStr = SelnoMex.Dialogs.DebugMessageBox.ShowBox(mainVerChangesStr, 0, 0, 0);
                }
                else if (ver == 270)
                {
                    string mainVerChangesStr;
                    mainVerChangesStr = hotwire_changes_13_4_x;
                    retStr = SelnoMex.Dialogs.DebugMessageBox.ShowBox(mainVerChangesStr, 0, 0, 0);
                }
                else if (ver == 271)
                {
                    string mainVerChangesStr;
                    mainVerChangesStr = hotwire_changes_14_1_x;
                    retStr = SelnoMex.Dialogs.DebugMessageBox.ShowBox(mainVerChangesStr, 0, 0, 0);
                }
                else if (ver == 272)
                {
                    string mainVerChangesStr;
                    mainVerChangesStr = hotwire_changes_15_5_x;
                    retStr = SelnoMex.Dialogs.DebugMessageBox.ShowBox(mainVerChangesStr, 0, 0, 0);
                }
                else if (ver == 273)
                {
                    string mainVerChangesStr;
                    mainVerChangesStr = hotwire_changes_15_6_x;
                    retStr = SelnoMex.Dialogs.DebugMessageBox.ShowBox(mainVerChangesStr, 0, 0, 0);
                }
                else if (ver == 274)
                {
                    string mainVerChangesStr;
                    mainVerChangesStr = hotwire_changes_15_7_x;
                    retStr = SelnoMex.Dialogs.DebugMessageBox.ShowBox(mainVerChangesStr, 0, 0, 0);
                }
                else if (ver == 275)
                {
                    string mainVerChangesStr;
                    mainVerChangesStr = hotwire_changes_15_8_x;
                    retStr = SelnoMex.Dialogs.DebugMessageBox.ShowBox(mainVerChangesStr, 0, 0, 0);
                }
                else if (ver == 276)
                {
                    string mainVerChangesStr;
                    mainVerChangesStr = hotwire_changes_15_11_x;
                    retStr = SelnoMex.Dialogs.DebugMessageBox.ShowBox(mainVerChangesStr, 0, 0, 0);
                }
                else if (ver == 279)
                {
                    string mainVerChangesStr;
                    mainVerChangesStr = hotwire_changes_15_18_x;
                    retStr = SelnoMex.Dialogs.DebugMessageBox.ShowBox(mainVerChangesStr, 0, 0, 0);
                }
                else if (ver == 280)
                {
                    string mainVerChangesStr;
                    mainVerChangesStr = hotwire_changes_15_23_x;
                    retStr = SelnoMex.Dialogs.DebugMessageBox.ShowBox(mainVerChangesStr, 0, 0, 0);
                }
                else if (ver == 282)
                {
                    string mainVerChangesStr;
                    mainVerChangesStr = hotwire_changes_15_27_x;
                    retStr = SelnoMex.Dialogs.DebugMessageBox.ShowBox(mainVerChangesStr, 0, 0, 0);
                }
                else if (ver == 285)
                {
                    string mainVerChangesStr;
                    mainVerChangesStr = hotwire_changes_15_28_x;
                    retStr = SelnoMex.Dialogs.DebugMessageBox.ShowBox(mainVerChangesStr, 0, 0, 0);
                }
                else if (ver == 286)
                {
                    string mainVerChangesStr;
                    mainVerChangesStr = hotwire_changes_15_29_x;
                    retStr = SelnoMex.Dialogs.DebugMessageBox.ShowBox(mainVerChangesStr, 0, 0, 0);
                }
                else if (ver == 289)
                {
                    string mainVerChangesStr;
                    mainVerChangesStr = hotwire_changes_15_30_x;
                    retStr = SelnoMex.Dialogs.DebugMessageBox.ShowBox(mainVerChangesStr, 0, 0, 0);
                }
                else if (ver == 293 || ver == 291)
                {
                    // Versions 291 and 293 share one set of notes.
                    string mainVerChangesStr;
                    mainVerChangesStr = hotwire_changes_15_32_x;
                    retStr = SelnoMex.Dialogs.DebugMessageBox.ShowBox(mainVerChangesStr, 0, 0, 0);
                }
                else if (ver == 295)
                {
                    string mainVerChangesStr;
                    mainVerChangesStr = hotwire_changes_15_35_x;
                    retStr = SelnoMex.Dialogs.DebugMessageBox.ShowBox(mainVerChangesStr, 0, 0, 0);
                }
                else
                {
                    // Any version without its own branch, such as 256 or 290, shows a fixed
                    // message saying that no notes exist.
                    string mainVerChangesStr;
                    mainVerChangesStr = "No version notes are available for this version!";
                    retStr = SelnoMex.Dialogs.DebugMessageBox.ShowBox(mainVerChangesStr, 0, 0, 0);
                }
            }
            else if (textBoxSetupVersion.Text == "sensored")
            {
                // "sensored" makes four groups of normally hidden timing controls visible, then
                // explains in a message that the form may hide them again after some adjustments.
                ShowSensoredOnlyControls();
                ShowBoostControls();
                ShowStartEndRPMControls();
                ShowTurboBoostControls();

                string sensoredStr00;
                string sensoredStr01;
                string sensoredStr02;
                string AlertStr10;
                sensoredStr00 = "OK, when you go to the Timing Tab, MAKE SURE TO SELECT C1 or C2 FIRST, then select 'Sensored Only' and make your adjustment. \n\n";
                sensoredStr01 = "When some adjustments are made, the controls might disappear (re-hide) and you will have go to the Setup tab and click Export Setup again. \n\n";
                sensoredStr02 = "Apologize, this is hard to use, the GUI updates frequently and wants to re-hide invalid controls. \n\n";
                AlertStr10 = "" + sensoredStr00 + sensoredStr01 + sensoredStr02 + "";
                retStr = SelnoMex.Dialogs.DebugMessageBox.ShowBox(AlertStr10, 0, 0, 0);

            }
            else if (textBoxSetupVersion.Text == "reset")
            {
                // "reset" sends the reset packet at once, without any confirmation.
                SendResetPacket();
            }
            else if (textBoxSetupVersion.Text == "decrypt")
            {
                // "decrypt" builds a UserProfile from the setup text and the device values, then
                // saves it with encryption turned off and with backup turned on.
                bool EncryptDataOption = false;
                bool backUpThisDeviceData = true;


                var strUpData = formatSetupText();

                bool getDefaults = true;
                Byte[] pendPdoDataFromDevice1 = new byte[100];
                // ConvertValuesToGiveToESC with getDefaults set to true returns a new array that
                // replaces the 100-byte buffer allocated just above it.
                pendPdoDataFromDevice1 = ConvertValuesToGiveToESC(getDefaults);



                int deviceversion = Convert.ToInt16(strdeviceVersion);
                // The cast to byte keeps only the low eight bits in the default unchecked context.
                // For example, version 293 is stored as 37 (293 − 256).
                pendPdoDataFromDevice1[version_location] = (byte)deviceversion;
                UserProfile upRestored = new UserProfile(strUpData, pendPdoDataFromDevice1, strdeviceType);


                // The form is hidden while SaveUserProfileData runs and shown again afterward. If
                // the save throws, the form stays hidden.
                this.Visible = false;


                bool backUpAction = backUpThisDeviceData;
                upRestored.SetSaveUserProfileDataEncryption(EncryptDataOption);
                upRestored.SaveUserProfileData(backUpAction);


                this.Visible = true;
            }
            else if (textBoxSetupVersion.Text == "mix")
            {
                // "mix" shows the timing-mix controls and hides the motor-type controls.
                ShowTimingMixControls();
                HideMotorTypeControls();
            }
            else if (textBoxSetupVersion.Text == "hide")
            {
                // "hide" reverses the "sensored" and "mix" keywords: it hides every special
                // control group and shows the motor-type controls again.
                HideActiveBrakeControls();
                HideSensoredOnlyControls();
                HideBoostControls();
                HideStartEndRPMControls();
                HideTurboBoostControls();
                HideSpecModeControls();
                HideTimingMixControls();
                ShowMotorTypeControls();

            }
            else if (textBoxSetupVersion.Text == "casey")
            {
                retStr = CustomMessageBox.MyMessageBox.ShowBox(msgbox, "Nice try dick, lol!", 255, 0, 0);
            }
            else if (textBoxSetupVersion.Text == "thetruth")
            {


            }
            else if (textBoxSetupVersion.Text == "prez")
            {

                retStr = CustomMessageBox.MyMessageBox.ShowBox(msgbox, "Give Pat a raise", 255, 0, 0);
            }
            else if (textBoxSetupVersion.Text == "serial")
            {
                string serialNum;
                // "serial", "time", "date" and "type" each make one _commDev query and show the
                // returned string in a message box.
                serialNum = _commDev.GetSerialNumber();
                retStr = CustomMessageBox.MyMessageBox.ShowBox(msgbox, "Serial Number: " + serialNum, 255, 0, 0);
            }
            else if (textBoxSetupVersion.Text == "time")
            {
                string TotalOnTime;
                TotalOnTime = _commDev.GetOnTime();
                retStr = CustomMessageBox.MyMessageBox.ShowBox(msgbox, "Total on Time: " + TotalOnTime, 255, 0, 0);
            }
            else if (textBoxSetupVersion.Text == "date")
            {
                string BornDate;
                BornDate = _commDev.GetDateStamp();
                retStr = CustomMessageBox.MyMessageBox.ShowBox(msgbox, "Born on: " + BornDate, 255, 0, 0);
            }
            else if (textBoxSetupVersion.Text == "type")
            {
                string BLvers;
                BLvers = _commDev.GetBootloaderVersion();
                retStr = CustomMessageBox.MyMessageBox.ShowBox(msgbox, BLvers, 255, 0, 0);
            }
            else if (textBoxSetupVersion.Text == "settings")
            {
                // "settings" dumps the device's program values as numbered "Location[n] = value"
                // lines. It reads 7 blocks, or 8 from version 254, calling GetProgramValues with
                // the block index 0, 1, 2 and so on.
                var sb = new StringBuilder();
                int loopCounter = 7;
                var startValue = 0;
                int counter = 0;
                int counterMax = 64;
                Byte[] gVals = new byte[8];
                var Devicever = Convert.ToInt16(strdeviceVersion);

                // With 8 bytes per block, 7 blocks give Location[0]–[55] and 8 blocks give
                // Location[0]–[63].
                if (Devicever >= 254)
                {
                    loopCounter = 8;
                }

                for (var i = 0; i < loopCounter; i++)
                {

                    gVals = _commDev.GetProgramValues(startValue);

                    foreach (var o in gVals)
                    {
                        // counterMax stops the listing after 64 entries, so blocks longer than 8
                        // bytes cannot push it past Location[63].
                        if (counter < counterMax)
                        {
                            string loc;
                            loc = "Location[" + counter + "] = ";
                            sb.Append(loc);
                            sb.AppendLine(Convert.ToString(o));
                            counter++;
                        }


                    }
                    // startValue is the block index passed to the device and goes up once per
                    // block. counter numbers each byte across all blocks.
                    startValue++;
                }


                retStr = SelnoMex.Dialogs.DebugMessageBox.ShowBox("" + sb + "", 0, 0, 0);
            }
            else if (textBoxSetupVersion.Text == "curve")
            {
                // "curve" uses the same block-reading and numbering as "settings", but reads
                // throttle values through GetThrottleValues.
                var sb = new StringBuilder();
                int loopCounter = 7;
                var startValue = 0;
                int counter = 0;
                int counterMax = 64;
                Byte[] gVals = new byte[8];
                var Devicever = Convert.ToInt16(strdeviceVersion);

                if (Devicever >= 254)
                {
                    loopCounter = 8;
                }

                for (var i = 0; i < loopCounter; i++)
                {

                    gVals = _commDev.GetThrottleValues(startValue);

                    foreach (var o in gVals)
                    {
                        if (counter < counterMax)
                        {
                            string loc;
                            loc = "Location[" + counter + "] = ";
                            sb.Append(loc);
                            sb.AppendLine(Convert.ToString(o));
                            counter++;
                        }


                    }
                    startValue++;
                }


                retStr = SelnoMex.Dialogs.DebugMessageBox.ShowBox("" + sb + "", 0, 0, 0);
            }
            else if (textBoxSetupVersion.Text == "info")
            {
                // "info" hands off to ShowHiddenInfoMenu.
                ShowHiddenInfoMenu();
            }
            else if (textBoxSetupVersion.Text == "bluetooth")
            {
                string bdaddr;
                // "bluetooth" shows the output of ConvertBdAddress. The help text says the address
                // is typed into the driver field in uppercase, 17 characters with colons, and the
                // result is a 19-character code.
                bdaddr = ConvertBdAddress();
                retStr = SelnoMex.Dialogs.DebugMessageBox.ShowBox(bdaddr, 0, 0, 0);
            }
            else
            {
                // Default branch: shows a notice that the setup goes to the user's documents
                // folder. The export runs whatever button is pressed in that box.
                msgbox = 3;
                retStr = CustomMessageBox.MyMessageBox.ShowBox(msgbox, "Current setup will be exported to your \n 'My Documents' folder", 255, 255, 0);
                if (retStr.Equals("1"))
                {
                }
                if (retStr.Equals("2"))
                {
                }
                bool backUpThisDeviceData = true;

                // Runs the same save-profile routine as the save button, with backup turned on.
                DoAllTheStuffThatTheSaveProfileButtonDoes(backUpThisDeviceData);
            }
        }

      
        private void trackBarPushControl_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        private void updateStartRPMValuesWhenEndRPMChanges(object sender, EventArgs e)
        {
            int numOfItems = 4;
            string[] sortOfLookupStrings = new string[numOfItems];

            for (var i = 0; i < numOfItems; i++)
            {
                sortOfLookupStrings[0] = String.Empty + "3450";
                sortOfLookupStrings[1] = String.Empty + "3400";
                sortOfLookupStrings[2] = String.Empty + "3300";
                sortOfLookupStrings[3] = String.Empty + "3150";

            }
        }

        private void textBoxEndRPM_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Setting Handled for '*' and '~' stops those two characters from being typed into the
        /// user profile box. Every other key passes through.
        /// </summary>
        private void textBoxUserProfile_KeyPress(object sender, KeyPressEventArgs e)            
        {
            if (e.KeyChar == '*') e.Handled = true;
            if (e.KeyChar == '~') e.Handled = true;
        }

        /// <summary>
        /// Runs before any control handles a key. Returning true for Ctrl+V marks the key as
        /// processed, so no control on this form gets the paste shortcut. Every other key goes to
        /// the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            // The test matches only the exact Control+V combination. Adding another modifier, such
            // as Shift, changes keyData and lets the key through.
            if (keyData == (Keys.V | Keys.Control))
                return true;

            return base.ProcessCmdKey(ref msg, keyData);

        }

        /// <summary>
        /// The end-RPM logic runs when focus leaves the box, not on every keystroke, so a partly
        /// typed number is not used.
        /// </summary>
        private void textBoxEndRPM_Leave(object sender, EventArgs e)
        {
            DoAllTheStuffThatTheEndRPMTextBoxDoes();
        }

        /// <summary>
        /// Runs the start-RPM logic each time the selection in the start-RPM list changes.
        /// </summary>
        private void listBoxStartRPM_SelectedValueChanged(object sender, EventArgs e)
        {
            DoAllTheStuffThatTheStartRPMListBoxDoes();
        }

        /// <summary>
        /// Preset menu item: puts 3500 in the end-RPM box and focuses it. The end-RPM logic runs
        /// when focus later leaves the box through textBoxEndRPM_Leave, not at the moment the
        /// preset is chosen.
        /// </summary>
        private void toolStripMenuItem14_Click(object sender, EventArgs e)
        {
            textBoxEndRPM.Text = "3500";
            textBoxEndRPM.Focus();
        }

        /// <summary>
        /// Same as the 3500 preset but with 4000. The value takes effect only after the box loses
        /// focus.
        /// </summary>
        private void toolStripMenuItem15_Click(object sender, EventArgs e)
        {
            textBoxEndRPM.Text = "4000";
            textBoxEndRPM.Focus();
        }

        
    }
}
