using System;

namespace AlbeLor.Controls
{
    partial class DBLinesShapePicker
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        
        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.tlpContent = new System.Windows.Forms.TableLayoutPanel();
            this.cLinesEndPanel = new System.Windows.Forms.Panel();
            this.cLineEndArcButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cLineEndDbCrossButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cLineEndCrossButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cEndTypeArrowButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cEndTypeNoneButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cShapesPanel2 = new System.Windows.Forms.Panel();
            this.cLineTwiddleSolidButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cLineZigZagSolidButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cLineZigZagButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cLineSolidDotButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cLineSolidDashButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cLineDoubleSolidButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cLineDashButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cLineCrosswiseSolidButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cLineCrosswiseButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cLineSemiCircleButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cLineTwiddleButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cLineSolidButton = new AlbeLor.Controls.DBVectorImageButton();
            this.btnCircle = new AlbeLor.Controls.DBVectorImageButton();
            this.btnRectangle = new AlbeLor.Controls.DBVectorImageButton();
            this.btnEllipse = new AlbeLor.Controls.DBVectorImageButton();
            this.btnPolygon = new AlbeLor.Controls.DBVectorImageButton();
            this.cLineColorsPanel = new System.Windows.Forms.Panel();
            this.cLineColor1Button = new AlbeLor.Controls.DBButton();
            this.cLineColor2Button = new AlbeLor.Controls.DBButton();
            this.cLineColor3Button = new AlbeLor.Controls.DBButton();
            this.cLineColor4Button = new AlbeLor.Controls.DBButton();
            this.cLineColor5Button = new AlbeLor.Controls.DBButton();
            this.cLineColor6Button = new AlbeLor.Controls.DBButton();
            this.cLineColor7Button = new AlbeLor.Controls.DBButton();
            this.cLineColor8Button = new AlbeLor.Controls.DBButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cLineEndBothSideArrowButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cLineSolidDashZigButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cLineEndStopWithJumpButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cLineOverlapedDashButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cLineStrikeoutDoubleSolidButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cLineDashDotButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cLineStrikeoutDashButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cLineCrosswiseSolidHalfButton = new AlbeLor.Controls.DBVectorImageButton();
            this.tlpContent.SuspendLayout();
            this.cLinesEndPanel.SuspendLayout();
            this.cShapesPanel2.SuspendLayout();
            this.cLineColorsPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpContent
            // 
            this.tlpContent.ColumnCount = 2;
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.Controls.Add(this.cLinesEndPanel, 1, 1);
            this.tlpContent.Controls.Add(this.cShapesPanel2, 1, 0);
            this.tlpContent.Controls.Add(this.cLineColorsPanel, 0, 0);
            this.tlpContent.Controls.Add(this.panel1, 1, 2);
            this.tlpContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpContent.Location = new System.Drawing.Point(0, 0);
            this.tlpContent.Margin = new System.Windows.Forms.Padding(0);
            this.tlpContent.Name = "tlpContent";
            this.tlpContent.RowCount = 3;
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.Size = new System.Drawing.Size(964, 209);
            this.tlpContent.TabIndex = 0;
            // 
            // cLinesEndPanel
            // 
            this.cLinesEndPanel.Controls.Add(this.cLineEndArcButton);
            this.cLinesEndPanel.Controls.Add(this.cLineEndDbCrossButton);
            this.cLinesEndPanel.Controls.Add(this.cLineEndCrossButton);
            this.cLinesEndPanel.Controls.Add(this.cEndTypeArrowButton);
            this.cLinesEndPanel.Controls.Add(this.cEndTypeNoneButton);
            this.cLinesEndPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cLinesEndPanel.Location = new System.Drawing.Point(29, 28);
            this.cLinesEndPanel.Margin = new System.Windows.Forms.Padding(0);
            this.cLinesEndPanel.Name = "cLinesEndPanel";
            this.cLinesEndPanel.Size = new System.Drawing.Size(935, 28);
            this.cLinesEndPanel.TabIndex = 7;
            // 
            // cLineEndArcButton
            // 
            this.cLineEndArcButton.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.LineEndArc;
            this.cLineEndArcButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cLineEndArcButton.DrawShapeToBackGround = false;
            this.cLineEndArcButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cLineEndArcButton.IsVectorShapeResetNeeded = false;
            this.cLineEndArcButton.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.Arc;
            this.cLineEndArcButton.Location = new System.Drawing.Point(92, 0);
            this.cLineEndArcButton.Margin = new System.Windows.Forms.Padding(0);
            this.cLineEndArcButton.Name = "cLineEndArcButton";
            this.cLineEndArcButton.PenColor = System.Drawing.Color.Black;
            this.cLineEndArcButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Dimension;
            this.cLineEndArcButton.Size = new System.Drawing.Size(31, 28);
            this.cLineEndArcButton.TabIndex = 8;
            this.cLineEndArcButton.Text = " ";
            this.cLineEndArcButton.TextTranslateCode = " ";
            this.cLineEndArcButton.ToolTipTranslateCode = "EndTypeArc";
            this.cLineEndArcButton.UseVisualStyleBackColor = true;
            this.cLineEndArcButton.Click += new System.EventHandler(this.LinesEndButton_Click);
            // 
            // cLineEndDbCrossButton
            // 
            this.cLineEndDbCrossButton.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.LineEndDbCross;
            this.cLineEndDbCrossButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cLineEndDbCrossButton.DrawShapeToBackGround = false;
            this.cLineEndDbCrossButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cLineEndDbCrossButton.IsVectorShapeResetNeeded = false;
            this.cLineEndDbCrossButton.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.DbCross;
            this.cLineEndDbCrossButton.Location = new System.Drawing.Point(61, 0);
            this.cLineEndDbCrossButton.Margin = new System.Windows.Forms.Padding(0);
            this.cLineEndDbCrossButton.Name = "cLineEndDbCrossButton";
            this.cLineEndDbCrossButton.PenColor = System.Drawing.Color.Black;
            this.cLineEndDbCrossButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Dimension;
            this.cLineEndDbCrossButton.Size = new System.Drawing.Size(31, 28);
            this.cLineEndDbCrossButton.TabIndex = 7;
            this.cLineEndDbCrossButton.Text = " ";
            this.cLineEndDbCrossButton.TextTranslateCode = " ";
            this.cLineEndDbCrossButton.ToolTipTranslateCode = "EndTypeDbCross";
            this.cLineEndDbCrossButton.UseVisualStyleBackColor = true;
            this.cLineEndDbCrossButton.Click += new System.EventHandler(this.LinesEndButton_Click);
            // 
            // cLineEndCrossButton
            // 
            this.cLineEndCrossButton.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.LineEndCross;
            this.cLineEndCrossButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cLineEndCrossButton.DrawShapeToBackGround = false;
            this.cLineEndCrossButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cLineEndCrossButton.IsVectorShapeResetNeeded = false;
            this.cLineEndCrossButton.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.Cross;
            this.cLineEndCrossButton.Location = new System.Drawing.Point(31, 0);
            this.cLineEndCrossButton.Margin = new System.Windows.Forms.Padding(0);
            this.cLineEndCrossButton.Name = "cLineEndCrossButton";
            this.cLineEndCrossButton.PenColor = System.Drawing.Color.Black;
            this.cLineEndCrossButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Dimension;
            this.cLineEndCrossButton.Size = new System.Drawing.Size(31, 28);
            this.cLineEndCrossButton.TabIndex = 6;
            this.cLineEndCrossButton.Text = " ";
            this.cLineEndCrossButton.TextTranslateCode = " ";
            this.cLineEndCrossButton.ToolTipTranslateCode = "EndTypeCross";
            this.cLineEndCrossButton.UseVisualStyleBackColor = true;
            this.cLineEndCrossButton.Click += new System.EventHandler(this.LinesEndButton_Click);
            // 
            // cEndTypeArrowButton
            // 
            this.cEndTypeArrowButton.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.LineEndArrow;
            this.cEndTypeArrowButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cEndTypeArrowButton.DrawShapeToBackGround = false;
            this.cEndTypeArrowButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cEndTypeArrowButton.IsVectorShapeResetNeeded = false;
            this.cEndTypeArrowButton.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.Arrow;
            this.cEndTypeArrowButton.Location = new System.Drawing.Point(0, 0);
            this.cEndTypeArrowButton.Margin = new System.Windows.Forms.Padding(0);
            this.cEndTypeArrowButton.Name = "cEndTypeArrowButton";
            this.cEndTypeArrowButton.PenColor = System.Drawing.Color.Black;
            this.cEndTypeArrowButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Dimension;
            this.cEndTypeArrowButton.Size = new System.Drawing.Size(31, 28);
            this.cEndTypeArrowButton.TabIndex = 5;
            this.cEndTypeArrowButton.Text = " ";
            this.cEndTypeArrowButton.TextTranslateCode = " ";
            this.cEndTypeArrowButton.ToolTipTranslateCode = "EndTypeArrow";
            this.cEndTypeArrowButton.UseVisualStyleBackColor = true;
            this.cEndTypeArrowButton.Click += new System.EventHandler(this.LinesEndButton_Click);
            // 
            // cEndTypeNoneButton
            // 
            this.cEndTypeNoneButton.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.LineEndNone;
            this.cEndTypeNoneButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cEndTypeNoneButton.DrawShapeToBackGround = false;
            this.cEndTypeNoneButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cEndTypeNoneButton.IsVectorShapeResetNeeded = false;
            this.cEndTypeNoneButton.Location = new System.Drawing.Point(123, 0);
            this.cEndTypeNoneButton.Margin = new System.Windows.Forms.Padding(0);
            this.cEndTypeNoneButton.Name = "cEndTypeNoneButton";
            this.cEndTypeNoneButton.PenColor = System.Drawing.Color.Black;
            this.cEndTypeNoneButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Dimension;
            this.cEndTypeNoneButton.Size = new System.Drawing.Size(31, 28);
            this.cEndTypeNoneButton.TabIndex = 9;
            this.cEndTypeNoneButton.Text = " ";
            this.cEndTypeNoneButton.TextTranslateCode = " ";
            this.cEndTypeNoneButton.ToolTipTranslateCode = "EndTypeNone";
            this.cEndTypeNoneButton.UseVisualStyleBackColor = true;
            this.cEndTypeNoneButton.Click += new System.EventHandler(this.LinesEndButton_Click);
            // 
            // cShapesPanel2
            // 
            this.cShapesPanel2.Controls.Add(this.cLineTwiddleSolidButton);
            this.cShapesPanel2.Controls.Add(this.cLineZigZagSolidButton);
            this.cShapesPanel2.Controls.Add(this.cLineZigZagButton);
            this.cShapesPanel2.Controls.Add(this.cLineSolidDotButton);
            this.cShapesPanel2.Controls.Add(this.cLineSolidDashButton);
            this.cShapesPanel2.Controls.Add(this.cLineDoubleSolidButton);
            this.cShapesPanel2.Controls.Add(this.cLineDashButton);
            this.cShapesPanel2.Controls.Add(this.cLineCrosswiseSolidButton);
            this.cShapesPanel2.Controls.Add(this.cLineCrosswiseButton);
            this.cShapesPanel2.Controls.Add(this.cLineSemiCircleButton);
            this.cShapesPanel2.Controls.Add(this.cLineTwiddleButton);
            this.cShapesPanel2.Controls.Add(this.cLineSolidButton);
            this.cShapesPanel2.Controls.Add(this.btnCircle);
            this.cShapesPanel2.Controls.Add(this.btnRectangle);
            this.cShapesPanel2.Controls.Add(this.btnEllipse);
            this.cShapesPanel2.Controls.Add(this.btnPolygon);
            this.cShapesPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cShapesPanel2.Location = new System.Drawing.Point(29, 0);
            this.cShapesPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.cShapesPanel2.Name = "cShapesPanel2";
            this.cShapesPanel2.Size = new System.Drawing.Size(935, 28);
            this.cShapesPanel2.TabIndex = 6;
            // 
            // cLineTwiddleSolidButton
            // 
            this.cLineTwiddleSolidButton.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.LineTwiddleSolid;
            this.cLineTwiddleSolidButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cLineTwiddleSolidButton.DrawShapeToBackGround = false;
            this.cLineTwiddleSolidButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cLineTwiddleSolidButton.IsVectorShapeResetNeeded = false;
            this.cLineTwiddleSolidButton.LineType = AlbeLor.Global.DBLineType.TwiddleSolid;
            this.cLineTwiddleSolidButton.Location = new System.Drawing.Point(335, 0);
            this.cLineTwiddleSolidButton.Margin = new System.Windows.Forms.Padding(0);
            this.cLineTwiddleSolidButton.Name = "cLineTwiddleSolidButton";
            this.cLineTwiddleSolidButton.PenColor = System.Drawing.Color.Black;
            this.cLineTwiddleSolidButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Curves;
            this.cLineTwiddleSolidButton.ShapeKey = "Ferguson";
            this.cLineTwiddleSolidButton.Size = new System.Drawing.Size(31, 28);
            this.cLineTwiddleSolidButton.TabIndex = 24;
            this.cLineTwiddleSolidButton.Text = " ";
            this.cLineTwiddleSolidButton.TextTranslateCode = " ";
            this.cLineTwiddleSolidButton.ToolTipTranslateCode = "CurveTwiddleSolid";
            this.cLineTwiddleSolidButton.UseVisualStyleBackColor = true;
            this.cLineTwiddleSolidButton.Click += new System.EventHandler(this.LineButton_Click);
            // 
            // cLineZigZagSolidButton
            // 
            this.cLineZigZagSolidButton.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.LineZigZagSolid;
            this.cLineZigZagSolidButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cLineZigZagSolidButton.DrawShapeToBackGround = false;
            this.cLineZigZagSolidButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cLineZigZagSolidButton.IsVectorShapeResetNeeded = false;
            this.cLineZigZagSolidButton.LineType = AlbeLor.Global.DBLineType.ZigZagSolid;
            this.cLineZigZagSolidButton.Location = new System.Drawing.Point(304, 0);
            this.cLineZigZagSolidButton.Margin = new System.Windows.Forms.Padding(0);
            this.cLineZigZagSolidButton.Name = "cLineZigZagSolidButton";
            this.cLineZigZagSolidButton.PenColor = System.Drawing.Color.Black;
            this.cLineZigZagSolidButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Curves;
            this.cLineZigZagSolidButton.ShapeKey = "Ferguson";
            this.cLineZigZagSolidButton.Size = new System.Drawing.Size(31, 28);
            this.cLineZigZagSolidButton.TabIndex = 24;
            this.cLineZigZagSolidButton.Text = " ";
            this.cLineZigZagSolidButton.TextTranslateCode = " ";
            this.cLineZigZagSolidButton.ToolTipTranslateCode = "CurveZigZagSolid";
            this.cLineZigZagSolidButton.UseVisualStyleBackColor = true;
            this.cLineZigZagSolidButton.Click += new System.EventHandler(this.LineButton_Click);
            // 
            // cLineZigZagButton
            // 
            this.cLineZigZagButton.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.LineZigZag;
            this.cLineZigZagButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cLineZigZagButton.DrawShapeToBackGround = false;
            this.cLineZigZagButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cLineZigZagButton.IsVectorShapeResetNeeded = false;
            this.cLineZigZagButton.LineType = AlbeLor.Global.DBLineType.ZigZag;
            this.cLineZigZagButton.Location = new System.Drawing.Point(276, 0);
            this.cLineZigZagButton.Margin = new System.Windows.Forms.Padding(0);
            this.cLineZigZagButton.Name = "cLineZigZagButton";
            this.cLineZigZagButton.PenColor = System.Drawing.Color.Black;
            this.cLineZigZagButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Curves;
            this.cLineZigZagButton.ShapeKey = "Ferguson";
            this.cLineZigZagButton.Size = new System.Drawing.Size(31, 28);
            this.cLineZigZagButton.TabIndex = 23;
            this.cLineZigZagButton.Text = " ";
            this.cLineZigZagButton.TextTranslateCode = " ";
            this.cLineZigZagButton.ToolTipTranslateCode = "CurveZigZag";
            this.cLineZigZagButton.UseVisualStyleBackColor = true;
            this.cLineZigZagButton.Click += new System.EventHandler(this.LineButton_Click);
            // 
            // cLineSolidDotButton
            // 
            this.cLineSolidDotButton.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.LineSolidDot;
            this.cLineSolidDotButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cLineSolidDotButton.DrawShapeToBackGround = false;
            this.cLineSolidDotButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cLineSolidDotButton.IsVectorShapeResetNeeded = false;
            this.cLineSolidDotButton.LineType = AlbeLor.Global.DBLineType.SolidDot;
            this.cLineSolidDotButton.Location = new System.Drawing.Point(245, 0);
            this.cLineSolidDotButton.Margin = new System.Windows.Forms.Padding(0);
            this.cLineSolidDotButton.Name = "cLineSolidDotButton";
            this.cLineSolidDotButton.PenColor = System.Drawing.Color.Black;
            this.cLineSolidDotButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Curves;
            this.cLineSolidDotButton.ShapeKey = "Ferguson";
            this.cLineSolidDotButton.Size = new System.Drawing.Size(31, 28);
            this.cLineSolidDotButton.TabIndex = 22;
            this.cLineSolidDotButton.Text = " ";
            this.cLineSolidDotButton.TextTranslateCode = " ";
            this.cLineSolidDotButton.ToolTipTranslateCode = "CurveSolidDot";
            this.cLineSolidDotButton.UseVisualStyleBackColor = true;
            this.cLineSolidDotButton.Click += new System.EventHandler(this.LineButton_Click);
            // 
            // cLineSolidDashButton
            // 
            this.cLineSolidDashButton.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.LineSolidDash;
            this.cLineSolidDashButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cLineSolidDashButton.DrawShapeToBackGround = false;
            this.cLineSolidDashButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cLineSolidDashButton.IsVectorShapeResetNeeded = false;
            this.cLineSolidDashButton.LineType = AlbeLor.Global.DBLineType.SolidDash;
            this.cLineSolidDashButton.Location = new System.Drawing.Point(215, 0);
            this.cLineSolidDashButton.Margin = new System.Windows.Forms.Padding(0);
            this.cLineSolidDashButton.Name = "cLineSolidDashButton";
            this.cLineSolidDashButton.PenColor = System.Drawing.Color.Black;
            this.cLineSolidDashButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Curves;
            this.cLineSolidDashButton.ShapeKey = "Ferguson";
            this.cLineSolidDashButton.Size = new System.Drawing.Size(31, 28);
            this.cLineSolidDashButton.TabIndex = 21;
            this.cLineSolidDashButton.Text = " ";
            this.cLineSolidDashButton.TextTranslateCode = " ";
            this.cLineSolidDashButton.ToolTipTranslateCode = "CurveSolidDash";
            this.cLineSolidDashButton.UseVisualStyleBackColor = true;
            this.cLineSolidDashButton.Click += new System.EventHandler(this.LineButton_Click);
            // 
            // cLineDoubleSolidButton
            // 
            this.cLineDoubleSolidButton.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.LineDoubleSolid;
            this.cLineDoubleSolidButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cLineDoubleSolidButton.DrawShapeToBackGround = false;
            this.cLineDoubleSolidButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cLineDoubleSolidButton.IsVectorShapeResetNeeded = false;
            this.cLineDoubleSolidButton.LineType = AlbeLor.Global.DBLineType.DoubleSolid;
            this.cLineDoubleSolidButton.Location = new System.Drawing.Point(184, 0);
            this.cLineDoubleSolidButton.Margin = new System.Windows.Forms.Padding(0);
            this.cLineDoubleSolidButton.Name = "cLineDoubleSolidButton";
            this.cLineDoubleSolidButton.PenColor = System.Drawing.Color.Black;
            this.cLineDoubleSolidButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Curves;
            this.cLineDoubleSolidButton.ShapeKey = "Ferguson";
            this.cLineDoubleSolidButton.Size = new System.Drawing.Size(31, 28);
            this.cLineDoubleSolidButton.TabIndex = 20;
            this.cLineDoubleSolidButton.Text = " ";
            this.cLineDoubleSolidButton.TextTranslateCode = " ";
            this.cLineDoubleSolidButton.ToolTipTranslateCode = "CurveDoubleSolid";
            this.cLineDoubleSolidButton.UseVisualStyleBackColor = true;
            this.cLineDoubleSolidButton.Click += new System.EventHandler(this.LineButton_Click);
            // 
            // cLineDashButton
            // 
            this.cLineDashButton.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.LineDash;
            this.cLineDashButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cLineDashButton.DrawShapeToBackGround = false;
            this.cLineDashButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cLineDashButton.IsVectorShapeResetNeeded = false;
            this.cLineDashButton.LineType = AlbeLor.Global.DBLineType.Dash;
            this.cLineDashButton.Location = new System.Drawing.Point(153, 0);
            this.cLineDashButton.Margin = new System.Windows.Forms.Padding(0);
            this.cLineDashButton.Name = "cLineDashButton";
            this.cLineDashButton.PenColor = System.Drawing.Color.Black;
            this.cLineDashButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Curves;
            this.cLineDashButton.ShapeKey = "Ferguson";
            this.cLineDashButton.Size = new System.Drawing.Size(31, 28);
            this.cLineDashButton.TabIndex = 19;
            this.cLineDashButton.Text = " ";
            this.cLineDashButton.TextTranslateCode = " ";
            this.cLineDashButton.ToolTipTranslateCode = "CurveDash";
            this.cLineDashButton.UseVisualStyleBackColor = true;
            this.cLineDashButton.Click += new System.EventHandler(this.LineButton_Click);
            // 
            // cLineCrosswiseSolidButton
            // 
            this.cLineCrosswiseSolidButton.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.LineCrosswiseSolid;
            this.cLineCrosswiseSolidButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cLineCrosswiseSolidButton.DrawShapeToBackGround = false;
            this.cLineCrosswiseSolidButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cLineCrosswiseSolidButton.IsVectorShapeResetNeeded = false;
            this.cLineCrosswiseSolidButton.LineType = AlbeLor.Global.DBLineType.CrosswiseSolid;
            this.cLineCrosswiseSolidButton.Location = new System.Drawing.Point(123, 0);
            this.cLineCrosswiseSolidButton.Margin = new System.Windows.Forms.Padding(0);
            this.cLineCrosswiseSolidButton.Name = "cLineCrosswiseSolidButton";
            this.cLineCrosswiseSolidButton.PenColor = System.Drawing.Color.Black;
            this.cLineCrosswiseSolidButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Curves;
            this.cLineCrosswiseSolidButton.ShapeKey = "Ferguson";
            this.cLineCrosswiseSolidButton.Size = new System.Drawing.Size(31, 28);
            this.cLineCrosswiseSolidButton.TabIndex = 18;
            this.cLineCrosswiseSolidButton.Text = " ";
            this.cLineCrosswiseSolidButton.TextTranslateCode = " ";
            this.cLineCrosswiseSolidButton.ToolTipTranslateCode = "CurveCrosswiseSolid";
            this.cLineCrosswiseSolidButton.UseVisualStyleBackColor = true;
            this.cLineCrosswiseSolidButton.Click += new System.EventHandler(this.LineButton_Click);
            // 
            // cLineCrosswiseButton
            // 
            this.cLineCrosswiseButton.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.LineCrosswise;
            this.cLineCrosswiseButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cLineCrosswiseButton.DrawShapeToBackGround = false;
            this.cLineCrosswiseButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cLineCrosswiseButton.IsVectorShapeResetNeeded = false;
            this.cLineCrosswiseButton.LineType = AlbeLor.Global.DBLineType.Crosswise;
            this.cLineCrosswiseButton.Location = new System.Drawing.Point(92, 0);
            this.cLineCrosswiseButton.Margin = new System.Windows.Forms.Padding(0);
            this.cLineCrosswiseButton.Name = "cLineCrosswiseButton";
            this.cLineCrosswiseButton.PenColor = System.Drawing.Color.Black;
            this.cLineCrosswiseButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Curves;
            this.cLineCrosswiseButton.ShapeKey = "Ferguson";
            this.cLineCrosswiseButton.Size = new System.Drawing.Size(31, 28);
            this.cLineCrosswiseButton.TabIndex = 17;
            this.cLineCrosswiseButton.Text = " ";
            this.cLineCrosswiseButton.TextTranslateCode = " ";
            this.cLineCrosswiseButton.ToolTipTranslateCode = "CurveCrosswise";
            this.cLineCrosswiseButton.UseVisualStyleBackColor = true;
            this.cLineCrosswiseButton.Click += new System.EventHandler(this.LineButton_Click);
            // 
            // cLineSemiCircleButton
            // 
            this.cLineSemiCircleButton.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.LineSemiCircle;
            this.cLineSemiCircleButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cLineSemiCircleButton.DrawShapeToBackGround = false;
            this.cLineSemiCircleButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cLineSemiCircleButton.IsVectorShapeResetNeeded = false;
            this.cLineSemiCircleButton.LineType = AlbeLor.Global.DBLineType.SemiCircle;
            this.cLineSemiCircleButton.Location = new System.Drawing.Point(61, 0);
            this.cLineSemiCircleButton.Margin = new System.Windows.Forms.Padding(0);
            this.cLineSemiCircleButton.Name = "cLineSemiCircleButton";
            this.cLineSemiCircleButton.PenColor = System.Drawing.Color.Black;
            this.cLineSemiCircleButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Curves;
            this.cLineSemiCircleButton.ShapeKey = "Ferguson";
            this.cLineSemiCircleButton.Size = new System.Drawing.Size(31, 28);
            this.cLineSemiCircleButton.TabIndex = 16;
            this.cLineSemiCircleButton.Text = " ";
            this.cLineSemiCircleButton.TextTranslateCode = " ";
            this.cLineSemiCircleButton.ToolTipTranslateCode = "CurveSemiCircle";
            this.cLineSemiCircleButton.UseVisualStyleBackColor = true;
            this.cLineSemiCircleButton.Click += new System.EventHandler(this.LineButton_Click);
            // 
            // cLineTwiddleButton
            // 
            this.cLineTwiddleButton.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.LineTwiddle;
            this.cLineTwiddleButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cLineTwiddleButton.DrawShapeToBackGround = false;
            this.cLineTwiddleButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cLineTwiddleButton.IsVectorShapeResetNeeded = false;
            this.cLineTwiddleButton.LineType = AlbeLor.Global.DBLineType.Twiddle;
            this.cLineTwiddleButton.Location = new System.Drawing.Point(31, 0);
            this.cLineTwiddleButton.Margin = new System.Windows.Forms.Padding(0);
            this.cLineTwiddleButton.Name = "cLineTwiddleButton";
            this.cLineTwiddleButton.PenColor = System.Drawing.Color.Black;
            this.cLineTwiddleButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Curves;
            this.cLineTwiddleButton.ShapeKey = "Ferguson";
            this.cLineTwiddleButton.Size = new System.Drawing.Size(31, 28);
            this.cLineTwiddleButton.TabIndex = 15;
            this.cLineTwiddleButton.Text = " ";
            this.cLineTwiddleButton.TextTranslateCode = " ";
            this.cLineTwiddleButton.ToolTipTranslateCode = "CurveTwiddle";
            this.cLineTwiddleButton.UseVisualStyleBackColor = true;
            this.cLineTwiddleButton.Click += new System.EventHandler(this.LineButton_Click);
            // 
            // cLineSolidButton
            // 
            this.cLineSolidButton.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.LineSolid;
            this.cLineSolidButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cLineSolidButton.DrawShapeToBackGround = false;
            this.cLineSolidButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cLineSolidButton.IsVectorShapeResetNeeded = false;
            this.cLineSolidButton.LineType = AlbeLor.Global.DBLineType.Solid;
            this.cLineSolidButton.Location = new System.Drawing.Point(0, 0);
            this.cLineSolidButton.Margin = new System.Windows.Forms.Padding(0);
            this.cLineSolidButton.Name = "cLineSolidButton";
            this.cLineSolidButton.PenColor = System.Drawing.Color.Black;
            this.cLineSolidButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Curves;
            this.cLineSolidButton.ShapeKey = "Ferguson";
            this.cLineSolidButton.Size = new System.Drawing.Size(31, 28);
            this.cLineSolidButton.TabIndex = 14;
            this.cLineSolidButton.Text = " ";
            this.cLineSolidButton.TextTranslateCode = " ";
            this.cLineSolidButton.ToolTipTranslateCode = "CurveSolid";
            this.cLineSolidButton.UseVisualStyleBackColor = true;
            this.cLineSolidButton.Click += new System.EventHandler(this.LineButton_Click);
            // 
            // btnCircle
            // 
            this.btnCircle.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.Circle;
            this.btnCircle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnCircle.DrawShapeToBackGround = false;
            this.btnCircle.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCircle.IsVectorShapeResetNeeded = false;
            this.btnCircle.Location = new System.Drawing.Point(365, 0);
            this.btnCircle.Margin = new System.Windows.Forms.Padding(0);
            this.btnCircle.Name = "btnCircle";
            this.btnCircle.PenColor = System.Drawing.Color.Black;
            this.btnCircle.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Curves;
            this.btnCircle.ShapeKey = "Circle";
            this.btnCircle.Size = new System.Drawing.Size(31, 28);
            this.btnCircle.TabIndex = 11;
            this.btnCircle.Text = " ";
            this.btnCircle.TextTranslateCode = " ";
            this.btnCircle.ToolTipTranslateCode = "Circle";
            this.btnCircle.UseVisualStyleBackColor = true;
            this.btnCircle.Click += new System.EventHandler(this.LineButton_Click);
            // 
            // btnRectangle
            // 
            this.btnRectangle.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.Rectangle;
            this.btnRectangle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnRectangle.DrawShapeToBackGround = false;
            this.btnRectangle.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnRectangle.IsVectorShapeResetNeeded = false;
            this.btnRectangle.Location = new System.Drawing.Point(396, 0);
            this.btnRectangle.Margin = new System.Windows.Forms.Padding(0);
            this.btnRectangle.Name = "btnRectangle";
            this.btnRectangle.PenColor = System.Drawing.Color.Black;
            this.btnRectangle.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Curves;
            this.btnRectangle.ShapeKey = "Rectangle";
            this.btnRectangle.Size = new System.Drawing.Size(31, 28);
            this.btnRectangle.TabIndex = 10;
            this.btnRectangle.Text = " ";
            this.btnRectangle.TextTranslateCode = " ";
            this.btnRectangle.ToolTipTranslateCode = "Rectangle";
            this.btnRectangle.UseVisualStyleBackColor = true;
            this.btnRectangle.Click += new System.EventHandler(this.LineButton_Click);
            // 
            // btnEllipse
            // 
            this.btnEllipse.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.Ellipse;
            this.btnEllipse.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnEllipse.DrawShapeToBackGround = false;
            this.btnEllipse.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnEllipse.IsVectorShapeResetNeeded = false;
            this.btnEllipse.Location = new System.Drawing.Point(427, 0);
            this.btnEllipse.Margin = new System.Windows.Forms.Padding(0);
            this.btnEllipse.Name = "btnEllipse";
            this.btnEllipse.PenColor = System.Drawing.Color.Black;
            this.btnEllipse.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Curves;
            this.btnEllipse.ShapeKey = "Ellipse";
            this.btnEllipse.Size = new System.Drawing.Size(31, 28);
            this.btnEllipse.TabIndex = 13;
            this.btnEllipse.Text = " ";
            this.btnEllipse.TextTranslateCode = " ";
            this.btnEllipse.ToolTipTranslateCode = "Ellipse";
            this.btnEllipse.UseVisualStyleBackColor = true;
            this.btnEllipse.Click += new System.EventHandler(this.LineButton_Click);
            // 
            // btnPolygon
            // 
            this.btnPolygon.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.Polygon;
            this.btnPolygon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnPolygon.DrawShapeToBackGround = false;
            this.btnPolygon.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPolygon.IsVectorShapeResetNeeded = false;
            this.btnPolygon.Location = new System.Drawing.Point(457, 0);
            this.btnPolygon.Margin = new System.Windows.Forms.Padding(0);
            this.btnPolygon.Name = "btnPolygon";
            this.btnPolygon.PenColor = System.Drawing.Color.Black;
            this.btnPolygon.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Curves;
            this.btnPolygon.ShapeKey = "Polygon";
            this.btnPolygon.Size = new System.Drawing.Size(31, 28);
            this.btnPolygon.TabIndex = 12;
            this.btnPolygon.Text = " ";
            this.btnPolygon.TextTranslateCode = " ";
            this.btnPolygon.ToolTipTranslateCode = "Polygon";
            this.btnPolygon.UseVisualStyleBackColor = true;
            this.btnPolygon.Click += new System.EventHandler(this.LineButton_Click);
            // 
            // cLineColorsPanel
            // 
            this.cLineColorsPanel.Controls.Add(this.cLineColor1Button);
            this.cLineColorsPanel.Controls.Add(this.cLineColor2Button);
            this.cLineColorsPanel.Controls.Add(this.cLineColor3Button);
            this.cLineColorsPanel.Controls.Add(this.cLineColor4Button);
            this.cLineColorsPanel.Controls.Add(this.cLineColor5Button);
            this.cLineColorsPanel.Controls.Add(this.cLineColor6Button);
            this.cLineColorsPanel.Controls.Add(this.cLineColor7Button);
            this.cLineColorsPanel.Controls.Add(this.cLineColor8Button);
            this.cLineColorsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cLineColorsPanel.Location = new System.Drawing.Point(0, 0);
            this.cLineColorsPanel.Margin = new System.Windows.Forms.Padding(0);
            this.cLineColorsPanel.Name = "cLineColorsPanel";
            this.tlpContent.SetRowSpan(this.cLineColorsPanel, 2);
            this.cLineColorsPanel.Size = new System.Drawing.Size(29, 56);
            this.cLineColorsPanel.TabIndex = 5;
            // 
            // cLineColor1Button
            // 
            this.cLineColor1Button.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cLineColor1Button.Location = new System.Drawing.Point(0, 0);
            this.cLineColor1Button.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.cLineColor1Button.Name = "cLineColor1Button";
            this.cLineColor1Button.Size = new System.Drawing.Size(13, 12);
            this.cLineColor1Button.TabIndex = 1;
            this.cLineColor1Button.Tag = "1";
            this.cLineColor1Button.Text = " ";
            this.cLineColor1Button.TextTranslateCode = " ";
            this.cLineColor1Button.TextTranslated = false;
            this.cLineColor1Button.UseVisualStyleBackColor = true;
            this.cLineColor1Button.Click += new System.EventHandler(this.LineColorButton_Click);
            // 
            // cLineColor2Button
            // 
            this.cLineColor2Button.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cLineColor2Button.Location = new System.Drawing.Point(0, 14);
            this.cLineColor2Button.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.cLineColor2Button.Name = "cLineColor2Button";
            this.cLineColor2Button.Size = new System.Drawing.Size(13, 12);
            this.cLineColor2Button.TabIndex = 2;
            this.cLineColor2Button.Tag = "2";
            this.cLineColor2Button.Text = " ";
            this.cLineColor2Button.TextTranslateCode = " ";
            this.cLineColor2Button.TextTranslated = false;
            this.cLineColor2Button.UseVisualStyleBackColor = true;
            this.cLineColor2Button.Click += new System.EventHandler(this.LineColorButton_Click);
            // 
            // cLineColor3Button
            // 
            this.cLineColor3Button.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cLineColor3Button.Location = new System.Drawing.Point(15, 0);
            this.cLineColor3Button.Margin = new System.Windows.Forms.Padding(0, 1, 1, 0);
            this.cLineColor3Button.Name = "cLineColor3Button";
            this.cLineColor3Button.Size = new System.Drawing.Size(13, 12);
            this.cLineColor3Button.TabIndex = 3;
            this.cLineColor3Button.Tag = "3";
            this.cLineColor3Button.Text = " ";
            this.cLineColor3Button.TextTranslateCode = " ";
            this.cLineColor3Button.TextTranslated = false;
            this.cLineColor3Button.UseVisualStyleBackColor = true;
            this.cLineColor3Button.Click += new System.EventHandler(this.LineColorButton_Click);
            // 
            // cLineColor4Button
            // 
            this.cLineColor4Button.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cLineColor4Button.Location = new System.Drawing.Point(15, 14);
            this.cLineColor4Button.Margin = new System.Windows.Forms.Padding(0, 1, 1, 0);
            this.cLineColor4Button.Name = "cLineColor4Button";
            this.cLineColor4Button.Size = new System.Drawing.Size(13, 12);
            this.cLineColor4Button.TabIndex = 4;
            this.cLineColor4Button.Tag = "4";
            this.cLineColor4Button.Text = " ";
            this.cLineColor4Button.TextTranslateCode = " ";
            this.cLineColor4Button.TextTranslated = false;
            this.cLineColor4Button.UseVisualStyleBackColor = true;
            this.cLineColor4Button.Click += new System.EventHandler(this.LineColorButton_Click);
            // 
            // cLineColor5Button
            // 
            this.cLineColor5Button.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cLineColor5Button.Location = new System.Drawing.Point(0, 30);
            this.cLineColor5Button.Margin = new System.Windows.Forms.Padding(1, 0, 0, 1);
            this.cLineColor5Button.Name = "cLineColor5Button";
            this.cLineColor5Button.Size = new System.Drawing.Size(13, 12);
            this.cLineColor5Button.TabIndex = 5;
            this.cLineColor5Button.Tag = "5";
            this.cLineColor5Button.Text = " ";
            this.cLineColor5Button.TextTranslateCode = " ";
            this.cLineColor5Button.TextTranslated = false;
            this.cLineColor5Button.UseVisualStyleBackColor = true;
            this.cLineColor5Button.Click += new System.EventHandler(this.LineColorButton_Click);
            // 
            // cLineColor6Button
            // 
            this.cLineColor6Button.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cLineColor6Button.Location = new System.Drawing.Point(0, 43);
            this.cLineColor6Button.Margin = new System.Windows.Forms.Padding(1, 0, 0, 1);
            this.cLineColor6Button.Name = "cLineColor6Button";
            this.cLineColor6Button.Size = new System.Drawing.Size(13, 12);
            this.cLineColor6Button.TabIndex = 6;
            this.cLineColor6Button.Tag = "6";
            this.cLineColor6Button.Text = " ";
            this.cLineColor6Button.TextTranslateCode = " ";
            this.cLineColor6Button.TextTranslated = false;
            this.cLineColor6Button.UseVisualStyleBackColor = true;
            this.cLineColor6Button.Click += new System.EventHandler(this.LineColorButton_Click);
            // 
            // cLineColor7Button
            // 
            this.cLineColor7Button.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cLineColor7Button.Location = new System.Drawing.Point(15, 30);
            this.cLineColor7Button.Margin = new System.Windows.Forms.Padding(1, 1, 0, 0);
            this.cLineColor7Button.Name = "cLineColor7Button";
            this.cLineColor7Button.Size = new System.Drawing.Size(13, 12);
            this.cLineColor7Button.TabIndex = 7;
            this.cLineColor7Button.Tag = "7";
            this.cLineColor7Button.Text = " ";
            this.cLineColor7Button.TextTranslateCode = " ";
            this.cLineColor7Button.TextTranslated = false;
            this.cLineColor7Button.UseVisualStyleBackColor = true;
            this.cLineColor7Button.Click += new System.EventHandler(this.LineColorButton_Click);
            // 
            // cLineColor8Button
            // 
            this.cLineColor8Button.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cLineColor8Button.Location = new System.Drawing.Point(15, 43);
            this.cLineColor8Button.Margin = new System.Windows.Forms.Padding(1, 1, 0, 0);
            this.cLineColor8Button.Name = "cLineColor8Button";
            this.cLineColor8Button.Size = new System.Drawing.Size(13, 12);
            this.cLineColor8Button.TabIndex = 8;
            this.cLineColor8Button.Tag = "8";
            this.cLineColor8Button.Text = " ";
            this.cLineColor8Button.TextTranslateCode = " ";
            this.cLineColor8Button.TextTranslated = false;
            this.cLineColor8Button.UseVisualStyleBackColor = true;
            this.cLineColor8Button.Click += new System.EventHandler(this.LineColorButton_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cLineEndBothSideArrowButton);
            this.panel1.Controls.Add(this.cLineSolidDashZigButton);
            this.panel1.Controls.Add(this.cLineEndStopWithJumpButton);
            this.panel1.Controls.Add(this.cLineOverlapedDashButton);
            this.panel1.Controls.Add(this.cLineStrikeoutDoubleSolidButton);
            this.panel1.Controls.Add(this.cLineDashDotButton);
            this.panel1.Controls.Add(this.cLineStrikeoutDashButton);
            this.panel1.Controls.Add(this.cLineCrosswiseSolidHalfButton);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(29, 61);
            this.panel1.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(935, 148);
            this.panel1.TabIndex = 8;
            // 
            // cLineEndBothSideArrowButton
            // 
            this.cLineEndBothSideArrowButton.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.LineEndBothSideArrow;
            this.cLineEndBothSideArrowButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cLineEndBothSideArrowButton.DrawShapeToBackGround = false;
            this.cLineEndBothSideArrowButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cLineEndBothSideArrowButton.IsVectorShapeResetNeeded = false;
            this.cLineEndBothSideArrowButton.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.BothSideArrow;
            this.cLineEndBothSideArrowButton.Location = new System.Drawing.Point(31, 28);
            this.cLineEndBothSideArrowButton.Margin = new System.Windows.Forms.Padding(0);
            this.cLineEndBothSideArrowButton.Name = "cLineEndBothSideArrowButton";
            this.cLineEndBothSideArrowButton.PenColor = System.Drawing.Color.Black;
            this.cLineEndBothSideArrowButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Dimension;
            this.cLineEndBothSideArrowButton.Size = new System.Drawing.Size(31, 28);
            this.cLineEndBothSideArrowButton.TabIndex = 8;
            this.cLineEndBothSideArrowButton.Text = " ";
            this.cLineEndBothSideArrowButton.TextTranslateCode = " ";
            this.cLineEndBothSideArrowButton.ToolTipTranslateCode = "EndTypeBothSideArrow";
            this.cLineEndBothSideArrowButton.UseVisualStyleBackColor = true;
            this.cLineEndBothSideArrowButton.Click += new System.EventHandler(this.LinesEndButton_Click);
            // 
            // cLineSolidDashZigButton
            // 
            this.cLineSolidDashZigButton.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.LineSolidDashZig;
            this.cLineSolidDashZigButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cLineSolidDashZigButton.DrawShapeToBackGround = false;
            this.cLineSolidDashZigButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cLineSolidDashZigButton.IsVectorShapeResetNeeded = false;
            this.cLineSolidDashZigButton.LineType = AlbeLor.Global.DBLineType.SolidDashZig;
            this.cLineSolidDashZigButton.Location = new System.Drawing.Point(153, 0);
            this.cLineSolidDashZigButton.Margin = new System.Windows.Forms.Padding(0);
            this.cLineSolidDashZigButton.Name = "cLineSolidDashZigButton";
            this.cLineSolidDashZigButton.PenColor = System.Drawing.Color.Black;
            this.cLineSolidDashZigButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Curves;
            this.cLineSolidDashZigButton.ShapeKey = "Ferguson";
            this.cLineSolidDashZigButton.Size = new System.Drawing.Size(31, 28);
            this.cLineSolidDashZigButton.TabIndex = 24;
            this.cLineSolidDashZigButton.Text = " ";
            this.cLineSolidDashZigButton.TextTranslateCode = " ";
            this.cLineSolidDashZigButton.ToolTipTranslateCode = "CurveSolidDashZig";
            this.cLineSolidDashZigButton.UseVisualStyleBackColor = true;
            this.cLineSolidDashZigButton.Click += new System.EventHandler(this.LineButton_Click);
            // 
            // cLineEndStopWithJumpButton
            // 
            this.cLineEndStopWithJumpButton.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.LineEndStopWithJump;
            this.cLineEndStopWithJumpButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cLineEndStopWithJumpButton.DrawShapeToBackGround = false;
            this.cLineEndStopWithJumpButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cLineEndStopWithJumpButton.IsVectorShapeResetNeeded = false;
            this.cLineEndStopWithJumpButton.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.StopWithJump;
            this.cLineEndStopWithJumpButton.Location = new System.Drawing.Point(0, 28);
            this.cLineEndStopWithJumpButton.Margin = new System.Windows.Forms.Padding(0);
            this.cLineEndStopWithJumpButton.Name = "cLineEndStopWithJumpButton";
            this.cLineEndStopWithJumpButton.PenColor = System.Drawing.Color.Black;
            this.cLineEndStopWithJumpButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Dimension;
            this.cLineEndStopWithJumpButton.Size = new System.Drawing.Size(31, 28);
            this.cLineEndStopWithJumpButton.TabIndex = 8;
            this.cLineEndStopWithJumpButton.Text = " ";
            this.cLineEndStopWithJumpButton.TextTranslateCode = " ";
            this.cLineEndStopWithJumpButton.ToolTipTranslateCode = "EndTypeStopWithJump";
            this.cLineEndStopWithJumpButton.UseVisualStyleBackColor = true;
            this.cLineEndStopWithJumpButton.Click += new System.EventHandler(this.LinesEndButton_Click);
            // 
            // cLineOverlapedDashButton
            // 
            this.cLineOverlapedDashButton.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.LineOverlapedDash;
            this.cLineOverlapedDashButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cLineOverlapedDashButton.DrawShapeToBackGround = false;
            this.cLineOverlapedDashButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cLineOverlapedDashButton.IsVectorShapeResetNeeded = false;
            this.cLineOverlapedDashButton.LineType = AlbeLor.Global.DBLineType.OverlapedDash;
            this.cLineOverlapedDashButton.Location = new System.Drawing.Point(0, 0);
            this.cLineOverlapedDashButton.Margin = new System.Windows.Forms.Padding(0);
            this.cLineOverlapedDashButton.Name = "cLineOverlapedDashButton";
            this.cLineOverlapedDashButton.PenColor = System.Drawing.Color.Black;
            this.cLineOverlapedDashButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Curves;
            this.cLineOverlapedDashButton.ShapeKey = "Ferguson";
            this.cLineOverlapedDashButton.Size = new System.Drawing.Size(31, 28);
            this.cLineOverlapedDashButton.TabIndex = 24;
            this.cLineOverlapedDashButton.Text = " ";
            this.cLineOverlapedDashButton.TextTranslateCode = " ";
            this.cLineOverlapedDashButton.ToolTipTranslateCode = "CurveOverlapedDash";
            this.cLineOverlapedDashButton.UseVisualStyleBackColor = true;
            this.cLineOverlapedDashButton.Click += new System.EventHandler(this.LineButton_Click);
            // 
            // cLineStrikeoutDoubleSolidButton
            // 
            this.cLineStrikeoutDoubleSolidButton.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.LineStrikeoutDoubleSolid;
            this.cLineStrikeoutDoubleSolidButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cLineStrikeoutDoubleSolidButton.DrawShapeToBackGround = false;
            this.cLineStrikeoutDoubleSolidButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cLineStrikeoutDoubleSolidButton.IsVectorShapeResetNeeded = false;
            this.cLineStrikeoutDoubleSolidButton.LineType = AlbeLor.Global.DBLineType.StrikeoutDoubleSolid;
            this.cLineStrikeoutDoubleSolidButton.Location = new System.Drawing.Point(123, 0);
            this.cLineStrikeoutDoubleSolidButton.Margin = new System.Windows.Forms.Padding(0);
            this.cLineStrikeoutDoubleSolidButton.Name = "cLineStrikeoutDoubleSolidButton";
            this.cLineStrikeoutDoubleSolidButton.PenColor = System.Drawing.Color.Black;
            this.cLineStrikeoutDoubleSolidButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Curves;
            this.cLineStrikeoutDoubleSolidButton.ShapeKey = "Ferguson";
            this.cLineStrikeoutDoubleSolidButton.Size = new System.Drawing.Size(31, 28);
            this.cLineStrikeoutDoubleSolidButton.TabIndex = 24;
            this.cLineStrikeoutDoubleSolidButton.Text = " ";
            this.cLineStrikeoutDoubleSolidButton.TextTranslateCode = " ";
            this.cLineStrikeoutDoubleSolidButton.ToolTipTranslateCode = "CurveStrikeoutDoubleSolid";
            this.cLineStrikeoutDoubleSolidButton.UseVisualStyleBackColor = true;
            this.cLineStrikeoutDoubleSolidButton.Click += new System.EventHandler(this.LineButton_Click);
            // 
            // cLineDashDotButton
            // 
            this.cLineDashDotButton.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.LineDashDot;
            this.cLineDashDotButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cLineDashDotButton.DrawShapeToBackGround = false;
            this.cLineDashDotButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cLineDashDotButton.IsVectorShapeResetNeeded = false;
            this.cLineDashDotButton.LineType = AlbeLor.Global.DBLineType.DashDot;
            this.cLineDashDotButton.Location = new System.Drawing.Point(31, 0);
            this.cLineDashDotButton.Margin = new System.Windows.Forms.Padding(0);
            this.cLineDashDotButton.Name = "cLineDashDotButton";
            this.cLineDashDotButton.PenColor = System.Drawing.Color.Black;
            this.cLineDashDotButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Curves;
            this.cLineDashDotButton.ShapeKey = "Ferguson";
            this.cLineDashDotButton.Size = new System.Drawing.Size(31, 28);
            this.cLineDashDotButton.TabIndex = 24;
            this.cLineDashDotButton.Text = " ";
            this.cLineDashDotButton.TextTranslateCode = " ";
            this.cLineDashDotButton.ToolTipTranslateCode = "CurveDashDot";
            this.cLineDashDotButton.UseVisualStyleBackColor = true;
            this.cLineDashDotButton.Click += new System.EventHandler(this.LineButton_Click);
            // 
            // cLineStrikeoutDashButton
            // 
            this.cLineStrikeoutDashButton.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.LineStrikeoutDash;
            this.cLineStrikeoutDashButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cLineStrikeoutDashButton.DrawShapeToBackGround = false;
            this.cLineStrikeoutDashButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cLineStrikeoutDashButton.IsVectorShapeResetNeeded = false;
            this.cLineStrikeoutDashButton.LineType = AlbeLor.Global.DBLineType.StrikeoutDash;
            this.cLineStrikeoutDashButton.Location = new System.Drawing.Point(92, 0);
            this.cLineStrikeoutDashButton.Margin = new System.Windows.Forms.Padding(0);
            this.cLineStrikeoutDashButton.Name = "cLineStrikeoutDashButton";
            this.cLineStrikeoutDashButton.PenColor = System.Drawing.Color.Black;
            this.cLineStrikeoutDashButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Curves;
            this.cLineStrikeoutDashButton.ShapeKey = "Ferguson";
            this.cLineStrikeoutDashButton.Size = new System.Drawing.Size(31, 28);
            this.cLineStrikeoutDashButton.TabIndex = 24;
            this.cLineStrikeoutDashButton.Text = " ";
            this.cLineStrikeoutDashButton.TextTranslateCode = " ";
            this.cLineStrikeoutDashButton.ToolTipTranslateCode = "CurveStrikeoutDash";
            this.cLineStrikeoutDashButton.UseVisualStyleBackColor = true;
            this.cLineStrikeoutDashButton.Click += new System.EventHandler(this.LineButton_Click);
            // 
            // cLineCrosswiseSolidHalfButton
            // 
            this.cLineCrosswiseSolidHalfButton.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.LineCrosswiseSolidHalf;
            this.cLineCrosswiseSolidHalfButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cLineCrosswiseSolidHalfButton.DrawShapeToBackGround = false;
            this.cLineCrosswiseSolidHalfButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cLineCrosswiseSolidHalfButton.IsVectorShapeResetNeeded = false;
            this.cLineCrosswiseSolidHalfButton.LineType = AlbeLor.Global.DBLineType.CrosswiseSolidHalf;
            this.cLineCrosswiseSolidHalfButton.Location = new System.Drawing.Point(61, 0);
            this.cLineCrosswiseSolidHalfButton.Margin = new System.Windows.Forms.Padding(0);
            this.cLineCrosswiseSolidHalfButton.Name = "cLineCrosswiseSolidHalfButton";
            this.cLineCrosswiseSolidHalfButton.PenColor = System.Drawing.Color.Black;
            this.cLineCrosswiseSolidHalfButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Curves;
            this.cLineCrosswiseSolidHalfButton.ShapeKey = "Ferguson";
            this.cLineCrosswiseSolidHalfButton.Size = new System.Drawing.Size(31, 28);
            this.cLineCrosswiseSolidHalfButton.TabIndex = 24;
            this.cLineCrosswiseSolidHalfButton.Text = " ";
            this.cLineCrosswiseSolidHalfButton.TextTranslateCode = " ";
            this.cLineCrosswiseSolidHalfButton.ToolTipTranslateCode = "CurveCrosswiseSolidHalf";
            this.cLineCrosswiseSolidHalfButton.UseVisualStyleBackColor = true;
            this.cLineCrosswiseSolidHalfButton.Click += new System.EventHandler(this.LineButton_Click);
            // 
            // DBLinesShapePicker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpContent);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "DBLinesShapePicker";
            this.Size = new System.Drawing.Size(964, 209);
            this.tlpContent.ResumeLayout(false);
            this.cLinesEndPanel.ResumeLayout(false);
            this.cShapesPanel2.ResumeLayout(false);
            this.cLineColorsPanel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpContent;
        private System.Windows.Forms.Panel cLineColorsPanel;
        private DBButton cLineColor1Button;
        private DBButton cLineColor2Button;
        private DBButton cLineColor3Button;
        private DBButton cLineColor4Button;
        private DBButton cLineColor5Button;
        private DBButton cLineColor6Button;
        private DBButton cLineColor7Button;
        private DBButton cLineColor8Button;
        private System.Windows.Forms.Panel cShapesPanel2;
        private DBVectorImageButton cLineTwiddleSolidButton;
        private DBVectorImageButton cLineZigZagSolidButton;
        private DBVectorImageButton cLineZigZagButton;
        private DBVectorImageButton cLineSolidDotButton;
        private DBVectorImageButton cLineSolidDashButton;
        private DBVectorImageButton cLineDoubleSolidButton;
        private DBVectorImageButton cLineDashButton;
        private DBVectorImageButton cLineCrosswiseSolidButton;
        private DBVectorImageButton cLineCrosswiseButton;
        private DBVectorImageButton cLineSemiCircleButton;
        private DBVectorImageButton cLineTwiddleButton;
        private DBVectorImageButton cLineSolidButton;
        private DBVectorImageButton btnCircle;
        private DBVectorImageButton btnRectangle;
        private DBVectorImageButton btnEllipse;
        private DBVectorImageButton btnPolygon;
        private System.Windows.Forms.Panel cLinesEndPanel;
        private DBVectorImageButton cLineEndArcButton;
        private DBVectorImageButton cLineEndDbCrossButton;
        private DBVectorImageButton cLineEndCrossButton;
        private DBVectorImageButton cEndTypeArrowButton;
        private DBVectorImageButton cEndTypeNoneButton;
        private DBVectorImageButton cLineOverlapedDashButton;
        private DBVectorImageButton cLineSolidDashZigButton;
        private DBVectorImageButton cLineStrikeoutDoubleSolidButton;
        private DBVectorImageButton cLineStrikeoutDashButton;
        private DBVectorImageButton cLineCrosswiseSolidHalfButton;
        private DBVectorImageButton cLineDashDotButton;
        private DBVectorImageButton cLineEndBothSideArrowButton;
        private DBVectorImageButton cLineEndStopWithJumpButton;
        private System.Windows.Forms.Panel panel1;
    }
}
