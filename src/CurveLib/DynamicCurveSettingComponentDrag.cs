/*
 * Runs a throttle-curve editor that converts between the controller's 512-byte profile array and
 * the point string of a DynamicCurveDrag graph. The constructor splits the incoming array into
 * eight 64-byte blocks (six curve tables, then Y and X point data) and pushes the point data into
 * the graph. UpdateThrottleProfileGUI then builds the graph's DataStr, samples every fourth graph
 * value back into the profile's block, and copies the point data to offsets 0x180 and 0x1C0.
 * Button handlers forward to the graph, flag the file label as changed and invalidate it; Export
 * and Import write or read one DataStr line of a .ctc file while the form from the state manager
 * is hidden. Done runs UpdateTPArray, hands _userTPVals to that form and closes it.
 */
using System;
using System.Drawing;

using System.Data;
using System.Configuration;
using System.Diagnostics;
using System.Windows.Forms;
using System.IO;
using System.Text;

using Microsoft.Win32;

namespace SelnoMex.CurveLib
{
	/// <summary>
	/// Summary description for DynamicCurveSettingComponentDrag.
	/// </summary>
	public class DynamicCurveSettingComponentDrag : SettingComponentDrag
	{				
		private FormR1 frmR1;
		private string strdeviceType;
		private string _deviceVersion;

		
		/// <summary>
		/// Start of the Y point block in the 512-byte profile array: 0x180 = 384 = 6 * 64, the same
		/// index ParseThrottleProfileValues reaches when it starts block 7 (ydata).
		/// </summary>
		private static int YDATALOCATION = 0x180;
		/// <summary>
		/// Start of the X point block: 0x1C0 = 448 = 7 * 64, where ParseThrottleProfileValues
		/// starts block 8 (xdata); the block ends at 511, the last byte of a 512-byte array.
		/// </summary>
		private static int XDATALOCATION = 0x1C0;
		private static int ESCVALUES = 64; //Number of ESC Throttle Values Per Profile
		private static int DIVISOR = 16; //Number of Display Divisions based on GUI size
		
		//Basic Components
		private System.Windows.Forms.Label labelAddRemove;
		private System.Windows.Forms.ComboBox cbInterpolation;		
		private System.Windows.Forms.Label labelHowTo;
		private System.Windows.Forms.TrackBar trackbarThrottlePro;
		private System.Windows.Forms.Label labelFileName;
		private System.Windows.Forms.Button buttonClear;
		private System.Windows.Forms.Button buttonSave;
		private System.Windows.Forms.Button buttonLoad;
		private System.Windows.Forms.Button buttonDone;
		private DynamicCurveDrag pbCurveImage;
		
	    //XY Value Textbox Components
		private System.Windows.Forms.Label labelx;
		private System.Windows.Forms.TextBox textboxX;
		private System.Windows.Forms.Label labely;
		private System.Windows.Forms.TextBox textboxY;		
		private System.Windows.Forms.Label axisLabelx;
		private System.Windows.Forms.Label axisLabely;
		
		//Point Settings
		private System.Windows.Forms.Label labelMovePoint;
		private System.Windows.Forms.Button buttonUp;
		private System.Windows.Forms.Button buttonDown;
		private System.Windows.Forms.Button buttonLeft;
		private System.Windows.Forms.Button buttonRight;	
		private System.Windows.Forms.Label labelChoosePoint;
		private System.Windows.Forms.Button buttonSelectedToLeft;
		private System.Windows.Forms.Button buttonSelectedToRight;
		private System.Windows.Forms.Button buttonAddPoint;
		private System.Windows.Forms.Button buttonDeletePoint;
		private System.Windows.Forms.Label labelXpercent;
		private System.Windows.Forms.Label labelYpercent;
		
		private string AppPath;
		private DMSoft.SkinCrafter SkinOb;
		private FormTP formtp;
		// Define GUI settings
		private int POINTS = 4;
		private int userControlMarginWidth = 100;
		private int userControlMarginHeight = 0;
		private int componentWidth = 600;
		private int componentHeight = 650;
		private int componentPaddingWidth = 0;
		private int componentPaddingHeight = 0;	
		private int imageWidth = 350;
		private int imageHeight = 350;
		private int imagePaddingWidth = 0;
		private int imagePaddingHeight = 0;
		/// <summary>
		/// Set by getUsefulPanelWidth and getUsefulPanelHeight to 1 through 4, then handed to the
		/// graph by updateControlSizes.
		/// </summary>
		private int _wScaleFactor = 1;
		private int _hScaleFactor = 1;
		private string _name = "Throttle Profile";
		
		// Define ESC Profile Values
		private byte[] RSprofile1 = new byte[] {
												   0x00,0x01,0x01,0x01,0x01,0x01,0x01,0x01,0x02,0x03,0x04,0x05,0x06,
												   0x07,0x08,0x0A,0x0B,0x0D,0x0F,0x11,0x13,0x15,0x17,0x1A,0x1D,0x1F,0x22,0x25,0x28,0x2C,
												   0x2F,0x33,0x37,0x3A,0x3E,0x43,0x47,0x4B,0x50,0x55,0x5A,0x5F,0x64,0x69,0x6F,0x75,0x7A,
												   0x80,0x87,0x8D,0x93,0x9A,0xA1,0xA8,0xAF,0xB6,0xBD,0xC5,0xCD,0xD5,0xDD,0xE5,0xED,0xF6}; 	
		private byte[] RSprofile2 = new byte[] {
												   0x00,0x01,0x01,0x02,0x03,0x05,0x06,0x08,0x0A,0x0C,0x0E,
												   0x11,0x13,0x16,0x19,0x1B,0x1E,0x21,0x24,0x28,0x2B,0x2E,0x32,0x35,0x39,0x3D,0x40,0x44,
												   0x48,0x4C,0x50,0x54,0x58,0x5D,0x61,0x65,0x6A,0x6E,0x73,0x78,0x7C,0x81,0x86,0x8B,0x90,
												   0x95,0x9A,0x9F,0xA4,0xAA,0xAF,0xB4,0xBA,0xBF,0xC5,0xCA,0xD0,0xD5,0xDB,0xE1,0xE7,0xED,0xF3,0xF8}; 
		private byte[] RSprofile3 = new byte[] {
												   0x00,0x03,0x07,0x0B,0x0F,0x13,0x17,0x1B,0x1F,0x23,0x27,0x2B,
												   0x2F,0x33,0x37,0x3B,0x3F,0x43,0x47,0x4B,0x4F,0x53,0x57,0x5B,0x5F,0x63,0x67,0x6B,0x6F,
												   0x73,0x77,0x7B,0x7F,0x83,0x87,0x8B,0x8F,0x93,0x97,0x9B,0x9F,0xA3,0xA7,0xAB,0xAF,0xB3,
												   0xB7,0xBB,0xBF,0xC3,0xC7,0xCB,0xCF,0xD3,0xD7,0xDB,0xDF,0xE3,0xE7,0xEB,0xEF,0xF3,0xF7,0xFB}; 
		private byte[] RSprofile4 = new byte[]  {
												   0x00,0x0E,0x18,0x20,0x28,0x2F,
												   0x35,0x3B,0x40,0x46,0x4B,0x50,0x54,0x59,0x5D,0x62,0x66,0x6A,0x6E,0x72,0x76,0x7A,0x7E,
												   0x82,0x86,0x89,0x8D,0x90,0x94,0x97,0x9B,0x9E,0xA2,0xA5,0xA8,0xAB,
												   0xAF,0xB2,0xB5,0xB8,0xBB,0xBE,0xC1,0xC4,0xC7,0xCA,0xCD,0xD0,0xD3,0xD6,0xD8,0xDB,
												   0xDE,0xE1,0xE4,0xE6,0xE9,0xEC,0xEF,0xF1,0xF4,0xF7,0xF9,0xFC};
		private byte[] RSprofile5 = new byte[]   {
												   0x00,0x1E,0x2E,0x39,
												   0x42,0x4A,0x51,0x57,0x5D,0x63,0x68,0x6D,0x72,0x76,0x7A,0x7F,0x83,0x86,0x8A,0x8E,0x91,
												   0x95,0x98,0x9C,0x9F,0xA2,0xA5,0xA8,0xAB,0xAE,0xB1,0xB4,0xB7,0xB9,0xBC,0xBF,0xC1,0xC4,
												   0xC6,0xC9,0xCB,0xCE,0xD0,0xD2,0xD5,0xD7,0xD9,0xDC,0xDE,0xE0,0xE2,0xE4,0xE6,0xE9,0xEB,
												   0xED,0xEF,0xF1,0xF3,0xF5,0xF7,0xF9,0xFB,0xFD
											   };
		private byte[] RSprofile6 = new byte[]   {
												   0x00,0x03,0x07,0x0B,0x0F,0x13,0x17,
												   0x1B,0x1F,0x23,0x27,0x2B,0x2F,0x33,0x37,0x3B,0x3F,0x43,0x47,0x4B,0x4F,0x53,0x57,0x5B,
												   0x5F,0x63,0x67,0x6B,0x6F,0x73,0x77,0x7B,0x7F,0x83,0x87,0x8B,0x8F,0x93,0x97,0x9B,0x9F,
												   0xA3,0xA7,0xAB,0xAF,0xB3,0xB7,0xBB,0xBF,0xC3,0xC7,0xCB,0xCF,0xD3,0xD7,0xDB,0xDF,0xE3,
												   0xE7,0xEB,0xEF,0xF3,0xF7,0xFB
											   }; 	
		/// <summary>
		/// Holds the Y point data (block 7) and is replaced by the graph's YData whenever a profile
		/// is rebuilt, so it is not a private copy once reassigned.
		/// </summary>
		private byte[] ydata = new byte[64];
		/// <summary>
		/// Holds the X point data (block 8); ConvertThrottleValuesToPoints skips every index whose
		/// byte here is zero.
		/// </summary>
		private byte[] xdata = new byte[64];
		/// <summary>
		/// Filled by ParseThrottleProfileValues with whatever each table held before the user's
		/// bytes overwrote it, laid out in the same eight 64-byte blocks (8 * 64 = 512).
		/// </summary>
		private byte[] defaultRSProfile = new byte[512];
		/// <summary>
		/// Profile index used by LoadDefaults; it must lie in the trackbar's 1 to 7 range or
		/// setting the trackbar value throws.
		/// </summary>
		private static int DEF_TP = 3;

