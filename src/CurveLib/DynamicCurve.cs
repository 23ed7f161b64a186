/*
 * The non-drag throttle-curve graph: the drag graph (DynamicCurveDrag) seen through its points as
 * a ControlPointList, whose DataStr is the plain "x,y" form. Its mouse editing works, as the drag
 * graph's does, only for the custom profiles 6 and 7 (CurrentTP).
 */
using System.Windows.Forms;

namespace SelnoMex.CurveLib
{
	public class DynamicCurve : DynamicCurveDrag
	{
		public DynamicCurve(ComboBox inttype) : base(inttype)
		{
		}

		public ControlPointList ControlPoints
		{
			get { return ControlPointsDrag; }
		}
	}
}
