/*
 * Small modal dialog that lets the user choose between a local and a remote video with two radio
 * buttons and exposes the choice through VideoType.
 */
using AlbeLor.Global;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AlbeLor.Controls
{
    public class FormGetVideoTypeDialog : Form
    {
        private DBVideoType videoType;
        private IContainer components;
        private TableLayoutPanel tlpContent;
        private DBConfirmButtonsControl cConfirmButtons;
        private DBLabel cInfoLabel;
        private DBRadioButton cLocalVideoType;
        private DBRadioButton cRemoteVideoType;

        public DBVideoType VideoType
        {
            get { return this.videoType; }
            set { this.videoType = value; }
        }
        public FormGetVideoTypeDialog()
        {
            InitializeComponent();
            Text = DBControlsWorker.Translate("VideoType");
            // Local is preselected so one option is checked from the start.
            cLocalVideoType.Checked = true;
        }

        private void cConfirmButtons_ConfirmButtonsClick(DialogResult confirmButtons)
        {
            if (confirmButtons == DialogResult.OK)
            {
                // Only an OK click copies the radio state into videoType. Any other result leaves
                // the value that was last assigned through VideoType or a previous confirmation.
                this.videoType = cLocalVideoType.Checked ? DBVideoType.LocalVideo : DBVideoType.RemoteVideo;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tlpContent = new TableLayoutPanel();
            this.cConfirmButtons = new DBConfirmButtonsControl();
            this.cInfoLabel = new DBLabel();
            this.cLocalVideoType = new DBRadioButton();
            this.cRemoteVideoType = new DBRadioButton();
            this.tlpContent.SuspendLayout();
            this.SuspendLayout();
            this.tlpContent.ColumnCount = 3;
            this.tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 5f));
            this.tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 5f));
            this.tlpContent.Controls.Add((Control)this.cConfirmButtons, 1, 5);
            this.tlpContent.Controls.Add((Control)this.cInfoLabel, 1, 1);
            this.tlpContent.Controls.Add((Control)this.cLocalVideoType, 1, 2);
            this.tlpContent.Controls.Add((Control)this.cRemoteVideoType, 1, 3);
            this.tlpContent.Dock = DockStyle.Fill;
            this.tlpContent.Location = new Point(0, 0);
            this.tlpContent.Margin = new Padding(0);
            this.tlpContent.Name = "tlpContent";
            this.tlpContent.RowCount = 8;
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 5f));
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 23f));
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 23f));
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 5f));
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 5f));
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tlpContent.Size = new Size(163, 102);
            this.tlpContent.TabIndex = 0;
            this.cConfirmButtons.Dock = DockStyle.Fill;
            this.cConfirmButtons.Location = new Point(5, 76);
            this.cConfirmButtons.Margin = new Padding(0);
            this.cConfirmButtons.Name = "cConfirmButtons";
            this.cConfirmButtons.Size = new Size(153, 20);
            this.cConfirmButtons.TabIndex = 0;
            this.cConfirmButtons.ConfirmButtonsClick += new DBFonfirmButtonsDelegate(this.cConfirmButtons_ConfirmButtonsClick);
            this.cInfoLabel.AutoSize = true;
            this.cInfoLabel.Location = new Point(5, 8);
            this.cInfoLabel.Margin = new Padding(0, 3, 3, 0);
            this.cInfoLabel.Name = "cInfoLabel";
            this.cInfoLabel.Size = new Size(94, 13);
            this.cInfoLabel.TabIndex = 1;
            this.cInfoLabel.Text = "ChooseVideoType";
            this.cInfoLabel.TextTranslateCode = "ChooseVideoType";
            this.cLocalVideoType.AutoSize = true;
            this.cLocalVideoType.Location = new Point(15, 28);
            this.cLocalVideoType.Margin = new Padding(10, 3, 0, 0);
            this.cLocalVideoType.Name = "cLocalVideoType";
            this.cLocalVideoType.Size = new Size(78, 17);
            this.cLocalVideoType.TabIndex = 2;
            this.cLocalVideoType.TabStop = true;
            this.cLocalVideoType.Text = "LocalVideo";
            this.cLocalVideoType.TextTranslateCode = "LocalVideo";
            this.cLocalVideoType.UseVisualStyleBackColor = true;
            this.cRemoteVideoType.AutoSize = true;
            this.cRemoteVideoType.Location = new Point(15, 51);
            this.cRemoteVideoType.Margin = new Padding(10, 3, 0, 0);
            this.cRemoteVideoType.Name = "cRemoteVideoType";
            this.cRemoteVideoType.Size = new Size(89, 17);
            this.cRemoteVideoType.TabIndex = 2;
            this.cRemoteVideoType.TabStop = true;
            this.cRemoteVideoType.Text = "RemoteVideo";
            this.cRemoteVideoType.TextTranslateCode = "RemoteVideo";
            this.cRemoteVideoType.UseVisualStyleBackColor = true;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(163, 102);
            this.Controls.Add((Control)this.tlpContent);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "FormGetVideoTypeDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "FormGetVideoTypeDialog";
            this.tlpContent.ResumeLayout(false);
            this.tlpContent.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
