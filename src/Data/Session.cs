/*
 * The sessions of the controller's data log: ParseMultiSessionData splits the downloaded bytes
 * into sessions and converts each reading with the model's constants, GraphMultiSessionData shows
 * them in a window, a tab a session, and StoreMultiSessionFile writes them as CSV.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace SelnoMex.Data
{
	/// <summary>
	/// One run recorded in the controller's data log. The log holds the sessions one after
	/// another, each an 8-byte header and then 8 bytes a sample (16-bit values low byte first):
	///   header: 0xA5 0x5A, sample count (16 bits), sample interval in ms (16 bits), session number (16 bits)
	///   sample: throttle in % (signed byte), supply voltage reading, current reading (16 bits),
	///           ESC temperature reading, motor thermistor voltage (20 mV a step), RPM / 10 (16 bits)
	/// </summary>
	public class Session
	{
		public const int BlockSize = 8;

		/// <summary>The values of each sample, in the order of Samples' rows.</summary>
		public static readonly string[] Columns = { "Throttle (%)", "Voltage (V)", "Current (A)", "ESC Temp (C)", "Motor Temp (C)", "RPM" };

		public int Number;
		/// <summary>Milliseconds from one sample to the next.</summary>
		public int Interval;
		/// <summary>A row a sample, a value a column of Columns.</summary>
		public double[][] Samples;

		/// <summary>
		/// Splits the log into its sessions and converts the readings: voltage = reading x
		/// voltageFactor; current = reading x currentFactor; the ESC temperature from a thermistor
		/// (B constant tempB, tempR0 ohms at 25 C) under a tempR2 resistor to the supply, the
		/// reading being its share of 255; the motor temperature from a thermistor (motorTempB,
		/// motorTempR2 ohms at 25 C) under a motorTempR2 resistor to a motorTempV supply. A
		/// conversion whose constants are 0 (not known for the model), or whose reading lies outside
		/// its divider's range, leaves the reading as it is. Throws FormatException when the log
		/// does not hold whole sessions.
		/// </summary>
		public static Session[] ParseMultiSessionData(byte[] data, double currentFactor, double voltageFactor, double tempB, double tempR2, double motorTempB, double motorTempR2, double motorTempV, double tempR0)
		{
			List<Session> sessions = new List<Session>();
			for (int at = 0; at < data.Length; )
			{
				if (at + BlockSize > data.Length || data[at] != 0xA5 || data[at + 1] != 0x5A)
					throw new FormatException("No session header at byte " + at);
				Session session = new Session();
				session.Samples = new double[Word(data, at + 2)][];
				session.Interval = Word(data, at + 4);
				session.Number = Word(data, at + 6);
				at += BlockSize;
				if (at + session.Samples.Length * BlockSize > data.Length)
					throw new FormatException("Session " + session.Number + " runs past the end of the log");
				for (int i = 0; i < session.Samples.Length; i++, at += BlockSize)
				{
					double motorVolts = data[at + 5] * 0.02;
					session.Samples[i] = new double[] {
						(sbyte)data[at],
						Scale(data[at + 1], voltageFactor),
						Scale(Word(data, at + 2), currentFactor),
						Thermistor(data[at + 4], tempR2 * data[at + 4] / (255.0 - data[at + 4]), tempB, tempR0),
						Thermistor(data[at + 5], motorTempR2 * motorVolts / (motorTempV - motorVolts), motorTempB, motorTempR2),
						Word(data, at + 6) * 10 };
				}
				sessions.Add(session);
			}
			return sessions.ToArray();
		}

		private static int Word(byte[] data, int at)
		{
			return data[at] | (data[at + 1] << 8);
		}

		private static double Scale(int reading, double factor)
		{
			return factor == 0 ? reading : reading * factor;
		}

		/// <summary>Degrees C of an NTC thermistor of r ohms (B constant b, r0 ohms at 25 C).</summary>
		private static double Thermistor(int reading, double r, double b, double r0)
		{
			if (b == 0 || r0 == 0 || !(r > 0) || double.IsInfinity(r))
				return reading;
			return 1 / (1 / 298.15 + Math.Log(r / r0) / b) - 273.15;
		}

		private static string Text(double value)
		{
			return value.ToString("0.###", CultureInfo.InvariantCulture);
		}

		/// <summary>Opens a window with a tab a session, each value of Columns drawn in a band of its own.</summary>
		public static void GraphMultiSessionData(Session[] sessions)
		{
			Form graph = new Form();
			graph.Text = "Data Log";
			graph.ClientSize = new Size(720, 540);
			TabControl tabs = new TabControl();
			tabs.Dock = DockStyle.Fill;
			foreach (Session session in sessions)
			{
				TabPage page = new TabPage("Session " + session.Number);
				page.BackColor = Color.White;
				page.Tag = session;
				page.Paint += new PaintEventHandler(PaintSession);
				page.Resize += delegate(object sender, EventArgs e) { ((Control)sender).Invalidate(); };
				tabs.TabPages.Add(page);
			}
			graph.Controls.Add(tabs);
			graph.Owner = Form.ActiveForm;
			graph.Show();
		}

		private static void PaintSession(object sender, PaintEventArgs e)
		{
			Control page = (Control)sender;
			Session session = (Session)page.Tag;
			int band = page.ClientSize.Height / Columns.Length;
			for (int c = 0; c < Columns.Length && session.Samples.Length > 0; c++)
			{
				double min = double.MaxValue, max = double.MinValue;
				foreach (double[] sample in session.Samples)
				{
					min = Math.Min(min, sample[c]);
					max = Math.Max(max, sample[c]);
				}
				int bottom = (c + 1) * band - 5;
				e.Graphics.DrawString(Columns[c] + "   " + Text(min) + " to " + Text(max), page.Font, Brushes.Black, 10, c * band + 2);
				e.Graphics.DrawLine(Pens.LightGray, 0, (c + 1) * band - 1, page.ClientSize.Width, (c + 1) * band - 1);
				if (session.Samples.Length < 2 || band < 30)
					continue;
				PointF[] line = new PointF[session.Samples.Length];
				for (int i = 0; i < line.Length; i++)
					line[i] = new PointF(10 + (page.ClientSize.Width - 20) * i / (float)(line.Length - 1),
						bottom - (float)((band - 25) * (max > min ? (session.Samples[i][c] - min) / (max - min) : 0.5)));
				e.Graphics.DrawLines(Pens.Blue, line);
			}
		}

		/// <summary>
		/// Writes the model and drive settings, then a row a sample: session, time in seconds and
		/// the values of Columns. The writer is left open.
		/// </summary>
		public static void StoreMultiSessionFile(StreamWriter writer, Session[] sessions, string userValues, string esc, int poles, double gearRatio, int kv)
		{
			writer.WriteLine("ESC," + esc);
			writer.WriteLine("Poles," + poles);
			writer.WriteLine("Gear Ratio," + Text(gearRatio));
			writer.WriteLine("KV," + kv);
			writer.WriteLine("User Values," + userValues);
			writer.WriteLine("Session,Time (s)," + string.Join(",", Columns));
			foreach (Session session in sessions)
				for (int i = 0; i < session.Samples.Length; i++)
					writer.WriteLine(session.Number + "," + Text(i * session.Interval / 1000.0) + "," + string.Join(",", Array.ConvertAll(session.Samples[i], Text)));
		}
	}
}