		/// <summary>
		/// Constructor to initialize window
		/// </summary>
		public DynamicCurveSettingComponentDrag(int tabPageH, int tabPageW, StateManager sm, byte[] userTPVals, int currentTP) : base(tabPageH, tabPageW, sm, userTPVals, currentTP)
		{
			// Stores the tab page size that updateControlSizes, called from InitializeComponent,
			// reads for its layout.
			_tabPageH = tabPageH;
			_tabPageW = tabPageW;
			InitializeComponent();
			_stateMgr = sm;
			_commDevice = _stateMgr.GetCommDev();
			// Reads the bootloader version from the comm device; this throws if the version string
			// is shorter than 7 characters.
			strdeviceType = ExtractESCType();
			_userTPVals = userTPVals;
			_currentTP = currentTP;
			
			// Must run before UpdateThrottleProfileGUI, because parsing is what loads the saved X
			// and Y point blocks into the graph that the GUI update reads back.
			ParseThrottleProfileValues(_userTPVals);
			UpdateThrottleProfileGUI(_currentTP);
			SetCurrentTP();
			AppPath = System.Windows.Forms.Application.StartupPath;
		}
				
		//Returns false as the throttle profile is not updated in real time
		public override bool RealTimeUpdate
		{
			get 
			{
				// Always false; the curve is written back only through SaveAndExit.
				return false;
			}
		}
		
		//Throttle profile data
		public override byte[] ThrottleData
		{
			get 
			{
				// Returns the live array, so callers see each write made by
				// ConvertGUIValuesToESCValues and AddXYValuesToESCValues.
				return _userTPVals;
			}			
		}
		
		#region DynamicCurve interface

		//Return index of current throttle profile
		public override int GetCurrentTP()
		{
			// Reads the trackbar, not the _currentTP field; only the hidden trackbar's Scroll
			// could move one without the other.
			return trackbarThrottlePro.Value;
		}

		//Set current throttle profile
		public override void SetCurrentTP()
		{
			// Tells the graph which profile index is active, taken from the trackbar value.
			pbCurveImage.CurrentTP(trackbarThrottlePro.Value);
		}	
		
		public byte[] GetData()
		{
			return pbCurveImage.GetData();
		}
		
		public byte[] GetXData()
		{
			return pbCurveImage.GetXData();
		}
		
		public void SetDefault()
		{
			pbCurveImage.SetDefault();
			pbCurveImage.Invalidate();
		}
		
		/// <summary>
		/// Each of these wrappers forwards to the graph and then calls Invalidate, so a repaint is
		/// queued after every edit.
		/// </summary>
		public void AddPointRightOfSelected()
		{
			pbCurveImage.AddPointRightOfSelected();
			pbCurveImage.Invalidate();
		}
		
		public void DeletePointSelected()
		{
			pbCurveImage.RemoveSelectedPoint();
			pbCurveImage.Invalidate();
		}
		
		public void MoveSelectedPointLeft()
		{
			pbCurveImage.MoveSelectedPointLeft();
			pbCurveImage.Invalidate();
		}

		public void MoveSelectedPointRight()
		{
			pbCurveImage.MoveSelectedPointRight();
			pbCurveImage.Invalidate();
		}	

		public void MoveSelectedPointValueLeft()
		{
			pbCurveImage.MoveSelectedPointValueLeft();
			pbCurveImage.Invalidate();
		}

		public void MoveSelectedPointValueRight()
		{
			pbCurveImage.MoveSelectedPointValueRight();
			pbCurveImage.Invalidate();
		}	

		public void MoveSelectedPointValueUp()
		{
			pbCurveImage.MoveSelectedPointValueUp();
			pbCurveImage.Invalidate();
		}

		public void MoveSelectedPointValueDown()
		{
			pbCurveImage.MoveSelectedPointValueDown();
			pbCurveImage.Invalidate();
		}	
				
		/// <summary>
		/// Binds the hidden X textbox and percent label to the graph, which updates them itself.
		/// </summary>
		public void SetXDisplay(TextBox xbox, Label labelXpercent)
		{
			pbCurveImage.SetXDisplay(xbox, labelXpercent);
		}
		
		public void SetYDisplay(TextBox ybox, Label labelYpercent)
		{
			pbCurveImage.SetYDisplay(ybox, labelYpercent);
		}
		
		public void SetFileNameDisplay(Label labelFileName)
		{
			pbCurveImage.SetFileNameDisplay(labelFileName);
		}
		
		//Restores the default throttle profile values
		public override void LoadDefaults()
		{
			try
			{
				// Works on a copy, so later writes into _userTPVals leave defaultRSProfile as it is.
				// The parse puts the built-in values back into the tables and point blocks and
				// leaves their previous values in defaultRSProfile, so it is refilled from the copy.
				_userTPVals = (byte[])defaultRSProfile.Clone();
				ParseThrottleProfileValues(_userTPVals);
				defaultRSProfile = (byte[])_userTPVals.Clone();
				_currentTP = DEF_TP;
				// Rebuilds the curve before the trackbar moves; setting Value from code does not
				// raise Scroll, so the GUI update and SetCurrentTP are called here directly.
				UpdateThrottleProfileGUI(DEF_TP);
				trackbarThrottlePro.Value = DEF_TP;
				SetCurrentTP();
			}
			catch(Exception)
			{
				// Any failure, such as DEF_TP outside 1 to 7, comes out as one generic exception
				// that names the component.
				throw new Exception("Invalid data for " + this._name);
			}	
			pbCurveImage.Invalidate();
			
		}

