/*
 * The points of a throttle curve in byte scale (0..255) and the curve through them. The points are
 * kept sorted by x and end in the fixed end point (255,255), which is never moved or removed. Every
 * other point sits in one of 64 slots, at x = 4 * slot, one point to a slot, and carries fine
 * offsets there: XData[slot] is 0 where no point is, else 1..4 (the point's x offset + 1), and
 * YData[slot] is 0..3 quarter steps above its y. Data holds the 256 curve values, Data[x] at x,
 * from (0,0) (unless a point is at x 0) through every point at 4 * slot exactly, so sampling
 * Data[4 * slot] gives back each point's y; it is recomputed at once after each change.
 * DataStr is the points as text, "<interpolation>.<x>,<y>. ... .255,255" (the non-drag view's
 * form, x with its fine offset added); reading also takes the drag form "<x>-<XData>,<y>-<YData>".
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;

namespace SelnoMex.CurveLib
{
	public class ControlPointList
	{
		protected const int SLOTS = 64;
		protected static readonly Point EndPoint = new Point(255, 255);

		protected List<Point> _points = new List<Point>();
		protected byte[] _xData = new byte[SLOTS];
		protected byte[] _yData = new byte[SLOTS];
		protected int _selectedPointIndex = 0;
		protected InterpolationTypes _interpolation = InterpolationTypes.Curve;
		private byte[] _data = new byte[256];

		protected ControlPointList()
		{
			_points.Add(EndPoint);
			Recompute();
		}

		/// <summary>
		/// Items for the interpolation ComboBox.
		/// </summary>
		public static NameVal[] InterpolationTypeList
		{
			get
			{
				return new NameVal[] { new NameVal("Curve", (int)InterpolationTypes.Curve),
									   new NameVal("Linear", (int)InterpolationTypes.Linear) };
			}
		}

		/// <summary>
		/// The 256 curve values; the same array throughout, refilled after each change.
		/// </summary>
		public byte[] Data
		{
			get { return _data; }
		}

		public string DataStr
		{
			get { return WriteDataStr(false); }
			set { ReadDataStr(value); }
		}

		/// <summary>
		/// fine: the drag form, each point as "x-XData,y-YData" and the end point as "255-0,255-0".
		/// </summary>
		protected string WriteDataStr(bool fine)
		{
			StringBuilder sb = new StringBuilder();
			sb.Append((int)_interpolation);
			for (int i = 0; i < _points.Count - 1; i++)
			{
				Point p = _points[i];
				int slot = p.X / 4;
				sb.Append(".");
				if (fine)
					sb.Append(p.X + "-" + _xData[slot] + "," + p.Y + "-" + _yData[slot]);
				else
					sb.Append((p.X + Math.Max(1, (int)_xData[slot]) - 1) + "," + p.Y);
			}
			sb.Append(fine ? ".255-0,255-0" : ".255,255");
			return sb.ToString();
		}

		/// <summary>
		/// Replaces the points, their fine offsets and the interpolation with those of the text, or
		/// throws FormatException and changes nothing. A point at x 255 or more is the end point;
		/// a fine x offset goes to 1..4, a fine y offset to 0..3 (none given: 1 and 0).
		/// </summary>
		protected void ReadDataStr(string value)
		{
			string[] parts = value.Trim().Split('.');
			InterpolationTypes kind = (InterpolationTypes)int.Parse(parts[0]);
			if (!Enum.IsDefined(typeof(InterpolationTypes), kind))
				throw new FormatException("Unknown interpolation type " + parts[0]);

			SortedList<int, Point> points = new SortedList<int, Point>();
			byte[] xdata = new byte[SLOTS];
			byte[] ydata = new byte[SLOTS];
			for (int i = 1; i < parts.Length; i++)
			{
				if (parts[i].Length == 0)
					continue;
				string[] xy = parts[i].Split(',');
				if (xy.Length != 2)
					throw new FormatException("Not a curve point: " + parts[i]);
				int[] x = ReadValue(xy[0]);
				int[] y = ReadValue(xy[1]);
				if (x[0] >= 255)
					continue;
				int f = Math.Min(255, x[0] + (x[1] < 0 ? 0 : Clamp(x[1], 1, 4) - 1));
				int slot = f / 4;
				points[slot] = new Point(slot * 4, Clamp(y[0], 0, 255));
				xdata[slot] = (byte)(f % 4 + 1);
				ydata[slot] = (byte)(y[1] < 0 ? 0 : Clamp(y[1], 0, 3));
			}

			_interpolation = kind;
			_points = new List<Point>(points.Values);
			_points.Add(EndPoint);
			Array.Copy(xdata, _xData, SLOTS);
			Array.Copy(ydata, _yData, SLOTS);
			_selectedPointIndex = 0;
			Recompute();
		}

		/// <summary>
		/// "v" or "v-fine" as { v, fine }, fine -1 when not given.
		/// </summary>
		private static int[] ReadValue(string s)
		{
			string[] v = s.Split('-');
			if (v.Length > 2)
				throw new FormatException("Not a curve value: " + s);
			return new int[] { int.Parse(v[0]), v.Length == 2 ? int.Parse(v[1]) : -1 };
		}

		protected static int Clamp(int v, int min, int max)
		{
			return Math.Max(min, Math.Min(max, v));
		}

		/// <summary>
		/// Refills Data from the points: straight lines cut to whole bytes (Linear), or a monotone
		/// cubic (tangents the harmonic mean of the neighbouring slopes, 0 at a peak or a flat)
		/// rounded to whole bytes (Curve).
		/// </summary>
		protected void Recompute()
		{
			List<Point> knots = new List<Point>(_points);
			if (knots[0].X > 0)
				knots.Insert(0, new Point(0, 0));
			int n = knots.Count;
			double[] d = new double[n - 1];
			for (int k = 0; k < n - 1; k++)
				d[k] = (double)(knots[k + 1].Y - knots[k].Y) / (knots[k + 1].X - knots[k].X);
			double[] m = new double[n];
			m[0] = d[0];
			m[n - 1] = d[n - 2];
			for (int k = 1; k < n - 1; k++)
				m[k] = d[k - 1] * d[k] <= 0 ? 0 : 2 * d[k - 1] * d[k] / (d[k - 1] + d[k]);

			for (int k = 0; k < n - 1; k++)
			{
				Point a = knots[k];
				Point b = knots[k + 1];
				int h = b.X - a.X;
				for (int x = a.X; x <= b.X; x++)
				{
					int v;
					if (_interpolation == InterpolationTypes.Linear)
					{
						v = a.Y + (b.Y - a.Y) * (x - a.X) / h;
					}
					else
					{
						double t = (double)(x - a.X) / h;
						double t2 = t * t;
						double t3 = t2 * t;
						v = (int)Math.Round((2 * t3 - 3 * t2 + 1) * a.Y + (t3 - 2 * t2 + t) * h * m[k]
							+ (3 * t2 - 2 * t3) * b.Y + (t3 - t2) * h * m[k + 1], MidpointRounding.AwayFromZero);
					}
					_data[x] = (byte)Clamp(v, 0, 255);
				}
			}
		}
	}
}
