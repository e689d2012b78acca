namespace AlbeLor.Controls
{
    partial class DBLineEndShapesPickerControl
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
            this.cEndTypeSolidArrowButton = new DBVectorImageButton();
            this.cLineEndArcButton = new DBVectorImageButton();
            this.cLineEndDbCrossButton = new DBVectorImageButton();
            this.cLineEndCrossButton = new DBVectorImageButton();
            this.cEndTypeArrowButton = new DBVectorImageButton();
            this.cEndTypeNoneButton = new DBVectorImageButton();
            this.SuspendLayout();
            // 
            // cEndTypeSolidArrowButton
            // 
            this.cEndTypeSolidArrowButton.BackgroundImage = AlbeLor.Controls.Properties.Resources.LineEndSolidArrow;
            this.cEndTypeSolidArrowButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cEndTypeSolidArrowButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cEndTypeSolidArrowButton.IsVectorShapeResetNeeded = false;
            this.cEndTypeSolidArrowButton.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.SolidArrow;
            this.cEndTypeSolidArrowButton.Location = new System.Drawing.Point(115, 0);
            this.cEndTypeSolidArrowButton.Margin = new System.Windows.Forms.Padding(0);
            this.cEndTypeSolidArrowButton.Name = "cEndTypeSolidArrowButton";
            this.cEndTypeSolidArrowButton.PenColor = System.Drawing.Color.Black;
            this.cEndTypeSolidArrowButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.LineEnd;
            this.cEndTypeSolidArrowButton.Size = new System.Drawing.Size(23, 23);
            this.cEndTypeSolidArrowButton.TabIndex = 5;
            this.cEndTypeSolidArrowButton.Text = " ";
            this.cEndTypeSolidArrowButton.TextTranslateCode = " ";
            this.cEndTypeSolidArrowButton.ToolTipTranslateCode = "EndTypeSolidArrow";
            this.cEndTypeSolidArrowButton.UseVisualStyleBackColor = true;
            this.cEndTypeSolidArrowButton.Click += new System.EventHandler(this.button_Click);
            // 
            // cLineEndArcButton
            // 
            this.cLineEndArcButton.BackgroundImage = AlbeLor.Controls.Properties.Resources.LineEndArc;
            this.cLineEndArcButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cLineEndArcButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cLineEndArcButton.IsVectorShapeResetNeeded = false;
            this.cLineEndArcButton.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.Arc;
            this.cLineEndArcButton.Location = new System.Drawing.Point(69, 0);
            this.cLineEndArcButton.Margin = new System.Windows.Forms.Padding(0);
            this.cLineEndArcButton.Name = "cLineEndArcButton";
            this.cLineEndArcButton.PenColor = System.Drawing.Color.Black;
            this.cLineEndArcButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.LineEnd;
            this.cLineEndArcButton.Size = new System.Drawing.Size(23, 23);
            this.cLineEndArcButton.TabIndex = 3;
            this.cLineEndArcButton.Text = " ";
            this.cLineEndArcButton.TextTranslateCode = " ";
            this.cLineEndArcButton.ToolTipTranslateCode = "EndTypeArc";
            this.cLineEndArcButton.UseVisualStyleBackColor = true;
            this.cLineEndArcButton.Click += new System.EventHandler(this.button_Click);
            // 
            // cLineEndDbCrossButton
            // 
            this.cLineEndDbCrossButton.BackgroundImage = AlbeLor.Controls.Properties.Resources.LineEndDbCross;
            this.cLineEndDbCrossButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cLineEndDbCrossButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cLineEndDbCrossButton.IsVectorShapeResetNeeded = false;
            this.cLineEndDbCrossButton.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.DbCross;
            this.cLineEndDbCrossButton.Location = new System.Drawing.Point(46, 0);
            this.cLineEndDbCrossButton.Margin = new System.Windows.Forms.Padding(0);
            this.cLineEndDbCrossButton.Name = "cLineEndDbCrossButton";
            this.cLineEndDbCrossButton.PenColor = System.Drawing.Color.Black;
            this.cLineEndDbCrossButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.LineEnd;
            this.cLineEndDbCrossButton.Size = new System.Drawing.Size(23, 23);
            this.cLineEndDbCrossButton.TabIndex = 2;
            this.cLineEndDbCrossButton.Text = " ";
            this.cLineEndDbCrossButton.TextTranslateCode = " ";
            this.cLineEndDbCrossButton.ToolTipTranslateCode = "EndTypeDbCross";
            this.cLineEndDbCrossButton.UseVisualStyleBackColor = true;
            this.cLineEndDbCrossButton.Click += new System.EventHandler(this.button_Click);
            // 
            // cLineEndCrossButton
            // 
            this.cLineEndCrossButton.BackgroundImage = AlbeLor.Controls.Properties.Resources.LineEndCross;
            this.cLineEndCrossButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cLineEndCrossButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cLineEndCrossButton.IsVectorShapeResetNeeded = false;
            this.cLineEndCrossButton.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.Cross;
            this.cLineEndCrossButton.Location = new System.Drawing.Point(23, 0);
            this.cLineEndCrossButton.Margin = new System.Windows.Forms.Padding(0);
            this.cLineEndCrossButton.Name = "cLineEndCrossButton";
            this.cLineEndCrossButton.PenColor = System.Drawing.Color.Black;
            this.cLineEndCrossButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.LineEnd;
            this.cLineEndCrossButton.Size = new System.Drawing.Size(23, 23);
            this.cLineEndCrossButton.TabIndex = 1;
            this.cLineEndCrossButton.Text = " ";
            this.cLineEndCrossButton.TextTranslateCode = " ";
            this.cLineEndCrossButton.ToolTipTranslateCode = "EndTypeCross";
            this.cLineEndCrossButton.UseVisualStyleBackColor = true;
            this.cLineEndCrossButton.Click += new System.EventHandler(this.button_Click);
            // 
            // cEndTypeArrowButton
            // 
            this.cEndTypeArrowButton.BackgroundImage = AlbeLor.Controls.Properties.Resources.LineEndArrow;
            this.cEndTypeArrowButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cEndTypeArrowButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cEndTypeArrowButton.IsVectorShapeResetNeeded = false;
            this.cEndTypeArrowButton.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.Arrow;
            this.cEndTypeArrowButton.Location = new System.Drawing.Point(0, 0);
            this.cEndTypeArrowButton.Margin = new System.Windows.Forms.Padding(0);
            this.cEndTypeArrowButton.Name = "cEndTypeArrowButton";
            this.cEndTypeArrowButton.PenColor = System.Drawing.Color.Black;
            this.cEndTypeArrowButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.LineEnd;
            this.cEndTypeArrowButton.Size = new System.Drawing.Size(23, 23);
            this.cEndTypeArrowButton.TabIndex = 0;
            this.cEndTypeArrowButton.Text = " ";
            this.cEndTypeArrowButton.TextTranslateCode = " ";
            this.cEndTypeArrowButton.ToolTipTranslateCode = "EndTypeArrow";
            this.cEndTypeArrowButton.UseVisualStyleBackColor = true;
            this.cEndTypeArrowButton.Click += new System.EventHandler(this.button_Click);
            // 
            // cEndTypeNoneButton
            // 
            this.cEndTypeNoneButton.BackgroundImage = AlbeLor.Controls.Properties.Resources.LineEndNone;
            this.cEndTypeNoneButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cEndTypeNoneButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cEndTypeNoneButton.IsVectorShapeResetNeeded = false;
            this.cEndTypeNoneButton.Location = new System.Drawing.Point(92, 0);
            this.cEndTypeNoneButton.Margin = new System.Windows.Forms.Padding(0);
            this.cEndTypeNoneButton.Name = "cEndTypeNoneButton";
            this.cEndTypeNoneButton.PenColor = System.Drawing.Color.Black;
            this.cEndTypeNoneButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.LineEnd;
            this.cEndTypeNoneButton.Size = new System.Drawing.Size(23, 23);
            this.cEndTypeNoneButton.TabIndex = 4;
            this.cEndTypeNoneButton.Text = " ";
            this.cEndTypeNoneButton.TextTranslateCode = " ";
            this.cEndTypeNoneButton.ToolTipTranslateCode = "EndTypeNone";
            this.cEndTypeNoneButton.UseVisualStyleBackColor = true;
            this.cEndTypeNoneButton.Click += new System.EventHandler(this.button_Click);
            // 
            // DBLineEndShapesPickerControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cEndTypeSolidArrowButton);
            this.Controls.Add(this.cLineEndArcButton);
            this.Controls.Add(this.cLineEndDbCrossButton);
            this.Controls.Add(this.cLineEndCrossButton);
            this.Controls.Add(this.cEndTypeArrowButton);
            this.Controls.Add(this.cEndTypeNoneButton);
            this.Name = "DBLineEndShapesPickerControl";
            this.Size = new System.Drawing.Size(180, 41);
            this.Load += new System.EventHandler(this.DBLineEndShapesPickerControl_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private DBVectorImageButton cEndTypeNoneButton;
        private DBVectorImageButton cEndTypeArrowButton;
        private DBVectorImageButton cLineEndCrossButton;
        private DBVectorImageButton cLineEndDbCrossButton;
        private DBVectorImageButton cLineEndArcButton;
        private DBVectorImageButton cEndTypeSolidArrowButton;
    }
}
