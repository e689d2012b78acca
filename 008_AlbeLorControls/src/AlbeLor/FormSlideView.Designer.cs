namespace AlbeLor
{
    public partial class FormSlideView
    {
        /// <summary>
        /// Kontejner komponent
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TableLayoutPanel tlpContent;
        private System.Windows.Forms.Panel cContentPanel;
        private AlbeLor.Controls.DBPlayGroundTableControl cCanvas;
        private AlbeLor.Controls.DBPictureWiever cPicture;
        private AlbeLor.Controls.DBAnimationTableControl cAnimation;

        /// <summary>
        /// Uvolní použité prostředky.
        /// </summary>
        /// <param name="disposing">true, pokud se mají uvolnit spravované prostředky</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Inicializuje komponenty formuláře.
        /// </summary>
        private void InitializeComponent()
        {
            this.tlpContent = new System.Windows.Forms.TableLayoutPanel();
            this.cContentPanel = new System.Windows.Forms.Panel();
            this.cAnimation = new AlbeLor.Controls.DBAnimationTableControl();
            this.cCanvas = new AlbeLor.Controls.DBPlayGroundTableControl();
            this.cPicture = new AlbeLor.Controls.DBPictureWiever();
            this.tlpContent.SuspendLayout();
            this.cContentPanel.SuspendLayout();
            this.SuspendLayout();
            //
            // tlpContent
            //
            this.tlpContent.ColumnCount = 2;
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.tlpContent.Controls.Add(this.cContentPanel, 0, 0);
            this.tlpContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpContent.Location = new System.Drawing.Point(0, 0);
            this.tlpContent.Name = "tlpContent";
            this.tlpContent.RowCount = 1;
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 501F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 501F));
            this.tlpContent.Size = new System.Drawing.Size(761, 501);
            this.tlpContent.TabIndex = 0;
            this.tlpContent.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tlpContent_MouseDown);
            //
            // cContentPanel
            //
            this.cContentPanel.Controls.Add(this.cAnimation);
            this.cContentPanel.Controls.Add(this.cCanvas);
            this.cContentPanel.Controls.Add(this.cPicture);
            this.cContentPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cContentPanel.Location = new System.Drawing.Point(0, 0);
            this.cContentPanel.Margin = new System.Windows.Forms.Padding(0);
            this.cContentPanel.Name = "cContentPanel";
            this.cContentPanel.Size = new System.Drawing.Size(761, 501);
            this.cContentPanel.TabIndex = 0;
            //
            // cAnimation
            //
            this.cAnimation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cAnimation.Location = new System.Drawing.Point(0, 0);
            this.cAnimation.Margin = new System.Windows.Forms.Padding(0);
            this.cAnimation.ModuleData = null;
            this.cAnimation.Name = "cAnimation";
            this.cAnimation.NeedRefresh = false;
            this.cAnimation.Size = new System.Drawing.Size(761, 501);
            this.cAnimation.TabIndex = 3;
            this.cAnimation.Visible = false;
            this.cAnimation.DoubleClick += new System.EventHandler(this.cAnimation_DoubleClick);
            //
            // cCanvas
            //
            this.cCanvas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cCanvas.DrawingType = AlbeLor.Controls.DBDrawingType.Play;
            this.cCanvas.DrawMode = AlbeLor.Controls.DBDrawMode.SlideView;
            this.cCanvas.Location = new System.Drawing.Point(0, 0);
            this.cCanvas.Margin = new System.Windows.Forms.Padding(0);
            this.cCanvas.Name = "cCanvas";
            this.cCanvas.ShapeType = default(AlbeLor.GraphicsVectorLogic.DBCompositeShapeType);
            this.cCanvas.Size = new System.Drawing.Size(761, 501);
            this.cCanvas.TabIndex = 1;
            this.cCanvas.Visible = false;
            this.cCanvas.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ucPlayGround_MouseDoubleClick);
            this.cCanvas.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cCanvas_MouseDown);
            //
            // cPicture
            //
            this.cPicture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cPicture.Location = new System.Drawing.Point(0, 0);
            this.cPicture.Name = "cPicture";
            this.cPicture.Size = new System.Drawing.Size(761, 501);
            this.cPicture.TabIndex = 2;
            this.cPicture.Visible = false;
            this.cPicture.Click += new System.EventHandler(this.cPicture_Click);
            //
            // FormSlideView
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(761, 501);
            this.Controls.Add(this.tlpContent);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FormSlideView";
            this.ShowInTaskbar = false;
            this.Text = "AlbeLor";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FormSlideView_Paint);
            this.Shown += new System.EventHandler(this.FormSlideView_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormSlideView_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormSlideView_KeyDown);
            this.tlpContent.ResumeLayout(false);
            this.cContentPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
