using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CustomMessageBox;
using NUnit.Framework;
using SelnoMex.HIDDevice;

namespace SelnoMex.Tests
{
	/// <summary>Drives the program's windows as a user would: start, find controls, click, answer dialogs.</summary>
	public static class UI
	{
		/// <summary>
		/// Starts the program (FormHW) with a new simulated controller of that identity and returns
		/// the settings window FormHW opens for it; settings, when given, are put into the
		/// controller's settings image before the window reads it.
		/// </summary>
		public static T Start<T>(string identity, byte[] settings = null) where T : Form
		{
			SimulatedController.Answering = true;
			SimulatedController.Plug(identity, CommDeviceTests.NewFolder());
			if (settings != null)
				settings.CopyTo(SimulatedController.Instance.Settings, 0);
			new FormHW();
			T form = null;
			WaitUntil(() => (form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible)) != null);
			return form;
		}

		/// <summary>
		/// Closes every window the test left open. A settings window's connection watch ends only
		/// when the link fails (in the program, the process ends with the window): fail it, answer
		/// the notice, and let the window close as after a disconnect.
		/// </summary>
		public static void CloseAll()
		{
			SimulatedController.Answering = true;
			using (AnswerNotices())
			{
				foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
				{
					if (form is FormR1)
						((FormR1)form)._commDev = null;
					if (form is FormB1)
						((FormB1)form)._commDev = null;
				}
				for (DateTime end = DateTime.Now.AddSeconds(15); DateTime.Now < end && Application.OpenForms.Cast<Form>().Any(f => (f is FormR1 || f is FormB1) && !f.IsDisposed); Thread.Sleep(10))
					Application.DoEvents();
			}
			foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
				form.Dispose();
		}

		/// <summary>
		/// Clicks OK on every MyMessageBox that opens, on whichever thread shows it (the update's
		/// stage notices run on their own threads while the UI thread waits), until disposed.
		/// </summary>
		public static IDisposable AnswerNotices()
		{
			var answering = new Answering();
			new Thread(() =>
			{
				for (; !answering.Done; Thread.Sleep(100))
				{
					try
					{
						foreach (MyMessageBox box in Application.OpenForms.OfType<MyMessageBox>().ToList())
							box.BeginInvoke((Action)(() => { if (box.Visible) Click(box, "OK"); }));
					}
					catch (Exception)
					{
						// the list changed or a box closed meanwhile: look again
					}
				}
			}) { IsBackground = true }.Start();
			return answering;
		}

		private sealed class Answering : IDisposable
		{
			public volatile bool Done;

			public void Dispose()
			{
				Done = true;
			}
		}

		/// <summary>Pumps the UI thread until done holds, for at most 30 seconds.</summary>
		public static void WaitUntil(Func<bool> done)
		{
			for (DateTime end = DateTime.Now.AddSeconds(30); !done(); Thread.Sleep(10))
			{
				Assert.Less(DateTime.Now, end, "timed out");
				Application.DoEvents();
			}
		}

		/// <summary>
		/// Once a form that matches is open, answers it on the UI thread (from inside its modal loop).
		/// </summary>
		public static void WhenOpen(Func<Form, bool> match, Action<Form> answer)
		{
			var timer = new System.Windows.Forms.Timer { Interval = 100 };
			timer.Tick += delegate
			{
				Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(match);
				if (form == null)
					return;
				timer.Stop();
				timer.Dispose();
				answer(form);
			};
			timer.Start();
		}

		public static IEnumerable<Control> All(Control c)
		{
			return c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(All(k)));
		}

		public static T Find<T>(Control parent, string name) where T : Control
		{
			return (T)parent.Controls.Find(name, true)[0];
		}

		public static void Click(Form form, string button)
		{
			All(form).OfType<Button>().First(b => b.Text == button).PerformClick();
		}

		/// <summary>
		/// Types path into the open file dialog's name box and presses Save/Open, or Cancel when path is null.
		/// </summary>
		public static void AnswerFileDialog(string path)
		{
			WhenOpen(f => f.GetType().Name == "DialogForm", f =>
			{
				if (path == null)
				{
					Click(f, "Cancel");
					return;
				}
				All(f).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
				((Button)f.AcceptButton).PerformClick();
			});
		}
	}
}
