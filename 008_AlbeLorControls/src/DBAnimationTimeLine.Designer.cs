namespace AlbeLor.Controls
{
    partial class DBAnimationTimeLine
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
            this.tlpButtons = new System.Windows.Forms.TableLayoutPanel();
            this.cPlayVideoButton = new AlbeLor.Controls.DBButton();
            this.cRecordButton = new AlbeLor.Controls.DBButton();
            this.cSpeedBar = new System.Windows.Forms.TrackBar();
            this.cCurvesVisibleButton = new AlbeLor.Controls.DBButton();
            this.cStrightLine = new AlbeLor.Controls.DBCheckBox();
            this.bNextButton = new AlbeLor.Controls.DBButton();
            this.cBackButton = new AlbeLor.Controls.DBButton();
            this.cPauseButton = new AlbeLor.Controls.DBButton();
            this.cFinishButton = new AlbeLor.Controls.DBButton();
            this.cPlayButton = new AlbeLor.Controls.DBButton();
            this.cGoToStartButton = new AlbeLor.Controls.DBButton();
            this.cRecordSelected = new AlbeLor.Controls.DBButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cPlayAudioButton = new AlbeLor.Controls.DBButton();
            this.cAnimationFramesPanel = new AlbeLor.Controls.DBAnimationFramesPanel();
            this.tlpContent.SuspendLayout();
            this.tlpButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cSpeedBar)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpContent
            // 
            this.tlpContent.ColumnCount = 1;
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.Controls.Add(this.tlpButtons, 0, 0);
            this.tlpContent.Controls.Add(this.cAnimationFramesPanel, 0, 2);
            this.tlpContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpContent.Location = new System.Drawing.Point(0, 0);
            this.tlpContent.Name = "tlpContent";
            this.tlpContent.RowCount = 4;
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.Size = new System.Drawing.Size(771, 109);
            this.tlpContent.TabIndex = 0;
            this.tlpContent.Paint += new System.Windows.Forms.PaintEventHandler(this.tlpContent_Paint);
            // 
            // tlpButtons
            // 
            this.tlpButtons.ColumnCount = 15;
            this.tlpButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tlpButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tlpButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpButtons.Controls.Add(this.cPlayVideoButton, 13, 0);
            this.tlpButtons.Controls.Add(this.cRecordButton, 0, 0);
            this.tlpButtons.Controls.Add(this.cSpeedBar, 14, 0);
            this.tlpButtons.Controls.Add(this.cCurvesVisibleButton, 9, 0);
            this.tlpButtons.Controls.Add(this.cStrightLine, 10, 0);
            this.tlpButtons.Controls.Add(this.bNextButton, 8, 0);
            this.tlpButtons.Controls.Add(this.cBackButton, 7, 0);
            this.tlpButtons.Controls.Add(this.cPauseButton, 5, 0);
            this.tlpButtons.Controls.Add(this.cFinishButton, 4, 0);
            this.tlpButtons.Controls.Add(this.cPlayButton, 3, 0);
            this.tlpButtons.Controls.Add(this.cGoToStartButton, 2, 0);
            this.tlpButtons.Controls.Add(this.cRecordSelected, 1, 0);
            this.tlpButtons.Controls.Add(this.panel1, 11, 0);
            this.tlpButtons.Controls.Add(this.cPlayAudioButton, 12, 0);
            this.tlpButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpButtons.Location = new System.Drawing.Point(0, 0);
            this.tlpButtons.Margin = new System.Windows.Forms.Padding(0);
            this.tlpButtons.Name = "tlpButtons";
            this.tlpButtons.RowCount = 1;
            this.tlpButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpButtons.Size = new System.Drawing.Size(771, 25);
            this.tlpButtons.TabIndex = 1;
            // 
            // cPlayVideoButton
            // 
            this.cPlayVideoButton.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.PlayVideo;
            this.cPlayVideoButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cPlayVideoButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cPlayVideoButton.Location = new System.Drawing.Point(647, 0);
            this.cPlayVideoButton.Margin = new System.Windows.Forms.Padding(0);
            this.cPlayVideoButton.Name = "cPlayVideoButton";
            this.cPlayVideoButton.Size = new System.Drawing.Size(24, 24);
            this.cPlayVideoButton.TabIndex = 5;
            this.cPlayVideoButton.Tag = "PlayAudio";
            this.cPlayVideoButton.Text = " ";
            this.cPlayVideoButton.TextTranslateCode = " ";
            this.cPlayVideoButton.TextTranslated = false;
            this.cPlayVideoButton.ToolTipTranslateCode = "PlayVideo";
            this.cPlayVideoButton.UseVisualStyleBackColor = true;
            this.cPlayVideoButton.Visible = false;
            this.cPlayVideoButton.Click += new System.EventHandler(this.cPlayVideoButton_Click);
            // 
            // cRecordButton
            // 
            this.cRecordButton.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.VRecord_V1;
            this.cRecordButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cRecordButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cRecordButton.Location = new System.Drawing.Point(0, 0);
            this.cRecordButton.Margin = new System.Windows.Forms.Padding(0);
            this.cRecordButton.Name = "cRecordButton";
            this.cRecordButton.Size = new System.Drawing.Size(25, 25);
            this.cRecordButton.TabIndex = 6;
            this.cRecordButton.Tag = "Record";
            this.cRecordButton.Text = " ";
            this.cRecordButton.TextTranslateCode = " ";
            this.cRecordButton.TextTranslated = false;
            this.cRecordButton.ToolTipTranslateCode = "RecordAllShapes";
            this.cRecordButton.UseVisualStyleBackColor = true;
            this.cRecordButton.Click += new System.EventHandler(this.button_Click);
            // 
            // cSpeedBar
            // 
            this.cSpeedBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cSpeedBar.LargeChange = 1;
            this.cSpeedBar.Location = new System.Drawing.Point(671, 3);
            this.cSpeedBar.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.cSpeedBar.Maximum = 15;
            this.cSpeedBar.Minimum = 1;
            this.cSpeedBar.Name = "cSpeedBar";
            this.cSpeedBar.Size = new System.Drawing.Size(100, 19);
            this.cSpeedBar.TabIndex = 7;
            this.cSpeedBar.Value = 5;
            this.cSpeedBar.Scroll += new System.EventHandler(this.cSpeedBar_Scroll);
            // 
            // cCurvesVisibleButton
            // 
            this.cCurvesVisibleButton.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.VisibilityWide_V3;
            this.cCurvesVisibleButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cCurvesVisibleButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.cCurvesVisibleButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cCurvesVisibleButton.Location = new System.Drawing.Point(273, 0);
            this.cCurvesVisibleButton.Margin = new System.Windows.Forms.Padding(0);
            this.cCurvesVisibleButton.Name = "cCurvesVisibleButton";
            this.cCurvesVisibleButton.Size = new System.Drawing.Size(27, 25);
            this.cCurvesVisibleButton.TabIndex = 3;
            this.cCurvesVisibleButton.Tag = "CurvesVisibility";
            this.cCurvesVisibleButton.Text = " ";
            this.cCurvesVisibleButton.TextTranslateCode = " ";
            this.cCurvesVisibleButton.TextTranslated = false;
            this.cCurvesVisibleButton.ToolTipTranslateCode = "ShowMoutionCurves";
            this.cCurvesVisibleButton.UseVisualStyleBackColor = true;
            this.cCurvesVisibleButton.Click += new System.EventHandler(this.button_Click);
            // 
            // cStrightLine
            // 
            this.cStrightLine.AutoSize = true;
            this.cStrightLine.Location = new System.Drawing.Point(305, 5);
            this.cStrightLine.Margin = new System.Windows.Forms.Padding(5, 5, 0, 0);
            this.cStrightLine.Name = "cStrightLine";
            this.cStrightLine.Size = new System.Drawing.Size(76, 17);
            this.cStrightLine.TabIndex = 18;
            this.cStrightLine.Text = "StrightLine";
            this.cStrightLine.TextTranslateCode = "StrightLine";
            this.cStrightLine.UseVisualStyleBackColor = true;
            this.cStrightLine.CheckedChanged += new System.EventHandler(this.cStrightLine_CheckedChanged);
            this.cStrightLine.Click += new System.EventHandler(this.cStrightLine_Click);
            // 
            // bNextButton
            // 
            this.bNextButton.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.VForward;
            this.bNextButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.bNextButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bNextButton.Location = new System.Drawing.Point(200, 0);
            this.bNextButton.Margin = new System.Windows.Forms.Padding(0);
            this.bNextButton.Name = "bNextButton";
            this.bNextButton.Size = new System.Drawing.Size(25, 25);
            this.bNextButton.TabIndex = 5;
            this.bNextButton.Tag = "Next";
            this.bNextButton.Text = " ";
            this.bNextButton.TextTranslateCode = " ";
            this.bNextButton.TextTranslated = false;
            this.bNextButton.ToolTipTranslateCode = "ForwardNext";
            this.bNextButton.UseVisualStyleBackColor = true;
            this.bNextButton.Click += new System.EventHandler(this.button_Click);
            // 
            // cBackButton
            // 
            this.cBackButton.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.VBack;
            this.cBackButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cBackButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cBackButton.Location = new System.Drawing.Point(175, 0);
            this.cBackButton.Margin = new System.Windows.Forms.Padding(0);
            this.cBackButton.Name = "cBackButton";
            this.cBackButton.Size = new System.Drawing.Size(25, 25);
            this.cBackButton.TabIndex = 4;
            this.cBackButton.Tag = "Back";
            this.cBackButton.Text = " ";
            this.cBackButton.TextTranslateCode = " ";
            this.cBackButton.TextTranslated = false;
            this.cBackButton.ToolTipTranslateCode = "RewindBack";
            this.cBackButton.UseVisualStyleBackColor = true;
            this.cBackButton.Click += new System.EventHandler(this.button_Click);
            // 
            // cPauseButton
            // 
            this.cPauseButton.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.VPause;
            this.cPauseButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cPauseButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cPauseButton.Location = new System.Drawing.Point(125, 0);
            this.cPauseButton.Margin = new System.Windows.Forms.Padding(0);
            this.cPauseButton.Name = "cPauseButton";
            this.cPauseButton.Size = new System.Drawing.Size(25, 25);
            this.cPauseButton.TabIndex = 2;
            this.cPauseButton.Tag = "Pause";
            this.cPauseButton.Text = " ";
            this.cPauseButton.TextTranslateCode = " ";
            this.cPauseButton.TextTranslated = false;
            this.cPauseButton.ToolTipTranslateCode = "PauseAnimation";
            this.cPauseButton.UseVisualStyleBackColor = true;
            this.cPauseButton.Visible = false;
            this.cPauseButton.Click += new System.EventHandler(this.button_Click);
            // 
            // cFinishButton
            // 
            this.cFinishButton.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.VFinish;
            this.cFinishButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cFinishButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cFinishButton.Location = new System.Drawing.Point(100, 0);
            this.cFinishButton.Margin = new System.Windows.Forms.Padding(0);
            this.cFinishButton.Name = "cFinishButton";
            this.cFinishButton.Size = new System.Drawing.Size(25, 25);
            this.cFinishButton.TabIndex = 3;
            this.cFinishButton.Tag = "Finish";
            this.cFinishButton.Text = " ";
            this.cFinishButton.TextTranslateCode = " ";
            this.cFinishButton.TextTranslated = false;
            this.cFinishButton.ToolTipTranslateCode = "ForwardToEnd";
            this.cFinishButton.UseVisualStyleBackColor = true;
            this.cFinishButton.Click += new System.EventHandler(this.button_Click);
            // 
            // cPlayButton
            // 
            this.cPlayButton.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.VPlay;
            this.cPlayButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cPlayButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cPlayButton.Location = new System.Drawing.Point(75, 0);
            this.cPlayButton.Margin = new System.Windows.Forms.Padding(0);
            this.cPlayButton.Name = "cPlayButton";
            this.cPlayButton.Size = new System.Drawing.Size(25, 25);
            this.cPlayButton.TabIndex = 1;
            this.cPlayButton.Tag = "Play";
            this.cPlayButton.Text = " ";
            this.cPlayButton.TextTranslateCode = " ";
            this.cPlayButton.TextTranslated = false;
            this.cPlayButton.ToolTipTranslateCode = "PlayAnimation";
            this.cPlayButton.UseVisualStyleBackColor = true;
            this.cPlayButton.Click += new System.EventHandler(this.button_Click);
            // 
            // cGoToStartButton
            // 
            this.cGoToStartButton.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.VStart;
            this.cGoToStartButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cGoToStartButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cGoToStartButton.Location = new System.Drawing.Point(50, 0);
            this.cGoToStartButton.Margin = new System.Windows.Forms.Padding(0);
            this.cGoToStartButton.Name = "cGoToStartButton";
            this.cGoToStartButton.Size = new System.Drawing.Size(25, 25);
            this.cGoToStartButton.TabIndex = 0;
            this.cGoToStartButton.Tag = "GoToStart";
            this.cGoToStartButton.Text = " ";
            this.cGoToStartButton.TextTranslateCode = " ";
            this.cGoToStartButton.TextTranslated = false;
            this.cGoToStartButton.ToolTipTranslateCode = "RewindToStart";
            this.cGoToStartButton.UseVisualStyleBackColor = true;
            this.cGoToStartButton.Click += new System.EventHandler(this.button_Click);
            // 
            // cRecordSelected
            // 
            this.cRecordSelected.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.VRecordSelected_V1;
            this.cRecordSelected.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cRecordSelected.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cRecordSelected.Location = new System.Drawing.Point(25, 0);
            this.cRecordSelected.Margin = new System.Windows.Forms.Padding(0);
            this.cRecordSelected.Name = "cRecordSelected";
            this.cRecordSelected.Size = new System.Drawing.Size(25, 25);
            this.cRecordSelected.TabIndex = 6;
            this.cRecordSelected.Tag = "RecordSelected";
            this.cRecordSelected.Text = " ";
            this.cRecordSelected.TextTranslateCode = " ";
            this.cRecordSelected.TextTranslated = false;
            this.cRecordSelected.ToolTipTranslateCode = "RecordSelectedShapes";
            this.cRecordSelected.UseVisualStyleBackColor = true;
            this.cRecordSelected.Click += new System.EventHandler(this.button_Click);
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(403, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(200, 19);
            this.panel1.TabIndex = 19;
            // 
            // cPlayAudioButton
            // 
            this.cPlayAudioButton.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.PlayAudio;
            this.cPlayAudioButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cPlayAudioButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cPlayAudioButton.Location = new System.Drawing.Point(623, 0);
            this.cPlayAudioButton.Margin = new System.Windows.Forms.Padding(0);
            this.cPlayAudioButton.Name = "cPlayAudioButton";
            this.cPlayAudioButton.Size = new System.Drawing.Size(24, 25);
            this.cPlayAudioButton.TabIndex = 6;
            this.cPlayAudioButton.Tag = "PlayAudio";
            this.cPlayAudioButton.Text = " ";
            this.cPlayAudioButton.TextTranslateCode = " ";
            this.cPlayAudioButton.TextTranslated = false;
            this.cPlayAudioButton.ToolTipTranslateCode = "PlayAudio";
            this.cPlayAudioButton.UseVisualStyleBackColor = true;
            this.cPlayAudioButton.Visible = false;
            this.cPlayAudioButton.Click += new System.EventHandler(this.cPlayAudioButton_Click);
            // 
            // cAnimationFramesPanel
            // 
            this.cAnimationFramesPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cAnimationFramesPanel.Location = new System.Drawing.Point(0, 30);
            this.cAnimationFramesPanel.Margin = new System.Windows.Forms.Padding(0);
            this.cAnimationFramesPanel.Name = "cAnimationFramesPanel";
            this.cAnimationFramesPanel.Size = new System.Drawing.Size(771, 60);
            this.cAnimationFramesPanel.TabIndex = 3;
            this.cAnimationFramesPanel.AnimationAction += new System.EventHandler<AlbeLor.Controls.DBAnimationActionEventArgs>(this.cAnimationFramesPanel_AnimationAction);
            // 
            // DBAnimationTimeLine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpContent);
            this.Name = "DBAnimationTimeLine";
            this.Size = new System.Drawing.Size(771, 109);
            this.tlpContent.ResumeLayout(false);
            this.tlpButtons.ResumeLayout(false);
            this.tlpButtons.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cSpeedBar)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpContent;
        private System.Windows.Forms.TableLayoutPanel tlpButtons;
        private DBButton cGoToStartButton;
        private DBButton cRecordSelected;
        private DBButton cFinishButton;
        private DBButton cPauseButton;
        private DBButton cPlayButton;
        private DBButton cBackButton;
        private DBButton bNextButton;
        private DBAnimationFramesPanel cAnimationFramesPanel;
        private DBButton cRecordButton;
        private System.Windows.Forms.TrackBar cSpeedBar;
        private DBCheckBox cStrightLine;
        private DBButton cCurvesVisibleButton;
        private DBButton cPlayVideoButton;
        private System.Windows.Forms.Panel panel1;
        private DBButton cPlayAudioButton;
    }
}
