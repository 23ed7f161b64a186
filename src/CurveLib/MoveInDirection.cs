/*
 * The directions the fine buttons move a point of the drag graph in.
 */
namespace SelnoMex.CurveLib
{
	public enum MoveInDirection
	{
		Up,
		Down,
		Left,
		Right
	}
}
