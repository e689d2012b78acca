using AlbeLor.Global;
using AlbeLor.GraphicsVectorLogic;

namespace AlbeLor.Controls
{
    partial class DBCurveSettingsItemControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.tlpLeftCurves = new System.Windows.Forms.TableLayoutPanel();
            this.cLineName = new System.Windows.Forms.TextBox();
            this.cLineVisible = new System.Windows.Forms.CheckBox();
            this.cLineIndex = new System.Windows.Forms.TextBox();
            this.cLineButton = new DBVectorImageButton();
            this.tlpLeftCurves.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpLeftCurves
            // 
            this.tlpLeftCurves.ColumnCount = 6;
            this.tlpLeftCurves.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpLeftCurves.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tlpLeftCurves.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpLeftCurves.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpLeftCurves.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpLeftCurves.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpLeftCurves.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpLeftCurves.Controls.Add(this.cLineIndex, 3, 0);
            this.tlpLeftCurves.Controls.Add(this.cLineButton, 0, 0);
            this.tlpLeftCurves.Controls.Add(this.cLineName, 5, 0);
            this.tlpLeftCurves.Controls.Add(this.cLineVisible, 1, 0);
            this.tlpLeftCurves.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpLeftCurves.Location = new System.Drawing.Point(0, 0);
            this.tlpLeftCurves.Margin = new System.Windows.Forms.Padding(0);
            this.tlpLeftCurves.Name = "tlpLeftCurves";
            this.tlpLeftCurves.RowCount = 1;
            this.tlpLeftCurves.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpLeftCurves.Size = new System.Drawing.Size(574, 23);
            this.tlpLeftCurves.TabIndex = 1;
            // 
            // cLineName
            // 
            this.cLineName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cLineName.Location = new System.Drawing.Point(87, 1);
            this.cLineName.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.cLineName.Name = "cLineName";
            this.cLineName.Size = new System.Drawing.Size(487, 20);
            this.cLineName.TabIndex = 24;
            this.cLineName.Tag = "Name";
            // 
            // cLineVisible
            // 
            this.cLineVisible.AutoSize = true;
            this.cLineVisible.Location = new System.Drawing.Point(28, 5);
            this.cLineVisible.Margin = new System.Windows.Forms.Padding(5, 5, 3, 0);
            this.cLineVisible.Name = "cLineVisible";
            this.cLineVisible.Size = new System.Drawing.Size(15, 14);
            this.cLineVisible.TabIndex = 25;
            this.cLineVisible.Tag = "Solid";
            this.cLineVisible.UseVisualStyleBackColor = true;
            this.cLineVisible.CheckedChanged += new System.EventHandler(this.cLineVisible_CheckedChanged);
            // 
            // cLineIndex
            // 
            this.cLineIndex.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cLineIndex.Location = new System.Drawing.Point(52, 1);
            this.cLineIndex.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.cLineIndex.Name = "cLineIndex";
            this.cLineIndex.Size = new System.Drawing.Size(30, 20);
            this.cLineIndex.TabIndex = 26;
            this.cLineIndex.Tag = "Index";
            this.cLineIndex.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cLineIndex_KeyPress);
            // 
            // cLineButton
            // 
            this.cLineButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cLineButton.DrawShapeToBackGround = false;
            this.cLineButton.Enabled = false;
            this.cLineButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cLineButton.IsVectorShapeResetNeeded = false;
            this.cLineButton.LineType = default(DBLineType);
            this.cLineButton.Location = new System.Drawing.Point(0, 0);
            this.cLineButton.Margin = new System.Windows.Forms.Padding(0);
            this.cLineButton.Name = "cLineButton";
            this.cLineButton.PenColor = System.Drawing.Color.Black;
            this.cLineButton.ShapeGroup = DBVectorShapeGroup.Curves;
            this.cLineButton.ShapeKey = "Ferguson";
            this.cLineButton.Size = new System.Drawing.Size(23, 23);
            this.cLineButton.TabIndex = 14;
            this.cLineButton.Text = " ";
            this.cLineButton.TextTranslateCode = " ";
            this.cLineButton.ToolTipTranslateCode = "CurveSolid";
            this.cLineButton.UseVisualStyleBackColor = true;
            // 
            // DBCurveSettingsItemControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpLeftCurves);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "DBCurveSettingsItemControl";
            this.Size = new System.Drawing.Size(574, 23);
            this.tlpLeftCurves.ResumeLayout(false);
            this.tlpLeftCurves.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpLeftCurves;
        private DBVectorImageButton cLineButton;
        private System.Windows.Forms.TextBox cLineName;
        private System.Windows.Forms.CheckBox cLineVisible;
        private System.Windows.Forms.TextBox cLineIndex;
    }
}
