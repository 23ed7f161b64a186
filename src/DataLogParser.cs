/*
 * Form that downloads the controller's run log on a worker thread and erases it. Status fields are
 * shared between that thread and the UI, and UpdateGUI copies them onto the controls. After
 * download, ParseDownloadedData picks the conversion constants from the first four characters of
 * the version string. It then parses the bytes into sessions and graphs them. SaveSessions, behind
 * the Save button, writes the last download's sessions to a CSV file with the model and drive settings.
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
		private Data.Session[] _sessions			= null;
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
		/// The controller's identity, read when the form opens. Only its first four characters
		/// pick the model; the default "Not Connected" matches none of the codes, so parsing then
		/// takes the unknown-model branch.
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
		private System.Windows.Forms.Button saveButton;
		public static bool _debugMode = true;
		private volatile bool _downloading = false;
		private System.ComponentModel.Container components = null;

		public DataLogParser(CommDevice cd)
		{
			_commDev = cd;
			InitializeComponent();
			ReadController();
			UpdateGUI();
		}

		private void InitializeComponent()
		{
			this._connectionPanel = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this._linkVersion = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this._escVersion = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this._serialNumber = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this._dateStamp = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this._timeLog = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this._currentTask = new System.Windows.Forms.Label();
			this._updateProgress = new System.Windows.Forms.ProgressBar();
			this.downloadButton = new System.Windows.Forms.Button();
			this.saveButton = new System.Windows.Forms.Button();
			this.eraseButton = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.SuspendLayout();
			//
			// groupBox1
			//
			this.groupBox1.Controls.Add(this._connectionPanel);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this._linkVersion);
			this.groupBox1.Location = new System.Drawing.Point(8, 8);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(384, 48);
			this.groupBox1.Text = "HotWire";
			//
			// _connectionPanel
			//
			this._connectionPanel.Location = new System.Drawing.Point(12, 20);
			this._connectionPanel.Name = "_connectionPanel";
			this._connectionPanel.Size = new System.Drawing.Size(16, 16);
			//
			// label1
			//
			this.label1.Location = new System.Drawing.Point(40, 20);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(96, 18);
			this.label1.Text = "Link:";
			//
			// _linkVersion
			//
			this._linkVersion.Location = new System.Drawing.Point(140, 20);
			this._linkVersion.Name = "_linkVersion";
			this._linkVersion.Size = new System.Drawing.Size(232, 18);
			//
			// groupBox2
			//
			this.groupBox2.Controls.Add(this.label3);
			this.groupBox2.Controls.Add(this._escVersion);
			this.groupBox2.Controls.Add(this.label2);
			this.groupBox2.Controls.Add(this._serialNumber);
			this.groupBox2.Controls.Add(this.label4);
			this.groupBox2.Controls.Add(this._dateStamp);
			this.groupBox2.Controls.Add(this.label6);
			this.groupBox2.Controls.Add(this._timeLog);
			this.groupBox2.Location = new System.Drawing.Point(8, 62);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(384, 112);
			this.groupBox2.Text = "Speed Control";
			//
			// label3
			//
			this.label3.Location = new System.Drawing.Point(12, 20);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(124, 18);
			this.label3.Text = "Version:";
			//
			// _escVersion
			//
			this._escVersion.Location = new System.Drawing.Point(140, 20);
			this._escVersion.Name = "_escVersion";
			this._escVersion.Size = new System.Drawing.Size(232, 18);
			//
			// label2
			//
			this.label2.Location = new System.Drawing.Point(12, 42);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(124, 18);
			this.label2.Text = "Serial Number:";
			//
			// _serialNumber
			//
			this._serialNumber.Location = new System.Drawing.Point(140, 42);
			this._serialNumber.Name = "_serialNumber";
			this._serialNumber.Size = new System.Drawing.Size(232, 18);
			//
			// label4
			//
			this.label4.Location = new System.Drawing.Point(12, 64);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(124, 18);
			this.label4.Text = "Date Stamp:";
			//
			// _dateStamp
			//
			this._dateStamp.Location = new System.Drawing.Point(140, 64);
			this._dateStamp.Name = "_dateStamp";
			this._dateStamp.Size = new System.Drawing.Size(232, 18);
			//
			// label6
			//
			this.label6.Location = new System.Drawing.Point(12, 86);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(124, 18);
			this.label6.Text = "On Time:";
			//
			// _timeLog
			//
			this._timeLog.Location = new System.Drawing.Point(140, 86);
			this._timeLog.Name = "_timeLog";
			this._timeLog.Size = new System.Drawing.Size(232, 18);
			//
			// groupBox4
			//
			this.groupBox4.Controls.Add(this.label5);
			this.groupBox4.Controls.Add(this._currentTask);
			this.groupBox4.Controls.Add(this._updateProgress);
			this.groupBox4.Controls.Add(this.downloadButton);
			this.groupBox4.Controls.Add(this.saveButton);
			this.groupBox4.Controls.Add(this.eraseButton);
			this.groupBox4.Location = new System.Drawing.Point(8, 180);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(384, 112);
			this.groupBox4.Text = "Data Log";
			//
			// label5
			//
			this.label5.Location = new System.Drawing.Point(12, 22);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(44, 18);
			this.label5.Text = "Task:";
			//
			// _currentTask
			//
			this._currentTask.Location = new System.Drawing.Point(60, 22);
			this._currentTask.Name = "_currentTask";
			this._currentTask.Size = new System.Drawing.Size(312, 18);
			//
			// _updateProgress
			//
			this._updateProgress.Location = new System.Drawing.Point(12, 46);
			this._updateProgress.Name = "_updateProgress";
			this._updateProgress.Size = new System.Drawing.Size(360, 20);
			//
			// downloadButton
			//
			this.downloadButton.Location = new System.Drawing.Point(12, 76);
			this.downloadButton.Name = "downloadButton";
			this.downloadButton.Size = new System.Drawing.Size(110, 26);
			this.downloadButton.Text = "Download";
			this.downloadButton.Click += new System.EventHandler(this.downloadButton_Click);
			//
			// saveButton
			//
			this.saveButton.Location = new System.Drawing.Point(137, 76);
			this.saveButton.Name = "saveButton";
			this.saveButton.Size = new System.Drawing.Size(110, 26);
			this.saveButton.Text = "Save";
			this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
			//
			// eraseButton
			//
			this.eraseButton.Location = new System.Drawing.Point(262, 76);
			this.eraseButton.Name = "eraseButton";
			this.eraseButton.Size = new System.Drawing.Size(110, 26);
			this.eraseButton.Text = "Erase";
			this.eraseButton.Click += new System.EventHandler(this.eraseButton_Click);
			//
			// DataLogParser
			//
			// Closed is not wired to Form1_Closed: ending the process would take the settings window
			// that opened this one with it.
			this.ClientSize = new System.Drawing.Size(400, 300);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox4);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "DataLogParser";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Data Logs";
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox4.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Reads the controller's identity, serial number, date stamp and on-time into the fields
		/// UpdateGUI shows. When the controller does not answer, they stay "Not Connected".
		/// </summary>
		private void ReadController()
		{
			try
			{
				_dragonslVersionString = _commDev.GetBootloaderVersion();
				_bootloaderVersionString = _dragonslVersionString;
				_serialNumberString = _commDev.GetSerialNumber();
				_dateStampString = _commDev.GetDateStamp();
				_timeLogString = _commDev.GetOnTime();
				_linkVersionString = _commDev.GetName();
				_connected = true;
				_currentTaskString = "Ready...";
			}
			catch (CommException)
			{
			}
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
			saveButton.Enabled = _sessions != null;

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
			if(_downloading)
				return;
			_downloading = true;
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
				_currentTaskString = "Ready...";
			}
			catch(Exception ee)
			{
				if(_debugMode)
				{
					Console.WriteLine("DEBUG - Error Clearing Logged Data:\n" + ee.ToString());
					Console.Out.Flush();
				}
				MessageBox.Show(this, "Error while erasing logged data:\n\n" + ee.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				_currentTaskString = "Error Erasing Logged Data";
			}

			_maxSteps =	100;
			_currentStep = 0;
			this.Invoke(new MethodInvoker(this.UpdateGUI));
		}

		private void saveButton_Click(object sender, System.EventArgs e)
		{
			SaveSessions(_sessions);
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
				// On any failure the data is dropped, and while the window is open the status text
				// shows the error and the user is told.
				_loggedData = null;
				if(_debugMode)
				{
					Console.WriteLine("DEBUG - Error Downloading Logged Data:\n" + ee.ToString());
					Console.Out.Flush();
				}
				_currentTaskString = "Error Downloading Logged Data";
				_maxSteps = 100;
				_currentStep = 0;
				if (!IsDisposed)
					this.Invoke(new MethodInvoker(this.ShowDownloadError));
			}
			finally
			{
				_downloading = false;
			}
		}

		private void ShowDownloadError()
		{
			UpdateGUI();
			MessageBox.Show(this, "Unable to download logged data", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
		private void ParseDownloadedData()
		{
			// A null buffer means the read failed, while an empty one means the controller had no
			// log; each gets its own message. Save is offered only for what this download parsed.
			_sessions = null;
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
				_sessions = sessions;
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
					try
					{
						Data.Session.StoreMultiSessionFile(writer, sessions, userValues, _esc, _numPoles, _gearRatio, _kv);
						writer.Flush();
					}
					finally
					{
						writer.Close();
					}
				}
				catch(Exception exep)
				{
					MessageBox.Show(this, "Error while writing data to file:\n\n" + exep.Message, "Error",MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}
	}
}
