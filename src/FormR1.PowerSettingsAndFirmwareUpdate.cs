/*
 * Turns the raw settings bytes read from the speed controller into form values and label fields,
 * and writes each result into formattedForTrackbarCurrentUserValues at the index its raw byte came
 * from. The numeric device version and the device type string decide how each byte is decoded.
 * Each converter handles one setting, and ConvertValuesTakenFromESC_Cleanup copies the remaining
 * bytes verbatim and clears suppressCheckboxEvent last. UpdateFirmware flashes three hex images in
 * stages, each paired with a helper thread that is joined before the next stage begins.
 * GetAllFirmWareVersionsFromDB binds the list box and text boxes to the firmware rows for the
 * current device type, and clicking the taskbar pop-up opens the expanded view.
 */
#define DEBUG
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO.Ports;
using System.Threading;
using System.Diagnostics;
using System.Timers;
using System.Management;
using Microsoft.Win32;
using System.Media;
using SelnoMex.Dialogs;


namespace SelnoMex
{
	public partial class FormR1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Decodes voltage per cell and cell count, and firmware below version 254 leaves both
		/// untouched. The device type strings pick one of three groups, each with its own raw
		/// limits and divisor. The last group writes to the RX8G2 controls instead of the shared
		/// ones.
		/// </summary>
		private void ConvertValuesTakenFromESC_Per_Cell_Voltage(byte[] vals)
		{
			byte[] vals1 = new byte[100];
			vals1 = vals;

			try
			{
				int esc_version1 = Convert.ToInt16(strdeviceVersion);
				if(esc_version1 >= 254)
				{
					if ((strdeviceType == "8XTM") || (strdeviceType == "RX3T") || (strdeviceType == "8YTM"))  //RSX
					{
						// Raw bytes outside VPC_MIN_RSX..VPC_MAX_RSX show VPC_COUNTER_DEFAULT.
						// Inside that range the counter value is derived and then range-checked a
						// second time.
						if(vals1[per_cell_voltage]<VPC_MIN_RSX || vals1[per_cell_voltage]>VPC_MAX_RSX)
						{
							numericUpDownVoltagePerCell.Value = (byte)VPC_COUNTER_DEFAULT;
						}
						else
						{
							// Example: a raw byte of 130 gives (130 - 1.5) / 36.7025089605 ≈ 3.50.
							// That value is shown only if it lies between VPC_COUNTER_MIN_RSX and
							// VPC_COUNTER_MAX_RSX.
							double conv_vpc = (vals1[per_cell_voltage] -1.5)/36.7025089605;
							if(conv_vpc < VPC_COUNTER_MIN_RSX || conv_vpc > VPC_COUNTER_MAX_RSX)
							{
								numericUpDownVoltagePerCell.Value = (decimal)VPC_COUNTER_DEFAULT;
							}
							else
							{
								numericUpDownVoltagePerCell.Value = (decimal)conv_vpc;
							}
						}
						//***************Cell Count
						if(vals1[cell_count]<CELLMIN || vals1[cell_count]>CELLMAXRSX)
						{
							int og_temp;
							// For example, a raw 59 maps to 2 cells and a raw 88 to 3. A raw 0, a
							// raw 254 and any unlisted value fall back to CELL_COUNT_DEFAULT. The
							// chosen count goes to the tracked values, lblCN and the dashboard
							// label alike.
							switch(vals1[cell_count])
							{
								case 0:
									og_temp= CELL_COUNT_DEFAULT;
									break;
								case 29:
									og_temp=1;
									break;
								case 59:
									og_temp=2;
									break;
								case 88:
									og_temp=3;
									break;
								case 254:
									og_temp=CELL_COUNT_DEFAULT;
									break;
								default:
									og_temp = CELL_COUNT_DEFAULT;
									break;
							}
							formattedForTrackbarCurrentUserValues[cell_count] = (int)og_temp;
							lblCN = og_temp;
							labelDashCellCount.Text = "Cell Count: "+  og_temp;
						}
						else
						{
							formattedForTrackbarCurrentUserValues[cell_count] = vals1[cell_count];
							lblCN = vals1[cell_count];
							labelDashCellCount.Text = "Cell Count: "+ lblCN;
						}

					}
					else if( (strdeviceType.Equals("R2TM")) || (strdeviceType.Equals("SPTM")) || (strdeviceType.Equals("B2TM")) || (strdeviceType.Equals("RG3T")) || (strdeviceType.Equals("RS3T")) || (strdeviceType.Equals("RR1T")) || (strdeviceType.Equals("B1TM") )  )
					{//RSG2
						// Follows the same scheme as the first group, but with the RSG2 raw
						// limits, the shared VPC_COUNTER_MIN/MAX bounds and a divisor of
						// 61.7239300785. For example, a raw 200 gives (200 - 1.5) / 61.7239300785
						// ≈ 3.22.
						if(vals1[per_cell_voltage]<VPC_MIN_RSG2 || vals1[per_cell_voltage]>VPC_MAX_RSG2)
						{
							numericUpDownVoltagePerCell.Value = (byte)VPC_COUNTER_DEFAULT;
						}
						else
						{
							double conv_vpc = (vals1[per_cell_voltage] -1.5)/61.7239300785;
							if(conv_vpc < VPC_COUNTER_MIN || conv_vpc > VPC_COUNTER_MAX)
							{
								numericUpDownVoltagePerCell.Value = (decimal)VPC_COUNTER_DEFAULT;
							}
							else
							{
								numericUpDownVoltagePerCell.Value = (decimal)conv_vpc;
							}
						}

						//***************Cell Count
						if(vals1[cell_count]<CELLMIN || vals1[cell_count]>CELLMAXRSG2)
						{
							int og_temp;
							// In this group, raw 46, 99 and 148 map to 1, 2 and 3 cells.
							switch(vals1[cell_count])
							{
								case 0:
									og_temp= CELL_COUNT_DEFAULT;
									break;
								case 46:
									og_temp=1;
									break;
								case 99:
									og_temp=2;
									break;
								case 148:
									og_temp=3;
									break;
								case 254:
									og_temp=CELL_COUNT_DEFAULT;
									break;
								default:
									og_temp = CELL_COUNT_DEFAULT;
									break;
							}
							formattedForTrackbarCurrentUserValues[cell_count] = (int)og_temp;
							lblCN = og_temp;
							labelDashCellCount.Text = "Cell Count: "+ og_temp;
						}
						else
						{
							formattedForTrackbarCurrentUserValues[cell_count] = vals1[cell_count];
							lblCN = vals1[cell_count];
							labelDashCellCount.Text = "Cell Count: "+ lblCN;
						}
					}
					else
					{ //RX8G2
						// Every device type not listed above lands here, including unrecognised
						// strings. This group writes to the RX8G2 voltage control and label, and
						// its mapping reaches up to six cells.
						if(vals1[per_cell_voltage]<VPC_MIN_RX8G2 || vals1[per_cell_voltage]>VPC_MAX_RX8G2)
						{
							numericUpDownVoltagePerCellRX8G2.Value = (byte)VPC_COUNTER_DEFAULT;
						}
						else
						{
							double conv_vpc = (vals1[per_cell_voltage] -1.5)/36.7025089605;
							if(conv_vpc < VPC_COUNTER_MIN_RX8G2 || conv_vpc > VPC_COUNTER_MAX_RX8G2)
							{
								numericUpDownVoltagePerCellRX8G2.Value = (decimal)VPC_COUNTER_DEFAULT;
							}
							else
							{
								numericUpDownVoltagePerCellRX8G2.Value = (decimal)conv_vpc;
							}
						}

						//***************Cell Count
						if(vals1[cell_count]<CELLMIN || vals1[cell_count]>CELLMAXRX8G2)
						{
							int og_temp;
							// Raw 37, 59, 88, 117, 147 and 176 map to 1 through 6 cells. Any other
							// out-of-range byte uses CELL_COUNT_DEFAULT.
							switch(vals1[cell_count])
							{
								case 0:
									og_temp= CELL_COUNT_DEFAULT;
									break;
								case 37:
									og_temp=1;
									break;
								case 59:
									og_temp=2;
									break;
								case 88:
									og_temp=3;
									break;
								case 117:
									og_temp=4;
									break;
								case 147:
									og_temp=5;
									break;
								case 176:
									og_temp=6;
									break;
								case 254:
									og_temp=CELL_COUNT_DEFAULT;
									break;
								default:
										og_temp = CELL_COUNT_DEFAULT;
									break;
							}
							formattedForTrackbarCurrentUserValues[cell_count] = (int)og_temp;
							lblCN = og_temp;
							labelDashCellCountRX8G2.Text = "Cell Count: "+ og_temp;
						}
						else
						{
							formattedForTrackbarCurrentUserValues[cell_count] = vals1[cell_count];
							lblCN = vals1[cell_count];
							labelDashCellCountRX8G2.Text = "Cell Count: "+ lblCN;
						}
					}
				}
			}
			catch
			{
				// Any failure in the block is logged and rethrown as a new plain Exception, so
				// callers learn only that the conversion failed. This includes the version
				// conversion and a value the NumericUpDown rejects for being outside its
				// Minimum..Maximum.
				System.Diagnostics.Debug.WriteLine("Unable to convert Reverse Delay Value");
				throw new System.Exception();
			}
		}



