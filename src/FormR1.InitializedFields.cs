/*
 * Holds the constructor and the data fields of a Windows Forms settings form: release-note text, a
 * default settings image, 64-entry throttle curve tables, byte offsets into the settings, and the
 * limits and defaults for each adjustable value. The constructor only builds the designer controls
 * and keeps the communication device; all other state here is set by field initializers. The int
 * offset fields are indices from 0 to 99 into the 100-element user arrays. Several of these names
 * share one index, so writing through one name changes the value seen through another. The limit
 * and default fields bound and seed the values that are placed at those offsets.
 */
namespace SelnoMex
{
	using System;
	using System.Management;
	using System.IO.Ports;
	using System.Windows.Forms;


	using Microsoft.Win32;

	using System.ComponentModel;

	using Hotwire;
	using Hotwire.Helpers;


	public partial class FormR1 : System.Windows.Forms.Form
	{
		#region InitializeComponent

		/// <summary>
		/// The device argument is stored only after InitializeComponent returns. Any code reached
		/// from InitializeComponent that reads _commDev therefore does not yet see this device.
		/// </summary>
		public FormR1(CommDevice cd)
		{		
			//
			// Required for Windows Form Designer support
			//
			components=null;

			InitializeComponent();
		
			_commDev = cd;

		}
		#endregion

		
		#region Defines
		/// <summary>
		/// Plain mutable ints, not constants. minGen2VersionForThisHotWire equals
		/// minVersionForThisHotWire at 208, so for now both lower bounds agree. The upper bound is
		/// 295.
		/// </summary>
		public int minVersionForThisHotWire = 208;
		public int minGen2VersionForThisHotWire = 208;
		public int maxVersionForThisHotWire = 295;
		public bool onlyMostRecentVersionIsInTheDB = false;
		#endregion

		#region Declarations and Constants

		public string	DBfilename			= "lanravan3.esc";

		public string	WEB_SETUPS_URL = "http://www.escvendor.example/hotwire/escsetups/index.html"; // 5 most recent setups
		public string	CURRENT_WEB_URL = "http://www.escvendor.example/hotwire.html";

		/// <summary>
		/// Each release-note string starts and ends with "\n\n". Concatenating them in any order
		/// therefore leaves a blank line between entries without any extra separator.
		/// </summary>
		public string hotwire_changes_10_23_x = 	"\n\nV10.23.3 254, Allows Comm MPI adjustment range again from 1-100 \n\n";

		public string hotwire_changes_10_24_x = 	"\n\nV10.24.3 254, Allows Turbo Boost to 40, Ramp to 10, "
			+ "Comm MPI override to 1023, "
			+ "Adjust time/comm MPI with Torque slider, using values from "
			+ "(COM MPI and Time MPI 1-10 slider  7 led steps 254Q.xlsx) \n\n";

		public string hotwire_changes_10_26_x = 	"\n\nV10.26.0 255, ROAR Approved versions. \nV10.26.3 fix RX4 ESC Temp conversion in logs \n\n";

		public string hotwire_changes_10_28_x = 	"\n\nV10.28.0 257, DB contains BL Version 257 \n"
			+ "Add LED code for Reversed Fan.\n Fix RX8 Brushed Mode sensor read error. \n\n";

		public string hotwire_changes_10_31_x = 	"\n\nV10.31.0 258, DB contains BL Version 258 for RX8 and RX4. \n"
			+ "Fix Data Export values not converted.\n Add HotWire 3.0 firmware V2008 to DB. \n\n";

		public string hotwire_changes_10_33_x = 	"\n\nV10.33.0 259, DB contains BL Version 259 for all BL ESCs. \n"
			+ "DB contains firmware for RX8 Gen3, but GUI will not recognize ESC.\n\n";

		public string hotwire_changes_10_34_x = 	"\n\nV10.34.1 260, DB contains BL Version 260 for all BL ESCs. \n"
			+ "Adds Variable Frequency Braking. \n\n";

		public string hotwire_changes_11_38_x = 	"\n\nV11.38.0 262, DB contains BL Version 262 for all BL ESCs. \n"
			+ "Adds fix for HotWire BLE not rebooting correctly on button presses. \n\n";

		public string hotwire_changes_12_41_x = 	"\n\nV12.41.3 267, DB contains BL V267 for all BL ESCs. \n"
			+ "Adds RS Pro BE & RS Pro 1S recognition. \n"
			+ "Adds RPM Brake adjustment. \n"
			+ "Adds Active Drag Braking. \n"
			+ "Adds Data Reset Source Viewer in Datalogs. \n\n";

		public string hotwire_changes_12_43_x = 	"\n\nV12.43.6 269, DB contains BL V269 for all BL ESCs. \n"
			+ "Auto updates HW2 to V2012 and HW3 to V3012 to add servo comms. \n"
			+ "Adds Servo GUI startup & download. \n"
			+ "Defaults to Demo mode if no HW found, reconnects to HotWire while in demo mode. \n"
			+ "On first connect to HotWire, sends packet to set HotWire to ESC comm mode. \n\n";

		/// <summary>
		/// This short entry has the same blank-line framing as the others. The detail string below
		/// does not: it has no leading blank lines, and each item ends in " \n ", so every
		/// following item starts with a space.
		/// </summary>
		public string firmware_changes_254_x = 	 "\n\nQ- DB contains RS/RX8/RSX Version 254. \n\n";

