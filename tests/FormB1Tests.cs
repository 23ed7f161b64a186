/*
 * Drives FormB1 over SimulatedController in the way a user would. The tests press buttons on their
 * tab pages, pick menu items, answer notices and file dialogs, and then compare the labels with
 * the 24-byte settings image the controller holds. Start opens the program on a given identity,
 * and sometimes on a given image. The TearDown, which
 * ConversionsToAndFromTheControllersBytesFollowTheVersion also calls between cases, closes every
 * form so the next start begins clean. One test turns off SimulatedController.Answering and checks
 * that FormHW takes over and then reopens FormB1.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CustomMessageBox;
using NUnit.Framework;
using SelnoMex.CurveLib;
using SelnoMex.HIDDevice;
using static SelnoMex.Tests.UI;

namespace SelnoMex.Tests
{
	/// <summary>FormB1 (B1R0, B1R2, BX1T) as the program opens it from FormHW, over the controller stand-in.</summary>
	[TestFixture, Apartment(ApartmentState.STA)]
	public class FormB1Tests
	{
		/// <summary>The 24 bytes of the controller's settings image.</summary>
		private static byte[] Image
		{
			// Only the first 24 bytes are compared. That is the part FormB1's Apply writes.
			get { return SimulatedController.Instance.Settings.Take(24).ToArray(); }
		}

		private static string Led(Form form, string label)
		{
			// Each LED label shows the converted value, such as "20" or "Off", not the raw byte.
			return Find<Label>(form, label).Text;
		}

		/// <summary>Selects the tab page the button is on, as a user would, and clicks it.</summary>
		private static void Press(Form form, string button)
		{
			Button pressed = Find<Button>(form, button);
			Control page = pressed;
			// Walks up the parents until it reaches a TabPage. A button that is not inside a tab
			// page would walk off the top and fail with null.
			while (!(page is TabPage))
				page = page.Parent;
			((TabControl)page.Parent).SelectedTab = (TabPage)page;
			pressed.PerformClick();
		}

		private static ToolStripItem MenuItem(Form form, string trackBar, string item)
		{
			// The menu items are reached through each trackbar's context menu and looked up by
			// item name.
			return Find<TrackBar>(form, trackBar).ContextMenuStrip.Items[item];
		}

		[TearDown]
		public void Close()
		{
			// Closes every open form, so a window left over from one test never answers in the
			// next.
			CloseAll();
		}

		[Test]
		public void OpensFilledWithTheControllersValues()
		{
			FormB1 form = Start<FormB1>("BX1T210");
			Assert.AreEqual("210", Find<TextBox>(form, "textBoxCurrentVersion").Text);
			Assert.AreEqual("67", Led(form, "labelNeutralWidthLED"));
			// The raw byte 51 divided by 2.55 shows as 20.
			Assert.AreEqual("20", Led(form, "labelBrakeStrengthLED"), "51 / 2.55");
			Assert.AreEqual("Off", Led(form, "labelCurrentLimitLED"), "40 and above");
			Assert.AreEqual("2S", Led(form, "labelCellCountLED"), "230 is out of range");
		}

		[Test]
		public void StepsMenusListsAndActiveDragReachTheControllerOnApplyAndReadBack()
		{
			FormB1 form = Start<FormB1>("BX1T210");
			// These steps and menu picks change the form only. The controller's bytes stay as they
			// were until Apply.
			Press(form, "upbutton1");
			Press(form, "downbutton2");
			Press(form, "upbutton4b");
			Press(form, "upbuttonThrottleMinimum");
			Press(form, "upbuttonThrottleMinimum");
			MenuItem(form, "trackBarThrottleProfile", "toolStripMenuItemTP5").PerformClick();
			((ToolStripComboBox)MenuItem(form, "trackBarDragBrake", "toolStripComboBoxDragBrake")).SelectedItem = "LED 4";
			Find<CheckBox>(form, "checkBoxActiveDrag").Checked = true;
			Assert.AreEqual("68", Led(form, "labelNeutralWidthLED"));
			Assert.AreEqual("50", Led(form, "labelDragBrakeLED"));

			using (AnswerNotices())
				Click(form, "Apply");
			// The whole image after Apply, including bytes this test didn't touch, so any extra
			// write fails here.
			CollectionAssert.AreEqual(new byte[] { 85, 2, 51, 51, 1, 44, 230, 155, 37, 5, 3, 0, 6, 148, 8, 248, 11, 93, 68, 6, 1, 172, 2, 6 }, Image);

			// This step is made after Apply and is never written. Reading back must restore 68 and
			// the profile of 5.
			Press(form, "downbutton1");
			Click(form, "Get Current Values");
			Assert.AreEqual("68", Led(form, "labelNeutralWidthLED"));
			Assert.AreEqual("5", Led(form, "labelThrottleProfileLED"));
		}

		[Test]
		public void ViewAllVersionsAndUpdateFlashTheNewestFirmwareFromTheDatabase()
		{
			FormB1 form = Start<FormB1>("BX1T212");
			// Byte 18 is set to 99 here so the check below shows that the defaults were written,
			// bringing it back to 67.
			SimulatedController.Instance.Settings[18] = 99;
			Click(form, "View All Versions");
			Assert.AreEqual("V212", Find<ComboBox>(form, "comboBoxFirmwareVersions").Text);
			using (AnswerNotices())
				Click(form, "Update");
			// Flashing is checked through the identity text in flash, not through the form.
			Assert.AreEqual("BX1T212", System.Text.Encoding.ASCII.GetString(SimulatedController.Instance.Flash, SimulatedController.IdentityAddress, 7));
			Assert.AreEqual(67, SimulatedController.Instance.Settings[18], "the default settings are written after the update");
			Assert.IsTrue(form.Visible);
			// The update enables View All Versions again; the list, bound once, is not bound twice.
			Click(form, "View All Versions");
		}

		[Test]
		public void SaveAndLoadSetupRoundTripThroughTheFileDialogs()
		{
			FormB1 form = Start<FormB1>("BX1T210");
			string file = Path.Combine(CommDeviceTests.NewFolder(), "setup.car");
			Press(form, "upbutton1");
			AnswerFileDialog(file);
			Click(form, "Save Setup");
			Assert.IsTrue(File.Exists(file));

			Press(form, "downbutton1");
			Press(form, "downbutton1");
			AnswerFileDialog(file);
			Click(form, "Load Setup");
			Assert.AreEqual("68", Led(form, "labelNeutralWidthLED"));
		}

		[Test]
		public void ThrottleProfileButtonExplainsBelow276AndOpensTheCurveWindowFrom276()
		{
			FormB1 form = Start<FormB1>("BX1T210");
			string said = null;
			// The notice's single label is kept and the box is closed with OK, so Click below
			// returns.
			WhenOpen(f => f is MyMessageBox, f => { said = f.Controls.OfType<Label>().Single().Text; Click(f, "OK"); });
			Click(form, "Throttle Profile");
			StringAssert.StartsWith("Custom Throttle Profiles are not", said);
			Assert.IsTrue(form.Visible);
			// Closes this form before the next start, because TearDown runs only once, at the end.
			Close();

			form = Start<FormB1>("BX1T276");
			Click(form, "Throttle Profile");
			// From 276 on, FormTP opens and FormB1 hides until FormTP closes.
			FormTP curves = Application.OpenForms.OfType<FormTP>().Single(f => f.Visible);
			Assert.IsFalse(form.Visible);
			curves.Close();
			Assert.IsTrue(form.Visible);
		}

		[Test]
		public void UnpluggingClosesTheWindowAndFormHWLooksAgain()
		{
			FormB1 form = Start<FormB1>("BX1T210");
			// The controller stops answering, which FormB1 treats as an unplug. FormHW becomes
			// visible and, once the controller answers again, reopens FormB1.
			SimulatedController.Answering = false;
			using (AnswerNotices())
				WaitUntil(() => form.IsDisposed);
			Assert.IsTrue(Application.OpenForms.OfType<FormHW>().Single().Visible);

			SimulatedController.Answering = true;
			WaitUntil(() => Application.OpenForms.OfType<FormB1>().Any(f => f.Visible));
		}

		/// <summary>
		/// One image read (when the window opens) and written back (Apply, keeping the calibration) by
		/// each version branch of the conversions: throttle minimum (byte 23) up to 32, 33-41, from 42
		/// on BX1T/B1R2 or raw on B1R0; brake minimum (19) from 42 on BX1T/B1R2; active drag (20) from 42;
		/// per cell voltage (21) read from 44 and written from 45 on BX1T; voltage cutoff (4, 5) from
		/// 45; reverse type (1) fixed on B1R2.
		/// </summary>
		[Test]
		public void ConversionsToAndFromTheControllersBytesFollowTheVersion()
		{
			// A single image, read at each version below. Bytes 4 and 5 hold a custom voltage
			// cutoff, and 19, 20, 21 and 23 are the bytes that each version converts differently.
			byte[] image = { 85, 3, 102, 153, 254, 48, 230, 155, 19, 4, 5, 50, 6, 148, 8, 248, 11, 93, 40, 30, 1, 161, 2, 15 };
			var cases = new[]
			{
				// identity, throttle minimum and brake minimum shown, active drag ticked, per cell volts, bytes written that differ from image
				Tuple.Create("B1R0032", "15", "30", false, 3.2m, new[] { 4, 0, 5, 0, 19, 7, 20, 252, 23, 219 }),
				Tuple.Create("B1R0033", "15", "30", false, 3.2m, new[] { 4, 0, 5, 0, 19, 7, 20, 252, 23, 45 }),
				Tuple.Create("B1R0042", "15", "30", true, 3.2m, new[] { 4, 0, 5, 0, 19, 7 }),
				Tuple.Create("B1R2042", "5", "10", true, 3.2m, new[] { 1, 1, 4, 0, 5, 0 }),
				Tuple.Create("BX1T044", "5", "10", true, 3.0m, new[] { 4, 0, 5, 0 }),
				Tuple.Create("BX1T045", "5", "10", true, 3.0m, new int[0]),
				Tuple.Create("BX1T212", "5", "10", true, 3.0m, new int[0]),
			};
			foreach (var c in cases)
			{
				// The controller starts with this image rather than its defaults.
				FormB1 form = Start<FormB1>(c.Item1, image);
				Assert.AreEqual("50", Led(form, "labelDragBrakeLED"), c.Item1);
				Assert.AreEqual("40", Led(form, "labelCurrentLimitLED"), c.Item1);
				Assert.AreEqual("Custom", Led(form, "labelVoltageCutoffLED"), c.Item1);
				Assert.AreEqual(c.Item2, Led(form, "labelThrottleMinimumLED"), c.Item1 + " throttle minimum");
				Assert.AreEqual(c.Item3, Led(form, "labelBrakeMinimumLED"), c.Item1 + " brake minimum");
				Assert.AreEqual(c.Item4, Find<CheckBox>(form, "checkBoxActiveDrag").Checked, c.Item1 + " active drag");
				Assert.AreEqual((double)c.Item5, (double)Find<NumericUpDown>(form, "numericUpDownPerCellVoltage").Value, 0.01, c.Item1 + " per cell");

				using (AnswerNotices())
					Click(form, "Apply");
				byte[] expected = (byte[])image.Clone();
				// Each case lists pairs of index and value. For B1R0032 the pairs are (4,0),
				// (5,0), (19,7), (20,252) and (23,219), so those five bytes differ from image and
				// all the others must match it.
				for (int i = 0; i < c.Item6.Length; i += 2)
					expected[c.Item6[i]] = (byte)c.Item6[i + 1];
				CollectionAssert.AreEqual(expected, Image, c.Item1);
				Close();
			}
		}
	}
}
