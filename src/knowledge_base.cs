using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Diagnostics; // for Debug

namespace SelnoMex
{
	#region Lanravan Browser
	public class LanravanBrowser : System.Windows.Forms.Form
	{
#if (!ADGUI)
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null ) components.Dispose();
			base.Dispose( disposing );
		}

		private System.ComponentModel.IContainer components = null;
		private AxSHDocVw.AxWebBrowser axWebBrowser2;
		private System.Windows.Forms.ToolStrip toolStrip1;
		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LanravanBrowser));
			this.axWebBrowser2 = new AxSHDocVw.AxWebBrowser();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			((System.ComponentModel.ISupportInitialize)(this.axWebBrowser2)).BeginInit();
			this.SuspendLayout();
			// 
			// axWebBrowser2
			// 
			this.axWebBrowser2.Enabled = true;
			this.axWebBrowser2.Location = new System.Drawing.Point(1, 28);
			this.axWebBrowser2.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axWebBrowser2.OcxState")));
			this.axWebBrowser2.Size = new System.Drawing.Size(642, 315);
			this.axWebBrowser2.TabIndex = 0;
			this.axWebBrowser2.TabStop = false;
			// 
			// toolStrip1
			// 
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(643, 25);
			this.toolStrip1.TabIndex = 1;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// LanravanBrowser
			// 
			this.ClientSize = new System.Drawing.Size(643, 341);
			this.Controls.Add(this.toolStrip1);
			this.Controls.Add(this.axWebBrowser2);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "LanravanBrowser";
			((System.ComponentModel.ISupportInitialize)(this.axWebBrowser2)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		public LanravanBrowser()
		{
			InitializeComponent();
			axWebBrowser2.GoHome();
		}
		public void GotoURL(string theURL)
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				object nothing = null;
				this.axWebBrowser2.Navigate(theURL,ref nothing, ref nothing,ref nothing,ref nothing);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}
		private System.Collections.ArrayList urlsVisited = new System.Collections.ArrayList();

