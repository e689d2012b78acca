namespace AlbeLor.Controls
{
    partial class DBDrawingTableTopBar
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DBDrawingTableTopBar));
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.splitter3 = new System.Windows.Forms.Splitter();
            this.txtFrameSpeed = new DBValueBox();
            this.btnPlay = new DBButton();
            this.btnDeleteShape = new DBButton();
            this.btnCopyShape = new DBButton();
            this.btnCopyShapeHor = new DBButton();
            this.btnCopyShapeVer = new DBButton();
            this.btnNewPlay = new DBButton();
            this.btnCopyPlay = new DBButton();
            this.splitter4 = new System.Windows.Forms.Splitter();
            this.btnSlideView = new DBButton();
            this.SuspendLayout();
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitter1.Location = new System.Drawing.Point(622, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 24);
            this.splitter1.TabIndex = 2;
            this.splitter1.TabStop = false;
            // 
            // splitter2
            // 
            this.splitter2.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitter2.Location = new System.Drawing.Point(596, 0);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(3, 24);
            this.splitter2.TabIndex = 6;
            this.splitter2.TabStop = false;
            // 
            // splitter3
            // 
            this.splitter3.Location = new System.Drawing.Point(23, 0);
            this.splitter3.Name = "splitter3";
            this.splitter3.Size = new System.Drawing.Size(3, 24);
            this.splitter3.TabIndex = 13;
            this.splitter3.TabStop = false;
            // 
            // txtFrameSpeed
            // 
            this.txtFrameSpeed.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtFrameSpeed.Location = new System.Drawing.Point(26, 0);
            this.txtFrameSpeed.Name = "txtFrameSpeed";
            this.txtFrameSpeed.Size = new System.Drawing.Size(36, 20);
            this.txtFrameSpeed.TabIndex = 14;
            this.txtFrameSpeed.Text = "0";
            this.txtFrameSpeed.ValidationType = DBValidationType.Natural;
            this.txtFrameSpeed.Value = 0F;
            // 
            // btnPlay
            // 
            this.btnPlay.BackColor = System.Drawing.SystemColors.Control;
            this.btnPlay.BackgroundImage = AlbeLor.Controls.Properties.Resources.Play;
            this.btnPlay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnPlay.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPlay.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPlay.ImageKey = "(none)";
            this.btnPlay.Location = new System.Drawing.Point(0, 0);
            this.btnPlay.Margin = new System.Windows.Forms.Padding(0);
            this.btnPlay.Name = "btnPlay";
            this.btnPlay.Size = new System.Drawing.Size(23, 24);
            this.btnPlay.TabIndex = 11;
            this.btnPlay.Tag = "";
            this.btnPlay.Text = "btnPlay";
            this.btnPlay.TextTranslateCode = null;
            this.btnPlay.TextTranslated = false;
            this.btnPlay.UseVisualStyleBackColor = false;
            this.btnPlay.Click += new System.EventHandler(this.btnPlay_Click);
            // 
            // btnDeleteShape
            // 
            this.btnDeleteShape.BackColor = System.Drawing.SystemColors.Control;
            this.btnDeleteShape.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnDeleteShape.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDeleteShape.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDeleteShape.ImageKey = "(none)";
            this.btnDeleteShape.Location = new System.Drawing.Point(599, 0);
            this.btnDeleteShape.Margin = new System.Windows.Forms.Padding(0);
            this.btnDeleteShape.Name = "btnDeleteShape";
            this.btnDeleteShape.Size = new System.Drawing.Size(23, 24);
            this.btnDeleteShape.TabIndex = 7;
            this.btnDeleteShape.Tag = "";
            this.btnDeleteShape.Text = "btnDeleteShape";
            this.btnDeleteShape.TextTranslateCode = null;
            this.btnDeleteShape.TextTranslated = false;
            this.btnDeleteShape.UseVisualStyleBackColor = false;
            this.btnDeleteShape.Click += new System.EventHandler(this.btnDeleteShape_Click);
            // 
            // btnCopyShape
            // 
            this.btnCopyShape.BackColor = System.Drawing.SystemColors.Control;
            this.btnCopyShape.BackgroundImage = AlbeLor.Controls.Properties.Resources.CopyShape;
            this.btnCopyShape.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnCopyShape.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCopyShape.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCopyShape.ImageKey = "(none)";
            this.btnCopyShape.Location = new System.Drawing.Point(527, 0);
            this.btnCopyShape.Margin = new System.Windows.Forms.Padding(0);
            this.btnCopyShape.Name = "btnCopyShape";
            this.btnCopyShape.Size = new System.Drawing.Size(23, 24);
            this.btnCopyShape.TabIndex = 10;
            this.btnCopyShape.Tag = "";
            this.btnCopyShape.Text = "btnCopyShape";
            this.btnCopyShape.TextTranslateCode = null;
            this.btnCopyShape.TextTranslated = false;
            this.btnCopyShape.UseVisualStyleBackColor = false;
            this.btnCopyShape.Click += new System.EventHandler(this.btnCopyShape_Click);
            // 
            // btnCopyShapeHor
            // 
            this.btnCopyShapeHor.BackColor = System.Drawing.SystemColors.Control;
            this.btnCopyShapeHor.BackgroundImage = AlbeLor.Controls.Properties.Resources.MirrorShapeHor;
            this.btnCopyShapeHor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnCopyShapeHor.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCopyShapeHor.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCopyShapeHor.ImageKey = "(none)";
            this.btnCopyShapeHor.Location = new System.Drawing.Point(550, 0);
            this.btnCopyShapeHor.Margin = new System.Windows.Forms.Padding(0);
            this.btnCopyShapeHor.Name = "btnCopyShapeHor";
            this.btnCopyShapeHor.Size = new System.Drawing.Size(23, 24);
            this.btnCopyShapeHor.TabIndex = 9;
            this.btnCopyShapeHor.Tag = "";
            this.btnCopyShapeHor.Text = "btnCopyShapeHor";
            this.btnCopyShapeHor.TextTranslateCode = null;
            this.btnCopyShapeHor.TextTranslated = false;
            this.btnCopyShapeHor.UseVisualStyleBackColor = false;
            this.btnCopyShapeHor.Click += new System.EventHandler(this.btnCopyShapeHor_Click);
            // 
            // btnCopyShapeVer
            // 
            this.btnCopyShapeVer.BackColor = System.Drawing.SystemColors.Control;
            this.btnCopyShapeVer.BackgroundImage = AlbeLor.Controls.Properties.Resources.MirrorShapeVer;
            this.btnCopyShapeVer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnCopyShapeVer.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCopyShapeVer.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCopyShapeVer.ImageKey = "(none)";
            this.btnCopyShapeVer.Location = new System.Drawing.Point(573, 0);
            this.btnCopyShapeVer.Margin = new System.Windows.Forms.Padding(0);
            this.btnCopyShapeVer.Name = "btnCopyShapeVer";
            this.btnCopyShapeVer.Size = new System.Drawing.Size(23, 24);
            this.btnCopyShapeVer.TabIndex = 8;
            this.btnCopyShapeVer.Tag = "";
            this.btnCopyShapeVer.Text = "btnCopyShapeVer";
            this.btnCopyShapeVer.TextTranslateCode = null;
            this.btnCopyShapeVer.TextTranslated = false;
            this.btnCopyShapeVer.UseVisualStyleBackColor = false;
            this.btnCopyShapeVer.Click += new System.EventHandler(this.btnCopyShapeVer_Click);
            // 
            // btnNewPlay
            // 
            this.btnNewPlay.BackColor = System.Drawing.SystemColors.Control;
            this.btnNewPlay.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNewPlay.BackgroundImage")));
            this.btnNewPlay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnNewPlay.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnNewPlay.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnNewPlay.ImageKey = "(none)";
            this.btnNewPlay.Location = new System.Drawing.Point(625, 0);
            this.btnNewPlay.Margin = new System.Windows.Forms.Padding(0);
            this.btnNewPlay.Name = "btnNewPlay";
            this.btnNewPlay.Size = new System.Drawing.Size(23, 24);
            this.btnNewPlay.TabIndex = 0;
            this.btnNewPlay.Tag = "";
            this.btnNewPlay.Text = "btnNewPlay";
            this.btnNewPlay.TextTranslateCode = null;
            this.btnNewPlay.TextTranslated = false;
            this.btnNewPlay.UseVisualStyleBackColor = false;
            this.btnNewPlay.Click += new System.EventHandler(this.btnNewPlay_Click);
            // 
            // btnCopyPlay
            // 
            this.btnCopyPlay.BackColor = System.Drawing.SystemColors.Control;
            this.btnCopyPlay.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCopyPlay.BackgroundImage")));
            this.btnCopyPlay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnCopyPlay.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCopyPlay.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCopyPlay.ImageKey = "(none)";
            this.btnCopyPlay.Location = new System.Drawing.Point(648, 0);
            this.btnCopyPlay.Margin = new System.Windows.Forms.Padding(0);
            this.btnCopyPlay.Name = "btnCopyPlay";
            this.btnCopyPlay.Size = new System.Drawing.Size(23, 24);
            this.btnCopyPlay.TabIndex = 1;
            this.btnCopyPlay.Tag = "";
            this.btnCopyPlay.Text = "btnCopyPlay";
            this.btnCopyPlay.TextTranslateCode = null;
            this.btnCopyPlay.TextTranslated = false;
            this.btnCopyPlay.UseVisualStyleBackColor = false;
            this.btnCopyPlay.Click += new System.EventHandler(this.btnCopyPlay_Click);
            // 
            // splitter4
            // 
            this.splitter4.Location = new System.Drawing.Point(62, 0);
            this.splitter4.Name = "splitter4";
            this.splitter4.Size = new System.Drawing.Size(3, 24);
            this.splitter4.TabIndex = 15;
            this.splitter4.TabStop = false;
            // 
            // btnSlideView
            // 
            this.btnSlideView.BackColor = System.Drawing.SystemColors.Control;
            this.btnSlideView.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSlideView.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSlideView.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSlideView.ImageKey = "(none)";
            this.btnSlideView.Location = new System.Drawing.Point(65, 0);
            this.btnSlideView.Margin = new System.Windows.Forms.Padding(0);
            this.btnSlideView.Name = "btnSlideView";
            this.btnSlideView.Size = new System.Drawing.Size(23, 24);
            this.btnSlideView.TabIndex = 16;
            this.btnSlideView.Tag = "";
            this.btnSlideView.Text = "btnSlideView";
            this.btnSlideView.TextTranslateCode = null;
            this.btnSlideView.TextTranslated = false;
            this.btnSlideView.UseVisualStyleBackColor = false;
            this.btnSlideView.Click += new System.EventHandler(this.btnSlideView_Click);
            // 
            // DBDrawingTableTopBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnSlideView);
            this.Controls.Add(this.splitter4);
            this.Controls.Add(this.txtFrameSpeed);
            this.Controls.Add(this.splitter3);
            this.Controls.Add(this.btnPlay);
            this.Controls.Add(this.btnCopyShape);
            this.Controls.Add(this.btnCopyShapeHor);
            this.Controls.Add(this.btnCopyShapeVer);
            this.Controls.Add(this.splitter2);
            this.Controls.Add(this.btnDeleteShape);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.btnNewPlay);
            this.Controls.Add(this.btnCopyPlay);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "DBDrawingTableTopBar";
            this.Size = new System.Drawing.Size(671, 24);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DBButton btnCopyPlay;
        private DBButton btnNewPlay;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Splitter splitter2;
        private DBButton btnDeleteShape;
        private DBButton btnCopyShape;
        private DBButton btnCopyShapeHor;
        private DBButton btnCopyShapeVer;
        private DBButton btnPlay;
        private System.Windows.Forms.Splitter splitter3;
        private DBValueBox txtFrameSpeed;
        private System.Windows.Forms.Splitter splitter4;
        private DBButton btnSlideView;
    }
}
