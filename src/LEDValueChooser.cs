/*
 * Turns a pick in a slider's right-click list into a value of that slider's step table (dbVals,
 * nwVals, clVals, ...), for the caller to put straight into the slider. Mode "oneortwo" takes the
 * 13 picks "LED 7", "LED 6&7", "LED 6", ... "LED 1" (one or two LEDs lit), mode "singlestep" the 7
 * picks "LED 7" ... "LED 1", and mode "timing" the 13 motor presets "Neutral", "2.5T" ... "21.5T".
 * The lowest pick (LED 1, Neutral) takes the table's first value and the highest (LED 7, 21.5T) its
 * last; the picks between spread evenly over the table, so a table of another length than the list
 * still maps end to end.
 */
using System;

namespace SelnoMex
{
	public class LEDValueChooser
	{
		/// <summary>
		/// The timing-advance list's motor presets (FormR1's toolStripTimingAdvanceComboBox), lowest first.
		/// </summary>
		private static readonly string[] timingPresets = { "Neutral", "2.5T", "3.5T", "4.5T", "5.5T", "6.5T",
			"7.5T", "8.5T", "9.5T", "10.5T", "13.5T", "17.5T", "21.5T" };

		private string mode;
		private int[] values;
		private string selection;

		public LEDValueChooser(string mode, int[] values, string selection)
		{
			this.mode = mode;
			this.values = values;
			this.selection = selection ?? "";
		}

		/// <summary>
		/// The table value for the pick. The tables start with the setting's minimum and end with its
		/// maximum, so the value is kept between the first and last entries (taVals holds steps past
		/// TAMAX). A pick that isn't on the list gives the first entry.
		/// </summary>
		public int GetArrayValueCorrespondingToSelection()
		{
			if (values == null || values.Length == 0)
				return 0;

			int step;
			int steps;
			if (mode == "timing")
			{
				step = Array.IndexOf(timingPresets, selection.Trim());
				steps = timingPresets.Length;
			}
			else
			{
				// "LED a" or "LED a&b" counted in half-LED steps: LED 1 is 0, LED 1&2 is 1, LED 7 is 12.
				string[] leds = selection.Replace("LED", "").Split('&');
				int a, b;
				if (!int.TryParse(leds[0].Trim(), out a))
					return values[0];
				if (leds.Length < 2 || !int.TryParse(leds[1].Trim(), out b))
					b = a;
				step = a + b - 2;
				steps = 13;
				if (mode == "singlestep")
				{
					step /= 2;
					steps = 7;
				}
			}
			if (step < 0)
				return values[0];
			step = Math.Min(step, steps - 1);

			int index = (int)Math.Round((double)step * (values.Length - 1) / (steps - 1));
			int first = values[0];
			int last = values[values.Length - 1];
			return Math.Max(Math.Min(first, last), Math.Min(Math.Max(first, last), values[index]));
		}
	}
}
