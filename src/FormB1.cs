/*
 * Holds the state of the speed-controller settings form, which is a partial class. Each tunable
 * setting has a set of controls: a track bar, a caption label, an LED label, up and down buttons
 * and, for most, a right-click preset menu. These are grouped on tab pages. Beside the controls it
 * keeps the setting values as integers and byte arrays, lists of firmware versions read from an
 * OleDb database, links to the comm device and state manager, and worker threads. Dispose releases
 * the component container before handing the rest of the cleanup to the base Form.
 */
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Threading;
using Microsoft.Win32;
namespace SelnoMex
{
   public partial class FormB1 : System.Windows.Forms.Form
   {
      #region instance variables
      /// <summary>
      /// Each setting uses the same pattern of a TrackBar, a caption Label and an "LED" Label,
      /// declared here in groups. Keep a new setting's controls named the same way so it matches
      /// its up and down buttons and its context menu further down.
      /// </summary>
      private System.Windows.Forms.TrackBar trackBarDragBrake;
      private System.Windows.Forms.Label labelDragBrake;
      private System.Windows.Forms.Label labelDragBrakeLED;
      private System.Windows.Forms.TrackBar trackBarNeutralWidth;
      private System.Windows.Forms.Label labelNeutralWidth;
      private System.Windows.Forms.Label labelNeutralWidthLED;
      private System.Windows.Forms.Label labelThrottleProfileLED;
      private System.Windows.Forms.Label labelCurrentLimitLED;
      private System.Windows.Forms.Label labelVoltageCutoff;
      private System.Windows.Forms.TrackBar trackBarThrottleProfile;
      private System.Windows.Forms.Label labelCurrentLim;
      private System.Windows.Forms.TrackBar trackBarCurrentLimit;
      private System.Windows.Forms.Label labelThrottleProfile;
      private System.Windows.Forms.TrackBar trackBarVoltageCutoff;
      private System.Windows.Forms.Label labelPushControl;
      private System.Windows.Forms.TrackBar trackBarPushControl;
      private System.Windows.Forms.Label labelVoltageCutoffLED;
      private System.Windows.Forms.Label labelPushControlLED;
      /// <summary>
      /// Action buttons for showing defaults, listing versions, writing user settings, reading
      /// current values and, with comboBoxFirmwareVersions, running a firmware update.
      /// </summary>
      private System.Windows.Forms.Button buttonDisplayDefaults;
      private System.Windows.Forms.OpenFileDialog openFileDialog1;
      private System.Windows.Forms.Button buttonViewAllVersions;
      private System.Windows.Forms.Button buttonUpdateUserSettings;
      private System.Windows.Forms.Button buttonCurrentValues;
      private System.Windows.Forms.TextBox textBoxUploadData;
      private System.Windows.Forms.TrackBar trackBarReverseType;
      private System.Windows.Forms.Label labelReverseTypeLED;
      private System.Windows.Forms.Label labelReverseType;
      private System.Windows.Forms.Button buttonDoUpdate;
      private System.Windows.Forms.ComboBox comboBoxFirmwareVersions;
      private System.Windows.Forms.TextBox textBoxData1;
      private System.Windows.Forms.TextBox textBoxData2;
      private System.Windows.Forms.TextBox textBoxData3;
      /// <summary>
      /// The numbered down and up buttons pair by suffix: downbuttonN and upbuttonN work on the
      /// same setting. The 4b pair is an extra pair that keeps the same naming.
      /// </summary>
      private System.Windows.Forms.Button downbutton0;
      private System.Windows.Forms.Button downbutton1;
      private System.Windows.Forms.Button downbutton2;
      private System.Windows.Forms.Button downbutton3;
      private System.Windows.Forms.Button downbutton4;
      private System.Windows.Forms.Button downbutton5;
      private System.Windows.Forms.Button upbutton0;
      private System.Windows.Forms.Button upbutton1;
      private System.Windows.Forms.Button upbutton2;
      private System.Windows.Forms.Button upbutton3;
      private System.Windows.Forms.Button upbutton4;
      private System.Windows.Forms.Button upbutton5;
      private System.Windows.Forms.Button downbutton4b;
      private System.Windows.Forms.Button upbutton4b;
      private System.Windows.Forms.TextBox textBoxDefaultKey;
      /// <summary>
      /// The three SmoothProgressBar instances come from the SmoothProgressBar library.
      /// tmrProgressBar is a Windows Forms Timer, so its Tick runs on the UI thread and can update
      /// those bars directly.
      /// </summary>
      private System.Windows.Forms.NumericUpDown numericUpDown1;
      private SmoothProgressBar.SmoothProgressBar smoothProgressBar1;
      private SmoothProgressBar.SmoothProgressBar smoothProgressBar2;
      private SmoothProgressBar.SmoothProgressBar smoothProgressBar3;
      private System.Windows.Forms.Timer tmrProgressBar;
      private System.Windows.Forms.TextBox textBoxCurrentVersion;
      private System.Windows.Forms.ToolTip toolTip1;
      private System.Windows.Forms.ToolTip toolTip2;
      /// <summary>
      /// Each ContextMenuStrip holds presets for one setting, usually Max, Min and Default. Some
      /// also have a separator and a ToolStripComboBox for picking an exact value.
      /// </summary>
      private System.Windows.Forms.ContextMenuStrip contextMenuDragBrake;
      private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDragBrakeMax;
      private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDragBrakeMin;
      private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDragBrakeDefault;
      private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
      private System.Windows.Forms.ToolStripComboBox toolStripComboBoxDragBrake;
      private System.Windows.Forms.ContextMenuStrip contextMenuReverseType;
      private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemReverseTypeDefault;
      private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
      private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemReverseType1;
      private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemReverseType2;
      private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemReverseType3;
      private System.Windows.Forms.ContextMenuStrip contextMenuThrottleProfile;
      private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemTP6;
      private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
      private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemTP1;
      private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemTP2;
      private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemTP3;
      private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemTP4;
      private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemTP5;
      private System.Windows.Forms.ContextMenuStrip contextMenuVoltageCutoff;
      private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemVCCustom;
      private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
      private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemVC1S;
      private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemVC2S;
      private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemVC3S;
      private System.Windows.Forms.ContextMenuStrip contextMenuPushControl;
      private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPCMax;
      private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPCMin;
      private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPCDefault;
      private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
      private System.Windows.Forms.ToolStripComboBox toolStripPushControlComboBox;
      private System.Windows.Forms.ContextMenuStrip contextMenuBrakeStrength;
      private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemBSMax;
      private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemBSMin;
      private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemBSDefault;
      private System.Windows.Forms.ContextMenuStrip contextMenuNeutralWidth;
      private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemNeutralWidthMax;
      private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemNeutralWidthMin;
      private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemNeutralWidthDefault;
      private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
      private System.Windows.Forms.ToolStripComboBox toolStripNeutralWidthComboBox;
      private System.Windows.Forms.ContextMenuStrip contextMenuCurrentLimit;
      private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemCurrentLimitMax;
      private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemCurrentLimitMin;
      private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemCurrentLimitDefault;
      private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
      private System.Windows.Forms.ToolStripComboBox toolStripCurrentLimitComboBox;
      private System.Windows.Forms.Label label1;
      private System.Windows.Forms.Label label2;
      private System.Windows.Forms.Label label3;
      private System.Windows.Forms.Button downbutton6;
      private System.Windows.Forms.Label labelReverseStrengthLED;
      private System.Windows.Forms.TrackBar trackBarReverseStrength;
      private System.Windows.Forms.Label labelReverseStrength;
      private System.Windows.Forms.Button upbutton6;
      private System.Windows.Forms.ContextMenuStrip contextMenuReverseStrength;
      private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
      private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
      private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
      private System.Windows.Forms.Label labelBrakeProfileLED;
      private System.Windows.Forms.Label labelBrakeProfile;
      private System.Windows.Forms.TrackBar trackBarBrakeProfile;
      private System.Windows.Forms.Button downbutton7;
      private System.Windows.Forms.Button upbutton7;
      private System.Windows.Forms.ContextMenuStrip contextMenuBrakeProfile;
      private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
      private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
      private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
      private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
      private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
      private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
      private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
      private System.Windows.Forms.TrackBar trackBarBrakeStrength;
      private System.Windows.Forms.Label labelBrakeStrengthLED;
      private System.Windows.Forms.Button downbutton8;
      private System.Windows.Forms.Button upbutton8;
      private System.Windows.Forms.Label labelBrakeStrength;
      /// <summary>
      /// Unlike trd to trd5 below, a BackgroundWorker raises its progress and completion events on
      /// the thread that started it, so those handlers can touch controls.
      /// </summary>
      private System.ComponentModel.BackgroundWorker backgroundWorkerPinger;
      /// <summary>
      /// One TabPage and Panel for each group of settings: Setup, Throttle, Brake and Reverse.
      /// </summary>
      private System.Windows.Forms.TabControl tabControlUserSettings;
      private System.Windows.Forms.TabPage tabPageSetup;
      private System.Windows.Forms.TabPage tabPageThrottle;
      private System.Windows.Forms.TabPage tabPageBrake;
      private System.Windows.Forms.TabPage tabPageReverse;
      private System.Windows.Forms.Panel panelSetup;
      private System.Windows.Forms.Panel panelThrottle;
      private System.Windows.Forms.Panel panelBrake;
      private System.Windows.Forms.Panel panelReverse;
      private System.Windows.Forms.Button buttonSaveProfile;
      private System.Windows.Forms.Button buttonThrottleProfile;
      private System.Windows.Forms.Button buttonLoadProfile;
      private System.Windows.Forms.Label labelThrottleMinimumLED;
      private System.Windows.Forms.TrackBar trackBarThrottleMinimum;
      private System.Windows.Forms.Label labelThrottleMinimum;
      private System.Windows.Forms.Button upbuttonThrottleMinimum;
      private System.Windows.Forms.Button downbuttonThrottleMinimum;
      private System.Windows.Forms.CheckBox checkBoxActiveDrag;
      private System.Windows.Forms.Label labelBrakeMinimumLED;
      private System.Windows.Forms.TrackBar trackBarBrakeMinimum;
      private System.Windows.Forms.Label labelBrakeMinimum;
      private System.Windows.Forms.Button upbuttonBrakeMinimum;
      private System.Windows.Forms.Button downbuttonBrakeMinimum;
      private System.Windows.Forms.NumericUpDown numericUpDownPerCellVoltage;
      private System.Windows.Forms.Button upbuttonCellCount;
      private System.Windows.Forms.Button downbuttonCellCount;
      private System.Windows.Forms.Label labelCellCountLED;
      private System.Windows.Forms.TrackBar trackBarCellCount;
      private System.Windows.Forms.Label labelCellCount;
      #endregion