		public string firmware_changes_254_x_detail = 	" L-Improved Time/Comm MPI power limiting \n "
			+ " L-Buttons for CL now change Comm MPI \n "
			+ " L-Radio wire BLE reboot (enable linking prior to arming) \n "
			+ "L-Add Brake controlled data erase \n "
			+ "L-Throttle tables return 0xff to HW if corrupted \n "
			+ "L-Expand allowable range of Brake frequencies \n "
			+ " L-Access to adjust SO in RX8G2 \n "
			+ "M-Throttle Profile 1 in user settings is the only TP used \n "
			+ "N-Adjust Time/Comm MPI tables \n "
			+ "P-Adjust Time/Comm MPI tables separately \n "
			+ "Q-Adjust Time/Comm MPI tables with Torque\n "
			+ "Q-Set LEDs on CL to 7 steps, adjusts Comm MPI, not Time MPI \n";

		public string hotwire_changes_13_4_x = 	"\n\nV13.4.0 272, DB contains BL V272 for all BL ESCs. \n\n"
			+ "Contains fully functional HotWire Activation process, currently turned off. \n\n"
			+ "Fixes Active Drag checkbox unchecking when other settings changed. \n\n"
			+ "Replaces DB file lanravan2.esc with lanravan3.esc to fix virtualstore issue. \n\n";

		public string hotwire_changes_14_1_x = 	"\n\nV14.1.0 271, DB contains BL V271 for new BL ESCs RG3T, RS3T, RX3T, RR1T and V042 for BX1T. \n\n"
			+ "Adds recognition and adjustibility to all new ESCs.  \n\n";

		public string hotwire_changes_15_5_x = 	"\n\nV15.5.0 272, DB contains BL V272 for new BL ESCs RG3T, RS3T, RX3T, RR1T and V045 for BX1T. \n\n"
			+ "Adds Per cell Voltage and Cell Count to BxR V45. \n\n"
			+ "Adds HotWire 2.0 V2013 and HotWire 3.0 V3013 firmware updates to fix Stage 1 lockup issue.\n\n";

		public string hotwire_changes_15_6_x = 	"\n\nV15.6.0 046, DB contains V046 for new BL ESC BX1T. \n\n"
			+ "Fixes RX8 Gen3 (M4TM) showing Reverse Motor after update to V272.  \n\n";

		public string hotwire_changes_15_7_x = 	"\n\nV15.7.0 274, DB adds V274 for new BL ESCs RG3T, RS3T, RX3T, RR1T and V274 for B1TM and B2TM.\n\n"
			+ "Fixes RX8 Gen3 (M4TM) showing Reverse Motor after update to V272.  \n\n";

		public string hotwire_changes_15_8_x = 	"\n\nV15.8.0 275, DB adds V275 for new BL ESCs RG3T, RS3T, RX3T, M4TM, B1TM and B2TM.\n\n"
			+ "Removes 1S checkbox for all controllers.  \n\n";

		public string hotwire_changes_15_9_x = 	"\n\nV15.9.0 276, DB adds V276 for new BL ESCs RG3T, RS3T, RX3T, M4TM and RX3T.\n\n"
			+ "Fixes throttle tick at run on.  \n\n";

		public string hotwire_changes_15_11_x = 	"\n\nV15.11.0 276, DB now contains V276 for ESCs RG3T, RS3T, RX3T, M4TM, QSTM and RR1T.\n\n"
			+ "For B1TM and B2TM, contains both 258 and 276, for all other BL ESCs contains only 258.  \n\n";

		/// <summary>
		/// The text in this field describes V15.20.0 even though the field name says 15_18. Find an
		/// entry by its text, not by its field name.
		/// </summary>
		public string hotwire_changes_15_18_x = 	"\n\nV15.20.0 279, DB contains V279 for ESCs B1TM, B2TM, M2TM, M4TM, QSTM, RG3T, RS3T, RX3T.\n\n"
			+ "Separates adjustment of Time MPI and COMM MPI with sliders on Throttle Tab.  \n\n";

		public string hotwire_changes_15_23_x = 	"\n\nV15.23.0 280e, DB contains V280e for ESCs B1TM, B2TM, M2TM, M4TM, QSTM, RG3T, RS3T, RX3T.\n\n"
			+ "Separates adjustment of COMM MPI into slider Launch Power on Throttle Tab, references memory location [61]. "
			+ "Hides various Brake Controls for Drag Specific Version. "
			+ "Sets C1 to always Sensored only, C2 to always Dual Mode (M4TM and QSTM always dual for C1 and C2). "
			+ "Limits combined GUI total to 30 for Timing Advance + Turbo Dual, with TA memory value at 6 Max, and Turbo Dual memory value at 204 Max \n\n";

		public string hotwire_changes_15_27_x = 	"\n\nV15.27.0 282, DB contains V282 for ESCs B1TM, B2TM, M2TM, M4TM, QSTM, RG3T, RS3T, RX3T.\n\n "
			+ "Hides Drag Specific Features, shows standard features prior to V280. \n\n";

		public string hotwire_changes_15_28_x = 	"\n\nV15.28.0 285, DB contains V285 for ESCs B1TM, B2TM, M2TM, M4TM, QSTM, RG3T, RS3T, RX3T.\n\n "
			+ "Hides Drag Specific Features, shows standard features prior to V280. "
			+ "Fixes 6S Tick in RX8. "
			+ "Adjusting Launch Power affects Power Delay, no mods to account for this yet in app. "
			+ "Defaults are same as for V280 \n\n";

