/*
 * Reads firmware and default-setting rows from an OLE DB database, reads user settings and
 * throttle-curve blocks from the controller through _commDev in 8-byte chunks, writes curves back
 * in the same chunk order, and turns on-screen values into a 100-byte settings array. Most paths
 * branch on strdeviceVersion parsed as an integer (202/203, 214, 232, 254, 276), and some also on
 * strdeviceType, so strdeviceVersion must hold a numeric string before they run.
 * GetQuantityOfNewerFirmwareVersions fills the shared id, firmwareVersions, releaseVersions and
 * default-key arrays, and CompareDBToCurrentVersion and IsHighestVersion280 then scan the first
 * newerrecordquantity entries of those arrays. The device readers and the writer clear
 * checkConnection while they talk to the controller and set it again when they finish. If a read
 * throws, the readers return defaultvalues or defaultthrottlevalues instead.
 */
namespace SelnoMex
{
	using System;
	using System.Collections;
	using System.Data;
	using System.Data.OleDb;
	using System.IO.Ports;
	using System.Management;
	using System.Windows.Forms;
	using CustomMessageBox;
	
	using SelnoMex.CurveLib;

	using System.Diagnostics;


	/// <summary>
	/// Summary description for FormR1.
	/// </summary>

	public partial class FormR1 : Form
	{
		private void HideOrShowControlsForCurrentVersion(string versionnumber)
		{
			// Convert.ToInt16 throws on a non-numeric or out-of-range string before any control
			// changes. Otherwise 202 or lower hides all seven turbo controls and 203 or higher
			// shows them, so every integer falls into one of the two branches.
			int tempversion = Convert.ToInt16(versionnumber);
			// Hide Turbo Settings
			if (tempversion <= 202)  // less than or equal to 202
			{
				labelEndRPM.Visible = false;
				textBoxEndRPM.Visible = false;
				buttonCalcRPM.Visible = false;
				labelStartRPM.Visible = false;
				listBoxStartRPM.Visible = false;
				labelTurboRamp.Visible = false;
				numericUpDownTurboRamp.Visible = false;
			}
			// Show Turbo Settings
			else if (tempversion >= 203)  // greater than or equal to 203
			{
				labelEndRPM.Visible = true;
				textBoxEndRPM.Visible = true;
				buttonCalcRPM.Visible = true;
				labelStartRPM.Visible = true;
				listBoxStartRPM.Visible = true;
				labelTurboRamp.Visible = true;
				numericUpDownTurboRamp.Visible = true;
			}	
		}



