/*
 * Models a circle stored as a center vector and a radius, with outline and fill flags kept as XML
 * attributes. In Absolut mode the center is a fraction of the drawing size and the radius a
 * fraction of its width. ComputeVectors turns both into the pixel bounding box that DrawShape and
 * UpdateModifyPoints use, while in Relativ mode the stored values are used directly. Contains
 * tests whether a point lies on the ring, not inside it. Handle 0 from UpdateModifyPoints sits on
 * the right edge and changes the radius in MoveSelectedModifyPoint, and handle 1 sits at the
 * center and moves it, so both methods must keep the same index order.
 */
using System;
using System.Drawing;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace AlbeLor.GraphicsVectorLogic {
	[Serializable()]
	public class DB2DCircle : DB2DBaseShape {
		public override string ShapeKey {
			get { return "Circle"; }
		}
			
		private DB2DVector centerVector = null;
		public override DB2DVector CenterVector {
			get { return centerVector; }
			set { centerVector = value; }
		}

		private float radius = 0;
		[XmlAttribute()]
		public float Radius {
			get { return radius; }
			set { radius = value; }
		}

		private bool outline = true;
		[XmlAttribute()]
		public bool Outline {
			get { return outline; }
			set { outline = value; }
		}

		private bool fill = false;
		[XmlAttribute()]
		public bool Fill {
			get { return fill; }
			set { fill = value; }
		}

		public DB2DCircle() { }

		/// <summary>
		/// Copies the center into a new vector so the copy and the source never share it; the base
		/// copy constructor handles the inherited state.
		/// </summary>
		public DB2DCircle(DB2DCircle circle) : base(circle) {
			centerVector = new DB2DVector(circle.CenterVector);
			radius = circle.Radius;
			fill = circle.Fill;
			outline = circle.Outline;
		}

		public DB2DCircle(DB2DVector centerVector, float radius) {
			CenterVector = new DB2DVector(centerVector);
			Radius = radius;
		}

		public DB2DCircle(DB2DVector firstCorner, DB2DVector secondCorner) {
		}

		public override string ToString() {
			return string.Format("{0}: ({1}, <{2}>)", base.ToString(), CenterVector, Radius);
		}
	
		public override List<DB2DVector> GetAxisModifyPoints(System.Drawing.Size? size) {
			return new List<DB2DVector>();
		}

		/// <summary>
		/// Builds the ellipse bounding box. In Absolut mode the radius is scaled by the width on
		/// both axes so the box stays square: size 200x100, center (0.5, 0.5) and radius 0.1 give x
		/// = 80, y = 50 - 20 = 30 and width = height = 40.
		/// </summary>
		private void ComputeVectors(System.Drawing.Size? size, ref float x, ref float y, ref float width, ref float height) {
			switch (VectorsType) {
				case DBVectorsType.Relativ:
					x = (CenterVector.VectorX - Radius);
					y = (CenterVector.VectorY - Radius);
					width = 2 * Radius;
					height = 2 * Radius;
					break;
				case DBVectorsType.Absolut:
					x = ((CenterVector.VectorX - Radius) * (size.HasValue ? size.Value.Width : 1));
					y = ((CenterVector.VectorY * (size.HasValue ? size.Value.Height : 1)) - (Radius * (size.HasValue ? size.Value.Width : 1)));
					width = 2 * Radius * (size.HasValue ? size.Value.Width : 1);
					height = 2 * Radius * (size.HasValue ? size.Value.Width : 1);
					break;
			}
		}

		public override void DrawShape(System.Drawing.Size? size, Graphics drawingTool, float penZoomValue) {
			float x = 0, y = 0, width = 0, height = 0;

			ComputeVectors(size, ref x, ref y, ref width, ref height);

			// Filling before outlining leaves the outline on top. The outline is drawn once per
			// smoothing level with that level's pen, and its size is held to at least 0.01.
			if (Fill) {
				drawingTool.FillEllipse(CurrentBrush, x, y, width, height);
			}

			if (Outline) {
				for (int i = 0; i < AppearanceInfo.SmoothDepth; i++)
					drawingTool.DrawEllipse(GetCurrentSmoothPen(size, i, penZoomValue), x, y, (float)Math.Max(0.01, width), (float)Math.Max(0.01, height));
			}
		}

		public override bool Contains(System.Drawing.Size? size, float x, float y) {
			float precision = 0.01f;

			float Found_centerX = 0;          // setting up size and zoom of shapes
			float Found_centerY = 0;
			float Found_width = 0;
			float Found_height = 0;

			ComputeVectors(size, ref Found_centerX, ref Found_centerY, ref Found_width, ref Found_height);


			float newX = 0; float newY = 0; float radius = 0;

			switch (VectorsType) {
				case DBVectorsType.Relativ:
					// In Relativ mode the distance is compared in stored units with a wider
					// tolerance of 0.4.
					precision = 0.4f;
					newX = Math.Abs(x - CenterVector.VectorX);
					newY = Math.Abs(y - CenterVector.VectorY);
					radius = (float)Math.Sqrt(newX * newX + newY * newY);
					break;
				// Measures the pixel distance from the center and divides it by the width to match
				// the radius units. With the circle above, (120, 50) gives 20 / 200 = 0.1, which
				// is within 0.01 of Radius and so is a hit, while the center itself gives 0 and
				// misses. size must have a value here.
				case DBVectorsType.Absolut:
					newX = Math.Abs(x - CenterVector.VectorX * size.Value.Width);
					newY = Math.Abs(y - CenterVector.VectorY * size.Value.Height);
					radius = (float)Math.Sqrt(newX * newX + newY * newY) / size.Value.Width;
					break;
			}

			return Math.Abs(Radius - radius) < precision;
		}

		public override void UpdateModifyPoints(System.Drawing.Size? size) {

			float x = 0, y = 0, width = 0, height = 0;

			ComputeVectors(size, ref x, ref y, ref width, ref height);

			// The list is created on the first call; later calls update its existing vectors in
			// place.
			if (modifyPoints == null) {
				modifyPoints = new List<DB2DVector>();
				modifyPoints.Add(new DB2DVector(x + width, y + height / 2));
				modifyPoints.Add(new DB2DVector(x + width / 2, y + height / 2));
			}
			else {
				modifyPoints[0].Update(x + width, y + height / 2);
				modifyPoints[1].Update(x + width / 2, y + height / 2);
			}
		}

		public override void MoveSelectedModifyPoint(System.Drawing.Size? size, int pointIndex, float dX, float dY, System.Drawing.PointF mousePosition, bool useDelta) {
			switch (pointIndex) {
				case 0:
					// Converts the horizontal pixel drag into width units, so dX = 10 on a
					// 200-wide area adds 0.05, and keeps the radius no smaller than 0.005.
					Radius += (dX * 1 / size.Value.Width);
					if (Radius <= 0.005f) {
						Radius = 0.005f;
					}
					break;
				case 1:
					// With useDelta the center moves by the drag converted to size fractions;
					// otherwise it jumps to the mouse position divided by the size.
					if (useDelta)
						CenterVector.Increase((System.Drawing.Size?)size, dX, dY);
					else
						CenterVector.Update(mousePosition.X / size.Value.Width, mousePosition.Y / size.Value.Height);
					break;

			}
		}

		public override object Clone() { return new DB2DCircle(this); }
		/// <summary>
		/// Mirroring leaves a circle unchanged, so both flips return a plain copy.
		/// </summary>
		public override object CloneVertical() { return Clone(); }
		public override object CloneHorizontal() { return Clone(); }
	}
}