		/// <summary>
		/// Decodes either launch boost or max power increment from the same two byte slots.
		/// Versions 280, 293 and 295 read only the low byte as launch boost, while 291 and the
		/// other versions from 254 up combine both bytes into one 16-bit value. The 291 test must
		/// stay ahead of the &gt;= 254 test, which would otherwise catch it, and versions below 254
		/// change nothing.
		/// </summary>
		private void ConvertValuesTakenFromESC_Max_Power_Increment(byte[] vals)
		{
			byte[] vals1 = new byte[100];
			vals1 = vals;

			try
			{
				int esc_version1 = Convert.ToInt16(strdeviceVersion);

				if( (esc_version1 == 280) || (esc_version1 == 293) || (esc_version1 == 295 ))
				{

					// Launch boost is stored at the low-byte index, while max power increment
					// below is stored at the high-byte index, so each setting keeps its own slot
					// in formattedForTrackbarCurrentUserValues.
					int temp = vals1[max_power_increment_lo_byte];
					int LBVal = LAUNCH_BOOST_DEFAULT;
					LBVal = lookupGuiValueForLaunchBoost293_10slider(temp);

					// A lookup result outside LAUNCH_BOOST_MIN..LAUNCH_BOOST_MAX falls back to
					// LAUNCH_BOOST_DEFAULT for both the tracked value and lblLAUNCHBOOST280.
					if(LBVal < LAUNCH_BOOST_MIN || LBVal > LAUNCH_BOOST_MAX)
					{
						formattedForTrackbarCurrentUserValues[max_power_increment_lo_byte] = LAUNCH_BOOST_DEFAULT;
						lblLAUNCHBOOST280 = LAUNCH_BOOST_DEFAULT;

					}
					else
					{
						formattedForTrackbarCurrentUserValues[max_power_increment_lo_byte] = LBVal;
						lblLAUNCHBOOST280 = LBVal;

					}
				}
				else if(esc_version1 == 291)
				{
					int mp_temp,mp_decimal;
					mp_temp = vals1[max_power_increment_lo_byte];
					mp_decimal = vals1[max_power_increment_hi_byte];
					// The bytes combine little-endian: a low byte of 16 and a high byte of 1 give
					// 16 + 1 * 256 = 272, which is then passed to the lookup.
					mp_decimal *= 256;
					mp_temp = mp_temp + mp_decimal;
					int MPIVal = MPIDEFAULT;
					// These device types use the RX8 lookup table, and every other type uses the
					// general 291 table.
					if ((strdeviceType == "M2TM") || (strdeviceType == "M3TM") || (strdeviceType == "M4TM")|| (strdeviceType == "QSTM"))   //rx8 mpi
					{
						MPIVal = lookupGuiValueForMaxPowerIncrementRX8291_10slider(mp_temp);
					}
					else
					{
						MPIVal = lookupGuiValueForMaxPowerIncrement291_10slider(mp_temp);
					}

					// A lookup result outside MPIMIN..MPIMAX falls back to MPIDEFAULT for both the
					// tracked value and lblMPI.
					if(MPIVal < MPIMIN || MPIVal > MPIMAX)
					{
						formattedForTrackbarCurrentUserValues[max_power_increment_hi_byte] = MPIDEFAULT;
						lblMPI = MPIDEFAULT;
					}
					else
					{
						formattedForTrackbarCurrentUserValues[max_power_increment_hi_byte] = MPIVal;
						lblMPI = MPIVal;
					}
				}
				else if(esc_version1 >= 254)
				{
					int mp_temp,mp_decimal;

					mp_temp = vals1[max_power_increment_lo_byte];
					mp_decimal = vals1[max_power_increment_hi_byte];
					mp_decimal *= 256;
					mp_temp = mp_temp + mp_decimal;
					int MPIVal = MPIDEFAULT;
					// Uses the same device split as version 291, but with the lookup tables for
					// the other versions.
					if ((strdeviceType == "M2TM") || (strdeviceType == "M3TM") || (strdeviceType == "M4TM") || (strdeviceType == "QSTM"))   //rx8 mpi
					{
					MPIVal = lookupGuiValueForMaxPowerIncrementRX8_10slider(mp_temp);
					}
					else
					{
					MPIVal = lookupGuiValueForMaxPowerIncrement_10slider(mp_temp);
					}					

					if(MPIVal < MPIMIN || MPIVal > MPIMAX)
					{
						formattedForTrackbarCurrentUserValues[max_power_increment_hi_byte] = MPIDEFAULT;
						lblMPI = MPIDEFAULT;
					}
					else
					{
						formattedForTrackbarCurrentUserValues[max_power_increment_hi_byte] = MPIVal;
						lblMPI = MPIVal;
					}
				}
			}
			catch
			{
				System.Diagnostics.Debug.WriteLine("Unable to convert Max Power Incrment Values Value");
				throw new System.Exception();
			}
		}


