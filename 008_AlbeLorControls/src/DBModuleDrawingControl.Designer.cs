namespace AlbeLor.Controls
{
    partial class DBModuleDrawingControl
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
            this.tlpContent = new System.Windows.Forms.TableLayoutPanel();
            this.tcContent = new System.Windows.Forms.TabControl();
            this.tpPlayGrounds = new System.Windows.Forms.TabPage();
            this.pgdPlayGrounds = new DBPlayGroundDrawingControl();
            this.tpShapes = new System.Windows.Forms.TabPage();
            this.pgdCompositShapes = new DBPlayGroundDrawingControl();
            this.tlpContent.SuspendLayout();
            this.tcContent.SuspendLayout();
            this.tpPlayGrounds.SuspendLayout();
            this.tpShapes.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpContent
            // 
            this.tlpContent.ColumnCount = 1;
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.Controls.Add(this.tcContent, 0, 0);
            this.tlpContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpContent.Location = new System.Drawing.Point(0, 0);
            this.tlpContent.Name = "tlpContent";
            this.tlpContent.RowCount = 2;
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpContent.Size = new System.Drawing.Size(836, 471);
            this.tlpContent.TabIndex = 0;
            // 
            // tcContent
            // 
            this.tcContent.Controls.Add(this.tpPlayGrounds);
            this.tcContent.Controls.Add(this.tpShapes);
            this.tcContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcContent.Location = new System.Drawing.Point(3, 3);
            this.tcContent.Name = "tcContent";
            this.tcContent.SelectedIndex = 0;
            this.tcContent.Size = new System.Drawing.Size(830, 442);
            this.tcContent.TabIndex = 0;
            this.tcContent.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tcContent_Selecting);
            this.tcContent.SelectedIndexChanged += new System.EventHandler(this.tcContent_SelectedIndexChanged);
            // 
            // tpPlayGrounds
            // 
            this.tpPlayGrounds.BackColor = System.Drawing.SystemColors.Control;
            this.tpPlayGrounds.Controls.Add(this.pgdPlayGrounds);
            this.tpPlayGrounds.Location = new System.Drawing.Point(4, 22);
            this.tpPlayGrounds.Name = "tpPlayGrounds";
            this.tpPlayGrounds.Padding = new System.Windows.Forms.Padding(3);
            this.tpPlayGrounds.Size = new System.Drawing.Size(822, 416);
            this.tpPlayGrounds.TabIndex = 0;
            this.tpPlayGrounds.Text = "PlayGroundsX";
            // 
            // pgdPlayGrounds
            // 
            this.pgdPlayGrounds.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgdPlayGrounds.DrawMode = DBDrawMode.PlayGround;
            this.pgdPlayGrounds.Location = new System.Drawing.Point(3, 3);
            this.pgdPlayGrounds.Margin = new System.Windows.Forms.Padding(0);
            this.pgdPlayGrounds.Name = "pgdPlayGrounds";
            this.pgdPlayGrounds.ShapeType = AlbeLor.GraphicsVectorLogic.DBCompositeShapeType.DefaultBall;
            this.pgdPlayGrounds.Size = new System.Drawing.Size(816, 410);
            this.pgdPlayGrounds.TabIndex = 0;
            this.pgdPlayGrounds.SelectedShapeChanging += new System.EventHandler<DBSelectedShapeChangedEventArgs>(this.pgdShapes_SelectedShapeChanging);
            this.pgdPlayGrounds.SelectedShapeChanged += new System.EventHandler<DBSelectedShapeChangedEventArgs>(this.pgdShapes_SelectedShapeChanged);
            this.pgdPlayGrounds.ButtonClick += new System.EventHandler<DBDrawingTableTopBarEventArgs>(this.pgdPlayGrounds_ButtonClick);
            // 
            // tpShapes
            // 
            this.tpShapes.BackColor = System.Drawing.SystemColors.Control;
            this.tpShapes.Controls.Add(this.pgdCompositShapes);
            this.tpShapes.Location = new System.Drawing.Point(4, 22);
            this.tpShapes.Name = "tpShapes";
            this.tpShapes.Padding = new System.Windows.Forms.Padding(3);
            this.tpShapes.Size = new System.Drawing.Size(822, 416);
            this.tpShapes.TabIndex = 1;
            this.tpShapes.Text = "ShapesX";
            // 
            // pgdCompositShapes
            // 
            this.pgdCompositShapes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgdCompositShapes.DrawMode = DBDrawMode.ZoomedCompositeShape;
            this.pgdCompositShapes.Location = new System.Drawing.Point(3, 3);
            this.pgdCompositShapes.Margin = new System.Windows.Forms.Padding(0);
            this.pgdCompositShapes.Name = "pgdCompositShapes";
            this.pgdCompositShapes.ShapeType = AlbeLor.GraphicsVectorLogic.DBCompositeShapeType.CompositeShape;
            this.pgdCompositShapes.Size = new System.Drawing.Size(816, 410);
            this.pgdCompositShapes.TabIndex = 1;
            this.pgdCompositShapes.SelectedShapeChanging += new System.EventHandler<DBSelectedShapeChangedEventArgs>(this.pgdShapes_SelectedShapeChanging);
            this.pgdCompositShapes.SelectedShapeChanged += new System.EventHandler<DBSelectedShapeChangedEventArgs>(this.pgdShapes_SelectedShapeChanged);
            this.pgdCompositShapes.ButtonClick += new System.EventHandler<DBDrawingTableTopBarEventArgs>(this.pgdCompositShapes_ButtonClick);
            // 
            // DBModuleDrawingControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpContent);
            this.Name = "DBModuleDrawingControl";
            this.Size = new System.Drawing.Size(836, 471);
            this.Load += new System.EventHandler(this.DBModuleDrawingControl_Load);
            this.tlpContent.ResumeLayout(false);
            this.tcContent.ResumeLayout(false);
            this.tpPlayGrounds.ResumeLayout(false);
            this.tpShapes.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpContent;
        private System.Windows.Forms.TabControl tcContent;
        private System.Windows.Forms.TabPage tpPlayGrounds;
        private System.Windows.Forms.TabPage tpShapes;
        private DBPlayGroundDrawingControl pgdPlayGrounds;
        private DBPlayGroundDrawingControl pgdCompositShapes;
    }
}
