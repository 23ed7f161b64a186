/*
 * Holds the main window for a connected speed controller, together with the tables and constants
 * it uses to adjust one: factory default bytes, 64-entry throttle profile curves, slot indices for
 * each firmware parameter, value limits and slider value lists. On load it reads the controller's
 * type and version string through the comm device from the state manager. It turns the version
 * into a number and checks it against a minimum of 208 and a maximum of 295. It also checks
 * whether the version database could be reached. Together these decide whether the form fills its
 * controls, forces an update (first offering to save the setup), shows a reduced-function notice,
 * or closes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Timers;
using System.Diagnostics;
using System.Net.NetworkInformation;
using System.Data.OleDb;

using Microsoft.Win32;
using System.Resources;

using System.Collections.Generic;

namespace SelnoMex {
	public partial class FormR1 : System.Windows.Forms.Form {

		

		#region Communication with Web

		/// <summary>
		/// The version limits are set first, and the state manager is then stored along with the
		/// comm device it supplies. FormR1_Load later reads the serial number through that comm
		/// device and compares versions against these limits.
		/// </summary>
		public FormR1(StateManager sm) : this() {
			// this() assigns every value and runs InitializeComponent once.
			// With these numbers, a version below 208 needs an update and one above 295 is newer
			// than this application accepts. The Gen2 minimum currently equals the general
			// minimum, so the switch to it in FormR1_Load leaves the limit at 208.
			minVersionForThisHotWire = 208;
			minGen2VersionForThisHotWire = 208;
			maxVersionForThisHotWire = 295;

			_stateMgr = sm;
			_commDev = _stateMgr.GetCommDev();
			
			// Together these three flags make Windows Forms paint the form through an off-screen
			// buffer, which reduces flicker on redraws.
			this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
		}
		
		private void InitializeBackgroundWorkerPinger()
		{
		}

		#endregion webTown

		#region Registers
		//Virtual ESC registers are declared here
		byte VPC_counter;
		/// <summary>
		/// This holds the VPC counter as a double, matching the double VPC_COUNTER_ limits. The
		/// byte field VPC_counter is kept alongside it.
		/// </summary>
		double VPC_counter_test;
		byte trimpot;
		byte FB_bias;
		byte cutoff_voltage;
		byte t_advance_reg;
		byte turbo_dual;

		byte data_reset_source;
		byte data_reset_reason;

		public int deviceFirmwareStyleFromDB;
		public int deviceFirmwareVersionFromDB;

		// Its form type maxFormForGUI is in no file here; nothing uses the field.
		Form setIncrementDecrement;

		float overloadVoltage;

		#endregion Registers
		
		#region Form Events
		/// <summary>
		/// The steps run in order: hook events and the pinger, identify the controller, apply
		/// skins, then choose a path. With the database available, versions from 208 to 295
		/// continue (above 295 triggers the newer-software notice), while older versions must
		/// update or the form closes. Without the database, older firmware forces a close and
		/// compatible firmware keeps adjustments while updates are disabled. For example, a version
		/// string of "250" with the database available goes straight to GetInfoFromDB and
		/// PopulateControlsWithESCvalues. Any exception ends in a notice with its message, and no
		/// further controls are populated.
		/// </summary>
		void FormR1_Load(object sender, System.EventArgs e) {
			string dialogResult;
			try {
				this.DragEnter += new DragEventHandler(this.Form_DragEnter);
				this.DragDrop += new DragEventHandler(this.Form_DragDrop);
				// The argument is escDisconnected's current value, which is still false when the
				// form first loads.
				backgroundWorkerPinger.RunWorkerAsync(escDisconnected);
				
				_stateMgr.AddFormReference(this);
				// Added to strip code out of FormClosing
				this.Closing += new System.ComponentModel.CancelEventHandler(this.FormR1_Closing);

				// Only a result greater than zero counts as a database connection in the branch
				// below.
				int dbConnected = CheckDBForHotWireVersion();
				strdeviceType = ExtractESCType();
				strdeviceVersion = ExtractCurrentVersion();

				LoadGUISkins();

				// A version string that is not a number throws here, and so does one outside the
				// Int16 range. Either way the catch at the end takes over and none of the branches
				// below run.
				int currentI = System.Convert.ToInt16(strdeviceVersion);

				if (dbConnected > 0) {
					// For these Gen2 type codes the serial number box is shown and filled from the
					// comm device. The minimum is also switched to the Gen2 value before the
					// version test.
					if(strdeviceType.Equals("RPTM") || strdeviceType.Equals("SPTM") ||
						strdeviceType.Equals("R2TM") || strdeviceType.Equals("M2TM") ||
						strdeviceType.Equals("M3TM") || strdeviceType.Equals("M4TM") ||
						strdeviceType.Equals("8XTM") || strdeviceType.Equals("8YTM") ||
						strdeviceType.Equals("B2TM") || strdeviceType.Equals("B1TM") ||
						strdeviceType.Equals("RG3T") || strdeviceType.Equals("RS3T") ||
						strdeviceType.Equals("RX3T") || strdeviceType.Equals("RR1T") ||
						strdeviceType.Equals("QSTM")) {

						minVersionForThisHotWire = minGen2VersionForThisHotWire;
						labelSerialNumber.Visible = true;
						textBoxSerialNumber.Visible = true;
						string strSerialNumber;
						strSerialNumber = _commDev.GetSerialNumber();
						textBoxSerialNumber.Text = strSerialNumber;
					}		
		
					if (currentI >= minVersionForThisHotWire) {		
				
						//in case the 8X rollback updates ever appear in the DB!!
						if (currentI > maxVersionForThisHotWire) {
							ESChasNewerSoftwareThanHotWire();
						}
						// An RPTM controller is treated as SPTM. It is updated with the pre-update
						// warning turned off, and the update runs no matter which button the box
						// returns.
						if(strdeviceType.Equals("RPTM")) {
							// This was needed to update a version which uses RPTM but is really the 
							// same as the 104 which uses SPTM. (From the field)
							
							strdeviceType = "SPTM";
							warnBeforeUpdating = false;
							dialogResult = CustomMessageBox.MyMessageBox.ShowBox("Your Speed Control contains older software that is not compatible with this HotWire!  Select 'OK' to update it to the newest version.", 255, 0, 0);
							if (dialogResult.Equals("1")) {
							}
							System.Diagnostics.Debug.WriteLine("Performing compulsory update");
							GetAllFirmWareVersionsFromDB();
							//
							// "databound" prevents the combobox indexes from changing
							//
							databound = true;
							DoAllTheStuffThatTheUpdateButtonNormallyDoes();
							// Don't let people choose between versions since version updates have
							// other mandatory changes they may not know about.
							if (!onlyMostRecentVersionIsInTheDB) {
								buttonViewAllVersions.Enabled = false;
							}
						}

					} else {
						// This is an exact string comparison, so only "000" gets the alpha
						// message. A value such as "0" converts to 0 as well but takes the other
						// branch.
						if(strdeviceVersion.Equals("000")) {
							dialogResult = CustomMessageBox.MyMessageBox.ShowBox("Your Speed Control contains Alpha development firmware, please update it to the release firmware.", 255, 0, 0);
						}
						else {
							dialogResult = CustomMessageBox.MyMessageBox.ShowBox("Your Speed Control contains older software and needs to be updated!  Select 'OK' to save your current setup and proceed with the update.", 255, 0, 0);
							// A result of "1" saves the current setup and only then updates. The
							// saved copy therefore exists before the firmware changes, which is
							// what the tip box tells the user to restore from.
							if (dialogResult.Equals("1")) {
								System.Diagnostics.Debug.WriteLine("Performing mandatory update");
								int buttonItemNum = 10;
								string dialogResult1 = CustomMessageBox.MyMessageBox.ShowBox(buttonItemNum, "TIP: After updating, restore the current setup (that you are about to save) by navigating to the 'Setup' tab, then select 'Load Setup' then 'Apply'.", 255, 0, 0);
								
								bool dialogResult2 = false;
								// The setup saved is the controller's: the controls are filled first.
								PopulateControlsWithESCvalues();
								DoAllTheStuffThatTheSaveProfileButtonDoes(dialogResult2);
								
								
								GetAllFirmWareVersionsFromDB();
								//
								// "databound" prevents the combobox indexes from changing
								//
								databound = true;
								DoAllTheStuffThatTheUpdateButtonNormallyDoes();
								// Don't let people choose between versions since version updates have
								// other mandatory changes they may not know about.
								if (!onlyMostRecentVersionIsInTheDB) {
									buttonViewAllVersions.Enabled = false;
								}
							}
							// A result of "2" shows a notice and closes the form. Any other result
							// neither updates nor closes.
							if (dialogResult.Equals("2")) {
								//user cancelled 
								int buttonItemNum1 = 3;
								string dialogResult2 = CustomMessageBox.MyMessageBox.ShowBox(buttonItemNum1, "Update skipped,\nshutting down the HotWire.", 255, 0, 0);
								System.Diagnostics.Debug.WriteLine("Mandatory update skipped, closing");
								escDisconnected = false;
								Close();
							}					
						}
					}
					// This runs after every database-connected path once the version handling
					// above has finished.
					GetInfoFromDB();
					PopulateControlsWithESCvalues();
				} else {
					// In this branch the database is unreachable, so the defaults and version
					// buttons are disabled for every compatible controller.
					if (currentI >= minVersionForThisHotWire) {		

						if (currentI > maxVersionForThisHotWire) {
							ESChasNewerSoftwareThanHotWire();
							System.Diagnostics.Debug.WriteLine("Connect to DB failed and ESC has incompatible software");
							buttonDisplayDefaults.Enabled = false;
							buttonViewAllVersions.Enabled = false;
						}
						// in case compatible ESC but db connection fails
						else {
							string dialogResult1 = CustomMessageBox.MyMessageBox.ShowBox(6, "ENABLED: Adjustments \n DISABLED: Updates", 255, 0, 0);
							System.Diagnostics.Debug.WriteLine("Connect to DB failed but ESC has compatible software");
							buttonDisplayDefaults.Enabled = false;
							buttonViewAllVersions.Enabled = false;
						}
						// The controls are filled from the controller as on the database path;
						// GetInfoFromDB, finding no rows, takes the controller's settings as defaults.
						GetInfoFromDB();
						PopulateControlsWithESCvalues();
					} else {
						// An outdated controller cannot be updated without the database, so the
						// form informs the user and closes.
						int buttonItemNum1 = 12;
						string dialogResult2 = CustomMessageBox.MyMessageBox.ShowBox(buttonItemNum1, "This computer cannot perform ESC updates and your ESC contains older software. Use a fully functional computer to update the ESC, then you will be able to use this computer.", 255, 0, 0);
						System.Diagnostics.Debug.WriteLine("Mandatory update skipped, closing");
						escDisconnected = false;
						Close();
					}   
				}

			} catch (Exception ex) {
				// A failure anywhere in the load sequence is shown with its own message.
				string dialogResult1 = CustomMessageBox.MyMessageBox.ShowBox(6, "Error: " + ex.Message, 255, 0, 0);
			}
		}


		
		/// <summary>
		/// The handler always sets Cancel, so any event it is wired to is refused every time.
		/// </summary>
		void FormR1_Maximize(object sender, System.ComponentModel.CancelEventArgs e) {
			e.Cancel = true;
		}

		#endregion


	}
}