		public string hotwire_changes_15_29_x = 	"\n\nV15.29.0 286, DB contains V286 for ESCs B1TM, B2TM, M2TM, M4TM, QSTM, RG3T, RS3T, RX3T.\n\n "
			+ " Adjusts Power Delay/Launch Power using 5x multiplier. "
			+ "Defaults are same as for V280 \n\n";

		public string hotwire_changes_15_30_x = 	"\n\nV15.30.0 289, DB contains V289 for ESCs B1TM, B2TM, M2TM, M4TM, QSTM, RG3T, RS3T, RX3T.\n\n "
			+ " New table values Torque/Power Delay/Launch Power. "
			+ "New Default tables, defaults are same as V276 with exception of Launch Power[61]=76. \n\n";

		public string hotwire_changes_15_32_x = 	"\n\nV15.32.4, DB contains V293 (Drag) and V291 for ESCs B1TM, B2TM, M2TM, M4TM, QSTM, RG3T, RS3T, RX3T.\n\n "
			+ " Defaults are changed to new values from RB xls dated 9/15/21 5:53 PM. "
			+ "Bug fixes for LB,AD,BF from RB dated 10/13/21, 10:22 AM \n\n";

		public string hotwire_changes_15_35_x = 	"\n\nV15.35.x, DB contains V295 (2 Pole Motor Only) for ESCs M4TM and QSTM.\n\n "
			+ " Defaults are same as V293 with the exception for sensored_only_custom_1 [28] which is now 1, "
			+ "Throttle Frequency for QSTM, which is now 17 at [13], and "
			+ "lanravan_reserve [55] which is now 40. The value placed in lanravan_reserve is no longer overwritten when user updates/reverts the ESC firmware, "
			+ "and loading Defaults for another ESC version also no longer overwrites [lanravan_reserve], the purpose being to forensically "
			+ "determine if V295 was ever installed on the ESC. "
			+ "Timing Profile C1 for M4TM and QSTM will now show Sensored-Only controls, where it previously showed Dual Mode controls. \n\n";

		public string hotwire_changes_15_37_x = 	"\n\nV15.37.x, DB contains V295 (2 Pole Motor Only) for ESC M4TM.\n\n "
			+ " Defaults are same as V293 with the exception for sensored_only_custom_1 [28] which is now 1, "
			+ "Timing Mix is now 0 at [12] for M4TM295, and all ESCs for V293.  "
			+ "Memory Location lanravan_reserve [55] is now 40. The value placed in lanravan_reserve is no longer overwritten when user updates/reverts the ESC firmware, "
			+ "and loading Defaults for another ESC version also no longer overwrites [lanravan_reserve], the purpose being to forensically "
			+ "determine if V295 was ever installed on the ESC. "
			+ "Timing Profile C1 for M4TM and QSTM will now show Sensored-Only controls, where it previously showed Dual Mode controls. \n\n";

		/// <summary>
		/// 56 bytes laid out in seven rows of eight, so valid indices are 0 to 55. Only offset
		/// fields below 56 address a byte inside this array.
		/// </summary>
		byte[] defaultvalues = 
			{ 
							0x55, 0x00, 0x63, 0x80, 0x03, 0x00, 0x00, 0x09, 
							0x80, 0x0b, 0xcc, 0x00, 0xb2, 0x04, 0x02, 0x01, 
							0xff, 0x03, 0x03, 0x08, 0x5b, 0x0f, 0x3d, 0x55, 
							0x00, 0x01, 0x00, 0x01, 0x01, 0xaf, 0x0a, 0xfd, 
							0x0b, 0x00, 0x19, 0x01, 0x2c, 0x00, 0xaf, 0x0a, 
							0xfd, 0x0b, 0x00, 0x19, 0x01, 0xc8, 0x19, 0x0a, 
							0x3c, 0xc0, 0xed, 0x07, 0xfc, 0xf1, 0xe6, 0xdb
						
			};

		/// <summary>
		/// Each RSprofile table holds 64 bytes in rows of eight. Each one starts at 0x00 and never
		/// decreases toward its last entry, so a lookup by position gives a non-decreasing curve.
		/// </summary>
		byte[] RSprofile1 =
			//FULL			
			{
								0x00, 0x01, 0x01, 0x01, 0x01, 0x01, 0x01, 0x01, 
								0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08, 0x0a, 
								0x0b, 0x0d, 0x0f, 0x11, 0x13, 0x15, 0x17, 0x1a, 
								0x1d, 0x1f, 0x22, 0x25, 0x28, 0x2c, 0x2f, 0x33, 
								0x37, 0x3a, 0x3e, 0x43, 0x47, 0x4b, 0x50, 0x55, 
								0x5a, 0x5f, 0x64, 0x69, 0x6f, 0x75, 0x7a, 0x80, 
								0x87, 0x8d, 0x93, 0x9a, 0xa1, 0xa8, 0xaf, 0xb6, 
								0xbd, 0xc5, 0xcd, 0xd5, 0xdd, 0xe5, 0xed, 0xf6
							
			};

		byte[] RSprofile2 =
			// MEDIUM