		#endregion

		#region Component Designer generated code
		
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{		
			this.formtp = _stateMgr.GetFormReference(1);	
			
			// Init all basic componenents
			this.labelAddRemove = new System.Windows.Forms.Label();
			this.cbInterpolation = new System.Windows.Forms.ComboBox();
			this.labelHowTo = new System.Windows.Forms.Label();
			this.labelFileName = new System.Windows.Forms.Label();
			this.buttonClear = new System.Windows.Forms.Button();
			this.buttonSave = new System.Windows.Forms.Button();
			this.buttonLoad = new System.Windows.Forms.Button();
			this.buttonDone = new System.Windows.Forms.Button();
			
			// Init XY Value Textboxes
			this.labelx = new System.Windows.Forms.Label();
			this.textboxX = new System.Windows.Forms.TextBox();
			this.labely = new System.Windows.Forms.Label();
			this.textboxY = new System.Windows.Forms.TextBox();
			
            this.axisLabelx = new System.Windows.Forms.Label();
            this.axisLabely = new System.Windows.Forms.Label();
            
            
            // Init Point Settings
            this.labelMovePoint = new System.Windows.Forms.Label();
			this.buttonUp = new System.Windows.Forms.Button();
			this.buttonDown = new System.Windows.Forms.Button();
			this.buttonLeft = new System.Windows.Forms.Button();
			this.buttonRight = new System.Windows.Forms.Button();
			this.labelChoosePoint = new System.Windows.Forms.Label();
			this.buttonSelectedToLeft = new System.Windows.Forms.Button();
			this.buttonSelectedToRight = new System.Windows.Forms.Button();
			this.buttonAddPoint = new System.Windows.Forms.Button();
			this.buttonDeletePoint = new System.Windows.Forms.Button();
			this.labelXpercent = new System.Windows.Forms.Label();
			this.labelYpercent = new System.Windows.Forms.Label();
			
			this.pbCurveImage = new DynamicCurveDrag(cbInterpolation);
			this.trackbarThrottlePro = new System.Windows.Forms.TrackBar();			
			this.SuspendLayout();
			
			// Set the basic component properties
			//-------------
			// cbIntepolation - For FUTURE USE!!!
			//-------------
			this.cbInterpolation.Location = new System.Drawing.Point(5, 5);
			this.cbInterpolation.Name = "cbInterpolation";
			this.cbInterpolation.Size = new System.Drawing.Size(50, 21);
			this.cbInterpolation.TabStop = false;
			this.cbInterpolation.Text = "cbInter";
			foreach(NameValDrag n in ControlPointListDrag.InterpolationTypeList)
				this.cbInterpolation.Items.Add(n);
			this.cbInterpolation.SelectedItem = new NameValDrag("", 1);
			this.cbInterpolation.Enabled = true;
			// Invisible in this software!!!
			this.cbInterpolation.Visible = false;
			
			//-------------
			// labelFileName
			//-------------
			this.labelFileName.Location = new System.Drawing.Point(8, 10);
			this.labelFileName.Name = "labelFileName";
			this.labelFileName.ForeColor = System.Drawing.Color.White;
            this.labelFileName.Size = new System.Drawing.Size(150, 20);
            this.labelFileName.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.labelFileName.Text = "Current ESC Curve Profile";
            this.labelFileName.TabStop = false;
            this.labelFileName.Visible = true;
            
            //-------------
			// XY Value Textbox Properties
			//-------------
			this.labelx.Location = new System.Drawing.Point(1, 340);
			this.labelx.Name = "labelx";
			this.labelx.ForeColor = System.Drawing.Color.White;
			this.labelx.Size = new System.Drawing.Size(10, 20);
			this.labelx.Text = "X";
			this.labelx.TabStop = false;
			this.labelx.Visible = false;
						
			this.textboxX.Location = new System.Drawing.Point(15, 340);
			this.textboxX.Name = "textboxX";
			this.textboxX.BackColor = System.Drawing.Color.Black;
			this.textboxX.ForeColor = System.Drawing.Color.White;
			this.textboxX.Size = new System.Drawing.Size(35, 20);
			this.textboxX.Text = "0";
			this.textboxX.TabStop = false;
			this.textboxX.Visible = false;
			
			this.labelXpercent.Location = new System.Drawing.Point(60, 340);
			this.labelXpercent.Name = "labelXpercent";
			this.labelXpercent.ForeColor = System.Drawing.Color.White;
			this.labelXpercent.Size = new System.Drawing.Size(50, 20);
			this.labelXpercent.Text = "X%";
			this.labelXpercent.TabStop = false;
			this.labelXpercent.Visible = false;
			
			this.labely.Location = new System.Drawing.Point(1, 370);
			this.labely.Name = "labely";
			this.labely.ForeColor = System.Drawing.Color.White;
			this.labely.Size = new System.Drawing.Size(10, 20);
			this.labely.Text = "Y";
			this.labely.TabStop = false;
			this.labely.Visible = false;
						
			this.textboxY.Location = new System.Drawing.Point(15, 370);
			this.textboxY.Name = "textboxY";
			this.textboxY.BackColor = System.Drawing.Color.Black;
			this.textboxY.ForeColor = System.Drawing.Color.White;
			this.textboxY.Size = new System.Drawing.Size(35, 20);
			this.textboxY.Text = "0";
			this.textboxY.TabStop = false;
			this.textboxY.Visible = false;
			
			this.labelYpercent.Location = new System.Drawing.Point(60, 370);
			this.labelYpercent.Name = "labelYpercent";
			this.labelYpercent.ForeColor = System.Drawing.Color.White;
			this.labelYpercent.Size = new System.Drawing.Size(50, 20);
			this.labelYpercent.Text = "Y%";
			this.labelYpercent.TabStop = false;
			this.labelYpercent.Visible = false;
			
			//------------------
			// XYValue Text Labels
			//------------------
			this.axisLabelx.Location = new System.Drawing.Point(180, 630);
			this.axisLabelx.Name = "axisLabelx";
			this.axisLabelx.ForeColor = System.Drawing.Color.Gray;
			this.axisLabelx.Size = new System.Drawing.Size(40, 60);
			this.axisLabelx.Text = "Radio Signal %";
			this.axisLabelx.TabStop = false;
			this.axisLabelx.Visible = true;					
						
			this.axisLabely.Location = new System.Drawing.Point(127, 585);
			this.axisLabely.Name = "axisLabely";
			this.axisLabely.ForeColor = System.Drawing.Color.Gray;
			this.axisLabely.Size = new System.Drawing.Size(40, 60);
			this.axisLabely.Text = "ESC Power %";
			this.axisLabely.TabStop = false;
			this.axisLabely.Visible = true;					
			
			//------------------
			// How-To Label
			//------------------
			this.labelHowTo.Location = new System.Drawing.Point(8, 50);
			this.labelHowTo.Name = "labelHowTo";
			this.labelHowTo.ForeColor = System.Drawing.Color.White;
			this.labelHowTo.Size = new System.Drawing.Size(50, 120);
			this.labelHowTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelHowTo.Text = "-L Click: Add Point \n\n-R Click: Delete Point \n\n-L Hold: Move Point ";
			this.labelHowTo.TabStop = false;
			this.labelHowTo.Visible = true;
							
			//-------------
 			// On-Curve Point Setting Buttons
			//-------------
			this.buttonClear.Location = new System.Drawing.Point(5, 200);
			this.buttonClear.Name = "buttonClear";
			this.buttonClear.Size = new System.Drawing.Size(50, 30);	
			this.buttonClear.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.buttonClear.BackColor = System.Drawing.SystemColors.Control;
			this.buttonClear.ForeColor = System.Drawing.Color.Black;
			this.buttonClear.Text = "Clear";
			this.buttonClear.UseVisualStyleBackColor = true;
			this.buttonClear.Visible = true;
			this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
			this.buttonClear.TabStop = true;
			
			this.buttonSave.Location = new System.Drawing.Point(5, 235);
			this.buttonSave.Name = "buttonSave";
			this.buttonSave.Size = new System.Drawing.Size(50, 30);
			this.buttonSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.buttonSave.BackColor = System.Drawing.SystemColors.Control;
			this.buttonSave.ForeColor = System.Drawing.Color.Black;
			this.buttonSave.Text = "Export";
			this.buttonSave.UseVisualStyleBackColor = true;
			this.buttonSave.Visible = true;
			this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
			this.buttonSave.TabStop = true;

			this.buttonLoad.Location = new System.Drawing.Point(5, 270);
			this.buttonLoad.Name = "buttonLoad";
			this.buttonLoad.Size = new System.Drawing.Size(50, 30);			
			this.buttonLoad.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.buttonLoad.BackColor = System.Drawing.SystemColors.Control;
			this.buttonLoad.ForeColor = System.Drawing.Color.Black;
			this.buttonLoad.Text = "Import";
			this.buttonLoad.UseVisualStyleBackColor = true;
			this.buttonLoad.Visible = true;
			this.buttonLoad.Click += new System.EventHandler(this.buttonLoad_Click);
			this.buttonLoad.TabStop = false;

			this.buttonDone.Location = new System.Drawing.Point(5, 305);
			this.buttonDone.Name = "buttonDone";
			this.buttonDone.Size = new System.Drawing.Size(50, 30);			
			this.buttonDone.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.buttonDone.BackColor = System.Drawing.SystemColors.Control;
			this.buttonDone.ForeColor = System.Drawing.Color.Black;
			this.buttonDone.Text = "Done";
			this.buttonDone.UseVisualStyleBackColor = true;
			this.buttonDone.Visible = true;
			this.buttonDone.Click += new System.EventHandler(this.buttonDone_Click);
			this.buttonDone.TabStop = true;
			
			//------------------
			// Point Adding/Removing Buttons
			//------------------
			this.labelAddRemove.Location = new System.Drawing.Point(5, 400);
			this.labelAddRemove.Name = "labelAddRemove";
			this.labelAddRemove.Size = new System.Drawing.Size(100, 20);
			this.labelAddRemove.TabStop = false;
			this.labelAddRemove.Text = "ADD / REMOVE";
			this.labelAddRemove.BackColor = System.Drawing.Color.Black;
			this.labelAddRemove.ForeColor = System.Drawing.Color.White;
			this.labelAddRemove.Visible = true;
						
			this.buttonAddPoint.Location = new System.Drawing.Point(5, 420);
			this.buttonAddPoint.Name = "buttonAddPoint";
			this.buttonAddPoint.Size = new System.Drawing.Size(30, 30);			
			this.buttonAddPoint.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.buttonAddPoint.BackColor = System.Drawing.SystemColors.Control;
			this.buttonAddPoint.ForeColor = System.Drawing.Color.Black;
			this.buttonAddPoint.Text = "+";
			this.buttonAddPoint.UseVisualStyleBackColor = true;
			this.buttonAddPoint.Visible = true;
			this.buttonAddPoint.Click += new System.EventHandler(this.buttonAddPoint_Click);
			this.buttonAddPoint.TabStop = true;

			this.buttonDeletePoint.Location = new System.Drawing.Point(65, 420);
			this.buttonDeletePoint.Name = "buttonDeletePoint";
			this.buttonDeletePoint.Size = new System.Drawing.Size(30, 30);			
			this.buttonDeletePoint.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.buttonDeletePoint.BackColor = System.Drawing.SystemColors.Control;
			this.buttonDeletePoint.ForeColor = System.Drawing.Color.Black;
			this.buttonDeletePoint.Text = "-";
			this.buttonDeletePoint.UseVisualStyleBackColor = true;
			this.buttonDeletePoint.Visible = true;
			this.buttonDeletePoint.Click += new System.EventHandler(this.buttonDeletePoint_Click);
			this.buttonDeletePoint.TabStop = true;							
			
			//------------------
			// Point Moving Buttons
			//------------------
			this.labelChoosePoint.Location = new System.Drawing.Point(5, 480);
			this.labelChoosePoint.Name = "labelChoosePoint";
			this.labelChoosePoint.ForeColor = System.Drawing.Color.White;
			this.labelChoosePoint.Size = new System.Drawing.Size(100, 20);
			this.labelChoosePoint.Text = "CYCLE POINTS";
			this.labelChoosePoint.TabStop = false;
			this.labelChoosePoint.Visible = true;
			
			this.buttonSelectedToLeft.Location = new System.Drawing.Point(5, 500);
			this.buttonSelectedToLeft.Name = "buttonSelectedToLeft";
			this.buttonSelectedToLeft.Size = new System.Drawing.Size(30, 30);			
			this.buttonSelectedToLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.buttonSelectedToLeft.BackColor = System.Drawing.SystemColors.Control;
			this.buttonSelectedToLeft.ForeColor = System.Drawing.Color.Black;
			this.buttonSelectedToLeft.Text = "<<";
			this.buttonSelectedToLeft.UseVisualStyleBackColor = true;
			this.buttonSelectedToLeft.Visible = true;
			this.buttonSelectedToLeft.Click += new System.EventHandler(this.buttonSelectedToLeft_Click);
			this.buttonSelectedToLeft.TabStop = true;

			this.buttonSelectedToRight.Location = new System.Drawing.Point(65, 500);
			this.buttonSelectedToRight.Name = "buttonRight";
			this.buttonSelectedToRight.Size = new System.Drawing.Size(30, 30);			
			this.buttonSelectedToRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.buttonSelectedToRight.BackColor = System.Drawing.SystemColors.Control;
			this.buttonSelectedToRight.ForeColor = System.Drawing.Color.Black;
			this.buttonSelectedToRight.Text = ">>";
			this.buttonSelectedToRight.UseVisualStyleBackColor = true;
			this.buttonSelectedToRight.Visible = true;
			this.buttonSelectedToRight.Click += new System.EventHandler(this.buttonSelectedToRight_Click);
			this.buttonSelectedToRight.TabStop = true;
			
			//------------------
			// Point Moving L,R,U,D Buttons
			//------------------
			this.labelMovePoint.Location = new System.Drawing.Point(15, 550);
			this.labelMovePoint.Name = "labelMovePoint";
			this.labelMovePoint.ForeColor = System.Drawing.Color.White;
			this.labelMovePoint.Size = new System.Drawing.Size(100, 20);
			this.labelMovePoint.Text = "MOVE POINT";
			this.labelMovePoint.TabStop = false;
			this.labelMovePoint.Visible = true;
						
			this.buttonUp.Location = new System.Drawing.Point(35, 570);
			this.buttonUp.Name = "buttonUp";
			this.buttonUp.Size = new System.Drawing.Size(30, 30);			
			this.buttonUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.buttonUp.BackColor = System.Drawing.SystemColors.Control;
			this.buttonUp.ForeColor = System.Drawing.Color.Black;
			this.buttonUp.Text = "^";
			this.buttonUp.UseVisualStyleBackColor = true;
			this.buttonUp.Visible = true;
			this.buttonUp.Click += new System.EventHandler(this.buttonUp_Click);
			this.buttonUp.TabStop = true;

			this.buttonDown.Location = new System.Drawing.Point(35, 630);
			this.buttonDown.Name = "buttonDown";
			this.buttonDown.Size = new System.Drawing.Size(30, 30);			
			this.buttonDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.buttonDown.BackColor = System.Drawing.SystemColors.Control;
			this.buttonDown.ForeColor = System.Drawing.Color.Black;
			this.buttonDown.Text = "v";
			this.buttonDown.UseVisualStyleBackColor = true;
			this.buttonDown.Visible = true;
			this.buttonDown.Click += new System.EventHandler(this.buttonDown_Click);
			this.buttonDown.TabStop = true;
			
			this.buttonLeft.Location = new System.Drawing.Point(5, 600);
			this.buttonLeft.Name = "buttonLeft";
			this.buttonLeft.Size = new System.Drawing.Size(30, 30);			
			this.buttonLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.buttonLeft.BackColor = System.Drawing.SystemColors.Control;
			this.buttonLeft.ForeColor = System.Drawing.Color.Black;
			this.buttonLeft.Text = "<";
			this.buttonLeft.UseVisualStyleBackColor = true;
			this.buttonLeft.Visible = true;
			this.buttonLeft.Click += new System.EventHandler(this.buttonLeft_Click);
			this.buttonLeft.TabStop = true;

			this.buttonRight.Location = new System.Drawing.Point(65, 600);
			this.buttonRight.Name = "buttonRight";
			this.buttonRight.Size = new System.Drawing.Size(30, 30);			
			this.buttonRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.buttonRight.BackColor = System.Drawing.SystemColors.Control;
			this.buttonRight.ForeColor = System.Drawing.Color.Black;
			this.buttonRight.Text = ">";
			this.buttonRight.UseVisualStyleBackColor = true;
			this.buttonRight.Visible = true;
			this.buttonRight.Click += new System.EventHandler(this.buttonRight_Click);
			this.buttonRight.TabStop = true;
			
			//------------------------
			// Define and add Image Box
			//------------------------
			this.pbCurveImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pbCurveImage.Location = new System.Drawing.Point(userControlMarginWidth, userControlMarginHeight);
			this.pbCurveImage.Name = "pbCurveImage";
			this.pbCurveImage.Size = new System.Drawing.Size(imageWidth, imageHeight);	
			this.pbCurveImage.TabStop = false;
			
			//-------------------
			// Define skew Trackbar
			//-------------------
			this.trackbarThrottlePro.Location = new System.Drawing.Point(7, 73);
			this.trackbarThrottlePro.Name = "trackbarThrottlePro";
			this.trackbarThrottlePro.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trackbarThrottlePro.Minimum = 1;
			this.trackbarThrottlePro.Maximum = 7;
			this.trackbarThrottlePro.SmallChange = 1;
			this.trackbarThrottlePro.LargeChange = 1;
			this.trackbarThrottlePro.Size = new System.Drawing.Size(50, 105);
			this.trackbarThrottlePro.TabStop = false;
			this.trackbarThrottlePro.Visible = false;
			this.trackbarThrottlePro.Scroll += new System.EventHandler(this.trackbarThrottlePro_Scroll);
			this.trackbarThrottlePro.Value = this._currentTP;
			
			//-------------------
			// Add the controls
			//-------------------
			this.Controls.Add(this.labelHowTo);
			this.Controls.Add(this.pbCurveImage);
			this.Controls.Add(this.labelFileName);
			
			this.Controls.Add(this.buttonClear);
			this.Controls.Add(this.buttonLoad);
			this.Controls.Add(this.buttonSave);
			this.Controls.Add(this.buttonDone);
			
			//Add XY Textboxes and Labels
			this.Controls.Add(this.labelx);
			this.Controls.Add(this.textboxX);
			this.Controls.Add(this.labely);
			this.Controls.Add(this.textboxY);
			
			this.Controls.Add(this.labelXpercent);
			this.Controls.Add(this.labelYpercent);
			
			this.Controls.Add(this.axisLabelx);
			this.Controls.Add(this.axisLabely);
			
			this.Controls.Add(this.labelMovePoint);
			this.Controls.Add(this.buttonUp);
			this.Controls.Add(this.buttonDown);
			this.Controls.Add(this.buttonLeft);
			this.Controls.Add(this.buttonRight);
			this.Controls.Add(this.labelChoosePoint);
			this.Controls.Add(this.buttonAddPoint);
			this.Controls.Add(this.buttonDeletePoint);
			this.Controls.Add(this.buttonSelectedToLeft);
			this.Controls.Add(this.buttonSelectedToRight);
			
			//OFF current version, can be enabled for future versions
			this.Controls.Add(this.cbInterpolation);
			this.Controls.Add(this.labelAddRemove);
			
			this.Controls.Add(this.trackbarThrottlePro);
			
			//-------------------
			// Resume
			//-------------------
			this.Name = "DynamicCurveSettingComponentDrag";
			this.Size = new System.Drawing.Size(componentWidth,componentHeight);
			this.BackColor = System.Drawing.Color.Black;
			this.ResumeLayout(false);
			//Update Control Sizes
			updateControlSizes();
			
			//Set Display Textboxes
			SetXDisplay(this.textboxX, this.labelXpercent);
			SetYDisplay(this.textboxY, this.labelYpercent);
			
			SetFileNameDisplay(this.labelFileName);
		}		
		
