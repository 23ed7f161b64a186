/*
 * Base class for the throttle-curve setting panels. The constructor stores the firmware flag,
 * state manager, user throttle-point values and current point, and takes its comm device from the
 * state manager, so statemgr must not be null. Subclasses supply the real-time update hooks and
 * the throttle data. GetComponent ignores no argument but always builds the same concrete panel
 * type.
 */
using System.Windows.Forms;
using System.Security.Cryptography;

using SelnoMex.CurveLib;

namespace SelnoMex.CurveLib
{
	/// <summary>
	/// Summary description for SettingComponent
	/// </summary>
	public abstract class SettingComponent : UserControl
	{
		#region Protected Variables
		protected bool _isDragFirmware = false;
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
		public abstract byte[] ThrottleData();
		public abstract int GetCurrentTP();
		public abstract void SetCurrentTP();
		public abstract void LoadDefaults();
		#endregion
		public static SettingComponent GetComponent(bool isDragFirmware, StateManager statemgr, byte[] userTPVals, int currentTP)
		{
			// Every call gets a DynamicCurveSettingComponent, whatever the firmware flag is.
			return new DynamicCurveSettingComponent(isDragFirmware, statemgr, userTPVals, currentTP);
		}
		public CommDevice CommDevice
		{
			get
			{
				return _commDevice;
			}
		}
		public SettingComponent(bool isDragFirmware, StateManager statemgr, byte[] userTPVals, int currentTP)
		{
			_isDragFirmware = isDragFirmware;
			_stateMgr = statemgr;
			// Fetched once here, so the CommDevice property keeps returning this instance even if
			// the state manager later changes devices.
			_commDevice = _stateMgr.GetCommDev();
			_userTPVals = userTPVals;
			_currentTP = currentTP;
		}
	}
}
