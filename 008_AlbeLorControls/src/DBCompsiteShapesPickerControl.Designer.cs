namespace AlbeLor.Controls
{
    partial class DBCompsiteShapesPickerControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.cScrollRightButton = new System.Windows.Forms.Button();
            this.cScrollLeftButton = new System.Windows.Forms.Button();
            this.cShapeButton_12 = new AlbeLor.Controls.DBVectorImageButton();
            this.cShapeButton_11 = new AlbeLor.Controls.DBVectorImageButton();
            this.cShapeButton_10 = new AlbeLor.Controls.DBVectorImageButton();
            this.cShapeButton_9 = new AlbeLor.Controls.DBVectorImageButton();
            this.cShapeButton_8 = new AlbeLor.Controls.DBVectorImageButton();
            this.cShapeButton_7 = new AlbeLor.Controls.DBVectorImageButton();
            this.cShapeButton_6 = new AlbeLor.Controls.DBVectorImageButton();
            this.cShapeButton_5 = new AlbeLor.Controls.DBVectorImageButton();
            this.cShapeButton_4 = new AlbeLor.Controls.DBVectorImageButton();
            this.cShapeButton_3 = new AlbeLor.Controls.DBVectorImageButton();
            this.cShapeButton_2 = new AlbeLor.Controls.DBVectorImageButton();
            this.cShapeButton_1 = new AlbeLor.Controls.DBVectorImageButton();
            this.cShapeButton_0 = new AlbeLor.Controls.DBVectorImageButton();
            this.SuspendLayout();
            // 
            // cScrollRightButton
            // 
            this.cScrollRightButton.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.MoveRight;
            this.cScrollRightButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cScrollRightButton.FlatAppearance.BorderSize = 0;
            this.cScrollRightButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cScrollRightButton.Location = new System.Drawing.Point(408, 0);
            this.cScrollRightButton.Margin = new System.Windows.Forms.Padding(0);
            this.cScrollRightButton.Name = "cScrollRightButton";
            this.cScrollRightButton.Size = new System.Drawing.Size(18, 32);
            this.cScrollRightButton.TabIndex = 1;
            this.cScrollRightButton.UseVisualStyleBackColor = true;
            this.cScrollRightButton.Click += new System.EventHandler(this.cScrollRightButton_Click);
            // 
            // cScrollLeftButton
            // 
            this.cScrollLeftButton.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.MoveLeft;
            this.cScrollLeftButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cScrollLeftButton.FlatAppearance.BorderSize = 0;
            this.cScrollLeftButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cScrollLeftButton.Location = new System.Drawing.Point(0, 0);
            this.cScrollLeftButton.Margin = new System.Windows.Forms.Padding(0);
            this.cScrollLeftButton.Name = "cScrollLeftButton";
            this.cScrollLeftButton.Size = new System.Drawing.Size(18, 30);
            this.cScrollLeftButton.TabIndex = 0;
            this.cScrollLeftButton.UseVisualStyleBackColor = true;
            this.cScrollLeftButton.Click += new System.EventHandler(this.cScrollLeftButton_Click);
            // 
            // cShapeButton_12
            // 
            this.cShapeButton_12.FlatAppearance.BorderSize = 0;
            this.cShapeButton_12.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cShapeButton_12.IsVectorShapeResetNeeded = false;
            this.cShapeButton_12.Location = new System.Drawing.Point(378, 0);
            this.cShapeButton_12.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.cShapeButton_12.Name = "cShapeButton_12";
            this.cShapeButton_12.PenColor = System.Drawing.Color.Black;
            this.cShapeButton_12.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.human;
            this.cShapeButton_12.Size = new System.Drawing.Size(30, 30);
            this.cShapeButton_12.TabIndex = 2;
            this.cShapeButton_12.Text = " ";
            this.cShapeButton_12.TextTranslateCode = " ";
            this.cShapeButton_12.ToolTipEnabled = false;
            this.cShapeButton_12.UseVisualStyleBackColor = true;
            this.cShapeButton_12.Click += new System.EventHandler(this.cShapeButton_Click);
            // 
            // cShapeButton_11
            // 
            this.cShapeButton_11.FlatAppearance.BorderSize = 0;
            this.cShapeButton_11.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cShapeButton_11.IsVectorShapeResetNeeded = false;
            this.cShapeButton_11.Location = new System.Drawing.Point(348, 0);
            this.cShapeButton_11.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.cShapeButton_11.Name = "cShapeButton_11";
            this.cShapeButton_11.PenColor = System.Drawing.Color.Black;
            this.cShapeButton_11.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.human;
            this.cShapeButton_11.Size = new System.Drawing.Size(30, 30);
            this.cShapeButton_11.TabIndex = 2;
            this.cShapeButton_11.Text = " ";
            this.cShapeButton_11.TextTranslateCode = " ";
            this.cShapeButton_11.ToolTipEnabled = false;
            this.cShapeButton_11.UseVisualStyleBackColor = true;
            this.cShapeButton_11.Click += new System.EventHandler(this.cShapeButton_Click);
            // 
            // cShapeButton_10
            // 
            this.cShapeButton_10.FlatAppearance.BorderSize = 0;
            this.cShapeButton_10.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cShapeButton_10.IsVectorShapeResetNeeded = false;
            this.cShapeButton_10.Location = new System.Drawing.Point(318, 0);
            this.cShapeButton_10.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.cShapeButton_10.Name = "cShapeButton_10";
            this.cShapeButton_10.PenColor = System.Drawing.Color.Black;
            this.cShapeButton_10.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.human;
            this.cShapeButton_10.Size = new System.Drawing.Size(30, 30);
            this.cShapeButton_10.TabIndex = 2;
            this.cShapeButton_10.Text = " ";
            this.cShapeButton_10.TextTranslateCode = " ";
            this.cShapeButton_10.ToolTipEnabled = false;
            this.cShapeButton_10.UseVisualStyleBackColor = true;
            this.cShapeButton_10.Click += new System.EventHandler(this.cShapeButton_Click);
            // 
            // cShapeButton_9
            // 
            this.cShapeButton_9.FlatAppearance.BorderSize = 0;
            this.cShapeButton_9.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cShapeButton_9.IsVectorShapeResetNeeded = false;
            this.cShapeButton_9.Location = new System.Drawing.Point(288, 0);
            this.cShapeButton_9.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.cShapeButton_9.Name = "cShapeButton_9";
            this.cShapeButton_9.PenColor = System.Drawing.Color.Black;
            this.cShapeButton_9.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.human;
            this.cShapeButton_9.Size = new System.Drawing.Size(30, 30);
            this.cShapeButton_9.TabIndex = 2;
            this.cShapeButton_9.Text = " ";
            this.cShapeButton_9.TextTranslateCode = " ";
            this.cShapeButton_9.ToolTipEnabled = false;
            this.cShapeButton_9.UseVisualStyleBackColor = true;
            this.cShapeButton_9.Click += new System.EventHandler(this.cShapeButton_Click);
            // 
            // cShapeButton_8
            // 
            this.cShapeButton_8.FlatAppearance.BorderSize = 0;
            this.cShapeButton_8.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cShapeButton_8.IsVectorShapeResetNeeded = false;
            this.cShapeButton_8.Location = new System.Drawing.Point(258, 0);
            this.cShapeButton_8.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.cShapeButton_8.Name = "cShapeButton_8";
            this.cShapeButton_8.PenColor = System.Drawing.Color.Black;
            this.cShapeButton_8.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.human;
            this.cShapeButton_8.Size = new System.Drawing.Size(30, 30);
            this.cShapeButton_8.TabIndex = 2;
            this.cShapeButton_8.Text = " ";
            this.cShapeButton_8.TextTranslateCode = " ";
            this.cShapeButton_8.ToolTipEnabled = false;
            this.cShapeButton_8.UseVisualStyleBackColor = true;
            this.cShapeButton_8.Click += new System.EventHandler(this.cShapeButton_Click);
            // 
            // cShapeButton_7
            // 
            this.cShapeButton_7.FlatAppearance.BorderSize = 0;
            this.cShapeButton_7.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cShapeButton_7.IsVectorShapeResetNeeded = false;
            this.cShapeButton_7.Location = new System.Drawing.Point(228, 0);
            this.cShapeButton_7.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.cShapeButton_7.Name = "cShapeButton_7";
            this.cShapeButton_7.PenColor = System.Drawing.Color.Black;
            this.cShapeButton_7.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.human;
            this.cShapeButton_7.Size = new System.Drawing.Size(30, 30);
            this.cShapeButton_7.TabIndex = 2;
            this.cShapeButton_7.Text = " ";
            this.cShapeButton_7.TextTranslateCode = " ";
            this.cShapeButton_7.ToolTipEnabled = false;
            this.cShapeButton_7.UseVisualStyleBackColor = true;
            this.cShapeButton_7.Click += new System.EventHandler(this.cShapeButton_Click);
            // 
            // cShapeButton_6
            // 
            this.cShapeButton_6.FlatAppearance.BorderSize = 0;
            this.cShapeButton_6.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cShapeButton_6.IsVectorShapeResetNeeded = false;
            this.cShapeButton_6.Location = new System.Drawing.Point(198, 0);
            this.cShapeButton_6.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.cShapeButton_6.Name = "cShapeButton_6";
            this.cShapeButton_6.PenColor = System.Drawing.Color.Black;
            this.cShapeButton_6.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.human;
            this.cShapeButton_6.Size = new System.Drawing.Size(30, 30);
            this.cShapeButton_6.TabIndex = 2;
            this.cShapeButton_6.Text = " ";
            this.cShapeButton_6.TextTranslateCode = " ";
            this.cShapeButton_6.ToolTipEnabled = false;
            this.cShapeButton_6.UseVisualStyleBackColor = true;
            this.cShapeButton_6.Click += new System.EventHandler(this.cShapeButton_Click);
            // 
            // cShapeButton_5
            // 
            this.cShapeButton_5.FlatAppearance.BorderSize = 0;
            this.cShapeButton_5.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cShapeButton_5.IsVectorShapeResetNeeded = false;
            this.cShapeButton_5.Location = new System.Drawing.Point(168, 0);
            this.cShapeButton_5.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.cShapeButton_5.Name = "cShapeButton_5";
            this.cShapeButton_5.PenColor = System.Drawing.Color.Black;
            this.cShapeButton_5.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.human;
            this.cShapeButton_5.Size = new System.Drawing.Size(30, 30);
            this.cShapeButton_5.TabIndex = 2;
            this.cShapeButton_5.Text = " ";
            this.cShapeButton_5.TextTranslateCode = " ";
            this.cShapeButton_5.ToolTipEnabled = false;
            this.cShapeButton_5.UseVisualStyleBackColor = true;
            this.cShapeButton_5.Click += new System.EventHandler(this.cShapeButton_Click);
            // 
            // cShapeButton_4
            // 
            this.cShapeButton_4.FlatAppearance.BorderSize = 0;
            this.cShapeButton_4.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cShapeButton_4.IsVectorShapeResetNeeded = false;
            this.cShapeButton_4.Location = new System.Drawing.Point(138, 0);
            this.cShapeButton_4.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.cShapeButton_4.Name = "cShapeButton_4";
            this.cShapeButton_4.PenColor = System.Drawing.Color.Black;
            this.cShapeButton_4.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.human;
            this.cShapeButton_4.Size = new System.Drawing.Size(30, 30);
            this.cShapeButton_4.TabIndex = 2;
            this.cShapeButton_4.Text = " ";
            this.cShapeButton_4.TextTranslateCode = " ";
            this.cShapeButton_4.ToolTipEnabled = false;
            this.cShapeButton_4.UseVisualStyleBackColor = true;
            this.cShapeButton_4.Click += new System.EventHandler(this.cShapeButton_Click);
            // 
            // cShapeButton_3
            // 
            this.cShapeButton_3.FlatAppearance.BorderSize = 0;
            this.cShapeButton_3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cShapeButton_3.IsVectorShapeResetNeeded = false;
            this.cShapeButton_3.Location = new System.Drawing.Point(108, 0);
            this.cShapeButton_3.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.cShapeButton_3.Name = "cShapeButton_3";
            this.cShapeButton_3.PenColor = System.Drawing.Color.Black;
            this.cShapeButton_3.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.human;
            this.cShapeButton_3.Size = new System.Drawing.Size(30, 30);
            this.cShapeButton_3.TabIndex = 2;
            this.cShapeButton_3.Text = " ";
            this.cShapeButton_3.TextTranslateCode = " ";
            this.cShapeButton_3.ToolTipEnabled = false;
            this.cShapeButton_3.UseVisualStyleBackColor = true;
            this.cShapeButton_3.Click += new System.EventHandler(this.cShapeButton_Click);
            // 
            // cShapeButton_2
            // 
            this.cShapeButton_2.FlatAppearance.BorderSize = 0;
            this.cShapeButton_2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cShapeButton_2.IsVectorShapeResetNeeded = false;
            this.cShapeButton_2.Location = new System.Drawing.Point(78, 0);
            this.cShapeButton_2.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.cShapeButton_2.Name = "cShapeButton_2";
            this.cShapeButton_2.PenColor = System.Drawing.Color.Black;
            this.cShapeButton_2.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.human;
            this.cShapeButton_2.Size = new System.Drawing.Size(30, 30);
            this.cShapeButton_2.TabIndex = 2;
            this.cShapeButton_2.Text = " ";
            this.cShapeButton_2.TextTranslateCode = " ";
            this.cShapeButton_2.ToolTipEnabled = false;
            this.cShapeButton_2.UseVisualStyleBackColor = true;
            this.cShapeButton_2.Click += new System.EventHandler(this.cShapeButton_Click);
            // 
            // cShapeButton_1
            // 
            this.cShapeButton_1.FlatAppearance.BorderSize = 0;
            this.cShapeButton_1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cShapeButton_1.IsVectorShapeResetNeeded = false;
            this.cShapeButton_1.Location = new System.Drawing.Point(48, 0);
            this.cShapeButton_1.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.cShapeButton_1.Name = "cShapeButton_1";
            this.cShapeButton_1.PenColor = System.Drawing.Color.Black;
            this.cShapeButton_1.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.human;
            this.cShapeButton_1.Size = new System.Drawing.Size(30, 30);
            this.cShapeButton_1.TabIndex = 2;
            this.cShapeButton_1.Text = " ";
            this.cShapeButton_1.TextTranslateCode = " ";
            this.cShapeButton_1.ToolTipEnabled = false;
            this.cShapeButton_1.UseVisualStyleBackColor = true;
            this.cShapeButton_1.Click += new System.EventHandler(this.cShapeButton_Click);
            // 
            // cShapeButton_0
            // 
            this.cShapeButton_0.FlatAppearance.BorderSize = 0;
            this.cShapeButton_0.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cShapeButton_0.IsVectorShapeResetNeeded = false;
            this.cShapeButton_0.Location = new System.Drawing.Point(18, 0);
            this.cShapeButton_0.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.cShapeButton_0.Name = "cShapeButton_0";
            this.cShapeButton_0.PenColor = System.Drawing.Color.Black;
            this.cShapeButton_0.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.human;
            this.cShapeButton_0.Size = new System.Drawing.Size(30, 30);
            this.cShapeButton_0.TabIndex = 2;
            this.cShapeButton_0.Text = " ";
            this.cShapeButton_0.TextTranslateCode = " ";
            this.cShapeButton_0.ToolTipEnabled = false;
            this.cShapeButton_0.UseVisualStyleBackColor = true;
            this.cShapeButton_0.Click += new System.EventHandler(this.cShapeButton_Click);
            // 
            // DBCompsiteShapesPickerControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.cShapeButton_12);
            this.Controls.Add(this.cShapeButton_11);
            this.Controls.Add(this.cShapeButton_10);
            this.Controls.Add(this.cShapeButton_9);
            this.Controls.Add(this.cShapeButton_8);
            this.Controls.Add(this.cShapeButton_7);
            this.Controls.Add(this.cShapeButton_6);
            this.Controls.Add(this.cShapeButton_5);
            this.Controls.Add(this.cShapeButton_4);
            this.Controls.Add(this.cShapeButton_3);
            this.Controls.Add(this.cShapeButton_2);
            this.Controls.Add(this.cShapeButton_1);
            this.Controls.Add(this.cShapeButton_0);
            this.Controls.Add(this.cScrollRightButton);
            this.Controls.Add(this.cScrollLeftButton);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "DBCompsiteShapesPickerControl";
            this.Size = new System.Drawing.Size(457, 32);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button cScrollLeftButton;
        private System.Windows.Forms.Button cScrollRightButton;
        private DBVectorImageButton cShapeButton_0;
        private DBVectorImageButton cShapeButton_1;
        private DBVectorImageButton cShapeButton_2;
        private DBVectorImageButton cShapeButton_3;
        private DBVectorImageButton cShapeButton_4;
        private DBVectorImageButton cShapeButton_5;
        private DBVectorImageButton cShapeButton_6;
        private DBVectorImageButton cShapeButton_7;
        private DBVectorImageButton cShapeButton_8;
        private DBVectorImageButton cShapeButton_9;
        private DBVectorImageButton cShapeButton_10;
        private DBVectorImageButton cShapeButton_11;
        private DBVectorImageButton cShapeButton_12;
    }
}
