/*
 * Wraps a PictureBox that fills the control, passing BackgroundImage and click events through to
 * the user control. A left double-click on a loaded image opens it in DBControlsWorker's slide
 * view.
 */
namespace AlbeLor.Controls
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class DBPictureWiever : UserControl
    {
        private IContainer components;
        private PictureBox cPicture;

        /// <summary>
        /// Reads and writes the inner PictureBox's image, which is shown zoomed to fit.
        /// </summary>
        public override System.Drawing.Image BackgroundImage
        {
            get { return cPicture.BackgroundImage; }
            set { this.cPicture.BackgroundImage = value; }
        }

        /// <summary>
        /// Создает компонент просмотра картинок.
        /// </summary>
        public DBPictureWiever()
        {
            InitializeComponent();
        }

        private void cPicture_Click(object sender, EventArgs e)
        {
            // Focus moves to this control because the inner PictureBox is not a tab stop.
            this.Focus();
            OnClick(e);
        }

        private void cPicture_DoubleClick(object sender, EventArgs e)
        {
            OnDoubleClick(e);
        }

        private void cPicture_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            OnMouseDoubleClick(e);

            if ((e.Button == MouseButtons.Left) && (this.BackgroundImage != null))
            {
                DBControlsWorker.ShowSlideView(this.BackgroundImage);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.cPicture = new PictureBox();
            ((ISupportInitialize)(this.cPicture)).BeginInit();
            this.SuspendLayout();
            // 
            // cPicture
            // 
            this.cPicture.BackColor = SystemColors.ButtonShadow;
            this.cPicture.BackgroundImageLayout = ImageLayout.Zoom;
            this.cPicture.BorderStyle = BorderStyle.FixedSingle;
            this.cPicture.Dock = DockStyle.Fill;
            this.cPicture.Location = new Point(0, 0);
            this.cPicture.Margin = new Padding(0);
            this.cPicture.Name = "cPicture";
            this.cPicture.Size = new Size(739, 400);
            this.cPicture.TabIndex = 2;
            this.cPicture.TabStop = false;
            this.cPicture.DoubleClick += new EventHandler(this.cPicture_DoubleClick);
            this.cPicture.Click += new EventHandler(this.cPicture_Click);
            this.cPicture.MouseDoubleClick += new MouseEventHandler(this.cPicture_MouseDoubleClick);
            // 
            // DBPictureWiever
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.cPicture);
            this.Name = "DBPictureWiever";
            this.Size = new Size(739, 400);
            ((ISupportInitialize)(this.cPicture)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
