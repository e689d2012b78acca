using System;
using System.Collections.Generic;
using System.Drawing;
using AlbeLor.Global;

namespace AlbeLor.GraphicsVectorLogic
{
	/// <summary>
	/// Fergusonova (kubická Hermitova) křivka procházející všemi body; tečny v bodech podle
	/// sousedních bodů (Catmull-Rom). Úsek i vede z bodu i do bodu i + 1.
	/// </summary>
	[Serializable]
	public class DB2DFergusonCurve : DB2DCurveBase
	{
		public DB2DFergusonCurve ()
		{
		}

		public DB2DFergusonCurve (DBLineType lineType, DBLineEndType lineEndType) : base(lineType, lineEndType)
		{
		}

		public DB2DFergusonCurve (DB2DCurveBase curve) : base(curve)
		{
		}

		public DB2DFergusonCurve (DB2DCurveBase curve, DB2DVectorCollection points) : base(curve, points)
		{
		}

		public DB2DFergusonCurve (DB2DVectorCollection points)
		{
			foreach (DB2DVector p in points) {
				this.Points.Add(new DB2DVector (p));
			}
		}

		public override string ShapeKey {
			get { return "Ferguson"; }
		}

		/// <summary>
		/// Spočítá všechny úseky; přímé křivky a křivky ze dvou bodů počítá základní třída.
		/// </summary>
		protected override void Compute (Size? size, DB2DVectorCollection points)
		{
			this.segmentsF.Clear ();
			this.segmentsI.Clear ();

			if (this.DrawStraight || this.Points.Count == 2) {
				base.Compute (size, points);
				return;
			}

			for (int i = 0; i < this.Points.Count; i++) {
				this.Compute (size, i);
			}
		}

		/// <summary>
		/// Spočítá úsek, který končí v bodě <paramref name="indexSegment"/> (bod 0 úsek nemá).
		/// Tečna v prvním bodě míří k druhému bodu, v posledním bodě je nulová.
		/// </summary>
		protected virtual void Compute (Size? size, int indexSegment)
		{
			if (indexSegment < 1) {
				return;
			}

			PointF p1 = this.Points[indexSegment - 1].Multiple (size).PointF;
			PointF p2 = this.Points[indexSegment].Multiple (size).PointF;
			PointF p0 = this.Points[Math.Max (indexSegment - 2, 0)].Multiple (size).PointF;
			PointF p3 = this.Points[Math.Min (indexSegment + 1, this.Points.Count - 1)].Multiple (size).PointF;

			// tangents rebuilt as differences from the segment's end points
			PointF tangent1 = ComputeTangentVector (p0, p1, p2, 2);
			PointF tangent2 = indexSegment == this.Points.Count - 1 ? p2 : ComputeTangentVector (p1, p2, p3, 2);
			float t1x = tangent1.X - p1.X, t1y = tangent1.Y - p1.Y;
			float t2x = tangent2.X - p2.X, t2y = tangent2.Y - p2.Y;

			SegmentF segmentF = new SegmentF ();
			SegmentI segmentI = new SegmentI ();
			segmentF.Add (p1);
			segmentI.Add (new Point ((int)p1.X, (int)p1.Y));

			float distance = (float)Math.Sqrt ((p2.X - p1.X) * (p2.X - p1.X) + (p2.Y - p1.Y) * (p2.Y - p1.Y));

			if (distance == 0) {
				// a repeated point keeps a two-point segment, so segment indexes follow point indexes
				segmentF.Add (p1);
				segmentI.Add (segmentI[0]);
			} else {
				// longer chords take more samples, about one per Precision of length
				float stepCount = 1f / (distance * this.Precision * 4f);

				for (float t = stepCount; t < 1.0f; t += stepCount) {
					float t2 = t * t;
					float t3 = t2 * t;
					float co1 = 2 * t3 - 3 * t2 + 1;
					float co2 = -2 * t3 + 3 * t2;
					float co3 = t3 - 2 * t2 + t;
					float co4 = t3 - t2;

					PointF point = new PointF (
						p1.X * co1 + p2.X * co2 + t1x * co3 + t2x * co4,
						p1.Y * co1 + p2.Y * co2 + t1y * co3 + t2y * co4);

					AddPoint (segmentF, segmentI, point, false);
				}

				AddPoint (segmentF, segmentI, p2, true);
			}

			this.segmentsF.Add (segmentF);
			this.segmentsI.Add (segmentI);
		}

		/// <summary>
		/// Přidá bod do úseku (blízké body vynechá, koncový bod úseku ponechá vždy) a přičte
		/// délku úseku.
		/// </summary>
		private void AddPoint (SegmentF segmentF, SegmentI segmentI, PointF point, bool endPoint)
		{
			PointF last = segmentF[segmentF.Count - 1];

			if ((endPoint && last != point) || (!endPoint && !new DB2DVector (last).IsNear (point, this.Precision))) {
				segmentF.Add (point);
				segmentF.LineLength += new DB2DVector (last).GetDistance (point);
			}

			segmentI.AddUniquePoint (new Point ((int)point.X, (int)point.Y));
		}

		/// <summary>
		/// Koncový bod tečného vektoru v bodě <paramref name="p1"/>: p1 + (p2 - p0) / k.
		/// </summary>
		protected PointF ComputeTangentVector (PointF p0, PointF p1, PointF p2, int k)
		{
			return new PointF (p1.X + (p2.X - p0.X) / k, p1.Y + (p2.Y - p0.Y) / k);
		}

		public override object Clone ()
		{
			return new DB2DFergusonCurve (this);
		}

		public override object CloneVertical ()
		{
			return DBGraphicsVectorWorker.MirrorCurve (new DB2DFergusonCurve (this), true);
		}

		public override object CloneHorizontal ()
		{
			return DBGraphicsVectorWorker.MirrorCurve (new DB2DFergusonCurve (this), false);
		}
	}
}
