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
	}
}
