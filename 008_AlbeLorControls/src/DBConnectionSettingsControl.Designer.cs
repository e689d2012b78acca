namespace AlbeLor.Controls
{
    partial class DBConnectionSettingsControl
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
            this.cServerAddress = new System.Windows.Forms.TextBox();
            this.cPort = new System.Windows.Forms.TextBox();
            this.cLoginName = new System.Windows.Forms.TextBox();
            this.cDomain = new System.Windows.Forms.TextBox();
            this.cPassword = new System.Windows.Forms.TextBox();
            this.cServerAddressLabel = new AlbeLor.Controls.DBLabel();
            this.cLoginNameLabel = new AlbeLor.Controls.DBLabel();
            this.cPortLabel = new AlbeLor.Controls.DBLabel();
            this.cTestButton = new AlbeLor.Controls.DBButton();
            this.cProxySettingsLabel = new AlbeLor.Controls.DBLabel();
            this.cClearButton = new AlbeLor.Controls.DBButton();
            this.cUseProxy = new AlbeLor.Controls.DBCheckBox();
            this.cPasswordLabel = new AlbeLor.Controls.DBLabel();
            this.cDomainLabel = new AlbeLor.Controls.DBLabel();
            this.tlpContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpContent
            // 
            this.tlpContent.ColumnCount = 10;
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.Controls.Add(this.cServerAddressLabel, 1, 4);
            this.tlpContent.Controls.Add(this.cLoginNameLabel, 1, 6);
            this.tlpContent.Controls.Add(this.cPortLabel, 3, 4);
            this.tlpContent.Controls.Add(this.cTestButton, 7, 9);
            this.tlpContent.Controls.Add(this.cServerAddress, 1, 5);
            this.tlpContent.Controls.Add(this.cPort, 3, 5);
            this.tlpContent.Controls.Add(this.cLoginName, 1, 7);
            this.tlpContent.Controls.Add(this.cProxySettingsLabel, 1, 1);
            this.tlpContent.Controls.Add(this.cClearButton, 1, 9);
            this.tlpContent.Controls.Add(this.cUseProxy, 1, 3);
            this.tlpContent.Controls.Add(this.cPassword, 7, 7);
            this.tlpContent.Controls.Add(this.cPasswordLabel, 7, 6);
            this.tlpContent.Controls.Add(this.cDomain, 5, 7);
            this.tlpContent.Controls.Add(this.cDomainLabel, 5, 6);
            this.tlpContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpContent.Location = new System.Drawing.Point(0, 0);
            this.tlpContent.Margin = new System.Windows.Forms.Padding(0);
            this.tlpContent.Name = "tlpContent";
            this.tlpContent.RowCount = 12;
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.Size = new System.Drawing.Size(814, 307);
            this.tlpContent.TabIndex = 0;
            // 
            // cServerAddress
            // 
            this.cServerAddress.Location = new System.Drawing.Point(5, 70);
            this.cServerAddress.Margin = new System.Windows.Forms.Padding(0);
            this.cServerAddress.Name = "cServerAddress";
            this.cServerAddress.Size = new System.Drawing.Size(100, 20);
            this.cServerAddress.TabIndex = 2;
            // 
            // cPort
            // 
            this.cPort.Location = new System.Drawing.Point(110, 70);
            this.cPort.Margin = new System.Windows.Forms.Padding(0);
            this.cPort.Name = "cPort";
            this.cPort.Size = new System.Drawing.Size(50, 20);
            this.cPort.TabIndex = 2;
            // 
            // cLoginName
            // 
            this.tlpContent.SetColumnSpan(this.cLoginName, 3);
            this.cLoginName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cLoginName.Location = new System.Drawing.Point(5, 110);
            this.cLoginName.Margin = new System.Windows.Forms.Padding(0);
            this.cLoginName.Name = "cLoginName";
            this.cLoginName.Size = new System.Drawing.Size(155, 20);
            this.cLoginName.TabIndex = 2;
            // 
            // cDomain
            // 
            this.cDomain.Location = new System.Drawing.Point(165, 110);
            this.cDomain.Margin = new System.Windows.Forms.Padding(0);
            this.cDomain.Name = "cDomain";
            this.cDomain.Size = new System.Drawing.Size(100, 20);
            this.cDomain.TabIndex = 2;
            // 
            // cPassword
            // 
            this.cPassword.Location = new System.Drawing.Point(270, 110);
            this.cPassword.Margin = new System.Windows.Forms.Padding(0);
            this.cPassword.Name = "cPassword";
            this.cPassword.Size = new System.Drawing.Size(100, 20);
            this.cPassword.TabIndex = 2;
            this.cPassword.UseSystemPasswordChar = true;
            // 
            // cServerAddressLabel
            // 
            this.cServerAddressLabel.AutoSize = true;
            this.cServerAddressLabel.Location = new System.Drawing.Point(5, 53);
            this.cServerAddressLabel.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.cServerAddressLabel.Name = "cServerAddressLabel";
            this.cServerAddressLabel.Size = new System.Drawing.Size(76, 13);
            this.cServerAddressLabel.TabIndex = 0;
            this.cServerAddressLabel.Text = "ServerAddress";
            this.cServerAddressLabel.TextTranslateCode = "ServerAddress";
            this.cServerAddressLabel.TextTranslated = false;
            // 
            // cLoginNameLabel
            // 
            this.cLoginNameLabel.AutoSize = true;
            this.tlpContent.SetColumnSpan(this.cLoginNameLabel, 3);
            this.cLoginNameLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cLoginNameLabel.Location = new System.Drawing.Point(5, 93);
            this.cLoginNameLabel.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.cLoginNameLabel.Name = "cLoginNameLabel";
            this.cLoginNameLabel.Size = new System.Drawing.Size(152, 17);
            this.cLoginNameLabel.TabIndex = 0;
            this.cLoginNameLabel.Text = "LoginName";
            this.cLoginNameLabel.TextTranslateCode = "LoginName";
            this.cLoginNameLabel.TextTranslated = false;
            // 
            // cPortLabel
            // 
            this.cPortLabel.AutoSize = true;
            this.cPortLabel.Location = new System.Drawing.Point(110, 53);
            this.cPortLabel.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.cPortLabel.Name = "cPortLabel";
            this.cPortLabel.Size = new System.Drawing.Size(26, 13);
            this.cPortLabel.TabIndex = 0;
            this.cPortLabel.Text = "Port";
            this.cPortLabel.TextTranslateCode = "Port";
            this.cPortLabel.TextTranslated = false;
            // 
            // cTestButton
            // 
            this.cTestButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.cTestButton.Location = new System.Drawing.Point(295, 135);
            this.cTestButton.Margin = new System.Windows.Forms.Padding(0);
            this.cTestButton.Name = "cTestButton";
            this.cTestButton.Size = new System.Drawing.Size(75, 20);
            this.cTestButton.TabIndex = 1;
            this.cTestButton.Text = "Test";
            this.cTestButton.TextTranslateCode = "Test";
            this.cTestButton.TextTranslated = false;
            this.cTestButton.ToolTipTranslateCode = null;
            this.cTestButton.UseVisualStyleBackColor = true;
            // 
            // cProxySettingsLabel
            // 
            this.cProxySettingsLabel.AutoSize = true;
            this.tlpContent.SetColumnSpan(this.cProxySettingsLabel, 8);
            this.cProxySettingsLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cProxySettingsLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cProxySettingsLabel.Location = new System.Drawing.Point(5, 8);
            this.cProxySettingsLabel.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.cProxySettingsLabel.Name = "cProxySettingsLabel";
            this.cProxySettingsLabel.Size = new System.Drawing.Size(801, 17);
            this.cProxySettingsLabel.TabIndex = 3;
            this.cProxySettingsLabel.Text = "ProxyServerSettings";
            this.cProxySettingsLabel.TextTranslateCode = "ProxyServerSettings";
            this.cProxySettingsLabel.TextTranslated = false;
            // 
            // cClearButton
            // 
            this.cClearButton.Location = new System.Drawing.Point(5, 135);
            this.cClearButton.Margin = new System.Windows.Forms.Padding(0);
            this.cClearButton.Name = "cClearButton";
            this.cClearButton.Size = new System.Drawing.Size(75, 20);
            this.cClearButton.TabIndex = 4;
            this.cClearButton.Text = "Clear";
            this.cClearButton.TextTranslateCode = "Clear";
            this.cClearButton.TextTranslated = false;
            this.cClearButton.ToolTipTranslateCode = null;
            this.cClearButton.UseVisualStyleBackColor = true;
            this.cClearButton.Click += new System.EventHandler(this.cClearButton_Click);
            // 
            // cUseProxy
            // 
            this.cUseProxy.AutoSize = true;
            this.tlpContent.SetColumnSpan(this.cUseProxy, 8);
            this.cUseProxy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cUseProxy.Location = new System.Drawing.Point(5, 30);
            this.cUseProxy.Margin = new System.Windows.Forms.Padding(0);
            this.cUseProxy.Name = "cUseProxy";
            this.cUseProxy.Size = new System.Drawing.Size(804, 20);
            this.cUseProxy.TabIndex = 5;
            this.cUseProxy.Text = "UseProxySettings";
            this.cUseProxy.TextTranslateCode = "UseProxySettings";
            this.cUseProxy.TextTranslated = false;
            this.cUseProxy.UseVisualStyleBackColor = true;
            this.cUseProxy.CheckedChanged += new System.EventHandler(this.cUseProxy_CheckedChanged);
            // 
            // cPasswordLabel
            // 
            this.cPasswordLabel.AutoSize = true;
            this.cPasswordLabel.Location = new System.Drawing.Point(270, 93);
            this.cPasswordLabel.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.cPasswordLabel.Name = "cPasswordLabel";
            this.cPasswordLabel.Size = new System.Drawing.Size(53, 13);
            this.cPasswordLabel.TabIndex = 0;
            this.cPasswordLabel.Text = "Password";
            this.cPasswordLabel.TextTranslateCode = "Password";
            this.cPasswordLabel.TextTranslated = false;
            // 
            // cDomainLabel
            // 
            this.cDomainLabel.AutoSize = true;
            this.cDomainLabel.Location = new System.Drawing.Point(165, 93);
            this.cDomainLabel.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.cDomainLabel.Name = "cDomainLabel";
            this.cDomainLabel.Size = new System.Drawing.Size(43, 13);
            this.cDomainLabel.TabIndex = 0;
            this.cDomainLabel.Text = "Domain";
            this.cDomainLabel.TextTranslateCode = "Domain";
            this.cDomainLabel.TextTranslated = false;
            // 
            // DBConnectionSettingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpContent);
            this.Name = "DBConnectionSettingsControl";
            this.Size = new System.Drawing.Size(814, 307);
            this.tlpContent.ResumeLayout(false);
            this.tlpContent.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpContent;
        private DBLabel cServerAddressLabel;
        private DBLabel cLoginNameLabel;
        private DBLabel cPortLabel;
        private DBLabel cPasswordLabel;
        private DBLabel cDomainLabel;
        private DBButton cTestButton;
        private System.Windows.Forms.TextBox cServerAddress;
        private System.Windows.Forms.TextBox cPort;
        private System.Windows.Forms.TextBox cLoginName;
        private System.Windows.Forms.TextBox cDomain;
        private System.Windows.Forms.TextBox cPassword;
        private DBLabel cProxySettingsLabel;
        private DBButton cClearButton;
        private DBCheckBox cUseProxy;
    }
}
