using System.Drawing;
using System.Windows.Forms;

namespace AlbeLor.Controls
{
 partial class DBPlanPictureItem2Control
 {
  /// <summary> 
  /// Required designer variable.
  /// </summary>
  private System.ComponentModel.IContainer components = null;
  private System.Windows.Forms.TableLayoutPanel tlpContent;
  private DBPlayGroundTableControl cPlayPicture;
  private DBLabel cPractiseTimeLabel;
  private DBTextBox cPractiseTime;
  private DBButton cDeleteButton;
  private DBLabel cPractiseNumberLabel;
  private DBTextBox cPractiseNumber;
  private DBMoveButtonsControl ucMoveButtons;
  private DBButton cEditDescriptionButton;
  private DBLabel cPlayNameLabel;
  private System.Windows.Forms.TableLayoutPanel tlpDescriptions;
  private DBLabel cPractiseDescriptionLabel;
  private DBTextBox cPractiseDescription;
  private DBTextBox cDescription;
  private DBChangePlayControl ucChangePlay;
  private Panel cPicturePanel;
  private DBPictureWiever cPicture;
  private DBLabel cItemIndexLabel;

  /// <summary> 
  /// Clean up any resources being used.
  /// </summary>
  /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
  protected override void Dispose(bool disposing)
  {
   if(disposing && (components != null))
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
   this.ucChangePlay = new AlbeLor.Controls.DBChangePlayControl();
   this.tlpDescriptions = new System.Windows.Forms.TableLayoutPanel();
   this.cPractiseDescriptionLabel = new AlbeLor.Controls.DBLabel();
   this.cPractiseDescription = new AlbeLor.Controls.DBTextBox();
   this.cDescription = new AlbeLor.Controls.DBTextBox();
   this.cPractiseTime = new AlbeLor.Controls.DBTextBox();
   this.cPractiseTimeLabel = new AlbeLor.Controls.DBLabel();
   this.cPractiseNumberLabel = new AlbeLor.Controls.DBLabel();
   this.cPractiseNumber = new AlbeLor.Controls.DBTextBox();
   this.cPlayNameLabel = new AlbeLor.Controls.DBLabel();
   this.cDeleteButton = new AlbeLor.Controls.DBButton();
   this.cEditDescriptionButton = new AlbeLor.Controls.DBButton();
   this.ucMoveButtons = new AlbeLor.Controls.DBMoveButtonsControl();
   this.cPicturePanel = new System.Windows.Forms.Panel();
   this.cPlayPicture = new AlbeLor.Controls.DBPlayGroundTableControl();
   this.cPicture = new AlbeLor.Controls.DBPictureWiever();
   this.cItemIndexLabel = new DBLabel();
   this.tlpContent.SuspendLayout();
   this.tlpDescriptions.SuspendLayout();
   this.cPicturePanel.SuspendLayout();
   this.SuspendLayout();
   // 
   // tlpContent
   // 
   this.tlpContent.BackColor = System.Drawing.SystemColors.Control;
   this.tlpContent.ColumnCount = 6;
   this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 3F));
   this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
   this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
   this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
   this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 85F));
   this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 3F));
   this.tlpContent.Controls.Add(this.ucChangePlay, 3, 3);
   this.tlpContent.Controls.Add(this.tlpDescriptions, 1, 4);
   this.tlpContent.Controls.Add(this.cPractiseTime, 4, 9);
   this.tlpContent.Controls.Add(this.cPractiseTimeLabel, 4, 8);
   this.tlpContent.Controls.Add(this.cPractiseNumberLabel, 4, 6);
   this.tlpContent.Controls.Add(this.cPractiseNumber, 4, 7);
   this.tlpContent.Controls.Add(this.cPlayNameLabel, 1, 3);
   this.tlpContent.Controls.Add(this.cDeleteButton, 4, 4);
   this.tlpContent.Controls.Add(this.cEditDescriptionButton, 4, 3);
   this.tlpContent.Controls.Add(this.ucMoveButtons, 4, 5);
   this.tlpContent.Controls.Add(this.cPicturePanel, 1, 1);
   this.tlpContent.Controls.Add(this.cItemIndexLabel, 2, 3);
   this.tlpContent.Dock = System.Windows.Forms.DockStyle.Fill;
   this.tlpContent.Location = new System.Drawing.Point(0, 0);
   this.tlpContent.Name = "tlpContent";
   this.tlpContent.RowCount = 11;
   this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 3F));
   this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
   this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 3F));
   this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
   this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
   this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
   this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
   this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
   this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
   this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
   this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 3F));
   this.tlpContent.Size = new System.Drawing.Size(488, 476);
   this.tlpContent.TabIndex = 0;
   // 
   // ucChangePlay
   // 
   this.ucChangePlay.Dock = System.Windows.Forms.DockStyle.Fill;
   this.ucChangePlay.Location = new System.Drawing.Point(325, 296);
   this.ucChangePlay.Margin = new System.Windows.Forms.Padding(0);
   this.ucChangePlay.MaximumSize = new System.Drawing.Size(75, 20);
   this.ucChangePlay.Name = "ucChangePlay";
   this.ucChangePlay.Size = new System.Drawing.Size(75, 20);
   this.ucChangePlay.TabIndex = 13;
   this.ucChangePlay.SelectedPlayChanged += new System.EventHandler<DBPlayChangedEventArgs>(ucChangePlay_SelectedPlayChanged);
   // 
   // tlpDescriptions
   // 
   this.tlpDescriptions.ColumnCount = 3;
   this.tlpContent.SetColumnSpan(this.tlpDescriptions, 3);
   this.tlpDescriptions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 66F));
   this.tlpDescriptions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
   this.tlpDescriptions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34F));
   this.tlpDescriptions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
   this.tlpDescriptions.Controls.Add(this.cPractiseDescriptionLabel, 2, 0);
   this.tlpDescriptions.Controls.Add(this.cPractiseDescription, 2, 1);
   this.tlpDescriptions.Controls.Add(this.cDescription, 0, 0);
   this.tlpDescriptions.Dock = System.Windows.Forms.DockStyle.Fill;
   this.tlpDescriptions.Location = new System.Drawing.Point(3, 318);
   this.tlpDescriptions.Margin = new System.Windows.Forms.Padding(0);
   this.tlpDescriptions.Name = "tlpDescriptions";
   this.tlpDescriptions.RowCount = 2;
   this.tlpContent.SetRowSpan(this.tlpDescriptions, 6);
   this.tlpDescriptions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
   this.tlpDescriptions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
   this.tlpDescriptions.Size = new System.Drawing.Size(397, 155);
   this.tlpDescriptions.TabIndex = 12;
   // 
   // cPractiseDescriptionLabel
   // 
   this.cPractiseDescriptionLabel.AutoSize = true;
   this.cPractiseDescriptionLabel.Dock = System.Windows.Forms.DockStyle.Top;
   this.cPractiseDescriptionLabel.Location = new System.Drawing.Point(263, 3);
   this.cPractiseDescriptionLabel.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
   this.cPractiseDescriptionLabel.Name = "cPractiseDescriptionLabel";
   this.cPractiseDescriptionLabel.Size = new System.Drawing.Size(131, 13);
   this.cPractiseDescriptionLabel.TabIndex = 4;
   this.cPractiseDescriptionLabel.Text = "NoteToPractise";
   this.cPractiseDescriptionLabel.TextTranslateCode = "NoteToPractise";
   // 
   // cPractiseDescription
   // 
   this.cPractiseDescription.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
   this.cPractiseDescription.Changed = false;
   this.cPractiseDescription.Dock = System.Windows.Forms.DockStyle.Fill;
   this.cPractiseDescription.Location = new System.Drawing.Point(263, 20);
   this.cPractiseDescription.Margin = new System.Windows.Forms.Padding(0);
   this.cPractiseDescription.Multiline = true;
   this.cPractiseDescription.Name = "cPractiseDescription";
   this.cPractiseDescription.ReadOnly = true;
   this.cPractiseDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
   this.cPractiseDescription.Size = new System.Drawing.Size(134, 135);
   this.cPractiseDescription.TabIndex = 2;
   this.cPractiseDescription.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
   // 
   // cDescription
   // 
   this.cDescription.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
   this.cDescription.Changed = false;
   this.cDescription.Dock = System.Windows.Forms.DockStyle.Fill;
   this.cDescription.Location = new System.Drawing.Point(0, 0);
   this.cDescription.Margin = new System.Windows.Forms.Padding(0);
   this.cDescription.Multiline = true;
   this.cDescription.Name = "cDescription";
   this.cDescription.ReadOnly = true;
   this.tlpDescriptions.SetRowSpan(this.cDescription, 2);
   this.cDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
   this.cDescription.Size = new System.Drawing.Size(258, 155);
   this.cDescription.TabIndex = 1;
   // 
   // cPractiseTime
   // 
   this.cPractiseTime.Changed = false;
   this.cPractiseTime.Dock = System.Windows.Forms.DockStyle.Top;
   this.cPractiseTime.Location = new System.Drawing.Point(405, 453);
   this.cPractiseTime.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
   this.cPractiseTime.Name = "cPractiseTime";
   this.cPractiseTime.Size = new System.Drawing.Size(80, 20);
   this.cPractiseTime.TabIndex = 3;
   this.cPractiseTime.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
   // 
   // cPractiseTimeLabel
   // 
   this.cPractiseTimeLabel.AutoSize = true;
   this.cPractiseTimeLabel.Dock = System.Windows.Forms.DockStyle.Top;
   this.cPractiseTimeLabel.Location = new System.Drawing.Point(403, 436);
   this.cPractiseTimeLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
   this.cPractiseTimeLabel.Name = "cPractiseTimeLabel";
   this.cPractiseTimeLabel.Size = new System.Drawing.Size(79, 13);
   this.cPractiseTimeLabel.TabIndex = 2;
   this.cPractiseTimeLabel.Text = "PractiseTime";
   this.cPractiseTimeLabel.TextTranslateCode = "PractiseTime";
   // 
   // cPractiseNumberLabel
   // 
   this.cPractiseNumberLabel.AutoSize = true;
   this.cPractiseNumberLabel.Dock = System.Windows.Forms.DockStyle.Top;
   this.cPractiseNumberLabel.Location = new System.Drawing.Point(403, 396);
   this.cPractiseNumberLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
   this.cPractiseNumberLabel.Name = "cPractiseNumberLabel";
   this.cPractiseNumberLabel.Size = new System.Drawing.Size(79, 17);
   this.cPractiseNumberLabel.TabIndex = 5;
   this.cPractiseNumberLabel.Text = "PractiseNumber";
   this.cPractiseNumberLabel.TextTranslateCode = "PractiseNumber";
   // 
   // cPractiseNumber
   // 
   this.cPractiseNumber.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
   this.cPractiseNumber.Changed = false;
   this.cPractiseNumber.Dock = System.Windows.Forms.DockStyle.Top;
   this.cPractiseNumber.Location = new System.Drawing.Point(405, 413);
   this.cPractiseNumber.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
   this.cPractiseNumber.Name = "cPractiseNumber";
   this.cPractiseNumber.ReadOnly = true;
   this.cPractiseNumber.Size = new System.Drawing.Size(80, 20);
   this.cPractiseNumber.TabIndex = 6;
   this.cPractiseNumber.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
   this.cPractiseNumber.Leave += new System.EventHandler(this.TextBox_Leave);
   // 
   // cPlayNameLabel
   // 
   this.cPlayNameLabel.AutoSize = true;
   this.cPlayNameLabel.Location = new System.Drawing.Point(3, 299);
   this.cPlayNameLabel.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
   this.cPlayNameLabel.Name = "cPlayNameLabel";
   this.cPlayNameLabel.Size = new System.Drawing.Size(87, 13);
   this.cPlayNameLabel.TabIndex = 9;
   this.cPlayNameLabel.Text = "cPlayNameLabel";
   // 
   // cDeleteButton
   // 
   this.cDeleteButton.Dock = System.Windows.Forms.DockStyle.Top;
   this.cDeleteButton.Location = new System.Drawing.Point(405, 318);
   this.cDeleteButton.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
   this.cDeleteButton.Name = "cDeleteButton";
   this.cDeleteButton.Size = new System.Drawing.Size(80, 22);
   this.cDeleteButton.TabIndex = 4;
   this.cDeleteButton.Text = "Delete";
   this.cDeleteButton.TextTranslateCode = "Delete";
   this.cDeleteButton.TextTranslated = false;
   this.cDeleteButton.UseVisualStyleBackColor = true;
   // 
   // cEditDescriptionButton
   // 
   this.cEditDescriptionButton.Dock = System.Windows.Forms.DockStyle.Top;
   this.cEditDescriptionButton.Location = new System.Drawing.Point(405, 296);
   this.cEditDescriptionButton.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
   this.cEditDescriptionButton.Name = "cEditDescriptionButton";
   this.cEditDescriptionButton.Size = new System.Drawing.Size(80, 22);
   this.cEditDescriptionButton.TabIndex = 8;
   this.cEditDescriptionButton.Text = "Edit";
   this.cEditDescriptionButton.TextTranslateCode = "Edit";
   this.cEditDescriptionButton.TextTranslated = false;
   this.cEditDescriptionButton.UseVisualStyleBackColor = true;
   this.cEditDescriptionButton.Click += new System.EventHandler(this.cEditDescriptionButton_Click);
   // 
   // ucMoveButtons
   // 
   this.ucMoveButtons.Dock = System.Windows.Forms.DockStyle.Top;
   this.ucMoveButtons.Location = new System.Drawing.Point(443, 343);
   this.ucMoveButtons.Margin = new System.Windows.Forms.Padding(43, 0, 0, 0);
   this.ucMoveButtons.Name = "ucMoveButtons";
   this.ucMoveButtons.Size = new System.Drawing.Size(42, 46);
   this.ucMoveButtons.TabIndex = 7;
   // 
   // cPicturePanel
   // 
   this.tlpContent.SetColumnSpan(this.cPicturePanel, 4);
   this.cPicturePanel.Controls.Add(this.cPlayPicture);
   this.cPicturePanel.Controls.Add(this.cPicture);
   this.cPicturePanel.Dock = System.Windows.Forms.DockStyle.Fill;
   this.cPicturePanel.Location = new System.Drawing.Point(3, 3);
   this.cPicturePanel.Margin = new System.Windows.Forms.Padding(0);
   this.cPicturePanel.Name = "cPicturePanel";
   this.cPicturePanel.Size = new System.Drawing.Size(482, 290);
   this.cPicturePanel.TabIndex = 14;
   // 
   // cPlayPicture
   // 
   this.cPlayPicture.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
   this.cPlayPicture.Dock = System.Windows.Forms.DockStyle.Fill;
   this.cPlayPicture.DrawingType = DBDrawingType.Play;
   this.cPlayPicture.DrawMode = DBDrawMode.Preview;
   this.cPlayPicture.Location = new System.Drawing.Point(0, 0);
   this.cPlayPicture.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
   this.cPlayPicture.Name = "cPlayPicture";
   this.cPlayPicture.ShapeType = default(AlbeLor.GraphicsVectorLogic.DBCompositeShapeType);
   this.cPlayPicture.Size = new System.Drawing.Size(482, 290);
   this.cPlayPicture.TabIndex = 0;
   this.cPlayPicture.Visible = false;
   this.cPlayPicture.Click += new System.EventHandler(this.Picture_Click);
   // 
   // cPicture
   // 
   this.cPicture.Dock = System.Windows.Forms.DockStyle.Fill;
   this.cPicture.Location = new System.Drawing.Point(0, 0);
   this.cPicture.Margin = new System.Windows.Forms.Padding(0);
   this.cPicture.Name = "cPicture";
   this.cPicture.Size = new System.Drawing.Size(482, 290);
   this.cPicture.TabIndex = 3;
   // 
   // cItemIndexLabel
   // 
   this.cItemIndexLabel.AutoSize = true;
   this.cItemIndexLabel.Dock = DockStyle.Right;
   this.cItemIndexLabel.Location = new System.Drawing.Point(258, 299);
   this.cItemIndexLabel.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
   this.cItemIndexLabel.Name = "cItemIndexLabel";
   this.cItemIndexLabel.Size = new System.Drawing.Size(64, 19);
   this.cItemIndexLabel.TabIndex = 9;
   this.cItemIndexLabel.Text = "PlayNumber";
   this.cItemIndexLabel.TextTranslateCode = "PlayNumber";
   // 
   // DBPlanPictureItem2Control
   // 
   this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
   this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
   this.Controls.Add(this.tlpContent);
   this.Name = "DBPlanPictureItem2Control";
   this.Size = new System.Drawing.Size(488, 476);
   this.tlpContent.ResumeLayout(false);
   this.tlpContent.PerformLayout();
   this.tlpDescriptions.ResumeLayout(false);
   this.tlpDescriptions.PerformLayout();
   this.cPicturePanel.ResumeLayout(false);
   this.ResumeLayout(false);
  }

  #endregion
 }
}
