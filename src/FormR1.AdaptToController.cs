/*
 * Adapts the controller form to the connected controller and tears it down on close. The
 * bootloader string is split into a four-character model code and a version. Those two values pick
 * the skin file, window title, dashboard image, and which settings panels, throttle profile tab,
 * custom controls and data-log button are shown. Reading settings starts a background thread next
 * to the main-thread reads and joins it before the trackbars are refreshed. A local Jet database
 * is checked for newer firmware. When it returns too few records, the controller's own settings
 * become the defaults.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using System.Data.OleDb;
using System.Diagnostics;
using CustomUIControls;
using DMSoft;
using SelnoMex.CurveLib;

namespace SelnoMex
{
	public partial class FormR1 : System.Windows.Forms.Form
	{

		/// <summary>
		/// Never cancels the close. When escDisconnected is true, the main form is told to resume
		/// polling for a controller. Otherwise the pinger worker is asked to stop, the comm device
		/// reference is dropped and the main form is closed as well. Setting components are
		/// disposed in both cases.
		/// </summary>
		private void FormR1_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			this.Visible = false;
			if (frmGraph != null)
				frmGraph.Close();
			frmhw = _stateMgr.GetFormReference();

			if (escDisconnected)
			{    
				frmhw = _stateMgr.GetFormReference();
				frmhw.TurnOnTimerToLookForESC();
				e.Cancel = false;
			}
			else
			{
				// CancelAsync only requests a stop, and the worker has to check for cancellation
				// itself, so it may still be running when the main form is closed below.
				backgroundWorkerPinger.CancelAsync();
			   _commDev = null;
			   e.Cancel = false;
			   frmhw.Close();
			}

			// _currentComponents may be null, so disposal is skipped in that case rather than
			// throwing NullReferenceException.
			if (_currentComponents != null)
			{
				foreach (SettingComponent component in _currentComponents)
					component.Dispose();
			}
		}

		

		#region Methods dealing withi the GUI

		/// <summary>
		/// For each model code this picks which settings panel to show, whether the logging button
		/// appears, the skin file and the title. Every listed code leaves motionoverride at 0, so
		/// DecorateDash uses the RX8 motion layout for all of them. Once SkinLocation is set,
		/// SkinCrafter is initialised, licensed and loaded from that file, and told not to draw its
		/// border on the motion picture box.
		/// </summary>
		public void LoadGUISkins()
		{
		
		    string SkinLocation;
		    string UserDir = Application.StartupPath;
			int motionoverride = 0;	
            string suffix = "";		
             
			 // The version must parse as a 16-bit integer. A non-numeric string throws
			 // FormatException, and only ArgumentException is caught here.
			 try
			 {
					     		//check for a few versions that are only for dragsort
				int versionNumber = Convert.ToInt16(strdeviceVersion);
				// Example: version 295 sets the two-pole suffix, but only branches that append
				// suffix show it, so QSTM gets the title "RX4    Two Pole Motors Only" while RSX
				// stays "RSX".
				if (versionNumber == 280 || versionNumber == 293)
					suffix = "    Drag Specific";
				if (versionNumber == 295)
					suffix = "    Two Pole Motors Only";

				//Select SkinCrafter skin by the ESCType 
				if (strdeviceType.Equals("8STM")) 
				{
					ShowRSSettingsHideR1AndRX8Settings();
					DecorateDash(UserDir,motionoverride);
					SkinLocation = UserDir + "\\skf\\rs.skf";
                    this.Text = "RS/RS Pro";
					
					
				}
				 
				else if (strdeviceType.Equals("MSTM")) 
				{
					ShowRX8SettingsHideR1AndRSSettings();
					DecorateDash(UserDir,motionoverride);	
					SkinLocation = UserDir + "\\skf\\rx8.skf";
                    this.Text = "RX8";

				}

				else if (strdeviceType.Equals("M2TM")) 
				{
					ShowRX8SettingsHideR1AndRSSettings();
					DecorateDash(UserDir,motionoverride);	
					SkinLocation = UserDir + "\\skf\\rx8g2.skf";
                    this.Text = "RX8 Gen 2";

				}
				else if (strdeviceType.Equals("QSTM")) 
				{

					ShowRX8SettingsHideR1AndRSSettings();
					DecorateDash(UserDir,motionoverride);	
					SkinLocation = UserDir + "\\skf\\rx8g2.skf";
                    this.Text = "RX4" + suffix;

				}
				else if (strdeviceType.Equals("M3TM")) 
				{

					ShowRX8SettingsHideR1AndRSSettings();
					DecorateDash(UserDir, motionoverride);
					SkinLocation = UserDir + "\\skf\\rx8g2.skf";
					this.Text = "RX8 GEN 2";
				}
				else if (strdeviceType.Equals("M4TM")) 
				{

					ShowRX8SettingsHideR1AndRSSettings();
					DecorateDash(UserDir,motionoverride);	
					SkinLocation = UserDir + "\\skf\\rx8g2.skf";
                    this.Text = "RX8 GEN 3" + suffix;

				}
				else if (strdeviceType.Equals("R2TM")) 
				{
					ShowRSXSettingsHideR1AndRX8Settings();
					// The logging button is shown only for these model branches.
					// PopulateControlsWithESCvalues separately sets buttonDataLog visibility by
					// version and model code.
					ShowLoggingButton();										
					DecorateDash(UserDir,motionoverride);	
					SkinLocation = UserDir + "\\skf\\rsg2.skf";
                    this.Text = "RS Gen 2";

				}
				else if (strdeviceType.Equals("B2TM")) 
				{
					ShowRSXSettingsHideR1AndRX8Settings();
					ShowLoggingButton();										
					DecorateDash(UserDir,motionoverride);	
					SkinLocation = UserDir + "\\skf\\rsg2.skf";
                    this.Text = "RS Pro BE" + suffix;

				}

				else if (strdeviceType.Equals("RPTM") || strdeviceType.Equals("SPTM")) 
				{
					ShowRSSpecSettingsHideR1AndRX8Settings();
					ShowLoggingButton();										
					DecorateDash(UserDir,motionoverride);	
					SkinLocation = UserDir + "\\skf\\rsg2.skf";
					this.Text = "RS Spec Stock";

				}
				else if (strdeviceType.Equals("B1TM")) 
				{
					ShowRSXSettingsHideR1AndRX8Settings();
					ShowLoggingButton();										
					DecorateDash(UserDir,motionoverride);	
					SkinLocation = UserDir + "\\skf\\rsg2.skf";
                    this.Text = "RS Pro 1S" + suffix;

				}
				else if (strdeviceType.Equals("8XTM")) 
				{
					ShowRSXSettingsHideR1AndRX8Settings();
					DecorateDash(UserDir,motionoverride);	
					SkinLocation = UserDir + "\\skf\\rsx.skf";
                    this.Text = "RSX";

				}

				else if (strdeviceType.Equals("8YTM")) 
				{
					ShowRSXSettingsHideR1AndRX8Settings();
					DecorateDash(UserDir,motionoverride);	
					SkinLocation = UserDir + "\\skf\\rsx.skf";
					this.Text = "RSX-";

				}

				else if (strdeviceType.Equals("RG3T")) 
				{
					ShowRSXSettingsHideR1AndRX8Settings();
					DecorateDash(UserDir, motionoverride);
					SkinLocation = UserDir + "\\skf\\rsg2.skf";
					this.Text = "RS Gen3" + suffix;

				}
				else if (strdeviceType.Equals("RS3T")) 
				{
					ShowRSSpecSettingsHideR1AndRX8Settings();
					DecorateDash(UserDir, motionoverride);
					SkinLocation = UserDir + "\\skf\\rsg2.skf";
					this.Text = "RS Spec Gen3" + suffix;

				}
				else if (strdeviceType.Equals("RX3T")) 
				{
					ShowRSXSettingsHideR1AndRX8Settings();
					DecorateDash(UserDir, motionoverride);
					SkinLocation = UserDir + "\\skf\\rsx.skf";
					this.Text = "RSX Pro" + suffix;

				}
				else if (strdeviceType.Equals("RR1T")) 
				{
					ShowRSXSettingsHideR1AndRX8Settings();
					DecorateDash(UserDir, motionoverride);
					SkinLocation = UserDir + "\\skf\\rsg2.skf";
					this.Text = "FXR 2.0";

				}
				else
				{
					// Any code not matched above, including an unrecognised one, is handled as an
					// R1 and passes mode 2, which hides the start and end RPM labels.
					ShowR1SettingsHideRSandRX8Settings();
					motionoverride = 2;						
					DecorateDash(UserDir,motionoverride);	
					SkinLocation = UserDir + "\\skf\\r1.skf";
                    this.Text = "R1/R1 Pro";

				}

				// A fresh SkinOb is created on every call, replacing the previous one, and the
				// skin path chosen above is what gets loaded.
				SkinCrafter.Init();
				SkinOb = new DMSoft.SkinCrafter();
				SkinOb.InitLicenKeys("Jane Doe","",
																				"licensee@mail.example",
																				"SKINCRAFTER-LICENSE-KEY");
				SkinOb.InitDecoration(false);
			
				SkinOb.LoadSkinFromFile(SkinLocation);
				SkinOb.DoNotDecorate(pictureBoxMotion.Handle.ToInt32());  //dont let the picture border get some skf border
			
			 }
			 catch (ArgumentException)
			 { Debug.WriteLine("Couldn't find image");}

		}
		/// <summary>
		/// Loads the dl skin with no model check or dashboard setup. Unlike LoadGUISkins, it calls
		/// ApplySkin straight after loading, and it catches no exceptions.
		/// </summary>
		private void LoadExpressGUISkin()
		{
			string SkinLocation;
			string UserDir = Application.StartupPath;

			SkinLocation = UserDir + "\\skf\\dl.skf";
			SkinCrafter.Init();
			SkinOb = new DMSoft.SkinCrafter();
			SkinOb.InitLicenKeys("Jane Doe","",
				"licensee@mail.example",
				"SKINCRAFTER-LICENSE-KEY");
			SkinOb.InitDecoration(false);
			
			SkinOb.LoadSkinFromFile(SkinLocation);
			SkinOb.ApplySkin();
		}

		/// <summary>
		/// Mode 0 lays out the dashboard for the RX8 image, with timing advance shown and the RPM
		/// labels moved. Mode 1 uses the RS image with the sensored boost and turbo labels. Any
		/// other value uses the R1 layout with the RPM labels hidden. Each branch loads its bitmap
		/// from the skf folder under path. A missing file or other error is reported in a message
		/// box, and any label changes made before the failure remain.
		/// </summary>
		private void DecorateDash(string path,int mode)
		{
			string userDir = path;
			int motionoversize = mode;
			
			try
			{

			if (motionoversize == 0)
			{			
				MotionImage = new System.Drawing.Bitmap(System.IO.Path.Combine(userDir, "skf", "RX8Motion.bmp"),true);
				pictureBoxMotion.Image = MotionImage;
				//Make show the spinner timing label
				labelDashTimingAdvance.Visible = true;
				//move the start and end rpms
				labelDashStartRPM.Location = new System.Drawing.Point(22,42);
				labelDashEndRPM.Location = new System.Drawing.Point(207,42);
				//hide the sensored only labels
			    labelDashBoost.Visible = false;
				labelDashTurbo.Visible = false;
				labelDashTurboDelay.Visible = false;
				labelDashTurboRamp.Visible = false;
				labelDashSensoredOnly.Text = "Drive Mode: Dual Drive";
			}
			else if (motionoversize == 1)
			{			
				// LoadGUISkins only passes 0 or 2, so this branch is not reached from there.
				MotionImage = new System.Drawing.Bitmap(System.IO.Path.Combine(userDir, "skf", "RSMotion.bmp"),true);
				pictureBoxMotion.Image = MotionImage;
				labelDashStartRPM.Location = new System.Drawing.Point(12,138);
				labelDashEndRPM.Location = new System.Drawing.Point(58,138);
		        labelDashBoost.Visible = true;
				labelDashTurbo.Visible = true;
				labelDashTurboDelay.Visible = true;
				labelDashTurboRamp.Visible = true;
				labelDashTimingAdvance.Visible = false;
				labelDashSensoredOnly.Text = "Drive Mode: Sensored Only";
			}
			else
			{			
				MotionImage = new System.Drawing.Bitmap(System.IO.Path.Combine(userDir, "skf", "R1Motion.bmp"),true);
				pictureBoxMotion.Image = MotionImage;
				labelDashTimingAdvance.Visible = true;
				labelDashStartRPM.Visible = false;
				labelDashEndRPM.Visible = false;
				labelDashBoost.Visible = false;
				labelDashTurbo.Visible = false;
				labelDashTurboDelay.Visible = false;
				labelDashTurboRamp.Visible = false;
				labelDashSensoredOnly.Text = "Drive Mode: Sensorless";
			}
			
			}
			catch
			{MessageBox.Show("Error Decorating Dashboard. \nCheck the path to the application."); }
	
		}
		
		/// <summary>
		/// Example: a bootloader string "8STM214" becomes "8STM" by removing the three characters
		/// starting at index 4. A string shorter than seven characters throws
		/// ArgumentOutOfRangeException. checkConnection is cleared for the duration of the read and
		/// stays false if the call throws.
		/// </summary>
		private string ExtractESCType()
		{
            checkConnection = false;
			_deviceVersion = _commDev.GetBootloaderVersion(); 
			string controllertypereporter = _deviceVersion.ToString();
			string deviceType = controllertypereporter.Remove(4,3);
			Debug.WriteLine("Device Type");
			Debug.WriteLine(deviceType);
			checkConnection = true;
			return deviceType;

		}

		/// <summary>
		/// Keeps everything after the first four characters, so "8STM214" gives "214". Before the
		/// string is returned, it drives the array index setup and control visibility. Both
		/// textboxes also show it, with a V prefix on the setup tab.
		/// </summary>
		private string ExtractCurrentVersion()
		{
			checkConnection = false;

			string conversion;
			string controllerversionreporter = _commDev.GetBootloaderVersion();
			conversion = controllerversionreporter.ToString();
            string currentversion = conversion.Remove(0,4);
			textBoxCurrentVersion.Text = currentversion; // for the upload tab
			textBoxSetupVersion.Text = "V" + currentversion; //for the setup tab
			SetArrayIndexesForCurrentSoftwareVersion(currentversion);
			HideOrShowControlsForCurrentVersion(currentversion);
			checkConnection = true;
            return currentversion;

		}

		/// <summary>
		/// First counts the newer firmware records, and loads defaults and compares versions only
		/// when recordnumber is below that count. Otherwise the controller's current settings serve
		/// as defaults and the defaults and all-versions buttons are disabled, so defaultvalues is
		/// assigned on both paths.
		/// </summary>
		public void GetInfoFromDB()
		{
			  
            newerrecordquantity = GetQuantityOfNewerFirmwareVersions();

			if (recordnumber < newerrecordquantity)
			{
				// inital connection to the DB to get the initial values from the datarecord
				defaultvalues = GetDefaultValuesForFirmwareVersion(defaultkey);
				newerVersionExists = CompareDBToCurrentVersion();
						
				// When a newer version exists, the full version list is loaded and databound is
				// set. The taskbar notifier is created only when IsHighestVersion280 returns
				// false.
				if(newerVersionExists == true)
				{
					GetAllFirmWareVersionsFromDB();
					databound = true;

					//pop a confimratoion box up saying there is a newer version available
					bool show280 = false;
					show280 = IsHighestVersion280();
					if (show280 == false)
						taskbarNotifier = CreateTaskBarNotifier();
				}
				else
				{ this.textBoxUploadData.Text = "Current";}		

			}//endif compare quantity of record returned to recordnumber
			else
			{
				
				defaultvalues = GetCurrentSettings();
				Debug.WriteLine("Connect to DB failed");
				buttonDisplayDefaults.Enabled = false;
				buttonViewAllVersions.Enabled = false;
			
			}

		}
		
		/// <summary>
		/// ThreadTask0 runs in the background while this thread reads the current settings, sets
		/// the version flags and builds the throttle page. The Join below waits for it before
		/// UpdateTrackbarsToShowNewValues runs. Any exception aborts the thread and shows a message
		/// instead of updating the trackbars.
		/// </summary>
		private void PopulateControlsWithESCvalues()
		{
			//create and start the thread;
			trd0 = new Thread(new ThreadStart(this.ThreadTask0));

			try
			{
				trd0.IsBackground = true;
				trd0.Name = "Stage1";
				trd0.Start();

				userUnformattedCurrentValues = GetCurrentSettings();
				SetSpecialVersionFlags();
			
				//since the old software saved the data differently, the data has to be massaged, not counting the trackbar list above
				ConvertValuesTakenFromESC(userUnformattedCurrentValues);

				bool userstart = false;
				int revnumber = Convert.ToInt16(strdeviceVersion);
				// Example: version 214 on a non-drag build reads the stored profiles, while 213
				// hides the tab and uses the constructed default array. Drag versions 280, 293 and
				// 295 read profiles through the next branch.
				if (revnumber >=214 && !isDragVersion)
				{
					//since versions 214+ throttle profile can be saved nonvolatile memory - BUT writing needs to be disabled until data transfer for initial setup works
					userThrottleProfileValues = GetThrottleProfiles();
					CreateThrottleProfilePage(selectedThrottleProfile);
				}
				else if (isDragVersion)
				{	//dragsort uses the flash memory locations of older device and uses events files when tweaking
					userThrottleProfileValues = GetThrottleProfiles();
					CreateThrottleProfilePage(selectedThrottleProfile);
				}
				else
				{			
					HideThrottleProfileTabPage();
					defaultthrottlevalues = ConstructCorruptedThrottleDefaultArray();
					userThrottleProfileValues = defaultthrottlevalues;
				}

				revnumber = Convert.ToInt16(strdeviceVersion);
				if (revnumber >= 221)
				{
					ShowCustomSetupControls();
				}
				else
				{
					HideCustomSetupControls();
				}

				revnumber = Convert.ToInt16(strdeviceVersion);
				// Both conditions must hold: version 232 or later and one of the listed model
				// codes. An 8STM or R1 at any version keeps the button hidden.
				if ((revnumber >= 232) && (strdeviceType == "R2TM" || strdeviceType == "RPTM" || strdeviceType == "M2TM"  || strdeviceType == "8XTM"
					|| strdeviceType == "8YTM" || strdeviceType == "M3TM" || strdeviceType == "M4TM" || strdeviceType == "QSTM"
					|| strdeviceType == "B2TM" || strdeviceType == "B1TM" || strdeviceType == "RG3T" || strdeviceType == "RS3T"
					|| strdeviceType == "RX3T" || strdeviceType == "RR1T" || strdeviceType == "SPTM"))
				{
			
					buttonDataLog.Visible = true;

				}
				else
				{
					buttonDataLog.Visible = false;
				}

				trd0.Join(); //blocking statement, initializes array of unformatted values
				UpdateTrackbarsToShowNewValues(userstart);
			
			}
			catch
			{
				trd0.Abort();
				int btn = 9;
				string strConfirm = CustomMessageBox.MyMessageBox.ShowBox(btn, "A problem occured while reading values from the speed control. Try performing a factory reset and/or updating the speed control software.", 255, 0, 0);
				
				Debug.WriteLine("Problems occured while reading vals & constructing throttle profile.");
			}


		}

        /// <summary>
        /// Marks versions 280, 293 and 295 as drag versions. The flag is only ever set here, never
        /// cleared. A parse failure is logged and leaves the flag unchanged.
        /// </summary>
        private void SetSpecialVersionFlags()
		{
		
			try
			{
			//check for dragsort
				int revnumber = Convert.ToInt16(strdeviceVersion);

				switch(revnumber)
				{ 
				case 280: //setting DS 3.00 to allow RS pro 1s 75C allow RPM up to 2000k
				case 293: //make sure DS 2.93 doesnt use spin up and flight spool 
				case 295:
					isDragVersion = true;
					break;
				default:
					break;
				}

                //check for 8s motor tweaks needed on datachanged
                if (strdeviceType == "M4TM" || strdeviceType == "QSTM") //just make sure rx8gen2 8S and rx4 have thier own special way to determine indexes,  since index 9 is pwmfreq and index 20 is DutyCycleLimits, 20 needs to switch
                {
                }
          
			}
			catch
			{
			System.Diagnostics.Debug.WriteLine("Problems occured in SetSpecialVeersionFlags while checking for special version.");
			
			}
		}

		/// <summary>
		/// ShowBox returns "1" to carry on with the warning ignored or "2" to quit, and any other
		/// value does nothing. Clearing escDisconnected makes FormR1_Closing take its shutdown
		/// branch, which closes the main form, instead of resuming controller polling.
		/// </summary>
		private void ESChasNewerSoftwareThanHotWire()
		{		
			string strChoice = CustomMessageBox.MyMessageBox.ShowBox("Your Speed Control contains\n software that may not be \ncompatible with this HotWire! \n Select 'OK' to to proceed anyway.", 255, 0, 0);

			if (strChoice.Equals("1"))
			{
               Debug.WriteLine("Users version is newer than MaxVersion, warning ignored!");
			}
			if (strChoice.Equals("2"))
			{
				Debug.WriteLine("Users version is newer than MaxVersion, closing");
				
				this.escDisconnected = false;  //Allow the form to close normally - dont minimize
				this.Close();
			}
		}

		#endregion
	
		#region Methods dealing with getting data / connecting to DB

		//this little baby will parse the folder location and put in the correct db connect string
		public  string GetDBConnectionString()
		{
			// Example: with StartupPath C:\Tools and DBfilename hw.mdb the result is
			// "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=C:\Tools\hw.mdb". The path is appended
			// without quotes.
			string DBconnect;
			string userDir =Application.StartupPath;
			string completeDBName = userDir + "\\" + DBfilename ;
			DBconnect = "Provider=Microsoft.Jet.OLEDB.4.0;";
			DBconnect += "Data Source=";
			DBconnect += completeDBName;
			return DBconnect;
		}
		#endregion

	}//end of class
}//end of namespace