			{
								0x00, 0x01, 0x01, 0x02, 0x03, 0x05, 0x06, 0x08, 
								0x0a, 0x0c, 0x0e, 0x11, 0x13, 0x16, 0x19, 0x1b, 
								0x1e, 0x21, 0x24, 0x28, 0x2b, 0x2e, 0x32, 0x35, 
								0x39, 0x3d, 0x40, 0x44, 0x48, 0x4c, 0x50, 0x54, 
								0x58, 0x5d, 0x61, 0x65, 0x6a, 0x6e, 0x73, 0x78, 
								0x7c, 0x81, 0x86, 0x8b, 0x90, 0x95, 0x9a, 0x9f, 
								0xa4, 0xaa, 0xaf, 0xb4, 0xba, 0xbf, 0xc5, 0xca, 
								0xd0, 0xd5, 0xdb, 0xe1, 0xe7, 0xed, 0xf3, 0xf8
							
			};

		/// <summary>
		/// After entry 0, this table is linear with entry n = 4n − 1. For example, entry 1 is 3 and
		/// entry 63 is 0xfb (251).
		/// </summary>
		byte[] RSprofile3 =
			//	SHORT
			{
								0x00, 0x03, 0x07, 0x0b, 0x0f, 0x13, 0x17, 0x1b, 
								0x1f, 0x23, 0x27, 0x2b, 0x2f, 0x33, 0x37, 0x3b, 
								0x3f, 0x43, 0x47, 0x4b, 0x4f, 0x53, 0x57, 0x5b, 
								0x5f, 0x63, 0x67, 0x6b, 0x6f, 0x73, 0x77, 0x7b, 
								0x7f, 0x83, 0x87, 0x8b, 0x8f, 0x93, 0x97, 0x9b, 
								0x9f, 0xa3, 0xa7, 0xab, 0xaf, 0xb3, 0xb7, 0xbb, 
								0xbf, 0xc3, 0xc7, 0xcb, 0xcf, 0xd3, 0xd7, 0xdb, 
								0xdf, 0xe3, 0xe7, 0xeb, 0xef, 0xf3, 0xf7, 0xfb
							
			};


		byte[] RSprofile4 =
			//	DUAL1
			{
								0x00, 0x0e, 0x18, 0x20, 0x28, 0x2f, 0x35, 0x3b, 
								0x40, 0x46, 0x4b, 0x50, 0x54, 0x59, 0x5d, 0x62, 
								0x66, 0x6a, 0x6e, 0x72, 0x76, 0x7a, 0x7e, 0x82, 
								0x86, 0x89, 0x8D, 0x90, 0x94, 0x97, 0x9b, 0x9e, 
								0xa2, 0xa5, 0xa8, 0xab, 0xaf, 0xb2, 0xb5, 0xb8, 
								0xbb, 0xbe, 0xc1, 0xc4, 0xc7, 0xca, 0xcd, 0xd0, 
								0xd3, 0xd6, 0xd8, 0xdb, 0xde, 0xe1, 0xe4, 0xe6, 
								0xe9, 0xec, 0xef, 0xf1, 0xf4, 0xf7, 0xf9, 0xfc
							
			};


		byte[] RSprofile5 =
			//	DUAL2
			{
								0x00, 0x1e, 0x2e, 0x39, 0x42, 0x4a, 0x51, 0x57, 
								0x5d, 0x63, 0x68, 0x6d, 0x72, 0x76, 0x7a, 0x7f, 
								0x83, 0x86, 0x8a, 0x8e, 0x91, 0x95, 0x98, 0x9c, 
								0x9f, 0xa2, 0xa5, 0xa8, 0xab, 0xae, 0xb1, 0xb4, 
								0xb7, 0xb9, 0xbc, 0xbf, 0xc1, 0xc4, 0xc6, 0xc9, 
								0xcb, 0xce, 0xd0, 0xd2, 0xd5, 0xd7, 0xd9, 0xdc, 
								0xde, 0xe0, 0xe2, 0xe4, 0xe6, 0xe9, 0xeb, 0xed, 
								0xef, 0xf1, 0xf3, 0xf5, 0xf7, 0xf9, 0xfb, 0xfd
							
			};

		/// <summary>
		/// Values fall by one from 0x28 (40) at index 0 to 0x00 at index 40, then wrap to 0xff.
		/// Unlike the RSprofile tables, it is not ascending.
		/// </summary>
		byte[] RScorruptedprofile1 =
			//	RXD corrupted profile in Demo Mode for download if data doesn't exist

			{
								0x28, 0x27, 0x26, 0x25, 0x24, 0x23, 0x22, 0x21, 
								0x20, 0x1f, 0x1e, 0x1d, 0x1c, 0x1b, 0x1a, 0x19, 
								0x18, 0x17, 0x16, 0x15, 0x14, 0x13, 0x12, 0x11, 
								0x10, 0x0f, 0x0e, 0x0d, 0x0c, 0x0b, 0x0a, 0x09, 
								0x08, 0x07, 0x06, 0x05, 0x04, 0x03, 0x02, 0x01, 
								0x00, 0xff, 0xfe, 0xfd, 0xfc, 0xfb, 0xfa, 0xf9, 
								0xf8, 0xf7, 0xf6, 0xf5, 0xf4, 0xf3, 0xf2, 0xf1, 
								0xf0, 0xef, 0xee, 0xed, 0xec, 0xeb, 0xea, 0xe9
							
			};

		byte[] xdata =  new byte[64];// default values of ram, hence cannot have among its
		// values the flash init val-(0x00)

