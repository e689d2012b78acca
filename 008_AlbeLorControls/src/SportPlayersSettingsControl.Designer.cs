using AlbeLor.Global;
namespace AlbeLor.Controls
{
    partial class SportPlayersSettingsControl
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
            this.tlpContent = new System.Windows.Forms.TableLayoutPanel();
            this.cShapesPanel = new System.Windows.Forms.Panel();
            this.dbVectorImageButton5 = new DBVectorImageButton();
            this.dbVectorImageButton4 = new DBVectorImageButton();
            this.dbVectorImageButton3 = new DBVectorImageButton();
            this.dbVectorImageButton2 = new DBVectorImageButton();
            this.dbVectorImageButton1 = new DBVectorImageButton();
            this.cPlayer1Button = new DBVectorImageButton();
            this.btnBrushColor = new DBButton();
            this.cShapeNameLabel = new DBLabel();
            this.cShapeName = new DBComboBox();
            this.tlpContent.SuspendLayout();
            this.cShapesPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpContent
            // 
            this.tlpContent.ColumnCount = 3;
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.Controls.Add(this.cShapesPanel, 2, 2);
            this.tlpContent.Controls.Add(this.btnBrushColor, 0, 2);
            this.tlpContent.Controls.Add(this.cShapeNameLabel, 0, 0);
            this.tlpContent.Controls.Add(this.cShapeName, 0, 1);
            this.tlpContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpContent.Location = new System.Drawing.Point(0, 0);
            this.tlpContent.Name = "tlpContent";
            this.tlpContent.RowCount = 4;
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.Size = new System.Drawing.Size(823, 335);
            this.tlpContent.TabIndex = 1;
            this.tlpContent.Paint += new System.Windows.Forms.PaintEventHandler(this.tlpContent_Paint);
            // 
            // cShapesPanel
            // 
            this.cShapesPanel.Controls.Add(this.dbVectorImageButton5);
            this.cShapesPanel.Controls.Add(this.dbVectorImageButton4);
            this.cShapesPanel.Controls.Add(this.dbVectorImageButton3);
            this.cShapesPanel.Controls.Add(this.dbVectorImageButton2);
            this.cShapesPanel.Controls.Add(this.dbVectorImageButton1);
            this.cShapesPanel.Controls.Add(this.cPlayer1Button);
            this.cShapesPanel.Location = new System.Drawing.Point(300, 41);
            this.cShapesPanel.Margin = new System.Windows.Forms.Padding(0);
            this.cShapesPanel.Name = "cShapesPanel";
            this.cShapesPanel.Size = new System.Drawing.Size(322, 223);
            this.cShapesPanel.TabIndex = 1;
            // 
            // dbVectorImageButton5
            // 
            this.dbVectorImageButton5.BackColor = System.Drawing.SystemColors.Window;
            this.dbVectorImageButton5.FlatAppearance.BorderSize = 0;
            this.dbVectorImageButton5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dbVectorImageButton5.Location = new System.Drawing.Point(223, 21);
            this.dbVectorImageButton5.Margin = new System.Windows.Forms.Padding(2);
            this.dbVectorImageButton5.Name = "dbVectorImageButton5";
            this.dbVectorImageButton5.PenColor = System.Drawing.Color.Black;
            this.dbVectorImageButton5.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.SportPlayers2;
            this.dbVectorImageButton5.Size = new System.Drawing.Size(40, 40);
            this.dbVectorImageButton5.TabIndex = 6;
            this.dbVectorImageButton5.Text = " ";
            this.dbVectorImageButton5.TextTranslateCode = " ";
            this.dbVectorImageButton5.UseVisualStyleBackColor = false;
            // 
            // dbVectorImageButton4
            // 
            this.dbVectorImageButton4.BackColor = System.Drawing.SystemColors.Window;
            this.dbVectorImageButton4.FlatAppearance.BorderSize = 0;
            this.dbVectorImageButton4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dbVectorImageButton4.Location = new System.Drawing.Point(179, 21);
            this.dbVectorImageButton4.Margin = new System.Windows.Forms.Padding(2);
            this.dbVectorImageButton4.Name = "dbVectorImageButton4";
            this.dbVectorImageButton4.PenColor = System.Drawing.Color.Black;
            this.dbVectorImageButton4.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.SportPlayers2;
            this.dbVectorImageButton4.Size = new System.Drawing.Size(40, 40);
            this.dbVectorImageButton4.TabIndex = 5;
            this.dbVectorImageButton4.Text = " ";
            this.dbVectorImageButton4.TextTranslateCode = " ";
            this.dbVectorImageButton4.UseVisualStyleBackColor = false;
            // 
            // dbVectorImageButton3
            // 
            this.dbVectorImageButton3.BackColor = System.Drawing.SystemColors.Window;
            this.dbVectorImageButton3.FlatAppearance.BorderSize = 0;
            this.dbVectorImageButton3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dbVectorImageButton3.Location = new System.Drawing.Point(135, 21);
            this.dbVectorImageButton3.Margin = new System.Windows.Forms.Padding(2);
            this.dbVectorImageButton3.Name = "dbVectorImageButton3";
            this.dbVectorImageButton3.PenColor = System.Drawing.Color.Black;
            this.dbVectorImageButton3.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.SportPlayers2;
            this.dbVectorImageButton3.Size = new System.Drawing.Size(40, 40);
            this.dbVectorImageButton3.TabIndex = 4;
            this.dbVectorImageButton3.Text = " ";
            this.dbVectorImageButton3.TextTranslateCode = " ";
            this.dbVectorImageButton3.UseVisualStyleBackColor = false;
            // 
            // dbVectorImageButton2
            // 
            this.dbVectorImageButton2.BackColor = System.Drawing.SystemColors.Window;
            this.dbVectorImageButton2.FlatAppearance.BorderSize = 0;
            this.dbVectorImageButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dbVectorImageButton2.Location = new System.Drawing.Point(91, 21);
            this.dbVectorImageButton2.Margin = new System.Windows.Forms.Padding(2);
            this.dbVectorImageButton2.Name = "dbVectorImageButton2";
            this.dbVectorImageButton2.PenColor = System.Drawing.Color.Black;
            this.dbVectorImageButton2.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.SportPlayers2;
            this.dbVectorImageButton2.Size = new System.Drawing.Size(40, 40);
            this.dbVectorImageButton2.TabIndex = 3;
            this.dbVectorImageButton2.Text = " ";
            this.dbVectorImageButton2.TextTranslateCode = " ";
            this.dbVectorImageButton2.UseVisualStyleBackColor = false;
            // 
            // dbVectorImageButton1
            // 
            this.dbVectorImageButton1.BackColor = System.Drawing.SystemColors.Window;
            this.dbVectorImageButton1.FlatAppearance.BorderSize = 0;
            this.dbVectorImageButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dbVectorImageButton1.Location = new System.Drawing.Point(47, 21);
            this.dbVectorImageButton1.Margin = new System.Windows.Forms.Padding(2);
            this.dbVectorImageButton1.Name = "dbVectorImageButton1";
            this.dbVectorImageButton1.PenColor = System.Drawing.Color.Black;
            this.dbVectorImageButton1.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.SportPlayers2;
            this.dbVectorImageButton1.Size = new System.Drawing.Size(40, 40);
            this.dbVectorImageButton1.TabIndex = 2;
            this.dbVectorImageButton1.Text = " ";
            this.dbVectorImageButton1.TextTranslateCode = " ";
            this.dbVectorImageButton1.UseVisualStyleBackColor = false;
            // 
            // cPlayer1Button
            // 
            this.cPlayer1Button.BackColor = System.Drawing.SystemColors.Window;
            this.cPlayer1Button.FlatAppearance.BorderSize = 0;
            this.cPlayer1Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cPlayer1Button.Location = new System.Drawing.Point(3, 21);
            this.cPlayer1Button.Margin = new System.Windows.Forms.Padding(2);
            this.cPlayer1Button.Name = "cPlayer1Button";
            this.cPlayer1Button.PenColor = System.Drawing.Color.Black;
            this.cPlayer1Button.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.SportPlayers2;
            this.cPlayer1Button.Size = new System.Drawing.Size(40, 40);
            this.cPlayer1Button.TabIndex = 1;
            this.cPlayer1Button.Text = " ";
            this.cPlayer1Button.TextTranslateCode = " ";
            this.cPlayer1Button.UseVisualStyleBackColor = false;
            // 
            // btnBrushColor
            // 
            this.btnBrushColor.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnBrushColor.Location = new System.Drawing.Point(0, 41);
            this.btnBrushColor.Margin = new System.Windows.Forms.Padding(0);
            this.btnBrushColor.Name = "btnBrushColor";
            this.btnBrushColor.Size = new System.Drawing.Size(20, 20);
            this.btnBrushColor.TabIndex = 7;
            this.btnBrushColor.Text = " ";
            this.btnBrushColor.TextTranslateCode = " ";
            this.btnBrushColor.TextTranslated = false;
            this.btnBrushColor.UseVisualStyleBackColor = true;
            // 
            // cShapeNameLabel
            // 
            this.cShapeNameLabel.AutoSize = true;
            this.cShapeNameLabel.Location = new System.Drawing.Point(0, 3);
            this.cShapeNameLabel.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.cShapeNameLabel.Name = "cShapeNameLabel";
            this.cShapeNameLabel.Size = new System.Drawing.Size(38, 13);
            this.cShapeNameLabel.TabIndex = 8;
            this.cShapeNameLabel.Text = "Object";
            this.cShapeNameLabel.TextTranslateCode = "Object";
            // 
            // cShapeName
            // 
            this.cShapeName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cShapeName.FormattingEnabled = true;
            this.cShapeName.Location = new System.Drawing.Point(0, 20);
            this.cShapeName.Margin = new System.Windows.Forms.Padding(0);
            this.cShapeName.Name = "cShapeName";
            this.cShapeName.Size = new System.Drawing.Size(200, 21);
            this.cShapeName.TabIndex = 9;
            // 
            // SportPlayersSettingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpContent);
            this.Name = "SportPlayersSettingsControl";
            this.Size = new System.Drawing.Size(823, 335);
            this.Load += new System.EventHandler(this.SportPlayersSettingsControl_Load);
            this.tlpContent.ResumeLayout(false);
            this.tlpContent.PerformLayout();
            this.cShapesPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpContent;
        private System.Windows.Forms.Panel cShapesPanel;
        private DBVectorImageButton cPlayer1Button;
        private DBVectorImageButton dbVectorImageButton5;
        private DBVectorImageButton dbVectorImageButton4;
        private DBVectorImageButton dbVectorImageButton3;
        private DBVectorImageButton dbVectorImageButton2;
        private DBVectorImageButton dbVectorImageButton1;
        private DBButton btnBrushColor;
        private DBLabel cShapeNameLabel;
        private DBComboBox cShapeName;
    }
}
