using SelnoMex.CurveLib;

namespace SelnoMex
{
	/// <summary>
	/// Hands the controller link to the forms and lets them find each other. The registry of
	/// forms is shared by every StateManager, since a form may make a manager of its own and
	/// later lookups go through either.
	/// </summary>
	public class StateManager
	{
		private static FormHW _formHW;
		private static FormR1 _formR1;
		private static FormTP _formTP;

		private CommDevice _commDev;

		public StateManager(CommDevice commDev)
		{
			_commDev = commDev;
		}

		public CommDevice GetCommDev()
		{
			return _commDev;
		}

		public void AddFormReference(FormHW form)
		{
			_formHW = form;
		}

		public FormHW GetFormReference()
		{
			return _formHW;
		}

		public void AddFormReference(FormR1 form)
		{
			_formR1 = form;
		}

		/// <summary>
		/// The settings window registered for the controller. There is one at a time, so any
		/// type finds it (FormR1 renames RPTM to SPTM).
		/// </summary>
		public FormR1 GetFormReference(string deviceType)
		{
			return _formR1;
		}

		public void AddFormReference(FormTP form)
		{
			_formTP = form;
		}

		/// <summary>The open throttle-curve editor, or null when none is open.</summary>
		public FormTP GetFormReference(int customProfile)
		{
			return _formTP == null || _formTP.IsDisposed ? null : _formTP;
		}
	}
}
