/*
 * Tests FormR1 as the program reaches it. A SimulatedController is plugged, FormHW is created, and
 * the UI thread is pumped until FormHW has found the controller and shown a visible FormR1. The
 * tests then act through the form's controls, through reflection on its private fields and
 * methods, and through timers that answer MyMessageBox dialogs from inside their modal loops. They
 * check the dash labels and the controller's Settings and Throttle bytes.
 * SimulatedController.Instance and Answering are static, so TearDown must close every window
 * before the next test plugs a new controller.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CustomMessageBox;
using NUnit.Framework;
using SelnoMex.CurveLib;
using SelnoMex.HIDDevice;
using static SelnoMex.Tests.UI;

namespace SelnoMex.Tests
{
	/// <summary>FormR1 as the program opens it from FormHW, over the controller stand-in.</summary>
	[TestFixture, Apartment(ApartmentState.STA)]
	public class FormR1Tests
	{
		/// <summary>
		/// Runs after each test, passed or failed, so no FormR1 or connection watch carries over
		/// into the next test.
		/// </summary>
		[TearDown]
		public void Close()
		{
			CloseAll();
		}

		/// <summary>Starts the program over a controller whose memory is kept in folder, set up first by memory.</summary>
		private static FormR1 Open(string identity, string folder, Action<SimulatedController> memory = null)
		{
			// Answering is static, and a disconnect test leaves it false, so it is reset before
			// FormHW starts looking.
			SimulatedController.Answering = true;
			SimulatedController controller = SimulatedController.Plug(identity, folder);
			// memory edits the controller's bytes before FormHW exists, so FormR1 reads the edited
			// image when it opens.
			if (memory != null)
				memory(controller);
			new FormHW();
			FormR1 form = null;
			// The lambda stores the match in form as it checks. Only a visible FormR1 counts, and
			// WaitUntil fails the test after 30 seconds.
			WaitUntil(() => (form = Application.OpenForms.OfType<FormR1>().FirstOrDefault(f => f.Visible)) != null);
			return form;
		}

		private static T Member<T>(object form, string name)
		{
			// GetField returns null for an unknown name, so a misspelt name fails with a
			// NullReferenceException rather than an assert. The cast throws if the field holds
			// another type.
			return (T)typeof(FormR1).GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic).GetValue(form);
		}

		private static string Shown(Form form, string label)
		{
			return Find<Label>(form, label).Text;
		}

		/// <summary>Clicks a step button on its own tab page, as only a shown button can be clicked.</summary>
		private static void Step(FormR1 form, string button)
		{
			Button b = Find<Button>(form, button);
			// Walks up the parents to the enclosing TabPage. A button outside any tab page runs
			// page to null and throws.
			Control page = b;
			while (!(page is TabPage))
				page = page.Parent;
			// Selecting the page makes the button visible, and PerformClick does nothing on a
			// button that cannot be selected.
			Find<TabControl>(form, "tabControlPublicFeatures").SelectedTab = (TabPage)page;
			b.PerformClick();
		}

		/// <summary>Moves a slider as a user drags it: the value, then its Scroll event.</summary>
		private static void Slide(FormR1 form, string slider, int value)
		{
			TrackBar bar = Find<TrackBar>(form, slider);
			// The Value setter raises only ValueChanged, so the protected OnScroll is invoked to
			// run the form's Scroll handlers.
			bar.Value = value;
			typeof(TrackBar).GetMethod("OnScroll", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(bar, new object[] { EventArgs.Empty });
		}

		/// <summary>Answers the next MyMessageBox with the button named, keeping its text.</summary>
		private static Func<string> Answer(string button)
		{
			string text = null;
			// The first Label is read as the message text before the click closes the box. The
			// returned function gives null until then, so call it only after the action that shows
			// the box.
			WhenOpen(f => f is MyMessageBox, f => { text = All(f).OfType<Label>().First().Text; Click(f, button); });
			return () => text;
		}

		[Test]
		public void OpensFromFormHWFilledAndClosingItEndsTheProgram()
		{
			FormR1 form = Start<FormR1>("R2TM276");
			FormHW main = Application.OpenForms.OfType<FormHW>().Single();
			Assert.IsFalse(main.Visible, "FormHW hides itself");
			Assert.AreEqual("RS Gen 2", form.Text);
			Assert.AreEqual("276", Find<TextBox>(form, "textBoxCurrentVersion").Text);
			Assert.AreEqual(SimulatedController.Instance.SerialNumber, Find<TextBox>(form, "textBoxSerialNumber").Text);
			// The controller's new settings image: byte 23 neutral 85, byte 15 drag brake 1, byte 11 direction 0.
			Assert.AreEqual("Neutral Width: 25", Shown(form, "labelDashNeutralWidth"));
			Assert.AreEqual("Drag Brake: Off", Shown(form, "labelDashDragBrake"));
			Assert.AreEqual("Motor Direction: Normal", Shown(form, "labelDashMotorDirection"));
			Assert.AreEqual("Brushless Forward/Brake With Reverse Delay", Shown(form, "labelDashMotorType"));
			Assert.AreEqual(1, Find<TabPage>(form, "tabPageTP").Controls.OfType<SettingComponent>().Count(), "throttle page");

			// The worker is kept in a local so its state can still be watched once the form is
			// gone.
			BackgroundWorker watch = Member<BackgroundWorker>(form, "backgroundWorkerPinger");
			form.Close();
			Assert.IsTrue(main.IsDisposed, "closing the settings window closes FormHW, which ends the program");
			// The connection watch ends with the window, quietly: a notice's message loop would
			// take the program's quit message and keep it running.
			bool noticed = false;
			// This timer only ticks while WaitUntil pumps messages. It closes any notice that
			// opens, so the wait cannot stall behind it, and it records that a notice appeared.
			using (var look = new System.Windows.Forms.Timer { Interval = 50 })
			{
				look.Tick += delegate
				{
					foreach (MyMessageBox box in Application.OpenForms.OfType<MyMessageBox>().ToList())
					{
						noticed = true;
						box.Close();
					}
				};
				look.Start();
				WaitUntil(() => !watch.IsBusy);
			}
			Assert.IsFalse(noticed);
		}

		[Test]
		public void SlidersStepButtonsMenusAndInputsChangeTheShownValues()
		{
			FormR1 form = Start<FormR1>("R2TM276");
			Slide(form, "trackBarNeutralWidth", 50);
			Assert.AreEqual("Neutral Width: 50", Shown(form, "labelDashNeutralWidth"));
			// One step up from the opening drag brake of 1, which is shown as Off, gives 2.
			Step(form, "upbutton0");
			Assert.AreEqual("Drag Brake: 2", Shown(form, "labelDashDragBrake"));
			Member<ToolStripMenuItem>(form, "toolStripMenuItemBSMin").PerformClick();
			Assert.AreEqual("Brake Strength: Off", Shown(form, "labelDashBrakeStrength"));
			// Setting SelectedItem raises the combo box's selection event, which sets and shows
			// the drag brake.
			Member<ToolStripComboBox>(form, "toolStripDragBrakeComboBox").SelectedItem = "LED 6&7";
			Assert.AreEqual("Drag Brake: 92", Shown(form, "labelDashDragBrake"));
			Find<CheckBox>(form, "checkBoxMotorReverse").Checked = true;
			Assert.AreEqual("Motor Direction: Reverse", Shown(form, "labelDashMotorDirection"));

			// The turbo delay input takes effect on a custom timing profile.
			Slide(form, "trackBarTimingProfile", Find<TrackBar>(form, "trackBarTimingProfile").Maximum - 1);
			Assert.AreEqual("C1", Shown(form, "labelTimingProfileLED"));
			NumericUpDown delay = Find<NumericUpDown>(form, "numericUpDown3");
			// UpButton raises ValueChanged like a click on the arrow, and the dash label must
			// follow the new value.
			delay.UpButton();
			Assert.AreEqual(delay.Value.ToString(), Shown(form, "labelDashTurboDelay"));
		}

		[Test]
		public void TypedRpmAndFrequencyOutOfRangeAreRefused()
		{
			FormR1 form = Start<FormR1>("R2TM276");
			Slide(form, "trackBarTimingProfile", Find<TrackBar>(form, "trackBarTimingProfile").Maximum);
			Find<TabControl>(form, "tabControlPublicFeatures").SelectedTab = Find<TabPage>(form, "tabPageTiming");
			TextBox endRpm = Find<TextBox>(form, "textBoxEndRPM");
			Button calc = Find<Button>(form, "buttonCalcRPM");

			endRpm.Text = "500";
			// WhenOpen is armed before the click. The click shows a modal box, and only the timer,
			// running in that box's message loop, can answer it.
			Func<string> refused = Answer("OK");
			calc.PerformClick();
			// 500 lies below the accepted range of 800 to 99999, so the calculation is refused.
			Assert.AreEqual("Invalid value for End RPM. \nEnter a number from 800 to 99999", refused());

			endRpm.Text = "3000";
			Func<string> accepted = Answer("OK");
			calc.PerformClick();
			StringAssert.StartsWith("Your Timing Boost End RPM is 3000.", accepted());
			ListBox startRpm = Find<ListBox>(form, "listBoxStartRPM");
			// Changing the selection moves the start RPM label to the chosen item, while the end
			// RPM keeps the accepted 3000.
			startRpm.SelectedIndex = 2;
			Assert.AreEqual("3000", Shown(form, "labelDashEndRPM"));
			Assert.AreEqual(startRpm.SelectedItem, Shown(form, "labelDashStartRPM"));

			// The brake frequency box is checked when it is left; the program keeps it hidden.
			Find<TextBox>(form, "brakeFrequencyTextBox").Text = "99";
			refused = Answer("OK");
			// The Leave handler is invoked directly with a null sender, since a hidden box never
			// gets focus to lose. 99 is below 750.
			typeof(FormR1).GetMethod("brakeFrequencyTextBox_Leave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
			Assert.AreEqual("Invalid value for Brake Frequency. \nEnter a number from 750 to 12000", refused());
		}

		[Test]
		public void ApplyAsksThenWritesAndTheValuesComeBackAlsoAfterARestart()
		{
			string folder = CommDeviceTests.NewFolder();
			// Both sessions share folder, so the controller's memory survives the restart below.
			FormR1 form = Open("R2TM276", folder);
			SimulatedController controller = SimulatedController.Instance;
			Member<ToolStripMenuItem>(form, "toolStripMenuItemDragBrakeMax").PerformClick();
			Find<RadioButton>(form, "radioButtonBEC8V").Checked = true;

			// Cancel on the confirmation: Settings[15] keeps the opening 1 even though the drag
			// brake shows 100.
			Answer("Cancel");
			Click(form, "Apply Settings");
			Assert.AreEqual(1, controller.Settings[15], "cancelled: nothing written");

			// The confirmation's answer arms a second Answer before clicking OK, so the notice
			// that follows the write is answered too.
			WhenOpen(f => f is MyMessageBox, f => { Answer("OK"); Click(f, "OK"); });
			Click(form, "Apply Settings");
			Assert.AreEqual(0x55, controller.Settings[0], "safety tag");
			Assert.AreEqual(255, controller.Settings[15], "drag brake 100");
			Assert.AreEqual(1, controller.Settings[1], "BEC 7.4 V");
			// The profile in use goes to the throttle memory's first block; no custom data follows.
			Assert.IsTrue(controller.Throttle.Skip(64).Take(128).All(b => b == 0));
			Assert.IsTrue(controller.Throttle.Skip(192).All(b => b == 0xFF), "erased before writing");

			// Current Settings rereads the controller, so the unapplied minimum is dropped and the
			// written 100 returns.
			Member<ToolStripMenuItem>(form, "toolStripMenuItemDragBrakeMin").PerformClick();
			Click(form, "Current Settings");
			Assert.AreEqual("Drag Brake: 100", Shown(form, "labelDashDragBrake"));

			// Closing everything and plugging the same folder again starts the program over the
			// stored memory.
			CloseAll();
			form = Open("R2TM276", folder);
			Assert.AreEqual("Drag Brake: 100", Shown(form, "labelDashDragBrake"));
			Assert.IsTrue(Find<RadioButton>(form, "radioButtonBEC8V").Checked);
		}

		[Test]
		public void ConnectionWatchClosesTheWindowAndFormHWFindsTheControllerAgain()
		{
			FormR1 form = Start<FormR1>("R2TM276");
			FormHW main = Application.OpenForms.OfType<FormHW>().Single();
			Func<string> notice = Answer("OK");
			// With the controller silent, the connection watch shows the disconnect notice, which
			// the timer armed above answers, and closes FormR1.
			SimulatedController.Answering = false;
			WaitUntil(() => form.IsDisposed);
			Assert.AreEqual("ESC Disconnected! \n \n Closing...", notice());
			Assert.IsTrue(main.Visible);
			Assert.AreEqual("Looking for the HotWire...", Find<Label>(main, "labelStatus").Text);

			// Once the controller answers again, FormHW's search finds it, opens a new FormR1 and
			// hides itself.
			SimulatedController.Answering = true;
			WaitUntil(() => Application.OpenForms.OfType<FormR1>().Any(f => f.Visible));
			Assert.IsFalse(main.Visible);
		}

		/// <summary>
		/// Each layout puts its settings at its own places: byte 2 is the cell count from version
		/// 253 on and the voltage cutoff on a 214; RX8 Gen 2 types keep the throttle minimum in
		/// thirds and top it at 20; a 280 keeps launch boost in the power increment's low byte.
		/// </summary>
		[TestCase("R2TM276", 2, 3, "labelDashCellCount", "Cell Count: 3", "downButtonCellNumber", "Cell Count: 2", 2)]
		[TestCase("8STM214", 2, 0x8B, "labelDashVoltageCutoff", "Voltage Cutoff: 3S", "toolStripMenuItemVC2S", "Voltage Cutoff: 2S", 0x5C)]
		[TestCase("M4TM276", 7, 30, "labelDashThrottleMinimum", "Throttle Minimum: 10", "toolStripMenuItemThrottleMinimumMax", "Throttle Minimum: 20", 60)]
		[TestCase("R2TM280", 57, 2, "labelLEDLaunch277", "3", "upbuttonLaunch277", "4", 3)]
		public void SettingsAreConvertedFromAndToTheControllersBytesOfItsLayout(string identity, int at, int stored,
			string label, string shown, string control, string shownAfter, int written)
		{
			// The stored byte goes in before FormR1 reads the image. For M4TM276 a stored 30 shows
			// as 10, in thirds. For R2TM280 a stored 2 shows as 3.
			FormR1 form = Open(identity, CommDeviceTests.NewFolder(), c => c.Settings[at] = (byte)stored);
			Assert.AreEqual(shown, Shown(form, label));

			// Menu entries are ToolStripItems, not controls, so they are read from the form's
			// field and clicked directly. Buttons go through Step so their tab is shown.
			object adjust = Member<object>(form, control);
			if (adjust is Button)
				Step(form, control);
			else
				((ToolStripItem)adjust).PerformClick();
			Assert.AreEqual(shownAfter, Shown(form, label));
			// The private converter builds the byte image the form would send, with true as its
			// only argument. For the M4 case the Max item gives 20, written as 60. For the 280
			// case the launch step up to 4 is written back as 3.
			byte[] image = (byte[])typeof(FormR1).GetMethod("ConvertValuesToGiveToESC", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { true });
			Assert.AreEqual(written, image[at]);
		}

		[Test]
		public void OneSLipoIsShownAndTickingItWarns()
		{
			FormR1 form = Open("B1TM276", CommDeviceTests.NewFolder());
			CheckBox oneS = Find<CheckBox>(form, "checkBox1SLipo");
			// A control reports Visible as false while its tab page is not selected, so the Setup
			// tab is chosen first.
			Find<TabControl>(form, "tabControlPublicFeatures").SelectedTab = Find<TabPage>(form, "tabPageSetup");
			Assert.IsTrue(oneS.Visible);
			Func<string> warned = Answer("OK");
			// Ticking the box raises CheckedChanged, whose warning box the armed Answer closes.
			oneS.Checked = true;
			StringAssert.Contains("Voltage Cutoff has not been set", warned());
		}

		[Test]
		public void SetArrayIndexesForCurrentSoftwareVersionPicksTheLayoutOfTheVersion()
		{
			// Each row gives a version, the names of private fields, and the index each field must
			// hold after that version is set. 179 and 195 swap boost and unknown_31.
			var layouts = new[]
			{
				Tuple.Create("179", new[] { "boost", "unknown_31", "v_cutoff" }, new[] { 32, 31, 2 }),
				Tuple.Create("195", new[] { "boost", "unknown_31", "v_cutoff" }, new[] { 31, 32, 2 }),
				Tuple.Create("214", new[] { "v_cutoff", "active_brake", "stock_brakes_enabled", "drag_brake" }, new[] { 2, 46, 5, 15 }),
				Tuple.Create("230", new[] { "v_cutoff", "active_brake", "stock_brakes_enabled" }, new[] { 2, 5, 84 }),
				Tuple.Create("276", new[] { "v_cutoff", "cell_count", "active_brake", "active_drag", "throttle_minimum" }, new[] { 92, 2, 5, 60, 7 }),
				Tuple.Create("280", new[] { "launch_power", "cell_count" }, new[] { 61, 2 }),
			};
			// The form is built without FormHW or a controller, so only the index setting is
			// exercised. using disposes the form.
			using (FormR1 form = new FormR1())
			{
				MethodInfo set = typeof(FormR1).GetMethod("SetArrayIndexesForCurrentSoftwareVersion", BindingFlags.Instance | BindingFlags.NonPublic);
				foreach (var layout in layouts)
				{
					// The same form is set to each version in turn, so every listed index must
					// come from the version just set, not the one before.
					set.Invoke(form, new object[] { layout.Item1 });
					for (int i = 0; i < layout.Item2.Length; i++)
						Assert.AreEqual(layout.Item3[i], Member<int>(form, layout.Item2[i]), layout.Item1 + " " + layout.Item2[i]);
				}
			}
		}
	}
}
