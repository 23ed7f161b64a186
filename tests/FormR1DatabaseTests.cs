/*
 * Tests what FormR1 does with the lanravan3.esc database, opened through FormHW over
 * SimulatedController. AnswerBoxes starts a polling thread that clicks each message box and
 * records its text in seen, and a later Seen call asserts on that text. The answerer counter lets
 * only the newest poller act, and the TearDown raises it so no poller carries into the next test.
 * The tests cover the version list, flashing, factory defaults, a controller that stops answering
 * mid-update, a missing database and the gate that handles too old, too new and alpha versions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CustomMessageBox;
using CustomUIControls;
using NUnit.Framework;
using SelnoMex.HIDDevice;
using static SelnoMex.Tests.UI;

namespace SelnoMex.Tests
{
	/// <summary>
	/// FormR1's database jobs as the program opens it from FormHW, over lanravan3.esc and the
	/// controller stand-in: the version check on load, the newer-version notice, the version list,
	/// the firmware update, the factory defaults and the version gate.
	/// </summary>
	[TestFixture, Apartment(ApartmentState.STA)]
	public class FormR1DatabaseTests
	{
		/// <summary>
		/// Counts which poller is current. Each AnswerBoxes and each TearDown raises it. The
		/// volatile keyword lets a poller thread see the raise.
		/// </summary>
		private volatile int answerer;
		/// <summary>
		/// Filled on the UI thread and read from the test thread, so each access takes the lock.
		/// </summary>
		private readonly List<string> seen = new List<string>();

		[TearDown]
		public void Close()
		{
			answerer++;
			CloseAll();
		}

		/// <summary>
		/// Answers every message box as it opens, on whichever thread shows it (the update's stage
		/// notices come from background threads while the UI thread waits): Cancel where the text
		/// holds cancelOn, OK elsewhere. Unplugs the controller when a text holds unplugOn.
		/// </summary>
		private void AnswerBoxes(string cancelOn = null, string unplugOn = null)
		{
			// Captures this poller's number. It keeps working only while that number is still the
			// current one.
			int mine = ++answerer;
			lock (seen) seen.Clear();
			// Holds the boxes already queued, so a box that is still visible on the next 50 ms
			// poll isn't clicked twice.
			var answered = new HashSet<Form>();
			new Thread(() =>
			{
				for (; mine == answerer; Thread.Sleep(50))
				{
					Form[] open;
					// OpenForms can change while another thread lists it. That throws
					// InvalidOperationException, and the poller retries after the next sleep.
					try { open = Application.OpenForms.Cast<Form>().ToArray(); }
					catch (InvalidOperationException) { continue; }
					foreach (Form box in open.Where(f => f is MyMessageBox && f.IsHandleCreated && f.Visible && answered.Add(f)))
						box.BeginInvoke((Action)delegate
						{
							// Checked again on that thread, because a newer AnswerBoxes or the
							// TearDown may have run between queueing and running.
							if (mine != answerer)
								return;
							string text = All(box).OfType<Label>().First().Text;
							lock (seen) seen.Add(text);
							// The controller is unplugged before the box is clicked, so the step
							// that follows the notice already finds no controller.
							if (unplugOn != null && text.Contains(unplugOn))
								SimulatedController.Answering = false;
							Click(box, cancelOn != null && text.Contains(cancelOn) ? "Cancel" : "OK");
						});
				}
			}) { IsBackground = true }.Start();
		}

		private bool Seen(string part)
		{
			lock (seen) return seen.Any(t => t.Contains(part));
		}

		/// <summary>Starts the program like UI.Start, for the gate's paths where FormR1 may close while loading.</summary>
		private static FormHW Open(string identity)
		{
			SimulatedController.Answering = true;
			// Each start gets its own new folder.
			SimulatedController.Plug(identity, CommDeviceTests.NewFolder());
			return new FormHW();
		}

		private static string[] Versions(FormR1 form)
		{
			ListBox list = Find<ListBox>(form, "listBox1");
			// GetItemText gives the text the list shows, not the bound objects.
			return list.Items.Cast<object>().Select(list.GetItemText).ToArray();
		}

		[Test]
		public void NewerVersionNoticeWidensTheWindow()
		{
			AnswerBoxes();
			FormR1 form = Start<FormR1>("R2TM276");
			TaskbarNotifier notifier = Application.OpenForms.OfType<TaskbarNotifier>().Single();
			Assert.IsTrue(notifier.Visible);
			int width = form.Width;

			var centre = new System.Drawing.Point(notifier.ContentRectangle.Left + 5, notifier.ContentRectangle.Top + 5);
			// Calls the protected OnMouseUp directly, as a click in the notifier's content would.
			typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance)
				.Invoke(notifier, new object[] { new MouseEventArgs(MouseButtons.Left, 1, centre.X, centre.Y, 0) });
			// Opening the version list widens the window by 80 and disables View All Versions.
			Assert.AreEqual(width + 80, form.Width);
			Assert.IsFalse(Find<Button>(form, "buttonViewAllVersions").Enabled);
			// The list is newest first.
			CollectionAssert.AreEqual(new[] { "278", "276", "274", "272" }, Versions(form));
		}

		[Test]
		public void ViewAllVersionsListsTheTypesVersions()
		{
			AnswerBoxes();
			FormR1 form = Start<FormR1>("R2TM278");
			Assert.IsEmpty(Application.OpenForms.OfType<TaskbarNotifier>(), "278 is the newest");
			Assert.AreEqual("Current", Find<TextBox>(form, "textBoxUploadData").Text);
			int width = form.Width;

			Click(form, "Advanced");
			Assert.AreEqual(width + 80, form.Width);
			CollectionAssert.AreEqual(new[] { "278", "276", "274", "272" }, Versions(form));
			// Index 2 is 274, so every field shows R2TM274's row.
			Find<ListBox>(form, "listBox1").SelectedIndex = 2;
			Assert.AreEqual("R2TM V274", Find<TextBox>(form, "textBoxUploadData").Text);
			Assert.AreEqual("V274", Find<TextBox>(form, "textBoxVersionType").Text);
			Assert.AreEqual("5", Find<TextBox>(form, "textBoxDefaultKey").Text);
			StringAssert.Contains("5232544D323734", Find<TextBox>(form, "textBoxData3").Text, "R2TM274's main image");
		}

		[Test]
		public void UpdateFlashesTheSelectedVersionAndWritesItsDefaults()
		{
			AnswerBoxes();
			FormR1 form = Start<FormR1>("R2TM272");
			Click(form, "Advanced");
			Find<ListBox>(form, "listBox1").SelectedIndex = 2;
			Click(form, "Update ESC");

			// Each stage notice was answered by the poller while Click waited.
			Assert.IsTrue(Seen("FINAL STAGE") && Seen("Software Update Complete!") && Seen("Settings Saved"));
			Assert.AreEqual("R2TM274", SimulatedController.Instance.Identity);
			Assert.AreEqual("274", Find<TextBox>(form, "textBoxCurrentVersion").Text);
			// The factory drag brake is 20 on the trackbar, and the controller's byte 15 holds 51
			// (20 × 2.55).
			Assert.AreEqual(20, Find<TrackBar>(form, "trackBarDragBrake").Value, "V274's factory drag brake");
			Assert.AreEqual(51, SimulatedController.Instance.Settings[15], "written to the controller");
			Assert.IsTrue(form.Visible);
		}

		[Test]
		public void UpdateFailsWhenTheControllerStopsAnswering()
		{
			// The controller stops answering when the stage 4 notice is shown.
			AnswerBoxes(unplugOn: "STAGE 4");
			FormR1 form = Start<FormR1>("R2TM276");
			Click(form, "Advanced");
			Click(form, "Update ESC");

			Assert.IsTrue(Seen("Update FAILED"));
			Assert.IsFalse(form.Visible);
			SimulatedController.Answering = true;
			// The failed update leaves the controller on its old identity.
			Assert.AreEqual("R2TM276", SimulatedController.Instance.Identity);
		}

		[Test]
		public void DisplayDefaultsShowsTheVersionsFactorySettings()
		{
			AnswerBoxes();
			FormR1 form = Start<FormR1>("R2TM274");
			TrackBar dragBrake = Find<TrackBar>(form, "trackBarDragBrake");
			Assert.AreEqual(1, dragBrake.Value);

			Click(form, "Show Defaults");
			Assert.AreEqual(20, dragBrake.Value);
			Assert.AreEqual("Drag Brake: 20", Find<Label>(form, "labelDashDragBrake").Text);
			// Show Defaults changes the form only. Byte 15 keeps 1.
			Assert.AreEqual(1, SimulatedController.Instance.Settings[15], "not written before Apply");
		}

		[Test]
		public void WithoutTheDatabaseUpdatesAreDisabledAndTheControllerIsAdjusted()
		{
			string file = Path.Combine(TestContext.CurrentContext.TestDirectory, "lanravan3.esc");
			// The database is moved away for this test and put back in the finally block, so the
			// other tests still find it.
			File.Move(file, file + ".away");
			try
			{
				AnswerBoxes();
				FormR1 form = Start<FormR1>("R2TM276");
				Assert.IsTrue(Seen("ENABLED: Adjustments \n DISABLED: Updates"));
				Assert.IsFalse(Find<Button>(form, "buttonDisplayDefaults").Enabled);
				Assert.IsFalse(Find<Button>(form, "buttonViewAllVersions").Enabled);
				Assert.AreEqual(100, Find<TrackBar>(form, "trackBarBrakeStrength").Value, "read from the controller");
			}
			finally
			{
				File.Move(file + ".away", file);
			}
		}

		[Test]
		public void AFailedLoadShowsItsError()
		{
			AnswerBoxes();
			// "2x6" is not a number, so loading fails and the adjustments notice never appears.
			Start<FormR1>("R2TM2x6");
			Assert.IsTrue(Seen("Error: "));
			Assert.IsFalse(Seen("ENABLED: Adjustments"));
		}

		[Test]
		public void OlderThan208IsSavedThenUpdated()
		{
			string setup = Path.Combine(CommDeviceTests.NewFolder(), "before.car");
			AnswerBoxes();
			// The path is answered for the save dialog that comes before the forced update.
			AnswerFileDialog(setup);
			FormR1 form = Start<FormR1>("R2TM200");

			Assert.IsTrue(Seen("older software and needs to be updated"));
			Assert.AreEqual("R2TM278", SimulatedController.Instance.Identity);
			Assert.AreEqual("278", Find<TextBox>(form, "textBoxCurrentVersion").Text);

			byte[] saved = new byte[100];
			AnswerFileDialog(setup);
			new UserProfile(null, saved, "R2TM").GetUserProfileData();
			// Reads back the file saved before the update. Its first five bytes are the settings
			// of the controller at 200.
			CollectionAssert.AreEqual(new byte[] { 85, 0, 99, 128, 3 }, saved.Take(5), "the controller's settings before the update");
		}

		/// <summary>
		/// At 200 the update is cancelled and the program closes. At 296 and at 000 FormR1 opens
		/// after a notice. In every case the identity stays the same.
		/// </summary>
		[TestCase("R2TM200", "needs to be updated", false, "Update skipped")]
		[TestCase("R2TM296", null, true, "may not be")]
		[TestCase("R2TM000", null, true, "Alpha development firmware")]
		public void VersionGate(string identity, string cancelOn, bool opens, string message)
		{
			AnswerBoxes(cancelOn);
			FormHW hw = Open(identity);
			// Waits for either outcome: FormHW disposed, or FormR1 shown.
			WaitUntil(() => hw.IsDisposed || Application.OpenForms.OfType<FormR1>().Any(f => f.Visible));

			Assert.IsTrue(Seen(message));
			Assert.AreEqual(opens, !hw.IsDisposed);
			if (opens)
				Assert.AreEqual(identity.Substring(4), Find<TextBox>(Application.OpenForms.OfType<FormR1>().First(), "textBoxCurrentVersion").Text);
			Assert.AreEqual(identity, SimulatedController.Instance.Identity);
		}
	}
}
