/*
 * Maps a firmware version, passed in as text, onto integer positions that say where each device
 * setting sits in the settings table. One method parses the version and walks an if/else-if chain
 * of version ranges. Each branch overwrites a long list of FormR1 members with the positions for
 * its layout, and the final else takes every version no range matches. Nothing is returned, so the
 * effect is only these member values, which stay set for later code that reads or writes settings
 * by position; run it once the version is known, before any access by position, and again whenever
 * a device reports a different version.
 */
using System;
    
namespace SelnoMex
{
    public partial class FormR1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Parses the version, picks exactly one branch by range and assigns positions inside it.
        /// Branches do not clear members they leave out, so a member the chosen branch skips keeps
        /// whatever value it held before the call; for example direction is set from the 198 branch
        /// onward but not in the first two. A branch may assign the same member twice, and because
        /// statements run top to bottom, the last assignment is the one that stays.
        /// </summary>
        private void SetArrayIndexesForCurrentSoftwareVersion(string deviceVersion)
        {
            // Convert.ToInt16 parses the text as a 16-bit signed integer, and the result widens to
            // int. A null string yields 0, text that is not an integer throws FormatException, and
            // a number outside -32768 to 32767 throws OverflowException; in both failure cases no
            // member is changed. Example: "205" becomes 205, fails the first five tests and
            // matches the sixth, the 203 to 207 branch.
            int noOfBootLoaderFFsAndVersionNo = Convert.ToInt16(deviceVersion);
            // Every value below 180 takes this layout, including 0 from a null string and any
            // negative number. Positions run 0 to 32 with one name per position, in list order. At
            // the end unknown_31 takes 31 and boost takes 32. direction, timing_mix and the
            // settings that later layouts add are not assigned here.
            if (noOfBootLoaderFFsAndVersionNo < 180)
            {
                // Position 0 goes to flash_init_val in every branch of this method, so its place
                // never depends on the version.
                flash_init_val = 0;
                shift_advance = 1;
                v_cutoff = 2; //update 1.76 +
                brake_throttle_shift = 3;
                brake_type = 4;
                cutoff_type = 5; //update 1.36 +
                soft_start = 6; //update 1.36 +
                // Positions 7 and 9 to 13 carry placeholder names in this layout. Later branches
                // move these same names to other positions while named settings take over the low
                // slots, so a placeholder name never marks a fixed place in the table.
                unknown_7 = 7; 
                reverse_throttle_shift = 8;
                unknown_9 = 9;
                unknown_10 = 10;
                unknown_11 = 11;
                unknown_12 = 12;
                unknown_13 = 13;
                motor_type = 14; //new
                drag_brake = 15; //new
                punch_control = 16; //new
                fore_throttle_profile = 17;//new
                rev_throttle_profile = 18; //new
                radio_19 = 19; //new
                radio_20 = 20; //new
                radio_21 = 21; //new
                radio_22 = 22; //new
                center_pad = 23; //new
                anti_drag_max = 24; //new
                custom_v_cutoff = 25; //new
                throttle_reduce_voltage = 26; //new
                ten_v_boost = 27; //new
                pulse_skip_voltage = 28; //new
                pulse_skip_count = 29; //new
                sensored_only = 30; //new
                // In this first layout unknown_31 comes before boost; the next branch swaps the
                // two so that boost takes 31.
                unknown_31 = 31;
                boost = 32;
            }
            else if (noOfBootLoaderFFsAndVersionNo > 190 && noOfBootLoaderFFsAndVersionNo < 197)
            {
                flash_init_val = 0;
                shift_advance = 1;
                v_cutoff = 2; //update 1.76 +
                brake_throttle_shift = 3;
                brake_type = 4;
                cutoff_type = 5; //update 1.36 +
                soft_start = 6; //update 1.36 +
                unknown_7 = 7;
                reverse_throttle_shift = 8;
                unknown_9 = 9;
                unknown_10 = 10;
                unknown_11 = 11;
                unknown_12 = 12;
                unknown_13 = 13;
                motor_type = 14; //new
                drag_brake = 15; //new
                punch_control = 16; //new
                fore_throttle_profile = 17;//new
                rev_throttle_profile = 18; //new
                radio_19 = 19; //new
                radio_20 = 20; //new
                radio_21 = 21; //new
                radio_22 = 22; //new
                center_pad = 23; //new
                anti_drag_max = 24; //new
                custom_v_cutoff = 25; //new
                throttle_reduce_voltage = 26; //new
                ten_v_boost = 27; //new
                pulse_skip_voltage = 28; //new
                pulse_skip_count = 29; //new
                sensored_only = 30; //new
                // Moving boost to 31 and unknown_31 to 32 is the only difference from the layout
                // for versions below 180.
                boost = 31; //new
                unknown_31 = 32;
            }
            else if (noOfBootLoaderFFsAndVersionNo > 197 && noOfBootLoaderFFsAndVersionNo < 199)
            {
                flash_init_val = 0;
                shift_advance = 1;
                v_cutoff = 2; //update 1.76 +
                brake_throttle_shift = 3;
                brake_type = 4;
                cutoff_type = 5; //update 1.36 +
                soft_start = 6; //update 1.36 +
                unknown_7 = 7;
                reverse_throttle_shift = 8;
                unknown_9 = 9;
                unknown_10 = 10;
                // From this layout on, position 11 belongs to direction, and unknown_11 is pushed
                // to a new position at the end of the list.
                direction = 11;
                unknown_12 = 12;
                unknown_13 = 13;
                motor_type = 14; //new
                drag_brake = 15; //new
                punch_control = 16; //new
                fore_throttle_profile = 17;//new
                rev_throttle_profile = 18; //new
                radio_19 = 19; //new
                radio_20 = 20; //new
                radio_21 = 21; //new
                radio_22 = 22; //new
                center_pad = 23; //new
                anti_drag_max = 24; //new
                custom_v_cutoff = 25; //new
                throttle_reduce_voltage = 26; //new
                ten_v_boost = 27; //new
                pulse_skip_voltage = 28; //new
                pulse_skip_count = 29; //new
                sensored_only = 30; //new
                boost = 31; //new
                unknown_31 = 32;
                // unknown_11 takes 33, one past unknown_31, so this layout spans positions 0 to
                // 33.
                unknown_11 = 33;
            }        
            else if (noOfBootLoaderFFsAndVersionNo > 199 && noOfBootLoaderFFsAndVersionNo < 201)
            {
                flash_init_val = 0;
                shift_advance = 1;
                v_cutoff = 2; //update 1.76 +
                brake_throttle_shift = 3;
                brake_type = 4;
                cutoff_type = 5; //update 1.36 +
                soft_start = 6; //update 1.36 +
                unknown_7 = 7;
                reverse_throttle_shift = 8;
                unknown_9 = 9;
                unknown_10 = 10;
                direction = 11;
                unknown_12 = 12;
                unknown_13 = 13;
                motor_type = 14; //new
                drag_brake = 15; //new
                punch_control = 16; //new
                fore_throttle_profile = 17;//new
                rev_throttle_profile = 18; //new
                radio_19 = 19; //new
                radio_20 = 20; //new
                radio_21 = 21; //new
                radio_22 = 22; //new
                center_pad = 23; //new
                anti_drag_max = 24; //new
                custom_v_cutoff = 25; //new
                throttle_reduce_voltage = 26; //new
                ten_v_boost = 27; //new
                pulse_skip_voltage = 28; //new
                pulse_skip_count = 29; //new
                sensored_only = 30; //new
                boost = 31; //new
                // turboboost and turbodelay claim 32 and 33. unknown_31 and unknown_11 move up to
                // 40 and 41, behind six placeholder positions from 34 to 39.
                turboboost = 32;
                turbodelay = 33;
                unknown_34 = 34;
                unknown_35 = 35;
                unknown_36 = 36;
                unknown_37 = 37;
                unknown_38 = 38;
                unknown_39 = 39;
                unknown_31 = 40;
                unknown_11 = 41;
            }

            else if (noOfBootLoaderFFsAndVersionNo > 201 && noOfBootLoaderFFsAndVersionNo < 203)
            {
                flash_init_val = 0;
                shift_advance = 1;
                v_cutoff = 2; //update 1.76 +
                brake_throttle_shift = 3;
                brake_type = 4;
                cutoff_type = 5; //update 1.36 +
                soft_start = 6; //update 1.36 +
                unknown_7 = 7;
                reverse_throttle_shift = 8;
                unknown_9 = 9;
                unknown_10 = 10;
                direction = 11;
                unknown_12 = 12;
                unknown_13 = 13;
                motor_type = 14; //new
                drag_brake = 15; //new
                punch_control = 16; //new
                fore_throttle_profile = 17;//new
                rev_throttle_profile = 18; //new
                radio_19 = 19; //new
                radio_20 = 20; //new
                radio_21 = 21; //new
                radio_22 = 22; //new
                center_pad = 23; //new
                anti_drag_max = 24; //new
                custom_v_cutoff = 25; //new
                throttle_reduce_voltage = 26; //new
                ten_v_boost = 27; //new
                pulse_skip_voltage = 28; //new
                pulse_skip_count = 29; //new
                sensored_only = 30; //new
                boost = 31; //new
                turboboost = 32;
                turbodelay = 33;
                // turbo_ramp, turbo_decay and the boost engage and range settings fill 34 to 38,
                // which were placeholders in the 200 layout; unknown_39 still holds 39.
                turbo_ramp = 34;
                turbo_decay = 35;
                boost_engage_hi = 36;
                boost_engage_lo = 37;
                boost_range = 38;
                unknown_39 = 39;
                // unknown_31, unknown_11, unknown_32 and unknown_33 take 40 to 43, and unknown_34
                // to unknown_37 just below receive the same 40 to 43 again, so each of those
                // positions carries two names in this layout; unknown_38 alone takes 44.
                unknown_31 = 40;
                unknown_11 = 41;
                unknown_32 = 42;
                unknown_33 = 43;
                unknown_34 = 40; 
                unknown_35 = 41;
                unknown_36 = 42;
                unknown_37 = 43;
                unknown_38 = 44;
            }
            else if (noOfBootLoaderFFsAndVersionNo > 202 && noOfBootLoaderFFsAndVersionNo < 208) //ver 203-207
            {
                flash_init_val = 0;
                shift_advance = 1; //update 1.01 +
                v_cutoff = 2; //update 1.76 +
                brake_throttle_shift = 3; //update 1.76 +
                brake_type = 4; //driver options
                // unknown_7 moves down from 7 to 5, which shifts cutoff_type to 6 and soft_start
                // to 7; reverse_throttle_shift keeps 8.
                unknown_7 = 5;
                cutoff_type = 6; //update 1.36 +
                soft_start = 7; //update 1.36 +
                reverse_throttle_shift = 8;//above
                unknown_9 = 9;
                unknown_10 = 10;
                direction = 11; //options
                // timing_mix takes 12, so unknown_12 goes to the end of the list at 45, the
                // highest position in this layout.
                timing_mix = 12; //new
                unknown_13 = 13;
                motor_type = 14; //new
                drag_brake = 15; //new
                punch_control = 16; //new
                fore_throttle_profile = 17;//new
                rev_throttle_profile = 18; //new
                radio_19 = 19; //new
                radio_20 = 20; //new
                radio_21 = 21; //new
                radio_22 = 22; //new
                center_pad = 23; //new
                anti_drag_max = 24; //new
                custom_v_cutoff = 25; //new
                throttle_reduce_voltage = 26; //new
                ten_v_boost = 27; //new
                pulse_skip_voltage = 28; //new
                pulse_skip_count = 29; //new
                sensored_only = 30; //new
                boost = 31; //new
                turboboost = 32;
                turbodelay = 33;
                turbo_ramp = 34;
                turbo_decay = 35;
                boost_engage_hi = 36;
                boost_engage_lo = 37;
                boost_range = 38;
                unknown_39 = 39;
                unknown_31 = 40;
                unknown_11 = 41;
                unknown_32 = 42;
                unknown_33 = 43;
                unknown_34 = 40;
                unknown_35 = 41;
                unknown_36 = 42;
                unknown_37 = 43;
                unknown_38 = 44;
                // unknown_12 at 45 is the only addition to the tail compared with the 202 layout;
                // positions 40 to 43 still carry two names each.
                unknown_12 = 45;
            }
            else if (noOfBootLoaderFFsAndVersionNo > 207 && noOfBootLoaderFFsAndVersionNo < 211)
            {
                flash_init_val = 0;
                // trash1 takes position 1, which earlier layouts gave to shift_advance;
                // shift_advance is reassigned further down, to 51.
                trash1 = 1;
                v_cutoff = 2; //update 1.76 +
                brake_throttle_shift = 3;
                brake_type = 4;
                cutoff_type = 5; //update 1.36 +
                // trash2 takes 6, and soft_start takes 7 after it. Both cutoff_type and soft_start
                // are assigned again near the end of this branch, and those later values are the
                // ones that remain.
                trash2 = 6;
                soft_start = 7; //update 1.36 +
                reverse_throttle_shift = 8;
                // mid_count_hi and mid_count_lo use adjacent positions 9 and 10, hi first. The min
                // and max count pairs below follow the same hi-then-lo order, at 19 and 20 and at
                // 21 and 22.
                mid_count_hi = 9;
                mid_count_lo = 10;
                direction = 11;
                timing_mix = 12;
                // shift_freq takes 13, the slot unknown_13 held before; unknown_13 moves to 56.
                shift_freq = 13;
                motor_type = 14; //new
                drag_brake = 15; //new
                punch_control = 16; //new
                fore_throttle_profile = 17;//new
                rev_throttle_profile = 18; //new
                min_count_hi = 19;
                min_count_lo = 20;
                max_count_hi = 21;
                max_count_lo = 22;
                center_pad = 23; //new
                anti_drag_max = 24; //new
                custom_v_cutoff = 25; //new

                // one_cell_mode and timing_profile take 26 and 27, where throttle_reduce_voltage
                // and ten_v_boost sat before; those two move to 61 and 62.
                one_cell_mode = 26;
                timing_profile = 27;
                // The custom_1 block spans 28 to 36 and the custom_2 block 37 to 45. Both hold the
                // same nine names in the same order, so each custom_2 position is its custom_1
                // position plus 9; for example sensor_boost_range_custom_1 is 32 and
                // sensor_boost_range_custom_2 is 41.
                sensor_run_only_custom_1 = 28;
                sensor_boost_timing_custom_1 = 29;
                sensor_boost_engage_hi_custom_1 = 30;
                sensor_boost_engage_lo_custom_1 = 31;
                sensor_boost_range_custom_1 = 32;

                turbo_boost_custom_1 = 33;
                turbo_delay_custom_1 = 34;
                turbo_boost_ramp_custom_1 = 35;

                shift_advance_custom_1 = 36;

                sensor_run_only_custom_2 = 37;
                sensor_boost_timing_custom_2 = 38;
                sensor_boost_engage_hi_custom_2 = 39;
                sensor_boost_engage_lo_custom_2 = 40;
                sensor_boost_range_custom_2 = 41;

                turbo_boost_custom_2 = 42;
                turbo_delay_custom_2 = 43;
                turbo_boost_ramp_custom_2 = 44;

                shift_advance_custom_2 = 45;
                
                // unknown_46 and unknown_47 fill 46 and 47, directly after the second custom
                // block.
                unknown_46 = 46;
                unknown_47 = 47;
                // unknown_35 and unknown_36 take 80 and 81, the same positions that cutoff_type
                // and soft_start receive at the end of this branch.
                unknown_35 = 80;
                unknown_36 = 81;
                unknown_37 = 48;
                unknown_38 = 49;
                unknown_12 = 50;
                // shift_advance ends at 51 in this layout. No name here is given 52, so the moved
                // names run from 51 and then from 53 to 81.
                shift_advance = 51;
                unknown_7 = 53;
                unknown_9 = 54;
                unknown_10 = 55;
                unknown_13 = 56;
                // The radio and voltage settings, which sat between 19 and 31 in older layouts,
                // move as a group to 57 to 66 and keep their relative order.
                radio_19 = 57; //new
                radio_20 = 58; //new
                radio_21 = 59; //new
                radio_22 = 60; //new
                throttle_reduce_voltage = 61; //new
                ten_v_boost = 62; //new
                pulse_skip_voltage = 63; //new
                pulse_skip_count = 64; //new
                sensored_only = 65; //new
                boost = 66; //new
                // The turbo and boost settings follow at 67 to 73. After them come the
                // placeholders unknown_39, unknown_31, unknown_11, unknown_32, unknown_33 and
                // unknown_34, at 74 to 79.
                turboboost = 67;
                turbodelay = 68;
                turbo_ramp = 69;
                turbo_decay = 70;
                boost_engage_hi = 71;
                boost_engage_lo = 72;
                boost_range = 73;
                unknown_39 = 74;
                unknown_31 = 75;
                unknown_11 = 76;
                unknown_32 = 77;
                unknown_33 = 78;
                unknown_34 = 79;
                // These two lines reassign cutoff_type from 5 to 80 and soft_start from 7 to 81.
                // Because they run last, 80 and 81 are the values that stay, and positions 5 and 7
                // end up with no name in this layout.
                cutoff_type = 80;
                soft_start = 81;
                 

            }
            else if (noOfBootLoaderFFsAndVersionNo > 210 && noOfBootLoaderFFsAndVersionNo < 214)
            {
                flash_init_val = 0;
                // trash1 keeps position 1 in this range, as in the 208 to 210 layout.
                trash1 = 1;
                v_cutoff = 2; //update 1.76 +
                brake_throttle_shift = 3;
                brake_type = 4;
                stock_brakes_enabled = 5;
                brake_minimum = 6;
                throttle_minimum = 7;
                reverse_throttle_shift = 8;
                mid_count_hi = 9;
                mid_count_lo = 10;
                direction = 11;
                timing_mix = 12;
                shift_freq = 13;
                motor_type = 14; //new
                drag_brake = 15; //new
                punch_control = 16; //new
                fore_throttle_profile = 17;//new
                rev_throttle_profile = 18; //new
                min_count_hi = 19;
                min_count_lo = 20;
                max_count_hi = 21;
                max_count_lo = 22;
                center_pad = 23; //new
                anti_drag_max = 24; //new
                custom_v_cutoff = 25; //new

                one_cell_mode = 26;
                timing_profile = 27;
                sensor_run_only_custom_1 = 28;
                sensor_boost_timing_custom_1 = 29;
                sensor_boost_engage_hi_custom_1 = 30;
                sensor_boost_engage_lo_custom_1 = 31;
                sensor_boost_range_custom_1 = 32;

                turbo_boost_custom_1 = 33;
                turbo_delay_custom_1 = 34;
                turbo_boost_ramp_custom_1 = 35;

                shift_advance_custom_1 = 36;

                sensor_run_only_custom_2 = 37;
                sensor_boost_timing_custom_2 = 38;
                sensor_boost_engage_hi_custom_2 = 39;
                sensor_boost_engage_lo_custom_2 = 40;
                sensor_boost_range_custom_2 = 41;

                turbo_boost_custom_2 = 42;
                turbo_delay_custom_2 = 43;
                turbo_boost_ramp_custom_2 = 44;

                shift_advance_custom_2 = 45;
                
                unknown_46 = 46;
                unknown_47 = 47;
                unknown_35 = 80;
                unknown_36 = 81;
                unknown_37 = 48;
                unknown_38 = 49;
                unknown_12 = 50;
                shift_advance = 51;
                unknown_7 = 53;
                unknown_9 = 54;
                unknown_10 = 55;
                unknown_13 = 56;
                radio_19 = 57; //new
                radio_20 = 58; //new
                radio_21 = 59; //new
                radio_22 = 60; //new
                throttle_reduce_voltage = 61; //new
                ten_v_boost = 62; //new
                pulse_skip_voltage = 63; //new
                pulse_skip_count = 64; //new
                sensored_only = 65; //new
                boost = 66; //new
                turboboost = 67;
                turbodelay = 68;
                turbo_ramp = 69;
                turbo_decay = 70;
                boost_engage_hi = 71;
                boost_engage_lo = 72;
                boost_range = 73;
                unknown_39 = 74;
                unknown_31 = 75;
                unknown_11 = 76;
                unknown_32 = 77;
                unknown_33 = 78;
                unknown_34 = 79;
                cutoff_type = 80;
                soft_start = 81;
                // trash2 leaves position 6, which now belongs to brake_minimum, and takes 82, one
                // past soft_start.
                trash2 = 82;
                                   
            }

            else if (noOfBootLoaderFFsAndVersionNo > 213 && noOfBootLoaderFFsAndVersionNo < 217)
            {
                flash_init_val = 0;
                bec_voltage = 1;
                v_cutoff = 2; //update 1.76 +
                brake_throttle_shift = 3;
                brake_type = 4;
                stock_brakes_enabled = 5;
                brake_minimum = 6;
                throttle_minimum = 7;
                reverse_throttle_shift = 8;
                mid_count_hi = 9;
                mid_count_lo = 10;
                direction = 11;
                timing_mix = 12;
                shift_freq = 13;
                motor_type = 14; //new
                drag_brake = 15; //new
                punch_control = 16; //new
                fore_throttle_profile = 17;//new
                rev_throttle_profile = 18; //new
                min_count_hi = 19;
                min_count_lo = 20;
                max_count_hi = 21;
                max_count_lo = 22;
                center_pad = 23; //new
                anti_drag_max = 24; //new
                custom_v_cutoff = 25; //new

                one_cell_mode = 26;
                timing_profile = 27;
                sensor_run_only_custom_1 = 28;
                sensor_boost_timing_custom_1 = 29;
                sensor_boost_engage_hi_custom_1 = 30;
                sensor_boost_engage_lo_custom_1 = 31;
                sensor_boost_range_custom_1 = 32;

                turbo_boost_custom_1 = 33;
                turbo_delay_custom_1 = 34;
                turbo_boost_ramp_custom_1 = 35;

                shift_advance_custom_1 = 36;

                sensor_run_only_custom_2 = 37;
                sensor_boost_timing_custom_2 = 38;
                sensor_boost_engage_hi_custom_2 = 39;
                sensor_boost_engage_lo_custom_2 = 40;
                sensor_boost_range_custom_2 = 41;

                turbo_boost_custom_2 = 42;
                turbo_delay_custom_2 = 43;
                turbo_boost_ramp_custom_2 = 44;

                shift_advance_custom_2 = 45;
            
                // active_brake takes 46 and displaces unknown_46, which moves to 83 at the end of
                // the list.
                active_brake = 46;
                unknown_47 = 47;                
                unknown_35 = 80;
                unknown_36 = 81;
                unknown_37 = 48;
                unknown_38 = 49;
                unknown_12 = 50;
                shift_advance = 51; 
                unknown_7 = 53; 
                unknown_9 = 54;
                unknown_10 = 55; 
                unknown_13 = 56;
                radio_19 = 57; //new
                radio_20 = 58; //new
                radio_21 = 59; //new
                radio_22 = 60; //new
                throttle_reduce_voltage = 61; //new
                ten_v_boost = 62; //new
                pulse_skip_voltage = 63; //new
                pulse_skip_count = 64; //new
                sensored_only = 65; //new
                boost = 66; //new
                turboboost = 67;
                turbodelay = 68;
                turbo_ramp = 69;
                turbo_decay = 70;
                boost_engage_hi = 71;
                boost_engage_lo = 72;
                boost_range = 73;
                unknown_39 = 74;
                unknown_31 = 75;
                unknown_11 = 76;
                unknown_32 = 77;
                unknown_33 = 78;
                unknown_34 = 79;
                cutoff_type = 80;
                soft_start = 81;
                trash2 = 82;
                // unknown_46 at 83 extends the table one past trash2 at 82.
                unknown_46 = 83;
            }

            else if (noOfBootLoaderFFsAndVersionNo > 216 && noOfBootLoaderFFsAndVersionNo < 232)
            {
                flash_init_val = 0;
                bec_voltage = 1;
                v_cutoff = 2; //update 1.76 +
                brake_throttle_shift = 3;
                brake_type = 4;
                active_brake = 5;
                brake_minimum = 6;
                throttle_minimum = 7;
                reverse_throttle_shift = 8;
                mid_count_hi = 9;
                mid_count_lo = 10;
                direction = 11;
                timing_mix = 12;
                shift_freq = 13;
                motor_type = 14; //new
                drag_brake = 15; //new
                punch_control = 16; //new
                fore_throttle_profile = 17;//new
                rev_throttle_profile = 18; //new
                min_count_hi = 19;
                min_count_lo = 20;
                max_count_hi = 21;
                max_count_lo = 22;
                center_pad = 23; //new
                anti_drag_max = 24; //new
                custom_v_cutoff = 25; //new

                one_cell_mode = 26;
                timing_profile = 27;
                sensor_run_only_custom_1 = 28;
                sensor_boost_timing_custom_1 = 29;
                sensor_boost_engage_hi_custom_1 = 30;
                sensor_boost_engage_lo_custom_1 = 31;
                sensor_boost_range_custom_1 = 32;

                turbo_boost_custom_1 = 33;
                turbo_delay_custom_1 = 34;
                turbo_boost_ramp_custom_1 = 35;

                shift_advance_custom_1 = 36;

                sensor_run_only_custom_2 = 37;
                sensor_boost_timing_custom_2 = 38;
                sensor_boost_engage_hi_custom_2 = 39;
                sensor_boost_engage_lo_custom_2 = 40;
                sensor_boost_range_custom_2 = 41;

                turbo_boost_custom_2 = 42;
                turbo_delay_custom_2 = 43;
                turbo_boost_ramp_custom_2 = 44;

                shift_advance_custom_2 = 45;
                // stock_brake_pulse fills 46, the slot active_brake just gave up.
                stock_brake_pulse = 46;
                unknown_47 = 47;
                
                unknown_35 = 80;
                unknown_36 = 81;
                unknown_38 = 49;
                unknown_12 = 50;
                shift_advance = 51; 
                unknown_7 = 53; 
                unknown_9 = 54;
                unknown_10 = 55; 
                unknown_13 = 56;
                radio_19 = 57; //new
                radio_20 = 58; //new
                radio_21 = 59; //new
                radio_22 = 60; //new
                throttle_reduce_voltage = 61; //new
                ten_v_boost = 62; //new
                pulse_skip_voltage = 63; //new
                pulse_skip_count = 64; //new
                sensored_only = 65; //new
                boost = 66; //new
                turboboost = 67;
                turbodelay = 68;
                turbo_ramp = 69;
                turbo_decay = 70;
                boost_engage_hi = 71;
                boost_engage_lo = 72;
                boost_range = 73;
                unknown_39 = 74;
                unknown_31 = 75;
                unknown_11 = 76;
                unknown_32 = 77;
                unknown_33 = 78;
                unknown_34 = 79;
                cutoff_type = 80;
                soft_start = 81;
                trash2 = 82;
                unknown_46 = 83;
                // stock_brakes_enabled and trash1 at 84 and 85 make 85 the highest position in
                // this layout.
                stock_brakes_enabled = 84;
                trash1 = 85;
            }

            
            else if (noOfBootLoaderFFsAndVersionNo > 231 && noOfBootLoaderFFsAndVersionNo < 253)
            {
                flash_init_val = 0;
                bec_voltage = 1;
                v_cutoff = 2; //update 1.76 +
                brake_throttle_shift = 3;
                brake_type = 4;
                active_brake = 5;
                brake_minimum = 6;
                throttle_minimum = 7;
                reverse_throttle_shift = 8;
                mid_count_hi = 9;
                mid_count_lo = 10;
                direction = 11;
                timing_mix = 12;
                shift_freq = 13;
                motor_type = 14; //new
                drag_brake = 15; //new
                punch_control = 16; //new
                fore_throttle_profile = 17;//new
                rev_throttle_profile = 18; //new
                min_count_hi = 19;
                min_count_lo = 20;
                max_count_hi = 21;
                max_count_lo = 22;
                center_pad = 23; //new
                anti_drag_max = 24; //new
                custom_v_cutoff = 25; //new
                one_cell_mode = 26;
                timing_profile = 27;
                sensor_run_only_custom_1 = 28;
                sensor_boost_timing_custom_1 = 29;
                sensor_boost_engage_hi_custom_1 = 30;
                sensor_boost_engage_lo_custom_1 = 31;
                sensor_boost_range_custom_1 = 32;
                turbo_boost_custom_1 = 33;
                turbo_delay_custom_1 = 34;
                turbo_boost_ramp_custom_1 = 35;                
                shift_advance_custom_1 = 36;            
                sensor_run_only_custom_2 = 37;
                sensor_boost_timing_custom_2 = 38;
                sensor_boost_engage_hi_custom_2 = 39;
                sensor_boost_engage_lo_custom_2 = 40;
                sensor_boost_range_custom_2 = 41;                
                turbo_boost_custom_2 = 42;
                turbo_delay_custom_2 = 43;
                turbo_boost_ramp_custom_2 = 44;                
                shift_advance_custom_2 = 45;            
                stock_brake_pulse = 46;
                // log_samp_enable_hi and log_samp_enable_lo sit at 48 and 49, in the same
                // hi-then-lo order as the count pairs.
                log_samp_freq = 47;
                log_samp_enable_hi = 48;
                log_samp_enable_lo = 49;
                fan_on_temp_flash = 50;
                unknown_51 = 51;
                unknown_52 = 52;
                unknown_53 = 53;
                unknown_54 = 54;
                unknown_55 = 55;
                unknown_47 = 87;
                unknown_35 = 80;
                unknown_36 = 81;
                unknown_38 = 86;
                // unknown_12, shift_advance, unknown_7, unknown_9, unknown_10, unknown_13 and
                // radio_19 to radio_21 are given the consecutive positions 88 to 96, in that
                // order.
                unknown_12 = 88;
                shift_advance = 89; 
                unknown_7 = 90; 
                unknown_9 = 91;
                unknown_10 = 92; 
                unknown_13 = 93;
                radio_19 = 94; //new
                radio_20 = 95; //new
                radio_21 = 96; //new
                // radio_22 keeps 60 in this layout while radio_19 to radio_21 moved to 94 to 96.
                // The settings from throttle_reduce_voltage onward keep their positions from 61 to
                // 79.
                radio_22 = 60; //new
                throttle_reduce_voltage = 61; //new
                ten_v_boost = 62; //new
                pulse_skip_voltage = 63; //new
                pulse_skip_count = 64; //new
                sensored_only = 65; //new
                boost = 66; //new
                turboboost = 67;
                turbodelay = 68;
                turbo_ramp = 69;
                turbo_decay = 70;
                boost_engage_hi = 71;
                boost_engage_lo = 72;
                boost_range = 73;
                unknown_39 = 74;
                unknown_31 = 75;
                unknown_11 = 76;
                unknown_32 = 77;
                unknown_33 = 78;
                unknown_34 = 79;
                cutoff_type = 80;
                soft_start = 81;
                trash2 = 82;
                unknown_46 = 83;
                stock_brakes_enabled = 84;
                trash1 = 85;
                // unknown_50 takes 86, the position unknown_38 also received above, so 86 carries
                // two names here.
                unknown_50 = 86;
            }

            else if (noOfBootLoaderFFsAndVersionNo > 252 && noOfBootLoaderFFsAndVersionNo < 260)
            {
                flash_init_val = 0;
                bec_voltage = 1;
                brake_throttle_shift = 3;
                brake_type = 4;
                active_brake = 5;
                brake_minimum = 6;
                throttle_minimum = 7;
                reverse_throttle_shift = 8;
                mid_count_hi = 9;
                mid_count_lo = 10;
                direction = 11;
                timing_mix = 12;
                throttle_frequency = 13;
                motor_type = 14; //new
                drag_brake = 15; //new
                punch_control = 16; //new
                fore_throttle_profile = 17;//new
                rev_throttle_profile = 18; //new
                min_count_hi = 19;
                min_count_lo = 20;
                max_count_hi = 21;
                max_count_lo = 22;
                center_pad = 23; //new
                anti_drag_max = 24; //new
                custom_v_cutoff = 25; //new
                one_cell_mode = 26;
                timing_profile = 27;
                sensor_run_only_custom_1 = 28;
                sensor_boost_timing_custom_1 = 29;
                sensor_boost_engage_hi_custom_1 = 30;
                sensor_boost_engage_lo_custom_1 = 31;
                sensor_boost_range_custom_1 = 32;
                turbo_boost_custom_1 = 33;
                turbo_delay_custom_1 = 34;
                turbo_boost_ramp_custom_1 = 35;                
                shift_advance_custom_1 = 36;            
                sensor_run_only_custom_2 = 37;
                sensor_boost_timing_custom_2 = 38;
                sensor_boost_engage_hi_custom_2 = 39;
                sensor_boost_engage_lo_custom_2 = 40;
                sensor_boost_range_custom_2 = 41;                
                turbo_boost_custom_2 = 42;
                turbo_delay_custom_2 = 43;
                turbo_boost_ramp_custom_2 = 44;                
                shift_advance_custom_2 = 45;            
                stock_brake_pulse = 46;
                log_samp_freq = 47;
                log_samp_enable_hi = 48;
                log_samp_enable_lo = 49;
                fan_on_temp_flash = 50;
                // brake_frequency, start_frequency and reverse_delay take 51 to 53, which were
                // placeholders in the previous layout.
                brake_frequency = 51;
                start_frequency = 52;
                reverse_delay = 53;                
                // cell_count takes 2, the position v_cutoff held in every earlier layout. Its
                // place in the list does not matter, since no other name in this branch is given
                // 2.
                cell_count = 2;
                // per_cell_voltage through data_reset_by_brake take 54 to 58, with the
                // max_power_increment pair at 56 and 57 in hi-then-lo order. That leaves 59 to 63
                // as placeholders.
                per_cell_voltage = 54;
                lanravan_reserve = 55;
                max_power_increment_hi_byte = 56;
                max_power_increment_lo_byte = 57;
                data_reset_by_brake = 58;
                unknown_59 = 59;
                unknown_60 = 60;
                unknown_61 = 61;
                unknown_62 = 62;
                unknown_63 = 63;
                unknown_47 = 87;
                unknown_35 = 80;
                unknown_36 = 81;
                unknown_38 = 86;
                unknown_12 = 88;
                shift_advance = 89; 
                unknown_7 = 90; 
                unknown_9 = 91;
                unknown_10 = 92; 
                unknown_13 = 93;
                radio_19 = 94; //new
                radio_20 = 95; //new
                radio_21 = 96; //new
                // From here to the end of the branch, many positions between 80 and 98 receive
                // several names. For example, 87 goes to unknown_47, ten_v_boost, boost,
                // unknown_34 and shift_freq, and 86 goes to unknown_38, sensored_only, unknown_33
                // and unknown_50.
                radio_22 = 97; //new
                throttle_reduce_voltage = 98; //new
                ten_v_boost = 87; //new
                // pulse_skip_voltage and pulse_skip_count take 80 and 81, the same positions as
                // unknown_35, unknown_36, cutoff_type and soft_start in this layout.
                pulse_skip_voltage = 80; //new
                pulse_skip_count = 81; //new
                sensored_only = 86; //new
                boost = 87; //new
                // The turbo and boost block moves to 88 to 94, which are the positions already
                // given above to unknown_12 through radio_19.
                turboboost = 88;
                turbodelay = 89;
                turbo_ramp = 90;
                turbo_decay = 91;
                boost_engage_hi = 92;
                boost_engage_lo = 93;
                boost_range = 94;
                unknown_39 = 95;
                unknown_31 = 96;
                unknown_11 = 97;
                unknown_32 = 98;
                unknown_33 = 86;
                unknown_34 = 87;
                cutoff_type = 80;
                soft_start = 81;
                trash2 = 82;
                unknown_46 = 83;
                stock_brakes_enabled = 84;
                trash1 = 85;
                unknown_50 = 86;
                shift_freq = 87;
                unknown_51 = 88;
                unknown_52 = 89;
                unknown_53 = 90;
                unknown_54 = 91;
                // unknown_55 takes 93 and skips 92, which the next line gives to v_cutoff;
                // unknown_58 takes 94.
                unknown_55 = 93;
                unknown_58 = 94;
                // v_cutoff is assigned last and lands on 92, a position that unknown_10 and
                // boost_engage_hi also hold in this layout.
                v_cutoff = 92;
                
            }

            else if (noOfBootLoaderFFsAndVersionNo > 259 && noOfBootLoaderFFsAndVersionNo < 266)
            {
                flash_init_val = 0;
                bec_voltage = 1;
                brake_throttle_shift = 3;
                brake_type = 4;
                active_brake = 5;
                brake_minimum = 6;
                throttle_minimum = 7;
                reverse_throttle_shift = 8;
                mid_count_hi = 9;
                mid_count_lo = 10;
                direction = 11;
                timing_mix = 12;
                throttle_frequency = 13;
                motor_type = 14; //new
                drag_brake = 15; //new
                punch_control = 16; //new
                fore_throttle_profile = 17;//new
                rev_throttle_profile = 18; //new
                min_count_hi = 19;
                min_count_lo = 20;
                max_count_hi = 21;
                max_count_lo = 22;
                center_pad = 23; //new
                anti_drag_max = 24; //new
                custom_v_cutoff = 25; //new
                one_cell_mode = 26;
                timing_profile = 27;
                sensor_run_only_custom_1 = 28;
                sensor_boost_timing_custom_1 = 29;
                sensor_boost_engage_hi_custom_1 = 30;
                sensor_boost_engage_lo_custom_1 = 31;
                sensor_boost_range_custom_1 = 32;
                turbo_boost_custom_1 = 33;
                turbo_delay_custom_1 = 34;
                turbo_boost_ramp_custom_1 = 35;                
                shift_advance_custom_1 = 36;            
                sensor_run_only_custom_2 = 37;
                sensor_boost_timing_custom_2 = 38;
                sensor_boost_engage_hi_custom_2 = 39;
                sensor_boost_engage_lo_custom_2 = 40;
                sensor_boost_range_custom_2 = 41;                
                turbo_boost_custom_2 = 42;
                turbo_delay_custom_2 = 43;
                turbo_boost_ramp_custom_2 = 44;                
                shift_advance_custom_2 = 45;            
                stock_brake_pulse = 46;
                log_samp_freq = 47;
                log_samp_enable_hi = 48;
                log_samp_enable_lo = 49;
                fan_on_temp_flash = 50;
                brake_frequency = 51;
                start_frequency = 52;
                reverse_delay = 53;                
                cell_count = 2;
                per_cell_voltage = 54;
                lanravan_reserve = 55;
                max_power_increment_hi_byte = 56;
                max_power_increment_lo_byte = 57;
                data_reset_by_brake = 58;
                // variable_brake takes the placeholder slot 59, so unknown_59 is reassigned near
                // the end of the list, to 95.
                variable_brake = 59;
                unknown_60 = 60;
                unknown_61 = 61;
                unknown_62 = 62;
                unknown_63 = 63;
                unknown_47 = 87;
                unknown_35 = 80;
                unknown_36 = 81;
                unknown_38 = 86;
                unknown_12 = 88;
                shift_advance = 89; 
                unknown_7 = 90; 
                unknown_9 = 91;
                unknown_10 = 92; 
                unknown_13 = 93;
                radio_19 = 94; //new
                radio_20 = 95; //new
                radio_21 = 96; //new
                radio_22 = 97; //new
                throttle_reduce_voltage = 98; //new
                ten_v_boost = 87; //new
                pulse_skip_voltage = 80; //new
                pulse_skip_count = 81; //new
                sensored_only = 86; //new
                boost = 87; //new
                turboboost = 88;
                turbodelay = 89;
                turbo_ramp = 90;
                turbo_decay = 91;
                boost_engage_hi = 92;
                boost_engage_lo = 93;
                boost_range = 94;
                unknown_39 = 95;
                unknown_31 = 96;
                unknown_11 = 97;
                unknown_32 = 98;
                unknown_33 = 86;
                unknown_34 = 87;
                cutoff_type = 80;
                soft_start = 81;
                trash2 = 82;
                unknown_46 = 83;
                stock_brakes_enabled = 84;
                trash1 = 85;
                unknown_50 = 86;
                shift_freq = 87;
                unknown_51 = 88;
                unknown_52 = 89;
                unknown_53 = 90;
                unknown_54 = 91;
                unknown_55 = 93;
                unknown_58 = 94;
                unknown_59 = 95;
                v_cutoff = 92;
                
            }

            else if (noOfBootLoaderFFsAndVersionNo > 266 && noOfBootLoaderFFsAndVersionNo < 280)
            {
                flash_init_val = 0;
                bec_voltage = 1;
                brake_throttle_shift = 3;
                brake_type = 4;
                active_brake = 5;
                brake_minimum = 6;
                throttle_minimum = 7;
                reverse_throttle_shift = 8;
                mid_count_hi = 9;
                mid_count_lo = 10;
                direction = 11;
                timing_mix = 12;
                throttle_frequency = 13;
                motor_type = 14; //new
                drag_brake = 15; //new
                punch_control = 16; //new
                fore_throttle_profile = 17;//new
                rev_throttle_profile = 18; //new
                min_count_hi = 19;
                min_count_lo = 20;
                max_count_hi = 21;
                max_count_lo = 22;
                center_pad = 23; //new
                anti_drag_max = 24; //new
                custom_v_cutoff = 25; //new
                one_cell_mode = 26;
                timing_profile = 27;
                sensor_run_only_custom_1 = 28;
                sensor_boost_timing_custom_1 = 29;
                sensor_boost_engage_hi_custom_1 = 30;
                sensor_boost_engage_lo_custom_1 = 31;
                sensor_boost_range_custom_1 = 32;
                turbo_boost_custom_1 = 33;
                turbo_delay_custom_1 = 34;
                turbo_boost_ramp_custom_1 = 35;                
                shift_advance_custom_1 = 36;            
                sensor_run_only_custom_2 = 37;
                sensor_boost_timing_custom_2 = 38;
                sensor_boost_engage_hi_custom_2 = 39;
                sensor_boost_engage_lo_custom_2 = 40;
                sensor_boost_range_custom_2 = 41;                
                turbo_boost_custom_2 = 42;
                turbo_delay_custom_2 = 43;
                turbo_boost_ramp_custom_2 = 44;                
                shift_advance_custom_2 = 45;            
                stock_brake_pulse = 46;
                log_samp_freq = 47;
                log_samp_enable_hi = 48;
                log_samp_enable_lo = 49;
                fan_on_temp_flash = 50;
                brake_frequency = 51;
                start_frequency = 52;
                reverse_delay = 53;                
                cell_count = 2;
                per_cell_voltage = 54;
                lanravan_reserve = 55;
                max_power_increment_hi_byte = 56;
                max_power_increment_lo_byte = 57;
                data_reset_by_brake = 58;
                variable_brake = 59;
                active_drag = 60;
                // unknown_61 leaves 61, which has no name in this layout, and takes 97, the same
                // position as radio_22 and unknown_11.
                unknown_61 = 97;
                unknown_62 = 62;
                unknown_63 = 63;
                unknown_47 = 87;
                unknown_35 = 80;
                unknown_36 = 81;
                unknown_38 = 86;
                unknown_12 = 88;
                shift_advance = 89; 
                unknown_7 = 90; 
                unknown_9 = 91;
                unknown_10 = 92; 
                unknown_13 = 93;
                radio_19 = 94; //new
                radio_20 = 95; //new
                radio_21 = 96; //new
                radio_22 = 97; //new
                throttle_reduce_voltage = 98; //new
                ten_v_boost = 87; //new
                pulse_skip_voltage = 80; //new
                pulse_skip_count = 81; //new
                sensored_only = 86; //new
                boost = 87; //new
                turboboost = 88;
                turbodelay = 89;
                turbo_ramp = 90;
                turbo_decay = 91;
                boost_engage_hi = 92;
                boost_engage_lo = 93;
                boost_range = 94;
                unknown_39 = 95;
                unknown_31 = 96;
                unknown_11 = 97;
                unknown_32 = 98;
                unknown_33 = 86;
                unknown_34 = 87;
                cutoff_type = 80;
                soft_start = 81;
                trash2 = 82;
                unknown_46 = 83;
                stock_brakes_enabled = 84;
                trash1 = 85;
                unknown_50 = 86;
                shift_freq = 87;
                unknown_51 = 88;
                unknown_52 = 89;
                unknown_53 = 90;
                unknown_54 = 91;
                unknown_55 = 93;
                unknown_58 = 94;
                unknown_59 = 95;
                unknown_60 = 96;
                v_cutoff = 92;
            }
            else
            {
                // Positions 0 to 60 and the high positions follow the 267 to 279 layout unchanged;
                // launch_power at 61 is the only addition.
                flash_init_val = 0;
                bec_voltage = 1;
                brake_throttle_shift = 3;
                brake_type = 4;
                active_brake = 5;
                brake_minimum = 6;
                throttle_minimum = 7;
                reverse_throttle_shift = 8;
                mid_count_hi = 9;
                mid_count_lo = 10;
                direction = 11;
                timing_mix = 12;
                throttle_frequency = 13;
                motor_type = 14; //new
                drag_brake = 15; //new
                punch_control = 16; //new
                fore_throttle_profile = 17;//new
                rev_throttle_profile = 18; //new
                min_count_hi = 19;
                min_count_lo = 20;
                max_count_hi = 21;
                max_count_lo = 22;
                center_pad = 23; //new
                anti_drag_max = 24; //new
                custom_v_cutoff = 25; //new
                one_cell_mode = 26;
                timing_profile = 27;
                sensor_run_only_custom_1 = 28;
                sensor_boost_timing_custom_1 = 29;
                sensor_boost_engage_hi_custom_1 = 30;
                sensor_boost_engage_lo_custom_1 = 31;
                sensor_boost_range_custom_1 = 32;
                turbo_boost_custom_1 = 33;
                turbo_delay_custom_1 = 34;
                turbo_boost_ramp_custom_1 = 35;
                shift_advance_custom_1 = 36;
                sensor_run_only_custom_2 = 37;
                sensor_boost_timing_custom_2 = 38;
                sensor_boost_engage_hi_custom_2 = 39;
                sensor_boost_engage_lo_custom_2 = 40;
                sensor_boost_range_custom_2 = 41;
                turbo_boost_custom_2 = 42;
                turbo_delay_custom_2 = 43;
                turbo_boost_ramp_custom_2 = 44;
                shift_advance_custom_2 = 45;
                stock_brake_pulse = 46;
                log_samp_freq = 47;
                log_samp_enable_hi = 48;
                log_samp_enable_lo = 49;
                fan_on_temp_flash = 50;
                brake_frequency = 51;
                start_frequency = 52;
                reverse_delay = 53;
                cell_count = 2;
                per_cell_voltage = 54;
                lanravan_reserve = 55;
                max_power_increment_hi_byte = 56;
                max_power_increment_lo_byte = 57;
                data_reset_by_brake = 58;
                variable_brake = 59;
                active_drag = 60;
                // launch_power fills 61, which had no name in the 267 to 279 layout.
                launch_power = 61;
                unknown_62 = 62;
                unknown_63 = 63;
                unknown_47 = 87;
                unknown_35 = 80;
                unknown_36 = 81;
                unknown_38 = 86;
                unknown_12 = 88;
                shift_advance = 89;
                unknown_7 = 90;
                unknown_9 = 91;
                unknown_10 = 92;
                unknown_13 = 93;
                radio_19 = 94;
                radio_20 = 95;
                radio_21 = 96;
                radio_22 = 97;
                throttle_reduce_voltage = 98;
                ten_v_boost = 87;
                pulse_skip_voltage = 80;
                pulse_skip_count = 81;
                sensored_only = 86;
                boost = 87;
                turboboost = 88;
                turbodelay = 89;
                turbo_ramp = 90;
                turbo_decay = 91;
                boost_engage_hi = 92;
                boost_engage_lo = 93;
                boost_range = 94;
                unknown_39 = 95;
                unknown_31 = 96;
                unknown_11 = 97;
                unknown_32 = 98;
                unknown_33 = 86;
                unknown_34 = 87;
                cutoff_type = 80;
                soft_start = 81;
                trash2 = 82;
                unknown_46 = 83;
                stock_brakes_enabled = 84;
                trash1 = 85;
                unknown_50 = 86;
                shift_freq = 87;
                unknown_51 = 88;
                unknown_52 = 89;
                unknown_53 = 90;
                unknown_54 = 91;
                unknown_55 = 93;
                unknown_58 = 94;
                unknown_59 = 95;
                unknown_60 = 96;
                // unknown_61 is given 97 near the end of the list rather than next to unknown_62,
                // the same position it has in the 267 to 279 layout.
                unknown_61 = 97;
                // As in the three layouts before it, v_cutoff is set last, to 92, and position 2
                // stays with cell_count.
                v_cutoff = 92;
            }
        }
    }
}
