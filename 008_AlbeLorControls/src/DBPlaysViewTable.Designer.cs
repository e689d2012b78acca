using System;
using System.Windows.Forms;

namespace AlbeLor.Controls
{
    partial class DBPlaysViewTable
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TableLayoutPanel tlpContent;
        private DBPlayGroundTableControl vdpgCanvas;
        private DBTabPanel tbpPlayTabs;
        private DBLabel cPlayGroundLabel;
        private System.Windows.Forms.Panel cBottomPanel;
        private DBButton cPlayVideoButton;
        private DBButton cPlayAudioButton;
        private DBButton cSaveImageButton;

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
            this.vdpgCanvas = new DBPlayGroundTableControl();
            this.tbpPlayTabs = new DBTabPanel();
            this.cPlayGroundLabel = new DBLabel();
            this.cBottomPanel = new System.Windows.Forms.Panel();
            this.cSaveImageButton = new DBButton();
            this.cPlayAudioButton = new DBButton();
            this.cPlayVideoButton = new DBButton();
            this.tlpContent.SuspendLayout();
            this.cBottomPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpContent
            // 
            this.tlpContent.ColumnCount = 3;
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 500F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.Controls.Add(this.vdpgCanvas, 1, 1);
            this.tlpContent.Controls.Add(this.tbpPlayTabs, 1, 2);
            this.tlpContent.Controls.Add(this.cPlayGroundLabel, 1, 0);
            this.tlpContent.Controls.Add(this.cBottomPanel, 1, 3);
            this.tlpContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpContent.Location = new System.Drawing.Point(0, 0);
            this.tlpContent.Name = "tlpContent";
            this.tlpContent.RowCount = 5;
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.tlpContent.Size = new System.Drawing.Size(767, 342);
            this.tlpContent.TabIndex = 0;
            // 
            // vdpgCanvas
            // 
            this.tlpContent.SetColumnSpan(this.vdpgCanvas, 2);
            this.vdpgCanvas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vdpgCanvas.DrawingType = DBDrawingType.Play;
            this.vdpgCanvas.DrawMode = DBDrawMode.Play;
            this.vdpgCanvas.Location = new System.Drawing.Point(1, 20);
            this.vdpgCanvas.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.vdpgCanvas.Name = "vdpgCanvas";
            this.vdpgCanvas.ShapeType = default(AlbeLor.GraphicsVectorLogic.DBCompositeShapeType);
            this.vdpgCanvas.Size = new System.Drawing.Size(766, 278);
            this.vdpgCanvas.TabIndex = 5;
            this.vdpgCanvas.MouseDown += new System.Windows.Forms.MouseEventHandler(this.vdpgCanvas_MouseDown);
            this.vdpgCanvas.Click += new System.EventHandler(this.vdpgCanvas_Click);
            // 
            // tbpPlayTabs
            // 
            this.tbpPlayTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbpPlayTabs.Location = new System.Drawing.Point(1, 298);
            this.tbpPlayTabs.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.tbpPlayTabs.Name = "tbpPlayTabs";
            this.tbpPlayTabs.ShowSwitch = true;
            this.tbpPlayTabs.ShowTabIndex = true;
            this.tbpPlayTabs.Size = new System.Drawing.Size(499, 20);
            this.tbpPlayTabs.TabIndex = 6;
            this.tbpPlayTabs.SelectedTabChanging += new System.EventHandler<System.EventArgs>(this.tbpPlayTabs_SelectedPlayChanging);
            this.tbpPlayTabs.SwitchTab += new System.EventHandler<DBMoveButtonsEventArgs>(this.tbpPlayTabs_SwitchTab);
            this.tbpPlayTabs.SelectedTabChanged += new System.EventHandler<SelectedTabChangedEventArgs>(this.tbpPlayTabs_SelectedPlayChanged);
            this.tbpPlayTabs.StyleChanged += new System.EventHandler(this.tbpPlayTabs_StyleChanged);
            // 
            // cPlayGroundLabel
            // 
            this.cPlayGroundLabel.AutoSize = true;
            this.cPlayGroundLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.cPlayGroundLabel.Location = new System.Drawing.Point(0, 3);
            this.cPlayGroundLabel.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.cPlayGroundLabel.Name = "cPlayGroundLabel";
            this.cPlayGroundLabel.Size = new System.Drawing.Size(500, 13);
            this.cPlayGroundLabel.TabIndex = 7;
            this.cPlayGroundLabel.Text = "PlayGround";
            this.cPlayGroundLabel.TextTranslateCode = "PlayGround";
            // 
            // cBottomPanel
            // 
            this.cBottomPanel.Controls.Add(this.cSaveImageButton);
            this.cBottomPanel.Controls.Add(this.cPlayAudioButton);
            this.cBottomPanel.Controls.Add(this.cPlayVideoButton);
            this.cBottomPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cBottomPanel.Location = new System.Drawing.Point(0, 318);
            this.cBottomPanel.Margin = new System.Windows.Forms.Padding(0);
            this.cBottomPanel.Name = "cBottomPanel";
            this.cBottomPanel.Size = new System.Drawing.Size(500, 24);
            this.cBottomPanel.TabIndex = 8;
            // 
            // cSaveImageButton
            // 
            this.cSaveImageButton.BackColor = System.Drawing.SystemColors.Control;
            this.cSaveImageButton.BackgroundImage = AlbeLor.Controls.Properties.Resources.SavePlayAsPicture;
            this.cSaveImageButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cSaveImageButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.cSaveImageButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cSaveImageButton.ImageKey = "(none)";
            this.cSaveImageButton.Location = new System.Drawing.Point(427, 0);
            this.cSaveImageButton.Margin = new System.Windows.Forms.Padding(0);
            this.cSaveImageButton.Name = "cSaveImageButton";
            this.cSaveImageButton.Size = new System.Drawing.Size(23, 24);
            this.cSaveImageButton.TabIndex = 18;
            this.cSaveImageButton.Tag = "";
            this.cSaveImageButton.Text = " ";
            this.cSaveImageButton.TextTranslateCode = null;
            this.cSaveImageButton.TextTranslated = false;
            this.cSaveImageButton.ToolTipTranslateCode = "SaveImagoAsFile";
            this.cSaveImageButton.UseVisualStyleBackColor = false;
            this.cSaveImageButton.Click += new System.EventHandler(this.cSaveImageButton_Click);
            // 
            // cPlayAudioButton
            // 
            this.cPlayAudioButton.BackgroundImage = AlbeLor.Controls.Properties.Resources.PlayAudio;
            this.cPlayAudioButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cPlayAudioButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.cPlayAudioButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cPlayAudioButton.Location = new System.Drawing.Point(450, 0);
            this.cPlayAudioButton.Margin = new System.Windows.Forms.Padding(0);
            this.cPlayAudioButton.Name = "cPlayAudioButton";
            this.cPlayAudioButton.Size = new System.Drawing.Size(25, 24);
            this.cPlayAudioButton.TabIndex = 2;
            this.cPlayAudioButton.Tag = "PlayAudio";
            this.cPlayAudioButton.Text = " ";
            this.cPlayAudioButton.TextTranslateCode = " ";
            this.cPlayAudioButton.TextTranslated = false;
            this.cPlayAudioButton.ToolTipTranslateCode = "PlayAudio";
            this.cPlayAudioButton.UseVisualStyleBackColor = true;
            this.cPlayAudioButton.Click += new System.EventHandler(this.cPlayAudioButton_Click);
            // 
            // cPlayVideoButton
            // 
            this.cPlayVideoButton.BackgroundImage = AlbeLor.Controls.Properties.Resources.PlayVideo;
            this.cPlayVideoButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cPlayVideoButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.cPlayVideoButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cPlayVideoButton.Location = new System.Drawing.Point(475, 0);
            this.cPlayVideoButton.Margin = new System.Windows.Forms.Padding(0);
            this.cPlayVideoButton.Name = "cPlayVideoButton";
            this.cPlayVideoButton.Size = new System.Drawing.Size(25, 24);
            this.cPlayVideoButton.TabIndex = 2;
            this.cPlayVideoButton.Tag = "PlayAudio";
            this.cPlayVideoButton.Text = " ";
            this.cPlayVideoButton.TextTranslateCode = " ";
            this.cPlayVideoButton.TextTranslated = false;
            this.cPlayVideoButton.ToolTipTranslateCode = "PlayVideo";
            this.cPlayVideoButton.UseVisualStyleBackColor = true;
            this.cPlayVideoButton.Click += new System.EventHandler(this.cPlayVideoButton_Click);
            // 
            // DBPlaysViewTable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpContent);
            this.Name = "DBPlaysViewTable";
            this.Size = new System.Drawing.Size(767, 342);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.DBPlaysViewTable_Paint);
            this.Resize += new System.EventHandler(this.DBPlaysViewTable_Resize);
            this.tlpContent.ResumeLayout(false);
            this.tlpContent.PerformLayout();
            this.cBottomPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
