/*
 * Represents a single vector as a shape that takes part in cloning and text output but draws
 * nothing. Contains always reports a miss, and the modify-point methods do nothing. The
 * constructor copies the given vector into a new one.
 */
using System;
using System.Drawing;
using System.Xml.Serialization;

namespace AlbeLor.GraphicsVectorLogic {
	[Serializable()]
	public class DB2DPoint : DB2DBaseShape {
		public override string ShapeKey {
			get { return "Point"; }
		}

		private DB2DVector vector = null;
		public DB2DVector Vector {
			get { return vector; }
			set { vector = value; }
		}

		public DB2DPoint() { }

		public DB2DPoint(DB2DVector vector) {
			Vector = new DB2DVector(vector);
		}

		public override string ToString() {
			return string.Format("{0}: ({1})", base.ToString(), vector);
		}

		public override void DrawShape(Size? size, Graphics drawingTool, float penZoomValue) { }

		public override bool Contains(Size? size, float x, float y) {
			return false;
		}

		public override void UpdateModifyPoints(Size? size) { }

		public override void MoveSelectedModifyPoint(Size? size, int pointIndex, float dX, float dY, PointF mousePosition, bool useDelta) { }
	}
}
