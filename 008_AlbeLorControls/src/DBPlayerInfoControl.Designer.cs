namespace AlbeLor.Controls
{
	partial class DBPlayerInfoControl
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
			this.tlpContent = new System.Windows.Forms.TableLayoutPanel();
			this.cPlayerInfo = new System.Windows.Forms.TabControl();
			this.cBase = new AlbeLor.Controls.DBTabPage();
			this.cPlayerBaseInfoPanel = new System.Windows.Forms.Panel();
			this.ucPlayerBaseInfo = new AlbeLor.Controls.DBPlayerBaseInfoControl();
			this.cRecordsPage = new AlbeLor.Controls.DBTabPage();
			this.cRecords = new AlbeLor.Controls.DBPlayerRecordsControl();
			this.cPerformance = new AlbeLor.Controls.DBTabPage();
			this.ucPerformanceInfo = new AlbeLor.Controls.DBPerformanceListControl();
			this.cFilesPage = new AlbeLor.Controls.DBTabPage();
			this.cFiles = new AlbeLor.Controls.Modules.Cards.Files.DBPlayerFilesControl();
			this.cSave = new AlbeLor.Controls.DBButton();
			this.tlpContent.SuspendLayout();
			this.cPlayerInfo.SuspendLayout();
			this.cBase.SuspendLayout();
			this.cPlayerBaseInfoPanel.SuspendLayout();
			this.cRecordsPage.SuspendLayout();
			this.cPerformance.SuspendLayout();
			this.cFilesPage.SuspendLayout();
			this.SuspendLayout();
			// 
			// tlpContent
			// 
			this.tlpContent.ColumnCount = 1;
			this.tlpContent.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
			this.tlpContent.Controls.Add( this.cPlayerInfo, 0, 0 );
			this.tlpContent.Controls.Add( this.cSave, 0, 2 );
			this.tlpContent.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpContent.Location = new System.Drawing.Point( 0, 0 );
			this.tlpContent.Margin = new System.Windows.Forms.Padding( 0 );
			this.tlpContent.Name = "tlpContent";
			this.tlpContent.RowCount = 3;
			this.tlpContent.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
			this.tlpContent.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 5F ) );
			this.tlpContent.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 20F ) );
			this.tlpContent.Size = new System.Drawing.Size( 743, 533 );
			this.tlpContent.TabIndex = 1;
			// 
			// cPlayerInfo
			// 
			this.cPlayerInfo.Controls.Add( this.cBase );
			this.cPlayerInfo.Controls.Add( this.cRecordsPage );
			this.cPlayerInfo.Controls.Add( this.cPerformance );
			this.cPlayerInfo.Controls.Add( this.cFilesPage );
			this.cPlayerInfo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cPlayerInfo.Location = new System.Drawing.Point( 0, 0 );
			this.cPlayerInfo.Margin = new System.Windows.Forms.Padding( 0 );
			this.cPlayerInfo.Name = "cPlayerInfo";
			this.cPlayerInfo.SelectedIndex = 0;
			this.cPlayerInfo.Size = new System.Drawing.Size( 743, 508 );
			this.cPlayerInfo.TabIndex = 0;
			this.cPlayerInfo.SelectedIndexChanged += new System.EventHandler( this.cPlayerInfo_SelectedIndexChanged );
			// 
			// cBase
			// 
			this.cBase.Controls.Add( this.cPlayerBaseInfoPanel );
			this.cBase.Location = new System.Drawing.Point( 4, 22 );
			this.cBase.Name = "cBase";
			this.cBase.Padding = new System.Windows.Forms.Padding( 3 );
			this.cBase.Size = new System.Drawing.Size( 735, 482 );
			this.cBase.TabIndex = 0;
			this.cBase.Text = "Base";
			this.cBase.TextTranslateCode = "Base";
			this.cBase.TextTranslated = false;
			this.cBase.UseVisualStyleBackColor = true;
			// 
			// cPlayerBaseInfoPanel
			// 
			this.cPlayerBaseInfoPanel.AutoScroll = true;
			this.cPlayerBaseInfoPanel.Controls.Add( this.ucPlayerBaseInfo );
			this.cPlayerBaseInfoPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cPlayerBaseInfoPanel.Location = new System.Drawing.Point( 3, 3 );
			this.cPlayerBaseInfoPanel.Margin = new System.Windows.Forms.Padding( 0 );
			this.cPlayerBaseInfoPanel.Name = "cPlayerBaseInfoPanel";
			this.cPlayerBaseInfoPanel.Size = new System.Drawing.Size( 729, 476 );
			this.cPlayerBaseInfoPanel.TabIndex = 1;
			// 
			// ucPlayerBaseInfo
			// 
			this.ucPlayerBaseInfo.Location = new System.Drawing.Point( 0, 0 );
			this.ucPlayerBaseInfo.Margin = new System.Windows.Forms.Padding( 0 );
			this.ucPlayerBaseInfo.MaximumSize = new System.Drawing.Size( 620, 550 );
			this.ucPlayerBaseInfo.MinimumSize = new System.Drawing.Size( 620, 550 );
			this.ucPlayerBaseInfo.Name = "ucPlayerBaseInfo";
			this.ucPlayerBaseInfo.Size = new System.Drawing.Size( 620, 550 );
			this.ucPlayerBaseInfo.TabIndex = 0;
			// 
			// cRecordsPage
			// 
			this.cRecordsPage.Controls.Add( this.cRecords );
			this.cRecordsPage.Location = new System.Drawing.Point( 4, 22 );
			this.cRecordsPage.Name = "cRecordsPage";
			this.cRecordsPage.Padding = new System.Windows.Forms.Padding( 3 );
			this.cRecordsPage.Size = new System.Drawing.Size( 735, 482 );
			this.cRecordsPage.TabIndex = 2;
			this.cRecordsPage.Text = "Records";
			this.cRecordsPage.TextTranslateCode = "Records";
			this.cRecordsPage.TextTranslated = false;
			this.cRecordsPage.UseVisualStyleBackColor = true;
			// 
			// cRecords
			// 
			this.cRecords.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cRecords.Location = new System.Drawing.Point( 3, 3 );
			this.cRecords.Margin = new System.Windows.Forms.Padding( 0 );
			this.cRecords.Name = "cRecords";
			this.cRecords.PlayerInfo = null;
			this.cRecords.Size = new System.Drawing.Size( 729, 476 );
			this.cRecords.TabIndex = 0;
			// 
			// cPerformance
			// 
			this.cPerformance.Controls.Add( this.ucPerformanceInfo );
			this.cPerformance.Location = new System.Drawing.Point( 4, 22 );
			this.cPerformance.Name = "cPerformance";
			this.cPerformance.Padding = new System.Windows.Forms.Padding( 3 );
			this.cPerformance.Size = new System.Drawing.Size( 735, 482 );
			this.cPerformance.TabIndex = 1;
			this.cPerformance.Text = "Performance";
			this.cPerformance.TextTranslateCode = "Performance";
			this.cPerformance.TextTranslated = false;
			this.cPerformance.UseVisualStyleBackColor = true;
			// 
			// ucPerformanceInfo
			// 
			this.ucPerformanceInfo.AutoScroll = true;
			this.ucPerformanceInfo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucPerformanceInfo.Location = new System.Drawing.Point( 3, 3 );
			this.ucPerformanceInfo.Margin = new System.Windows.Forms.Padding( 0 );
			this.ucPerformanceInfo.Name = "ucPerformanceInfo";
			this.ucPerformanceInfo.Size = new System.Drawing.Size( 729, 476 );
			this.ucPerformanceInfo.TabIndex = 0;
			this.ucPerformanceInfo.PlayerDataSaveRequest += new System.EventHandler( this.ucPerformanceInfo_PlayerDataSaveRequest );
			// 
			// cFilesPage
			// 
			this.cFilesPage.Controls.Add( this.cFiles );
			this.cFilesPage.Location = new System.Drawing.Point( 4, 22 );
			this.cFilesPage.Name = "cFilesPage";
			this.cFilesPage.Padding = new System.Windows.Forms.Padding( 3 );
			this.cFilesPage.Size = new System.Drawing.Size( 735, 482 );
			this.cFilesPage.TabIndex = 3;
			this.cFilesPage.Text = "Files";
			this.cFilesPage.TextTranslateCode = "Files";
			this.cFilesPage.TextTranslated = false;
			this.cFilesPage.UseVisualStyleBackColor = true;
			// 
			// cFiles
			// 
			this.cFiles.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cFiles.Location = new System.Drawing.Point( 3, 3 );
			this.cFiles.Name = "cFiles";
			this.cFiles.PlayerInfo = null;
			this.cFiles.Size = new System.Drawing.Size( 729, 476 );
			this.cFiles.TabIndex = 0;
			// 
			// cSave
			// 
			this.cSave.Location = new System.Drawing.Point( 0, 513 );
			this.cSave.Margin = new System.Windows.Forms.Padding( 0 );
			this.cSave.Name = "cSave";
			this.cSave.Size = new System.Drawing.Size( 75, 20 );
			this.cSave.TabIndex = 1;
			this.cSave.Text = "Save";
			this.cSave.TextTranslateCode = "Save";
			this.cSave.TextTranslated = false;
			this.cSave.UseVisualStyleBackColor = true;
			this.cSave.Click += new System.EventHandler( this.cSave_Click );
			// 
			// DBPlayerInfoControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add( this.tlpContent );
			this.Name = "DBPlayerInfoControl";
			this.Size = new System.Drawing.Size( 743, 533 );
			this.tlpContent.ResumeLayout( false );
			this.cPlayerInfo.ResumeLayout( false );
			this.cBase.ResumeLayout( false );
			this.cPlayerBaseInfoPanel.ResumeLayout( false );
			this.cRecordsPage.ResumeLayout( false );
			this.cPerformance.ResumeLayout( false );
			this.cFilesPage.ResumeLayout( false );
			this.ResumeLayout( false );

		}

		#endregion

		private System.Windows.Forms.TabControl cPlayerInfo;
		private Controls.DBTabPage cBase;
		private Controls.DBTabPage cPerformance;
		private Controls.DBPlayerBaseInfoControl ucPlayerBaseInfo;
		private Controls.DBPerformanceListControl ucPerformanceInfo;
		private Controls.DBTabPage cRecordsPage;
		private Controls.DBTabPage cFilesPage;
		private Controls.DBPlayerRecordsControl cRecords;
		private System.Windows.Forms.TableLayoutPanel tlpContent;
		private Controls.DBButton cSave;
		private System.Windows.Forms.Panel cPlayerBaseInfoPanel;
		private Controls.Modules.Cards.Files.DBPlayerFilesControl cFiles;
	}
}
