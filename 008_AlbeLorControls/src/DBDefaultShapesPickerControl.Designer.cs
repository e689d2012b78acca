namespace AlbeLor.Controls
{
    partial class DBDefaultShapesPickerControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tlpContent;
        private System.Windows.Forms.Panel cShapesPanel1;
        private DBVectorImageButton cDefaultForwardButton;
        private DBVectorImageButton cDefaultDefenderButton;
        private DBVectorImageButton cDefaultFreeButton;
        private DBVectorImageButton cDefaultGaolieButton;
        private DBVectorImageButton cDefaultCoachButton;
        private System.Windows.Forms.Panel cShapesPanel4;
        private DBVectorImageButton cDefaultDoubleConeButton;
        private DBVectorImageButton cDefaultOverGiveButton;
        private DBVectorImageButton cDefaultTextButton;
        private DBVectorImageButton cDefaultConeButton;
        private DBVectorImageButton cDefaultNetButton;
        private DBVectorImageButton cDefaultPukButton;
        private DBVectorImageButton cDefaultObstacleButton;
        private DBVectorImageButton cDefaultPuksButton;
        private DBVectorImageButton cDefaultBallButton;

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
            tlpContent = new System.Windows.Forms.TableLayoutPanel();
            cShapesPanel1 = new System.Windows.Forms.Panel();
            cDefaultForwardButton = new AlbeLor.Controls.DBVectorImageButton();
            cDefaultDefenderButton = new AlbeLor.Controls.DBVectorImageButton();
            cDefaultFreeButton = new AlbeLor.Controls.DBVectorImageButton();
            cDefaultGaolieButton = new AlbeLor.Controls.DBVectorImageButton();
            cDefaultCoachButton = new AlbeLor.Controls.DBVectorImageButton();
            cShapesPanel4 = new System.Windows.Forms.Panel();
            cDefaultDoubleConeButton = new AlbeLor.Controls.DBVectorImageButton();
            cDefaultOverGiveButton = new AlbeLor.Controls.DBVectorImageButton();
            cDefaultConeButton = new AlbeLor.Controls.DBVectorImageButton();
            cDefaultNetButton = new AlbeLor.Controls.DBVectorImageButton();
            cDefaultPukButton = new AlbeLor.Controls.DBVectorImageButton();
            cDefaultObstacleButton = new AlbeLor.Controls.DBVectorImageButton();
            cDefaultPuksButton = new AlbeLor.Controls.DBVectorImageButton();
            cDefaultBallButton = new AlbeLor.Controls.DBVectorImageButton();
            cDefaultTextButton = new AlbeLor.Controls.DBVectorImageButton();
            tlpContent.SuspendLayout();
            cShapesPanel1.SuspendLayout();
            cShapesPanel4.SuspendLayout();
            SuspendLayout();
            // 
            // tlpContent
            // 
            tlpContent.ColumnCount = 3;
            tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 138F));
            tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 115F));
            tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpContent.Controls.Add(cShapesPanel1, 0, 0);
            tlpContent.Controls.Add(cShapesPanel4, 1, 0);
            tlpContent.Dock = System.Windows.Forms.DockStyle.Fill;
            tlpContent.Location = new System.Drawing.Point(0, 0);
            tlpContent.Margin = new System.Windows.Forms.Padding(0);
            tlpContent.Name = "tlpContent";
            tlpContent.RowCount = 3;
            tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpContent.Size = new System.Drawing.Size(272, 60);
            tlpContent.TabIndex = 0;
            // 
            // cShapesPanel1
            // 
            cShapesPanel1.Controls.Add(cDefaultForwardButton);
            cShapesPanel1.Controls.Add(cDefaultDefenderButton);
            cShapesPanel1.Controls.Add(cDefaultFreeButton);
            cShapesPanel1.Controls.Add(cDefaultGaolieButton);
            cShapesPanel1.Controls.Add(cDefaultCoachButton);
            cShapesPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            cShapesPanel1.Location = new System.Drawing.Point(0, 0);
            cShapesPanel1.Margin = new System.Windows.Forms.Padding(0);
            cShapesPanel1.Name = "cShapesPanel1";
            cShapesPanel1.Size = new System.Drawing.Size(138, 23);
            cShapesPanel1.TabIndex = 1;
            // 
            // cDefaultForwardButton
            // 
            cDefaultForwardButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            cDefaultForwardButton.Location = new System.Drawing.Point(0, 0);
            cDefaultForwardButton.Margin = new System.Windows.Forms.Padding(0);
            cDefaultForwardButton.Name = "cDefaultForwardButton";
            cDefaultForwardButton.PenColor = System.Drawing.Color.Black;
            cDefaultForwardButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Base;
            cDefaultForwardButton.ShapeKey = "Forward";
            cDefaultForwardButton.Size = new System.Drawing.Size(23, 23);
            cDefaultForwardButton.TabIndex = 1;
            cDefaultForwardButton.Text = " ";
            cDefaultForwardButton.TextTranslateCode = " ";
            cDefaultForwardButton.UseVisualStyleBackColor = true;
            cDefaultForwardButton.Click += Shapes_Click;
            // 
            // cDefaultDefenderButton
            // 
            cDefaultDefenderButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            cDefaultDefenderButton.Location = new System.Drawing.Point(23, 0);
            cDefaultDefenderButton.Margin = new System.Windows.Forms.Padding(0);
            cDefaultDefenderButton.Name = "cDefaultDefenderButton";
            cDefaultDefenderButton.PenColor = System.Drawing.Color.Black;
            cDefaultDefenderButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Base;
            cDefaultDefenderButton.ShapeKey = "Defender";
            cDefaultDefenderButton.Size = new System.Drawing.Size(23, 23);
            cDefaultDefenderButton.TabIndex = 2;
            cDefaultDefenderButton.Text = " ";
            cDefaultDefenderButton.TextTranslateCode = " ";
            cDefaultDefenderButton.UseVisualStyleBackColor = true;
            cDefaultDefenderButton.Click += Shapes_Click;
            // 
            // cDefaultFreeButton
            // 
            cDefaultFreeButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            cDefaultFreeButton.Location = new System.Drawing.Point(46, 0);
            cDefaultFreeButton.Margin = new System.Windows.Forms.Padding(0);
            cDefaultFreeButton.Name = "cDefaultFreeButton";
            cDefaultFreeButton.PenColor = System.Drawing.Color.Black;
            cDefaultFreeButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Base;
            cDefaultFreeButton.ShapeKey = "Free";
            cDefaultFreeButton.Size = new System.Drawing.Size(23, 23);
            cDefaultFreeButton.TabIndex = 3;
            cDefaultFreeButton.Text = " ";
            cDefaultFreeButton.TextTranslateCode = " ";
            cDefaultFreeButton.UseVisualStyleBackColor = true;
            cDefaultFreeButton.Click += Shapes_Click;
            // 
            // cDefaultGaolieButton
            // 
            cDefaultGaolieButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            cDefaultGaolieButton.Location = new System.Drawing.Point(69, 0);
            cDefaultGaolieButton.Margin = new System.Windows.Forms.Padding(0);
            cDefaultGaolieButton.Name = "cDefaultGaolieButton";
            cDefaultGaolieButton.PenColor = System.Drawing.Color.Black;
            cDefaultGaolieButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Base;
            cDefaultGaolieButton.ShapeKey = "Goalie";
            cDefaultGaolieButton.Size = new System.Drawing.Size(23, 23);
            cDefaultGaolieButton.TabIndex = 4;
            cDefaultGaolieButton.Text = " ";
            cDefaultGaolieButton.TextTranslateCode = " ";
            cDefaultGaolieButton.UseVisualStyleBackColor = true;
            cDefaultGaolieButton.Click += Shapes_Click;
            // 
            // cDefaultCoachButton
            // 
            cDefaultCoachButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            cDefaultCoachButton.Location = new System.Drawing.Point(92, 0);
            cDefaultCoachButton.Margin = new System.Windows.Forms.Padding(0);
            cDefaultCoachButton.Name = "cDefaultCoachButton";
            cDefaultCoachButton.PenColor = System.Drawing.Color.Black;
            cDefaultCoachButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Base;
            cDefaultCoachButton.ShapeKey = "Coach";
            cDefaultCoachButton.Size = new System.Drawing.Size(23, 23);
            cDefaultCoachButton.TabIndex = 5;
            cDefaultCoachButton.Text = " ";
            cDefaultCoachButton.TextTranslateCode = " ";
            cDefaultCoachButton.UseVisualStyleBackColor = true;
            cDefaultCoachButton.Click += Shapes_Click;
            // 
            // cShapesPanel4
            // 
            cShapesPanel4.Controls.Add(cDefaultDoubleConeButton);
            cShapesPanel4.Controls.Add(cDefaultOverGiveButton);
            cShapesPanel4.Controls.Add(cDefaultTextButton);
            cShapesPanel4.Controls.Add(cDefaultConeButton);
            cShapesPanel4.Controls.Add(cDefaultNetButton);
            cShapesPanel4.Controls.Add(cDefaultPukButton);
            cShapesPanel4.Controls.Add(cDefaultObstacleButton);
            cShapesPanel4.Controls.Add(cDefaultPuksButton);
            cShapesPanel4.Controls.Add(cDefaultBallButton);
            cShapesPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            cShapesPanel4.Location = new System.Drawing.Point(138, 0);
            cShapesPanel4.Margin = new System.Windows.Forms.Padding(0);
            cShapesPanel4.Name = "cShapesPanel4";
            tlpContent.SetRowSpan(cShapesPanel4, 2);
            cShapesPanel4.Size = new System.Drawing.Size(115, 46);
            cShapesPanel4.TabIndex = 2;
            // 
            // cDefaultDoubleConeButton
            // 
            cDefaultDoubleConeButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            cDefaultDoubleConeButton.Location = new System.Drawing.Point(92, 0);
            cDefaultDoubleConeButton.Margin = new System.Windows.Forms.Padding(0);
            cDefaultDoubleConeButton.Name = "cDefaultDoubleConeButton";
            cDefaultDoubleConeButton.PenColor = System.Drawing.Color.Black;
            cDefaultDoubleConeButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Base;
            cDefaultDoubleConeButton.ShapeKey = "DoubleCone";
            cDefaultDoubleConeButton.Size = new System.Drawing.Size(23, 23);
            cDefaultDoubleConeButton.TabIndex = 14;
            cDefaultDoubleConeButton.Text = " ";
            cDefaultDoubleConeButton.TextTranslateCode = " ";
            cDefaultDoubleConeButton.UseVisualStyleBackColor = true;
            cDefaultDoubleConeButton.Visible = false;
            cDefaultDoubleConeButton.Click += Shapes_Click;
            // 
            // cDefaultOverGiveButton
            // 
            cDefaultOverGiveButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            cDefaultOverGiveButton.Location = new System.Drawing.Point(46, 23);
            cDefaultOverGiveButton.Margin = new System.Windows.Forms.Padding(0);
            cDefaultOverGiveButton.Name = "cDefaultOverGiveButton";
            cDefaultOverGiveButton.PenColor = System.Drawing.Color.Black;
            cDefaultOverGiveButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Base;
            cDefaultOverGiveButton.ShapeKey = "OverGive";
            cDefaultOverGiveButton.Size = new System.Drawing.Size(23, 23);
            cDefaultOverGiveButton.TabIndex = 13;
            cDefaultOverGiveButton.Text = " ";
            cDefaultOverGiveButton.TextTranslateCode = " ";
            cDefaultOverGiveButton.UseVisualStyleBackColor = true;
            cDefaultOverGiveButton.Click += Shapes_Click;
            // 
            // cDefaultConeButton
            // 
            cDefaultConeButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            cDefaultConeButton.Location = new System.Drawing.Point(0, 0);
            cDefaultConeButton.Margin = new System.Windows.Forms.Padding(0);
            cDefaultConeButton.Name = "cDefaultConeButton";
            cDefaultConeButton.PenColor = System.Drawing.Color.Black;
            cDefaultConeButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Base;
            cDefaultConeButton.ShapeKey = "Cone";
            cDefaultConeButton.Size = new System.Drawing.Size(23, 23);
            cDefaultConeButton.TabIndex = 6;
            cDefaultConeButton.Text = " ";
            cDefaultConeButton.TextTranslateCode = " ";
            cDefaultConeButton.UseVisualStyleBackColor = true;
            cDefaultConeButton.Click += Shapes_Click;
            // 
            // cDefaultNetButton
            // 
            cDefaultNetButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            cDefaultNetButton.Location = new System.Drawing.Point(23, 23);
            cDefaultNetButton.Margin = new System.Windows.Forms.Padding(0);
            cDefaultNetButton.Name = "cDefaultNetButton";
            cDefaultNetButton.PenColor = System.Drawing.Color.Black;
            cDefaultNetButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Base;
            cDefaultNetButton.ShapeKey = "Net";
            cDefaultNetButton.Size = new System.Drawing.Size(23, 23);
            cDefaultNetButton.TabIndex = 11;
            cDefaultNetButton.Text = " ";
            cDefaultNetButton.TextTranslateCode = " ";
            cDefaultNetButton.UseVisualStyleBackColor = true;
            cDefaultNetButton.Click += Shapes_Click;
            // 
            // cDefaultPukButton
            // 
            cDefaultPukButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            cDefaultPukButton.Location = new System.Drawing.Point(23, 0);
            cDefaultPukButton.Margin = new System.Windows.Forms.Padding(0);
            cDefaultPukButton.Name = "cDefaultPukButton";
            cDefaultPukButton.PenColor = System.Drawing.Color.Black;
            cDefaultPukButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Base;
            cDefaultPukButton.ShapeKey = "Puk";
            cDefaultPukButton.Size = new System.Drawing.Size(23, 23);
            cDefaultPukButton.TabIndex = 7;
            cDefaultPukButton.Text = " ";
            cDefaultPukButton.TextTranslateCode = " ";
            cDefaultPukButton.UseVisualStyleBackColor = true;
            cDefaultPukButton.Click += Shapes_Click;
            // 
            // cDefaultObstacleButton
            // 
            cDefaultObstacleButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            cDefaultObstacleButton.Location = new System.Drawing.Point(0, 23);
            cDefaultObstacleButton.Margin = new System.Windows.Forms.Padding(0);
            cDefaultObstacleButton.Name = "cDefaultObstacleButton";
            cDefaultObstacleButton.PenColor = System.Drawing.Color.Black;
            cDefaultObstacleButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Base;
            cDefaultObstacleButton.ShapeKey = "Obstacle";
            cDefaultObstacleButton.Size = new System.Drawing.Size(23, 23);
            cDefaultObstacleButton.TabIndex = 10;
            cDefaultObstacleButton.Text = " ";
            cDefaultObstacleButton.TextTranslateCode = " ";
            cDefaultObstacleButton.UseVisualStyleBackColor = true;
            cDefaultObstacleButton.Click += Shapes_Click;
            // 
            // cDefaultPuksButton
            // 
            cDefaultPuksButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            cDefaultPuksButton.Location = new System.Drawing.Point(46, 0);
            cDefaultPuksButton.Margin = new System.Windows.Forms.Padding(0);
            cDefaultPuksButton.Name = "cDefaultPuksButton";
            cDefaultPuksButton.PenColor = System.Drawing.Color.Black;
            cDefaultPuksButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Base;
            cDefaultPuksButton.ShapeKey = "Puks";
            cDefaultPuksButton.Size = new System.Drawing.Size(23, 23);
            cDefaultPuksButton.TabIndex = 8;
            cDefaultPuksButton.Text = " ";
            cDefaultPuksButton.TextTranslateCode = " ";
            cDefaultPuksButton.UseVisualStyleBackColor = true;
            cDefaultPuksButton.Click += Shapes_Click;
            // 
            // cDefaultBallButton
            // 
            cDefaultBallButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            cDefaultBallButton.Location = new System.Drawing.Point(69, 0);
            cDefaultBallButton.Margin = new System.Windows.Forms.Padding(0);
            cDefaultBallButton.Name = "cDefaultBallButton";
            cDefaultBallButton.PenColor = System.Drawing.Color.Black;
            cDefaultBallButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Base;
            cDefaultBallButton.ShapeKey = "Ball";
            cDefaultBallButton.Size = new System.Drawing.Size(23, 23);
            cDefaultBallButton.TabIndex = 9;
            cDefaultBallButton.Text = " ";
            cDefaultBallButton.TextTranslateCode = " ";
            cDefaultBallButton.UseVisualStyleBackColor = true;
            cDefaultBallButton.Click += Shapes_Click;
            // 
            // cDefaultTextButton
            // 
            cDefaultTextButton.BackgroundImage = AlbeLor.Controls.Properties.Resources.Text;
            cDefaultTextButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            cDefaultTextButton.DrawShapeToBackGround = false;
            cDefaultTextButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            cDefaultTextButton.Location = new System.Drawing.Point(69, 23);
            cDefaultTextButton.Margin = new System.Windows.Forms.Padding(0);
            cDefaultTextButton.Name = "cDefaultTextButton";
            cDefaultTextButton.PenColor = System.Drawing.Color.Black;
            cDefaultTextButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Base;
            cDefaultTextButton.ShapeKey = "Text";
            cDefaultTextButton.Size = new System.Drawing.Size(23, 23);
            cDefaultTextButton.TabIndex = 12;
            cDefaultTextButton.Text = " ";
            cDefaultTextButton.TextTranslateCode = " ";
            cDefaultTextButton.ToolTipTranslateCode = "Text";
            cDefaultTextButton.UseVisualStyleBackColor = true;
            cDefaultTextButton.Click += Shapes_Click;
            // 
            // DBDefaultShapesPickerControl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(tlpContent);
            Margin = new System.Windows.Forms.Padding(0);
            Name = "DBDefaultShapesPickerControl";
            Size = new System.Drawing.Size(272, 60);
            tlpContent.ResumeLayout(false);
            cShapesPanel1.ResumeLayout(false);
            cShapesPanel4.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
