using AlbeLor.GraphicsVectorLogic;
namespace AlbeLor.Controls
{
    partial class DBSportShapePickerControl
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
            this.cJersiesPanel = new System.Windows.Forms.Panel();
            this.cColorButton1 = new AlbeLor.Controls.DBButton();
            this.cColorButton2 = new AlbeLor.Controls.DBButton();
            this.cColorButton3 = new AlbeLor.Controls.DBButton();
            this.cColorButton4 = new AlbeLor.Controls.DBButton();
            this.cColorButton5 = new AlbeLor.Controls.DBButton();
            this.cColorButton6 = new AlbeLor.Controls.DBButton();
            this.cShapesPanel = new System.Windows.Forms.Panel();
            this.cPlayerShapesPicker = new DBCompsiteShapesPickerControl();
            this.tlpContent = new System.Windows.Forms.TableLayoutPanel();
            this.cGroupButtons = new DBShapeGroupsControl();
            this.cJersiesPanel.SuspendLayout();
            this.cShapesPanel.SuspendLayout();
            this.tlpContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // cJersiesPanel
            // 
            this.cJersiesPanel.Controls.Add(this.cColorButton1);
            this.cJersiesPanel.Controls.Add(this.cColorButton2);
            this.cJersiesPanel.Controls.Add(this.cColorButton3);
            this.cJersiesPanel.Controls.Add(this.cColorButton4);
            this.cJersiesPanel.Controls.Add(this.cColorButton5);
            this.cJersiesPanel.Controls.Add(this.cColorButton6);
            this.cJersiesPanel.Location = new System.Drawing.Point(0, 0);
            this.cJersiesPanel.Margin = new System.Windows.Forms.Padding(0);
            this.cJersiesPanel.Name = "cJersiesPanel";
            this.cJersiesPanel.Size = new System.Drawing.Size(23, 32);
            this.cJersiesPanel.TabIndex = 2;
            // 
            // cColorButton1
            // 
            this.cColorButton1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cColorButton1.Location = new System.Drawing.Point(0, 0);
            this.cColorButton1.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.cColorButton1.Name = "cColorButton1";
            this.cColorButton1.Size = new System.Drawing.Size(10, 10);
            this.cColorButton1.TabIndex = 7;
            this.cColorButton1.Tag = "1";
            this.cColorButton1.Text = " ";
            this.cColorButton1.TextTranslateCode = " ";
            this.cColorButton1.TextTranslated = false;
            this.cColorButton1.UseVisualStyleBackColor = true;
            this.cColorButton1.Click += new System.EventHandler(this.cColorButton_Click);
            // 
            // cColorButton2
            // 
            this.cColorButton2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cColorButton2.Location = new System.Drawing.Point(12, 0);
            this.cColorButton2.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.cColorButton2.Name = "cColorButton2";
            this.cColorButton2.Size = new System.Drawing.Size(10, 10);
            this.cColorButton2.TabIndex = 8;
            this.cColorButton2.Tag = "2";
            this.cColorButton2.Text = " ";
            this.cColorButton2.TextTranslateCode = " ";
            this.cColorButton2.TextTranslated = false;
            this.cColorButton2.UseVisualStyleBackColor = true;
            this.cColorButton2.Click += new System.EventHandler(this.cColorButton_Click);
            // 
            // cColorButton3
            // 
            this.cColorButton3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cColorButton3.Location = new System.Drawing.Point(0, 11);
            this.cColorButton3.Margin = new System.Windows.Forms.Padding(0, 1, 1, 0);
            this.cColorButton3.Name = "cColorButton3";
            this.cColorButton3.Size = new System.Drawing.Size(10, 10);
            this.cColorButton3.TabIndex = 9;
            this.cColorButton3.Tag = "3";
            this.cColorButton3.Text = " ";
            this.cColorButton3.TextTranslateCode = " ";
            this.cColorButton3.TextTranslated = false;
            this.cColorButton3.UseVisualStyleBackColor = true;
            this.cColorButton3.Click += new System.EventHandler(this.cColorButton_Click);
            // 
            // cColorButton4
            // 
            this.cColorButton4.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cColorButton4.Location = new System.Drawing.Point(12, 11);
            this.cColorButton4.Margin = new System.Windows.Forms.Padding(0, 1, 1, 0);
            this.cColorButton4.Name = "cColorButton4";
            this.cColorButton4.Size = new System.Drawing.Size(10, 10);
            this.cColorButton4.TabIndex = 10;
            this.cColorButton4.Tag = "4";
            this.cColorButton4.Text = " ";
            this.cColorButton4.TextTranslateCode = " ";
            this.cColorButton4.TextTranslated = false;
            this.cColorButton4.UseVisualStyleBackColor = true;
            this.cColorButton4.Click += new System.EventHandler(this.cColorButton_Click);
            // 
            // cColorButton5
            // 
            this.cColorButton5.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cColorButton5.Location = new System.Drawing.Point(0, 22);
            this.cColorButton5.Margin = new System.Windows.Forms.Padding(1, 0, 0, 1);
            this.cColorButton5.Name = "cColorButton5";
            this.cColorButton5.Size = new System.Drawing.Size(10, 10);
            this.cColorButton5.TabIndex = 11;
            this.cColorButton5.Tag = "5";
            this.cColorButton5.Text = " ";
            this.cColorButton5.TextTranslateCode = " ";
            this.cColorButton5.TextTranslated = false;
            this.cColorButton5.UseVisualStyleBackColor = true;
            this.cColorButton5.Click += new System.EventHandler(this.cColorButton_Click);
            // 
            // cColorButton6
            // 
            this.cColorButton6.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cColorButton6.Location = new System.Drawing.Point(12, 22);
            this.cColorButton6.Margin = new System.Windows.Forms.Padding(1, 0, 0, 1);
            this.cColorButton6.Name = "cColorButton6";
            this.cColorButton6.Size = new System.Drawing.Size(10, 10);
            this.cColorButton6.TabIndex = 12;
            this.cColorButton6.Tag = "6";
            this.cColorButton6.Text = " ";
            this.cColorButton6.TextTranslateCode = " ";
            this.cColorButton6.TextTranslated = false;
            this.cColorButton6.UseVisualStyleBackColor = true;
            this.cColorButton6.Click += new System.EventHandler(this.cColorButton_Click);
            // 
            // cShapesPanel
            // 
            this.cShapesPanel.Controls.Add(this.cPlayerShapesPicker);
            this.cShapesPanel.Controls.Add(this.cJersiesPanel);
            this.cShapesPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cShapesPanel.Location = new System.Drawing.Point(189, 0);
            this.cShapesPanel.Margin = new System.Windows.Forms.Padding(0);
            this.cShapesPanel.Name = "cShapesPanel";
            this.cShapesPanel.Size = new System.Drawing.Size(882, 45);
            this.cShapesPanel.TabIndex = 13;
            // 
            // cPlayerShapesPicker
            // 
            this.cPlayerShapesPicker.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cPlayerShapesPicker.Location = new System.Drawing.Point(23, 0);
            this.cPlayerShapesPicker.Margin = new System.Windows.Forms.Padding(0);
            this.cPlayerShapesPicker.Name = "cPlayerShapesPicker";
            this.cPlayerShapesPicker.Size = new System.Drawing.Size(429, 39);
            this.cPlayerShapesPicker.TabIndex = 0;
            this.cPlayerShapesPicker.ImageClick += new System.EventHandler<DBSelectedVectorImageInfoEventArgs>(this.cShapesPicker_ImageClick);
            // 
            // tlpContent
            // 
            this.tlpContent.ColumnCount = 3;
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 184F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.Controls.Add(this.cGroupButtons, 0, 0);
            this.tlpContent.Controls.Add(this.cShapesPanel, 2, 0);
            this.tlpContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpContent.Location = new System.Drawing.Point(0, 0);
            this.tlpContent.Name = "tlpContent";
            this.tlpContent.RowCount = 2;
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.Size = new System.Drawing.Size(1071, 189);
            this.tlpContent.TabIndex = 15;
            // 
            // cGroupButtons
            // 
            this.cGroupButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cGroupButtons.Location = new System.Drawing.Point(0, 0);
            this.cGroupButtons.Margin = new System.Windows.Forms.Padding(0);
            this.cGroupButtons.Name = "cGroupButtons";
            this.cGroupButtons.Size = new System.Drawing.Size(184, 45);
            this.cGroupButtons.TabIndex = 14;
            this.cGroupButtons.GroupClick += new System.EventHandler(this.cGroupButtons_GroupClick);
            // 
            // DBSportShapePickerControl
            // 
            this.Controls.Add(this.tlpContent);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "DBSportShapePickerControl";
            this.Size = new System.Drawing.Size(1071, 189);
            this.Load += new System.EventHandler(this.DBSportShapePickerControl_Load);
            this.cJersiesPanel.ResumeLayout(false);
            this.cShapesPanel.ResumeLayout(false);
            this.tlpContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Timer cLateInitTimer;
        private DBCompsiteShapesPickerControl cPlayerShapesPicker;
        private System.Windows.Forms.Panel cJersiesPanel;
        private AlbeLor.Controls.DBButton cColorButton1;
        private AlbeLor.Controls.DBButton cColorButton2;
        private AlbeLor.Controls.DBButton cColorButton3;
        private AlbeLor.Controls.DBButton cColorButton4;
        private AlbeLor.Controls.DBButton cColorButton5;
        private AlbeLor.Controls.DBButton cColorButton6;
        private System.Windows.Forms.Panel cShapesPanel;
        private DBShapeGroupsControl cGroupButtons;
        private System.Windows.Forms.TableLayoutPanel tlpContent;
    }
}
