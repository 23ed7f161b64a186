/*
 * The non-drag view's ComboBox item; the same as NameValDrag, whose interpolation handler it also
 * serves (the non-drag graph is a DynamicCurveDrag).
 */
namespace SelnoMex.CurveLib
{
	public class NameVal : NameValDrag
	{
		public NameVal(string name, int value) : base(name, value)
		{
		}
	}
}
