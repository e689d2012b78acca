/*
 * Models a straight segment between two vectors, stored as size fractions in Absolut mode and as
 * raw values in Relativ mode. ComputeVectors turns them into drawing coordinates, which DrawShape,
 * Contains and UpdateModifyPoints all share. UpdateModifyPoints exposes three handles: start, end
 * and midpoint. MoveSelectedModifyPoint uses the same indices 0, 1 and 2 to move the start, the
 * end or the whole segment. The mirrored clones work on deep copies, so the source line is not
 * changed.
 */
using System;
using System.Drawing;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace AlbeLor.GraphicsVectorLogic {
	[Serializable()]
	public class DB2DLine : DB2DBaseShape {
		public override string ShapeKey {
			get { return "Line"; }
		}
		
		private DB2DVector vectorFrom = null;
		public DB2DVector VectorFrom {
			get { return vectorFrom; }
			set { vectorFrom = value; }
		}

		private DB2DVector vectorTo = null;
		public DB2DVector VectorTo {
			get { return vectorTo; }
			set { vectorTo = value; }
		}

		public DB2DLine() { }

		/// <summary>
		/// Both endpoints are copied into new vectors, so the copy can be moved without affecting
		/// this line.
		/// </summary>
		public DB2DLine(DB2DLine line) : base(line) {
			VectorFrom = new DB2DVector(line.VectorFrom);
			VectorTo = new DB2DVector(line.VectorTo);
		}

		public DB2DLine(DB2DVector vectorFrom, DB2DVector vectorTo) {
			VectorFrom = new DB2DVector(vectorFrom);
			VectorTo = new DB2DVector(vectorTo);
		}

		public override string ToString() {
			return string.Format("{0}: ({1}, {2})", base.ToString(), vectorFrom, vectorTo);
		}

		private void ComputeVectors(Size? size, ref float fromX, ref float fromY, ref float toX, ref float toY) {
			switch (VectorsType) {
				case DBVectorsType.Relativ:
					fromX = VectorFrom.VectorX;
					fromY = VectorFrom.VectorY;
					toX = VectorTo.VectorX;
					toY = VectorTo.VectorY;
					break;
				case DBVectorsType.Absolut:
					fromX = (VectorFrom.VectorX * (size.HasValue ? size.Value.Width : 1));
					fromY = (VectorFrom.VectorY * (size.HasValue ? size.Value.Height : 1));
					toX = (VectorTo.VectorX * (size.HasValue ? size.Value.Width : 1));
					toY = (VectorTo.VectorY * (size.HasValue ? size.Value.Height : 1));
					break;
			}
		}

		public override void DrawShape(Size? size, Graphics drawingTool, float penZoomValue) {
			float fromX = 0, fromY = 0, toX = 0, toY = 0;

			ComputeVectors(size, ref fromX, ref fromY, ref toX, ref toY);

			for (int i = 0; i < AppearanceInfo.SmoothDepth; i++)
				drawingTool.DrawLine(GetCurrentSmoothPen(size, i, penZoomValue), fromX, fromY, toX, toY);
		}

		/// <summary>
		/// Hit-tests with two conditions. The perpendicular distance to the infinite line through
		/// the endpoints must be under the precision, which is 5 in Absolut mode and 0.5 in Relativ
		/// mode. The point must also fall in the endpoints' bounding box grown by 2 on every side.
		/// </summary>
		public override bool Contains(Size? size, float x, float y) {
			float precision = 5.0f;
			float fromX = 0, fromY = 0, toX = 0, toY = 0;

			ComputeVectors(size, ref fromX, ref fromY, ref toX, ref toY);

			switch (VectorsType) {
				case DBVectorsType.Relativ: precision = 0.5f; break;
				default: break;
			}

			// C / rectSide - C1 / rectSide equals (A·(x - fromX) - B·(y - fromY)) / length, the
			// signed distance from the line. For (0, 0) to (100, 0) and point (50, 1) it is 1, so
			// the test passes. For (50, 3) the distance 3 is within 5, but the box spans only y -2
			// to 2, so it fails.
			float A = toY - fromY;
			float B = toX - fromX;
			float C = (-1) * (A * fromX - B * fromY);
			float C1 = (-1) * (A * x - B * y);
			float rectSide = (float)Math.Sqrt((toX - fromX) * (toX - fromX) + (toY - fromY) * (toY - fromY));

			// Swaps the coordinates without a temporary so the rectangle gets a non-negative width
			// and height. This runs after A, B and C are taken, so the distance math keeps the
			// true direction.
			if (fromX > toX) {
				fromX += toX;
				toX = fromX - toX;
				fromX -= toX;
			}

			if (fromY > toY) {
				fromY += toY;
				toY = fromY - toY;
				fromY -= toY;
			}

			RectangleF rect = new RectangleF(fromX - 2, fromY - 2, (toX - fromX) + 4, (toY - fromY) + 4);

			return Math.Abs(C / rectSide - C1 / rectSide) < precision && rect.Contains(x, y);
		}

		public override void UpdateModifyPoints(Size? size) {
			float fromX = 0, fromY = 0, toX = 0, toY = 0;

			ComputeVectors(size, ref fromX, ref fromY, ref toX, ref toY);

			if (modifyPoints == null) {
				modifyPoints = new List<DB2DVector>();
				modifyPoints.Add(new DB2DVector(fromX, fromY));
				modifyPoints.Add(new DB2DVector(toX, toY));
				modifyPoints.Add(new DB2DVector((fromX + toX) / 2f, (fromY + toY) / 2f));
			}
			else {
				modifyPoints[0].Update(fromX, fromY);
				modifyPoints[1].Update(toX, toY);
				modifyPoints[2].Update((fromX + toX) / 2f, (fromY + toY) / 2f);
			}
		}

		public override void MoveSelectedModifyPoint(Size? size, int pointIndex, float dX, float dY, PointF mousePosition, bool useDelta) {
			switch (pointIndex) {
				case 0:
					if (useDelta)
						VectorFrom.Increase(size, dX, dY);
					else
						VectorFrom.Update(mousePosition.X / size.Value.Width, mousePosition.Y / size.Value.Height); break;
				case 1: 
					if (useDelta)
						VectorTo.Increase(size, dX, dY);
					else
						VectorTo.Update(mousePosition.X / size.Value.Width, mousePosition.Y / size.Value.Height);  break;
				// The midpoint handle moves both endpoints by the same delta, shifting the line
				// without changing its length or angle.
				case 2: VectorFrom.Increase(size, dX, dY); VectorTo.Increase(size, dX, dY); break;
			}
		}

		public override object Clone() { return new DB2DLine(this); }

		/// <summary>
		/// Both endpoint Y values of the copy are passed to SwitchValues by reference and written
		/// back to the copy. The copy constructor has already made new vectors, so this line's own
		/// vectors are not touched.
		/// </summary>
		public override object CloneVertical() {
			DB2DLine cloneLine = new DB2DLine(this);

			float temp = cloneLine.VectorFrom.VectorY;
			float temp2 = cloneLine.VectorTo.VectorY;
			DBGraphicsVectorWorker.SwitchValues(ref temp, ref temp2);
						
			cloneLine.VectorFrom.VectorY = temp;
			cloneLine.VectorTo.VectorY = temp2;

			return cloneLine;
		}

		public override object CloneHorizontal() {
			DB2DLine cloneLine = new DB2DLine(this);

			float temp = cloneLine.VectorFrom.VectorX;
			float temp2 = cloneLine.VectorTo.VectorX;
			DBGraphicsVectorWorker.SwitchValues(ref temp, ref temp2);

			cloneLine.VectorFrom.VectorX = temp;
			cloneLine.VectorTo.VectorX = temp2;

			return cloneLine;
		}
	}
}
