namespace AlbeLor.Controls
{
    partial class DBDefaultShapesGenericPickerControl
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
            this.cPlayersLabel = new AlbeLor.Controls.DBLabel();
            this.cSymbolsLabel = new AlbeLor.Controls.DBLabel();
            this.cPlayersPanel = new System.Windows.Forms.Panel();
            this.cSymbolsPanel = new System.Windows.Forms.Panel();
            this.tlpContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpContent
            // 
            this.tlpContent.ColumnCount = 1;
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.Controls.Add(this.cPlayersLabel, 0, 0);
            this.tlpContent.Controls.Add(this.cSymbolsLabel, 0, 2);
            this.tlpContent.Controls.Add(this.cPlayersPanel, 0, 1);
            this.tlpContent.Controls.Add(this.cSymbolsPanel, 0, 3);
            this.tlpContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpContent.Location = new System.Drawing.Point(0, 0);
            this.tlpContent.Margin = new System.Windows.Forms.Padding(0);
            this.tlpContent.Name = "tlpContent";
            this.tlpContent.RowCount = 5;
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.Size = new System.Drawing.Size(898, 171);
            this.tlpContent.TabIndex = 0;
            // 
            // cPlayersLabel
            // 
            this.cPlayersLabel.AutoSize = true;
            this.cPlayersLabel.Location = new System.Drawing.Point(0, 3);
            this.cPlayersLabel.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.cPlayersLabel.Name = "cPlayersLabel";
            this.cPlayersLabel.Size = new System.Drawing.Size(41, 13);
            this.cPlayersLabel.TabIndex = 0;
            this.cPlayersLabel.Text = "Players";
            this.cPlayersLabel.TextTranslateCode = "Players";
            // 
            // cSymbolsLabel
            // 
            this.cSymbolsLabel.AutoSize = true;
            this.cSymbolsLabel.Location = new System.Drawing.Point(0, 44);
            this.cSymbolsLabel.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.cSymbolsLabel.Name = "cSymbolsLabel";
            this.cSymbolsLabel.Size = new System.Drawing.Size(43, 13);
            this.cSymbolsLabel.TabIndex = 0;
            this.cSymbolsLabel.Text = "Objects";
            this.cSymbolsLabel.TextTranslateCode = "Objects";
            // 
            // cPlayersPanel
            // 
            this.cPlayersPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cPlayersPanel.Location = new System.Drawing.Point(0, 18);
            this.cPlayersPanel.Margin = new System.Windows.Forms.Padding(0);
            this.cPlayersPanel.Name = "cPlayersPanel";
            this.cPlayersPanel.Size = new System.Drawing.Size(898, 23);
            this.cPlayersPanel.TabIndex = 1;
            // 
            // cSymbolsPanel
            // 
            this.cSymbolsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cSymbolsPanel.Location = new System.Drawing.Point(0, 59);
            this.cSymbolsPanel.Margin = new System.Windows.Forms.Padding(0);
            this.cSymbolsPanel.Name = "cSymbolsPanel";
            this.cSymbolsPanel.Size = new System.Drawing.Size(898, 23);
            this.cSymbolsPanel.TabIndex = 1;
            // 
            // DBDefaultShapesGenericPickerControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpContent);
            this.Name = "DBDefaultShapesGenericPickerControl";
            this.Size = new System.Drawing.Size(898, 171);
            this.tlpContent.ResumeLayout(false);
            this.tlpContent.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpContent;
        private DBLabel cPlayersLabel;
        private DBLabel cSymbolsLabel;
        private System.Windows.Forms.Panel cPlayersPanel;
        private System.Windows.Forms.Panel cSymbolsPanel;
    }
}