		byte[] defaultthrottlevalues =  new byte[448];

		/// <summary>
		/// Offset fields are mutable instance ints, not const. Together they cover every index from
		/// 0 to 99 with none above 99, and the sections below list which names share an index.
		/// </summary>
		int flash_init_val    =0;
		int shift_advance         =1;
		int v_cutoff              =2;
		int brake_throttle_shift  =3;
		int brake_type          	=4;
		int cutoff_type          	=5;
		int soft_start        	=6;
		int unknown_7           	=7;
		int reverse_throttle_shift=8;
		int unknown_9         	=9;
		int unknown_10           	=10;
		int unknown_11           	=11;
		int unknown_12           	=12;

		int unknown_13          	=13;
		int motor_type           	=14;
		int drag_brake           	=15;
		int punch_control          =16;
		int fore_throttle_profile	=17;
		int rev_throttle_profile	=18;
		int radio_19           	=19;
		int radio_20          	=20;
		int radio_21           	=21;
		int radio_22           	=22;
		int center_pad          	=23;
		int anti_drag_max         =24;
		int custom_v_cutoff       =25;
		int throttle_reduce_voltage	=26;
		int ten_v_boost           	=27;
		int pulse_skip_voltage    =28;
		int pulse_skip_count		=29;
		int sensored_only    		=30;
		/// <summary>
		/// boost uses the same index (31) as unknown_31. direction uses 11, the same index as
		/// unknown_11, so both names address one slot.
		/// </summary>
		int unknown_31				= 31; // D2S and higher
		int boost						= 31;
		int direction					= 11;
		int turboboost				= 32;
		int turbodelay                = 33;
		/// <summary>
		/// unknown_32 and unknown_33 duplicate the indices of turboboost and turbodelay.
		/// </summary>
		int unknown_32				= 32;
		int unknown_33				= 33;
		int turbo_ramp                = 34;
		int turbo_decay               = 35;
		int boost_engage_hi			= 36;
		int boost_engage_lo			= 37;
		int boost_range              = 38;
		/// <summary>
		/// unknown_34 through unknown_38 alias turbo_ramp, turbo_decay, boost_engage_hi,
		/// boost_engage_lo and boost_range, at indices 34 to 38.
		/// </summary>
		int unknown_34                =34;
		int unknown_35                =35;
		int unknown_36                =36;
		int unknown_37                =37;
		int unknown_38                =38;
		int unknown_39                =39;
		/// <summary>
		/// timing_mix shares index 12 with unknown_12.
		/// </summary>
		int timing_mix				 = 12;
		int trash1                    = 40;
		int trash2                    = 41;
		
		/// <summary>
		/// In every hi/lo pair in this class, the hi index comes first. Examples are 42/43 here,
		/// 36/37 above and 94/95 below.
		/// </summary>
		int mid_count_hi				= 42;
		int mid_count_lo				= 43;
		int shift_freq 				= 44;
		int min_count_hi				= 45;
		int min_count_lo				= 46;
		int max_count_hi 				= 47;
		int max_count_lo 				= 48;
		int one_cell_mode				= 49;
		int timing_profile			= 50;
		
		/// <summary>
		/// The custom_1 block (51 to 59) and the custom_2 block (60 to 68) each hold nine settings
		/// in the same order. Therefore custom_2 index = custom_1 index + 9; for example,
		/// shift_advance 59 corresponds to 68.
		/// </summary>
		int sensor_run_only_custom_1 	= 51;
		int sensor_boost_timing_custom_1 = 52;
		int sensor_boost_engage_hi_custom_1 = 53;
		int sensor_boost_engage_lo_custom_1 = 54;
		int sensor_boost_range_custom_1 = 55;
		int turbo_boost_custom_1 		= 56;
		int turbo_delay_custom_1 		= 57;
		int turbo_boost_ramp_custom_1 = 58;
		int shift_advance_custom_1 	= 59;
		
		int sensor_run_only_custom_2 	= 60;
		int sensor_boost_timing_custom_2 = 61;
		int sensor_boost_engage_hi_custom_2 = 62;
		int sensor_boost_engage_lo_custom_2 = 63;
		int sensor_boost_range_custom_2 = 64;
		int turbo_boost_custom_2 		= 65;
		int turbo_delay_custom_2 		= 66;
		int turbo_boost_ramp_custom_2 = 67;
		int shift_advance_custom_2 	= 68;
		
		/// <summary>
		/// unknown_46 and unknown_47 share indices 69 and 70 with throttle_minimum and
		/// brake_minimum.
		/// </summary>
		int unknown_46				= 69;
		int unknown_47				= 70;

		int throttle_minimum			= 69;
		int brake_minimum				= 70;
		int stock_brakes_enabled		= 71;
		/// <summary>
		/// 99 is the highest offset used, the last slot of the 100-element user arrays.
		/// </summary>
		int version_location			= 99;
				
		int bec_voltage				= 72;
		int active_brake				= 73;
		int stock_brake_pulse			= 74;
		int log_samp_freq				= 75;
		int log_samp_enable_hi		= 76;
		int log_samp_enable_lo		= 77;
		int unknown_48				= 78;
		int unknown_49				= 79;
		int unknown_50				= 80;
		int unknown_51				= 81;
		int unknown_52				= 82;
		int unknown_53				= 83;
		int unknown_54				= 84;
		int unknown_55				= 85;

