// Stand-in for the CustomUIControls TaskbarNotifier (the "MSN-style" pop-up), which can't be had here.
// A small borderless window that rises at the bottom right of the screen, stays, and sinks away
// again, drawing the title and the text in the rectangles given; clicking the text raises
// ContentClick while ContentClickable is set. A background bitmap that can't be loaded leaves the
// window plain.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace CustomUIControls
{
	public class TaskbarNotifier : Form
	{
		public Rectangle TitleRectangle;
		public Rectangle ContentRectangle;
		public event EventHandler ContentClick;

		private bool contentClickable = true;
		private Bitmap background;
		private string title = "";
		private string content = "";
		private int showMs, stayMs, hideMs;
		private DateTime shownAt;
		private Timer timer = new Timer();

		public TaskbarNotifier()
		{
			FormBorderStyle = FormBorderStyle.None;
			StartPosition = FormStartPosition.Manual;
			ShowInTaskbar = false;
			TopMost = true;
			BackColor = Color.WhiteSmoke;
			timer.Interval = 15;
			timer.Tick += new EventHandler(OnTick);
		}

		public bool ContentClickable
		{
			get { return contentClickable; }
			set { contentClickable = value; Invalidate(); }
		}

		protected override bool ShowWithoutActivation
		{
			get { return true; }
		}

		/// <summary>
		/// Loads the background and makes keyColor see-through. Backslash paths are tried with '/'
		/// too; when nothing can be loaded the window stays plain.
		/// </summary>
		public void SetBackgroundBitmap(string path, Color keyColor)
		{
			try
			{
				if (!File.Exists(path))
					path = path.Replace('\\', Path.DirectorySeparatorChar);
				if (!File.Exists(path))
					return;
				background = new Bitmap(path);
				TransparencyKey = keyColor;
			}
			catch (Exception)
			{
				background = null;
			}
		}

		/// <summary>
		/// Shows title and content: rising for showMs, staying for stayMs, sinking for hideMs.
		/// </summary>
		public void Show(string title, string content, int showMs, int stayMs, int hideMs)
		{
			this.title = title;
			this.content = content;
			this.showMs = showMs;
			this.stayMs = stayMs;
			this.hideMs = hideMs;
			if (background != null)
				ClientSize = background.Size;
			else
				ClientSize = new Size(260, Math.Max(110, ContentRectangle.Bottom + 10));
			Rectangle area = Screen.PrimaryScreen.WorkingArea;
			Location = new Point(area.Right - Width - 10, area.Bottom);
			shownAt = DateTime.Now;
			base.Show();
			timer.Start();
			Invalidate();
		}

		private void OnTick(object sender, EventArgs e)
		{
			int t = (int)(DateTime.Now - shownAt).TotalMilliseconds;
			int shown;
			if (t < showMs)
				shown = Height * t / showMs;
			else if (t < showMs + stayMs)
				shown = Height;
			else if (t < showMs + stayMs + hideMs)
				shown = Height - Height * (t - showMs - stayMs) / hideMs;
			else
			{
				timer.Stop();
				Hide();
				return;
			}
			Top = Screen.PrimaryScreen.WorkingArea.Bottom - shown;
		}

		/// <summary>
		/// The rectangle as given over the bitmap; on a plain window it reaches to the right and bottom.
		/// </summary>
		private Rectangle Area(Rectangle r)
		{
			if (background != null)
				return r;
			return Rectangle.FromLTRB(r.Left, r.Top, ClientSize.Width - 10, Math.Max(r.Bottom, ClientSize.Height - 10));
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			if (background != null)
				e.Graphics.DrawImage(background, 0, 0, background.Width, background.Height);
			else
				e.Graphics.DrawRectangle(Pens.DimGray, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
			using (Font bold = new Font(Font, FontStyle.Bold))
				TextRenderer.DrawText(e.Graphics, title, bold, Area(TitleRectangle), Color.Black, TextFormatFlags.WordBreak);
			using (Font link = new Font(Font, ContentClickable ? FontStyle.Underline : FontStyle.Regular))
				TextRenderer.DrawText(e.Graphics, content, link, Area(ContentRectangle),
					ContentClickable ? Color.Blue : Color.Black, TextFormatFlags.WordBreak);
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			Cursor = ContentClickable && Area(ContentRectangle).Contains(e.Location) ? Cursors.Hand : Cursors.Default;
			base.OnMouseMove(e);
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			if (ContentClickable && Area(ContentRectangle).Contains(e.Location) && ContentClick != null)
				ContentClick(this, EventArgs.Empty);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				timer.Dispose();
				if (background != null)
					background.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
