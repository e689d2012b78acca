namespace AlbeLor.Controls
{
    partial class DBFootBallUSShapePickerControl
    {
        /// <summary> 
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.tlpContent = new System.Windows.Forms.TableLayoutPanel();
            this.cLinesPicker = new DBLinesShapePicker();
            this.tlpButtons = new System.Windows.Forms.TableLayoutPanel();
            this.cShapesPanel1 = new System.Windows.Forms.Panel();
            this.cFootBallUSQBButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cFootBallUSRBButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cFootBallUSWRButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cFootBallUSTEButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cFootBallUSOLButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cFootBallUSDLButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cFootBallUSPButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cFootBallUSKButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cFootBallUSDBButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cFootBallUSLBButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cRugbyBallButton = new AlbeLor.Controls.DBVectorImageButton();
            this.tlpContent.SuspendLayout();
            this.tlpButtons.SuspendLayout();
            this.cShapesPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpContent
            // 
            this.tlpContent.ColumnCount = 2;
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 253F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 599F));
            this.tlpContent.Controls.Add(this.cLinesPicker, 1, 0);
            this.tlpContent.Controls.Add(this.tlpButtons, 0, 0);
            this.tlpContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpContent.Location = new System.Drawing.Point(0, 0);
            this.tlpContent.Name = "tlpContent";
            this.tlpContent.RowCount = 3;
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.Size = new System.Drawing.Size(885, 106);
            this.tlpContent.TabIndex = 1;
            // 
            // cLinesPicker
            // 
            this.cLinesPicker.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cLinesPicker.Location = new System.Drawing.Point(253, 0);
            this.cLinesPicker.Margin = new System.Windows.Forms.Padding(0);
            this.cLinesPicker.Name = "cLinesPicker";
            this.tlpContent.SetRowSpan(this.cLinesPicker, 2);
            this.cLinesPicker.Size = new System.Drawing.Size(632, 50);
            this.cLinesPicker.TabIndex = 3;
            this.cLinesPicker.ShapeClick += new System.EventHandler<DBSelectedVectorImageInfoEventArgs>(this.cLinesPicker_ShapeClick);
            // 
            // tlpButtons
            // 
            this.tlpButtons.ColumnCount = 2;
            this.tlpButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 253F));
            this.tlpButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpButtons.Controls.Add(this.cShapesPanel1, 0, 0);
            this.tlpButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpButtons.Location = new System.Drawing.Point(0, 0);
            this.tlpButtons.Margin = new System.Windows.Forms.Padding(0);
            this.tlpButtons.Name = "tlpButtons";
            this.tlpButtons.RowCount = 3;
            this.tlpButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpButtons.Size = new System.Drawing.Size(253, 50);
            this.tlpButtons.TabIndex = 1;
            // 
            // cShapesPanel1
            // 
            this.cShapesPanel1.Controls.Add(this.cFootBallUSQBButton);
            this.cShapesPanel1.Controls.Add(this.cFootBallUSRBButton);
            this.cShapesPanel1.Controls.Add(this.cFootBallUSWRButton);
            this.cShapesPanel1.Controls.Add(this.cFootBallUSTEButton);
            this.cShapesPanel1.Controls.Add(this.cFootBallUSOLButton);
            this.cShapesPanel1.Controls.Add(this.cFootBallUSDLButton);
            this.cShapesPanel1.Controls.Add(this.cFootBallUSPButton);
            this.cShapesPanel1.Controls.Add(this.cFootBallUSKButton);
            this.cShapesPanel1.Controls.Add(this.cFootBallUSDBButton);
            this.cShapesPanel1.Controls.Add(this.cFootBallUSLBButton);
            this.cShapesPanel1.Controls.Add(this.cRugbyBallButton);
            this.cShapesPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cShapesPanel1.Location = new System.Drawing.Point(0, 0);
            this.cShapesPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.cShapesPanel1.Name = "cShapesPanel1";
            this.tlpButtons.SetRowSpan(this.cShapesPanel1, 2);
            this.cShapesPanel1.Size = new System.Drawing.Size(253, 46);
            this.cShapesPanel1.TabIndex = 0;
            // 
            // cFootBallUSQBButton
            // 
            this.cFootBallUSQBButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cFootBallUSQBButton.IsVectorShapeResetNeeded = false;
            this.cFootBallUSQBButton.Location = new System.Drawing.Point(0, 0);
            this.cFootBallUSQBButton.Margin = new System.Windows.Forms.Padding(0);
            this.cFootBallUSQBButton.Name = "cFootBallUSQBButton";
            this.cFootBallUSQBButton.PenColor = System.Drawing.Color.Black;
            this.cFootBallUSQBButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Players;
            this.cFootBallUSQBButton.ShapeKey = "FootBallUSQB";
            this.cFootBallUSQBButton.Size = new System.Drawing.Size(23, 23);
            this.cFootBallUSQBButton.TabIndex = 2;
            this.cFootBallUSQBButton.Text = " ";
            this.cFootBallUSQBButton.TextTranslateCode = " ";
            this.cFootBallUSQBButton.UseVisualStyleBackColor = true;
            this.cFootBallUSQBButton.Click += new System.EventHandler(this.Shapes_Click);
            // 
            // cFootBallUSRBButton
            // 
            this.cFootBallUSRBButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cFootBallUSRBButton.IsVectorShapeResetNeeded = false;
            this.cFootBallUSRBButton.Location = new System.Drawing.Point(23, 0);
            this.cFootBallUSRBButton.Margin = new System.Windows.Forms.Padding(0);
            this.cFootBallUSRBButton.Name = "cFootBallUSRBButton";
            this.cFootBallUSRBButton.PenColor = System.Drawing.Color.Black;
            this.cFootBallUSRBButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Players;
            this.cFootBallUSRBButton.ShapeKey = "FootBallUSRB";
            this.cFootBallUSRBButton.Size = new System.Drawing.Size(23, 23);
            this.cFootBallUSRBButton.TabIndex = 2;
            this.cFootBallUSRBButton.Text = " ";
            this.cFootBallUSRBButton.TextTranslateCode = " ";
            this.cFootBallUSRBButton.UseVisualStyleBackColor = true;
            this.cFootBallUSRBButton.Click += new System.EventHandler(this.Shapes_Click);
            // 
            // cFootBallUSWRButton
            // 
            this.cFootBallUSWRButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cFootBallUSWRButton.IsVectorShapeResetNeeded = false;
            this.cFootBallUSWRButton.Location = new System.Drawing.Point(46, 0);
            this.cFootBallUSWRButton.Margin = new System.Windows.Forms.Padding(0);
            this.cFootBallUSWRButton.Name = "cFootBallUSWRButton";
            this.cFootBallUSWRButton.PenColor = System.Drawing.Color.Black;
            this.cFootBallUSWRButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Players;
            this.cFootBallUSWRButton.ShapeKey = "FootBallUSWR";
            this.cFootBallUSWRButton.Size = new System.Drawing.Size(23, 23);
            this.cFootBallUSWRButton.TabIndex = 2;
            this.cFootBallUSWRButton.Text = " ";
            this.cFootBallUSWRButton.TextTranslateCode = " ";
            this.cFootBallUSWRButton.UseVisualStyleBackColor = true;
            this.cFootBallUSWRButton.Click += new System.EventHandler(this.Shapes_Click);
            // 
            // cFootBallUSTEButton
            // 
            this.cFootBallUSTEButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cFootBallUSTEButton.IsVectorShapeResetNeeded = false;
            this.cFootBallUSTEButton.Location = new System.Drawing.Point(69, 0);
            this.cFootBallUSTEButton.Margin = new System.Windows.Forms.Padding(0);
            this.cFootBallUSTEButton.Name = "cFootBallUSTEButton";
            this.cFootBallUSTEButton.PenColor = System.Drawing.Color.Black;
            this.cFootBallUSTEButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Players;
            this.cFootBallUSTEButton.ShapeKey = "FootBallUSTE";
            this.cFootBallUSTEButton.Size = new System.Drawing.Size(23, 23);
            this.cFootBallUSTEButton.TabIndex = 2;
            this.cFootBallUSTEButton.Text = " ";
            this.cFootBallUSTEButton.TextTranslateCode = " ";
            this.cFootBallUSTEButton.UseVisualStyleBackColor = true;
            this.cFootBallUSTEButton.Click += new System.EventHandler(this.Shapes_Click);
            // 
            // cFootBallUSOLButton
            // 
            this.cFootBallUSOLButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cFootBallUSOLButton.IsVectorShapeResetNeeded = false;
            this.cFootBallUSOLButton.Location = new System.Drawing.Point(92, 0);
            this.cFootBallUSOLButton.Margin = new System.Windows.Forms.Padding(0);
            this.cFootBallUSOLButton.Name = "cFootBallUSOLButton";
            this.cFootBallUSOLButton.PenColor = System.Drawing.Color.Black;
            this.cFootBallUSOLButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Players;
            this.cFootBallUSOLButton.ShapeKey = "FootBallUSOL";
            this.cFootBallUSOLButton.Size = new System.Drawing.Size(23, 23);
            this.cFootBallUSOLButton.TabIndex = 2;
            this.cFootBallUSOLButton.Text = " ";
            this.cFootBallUSOLButton.TextTranslateCode = " ";
            this.cFootBallUSOLButton.UseVisualStyleBackColor = true;
            this.cFootBallUSOLButton.Click += new System.EventHandler(this.Shapes_Click);
            // 
            // cFootBallUSDLButton
            // 
            this.cFootBallUSDLButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cFootBallUSDLButton.IsVectorShapeResetNeeded = false;
            this.cFootBallUSDLButton.Location = new System.Drawing.Point(0, 23);
            this.cFootBallUSDLButton.Margin = new System.Windows.Forms.Padding(0);
            this.cFootBallUSDLButton.Name = "cFootBallUSDLButton";
            this.cFootBallUSDLButton.PenColor = System.Drawing.Color.Black;
            this.cFootBallUSDLButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Players;
            this.cFootBallUSDLButton.ShapeKey = "FootBallUSDL";
            this.cFootBallUSDLButton.Size = new System.Drawing.Size(23, 23);
            this.cFootBallUSDLButton.TabIndex = 2;
            this.cFootBallUSDLButton.Text = " ";
            this.cFootBallUSDLButton.TextTranslateCode = " ";
            this.cFootBallUSDLButton.UseVisualStyleBackColor = true;
            this.cFootBallUSDLButton.Click += new System.EventHandler(this.Shapes_Click);
            // 
            // cFootBallUSPButton
            // 
            this.cFootBallUSPButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cFootBallUSPButton.IsVectorShapeResetNeeded = false;
            this.cFootBallUSPButton.Location = new System.Drawing.Point(92, 23);
            this.cFootBallUSPButton.Margin = new System.Windows.Forms.Padding(0);
            this.cFootBallUSPButton.Name = "cFootBallUSPButton";
            this.cFootBallUSPButton.PenColor = System.Drawing.Color.Black;
            this.cFootBallUSPButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Players;
            this.cFootBallUSPButton.ShapeKey = "FootBallUSP";
            this.cFootBallUSPButton.Size = new System.Drawing.Size(23, 23);
            this.cFootBallUSPButton.TabIndex = 2;
            this.cFootBallUSPButton.Text = " ";
            this.cFootBallUSPButton.TextTranslateCode = " ";
            this.cFootBallUSPButton.UseVisualStyleBackColor = true;
            this.cFootBallUSPButton.Click += new System.EventHandler(this.Shapes_Click);
            // 
            // cFootBallUSKButton
            // 
            this.cFootBallUSKButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cFootBallUSKButton.IsVectorShapeResetNeeded = false;
            this.cFootBallUSKButton.Location = new System.Drawing.Point(69, 23);
            this.cFootBallUSKButton.Margin = new System.Windows.Forms.Padding(0);
            this.cFootBallUSKButton.Name = "cFootBallUSKButton";
            this.cFootBallUSKButton.PenColor = System.Drawing.Color.Black;
            this.cFootBallUSKButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Players;
            this.cFootBallUSKButton.ShapeKey = "FootBallUSK";
            this.cFootBallUSKButton.Size = new System.Drawing.Size(23, 23);
            this.cFootBallUSKButton.TabIndex = 2;
            this.cFootBallUSKButton.Text = " ";
            this.cFootBallUSKButton.TextTranslateCode = " ";
            this.cFootBallUSKButton.UseVisualStyleBackColor = true;
            this.cFootBallUSKButton.Click += new System.EventHandler(this.Shapes_Click);
            // 
            // cFootBallUSDBButton
            // 
            this.cFootBallUSDBButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cFootBallUSDBButton.IsVectorShapeResetNeeded = false;
            this.cFootBallUSDBButton.Location = new System.Drawing.Point(46, 23);
            this.cFootBallUSDBButton.Margin = new System.Windows.Forms.Padding(0);
            this.cFootBallUSDBButton.Name = "cFootBallUSDBButton";
            this.cFootBallUSDBButton.PenColor = System.Drawing.Color.Black;
            this.cFootBallUSDBButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Players;
            this.cFootBallUSDBButton.ShapeKey = "FootBallUSDB";
            this.cFootBallUSDBButton.Size = new System.Drawing.Size(23, 23);
            this.cFootBallUSDBButton.TabIndex = 2;
            this.cFootBallUSDBButton.Text = " ";
            this.cFootBallUSDBButton.TextTranslateCode = " ";
            this.cFootBallUSDBButton.UseVisualStyleBackColor = true;
            this.cFootBallUSDBButton.Click += new System.EventHandler(this.Shapes_Click);
            // 
            // cFootBallUSLBButton
            // 
            this.cFootBallUSLBButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cFootBallUSLBButton.IsVectorShapeResetNeeded = false;
            this.cFootBallUSLBButton.Location = new System.Drawing.Point(23, 23);
            this.cFootBallUSLBButton.Margin = new System.Windows.Forms.Padding(0);
            this.cFootBallUSLBButton.Name = "cFootBallUSLBButton";
            this.cFootBallUSLBButton.PenColor = System.Drawing.Color.Black;
            this.cFootBallUSLBButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Players;
            this.cFootBallUSLBButton.ShapeKey = "FootBallUSLB";
            this.cFootBallUSLBButton.Size = new System.Drawing.Size(23, 23);
            this.cFootBallUSLBButton.TabIndex = 2;
            this.cFootBallUSLBButton.Text = " ";
            this.cFootBallUSLBButton.TextTranslateCode = " ";
            this.cFootBallUSLBButton.UseVisualStyleBackColor = true;
            this.cFootBallUSLBButton.Click += new System.EventHandler(this.Shapes_Click);
            // 
            // cRugbyBallButton
            // 
            this.cRugbyBallButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cRugbyBallButton.IsVectorShapeResetNeeded = false;
            this.cRugbyBallButton.Location = new System.Drawing.Point(138, 0);
            this.cRugbyBallButton.Margin = new System.Windows.Forms.Padding(0);
            this.cRugbyBallButton.Name = "cRugbyBallButton";
            this.cRugbyBallButton.PenColor = System.Drawing.Color.Black;
            this.cRugbyBallButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Players;
            this.cRugbyBallButton.ShapeKey = "RugbyBall";
            this.cRugbyBallButton.Size = new System.Drawing.Size(23, 23);
            this.cRugbyBallButton.TabIndex = 2;
            this.cRugbyBallButton.Text = " ";
            this.cRugbyBallButton.TextTranslateCode = " ";
            this.cRugbyBallButton.UseVisualStyleBackColor = true;
            this.cRugbyBallButton.Click += new System.EventHandler(this.Shapes_Click);
            // 
            // DBFootBallUSShapePickerControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpContent);
            this.Name = "DBFootBallUSShapePickerControl";
            this.Size = new System.Drawing.Size(885, 106);
            this.tlpContent.ResumeLayout(false);
            this.tlpButtons.ResumeLayout(false);
            this.cShapesPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpContent;
        private DBLinesShapePicker cLinesPicker;
        private System.Windows.Forms.TableLayoutPanel tlpButtons;
        private System.Windows.Forms.Panel cShapesPanel1;
        private AlbeLor.Controls.DBVectorImageButton cFootBallUSQBButton;
        private AlbeLor.Controls.DBVectorImageButton cFootBallUSRBButton;
        private AlbeLor.Controls.DBVectorImageButton cFootBallUSWRButton;
        private AlbeLor.Controls.DBVectorImageButton cFootBallUSTEButton;
        private AlbeLor.Controls.DBVectorImageButton cFootBallUSOLButton;
        private AlbeLor.Controls.DBVectorImageButton cFootBallUSDLButton;
        private AlbeLor.Controls.DBVectorImageButton cFootBallUSLBButton;
        private AlbeLor.Controls.DBVectorImageButton cRugbyBallButton;
        private AlbeLor.Controls.DBVectorImageButton cFootBallUSPButton;
        private AlbeLor.Controls.DBVectorImageButton cFootBallUSKButton;
        private AlbeLor.Controls.DBVectorImageButton cFootBallUSDBButton;
    }
}
