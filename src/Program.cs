/*
 * Turns on visual styles, then runs FormHW as the main window until it closes.
 */
using System;
using System.Windows.Forms;

namespace SelnoMex
{
	public static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.Run(new FormHW());
		}
	}
}
