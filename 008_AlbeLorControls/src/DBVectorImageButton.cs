/*
 * A button that shows a vector shape as its background picture and picks its tooltip from the
 * shape group, line settings and per-shape settings. Shape is resolved lazily from ShapeKey, first
 * from the default shape storage and then from a file under the configured graphics directory.
 * Resolution happens only at run time once DBCurrent is ready. Refresh, which also runs right
 * after the control is created, sets the tooltip first and then draws the shape. It draws through
 * an off-screen playground control into a cloned background image, either at once or on a one-shot
 * timer tick when LateDrawing is set.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

using System.Drawing;

using AlbeLor.Global;
using AlbeLor.Modules;
using AlbeLor.GraphicsVectorLogic;
using AlbeLor.XmlLogic;
using System.IO;

namespace AlbeLor.Controls
  {
  public class DBVectorImageButton : DBButton,IShapeInfo
    {
    /// <summary>
    /// Always reports true and discards every write, so this button's text can never be marked as
    /// untranslated.
    /// </summary>
    [Browsable(false)]
    [DefaultValue(true)]
    /// <summary>
    /// Specify if this contrl text is already translated for client culture.
    /// </summary>
    public override bool TextTranslated
      {
      get { return true; }
      set { }
      }

    #region PlayGroundShape
    AlbeLor.GraphicsVectorLogic.DB2DVectorCompositeShapeBase shape;
    [Browsable(false)]
    [DefaultValue(null)]
    public AlbeLor.GraphicsVectorLogic.DB2DVectorCompositeShapeBase Shape
      {
      get 
        {
        // In the designer, or before DBCurrent is ready, nothing is loaded and the cached field,
        // possibly null, is returned as is.
        if (!DesignMode)
          {
          if (DBCurrent.IsReady)
            {
            if (shape == null)
              {
              // Lookup order: the default shape for the key first; only if that gives null is the
              // key used as a file name under the program root combined with the configured
              // GraphicsVectorOthers path.
              shape = DBVectorShapesStorage.VectorShapes.GetDefaultShape(shapeKey);
              if (shape == null)
                {
                string groupPath = Path.Combine(DBXmlSerializable.ProgramRootDirectory, DBCurrent.Settings.PathsAndAddresses.GraphicsVectorOthers.Value);
                shape =  DBModuleWorker.GetShape(Path.Combine(groupPath, shapeKey));
                }
              // The key "Text" gets a resource image instead, and DrawShapeToBackGround is
              // switched off so Refresh does not replace that image with a drawn shape.
              if (shapeKey == "Text")
                {
                this.BackgroundImage = DBControlsWorker.GetImageFromResource("Text");
                this.DrawShapeToBackGround = false;
                }
              }
            }
          }
        
        return shape; 
        }
      set {
        // Writes are ignored in the designer; otherwise the key follows the shape's ID, so after
        // ResetShape the same shape is loaded again, and null clears the key.
        if (!DesignMode)
          {
          shape = value;
          if (shape != null)
            {
            shapeKey = shape.ShapeID;
            }
          else
            {
            shapeKey = "";
            }
          }
        }
      }

    private bool isVectorShapeResetNeeded = false;

    /// <summary>
    /// This property was added because when changing LineType of ResumptakeType, Shape won't be update.
    /// This property is a flag to update Shape.
    /// </summary>
    public bool IsVectorShapeResetNeeded
      {
      get { return isVectorShapeResetNeeded; }
      set { isVectorShapeResetNeeded = value; }
      }
    #endregion

    #region ShapeKey
    string shapeKey = "";
    [Browsable(true)]
    [DefaultValue("")]
    [Category("AlbeLor")]
    public string ShapeKey
      {
      get { return shapeKey; }
      set 
        {
        // Only an empty key drops the cached shape; a new non-empty key keeps the old shape until
        // ResetShape is called.
        shapeKey = value;
        if (string.IsNullOrEmpty(shapeKey))
          {
          shape = null;
          }
        }
      }

    /// <summary>
    /// Clears only the cache, so the next read of Shape loads again from the current ShapeKey.
    /// </summary>
    public void ResetShape()
      {
      this.shape = null;
      }
    #endregion

    #region DrawShapeToBackGround
    bool drawShapeToBackGround = true;
    [Browsable(true)]
    [DefaultValue(true)]
    [Category("AlbeLor")]
    public bool DrawShapeToBackGround
      {
      get { return drawShapeToBackGround; }
      set { drawShapeToBackGround = value; }
      }
    #endregion

    #region ShapeGroup
    DBVectorShapeGroup shapeGroup = DBVectorShapeGroup.ResumptakeType;
    [Browsable(true)]
    [DefaultValue(DBVectorShapeGroup.ResumptakeType)]
    [Category("AlbeLor")]
    public DBVectorShapeGroup ShapeGroup
      {
      get { return shapeGroup; }
      set { shapeGroup = value; }
      }
    #endregion

    #region LineType
    DBLineType lineType = DBLineType.CurveWithoutRubberBands;
    [Browsable(true)]
    [DefaultValue(DBLineType.CurveWithoutRubberBands)]
    [Category("AlbeLor")]
    public DBLineType LineType
      {
      get { return lineType; }
      set { lineType = value; }
      }
    #endregion

    #region LineEndType
    DBLineEndType lineEndType = DBLineEndType.NotSet;
    [Browsable(true)]
    [DefaultValue(DBLineEndType.NotSet)]
    [Category("AlbeLor")]
    public DBLineEndType LineEndType
      {
      get { return lineEndType; }
      set { lineEndType = value; }
      }
    #endregion


    #region PenColor
    Color penColor = Color.Black;
    public Color PenColor
      {
      get { return penColor; }
      set { penColor = value; }
      }
    #endregion

    public DBVectorImageButton()
      : base()
      {
      }

    protected override void OnCreateControl()
      {
      base.OnCreateControl();
      // Refreshing once the handle exists applies the configured key to the tooltip and the
      // background picture.
      Refresh();
      }

    #region lateDrawing
    bool lateDrawing = false;
    [Browsable(true)]
    [DefaultValue(false)]
    [Category("AlbeLor")]
    public bool LateDrawing
      {
      get { return lateDrawing; }
      set { lateDrawing = value; }
      }
    #endregion //lateDrawing

    public override void Refresh()
      {
      base.Refresh();
      // With key "Ferguson" the code joins "Curve" and the line type, for example
      // CurveWithoutRubberBands gives "CurveCurveWithoutRubberBands".
      if (ShapeGroup == DBVectorShapeGroup.Curve)
        {
        string shapeKey = this.ShapeKey;
        if (shapeKey == "Ferguson")
          ToolTipTranslateCode = string.Format("Curve{0}", this.LineType);
        else
          this.ToolTipTranslateCode = this.ShapeKey;
        }
      if (ShapeGroup == DBVectorShapeGroup.LineEndType)
        {
        ToolTipTranslateCode = string.Format("EndType{0}", this.LineEndType);
        };
      // Reading Shape here may trigger the lazy load. Because this runs after the group-specific
      // cases, shape settings or the shape ID override any code set above.
      if (Shape != null)
        {
        DBShapeSettings ss = DBCurrent.RunTime.ShapesSettings[ShapeKey];
        if (ss != null)
          {
          // A description that differs from the key is shown as literal text; otherwise the key is
          // used as a translate code.
          if (ss.ShapeKey != ss.Description)
            {
            ToolTipText = ss.Description;
            }
          else
            {
            ToolTipTranslateCode = ss.ShapeKey;
            }
          }
        else
          {
          ToolTipTranslateCode = Shape.ShapeID;
          }
        }
      if (DrawShapeToBackGround)
        {
        if (Shape != null)
          {
          if (!lateDrawing)
            {
            DrawBackGroundPicture(this.Shape); 
            }
          else
            {
            // The timer is created once and reused; a 1 ms interval defers drawing to a later
            // message-loop tick instead of the current call.
            if (cLateDrawTimer == null)
              {
              cLateDrawTimer = new Timer();
              cLateDrawTimer.Interval = 1;
              cLateDrawTimer.Tick += new EventHandler(cLateDrawTimer_Tick);
              }
            cLateDrawTimer.Enabled = true;
            }
          }
        else
          {
          if (!DesignMode)
            this.BackgroundImage = null;
          }
        }
      }

    Timer cLateDrawTimer = null;
    void cLateDrawTimer_Tick(object sender, EventArgs e)
      {
      // Disabling first makes each Refresh produce exactly one deferred draw.
      cLateDrawTimer.Enabled = false;
      DrawBackGroundPicture(this.Shape);
      }

    private void DrawBackGroundPicture(DB2DVectorCompositeShapeBase backShape)
      {
      {
      if (Shape != null)
        {
        backShape.DrawingOnButton = true;
        // The playground is one pixel smaller than the button in each direction, for example a
        // 100x30 button gives 99x29. Its background image is cloned and centered on the button.
        DBPlayGroundTableControl pgtc = new DBPlayGroundTableControl();
        pgtc.Name = backShape.ShapeID;
        pgtc.DrawMode = DBDrawMode.Button;
        pgtc.ShapeType = DBCompositeShapeType.Primary;
        pgtc.Size = new Size(this.Size.Width - 1, this.Size.Height - 1);
        pgtc.BackgroundShape = backShape;
        this.BackgroundImageLayout = ImageLayout.Center;
        this.BackgroundImage = pgtc.PlayGround.BackgroundImage.Clone() as System.Drawing.Image;
        }
      }
      }

    protected override void OnPaint(PaintEventArgs pevent)
      {
      base.OnPaint(pevent);
      }
    }
  }
