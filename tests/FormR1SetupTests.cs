using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;
using SelnoMex.HIDDevice;
using static SelnoMex.Tests.UI;

namespace SelnoMex.Tests
{
	/// <summary>
	/// FormR1's setup profiles (*.car through UserProfile), the setup keywords of the Export Setup
	/// button, the web buttons and locked spec mode, as the program opens FormR1 from FormHW.
	/// </summary>
	[TestFixture, Apartment(ApartmentState.STA)]
	public class FormR1SetupTests
	{
		private string folder;

		[SetUp]
		public void NewFolder()
		{
			folder = CommDeviceTests.NewFolder();
		}

		[TearDown]
		public void Close()
		{
			CloseAll();
		}

		private static FormR1 Open(string identity, string tab)
		{
			FormR1 form = Start<FormR1>(identity);
			Tab(form, tab);
			return form;
		}

		/// <summary>Shows a tab page: the buttons of the others can't be clicked.</summary>
		private static void Tab(Form form, string page)
		{
			Find<TabControl>(form, "tabControlPublicFeatures").SelectedTab = Find<TabPage>(form, page);
		}

		private static void Press(Form form, string button, int times = 1)
		{
			for (int i = 0; i < times; i++)
				Find<Button>(form, button).PerformClick();
		}

		/// <summary>The text a message box or a DebugMessageBox shows.</summary>
		private static string Shown(Form box)
		{
			return string.Join("\n", All(box).Where(c => c is Label || c is TextBox).Select(c => c.Text));
		}

		/// <summary>Answers the next message box with button and keeps its text in the returned holder.</summary>
		private static StringBuilder Answer(string button = "OK")
		{
			StringBuilder shown = new StringBuilder();
			WhenOpen(f => f is CustomMessageBox.MyMessageBox || f is Dialogs.DebugMessageBox, f => { shown.Append(Shown(f)); Click(f, button); });
			return shown;
		}

		/// <summary>Types word into the Setup tab's version box and confirms it with Export Setup.</summary>
		private static void Keyword(FormR1 form, string word)
		{
			Find<TextBox>(form, "textBoxSetupVersion").Text = word;
			Click(form, "Export Setup");
		}

		private static void Load(FormR1 form, string file)
		{
			AnswerFileDialog(file);
			Click(form, "Load Setup");
		}

