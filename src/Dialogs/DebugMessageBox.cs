/*
 * A window for long read-only text: release notes, the setup keywords' help, dumps of the
 * controller's settings. The text scrolls, is drawn in the colour given, and the window stays until
 * the user closes it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SelnoMex.Dialogs
{
	public class DebugMessageBox : Form
	{
		private DebugMessageBox(string text, string title, int r, int g, int b)
		{
			Text = title;
			StartPosition = FormStartPosition.CenterScreen;
			MinimizeBox = false;
			ShowInTaskbar = false;
			ClientSize = new Size(520, 420);

			Button ok = new Button();
			ok.Text = "OK";
			ok.DialogResult = DialogResult.OK;
			ok.Dock = DockStyle.Bottom;
			AcceptButton = ok;
			CancelButton = ok;
			// With the focus on the button first, the text isn't shown all selected.
			ok.TabIndex = 0;

			TextBox box = new TextBox();
			box.Multiline = true;
			box.ReadOnly = true;
			box.ScrollBars = ScrollBars.Both;
			box.WordWrap = true;
			box.BackColor = Color.White;
			box.ForeColor = Color.FromArgb(r & 255, g & 255, b & 255);
			box.Dock = DockStyle.Fill;
			box.TabIndex = 1;
			// Callers build their lines with "\n" alone, which a TextBox does not break on.
			box.Text = (text ?? "").Replace("\r\n", "\n").Replace("\n", "\r\n");

			Controls.Add(box);
			Controls.Add(ok);
		}

		/// <summary>
		/// Shows the text until the window is closed; the answer is always "1".
		/// </summary>
		public static string ShowBox(string text, int r, int g, int b)
		{
			return ShowBox(text, "HotWire", r, g, b);
		}

		public static string ShowBox(string text, string title, int r, int g, int b)
		{
			using (DebugMessageBox box = new DebugMessageBox(text, title, r, g, b))
			{
				box.ShowDialog();
			}
			return "1";
		}
	}
}
