/*
 * How a throttle curve is drawn between its points. Both kinds pass exactly through every point.
 * Curve: a smooth curve that never overshoots its points (monotone cubic), rounded to whole bytes.
 * Linear: straight lines, cut to whole bytes; the built-in profiles are made this way (profile 3's
 * five points give back its table exactly). The values match InterpolationTypesDrag.
 */
namespace SelnoMex.CurveLib
{
	public enum InterpolationTypes
	{
		Curve = 1,
		Linear = 2
	}
}