		//Business Methods
		//Check the version the Device is containing.
		private int CheckDBForHotWireVersion()
		{
			
			// Stays 0 when the Application table has no rows or the query fails, so callers cannot
			// tell those two cases apart.
			int appversion=0;
			
			string cmdExpression;
			string cmdConnectionString = this.GetDBConnectionString();

			OleDbConnection cnConnection = null;
			try
			{
				cnConnection = new OleDbConnection(cmdConnectionString);

				cmdExpression= "SELECT app_major_version, minor_version FROM Application";
				cmdExpression += " order by minor_version asc";
				Debug.WriteLine(cmdExpression);

				cnConnection.Open();

				OleDbCommand cmdFrom = new OleDbCommand();
				cmdFrom.CommandType = CommandType.Text;
				cmdFrom.CommandTimeout = 30;
				cmdFrom.CommandText = cmdExpression;
				cmdFrom.Connection = cnConnection;

				OleDbDataReader dataReader = cmdFrom.ExecuteReader(CommandBehavior.SingleResult);
				// Rows arrive in ascending minor_version order and each row overwrites appversion,
				// so the result is the app_major_version of the last row. For example, rows (2,1)
				// then (3,4) give 3.
				while (dataReader.Read()) 
				{  
					appversion = dataReader.GetInt32(0);
				}
	
				dataReader.Close();
				cnConnection.Close();

				dataReader = null;
				cmdFrom    = null;
				cnConnection    = null;
				cmdExpression    = null;
	
			}
			catch(OleDbException e)
			{
				Console.WriteLine("{0} DB error.", e);
				// Only OleDbException is caught here. Any other exception, such as a non-integer
				// in column 0, propagates to the caller.
				return appversion = 0;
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
		/// Copies each Firmware row for strdeviceType into the parallel arrays id,
		/// firmwareVersions, releaseVersions and firmwareVersiondefaultkeys at the same index, and
		/// returns how many rows it copied. The arrays must hold at least as many entries as there
		/// are matching rows.
		/// </summary>
		private int GetQuantityOfNewerFirmwareVersions()
		{
			
			int recordcount=0;
						
			string cmdExpression;
			string cmdConnectionString = this.GetDBConnectionString();

			OleDbConnection cnConnection = null;
			try
			{
				cnConnection = new OleDbConnection(cmdConnectionString);

				cmdExpression = "SELECT primary_key, firmware_version, release_version, default_key FROM Firmware where esc_type = ?";
				cmdExpression += " order by firmware_version asc";
				Debug.WriteLine(cmdExpression);

				cnConnection.Open();

				OleDbCommand cmdFrom = new OleDbCommand();
				cmdFrom.CommandType = CommandType.Text;
				cmdFrom.CommandTimeout = 30;
				cmdFrom.CommandText = cmdExpression;
				cmdFrom.Connection = cnConnection;
				// OLE DB binds ? placeholders by position, so this single parameter fills esc_type
				// whatever its name. A null device type is sent as an empty string.
				cmdFrom.Parameters.AddWithValue("@esc_type", strdeviceType ?? string.Empty);

				OleDbDataReader dataReader = cmdFrom.ExecuteReader(CommandBehavior.SingleResult);
				while (dataReader.Read())
				{
					id[recordcount] = dataReader.GetInt32(0);
					firmwareVersions[recordcount] = dataReader.GetString(1);
					releaseVersions[recordcount] = dataReader.GetString(2);
					firmwareVersiondefaultkeys[recordcount] = dataReader.GetInt32(3);
					// This is an exact string match against the device's version. The matching
					// row's default_key becomes defaultkey, and if no row matches, defaultkey
					// keeps whatever value it held before.
					if (firmwareVersions[recordcount].Equals(strdeviceVersion))
					{
						defaultkey = firmwareVersiondefaultkeys[recordcount];
					}
					recordcount++;
				}
				
				Debug.WriteLine(" Records Found", recordcount.ToString());
				dataReader.Close();
				cnConnection.Close();

				dataReader = null;
				cmdFrom    = null;
				cnConnection = null;
				cmdExpression = null;

			}
			catch(OleDbException e)
			{
				Console.WriteLine("{0} DB connection error.", e);
				// On a database error the count is reported as 0, but any rows already copied
				// remain in the shared arrays.
				return recordcount = 0;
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

		private void ExpandFormToShowControls()
		{
			// Adds bam_val to the width. ShrinkFormToHideControls subtracts the same amount, so
			// calls must alternate to get back to the original width, and formIsExpanded records
			// the current state.
			this.Width = this.Width + bam_val;
			formIsExpanded = true;
		}
		
		private void ShrinkFormToHideControls()
		{
			this.Width = this.Width - bam_val;
			formIsExpanded = false;
		}
		
		private void ExpandFormToShowTurboControls()
		{
			// Grows the width in 2-pixel steps, expandTurboVal times, for a total of
			// 2*expandTurboVal. ShrinkFormToHideTurboControls takes 4 pixels expandTurboVal/2
			// times. For an even value such as 30, that is +60 here and -60 there.
			for (int i = 0; i < expandTurboVal; i++) 
			{ 
				this.Width = this.Width + 2;
			}
			
			formIsExpandedTurbo = true;
		}
		
		private void ShrinkFormToHideTurboControls()
		{
			for (int i = 0; i < (expandTurboVal/2); i++) 
			{ 
				this.Width = this.Width - 4;
			}
			formIsExpandedTurbo = false;
		}
		
		/// <summary>
		/// Reads the Defaults row for defkey into a 100-byte array. Column i lands at index i-2
		/// because the first two columns are skipped.
		/// </summary>
		private byte[] GetDefaultValuesForFirmwareVersion(int defkey)
		{
			
			int def_key = defkey;

			string cmdExpression;
			string cmdConnectionString = this.GetDBConnectionString();
			byte[] tempvalue = new byte[100];

			OleDbConnection cnConnection = new OleDbConnection(cmdConnectionString);
			OleDbDataReader dataReader = null;
			
			cmdExpression= "SELECT * FROM Defaults where default_key = " + def_key;
		
			try
			{
				cnConnection.Open();

				OleDbCommand cmdFrom = new OleDbCommand();
				cmdFrom.CommandType = CommandType.Text;
				cmdFrom.CommandTimeout = 30;
				cmdFrom.CommandText = cmdExpression;
				cmdFrom.Connection = cnConnection;

				dataReader = cmdFrom.ExecuteReader(CommandBehavior.SingleResult);
				while (dataReader.Read()) 
				{  
					// Copies columns 2 through lastvalue: 49 gives 48 bytes, 57 gives 56 and 65
					// gives 64. B1TM and B2TM appear only in the second list, so at version 240
					// they stay at 49, while R2TM at 240 gets 57.
					int lastvalue = 49;
					int strt_ver = Convert.ToInt16(strdeviceVersion);

					if (strt_ver >= 232)
					{
						if (strdeviceType.Equals("R2TM") ||
							strdeviceType.Equals("RPTM") ||
							strdeviceType.Equals("M2TM") ||
							strdeviceType.Equals("8XTM") ||
							strdeviceType.Equals("8YTM") ||
							strdeviceType.Equals("M3TM") ||
							strdeviceType.Equals("M4TM") ||
							strdeviceType.Equals("QSTM") || 
							strdeviceType.Equals("RG3T") ||
							strdeviceType.Equals("RS3T") ||
							strdeviceType.Equals("RX3T") ||
							strdeviceType.Equals("RR1T") ||
                            strdeviceType.Equals("SPTM")
                            )
						{
							lastvalue = 57;
						}
					}

					// This test runs after the 232 test, so a type in both lists at version 254 or
					// higher ends with 65.
					if (strt_ver >= 254)
					{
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
                            strdeviceType.Equals("SPTM")
                            )
						{
							lastvalue = 65;
						}
					}
					
					for (int i = 2; i <= lastvalue; i++)
					{
						// GetInt32 needs a 32-bit integer column. The cast keeps only the low
						// byte, so 300 becomes 44.
						int IntValue = dataReader.GetInt32(i);
						tempvalue[i-2] = (byte) IntValue;
						Debug.Write(tempvalue[i - 2]);
						Debug.Write(",");
					}
				}

				dataReader.Close();
				cnConnection.Close();

				dataReader = null;
				cmdFrom    = null;
				cnConnection    = null;
				cmdExpression    = null;
			}
				
			catch(OleDbException e)
			{
				Console.WriteLine("{0} DB error.", e);
				// On a database error the shared defaultvalues array itself is returned, not a
				// copy, after its first byte is set to 0.
				defaultvalues[0] = 0;
				return defaultvalues;
			}
			finally
			{
				if (dataReader != null)
				{
					dataReader.Close();
				}
				if (cnConnection != null)
				{
					cnConnection.Close();
				}
			}
			// A key of 0 discards whatever was read and returns defaultvalues instead. With any
			// other key and no matching row, every byte stays 0.
			if (def_key == 0)
			{
				tempvalue = defaultvalues;
			}
			return tempvalue;
		}
		
		private bool CompareDBToCurrentVersion()
		{
			string strfirmwareVersion = strdeviceVersion;
			// Both the device version and each stored firmware version are parsed with
			// Convert.ToInt32, which throws on a non-numeric string.
			int currentversion = Convert.ToInt32(strfirmwareVersion);
			for (int i = 0; i < newerrecordquantity; i++)
			{
				string currentversiondb = firmwareVersions[i];
				int current_version_db = Convert.ToInt32(currentversiondb);
				if (currentversion < current_version_db)
				{                   
					// A newer entry's id is copied into newerVersions at the same index, so
					// positions holding older versions keep their previous contents.
					newerVersionExists = true;
					newerVersions[i] = id[i];
					Debug.WriteLine("Has a Newer Version", newerVersions[i].ToString());
				}
				else
				{
					Debug.WriteLine("Version is current");
					// The flag is reassigned for every entry, so the result reflects only the last
					// one scanned. Against device 245, the versions 250, 260, 240 end false. With
					// newerrecordquantity at 0, the field's prior value is returned.
					newerVersionExists = false;
				}
			}
			return newerVersionExists;
		}

		private bool IsHighestVersion280()
		{

			bool highestVersion = false;
			string strfirmwareVersion = strdeviceVersion;
			int currentversion = Convert.ToInt32(strfirmwareVersion);
			for (int i = 0; i < newerrecordquantity; i++)
			{
				string currentversiondb = firmwareVersions[i];
				int current_version_db = Convert.ToInt32(currentversiondb);
				// highestVersion is reassigned for each entry, so the method returns true only
				// when the last of the first newerrecordquantity versions parses to 280. With no
				// entries it returns false.
				if (current_version_db == 280)
				{
					highestVersion = true;
					Debug.WriteLine("Version is 280");
				}
				else
				{
					Debug.WriteLine("Version is not 280");
					highestVersion = false;
				}
			}
			return highestVersion;
		}
	
		private void LoadHexFiles()
		{
			// Copies the three textbox strings into the update file fields. Nothing is opened or
			// checked here.
			_softwareToUpdateToBootLoaderLoader = textBoxData1.Text;
			_softwareToUpdateToBootLoader = textBoxData2.Text;
			_softwareToUpdateToDragonSL = textBoxData3.Text;
		}

		/// <summary>
		/// Reads user settings from the controller in 8-byte blocks, one call per block index
		/// starting at 0. That is 6 blocks by default, 7 at version 232 and above for the first
		/// device list, and 8 at 254 and above for the second list. The blocks are returned
		/// together in one 100-byte array.
		/// </summary>
		public byte[] GetCurrentSettings()
		{
			int loopbegin = 0;
			//These are default over radios the lanravan over radio
			int iterations = 6;
			int strt_ver = Convert.ToInt16(strdeviceVersion);
			if (strt_ver >= 232)
			{
				if (strdeviceType.Equals("R2TM") ||
					strdeviceType.Equals("RPTM") ||
					strdeviceType.Equals("M2TM") ||
					strdeviceType.Equals("8XTM") ||
					strdeviceType.Equals("8YTM") ||
					strdeviceType.Equals("M3TM") ||
					strdeviceType.Equals("M4TM") ||
					strdeviceType.Equals("QSTM") || 
					strdeviceType.Equals("RG3T") ||
					strdeviceType.Equals("RS3T") ||
					strdeviceType.Equals("RX3T") ||
					strdeviceType.Equals("RR1T") ||
                    strdeviceType.Equals("SPTM")
                    ) //Lanravan Radio
				{
					iterations = 7;
				}
			}

			if (strt_ver >= 254)
			{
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
                    strdeviceType.Equals("SPTM")
                    )
				{
					iterations = 8;
				}
			}

			int arrayput = 0;
			byte[] vals= new byte[8];
			byte[] tempvals = new byte[100];
			Debug.WriteLine("Current User Values");
			checkConnection = false;
			try
			{
				for (int loop = 0; loop < iterations; loop++)
				{
					vals = _commDev.GetProgramValues(loopbegin);

                    foreach (byte i in vals)
					{
						Debug.Write(i);
						Debug.Write(",");
					}

                    // Bytes are appended in arrival order, so block n fills indices 8n to 8n+7.
                    // Eight blocks fill indices 0 to 63.
                    foreach (byte x in vals)
					{
						tempvals[arrayput] = x;
						arrayput++;
					}
					loopbegin++;	
					Debug.WriteLine("");
				}
				// Append the ESC Version Number to the User settings array.
				tempvals[version_location] = (byte) Convert.ToInt16(strdeviceVersion);
			}
			catch
			{
                Debug.WriteLine("Error getting program values from ESC");
				// Any exception, including an unparsable version or a failed device read, replaces
				// the partial data with the shared defaultvalues array.
				tempvals = defaultvalues;
                checkConnection = true;
            }
            // checkConnection ends true on both the success and the failure path.
            checkConnection = true;
			return tempvals;
		}


		public int GetSelectedThrottleProfile()
		{
			return selectedThrottleProfile;
		}

		/// <summary>
		/// Disposes every component built by the previous call, then builds one new
		/// SettingComponent from the stored bytes and adds it to the throttle-profile tab. From
		/// version 276 on, GetComponent is asked for the newer formula style.
		/// </summary>
		public void SetThrottleProfileValues(byte[] userTPvals, int currentThrottleProfile)
		{
			userThrottleProfileValues = userTPvals;
			
			if (_currentComponents != null)
			{
				foreach (SettingComponent sc in _currentComponents)
					sc.Dispose();
			}

			_currentComponents = new ArrayList();

			//Added to accommodate new throttle profile formulas
			bool newtpformulas = false;
			int strt_ver = Convert.ToInt16(strdeviceVersion);
			if (strt_ver >= 276)
			{
				newtpformulas = true;
			}
			
			guiComp = SettingComponent.GetComponent(newtpformulas, _stateMgr, userThrottleProfileValues, currentThrottleProfile);

			_currentComponents.Add(guiComp);
			this.tabPageTP.Controls.Add(guiComp);
		}


		/// <summary>
		/// Returns a 512-byte curve array (8 sets × 8 × 8). Below version 254 it reads 56 blocks
		/// and fills indices 0 to 447. From 254 on, the array starts as the built-in defaults, and
		/// 24 blocks read from the device overwrite 192 bytes starting at (TPMAX-2)*64. If the
		/// selected profile is out of range, the defaults are returned without any reads.
		/// </summary>
		public byte[] GetThrottleProfiles()
		{
			int setvaluescounter = 0;
			int counter = 0;
			int counter_count = 0;
			int sets = 8;  //TP settings sets;  From department 1,2,3
			int setsper = 7; //Points in each set.  from ESC
			int blocks = 8;//valueq per set (sets)
			int offset = 0;
			byte[] vals = new byte[blocks];
			byte[] tempvals = new byte[sets*(setsper + 1) * blocks];
			checkConnection = false;
			try
			{
				// TP start location
				string outputType = "TVals";
				bool datasetcomplete = false;

				int strt_ver = Convert.ToInt16(strdeviceVersion);
				if (strt_ver >= 254)
				{
					tempvals = ConstructCorrectThrottleDefaultArray();
					setsper = 1;
					if (strt_ver >= 254)
					{
						setsper = 3;
					}
					// The int-to-byte cast wraps before the range test, so 257 becomes 1 and is
					// then checked as 1.
					byte profile = (byte)this.selectedThrottleProfile;
					if (profile > TPMAX-1 || profile < TPMIN)
					{
						setsper = 0;
					}
					else
					{
						setvaluescounter = (TPMAX-2) * sets * blocks; //(_stateMgr.SelectedThrottleProfile -1) is a better calc
						for (int loop = 0; loop < (sets * setsper); loop++)
						{
							vals = _commDev.GetThrottleValues(offset);
							foreach (int i in vals)
							{
								Debug.Write(i);
								Debug.Write(",");
								counter++;
								counter_count++;
								// Every 64 bytes a label is printed: after bytes 1 to 64 it reads
								// TVals, at byte 128 yVals, and at byte 192 xVals. The labels
								// affect only debug output, not storage.
								if (counter == blocks * sets)
								{
									if (counter_count == 128)
									{
										outputType = "yVals";
									}
									else if (counter_count == 192)
									{
										outputType = "xVals";
									}
									Debug.WriteLine("<<<" + outputType + " DATASET");
									counter = 0;
								}
							}
							foreach (byte x in vals)
							{
								tempvals[setvaluescounter] = x;
								setvaluescounter++;
							}
							offset++;
						}
						Debug.WriteLine("+++++++");
						Debug.WriteLine("");
					}
					
				}
				
				else
				{
						// counter only paces line breaks in debug output, one break after every 8
						// blocks. Bytes are stored one after another from index 0.
						for (int loop = 0; loop < (sets * setsper); loop++)
						{
							counter++;
							vals = _commDev.GetThrottleValues(offset);
							foreach (int i in vals)
							{
								Debug.Write(i);
								Debug.Write(",");
							}
							if (counter == (setsper+1))
							{
								Debug.WriteLine("");
								counter = 0;
							}
							foreach (byte x in vals)
							{
								tempvals[setvaluescounter] = x;
								setvaluescounter++;
							}
							offset++;
						}
				}
			}
			catch
			{
				Debug.WriteLine("Error getting throttle values from ESC");
				// Any failure returns the shared defaultthrottlevalues array in place of partial
				// data.
				tempvals = defaultthrottlevalues;
                checkConnection = true;
            }
            checkConnection = true;
			return tempvals;
		}

		private byte[] ConstructCorrectThrottleDefaultArray()
		{
			int sets = 8; //In this case we are assuming 8 sets of default values

			byte[] currentdepartment;
			byte[] vals = new byte[8 * sets * (8)];

			try
			{
				int vvtrack = 0;
				// Sets 0 to 4 take RSprofile1 to RSprofile5, sets 5 and 6 reuse RSprofile3, and
				// set 7 takes xdata. Sources are copied end to end, so each must be 64 bytes for
				// set i to start at 64*i. If they overrun 512 bytes, the catch returns what was
				// copied so far.
				for (int i = 0; i < sets; i++)
				{
					switch (i)
					{
						case 0:
							currentdepartment = RSprofile1;
							break;
						case 1:
							currentdepartment = RSprofile2;
							break;
						case 2:
							currentdepartment = RSprofile3;
							break;
						case 3:
							currentdepartment = RSprofile4;
							break;
						case 4:
							currentdepartment = RSprofile5;
							break;
						case 7:
							currentdepartment = xdata;
							break;
						default:
							currentdepartment = RSprofile3;
							break;
					}
					foreach (byte x in currentdepartment)
					{
						vals[vvtrack] = x;
						vvtrack++;
					}
				}
			}
			catch
			{
				Debug.WriteLine("Error constructing default throttle values");
			}
			return vals;
		}

		private byte[] ConstructCorruptedThrottleDefaultArray()
		{
			int setvaluescounter = 0;

			byte[] currentdepartment;
			byte[] vals = new byte[8 * 7 * 8];

			try
			{
				// Seven sources are copied end to end into a 448-byte array: RScorruptedprofile1
				// for sets 0 to 4 and RSprofile3 for sets 5 and 6. An overrun is caught, and the
				// partly filled array is returned.
				for (int i = 0; i < 7; i++)
				{
					switch (i)
					{
						case 0:
							currentdepartment = RScorruptedprofile1;
							break;
						case 1:
							currentdepartment = RScorruptedprofile1;
							break;
						case 2:
							currentdepartment = RScorruptedprofile1;
							break;
						case 3:
							currentdepartment = RScorruptedprofile1;
							break;
						case 4:
							currentdepartment = RScorruptedprofile1;
							break;
						default:
							currentdepartment = RSprofile3;
							break;
					}
					foreach (byte x in currentdepartment)
					{
						vals[setvaluescounter] = x;
						setvaluescounter++;
					}
				}
			}
			catch
			{
				Debug.WriteLine("Error constructing default throttle values");
			}
			return vals;
		}
		
		/// <summary>
		/// Writes curve bytes to the controller in 8-byte blocks at consecutive offsets from 0.
		/// Below version 254 it sends 56 blocks taken straight from vals[0..447]. From 254 on it
		/// sends 24 blocks: the first 8 come from the selected profile's slice, and the next 16
		/// come from vals[384..511] only when the profile is TPMAX-1, otherwise they are zero.
		/// </summary>
		public void SendThrottleProfileToESC(byte[] vals)
		{
			bool alldone = false;
			//Thottle profile values from ini file
			int setsper = 7; //Points in each set.  from ESC
			int blocks = 8;//valuesq per set (sets)
			int sets = 8;  //TP settings sets;  From department 1,2,3
			int setsvalue = 0;
			byte[] vals2 = new byte[blocks];
			int offset = 0;
			checkConnection = false;
			try
			{
				int strt_ver = Convert.ToInt16(strdeviceVersion);
				if (strt_ver >= 254)
				{
					setsper = 1;
					if (strt_ver >= 254)
					{
						setsper = 3;
					}
					byte profile = (byte)selectedThrottleProfile;
					if (profile > TPMAX-1 || profile < TPMIN)
					{
						// An out-of-range profile is treated as 3, so its slice starts at (3-1)*64
						// = 128. For example, profile 2 sends vals[64..127] in the first pass.
						profile = 3;
					}
					setsvalue = (profile - 1) * blocks * sets;
					for (int values = 0; values < setsper; values++)
					{
						for (int disp = 0; disp < sets; disp++)          //sets represents 8 byte blocks of new style Yvals, Xvals and RPMvals
						{
							for (int num = 0; num < blocks; num++)                                    
							{                                           
								if (values == 0)                        
								{                                       
									vals2[num] = vals[setsvalue];       
								}                                       
								else                                    
								{
									if (!alldone)
									{
										alldone = true;
										// alldone makes the jump to 384 happen only once, at the
										// first byte of the second pass, so the third pass
										// continues from 448 rather than restarting.
										setsvalue = 384;
									}
									if (profile == TPMAX-1)		
									{
										vals2[num] = vals[setsvalue];   
									}
									else
									{
										vals2[num] = 0;                     
									}
								}                                       
								setsvalue++;                            
							}
							_commDev.SetThrottleValues(offset, vals2, 0);
							offset++;
						}
					}	
				}
				else
				{
					//(setsper*(sets)) total lines of 8 numbers.
					for (int values = 0; values < setsper; values++)
					{
						for (int disp = 0; disp < sets; disp++)
						{
							for (int num = 0; num < blocks; num++)
							{
								vals2[num] = vals[setsvalue];
								setsvalue++;
							}
							_commDev.SetThrottleValues(offset,vals2, 0); 
							offset++;
						}
					}
				}
			}
			catch (FormatException)
			{
				// Only FormatException is caught here. Exceptions from _commDev or from indexing
				// past vals propagate to the caller, and checkConnection is then left false.
				Debug.WriteLine("Unable to save settings! Verify ESC connected.");
				checkConnection = true;
            }
            checkConnection = true;
		}
		
		private byte[] ConvertValuesToGiveToESC(bool mergeWithUserVals)
		{
			try
			{
				// Every converter writes its own named index into this same array and returns it.
				// The final step either loads defaults or merges user values, depending on
				// mergeWithUserVals.
				byte[] vals = new byte[100];
				//Note: must do in order that values are expected to be placed into the array and sent to the ESC.
				vals = ConvertValuesToGiveToESC_Drag_Brake(vals);//index 0
				vals = ConvertValuesToGiveToESC_Timing_Advance(vals);//index 1
				vals = ConvertValuesToGiveToESC_Brake_Strength(vals);//index 2
				vals = ConvertValuesToGiveToESC_Reverse_Strength(vals); //index 3
				vals = ConvertValuesToGiveToESC_Throttle_Profile(vals); //index 4
				vals = ConvertValuesToGiveToESC_Neutral_Width(vals);//index 5
				vals = ConvertValuesToGiveToESC_Voltage_Cutoff(vals);//index 6
				vals = ConvertValuesToGiveToESC_Motor_Type(vals);//index 7
				vals = ConvertValuesToGiveToESC_Current_Limit(vals);//index 8
				vals = ConvertValuesToGiveToESC_Push_Control(vals);//index 9
				vals = ConvertValuesToGiveToESC_Custom_Profiles(vals);//index 10
				vals = ConvertValuesToGiveToESC_Sensored_Only(vals);//index 11
				vals = ConvertValuesToGiveToESC_Boost(vals);//index 12
				vals = ConvertValuesToGiveToESC_Motor_Direction(vals);//index 13
				vals = ConvertValuesToGiveToESC_Turbo_Boost(vals);//index 14
				vals = ConvertValuesToGiveToESC_Timing_Mix(vals);//index 15
				vals = ConvertValuesToGiveToESC_One_Cell_Mode(vals);//index 16
				vals = ConvertValuesToGiveToESC_Turbo_Ramp_And_RPM(vals);//index 17
				vals = ConvertValuesToGiveToESC_Throttle_Minimum(vals);//index 18
				vals = ConvertValuesToGiveToESC_Brake_Minimum(vals);//index 19
				vals = ConvertValuesToGiveToESC_Stock_Brakes_Enabled(vals);//index 20
				vals = ConvertValuesToGiveToESC_BEC_Voltage(vals);//index 21
				vals = ConvertValuesToGiveToESC_Active_Brake(vals);//index 22
				vals = ConvertValuesToGiveToESC_Brake_Duration(vals);//index 23
				vals = ConvertValuesToGiveToESC_Logging(vals);//index 24
				vals = ConvertValuesToGiveToESC_FanTemp(vals);//index 25
				vals = ConvertValuesToGiveToESC_Brake_Frequency(vals);//index 26
				vals = ConvertValuesToGiveToESC_Throttle_Frequency(vals);//index 27
				vals = ConvertValuesToGiveToESC_Start_Frequency(vals);//index 28
				vals = ConvertValuesToGiveToESC_Reverse_Delay(vals);//index 29
				vals = ConvertValuesToGiveToESC_Per_Cell_Voltage(vals);//index 30
				vals = ConvertValuesToGiveToESC_Max_Power_Increment(vals);//index 31
				vals = ConvertValuesToGiveToESC_Variable_Brake_Frequency(vals);//index 32
				vals = ConvertValuesToGiveToESC_Active_Drag_Brake(vals);//index 33
				vals = ConvertValuesToGiveToESC_Launch_Power(vals);//index34
				vals = ConvertValuesToGiveToESC_Lanravan_Reserve(vals);//index35

				if (!mergeWithUserVals)
				{
					vals = ConvertValuesToGiveToESC_Load_Defaults(vals);//36
				}
				else
				{
					vals = ConvertValuesToGiveToESC_Merge_User_Values(vals);//36
				}

				return vals;
			}
			catch
			{
				// After the message box, a generic Exception is thrown, so the caller receives no
				// array whenever any single converter fails.
				string access = CustomMessageBox.MyMessageBox.ShowBox("Some setting values cannot be used, using defaults!", 192, 192, 192);
				throw new Exception("unable to convert");
			}
		}

		private byte[] ConvertValuesToGiveToESC_Drag_Brake(byte[] vals)
		{
			byte[] tempvals = new byte[100];
			tempvals = vals;
			try
			{
				// Scales the label by 2.55, mapping 0 to 100 onto 0 to 255. For example, 50 gives
				// 127.5, which Convert rounds to the even value 128. The cast then keeps the low
				// byte.
				long tempcoversion = Convert.ToInt16((lblDB *2.55));
				byte tempbyteconversion = (byte)tempcoversion;
				tempvals[drag_brake] = tempbyteconversion;
				if (tempbyteconversion > 255)
				{
					tempbyteconversion = 255;
					tempvals[drag_brake] = tempbyteconversion;
				}
			}
			catch
			{
				Debug.WriteLine("Unable to Back Convert Drag Brake Value");
				throw new Exception();
			}
			return tempvals;

		}

		private byte[] ConvertValuesToGiveToESC_Timing_Advance(byte[] vals)
		{
			byte[] tempvals = new byte[100];
			tempvals = vals;
			try
			{
				// Maps each timing label to 210 minus 7 times its value, so 0 gives 210 and 20
				// gives 70. A byte outside 6 to 210 becomes 6. For example, 31 gives -7, which the
				// cast wraps to 249, so it is stored as 6.
				long tempcoversiontiming = Convert.ToInt16((210-(lblTA*7)));
				byte tempbyteconversiontiming = (byte)tempcoversiontiming;
				if (tempbyteconversiontiming > 210 || tempbyteconversiontiming < 6)
				{
					tempbyteconversiontiming = 6;
				}
				tempvals[shift_advance_custom_1] = tempbyteconversiontiming;
				
				// The second custom timing slot follows the same formula and limits as the first.
				long tempcoversiontiming_2 = Convert.ToInt16((210-(lblTA2*7)));
				byte tempbyteconversiontiming_2 = (byte)tempcoversiontiming_2;
				if (tempbyteconversiontiming_2 > 210 || tempbyteconversiontiming_2 < 6)
				{
					tempbyteconversiontiming_2 = 6;
				}
				tempvals[shift_advance_custom_2] = tempbyteconversiontiming_2;
		}
			catch
			{
				Debug.WriteLine("Unable to Back Convert Timing Advance Value");
				throw new Exception();
			}
			return tempvals;
			
		}

		private byte[] ConvertValuesToGiveToESC_Brake_Strength(byte[] vals)
		{
			byte[] tempvals = new byte[100];
			tempvals = vals;
			try
			{
				// Scales by 1.28, mapping 0 to 100 onto 0 to 128. For example, 75 gives 96. Byte
				// results above 128 are capped at 128.
				long tempcoversionbs = Convert.ToInt16((lblBS*1.28));
				byte tempbyteconversionbs = (byte)tempcoversionbs;
				if (tempbyteconversionbs > 128)
				{
					tempbyteconversionbs = 128;
				}
				tempvals[brake_throttle_shift] = tempbyteconversionbs;
			}
			catch
			{
				Debug.WriteLine("Unable to Back Convert Brake Strength Value");
				throw new Exception();
			}
			return tempvals;
			
		}

		private byte[] ConvertValuesToGiveToESC_Reverse_Strength(byte[] vals)
		{
			byte[] tempvals = new byte[100];
			tempvals = vals;
			try
			{
				// Uses the same scale as brake strength. For example, 101 gives 129.28, which
				// rounds to 129 and is stored as 128.
				long tempcoversionrs = Convert.ToInt16((lblRS*1.28));
				byte tempbyteconversionrs = (byte)tempcoversionrs;
				if (tempbyteconversionrs > 128)
				{
					tempbyteconversionrs = 128;
				}
				tempvals[reverse_throttle_shift] = tempbyteconversionrs;
			}
			catch
			{
				Debug.WriteLine("Unable to Back Convert Reverse Strength Value");
				throw new Exception();
			}
			return tempvals;
			
		}

		private byte[] ConvertValuesToGiveToESC_Throttle_Profile(byte[] vals)
		{
			byte[] tempvals = new byte[100];
			tempvals = vals;
			try
			{
				int strt_ver = Convert.ToInt16(strdeviceVersion);

				// From version 214 the stored profile comes from selectedThrottleProfile, and
				// below it from lblTP. In both branches a value outside TPMIN to TPMAX-1 is
				// replaced with 3.
				if (strt_ver >= 214)
				{
					byte selectedprofile = (byte)selectedThrottleProfile;
					if (selectedprofile > TPMAX - 1 || selectedprofile < TPMIN)
					{
						selectedprofile = 3;
					}
					tempvals[fore_throttle_profile] = selectedprofile;
				}
				else
				{
					byte selectedprofile = (byte)lblTP;
					if (selectedprofile > TPMAX - 1 || selectedprofile < TPMIN)
					{
						selectedprofile = 3;
					}
					tempvals[fore_throttle_profile] = selectedprofile;
				}
			}
			catch
			{
				Debug.WriteLine("Unable to Back Convert Throttle Profile Value");
				throw new Exception();
			}
			return tempvals;
			
		}

		private byte[] ConvertValuesToGiveToESC_Neutral_Width(byte[] vals)
		{
			byte[] tempvals = new byte[100];
			tempvals = vals;
			try
			{
				// Adds 60 to the neutral width, so 20 gives 80. Byte results above 160 are capped
				// at 160.
				long tempcoversionnw = Convert.ToInt16((lblNW+60));
				byte tempbyteconversionnw = (byte)tempcoversionnw;
				if (tempbyteconversionnw > 160)
				{
					tempbyteconversionnw = 160;
				}
				tempvals[center_pad] = tempbyteconversionnw;
			}
			catch
			{
				Debug.WriteLine("Unable to Back Convert Neutral Width Value");
				throw new Exception();
			}
			return tempvals;
			
		}
	}
}
