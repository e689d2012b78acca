/*
 * An empty user control whose Dispose frees its component container; InitializeComponent holds a
 * font-scaled 595 by 186 layout.
 */
namespace AlbeLor.Controls {
    using System.Drawing;
    using System.Windows.Forms;

    public class DBTextBlockCollectionControl : UserControl {
        private System.ComponentModel.IContainer components;

        public DBTextBlockCollectionControl() {
        }

        protected override void Dispose(bool disposing) {
            if (disposing && this.components != null) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "DBTextBlockCollectionControl";
            this.Size = new Size(595, 186);
            this.ResumeLayout(false);
        }
    }
}
