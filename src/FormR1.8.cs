/*
 * Holds the main window for a connected speed controller, together with the tables and constants
 * it uses to adjust one: factory default bytes, 64-entry throttle profile curves, slot indices for
 * each firmware parameter, value limits and slider value lists. On load it reads the controller's
 * type and version string through the comm device from the state manager. It turns the version
 * into a number and checks it against a minimum of 208 and a maximum of 295. It also checks
 * whether the version database could be reached. Together these decide whether the form fills its
 * controls, forces an update (first offering to save the setup), shows a reduced-function notice,
 * or closes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Timers;
using System.Diagnostics;
using System.Net.NetworkInformation;
using System.Data.OleDb;

using SkinCrafter;
using Microsoft.Win32;
using System.Resources;

using System.Collections.Generic;

namespace SelnoMex {
	public partial class FormR1 : System.Windows.Forms.Form {

		

		#region ESC Factory Default values
		/// <summary>
		/// These four values are stored as pairs. The same four bytes, in this order, appear at
		/// positions 19 to 22 of defaultvalues.
		/// </summary>
		const byte MIN_COUNT_HI_DEF = 8;
		const byte MIN_COUNT_LO_DEF = 91;
		const byte MAX_COUNT_HI_DEF = 15;
		const byte MAX_COUNT_LO_DEF = 61;

		/// <summary>
		/// There are 56 bytes here: five rows of ten plus a final row of six.
		/// </summary>
		private byte[] defaultvalues = new byte[] {
			85, 0, 99, 128, 3, 0, 0, 9, 128, 11,
			204, 0, 178, 4, 2, 1, 255, 3, 3, 8,
			91, 15, 61, 85, 0, 1, 0, 1, 1, 175,
			10, 253, 11, 0, 25, 1, 44, 0, 175, 10,
			253, 11, 0, 25, 1, 200, 25, 10, 60, 192,
			237, 7, 252, 241, 230, 219
		};

		/// <summary>
		/// This curve and each of the four after it hold exactly 64 entries. Each starts at 0 and
		/// never decreases. They are the same length as xdata.
		/// </summary>
		private byte[] RSprofile1 = new byte[] {0, 1, 1, 1, 1, 1, 1, 1, 2, 3, 4, 
			5, 6, 7, 8, 10, 11, 13, 15, 17,
			19, 21, 23, 26, 29, 31, 34, 37, 40, 44, 
			47, 51, 55, 58, 62, 67, 71, 75, 80, 85,
			90, 95, 100, 105, 111, 117, 122, 128, 135, 141,
			147, 154, 161, 168, 175, 182, 189, 197, 205, 213,
			221, 229, 237, 246};

		private byte[] RSprofile2 = new byte[] {0, 1, 1, 2, 3, 5, 6, 8, 10, 12,
			14, 
			17, 19, 22, 25, 27, 30, 33, 36, 40, 43,
			46, 50, 53, 57, 61, 64, 68, 72, 76, 80, 
			84, 88, 93, 97, 101, 106, 110, 115, 120, 124,
			129, 134, 139, 144, 149, 154, 159, 164, 170, 175,
			180, 186, 191, 197, 202, 208, 213, 219, 225, 231,
			237, 243, 248};

		private byte[] RSprofile3 = new byte[] {0, 3, 7, 11, 15, 19, 23, 27, 31, 35, 
			39, 
			43, 47, 51, 55, 59, 63, 67, 71, 75, 79,
			83, 87, 91, 95, 99, 103, 107, 111, 115, 119, 
			123, 127, 131, 135, 139, 143, 147, 151, 155, 159,
			163, 167, 171, 175, 179, 183, 187, 191, 195, 199,
			203, 207, 211, 215, 219, 223, 227, 231, 235, 239,
			243, 247, 251};

		private byte[] RSprofile4 = new byte[] {0, 14, 24, 32, 40, 47, 53, 59, 64, 70,
			75, 
			80, 84, 89, 93, 98, 102, 106, 110, 114,
			118, 122, 126, 130, 134, 137, 141, 144, 148, 151, 
			155, 158, 162, 165, 168, 171, 175, 178, 181, 184,
			187, 190, 193, 196, 199, 202, 205, 208, 211, 214,
			216, 219, 222, 225, 228, 230, 233, 236, 239, 241,
			244, 247, 249, 252}; 

		private byte[] RSprofile5 = new byte[] { 0, 30, 46, 57, 66, 74, 81, 87, 93, 99, 
			104, 
			109, 114, 118, 122, 127, 131, 134, 138, 142,
			145, 149, 152, 156, 159, 162, 165, 168, 171, 174, 
			177, 180, 183, 185, 188, 191, 193, 196, 198, 201, 
			203, 206, 208, 210, 213, 215, 217, 220, 222, 224,
			226, 228, 230, 233, 235, 237, 239, 241, 243, 245,
			247, 249, 251, 253};
		#endregion ESC Firmware Default Values

		#region Firmware corruption data
		
		/// <summary>
		/// This table has the same 64-entry length as the profile curves, but it counts down
		/// instead. It steps by one from 40 to 0, wraps to 255 and continues down to 233.
		/// </summary>
		private byte[] RScorruptedprofile1 = new byte[] {40, 39, 38, 37, 36, 35, 34, 33, 32, 31, 
			30, 
			29, 28, 27, 26, 25, 24, 23, 22, 21,
			20, 19, 18, 17, 16, 15, 14, 13, 12, 11, 
			10, 9, 8, 7, 6, 5, 4, 3, 2, 1,
			0, 255, 254, 253, 252, 251, 250, 249, 248, 247,
			246, 245, 244, 243, 242, 241, 240, 239, 238, 237,
			236, 235, 234, 233};

		#endregion Firmware corruption data

		#region Data Array Mapping to Firmware
		// APPLICATION DEFAULTS ARRAY MAP TO FIRMWARE
		private byte[] xdata = new byte[64];
		/// <summary>
		/// The size is 448 bytes, which is seven blocks of 64.
		/// </summary>
		private byte[] defaultthrottlevalues = new byte[448];

		/// <summary>
		/// The constants below are slot positions, not values. Several names share a slot:
		/// unknown_11 and direction both use 11, unknown_12 and timing_mix use 12, unknown_31 and
		/// boost use 31, unknown_32 and unknown_33 share 32 and 33 with turboboost and turbodelay,
		/// and unknown_34 to unknown_38 share 34 to 38 with the turbo and boost entries. Writing
		/// through either name changes the same byte.
		/// </summary>
		const int flash_init_val   					=  0;
		const int shift_advance     				=  1;
		const int v_cutoff 							=  2;
		const int brake_throttle_shift 				=  3;
		const int brake_type               			=  4;
		const int cutoff_type              			=  5;

		const int soft_start 						=  6;
		private const int unknown_7 = 7;
		const int reverse_throttle_shift    		=  8;
		
		private const int unknown_9 = 9;
		private const int unknown_10 = 10;
		private const int unknown_11 = 11;
		private const int unknown_12 = 12;
		private const int unknown_13 = 13;

		const int motor_type						=  14;
		const int drag_brake						=  15;
		const int punch_control						=  16;
		const int fore_throttle_profile				=  17;
		const int rev_throttle_profile				=  18;
		const int radio_19							=  19;
		const int radio_20							=  20;
		const int radio_21							=  21;
		const int radio_22							=  22;
		const int center_pad						=  23;
		const int anti_drag_max						=  24;
		const int custom_v_cutoff					=  25;
		const int throttle_reduce_voltage			=  26;
		const int ten_v_boost						=  27;
		const int pulse_skip_voltage				=  28;
		/// <summary>
		/// Positions 29 to 38 are read and written under both the named and the unknown_ constants,
		/// so renumbering one requires renumbering its partner.
		/// </summary>
		const int pulse_skip_count					= 29;
		const int sensored_only						= 30;
		const int unknown_31						= 31;
		const int boost								= 31;
		const int direction							= 11;
		const int turboboost						= 32;
		const int turbodelay						= 33;
		private const int unknown_32 = 32;
		private const int unknown_33 = 33;

		const int turbo_ramp						= 34;
		const int turbo_decay						= 35;
		const int boost_engage_hi					= 36;
		const int boost_engage_lo					= 37;
		const int boost_range						= 38;

		private const int unknown_34 = 34;
		private const int unknown_35 = 35;
		private const int unknown_36 = 36;
		private const int unknown_37 = 37;
		private const int unknown_38 = 38;
		private const int unknown_39 = 39;

		const int timing_mix						= 12;

		/// <summary>
		/// Positions 40 to 48 place the mid, min and max count pairs next to each other, each split
		/// across two slots.
		/// </summary>
		const int trash1							= 40;
		const int trash2							= 41;
		const int mid_count_hi						= 42;
		const int mid_count_lo						= 43;
		const int shift_freq						= 44;
		const int min_count_hi						= 45;
		const int min_count_lo						= 46;
		
		const int max_count_hi						= 47;
		const int max_count_lo						= 48;

		/// <summary>
		/// Positions 51 to 59 and 60 to 68 form two blocks of nine with the same layout. Each
		/// custom_2 slot sits exactly nine above its custom_1 counterpart.
		/// </summary>
		const int one_cell_mode						= 49;
		const int timing_profile					= 50;
		const int sensor_run_only_custom_1			= 51;
		const int sensor_boost_timing_custom_1		= 52;
		const int sensor_boost_engage_hi_custom_1	= 53;
		const int sensor_boost_engage_lo_custom_1	= 54;
		const int sensor_boost_range_custom_1		= 55;
		const int turbo_boost_custom_1				= 56;
		const int turbo_delay_custom_1				= 57;
		const int turbo_boost_ramp_custom_1			= 58;
		const int shift_advance_custom_1			= 59;
		const int sensor_run_only_custom_2			= 60;
		const int sensor_boost_timing_custom_2		= 61;
		const int sensor_boost_engage_hi_custom_2	= 62;
		const int sensor_boost_engage_lo_custom_2	= 63;
		const int sensor_boost_range_custom_2		= 64;
		const int turbo_boost_custom_2				= 65;
		const int turbo_delay_custom_2				= 66;
		const int turbo_boost_ramp_custom_2			= 67;
		const int shift_advance_custom_2			= 68;
		
		/// <summary>
		/// The unknown_46 and throttle_minimum names both point to slot 69, and unknown_47 and
		/// brake_minimum both point to 70.
		/// </summary>
		const int unknown_46							= 69;
		const int unknown_47							= 70;
		const int throttle_minimum						= 69;
		const int brake_minimum							= 70;
		const int stock_brakes_enabled					= 71;
		/// <summary>
		/// The highest slot in the map is 99. Any array indexed with these constants needs at least
		/// 100 entries, which the 100-element user value arrays meet.
		/// </summary>
		const int version_location						= 99;
		private const int bec_voltage = 72;
		const int active_brake							= 73;
		const int stock_brake_pulse						= 74;
		const int log_samp_freq							= 75;
		const int log_samp_enable_hi					= 76;
		const int log_samp_enable_lo					= 77;

		private const int unknown_48 = 78;
		private const int unknown_49 = 79;
		private const int unknown_50 = 80;
		private const int unknown_51 = 81;
		private const int unknown_52 = 82;
		private const int unknown_53 = 83;
		private const int unknown_54 = 84;
		private const int unknown_55 = 85;

		const int fan_on_temp_flash						= 86; // Nominally 55C should be 121
		const int throttle_frequency					= 87; // default 11xxxxxx
		const int brake_frequency						= 88;
		const int start_frequency						= 89;
		const int reverse_delay							= 90;
		const int per_cell_voltage						= 91;
		const int cell_count							= 92;

		const int lanravan_reserve							= 93;

		/// <summary>
		/// These two slots form a pair, like the count pairs above.
		/// </summary>
		const int max_power_increment_hi_byte			= 94;
		const int max_power_increment_lo_byte			= 95;

		//byte PARAF 0x4C 302 Bit Map 
		// Bit 7: Brake Remote End 1 - Active Brake 1
		// Bit 6: Brake Remote End 2 - Active Brake 0
		// Bit 5: Throttle/Brake Frequency 5 - Throttle Frequency A
		// Bit 4: Throttle/Brake Frequency 4 - Throttle Frequency 9
		// Bit 3: Throttle/Brake Frequency 3 - Throttle Frequency 8
		// Bit 2: Throttle/Brake Frequency 2 - Throttle Frequency 7
		// Bit 1: Throttle/Brake Frequency 1 - Throttle Frequency 6
		// Bit 0: Throttle/Brake Frequency 0 - Reservd for Throttle Frequency 5

		private const int data_reset_by_brake = 58;
		const int unknown_58							= 96;
		const int unknown_59							= 97;
		const int unknown_60							= 98;
		/// <summary>
		/// Slots 78 to 80 are also named unknown_48 to unknown_50.
		/// </summary>
		private const int unknown_61 = 78; 
		private const int unknown_62 = 79; 
		private const int unknown_63 = 80;
		/// <summary>
		/// This slot is 59, the same as shift_advance_custom_1.
		/// </summary>
		private const int variable_brake = 59;     //This is para 2E 302, contains 'variable_brake' and 'VPC_counter'
		/// <summary>
		/// Slot 81 is shared with unknown_51, and slot 82 (launch_power) is shared with unknown_52.
		/// </summary>
		private const int active_drag = 81;
		private const int launch_power = 82; //bit 4 or 5 is toggle for Launch/Power Delay mode
		#endregion Data Array Mapping to Firmware

		#region Variables for User Defined Firmware Values
		/**
		 *  <summary>An array of int where the formatted values of the user profiles are stored.</summary>
		 */
		int[] formattedForTrackbarCurrentUserValues = new int[100];

		/**
		 *  <summary>An array of byte where the Hardware's unformatted values of the user profiles are stored.</summary>
		 */
		byte[] userUnformattedCurrentValues = new byte[100];

		/**
		 *  <summary>An array of byte where the unformatted values of the 5 throttle profiles are stored BEFORE they are user modified.</summary>
		 */
		byte[] userThrottleProfileValues  = new byte[512];
		#endregion Variables for user defined values

		#region Constants
		#region CellAmountValues
		/// <summary>
		/// Raw limits and volt limits are kept as separate pairs, with extra variants for the RX8
		/// and RX8G2 families. The generic raw range is 44 to 254, while the generic volt range is
		/// 3.0 to 11.052.
		/// </summary>
		const int VC_MINIMUM = 44;
		const int VC_MINIMUM_RX8 = 26;
		const int VC_MINIMUM_RX8G2 = 29;
		const int VC_MAXIMUM = 254;
		const double VC_VOLT_MAX = 11.052;
		const double VC_VOLT_MIN = 3.0;
		const double VC_VOLT_MIN_RX8G2 = 4.0;
		const double VC_VOLT_MAX_RX8 = 21.055;
		const double VC_VOLT_MAX_RSSPEC = 8.040;
	
		#endregion CellAmountValues

		#region BEC_Values
		/// <summary>
		/// The generic limits allow only 0 or 1. The RX8G2 range runs from 0x60 to 0x80 (96 to
		/// 128).
		/// </summary>
		const byte BEC_VOLTAGE_MIN = 0x00;
		const byte BEC_VOLTAGE_MAX = 0x01;
		const byte BEC_VOLTAGE_MIN_RX8G2 = 0x60;
		const byte BEC_VOLTAGE_MAX_RX8G2 = 0x80;
		#endregion BEC_Values

		#region FAN Temp Values
		const byte FAN_ON_TEMP = 0x4A;  // required for off on RX8 if FAN_OFF_TEMP set less than 110
		const byte FAN_OFF = 0xff;
			
		#endregion FAN Temp Values

		#region Turbo values
		/// <summary>
		/// MAX_BOOST_TESTING is 28, MAX_BOOST is 100 and MAX_BOOST_295 is 25.
		/// </summary>
		const byte MAX_BOOST_TESTING = 0x1C; 
		const byte MAX_BOOST = 0x64; 
		const byte MAX_BOOST_295 = 0x19;
		const byte MIN_BOOST = 0x9d;

		const byte MIN_TURBO_BOOST = 0x00;
		const byte MAX_TURBO_BOOST = 0x84; //132

		/// <summary>
		/// The turbo delay range is 1 to 100, the turbo ramp range is 1 to 10 and the turbo decay
		/// range is 2 to 10.
		/// </summary>
		const byte MIN_TURBO_DEL = 1;
		const byte MAX_TURBO_DEL = 100;

		const byte MAX_TURBO_RAMP = 0x0A;
		const byte MIN_TURBO_RAMP = 1;

		const byte MAX_TURBO_DECAY = 0x0A; //10
		const byte MIN_TURBO_DECAY = 0x02;
		#endregion Turbo values

		#region Timing Mix Values
		/// <summary>
		/// The range 0 to 255 covers every value a byte can hold, so it never clips.
		/// </summary>
		const byte MIN_TIMING_MIX = 0;
		const byte MAX_TIMING_MIX = 255;
		const byte TASENSORLESS = 12;
		#endregion

		#region Sensored Only Limits
		/// <summary>
		/// The turbo ramp range here is 1 to 30, three times the upper limit of the
		/// MIN_TURBO_RAMP/MAX_TURBO_RAMP pair.
		/// </summary>
		const byte max_turbo_ramp = 30;
		const byte min_turbo_ramp = 1;

		#endregion Sensored Only Limits

		#region Brake Minimum Default
		const byte BRMINDEFAULT = 30;
		const byte THMINDEFAULT = 00;
		#endregion

		#region BLTrim Default Values

		const byte RD_MIN = 0;
		const byte RD_MAX = 100;
		const byte RD_DEF = 50;

		/// <summary>
		/// All three families allow the full byte range of 0 to 255, but their defaults differ: 199
		/// for RSX and RX8G2, and 119 for RSG2.
		/// </summary>
		const byte VPC_DEFAULT_RSX = 199;
		const byte VPC_MIN_RSX = 0; 
		const byte VPC_MAX_RSX = 255; 

		const byte VPC_DEFAULT_RX8G2 = 199;
		const byte VPC_MIN_RX8G2 = 0; 
		const byte VPC_MAX_RX8G2 = 255; 

		const byte VPC_DEFAULT_RSG2 = 119;
		const byte VPC_MIN_RSG2 = 0; 
		const byte VPC_MAX_RSG2 = 255; 


		/// <summary>
		/// These limits are doubles rather than bytes, so the default of 3.2 can sit between whole
		/// steps inside the range 0 to 4.
		/// </summary>
		const double VPC_COUNTER_MAX = 4;
		const double VPC_COUNTER_MIN = 0;
		const double VPC_COUNTER_MIN_RX8G2 = 0;
		const double VPC_COUNTER_MAX_RX8G2 = 4;
		const double VPC_COUNTER_MIN_RSX = 0;
		const double VPC_COUNTER_MAX_RSX = 4;
		const double VPC_COUNTER_DEFAULT = 3.2;
		#endregion BLTrim Default Values

		#region CHECK CHECKED LIST BINDING WITH FIRMWARE FOR DEFAULT LOAD
		/// <summary>
		/// These constants come in pairs. Several plain names have an ESC_ prefixed partner holding
		/// a different number: for example, POWER_DELAY_DEFAULT is 30 while ESC_POWER_DELAY_DEFAULT
		/// is 64. The two are not interchangeable.
		/// </summary>
		private const int CELL_COUNT_DEFAULT = 2;		// should be in Binding Value List
		private const int DBDEFAULT = 1;
		private const int TADEFAULT = 6;				//SHOULD BE IN BINDLING VALUE LIST
		private const int NWDEFAULT = 56;				//SHOULD BE IN BINDLING VALUE LIST
		private const int RSDEFAULT = 30;				//SHOULD BE IN BINDLING VALUE LIST
		private const int BSDEFAULT = 30;				//SHOULD BE IN BINDLING VALUE LIST
		private const int VCDEFAULT = 1;				//SHOULD BE IN BINDLING VALUE LIST
		private const int TPDEFAULT = 3;				//SHOULD BE IN BINDLING VALUE LIST
		private const int MTDEFAULT = 3;				//SHOULD BE IN BINDLING VALUE LIST
		private const int PCDEFAULT = 0;				//SHOULD BE IN BINDLING VALUE LIST
		private const int CLDEFAULT = 8;				//SHOULD BE IN BINDLING VALUE LIST
		private const int BSTDEFAULT = 0;				//SHOULD BE IN BINDLING VALUE LIST
		private const int TBDEFAULT = 0;
		private const int TDDEFAULT = 0;				//SHOULD NOT BE CONTROLLED BY A SLIDER
		private const int TMDEFAULT = 128;				//SHOULD NOT BE CONTROLLED BY A SLIDER
		private const int BFDEFAULT = 1;				//SHOULD NOT BE CONTROLLED BY A SLIDER, BUTTON, ARRAY?
		private const int TFDEFAULT = 6;				//SHOULD NOT BE CONTROLLED BY A SLIDER, BUTTON, ARRAY?
		private const int BECDEFAULT = 192;				//SHOULD NOT BE CONTROLLED BY A SLIDER
		private const int ACTIVEBRAKEDEFAULT = 255;		//SHOULD BE IN COLUMN, BUT NO CONTROL
		private const int STOCKBRAKEDEFAULT = 0;		//SHOULD BE IN COLUMN, BUT NO CONTROL
		private const int ACTIVEBRAKEDURATION = 0;		//SHOULD BE IN COLUMN, BUT NO CONTROL
		private const int RDDEFAULT = 1;				//SHOULD BE IN BINDLING VALUE LIST
		private const int MPIDEFAULT_RX8 = 10;			//SHOULD BE IN BINDLING VALUE LIST
		private const int MPIDEFAULT = 10;				//SHOULD BE IN BINDLING VALUE LIST

		//Timing MPI = 8, ESC_71h value = 64
		private const int TIMEMPIDEFAULTRX8 = 8;			//SHOULD BE IN BINDLING VALUE LIST
		/// <summary>
		/// The RX8 variants differ from the generic ones. The generic timing value is 10 against 8
		/// for RX8, and the ESC-side value is 26 against 64.
		/// </summary>
		private const int TIMEMPIDEFAULT = 10;			//SHOULD BE IN BINDLING VALUE LIST

		private const int TIMEMPI_ESC_DEFAULT = 26;
		private const int TIMEMPI_ESC_DEFAULT_RX8 = 64;
		/// <summary>
		/// MPI_LO_DEFAULT is 0x40, which is 64, the same number as TIMEMPI_ESC_DEFAULT_RX8.
		/// </summary>
		private const byte MPI_HI_DEFAULT   = 0x00;
		private const byte MPI_LO_DEFAULT   = 0x40;
		/// <summary>
		/// The 1S start value is 5443 halved and truncated (2721.5 becomes 2721). The 1S end value
		/// of 10000 is close to half of 20016, but not exactly half (that would be 10008).
		/// </summary>
		private const int STARTRPMDEFAULT = 5443;		//SHOULD BE IN BINDLING VALUE LIST
		private const int ENDRPMDEFAULT = 20016;		//SHOULD BE IN BINDLING VALUE LIST
		private const int STARTRPMDEFAULT1S = 2721;		//SHOULD BE IN BINDLING VALUE LIST
		private const int ENDRPMDEFAULT1S = 10000;		//SHOULD BE IN BINDLING VALUE LIST	
		private const int STARTRPMDEFAULT_ENGAGE = 2813;		//SHOULD BE IN BINDLING VALUE LIST 
		/// <summary>
		/// ENGAGE RPM UPPER 0x02FD = 765 Memory Decodes to 6400 rpm's, the Setup App Decodes to 5500 rpm's
		/// </summary>
		private const int ENDRPMDEFAULT_ENGAGE = 765;		//SHOULD BE IN BINDLING VALUE LIST
		/// <summary>
		/// ENGAGE RPM LOWER 0x0B = 11 RANGE Memory Decodes to ENGAGE HIGH RPM - 6400 rpm's or 0x02FD, the Setup App Decodes to ENGAGE HIGH RPM - 5400 rpm's or 0x02DD
		/// </summary>
		private const int RANGERPMDEFAULT_ENGAGE = 11;		//SHOULD BE IN BINDLING VALUE LIST
		/// <summary>
		/// The 1S engage start value equals STARTRPMDEFAULT_ENGAGE at 2813, but the 1S engage end
		/// value is 10000, not 765.
		/// </summary>
		private const int STARTRPMDEFAULT1S_ENGAGE = 2813;		//SHOULD BE IN BINDLING VALUE LIST
		private const int ENDRPMDEFAULT1S_ENGAGE = 10000;		//SHOULD BE IN BINDLING VALUE LIST	

		//New values for default, matches the prototypes
		private const int THROTTLE_FREQ_DEF = 17;
		/// <summary>
		/// BRAKE_FREQ_DEF is 129 and START_FREQ_DEF is 65. The RX8 start default of 33 is a
		/// separate value.
		/// </summary>
		private const int BRAKE_FREQ_DEF = 129;
		private const int START_FREQ_DEF = 65;
		private const int START_FREQ_DEF_RX8 = 33;
		private const int VAR_BRAKE_FREQ_DEF = 1;

		
		/// <summary>
		/// The suffixed sets (_280, _291, _293) are kept apart from the unsuffixed defaults. Each
		/// one pairs an app-side number with its own ESC_ number.
		/// </summary>
		private const int POWER_DELAY_DEFAULT = 30;
		private const int ESC_POWER_DELAY_DEFAULT = 64;

		private const int POWER_DELAY_DEFAULT_293 = 11;
		private const int ESC_POWER_DELAY_DEFAULT_293 = 13;

		private const int LAUNCH_BOOST_DEFAULT = 1;
		private const int ESC_LAUNCH_BOOST_DEFAULT = 9;

		private const int COMM_MPI_DEFAULT_291 = 10;
		private const int ESC_COMM_MPI_DEFAULT_291 = 1023;
		private const int ESC_COMM_MPI_DEFAULT_RX8_291 = 8;

		private const int LAUNCH_BOOST_DEFAULT_293 = 1;
		private const int ESC_LAUNCH_BOOST_DEFAULT_293 = 0;

		///<summary>
		///New for 277 or 280, setting Launch power[61] concurrently Launc MPI[64], FF[64], Power Delay[62], 5 & 4 ] to do so, 65 is set to 0
		///needs to be accounted for with update firmware semi automatically, and be able to read both cases.
		///</summary>
		private const int LAUNCH_POWER_DEFAULT_280 = 30;
		/// <summary>
		/// The 2-pole default of 10 is a separate value from the general 291 launch boost default
		/// of 8.
		/// </summary>
		private const int LAUNCH_BOOST_DEFAULT_291 = 8;
		private const int LAUNCH_BOOST_DEFAULT_2POLE_291 = 10;	//  M4TM & QSTM Only

		/// <summary>
		/// The two ESC launch power defaults differ by one: 76 generally and 75 for the _293 set.
		/// </summary>
		private const int ESC_LAUNCH_POWER_DEFAULT = 76;
		private const int ESC_LAUNCH_POWER_DEFAULT_293 = 75;


		#endregion BLTrim Default Values

		#region Count Array Values
 
		///<summary>Possible values for 'Detect Power Failures within'</summary>
		private int[] dbVals = new int[13] {DBMIN, 8, 17, 25, 33, 42, 50, 58, 67, 75, 83, 92, DBMAX};
		///<summary>Possible values for 'Brake Start'</summary>
		private int[] bsVals = new int[13] {BSMIN, 9, 17, 26, 34, 43, 52, 60, 69, 77, 86, 95, BSMAX};
		///<summary>Possible values for 'Throttle Start'</summary>
		private int[] rsVals = new int[13] {RSMIN, 9, 17, 26, 34, 43, 52, 60, 69, 77, 86, 95, RSMAX};
		///<summary>Possible values for 'Cell Count Detect Limit'</summary>
		private int[] clVals = new int[10] {CLMIN, 2, 3, 4, 5, 5, 7, 8, 9, CLMAX};
		///<summary>Possible values for 'Brake Neutal Width'</summary>
		private int[] nwVals = new int[14] {NWMIN, 8, 16, 24, 32, 40, 48, 54, 62, 70, 78, 86, 94, NWMAX};
		///<summary>Possible values for 'Battery Voltage Minimum (PC)'</summary>
		private int[] pcVals = new int[13] {PCMIN, 5, 10, 15, 20, 25, 30, 35, 40, 45, 50, 55, 60};
		///<summary>Possible values for 'Stage 3 at'</summary>
		private int[] taVals = new int[13] {TAMIN, 8, 16, 24, 32, 40, 48, 56, 64, 72, 80, 88, TAMAX};

		#endregion Count Array Values

		#region Debug Label Options
		/// <summary>
		/// Every option here is 0 except lblVBF_EN, which is 1.
		/// </summary>
		private const int lblVBFS = 0;
		private const int lblVBFC = 0;
		private const int lblVBF_EN = 1;
		private const int lblVBF_SIGN = 0;
		private const int lblPOWERDELAY280 = 0;
		private const int lblLAUNCHBOOST280 = 0;
		private const int lblLAUNCHPOWER280 = 0;
		private const int lblTDUAL = 0;
		private const int lblTDUAL2 = 0;
		private const int lblReserve = 0;
		#endregion Debug Labels
		
		#endregion Constants

		#region Communication with Web
		/// <summary>
		/// This worker is started once in FormR1_Load, which passes it the value escDisconnected
		/// holds at that moment.
		/// </summary>
		private System.ComponentModel.BackgroundWorker backgroundWorkerPinger;

		private System.ComponentModel.IContainer components;

		/// <summary>
		/// The version limits are set first, and the state manager is then stored along with the
		/// comm device it supplies. FormR1_Load later reads the serial number through that comm
		/// device and compares versions against these limits.
		/// </summary>
		public FormR1(StateManager sm) {
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			components = null;
			// With these numbers, a version below 208 needs an update and one above 295 is newer
			// than this application accepts. The Gen2 minimum currently equals the general
			// minimum, so the switch to it in FormR1_Load leaves the limit at 208.
			minVersionForThisHotWire = 208;
			minGen2VersionForThisHotWire = 208;
			maxVersionForThisHotWire = 295;

			InitializeComponent();
			_stateMgr = sm;
			_commDev = _stateMgr.GetCommDev();
			
			// Together these three flags make Windows Forms paint the form through an off-screen
			// buffer, which reduces flicker on redraws.
			this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
		}
		
		private void InitializeBackgroundWorkerPinger()
		{
		}

		#endregion webTown

		#region Registers
		//Virtual ESC registers are declared here
		byte VPC_counter;
		/// <summary>
		/// This holds the VPC counter as a double, matching the double VPC_COUNTER_ limits. The
		/// byte field VPC_counter is kept alongside it.
		/// </summary>
		double VPC_counter_test;
		byte trimpot;
		byte FB_bias;
		byte cutoff_voltage;
		byte t_advance_reg;
		byte turbo_dual;

		byte data_reset_source;
		byte data_reset_reason;

		int activeBrakeSliderValGeneratedInFormatValuesTakenFromESC = 0;

		/// <summary>
		/// ID is an int based identifier of Style of ESC.  It allows
		/// access to values in the persistant database unique to each
		/// style.
		/// </summary>
		public int[] id = new int[100];
		/// <summary>
		/// These are parallel arrays of 100 entries each, so record positions must stay below 100
		/// for all of them.
		/// </summary>
		public string[] firmwareVersions = new string[100];
		public string[] releaseVersions = new string[100];

		public int[] firmwareVersiondefaultkeys = new int[100];
		public int[] newerVersions = new int[100];
		public bool newerVersionExists;
		public int recordnumber;
		public int deviceFirmwareStyleFromDB;
		public int deviceFirmwareVersionFromDB;
		public int newerrecordquantity;

		/// <summary>
		/// FormR1_Load sets this to false before every Close call it makes.
		/// </summary>
		public bool escDisconnected = false;


		maxFormForGUI setIncrementDecrement;

		/// <summary>
		/// This starts as false and is set to true before either update call in FormR1_Load.
		/// </summary>
		bool databound = false;
		
		int bam_val = 80;


		bool formIsExpanded;
		int expandVal = 40;
		bool formIsExpandedTurbo;
		int expandTurboVal = 40;
		bool showSensoredDialog;
		bool suppressCheckboxEvent;
		bool suppressFanRadioEvent;
		bool suppressLipoCheckboxEvent;
		bool skipUpdatingUserProfiles =false;
		/// <summary>
		/// This starts as true when the form is created.
		/// </summary>
		bool justconnected = true;
		/// <summary>
		/// This starts as true. In FormR1_Load only the RPTM path clears it, and it does so just
		/// before its compulsory update.
		/// </summary>
		bool warnBeforeUpdating = true;
		
		/// <summary>
		/// Both profiles start at 3, the same number as TPDEFAULT.
		/// </summary>
		byte selectedThrottleProfile = 3;
		byte selectedBrakeProfile = 3;

		float overloadVoltage;

		#endregion Registers
		
		#region Form Events
		/// <summary>
		/// The steps run in order: hook events and the pinger, identify the controller, apply
		/// skins, then choose a path. With the database available, versions from 208 to 295
		/// continue (above 295 triggers the newer-software notice), while older versions must
		/// update or the form closes. Without the database, older firmware forces a close and
		/// compatible firmware keeps adjustments while updates are disabled. For example, a version
		/// string of "250" with the database available goes straight to GetInfoFromDB and
		/// PopulateControlsWithESCvalues. Any exception ends in the same adjustments-only message,
		/// and no controls are populated.
		/// </summary>
		void FormR1_Load(object sender, System.EventArgs e) {
			string dialogResult;
			try {
				this.DragEnter += new DragEventHandler(this.Form_DragEnter);
				this.DragDrop += new DragEventHandler(this.Form_DragDrop);
				// The argument is escDisconnected's current value, which is still false when the
				// form first loads.
				backgroundWorkerPinger.RunWorkerAsync(escDisconnected);
				
				_stateMgr.AddFormReference(this);
				// Added to strip code out of FormClosing
				this.Closing += new System.ComponentModel.CancelEventHandler(this.FormR1_Closing);

				// Only a result greater than zero counts as a database connection in the branch
				// below.
				int dbConnected = CheckDBForHotWireVersion();
				strdeviceType = ExtractESCType();
				strdeviceVersion = ExtractCurrentVersion();

				LoadGUISkins();

				// A version string that is not a number throws here, and so does one outside the
				// Int16 range. Either way the catch at the end takes over and none of the branches
				// below run.
				int currentI = System.Convert.ToInt16(strdeviceVersion);

				if (dbConnected > 0) {
					// For these Gen2 type codes the serial number box is shown and filled from the
					// comm device. The minimum is also switched to the Gen2 value before the
					// version test.
					if(strdeviceType.Equals("RPTM") || strdeviceType.Equals("SPTM") ||
						strdeviceType.Equals("R2TM") || strdeviceType.Equals("M2TM") ||
						strdeviceType.Equals("M3TM") || strdeviceType.Equals("M4TM") ||
						strdeviceType.Equals("8XTM") || strdeviceType.Equals("8YTM") ||
						strdeviceType.Equals("B2TM") || strdeviceType.Equals("B1TM") ||
						strdeviceType.Equals("RG3T") || strdeviceType.Equals("RS3T") ||
						strdeviceType.Equals("RX3T") || strdeviceType.Equals("RR1T") ||
						strdeviceType.Equals("QSTM")) {

						minVersionForThisHotWire = minGen2VersionForThisHotWire;
						labelSerialNumber.Visible = true;
						textBoxSerialNumber.Visible = true;
						string strSerialNumber;
						strSerialNumber = _commDev.GetSerialNumber();
						textBoxSerialNumber.Text = strSerialNumber;
					}		
		
					if (currentI >= minVersionForThisHotWire) {		
				
						//in case the 8X rollback updates ever appear in the DB!!
						if (currentI > maxVersionForThisHotWire) {
							ESChasNewerSoftwareThanHotWire();
						}
						// An RPTM controller is treated as SPTM. It is updated with the pre-update
						// warning turned off, and the update runs no matter which button the box
						// returns.
						if(strdeviceType.Equals("RPTM")) {
							// This was needed to update a version which uses RPTM but is really the 
							// same as the 104 which uses SPTM. (From the field)
							
							strdeviceType = "SPTM";
							warnBeforeUpdating = false;
							dialogResult = CustomMessageBox.MyMessageBox.ShowBox("Your Speed Control contains older software that is not compatible with this HotWire!  Select 'OK' to update it to the newest version.", 255, 0, 0);
							if (dialogResult.Equals("1")) {
							}
							System.Diagnostics.Debug.WriteLine("Performing compulsory update");
							GetAllFirmWareVersionsFromDB();
							//
							// "databound" prevents the combobox indexes from changing
							//
							databound = true;
							DoAllTheStuffThatTheUpdateButtonNormallyDoes();
							// Don't let people choose between versions since version updates have
							// other mandatory changes they may not know about.
							if (!onlyMostRecentVersionIsInTheDB) {
								buttonViewAllVersions.Enabled = false;
							}
						}

					} else {
						// This is an exact string comparison, so only "000" gets the alpha
						// message. A value such as "0" converts to 0 as well but takes the other
						// branch.
						if(strdeviceVersion.Equals("000")) {
							dialogResult = CustomMessageBox.MyMessageBox.ShowBox("Your Speed Control contains Alpha development firmware, please update it to the release firmware.", 255, 0, 0);
						}
						else {
							dialogResult = CustomMessageBox.MyMessageBox.ShowBox("Your Speed Control contains older software and needs to be updated!  Select 'OK' to save your current setup and proceed with the update.", 255, 0, 0);
							// A result of "1" saves the current setup and only then updates. The
							// saved copy therefore exists before the firmware changes, which is
							// what the tip box tells the user to restore from.
							if (dialogResult.Equals("1")) {
								System.Diagnostics.Debug.WriteLine("Performing mandatory update");
								int buttonItemNum = 10;
								string dialogResult1 = CustomMessageBox.MyMessageBox.ShowBox(buttonItemNum, "TIP: After updating, restore the current setup (that you are about to save) by navigating to the 'Setup' tab, then select 'Load Setup' then 'Apply'.", 255, 0, 0);
								
								bool dialogResult2 = false;
								DoAllTheStuffThatTheSaveProfileButtonDoes(dialogResult2);
								
								
								GetAllFirmWareVersionsFromDB();
								//
								// "databound" prevents the combobox indexes from changing
								//
								databound = true;
								DoAllTheStuffThatTheUpdateButtonNormallyDoes();
								// Don't let people choose between versions since version updates have
								// other mandatory changes they may not know about.
								if (!onlyMostRecentVersionIsInTheDB) {
									buttonViewAllVersions.Enabled = false;
								}
							}
							// A result of "2" shows a notice and closes the form. Any other result
							// neither updates nor closes.
							if (dialogResult.Equals("2")) {
								//user cancelled 
								int buttonItemNum1 = 3;
								string dialogResult2 = CustomMessageBox.MyMessageBox.ShowBox(buttonItemNum1, "Update skipped,\nshutting down the HotWire.", 255, 0, 0);
								System.Diagnostics.Debug.WriteLine("Mandatory update skipped, closing");
								escDisconnected = false;
								Close();
							}					
						}
					}
					// This runs after every database-connected path once the version handling
					// above has finished.
					GetInfoFromDB();
					PopulateControlsWithESCvalues();
				} else {
					// In this branch the database is unreachable, so the defaults and version
					// buttons are disabled for every compatible controller.
					if (currentI >= minVersionForThisHotWire) {		

						if (currentI > maxVersionForThisHotWire) {
							ESChasNewerSoftwareThanHotWire();
							System.Diagnostics.Debug.WriteLine("Connect to DB failed and ESC has incompatible software");
							buttonDisplayDefaults.Enabled = false;
							buttonViewAllVersions.Enabled = false;
						}
						// in case compatible ESC but db connection fails
						else {
							string dialogResult1 = CustomMessageBox.MyMessageBox.ShowBox(6, "ENABLED: Adjustments \n DISABLED: Updates", 255, 0, 0);
							System.Diagnostics.Debug.WriteLine("Connect to DB failed but ESC has compatible software");
							buttonDisplayDefaults.Enabled = false;
							buttonViewAllVersions.Enabled = false;
						}
					} else {
						// An outdated controller cannot be updated without the database, so the
						// form informs the user and closes.
						int buttonItemNum1 = 12;
						string dialogResult2 = CustomMessageBox.MyMessageBox.ShowBox(buttonItemNum1, "This computer cannot perform ESC updates and your ESC contains older software. Use a fully functional computer to update the ESC, then you will be able to use this computer.", 255, 0, 0);
						System.Diagnostics.Debug.WriteLine("Mandatory update skipped, closing");
						escDisconnected = false;
						Close();
					}   
				}

			} catch {
				// This box and its text are the same ones used for a compatible controller with no
				// database. A failure anywhere in the load sequence therefore looks like a
				// database failure to the user.
				string dialogResult1 = CustomMessageBox.MyMessageBox.ShowBox(6, "ENABLED: Adjustments \n DISABLED: Updates", 255, 0, 0);
			}
		}


		
		/// <summary>
		/// The handler always sets Cancel, so any event it is wired to is refused every time.
		/// </summary>
		void FormR1_Maximize(object sender, System.ComponentModel.CancelEventArgs e) {
			e.Cancel = true;
		}

		#endregion


	}
}
