namespace AlbeLor.Controls
{
    partial class DBBaseSettingsControl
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
            this.cLanguageLabel = new AlbeLor.Controls.DBLabel();
            this.cLanguage = new AlbeLor.Controls.DBComboBox();
            this.cNewPractiseAfterStartUpPanel = new System.Windows.Forms.Panel();
            this.cNewPractiseAfterStartUpCheck = new AlbeLor.Controls.DBCheckBox();
            this.cNewPractiseAfterStartUpTipLabel = new AlbeLor.Controls.DBLabel();
            this.cNewPractiseAfterStartUpLabel = new AlbeLor.Controls.DBLabel();
            this.cClusterSettings = new AlbeLor.Controls.ClusterSettingsControl();
            this.cAutomaticUpdateLabel = new AlbeLor.Controls.DBLabel();
            this.cAutomaticOnlineUpdate = new AlbeLor.Controls.DBCheckBox();
            this.cDataSharingInfo = new AlbeLor.Controls.DBLabel();
            this.cDataSharing = new AlbeLor.Controls.DBLabel();
            this.cDataSharingNameLabel = new AlbeLor.Controls.DBLabel();
            this.cDataSharingName = new System.Windows.Forms.TextBox();
            this.cSharedPasswordLabel = new AlbeLor.Controls.DBLabel();
            this.cSharedPassword = new System.Windows.Forms.TextBox();
            this.cBackupNotificationLabel = new AlbeLor.Controls.DBLabel();
            this.cBackupNotification = new AlbeLor.Controls.DBCheckBox();
            this.tlpContent.SuspendLayout();
            this.cNewPractiseAfterStartUpPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpContent
            // 
            this.tlpContent.ColumnCount = 3;
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.Controls.Add(this.cLanguageLabel, 0, 1);
            this.tlpContent.Controls.Add(this.cLanguage, 1, 1);
            this.tlpContent.Controls.Add(this.cNewPractiseAfterStartUpPanel, 1, 8);
            this.tlpContent.Controls.Add(this.cNewPractiseAfterStartUpLabel, 0, 8);
            this.tlpContent.Controls.Add(this.cClusterSettings, 0, 18);
            this.tlpContent.Controls.Add(this.cAutomaticUpdateLabel, 0, 3);
            this.tlpContent.Controls.Add(this.cAutomaticOnlineUpdate, 1, 3);
            this.tlpContent.Controls.Add(this.cDataSharingInfo, 0, 12);
            this.tlpContent.Controls.Add(this.cDataSharing, 0, 10);
            this.tlpContent.Controls.Add(this.cDataSharingNameLabel, 0, 14);
            this.tlpContent.Controls.Add(this.cDataSharingName, 1, 14);
            this.tlpContent.Controls.Add(this.cSharedPasswordLabel, 0, 16);
            this.tlpContent.Controls.Add(this.cSharedPassword, 1, 16);
            this.tlpContent.Controls.Add(this.cBackupNotificationLabel, 0, 4);
            this.tlpContent.Controls.Add(this.cBackupNotification, 1, 4);
            this.tlpContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpContent.Location = new System.Drawing.Point(0, 0);
            this.tlpContent.Margin = new System.Windows.Forms.Padding(0);
            this.tlpContent.Name = "tlpContent";
            this.tlpContent.RowCount = 19;
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 3F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 3F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 3F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 3F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 3F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 3F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 19F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.Size = new System.Drawing.Size(574, 545);
            this.tlpContent.TabIndex = 0;
            // 
            // cLanguageLabel
            // 
            this.cLanguageLabel.AutoSize = true;
            this.cLanguageLabel.Location = new System.Drawing.Point(3, 8);
            this.cLanguageLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.cLanguageLabel.Name = "cLanguageLabel";
            this.cLanguageLabel.Size = new System.Drawing.Size(55, 13);
            this.cLanguageLabel.TabIndex = 0;
            this.cLanguageLabel.Text = "Language";
            this.cLanguageLabel.TextTranslateCode = "Language";
            // 
            // cLanguage
            // 
            this.cLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cLanguage.FormattingEnabled = true;
            this.cLanguage.Location = new System.Drawing.Point(140, 5);
            this.cLanguage.Margin = new System.Windows.Forms.Padding(0);
            this.cLanguage.Name = "cLanguage";
            this.cLanguage.Size = new System.Drawing.Size(200, 21);
            this.cLanguage.TabIndex = 1;
            // 
            // cNewPractiseAfterStartUpPanel
            // 
            this.tlpContent.SetColumnSpan(this.cNewPractiseAfterStartUpPanel, 2);
            this.cNewPractiseAfterStartUpPanel.Controls.Add(this.cNewPractiseAfterStartUpCheck);
            this.cNewPractiseAfterStartUpPanel.Controls.Add(this.cNewPractiseAfterStartUpTipLabel);
            this.cNewPractiseAfterStartUpPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cNewPractiseAfterStartUpPanel.Location = new System.Drawing.Point(140, 95);
            this.cNewPractiseAfterStartUpPanel.Margin = new System.Windows.Forms.Padding(0);
            this.cNewPractiseAfterStartUpPanel.Name = "cNewPractiseAfterStartUpPanel";
            this.cNewPractiseAfterStartUpPanel.Size = new System.Drawing.Size(434, 1);
            this.cNewPractiseAfterStartUpPanel.TabIndex = 6;
            // 
            // cNewPractiseAfterStartUpCheck
            // 
            this.cNewPractiseAfterStartUpCheck.AutoSize = true;
            this.cNewPractiseAfterStartUpCheck.Location = new System.Drawing.Point(0, 4);
            this.cNewPractiseAfterStartUpCheck.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.cNewPractiseAfterStartUpCheck.Name = "cNewPractiseAfterStartUpCheck";
            this.cNewPractiseAfterStartUpCheck.Size = new System.Drawing.Size(29, 17);
            this.cNewPractiseAfterStartUpCheck.TabIndex = 4;
            this.cNewPractiseAfterStartUpCheck.Text = " ";
            this.cNewPractiseAfterStartUpCheck.TextTranslateCode = " ";
            this.cNewPractiseAfterStartUpCheck.UseVisualStyleBackColor = true;
            this.cNewPractiseAfterStartUpCheck.Visible = false;
            // 
            // cNewPractiseAfterStartUpTipLabel
            // 
            this.cNewPractiseAfterStartUpTipLabel.AutoSize = true;
            this.cNewPractiseAfterStartUpTipLabel.Location = new System.Drawing.Point(32, 5);
            this.cNewPractiseAfterStartUpTipLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.cNewPractiseAfterStartUpTipLabel.Name = "cNewPractiseAfterStartUpTipLabel";
            this.cNewPractiseAfterStartUpTipLabel.Size = new System.Drawing.Size(140, 13);
            this.cNewPractiseAfterStartUpTipLabel.TabIndex = 0;
            this.cNewPractiseAfterStartUpTipLabel.Text = "NewPractiseAfterStartUpTip";
            this.cNewPractiseAfterStartUpTipLabel.TextTranslateCode = "NewPractiseAfterStartUpTip";
            this.cNewPractiseAfterStartUpTipLabel.Visible = false;
            // 
            // cNewPractiseAfterStartUpLabel
            // 
            this.cNewPractiseAfterStartUpLabel.AutoSize = true;
            this.cNewPractiseAfterStartUpLabel.Location = new System.Drawing.Point(3, 98);
            this.cNewPractiseAfterStartUpLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.cNewPractiseAfterStartUpLabel.Name = "cNewPractiseAfterStartUpLabel";
            this.cNewPractiseAfterStartUpLabel.Size = new System.Drawing.Size(125, 1);
            this.cNewPractiseAfterStartUpLabel.TabIndex = 0;
            this.cNewPractiseAfterStartUpLabel.Text = "NewPractiseAfterStartUp";
            this.cNewPractiseAfterStartUpLabel.TextTranslateCode = "NewPractiseAfterStartUp";
            this.cNewPractiseAfterStartUpLabel.Visible = false;
            // 
            // cClusterSettings
            // 
            this.tlpContent.SetColumnSpan(this.cClusterSettings, 3);
            this.cClusterSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cClusterSettings.Location = new System.Drawing.Point(4, 250);
            this.cClusterSettings.Margin = new System.Windows.Forms.Padding(4);
            this.cClusterSettings.Name = "cClusterSettings";
            this.cClusterSettings.Size = new System.Drawing.Size(566, 291);
            this.cClusterSettings.TabIndex = 7;
            this.cClusterSettings.Visible = false;
            // 
            // cAutomaticUpdateLabel
            // 
            this.cAutomaticUpdateLabel.AutoSize = true;
            this.cAutomaticUpdateLabel.Location = new System.Drawing.Point(3, 32);
            this.cAutomaticUpdateLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.cAutomaticUpdateLabel.Name = "cAutomaticUpdateLabel";
            this.cAutomaticUpdateLabel.Size = new System.Drawing.Size(89, 13);
            this.cAutomaticUpdateLabel.TabIndex = 0;
            this.cAutomaticUpdateLabel.Text = "AutomaticUpdate";
            this.cAutomaticUpdateLabel.TextTranslateCode = "AutomaticUpdate";
            // 
            // cAutomaticOnlineUpdate
            // 
            this.cAutomaticOnlineUpdate.AutoSize = true;
            this.tlpContent.SetColumnSpan(this.cAutomaticOnlineUpdate, 2);
            this.cAutomaticOnlineUpdate.Location = new System.Drawing.Point(140, 32);
            this.cAutomaticOnlineUpdate.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.cAutomaticOnlineUpdate.Name = "cAutomaticOnlineUpdate";
            this.cAutomaticOnlineUpdate.Size = new System.Drawing.Size(29, 17);
            this.cAutomaticOnlineUpdate.TabIndex = 4;
            this.cAutomaticOnlineUpdate.Text = " ";
            this.cAutomaticOnlineUpdate.TextTranslateCode = " ";
            this.cAutomaticOnlineUpdate.UseVisualStyleBackColor = true;
            // 
            // cDataSharingInfo
            // 
            this.cDataSharingInfo.AutoSize = true;
            this.tlpContent.SetColumnSpan(this.cDataSharingInfo, 3);
            this.cDataSharingInfo.Location = new System.Drawing.Point(3, 125);
            this.cDataSharingInfo.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.cDataSharingInfo.Name = "cDataSharingInfo";
            this.cDataSharingInfo.Size = new System.Drawing.Size(84, 13);
            this.cDataSharingInfo.TabIndex = 5;
            this.cDataSharingInfo.Tag = "";
            this.cDataSharingInfo.Text = "DataSharingInfo";
            this.cDataSharingInfo.TextTranslateCode = "DataSharingInfo";
            // 
            // cDataSharing
            // 
            this.cDataSharing.AutoSize = true;
            this.tlpContent.SetColumnSpan(this.cDataSharing, 3);
            this.cDataSharing.Location = new System.Drawing.Point(3, 101);
            this.cDataSharing.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.cDataSharing.Name = "cDataSharing";
            this.cDataSharing.Size = new System.Drawing.Size(72, 13);
            this.cDataSharing.TabIndex = 8;
            this.cDataSharing.Tag = "";
            this.cDataSharing.Text = "DataSharing2";
            this.cDataSharing.TextTranslateCode = "DataSharing2";
            // 
            // cDataSharingNameLabel
            // 
            this.cDataSharingNameLabel.AutoSize = true;
            this.cDataSharingNameLabel.Location = new System.Drawing.Point(3, 168);
            this.cDataSharingNameLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.cDataSharingNameLabel.Name = "cDataSharingNameLabel";
            this.cDataSharingNameLabel.Size = new System.Drawing.Size(29, 13);
            this.cDataSharingNameLabel.TabIndex = 0;
            this.cDataSharingNameLabel.Text = "User";
            this.cDataSharingNameLabel.TextTranslateCode = "User";
            // 
            // cDataSharingName
            // 
            this.cDataSharingName.Location = new System.Drawing.Point(140, 165);
            this.cDataSharingName.Margin = new System.Windows.Forms.Padding(0);
            this.cDataSharingName.Name = "cDataSharingName";
            this.cDataSharingName.Size = new System.Drawing.Size(110, 20);
            this.cDataSharingName.TabIndex = 1;
            this.cDataSharingName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cDataSharingName_KeyPress);
            // 
            // cSharedPasswordLabel
            // 
            this.cSharedPasswordLabel.AutoSize = true;
            this.cSharedPasswordLabel.Location = new System.Drawing.Point(3, 192);
            this.cSharedPasswordLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.cSharedPasswordLabel.Name = "cSharedPasswordLabel";
            this.cSharedPasswordLabel.Size = new System.Drawing.Size(87, 13);
            this.cSharedPasswordLabel.TabIndex = 9;
            this.cSharedPasswordLabel.Text = "SharedPassword";
            this.cSharedPasswordLabel.TextTranslateCode = "SharedPassword";
            // 
            // cSharedPassword
            // 
            this.cSharedPassword.Location = new System.Drawing.Point(140, 189);
            this.cSharedPassword.Margin = new System.Windows.Forms.Padding(0);
            this.cSharedPassword.Name = "cSharedPassword";
            this.cSharedPassword.Size = new System.Drawing.Size(110, 20);
            this.cSharedPassword.TabIndex = 1;
            this.cSharedPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cDataSharingName_KeyPress);
            // 
            // cBackupNotificationLabel
            // 
            this.cBackupNotificationLabel.AutoSize = true;
            this.cBackupNotificationLabel.Location = new System.Drawing.Point(3, 53);
            this.cBackupNotificationLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.cBackupNotificationLabel.Name = "cBackupNotificationLabel";
            this.cBackupNotificationLabel.Size = new System.Drawing.Size(97, 13);
            this.cBackupNotificationLabel.TabIndex = 0;
            this.cBackupNotificationLabel.Text = "BackupNotification";
            this.cBackupNotificationLabel.TextTranslateCode = "BackupNotification";
            // 
            // cBackupNotification
            // 
            this.cBackupNotification.AutoSize = true;
            this.cBackupNotification.Location = new System.Drawing.Point(140, 53);
            this.cBackupNotification.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.cBackupNotification.Name = "cBackupNotification";
            this.cBackupNotification.Size = new System.Drawing.Size(29, 17);
            this.cBackupNotification.TabIndex = 4;
            this.cBackupNotification.Text = " ";
            this.cBackupNotification.TextTranslateCode = " ";
            this.cBackupNotification.UseVisualStyleBackColor = true;
            // 
            // DBBaseSettingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpContent);
            this.Name = "DBBaseSettingsControl";
            this.Size = new System.Drawing.Size(574, 545);
            this.tlpContent.ResumeLayout(false);
            this.tlpContent.PerformLayout();
            this.cNewPractiseAfterStartUpPanel.ResumeLayout(false);
            this.cNewPractiseAfterStartUpPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpContent;
        private DBLabel cLanguageLabel;
        private DBComboBox cLanguage;
        private DBCheckBox cAutomaticOnlineUpdate;
        private DBLabel cAutomaticUpdateLabel;
        private DBLabel cDataSharingInfo;
        private DBLabel cDataSharingNameLabel;
        private System.Windows.Forms.TextBox cDataSharingName;
        private System.Windows.Forms.Panel cNewPractiseAfterStartUpPanel;
        private DBCheckBox cNewPractiseAfterStartUpCheck;
        private DBLabel cNewPractiseAfterStartUpTipLabel;
        private DBLabel cNewPractiseAfterStartUpLabel;
        private ClusterSettingsControl cClusterSettings;
        private DBLabel cDataSharing;
        private DBLabel cSharedPasswordLabel;
        private System.Windows.Forms.TextBox cSharedPassword;
        private DBLabel cBackupNotificationLabel;
        private DBCheckBox cBackupNotification;
    }
}
