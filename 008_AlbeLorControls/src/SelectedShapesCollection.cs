/*
 * Keeps the set of currently selected shapes and keeps each shape's Selected flag matched to
 * whether it is in the set. Add marks the shape and its last modify point as selected, while
 * Remove and Clear unmark shapes. SelectShapes builds or extends the selection from a rubber-band
 * rectangle. Hit-testing, moving and modify-point picking are handed to the individual shapes or
 * to DBGraphicsVectorWorker.
 */
namespace AlbeLor.Controls {
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Windows.Forms;

	using AlbeLor.GraphicsVectorLogic;
	#region Classes

	[Serializable()]
	public class SelectedShapesCollection : List<ISelectableShape>, ICloneable {
		#region Constructors

		public SelectedShapesCollection() {
		}

		#endregion Constructors

		#region Methods

		public ISelectableShape FindShape(Size? size, float x, float y) {
			return DBGraphicsVectorWorker.FindShape(this, size, x, y);
		}
		/// <summary>
		/// Null entries are skipped, and each shape moves its own selected modify points.
		/// </summary>
		public void Move(Size? size, float x, float y, PointF mousePosition, bool useDelta) {
			foreach (ISelectableShape shape in this) {
				if (shape != null) {
					shape.MoveSelectedModifyPoints(size, x, y, mousePosition, useDelta);
				}
			}
		}
		public void MoveModifyPoint(Size? size, float x, float y) {
			foreach (ISelectableShape shape in this) {
			}
		}
		/// <summary>
		/// Returns at the first shape that reports a hit, so the shapes after it are never asked.
		/// </summary>
		public bool TrySelectModifyPoint(Size? size, float x, float y, bool ctrlPrressed) {
			foreach (ISelectableShape shape in this) {
				//vrátí true pouze v pripade, ze uzivatel vybere modifypoint
				//lze jich ovsem vybrat vice (s pouzitim klavesy Ctrl
				//a dalsi se vyberou aniz by funkce skoncila
				if (shape.TrySelectModifyPoint(size, x, y, ctrlPrressed)) {
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Duplicates are not checked here; SelectShapes checks Contains before calling this.
		/// </summary>
		public void Add(Size? size, ISelectableShape shape) {
			shape.Selected = true;
			//zaroven se automaticky oznaci posledni node jako vybrany
			List<DB2DVector> vectors = shape.GetModifyPoints(size);
			if (vectors.Count > 0) {
				vectors[vectors.Count - 1].Selected = true;
			}
			base.Add(shape);
		}
		/// <summary>
		/// This hides List.Remove with new, so a call made through a List or IList reference
		/// removes the shape without clearing its flag. The flag is cleared even when the shape is
		/// not in the list.
		/// </summary>
		public new bool Remove(ISelectableShape shape) {
			shape.Selected = false;
			return base.Remove(shape);
		}
		/// <summary>
		/// Like Remove, this hides the base method, so clearing through a base reference leaves the
		/// flags set.
		/// </summary>
		public new void Clear() {
			foreach (ISelectableShape shape in this) {
				shape.Selected = false;
			}
			base.Clear();
		}
		public bool ContainsCompositeShape {
			get {
				foreach (ISelectableShape shape in this) {
					if (shape is DB2DVectorCompositeShapeBase) {
						return true;
					}
				}
				return false;
			}
		}
		public void SelectShapes(Size size, List<ISelectableShape> shapes, DB2DRectangle selectionRectangle,
			Keys modifierKeys) {
			// The comparison is exact, so Ctrl pressed together with another modifier still clears
			// the previous selection.
			if (modifierKeys != Keys.Control) {
				//pokud se neselektuje s Ctrl, zrus predchozi vyber
				this.Clear();
			}
			// Converts the centre-based rectangle to a top-left corner. For example, centre
			// (50,40) with width 20 and height 10 gives the rectangle (40,35,20,10).
			RectangleF retangle = new RectangleF(
				selectionRectangle.CenterVector.VectorX - selectionRectangle.Width / 2,
				selectionRectangle.CenterVector.VectorY - selectionRectangle.Height / 2,
				selectionRectangle.Width, selectionRectangle.Height);
			foreach (ISelectableShape shape in shapes) {
				// Modify points are refreshed for every shape, including ones already selected,
				// before those are skipped.
				shape.UpdateModifyPoints(size);
				if (this.Contains(shape)) {
					continue;
				}
				// A centre strictly between 0 and 1 on both axes is treated as relative and scaled
				// by size through Multiple. Any other centre, including exactly 0 or 1, is tested
				// as an absolute point.
				if (shape.CenterVector.VectorX < 1 &&
					shape.CenterVector.VectorX > 0 &&
					shape.CenterVector.VectorY < 1 &&
					shape.CenterVector.VectorY > 0) {
					DB2DVector vector = new DB2DVector(shape.CenterVector.Multiple(size));
					if (retangle.Contains(vector.Point)) {
						this.Add(size, shape);
					}
				} else {
					if (retangle.Contains(shape.CenterVector.Point)) {
						this.Add(size, shape);
					}
				}
			}
		}
		#endregion Methods

		#region ICloneable Members

		public object Clone() {
			SelectedShapesCollection clone = new SelectedShapesCollection();
			foreach (ISelectableShape shape in this) {
				ICloneableShape cloneableShape = shape as ICloneableShape;
				if (cloneableShape != null) {
					// The one-argument Add binds to List.Add, so clones are neither marked
					// Selected nor given a selected modify point.
					clone.Add((ISelectableShape)cloneableShape.Clone());
				} else {
					// Throws at the first shape that cannot be cloned, so no partial clone is
					// returned.
					throw new DBGraphicsVectorException(string.Format("Tvar typu '{0}' neni klonovatelny!", shape.GetType().ToString()));
				}
			}
			return clone;
		}

		public bool ContainsCurve() {
			foreach (ISelectableShape shape in this) {
				if (shape is DB2DCurveBase) {
					return true;
				}
			}
			return false;
		}

		public List<DB2DCurveBase> GetCurves() {
			List<DB2DCurveBase> list = new List<DB2DCurveBase>();
			foreach (ISelectableShape shape in this) {
				if (shape is DB2DCurveBase) {
					list.Add(shape as DB2DCurveBase);
				}
			}
			return list;
		}

		#endregion ICloneable Members
	}

	#endregion Classes
}