		private delegate void refresh_delegate();
		
		private void refreshWindow()
		{
			// Marshals the call onto the UI thread when it comes from another thread, then returns
			// so the refresh runs only once.
			if(this.InvokeRequired)
			{
				refresh_delegate d = new refresh_delegate(refreshWindow);
				this.Invoke(d, new object[]{});
				return;
			}
			
			// Refresh repaints at once, unlike Invalidate, which only queues the repaint.
			this.Refresh();
			
		}
		
		private void updateControlSizes()
		{			
			//Determine the various member variables
 			//based on the size of the current control...
 			this.Width = _tabPageW - componentPaddingWidth;
 			// With zero padding the control takes the full tab page size, for example 600 x 650.
 			this.Height = _tabPageH - componentPaddingHeight;
 			
 			Debug.WriteLine("Adjusted TabPage size is " + this.Width + "x" + this.Height);
 			
 			//I'm subtracting the extra padding and border of the images
 			//from the height and width so I have an idea of how much
 			//useful space I have for starting the resizing.
 			int useableWidth = this.Width - imagePaddingWidth - userControlMarginWidth;
 			// Subtracts the left margin reserved for the button column: 600 - 0 - 100 gives 500
 			// usable pixels, while the height stays 650.
 			int useableHeight = this.Height - imagePaddingHeight - userControlMarginHeight;
 			
 			Debug.WriteLine("Initial useful image panel size is " + useableWidth + "x" + useableHeight);
 			
 			// set the initial size of the panels to determine the panel shrink factor
 			this.pbCurveImage.Width = getUsefulPanelWidth(useableWidth);
 			// Snaps to 256, 512, 768 or 1024; in the example, width 500 gives 256 (factor 1) and
 			// height 650 gives 512 (factor 2).
 			this.pbCurveImage.Height = getUsefulPanelHeight(useableHeight);
 			
 			//now find the correct location for where the left and top
 			//of the panel should go.  I am leaving this for now because it's
 			//easy to think of it outside of the context of shrinking
 			//the panel to accomodate for the larger images.
 			int panelLeft = Convert.ToInt16(Math.Round((.5) * (useableWidth - this.pbCurveImage.Width + userControlMarginWidth)));
 			// Centres the graph in the usable area, shifted right by half the margin: left =
 			// round(0.5 * (500 - 256 + 100)) = 172 and top = round(0.5 * (650 - 512)) = 69.
 			// Math.Round rounds halves to even, and Convert.ToInt16 throws above 32767.
 			int panelTop = Convert.ToInt16(Math.Round((.5) * (useableHeight - this.pbCurveImage.Height)));
 			this.pbCurveImage.Location = new Point(panelLeft, panelTop);
 			
 			Debug.WriteLine("Scaled image panel size is " + this.pbCurveImage.Width + "x" + this.pbCurveImage.Height);
 			
 			//Set shrink factors for width and height
 			this.pbCurveImage.wScaleFactor = _wScaleFactor;
 			// Passes the factors to the graph only after both snapping calls have set them.
 			this.pbCurveImage.hScaleFactor = _hScaleFactor;
 			
 			Debug.WriteLine("Scaling factors are " + _wScaleFactor + "x" + _hScaleFactor);
 			
 			//By adjusting the location of the image boxes,
 			//I can control how the framework will position the labels.
 			//As usual, I need to do a bit of reversed arithmetic to get things
 			//to work the way I expect to in this environment...
 			int textLeft = Convert.ToInt16(Math.Round((.5) * (useableWidth - this.pbCurveImage.Width + userControlMarginWidth)));
 			int textTop = Convert.ToInt16(Math.Round((.5) * (useableHeight - this.pbCurveImage.Height)));
 			
 			// Positions follow the graph height: with height 512 the Y label lands at (127, 585)
 			// and the X label at (180, 630), the same places InitializeComponent sets first.
 			this.axisLabely.Location = new Point(userControlMarginWidth + 27, this.pbCurveImage.Height + 73 );
 			this.axisLabelx.Location = new Point(userControlMarginWidth + 80, this.pbCurveImage.Height + 118 );				
		}
		
