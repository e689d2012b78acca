/*
 * Edits a DB2DArc through five numeric boxes: centre X and Y, radius, start angle and sweep.
 * Setting Shape copies the arc's values into the boxes via RefreshCotent, which scales the centre
 * and radius through SizeInfo and normalises the start angle with ModuleAngle. When focus leaves a
 * box, its handler converts the entered value back through SizeInfo's canvas conversions, writes
 * it onto the arc and raises Changed. SizeInfo must be assigned before Shape, because the Shape
 * setter reads it at once.
 */
namespace AlbeLor.Controls
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using AlbeLor.GraphicsVectorLogic;
    
    public class DBArcSettingsControl : System.Windows.Forms.UserControl, IBaseShapeSettings, IPlayGroundSizeInfo, IChanged
    {
        private DBPlayGroundSizeInfo sizeInfo;
        /// <summary>
        /// Held as the base type; the Arc property casts it, so a shape that is not a DB2DArc
        /// throws an invalid cast on refresh or edit.
        /// </summary>
        private DB2DBaseShape shape;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnlContent;
        private System.Windows.Forms.TableLayoutPanel tlpControl;
        private DBLabel lblSweep;
        private DBValueBox txtRadius;
        private DBLabel lblPoint2;
        private DBLabel lblCenter;
        private DBValueBox txtCenterX;
        private DBValueBox txtCenterY;
        private DBLabel lblAngle;
        private DBValueBox txtAngle;
        private DBValueBox txtSweep;
        
        public DBArcSettingsControl()
        {
            this.InitializeComponent();
        }
        
        public event EventHandler<EventArgs> Changed;

        /// <summary>
        /// Raised after every box leave, even when the value was not altered, since no handler
        /// compares old and new values.
        /// </summary>
        public void OnChanged()
        {
            if (this.Changed != null)
            {
                this.Changed(this, EventArgs.Empty);
            }
        }
        
        public DBPlayGroundSizeInfo SizeInfo
        {
            get
            {
                return this.sizeInfo;
            }
            set
            {
                this.sizeInfo = value;
            }
        }

        public DB2DBaseShape Shape
        {
            get
            {
                return this.shape;
            }
            set
            {
                this.shape = value;
                this.RefreshCotent();
            }
        }
        
        public DB2DArc Arc
        {
            get
            {
                return (DB2DArc)this.shape;
            }
        }
        
        public void RefreshCotent()
        {
            this.txtCenterX.Value = this.SizeInfo.ComputeWidthFromRelativ(this.Arc.CenterVector.VectorX);
            this.txtCenterY.Value = this.SizeInfo.ComputeHeightFromRelativ(this.Arc.CenterVector.VectorY);
            // The radius uses the width conversion, the same scale as centre X, not the height
            // one.
            this.txtRadius.Value = this.SizeInfo.ComputeWidthFromRelativ(this.Arc.Radius);
            this.txtAngle.Value = this.Arc.ModuleAngle(this.Arc.StartAngle);
            // Sweep is shown and stored unscaled and is not passed through ModuleAngle, unlike the
            // start angle.
            this.txtSweep.Value = this.Arc.SweepAngle;
        }

        private void txtCenterX_Leave(object sender, EventArgs e)
        {
            this.Arc.CenterVector.VectorX = this.SizeInfo.ComputeCanvasWidthFromRelativ((float)this.txtCenterX.Value);
            this.OnChanged();
        }

        private void txtCenterY_Leave(object sender, EventArgs e)
        {
            this.Arc.CenterVector.VectorY = this.SizeInfo.ComputeCanvasHeightFromRelativ((float)this.txtCenterY.Value);
            this.OnChanged();
        }

        private void txtRadius_Leave(object sender, EventArgs e)
        {
            this.Arc.Radius = this.SizeInfo.ComputeCanvasWidthFromRelativ((float)this.txtRadius.Value);
            this.OnChanged();
        }

        private void txtAngle_Leave(object sender, EventArgs e)
        {
            // The start angle is normalised with ModuleAngle before it is stored, matching how
            // RefreshCotent displays it.
            this.Arc.StartAngle = this.Arc.ModuleAngle((float)this.txtAngle.Value);
            this.OnChanged();
        }

        private void txtSweep_Leave(object sender, EventArgs e)
        {
            this.Arc.SweepAngle = (float)this.txtSweep.Value;
            this.OnChanged();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a table inside an auto-scrolling panel, with a 60-pixel label column and two
        /// 50-pixel box columns: row 0 holds centre X and Y, row 1 the radius, row 2 the start
        /// angle and row 3 the sweep.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlContent = new System.Windows.Forms.Panel();
            this.tlpControl = new System.Windows.Forms.TableLayoutPanel();
            this.lblSweep = new DBLabel();
            this.txtRadius = new DBValueBox();
            this.lblPoint2 = new DBLabel();
            this.lblCenter = new DBLabel();
            this.txtCenterX = new DBValueBox();
            this.txtCenterY = new DBValueBox();
            this.lblAngle = new DBLabel();
            this.txtAngle = new DBValueBox();
            this.txtSweep = new DBValueBox();
            this.pnlContent.SuspendLayout();
            this.tlpControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContent
            // 
            this.pnlContent.AutoScroll = true;
            this.pnlContent.Controls.Add(this.tlpControl);
            this.pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContent.Location = new System.Drawing.Point(0, 0);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(188, 112);
            this.pnlContent.TabIndex = 2;
            // 
            // tlpControl
            // 
            this.tlpControl.ColumnCount = 3;
            this.tlpControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpControl.Controls.Add(this.lblSweep, 0, 3);
            this.tlpControl.Controls.Add(this.txtRadius, 1, 1);
            this.tlpControl.Controls.Add(this.lblPoint2, 0, 1);
            this.tlpControl.Controls.Add(this.lblCenter, 0, 0);
            this.tlpControl.Controls.Add(this.txtCenterX, 1, 0);
            this.tlpControl.Controls.Add(this.txtCenterY, 2, 0);
            this.tlpControl.Controls.Add(this.lblAngle, 0, 2);
            this.tlpControl.Controls.Add(this.txtAngle, 1, 2);
            this.tlpControl.Controls.Add(this.txtSweep, 1, 3);
            this.tlpControl.Location = new System.Drawing.Point(0, 0);
            this.tlpControl.Name = "tlpControl";
            this.tlpControl.RowCount = 4;
            this.tlpControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpControl.Size = new System.Drawing.Size(160, 80);
            this.tlpControl.TabIndex = 2;
            // 
            // lblSweep
            // 
            this.lblSweep.AutoSize = true;
            this.lblSweep.Location = new System.Drawing.Point(3, 65);
            this.lblSweep.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lblSweep.Name = "lblSweep";
            this.lblSweep.Size = new System.Drawing.Size(40, 13);
            this.lblSweep.TabIndex = 6;
            this.lblSweep.Text = "Sweep";
            this.lblSweep.TextTranslateCode = "Sweep";
            // 
            // txtRadius
            // 
            this.txtRadius.Location = new System.Drawing.Point(60, 20);
            this.txtRadius.Margin = new System.Windows.Forms.Padding(0);
            this.txtRadius.Name = "txtRadius";
            this.txtRadius.Size = new System.Drawing.Size(50, 20);
            this.txtRadius.TabIndex = 3;
            this.txtRadius.Text = "0";
            this.txtRadius.ValidationType = DBValidationType.Natural;
            this.txtRadius.Value = 0F;
            this.txtRadius.Leave += new System.EventHandler(this.txtRadius_Leave);
            // 
            // lblPoint2
            // 
            this.lblPoint2.AutoSize = true;
            this.lblPoint2.Location = new System.Drawing.Point(3, 25);
            this.lblPoint2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lblPoint2.Name = "lblPoint2";
            this.lblPoint2.Size = new System.Drawing.Size(40, 13);
            this.lblPoint2.TabIndex = 2;
            this.lblPoint2.Text = "Radius";
            this.lblPoint2.TextTranslateCode = "Radius";
            // 
            // lblCenter
            // 
            this.lblCenter.AutoSize = true;
            this.lblCenter.Location = new System.Drawing.Point(3, 5);
            this.lblCenter.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lblCenter.Name = "lblCenter";
            this.lblCenter.Size = new System.Drawing.Size(38, 13);
            this.lblCenter.TabIndex = 0;
            this.lblCenter.Text = "Center2";
            this.lblCenter.TextTranslateCode = "Center2";
            // 
            // txtCenterX
            // 
            this.txtCenterX.Location = new System.Drawing.Point(60, 0);
            this.txtCenterX.Margin = new System.Windows.Forms.Padding(0);
            this.txtCenterX.Name = "txtCenterX";
            this.txtCenterX.Size = new System.Drawing.Size(50, 20);
            this.txtCenterX.TabIndex = 1;
            this.txtCenterX.Text = "0";
            this.txtCenterX.ValidationType = DBValidationType.Natural;
            this.txtCenterX.Value = 0F;
            this.txtCenterX.Leave += new System.EventHandler(this.txtCenterX_Leave);
            // 
            // txtCenterY
            // 
            this.txtCenterY.Location = new System.Drawing.Point(110, 0);
            this.txtCenterY.Margin = new System.Windows.Forms.Padding(0);
            this.txtCenterY.Name = "txtCenterY";
            this.txtCenterY.Size = new System.Drawing.Size(50, 20);
            this.txtCenterY.TabIndex = 4;
            this.txtCenterY.Text = "0";
            this.txtCenterY.ValidationType = DBValidationType.Natural;
            this.txtCenterY.Value = 0F;
            this.txtCenterY.Leave += new System.EventHandler(this.txtCenterY_Leave);
            // 
            // lblAngle
            // 
            this.lblAngle.AutoSize = true;
            this.lblAngle.Location = new System.Drawing.Point(3, 45);
            this.lblAngle.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lblAngle.Name = "lblAngle";
            this.lblAngle.Size = new System.Drawing.Size(34, 13);
            this.lblAngle.TabIndex = 5;
            this.lblAngle.Text = "Angle";
            this.lblAngle.TextTranslateCode = "Angle";
            // 
            // txtAngle
            // 
            this.txtAngle.Location = new System.Drawing.Point(60, 40);
            this.txtAngle.Margin = new System.Windows.Forms.Padding(0);
            this.txtAngle.Name = "txtAngle";
            this.txtAngle.Size = new System.Drawing.Size(50, 20);
            this.txtAngle.TabIndex = 7;
            this.txtAngle.Text = "0";
            this.txtAngle.ValidationType = DBValidationType.Natural;
            this.txtAngle.Value = 0F;
            this.txtAngle.Leave += new System.EventHandler(this.txtAngle_Leave);
            // 
            // txtSweep
            // 
            this.txtSweep.Location = new System.Drawing.Point(60, 60);
            this.txtSweep.Margin = new System.Windows.Forms.Padding(0);
            this.txtSweep.Name = "txtSweep";
            this.txtSweep.Size = new System.Drawing.Size(50, 20);
            this.txtSweep.TabIndex = 8;
            this.txtSweep.Text = "0";
            this.txtSweep.ValidationType = DBValidationType.Natural;
            this.txtSweep.Value = 0F;
            this.txtSweep.Leave += new System.EventHandler(this.txtSweep_Leave);
            // 
            // DBArcSettingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlContent);
            this.Name = "DBArcSettingsControl";
            this.Size = new System.Drawing.Size(188, 112);
            this.pnlContent.ResumeLayout(false);
            this.tlpControl.ResumeLayout(false);
            this.tlpControl.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
