/*
 * Base class of the drag throttle-curve panel, like SettingComponent but sized from the tab page
 * it sits on. The constructor stores the tab page size, state manager, comm device (taken from the
 * state manager, so it must not be null), user throttle-profile values and current profile before
 * the derived constructor runs, whose InitializeComponent reads them. GetComponent is in
 * SettingComponentDrag.2.cs, which joins the build with the panel it makes.
 */
using System.Windows.Forms;

namespace SelnoMex.CurveLib
{
	public abstract partial class SettingComponentDrag : UserControl
	{
		#region Protected Variables
		protected int _tabPageH;
		protected int _tabPageW;
		protected StateManager _stateMgr = null;
		protected CommDevice _commDevice = null;
		protected byte[] _userTPVals;
		protected int _currentTP;
		#endregion
		#region Abstract Members
		public abstract bool RealTimeUpdate {get;}
		public abstract void RealTimeSettingsStarted();
		public abstract void RealTimeSettingsStopped();
		public abstract void RealTimeSettingsUpdate();
		public abstract byte[] ThrottleData {get;}
		public abstract int GetCurrentTP();
		public abstract void SetCurrentTP();
		public abstract void LoadDefaults();
		#endregion
		public SettingComponentDrag(int tabPageH, int tabPageW, StateManager statemgr, byte[] userTPVals, int currentTP)
		{
			_tabPageH = tabPageH;
			_tabPageW = tabPageW;
			_stateMgr = statemgr;
			_commDevice = _stateMgr.GetCommDev();
			_userTPVals = userTPVals;
			_currentTP = currentTP;
		}
	}
}