      /// <summary>
      /// Declared const, unlike maxVersionForThisHotWire below, so the compiler fixes this value
      /// and nothing at run time can change it.
      /// </summary>
      private const int minVersionForThisHotWire = 28;  // DO NOT CHANGE !  it was set initially at a certain value to support a certain set of DBs
      // this is the minimum DB to work with that version of this hotwire

      private string DBfilename;
      /// <summary>
      /// A plain field, not a const, so the upper version bound can be set at run time.
      /// minVersionForThisHotWire stays fixed.
      /// </summary>
      private int maxVersionForThisHotWire;
      private bool onlyMostRecentVersionIsInTheDB;
      /// <summary>
      /// Byte codes for the voltage-cutoff choices, named by option. They are bytes so they can be
      /// compared directly with single values in the byte arrays below.
      /// </summary>
      private const byte VC_NONE = 1;
      private const byte VC_2SLIPO = 81;
      private const byte VC_3SLIPO = 121;
      private const byte VC_CUSTOM = 254;
      /// <summary>
      /// Two byte arrays: one holds default values for the user settings and the other default
      /// values for the throttle profile.
      /// </summary>
      private byte[] defaultvalues;
      private byte[] defaultthrottlevalues;
      /// <summary>
      /// One int field per setting slot, including the unknown_N slots. Their names and order
      /// follow the layout of the setting data as the code names it.
      /// </summary>
      private int flash_init_val, brake_type, brake_throttle_shift, reverse_throttle_shift, v_cutoff, custom_v_cutoff;
      private int unknown_6, drag_brake, punch_control, fore_throttle_profile, rev_throttle_profile, anti_drag_max;
      private int min_count1, min_count2, mid_count1, mid_count2, max_count1, max_count2, center_pad;
      private int unknown_19, unknown_20, unknown_21, unknown_22, unknown_23, unknown_18;
      /// <summary>
      /// Fields for the throttle minimum, brake minimum, active drag, cell count and per-cell
      /// voltage settings. Each matches a control group declared above.
      /// </summary>
      private int throttle_minimum, brake_minimum, active_drag, cell_count, per_cell_voltage;
      /// <summary>
      /// abletoreadthrottleprofilememoryarea is declared as an int, not a bool, so any check on it
      /// compares numbers.
      /// </summary>
      private int throttleprofilememoryaddress;
      private int abletoreadthrottleprofilememoryarea;
      /// <summary>
      /// The only public array here, so code outside this class can read or replace the values
      /// formatted for the track bars. userUnformattedCurrentValues and userThrottleProfileValues
      /// hold raw bytes.
      /// </summary>
      public int[] formattedForTrackbarCurrentUserValues;
      private byte[] userUnformattedCurrentValues;
      private byte[] userThrottleProfileValues;
      /// <summary>
      /// Range bounds for the voltage-cutoff and per-cell-voltage settings. The int fields are the
      /// integer bounds, and the double fields are the matching voltage and counter values.
      /// </summary>
      private int VC_MINIMUM, VC_MAXIMUM;
      private double VC_VOLT_MAX, VC_VOLT_MIN;
      private int VPC_DEFAULT, VPC_MIN, VPC_MAX;
      private double VPC_COUNTER_MAX, VPC_COUNTER_MIN, VPC_COUNTER_DEFAULT;
      private int CELL_COUNT_DEFAULT;
      /// <summary>
      /// Each array is created with one element when the form is built. That way element 0 exists
      /// before any other value is assigned, and indexing it cannot fail on a null array.
      /// </summary>
      private int[] dbVals = { 0x0c }, clVals = { 0x19 }, nwVals = { 0x0b }, pcVals = { 0x2b };		// Need dummy values for deault values
      /// <summary>
      /// One int per setting, named by abbreviation: lblDB, lblNW and so on. Their names line up
      /// with the dbVals, nwVals, clVals and pcVals arrays and the setting labels above.
      /// </summary>
      private int lblDB; private int lblNW; private int lblCL; private int lblPC; private int lblVC;
      private int lblTP; private int lblRT; private int lblRS; private int lblBS; private int lblBP;
      private int lblTH_M; private int lblBR_M; private int lblADB; private int lblCN;
      /// <summary>
      /// Parallel arrays for the firmware version list. Index i in id, firmwareVersions,
      /// releaseVersions and firmwareVersiondefaultkeys refers to the same version, so all four
      /// must be filled and resized together.
      /// </summary>
      private int[] id;
      private string[] firmwareVersions;
      private string[] releaseVersions;
      private int[] firmwareVersiondefaultkeys;
      /// <summary>
      /// newerVersions, newerVersionExists and newerrecordquantity describe the versions newer than
      /// the device's. The count and the flag should agree with the array's contents.
      /// </summary>
      private int[] newerVersions;
      private bool newerVersionExists;
      /// <summary>
      /// The device's version is stored twice, in _deviceVersion and strdeviceVersion, and the
      /// device type in strdeviceType, all as strings.
      /// </summary>
      private string _deviceVersion;
      private string strdeviceVersion;
      private string strdeviceType;
      /// <summary>
      /// defaultkey and recordnumber are single ints kept beside the version arrays above.
      /// </summary>
      private int defaultkey;
      private int recordnumber;
      private int newerrecordquantity;