		/// <summary>
		/// From version 267 the active drag byte drives the checkbox: exactly 1 checks it and sets
		/// lblADB to 1, and any other value unchecks it and sets 0. The tracked value keeps the raw
		/// byte as read. Older versions copy unknown_60 instead, which Cleanup also copies.
		/// </summary>
		private void ConvertValuesTakenFromESC_Active_Drag_Brake(byte[] vals)
		{
			byte[] vals1 = new byte[100];
			vals1 = vals;

			try
			{
				int esc_version1 = Convert.ToInt16(strdeviceVersion);
				if(esc_version1 >= 267)
				{
					formattedForTrackbarCurrentUserValues[active_drag] = vals1[active_drag];
					if(formattedForTrackbarCurrentUserValues[active_drag] == 1)
					{
						checkBoxActiveDrag.Checked = true;
						lblADB = 1;
					}
					else
					{
						checkBoxActiveDrag.Checked = false;
						lblADB = 0;
					}
				}
				else
				{
					formattedForTrackbarCurrentUserValues[unknown_60] = vals1[unknown_60];
				}

			}
			catch
			{
				System.Diagnostics.Debug.WriteLine("Unable to convert Active Drag Brake Value");
				throw new System.Exception();
			}
		}

		/// <summary>
		/// Launch power controls are shown only for versions 280, 293 and 295 on the listed device
		/// types. Every other case hides them and leaves the tracked value untouched.
		/// </summary>
		private void ConvertValuesTakenFromESC_Launch_Power(byte[] vals)
		{
			byte[] vals1 = new byte[100];
			vals1 = vals;

			try
			{
				int esc_version1 = Convert.ToInt16(strdeviceVersion);
				if( (esc_version1 == 280) || (esc_version1 == 293) || (esc_version1 == 295 ))
				{
					if( (strdeviceType == "B2TM") || (strdeviceType == "B1TM") || (strdeviceType == "RG3T") || (strdeviceType == "RS3T") || (strdeviceType == "RX3T") || (strdeviceType == "M4TM") || (strdeviceType == "QSTM") )
					{
						ShowLaunchPower280Controls();
						// Scales the raw 0-255 byte to 0-100, and Convert.ToInt16 rounds to the
						// nearest integer. For example, a raw 128 gives 128 / 2.55 ≈ 50.2, which
						// becomes 50, and a raw 255 gives 100.
						int convreducedLaunchPower280 = Convert.ToInt16(vals1[launch_power]/2.55);

						// Results above LAUNCH_POWER_MAX_280 or below LAUNCH_POWER_MIN_280 are
						// replaced by LAUNCH_POWER_DEFAULT_280 rather than moved to the nearer
						// limit.
						if(convreducedLaunchPower280 > LAUNCH_POWER_MAX_280)
						{
							convreducedLaunchPower280 = LAUNCH_POWER_DEFAULT_280;
						}	
						
						if(convreducedLaunchPower280 < LAUNCH_POWER_MIN_280)
						{
							convreducedLaunchPower280 = LAUNCH_POWER_DEFAULT_280;
						}

						formattedForTrackbarCurrentUserValues[launch_power] = convreducedLaunchPower280;
						lblLAUNCHPOWER280 = convreducedLaunchPower280;

					}
					else
					{
						HideLaunchPower280Controls();
					}
				}
				else
				{
					HideLaunchPower280Controls();
				}
			}
			catch
			{
				System.Diagnostics.Debug.WriteLine("Unable to convert Launch Power Value");
				throw new System.Exception();
			}
		}


