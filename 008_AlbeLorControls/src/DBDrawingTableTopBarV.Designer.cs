namespace AlbeLor.Controls
{
    partial class DBDrawingTableTopBarV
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DBDrawingTableTopBarV));
            this.cCurvesLabel = new AlbeLor.Controls.DBLabel();
            this.cShapesLabel = new AlbeLor.Controls.DBLabel();
            this.cCurvesSize = new AlbeLor.Controls.DBCompositeShapesSizeVControl();
            this.cCompositeShapesSize = new AlbeLor.Controls.DBCompositeShapesSizeVControl();
            this.btnSlideView = new AlbeLor.Controls.DBButton();
            this.txtFrameSpeed = new AlbeLor.Controls.DBValueBox();
            this.cAudioLabel = new AlbeLor.Controls.DBLabel();
            this.cVideoLabel = new AlbeLor.Controls.DBLabel();
            this.cRemoveVideoButton = new AlbeLor.Controls.DBButton();
            this.cChooseVideoButton = new AlbeLor.Controls.DBButton();
            this.cRemoveAudioButton = new AlbeLor.Controls.DBButton();
            this.cChooseAudioButton = new AlbeLor.Controls.DBButton();
            this.cPlayAudioButton = new AlbeLor.Controls.DBButton();
            this.cPlayVideoButton = new AlbeLor.Controls.DBButton();
            this.btnSaveImage = new AlbeLor.Controls.DBButton();
            this.btnPlay = new AlbeLor.Controls.DBButton();
            this.btnCopyShape = new AlbeLor.Controls.DBButton();
            this.btnCopyShapeHor = new AlbeLor.Controls.DBButton();
            this.btnCopyShapeVer = new AlbeLor.Controls.DBButton();
            this.btnDeleteShape = new AlbeLor.Controls.DBButton();
            this.btnNewPlayGround = new AlbeLor.Controls.DBButton();
            this.btnNewPlay = new AlbeLor.Controls.DBButton();
            this.cCopyLastFrameButton = new AlbeLor.Controls.DBButton();
            this.cCopyAnimationButton = new AlbeLor.Controls.DBButton();
            this.btnCopyPlay = new AlbeLor.Controls.DBButton();
            this.btnGrid = new AlbeLor.Controls.DBButton();
            this.SuspendLayout();
            // 
            // cCurvesLabel
            // 
            this.cCurvesLabel.AutoSize = true;
            this.cCurvesLabel.Location = new System.Drawing.Point(0, 300);
            this.cCurvesLabel.Margin = new System.Windows.Forms.Padding(0);
            this.cCurvesLabel.Name = "cCurvesLabel";
            this.cCurvesLabel.Size = new System.Drawing.Size(40, 13);
            this.cCurvesLabel.TabIndex = 22;
            this.cCurvesLabel.Text = "Curves";
            this.cCurvesLabel.TextTranslateCode = "Curves";
            // 
            // cShapesLabel
            // 
            this.cShapesLabel.AutoSize = true;
            this.cShapesLabel.Location = new System.Drawing.Point(0, 192);
            this.cShapesLabel.Margin = new System.Windows.Forms.Padding(0);
            this.cShapesLabel.Name = "cShapesLabel";
            this.cShapesLabel.Size = new System.Drawing.Size(43, 13);
            this.cShapesLabel.TabIndex = 21;
            this.cShapesLabel.Text = "Shapes";
            this.cShapesLabel.TextTranslateCode = "Shapes";
            // 
            // cCurvesSize
            // 
            this.cCurvesSize.Location = new System.Drawing.Point(0, 313);
            this.cCurvesSize.Margin = new System.Windows.Forms.Padding(0);
            this.cCurvesSize.Name = "cCurvesSize";
            this.cCurvesSize.Size = new System.Drawing.Size(50, 81);
            this.cCurvesSize.TabIndex = 20;
            this.cCurvesSize.TextTranslateCode = "Size";
            this.cCurvesSize.Value = 0;
            this.cCurvesSize.ShapeSizeChanged += new System.EventHandler<AlbeLor.Controls.DBShapeSizeEventArgs>(this.cCurvesSize_ShapeSizeChanged);
            // 
            // cCompositeShapesSize
            // 
            this.cCompositeShapesSize.Location = new System.Drawing.Point(0, 205);
            this.cCompositeShapesSize.Margin = new System.Windows.Forms.Padding(0);
            this.cCompositeShapesSize.Name = "cCompositeShapesSize";
            this.cCompositeShapesSize.Size = new System.Drawing.Size(49, 80);
            this.cCompositeShapesSize.TabIndex = 19;
            this.cCompositeShapesSize.TextTranslateCode = "Size";
            this.cCompositeShapesSize.Value = 0;
            this.cCompositeShapesSize.ShapeSizeChanged += new System.EventHandler<AlbeLor.Controls.DBShapeSizeEventArgs>(this.cCurvesSize_ShapeSizeChanged);
            // 
            // btnSlideView
            // 
            this.btnSlideView.BackColor = System.Drawing.SystemColors.Control;
            this.btnSlideView.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSlideView.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSlideView.ImageKey = "(none)";
            this.btnSlideView.Location = new System.Drawing.Point(78, 219);
            this.btnSlideView.Margin = new System.Windows.Forms.Padding(0);
            this.btnSlideView.Name = "btnSlideView";
            this.btnSlideView.Size = new System.Drawing.Size(23, 24);
            this.btnSlideView.TabIndex = 16;
            this.btnSlideView.Tag = "";
            this.btnSlideView.Text = " ";
            this.btnSlideView.TextTranslateCode = null;
            this.btnSlideView.TextTranslated = false;
            this.btnSlideView.UseVisualStyleBackColor = false;
            this.btnSlideView.Visible = false;
            this.btnSlideView.Click += new System.EventHandler(this.btnSlideView_Click);
            // 
            // txtFrameSpeed
            // 
            this.txtFrameSpeed.Location = new System.Drawing.Point(78, 185);
            this.txtFrameSpeed.Name = "txtFrameSpeed";
            this.txtFrameSpeed.Size = new System.Drawing.Size(36, 20);
            this.txtFrameSpeed.TabIndex = 14;
            this.txtFrameSpeed.Text = "0";
            this.txtFrameSpeed.ValidationType = AlbeLor.Controls.DBValidationType.Natural;
            this.txtFrameSpeed.Value = 0F;
            this.txtFrameSpeed.Visible = false;
            // 
            // cAudioLabel
            // 
            this.cAudioLabel.AutoSize = true;
            this.cAudioLabel.Location = new System.Drawing.Point(0, 413);
            this.cAudioLabel.Name = "cAudioLabel";
            this.cAudioLabel.Size = new System.Drawing.Size(34, 13);
            this.cAudioLabel.TabIndex = 25;
            this.cAudioLabel.Text = "Audio";
            this.cAudioLabel.TextTranslateCode = "Audio";
            // 
            // cVideoLabel
            // 
            this.cVideoLabel.AutoSize = true;
            this.cVideoLabel.Location = new System.Drawing.Point(0, 469);
            this.cVideoLabel.Name = "cVideoLabel";
            this.cVideoLabel.Size = new System.Drawing.Size(34, 13);
            this.cVideoLabel.TabIndex = 27;
            this.cVideoLabel.Text = "Video";
            this.cVideoLabel.TextTranslateCode = "Video";
            // 
            // cRemoveVideoButton
            // 
            this.cRemoveVideoButton.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.DeletePlay;
            this.cRemoveVideoButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cRemoveVideoButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cRemoveVideoButton.Location = new System.Drawing.Point(26, 482);
            this.cRemoveVideoButton.Margin = new System.Windows.Forms.Padding(0);
            this.cRemoveVideoButton.Name = "cRemoveVideoButton";
            this.cRemoveVideoButton.Size = new System.Drawing.Size(25, 24);
            this.cRemoveVideoButton.TabIndex = 26;
            this.cRemoveVideoButton.Tag = "PlayAudio";
            this.cRemoveVideoButton.Text = " ";
            this.cRemoveVideoButton.TextTranslateCode = " ";
            this.cRemoveVideoButton.TextTranslated = false;
            this.cRemoveVideoButton.ToolTipTranslateCode = "RemoveVideo";
            this.cRemoveVideoButton.UseVisualStyleBackColor = true;
            this.cRemoveVideoButton.Click += new System.EventHandler(this.cRemoveVideoButton_Click);
            // 
            // cChooseVideoButton
            // 
            this.cChooseVideoButton.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.Load;
            this.cChooseVideoButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cChooseVideoButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cChooseVideoButton.Location = new System.Drawing.Point(1, 482);
            this.cChooseVideoButton.Margin = new System.Windows.Forms.Padding(0);
            this.cChooseVideoButton.Name = "cChooseVideoButton";
            this.cChooseVideoButton.Size = new System.Drawing.Size(25, 24);
            this.cChooseVideoButton.TabIndex = 26;
            this.cChooseVideoButton.Tag = "";
            this.cChooseVideoButton.Text = " ";
            this.cChooseVideoButton.TextTranslateCode = " ";
            this.cChooseVideoButton.TextTranslated = false;
            this.cChooseVideoButton.ToolTipTranslateCode = "LinkToVideo";
            this.cChooseVideoButton.UseVisualStyleBackColor = true;
            this.cChooseVideoButton.Click += new System.EventHandler(this.cChooseVideoButton_Click);
            // 
            // cRemoveAudioButton
            // 
            this.cRemoveAudioButton.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.DeletePlay;
            this.cRemoveAudioButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cRemoveAudioButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cRemoveAudioButton.Location = new System.Drawing.Point(26, 426);
            this.cRemoveAudioButton.Margin = new System.Windows.Forms.Padding(0);
            this.cRemoveAudioButton.Name = "cRemoveAudioButton";
            this.cRemoveAudioButton.Size = new System.Drawing.Size(25, 24);
            this.cRemoveAudioButton.TabIndex = 26;
            this.cRemoveAudioButton.Tag = "PlayAudio";
            this.cRemoveAudioButton.Text = " ";
            this.cRemoveAudioButton.TextTranslateCode = " ";
            this.cRemoveAudioButton.TextTranslated = false;
            this.cRemoveAudioButton.ToolTipTranslateCode = "RemoveAudio";
            this.cRemoveAudioButton.UseVisualStyleBackColor = true;
            this.cRemoveAudioButton.Click += new System.EventHandler(this.cRemoveAudioButton_Click);
            // 
            // cChooseAudioButton
            // 
            this.cChooseAudioButton.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.Load;
            this.cChooseAudioButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cChooseAudioButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cChooseAudioButton.Location = new System.Drawing.Point(1, 426);
            this.cChooseAudioButton.Margin = new System.Windows.Forms.Padding(0);
            this.cChooseAudioButton.Name = "cChooseAudioButton";
            this.cChooseAudioButton.Size = new System.Drawing.Size(25, 24);
            this.cChooseAudioButton.TabIndex = 26;
            this.cChooseAudioButton.Tag = "PlayAudio";
            this.cChooseAudioButton.Text = " ";
            this.cChooseAudioButton.TextTranslateCode = " ";
            this.cChooseAudioButton.TextTranslated = false;
            this.cChooseAudioButton.ToolTipTranslateCode = "ChooseAudio";
            this.cChooseAudioButton.UseVisualStyleBackColor = true;
            this.cChooseAudioButton.Click += new System.EventHandler(this.cChooseAudioButton_Click);
            // 
            // cPlayAudioButton
            // 
            this.cPlayAudioButton.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.PlayAudio;
            this.cPlayAudioButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cPlayAudioButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cPlayAudioButton.Location = new System.Drawing.Point(1, 426);
            this.cPlayAudioButton.Margin = new System.Windows.Forms.Padding(0);
            this.cPlayAudioButton.Name = "cPlayAudioButton";
            this.cPlayAudioButton.Size = new System.Drawing.Size(25, 24);
            this.cPlayAudioButton.TabIndex = 24;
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
            this.cPlayVideoButton.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.PlayVideo;
            this.cPlayVideoButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cPlayVideoButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cPlayVideoButton.Location = new System.Drawing.Point(1, 482);
            this.cPlayVideoButton.Margin = new System.Windows.Forms.Padding(0);
            this.cPlayVideoButton.Name = "cPlayVideoButton";
            this.cPlayVideoButton.Size = new System.Drawing.Size(25, 24);
            this.cPlayVideoButton.TabIndex = 23;
            this.cPlayVideoButton.Tag = "PlayAudio";
            this.cPlayVideoButton.Text = " ";
            this.cPlayVideoButton.TextTranslateCode = " ";
            this.cPlayVideoButton.TextTranslated = false;
            this.cPlayVideoButton.ToolTipTranslateCode = "PlayVideo";
            this.cPlayVideoButton.UseVisualStyleBackColor = true;
            this.cPlayVideoButton.Click += new System.EventHandler(this.cPlayVideoButton_Click);
            // 
            // btnSaveImage
            // 
            this.btnSaveImage.BackColor = System.Drawing.SystemColors.Control;
            this.btnSaveImage.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.SavePlayAsPicture;
            this.btnSaveImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSaveImage.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSaveImage.ImageKey = "(none)";
            this.btnSaveImage.Location = new System.Drawing.Point(1, 76);
            this.btnSaveImage.Margin = new System.Windows.Forms.Padding(0);
            this.btnSaveImage.Name = "btnSaveImage";
            this.btnSaveImage.Size = new System.Drawing.Size(23, 24);
            this.btnSaveImage.TabIndex = 17;
            this.btnSaveImage.Tag = "";
            this.btnSaveImage.Text = " ";
            this.btnSaveImage.TextTranslateCode = null;
            this.btnSaveImage.TextTranslated = false;
            this.btnSaveImage.ToolTipTranslateCode = "SaveImagoAsFile";
            this.btnSaveImage.UseVisualStyleBackColor = false;
            this.btnSaveImage.Click += new System.EventHandler(this.btnSaveImage_Click);
            // 
            // btnPlay
            // 
            this.btnPlay.BackColor = System.Drawing.SystemColors.Control;
            this.btnPlay.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.Play;
            this.btnPlay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnPlay.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPlay.ImageKey = "(none)";
            this.btnPlay.Location = new System.Drawing.Point(78, 252);
            this.btnPlay.Margin = new System.Windows.Forms.Padding(0);
            this.btnPlay.Name = "btnPlay";
            this.btnPlay.Size = new System.Drawing.Size(23, 24);
            this.btnPlay.TabIndex = 11;
            this.btnPlay.Tag = "";
            this.btnPlay.Text = " ";
            this.btnPlay.TextTranslateCode = null;
            this.btnPlay.TextTranslated = false;
            this.btnPlay.UseVisualStyleBackColor = false;
            this.btnPlay.Visible = false;
            this.btnPlay.Click += new System.EventHandler(this.btnPlay_Click);
            // 
            // btnCopyShape
            // 
            this.btnCopyShape.BackColor = System.Drawing.SystemColors.Control;
            this.btnCopyShape.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.CopyShape;
            this.btnCopyShape.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnCopyShape.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCopyShape.ImageKey = "(none)";
            this.btnCopyShape.Location = new System.Drawing.Point(26, 0);
            this.btnCopyShape.Margin = new System.Windows.Forms.Padding(0);
            this.btnCopyShape.Name = "btnCopyShape";
            this.btnCopyShape.Size = new System.Drawing.Size(23, 24);
            this.btnCopyShape.TabIndex = 10;
            this.btnCopyShape.Tag = "";
            this.btnCopyShape.Text = " ";
            this.btnCopyShape.TextTranslateCode = " ";
            this.btnCopyShape.TextTranslated = false;
            this.btnCopyShape.UseVisualStyleBackColor = false;
            this.btnCopyShape.Visible = false;
            this.btnCopyShape.Click += new System.EventHandler(this.btnCopyShape_Click);
            // 
            // btnCopyShapeHor
            // 
            this.btnCopyShapeHor.BackColor = System.Drawing.SystemColors.Control;
            this.btnCopyShapeHor.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.MirrorShapeHor;
            this.btnCopyShapeHor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnCopyShapeHor.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCopyShapeHor.ImageKey = "(none)";
            this.btnCopyShapeHor.Location = new System.Drawing.Point(26, 48);
            this.btnCopyShapeHor.Margin = new System.Windows.Forms.Padding(0);
            this.btnCopyShapeHor.Name = "btnCopyShapeHor";
            this.btnCopyShapeHor.Size = new System.Drawing.Size(23, 24);
            this.btnCopyShapeHor.TabIndex = 9;
            this.btnCopyShapeHor.Tag = "";
            this.btnCopyShapeHor.Text = " ";
            this.btnCopyShapeHor.TextTranslateCode = " ";
            this.btnCopyShapeHor.TextTranslated = false;
            this.btnCopyShapeHor.UseVisualStyleBackColor = false;
            this.btnCopyShapeHor.Visible = false;
            this.btnCopyShapeHor.Click += new System.EventHandler(this.btnCopyShapeHor_Click);
            // 
            // btnCopyShapeVer
            // 
            this.btnCopyShapeVer.BackColor = System.Drawing.SystemColors.Control;
            this.btnCopyShapeVer.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.MirrorShapeVer;
            this.btnCopyShapeVer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnCopyShapeVer.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCopyShapeVer.ImageKey = "(none)";
            this.btnCopyShapeVer.Location = new System.Drawing.Point(26, 24);
            this.btnCopyShapeVer.Margin = new System.Windows.Forms.Padding(0);
            this.btnCopyShapeVer.Name = "btnCopyShapeVer";
            this.btnCopyShapeVer.Size = new System.Drawing.Size(23, 24);
            this.btnCopyShapeVer.TabIndex = 8;
            this.btnCopyShapeVer.Tag = "";
            this.btnCopyShapeVer.Text = " ";
            this.btnCopyShapeVer.TextTranslateCode = " ";
            this.btnCopyShapeVer.TextTranslated = false;
            this.btnCopyShapeVer.UseVisualStyleBackColor = false;
            this.btnCopyShapeVer.Visible = false;
            this.btnCopyShapeVer.Click += new System.EventHandler(this.btnCopyShapeVer_Click);
            // 
            // btnDeleteShape
            // 
            this.btnDeleteShape.BackColor = System.Drawing.SystemColors.Control;
            this.btnDeleteShape.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.DeleteShape;
            this.btnDeleteShape.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnDeleteShape.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDeleteShape.ImageKey = "(none)";
            this.btnDeleteShape.Location = new System.Drawing.Point(1, 104);
            this.btnDeleteShape.Margin = new System.Windows.Forms.Padding(0);
            this.btnDeleteShape.Name = "btnDeleteShape";
            this.btnDeleteShape.Size = new System.Drawing.Size(23, 24);
            this.btnDeleteShape.TabIndex = 7;
            this.btnDeleteShape.Tag = "";
            this.btnDeleteShape.Text = " ";
            this.btnDeleteShape.TextTranslateCode = " ";
            this.btnDeleteShape.TextTranslated = false;
            this.btnDeleteShape.ToolTipTranslateCode = "DeleteSelectedShapes";
            this.btnDeleteShape.UseVisualStyleBackColor = false;
            this.btnDeleteShape.Click += new System.EventHandler(this.btnDeleteShape_Click);
            // 
            // btnNewPlayGround
            // 
            this.btnNewPlayGround.BackColor = System.Drawing.SystemColors.Control;
            this.btnNewPlayGround.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.NewPlayGround;
            this.btnNewPlayGround.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnNewPlayGround.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnNewPlayGround.ImageKey = "(none)";
            this.btnNewPlayGround.Location = new System.Drawing.Point(1, 48);
            this.btnNewPlayGround.Margin = new System.Windows.Forms.Padding(0);
            this.btnNewPlayGround.Name = "btnNewPlayGround";
            this.btnNewPlayGround.Size = new System.Drawing.Size(23, 24);
            this.btnNewPlayGround.TabIndex = 18;
            this.btnNewPlayGround.Tag = "";
            this.btnNewPlayGround.Text = " ";
            this.btnNewPlayGround.TextTranslateCode = " ";
            this.btnNewPlayGround.TextTranslated = false;
            this.btnNewPlayGround.ToolTipTranslateCode = "NewPlayWithNewGround";
            this.btnNewPlayGround.UseVisualStyleBackColor = false;
            this.btnNewPlayGround.Click += new System.EventHandler(this.btnNewPlayGround_Click);
            // 
            // btnNewPlay
            // 
            this.btnNewPlay.BackColor = System.Drawing.SystemColors.Control;
            this.btnNewPlay.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNewPlay.BackgroundImage")));
            this.btnNewPlay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnNewPlay.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnNewPlay.ImageKey = "(none)";
            this.btnNewPlay.Location = new System.Drawing.Point(1, 0);
            this.btnNewPlay.Margin = new System.Windows.Forms.Padding(0);
            this.btnNewPlay.Name = "btnNewPlay";
            this.btnNewPlay.Size = new System.Drawing.Size(23, 24);
            this.btnNewPlay.TabIndex = 0;
            this.btnNewPlay.Tag = "";
            this.btnNewPlay.Text = " ";
            this.btnNewPlay.TextTranslateCode = " ";
            this.btnNewPlay.TextTranslated = false;
            this.btnNewPlay.ToolTipTranslateCode = "NewPlayWithoutContent";
            this.btnNewPlay.UseVisualStyleBackColor = false;
            this.btnNewPlay.Click += new System.EventHandler(this.btnNewPlay_Click);
            // 
            // cCopyLastFrameButton
            // 
            this.cCopyLastFrameButton.BackColor = System.Drawing.SystemColors.Control;
            this.cCopyLastFrameButton.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.CopyLastFrame;
            this.cCopyLastFrameButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cCopyLastFrameButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cCopyLastFrameButton.ImageKey = "(none)";
            this.cCopyLastFrameButton.Location = new System.Drawing.Point(1, 48);
            this.cCopyLastFrameButton.Margin = new System.Windows.Forms.Padding(0);
            this.cCopyLastFrameButton.Name = "cCopyLastFrameButton";
            this.cCopyLastFrameButton.Size = new System.Drawing.Size(23, 24);
            this.cCopyLastFrameButton.TabIndex = 1;
            this.cCopyLastFrameButton.Tag = "";
            this.cCopyLastFrameButton.Text = " ";
            this.cCopyLastFrameButton.TextTranslateCode = " ";
            this.cCopyLastFrameButton.TextTranslated = false;
            this.cCopyLastFrameButton.ToolTipTranslateCode = "CopyLastFrame";
            this.cCopyLastFrameButton.UseVisualStyleBackColor = false;
            this.cCopyLastFrameButton.Visible = false;
            this.cCopyLastFrameButton.Click += new System.EventHandler(this.cCopyLastFrameButton_Click);
            // 
            // cCopyAnimationButton
            // 
            this.cCopyAnimationButton.BackColor = System.Drawing.SystemColors.Control;
            this.cCopyAnimationButton.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.CopyAnimation;
            this.cCopyAnimationButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cCopyAnimationButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cCopyAnimationButton.ImageKey = "(none)";
            this.cCopyAnimationButton.Location = new System.Drawing.Point(1, 24);
            this.cCopyAnimationButton.Margin = new System.Windows.Forms.Padding(0);
            this.cCopyAnimationButton.Name = "cCopyAnimationButton";
            this.cCopyAnimationButton.Size = new System.Drawing.Size(23, 24);
            this.cCopyAnimationButton.TabIndex = 1;
            this.cCopyAnimationButton.Tag = "";
            this.cCopyAnimationButton.Text = " ";
            this.cCopyAnimationButton.TextTranslateCode = " ";
            this.cCopyAnimationButton.TextTranslated = false;
            this.cCopyAnimationButton.ToolTipTranslateCode = "CopyAnimation";
            this.cCopyAnimationButton.UseVisualStyleBackColor = false;
            this.cCopyAnimationButton.Visible = false;
            this.cCopyAnimationButton.Click += new System.EventHandler(this.cCopyAnimationButton_Click);
            // 
            // btnCopyPlay
            // 
            this.btnCopyPlay.BackColor = System.Drawing.SystemColors.Control;
            this.btnCopyPlay.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCopyPlay.BackgroundImage")));
            this.btnCopyPlay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnCopyPlay.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCopyPlay.ImageKey = "(none)";
            this.btnCopyPlay.Location = new System.Drawing.Point(1, 24);
            this.btnCopyPlay.Margin = new System.Windows.Forms.Padding(0);
            this.btnCopyPlay.Name = "btnCopyPlay";
            this.btnCopyPlay.Size = new System.Drawing.Size(23, 24);
            this.btnCopyPlay.TabIndex = 1;
            this.btnCopyPlay.Tag = "";
            this.btnCopyPlay.Text = " ";
            this.btnCopyPlay.TextTranslateCode = " ";
            this.btnCopyPlay.TextTranslated = false;
            this.btnCopyPlay.ToolTipTranslateCode = "CopyPlayWithContent";
            this.btnCopyPlay.UseVisualStyleBackColor = false;
            this.btnCopyPlay.Click += new System.EventHandler(this.btnCopyPlay_Click);
            // 
            // btnGrid
            // 
            this.btnGrid.BackColor = System.Drawing.SystemColors.Control;
            this.btnGrid.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.Grid;
            this.btnGrid.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnGrid.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnGrid.ImageKey = "(none)";
            this.btnGrid.Location = new System.Drawing.Point(1, 132);
            this.btnGrid.Margin = new System.Windows.Forms.Padding(0);
            this.btnGrid.Name = "btnGrid";
            this.btnGrid.Size = new System.Drawing.Size(23, 24);
            this.btnGrid.TabIndex = 7;
            this.btnGrid.Tag = "";
            this.btnGrid.Text = " ";
            this.btnGrid.TextTranslateCode = " ";
            this.btnGrid.TextTranslated = false;
            this.btnGrid.ToolTipTranslateCode = "Grid";
            this.btnGrid.UseVisualStyleBackColor = false;
            this.btnGrid.Click += new System.EventHandler(this.btnGrid_Click);
            // 
            // DBDrawingTableTopBarV
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cRemoveVideoButton);
            this.Controls.Add(this.cRemoveAudioButton);
            this.Controls.Add(this.cChooseAudioButton);
            this.Controls.Add(this.cAudioLabel);
            this.Controls.Add(this.cPlayAudioButton);
            this.Controls.Add(this.cCurvesLabel);
            this.Controls.Add(this.cShapesLabel);
            this.Controls.Add(this.cCurvesSize);
            this.Controls.Add(this.cCompositeShapesSize);
            this.Controls.Add(this.btnSaveImage);
            this.Controls.Add(this.btnSlideView);
            this.Controls.Add(this.txtFrameSpeed);
            this.Controls.Add(this.btnPlay);
            this.Controls.Add(this.btnCopyShape);
            this.Controls.Add(this.btnCopyShapeHor);
            this.Controls.Add(this.btnCopyShapeVer);
            this.Controls.Add(this.btnGrid);
            this.Controls.Add(this.btnDeleteShape);
            this.Controls.Add(this.btnNewPlayGround);
            this.Controls.Add(this.btnNewPlay);
            this.Controls.Add(this.cCopyLastFrameButton);
            this.Controls.Add(this.cCopyAnimationButton);
            this.Controls.Add(this.btnCopyPlay);
            this.Controls.Add(this.cChooseVideoButton);
            this.Controls.Add(this.cPlayVideoButton);
            this.Controls.Add(this.cVideoLabel);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "DBDrawingTableTopBarV";
            this.Size = new System.Drawing.Size(53, 509);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DBButton btnCopyPlay;
        private DBButton btnNewPlay;
        private DBButton btnDeleteShape;
        private DBButton btnCopyShape;
        private DBButton btnCopyShapeHor;
        private DBButton btnCopyShapeVer;
        private DBButton btnPlay;
        private DBValueBox txtFrameSpeed;
        private DBButton btnSlideView;
        private DBButton btnSaveImage;
        private DBButton btnNewPlayGround;
        private DBCompositeShapesSizeVControl cCurvesSize;
        private DBLabel cShapesLabel;
        private DBLabel cCurvesLabel;
        private DBCompositeShapesSizeVControl cCompositeShapesSize;
        private DBButton cPlayAudioButton;
        private DBButton cPlayVideoButton;
        private DBLabel cAudioLabel;
        private DBButton cChooseAudioButton;
        private DBButton cRemoveAudioButton;
        private DBLabel cVideoLabel;
        private DBButton cChooseVideoButton;
        private DBButton cRemoveVideoButton;
        private DBButton cCopyAnimationButton;
        private DBButton cCopyLastFrameButton;
        private DBButton btnGrid;
    }
}
