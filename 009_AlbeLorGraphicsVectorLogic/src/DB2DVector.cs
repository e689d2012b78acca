/*
 * Holds a 2D coordinate pair used by the shapes, either as fractions of a drawing size or as raw
 * values. Only the coordinates go to XML. The selection and uniqueness flags are also kept out of
 * binary serialization, while visibility and index are left out of XML only. Update, Increase,
 * Decrease, the two-float Multiple and ReverseY change this vector in place. Multiple(size) and
 * Divide return this same instance when no size is given.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Xml.Serialization;

namespace AlbeLor.GraphicsVectorLogic {
	[Serializable()]
	public class DB2DVector : object {
		private float vectorX;
		[XmlAttribute()]
		public float VectorX {
			get { return vectorX; }
			set { vectorX = value; }
		}

		private float vectorY;
		[XmlAttribute()]
		public float VectorY {
			get { return vectorY; }
			set { vectorY = value; }
		}

		[NonSerialized()]
		private bool unique = false;
		[XmlIgnore()]
		public bool Unique {
			get { return unique; }
			set { unique = value; }
		}

		[NonSerialized()]
		private bool selected = false;
		[XmlIgnore()]
		public bool Selected {
			get { return selected; }
			set { selected = value; }
		}

		private bool viseble = true;
		[XmlIgnore()]
		public bool Visible {
			get { return viseble; }
			set { viseble = value; }
		}

		/// <summary>
		/// -1 is the default when no index is assigned.
		/// </summary>
		private int index = -1;
		[XmlIgnore()]
		public int Index {
			get { return index; }
			set { index = value; }
		}

		public DB2DVector() { }

		/// <summary>
		/// A null source yields (0, 0). Only the coordinates are copied, so flags and index take
		/// their defaults.
		/// </summary>
		public DB2DVector(DB2DVector vector) : this(vector == null ? 0 : vector.VectorX, vector == null ? 0 : vector.VectorY) { }

		public DB2DVector(PointF point) : this(point.X, point.Y) { }

		public DB2DVector(Point point) : this(point.X, point.Y) { }

		public DB2DVector(float vectorX, float vectorY) {
			this.vectorX = vectorX;
			this.vectorY = vectorY;
		}

		public DB2DVector(float vectorX, float vectorY, int index) :
			this(vectorX, vectorY) {
			this.index = index;
		}


		/// <summary>
		/// Rounds with Math.Round, which sends halves to the even integer: 2.5 becomes 2 and 3.5
		/// becomes 4.
		/// </summary>
		public Point Point { get { return new Point((int)Math.Round(VectorX), (int)Math.Round(VectorY)); } }

		public PointF PointF { get { return new PointF(VectorX, VectorY); } }

		public static implicit operator DB2DVector(PointF point) { return new DB2DVector(point); }

		public static DB2DVector Center { get { return new DB2DVector(0, 0); } }

		/// <summary>
		/// Returns false and changes nothing when both coordinates already match, so callers can
		/// tell whether a point moved. CompareTo treats NaN as equal to NaN, unlike ==.
		/// </summary>
		public bool Update(float x, float y) {
			if (VectorX.CompareTo(x) == 0) {
				if (VectorY.CompareTo(y) == 0)
					return false;
			}

			VectorX = x;
			VectorY = y;

			return true;
		}

		/// <summary>
		/// The index is set even when the coordinates are unchanged and false is returned.
		/// </summary>
		public bool Update(float x, float y, int index) {
			Index = index;
			return Update(x, y);
		}

		public void Increase(PointF point) {
			VectorX += point.X;
			VectorY += point.Y;
		}

		public void Increase(float x, float y) {
			VectorX += x;
			VectorY += y;
		}

		/// <summary>
		/// Turns a pixel delta into size fractions: 10 pixels on a 200-wide area adds 0.05. size
		/// must have a value.
		/// </summary>
		public void Increase(Size? size, float x, float y) {
			Increase(x * 1.0f / size.Value.Width, y * 1.0f / size.Value.Height);
		}

		public void Decrease(DB2DVector vector) {
			VectorX -= vector.VectorX;
			VectorY -= vector.VectorY;
		}

		public void Decrease(PointF point) {
			VectorX -= point.X;
			VectorY -= point.Y;
		}

		public void Multiple(float x, float y) {
			VectorX *= x;
			VectorY *= y;
		}
			
		public static DB2DVector CountVectors(DB2DVector vector1, DB2DVector vector2) {
			return new DB2DVector(vector1.VectorX + vector2.VectorX, vector1.VectorY + vector2.VectorY);
		}

		/// <summary>
		/// Unlike the two-vector overload, this changes vector1 itself and returns the same
		/// instance.
		/// </summary>
		public static DB2DVector CountVectors(DB2DVector vector1, float x, float y) {
			vector1.VectorX += x;
			vector1.VectorY += y;
			return vector1;
		}

		public override string ToString() {
			return string.Format("[{0}; {1}]", vectorX, vectorY);
		}

		public bool IsNear(PointF point, float precision) {
			return IsNear(point.X, point.Y, precision);
		}

		/// <summary>
		/// Tests a square of side 2 × precision around the vector. RectangleF.Contains includes the
		/// left and top edges but not the right and bottom ones.
		/// </summary>
		public bool IsNear(float x, float y, float precision) {
			RectangleF actualVectorLocationRectangle = new RectangleF(VectorX - precision, VectorY - precision, 2f * precision, 2f * precision);

			return actualVectorLocationRectangle.Contains(x, y);
		}

		/// <summary>
		/// Mirrors a fraction-based Y inside the unit range: 0.2 becomes 0.8.
		/// </summary>
		public void ReverseY() { VectorY = 1 - VectorY; }

		/// <summary>
		/// Passes when x lies within precision of VectorX, with both ends inclusive.
		/// </summary>
		public bool IsNearAxisX(float x, float y, int precision) {
			return VectorX - precision <= x && VectorX + precision >= x;
		}

		public bool IsNearAxisY(float x, float y, int precision) {
			return VectorY - precision <= y && VectorY + precision >= y;
		}

		public double GetDistance(System.Drawing.PointF point) {
			return Math.Sqrt(Math.Pow(point.X - VectorX, 2) + Math.Pow(point.Y - VectorY, 2));
		}

		/// <summary>
		/// Without a size the coordinates come back unscaled in either mode. With a size, Absolut
		/// scales by width and height while Relativ leaves the coordinates as they are.
		/// </summary>
		public PointF ConvertInSize(Size? size, DBVectorsType vectorsType) {
			if (size.HasValue)
			switch (vectorsType) {
				case DBVectorsType.Relativ: return PointF;
				case DBVectorsType.Absolut: return new PointF(VectorX * size.Value.Width, VectorY * size.Value.Height);
			}
			return PointF;
		}

		/// <summary>
		/// When size is null this returns the same instance, not a copy, so changing the result
		/// changes this vector; Divide behaves the same way.
		/// </summary>
		public DB2DVector Multiple(Size? size) {
			if (size.HasValue) {
				return new DB2DVector(VectorX * size.Value.Width, VectorY * size.Value.Height);
			}

			return this;
		}

		public DB2DVector Divide(Size? size) {
			if (size.HasValue) {
				return new DB2DVector(VectorX / size.Value.Width, VectorY / size.Value.Height);
			}

			return this;
		}

		/// <summary>
		/// Returns a new vector on each call, so callers may change it without affecting others;
		/// Center does the same.
		/// </summary>
		public static DB2DVector Empty { get { return new DB2DVector(0, 0); } }

		/// <summary>
		/// Uses exact float equality, so a tiny residue such as 1e-7 counts as not empty.
		/// </summary>
		public bool IsEmpty { get { return VectorX == 0 && VectorY == 0; } }

		/// <summary>
		/// Swaps which objects the two variables refer to, giving both fresh copies; flags and
		/// index on the copies are reset to their defaults.
		/// </summary>
		internal static void SwitchValues(ref DB2DVector point1, ref DB2DVector point2) {
			DB2DVector temp = new DB2DVector(point2);
			point2 = new DB2DVector(point1);
			point1 = new DB2DVector(temp);
		}

		public bool ComparePoint(int x, int y) { return VectorX == x && VectorY == y; }

		/// <summary>
		/// Compares coordinates only, with exact float equality; flags and index are ignored.
		/// </summary>
		public override bool Equals(object obj) {
			if (obj is DB2DVector) {
				DB2DVector a = obj as DB2DVector;
				return VectorX == a.VectorX && VectorY == a.VectorY;
			}

			return false;
		}

	}
}
