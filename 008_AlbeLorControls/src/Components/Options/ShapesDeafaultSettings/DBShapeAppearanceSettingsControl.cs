/*
 * A WinForms options control that lets the user pick one part of the current shape by name, edit
 * its appearance, and watch a small preview update. Init stores the shape and the selection, fills
 * the name combo with either the composite's base-shape aliases or the single shape key, then
 * loads the appearance tool and draws the preview. Choosing another name reloads the appearance
 * tool, and each appearance change flags shapeChanged and redraws the preview. Previews are built
 * in relative coordinates (0 to 1 on both axes) and set as the background shape of cView's
 * playground.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using AlbeLor.GraphicsVectorLogic;
using AlbeLor.Global;

namespace AlbeLor.Controls.Components.Options.ShapesDeafaultSettings
{
    /// <summary>
    /// Built from a name combo, an appearance tool and a preview view; the Changed event and
    /// ShowText are passed straight through to the appearance tool.
    /// </summary>
    [DefaultProperty("Changed")]
    public class DBShapeAppearanceSettingsControl : UserControl
    {
        private IContainer components = null;
        private TableLayoutPanel tlpContent;
        private DBLabel cViewLabel;
        private DBLabel cShapeNameLabel;
        private DBComboBox cShapeName;
        private DBAppearanceToolControl cAppearanceTool;
        private DBPlayGroundTableControl cView;

        public DBShapeAppearanceSettingsControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Handlers are attached to and detached from the inner appearance tool's own event, so
        /// they fire whenever that tool raises Changed, with whatever sender it supplies.
        /// </summary>
        public event EventHandler<EventArgs> Changed
        {
            add { cAppearanceTool.Changed += value; }
            remove { cAppearanceTool.Changed -= value; }
        }

        /// <summary>
        /// The default of true matches the value InitializeComponent assigns to the appearance
        /// tool.
        /// </summary>
        [DefaultValue(true)]
        public bool ShowText
        {
            get { return cAppearanceTool.ShowText; }
            set { cAppearanceTool.ShowText = value; }
        }

        /// <summary>
        /// Cleared while Init replaces the combo's data source so that
        /// cShapeName_SelectedIndexChanged ignores the selection changes this causes.
        /// </summary>
        private bool changeEventsEnabled = true;


        /// <summary>
        /// Set by any appearance change and read by the confirm-button handler to decide whether
        /// Cancel restores Shape.
        /// </summary>
        private bool shapeChanged = false;


        private ISelectableShape originalShape = null;

        [Browsable(false)]
        public ISelectableShape Shape { get; set; }

        [Browsable(false)]
        public SelectedShapesCollection SelectedShapes { get; set; }

        /// <summary>
        /// Init expects a non-null selectedShapes, since FillAppearanceTool enumerates it. Call it
        /// before the user interacts, because the combo stays empty until it runs.
        /// </summary>
        public void Init(ISelectableShape shape, SelectedShapesCollection selectedShapes)
        {
            Shape = shape;
            SelectedShapes = selectedShapes;

            // A composite shape replaces this list with its base-shape aliases, so the user can
            // choose which part of the composite to style.
            List<string> shapeKeys = new List<string>();
            DB2DVectorCompositeShapeBase compositeShape = shape as DB2DVectorCompositeShapeBase;
            if (compositeShape != null)
            {
                shapeKeys = compositeShape.GetBaseShapeAliases();
            }
            // Bezier, Ferguson and StrightLines share one entry. A Ferguson shape, for example,
            // produces the list ["Curve"], and any other base shape produces its own key string.
            DB2DBaseShape baseShape = shape as DB2DBaseShape;
            if (baseShape != null)
            {
                switch (baseShape.ShapeKey.ToString())
                {
                    case "Bezier":
                    case "Ferguson":
                    case "StrightLines":
                        shapeKeys.Add("Curve");
                        break;
                    default:
                        shapeKeys.Add(baseShape.ShapeKey.ToString());
                        break;
                }
            }


            // Without this guard, assigning the data source could fire SelectedIndexChanged and
            // fill the appearance tool before the list is complete. The explicit call below
            // performs that fill exactly once instead.
            changeEventsEnabled = false;
            cShapeName.TranslatableDataSource = shapeKeys;
            changeEventsEnabled = true;


            FillAppearanceTool();

            FillSelectedShapeToImage();
        }

        private void tlpContent_Paint(object sender, PaintEventArgs e)
        {

        }

        private void cShapeName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!changeEventsEnabled) return;

            FillAppearanceTool();

        }

        /// <summary>
        /// Builds a new collection from SelectedShapes holding only the shapes whose ShapeKey
        /// equals that of Shape. For a composite, it adds each base shape whose Alias matches the
        /// combo's selected value; for a base shape, it adds the shape itself. If the selection
        /// holds two composites of the same key and alias "Door" is chosen, both composites' "Door"
        /// parts are added. With Shape null, the collection stays empty.
        /// </summary>
        private void FillAppearanceTool()
        {
            SelectedShapesCollection shapes = new SelectedShapesCollection();

            foreach (ISelectableShape shape in SelectedShapes)
            {
                if(Shape!=null && shape.ShapeKey == Shape.ShapeKey)
                {  
                    DB2DVectorCompositeShapeBase collectionshape = shape as DB2DVectorCompositeShapeBase;

                    if(collectionshape!=null)
                    { 
                        foreach(DB2DBaseShape subshape in collectionshape.BaseShapes.Shapes)
                        {
                            if (subshape.Alias == cShapeName.SelectedValue.ToString())
                                shapes.Add(subshape);
                        }
                    }  
                    DB2DBaseShape basicShape = shape as DB2DBaseShape;
                    if (basicShape != null)
                    {
                        shapes.Add(basicShape);
                    }
                }
            }

            // The tool receives the new collection and is refreshed explicitly, so it shows the
            // values of the newly matched shapes.
            cAppearanceTool.SelectedShapes = shapes;

            cAppearanceTool.RefreshContent();
        }

        private void cAppearanceTool_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Redraws the preview right away, so the sample reflects each edit made in the appearance
        /// tool.
        /// </summary>
        private void cAppearanceTool_Changed(object sender, EventArgs e)
        {
            shapeChanged = true;

            FillSelectedShapeToImage();
        }

        /// <summary>
        /// This method will calculate the visual representant of the selected shape and show it in the preview view. 
        /// </summary>        
        private void FillSelectedShapeToImage()
        {

            // The preview uses a clone, so setting DrawingOnButton for display does not alter the
            // shape being configured.
            DB2DVectorCompositeShapeBase collectionshape = this.Shape as DB2DVectorCompositeShapeBase;

            if (collectionshape != null)
            {
                DB2DVectorCompositeShapeBase compositeShape = (DB2DVectorCompositeShapeBase)collectionshape.Clone();
                compositeShape.DrawingOnButton = true;
                cView.PlayGround.BackgroundShape = compositeShape;
            }


            // For a base shape, a copy is built from the selected shape and then given fixed
            // geometry inside a relative 0..1 frame. A line, for example, always runs diagonally
            // from (0.2, 0.2) to (0.8, 0.8) whatever its real position. If Shape is neither
            // composite nor base, the background is left as it was.
            DB2DBaseShape basicShape = this.Shape as DB2DBaseShape;
            if (basicShape != null)
            {
                // Relative vectors make the preview scale with the view, so 0.5 always lands at
                // the centre.
                DB2DVectorCompositeShape baseCompositeShape = new DB2DVectorCompositeShape() { VectorsType = DBVectorsType.Relative };

                switch (basicShape.ShapeKey.ToString())
                {
                    case "Line":
                        DB2DLine line = new DB2DLine(basicShape as DB2DLine);
                        line.VectorFrom = new DB2DVector(0.2f, 0.2f);
                        line.VectorTo = new DB2DVector(0.8f, 0.8f);
                        baseCompositeShape.BaseShapes.AddShape(line);
                        break;
                    case "Rectangle":
                        DB2DRectangle rec = new DB2DRectangle(basicShape as DB2DRectangle);
                        rec.CenterVector = new DB2DVector(0.5f, 0.5f);
                        rec.Width = 0.7f;
                        rec.Height = 0.5f;
                        baseCompositeShape.BaseShapes.AddShape(rec);
                        break;
                    case "Ellipse":
                        DB2DEllipse el = new DB2DEllipse(basicShape as DB2DEllipse);
                        el.CenterVector = new DB2DVector(0.5f, 0.5f);
                        el.Width = 0.8f;
                        el.Height = 0.5f;
                        baseCompositeShape.BaseShapes.AddShape(el);
                        break;
                    case "Circle":
                        DB2DCircle cir = new DB2DCircle(basicShape as DB2DCircle);
                        cir.CenterVector = new DB2DVector(0.5f, 0.5f);
                        cir.Radius = 0.3f;
                        baseCompositeShape.BaseShapes.AddShape(cir);
                        break;
                    case "Polygon":
                        // The copied points are discarded and replaced by five points that outline
                        // a shape with a notch reaching the centre at (0.5, 0.5).
                        DB2DPolygon pol = new DB2DPolygon(basicShape as DB2DPolygon);
                        pol.Points.Clear();
                        pol.Points.Add(new DB2DVector(0.2f, 0.2f));
                        pol.Points.Add(new DB2DVector(0.8f, 0.2f));
                        pol.Points.Add(new DB2DVector(0.5f, 0.5f));
                        pol.Points.Add(new DB2DVector(0.8f, 0.8f));
                        pol.Points.Add(new DB2DVector(0.2f, 0.8f));
                        baseCompositeShape.BaseShapes.AddShape(pol);
                        break;
                    case "Arc":
                        DB2DArc arc = new DB2DArc(basicShape as DB2DArc);
                        arc.CenterVector = new DB2DVector(0.5f, 0.5f);
                        arc.Radius = 0.3f;
                        // Starting at 90 degrees and sweeping 270 draws three quarters of a
                        // circle, so the sample reads as an arc rather than a circle.
                        arc.StartAngle = 90f;
                        arc.SweepAngle = 270f;
                        baseCompositeShape.BaseShapes.AddShape(arc);
                        break;
                    case "Bezier":
                    case "Ferguson":
                        FillCurveToImage(basicShape, baseCompositeShape);
                        break;
                    // No sample strokes are added for StrightLines, so the preview shows an empty
                    // composite; any key not listed here has the same result.
                    case "StrightLines":
                        break;

                }

                cView.PlayGround.BackgroundShape = baseCompositeShape;
            }


        }

        /// <summary>
        /// Draws a symbolic sample of a curve in two passes. It first adds strokes that depict its
        /// LineType, then adds a marker at the right end (x about 0.8) for its LineEndType. Every
        /// stroke is given the curve's AppearanceInfo. A shape that is not a DB2DCurveBase adds
        /// nothing.
        /// </summary>
        private static void FillCurveToImage(DB2DBaseShape basicShape, DB2DVectorCompositeShape baseCompositeShape)
        {
            DB2DCurveBase curve = basicShape as DB2DCurveBase;
            if (curve != null)
            {
                switch (curve.LineType)
                {
                    case DBLineType.BoldDash:
                        // Five short vertical ticks spaced 0.1 apart, each spanning y 0.44 to
                        // 0.56.
                        AddLine(basicShape.AppearanceInfo, baseCompositeShape, .2f, .44f, .2f, .56f);
                        AddLine(basicShape.AppearanceInfo, baseCompositeShape, .3f, .44f, .3f, .56f);
                        AddLine(basicShape.AppearanceInfo, baseCompositeShape, .4f, .44f, .4f, .56f);
                        AddLine(basicShape.AppearanceInfo, baseCompositeShape, .5f, .44f, .5f, .56f);
                        AddLine(basicShape.AppearanceInfo, baseCompositeShape, .6f, .44f, .6f, .56f);


                        // The 0.7 tick is added only when the end marker is neither None nor
                        // CapRoundClosed, because those two draw an arrowhead reaching back to x
                        // 0.7.
                        if (curve.LineEndType != DBLineEndType.None && curve.LineEndType != DBLineEndType.CapRoundClosed)
                        {
                            AddLine(basicShape.AppearanceInfo, baseCompositeShape, .7f, .44f, .7f, .56f);
                        }


                        if (curve.LineEndType != DBLineEndType.None && curve.LineEndType != DBLineEndType.CapRoundClosed)
                        {
                            if (curve.LineEndType == DBLineEndType.RoundCapOpenedLine)
                            {
                                AddLine(basicShape.AppearanceInfo, baseCompositeShape, .8f, .44f, .8f, .56f);
                            }
                        }

                        break;
                    case DBLineType.Dash:

                        // Five ticks from 0.3 to 0.7 are drawn across a baseline running from 0.2
                        // to 0.8.
                        AddLine(basicShape.AppearanceInfo, baseCompositeShape, .3f, .44f, .3f, .56f);
                        AddLine(basicShape.AppearanceInfo, baseCompositeShape, .4f, .44f, .4f, .56f);
                        AddLine(basicShape.AppearanceInfo, baseCompositeShape, .5f, .44f, .5f, .56f);
                        AddLine(basicShape.AppearanceInfo, baseCompositeShape, .6f, .44f, .6f, .56f);
                        AddLine(basicShape.AppearanceInfo, baseCompositeShape, .7f, .44f, .7f, .56f);
                        AddLine(basicShape.AppearanceInfo, baseCompositeShape, .2f, .5f, .8f, .5f);
                        break;
                    case DBLineType.ThinDash:
                        // Four segments about 0.085 long, separated by equal gaps, run from 0.2 to
                        // 0.8.
                        AddLine(basicShape.AppearanceInfo, baseCompositeShape, .2f, .5f, .285f, .5f);
                        AddLine(basicShape.AppearanceInfo, baseCompositeShape, .37f, .5f, .455f, .5f);
                        AddLine(basicShape.AppearanceInfo, baseCompositeShape, .54f, .5f, .625f, .5f);
                        AddLine(basicShape.AppearanceInfo, baseCompositeShape, .71f, .5f, .8f, .5f);
                        break;
                    case DBLineType.Solid:
                        // The twin lines stop at 0.77 instead of 0.8 when the arrowhead end (None
                        // or CapRoundClosed) is drawn. With LineEndType None, for example, both
                        // lines end at 0.77.
                        float toX2Single = curve.LineEndType != DBLineEndType.None && curve.LineEndType != DBLineEndType.CapRoundClosed ? .8f : .77f;
                        AddLine(basicShape.AppearanceInfo, baseCompositeShape, .2f, .47f, toX2Single, .47f);
                        AddLine(basicShape.AppearanceInfo, baseCompositeShape, .2f, .53f, toX2Single, .53f);
                        break;
                    case DBLineType.Normal:
                        // Four half-circles of radius 0.1, each centred 0.12 from the previous
                        // one, alternate start angles of 0 and 180 degrees, forming a wave.
                        AddArc(basicShape.AppearanceInfo, baseCompositeShape, .2f, .5f, .1f, 0, 180);
                        AddArc(basicShape.AppearanceInfo, baseCompositeShape, .32f, .5f, .1f, 180, 180);
                        AddArc(basicShape.AppearanceInfo, baseCompositeShape, .44f, .5f, .1f, 0, 180);
                        AddArc(basicShape.AppearanceInfo, baseCompositeShape, .56f, .5f, .1f, 180, 180);

                       
                        // The wave ends in a straight tail to 0.8, or in one more half-circle when
                        // the end is RoundCapOpenedLine.
                        if (curve.LineEndType != DBLineEndType.RoundCapOpenedLine)
                        {
                            AddLine(basicShape.AppearanceInfo, baseCompositeShape, .66f, .5f, .8f, .5f);
                        }
                        else
                        {
                            AddArc(basicShape.AppearanceInfo, baseCompositeShape, .68f, .5f, .1f, 0, 180);
                        }
                        break;
                    case DBLineType.None:
                        AddLine(basicShape.AppearanceInfo, baseCompositeShape, .2f, .5f, .8f, .5f);
                        break;
                    case DBLineType.Triangle:
                        // The upper line is continuous, and the lower one is broken into four
                        // dashes. Both end at toX3single, which follows the same 0.8 or 0.77 rule
                        // used for Solid.
                        float toX3single = curve.LineEndType != DBLineEndType.None && curve.LineEndType != DBLineEndType.CapRoundClosed ? .8f : .77f;
                        AddLine(basicShape.AppearanceInfo, baseCompositeShape, .2f, .47f, toX3single, .47f);
                        AddLine(basicShape.AppearanceInfo, baseCompositeShape, .2f, .53f, .285f, .53f);
                        AddLine(basicShape.AppearanceInfo, baseCompositeShape, .37f, .53f, .455f, .53f);
                        AddLine(basicShape.AppearanceInfo, baseCompositeShape, .54f, .53f, .625f, .53f);
                        AddLine(basicShape.AppearanceInfo, baseCompositeShape, .71f, .53f, toX3single, .53f);
                        break;
                    case DBLineType.Block:
                        // One continuous upper line sits above nine lower segments, each 0.04 long
                        // with 0.04 gaps, from 0.2 up to toX.
                        float toX = curve.LineEndType != DBLineEndType.None && curve.LineEndType != DBLineEndType.CapRoundClosed ? .8f : .77f;
                        AddLine(basicShape.AppearanceInfo, baseCompositeShape, .2f, .47f, toX, .47f);
                        AddLine(basicShape.AppearanceInfo, baseCompositeShape, .2f, .53f, .24f, .53f);
                        AddLine(basicShape.AppearanceInfo, baseCompositeShape, .28f, .53f, .32f, .53f);
                        AddLine(basicShape.AppearanceInfo, baseCompositeShape, .36f, .53f, .4f, .53f);
                        AddLine(basicShape.AppearanceInfo, baseCompositeShape, .44f, .53f, .48f, .53f);

                        AddLine(basicShape.AppearanceInfo, baseCompositeShape, .52f, .53f, .56f, .53f);
                        AddLine(basicShape.AppearanceInfo, baseCompositeShape, .6f, .53f, .64f, .53f);
                        AddLine(basicShape.AppearanceInfo, baseCompositeShape, .68f, .53f, .72f, .53f);
                        AddLine(basicShape.AppearanceInfo, baseCompositeShape, .76f, .53f, toX, .53f);
                        break;


                    case DBLineType.Bold:
                        // Arcs of radius 0.1 centred 0.2 apart meet end to end, so the three
                        // halves cover x 0.1 to 0.7.
                        AddArc(basicShape.AppearanceInfo, baseCompositeShape, .2f, .5f, .1f, 0, 180);
                        AddArc(basicShape.AppearanceInfo, baseCompositeShape, .4f, .5f, .1f, 180, 180);
                        AddArc(basicShape.AppearanceInfo, baseCompositeShape, .6f, .5f, .1f, 0, 180);
                        if (curve.LineEndType != DBLineEndType.RoundCapOpenedLine)
                        {
                            AddLine(basicShape.AppearanceInfo, baseCompositeShape, .7f, .5f, .8f, .5f);
                        }
                        else
                        {
                            AddArc(basicShape.AppearanceInfo, baseCompositeShape, .8f, .5f, .1f, 180, 90);
                        }
                        break;
                    case DBLineType.SmallBold:

                        // Only one half-circle is drawn here; the straight tail to 0.8 is omitted
                        // for RoundCapOpenedLine.
                        AddArc(basicShape.AppearanceInfo, baseCompositeShape, .6f, .5f, .1f, 0, 180);
                        if (curve.LineEndType != DBLineEndType.RoundCapOpenedLine)
                        {
                            AddLine(basicShape.AppearanceInfo, baseCompositeShape, .7f, .5f, .8f, .5f);
                        }
                        break;
                    case DBLineType.WingDash:
                        // A zigzag alternates between y 0.4 and 0.6, then ends in a flat segment
                        // from 0.7 to 0.8.
                        AddLine(basicShape.AppearanceInfo, baseCompositeShape, .2f, .5f, .25f, .4f);
                        AddLine(basicShape.AppearanceInfo, baseCompositeShape, .25f, .4f, .35f, .6f);
                        AddLine(basicShape.AppearanceInfo, baseCompositeShape, .35f, .6f, .45f, .4f);
                        AddLine(basicShape.AppearanceInfo, baseCompositeShape, .45f, .4f, .55f, .6f);
                        AddLine(basicShape.AppearanceInfo, baseCompositeShape, .55f, .6f, .65f, .4f);
                        AddLine(basicShape.AppearanceInfo, baseCompositeShape, .65f, .4f, .7f, .5f);
                        AddLine(basicShape.AppearanceInfo, baseCompositeShape, .7f, .5f, .8f, .5f);
                        break;


                }

                // The end marker is drawn after the body. RoundCapOpenedLine and
                // RoundCapClosedLine add nothing here; any round ending they show comes from the
                // body cases above.
                switch (curve.LineEndType)
                {
                    case DBLineEndType.RoundCapOpenedLine:
                        break;
                    case DBLineEndType.RoundCapClosedLine:
                        break;
                    case DBLineEndType.RoundCapOpenedClosed:
                        // A half-circle centred at 0.9 with radius 0.1 starts at 90 degrees, so
                        // its ends touch x 0.9 at y 0.4 and 0.6.
                        AddArc(basicShape.AppearanceInfo, baseCompositeShape, .9f, .5f, .1f, 90, 180);
                        break;
                    case DBLineEndType.CapRoundClosed:
                    case DBLineEndType.None:
                        // Two strokes from (0.8, 0.5) back to x 0.7 form an arrowhead. This is why
                        // several body cases stop at 0.77 or skip the 0.7 tick for these two end
                        // types.
                        AddLine(basicShape.AppearanceInfo, baseCompositeShape, .8f, .5f, .7f, .4f);
                        AddLine(basicShape.AppearanceInfo, baseCompositeShape, .8f, .5f, .7f, .6f);
                        break;
                    case DBLineEndType.CapSquare:
                        AddLine(basicShape.AppearanceInfo, baseCompositeShape, .8f, .4f, .8f, .6f);
                        break;

                    case DBLineEndType.CapRoundAndSquare:
                        // Two vertical bars, at 0.8 and 0.87, are joined by a short horizontal
                        // stroke.
                        AddLine(basicShape.AppearanceInfo, baseCompositeShape, .8f, .4f, .8f, .6f);
                        AddLine(basicShape.AppearanceInfo, baseCompositeShape, .87f, .4f, .87f, .6f);
                        AddLine(basicShape.AppearanceInfo, baseCompositeShape, .8f, .5f, .87f, .5f);
                        break;

                }
            }
        }

        /// <summary>
        /// Adds one straight stroke in relative coordinates to the preview composite, using the
        /// given appearance.
        /// </summary>
        private static void AddLine(DB2DAppearanceInfo appearance, DB2DVectorCompositeShape baseCompositeShape, float fromX, float fromY, float toX, float toY)
        {
            DB2DLine arrow1 = new DB2DLine();

            arrow1.AppearanceInfo = appearance;
            arrow1.VectorsType = DBVectorsType.Relative;
            arrow1.VectorFrom = new DB2DVector(fromX, fromY);
            arrow1.VectorTo = new DB2DVector(toX, toY);
            baseCompositeShape.BaseShapes.AddShape(arrow1);
        }

        /// <summary>
        /// Adds one arc in relative coordinates; the angles are in degrees and passed unchanged to
        /// DB2DArc.
        /// </summary>
        private static void AddArc(DB2DAppearanceInfo appearance, DB2DVectorCompositeShape baseCompositeShape, float x, float y, float radius, float startAngle, float sweepAngle)
        {
            DB2DArc arc1 = new DB2DArc();

            arc1.AppearanceInfo = appearance;
            arc1.VectorsType = DBVectorsType.Relative;
            arc1.CenterVector = new DB2DVector(x, y);
            arc1.Radius = radius;
            arc1.StartAngle = startAngle;
            arc1.SweepAngle = sweepAngle;

            baseCompositeShape.BaseShapes.AddShape(arc1);
        }


        /// <summary>
        /// Cancel resets Shape to originalShape only if an appearance change was recorded; OK and
        /// unchanged cancels leave Shape as it is.
        /// </summary>
        private void cConfirmButtons_ConfirmButtonsClick(DialogResult confirmButtons)
        {
            if (shapeChanged && confirmButtons == DialogResult.Cancel)
            {
                Shape = originalShape;
            }
        }
        private void tlpContent_Paint_1(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Standard control disposal: components is disposed only when disposing is true and it
        /// exists, then the base class releases the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The layout has a flexible left column (label, combo and appearance tool), a 5-pixel gap,
        /// and a 200-pixel right column in which the preview spans three rows below its label. The
        /// appearance tool hides its alias and line settings, and the preview draws synchronously
        /// in composite-shape mode.
        /// </summary>
        private void InitializeComponent()
        {
            tlpContent = new TableLayoutPanel();
            cViewLabel = new DBLabel();
            cShapeNameLabel = new DBLabel();
            cShapeName = new DBComboBox();
            cAppearanceTool = new DBAppearanceToolControl();
            cView = new DBPlayGroundTableControl();
            tlpContent.SuspendLayout();
            SuspendLayout();
            // 
            // tlpContent
            // 
            tlpContent.ColumnCount = 3;
            tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 5F));
            tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F));
            tlpContent.Controls.Add(cViewLabel, 2, 0);
            tlpContent.Controls.Add(cShapeNameLabel, 0, 0);
            tlpContent.Controls.Add(cShapeName, 0, 1);
            tlpContent.Controls.Add(cAppearanceTool, 0, 3);
            tlpContent.Controls.Add(cView, 2, 1);
            tlpContent.Dock = DockStyle.Fill;
            tlpContent.Location = new Point(0, 0);
            tlpContent.Margin = new Padding(0);
            tlpContent.Name = "tlpContent";
            tlpContent.RowCount = 4;
            tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 21F));
            tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
            tlpContent.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tlpContent.Size = new Size(463, 290);
            tlpContent.TabIndex = 1;
            tlpContent.Paint += new PaintEventHandler(tlpContent_Paint_1);
            // 
            // cViewLabel
            // 
            cViewLabel.AutoSize = true;
            cViewLabel.Location = new Point(263, 3);
            cViewLabel.Margin = new Padding(0, 3, 3, 0);
            cViewLabel.Name = "cViewLabel";
            cViewLabel.Size = new Size(30, 13);
            cViewLabel.TabIndex = 1;
            cViewLabel.Text = "View";
            cViewLabel.TextTranslateCode = "View";
            // 
            // cShapeNameLabel
            // 
            cShapeNameLabel.AutoSize = true;
            cShapeNameLabel.Location = new Point(0, 3);
            cShapeNameLabel.Margin = new Padding(0, 3, 3, 0);
            cShapeNameLabel.Name = "cShapeNameLabel";
            cShapeNameLabel.Size = new Size(38, 13);
            cShapeNameLabel.TabIndex = 0;
            cShapeNameLabel.Text = "Object";
            cShapeNameLabel.TextTranslateCode = "Object";
            // 
            // cShapeName
            // 
            cShapeName.Dock = DockStyle.Fill;
            cShapeName.DropDownStyle = ComboBoxStyle.DropDownList;
            cShapeName.FormattingEnabled = true;
            cShapeName.Location = new Point(0, 20);
            cShapeName.Margin = new Padding(0);
            cShapeName.Name = "cShapeName";
            cShapeName.Size = new Size(258, 21);
            cShapeName.TabIndex = 2;
            cShapeName.SelectedIndexChanged += new EventHandler(cShapeName_SelectedIndexChanged);
            // 
            // cAppearanceTool
            // 
            cAppearanceTool.Dock = DockStyle.Fill;
            cAppearanceTool.Location = new Point(0, 46);
            cAppearanceTool.Margin = new Padding(0);
            cAppearanceTool.Name = "cAppearanceTool";
            cAppearanceTool.SelectedShapes = null;
            cAppearanceTool.ShowAlias = false;
            cAppearanceTool.ShowLineSettings = false;
            cAppearanceTool.ShowText = true;
            cAppearanceTool.Size = new Size(258, 244);
            cAppearanceTool.SizeInfo = null;
            cAppearanceTool.TabIndex = 3;
            cAppearanceTool.Changed += new EventHandler<EventArgs>(cAppearanceTool_Changed);
            // 
            // cView
            // 
            cView.Dock = DockStyle.Fill;
            cView.DrawAsync = false;
            cView.DrawingType = DBDrawingType.Play;
            cView.DrawMode = DBDrawMode.CompositeShape;
            cView.Location = new Point(263, 20);
            cView.Margin = new Padding(0);
            cView.Name = "cView";
            tlpContent.SetRowSpan(cView, 3);
            cView.ShapeType = DBCompositeShapeType.Shape;
            cView.Size = new Size(200, 270);
            cView.TabIndex = 4;
            // 
            // DBShapeAppearanceSettingsControl
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tlpContent);
            Name = "DBShapeAppearanceSettingsControl";
            Size = new Size(463, 290);
            tlpContent.ResumeLayout(false);
            tlpContent.PerformLayout();
            ResumeLayout(false);
        }
    }
}
