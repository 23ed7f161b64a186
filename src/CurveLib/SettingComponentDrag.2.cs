/*
 * The part of SettingComponentDrag that names the drag panel; it is built together with
 * DynamicCurveSettingComponentDrag.
 */
namespace SelnoMex.CurveLib
{
	public abstract partial class SettingComponentDrag
	{
		public static SettingComponentDrag GetComponent(int tabPageH, int tabPageW, StateManager statemgr, byte[] userTPVals, int currentTP)
		{
			return new DynamicCurveSettingComponentDrag(tabPageH, tabPageW, statemgr, userTPVals, currentTP);
		}
	}
}
