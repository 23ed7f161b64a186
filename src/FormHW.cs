using System;
using System.Drawing;
using System.Windows.Forms;
using SelnoMex.CurveLib;

namespace SelnoMex
{
	/// <summary>
	/// The main window. A timer looks for the HotWire; when a controller answers, its identity
	/// (4-character type + 3-digit version) is read, a StateManager is made for the link, and
	/// the settings window for that type is opened. Closing this window ends the program and
	/// closes the link.
	/// </summary>
	public class FormHW : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Timer timerLookForESC;
		private System.Windows.Forms.Label labelStatus;
		private DMSoft.SkinCrafter SkinOb;
		private CommDevice _commDev;
		private StateManager _stateMgr;
		private bool demoShown;

		public FormHW()
		{
			InitializeComponent();
			LoadGUISkins();
			TurnOnTimerToLookForESC();
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.timerLookForESC = new System.Windows.Forms.Timer(this.components);
			this.labelStatus = new System.Windows.Forms.Label();
			this.SuspendLayout();
			//
			// timerLookForESC
			//
			this.timerLookForESC.Interval = 1000;
			this.timerLookForESC.Tick += new System.EventHandler(this.timerLookForESC_Tick);
			//
			// labelStatus
			//
			this.labelStatus.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
			this.labelStatus.Name = "labelStatus";
			this.labelStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// FormHW
			//
			this.ClientSize = new System.Drawing.Size(360, 120);
			this.Controls.Add(this.labelStatus);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "FormHW";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "HotWire";
			this.Closed += new System.EventHandler(this.FormHW_Closed);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Applies the main window's skin, as the settings windows do theirs.
		/// </summary>
		public void LoadGUISkins()
		{
			DMSoft.SkinCrafter.Init();
			SkinOb = new DMSoft.SkinCrafter();
			SkinOb.InitLicenKeys("Jane Doe","",
				"licensee@mail.example",
				"SKINCRAFTER-LICENSE-KEY");
			SkinOb.InitDecoration(false);
			SkinOb.LoadSkinFromFile(Application.StartupPath + "\\skf\\hw.skf");
			SkinOb.ApplySkin();
		}

		/// <summary>
		/// Shows this window and looks for a controller anew, dropping the old link.
		/// </summary>
		public void TurnOnTimerToLookForESC()
		{
			CloseLink();
			labelStatus.Text = "Looking for the HotWire...";
			Show();
			timerLookForESC.Start();
		}

		private void timerLookForESC_Tick(object sender, EventArgs e)
		{
			UsbHidCommDevice[] devices = UsbHidCommDevice.GetHIDDevices();
			if (devices.Length == 0)
			{
				OpenDemo();
				return;
			}
			string identity;
			try
			{
				if (!devices[0].IsConnected(5))
				{
					devices[0].Close();
					return;
				}
				identity = devices[0].GetBootloaderVersion();
			}
			catch (CommException)
			{
				devices[0].Close();
				return;
			}
			FormTP demo = new StateManager(null).GetFormReference(1);
			if (demo != null)
				demo.Close();
			timerLookForESC.Stop();
			_commDev = devices[0];
			_stateMgr = new StateManager(_commDev);
			_stateMgr.AddFormReference(this);
			string deviceType = identity.Substring(0, 4);
			labelStatus.Text = "Found " + deviceType + " version " + identity.Substring(4);
			if (deviceType == "B1R0" || deviceType == "B1R2" || deviceType == "BX1T")
				new FormB1(_stateMgr).Show();
			else
				new FormR1(_stateMgr).Show();
			Hide();
		}

		/// <summary>
		/// With no HotWire found, the throttle-curve window opens once without a controller
		/// (demo); closing it brings this window back. Looking goes on meanwhile.
		/// </summary>
		private void OpenDemo()
		{
			if (demoShown)
				return;
			demoShown = true;
			_stateMgr = new StateManager(null);
			_stateMgr.AddFormReference(this);
			new FormTP(1, _stateMgr).Show();
			Hide();
		}

		private void CloseLink()
		{
			if (_commDev == null)
				return;
			try
			{
				_commDev.Close();
			}
			catch (CommException)
			{
			}
			_commDev = null;
		}

		private void FormHW_Closed(object sender, EventArgs e)
		{
			timerLookForESC.Stop();
			CloseLink();
		}

		/// <summary>
		/// Disposes the timer with the window, so a disposed window stops looking (and opening windows).
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}
	}
}
