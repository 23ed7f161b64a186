/*
 * The form that may open the throttle-curve editor (FormTP's FormFX constructor); nothing is
 * called on it.
 */
using System.Windows.Forms;

namespace SelnoMex.CurveLib
{
	public class FormFX : Form
	{
	}
}
