using System;

namespace SelnoMex
{
	/// <summary>
	/// The data-log window FormR1's "Data Logs" button opens while it hides itself: DataLogParser
	/// for the controller on the StateManager's link. Closing it shows FormR1 again.
	/// </summary>
	public class FormGraphMain : DataLogParser
	{
		private StateManager _stateMgr;
		private string _deviceType;

		public FormGraphMain(StateManager stateMgr) : base(stateMgr.GetCommDev())
		{
			_stateMgr = stateMgr;
			_deviceType = DeviceType(ReadIdentity());
			this.Closed += new EventHandler(this.FormGraphMain_Closed);
		}

		/// <summary>The controller's identity, or "" when it does not answer.</summary>
		private string ReadIdentity()
		{
			try
			{
				return _stateMgr.GetCommDev().GetBootloaderVersion();
			}
			catch (CommException)
			{
				return "";
			}
		}

		private static string DeviceType(string identity)
		{
			return identity.Substring(0, Math.Min(4, identity.Length));
		}

		/// <summary>
		/// Hands back with the identity found now, so FormR1 can tell when another controller was
		/// plugged in meanwhile. When none answers, FormR1's own connection check sees the loss and
		/// closes FormR1 (which closes this window too), so nothing is handed back.
		/// </summary>
		private void FormGraphMain_Closed(object sender, EventArgs e)
		{
			string identity = ReadIdentity();
			if (identity.Length > 4)
				HandBackToFormR1(DeviceType(identity), identity.Substring(4));
		}

		private void HandBackToFormR1(string type, string version)
		{
			_stateMgr.GetFormReference(_deviceType).EnableConnectionCheckerAndShowForm(type, version);
		}
	}
}