      /// <summary>
      /// These flags record form state: databound, escDisconnected and formIsExpanded.
      /// </summary>
      private bool databound;
      private bool escDisconnected;
      private bool formIsExpanded;
      /// <summary>
      /// Public, so other classes can reach the comm device and state manager that this form uses.
      /// </summary>
      public CommDevice _commDev;
      public StateManager _stateMgr; // used to enable and disable buttons
      /// <summary>
      /// The designer's component container. It starts as null, which is why Dispose checks it
      /// before use.
      /// </summary>
      private System.ComponentModel.IContainer components = null;
      private FormHW frmhw;
      private CustomUIControls.TaskbarNotifier taskbarNotifier;
      private DMSoft.SkinCrafter SkinOb;
      /// <summary>
      /// The standard ADO.NET chain: the adapter fills the DataSet through the connection, and the
      /// DataViewManager gives views over that DataSet's tables.
      /// </summary>
      private OleDbConnection myConn;
      private OleDbDataAdapter dAdapter;
      private DataSet dset;
      private DataViewManager dviewmanager;
      /// <summary>
      /// Strings naming the software for each update step: the bootloader loader, the bootloader,
      /// DragonSL and the bootloader version.
      /// </summary>
      private string _softwareToUpdateToBootLoaderLoader;
      private string _softwareToUpdateToBootLoader;
      private string _softwareToUpdateToDragonSL;
      private string _softwareToUpdateTobootloader_version;
      /// <summary>
      /// Plain Thread fields. A Windows Forms control may only be touched on the thread that
      /// created it, so any of these threads that updates the form must go through Invoke or
      /// BeginInvoke.
      /// </summary>
      private Thread trd;
      private Thread trd1;
      private Thread trd2;
      private Thread trd3;
      private Thread trd4;
      private Thread trd5;
      /// <summary>
      /// Set to false explicitly here, which is also the default value for a bool field.
      /// </summary>
      private bool checkConnection = false;
      #region dispose

      /// <summary>
      /// Standard Dispose pattern. When disposing is true it is called from Dispose() and managed
      /// objects may be released. When it is false it is called from a finalizer, and only base
      /// cleanup runs.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if (disposing)
         {
            // components stays null when no designer component was added to it, so calling Dispose
            // on it without this check would throw NullReferenceException.
            if (components != null)
            {
               components.Dispose();
            }
         }
         // Called last and on both paths. The base Form then destroys its window handle and
         // disposes its child controls.
         base.Dispose(disposing);
      }
      #endregion
   }
}
