namespace AlbeLor.Controls
{
  partial class FormHelp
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

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.tlpContent = new System.Windows.Forms.TableLayoutPanel();
      this.cHelpImage = new System.Windows.Forms.PictureBox();
      this.cCloseButton = new AlbeLor.Controls.DBButton();
      this.tlpContent.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.cHelpImage)).BeginInit();
      this.SuspendLayout();
      // 
      // tlpContent
      // 
      this.tlpContent.ColumnCount = 3;
      this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
      this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
      this.tlpContent.Controls.Add(this.cCloseButton, 1, 3);
      this.tlpContent.Controls.Add(this.cHelpImage, 1, 1);
      this.tlpContent.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tlpContent.Location = new System.Drawing.Point(0, 0);
      this.tlpContent.Margin = new System.Windows.Forms.Padding(0);
      this.tlpContent.Name = "tlpContent";
      this.tlpContent.RowCount = 5;
      this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
      this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
      this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
      this.tlpContent.Size = new System.Drawing.Size(580, 451);
      this.tlpContent.TabIndex = 0;
      // 
      // cHelpImage
      // 
      this.cHelpImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
      this.cHelpImage.Dock = System.Windows.Forms.DockStyle.Fill;
      this.cHelpImage.Location = new System.Drawing.Point(5, 5);
      this.cHelpImage.Margin = new System.Windows.Forms.Padding(0);
      this.cHelpImage.Name = "cHelpImage";
      this.cHelpImage.Size = new System.Drawing.Size(570, 416);
      this.cHelpImage.TabIndex = 1;
      this.cHelpImage.TabStop = false;
      this.cHelpImage.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cHelpImage_MouseMove);
      // 
      // cCloseButton
      // 
      this.cCloseButton.Dock = System.Windows.Forms.DockStyle.Right;
      this.cCloseButton.Location = new System.Drawing.Point(500, 426);
      this.cCloseButton.Margin = new System.Windows.Forms.Padding(0);
      this.cCloseButton.Name = "cCloseButton";
      this.cCloseButton.Size = new System.Drawing.Size(75, 20);
      this.cCloseButton.TabIndex = 0;
      this.cCloseButton.Text = "Close";
      this.cCloseButton.TextTranslateCode = "Close";
      this.cCloseButton.TextTranslated = false;
      this.cCloseButton.ToolTipTranslateCode = null;
      this.cCloseButton.UseVisualStyleBackColor = true;
      this.cCloseButton.Click += new System.EventHandler(this.cCloseButton_Click);
      // 
      // FormHelp
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(580, 451);
      this.Controls.Add(this.tlpContent);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
      this.Name = "FormHelp";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "FormHelp";
      this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
      this.tlpContent.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.cHelpImage)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.TableLayoutPanel tlpContent;
    private DBButton cCloseButton;
    private System.Windows.Forms.PictureBox cHelpImage;
  }
}
