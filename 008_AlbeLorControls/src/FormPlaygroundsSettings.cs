/*
 * Dialog that edits playground settings for the sport selected in local settings. Init loads the
 * settings control for that sport and sets the translated title. On OK from the confirm buttons,
 * the control saves its data, local settings are written, and the control is loaded again.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using AlbeLor.Global;

namespace AlbeLor.Controls
{
	public class FormPlaygroundsSettings : Form
	{
        private IContainer components;
        private PlaygroundsSettingsControl cContentControl;
        private TableLayoutPanel tlpContent;
        private DBConfirmButtonsControl cConfirmButtons;

        #region constructor
        public FormPlaygroundsSettings()
		{
			InitializeComponent();
        }
        public void Init()
        {
            cContentControl.Init(DBCurrent.LocalSettings.SelectedSport.Value);

            Translate();
        }
        #endregion
        #region methods
        private void Translate()
        {
            Text = DBCurrent.Translator.SimpleWords.PlayGroundSettings;
        }
        #endregion
        #region events
        /// <summary>
        /// Any result other than OK neither saves nor reloads.
        /// </summary>
        private void cConfirmButtons_ConfirmButtonsClick(DialogResult confirmButtons)
        {
            if (confirmButtons == DialogResult.OK)
            {
                SaveData();

                // SelectedSport is read again after saving.
                cContentControl.Init(DBCurrent.LocalSettings.SelectedSport.Value);
            }
        }
        #endregion
        #region methods
        private void SaveData()
        {
            cContentControl.SaveData();

            DBCurrent.SaveLocalSettings();
        }
        #endregion
        #region designer
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            cContentControl = new PlaygroundsSettingsControl();
            tlpContent = new TableLayoutPanel();
            cConfirmButtons = new DBConfirmButtonsControl();
            tlpContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // cContentControl
            // 
            cContentControl.Dock = DockStyle.Fill;
            cContentControl.Location = new Point(0, 0);
            cContentControl.Margin = new Padding(0);
            cContentControl.Name = "cContentControl";
            cContentControl.Size = new Size(711, 268);
            cContentControl.TabIndex = 0;
            // 
            // tlpContent
            // 
            tlpContent.ColumnCount = 1;
            tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlpContent.Controls.Add(cContentControl, 0, 0);
            tlpContent.Controls.Add(cConfirmButtons, 0, 2);
            tlpContent.Dock = DockStyle.Fill;
            tlpContent.Location = new Point(0, 0);
            tlpContent.Name = "tlpContent";
            tlpContent.RowCount = 4;
            tlpContent.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
            tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
            tlpContent.Size = new Size(711, 298);
            tlpContent.TabIndex = 1;
            // 
            // cConfirmButtons
            // 
            cConfirmButtons.Dock = DockStyle.Fill;
            cConfirmButtons.Location = new Point(0, 273);
            cConfirmButtons.Margin = new Padding(0, 0, 5, 0);
            cConfirmButtons.Name = "cConfirmButtons";
            cConfirmButtons.Size = new Size(706, 20);
            cConfirmButtons.TabIndex = 1;
            cConfirmButtons.ConfirmButtonsClick += new DBFonfirmButtonsDelegate(cConfirmButtons_ConfirmButtonsClick);
            // 
            // FormPlaygroundsSettings
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(711, 298);
            this.Controls.Add(tlpContent);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "FormPlaygroundsSettings";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            this.Text = "FormPlaygroundsSettings";
            tlpContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
