/*
 * The interpolation kinds of the drag graph, chosen through its ComboBox (a NameValDrag's Value);
 * the same kinds and values as InterpolationTypes, since the non-drag graph is a drag graph too.
 */
namespace SelnoMex.CurveLib
{
	public enum InterpolationTypesDrag
	{
		Curve = 1,
		Linear = 2
	}
}
