namespace AlbeLor.Controls
{
	public partial class DBPlaysTableBase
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
			this.cSavePlayImageDialog = new System.Windows.Forms.SaveFileDialog();
			this.SuspendLayout();
			// 
			// cSavePlayImageDialog
			// 
			this.cSavePlayImageDialog.Filter = "png|*.png|jpg|*.jpg|gif|*.gif";
			// 
			// DBPlaysTableBase
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "DBPlaysTableBase";
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.SaveFileDialog cSavePlayImageDialog;
	}
}
