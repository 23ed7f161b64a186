/*
 * Opens, fills and closes the settings window for the B1R0, B1R2 and BX1T speed controls. The
 * constructor sets the layout of the controller's 24-byte settings image, the default bytes, the
 * limits and the step tables before InitializeComponent runs. Load reads the controller's identity
 * and version, checks the firmware database for newer software, reads the settings into the
 * sliders and starts the connection watch. Closing after a disconnect lets FormHW look for a
 * controller again; closing otherwise ends the program. The firmware update path, the thread
 * bodies that show its stage notices and the database helpers follow the pattern of FormR1's
 * methods of the same names.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using CustomMessageBox;

namespace SelnoMex
{
	public partial class FormB1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Pixels the form grows by when the firmware version list is shown.
		/// </summary>
		private int bam_val;

		/// <summary>
		/// The state manager supplies the link to the controller; FormHW creates this form once it
		/// has found a B1R0, B1R2 or BX1T.
		/// </summary>
		public FormB1(StateManager sm)
		{
			components = null;

			DBfilename = "lanravan3.esc";
			maxVersionForThisHotWire = 299;
			onlyMostRecentVersionIsInTheDB = false;
			// Custom throttle profiles are read from 276 on, the version FormTP asks for.
			abletoreadthrottleprofilememoryarea = 276;

			// ESC memory locations: the settings image is 24 bytes, sent and read as three 8-byte
			// blocks, in the order of the DEF_ bytes (FormB1.LimitsAndInputHandlers.cs).
			flash_init_val = 0;
			brake_type = 1;
			brake_throttle_shift = 2;
			reverse_throttle_shift = 3;
			v_cutoff = 4;
			custom_v_cutoff = 5;
			unknown_6 = 6;
			drag_brake = 7;
			punch_control = 8;
			fore_throttle_profile = 9;
			rev_throttle_profile = 10;
			anti_drag_max = 11;
			min_count1 = 12;
			min_count2 = 13;
			mid_count1 = 14;
			mid_count2 = 15;
			max_count1 = 16;
			max_count2 = 17;
			center_pad = 18;
			unknown_19 = 19;
			unknown_20 = 20;
			unknown_21 = 21;
			unknown_22 = 22;
			unknown_23 = 23;
			// Newer firmware keeps its added settings in the bytes older firmware leaves unknown:
			// brake minimum in 19, active drag in 20, per cell voltage in 21, cell count in 22 and
			// throttle minimum in 23. unknown_18 names the throttle minimum's byte for firmware 32
			// and older.
			brake_minimum = 19;
			active_drag = 20;
			per_cell_voltage = 21;
			cell_count = 22;
			throttle_minimum = 23;
			unknown_18 = 23;

			// The value buffers have 100 slots like FormR1's; only the first 24 reach the controller.
			defaultvalues = new byte[100];
			byte[] defaultImage = new byte[] { DEF_SET, DEF_RT, DEF_NU0, DEF_NU1, DEF_VC, DEF_NU2, DEF_NU3, DEF_DB, DEF_CL, DEF_TP1, DEF_TP2, DEF_PC,
				DEF_NU4, DEF_NU5, DEF_NU6, DEF_NU7, DEF_NU9, DEF_NU10, DEF_NW, DEF_NU11, DEF_NU12, DEF_NU13, DEF_NU14, DEF_NU15 };
			defaultImage.CopyTo(defaultvalues, 0);
			formattedForTrackbarCurrentUserValues = new int[100];
			userUnformattedCurrentValues = new byte[100];

			// Limits and defaults. The custom voltage cutoff counts 0.075 V steps from VC_MINIMUM
			// at VC_VOLT_MIN; the per cell voltage counts 53.69 per volt, so 0 to 209 counts give
			// 0 to 3.89 V and the default 172 counts 3.2 V.
			VC_MINIMUM = 44;
			VC_MAXIMUM = 254;
			VC_VOLT_MAX = 11.052;
			VC_VOLT_MIN = 3.0;
			VPC_DEFAULT = 172;
			VPC_MIN = 0;
			VPC_MAX = 209;
			VPC_COUNTER_MAX = 3.9;
			VPC_COUNTER_MIN = 0.0;
			VPC_COUNTER_DEFAULT = 3.2;
			CELL_COUNT_DEFAULT = 2;

			// Slider step tables for the LED lists, bounded by each setting's minimum and maximum.
			dbVals = new int[] { DBMIN, 8, 17, 25, 33, 42, 50, 58, 67, 75, 83, 92, DBMAX };
			clVals = new int[] { CLMIN, 18, 25, 33, 40, 48, 55, 63, 70, 78, 85, 93, CLMAX };
			nwVals = new int[] { NWMIN, 8, 16, 24, 32, 40, 48, 54, 62, 70, 78, 86, 94, NWMAX };
			pcVals = new int[] { PCMIN, 8, 17, 25, 33, 42, 50, 58, 67, 75, 83, 92, PCMAX };

			// The version-record arrays all have 100 entries, as in FormR1.
			id = new int[100];
			firmwareVersions = new string[100];
			releaseVersions = new string[100];
			firmwareVersiondefaultkeys = new int[100];
			newerVersions = new int[100];
			newerVersionExists = false;
			recordnumber = 0;
			newerrecordquantity = 0;

			bam_val = 200;
			databound = false;
			escDisconnected = false;
			formIsExpanded = false;
			checkConnection = false;

			InitializeComponent();
			_stateMgr = sm;
			_commDev = _stateMgr.GetCommDev();
		}

		#region Form Events

		/// <summary>
		/// Starts the connection watch, identifies the controller, checks the database for newer
		/// software and fills the sliders with the controller's settings. A controller below
		/// minVersionForThisHotWire is told to update; without the database only adjustments work.
		/// </summary>
		private void FormB1_Load(object sender, System.EventArgs e)
		{
			try
			{
				backgroundWorkerPinger.RunWorkerAsync(escDisconnected);

				int dbConnected = CheckDBForHotWireVersion();
				strdeviceType = ExtractESCType();
				strdeviceVersion = ExtractCurrentVersion();
				this.Text = "HotWire  " + strdeviceType;

				// The B1R types take their own reverse type and shift point defaults.
				if (strdeviceType.Equals("B1R0") || strdeviceType.Equals("B1R2"))
				{
					defaultvalues[brake_type] = DEF_RT_FOR_B1R;
					defaultvalues[brake_throttle_shift] = DEF_NU0_FOR_B1R;
					defaultvalues[reverse_throttle_shift] = DEF_NU1_FOR_B1R;
				}

				int currentI = System.Convert.ToInt16(strdeviceVersion);
				HideOrShowControlsForCurrentVersion(currentI);

				if (currentI < minVersionForThisHotWire)
				{
					string dialogResult = MyMessageBox.ShowBox("Your Speed Control contains older software and needs to be updated!  Select 'View All Versions' to choose the newest version, then 'Update'.", 255, 0, 0);
				}
				else if (currentI > maxVersionForThisHotWire)
				{
					string dialogResult = MyMessageBox.ShowBox("Your Speed Control contains\n software that may not be \ncompatible with this HotWire! \n Select 'OK' to to proceed anyway.", 255, 0, 0);
					if (dialogResult.Equals("2"))
					{
						// A normal close: FormHW closes too.
						escDisconnected = false;
						Close();
						return;
					}
				}

				if (dbConnected > 0)
				{
					GetInfoFromDB();
				}
				else
				{
					string dialogResult1 = MyMessageBox.ShowBox(6, "ENABLED: Adjustments \n DISABLED: Updates", 255, 0, 0);
					Debug.WriteLine("Connect to DB failed");
					buttonViewAllVersions.Enabled = false;
				}

				PopulateControlsWithESCvalues();
			}
			catch
			{
				string dialogResult1 = MyMessageBox.ShowBox(6, "ENABLED: Adjustments \n DISABLED: Updates", 255, 0, 0);
			}
			checkConnection = true;
		}

		/// <summary>
		/// After a disconnect FormHW shows again and looks for a controller; an open throttle
		/// profile window closes with this one. Any other close stops the connection watch and
		/// closes FormHW, which ends the program.
		/// </summary>
		private void FormB1_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			checkConnection = false;
			if (escDisconnected)
			{
				CurveLib.FormTP frmtp = _stateMgr.GetFormReference(1);
				if (frmtp != null && !frmtp.IsDisposed)
				{
					frmtp.Close();
				}
			}
			this.Visible = false;
			frmhw = _stateMgr.GetFormReference();

			if (escDisconnected)
			{
				frmhw.TurnOnTimerToLookForESC();
			}
			else
			{
				// CancelAsync only asks; the watch loop no longer checks once checkConnection is
				// cleared, and the program ends with FormHW.
				backgroundWorkerPinger.CancelAsync();
				_commDev = null;
				frmhw.Close();
			}
			e.Cancel = false;
		}

		#endregion

		#region Controller identity and settings

		/// <summary>
		/// "BX1T210" gives "BX1T". checkConnection is cleared while the link is in use.
		/// </summary>
		private string ExtractESCType()
		{
			checkConnection = false;
			_deviceVersion = _commDev.GetBootloaderVersion();
			string deviceType = _deviceVersion.Remove(4, 3);
			Debug.WriteLine("Device Type " + deviceType);
			checkConnection = true;
			return deviceType;
		}

		/// <summary>
		/// "BX1T210" gives "210", which the version box shows.
		/// </summary>
		private string ExtractCurrentVersion()
		{
			checkConnection = false;
			string currentversion = _commDev.GetBootloaderVersion().Remove(0, 4);
			textBoxCurrentVersion.Text = currentversion;
			checkConnection = true;
			return currentversion;
		}

		/// <summary>
		/// Reads the three 8-byte blocks of the settings image into a 100-byte array. If a read
		/// fails, a copy of defaultvalues is returned instead.
		/// </summary>
		public byte[] GetCurrentSettings()
		{
			byte[] vals;
			byte[] tempvals = new byte[100];
			int arrayput = 0;
			checkConnection = false;
			try
			{
				for (int block = 0; block < 3; block++)
				{
					vals = _commDev.GetProgramValues(block);
					foreach (byte x in vals)
					{
						tempvals[arrayput] = x;
						arrayput++;
					}
				}
			}
			catch
			{
				Debug.WriteLine("Error getting program values from ESC");
				tempvals = (byte[])defaultvalues.Clone();
			}
			checkConnection = true;
			return tempvals;
		}

		/// <summary>
		/// Reads the controller's settings, keeps the bytes for the calibration merge on Apply and
		/// shows them on the sliders.
		/// </summary>
		private void PopulateControlsWithESCvalues()
		{
			try
			{
				userUnformattedCurrentValues = GetCurrentSettings();
				ConvertValuesTakenFromESC(userUnformattedCurrentValues);
				UpdateTrackbarsToShowNewValues(false);
			}
			catch
			{
				string strConfirm = MyMessageBox.ShowBox(9, "A problem occured while reading values from the speed control. Try performing a factory reset and/or updating the speed control software.", 255, 0, 0);
			}
		}

		#endregion

		#region Database

		//this little baby will parse the folder location and put in the correct db connect string
		public string GetDBConnectionString()
		{
			string DBconnect;
			string userDir = Application.StartupPath;
			string completeDBName = userDir + "\\" + DBfilename;
			DBconnect = "Provider=Microsoft.Jet.OLEDB.4.0;";
			DBconnect += "Data Source=";
			DBconnect += completeDBName;
			return DBconnect;
		}

		/// <summary>
		/// The app_major_version of the Application table's last row; 0 when the database cannot
		/// be read.
		/// </summary>
		private int CheckDBForHotWireVersion()
		{
			int appversion = 0;
			OleDbConnection cnConnection = null;
			try
			{
				cnConnection = new OleDbConnection(GetDBConnectionString());
				cnConnection.Open();
				OleDbCommand cmdFrom = new OleDbCommand();
				cmdFrom.CommandType = CommandType.Text;
				cmdFrom.CommandTimeout = 30;
				cmdFrom.CommandText = "SELECT app_major_version, minor_version FROM Application order by minor_version asc";
				cmdFrom.Connection = cnConnection;
				OleDbDataReader dataReader = cmdFrom.ExecuteReader(CommandBehavior.SingleResult);
				while (dataReader.Read())
				{
					appversion = dataReader.GetInt32(0);
				}
				dataReader.Close();
			}
			catch (Exception e)
			{
				Console.WriteLine("{0} DB error.", e.Message);
				appversion = 0;
			}
			finally
			{
				if (cnConnection != null)
				{
					cnConnection.Close();
				}
			}
			return appversion;
		}

		/// <summary>
		/// Copies the Firmware rows for strdeviceType, oldest first, into the parallel arrays and
		/// returns how many there are; the row matching the controller's version gives defaultkey.
		/// </summary>
		private int GetQuantityOfNewerFirmwareVersions()
		{
			int recordcount = 0;
			OleDbConnection cnConnection = null;
			try
			{
				cnConnection = new OleDbConnection(GetDBConnectionString());
				cnConnection.Open();
				OleDbCommand cmdFrom = new OleDbCommand();
				cmdFrom.CommandType = CommandType.Text;
				cmdFrom.CommandTimeout = 30;
				cmdFrom.CommandText = "SELECT primary_key, firmware_version, release_version, default_key FROM Firmware where esc_type = ? order by firmware_version asc";
				cmdFrom.Connection = cnConnection;
				cmdFrom.Parameters.AddWithValue("@esc_type", strdeviceType ?? string.Empty);
				OleDbDataReader dataReader = cmdFrom.ExecuteReader(CommandBehavior.SingleResult);
				while (dataReader.Read() && recordcount < id.Length)
				{
					id[recordcount] = dataReader.GetInt32(0);
					firmwareVersions[recordcount] = dataReader.GetString(1);
					releaseVersions[recordcount] = dataReader.GetString(2);
					firmwareVersiondefaultkeys[recordcount] = dataReader.GetInt32(3);
					if (firmwareVersions[recordcount].Equals(strdeviceVersion))
					{
						defaultkey = firmwareVersiondefaultkeys[recordcount];
					}
					recordcount++;
				}
				dataReader.Close();
			}
			catch (Exception e)
			{
				Console.WriteLine("{0} DB connection error.", e.Message);
				return 0;
			}
			finally
			{
				if (cnConnection != null)
				{
					cnConnection.Close();
				}
			}
			return recordcount;
		}

		/// <summary>
		/// True when any of the first newerrecordquantity versions is above the controller's;
		/// each such version's id goes into newerVersions at its index.
		/// </summary>
		private bool CompareDBToCurrentVersion()
		{
			int currentversion = Convert.ToInt32(strdeviceVersion);
			newerVersionExists = false;
			for (int i = 0; i < newerrecordquantity; i++)
			{
				if (currentversion < Convert.ToInt32(firmwareVersions[i]))
				{
					newerVersionExists = true;
					newerVersions[i] = id[i];
				}
			}
			return newerVersionExists;
		}

		/// <summary>
		/// When the database holds a version newer than the controller's, the version list is
		/// loaded and the pop-up offers it; otherwise the list box shows "Current".
		/// </summary>
		public void GetInfoFromDB()
		{
			newerrecordquantity = GetQuantityOfNewerFirmwareVersions();
			if (recordnumber < newerrecordquantity)
			{
				newerVersionExists = CompareDBToCurrentVersion();
				if (newerVersionExists == true)
				{
					GetAllFirmWareVersionsFromDB();
					databound = true;
					taskbarNotifier = CreateTaskBarNotifier();
				}
				else
				{
					this.textBoxUploadData.Text = "Current";
				}
			}
			else
			{
				Debug.WriteLine("No firmware for this type in the DB");
				buttonViewAllVersions.Enabled = false;
			}
		}

		#endregion

		#region Firmware update

		private void LoadHexFiles()
		{
			_softwareToUpdateToBootLoaderLoader = textBoxData1.Text;
			_softwareToUpdateToBootLoader = textBoxData2.Text;
			_softwareToUpdateToDragonSL = textBoxData3.Text;
		}

		private void ExpandFormToShowControls()
		{
			// Both the pop-up and View All Versions call this; the form grows only once.
			if (formIsExpanded == false)
			{
				this.Width = this.Width + bam_val;
				formIsExpanded = true;
			}
		}

		private void ShrinkFormToHideControls()
		{
			this.Width = this.Width - bam_val;
			formIsExpanded = false;
		}

		/// <summary>
		/// Flashes the version chosen in the list, reads the controller's identity again and writes
		/// this form's default settings, as the Update button does.
		/// </summary>
		private void DoAllTheStuffThatTheUpdateButtonNormallyDoes()
		{
			byte[] deviceValues = new byte[100];
			bool updated = false;

			string resultfromfunction = MyMessageBox.ShowBox(7, "Update will restore factory defaults, \n so you will need to recalibrate the \n ESC to your radio. The ESC \n may no longer be compatible with \n older HotWire software installations.", 128, 0, 0);

			try
			{
				LoadHexFiles();
				updated = UpdateFirmware();
			}
			catch (Exception)
			{
				// The images did not parse; nothing was sent to the controller.
				string notice = MyMessageBox.ShowBox(5, "The selected software could not be read. \nNothing was changed on the ESC.", 128, 0, 0);
			}

			if (updated == false)
			{
				checkConnection = true;
				return;
			}

			try
			{
				if (_commDev.IsConnected(5))
				{
					strdeviceType = ExtractESCType();
					strdeviceVersion = ExtractCurrentVersion();
					HideOrShowControlsForCurrentVersion(System.Convert.ToInt16(strdeviceVersion));

					_commDev.EraseProgramValues();
					Debug.WriteLine("Erased Program Values");

					userUnformattedCurrentValues = (byte[])defaultvalues.Clone();
					ConvertValuesTakenFromESC(defaultvalues);
					UpdateTrackbarsToShowNewValues(false);
					deviceValues = ConvertValuesToGiveToESC(false);
					SendFormattedSettingsToESC(deviceValues);

					string saved = MyMessageBox.ShowBox(3, "Settings Saved, OK To Disconnect", 192, 192, 192);
				}

				if (formIsExpanded == true)
				{
					ShrinkFormToHideControls();
				}
				buttonViewAllVersions.Enabled = true;
				this.textBoxUploadData.Text = "Current";
			}
			catch (Exception)
			{
				Debug.WriteLine("Could not find speed control after update, try updating again");
				string failed = MyMessageBox.ShowBox(10, "Communication to ESC failed after \n update! Try restarting the HotWire \n then update again. This may \n take several attempts, try using \n another computer if neccessary.", 128, 0, 0);
			}
			checkConnection = true;
		}

		/// <summary>
		/// Stage notices of UpdateFirmware. Each runs on its own background thread while the UI
		/// thread talks to the controller, and is joined after that step.
		/// </summary>
		private void ThreadTask1()
		{
			int timeoutInSecond = 5;
			string resultfromfunction = MyMessageBox.ShowBox(timeoutInSecond, "CONTROLLER UPDATE, STAGE 1 \nGathering ESC information, do not \ndisconnect ESC/HotWire until instructed!", 192, 192, 192);
		}

		private void ThreadTask2()
		{
			int timeoutInSecond = 5;
			string resultfromfunction = MyMessageBox.ShowBox(timeoutInSecond, "CONTROLLER UPDATE, STAGE 2 \n3 REMAINING \n Transferring Data To HotWire", 192, 192, 192);
		}

		private void ThreadTask3()
		{
			int timeoutInSecond = 3;
			string resultfromfunction = MyMessageBox.ShowBox(timeoutInSecond, "CONTROLLER UPDATE, STAGE 3 \n2 REMAINING \n Transferring Data To ESC", 192, 192, 192);
		}

		private void ThreadTask4()
		{
			int timeoutInSecond = 5;
			string resultfromfunction = MyMessageBox.ShowBox(timeoutInSecond, "CONTROLLER UPDATE, STAGE 4\n1 REMAINING \n Verifying Data", 192, 192, 192);
		}

		/// <summary>
		/// The final notice; FormR1 gives 65 seconds to the types not on its shorter list, which
		/// includes these three.
		/// </summary>
		private void ThreadTask5()
		{
			int timeoutInSecond = 65;
			string resultfromfunction = MyMessageBox.ShowBox(timeoutInSecond, "CONTROLLER UPDATE, FINAL STAGE  " +
				"Installing Software, this will \n" + "take approximately " + timeoutInSecond + " seconds to complete--DO NOT DISCONNECT ESC OR HOTWIRE!", 192, 192, 192);
		}

		#endregion
	}
}
