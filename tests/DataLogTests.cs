using System;
using System.Linq;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;
using static SelnoMex.Tests.UI;
using SelnoMex.Data;
using SelnoMex.HIDDevice;

namespace SelnoMex.Tests
{
	/// <summary>
	/// The data-log window as the program opens it: FormHW → FormR1 → "Data Logs" → FormGraphMain,
	/// over the controller stand-in; and Data.Session.
	/// </summary>
	[TestFixture, Apartment(ApartmentState.STA)]
	public class DataLogTests
	{
		[TearDown]
		public void Close()
		{
			CloseAll();
		}

		/// <summary>Starts the program, clicks FormR1's "Data Logs" and returns the window it opens in FormR1's place.</summary>
		private static FormGraphMain OpenDataLogs(string identity, out FormR1 r1)
		{
			r1 = Start<FormR1>(identity);
			Click(r1, "Data Logs");
			FormGraphMain window = Application.OpenForms.OfType<FormGraphMain>().Single(f => f.Visible);
			Assert.IsFalse(r1.Visible);
			Assert.AreEqual(identity, Find<Label>(window, "_escVersion").Text);
			Assert.AreEqual(SimulatedController.Instance.SerialNumber, Find<Label>(window, "_serialNumber").Text);
			return window;
		}

		[TestCase("R2TM276", "RSG2", 0.06468749999999998)]
		[TestCase("B2TM240", "Unknown ESC", 0)]
		public void DownloadFillsTheBarShowsGraphsAndSaves(string identity, string esc, double voltageFactor)
		{
			FormR1 r1;
			FormGraphMain window = OpenDataLogs(identity, out r1);
			byte[] log = SimulatedController.Instance.LoggedData;
			// The bar as the download leaves it, seen when the task turns to parsing.
			ProgressBar bar = Find<ProgressBar>(window, "_updateProgress");
			string barAtParsing = null;
			Find<Label>(window, "_currentTask").TextChanged += delegate(object sender, EventArgs e)
			{
				if (((Label)sender).Text == "Parsing Logged Data")
					barAtParsing = bar.Value + "/" + bar.Maximum;
			};
			Click(window, "Download");
			WaitUntil(() => Find<Button>(window, "saveButton").Enabled);
			Assert.AreEqual(log.Length + "/" + log.Length, barAtParsing);
			Form graph = Application.OpenForms.Cast<Form>().Single(f => f.Text == "Data Log" && f.Visible);
			Assert.AreEqual(3, ((TabControl)graph.Controls[0]).TabPages.Count);

			string csv = Path.Combine(CommDeviceTests.NewFolder(), "log.csv");
			AnswerFileDialog(csv);
			Click(window, "Save");
			string[] rows = File.ReadAllLines(csv);
			Assert.AreEqual("ESC," + esc, rows[0]);
			int row = 6;
			for (int at = 0; at < log.Length; )
			{
				int count = log[at + 2];
				at += Session.BlockSize;
				for (int i = 0; i < count; i++, at += Session.BlockSize, row++)
				{
					double[] v = Array.ConvertAll(rows[row].Split(','), s => double.Parse(s, CultureInfo.InvariantCulture));
					Assert.AreEqual(i * 0.1, v[1], 1e-9);
					Assert.AreEqual((sbyte)log[at], v[2]);
					Assert.AreEqual(voltageFactor == 0 ? log[at + 1] : log[at + 1] * voltageFactor, v[3], 0.001);
					Assert.AreEqual((log[at + 6] | (log[at + 7] << 8)) * 10, v[7]);
				}
			}
			Assert.AreEqual(6 + 124, rows.Length);
		}

		[Test]
		public void EraseThenDownloadSaysNoData()
		{
			FormR1 r1;
			FormGraphMain window = OpenDataLogs("R2TM276", out r1);
			Click(window, "Erase");
			Assert.AreEqual(0, SimulatedController.Instance.LoggedData.Length);
			bool said = false;
			WhenOpen(f => f.Text == "No Data", f => { said = true; Click(f, "OK"); });
			Click(window, "Download");
			WaitUntil(() => said && Find<Label>(window, "_currentTask").Text == "Ready...");
			Assert.IsFalse(Find<Button>(window, "saveButton").Enabled);
		}

		[Test]
		public void ClosingShowsFormR1Again()
		{
			FormR1 r1;
			OpenDataLogs("R2TM276", out r1).Close();
			Assert.IsTrue(r1.Visible);
		}

		[Test]
		public void FormR1ClosingOnUnplugClosesTheWindow()
		{
			FormR1 r1;
			FormGraphMain window = OpenDataLogs("R2TM276", out r1);
			WhenOpen(f => f is CustomMessageBox.MyMessageBox, f => Click(f, "OK"));
			SimulatedController.Answering = false;
			WaitUntil(() => r1.IsDisposed);
			Assert.IsTrue(window.IsDisposed);
		}

		[Test]
		public void LogIsSplitIntoSessionsAndConverted()
		{
			byte[] log = {
				0xA5, 0x5A, 2, 0, 50, 0, 1, 0,
				20, 130, 40, 1, 51, 115, 0xE8, 3,
				0xEC, 0, 0, 0, 255, 0, 0, 0,
				0xA5, 0x5A, 1, 0, 100, 0, 2, 0,
				100, 0, 0, 0, 0, 0, 0, 0 };
			Session[] sessions = Session.ParseMultiSessionData(log, 0.1, 0.0646875, 3435, 10000, 3455, 10000, 4.6, 10000);
			Assert.AreEqual(2, sessions.Length);
			Assert.AreEqual(new[] { 1, 2 }, new[] { sessions[0].Number, sessions[1].Number });
			Assert.AreEqual(new[] { 50, 100 }, new[] { sessions[0].Interval, sessions[1].Interval });
			Assert.AreEqual(1, sessions[1].Samples.Length);
			// 51/255 of the divider: 2500 ohms, 65.78 C; 2.3 V of 4.6 V: 10000 ohms, 25 C.
			Assert.That(sessions[0].Samples[0], Is.EqualTo(new[] { 20, 8.409375, 29.6, 65.7828, 25, 10000 }).Within(1e-4));
			// Readings outside the dividers' range stay as they are.
			Assert.AreEqual(new double[] { -20, 0, 0, 255, 0, 0 }, sessions[0].Samples[1]);

			sessions = Session.ParseMultiSessionData(log, 0, 0, 0, 0, 0, 0, 0, 0);
			Assert.AreEqual(new double[] { 20, 130, 296, 51, 115, 10000 }, sessions[0].Samples[0]);
			Array.Resize(ref log, log.Length - 1);
			Assert.Throws<FormatException>(() => Session.ParseMultiSessionData(log, 0, 0, 0, 0, 0, 0, 0, 0));
		}
	}
}
