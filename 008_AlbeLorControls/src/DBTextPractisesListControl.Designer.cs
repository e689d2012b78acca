namespace AlbeLor.Controls
{
    partial class DBTextPractisesListControl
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
            this.cAddPictureButton = new AlbeLor.Controls.DBButton();
            this.SuspendLayout();
            // 
            // cAddPictureButton
            // 
            this.cAddPictureButton.Enabled = false;
            this.cAddPictureButton.Location = new System.Drawing.Point(0, 0);
            this.cAddPictureButton.Margin = new System.Windows.Forms.Padding(0);
            this.cAddPictureButton.Name = "cAddPictureButton";
            this.cAddPictureButton.Size = new System.Drawing.Size(300, 21);
            this.cAddPictureButton.TabIndex = 0;
            this.cAddPictureButton.Text = "AddPicture";
            this.cAddPictureButton.TextTranslateCode = "AddPicture";
            this.cAddPictureButton.TextTranslated = false;
            this.cAddPictureButton.ToolTipTranslateCode = null;
            this.cAddPictureButton.UseVisualStyleBackColor = true;
            this.cAddPictureButton.Click += new System.EventHandler(this.cAddPictureButton_Click);
            // 
            // DBTextPractisesListControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.cAddPictureButton);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "DBTextPractisesListControl";
            this.Size = new System.Drawing.Size(839, 256);
            this.ResumeLayout(false);

        }

        #endregion

        private DBButton cAddPictureButton;
   }
}
