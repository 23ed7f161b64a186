using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;
using SelnoMex.CurveLib;

namespace SelnoMex.Tests
{
	/// <summary>The throttle-curve graphs and their point lists, set up and driven as the views do.</summary>
	[TestFixture, Apartment(ApartmentState.STA)]
	public class CurveTests
	{
		// The drag view's graph: interpolation 1 chosen in its ComboBox, a custom profile, and here
		// 256 x 256 pixels, so a pixel is about a byte.
		private static DynamicCurveDrag DragGraph()
		{
			ComboBox cb = new ComboBox();
			DynamicCurveDrag graph = new DynamicCurveDrag(cb);
			foreach (NameValDrag n in ControlPointListDrag.InterpolationTypeList)
				cb.Items.Add(n);
			cb.SelectedItem = new NameValDrag("", 1);
			graph.Size = new Size(256, 256);
			graph.CurrentTP(6);
			return graph;
		}

		private static void AssertPoint(ControlPointListDrag points, int index, int x, int y, int xdata, int ydata)
		{
			Assert.AreEqual(new Point(x, y), points[index]);
			Assert.AreEqual(y, points.Data[x]);
			Assert.AreEqual(xdata, points.XData[x / 4]);
			Assert.AreEqual(ydata, points.YData[x / 4]);
			Assert.AreEqual(new Point(255, 255), points[points.Count - 1]);
			Assert.AreEqual(255, points.Data[255]);
		}

		[Test]
		public void MouseAndButtonsAddMoveAndRemovePointsButNotTheEndPoint()
		{
			DynamicCurveDrag graph = DragGraph();
			ControlPointListDrag points = graph.ControlPointsDrag;
			byte[] data = graph.GetData();
			for (int x = 0; x < 256; x++)
				Assert.AreEqual(x, data[x]);

			graph.OnLButtonDown(new Point(100, 96));           // left click adds a point at byte (100,159)
			graph.OnLButtonUp(new Point(100, 96));
			Assert.AreEqual(2, points.Count);
			AssertPoint(points, 0, 100, 159, 1, 0);
			graph.OnLButtonDown(new Point(100, 96));           // left hold on it and drag
			graph.OnLButtonDown(new Point(120, 56));
			graph.OnLButtonUp(new Point(120, 56));
			Assert.AreEqual(2, points.Count);
			AssertPoint(points, 0, 120, 199, 1, 0);
			Assert.AreEqual(0, points.XData[25]);
			Assert.AreNotEqual(159, data[100]);

			for (int i = 0; i < 3; i++)
				graph.MoveSelectedPointValueRight();
			AssertPoint(points, 0, 120, 199, 4, 0);
			graph.MoveSelectedPointValueRight();               // past the fourth fine step: the next slot
			AssertPoint(points, 0, 124, 199, 1, 0);
			Assert.AreEqual(0, points.XData[30]);
			graph.MoveSelectedPointValueLeft();
			AssertPoint(points, 0, 120, 199, 4, 0);
			for (int i = 0; i < 4; i++)
				graph.MoveSelectedPointValueUp();
			AssertPoint(points, 0, 120, 200, 4, 0);
			graph.MoveSelectedPointValueDown();
			AssertPoint(points, 0, 120, 199, 4, 3);

			graph.AddPointRightOfSelected();                   // halfway to the end point: byte 188 (slot 47), 227
			Assert.AreEqual(3, points.Count);
			Assert.AreEqual(1, points.SelectedPointIndex);
			AssertPoint(points, 1, 188, 227, 1, 0);
			graph.OnRButtonDown(new Point(190, 128));          // right click in its slot removes it
			Assert.AreEqual(2, points.Count);
			Assert.AreEqual(0, points.XData[47]);

			points.MovePoint(points.Count - 1, 200, 100);      // the end point stays
			points.RemovePoint(255, 255);
			graph.OnRButtonDown(new Point(255, 0));
			AssertPoint(points, 0, 120, 199, 4, 3);
			Assert.AreEqual(2, points.Count);

			graph.RemoveSelectedPoint();
			Assert.AreEqual(1, points.Count);
			for (int x = 0; x < 256; x++)
				Assert.AreEqual(x, data[x]);
			CollectionAssert.AreEqual(new byte[64], points.XData);
			CollectionAssert.AreEqual(new byte[64], points.YData);
		}

		[Test]
		public void DataStrWrittenIsReadBackWithPointsAndFineOffsets()
		{
			DynamicCurveDrag graph = DragGraph();
			ControlPointListDrag points = graph.ControlPointsDrag;
			points.AddPoint(new Point(10, 30));                // byte 10: slot 2, fine x offset 2
			graph.MoveSelectedPointValueUp();
			points.AddPoint(new Point(252, 250));
			graph.MoveSelectedPointValueRight();
			graph.MoveSelectedPointValueDown();
			string written = points.DataStr;
			Assert.AreEqual("1.8-3,30-1.252-2,249-3.255-0,255-0", written);

			DynamicCurveDrag other = DragGraph();
			other.ControlPointsDrag.DataStr = written;
			Assert.AreEqual(written, other.ControlPointsDrag.DataStr);
			Assert.AreEqual(3, other.ControlPointsDrag.Count);
			CollectionAssert.AreEqual(points.XData, other.GetXData());
			CollectionAssert.AreEqual(points.YData, other.GetYData());
			CollectionAssert.AreEqual(points.Data, other.GetData());
		}

		[Test]
		public void NonDragListGivesProfile3FromItsFivePoints()
		{
			ComboBox cb = new ComboBox();
			DynamicCurve curve = new DynamicCurve(cb);
			foreach (NameVal ival in ControlPointList.InterpolationTypeList)
				cb.Items.Add(ival);
			cb.SelectedItem = new NameVal("", 2);
			string profile3 = "2.0,0.64,63.128,127.192,191.255,255";   // as CreateAxisValues builds it
			for (int shown = 0; shown < 2; shown++)
			{
				curve.ControlPoints.DataStr = profile3;
				Assert.AreEqual(profile3, curve.ControlPoints.DataStr);
				for (int i = 0; i < 64; i++)                               // RSprofile3: 0, 3, 7, ... 4i - 1
					Assert.AreEqual(i == 0 ? 0 : 4 * i - 1, curve.ControlPoints.Data[4 * i]);
				byte[] data = curve.GetData();
				profile3 = "2.0,0.64," + data[64] + ".128," + data[128] + ".192," + data[192] + ".255,255";
			}
		}
	}
}
