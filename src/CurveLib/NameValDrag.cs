/*
 * An item of an interpolation ComboBox: a name to show and a value. Two items are equal when their
 * values are, so a view selects an item with a new one, e.g. new NameValDrag("", 1).
 */
namespace SelnoMex.CurveLib
{
	public class NameValDrag
	{
		private string _name;
		private int _value;

		public NameValDrag(string name, int value)
		{
			_name = name;
			_value = value;
		}

		public int Value
		{
			get { return _value; }
		}

		public override string ToString()
		{
			return _name;
		}

		public override bool Equals(object obj)
		{
			NameValDrag other = obj as NameValDrag;
			return other != null && other._value == _value;
		}

		public override int GetHashCode()
		{
			return _value;
		}
	}
}
