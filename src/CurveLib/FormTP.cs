/*
 * Runs a maximized editor for the custom throttle curves stored on a connected speed controller.
 * The constructor taking a profile number and a StateManager gets the device link. On load the
 * form reads the device's type and version string, and it only opens the editor for listed types
 * at version 276 or above. In that case it pulls the stored profile bytes from the matching FormR1
 * and places one SettingComponentDrag on the Curves tab. Any other result leaves demoMode set. On
 * closing, a window opened from FormB1 shows FormB1 again, demo mode restarts controller detection
 * in FormHW, while editor mode disposes the drag control and hands the type and version back to
 * FormR1.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;

namespace SelnoMex.CurveLib
{
	/// <summary>
	/// Summary description for thottle_profile.
	/// </summary>
	/// 

	public class FormTP : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TabPage tabPageTP;
		/// <summary>
		/// Replaced by a new SkinCrafter instance each time one of the two skin loaders runs.
		/// </summary>
		private DMSoft.SkinCrafter SkinOb;
		
		// Form Reference	
		public StateManager _stateMgr;

		//Defaults
		public int _customPro;

		//Form References
		private FormR1 frmr1 = null;
		private FormHW frmhw = null;
		private FormB1 frmB1 = null;
		private FormFX frmFx = null;

		//Device
		private CommDevice _commDev = null;

		//Variables
		private string strdeviceVersion = null;
		/// <summary>
		/// Starts as a seven-character placeholder and is overwritten by ExtractESCType with the
		/// full string read from the device.
		/// </summary>
		private string strdeviceType = null;
		private string strEscAndVersion = "DEMO000";
		/// <summary>
		/// Profile bytes from FormR1.GetThrottleProfiles, passed unchanged to SettingComponentDrag;
		/// it stays null in demo mode.
		/// </summary>
		private byte[] userThrottleProfileValues;
		/// <summary>
		/// Set only by the parameterless constructor, so closing that window neither reloads skins
		/// nor contacts FormR1.
		/// </summary>
		private bool isViewerWindow = false;
		/// <summary>
		/// Starts true and is cleared only after a supported device passes the version check, so
		/// every failure path leaves the form in demo mode.
		/// </summary>
		private bool demoMode = true;
		/// <summary>
		/// Profile passed to the drag editor; FormTP_Load overwrites it with _customPro, and 3 is
		/// the fallback.
		/// </summary>
		private int selectedThrottleProfile = 3;
		private System.Windows.Forms.TabPage tabPageTiming;
		private System.Windows.Forms.Panel panelTiming;
		private System.Windows.Forms.CheckBox checkBoxSpecMode;
		private System.Windows.Forms.CheckBox checkBoxSensoredOnly;
		private System.Windows.Forms.CheckBox checkBoxDualDriveMode;
		private System.Windows.Forms.CheckBox checkBoxRX8sensored;
		private System.Windows.Forms.GroupBox groupBoxTiming;
		private System.Windows.Forms.TrackBar trackBarTimingProfile;
		private System.Windows.Forms.Button upbuttonTimingAdvance;
		private System.Windows.Forms.Button upbuttonTimingProfile;
		private System.Windows.Forms.Label labelTimingProfileLED;
		private System.Windows.Forms.Button downbuttonTimingAdvance;
		private System.Windows.Forms.TrackBar trackBarTimingAdvance;
		private System.Windows.Forms.Label labelTimingProfile;
		private System.Windows.Forms.Label labelTimingAdvance;
		private System.Windows.Forms.Button downbuttonTimingProfile;
		private System.Windows.Forms.Label labelTimingAdvanceLED;
		private System.Windows.Forms.GroupBox groupBoxBoost;
		private System.Windows.Forms.Label labelStartRPM;
		protected System.Windows.Forms.Button buttonCalcRPM;
		private System.Windows.Forms.ListBox listBoxStartRPM;
		private System.Windows.Forms.TrackBar trackBarBoost;
		private System.Windows.Forms.Label labelBoost;
		private System.Windows.Forms.TextBox textBoxEndRPM;
		private System.Windows.Forms.Label labelBoostLED;
		private System.Windows.Forms.Label labelEndRPM;
		private System.Windows.Forms.Button upbuttonBoost;
		private System.Windows.Forms.Button downbuttonBoost;
		private System.Windows.Forms.GroupBox groupBoxTurbo;
		private System.Windows.Forms.TrackBar trackBarTurboDual;
		private System.Windows.Forms.Button downbuttonTurboDual;
		private System.Windows.Forms.Label labelTurboDual;
		private System.Windows.Forms.Label labelTurboDualLED;
		private System.Windows.Forms.Button upbuttonTurboDual;
		private System.Windows.Forms.Label labelTurboControls;
		private System.Windows.Forms.NumericUpDown numericUpDownTurboRamp;
		private System.Windows.Forms.Label labelTurboRamp;
		private System.Windows.Forms.NumericUpDown numericUpDown3;
		private System.Windows.Forms.Label labelTurboDelay;
		private System.Windows.Forms.NumericUpDown numericUpDownTurboDecay;
		private System.Windows.Forms.Label labelTurboDecay;
		private System.Windows.Forms.TrackBar trackBarTurboBoost;
		private System.Windows.Forms.Button downbuttonTurbo;
		private System.Windows.Forms.Label labelTurboBoost;
		private System.Windows.Forms.Label labelTurboBoostLED;
		private System.Windows.Forms.Button upbuttonTurbo;
		private System.Windows.Forms.Label labelTimingPanelDisabled;
		private System.Windows.Forms.TabPage tabPageThrott;
		private System.Windows.Forms.Panel panelThrottle;
		private System.Windows.Forms.Button downbuttonLaunchPower;
		private System.Windows.Forms.Button upbuttonLaunchPower;
		private System.Windows.Forms.Label labelLaunchPower;
		private System.Windows.Forms.Label labelLEDLaunchPower;
		private System.Windows.Forms.TrackBar trackBarLaunchPower;
		private System.Windows.Forms.Button upbuttonLaunch277;
		private System.Windows.Forms.Button downbuttonLaunch277;
		private System.Windows.Forms.Label labelLaunch277;
		private System.Windows.Forms.Label labelLEDLaunch277;
		private System.Windows.Forms.TrackBar trackBarLaunch277;
		private System.Windows.Forms.Button downbuttonPower277;
		private System.Windows.Forms.Button upbuttonPower277;
		private System.Windows.Forms.Label labelLEDPower277;
		private System.Windows.Forms.Label labelPower277;
		private System.Windows.Forms.TrackBar trackBarPower277;
		private System.Windows.Forms.Button downbutton3;
		private System.Windows.Forms.Button upbuttonMaxPowerIncrement;
		private System.Windows.Forms.Button downbuttonMaxPowerIncrement;
		private System.Windows.Forms.Button downbuttonThrottleMinimum;
		private System.Windows.Forms.Button upbuttonThrottleMinimum;
		private System.Windows.Forms.Button downbutton4;
		private System.Windows.Forms.Button upbutton4;
		private System.Windows.Forms.Button upbutton3;
		private System.Windows.Forms.Button downbutton6;
		private System.Windows.Forms.Button upbutton6;
		private System.Windows.Forms.Button downbutton2;
		private System.Windows.Forms.Button upbutton2;
		private System.Windows.Forms.NumericUpDown numericUpDownReverseDelay;
		private System.Windows.Forms.Label labelReverseDelay;
		private System.Windows.Forms.ComboBox comboBoxThrottleFrequency;
		private System.Windows.Forms.TextBox textBoxMaxPowerIncrement;
		private System.Windows.Forms.Label labelMaxPowerIncrement;
		private System.Windows.Forms.TextBox throttleFrequencyTextBox;
		private System.Windows.Forms.Label labelMaxPowerIncrementLED;
		private System.Windows.Forms.Label labelThrottleFrequency;
		private System.Windows.Forms.TrackBar trackBarMaxPowerIncrement;
		private System.Windows.Forms.Label labelThrottleMinimum;
		private System.Windows.Forms.Label labelThrottleMinimumLED;
		private System.Windows.Forms.TrackBar trackBarThrottleMinimum;
		private System.Windows.Forms.Label labelThrottleProfile;
		private System.Windows.Forms.Label labelThrottleProfileLED;
		private System.Windows.Forms.TrackBar trackBarThrottleProfile;
		private System.Windows.Forms.TrackBar trackBarReverseStrength;
		private System.Windows.Forms.Label labelReverseStrengthLED;
		private System.Windows.Forms.Label labelReverseStrength;
		private System.Windows.Forms.Label labelCurrentLimitLED;
		private System.Windows.Forms.Label labelCurrentLimit;
		private System.Windows.Forms.TrackBar trackBarCurrentLimit;
		private System.Windows.Forms.Label labelNeutralWidthLED;
		private System.Windows.Forms.TrackBar trackBarNeutralWidth;
		private System.Windows.Forms.Label labelNeutralWidth;
		private System.Windows.Forms.TabControl tabControlThrottleCurve;
		private int windowH = 0;
		private int windowW = 0;

		/// <summary>
		/// The designer default size of the tab control; ReSizeWindowAndControls sets the real size
		/// from the screen.
		/// </summary>
		private int tabControlH = 600;
		private int tabControlW = 940;
		/// <summary>
		/// All four margins are zero, so the tab control and the Curves page are sized to the full
		/// primary screen.
		/// </summary>
		private int TabControlMarginW = 0;
		private int TabControlMarginH = 0;
		private int TabPageMarginW = 0;
		private int TabPageMarginH = 0;

		/// <summary>
		/// Holds the drag controls created by CreateThrottleProfilePage so FormTP_Closing can
		/// dispose them; it stays null until that method runs.
		/// </summary>
		private ArrayList _currentComponents = null;
		private System.ComponentModel.Container components = null;
		
		//Default Contructor
		public FormTP()
		{
			InitializeComponent();
			isViewerWindow = true;
		}

		//Constructor Called by FormFX
		public FormTP(FormFX frm)
		{
			InitializeComponent();
			frmFx = frm;
		}

		//Constructor Called by FormB1
		public FormTP(FormB1 frm)
		{
			InitializeComponent();
			frmB1 = frm;
			_stateMgr = frm._stateMgr;
			_commDev = frm._commDev;
		}
		//Contstructor Called by FormTechReg
		public FormTP(int customProfile, StateManager sm)
		{
			
			InitializeComponent();
			
			_customPro = customProfile;
			_stateMgr = sm;
			// The device link is taken from the state manager here; ExtractESCType and
			// ExtractCurrentVersion query it again each time they are called.
			_commDev = _stateMgr.GetCommDev();

		}

		private void FormTP_Load(object sender, System.EventArgs e)
		{
			try
			{
				
				// Registers this form with the state manager before any device query; all of the
				// load work sits in one try, so any exception below ends in demo mode.
				_stateMgr.AddFormReference(this);
				
				Debug.WriteLine("Throttle Curve Loading");
				// The closing handler is attached here rather than in InitializeComponent, so it
				// only runs for a form whose Load event has fired.
				Closing += new System.ComponentModel.CancelEventHandler(this.FormTP_Closing);

				this.WindowState = FormWindowState.Maximized;
				
				// Must run before CreateThrottleProfilePage, because the drag control takes its
				// size from tabPageTP when it is created.
				ReSizeWindowAndControls();
				
				if(isViewerWindow)
				{
					//Allow Demo Mode if Throttle Curves Are Being Viewed in Edocker
					demoMode = true;

				}else
				{
					//Do not allow demo mode if being launched in Throttle Curve Mode
					
					//Extract The Type and Version of the current Connected Device
					strdeviceType = ExtractESCType();
					// Both helpers read the same device string, for example "ABCD123" gives type
					// "ABCD" and version "123"; a string shorter than seven characters throws and
					// leads to demo mode.
					strdeviceVersion = ExtractCurrentVersion();
					
					//Check If The ESC Supports Throttle Curve Downloads
					if(strdeviceType.Equals("R2TM") || 
						strdeviceType.Equals("M2TM") || 
						strdeviceType.Equals("RPTM") || 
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
						strdeviceType.Equals("BX1T") || 
						strdeviceType.Equals("RR1T") ||
						strdeviceType.Equals("SPTM")
						)
					{
						// The version suffix must parse as a whole number; text such as "12A"
						// throws a FormatException, and a value like 275 falls through to demo
						// mode.
						if(Convert.ToInt16(strdeviceVersion) >= 276)
						{
							// The state manager is looked up by the device type string, and the
							// result is cast to FormR1; the profile values come from that form.
							frmr1 = (FormR1)_stateMgr.GetFormReference(strdeviceType);
							userThrottleProfileValues = frmr1.GetThrottleProfiles();
							selectedThrottleProfile = _customPro;
							CreateThrottleProfilePage(selectedThrottleProfile);
							// Cleared only after the editor page exists, so closing the form sends
							// the results back to FormR1 only when an editor was actually built.
							demoMode = false;
						}else
						{
							demoMode = true;
						}

					}else
					{
						demoMode = true;
					}


				}

				//Hide Throttle and Timing Controller Pages As They Are Not Yet Tested 
				tabControlThrottleCurve.TabPages.Remove(tabPageThrott);
				// Only the Curves tab stays; the designer-built Throttle and Timing pages are
				// detached from the tab control on this path.
				tabControlThrottleCurve.TabPages.Remove(tabPageTiming);

			}catch
			{
				Debug.WriteLine("Unable To Get Device");
				// Any exception in the load sequence leaves the form usable as a demo window with
				// no editor control.
				demoMode = true;
			}


		}

		
		#region "Misc Events"

		/// <summary>
		/// Monitors the form for closing event. 
		/// </summary>
		protected void FormTP_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{

			//Hide the window and let it close.
			this.Visible = false;
			// The form is hidden first so the user sees it disappear before the device query and
			// the hand-off below run.
			e.Cancel = false;

			if(isViewerWindow == true)
			{
				//Pass... Window is just the Throttle Curve Viewer in edocker
			
			}else if(frmB1 != null)
			{
				//FormB1 hid itself to open this window; it shows again unless it has closed
				if(!frmB1.IsDisposed)
					frmB1.Visible = true;
			}else if(demoMode == true)
			{
				// The parameterless lookup returns the form that is cast to FormHW; its skins are
				// reloaded and its detection timer is restarted.
				frmhw = (FormHW)_stateMgr.GetFormReference();

				//Load hotwire GUIs
				frmhw.LoadGUISkins();
			
				//Turn On Timer in the main window
				frmhw.TurnOnTimerToLookForESC();
			
			}else
			{
				//Realese Controls We Are Passing On Into Our State Manager
				foreach(SettingComponentDrag comp in _currentComponents)
				{
					// The drag controls are disposed before FormR1 takes over, so nothing in this
					// form should touch them after this loop.
					comp.Dispose();
				}

				//Pass The Closing EVent To The Main Driver For Opening and Closing
				try
				{
					strdeviceType = ExtractESCType();
					// The device is queried again here rather than reusing the values from load, so
					// the hand-off uses what is connected at the moment of closing.
					strdeviceVersion = ExtractCurrentVersion();
					frmr1.EnableConnectionCheckerAndShowForm(strdeviceType, strdeviceVersion);
				}
				catch (CommException)
				{
					// The controller no longer answers: FormR1 stays hidden, as it closes on the
					// disconnect, and this window still closes.
				}

			}

			

			e.Cancel = false;
			
		}
		

		/// <summary>
		/// Forwards edited profile bytes and the current profile number to FormR1; frmr1 is set
		/// only on the supported-device path of FormTP_Load.
		/// </summary>
		public void SetThrottleProfileValues(byte[] userTPvals, int currentTP)
		{
			
			
			frmr1.SetThrottleProfileValues(userTPvals, currentTP);
			
		}


		/// <summary>
		/// Returns the first four characters of the device string and stores the whole string in
		/// strEscAndVersion.
		/// </summary>
		private string ExtractESCType()
		{
			strEscAndVersion = _commDev.GetBootloaderVersion();
			string strEscAndVersionTmp = strEscAndVersion.ToString();
			// Remove(4,3) drops characters 4 to 6, so any characters after the seventh stay
			// attached to the type; for example "ABCD1234" gives "ABCD4".
			string strESCType = strEscAndVersionTmp.Remove(4,3);

			return strESCType;

		}

		private string ExtractCurrentVersion()
		{
			string strCurrentESCVersion, strCurrentESCVersionTmp;
			strCurrentESCVersionTmp = _commDev.GetBootloaderVersion();
			strCurrentESCVersion = strCurrentESCVersionTmp.ToString();
			// Keeps everything after the first four characters, so "ABCD123" yields "123" for the
			// numeric check in FormTP_Load.
			strCurrentESCVersion = strCurrentESCVersion.Remove(0,4);

			
			
			
			return strCurrentESCVersion;
		}
		
		#endregion
		
		#region "Skins Setting / Resetting"
		
		/// <summary>
		/// Applies the skin file in the skf folder beside the executable; there is no try here, so
		/// a missing file or a SkinCrafter error reaches the caller.
		/// </summary>
		private void LoadGUISkins()
		{

			//Load The Mechanics Visual State - Present In ./skf/Mechanics.skf
			String driverPath = Application.StartupPath;
			String mainSkinFile = driverPath + @"\skf\Mechanics.skf";

			// The static Init runs before every new SkinCrafter instance, followed by license
			// set-up, decoration off, file load and apply, in that order.
			DMSoft.SkinCrafter.Init();
			
			//Intialize The Skins and Set The Skin file
			SkinOb = new DMSoft.SkinCrafter();
			SkinOb.InitLicenKeys("Jane Doe", "", "licensee@mail.example", "SKINCRAFTER_LICENSE_KEY");
			SkinOb.InitDecoration(false);
			SkinOb.LoadSkinFromFile(mainSkinFile);
			SkinOb.ApplySkin();

		}

		/// <summary>
		/// Same sequence as LoadGUISkins but with the main application skin file; errors are caught
		/// and only written to debug output.
		/// </summary>
		private void ReloadCorrectSkin()
		{
			try
			{
				//Extract Hotwire.Exe's Default Visual State - Present In ./skf/hw.skf
				string driverPath = Application.StartupPath;
				string mainSkinFile = driverPath + @"\skf\hw.skf";

				DMSoft.SkinCrafter.Init();
			
				//Intialize The Skins and Set The Skin file
				SkinOb = new DMSoft.SkinCrafter();
				SkinOb.InitLicenKeys("Jane Doe", "", "licensee@mail.example", "SKINCRAFTER_LICENSE_KEY");
				SkinOb.InitDecoration(false);
				SkinOb.LoadSkinFromFile(mainSkinFile);
				SkinOb.ApplySkin();
			}catch
			{
				System.Diagnostics.Debug.WriteLine("Trouble exiting Custom TP");
			
			}
		}
		
		/// <summary>
		/// If called from a worker thread, the delegate runs on the form's UI thread through
		/// Invoke, which blocks until it finishes; otherwise it runs directly.
		/// </summary>
		private void MaybeInvoke(MethodInvoker m) 
		{ 
			if (this.InvokeRequired) 
				this.Invoke(m); 
			else 
				m(); 
		} 
		
		#endregion

		#region "Throttle Profile Functions"

		/// <summary>
		/// Method That Works to Create the Page that houses the custom throttle profile. 
		/// </summary>
		/// <param name="currentThrottleProfile">current profile selected</param>
		public void CreateThrottleProfilePage(int currentThrottleProfile)
		{


			//Check For Invalid Throttle Profiles
			if(currentThrottleProfile <= 0 || currentThrottleProfile >= 8)
			{
				//Set Default Profile If Profile Was Not Initialized Properly
				selectedThrottleProfile = 3;
			}

			// A new list is created on every call, so earlier drag controls are no longer tracked
			// for disposal on close.
			_currentComponents = new ArrayList();
			// The editor is sized from the Curves page, which ReSizeWindowAndControls has already
			// stretched to the screen.
			SettingComponentDrag comp = SettingComponentDrag.GetComponent(tabPageTP.Size.Height, tabPageTP.Size.Width, _stateMgr, userThrottleProfileValues, selectedThrottleProfile);
			_currentComponents.Add( comp );
			tabPageTP.Controls.Add( comp );
		}

		#endregion


		#region "Dispose and Initalzie Components "
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		
		#endregion
		
		/// <summary>
		/// Uses full primary-screen bounds, not the working area or the form's own size; on a
		/// 1920x1080 screen, with zero margins, the tab control and page both become 1920x1080.
		/// </summary>
		public void ReSizeWindowAndControls()
		{
			windowW = Screen.PrimaryScreen.Bounds.Width;
			windowH = Screen.PrimaryScreen.Bounds.Height;
			Debug.WriteLine("Window Size is: " +windowW +"W" +windowH +"H");
			
			tabControlThrottleCurve.Width = windowW - TabControlMarginW;
			tabControlThrottleCurve.Height = windowH - TabControlMarginH; 
			Debug.WriteLine("Tab Control Size is: " +tabControlThrottleCurve.Width +"W" +tabControlThrottleCurve.Height +"H");
		

			tabPageTP.Width = tabControlThrottleCurve.Width - TabPageMarginW;
			tabPageTP.Height = tabControlThrottleCurve.Height - TabPageMarginH;
			Debug.WriteLine("Initial Tab Page Size is: " +tabPageTP.Width +"W" +tabPageTP.Height +"H");
			
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTP));
			this.tabPageTP = new System.Windows.Forms.TabPage();
			this.tabPageTiming = new System.Windows.Forms.TabPage();
			this.panelTiming = new System.Windows.Forms.Panel();
			this.checkBoxSpecMode = new System.Windows.Forms.CheckBox();
			this.checkBoxSensoredOnly = new System.Windows.Forms.CheckBox();
			this.checkBoxDualDriveMode = new System.Windows.Forms.CheckBox();
			this.checkBoxRX8sensored = new System.Windows.Forms.CheckBox();
			this.groupBoxTiming = new System.Windows.Forms.GroupBox();
			this.trackBarTimingProfile = new System.Windows.Forms.TrackBar();
			this.upbuttonTimingAdvance = new System.Windows.Forms.Button();
			this.upbuttonTimingProfile = new System.Windows.Forms.Button();
			this.labelTimingProfileLED = new System.Windows.Forms.Label();
			this.downbuttonTimingAdvance = new System.Windows.Forms.Button();
			this.trackBarTimingAdvance = new System.Windows.Forms.TrackBar();
			this.labelTimingProfile = new System.Windows.Forms.Label();
			this.labelTimingAdvance = new System.Windows.Forms.Label();
			this.downbuttonTimingProfile = new System.Windows.Forms.Button();
			this.labelTimingAdvanceLED = new System.Windows.Forms.Label();
			this.groupBoxBoost = new System.Windows.Forms.GroupBox();
			this.labelStartRPM = new System.Windows.Forms.Label();
			this.buttonCalcRPM = new System.Windows.Forms.Button();
			this.listBoxStartRPM = new System.Windows.Forms.ListBox();
			this.trackBarBoost = new System.Windows.Forms.TrackBar();
			this.labelBoost = new System.Windows.Forms.Label();
			this.textBoxEndRPM = new System.Windows.Forms.TextBox();
			this.labelBoostLED = new System.Windows.Forms.Label();
			this.labelEndRPM = new System.Windows.Forms.Label();
			this.upbuttonBoost = new System.Windows.Forms.Button();
			this.downbuttonBoost = new System.Windows.Forms.Button();
			this.groupBoxTurbo = new System.Windows.Forms.GroupBox();
			this.trackBarTurboDual = new System.Windows.Forms.TrackBar();
			this.downbuttonTurboDual = new System.Windows.Forms.Button();
			this.labelTurboDual = new System.Windows.Forms.Label();
			this.labelTurboDualLED = new System.Windows.Forms.Label();
			this.upbuttonTurboDual = new System.Windows.Forms.Button();
			this.labelTurboControls = new System.Windows.Forms.Label();
			this.numericUpDownTurboRamp = new System.Windows.Forms.NumericUpDown();
			this.labelTurboRamp = new System.Windows.Forms.Label();
			this.numericUpDown3 = new System.Windows.Forms.NumericUpDown();
			this.labelTurboDelay = new System.Windows.Forms.Label();
			this.numericUpDownTurboDecay = new System.Windows.Forms.NumericUpDown();
			this.labelTurboDecay = new System.Windows.Forms.Label();
			this.trackBarTurboBoost = new System.Windows.Forms.TrackBar();
			this.downbuttonTurbo = new System.Windows.Forms.Button();
			this.labelTurboBoost = new System.Windows.Forms.Label();
			this.labelTurboBoostLED = new System.Windows.Forms.Label();
			this.upbuttonTurbo = new System.Windows.Forms.Button();
			this.labelTimingPanelDisabled = new System.Windows.Forms.Label();
			this.tabPageThrott = new System.Windows.Forms.TabPage();
			this.panelThrottle = new System.Windows.Forms.Panel();
			this.downbuttonLaunchPower = new System.Windows.Forms.Button();
			this.upbuttonLaunchPower = new System.Windows.Forms.Button();
			this.labelLaunchPower = new System.Windows.Forms.Label();
			this.labelLEDLaunchPower = new System.Windows.Forms.Label();
			this.trackBarLaunchPower = new System.Windows.Forms.TrackBar();
			this.upbuttonLaunch277 = new System.Windows.Forms.Button();
			this.downbuttonLaunch277 = new System.Windows.Forms.Button();
			this.labelLaunch277 = new System.Windows.Forms.Label();
			this.labelLEDLaunch277 = new System.Windows.Forms.Label();
			this.trackBarLaunch277 = new System.Windows.Forms.TrackBar();
			this.downbuttonPower277 = new System.Windows.Forms.Button();
			this.upbuttonPower277 = new System.Windows.Forms.Button();
			this.labelLEDPower277 = new System.Windows.Forms.Label();
			this.labelPower277 = new System.Windows.Forms.Label();
			this.trackBarPower277 = new System.Windows.Forms.TrackBar();
			this.downbutton3 = new System.Windows.Forms.Button();
			this.upbuttonMaxPowerIncrement = new System.Windows.Forms.Button();
			this.downbuttonMaxPowerIncrement = new System.Windows.Forms.Button();
			this.downbuttonThrottleMinimum = new System.Windows.Forms.Button();
			this.upbuttonThrottleMinimum = new System.Windows.Forms.Button();
			this.downbutton4 = new System.Windows.Forms.Button();
			this.upbutton4 = new System.Windows.Forms.Button();
			this.upbutton3 = new System.Windows.Forms.Button();
			this.downbutton6 = new System.Windows.Forms.Button();
			this.upbutton6 = new System.Windows.Forms.Button();
			this.downbutton2 = new System.Windows.Forms.Button();
			this.upbutton2 = new System.Windows.Forms.Button();
			this.numericUpDownReverseDelay = new System.Windows.Forms.NumericUpDown();
			this.labelReverseDelay = new System.Windows.Forms.Label();
			this.comboBoxThrottleFrequency = new System.Windows.Forms.ComboBox();
			this.textBoxMaxPowerIncrement = new System.Windows.Forms.TextBox();
			this.labelMaxPowerIncrement = new System.Windows.Forms.Label();
			this.throttleFrequencyTextBox = new System.Windows.Forms.TextBox();
			this.labelMaxPowerIncrementLED = new System.Windows.Forms.Label();
			this.labelThrottleFrequency = new System.Windows.Forms.Label();
			this.trackBarMaxPowerIncrement = new System.Windows.Forms.TrackBar();
			this.labelThrottleMinimum = new System.Windows.Forms.Label();
			this.labelThrottleMinimumLED = new System.Windows.Forms.Label();
			this.trackBarThrottleMinimum = new System.Windows.Forms.TrackBar();
			this.labelThrottleProfile = new System.Windows.Forms.Label();
			this.labelThrottleProfileLED = new System.Windows.Forms.Label();
			this.trackBarThrottleProfile = new System.Windows.Forms.TrackBar();
			this.trackBarReverseStrength = new System.Windows.Forms.TrackBar();
			this.labelReverseStrengthLED = new System.Windows.Forms.Label();
			this.labelReverseStrength = new System.Windows.Forms.Label();
			this.labelCurrentLimitLED = new System.Windows.Forms.Label();
			this.labelCurrentLimit = new System.Windows.Forms.Label();
			this.trackBarCurrentLimit = new System.Windows.Forms.TrackBar();
			this.labelNeutralWidthLED = new System.Windows.Forms.Label();
			this.trackBarNeutralWidth = new System.Windows.Forms.TrackBar();
			this.labelNeutralWidth = new System.Windows.Forms.Label();
			this.tabControlThrottleCurve = new System.Windows.Forms.TabControl();
			this.tabPageTiming.SuspendLayout();
			this.panelTiming.SuspendLayout();
			this.groupBoxTiming.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarTimingProfile)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarTimingAdvance)).BeginInit();
			this.groupBoxBoost.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarBoost)).BeginInit();
			this.groupBoxTurbo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarTurboDual)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownTurboRamp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownTurboDecay)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarTurboBoost)).BeginInit();
			this.tabPageThrott.SuspendLayout();
			this.panelThrottle.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarLaunchPower)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarLaunch277)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarPower277)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownReverseDelay)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarMaxPowerIncrement)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarThrottleMinimum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarThrottleProfile)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarReverseStrength)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarCurrentLimit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarNeutralWidth)).BeginInit();
			this.tabControlThrottleCurve.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabPageTP
			// 
			this.tabPageTP.BackColor = System.Drawing.Color.Black;
			this.tabPageTP.Location = new System.Drawing.Point(4, 22);
			this.tabPageTP.Name = "tabPageTP";
			this.tabPageTP.Size = new System.Drawing.Size(932, 574);
			this.tabPageTP.TabIndex = 7;
			this.tabPageTP.Text = "Curves";
			// 
			// tabPageTiming
			// 
			this.tabPageTiming.BackColor = System.Drawing.Color.Black;
			this.tabPageTiming.Controls.Add(this.panelTiming);
			this.tabPageTiming.ForeColor = System.Drawing.Color.Transparent;
			this.tabPageTiming.Location = new System.Drawing.Point(4, 22);
			this.tabPageTiming.Name = "tabPageTiming";
			this.tabPageTiming.Size = new System.Drawing.Size(932, 574);
			this.tabPageTiming.TabIndex = 4;
			this.tabPageTiming.Text = "Timing";
			this.tabPageTiming.UseVisualStyleBackColor = true;
			// 
			// panelTiming
			// 
			this.panelTiming.BackColor = System.Drawing.Color.Black;
			this.panelTiming.Controls.Add(this.checkBoxSpecMode);
			this.panelTiming.Controls.Add(this.checkBoxSensoredOnly);
			this.panelTiming.Controls.Add(this.checkBoxDualDriveMode);
			this.panelTiming.Controls.Add(this.checkBoxRX8sensored);
			this.panelTiming.Controls.Add(this.groupBoxTiming);
			this.panelTiming.Controls.Add(this.groupBoxBoost);
			this.panelTiming.Controls.Add(this.groupBoxTurbo);
			this.panelTiming.Controls.Add(this.labelTimingPanelDisabled);
			this.panelTiming.Location = new System.Drawing.Point(0, 0);
			this.panelTiming.Name = "panelTiming";
			this.panelTiming.Size = new System.Drawing.Size(295, 275);
			this.panelTiming.TabIndex = 17;
			// 
			// checkBoxSpecMode
			// 
			this.checkBoxSpecMode.BackColor = System.Drawing.Color.Black;
			this.checkBoxSpecMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkBoxSpecMode.ForeColor = System.Drawing.Color.White;
			this.checkBoxSpecMode.Location = new System.Drawing.Point(170, 252);
			this.checkBoxSpecMode.Name = "checkBoxSpecMode";
			this.checkBoxSpecMode.Size = new System.Drawing.Size(121, 16);
			this.checkBoxSpecMode.TabIndex = 132;
			this.checkBoxSpecMode.TabStop = false;
			this.checkBoxSpecMode.Text = "Spec Motor Optimized";
			this.checkBoxSpecMode.UseVisualStyleBackColor = false;
			this.checkBoxSpecMode.Visible = false;
			// 
			// checkBoxSensoredOnly
			// 
			this.checkBoxSensoredOnly.BackColor = System.Drawing.Color.Silver;
			this.checkBoxSensoredOnly.Enabled = false;
			this.checkBoxSensoredOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkBoxSensoredOnly.ForeColor = System.Drawing.Color.White;
			this.checkBoxSensoredOnly.Location = new System.Drawing.Point(79, 251);
			this.checkBoxSensoredOnly.Name = "checkBoxSensoredOnly";
			this.checkBoxSensoredOnly.Size = new System.Drawing.Size(85, 16);
			this.checkBoxSensoredOnly.TabIndex = 131;
			this.checkBoxSensoredOnly.TabStop = false;
			this.checkBoxSensoredOnly.Text = "Sensored Only";
			this.checkBoxSensoredOnly.UseVisualStyleBackColor = false;
			this.checkBoxSensoredOnly.Visible = false;
			// 
			// checkBoxDualDriveMode
			// 
			this.checkBoxDualDriveMode.BackColor = System.Drawing.Color.Silver;
			this.checkBoxDualDriveMode.Checked = true;
			this.checkBoxDualDriveMode.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxDualDriveMode.Enabled = false;
			this.checkBoxDualDriveMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkBoxDualDriveMode.ForeColor = System.Drawing.Color.White;
			this.checkBoxDualDriveMode.Location = new System.Drawing.Point(3, 251);
			this.checkBoxDualDriveMode.Name = "checkBoxDualDriveMode";
			this.checkBoxDualDriveMode.Size = new System.Drawing.Size(70, 16);
			this.checkBoxDualDriveMode.TabIndex = 130;
			this.checkBoxDualDriveMode.TabStop = false;
			this.checkBoxDualDriveMode.Text = "Dual Mode";
			this.checkBoxDualDriveMode.UseVisualStyleBackColor = false;
			this.checkBoxDualDriveMode.Visible = false;
			// 
			// checkBoxRX8sensored
			// 
			this.checkBoxRX8sensored.BackColor = System.Drawing.Color.Red;
			this.checkBoxRX8sensored.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkBoxRX8sensored.BackgroundImage")));
			this.checkBoxRX8sensored.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkBoxRX8sensored.ForeColor = System.Drawing.Color.White;
			this.checkBoxRX8sensored.Location = new System.Drawing.Point(278, 252);
			this.checkBoxRX8sensored.Name = "checkBoxRX8sensored";
			this.checkBoxRX8sensored.Size = new System.Drawing.Size(42, 16);
			this.checkBoxRX8sensored.TabIndex = 129;
			this.checkBoxRX8sensored.TabStop = false;
			this.checkBoxRX8sensored.Text = "RX8";
			this.checkBoxRX8sensored.UseVisualStyleBackColor = false;
			this.checkBoxRX8sensored.Visible = false;
			// 
			// groupBoxTiming
			// 
			this.groupBoxTiming.Controls.Add(this.trackBarTimingProfile);
			this.groupBoxTiming.Controls.Add(this.upbuttonTimingAdvance);
			this.groupBoxTiming.Controls.Add(this.upbuttonTimingProfile);
			this.groupBoxTiming.Controls.Add(this.labelTimingProfileLED);
			this.groupBoxTiming.Controls.Add(this.downbuttonTimingAdvance);
			this.groupBoxTiming.Controls.Add(this.trackBarTimingAdvance);
			this.groupBoxTiming.Controls.Add(this.labelTimingProfile);
			this.groupBoxTiming.Controls.Add(this.labelTimingAdvance);
			this.groupBoxTiming.Controls.Add(this.downbuttonTimingProfile);
			this.groupBoxTiming.Controls.Add(this.labelTimingAdvanceLED);
			this.groupBoxTiming.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.groupBoxTiming.Location = new System.Drawing.Point(2, 3);
			this.groupBoxTiming.Name = "groupBoxTiming";
			this.groupBoxTiming.Size = new System.Drawing.Size(95, 242);
			this.groupBoxTiming.TabIndex = 128;
			this.groupBoxTiming.TabStop = false;
			this.groupBoxTiming.Text = "Timing";
			this.groupBoxTiming.Visible = false;
			// 
			// trackBarTimingProfile
			// 
			this.trackBarTimingProfile.LargeChange = 1;
			this.trackBarTimingProfile.Location = new System.Drawing.Point(4, 72);
			this.trackBarTimingProfile.Maximum = 7;
			this.trackBarTimingProfile.Minimum = 1;
			this.trackBarTimingProfile.Name = "trackBarTimingProfile";
			this.trackBarTimingProfile.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trackBarTimingProfile.Size = new System.Drawing.Size(45, 105);
			this.trackBarTimingProfile.SmallChange = 5;
			this.trackBarTimingProfile.TabIndex = 4;
			this.trackBarTimingProfile.Value = 1;
			this.trackBarTimingProfile.Visible = false;
			// 
			// upbuttonTimingAdvance
			// 
			this.upbuttonTimingAdvance.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.upbuttonTimingAdvance.ForeColor = System.Drawing.Color.Black;
			this.upbuttonTimingAdvance.Location = new System.Drawing.Point(50, 12);
			this.upbuttonTimingAdvance.Name = "upbuttonTimingAdvance";
			this.upbuttonTimingAdvance.Size = new System.Drawing.Size(32, 32);
			this.upbuttonTimingAdvance.TabIndex = 31;
			this.upbuttonTimingAdvance.TabStop = false;
			this.upbuttonTimingAdvance.Text = "^";
			this.upbuttonTimingAdvance.UseVisualStyleBackColor = true;
			// 
			// upbuttonTimingProfile
			// 
			this.upbuttonTimingProfile.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.upbuttonTimingProfile.ForeColor = System.Drawing.Color.Black;
			this.upbuttonTimingProfile.Location = new System.Drawing.Point(3, 12);
			this.upbuttonTimingProfile.Name = "upbuttonTimingProfile";
			this.upbuttonTimingProfile.Size = new System.Drawing.Size(32, 32);
			this.upbuttonTimingProfile.TabIndex = 125;
			this.upbuttonTimingProfile.TabStop = false;
			this.upbuttonTimingProfile.Text = "^";
			this.upbuttonTimingProfile.UseVisualStyleBackColor = true;
			this.upbuttonTimingProfile.Visible = false;
			// 
			// labelTimingProfileLED
			// 
			this.labelTimingProfileLED.BackColor = System.Drawing.Color.Black;
			this.labelTimingProfileLED.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelTimingProfileLED.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.labelTimingProfileLED.Location = new System.Drawing.Point(6, 49);
			this.labelTimingProfileLED.Name = "labelTimingProfileLED";
			this.labelTimingProfileLED.Size = new System.Drawing.Size(32, 20);
			this.labelTimingProfileLED.TabIndex = 124;
			this.labelTimingProfileLED.Text = "PRO";
			this.labelTimingProfileLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelTimingProfileLED.Visible = false;
			// 
			// downbuttonTimingAdvance
			// 
			this.downbuttonTimingAdvance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.downbuttonTimingAdvance.ForeColor = System.Drawing.Color.Black;
			this.downbuttonTimingAdvance.Location = new System.Drawing.Point(50, 205);
			this.downbuttonTimingAdvance.Name = "downbuttonTimingAdvance";
			this.downbuttonTimingAdvance.Size = new System.Drawing.Size(32, 32);
			this.downbuttonTimingAdvance.TabIndex = 27;
			this.downbuttonTimingAdvance.TabStop = false;
			this.downbuttonTimingAdvance.Text = "v";
			this.downbuttonTimingAdvance.UseVisualStyleBackColor = true;
			// 
			// trackBarTimingAdvance
			// 
			this.trackBarTimingAdvance.Location = new System.Drawing.Point(49, 72);
			this.trackBarTimingAdvance.Maximum = 30;
			this.trackBarTimingAdvance.Name = "trackBarTimingAdvance";
			this.trackBarTimingAdvance.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trackBarTimingAdvance.Size = new System.Drawing.Size(45, 105);
			this.trackBarTimingAdvance.SmallChange = 5;
			this.trackBarTimingAdvance.TabIndex = 1;
			this.trackBarTimingAdvance.TickFrequency = 3;
			// 
			// labelTimingProfile
			// 
			this.labelTimingProfile.AutoSize = true;
			this.labelTimingProfile.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelTimingProfile.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.labelTimingProfile.Location = new System.Drawing.Point(6, 175);
			this.labelTimingProfile.Name = "labelTimingProfile";
			this.labelTimingProfile.Size = new System.Drawing.Size(32, 24);
			this.labelTimingProfile.TabIndex = 127;
			this.labelTimingProfile.Text = "Timing\r\nProfile";
			this.labelTimingProfile.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelTimingProfile.Visible = false;
			// 
			// labelTimingAdvance
			// 
			this.labelTimingAdvance.AutoSize = true;
			this.labelTimingAdvance.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelTimingAdvance.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.labelTimingAdvance.Location = new System.Drawing.Point(47, 176);
			this.labelTimingAdvance.Name = "labelTimingAdvance";
			this.labelTimingAdvance.Size = new System.Drawing.Size(43, 24);
			this.labelTimingAdvance.TabIndex = 14;
			this.labelTimingAdvance.Text = "Timing\r\nAdvance";
			this.labelTimingAdvance.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// downbuttonTimingProfile
			// 
			this.downbuttonTimingProfile.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.downbuttonTimingProfile.ForeColor = System.Drawing.Color.Black;
			this.downbuttonTimingProfile.Location = new System.Drawing.Point(3, 205);
			this.downbuttonTimingProfile.Name = "downbuttonTimingProfile";
			this.downbuttonTimingProfile.Size = new System.Drawing.Size(32, 32);
			this.downbuttonTimingProfile.TabIndex = 126;
			this.downbuttonTimingProfile.TabStop = false;
			this.downbuttonTimingProfile.Text = "v";
			this.downbuttonTimingProfile.UseVisualStyleBackColor = true;
			this.downbuttonTimingProfile.Visible = false;
			// 
			// labelTimingAdvanceLED
			// 
			this.labelTimingAdvanceLED.BackColor = System.Drawing.Color.Black;
			this.labelTimingAdvanceLED.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelTimingAdvanceLED.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.labelTimingAdvanceLED.Location = new System.Drawing.Point(52, 48);
			this.labelTimingAdvanceLED.Name = "labelTimingAdvanceLED";
			this.labelTimingAdvanceLED.Size = new System.Drawing.Size(32, 20);
			this.labelTimingAdvanceLED.TabIndex = 20;
			this.labelTimingAdvanceLED.Text = "TA";
			this.labelTimingAdvanceLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// groupBoxBoost
			// 
			this.groupBoxBoost.Controls.Add(this.labelStartRPM);
			this.groupBoxBoost.Controls.Add(this.buttonCalcRPM);
			this.groupBoxBoost.Controls.Add(this.listBoxStartRPM);
			this.groupBoxBoost.Controls.Add(this.trackBarBoost);
			this.groupBoxBoost.Controls.Add(this.labelBoost);
			this.groupBoxBoost.Controls.Add(this.textBoxEndRPM);
			this.groupBoxBoost.Controls.Add(this.labelBoostLED);
			this.groupBoxBoost.Controls.Add(this.labelEndRPM);
			this.groupBoxBoost.Controls.Add(this.upbuttonBoost);
			this.groupBoxBoost.Controls.Add(this.downbuttonBoost);
			this.groupBoxBoost.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.groupBoxBoost.Location = new System.Drawing.Point(96, 3);
			this.groupBoxBoost.Name = "groupBoxBoost";
			this.groupBoxBoost.Size = new System.Drawing.Size(109, 242);
			this.groupBoxBoost.TabIndex = 114;
			this.groupBoxBoost.TabStop = false;
			this.groupBoxBoost.Text = "Boost";
			this.groupBoxBoost.Visible = false;
			// 
			// labelStartRPM
			// 
			this.labelStartRPM.AutoSize = true;
			this.labelStartRPM.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelStartRPM.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.labelStartRPM.Location = new System.Drawing.Point(55, 78);
			this.labelStartRPM.Name = "labelStartRPM";
			this.labelStartRPM.Size = new System.Drawing.Size(49, 12);
			this.labelStartRPM.TabIndex = 99;
			this.labelStartRPM.Text = "Start RPM";
			this.labelStartRPM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelStartRPM.Visible = false;
			// 
			// buttonCalcRPM
			// 
			this.buttonCalcRPM.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.buttonCalcRPM.ForeColor = System.Drawing.SystemColors.ControlText;
			this.buttonCalcRPM.Location = new System.Drawing.Point(49, 43);
			this.buttonCalcRPM.Name = "buttonCalcRPM";
			this.buttonCalcRPM.Size = new System.Drawing.Size(59, 33);
			this.buttonCalcRPM.TabIndex = 4;
			this.buttonCalcRPM.TabStop = false;
			this.buttonCalcRPM.Text = "Calc RPM";
			this.buttonCalcRPM.UseVisualStyleBackColor = true;
			this.buttonCalcRPM.Visible = false;
			// 
			// listBoxStartRPM
			// 
			this.listBoxStartRPM.BackColor = System.Drawing.Color.Black;
			this.listBoxStartRPM.ForeColor = System.Drawing.Color.Transparent;
			this.listBoxStartRPM.FormattingEnabled = true;
			this.listBoxStartRPM.Location = new System.Drawing.Point(51, 91);
			this.listBoxStartRPM.Name = "listBoxStartRPM";
			this.listBoxStartRPM.Size = new System.Drawing.Size(57, 147);
			this.listBoxStartRPM.TabIndex = 5;
			this.listBoxStartRPM.TabStop = false;
			this.listBoxStartRPM.Visible = false;
			// 
			// trackBarBoost
			// 
			this.trackBarBoost.Location = new System.Drawing.Point(5, 73);
			this.trackBarBoost.Maximum = 60;
			this.trackBarBoost.Name = "trackBarBoost";
			this.trackBarBoost.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trackBarBoost.Size = new System.Drawing.Size(45, 105);
			this.trackBarBoost.SmallChange = 5;
			this.trackBarBoost.TabIndex = 2;
			this.trackBarBoost.TickFrequency = 5;
			this.trackBarBoost.Visible = false;
			// 
			// labelBoost
			// 
			this.labelBoost.AutoSize = true;
			this.labelBoost.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelBoost.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.labelBoost.Location = new System.Drawing.Point(7, 176);
			this.labelBoost.Name = "labelBoost";
			this.labelBoost.Size = new System.Drawing.Size(32, 24);
			this.labelBoost.TabIndex = 69;
			this.labelBoost.Text = "Timing\r\nBoost";
			this.labelBoost.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelBoost.Visible = false;
			// 
			// textBoxEndRPM
			// 
			this.textBoxEndRPM.BackColor = System.Drawing.SystemColors.MenuText;
			this.textBoxEndRPM.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBoxEndRPM.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBoxEndRPM.ForeColor = System.Drawing.Color.Transparent;
			this.textBoxEndRPM.Location = new System.Drawing.Point(51, 24);
			this.textBoxEndRPM.MaxLength = 5;
			this.textBoxEndRPM.Name = "textBoxEndRPM";
			this.textBoxEndRPM.Size = new System.Drawing.Size(56, 13);
			this.textBoxEndRPM.TabIndex = 3;
			this.textBoxEndRPM.TabStop = false;
			this.textBoxEndRPM.Visible = false;
			this.textBoxEndRPM.WordWrap = false;
			// 
			// labelBoostLED
			// 
			this.labelBoostLED.BackColor = System.Drawing.Color.Black;
			this.labelBoostLED.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelBoostLED.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.labelBoostLED.Location = new System.Drawing.Point(3, 48);
			this.labelBoostLED.Name = "labelBoostLED";
			this.labelBoostLED.Size = new System.Drawing.Size(32, 20);
			this.labelBoostLED.TabIndex = 70;
			this.labelBoostLED.Text = "BST";
			this.labelBoostLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelBoostLED.Visible = false;
			// 
			// labelEndRPM
			// 
			this.labelEndRPM.AutoSize = true;
			this.labelEndRPM.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelEndRPM.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.labelEndRPM.Location = new System.Drawing.Point(57, 9);
			this.labelEndRPM.Name = "labelEndRPM";
			this.labelEndRPM.Size = new System.Drawing.Size(45, 12);
			this.labelEndRPM.TabIndex = 65;
			this.labelEndRPM.Text = "End RPM";
			this.labelEndRPM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelEndRPM.Visible = false;
			// 
			// upbuttonBoost
			// 
			this.upbuttonBoost.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.upbuttonBoost.ForeColor = System.Drawing.Color.Black;
			this.upbuttonBoost.Location = new System.Drawing.Point(6, 12);
			this.upbuttonBoost.Name = "upbuttonBoost";
			this.upbuttonBoost.Size = new System.Drawing.Size(32, 32);
			this.upbuttonBoost.TabIndex = 72;
			this.upbuttonBoost.TabStop = false;
			this.upbuttonBoost.Text = "^";
			this.upbuttonBoost.UseVisualStyleBackColor = true;
			this.upbuttonBoost.Visible = false;
			// 
			// downbuttonBoost
			// 
			this.downbuttonBoost.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.downbuttonBoost.ForeColor = System.Drawing.Color.Black;
			this.downbuttonBoost.Location = new System.Drawing.Point(7, 205);
			this.downbuttonBoost.Name = "downbuttonBoost";
			this.downbuttonBoost.Size = new System.Drawing.Size(32, 32);
			this.downbuttonBoost.TabIndex = 71;
			this.downbuttonBoost.TabStop = false;
			this.downbuttonBoost.Text = "v";
			this.downbuttonBoost.UseVisualStyleBackColor = true;
			this.downbuttonBoost.Visible = false;
			// 
			// groupBoxTurbo
			// 
			this.groupBoxTurbo.Controls.Add(this.trackBarTurboDual);
			this.groupBoxTurbo.Controls.Add(this.downbuttonTurboDual);
			this.groupBoxTurbo.Controls.Add(this.labelTurboDual);
			this.groupBoxTurbo.Controls.Add(this.labelTurboDualLED);
			this.groupBoxTurbo.Controls.Add(this.upbuttonTurboDual);
			this.groupBoxTurbo.Controls.Add(this.labelTurboControls);
			this.groupBoxTurbo.Controls.Add(this.numericUpDownTurboRamp);
			this.groupBoxTurbo.Controls.Add(this.labelTurboRamp);
			this.groupBoxTurbo.Controls.Add(this.numericUpDown3);
			this.groupBoxTurbo.Controls.Add(this.labelTurboDelay);
			this.groupBoxTurbo.Controls.Add(this.numericUpDownTurboDecay);
			this.groupBoxTurbo.Controls.Add(this.labelTurboDecay);
			this.groupBoxTurbo.Controls.Add(this.trackBarTurboBoost);
			this.groupBoxTurbo.Controls.Add(this.downbuttonTurbo);
			this.groupBoxTurbo.Controls.Add(this.labelTurboBoost);
			this.groupBoxTurbo.Controls.Add(this.labelTurboBoostLED);
			this.groupBoxTurbo.Controls.Add(this.upbuttonTurbo);
			this.groupBoxTurbo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.groupBoxTurbo.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.groupBoxTurbo.Location = new System.Drawing.Point(204, 3);
			this.groupBoxTurbo.Name = "groupBoxTurbo";
			this.groupBoxTurbo.Size = new System.Drawing.Size(91, 242);
			this.groupBoxTurbo.TabIndex = 113;
			this.groupBoxTurbo.TabStop = false;
			this.groupBoxTurbo.Text = "Turbo";
			this.groupBoxTurbo.Visible = false;
			// 
			// trackBarTurboDual
			// 
			this.trackBarTurboDual.LargeChange = 1;
			this.trackBarTurboDual.Location = new System.Drawing.Point(5, 72);
			this.trackBarTurboDual.Maximum = 30;
			this.trackBarTurboDual.Name = "trackBarTurboDual";
			this.trackBarTurboDual.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trackBarTurboDual.Size = new System.Drawing.Size(45, 105);
			this.trackBarTurboDual.SmallChange = 5;
			this.trackBarTurboDual.TabIndex = 113;
			this.trackBarTurboDual.TickFrequency = 5;
			this.trackBarTurboDual.Visible = false;
			// 
			// downbuttonTurboDual
			// 
			this.downbuttonTurboDual.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.downbuttonTurboDual.ForeColor = System.Drawing.Color.Black;
			this.downbuttonTurboDual.Location = new System.Drawing.Point(5, 204);
			this.downbuttonTurboDual.Name = "downbuttonTurboDual";
			this.downbuttonTurboDual.Size = new System.Drawing.Size(32, 32);
			this.downbuttonTurboDual.TabIndex = 116;
			this.downbuttonTurboDual.TabStop = false;
			this.downbuttonTurboDual.Text = "v";
			this.downbuttonTurboDual.UseVisualStyleBackColor = true;
			this.downbuttonTurboDual.Visible = false;
			// 
			// labelTurboDual
			// 
			this.labelTurboDual.AutoSize = true;
			this.labelTurboDual.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelTurboDual.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.labelTurboDual.Location = new System.Drawing.Point(7, 181);
			this.labelTurboDual.Name = "labelTurboDual";
			this.labelTurboDual.Size = new System.Drawing.Size(28, 12);
			this.labelTurboDual.TabIndex = 117;
			this.labelTurboDual.Text = "Turbo";
			this.labelTurboDual.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelTurboDual.Visible = false;
			// 
			// labelTurboDualLED
			// 
			this.labelTurboDualLED.BackColor = System.Drawing.Color.Black;
			this.labelTurboDualLED.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelTurboDualLED.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.labelTurboDualLED.Location = new System.Drawing.Point(3, 47);
			this.labelTurboDualLED.Name = "labelTurboDualLED";
			this.labelTurboDualLED.Size = new System.Drawing.Size(32, 20);
			this.labelTurboDualLED.TabIndex = 114;
			this.labelTurboDualLED.Text = "TD";
			this.labelTurboDualLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelTurboDualLED.Visible = false;
			// 
			// upbuttonTurboDual
			// 
			this.upbuttonTurboDual.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.upbuttonTurboDual.ForeColor = System.Drawing.Color.Black;
			this.upbuttonTurboDual.Location = new System.Drawing.Point(5, 11);
			this.upbuttonTurboDual.Name = "upbuttonTurboDual";
			this.upbuttonTurboDual.Size = new System.Drawing.Size(32, 32);
			this.upbuttonTurboDual.TabIndex = 115;
			this.upbuttonTurboDual.TabStop = false;
			this.upbuttonTurboDual.Text = "^";
			this.upbuttonTurboDual.UseVisualStyleBackColor = true;
			this.upbuttonTurboDual.Visible = false;
			// 
			// labelTurboControls
			// 
			this.labelTurboControls.AutoSize = true;
			this.labelTurboControls.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelTurboControls.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.labelTurboControls.Location = new System.Drawing.Point(49, 199);
			this.labelTurboControls.Name = "labelTurboControls";
			this.labelTurboControls.Size = new System.Drawing.Size(41, 36);
			this.labelTurboControls.TabIndex = 112;
			this.labelTurboControls.Text = "Turbo\r\nControls\r\nDisabled";
			this.labelTurboControls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelTurboControls.Visible = false;
			// 
			// numericUpDownTurboRamp
			// 
			this.numericUpDownTurboRamp.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.numericUpDownTurboRamp.DecimalPlaces = 1;
			this.numericUpDownTurboRamp.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numericUpDownTurboRamp.Location = new System.Drawing.Point(52, 113);
			this.numericUpDownTurboRamp.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.numericUpDownTurboRamp.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericUpDownTurboRamp.Name = "numericUpDownTurboRamp";
			this.numericUpDownTurboRamp.ReadOnly = true;
			this.numericUpDownTurboRamp.Size = new System.Drawing.Size(35, 14);
			this.numericUpDownTurboRamp.TabIndex = 108;
			this.numericUpDownTurboRamp.TabStop = false;
			this.numericUpDownTurboRamp.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
			this.numericUpDownTurboRamp.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericUpDownTurboRamp.Visible = false;
			// 
			// labelTurboRamp
			// 
			this.labelTurboRamp.AutoSize = true;
			this.labelTurboRamp.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelTurboRamp.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.labelTurboRamp.Location = new System.Drawing.Point(54, 84);
			this.labelTurboRamp.Name = "labelTurboRamp";
			this.labelTurboRamp.Size = new System.Drawing.Size(30, 24);
			this.labelTurboRamp.TabIndex = 109;
			this.labelTurboRamp.Text = "Turbo\r\nRamp";
			this.labelTurboRamp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelTurboRamp.Visible = false;
			// 
			// numericUpDown3
			// 
			this.numericUpDown3.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.numericUpDown3.DecimalPlaces = 2;
			this.numericUpDown3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numericUpDown3.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
			this.numericUpDown3.Location = new System.Drawing.Point(52, 53);
			this.numericUpDown3.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            65536});
			this.numericUpDown3.Name = "numericUpDown3";
			this.numericUpDown3.ReadOnly = true;
			this.numericUpDown3.Size = new System.Drawing.Size(35, 14);
			this.numericUpDown3.TabIndex = 106;
			this.numericUpDown3.TabStop = false;
			this.numericUpDown3.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
			this.numericUpDown3.Value = new decimal(new int[] {
            5,
            0,
            0,
            65536});
			this.numericUpDown3.Visible = false;
			// 
			// labelTurboDelay
			// 
			this.labelTurboDelay.AutoSize = true;
			this.labelTurboDelay.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelTurboDelay.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.labelTurboDelay.Location = new System.Drawing.Point(55, 24);
			this.labelTurboDelay.Name = "labelTurboDelay";
			this.labelTurboDelay.Size = new System.Drawing.Size(29, 24);
			this.labelTurboDelay.TabIndex = 107;
			this.labelTurboDelay.Text = "Turbo\r\nDelay";
			this.labelTurboDelay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelTurboDelay.Visible = false;
			// 
			// numericUpDownTurboDecay
			// 
			this.numericUpDownTurboDecay.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.numericUpDownTurboDecay.DecimalPlaces = 1;
			this.numericUpDownTurboDecay.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numericUpDownTurboDecay.Location = new System.Drawing.Point(53, 170);
			this.numericUpDownTurboDecay.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.numericUpDownTurboDecay.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericUpDownTurboDecay.Name = "numericUpDownTurboDecay";
			this.numericUpDownTurboDecay.ReadOnly = true;
			this.numericUpDownTurboDecay.Size = new System.Drawing.Size(35, 14);
			this.numericUpDownTurboDecay.TabIndex = 110;
			this.numericUpDownTurboDecay.TabStop = false;
			this.numericUpDownTurboDecay.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
			this.numericUpDownTurboDecay.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericUpDownTurboDecay.Visible = false;
			// 
			// labelTurboDecay
			// 
			this.labelTurboDecay.AutoSize = true;
			this.labelTurboDecay.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelTurboDecay.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.labelTurboDecay.Location = new System.Drawing.Point(53, 142);
			this.labelTurboDecay.Name = "labelTurboDecay";
			this.labelTurboDecay.Size = new System.Drawing.Size(32, 24);
			this.labelTurboDecay.TabIndex = 111;
			this.labelTurboDecay.Text = "Turbo\r\nDecay";
			this.labelTurboDecay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelTurboDecay.Visible = false;
			// 
			// trackBarTurboBoost
			// 
			this.trackBarTurboBoost.LargeChange = 1;
			this.trackBarTurboBoost.Location = new System.Drawing.Point(5, 72);
			this.trackBarTurboBoost.Maximum = 60;
			this.trackBarTurboBoost.Name = "trackBarTurboBoost";
			this.trackBarTurboBoost.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trackBarTurboBoost.Size = new System.Drawing.Size(45, 105);
			this.trackBarTurboBoost.SmallChange = 5;
			this.trackBarTurboBoost.TabIndex = 3;
			this.trackBarTurboBoost.TickFrequency = 5;
			this.trackBarTurboBoost.Visible = false;
			// 
			// downbuttonTurbo
			// 
			this.downbuttonTurbo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.downbuttonTurbo.ForeColor = System.Drawing.Color.Black;
			this.downbuttonTurbo.Location = new System.Drawing.Point(4, 205);
			this.downbuttonTurbo.Name = "downbuttonTurbo";
			this.downbuttonTurbo.Size = new System.Drawing.Size(32, 32);
			this.downbuttonTurbo.TabIndex = 104;
			this.downbuttonTurbo.TabStop = false;
			this.downbuttonTurbo.Text = "v";
			this.downbuttonTurbo.UseVisualStyleBackColor = true;
			this.downbuttonTurbo.Visible = false;
			// 
			// labelTurboBoost
			// 
			this.labelTurboBoost.AutoSize = true;
			this.labelTurboBoost.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelTurboBoost.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.labelTurboBoost.Location = new System.Drawing.Point(6, 182);
			this.labelTurboBoost.Name = "labelTurboBoost";
			this.labelTurboBoost.Size = new System.Drawing.Size(28, 12);
			this.labelTurboBoost.TabIndex = 105;
			this.labelTurboBoost.Text = "Turbo";
			this.labelTurboBoost.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelTurboBoost.Visible = false;
			// 
			// labelTurboBoostLED
			// 
			this.labelTurboBoostLED.BackColor = System.Drawing.Color.Black;
			this.labelTurboBoostLED.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelTurboBoostLED.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.labelTurboBoostLED.Location = new System.Drawing.Point(2, 48);
			this.labelTurboBoostLED.Name = "labelTurboBoostLED";
			this.labelTurboBoostLED.Size = new System.Drawing.Size(32, 20);
			this.labelTurboBoostLED.TabIndex = 102;
			this.labelTurboBoostLED.Text = "TB";
			this.labelTurboBoostLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelTurboBoostLED.Visible = false;
			// 
			// upbuttonTurbo
			// 
			this.upbuttonTurbo.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.upbuttonTurbo.ForeColor = System.Drawing.Color.Black;
			this.upbuttonTurbo.Location = new System.Drawing.Point(4, 12);
			this.upbuttonTurbo.Name = "upbuttonTurbo";
			this.upbuttonTurbo.Size = new System.Drawing.Size(32, 32);
			this.upbuttonTurbo.TabIndex = 103;
			this.upbuttonTurbo.TabStop = false;
			this.upbuttonTurbo.Text = "^";
			this.upbuttonTurbo.UseVisualStyleBackColor = true;
			this.upbuttonTurbo.Visible = false;
			// 
			// labelTimingPanelDisabled
			// 
			this.labelTimingPanelDisabled.AutoSize = true;
			this.labelTimingPanelDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelTimingPanelDisabled.ForeColor = System.Drawing.Color.Red;
			this.labelTimingPanelDisabled.Location = new System.Drawing.Point(27, 253);
			this.labelTimingPanelDisabled.Name = "labelTimingPanelDisabled";
			this.labelTimingPanelDisabled.Size = new System.Drawing.Size(243, 13);
			this.labelTimingPanelDisabled.TabIndex = 133;
			this.labelTimingPanelDisabled.Text = "Timing Controls are not available for this controller.";
			this.labelTimingPanelDisabled.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelTimingPanelDisabled.Visible = false;
			// 
			// tabPageThrott
			// 
			this.tabPageThrott.BackColor = System.Drawing.Color.Black;
			this.tabPageThrott.Controls.Add(this.panelThrottle);
			this.tabPageThrott.ForeColor = System.Drawing.Color.Transparent;
			this.tabPageThrott.Location = new System.Drawing.Point(4, 22);
			this.tabPageThrott.Name = "tabPageThrott";
			this.tabPageThrott.Size = new System.Drawing.Size(932, 574);
			this.tabPageThrott.TabIndex = 3;
			this.tabPageThrott.Text = "Throttle";
			this.tabPageThrott.UseVisualStyleBackColor = true;
			// 
			// panelThrottle
			// 
			this.panelThrottle.Controls.Add(this.downbuttonLaunchPower);
			this.panelThrottle.Controls.Add(this.upbuttonLaunchPower);
			this.panelThrottle.Controls.Add(this.labelLaunchPower);
			this.panelThrottle.Controls.Add(this.labelLEDLaunchPower);
			this.panelThrottle.Controls.Add(this.trackBarLaunchPower);
			this.panelThrottle.Controls.Add(this.upbuttonLaunch277);
			this.panelThrottle.Controls.Add(this.downbuttonLaunch277);
			this.panelThrottle.Controls.Add(this.labelLaunch277);
			this.panelThrottle.Controls.Add(this.labelLEDLaunch277);
			this.panelThrottle.Controls.Add(this.trackBarLaunch277);
			this.panelThrottle.Controls.Add(this.downbuttonPower277);
			this.panelThrottle.Controls.Add(this.upbuttonPower277);
			this.panelThrottle.Controls.Add(this.labelLEDPower277);
			this.panelThrottle.Controls.Add(this.labelPower277);
			this.panelThrottle.Controls.Add(this.trackBarPower277);
			this.panelThrottle.Controls.Add(this.downbutton3);
			this.panelThrottle.Controls.Add(this.upbuttonMaxPowerIncrement);
			this.panelThrottle.Controls.Add(this.downbuttonMaxPowerIncrement);
			this.panelThrottle.Controls.Add(this.downbuttonThrottleMinimum);
			this.panelThrottle.Controls.Add(this.upbuttonThrottleMinimum);
			this.panelThrottle.Controls.Add(this.downbutton4);
			this.panelThrottle.Controls.Add(this.upbutton4);
			this.panelThrottle.Controls.Add(this.upbutton3);
			this.panelThrottle.Controls.Add(this.downbutton6);
			this.panelThrottle.Controls.Add(this.upbutton6);
			this.panelThrottle.Controls.Add(this.downbutton2);
			this.panelThrottle.Controls.Add(this.upbutton2);
			this.panelThrottle.Controls.Add(this.numericUpDownReverseDelay);
			this.panelThrottle.Controls.Add(this.labelReverseDelay);
			this.panelThrottle.Controls.Add(this.comboBoxThrottleFrequency);
			this.panelThrottle.Controls.Add(this.textBoxMaxPowerIncrement);
			this.panelThrottle.Controls.Add(this.labelMaxPowerIncrement);
			this.panelThrottle.Controls.Add(this.throttleFrequencyTextBox);
			this.panelThrottle.Controls.Add(this.labelMaxPowerIncrementLED);
			this.panelThrottle.Controls.Add(this.labelThrottleFrequency);
			this.panelThrottle.Controls.Add(this.trackBarMaxPowerIncrement);
			this.panelThrottle.Controls.Add(this.labelThrottleMinimum);
			this.panelThrottle.Controls.Add(this.labelThrottleMinimumLED);
			this.panelThrottle.Controls.Add(this.trackBarThrottleMinimum);
			this.panelThrottle.Controls.Add(this.labelThrottleProfile);
			this.panelThrottle.Controls.Add(this.labelThrottleProfileLED);
			this.panelThrottle.Controls.Add(this.trackBarThrottleProfile);
			this.panelThrottle.Controls.Add(this.trackBarReverseStrength);
			this.panelThrottle.Controls.Add(this.labelReverseStrengthLED);
			this.panelThrottle.Controls.Add(this.labelReverseStrength);
			this.panelThrottle.Controls.Add(this.labelCurrentLimitLED);
			this.panelThrottle.Controls.Add(this.labelCurrentLimit);
			this.panelThrottle.Controls.Add(this.trackBarCurrentLimit);
			this.panelThrottle.Controls.Add(this.labelNeutralWidthLED);
			this.panelThrottle.Controls.Add(this.trackBarNeutralWidth);
			this.panelThrottle.Controls.Add(this.labelNeutralWidth);
			this.panelThrottle.ForeColor = System.Drawing.SystemColors.ControlText;
			this.panelThrottle.Location = new System.Drawing.Point(0, 0);
			this.panelThrottle.Name = "panelThrottle";
			this.panelThrottle.Size = new System.Drawing.Size(295, 275);
			this.panelThrottle.TabIndex = 4;
			// 
			// downbuttonLaunchPower
			// 
			this.downbuttonLaunchPower.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.downbuttonLaunchPower.ForeColor = System.Drawing.Color.Black;
			this.downbuttonLaunchPower.Location = new System.Drawing.Point(208, 205);
			this.downbuttonLaunchPower.Name = "downbuttonLaunchPower";
			this.downbuttonLaunchPower.Size = new System.Drawing.Size(32, 32);
			this.downbuttonLaunchPower.TabIndex = 131;
			this.downbuttonLaunchPower.TabStop = false;
			this.downbuttonLaunchPower.Text = "v";
			this.downbuttonLaunchPower.UseVisualStyleBackColor = true;
			this.downbuttonLaunchPower.Visible = false;
			// 
			// upbuttonLaunchPower
			// 
			this.upbuttonLaunchPower.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.upbuttonLaunchPower.ForeColor = System.Drawing.Color.Black;
			this.upbuttonLaunchPower.Location = new System.Drawing.Point(208, 12);
			this.upbuttonLaunchPower.Name = "upbuttonLaunchPower";
			this.upbuttonLaunchPower.Size = new System.Drawing.Size(32, 32);
			this.upbuttonLaunchPower.TabIndex = 130;
			this.upbuttonLaunchPower.TabStop = false;
			this.upbuttonLaunchPower.Text = "^";
			this.upbuttonLaunchPower.UseVisualStyleBackColor = true;
			this.upbuttonLaunchPower.Visible = false;
			// 
			// labelLaunchPower
			// 
			this.labelLaunchPower.AutoSize = true;
			this.labelLaunchPower.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelLaunchPower.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.labelLaunchPower.Location = new System.Drawing.Point(205, 177);
			this.labelLaunchPower.Name = "labelLaunchPower";
			this.labelLaunchPower.Size = new System.Drawing.Size(35, 24);
			this.labelLaunchPower.TabIndex = 129;
			this.labelLaunchPower.Text = "Launch\r\nPower";
			this.labelLaunchPower.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelLaunchPower.Visible = false;
			// 
			// labelLEDLaunchPower
			// 
			this.labelLEDLaunchPower.BackColor = System.Drawing.Color.Black;
			this.labelLEDLaunchPower.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelLEDLaunchPower.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.labelLEDLaunchPower.Location = new System.Drawing.Point(205, 47);
			this.labelLEDLaunchPower.Name = "labelLEDLaunchPower";
			this.labelLEDLaunchPower.Size = new System.Drawing.Size(40, 24);
			this.labelLEDLaunchPower.TabIndex = 128;
			this.labelLEDLaunchPower.Text = "LP";
			this.labelLEDLaunchPower.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelLEDLaunchPower.Visible = false;
			// 
			// trackBarLaunchPower
			// 
			this.trackBarLaunchPower.Location = new System.Drawing.Point(208, 72);
			this.trackBarLaunchPower.Maximum = 100;
			this.trackBarLaunchPower.Name = "trackBarLaunchPower";
			this.trackBarLaunchPower.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trackBarLaunchPower.Size = new System.Drawing.Size(45, 105);
			this.trackBarLaunchPower.SmallChange = 5;
			this.trackBarLaunchPower.TabIndex = 127;
			this.trackBarLaunchPower.TickFrequency = 10;
			this.trackBarLaunchPower.Value = 1;
			this.trackBarLaunchPower.Visible = false;
			// 
			// upbuttonLaunch277
			// 
			this.upbuttonLaunch277.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.upbuttonLaunch277.ForeColor = System.Drawing.Color.Black;
			this.upbuttonLaunch277.Location = new System.Drawing.Point(158, 13);
			this.upbuttonLaunch277.Name = "upbuttonLaunch277";
			this.upbuttonLaunch277.Size = new System.Drawing.Size(32, 32);
			this.upbuttonLaunch277.TabIndex = 124;
			this.upbuttonLaunch277.TabStop = false;
			this.upbuttonLaunch277.Text = "^";
			this.upbuttonLaunch277.UseVisualStyleBackColor = true;
			this.upbuttonLaunch277.Visible = false;
			// 
			// downbuttonLaunch277
			// 
			this.downbuttonLaunch277.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.downbuttonLaunch277.ForeColor = System.Drawing.Color.Black;
			this.downbuttonLaunch277.Location = new System.Drawing.Point(159, 206);
			this.downbuttonLaunch277.Name = "downbuttonLaunch277";
			this.downbuttonLaunch277.Size = new System.Drawing.Size(32, 32);
			this.downbuttonLaunch277.TabIndex = 125;
			this.downbuttonLaunch277.TabStop = false;
			this.downbuttonLaunch277.Text = "v";
			this.downbuttonLaunch277.UseVisualStyleBackColor = true;
			this.downbuttonLaunch277.Visible = false;
			// 
			// labelLaunch277
			// 
			this.labelLaunch277.AutoSize = true;
			this.labelLaunch277.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelLaunch277.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.labelLaunch277.Location = new System.Drawing.Point(156, 179);
			this.labelLaunch277.Name = "labelLaunch277";
			this.labelLaunch277.Size = new System.Drawing.Size(35, 24);
			this.labelLaunch277.TabIndex = 126;
			this.labelLaunch277.Text = "Launch\r\nBoost";
			this.labelLaunch277.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelLaunch277.Visible = false;
			// 
			// labelLEDLaunch277
			// 
			this.labelLEDLaunch277.BackColor = System.Drawing.Color.Black;
			this.labelLEDLaunch277.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelLEDLaunch277.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.labelLEDLaunch277.Location = new System.Drawing.Point(159, 50);
			this.labelLEDLaunch277.Name = "labelLEDLaunch277";
			this.labelLEDLaunch277.Size = new System.Drawing.Size(32, 20);
			this.labelLEDLaunch277.TabIndex = 123;
			this.labelLEDLaunch277.Text = "LN";
			this.labelLEDLaunch277.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelLEDLaunch277.Visible = false;
			// 
			// trackBarLaunch277
			// 
			this.trackBarLaunch277.LargeChange = 1;
			this.trackBarLaunch277.Location = new System.Drawing.Point(159, 73);
			this.trackBarLaunch277.Minimum = 1;
			this.trackBarLaunch277.Name = "trackBarLaunch277";
			this.trackBarLaunch277.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trackBarLaunch277.Size = new System.Drawing.Size(45, 105);
			this.trackBarLaunch277.SmallChange = 5;
			this.trackBarLaunch277.TabIndex = 122;
			this.trackBarLaunch277.TabStop = false;
			this.trackBarLaunch277.Value = 1;
			this.trackBarLaunch277.Visible = false;
			// 
			// downbuttonPower277
			// 
			this.downbuttonPower277.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.downbuttonPower277.ForeColor = System.Drawing.Color.Black;
			this.downbuttonPower277.Location = new System.Drawing.Point(257, 205);
			this.downbuttonPower277.Name = "downbuttonPower277";
			this.downbuttonPower277.Size = new System.Drawing.Size(32, 32);
			this.downbuttonPower277.TabIndex = 121;
			this.downbuttonPower277.Text = "v";
			this.downbuttonPower277.UseVisualStyleBackColor = true;
			this.downbuttonPower277.Visible = false;
			// 
			// upbuttonPower277
			// 
			this.upbuttonPower277.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.upbuttonPower277.ForeColor = System.Drawing.Color.Black;
			this.upbuttonPower277.Location = new System.Drawing.Point(259, 12);
			this.upbuttonPower277.Name = "upbuttonPower277";
			this.upbuttonPower277.Size = new System.Drawing.Size(32, 32);
			this.upbuttonPower277.TabIndex = 120;
			this.upbuttonPower277.TabStop = false;
			this.upbuttonPower277.Text = "^";
			this.upbuttonPower277.UseVisualStyleBackColor = true;
			this.upbuttonPower277.Visible = false;
			// 
			// labelLEDPower277
			// 
			this.labelLEDPower277.BackColor = System.Drawing.Color.Black;
			this.labelLEDPower277.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelLEDPower277.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.labelLEDPower277.Location = new System.Drawing.Point(260, 51);
			this.labelLEDPower277.Name = "labelLEDPower277";
			this.labelLEDPower277.Size = new System.Drawing.Size(32, 20);
			this.labelLEDPower277.TabIndex = 119;
			this.labelLEDPower277.Text = "PW";
			this.labelLEDPower277.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelLEDPower277.Visible = false;
			// 
			// labelPower277
			// 
			this.labelPower277.AutoSize = true;
			this.labelPower277.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelPower277.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.labelPower277.Location = new System.Drawing.Point(257, 178);
			this.labelPower277.Name = "labelPower277";
			this.labelPower277.Size = new System.Drawing.Size(32, 24);
			this.labelPower277.TabIndex = 118;
			this.labelPower277.Text = "Power\r\nDelay";
			this.labelPower277.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelPower277.Visible = false;
			// 
			// trackBarPower277
			// 
			this.trackBarPower277.LargeChange = 4;
			this.trackBarPower277.Location = new System.Drawing.Point(256, 72);
			this.trackBarPower277.Maximum = 30;
			this.trackBarPower277.Minimum = 1;
			this.trackBarPower277.Name = "trackBarPower277";
			this.trackBarPower277.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trackBarPower277.Size = new System.Drawing.Size(45, 104);
			this.trackBarPower277.SmallChange = 3;
			this.trackBarPower277.TabIndex = 117;
			this.trackBarPower277.TickFrequency = 3;
			this.trackBarPower277.Value = 10;
			this.trackBarPower277.Visible = false;
			// 
			// downbutton3
			// 
			this.downbutton3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.downbutton3.ForeColor = System.Drawing.Color.Black;
			this.downbutton3.Location = new System.Drawing.Point(107, 205);
			this.downbutton3.Name = "downbutton3";
			this.downbutton3.Size = new System.Drawing.Size(32, 32);
			this.downbutton3.TabIndex = 57;
			this.downbutton3.TabStop = false;
			this.downbutton3.Text = "v";
			this.downbutton3.UseVisualStyleBackColor = true;
			this.downbutton3.Visible = false;
			// 
			// upbuttonMaxPowerIncrement
			// 
			this.upbuttonMaxPowerIncrement.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.upbuttonMaxPowerIncrement.ForeColor = System.Drawing.Color.Black;
			this.upbuttonMaxPowerIncrement.Location = new System.Drawing.Point(157, 12);
			this.upbuttonMaxPowerIncrement.Name = "upbuttonMaxPowerIncrement";
			this.upbuttonMaxPowerIncrement.Size = new System.Drawing.Size(32, 32);
			this.upbuttonMaxPowerIncrement.TabIndex = 108;
			this.upbuttonMaxPowerIncrement.TabStop = false;
			this.upbuttonMaxPowerIncrement.Text = "^";
			this.upbuttonMaxPowerIncrement.UseVisualStyleBackColor = true;
			this.upbuttonMaxPowerIncrement.Visible = false;
			// 
			// downbuttonMaxPowerIncrement
			// 
			this.downbuttonMaxPowerIncrement.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.downbuttonMaxPowerIncrement.ForeColor = System.Drawing.Color.Black;
			this.downbuttonMaxPowerIncrement.Location = new System.Drawing.Point(158, 205);
			this.downbuttonMaxPowerIncrement.Name = "downbuttonMaxPowerIncrement";
			this.downbuttonMaxPowerIncrement.Size = new System.Drawing.Size(32, 32);
			this.downbuttonMaxPowerIncrement.TabIndex = 109;
			this.downbuttonMaxPowerIncrement.TabStop = false;
			this.downbuttonMaxPowerIncrement.Text = "v";
			this.downbuttonMaxPowerIncrement.UseVisualStyleBackColor = true;
			this.downbuttonMaxPowerIncrement.Visible = false;
			// 
			// downbuttonThrottleMinimum
			// 
			this.downbuttonThrottleMinimum.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.downbuttonThrottleMinimum.ForeColor = System.Drawing.Color.Black;
			this.downbuttonThrottleMinimum.Location = new System.Drawing.Point(209, 205);
			this.downbuttonThrottleMinimum.Name = "downbuttonThrottleMinimum";
			this.downbuttonThrottleMinimum.Size = new System.Drawing.Size(32, 32);
			this.downbuttonThrottleMinimum.TabIndex = 68;
			this.downbuttonThrottleMinimum.TabStop = false;
			this.downbuttonThrottleMinimum.Text = "v";
			this.downbuttonThrottleMinimum.UseVisualStyleBackColor = true;
			this.downbuttonThrottleMinimum.Visible = false;
			// 
			// upbuttonThrottleMinimum
			// 
			this.upbuttonThrottleMinimum.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.upbuttonThrottleMinimum.ForeColor = System.Drawing.Color.Black;
			this.upbuttonThrottleMinimum.Location = new System.Drawing.Point(209, 12);
			this.upbuttonThrottleMinimum.Name = "upbuttonThrottleMinimum";
			this.upbuttonThrottleMinimum.Size = new System.Drawing.Size(32, 32);
			this.upbuttonThrottleMinimum.TabIndex = 67;
			this.upbuttonThrottleMinimum.TabStop = false;
			this.upbuttonThrottleMinimum.Text = "^";
			this.upbuttonThrottleMinimum.UseVisualStyleBackColor = true;
			this.upbuttonThrottleMinimum.Visible = false;
			// 
			// downbutton4
			// 
			this.downbutton4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.downbutton4.ForeColor = System.Drawing.Color.Black;
			this.downbutton4.Location = new System.Drawing.Point(8, 205);
			this.downbutton4.Name = "downbutton4";
			this.downbutton4.Size = new System.Drawing.Size(32, 32);
			this.downbutton4.TabIndex = 62;
			this.downbutton4.TabStop = false;
			this.downbutton4.Text = "v";
			this.downbutton4.UseVisualStyleBackColor = true;
			this.downbutton4.Visible = false;
			// 
			// upbutton4
			// 
			this.upbutton4.BackColor = System.Drawing.Color.Transparent;
			this.upbutton4.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.upbutton4.ForeColor = System.Drawing.Color.Black;
			this.upbutton4.Location = new System.Drawing.Point(7, 12);
			this.upbutton4.Name = "upbutton4";
			this.upbutton4.Size = new System.Drawing.Size(32, 32);
			this.upbutton4.TabIndex = 63;
			this.upbutton4.TabStop = false;
			this.upbutton4.Text = "^";
			this.upbutton4.UseVisualStyleBackColor = false;
			this.upbutton4.Visible = false;
			// 
			// upbutton3
			// 
			this.upbutton3.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.upbutton3.ForeColor = System.Drawing.Color.Black;
			this.upbutton3.Location = new System.Drawing.Point(106, 12);
			this.upbutton3.Name = "upbutton3";
			this.upbutton3.Size = new System.Drawing.Size(32, 32);
			this.upbutton3.TabIndex = 58;
			this.upbutton3.TabStop = false;
			this.upbutton3.Text = "^";
			this.upbutton3.UseVisualStyleBackColor = true;
			this.upbutton3.Visible = false;
			// 
			// downbutton6
			// 
			this.downbutton6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.downbutton6.ForeColor = System.Drawing.Color.Black;
			this.downbutton6.Location = new System.Drawing.Point(257, 205);
			this.downbutton6.Name = "downbutton6";
			this.downbutton6.Size = new System.Drawing.Size(32, 32);
			this.downbutton6.TabIndex = 53;
			this.downbutton6.Text = "v";
			this.downbutton6.UseVisualStyleBackColor = true;
			this.downbutton6.Visible = false;
			// 
			// upbutton6
			// 
			this.upbutton6.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.upbutton6.ForeColor = System.Drawing.Color.Black;
			this.upbutton6.Location = new System.Drawing.Point(259, 12);
			this.upbutton6.Name = "upbutton6";
			this.upbutton6.Size = new System.Drawing.Size(32, 32);
			this.upbutton6.TabIndex = 52;
			this.upbutton6.TabStop = false;
			this.upbutton6.Text = "^";
			this.upbutton6.UseVisualStyleBackColor = true;
			this.upbutton6.Visible = false;
			// 
			// downbutton2
			// 
			this.downbutton2.BackColor = System.Drawing.Color.Transparent;
			this.downbutton2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.downbutton2.ForeColor = System.Drawing.Color.Black;
			this.downbutton2.Location = new System.Drawing.Point(57, 205);
			this.downbutton2.Name = "downbutton2";
			this.downbutton2.Size = new System.Drawing.Size(32, 32);
			this.downbutton2.TabIndex = 38;
			this.downbutton2.TabStop = false;
			this.downbutton2.Text = "v";
			this.downbutton2.UseVisualStyleBackColor = false;
			this.downbutton2.Visible = false;
			// 
			// upbutton2
			// 
			this.upbutton2.BackColor = System.Drawing.Color.Transparent;
			this.upbutton2.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.upbutton2.ForeColor = System.Drawing.Color.Black;
			this.upbutton2.Location = new System.Drawing.Point(56, 12);
			this.upbutton2.Name = "upbutton2";
			this.upbutton2.Size = new System.Drawing.Size(32, 32);
			this.upbutton2.TabIndex = 39;
			this.upbutton2.TabStop = false;
			this.upbutton2.Text = "^";
			this.upbutton2.UseVisualStyleBackColor = false;
			this.upbutton2.Visible = false;
			// 
			// numericUpDownReverseDelay
			// 
			this.numericUpDownReverseDelay.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.numericUpDownReverseDelay.DecimalPlaces = 2;
			this.numericUpDownReverseDelay.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numericUpDownReverseDelay.Increment = new decimal(new int[] {
            2,
            0,
            0,
            131072});
			this.numericUpDownReverseDelay.Location = new System.Drawing.Point(228, 251);
			this.numericUpDownReverseDelay.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
			this.numericUpDownReverseDelay.Name = "numericUpDownReverseDelay";
			this.numericUpDownReverseDelay.ReadOnly = true;
			this.numericUpDownReverseDelay.Size = new System.Drawing.Size(35, 14);
			this.numericUpDownReverseDelay.TabIndex = 112;
			this.numericUpDownReverseDelay.TabStop = false;
			this.numericUpDownReverseDelay.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
			this.numericUpDownReverseDelay.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericUpDownReverseDelay.Visible = false;
			// 
			// labelReverseDelay
			// 
			this.labelReverseDelay.AutoSize = true;
			this.labelReverseDelay.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelReverseDelay.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.labelReverseDelay.Location = new System.Drawing.Point(185, 243);
			this.labelReverseDelay.Name = "labelReverseDelay";
			this.labelReverseDelay.Size = new System.Drawing.Size(43, 24);
			this.labelReverseDelay.TabIndex = 113;
			this.labelReverseDelay.Text = "Reverse\r\nDelay (S)";
			this.labelReverseDelay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelReverseDelay.Visible = false;
			// 
			// comboBoxThrottleFrequency
			// 
			this.comboBoxThrottleFrequency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxThrottleFrequency.FormattingEnabled = true;
			this.comboBoxThrottleFrequency.Location = new System.Drawing.Point(51, 245);
			this.comboBoxThrottleFrequency.Name = "comboBoxThrottleFrequency";
			this.comboBoxThrottleFrequency.Size = new System.Drawing.Size(117, 21);
			this.comboBoxThrottleFrequency.TabIndex = 116;
			this.comboBoxThrottleFrequency.Visible = false;
			// 
			// textBoxMaxPowerIncrement
			// 
			this.textBoxMaxPowerIncrement.BackColor = System.Drawing.Color.Black;
			this.textBoxMaxPowerIncrement.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBoxMaxPowerIncrement.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBoxMaxPowerIncrement.Location = new System.Drawing.Point(235, 252);
			this.textBoxMaxPowerIncrement.MaxLength = 5;
			this.textBoxMaxPowerIncrement.Name = "textBoxMaxPowerIncrement";
			this.textBoxMaxPowerIncrement.Size = new System.Drawing.Size(56, 13);
			this.textBoxMaxPowerIncrement.TabIndex = 115;
			this.textBoxMaxPowerIncrement.TabStop = false;
			this.textBoxMaxPowerIncrement.Visible = false;
			this.textBoxMaxPowerIncrement.WordWrap = false;
			// 
			// labelMaxPowerIncrement
			// 
			this.labelMaxPowerIncrement.AutoSize = true;
			this.labelMaxPowerIncrement.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelMaxPowerIncrement.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.labelMaxPowerIncrement.Location = new System.Drawing.Point(155, 178);
			this.labelMaxPowerIncrement.Name = "labelMaxPowerIncrement";
			this.labelMaxPowerIncrement.Size = new System.Drawing.Size(33, 24);
			this.labelMaxPowerIncrement.TabIndex = 114;
			this.labelMaxPowerIncrement.Text = "Torque\r\nLevel";
			this.labelMaxPowerIncrement.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelMaxPowerIncrement.Visible = false;
			// 
			// throttleFrequencyTextBox
			// 
			this.throttleFrequencyTextBox.BackColor = System.Drawing.Color.Red;
			this.throttleFrequencyTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.throttleFrequencyTextBox.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.throttleFrequencyTextBox.Location = new System.Drawing.Point(51, 252);
			this.throttleFrequencyTextBox.MaxLength = 5;
			this.throttleFrequencyTextBox.Name = "throttleFrequencyTextBox";
			this.throttleFrequencyTextBox.Size = new System.Drawing.Size(56, 13);
			this.throttleFrequencyTextBox.TabIndex = 111;
			this.throttleFrequencyTextBox.TabStop = false;
			this.throttleFrequencyTextBox.Visible = false;
			this.throttleFrequencyTextBox.WordWrap = false;
			// 
			// labelMaxPowerIncrementLED
			// 
			this.labelMaxPowerIncrementLED.BackColor = System.Drawing.Color.Black;
			this.labelMaxPowerIncrementLED.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelMaxPowerIncrementLED.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.labelMaxPowerIncrementLED.Location = new System.Drawing.Point(160, 49);
			this.labelMaxPowerIncrementLED.Name = "labelMaxPowerIncrementLED";
			this.labelMaxPowerIncrementLED.Size = new System.Drawing.Size(32, 20);
			this.labelMaxPowerIncrementLED.TabIndex = 107;
			this.labelMaxPowerIncrementLED.Text = "TQ";
			this.labelMaxPowerIncrementLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelMaxPowerIncrementLED.Visible = false;
			// 
			// labelThrottleFrequency
			// 
			this.labelThrottleFrequency.AutoSize = true;
			this.labelThrottleFrequency.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelThrottleFrequency.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.labelThrottleFrequency.Location = new System.Drawing.Point(3, 241);
			this.labelThrottleFrequency.Name = "labelThrottleFrequency";
			this.labelThrottleFrequency.Size = new System.Drawing.Size(49, 24);
			this.labelThrottleFrequency.TabIndex = 110;
			this.labelThrottleFrequency.Text = "Throttle\r\nFrequency";
			this.labelThrottleFrequency.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelThrottleFrequency.Visible = false;
			// 
			// trackBarMaxPowerIncrement
			// 
			this.trackBarMaxPowerIncrement.LargeChange = 1;
			this.trackBarMaxPowerIncrement.Location = new System.Drawing.Point(158, 72);
			this.trackBarMaxPowerIncrement.Minimum = 1;
			this.trackBarMaxPowerIncrement.Name = "trackBarMaxPowerIncrement";
			this.trackBarMaxPowerIncrement.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trackBarMaxPowerIncrement.Size = new System.Drawing.Size(45, 105);
			this.trackBarMaxPowerIncrement.SmallChange = 5;
			this.trackBarMaxPowerIncrement.TabIndex = 6;
			this.trackBarMaxPowerIncrement.TabStop = false;
			this.trackBarMaxPowerIncrement.Value = 1;
			this.trackBarMaxPowerIncrement.Visible = false;
			// 
			// labelThrottleMinimum
			// 
			this.labelThrottleMinimum.AutoSize = true;
			this.labelThrottleMinimum.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelThrottleMinimum.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.labelThrottleMinimum.Location = new System.Drawing.Point(206, 177);
			this.labelThrottleMinimum.Name = "labelThrottleMinimum";
			this.labelThrottleMinimum.Size = new System.Drawing.Size(44, 24);
			this.labelThrottleMinimum.TabIndex = 66;
			this.labelThrottleMinimum.Text = "Throttle\r\nMinimum";
			this.labelThrottleMinimum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelThrottleMinimum.Visible = false;
			// 
			// labelThrottleMinimumLED
			// 
			this.labelThrottleMinimumLED.BackColor = System.Drawing.Color.Black;
			this.labelThrottleMinimumLED.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelThrottleMinimumLED.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.labelThrottleMinimumLED.Location = new System.Drawing.Point(206, 47);
			this.labelThrottleMinimumLED.Name = "labelThrottleMinimumLED";
			this.labelThrottleMinimumLED.Size = new System.Drawing.Size(40, 24);
			this.labelThrottleMinimumLED.TabIndex = 65;
			this.labelThrottleMinimumLED.Text = "TM";
			this.labelThrottleMinimumLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelThrottleMinimumLED.Visible = false;
			// 
			// trackBarThrottleMinimum
			// 
			this.trackBarThrottleMinimum.Location = new System.Drawing.Point(209, 72);
			this.trackBarThrottleMinimum.Maximum = 30;
			this.trackBarThrottleMinimum.Name = "trackBarThrottleMinimum";
			this.trackBarThrottleMinimum.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trackBarThrottleMinimum.Size = new System.Drawing.Size(45, 105);
			this.trackBarThrottleMinimum.SmallChange = 5;
			this.trackBarThrottleMinimum.TabIndex = 5;
			this.trackBarThrottleMinimum.TickFrequency = 10;
			this.trackBarThrottleMinimum.Value = 1;
			this.trackBarThrottleMinimum.Visible = false;
			// 
			// labelThrottleProfile
			// 
			this.labelThrottleProfile.AutoSize = true;
			this.labelThrottleProfile.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelThrottleProfile.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.labelThrottleProfile.Location = new System.Drawing.Point(6, 177);
			this.labelThrottleProfile.Name = "labelThrottleProfile";
			this.labelThrottleProfile.Size = new System.Drawing.Size(36, 24);
			this.labelThrottleProfile.TabIndex = 60;
			this.labelThrottleProfile.Text = "Throttle\r\nProfile";
			this.labelThrottleProfile.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelThrottleProfile.Visible = false;
			// 
			// labelThrottleProfileLED
			// 
			this.labelThrottleProfileLED.BackColor = System.Drawing.Color.Black;
			this.labelThrottleProfileLED.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelThrottleProfileLED.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.labelThrottleProfileLED.Location = new System.Drawing.Point(6, 47);
			this.labelThrottleProfileLED.Name = "labelThrottleProfileLED";
			this.labelThrottleProfileLED.Size = new System.Drawing.Size(32, 20);
			this.labelThrottleProfileLED.TabIndex = 61;
			this.labelThrottleProfileLED.Text = "TP";
			this.labelThrottleProfileLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelThrottleProfileLED.Visible = false;
			// 
			// trackBarThrottleProfile
			// 
			this.trackBarThrottleProfile.LargeChange = 1;
			this.trackBarThrottleProfile.Location = new System.Drawing.Point(9, 72);
			this.trackBarThrottleProfile.Maximum = 7;
			this.trackBarThrottleProfile.Minimum = 1;
			this.trackBarThrottleProfile.Name = "trackBarThrottleProfile";
			this.trackBarThrottleProfile.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trackBarThrottleProfile.Size = new System.Drawing.Size(45, 105);
			this.trackBarThrottleProfile.TabIndex = 1;
			this.trackBarThrottleProfile.Value = 1;
			this.trackBarThrottleProfile.Visible = false;
			// 
			// trackBarReverseStrength
			// 
			this.trackBarReverseStrength.Location = new System.Drawing.Point(107, 72);
			this.trackBarReverseStrength.Maximum = 100;
			this.trackBarReverseStrength.Name = "trackBarReverseStrength";
			this.trackBarReverseStrength.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trackBarReverseStrength.Size = new System.Drawing.Size(45, 105);
			this.trackBarReverseStrength.SmallChange = 5;
			this.trackBarReverseStrength.TabIndex = 4;
			this.trackBarReverseStrength.TickFrequency = 10;
			this.trackBarReverseStrength.Visible = false;
			// 
			// labelReverseStrengthLED
			// 
			this.labelReverseStrengthLED.BackColor = System.Drawing.Color.Black;
			this.labelReverseStrengthLED.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelReverseStrengthLED.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.labelReverseStrengthLED.Location = new System.Drawing.Point(103, 46);
			this.labelReverseStrengthLED.Name = "labelReverseStrengthLED";
			this.labelReverseStrengthLED.Size = new System.Drawing.Size(40, 24);
			this.labelReverseStrengthLED.TabIndex = 56;
			this.labelReverseStrengthLED.Text = "RS";
			this.labelReverseStrengthLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelReverseStrengthLED.Visible = false;
			// 
			// labelReverseStrength
			// 
			this.labelReverseStrength.AutoSize = true;
			this.labelReverseStrength.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelReverseStrength.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.labelReverseStrength.Location = new System.Drawing.Point(105, 177);
			this.labelReverseStrength.Name = "labelReverseStrength";
			this.labelReverseStrength.Size = new System.Drawing.Size(41, 24);
			this.labelReverseStrength.TabIndex = 55;
			this.labelReverseStrength.Text = "Reverse\r\nSpeed";
			this.labelReverseStrength.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelReverseStrength.Visible = false;
			// 
			// labelCurrentLimitLED
			// 
			this.labelCurrentLimitLED.BackColor = System.Drawing.Color.Black;
			this.labelCurrentLimitLED.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelCurrentLimitLED.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.labelCurrentLimitLED.Location = new System.Drawing.Point(260, 51);
			this.labelCurrentLimitLED.Name = "labelCurrentLimitLED";
			this.labelCurrentLimitLED.Size = new System.Drawing.Size(32, 20);
			this.labelCurrentLimitLED.TabIndex = 51;
			this.labelCurrentLimitLED.Text = "PW";
			this.labelCurrentLimitLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelCurrentLimitLED.Visible = false;
			// 
			// labelCurrentLimit
			// 
			this.labelCurrentLimit.AutoSize = true;
			this.labelCurrentLimit.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelCurrentLimit.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.labelCurrentLimit.Location = new System.Drawing.Point(257, 178);
			this.labelCurrentLimit.Name = "labelCurrentLimit";
			this.labelCurrentLimit.Size = new System.Drawing.Size(36, 24);
			this.labelCurrentLimit.TabIndex = 50;
			this.labelCurrentLimit.Text = "Current\r\nLimit";
			this.labelCurrentLimit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelCurrentLimit.Visible = false;
			// 
			// trackBarCurrentLimit
			// 
			this.trackBarCurrentLimit.LargeChange = 4;
			this.trackBarCurrentLimit.Location = new System.Drawing.Point(256, 72);
			this.trackBarCurrentLimit.Minimum = 1;
			this.trackBarCurrentLimit.Name = "trackBarCurrentLimit";
			this.trackBarCurrentLimit.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trackBarCurrentLimit.Size = new System.Drawing.Size(45, 104);
			this.trackBarCurrentLimit.SmallChange = 3;
			this.trackBarCurrentLimit.TabIndex = 3;
			this.trackBarCurrentLimit.TickFrequency = 10;
			this.trackBarCurrentLimit.Value = 10;
			this.trackBarCurrentLimit.Visible = false;
			// 
			// labelNeutralWidthLED
			// 
			this.labelNeutralWidthLED.BackColor = System.Drawing.Color.Black;
			this.labelNeutralWidthLED.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelNeutralWidthLED.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.labelNeutralWidthLED.Location = new System.Drawing.Point(54, 48);
			this.labelNeutralWidthLED.Name = "labelNeutralWidthLED";
			this.labelNeutralWidthLED.Size = new System.Drawing.Size(32, 20);
			this.labelNeutralWidthLED.TabIndex = 37;
			this.labelNeutralWidthLED.Text = "NW";
			this.labelNeutralWidthLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelNeutralWidthLED.Visible = false;
			// 
			// trackBarNeutralWidth
			// 
			this.trackBarNeutralWidth.LargeChange = 1;
			this.trackBarNeutralWidth.Location = new System.Drawing.Point(59, 72);
			this.trackBarNeutralWidth.Maximum = 100;
			this.trackBarNeutralWidth.Name = "trackBarNeutralWidth";
			this.trackBarNeutralWidth.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trackBarNeutralWidth.Size = new System.Drawing.Size(45, 105);
			this.trackBarNeutralWidth.TabIndex = 2;
			this.trackBarNeutralWidth.TickFrequency = 10;
			this.trackBarNeutralWidth.Visible = false;
			// 
			// labelNeutralWidth
			// 
			this.labelNeutralWidth.AutoSize = true;
			this.labelNeutralWidth.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelNeutralWidth.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.labelNeutralWidth.Location = new System.Drawing.Point(55, 177);
			this.labelNeutralWidth.Name = "labelNeutralWidth";
			this.labelNeutralWidth.Size = new System.Drawing.Size(35, 24);
			this.labelNeutralWidth.TabIndex = 36;
			this.labelNeutralWidth.Text = "Neutral\r\nWidth";
			this.labelNeutralWidth.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelNeutralWidth.Visible = false;
			// 
			// tabControlThrottleCurve
			// 
			this.tabControlThrottleCurve.Controls.Add(this.tabPageTP);
			this.tabControlThrottleCurve.Controls.Add(this.tabPageThrott);
			this.tabControlThrottleCurve.Controls.Add(this.tabPageTiming);
			this.tabControlThrottleCurve.Location = new System.Drawing.Point(2, 2);
			this.tabControlThrottleCurve.Name = "tabControlThrottleCurve";
			this.tabControlThrottleCurve.SelectedIndex = 0;
			this.tabControlThrottleCurve.Size = new System.Drawing.Size(940, 600);
			this.tabControlThrottleCurve.TabIndex = 102;
			this.tabControlThrottleCurve.TabStop = false;
			// 
			// FormTP
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.ControlText;
			this.ClientSize = new System.Drawing.Size(964, 661);
			this.Controls.Add(this.tabControlThrottleCurve);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormTP";
			this.Text = "Custom Throttle Curve";
			this.Load += new System.EventHandler(this.FormTP_Load);
			this.tabPageTiming.ResumeLayout(false);
			this.panelTiming.ResumeLayout(false);
			this.panelTiming.PerformLayout();
			this.groupBoxTiming.ResumeLayout(false);
			this.groupBoxTiming.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarTimingProfile)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarTimingAdvance)).EndInit();
			this.groupBoxBoost.ResumeLayout(false);
			this.groupBoxBoost.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarBoost)).EndInit();
			this.groupBoxTurbo.ResumeLayout(false);
			this.groupBoxTurbo.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarTurboDual)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownTurboRamp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownTurboDecay)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarTurboBoost)).EndInit();
			this.tabPageThrott.ResumeLayout(false);
			this.panelThrottle.ResumeLayout(false);
			this.panelThrottle.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarLaunchPower)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarLaunch277)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarPower277)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownReverseDelay)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarMaxPowerIncrement)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarThrottleMinimum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarThrottleProfile)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarReverseStrength)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarCurrentLimit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarNeutralWidth)).EndInit();
			this.tabControlThrottleCurve.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		
	}
}
