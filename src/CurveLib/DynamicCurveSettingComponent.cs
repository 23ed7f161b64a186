/*
 * Shows the device's throttle profiles one at a time as a curve, chosen with a vertical slider,
 * and keeps a flat byte array of all profile values in step with what the curve shows. The
 * constructor reads the device type and numeric version from the bootloader version string, merges
 * the device's profile bytes over the built-in tables, and draws the starting profile. Each redraw
 * samples three points from a 64-value profile and turns them into a control-point string for the
 * curve. It then writes the curve's values back into both the table and the flat array.
 * ThrottleData syncs the slider's profile from the curve once more before handing the array back,
 * and for profiles 6 and 7 the code either opens a separate editor or offers saving and loading
 * control points as files, depending on firmware and version.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;

namespace SelnoMex.CurveLib
{
	/// <summary>
	/// RSprofile1 to RSprofile7 and _userTPVals are the shared state that every redraw, sync and
	/// conversion below reads or writes.
	/// </summary>
	public class DynamicCurveSettingComponent : SettingComponent 
	{ 
		/// <summary>
		/// Main window fetched from the state manager by device type; the Save, Load and Custom
		/// handlers hide it while a dialog or editor is open.
		/// </summary>
		FormR1 frmR1;
		/// <summary>
		/// First four characters of the bootloader version string; used to look up the main window
		/// and to pick a skin file.
		/// </summary>
		String strdeviceType;
		/// <summary>
		/// Everything after the first four characters of the bootloader version string;
		/// UpdateThrottleProfileGUI parses it as a 16-bit integer on every redraw.
		/// </summary>
		String strdeviceVersion;
		/// <summary>
		/// Raw bootloader version string, set by ExtractESCType and read by ExtractCurrentVersion,
		/// so the two must run in that order.
		/// </summary>
		private string _deviceVersion;

		private string _name = "Throttle Profile";

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox cbInterpolation;
		private System.Windows.Forms.Button buttonSave;
		private System.Windows.Forms.Button buttonLoad;
		private System.Windows.Forms.Button buttonDrag;
		private DynamicCurve pbCurveImage;
		private System.Windows.Forms.Label label5;

        private System.Windows.Forms.TrackBar trackbarThrottlePro;
        private string AppPath;
        DMSoft.SkinCrafter SkinOb; 

		#region TP Values
		/// <summary>
		/// Built-in 64-value tables for profiles 1 to 7. ParseThrottleProfileValues copies each
		/// into defaultRSProfile and then overwrites it with the device's values, and each redraw
		/// replaces a table with the values read back from the curve. Tables 3, 6 and 7 start out
		/// identical.
		/// </summary>
		byte [] RSprofile1 = new byte []{ 0, 1, 1, 1, 1, 1, 1, 1, 2, 3, 4, 5, 6, 7, 8, 10, 11, 13, 15, 17, 19, 21, 23, 26, 29, 31,
										   34, 37, 40, 44, 47, 51, 55, 58, 62, 67, 71,	75, 80, 85, 90,  95,  100, 105, 111, 117, 
										   122, 128, 135, 141, 147, 154, 161, 168, 175, 182,  189, 197, 205, 213, 221, 229, 237, 246}; 

		byte [] RSprofile2 = new byte []{ 0, 1, 1, 2, 3, 5, 6, 8, 10, 12, 14, 17, 19, 22, 25, 27, 30, 33, 36, 40, 43, 46, 50, 53, 57, 61,
										   64, 68, 72, 76, 80, 84, 88, 93, 97, 101, 106, 110, 115, 120, 124, 129, 134,  139, 144, 149, 154, 159,  
										   164, 170, 175, 180, 186, 191, 197, 202, 208, 213, 219, 225, 231, 237,  243, 248};
											 
		byte [] RSprofile3 = new byte []{ 0, 3, 7, 11, 15, 19, 23, 27, 31, 35, 39, 43, 47, 51, 55, 59, 63, 67, 71, 75, 79, 83, 87, 91,   
										    95, 99, 103, 107, 111, 115, 119, 123,127, 131, 135, 139, 143, 147, 151, 155, 159, 163, 167, 171, 
										   175, 179, 183, 187, 191, 195, 199, 203, 207, 211, 215, 219, 223, 227, 231, 235, 239, 243, 247, 251}; 

		byte [] RSprofile4 = new byte []{ 0, 14, 24, 32, 40, 47, 53, 59, 64, 70, 75, 80, 84, 89, 93,  98, 102, 106, 110, 114, 118, 122, 
										   126, 130, 134, 137, 141, 144, 148, 151, 155, 158, 162, 165, 168, 171, 175,178, 181, 184, 187, 
										   190, 193, 196, 199, 202, 205, 208, 211,214, 216, 219, 222, 225, 228, 230, 233, 236, 239, 241, 244, 
										   247, 249,  252}; 

		byte [] RSprofile5 = new byte []{ 0, 30, 46,   57, 66, 74, 81, 87, 93, 99, 104, 109, 114, 118, 122, 127, 131, 134, 138, 142, 145, 149, 
										   152, 156, 159, 162, 165, 168, 171, 174, 177, 180, 183, 185,188, 191, 193, 196, 198, 201, 203, 
										   206, 208, 210, 213, 215, 217, 220, 222, 224, 226, 228, 230,233, 235, 237, 239, 241, 243, 245, 247, 
										   249, 251, 253};

		byte [] RSprofile6 = new byte []{ 0, 3, 7, 11, 15, 19, 23, 27, 31, 35, 39, 43, 47, 51, 55, 59, 63, 67, 71, 75, 79, 83, 87, 91,   
										    95, 99, 103, 107, 111, 115, 119, 123,127, 131, 135, 139, 143, 147, 151, 155, 159, 163, 167, 171, 
										   175, 179, 183, 187, 191, 195, 199, 203, 207, 211, 215, 219, 223, 227, 231, 235, 239, 243, 247, 251}; 
		byte [] RSprofile7 = new byte []{ 0, 3, 7, 11, 15, 19, 23, 27, 31, 35, 39, 43, 47, 51, 55, 59, 63, 67, 71, 75, 79, 83, 87, 91,   
										    95, 99, 103, 107, 111, 115, 119, 123,127, 131, 135, 139, 143, 147, 151, 155, 159, 163, 167, 171, 
										   175, 179, 183, 187, 191, 195, 199, 203, 207, 211, 215, 219, 223, 227, 231, 235, 239, 243, 247, 251}; 
		#endregion

		/// <summary>
		/// Built-in tables laid end to end, 7 profiles × 64 values = 448 bytes, in the same layout
		/// as the device array: profile n starts at (n - 1) * 64.
		/// </summary>
		byte[] defaultRSProfile = new byte[448];

        /// <summary>
        /// InitializeComponent must create the curve and slider before the parse and redraw calls
        /// touch them, and the device type must be read before the version, which reuses the string
        /// ExtractESCType stored.
        /// </summary>
        public DynamicCurveSettingComponent(bool isDrag, StateManager sm, byte[] userTPVals, int currentTP) : base(isDrag, sm, userTPVals, currentTP)
        {
            // This call is required by the Windows Forms Designer.
            InitializeComponent();

            _isDragFirmware = isDrag;

            _stateMgr = sm;
            _commDevice = _stateMgr.GetCommDev();

            // check to see what type of device it is then get the correct buttons to display
            strdeviceType = ExtractESCType();
            strdeviceVersion = ExtractCurrentVersion();
           
            // Keeps the caller's array itself, so the conversion methods write into the caller's
            // bytes directly.
            _userTPVals = userTPVals;
            _currentTP = currentTP;

            // Runs before the first redraw so the tables hold device values rather than the
            // built-in ones.
            ParseThrottleProfileValues(_userTPVals);
            UpdateThrottleProfileGUI(_currentTP);
            SetCurrentTP();
           
            AppPath = Application.StartupPath;
        }
		/// <summary>
		/// Always false, and the three real-time hooks below are empty, so values reach the array
		/// only through ThrottleData.
		/// </summary>
		public override bool RealTimeUpdate
		{
			get { return false; }
		}

		/// <summary>
		/// Copies the slider's current profile back from the curve first, so edits made on the
		/// curve are included; the returned array is the same instance this component writes into.
		/// </summary>
		public override byte[] ThrottleData() 
		{
            UpdateTPArray(trackbarThrottlePro.Value);
			return _userTPVals;
		}

		/// <summary>
		/// The slider runs from 1 to 6, so the result is always in that range.
		/// </summary>
		public override int GetCurrentTP() 
		{ 
			return trackbarThrottlePro.Value; 
		}

		public override void SetCurrentTP() 
		{ 
			pbCurveImage.CurrentTP(trackbarThrottlePro.Value); 
		}
		
		/// <summary>
		/// Returns the curve control's data as it is now, without the every-fourth sampling that
		/// ThrottleData applies.
		/// </summary>
		public byte[] GetData()	
		{ 
			return pbCurveImage.GetData();
		}

		public void SetDefault() 
		{ 
			pbCurveImage.SetDefault();
			pbCurveImage.Invalidate();
		}

		/// <summary>
		/// Swaps the working array for a copy of the built-in defaults, puts the built-in values
		/// back into the tables and redraws profile DEF_TP (3) with the slider moved to match.
		/// Any exception in the block is rethrown as a new Exception whose message names this panel.
		/// </summary>
		public override void LoadDefaults()
		{
			try
			{
				_userTPVals = (byte[])defaultRSProfile.Clone();
				// The parse leaves the tables' previous values in defaultRSProfile, so it is
				// refilled from the copy.
				ParseThrottleProfileValues(_userTPVals);
				defaultRSProfile = (byte[])_userTPVals.Clone();
				_currentTP = DEF_TP;
				UpdateThrottleProfileGUI(DEF_TP);
                
				trackbarThrottlePro.Value = DEF_TP;
                SetCurrentTP();
				
			}
			catch (Exception) { throw new Exception("Invalid data for " + _name); }

            pbCurveImage.Invalidate();
		}
		
		/// <summary>
		/// The curve is constructed with the hidden, disabled interpolation combo box; the slider
		/// runs 1 to 6 in single steps, and the Custom button starts hidden until a redraw shows
		/// it.
		/// </summary>
		private void InitializeComponent() 
		{
            label1 = new System.Windows.Forms.Label();
            cbInterpolation = new System.Windows.Forms.ComboBox();
            label5 = new System.Windows.Forms.Label();
            buttonSave = new System.Windows.Forms.Button();
            buttonLoad = new System.Windows.Forms.Button();
            buttonDrag = new System.Windows.Forms.Button();
            pbCurveImage = new SelnoMex.CurveLib.DynamicCurve(cbInterpolation);
            trackbarThrottlePro = new System.Windows.Forms.TrackBar();
            this.SuspendLayout();
            // 
            // label1
            // 
            label1.Location = new System.Drawing.Point(12, 50);
           
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(32, 20);
            label1.TabStop = false;
            label1.Text = "TP";
            label1.BackColor = System.Drawing.Color.Black;
            label1.ForeColor = System.Drawing.Color.White;
            label1.Visible = true;
			// 
			// cbInterpolation
			// 
			cbInterpolation.Location = new System.Drawing.Point(200, 0);
            cbInterpolation.Name = "cbInterpolation";
            cbInterpolation.Size = new System.Drawing.Size(104, 21);
            cbInterpolation.TabStop = false;
			cbInterpolation.Text = "comboBox1";
            foreach (NameVal ival in ControlPointList.InterpolationTypeList)
                cbInterpolation.Items.Add(ival);
            cbInterpolation.SelectedItem = new NameVal("", 2);
            cbInterpolation.Enabled = false;
			cbInterpolation.Visible = false;
			// 
			// buttonSave
			// 
            buttonSave.Location = new System.Drawing.Point(1, 205);
			buttonSave.Name = "buttonSave";
            buttonSave.Size = new System.Drawing.Size(48, 32);
            buttonSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            buttonSave.BackColor = System.Drawing.SystemColors.Control;
            buttonSave.ForeColor = System.Drawing.Color.Black;
			buttonSave.Text = "Save";
			buttonSave.UseVisualStyleBackColor = true;
			buttonSave.Click += new System.EventHandler(buttonSave_Click);
            buttonSave.TabStop = false;
			// 
			// buttonLoad
			// 
            buttonLoad.Location = new System.Drawing.Point(1, 12);
			buttonLoad.Name = "buttonLoad";
            buttonLoad.Size = new System.Drawing.Size(48, 32);
            buttonLoad.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            buttonLoad.BackColor = System.Drawing.SystemColors.Control;
            buttonLoad.ForeColor = System.Drawing.Color.Black;
			buttonLoad.Text = "Load";
			buttonLoad.UseVisualStyleBackColor = true;
			buttonLoad.Click += new System.EventHandler(buttonLoad_Click);
            buttonLoad.TabStop = false;
			// 
			// pbCurveImage
			// 
			pbCurveImage.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            pbCurveImage.Location = new System.Drawing.Point(48, 0);
			pbCurveImage.Name = "pbCurveImage";
            pbCurveImage.Size = new System.Drawing.Size(250, 250);
            pbCurveImage.TabStop = false;
            
			// 
			// label5
			// 
			label5.Location = new System.Drawing.Point(100, 250);
			label5.Name = "label5";
            label5.ForeColor = System.Drawing.Color.White;
			label5.Size = new System.Drawing.Size(200, 32);
            label5.Text = "On Custom Profiles C1 And C2 \nClick And Hold Points To Move";
            label5.TabStop = false;
			// 
            // trackbarThrottlePro
            // 
			trackbarThrottlePro.Location = new System.Drawing.Point(7, 73);
			trackbarThrottlePro.Name = "trackbarThrottlePro";
			trackbarThrottlePro.Orientation = System.Windows.Forms.Orientation.Vertical;
			trackbarThrottlePro.Minimum = 1;
			trackbarThrottlePro.Maximum = 6;
			trackbarThrottlePro.SmallChange = 1;
			trackbarThrottlePro.LargeChange = 1;
			trackbarThrottlePro.Size = new System.Drawing.Size(45, 105);
			trackbarThrottlePro.TabStop = false;
			trackbarThrottlePro.Visible = true;
			trackbarThrottlePro.Scroll += new System.EventHandler(trackbarThrottlePro_Scroll);
            // Profile 7 is beyond the slider: the slider stops at its top, 6, and the curve
            // still shows profile 7.
            trackbarThrottlePro.Value = Math.Min(_currentTP, trackbarThrottlePro.Maximum);
            // 
            // buttonDrag
            // 
            buttonDrag.Location = new System.Drawing.Point(1, 245);
            buttonDrag.Name = "buttonDrag";
            buttonDrag.Size = new System.Drawing.Size(55, 32);
            buttonDrag.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            buttonDrag.BackColor = System.Drawing.SystemColors.Control;
            buttonDrag.ForeColor = System.Drawing.Color.Black;
            buttonDrag.Text = "Custom";
            buttonDrag.UseVisualStyleBackColor = true;
            buttonDrag.Visible = false;
            buttonDrag.Click += new System.EventHandler(buttonDrag_Click);
            buttonDrag.TabStop = false;
            // 
            // DynamicCurveSettingComponent
            // 
            this.Controls.Add(label5);
            this.Controls.Add(pbCurveImage);
            this.Controls.Add(buttonLoad);
            this.Controls.Add(buttonSave);
            this.Controls.Add(cbInterpolation);
            this.Controls.Add(label1);
            this.Controls.Add(trackbarThrottlePro);
            this.Controls.Add(buttonDrag);
            this.Name = "DynamicCurveSettingComponent";
            this.Size = new System.Drawing.Size(300, 335);
            this.BackColor = System.Drawing.Color.Black;
			this.ResumeLayout(false);
        }
		
		#region Helper Functions
		/// <summary>
		/// Keeps the first four characters: Remove(4,3) cuts the three after them, so a
		/// seven-character string such as "ABCD123" yields "ABCD"; a string shorter than seven
		/// characters throws ArgumentOutOfRangeException.
		/// </summary>
		private string ExtractESCType()
		{
			_deviceVersion = _commDevice.GetBootloaderVersion();
			string escType = _deviceVersion.ToString();
			string onlyType = escType.Remove(4,3);
			return onlyType;
		}

		/// <summary>
		/// Drops the first four characters and returns the rest, so "ABCD123" yields "123".
		/// </summary>
		private string ExtractCurrentVersion()
		{
			string verNum = _deviceVersion.ToString();
			string onlyVersion = verNum.Remove(0,4);
			return onlyVersion;
		}

		/// <summary>
		/// Re-reads the device type, overwriting strdeviceType, then picks a skin file in the skf
		/// folder under the startup folder, with a fallback file for any type not listed. Only
		/// ArgumentException is caught and logged; other failures reach the caller.
		/// </summary>
		private void LoadGUISkins()
		{
			strdeviceType = ExtractESCType();
			string path = Application.StartupPath;
			
            try
            {
                string skfPath;
                if (strdeviceType.Equals("8STM"))
                {
                    skfPath = path + "\\skf\\rs.skf";
                }
                else if (strdeviceType.Equals("MSTM"))
                {
                    skfPath = path + "\\skf\\rx8.skf";
                }
                else if (strdeviceType.Equals("M2TM"))
                {
                    skfPath = path + "\\skf\\rx8g2.skf";
                }
                else if (strdeviceType.Equals("R2TM"))
                {
                    skfPath = path + "\\skf\\rsg2.skf";
                }
                else if (strdeviceType.Equals("8XTM"))
                {
                    skfPath = path + "\\skf\\rsx.skf";
                }
                else
                {
                    skfPath = path + "\\skf\\r1.skf";
                }

                //load the skinfile based on the device type
                DMSoft.SkinCrafter.Init();
                // Initialisation, licence setup, turning decoration off, loading and applying run
                // in this fixed sequence on a new skin object held in SkinOb.
                SkinOb = new DMSoft.SkinCrafter();
                SkinOb.InitLicenKeys("Sample Licensee", "", "licensee@mail.example", "YOUR_SKINCRAFTER_LICENSE_KEY");

                SkinOb.InitDecoration(false);
                SkinOb.LoadSkinFromFile(skfPath);

                SkinOb.ApplySkin();
            }
            catch (ArgumentException) {System.Diagnostics.Debug.WriteLine("Couldn't Find Skin");}
        }

		/// <summary>
		/// Same sequence as LoadGUISkins with one fixed skin file and no exception handling, so a
		/// load failure reaches the caller.
		/// </summary>
		private void LoadExpressGUISkin()
		{
			string path = Application.StartupPath;
			string skfPath = path + "\\skf\\dl.skf"; 

			DMSoft.SkinCrafter.Init();
			SkinOb = new DMSoft.SkinCrafter();
			SkinOb.InitLicenKeys("Sample Licensee", "", "licensee@mail.example", "YOUR_SKINCRAFTER_LICENSE_KEY");

			SkinOb.InitDecoration(false);
			SkinOb.LoadSkinFromFile(skfPath);

			SkinOb.ApplySkin();
		}

		#endregion

		public override void RealTimeSettingsStarted() {}
    
		public override void RealTimeSettingsStopped() {}
		
		public override void RealTimeSettingsUpdate() { }
    
		#region Buttons and Events

        private void buttonSave_Click(object sender, EventArgs e)
        {
            DoAllTheStuffThatTheSaveTPButtonDoes();
        }

        /// <summary>
        /// Hides the main window while the dialog is open and shows it again afterwards, whether or
        /// not a file was chosen or writing failed. The file gets a single line, the curve's
        /// DataStr, which the Load handler reads back.
        /// </summary>
        private void DoAllTheStuffThatTheSaveTPButtonDoes()
        {
            frmR1 = _stateMgr.GetFormReference(strdeviceType);
            frmR1.Hide();

            string path = Application.StartupPath;
            string profPath = path + "\\Profiles";

            //set the file type to ttp - throttle profile
            SaveFileDialog tpFileDialog = new SaveFileDialog();

            tpFileDialog.InitialDirectory = profPath;
            tpFileDialog.Filter = "Throttle Profiles (*.ttp)|*.ttp";
            tpFileDialog.FilterIndex = 1;
            tpFileDialog.RestoreDirectory = true;

            // RestoreDirectory makes the dialog put the process's current directory back
            // afterwards.
            if (tpFileDialog.ShowDialog() == DialogResult.OK)
            {
                string selectedFilePath = tpFileDialog.FileName;

                //Used to write
                try
                {
                    // A failure opening or writing is shown in a message box and not rethrown.
                    StreamWriter sw = new StreamWriter(selectedFilePath);
                    sw.WriteLine(pbCurveImage.ControlPoints.DataStr);
                    sw.Close();
                }
                catch (Exception ec)
                {
                    MessageBox.Show("Error: " + ec.Message);
                }
            }
            frmR1.Show();
        }

        private void buttonLoad_Click(object sender, EventArgs e)
        {
            DoAllTheStuffThatTheOpenTPButtonDoes();
        }
        
        /// <summary>
        /// Mirror of the Save handler: only the first line of the chosen file is read into the
        /// curve's control points, then the main window is shown again and the panel repainted. Any
        /// exception from the reader or the DataStr setter is shown in a message box.
        /// </summary>
        private void DoAllTheStuffThatTheOpenTPButtonDoes()
        {
            frmR1 = _stateMgr.GetFormReference(strdeviceType);
            frmR1.Hide();

            string path = Application.StartupPath;
            string profPath = path + "\\Profiles";

            refreshWindow();

            OpenFileDialog tpFileDialog = new OpenFileDialog();

            tpFileDialog.InitialDirectory = profPath;
            tpFileDialog.Filter = "Throttle Profiles (*.ttp)|*.ttp";
            tpFileDialog.FilterIndex = 1;
            tpFileDialog.RestoreDirectory = true;

            if (tpFileDialog.ShowDialog() == DialogResult.OK)
            {
                string selectedFilePath = tpFileDialog.FileName;

                //Used to read
                try
                {
                    StreamReader sr = new StreamReader(selectedFilePath);
                    // Only the curve changes here; _userTPVals picks up the loaded shape when
                    // ThrottleData next calls UpdateTPArray.
                    pbCurveImage.ControlPoints.DataStr = sr.ReadLine();
                    sr.Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error: " + ex.Message);
                }
            }

            frmR1.Show();
            refreshWindow();
        }

        /// <summary>
        /// Opens the separate editor for the slider's profile number and hides the main window;
        /// this handler does not show it again.
        /// </summary>
        private void buttonDrag_Click(object sender, EventArgs e)
        {
            frmR1 = _stateMgr.GetFormReference(strdeviceType);
            frmR1.Hide();

            FormTP ftp = new FormTP(trackbarThrottlePro.Value, _stateMgr);
            ftp.Show();
        }
        
        /// <summary>
        /// Repaints on the UI thread: from another thread it re-invokes itself through Invoke,
        /// which blocks until the UI thread has run it.
        /// </summary>
        private void refreshWindow()
        {
            if (InvokeRequired)
            {
                object[] args = null;
                Invoke(new refresh_delegate(this.refreshWindow), args);
            }
            else
            {
                Refresh();
            }
        }

        private delegate void refresh_delegate();

		/// <summary>
		/// Every slider move first copies the curve back into the profile it showed, then redraws
		/// the chosen profile and passes its number to the curve.
		/// </summary>
		private void trackbarThrottlePro_Scroll(object sender, EventArgs e)
		{
            int val = trackbarThrottlePro.Value;
            UpdateTPArray(_currentTP);
            _currentTP = val;
            UpdateThrottleProfileGUI(val);
            SetCurrentTP();
		}
		#endregion

        // we have to switch the values around so that the GUI shows the throttle profiles differently
		private void UpdateThrottleProfileGUI(int currTP)
		{
			// Redraws profile currTP and rewrites its slot in _userTPVals. For profiles 1 to 5 the
			// path is: sample 3 points from the table, build a control-point string, load it into
			// the curve, read the curve's Data back and keep every fourth value as the new table
			// and array slot. So merely showing a profile replaces its stored values with what the
			// curve returns. Any number outside 1 to 7 draws profile 3 labelled "E".
			byte[] escVals; 
			byte[] guiVals;
			string currTp = currTP.ToString();
			  label1.Text = currTp;
            bool editable = false;
            // Throws FormatException if the version text is not a number, and OverflowException
            // above 32767; nothing here catches either.
            int currVersion = Convert.ToInt16(strdeviceVersion);
            
			switch (currTP)
			{
				case 1:
					
					escVals = RemoveExtraThrottleValuesRS(RSprofile1);

					string vals1 = CreateAxisValues(escVals);
					pbCurveImage.ControlPoints.DataStr = vals1;
					guiVals = pbCurveImage.ControlPoints.Data;
					RSprofile1 = ConvertGUIValuesToESCValues(guiVals, currTP);
					buttonLoad.Visible = false;
					buttonSave.Visible = false;
                    editable = false;

					break;
				case 2:
				
					escVals = RemoveExtraThrottleValuesRS(RSprofile2);
					string vals2 = CreateAxisValues(escVals);
					pbCurveImage.ControlPoints.DataStr = vals2;
					guiVals = pbCurveImage.ControlPoints.Data;
					RSprofile2 = ConvertGUIValuesToESCValues(guiVals, currTP);
					buttonLoad.Visible = false;
					buttonSave.Visible = false;
                    editable = false;

					break;
				
				case 3:
                    
					escVals = RemoveExtraThrottleValuesRS(RSprofile3);
					string vals3 = CreateAxisValues(escVals);
					pbCurveImage.ControlPoints.DataStr = vals3;
					guiVals = pbCurveImage.ControlPoints.Data;
					RSprofile3 = ConvertGUIValuesToESCValues(guiVals, currTP);
					buttonLoad.Visible = false;
					buttonSave.Visible = false;
                    editable = false;

					break;

				case 4:
					
					escVals = RemoveExtraThrottleValuesRS(RSprofile4);
					string vals4 = CreateAxisValues(escVals);
					pbCurveImage.ControlPoints.DataStr = vals4;
					guiVals = pbCurveImage.ControlPoints.Data;
					RSprofile4 = ConvertGUIValuesToESCValues(guiVals, currTP);
					buttonLoad.Visible = false;
					buttonSave.Visible = false;
                    editable = false;

					break;

				case 5:

					escVals = RemoveExtraThrottleValuesRS(RSprofile5);
					string vals5 = CreateAxisValues(escVals);
					pbCurveImage.ControlPoints.DataStr = vals5;
					guiVals = pbCurveImage.ControlPoints.Data;
					RSprofile5 = ConvertGUIValuesToESCValues(guiVals, currTP);
					buttonLoad.Visible = false;
					buttonSave.Visible = false;
                    editable = false;

					break;

				case 6:

					// On drag firmware or version 276 and above the curve is bypassed: the
					// device's bytes are copied into the array unchanged, and the block after the
					// switch hides the curve in favour of the Custom button.
					if (_isDragFirmware || currVersion >= 276) //(RS2d and RS1c)
					{
						UpdateThrottleProfileArrayCustomUnchanged(RSprofile6, currTP);
						editable = true;
					}
					else // since we only allowed arbitrary profiles on RS2 and RS1c, this doesn't apply to 1.0 case
					{
						escVals = RemoveExtraThrottleValuesRS(RSprofile6);
						string vals6 = CreateAxisValues(escVals);
						pbCurveImage.ControlPoints.DataStr = vals6;
						guiVals = pbCurveImage.ControlPoints.Data;
						RSprofile6 = ConvertGUIValuesToESCValues(guiVals, currTP);
			
                        buttonLoad.Enabled = true;
						buttonSave.Enabled = true;
						buttonLoad.Visible = true;
						buttonSave.Visible = true;

                        label1.Text = "C1";

						editable = true;
					}
					break;
				
				case 7:

					// Profile 7 takes the unchanged path only on drag firmware, without the
					// version test used for profile 6. The slider stops at 6, so only the profile
					// number passed to the constructor can reach this case.
					if (_isDragFirmware)
					{
						UpdateThrottleProfileArrayCustomUnchanged(RSprofile7, currTP);
						editable = true;
					}
					else
					{
						escVals = RemoveExtraThrottleValuesRS(RSprofile7);
						string vals7 = CreateAxisValues(escVals);
						pbCurveImage.ControlPoints.DataStr = vals7;
						guiVals = pbCurveImage.ControlPoints.Data;
						RSprofile7 = ConvertGUIValuesToESCValues(guiVals, currTP);
						
						buttonLoad.Enabled = true;
						buttonSave.Enabled = true;
						buttonLoad.Visible = true;
						buttonSave.Visible = true;

                        label1.Text = "C2";

						editable = true;
					}

					break;

				default:
			
					// Writes to profile 3's slot via DEF_TP rather than to currTP.
					escVals = RemoveExtraThrottleValuesRS(RSprofile3);
					string valsDef = CreateAxisValues(escVals);
					pbCurveImage.ControlPoints.DataStr = valsDef;
					guiVals = pbCurveImage.ControlPoints.Data;
					RSprofile3 = ConvertGUIValuesToESCValues(guiVals, DEF_TP);

					label1.Text = "E";
					
					break;
			}

			// Only drag or newer devices reach this: editable profiles hide the curve and show
			// Custom, the rest show the curve. Older devices keep the button states the switch
			// set.
			if(_isDragFirmware || currVersion >= 276)
			{
				// only allow custom profiles for C1 and C2
				if (editable)
				{
					buttonLoad.Visible = false;
					buttonSave.Visible = false;
					buttonDrag.Visible = true;
					pbCurveImage.Visible = false;
					label5.Text = "<<<  Use Custom Profile 6 to Build High Performance Throttle Response Curves.";
				}
				else
				{
					buttonLoad.Visible = false;
					buttonSave.Visible = false;
					buttonDrag.Visible = false;
					pbCurveImage.Visible = true;
					label5.Text = "On Custom Profiles C1 And C2 \nClick And Hold Points To Move";
				}
			}
			else
			{

			}

			this.refreshWindow();
		}

		// Updates the internal value of the throttle profile based on the GUI settings
		private void UpdateTPArray(int currTP)
		{
			// Copies the curve's current values back into the table and array slot for currTP,
			// keeping every fourth value as the redraw does. Profiles 6 and 7 are skipped where the
			// redraw copied their bytes unchanged and hid the curve for them.
			byte[] guiVals;
            
			switch (currTP)
			{
				case 1:

					guiVals = pbCurveImage.ControlPoints.Data;
					RSprofile1 = ConvertGUIValuesToESCValues(guiVals, currTP);
					
					break;
	
				case 2:

					guiVals = pbCurveImage.ControlPoints.Data;
					RSprofile2 = ConvertGUIValuesToESCValues(guiVals, currTP);
					
					break;
				
				case 3:

					guiVals = pbCurveImage.ControlPoints.Data;
					RSprofile3 = ConvertGUIValuesToESCValues(guiVals, currTP);

					break;

				case 4:

					guiVals = pbCurveImage.ControlPoints.Data;
					RSprofile4 = ConvertGUIValuesToESCValues(guiVals, currTP);
					
					break;

				case 5:

					guiVals = pbCurveImage.ControlPoints.Data;
					RSprofile5 = ConvertGUIValuesToESCValues(guiVals, currTP);

					break;

				case 6:

					if (_isDragFirmware || Convert.ToInt16(strdeviceVersion) >= 276) //(RS2d and RS1c)
					{ }
					else
					{
						guiVals = pbCurveImage.ControlPoints.Data;
						RSprofile6 = ConvertGUIValuesToESCValues(guiVals, currTP);
					}

					break;
				
				case 7:

					if (_isDragFirmware)
					{ }
					else
					{
						guiVals = pbCurveImage.ControlPoints.Data;
						RSprofile7 = ConvertGUIValuesToESCValues(guiVals, currTP);
					}

					break;

				default:
					
					guiVals = pbCurveImage.ControlPoints.Data;
					// Numbers outside 1 to 7 write profile 3's slot.
					RSprofile3 = ConvertGUIValuesToESCValues(guiVals, DEF_TP);
		
					break;
			}

			this.refreshWindow();
		}

		#region Conversion Utilities

		//this signature creates axis values from Curve.cs
		private string CreateAxisValues(byte[] xyvals)
		{
			// Builds the control-point string: a leading 2, the point 0,0, one point per sample at
			// x = 64, 128, 192 (256 / POINTS apart), then 255,255; points are separated by dots
			// and x from y by commas. For samples 63, 127, 191 the result is
			// "2.0,0.64,63.128,127.192,191.255,255".
			int xmax = 256/POINTS;   // 64, thus only dealing with the range of 0 - 255

			StringBuilder aVals = new StringBuilder();

			aVals.Append(2);
			aVals.Append(".0,0");
	
			int xadder = 1;

			foreach (byte yval in xyvals)
			{
				aVals.Append(".");
				aVals.Append(xadder*xmax);
				xadder++;

				aVals.Append(",");
				aVals.Append((int)yval);
			}

			aVals.Append(".255,255");

			return aVals.ToString();  
		}

		#region RS & RS2 Throttle Profiles
		/// <summary>
		/// Takes the elements at indices 16, 32 and 48: the counter equals 16 at index 16, resets,
		/// and reaches 16 again every sixteen elements. Index 0 is never taken, and a 64-value
		/// table ends before a fourth hit. An input of 65 or more elements would overflow the
		/// 3-byte result; that is caught and logged, and the samples already taken are returned.
		/// For the built-in profile 3 table this returns 63, 127, 191.
		/// </summary>
		private byte[] RemoveExtraThrottleValuesRS(byte[] profile)
		{ 
			// val at 0 then 16 
			int DATASIZE = ESCVALUES;
			int b = DIVISOR;
			int DESIZE = DATASIZE/b;
			
			int limit = 0;
			
			byte [] escVals = new byte[3];

			try
			{
				int index = 0;
                foreach (byte bval in profile)
				{
					if (limit == 16)
					{
						escVals[index] = bval;
						index++;
						limit = 0;
					}
					limit++;

				}
			} 
			catch {Debug.WriteLine("Error getting throttle values from ESC");}

			return escVals;
		}

		/// <summary>
		/// Walks the device array in 64-byte blocks, profile 1 first. At each position it saves the
		/// built-in value into defaultRSProfile, then overwrites the table with the device byte;
		/// for example, profile 2, value 5 reads position 64 + 5 = 69. The array needs 448 bytes;
		/// if it is null or shorter, the exception is caught and logged, and profiles from the
		/// failing position on keep their built-in values.
		/// </summary>
		private void ParseThrottleProfileValues(byte[] throttleVals)
		{
			//where we are in throttleVals
			int currIndex = 0;
		
			try
			{
				for (int profile = 1; profile <= 7; profile++ )
				{
					for (int val=0; val < ESCVALUES; val++)
					{
						switch (profile)
						{

							case 1:  // profile 1
								defaultRSProfile[currIndex] = RSprofile1[val];
								RSprofile1[val] = throttleVals[currIndex];
								break;
							case 2:   // profile 2
								defaultRSProfile[currIndex] = RSprofile2[val];
								RSprofile2[val] = throttleVals[currIndex];
								break;
							case 3:   // profile 3
								defaultRSProfile[currIndex] = RSprofile3[val];
								RSprofile3[val] = throttleVals[currIndex];
								break;
							case 4:   // profile 4
								defaultRSProfile[currIndex] = RSprofile4[val];
								RSprofile4[val] = throttleVals[currIndex];
								break;
							case 5:   // profile 5
								defaultRSProfile[currIndex] = RSprofile5[val];
								RSprofile5[val] = throttleVals[currIndex];
								break;
							case 6:   // profile 6
								defaultRSProfile[currIndex] = RSprofile6[val];
								RSprofile6[val] = throttleVals[currIndex];
								break;
							case 7:   // profile 7
								defaultRSProfile[currIndex] = RSprofile7[val];
								RSprofile7[val] = throttleVals[currIndex];
								break;
					
							default:
								RSprofile7[0] = throttleVals[currIndex];
								break;
						}
				
						currIndex++;
					}
					
				}
			} 
			catch {Debug.WriteLine("Error parsing throttle values");}

		}

		// converts 0-255 GUI values to throttle profile values 
		// remove 0 and 255 and add resulting 0-256 values to full list of userTPVals
		private byte[] ConvertGUIValuesToESCValues(byte[] GUIVals, int currentTP)
		{
			// Keeps GUIVals[0] and every fourth element after it (0, 4, 8, …), since the counter
			// starts at 4, so a 256-value curve yields 64 values. Each kept value goes into both
			// the returned array and _userTPVals at (currentTP - 1) * 64 + index, so profile 3
			// fills positions 128 to 191. An exception from either write is caught and logged, and
			// the earlier writes stay in place.
			int DATASIZE = ESCVALUES;
			int limit = 4;

			// offset by current TP
			int offsetTP = (currentTP - 1) * DATASIZE;

			byte [] escVals = new byte[DATASIZE];

			try
			{
				int index = 0;				
                foreach (byte bval in GUIVals)
				{
					if (limit == 4)
					{
						_userTPVals[offsetTP + index] = bval;
						escVals[index] = bval;
						index++;
						limit = 0;
					}
					limit++;

				}
			} 
			catch {Debug.WriteLine("Error converting GUI values for ESC");}

			return escVals;
		}

		#endregion

		#region Dynamic Curve Throttle Profile

        /// <summary>
        /// Copies a profile's bytes into its slot of _userTPVals untouched, starting at (currentTP
        /// - 1) * 64, so profile 6 fills positions 320 to 383. An index past the end of _userTPVals
        /// is caught and logged.
        /// </summary>
        private void UpdateThrottleProfileArrayCustomUnchanged(byte[] EscVals, int currentTP)
        {
            int DATASIZE = ESCVALUES;
            // offset by current TP
            int offsetTP = (currentTP - 1) * DATASIZE;

            try
            {
                int index = 0;
                foreach (byte bval in EscVals)
                {
                    _userTPVals[offsetTP + index] = bval;
                    index++;
                }
            } 
			catch {Debug.WriteLine("Error converting Custom Curve values");}
        }
        #endregion
        #endregion

        #region Constants

        /// <summary>
        /// Seven profiles of 64 values give the 448-byte layout of defaultRSProfile and the device
        /// array. POINTS sets the 64-unit x spacing in CreateAxisValues, and DEF_TP is the profile
        /// LoadDefaults shows.
        /// </summary>
        private static int ESCVALUES = 64 ;
        private static int DIVISOR = 16;
        private static int POINTS = 4;
        private static int DEF_TP = 3;

        #endregion
    }
}
