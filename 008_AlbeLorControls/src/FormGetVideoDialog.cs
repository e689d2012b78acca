/*
 * Modal dialog that asks for a video path and, unless the type is fixed in advance, the video
 * type, then builds a DBVideo from that path when the user confirms with OK. Callers construct it
 * and then call one Init overload. The parameterless overload fills the type combo with the
 * DBVideoType names. Init(DBVideoType) fixes the type, hides the combo and shrinks the form. Type
 * changes go through RefreshContent, which resets the path box and shows or hides the browse
 * button.
 */
using AlbeLor.Global;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AlbeLor.Controls
{
    public class FormGetVideoDialog : Form
    {
        /// <summary>
        /// Set only by the browse button through GetLocalVideoPath's out parameter, so it stays
        /// false if the user never browses.
        /// </summary>
        private bool copyVideo;
        private AlbeLor.Modules.DBVideo video;
        private string videoPath;
        /// <summary>
        /// Null until Init(DBVideoType) fixes it or a confirmation parses it from the combo; once
        /// set, later confirmations reuse it.
        /// </summary>
        private DBVideoType? videoType;
        private IContainer components;
        private TableLayoutPanel tlpContent;
        private DBLabel cVideoPathLabel;
        private TextBox cVideoPath;
        private DBConfirmButtonsControl cConfirmButtons;
        private DBLabel cVideoTypeLabel;
        private DBComboBox cVideoType;
        private Panel cVideoPathPanel;
        private Button cVideoPathButton;
        private Label cTip;

        public bool CopyVideo
        {
            get
            {
                return this.copyVideo;
            }
        }

        public AlbeLor.Modules.DBVideo Video
        {
            get
            {
                return this.video;
            }
            set
            {
                this.video = value;
            }
        }

        public string VideoPath
        {
            get
            {
                return this.videoPath;
            }
            set
            {
                this.videoPath = value;
            }
        }

        public FormGetVideoDialog()
        {
            this.InitializeComponent();
        }

        public void Init()
        {
            this.Translate();
            this.cVideoType.TranslatableDataSource = new List<string>((IEnumerable<string>)Enum.GetNames(typeof(DBVideoType)));
        }

        public void Init(DBVideoType videoType)
        {
            this.videoType = new DBVideoType?(videoType);
            this.cVideoType.Visible = false;
            this.cVideoTypeLabel.Visible = false;
            // This must run before the rows are zeroed because it reads their heights. Rows 1 and
            // 2 are 20 and 21 pixels, so the form loses 41 pixels.
            this.Height -= (int)(this.tlpContent.RowStyles[1].Height + this.tlpContent.RowStyles[2].Height);
            this.tlpContent.RowStyles[1].Height = 0.0f;
            this.tlpContent.RowStyles[2].Height = 0.0f;
            this.Translate();
            this.RefreshContent(videoType);
        }

        public void Translate()
        {
            this.Text = DBCurrent.Translator.SimpleWords["Video"];
        }

        private void cConfirmButtons_ConfirmButtonsClick(DialogResult confirmButtons)
        {
            if (confirmButtons != DialogResult.OK)
                return;
            // An empty path shows the field-not-filled message naming the label. DialogResult is
            // reset to None so the dialog does not close with OK.
            if (string.IsNullOrEmpty(this.cVideoPath.Text))
            {
                DBControlsWorker.ShowMessage(string.Format(DBCurrent.Translator.Messages.FieldNotFilled.Text, (object)this.cVideoPathLabel.Text));
                this.DialogResult = DialogResult.None;
            }
            else
            {
                // Without a fixed type, the combo's selected name is parsed back into the enum.
                if (!this.videoType.HasValue)
                    this.videoType = new DBVideoType?((DBVideoType)Enum.Parse(typeof(DBVideoType), this.cVideoType.SelectedValue.ToString()));
                DBVideoType? nullable = this.videoType;
                if (nullable.HasValue)
                {
                    switch (nullable.GetValueOrDefault())
                    {
                        case DBVideoType.RemoteVideo:
                            if (!this.cVideoPath.Text.StartsWith("http://") && !this.cVideoPath.Text.StartsWith("https://"))
                            {
                                DBControlsWorker.ShowMessage(DBCurrent.Translator.Messages.InvalidHtmlPath.Text);
                                this.DialogResult = DialogResult.None;
                                return;
                            }
                            try
                            {
                                new Uri(this.cVideoPath.Text);
                                break;
                            }
                            catch
                            {
                                DBControlsWorker.ShowMessage(DBCurrent.Translator.Messages.InvalidHtmlPath.Text);
                                this.DialogResult = DialogResult.None;
                                return;
                            }
                    }
                }
                // These are reached only after every check passed, so Video and VideoPath are left
                // untouched on a rejected or cancelled dialog.
                this.video = new AlbeLor.Modules.DBVideo(this.cVideoPath.Text);
                this.VideoPath = this.cVideoPath.Text;
            }
        }

        private void cVideoType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue holds one of the enum names supplied by Init, so its string parses
            // straight back to the value.
            DBVideoType videoType = (DBVideoType)Enum.Parse(typeof(DBVideoType), this.cVideoType.SelectedValue.ToString());
            this.RefreshContent(videoType);
        }

        private void RefreshContent(DBVideoType videoType)
        {
            switch (videoType)
            {
                // Switching type discards the current text. Local paths leave room for the browse
                // button plus a 10-pixel margin, while remote paths are prefilled with the scheme
                // and use the full width.
                case DBVideoType.LocalVideo:
                    this.cVideoPath.Text = "";
                    this.cVideoPath.Width = this.Width - 10 - this.cVideoPathButton.Width;
                    this.cVideoPathButton.Visible = true;
                    break;
                case DBVideoType.RemoteVideo:
                    this.cVideoPath.Text = "http://";
                    this.cVideoPath.Width = this.Width - 10;
                    this.cVideoPathButton.Visible = false;
                    break;
            }
        }

        private void cVideoPathButton_Click(object sender, EventArgs e)
        {
            // The out argument writes copyVideo directly, so CopyVideo reflects the latest browse.
            string localVideoPath = DBControlsWorker.GetLocalVideoPath(out this.copyVideo);
            this.cVideoPath.Text = localVideoPath;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Rows 1 and 2 of tlpContent (20 and 21 pixels) surround the type combo and are the rows
        /// Init(DBVideoType) collapses; the tip label starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.tlpContent = new TableLayoutPanel();
            this.cVideoPathLabel = new DBLabel();
            this.cConfirmButtons = new DBConfirmButtonsControl();
            this.cVideoType = new DBComboBox();
            this.cVideoPathPanel = new Panel();
            this.cVideoPathButton = new Button();
            this.cVideoPath = new TextBox();
            this.cVideoTypeLabel = new DBLabel();
            this.cTip = new Label();
            this.tlpContent.SuspendLayout();
            this.cVideoPathPanel.SuspendLayout();
            this.SuspendLayout();
            this.tlpContent.ColumnCount = 3;
            this.tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 5f));
            this.tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 5f));
            this.tlpContent.Controls.Add((Control)this.cVideoPathLabel, 1, 3);
            this.tlpContent.Controls.Add((Control)this.cConfirmButtons, 1, 6);
            this.tlpContent.Controls.Add((Control)this.cVideoType, 1, 2);
            this.tlpContent.Controls.Add((Control)this.cVideoPathPanel, 1, 4);
            this.tlpContent.Controls.Add((Control)this.cTip, 1, 5);
            this.tlpContent.Dock = DockStyle.Fill;
            this.tlpContent.Location = new Point(0, 0);
            this.tlpContent.Margin = new Padding(0);
            this.tlpContent.Name = "tlpContent";
            this.tlpContent.RowCount = 8;
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 5f));
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 21f));
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 5f));
            this.tlpContent.Size = new Size(477, 138);
            this.tlpContent.TabIndex = 0;
            this.cVideoPathLabel.AutoSize = true;
            this.cVideoPathLabel.Dock = DockStyle.Fill;
            this.cVideoPathLabel.Location = new Point(5, 49);
            this.cVideoPathLabel.Margin = new Padding(0, 3, 0, 0);
            this.cVideoPathLabel.Name = "cVideoPathLabel";
            this.cVideoPathLabel.Size = new Size(467, 17);
            this.cVideoPathLabel.TabIndex = 0;
            this.cVideoPathLabel.Text = "ChooseVideoPath";
            this.cVideoPathLabel.TextTranslateCode = "ChooseVideoPath";
            this.cConfirmButtons.Dock = DockStyle.Fill;
            this.cConfirmButtons.Location = new Point(5, 113);
            this.cConfirmButtons.Margin = new Padding(0);
            this.cConfirmButtons.Name = "cConfirmButtons";
            this.cConfirmButtons.Size = new Size(467, 20);
            this.cConfirmButtons.TabIndex = 3;
            this.cConfirmButtons.ConfirmButtonsClick += new DBFonfirmButtonsDelegate(this.cConfirmButtons_ConfirmButtonsClick);
            this.cVideoType.Dock = DockStyle.Fill;
            this.cVideoType.FormattingEnabled = true;
            this.cVideoType.Location = new Point(5, 25);
            this.cVideoType.Margin = new Padding(0);
            this.cVideoType.Name = "cVideoType";
            this.cVideoType.Size = new Size(467, 21);
            this.cVideoType.TabIndex = 5;
            this.cVideoType.SelectedIndexChanged += new EventHandler(this.cVideoType_SelectedIndexChanged);
            this.cVideoPathPanel.Controls.Add((Control)this.cVideoPathButton);
            this.cVideoPathPanel.Controls.Add((Control)this.cVideoPath);
            this.cVideoPathPanel.Dock = DockStyle.Fill;
            this.cVideoPathPanel.Location = new Point(5, 66);
            this.cVideoPathPanel.Margin = new Padding(0);
            this.cVideoPathPanel.Name = "cVideoPathPanel";
            this.cVideoPathPanel.Size = new Size(467, 20);
            this.cVideoPathPanel.TabIndex = 6;
            this.cVideoPathButton.Location = new Point(433, 0);
            this.cVideoPathButton.Margin = new Padding(0);
            this.cVideoPathButton.Name = "cVideoPathButton";
            this.cVideoPathButton.Size = new Size(34, 21);
            this.cVideoPathButton.TabIndex = 3;
            this.cVideoPathButton.Text = "...";
            this.cVideoPathButton.TextAlign = ContentAlignment.TopCenter;
            this.cVideoPathButton.UseVisualStyleBackColor = true;
            this.cVideoPathButton.Click += new EventHandler(this.cVideoPathButton_Click);
            this.cVideoPath.Location = new Point(0, 0);
            this.cVideoPath.Margin = new Padding(0);
            this.cVideoPath.Name = "cVideoPath";
            this.cVideoPath.Size = new Size(433, 20);
            this.cVideoPath.TabIndex = 2;
            this.cVideoTypeLabel.AutoSize = true;
            this.cVideoTypeLabel.Dock = DockStyle.Fill;
            this.cVideoTypeLabel.Location = new Point(5, 8);
            this.cVideoTypeLabel.Margin = new Padding(0, 3, 0, 0);
            this.cVideoTypeLabel.Name = "cVideoTypeLabel";
            this.cVideoTypeLabel.Size = new Size(282, 17);
            this.cVideoTypeLabel.TabIndex = 4;
            this.cVideoTypeLabel.Text = "VideoType";
            this.cVideoTypeLabel.TextTranslateCode = "VideoType";
            this.cTip.AutoSize = true;
            this.cTip.Location = new Point(5, 89);
            this.cTip.Margin = new Padding(0, 3, 3, 0);
            this.cTip.Name = "cTip";
            this.cTip.Size = new Size(310, 13);
            this.cTip.TabIndex = 7;
            this.cTip.Text = "http://www.youtube.com/embed/5yBVMYYiSIU, 5yBVMYYiSIU";
            this.cTip.Visible = false;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(477, 138);
            this.Controls.Add((Control)this.tlpContent);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "FormGetVideoDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "FormGetVideoDialog";
            this.tlpContent.ResumeLayout(false);
            this.tlpContent.PerformLayout();
            this.cVideoPathPanel.ResumeLayout(false);
            this.cVideoPathPanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
