/*
 * Turns the points into straight segments, one for each pair of neighbouring points, scaled by the
 * optional size. Each segment holds float samples about one unit apart and their truncated pixel
 * points. The copy methods build a new curve through the base copy constructor, and the mirrored
 * ones pass such a copy to MirrorCurve.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using AlbeLor.Global;

namespace AlbeLor.GraphicsVectorLogic
{
	/// <summary>
	/// Lomená čára z přímých úseků mezi body. Úseky jsou vzorkovány po jednom bodu
	/// (pixelu), aby po nich mohly kráčet styly čar i animace.
	/// </summary>
	[Serializable]
	public class DB2DStrightCurve : DB2DCurveBase
	{
		public DB2DStrightCurve ()
		{
		}

		public DB2DStrightCurve (DB2DCurveBase curve) : base(curve)
		{
		}

		public DB2DStrightCurve (DBLineType lineType, DBLineEndType lineEndType) : base(lineType, lineEndType)
		{
		}

		public DB2DStrightCurve (DB2DVectorCollection points)
		{
			foreach (DB2DVector p in points) {
				this.Points.Add(new DB2DVector (p));
			}
		}

		public override string ShapeKey {
			get { return "StrightLines"; }
		}

		/// <summary>
		/// Jeden úsek na každou dvojici sousedních bodů, body úseku po jednotce délky.
		/// </summary>
		protected override void Compute (Size? size, DB2DVectorCollection points)
		{
			// The lists are replaced on each call, so nothing from an earlier Compute is kept.
			// Fewer than two points give no segment.
			this.segmentsF = new List<SegmentF> ();
			this.segmentsI = new List<SegmentI> ();

			for (int i = 0; i < points.Count - 1; i++) {
				PointF from = points[i].Multiple (size).PointF;
				PointF to = points[i + 1].Multiple (size).PointF;
				float distance = (float)new DB2DVector (from).GetDistance (to);
				// For example, a 3.2-unit chord gives 4 steps and 5 samples. A zero-length chord
				// still gets 1 step, so its segment keeps both end points.
				int steps = Math.Max (1, (int)Math.Ceiling (distance));

				SegmentF segmentF = new SegmentF ();
				SegmentI segmentI = new SegmentI ();
				for (int k = 0; k <= steps; k++) {
					// The last sample is the end point itself, not a computed value that rounding
					// could shift.
					PointF point = k == steps ? to : new PointF (from.X + (to.X - from.X) * k / steps, from.Y + (to.Y - from.Y) * k / steps);
					segmentF.Add (point);
					segmentI.AddUniquePoint (new Point ((int)point.X, (int)point.Y));
				}
				// The length is the chord's length, not a sum over the samples.
				segmentF.LineLength = distance;

				this.segmentsF.Add (segmentF);
				this.segmentsI.Add (segmentI);
			}
		}

		public override object Clone ()
		{
			return new DB2DStrightCurve (this);
		}

		public override object CloneVertical ()
		{
			return DBGraphicsVectorWorker.MirrorCurve (new DB2DStrightCurve (this), true);
		}

		public override object CloneHorizontal ()
		{
			return DBGraphicsVectorWorker.MirrorCurve (new DB2DStrightCurve (this), false);
		}
	}
}
