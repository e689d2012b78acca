namespace AlbeLor.Controls
{
    partial class DBVideoTabsControl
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
            this.cWindoesMediaPlayerButton = new System.Windows.Forms.Button();
            this.cYouTubeButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // cWindoesMediaPlayerButton
            // 
            this.cWindoesMediaPlayerButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cWindoesMediaPlayerButton.Location = new System.Drawing.Point(3, -1);
            this.cWindoesMediaPlayerButton.Margin = new System.Windows.Forms.Padding(0);
            this.cWindoesMediaPlayerButton.Name = "cWindoesMediaPlayerButton";
            this.cWindoesMediaPlayerButton.Size = new System.Drawing.Size(120, 25);
            this.cWindoesMediaPlayerButton.TabIndex = 0;
            this.cWindoesMediaPlayerButton.Text = "Video";
            this.cWindoesMediaPlayerButton.UseVisualStyleBackColor = true;
            this.cWindoesMediaPlayerButton.Click += new System.EventHandler(this.cWindoesMediaPlayerButton_Click);
            // 
            // cYouTubeButton
            // 
            this.cYouTubeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cYouTubeButton.Location = new System.Drawing.Point(123, -1);
            this.cYouTubeButton.Margin = new System.Windows.Forms.Padding(0);
            this.cYouTubeButton.Name = "cYouTubeButton";
            this.cYouTubeButton.Size = new System.Drawing.Size(120, 25);
            this.cYouTubeButton.TabIndex = 1;
            this.cYouTubeButton.Tag = "";
            this.cYouTubeButton.Text = "YouTube";
            this.cYouTubeButton.UseVisualStyleBackColor = true;
            this.cYouTubeButton.Click += new System.EventHandler(this.cYouTubeButton_Click);
            // 
            // DBVideoTabsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cYouTubeButton);
            this.Controls.Add(this.cWindoesMediaPlayerButton);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "DBVideoTabsControl";
            this.Size = new System.Drawing.Size(559, 25);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button cWindoesMediaPlayerButton;
        private System.Windows.Forms.Button cYouTubeButton;
    }
}
