// Stand-in for the CustomMessageBox library's MyMessageBox, which can't be had here.
// A small coloured modal box: ShowBox(text, r, g, b) asks OK ("1") or Cancel ("2");
// ShowBox(seconds, text, r, g, b) is a notice that closes itself after that many seconds (or on OK)
// and gives "1". Either runs its own modal loop on the calling thread, so the background threads
// that show the timed notices while the UI thread waits in Join() never need the UI thread.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CustomMessageBox
{
	public class MyMessageBox : Form
	{
		private MyMessageBox(string text, int r, int g, int b, bool withCancel)
		{
			Color back = Color.FromArgb(r & 255, g & 255, b & 255);
			Text = "HotWire";
			BackColor = back;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterScreen;
			MinimizeBox = false;
			MaximizeBox = false;
			ShowInTaskbar = false;
			TopMost = true;
			ClientSize = new Size(340, 170);

			Label label = new Label();
			label.Text = text;
			label.TextAlign = ContentAlignment.MiddleCenter;
			label.ForeColor = back.GetBrightness() < 0.4f ? Color.White : Color.Black;
			label.SetBounds(10, 10, 320, 110);
			Controls.Add(label);

			Button ok = new Button();
			ok.Text = "OK";
			ok.DialogResult = DialogResult.OK;
			ok.BackColor = SystemColors.Control;
			ok.SetBounds(withCancel ? 85 : 130, 130, 80, 26);
			Controls.Add(ok);
			AcceptButton = ok;

			if (withCancel)
			{
				Button cancel = new Button();
				cancel.Text = "Cancel";
				cancel.DialogResult = DialogResult.Cancel;
				cancel.BackColor = SystemColors.Control;
				cancel.SetBounds(175, 130, 80, 26);
				Controls.Add(cancel);
				CancelButton = cancel;
			}
		}

		/// <summary>
		/// Asks OK or Cancel: "1" for OK, "2" for Cancel or when the box is closed otherwise.
		/// </summary>
		public static string ShowBox(string text, int r, int g, int b)
		{
			using (MyMessageBox box = new MyMessageBox(text, r, g, b, true))
			{
				return box.ShowDialog() == DialogResult.OK ? "1" : "2";
			}
		}

		/// <summary>
		/// Shows a notice for the given number of seconds, or until OK; always "1".
		/// </summary>
		public static string ShowBox(int seconds, string text, int r, int g, int b)
		{
			using (MyMessageBox box = new MyMessageBox(text, r, g, b, false))
			using (Timer timer = new Timer())
			{
				timer.Interval = Math.Max(1, seconds) * 1000;
				timer.Tick += delegate { timer.Stop(); box.DialogResult = DialogResult.OK; };
				box.Shown += delegate { timer.Start(); };
				box.ShowDialog();
				return "1";
			}
		}
	}
}
