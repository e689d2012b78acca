using AlbeLor.Global;
using AlbeLor.GraphicsVectorLogic;

namespace AlbeLor.Controls
{
    partial class DBPlayGroundTableControl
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
            DBSelectedVectorImageInfoEventArgs selectedVectorImageInfoEventArgs1 = new DBSelectedVectorImageInfoEventArgs();
            this.vdpxPlayGround = new DBVectorDrawPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.vdpxPlayGround)).BeginInit();
            this.SuspendLayout();
            // 
            // vdpxPlayGround
            // 
            this.vdpxPlayGround.BackColor = System.Drawing.Color.White;
            this.vdpxPlayGround.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.vdpxPlayGround.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vdpxPlayGround.DrawAsync = false;
            this.vdpxPlayGround.DrawMode = DBDrawMode.Play;
            this.vdpxPlayGround.Location = new System.Drawing.Point(124, 63);
            this.vdpxPlayGround.Margin = new System.Windows.Forms.Padding(0);
            this.vdpxPlayGround.Name = "vdpxPlayGround";
            selectedVectorImageInfoEventArgs1.LineEndType = DBLineEndType.None;
            selectedVectorImageInfoEventArgs1.LineType = DBLineType.None;
            selectedVectorImageInfoEventArgs1.ShapeGroup = DBVectorShapeGroup.None;
            selectedVectorImageInfoEventArgs1.ShapeKey = null;
            this.vdpxPlayGround.SelectedShapeInfo = selectedVectorImageInfoEventArgs1;
            this.vdpxPlayGround.Size = new System.Drawing.Size(302, 202);
            this.vdpxPlayGround.TabIndex = 0;
            this.vdpxPlayGround.TabStop = false;
            this.vdpxPlayGround.DoubleClick += new System.EventHandler(this.vdpxPlayGround_DoubleClick);
            this.vdpxPlayGround.Click += new System.EventHandler(this.vdpxPlayGround_Click);
            this.vdpxPlayGround.MouseDown += new System.Windows.Forms.MouseEventHandler(this.vdpxPlayGround_MouseDown);
            this.vdpxPlayGround.MouseMove += new System.Windows.Forms.MouseEventHandler(this.vdpxPlayGround_MouseMove);
            this.vdpxPlayGround.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.vdpxPlayGround_MouseDoubleClick);
            this.vdpxPlayGround.Resize += new System.EventHandler(this.vdpxPlayGround_Resize);
            this.vdpxPlayGround.Paint += new System.Windows.Forms.PaintEventHandler(this.vdpxPlayGround_Paint);
            this.vdpxPlayGround.MouseUp += new System.Windows.Forms.MouseEventHandler(this.vdpxPlayGround_MouseUp);
            // 
            // DBPlayGroundTableControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.vdpxPlayGround);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "DBPlayGroundTableControl";
            this.Size = new System.Drawing.Size(570, 335);
            this.Resize += new System.EventHandler(this.DBPlayGroundTableControl_Resize);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DBPlayGroundTableControl_KeyUp);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DBPlayGroundTableControl_KeyPress);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DBPlayGroundTableControl_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.vdpxPlayGround)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DBVectorDrawPictureBox vdpxPlayGround;
    }
}
