/*
 * Sets up the main configuration form's starting state before any controls exist. The constructor
 * fills in the supported firmware window, release-note text, factory default bytes and 64-entry
 * throttle tables. It then sets a table of named slot indices, value limits and defaults, slider
 * step tables, version-record storage and UI flags. Only after every field holds a value does it
 * call InitializeComponent. The named indices all fall between 0 and 99, which matches the
 * 100-slot value buffers created alongside them.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SelnoMex
{
    public partial class FormR1 : System.Windows.Forms.Form
    {
        public FormR1()
        {
            //
            // Required for Windows Form Designer support
            //
            components = null;

            // Firmware builds are plain integers here. The window spans 208 to 295, and 295 is
            // also the highest build named in the release notes below. Both minimum fields are
            // 208, so the second generation gets no narrower floor.
            minVersionForThisHotWire = 208;
            minGen2VersionForThisHotWire = 208;
            maxVersionForThisHotWire = 295;
            onlyMostRecentVersionIsInTheDB = false;
            DBfilename = "lanravan3.esc";
            WEB_SETUPS_URL = "http://www.esc-vendor.example/hotwire/escsetups/index.html";
            CURRENT_WEB_URL = "http://www.esc-vendor.example/hotwire.html";

            // Each release-note string starts and ends with two newlines, so placing several side
            // by side leaves a blank gap between entries without extra separators. Single notes
            // also carry their own embedded line breaks.
            hotwire_changes_10_23_x = "\n\nV10.23.3 254, Allows Comm MPI adjustment range again from 1-100 \n\n";
            hotwire_changes_10_24_x = "\n\nV10.24.3 254, Allows Turbo Boost to 40, Ramp to 10, Comm MPI override to 1023, Adjust time/comm MPI with Torque slider, using values from (COM MPI and Time MPI 1-10 slider  7 led steps 254Q.xlsx) \n\n";
            hotwire_changes_10_26_x = "\n\nV10.26.0 255, ROAR Approved versions. \nV10.26.3 fix RX4 ESC Temp conversion in logs \n\n";
            hotwire_changes_10_28_x = "\n\nV10.28.0 257, DB contains BL Version 257 \nAdd LED code for Reversed Fan.\n Fix RX8 Brushed Mode sensor read error. \n\n";
            hotwire_changes_10_31_x = "\n\nV10.31.0 258, DB contains BL Version 258 for RX8 and RX4. \nFix Data Export values not converted.\n Add HotWire 3.0 firmware V2008 to DB. \n\n";
            hotwire_changes_10_33_x = "\n\nV10.33.0 259, DB contains BL Version 259 for all BL ESCs. \nDB contains firmware for RX8 Gen3, but GUI will not recognize ESC.\n\n";
            hotwire_changes_10_34_x = "\n\nV10.34.1 260, DB contains BL Version 260 for all BL ESCs. \nAdds Variable Frequency Braking. \n\n";
            hotwire_changes_11_38_x = "\n\nV11.38.0 262, DB contains BL Version 262 for all BL ESCs. \nAdds fix for HotWire BLE not rebooting correctly on button presses. \n\n";
            hotwire_changes_12_41_x = "\n\nV12.41.3 267, DB contains BL V267 for all BL ESCs. \nAdds RS Pro BE & RS Pro 1S recognition. \nAdds RPM Brake adjustment. \nAdds Active Drag Braking. \nAdds Data Reset Source Viewer in Datalogs. \n\n";
            hotwire_changes_12_43_x = "\n\nV12.43.6 269, DB contains BL V269 for all BL ESCs. \nAuto updates HW2 to V2012 and HW3 to V3012 to add servo comms. \nAdds Servo GUI startup & download. \nDefaults to Demo mode if no HW found, reconnects to HotWire while in demo mode. \nOn first connect to HotWire, sends packet to set HotWire to ESC comm mode. \n\n";
            // Unlike the notes around it, the detail string on the next line has no leading blank
            // lines. Its items are split by single newlines, each led by a letter code as written.
            firmware_changes_254_x = "\n\nQ- DB contains RS/RX8/RSX Version 254. \n\n";
            firmware_changes_254_x_detail = " L-Improved Time/Comm MPI power limiting \n  L-Buttons for CL now change Comm MPI \n  L-Radio wire BLE reboot (enable linking prior to arming) \n L-Add Brake controlled data erase \n L-Throttle tables return 0xff to HW if corrupted \n L-Expand allowable range of Brake frequencies \n  L-Access to adjust SO in RX8G2 \n M-Throttle Profile 1 in user settings is the only TP used \n N-Adjust Time/Comm MPI tables \n P-Adjust Time/Comm MPI tables separately \n Q-Adjust Time/Comm MPI tables with Torque\n Q-Set LEDs on CL to 7 steps, adjusts Comm MPI, not Time MPI \n";
            hotwire_changes_13_4_x = "\n\nV13.4.0 272, DB contains BL V272 for all BL ESCs. \n\nContains fully functional HotWire Activation process, currently turned off. \n\nFixes Active Drag checkbox unchecking when other settings changed. \n\nReplaces DB file lanravan2.esc with lanravan3.esc to fix virtualstore issue. \n\n";
            hotwire_changes_14_1_x = "\n\nV14.1.0 271, DB contains BL V271 for new BL ESCs RG3T, RS3T, RX3T, RR1T and V042 for BX1T. \n\nAdds recognition and adjustibility to all new ESCs.  \n\n";
            hotwire_changes_15_5_x = "\n\nV15.5.0 272, DB contains BL V272 for new BL ESCs RG3T, RS3T, RX3T, RR1T and V045 for BX1T. \n\nAdds Per cell Voltage and Cell Count to BxR V45. \n\nAdds HotWire 2.0 V2013 and HotWire 3.0 V3013 firmware updates to fix Stage 1 lockup issue.\n\n";
            hotwire_changes_15_6_x = "\n\nV15.6.0 046, DB contains V046 for new BL ESC BX1T. \n\nFixes RX8 Gen3 (M4TM) showing Reverse Motor after update to V272.  \n\n";
            hotwire_changes_15_7_x = "\n\nV15.7.0 274, DB adds V274 for new BL ESCs RG3T, RS3T, RX3T, RR1T and V274 for B1TM and B2TM.\n\nFixes RX8 Gen3 (M4TM) showing Reverse Motor after update to V272.  \n\n";
            hotwire_changes_15_8_x = "\n\nV15.8.0 275, DB adds V275 for new BL ESCs RG3T, RS3T, RX3T, M4TM, B1TM and B2TM.\n\nRemoves 1S checkbox for all controllers.  \n\n";
            hotwire_changes_15_9_x = "\n\nV15.9.0 276, DB adds V276 for new BL ESCs RG3T, RS3T, RX3T, M4TM and RX3T.\n\nFixes throttle tick at run on.  \n\n";
            hotwire_changes_15_11_x = "\n\nV15.11.0 276, DB now contains V276 for ESCs RG3T, RS3T, RX3T, M4TM, QSTM and RR1T.\n\nFor B1TM and B2TM, contains both 258 and 276, for all other BL ESCs contains only 258.  \n\n";
            hotwire_changes_15_18_x = "\n\nV15.20.0 279, DB contains V279 for ESCs B1TM, B2TM, M2TM, M4TM, QSTM, RG3T, RS3T, RX3T.\n\nSeparates adjustment of Time MPI and COMM MPI with sliders on Throttle Tab.  \n\n";
            hotwire_changes_15_23_x = "\n\nV15.23.0 280e, DB contains V280e for ESCs B1TM, B2TM, M2TM, M4TM, QSTM, RG3T, RS3T, RX3T.\n\nSeparates adjustment of COMM MPI into slider Launch Power on Throttle Tab, references memory location [61]. Hides various Brake Controls for Drag Specific Version. Sets C1 to always Sensored only, C2 to always Dual Mode (M4TM and QSTM always dual for C1 and C2). Limits combined GUI total to 30 for Timing Advance + Turbo Dual, with TA memory value at 6 Max, and Turbo Dual memory value at 204 Max \n\n";
            hotwire_changes_15_27_x = "\n\nV15.27.0 282, DB contains V282 for ESCs B1TM, B2TM, M2TM, M4TM, QSTM, RG3T, RS3T, RX3T.\n\n Hides Drag Specific Features, shows standard features prior to V280. \n\n";
            hotwire_changes_15_28_x = "\n\nV15.28.0 285, DB contains V285 for ESCs B1TM, B2TM, M2TM, M4TM, QSTM, RG3T, RS3T, RX3T.\n\n Hides Drag Specific Features, shows standard features prior to V280. Fixes 6S Tick in RX8. Adjusting Launch Power affects Power Delay, no mods to account for this yet in app. Defaults are same as for V280 \n\n";
            hotwire_changes_15_29_x = "\n\nV15.29.0 286, DB contains V286 for ESCs B1TM, B2TM, M2TM, M4TM, QSTM, RG3T, RS3T, RX3T.\n\n  Adjusts Power Delay/Launch Power using 5x multiplier. Defaults are same as for V280 \n\n";
            hotwire_changes_15_30_x = "\n\nV15.30.0 289, DB contains V289 for ESCs B1TM, B2TM, M2TM, M4TM, QSTM, RG3T, RS3T, RX3T.\n\n  New table values Torque/Power Delay/Launch Power. New Default tables, defaults are same as V276 with exception of Launch Power[61]=76. \n\n";
            hotwire_changes_15_32_x = "\n\nV15.32.4, DB contains V293 (Drag) and V291 for ESCs B1TM, B2TM, M2TM, M4TM, QSTM, RG3T, RS3T, RX3T.\n\n  Defaults are changed to new values from KL xls dated 9/15/21 5:53 PM. Bug fixes for LB,AD,BF from KL dated 10/13/21, 10:22 AM \n\n";
            hotwire_changes_15_35_x = "\n\nV15.35.x, DB contains V295 (2 Pole Motor Only) for ESCs M4TM and QSTM.\n\n  Defaults are same as V293 with the exception for sensored_only_custom_1 [28] which is now 1, Throttle Frequency for QSTM, which is now 17 at [13], and lanravan_reserve [55] which is now 40. The value placed in lanravan_reserve is no longer overwritten when user updates/reverts the ESC firmware, and loading Defaults for another ESC version also no longer overwrites [lanravan_reserve], the purpose being to forensically determine if V295 was ever installed on the ESC. Timing Profile C1 for M4TM and QSTM will now show Sensored-Only controls, where it previously showed Dual Mode controls. \n\n";
            hotwire_changes_15_37_x = "\n\nV15.37.x, DB contains V295 (2 Pole Motor Only) for ESC M4TM.\n\n  Defaults are same as V293 with the exception for sensored_only_custom_1 [28] which is now 1, Timing Mix is now 0 at [12] for M4TM295, and all ESCs for V293.  Memory Location lanravan_reserve [55] is now 40. The value placed in lanravan_reserve is no longer overwritten when user updates/reverts the ESC firmware, and loading Defaults for another ESC version also no longer overwrites [lanravan_reserve], the purpose being to forensically determine if V295 was ever installed on the ESC. Timing Profile C1 for M4TM and QSTM will now show Sensored-Only controls, where it previously showed Dual Mode controls. \n\n";

            // Holds 56 factory bytes, padded with 0 to the 100 slots of the user buffers below:
            // before the database's defaults replace it, the converters read its higher slots
            // too (unknown_60 at 98 below version 267).
            defaultvalues = new byte[] { 85, 0, 99, 128, 3, 0, 0, 9, 128, 11, 204, 0, 178, 4, 2, 1, 255, 3, 3, 8, 91, 15, 61, 85, 0, 1, 0, 1, 1, 175, 10, 253, 11, 0, 25, 1, 44, 0, 175, 10, 253, 11, 0, 25, 1, 200, 25, 10, 60, 192, 237, 7, 252, 241, 230, 219 };
            System.Array.Resize(ref defaultvalues, 100);
            // Each throttle table holds 64 entries starting at 0. The five RS tables never
            // decrease from one entry to the next, and each climbs at its own rate toward the top
            // of the byte range.
            RSprofile1 = new byte[] { 0, 1, 1, 1, 1, 1, 1, 1, 2, 3, 4, 5, 6, 7, 8, 10, 11, 13, 15, 17, 19, 21, 23, 26, 29, 31, 34, 37, 40, 44, 47, 51, 55, 58, 62, 67, 71, 75, 80, 85, 90, 95, 100, 105, 111, 117, 122, 128, 135, 141, 147, 154, 161, 168, 175, 182, 189, 197, 205, 213, 221, 229, 237, 246 };
            RSprofile2 = new byte[] { 0, 1, 1, 2, 3, 5, 6, 8, 10, 12, 14, 17, 19, 22, 25, 27, 30, 33, 36, 40, 43, 46, 50, 53, 57, 61, 64, 68, 72, 76, 80, 84, 88, 93, 97, 101, 106, 110, 115, 120, 124, 129, 134, 139, 144, 149, 154, 159, 164, 170, 175, 180, 186, 191, 197, 202, 208, 213, 219, 225, 231, 237, 243, 248 };
            RSprofile3 = new byte[] { 0, 3, 7, 11, 15, 19, 23, 27, 31, 35, 39, 43, 47, 51, 55, 59, 63, 67, 71, 75, 79, 83, 87, 91, 95, 99, 103, 107, 111, 115, 119, 123, 127, 131, 135, 139, 143, 147, 151, 155, 159, 163, 167, 171, 175, 179, 183, 187, 191, 195, 199, 203, 207, 211, 215, 219, 223, 227, 231, 235, 239, 243, 247, 251 };
            RSprofile4 = new byte[] { 0, 14, 24, 32, 40, 47, 53, 59, 64, 70, 75, 80, 84, 89, 93, 98, 102, 106, 110, 114, 118, 122, 126, 130, 134, 137, 141, 144, 148, 151, 155, 158, 162, 165, 168, 171, 175, 178, 181, 184, 187, 190, 193, 196, 199, 202, 205, 208, 211, 214, 216, 219, 222, 225, 228, 230, 233, 236, 239, 241, 244, 247, 249, 252 };
            RSprofile5 = new byte[] { 0, 30, 46, 57, 66, 74, 81, 87, 93, 99, 104, 109, 114, 118, 122, 127, 131, 134, 138, 142, 145, 149, 152, 156, 159, 162, 165, 168, 171, 174, 177, 180, 183, 185, 188, 191, 193, 196, 198, 201, 203, 206, 208, 210, 213, 215, 217, 220, 222, 224, 226, 228, 230, 233, 235, 237, 239, 241, 243, 245, 247, 249, 251, 253 };
            // Same 64-entry length as the tables above, but its values count down from 40 to 0,
            // then wrap to 255 and keep falling, so it never forms a rising curve.
            RScorruptedprofile1 = new byte[] { 40, 39, 38, 37, 36, 35, 34, 33, 32, 31, 30, 29, 28, 27, 26, 25, 24, 23, 22, 21, 20, 19, 18, 17, 16, 15, 14, 13, 12, 11, 10, 9, 8, 7, 6, 5, 4, 3, 2, 1, 0, 255, 254, 253, 252, 251, 250, 249, 248, 247, 246, 245, 244, 243, 242, 241, 240, 239, 238, 237, 236, 235, 234, 233 };
            // Sized to match exactly one 64-entry table.
            xdata = new byte[64];
            // 448 bytes equals seven 64-entry tables laid end to end (7 × 64 = 448).
            defaultthrottlevalues = new byte[448];

            // ESC memory locations
            flash_init_val = 0;
            // Each name maps to a slot index. The numbers are not in strict name order, and later
            // lines reuse numbers given earlier, so two names can address the same byte.
            shift_advance = 1;
            v_cutoff = 2;
            brake_throttle_shift = 3;
            brake_type = 4;
            cutoff_type = 5;
            soft_start = 6;
            unknown_7 = 7;
            reverse_throttle_shift = 8;
            unknown_9 = 9;
            unknown_10 = 10;
            unknown_11 = 11;
            unknown_12 = 12;
            unknown_13 = 13;
            motor_type = 14;
            drag_brake = 15;
            punch_control = 16;
            fore_throttle_profile = 17;
            rev_throttle_profile = 18;
            radio_19 = 19;
            radio_20 = 20;
            radio_21 = 21;
            radio_22 = 22;
            center_pad = 23;
            anti_drag_max = 24;
            custom_v_cutoff = 25;
            throttle_reduce_voltage = 26;
            ten_v_boost = 27;
            pulse_skip_voltage = 28;
            pulse_skip_count = 29;
            sensored_only = 30;
            unknown_31 = 31;
            // boost takes 31, the same slot as unknown_31 just above. direction takes 11, shared
            // with unknown_11, so writing through either name changes one byte.
            boost = 31;
            direction = 11;
            // turboboost and turbodelay take 32 and 33, the same slots as unknown_32 and
            // unknown_33 two lines down. turbo_ramp through boost_range likewise share 34 to 38
            // with unknown_34 to unknown_38.
            turboboost = 32;
            turbodelay = 33;
            unknown_32 = 32;
            unknown_33 = 33;
            turbo_ramp = 34;
            turbo_decay = 35;
            boost_engage_hi = 36;
            boost_engage_lo = 37;
            boost_range = 38;
            unknown_34 = 34;
            unknown_35 = 35;
            unknown_36 = 36;
            unknown_37 = 37;
            unknown_38 = 38;
            unknown_39 = 39;
            // timing_mix comes after the run of 30s-numbered slots yet points back to 12, shared
            // with unknown_12.
            timing_mix = 12;
            trash1 = 40;
            trash2 = 41;
            mid_count_hi = 42;
            mid_count_lo = 43;
            shift_freq = 44;
            min_count_hi = 45;
            min_count_lo = 46;
            max_count_hi = 47;
            max_count_lo = 48;
            one_cell_mode = 49;
            timing_profile = 50;
            // The two custom profiles each take nine consecutive slots in the same order, 51–59
            // and 60–68. A custom_2 field therefore sits exactly nine above its custom_1 twin:
            // turbo_boost_custom_1 is 56 and turbo_boost_custom_2 is 65.
            sensor_run_only_custom_1 = 51;
            sensor_boost_timing_custom_1 = 52;
            sensor_boost_engage_hi_custom_1 = 53;
            sensor_boost_engage_lo_custom_1 = 54;
            sensor_boost_range_custom_1 = 55;
            turbo_boost_custom_1 = 56;
            turbo_delay_custom_1 = 57;
            turbo_boost_ramp_custom_1 = 58;
            shift_advance_custom_1 = 59;
            sensor_run_only_custom_2 = 60;
            sensor_boost_timing_custom_2 = 61;
            sensor_boost_engage_hi_custom_2 = 62;
            sensor_boost_engage_lo_custom_2 = 63;
            sensor_boost_range_custom_2 = 64;
            turbo_boost_custom_2 = 65;
            turbo_delay_custom_2 = 66;
            turbo_boost_ramp_custom_2 = 67;
            shift_advance_custom_2 = 68;
            unknown_46 = 69;
            unknown_47 = 70;
            // throttle_minimum and brake_minimum reuse 69 and 70, already given to unknown_46 and
            // unknown_47 just above.
            throttle_minimum = 69;
            brake_minimum = 70;
            stock_brakes_enabled = 71;
            // version_location is 99, the last valid index of the 100-slot buffers created after
            // this table. Any higher number would fall outside them.
            version_location = 99;
            bec_voltage = 72;
            active_brake = 73;
            stock_brake_pulse = 74;
            log_samp_freq = 75;
            log_samp_enable_hi = 76;
            log_samp_enable_lo = 77;
            unknown_48 = 78;
            unknown_49 = 79;
            unknown_50 = 80;
            unknown_51 = 81;
            unknown_52 = 82;
            unknown_53 = 83;
            unknown_54 = 84;
            unknown_55 = 85;
            fan_on_temp_flash = 86;
            throttle_frequency = 87;
            brake_frequency = 88;
            start_frequency = 89;
            reverse_delay = 90;
            per_cell_voltage = 91;
            cell_count = 92;
            lanravan_reserve = 93;
            max_power_increment_hi_byte = 94;
            max_power_increment_lo_byte = 95;
            // data_reset_by_brake (58) and variable_brake (59) share slots with
            // turbo_boost_ramp_custom_1 and shift_advance_custom_1. unknown_61 to unknown_63
            // repeat 78–80 from unknown_48 to unknown_50.
            data_reset_by_brake = 58;
            unknown_58 = 96;
            unknown_59 = 97;
            unknown_60 = 98;
            unknown_61 = 78;
            unknown_62 = 79;
            unknown_63 = 80;
            variable_brake = 59;
            // active_drag (81) and launch_power (82) share their slots with unknown_51 and
            // unknown_52.
            active_drag = 81;
            launch_power = 82;

            // The int and byte buffers both have 100 slots, one per index 0–99 in the table above.
            // The int copy can hold trackbar values outside the 0–255 byte range.
            formattedForTrackbarCurrentUserValues = new int[100];
            userUnformattedCurrentValues = new byte[100];
            // 512 bytes is room for eight 64-entry throttle tables (8 × 64 = 512), one more table
            // than defaultthrottlevalues holds.
            userThrottleProfileValues = new byte[512];

            // Limits and defaults
            VC_MINIMUM = 44;
            // Voltage cutoff keeps raw byte bounds and volt bounds as separate fields. The raw
            // floor is 44 in general, 26 for RX8 and 29 for RX8G2, under a shared ceiling of 254,
            // and the volt range likewise has RX8, RX8G2 and RS-specific variants.
            VC_MINIMUM_RX8 = 26;
            VC_MINIMUM_RX8G2 = 29;
            VC_MAXIMUM = 254;
            VC_VOLT_MAX = 11.052;
            VC_VOLT_MIN = 3.0;
            VC_VOLT_MIN_RX8G2 = 4.0;
            VC_VOLT_MAX_RX8 = 21.055;
            VC_VOLT_MAX_RSSPEC = 8.04;
            BEC_VOLTAGE_MIN = 0;
            BEC_VOLTAGE_MAX = 1;
            // The RX8G2 BEC bounds of 96–128 lie far from the general 0–1 pair, so the two pairs
            // cannot be used in place of each other.
            BEC_VOLTAGE_MIN_RX8G2 = 96;
            BEC_VOLTAGE_MAX_RX8G2 = 128;
            FAN_ON_TEMP = 74;
            FAN_OFF = 255;
            MAX_BOOST_TESTING = 28;
            // The boost ceiling differs by build: 100 in general, 25 for the 295 build and 28 for
            // testing.
            MAX_BOOST = 100;
            MAX_BOOST_295 = 25;
            MIN_BOOST = 157;
            MIN_TURBO_BOOST = 0;
            MAX_TURBO_BOOST = 132;
            MIN_TURBO_DEL = 1;
            MAX_TURBO_DEL = 100;
            MAX_TURBO_RAMP = 10;
            MIN_TURBO_RAMP = 1;
            MAX_TURBO_DECAY = 10;
            MIN_TURBO_DECAY = 2;
            MIN_TIMING_MIX = 0;
            MAX_TIMING_MIX = 255;
            TASENSORLESS = 12;
            // The lower-case max_turbo_ramp and min_turbo_ramp give a 1–30 range. That is wider
            // than the 1–10 of MIN_TURBO_RAMP and MAX_TURBO_RAMP set a few lines above.
            max_turbo_ramp = 30;
            min_turbo_ramp = 1;
            BRMINDEFAULT = 30;
            THMINDEFAULT = 0;
            // The count defaults come as hi/lo pairs: 8 and 91 for the minimum, 15 and 61 for the
            // maximum. The same four numbers appear side by side in defaultvalues at positions 19
            // to 22.
            MIN_COUNT_HI_DEF = 8;
            MIN_COUNT_LO_DEF = 91;
            MAX_COUNT_HI_DEF = 15;
            MAX_COUNT_LO_DEF = 61;
            RD_MIN = 0;
            RD_MAX = 100;
            RD_DEF = 50;
            // The per-cell voltage defaults are 199 for RSX and RX8G2 and 119 for RSG2, and all
            // three models share the full 0–255 range. The counter fields give a separate 0.0–4.0
            // range with 3.2 as the default.
            VPC_DEFAULT_RSX = 199;
            VPC_MIN_RSX = 0;
            VPC_MAX_RSX = 255;
            VPC_DEFAULT_RX8G2 = 199;
            VPC_MIN_RX8G2 = 0;
            VPC_MAX_RX8G2 = 255;
            VPC_DEFAULT_RSG2 = 119;
            VPC_MIN_RSG2 = 0;
            VPC_MAX_RSG2 = 255;
            VPC_COUNTER_MAX = 4.0;
            VPC_COUNTER_MIN = 0.0;
            VPC_COUNTER_MIN_RX8G2 = 0.0;
            VPC_COUNTER_MAX_RX8G2 = 4.0;
            VPC_COUNTER_MIN_RSX = 0.0;
            VPC_COUNTER_MAX_RSX = 4.0;
            VPC_COUNTER_DEFAULT = 3.2;
            CELL_COUNT_DEFAULT = 2;
            DBDEFAULT = 1;
            TADEFAULT = 6;
            NWDEFAULT = 56;
            RSDEFAULT = 30;
            BSDEFAULT = 30;
            VCDEFAULT = 1;
            // TPDEFAULT of 3 matches the starting value of selectedThrottleProfile and
            // selectedBrakeProfile further down.
            TPDEFAULT = 3;
            MTDEFAULT = 3;
            PCDEFAULT = 0;
            CLDEFAULT = 8;
            BSTDEFAULT = 0;
            TBDEFAULT = 0;
            TDDEFAULT = 0;
            TMDEFAULT = 128;
            BFDEFAULT = 1;
            TFDEFAULT = 6;
            BECDEFAULT = 192;
            ACTIVEBRAKEDEFAULT = 255;
            STOCKBRAKEDEFAULT = 0;
            ACTIVEBRAKEDURATION = 0;
            RDDEFAULT = 1;
            MPIDEFAULT_RX8 = 10;
            MPIDEFAULT = 10;
            TIMEMPIDEFAULTRX8 = 8;
            TIMEMPIDEFAULT = 10;
            // ESC-prefixed defaults pair with a plain counterpart of the same stem, and the two
            // numbers differ. Time MPI is 10 plain but 26 ESC (64 for RX8), and power delay is 30
            // against 64.
            TIMEMPI_ESC_DEFAULT = 26;
            TIMEMPI_ESC_DEFAULT_RX8 = 64;
            MPI_HI_DEFAULT = 0;
            MPI_LO_DEFAULT = 64;
            STARTRPMDEFAULT = 5443;
            ENDRPMDEFAULT = 20016;
            STARTRPMDEFAULT1S = 2721;
            ENDRPMDEFAULT1S = 10000;
            STARTRPMDEFAULT_ENGAGE = 2813;
            ENDRPMDEFAULT_ENGAGE = 765;
            RANGERPMDEFAULT_ENGAGE = 11;
            STARTRPMDEFAULT1S_ENGAGE = 2813;
            ENDRPMDEFAULT1S_ENGAGE = 10000;
            THROTTLE_FREQ_DEF = 17;
            BRAKE_FREQ_DEF = 129;
            START_FREQ_DEF = 65;
            START_FREQ_DEF_RX8 = 33;
            VAR_BRAKE_FREQ_DEF = 1;
            POWER_DELAY_DEFAULT = 30;
            ESC_POWER_DELAY_DEFAULT = 64;
            POWER_DELAY_DEFAULT_293 = 11;
            ESC_POWER_DELAY_DEFAULT_293 = 13;
            LAUNCH_BOOST_DEFAULT = 1;
            ESC_LAUNCH_BOOST_DEFAULT = 9;
            COMM_MPI_DEFAULT_291 = 10;
            // At 1023 this default is beyond the 0–255 range of a single slot in the byte buffers.
            ESC_COMM_MPI_DEFAULT_291 = 1023;
            ESC_COMM_MPI_DEFAULT_RX8_291 = 8;
            LAUNCH_BOOST_DEFAULT_293 = 1;
            ESC_LAUNCH_BOOST_DEFAULT_293 = 0;
            LAUNCH_POWER_DEFAULT_280 = 30;
            LAUNCH_BOOST_DEFAULT_291 = 8;
            LAUNCH_BOOST_DEFAULT_2POLE_291 = 10;
            // The ESC launch power default is 76 in general and 75 for the 293 build.
            ESC_LAUNCH_POWER_DEFAULT = 76;
            ESC_LAUNCH_POWER_DEFAULT_293 = 75;

            // Slider step tables, bounded by each setting's minimum and maximum
            dbVals = new int[] { DBMIN, 8, 17, 25, 33, 42, 50, 58, 67, 75, 83, 92, DBMAX };
            // Each step table is built from the min/max bound fields as they stand at this moment.
            // C# copies those int values into the array, so later changes to the bounds do not
            // reach it. Most tables have 13 steps, nwVals has 14 and clVals has 10.
            bsVals = new int[] { BSMIN, 9, 17, 26, 34, 43, 52, 60, 69, 77, 86, 95, BSMAX };
            rsVals = new int[] { RSMIN, 9, 17, 26, 34, 43, 52, 60, 69, 77, 86, 95, RSMAX };
            clVals = new int[] { CLMIN, 2, 3, 4, 5, 6, 7, 8, 9, CLMAX };
            nwVals = new int[] { NWMIN, 8, 16, 24, 32, 40, 48, 54, 62, 70, 78, 86, 94, NWMAX };
            pcVals = new int[] { PCMIN, 5, 10, 15, 20, 25, 30, 35, 40, 45, 50, 55, 60 };
            taVals = new int[] { TAMIN, 8, 16, 24, 32, 40, 48, 56, 64, 72, 80, 88, TAMAX };

            // The label-state fields all start at 0 except lblVBF_EN, which starts at 1.
            lblVBFS = 0;
            lblVBFC = 0;
            lblVBF_EN = 1;
            lblVBF_SIGN = 0;
            lblPOWERDELAY280 = 0;
            lblLAUNCHBOOST280 = 0;
            lblLAUNCHPOWER280 = 0;
            lblTDUAL = 0;
            lblTDUAL2 = 0;
            lblReserve = 0;
            activeBrakeSliderValGeneratedInFormatValuesTakenFromESC = 0;

            // The version-record arrays all have 100 entries. recordnumber and newerrecordquantity
            // start at zero and newerVersionExists is false, so the form opens with no records
            // counted and no newer version flagged.
            id = new int[100];
            firmwareVersions = new string[100];
            releaseVersions = new string[100];
            firmwareVersiondefaultkeys = new int[100];
            newerVersions = new int[100];
            newerVersionExists = false;
            recordnumber = 0;
            newerrecordquantity = 0;

            bam_val = 80;
            expandVal = 40;
            expandTurboVal = 40;
            // Both profile selections start at 3, the same as TPDEFAULT.
            selectedThrottleProfile = 3;
            selectedBrakeProfile = 3;
            databound = false;
            escDisconnected = false;
            formIsExpanded = false;
            formIsExpandedTurbo = false;
            showSensoredDialog = false;
            // The three suppress flags start cleared, so no event suppression is in effect when
            // the form opens.
            suppressCheckboxEvent = false;
            suppressFanRadioEvent = false;
            suppressLipoCheckboxEvent = false;
            skipUpdatingUserProfiles = false;
            // justconnected starts true while escDisconnected is false, so the form begins in its
            // just-connected state.
            justconnected = true;
            warnBeforeUpdating = true;
            _currentComponents = null;
            guiComp = null;
            // checkConnection starts false and pingCounter starts at zero.
            checkConnection = false;
            pingCounter = 0;
            isDragVersion = false;

            // This call must stay after the field setup. Moved earlier, any handler it triggers
            // could find the arrays still null and the limits still zero.
            InitializeComponent();
        }
    }
}
