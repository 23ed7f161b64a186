/*
 * Form that downloads the controller's run log on a worker thread and erases it. Status fields are
 * shared between that thread and the UI, and UpdateGUI copies them onto the controls. After
 * download, ParseDownloadedData picks the conversion constants from the first four characters of
 * the version string. It then parses the bytes into sessions and graphs them. SaveSessions writes
 * sessions to a CSV file with the model and drive settings.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Text;
using SelnoMex;

namespace SelnoMex
{
	public class DataLogParser : System.Windows.Forms.Form
	{
		#region Logged Data Calculation Constants
		/// <summary>
		/// Conversion constants passed to Data.Session.ParseMultiSessionData; a model branch in
		/// ParseDownloadedData sets only some of them, and the rest keep their current value.
		/// </summary>
		private double _currentFactor = 0;
		private double _voltageFactor = 0;
		private double _tempB = 0;   // Thermistor temperature constant
		private double _motorTempB = 0;
		private double _tempR2 =0;
		private double _tempR0 = 0;
		private double _motorTempR2 = 0;
		private double _motorTempV = 0;
		#endregion
		#region Logged Data Label Constants
		private byte[] _loggedData					= null;
		private string _esc							= "TEST";
		private int _numPoles						= 4;
		private double _gearRatio					= 1;
		private int _kv								= 5700;
		private CommDevice _commDev					= null;
		private ArrayList _initialVersions			= new ArrayList();
		private ArrayList _finalVersions			= new ArrayList();
		private ArrayList _flashFilenames			= new ArrayList();
		private ArrayList _settingsDataFilenames	= new ArrayList();
		private ArrayList _flashFileObjects			= new ArrayList();
		private ArrayList _settingFileObjects		= new ArrayList();
		private bool _connected						= false;
		private string _linkVersionString			= "Not Connected";
		private string _bootloaderVersionString		= "Not Connected";
		private string _serialNumberString			= "Not Connected";
		private string _dateStampString				= "Not Connected";
		private string _timeLogString				= "Not Connected";
		/// <summary>
		/// Only its first four characters pick the model; the default "Not Connected" matches none
		/// of the codes, so parsing then takes the unknown-model branch.
		/// </summary>
		private string _dragonslVersionString		= "Not Connected";
		private string _currentTaskString			= "Waiting for Connection...";
		private int _currentStep					= 0;
		private int _maxSteps						= 0;
		private string _resultLabelString			= "Waiting for Connection...";
		private Color _resultColor					= Color.Gold;
		#endregion
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label _linkVersion;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label _escVersion;
		private System.Windows.Forms.Panel _connectionPanel;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label _currentTask;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.ProgressBar _updateProgress;
		private System.Windows.Forms.Button downloadButton;
		private System.Windows.Forms.Button eraseButton;
		private System.Windows.Forms.Label _serialNumber;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label _dateStamp;
		private System.Windows.Forms.Label _timeLog;
		private System.Windows.Forms.Label label6;
		public static bool _debugMode = true;
		private System.ComponentModel.Container components = null;

		public DataLogParser(CommDevice cd)
		{
			_commDev = cd;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Touches controls, so it must run on the UI thread. Callers on the worker thread go
		/// through Invoke. The progress bar throws if _currentStep is outside 0.._maxSteps, so
		/// callers set both fields before invoking.
		/// </summary>
		private void UpdateGUI()
		{
			_connectionPanel.BackColor = _connected ? Color.Green : Color.Red;
			_linkVersion.Text = _linkVersionString;
			_escVersion.Text = _bootloaderVersionString;

			_serialNumber.Text = _serialNumberString;
			_dateStamp.Text = _dateStampString;
			_timeLog.Text = _timeLogString;
			_currentTask.Text = _currentTaskString;

			_updateProgress.Minimum			= 0;
			_updateProgress.Maximum			= _maxSteps;
			_updateProgress.Value			= _currentStep;
		}

		private void Form1_Closed(object sender, System.EventArgs e)
		{
			// Ends the whole process, not just this form, including any download thread still
			// running.
			Environment.Exit(0);
		}

		private void downloadButton_Click(object sender, System.EventArgs e)
		{
			if(_debugMode)
			{
				Console.WriteLine("DEBUG - Reading Logged Data");
				Console.Out.Flush();
			}

			// Runs the download off the UI thread, so the form can keep repainting while each
			// status change is marshalled back with Invoke.
			System.Threading.Thread thread = new System.Threading.Thread(new System.Threading.ThreadStart(DownloadLoggedDataThread));
			thread.Name = "Read Logged Data Thread";
			thread.Start();

		}

		/// <summary>
		/// Runs on the UI thread, so the Invoke calls here execute synchronously and the erase
		/// blocks the form until it returns.
		/// </summary>
		private void eraseButton_Click(object sender, System.EventArgs e)
		{
			if(_debugMode)
			{
				Console.WriteLine("DEBUG - Clearing Logged Data");
				Console.Out.Flush();
			}

			_currentTaskString = "Erasing Logged Data";
			_maxSteps =	100;
			_currentStep = 1;
			this.Invoke(new MethodInvoker(this.UpdateGUI));
			try
			{
				_commDev.EraseLoggedData();
			}
			catch(Exception ee)
			{
				if(_debugMode)
				{
					Console.WriteLine("DEBUG - Error Clearing Logged Data:\n" + ee.ToString());
					Console.Out.Flush();
				}
			}

			_currentTaskString = "Ready...";
			_maxSteps =	100;
			_currentStep = 0;
			this.Invoke(new MethodInvoker(this.UpdateGUI));
		}

		private void DownloadLoggedDataThread()
		{
			try
			{
				// The byte count becomes the progress maximum. For example, a length of 2048 means
				// the bar is full when _currentStep reaches 2048.
				int length = _commDev.GetLoggedDataLength();

				_currentTaskString = "Downloading Logged Data";
				_maxSteps =	length;
				_currentStep = 0;

				this.Invoke(new MethodInvoker(this.UpdateGUI));

				// _currentStep is passed by reference together with the UpdateGUI delegate, so
				// GetLoggedData can move the bar while it reads.
				_loggedData = _commDev.GetLoggedData(length, new MethodInvoker(this.UpdateGUI), ref _currentStep);

				_currentTaskString = "Parsing Logged Data";
				_maxSteps = 100;
				_currentStep = 100;
				this.Invoke(new MethodInvoker(this.UpdateGUI));

				// Parsing runs on the UI thread because it shows message boxes and opens the
				// graph.
				this.Invoke(new MethodInvoker(this.ParseDownloadedData));

				_currentTaskString = "Ready...";
				_maxSteps = 100;
				_currentStep = 0;
				this.Invoke(new MethodInvoker(this.UpdateGUI));
			}
			catch(Exception ee)
			{
				// On any failure the data is dropped and nothing is shown to the user. The status
				// text also stays at its last value.
				_loggedData = null;
				if(_debugMode)
				{
					Console.WriteLine("DEBUG - Error Downloading Logged Data:\n" + ee.ToString());
					Console.Out.Flush();
				}
			}
		}
		private void ParseDownloadedData()
		{
			// A null buffer means the read failed, while an empty one means the controller had no
			// log; each gets its own message.
			if (_loggedData == null)
			{
				MessageBox.Show(Form.ActiveForm, "Unable to retrieve data", "Error", MessageBoxButtons.OK);
				return;
			}
			if (_loggedData.Length == 0)
			{
				MessageBox.Show(Form.ActiveForm, "Data Not Found", "No Data", MessageBoxButtons.OK);
				return;
			}
			try
			{
				// Compares only four characters, so any version string that starts with "R2TM"
				// selects these constants.
				if (string.Compare("R2TM", 0, _dragonslVersionString, 0, 4) == 0)
				{
					Console.WriteLine("RSG2 ESC in DataLogParser");
					
					_esc = "RSG2";
					_motorTempR2 = 10000;
					_motorTempV = 4.6;
					_voltageFactor = 0.06468749999999998;
					_tempB = 0;
				}
				else if (string.Compare("RPTM", 0, _dragonslVersionString, 0, 4) == 0)
				{
					Console.WriteLine("RSSP ESC in DataLogParser");
					_esc = "RSSP";
					_motorTempR2 = 10000;
					_motorTempV = 4.6;
					_voltageFactor = 0.06468749999999998;
					_tempB = 0;
				}
				else if (string.Compare("8XTM", 0, _dragonslVersionString, 0, 4) == 0)
				{
					Console.WriteLine("RSX ESC in DataLogParser");
					
					_esc = "RSX";
					_motorTempR2 = 10000;
					_motorTempV = 3.3;
					_voltageFactor = 0.06468749999999998;
					_tempB = 0;
					_tempR2 = 10000;
				}
				else if (string.Compare("8YTM", 0, _dragonslVersionString, 0, 4) == 0)
				{
					Console.WriteLine("RSXG2 ESC in DataLogParser");
					
					_esc = "RSXG2";
					_motorTempR2 = 10000;
					_motorTempV = 3.3;
					_voltageFactor = 0.06468749999999998;
					_tempB = 0;
					_tempR2 = 10000;
				}
				else if (string.Compare("M2TM", 0, _dragonslVersionString, 0, 4) == 0)
				{
					Console.WriteLine("RX8G2 ESC in DataLogParser");
					
					_esc = "RX8G2";
					_motorTempR2 = 10200;
					_motorTempV = 3.3;
					_voltageFactor = 0.06468749999999998;
					_tempB = 0;
					_tempR2 = 10200;
				}
				else
				{
					Console.WriteLine("Unknown ESC in DataLogParser");
					_esc = "Unknown ESC";
					_voltageFactor = 0;
				}
				// Applies to every model, including unknown ones.
				_motorTempB = 3455;

				// All constants must be set before this call, because they are passed by value
				// into the session parse.
				Data.Session[] sessions = Data.Session.ParseMultiSessionData(_loggedData, _currentFactor, _voltageFactor, _tempB, _tempR2, _motorTempB, _motorTempR2, _motorTempV, _tempR0);
				GraphSessions(sessions);
			}
			catch (Exception)
			{
				// Any exception from parsing or graphing ends up here, with no details shown.
				MessageBox.Show(Form.ActiveForm, "An error occured while trying to parse the Logged data", "Data Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		
		private void GraphSessions(Data.Session[] sessions)
		{
			Data.Session.GraphMultiSessionData(sessions);
		}

		/// <summary>
		/// Writes the sessions as an ASCII CSV file, replacing any existing file, together with the
		/// model name, pole count, gear ratio and kv fields.
		/// </summary>
		private void SaveSessions(Data.Session[] sessions)
		{
			// Passed to the file writer as the user setup text.
			string userValues = "All User Setup values will go here";
			SaveFileDialog saveFileDialog1 = new SaveFileDialog();

			saveFileDialog1.Filter = "Data Log Files (*.csv)|*.csv|All files (*.*)|*.*" ;
			saveFileDialog1.FilterIndex = 1 ;
			saveFileDialog1.RestoreDirectory = true ;

			if(saveFileDialog1.ShowDialog() == DialogResult.OK)
			{
				string fileName = saveFileDialog1.FileName;
				try
				{
					StreamWriter writer = new StreamWriter(fileName, false, Encoding.ASCII);
					Data.Session.StoreMultiSessionFile(writer, sessions, userValues, _esc, _numPoles, _gearRatio, _kv);
					writer.Flush();
					writer.Close();
				}
				catch(Exception exep)
				{
					MessageBox.Show(this, "Error while writing data to file:\n\n" + exep.Message, "Error",MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}
	}
}