		int fan_on_temp_flash			= 86;
		int throttle_frequency		= 87;
		int brake_frequency			= 88;
		int start_frequency			= 89;
		int reverse_delay				= 90;
		int per_cell_voltage          = 91; 
		int cell_count                = 92;
		int lanravan_reserve				= 93;
		int max_power_increment_hi_byte = 94;
		int max_power_increment_lo_byte = 95;
		/// <summary>
		/// data_reset_by_brake shares index 58 with turbo_boost_ramp_custom_1.
		/// </summary>
		int data_reset_by_brake		= 58;
		int unknown_58				= 96;
		int unknown_59				= 97;
		int unknown_60				= 98;
		/// <summary>
		/// unknown_61 to unknown_63 repeat indices 78 to 80, the same slots as unknown_48 to
		/// unknown_50.
		/// </summary>
		int unknown_61				= 78;
		int unknown_62				= 79;
		int unknown_63				= 80;
		
        /// <summary>
        /// variable_brake shares index 59 with shift_advance_custom_1.
        /// </summary>
        int variable_brake            = 59;
		/// <summary>
		/// active_drag (81) and launch_power (82) share slots with unknown_51 and unknown_52.
		/// </summary>
		int active_drag				= 81;
	    int launch_power				= 82;
		

		/// <summary>
		/// The two 100-element arrays take indices 0 to 99, which is exactly the range of the
		/// offset fields. userThrottleProfileValues has 512 bytes, which is eight 64-byte tables.
		/// </summary>
		private int[] formattedForTrackbarCurrentUserValues = new int [100];
		private byte[] userUnformattedCurrentValues = new byte [100];
		private byte[] userThrottleProfileValues = new byte [512];

		/// <summary>
		/// The byte limits in decimal are VC_MINIMUM 44, VC_MINIMUM_RX8 26, VC_MINIMUM_RX8G2 29 and
		/// VC_MAXIMUM 254. The double fields hold the matching limits in volts.
		/// </summary>
		public int VC_MINIMUM = 0x2C;
		public int VC_MINIMUM_RX8 = 0x1A;
		public int VC_MINIMUM_RX8G2 = 0x1d;
		public int VC_MAXIMUM = 0xFE;
		public double VC_VOLT_MAX = 11.052;
		public	double VC_VOLT_MIN =	3.000;
		
		public	double VC_VOLT_MIN_RX8G2 = 4.000;
		public double VC_VOLT_MAX_RX8 = 21.055;
		public double VC_VOLT_MAX_RSSPEC = 8.04;
		public int BEC_VOLTAGE_MIN = 0;
		/// <summary>
		/// The two BEC ranges differ in scale: 0 to 1 in general, and 0x60 to 0x80 (96 to 128) for
		/// the RX8G2 fields.
		/// </summary>
		public int BEC_VOLTAGE_MAX = 0x01;
		public int BEC_VOLTAGE_MIN_RX8G2 = 0x60;
		public int BEC_VOLTAGE_MAX_RX8G2 = 0x80;

		/// <summary>
		/// FAN_ON_TEMP is 0x4A (74). FAN_OFF uses 0xFF, the top byte value, so it lies above any
		/// other byte setting.
		/// </summary>
		public int FAN_ON_TEMP = 0x4A;
		public int FAN_OFF =	0xFF;

		public int MAX_BOOST_TESTING	= 	28;							//84T
		public int MAX_BOOST = 100;
		public int MAX_BOOST_295 = 25;
		/// <summary>
		/// Worked example for the inline comment: 256 − 157 = 99.
		/// </summary>
		public int MIN_BOOST		= 157; //256-this value for ESC


		public int MIN_TURBO_BOOST = 0x00;
		/// <summary>
		/// MAX_TURBO_BOOST is 0x84 (132), and turbo delay runs from 1 to 0x64 (100).
		/// </summary>
		public int MAX_TURBO_BOOST = 0x84;
		public int MIN_TURBO_DEL = 0x01;
		public int MAX_TURBO_DEL = 0x64;
		public int MAX_TURBO_RAMP = 10;
		public int MIN_TURBO_RAMP = 1;
		public int MAX_TURBO_DECAY = 10;
		public int MIN_TURBO_DECAY = 2;

		public int MIN_TIMING_MIX			=		0;
		public int MAX_TIMING_MIX			=		0xff;
		public int TASENSORLESS			=		12; // for V265 and up


		/// <summary>
		/// max_turbo_ramp (30) and MAX_TURBO_RAMP (10) are separate fields that differ only in
		/// case. Check which one a comparison uses before changing either.
		/// </summary>
		public int max_turbo_ramp = 30;			//was 20 
		public int min_turbo_ramp = 1;
		public int BRMINDEFAULT	= 30;

		public int THMINDEFAULT	= 0;
		/// <summary>
		/// If each pair is combined as hi × 256 + lo, the defaults give 8 × 256 + 91 = 2139 for the
		/// minimum count and 15 × 256 + 61 = 3901 for the maximum count.
		/// </summary>
		public int MIN_COUNT_HI_DEF	=	8;
		public int MIN_COUNT_LO_DEF	=	91;
		public int MAX_COUNT_HI_DEF	=	15;
		public int MAX_COUNT_LO_DEF	=	61;

		public int RD_MIN			=	0;
		public int RD_MAX			=	100;
		public int RD_DEF			=	50;

