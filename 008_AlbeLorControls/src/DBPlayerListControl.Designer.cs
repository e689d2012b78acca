namespace AlbeLor.Controls
{
	partial class DBPlayerListControl
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.cPlayers = new System.Windows.Forms.ListBox();
			this.SuspendLayout();
			// 
			// cPlayers
			// 
			this.cPlayers.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cPlayers.FormattingEnabled = true;
			this.cPlayers.Location = new System.Drawing.Point(0, 0);
			this.cPlayers.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.cPlayers.Name = "cPlayers";
			this.cPlayers.Size = new System.Drawing.Size(300, 485);
			this.cPlayers.TabIndex = 4;
			this.cPlayers.Click += new System.EventHandler(this.cPlayers_Click);
			// 
			// DBPlayerListControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.cPlayers);
			this.Margin = new System.Windows.Forms.Padding(0);
			this.Name = "DBPlayerListControl";
			this.Size = new System.Drawing.Size(300, 491);
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.ListBox cPlayers;
	}
}