		/// <summary>
		/// From version 255 the reserve byte is passed through as read into both the tracked values
		/// and lblReserve. Older versions leave both as they were.
		/// </summary>
		private void ConvertValuesTakenFromESC_Lanravan_Reserve(byte[] vals)
		{
			byte[] vals1 = new byte[100];
			vals1 = vals;

			try
			{
				int esc_version1 = Convert.ToInt16(strdeviceVersion);
				if(esc_version1 >= 255)
				{
					int convreducedReserve280 = Convert.ToInt16(vals1[lanravan_reserve]);


					if(convreducedReserve280 > 255)
					{
						convreducedReserve280 = 0;
					}	
					
					if(convreducedReserve280 < 0)
					{
						convreducedReserve280 = 0;
					}

					formattedForTrackbarCurrentUserValues[lanravan_reserve] = convreducedReserve280;
					lblReserve = convreducedReserve280;
				}
			}
			catch
			{
				System.Diagnostics.Debug.WriteLine("Unable to convert Lanravan Reserve Value");
				throw new System.Exception();
			}
		}

		/// <summary>
		/// Copies the settings bytes that need no conversion straight across, so the tracked array
		/// holds a value for each of these indexes.
		/// </summary>
		private void ConvertValuesTakenFromESC_Cleanup(byte[] vals)
		{
			byte[] vals1 = new byte[100];
			vals1 = vals;

			try
			{
				formattedForTrackbarCurrentUserValues[cutoff_type] = vals1[cutoff_type];
				formattedForTrackbarCurrentUserValues[soft_start] = vals1[soft_start];
				formattedForTrackbarCurrentUserValues[unknown_7] = vals1[unknown_7];
				formattedForTrackbarCurrentUserValues[unknown_9] = vals1[unknown_9];
				formattedForTrackbarCurrentUserValues[unknown_10] = vals1[unknown_10];
				formattedForTrackbarCurrentUserValues[unknown_12] = vals1[unknown_12];
				formattedForTrackbarCurrentUserValues[unknown_13] = vals1[unknown_13];
				formattedForTrackbarCurrentUserValues[unknown_31] = vals1[unknown_31];
				formattedForTrackbarCurrentUserValues[unknown_50] = vals1[unknown_50];
				formattedForTrackbarCurrentUserValues[unknown_51] = vals1[unknown_51];
				formattedForTrackbarCurrentUserValues[unknown_52] = vals1[unknown_52];
				formattedForTrackbarCurrentUserValues[unknown_53] = vals1[unknown_53];
				formattedForTrackbarCurrentUserValues[unknown_54] = vals1[unknown_54];
				formattedForTrackbarCurrentUserValues[unknown_55] = vals1[unknown_55];
				formattedForTrackbarCurrentUserValues[unknown_58] = vals1[unknown_58];
				formattedForTrackbarCurrentUserValues[unknown_59] = vals1[unknown_59];
				formattedForTrackbarCurrentUserValues[unknown_60] = vals1[unknown_60];
				formattedForTrackbarCurrentUserValues[unknown_61] = vals1[unknown_61];
				formattedForTrackbarCurrentUserValues[unknown_62] = vals1[unknown_62];
				formattedForTrackbarCurrentUserValues[unknown_63] = vals1[unknown_63];

				// The flag is cleared only after every copy has succeeded. If any copy throws,
				// suppressCheckboxEvent keeps its earlier value.
				suppressCheckboxEvent = false;

			}
			catch
			{
				System.Diagnostics.Debug.WriteLine("Unable to convert Cleanup Values");
				throw new System.Exception();
			}
		}

		