		/// <summary>
		/// All three byte ranges span the full 0 to 255. Their defaults are 199, 199 and 119.
		/// </summary>
		public int VPC_DEFAULT_RSX	=	199;
		public int VPC_MIN_RSX	=	0;
		public int VPC_MAX_RSX	=	255;
		public int VPC_DEFAULT_RX8G2	=	199;
		public int VPC_MIN_RX8G2	=	0;
		public int VPC_MAX_RX8G2	=	255;
		public int VPC_DEFAULT_RSG2	=	119;
		public int VPC_MIN_RSG2	=	0;
		public int VPC_MAX_RSG2	=	255;

		/// <summary>
		/// Doubles on a 0 to 4 scale for every controller family. VPC_COUNTER_DEFAULT at 3.2 lies
		/// inside that range.
		/// </summary>
		public double VPC_COUNTER_MAX	=	4;
		public double VPC_COUNTER_MIN	=	0;
		public double VPC_COUNTER_MIN_RX8G2	=	0;
		public double VPC_COUNTER_MAX_RX8G2	=	4;
		public double VPC_COUNTER_MIN_RSX	=	0;
		public double VPC_COUNTER_MAX_RSX	=	4;

		public double VPC_COUNTER_DEFAULT	=	3.2;
		public int CELL_COUNT_DEFAULT =	2;

		/// <summary>
		/// Slider defaults. TPDEFAULT (3) equals the starting value of selectedThrottleProfile and
		/// selectedBrakeProfile.
		/// </summary>
		public int DBDEFAULT		= 1;
		public int TADEFAULT		= 6;
		public int NWDEFAULT		= 56;
		public int RSDEFAULT		= 30;
		public int BSDEFAULT		= 30;
		public int VCDEFAULT		= 1;
		public int TPDEFAULT		= 3;
		public int MTDEFAULT		= 3;
		public int PCDEFAULT		= 0;
		public int CLDEFAULT		= 8;
		public int BSTDEFAULT		= 0;
		public int TBDEFAULT		= 0;
		public int TDDEFAULT		= 0;
		public int TMDEFAULT		= 128;
		public int BFDEFAULT		= 1;
		public int TFDEFAULT		= 6;		//was 0x11 for mid frequency
		public int BECDEFAULT		= 0xC0;	//was 0xFF
		public int ACTIVEBRAKEDEFAULT = 0xFF;
		public int STOCKBRAKEDEFAULT = 0x00;
		public int ACTIVEBRAKEDURATION = 0x00;
		public int RDDEFAULT		= 0x01;
		public int MPIDEFAULT_RX8 = 10;
		public int MPIDEFAULT = 10;
		public int TIMEMPIDEFAULTRX8 = 8;
		public int TIMEMPIDEFAULT = 10;
		
		public int TIMEMPI_ESC_DEFAULT = 26;
		public int TIMEMPI_ESC_DEFAULT_RX8 = 0x40;
        /// <summary>
        /// As a hi/lo pair these form 0x0040 = 64, which is the same number as
        /// TIMEMPI_ESC_DEFAULT_RX8 and ESC_POWER_DELAY_DEFAULT.
        /// </summary>
        public int MPI_HI_DEFAULT = 0x00;
		public int MPI_LO_DEFAULT = 0x40;

		/// <summary>
		/// STARTRPMDEFAULT1S equals STARTRPMDEFAULT halved with integer division: 5443 / 2 = 2721.
		/// </summary>
		public int STARTRPMDEFAULT = 5443;
		public int ENDRPMDEFAULT = 20016;
		public int STARTRPMDEFAULT1S	= 2721;
		public int ENDRPMDEFAULT1S = 10000;
		
		public int STARTRPMDEFAULT_ENGAGE = 2813;
		public int ENDRPMDEFAULT_ENGAGE = 765;
		public int RANGERPMDEFAULT_ENGAGE = 11;
		public int STARTRPMDEFAULT1S_ENGAGE	= 2813;
		public int ENDRPMDEFAULT1S_ENGAGE = 10000;
		
		public int THROTTLE_FREQ_DEF = 17;
		public int BRAKE_FREQ_DEF = 129;
		public int START_FREQ_DEF = 65;
		public int START_FREQ_DEF_RX8 = 33;
		public int VAR_BRAKE_FREQ_DEF = 1;
		
		public int POWER_DELAY_DEFAULT = 30;  // using 5x multiplier value
		public int ESC_POWER_DELAY_DEFAULT = 64;
		
		/// <summary>
		/// Worked example for the formula: the ESC value 13 gives 13 / 5 = 2 with integer division,
		/// and 2 + 9 = 11, which matches this default.
		/// </summary>
		public int POWER_DELAY_DEFAULT_293 = 11; // using formula: (memorypdvalue/5)+9, bytes 7 and 8 before sum are 0 for this value
		public int ESC_POWER_DELAY_DEFAULT_293 = 13;
		
		public int LAUNCH_BOOST_DEFAULT = 1; //0-9 steps
		public int ESC_LAUNCH_BOOST_DEFAULT = 9;
		
		public int COMM_MPI_DEFAULT_291 = 10;	 // (ESC Comm MPI/100)+1
		/// <summary>
		/// 1023 is larger than 255, so it cannot be stored in a single byte slot and needs two
		/// bytes wherever it is kept.
		/// </summary>
		public int ESC_COMM_MPI_DEFAULT_291 = 1023;	
        public int ESC_COMM_MPI_DEFAULT_RX8_291 = 8;
		
		
		public int LAUNCH_BOOST_DEFAULT_293 = 1; //0-10 steps, now just from old Comm MPI setting
		public int ESC_LAUNCH_BOOST_DEFAULT_293 = 0; //0-200, now just from old Comm MPI setting
		
