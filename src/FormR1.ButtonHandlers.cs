/*
 * Handles the main form's button actions for tuning a speed control: loading factory defaults,
 * loading and saving named setup profiles, reading the device's current settings, and writing
 * edited settings back. A profile travels as '~'-joined setup text (nine text fields plus the
 * device type) paired with a settings byte array. The array's version byte is compared with the
 * device version and, when older, patched with default values for slots added later. Every path
 * that replaces the settings array converts it into control values and then refreshes the
 * trackbars; the step buttons move one trackbar within its limits and refresh the same way. A
 * BackgroundWorker polls the device connection and closes this form, and any throttle-profile
 * form, once the device stops answering.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using System.Resources;
using System.Diagnostics;
using System.Media;
using SelnoMex.CurveLib;
using System.Management;
using System.Reflection;
using System.Xml.Serialization;

namespace SelnoMex
{
    #region Form1

    public partial class FormR1 : System.Windows.Forms.Form
    {        
        #region UI Event Handlers

        #region standard buttons and shit
        /// <summary>
        /// Replaces the displayed settings with the factory defaults for this firmware; nothing is
        /// written to the device here.
        /// </summary>
        private void buttonDisplayDefaults_Click(object sender, System.EventArgs e)
        {
            try
            {
                // ThreadTask0 runs on a background thread while the defaults load and is joined at
                // the end, so this handler keeps the UI thread waiting until that thread finishes.
                trd0 = new Thread(new ThreadStart(ThreadTask0));
                trd0.IsBackground = true;
                trd0.Name = "Stage1";
                trd0.Start();

                // defaultvalues is replaced by the array for defaultkey, and the later steps in
                // this method change that same array.
                defaultvalues = GetDefaultValuesForFirmwareVersion(defaultkey);

                // strdeviceVersion must hold a number that fits Int16; otherwise Convert throws
                // and the catch shows the factory-reset message.
                int deviceVersion = System.Convert.ToInt16(strdeviceVersion);
                
                // Devices at version 214 or above have a throttle profile page, so the old
                // component is disposed and a new one is built from the default throttle array,
                // selecting profile DEF_TP.
                if (deviceVersion >= 214)
                {
                    // get rid of and recreate throttle profile page
                    guiComp.Dispose();
                    defaultthrottlevalues = ConstructCorrectThrottleDefaultArray();
                    this.userThrottleProfileValues = defaultthrottlevalues;
                    CreateThrottleProfilePage(DEF_TP);
                }

                if (deviceVersion >= 255)
                {
                    // From version 255 the reserve slot keeps the current lblReserve value instead
                    // of the default, so restoring defaults leaves it as it was.
                    defaultvalues[lanravan_reserve] = (byte)lblReserve;
                }
                
                // The byte array is turned into control values before the trackbars are refreshed;
                // this passes false where the step buttons pass true.
                ConvertValuesTakenFromESC(defaultvalues);
                UpdateTrackbarsToShowNewValues(false);

                trd0.Join();
            }
            catch
            {
                string messageBoxVB = CustomMessageBox.MyMessageBox.ShowBox("Unable to load user profile values, try performing a factory reset!", 192, 192, 192);
            }            
        }
        
        private void buttonLoadUserProfile_Click(object sender, System.EventArgs e)
        {
            DoAllTheStuffThatTheLoadSetupButtonNormallyDoes();
        }

        /// <summary>
        /// Lets UserProfile pick a stored profile and then loads it into the controls. The array
        /// handed to UserProfile is read back afterwards as the chosen profile's bytes, and
        /// GetSetup supplies its setup text. The form is hidden while the profile dialog is open.
        /// </summary>
        private void DoAllTheStuffThatTheLoadSetupButtonNormallyDoes()
        {
            try
            {
                string currentValues = formatSetupText();
                UserProfile lanravanProfiles = new UserProfile(currentValues, userUnformattedCurrentValues, strdeviceType);
                this.Visible = false;
                lanravanProfiles.GetUserProfileData();
                this.Visible = true;

                // The version byte can only hold 0 to 255, so a stored byte below
                // minVersionForThisHotWire is taken to have wrapped. For example, with a device at
                // 276, a profile saved as 20 becomes 276 and matches.
                int profileVersion = userUnformattedCurrentValues[version_location];
                int deviceVersion = System.Convert.ToInt16(strdeviceVersion);
                if (profileVersion < minVersionForThisHotWire)
                {
                    profileVersion += 256;
                }
               
                // On a mismatch the user is asked whether to convert. "1" converts the profile to
                // the device version, "2" discards it and reloads the settings now on the device,
                // and any other answer leaves the controls unchanged. The message shows the raw
                // stored byte, such as 20 rather than 276.
                if (profileVersion != deviceVersion)
                {                    
                    string buttonpress = CustomMessageBox.MyMessageBox.ShowBox("Warning! \n This profile was created using version \n" + userUnformattedCurrentValues[version_location] + ", attempt to convert profile?", 255, 255, 0);
                    if (buttonpress.Equals("1"))
                    {
                        ParseSetupText(lanravanProfiles.GetSetup);
                        // deviceChecker is set by ParseSetupText from the profile's last field; a
                        // profile for another device type throws and lands in the catch.
                        if (deviceChecker != strdeviceType)
                        {
                            throw new System.Exception();
                        }                        
                        // UpdateCustomSetupToCurrentVersion throws when the profile byte is not
                        // below the device version, which also ends in the catch.
                        UpdateCustomSetupToCurrentVersion();
                        ConvertValuesTakenFromESC(userUnformattedCurrentValues);
                        UpdateTrackbarsToShowNewValues(false);

                    }
                    if (buttonpress.Equals("2"))
                    {
                        byte[] settingsFromESC = GetCurrentSettings();
                        ConvertValuesTakenFromESC(settingsFromESC);
                        UpdateTrackbarsToShowNewValues(false);
                    }                                        
                } 
                else
                {                    
                    // Same-version path: the setup text and device type are checked the same way,
                    // but the bytes are used without patching.
                    ParseSetupText(lanravanProfiles.GetSetup);
                    if (deviceChecker != strdeviceType)
                    {
                        throw new System.Exception();
                    }
                    ConvertValuesTakenFromESC(userUnformattedCurrentValues);
                    UpdateTrackbarsToShowNewValues(false);
                }                
            }
            catch
            {
                // Any failure in the steps above refills the controls through
                // PopulateControlsWithESCvalues, so they show the device's values again.
                string messageBoxVB = CustomMessageBox.MyMessageBox.ShowBox("Unable to load custom setup values", 192, 192, 192);
                PopulateControlsWithESCvalues();
            }
        }

        /// <summary>
        /// Splits a setup string built by formatSetupText into the nine setup text boxes and
        /// deviceChecker. Fewer than ten '~'-separated parts, or a null string, throws; the catch
        /// reports the setup as corrupted and repopulates from the device. Extra parts are ignored.
        /// </summary>
        public void ParseSetupText(string setuptxt)
        {
            try
            { 
                string[] setup = new string[10];
                setup = setuptxt.Split('~');

                textBoxSetupVersion.Text = setup[0];
                textBoxSetupDriver.Text = setup[1];
                textBoxSetupVehicle.Text = setup[2];
                textBoxSetupTrackSurface.Text = setup[3];
                textBoxSetupBattery.Text = setup[4];
                textBoxSetupMotor.Text = setup[5];
                textBoxSetupEndbellTiming.Text = setup[6];
                textBoxSetupRotor.Text = setup[7];
                textBoxSetupGearing.Text = setup[8];
                deviceChecker = setup[9];
            }
            catch
            {
                string messageBoxVB = CustomMessageBox.MyMessageBox.ShowBox("Setup Values Corrupted", 192, 192, 192);
                deviceChecker = null;
                PopulateControlsWithESCvalues();
            }
        }

        /// <summary>
        /// Brings an older profile's byte array up to the device version by copying defaultvalues
        /// into the slots later versions added, choosing the slots by how old the profile is. It
        /// expects defaultvalues to already hold this firmware's defaults. A profile version equal to
        /// or above the device version throws instead.
        /// </summary>
        private void UpdateCustomSetupToCurrentVersion()
        {
            int profileVersion = userUnformattedCurrentValues[version_location];
            if (profileVersion < minVersionForThisHotWire)
            {
                profileVersion += 256;
            }
            if (profileVersion < System.Convert.ToInt16(strdeviceVersion))
            {
                // These three settings are reset for every older profile.
                userUnformattedCurrentValues[bec_voltage] = defaultvalues[bec_voltage];
                userUnformattedCurrentValues[stock_brake_pulse] = defaultvalues[stock_brake_pulse];
                userUnformattedCurrentValues[active_brake] = defaultvalues[active_brake];

                // Profiles at 238 or below also take the log sampling defaults. For example, a
                // profile byte 230 on a device at 253 gets this block, the 250-or-below block and
                // the three base settings, but not the 253-or-below blocks.
                if (profileVersion <= 238)
                {
                    userUnformattedCurrentValues[log_samp_freq] = defaultvalues[log_samp_freq];
                    userUnformattedCurrentValues[log_samp_enable_hi] = defaultvalues[log_samp_enable_hi];
                    userUnformattedCurrentValues[log_samp_enable_lo] = defaultvalues[log_samp_enable_lo];
                    userUnformattedCurrentValues[log_samp_enable_lo] = defaultvalues[log_samp_enable_lo];

                    // The log index fields are then set to 47, 48 and 49, so later reads of these
                    // settings use those positions; the copy above ran before this, with the
                    // positions the fields held until now.
                    log_samp_freq = 47;
                    log_samp_enable_hi = 48;
                    log_samp_enable_lo = 49;
               
                    // Only the device types listed here take the fan temperature default.
                    if (strdeviceType == "M2TM" || strdeviceType == "8XTM" || strdeviceType == "8YTM" || strdeviceType == "M3TM" || strdeviceType == "M4TM" || strdeviceType == "RX3T" || strdeviceType == "QSTM")
                    {
                        userUnformattedCurrentValues[fan_on_temp_flash] = defaultvalues[fan_on_temp_flash];
                    }
                    
                }

                // Devices at 253 or above reset the start, brake and throttle frequency settings
                // for profiles at 250 or below.
                if (System.Convert.ToInt16(strdeviceVersion) >= 253 && (profileVersion <= 250))
                {
                    userUnformattedCurrentValues[start_frequency] = defaultvalues[start_frequency];
                    userUnformattedCurrentValues[brake_frequency] = defaultvalues[brake_frequency];
                    userUnformattedCurrentValues[throttle_frequency] = defaultvalues[throttle_frequency];
                }

                // Devices at 254 or above reset the reverse delay, cell count, per-cell voltage
                // and reserve settings for profiles at 253 or below.
                if ((System.Convert.ToInt16(strdeviceVersion) >= 254) && (profileVersion <= 253))
                {
                    userUnformattedCurrentValues[reverse_delay] = defaultvalues[reverse_delay];
                    userUnformattedCurrentValues[cell_count] = defaultvalues[cell_count];
                    userUnformattedCurrentValues[per_cell_voltage] = defaultvalues[per_cell_voltage];
                    userUnformattedCurrentValues[lanravan_reserve] = defaultvalues[lanravan_reserve];

                }

                // Same version test as the block above, this time covering the power increment
                // bytes, the brake reset setting and unknown_59 to unknown_63.
                if ((System.Convert.ToInt16(strdeviceVersion) >= 254) && (profileVersion <= 253))
                {
                    userUnformattedCurrentValues[max_power_increment_hi_byte] = defaultvalues[max_power_increment_hi_byte];
                    userUnformattedCurrentValues[max_power_increment_lo_byte] = defaultvalues[max_power_increment_lo_byte];
                    userUnformattedCurrentValues[data_reset_by_brake] = defaultvalues[data_reset_by_brake];
                    userUnformattedCurrentValues[unknown_59] = defaultvalues[unknown_59];
                    userUnformattedCurrentValues[unknown_60] = defaultvalues[unknown_60];
                    userUnformattedCurrentValues[unknown_61] = defaultvalues[unknown_61];
                    userUnformattedCurrentValues[unknown_62] = defaultvalues[unknown_62];
                    userUnformattedCurrentValues[unknown_63] = defaultvalues[unknown_63];
                }

                if ((System.Convert.ToInt16(strdeviceVersion) == 250) && (profileVersion >= 254))
                {
                    userUnformattedCurrentValues[shift_freq] = defaultvalues[shift_freq];
                    userUnformattedCurrentValues[v_cutoff] = defaultvalues[v_cutoff];
                    userUnformattedCurrentValues[stock_brake_pulse] = defaultvalues[stock_brake_pulse];
                    userUnformattedCurrentValues[fan_on_temp_flash] = defaultvalues[fan_on_temp_flash];
                    userUnformattedCurrentValues[unknown_51] = defaultvalues[unknown_51];
                    userUnformattedCurrentValues[unknown_52] = defaultvalues[unknown_52];
                    userUnformattedCurrentValues[unknown_53] = defaultvalues[unknown_53];
                    userUnformattedCurrentValues[unknown_54] = defaultvalues[unknown_54];
                }                
                // The version byte is stamped last so every condition above sees the profile's
                // original version. The byte cast keeps the low 8 bits, so 276 is stored as 20.
                userUnformattedCurrentValues[version_location] = (byte)System.Convert.ToInt16(strdeviceVersion);
            } 
            else
            {
                // Reached when the profile is not older than the device; callers handle this like
                // any other load failure.
                throw new System.Exception();
            }
        }

        /// <summary>
        /// Saves as a normal profile, not an export.
        /// </summary>
        private void buttonSaveProfile_Click(object sender, System.EventArgs e)
        {
            bool isItExport = false;
            DoAllTheStuffThatTheSaveProfileButtonDoes(isItExport);            
        }

        /// <summary>
        /// Collects the setup text and the settings bytes from the controls, stamps the device
        /// version into the version byte, and hands both to UserProfile to save. The export flag is
        /// passed through unchanged, and the form stays hidden while the save dialog is open.
        /// </summary>
        public void DoAllTheStuffThatTheSaveProfileButtonDoes(bool export)
        {
            string currentValues = formatSetupText();
            bool onlywantingsettingsfromgui = true;
            byte[] settingsFromUserGUI = new byte[100];
            settingsFromUserGUI = ConvertValuesToGiveToESC(onlywantingsettingsfromgui);
            int deviceVersion = System.Convert.ToInt16(strdeviceVersion);
            // Loading compares this byte with the device version and adds 256 when it is below
            // minVersionForThisHotWire, so version 276 saved as 20 reads back as 276.
            settingsFromUserGUI[version_location] = (byte)deviceVersion;
            UserProfile lanravanProfiles = new UserProfile(currentValues, settingsFromUserGUI, strdeviceType);

            this.Visible = false;

            bool isItExport = export;
            lanravanProfiles.SaveUserProfileData(isItExport);

            this.Visible = true;
        }

        private string formatSetupText()
        {
            string setup;

            string[] textComponents = new string[19];
            textComponents[0] = textBoxSetupVersion.Text;
            textComponents[1] = "~";
            textComponents[2] = textBoxSetupDriver.Text;
            textComponents[3] = "~";
            textComponents[4] = textBoxSetupVehicle.Text;
            textComponents[5] = "~";
            textComponents[6] = textBoxSetupTrackSurface.Text;
            textComponents[7] = "~";
            textComponents[8] = textBoxSetupBattery.Text;
            textComponents[9] = "~";
            textComponents[10] = textBoxSetupMotor.Text;
            textComponents[11] = "~";
            textComponents[12] = textBoxSetupEndbellTiming.Text;
            textComponents[13] = "~";
            textComponents[14] = textBoxSetupRotor.Text;
            textComponents[15] = "~";
            textComponents[16] = textBoxSetupGearing.Text;
            textComponents[17] = "~";
            textComponents[18] = strdeviceType;
            
            setup = String.Concat(textComponents);
            return setup;
        }

        #endregion
       
        #region Web Server Launches

        /// <summary>
        /// xdg-open opens the address in the desktop's browser; Mono's Process.Start can't open an address itself.
        /// </summary>
        private void buttonUserProfiles_Click(object sender, System.EventArgs e)
        {
            System.Diagnostics.Process.Start("xdg-open", WEB_SETUPS_URL);
        }
        private void buttonOnlineHelp_Click(object sender, System.EventArgs e)
        {
            System.Diagnostics.Process.Start("xdg-open", CURRENT_WEB_URL);
        }

        #endregion

        /// <summary>
        /// Runs m on the UI thread: from another thread it goes through Invoke, which waits for m
        /// to finish; on the UI thread it runs directly.
        /// </summary>
        private void InvokeIfRequired(MethodInvoker m)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(m);
            }
            else
            {
                m.Invoke();
            }
        }

        #region called by child form FormTP        

        /// <summary>
        /// Builds a new throttle profile component on tabPageTP from userThrottleProfileValues.
        /// Callers dispose the previous guiComp first, because this call replaces the field and
        /// adds another control to the tab. A profile number outside 1 to 7 becomes 3, so 0 or 8
        /// both select profile 3.
        /// </summary>
        public void CreateThrottleProfilePage(int currentThrottleProfile)
        {
            if ((currentThrottleProfile <= 0) ||
                (currentThrottleProfile >= 8))
            {
                currentThrottleProfile = 3;
            }

            _currentComponents = new ArrayList();
            StateManager mgr;
            // The new StateManager wraps _commDev and holds a reference to this form, and it is
            // handed to the component.
            mgr = new StateManager(_commDev);
            mgr.AddFormReference(this);
            bool isItver270above = false;
            int deviceVersion = System.Convert.ToInt16(strdeviceVersion);
            // Versions 276 and above pass true to GetComponent.
            if (deviceVersion >= 276)
            {
                isItver270above = true;
            }
            guiComp = SelnoMex.CurveLib.SettingComponent.GetComponent(isItver270above, mgr, userThrottleProfileValues, currentThrottleProfile);
            // _currentComponents is recreated on each call, so it only ever holds the latest
            // component.
            _currentComponents.Add(guiComp);
            tabPageTP.Controls.Add(guiComp);
        }

        private void UpdateThrottleProfileWindow(int tp)
        {
            if (tp == 1)
            {
                
            }
        }

        #endregion

        #region process button events and trackbar events

        #region advanced part

        //calcrpmclick eventhandler
        private void buttonCalcRPM_Click(object sender, System.EventArgs e)
        {
            // An empty End RPM box does nothing. Otherwise the entry must parse as an Int32 of at
            // least 800. Text that is not a number, a value that overflows, and anything below 800
            // all throw into the catch, which shows the range message and returns focus to the
            // box.
            if (textBoxEndRPM.Text != "")
            {
                try
                {
                    // When the timing profile label is on either of its two top positions, that
                    // position's range and start values are reset to 11 and 2813 before the new
                    // end value is computed.
                    if (lblTPRO == TPROMAX - 1)
                    {
                        lblRPM_RANGE = 11;
                        lblRPM_START = 2813;
                    }
                    else if (lblTPRO == TPROMAX)
                    {
                        lblRPM_RANGE2 = 11;
                        lblRPM_START2 = 2813;
                    }


                    int rpm_hz_target = System.Convert.ToInt32(textBoxEndRPM.Text);
                    // Writing the parsed number back normalises the text, so "0900" becomes "900".
                    textBoxEndRPM.Text = rpm_hz_target.ToString();
                    Debug.WriteLine("Valid End RPM Selected");
                    
                    if (rpm_hz_target >= 800)
                    {
                        float rpm_as_float = rpm_hz_target;
                        // The end speed is converted by dividing 15312500 by it, so larger speeds
                        // give smaller results. For example, 1000 gives 15312.5, which
                        // Convert.ToInt32 rounds to the even value 15312.
                        float mc_end_rpm_calc = 15312500 / rpm_as_float;
                        int mc_end_rpm = System.Convert.ToInt32(mc_end_rpm_calc);
                        int dv = System.Convert.ToInt16(strdeviceVersion);
                        // From version 208 the result goes to whichever top position the trackbar
                        // is on: TPROMAX - 1 to lblRPM_END, TPROMAX to lblRPM_END2. Older versions
                        // only have lblRPM_END.
                        if (dv >= 208)
                        {
                            if (trackBarTimingProfile.Value == TPROMAX - 1)
                            {
                                lblRPM_END = mc_end_rpm;
                            }
                            else if (trackBarTimingProfile.Value == TPROMAX)
                            {
                                lblRPM_END2 = mc_end_rpm;
                            }
                            else
                            {
                                // button is disabled, shouldn't ever be true.
                                Debug.WriteLine("In Calc RPMs, Button should be disabled but isn't!");
                            }
                        }
                        else
                        {
                            lblRPM_END = mc_end_rpm;
                        }
                        
                        // Lists nine candidate start speeds. For j from 0 to 8, 2 raised to j + 6
                        // (64 up to 16384) is added to the converted end value, and the sum is
                        // converted back the same way. With an end of 1000, j = 0 gives 15312500 /
                        // 15376 = 996 and j = 8 gives 15312500 / 31696 = 483, so the candidates
                        // fall below the end speed and decrease down the list.
                        int numOptionsRPM = 9;
                        int[] possibleRPM = new int[numOptionsRPM];
                        string[] stringpossibleRPM = new string[numOptionsRPM];
                        int rpmFormulaCount = 6;
                        for (int j = 0; j < numOptionsRPM; j++)
                        {
                            double possibleRPMcalc = j + rpmFormulaCount;
                            double powerVal = 2;
                            possibleRPM[j] = System.Convert.ToInt32(Math.Pow(powerVal, possibleRPMcalc));
                            possibleRPM[j] = possibleRPM[j] + mc_end_rpm;
                            Int64 convertJ = possibleRPM[j];
                            float commonConstants = 15312500;
                            int hzCalcJ = System.Convert.ToInt32(commonConstants / convertJ);
                            stringpossibleRPM[j] = hzCalcJ.ToString();
                        }

                        // The list is replaced rather than appended to. After the dialog reports
                        // the end speed, "1" moves focus to the start list and "2" moves it back
                        // to the end box.
                        listBoxStartRPM.Items.Clear();
                        listBoxStartRPM.Items.AddRange(stringpossibleRPM);
                        string buttonpress = CustomMessageBox.MyMessageBox.ShowBox("Your Timing Boost End RPM is " + rpm_hz_target.ToString() + ". \nNow choose a Start RPM.", 192, 192, 192);
                        if (buttonpress.Equals("1"))
                        {
                            listBoxStartRPM.Focus();
                        }
                        if (buttonpress.Equals("2"))
                        {
                            Debug.WriteLine("Cancel Timing Start");
                            textBoxEndRPM.Focus();
                        }
                        
                    }
                    else
                    {
                        throw new System.Exception();
                    }
                }
                catch
                {
                    string buttonpress = CustomMessageBox.MyMessageBox.ShowBox("Invalid value for End RPM. \nEnter a number from 800 to 99999", 255, 0, 0);
                    if (buttonpress.Equals("1"))
                    {

                    }
                    if (buttonpress.Equals("2"))
                    {

                    }                    

                    textBoxEndRPM.Focus();
                }
            }
        }        
        
        #endregion
        
        #endregion        

        #region Background Worker

        /// <summary>
        /// Runs on the worker thread. e.Argument must be a bool, and true makes the check return at
        /// once.
        /// </summary>
        private void backgroundWorkerPinger_DoWork(object sender, DoWorkEventArgs e)
        {

            BackgroundWorker worker = sender as BackgroundWorker;
            e.Result = CheckCommDevConnection((bool)e.Argument, worker, e);

        }

        /// <summary>
        /// Loops until the device stops answering, then returns true. While checkConnection is set,
        /// pingCounter counts loop passes; each time it reaches 1000 it resets and
        /// _commDev.IsConnected(5) is called, so one check happens per 1001 passes. While
        /// checkConnection is false the loop keeps running without checking. Any exception, such as
        /// a null _commDev, is treated as a disconnect and returns true.
        /// </summary>
        private bool CheckCommDevConnection(bool disconnectDetected, BackgroundWorker worker, DoWorkEventArgs e)
        {
            try
            {
                while (!disconnectDetected)
                {
                    if (checkConnection)
                    {
                        if (pingCounter == 1000)
                        {
                            pingCounter = 0;
                            bool checker = false;
                            checker = _commDev.IsConnected(5);
                            if (checker == false)
                            {
                                disconnectDetected = true;
                                // escDisconnected records the disconnect for the rest of the form.
                                escDisconnected = true;
                            }
                            else
                            {
                                disconnectDetected = false;
                            }
                        }
                        else
                        {
                            pingCounter++;
                        }
                    }
                }
                return disconnectDetected;
            }
            catch
            {
                Debug.WriteLine("Commdevice is Null, Closing");
                return true;
            }

        }

        /// <summary>
        /// Runs once DoWork returns. Errors and cancellations only show a message; any other
        /// completion is treated as a disconnect, since DoWork only returns normally after one. The
        /// form then stops connection checks, closes the throttle profile form if _stateMgr holds
        /// one at index 1, and closes itself. When the user has closed the window, the watch ended
        /// with it (FormR1_Closing drops the link) and nothing is left to do.
        /// </summary>
        private void backgroundWorkerPinger_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A notice here would run its own message loop, which takes the program's quit message.
            if (IsDisposed)
                return;

            // First, handle the case where an exception was thrown.
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
            }
            else if (e.Cancelled)
            {
                // Next, handle the case where the user canceled the 
                // operation.
                // Note that due to a race condition in 
                // the DoWork event handler, the Cancelled
                // flag may not have been set, even though
                // CancelAsync was called.
                MessageBox.Show("Cancelled");
            }
            else
            {
                // Passes 3 as the first argument of this ShowBox overload; whatever the answer,
                // the form closes below.
                int dialogInput = 3;

                string buttonpress = CustomMessageBox.MyMessageBox.ShowBox(dialogInput,"ESC Disconnected! \n \n Closing...", 192, 192, 192);

                if (buttonpress.Equals("1"))
                {

                }
                if (buttonpress.Equals("2"))
                {

                }   
                checkConnection = false;
                
                frmtp = _stateMgr.GetFormReference(1);

                if (frmtp != null)
                {
                    frmtp.Close();
                }

                this.Close();
            }
        }
        #endregion   

        private void buttonGetCurrentValues_Click(object sender, System.EventArgs e)
        {
            DoAllTheStuffThatTheCurrentSettingsButtonDoes();
        }

        /// <summary>
        /// Reads the settings and throttle profiles stored on the device and shows them.
        /// ThreadTask0 runs in the background meanwhile and is joined last, so the caller waits for
        /// it. The settings bytes are converted before the throttle page is rebuilt on version 214
        /// or above, and the trackbars are refreshed after both.
        /// </summary>
        public void DoAllTheStuffThatTheCurrentSettingsButtonDoes()
        {
            trd0 = new Thread(new ThreadStart(ThreadTask0));
            trd0.IsBackground = true;
            trd0.Name = "Stage1";
            trd0.Start();

            byte[] currentPIDvalues = GetCurrentSettings();
            userThrottleProfileValues = GetThrottleProfiles();
            ConvertValuesTakenFromESC(currentPIDvalues);

            int deviceVersion = System.Convert.ToInt16(strdeviceVersion);
            if (deviceVersion >= 214)
            {
                // get rid of and recreate throttle profile page
                guiComp.Dispose();
                // The rebuilt page shows the newly read profiles at selectedThrottleProfile, which
                // CreateThrottleProfilePage keeps within 1 to 7.
                CreateThrottleProfilePage(selectedThrottleProfile);
            }            

            UpdateTrackbarsToShowNewValues(false);
            
            trd0.Join();
        }

        /// <summary>
        /// The firmware list is fetched only while databound is false, and the button is then
        /// disabled so it cannot be pressed again.
        /// </summary>
        private void buttonViewAllVersions_Click(object sender, System.EventArgs e)
        {
            ExpandFormToShowControls();
            if (!databound)
            {
                GetAllFirmWareVersionsFromDB();
            }
            buttonViewAllVersions.Enabled = false;
        }

        /// <summary>
        /// Writes the on-screen settings to the device after confirmation, and only when the answer
        /// is "1". On version 214 or above the throttle data comes from the profile page; the
        /// settings bytes come from the controls. ThreadTask runs in the background during the
        /// write and is joined before "Settings Saved!" appears. Any exception shows the
        /// factory-reset advice.
        /// </summary>
        private void buttonUpdateUserSettings_Click(object sender, System.EventArgs e)
        {
            try
            {
                byte[] settingsFromForm = new byte[100];
                string buttonpress = CustomMessageBox.MyMessageBox.ShowBox("Apply the selected settings \nto the Speed Control?", 192, 192, 192);
                if (buttonpress.Equals("1"))
                {
                    bool GetUserSettings = true;

                    int dv = System.Convert.ToInt16(strdeviceVersion);
                    if (dv >= 214)
                    {
                        selectedThrottleProfile = guiComp.GetCurrentTP();
                        // An out-of-range profile number is replaced by 3, matching
                        // CreateThrottleProfilePage.
                        if ((selectedThrottleProfile >= 8) || (selectedThrottleProfile <= 0))
                        {
                            selectedThrottleProfile = 3;
                        }
                        userThrottleProfileValues = guiComp.ThrottleData();
                    }
                    else //isn't 2.14 or above so give it a "default throttle profile value array"
                    {
                        // Older firmware gets the array from
                        // ConstructCorruptedThrottleDefaultArray, and defaultthrottlevalues is set
                        // to that same array.
                        userThrottleProfileValues = ConstructCorruptedThrottleDefaultArray();
                        defaultthrottlevalues = userThrottleProfileValues;
                    }

                    settingsFromForm = ConvertValuesToGiveToESC(GetUserSettings);

                    // Both stored areas are erased first, then the three writes follow in this
                    // order: settings, throttle profile, then WriteSafetyResetUserValue.
                    _commDev.EraseProgramValues();
                    _commDev.EraseThrottleValues();

                    trd = new Thread(new ThreadStart(ThreadTask));
                    trd.IsBackground = true;
                    trd.Name = "Saving";
                    trd.Start();

                    SendFormattedSettingsToESC(settingsFromForm);

                    SendThrottleProfileToESC(userThrottleProfileValues);

                    WriteSafetyResetUserValue(settingsFromForm);

                    trd.Join();
                    int messageBoxChoice = 2;
                    string messageBoxVB = CustomMessageBox.MyMessageBox.ShowBox(messageBoxChoice, "Settings Saved!", 192, 192, 192);
                    if (messageBoxVB.Equals("1"))
                    {

                    }
                }
                if (buttonpress.Equals("2"))
                {

                }

            }
            catch
            {
                string messageBoxVB = CustomMessageBox.MyMessageBox.ShowBox("Unexpected data values! Try using \n the buttons to do a factory reset, or  \n go to www.vendor.example and download &  \n install the newest version of the HotWire!", 192, 192, 192);
            }
        }

        private void buttonExit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        
        private void buttonDoUpdate_Click(object sender, System.EventArgs e)
        {
            DoAllTheStuffThatTheUpdateButtonNormallyDoes();
        }

        #region Backward Adjustments        
        /// <summary>
        /// Each down button lowers its trackbar by one only while it is above its minimum, so a
        /// press at the minimum does nothing. It then refreshes the display with true.
        /// </summary>
        private void downbuttonDragBrake_Click(object sender, System.EventArgs e)
        {
            if (trackBarDragBrake.Value > DBMIN)
            {
                trackBarDragBrake.Value -= 1;
                UpdateTrackbarsToShowNewValues(true);
            }
        }
        private void downbuttonTimingAdvance_Click(object sender, System.EventArgs e)
        {
            if (trackBarTimingAdvance.Value > TAMIN)
            {
                trackBarTimingAdvance.Value -= 1;
                // Timing advance, boost, turbo and dual turbo set skipUpdatingUserProfiles only
                // around the refresh. Code that reads the field during
                // UpdateTrackbarsToShowNewValues sees true, and the field is false again
                // afterwards.
                skipUpdatingUserProfiles = true;
                UpdateTrackbarsToShowNewValues(skipUpdatingUserProfiles);
                skipUpdatingUserProfiles = false;
            }
        }
        private void downbuttonNeutralWidth_Click(object sender, System.EventArgs e)
        {
            if (trackBarNeutralWidth.Value > NWMIN)
            {
                trackBarNeutralWidth.Value -= 1;
                UpdateTrackbarsToShowNewValues(true);
            }
        }
        private void downbuttonReverseSpeed_Click(object sender, System.EventArgs e)
        {
            if (trackBarReverseStrength.Value > RSMIN)
            {
                trackBarReverseStrength.Value -= 1;
                UpdateTrackbarsToShowNewValues(true);
            }
        }
        private void downbuttonPushControl_Click(object sender, System.EventArgs e)
        {
            if (trackBarPushControl.Value > PCMIN)
            {
                trackBarPushControl.Value -= 1;
                UpdateTrackbarsToShowNewValues(true);
            }
        }
        private void downbuttonThrottleProfile_Click(object sender, System.EventArgs e)
        {
            if (trackBarThrottleProfile.Value > TPMIN)
            {
                trackBarThrottleProfile.Value -= 1;
                UpdateTrackbarsToShowNewValues(true);
            }
        }
        private void downbuttonMotorType(object sender, System.EventArgs e)
        {
            if (trackBarMotorType.Value > MTMIN)
            {
                trackBarMotorType.Value -= 1;
                UpdateTrackbarsToShowNewValues(true);
            }
        }
        private void downbuttonVoltageCutoff_Click(object sender, System.EventArgs e)
        {
            if (trackBarVoltageCutoff.Value > VCMIN)
            {
                trackBarVoltageCutoff.Value -= 1;
                UpdateTrackbarsToShowNewValues(true);
            }
        }
        /// <summary>
        /// This second voltage cutoff trackbar shares VCMIN with the first, but its upper limit is
        /// VCMAX_RX8.
        /// </summary>
        private void downbuttonVoltageCutoffRX8_Click(object sender, System.EventArgs e)
        {
            if (trackBarVoltageCutoffRX8.Value > VCMIN)
            {
                trackBarVoltageCutoffRX8.Value -= 1;
                UpdateTrackbarsToShowNewValues(true);
            }
        }
        private void downbuttonCurrentLimit_Click(object sender, System.EventArgs e)
        {
            if (trackBarCurrentLimit.Value > CLMIN)
            {
                trackBarCurrentLimit.Value -= 1;
                UpdateTrackbarsToShowNewValues(true);
            }
        }
        private void downbuttonBrakeStrength_Click(object sender, System.EventArgs e)
        {
            if (trackBarBrakeStrength.Value > BSMIN)
            {
                trackBarBrakeStrength.Value -= 1;
                UpdateTrackbarsToShowNewValues(true);
            }
        }
        private void downbuttonBoost_Click(object sender, System.EventArgs e)
        {
            if (trackBarBoost.Value > BSTMIN)
            {
                trackBarBoost.Value -= 1;
                skipUpdatingUserProfiles = true;
                UpdateTrackbarsToShowNewValues(skipUpdatingUserProfiles);
                skipUpdatingUserProfiles = false;
            }
        }
        private void downbuttonTurbo_Click(object sender, System.EventArgs e)
        {
            if (trackBarTurboBoost.Value > TBMIN)
            {
                trackBarTurboBoost.Value -= 1;
                skipUpdatingUserProfiles = true;
                UpdateTrackbarsToShowNewValues(skipUpdatingUserProfiles);
                skipUpdatingUserProfiles = false;
            }
        }

        private void downbuttonTurboDual_Click(object sender, System.EventArgs e)
        {
            // Dual turbo moves between TURBO_DUAL_MIN_280 and TURBO_DUAL_MAX_280.
            if (trackBarTurboDual.Value > TURBO_DUAL_MIN_280)
            {
                trackBarTurboDual.Value -= 1;
                skipUpdatingUserProfiles = true;
                UpdateTrackbarsToShowNewValues(skipUpdatingUserProfiles);
                skipUpdatingUserProfiles = false;
            }
        }

        private void downbuttonMaxPowerIncrement_Click(object sender, System.EventArgs e)
        {
            if (trackBarMaxPowerIncrement.Value > MPIMIN)
            {
                trackBarMaxPowerIncrement.Value -= 1;
                UpdateTrackbarsToShowNewValues(true);
            }
        }
        /// <summary>
        /// Moving the timing profile first loads the stored values for the new position into the
        /// trackbars, then refreshes.
        /// </summary>
        private void downbuttonTimingProfile_Click(object sender, System.EventArgs e)
        {
            if (trackBarTimingProfile.Value > TPROMIN)
            {
                trackBarTimingProfile.Value -= 1;
                UpdateTrackbarsToShowUserProfileValues(trackBarTimingProfile.Value);
                UpdateTrackbarsToShowNewValues(true);
            }
            // Below TPROMAX - 1 the turbo readout is set to "0"; this check also runs when the
            // trackbar was already at its minimum.
            if (trackBarTimingProfile.Value < TPROMAX - 1)
            {
                labelDashTurbo.Text = "0";
            }
        }
        private void downbuttonBrakeMinimum_Click(object sender, System.EventArgs e)
        {
            if (trackBarBrakeMinimum.Value > BMINMIN)
            {
                trackBarBrakeMinimum.Value -= 1;
                UpdateTrackbarsToShowNewValues(true);
            }
        }
        private void downbuttonThrottleMinimum_Click(object sender, System.EventArgs e)
        {
            if (trackBarThrottleMinimum.Value > TMINMIN)
            {
                trackBarThrottleMinimum.Value -= 1;
                UpdateTrackbarsToShowNewValues(true);
            }
        }
        private void downbuttonStockBrake_Click(object sender, System.EventArgs e)
        {
            if (trackBarActiveBrake.Value > ABMIN)
            {
                trackBarActiveBrake.Value -= 1;
                UpdateTrackbarsToShowNewValues(true);
            }
        }

        private void downbuttonBrakeFrequencySlope_Click(object sender, System.EventArgs e)
        {
            if (trackBarBrakeFrequencySlope.Value > VBFSMIN)
            {
                trackBarBrakeFrequencySlope.Value -= 1;
                UpdateTrackbarsToShowNewValues(true);
            }           
        }

        
        /// <summary>
        /// The cell count label is rewritten after the refresh, so a value of 3 shows "Cell Count:
        /// 3".
        /// </summary>
        private void downButtonCellNumber_Click(object sender, System.EventArgs e)
        {
            if (trackBarNumberOfCells.Value > CELLMIN)
            {
                trackBarNumberOfCells.Value -= 1;
                UpdateTrackbarsToShowNewValues(true);
                labelDashCellCount.Text = "Cell Count: " + trackBarNumberOfCells.Value;
            }
        }

        private void downButtonNumberOfCellsRX8G2_Click(object sender, System.EventArgs e)
        {
            if (trackBarNumberOfCellsRX8G2.Value > CELLMIN)
            {
                trackBarNumberOfCellsRX8G2.Value -= 1;
                UpdateTrackbarsToShowNewValues(true);
                // The second cell count trackbar has its own label but shares CELLMIN.
                labelDashCellCountRX8G2.Text = "Cell Count: " + trackBarNumberOfCellsRX8G2.Value;
            }
        }

        private void downbuttonPower277_Click(object sender, System.EventArgs e)
        {
            // Power moves down to POWER_DELAY_MIN.
            if (trackBarPower277.Value > POWER_DELAY_MIN)
            {
                trackBarPower277.Value -= 1;
                UpdateTrackbarsToShowNewValues(true);                
            }   
        }

        private void downbuttonLaunch277_Click(object sender, System.EventArgs e)
        {
            // The launch trackbar stops at LAUNCH_BOOST_MIN + 1, so this button never reaches
            // LAUNCH_BOOST_MIN itself.
            if (trackBarLaunch277.Value > (LAUNCH_BOOST_MIN + 1))
            {
                trackBarLaunch277.Value -= 1;
                UpdateTrackbarsToShowNewValues(true);
            }   
        }

        private void downbuttonLaunchPower_Click(object sender, System.EventArgs e)
        {
            // Launch power moves down to LAUNCH_POWER_MIN_280.
            if (trackBarLaunchPower.Value > LAUNCH_POWER_MIN_280)
            {
                trackBarLaunchPower.Value -= 1;
                UpdateTrackbarsToShowNewValues(true);
            }   
        }

        private void downbuttonTM_Click(object sender, System.EventArgs e)
        {
            // Timing mix uses the field min_timing_mix as its lower limit.
            if (trackBarTimingMix.Value > min_timing_mix)
            {
                trackBarTimingMix.Value -= 1;
                UpdateTrackbarsToShowNewValues(true);
            }   
        }


        #endregion        

        #region Forward Adjustment
        /// <summary>
        /// Each up button mirrors its down button: it raises the trackbar by one only while it is
        /// below the maximum, then refreshes with true.
        /// </summary>
        private void upbuttonDragBrake_Click(object sender, System.EventArgs e)
        {
            if (trackBarDragBrake.Value < DBMAX)
            {
                trackBarDragBrake.Value += 1;
                UpdateTrackbarsToShowNewValues(true);
            }
        }
        private void upbuttonTimingAdvance_Click(object sender, System.EventArgs e)
        {
            if (trackBarTimingAdvance.Value < TAMAX)
            {
                trackBarTimingAdvance.Value += 1;
                skipUpdatingUserProfiles = true;
                UpdateTrackbarsToShowNewValues(skipUpdatingUserProfiles);
                skipUpdatingUserProfiles = false;
            }
        }
        private void upbuttonNeutralWidth_Click(object sender, System.EventArgs e)
        {
            if (trackBarNeutralWidth.Value < NWMAX)
            {
                trackBarNeutralWidth.Value += 1;
                UpdateTrackbarsToShowNewValues(true);
            }
        }
        private void upbuttonReverseSpeed_Click(object sender, System.EventArgs e)
        {
            if (trackBarReverseStrength.Value < RSMAX)
            {
                trackBarReverseStrength.Value += 1;
                UpdateTrackbarsToShowNewValues(true);
            }
        }
        private void upbuttonPushControl_Click(object sender, System.EventArgs e)
        {
            if (trackBarPushControl.Value < PCMAX)
            {
                trackBarPushControl.Value += 1;
                UpdateTrackbarsToShowNewValues(true);
            }
        }
        private void upbuttonThrottleProfile_Click(object sender, System.EventArgs e)
        {
            // Throttle profile stops at TPMAX - 1, so this button never reaches TPMAX.
            if (trackBarThrottleProfile.Value < TPMAX - 1)
            {
                trackBarThrottleProfile.Value += 1;
                UpdateTrackbarsToShowNewValues(true);
            }
        }
        private void upbuttonMT_Click(object sender, System.EventArgs e)
        {
            if (trackBarMotorType.Value < MTMAX)
            {
                trackBarMotorType.Value += 1;
                UpdateTrackbarsToShowNewValues(true);
            }
        }
        /// <summary>
        /// The upper limit depends on device type: the three listed types use VCMAX_RSSPEC and all
        /// others use VCMAX, while the down button uses VCMIN for every type.
        /// </summary>
        private void upbuttonVoltageCutoff_Click(object sender, System.EventArgs e)
        {
            if ((strdeviceType == "RPTM") ||
                (strdeviceType == "SPTM") ||
                (strdeviceType == "RS3T"))
            {
                if (trackBarVoltageCutoff.Value < VCMAX_RSSPEC)
                {
                    trackBarVoltageCutoff.Value += 1;
                    UpdateTrackbarsToShowNewValues(true);
                }  
            }
            else
            {
                if (trackBarVoltageCutoff.Value < VCMAX)
                {
                    trackBarVoltageCutoff.Value += 1;
                    UpdateTrackbarsToShowNewValues(true);
                }   
            }
            
        }
        private void upbuttonVoltageCutoffRX8_Click(object sender, System.EventArgs e)
        {
            if (trackBarVoltageCutoffRX8.Value < VCMAX_RX8)
            {
                trackBarVoltageCutoffRX8.Value += 1;
                UpdateTrackbarsToShowNewValues(true);
            }
        }
        private void upbuttonCurrentLimit_Click(object sender, System.EventArgs e)
        {
            if (trackBarCurrentLimit.Value < CLMAX)
            {
                trackBarCurrentLimit.Value += 1;
                UpdateTrackbarsToShowNewValues(true);
            }
        }
        private void upbuttonBrakeStrength_Click(object sender, System.EventArgs e)
        {
            if (trackBarBrakeStrength.Value < BSMAX)
            {
                trackBarBrakeStrength.Value += 1;
                UpdateTrackbarsToShowNewValues(true);
            }
        }
        private void upbuttonBoost_Click(object sender, System.EventArgs e)
        {
            if (trackBarBoost.Value < BSTMAX)
            {
                trackBarBoost.Value += 1;
                skipUpdatingUserProfiles = true;
                UpdateTrackbarsToShowNewValues(skipUpdatingUserProfiles);
                skipUpdatingUserProfiles = false;
            }
        }
        private void upbuttonTurbo_Click(object sender, System.EventArgs e)
        {
            // Boost and turbo keep the same skipUpdatingUserProfiles pattern as their down
            // buttons.
            if (trackBarTurboBoost.Value < TBMAX)
            {
                trackBarTurboBoost.Value += 1;
                skipUpdatingUserProfiles = true;
                UpdateTrackbarsToShowNewValues(skipUpdatingUserProfiles);
                skipUpdatingUserProfiles = false;
            }
        }
        private void upbuttonTurboDual_Click(object sender, System.EventArgs e)
        {
            if (trackBarTurboDual.Value < TURBO_DUAL_MAX_280)
            {
                trackBarTurboDual.Value += 1;
                skipUpdatingUserProfiles = true;
                UpdateTrackbarsToShowNewValues(skipUpdatingUserProfiles);
                skipUpdatingUserProfiles = false;
            }
        }
        private void upbuttonMaxPowerIncrement_Click(object sender, System.EventArgs e)
        {
            // Max power increment moves between MPIMIN and MPIMAX.
            if (trackBarMaxPowerIncrement.Value < MPIMAX)
            {
                trackBarMaxPowerIncrement.Value += 1;
                UpdateTrackbarsToShowNewValues(true);
            }
        }
        #endregion
        #endregion
    }
#endregion
}
