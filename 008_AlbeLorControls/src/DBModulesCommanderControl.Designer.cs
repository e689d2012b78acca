namespace AlbeLor.Controls
{
	partial class DBModulesCommanderControl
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DBModulesCommanderControl));
			this.tlpContent = new System.Windows.Forms.TableLayoutPanel();
			this.mcbSecond = new AlbeLor.Controls.DBModulesCommanderBrowserControl();
			this.mcbFirst = new AlbeLor.Controls.DBModulesCommanderBrowserControl();
			this.mcbManagementButtons = new AlbeLor.Controls.DBModulesCommanderButtonsControl();
			this.cItemDetail = new AlbeLor.Controls.DBModuleDetailControl();
			this.cSeparatorPanel = new System.Windows.Forms.Panel();
			this.tlpContent.SuspendLayout();
			this.SuspendLayout();
			// 
			// tlpContent
			// 
			this.tlpContent.ColumnCount = 5;
			this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
			this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
			this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
			this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
			this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpContent.Controls.Add(this.mcbSecond, 2, 0);
			this.tlpContent.Controls.Add(this.mcbFirst, 0, 0);
			this.tlpContent.Controls.Add(this.mcbManagementButtons, 0, 3);
			this.tlpContent.Controls.Add(this.cItemDetail, 4, 0);
			this.tlpContent.Controls.Add(this.cSeparatorPanel, 0, 2);
			this.tlpContent.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpContent.Location = new System.Drawing.Point(0, 0);
			this.tlpContent.Name = "tlpContent";
			this.tlpContent.RowCount = 4;
			this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 3F));
			this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 2F));
			this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.tlpContent.Size = new System.Drawing.Size(963, 392);
			this.tlpContent.TabIndex = 0;
			// 
			// mcbSecond
			// 
			this.mcbSecond.CurrentDirectories = ((System.Collections.Generic.List<string>)(resources.GetObject("mcbSecond.CurrentDirectories")));
			this.mcbSecond.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mcbSecond.EnableFileOpening = true;
			this.mcbSecond.Location = new System.Drawing.Point(305, 0);
			this.mcbSecond.Margin = new System.Windows.Forms.Padding(0);
			this.mcbSecond.Name = "mcbSecond";
			this.mcbSecond.Size = new System.Drawing.Size(300, 361);
			this.mcbSecond.TabIndex = 1;
			this.mcbSecond.SelectedFileChanged += new System.EventHandler<AlbeLor.Controls.DBSelectedFileChangedEventArgs>(this.mcbFirst_SelectedFileChanged);
			this.mcbSecond.Enter += new System.EventHandler(this.mcbSecond_Enter);
			this.mcbSecond.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcbFirst_KeyDown);
			// 
			// mcbFirst
			// 
			this.mcbFirst.CurrentDirectories = ((System.Collections.Generic.List<string>)(resources.GetObject("mcbFirst.CurrentDirectories")));
			this.mcbFirst.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mcbFirst.EnableFileOpening = true;
			this.mcbFirst.Location = new System.Drawing.Point(0, 0);
			this.mcbFirst.Margin = new System.Windows.Forms.Padding(0);
			this.mcbFirst.Name = "mcbFirst";
			this.mcbFirst.Size = new System.Drawing.Size(300, 361);
			this.mcbFirst.TabIndex = 0;
			this.mcbFirst.SelectedFileChanged += new System.EventHandler<AlbeLor.Controls.DBSelectedFileChangedEventArgs>(this.mcbFirst_SelectedFileChanged);
			this.mcbFirst.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mcbFirst_KeyPress);
			this.mcbFirst.Enter += new System.EventHandler(this.mcbFirst_Enter);
			this.mcbFirst.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcbFirst_KeyDown);
			// 
			// mcbManagementButtons
			// 
			this.tlpContent.SetColumnSpan(this.mcbManagementButtons, 6);
			this.mcbManagementButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.mcbManagementButtons.Location = new System.Drawing.Point(0, 366);
			this.mcbManagementButtons.Margin = new System.Windows.Forms.Padding(0);
			this.mcbManagementButtons.Name = "mcbManagementButtons";
			this.mcbManagementButtons.Size = new System.Drawing.Size(963, 26);
			this.mcbManagementButtons.TabIndex = 2;
			this.mcbManagementButtons.TabStop = false;
			this.mcbManagementButtons.CommanderButtonsClick += new AlbeLor.Controls.DBCommanderButtonsDelegate(this.mcbManagementButtons_CommanderButtonsClick);
			// 
			// cItemDetail
			// 
			this.cItemDetail.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cItemDetail.Location = new System.Drawing.Point(610, 0);
			this.cItemDetail.Margin = new System.Windows.Forms.Padding(0);
			this.cItemDetail.Name = "cItemDetail";
			this.cItemDetail.SelectedPlayIndex = -1;
			this.cItemDetail.Size = new System.Drawing.Size(353, 361);
			this.cItemDetail.TabIndex = 3;
			this.cItemDetail.TabStop = false;
			// 
			// cSeparatorPanel
			// 
			this.cSeparatorPanel.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.tlpContent.SetColumnSpan(this.cSeparatorPanel, 5);
			this.cSeparatorPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cSeparatorPanel.Location = new System.Drawing.Point(0, 364);
			this.cSeparatorPanel.Margin = new System.Windows.Forms.Padding(0);
			this.cSeparatorPanel.Name = "cSeparatorPanel";
			this.cSeparatorPanel.Size = new System.Drawing.Size(963, 2);
			this.cSeparatorPanel.TabIndex = 4;
			// 
			// DBModulesCommanderControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tlpContent);
			this.Name = "DBModulesCommanderControl";
			this.Size = new System.Drawing.Size(963, 392);
			this.Load += new System.EventHandler(this.DBModulesCommanderControl_Load);
			this.tlpContent.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.TableLayoutPanel tlpContent;
		private DBModulesCommanderBrowserControl mcbSecond;
		private DBModulesCommanderBrowserControl mcbFirst;
		private DBModulesCommanderButtonsControl mcbManagementButtons;
		private DBModuleDetailControl cItemDetail;
		private System.Windows.Forms.Panel cSeparatorPanel;
	}
}
