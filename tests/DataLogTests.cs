using System;
using System.Collections;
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
	/// <summary>The data-log window (DataLogParser) over the controller stand-in, and Data.Session.</summary>
	[TestFixture, Apartment(ApartmentState.STA)]
	public class DataLogTests
	{
		private System.Windows.Forms.Timer _answerer;
		private string _answered;

		/// <summary>From a UI timer, saves a file dialog as saveAs and closes a message box, keeping its caption.</summary>
		private void AnswerDialogs(string saveAs)
		{
			_answered = null;
			_answerer = new System.Windows.Forms.Timer();
			_answerer.Interval = 100;
			_answerer.Tick += delegate
			{
				foreach (Form dialog in new ArrayList(Application.OpenForms))
				{
					if (!dialog.Modal)
						continue;
					foreach (Control c in dialog.Controls)
						if (c is ComboBox && c.Text == "")
							c.Text = saveAs;
					foreach (Control c in dialog.Controls)
						if (c is Button && (c.Text == "OK" || c.Text == "Save"))
						{
							_answered = dialog.Text;
							((Button)c).PerformClick();
						}
				}
			};
			_answerer.Start();
		}

		[TearDown]
		public void CloseWindows()
		{
			if (_answerer != null)
				_answerer.Stop();
			foreach (Form form in new ArrayList(Application.OpenForms))
				form.Close();
		}

		[TestCase("R2TM276", "RSG2", 0.06468749999999998)]
		[TestCase("BX1T210", "Unknown ESC", 0)]
		public void DownloadIsGraphedSavedAndErased(string identity, string esc, double voltageFactor)
		{
			CommDevice link = CommDeviceTests.Connect(identity);
			byte[] log = SimulatedController.Instance.LoggedData;
			string csv = Path.Combine(CommDeviceTests.NewFolder(), "log.csv");
			AnswerDialogs(csv);
			DataLogParser window = new DataLogParser(link);
			window.Show();
			Assert.AreEqual(identity, Find<Control>(window, "_escVersion").Text);
			Assert.AreEqual(SimulatedController.Instance.SerialNumber, Find<Control>(window, "_serialNumber").Text);

			Find<Button>(window, "downloadButton").PerformClick();
			WaitUntil(() => Find<Control>(window, "saveButton").Enabled);
			Assert.IsNull(_answered, "no message box");
			Form graph = Array.Find(new ArrayList(Application.OpenForms).ToArray(), f => ((Form)f).Text == "Data Log") as Form;
			Assert.AreEqual(3, ((TabControl)graph.Controls[0]).TabPages.Count);

			Find<Button>(window, "saveButton").PerformClick();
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

			Find<Button>(window, "eraseButton").PerformClick();
			Assert.AreEqual(0, SimulatedController.Instance.LoggedData.Length);
			Find<Button>(window, "downloadButton").PerformClick();
			WaitUntil(() => _answered != null && !Find<Control>(window, "saveButton").Enabled);
			Assert.AreEqual("No Data", _answered);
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
