namespace AlbeLor.Controls
{
    public partial class DBModuleCardsControl
    {
        /// <summary>
        /// Kontejner komponent.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.TableLayoutPanel tlpContent;
        private DBButton cAddPlayerButton;
        private DBModuleFileBrowserList2Control cFileBrowser;
        private DBPlayerInfoControl ucPlayerInfo;

        /// <summary>
        /// Uvolni pouzite prostredky.
        /// </summary>
        /// <param name="disposing">True, pokud se maji uvolnit spravovane prostredky.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Inicializace komponent controlu.
        /// </summary>
        private void InitializeComponent()
        {
            this.tlpContent = new System.Windows.Forms.TableLayoutPanel();
            this.cFileBrowser = new DBModuleFileBrowserList2Control();
            this.ucPlayerInfo = new DBPlayerInfoControl();
            this.cAddPlayerButton = new DBButton();
            this.tlpContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpContent
            // 
            this.tlpContent.ColumnCount = 3;
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.Controls.Add(this.cFileBrowser, 0, 1);
            this.tlpContent.Controls.Add(this.ucPlayerInfo, 2, 1);
            this.tlpContent.Controls.Add(this.cAddPlayerButton, 0, 4);
            this.tlpContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpContent.Location = new System.Drawing.Point(0, 0);
            this.tlpContent.Name = "tlpContent";
            this.tlpContent.RowCount = 5;
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpContent.Size = new System.Drawing.Size(950, 529);
            this.tlpContent.TabIndex = 0;
            // 
            // cFileBrowser
            // 
            this.tlpContent.SetColumnSpan(this.cFileBrowser, 2);
            this.cFileBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cFileBrowser.Location = new System.Drawing.Point(0, 5);
            this.cFileBrowser.Margin = new System.Windows.Forms.Padding(0);
            this.cFileBrowser.Name = "cFileBrowser";
            this.tlpContent.SetRowSpan(this.cFileBrowser, 3);
            this.cFileBrowser.Size = new System.Drawing.Size(300, 501);
            this.cFileBrowser.StartFillIndex = 0;
            this.cFileBrowser.TabIndex = 6;
            this.cFileBrowser.TextTranslateCodeDrop1 = "Team";
            this.cFileBrowser.TextTranslateCodeDrop2 = "PlayerList";
            // 
            // ucPlayerInfo
            // 
            this.ucPlayerInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucPlayerInfo.Location = new System.Drawing.Point(303, 8);
            this.ucPlayerInfo.Name = "ucPlayerInfo";
            this.ucPlayerInfo.PlayerInfo = null;
            this.tlpContent.SetRowSpan(this.ucPlayerInfo, 4);
            this.ucPlayerInfo.Size = new System.Drawing.Size(644, 518);
            this.ucPlayerInfo.TabIndex = 7;
            this.ucPlayerInfo.PlayerDataRefreshRequest += new System.EventHandler(this.ucPlayerInfo_PlayerDataRefreshRequest);
            this.ucPlayerInfo.PlayerSaved += new System.EventHandler(this.ucPlayerInfo_PlayerSaved);
            // 
            // cAddPlayerButton
            // 
            this.cAddPlayerButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.cAddPlayerButton.Location = new System.Drawing.Point(0, 506);
            this.cAddPlayerButton.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.cAddPlayerButton.Name = "cAddPlayerButton";
            this.cAddPlayerButton.Size = new System.Drawing.Size(100, 20);
            this.cAddPlayerButton.TabIndex = 5;
            this.cAddPlayerButton.Text = "AddPlayer";
            this.cAddPlayerButton.TextTranslateCode = "AddPlayer";
            this.cAddPlayerButton.TextTranslated = false;
            this.cAddPlayerButton.UseVisualStyleBackColor = true;
            this.cAddPlayerButton.Click += new System.EventHandler(this.cAddPlayerButton_Click);
            // 
            // DBModuleCardsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpContent);
            this.Name = "DBModuleCardsControl";
            this.Size = new System.Drawing.Size(950, 529);
            this.tlpContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