		private int getUsefulPanelWidth(int initW)
		{
			int wResult = initW;
			// The checks run from largest to smallest, so the first threshold reached wins; for
			// example 900 gives 768 and factor 3.
			if(initW >= 1024)//shrink to 1/4 of the created size
			{
				wResult = 1024;
				_wScaleFactor = 4;
			}
			else if(initW >= 768)//shrink to 3/8 of the created size
			{
				wResult = 768;
				_wScaleFactor = 3;
			}
			else if(initW >= 512) //shrink to half the created size
			{
				wResult = 512;
				_wScaleFactor = 2;
			}
			else //no shrink 1:1 size
			{
				// Below 512 the result is always 256, even when fewer than 256 pixels are
				// available.
				wResult = 256;
				_wScaleFactor = 1;
			}
			return wResult;
		}
		private int getUsefulPanelHeight(int initH)
		{
			int hResult = initH;
			// Same snapping as the width: 650 gives 512 and factor 2.
			if(initH >= 1024) //shrink to 1/4 of the created size
			{
				hResult = 1024;
				_hScaleFactor = 4;
			}
			else if(initH >= 768) //shrink to 3/8 of the created size
			{
				hResult = 768;
				_hScaleFactor = 3;
			}
			else if(initH >= 512) //shrink to half the created size
			{
				hResult = 512;
				_hScaleFactor = 2;
			}
			else //no shrink 1:1 size
			{
				hResult = 256;
				_hScaleFactor = 1;
			}
			return hResult;
		}
		private string ExtractESCType()
		{		
			// Also caches the version in _deviceVersion as a side effect.
			_deviceVersion = _commDevice.GetBootloaderVersion();
			// Remove(4,3) drops the characters at indexes 4 to 6 and keeps the first four plus
			// anything after index 6, so it throws on strings shorter than 7 characters.
			string s = _deviceVersion.ToString();			
			//Extract the ESC Type
			string s3 = s.Remove(4,3);				
			
			return s3;
		}
		
