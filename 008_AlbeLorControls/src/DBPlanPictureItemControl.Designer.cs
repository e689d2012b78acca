using AlbeLor.GraphicsVectorLogic;

namespace AlbeLor.Controls
{
	partial class DBPlanPictureItemControl
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.tlpContent = new System.Windows.Forms.TableLayoutPanel();
			this.cDeleteButton = new AlbeLor.Controls.DBButton();
			this.cPractiseTime = new AlbeLor.Controls.DBTextBox();
			this.cPractiseTimeLabel = new AlbeLor.Controls.DBLabel();
			this.cPractiseNumberLabel = new AlbeLor.Controls.DBLabel();
			this.cPractiseNumber = new AlbeLor.Controls.DBTextBox();
			this.ucMoveButtons = new AlbeLor.Controls.DBMoveButtonsControl();
			this.cEditDescriptionButton = new AlbeLor.Controls.DBButton();
			this.cPractiseNameLabel = new AlbeLor.Controls.DBLabel();
			this.cChangePractise = new AlbeLor.Controls.DBChangePlayControl();
			this.tlpDescriptions = new System.Windows.Forms.TableLayoutPanel();
			this.cPractiseDescriptionLabel = new AlbeLor.Controls.DBLabel();
			this.cPractiseDescription = new AlbeLor.Controls.DBTextBox();
			this.cDescription = new AlbeLor.Controls.DBTextBox();
			this.cPicturePanel = new System.Windows.Forms.Panel();
			this.cPicture = new AlbeLor.Controls.DBPictureWiever();
			this.cPlayPicture = new AlbeLor.Controls.DBPlayGroundTableControl();
			this.cItemIndexLabel = new AlbeLor.Controls.DBLabel();
			this.tlpContent.SuspendLayout();
			this.tlpDescriptions.SuspendLayout();
			this.cPicturePanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// tlpContent
			// 
			this.tlpContent.BackColor = System.Drawing.SystemColors.Control;
			this.tlpContent.ColumnCount = 6;
			this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
			this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 330F));
			this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 85F));
			this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
			this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
			this.tlpContent.Controls.Add(this.cDeleteButton, 2, 1);
			this.tlpContent.Controls.Add(this.cPractiseTime, 2, 9);
			this.tlpContent.Controls.Add(this.cPractiseTimeLabel, 2, 8);
			this.tlpContent.Controls.Add(this.cPractiseNumberLabel, 2, 6);
			this.tlpContent.Controls.Add(this.cPractiseNumber, 2, 7);
			this.tlpContent.Controls.Add(this.ucMoveButtons, 2, 2);
			this.tlpContent.Controls.Add(this.cEditDescriptionButton, 4, 1);
			this.tlpContent.Controls.Add(this.cPractiseNameLabel, 3, 1);
			this.tlpContent.Controls.Add(this.cChangePractise, 2, 5);
			this.tlpContent.Controls.Add(this.tlpDescriptions, 3, 2);
			this.tlpContent.Controls.Add(this.cPicturePanel, 1, 1);
			this.tlpContent.Controls.Add(this.cItemIndexLabel, 2, 4);
			this.tlpContent.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpContent.Location = new System.Drawing.Point(0, 0);
			this.tlpContent.Name = "tlpContent";
			this.tlpContent.RowCount = 11;
			this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 3F));
			this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
			this.tlpContent.Size = new System.Drawing.Size(907, 206);
			this.tlpContent.TabIndex = 0;
			// 
			// cDeleteButton
			// 
			this.cDeleteButton.Dock = System.Windows.Forms.DockStyle.Top;
			this.cDeleteButton.Location = new System.Drawing.Point(340, 3);
			this.cDeleteButton.Margin = new System.Windows.Forms.Padding(5, 0, 3, 0);
			this.cDeleteButton.Name = "cDeleteButton";
			this.cDeleteButton.Size = new System.Drawing.Size(77, 22);
			this.cDeleteButton.TabIndex = 4;
			this.cDeleteButton.Text = "Delete";
			this.cDeleteButton.TextTranslateCode = "Delete";
			this.cDeleteButton.TextTranslated = false;
			this.cDeleteButton.UseVisualStyleBackColor = true;
			// 
			// cPractiseTime
			// 
			this.cPractiseTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.cPractiseTime.Changed = false;
			this.cPractiseTime.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cPractiseTime.Location = new System.Drawing.Point(340, 184);
			this.cPractiseTime.Margin = new System.Windows.Forms.Padding(5, 0, 3, 0);
			this.cPractiseTime.Name = "cPractiseTime";
			this.cPractiseTime.ReadOnly = true;
			this.cPractiseTime.Size = new System.Drawing.Size(77, 20);
			this.cPractiseTime.TabIndex = 3;
			this.cPractiseTime.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
			// 
			// cPractiseTimeLabel
			// 
			this.cPractiseTimeLabel.AutoSize = true;
			this.cPractiseTimeLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cPractiseTimeLabel.Location = new System.Drawing.Point(338, 167);
			this.cPractiseTimeLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.cPractiseTimeLabel.Name = "cPractiseTimeLabel";
			this.cPractiseTimeLabel.Size = new System.Drawing.Size(79, 17);
			this.cPractiseTimeLabel.TabIndex = 2;
			this.cPractiseTimeLabel.Text = "PractiseTime";
			this.cPractiseTimeLabel.TextTranslateCode = "PractiseTime";
			// 
			// cPractiseNumberLabel
			// 
			this.cPractiseNumberLabel.AutoSize = true;
			this.cPractiseNumberLabel.Location = new System.Drawing.Point(338, 127);
			this.cPractiseNumberLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.cPractiseNumberLabel.Name = "cPractiseNumberLabel";
			this.cPractiseNumberLabel.Size = new System.Drawing.Size(79, 17);
			this.cPractiseNumberLabel.TabIndex = 5;
			this.cPractiseNumberLabel.Text = "PractiseNumber";
			this.cPractiseNumberLabel.TextTranslateCode = "PractiseNumber";
			// 
			// cPractiseNumber
			// 
			this.cPractiseNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.cPractiseNumber.Changed = false;
			this.cPractiseNumber.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cPractiseNumber.Location = new System.Drawing.Point(340, 144);
			this.cPractiseNumber.Margin = new System.Windows.Forms.Padding(5, 0, 3, 0);
			this.cPractiseNumber.Name = "cPractiseNumber";
			this.cPractiseNumber.ReadOnly = true;
			this.cPractiseNumber.Size = new System.Drawing.Size(77, 20);
			this.cPractiseNumber.TabIndex = 6;
			this.cPractiseNumber.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
			this.cPractiseNumber.Leave += new System.EventHandler(this.TextBox_Leave);
			// 
			// ucMoveButtons
			// 
			this.ucMoveButtons.Dock = System.Windows.Forms.DockStyle.Top;
			this.ucMoveButtons.Location = new System.Drawing.Point(340, 28);
			this.ucMoveButtons.Margin = new System.Windows.Forms.Padding(5, 0, 3, 0);
			this.ucMoveButtons.Name = "ucMoveButtons";
			this.tlpContent.SetRowSpan(this.ucMoveButtons, 2);
			this.ucMoveButtons.Size = new System.Drawing.Size(77, 46);
			this.ucMoveButtons.TabIndex = 7;
			this.ucMoveButtons.Load += new System.EventHandler(this.ucMoveButtons_Load);
			// 
			// cEditDescriptionButton
			// 
			this.cEditDescriptionButton.Dock = System.Windows.Forms.DockStyle.Top;
			this.cEditDescriptionButton.Location = new System.Drawing.Point(827, 3);
			this.cEditDescriptionButton.Margin = new System.Windows.Forms.Padding(0);
			this.cEditDescriptionButton.Name = "cEditDescriptionButton";
			this.cEditDescriptionButton.Size = new System.Drawing.Size(75, 22);
			this.cEditDescriptionButton.TabIndex = 8;
			this.cEditDescriptionButton.Text = "Edit";
			this.cEditDescriptionButton.TextTranslateCode = "Edit";
			this.cEditDescriptionButton.TextTranslated = false;
			this.cEditDescriptionButton.UseVisualStyleBackColor = true;
			this.cEditDescriptionButton.Click += new System.EventHandler(this.cEditDescriptionButton_Click);
			// 
			// cPractiseNameLabel
			// 
			this.cPractiseNameLabel.AutoSize = true;
			this.cPractiseNameLabel.Dock = System.Windows.Forms.DockStyle.Top;
			this.cPractiseNameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cPractiseNameLabel.Location = new System.Drawing.Point(423, 6);
			this.cPractiseNameLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.cPractiseNameLabel.Name = "cPractiseNameLabel";
			this.cPractiseNameLabel.Size = new System.Drawing.Size(401, 13);
			this.cPractiseNameLabel.TabIndex = 9;
			this.cPractiseNameLabel.Text = "cPractiseNameLabel";
			// 
			// cChangePractise
			// 
			this.cChangePractise.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cChangePractise.Location = new System.Drawing.Point(340, 104);
			this.cChangePractise.Margin = new System.Windows.Forms.Padding(5, 0, 3, 0);
			this.cChangePractise.MaximumSize = new System.Drawing.Size(75, 20);
			this.cChangePractise.Name = "cChangePractise";
			this.cChangePractise.Size = new System.Drawing.Size(75, 20);
			this.cChangePractise.TabIndex = 10;
			this.cChangePractise.SelectedPlayChanged += new System.EventHandler<AlbeLor.Controls.DBPlayChangedEventArgs>(this.cChangePractise_SelectedPlayChanged);
			// 
			// tlpDescriptions
			// 
			this.tlpDescriptions.ColumnCount = 4;
			this.tlpContent.SetColumnSpan(this.tlpDescriptions, 2);
			this.tlpDescriptions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
			this.tlpDescriptions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 66F));
			this.tlpDescriptions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
			this.tlpDescriptions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34F));
			this.tlpDescriptions.Controls.Add(this.cPractiseDescriptionLabel, 3, 0);
			this.tlpDescriptions.Controls.Add(this.cPractiseDescription, 3, 1);
			this.tlpDescriptions.Controls.Add(this.cDescription, 1, 0);
			this.tlpDescriptions.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpDescriptions.Location = new System.Drawing.Point(420, 28);
			this.tlpDescriptions.Margin = new System.Windows.Forms.Padding(0);
			this.tlpDescriptions.Name = "tlpDescriptions";
			this.tlpDescriptions.RowCount = 2;
			this.tlpContent.SetRowSpan(this.tlpDescriptions, 8);
			this.tlpDescriptions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpDescriptions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpDescriptions.Size = new System.Drawing.Size(482, 176);
			this.tlpDescriptions.TabIndex = 11;
			// 
			// cPractiseDescriptionLabel
			// 
			this.cPractiseDescriptionLabel.AutoSize = true;
			this.cPractiseDescriptionLabel.Dock = System.Windows.Forms.DockStyle.Top;
			this.cPractiseDescriptionLabel.Location = new System.Drawing.Point(321, 3);
			this.cPractiseDescriptionLabel.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
			this.cPractiseDescriptionLabel.Name = "cPractiseDescriptionLabel";
			this.cPractiseDescriptionLabel.Size = new System.Drawing.Size(158, 13);
			this.cPractiseDescriptionLabel.TabIndex = 4;
			this.cPractiseDescriptionLabel.Text = "NoteToPractise";
			this.cPractiseDescriptionLabel.TextTranslateCode = "NoteToPractise";
			// 
			// cPractiseDescription
			// 
			this.cPractiseDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.cPractiseDescription.Changed = false;
			this.cPractiseDescription.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cPractiseDescription.Location = new System.Drawing.Point(321, 20);
			this.cPractiseDescription.Margin = new System.Windows.Forms.Padding(0);
			this.cPractiseDescription.Multiline = true;
			this.cPractiseDescription.Name = "cPractiseDescription";
			this.cPractiseDescription.ReadOnly = true;
			this.cPractiseDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.cPractiseDescription.Size = new System.Drawing.Size(161, 156);
			this.cPractiseDescription.TabIndex = 2;
			this.cPractiseDescription.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
			// 
			// cDescription
			// 
			this.cDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.cDescription.Changed = false;
			this.cDescription.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cDescription.Location = new System.Drawing.Point(5, 0);
			this.cDescription.Margin = new System.Windows.Forms.Padding(0);
			this.cDescription.Multiline = true;
			this.cDescription.Name = "cDescription";
			this.cDescription.ReadOnly = true;
			this.tlpDescriptions.SetRowSpan(this.cDescription, 2);
			this.cDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.cDescription.Size = new System.Drawing.Size(311, 176);
			this.cDescription.TabIndex = 1;
			this.cDescription.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
			// 
			// cPicturePanel
			// 
			this.cPicturePanel.Controls.Add(this.cPicture);
			this.cPicturePanel.Controls.Add(this.cPlayPicture);
			this.cPicturePanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cPicturePanel.Location = new System.Drawing.Point(5, 3);
			this.cPicturePanel.Margin = new System.Windows.Forms.Padding(0);
			this.cPicturePanel.Name = "cPicturePanel";
			this.tlpContent.SetRowSpan(this.cPicturePanel, 9);
			this.cPicturePanel.Size = new System.Drawing.Size(330, 201);
			this.cPicturePanel.TabIndex = 12;
			this.cPicturePanel.TabStop = true;
			this.cPicturePanel.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
			// 
			// cPicture
			// 
			this.cPicture.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cPicture.Location = new System.Drawing.Point(0, 0);
			this.cPicture.Name = "cPicture";
			this.cPicture.Size = new System.Drawing.Size(330, 201);
			this.cPicture.TabIndex = 1;
			// 
			// cPlayPicture
			// 
			this.cPlayPicture.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cPlayPicture.DrawingType = AlbeLor.Controls.DBDrawingType.Play;
			this.cPlayPicture.DrawMode = AlbeLor.Controls.DBDrawMode.Preview;
			this.cPlayPicture.Location = new System.Drawing.Point(0, 0);
			this.cPlayPicture.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.cPlayPicture.Name = "cPlayPicture";
			this.cPlayPicture.ShapeType = default(DBCompositeShapeType);
			this.cPlayPicture.Size = new System.Drawing.Size(330, 201);
			this.cPlayPicture.TabIndex = 0;
			this.cPlayPicture.Visible = false;
			this.cPlayPicture.Click += new System.EventHandler(this.Picture_Click);
			this.cPlayPicture.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.cPlayPicture_MouseDoubleClick);
			// 
			// cItemIndexLabel
			// 
			this.cItemIndexLabel.AutoSize = true;
			this.cItemIndexLabel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.cItemIndexLabel.Location = new System.Drawing.Point(338, 88);
			this.cItemIndexLabel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
			this.cItemIndexLabel.Name = "cItemIndexLabel";
			this.cItemIndexLabel.Size = new System.Drawing.Size(79, 13);
			this.cItemIndexLabel.TabIndex = 5;
			this.cItemIndexLabel.Text = "PlayNumber";
			this.cItemIndexLabel.TextTranslateCode = "PlayNumber";
			// 
			// DBPlanPictureItemControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tlpContent);
			this.Name = "DBPlanPictureItemControl";
			this.Size = new System.Drawing.Size(907, 206);
			this.tlpContent.ResumeLayout(false);
			this.tlpContent.PerformLayout();
			this.tlpDescriptions.ResumeLayout(false);
			this.tlpDescriptions.PerformLayout();
			this.cPicturePanel.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.TableLayoutPanel tlpContent;
		private DBPlayGroundTableControl cPlayPicture;
		private DBTextBox cDescription;
		private DBLabel cPractiseTimeLabel;
		private DBTextBox cPractiseTime;
		private DBButton cDeleteButton;
		private DBLabel cPractiseNumberLabel;
		private DBTextBox cPractiseNumber;
		private DBMoveButtonsControl ucMoveButtons;
		private DBButton cEditDescriptionButton;
		private DBLabel cPractiseNameLabel;
		private DBChangePlayControl cChangePractise;
		private System.Windows.Forms.TableLayoutPanel tlpDescriptions;
		private DBTextBox cPractiseDescription;
		private DBLabel cPractiseDescriptionLabel;
		private System.Windows.Forms.Panel cPicturePanel;
		private DBPictureWiever cPicture;
		private DBLabel cItemIndexLabel;
	}
}
