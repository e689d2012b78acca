/*
 * Models a curve whose control points are stored as vectors, mostly as fractions of the drawing
 * size, and turns them for a given pixel size into lists of float and integer points grouped by
 * segment. Compute fills segmentsF and segmentsI. It reruns only after Invalidate or when the size
 * changes. DrawShape, Contains and every line-type painter read those two lists, so they are the
 * state the whole class shares. DrawShape fills the shape first. Then, for each smoothing pass, it
 * picks a painter by LineType and adds an end mark through DrawLineEnd. Most painters first trim
 * the flattened point list with GetPointsToDraw so the pattern stops short of the end marks. The
 * point-editing methods change Points, reset the modify handles where they add or remove points,
 * and invalidate so the next Compute rebuilds the lists.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Xml.Serialization;
using System;
using AlbeLor.Global;

namespace AlbeLor.GraphicsVectorLogic
{
	/// <summary>
	/// Provides bese model for curve.
	/// </summary>
	[Serializable]
	public abstract class DB2DCurveBase : DB2DBaseShape, ICurve, IPoints
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="DB2DCurveBase"/> class.
		/// </summary>
		public DB2DCurveBase ()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="DB2DCurveBase"/> class.
		/// </summary>
		public DB2DCurveBase (DBLineType lineType, DBLineEndType lineEndType)
		{
			// LineType goes through its property and lineEndType through its field, but both
			// setters are plain assignments, so the result is the same.
			this.LineType = lineType;
			this.lineEndType = lineEndType;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="DB2DCurveBase"/> class.
		/// </summary>
		public DB2DCurveBase (DB2DCurveBase curve) : base(curve)
		{
			// Style flags are copied, and every point is copied into a new DB2DVector, so moving a
			// point on the copy leaves the source curve unchanged. The computed segment lists are
			// not copied: the copy starts with the empty lists from the field initializers.
			this.LineType = curve.LineType;
			this.lineEndType = curve.LineEndType;
			this.drawStraight = curve.DrawStraight;
			// Outline and Fill are copied through their fields, which their setters also write
			// directly, so no invalidation is needed here.
			this.outline = curve.Outline;
			this.fill = curve.Fill;
			foreach (DB2DVector p in curve.Points) {
				this.Points.Add(new DB2DVector (p));	
			}
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="DB2DCurveBase"/> class.
		/// </summary>
		public DB2DCurveBase (DB2DCurveBase curve, DB2DVectorCollection points) : this(curve)
		{
			// this(curve) has already deep-copied the source curve's points, so the collection is
			// replaced with an empty one first. Without this, the given points would be appended
			// after the copied ones. Passing a null collection throws NullReferenceException in
			// the foreach below.
			this.points = new DB2DVectorCollection();
			
			// Each given point is copied too, so the caller's collection stays independent of this
			// curve.
			foreach (DB2DVector p in points) {
				this.Points.Add(new DB2DVector (p));	
			}
		}
		
		/// <summary>
		/// Gets the shape key.
		/// </summary>
		/// <value>The shape key.</value>
		public abstract override string ShapeKey {
			// Each concrete curve supplies its own key, which distinguishes the shape kinds that
			// share this base.
			get;
		}
		
		/// <summary>
		/// Gets or sets the points.
		/// </summary>
		/// <value>The points.</value>
		[XmlArrayItem(ElementName = "Point")]
		public DB2DVectorCollection Points {
			get {
				// The collection is created on first access, so this property never returns null.
				// It has no setter, so the XML serializer fills the points by adding items through
				// this getter.
				if (this.points == null) {
					this.points = new DB2DVectorCollection();
				}
				
				return this.points;
			} 
		}
		
		/// <summary>
		/// Gets the segment F count.
		/// </summary>
		/// <returns>The segment F count.</returns>
		/// <param name="segmentIndex">Segment index.</param>
		public int GetSegmentFCount(int segmentIndex)
		{
			// Returns the point count of the float segment at segmentIndex. An index past the end
			// is clamped to the last segment, and no segments gives 0. Example: counts 10, 12 and
			// 8 with index 5 return 8. A negative index throws ArgumentOutOfRangeException from
			// the list.
			if (this.segmentsF.Count > 0) {
				if (segmentIndex < this.segmentsF.Count) {
					return this.segmentsF[segmentIndex].Count;
				
				} else {
					return this.segmentsF[this.segmentsF.Count-1].Count;
				}
			}
			
			return 0;
		}
		
		/// <summary>
		/// Gets the index of the segment.
		/// </summary>
		/// <returns>The segment index.</returns>
		/// <param name="curvePointIndex">Curve point index.</param>
		public int GetSegmentIndex(int curvePointIndex)
		{
			// Maps a flat point index, in the order AllPointsF concatenates the segments, to the
			// segment that holds it. It keeps a running sum of segment counts. Example: counts 4,
			// 4, 4 and index 5 give sums 4 then 8, so the result is 1.
			int sum = 0;
			int counter = 0;
			foreach (SegmentF s in this.segmentsF) {
				sum += s.Count;
				
				if (curvePointIndex < sum) {
					return counter;
				}
				counter++;
			}
			
			// An index past the last point maps to the last segment. Example: counts 4, 4, 4 and
			// index 20 give 2. With no segments the sum is 0, so any non-negative index returns
			// -1.
			if (curvePointIndex > sum-1) {
				return this.segmentsF.Count-1;
			}
			
			return counter;
		}
		
		/// <summary>
		/// Gets a value indicating whether this
		/// instance is straight.
		/// </summary>
		/// <value><c>true</c> if this instance is straight;
		/// otherwise, <c>false</c>.</value>
		[XmlAttribute]
		public bool DrawStraight {
			get {
				return this.drawStraight;
			} 
			set {				
				// Invalidate runs only when the value actually changes, so setting the same value
				// does not force the point lists to be rebuilt.
				if (this.drawStraight != value) 
					this.Invalidate ();
				this.drawStraight = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the global size of the curve.
		/// </summary>
		/// <value>The global size of the curve.</value>
		[XmlIgnore()]
		public double CurveGlobalSize {
			get { return this.curveGlobalSize; }
			set
			{
				// Unlike DrawStraight, this always invalidates, even for the same value. It is
				// XmlIgnore, so the global size is not saved with the curve, while CurveSize is.
				this.curveGlobalSize = value;
				this.Invalidate ();
			}
		}
		
		/// <summary>
		/// Gets or sets the size of the curve.
		/// </summary>
		/// <value>The size of the curve.</value>
		[XmlAttribute]
		public double CurveSize {
			get { return this.curveSize; }
			set
			{
				// CurveSize divides the size modifier, so changing it rescales every pattern and
				// end mark. That is why the point lists are invalidated here.
				this.curveSize = value;
				this.Invalidate ();
			}
		}
		
		/// <summary>
		/// Gets the size modifier.
		/// </summary>
		/// <value>The size modifier.</value>
		protected virtual float GetSizeModifier(Size? size)
		{
			// The pixel width is divided in turn by sizeModifierConstant, CurveGlobalSize and
			// CurveSize, then rounded to one decimal. Every dash length, offset and end-mark size
			// below is a multiple of this value. Example: if width over the constant is 10,
			// CurveGlobalSize is 1 and CurveSize is 2, the modifier is 5. A null size throws
			// InvalidOperationException from size.Value.
			return (float)Math.Round(size.Value.Width / this.sizeModifierConstant / this.CurveGlobalSize / this.CurveSize, 1);
		} 
		
		/// <summary>
		/// Gets or sets the index of the selected segment.
		/// </summary>
		/// <value>The index of the selected segment.</value>
		[XmlIgnore]
		public int SelectedSegmentIndex {
			// -1 means no segment is selected. Contains resets it to -1 and then sets it to the
			// index of the segment that was hit.
			get { return this.selectedSegmentIndex; }
			set { this.selectedSegmentIndex = value; }
		}

		/// <summary>
		/// Gets the selected segment I.
		/// </summary>
		/// <value>The selected segment I.</value>
		[XmlIgnore]
		public SegmentI SelectedSegmentI 
		{
			get {
				// Any index other than -1 is read from segmentsI without a range check. It must
				// therefore refer to the current lists; a later Compute can replace them with
				// fewer segments.
				if (this.SelectedSegmentIndex == -1) {
					return null;
				}
				
				return this.segmentsI[this.SelectedSegmentIndex];
			}
		}
		
		/// <summary>
		/// Gets the selected segment F.
		/// </summary>
		/// <value>The selected segment F.</value>
		[XmlIgnore]
		public SegmentF SelectedSegmentF 
		{
			get {
				// This is the float counterpart of SelectedSegmentI and has the same -1 rule. It
				// indexes segmentsF, which Compute rebuilds together with segmentsI.
				if (this.SelectedSegmentIndex == -1) {
					return null;
				}
				
				return this.segmentsF[this.SelectedSegmentIndex];
			}
		}
		
		/// <summary>
		/// Gets or sets a value indicating whether this <see cref="DB2DCurveBase"/> is outline.
		/// </summary>
		/// <value><c>true</c> if outline; otherwise, <c>false</c>.</value>
		[XmlAttribute]
		public bool Outline {
			// This setter does not invalidate, because DrawShape reads Outline on each draw and no
			// point list depends on it.
			get { return this.outline; } 
			set { this.outline = value; }
		}
		
		/// <summary>
		/// Gets or sets a value indicating whether this <see cref="DB2DCurveBase"/> is fill.
		/// </summary>
		/// <value><c>true</c> if fill; otherwise, <c>false</c>.</value>
		[XmlAttribute]
		public bool Fill {
			// Fill is read on each draw to decide whether a filled polygon goes under the outline,
			// so changing it does not need a rebuild.
			get { return this.fill; } 
			set { this.fill = value; }
		}
		
		/// <summary>
		/// Gets the length of the F.
		/// </summary>
		/// <value>The length F.</value>
		public int LengthF {
			get {
				// Sums the point counts of all float segments. It returns 0 when the list is null
				// or has no segments.
				if (this.segmentsF == null) {
					return 0;
				}
				
				int count = 0;
				foreach (SegmentF segment in this.segmentsF) {
					count += segment.Count;
				}
				
				return count;
			}
		}
		
		/// <summary>
		/// The list of 2d location computes in double values.
		/// </summary>
		[NonSerialized]
		[XmlIgnore]
		protected List<SegmentF> segmentsF = new List<SegmentF>();
		
		/// <summary>
		/// The list of 2d location computes in integer values.
		/// </summary>
		[NonSerialized]
		[XmlIgnore]
		protected List<SegmentI> segmentsI = new List<SegmentI>();
		
		/// <summary>
		/// Size modfier value.
		/// </summary>
		private double curveGlobalSize = 1.0;
		
		/// <summary>
		/// Size modfier value.
		/// </summary>
		private double curveSize = 1.0;
		
		/// <summary>
		/// Specifies the current segment that cursor point
		/// over.
		/// </summary>
		private int selectedSegmentIndex = -1;
		
		/// <summary>
		/// Gets or sets a value indicating whether this <see cref="DB2DCurveBase"/> is fill.
		/// </summary>
		/// <value><c>true</c> if fill; otherwise, <c>false</c>.</value>
		private bool fill; 
		
		/// <summary>
		/// Gets or sets a value indicating whether this <see cref="DB2DCurveBase"/> is outline.
		/// </summary>
		/// <value><c>true</c> if outline; otherwise, <c>false</c>.</value>
		private bool outline = true;
		
		/// <summary>
		/// gets or sets a value indicating the curve
		/// should be displayed as polygon (a set of straight
		/// lines) rather than a set of arc segments.
		/// </summary>
		private bool drawStraight;
		
		/// <summary>
		/// Defines the curve points.
		/// </summary>
		protected DB2DVectorCollection points;
		
		/// <summary>
		/// Gets or sets the end type of the line.
		/// </summary>
		/// <value>The line end type.</value>
		[XmlAttribute]
		public DBLineEndType LineEndType {
			get { return this.lineEndType; }
			set { this.lineEndType = value; }
		}
		/// <summary>
		/// The default None makes DrawLineEnd return at once, so a curve has no end mark until this
		/// is set.
		/// </summary>
		private DBLineEndType lineEndType = DBLineEndType.None;
		
		/// <summary>
		/// Gets or sets the type of the line.
		/// </summary>
		/// <value>The type of the line.</value>
		[XmlAttribute]
		public DBLineType LineType 
		{ 
			// The getter and setter do not invalidate: DrawShape chooses the painter from LineType
			// on every draw, and the point lists do not depend on it.
			get { return this.lineType; } 
			set { this.lineType = value; }
		}
		
		/// <summary>
		/// The type of the line.
		/// </summary>
		private DBLineType lineType;

		/// <summary>
		/// Sets the size constrains.
		/// </summary>
		/// <param name="size">The size by which to multiple normalized values.</param>
		public virtual void Compute(Size? size)
		{
			// Point lists are rebuilt after Invalidate or for another size (a saved or printed
			// image), so repeated draws at one size reuse the last result.
			if (this.invalidated || size != this.computedSize) {
				// The size is stored before computing, so the next call with an equal size,
				// including null against null, skips the rebuild.
				this.computedSize = size;
				Compute (size, this.Points);
			}
		}
		
		/// <summary>
		/// The size the point lists were last computed for.
		/// </summary>
		private Size? computedSize;
		
		/// <summary>
		/// Sets the size constrains.
		/// </summary>
		/// <param name="size">The size by which to multiple normalized values.</param>
		protected virtual void Compute (Size? size, DB2DVectorCollection points)
		{
			// Only straight drawing is built here: when DrawStraight is set or there are exactly
			// two points, a DB2DStrightCurve made from this curve computes the lists, and its
			// segment lists are taken over. In every other case this method leaves segmentsF and
			// segmentsI unchanged.
			if (this.DrawStraight || this.Points.Count == 2) {
				DB2DStrightCurve curve = new DB2DStrightCurve (this);
				curve.Compute (size, points);
				
				this.segmentsF = curve.segmentsF;
				foreach (SegmentF segmentF in this.segmentsF) {
					// LineLength is the straight distance from a segment's first point to its
					// last. It is 0 when a segment has fewer than two points. Example: (0,0) to
					// (3,4) gives 5.
					segmentF.LineLength = segmentF.Count >= 2 ? new DB2DVector(segmentF[0]).GetDistance (segmentF[segmentF.Count - 1]) : 0;
				}
				this.segmentsI = curve.segmentsI;
			}
		}
		
		/// <summary>
		/// Perform a test to determine if the specified location falls within the graph path.
		/// </summary>
		/// <param name="size">Size of current 2d rect.</param>
		/// <param name="x">The X coordinate of the location to test.</param>
		/// <param name="y">The Y coordinate of the location to test.</param>
		/// <returns>
		/// 	<c>true</c> if the path contains the location; otherwise, <c>false</c>.
		/// </returns>
		public override bool Contains(Size? size, float x, float y)
		{
			// The selection is cleared before testing, so a miss leaves it at -1. Compute runs
			// first so the integer points match the size being tested.
			this.SelectedSegmentIndex = -1;
			this.Compute (size);
			foreach (SegmentI segment in this.segmentsI) {
				foreach (Point p in segment) {
					DB2DVector newP = new DB2DVector 
						((float)p.X, (float)p.Y);
					
					// Only the computed points are tested, not the gaps between them. The
					// tolerance passed to IsNear is Precision times 9, which is 2.97 with the
					// default Precision of 0.33. The first point within it wins.
					if (newP.IsNear (x, y, this.Precision * 9)) {
						// IndexOf searches segmentsI for the segment being looped over, and that
						// index becomes the selection that SelectedSegmentI and InsertPoint use.
						this.SelectedSegmentIndex = this.segmentsI.IndexOf (segment);
						return true;
					}
				}
			}
			
			return false;
		}

		/// <summary>
		/// Updates the modify points.
		/// </summary>
		/// <param name="size">Control size, by which compute control location.</param>
		public override void UpdateModifyPoints(Size? size) 
		{
			// Modify handles are one handle per curve point plus a final handle at the average
			// position. The first call builds them from the pixel points; later calls move the
			// existing handles in place.
			PointF[] p = this.Points.ToPointsF (size, this.VectorsType);
			bool invalidate = false;
			
			int count = 0;
			// A null or empty handle list means the handles were reset, for example by the
			// point-editing methods, so they are rebuilt from scratch.
			if (this.modifyPoints == null || this.modifyPoints.Count == 0) {
				float x = 0;
				float y = 0;
				
				this.modifyPoints = new List<DB2DVector> ();
				
				foreach (PointF  vector in p) {
					x += vector.X;
					y += vector.Y;
					// Each handle carries its point's index. That index is how
					// MoveSelectedModifyPoint finds the curve point to move.
					this.modifyPoints.Add (new DB2DVector (vector.X, vector.Y, count));
					count++;
				}
				
				// The last handle is the average of all pixel points. Example: (0,0), (10,0) and
				// (10,10) give about (6.67, 3.33). With no points, 0/0 in float gives NaN.
				this.modifyPoints.Add (new DB2DVector (x / p.Length, y / p.Length));
				invalidate = true;
			} else {
				float controlX = 0;
				float controlY = 0;
				
				// Every handle except the last takes its new position from p at the same index.
				// This assumes the handle count is Points.Count plus one, which the editing
				// methods keep by resetting handles whenever they add or remove points.
				foreach (DB2DVector vector in this.modifyPoints) {
					if (count != this.modifyPoints.Count - 1) {
						controlX += vector.VectorX;
						controlY += vector.VectorY;

						// The bool results are OR-ed together, so one moved handle is enough to
						// invalidate the curve at the end.
						invalidate |= vector.Update (p[count].X, p[count].Y);
					}

					// Indexes are rewritten on every update, so they stay equal to list positions.
					vector.Index = count;
					
					count++;
				}
				
				if (this.modifyPoints.Count > 0) {
					// The average handle is moved last, after the loop has summed the coordinates
					// of the other handles.
					this.modifyPoints[this.modifyPoints.Count - 1].Update 
						(controlX / p.Length, controlY / p.Length);
				}
			}
			
			// The curve is invalidated when handles were built or any handle moved. This way the
			// next Compute rebuilds the segment lists from the changed points.
			if (invalidate) {
				this.Invalidate ();
			}
		}
		
		/// <summary>
		/// Moves the selected modify point.
		/// </summary>
		/// <param name="size">The 2d rect size.</param>
		/// <param name="pointIndex">The point index.</param>
		/// <param name="dX">Delta X.</param>
		/// <param name="dY">Delta Y.</param>
		/// <param name="mousePosition">The mouse position.</param>
		/// <param name="useDelta">If set to <c>true</c> use delta.</param>
		public override void
			MoveSelectedModifyPoint(Size? size, int pointIndex, float dX, float dY, PointF mousePosition, bool useDelta)
		{
			// update curve point
			if (pointIndex != this.modifyPoints.Count - 1) {
				// Any handle except the last edits one curve point. With useDelta it shifts that
				// point by the delta; otherwise it places the point at the mouse position divided
				// by the width and height. Example: mouse (200,100) in a 400x200 area gives (0.5,
				// 0.5).
				if (useDelta) {
					this.Points[pointIndex].Increase (size, dX, dY);
				} else {
					this.Points[pointIndex].Update 
						(mousePosition.X / size.Value.Width, mousePosition.Y / size.Value.Height);
				}
				
				return;
			}
			
			// The last handle is the average handle, so dragging it moves the whole curve: every
			// point is shifted by the delta. useDelta is ignored here.
			foreach (DB2DVector vector in this.Points) {
				vector.Increase (size, dX, dY);	
			}
		}
		
		/// <summary>
		/// Draws the shape.
		/// </summary>
		/// <param name='size'>
		/// Size of 2D rect.
		/// </param>
		/// <param name='drawingTool'>
		/// Drawing tool.
		/// </param>
		/// <param name='penZoomValue'>
		/// Pen zoom value.
		/// </param>
		public override void DrawShape(Size? size, Graphics drawingTool, float penZoomValue)
		{	
			// Compute runs first so the fill and every painter below work on lists built for this
			// size.
			this.Compute (size);

			if (this.Fill) {
				
				// The fill is a polygon over all integer points with its own outline turned off.
				// Only the interior is drawn here, and the outline comes from the passes below.
				new DB2DPolygon (this.AllPointsI)
				{
					Outline = false,
					Fill = true,
					AppearanceInfo = this.AppearanceInfo
				}.Draw (size, drawingTool);
			}
			 
			if (this.Outline) {
				// One pass runs per SmoothDepth level, each with the pen GetCurrentSmoothPen
				// returns for that level. If SmoothDepth is 0, neither the outline nor the end
				// mark is drawn. The pen zoom is divided by CurveGlobalSize, in line with the 1 /
				// CurveGlobalSize every extra mark below is drawn with.
				for (int i = 0; i < this.AppearanceInfo.SmoothDepth; i++) {
					
					Pen currentPen = this.GetCurrentSmoothPen(size, i, (float)(penZoomValue / this.CurveGlobalSize));
					
					// Twiddle and SemiCircle take no pen: their arcs are drawn as DB2DArc objects
					// using AppearanceInfo. A line type not listed draws no outline, but the end
					// mark is still drawn.
					switch (this.LineType) {

					    case DBLineType.Solid:
					        DrawSolidLine(size, drawingTool, currentPen);
					        break;
					    case DBLineType.SolidRect:
					        DrawSolidRectLine(size, drawingTool, currentPen);
					        break;
						case DBLineType.Twiddle:
							DrawTwiddleLine(size, drawingTool, 6.5f);
							break;
						case DBLineType.EndTwiddle:
							DrawEndTwiddleLine(size, drawingTool, 6.5f, currentPen);
							break;			
						case DBLineType.SemiCircle:
							DrawSemiCircleLine(size, drawingTool, 4);
							break;			
					    case DBLineType.DoubleSolid:
					        DrawDoubleSolidLine(size, drawingTool, currentPen);
					        break;
					    case DBLineType.Dash:
					        DrawDashLine(size, drawingTool, currentPen);
					        break;			
					   	case DBLineType.CrosswiseSolid:
							DrawCrosswiseSolidLine(size, drawingTool, currentPen);	
							break;	
						case DBLineType.Crosswise:
							DrawCrosswiseLine(size, drawingTool, currentPen);
							break;	
						case DBLineType.SolidDash:
							DrawSolidDashLine(size, drawingTool, currentPen);
							break;	
						case DBLineType.SolidDot:
							DrawSolidDotLine(size, drawingTool, currentPen);
							break;	
						case DBLineType.ZigZag:
							DrawZigZagLine(size, drawingTool, currentPen);
							break;
						case DBLineType.ZigZagRect:
							DrawZigZagRectLine(size, drawingTool, currentPen);
							break;	
						case DBLineType.ZigZagSolid:
							DrawZigZagSolidLine(size, drawingTool, currentPen);
							break;
						case DBLineType.TwiddleSolid:
							DrawTwiddleSolidLine(size, drawingTool, currentPen, 6.5f);
							break;	
						case DBLineType.OverlapedDash:
							DrawOverlapedDashLine(size, drawingTool, currentPen);
							break;
						case DBLineType.DashDot:
							DrawDashDotLine(size, drawingTool, currentPen);
							break;
						case DBLineType.CrosswiseSolidHalf:
							DrawCrosswiseSolidHalfLine(size, drawingTool, currentPen);
							break;	
						case DBLineType.StrikeoutDash:
							DrawStrikeoutDashLine(size, drawingTool, currentPen);
							break;	
						case DBLineType.StrikeoutDoubleSolid:
							DrawStrikeoutDoubleSolidLine(size, drawingTool, currentPen);
							break;	
						case DBLineType.SolidDashZig:
							DrawSolidDashZigLine(size, drawingTool, currentPen);
							break;															
					}
					
					// The end mark is drawn inside the loop, so it gets the same number of passes
					// as the line.
					DrawLineEnd(size,drawingTool);
				}
			}
		}
		
		/// <summary>
		/// RYSOWANIE KOŃCÓWEK
		/// </summary>
		private void DrawLineEnd(Size? size, Graphics drawingTool)
		{
			
			// Picks the end mark from LineEndType. The end direction comes from the last point and
			// a point a few steps back. The reference point is passed to ComputePointAngle divided
			// by the size, while the end point stays in pixels.
			if(LineEndType == DBLineEndType.None)
				return;
			
			if (this.segmentsF.Count == 0)
				return;
			
			// The start mark uses the first segment and the end mark uses the last. At least two
			// points are needed in the last segment to find a direction.
			SegmentF seg1 = this.segmentsF[0];
			SegmentF seg2 = this.segmentsF[this.segmentsF.Count - 1];
			
			if (seg2.Count < 2)
				return;
			
			float x1 = seg1[0].X;
			float y1 = seg1[0].Y;
			
			float xx,yy;
			// The start reference is the point 10, 5 or 1 steps in, depending on how many points
			// the first segment has. With one point it is (0,0), which later stops the start arrow
			// from being drawn.
			if (seg1.Count > 10)
			{
				xx = seg1[10].X / size.Value.Width;
				yy = seg1[10].Y / size.Value.Height;	
			}
			else if (seg1.Count > 5)
			{
				xx = seg1[5].X / size.Value.Width;
				yy = seg1[5].Y / size.Value.Height;	
			}
			else if (seg1.Count > 1)
			{
				xx = seg1[1].X / size.Value.Width;
				yy = seg1[1].Y / size.Value.Height;	
			}
			else
			{
				xx = 0;
				yy = 0;
			}
			
			float lastX = seg2[seg2.Count - 1].X;
			float lastY = seg2[seg2.Count - 1].Y;
			
			float xProp;
			float yProp;
			if (seg2.Count > 200)
			{
				xProp = seg2[seg2.Count - 200].X / size.Value.Width;
				yProp = seg2[seg2.Count - 200].Y / size.Value.Height;
			}				
			// The end reference is five points back when the last segment has more than five
			// points. Otherwise it is the second-to-last point, which the earlier check guarantees
			// exists.
			if (seg2.Count > 5)
			{
				xProp = seg2[seg2.Count - 5].X / size.Value.Width;
				yProp = seg2[seg2.Count - 5].Y / size.Value.Height;
			}
			else
			{
				xProp = seg2[seg2.Count - 2].X / size.Value.Width;
				yProp = seg2[seg2.Count - 2].Y / size.Value.Height;
			}
			
			// ComputePointAngle gives degrees, and the Math.Cos and Math.Sin calls below need
			// radians.
			float endRotation = (float) (this.ComputePointAngle(size,xProp,yProp,lastX,lastY) / 180 * Math.PI);
			
			float sizeModifier = GetSizeModifier(size);
			
			switch (LineEndType)
			{
				case DBLineEndType.Arrow:
					
					DrawArrow(size, drawingTool, lastX, lastY, endRotation, sizeModifier);
						
					break;
				case DBLineEndType.SolidArrow:
					
					DrawSolidArrow(size, drawingTool, lastX, lastY, endRotation, sizeModifier);
					
					break;					
					
				// The end arrow is always drawn. The start arrow is drawn only when both
				// start-reference coordinates are non-zero, so a one-point first segment, or a
				// reference lying exactly on an axis, gets no start arrow.
				case DBLineEndType.BothSideArrow:
					
					DrawArrow(size, drawingTool, lastX, lastY, endRotation, sizeModifier);
						
					if (xx != 0 && yy !=0 )
					{
						float startRotation = (float) (this.ComputePointAngle(size,xx,yy,x1,y1) / 180 * Math.PI);
						
						DrawArrow(size, drawingTool, x1, y1, startRotation, sizeModifier);						
					}
					
					break;
					
				case DBLineEndType.Cross:
					
					DrawCross(size, drawingTool, lastX, lastY, endRotation, sizeModifier,0);

					break;					
					
				// When the last segment has more than 20 points, a short tick is drawn first. It
				// starts 2 modifiers to the side of the end and runs 5 modifiers at 135 degrees
				// from the end direction. Then a cross shifted by 2 is drawn, so it reaches 9
				// modifiers on one side and 5 on the other.
				case DBLineEndType.StopWithJump:
					if (seg2.Count > 20)
					{
						float hop = (float) (seg2[seg2.Count - 1].X 
						                     + 2 * sizeModifier * Math.Cos(endRotation + Math.PI/2));
						
						float hip = (float) (seg2[seg2.Count - 1].Y 
						                     + 2 * sizeModifier * Math.Sin(endRotation + Math.PI/2));
						
						new DB2DLine
						{
							VectorsType = DBVectorsType.Relativ,
							AppearanceInfo = this.AppearanceInfo,
							VectorFrom = new DB2DVector(hop,hip),
							VectorTo = new DB2DVector((float)(hop + 5*sizeModifier*
							                          Math.Cos(endRotation+135*Math.PI/180)),
							                          (float)(hip + 5*sizeModifier*
							                          Math.Sin(endRotation+135*Math.PI/180)))
							
						
						}.Draw(size, drawingTool, (float)(1 / this.CurveGlobalSize));
					}
					
					DrawCross(size, drawingTool,lastX,lastY,endRotation,sizeModifier,2);
					
					break;		

				case DBLineEndType.DbCross:
					
					// A bar 14 modifiers long, centred on the end point and at right angles to the
					// end direction. The same DB2DLine is reused for all three strokes by
					// reassigning its vectors between Draw calls.
					DB2DLine db = new DB2DLine
					{
						VectorsType = DBVectorsType.Relativ,
						AppearanceInfo = this.AppearanceInfo,
						VectorFrom = new DB2DVector(
								(float) (lastX + 7 * sizeModifier * Math.Cos(endRotation + Math.PI/2)),
							    (float)(lastY + 7 *sizeModifier * Math.Sin(endRotation + Math.PI/2))),
						
						VectorTo = new DB2DVector(
								(float)(lastX + 7 *sizeModifier * Math.Cos(endRotation + 3*Math.PI/2)),
								(float)(lastY + 7 *sizeModifier * Math.Sin(endRotation + 3*Math.PI/2)))
					
					};
					
					db.Draw(size, drawingTool, (float)(1 / this.CurveGlobalSize));
					
					// Then a stub 4 modifiers long runs forward from the end point along the end
					// direction.
					db.VectorFrom = new DB2DVector(lastX,lastY);
					
					db.VectorTo = new DB2DVector(
							(float)(lastX + 4*sizeModifier*Math.Cos(endRotation)),
							(float)(lastY + 4*sizeModifier*Math.Sin(endRotation)));
					
					db.Draw(size, drawingTool, (float)(1 / this.CurveGlobalSize));
					
					
					// The end point is moved to the tip of the stub so that the second bar is
					// centred there.
					lastX = (float) (lastX + 4*sizeModifier*Math.Cos(endRotation));
					lastY = (float) (lastY + 4*sizeModifier*Math.Sin(endRotation));
						
					db.VectorFrom = new DB2DVector (
							(float)(lastX + 7 *sizeModifier * Math.Cos(endRotation + Math.PI/2)),
				            (float)(lastY + 7 *sizeModifier * Math.Sin(endRotation + Math.PI/2)));
						
					db.VectorTo = new DB2DVector (
							(float)(lastX + 7 *sizeModifier * Math.Cos(endRotation + 3*Math.PI/2)),
							(float)(lastY + 7 *sizeModifier * Math.Sin(endRotation + 3*Math.PI/2)));
						
					db.Draw(size, drawingTool, (float)(1/this.CurveGlobalSize));
					
					
				break;
					
				case DBLineEndType.Arc:
						
					// A half circle with radius 7 modifiers, centred 7 modifiers ahead of the end.
					// It starts 90 degrees from the end direction and sweeps 180, so its middle
					// lies at the angle pointing back. That places it exactly on the end point.
					DB2DArc arc = new DB2DArc
					{
						VectorsType = DBVectorsType.Relativ,
						AppearanceInfo = this.AppearanceInfo,
						Radius = 7 * sizeModifier
						
					};
					
						lastX = (float)(lastX + 7*sizeModifier*Math.Cos(endRotation));
						lastY = (float)(lastY + 7*sizeModifier*Math.Sin(endRotation));
					
						arc.CenterVector = new DB2DVector(lastX,lastY);
						arc.StartAngle = (float)(endRotation / Math.PI * 180 + 90);
						arc.SweepAngle = 180;
					
						arc.Draw(size, drawingTool, (float)(1/this.CurveGlobalSize));
					
					break;
					
			}
			
		}
		
		/// <summary>
		/// Rysowanie końcówki x
		/// </summary>
		private void DrawCross(Size? size, Graphics drawingTool, float x1, float y1, 
		                       float angle, float sizeModifier, float yShift)
		{
			
			// A bar at right angles to angle through (x1, y1). It reaches (7 + yShift) modifiers
			// to one side and (7 − yShift) to the other. Example: yShift 2 gives 9 and 5, so the
			// bar is off-centre by 2.
			new DB2DLine
			{
				VectorsType = DBVectorsType.Relativ,
				AppearanceInfo = this.AppearanceInfo,
			  	VectorFrom = new DB2DVector(
						(float) (x1 + (7 + yShift) * sizeModifier * Math.Cos(angle + Math.PI/2)),
						(float)(y1 + (7+yShift)*sizeModifier * Math.Sin(angle + Math.PI/2))),
						
				VectorTo = new DB2DVector(
						(float)(x1 + (7-yShift)*sizeModifier * Math.Cos(angle + 3*Math.PI/2)),
						(float)(y1 + (7-yShift)*sizeModifier * Math.Sin(angle + 3*Math.PI/2)))
				
			}.Draw(size, drawingTool, (float)(1 / this.CurveGlobalSize));
			
		}
		
		/// <summary>
		/// Rysuje strzałkę
		/// </summary>
		private void DrawArrow(Size? size, Graphics drawingTool, float x1, float y1, 
		                       float angle, float sizeModifier)
		{
			// Two barbs 10 modifiers long run from the tip at angle plus and minus π·1.5/1.8,
			// which is 150 degrees. Each barb is therefore 30 degrees off the backward direction.
			DB2DLine db1 = new DB2DLine();
			
			db1.VectorsType = DBVectorsType.Relativ;
			db1.AppearanceInfo = this.AppearanceInfo;
			
			db1.VectorFrom = new DB2DVector(x1, y1);

			db1.VectorTo = 
				new DB2DVector((float)(x1 + 10*sizeModifier*Math.Cos(angle + Math.PI * 1.5 / 1.8)),
							(float)(y1 + 10*sizeModifier*Math.Sin(angle + Math.PI * 1.5 / 1.8)));

			DB2DLine db2 = new DB2DLine();
			
			db2.VectorFrom = new DB2DVector(x1,y1);
			db2.VectorsType = DBVectorsType.Relativ;
			db2.AppearanceInfo = this.AppearanceInfo;
			
			db2.VectorTo = new DB2DVector(
				(float)(x1 + 10*sizeModifier*Math.Cos(angle + Math.PI*2 - Math.PI * 1.5 / 1.8)),
				(float)(y1 + 10*sizeModifier*Math.Sin(angle + Math.PI*2 - Math.PI * 1.5 / 1.8)));
			
			db1.Draw(size, drawingTool, (float)(1 / this.CurveGlobalSize));
			db2.Draw(size, drawingTool, (float)(1 / this.CurveGlobalSize));
		}
		
		/// <summary>
		/// Rysuje strzałkę wypełnioną
		/// </summary>
		private void DrawSolidArrow(Size? size, Graphics drawingTool, float x1, float y1, 
		                       float angle, float sizeModifier)
		{
			// The same three points as the open arrow — tip and two barb ends — form a filled
			// triangle.
			DB2DPolygon db1 = new DB2DPolygon();
		
			db1.VectorsType = DBVectorsType.Relativ;
			db1.AppearanceInfo = this.AppearanceInfo;
			db1.Fill = true;
			
			db1.AddPoint(new DB2DVector(x1, y1)); 
			
			db1.AddPoint(new DB2DVector((float)(x1 + 10*sizeModifier*Math.Cos(angle + Math.PI * 1.5 / 1.8)),
							(float)(y1 + 10*sizeModifier*Math.Sin(angle + Math.PI * 1.5 / 1.8))));

			db1.AddPoint(new DB2DVector((float)(x1 + 10*sizeModifier*Math.Cos(angle + Math.PI*2 - Math.PI * 1.5 / 1.8)),
				(float)(y1 + 10*sizeModifier*Math.Sin(angle + Math.PI*2 - Math.PI * 1.5 / 1.8))));
			
			db1.Draw(size, drawingTool, (float)(1 / this.CurveGlobalSize));		
		}
		
		#region Line Types

		/// <summary>
		/// Gets the points to draw.
		/// </summary>
		/// <returns>The points to draw.</returns>
		public virtual List<PointF> GetPointsToDraw(Size? size, DBLineType lineType, int lineParam = 0)
		{
			
			// AllPointsF returns a new list, so trimming it here leaves the segments unchanged.
			// The tail is trimmed by the second count from GetLowIndex and the head by the first.
			// This makes a patterned line stop short of its end marks.
			List<PointF> allPoints = this.AllPointsF;
			
			if (allPoints.Count > 0)
			{
				List< int > lowIndex = GetLowIndex(size, allPoints, lineType, lineParam);
				
				allPoints.RemoveRange(allPoints.Count - lowIndex[1],lowIndex[1]);
				
				// The head count is capped at what is left after the tail trim. This is needed
				// when both counts together exceed the list length.
				allPoints.RemoveRange(0,Math.Min(lowIndex[0], allPoints.Count));
						
			}
			
			return allPoints;
		}
		
		/// <summary>
		/// Gets or sets the precision. This value specifies the max distance
		/// between pixels that hits element.
		/// </summary>
		/// <value>The precision.</value>
		[XmlIgnore()]
		public virtual float Precision {
			// The default hit distance; Contains multiplies it by 9.
			get { return 0.33f; }
		}
		
		/// <summary>
		/// Gets all points.
		/// </summary>
		/// <value>All points.</value>
		[XmlIgnore()]
		public virtual List<Point> AllPointsI {
			// Builds a new list of all integer points, segment after segment. The fill polygon
			// uses this order.
			get {
				List<Point> allPoints = new List<Point> ();
				
				foreach (SegmentI segment in this.segmentsI) {
					allPoints.AddRange (segment);	
				}
				
				return allPoints;
			}
		}
		
		/// <summary>
		/// Gets all points.
		/// </summary>
		/// <value>All points.</value>
		[XmlIgnore()]
		public virtual List<PointF> AllPointsF {
			// Builds a new list of all float points in segment order. GetSegmentIndex counts in
			// the same order, and callers may change the list freely.
			get {
				List<PointF> allPoints = new List<PointF> ();
				
				foreach (SegmentF segment in this.segmentsF) {
					allPoints.AddRange (segment);	
				}
				
				return allPoints;
			}
		}
		
		/// <summary>
		/// Czy odjąć punkty z start i end żeby pod spodem
		/// można by rysować ze smothem
		/// </summary>
		private List<int> GetLowIndex(Size? size, List<PointF> allPoints, DBLineType lineType, int lineParam)
		{
			// Returns two counts: how many points to drop from the start (head) and how many from
			// the end (tail). The lengths to clear are set from the line type and end type, in
			// size-modifier units. Head and tail are measured separately. The caller must pass a
			// non-empty list.
			float lastX = allPoints[allPoints.Count - 1].X;
			float lastY = allPoints[allPoints.Count - 1].Y;	
			
			double globalDistanceSum = 0, rectDistanceSum = 0,
					tDistanceSum = 0;
			
			int lastIndex = 0, tIndex = 0;
			
			float sizeModifier = GetSizeModifier(size);
			
			// With lineParam 0, the lengths come from this table. End types the branches do not
			// list, such as Arrow, leave the tail at 0. The head is cleared mainly for
			// BothSideArrow, so a start arrow has free space too.
			if (lineParam == 0)
			switch (lineType)
			{
				// Wave-like types clear 13 modifiers at the tail for no end mark, solid arrows and
				// two-sided arrows, and 5 for cross, double cross and arc ends. ZigZagRect also
				// clears 6 at the head for its start mark.
				case DBLineType.Twiddle : case DBLineType.ZigZag: case DBLineType.ZigZagSolid:
				case DBLineType.TwiddleSolid: case DBLineType.SolidDashZig: case DBLineType.ZigZagRect:
				case DBLineType.EndTwiddle:
				
				if (LineEndType == DBLineEndType.None || LineEndType == DBLineEndType.SolidArrow ||
				    LineEndType == DBLineEndType.BothSideArrow)
				rectDistanceSum = 13 * sizeModifier;

				if (LineEndType == DBLineEndType.Cross || LineEndType == DBLineEndType.DbCross || LineEndType == DBLineEndType.Arc)
				rectDistanceSum = 5 * sizeModifier;

				if(LineEndType == DBLineEndType.BothSideArrow)
				tDistanceSum = 13 * sizeModifier;
				else if (lineType == DBLineType.ZigZagRect)
				tDistanceSum = 6 * sizeModifier;
				
				break;
				
				case DBLineType.CrosswiseSolid: case DBLineType.Crosswise : case DBLineType.CrosswiseSolidHalf:

				if (LineEndType == DBLineEndType.None || LineEndType == DBLineEndType.SolidArrow ||
				    LineEndType == DBLineEndType.BothSideArrow)
				rectDistanceSum = 10 * sizeModifier;

				if (LineEndType == DBLineEndType.Cross || LineEndType == DBLineEndType.DbCross || LineEndType == DBLineEndType.Arc)
				rectDistanceSum = 5 * sizeModifier;

				if(LineEndType == DBLineEndType.BothSideArrow)
				tDistanceSum = 10 * sizeModifier;

				break;
					
				case DBLineType.SemiCircle:

				if (LineEndType == DBLineEndType.None || LineEndType == DBLineEndType.SolidArrow ||
				    LineEndType == DBLineEndType.BothSideArrow)
				rectDistanceSum = 15 * sizeModifier;

				if (LineEndType == DBLineEndType.Cross || LineEndType == DBLineEndType.DbCross || LineEndType == DBLineEndType.Arc)
				rectDistanceSum = 5 * sizeModifier;

				if(LineEndType == DBLineEndType.BothSideArrow)
				tDistanceSum = 15 * sizeModifier;
				break;
					
				case DBLineType.SolidDash: case DBLineType.SolidDot : case DBLineType.DoubleSolid :
				case DBLineType.OverlapedDash: case DBLineType.StrikeoutDoubleSolid:
					
				if (LineEndType == DBLineEndType.None || LineEndType == DBLineEndType.SolidArrow ||
				    LineEndType == DBLineEndType.BothSideArrow)
				rectDistanceSum = 4 * sizeModifier;

				if(LineEndType == DBLineEndType.BothSideArrow)
				tDistanceSum = 4 * sizeModifier;

				break;
					
				// SolidRect clears 6 modifiers at the head. This equals the size of the mark
				// DrawEndRect draws at the start.
				case DBLineType.SolidRect:
				tDistanceSum = 6 * sizeModifier;
					
				break;
				
				default:
				rectDistanceSum = 0;
				break;

			}
			
			// lineParam 1 is the straight part of EndTwiddle. It clears 20 modifiers at the tail,
			// where the single arc goes; every other type clears nothing.
			if (lineParam == 1)
			{
				if (lineType == DBLineType.EndTwiddle)
				{
					tDistanceSum = 0;
					rectDistanceSum = 20 * sizeModifier;
				}
				else
				{
					tDistanceSum = 0;
					rectDistanceSum = 0;
				}
			}
				
			// StopWithJump adds 5 modifiers to the tail in every case, to make room for its tick.
			if (LineEndType == DBLineEndType.StopWithJump)
			{
				rectDistanceSum += (float) 5 * sizeModifier;
			}
			
			// Walks back from the last point, adding the distance between neighbouring points, and
			// counts points until the sum reaches the target. Example: points 2 pixels apart,
			// modifier 1 and target 5 give sums 0, 2 and 4 (3 points counted), then 6 stops the
			// loop, so 3 points are dropped. A target of 0 stops at once, since 0 <= 0.
			for (int i = allPoints.Count - 1; i >= 0; i--)
			{
				globalDistanceSum += 
					Math.Sqrt( Math.Pow(allPoints[i].X - lastX, 2) + Math.Pow(allPoints[i].Y - lastY, 2));
				
				if (rectDistanceSum <= globalDistanceSum)
					break;
				
				lastX = allPoints[i].X;
				lastY = allPoints[i].Y;
				
				lastIndex++;
			}
			
			globalDistanceSum = 0;
			
			// The head walk starts again from the first point, with its own running sum.
			lastX = allPoints[0].X;
			lastY = allPoints[0].Y;	
			
			for (int i = 0; i < allPoints.Count; i++)
			{
				globalDistanceSum += 
					Math.Sqrt( Math.Pow(allPoints[i].X - lastX, 2) + Math.Pow(allPoints[i].Y - lastY, 2));
				
				if (tDistanceSum <= globalDistanceSum)
					break;
				
				lastX = allPoints[i].X;
				lastY = allPoints[i].Y;
				
				tIndex++;
			}
			
			// Element 0 is the head count and element 1 the tail count. GetPointsToDraw relies on
			// this order.
			return new List<int>(new int[]{tIndex,lastIndex});
		}
		
		/// <summary>
		/// Draws the solid line.
		/// </summary>
		public void DrawSolidLine(Size? size, Graphics drawingTool, Pen currentPen)
		{
			// Draws the trimmed points as one connected polyline. The painters that combine a
			// solid line with another pattern reuse this.
			List<PointF> allPoints = GetPointsToDraw(size, this.LineType);
			
			if (allPoints.Count == 0)
				return;
			
			drawingTool.DrawLines (currentPen, allPoints.ToArray());
		}
		
		/// <summary>
		/// Draws the twiddle line.
		/// </summary>
		public void DrawTwiddleLine(Size? size, Graphics drawingTool, float arcDelta)
		{
			//Angle 
			bool addArcLeft = true;
			
			//Distance between tapings
			double distanceFromArc = 0;
			
			// Places half circles with radius 4 modifiers along the trimmed points. A new one
			// starts each time the accumulated distance exceeds the diameter, and they alternate
			// sides.
			List<PointF> allPoints = GetPointsToDraw(size, this.LineType);
			
			if (allPoints.Count == 0)
				return;
			
			float lastX = allPoints[0].X;
			float lastY = allPoints[0].Y;
			
			float lastAngle = 0;
			
			float sizeModifier = GetSizeModifier(size);
			
			DB2DArc arc = new DB2DArc();
			
			arc.VectorsType = DBVectorsType.Relativ;
			arc.AppearanceInfo = this.AppearanceInfo;
			arc.Radius = 4 * sizeModifier;
			
			for (int j = 0; j < allPoints.Count - 1; j++) {
				
				distanceFromArc += 
					Math.Sqrt( Math.Pow(allPoints[j].X - lastX, 2) + Math.Pow(allPoints[j].Y - lastY, 2));
				
				//Computed!
				if (distanceFromArc > arc.Radius * 2)
				{	
					// Arcs need the neighbours j-1 and j+1 to find a direction. They are also
					// skipped near both ends, but the distance still resets, so the spacing stays
					// even.
					if (j > 1 && j < allPoints.Count - 2)
					{
						// Size(1,1) passes the pixel coordinates through unchanged, so the angle
						// is measured between the two neighbours in pixels.
						lastAngle = this.ComputePointAngle(new Size(1,1),allPoints[j - 1].X,
						                                 allPoints[j - 1].Y,allPoints[j + 1].X,allPoints[j+1].Y);
						
						//Draw arc
						arc.CenterVector = new DB2DVector(allPoints[j].X, allPoints[j].Y);
						
						// Starting at lastAngle or lastAngle + 180 with a 180-degree sweep puts
						// successive arcs on opposite sides of the line.
						if (addArcLeft)
							arc.StartAngle = lastAngle;
						else
							arc.StartAngle = lastAngle + 180; 
							
						arc.SweepAngle = 180;
							
						arc.Draw(size, drawingTool, (float)(1 / this.CurveGlobalSize));
						
						addArcLeft = !addArcLeft; 
					}
					
					distanceFromArc = 0;
				}
					
				lastX = allPoints[j].X;
				lastY = allPoints[j].Y;
				
			}
			
			//Missing if collection has only one arc
			if (arc.CenterVector != null)
			{
				//Draw end line
				float lastLineX = arc.CenterVector.VectorX + 
					(float)Math.Cos(lastAngle / 180 * Math.PI) * arc.Radius;
				
				float lastLineY = arc.CenterVector.VectorY + 
					(float)Math.Sin(lastAngle / 180 * Math.PI) * arc.Radius;
				
				// A closing line runs from the far end of the last arc to the last control point.
				// The arc end is divided by the size to match the stored points, which are passed
				// as they are.
				new DB2DLine(new DB2DVector(lastLineX, lastLineY).Divide (size),
				             new DB2DVector (this.Points[this.Points.Count - 1]))
				{
					VectorsType = DBVectorsType.Absolut,
					AppearanceInfo = this.AppearanceInfo
				}.Draw (size, drawingTool, (float)(1 / this.CurveGlobalSize));
			}
		}
		
		/// <summary>
		/// Draws the line straight except near the end, then places one arc there and joins it to
		/// the line and to the last control point.
		/// </summary>
		public void DrawEndTwiddleLine(Size? size, Graphics drawingTool, float arcDelta, Pen currentPen)
		{
			
			// lineParam 1 trims 20 modifiers from the tail of the straight part. This leaves room
			// for the arc and its connecting lines.
			List<PointF> allPoints1 = GetPointsToDraw(size, LineType, 1);
			
			if (allPoints1.Count == 0)
				return;
			
			drawingTool.DrawLines(currentPen,allPoints1.ToArray());
			
			//Distance between tapings
			double distanceFromArc = 0;
			
			List<PointF> allPoints = GetPointsToDraw(size, LineType);
			
			if (allPoints.Count == 0)
				return;
			
			// The second list uses the normal trimming. The walk starts from its last point and
			// moves toward the start.
			float lastX = allPoints[allPoints.Count - 1].X;
			float lastY = allPoints[allPoints.Count - 1].Y;
			
			float lastAngle = 0;
			
			float sizeModifier = GetSizeModifier(size);
			
			DB2DArc arc = new DB2DArc();
			
			arc.VectorsType = DBVectorsType.Relativ;
			arc.AppearanceInfo = this.AppearanceInfo;
			arc.Radius = 4 * sizeModifier;
			
			// The loop stops at j > 0 so that j-1 stays valid. The first point whose accumulated
			// distance exceeds the diameter gets the one arc, and the break stops the search.
			for (int j = allPoints.Count - 2; j > 0; j--) {
				
				distanceFromArc += 
					Math.Sqrt( Math.Pow(allPoints[j].X - lastX, 2) + Math.Pow(allPoints[j].Y - lastY, 2));
				
				//Computed!
				if (distanceFromArc > arc.Radius * 2)
				{	
					lastAngle = this.ComputePointAngle(new Size(1,1),allPoints[j - 1].X,
						                                 allPoints[j - 1].Y,allPoints[j + 1].X,allPoints[j+1].Y);
						
					//Draw arc
					arc.CenterVector = new DB2DVector(allPoints[j].X, allPoints[j].Y);
						
					arc.StartAngle = lastAngle + 180;
							
					arc.SweepAngle = 180;
							
					arc.Draw(size, drawingTool, (float)(1 / this.CurveGlobalSize));
					
					break;
				}
				
				lastX = allPoints[j].X;
				lastY = allPoints[j].Y;
			}
			
			//Missing if collection has only one arc
			if (arc.CenterVector != null)
			{
				//Draw end line
				float endLinePointX1 = arc.CenterVector.VectorX - 
					(float)Math.Cos(lastAngle / 180 * Math.PI) * arc.Radius;
				
				// The first joining line runs from the arc's near end back to the end of the
				// straight part drawn above.
				float endLinePointY1 = arc.CenterVector.VectorY - 
					(float)Math.Sin(lastAngle / 180 * Math.PI) * arc.Radius;
				
				new DB2DLine(new DB2DVector(endLinePointX1, endLinePointY1).Divide (size),
				             new DB2DVector (allPoints1[allPoints1.Count - 1]).Divide(size))
				{
					VectorsType = DBVectorsType.Absolut,
					AppearanceInfo = this.AppearanceInfo
				}.Draw (size, drawingTool, (float)(1 / this.CurveGlobalSize));
				
				float endLinePointX2 = arc.CenterVector.VectorX + 
					(float)Math.Cos(lastAngle / 180 * Math.PI) * arc.Radius;
				
				float endLinePointY2 = arc.CenterVector.VectorY + 
					(float)Math.Sin(lastAngle / 180 * Math.PI) * arc.Radius;
				
				// The second joining line runs from the arc's far end to the last control point,
				// which finishes the line.
				new DB2DLine(new DB2DVector(endLinePointX2, endLinePointY2).Divide (size),
				             new DB2DVector (this.Points[this.Points.Count - 1]))
				{
					VectorsType = DBVectorsType.Absolut,
					AppearanceInfo = this.AppearanceInfo
				}.Draw (size, drawingTool, (float)(1 / this.CurveGlobalSize));
			}
			
		}
		
		/// <summary>
		/// Draws the half cirlce line.
		/// </summary>
		private void DrawSemiCircleLine(Size? size, Graphics drawingTool, float p)
		{
			// Works like the twiddle line, but with a radius of 5 modifiers and a spacing of 1.3
			// times the radius, which is 6.5. The spacing is shorter than the 10-modifier
			// diameter, so neighbouring half circles overlap.
			List<PointF> allPoints = GetPointsToDraw(size, LineType);
			
			if (allPoints.Count == 0)
				return;
			
			//Angle 
			bool addArcLeft = true;
			
			//Distance between arc
			double distanceFromArc = 0;
			
			float lastX = allPoints[0].X;
			float lastY = allPoints[0].Y;
			
			float lastAngle = 0;
			
			float sizeModifier = GetSizeModifier(size);
			
			DB2DArc arc = new DB2DArc();
			
			arc.VectorsType = DBVectorsType.Relativ;
			arc.AppearanceInfo = this.AppearanceInfo;
			arc.Radius = 5 * sizeModifier;
			
			for (int i = 0; i < allPoints.Count - 1; i++) {

				distanceFromArc += 
					Math.Sqrt( Math.Pow(allPoints[i].X - lastX, 2) + Math.Pow(allPoints[i].Y - lastY, 2));
				
				//Computed!
				if (distanceFromArc > arc.Radius * 1.3)
				{
					// This skips three points at each end instead of two, but the accumulated
					// distance still resets.
					if (i > 2 && i < allPoints.Count - 3)
					{
						lastAngle = this.ComputePointAngle(new Size(1,1),allPoints[i - 1].X,
						                                 allPoints[i - 1].Y,allPoints[i + 1].X,allPoints[i+1].Y);
						
						//Draw arc
						arc.CenterVector = new DB2DVector(allPoints[i].X, allPoints[i].Y);
						
						if (addArcLeft)
							arc.StartAngle = lastAngle;
						else
							arc.StartAngle = lastAngle + 180; 
							
						arc.SweepAngle = 180;
							
						arc.Draw(size, drawingTool, (float)(1 / this.CurveGlobalSize));
						
						addArcLeft = !addArcLeft; 
					}
					
					distanceFromArc = 0;
				}
					
				lastX = allPoints[i].X;
				lastY = allPoints[i].Y;
				
			}
			
			//Missing if collection has only one arc
			if (arc.CenterVector != null)
			{
				//Draw end line
				float lastLineX = arc.CenterVector.VectorX + 
					(float)Math.Cos(lastAngle / 180 * Math.PI) * arc.Radius;
				
				float lastLineY = arc.CenterVector.VectorY + 
					(float)Math.Sin(lastAngle / 180 * Math.PI) * arc.Radius;
				
				new DB2DLine(new DB2DVector(lastLineX, lastLineY).Divide (size),
				             new DB2DVector (this.Points[this.Points.Count - 1]))
				{
					VectorsType = DBVectorsType.Absolut,
					AppearanceInfo = this.AppearanceInfo
				}.Draw (size, drawingTool, (float)(1 / this.CurveGlobalSize));
			}
		}
		
		private void DrawDoubleSolidLine(Size? size, Graphics drawingTool, Pen currentPen)
		{
			// The guards check the untrimmed segments. If trimming empties the list, the loop
			// below simply draws nothing.
			if (this.segmentsF.Count == 0)
				return;
			
			if (this.segmentsF[0].Count == 0)
				return;
			
			float dX = 0;
			
			float sizeModifier = GetSizeModifier(size);

			float distance = 2 * sizeModifier;
			
			List<PointF> allPoints = GetPointsToDraw(size, LineType);
			
			for (int i = 0; i < allPoints.Count - 1; i++) {
				
				// (sin θ, −cos θ) is at right angles to (cos θ, sin θ), so the two lines below lie
				// 2 modifiers either side of each piece, 4 apart in total.
				dX = this.ComputePointAngle(new Size(1,1), allPoints[i].X,allPoints[i].Y, allPoints[i+1].X, allPoints[i+1].Y);
				
				dX = (float)((dX) / 180 * Math.PI); 
				
				drawingTool.DrawLine (currentPen,
				                      new PointF ((float)(allPoints[i].X + Math.Sin (dX) * distance),
				                                  (float)(allPoints[i].Y - Math.Cos (dX) * distance)),
				                      new PointF ((float)(allPoints[i + 1].X + Math.Sin (dX) * distance),
				                                  (float)(allPoints[i + 1].Y - Math.Cos (dX) * distance)));
				
				drawingTool.DrawLine (currentPen,
				                      new PointF ((float)(allPoints[i].X - Math.Sin (dX) * distance),
				                                  (float)(allPoints[i].Y + Math.Cos (dX) * distance)),
				                      new PointF ((float)(allPoints[i + 1].X - Math.Sin (dX) * distance),
				                                  (float)(allPoints[i + 1].Y + Math.Cos (dX) * distance)));
				
			}
		}
		
		/// <summary>
		/// Draws a solid line offset to one side and a dashed line offset to the other. The dashes
		/// are drawn while the running distance is under 9 modifiers, and the counter resets after
		/// 12, giving about 9 drawn and 3 skipped.
		/// </summary>
		private void DrawSolidDashLine(Size? size, Graphics drawingTool, Pen currentPen)
		{
			if (this.segmentsF.Count == 0)
				return;
			
			if (this.segmentsF[0].Count == 0)
				return;
			
			float dX;
			
			float lastX;
			float lastY;
			
			float maxHorizontal;

			// The running distance starts from the untrimmed first point. The first step therefore
			// also counts the trimmed head.
			lastX = this.segmentsF[0][0].X;
			lastY = this.segmentsF[0][0].Y;
			
			double localHorizontalSum = 0;
			
			float sizeModifier = GetSizeModifier(size);
			
			maxHorizontal = 2 * sizeModifier;
			
			List<PointF> allPoints = GetPointsToDraw(size, LineType);
			
			for (int i = 0; i < allPoints.Count - 1; i++) {
				
				localHorizontalSum += Math.Sqrt(Math.Pow(allPoints[i].X - lastX, 2) + 
				                                Math.Pow(allPoints[i].Y - lastY, 2));
				
				dX = this.ComputePointAngle(new Size(1,1),allPoints[i].X,allPoints[i].Y,allPoints[i+1].X,allPoints[i+1].Y);
				
				dX = (float)((dX) / 180 * Math.PI); 
				
				drawingTool.DrawLine (currentPen,
				                      new PointF ((float)
				                              (allPoints[i].X + Math.Sin (dX) * maxHorizontal),
				                              (float)
				                              (allPoints[i].Y - Math.Cos (dX) * maxHorizontal)),
				                      new PointF ((float)
				                              (allPoints[i+1].X + Math.Sin (dX) * maxHorizontal),
				                              (float)
				                              (allPoints[i+1].Y - Math.Cos (dX) * maxHorizontal)));
				
				if (localHorizontalSum < 9 * sizeModifier)
				{
					drawingTool.DrawLine (currentPen,
				                      new PointF ((float)
				                              (allPoints[i].X - Math.Sin (dX) * maxHorizontal),
				                              (float)
				                              (allPoints[i].Y + Math.Cos (dX) * maxHorizontal)),
				                      new PointF ((float)
				                              (allPoints[i+1].X - Math.Sin (dX) * maxHorizontal),
				                              (float)
				                              (allPoints[i+1].Y + Math.Cos (dX) * maxHorizontal)));						
				}
				
				if (localHorizontalSum > 12 * sizeModifier)
					localHorizontalSum = 0;
				
				lastX = allPoints[i].X;
				lastY = allPoints[i].Y;
				
			}
		}
		
		/// <summary>
		/// Draws two offset dash rows, each drawn while its counter is under 9 modifiers and reset
		/// after 12. The second row's counter starts at 12, so it resets almost at once.
		/// waitForSecondLine keeps that row blank until this first reset.
		/// </summary>
		private void DrawOverlapedDashLine(Size? size, Graphics drawingTool, Pen currentPen)
		{
			if (this.segmentsF.Count == 0)
				return;
			
			if (this.segmentsF[0].Count == 0)
				return;
			
			float dX;
			
			float lastX = this.segmentsF[0][0].X;
			float lastY = this.segmentsF[0][0].Y;
			
			double localHorizontalSum = 0;
			
			float sizeModifier = GetSizeModifier(size);
			
			float maxHorizontal = 2 * sizeModifier;
			
			double shift = 6 * maxHorizontal;
			
			bool waitForSecondLine = true;
			
			List<PointF> allPoints = GetPointsToDraw(size, LineType);
			
			for (int i = 0; i < allPoints.Count - 1; i++) {
				
				double distance = Math.Sqrt(Math.Pow(allPoints[i].X - lastX, 2) + 
				                                Math.Pow(allPoints[i].Y - lastY, 2));
				
				localHorizontalSum += distance;
				
				shift += distance;
				
				dX = this.ComputePointAngle(new Size(1,1),allPoints[i].X,allPoints[i].Y,allPoints[i+1].X,allPoints[i+1].Y);
				
				dX = (float)((dX) / 180 * Math.PI); 
				
				if (localHorizontalSum < 9 * sizeModifier)
				drawingTool.DrawLine (currentPen,
				                      new PointF ((float)
				                              (allPoints[i].X + Math.Sin (dX) * maxHorizontal),
				                              (float)
				                              (allPoints[i].Y - Math.Cos (dX) * maxHorizontal)),
				                      new PointF ((float)
				                              (allPoints[i+1].X + Math.Sin (dX) * maxHorizontal),
				                              (float)
				                              (allPoints[i+1].Y - Math.Cos (dX) * maxHorizontal)));
					
				if (shift < 9 * sizeModifier && !waitForSecondLine)
					drawingTool.DrawLine (currentPen,
				                      new PointF ((float)
				                              (allPoints[i].X - Math.Sin (dX) * maxHorizontal),
				                              (float)
				                              (allPoints[i].Y + Math.Cos (dX) * maxHorizontal)),
				                      new PointF ((float)
				                              (allPoints[i+1].X - Math.Sin (dX) * maxHorizontal),
				                              (float)
				                              (allPoints[i+1].Y + Math.Cos (dX) * maxHorizontal)));	
					
				if (localHorizontalSum > 12 * sizeModifier)
					localHorizontalSum = 0;
					
				if (shift > 12 * sizeModifier)
				{
					shift = 0;
					waitForSecondLine = false;
				}
				
				lastX = allPoints[i].X;
				lastY = allPoints[i].Y;
				
			}
		}
		
		/// <summary>
		/// Same layout as the solid-dash line, but with short marks: drawn under 4 modifiers and
		/// reset after 6.
		/// </summary>
		private void DrawSolidDotLine(Size? size, Graphics drawingTool, Pen currentPen)
		{
			if (this.segmentsF.Count == 0)
				return;
			
			if (this.segmentsF[0].Count == 0)
				return;
			
			float dX;
			
			float lastX;
			float lastY;
			
			float maxHorizontal;

			lastX = this.segmentsF[0][0].X;
			lastY = this.segmentsF[0][0].Y;
			
			double localHorizontalSum = 0;
			
			float sizeModifier = GetSizeModifier(size);
			
			maxHorizontal = 2 * sizeModifier;
			
			List<PointF> allPoints = GetPointsToDraw(size, LineType);
			
			for (int i = 0; i < allPoints.Count - 1; i++) {
				
				localHorizontalSum += Math.Sqrt(Math.Pow(allPoints[i].X - lastX, 2) + 
				                                Math.Pow(allPoints[i].Y - lastY, 2));
				
				dX = this.ComputePointAngle(new Size(1,1),allPoints[i].X,allPoints[i].Y,allPoints[i+1].X,allPoints[i+1].Y);
				
				dX = (float)((dX) / 180 * Math.PI); 
				
				drawingTool.DrawLine (currentPen,
				                      new PointF ((float)
				                              (allPoints[i].X + Math.Sin (dX) * maxHorizontal),
				                              (float)
				                              (allPoints[i].Y - Math.Cos (dX) * maxHorizontal)),
				                      new PointF ((float)
				                              (allPoints[i+1].X + Math.Sin (dX) * maxHorizontal),
				                              (float)
				                              (allPoints[i+1].Y - Math.Cos (dX) * maxHorizontal)));
				
				if (localHorizontalSum < 4 * sizeModifier)
				{
					drawingTool.DrawLine (currentPen,
				                      new PointF ((float)
				                              (allPoints[i].X - Math.Sin (dX) * maxHorizontal),
				                              (float)
				                              (allPoints[i].Y + Math.Cos (dX) * maxHorizontal)),
				                      new PointF ((float)
				                              (allPoints[i+1].X - Math.Sin (dX) * maxHorizontal),
				                              (float)
				                              (allPoints[i+1].Y + Math.Cos (dX) * maxHorizontal)));						
				}
				
				if (localHorizontalSum > 6 * sizeModifier)
					localHorizontalSum = 0;
				
				lastX = allPoints[i].X;
				lastY = allPoints[i].Y;
				
			}
		}		
		
		/// <summary>
		/// Draws the solid line and then the cross ticks, both on the same trimmed points.
		/// </summary>
		private void DrawCrosswiseSolidLine(Size? size, Graphics drawingTool, Pen currentPen)
		{
			DrawSolidLine(size,drawingTool,currentPen);
			DrawCrosswiseLine(size,drawingTool,currentPen);
		}
		
		
		private void DrawCrosswiseSolidHalfLine(Size? size, Graphics drawingTool, Pen currentPen)
		{
			DrawSolidLine(size,drawingTool,currentPen);
			DrawCrosswiseHalfLine(size,drawingTool,currentPen);
		}		
		
		/// <summary>
		/// Draws the solid line, whose head is trimmed by 6 modifiers, and then the start mark of
		/// the same size.
		/// </summary>
		public void DrawSolidRectLine(Size? size, Graphics drawingTool, Pen currentPen)
		{
			DrawSolidLine(size,drawingTool,currentPen);
			DrawEndRect(size, drawingTool, currentPen);
		}
		
		/// <summary>
		/// Draws the zigzag, whose head is trimmed by 6 modifiers under ZigZagRect, and then the
		/// start mark.
		/// </summary>
		public void DrawZigZagRectLine(Size? size, Graphics drawingTool, Pen currentPen)
		{
			DrawZigZagLine(size,drawingTool,currentPen);
			DrawEndRect(size, drawingTool, currentPen);
		}
		
		/// <summary>
		/// Draws the rectangle mark at the start of the line.
		/// </summary>
		private void DrawEndRect(Size? size, Graphics drawingTool, Pen currentPen)
		{
			// Draws a square turned 45 degrees, centred on the untrimmed first point. Its corners
			// lie 6 modifiers ahead, behind and to each side along the first piece of the line.
			// Fewer than two points draws nothing.
			float sizeModifier = GetSizeModifier(size);
				
			float distance = 6 * sizeModifier;
			
			List<PointF> allPoints = AllPointsF;
			
			if (allPoints.Count >= 2)
			{
				float dX = this.ComputePointAngle(new Size(1,1),allPoints[0].X,allPoints[0].Y,allPoints[1].X,allPoints[1].Y);
				
				dX = (float)((dX) / 180 * Math.PI);
				
				drawingTool.DrawLine (currentPen,
				                      new PointF ((float)
				                              (allPoints[0].X + Math.Sin (dX + Math.PI / 2) * distance),
				                              (float)
				                              (allPoints[0].Y - Math.Cos (dX + Math.PI / 2) * distance)),
				                      new PointF ((float)
				                              (allPoints[0].X + Math.Sin (dX) * distance),
				                              (float)
				                              (allPoints[0].Y - Math.Cos (dX) * distance)));
				
				drawingTool.DrawLine (currentPen,
				                      new PointF ((float)
				                              (allPoints[0].X + Math.Sin (dX - Math.PI / 2) * distance),
				                              (float)
				                              (allPoints[0].Y - Math.Cos (dX - Math.PI / 2) * distance)),
				                      new PointF ((float)
				                              (allPoints[0].X + Math.Sin (dX) * distance),
				                              (float)
				                              (allPoints[0].Y - Math.Cos (dX) * distance)));
				
				drawingTool.DrawLine (currentPen,
				                      new PointF ((float)
				                              (allPoints[0].X - Math.Sin (dX + Math.PI / 2) * distance),
				                              (float)
				                              (allPoints[0].Y + Math.Cos (dX + Math.PI / 2) * distance)),
				                      new PointF ((float)
				                              (allPoints[0].X - Math.Sin (dX) * distance),
				                              (float)
				                              (allPoints[0].Y + Math.Cos (dX) * distance)));
				
				drawingTool.DrawLine (currentPen,
				                      new PointF ((float)
				                              (allPoints[0].X - Math.Sin (dX - Math.PI / 2) * distance),
				                              (float)
				                              (allPoints[0].Y + Math.Cos (dX - Math.PI / 2) * distance)),
				                      new PointF ((float)
				                              (allPoints[0].X - Math.Sin (dX) * distance),
				                              (float)
				                              (allPoints[0].Y + Math.Cos (dX) * distance)));
			}
		}
		
		/// <summary>
		/// Rysowanie końcówki x
		/// </summary>
		private void DrawCrossXXX(Size? size, Graphics drawingTool, float x1, float y1, 
		                       float angle, float sizeModifier, float yShift)
		{
			
			new DB2DLine
			{
				VectorsType = DBVectorsType.Relativ,
				AppearanceInfo = this.AppearanceInfo,
			  	VectorFrom = new DB2DVector(
						(float) (x1 + (7 + yShift) * sizeModifier * Math.Cos(angle + Math.PI/2)),
						(float)(y1 + (7+yShift)*sizeModifier * Math.Sin(angle + Math.PI/2))),
						
				VectorTo = new DB2DVector(
						(float)(x1 + (7-yShift)*sizeModifier * Math.Cos(angle + 3*Math.PI/2)),
						(float)(y1 + (7-yShift)*sizeModifier * Math.Sin(angle + 3*Math.PI/2)))
				
			}.Draw(size, drawingTool, (float)(1 / this.CurveGlobalSize));
		}
		
		/// <summary>
		/// Draws a tick each time the running distance exceeds 6 modifiers. Each tick is 8
		/// modifiers long, centred on the point and at right angles to the next piece.
		/// </summary>
		private void DrawCrosswiseLine(Size? size, Graphics drawingTool, Pen currentPen)
		{
			if (this.segmentsF.Count == 0)
				return;
			
			if (this.segmentsF[0].Count == 0)
				return;
			
			float dX;
			
			float lastX;
			float lastY;
			
			float distance;

			lastX = this.segmentsF[0][0].X;
			lastY = this.segmentsF[0][0].Y;
			
			double localHorizontalSum = 0;
			
			float sizeModifier = GetSizeModifier(size);

			distance = 4 * sizeModifier;
			
			List<PointF> allPoints = GetPointsToDraw(size, LineType);
			
			for (int i = 0; i < allPoints.Count - 1; i++) {
				
				localHorizontalSum += Math.Sqrt(Math.Pow(allPoints[i].X - lastX, 2) + 
				                                Math.Pow(allPoints[i].Y - lastY, 2));
				
				if (localHorizontalSum > 6 * sizeModifier)
				{
					dX = this.ComputePointAngle(new Size(1,1),allPoints[i].X,allPoints[i].Y,allPoints[i+1].X,allPoints[i+1].Y);
				
					dX = (float)((dX) / 180 * Math.PI); 
				
					drawingTool.DrawLine (currentPen,
				                      new PointF ((float)
				                              (allPoints[i].X + Math.Sin (dX) * distance),
				                              (float)
				                              (allPoints[i].Y - Math.Cos (dX) * distance)),
				                      new PointF ((float)
				                              (allPoints[i].X - Math.Sin (dX) * distance),
				                              (float)
				                              (allPoints[i].Y + Math.Cos (dX) * distance)));
				
					localHorizontalSum = 0;
				}
				
				lastX = allPoints[i].X;
				lastY = allPoints[i].Y;

			}
		}
		
		/// <summary>
		/// Like the cross ticks, but each tick runs only from the point to 4 modifiers on one side.
		/// </summary>
		private void DrawCrosswiseHalfLine(Size? size, Graphics drawingTool, Pen currentPen)
		{
		    if (this.segmentsF.Count == 0)
		        return;
		    
		    if (this.segmentsF[0].Count == 0)
		        return;
		    
		    float dX;
		    
		    float lastX;
		    float lastY;
		    
		    float distance;
		    
		    lastX = this.segmentsF[0][0].X;
		    lastY = this.segmentsF[0][0].Y;
		    
		    double localHorizontalSum = 0;
		    
		    float sizeModifier = GetSizeModifier(size);
		    
		    distance = 4 * sizeModifier;
		    
		    List<PointF> allPoints = GetPointsToDraw(size, LineType);
		    
		    for(int i = 0; i<allPoints.Count - 1; i++)
		    {
		        localHorizontalSum += Math.Sqrt(Math.Pow(allPoints[i].X - lastX, 2) +
						Math.Pow(allPoints[i].Y - lastY, 2));
				
				if (localHorizontalSum > 6 * sizeModifier)
				{
				    dX = this.ComputePointAngle(new Size(1,1),allPoints[i].X,allPoints[i].Y,allPoints[i+1].X,allPoints[i+1].Y);

					dX = (float)((dX) / 180 * Math.PI);

					drawingTool.DrawLine (currentPen,
				                      new PointF ((float)
				                              (allPoints[i].X + Math.Sin (dX) * distance),
				                              (float)
				                              (allPoints[i].Y - Math.Cos (dX) * distance)),
				                      new PointF ((float)allPoints[i].X,
				                              (float)allPoints[i].Y));
					
					localHorizontalSum = 0;
				}
					
				lastX = allPoints[i].X;
				lastY = allPoints[i].Y;
		    }
		}
		
		/// <summary>
		/// Dashes with one slanted stroke across the middle.
		/// </summary>
		private void DrawStrikeoutDashLine(Size? size, Graphics drawingTool, Pen currentPen)
		{
			DrawDashLine(size,drawingTool,currentPen);
			DrawLineStrikeout(size,drawingTool,currentPen);
		}

		/// <summary>
		/// Two parallel lines with one slanted stroke across the middle.
		/// </summary>
		private void DrawStrikeoutDoubleSolidLine(Size? size, Graphics drawingTool, Pen currentPen)
		{
			DrawDoubleSolidLine(size,drawingTool,currentPen);
			DrawLineStrikeout(size,drawingTool,currentPen);
		}
		
		/// <summary>
		/// Draws the strikeout mark across the middle of the line.
		/// </summary>
		private void DrawLineStrikeout(Size? size, Graphics drawingTool, Pen currentPen)
		{
			// The stroke is centred on the middle point. Its direction comes from points 5 steps
			// either side, or 1 step when there are 10 points or fewer. With fewer than 3 points
			// nothing is drawn.
			float sizeModifier = GetSizeModifier(size);
			
			float distance = 4 * sizeModifier;
			
			List<PointF> allPoints = GetPointsToDraw(size, LineType);
			
			if (allPoints.Count == 0)
				return;
			
			PointF centerPoint = allPoints[allPoints.Count/2];
			
			PointF first;
			PointF second;
			
			if (allPoints.Count > 10)
			{
				first = allPoints[allPoints.Count/2 - 5];
				
				second = allPoints[allPoints.Count/2 + 5];
			}
			else if(allPoints.Count > 2)
			{
				first = allPoints[allPoints.Count/2 - 1];
				
				second = allPoints[allPoints.Count/2 + 1];
			}
			else
				return;
				
			float rotation = this.ComputePointAngle(new Size(1,1), first.X , first.Y, second.X, second.Y);
				
			// Subtracting 45 degrees from the line direction tilts the stroke. It is 4 times
			// distance long, 16 modifiers in all.
			rotation -= 45;
				
			rotation = (float)(rotation / 180 * Math.PI);
				
			drawingTool.DrawLine (currentPen,
				                      new PointF ((float)
				                              (centerPoint.X + Math.Sin (rotation) * 2 * distance),
				                              (float)
				                              (centerPoint.Y - Math.Cos (rotation) * 2 * distance)),
				                      new PointF ((float)
				                              (centerPoint.X - Math.Sin (rotation) * 2 * distance),
				                              (float)
				                              (centerPoint.Y + Math.Cos (rotation) * 2 * distance)));	
		}
		
		/// <summary>
		/// Draws each piece while the running distance is under 8 modifiers and resets after 12,
		/// giving about 8 drawn and 4 skipped.
		/// </summary>
		private void DrawDashLine(Size? size, Graphics drawingTool, Pen currentPen)
		{
			if (this.segmentsF.Count == 0)
				return;
			
			if (this.segmentsF[0].Count == 0)
				return;
			
			float lastX;
			float lastY;
			
			double localHorizontalSum = 0;

			lastX = this.segmentsF[0][0].X;
			lastY = this.segmentsF[0][0].Y;
			
			float sizeModifier = GetSizeModifier(size);
			float shift = 8 * sizeModifier;
			
			List<PointF> allPoints = GetPointsToDraw(size, LineType);
			
			for (int i = 0; i < allPoints.Count - 1; i++) {
				
				localHorizontalSum += Math.Sqrt(Math.Pow(allPoints[i].X - lastX, 2) + 
				                                Math.Pow(allPoints[i].Y - lastY, 2));
				
				if (localHorizontalSum < shift)
				{
					drawingTool.DrawLine (currentPen, allPoints[i], allPoints[i+1]);					
				}
				
				if (localHorizontalSum > 12 * sizeModifier)
					localHorizontalSum = 0;
				
				lastX = allPoints[i].X;
				lastY = allPoints[i].Y;
				
			}

		}
		
		/// <summary>
		/// Alternates a dash, drawn under 10 modifiers and ended after 13, with a dot, drawn under
		/// 2 modifiers and ended after 5. Each switch resets the running distance.
		/// </summary>
		private void DrawDashDotLine(Size? size, Graphics drawingTool, Pen currentPen)
		{
			if (this.segmentsF.Count == 0)
				return;
			
			if (this.segmentsF[0].Count == 0)
				return;
			
			float lastX,lastY;
			
			double localHorizontalSum = 0;
			
			bool drawDash = true;

			lastX = this.segmentsF[0][0].X;
			lastY = this.segmentsF[0][0].Y;
			
			float sizeModifier = GetSizeModifier(size);
			
			List<PointF> allPoints = GetPointsToDraw(size, LineType);
			
			for (int i = 0; i < allPoints.Count - 1; i++) {
				
				localHorizontalSum += Math.Sqrt(Math.Pow(allPoints[i].X - lastX, 2) + 
				                                Math.Pow(allPoints[i].Y - lastY, 2));
				
				if (drawDash)
				{
					if (localHorizontalSum < 10 * sizeModifier)
					{
						drawingTool.DrawLine (currentPen, allPoints[i], allPoints[i+1]);					
					}
				
					if (localHorizontalSum > 13 * sizeModifier)
					{
						localHorizontalSum = 0;
						drawDash = false;
					}
				}
				else
				{
					if (localHorizontalSum < 2 * sizeModifier)
					{
						drawingTool.DrawLine (currentPen, allPoints[i], allPoints[i+1]);					
					}
				
					if (localHorizontalSum > 5 * sizeModifier)
					{
						localHorizontalSum = 0;
						drawDash = true;
					}
				}
				
				lastX = allPoints[i].X;
				lastY = allPoints[i].Y;
				
			}

		}		
		
		/// <summary>
		/// Places a zigzag corner each time the running distance exceeds 6 modifiers. Corners
		/// alternate sides 4 modifiers from the line, and each corner joins the previous one,
		/// beginning at the first trimmed point.
		/// </summary>
		private void DrawZigZagLine(Size? size, Graphics drawingTool, Pen currentPen)
		{
			if (this.segmentsF.Count == 0)
				return;
			
			if (this.segmentsF[0].Count == 0)
				return;
			
			float lastX, lastY;
			
			float lX = 0;
			float lY = 0;
			
			bool left = true;
			bool isMoveTo = false;
			double localHorizontalSum = 0;
			
			float sizeModifier = GetSizeModifier(size);
			
			float distance = 4 * sizeModifier;
			
			List<PointF> allPoints = GetPointsToDraw(size, LineType);
			
			if (allPoints.Count == 0)
				return;
			
			lastX = allPoints[0].X;
			lastY = allPoints[0].Y;
			
			lX = allPoints[0].X;
			lY = allPoints[0].Y;
			
			for (int i = 0; i < allPoints.Count - 1; i++) {
				
				localHorizontalSum += Math.Sqrt(Math.Pow(allPoints[i].X - lastX, 2) + 
				                                Math.Pow(allPoints[i].Y - lastY, 2));
				
				// i > 0 keeps allPoints[i - 1] valid for the direction taken across the point.
				if (localHorizontalSum > 6 * sizeModifier && i > 0)
				{
					float dX = this.ComputePointAngle(new Size(1,1),allPoints[i - 1].X,allPoints[i - 1].Y,allPoints[i+1].X,allPoints[i+1].Y);
					
					dX = (float)((dX) / 180 * Math.PI);
					
					if (left)
					{
						if (!isMoveTo)
						drawingTool.DrawLine (currentPen, new PointF(lX, lY), new PointF
							                         ((float)(allPoints[i].X + Math.Sin(dX) * distance),
						                           	 (float)(allPoints[i].Y - Math.Cos(dX) * distance)));
						
						lX = (float)(allPoints[i].X + Math.Sin(dX) * distance);
						lY = (float)(allPoints[i].Y - Math.Cos(dX) * distance);
						
					}
					else
					{
						drawingTool.DrawLine (currentPen, new PointF(lX, lY), new PointF
							                         ((float)(allPoints[i].X - Math.Sin(dX) * distance),
						                           	 (float)(allPoints[i].Y + Math.Cos(dX) * distance)));
						
						lX = (float)(allPoints[i].X - Math.Sin(dX) * distance);
						lY = (float)(allPoints[i].Y + Math.Cos(dX) * distance);
					}
					
					isMoveTo = false;
					left = !left;
					localHorizontalSum = 0;
				}

				lastX = allPoints[i].X;
				lastY = allPoints[i].Y;
				
			}
			
			if (allPoints.Count > 0)
			{
				// After the last corner, the zigzag runs straight to the last trimmed point and
				// then to the last control point, scaled to pixels. This crosses the trimmed tail
				// where the end mark sits.
				drawingTool.DrawLine (currentPen, new PointF(lX, lY), 
				                      new PointF((float)allPoints[allPoints.Count - 1].X, (float)allPoints[allPoints.Count - 1].Y));
				
				drawingTool.DrawLine (currentPen, new PointF((float)allPoints[allPoints.Count - 1].X, (float)allPoints[allPoints.Count - 1].Y), 
				                      this.Points[Points.Count - 1].Multiple(size).PointF);
			}
		}
		
		/// <summary>
		/// Repeats a cycle measured by the running distance in modifiers. Near 3, a connector runs
		/// from the point stored in the previous cycle to a point 4 modifiers off the line. From 6
		/// to 10, a straight line joins the pen position. From 10 to 18, a diagonal runs out to 6
		/// modifiers. From 18 to 26, a line returns to the curve. After 20 the next connector start
		/// is stored, and at 26 all flags and the counter reset.
		/// </summary>
		private void DrawSolidDashZigLine(Size? size, Graphics drawingTool, Pen currentPen)
		{
			if (this.segmentsF.Count == 0)
				return;
			
			if (this.segmentsF[0].Count == 0)
				return;
			
			float lastX, lastY;
			
			float lX = 0;
			float lY = 0;
			
			bool straightDrawn = false;
			bool offsetDrawn = false;
			bool returnDrawn = false;
			bool dDS = false;
			
			bool skipOffsetLine = false;
			
			// dX and dY hold a stored point here, not an angle. A non-zero dX means a previous
			// cycle has stored a connector start.
			float dX = 0;
			float dY = 0;
			
			bool newD = false;
			
			double localHorizontalSum = 0;
			
			lastX = this.segmentsF[0][0].X;
			lastY = this.segmentsF[0][0].Y;
			
			lX = this.segmentsF[0][0].X;
			lY = this.segmentsF[0][0].Y;
			
			float sizeModifier = GetSizeModifier(size);
			
			float distance = 4 * sizeModifier;
			
			List<PointF> allPoints = GetPointsToDraw(size, LineType);
			
			for (int i = 0; i < allPoints.Count - 1; i++) {
				
				localHorizontalSum += Math.Sqrt(Math.Pow(allPoints[i].X - lastX, 2) + 
				                                Math.Pow(allPoints[i].Y - lastY, 2));
				
				if (localHorizontalSum < 0)
				{
					lX = allPoints[i].X;
					lY = allPoints[i].Y;
				}
				else if (localHorizontalSum > 3 * sizeModifier && !dDS)
				{
					if (dX != 0)
					{
						float dZ = this.ComputePointAngle(new Size(1,1),allPoints[i - 1].X,allPoints[i - 1].Y,
						                                  allPoints[i + 1].X,allPoints[i+1].Y);
					
						dZ = (float)((dZ) / 180 * Math.PI);
						
						drawingTool.DrawLine (currentPen, new PointF(dX,dY), new PointF
							                         ((float)(allPoints[i].X - Math.Sin(dZ) * distance * 1),
						                           	 (float)(allPoints[i].Y + Math.Cos(dZ) * distance * 1)));
					}
					
					// dDS ensures the connector is drawn only once per cycle, at the first step
					// past 3 modifiers.
					dDS = true;
				}
				else if (localHorizontalSum >= 3 * sizeModifier)
				{
					if (localHorizontalSum < 6 * sizeModifier)
					{
						
					}
					else if (localHorizontalSum < 10 * sizeModifier)
					{
						if (!straightDrawn)
						{
							float dZ = this.ComputePointAngle(new Size(1,1),allPoints[i - 1].X,
							                                  allPoints[i - 1].Y,allPoints[i + 1].X,allPoints[i+1].Y);
							
							dZ = (float)((dZ) / 180 * Math.PI);
							
							drawingTool.DrawLine (currentPen, new PointF(lX,lY), 
							                      new PointF((float)(allPoints[i].X), 
						                           	 (float)(allPoints[i].Y )));
							// lX and lY track where the pen ended, so the straight, offset and
							// return strokes join into one path.
							lX = (float)allPoints[i].X;
							lY = (float)allPoints[i].Y;;
						}
						
						straightDrawn = true;
						
					}
					else if (localHorizontalSum < 18 * sizeModifier)
					{
						if (!offsetDrawn)
						{
							float dZ = this.ComputePointAngle(new Size(1,1),allPoints[i - 1].X,
							                                  allPoints[i - 1].Y,allPoints[i + 1].X,allPoints[i+1].Y);
							
							dZ = (float)((dZ) / 180 * Math.PI);
							
							if (!skipOffsetLine)
							drawingTool.DrawLine (currentPen, new PointF(lX,lY), 
							                      new PointF((float)(allPoints[i].X - Math.Sin(dZ) * distance * 1.5), 
						                           	 (float)(allPoints[i].Y + Math.Cos(dZ) * distance * 1.5)));
							
							lX = (float)(allPoints[i].X - Math.Sin(dZ) * distance * 1.5);
							lY = (float)(allPoints[i].Y + Math.Cos(dZ) * distance * 1.5);
						}
							
						offsetDrawn = true;
						
					}
					else if (localHorizontalSum > 20 * sizeModifier && !newD)
					{		
						float dZ = this.ComputePointAngle(new Size(1,1),allPoints[i - 1].X,
						                                  allPoints[i - 1].Y,allPoints[i + 1].X,allPoints[i+1].Y);
							
						dZ = (float)((dZ) / 180 * Math.PI);
						
						dX = (float)(allPoints[i].X - Math.Sin(dZ) * distance * 1); 
						dY = (float)(allPoints[i].Y + Math.Cos(dZ) * distance * 1);
						
						newD = true;
					}
					else if (localHorizontalSum < 26 * sizeModifier)
					{
						if (!returnDrawn)
						{
							float dZ = this.ComputePointAngle(new Size(1,1),allPoints[i - 1].X,
							                                  allPoints[i - 1].Y,allPoints[i + 1].X,allPoints[i+1].Y);
							
							dZ = (float)((dZ) / 180 * Math.PI);
							
							drawingTool.DrawLine (currentPen, new PointF(lX,lY), new PointF
							                      ((float)(allPoints[i].X), 
						                           	 (float)(allPoints[i].Y)));
							
							lX = (float)(allPoints[i].X);
							lY = (float)(allPoints[i].Y);
							
							returnDrawn = true;
							
							skipOffsetLine = false;
							
						}
						
						returnDrawn = true;
					}
					else
					{	
						// Past 26 modifiers, every per-cycle flag and the counter reset, so the
						// next cycle draws its strokes again.
						localHorizontalSum = 0;
						straightDrawn = false;
						offsetDrawn = false;
						returnDrawn = false;
						dDS = false;
						newD = false;
					}
				}
				
				lastX = allPoints[i].X;
				lastY = allPoints[i].Y;
				
			}
			
			if (allPoints.Count > 0)
			{
				// As in the zigzag, the path is finished straight to the last trimmed point and
				// then to the last control point, scaled to pixels.
				drawingTool.DrawLine (currentPen, new PointF(lX, lY), 
				                      new PointF((float)allPoints[allPoints.Count - 1].X, (float)allPoints[allPoints.Count - 1].Y));
				
				drawingTool.DrawLine (currentPen, new PointF((float)allPoints[allPoints.Count - 1].X, (float)allPoints[allPoints.Count - 1].Y), 
				                      this.Points[Points.Count - 1].Multiple(size).PointF);
			}
		}
		
		private void DrawZigZagSolidLine(Size? size, Graphics drawingTool, Pen currentPen)
		{
			DrawSolidLine(size,drawingTool,currentPen);
			DrawZigZagLine(size,drawingTool,currentPen);
		}
		
		private void DrawTwiddleSolidLine(Size? size, Graphics drawingTool, Pen currentPen, float arcDelta)
		{
			DrawSolidLine(size,drawingTool,currentPen);
			DrawTwiddleLine(size,drawingTool,arcDelta);
		}
		
		#endregion
		
		#region Points Editing
		
		/// <summary>
		/// Changes the point.
		/// </summary>
		/// <param name="size">The size.</param>
		/// <param name="index">The index.</param>
		/// <param name="newLocation">The new location.</param>
		public void ChangePoint(Size? size, int index, Point newLocation)
		{
			// newLocation is converted from pixels into 0..1 coordinates, as in AppendPoint and
			// InsertPoint.
			this.Points[index] = new DB2DVector(newLocation).Divide(size);
			//Update source list of drawing points.
			this.Invalidate ();
		}
		
		/// <summary>
		/// Appends the point.
		/// </summary>
		/// <param name="size">The size.</param>
		/// <param name="newPoint">The new point.</param>
		public virtual void AppendPoint(Size? size, PointF newPoint)
		{
			// The PointF value is stored as given, unlike the Point overload below, which divides
			// by the size. Callers must pass it in the stored coordinate form.
			this.Points.Add (new DB2DVector (newPoint));
			// Resetting the modify handles makes UpdateModifyPoints rebuild them. This keeps one
			// handle per point plus the average handle.
			this.ResetModifyPoints ();
			//Update source list of drawing points.
			this.Invalidate ();
		}
		
		/// <summary>
		/// Appends the point.
		/// </summary>
		/// <param name="size">The size.</param>
		/// <param name="newPoint">The new point.</param>
		public virtual void AppendPoint(Size? size, Point newPoint)
		{
			// The pixel point is divided by the size before it is stored. Example: (200, 50) in a
			// 400x100 area becomes (0.5, 0.5).
			this.Points.Add (new DB2DVector (newPoint).Divide (size));
			this.ResetModifyPoints ();
			//Update source list of drawing points.
			this.Invalidate ();
		}
		
		/// <summary>
		/// Insert new points to curve.
		/// </summary>
		/// <param name="size">The size.</param>
		/// <param name="newPoint">The new point.</param>
		/// <param name="index">Index of insertion new point.</param>
		public virtual void InsertPoint(Size? size, Point newPoint, int index)
		{
			// Only indexes of existing points are accepted; an index equal to Count is rejected,
			// so adding at the end goes through AppendPoint. Any out-of-range index does nothing
			// at all.
			if (index >= 0 && index < this.points.Count) {
				this.Points.Insert (index, new DB2DVector(newPoint).Divide(size));
				this.ResetModifyPoints ();
				//Update source list of drawing points.
				this.Invalidate ();
			}
		}
		
		/// <summary>
		/// Inserts the point.
		/// </summary>
		/// <param name="size">The size.</param>
		/// <param name="newPoint">The new point.</param>
		public virtual void InsertPoint(Size? size, Point newPoint)
		{
			// The new point goes at the selected segment index plus one. With nothing selected
			// (-1), it goes at index 0, the front of the list.
			this.InsertPoint (size, newPoint, this.SelectedSegmentIndex + 1);
		}
		
		/// <summary>
		/// Deletes the point.
		/// </summary>
		/// <param name="size">The size.</param>
		/// <param name="index">The index.</param>
		public void DeletePoint(Size? size, int index)
		{
			// The modify handles are reset before invalidating, so the handle count stays in step
			// with the shorter point list.
			this.Points.RemoveAt (index);
			this.ResetModifyPoints ();
			this.Invalidate ();
		}
		
		#endregion
	}
}