		/// <summary>
		/// Flashes the controller in this order: erase, the bootloader loader image, the bootloader
		/// image, a reboot through RebootHoldDataLow, a reconnect check, a second erase and the
		/// main image. Each stage starts a named background thread before its blocking device calls
		/// and joins it afterwards, so no stage overlaps the next. Returns true on success, and
		/// false when the device does not reconnect or a CommException occurs.
		/// </summary>
		private bool UpdateFirmware()
		{
		    // All three hex images are parsed before any device call, so an exception from parsing
		    // is raised before the flash is erased.
		    HexRecord[] bootloaderLoaderHexRecords = HexRecord.CreateHexRecords( _softwareToUpdateToBootLoaderLoader);
            HexRecord[] bootloaderHexRecords = HexRecord.CreateHexRecords( _softwareToUpdateToBootLoader);
            HexRecord[] dragonHexRecords = HexRecord.CreateHexRecords( _softwareToUpdateToDragonSL);
		
            System.Diagnostics.Debug.WriteLine("Data1 Length: " + _softwareToUpdateToBootLoaderLoader.Length);
            System.Diagnostics.Debug.WriteLine("BootLoaderLoader Length: " + bootloaderLoaderHexRecords.Length);

			// checkConnection is set back to true only after a successful main upload or in the
			// CommException handler.
			checkConnection = false;
			bool UpdateResult = true;

            trd1 = new Thread(new ThreadStart(ThreadTask1));
            trd1.IsBackground = true;
            trd1.Name = "Stage1";
            trd1.Start();
            
			try
			{
				_commDev.EraseFlash();
				System.Threading.Thread.Sleep(1000);
		        _commDev.UploadHexRecords(bootloaderLoaderHexRecords);

				trd1.Join();

                //*******************************************
				trd2 = new Thread(new ThreadStart(ThreadTask2));
				trd2.IsBackground = true;
				trd2.Name = "Stage2";
				trd2.Start();
				_commDev.UploadHexRecords(bootloaderHexRecords);	
				
				trd2.Join();
				
                //*******************************************
				trd3 = new Thread(new ThreadStart(ThreadTask3));
				trd3.IsBackground = true;
				trd3.Name = "Stage3";
				trd3.Start();
				string name = _commDev.GetName();

				_commDev.RebootHoldDataLow();

				trd3.Join();

                //*******************************************
				trd4 = new Thread(new ThreadStart(ThreadTask4));
				trd4.IsBackground = true;
				trd4.Name = "Stage4";
				trd4.Start();

				// Stage 4 makes no device call of its own, and the update waits here until its
				// thread finishes before checking the link.
				trd4.Join();

				// IsConnected(5) decides the outcome. If the device does not answer, a failure box
				// is shown and false is returned without the main image being loaded.
				if(!_commDev.IsConnected(5)) 
				{
					int msgBoxTestA = 5;
					string msgBoxAnswerA = CustomMessageBox.MyMessageBox.ShowBox(msgBoxTestA, "Update FAILED.  Try again!", 255,000,000);
		
					UpdateResult = false;

					if (msgBoxAnswerA.Equals("1")) 
					{ 
					}
				}
				else
				{
					// The bootloader version read here replaces _deviceVersion before the main
					// image is flashed.
					string bl = _commDev.GetBootloaderVersion();
					_deviceVersion = bl;

					_commDev.EraseFlash();

					// The form stays hidden during the main upload and is shown again after the
					// stage 5 thread has joined.
					this.Visible = false;

					trd5 = new Thread(new ThreadStart(ThreadTask5));
					trd5.IsBackground = true;
					trd5.Name = "Stage5";
					trd5.Start();
					_commDev.UploadHexRecords(dragonHexRecords);

					trd5.Join();
					this.Visible = true;
			
					checkConnection=true;
					int msgBoxTestB = 2;
                    string msgBoxAnswerB;
					msgBoxAnswerB  = CustomMessageBox.MyMessageBox.ShowBox(msgBoxTestB, "Software Update Complete! \nRestoring Default Settings", 20,160,20);
		
					if (msgBoxAnswerB.Equals("1")) 
					{ 
					}

					if (msgBoxAnswerB.Equals("2")) 
					{ 
					}

					UpdateResult = true;

				}
        
				return UpdateResult;
			}

			catch(CommException)
			{
				UpdateResult = false;
				this.Visible = true;
				string msgBoxAnswer = SelnoMex.Dialogs.DebugMessageBox.ShowBox("\n\n\nSoftware Update may have failed! \n\n1. Disconnect and reconnect ESC. \n2. Restart HotWire program. \n3. Try updating again.","Update Failed!", 255,000,000);
				checkConnection=true;

				return UpdateResult;
			}
		}

