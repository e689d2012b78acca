using System;
using System.Collections.Generic;
using System.Drawing;
using AlbeLor.Global;

namespace AlbeLor.GraphicsVectorLogic
{
	/// <summary>
	/// Bézierova křivka s body jako řídicími body: začíná v prvním a končí v posledním bodě,
	/// vnitřní body ji jen přitahují (vyhlazená čára). Parametr je rozdělen na Count - 1
	/// stejných úseků, úsek i patří k bodům i a i + 1.
	/// </summary>
	[Serializable]
	public class DB2DBezierCurve : DB2DCurveBase
	{
		public DB2DBezierCurve ()
		{
		}

		public DB2DBezierCurve (DB2DCurveBase curve) : base(curve)
		{
		}

		public DB2DBezierCurve (DB2DVectorCollection points)
		{
			foreach (DB2DVector p in points) {
				this.Points.Add(new DB2DVector (p));
			}
		}

		public override string ShapeKey {
			get { return "Bezier"; }
		}

		protected override void Compute (Size? size, DB2DVectorCollection points)
		{
			this.segmentsF = new List<SegmentF> ();
			this.segmentsI = new List<SegmentI> ();

			if (this.DrawStraight || points.Count <= 2) {
				base.Compute (size, points);
				return;
			}

			PointF[] controls = new PointF[points.Count];
			for (int i = 0; i < points.Count; i++) {
				controls[i] = points[i].Multiple (size).PointF;
			}

			int segments = points.Count - 1;
			for (int i = 0; i < segments; i++) {
				// about one sample per unit of the control polygon's side
				float side = (float)new DB2DVector (controls[i]).GetDistance (controls[i + 1]);
				int steps = Math.Max (2, (int)Math.Ceiling (side));

				SegmentF segmentF = new SegmentF ();
				SegmentI segmentI = new SegmentI ();
				for (int k = 0; k <= steps; k++) {
					PointF point = GetPoint (controls, (i + k / (float)steps) / segments);
					PointF last = segmentF.Count > 0 ? segmentF[segmentF.Count - 1] : point;
					// the segment's ends are always kept, inner samples only when not too near
					if (segmentF.Count == 0 || k == steps || !new DB2DVector (last).IsNear (point, this.Precision)) {
						segmentF.Add (point);
						segmentF.LineLength += new DB2DVector (last).GetDistance (point);
					}
					segmentI.AddUniquePoint (new Point ((int)point.X, (int)point.Y));
				}

				this.segmentsF.Add (segmentF);
				this.segmentsI.Add (segmentI);
			}
		}

		/// <summary>
		/// Bod křivky pro parametr t (0 až 1), de Casteljauovým algoritmem.
		/// </summary>
		private static PointF GetPoint (PointF[] controls, float t)
		{
			PointF[] p = (PointF[])controls.Clone ();
			for (int level = p.Length - 1; level > 0; level--) {
				for (int i = 0; i < level; i++) {
					p[i] = new PointF (p[i].X + (p[i + 1].X - p[i].X) * t, p[i].Y + (p[i + 1].Y - p[i].Y) * t);
				}
			}
			return p[0];
		}

		public override object Clone ()
		{
			return new DB2DBezierCurve (this);
		}

		public override object CloneVertical ()
		{
			return DBGraphicsVectorWorker.MirrorCurve (new DB2DBezierCurve (this), true);
		}

		public override object CloneHorizontal ()
		{
			return DBGraphicsVectorWorker.MirrorCurve (new DB2DBezierCurve (this), false);
		}
	}
}
