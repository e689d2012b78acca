/*
 * Edits a DB2DCircle through three numeric boxes for centre X, centre Y and radius. Setting Shape
 * stores it and immediately fills the boxes via RefreshCotent, which scales the circle's stored
 * values through SizeInfo, so SizeInfo has to be set first. Leaving any box converts its value
 * back through SizeInfo's canvas conversion, writes it onto the circle and raises Changed.
 */
namespace AlbeLor.Controls
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using AlbeLor.GraphicsVectorLogic;
    
    public class DBCircleSettingsControl : UserControl, IBaseShapeSettings, IPlayGroundSizeInfo, IChanged
    {
        private DBPlayGroundSizeInfo sizeInfo;
        private DB2DBaseShape shape;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tlpControl;
        private DBValueBox txtRadius;
        private DBLabel lblPoint2;
        private DBLabel lblCenter;
        private DBValueBox txtCenterX;
        private DBValueBox txtCenterY;
        
        public DBCircleSettingsControl()
        {
            this.InitializeComponent();
        }
        
        public event EventHandler<EventArgs> Changed;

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
        
        /// <summary>
        /// Casts the stored base shape, so a shape of another type throws an invalid cast when it
        /// is refreshed or edited.
        /// </summary>
        public DB2DCircle Circle
        {
            get
            {
                return (DB2DCircle)this.shape;
            }
        }
        
        public void RefreshCotent()
        {
            this.txtCenterX.Value = this.SizeInfo.ComputeWidthFromRelativ(this.Circle.CenterVector.VectorX);
            this.txtCenterY.Value = this.SizeInfo.ComputeHeightFromRelativ(this.Circle.CenterVector.VectorY);
            // The radius shares the width conversion with centre X.
            this.txtRadius.Value = this.SizeInfo.ComputeWidthFromRelativ(this.Circle.Radius);
        }

        private void txtCenterX_Leave(object sender, EventArgs e)
        {
            this.Circle.CenterVector.VectorX = this.SizeInfo.ComputeCanvasWidthFromRelativ((float)this.txtCenterX.Value);
            // Changed fires each time focus leaves this box, whether or not the text was edited.
            this.OnChanged();
        }

        private void txtCenterY_Leave(object sender, EventArgs e)
        {
            this.Circle.CenterVector.VectorY = this.SizeInfo.ComputeCanvasHeightFromRelativ((float)this.txtCenterY.Value);
            this.OnChanged();
        }

        private void txtRadius_Leave(object sender, EventArgs e)
        {
            this.Circle.Radius = this.SizeInfo.ComputeCanvasWidthFromRelativ((float)this.txtRadius.Value);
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
        /// Builds a two-row table docked to fill the control: row 0 holds the centre label with the
        /// X and Y boxes, and row 1 the radius; the fourth, percentage column absorbs any extra
        /// width.
        /// </summary>
        private void InitializeComponent()
        {
            this.tlpControl = new System.Windows.Forms.TableLayoutPanel();
            this.txtRadius = new DBValueBox();
            this.lblPoint2 = new DBLabel();
            this.lblCenter = new DBLabel();
            this.txtCenterX = new DBValueBox();
            this.txtCenterY = new DBValueBox();
            this.tlpControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpControl
            // 
            this.tlpControl.ColumnCount = 4;
            this.tlpControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpControl.Controls.Add(this.txtRadius, 1, 1);
            this.tlpControl.Controls.Add(this.lblPoint2, 0, 1);
            this.tlpControl.Controls.Add(this.lblCenter, 0, 0);
            this.tlpControl.Controls.Add(this.txtCenterX, 1, 0);
            this.tlpControl.Controls.Add(this.txtCenterY, 2, 0);
            this.tlpControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpControl.Location = new System.Drawing.Point(0, 0);
            this.tlpControl.Name = "tlpControl";
            this.tlpControl.RowCount = 2;
            this.tlpControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpControl.Size = new System.Drawing.Size(169, 50);
            this.tlpControl.TabIndex = 1;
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
            // DBCircleSettingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpControl);
            this.Name = "DBCircleSettingsControl";
            this.Size = new System.Drawing.Size(169, 50);
            this.tlpControl.ResumeLayout(false);
            this.tlpControl.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