#else
#warning no lanravan browser
#endif
	}
	#endregion
	namespace CurveLib
	{
		public class DynamicCurveDrag : Panel
		{
			// Pens, Drawing Tools, and Constants
			private Pen _gridLinePen = new Pen(new SolidBrush(Color.DarkGray), 1);
			private Pen _lightGrayPen = new Pen(new SolidBrush(Color.LightGray), 1);
			private Pen _darkRedPen = new Pen(new SolidBrush(Color.DarkRed), 1);
			private SolidBrush _backgroundBrush = new SolidBrush(Color.Black);
			private SolidBrush _gridTextBrush = new SolidBrush(Color.DarkGray);
			private Font _gridFont = new Font("Segoe UI", 8, FontStyle.Regular);
			private Pen _lineGraphPen = new Pen(new SolidBrush(Color.Red), 1);
			private Pen _darkLineGraphPen = new Pen(new SolidBrush(Color.Red), 1);
			private SolidBrush _spotBrush = new SolidBrush(Color.Yellow);
			private SolidBrush _firstSpotBrush = new SolidBrush(Color.Green);
			private SolidBrush _selectedSpotBrush = new SolidBrush(Color.Orange);
			private SolidBrush _firstPointTextBrush = new SolidBrush(Color.White);
			private SolidBrush _selectedPointTextBrush = new SolidBrush(Color.Red);
			private Font _curveFont = new Font("Segoe UI", 8, FontStyle.Regular);

			// Locked Margins
			private int XMARGIN = 4;
			private int YMARGIN = 0;

			// Byte Scaling
			private int BYTESCALE = 255;

			// Whether or not the block can move
			private int _currentTP = 3;
			private bool _lButtonDown = false;

			// Lanravan Interpolation Method
			private static int CUSTOM_TP1 = 6;
			private static int CUSTOM_TP2 = 7;

			// Selected Point Index
			private int _selectedPointIndex = 0;

			// Point Data holders
			private ControlPointListDrag _controlPointsDrag;

			private MoveInDirection _moveInDirection;

			// Button Information
			private TextBox _xBox = new TextBox();
			private TextBox _yBox = new TextBox();
			private Label _xPercent = new Label();
			private Label _yPercent = new Label();
			private Label _fileName = new Label();

			#region Public Methods and Properties
			/// Constructors
			public DynamicCurveDrag(ComboBox inttype)
			{
#if (!ADGUI)
				SetStyle(ControlStyles.UserPaint |
						ControlStyles.AllPaintingInWmPaint |
						ControlStyles.DoubleBuffer, true);

				MouseDown += new MouseEventHandler(DynamicCurve_MouseDown);
				MouseUp   += new MouseEventHandler(DynamicCurve_MouseUp);
				MouseMove += new MouseEventHandler(DynamicCurve_MouseMove);
#else
#warning DynamicCurve events disabled for tablet mode
#endif
				_controlPointsDrag = new ControlPointListDrag(inttype);
				inttype.SelectedIndexChanged += new EventHandler(inttype_SelectedIndexChanged);
			}

			/// Destructors
			protected override void Dispose(bool disposing)
			{
				base.Dispose (disposing);
			}

			// Getting and Setting Drag Vars
			public ControlPointListDrag ControlPointsDrag
			{
				get { return _controlPointsDrag; }
			}

			public int wScaleFactor
			{
				get { return _controlPointsDrag.xScaleFactor; }
				set { _controlPointsDrag.xScaleFactor = value; }
			}

			public int hScaleFactor
			{
				get { return _controlPointsDrag.yScaleFactor; }
				set { _controlPointsDrag.yScaleFactor = value; }
			}

			#region Color Functions
			public Color GridColor
			{
				get { return _gridLinePen.Color; }
				set { _gridLinePen.Color = value; }
			}
			public Color BackgroundColor
			{
				get { return _backgroundBrush.Color; }
				set { _backgroundBrush.Color = value; }
			}
			public Color LineColor
			{
				get { return _lineGraphPen.Color; }
				set { _lineGraphPen.Color = value; }
			}
			public Color DotColor
			{
				get { return _spotBrush.Color; }
				set { _spotBrush.Color = value; }
			}

			// Returns the Scaling Data
			public byte[] GetData()
			{
				return _controlPointsDrag.Data;
			}

			public byte[] GetXData()
			{
				return _controlPointsDrag.XData;
			}

			public byte[] GetYData()
			{
				return _controlPointsDrag.YData;
			}
			#endregion

			public void SetDefault()
			{
				_controlPointsDrag.Clear();
				Invalidate();
			}

			public void CurrentTP(int tpvalue)
			{
				_currentTP = tpvalue;
			}
			#endregion

			#region Button Functions
			public int GetSelectedPointIndex()
			{
				return _controlPointsDrag.SelectedPointIndex;
			}

			// Where in the List of Points the selected point is
			private int GetIndexFromPoint()
			{
				return _controlPointsDrag.GetIndexFromPoint();
			}

			// Add Point to the Right
			public void AddPointRightOfSelected()
			{
				int selectpoint = GetSelectedPointIndex();
				if ( _controlPointsDrag.Count == 1 )
				{
					Point defpoint = new Point();
					defpoint.X = 84;
					defpoint.Y = 84;
					_controlPointsDrag.isMouseClicked = false;
					_controlPointsDrag.AddPoint(defpoint);
					_controlPointsDrag.isMouseClicked = true;
					return;

				}
				else if ( selectpoint >= 0 && selectpoint < _controlPointsDrag.Count - 1 )
				{
					int xgap = 4;
					int ygap = 4;

					Point selpoint = _controlPointsDrag[selectpoint];
					int curXpoint = (int)selpoint.X;
					int curYpoint = (int)selpoint.Y;

					if(curXpoint < XMARGIN || curXpoint >= BYTESCALE - XMARGIN ||
						curYpoint < YMARGIN || curYpoint > BYTESCALE - YMARGIN)
					{
						return;
					}
					if ( selectpoint+1 < _controlPointsDrag.Count)
					{
						Point nextpoint = _controlPointsDrag[selectpoint+1];
						int nextXpoint = (int)nextpoint.X;
						int nextYpoint = (int)nextpoint.Y;

						xgap = (int)Math.Round(0.5 * ( nextXpoint - curXpoint ) );
						ygap = (int)Math.Round(0.5 * ( nextYpoint - curYpoint ) );
						if ( xgap >= 4 )
						{
							Point newpoint = new Point();
							newpoint.X = (int)selpoint.X + xgap;
							newpoint.Y = (int)selpoint.Y + ygap;
							_controlPointsDrag.isMouseClicked = false;
							_controlPointsDrag.AddPoint(newpoint);
							_controlPointsDrag.isMouseClicked = true;
						}
						else
							return;
					}
					else
						return;
				}
			}

			// Remove the Point and Adjust All the Remaining Points
			public void RemoveSelectedPoint()
			{
				int selectpoint = GetSelectedPointIndex();
				if(selectpoint >= 0 && selectpoint < _controlPointsDrag.Count-1)
				{
					Point selpoint = _controlPointsDrag[selectpoint];
					int xpoint = selpoint.X;
					int ypoint = selpoint.Y;
					_controlPointsDrag.isMouseClicked = false;
					_controlPointsDrag.RemovePoint(xpoint, ypoint);
					_controlPointsDrag.isMouseClicked = true;
				}
			}

			public void MoveSelectedPointLeft()
			{
				int selectpoint = GetSelectedPointIndex();
				if(selectpoint > 0 && selectpoint < _controlPointsDrag.Count-1)
				{
					_controlPointsDrag.SelectedPointIndex = selectpoint-1;
				}
			}

			public void MoveSelectedPointRight()
			{
				int selectpoint = GetSelectedPointIndex();
				if(selectpoint < _controlPointsDrag.Count-2)
				{
					_controlPointsDrag.SelectedPointIndex = selectpoint+1;
				}
			}

			public void MoveSelectedPointValueUp()
			{
				int selectpoint = GetSelectedPointIndex();
				int index = GetIndexFromPoint();

				if ( selectpoint < _controlPointsDrag.Count - 1 )
				{
					Point moveselpoint = _controlPointsDrag[selectpoint];
					int xpoint = moveselpoint.X;
					int ypoint = moveselpoint.Y;

					if (ypoint >= BYTESCALE - YMARGIN)
						return;

					if ( _controlPointsDrag.YData[index] < 3 )
					{
						_controlPointsDrag.YData[index]++;
					}
					else
					{
						_controlPointsDrag.YData[index] = 0;
						moveselpoint.Y = moveselpoint.Y + 1;
					    _controlPointsDrag.isMouseClicked = false;
						_controlPointsDrag.MovePoint(selectpoint, moveselpoint.X, moveselpoint.Y);
						_controlPointsDrag.isMouseClicked = true;
					}

				}
			}

			public void MoveSelectedPointValueDown()
			{
				int selectpoint = GetSelectedPointIndex();
				int index = GetIndexFromPoint();

				if(selectpoint >= 0 && selectpoint < _controlPointsDrag.Count-1)
				{
					Point moveselpoint = _controlPointsDrag[selectpoint];
					int xpoint = moveselpoint.X;
					int ypoint = moveselpoint.Y;

					if (ypoint <= YMARGIN )
					{
						_controlPointsDrag.YData[index] = 0;
					}
					else if (_controlPointsDrag.YData[index] > 0)
					{
						_controlPointsDrag.YData[index]--;
					}
					else
					{
						moveselpoint.Y = moveselpoint.Y - 1;
						_controlPointsDrag.isMouseClicked = false;
						_controlPointsDrag.MovePoint(selectpoint, moveselpoint.X, moveselpoint.Y);
						_controlPointsDrag.isMouseClicked = true;
						_controlPointsDrag.YData[index] = 3;
					}

				}
			}

			public void MoveSelectedPointValueRight()
			{
				int selectpoint = GetSelectedPointIndex();
				int index = GetIndexFromPoint();

				if ( selectpoint < _controlPointsDrag.Count - 1 )
				{
					Point moveselpoint = _controlPointsDrag[selectpoint];
					int xpoint = moveselpoint.X;
					int ypoint = moveselpoint.Y;
					int newXvalue = moveselpoint.X + 1;

					_controlPointsDrag.isMouseClicked = false;
					_controlPointsDrag.MovePoint(selectpoint, newXvalue, moveselpoint.Y);
					_controlPointsDrag.isMouseClicked = true;
				}
			}

			public void MoveSelectedPointValueLeft()
			{
				int selectpoint = GetSelectedPointIndex();
				int index = GetIndexFromPoint();

				if ( selectpoint < _controlPointsDrag.Count - 1 )
				{
					Point moveselpoint = _controlPointsDrag[selectpoint];
					int xpoint = moveselpoint.X;
					int ypoint = moveselpoint.Y;
					int newXvalue = moveselpoint.X - 1;

					_controlPointsDrag.isMouseClicked = false;
					_controlPointsDrag.MovePoint(selectpoint, newXvalue, moveselpoint.Y);
					_controlPointsDrag.isMouseClicked = true;
				}
			}

			public void SetXDisplay(TextBox xbox, Label xpercent)
			{
				_xBox = xbox;
				_xPercent = xpercent;
			}

			public void SetYDisplay(TextBox ybox, Label ypercent)
			{
				_yBox = ybox;
				_yPercent = ypercent;
			}

			public void SetFileNameDisplay(Label filename)
			{
				_fileName = filename;
			}
			#endregion

			#region Helper Functions
			// Helper Functions for Conversion
			private double PanelToByteScaleX(Point point)
			{
				double xbyte = 0;
				return xbyte = point.X * BYTESCALE / this.Size.Width;
			}

			private double PanelToByteScaleY(Point point)
			{
				double ybyte = 0;
				return ybyte = (this.Size.Height - point.Y) * BYTESCALE / this.Size.Height;
			}

			private double ByteToPercentScale(double xyval)
			{
				return xyval * 100 / BYTESCALE;
			}

			private double PrecisionPercentX(int xval)
			{
				double PercentAdj = 0;
				if ( xval >= 4)
				{
					 PercentAdj = 1.2;
				}
				else if ( xval >= 3 )
				{
					PercentAdj = 0.8;
				}
				else if ( xval >= 2 )
				{
					PercentAdj = 0.4;
				}
				else if ( xval >= 0 )
				{
					PercentAdj = 0.0;
				}

				return PercentAdj;
			}

			private double PrecisionPercentY(int yval)
			{
				double PercentAdj = 0;
				if ( yval >= 3)
				{
					 PercentAdj = 0.3;
				}
				else if ( yval >= 2 )
				{
					PercentAdj = 0.2;
				}
				else if ( yval >= 1 )
				{
					PercentAdj = 0.1;
				}
				else if ( yval >= 0 )
				{
					PercentAdj = 0.0;
				}

				return PercentAdj;
			}
			#endregion

			#region Overridden Function Calls
			/// Overridden Functions
			protected override void OnPaint(PaintEventArgs pe)
			{
				PaintGrid(pe);
				PaintCurve(pe);
				PaintPoints(pe);
				base.OnPaint(pe);
			}

			private void PaintGrid(PaintEventArgs pe)
			{
				Point p1, p2; // Points for "this" or Panel Control
				Size size = this.Size;

				// Create Background
				pe.Graphics.FillRectangle(_backgroundBrush, 0, 0, size.Width, size.Height);

				// Grey Line Indicating Where 0 is on the Chart
				p1 = new Point(0, (size.Height-5));
				p2 = new Point((size.Width-5), 0);
				pe.Graphics.DrawLine(_lightGrayPen, p1, p2);

				// Create Grid based on how many divisions specified
				int divisions = 10;
				float[] gridScale = new float[2];
				gridScale[0] = 2;
				gridScale[1] = 8;
				float[] dashValues = gridScale;
				_gridLinePen.DashPattern = dashValues;
				for(int counter=1; counter<divisions; counter++)
				{
					// Vertical Lines starting on Top going Left to Right
					p1 = new Point((size.Width-5)*counter/divisions, 0);
					p2 = new Point((size.Width-5)*counter/divisions, size.Height);
					pe.Graphics.DrawLine(_gridLinePen, p1, p2);
					int gridXAdj = 0;
					int gridYAdj = -18;
					int percent = counter * divisions;
					string percentFormat = Convert.ToString(percent + "%");
					StringFormat textFormat = new StringFormat();
					textFormat.Alignment = StringAlignment.Near;
					RectangleF textBox = new RectangleF(Convert.ToInt16(p2.X)+gridXAdj,
														Convert.ToInt16(p2.Y)+gridYAdj,
														30.0F,
														15.0F);
					pe.Graphics.DrawString(percentFormat,
											_gridFont,
											_gridTextBrush,
											textBox,
											textFormat);

					// Horizontal Lines starting on Bottom going Bottom to Top
					p1 = new Point(0, ((size.Height-5)*counter/divisions));
					p2 = new Point(size.Width, ((size.Height-5)*counter/divisions));
					pe.Graphics.DrawLine(_gridLinePen, p1, p2);
					gridXAdj = 0;
					gridYAdj = 0;
					int vpercent = 100 - (counter * divisions);
					string vpercentFormat = Convert.ToString(vpercent + "%");
					RectangleF textBox2 = new RectangleF(Convert.ToInt16(p1.X)+gridXAdj,
														Convert.ToInt16(p1.Y)+gridYAdj,
														30.0F,
														15.0F);
					pe.Graphics.DrawString(vpercentFormat,
											_gridFont,
											_gridTextBrush,
											textBox2,
											textFormat);
				}
			}

			private void PaintCurve(PaintEventArgs pe)
			{
				Point p1, p2; // For Point Use in LineTo
				Size size = this.Size;
				int height = size.Height - 5;
				int width = size.Width - 5;

				// Get data scaling
				byte[] scaleData = _controlPointsDrag.Data;
				p2 = new Point(0, size.Height);
				int XDataIndex = 0; // point index to get the x value
				for (int counter = 0; counter < BYTESCALE + 1; counter++)
				{
					p1 = p2;
					int ypt = height - (height * scaleData[counter] / BYTESCALE);
					int xpt = width * counter / BYTESCALE;

					if ( counter % 4 == 0 )
					{
						int xvalue = (int)_controlPointsDrag.XData[XDataIndex];
						xpt = width * counter / BYTESCALE + xvalue;
						XDataIndex++;
					}

					p2 = new Point(xpt, ypt);
					pe.Graphics.DrawLine(_lineGraphPen, p1, p2);
				}

			}

			private void PaintPoints(PaintEventArgs pe)
			{
				Size size = this.Size;
				int height = size.Height - 5;
				int width = size.Width - 5;
				int XDataIndex = 0;

				for (int counter = 0; counter < _controlPointsDrag.Count; counter++)
				{
					_selectedPointIndex = GetSelectedPointIndex();
					Point p = _controlPointsDrag[counter];
					bool skipPaint = false;

					// Do Left Side of the Base Drawing First
					if (counter == 0)
					{
						int selected = _selectedPointIndex;
						if (selected != 0)
							skipPaint = true;

						_controlPointsDrag.SelectedPointIndex = 0;
						PaintLaunchPoint(pe, width, height, p, skipPaint);
						_controlPointsDrag.SelectedPointIndex = selected;
					}
					else
					{
						// Draw the selected point in red
						if (counter == _selectedPointIndex)
						{
							PaintSelectedPoint(pe, width, height, p, skipPaint);
						}
						else
						{
							int selected = _selectedPointIndex;
							_controlPointsDrag.SelectedPointIndex = counter;
							PaintNotSelectedPoint(pe, width, height, p, skipPaint);
							_controlPointsDrag.SelectedPointIndex = selected;
						}
					}
				}
			}

			private void PaintLaunchPoint(PaintEventArgs pe, int width, int height, Point p, bool skipPaint)
			{
				int xpoint = width * p.X / BYTESCALE;
				int ypoint = height - height * p.Y / BYTESCALE;
				double xpercentBase = p.X;
				double xpercent = xpercentBase/BYTESCALE * 100;
				int i = GetIndexFromPoint();
				int y = (int)_controlPointsDrag.XData[i];
				double adjXpercent = PrecisionPercentX(y);
				double dispXpercent = Math.Round(xpercent + adjXpercent, 1);

				string xpercentFormat = Convert.ToString("Radio Launch % = " + dispXpercent);
				int adjXpos = -100;
				int adjYpos = -20;
				if (xpoint+10 >= width)
				{
					skipPaint = true;
				}
				if (ypoint <= 30)
				{
					adjYpos = 10;
				}
				if (xpoint <= width-100)
				{
					adjXpos = 10;
				}
				StringFormat textFormat = new StringFormat();
				textFormat.Alignment = StringAlignment.Near;
				RectangleF textBox = new RectangleF(xpoint+adjXpos,
													ypoint+adjYpos+14,
													200.0F,
													15.0F);

				int yx = (int)_controlPointsDrag.YData[i];
				double ybasePercent = p.Y;
				double yPercent = ( ybasePercent / BYTESCALE * 100.0 );
				double adjYPercent = PrecisionPercentY(yx);
				double TotalYPercent = adjYPercent + yPercent;
				double dispYpercent = Math.Round(TotalYPercent, 1);

				string ypercentFormat = Convert.ToString("Throttle Launch % =  " + dispYpercent);
				RectangleF textBox2 = new RectangleF(xpoint+adjXpos,
													 ypoint+adjYpos,
													 200.0F,
													 15.0F);

				if (!skipPaint)
				{
					// Launch Point Text Color
					pe.Graphics.FillRectangle(_firstSpotBrush, xpoint+y-1-2, ypoint-2, 6, 6);
					pe.Graphics.DrawString(xpercentFormat,
											_curveFont,
											_firstPointTextBrush,
											textBox,
											textFormat);
					pe.Graphics.DrawString(ypercentFormat,
											_curveFont,
											_firstPointTextBrush,
											textBox2,
											textFormat);
				}
				else
				{
					pe.Graphics.FillRectangle(_spotBrush, xpoint-2, ypoint-2, 2, 2);
				}
			}

			private void PaintSelectedPoint(PaintEventArgs pe, int width, int height, Point p, bool skipPaint)
			{
				int xpoint = width * p.X / BYTESCALE;
				int ypoint = height - height * p.Y / BYTESCALE;
				int i = GetIndexFromPoint();
				int y = (int)_controlPointsDrag.XData[i];
				double adjXpercent = PrecisionPercentX(y);
				pe.Graphics.FillEllipse(_selectedSpotBrush, xpoint+y-1-5, ypoint-5, 10, 10);

				int adjXpos = 15;
				int adjYpos = 10;
				if (ypoint <= 15)
				{
					adjYpos = 15;
				}
				else if (ypoint >= (this.Height - 50))
				{
					adjYpos = -20;
				}

				if(xpoint+105 >= width)
				{
					adjXpos = -105;
					skipPaint = true;
				}
				double xpercentBase = p.X;
				double xpercent = xpercentBase/BYTESCALE * 100;
				double dispXpercent = Math.Round(xpercent + adjXpercent, 1);

				string xpercentFormat = Convert.ToString("Radio = " + dispXpercent + "%");
				StringFormat textFormat = new StringFormat();
				textFormat.Alignment = StringAlignment.Near;
				RectangleF textBox = new RectangleF(xpoint+adjXpos,
													ypoint+adjYpos+15,
													100.0F,
													15.0F);
				pe.Graphics.DrawString(xpercentFormat,
										_curveFont,
										_selectedPointTextBrush,
										textBox,
										textFormat);

				int yx = (int)_controlPointsDrag.YData[i];
				double ybasePercent = p.Y;
				double yPercent = ( ybasePercent / BYTESCALE * 100.0 );
				double adjYPercent = PrecisionPercentY(yx);
				double TotalYPercent = adjYPercent + yPercent;
				double dispYpercent = Math.Round(TotalYPercent, 1);

				string ypercentFormat = Convert.ToString("Throttle = " + dispYpercent + "%");
				StringFormat textFormat2 = new StringFormat();
				textFormat2.Alignment = StringAlignment.Near;
				RectangleF textBox2 = new RectangleF(xpoint+adjXpos,
													ypoint+adjYpos,
													100.0F,
													15.0F);
				pe.Graphics.DrawString(ypercentFormat,
										_curveFont,
										_selectedPointTextBrush,
										textBox2,
										textFormat2);
			}

			private void PaintNotSelectedPoint(PaintEventArgs pe, int width, int height, Point p, bool skipPaint)
			{
				int xpoint = width * p.X / BYTESCALE;
				int ypoint = height - height * p.Y / BYTESCALE;
				int i = GetIndexFromPoint();
				int y = (int)_controlPointsDrag.XData[i];
				int byteIndex = (int)_controlPointsDrag.XData[i] - 1;
				int endpoint = wScaleFactor * byteIndex;
				pe.Graphics.FillRectangle(_spotBrush, xpoint-2+y-1, ypoint-2, 2, 2);
			}

			// Mouse Click Events
			private void DynamicCurve_MouseDown(object sender, MouseEventArgs e)
			{
				if(_currentTP == CUSTOM_TP1 || _currentTP == CUSTOM_TP2)
				{
					if (e.Button == MouseButtons.Left)
					{
						OnLButtonDown(new Point(e.X, e.Y));
					}
					else if (e.Button == MouseButtons.Right)
					{
						OnRButtonDown(new Point(e.X, e.Y));
					}

				}
			}

			private void DynamicCurve_MouseUp(object sender, MouseEventArgs e)
			{
				if (e.Button == MouseButtons.Left)
				{
					OnLButtonUp(new Point(e.X, e.Y));
				}
			}
			private void DynamicCurve_MouseMove(object sender, MouseEventArgs e)
			{
				if (_lButtonDown)
					OnLButtonDown(new Point(e.X, e.Y));
			}

			protected override void OnPaintBackground(PaintEventArgs pevent)
			{
			}

			private void UpdatePercentages(Point point)
			{
				// Updates Once Selected Point is Clicked
				_xBox.Text = Convert.ToString(point.X);
				_yBox.Text = Convert.ToString(point.Y);

				//Convert X and Y value to a percenct scale relative to ESC applications
				int xbyte = point.X * BYTESCALE / this.Size.Width;
				int ybyte = (this.Size.Height - point.Y) * BYTESCALE / this.Size.Height;

				// Convert Byte Percentage to an Adjusted X Percentage
				int i = GetIndexFromPoint();
				int x = (int)_controlPointsDrag.XData[i];
				int y = (int)_controlPointsDrag.YData[i];
				double adjXpercent = PrecisionPercentX(x);
				double adjYpercent = PrecisionPercentY(y);
				double adjXbyteval = adjXpercent + ByteToPercentScale(xbyte);
				double adjYbyteval = adjYpercent + ByteToPercentScale(ybyte);
				double xdisplayval = Math.Round(adjXbyteval, 2);
				double ydisplayval = Math.Round(adjYbyteval, 1);
				_xPercent.Text = Convert.ToString(xdisplayval + "%");
				_yPercent.Text = Convert.ToString(ydisplayval + "%");

			}

			// Left Mouse Button Down
			public void OnLButtonDown(Point point)
			{
				bool found = false;
				bool moveit = false;

				int xbyte = point.X * BYTESCALE / this.Size.Width;
				int ybyte = (this.Size.Height - point.Y) * BYTESCALE / this.Size.Height;

				if(xbyte < XMARGIN || xbyte > BYTESCALE - XMARGIN ||
					ybyte < YMARGIN || ybyte > BYTESCALE-YMARGIN)
				{
					return;
				}

				int adjXbyte = XMARGIN/2;
				int newXbyte = (int)Math.Floor((double)(xbyte+adjXbyte)/4);
				newXbyte = newXbyte * 4; // point is always listed in increments of four when neutral

				_controlPointsDrag.isMouseClicked = true;
				_controlPointsDrag.LockedXValue = newXbyte;
				if (_lButtonDown)
				{
					_controlPointsDrag.MovePoint(newXbyte, ybyte);
				}
				else
				{
					found = _controlPointsDrag.AddOrMovePoint(newXbyte, ybyte);
					if(found)
					{
						_lButtonDown = false;
						_controlPointsDrag.isMouseClicked = false;
						moveit = true;
					}
				}
				if (moveit == false)
				{
					_lButtonDown = true;
					_controlPointsDrag.isMouseClicked = true;
				}
				Invalidate();
			}

			public void OnLButtonUp(Point point)
			{
				_lButtonDown = false;
				_controlPointsDrag.isMouseClicked = false;
			    _fileName.Text = "Curve Data Changed, Re-save?";
			}

			public void OnRButtonDown(Point point)
			{
				//Convert X and Y value to a percenct scale relative to ESC applications
				int xbyte = point.X * BYTESCALE / this.Size.Width;
				int ybyte = (this.Size.Height - point.Y) * BYTESCALE / this.Size.Height;

				if(xbyte < XMARGIN || xbyte > BYTESCALE - XMARGIN ||
					ybyte < YMARGIN || ybyte > BYTESCALE-YMARGIN)
				{
					return;
				}
				_controlPointsDrag.isMouseClicked = true;
				_controlPointsDrag.RemovePoint(xbyte, ybyte);
				_controlPointsDrag.isMouseClicked = false;
				_fileName.Text = "Curve Data Changed, Re-save?";
				Invalidate();
			}
			#endregion

			// Update and Redraw Graph on change
			private void inttype_SelectedIndexChanged(object sender, EventArgs e)
			{
				_controlPointsDrag.SetInterpolation((InterpolationTypesDrag)((NameValDrag)((ComboBox)sender).SelectedItem).Value);
				Invalidate();
			}
		}
	}

	#region NUnit Tests
#if NUNIT
	namespace NUnit.NUnit_SelnoMex
	{
		using global::NUnit.Framework;

		[TestFixture]
		class NUnitTest_FormHW : FormHW
		{
			private FormHW formhw;

			[TestFixtureSetUp]
			public void TestSetup()
			{
				formhw = new FormHW();
			}

			[Test]
			public void IsPalindromeTest_ShouldBeTrue()
			{
				Assert.IsTrue(IsPalindrome("a car a  \n man a maraca"), "Palindrome should be true");
				return;
			}

			[Test]
			public void IsDbVersionCurrent_ShouldMatchFormHW()
			{
			}

			[Test]
			public void IsPrivateMethodBoolTrue_ShouldBeTrue()
			{
				Assert.IsTrue(SimpleUnitTestOfPrivateMethod(), "SimpleTest should be true");
			}

			[TestFixtureTearDown]
			public void TestTearDown()
			{
				formhw = null;
			}
		}
	}
#endif
	#endregion
}
