namespace AlbeLor.Controls
{
  partial class DBEmailContactsControl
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
      this.cToLabel = new DBLabel();
      this.cCopyLabel = new DBLabel();
      this.cBlindCopyLabel = new DBLabel();
      this.cTo = new DBTextBox();
      this.cCopy = new DBTextBox();
      this.cBlindCopy = new DBTextBox();
      this.tlpContent.SuspendLayout();
      this.SuspendLayout();
      // 
      // tlpContent
      // 
      this.tlpContent.ColumnCount = 2;
      this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
      this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tlpContent.Controls.Add(this.cToLabel, 0, 0);
      this.tlpContent.Controls.Add(this.cCopyLabel, 0, 1);
      this.tlpContent.Controls.Add(this.cBlindCopyLabel, 0, 2);
      this.tlpContent.Controls.Add(this.cTo, 1, 0);
      this.tlpContent.Controls.Add(this.cCopy, 1, 1);
      this.tlpContent.Controls.Add(this.cBlindCopy, 1, 2);
      this.tlpContent.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tlpContent.Location = new System.Drawing.Point(0, 0);
      this.tlpContent.Margin = new System.Windows.Forms.Padding(0);
      this.tlpContent.Name = "tlpContent";
      this.tlpContent.RowCount = 4;
      this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
      this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
      this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
      this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tlpContent.Size = new System.Drawing.Size(403, 71);
      this.tlpContent.TabIndex = 2;
      // 
      // cToLabel
      // 
      this.cToLabel.AutoSize = true;
      this.cToLabel.Dock = System.Windows.Forms.DockStyle.Top;
      this.cToLabel.Location = new System.Drawing.Point(0, 3);
      this.cToLabel.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
      this.cToLabel.Name = "cToLabel";
      this.cToLabel.Size = new System.Drawing.Size(97, 13);
      this.cToLabel.TabIndex = 1;
      this.cToLabel.Text = "Whom";
      this.cToLabel.TextTranslateCode = "Whom";
      this.cToLabel.TextTranslated = false;
      // 
      // cCopyLabel
      // 
      this.cCopyLabel.AutoSize = true;
      this.cCopyLabel.Dock = System.Windows.Forms.DockStyle.Top;
      this.cCopyLabel.Location = new System.Drawing.Point(0, 26);
      this.cCopyLabel.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
      this.cCopyLabel.Name = "cCopyLabel";
      this.cCopyLabel.Size = new System.Drawing.Size(97, 13);
      this.cCopyLabel.TabIndex = 2;
      this.cCopyLabel.Text = "Copy";
      this.cCopyLabel.TextTranslateCode = "Copy";
      this.cCopyLabel.TextTranslated = false;
      // 
      // cBlindCopyLabel
      // 
      this.cBlindCopyLabel.AutoSize = true;
      this.cBlindCopyLabel.Dock = System.Windows.Forms.DockStyle.Top;
      this.cBlindCopyLabel.Location = new System.Drawing.Point(0, 49);
      this.cBlindCopyLabel.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
      this.cBlindCopyLabel.Name = "cBlindCopyLabel";
      this.cBlindCopyLabel.Size = new System.Drawing.Size(97, 13);
      this.cBlindCopyLabel.TabIndex = 3;
      this.cBlindCopyLabel.Text = "BlindCopy";
      this.cBlindCopyLabel.TextTranslateCode = "BlindCopy";
      this.cBlindCopyLabel.TextTranslated = false;
      // 
      // cTo
      // 
      this.cTo.Changed = true;
      this.cTo.Dock = System.Windows.Forms.DockStyle.Top;
      this.cTo.Location = new System.Drawing.Point(100, 0);
      this.cTo.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
      this.cTo.Name = "cTo";
      this.cTo.Size = new System.Drawing.Size(303, 20);
      this.cTo.TabIndex = 7;
      // 
      // cCopy
      // 
      this.cCopy.Changed = true;
      this.cCopy.Dock = System.Windows.Forms.DockStyle.Top;
      this.cCopy.Location = new System.Drawing.Point(100, 23);
      this.cCopy.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
      this.cCopy.Name = "cCopy";
      this.cCopy.Size = new System.Drawing.Size(303, 20);
      this.cCopy.TabIndex = 8;
      // 
      // cBlindCopy
      // 
      this.cBlindCopy.Changed = true;
      this.cBlindCopy.Dock = System.Windows.Forms.DockStyle.Top;
      this.cBlindCopy.Location = new System.Drawing.Point(100, 46);
      this.cBlindCopy.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
      this.cBlindCopy.Name = "cBlindCopy";
      this.cBlindCopy.Size = new System.Drawing.Size(303, 20);
      this.cBlindCopy.TabIndex = 9;
      // 
      // DBEmailContactsControl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.tlpContent);
      this.Name = "DBEmailContactsControl";
      this.Size = new System.Drawing.Size(403, 71);
      this.tlpContent.ResumeLayout(false);
      this.tlpContent.PerformLayout();
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.TableLayoutPanel tlpContent;
    private DBLabel cToLabel;
    private DBLabel cCopyLabel;
    private DBLabel cBlindCopyLabel;
    private DBTextBox cTo;
    private DBTextBox cCopy;
    private DBTextBox cBlindCopy;
  }
}