		[Test]
		public void SavedSetupLoadsBackFromTheButtonOrADrop()
		{
			FormR1 form = Open("R2TM276", "tabPageBrake");
			TrackBar strength = Find<TrackBar>(form, "trackBarBrakeStrength");
			TextBox driver = Find<TextBox>(form, "textBoxSetupDriver");
			Press(form, "downbutton7", 2);
			int saved = strength.Value;
			driver.Text = "Alice";
			string file = Path.Combine(folder, "mine.car");
			AnswerFileDialog(file);
			Tab(form, "tabPageSetup");
			Click(form, "Save Setup");
			StringAssert.StartsWith("HotWire setup, encoded", File.ReadAllText(file));

			Tab(form, "tabPageBrake");
			Press(form, "downbutton7", 3);
			driver.Text = "Bob";
			Tab(form, "tabPageSetup");
			Load(form, file);
			Assert.AreEqual(saved, strength.Value);
			Assert.AreEqual("Alice", driver.Text);
			Assert.IsTrue(form.Visible);

			// A file dropped on the window runs the same load.
			driver.Text = "Bob";
			DragEventArgs drag = new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { file }), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.None);
			Raise(form, "OnDragEnter", drag);
			Assert.AreEqual(DragDropEffects.Copy, drag.Effect);
			AnswerFileDialog(file);
			Raise(form, "OnDragDrop", drag);
			Assert.AreEqual("Alice", driver.Text);
		}

		/// <summary>Raises an event as the window system does, through the control's On… method.</summary>
		private static void Raise(Control control, string method, EventArgs e)
		{
			control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
		}

		[Test]
		public void OlderVersionsProfileIsConvertedOrDroppedAsTheUserChooses()
		{
			FormR1 form = Open("R2TM272", "tabPageBrake");
			Press(form, "downbutton7", 2);
			int saved = Find<TrackBar>(form, "trackBarBrakeStrength").Value;
			string file = Path.Combine(folder, "old.car");
			AnswerFileDialog(file);
			Tab(form, "tabPageSetup");
			Click(form, "Save Setup");
			CloseAll();

			form = Open("R2TM276", "tabPageSetup");
			TrackBar strength = Find<TrackBar>(form, "trackBarBrakeStrength");
			int device = strength.Value;
			Assert.AreNotEqual(saved, device);
			StringBuilder asked = Answer("OK");
			Load(form, file);
			StringAssert.Contains("created using version \n16, attempt to convert", asked.ToString());
			Assert.AreEqual(saved, strength.Value);
			Assert.AreEqual("V272", Find<TextBox>(form, "textBoxSetupVersion").Text);

			Answer("Cancel");
			Load(form, file);
			Assert.AreEqual(device, strength.Value);
		}

		[Test]
		public void ProfileOfAnotherTypeIsRefused()
		{
			FormR1 form = Open("R2TM276", "tabPageBrake");
			TrackBar strength = Find<TrackBar>(form, "trackBarBrakeStrength");
			int device = strength.Value;
			Press(form, "downbutton7", 2);
			Tab(form, "tabPageSetup");
			// "decrypt" saves the profile unencoded, so its device type can be changed here.
			string file = Path.Combine(folder, "plain.car");
			AnswerFileDialog(file);
			Keyword(form, "decrypt");
			string plain = File.ReadAllText(file);
			StringAssert.StartsWith("HotWire setup\n", plain);
			File.WriteAllText(file, plain.Replace("~R2TM", "~BX1T"));

			StringBuilder refused = Answer();
			Load(form, file);
			Assert.AreEqual("Unable to load custom setup values", refused.ToString());
			Assert.AreEqual(device, strength.Value);
		}

		[Test]
		public void KeywordsShowOrDoWhatTheCodeSays()
		{
			FormR1 form = Open("R2TM276", "tabPageSetup");
			SimulatedController esc = SimulatedController.Instance;

			StringBuilder notes = Answer();
			Keyword(form, "notes");
			StringAssert.StartsWith("V15.11.0 276", notes.ToString().Trim());

			StringBuilder serial = Answer();
			Keyword(form, "serial");
			Assert.AreEqual("Serial Number: " + esc.SerialNumber, serial.ToString());

			StringBuilder settings = Answer();
			Keyword(form, "settings");
			Assert.AreEqual(string.Concat(esc.Settings.Select((b, i) => "Location[" + i + "] = " + b + "\r\n")), settings.ToString());

			// The controller restarts into the identity its flash carries.
			Encoding.ASCII.GetBytes("R2TM278").CopyTo(esc.Flash, SimulatedController.IdentityAddress);
			Keyword(form, "reset");
			Assert.AreEqual("R2TM278", esc.Identity);

			// Any other text exports the setup into the user's documents folder.
			string name = "selnomex-test-" + Guid.NewGuid().ToString("N") + ".car";
			string exported = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), name);
			try
			{
				StringBuilder notice = Answer();
				AnswerFileDialog(name);
				Keyword(form, "race day");
				StringAssert.Contains("exported to your \n 'My Documents' folder", notice.ToString());
				Assert.IsTrue(File.Exists(exported));
			}
			finally
			{
				File.Delete(exported);
			}
		}

		[Test]
		public void WebButtonsHandTheirAddressToXdgOpen()
		{
			// A stand-in xdg-open that notes its argument and fails as the real one does with no browser.
			string log = Path.Combine(folder, "opened");
			File.WriteAllText(Path.Combine(folder, "xdg-open"), "#!/bin/sh\necho \"$1\" >> '" + log + "'\nexit 3\n");
			System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(folder, "xdg-open")).WaitForExit();
			string path = Environment.GetEnvironmentVariable("PATH");
			Environment.SetEnvironmentVariable("PATH", folder + ":" + path);
			try
			{
				FormR1 form = Open("R2TM276", "tabPageSetup");
				Click(form, "Online Setups");
				WaitUntil(() => File.Exists(log));
				Click(form, "Online Help");
				WaitUntil(() => File.ReadAllLines(log).Length == 2);
				CollectionAssert.AreEqual(new[] { "http://www.esc-vendor.example/hotwire/escsetups/index.html", "http://www.esc-vendor.example/hotwire.html" }, File.ReadAllLines(log));
				Assert.IsTrue(form.Visible);
			}
			finally
			{
				Environment.SetEnvironmentVariable("PATH", path);
			}
		}

		[Test]
		public void LockedSpecModeForcesProfileOneAndHidesTheTimingGroups()
		{
			FormR1 form = Open("R2TM276", "tabPageTiming");
			TrackBar profile = Find<TrackBar>(form, "trackBarTimingProfile");
			CheckBox spec = Find<CheckBox>(form, "checkBoxSpecMode");
			// Moved to C2 as a drag or the arrow keys do: the trackbar's Scroll follows the new value.
			profile.Value = profile.Maximum;
			Raise(profile, "OnScroll", EventArgs.Empty);
			Assert.AreEqual("C2", Find<Label>(form, "labelTimingProfileLED").Text);
			Assert.IsTrue(Find<GroupBox>(form, "groupBoxTurbo").Visible);

			spec.Checked = true;
			Assert.AreEqual(1, profile.Value);
			Assert.IsFalse(profile.Enabled);
			Assert.IsFalse(Find<GroupBox>(form, "groupBoxTurbo").Visible);
			Assert.AreEqual("Locked Spec Mode: On", Find<Label>(form, "labelDashSpecMode").Text);

			spec.Checked = false;
			Assert.IsTrue(profile.Enabled);
			Assert.AreEqual("Spec Stock Mode: On", Find<Label>(form, "labelDashSpecMode").Text);
		}
	}
}