		private void LoadGUISkins()
		{
			// Reads the version again, so the skin choice follows the current device.
			strdeviceType = ExtractESCType();
			string p = System.Windows.Forms.Application.StartupPath;
			
			
    	try
    	{
    		string p2;
	      	// The names below are 4 characters long, so a match needs a version string exactly 7
	      	// characters long; every other type falls back to r1.skf.
	      	if (strdeviceType.Equals("8STM"))
	      	{
	      		p2 = p + "\\skf\\rs.skf";
	      	}
	      	else if (strdeviceType.Equals("MSTM"))
	      	{
	      		p2 = p + "\\skf\\rx8.skf";
	      	}
	      	else if (strdeviceType.Equals("M2TM"))
	      	{
	      		p2 = p + "\\skf\\rx8g2.skf";
	      	}
	      	else if (strdeviceType.Equals("R2TM"))
	      	{
	      		p2 = p + "\\skf\\rsg2.skf";
	      	}
	      	else if (strdeviceType.Equals("8XTM"))
	      	{
	      		p2 = p + "\\skf\\rsx.skf";
	      	}
	      	else
	      	{
	      		p2 = p + "\\skf\\r1.skf";
	      	}
	      	// The library is initialised, keyed, loaded and applied in this order.
	      	DMSoft.SkinCrafter.Init();
	      	SkinOb = new DMSoft.SkinCrafter();
	      	SkinOb.InitLicenKeys("Sample Licensee","", "licensee@mail.example", "YOUR-SKINCRAFTER-LICENSE-KEY");
	      	SkinOb.InitDecoration(false);
	      	SkinOb.LoadSkinFromFile(p2);
	      	SkinOb.ApplySkin();	
        }
    	catch (System.ArgumentException)
    	{
    		// Only ArgumentException is swallowed; other failures from the skin library reach the
    		// caller.
    		Debug.WriteLine("Couldn't Find Skin");
    	}
    }
		
		private void LoadExpressGUISkin()
		{
			string p = System.Windows.Forms.Application.StartupPath;
			// Always uses dl.skf, whatever the device type, and has no exception handling.
			string p2 = p + "\\skf\\dl.skf";
      	DMSoft.SkinCrafter.Init();
      	SkinOb = new DMSoft.SkinCrafter();
      	SkinOb.InitLicenKeys("Sample Licensee","", "licensee@mail.example", "YOUR-SKINCRAFTER-LICENSE-KEY");
      	SkinOb.InitDecoration(false);
      	SkinOb.LoadSkinFromFile(p2);
      	SkinOb.ApplySkin();	      	
			}
		
		#endregion
		

		#region RealTime not there
		/// <summary>
		/// No-ops, since this component does not update in real time.
		/// </summary>
		public override void RealTimeSettingsStarted()
		{	
		}
		
		public override void RealTimeSettingsStopped()
		{	
		}
		
		public override void RealTimeSettingsUpdate()
		{
		}
		#endregion
		
		private void buttonSave_Click(object sender, System.EventArgs e)
		{
			DoAllTheStuffThatTheSaveTPButtonDoes();
		}
		
		private void DoAllTheStuffThatTheSaveTPButtonDoes()
		{
			// Fetches the form again from the state manager and hides it for as long as the modal
			// dialog is open.
			formtp = _stateMgr.GetFormReference(1);
			// Hide throttle profile screen while saving or opening new files
			formtp.Hide();
			
			// Get Default Profile Directory To Save To
			string s = System.Windows.Forms.Application.StartupPath;
			string s2 = s + "\\Profiles";
			//Create an instance of the SaveFile
			System.Windows.Forms.SaveFileDialog SaveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			// Profiles folder under the executable's startup directory.
			SaveFileDialog1.InitialDirectory = s2;
			//filter the configurations so that only *.ctc can be saved
			SaveFileDialog1.Filter = "Custom Throttle Curve (*.ctc)|*.ctc";
			//preset the first filter for *.ctc
			SaveFileDialog1.FilterIndex = 1 ;
			//restore the directory
			SaveFileDialog1.RestoreDirectory = true;
			//if the user hits yes, we are going to do stuff...
			if (SaveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				// StreamWriter creates the file or overwrites it.
				String myFile = SaveFileDialog1.FileName;

				try
				{
					// Extract filename and set display
					String tempname = Path.GetFileName(myFile);
					// The label is set before writing, so it shows the new name even when the
					// write then fails.
					this.labelFileName.Text = tempname;
					
					// The .ctc file holds one line: the graph's DataStr.
					StreamWriter myOutput = new StreamWriter(myFile);
					//Write Points Data String
					myOutput.WriteLine(pbCurveImage.ControlPointsDrag.DataStr);
					//Return seleceted point to zero
					pbCurveImage.ControlPointsDrag.SelectedPointIndex = 0;
					// Selection goes back to the first point after export.
					myOutput.Close();
				}
					//catch any errors...
				catch (System.Exception exc)
				{
					// Errors are shown to the user and are not rethrown; the form is shown again
					// below whether the dialog was confirmed or cancelled.
					System.Windows.Forms.MessageBox.Show("Error: "+exc.Message);
				}
			}
			// Let throttle profile screen appear after saving
			formtp.Show();
		}
		
		private void buttonLoad_Click(object sender, System.EventArgs e)
		{
			DoAllTheStuffThatTheOpenTPButtonDoes();
			
		}
		