		/// <summary>
		/// Loads every firmware row for the current device type, highest firmware_version first.
		/// The list box and text boxes are all bound to the one Firmware table, so selecting a
		/// list entry moves the text boxes to that row's fields.
		/// </summary>
		private void GetAllFirmWareVersionsFromDB()
		{
			string connString = GetDBConnectionString();

			try
			{
				myConn = new OleDbConnection(connString);

				myConn.Open();

				string myqueryString = @"SELECT * FROM Firmware where esc_type = ?";
				myqueryString += " order by firmware_version desc";

				dAdapter = new OleDbDataAdapter(myqueryString, myConn);
				// OleDb matches parameters by position, so the name given here is not matched
				// against the query text. A null device type is sent as an empty string.
				dAdapter.SelectCommand.Parameters.AddWithValue("@esc_type", strdeviceType ?? "");

				dset = new System.Data.DataSet();

				// Create the DataAdapter & DataTable 
				dAdapter.TableMappings.Add("Table", "Firmware");

				// Populate the DataSet. 
				dAdapter.Fill(dset);

				// Create a DataView using the DefaultView. 
				dviewmanager = dset.DefaultViewManager;
					
				// The list and the text boxes share the "Firmware" table, so they follow the same
				// current row. (Mono's list box does not resolve a "Firmware.column" path on the
				// DataViewManager: it shows one junk entry.)
				listBox1.DataSource= dset.Tables["Firmware"];
					
				// The later DisplayMember assignment replaces this one, so entries are listed by
				// firmware_version.
				listBox1.DisplayMember = "release_version";

				listBox1.DisplayMember = "firmware_version";

				// Adding a second binding for the same Text property throws, so calling this
				// method again on the same form would fail at this point.
				textBoxUploadData.DataBindings.Add("Text",dset.Tables["Firmware"], "esc_name");

				textBoxData1.DataBindings.Add("Text",dset.Tables["Firmware"], "data1");
				textBoxData2.DataBindings.Add("Text",dset.Tables["Firmware"], "data2");
				textBoxData3.DataBindings.Add("Text",dset.Tables["Firmware"], "data3");

				textBoxVersionType.DataBindings.Add("Text", dset.Tables["Firmware"], "release_version");

				textBoxDefaultKey.DataBindings.Add("Text",dset.Tables["Firmware"], "default_key");
			}
			catch(System.Data.OleDb.OleDbException E)
			{
				// On a database error, the update button is disabled so an update cannot be
				// started from it.
				MessageBox.Show("Error in connection ..." + E.Message);

				buttonDoUpdate.Enabled = false;
			}
			finally
			{
				if (myConn != null)
				{
					myConn.Close();
				}
			}

		}

