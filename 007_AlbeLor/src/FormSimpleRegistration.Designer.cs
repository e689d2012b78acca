namespace AlbeLor
    {
    partial class FormSimpleRegistration
        {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
            {
            if (disposing && (components != null))
                {
                components.Dispose();
                }
            base.Dispose(disposing);
            }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tlpContent = new System.Windows.Forms.TableLayoutPanel();
            this.cChosenSport = new AlbeLor.Controls.DBComboBox();
            this.cLanguage = new AlbeLor.Controls.DBComboBox();
            this.cLanguageLabel = new System.Windows.Forms.Label();
            this.cUserKey = new AlbeLor.Controls.DBMaskedTextBox();
            this.cGeneratedNumberLabel = new System.Windows.Forms.Label();
            this.cConfirmButtons = new AlbeLor.Controls.DBConfirmButtonsControl();
            this.cGeneratedNumber = new AlbeLor.Controls.DBMaskedTextBox();
            this.cUserKeyLabel = new System.Windows.Forms.Label();
            this.cInfo = new System.Windows.Forms.Label();
            this.cSelectLanguageInfo = new System.Windows.Forms.Label();
            this.cSelectLanguageLabel = new System.Windows.Forms.Label();
            this.tlpContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpContent
            // 
            this.tlpContent.ColumnCount = 4;
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 115F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.Controls.Add(this.cChosenSport, 2, 3);
            this.tlpContent.Controls.Add(this.cLanguage, 2, 1);
            this.tlpContent.Controls.Add(this.cLanguageLabel, 1, 1);
            this.tlpContent.Controls.Add(this.cUserKey, 2, 7);
            this.tlpContent.Controls.Add(this.cGeneratedNumberLabel, 1, 5);
            this.tlpContent.Controls.Add(this.cConfirmButtons, 1, 9);
            this.tlpContent.Controls.Add(this.cGeneratedNumber, 2, 5);
            this.tlpContent.Controls.Add(this.cUserKeyLabel, 1, 7);
            this.tlpContent.Controls.Add(this.cInfo, 1, 2);
            this.tlpContent.Controls.Add(this.cSelectLanguageInfo, 1, 4);
            this.tlpContent.Controls.Add(this.cSelectLanguageLabel, 1, 3);
            this.tlpContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpContent.Location = new System.Drawing.Point(0, 0);
            this.tlpContent.Name = "tlpContent";
            this.tlpContent.RowCount = 11;
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 7F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 7F));
            this.tlpContent.Size = new System.Drawing.Size(277, 244);
            this.tlpContent.TabIndex = 0;
            // 
            // cChosenSport
            // 
            this.cChosenSport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cChosenSport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cChosenSport.FormattingEnabled = true;
            this.cChosenSport.Location = new System.Drawing.Point(120, 92);
            this.cChosenSport.Margin = new System.Windows.Forms.Padding(0);
            this.cChosenSport.Name = "cChosenSport";
            this.cChosenSport.Size = new System.Drawing.Size(152, 21);
            this.cChosenSport.TabIndex = 7;
            this.cChosenSport.TranslateCodePrefix = "Sport";
            // 
            // cLanguage
            // 
            this.cLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cLanguage.FormattingEnabled = true;
            this.cLanguage.Location = new System.Drawing.Point(120, 5);
            this.cLanguage.Margin = new System.Windows.Forms.Padding(0);
            this.cLanguage.Name = "cLanguage";
            this.cLanguage.Size = new System.Drawing.Size(152, 21);
            this.cLanguage.TabIndex = 6;
            this.cLanguage.SelectedIndexChanged += new System.EventHandler(this.cLanguage_SelectedIndexChanged);
            // 
            // cLanguageLabel
            // 
            this.cLanguageLabel.AutoSize = true;
            this.cLanguageLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cLanguageLabel.Location = new System.Drawing.Point(5, 8);
            this.cLanguageLabel.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.cLanguageLabel.Name = "cLanguageLabel";
            this.cLanguageLabel.Size = new System.Drawing.Size(55, 13);
            this.cLanguageLabel.TabIndex = 5;
            this.cLanguageLabel.Text = "Language";
            // 
            // cUserKey
            // 
            this.cUserKey.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cUserKey.Location = new System.Drawing.Point(120, 179);
            this.cUserKey.Margin = new System.Windows.Forms.Padding(0);
            this.cUserKey.Name = "cUserKey";
            this.cUserKey.Size = new System.Drawing.Size(152, 20);
            this.cUserKey.TabIndex = 3;
            this.cUserKey.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cGeneratedNumberLabel
            // 
            this.cGeneratedNumberLabel.AutoSize = true;
            this.cGeneratedNumberLabel.Location = new System.Drawing.Point(5, 182);
            this.cGeneratedNumberLabel.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.cGeneratedNumberLabel.Name = "cGeneratedNumberLabel";
            this.cGeneratedNumberLabel.Size = new System.Drawing.Size(94, 1);
            this.cGeneratedNumberLabel.TabIndex = 0;
            this.cGeneratedNumberLabel.Text = "GeneratedNumber";
            // 
            // cConfirmButtons
            // 
            this.tlpContent.SetColumnSpan(this.cConfirmButtons, 2);
            this.cConfirmButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cConfirmButtons.Location = new System.Drawing.Point(5, 206);
            this.cConfirmButtons.Margin = new System.Windows.Forms.Padding(0);
            this.cConfirmButtons.Name = "cConfirmButtons";
            this.cConfirmButtons.Size = new System.Drawing.Size(267, 24);
            this.cConfirmButtons.TabIndex = 1;
            this.cConfirmButtons.ConfirmButtonsClick += new AlbeLor.Controls.DBFonfirmButtonsDelegate(this.cConfirmButtons_ConfirmButtonsClick);
            // 
            // cGeneratedNumber
            // 
            this.cGeneratedNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cGeneratedNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cGeneratedNumber.Location = new System.Drawing.Point(120, 179);
            this.cGeneratedNumber.Margin = new System.Windows.Forms.Padding(0);
            this.cGeneratedNumber.Name = "cGeneratedNumber";
            this.cGeneratedNumber.ReadOnly = true;
            this.cGeneratedNumber.Size = new System.Drawing.Size(152, 20);
            this.cGeneratedNumber.TabIndex = 2;
            // Row 5 has no height: the number lies under cUserKey; hidden so Mono stacks it under as well.
            this.cGeneratedNumber.Visible = false;
            // 
            // cUserKeyLabel
            // 
            this.cUserKeyLabel.AutoSize = true;
            this.cUserKeyLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cUserKeyLabel.Location = new System.Drawing.Point(5, 182);
            this.cUserKeyLabel.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.cUserKeyLabel.Name = "cUserKeyLabel";
            this.cUserKeyLabel.Size = new System.Drawing.Size(70, 13);
            this.cUserKeyLabel.TabIndex = 0;
            this.cUserKeyLabel.Text = "SerialNumber";
            // 
            // cInfo
            // 
            this.cInfo.AutoSize = true;
            this.tlpContent.SetColumnSpan(this.cInfo, 2);
            this.cInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cInfo.Location = new System.Drawing.Point(5, 32);
            this.cInfo.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.cInfo.Name = "cInfo";
            this.cInfo.Size = new System.Drawing.Size(112, 13);
            this.cInfo.TabIndex = 4;
            this.cInfo.Text = "SimpleRegistrationInfo";
            // 
            // cSelectLanguageInfo
            // 
            this.cSelectLanguageInfo.AutoSize = true;
            this.tlpContent.SetColumnSpan(this.cSelectLanguageInfo, 2);
            this.cSelectLanguageInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cSelectLanguageInfo.Location = new System.Drawing.Point(5, 119);
            this.cSelectLanguageInfo.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.cSelectLanguageInfo.Name = "cSelectLanguageInfo";
            this.cSelectLanguageInfo.Size = new System.Drawing.Size(80, 13);
            this.cSelectLanguageInfo.TabIndex = 4;
            this.cSelectLanguageInfo.Text = "SelectSportInfo";
            // 
            // cSelectLanguageLabel
            // 
            this.cSelectLanguageLabel.AutoSize = true;
            this.cSelectLanguageLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cSelectLanguageLabel.Location = new System.Drawing.Point(5, 95);
            this.cSelectLanguageLabel.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.cSelectLanguageLabel.Name = "cSelectLanguageLabel";
            this.cSelectLanguageLabel.Size = new System.Drawing.Size(62, 13);
            this.cSelectLanguageLabel.TabIndex = 5;
            this.cSelectLanguageLabel.Text = "SelectSport";
            // 
            // FormSimpleRegistration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(277, 244);
            this.Controls.Add(this.tlpContent);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormSimpleRegistration";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FormSimpleRegistration";
            this.tlpContent.ResumeLayout(false);
            this.tlpContent.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpContent;
        private System.Windows.Forms.Label cGeneratedNumberLabel;
        private AlbeLor.Controls.DBConfirmButtonsControl cConfirmButtons;
        private Controls.DBMaskedTextBox cGeneratedNumber;
		private AlbeLor.Controls.DBMaskedTextBox cUserKey;
		private System.Windows.Forms.Label cUserKeyLabel;
		private System.Windows.Forms.Label cInfo;
        private System.Windows.Forms.Label cLanguageLabel;
        private Controls.DBComboBox cLanguage;
        private System.Windows.Forms.Label cSelectLanguageInfo;
        private System.Windows.Forms.Label cSelectLanguageLabel;
        private Controls.DBComboBox cChosenSport;
        }
    }
