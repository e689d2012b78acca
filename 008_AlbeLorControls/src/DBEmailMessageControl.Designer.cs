namespace AlbeLor.Controls
{
  partial class DBEmailMessageControl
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
      this.cReplayTo = new DBLabel();
      this.cReplayToLabel = new DBLabel();
      this.cFrom = new DBLabel();
      this.cFromLabel = new DBLabel();
      this.cSubjectLabel = new DBLabel();
      this.cMessageLabel = new DBLabel();
      this.cSubject = new DBTextBox();
      this.cMessage = new DBTextBox();
      this.ucEmailContacts = new DBEmailContactsControl();
      this.cSendButton = new DBButton();
      this.tlpContent.SuspendLayout();
      this.SuspendLayout();
      // 
      // tlpContent
      // 
      this.tlpContent.ColumnCount = 2;
      this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
      this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tlpContent.Controls.Add(this.cReplayTo, 1, 2);
      this.tlpContent.Controls.Add(this.cReplayToLabel, 0, 2);
      this.tlpContent.Controls.Add(this.cFrom, 1, 0);
      this.tlpContent.Controls.Add(this.cFromLabel, 0, 0);
      this.tlpContent.Controls.Add(this.cSubjectLabel, 0, 6);
      this.tlpContent.Controls.Add(this.cMessageLabel, 0, 8);
      this.tlpContent.Controls.Add(this.cSubject, 1, 6);
      this.tlpContent.Controls.Add(this.cMessage, 0, 9);
      this.tlpContent.Controls.Add(this.ucEmailContacts, 0, 4);
      this.tlpContent.Controls.Add(this.cSendButton, 1, 11);
      this.tlpContent.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tlpContent.Location = new System.Drawing.Point(0, 0);
      this.tlpContent.Margin = new System.Windows.Forms.Padding(0);
      this.tlpContent.Name = "tlpContent";
      this.tlpContent.RowCount = 12;
      this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
      this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
      this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 69F));
      this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
      this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
      this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
      this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
      this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
      this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tlpContent.Size = new System.Drawing.Size(806, 365);
      this.tlpContent.TabIndex = 1;
      // 
      // cReplayTo
      // 
      this.cReplayTo.AutoSize = true;
      this.cReplayTo.Dock = System.Windows.Forms.DockStyle.Top;
      this.cReplayTo.Location = new System.Drawing.Point(100, 28);
      this.cReplayTo.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
      this.cReplayTo.Name = "cReplayTo";
      this.cReplayTo.Size = new System.Drawing.Size(703, 13);
      this.cReplayTo.TabIndex = 15;
      this.cReplayTo.Text = "cReplayTo";
      this.cReplayTo.TextTranslateCode = "";
      // 
      // cReplayToLabel
      // 
      this.cReplayToLabel.AutoSize = true;
      this.cReplayToLabel.Dock = System.Windows.Forms.DockStyle.Top;
      this.cReplayToLabel.Location = new System.Drawing.Point(0, 28);
      this.cReplayToLabel.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
      this.cReplayToLabel.Name = "cReplayToLabel";
      this.cReplayToLabel.Size = new System.Drawing.Size(97, 13);
      this.cReplayToLabel.TabIndex = 14;
      this.cReplayToLabel.Text = "ReplayTo";
      this.cReplayToLabel.TextTranslateCode = "ReplayTo";
      // 
      // cFrom
      // 
      this.cFrom.AutoSize = true;
      this.cFrom.Dock = System.Windows.Forms.DockStyle.Top;
      this.cFrom.Location = new System.Drawing.Point(100, 3);
      this.cFrom.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
      this.cFrom.Name = "cFrom";
      this.cFrom.Size = new System.Drawing.Size(703, 13);
      this.cFrom.TabIndex = 6;
      this.cFrom.Text = "cFrom";
      this.cFrom.TextTranslateCode = "";
      // 
      // cFromLabel
      // 
      this.cFromLabel.AutoSize = true;
      this.cFromLabel.Dock = System.Windows.Forms.DockStyle.Top;
      this.cFromLabel.Location = new System.Drawing.Point(0, 3);
      this.cFromLabel.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
      this.cFromLabel.Name = "cFromLabel";
      this.cFromLabel.Size = new System.Drawing.Size(97, 13);
      this.cFromLabel.TabIndex = 0;
      this.cFromLabel.Text = "FromWho";
      this.cFromLabel.TextTranslateCode = "FromWho";
      // 
      // cSubjectLabel
      // 
      this.cSubjectLabel.AutoSize = true;
      this.cSubjectLabel.Dock = System.Windows.Forms.DockStyle.Top;
      this.cSubjectLabel.Location = new System.Drawing.Point(0, 127);
      this.cSubjectLabel.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
      this.cSubjectLabel.Name = "cSubjectLabel";
      this.cSubjectLabel.Size = new System.Drawing.Size(97, 13);
      this.cSubjectLabel.TabIndex = 4;
      this.cSubjectLabel.Text = "Subject";
      this.cSubjectLabel.TextTranslateCode = "Subject";
      // 
      // cMessageLabel
      // 
      this.cMessageLabel.AutoSize = true;
      this.cMessageLabel.Dock = System.Windows.Forms.DockStyle.Top;
      this.cMessageLabel.Location = new System.Drawing.Point(0, 155);
      this.cMessageLabel.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
      this.cMessageLabel.Name = "cMessageLabel";
      this.cMessageLabel.Size = new System.Drawing.Size(97, 13);
      this.cMessageLabel.TabIndex = 5;
      this.cMessageLabel.Text = "Message";
      this.cMessageLabel.TextTranslateCode = "Message";
      // 
      // cSubject
      // 
      this.cSubject.Changed = true;
      this.cSubject.Dock = System.Windows.Forms.DockStyle.Top;
      this.cSubject.Location = new System.Drawing.Point(100, 124);
      this.cSubject.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
      this.cSubject.Name = "cSubject";
      this.cSubject.Size = new System.Drawing.Size(706, 20);
      this.cSubject.TabIndex = 10;
      // 
      // cMessage
      // 
      this.cMessage.Changed = true;
      this.tlpContent.SetColumnSpan(this.cMessage, 2);
      this.cMessage.Dock = System.Windows.Forms.DockStyle.Fill;
      this.cMessage.Location = new System.Drawing.Point(0, 175);
      this.cMessage.Margin = new System.Windows.Forms.Padding(0);
      this.cMessage.Multiline = true;
      this.cMessage.Name = "cMessage";
      this.cMessage.Size = new System.Drawing.Size(806, 165);
      this.cMessage.TabIndex = 11;
      // 
      // ucEmailContacts
      // 
      this.ucEmailContacts.BlindCopyText = "";
      this.tlpContent.SetColumnSpan(this.ucEmailContacts, 2);
      this.ucEmailContacts.CopyText = "";
      this.ucEmailContacts.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ucEmailContacts.Location = new System.Drawing.Point(0, 50);
      this.ucEmailContacts.Margin = new System.Windows.Forms.Padding(0);
      this.ucEmailContacts.Name = "ucEmailContacts";
      this.ucEmailContacts.Size = new System.Drawing.Size(806, 69);
      this.ucEmailContacts.TabIndex = 12;
      this.ucEmailContacts.ToText = "";
      // 
      // cSendButton
      // 
      this.cSendButton.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.cSendButton.Dock = System.Windows.Forms.DockStyle.Right;
      this.cSendButton.Location = new System.Drawing.Point(731, 345);
      this.cSendButton.Margin = new System.Windows.Forms.Padding(0);
      this.cSendButton.Name = "cSendButton";
      this.cSendButton.Size = new System.Drawing.Size(75, 20);
      this.cSendButton.TabIndex = 13;
      this.cSendButton.Text = "Send";
      this.cSendButton.TextTranslateCode = "Send";
      this.cSendButton.TextTranslated = false;
      this.cSendButton.ToolTipText = null;
      this.cSendButton.ToolTipTranslateCode = null;
      this.cSendButton.UseVisualStyleBackColor = true;
      this.cSendButton.Click += new System.EventHandler(this.cSendButton_Click);
      // 
      // DBEmailMessageControl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.tlpContent);
      this.Name = "DBEmailMessageControl";
      this.Size = new System.Drawing.Size(806, 365);
      this.tlpContent.ResumeLayout(false);
      this.tlpContent.PerformLayout();
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.TableLayoutPanel tlpContent;
    private DBLabel cFrom;
    private DBLabel cFromLabel;
    private DBLabel cSubjectLabel;
    private DBLabel cMessageLabel;
    private DBTextBox cSubject;
    private DBTextBox cMessage;
    private DBEmailContactsControl ucEmailContacts;
    private DBButton cSendButton;
    private DBLabel cReplayTo;
    private DBLabel cReplayToLabel;

  }
}
