namespace AlbeLor.Controls
{
	partial class DBLinesGenericPickerControl
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.cLinesPanel1 = new System.Windows.Forms.Panel();
			this.tlpContent = new System.Windows.Forms.TableLayoutPanel();
			this.cLineEndsPanel = new System.Windows.Forms.Panel();
			this.cColorsPanel = new System.Windows.Forms.Panel();
			this.cSelectedLineColor = new AlbeLor.Controls.DBButton();
			this.cLineColor1Button = new AlbeLor.Controls.DBButton();
			this.cLineColor2Button = new AlbeLor.Controls.DBButton();
			this.cLineColor3Button = new AlbeLor.Controls.DBButton();
			this.cLineColor4Button = new AlbeLor.Controls.DBButton();
			this.cLineColor5Button = new AlbeLor.Controls.DBButton();
			this.cLineColor6Button = new AlbeLor.Controls.DBButton();
			this.cLineColor7Button = new AlbeLor.Controls.DBButton();
			this.cLineColor8Button = new AlbeLor.Controls.DBButton();
			this.cLinesLabel = new AlbeLor.Controls.DBLabel();
			this.cLineEndsLabel = new AlbeLor.Controls.DBLabel();
			this.cLinesPanel2 = new System.Windows.Forms.Panel();
			this.tlpContent.SuspendLayout();
			this.cColorsPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// cLinesPanel1
			// 
			this.tlpContent.SetColumnSpan(this.cLinesPanel1, 2);
			this.cLinesPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cLinesPanel1.Location = new System.Drawing.Point( 0, 18 );
			this.cLinesPanel1.Margin = new System.Windows.Forms.Padding( 0 );
			this.cLinesPanel1.Name = "cLinesPanel1";
			this.cLinesPanel1.Size = new System.Drawing.Size( 472, 23 );
			this.cLinesPanel1.TabIndex = 0;
			// 
			// tlpContent
			// 
			this.tlpContent.ColumnCount = 4;
			this.tlpContent.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 46F ) );
			this.tlpContent.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
			this.tlpContent.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 200F ) );
			this.tlpContent.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 20F ) );
			this.tlpContent.Controls.Add( this.cLineEndsPanel, 2, 1 );
			this.tlpContent.Controls.Add( this.cColorsPanel, 1, 0 );
			this.tlpContent.Controls.Add( this.cLinesPanel1, 0, 1 );
			this.tlpContent.Controls.Add( this.cLinesLabel, 0, 0 );
			this.tlpContent.Controls.Add( this.cLineEndsLabel, 2, 0 );
			this.tlpContent.Controls.Add( this.cLinesPanel2, 0, 2 );
			this.tlpContent.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpContent.Location = new System.Drawing.Point( 0, 0 );
			this.tlpContent.Margin = new System.Windows.Forms.Padding( 0 );
			this.tlpContent.Name = "tlpContent";
			this.tlpContent.RowCount = 4;
			this.tlpContent.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 18F ) );
			this.tlpContent.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 23F ) );
			this.tlpContent.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 23F ) );
			this.tlpContent.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
			this.tlpContent.Size = new System.Drawing.Size( 692, 150 );
			this.tlpContent.TabIndex = 1;
			// 
			// cLineEndsPanel
			// 
			this.cLineEndsPanel.Location = new System.Drawing.Point( 472, 18 );
			this.cLineEndsPanel.Margin = new System.Windows.Forms.Padding( 0 );
			this.cLineEndsPanel.Name = "cLineEndsPanel";
			this.cLineEndsPanel.Size = new System.Drawing.Size( 200, 23 );
			this.cLineEndsPanel.TabIndex = 3;
			// 
			// cColorsPanel
			// 
			this.cColorsPanel.Controls.Add( this.cSelectedLineColor );
			this.cColorsPanel.Controls.Add( this.cLineColor1Button );
			this.cColorsPanel.Controls.Add( this.cLineColor2Button );
			this.cColorsPanel.Controls.Add( this.cLineColor3Button );
			this.cColorsPanel.Controls.Add( this.cLineColor4Button );
			this.cColorsPanel.Controls.Add( this.cLineColor5Button );
			this.cColorsPanel.Controls.Add( this.cLineColor6Button );
			this.cColorsPanel.Controls.Add( this.cLineColor7Button );
			this.cColorsPanel.Controls.Add( this.cLineColor8Button );
			this.cColorsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cColorsPanel.Location = new System.Drawing.Point( 46, 0 );
			this.cColorsPanel.Margin = new System.Windows.Forms.Padding( 0 );
			this.cColorsPanel.Name = "cColorsPanel";
			this.cColorsPanel.Size = new System.Drawing.Size( 426, 18 );
			this.cColorsPanel.TabIndex = 1;
			// 
			// cSelectedLineColor
			// 
			this.cSelectedLineColor.Enabled = false;
			this.cSelectedLineColor.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cSelectedLineColor.Location = new System.Drawing.Point( 0, 4 );
			this.cSelectedLineColor.Margin = new System.Windows.Forms.Padding( 0, 0, 1, 1 );
			this.cSelectedLineColor.Name = "cSelectedLineColor";
			this.cSelectedLineColor.Size = new System.Drawing.Size( 10, 10 );
			this.cSelectedLineColor.TabIndex = 17;
			this.cSelectedLineColor.Tag = "1";
			this.cSelectedLineColor.Text = " ";
			this.cSelectedLineColor.TextTranslateCode = " ";
			this.cSelectedLineColor.TextTranslated = false;
			this.cSelectedLineColor.UseVisualStyleBackColor = true;
			// 
			// cLineColor1Button
			// 
			this.cLineColor1Button.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cLineColor1Button.Location = new System.Drawing.Point( 20, 4 );
			this.cLineColor1Button.Margin = new System.Windows.Forms.Padding( 0, 0, 1, 1 );
			this.cLineColor1Button.Name = "cLineColor1Button";
			this.cLineColor1Button.Size = new System.Drawing.Size( 10, 10 );
			this.cLineColor1Button.TabIndex = 9;
			this.cLineColor1Button.Tag = "1";
			this.cLineColor1Button.Text = " ";
			this.cLineColor1Button.TextTranslateCode = " ";
			this.cLineColor1Button.TextTranslated = false;
			this.cLineColor1Button.UseVisualStyleBackColor = true;
			this.cLineColor1Button.Click += new System.EventHandler( this.LineColorButton_Click );
			// 
			// cLineColor2Button
			// 
			this.cLineColor2Button.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cLineColor2Button.Location = new System.Drawing.Point( 42, 4 );
			this.cLineColor2Button.Margin = new System.Windows.Forms.Padding( 0, 0, 1, 1 );
			this.cLineColor2Button.Name = "cLineColor2Button";
			this.cLineColor2Button.Size = new System.Drawing.Size( 10, 10 );
			this.cLineColor2Button.TabIndex = 10;
			this.cLineColor2Button.Tag = "2";
			this.cLineColor2Button.Text = " ";
			this.cLineColor2Button.TextTranslateCode = " ";
			this.cLineColor2Button.TextTranslated = false;
			this.cLineColor2Button.UseVisualStyleBackColor = true;
			this.cLineColor2Button.Click += new System.EventHandler( this.LineColorButton_Click );
			// 
			// cLineColor3Button
			// 
			this.cLineColor3Button.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cLineColor3Button.Location = new System.Drawing.Point( 31, 4 );
			this.cLineColor3Button.Margin = new System.Windows.Forms.Padding( 0, 0, 1, 1 );
			this.cLineColor3Button.Name = "cLineColor3Button";
			this.cLineColor3Button.Size = new System.Drawing.Size( 10, 10 );
			this.cLineColor3Button.TabIndex = 11;
			this.cLineColor3Button.Tag = "3";
			this.cLineColor3Button.Text = " ";
			this.cLineColor3Button.TextTranslateCode = " ";
			this.cLineColor3Button.TextTranslated = false;
			this.cLineColor3Button.UseVisualStyleBackColor = true;
			this.cLineColor3Button.Click += new System.EventHandler( this.LineColorButton_Click );
			// 
			// cLineColor4Button
			// 
			this.cLineColor4Button.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cLineColor4Button.Location = new System.Drawing.Point( 53, 4 );
			this.cLineColor4Button.Margin = new System.Windows.Forms.Padding( 0, 0, 1, 1 );
			this.cLineColor4Button.Name = "cLineColor4Button";
			this.cLineColor4Button.Size = new System.Drawing.Size( 10, 10 );
			this.cLineColor4Button.TabIndex = 12;
			this.cLineColor4Button.Tag = "4";
			this.cLineColor4Button.Text = " ";
			this.cLineColor4Button.TextTranslateCode = " ";
			this.cLineColor4Button.TextTranslated = false;
			this.cLineColor4Button.UseVisualStyleBackColor = true;
			this.cLineColor4Button.Click += new System.EventHandler( this.LineColorButton_Click );
			// 
			// cLineColor5Button
			// 
			this.cLineColor5Button.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cLineColor5Button.Location = new System.Drawing.Point( 64, 4 );
			this.cLineColor5Button.Margin = new System.Windows.Forms.Padding( 0, 0, 1, 1 );
			this.cLineColor5Button.Name = "cLineColor5Button";
			this.cLineColor5Button.Size = new System.Drawing.Size( 10, 10 );
			this.cLineColor5Button.TabIndex = 13;
			this.cLineColor5Button.Tag = "5";
			this.cLineColor5Button.Text = " ";
			this.cLineColor5Button.TextTranslateCode = " ";
			this.cLineColor5Button.TextTranslated = false;
			this.cLineColor5Button.UseVisualStyleBackColor = true;
			this.cLineColor5Button.Click += new System.EventHandler( this.LineColorButton_Click );
			// 
			// cLineColor6Button
			// 
			this.cLineColor6Button.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cLineColor6Button.Location = new System.Drawing.Point( 86, 4 );
			this.cLineColor6Button.Margin = new System.Windows.Forms.Padding( 0, 0, 1, 1 );
			this.cLineColor6Button.Name = "cLineColor6Button";
			this.cLineColor6Button.Size = new System.Drawing.Size( 10, 10 );
			this.cLineColor6Button.TabIndex = 14;
			this.cLineColor6Button.Tag = "6";
			this.cLineColor6Button.Text = " ";
			this.cLineColor6Button.TextTranslateCode = " ";
			this.cLineColor6Button.TextTranslated = false;
			this.cLineColor6Button.UseVisualStyleBackColor = true;
			this.cLineColor6Button.Click += new System.EventHandler( this.LineColorButton_Click );
			// 
			// cLineColor7Button
			// 
			this.cLineColor7Button.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cLineColor7Button.Location = new System.Drawing.Point( 75, 4 );
			this.cLineColor7Button.Margin = new System.Windows.Forms.Padding( 0, 0, 1, 1 );
			this.cLineColor7Button.Name = "cLineColor7Button";
			this.cLineColor7Button.Size = new System.Drawing.Size( 10, 10 );
			this.cLineColor7Button.TabIndex = 15;
			this.cLineColor7Button.Tag = "7";
			this.cLineColor7Button.Text = " ";
			this.cLineColor7Button.TextTranslateCode = " ";
			this.cLineColor7Button.TextTranslated = false;
			this.cLineColor7Button.UseVisualStyleBackColor = true;
			this.cLineColor7Button.Click += new System.EventHandler( this.LineColorButton_Click );
			// 
			// cLineColor8Button
			// 
			this.cLineColor8Button.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cLineColor8Button.Location = new System.Drawing.Point( 97, 4 );
			this.cLineColor8Button.Margin = new System.Windows.Forms.Padding( 0, 0, 1, 1 );
			this.cLineColor8Button.Name = "cLineColor8Button";
			this.cLineColor8Button.Size = new System.Drawing.Size( 10, 10 );
			this.cLineColor8Button.TabIndex = 16;
			this.cLineColor8Button.Tag = "8";
			this.cLineColor8Button.Text = " ";
			this.cLineColor8Button.TextTranslateCode = " ";
			this.cLineColor8Button.TextTranslated = false;
			this.cLineColor8Button.UseVisualStyleBackColor = true;
			this.cLineColor8Button.Click += new System.EventHandler( this.LineColorButton_Click );
			// 
			// cLinesLabel
			// 
			this.cLinesLabel.AutoSize = true;
			this.cLinesLabel.Location = new System.Drawing.Point( 0, 3 );
			this.cLinesLabel.Margin = new System.Windows.Forms.Padding( 0, 3, 3, 0 );
			this.cLinesLabel.Name = "cLinesLabel";
			this.cLinesLabel.Size = new System.Drawing.Size( 40, 13 );
			this.cLinesLabel.TabIndex = 2;
			this.cLinesLabel.Text = "Curves";
			this.cLinesLabel.TextTranslateCode = "Curves";
			// 
			// cLineEndsLabel
			// 
			this.cLineEndsLabel.AutoSize = true;
			this.cLineEndsLabel.Location = new System.Drawing.Point( 472, 3 );
			this.cLineEndsLabel.Margin = new System.Windows.Forms.Padding( 0, 3, 3, 0 );
			this.cLineEndsLabel.Name = "cLineEndsLabel";
			this.cLineEndsLabel.Size = new System.Drawing.Size( 46, 13 );
			this.cLineEndsLabel.TabIndex = 2;
			this.cLineEndsLabel.Text = "LineEnd";
			this.cLineEndsLabel.TextTranslateCode = "LineEnd";
			// 
			// cLinesPanel2
			// 
			this.tlpContent.SetColumnSpan(this.cLinesPanel2, 2);
			this.cLinesPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cLinesPanel2.Location = new System.Drawing.Point( 0, 41 );
			this.cLinesPanel2.Margin = new System.Windows.Forms.Padding( 0 );
			this.cLinesPanel2.Name = "cLinesPanel2";
			this.cLinesPanel2.Size = new System.Drawing.Size( 472, 23 );
			this.cLinesPanel2.TabIndex = 4;
			// 
			// DBLinesGenericPickerControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add( this.tlpContent );
			this.Name = "DBLinesGenericPickerControl";
			this.Size = new System.Drawing.Size( 692, 150 );
			this.Load += new System.EventHandler( this.DBLinesGenericPickerControl_Load );
			this.Resize += new System.EventHandler( this.DBLinesGenericPickerControl_Resize );
			this.tlpContent.ResumeLayout( false );
			this.tlpContent.PerformLayout();
			this.cColorsPanel.ResumeLayout( false );
			this.ResumeLayout( false );

		}

		#endregion
		private System.Windows.Forms.Panel cLinesPanel1;
		private System.Windows.Forms.TableLayoutPanel tlpContent;
		private System.Windows.Forms.Panel cColorsPanel;
		private System.Windows.Forms.Panel cLineEndsPanel;
		private DBLabel cLinesLabel;
		private DBLabel cLineEndsLabel;
		private DBButton cLineColor1Button;
		private DBButton cLineColor2Button;
		private DBButton cLineColor3Button;
		private DBButton cLineColor4Button;
		private DBButton cLineColor5Button;
		private DBButton cLineColor6Button;
		private DBButton cLineColor7Button;
		private DBButton cLineColor8Button;
		private DBButton cSelectedLineColor;
		private System.Windows.Forms.Panel cLinesPanel2;
	}
}