		private void DoAllTheStuffThatTheOpenTPButtonDoes()
		{
			formtp = _stateMgr.GetFormReference(1);
			// Hide throttle profile screen while saving or opening new files
			formtp.Hide();
			
			// Get Default Profile Directory To Open From
			string s = System.Windows.Forms.Application.StartupPath;
			string s2 = s + "\\Profiles";
			
			// Repaints before the modal dialog opens so the hidden form does not leave a stale
			// area on screen.
			refreshWindow();
			
			//Create an instance of the OpenFile
			System.Windows.Forms.OpenFileDialog OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			OpenFileDialog1.InitialDirectory = s2;
			//filter the configurations so that only *.ctc can be opened
			OpenFileDialog1.Filter = "Custom Throttle Curve (*.ctc)|*.ctc";
			//preset the first filter for *.ctc
			OpenFileDialog1.FilterIndex = 1 ;
			//restore the directory
			OpenFileDialog1.RestoreDirectory = true;
			//if the user hits ok, we are going to do stuff...
			if (OpenFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				String myFile = OpenFileDialog1.FileName;
				//try to load the config file into the controls
				try
				{
					// Extract filename and set display
					String tempname = Path.GetFileName(myFile);
					this.labelFileName.Text = tempname;
					
					// Resets the graph before reading, so a file that fails to read leaves the
					// default curve, not the previous one.
					this.SetDefault();
					
					// Only the first line of the file is read; any further lines are ignored.
					StreamReader myInput = new StreamReader (myFile);
					
					//Read datastring from Ctc file
					pbCurveImage.ControlPointsDrag.DataStr = myInput.ReadLine();
					//Return seleceted point to zero
					pbCurveImage.ControlPointsDrag.SelectedPointIndex = 0;
					myInput.Close();
				}
					//catch any issues...
				catch(System.Exception exc)
				{
					System.Windows.Forms.MessageBox.Show("Error: "+exc.Message);
				}
			}
			// Let throttle profile screen appear after opening
			formtp.Show();
			// Repaints after the form is shown again so the loaded curve appears.
			refreshWindow();
		}
		
		private void buttonDone_Click(object sender, System.EventArgs e)
		{
			SaveAndExit();
		}
		
		private void SaveAndExit()
		{
			
			// Writes the graph's current curve into _userTPVals before the array is handed over,
			// so edits made since the last profile change are kept.
			UpdateTPArray(_currentTP);
			// Returns the full 512-byte array and the active profile index to the form from the
			// state manager.
			formtp.SetThrottleProfileValues(_userTPVals, _currentTP);
	
			formtp.Close();
		}
		
		private void buttonClear_Click(object sender, System.EventArgs e)
		{
			// Set display to prompt for resave as curve has been cleared
			this.labelFileName.Text = "Curve Data Changed, Re-save?";
			// Resets the curve through the graph and invalidates it.
			this.SetDefault();
		}
		
		private void buttonUp_Click(object sender, System.EventArgs e)
		{
			// Set display to prompt for resave as curve has been moved
			this.labelFileName.Text = "Curve Data Changed, Re-save?";
			this.MoveSelectedPointValueUp();
		}
		private void buttonDown_Click(object sender, System.EventArgs e)
		{
			// Set display to prompt for resave as curve has been moved
			this.labelFileName.Text = "Curve Data Changed, Re-save?";
			this.MoveSelectedPointValueDown();
		}
		private void buttonLeft_Click(object sender, System.EventArgs e)
		{
			// Set display to prompt for resave as curve has been moved
			this.labelFileName.Text = "Curve Data Changed, Re-save?";
			this.MoveSelectedPointValueLeft();
		}
		private void buttonRight_Click(object sender, System.EventArgs e)
		{
			// Set display to prompt for resave as curve has been moved
			this.labelFileName.Text = "Curve Data Changed, Re-save?";
			this.MoveSelectedPointValueRight();
		}
		/// <summary>
		/// Changes only which point is selected, not the curve, so the file label stays as it is.
		/// </summary>
		private void buttonSelectedToLeft_Click(object sender, System.EventArgs e)
		{
			this.MoveSelectedPointLeft();
		}
		private void buttonSelectedToRight_Click(object sender, System.EventArgs e)
		{
			this.MoveSelectedPointRight();
		}
		private void buttonDeletePoint_Click(object sender, System.EventArgs e)
		{
			// Set display to prompt for resave as curve has been cleared
			this.labelFileName.Text = "Curve Data Changed, Re-save?";
			DeletePointSelected();
		}
		private void buttonAddPoint_Click(object sender, System.EventArgs e)
		{
			// Set display to prompt for resave as curve has been cleared
			this.labelFileName.Text = "Curve Data Changed, Re-save?";
			AddPointRightOfSelected();
		}
		
		private void trackbarThrottlePro_Scroll(object sender, System.EventArgs e)
		{
			//Get the current index of the trackbar
			int currIdx = trackbarThrottlePro.Value;
			// The trackbar is hidden, so this handler runs only if it is made visible; the rebuild
			// must come before SetCurrentTP.
			UpdateThrottleProfileGUI(currIdx);	
	    	SetCurrentTP();	    	
		}
		
		//Given current TP and CS, update the points accordingly
		//such that we have ESC Throttle values in the _userTPVals
		private void UpdateThrottleProfileGUI(int currTP)
		{
			//Current Throttle Profile
			byte[] currTPVals;
			string result;
			// Switch Throttle Percent 
			switch(currTP)
			{
				// Profile 6 is the editable one: the same rebuild as default, but Import stays
				// enabled.
				case 6:
					//Custom Profile
					// Get non-pointed curve data
					xdata = pbCurveImage.ControlPointsDrag.XData;
					// Takes the point data from the graph before DataStr is rebuilt, so the
					// rebuild keeps the user's points.
					ydata = pbCurveImage.ControlPointsDrag.YData;
										
					// Add Point To Show last profiles last position
					result = this.ConvertThrottleValuesToPoints(RSprofile6, xdata, ydata);
					// Replaces the graph's point set with one built from RSprofile6 and the X/Y
					// data, for example ".8-10,7-3" for index 2.
					pbCurveImage.ControlPointsDrag.DataStr = result;

					// Get Current GUI point definition
					currTPVals = pbCurveImage.ControlPointsDrag.Data;
					
					// Convert The Points To ESC Throttle Points
					RSprofile6 = this.ConvertGUIValuesToESCValues(currTPVals, currTP);
					
					// Load The X-Y Values From the GUI
					this.AddXYValuesToESCValues(ydata, xdata);
						
					// Turn On Import and default buttons on last profile
					buttonLoad.Enabled = true;
					break;
					
				// Every other profile is rebuilt the same way as profile DEF_TP (3), the one
				// UpdateTPArray writes back for them, but Import is disabled.
				default:
					
					// Get non-pointed GUI Curve Data
					xdata = pbCurveImage.ControlPointsDrag.XData;
					ydata = pbCurveImage.ControlPointsDrag.YData;
					// Update the GUI profile representation
					result = this.ConvertThrottleValuesToPoints(RSprofile3, xdata, ydata);
					pbCurveImage.ControlPointsDrag.DataStr = result;
					// Get Current GUI point definition
					currTPVals = pbCurveImage.ControlPointsDrag.Data;
					// Convert The Points To ESC Throttle Points
					RSprofile3 = this.ConvertGUIValuesToESCValues(currTPVals, DEF_TP);
					// Load The X-Y Values From the GUI
					this.AddXYValuesToESCValues(ydata, xdata);
							
					// Turn Off Import and default buttons for all profiles betore last
					buttonLoad.Enabled = false;
					break;
			}
			refreshWindow();
		}
		
