using AlbeLor.GraphicsVectorLogic;
using AlbeLor.Global;

namespace AlbeLor.Controls
{
    partial class DBBaseShapeScrollerControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DBBaseShapeScrollerControl));
            this.cLineTypes = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiSolid = new AlbeLor.Controls.DBToolStripMenuItem();
            this.tsmiTwiddle = new AlbeLor.Controls.DBToolStripMenuItem();
            this.tsmiSemiCircle = new AlbeLor.Controls.DBToolStripMenuItem();
            this.tsmiCrosswise = new AlbeLor.Controls.DBToolStripMenuItem();
            this.tsmiCrosswiseSolid = new AlbeLor.Controls.DBToolStripMenuItem();
            this.tsmiDash = new AlbeLor.Controls.DBToolStripMenuItem();
            this.tsmiDoubleSolid = new AlbeLor.Controls.DBToolStripMenuItem();
            this.tsmiSolidDash = new AlbeLor.Controls.DBToolStripMenuItem();
            this.tsmiSolidDot = new AlbeLor.Controls.DBToolStripMenuItem();
            this.tsmiZigZag = new AlbeLor.Controls.DBToolStripMenuItem();
            this.btnLine = new AlbeLor.Controls.DBVectorImageButton();
            this.btnCircle = new AlbeLor.Controls.DBVectorImageButton();
            this.btnArc = new AlbeLor.Controls.DBVectorImageButton();
            this.btnRectangle = new AlbeLor.Controls.DBVectorImageButton();
            this.btnEllipse = new AlbeLor.Controls.DBVectorImageButton();
            this.btnPolygon = new AlbeLor.Controls.DBVectorImageButton();
            this.btnFerguson = new AlbeLor.Controls.DBVectorImageButton();
            this.btnBezier = new AlbeLor.Controls.DBVectorImageButton();
            this.btnText = new AlbeLor.Controls.DBVectorImageButton();
            this.btnLines = new AlbeLor.Controls.DBVectorImageButton();
            this.cLineTypes.SuspendLayout();
            this.SuspendLayout();
            // 
            // cLineTypes
            // 
            this.cLineTypes.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSolid,
            this.tsmiTwiddle,
            this.tsmiSemiCircle,
            this.tsmiCrosswise,
            this.tsmiCrosswiseSolid,
            this.tsmiDash,
            this.tsmiDoubleSolid,
            this.tsmiSolidDash,
            this.tsmiSolidDot,
            this.tsmiZigZag});
            this.cLineTypes.Name = "cLineTypes";
            this.cLineTypes.Size = new System.Drawing.Size(163, 304);
            // 
            // tsmiSolid
            // 
            this.tsmiSolid.Image = global::AlbeLor.Controls.Properties.Resources.LineSolid;
            this.tsmiSolid.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsmiSolid.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
            this.tsmiSolid.LineType = AlbeLor.Global.DBLineType.Solid;
            this.tsmiSolid.Name = "tsmiSolid";
            this.tsmiSolid.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Base;
            this.tsmiSolid.ShapeKey = "Ferguson";
            this.tsmiSolid.Size = new System.Drawing.Size(162, 30);
            this.tsmiSolid.Text = "Solid";
            this.tsmiSolid.TextTranslateCode = "Solid";
            this.tsmiSolid.TextTranslated = false;
            this.tsmiSolid.Click += new System.EventHandler(this.button_Click);
            // 
            // tsmiTwiddle
            // 
            this.tsmiTwiddle.Image = global::AlbeLor.Controls.Properties.Resources.LineTwiddle;
            this.tsmiTwiddle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsmiTwiddle.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
            this.tsmiTwiddle.LineType = AlbeLor.Global.DBLineType.Twiddle;
            this.tsmiTwiddle.Name = "tsmiTwiddle";
            this.tsmiTwiddle.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Base;
            this.tsmiTwiddle.ShapeKey = "Ferguson";
            this.tsmiTwiddle.Size = new System.Drawing.Size(162, 30);
            this.tsmiTwiddle.Text = "Twiddle";
            this.tsmiTwiddle.TextTranslateCode = "Twiddle";
            this.tsmiTwiddle.TextTranslated = false;
            this.tsmiTwiddle.Click += new System.EventHandler(this.button_Click);
            // 
            // tsmiSemiCircle
            // 
            this.tsmiSemiCircle.Image = global::AlbeLor.Controls.Properties.Resources.LineSemiCircle;
            this.tsmiSemiCircle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsmiSemiCircle.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
            this.tsmiSemiCircle.LineType = AlbeLor.Global.DBLineType.SemiCircle;
            this.tsmiSemiCircle.Name = "tsmiSemiCircle";
            this.tsmiSemiCircle.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Base;
            this.tsmiSemiCircle.ShapeKey = "Ferguson";
            this.tsmiSemiCircle.Size = new System.Drawing.Size(162, 30);
            this.tsmiSemiCircle.Text = "SemiCircle";
            this.tsmiSemiCircle.TextTranslateCode = "SemiCircle";
            this.tsmiSemiCircle.TextTranslated = false;
            this.tsmiSemiCircle.Click += new System.EventHandler(this.button_Click);
            // 
            // tsmiCrosswise
            // 
            this.tsmiCrosswise.Image = global::AlbeLor.Controls.Properties.Resources.LineCrosswise;
            this.tsmiCrosswise.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsmiCrosswise.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
            this.tsmiCrosswise.LineType = AlbeLor.Global.DBLineType.Crosswise;
            this.tsmiCrosswise.Name = "tsmiCrosswise";
            this.tsmiCrosswise.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Base;
            this.tsmiCrosswise.ShapeKey = "Ferguson";
            this.tsmiCrosswise.Size = new System.Drawing.Size(162, 30);
            this.tsmiCrosswise.Text = "Crosswise";
            this.tsmiCrosswise.TextTranslateCode = "Crosswise";
            this.tsmiCrosswise.TextTranslated = false;
            this.tsmiCrosswise.Click += new System.EventHandler(this.button_Click);
            // 
            // tsmiCrosswiseSolid
            // 
            this.tsmiCrosswiseSolid.Image = global::AlbeLor.Controls.Properties.Resources.LineCrosswiseSolid;
            this.tsmiCrosswiseSolid.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsmiCrosswiseSolid.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
            this.tsmiCrosswiseSolid.LineType = AlbeLor.Global.DBLineType.CrosswiseSolid;
            this.tsmiCrosswiseSolid.Name = "tsmiCrosswiseSolid";
            this.tsmiCrosswiseSolid.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Base;
            this.tsmiCrosswiseSolid.ShapeKey = "Ferguson";
            this.tsmiCrosswiseSolid.Size = new System.Drawing.Size(162, 30);
            this.tsmiCrosswiseSolid.Text = "CrosswiseSolid";
            this.tsmiCrosswiseSolid.TextTranslateCode = "CrosswiseSolid";
            this.tsmiCrosswiseSolid.TextTranslated = false;
            this.tsmiCrosswiseSolid.Click += new System.EventHandler(this.button_Click);
            // 
            // tsmiDash
            // 
            this.tsmiDash.Image = global::AlbeLor.Controls.Properties.Resources.LineDash;
            this.tsmiDash.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsmiDash.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
            this.tsmiDash.LineType = AlbeLor.Global.DBLineType.Dash;
            this.tsmiDash.Name = "tsmiDash";
            this.tsmiDash.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Base;
            this.tsmiDash.ShapeKey = "Ferguson";
            this.tsmiDash.Size = new System.Drawing.Size(162, 30);
            this.tsmiDash.Text = "Dash";
            this.tsmiDash.TextTranslateCode = "Dash";
            this.tsmiDash.TextTranslated = false;
            this.tsmiDash.Click += new System.EventHandler(this.button_Click);
            // 
            // tsmiDoubleSolid
            // 
            this.tsmiDoubleSolid.Image = global::AlbeLor.Controls.Properties.Resources.LineDoubleSolid;
            this.tsmiDoubleSolid.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsmiDoubleSolid.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
            this.tsmiDoubleSolid.LineType = AlbeLor.Global.DBLineType.DoubleSolid;
            this.tsmiDoubleSolid.Name = "tsmiDoubleSolid";
            this.tsmiDoubleSolid.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Base;
            this.tsmiDoubleSolid.ShapeKey = "Ferguson";
            this.tsmiDoubleSolid.Size = new System.Drawing.Size(162, 30);
            this.tsmiDoubleSolid.Text = "DoubleSolid";
            this.tsmiDoubleSolid.TextTranslateCode = "DoubleSolid";
            this.tsmiDoubleSolid.TextTranslated = false;
            this.tsmiDoubleSolid.Click += new System.EventHandler(this.button_Click);
            // 
            // tsmiSolidDash
            // 
            this.tsmiSolidDash.Image = global::AlbeLor.Controls.Properties.Resources.LineSolidDash;
            this.tsmiSolidDash.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsmiSolidDash.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
            this.tsmiSolidDash.LineType = AlbeLor.Global.DBLineType.SolidDash;
            this.tsmiSolidDash.Name = "tsmiSolidDash";
            this.tsmiSolidDash.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Base;
            this.tsmiSolidDash.ShapeKey = "Ferguson";
            this.tsmiSolidDash.Size = new System.Drawing.Size(162, 30);
            this.tsmiSolidDash.Text = "SolidDash";
            this.tsmiSolidDash.TextTranslateCode = "SolidDash";
            this.tsmiSolidDash.TextTranslated = false;
            this.tsmiSolidDash.Click += new System.EventHandler(this.button_Click);
            // 
            // tsmiSolidDot
            // 
            this.tsmiSolidDot.Image = global::AlbeLor.Controls.Properties.Resources.LineSolidDot;
            this.tsmiSolidDot.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsmiSolidDot.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
            this.tsmiSolidDot.LineType = AlbeLor.Global.DBLineType.SolidDot;
            this.tsmiSolidDot.Name = "tsmiSolidDot";
            this.tsmiSolidDot.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Base;
            this.tsmiSolidDot.ShapeKey = "Ferguson";
            this.tsmiSolidDot.Size = new System.Drawing.Size(162, 30);
            this.tsmiSolidDot.Text = "SolidDot";
            this.tsmiSolidDot.TextTranslateCode = "SolidDot";
            this.tsmiSolidDot.TextTranslated = false;
            this.tsmiSolidDot.Click += new System.EventHandler(this.button_Click);
            // 
            // tsmiZigZag
            // 
            this.tsmiZigZag.Image = global::AlbeLor.Controls.Properties.Resources.LineZigZag;
            this.tsmiZigZag.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsmiZigZag.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
            this.tsmiZigZag.LineType = AlbeLor.Global.DBLineType.ZigZag;
            this.tsmiZigZag.Name = "tsmiZigZag";
            this.tsmiZigZag.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Base;
            this.tsmiZigZag.ShapeKey = "Ferguson";
            this.tsmiZigZag.Size = new System.Drawing.Size(162, 30);
            this.tsmiZigZag.Text = "ZigZag";
            this.tsmiZigZag.TextTranslateCode = "ZigZag";
            this.tsmiZigZag.TextTranslated = false;
            this.tsmiZigZag.Click += new System.EventHandler(this.button_Click);
            // 
            // btnLine
            // 
            this.btnLine.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLine.BackgroundImage")));
            this.btnLine.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnLine.DrawShapeToBackGround = true;
            this.btnLine.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnLine.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
            this.btnLine.LineType = AlbeLor.Global.DBLineType.None;
            this.btnLine.Location = new System.Drawing.Point(0, 0);
            this.btnLine.Margin = new System.Windows.Forms.Padding(0);
            this.btnLine.Name = "btnLine";
            this.btnLine.Shape = null;
            this.btnLine.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Base;
            this.btnLine.ShapeKey = "Line";
            this.btnLine.Size = new System.Drawing.Size(23, 23);
            this.btnLine.TabIndex = 0;
            this.btnLine.Text = " ";
            this.btnLine.TextTranslateCode = " ";
            this.btnLine.TextTranslated = true;
            this.btnLine.ToolTipTranslateCode = null;
            this.btnLine.UseVisualStyleBackColor = true;
            this.btnLine.Click += new System.EventHandler(this.button_Click);
            // 
            // btnCircle
            // 
            this.btnCircle.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.Circle;
            this.btnCircle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnCircle.DrawShapeToBackGround = true;
            this.btnCircle.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCircle.ImageIndex = 0;
            this.btnCircle.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
            this.btnCircle.LineType = AlbeLor.Global.DBLineType.None;
            this.btnCircle.Location = new System.Drawing.Point(0, 71);
            this.btnCircle.Margin = new System.Windows.Forms.Padding(0);
            this.btnCircle.Name = "btnCircle";
            this.btnCircle.Shape = null;
            this.btnCircle.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Base;
            this.btnCircle.ShapeKey = "Circle";
            this.btnCircle.Size = new System.Drawing.Size(23, 23);
            this.btnCircle.TabIndex = 3;
            this.btnCircle.Text = " ";
            this.btnCircle.TextTranslateCode = " ";
            this.btnCircle.TextTranslated = true;
            this.btnCircle.ToolTipTranslateCode = null;
            this.btnCircle.UseVisualStyleBackColor = true;
            this.btnCircle.Click += new System.EventHandler(this.button_Click);
            // 
            // btnArc
            // 
            this.btnArc.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnArc.BackgroundImage")));
            this.btnArc.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnArc.DrawShapeToBackGround = true;
            this.btnArc.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnArc.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
            this.btnArc.LineType = AlbeLor.Global.DBLineType.None;
            this.btnArc.Location = new System.Drawing.Point(0, 117);
            this.btnArc.Margin = new System.Windows.Forms.Padding(0);
            this.btnArc.Name = "btnArc";
            this.btnArc.Shape = null;
            this.btnArc.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Base;
            this.btnArc.ShapeKey = "Arc";
            this.btnArc.Size = new System.Drawing.Size(23, 23);
            this.btnArc.TabIndex = 5;
            this.btnArc.Text = " ";
            this.btnArc.TextTranslateCode = " ";
            this.btnArc.TextTranslated = true;
            this.btnArc.ToolTipTranslateCode = null;
            this.btnArc.UseVisualStyleBackColor = true;
            this.btnArc.Click += new System.EventHandler(this.button_Click);
            // 
            // btnRectangle
            // 
            this.btnRectangle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRectangle.BackgroundImage")));
            this.btnRectangle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnRectangle.DrawShapeToBackGround = true;
            this.btnRectangle.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnRectangle.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
            this.btnRectangle.LineType = AlbeLor.Global.DBLineType.None;
            this.btnRectangle.Location = new System.Drawing.Point(0, 23);
            this.btnRectangle.Margin = new System.Windows.Forms.Padding(0);
            this.btnRectangle.Name = "btnRectangle";
            this.btnRectangle.Shape = null;
            this.btnRectangle.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Base;
            this.btnRectangle.ShapeKey = "Rectangle";
            this.btnRectangle.Size = new System.Drawing.Size(23, 23);
            this.btnRectangle.TabIndex = 2;
            this.btnRectangle.Text = " ";
            this.btnRectangle.TextTranslateCode = " ";
            this.btnRectangle.TextTranslated = true;
            this.btnRectangle.ToolTipTranslateCode = null;
            this.btnRectangle.UseVisualStyleBackColor = true;
            this.btnRectangle.Click += new System.EventHandler(this.button_Click);
            // 
            // btnEllipse
            // 
            this.btnEllipse.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.Ellipse;
            this.btnEllipse.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnEllipse.DrawShapeToBackGround = true;
            this.btnEllipse.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnEllipse.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
            this.btnEllipse.LineType = AlbeLor.Global.DBLineType.None;
            this.btnEllipse.Location = new System.Drawing.Point(0, 48);
            this.btnEllipse.Margin = new System.Windows.Forms.Padding(0);
            this.btnEllipse.Name = "btnEllipse";
            this.btnEllipse.Shape = null;
            this.btnEllipse.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Base;
            this.btnEllipse.ShapeKey = "Ellipse";
            this.btnEllipse.Size = new System.Drawing.Size(23, 23);
            this.btnEllipse.TabIndex = 9;
            this.btnEllipse.Text = " ";
            this.btnEllipse.TextTranslateCode = " ";
            this.btnEllipse.TextTranslated = true;
            this.btnEllipse.ToolTipTranslateCode = null;
            this.btnEllipse.UseVisualStyleBackColor = true;
            this.btnEllipse.Click += new System.EventHandler(this.button_Click);
            // 
            // btnPolygon
            // 
            this.btnPolygon.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPolygon.BackgroundImage")));
            this.btnPolygon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnPolygon.DrawShapeToBackGround = true;
            this.btnPolygon.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPolygon.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
            this.btnPolygon.LineType = AlbeLor.Global.DBLineType.None;
            this.btnPolygon.Location = new System.Drawing.Point(0, 94);
            this.btnPolygon.Margin = new System.Windows.Forms.Padding(0);
            this.btnPolygon.Name = "btnPolygon";
            this.btnPolygon.Shape = null;
            this.btnPolygon.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Base;
            this.btnPolygon.ShapeKey = "Polygon";
            this.btnPolygon.Size = new System.Drawing.Size(23, 23);
            this.btnPolygon.TabIndex = 4;
            this.btnPolygon.Text = " ";
            this.btnPolygon.TextTranslateCode = " ";
            this.btnPolygon.TextTranslated = true;
            this.btnPolygon.ToolTipTranslateCode = null;
            this.btnPolygon.UseVisualStyleBackColor = true;
            this.btnPolygon.Click += new System.EventHandler(this.button_Click);
            // 
            // btnFerguson
            // 
            this.btnFerguson.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnFerguson.BackgroundImage")));
            this.btnFerguson.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnFerguson.DrawShapeToBackGround = true;
            this.btnFerguson.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnFerguson.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
            this.btnFerguson.LineType = AlbeLor.Global.DBLineType.None;
            this.btnFerguson.Location = new System.Drawing.Point(0, 140);
            this.btnFerguson.Margin = new System.Windows.Forms.Padding(0);
            this.btnFerguson.Name = "btnFerguson";
            this.btnFerguson.Shape = null;
            this.btnFerguson.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Base;
            this.btnFerguson.ShapeKey = "Ferguson";
            this.btnFerguson.Size = new System.Drawing.Size(23, 23);
            this.btnFerguson.TabIndex = 6;
            this.btnFerguson.Text = " ";
            this.btnFerguson.TextTranslateCode = " ";
            this.btnFerguson.TextTranslated = true;
            this.btnFerguson.ToolTipTranslateCode = null;
            this.btnFerguson.UseVisualStyleBackColor = true;
            this.btnFerguson.Click += new System.EventHandler(this.btnCurve_Click);
            // 
            // btnBezier
            // 
            this.btnBezier.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.BezierExp;
            this.btnBezier.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnBezier.DrawShapeToBackGround = true;
            this.btnBezier.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnBezier.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
            this.btnBezier.LineType = AlbeLor.Global.DBLineType.None;
            this.btnBezier.Location = new System.Drawing.Point(0, 163);
            this.btnBezier.Margin = new System.Windows.Forms.Padding(0);
            this.btnBezier.Name = "btnBezier";
            this.btnBezier.Shape = null;
            this.btnBezier.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Base;
            this.btnBezier.ShapeKey = "Bezier";
            this.btnBezier.Size = new System.Drawing.Size(23, 23);
            this.btnBezier.TabIndex = 7;
            this.btnBezier.Text = " ";
            this.btnBezier.TextTranslateCode = " ";
            this.btnBezier.TextTranslated = true;
            this.btnBezier.ToolTipTranslateCode = null;
            this.btnBezier.UseVisualStyleBackColor = true;
            this.btnBezier.Click += new System.EventHandler(this.btnCurve_Click);
            // 
            // btnText
            // 
            this.btnText.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnText.DrawShapeToBackGround = true;
            this.btnText.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnText.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
            this.btnText.LineType = AlbeLor.Global.DBLineType.None;
            this.btnText.Location = new System.Drawing.Point(0, 186);
            this.btnText.Margin = new System.Windows.Forms.Padding(0);
            this.btnText.Name = "btnText";
            this.btnText.Shape = null;
            this.btnText.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Base;
            this.btnText.ShapeKey = "BaseText";
            this.btnText.Size = new System.Drawing.Size(23, 23);
            this.btnText.TabIndex = 8;
            this.btnText.Text = " ";
            this.btnText.TextTranslateCode = " ";
            this.btnText.TextTranslated = true;
            this.btnText.ToolTipTranslateCode = null;
            this.btnText.UseVisualStyleBackColor = true;
            this.btnText.Visible = false;
            this.btnText.Click += new System.EventHandler(this.button_Click);
            // 
            // btnLines
            // 
            this.btnLines.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.Lines;
            this.btnLines.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnLines.DrawShapeToBackGround = true;
            this.btnLines.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnLines.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
            this.btnLines.LineType = AlbeLor.Global.DBLineType.None;
            this.btnLines.Location = new System.Drawing.Point(0, 23);
            this.btnLines.Margin = new System.Windows.Forms.Padding(0);
            this.btnLines.Name = "btnLines";
            this.btnLines.Shape = null;
            this.btnLines.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Base;
            this.btnLines.ShapeKey = "StrightLines";
            this.btnLines.Size = new System.Drawing.Size(23, 23);
            this.btnLines.TabIndex = 1;
            this.btnLines.Text = " ";
            this.btnLines.TextTranslateCode = " ";
            this.btnLines.TextTranslated = true;
            this.btnLines.ToolTipTranslateCode = null;
            this.btnLines.UseVisualStyleBackColor = true;
            // 
            // DBBaseShapeScrollerControl
            // 
            this.Controls.Add(this.btnLine);
            this.Controls.Add(this.btnCircle);
            this.Controls.Add(this.btnArc);
            this.Controls.Add(this.btnRectangle);
            this.Controls.Add(this.btnEllipse);
            this.Controls.Add(this.btnPolygon);
            this.Controls.Add(this.btnFerguson);
            this.Controls.Add(this.btnBezier);
            this.Controls.Add(this.btnText);
            this.Name = "DBBaseShapeScrollerControl";
            this.Size = new System.Drawing.Size(143, 238);
            this.cLineTypes.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private AlbeLor.Controls.DBVectorImageButton btnLine;
        private AlbeLor.Controls.DBVectorImageButton btnRectangle;
        private AlbeLor.Controls.DBVectorImageButton btnCircle;
        private AlbeLor.Controls.DBVectorImageButton btnPolygon;
        private AlbeLor.Controls.DBVectorImageButton btnArc;
        private AlbeLor.Controls.DBVectorImageButton btnText;
        private AlbeLor.Controls.DBVectorImageButton btnFerguson;
        private System.Windows.Forms.ContextMenuStrip cLineTypes;
        private AlbeLor.Controls.DBToolStripMenuItem tsmiSolid;
        private AlbeLor.Controls.DBToolStripMenuItem tsmiTwiddle;
        private AlbeLor.Controls.DBToolStripMenuItem tsmiSemiCircle;
        private AlbeLor.Controls.DBToolStripMenuItem tsmiCrosswise;
        private AlbeLor.Controls.DBToolStripMenuItem tsmiCrosswiseSolid;
        private AlbeLor.Controls.DBToolStripMenuItem tsmiDash;
        private AlbeLor.Controls.DBToolStripMenuItem tsmiDoubleSolid;
        private AlbeLor.Controls.DBToolStripMenuItem tsmiSolidDash;
        private AlbeLor.Controls.DBToolStripMenuItem tsmiSolidDot;
        private AlbeLor.Controls.DBToolStripMenuItem tsmiZigZag;
        private AlbeLor.Controls.DBVectorImageButton btnBezier;
        private AlbeLor.Controls.DBVectorImageButton btnLines;
        private AlbeLor.Controls.DBVectorImageButton btnEllipse;
    }
}
