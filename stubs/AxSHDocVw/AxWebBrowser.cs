// Stand-in for AxSHDocVw.AxWebBrowser, the ActiveX Internet Explorer control, which can't run here.
// A plain control that keeps the address it was last sent to (in Text) and shows it; it loads
// nothing. OcxState is kept as given, and BeginInit/EndInit are there for the designer code.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AxSHDocVw
{
	public class AxWebBrowser : Control, ISupportInitialize
	{
		public AxHost.State OcxState { get; set; }

		public AxWebBrowser()
		{
			BackColor = Color.White;
			SetStyle(ControlStyles.ResizeRedraw, true);
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		public void GoHome()
		{
			Text = "about:home";
		}

		public void Navigate(string URL, ref object Flags, ref object TargetFrameName, ref object PostData, ref object Headers)
		{
			Text = URL;
		}

		protected override void OnTextChanged(EventArgs e)
		{
			Invalidate();
			base.OnTextChanged(e);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			TextRenderer.DrawText(e.Graphics, "No web browser here. Address: " + Text, Font,
				ClientRectangle, Color.Black, TextFormatFlags.WordBreak);
		}
	}
}
