/*
 * Lets the main form show and change the settings of a connected speed control. Paired Show/Hide
 * methods set Visible on groups of sliders, step buttons and labels, so only the settings a
 * firmware version supports appear. The ThreadTask methods are thread bodies that each show one
 * timed message box, and the update routine runs one of them in the background while it writes
 * defaults to the device. The Scroll handlers copy each slider's value into an lbl* field and into
 * its LED and dash labels. The timing-advance handler also caps the turbo slider through
 * checkAndAdjustTurboBoost, using the timing profile slider's position.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;
using System.Management;
using CustomMessageBox;

namespace SelnoMex 
{
	/// <summary>
	/// Central form.
	/// </summary>
	public partial class FormR1 : System.Windows.Forms.Form
	{
		#region Function To Show/Hide Controls Based On ESC Software Version

		/// <summary>
		/// Each Hide/Show pair toggles the same set of controls, so a control added to one method
		/// must be added to its partner or it stays stuck shown or hidden.
		/// </summary>
		private void HideTimingAdvanceControls()
		{
			trackBarTimingAdvance.Visible = false;
			upbuttonTimingAdvance.Visible = false;
			downbuttonTimingAdvance.Visible = false;
			labelTimingAdvance.Visible = false;
			labelTimingAdvanceLED.Visible = false;
		}

		private void ShowTimingAdvanceControls()
		{
			
			trackBarTimingAdvance.Visible = true;
			upbuttonTimingAdvance.Visible = true;
			downbuttonTimingAdvance.Visible = true;
			labelTimingAdvance.Visible = true;
			labelTimingAdvanceLED.Visible = true;
		}

		private void HideSensoredOnlyControls()
		{
			checkBoxSensoredOnly.Visible = false;
		}

		private void ShowSensoredOnlyControls()
		{			
			checkBoxSensoredOnly.Visible = true;
		}

		private void HideDualDriveControls()
		{			
			checkBoxDualDriveMode.Visible = false;
		}

		private void ShowDualDriveControls()
		{			
			checkBoxDualDriveMode.Visible = true;
		}

		/// <summary>
		/// The RX8 voltage cutoff group has its own slider, buttons and dash label, separate from
		/// the standard group below; neither pair touches labelVoltageCutoffLED, which both
		/// sliders' handlers write.
		/// </summary>
		private void HideVoltageCutoffControlsRX8()
		{			
			trackBarVoltageCutoffRX8.Visible = false;
			upbuttonVoltageCutoffRX8.Visible = false;
			downbuttonVoltageCutoffRX8.Visible = false;

			labelDashVoltageCutoffRX8.Visible = false;
		}
		private void ShowVoltageCutoffControlsRX8()
		{			
			trackBarVoltageCutoffRX8.Visible = true;
			upbuttonVoltageCutoffRX8.Visible = true;
			downbuttonVoltageCutoffRX8.Visible = true;

			labelDashVoltageCutoffRX8.Visible = true;
		}

		private void HideVoltageCutoffControls()
		{
			trackBarVoltageCutoff.Visible = false;
			upbuttonVoltageCutoff.Visible = false;
			downbuttonVoltageCutoff.Visible = false;
			
			labelDashVoltageCutoff.Visible = false;
		}
		private void ShowVoltageCutoffControls()
		{
			trackBarVoltageCutoff.Visible = true;
			upbuttonVoltageCutoff.Visible = true;
			downbuttonVoltageCutoff.Visible = true;
			
			labelDashVoltageCutoff.Visible = true;
		}

		

		/// <summary>
		/// The throttle and brake minimum groups each hold six controls, including an LED label and
		/// a dash label, and their Hide methods further down set the same six.
		/// </summary>
		private void ShowThrottleMinimumControls()
		{
			trackBarThrottleMinimum.Visible = true;
			upbuttonThrottleMinimum.Visible = true;
			downbuttonThrottleMinimum.Visible = true;
			labelThrottleMinimumLED.Visible = true;
			labelThrottleMinimum.Visible = true;
			labelDashThrottleMinimum.Visible = true;
		}


		private void ShowBrakeMinimumControls()
		{
			trackBarBrakeMinimum.Visible = true;
			upbuttonBrakeMinimum.Visible = true;
			downbuttonBrakeMinimum.Visible = true;
			labelBrakeMinimumLED.Visible = true;
			labelBrakeMinimum.Visible = true;
			labelDashBrakeMinimum.Visible = true;
		}

		private void HideThrottleMinimumControls()
		{
			trackBarThrottleMinimum.Visible = false;
			upbuttonThrottleMinimum.Visible = false;
			downbuttonThrottleMinimum.Visible = false;
			labelThrottleMinimumLED.Visible = false;
			labelThrottleMinimum.Visible = false;
			labelDashThrottleMinimum.Visible = false;
		}


		private void HideBrakeMinimumControls()
		{
			trackBarBrakeMinimum.Visible = false;
			upbuttonBrakeMinimum.Visible = false;
			downbuttonBrakeMinimum.Visible = false;
			labelBrakeMinimumLED.Visible = false;
			labelBrakeMinimum.Visible = false;
			labelDashBrakeMinimum.Visible = false;
		}
		private void ShowLoggingButton()
		{
			buttonDataLog.Visible = true;
		}
		/// <summary>
		/// Shows the six info controls, then fills the three text boxes from three separate
		/// _commDev calls in the order serial number, on time, date stamp; nothing here catches an
		/// exception from those calls, so it goes to the caller.
		/// </summary>
		private void ShowHiddenInfoMenu()
		{
			textBoxRunTime.Visible = true;
			textBoxBornOn.Visible = true;
			textBoxSerialNumber.Visible = true;
			labelBornOn.Visible = true;
			labelRunTime.Visible = true;
			labelSerialNumber.Visible = true;
			

			string strserial = _commDev.GetSerialNumber();
			textBoxSerialNumber.Text = strserial;

			string strontime = _commDev.GetOnTime();
			textBoxRunTime.Text = strontime;

			string strdatestamp = _commDev.GetDateStamp();
			textBoxBornOn.Text = strdatestamp;

		}

		/// <summary>
		/// The Power277 group carries the TorqueLimit dash label and the Launch277 group carries
		/// the CurrentLimit dash label, so hiding either group also hides that dash readout.
		/// </summary>
		private void ShowPowerDelay280Controls()
		{
			labelPower277.Visible = true;
			trackBarPower277.Visible = true;
			upbuttonPower277.Visible = true;
			downbuttonPower277.Visible = true;
			labelLEDPower277.Visible = true;
			labelDashTorqueLimit.Visible = true;
		}
		private void HidePowerDelay280Controls()
		{
			labelPower277.Visible = false;
			trackBarPower277.Visible = false;
			upbuttonPower277.Visible = false;
			downbuttonPower277.Visible = false;
			labelLEDPower277.Visible = false;
			labelDashTorqueLimit.Visible = false;
		}
		
		private void ShowLaunchBoost280Controls()
		{
			labelLaunch277.Visible = true;
			trackBarLaunch277.Visible = true;
			upbuttonLaunch277.Visible = true;
			downbuttonLaunch277.Visible = true;
			labelLEDLaunch277.Visible = true;
			labelDashCurrentLimit.Visible = true;
		}
		private void HideLaunchBoost280Controls()
		{
			labelLaunch277.Visible = false;
			trackBarLaunch277.Visible = false;
			upbuttonLaunch277.Visible = false;
			downbuttonLaunch277.Visible = false;
			labelLEDLaunch277.Visible = false;
			labelDashCurrentLimit.Visible = false;
		}
		/// <summary>
		/// Unlike the two groups above, the launch power group has no dash label to toggle.
		/// </summary>
		private void ShowLaunchPower280Controls()
		{
			labelLaunchPower.Visible = true;
			trackBarLaunchPower.Visible = true;
			upbuttonLaunchPower.Visible = true;
			downbuttonLaunchPower.Visible = true;
			labelLEDLaunchPower.Visible = true;
		}
		private void HideLaunchPower280Controls()
		{
			labelLaunchPower.Visible = false;
			trackBarLaunchPower.Visible = false;
			upbuttonLaunchPower.Visible = false;
			downbuttonLaunchPower.Visible = false;
			labelLEDLaunchPower.Visible = false;
		}
		
		/// <summary>
		/// The timing mix group uses the TM step buttons, and the motor type group below uses the
		/// MT buttons.
		/// </summary>
		private void HideTimingMixControls()
		{
			trackBarTimingMix.Visible = false;
			labelTimingMix.Visible = false;
			labelTimingMixLED.Visible = false;
			upbuttonTM.Visible = false;
			downbuttonTM.Visible = false;
		}

		private void ShowTimingMixControls()
		{
			trackBarTimingMix.Visible = true;
			labelTimingMix.Visible = true;
			labelTimingMixLED.Visible = true;
			upbuttonTM.Visible = true;
			downbuttonTM.Visible = true;
		}
		private void HideMotorTypeControls()
		{
			labelMotorType.Visible = false;
			trackBarMotorType.Visible = false;
			upbuttonMT.Visible = false;
			downbuttonMT.Visible = false;
			labelMotorTypeLED.Visible = false;
		}

		private void ShowMotorTypeControls()
		{
			labelMotorType.Visible = true;
			trackBarMotorType.Visible = true;
			upbuttonMT.Visible = true;
			downbuttonMT.Visible = true;
			labelMotorTypeLED.Visible = true;
		}
		
		#endregion

		#region Functions To DO Interesting Stuff

		/// <summary>
		/// Returns "0x" followed by one letter for each character of textBoxSetupDriver, and only
		/// when the text is exactly 17 characters long. Each uppercase hex digit maps to one fixed
		/// letter, so a 17-character input gives a 19-character result. Any other character,
		/// including lowercase digits and separators, gets a randomly chosen letter, so the same
		/// input can give different results.
		/// </summary>
		private string ConvertBdAddress() 
		{
			String addr = "0x";
			
			try
			{
				// Any other length returns the "Invalid Data Length" text instead of an address,
				// so callers have to check for these message strings rather than catch an
				// exception.
				if (textBoxSetupDriver.Text.Length == 17)
				{
					String str = textBoxSetupDriver.Text;
					int i =0;
					// The switch reads str[i] rather than c, and i advances once per pass, so both
					// refer to the same character.
					foreach (Char c in str.ToCharArray())
					{
						// The cases are uppercase only, so a lowercase "a" to "f" drops to the
						// default branch and gets a random letter.
						switch (str[i].ToString())
						{						
							case "0":
							{
								addr += "t";
							}
								break;
							case "1":
							{
								addr += "h";
							}
								break;
							case "2":
							{
								addr += "e";
							}
								break;
							case "3":
							{
								addr += "q";
							}
								break;
							case "4":
							{
								addr += "u";
							}
								break;
							case "5":
							{
								addr += "i";
							}
								break;
							case "6":
							{
								addr += "c";
							}
								break;
							case "7":
							{
								addr += "k";
							}
								break;
							case "8":
							{
								addr += "b";
							}
								break;
							case "9":
							{
								addr += "r";
							}
								break;
							case "A":
							{
								addr += "o";
							}
								break;
							case "B":
							{
								addr += "w";
							}
								break;
							case "C":
							{
								addr += "n";
							}
								break;
							case "D":
							{
								addr += "f";
							}
								break;
							case "E":
							{
								addr += "x";
							}
								break;
							case "F":
							{
								addr += "j";
							}
								break;
							default:
								// A new Random is seeded from a fresh Guid hash on every non-hex
								// character, so instances created in quick succession don't repeat
								// the same time-based seed.
								System.Random rnd = new System.Random(Guid.NewGuid().GetHashCode());
								// Next(0, 9) returns 0 to 8, and each value picks one letter
								// through the else-if chain below.
								int intrndm = rnd.Next(0, 9);
								if (intrndm < 1)
								{
									addr += "m";
								}
								else if (intrndm < 2)
								{
									addr += "p";
								}
								else if (intrndm < 3)
								{
									addr += "s";
								}
								else if (intrndm < 4)
								{
									addr += "v";
								}
								else if (intrndm < 5)
								{
									addr += "l";
								}
								else if (intrndm < 6)
								{
									addr += "a";
								}
								else if (intrndm < 7)
								{
									addr += "z";
								}
								else if (intrndm < 8)
								{
									addr += "y";
								}
								else if (intrndm < 9)
								{
									addr += "d";
								}
								else
								{
									addr += "g";
								}
								break;
						}
						i++;
					}
					return addr;
				}
				else
				{
					return "Invalid Data Length";
				}
			}
			catch
			{
				// Any exception becomes this message string, so the method never throws to its
				// caller.
				return "Invalid Data in Address";
			}
		}

		/// <summary>
		/// Thread body that assigns the taskbarNotifier field from CreateTaskBarNotifier.
		/// </summary>
		private void ThreadTaskTBnotify()
		{
			taskbarNotifier = CreateTaskBarNotifier();
		}

		/// <summary>
		/// Thread body for the update routine, which starts it before SendFormattedSettingsToESC so
		/// this 5-second saving notice shows while the write runs on the calling thread;
		/// 192,192,192 is the gray color every progress box here uses.
		/// </summary>
		private void ThreadTask()
		{
			int timeoutInSecond =5;

			string resultfromfunction = CustomMessageBox.MyMessageBox.ShowBox( timeoutInSecond, "Saving Settings, do not \ndisconnect ESC/HotWire until instructed!", 192,192,192);

			if (resultfromfunction.Equals("1"))
			{
			
			}
		
			if (resultfromfunction.Equals("2"))
			{
			
			}
		
		}

		/// <summary>
		/// Shows a 3-second "Reading Settings" box.
		/// </summary>
		private void ThreadTask0()
		{
			int timeoutInSecond =3;

			string resultfromfunction = CustomMessageBox.MyMessageBox.ShowBox( timeoutInSecond, "Reading Settings.....", 192,192,192);

			if (resultfromfunction.Equals("1"))
			{
			
			}
		
			if (resultfromfunction.Equals("2"))
			{
			
			}
		}

		/// <summary>
		/// Stage 1 of the update notices: a 5-second box telling the user not to disconnect while
		/// ESC information is gathered.
		/// </summary>
		private void ThreadTask1()
		{
			int timeoutInSecond =5;

			string resultfromfunction = CustomMessageBox.MyMessageBox.ShowBox( timeoutInSecond, "CONTROLLER UPDATE, STAGE 1 \nGathering ESC information, do not \ndisconnect ESC/HotWire until instructed!", 192,192,192);

			if (resultfromfunction.Equals("1"))
			{
			
			}
		
			if (resultfromfunction.Equals("2"))
			{
			
			}
		}

		/// <summary>
		/// Stages 2 to 4 each show one box with the remaining-stage count written into the text,
		/// lasting 5, 3 and 5 seconds.
		/// </summary>
		private void ThreadTask2()
		{
			int timeoutInSecond =5;

			string resultfromfunction = CustomMessageBox.MyMessageBox.ShowBox( timeoutInSecond, "CONTROLLER UPDATE, STAGE 2 \n3 REMAINING \n Transferring Data To HotWire", 192,192,192);

			if (resultfromfunction.Equals("1"))
			{
			
			}
		}

		private void ThreadTask3()
		{
			int timeoutInSecond =3;

			string resultfromfunction = CustomMessageBox.MyMessageBox.ShowBox( timeoutInSecond, "CONTROLLER UPDATE, STAGE 3 \n2 REMAINING \n Transferring Data To ESC", 192,192,192);

			if (resultfromfunction.Equals("1"))
			{
			}
		}

		private void ThreadTask4()
		{
			int timeoutInSecond =5;

			string resultfromfunction = CustomMessageBox.MyMessageBox.ShowBox(timeoutInSecond, "CONTROLLER UPDATE, STAGE 4\n1 REMAINING \n Verifying Data", 192,192,192);

			if (resultfromfunction.Equals("1"))
			{
			}
		}

		/// <summary>
		/// Picks the length of the final install notice: 50 seconds for the device type codes
		/// listed below, otherwise 65 seconds.
		/// </summary>
		private void ThreadTask5()
		{
			int timeoutInSecond = 65;
			if (strdeviceType == "M2TM")
			{
				timeoutInSecond = 50;
			}
			else if (strdeviceType == "M3TM")
			{
				timeoutInSecond = 50;
			}
			else if (strdeviceType == "M4TM")
			{
				timeoutInSecond = 50;
			}
			else if (strdeviceType == "8XTM")
			{
				timeoutInSecond = 50;
			}
			else if (strdeviceType == "8YTM")
			{
				timeoutInSecond = 50;
			}
			else if (strdeviceType == "RPTM")
			{
				timeoutInSecond = 50;
			}
			else if (strdeviceType == "SPTM")
			{
				timeoutInSecond = 50;
			}
			else if (strdeviceType == "R2TM")
			{
				timeoutInSecond = 50;
			}
			else if (strdeviceType == "B2TM")
			{
				timeoutInSecond = 50;
			}
			else if (strdeviceType == "B1TM")
			{
				timeoutInSecond = 50;
			}
			else if (strdeviceType == "RG3T")
			{
				timeoutInSecond = 50;
			}
			else if (strdeviceType == "RS3T")
			{
				timeoutInSecond = 50;
			}
			else if (strdeviceType == "RX3T")
			{
				timeoutInSecond = 50;
			}
			else if (strdeviceType == "RR1T")
			{
				timeoutInSecond = 50;
			}
			else if (strdeviceType == "QSTM")
			{
				timeoutInSecond = 50;
			}
			else
			{
				timeoutInSecond = 65;
			}

			// The same timeoutInSecond is put into the message text, so the stated duration always
			// matches how long the box stays up; for example, "RS3T" shows "take approximately 50
			// seconds" for 50 seconds.
			string resultfromfunction = CustomMessageBox.MyMessageBox.ShowBox(timeoutInSecond, "CONTROLLER UPDATE, FINAL STAGE  " +
				"Installing Software, this will \n" +"take approximately " + timeoutInSecond + " seconds to complete--DO NOT DISCONNECT ESC OR HOTWIRE!" , 192,192,192);

			if (resultfromfunction.Equals("1"))
			{
			}
		}

		/// <summary>
		/// Shows a 3-second "ESC Disconnected" notice before closing.
		/// </summary>
		private void ThreadTask6()
		{
			int timeoutInSecond =3;

			string resultfromfunction = CustomMessageBox.MyMessageBox.ShowBox( timeoutInSecond, "ESC Disconnected! \n \n Closing...", 192,192,192);
		}

		/// <summary>
		/// Uses the ShowBox overload without a timeout, so the box waits for the user instead of
		/// closing on its own.
		/// </summary>
		private void ThreadTask7()
		{
			int timeoutInSecond =5;

			string resultfromfunction = CustomMessageBox.MyMessageBox.ShowBox("Apply the selected settings " + "\nto the Speed Control?", 192,192,192);
		}

		/// <summary>
		/// Shows a 2-second "Settings Saved!" box.
		/// </summary>
		private void ThreadTask8()
		{
			int timeoutInSecond =2;

			string resultfromfunction = CustomMessageBox.MyMessageBox.ShowBox(timeoutInSecond, "Settings Saved!", 192,192,192);

			if (resultfromfunction.Equals("1"))
			{
			}
		}
		



		


		/// <summary>
		/// This function does the same thing that pushing the Update button does, but
		/// since thats not really possible without making some public class variables
		/// etc, this function is used when auto updating the esc
		/// </summary>
		private void DoAllTheStuffThatTheUpdateButtonNormallyDoes()
		{
			// This 100-byte buffer is replaced by the array from ConvertValuesToGiveToESC before
			// it is sent anywhere.
			Byte[] deviceValues = new Byte[100];

			// The warning box closes after 7 seconds or on an answer and uses the 128,0,0 color;
			// whatever it returns, execution goes on to LoadHexFiles and the update.
			if (warnBeforeUpdating == true)
			{
				int timeoutInSecond =7;

				string resultfromfunction = CustomMessageBox.MyMessageBox.ShowBox( timeoutInSecond, "Update will restore factory defaults, \n so you will need to recalibrate the \n ESC to your radio. The ESC \n may no longer be compatible with \n older HotWire software installations.", 128, 0, 0);
				if (resultfromfunction.Equals("1"))
				{

				}
		
				if (resultfromfunction.Equals("2"))
				{
				}

				System.Diagnostics.Debug.WriteLine("Using Default Settings");
			}

			// Hex files are loaded before UpdateFirmware, and a false result skips every device
			// write and closes the form.
			LoadHexFiles();
			if (UpdateFirmware() == true)
			{
				try
				{
					bool found;
					
					// If the device isn't found within IsConnected(5), every write is skipped, but
					// databound, the form shrink and the view-all button below still run.
					found = _commDev.IsConnected(5);

					if (found)
					{
						// The version is read after UpdateFirmware, so the 214 and 221 checks
						// below act on the firmware now on the device.
						strdeviceVersion = ExtractCurrentVersion();
				
						// Program values and then throttle values are erased before any defaults
						// are written, so the device never mixes old values with the new defaults.
						_commDev.EraseProgramValues();
						
						System.Diagnostics.Debug.WriteLine("Erased Program Values");

						_commDev.EraseThrottleValues();
					
						System.Diagnostics.Debug.WriteLine("Erased Throttle Values");
	
						//grab default values
						//use user entered default key to find values in array
						defaultkey = System.Convert.ToInt16( textBoxDefaultKey.Text );
						// defaultkey comes from textBoxDefaultKey through ToInt16, so non-numeric
						// text throws and ends in the catch block with the communication-failure
						// message.
						defaultvalues = GetDefaultValuesForFirmwareVersion(defaultkey);
						userUnformattedCurrentValues = defaultvalues;

						//This is a workaround for the old firmware 223, we want to write a special
						//value on the 255th position in the array, but the old firmware truncated to size 255,
						//so now we write the value over in the reserve, and copy it back for the EEPROM
						//Using the workaround ensures the id of the hotwire still displays correctly
						defaultvalues[lanravan_reserve] = (byte)lblReserve;
				
						//This test is necessary because when there is no user data in the database, like for a noob
						//the defaults are never unformatted, and the MOSFET type is never displayed. This little snip
						//handles that.
						ConvertValuesTakenFromESC(defaultvalues);

						//Cancel out out of Spec Mode if its on
						checkBoxSpecMode.Checked = false;

						// No step button was used, and the defaults are not merged with the user's
						// values.
						UpdateTrackbarsToShowNewValues( false );

						deviceValues = ConvertValuesToGiveToESC( false );

						// The saving notice starts on a background thread just before
						// SendFormattedSettingsToESC so it shows during the write; IsBackground
						// keeps it from holding the process open if the form closes.
						trd = new Thread(new ThreadStart(ThreadTask));
						trd.IsBackground = true;
						trd.Name = "Saving";
						trd.Start();

						SendFormattedSettingsToESC( deviceValues );

						// strdeviceVersion goes through ToInt16, so text that isn't a number, or
						// is above 32767, throws into the catch block below.
						int intversion = System.Convert.ToInt16(strdeviceVersion);

						// Firmware 214 and above gets the throttle profile tab and the clock-based
						// default array; for example, version 213 takes the else branch, which
						// disposes and hides the tab and sends the array from
						// ConstructCorruptedThrottleDefaultArray instead.
						if (intversion >= 214)
						{
						
							//Change to construct correct array based on clock
							defaultthrottlevalues = ConstructCorrectThrottleDefaultArray();

							userThrottleProfileValues = defaultthrottlevalues;
							CreateThrottleProfilePage(DEF_TP);
							ShowThrottleProfileTabPage();
							SendThrottleProfileToESC(defaultthrottlevalues);

						}
						else
						{
							//old firmware don't have throttle profile
							tabPageTP.Dispose();
							// tabPageTP is disposed before HideThrottleProfileTabPage runs.
							HideThrottleProfileTabPage();

							//send corrupted throttle profle
							//Change to construct correct array based on clock
							defaultthrottlevalues = ConstructCorruptedThrottleDefaultArray();

							userThrottleProfileValues = defaultthrottlevalues;
							SendThrottleProfileToESC(defaultthrottlevalues);
						}

						int intversion2 = System.Convert.ToInt16(strdeviceVersion);

						// For example, version 220 hides the custom setup controls and 221 shows
						// them.
						if (intversion2 >= 221)
						{
							ShowCustomSetupControls();
						}
						else
						{
							HideCustomSetupControls();
						}
	
						//Now, do a hard copy reset to reserve safety enables!
						WriteSafetyResetUserValue( deviceValues );

						//Wait until this process is complete
						trd.Join();
						// The final box comes after trd.Join, so "Settings Saved, OK To
						// Disconnect" never appears while the saving notice is still up.
						int timeoutInSecond =3;

						string resultfromfunction = CustomMessageBox.MyMessageBox.ShowBox( timeoutInSecond, "Settings Saved, OK To Disconnect", 192,192,192);

					}
			
					databound = true;

					//This is a hack, but update simulates a close click, so to keep the form from
					//closing we set databound true anyway
					if (formIsExpanded == true)
					{
						// The form is shrunk only when it is currently expanded.
						ShrinkFormToHideControls();
					}
				
					// The view-all button is enabled only when onlyMostRecentVersionIsInTheDB is
					// set.
					if (onlyMostRecentVersionIsInTheDB == true)
					{
						buttonViewAllVersions.Enabled = true;
					}
				}
				catch(Exception) 
				{
					// Every exception from the block above lands here, including failed number
					// conversions and device errors raised after the update.
					System.Diagnostics.Debug.WriteLine("Could not find speed control after update, try updating again");

					//If this one was aborted, we have to join it
					if (trd != null)
					{
						// Join on a thread that has already ended returns at once, so this waits
						// only when the saving notice is still showing.
						trd.Join();
					}
					// Both answers to this 10-second failure box close the form.
					int timeoutInSecond =10;

					string resultfromfunction = CustomMessageBox.MyMessageBox.ShowBox( timeoutInSecond, "Communication to ESC failed after \n update! Try restarting the HotWire \n then update again. This may \n take several attempts, try using \n another computer if neccessary.", 128, 0, 0);
					if (resultfromfunction.Equals("1"))
					{
						Close();
					}
		
					if (resultfromfunction.Equals("2"))
					{
						Close();
					}

				}
			}
			else
			{
				// UpdateFirmware returned false, so nothing was written to the device and the form
				// closes.
				System.Diagnostics.Debug.WriteLine("Bad things happened when trying to update, closing!");
				Close();
			} 

		}

		#region Track Bar Events for Form and Simulating Like Setting Custom Mixed Mode

		/// <summary>
		/// Every Scroll handler sets the BackColor of the other settings' LED labels to black but
		/// not its own. This one stores the value in lblDB and shows "Off" at DBMIN; for example,
		/// at DBMIN the dash shows "Drag Brake: Off", and one step above it shows the number.
		/// </summary>
		private void trackBarDragBrake_Scroll(object sender, System.EventArgs e)
		{
			labelMotorTypeLED.BackColor = Color.Black;
			labelTimingAdvanceLED.BackColor = Color.Black;
			labelNeutralWidthLED.BackColor = Color.Black;
			labelThrottleProfileLED.BackColor = Color.Black;
			labelBrakeStrengthLED.BackColor = Color.Black;
			labelReverseStrengthLED.BackColor = Color.Black;
			labelVoltageCutoffLED.BackColor = Color.Black;
			labelPushControlLED.BackColor = Color.Black;
			labelCurrentLimitLED.BackColor = Color.Black;
			labelBoostLED.BackColor = Color.Black;
			labelTurboBoostLED.BackColor = Color.Black;
			labelMaxPowerIncrementLED.BackColor = Color.Black;
			
			//Set member variable to track this trackbar/value
            int value = trackBarDragBrake.Value;
            lblDB = value;
            // Debug.WriteLine is compiled only into debug builds, so this trace has no effect in a
            // release build.
            System.Diagnostics.Debug.WriteLine((object)lblDB);

            if (value == DBMIN)
            {
                labelDragBrakeLED.Text = "Off";
                labelDashDragBrake.Text = "Drag Brake: " + "Off";
            }
            else
            {
                string str = value.ToString();
                labelDragBrakeLED.Text = str;
                labelDashDragBrake.Text = "Drag Brake: " + str;
            }
		}

		private void trackBarTimingAdvance_Scroll(object sender, System.EventArgs e)
		{
			labelMotorTypeLED.BackColor = Color.Black;
			labelDragBrakeLED.BackColor = Color.Black;
			labelNeutralWidthLED.BackColor = Color.Black;
			labelThrottleProfileLED.BackColor = Color.Black;
			labelBrakeStrengthLED.BackColor = Color.Black;
			labelReverseStrengthLED.BackColor = Color.Black;
			labelVoltageCutoffLED.BackColor = Color.Black;
			labelPushControlLED.BackColor = Color.Black;
			labelCurrentLimitLED.BackColor = Color.Black;
			labelBoostLED.BackColor = Color.Black;
			labelTurboBoostLED.BackColor = Color.Black;
			labelMaxPowerIncrementLED.BackColor = Color.Black;
			
			//Set member variable to track this trackbar/value
            int value = trackBarTimingAdvance.Value;

            // The version is parsed on every scroll, and nothing here catches the exception
            // ToInt16 throws if strdeviceVersion isn't numeric.
            int intversion = System.Convert.ToInt16(strdeviceVersion);

            // From firmware 208, the timing profile slider decides where the value goes: TPROMAX-1
            // stores it in lblTA and TPROMAX in lblTA2, and either one then caps the turbo slider.
            // Any other profile position only logs and stores nothing. Below 208 the value always
            // goes to lblTA.
            if (intversion >= 208)
            {
                //Unfortunately we have to keep the current trackbar positions as state
                //because we use the trackbartimingadvance to secretly enforce timing limits
                //on the turbo and boost
                if (trackBarTimingProfile.Value == (TPROMAX - 1))
                {
                    lblTA = value;
                    checkAndAdjustTurboBoost(value);
                }
                else if (trackBarTimingProfile.Value == TPROMAX)
                {
                    lblTA2 = value;
                    checkAndAdjustTurboBoost(value);
                }
                else
                {
                    System.Diagnostics.Debug.WriteLine("Shouldn't be here in trackbartimingadvance_scroll");
                }
            }
            else
            {
                lblTA = value;
            }
           

			//Set timing slider LED
            if (value == TAMIN)
			{
				labelTimingAdvanceLED.Text = "Min";
                labelDashTimingAdvance.Text = TAMIN.ToString();
			}
			else
			{
				string str = value.ToString();
				labelTimingAdvanceLED.Text = str;
                labelDashTimingAdvance.Text = str;
			}
		}
        /// <summary>
        /// Caps the turbo slider so that timing plus turbo never exceeds TAMAX for the active
        /// custom profile. For example, with timing at TAMAX-5 and turbo at 7 the sum reaches
        /// TAMAX, so turbo is set to 5 and stored in that profile's lblTDUAL field and
        /// formatted-values slot. Other profile positions change nothing.
        /// </summary>
        private void checkAndAdjustTurboBoost( int timingadvance)
        {
            int tdvalue = trackBarTurboDual.Value;
            if (trackBarTimingProfile.Value == (TPROMAX - 1))
            {
                if ((timingadvance + tdvalue) >= TAMAX)
                {
                    trackBarTurboDual.Enabled = false;
                    // After this assignment timing plus turbo equals TAMAX exactly.
                    trackBarTurboDual.Value = TAMAX - timingadvance;
                    lblTDUAL = trackBarTurboDual.Value;

                    formattedForTrackbarCurrentUserValues[turbo_boost_custom_1] = lblTDUAL;
                    labelTurboDualLED.Text = (lblTDUAL).ToString();
                    DisableTurboDualControls();
                    // The down button is enabled after DisableTurboDualControls, so this setting
                    // is the one that stays and the user can still lower the capped turbo value.
                    downbuttonTurboDual.Enabled = true;
                }
                else
                {
                    // The controls are enabled again only when a later timing value brings the sum
                    // back under TAMAX.
                    EnableTurboDualControls();
                }
            }
            else if (trackBarTimingProfile.Value == TPROMAX)
            {
                if ((timingadvance + tdvalue) >= TAMAX)
                {
                    trackBarTurboDual.Enabled = false;
                    trackBarTurboDual.Value = TAMAX - timingadvance;
                    lblTDUAL2 = trackBarTurboDual.Value;

                    formattedForTrackbarCurrentUserValues[turbo_boost_custom_2] = lblTDUAL2;
                    labelTurboDualLED.Text = (lblTDUAL2).ToString();
                    DisableTurboDualControls();
                    downbuttonTurboDual.Enabled = true;
                }
                else
                {
                    EnableTurboDualControls();
                }
            }
        }

		/// <summary>
		/// Stores lblNW and shows "Min" on the LED at NWMIN, while the dash shows the number.
		/// </summary>
		private void trackBarNeutralWidth_Scroll(object sender, System.EventArgs e)
		{
			labelMotorTypeLED.BackColor = Color.Black;
			labelDragBrakeLED.BackColor = Color.Black;
			labelTimingAdvanceLED.BackColor = Color.Black;
			labelThrottleProfileLED.BackColor = Color.Black;
			labelBrakeStrengthLED.BackColor = Color.Black;
			labelReverseStrengthLED.BackColor = Color.Black;
			labelVoltageCutoffLED.BackColor = Color.Black;
			labelPushControlLED.BackColor = Color.Black;
			labelCurrentLimitLED.BackColor = Color.Black;
			labelBoostLED.BackColor = Color.Black;
			labelTurboBoostLED.BackColor = Color.Black;
			labelMaxPowerIncrementLED.BackColor = Color.Black;
			
			//Set member variable to track this trackbar/value
            int value = trackBarNeutralWidth.Value;
            lblNW = value;
			//Set neutral width slider LED
            if (value == NWMIN)
			{
				labelNeutralWidthLED.Text = "Min";
                labelDashNeutralWidth.Text = "Neutral Width: " + NWMIN.ToString();
			}
			else
			{
				string str = value.ToString();
				labelNeutralWidthLED.Text = str;
                labelDashNeutralWidth.Text = "Neutral Width: " + str;
			}
		}

		/// <summary>
		/// At RSMIN the LED reads "Off", while the dash still shows the numeric RSMIN.
		/// </summary>
		private void trackBarReverseStrength_Scroll(object sender, System.EventArgs e)
		{
			labelMotorTypeLED.BackColor = Color.Black;
			labelDragBrakeLED.BackColor = Color.Black;
			labelTimingAdvanceLED.BackColor = Color.Black;
			labelNeutralWidthLED.BackColor = Color.Black;
			labelThrottleProfileLED.BackColor = Color.Black;
			labelBrakeStrengthLED.BackColor = Color.Black;
			labelVoltageCutoffLED.BackColor = Color.Black;
			labelPushControlLED.BackColor = Color.Black;
			labelCurrentLimitLED.BackColor = Color.Black;
			labelBoostLED.BackColor = Color.Black;
			labelTurboBoostLED.BackColor = Color.Black;
			labelMaxPowerIncrementLED.BackColor = Color.Black;
			
			//Set member variable to track this trackbar/value
            int value = trackBarReverseStrength.Value;
            lblRS = value;
			//Set reverse strenth slider LED
            if (value == RSMIN)
			{
				labelReverseStrengthLED.Text = "Off";
                labelDashReverseStrength.Text = "Reverse Speed: " + RSMIN.ToString();
			}
			else
			{
				string str = value.ToString();
				labelReverseStrengthLED.Text = str;
                labelDashReverseStrength.Text = "Reverse Speed: " + str;
			}
		}

		/// <summary>
		/// Works like the reverse handler: lblBS takes the value, and at BSMIN the LED reads "Off"
		/// while the dash shows the number.
		/// </summary>
		private void trackBarBrakeStrength_Scroll(object sender, System.EventArgs e)
		{
			labelMotorTypeLED.BackColor = Color.Black;
			labelDragBrakeLED.BackColor = Color.Black;
			labelTimingAdvanceLED.BackColor = Color.Black;
			labelNeutralWidthLED.BackColor = Color.Black;
			labelThrottleProfileLED.BackColor = Color.Black;
			labelReverseStrengthLED.BackColor = Color.Black;
			labelVoltageCutoffLED.BackColor = Color.Black;
			labelPushControlLED.BackColor = Color.Black;
			labelCurrentLimitLED.BackColor = Color.Black;
			labelBoostLED.BackColor = Color.Black;
			labelTurboBoostLED.BackColor = Color.Black;
			labelMaxPowerIncrementLED.BackColor = Color.Black;
			
			
            int value = trackBarBrakeStrength.Value;
			lblBS = value;
            if (value == BSMIN)
			{
				labelBrakeStrengthLED.Text = "Off";
                labelDashBrakeStrength.Text = "Brake Strength: " + BSMIN.ToString();
			}
			else
			{
				string str = value.ToString();
				labelBrakeStrengthLED.Text = str;
                labelDashBrakeStrength.Text = "Brake Strength: " + str;
			}
		}

		/// <summary>
		/// This handler leaves its own LED color alone unless the slider is at VCMAX.
		/// numericUpDown1 stays hidden everywhere except at VCMAX, where it appears and the dash
		/// reads "Custom". The LED still shows VCMAX followed by "S" there.
		/// </summary>
		private void trackBarVoltageCutoff_Scroll(object sender, System.EventArgs e)
		{
			labelMotorTypeLED.BackColor = Color.Black;
			labelDragBrakeLED.BackColor = Color.Black;
			labelTimingAdvanceLED.BackColor = Color.Black;
			labelNeutralWidthLED.BackColor = Color.Black;
			labelThrottleProfileLED.BackColor = Color.Black;
			labelBrakeStrengthLED.BackColor = Color.Black;
			labelReverseStrengthLED.BackColor = Color.Black;
			labelPushControlLED.BackColor = Color.Black;
			labelCurrentLimitLED.BackColor = Color.Black;
			labelBoostLED.BackColor = Color.Black;
			labelTurboBoostLED.BackColor = Color.Black;			
			labelMaxPowerIncrementLED.BackColor = Color.Black;
			
            int value = trackBarVoltageCutoff.Value;

            if (value == VCMIN)
			{
                labelVoltageCutoffLED.Text = VCMIN.ToString() + "S";
				numericUpDown1.Visible = false;
                labelDashVoltageCutoff.Text = "Voltage Cutoff: " + VCMIN.ToString() + "S";
			}
			else
			{
				string str = value.ToString();
                labelVoltageCutoffLED.Text = str + "S";
				numericUpDown1.Visible = false;
                labelDashVoltageCutoff.Text = "Voltage Cutoff: " + str + "S";
			}
			
			//Set it to custom but don't save it, when/if they save a part where its set to 28, the
			//static max voltage cutoff will go in
            if (value == VCMAX)
			{
				numericUpDown1.Visible = true;
                labelDashVoltageCutoff.Text = "Voltage Cutoff: " + "Custom";
                labelVoltageCutoffLED.BackColor = Color.Black;
			}

			// lblVC is written last and holds the raw slider value, even at VCMAX where the custom
			// box is shown.
			lblVC = value;
		}

		/// <summary>
		/// The RX8 handler writes the same labelVoltageCutoffLED and lblVC as the standard handler,
		/// so the two sliders share one stored cutoff value; its low end shows "Off" at VCMIN, and
		/// its custom entry is at VCMAX_RX8 through numericUpDown2.
		/// </summary>
		private void trackBarVoltageCutoffRX8_Scroll(object sender, System.EventArgs e)
		{
			labelMotorTypeLED.BackColor			= Color.Black;
			labelDragBrakeLED.BackColor	        = Color.Black;
			labelTimingAdvanceLED.BackColor		= Color.Black;
			labelNeutralWidthLED.BackColor		= Color.Black;
			labelThrottleProfileLED.BackColor	= Color.Black;
			labelBrakeStrengthLED.BackColor		= Color.Black;
			labelReverseStrengthLED.BackColor	= Color.Black;
			labelVoltageCutoffLED.BackColor		= Color.Black;
			labelPushControlLED.BackColor       = Color.Black;
			labelCurrentLimitLED.BackColor		= Color.Black;
			labelBoostLED.BackColor				= Color.Black;
			labelTurboBoostLED.BackColor		= Color.Black;
			labelMaxPowerIncrementLED.BackColor	= Color.Black;
			
            int value = trackBarVoltageCutoffRX8.Value;

            if (value == VCMIN)
			{
				labelVoltageCutoffLED.Text = "Off";
				numericUpDown2.Visible = false;
                labelDashVoltageCutoffRX8.Text = "Voltage Cutoff: " + "Off";
			}
			else
			{
				string str = value.ToString();
                labelVoltageCutoffLED.Text = str + "S";
				numericUpDown2.Visible = false;
                labelDashVoltageCutoffRX8.Text = "Voltage Cutoff: " + str + "S";
			}
			
			//Set it to custom but don't save it, when/if they save a part where its set to 11, the
			//static max voltage cutoff will go in
            if (value == VCMAX_RX8)
			{
				numericUpDown2.Visible = true;
                labelVoltageCutoffLED.BackColor = Color.Black;
				labelDashVoltageCutoffRX8.Text = "Voltage Cutoff: " + "Custom";
			}
			lblVC = value;
		}

		
		/// <summary>
		/// lblMT keeps the raw slider value. Values 1 to 6 each pick one motor mode label, and any
		/// other value shows the same text as 3 (BL-DL) while lblMT still holds the original
		/// number.
		/// </summary>
		private void trackBarMotorType_Scroll(object sender, System.EventArgs e)
		{
			labelDragBrakeLED.BackColor	        = Color.Black;
			labelTimingAdvanceLED.BackColor		= Color.Black;
			labelNeutralWidthLED.BackColor		= Color.Black;
			labelThrottleProfileLED.BackColor	= Color.Black;
			labelBrakeStrengthLED.BackColor		= Color.Black;
			labelReverseStrengthLED.BackColor	= Color.Black;
			labelVoltageCutoffLED.BackColor		= Color.Black;
			labelPushControlLED.BackColor       = Color.Black;
			labelCurrentLimitLED.BackColor		= Color.Black;
			labelBoostLED.BackColor				= Color.Black;
			labelTurboBoostLED.BackColor		= Color.Black;
			labelMaxPowerIncrementLED.BackColor	= Color.Black;

            int value = trackBarMotorType.Value;
            lblMT = value;
            switch (value)
            {
                //Think this is bad human factors, but it is all in one place
                case 1:
                    labelMotorTypeLED.Text = "BL-FW";
                    labelDashMotorType.Text = "Brushless Forward Only With Brake";
                    break;
                case 2:
                    labelMotorTypeLED.Text = "BL-F/R";
                    labelDashMotorType.Text = "Brushless Forward With Immediate Reverse";
                    break;
                case 3:
                    labelMotorTypeLED.Text = "BL-DL";
                    labelDashMotorType.Text = "Brushless Forward/Brake With Reverse Delay";
                    break;
                case 4:
                    labelMotorTypeLED.Text = "BR-FW";
                    labelDashMotorType.Text = "Brushed Forward Only With Brake";
                    break;
                case 5:
                    labelMotorTypeLED.Text = "BR-DL";
                    labelDashMotorType.Text = "Brushed Forward/Brake With Reverse Delay";
                    break;
                case 6:
                    labelMotorTypeLED.Text = "BR-F/R";
                    labelDashMotorType.Text = "Brushed Forward With Immediate Reverse";
                    break;
                default:
                    labelMotorTypeLED.Text = "BL-DL";
                    labelDashMotorType.Text = "Brushless Forward/Brake With Reverse Delay";
                    break;
            }
		}



		#endregion
		#endregion
	}
}