		private void UpdateTPArray(int currTP)
		{
			//Current Throttle Profile
			byte[] currTPVals;

			// Switch Throttle Percent 
			switch(currTP)
			{
				// For profile 6, both the curve block and the X/Y point blocks are written back.
				case 6:
					// Get Current GUI point definition
					currTPVals = pbCurveImage.ControlPointsDrag.Data;
					// Convert The Points To ESC Throttle Points
					RSprofile6 = this.ConvertGUIValuesToESCValues(currTPVals, currTP);
					// Load The X-Y Values From the GUI
					ydata = pbCurveImage.ControlPointsDrag.YData;
					xdata = pbCurveImage.ControlPointsDrag.XData;
					this.AddXYValuesToESCValues(ydata, xdata);
					break;
					
				default:
					// For other profiles, only the sampled curve is written back; the X/Y blocks
					// are left unchanged.
					currTPVals = pbCurveImage.ControlPointsDrag.Data;
					// Convert The Points To ESC Throttle Points
					RSprofile3 = this.ConvertGUIValuesToESCValues(currTPVals, 3);
					break;
			}
			refreshWindow();
		}
		
		/// <summary>
		/// Builds a point string with X spaced in steps of 256 / 64 = 4 and Y taken from the bytes:
		/// "1.0,b0.4,b1..." and, for 64 bytes, ending ".256,255-0".
		/// </summary>
		private string CreateAxisValues(byte[] xyvals)
		{
			// Equivalent of normalizing to 64 for display on page.
			int normVal = 256/ESCVALUES;
			
			StringBuilder sb = new StringBuilder();
			int counter = 1;
			sb.Append(counter);
			int x = 0;
			foreach(byte b in xyvals)
			{
				sb.Append(".");
				sb.Append(x*normVal);
				x++;
				sb.Append(",");
				sb.Append((int)b);
			}
			sb.Append(".");
			sb.Append(ESCVALUES*normVal);
			sb.Append(",255");
			sb.Append("-0");
			return sb.ToString();
		}
		

		private byte[] RemoveExtraThrottleValues(byte[] profile)
		{
			byte[] tempProfile = new byte[ESCVALUES];
			int offset = (_currentTP * ESCVALUES) - 1;
			try
			{	
				for(int i = 0; i < ESCVALUES; i++)
				{
					tempProfile[i] = profile[offset+1];
				}
			}
			catch
			{
				Debug.WriteLine("Error getting throttle values from ESC");
			}
			return tempProfile;
		}
		
		private string ConvertThrottleValuesToPoints(byte[] profile, byte[] xdata, byte[] ydata)
		{
			// The string starts with "1", then holds one "." group per point and a fixed end
			// point.
			StringBuilder sb = new StringBuilder();
			int counter = 1;
			sb.Append(counter);
			
			try
			{	
				int i = 0;
				// Index i runs along the profile and the point arrays together, so all three must
				// be at least as long as profile or the catch below ends the string early.
				foreach(byte b in profile)
				{
					// Do Not Include Points That Are At Zero
					if(xdata[i] == 0)
					{
						// A zero X byte marks an unused slot, so that slot makes no point.
						i++;
						continue;
					}
					//This is where the unit actually finds a point, all values start at 0
					// So it starts the process of adding throttle profile points to the String
					sb.Append(".");
					//Will find x values of user defined config file based on points found above
					int xloc = (int) (i*4);
					int xval = (int) (xdata[i]);
					sb.Append(xloc);  //This is the x value location
					sb.Append("-");
					sb.Append(xval);  //This is the x value
					//Point count the value of each command in one point
					sb.Append(","); //This is where y values are added
					sb.Append((int)b);// This is the y value of the throttle profile for the threshold point 
					sb.Append("-");
					// Each group reads "xloc-xval,y-ydata"; for example slot 2 with X 10, profile
					// byte 7 and Y 3 gives ".8-10,7-3".
					sb.Append((int)(ydata[i])); // Don't put the value of the point for the command, just the -   
					// Topside for that command is added in
					i++;
				}
				sb.Append(".");
				sb.Append("255");
				sb.Append("-0");
				sb.Append(",255");
				// Fixed end point ".255-0,255-0" so the curve always ends at full scale.
				sb.Append("-0");
					
			}
			catch
			{
				// On failure, the partial string is returned without the end point.
				Debug.WriteLine("Error getting throttle values from ESC");
			}
			return sb.ToString();
		}
		private void ParseThrottleProfileValues(byte[] throttleVals)
		{
			// j indexes the flat array (0 to 511) while k indexes within each 64-byte block.
			int j = 0;
			try
			{
				// 8 = number of profiles + 2 xydata profiles
				for(int i = 1; i <= 8; i++)
				{
					// ESCVALUES = number of ESC values per profile
					for(int k = 0; k < ESCVALUES; k++)
					{
						// Each block first saves the table's current byte into defaultRSProfile,
						// then overwrites it with the user's byte at the same position.
						switch(i)
						{
							// Parse and stores profile in corresponding byte 
							case 1:
								defaultRSProfile[j] = RSprofile1[k];
								RSprofile1[k] = throttleVals[j];
								break;
							case 2:
								defaultRSProfile[j] = RSprofile2[k];
								RSprofile2[k] = throttleVals[j];
								break;
							case 3:
								defaultRSProfile[j] = RSprofile3[k];
								RSprofile3[k] = throttleVals[j];
								break;
							case 4:
								defaultRSProfile[j] = RSprofile4[k];
								RSprofile4[k] = throttleVals[j];
								break;
							case 5:
								defaultRSProfile[j] = RSprofile5[k];
								RSprofile5[k] = throttleVals[j];
								break;
							case 6:
								defaultRSProfile[j] = RSprofile6[k];
								RSprofile6[k] = throttleVals[j];
								break;
							case 7:
								defaultRSProfile[j] = ydata[k];
								ydata[k] = throttleVals[j];
								// Passes the Y block to the graph after each byte so it holds the
								// parsed data once the loop ends.
								pbCurveImage.ControlPointsDrag.YData = ydata;
								break;
							case 8:
								defaultRSProfile[j] = xdata[k];
								xdata[k] = throttleVals[j];
								pbCurveImage.ControlPointsDrag.XData = xdata;
								break;
							default:
								ydata[0] = throttleVals[j];
								break;
						}
						j++;
					}
				}
			}
			catch
			{
				// If throttleVals is shorter than 512, parsing stops at the first missing byte and
				// later blocks keep their previous contents.
				Debug.WriteLine("Error parsing throttle values");
			}
		}
		
		private byte[] ConvertGUIValuesToESCValues(byte[] GUIVals, int currentTP)
		{
			// Throttle Curve compression values
			int divider = ESCVALUES;
			// Starting at 4 makes the first byte count, so bytes 0, 4, 8 and so on are taken: 256
			// graph values give 64 ESC values.
			int counter = 4;
			// The block comes from currentTP: for profile 6 the offset is 5 * 64 = 320, so bytes
			// 320 to 383 are written.
			int offset = (currentTP-1) * divider;
			xdata = pbCurveImage.ControlPointsDrag.XData;
			
			byte[] escVal = new byte[divider];
			try
			{	
				int x = 0;
				foreach(byte b in GUIVals)
				{
					if (counter == 4)
					{	
						// Writes into the shared _userTPVals array as well as the returned copy.
						_userTPVals[offset+x] = b;
						escVal[x] = b;
						x++;
						counter = 0;
					}
					counter++;
				}
			}
			catch
			{
				// More than 256 graph values run past escVal at x = 64; the exception is logged
				// and the bytes already written are kept.
				Debug.WriteLine("Error converting GUI values for ESC");
			}
			return escVal;
		}
		
		private void AddXYValuesToESCValues(byte[] YVals, byte[] XVals)
		{
			int j = YDATALOCATION;
			int k = XDATALOCATION;
			try
			{	
				foreach(byte b in YVals)
				{
					// 64 Y bytes fill indexes 384 to 447.
					_userTPVals[j] = b;
					j++;
				}
				foreach(byte b in XVals)
				{
					// 64 X bytes fill indexes 448 to 511, the end of a 512-byte array.
					_userTPVals[k] = b;
					k++;
				}
			}
			catch
			{
				// A shorter array stops the copy midway; the bytes already written stay in place.
				Debug.WriteLine("Error inserting xydata values into Throttle Array");
			}
		}
	}
}
