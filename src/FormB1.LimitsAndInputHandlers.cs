/*
 * Holds the value limits and defaults for each speed-control setting and sends every user action
 * on the settings window through a few shared helpers. Arrow buttons, right-click menu items and
 * combo boxes each change one track bar and then call UpdateTrackbarsToShowNewValues with true.
 * Reading from the device first converts the returned bytes and then calls the same method with
 * false. Writing goes the other way: the track bars are packed into a byte array, the device's
 * stored values are erased through _commDev, and the array is sent. A BackgroundWorker polls
 * _commDev until it reports a disconnect; its completion handler then clears checkConnection and
 * closes the form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;


namespace SelnoMex
{
    public partial class FormB1 : Form
    {
       /*
         *  Creation Note:
         *  Keep FormB1 a default partial class.  
         *  This prevents the designers from accessing the code for FormB1.cs
         *  However, the code for FormB1.designer.cs can be edited, and the designers will be able to work on it.
         */

        #region Member Variables

        #region DEF_SET Iz Zee settings
     private static byte DEF_SET       = (byte)85;
        #endregion
     /// <summary>
     /// The DEF_ bytes are static and not readonly, so every FormB1 instance shares them and an
     /// assignment to one changes it for all. Each initializer is a constant cast to byte, so a
     /// constant above 255 would fail to compile unless it sat in an unchecked context.
     /// </summary>
     private static byte DEF_RT        = (byte)1;   //this is for 1-5 setting
     private static byte DEF_RT_FOR_B1R = (byte)3;   //this one is for boss setting, we don't allow less than 3 
     private static byte DEF_NU0 = (byte)51;  
     private static byte DEF_NU1 = (byte)51;  
     /// <summary>
     /// These two pair with DEF_NU0 and DEF_NU1 the same way DEF_RT_FOR_B1R pairs with DEF_RT,
     /// giving 91 instead of 51 under the _FOR_B1R suffix.
     /// </summary>
     private static byte DEF_NU0_FOR_B1R = (byte)91;
     private static byte DEF_NU1_FOR_B1R = (byte)91;  
     private static byte DEF_VC        = (byte)1;   //@ 7.2V lipo or 6.0V NiMh
     private static byte DEF_NU2       = (byte)2;
     /// <summary>
     /// The sum is worked out at compile time: 206 + 24 = 230, which still fits in a byte.
     /// </summary>
     private static byte DEF_NU3       = (byte)(206+24);  
     private static byte DEF_DB        = (byte)0;  //off
     private static byte DEF_CL        = (byte)40;
     private static byte DEF_TP1       = (byte)3;   //normal throttle@ 50%
     private static byte DEF_TP2       = (byte)3;   //normal throttle@ Sin exp.
     private static byte DEF_PC        = (byte)0;   //5 times SLOWER fwd/rwd acceleration maximum
     private static byte DEF_NU4       = (byte)6;
     private static byte DEF_NU5       = (byte)148;
     private static byte DEF_NU6       = (byte)8;
     private static byte DEF_NU7       = (byte)248;
     private static byte DEF_NU9       = (byte)11;
     private static byte DEF_NU10      = (byte)93;
     private static byte DEF_NW        = (byte)67;
     private static byte DEF_NU11      = (byte)7;
     private static byte DEF_NU12      = (byte)252;
     private static byte DEF_NU13      = (byte)241;
     private static byte DEF_NU14      = (byte)230;
     private static byte DEF_NU15      = (byte)219;
        #region default displayed values
     /// <summary>
     /// The Default entries in the right-click menus write these values. Each one must lie inside
     /// its track bar's Minimum and Maximum, because TrackBar.Value throws
     /// ArgumentOutOfRangeException for a value outside that range.
     /// </summary>
     private static int DBDEFAULT      = 0;  //Calibrated value times 5
     /// <summary>
     /// 43 lies inside NWMIN..NWMAX (0..100), so the neutral-width Default entry can assign it
     /// directly.
     /// </summary>
     private static int NWDEFAULT = 43;
     private static int CLDEFAULT      = 100;
     private static int PCDEFAULT      = 0;  //0, 10, 20,...,100 in accel rate, 
     private static int VCDEFAULT      =1;
     private static int TPDEFAULT = 3;
     private static int RTDEFAULT = 3;
     /// <summary>
     /// RSDEFAULT and BSDEFAULT both equal their maximums of 100, so Default and Maximum put those
     /// bars in the same place.
     /// </summary>
     private static int RSDEFAULT = 100;
     private static int BSDEFAULT = 100;
     private static int BPDEFAULT = 3;
     private static int BRMINDEFAULT = 30; //units are thousands of rpm
     private static int THMINDEFAULT = 0;  //units are thousands of rpm
        #endregion
     
        #region Minimum Displayed Values
     /// <summary>
     /// The down-arrow handlers check these lower bounds and the Minimum menu entries write them. A
     /// down arrow does nothing once its bar equals the bound: with CLMIN at 10, the current-limit
     /// bar stops at 10 rather than 0.
     /// </summary>
     private static  int DBMIN = 0;  //Calibrated value times 5
     private static  int NWMIN = 0;
     private static  int CLMIN   = 10;
     private static  int PCMIN    = 0;
     private static  int VCMIN = 1;
     private static  int TPMIN = 1;
     private static  int RTMIN = 1;
     private static  int RSMIN = 1;
     private static  int BSMIN = 1;
     private static  int BPMIN = 1;
     /// <summary>
     /// TMINMIN..TMINMAX and BMINMIN..BMINMAX both span 0 to 30, so BRMINDEFAULT (30) sits at the
     /// top of its range and THMINDEFAULT (0) at the bottom.
     /// </summary>
     private static  int TMINMIN = 0;
     private static  int BMINMIN = 0;
     private static int CELLMIN = 1;

        #endregion
        #region Maximum Displayed Values
    //This block contains only max values for track bars
     private static int DBMAX = 100;  //Calibrated value times 5
     /// <summary>
     /// The up arrows check these upper bounds and the Maximum menu entries write them. TPMAX and
     /// BPMAX are 6, which the TP6 and BP6 items assign. RTMAX is 3, the highest reverse type any
     /// menu item writes.
     /// </summary>
     private static int NWMAX =100;
     private static int CLMAX = 100;
     private static int PCMAX = 100;
     private static int VCMAX =4;
     private static int TPMAX =6;
     private static int RTMAX = 3;
     private static int RSMAX = 100;
     private static int BSMAX = 100;
     private static int BPMAX = 6;
     private static int TMINMAX = 30;
     private static int BMINMAX = 30;
     /// <summary>
     /// The cell-count arrows step only between CELLMIN 1 and CELLMAX 3.
     /// </summary>
     private static int CELLMAX = 3;
        #endregion

     #endregion

     #region Methods

        #region Window Button Clicks

            /// <summary>
            /// Lets the user pick a .car file through UserProfile and shows its settings; Apply
            /// writes them. An exception, such as a file of another form, is shown in a message box
            /// instead of propagating.
            /// </summary>
            private void buttonLoadProfile_Click(object sender, EventArgs e)
            {
                try
                {
                    DoAllTheStuffThatTheLoadSetupButtonNormallyDoes();
                }
                catch (Exception exception)
                {
                    MessageBox.Show("Error: " + exception.Message);
                }
            }

        /// <summary>
        /// TP form opening
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
            private void buttonThrottleProfile_Click(object sender, EventArgs e)
            {
                int deviceVersion;

                // Convert.ToInt16 parses strdeviceVersion as a decimal whole number and widens it
                // to int. For example, "7" becomes 7, which is then compared with
                // abletoreadthrottleprofilememoryarea. Text that is not a whole number makes the
                // call throw FormatException.
                deviceVersion = Convert.ToInt16(strdeviceVersion);
                // A version below the threshold gets an explanatory box and the handler returns
                // early. The box's "1" and "2" answers lead to the same outcome, because both
                // branches are empty.
                if (deviceVersion < abletoreadthrottleprofilememoryarea)
                {
                    
                    int styleFlag = 10;
                    string result = CustomMessageBox.MyMessageBox.ShowBox(styleFlag, "Custom Throttle Profiles are not \n available for the software currently \n installed in your speed control. View \n the available versions by clicking \n the View Versions button.", 255, 00, 00);
                    if (result.Equals("1"))
                    {

                    }

                    if (result.Equals("2"))
                    {

                    }

                    return;
                }

                else
                {
                        // Hiding the form rather than closing it keeps this form and its fields
                        // alive while the editor is open. The editor receives this instance
                        // through its constructor.
                        this.Visible = false;
                        

                        //The ThrottleProfileForm Code
                        CurveLib.FormTP mythrottleform = new CurveLib.FormTP(this);

                        // Show is modeless, so this handler returns at once and both windows exist
                        // together.
                        mythrottleform.Show();
                }
            }

            /// <summary>
            /// Saves the window's settings to a .car file UserProfile asks for. Errors such as a
            /// setting that cannot be converted are reported in a message box.
            /// </summary>
            private void buttonSaveProfile_Click(object sender, EventArgs e)
            {
                try
                {
                    bool isItExport = false;
                    DoAllTheStuffThatTheSaveProfileButtonDoes(isItExport);
                }
                catch (Exception exception)
                {
                    MessageBox.Show("Error: " + exception.Message);
                }
            }

     
            /// <summary>
            /// Runs on a thread-pool thread. The (bool) cast unboxes e.Argument, so a null or
            /// non-bool argument throws here, and BackgroundWorker passes that exception to the
            /// completion handler as e.Error. The flag the check returns is stored in e.Result.
            /// </summary>
            private void backgroundWorkerPinger_DoWork(object sender, DoWorkEventArgs e)
            {
                BackgroundWorker worker = sender as BackgroundWorker;
                e.Result = (object)CheckCommDevConnection((bool)e.Argument, worker, e);
            }

            /// <summary>
            /// Loops until the device reports a disconnect and then returns true. It never returns
            /// false, because the loop ends only when disconnectDetected is true. Passing true
            /// skips the loop and returns true at once. The worker and e parameters are not read
            /// inside.
            /// </summary>
            private bool CheckCommDevConnection(bool disconnectDetected, BackgroundWorker worker, DoWorkEventArgs e)
            {
                try
                {

                // checkConnection and escDisconnected are instance fields shared with the UI
                // thread. The loop reads checkConnection on every pass, and while it is false the
                // loop keeps cycling without calling IsConnected.
                while (disconnectDetected == false)
                {
                    if (checkConnection == true)
                    {
                        // A false result from IsConnected is the only way the loop ends normally.
                        // escDisconnected records the disconnect in a field as well as in the
                        // return value, so other code can see it.
                        if (_commDev.IsConnected(5) == false)
                        {
                            disconnectDetected = true;
                            escDisconnected = true;

                        }
                        else
                        {
                            disconnectDetected = false;
                        }


                    }

                }
                return disconnectDetected;
                }
                catch
                {
                    // Any exception in the loop, for example from a null _commDev, is treated as a
                    // disconnect: the method returns true and the completion handler will close
                    // the form.
                    Debug.WriteLine("Commdevice is Null, Closing");
                    return true;
                }
            }

            /// <summary>
            /// Raised after DoWork finishes, on the UI thread when the worker was started from it,
            /// so form members can be touched here. e.Result is not inspected, because a normal
            /// completion can only mean a disconnect was found.
            /// </summary>
            private void backgroundWorkerPinger_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
            {
                // e.Error is set only by exceptions that escape DoWork. Here that means a failed
                // unboxing of the argument, since CheckCommDevConnection catches everything else.
                if (e.Error != null)
                {
                    System.Windows.Forms.MessageBox.Show(e.Error.Message);
                }
                else if (e.Cancelled == true)
                {
                    System.Windows.Forms.MessageBox.Show("Cancelled");
                }
                else
                {

                    // The box blocks until the user dismisses it. Both answers fall through to the
                    // same shutdown below.
                    int styleFlag = 3;
                    string result = CustomMessageBox.MyMessageBox.ShowBox(styleFlag, "ESC Disconnected! \n \n Closing...", 255, 00, 00);
                    if (result.Equals("1"))
                    {

                    }

                    if (result.Equals("2"))
                    {

                    }
                    // checkConnection is cleared before Close so the shared flag no longer asks
                    // for polling once the form starts shutting down.
                    checkConnection = false;

                    this.Close();
                }
            }

            /// <summary>
            /// The order matters: the device bytes must be converted into the form's values before
            /// the display refresh, because the refresh shows what the conversion stored. This
            /// handler passes false to UpdateTrackbarsToShowNewValues, while every handler that
            /// moves a single control passes true.
            /// </summary>
            private void buttonGetCurrentValues_Click(object sender, EventArgs e)
            {
                byte[] currentSettingsValue;
                currentSettingsValue = GetCurrentSettings();
                ConvertValuesTakenFromESC(currentSettingsValue);
                bool funcCalledByGetCurrentSettings = false;
                UpdateTrackbarsToShowNewValues(funcCalledByGetCurrentSettings);

            }

            private void buttonViewAllVersions_Click(object sender, EventArgs e)
            {
                // The firmware list is loaded only while databound is false, and only once: an
                // update enables the button again, and a second binding would throw.
                ExpandFormToShowControls();
                if (databound == false)
                {
                this.GetAllFirmWareVersionsFromDB();
                databound = true;
                }
                buttonViewAllVersions.Enabled = false;
            }


            /// <summary>
            /// Writes the form's settings to the device. It asks whether the radio calibration is
            /// kept, builds the byte array, erases the device's program values and then sends the
            /// array. The erase comes after the array is built, so an exception while building
            /// leaves the device untouched.
            /// </summary>
            private void buttonUpdateUserSettings_Click(object sender, EventArgs e)
            {
                // This buffer starts as 100 zero bytes. If the box returns anything other than "1"
                // or "2", neither branch replaces it, and these zeros are what gets sent after the
                // erase.
                byte[] initialUserValueToESC = new byte[100];
                //First we need to ask the user if they want to retain the radio settings
                string result = CustomMessageBox.MyMessageBox.ShowBox("Do you want to save the \n Radio Calibration Settings?", 00, 128, 00);

                // "1" means keep the calibration, so ConvertValuesToGiveToESC receives true; "2"
                // below passes false.
                if (result.Equals("1"))
                {

                    Debug.WriteLine("Saving the radio settings");
                    Boolean preserveCalibrationValues = true;
                    initialUserValueToESC = ConvertValuesToGiveToESC(preserveCalibrationValues);
                }

                if (result.Equals("2"))
                {
                    Debug.WriteLine("Didn't save the radio settings");
                    Boolean preserveCalibrationValues = false;
                    initialUserValueToESC = ConvertValuesToGiveToESC(preserveCalibrationValues);
                }

                _commDev.EraseProgramValues();
                Debug.WriteLine("Erased Program Values");
                SendFormattedSettingsToESC(initialUserValueToESC);

            }


            private void buttonExit_Click(object sender, EventArgs e)
            {
                this.Close();
            }
        

            private void buttonDoUpdate_Click(object sender, EventArgs e)
            {
                DoAllTheStuffThatTheUpdateButtonNormallyDoes();
            }
        #endregion

        #region Up and Down Arrow Button Controls
            /// <summary>
            /// Each arrow handler moves one track bar by a single step and then refreshes, but only
            /// while the bar is strictly inside its bound. A click at the limit is therefore
            /// ignored rather than pushing the bar past it, which TrackBar would reject with an
            /// exception. Example: trackBarDragBrake at 1 goes to 0, and at 0 (DBMIN) the click
            /// does nothing.
            /// </summary>
            private void downbutton0_Click(object sender, EventArgs e)
            {
                if (trackBarDragBrake.Value > DBMIN)
                {
                    trackBarDragBrake.Value -= 1;
                    bool funcCalledByGetCurrentSettings = true;
                    UpdateTrackbarsToShowNewValues(funcCalledByGetCurrentSettings);
                }
            }

            private void downbutton1_Click(object sender, EventArgs e)
            {
                if (trackBarNeutralWidth.Value > NWMIN)
                {
                    trackBarNeutralWidth.Value -= 1;
                    bool funcCalledByGetCurrentSettings = true;
                    UpdateTrackbarsToShowNewValues(funcCalledByGetCurrentSettings);
                }
            }

            private void downbutton2_Click(object sender, EventArgs e)
            {
                if (trackBarCurrentLimit.Value > CLMIN)
                {
                    trackBarCurrentLimit.Value -= 1;
                    bool funcCalledByGetCurrentSettings = true;
                    UpdateTrackbarsToShowNewValues(funcCalledByGetCurrentSettings);
                }
            }

            private void downbutton3_Click(object sender, EventArgs e)
            {
                if (trackBarPushControl.Value > PCMIN)
                {
                    trackBarPushControl.Value -= 1;
                    bool funcCalledByGetCurrentSettings = true;
                    UpdateTrackbarsToShowNewValues(funcCalledByGetCurrentSettings);
                }
            }

            private void downbutton4_Click(object sender, EventArgs e)
            {
                if (trackBarThrottleProfile.Value > TPMIN)
                {
                    trackBarThrottleProfile.Value -= 1;
                    bool funcCalledByGetCurrentSettings = true;
                    UpdateTrackbarsToShowNewValues(funcCalledByGetCurrentSettings);
                }
            }
            /// <summary>
            /// The 4b pair drives trackBarReverseType, which these handlers keep between RTMIN 1
            /// and RTMAX 3.
            /// </summary>
            private void downbutton4b_Click(object sender, EventArgs e)
            {
                if (trackBarReverseType.Value > RTMIN)
                {
                    trackBarReverseType.Value -= 1;
                    bool funcCalledByGetCurrentSettings = true;
                    UpdateTrackbarsToShowNewValues(funcCalledByGetCurrentSettings);
                }
            }
            /// <summary>
            /// Voltage cutoff steps between VCMIN 1 and VCMAX 4, the same four values the VC menu
            /// entries write.
            /// </summary>
            private void downbutton5_Click(object sender, EventArgs e)
            {
                if (trackBarVoltageCutoff.Value > VCMIN)
                {
                    trackBarVoltageCutoff.Value -= 1;
                    bool funcCalledByGetCurrentSettings = true;
                    UpdateTrackbarsToShowNewValues(funcCalledByGetCurrentSettings);
                }
            }
            private void downbutton6_Click(object sender, EventArgs e)
            {
                if (trackBarReverseStrength.Value > RSMIN)
                {
                    trackBarReverseStrength.Value -= 1;
                    bool funcCalledByGetCurrentSettings = true;
                    UpdateTrackbarsToShowNewValues(funcCalledByGetCurrentSettings);
                }
            }

            private void downbutton7_Click(object sender, EventArgs e)
            {
                if (trackBarBrakeProfile.Value > BPMIN)
                {
                    trackBarBrakeProfile.Value -= 1;
                    bool funcCalledByGetCurrentSettings = true;
                    UpdateTrackbarsToShowNewValues(funcCalledByGetCurrentSettings);
                }
            }

            private void downbutton8_Click(object sender, EventArgs e)
            {
                if (trackBarBrakeStrength.Value > BSMIN)
                {
                    trackBarBrakeStrength.Value -= 1;
                    bool funcCalledByGetCurrentSettings = true;
                    UpdateTrackbarsToShowNewValues(funcCalledByGetCurrentSettings);
                }
            }

            /// <summary>
            /// The up handlers mirror the down handlers: trackBarDragBrake at 99 becomes 100, and
            /// at DBMAX 100 the click is ignored.
            /// </summary>
            private void upbutton0_Click(object sender, EventArgs e)
            {
                if (trackBarDragBrake.Value < DBMAX)
                {
                    trackBarDragBrake.Value += 1;
                    bool funcCalledByGetCurrentSettings = true;
                    UpdateTrackbarsToShowNewValues(funcCalledByGetCurrentSettings);
                }
            }

            private void upbutton1_Click(object sender, EventArgs e)
            {
                if (trackBarNeutralWidth.Value < NWMAX)
                {
                    trackBarNeutralWidth.Value += 1;
                    bool funcCalledByGetCurrentSettings = true;
                    UpdateTrackbarsToShowNewValues(funcCalledByGetCurrentSettings);
                }
            }

            private void upbutton2_Click(object sender, EventArgs e)
            {
                if (trackBarCurrentLimit.Value < CLMAX)
                {
                    trackBarCurrentLimit.Value += 1;
                    bool funcCalledByGetCurrentSettings = true;
                    UpdateTrackbarsToShowNewValues(funcCalledByGetCurrentSettings);
                }
            }

            private void upbutton3_Click(object sender, EventArgs e)
            {
                if (trackBarPushControl.Value < PCMAX)
                {
                    trackBarPushControl.Value += 1;
                    bool funcCalledByGetCurrentSettings = true;
                    UpdateTrackbarsToShowNewValues(funcCalledByGetCurrentSettings);
                }

            }

            private void upbutton4_Click(object sender, EventArgs e)
            {
                if (trackBarThrottleProfile.Value < TPMAX)
                {
                    trackBarThrottleProfile.Value += 1;
                    bool funcCalledByGetCurrentSettings = true;
                    UpdateTrackbarsToShowNewValues(funcCalledByGetCurrentSettings);
                }

            }
            private void upbutton4b_Click(object sender, EventArgs e)
            {
                if (trackBarReverseType.Value < RTMAX)
                {
                    trackBarReverseType.Value += 1;
                    bool funcCalledByGetCurrentSettings = true;
                    UpdateTrackbarsToShowNewValues(funcCalledByGetCurrentSettings);
                }

            }
            private void upbutton5_Click(object sender, EventArgs e)
            {
                if (trackBarVoltageCutoff.Value < VCMAX)
                {
                    trackBarVoltageCutoff.Value += 1;
                    bool funcCalledByGetCurrentSettings = true;
                    UpdateTrackbarsToShowNewValues(funcCalledByGetCurrentSettings);
                }

            }
            private void upbutton6_Click(object sender, EventArgs e)
            {
                if (trackBarReverseStrength.Value < RSMAX)
                {
                    trackBarReverseStrength.Value += 1;
                    bool funcCalledByGetCurrentSettings = true;
                    UpdateTrackbarsToShowNewValues(funcCalledByGetCurrentSettings);
                }
            }

            private void upbutton7_Click(object sender, EventArgs e)
            {
                if (trackBarBrakeProfile.Value < BPMAX)
                {
                    trackBarBrakeProfile.Value += 1;
                    bool funcCalledByGetCurrentSettings = true;
                    UpdateTrackbarsToShowNewValues(funcCalledByGetCurrentSettings);
                }
            }

            private void upbutton8_Click(object sender, EventArgs e)
            {
                if (trackBarBrakeStrength.Value < BSMAX)
                {
                    trackBarBrakeStrength.Value += 1;
                    bool funcCalledByGetCurrentSettings = true;
                    UpdateTrackbarsToShowNewValues(funcCalledByGetCurrentSettings);
                }
            }
            /// <summary>
            /// From 3 (CELLMAX) this button has no effect, and from 1 (CELLMIN) the down button
            /// below has none.
            /// </summary>
            private void buttonUpCellCount_Click(object sender, EventArgs e)
            {
                if (trackBarCellCount.Value < CELLMAX)
                {
                    trackBarCellCount.Value += 1;
                    bool funcCalledByGetCurrentSettings = true;
                    UpdateTrackbarsToShowNewValues(funcCalledByGetCurrentSettings);
                }
            }

            private void buttonDownCellCount_Click(object sender, EventArgs e)
            {
                if (trackBarCellCount.Value > CELLMIN)
                {
                    trackBarCellCount.Value -= 1;
                    bool funcCalledByGetCurrentSettings = true;
                    UpdateTrackbarsToShowNewValues(funcCalledByGetCurrentSettings);
                }
            }
        #endregion

        #region Right Clicks On Labels

        /// <summary>
        /// The drag-brake menu entries also restyle the LED labels: the other six are dimmed and
        /// the drag-brake label turns red, marking it as the setting just changed.
        /// </summary>
        private void maximumToolStripMenuItem_Click(object sender, EventArgs e)
            {
                labelNeutralWidthLED.BackColor = System.Drawing.Color.DimGray;
                labelCurrentLimitLED.BackColor = System.Drawing.Color.DimGray;
                labelThrottleProfileLED.BackColor = System.Drawing.Color.DimGray;
                labelPushControlLED.BackColor = System.Drawing.Color.DimGray;
                labelVoltageCutoffLED.BackColor = System.Drawing.Color.DimGray;
                labelReverseTypeLED.BackColor = System.Drawing.Color.DimGray;

                trackBarDragBrake.Value = DBMAX;
                // The text is read back from the bar after the assignment, so the label shows what
                // the bar actually holds; with DBMAX at 100 it reads "100".
                int temp = trackBarDragBrake.Value;
                string dbLEDstr = temp.ToString();
                labelDragBrakeLED.Text = dbLEDstr;
                labelDragBrakeLED.BackColor = System.Drawing.Color.Red;

                bool funcCalledByGetCurrentSettings = true;
                UpdateTrackbarsToShowNewValues(funcCalledByGetCurrentSettings);
                

            }

            private void minimumToolStripMenuItem_Click(object sender, EventArgs e)
            {
                labelNeutralWidthLED.BackColor = System.Drawing.Color.DimGray;
                labelCurrentLimitLED.BackColor = System.Drawing.Color.DimGray;
                labelThrottleProfileLED.BackColor = System.Drawing.Color.DimGray;
                labelPushControlLED.BackColor = System.Drawing.Color.DimGray;
                labelVoltageCutoffLED.BackColor = System.Drawing.Color.DimGray;
                labelReverseTypeLED.BackColor = System.Drawing.Color.DimGray;

                trackBarDragBrake.Value = DBMIN;
                int temp = trackBarDragBrake.Value;
                // Minimum shows "Off" instead of a number for DBMIN, which is 0.
                labelDragBrakeLED.Text = "Off";
                labelDragBrakeLED.BackColor = System.Drawing.Color.Red;

                bool funcCalledByGetCurrentSettings = true;
                UpdateTrackbarsToShowNewValues(funcCalledByGetCurrentSettings);
              

            }

            private void defaultToolStripMenuItem_Click(object sender, EventArgs e)
            {
                labelNeutralWidthLED.BackColor = System.Drawing.Color.DimGray;
                labelCurrentLimitLED.BackColor = System.Drawing.Color.DimGray;
                labelThrottleProfileLED.BackColor = System.Drawing.Color.DimGray;
                labelPushControlLED.BackColor = System.Drawing.Color.DimGray;
                labelVoltageCutoffLED.BackColor = System.Drawing.Color.DimGray;
                labelReverseTypeLED.BackColor = System.Drawing.Color.DimGray;

                // DBDEFAULT is 0, the same as DBMIN, so Default and Minimum leave the bar and the
                // label in the same state.
                trackBarDragBrake.Value = DBDEFAULT;
                labelDragBrakeLED.Text = "Off";
                labelDragBrakeLED.BackColor = System.Drawing.Color.Red;
                bool funcCalledByGetCurrentSettings = true;
                UpdateTrackbarsToShowNewValues(funcCalledByGetCurrentSettings);
                

            }


            /// <summary>
            /// The brake-strength, current-limit and neutral-width entries set the bar straight to
            /// the named bound or default and refresh. Unlike the drag-brake entries, they leave
            /// the LED label colours alone.
            /// </summary>
            private void maximumBSToolStripMenuItem_Click(object sender, EventArgs e)
            {

                trackBarBrakeStrength.Value = BSMAX;
                bool funcCalledByGetCurrentSettings = true;
                UpdateTrackbarsToShowNewValues(funcCalledByGetCurrentSettings);
            }

            private void minimumBSToolStripMenuItem_Click(object sender, EventArgs e)
            {

                trackBarBrakeStrength.Value = BSMIN;
                bool funcCalledByGetCurrentSettings = true;
                UpdateTrackbarsToShowNewValues(funcCalledByGetCurrentSettings);

            }

            private void defaultBSToolStripMenuItem_Click(object sender, EventArgs e)
            {

                trackBarBrakeStrength.Value = BSDEFAULT;
                bool funcCalledByGetCurrentSettings = true;
                UpdateTrackbarsToShowNewValues(funcCalledByGetCurrentSettings);
            }

            private void maximumCLToolStripMenuItem_Click(object sender, EventArgs e)
            {

                trackBarCurrentLimit.Value = CLMAX;
                bool funcCalledByGetCurrentSettings = true;
                UpdateTrackbarsToShowNewValues(funcCalledByGetCurrentSettings);
            }

            private void minimumCLToolStripMenuItem_Click(object sender, EventArgs e)
            {

                trackBarCurrentLimit.Value = CLMIN;
                bool funcCalledByGetCurrentSettings = true;
                UpdateTrackbarsToShowNewValues(funcCalledByGetCurrentSettings);
            }

            private void defaultCLToolStripMenuItem_Click(object sender, EventArgs e)
            {

                // CLDEFAULT is 100, equal to CLMAX, so Default and Maximum give the same current
                // limit.
                trackBarCurrentLimit.Value = CLDEFAULT;
                bool funcCalledByGetCurrentSettings = true;
                UpdateTrackbarsToShowNewValues(funcCalledByGetCurrentSettings);
            }



            private void toolStripMenuItemNeutralWidthMax_Click(object sender, EventArgs e)
            {

                trackBarNeutralWidth.Value = NWMAX;
                bool funcCalledByGetCurrentSettings = true;
                UpdateTrackbarsToShowNewValues(funcCalledByGetCurrentSettings);
            }

            private void toolStripMenuItemNeutralWidthMin_Click(object sender, EventArgs e)
            {

                trackBarNeutralWidth.Value = NWMIN;
                bool funcCalledByGetCurrentSettings = true;
                UpdateTrackbarsToShowNewValues(funcCalledByGetCurrentSettings);

            }

            private void toolStripMenuItemNeutralWidthDefault_Click(object sender, EventArgs e)
            {

                trackBarNeutralWidth.Value = NWDEFAULT;
                bool funcCalledByGetCurrentSettings = true;
                UpdateTrackbarsToShowNewValues(funcCalledByGetCurrentSettings);
            }


            private void ReverseTypeDefaultToolStripMenuItem_Click(object sender, EventArgs e)
            {

                // RTDEFAULT is 3, the same value the Type 3 entry writes and equal to RTMAX.
                trackBarReverseType.Value = RTDEFAULT;
                bool funcCalledByGetCurrentSettings = true;
                UpdateTrackbarsToShowNewValues(funcCalledByGetCurrentSettings);
            }

            private void ReverseType1ToolStripMenuItem_Click(object sender, EventArgs e)
            {

                // The fixed-value entries write literals rather than the bound fields, so the
                // literals must stay within the bar's range if RTMIN or RTMAX changes.
                trackBarReverseType.Value = 1;
                bool funcCalledByGetCurrentSettings = true;
                UpdateTrackbarsToShowNewValues(funcCalledByGetCurrentSettings);
            }

            private void ReverseType2ToolStripMenuItem_Click(object sender, EventArgs e)
            {

                trackBarReverseType.Value = 2;
                bool funcCalledByGetCurrentSettings = true;
                UpdateTrackbarsToShowNewValues(funcCalledByGetCurrentSettings);
            }

            private void ReverseType3ToolStripMenuItem_Click(object sender, EventArgs e)
            {

                trackBarReverseType.Value = 3;
                bool funcCalledByGetCurrentSettings = true;
                UpdateTrackbarsToShowNewValues(funcCalledByGetCurrentSettings);
            }





            private void TP6ToolStripMenuItem_Click(object sender, EventArgs e)
            {

                // TP6 writes TPMAX (6) while TP5 to TP1 write literals. Lowering TPMAX below 5
                // would therefore leave those literals out of range.
                trackBarThrottleProfile.Value = TPMAX;
                bool funcCalledByGetCurrentSettings = true;
                UpdateTrackbarsToShowNewValues(funcCalledByGetCurrentSettings);
            }

            private void TP5ToolStripMenuItem_Click(object sender, EventArgs e)
            {

                trackBarThrottleProfile.Value = 5;
                bool funcCalledByGetCurrentSettings = true;
                UpdateTrackbarsToShowNewValues(funcCalledByGetCurrentSettings);
            }

            private void TP4ToolStripMenuItem_Click(object sender, EventArgs e)
            {

                trackBarThrottleProfile.Value = 4;
                bool funcCalledByGetCurrentSettings = true;
                UpdateTrackbarsToShowNewValues(funcCalledByGetCurrentSettings);
            }

            private void TP3ToolStripMenuItem_Click(object sender, EventArgs e)
            {

                trackBarThrottleProfile.Value = 3;
                bool funcCalledByGetCurrentSettings = true;
                UpdateTrackbarsToShowNewValues(funcCalledByGetCurrentSettings);
            }

            private void TP2ToolStripMenuItem_Click(object sender, EventArgs e)
            {

                trackBarThrottleProfile.Value = 2;
                bool funcCalledByGetCurrentSettings = true;
                UpdateTrackbarsToShowNewValues(funcCalledByGetCurrentSettings);
            }

            private void TP1ToolStripMenuItem_Click(object sender, EventArgs e)
            {

                trackBarThrottleProfile.Value = 1;
                bool funcCalledByGetCurrentSettings = true;
                UpdateTrackbarsToShowNewValues(funcCalledByGetCurrentSettings);
            }




            private void VC4ToolStripMenuItem_Click(object sender, EventArgs e)
            {

                // The VC entries write 4 down to 1, exactly the VCMIN..VCMAX span.
                trackBarVoltageCutoff.Value = 4;
                bool funcCalledByGetCurrentSettings = true;
                UpdateTrackbarsToShowNewValues(funcCalledByGetCurrentSettings);
            }

            private void VC3ToolStripMenuItem_Click(object sender, EventArgs e)
            {

                trackBarVoltageCutoff.Value = 3;
                bool funcCalledByGetCurrentSettings = true;
                UpdateTrackbarsToShowNewValues(funcCalledByGetCurrentSettings);
            }

            private void VC2ToolStripMenuItem_Click(object sender, EventArgs e)
            {

                trackBarVoltageCutoff.Value = 2;
                bool funcCalledByGetCurrentSettings = true;
                UpdateTrackbarsToShowNewValues(funcCalledByGetCurrentSettings);
            }

            private void VC1ToolStripMenuItem_Click(object sender, EventArgs e)
            {

                trackBarVoltageCutoff.Value = 1;
                bool funcCalledByGetCurrentSettings = true;
                UpdateTrackbarsToShowNewValues(funcCalledByGetCurrentSettings);
            }



            private void toolStripMenuItemPushControlMax_Click(object sender, EventArgs e)
            {

                trackBarPushControl.Value = PCMAX;
                bool funcCalledByGetCurrentSettings = true;
                UpdateTrackbarsToShowNewValues(funcCalledByGetCurrentSettings);
            }

            private void toolStripMenuItemPushControlMin_Click(object sender, EventArgs e)
            {

                trackBarPushControl.Value = PCMIN;
                bool funcCalledByGetCurrentSettings = true;
                UpdateTrackbarsToShowNewValues(funcCalledByGetCurrentSettings);
            }

            private void toolStripMenuItemPushControlDefault_Click(object sender, EventArgs e)
            {

                // PCDEFAULT is 0, equal to PCMIN, so Default and Minimum give the same
                // push-control value.
                trackBarPushControl.Value = PCDEFAULT;
                bool funcCalledByGetCurrentSettings = true;
                UpdateTrackbarsToShowNewValues(funcCalledByGetCurrentSettings);
            }


            private void toolStripMenuItemReverseStrengthMax_Click(object sender, EventArgs e)
            {

                trackBarReverseStrength.Value = RSMAX;
                bool funcCalledByGetCurrentSettings = true;
                UpdateTrackbarsToShowNewValues(funcCalledByGetCurrentSettings);
            }

            private void toolStripMenuItemReverseStrengthMin_Click(object sender, EventArgs e)
            {

                trackBarReverseStrength.Value = RSMIN;
                bool funcCalledByGetCurrentSettings = true;
                UpdateTrackbarsToShowNewValues(funcCalledByGetCurrentSettings);
            }

            private void toolStripMenuItemReverseStrengthDefault_Click(object sender, EventArgs e)
            {

                trackBarReverseStrength.Value = RSDEFAULT;
                bool funcCalledByGetCurrentSettings = true;
                UpdateTrackbarsToShowNewValues(funcCalledByGetCurrentSettings);
            }

            private void BP6ToolStripMenuItem_Click(object sender, EventArgs e)
            {

                // As with the throttle profile, BP6 uses BPMAX while BP5 to BP1 use literals, so
                // changing BPMAX alone leaves those entries unchanged.
                trackBarBrakeProfile.Value = BPMAX;
                bool funcCalledByGetCurrentSettings = true;
                UpdateTrackbarsToShowNewValues(funcCalledByGetCurrentSettings);
            }

            private void BP5ToolStripMenuItem_Click(object sender, EventArgs e)
            {

                trackBarBrakeProfile.Value = 5;
                bool funcCalledByGetCurrentSettings = true;
                UpdateTrackbarsToShowNewValues(funcCalledByGetCurrentSettings);
            }

            private void BP4ToolStripMenuItem_Click(object sender, EventArgs e)
            {

                trackBarBrakeProfile.Value = 4;
                bool funcCalledByGetCurrentSettings = true;
                UpdateTrackbarsToShowNewValues(funcCalledByGetCurrentSettings);
            }

            private void BP3ToolStripMenuItem_Click(object sender, EventArgs e)
            {

                trackBarBrakeProfile.Value = 3;
                bool funcCalledByGetCurrentSettings = true;
                UpdateTrackbarsToShowNewValues(funcCalledByGetCurrentSettings);
            }

            private void BP2ToolStripMenuItem_Click(object sender, EventArgs e)
            {

                trackBarBrakeProfile.Value = 2;
                bool funcCalledByGetCurrentSettings = true;
                UpdateTrackbarsToShowNewValues(funcCalledByGetCurrentSettings);
            }

            private void BP1ToolStripMenuItem_Click(object sender, EventArgs e)
            {

                trackBarBrakeProfile.Value = 1;
                bool funcCalledByGetCurrentSettings = true;
                UpdateTrackbarsToShowNewValues(funcCalledByGetCurrentSettings);
            }

        #endregion

        #region Comboboxes Changed

          

            private void toolStripDragBrakeComboBox_Changed(object sender, EventArgs e)
            {
                // The null check matters because SelectedItem is null when the selection is
                // cleared, and calling ToString on it would throw.
                if (toolStripComboBoxDragBrake.SelectedItem != null)
                {                   
                    string selectedString = toolStripComboBoxDragBrake.SelectedItem.ToString();
                    // Each combo box maps the chosen text to a track-bar value through
                    // LEDValueChooser in "oneortwo" mode, with its own array: dbVals, clVals,
                    // nwVals or pcVals.
                    LEDValueChooser dragBrakeSelected = new LEDValueChooser("oneortwo", dbVals, selectedString);
                    // The returned value goes straight into TrackBar.Value, so it must fall inside
                    // the bar's Minimum..Maximum or the assignment throws.
                    trackBarDragBrake.Value = dragBrakeSelected.GetArrayValueCorrespondingToSelection();
                    bool funcCalledByGetCurrentSettings = true;
                    UpdateTrackbarsToShowNewValues(funcCalledByGetCurrentSettings);
                    
                }

            }

            private void toolStripCurrentLimitComboBox_Changed(object sender, EventArgs e)
            {
                if (toolStripCurrentLimitComboBox.SelectedItem != null)
                {
                    string selectedString = toolStripCurrentLimitComboBox.SelectedItem.ToString();
                    LEDValueChooser currentLimitSelected = new LEDValueChooser("oneortwo", clVals, selectedString);
                    trackBarCurrentLimit.Value = currentLimitSelected.GetArrayValueCorrespondingToSelection();
                    bool funcCalledByGetCurrentSettings = true;
                    UpdateTrackbarsToShowNewValues(funcCalledByGetCurrentSettings);                 
                }

            }
            private void toolStripNeutralWidthComboBox_Changed(object sender, EventArgs e)
            {
                if (toolStripNeutralWidthComboBox.SelectedItem != null)
                {
                    string selectedString = toolStripNeutralWidthComboBox.SelectedItem.ToString();
                    LEDValueChooser neutralwidthSelected = new LEDValueChooser("oneortwo", nwVals, selectedString);
                    trackBarNeutralWidth.Value = neutralwidthSelected.GetArrayValueCorrespondingToSelection();
                    bool funcCalledByGetCurrentSettings = true;
                    UpdateTrackbarsToShowNewValues(funcCalledByGetCurrentSettings);                  
                }


            }

            private void toolStripPushControlComboBox_Changed(object sender, EventArgs e)
            {
                if (toolStripPushControlComboBox.SelectedItem != null)
                {
                    string selectedString = toolStripPushControlComboBox.SelectedItem.ToString();
                    LEDValueChooser pushControlSelected = new LEDValueChooser("oneortwo", pcVals, selectedString);
                    trackBarPushControl.Value = pushControlSelected.GetArrayValueCorrespondingToSelection();
                    bool funcCalledByGetCurrentSettings = true;
                    UpdateTrackbarsToShowNewValues(funcCalledByGetCurrentSettings);
                    
                }
            }

        #endregion

        #region Ignorable Method Stubs

            private void numericUpDown1_ValueChanged(object sender, EventArgs e)
            {

            }
        #endregion

        #region Miscellaneous methods
            //This is the tick of the progress bars in the menu.
            private void tmrProgressBar_Tick(object sender, EventArgs e)
            {
                // Each tick advances an enabled bar by one until it reaches 100. A disabled bar
                // stays at its current value and a bar at 100 stays there. At one step per tick, a
                // bar starting from 0 takes 100 ticks to fill.
                if (smoothProgressBar2.Value < 100 && smoothProgressBar2.Enabled)
                {
                    smoothProgressBar2.Value += 1;
                }
                if (smoothProgressBar3.Value < 100 && smoothProgressBar3.Enabled)
                {
                    smoothProgressBar3.Value += 1;
                }
            }
        #endregion

            private void checkBoxActiveDrag_CheckedChanged(object sender, EventArgs e)
            {
                // Keeps two copies of the active-drag choice in step: the array slot at index
                // active_drag and lblADB both get 0 when the box is unchecked and 1 when it is
                // checked.
                if (checkBoxActiveDrag.Checked != true)
                {
                    formattedForTrackbarCurrentUserValues[active_drag] = 0;
                    lblADB = 0x00;
                }
                else
                {
                    formattedForTrackbarCurrentUserValues[active_drag] = 1;
                    lblADB = 0x01;
                }
            }


      
        #endregion
    }
}