		/// <summary>
		/// The GUI step defaults use a 0 to 60 scale, while the ESC_ fields hold raw bytes from 0
		/// to 255. Convert between the two scales; don't copy one into the other.
		/// </summary>
		public int LAUNCH_POWER_DEFAULT_280 = 30; // 0 - 60 steps, ties to memory location 61
		public int LAUNCH_BOOST_DEFAULT_291 = 8; // 0 - 60 steps, ties to memory location 61
		public int LAUNCH_BOOST_DEFAULT_2POLE_291 = 10; // 0 - 60 steps, ties to memory location 61
		public int ESC_LAUNCH_POWER_DEFAULT = 76; // 0 - 255, ties to memory location 61
        public int ESC_LAUNCH_POWER_DEFAULT_293 = 75; // 0 - 255, ties to memory location 61

        /// <summary>
        /// Ascending step tables whose ends are the *MIN and *MAX bounds. Because an instance field
        /// initializer cannot read other instance fields, those bounds must be constants or static
        /// members.
        /// </summary>
        private readonly int[] dbVals = new int[] { DBMIN, 8, 17, 25, 33, 42, 50, 58, 67, 75, 83, 92, DBMAX };
        private readonly int[] bsVals = new int[] { BSMIN, 9, 17, 26, 34, 43, 52, 60, 69, 77, 86, 95, BSMAX };
        private readonly int[] rsVals = new int[] { RSMIN, 9, 17, 26, 34, 43, 52, 60, 69, 77, 86, 95, RSMAX };
        private readonly int[] clVals = new int[] { CLMIN, 2, 3, 4, 5, 6, 7, 8, 9, CLMAX };
        private readonly int[] nwVals = new int[] { NWMIN, 8, 16, 24, 32, 40, 48, 54, 62, 70, 78, 86, 94, NWMAX };
        /// <summary>
        /// pcVals has no upper-bound constant. It rises from PCMIN in steps of 5 up to 60, across
        /// 13 entries.
        /// </summary>
        private readonly int[] pcVals = new int[] { PCMIN, 5, 10, 15, 20, 25, 30, 35, 40, 45, 50, 55, 60 };
        private readonly int[] taVals = new int[] { TAMIN, 8, 16, 24, 32, 40, 48, 56, 64, 72, 80, 88, TAMAX };

		#endregion

		#region Declarations

		/// <summary>
		/// lblVBF_EN starts at 1, while every other protected lbl field in this group starts at 0.
		/// </summary>
		protected int lblVBFS = 0;
		protected int lblVBFC = 0;
		protected int lblVBF_EN = 1;
		protected int lblVBF_SIGN = 0;

		protected int lblPOWERDELAY280 = 0;
		protected int lblLAUNCHBOOST280 = 0;
		protected int lblLAUNCHPOWER280 = 0;
		
		protected int lblTDUAL = 0;
		protected int lblTDUAL2 = 0;
		
		protected int lblReserve = 0;
		
		
		public int activeBrakeSliderValGeneratedInFormatValuesTakenFromESC = 0;

	

		//Hotwire constants and enums

		int[]		id			= new int[100];
		/// <summary>
		/// These arrays and id each hold 100 entries. An index of 100 or more throws
		/// IndexOutOfRangeException.
		/// </summary>
		string[]	firmwareVersions = new string[100];
		string[]	releaseVersions = new string[100];
		int[]		firmwareVersiondefaultkeys			= new int[100];
		int[]		newerVersions			= new int[100];
		bool newerVersionExists				= false;
		/// <summary>
		/// Both counters start at 0 and newerVersionExists starts false, so nothing is recorded
		/// until other code sets them.
		/// </summary>
		int			recordnumber			= 0;
		int			newerrecordquantity= 0;
		int			bam_val					=	80;

		int			expandVal = 40;
		int			expandTurboVal = 40;
		
		
		int			selectedThrottleProfile = 3;
		int selectedBrakeProfile = 3;
		
		//variables

		
	
		bool		databound				= false;
		/// <summary>
		/// All of these flags start false; justconnected and warnBeforeUpdating below start true.
		/// </summary>
		bool escDisconnected = false;
		bool formIsExpanded = false;
		bool formIsExpandedTurbo = false;
		
		bool showSensoredDialog = false;

		bool suppressCheckboxEvent = false;
		bool suppressFanRadioEvent = false;
		bool suppressLipoCheckboxEvent = false;

		bool skipUpdatingUserProfiles = false;
		
		private bool justconnected				= true;
		private bool warnBeforeUpdating = true;
		
		/// <summary>
		/// Both references stay null until other code assigns them, so reading them earlier needs a
		/// null check.
		/// </summary>
		private Hotwire.Helpers.IcomponentsInHelperClass _currentComponents = null;
		private Hotwire.Helpers.GUIobjectsInNativeLand guiComp = null;

		protected bool checkConnection = false;

		/// <summary>
		/// pingCounter starts at 0 and isDragVersion starts false for every new form.
		/// </summary>
		int pingCounter = 0;
		bool isDragVersion = false;
		

		#endregion

	}

}
