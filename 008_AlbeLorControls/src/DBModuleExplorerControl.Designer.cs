namespace AlbeLor.Controls
{
	partial class DBModuleExplorerControl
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
			this.tContent = new System.Windows.Forms.TabControl();
			this.pPlays = new System.Windows.Forms.TabPage();
			this.cPlaysExplorer = new AlbeLor.Controls.DBPractidsesExplorerControl();
			this.pTextPractises = new System.Windows.Forms.TabPage();
			this.cTextPractisesExplorer = new AlbeLor.Controls.DBPractidsesExplorerControl();
			this.tlpContent = new System.Windows.Forms.TableLayoutPanel();
			this.tContent.SuspendLayout();
			this.pPlays.SuspendLayout();
			this.pTextPractises.SuspendLayout();
			this.tlpContent.SuspendLayout();
			this.SuspendLayout();
			// 
			// tContent
			// 
			this.tContent.Controls.Add(this.pPlays);
			this.tContent.Controls.Add(this.pTextPractises);
			this.tContent.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tContent.Location = new System.Drawing.Point(5, 5);
			this.tContent.Margin = new System.Windows.Forms.Padding(0);
			this.tContent.Name = "tContent";
			this.tContent.Padding = new System.Drawing.Point(0, 0);
			this.tContent.SelectedIndex = 0;
			this.tContent.Size = new System.Drawing.Size(938, 502);
			this.tContent.TabIndex = 0;
			this.tContent.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tContent_Selecting);
			this.tContent.SelectedIndexChanged += new System.EventHandler(this.tContent_SelectedIndexChanged);
			// 
			// pPlays
			// 
			this.pPlays.BackColor = System.Drawing.SystemColors.Control;
			this.pPlays.Controls.Add(this.cPlaysExplorer);
			this.pPlays.Location = new System.Drawing.Point(4, 22);
			this.pPlays.Name = "pPlays";
			this.pPlays.Padding = new System.Windows.Forms.Padding(3);
			this.pPlays.Size = new System.Drawing.Size(930, 476);
			this.pPlays.TabIndex = 0;
			this.pPlays.Tag = "Plays";
			this.pPlays.Text = "Plays";
			// 
			// cPlaysExplorer
			// 
			this.cPlaysExplorer.BackColor = System.Drawing.SystemColors.Control;
			this.cPlaysExplorer.BrowsingModuleID = "Plays";
			this.cPlaysExplorer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cPlaysExplorer.Location = new System.Drawing.Point(3, 3);
			this.cPlaysExplorer.Margin = new System.Windows.Forms.Padding(0);
			this.cPlaysExplorer.Name = "cPlaysExplorer";
			this.cPlaysExplorer.Size = new System.Drawing.Size(924, 470);
			this.cPlaysExplorer.TabIndex = 0;
			this.cPlaysExplorer.SwitchModule += new System.EventHandler<AlbeLor.Controls.DBSwitchModuleEventArgs>(this.cPlaysExplorer_SwitchModule);
			// 
			// pTextPractises
			// 
			this.pTextPractises.BackColor = System.Drawing.SystemColors.Control;
			this.pTextPractises.Controls.Add(this.cTextPractisesExplorer);
			this.pTextPractises.Location = new System.Drawing.Point(4, 22);
			this.pTextPractises.Name = "pTextPractises";
			this.pTextPractises.Padding = new System.Windows.Forms.Padding(3);
			this.pTextPractises.Size = new System.Drawing.Size(940, 486);
			this.pTextPractises.TabIndex = 1;
			this.pTextPractises.Tag = "TextPractises";
			this.pTextPractises.Text = "TextPractises";
			// 
			// cTextPractisesExplorer
			// 
			this.cTextPractisesExplorer.BackColor = System.Drawing.SystemColors.Control;
			this.cTextPractisesExplorer.BrowsingModuleID = "TextPractises";
			this.cTextPractisesExplorer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cTextPractisesExplorer.Location = new System.Drawing.Point(3, 3);
			this.cTextPractisesExplorer.Margin = new System.Windows.Forms.Padding(0);
			this.cTextPractisesExplorer.Name = "cTextPractisesExplorer";
			this.cTextPractisesExplorer.Size = new System.Drawing.Size(934, 480);
			this.cTextPractisesExplorer.TabIndex = 1;
			this.cTextPractisesExplorer.SwitchModule += new System.EventHandler<AlbeLor.Controls.DBSwitchModuleEventArgs>(this.cPlaysExplorer_SwitchModule);
			// 
			// tlpContent
			// 
			this.tlpContent.ColumnCount = 3;
			this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
			this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
			this.tlpContent.Controls.Add(this.tContent, 1, 1);
			this.tlpContent.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpContent.Location = new System.Drawing.Point(0, 0);
			this.tlpContent.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
			this.tlpContent.Name = "tlpContent";
			this.tlpContent.RowCount = 3;
			this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
			this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
			this.tlpContent.Size = new System.Drawing.Size(948, 512);
			this.tlpContent.TabIndex = 1;
			// 
			// DBModuleExplorerControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tlpContent);
			this.Name = "DBModuleExplorerControl";
			this.Size = new System.Drawing.Size(948, 512);
			this.tContent.ResumeLayout(false);
			this.pPlays.ResumeLayout(false);
			this.pTextPractises.ResumeLayout(false);
			this.tlpContent.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		private System.Windows.Forms.TabControl tContent;
		private System.Windows.Forms.TabPage pPlays;
		private AlbeLor.Controls.DBPractidsesExplorerControl cPlaysExplorer;
		private System.Windows.Forms.TabPage pTextPractises;
		private DBPractidsesExplorerControl cTextPractisesExplorer;
		private System.Windows.Forms.TableLayoutPanel tlpContent;

		#endregion
	}
}
