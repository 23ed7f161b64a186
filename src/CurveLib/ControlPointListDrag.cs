/*
 * The points of the drag graph (DynamicCurveDrag): a ControlPointList edited by the mouse and the
 * buttons. A point is found by its slot (x / 4); SelectedPointIndex picks the point the buttons
 * work on and only stores the index (the paint code walks the points with it). MovePoint takes the
 * x of the point without its fine offset, so x + 1 and x - 1 step the fine x offset, moving the
 * point into the next or previous slot past 3 or 0; the mouse gives slot positions (x = 4 * slot),
 * which keep the fine offsets. A point can't pass its neighbours or take the end point's place.
 * DataStr here is the drag form: "<interpolation>.<x>-<XData>,<y>-<YData>. ... .255-0,255-0".
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SelnoMex.CurveLib
{
	public class ControlPointListDrag : ControlPointList
	{
		/// <summary>
		/// Set by the graph while the mouse is editing; the list doesn't read it.
		/// </summary>
		public bool isMouseClicked = false;
		/// <summary>
		/// The graph's panel-to-byte scale factors (1 to 4); the list doesn't read them.
		/// </summary>
		public int xScaleFactor = 1;
		public int yScaleFactor = 1;
		private int _lockedXValue = 0;

		/// <summary>
		/// inttype is the graph's interpolation ComboBox; the graph passes its choice on through
		/// SetInterpolation.
		/// </summary>
		public ControlPointListDrag(ComboBox inttype)
		{
		}

		public static new NameValDrag[] InterpolationTypeList
		{
			get
			{
				return new NameValDrag[] { new NameValDrag("Curve", (int)InterpolationTypesDrag.Curve),
										   new NameValDrag("Linear", (int)InterpolationTypesDrag.Linear) };
			}
		}

		/// <summary>
		/// The slot x of the last mouse press or drag, set by the graph.
		/// </summary>
		public int LockedXValue
		{
			get { return _lockedXValue; }
			set { _lockedXValue = value; }
		}

		public int Count
		{
			get { return _points.Count; }
		}

		public Point this[int index]
		{
			get { return _points[index]; }
		}

		public int SelectedPointIndex
		{
			get { return _selectedPointIndex; }
			set { _selectedPointIndex = value; }
		}

		/// <summary>
		/// The slot of the selected point (63 for the end point).
		/// </summary>
		public int GetIndexFromPoint()
		{
			return _points[Clamp(_selectedPointIndex, 0, _points.Count - 1)].X / 4;
		}

		/// <summary>
		/// The fine x offsets by slot; the array itself, which the buttons change in place. Setting
		/// copies the values in and leaves the points as they are (DataStr sets both).
		/// </summary>
		public byte[] XData
		{
			get { return _xData; }
			set { Array.Copy(value, _xData, Math.Min(SLOTS, value.Length)); }
		}

		public byte[] YData
		{
			get { return _yData; }
			set { Array.Copy(value, _yData, Math.Min(SLOTS, value.Length)); }
		}

		public new string DataStr
		{
			get { return WriteDataStr(true); }
			set { ReadDataStr(value); }
		}

		public void SetInterpolation(InterpolationTypesDrag kind)
		{
			_interpolation = (InterpolationTypes)(int)kind;
			Recompute();
		}

		/// <summary>
		/// Adds a point at p (p.X % 4 becoming its fine x offset) and selects it, unless its slot
		/// has a point already or p.X is outside 0..254.
		/// </summary>
		public void AddPoint(Point p)
		{
			int slot = p.X / 4;
			if (p.X < 0 || p.X >= 255 || FindSlot(slot) >= 0)
				return;
			int i = 0;
			while (_points[i].X < slot * 4)
				i++;
			_points.Insert(i, new Point(slot * 4, Clamp(p.Y, 0, 255)));
			_xData[slot] = (byte)(p.X % 4 + 1);
			_yData[slot] = 0;
			_selectedPointIndex = i;
			Recompute();
		}

		/// <summary>
		/// Removes the point in the slot nearest x (y isn't needed: a slot has one point).
		/// </summary>
		public void RemovePoint(int x, int y)
		{
			int i = FindSlot((x + 2) / 4);
			if (i < 0)
				return;
			int slot = _points[i].X / 4;
			_points.RemoveAt(i);
			_xData[slot] = 0;
			_yData[slot] = 0;
			if (_selectedPointIndex >= i && _selectedPointIndex > 0)
				_selectedPointIndex--;
			Recompute();
		}

		/// <summary>
		/// Moves point index to (x plus its fine x offset, y). Where that x can't be had, only y
		/// changes.
		/// </summary>
		public void MovePoint(int index, int x, int y)
		{
			if (index < 0 || index >= _points.Count - 1)
				return;
			Point p = _points[index];
			int oldSlot = p.X / 4;
			int fine = Math.Max(1, (int)_xData[oldSlot]) - 1;
			int f = x + fine;
			int slot = f / 4;
			if (f < 0 || f > 255 || (index > 0 && slot <= _points[index - 1].X / 4)
				|| (index < _points.Count - 2 && slot >= _points[index + 1].X / 4))
			{
				f = p.X + fine;
				slot = oldSlot;
			}
			y = Clamp(y, 0, 255);
			byte yfine = y == 255 ? (byte)0 : _yData[oldSlot];
			_xData[oldSlot] = 0;
			_yData[oldSlot] = 0;
			_points[index] = new Point(slot * 4, y);
			_xData[slot] = (byte)(f % 4 + 1);
			_yData[slot] = yfine;
			Recompute();
		}

		/// <summary>
		/// Moves the selected point (the mouse drags it).
		/// </summary>
		public void MovePoint(int x, int y)
		{
			MovePoint(_selectedPointIndex, x, y);
		}

		/// <summary>
		/// Selects the point in x's slot and returns false, so the mouse drags it; where none is,
		/// adds one at (x, y) and returns true.
		/// </summary>
		public bool AddOrMovePoint(int x, int y)
		{
			int i = FindSlot(x / 4);
			if (i >= 0)
			{
				_selectedPointIndex = i;
				return false;
			}
			AddPoint(new Point(x, y));
			return true;
		}

		/// <summary>
		/// Removes every point but the end point.
		/// </summary>
		public void Clear()
		{
			_points.RemoveRange(0, _points.Count - 1);
			Array.Clear(_xData, 0, SLOTS);
			Array.Clear(_yData, 0, SLOTS);
			_selectedPointIndex = 0;
			Recompute();
		}

		/// <summary>
		/// Index of the point (not the end point) in slot, or -1.
		/// </summary>
		private int FindSlot(int slot)
		{
			for (int i = 0; i < _points.Count - 1; i++)
				if (_points[i].X / 4 == slot)
					return i;
			return -1;
		}
	}
}
