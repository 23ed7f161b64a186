/*
 * Tests the throttle-profile flow: FormR1's Curves tab, the custom editor FormTP it opens for
 * profile 6, and the FormTP demo that FormHW shows without a HotWire. Helpers restart the program
 * over a SimulatedController, move trackbars and raise mouse events through reflection, and answer
 * dialogs with timers. Results are checked against the profile byte, Settings[17], and the first
 * 192 bytes of the controller's Throttle memory. Restart reuses SimulatedController.Instance, so
 * values applied in one session are read back in the next.
 */
using System;
using System.IO;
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
	/// <summary>
	/// FormR1's throttle-profile tab, the custom-curve editor FormTP it opens, and the demo window
	/// FormHW opens without a HotWire, as the program joins them over the controller stand-in.
	/// </summary>
	[TestFixture, Apartment(ApartmentState.STA)]
	public class ThrottleProfileTests
	{
		private const int Profile = 17;   // FormR1's fore_throttle_profile byte

		[TearDown]
		public void Close()
		{
			CloseAll();
		}

		// FormHW finds the controller and opens FormR1; before runs on the controller's memory first.
		private static FormR1 StartR1(string identity, Action<SimulatedController> before = null)
		{
			// Each test gets a fresh folder, so it starts from the controller's new memory.
			SimulatedController sim = SimulatedController.Plug(identity, CommDeviceTests.NewFolder());
			if (before != null)
				before(sim);
			// Restart's CloseAll sets SimulatedController.Answering to true, so the new FormHW
			// finds a replying controller.
			return Restart();
		}

		// Closes every window and starts the program again over the same controller.
		private static FormR1 Restart()
		{
			// Old windows are cleared first, so the visible FormR1 found below is the one this
			// FormHW opens.
			CloseAll();
			new FormHW();
			FormR1 form = null;
			WaitUntil(() => (form = Application.OpenForms.OfType<FormR1>().FirstOrDefault(f => f.Visible)) != null);
			return form;
		}

		// The Curves tab chosen and its profile component.
		private static DynamicCurveSettingComponent Curves(FormR1 form)
		{
			Find<TabControl>(form, "tabControlPublicFeatures").SelectedTab = Find<TabPage>(form, "tabPageTP");
			// Single fails if a replaced page left its old component behind, and the defaults test
			// relies on that.
			return All(form).OfType<DynamicCurveSettingComponent>().Single();
		}

		private static void Call(object target, Type type, string method, EventArgs e)
		{
			// Calls the protected On* method, raising the event and its handlers as the control
			// itself would.
			type.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, new object[] { e });
		}

		private static void Slide(Control parent, int profile)
		{
			TrackBar bar = Find<TrackBar>(parent, "trackbarThrottlePro");
			bar.Value = profile;
			Call(bar, typeof(TrackBar), "OnScroll", EventArgs.Empty);
		}

		// Presses, moves and lets go of a mouse button on the graph at byte positions (0..255).
		private static void Mouse(DynamicCurveDrag graph, MouseButtons button, params int[] xy)
		{
			// Byte positions map to pixels with rounding, and y is flipped because pixel rows grow
			// downward. On a 510 by 255 graph, x 64 becomes (64*510+127)/255 = 128 and y 160
			// becomes 255-(160*255+127)/255 = 95.
			Func<int, int, MouseEventArgs> at = (x, y) => new MouseEventArgs(button, 1,
				(x * graph.Width + 127) / 255, graph.Height - (y * graph.Height + 127) / 255, 0);
			// The button goes down at the first pair, moves to each later pair and comes up at the
			// last pair, so a single pair makes a click.
			Call(graph, typeof(Control), "OnMouseDown", at(xy[0], xy[1]));
			for (int i = 2; i < xy.Length; i += 2)
				Call(graph, typeof(Control), "OnMouseMove", at(xy[i], xy[i + 1]));
			Call(graph, typeof(Control), "OnMouseUp", at(xy[xy.Length - 2], xy[xy.Length - 1]));
		}

		// "Apply Settings", answered OK; the timed notices close by themselves.
		private static void Apply(FormR1 form)
		{
			// Only the confirmation carries a Cancel button, so the timer leaves other notices
			// alone.
			WhenOpen(f => f is MyMessageBox && All(f).Any(c => c.Text == "Cancel"), f => Click(f, "OK"));
			Click(form, "Apply Settings");
		}

		private static FormTP OpenCustom(FormR1 form)
		{
			Curves(form);
			// Custom is clicked with profile 6 on the slider, and FormR1 stays hidden while the
			// editor is open.
			Slide(form, 6);
			Click(form, "Custom");
			FormTP tp = null;
			WaitUntil(() => (tp = Application.OpenForms.OfType<FormTP>().FirstOrDefault(f => f.Visible)) != null);
			Assert.IsFalse(form.Visible);
			return tp;
		}

		[Test]
		public void ProfileChosenOnTheTabIsAppliedToTheController()
		{
			FormR1 form = StartR1("R2TM276");
			DynamicCurveSettingComponent curves = Curves(form);
			Slide(form, 4);
			Apply(form);
			SimulatedController sim = SimulatedController.Instance;
			Assert.AreEqual(4, sim.Settings[Profile]);
			// Profile n's 64 bytes start at (n-1)*64 in ThrottleData, so profile 4 is block 3,
			// written to the controller's first block.
			CollectionAssert.AreEqual(curves.ThrottleData().Skip(3 * 64).Take(64), sim.Throttle.Take(64));
			Assert.Greater(sim.Throttle[16], 63 + 20, "profile 4 is steeper than the straight profile 3");
			CollectionAssert.AreEqual(new byte[128], sim.Throttle.Skip(64).Take(128), "no point data but for profile 6");
		}

		[Test]
		public void DefaultsAndCurrentSettingsRebuildThePage()
		{
			// The profile byte is set before FormR1 opens, so the page is first built at 4.
			FormR1 form = StartR1("R2TM276", sim => sim.Settings[Profile] = 4);
			DynamicCurveSettingComponent shown = Curves(form);
			Assert.AreEqual(4, shown.GetCurrentTP());
			// Show Defaults replaces the page: the old component is disposed and a new one opens
			// at profile 3. Current Settings then rebuilds it from the controller's 4.
			Click(form, "Show Defaults");
			Assert.IsTrue(shown.IsDisposed);
			Assert.AreEqual(3, (shown = Curves(form)).GetCurrentTP());
			Click(form, "Current Settings");
			Assert.IsTrue(shown.IsDisposed);
			Assert.AreEqual(4, Curves(form).GetCurrentTP());
		}

		[Test]
		public void CustomCurveIsEditedExportedImportedHandedBackAppliedAndShownAfterARestart()
		{
			FormR1 form = StartR1("R2TM276");
			FormTP tp = OpenCustom(form);
			DynamicCurveDrag graph = All(tp).OfType<DynamicCurveDrag>().Single();
			ControlPointListDrag points = graph.ControlPointsDrag;
			// Clear leaves one point. The mouse steps then add points at (64,160) and (160,120),
			// drag the second to (160,200), add (200,60) and right-click it away, leaving three.
			Click(tp, "Clear");
			Assert.AreEqual(1, points.Count);
			Mouse(graph, MouseButtons.Left, 64, 160);             // left click adds a point
			Mouse(graph, MouseButtons.Left, 160, 120);
			Mouse(graph, MouseButtons.Left, 160, 120, 160, 200);  // left hold drags it
			Mouse(graph, MouseButtons.Left, 200, 60);
			Mouse(graph, MouseButtons.Right, 200, 60);            // right click removes it
			Assert.AreEqual(3, points.Count);
			// The tolerance of 2 covers the byte-to-pixel rounding.
			Assert.AreEqual(200, points.Data[160], 2);
			Click(tp, ">>");
			Click(tp, "+");                                       // a point right of the selected one
			Assert.AreEqual(4, points.Count);
			Assert.AreEqual(2, points.SelectedPointIndex);
			string curve = points.DataStr;
			// Each fine step changes the curve, and its opposite restores it exactly.
			foreach (string[] step in new[] { new[] { "^", "v" }, new[] { ">", "<" } })
			{
				Click(tp, step[0]);                               // fine steps and back
				Assert.AreNotEqual(curve, points.DataStr);
				Click(tp, step[1]);
				Assert.AreEqual(curve, points.DataStr);
			}
			// This ^ stays in the curve. << then selects index 1, which - removes.
			Click(tp, "^");
			Click(tp, "<<");
			Assert.AreEqual(1, points.SelectedPointIndex);
			Click(tp, "-");                                       // removes the selected point
			Assert.AreEqual(3, points.Count);
			curve = points.DataStr;

			string file = Path.Combine(CommDeviceTests.NewFolder(), "mine.ctc");
			// The file answer is armed before Export, since its dialog is modal.
			AnswerFileDialog(file);
			Click(tp, "Export");
			Assert.AreEqual(curve, File.ReadAllText(file).Trim());
			Assert.IsTrue(tp.Visible);
			Click(tp, "Clear");
			Assert.AreEqual(1, points.Count);
			AnswerFileDialog(file);
			Click(tp, "Import");
			Assert.AreEqual(curve, points.DataStr);
			// The controller's first 192 bytes are every fourth sample of the curve, then the
			// points' Y and X data.
			byte[] expected = Enumerable.Range(0, 64).Select(i => points.Data[4 * i])
				.Concat(points.YData).Concat(points.XData).ToArray();

			// Done disposes the editor, shows FormR1 again and empties slot 1, which a new
			// StateManager also sees.
			Click(tp, "Done");
			WaitUntil(() => form.Visible);
			Assert.IsTrue(tp.IsDisposed);
			Assert.IsNull(new StateManager(null).GetFormReference(1));
			Apply(form);
			SimulatedController sim = SimulatedController.Instance;
			Assert.AreEqual(6, sim.Settings[Profile]);
			CollectionAssert.AreEqual(expected, sim.Throttle.Take(192));

			// After restarting over the same controller, profile 6 and the applied points are read
			// back into the slider and the editor.
			form = Restart();
			Assert.AreEqual(6, Find<TrackBar>(Curves(form), "trackbarThrottlePro").Value);
			tp = OpenCustom(form);
			Assert.AreEqual(curve, All(tp).OfType<DynamicCurveDrag>().Single().ControlPointsDrag.DataStr);
		}

		[Test]
		public void CustomCurveBelow276IsMovedWithTheMouseSavedToAndLoadedFromATtpFileAndKeptWhileAnotherProfileIsShown()
		{
			// Below 276 the custom curve is edited on the tab itself: the graph is a DynamicCurve
			// and the Drag button stays hidden.
			FormR1 form = StartR1("R2TM272");
			DynamicCurveSettingComponent curves = Curves(form);
			Slide(form, 6);
			DynamicCurve graph = All(curves).OfType<DynamicCurve>().Single();
			Assert.IsTrue(graph.Visible);
			Assert.IsFalse(Find<Button>(curves, "buttonDrag").Visible);
			// Pressing at (128,127) and moving to 200 drags the middle of the curve.
			Mouse(graph, MouseButtons.Left, 128, 127, 128, 200);
			Assert.AreEqual(200, graph.ControlPoints.Data[128], 2);
			string curve = graph.ControlPoints.DataStr;

			string file = Path.Combine(CommDeviceTests.NewFolder(), "mine.ttp");
			AnswerFileDialog(file);
			Click(form, "Save");
			Assert.AreEqual(curve, File.ReadAllText(file).Trim());
			Assert.IsTrue(form.Visible);
			// Dragging down to 40 changes the curve, so Load has something to restore.
			Mouse(graph, MouseButtons.Left, 128, 200, 128, 40);
			Assert.AreNotEqual(curve, graph.ControlPoints.DataStr);
			AnswerFileDialog(file);
			Click(form, "Load");
			Assert.AreEqual(curve, graph.ControlPoints.DataStr);
			Assert.IsTrue(form.Visible);

			// Showing profile 5 and returning to 6 must keep the edited C1.
			Slide(form, 5);
			Slide(form, 6);
			Assert.AreEqual(200, graph.ControlPoints.Data[128], 2, "C1 as edited");
			Apply(form);
			// Curve index 128 lands at Throttle[32], since every fourth sample is written.
			Assert.AreEqual(200, SimulatedController.Instance.Throttle[32], 2);
		}

		[Test]
		public void AProfileBeyondTheSliderStillBuildsThePage([Values("R2TM276", "R2TM272")] string identity)
		{
			// A stored 7 is beyond the slider, which shows 6. The Drag button shows only for the
			// 276 identity.
			FormR1 form = StartR1(identity, sim => sim.Settings[Profile] = 7);
			DynamicCurveSettingComponent curves = Curves(form);
			Assert.AreEqual(6, Find<TrackBar>(curves, "trackbarThrottlePro").Value);
			Assert.AreEqual(identity == "R2TM276", Find<Button>(curves, "buttonDrag").Visible);
		}

		[Test]
		public void UnpluggingWithTheEditorOpenClosesItThroughFormR1sManager()
		{
			FormR1 form = StartR1("R2TM276");
			FormTP tp = OpenCustom(form);
			// A new StateManager returns the open editor, so the form references are shared across
			// instances.
			Assert.AreSame(tp, new StateManager(null).GetFormReference(1));
			SimulatedController.Answering = false;
			WaitUntil(() => tp.IsDisposed && form.IsDisposed);
			Assert.IsTrue(Application.OpenForms.OfType<FormHW>().Single().Visible, "FormHW looks again");
		}

		[Test]
		public void WithoutAHotWireTheDemoOpensOnceAndClosesBackToFormHW()
		{
			string folder = CommDeviceTests.NewFolder();
			// With the identity none there is no HotWire, so FormHW opens the demo FormTP instead
			// of FormR1.
			SimulatedController.Plug("none", folder);
			FormHW hw = new FormHW();
			FormTP demo = null;
			WaitUntil(() => (demo = Application.OpenForms.OfType<FormTP>().FirstOrDefault(f => f.Visible)) != null);
			Assert.IsFalse(hw.Visible);
			demo.Close();
			Assert.IsTrue(hw.Visible);
			// Messages are pumped for 2.5 seconds so that any second demo FormHW opens would be
			// seen.
			DateTime end = DateTime.Now.AddSeconds(2.5);
			WaitUntil(() => DateTime.Now > end);
			Assert.IsFalse(Application.OpenForms.OfType<FormTP>().Any(f => f.Visible), "the demo opens once");
			// Plugging a real identity into the same folder lets FormHW's running search find it
			// and open FormR1.
			SimulatedController.Plug("R2TM276", folder);
			WaitUntil(() => Application.OpenForms.OfType<FormR1>().Any(f => f.Visible));
			Assert.IsFalse(hw.Visible);
		}
	}
}