		//Create TaskBarNotifier and set its properties
		private CustomUIControls.TaskbarNotifier CreateTaskBarNotifier()
		{
			// Builds the pop-up from the bitmap in the skf folder under the application start
			// directory, sets its title and content areas, hooks ContentClick and shows it at
			// once. The notifier is also kept in taskbarNotifier so ContentClick can reach it.
			string path = System.Windows.Forms.Application.StartupPath; 
			string filename = System.IO.Path.Combine(path, "skf", "R1popup.bmp");
			string s = "ESC Update";
			string s2 = "New software is available for your Speed Control, \nclick here!";

			taskbarNotifier = new CustomUIControls.TaskbarNotifier();


			taskbarNotifier.SetBackgroundBitmap(@filename, System.Drawing.Color.FromArgb(255, 0, 255));
			taskbarNotifier.TitleRectangle = new System.Drawing.Rectangle(35, 5, 80, 40);
			taskbarNotifier.ContentRectangle = new System.Drawing.Rectangle(20, 35, 95, 40);
			taskbarNotifier.ContentClick +=new EventHandler(ContentClick);

			taskbarNotifier.Show(s, s2, 300, 7000, 500);

			return taskbarNotifier;
		}

		/// <summary>
		/// Clicking the pop-up text expands the form. It then stops the pop-up content from
		/// reacting to further clicks and disables buttonViewAllVersions.
		/// </summary>
		public void ContentClick(object sender, System.EventArgs e)
		{
			
			ExpandFormToShowControls();
			taskbarNotifier.ContentClickable = false;
			buttonViewAllVersions.Enabled = false;
            
		}



		
	}
}
