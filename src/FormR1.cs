/*
 * Declares the state of the motor-controller settings form. It holds references to the form's
 * sliders, step buttons, labels, context menus, tab pages and check boxes. It also holds fixed
 * byte codes for voltage-cutoff types and timing ranges, one int field per device setting, and
 * instance fields for limits and defaults. Firmware and change-note strings, database,
 * device-communication and helper-form handles, thread handles and an import of the Windows media
 * control call complete the set. Because FormR1 is partial, every method of the class reads and
 * writes these fields directly rather than passing them as arguments.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Management;
using CustomUIControls;
using System.Threading;
using SelnoMex.CurveLib;

namespace SelnoMex
{
	/// <summary>
	/// Summary description for FormR1.
	/// </summary>
	public partial class FormR1 : System.Windows.Forms.Form
	{
        #region constants - do not modify
        //cutoff types
        private const byte VC_NONE = 0x01;
        /// <summary>
        /// The cutoff-type codes are const bytes, so the compiler inlines each value at its point
        /// of use; comparing one with an int field such as cutoff_type widens it to int without a
        /// cast. Each code is a raw byte value, so the names here are the only way to tell these
        /// codes apart.
        /// </summary>
        private const byte VC_1SLIPO = 0x2c;
        private const byte VC_1SLIPO_RS = 0x2e;
        private const byte VC_1SLIPO_RSX = 0x1d;
        private const byte VC_1SLIPO_RX8G2 = 0x25;
        private const byte VC_2SLIPO = 0x55;
        private const byte VC_2SLIPO_RS = 0x5c;
        private const byte VC_2SLIPO_RX8 = 0x34;
        private const byte VC_2SLIPO_RSX = 0x3b;
        private const byte VC_2SLIPO_RSG2 = 0x63;
        /// <summary>
        /// VC_2SLIPO_RX8G2 holds the same byte as VC_2SLIPO_RSX, so a stored cutoff byte cannot
        /// show which of the two was chosen. A C# switch that used both constants as case labels
        /// would not compile because of the duplicate label value.
        /// </summary>
        private const byte VC_2SLIPO_RX8G2 = 0x3b;
        private const byte VC_3SLIPO = 0x7e;
        private const byte VC_3SLIPO_RS = 0x8b;
        private const byte VC_3SLIPO_RX8 = 0x4e;
        private const byte VC_3SLIPO_RSX = 0x58;
        private const byte VC_3SLIPO_RSG2 = 0x94;
        /// <summary>
        /// VC_3SLIPO_RX8G2 also equals VC_3SLIPO_RSX, so the same ambiguity and the same switch
        /// restriction apply to this pair.
        /// </summary>
        private const byte VC_3SLIPO_RX8G2 = 0x58;
        private const byte VC_4SLIPO_RX8 = 0x68;
        private const byte VC_4SLIPO_RX8G2 = 0x75;
        private const byte VC_5SLIPO_RX8 = 0x83;
        private const byte VC_5SLIPO_RX8G2 = 0x93;
        private const byte VC_6SLIPO_RX8 = 0x9d;
        private const byte VC_6SLIPO_RX8G2 = 0xb0;
        /// <summary>
        /// VC_CUSTOM is kept apart from the fixed cell-count codes, so a custom threshold has its
        /// own marker byte rather than reusing one of the listed codes.
        /// </summary>
        private const byte VC_CUSTOM = 0xfe;
        //RPM ranges
        private const byte MIN_TA = 0xdd; //221
        /// <summary>
        /// In both timing pairs the MIN constant holds the larger number (221 against 41, and 210
        /// against 6). Any range or clamp built from these constants cannot assume the MIN name
        /// marks the lower bound.
        /// </summary>
        private const byte MAX_TA = 0x29; //41
        private const byte MIN_TA_280 = 0xd2; //210
        private const byte MAX_TA_280 = 0x06; //6
        /// <summary>
        /// MAX_TA_FOR_193 is a separate upper value of 1, lower than both MAX_TA and MAX_TA_280, so
        /// the permitted end of the range depends on which of the three constants is applied.
        /// </summary>
        private const byte MAX_TA_FOR_193 = 0x01; // 1
        /// <summary>
        /// These two constants are written in lower case, unlike the others in this region, and
        /// span 0 through 204, which is narrower than a full byte.
        /// </summary>
        private const byte max_turbo_dual_280 = 0xcc; //204
        private const byte min_turbo_dual_280 = 0x00; //0
        /// <summary>
        /// The three int constants cover 0 through 255, the whole range of a byte, so a value
        /// clamped to them always fits in one byte.
        /// </summary>
        private const int ESC_DEFAULT_CL = 255;
        private const int ESC_LAUNCH_POWER_MAX = 255;
        private const int ESC_LAUNCH_POWER_MIN = 0;
        #endregion

        /// <summary>
        /// Follows the Windows Forms designer convention of a container for non-visual components
        /// such as tool tips and context menus. It is null until a component is added to it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Each control field is null until it is constructed and assigned, so no control field can
        /// be dereferenced before the form's layout has been built.
        /// </summary>
        private System.Windows.Forms.Panel panelBrake;

        /// <summary>
        /// A TrackBar.Value setter throws ArgumentOutOfRangeException when given a number outside
        /// Minimum..Maximum. Any value read from the device must therefore be within the slider's
        /// range before it is assigned to one of these bars.
        /// </summary>
        private System.Windows.Forms.TrackBar trackBarDragBrake;
        private System.Windows.Forms.Label labelDragBrake;
        private System.Windows.Forms.Label labelDragBrakeLED;
        private System.Windows.Forms.Panel panelThrottle;
        private System.Windows.Forms.TrackBar trackBarTimingAdvance;
        private System.Windows.Forms.Label labelTimingAdvance;
        private System.Windows.Forms.Label labelTimingAdvanceLED;
        private System.Windows.Forms.Label labelVoltageCutoff;
        private System.Windows.Forms.Panel panelSetup;
        private System.Windows.Forms.TrackBar trackBarVoltageCutoff;
        private System.Windows.Forms.Label labelVoltageCutoffLED;
        private System.Windows.Forms.Button buttonLoadProfile;
        private System.Windows.Forms.Button buttonDisplayDefaults;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        /// <summary>
        /// A ContextMenuStrip appears only after it is assigned to a control's ContextMenuStrip
        /// property. The Max, Min and Default items in each menu are separate objects, each needing
        /// its own Click handler.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuDragBrake;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDragBrakeMax;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDragBrakeMin;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDragBrakeDefault;
        private System.Windows.Forms.ContextMenuStrip contextMenuCurrentLimit;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemCurrentLimitMax;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemCurrentLimitMin;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemCurrentLimitDefault;
        private System.Windows.Forms.Button buttonViewAllVersions;
        private System.Windows.Forms.Button buttonUpdateUserSettings;
        private System.Windows.Forms.Button buttonCurrentValues;
        private System.Windows.Forms.TextBox textBoxUploadData;
        private System.Windows.Forms.TrackBar trackBarMotorType;
        private System.Windows.Forms.Label labelMotorTypeLED;
        private System.Windows.Forms.Label labelMotorType;
        private System.Windows.Forms.Button buttonDoUpdate;
        private System.Windows.Forms.ComboBox comboBoxFirmwareVersions;
        private System.Windows.Forms.TextBox textBoxData1;
        private System.Windows.Forms.TextBox textBoxData2;
        private System.Windows.Forms.TextBox textBoxData3;
        /// <summary>
        /// The paired down and up buttons sit beside the sliders, but these declarations do not tie
        /// a button to its slider; the link exists only through the handlers assigned to each
        /// button.
        /// </summary>
        private System.Windows.Forms.Button downbutton0;
        private System.Windows.Forms.Button downbuttonTimingAdvance;
        private System.Windows.Forms.Button downbuttonVoltageCutoff;
        private System.Windows.Forms.Button upbutton0;
        private System.Windows.Forms.Button upbuttonTimingAdvance;
        private System.Windows.Forms.Button upbuttonVoltageCutoff;
        private System.Windows.Forms.Button downbuttonMT;
        private System.Windows.Forms.Button upbuttonMT;
        private System.Windows.Forms.TextBox textBoxDefaultKey;
        /// <summary>
        /// NumericUpDown.Value is a decimal and throws ArgumentOutOfRangeException outside
        /// Minimum..Maximum, so an integer from the device has to be converted and range-checked
        /// before it is assigned.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.Panel panelTiming;
        private System.Windows.Forms.TextBox textBoxCurrentVersion;
        private System.Windows.Forms.Label labelModel;
        private System.Windows.Forms.Label labelCurrentVersion;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        /// <summary>
        /// A ToolStripComboBox inside a context menu holds its own item list and selection,
        /// separate from the related slider, so the two can drift apart unless one updates the
        /// other.
        /// </summary>
        private System.Windows.Forms.ToolStripComboBox toolStripDragBrakeComboBox;
        private System.Windows.Forms.ContextMenuStrip contextMenuBrakeStrength;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemBSMax;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemBSMin;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemBSDefault;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripComboBox toolStripBrakeStrengthComboBox;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripComboBox toolStripCurrentLimitComboBox;
        private System.Windows.Forms.ContextMenuStrip contextMenuMotorType;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemMotorType6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemMotorType5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemMotorType4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemMotorType3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemMotorType2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemMotorType1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ContextMenuStrip contextMenuNeutralWidth;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemNeutralWidthMax;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemNeutralWidthMin;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemNeutralWidthDefault;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripComboBox toolStripNeutralWidthComboBox;
        private System.Windows.Forms.ContextMenuStrip contextMenuThrottleProfile;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemTP7;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemTP6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemTP5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemTP4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemTP3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemTP2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemTP1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ContextMenuStrip contextMenuVoltageCutoff;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemVCCustom;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemVC3S;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemVC2S;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemVC1S;
        private System.Windows.Forms.ContextMenuStrip contextMenuPushControl;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPCMax;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPCMin;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPCDefault;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripComboBox toolStripPushControlComboBox;
        private System.Windows.Forms.ContextMenuStrip contextMenuTimingAdvance;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        /// <summary>
        /// Two ToolTip components are declared, and a control can carry tip text on each
        /// independently.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolTip toolTip2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripComboBox toolStripTimingAdvanceComboBox;
        /// <summary>
        /// A ListBox reports SelectedIndex as -1 when nothing is selected, so code that reads
        /// SelectedItem here must allow for a null result.
        /// </summary>
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.TextBox textBoxEndRPM;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label labelEndRPM;
        private System.Windows.Forms.Label labelBrakeStrengthLED;
        private System.Windows.Forms.Label labelBrakeStrength;
        private System.Windows.Forms.TrackBar trackBarBrakeStrength;
        private System.Windows.Forms.Button downbutton7;
        private System.Windows.Forms.Button upbutton7;
        private System.Windows.Forms.ContextMenuStrip contextMenuReverseStrength;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemRSMax;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemRSMin;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemRSDef;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripComboBox toolStripReverseStrengthComboBox;
        private System.Windows.Forms.Label labelBoost;
        private System.Windows.Forms.Button downbuttonBoost;
        private System.Windows.Forms.Button upbuttonBoost;
        private System.Windows.Forms.TrackBar trackBarBoost;
        private System.Windows.Forms.Label labelBoostLED;
        /// <summary>
        /// From here on, field types are written without the System.Windows.Forms prefix. The using
        /// directive resolves them to the same types as the fully qualified declarations above.
        /// </summary>
        private TrackBar trackBarVoltageCutoffRX8;
        private NumericUpDown numericUpDown2;
        private Button upbuttonVoltageCutoffRX8;
        private Button downbuttonVoltageCutoffRX8;
        /// <summary>
        /// Setting CheckBox.Checked from code raises CheckedChanged just as a user click does. For
        /// that reason the suppress flags declared further down exist beside these check boxes.
        /// </summary>
        private CheckBox checkBoxMotorReverse;
        private ContextMenuStrip contextMenuVoltageCutoffRX8;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripMenuItem toolStripMenuItem11;
        private ToolStripMenuItem toolStripMenuItem12;
        private ToolStripMenuItem toolStripMenuItem13;
        private ToolStripMenuItem toolStripMenuItem8;
        private ToolStripMenuItem toolStripMenuItem9;
        private ToolStripMenuItem toolStripMenuItem10;
        private CheckBox checkBox1SLipo;
        /// <summary>
        /// The start and end RPM lists are separate ListBox controls, so their selections are
        /// independent and nothing here requires the start entry to come before the end entry.
        /// </summary>
        private ListBox listBoxEndRPM;
        private ListBox listBoxStartRPM;
        private Label labelStartRPM;
        private ContextMenuStrip contextMenuEndRPMs;
        private ToolStripMenuItem toolStripMenuItem14;
        private ToolStripMenuItem toolStripMenuItem15;
        private ToolStripMenuItem toolStripMenuItem16;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripMenuItem toolStripMenuItem17;
        private ToolStripMenuItem toolStripMenuItem18;
        private ToolStripMenuItem toolStripMenuItem19;
        private ToolStripMenuItem toolStripMenuItem20;
        /// <summary>
        /// The TabControl groups the setup, brake, throttle, timing, dash and TP pages. Controls on
        /// a page that has never been shown can exist before that page has been laid out.
        /// </summary>
        private TabControl tabControlPublicFeatures;
        private TabPage tabPageSetup;
        private TabPage tabPageBrake;
        private TabPage tabPageThrott;
        private TabPage tabPageTiming;
        /// <summary>
        /// buttonCalcRPM is protected rather than private, so a class derived from FormR1 can reach
        /// it while every other control stays private.
        /// </summary>
        protected Button buttonCalcRPM;
        private Label labelPushControl;
        private Label labelPushControlLED;
        private Button upbutton3b;
        private TrackBar trackBarPushControl;
        private Button downbutton3b;
        private Label labelNeutralWidthLED;
        private TrackBar trackBarNeutralWidth;
        private Label labelNeutralWidth;
        private Button downbutton2;
        private Button upbutton2;
        private TabPage tabPageDash;
        /// <summary>
        /// The motion panel, its picture box and the MotionImage field at the end of the class form
        /// one display. The Image field stays null until an image is loaded into it.
        /// </summary>
        private Panel panelMotion;
        private PictureBox pictureBoxMotion;
        private Button downbutton6;
        private Label labelCurrentLimitLED;
        private Label labelCurrentLimit;
        private TrackBar trackBarCurrentLimit;
        private Button upbutton6;
        private Button upbutton3;
        private TrackBar trackBarReverseStrength;
        private Label labelReverseStrengthLED;
        private Label labelReverseStrength;
        private Button downbutton3;
        private Button upbuttonTurbo;
        private Label labelTurboBoostLED;
        private TrackBar trackBarTurboBoost;
        private Label labelTurboBoost;
        private Button downbuttonTurbo;
        private Label labelTurboControls;
        /// <summary>
        /// The turbo ramp, delay and decay inputs are NumericUpDown controls rather than sliders,
        /// so their values come back as decimal rather than int.
        /// </summary>
        private NumericUpDown numericUpDownTurboRamp;
        private Label labelTurboRamp;
        private NumericUpDown numericUpDown3;
        private Label labelTurboDelay;
        private Label labelTurboDecay;
        private NumericUpDown numericUpDownTurboDecay;
        /// <summary>
        /// The labelDash* fields make up a read-only summary that mirrors the editable controls on
        /// the other tabs. Each label shows only the text last written to it, so it changes only
        /// when something writes to it again.
        /// </summary>
        private Label labelDashBoost;
        private Label labelDashTurbo;
        private Label labelDashTurboRamp;
        private Label labelDashTurboDelay;
        private Label labelDashEndRPM;
        private Label labelDashStartRPM;
        private Label labelDashVoltageCutoff;
        private Label labelDashVoltageCutoffRX8;
        private Label labelDashSensoredOnly;
        private Label labelDashMotorDirection;
        private Label labelDashMotorType;
        private Label labelDashNeutralWidth;
        private Label labelDashThrottleProfile;
        private Label labelDashBrakeStrength;
        private Label labelDashDragBrake;
        private Label labelDashPushControl;
        private Label labelDashReverseStrength;
        private Label labelDashCurrentLimit;
        private Label labelDashTimingAdvance;
        private GroupBox groupBoxTurbo;
        private GroupBox groupBoxBoost;
        /// <summary>
        /// The numbered controls button1..button8, trackBar1..trackBar4 and label9..label16 carry
        /// no names that tie them to a setting. Their role follows only from the handlers and
        /// layout attached to them.
        /// </summary>
        private Button button1;
        private TrackBar trackBar1;
        private Label label9;
        private Label label10;
        private Button button2;
        private Button button3;
        private Label label11;
        private Label label12;
        private TrackBar trackBar2;
        private Button button4;
        private Label label13;
        private TrackBar trackBar3;
        private Label label14;
        private Button button5;
        private Button button6;
        private Button button7;
        private Button button8;
        private Label label15;
        private Label label16;
        private TrackBar trackBar4;
        private Button downbutton4;
        private Button upbutton4;
        private Label labelThrottleProfile;
        private Label labelThrottleProfileLED;
        private TrackBar trackBarThrottleProfile;
        private Button downbuttonBrakeMinimum;
        private Button upbuttonBrakeMinimum;
        private Label labelBrakeMinimum;
        private Label labelBrakeMinimumLED;
        private TrackBar trackBarBrakeMinimum;
        private Button upbuttonThrottleMinimum;
        private Label labelThrottleMinimum;
        private Label labelThrottleMinimumLED;
        private TrackBar trackBarThrottleMinimum;
        private Button downbuttonThrottleMinimum;
        private CheckBox checkBoxStockBrakes;
        private Label labelDashThrottleMinimum;
        private Label labelDashBrakeMinimum;
        /// <summary>
        /// Loading, saving and exporting a setup are three separate buttons, each acting through
        /// its own Click handler.
        /// </summary>
        private Button buttonLoadSetup;
        private Button buttonSaveSetup;
        private TabPage tabPageTP;
        /// <summary>
        /// contextMenuDummyPaste is a separate ContextMenuStrip instance and can be attached to any
        /// control's ContextMenuStrip property like the others.
        /// </summary>
        private ContextMenuStrip contextMenuDummyPaste;
        private Button upbuttonMaxPowerIncrement;
        private Label labelMaxPowerIncrementLED;
        private Label labelThrottleFrequency;
        private TrackBar trackBarMaxPowerIncrement;
        private Button downbuttonMaxPowerIncrement;
        private Button upbuttonTimingProfile;
        private Label labelTimingProfileLED;
        private TrackBar trackBarTimingProfile;
        private Label labelTimingProfile;
        private Button downbuttonTimingProfile;
        private GroupBox groupBoxCustomSetup;
        private Label labelSetupVersion;
        private Label labelSetupGearing;
        private Label labelSetupRotor;
        private Label labelSetupEndbellTiming;
        private Label labelSetupMotor;
        private Label labelSetupBattery;
        private Label labelSetupTrack;
        private Label labelSetupVehicle;
        private Label labelSetupDriver;
        private TextBox textBoxSetupRotor;
        private TextBox textBoxSetupEndbellTiming;
        private TextBox textBoxSetupMotor;
        private TextBox textBoxSetupBattery;
        private TextBox textBoxSetupTrackSurface;
        private TextBox textBoxSetupVehicle;
        private TextBox textBoxSetupDriver;
        private TextBox textBoxSetupVersion;
        private TextBox textBoxSetupGearing;
        private GroupBox groupBoxTiming;
        private Label labelTPdisabled;
        private Label labelActiveBrake;
        private Button downbuttonActiveBrake;
        private Button upbuttonActiveBrake;
        private Label labelActiveBrakeLED;
        private TrackBar trackBarActiveBrake;
        private Label labelBrakeDuration;
        private Button downbuttonBrakeFrequencySlope;
        private Button upbuttonBrakeFrequencySlope;
        private Label labelBrakeFrequencySlopeLED;
        private TrackBar trackBarBrakeFrequencySlope;
        private Label labelDashSpecMode;
        private CheckBox checkBoxDualDriveMode;
        private CheckBox checkBoxRX8sensored;
        private CheckBox checkBoxSpecMode;
        private CheckBox checkBoxSensoredOnly;
        private Button buttonOnlineSetups;
        /// <summary>
        /// A BackgroundWorker runs DoWork on a thread-pool thread. It raises ProgressChanged and
        /// RunWorkerCompleted on the synchronization context it was started from, which for a form
        /// is the UI thread.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorkerPinger;
        private Button buttonExportSetup;
        private Label labelDashActiveBrake;
        /// <summary>
        /// Radio buttons placed in the same Panel with AutoCheck on are mutually exclusive.
        /// Checking one clears the other and raises CheckedChanged on both, which is why each pair
        /// sits in its own panel.
        /// </summary>
        private RadioButton radioButtonBEC6V;
        private Panel panelBEC;
        private RadioButton radioButtonBEC8V;
        private ContextMenuStrip contextMenuThrottleMinimum;
        private ToolStripMenuItem toolStripMenuItemThrottleMinimumDefault;
        private ToolStripMenuItem toolStripMenuItemThrottleMinimumMin;
        private ToolStripMenuItem toolStripMenuItemThrottleMinimumMax;
        private ContextMenuStrip contextMenuBrakeMinimum;
        private ToolStripMenuItem toolStripMenuItemBrakeMinimumDefault;
        private ToolStripMenuItem toolStripMenuItemBrakeMinimumMin;
        private ToolStripMenuItem toolStripMenuItemBrakeMinimumMax;
        private ContextMenuStrip contextMenuActivebrake;
        private ToolStripMenuItem toolStripMenuItemActiveBrakeMax;
        private ToolStripMenuItem toolStripMenuItemActiveBrakeMin;
        private ContextMenuStrip contextMenuMotorDirection;
        private ToolStripMenuItem toolStripMotorDirectionNormal;
        private ToolStripMenuItem toolStripMotorDirectionRev;
        private Button buttonDataLog;
        /// <summary>
        /// The fan radio pair has its own panel, separate from the BEC pair, so choosing a fan mode
        /// never clears a BEC choice. Changing it from code still fires two CheckedChanged events.
        /// </summary>
        private RadioButton radioButtonFanTempAuto;
        private RadioButton radioButtonFanTempOn;
        private Panel panelFan;
        private Label labelTimingPanelDisabled;
        private Label labelDashRsSpecLocked;
        private Label labelBrakeFrequency;
        /// <summary>
        /// The frequency text boxes hold free text, so any number read from them must be parsed and
        /// can fail on empty or non-numeric input.
        /// </summary>
        private TextBox brakeFrequencyTextBox;
        private TextBox throttleFrequencyTextBox;
        private NumericUpDown numericUpDownReverseDelay;
        private Label labelReverseDelay;
        private TrackBar trackBarNumberOfCells;
        private NumericUpDown numericUpDownVoltagePerCell;
        private Button upButtonCellNumber;
        private Button downButtonCellNumber;
        private Button upButtonNumberOfCellsRX8G2;
        private TrackBar trackBarNumberOfCellsRX8G2;
        private Button downButtonNumberOfCellsRX8G2;
        private NumericUpDown numericUpDownVoltagePerCellRX8G2;
        private Label labelNumberOfCells;
        private Label labelNumberOfCellsRX8G2;
        private Label labelDashCellCountRX8G2;
        private Label labelDashCellCount;
        private TextBox textBoxMaxPowerIncrement;
        private Label labelMaxPowerIncrement;
        private Label labelDashTorqueLimit;
        /// <summary>
        /// A ComboBox reports SelectedIndex -1 and a null SelectedItem until an item is chosen or
        /// set from code.
        /// </summary>
        private ComboBox comboBoxThrottleFrequency;
        private ComboBox comboBoxBrakeFrequency;
        private Label labelSerialNumber;
        private TextBox textBoxSerialNumber;
        private Label labelRunTime;
        private Label labelBornOn;
        private TextBox textBoxRunTime;
        private TextBox textBoxBornOn;
        private Label labelBrakeFrequencySlope;
        private Label labelBrakeFrequencyCurve;
        private ComboBox comboBoxBrakeFrequencyCurve;
        private CheckBox checkBoxVariableBrakeEnable;
        private CheckBox checkBoxActiveDrag;
        /// <summary>
        /// The controls suffixed 277 and the launch-power group each pair a TrackBar with an LED
        /// label and step buttons, like the other sliders, under the same TrackBar range rule.
        /// </summary>
        private Button upbuttonLaunch277;
        private Button downbuttonLaunch277;
        private Label labelLEDLaunch277;
        private TrackBar trackBarLaunch277;
        private Button downbuttonPower277;
        private Button upbuttonPower277;
        private Label labelLEDPower277;
        private Label labelPower277;
        private TrackBar trackBarPower277;
        private Label labelLaunch277;
        private Button downbuttonLaunchPower;
        private Button upbuttonLaunchPower;
        private Label labelLaunchPower;
        private Label labelLEDLaunchPower;
        private TrackBar trackBarLaunchPower;
        /// <summary>
        /// The dual turbo slider has its own LED label and buttons, and its range can be set from
        /// max_turbo_dual_280 and min_turbo_dual_280 (0 to 204).
        /// </summary>
        private TrackBar trackBarTurboDual;
        private Button downbuttonTurboDual;
        private Label labelTurboDual;
        private Label labelTurboDualLED;
        private Button upbuttonTurboDual;
        private TextBox textBoxVersionType;
        private Label labelVersionType;
        private Label labelTimingMixLED;
        private TrackBar trackBarTimingMix;
        private Label labelTimingMix;
        private Button upbuttonTM;
        private Button downbuttonTM;

        /// <summary>
        /// The version bounds are plain ints that start at 0. Until they are assigned, a comparison
        /// against them treats every version as at or above the minimum and every positive version
        /// as above the maximum.
        /// </summary>
        private int minVersionForThisHotWire;
        private int minGen2VersionForThisHotWire;

        private int maxVersionForThisHotWire;
        /// <summary>
        /// Like every bool field in this class, this one starts false.
        /// </summary>
        private bool onlyMostRecentVersionIsInTheDB;
        
        
        /// <summary>
        /// The database file name and both web address strings start null. Passing a null path or
        /// address to a connection or request fails, so they must be assigned before use.
        /// </summary>
        private string DBfilename;
        private string WEB_SETUPS_URL;
        private string CURRENT_WEB_URL;
        
        /// <summary>
        /// Each change-note string is null until assigned. Concatenating a null string in C# yields
        /// the other operand unchanged, whereas calling a method on it throws
        /// NullReferenceException.
        /// </summary>
        private string hotwire_changes_10_23_x;
        private string hotwire_changes_10_24_x;
        private string hotwire_changes_10_26_x;
        private string hotwire_changes_10_28_x;
        private string hotwire_changes_10_31_x;
        private string hotwire_changes_10_33_x;
        private string hotwire_changes_10_34_x;
        private string hotwire_changes_11_38_x;
        private string hotwire_changes_12_41_x;
        private string hotwire_changes_12_43_x;

        /// <summary>
        /// firmware_changes_254_x has a separate _detail string, so the summary and detail texts
        /// can be shown independently.
        /// </summary>
        private string firmware_changes_254_x;
        private string firmware_changes_254_x_detail;
        private string hotwire_changes_13_4_x;
        private string hotwire_changes_14_1_x;
        private string hotwire_changes_15_5_x;
        private string hotwire_changes_15_6_x;
        private string hotwire_changes_15_7_x;
        private string hotwire_changes_15_8_x;
        private string hotwire_changes_15_9_x;
        private string hotwire_changes_15_11_x;
        private string hotwire_changes_15_18_x;
        private string hotwire_changes_15_23_x;
        private string hotwire_changes_15_27_x;
        private string hotwire_changes_15_28_x;
        private string hotwire_changes_15_29_x;
        private string hotwire_changes_15_30_x;
        private string hotwire_changes_15_32_x;
        private string hotwire_changes_15_35_x;

        private string hotwire_changes_15_37_x;
        /// <summary>
        /// defaultvalues starts null, unlike the RSprofile arrays below it, which are filled by
        /// field initializers.
        /// </summary>
        private byte[] defaultvalues;
        /// <summary>
        /// Field initializers run for every new FormR1, so each form gets its own copy of these
        /// arrays, and changing an element in one instance leaves every other instance untouched.
        /// </summary>
        private byte[] RSprofile1 = { 0, 250, 4, 252, 0, 250, 0, 255, 7, 3, 0, 0, 52, 8, 252, 255, 0, 128, 167, 0, 128, 128, 130, 0, 127, 0, 252, 255, 4, 18, 127, 1, 228, 8, 7, 255, 0, 0, 0, 0, 0, 6, 218, 1, 252, 63, 35, 255, 7, 16, 9, 0, 0, 255, 16, 30, 128, 127, 2, 253, 122, 162, 6, 253, 0, 252, 0, 255, 0, 0, 255, 20, 20, 0, 0, 0, 8, 0, 0, 0, 222, 255, 0, 0, 255, 255, 2, 4, 255, 200, 41, 206, 41, 17, 31, 184, 22, 184, 10, 72, 11, 63, 253, 12, 35, 26, 4, 4, 200, 20, 253, 80, 151, 2, 2, 255, 232, 255, 255, 255, 255, 255, 255, 255, 0, 0, 255, 255, 255, 255, 255, 255, 127, 255, 0, 0, 255, 255, 255, 255, 0, 0, 255, 255, 255, 255, 255, 255, 0, 0, 0, 0 };
        /// <summary>
        /// RSprofile2 through RSprofile5 are separate array objects even where their contents
        /// match, so a write to one does not show up in the others.
        /// </summary>
        private byte[] RSprofile2 = { 99, 250, 4, 252, 0, 250, 0, 255, 7, 3, 0, 0, 52, 8, 252, 255, 0, 128, 167, 0, 128, 128, 130, 0, 127, 0, 252, 255, 4, 18, 127, 1, 228, 8, 7, 255, 0, 0, 0, 0, 0, 6, 218, 1, 252, 63, 35, 255, 7, 16, 9, 0, 0, 255, 16, 30, 128, 127, 2, 253, 122, 162, 6, 253, 0, 252, 0, 255, 0, 0, 255, 20, 20, 0, 0, 0, 8, 0, 0, 0, 222, 255, 0, 0, 255, 255, 2, 4, 255, 200, 41, 206, 41, 17, 31, 184, 22, 184, 10, 72, 11, 63, 253, 12, 35, 26, 4, 4, 200, 20, 253, 49, 159, 2, 2, 255, 232, 255, 255, 255, 255, 255, 255, 255, 0, 0, 255, 255, 255, 255, 255, 255, 127, 255, 0, 0, 255, 255, 255, 255, 0, 0, 255, 255, 255, 255, 255, 255, 0, 0, 0, 0 };
        private byte[] RSprofile3 = { 99, 250, 4, 252, 0, 250, 0, 255, 7, 3, 0, 0, 52, 8, 252, 255, 0, 128, 167, 0, 128, 128, 130, 0, 127, 0, 252, 255, 4, 18, 127, 1, 228, 8, 7, 255, 0, 0, 0, 0, 0, 6, 218, 1, 252, 63, 35, 255, 7, 16, 9, 0, 0, 255, 16, 30, 128, 127, 2, 253, 122, 162, 6, 253, 0, 252, 0, 255, 0, 0, 255, 20, 20, 0, 0, 0, 8, 0, 0, 0, 222, 255, 0, 0, 255, 255, 2, 4, 255, 200, 41, 206, 41, 17, 31, 184, 22, 184, 10, 72, 11, 63, 253, 12, 35, 26, 4, 4, 200, 20, 253, 49, 159, 2, 2, 255, 232, 255, 255, 255, 255, 255, 255, 255, 0, 0, 255, 255, 255, 255, 255, 255, 127, 255, 0, 0, 255, 255, 255, 255, 0, 0, 255, 255, 255, 255, 255, 255, 0, 0, 0, 0 };
        private byte[] RSprofile4 = { 99, 250, 4, 252, 0, 250, 0, 255, 7, 3, 0, 0, 52, 8, 252, 255, 0, 128, 167, 0, 128, 128, 130, 0, 127, 0, 252, 255, 4, 18, 127, 1, 228, 8, 7, 255, 0, 0, 0, 0, 0, 6, 218, 1, 252, 63, 35, 255, 7, 16, 9, 0, 0, 255, 16, 30, 128, 127, 2, 253, 122, 162, 6, 253, 0, 252, 0, 255, 0, 0, 255, 20, 20, 0, 0, 0, 8, 0, 0, 0, 222, 255, 0, 0, 255, 255, 2, 4, 255, 200, 41, 206, 41, 17, 31, 184, 22, 184, 10, 72, 11, 63, 253, 12, 35, 26, 4, 4, 200, 20, 253, 49, 159, 2, 2, 255, 232, 255, 255, 255, 255, 255, 255, 255, 0, 0, 255, 255, 255, 255, 255, 255, 127, 255, 0, 0, 255, 255, 255, 255, 0, 0, 255, 255, 255, 255, 255, 255, 0, 0, 0, 0 };
        private byte[] RSprofile5 = { 99, 250, 4, 252, 0, 250, 0, 255, 7, 3, 0, 0, 52, 8, 252, 255, 0, 128, 167, 0, 128, 128, 130, 0, 127, 0, 252, 255, 4, 18, 127, 1, 228, 8, 7, 255, 0, 0, 0, 0, 0, 6, 218, 1, 252, 63, 35, 255, 7, 16, 9, 0, 0, 255, 16, 30, 128, 127, 2, 253, 122, 162, 6, 253, 0, 252, 0, 255, 0, 0, 255, 20, 20, 0, 0, 0, 8, 0, 0, 0, 222, 255, 0, 0, 255, 255, 2, 4, 255, 200, 41, 206, 41, 17, 31, 184, 22, 184, 10, 72, 11, 63, 253, 12, 35, 26, 4, 4, 200, 20, 253, 49, 159, 2, 2, 255, 232, 255, 255, 255, 255, 255, 255, 255, 0, 0, 255, 255, 255, 255, 255, 255, 127, 255, 0, 0, 255, 255, 255, 255, 0, 0, 255, 255, 255, 255, 255, 255, 0, 0, 0, 0 };

        /// <summary>
        /// RScorruptedprofile1 is declared apart from the RSprofile arrays and is its own instance
        /// with its own initializer.
        /// </summary>
        private byte[] RScorruptedprofile1 = { 255, 250, 4, 252, 0, 250, 0, 255, 7, 3, 0, 0, 52, 8, 252, 255, 0, 128, 167, 0, 128, 128, 130, 0, 127, 0, 252, 255, 4, 18, 127, 1, 228, 8, 7, 255, 0, 0, 0, 0, 0, 6, 218, 1, 252, 63, 35, 255, 7, 16, 9, 0, 0, 255, 16, 30, 128, 127, 2, 253, 122, 162, 6, 253, 0, 252, 0, 255, 0, 0, 255, 20, 20, 0, 0, 0, 8, 0, 0, 0, 222, 255, 0, 0, 255, 255, 2, 4, 255, 200, 41, 206, 41, 17, 31, 184, 22, 184, 10, 72, 11, 63, 253, 12, 35, 26, 4, 4, 200, 20, 253, 49, 159, 2, 2, 255, 232, 255, 255, 255, 255, 255, 255, 255, 0, 0, 255, 255, 255, 255, 255, 255, 127, 255, 0, 0, 255, 255, 255, 255, 0, 0, 255, 255, 255, 255, 255, 255, 0, 0, 0, 0 };

        /// <summary>
        /// xdata is a four-element array created by a field initializer and owned by this form
        /// instance.
        /// </summary>
        private byte[] xdata = {0x02, 0x61, 0x00, 0x02};
        /// <summary>
        /// The thirteen entries never decrease from first to last, starting at 0 and ending at 255,
        /// so the table spans the full byte range in order.
        /// </summary>
        private byte[] defaultthrottlevalues = { 0, 6, 20, 41, 50, 57, 63, 70, 80, 95, 120, 191, 255 };
        

        /// <summary>
        /// The settings fields are ints, so nothing in their declarations limits them to 0..255.
        /// Any value copied from a byte fits, but a value written back to a byte must be
        /// range-checked or truncated.
        /// </summary>
        // The static ones among them are read as FormR1.<name> (FormR1.UpdateTrackbarsToShowNewValues.cs); the constructor still assigns them.
        private int flash_init_val;
        private static int shift_advance;
        private static int v_cutoff;
        private static int brake_throttle_shift;
        private static int brake_type;
        private int cutoff_type;
        private int soft_start;
        /// <summary>
        /// The unknown_* fields are named by number only and, like the rest, start at 0.
        /// </summary>
        private int unknown_7;
        private static int reverse_throttle_shift;
        private int unknown_9;
        private int unknown_10;
        private int unknown_11;
        private int unknown_12;
        private int unknown_13;
        private int motor_type;
        private static int drag_brake;
        private static int punch_control;
        private static int fore_throttle_profile;
        private int rev_throttle_profile;
        private int radio_19;
        private int radio_20;
        private int radio_21;
        private int radio_22;
        private static int center_pad;
        private static int anti_drag_max;
        private int custom_v_cutoff;
        private int throttle_reduce_voltage;
        private int ten_v_boost;
        private int pulse_skip_voltage;
        private int pulse_skip_count;
        private int sensored_only;
        private int unknown_31;
        private static int boost;
        private static int direction;
        private static int turboboost;
        private int turbodelay;
        private int unknown_32;
        private int unknown_33;
        private int turbo_ramp;
        private int turbo_decay;
        /// <summary>
        /// Several settings are split into paired _hi and _lo ints. Each half is a separate field,
        /// so the pair has to be written together to stay consistent.
        /// </summary>
        private int boost_engage_hi;
        private int boost_engage_lo;
        private int boost_range;
        private int unknown_34;
        private int unknown_35;
        private int unknown_36;
        private int unknown_37;
        private int unknown_38;
        private int unknown_39;
        private static int timing_mix;
        /// <summary>
        /// trash1 and trash2 are ordinary int fields and start at 0.
        /// </summary>
        private int trash1;
        private int trash2;
        private int mid_count_hi;
        private int mid_count_lo;
        private int shift_freq;
        private int min_count_hi;
        private int min_count_lo;
        private int max_count_hi;
        private int max_count_lo;
        private int one_cell_mode;
        private static int timing_profile;
        /// <summary>
        /// The _custom_1 and _custom_2 groups repeat the same nine names, giving two parallel sets
        /// that must be kept in step field by field.
        /// </summary>
        private int sensor_run_only_custom_1;
        private static int sensor_boost_timing_custom_1;
        private int sensor_boost_engage_hi_custom_1;
        private int sensor_boost_engage_lo_custom_1;
        private int sensor_boost_range_custom_1;
        private static int turbo_boost_custom_1;
        private int turbo_delay_custom_1;
        private int turbo_boost_ramp_custom_1;
        private static int shift_advance_custom_1;
        private int sensor_run_only_custom_2;
        private static int sensor_boost_timing_custom_2;
        private int sensor_boost_engage_hi_custom_2;
        private int sensor_boost_engage_lo_custom_2;
        private int sensor_boost_range_custom_2;
        private static int turbo_boost_custom_2;
        private int turbo_delay_custom_2;
        private int turbo_boost_ramp_custom_2;
        private static int shift_advance_custom_2;
        private int unknown_46;
        private int unknown_47;
        private static int throttle_minimum;
        private static int brake_minimum;
        private int stock_brakes_enabled;
        private int version_location;
        private int bec_voltage;
        private int active_brake;
        private int stock_brake_pulse;
        private int log_samp_freq;
        private int log_samp_enable_hi;
        private int log_samp_enable_lo;
        private int unknown_48;
        private int unknown_49;
        private int unknown_50;
        private int unknown_51;
        private int unknown_52;
        private int unknown_53;
        private int unknown_54;
        private int unknown_55;
        private int fan_on_temp_flash;
        private int throttle_frequency;
        private int brake_frequency;
        private int start_frequency;
        private int reverse_delay;
        private int per_cell_voltage;
        private static int cell_count;
        private int lanravan_reserve;
        /// <summary>
        /// The max power increment is also split into a _hi_byte and a _lo_byte field, held as two
        /// ints.
        /// </summary>
        private static int max_power_increment_hi_byte;
        private static int max_power_increment_lo_byte;
        private int data_reset_by_brake;
        private int unknown_58;
        private int unknown_59;
        private int unknown_60;
        private int unknown_61;
        private int unknown_62;
        private int unknown_63;
        private int variable_brake;
        private static int active_drag;
        private static int launch_power;
        
        /// <summary>
        /// formattedForTrackbarCurrentUserValues is public, so any code holding the form can
        /// replace or change the array. It is null until assigned, and its elements, once assigned,
        /// must each fall within the slider range of whichever TrackBar they feed.
        /// </summary>
        public int[] formattedForTrackbarCurrentUserValues;
        /// <summary>
        /// The user values are kept twice, once unformatted as bytes and once formatted as ints for
        /// the trackbars. Changing one array does not update the other.
        /// </summary>
        private byte[] userUnformattedCurrentValues;

        /// <summary>
        /// userThrottleProfileValues is a byte array that starts null, unlike
        /// defaultthrottlevalues, which is initialized in place.
        /// </summary>
        private byte[] userThrottleProfileValues;

        /// <summary>
        /// These limits are instance fields, not constants, so they stay 0 until assigned. A clamp
        /// using them before assignment would squeeze every value to zero.
        /// </summary>
        private int VC_MINIMUM;
        private int VC_MINIMUM_RX8;
        private int VC_MINIMUM_RX8G2;
	    private int VC_MAXIMUM;
        /// <summary>
        /// The voltage limits are doubles starting at 0.0. Dividing by one before it is set gives
        /// infinity or NaN rather than throwing, because floating-point division by zero does not
        /// raise an exception in C#.
        /// </summary>
        private double VC_VOLT_MAX;
        private double VC_VOLT_MIN;
        private double VC_VOLT_MIN_RX8G2;
        private double VC_VOLT_MAX_RX8;
        private double VC_VOLT_MAX_RSSPEC;
        private static int BEC_VOLTAGE_MIN;
        private static int BEC_VOLTAGE_MAX;
        private static int BEC_VOLTAGE_MIN_RX8G2;
        private static int BEC_VOLTAGE_MAX_RX8G2;
        private static int FAN_ON_TEMP;
        private static int FAN_OFF;
        private int MAX_BOOST_TESTING;
        private int MAX_BOOST;
        private int MAX_BOOST_295;
        private int MIN_BOOST;
        private int MIN_TURBO_BOOST;
        private int MAX_TURBO_BOOST;
        private int MIN_TURBO_DEL;
        private int MAX_TURBO_DEL;
        private int MAX_TURBO_RAMP;
        private int MIN_TURBO_RAMP;
        private int MAX_TURBO_DECAY;
        private int MIN_TURBO_DECAY;
        private int MIN_TIMING_MIX;
        private int MAX_TIMING_MIX;
        private int TASENSORLESS;
		/// <summary>
		/// max_turbo_ramp and min_turbo_ramp are distinct fields from MAX_TURBO_RAMP and
		/// MIN_TURBO_RAMP because C# names are case-sensitive. Assigning one pair leaves the other
		/// at 0.
		/// </summary>
		private int max_turbo_ramp;
		private int min_turbo_ramp;
        private int BRMINDEFAULT;
        private int THMINDEFAULT;
        private int MIN_COUNT_HI_DEF;
        private int MIN_COUNT_LO_DEF;
        private int MAX_COUNT_HI_DEF;
        private int MAX_COUNT_LO_DEF;
        private int RD_MIN;
        private int RD_MAX;
        private int RD_DEF;
        private int VPC_DEFAULT_RSX;
        private int VPC_MIN_RSX;
        private int VPC_MAX_RSX;
        private int VPC_DEFAULT_RX8G2;
        private int VPC_MIN_RX8G2;
        private int VPC_MAX_RX8G2;
        private int VPC_DEFAULT_RSG2;
        private int VPC_MIN_RSG2;
        private int VPC_MAX_RSG2;
        /// <summary>
        /// The VPC counter limits are doubles, unlike the int VPC_ default and range fields above
        /// them, so mixing the two in arithmetic produces a double.
        /// </summary>
        private double VPC_COUNTER_MAX;
        private double VPC_COUNTER_MIN;
        private double VPC_COUNTER_MIN_RX8G2;
        private double VPC_COUNTER_MAX_RX8G2;
        private double VPC_COUNTER_MIN_RSX;
        private double VPC_COUNTER_MAX_RSX;
        private double VPC_COUNTER_DEFAULT;
        private int CELL_COUNT_DEFAULT;
        /// <summary>
        /// The *DEFAULT fields start at 0, so a reset to defaults performed before they are
        /// assigned would write zeros.
        /// </summary>
        private int DBDEFAULT;
        private int TADEFAULT;
        private int NWDEFAULT;
        private int RSDEFAULT;
        private int BSDEFAULT;
        private int VCDEFAULT;
        private int TPDEFAULT;
        private int MTDEFAULT;
        private int PCDEFAULT;
        private int CLDEFAULT;
        private int BSTDEFAULT;
        private int TBDEFAULT;
        private int TDDEFAULT;
        private int TMDEFAULT;
        private int BFDEFAULT;
        private int TFDEFAULT;
        private int BECDEFAULT;
        private int ACTIVEBRAKEDEFAULT;
        private int STOCKBRAKEDEFAULT;
        private int ACTIVEBRAKEDURATION;
        private int RDDEFAULT;
        /// <summary>
        /// The MPI, launch and power-delay defaults come in suffixed variants, such as _RX8, _293,
        /// _291, _280 and ESC_. Each is an independent field that must be assigned separately.
        /// </summary>
        private int MPIDEFAULT_RX8;
        private int MPIDEFAULT;
        private int TIMEMPIDEFAULTRX8;
        private int TIMEMPIDEFAULT;
        private int TIMEMPI_ESC_DEFAULT;
        private int TIMEMPI_ESC_DEFAULT_RX8;
        private int MPI_HI_DEFAULT;
        private int MPI_LO_DEFAULT;
        private int STARTRPMDEFAULT;
        private int ENDRPMDEFAULT;
        private int STARTRPMDEFAULT1S;
        private int ENDRPMDEFAULT1S;
        private int STARTRPMDEFAULT_ENGAGE;
        private int ENDRPMDEFAULT_ENGAGE;
        private int RANGERPMDEFAULT_ENGAGE;
        private int STARTRPMDEFAULT1S_ENGAGE;
        private int ENDRPMDEFAULT1S_ENGAGE;
        private int THROTTLE_FREQ_DEF;
        private int BRAKE_FREQ_DEF;
        private int START_FREQ_DEF;
        private int START_FREQ_DEF_RX8;
        private int VAR_BRAKE_FREQ_DEF;
        private int POWER_DELAY_DEFAULT;
        private int ESC_POWER_DELAY_DEFAULT;
        private int POWER_DELAY_DEFAULT_293;
        private int ESC_POWER_DELAY_DEFAULT_293;
        private int LAUNCH_BOOST_DEFAULT;
        private int ESC_LAUNCH_BOOST_DEFAULT;
        private int COMM_MPI_DEFAULT_291;
        private int ESC_COMM_MPI_DEFAULT_291;
        private int ESC_COMM_MPI_DEFAULT_RX8_291;
        private int LAUNCH_BOOST_DEFAULT_293;
        private int ESC_LAUNCH_BOOST_DEFAULT_293;
        private int LAUNCH_POWER_DEFAULT_280;
        private int LAUNCH_BOOST_DEFAULT_291;
        private int LAUNCH_BOOST_DEFAULT_2POLE_291;
        private int ESC_LAUNCH_POWER_DEFAULT;
        private int ESC_LAUNCH_POWER_DEFAULT_293;

        /// <summary>
        /// The *Vals arrays are null until created. Indexing one before then throws
        /// NullReferenceException, and indexing past its length throws IndexOutOfRangeException.
        /// </summary>
        private int[] dbVals;
        private int[] bsVals;
        private int[] rsVals;
        private int[] clVals;
        private int[] nwVals;
        private int[] pcVals;
        private int[] taVals;

        /// <summary>
        /// The lbl* fields are ints starting at 0, separate from the Label controls, so assigning
        /// one does not change any label's text.
        /// </summary>
        private int lblDB;
        private int lblNW;
        private int lblRS;
        private int lblBS;
        private int lblVC;
        private int lblTP;
        private int lblMT;
        private int lblPC;
        private int lblCL;
        private int lblDIR;
        private int lblTM;
        private int lblTPRO;
        private int lblONES;
        private int lblSO;
        private int lblBST;
        private int lblRPM_START;
        private int lblRPM_END;
        private int lblRPM_RANGE;
        private int lblTB;
        /// <summary>
        /// lblTD and lblTR, along with their 2-suffixed counterparts, are decimal, the type
        /// NumericUpDown.Value uses. They take such a value directly, but an int needs an explicit
        /// conversion going the other way.
        /// </summary>
        private decimal lblTD;
        private decimal lblTR;
        private int lblTA;
        /// <summary>
        /// The 2-suffixed lbl fields form a second parallel set mirroring the first group's names,
        /// and they must be updated field by field to stay in step.
        /// </summary>
        private int lblSO2;
        private int lblBST2;
        private int lblRPM_START2;
        private int lblRPM_END2;
        private int lblRPM_RANGE2;
        private int lblTB2;
        private decimal lblTD2;
        private decimal lblTR2;
        private int lblTA2;
        private int lblTH_M;
        private int lblBR_M;
        private int lblSBR;
        private float lblBEC; // float: FormR1.UpdateTrackbarsToShowNewValues.cs assigns it (float) casts; whole values only
        private int lblAB;
        private int lblBF;
        private int lblTF;
        private int lblFAN;
        private int lblRD;
        private int lblCN;
        private int lblMPI;
        private int lblVBFS;
        private int lblVBFC;
        private int lblVBF_EN;
        private int lblVBF_SIGN;
        private int lblADB;
        private int lblPOWERDELAY280;
        private int lblLAUNCHBOOST280;
        private int lblLAUNCHPOWER280;
        private int lblTDUAL;
        private int lblTDUAL2;
        private int lblReserve;
        /// <summary>
        /// This field holds an int of its own, apart from lblAB and the active-brake slider's
        /// Value, so the three can differ.
        /// </summary>
        private int activeBrakeSliderValGeneratedInFormatValuesTakenFromESC;
        /// <summary>
        /// These arrays start null. firmwareVersions, releaseVersions and
        /// firmwareVersiondefaultkeys are sized independently, so nothing here keeps their lengths
        /// equal.
        /// </summary>
        private int[] id;
        private string[] firmwareVersions;
        private string[] releaseVersions;
        private int[] firmwareVersiondefaultkeys;
        private int[] newerVersions;
        /// <summary>
        /// newerVersionExists and newerrecordquantity are separate fields, so a true flag and a
        /// zero count can coexist unless both are updated together.
        /// </summary>
        private bool newerVersionExists;
        /// <summary>
        /// The device-version and type strings start null, like the other string fields without
        /// initializers.
        /// </summary>
        private string deviceChecker;
        private string _deviceVersion;
        private string strdeviceVersion;
        private string strdeviceType;
        private int defaultkey;
        private int recordnumber;
        private int newerrecordquantity;
        private int bam_val;
        private int expandVal;
        private int expandTurboVal;
        private int selectedThrottleProfile;
        private int selectedBrakeProfile;
        /// <summary>
        /// databound, escDisconnected and the other bools start false, so before anything sets them
        /// the form reports the device as connected and the data as not bound.
        /// </summary>
        private bool databound;
        private bool escDisconnected;
        private bool formIsExpanded;
        private bool formIsExpandedTurbo;
        private bool showSensoredDialog;
        /// <summary>
        /// The suppress flags are plain bools with no reset of their own. A flag set before a
        /// programmatic change stays set, and keeps silencing later events, until something clears
        /// it.
        /// </summary>
        private bool suppressCheckboxEvent;
        private bool suppressFanRadioEvent;
        private bool suppressLipoCheckboxEvent;
        private bool skipUpdatingUserProfiles;
        private bool justconnected;
        private bool warnBeforeUpdating;
        /// <summary>
        /// _commDev and _stateMgr are public fields, so other classes can read or replace them.
        /// Nothing in their declarations checks for null.
        /// </summary>
        public CommDevice _commDev;
        public StateManager _stateMgr;
        /// <summary>
        /// The helper forms frmhw, frmtp and frmGraph start null, and frmGraph is public, so
        /// outside code can assign it.
        /// </summary>
        private FormHW frmhw;
        private SelnoMex.CurveLib.FormTP frmtp;
        public FormGraphMain frmGraph;
        /// <summary>
        /// ArrayList stores items as object, so each element read from _currentComponents has to be
        /// cast back to its real type, and a wrong cast throws InvalidCastException.
        /// </summary>
        private System.Collections.ArrayList _currentComponents;
        private SelnoMex.CurveLib.SettingComponent guiComp;

        /// <summary>
        /// The message box, taskbar notifier and skin object each start null and need constructing
        /// before use.
        /// </summary>
        private CustomMessageBox.MyMessageBox msgBox;
        private CustomUIControls.TaskbarNotifier taskbarNotifier;
        private DMSoft.SkinCrafter SkinOb;

        /// <summary>
        /// MotionImage is an Image, which implements IDisposable, so replacing it without disposing
        /// the old one leaves the old image's resources held until finalization.
        /// </summary>
        private System.Drawing.Image MotionImage;
        
        /// <summary>
        /// DbDataAdapter.Fill opens a closed connection itself and closes it again afterwards, so
        /// myConn does not need to be open before dAdapter fills dset.
        /// </summary>
        private System.Data.OleDb.OleDbConnection myConn;
        private System.Data.OleDb.OleDbDataAdapter dAdapter;
        private System.Data.DataSet dset;

        /// <summary>
        /// A DataViewManager supplies per-table view settings over a DataSet, so it works only once
        /// it is bound to dset.
        /// </summary>
        private System.Data.DataViewManager dviewmanager;

        /// <summary>
        /// These four strings are initialized, unlike the other string fields, so they are non-null
        /// from construction and can be used with string methods straight away.
        /// </summary>
        private string _softwareToUpdateToBootLoaderLoader = "";
        private string _softwareToUpdateToBootLoader = "";
        private string _softwareToUpdateToDragonSL = "";
        private string _softwareToUpdateTobootloader_version = "";

        /// <summary>
        /// Thread fields are null until a thread is created. Windows Forms controls may be touched
        /// only from the thread that created them, so work on these threads has to marshal back
        /// through Invoke or BeginInvoke to update the form.
        /// </summary>
        private System.Threading.Thread trdTBnotify;
        private System.Threading.Thread trdPing;
        private System.Threading.Thread trd;
        private System.Threading.Thread trd0;
        private System.Threading.Thread trd1;
        private System.Threading.Thread trd2;
        private System.Threading.Thread trd3;
        private System.Threading.Thread trd4;
        private System.Threading.Thread trd5;
        private System.Threading.Thread trd6;
        private System.Threading.Thread trd7;
        private System.Threading.Thread trd8;


        /// <summary>
        /// checkConnection and pingCounter are plain fields shared by all threads of the form.
        /// Neither is volatile, and pingCounter, being an int, can be incremented without any limit
        /// from these declarations.
        /// </summary>
        private bool checkConnection;
        private int pingCounter;

        /// <summary>
        /// isDragVersion starts false, like every other bool in this class.
        /// </summary>
        private bool isDragVersion;
       
        #region DLL imports
        /// <summary>
        /// Sends a command string to the media control interface
        /// </summary>
        [System.Runtime.InteropServices.DllImport("winmm.dll", EntryPoint = "mciSendStringA", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        protected static extern int mciSendString(string lpstrCommand, System.Text.StringBuilder lpstrReturnString, int uReturnLength, IntPtr hwndCallback);

        #endregion

    }

}
