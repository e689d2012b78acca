/*
 * Gives a dialog for editing how a shape looks, with a live preview drawn next to the editor. Init
 * stores the shape and the selection, then fills the combo box. A composite shape contributes its
 * part aliases, and a base shape contributes a single key, with all three curve keys shown as
 * "Curve". Picking a combo entry collects the matching shapes from the selection and hands them to
 * the appearance tool. Each Changed event from the tool sets a flag and rebuilds the preview from
 * Shape. Init should run before the combo selection changes, because FillAppearanceTool iterates
 * SelectedShapes and reads Shape.ShapeKey, and a null in either throws.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AlbeLor.GraphicsVectorLogic;
using AlbeLor.Global;

namespace AlbeLor.Controls
{
	public partial class FormShapeAppearanceSettings : Form
	{
		/// <summary>
		/// Set by cAppearanceTool_Changed and read by the confirm handler; nothing here resets it,
		/// so once any edit happens it stays true for the life of the form.
		/// </summary>
		private bool shapeChanged;
		/// <summary>
		/// Reference that the confirm handler copies back into shape when the user cancels after
		/// making a change.
		/// </summary>
		private ISelectableShape originalShape;
		/// <summary>
		/// Shape under edit; it decides the combo entries, which selected shapes FillAppearanceTool
		/// matches by ShapeKey, and what the preview draws.
		/// </summary>
		private ISelectableShape shape;
		/// <summary>
		/// Pool that FillAppearanceTool searches for shapes sharing Shape's key.
		/// </summary>
		private SelectedShapesCollection selectedShapes;

		/// <summary>
		/// Plain accessor: setting it refreshes neither the combo box nor the preview, so Init is
		/// the only path that brings the form in line with a new shape.
		/// </summary>
		public ISelectableShape Shape
		{
			get
			{
				return shape;
			}
			set
			{
				shape = value;
			}
		}

		/// <summary>
		/// Plain accessor over the selection pool; changing it later affects only the next
		/// FillAppearanceTool call.
		/// </summary>
		public SelectedShapesCollection SelectedShapes
		{
			get
			{
				return selectedShapes;
			}
			set
			{
				selectedShapes = value;
			}
		}

		public FormShapeAppearanceSettings()
		{
			InitializeComponent();
			// The cancel button is hidden right after the designer builds the controls.
			cConfirmButtons.CancelButton.Visible = false;
		}

		/// <summary>
		/// Init works in a fixed order: store both fields, build the combo list, bind it, disable
		/// the tool if the list is empty, draw the preview, then translate the caption.
		/// </summary>
		public void Init(ISelectableShape shape, SelectedShapesCollection selectedShapes)
		{
			this.shape = shape;
			this.selectedShapes = selectedShapes;
			List<string> dataSource = new List<string>();
			// The composite check and the base-shape check are independent, so a shape that
			// matched both would get its aliases followed by its key entry.
			if (shape is DB2DVectorCompositeShapeBase)
			{
				DB2DVectorCompositeShapeBase vectorCompositeShapeBase = (DB2DVectorCompositeShapeBase)shape;
				dataSource = vectorCompositeShapeBase.GetBaseShapeAliases();
			}
			if (shape is DB2DBaseShape)
			{
				string shapeKey = ((DB2DBaseShape)shape).ShapeKey;
				// The three curve keys collapse to one "Curve" entry; for example a base shape
				// keyed "Ferguson" yields the list ["Curve"], while any other key such as
				// "Ellipse" is listed as is.
				switch (shapeKey)
				{
				case "Bezier":
				case "Ferguson":
				case "StrightLines":
					dataSource.Add("Curve");
					break;
				default:
					dataSource.Add(((DB2DBaseShape)shape).ShapeKey);
					break;
				}
			}
			cShapeName.TranslatableDataSource = dataSource;
			// A shape that is neither composite nor base shape leaves the list empty, and with
			// nothing to pick the appearance tool is disabled.
			if (cShapeName.Items.Count == 0)
			{
				cAppearanceTool.Enabled = false;
			}
			// The preview is drawn from Shape alone, before any combo entry has been used.
			FillSelectedShapeToImage();
			Translate();
		}

		/// <summary>
		/// Only the window caption is translated here; the two labels carry their own translate
		/// codes from the designer.
		/// </summary>
		private void Translate()
		{
			Text = DBControlsWorker.Translate("Options");
		}

		private void tlpContent_Paint(object sender, PaintEventArgs e)
		{
		}

		/// <summary>
		/// Every selection change rebuilds the appearance tool's collection from scratch.
		/// </summary>
		private void cShapeName_SelectedIndexChanged(object sender, EventArgs e)
		{
			FillAppearanceTool();
		}

		/// <summary>
		/// Builds a fresh collection from each selected shape whose ShapeKey equals Shape's key. A
		/// composite contributes those parts whose Alias matches the combo text, and a base shape
		/// contributes itself whole. For example, two selected composites with Shape's key, each
		/// with one part aliased "Wheel", give a collection of two parts when "Wheel" is picked.
		/// </summary>
		private void FillAppearanceTool()
		{
			SelectedShapesCollection selectedShapesCollection = new SelectedShapesCollection();
			foreach (ISelectableShape shape in SelectedShapes)
			{
				if (shape.ShapeKey == Shape.ShapeKey)
				{
					if (shape is DB2DVectorCompositeShapeBase)
					{
						DB2DVectorCompositeShapeBase vectorCompositeShapeBase = (DB2DVectorCompositeShapeBase)shape;
						foreach (DB2DBaseShape baseShape in vectorCompositeShapeBase.BaseShapes.Shapes)
						{
							// The combo's selected value is compared as text against every part's
							// alias; base shapes skip this test, so their combo entry plays no
							// part in matching.
							if (baseShape.Alias == cShapeName.SelectedValue.ToString())
							{
								selectedShapesCollection.Add(baseShape);
							}
						}
					}
					if (shape is DB2DBaseShape)
					{
						DB2DBaseShape singleShape = (DB2DBaseShape)shape;
						selectedShapesCollection.Add(singleShape);
					}
				}
			}
			// The collection is assigned before RefreshContent so the refresh works on the new set
			// rather than the previous one.
			cAppearanceTool.SelectedShapes = selectedShapesCollection;
			cAppearanceTool.RefreshContent();
		}

		private void cAppearanceTool_Load(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Any edit marks the form as changed and redraws the preview from Shape.
		/// </summary>
		private void cAppearanceTool_Changed(object sender, EventArgs e)
		{
			shapeChanged = true;
			FillSelectedShapeToImage();
		}

		/// <summary>
		/// Sets the view's background shape from Shape. A composite is cloned and that clone is
		/// shown, not Shape itself. A base shape is rebuilt inside a new composite from copies,
		/// with hard-coded geometry, so the preview always shows a standard sample of that type.
		/// </summary>
		private void FillSelectedShapeToImage()
		{
			DB2DVectorCompositeShapeBase baseCompositeShape = Shape as DB2DVectorCompositeShapeBase;
			if (baseCompositeShape != null)
			{
				// Both branches assign a clone; the animation branch only routes the clone through
				// IAnimationShape before casting it back.
				if (baseCompositeShape is IAnimationShape)
				{
					IAnimationShape shape = (IAnimationShape)baseCompositeShape.Clone();
					cView.PlayGround.BackgroundShape = (DB2DVectorCompositeShapeBase)shape;
				}
				else
				{
					cView.PlayGround.BackgroundShape = (DB2DVectorCompositeShapeBase)baseCompositeShape.Clone();
				}
			}
			DB2DBaseShape baseShape = Shape as DB2DBaseShape;
			if (baseShape != null)
			{
				DB2DVectorCompositeShape previewShape = new DB2DVectorCompositeShape();
				// Every coordinate placed below lies between 0 and 1, in the Relative vector mode
				// set here.
				previewShape.VectorsType = DBVectorsType.Relative;
				string shapeKey = baseShape.ShapeKey;
				switch (shapeKey)
				{
				case "Line":
				{
					// The copy is built from the original through its constructor, and then only
					// its geometry is overwritten, so the sample keeps whatever the constructor
					// carries over.
					DB2DLine line = new DB2DLine(baseShape as DB2DLine);
					line.VectorFrom = new DB2DVector(0.2f, 0.2f);
					line.VectorTo = new DB2DVector(0.8f, 0.8f);
					previewShape.BaseShapes.AddShape(line);
					break;
				}
				case "Rectangle":
				{
					DB2DRectangle rectangle = new DB2DRectangle(baseShape as DB2DRectangle);
					rectangle.CenterVector = new DB2DVector(0.5f, 0.5f);
					rectangle.Width = 0.7f;
					rectangle.Height = 0.5f;
					previewShape.BaseShapes.AddShape(rectangle);
					break;
				}
				case "Ellipse":
				{
					DB2DEllipse ellipse = new DB2DEllipse(baseShape as DB2DEllipse);
					ellipse.CenterVector = new DB2DVector(0.5f, 0.5f);
					ellipse.Width = 0.8f;
					ellipse.Height = 0.5f;
					previewShape.BaseShapes.AddShape(ellipse);
					break;
				}
				case "Circle":
				{
					DB2DCircle circle = new DB2DCircle(baseShape as DB2DCircle);
					circle.CenterVector = new DB2DVector(0.5f, 0.5f);
					circle.Radius = 0.3f;
					previewShape.BaseShapes.AddShape(circle);
					break;
				}
				case "Polygon":
				{
					// The copy's points are cleared and replaced by five fixed points; the casts
					// require Points to be a List<DB2DVector> at runtime, or an
					// InvalidCastException is thrown.
					DB2DPolygon polygon = new DB2DPolygon(baseShape as DB2DPolygon);
					((List<DB2DVector>)polygon.Points).Clear();
					((List<DB2DVector>)polygon.Points).Add(new DB2DVector(0.5f, 0.15f));
					((List<DB2DVector>)polygon.Points).Add(new DB2DVector(0.15f, 0.45f));
					((List<DB2DVector>)polygon.Points).Add(new DB2DVector(0.3f, 0.85f));
					((List<DB2DVector>)polygon.Points).Add(new DB2DVector(0.7f, 0.85f));
					((List<DB2DVector>)polygon.Points).Add(new DB2DVector(0.85f, 0.45f));
					previewShape.BaseShapes.AddShape(polygon);
					break;
				}
				case "Arc":
				{
					DB2DArc arc = new DB2DArc(baseShape as DB2DArc);
					arc.CenterVector = new DB2DVector(0.5f, 0.5f);
					arc.Radius = 0.3f;
					// Starting at 90 degrees and sweeping 270 draws three quarters of the circle.
					arc.StartAngle = 90f;
					arc.SweepAngle = 270f;
					previewShape.BaseShapes.AddShape(arc);
					break;
				}
				case "Bezier":
				case "Ferguson":
					// Curve samples are drawn from the curve's line type and end type rather than
					// from its own points.
					FillCurveToImage(baseShape, previewShape);
					break;
				// This key adds nothing, so the view receives an empty composite.
				case "StrightLines":
					break;
				}
				// Replaces the previous background; if Shape is neither type, the earlier
				// background is left in place.
				cView.PlayGround.BackgroundShape = previewShape;
			}
		}

		/// <summary>
		/// Non-curve shapes add nothing to the composite.
		/// </summary>
		private static void FillCurveToImage(DB2DBaseShape baseShape, DB2DVectorCompositeShape baseCompositeShape)
		{
			DB2DCurveBase curve = baseShape as DB2DCurveBase;
			if (curve != null)
			{
				FillCurveToImage(curve.AppearanceInfo, curve.LineType, curve.LineEndType, baseCompositeShape);
			}
		}

		/// <summary>
		/// Draws a horizontal sample of the line style, mostly between x 0.2 and 0.8 around y 0.5,
		/// and then adds the end decoration at the right. Body pieces are shortened where
		/// decorations take space, for example starting at 0.23 instead of 0.2 for BothSideArrow
		/// and ending at 0.77 for arrow ends. Every piece gets the same appearance object.
		/// </summary>
		private static void FillCurveToImage(DB2DAppearanceInfo appearanceInfo, DBLineType lineType, DBLineEndType lineEndType, DB2DVectorCompositeShape baseCompositeShape)
		{
			switch (lineType)
			{
			case DBLineType.SolidArrowCenter:
				// Vertical ticks 0.1 apart: with None there are seven, at 0.2 through 0.8; with
				// Arrow there are five, at 0.2 through 0.6; with Bar there are six, since 0.8
				// needs None; with BothSideArrow there are three, at 0.4 through 0.6.
				if (lineEndType != DBLineEndType.BothSideArrow)
				{
					AddLine(appearanceInfo, baseCompositeShape, 0.2f, 0.44f, 0.2f, 0.56f);
					AddLine(appearanceInfo, baseCompositeShape, 0.3f, 0.44f, 0.3f, 0.56f);
				}
				AddLine(appearanceInfo, baseCompositeShape, 0.4f, 0.44f, 0.4f, 0.56f);
				AddLine(appearanceInfo, baseCompositeShape, 0.5f, 0.44f, 0.5f, 0.56f);
				AddLine(appearanceInfo, baseCompositeShape, 0.6f, 0.44f, 0.6f, 0.56f);
				switch (lineEndType)
				{
				case DBLineEndType.Arrow:
				case DBLineEndType.SolidArrow:
					break;
				default:
					if (lineEndType != DBLineEndType.BothSideArrow)
					{
						AddLine(appearanceInfo, baseCompositeShape, 0.7f, 0.44f, 0.7f, 0.56f);
					}
					break;
				}
				switch (lineEndType)
				{
				case DBLineEndType.Arrow:
				case DBLineEndType.SolidArrow:
					break;
				default:
					if (lineEndType != DBLineEndType.BothSideArrow && lineEndType == DBLineEndType.None)
					{
						AddLine(appearanceInfo, baseCompositeShape, 0.8f, 0.44f, 0.8f, 0.56f);
					}
					break;
				}
				break;
			case DBLineType.ArrowCenter:
				AddLine(appearanceInfo, baseCompositeShape, 0.3f, 0.44f, 0.3f, 0.56f);
				AddLine(appearanceInfo, baseCompositeShape, 0.4f, 0.44f, 0.4f, 0.56f);
				AddLine(appearanceInfo, baseCompositeShape, 0.5f, 0.44f, 0.5f, 0.56f);
				AddLine(appearanceInfo, baseCompositeShape, 0.6f, 0.44f, 0.6f, 0.56f);
				AddLine(appearanceInfo, baseCompositeShape, 0.7f, 0.44f, 0.7f, 0.56f);
				AddLine(appearanceInfo, baseCompositeShape, 0.2f, 0.5f, 0.8f, 0.5f);
				break;
			// Four dashes 0.085 long with gaps of 0.085, e.g. 0.2 to 0.285, then 0.37 to 0.455;
			// the last runs 0.71 to 0.8.
			case DBLineType.Arrow:
				AddLine(appearanceInfo, baseCompositeShape, 0.2f, 0.5f, 0.285f, 0.5f);
				AddLine(appearanceInfo, baseCompositeShape, 0.37f, 0.5f, 0.455f, 0.5f);
				AddLine(appearanceInfo, baseCompositeShape, 0.54f, 0.5f, 0.625f, 0.5f);
				AddLine(appearanceInfo, baseCompositeShape, 0.71f, 0.5f, 0.8f, 0.5f);
				break;
			case DBLineType.TwoLines:
				{
					// Starting at 0.23 for BothSideArrow leaves room for the left arrowhead drawn
					// at the end.
					float fromX = ((lineEndType != DBLineEndType.BothSideArrow) ? 0.2f : 0.23f);
					switch (lineEndType)
					{
					case DBLineEndType.Arrow:
					case DBLineEndType.SolidArrow:
					case DBLineEndType.BothSideArrow:
					{
						float toX = 0.77f;
						AddLine(appearanceInfo, baseCompositeShape, fromX, 0.47f, toX, 0.47f);
						AddLine(appearanceInfo, baseCompositeShape, fromX, 0.53f, toX, 0.53f);
						break;
					}
					default:
					{
						float toX = 0.8f;
						AddLine(appearanceInfo, baseCompositeShape, fromX, 0.47f, toX, 0.47f);
						AddLine(appearanceInfo, baseCompositeShape, fromX, 0.53f, toX, 0.53f);
						break;
					}
					}
					break;
				}
			// Half circles of radius 0.1 whose centres are 0.12 apart; start angles alternate
			// between 0 and 180 so that consecutive halves face opposite ways. With any end type,
			// a straight line from 0.66 reaches the decoration at 0.8.
			case DBLineType.DashArc:
				if (lineEndType != DBLineEndType.BothSideArrow)
				{
					AddArc(appearanceInfo, baseCompositeShape, 0.2f, 0.5f, 0.1f, 0f, 180f);
					AddArc(appearanceInfo, baseCompositeShape, 0.32f, 0.5f, 0.1f, 180f, 180f);
				}
				AddArc(appearanceInfo, baseCompositeShape, 0.44f, 0.5f, 0.1f, 0f, 180f);
				AddArc(appearanceInfo, baseCompositeShape, 0.56f, 0.5f, 0.1f, 180f, 180f);
				if (lineEndType != DBLineEndType.None)
				{
					AddLine(appearanceInfo, baseCompositeShape, 0.66f, 0.5f, 0.8f, 0.5f);
				}
				else
				{
					AddArc(appearanceInfo, baseCompositeShape, 0.68f, 0.5f, 0.1f, 0f, 180f);
				}
				break;
			case DBLineType.Line:
				AddLine(appearanceInfo, baseCompositeShape, 0.2f, 0.5f, 0.8f, 0.5f);
				break;
			// An unbroken upper line at y 0.47 runs over a lower line at y 0.53 split into the
			// same four dashes as the Arrow type.
			case DBLineType.Line2LinesDash:
				{
					float fromX = ((lineEndType != DBLineEndType.BothSideArrow) ? 0.2f : 0.23f);
					switch (lineEndType)
					{
					case DBLineEndType.Arrow:
					case DBLineEndType.SolidArrow:
					case DBLineEndType.BothSideArrow:
					{
						float toX = 0.77f;
						AddLine(appearanceInfo, baseCompositeShape, fromX, 0.47f, toX, 0.47f);
						AddLine(appearanceInfo, baseCompositeShape, fromX, 0.53f, 0.285f, 0.53f);
						AddLine(appearanceInfo, baseCompositeShape, 0.37f, 0.53f, 0.455f, 0.53f);
						AddLine(appearanceInfo, baseCompositeShape, 0.54f, 0.53f, 0.625f, 0.53f);
						AddLine(appearanceInfo, baseCompositeShape, 0.71f, 0.53f, toX, 0.53f);
						break;
					}
					default:
					{
						float toX = 0.8f;
						AddLine(appearanceInfo, baseCompositeShape, fromX, 0.47f, toX, 0.47f);
						AddLine(appearanceInfo, baseCompositeShape, fromX, 0.53f, 0.285f, 0.53f);
						AddLine(appearanceInfo, baseCompositeShape, 0.37f, 0.53f, 0.455f, 0.53f);
						AddLine(appearanceInfo, baseCompositeShape, 0.54f, 0.53f, 0.625f, 0.53f);
						AddLine(appearanceInfo, baseCompositeShape, 0.71f, 0.53f, toX, 0.53f);
						break;
					}
					}
					break;
				}
			// The lower line is cut into dashes 0.04 long with gaps of 0.04, e.g. 0.28 to 0.32,
			// then 0.36 to 0.4.
			case DBLineType.LineDashes:
				{
					float fromX = ((lineEndType != DBLineEndType.BothSideArrow) ? 0.2f : 0.23f);
					switch (lineEndType)
					{
					case DBLineEndType.Arrow:
					case DBLineEndType.SolidArrow:
					case DBLineEndType.BothSideArrow:
					{
						float toX = 0.77f;
						AddLine(appearanceInfo, baseCompositeShape, fromX, 0.47f, toX, 0.47f);
						AddLine(appearanceInfo, baseCompositeShape, fromX, 0.53f, 0.24f, 0.53f);
						AddLine(appearanceInfo, baseCompositeShape, 0.28f, 0.53f, 0.32f, 0.53f);
						AddLine(appearanceInfo, baseCompositeShape, 0.36f, 0.53f, 0.4f, 0.53f);
						AddLine(appearanceInfo, baseCompositeShape, 0.44f, 0.53f, 0.48f, 0.53f);
						AddLine(appearanceInfo, baseCompositeShape, 0.52f, 0.53f, 0.56f, 0.53f);
						AddLine(appearanceInfo, baseCompositeShape, 0.6f, 0.53f, 0.64f, 0.53f);
						AddLine(appearanceInfo, baseCompositeShape, 0.68f, 0.53f, 0.72f, 0.53f);
						AddLine(appearanceInfo, baseCompositeShape, 0.76f, 0.53f, toX, 0.53f);
						break;
					}
					default:
					{
						float toX = 0.8f;
						AddLine(appearanceInfo, baseCompositeShape, fromX, 0.47f, toX, 0.47f);
						AddLine(appearanceInfo, baseCompositeShape, fromX, 0.53f, 0.24f, 0.53f);
						AddLine(appearanceInfo, baseCompositeShape, 0.28f, 0.53f, 0.32f, 0.53f);
						AddLine(appearanceInfo, baseCompositeShape, 0.36f, 0.53f, 0.4f, 0.53f);
						AddLine(appearanceInfo, baseCompositeShape, 0.44f, 0.53f, 0.48f, 0.53f);
						AddLine(appearanceInfo, baseCompositeShape, 0.52f, 0.53f, 0.56f, 0.53f);
						AddLine(appearanceInfo, baseCompositeShape, 0.6f, 0.53f, 0.64f, 0.53f);
						AddLine(appearanceInfo, baseCompositeShape, 0.68f, 0.53f, 0.72f, 0.53f);
						AddLine(appearanceInfo, baseCompositeShape, 0.76f, 0.53f, toX, 0.53f);
						break;
					}
					}
					break;
				}
			// Half circles centred 0.2 apart; an end type other than None swaps the last half for
			// a line from 0.7 to 0.8.
			case DBLineType.DoublearArc:
				if (lineEndType != DBLineEndType.BothSideArrow)
				{
					AddArc(appearanceInfo, baseCompositeShape, 0.2f, 0.5f, 0.1f, 0f, 180f);
				}
				AddArc(appearanceInfo, baseCompositeShape, 0.4f, 0.5f, 0.1f, 180f, 180f);
				AddArc(appearanceInfo, baseCompositeShape, 0.6f, 0.5f, 0.1f, 0f, 180f);
				if (lineEndType != DBLineEndType.None)
				{
					AddLine(appearanceInfo, baseCompositeShape, 0.7f, 0.5f, 0.8f, 0.5f);
				}
				else
				{
					AddArc(appearanceInfo, baseCompositeShape, 0.8f, 0.5f, 0.1f, 180f, 90f);
				}
				break;
			case DBLineType.LineAndArc:
				AddLine(appearanceInfo, baseCompositeShape, 0.2f, 0.5f, 0.5f, 0.5f);
				AddArc(appearanceInfo, baseCompositeShape, 0.6f, 0.5f, 0.1f, 180f, 180f);
				AddLine(appearanceInfo, baseCompositeShape, 0.7f, 0.5f, 0.8f, 0.5f);
				break;
			// Seven joined segments alternating between y 0.4 and 0.6, then a flat tail from 0.7
			// to 0.8.
			case DBLineType.ZigZag:
				AddLine(appearanceInfo, baseCompositeShape, 0.2f, 0.5f, 0.25f, 0.4f);
				AddLine(appearanceInfo, baseCompositeShape, 0.25f, 0.4f, 0.35f, 0.6f);
				AddLine(appearanceInfo, baseCompositeShape, 0.35f, 0.6f, 0.45f, 0.4f);
				AddLine(appearanceInfo, baseCompositeShape, 0.45f, 0.4f, 0.55f, 0.6f);
				AddLine(appearanceInfo, baseCompositeShape, 0.55f, 0.6f, 0.65f, 0.4f);
				AddLine(appearanceInfo, baseCompositeShape, 0.65f, 0.4f, 0.7f, 0.5f);
				AddLine(appearanceInfo, baseCompositeShape, 0.7f, 0.5f, 0.8f, 0.5f);
				break;
			// Built from two recursive calls, a plain line with the given end type and a zigzag
			// with no end; each call also runs the end-decoration switch with the end type it is
			// given.
			case DBLineType.LineBoldHeadTail:
				FillCurveToImage(appearanceInfo, DBLineType.Line, lineEndType, baseCompositeShape);
				FillCurveToImage(appearanceInfo, DBLineType.ZigZag, DBLineEndType.None, baseCompositeShape);
				break;
			case DBLineType.BoldLineAndArc:
			{
				// The long line starts at 0.1, or at 0.2 when a left arrowhead is drawn, and the
				// DoublearArc pieces are layered over it.
				float fromX = ((lineEndType != DBLineEndType.BothSideArrow) ? 0.1f : 0.2f);
				AddLine(appearanceInfo, baseCompositeShape, fromX, 0.5f, 0.8f, 0.5f);
				FillCurveToImage(appearanceInfo, DBLineType.DoublearArc, lineEndType, baseCompositeShape);
				break;
			}
			}
			// End decorations are added after the body, centred on the right end near x 0.8. For
			// Arrow, two strokes run from the tip (0.8, 0.5) back to (0.7, 0.4) and (0.7, 0.6);
			// BothSideArrow mirrors them at x 0.2.
			switch (lineEndType)
			{
			case DBLineEndType.Arc:
				AddArc(appearanceInfo, baseCompositeShape, 0.9f, 0.5f, 0.1f, 90f, 180f);
				break;
			case DBLineEndType.Arrow:
				AddLine(appearanceInfo, baseCompositeShape, 0.8f, 0.5f, 0.7f, 0.4f);
				AddLine(appearanceInfo, baseCompositeShape, 0.8f, 0.5f, 0.7f, 0.6f);
				break;
			case DBLineEndType.SolidArrow:
				AddPolygon(appearanceInfo, baseCompositeShape, new List<float> { 0.8f, 0.5f, 0.7f, 0.4f, 0.7f, 0.6f });
				break;
			case DBLineEndType.Bar:
				AddLine(appearanceInfo, baseCompositeShape, 0.8f, 0.4f, 0.8f, 0.6f);
				break;
			case DBLineEndType.DoubleBar:
				AddLine(appearanceInfo, baseCompositeShape, 0.8f, 0.4f, 0.8f, 0.6f);
				AddLine(appearanceInfo, baseCompositeShape, 0.87f, 0.4f, 0.87f, 0.6f);
				AddLine(appearanceInfo, baseCompositeShape, 0.8f, 0.5f, 0.87f, 0.5f);
				break;
			case DBLineEndType.BothSideArrow:
				AddLine(appearanceInfo, baseCompositeShape, 0.8f, 0.5f, 0.7f, 0.4f);
				AddLine(appearanceInfo, baseCompositeShape, 0.8f, 0.5f, 0.7f, 0.6f);
				AddLine(appearanceInfo, baseCompositeShape, 0.2f, 0.5f, 0.3f, 0.4f);
				AddLine(appearanceInfo, baseCompositeShape, 0.2f, 0.5f, 0.3f, 0.6f);
				break;
			case DBLineEndType.Flag:
				AddLine(appearanceInfo, baseCompositeShape, 0.87f, 0.45f, 0.87f, 0.65f);
				AddLine(appearanceInfo, baseCompositeShape, 0.8f, 0.55f, 0.87f, 0.55f);
				break;
			}
		}

		/// <summary>
		/// Adds one relative line sharing the given appearance object, so every piece of a sample
		/// is styled alike.
		/// </summary>
		private static void AddLine(DB2DAppearanceInfo appearance, DB2DVectorCompositeShape baseCompositeShape, float fromX, float fromY, float toX, float toY)
		{
			DB2DLine line = new DB2DLine();
			line.AppearanceInfo = appearance;
			line.VectorsType = DBVectorsType.Relative;
			line.VectorFrom = new DB2DVector(fromX, fromY);
			line.VectorTo = new DB2DVector(toX, toY);
			baseCompositeShape.BaseShapes.AddShape(line);
		}

		/// <summary>
		/// Reads the flat list as x, y pairs; for example [0.8, 0.5, 0.7, 0.4, 0.7, 0.6] gives a
		/// filled triangle of three vertices. An odd count makes points[i + 1] throw
		/// ArgumentOutOfRangeException.
		/// </summary>
		private static void AddPolygon(DB2DAppearanceInfo appearance, DB2DVectorCompositeShape baseCompositeShape, List<float> points)
		{
			DB2DPolygon polygon = new DB2DPolygon();
			polygon.AppearanceInfo = appearance;
			polygon.VectorsType = DBVectorsType.Relative;
			polygon.Fill = true;
			for (int i = 0; i < points.Count; i += 2)
			{
				polygon.AddPoint(new DB2DVector(points[i], points[i + 1]));
			}
			baseCompositeShape.BaseShapes.AddShape(polygon);
		}

		/// <summary>
		/// Adds one relative arc with the given centre, radius and angles, sharing the appearance
		/// object.
		/// </summary>
		private static void AddArc(DB2DAppearanceInfo appearance, DB2DVectorCompositeShape baseCompositeShape, float x, float y, float radius, float startAngle, float sweepAngle)
		{
			DB2DArc arc = new DB2DArc();
			arc.AppearanceInfo = appearance;
			arc.VectorsType = DBVectorsType.Relative;
			arc.CenterVector = new DB2DVector(x, y);
			arc.Radius = radius;
			arc.StartAngle = startAngle;
			arc.SweepAngle = sweepAngle;
			baseCompositeShape.BaseShapes.AddShape(arc);
		}

		/// <summary>
		/// Puts the stored reference back only when an edit happened and the result is Cancel; it
		/// neither closes the form nor undoes changes already made to shapes held elsewhere.
		/// </summary>
		private void cConfirmButtons_ConfirmButtonsClick(DialogResult confirmButtons)
		{
			if (shapeChanged && confirmButtons == DialogResult.Cancel)
			{
				shape = originalShape;
			}
		}
	}
}
