/*
 * Provides 3x3 matrices for 2D affine transforms in homogeneous coordinates, plus the helpers that
 * build and apply them. Rotate, Shift and Zoom each start from an identity DB2DPattern, fill in
 * their own entries and multiply the result onto the given pattern with Combine2DPatterns, so
 * chained calls stack transforms. ApplyPattern then runs a point list through a finished matrix
 * via Apply2DPatternToPatternPoint, treating each point as a column vector with W = 1.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace AlbeLor.GraphicsVectorLogic {
	public static class DB2DVectorWorker {
		/// <summary>
		/// Takes angle in degrees; the factor 0.017453292 is π/180, so 90 gives sin 1 and cos about
		/// 0 and maps (1, 0) to about (0, 1). The rotation is placed in front of pattern, so it
		/// acts after pattern's own transform.
		/// </summary>
		public static DB2DPattern Rotate(DB2DVector centre, float angle,DB2DPattern pattern) {

		DB2DPattern rotateMatrix = new DB2DPattern();

		DB2DPattern firstMatrix = new DB2DPattern();
		DB2DPattern secondMatrix = new DB2DPattern();

		float pi_n = 0.017453292f;

		float sinus, cosinus;

		sinus = (float)Math.Sin(angle * pi_n);
		cosinus = (float)Math.Cos(angle * pi_n);

		rotateMatrix.setValue(0, 0, cosinus);
		rotateMatrix.setValue(0, 1, -sinus);
		rotateMatrix.setValue(1, 0, sinus);
		rotateMatrix.setValue(1, 1, cosinus);

		return Combine2DPatterns(rotateMatrix, pattern);
	}

		/// <summary>
		/// Puts the offset in the last column, so a point (1, 1) with W = 1 moves to (1 + x, 1 +
		/// y).
		/// </summary>
		public static DB2DPattern Shift(DB2DVector vector, DB2DPattern pattern) {
			DB2DPattern handMatrix = new DB2DPattern();

			handMatrix.setValue(0, 2, vector.VectorX);
			handMatrix.setValue(1, 2, vector.VectorY);

			return Combine2DPatterns(handMatrix, pattern);
		}

		/// <summary>
		/// Scales X by size.X and Y by size.Y around the origin.
		/// </summary>
		public static DB2DPattern Zoom(PointF size, DB2DPattern pattern) {
			DB2DPattern handMatrix = new DB2DPattern();

			handMatrix.setValue(0, 0, size.X);
			handMatrix.setValue(1, 1, size.Y);

			return Combine2DPatterns(handMatrix, pattern);
			
		}

		/// <summary>
		/// Returns the product a × b as a new matrix and changes neither input. Applied to a point
		/// it computes a·(b·p), so b takes effect first. Swapping the arguments changes the result
		/// whenever the transforms do not commute, such as a shift and a rotation.
		/// </summary>
		public static DB2DPattern Combine2DPatterns(DB2DPattern a, DB2DPattern b) {

			DB2DPattern temp_pattern = new DB2DPattern();

			temp_pattern.setValue(0, 0, a.getValue(0, 0) * b.getValue(0, 0) + a.getValue(0, 1) * b.getValue(1, 0) + a.getValue(0, 2) * b.getValue(2, 0));
			temp_pattern.setValue(0, 1, a.getValue(0, 0) * b.getValue(0, 1) + a.getValue(0, 1) * b.getValue(1, 1) + a.getValue(0, 2) * b.getValue(2, 1));
			temp_pattern.setValue(0, 2, a.getValue(0, 0) * b.getValue(0, 2) + a.getValue(0, 1) * b.getValue(1, 2) + a.getValue(0, 2) * b.getValue(2, 2));

			temp_pattern.setValue(1, 0, a.getValue(1, 0) * b.getValue(0, 0) + a.getValue(1, 1) * b.getValue(1, 0) + a.getValue(1, 2) * b.getValue(2, 0));
			temp_pattern.setValue(1, 1, a.getValue(1, 0) * b.getValue(0, 1) + a.getValue(1, 1) * b.getValue(1, 1) + a.getValue(1, 2) * b.getValue(2, 1));
			temp_pattern.setValue(1, 2, a.getValue(1, 0) * b.getValue(0, 2) + a.getValue(1, 1) * b.getValue(1, 2) + a.getValue(1, 2) * b.getValue(2, 2));

			temp_pattern.setValue(2, 0, a.getValue(2, 0) * b.getValue(0, 0) + a.getValue(2, 1) * b.getValue(1, 0) + a.getValue(2, 2) * b.getValue(2, 0));
			temp_pattern.setValue(2, 1, a.getValue(2, 0) * b.getValue(0, 1) + a.getValue(2, 1) * b.getValue(1, 1) + a.getValue(2, 2) * b.getValue(2, 1));
			temp_pattern.setValue(2, 2, a.getValue(2, 0) * b.getValue(0, 2) + a.getValue(2, 1) * b.getValue(1, 2) + a.getValue(2, 2) * b.getValue(2, 2));
			
			return temp_pattern;

		}

		/// <summary>
		/// Multiplies the matrix by the point taken as a column (X, Y, W) and returns a new point.
		/// </summary>
		public static DB2DVectorPatternPoint Apply2DPatternToPatternPoint(DB2DPattern a, DB2DVectorPatternPoint v) {

			DB2DVectorPatternPoint temp_point = new DB2DVectorPatternPoint();

			temp_point.X = a.getValue(0, 0) * v.X + a.getValue(0, 1) * v.Y + a.getValue(0, 2) * v.W;
			temp_point.Y = a.getValue(1, 0) * v.X + a.getValue(1, 1) * v.Y + a.getValue(1, 2) * v.W;
			temp_point.W = a.getValue(2, 0) * v.X + a.getValue(2, 1) * v.Y + a.getValue(2, 2) * v.W;

			return temp_point;

		}

		/// <summary>
		/// Returns new vectors and leaves the input list unchanged; an empty list gives an empty
		/// result. For matrices built only from Rotate, Shift and Zoom the bottom row stays 0, 0,
		/// 1, so W comes out as 1 and X and Y are already final. For example, Shift by (5, 2) maps
		/// (1, 1) to (6, 3).
		/// </summary>
		public static List<DB2DVector> ApplyPattern(List<DB2DVector> points, DB2DPattern pattern){
			List<DB2DVector> vecs = new List<DB2DVector>();
			for (int i = 0; i < points.Count; i++) {
				DB2DVectorPatternPoint pPoint  = new DB2DVectorPatternPoint();
				DB2DVector plane = new DB2DVector();

				pPoint.X = points[i].VectorX;
				pPoint.Y = points[i].VectorY;

				pPoint = Apply2DPatternToPatternPoint(pattern, pPoint);
				pPoint.ToCartesian();
				plane.VectorX = pPoint.X;
				plane.VectorY = pPoint.Y;
				vecs.Add(plane);

			}

			return vecs;

		}

	}





  [Serializable]
	public class DB2DPattern {
		/// <summary>
		/// Every index passed to getValue and setValue must be 0 to 2; otherwise the array access
		/// throws IndexOutOfRangeException.
		/// </summary>
		private const int ROWS = 3;
		private const int COLS = 3;

		private float[,] matrix;

		/// <summary>
		/// A new pattern starts as the identity, so a matrix that sets only a few entries, as Shift
		/// and Zoom do, leaves every other part of a point untransformed.
		/// </summary>
		public DB2DPattern() {
			matrix = new float[ROWS, COLS];
			CreateIdentinyMatrix();


		}

		public void CreateIdentinyMatrix() {
			for (int rows = 0; rows < DB2DPattern.ROWS; rows++) {
				for (int col = 0; col < DB2DPattern.COLS; col++) {
					if (rows == col) {
						matrix[rows, col] = 1;
					}
					else {
						matrix[rows, col] = 0;
					}
				}
			}
		}

		public float getValue(int row, int col) {
			return matrix[row, col];
		}

		public void setValue(int row, int col, float value) {
			matrix[row, col] = value;
		}



	}


	[Serializable]
	public class DB2DVectorPatternPoint {
		private float x;
		private float y;
		private float w;
		public float X {
			get { return x; }
			set { x = value; }
		}

		public float Y {
			get { return y; }
			set { y = value; }
		}

		public float W {
			get { return w; }
			set { w = value; }
		}

		/// <summary>
		/// W defaults to 1, which lets a plain 2D point go straight through the matrices.
		/// </summary>
		public DB2DVectorPatternPoint() {
			x = 0; 
			y = 0;
			w = 1; 
		}

		public DB2DVectorPatternPoint(float x, float y, float w) {
			this.x = x;
			this.y = y;
			this.w = w;
		}

		/// <summary>
		/// Making the point cartesian (x=x/w, y=y/w)
		/// </summary>

		public DB2DVectorPatternPoint ToCartesian() {
			// Returns a new point and leaves this one unchanged; with W = 0 the float division
			// yields infinity or NaN instead of throwing.
			DB2DVectorPatternPoint pPoint  = new DB2DVectorPatternPoint();

			pPoint.x = this.x / this.w;
			pPoint.y = this.y / this.w;
			pPoint.w = 1;

			return pPoint;
		}



	}

}
