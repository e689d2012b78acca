/*
 * A fixed-size dialog, centred on its parent, whose whole client area is a
 * ShapesSizeSettingsControl. Init must be called before showing it.
 */
using System.Drawing;
using System.Windows.Forms;
using AlbeLor.Global;

namespace AlbeLor.Controls
{
    public class FormShapesSizeSettings : Form
    {
        private System.ComponentModel.IContainer components;
        private ShapesSizeSettingsControl cContentControl;

        public FormShapesSizeSettings()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Prepares the content control first, then sets the window title from the translator.
        /// </summary>
        public void Init()
        {
            this.cContentControl.Init();
            this.Translate();
        }

        private void Translate()
        {
            Text = DBCurrent.Translator.SimpleWords.ShapesSizeSettings;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.cContentControl = new ShapesSizeSettingsControl();
            this.SuspendLayout();
            this.cContentControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cContentControl.Location = new System.Drawing.Point(0, 0);
            this.cContentControl.Margin = new System.Windows.Forms.Padding(0);
            this.cContentControl.Name = "cContentControl";
            this.cContentControl.Size = new System.Drawing.Size(585, 338);
            this.cContentControl.TabIndex = 0;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(585, 338);
            this.Controls.Add(this.cContentControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormShapesSizeSettings";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FormShapesSizeSettings";
            this.ResumeLayout(false);
        }
    }
}
