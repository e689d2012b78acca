namespace AlbeLor.Controls
{
  partial class FormEmailSend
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
      this.ucEmailMessage = new DBEmailMessageControl();
      this.SuspendLayout();
      // 
      // ucEmailMessage
      // 
      this.ucEmailMessage.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ucEmailMessage.Location = new System.Drawing.Point(0, 0);
      this.ucEmailMessage.Name = "ucEmailMessage";
      this.ucEmailMessage.Padding = new System.Windows.Forms.Padding(10);
      this.ucEmailMessage.Size = new System.Drawing.Size(556, 377);
      this.ucEmailMessage.TabIndex = 0;
      this.ucEmailMessage.Load += new System.EventHandler(this.ucEmailMessage_Load);
      // 
      // FormEmailSend
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(556, 377);
      this.Controls.Add(this.ucEmailMessage);
      this.Name = "FormEmailSend";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "FormEmailSend";
      this.ResumeLayout(false);

    }

    #endregion

    private DBEmailMessageControl ucEmailMessage;

  }
}
