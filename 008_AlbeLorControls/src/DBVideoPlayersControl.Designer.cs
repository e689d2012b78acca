namespace AlbeLor.Controls
{
    partial class DBVideoPlayersControl
    {
        /// <summary> 
        /// Nenhé²£ta po‹adovaná promé·ná komponent.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Uvolní prosté“edky, které pouéÃvala aplikace.
        /// </summary>
        /// <param name="disposing">příznak, zda mají být spravované prostředky uvolněny; hodnota false v opačném případě.</param>
        protected override void Dispose (bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kód vygenerovaný pomocí Návrháře komponent

        /// <summary> 
        /// Metoda vyžadovaná pro podporu Návrháře - neupravujte
        /// obsah této metody v editoru kódu.
        /// </summary>
        private void InitializeComponent ()
        {
            this.clpContent = new System.Windows.Forms.TableLayoutPanel();
            this.cDescription = new AlbeLor.Controls.DBTextBox();
            this.ucFileBrowser = new AlbeLor.Controls.DBModuleFileBrowserList2Control();
            this.cVideoLabel = new AlbeLor.Controls.DBLabel();
            this.cPlayerPanel = new System.Windows.Forms.Panel();
            this.cYoutubePlayer = new AlbeLor.Controls.DBYoutubePlayer();
            this.cWMPlayer = new AlbeLor.Controls.DBWindowsMediaPlayer();
            this.cDescriptionLabel = new AlbeLor.Controls.DBLabel();
            this.cPlayVideoButton = new AlbeLor.Controls.DBButton();
            this.cKeyWordsLabel = new AlbeLor.Controls.DBLabel();
            this.cKeyWords = new AlbeLor.Controls.DBTextBox();
            this.clpContent.SuspendLayout();
            this.cPlayerPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // clpContent
            // 
            this.clpContent.ColumnCount = 4;
            this.clpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 282F));
            this.clpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.clpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.clpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.clpContent.Controls.Add(this.cDescription, 0, 5);
            this.clpContent.Controls.Add(this.ucFileBrowser, 0, 0);
            this.clpContent.Controls.Add(this.cVideoLabel, 2, 0);
            this.clpContent.Controls.Add(this.cPlayerPanel, 2, 1);
            this.clpContent.Controls.Add(this.cDescriptionLabel, 0, 4);
            this.clpContent.Controls.Add(this.cPlayVideoButton, 0, 3);
            this.clpContent.Controls.Add(this.cKeyWordsLabel, 0, 6);
            this.clpContent.Controls.Add(this.cKeyWords, 0, 7);
            this.clpContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clpContent.Location = new System.Drawing.Point(0, 0);
            this.clpContent.Name = "clpContent";
            this.clpContent.RowCount = 9;
            this.clpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.clpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.clpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.clpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.clpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.clpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.clpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.clpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.clpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.clpContent.Size = new System.Drawing.Size(938, 573);
            this.clpContent.TabIndex = 1;
            // 
            // cDescription
            // 
            this.cDescription.Changed = false;
            this.cDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cDescription.Location = new System.Drawing.Point(0, 276);
            this.cDescription.Margin = new System.Windows.Forms.Padding(0);
            this.cDescription.Multiline = true;
            this.cDescription.Name = "cDescription";
            this.cDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.cDescription.Size = new System.Drawing.Size(282, 211);
            this.cDescription.TabIndex = 9;
            this.cDescription.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // ucFileBrowser
            // 
            this.ucFileBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFileBrowser.Location = new System.Drawing.Point(0, 0);
            this.ucFileBrowser.Margin = new System.Windows.Forms.Padding(0);
            this.ucFileBrowser.Name = "ucFileBrowser";
            this.clpContent.SetRowSpan(this.ucFileBrowser, 2);
            this.ucFileBrowser.Size = new System.Drawing.Size(282, 231);
            this.ucFileBrowser.StartFillIndex = 1;
            this.ucFileBrowser.TabIndex = 1;
            this.ucFileBrowser.TextTranslateCodeDrop1 = "Category";
            this.ucFileBrowser.TextTranslateCodeDrop2 = "VideoList";
            this.ucFileBrowser.FileConfirmed += new System.EventHandler(this.ucFileBrowser_FileConfirmed);
            // 
            // cVideoLabel
            // 
            this.cVideoLabel.AutoSize = true;
            this.cVideoLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cVideoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cVideoLabel.Location = new System.Drawing.Point(290, 3);
            this.cVideoLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.cVideoLabel.Name = "cVideoLabel";
            this.cVideoLabel.Size = new System.Drawing.Size(640, 17);
            this.cVideoLabel.TabIndex = 5;
            this.cVideoLabel.Text = "VideoName";
            this.cVideoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cVideoLabel.TextTranslateCode = "VideoName";
            // 
            // cPlayerPanel
            // 
            this.cPlayerPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cPlayerPanel.Controls.Add(this.cWMPlayer);
            this.cPlayerPanel.Controls.Add(this.cYoutubePlayer);
            this.cPlayerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cPlayerPanel.Location = new System.Drawing.Point(287, 20);
            this.cPlayerPanel.Margin = new System.Windows.Forms.Padding(0);
            this.cPlayerPanel.Name = "cPlayerPanel";
            this.clpContent.SetRowSpan(this.cPlayerPanel, 7);
            this.cPlayerPanel.Size = new System.Drawing.Size(646, 547);
            this.cPlayerPanel.TabIndex = 10;
            // 
            // cYoutubePlayer
            // 
            this.cYoutubePlayer.BackColor = System.Drawing.SystemColors.Window;
            this.cYoutubePlayer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cYoutubePlayer.Location = new System.Drawing.Point(0, 0);
            this.cYoutubePlayer.Margin = new System.Windows.Forms.Padding(0);
            this.cYoutubePlayer.Name = "cYoutubePlayer";
            this.cYoutubePlayer.Size = new System.Drawing.Size(646, 547);
            this.cYoutubePlayer.TabIndex = 1;
            this.cYoutubePlayer.Url = new System.Uri("about:blank", System.UriKind.Absolute);
            this.cYoutubePlayer.Visible = false;
            // 
            // cWMPlayer
            // 
            this.cWMPlayer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cWMPlayer.Location = new System.Drawing.Point(0, 0);
            this.cWMPlayer.Name = "cWMPlayer";
            this.cWMPlayer.Size = new System.Drawing.Size(646, 547);
            this.cWMPlayer.TabIndex = 0;
            this.cWMPlayer.Visible = false;
            // 
            // cDescriptionLabel
            // 
            this.cDescriptionLabel.AutoSize = true;
            this.cDescriptionLabel.Location = new System.Drawing.Point(0, 259);
            this.cDescriptionLabel.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.cDescriptionLabel.Name = "cDescriptionLabel";
            this.cDescriptionLabel.Size = new System.Drawing.Size(60, 13);
            this.cDescriptionLabel.TabIndex = 6;
            this.cDescriptionLabel.Text = "Description";
            this.cDescriptionLabel.TextTranslateCode = "Description";
            // 
            // cPlayVideoButton
            // 
            this.cPlayVideoButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.cPlayVideoButton.Location = new System.Drawing.Point(182, 236);
            this.cPlayVideoButton.Margin = new System.Windows.Forms.Padding(0);
            this.cPlayVideoButton.Name = "cPlayVideoButton";
            this.cPlayVideoButton.Size = new System.Drawing.Size(100, 20);
            this.cPlayVideoButton.TabIndex = 11;
            this.cPlayVideoButton.Text = "PlayVideo";
            this.cPlayVideoButton.TextTranslateCode = "PlayVideo";
            this.cPlayVideoButton.TextTranslated = false;
            this.cPlayVideoButton.UseVisualStyleBackColor = true;
            this.cPlayVideoButton.Click += new System.EventHandler(this.cPlayVideoButton_Click);
            // 
            // cKeyWordsLabel
            // 
            this.cKeyWordsLabel.AutoSize = true;
            this.cKeyWordsLabel.Location = new System.Drawing.Point(0, 490);
            this.cKeyWordsLabel.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.cKeyWordsLabel.Name = "cKeyWordsLabel";
            this.cKeyWordsLabel.Size = new System.Drawing.Size(56, 13);
            this.cKeyWordsLabel.TabIndex = 6;
            this.cKeyWordsLabel.Text = "KeyWords";
            this.cKeyWordsLabel.TextTranslateCode = "KeyWords";
            // 
            // cKeyWords
            // 
            this.cKeyWords.Changed = false;
            this.cKeyWords.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cKeyWords.Location = new System.Drawing.Point(0, 507);
            this.cKeyWords.Margin = new System.Windows.Forms.Padding(0);
            this.cKeyWords.Multiline = true;
            this.cKeyWords.Name = "cKeyWords";
            this.cKeyWords.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.cKeyWords.Size = new System.Drawing.Size(282, 60);
            this.cKeyWords.TabIndex = 9;
            this.cKeyWords.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // DBVideoPlayersControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.clpContent);
            this.Name = "DBVideoPlayersControl";
            this.Size = new System.Drawing.Size(938, 573);
            this.clpContent.ResumeLayout(false);
            this.clpContent.PerformLayout();
            this.cPlayerPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel clpContent;
        private DBTextBox cDescription;
        private DBModuleFileBrowserList2Control ucFileBrowser;
        private DBLabel cDescriptionLabel;
        private DBLabel cVideoLabel;
        private System.Windows.Forms.Panel cPlayerPanel;
        private DBWindowsMediaPlayer cWMPlayer;
        private DBYoutubePlayer cYoutubePlayer;
        private DBButton cPlayVideoButton;
        private DBLabel cKeyWordsLabel;
        private DBTextBox cKeyWords;

    }
}
