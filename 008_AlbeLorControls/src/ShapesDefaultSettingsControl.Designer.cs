namespace AlbeLor.Controls
{
    partial class ShapesDefaultSettingsControl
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

        private void InitializeComponent()
        {
            this.tlpContent = new System.Windows.Forms.TableLayoutPanel();
            this.cShapeAppearanceSettings = new AlbeLor.Controls.Components.Options.ShapesDeafaultSettings.DBShapeAppearanceSettingsControl();
            this.cResetToDefaultButton = new AlbeLor.Controls.DBButton();
            this.cShapesPanel = new System.Windows.Forms.Panel();
            this.cBasketBallShapesPanel = new System.Windows.Forms.Panel();
            this.cBBForwardButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cBBDefenderChangedStandingButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cBBDefenderButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cBBCoachButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cBBForwardWithDirectionButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cBBBallButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cBBForwardChangedStandingButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cBBDefenderStressedStandingButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cDefaultShapesPanel = new System.Windows.Forms.Panel();
            this.cForwardButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cTextButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cOverGiveButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cNetButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cObstacleButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cBallButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cRugbyBallButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cPuksButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cPukButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cConeButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cCoachButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cGolieButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cFreeButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cDefenderButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cSportShapes = new AlbeLor.Controls.DBComboBox();
            this.cChosenSportLabel = new AlbeLor.Controls.DBLabel();
            this.tlpContent.SuspendLayout();
            this.cShapesPanel.SuspendLayout();
            this.cBasketBallShapesPanel.SuspendLayout();
            this.cDefaultShapesPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpContent
            // 
            this.tlpContent.ColumnCount = 3;
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 463F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.Controls.Add(this.cShapeAppearanceSettings, 0, 0);
            this.tlpContent.Controls.Add(this.cResetToDefaultButton, 0, 3);
            this.tlpContent.Controls.Add(this.cShapesPanel, 2, 2);
            this.tlpContent.Controls.Add(this.cSportShapes, 2, 1);
            this.tlpContent.Controls.Add(this.cChosenSportLabel, 2, 0);
            this.tlpContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpContent.Location = new System.Drawing.Point(0, 0);
            this.tlpContent.Margin = new System.Windows.Forms.Padding(0);
            this.tlpContent.Name = "tlpContent";
            this.tlpContent.RowCount = 5;
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.Size = new System.Drawing.Size(722, 263);
            this.tlpContent.TabIndex = 0;
            // 
            // cShapeAppearanceSettings
            // 
            this.cShapeAppearanceSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cShapeAppearanceSettings.Location = new System.Drawing.Point(0, 0);
            this.cShapeAppearanceSettings.Margin = new System.Windows.Forms.Padding(0);
            this.cShapeAppearanceSettings.Name = "cShapeAppearanceSettings";
            this.tlpContent.SetRowSpan(this.cShapeAppearanceSettings, 3);
            this.cShapeAppearanceSettings.SelectedShapes = null;
            this.cShapeAppearanceSettings.Shape = null;
            this.cShapeAppearanceSettings.ShowText = false;
            this.cShapeAppearanceSettings.Size = new System.Drawing.Size(463, 223);
            this.cShapeAppearanceSettings.TabIndex = 1;
            this.cShapeAppearanceSettings.Changed += new System.EventHandler<System.EventArgs>(this.cShapeAppearanceSettings_Changed);
            this.cShapeAppearanceSettings.Load += new System.EventHandler(this.cShapeAppearanceSettings_Load);
            // 
            // cResetToDefaultButton
            // 
            this.cResetToDefaultButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.cResetToDefaultButton.Enabled = false;
            this.cResetToDefaultButton.Location = new System.Drawing.Point(262, 223);
            this.cResetToDefaultButton.Margin = new System.Windows.Forms.Padding(0);
            this.cResetToDefaultButton.Name = "cResetToDefaultButton";
            this.cResetToDefaultButton.Size = new System.Drawing.Size(201, 20);
            this.cResetToDefaultButton.TabIndex = 2;
            this.cResetToDefaultButton.Text = "ResetToDefault";
            this.cResetToDefaultButton.TextTranslateCode = "ResetToDefault";
            this.cResetToDefaultButton.TextTranslated = false;
            this.cResetToDefaultButton.UseVisualStyleBackColor = true;
            this.cResetToDefaultButton.Click += new System.EventHandler(this.cResetToDefaultButton_Click);
            // 
            // cShapesPanel
            // 
            this.cShapesPanel.Controls.Add(this.cBasketBallShapesPanel);
            this.cShapesPanel.Controls.Add(this.cDefaultShapesPanel);
            this.cShapesPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cShapesPanel.Location = new System.Drawing.Point(468, 20);
            this.cShapesPanel.Margin = new System.Windows.Forms.Padding(0);
            this.cShapesPanel.Name = "cShapesPanel";
            this.cShapesPanel.Size = new System.Drawing.Size(254, 203);
            this.cShapesPanel.TabIndex = 4;
            // 
            // cBasketBallShapesPanel
            // 
            this.cBasketBallShapesPanel.Controls.Add(this.cBBForwardButton);
            this.cBasketBallShapesPanel.Controls.Add(this.cBBDefenderChangedStandingButton);
            this.cBasketBallShapesPanel.Controls.Add(this.cBBDefenderButton);
            this.cBasketBallShapesPanel.Controls.Add(this.cBBCoachButton);
            this.cBasketBallShapesPanel.Controls.Add(this.cBBForwardWithDirectionButton);
            this.cBasketBallShapesPanel.Controls.Add(this.cBBBallButton);
            this.cBasketBallShapesPanel.Controls.Add(this.cBBForwardChangedStandingButton);
            this.cBasketBallShapesPanel.Controls.Add(this.cBBDefenderStressedStandingButton);
            this.cBasketBallShapesPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cBasketBallShapesPanel.Location = new System.Drawing.Point(0, 0);
            this.cBasketBallShapesPanel.Margin = new System.Windows.Forms.Padding(0);
            this.cBasketBallShapesPanel.Name = "cBasketBallShapesPanel";
            this.cBasketBallShapesPanel.Size = new System.Drawing.Size(254, 203);
            this.cBasketBallShapesPanel.TabIndex = 3;
            // 
            // cBBForwardButton
            // 
            this.cBBForwardButton.BackColor = System.Drawing.SystemColors.Window;
            this.cBBForwardButton.FlatAppearance.BorderSize = 0;
            this.cBBForwardButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cBBForwardButton.IsVectorShapeResetNeeded = false;
            this.cBBForwardButton.Location = new System.Drawing.Point(0, 0);
            this.cBBForwardButton.Margin = new System.Windows.Forms.Padding(2);
            this.cBBForwardButton.Name = "cBBForwardButton";
            this.cBBForwardButton.PenColor = System.Drawing.Color.Black;
            this.cBBForwardButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Select;
            this.cBBForwardButton.ShapeKey = "BBForward";
            this.cBBForwardButton.Size = new System.Drawing.Size(40, 40);
            this.cBBForwardButton.TabIndex = 6;
            this.cBBForwardButton.Text = " ";
            this.cBBForwardButton.TextTranslateCode = " ";
            this.cBBForwardButton.UseVisualStyleBackColor = false;
            this.cBBForwardButton.Click += new System.EventHandler(this.cShapeButton_Click);
            // 
            // cBBDefenderChangedStandingButton
            // 
            this.cBBDefenderChangedStandingButton.BackColor = System.Drawing.SystemColors.Window;
            this.cBBDefenderChangedStandingButton.FlatAppearance.BorderSize = 0;
            this.cBBDefenderChangedStandingButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cBBDefenderChangedStandingButton.IsVectorShapeResetNeeded = false;
            this.cBBDefenderChangedStandingButton.Location = new System.Drawing.Point(44, 44);
            this.cBBDefenderChangedStandingButton.Margin = new System.Windows.Forms.Padding(2);
            this.cBBDefenderChangedStandingButton.Name = "cBBDefenderChangedStandingButton";
            this.cBBDefenderChangedStandingButton.PenColor = System.Drawing.Color.Black;
            this.cBBDefenderChangedStandingButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Select;
            this.cBBDefenderChangedStandingButton.ShapeKey = "BBDefenderChangedStanding";
            this.cBBDefenderChangedStandingButton.Size = new System.Drawing.Size(40, 40);
            this.cBBDefenderChangedStandingButton.TabIndex = 10;
            this.cBBDefenderChangedStandingButton.Text = " ";
            this.cBBDefenderChangedStandingButton.TextTranslateCode = " ";
            this.cBBDefenderChangedStandingButton.UseVisualStyleBackColor = false;
            this.cBBDefenderChangedStandingButton.Click += new System.EventHandler(this.cShapeButton_Click);
            // 
            // cBBDefenderButton
            // 
            this.cBBDefenderButton.BackColor = System.Drawing.SystemColors.Window;
            this.cBBDefenderButton.FlatAppearance.BorderSize = 0;
            this.cBBDefenderButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cBBDefenderButton.IsVectorShapeResetNeeded = false;
            this.cBBDefenderButton.Location = new System.Drawing.Point(0, 44);
            this.cBBDefenderButton.Margin = new System.Windows.Forms.Padding(2);
            this.cBBDefenderButton.Name = "cBBDefenderButton";
            this.cBBDefenderButton.PenColor = System.Drawing.Color.Black;
            this.cBBDefenderButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Select;
            this.cBBDefenderButton.ShapeKey = "BBDefender";
            this.cBBDefenderButton.Size = new System.Drawing.Size(40, 40);
            this.cBBDefenderButton.TabIndex = 9;
            this.cBBDefenderButton.Text = " ";
            this.cBBDefenderButton.TextTranslateCode = " ";
            this.cBBDefenderButton.UseVisualStyleBackColor = false;
            this.cBBDefenderButton.Click += new System.EventHandler(this.cShapeButton_Click);
            // 
            // cBBCoachButton
            // 
            this.cBBCoachButton.BackColor = System.Drawing.SystemColors.Window;
            this.cBBCoachButton.FlatAppearance.BorderSize = 0;
            this.cBBCoachButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cBBCoachButton.IsVectorShapeResetNeeded = false;
            this.cBBCoachButton.Location = new System.Drawing.Point(44, 90);
            this.cBBCoachButton.Margin = new System.Windows.Forms.Padding(2);
            this.cBBCoachButton.Name = "cBBCoachButton";
            this.cBBCoachButton.PenColor = System.Drawing.Color.Black;
            this.cBBCoachButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Select;
            this.cBBCoachButton.ShapeKey = "BBCoach";
            this.cBBCoachButton.Size = new System.Drawing.Size(40, 40);
            this.cBBCoachButton.TabIndex = 8;
            this.cBBCoachButton.Text = " ";
            this.cBBCoachButton.TextTranslateCode = " ";
            this.cBBCoachButton.UseVisualStyleBackColor = false;
            this.cBBCoachButton.Click += new System.EventHandler(this.cShapeButton_Click);
            // 
            // cBBForwardWithDirectionButton
            // 
            this.cBBForwardWithDirectionButton.BackColor = System.Drawing.SystemColors.Window;
            this.cBBForwardWithDirectionButton.FlatAppearance.BorderSize = 0;
            this.cBBForwardWithDirectionButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cBBForwardWithDirectionButton.IsVectorShapeResetNeeded = false;
            this.cBBForwardWithDirectionButton.Location = new System.Drawing.Point(88, 0);
            this.cBBForwardWithDirectionButton.Margin = new System.Windows.Forms.Padding(2);
            this.cBBForwardWithDirectionButton.Name = "cBBForwardWithDirectionButton";
            this.cBBForwardWithDirectionButton.PenColor = System.Drawing.Color.Black;
            this.cBBForwardWithDirectionButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Select;
            this.cBBForwardWithDirectionButton.ShapeKey = "BBForwardWithDirection";
            this.cBBForwardWithDirectionButton.Size = new System.Drawing.Size(40, 40);
            this.cBBForwardWithDirectionButton.TabIndex = 8;
            this.cBBForwardWithDirectionButton.Text = " ";
            this.cBBForwardWithDirectionButton.TextTranslateCode = " ";
            this.cBBForwardWithDirectionButton.UseVisualStyleBackColor = false;
            this.cBBForwardWithDirectionButton.Click += new System.EventHandler(this.cShapeButton_Click);
            // 
            // cBBBallButton
            // 
            this.cBBBallButton.BackColor = System.Drawing.SystemColors.Window;
            this.cBBBallButton.FlatAppearance.BorderSize = 0;
            this.cBBBallButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cBBBallButton.IsVectorShapeResetNeeded = false;
            this.cBBBallButton.Location = new System.Drawing.Point(0, 90);
            this.cBBBallButton.Margin = new System.Windows.Forms.Padding(2);
            this.cBBBallButton.Name = "cBBBallButton";
            this.cBBBallButton.PenColor = System.Drawing.Color.Black;
            this.cBBBallButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Select;
            this.cBBBallButton.ShapeKey = "BBBall";
            this.cBBBallButton.Size = new System.Drawing.Size(40, 40);
            this.cBBBallButton.TabIndex = 7;
            this.cBBBallButton.Text = " ";
            this.cBBBallButton.TextTranslateCode = " ";
            this.cBBBallButton.UseVisualStyleBackColor = false;
            this.cBBBallButton.Click += new System.EventHandler(this.cShapeButton_Click);
            // 
            // cBBForwardChangedStandingButton
            // 
            this.cBBForwardChangedStandingButton.BackColor = System.Drawing.SystemColors.Window;
            this.cBBForwardChangedStandingButton.FlatAppearance.BorderSize = 0;
            this.cBBForwardChangedStandingButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cBBForwardChangedStandingButton.IsVectorShapeResetNeeded = false;
            this.cBBForwardChangedStandingButton.Location = new System.Drawing.Point(44, 0);
            this.cBBForwardChangedStandingButton.Margin = new System.Windows.Forms.Padding(2);
            this.cBBForwardChangedStandingButton.Name = "cBBForwardChangedStandingButton";
            this.cBBForwardChangedStandingButton.PenColor = System.Drawing.Color.Black;
            this.cBBForwardChangedStandingButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Select;
            this.cBBForwardChangedStandingButton.ShapeKey = "BBForwardChangedStanding";
            this.cBBForwardChangedStandingButton.Size = new System.Drawing.Size(40, 40);
            this.cBBForwardChangedStandingButton.TabIndex = 7;
            this.cBBForwardChangedStandingButton.Text = " ";
            this.cBBForwardChangedStandingButton.TextTranslateCode = " ";
            this.cBBForwardChangedStandingButton.UseVisualStyleBackColor = false;
            this.cBBForwardChangedStandingButton.Click += new System.EventHandler(this.cShapeButton_Click);
            // 
            // cBBDefenderStressedStandingButton
            // 
            this.cBBDefenderStressedStandingButton.BackColor = System.Drawing.SystemColors.Window;
            this.cBBDefenderStressedStandingButton.FlatAppearance.BorderSize = 0;
            this.cBBDefenderStressedStandingButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cBBDefenderStressedStandingButton.IsVectorShapeResetNeeded = false;
            this.cBBDefenderStressedStandingButton.Location = new System.Drawing.Point(88, 44);
            this.cBBDefenderStressedStandingButton.Margin = new System.Windows.Forms.Padding(2);
            this.cBBDefenderStressedStandingButton.Name = "cBBDefenderStressedStandingButton";
            this.cBBDefenderStressedStandingButton.PenColor = System.Drawing.Color.Black;
            this.cBBDefenderStressedStandingButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Select;
            this.cBBDefenderStressedStandingButton.ShapeKey = "BBDefenderStressedStanding";
            this.cBBDefenderStressedStandingButton.Size = new System.Drawing.Size(40, 40);
            this.cBBDefenderStressedStandingButton.TabIndex = 6;
            this.cBBDefenderStressedStandingButton.Text = " ";
            this.cBBDefenderStressedStandingButton.TextTranslateCode = " ";
            this.cBBDefenderStressedStandingButton.UseVisualStyleBackColor = false;
            this.cBBDefenderStressedStandingButton.Click += new System.EventHandler(this.cShapeButton_Click);
            // 
            // cDefaultShapesPanel
            // 
            this.cDefaultShapesPanel.Controls.Add(this.cForwardButton);
            this.cDefaultShapesPanel.Controls.Add(this.cTextButton);
            this.cDefaultShapesPanel.Controls.Add(this.cOverGiveButton);
            this.cDefaultShapesPanel.Controls.Add(this.cNetButton);
            this.cDefaultShapesPanel.Controls.Add(this.cObstacleButton);
            this.cDefaultShapesPanel.Controls.Add(this.cBallButton);
            this.cDefaultShapesPanel.Controls.Add(this.cRugbyBallButton);
            this.cDefaultShapesPanel.Controls.Add(this.cPuksButton);
            this.cDefaultShapesPanel.Controls.Add(this.cPukButton);
            this.cDefaultShapesPanel.Controls.Add(this.cConeButton);
            this.cDefaultShapesPanel.Controls.Add(this.cCoachButton);
            this.cDefaultShapesPanel.Controls.Add(this.cGolieButton);
            this.cDefaultShapesPanel.Controls.Add(this.cFreeButton);
            this.cDefaultShapesPanel.Controls.Add(this.cDefenderButton);
            this.cDefaultShapesPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cDefaultShapesPanel.Location = new System.Drawing.Point(0, 0);
            this.cDefaultShapesPanel.Margin = new System.Windows.Forms.Padding(0);
            this.cDefaultShapesPanel.Name = "cDefaultShapesPanel";
            this.cDefaultShapesPanel.Size = new System.Drawing.Size(254, 203);
            this.cDefaultShapesPanel.TabIndex = 0;
            // 
            // cForwardButton
            // 
            this.cForwardButton.BackColor = System.Drawing.SystemColors.Window;
            this.cForwardButton.FlatAppearance.BorderSize = 0;
            this.cForwardButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cForwardButton.IsVectorShapeResetNeeded = false;
            this.cForwardButton.Location = new System.Drawing.Point(0, 0);
            this.cForwardButton.Margin = new System.Windows.Forms.Padding(2);
            this.cForwardButton.Name = "cForwardButton";
            this.cForwardButton.PenColor = System.Drawing.Color.Black;
            this.cForwardButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Select;
            this.cForwardButton.ShapeKey = "Forward";
            this.cForwardButton.Size = new System.Drawing.Size(40, 40);
            this.cForwardButton.TabIndex = 1;
            this.cForwardButton.Text = " ";
            this.cForwardButton.TextTranslateCode = " ";
            this.cForwardButton.UseVisualStyleBackColor = false;
            this.cForwardButton.Click += new System.EventHandler(this.cShapeButton_Click);
            // 
            // cTextButton
            // 
            this.cTextButton.BackColor = System.Drawing.SystemColors.Window;
            this.cTextButton.FlatAppearance.BorderSize = 0;
            this.cTextButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cTextButton.IsVectorShapeResetNeeded = false;
            this.cTextButton.Location = new System.Drawing.Point(132, 88);
            this.cTextButton.Margin = new System.Windows.Forms.Padding(2);
            this.cTextButton.Name = "cTextButton";
            this.cTextButton.PenColor = System.Drawing.Color.Black;
            this.cTextButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Select;
            this.cTextButton.ShapeKey = "Text";
            this.cTextButton.Size = new System.Drawing.Size(40, 40);
            this.cTextButton.TabIndex = 13;
            this.cTextButton.Text = " ";
            this.cTextButton.TextTranslateCode = " ";
            this.cTextButton.UseVisualStyleBackColor = false;
            this.cTextButton.Click += new System.EventHandler(this.cShapeButton_Click);
            // 
            // cOverGiveButton
            // 
            this.cOverGiveButton.BackColor = System.Drawing.SystemColors.Window;
            this.cOverGiveButton.FlatAppearance.BorderSize = 0;
            this.cOverGiveButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cOverGiveButton.IsVectorShapeResetNeeded = false;
            this.cOverGiveButton.Location = new System.Drawing.Point(88, 88);
            this.cOverGiveButton.Margin = new System.Windows.Forms.Padding(2);
            this.cOverGiveButton.Name = "cOverGiveButton";
            this.cOverGiveButton.PenColor = System.Drawing.Color.Black;
            this.cOverGiveButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Select;
            this.cOverGiveButton.ShapeKey = "OverGive";
            this.cOverGiveButton.Size = new System.Drawing.Size(40, 40);
            this.cOverGiveButton.TabIndex = 12;
            this.cOverGiveButton.Text = " ";
            this.cOverGiveButton.TextTranslateCode = " ";
            this.cOverGiveButton.UseVisualStyleBackColor = false;
            this.cOverGiveButton.Click += new System.EventHandler(this.cShapeButton_Click);
            // 
            // cNetButton
            // 
            this.cNetButton.BackColor = System.Drawing.SystemColors.Window;
            this.cNetButton.FlatAppearance.BorderSize = 0;
            this.cNetButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cNetButton.IsVectorShapeResetNeeded = false;
            this.cNetButton.Location = new System.Drawing.Point(44, 88);
            this.cNetButton.Margin = new System.Windows.Forms.Padding(2);
            this.cNetButton.Name = "cNetButton";
            this.cNetButton.PenColor = System.Drawing.Color.Black;
            this.cNetButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Select;
            this.cNetButton.ShapeKey = "Net";
            this.cNetButton.Size = new System.Drawing.Size(40, 40);
            this.cNetButton.TabIndex = 11;
            this.cNetButton.Text = " ";
            this.cNetButton.TextTranslateCode = " ";
            this.cNetButton.UseVisualStyleBackColor = false;
            this.cNetButton.Click += new System.EventHandler(this.cShapeButton_Click);
            // 
            // cObstacleButton
            // 
            this.cObstacleButton.BackColor = System.Drawing.SystemColors.Window;
            this.cObstacleButton.FlatAppearance.BorderSize = 0;
            this.cObstacleButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cObstacleButton.IsVectorShapeResetNeeded = false;
            this.cObstacleButton.Location = new System.Drawing.Point(0, 88);
            this.cObstacleButton.Margin = new System.Windows.Forms.Padding(2);
            this.cObstacleButton.Name = "cObstacleButton";
            this.cObstacleButton.PenColor = System.Drawing.Color.Black;
            this.cObstacleButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Select;
            this.cObstacleButton.ShapeKey = "Obstacle";
            this.cObstacleButton.Size = new System.Drawing.Size(40, 40);
            this.cObstacleButton.TabIndex = 10;
            this.cObstacleButton.Text = " ";
            this.cObstacleButton.TextTranslateCode = " ";
            this.cObstacleButton.UseVisualStyleBackColor = false;
            this.cObstacleButton.Click += new System.EventHandler(this.cShapeButton_Click);
            // 
            // cBallButton
            // 
            this.cBallButton.BackColor = System.Drawing.SystemColors.Window;
            this.cBallButton.FlatAppearance.BorderSize = 0;
            this.cBallButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cBallButton.IsVectorShapeResetNeeded = false;
            this.cBallButton.Location = new System.Drawing.Point(132, 44);
            this.cBallButton.Margin = new System.Windows.Forms.Padding(2);
            this.cBallButton.Name = "cBallButton";
            this.cBallButton.PenColor = System.Drawing.Color.Black;
            this.cBallButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Select;
            this.cBallButton.ShapeKey = "Ball";
            this.cBallButton.Size = new System.Drawing.Size(40, 40);
            this.cBallButton.TabIndex = 9;
            this.cBallButton.Text = " ";
            this.cBallButton.TextTranslateCode = " ";
            this.cBallButton.UseVisualStyleBackColor = false;
            this.cBallButton.Click += new System.EventHandler(this.cShapeButton_Click);
            // 
            // cRugbyBallButton
            // 
            this.cRugbyBallButton.BackColor = System.Drawing.SystemColors.Window;
            this.cRugbyBallButton.FlatAppearance.BorderSize = 0;
            this.cRugbyBallButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cRugbyBallButton.IsVectorShapeResetNeeded = false;
            this.cRugbyBallButton.Location = new System.Drawing.Point(176, 44);
            this.cRugbyBallButton.Margin = new System.Windows.Forms.Padding(2);
            this.cRugbyBallButton.Name = "cRugbyBallButton";
            this.cRugbyBallButton.PenColor = System.Drawing.Color.Black;
            this.cRugbyBallButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Select;
            this.cRugbyBallButton.ShapeKey = "RugbyBall";
            this.cRugbyBallButton.Size = new System.Drawing.Size(40, 40);
            this.cRugbyBallButton.TabIndex = 9;
            this.cRugbyBallButton.Text = " ";
            this.cRugbyBallButton.TextTranslateCode = " ";
            this.cRugbyBallButton.UseVisualStyleBackColor = false;
            this.cRugbyBallButton.Click += new System.EventHandler(this.cShapeButton_Click);
            // 
            // cPuksButton
            // 
            this.cPuksButton.BackColor = System.Drawing.SystemColors.Window;
            this.cPuksButton.FlatAppearance.BorderSize = 0;
            this.cPuksButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cPuksButton.IsVectorShapeResetNeeded = false;
            this.cPuksButton.Location = new System.Drawing.Point(88, 44);
            this.cPuksButton.Margin = new System.Windows.Forms.Padding(2);
            this.cPuksButton.Name = "cPuksButton";
            this.cPuksButton.PenColor = System.Drawing.Color.Black;
            this.cPuksButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Select;
            this.cPuksButton.ShapeKey = "Puks";
            this.cPuksButton.Size = new System.Drawing.Size(40, 40);
            this.cPuksButton.TabIndex = 8;
            this.cPuksButton.Text = " ";
            this.cPuksButton.TextTranslateCode = " ";
            this.cPuksButton.UseVisualStyleBackColor = false;
            this.cPuksButton.Click += new System.EventHandler(this.cShapeButton_Click);
            // 
            // cPukButton
            // 
            this.cPukButton.BackColor = System.Drawing.SystemColors.Window;
            this.cPukButton.FlatAppearance.BorderSize = 0;
            this.cPukButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cPukButton.IsVectorShapeResetNeeded = false;
            this.cPukButton.Location = new System.Drawing.Point(44, 44);
            this.cPukButton.Margin = new System.Windows.Forms.Padding(2);
            this.cPukButton.Name = "cPukButton";
            this.cPukButton.PenColor = System.Drawing.Color.Black;
            this.cPukButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Select;
            this.cPukButton.ShapeKey = "Puk";
            this.cPukButton.Size = new System.Drawing.Size(40, 40);
            this.cPukButton.TabIndex = 7;
            this.cPukButton.Text = " ";
            this.cPukButton.TextTranslateCode = " ";
            this.cPukButton.UseVisualStyleBackColor = false;
            this.cPukButton.Click += new System.EventHandler(this.cShapeButton_Click);
            // 
            // cConeButton
            // 
            this.cConeButton.BackColor = System.Drawing.SystemColors.Window;
            this.cConeButton.FlatAppearance.BorderSize = 0;
            this.cConeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cConeButton.IsVectorShapeResetNeeded = false;
            this.cConeButton.Location = new System.Drawing.Point(0, 44);
            this.cConeButton.Margin = new System.Windows.Forms.Padding(2);
            this.cConeButton.Name = "cConeButton";
            this.cConeButton.PenColor = System.Drawing.Color.Black;
            this.cConeButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Select;
            this.cConeButton.ShapeKey = "Cone";
            this.cConeButton.Size = new System.Drawing.Size(40, 40);
            this.cConeButton.TabIndex = 6;
            this.cConeButton.Text = " ";
            this.cConeButton.TextTranslateCode = " ";
            this.cConeButton.UseVisualStyleBackColor = false;
            this.cConeButton.Click += new System.EventHandler(this.cShapeButton_Click);
            // 
            // cCoachButton
            // 
            this.cCoachButton.BackColor = System.Drawing.SystemColors.Window;
            this.cCoachButton.FlatAppearance.BorderSize = 0;
            this.cCoachButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cCoachButton.IsVectorShapeResetNeeded = false;
            this.cCoachButton.Location = new System.Drawing.Point(176, 0);
            this.cCoachButton.Margin = new System.Windows.Forms.Padding(2);
            this.cCoachButton.Name = "cCoachButton";
            this.cCoachButton.PenColor = System.Drawing.Color.Black;
            this.cCoachButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Select;
            this.cCoachButton.ShapeKey = "Coach";
            this.cCoachButton.Size = new System.Drawing.Size(40, 40);
            this.cCoachButton.TabIndex = 5;
            this.cCoachButton.Text = " ";
            this.cCoachButton.TextTranslateCode = " ";
            this.cCoachButton.UseVisualStyleBackColor = false;
            this.cCoachButton.Click += new System.EventHandler(this.cShapeButton_Click);
            // 
            // cGolieButton
            // 
            this.cGolieButton.BackColor = System.Drawing.SystemColors.Window;
            this.cGolieButton.FlatAppearance.BorderSize = 0;
            this.cGolieButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cGolieButton.IsVectorShapeResetNeeded = false;
            this.cGolieButton.Location = new System.Drawing.Point(132, 0);
            this.cGolieButton.Margin = new System.Windows.Forms.Padding(2);
            this.cGolieButton.Name = "cGolieButton";
            this.cGolieButton.PenColor = System.Drawing.Color.Black;
            this.cGolieButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Select;
            this.cGolieButton.ShapeKey = "Goalie";
            this.cGolieButton.Size = new System.Drawing.Size(40, 40);
            this.cGolieButton.TabIndex = 4;
            this.cGolieButton.Text = " ";
            this.cGolieButton.TextTranslateCode = " ";
            this.cGolieButton.UseVisualStyleBackColor = false;
            this.cGolieButton.Click += new System.EventHandler(this.cShapeButton_Click);
            // 
            // cFreeButton
            // 
            this.cFreeButton.BackColor = System.Drawing.SystemColors.Window;
            this.cFreeButton.FlatAppearance.BorderSize = 0;
            this.cFreeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cFreeButton.IsVectorShapeResetNeeded = false;
            this.cFreeButton.Location = new System.Drawing.Point(88, 0);
            this.cFreeButton.Margin = new System.Windows.Forms.Padding(2);
            this.cFreeButton.Name = "cFreeButton";
            this.cFreeButton.PenColor = System.Drawing.Color.Black;
            this.cFreeButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Select;
            this.cFreeButton.ShapeKey = "Free";
            this.cFreeButton.Size = new System.Drawing.Size(40, 40);
            this.cFreeButton.TabIndex = 3;
            this.cFreeButton.Text = " ";
            this.cFreeButton.TextTranslateCode = " ";
            this.cFreeButton.UseVisualStyleBackColor = false;
            this.cFreeButton.Click += new System.EventHandler(this.cShapeButton_Click);
            // 
            // cDefenderButton
            // 
            this.cDefenderButton.BackColor = System.Drawing.SystemColors.Window;
            this.cDefenderButton.FlatAppearance.BorderSize = 0;
            this.cDefenderButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cDefenderButton.IsVectorShapeResetNeeded = false;
            this.cDefenderButton.Location = new System.Drawing.Point(44, 0);
            this.cDefenderButton.Margin = new System.Windows.Forms.Padding(2);
            this.cDefenderButton.Name = "cDefenderButton";
            this.cDefenderButton.PenColor = System.Drawing.Color.Black;
            this.cDefenderButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Select;
            this.cDefenderButton.ShapeKey = "Defender";
            this.cDefenderButton.Size = new System.Drawing.Size(40, 40);
            this.cDefenderButton.TabIndex = 2;
            this.cDefenderButton.Text = " ";
            this.cDefenderButton.TextTranslateCode = " ";
            this.cDefenderButton.UseVisualStyleBackColor = false;
            this.cDefenderButton.Click += new System.EventHandler(this.cShapeButton_Click);
            // 
            // cSportShapes
            // 
            this.cSportShapes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cSportShapes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cSportShapes.FormattingEnabled = true;
            this.cSportShapes.Location = new System.Drawing.Point(468, 20);
            this.cSportShapes.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.cSportShapes.Name = "cSportShapes";
            this.cSportShapes.Size = new System.Drawing.Size(252, 21);
            this.cSportShapes.TabIndex = 5;
            this.cSportShapes.Visible = false;
            this.cSportShapes.SelectedIndexChanged += new System.EventHandler(this.cSportShapes_SelectedIndexChanged);
            // 
            // cChosenSportLabel
            // 
            this.cChosenSportLabel.AutoSize = true;
            this.cChosenSportLabel.Location = new System.Drawing.Point(468, 3);
            this.cChosenSportLabel.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.cChosenSportLabel.Name = "cChosenSportLabel";
            this.cChosenSportLabel.Size = new System.Drawing.Size(68, 13);
            this.cChosenSportLabel.TabIndex = 6;
            this.cChosenSportLabel.Text = "ChosenSport";
            this.cChosenSportLabel.TextTranslateCode = "ChosenSport";
            this.cChosenSportLabel.Visible = false;
            // 
            // ShapesDefaultSettingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpContent);
            this.Name = "ShapesDefaultSettingsControl";
            this.Size = new System.Drawing.Size(722, 263);
            this.tlpContent.ResumeLayout(false);
            this.tlpContent.PerformLayout();
            this.cShapesPanel.ResumeLayout(false);
            this.cBasketBallShapesPanel.ResumeLayout(false);
            this.cDefaultShapesPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpContent;
        private System.Windows.Forms.Panel cDefaultShapesPanel;
        private Components.Options.ShapesDeafaultSettings.DBShapeAppearanceSettingsControl cShapeAppearanceSettings;
        private DBVectorImageButton cForwardButton;
        private DBVectorImageButton cCoachButton;
        private DBVectorImageButton cGolieButton;
        private DBVectorImageButton cFreeButton;
        private DBVectorImageButton cDefenderButton;
        private DBVectorImageButton cTextButton;
        private DBVectorImageButton cOverGiveButton;
        private DBVectorImageButton cNetButton;
        private DBVectorImageButton cObstacleButton;
        private DBVectorImageButton cBallButton;
        private DBVectorImageButton cRugbyBallButton;
        private DBVectorImageButton cPuksButton;
        private DBVectorImageButton cPukButton;
        private DBVectorImageButton cConeButton;
        private DBButton cResetToDefaultButton;
        private System.Windows.Forms.Panel cBasketBallShapesPanel;
        private System.Windows.Forms.Panel cShapesPanel;
        private DBComboBox cSportShapes;
        private DBLabel cChosenSportLabel;
        private DBVectorImageButton cBBDefenderChangedStandingButton;
        private DBVectorImageButton cBBDefenderButton;
        private DBVectorImageButton cBBForwardWithDirectionButton;
        private DBVectorImageButton cBBForwardChangedStandingButton;
        private DBVectorImageButton cBBForwardButton;
        private DBVectorImageButton cBBCoachButton;
        private DBVectorImageButton cBBBallButton;
        private DBVectorImageButton cBBDefenderStressedStandingButton;
    }
}
