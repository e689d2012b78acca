namespace AlbeLor.Controls
{
    partial class DBLineShapePickerControl
    {
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.cLineTwidleButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cLineSemiCircleButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cLineCrosswiseButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cLineCrosswiseSolidButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cLineDashButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cLineDoubleSolidButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cLineSolidDashButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cLineSolidDotButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cLineZigZagButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cLineSolidButton = new AlbeLor.Controls.DBVectorImageButton();
            this.SuspendLayout();
            // 
            // cLineTwidleButton
            // 
            this.cLineTwidleButton.BackgroundImage = AlbeLor.Controls.Properties.Resources.LineTwiddle;
            this.cLineTwidleButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cLineTwidleButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cLineTwidleButton.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
            this.cLineTwidleButton.LineType = Global.DBLineType.SolidInDashPoints;
            this.cLineTwidleButton.Location = new System.Drawing.Point(23, 0);
            this.cLineTwidleButton.Margin = new System.Windows.Forms.Padding(0);
            this.cLineTwidleButton.Name = "cLineTwidleButton";
            this.cLineTwidleButton.Shape = null;
            this.cLineTwidleButton.ShapeGroup = GraphicsVectorLogic.DBVectorShapeGroup.LineType;
            this.cLineTwidleButton.ShapeKey = "";
            this.cLineTwidleButton.Size = new System.Drawing.Size(23, 23);
            this.cLineTwidleButton.TabIndex = 2;
            this.cLineTwidleButton.Text = " ";
            this.cLineTwidleButton.TextTranslateCode = " ";
            this.cLineTwidleButton.TextTranslated = true;
            this.cLineTwidleButton.ToolTipTranslateCode = null;
            this.cLineTwidleButton.UseVisualStyleBackColor = true;
            this.cLineTwidleButton.Click += new System.EventHandler(this.button_Click);
            // 
            // cLineSemiCircleButton
            // 
            this.cLineSemiCircleButton.BackgroundImage = AlbeLor.Controls.Properties.Resources.LineSemiCircle;
            this.cLineSemiCircleButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cLineSemiCircleButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cLineSemiCircleButton.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
            this.cLineSemiCircleButton.LineType = Global.DBLineType.SolidInDashFewPoints;
            this.cLineSemiCircleButton.Location = new System.Drawing.Point(46, 0);
            this.cLineSemiCircleButton.Margin = new System.Windows.Forms.Padding(0);
            this.cLineSemiCircleButton.Name = "cLineSemiCircleButton";
            this.cLineSemiCircleButton.Shape = null;
            this.cLineSemiCircleButton.ShapeGroup = GraphicsVectorLogic.DBVectorShapeGroup.LineType;
            this.cLineSemiCircleButton.ShapeKey = "";
            this.cLineSemiCircleButton.Size = new System.Drawing.Size(23, 23);
            this.cLineSemiCircleButton.TabIndex = 3;
            this.cLineSemiCircleButton.Text = " ";
            this.cLineSemiCircleButton.TextTranslateCode = " ";
            this.cLineSemiCircleButton.TextTranslated = true;
            this.cLineSemiCircleButton.ToolTipTranslateCode = null;
            this.cLineSemiCircleButton.UseVisualStyleBackColor = true;
            this.cLineSemiCircleButton.Click += new System.EventHandler(this.button_Click);
            // 
            // cLineCrosswiseButton
            // 
            this.cLineCrosswiseButton.BackgroundImage = AlbeLor.Controls.Properties.Resources.LineCrosswise;
            this.cLineCrosswiseButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cLineCrosswiseButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cLineCrosswiseButton.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
            this.cLineCrosswiseButton.LineType = Global.DBLineType.Crosswise;
            this.cLineCrosswiseButton.Location = new System.Drawing.Point(69, 0);
            this.cLineCrosswiseButton.Margin = new System.Windows.Forms.Padding(0);
            this.cLineCrosswiseButton.Name = "cLineCrosswiseButton";
            this.cLineCrosswiseButton.Shape = null;
            this.cLineCrosswiseButton.ShapeGroup = GraphicsVectorLogic.DBVectorShapeGroup.LineType;
            this.cLineCrosswiseButton.ShapeKey = "";
            this.cLineCrosswiseButton.Size = new System.Drawing.Size(23, 23);
            this.cLineCrosswiseButton.TabIndex = 4;
            this.cLineCrosswiseButton.Text = " ";
            this.cLineCrosswiseButton.TextTranslateCode = " ";
            this.cLineCrosswiseButton.TextTranslated = true;
            this.cLineCrosswiseButton.ToolTipTranslateCode = null;
            this.cLineCrosswiseButton.UseVisualStyleBackColor = true;
            this.cLineCrosswiseButton.Click += new System.EventHandler(this.button_Click);
            // 
            // cLineCrosswiseSolidButton
            // 
            this.cLineCrosswiseSolidButton.BackgroundImage = AlbeLor.Controls.Properties.Resources.LineCrosswiseSolid;
            this.cLineCrosswiseSolidButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cLineCrosswiseSolidButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cLineCrosswiseSolidButton.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
            this.cLineCrosswiseSolidButton.LineType = Global.DBLineType.CrosswiseSolid;
            this.cLineCrosswiseSolidButton.Location = new System.Drawing.Point(92, 0);
            this.cLineCrosswiseSolidButton.Margin = new System.Windows.Forms.Padding(0);
            this.cLineCrosswiseSolidButton.Name = "cLineCrosswiseSolidButton";
            this.cLineCrosswiseSolidButton.Shape = null;
            this.cLineCrosswiseSolidButton.ShapeGroup = GraphicsVectorLogic.DBVectorShapeGroup.LineType;
            this.cLineCrosswiseSolidButton.ShapeKey = "";
            this.cLineCrosswiseSolidButton.Size = new System.Drawing.Size(23, 23);
            this.cLineCrosswiseSolidButton.TabIndex = 5;
            this.cLineCrosswiseSolidButton.Text = " ";
            this.cLineCrosswiseSolidButton.TextTranslateCode = " ";
            this.cLineCrosswiseSolidButton.TextTranslated = true;
            this.cLineCrosswiseSolidButton.ToolTipTranslateCode = null;
            this.cLineCrosswiseSolidButton.UseVisualStyleBackColor = true;
            this.cLineCrosswiseSolidButton.Click += new System.EventHandler(this.button_Click);
            // 
            // cLineDashButton
            // 
            this.cLineDashButton.BackgroundImage = AlbeLor.Controls.Properties.Resources.LineDash;
            this.cLineDashButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cLineDashButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cLineDashButton.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
            this.cLineDashButton.LineType = Global.DBLineType.Dash;
            this.cLineDashButton.Location = new System.Drawing.Point(115, 0);
            this.cLineDashButton.Margin = new System.Windows.Forms.Padding(0);
            this.cLineDashButton.Name = "cLineDashButton";
            this.cLineDashButton.Shape = null;
            this.cLineDashButton.ShapeGroup = GraphicsVectorLogic.DBVectorShapeGroup.LineType;
            this.cLineDashButton.ShapeKey = "";
            this.cLineDashButton.Size = new System.Drawing.Size(23, 23);
            this.cLineDashButton.TabIndex = 6;
            this.cLineDashButton.Text = " ";
            this.cLineDashButton.TextTranslateCode = " ";
            this.cLineDashButton.TextTranslated = true;
            this.cLineDashButton.ToolTipTranslateCode = null;
            this.cLineDashButton.UseVisualStyleBackColor = true;
            this.cLineDashButton.Click += new System.EventHandler(this.button_Click);
            // 
            // cLineDoubleSolidButton
            // 
            this.cLineDoubleSolidButton.BackgroundImage = AlbeLor.Controls.Properties.Resources.LineDoubleSolid;
            this.cLineDoubleSolidButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cLineDoubleSolidButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cLineDoubleSolidButton.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
            this.cLineDoubleSolidButton.LineType = Global.DBLineType.DoubleSolid;
            this.cLineDoubleSolidButton.Location = new System.Drawing.Point(138, 0);
            this.cLineDoubleSolidButton.Margin = new System.Windows.Forms.Padding(0);
            this.cLineDoubleSolidButton.Name = "cLineDoubleSolidButton";
            this.cLineDoubleSolidButton.Shape = null;
            this.cLineDoubleSolidButton.ShapeGroup = GraphicsVectorLogic.DBVectorShapeGroup.LineType;
            this.cLineDoubleSolidButton.ShapeKey = "";
            this.cLineDoubleSolidButton.Size = new System.Drawing.Size(23, 23);
            this.cLineDoubleSolidButton.TabIndex = 7;
            this.cLineDoubleSolidButton.Text = " ";
            this.cLineDoubleSolidButton.TextTranslateCode = " ";
            this.cLineDoubleSolidButton.TextTranslated = true;
            this.cLineDoubleSolidButton.ToolTipTranslateCode = null;
            this.cLineDoubleSolidButton.UseVisualStyleBackColor = true;
            this.cLineDoubleSolidButton.Click += new System.EventHandler(this.button_Click);
            // 
            // cLineSolidDashButton
            // 
            this.cLineSolidDashButton.BackgroundImage = AlbeLor.Controls.Properties.Resources.LineSolidDash;
            this.cLineSolidDashButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cLineSolidDashButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cLineSolidDashButton.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
            this.cLineSolidDashButton.LineType = Global.DBLineType.DashPointsLine;
            this.cLineSolidDashButton.Location = new System.Drawing.Point(161, 0);
            this.cLineSolidDashButton.Margin = new System.Windows.Forms.Padding(0);
            this.cLineSolidDashButton.Name = "cLineSolidDashButton";
            this.cLineSolidDashButton.Shape = null;
            this.cLineSolidDashButton.ShapeGroup = GraphicsVectorLogic.DBVectorShapeGroup.LineType;
            this.cLineSolidDashButton.ShapeKey = "";
            this.cLineSolidDashButton.Size = new System.Drawing.Size(23, 23);
            this.cLineSolidDashButton.TabIndex = 8;
            this.cLineSolidDashButton.Text = " ";
            this.cLineSolidDashButton.TextTranslateCode = " ";
            this.cLineSolidDashButton.TextTranslated = true;
            this.cLineSolidDashButton.ToolTipTranslateCode = null;
            this.cLineSolidDashButton.UseVisualStyleBackColor = true;
            this.cLineSolidDashButton.Click += new System.EventHandler(this.button_Click);
            // 
            // cLineSolidDotButton
            // 
            this.cLineSolidDotButton.BackgroundImage = AlbeLor.Controls.Properties.Resources.LineSolidDot;
            this.cLineSolidDotButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cLineSolidDotButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cLineSolidDotButton.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
            this.cLineSolidDotButton.LineType = Global.DBLineType.SquareSolidPoints;
            this.cLineSolidDotButton.Location = new System.Drawing.Point(184, 0);
            this.cLineSolidDotButton.Margin = new System.Windows.Forms.Padding(0);
            this.cLineSolidDotButton.Name = "cLineSolidDotButton";
            this.cLineSolidDotButton.Shape = null;
            this.cLineSolidDotButton.ShapeGroup = GraphicsVectorLogic.DBVectorShapeGroup.LineType;
            this.cLineSolidDotButton.ShapeKey = "";
            this.cLineSolidDotButton.Size = new System.Drawing.Size(23, 23);
            this.cLineSolidDotButton.TabIndex = 9;
            this.cLineSolidDotButton.Text = " ";
            this.cLineSolidDotButton.TextTranslateCode = " ";
            this.cLineSolidDotButton.TextTranslated = true;
            this.cLineSolidDotButton.ToolTipTranslateCode = null;
            this.cLineSolidDotButton.UseVisualStyleBackColor = true;
            this.cLineSolidDotButton.Click += new System.EventHandler(this.button_Click);
            // 
            // cLineZigZagButton
            // 
            this.cLineZigZagButton.BackgroundImage = AlbeLor.Controls.Properties.Resources.LineZigZag;
            this.cLineZigZagButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cLineZigZagButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cLineZigZagButton.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
            this.cLineZigZagButton.LineType = Global.DBLineType.ZigZag;
            this.cLineZigZagButton.Location = new System.Drawing.Point(207, 0);
            this.cLineZigZagButton.Margin = new System.Windows.Forms.Padding(0);
            this.cLineZigZagButton.Name = "cLineZigZagButton";
            this.cLineZigZagButton.Shape = null;
            this.cLineZigZagButton.ShapeGroup = GraphicsVectorLogic.DBVectorShapeGroup.LineType;
            this.cLineZigZagButton.ShapeKey = "";
            this.cLineZigZagButton.Size = new System.Drawing.Size(23, 23);
            this.cLineZigZagButton.TabIndex = 10;
            this.cLineZigZagButton.Text = " ";
            this.cLineZigZagButton.TextTranslateCode = " ";
            this.cLineZigZagButton.TextTranslated = true;
            this.cLineZigZagButton.ToolTipTranslateCode = null;
            this.cLineZigZagButton.UseVisualStyleBackColor = true;
            this.cLineZigZagButton.Click += new System.EventHandler(this.button_Click);
            // 
            // cLineSolidButton
            // 
            this.cLineSolidButton.BackgroundImage = AlbeLor.Controls.Properties.Resources.LineSolid;
            this.cLineSolidButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cLineSolidButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cLineSolidButton.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
            this.cLineSolidButton.LineType = Global.DBLineType.Solid;
            this.cLineSolidButton.Location = new System.Drawing.Point(0, 0);
            this.cLineSolidButton.Margin = new System.Windows.Forms.Padding(0);
            this.cLineSolidButton.Name = "cLineSolidButton";
            this.cLineSolidButton.Shape = null;
            this.cLineSolidButton.ShapeGroup = GraphicsVectorLogic.DBVectorShapeGroup.LineType;
            this.cLineSolidButton.ShapeKey = "";
            this.cLineSolidButton.Size = new System.Drawing.Size(23, 23);
            this.cLineSolidButton.TabIndex = 1;
            this.cLineSolidButton.Text = " ";
            this.cLineSolidButton.TextTranslateCode = " ";
            this.cLineSolidButton.TextTranslated = true;
            this.cLineSolidButton.ToolTipTranslateCode = null;
            this.cLineSolidButton.UseVisualStyleBackColor = true;
            this.cLineSolidButton.Click += new System.EventHandler(this.button_Click);
            // 
            // DBLineShapePickerControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cLineZigZagButton);
            this.Controls.Add(this.cLineSolidDotButton);
            this.Controls.Add(this.cLineSolidDashButton);
            this.Controls.Add(this.cLineDoubleSolidButton);
            this.Controls.Add(this.cLineDashButton);
            this.Controls.Add(this.cLineCrosswiseSolidButton);
            this.Controls.Add(this.cLineCrosswiseButton);
            this.Controls.Add(this.cLineSemiCircleButton);
            this.Controls.Add(this.cLineTwidleButton);
            this.Controls.Add(this.cLineSolidButton);
            this.Name = "DBLineShapePickerControl";
            this.Size = new System.Drawing.Size(363, 40);
            this.Load += new System.EventHandler(this.DBLineShapePickerControl_Load);
            this.ResumeLayout(false);

        }

        #endregion

        #region Сomponens

        private System.ComponentModel.IContainer components;
        DBVectorImageButton cLineSolidButton;
        DBVectorImageButton cLineTwidleButton;
        DBVectorImageButton cLineSemiCircleButton;
        DBVectorImageButton cLineCrosswiseButton;
        DBVectorImageButton cLineCrosswiseSolidButton;
        DBVectorImageButton cLineDashButton;
        DBVectorImageButton cLineDoubleSolidButton;
        DBVectorImageButton cLineSolidDashButton;
        DBVectorImageButton cLineSolidDotButton;
        DBVectorImageButton cLineZigZagButton;
        #endregion
    }
}
