namespace AlbeLor
{
    partial class FormUserIdentificationSettings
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUserIdentificationSettings));
            this.ctlContent = new System.Windows.Forms.TableLayoutPanel();
            this.cPurchaseCDPanel = new System.Windows.Forms.TableLayoutPanel();
            this.cPurchaseCDLabel = new AlbeLor.Controls.DBLabel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.cPurchaseCDButton = new AlbeLor.Controls.DBButton();
            this.cOrderCDCountryInfoLabel = new System.Windows.Forms.Label();
            this.cCDPaymentInfoLabel = new System.Windows.Forms.Label();
            this.cActivationCDInfoLabel = new System.Windows.Forms.Label();
            this.cConfirmButtonsPanel = new System.Windows.Forms.Panel();
            this.cDemoButton = new AlbeLor.Controls.DBButton();
            this.cCloseButton = new AlbeLor.Controls.DBButton();
            this.ucConfirmButtons = new AlbeLor.Controls.DBConfirmButtonsControl();
            this.cOnlineRegistrationPanel = new System.Windows.Forms.TableLayoutPanel();
            this.cOnlineRegistrationLabel = new AlbeLor.Controls.DBLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cOnlineRegistrationOverViewInfo = new System.Windows.Forms.Label();
            this.cApplyLicenceButton = new AlbeLor.Controls.DBButton();
            this.cOnlineRegistrationText1 = new System.Windows.Forms.Label();
            this.cPendingOnlineRegistrationPanel = new System.Windows.Forms.TableLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cPendingOnlineRegistrationLabel = new AlbeLor.Controls.DBLabel();
            this.cLicencePpplicationStateButton = new AlbeLor.Controls.DBButton();
            this.cLicenceApplicationExplanationLabel = new AlbeLor.Controls.DBLabel();
            this.cAppliedLicenceTypeLabel = new AlbeLor.Controls.DBLabel();
            this.cAppliedPluginsListLabel = new AlbeLor.Controls.DBLabel();
            this.cAppliedLicenceType = new AlbeLor.Controls.DBLabel();
            this.cAppliedPluginsList = new AlbeLor.Controls.DBLabel();
            this.cLicencePanel = new System.Windows.Forms.TableLayoutPanel();
            this.cPluginsList = new AlbeLor.Controls.DBLabel();
            this.cUserKey = new AlbeLor.Controls.DBTextBox();
            this.cLicenceType = new AlbeLor.Controls.DBLabel();
            this.cPluginsListLabel = new AlbeLor.Controls.DBLabel();
            this.cLicenceTypeLabel = new AlbeLor.Controls.DBLabel();
            this.cLicencesInfo = new AlbeLor.Controls.DBLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cUserKeyLabel = new AlbeLor.Controls.DBLabel();
            this.cPersonalPanel = new System.Windows.Forms.TableLayoutPanel();
            this.cPersonalSectionLabel = new AlbeLor.Controls.DBLabel();
            this.cRegistrationPanel = new System.Windows.Forms.TableLayoutPanel();
            this.cKeyRegistrationOverViewInfo = new System.Windows.Forms.Label();
            this.cKeyRegistrationLabel = new AlbeLor.Controls.DBLabel();
            this.cFillKeyButton = new AlbeLor.Controls.DBButton();
            this.cKeyRegistrationInfoLabel = new AlbeLor.Controls.DBLabel();
            this.cOfflineRegistrationLabel = new AlbeLor.Controls.DBLabel();
            this.cOfflineRegistrationButton = new AlbeLor.Controls.DBButton();
            this.cOfflineRegistrationInfoLabel = new AlbeLor.Controls.DBLabel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.cConfirmationNumber = new AlbeLor.Controls.DBTextBox();
            this.cOpenEmailConfirmationBody = new AlbeLor.Controls.DBButton();
            this.cDisclamerPanel = new System.Windows.Forms.TableLayoutPanel();
            this.cPurchaseDisclamerLabel = new System.Windows.Forms.Label();
            this.cEmailAndUserNameControl = new AlbeLor.DBEmailAndUserNameControl();
            this.ctlContent.SuspendLayout();
            this.cPurchaseCDPanel.SuspendLayout();
            this.cConfirmButtonsPanel.SuspendLayout();
            this.cOnlineRegistrationPanel.SuspendLayout();
            this.cPendingOnlineRegistrationPanel.SuspendLayout();
            this.cLicencePanel.SuspendLayout();
            this.cPersonalPanel.SuspendLayout();
            this.cRegistrationPanel.SuspendLayout();
            this.cDisclamerPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ctlContent
            // 
            this.ctlContent.ColumnCount = 3;
            this.ctlContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.ctlContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.ctlContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.ctlContent.Controls.Add(this.cPurchaseCDPanel, 1, 6);
            this.ctlContent.Controls.Add(this.cConfirmButtonsPanel, 1, 9);
            this.ctlContent.Controls.Add(this.cOnlineRegistrationPanel, 1, 5);
            this.ctlContent.Controls.Add(this.cPendingOnlineRegistrationPanel, 1, 4);
            this.ctlContent.Controls.Add(this.cLicencePanel, 1, 3);
            this.ctlContent.Controls.Add(this.cPersonalPanel, 1, 2);
            this.ctlContent.Controls.Add(this.cRegistrationPanel, 1, 7);
            this.ctlContent.Controls.Add(this.cDisclamerPanel, 1, 1);
            this.ctlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlContent.Location = new System.Drawing.Point(0, 0);
            this.ctlContent.Name = "ctlContent";
            this.ctlContent.RowCount = 11;
            this.ctlContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.ctlContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.ctlContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.ctlContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 112F));
            this.ctlContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 117F));
            this.ctlContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 142F));
            this.ctlContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 177F));
            this.ctlContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 168F));
            this.ctlContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.ctlContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.ctlContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.ctlContent.Size = new System.Drawing.Size(580, 780);
            this.ctlContent.TabIndex = 0;
            this.ctlContent.Paint += new System.Windows.Forms.PaintEventHandler(this.tlpContent_Paint);
            // 
            // cPurchaseCDPanel
            // 
            this.cPurchaseCDPanel.ColumnCount = 1;
            this.cPurchaseCDPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 570F));
            this.cPurchaseCDPanel.Controls.Add(this.cPurchaseCDLabel, 0, 2);
            this.cPurchaseCDPanel.Controls.Add(this.panel5, 0, 0);
            this.cPurchaseCDPanel.Controls.Add(this.cPurchaseCDButton, 0, 7);
            this.cPurchaseCDPanel.Controls.Add(this.cOrderCDCountryInfoLabel, 0, 3);
            this.cPurchaseCDPanel.Controls.Add(this.cCDPaymentInfoLabel, 0, 4);
            this.cPurchaseCDPanel.Controls.Add(this.cActivationCDInfoLabel, 0, 5);
            this.cPurchaseCDPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cPurchaseCDPanel.Location = new System.Drawing.Point(5, 426);
            this.cPurchaseCDPanel.Margin = new System.Windows.Forms.Padding(0);
            this.cPurchaseCDPanel.Name = "cPurchaseCDPanel";
            this.cPurchaseCDPanel.RowCount = 10;
            this.cPurchaseCDPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 4F));
            this.cPurchaseCDPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.cPurchaseCDPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.cPurchaseCDPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.cPurchaseCDPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.cPurchaseCDPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.cPurchaseCDPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.cPurchaseCDPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.cPurchaseCDPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.cPurchaseCDPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.cPurchaseCDPanel.Size = new System.Drawing.Size(570, 177);
            this.cPurchaseCDPanel.TabIndex = 36;
            // 
            // cPurchaseCDLabel
            // 
            this.cPurchaseCDLabel.AutoSize = true;
            this.cPurchaseCDLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cPurchaseCDLabel.Location = new System.Drawing.Point(3, 22);
            this.cPurchaseCDLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.cPurchaseCDLabel.Name = "cPurchaseCDLabel";
            this.cPurchaseCDLabel.Size = new System.Drawing.Size(87, 13);
            this.cPurchaseCDLabel.TabIndex = 24;
            this.cPurchaseCDLabel.Text = "PurchasingCD";
            this.cPurchaseCDLabel.TextTranslateCode = "PurchasingCD";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 2);
            this.panel5.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(570, 2);
            this.panel5.TabIndex = 23;
            // 
            // cPurchaseCDButton
            // 
            this.cPurchaseCDButton.Location = new System.Drawing.Point(5, 152);
            this.cPurchaseCDButton.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.cPurchaseCDButton.Name = "cPurchaseCDButton";
            this.cPurchaseCDButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cPurchaseCDButton.Size = new System.Drawing.Size(100, 20);
            this.cPurchaseCDButton.TabIndex = 19;
            this.cPurchaseCDButton.Text = "Order";
            this.cPurchaseCDButton.TextTranslateCode = "Order";
            this.cPurchaseCDButton.TextTranslated = false;
            this.cPurchaseCDButton.UseVisualStyleBackColor = true;
            this.cPurchaseCDButton.Click += new System.EventHandler(this.cPurchaseCDButton_Click);
            // 
            // cOrderCDCountryInfoLabel
            // 
            this.cOrderCDCountryInfoLabel.AutoSize = true;
            this.cOrderCDCountryInfoLabel.Location = new System.Drawing.Point(3, 45);
            this.cOrderCDCountryInfoLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.cOrderCDCountryInfoLabel.Name = "cOrderCDCountryInfoLabel";
            this.cOrderCDCountryInfoLabel.Size = new System.Drawing.Size(102, 13);
            this.cOrderCDCountryInfoLabel.TabIndex = 27;
            this.cOrderCDCountryInfoLabel.Text = "OrderCDCountryInfo";
            // 
            // cCDPaymentInfoLabel
            // 
            this.cCDPaymentInfoLabel.AutoSize = true;
            this.cCDPaymentInfoLabel.Location = new System.Drawing.Point(3, 75);
            this.cCDPaymentInfoLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.cCDPaymentInfoLabel.Name = "cCDPaymentInfoLabel";
            this.cCDPaymentInfoLabel.Size = new System.Drawing.Size(81, 13);
            this.cCDPaymentInfoLabel.TabIndex = 27;
            this.cCDPaymentInfoLabel.Text = "CDPaymentInfo";
            // 
            // cActivationCDInfoLabel
            // 
            this.cActivationCDInfoLabel.AutoSize = true;
            this.cActivationCDInfoLabel.Location = new System.Drawing.Point(3, 115);
            this.cActivationCDInfoLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.cActivationCDInfoLabel.Name = "cActivationCDInfoLabel";
            this.cActivationCDInfoLabel.Size = new System.Drawing.Size(87, 13);
            this.cActivationCDInfoLabel.TabIndex = 27;
            this.cActivationCDInfoLabel.Text = "ActivationCDInfo";
            // 
            // cConfirmButtonsPanel
            // 
            this.cConfirmButtonsPanel.Controls.Add(this.cDemoButton);
            this.cConfirmButtonsPanel.Controls.Add(this.cCloseButton);
            this.cConfirmButtonsPanel.Controls.Add(this.ucConfirmButtons);
            this.cConfirmButtonsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cConfirmButtonsPanel.Location = new System.Drawing.Point(5, 755);
            this.cConfirmButtonsPanel.Margin = new System.Windows.Forms.Padding(0);
            this.cConfirmButtonsPanel.Name = "cConfirmButtonsPanel";
            this.cConfirmButtonsPanel.Size = new System.Drawing.Size(570, 20);
            this.cConfirmButtonsPanel.TabIndex = 28;
            // 
            // cDemoButton
            // 
            this.cDemoButton.Location = new System.Drawing.Point(0, 0);
            this.cDemoButton.Name = "cDemoButton";
            this.cDemoButton.Size = new System.Drawing.Size(75, 20);
            this.cDemoButton.TabIndex = 19;
            this.cDemoButton.Text = "Demo";
            this.cDemoButton.TextTranslateCode = "Demo";
            this.cDemoButton.TextTranslated = false;
            this.cDemoButton.UseVisualStyleBackColor = true;
            this.cDemoButton.Click += new System.EventHandler(this.cCloseButton_Click);
            // 
            // cCloseButton
            // 
            this.cCloseButton.Location = new System.Drawing.Point(495, 0);
            this.cCloseButton.Name = "cCloseButton";
            this.cCloseButton.Size = new System.Drawing.Size(75, 20);
            this.cCloseButton.TabIndex = 19;
            this.cCloseButton.Text = "Close";
            this.cCloseButton.TextTranslateCode = "Close";
            this.cCloseButton.TextTranslated = false;
            this.cCloseButton.UseVisualStyleBackColor = true;
            this.cCloseButton.Click += new System.EventHandler(this.cCloseButton_Click);
            // 
            // ucConfirmButtons
            // 
            this.ucConfirmButtons.Location = new System.Drawing.Point(363, 0);
            this.ucConfirmButtons.Margin = new System.Windows.Forms.Padding(0);
            this.ucConfirmButtons.Name = "ucConfirmButtons";
            this.ucConfirmButtons.Size = new System.Drawing.Size(207, 20);
            this.ucConfirmButtons.TabIndex = 18;
            this.ucConfirmButtons.ConfirmButtonsClick += new AlbeLor.Controls.DBFonfirmButtonsDelegate(this.ucConfirmButtons_ConfirmButtonsClick);
            // 
            // cOnlineRegistrationPanel
            // 
            this.cOnlineRegistrationPanel.ColumnCount = 1;
            this.cOnlineRegistrationPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 570F));
            this.cOnlineRegistrationPanel.Controls.Add(this.cOnlineRegistrationLabel, 0, 2);
            this.cOnlineRegistrationPanel.Controls.Add(this.panel2, 0, 0);
            this.cOnlineRegistrationPanel.Controls.Add(this.cOnlineRegistrationOverViewInfo, 0, 4);
            this.cOnlineRegistrationPanel.Controls.Add(this.cApplyLicenceButton, 0, 6);
            this.cOnlineRegistrationPanel.Controls.Add(this.cOnlineRegistrationText1, 0, 3);
            this.cOnlineRegistrationPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cOnlineRegistrationPanel.Location = new System.Drawing.Point(5, 284);
            this.cOnlineRegistrationPanel.Margin = new System.Windows.Forms.Padding(0);
            this.cOnlineRegistrationPanel.Name = "cOnlineRegistrationPanel";
            this.cOnlineRegistrationPanel.RowCount = 9;
            this.cOnlineRegistrationPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 4F));
            this.cOnlineRegistrationPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.cOnlineRegistrationPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.cOnlineRegistrationPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.cOnlineRegistrationPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.cOnlineRegistrationPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.cOnlineRegistrationPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.cOnlineRegistrationPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.cOnlineRegistrationPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.cOnlineRegistrationPanel.Size = new System.Drawing.Size(570, 142);
            this.cOnlineRegistrationPanel.TabIndex = 32;
            // 
            // cOnlineRegistrationLabel
            // 
            this.cOnlineRegistrationLabel.AutoSize = true;
            this.cOnlineRegistrationLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cOnlineRegistrationLabel.Location = new System.Drawing.Point(3, 12);
            this.cOnlineRegistrationLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.cOnlineRegistrationLabel.Name = "cOnlineRegistrationLabel";
            this.cOnlineRegistrationLabel.Size = new System.Drawing.Size(111, 13);
            this.cOnlineRegistrationLabel.TabIndex = 24;
            this.cOnlineRegistrationLabel.Text = "OnlineRegistration";
            this.cOnlineRegistrationLabel.TextTranslateCode = "OnlineRegistration";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 2);
            this.panel2.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(570, 2);
            this.panel2.TabIndex = 23;
            this.panel2.Visible = false;
            // 
            // cOnlineRegistrationOverViewInfo
            // 
            this.cOnlineRegistrationOverViewInfo.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.cOnlineRegistrationOverViewInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cOnlineRegistrationOverViewInfo.Location = new System.Drawing.Point(3, 65);
            this.cOnlineRegistrationOverViewInfo.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.cOnlineRegistrationOverViewInfo.Name = "cOnlineRegistrationOverViewInfo";
            this.cOnlineRegistrationOverViewInfo.Size = new System.Drawing.Size(567, 42);
            this.cOnlineRegistrationOverViewInfo.TabIndex = 26;
            this.cOnlineRegistrationOverViewInfo.Text = "OnlineRegistrationOverViewInfo";
            // 
            // cApplyLicenceButton
            // 
            this.cApplyLicenceButton.Location = new System.Drawing.Point(5, 117);
            this.cApplyLicenceButton.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.cApplyLicenceButton.Name = "cApplyLicenceButton";
            this.cApplyLicenceButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cApplyLicenceButton.Size = new System.Drawing.Size(100, 20);
            this.cApplyLicenceButton.TabIndex = 19;
            this.cApplyLicenceButton.Text = "Order";
            this.cApplyLicenceButton.TextTranslateCode = "Order";
            this.cApplyLicenceButton.TextTranslated = false;
            this.cApplyLicenceButton.UseVisualStyleBackColor = true;
            this.cApplyLicenceButton.Click += new System.EventHandler(this.cApplyLicenceButton_Click);
            // 
            // cOnlineRegistrationText1
            // 
            this.cOnlineRegistrationText1.AutoSize = true;
            this.cOnlineRegistrationText1.Location = new System.Drawing.Point(3, 35);
            this.cOnlineRegistrationText1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.cOnlineRegistrationText1.Name = "cOnlineRegistrationText1";
            this.cOnlineRegistrationText1.Size = new System.Drawing.Size(126, 13);
            this.cOnlineRegistrationText1.TabIndex = 27;
            this.cOnlineRegistrationText1.Text = "OnLineOrderPaymentInfo";
            // 
            // cPendingOnlineRegistrationPanel
            // 
            this.cPendingOnlineRegistrationPanel.ColumnCount = 4;
            this.cPendingOnlineRegistrationPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.cPendingOnlineRegistrationPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.cPendingOnlineRegistrationPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.cPendingOnlineRegistrationPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.cPendingOnlineRegistrationPanel.Controls.Add(this.panel3, 0, 0);
            this.cPendingOnlineRegistrationPanel.Controls.Add(this.cPendingOnlineRegistrationLabel, 0, 2);
            this.cPendingOnlineRegistrationPanel.Controls.Add(this.cLicencePpplicationStateButton, 3, 2);
            this.cPendingOnlineRegistrationPanel.Controls.Add(this.cLicenceApplicationExplanationLabel, 0, 3);
            this.cPendingOnlineRegistrationPanel.Controls.Add(this.cAppliedLicenceTypeLabel, 0, 4);
            this.cPendingOnlineRegistrationPanel.Controls.Add(this.cAppliedPluginsListLabel, 0, 5);
            this.cPendingOnlineRegistrationPanel.Controls.Add(this.cAppliedLicenceType, 1, 4);
            this.cPendingOnlineRegistrationPanel.Controls.Add(this.cAppliedPluginsList, 1, 5);
            this.cPendingOnlineRegistrationPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cPendingOnlineRegistrationPanel.Location = new System.Drawing.Point(5, 167);
            this.cPendingOnlineRegistrationPanel.Margin = new System.Windows.Forms.Padding(0);
            this.cPendingOnlineRegistrationPanel.Name = "cPendingOnlineRegistrationPanel";
            this.cPendingOnlineRegistrationPanel.RowCount = 7;
            this.cPendingOnlineRegistrationPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 4F));
            this.cPendingOnlineRegistrationPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.cPendingOnlineRegistrationPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.cPendingOnlineRegistrationPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.cPendingOnlineRegistrationPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.cPendingOnlineRegistrationPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.cPendingOnlineRegistrationPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.cPendingOnlineRegistrationPanel.Size = new System.Drawing.Size(570, 117);
            this.cPendingOnlineRegistrationPanel.TabIndex = 33;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.cPendingOnlineRegistrationPanel.SetColumnSpan(this.panel3, 4);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 2);
            this.panel3.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(570, 2);
            this.panel3.TabIndex = 26;
            // 
            // cPendingOnlineRegistrationLabel
            // 
            this.cPendingOnlineRegistrationLabel.AutoSize = true;
            this.cPendingOnlineRegistrationPanel.SetColumnSpan(this.cPendingOnlineRegistrationLabel, 2);
            this.cPendingOnlineRegistrationLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cPendingOnlineRegistrationLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cPendingOnlineRegistrationLabel.Location = new System.Drawing.Point(3, 22);
            this.cPendingOnlineRegistrationLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.cPendingOnlineRegistrationLabel.Name = "cPendingOnlineRegistrationLabel";
            this.cPendingOnlineRegistrationLabel.Size = new System.Drawing.Size(354, 20);
            this.cPendingOnlineRegistrationLabel.TabIndex = 24;
            this.cPendingOnlineRegistrationLabel.Text = "PendingOnlineRegistrationInfo";
            this.cPendingOnlineRegistrationLabel.TextTranslateCode = "PendingOnlineRegistrationInfo";
            // 
            // cLicencePpplicationStateButton
            // 
            this.cLicencePpplicationStateButton.Location = new System.Drawing.Point(390, 19);
            this.cLicencePpplicationStateButton.Margin = new System.Windows.Forms.Padding(0);
            this.cLicencePpplicationStateButton.Name = "cLicencePpplicationStateButton";
            this.cLicencePpplicationStateButton.Size = new System.Drawing.Size(180, 23);
            this.cLicencePpplicationStateButton.TabIndex = 29;
            this.cLicencePpplicationStateButton.Text = "CheckLicenceApplication";
            this.cLicencePpplicationStateButton.TextTranslateCode = "CheckLicenceApplication";
            this.cLicencePpplicationStateButton.TextTranslated = false;
            this.cLicencePpplicationStateButton.UseVisualStyleBackColor = true;
            this.cLicencePpplicationStateButton.Click += new System.EventHandler(this.cLicencePpplicationStateButton_Click);
            // 
            // cLicenceApplicationExplanationLabel
            // 
            this.cLicenceApplicationExplanationLabel.AutoSize = true;
            this.cPendingOnlineRegistrationPanel.SetColumnSpan(this.cLicenceApplicationExplanationLabel, 4);
            this.cLicenceApplicationExplanationLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cLicenceApplicationExplanationLabel.Location = new System.Drawing.Point(3, 47);
            this.cLicenceApplicationExplanationLabel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.cLicenceApplicationExplanationLabel.Name = "cLicenceApplicationExplanationLabel";
            this.cLicenceApplicationExplanationLabel.Size = new System.Drawing.Size(564, 23);
            this.cLicenceApplicationExplanationLabel.TabIndex = 27;
            this.cLicenceApplicationExplanationLabel.Text = "LicenceApplicationExplanation";
            this.cLicenceApplicationExplanationLabel.TextTranslateCode = "LicenceApplicationExplanation";
            // 
            // cAppliedLicenceTypeLabel
            // 
            this.cAppliedLicenceTypeLabel.AutoSize = true;
            this.cAppliedLicenceTypeLabel.Location = new System.Drawing.Point(10, 73);
            this.cAppliedLicenceTypeLabel.Margin = new System.Windows.Forms.Padding(10, 3, 3, 0);
            this.cAppliedLicenceTypeLabel.Name = "cAppliedLicenceTypeLabel";
            this.cAppliedLicenceTypeLabel.Size = new System.Drawing.Size(69, 13);
            this.cAppliedLicenceTypeLabel.TabIndex = 25;
            this.cAppliedLicenceTypeLabel.Text = "LicenceType";
            this.cAppliedLicenceTypeLabel.TextTranslateCode = "LicenceType";
            // 
            // cAppliedPluginsListLabel
            // 
            this.cAppliedPluginsListLabel.AutoSize = true;
            this.cAppliedPluginsListLabel.Location = new System.Drawing.Point(10, 96);
            this.cAppliedPluginsListLabel.Margin = new System.Windows.Forms.Padding(10, 3, 3, 0);
            this.cAppliedPluginsListLabel.Name = "cAppliedPluginsListLabel";
            this.cAppliedPluginsListLabel.Size = new System.Drawing.Size(57, 13);
            this.cAppliedPluginsListLabel.TabIndex = 25;
            this.cAppliedPluginsListLabel.Text = "PluginsList";
            this.cAppliedPluginsListLabel.TextTranslateCode = "PluginsList";
            // 
            // cAppliedLicenceType
            // 
            this.cAppliedLicenceType.AutoSize = true;
            this.cPendingOnlineRegistrationPanel.SetColumnSpan(this.cAppliedLicenceType, 3);
            this.cAppliedLicenceType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cAppliedLicenceType.Location = new System.Drawing.Point(180, 73);
            this.cAppliedLicenceType.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.cAppliedLicenceType.Name = "cAppliedLicenceType";
            this.cAppliedLicenceType.Size = new System.Drawing.Size(387, 20);
            this.cAppliedLicenceType.TabIndex = 25;
            this.cAppliedLicenceType.Text = "cAppliedLicenceType";
            // 
            // cAppliedPluginsList
            // 
            this.cAppliedPluginsList.AutoSize = true;
            this.cPendingOnlineRegistrationPanel.SetColumnSpan(this.cAppliedPluginsList, 3);
            this.cAppliedPluginsList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cAppliedPluginsList.Location = new System.Drawing.Point(180, 96);
            this.cAppliedPluginsList.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.cAppliedPluginsList.Name = "cAppliedPluginsList";
            this.cAppliedPluginsList.Size = new System.Drawing.Size(387, 20);
            this.cAppliedPluginsList.TabIndex = 25;
            this.cAppliedPluginsList.Text = "cAppliedPluginsList";
            // 
            // cLicencePanel
            // 
            this.cLicencePanel.ColumnCount = 4;
            this.cLicencePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.cLicencePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.cLicencePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.cLicencePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.cLicencePanel.Controls.Add(this.cPluginsList, 1, 4);
            this.cLicencePanel.Controls.Add(this.cUserKey, 1, 5);
            this.cLicencePanel.Controls.Add(this.cLicenceType, 1, 3);
            this.cLicencePanel.Controls.Add(this.cPluginsListLabel, 0, 4);
            this.cLicencePanel.Controls.Add(this.cLicenceTypeLabel, 0, 3);
            this.cLicencePanel.Controls.Add(this.cLicencesInfo, 0, 2);
            this.cLicencePanel.Controls.Add(this.panel1, 0, 0);
            this.cLicencePanel.Controls.Add(this.cUserKeyLabel, 0, 5);
            this.cLicencePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cLicencePanel.Location = new System.Drawing.Point(5, 55);
            this.cLicencePanel.Margin = new System.Windows.Forms.Padding(0);
            this.cLicencePanel.Name = "cLicencePanel";
            this.cLicencePanel.RowCount = 7;
            this.cLicencePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 4F));
            this.cLicencePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.cLicencePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.cLicencePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.cLicencePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.cLicencePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.cLicencePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.cLicencePanel.Size = new System.Drawing.Size(570, 112);
            this.cLicencePanel.TabIndex = 34;
            // 
            // cPluginsList
            // 
            this.cPluginsList.AutoSize = true;
            this.cLicencePanel.SetColumnSpan(this.cPluginsList, 3);
            this.cPluginsList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cPluginsList.Location = new System.Drawing.Point(180, 68);
            this.cPluginsList.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.cPluginsList.Name = "cPluginsList";
            this.cPluginsList.Size = new System.Drawing.Size(387, 20);
            this.cPluginsList.TabIndex = 25;
            this.cPluginsList.Text = "cPluginsList";
            // 
            // cUserKey
            // 
            this.cUserKey.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.cUserKey.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cUserKey.Changed = true;
            this.cUserKey.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cUserKey.Location = new System.Drawing.Point(180, 91);
            this.cUserKey.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.cUserKey.Name = "cUserKey";
            this.cUserKey.ReadOnly = true;
            this.cUserKey.Size = new System.Drawing.Size(180, 13);
            this.cUserKey.TabIndex = 15;
            // 
            // cLicenceType
            // 
            this.cLicenceType.AutoSize = true;
            this.cLicencePanel.SetColumnSpan(this.cLicenceType, 3);
            this.cLicenceType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cLicenceType.Location = new System.Drawing.Point(180, 45);
            this.cLicenceType.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.cLicenceType.Name = "cLicenceType";
            this.cLicenceType.Size = new System.Drawing.Size(387, 20);
            this.cLicenceType.TabIndex = 25;
            this.cLicenceType.Text = "cLicenceType";
            // 
            // cPluginsListLabel
            // 
            this.cPluginsListLabel.AutoSize = true;
            this.cPluginsListLabel.Location = new System.Drawing.Point(10, 68);
            this.cPluginsListLabel.Margin = new System.Windows.Forms.Padding(10, 3, 3, 0);
            this.cPluginsListLabel.Name = "cPluginsListLabel";
            this.cPluginsListLabel.Size = new System.Drawing.Size(57, 13);
            this.cPluginsListLabel.TabIndex = 25;
            this.cPluginsListLabel.Text = "PluginsList";
            this.cPluginsListLabel.TextTranslateCode = "PluginsList";
            // 
            // cLicenceTypeLabel
            // 
            this.cLicenceTypeLabel.AutoSize = true;
            this.cLicenceTypeLabel.Location = new System.Drawing.Point(10, 45);
            this.cLicenceTypeLabel.Margin = new System.Windows.Forms.Padding(10, 3, 3, 0);
            this.cLicenceTypeLabel.Name = "cLicenceTypeLabel";
            this.cLicenceTypeLabel.Size = new System.Drawing.Size(69, 13);
            this.cLicenceTypeLabel.TabIndex = 25;
            this.cLicenceTypeLabel.Text = "LicenceType";
            this.cLicenceTypeLabel.TextTranslateCode = "LicenceType";
            // 
            // cLicencesInfo
            // 
            this.cLicencesInfo.AutoSize = true;
            this.cLicencePanel.SetColumnSpan(this.cLicencesInfo, 3);
            this.cLicencesInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cLicencesInfo.Location = new System.Drawing.Point(3, 22);
            this.cLicencesInfo.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.cLicencesInfo.Name = "cLicencesInfo";
            this.cLicencesInfo.Size = new System.Drawing.Size(80, 13);
            this.cLicencesInfo.TabIndex = 0;
            this.cLicencesInfo.Text = "LicencesInfo";
            this.cLicencesInfo.TextTranslateCode = "LicencesInfo";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.cLicencePanel.SetColumnSpan(this.panel1, 4);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 2);
            this.panel1.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(570, 2);
            this.panel1.TabIndex = 20;
            // 
            // cUserKeyLabel
            // 
            this.cUserKeyLabel.AutoSize = true;
            this.cUserKeyLabel.Location = new System.Drawing.Point(10, 91);
            this.cUserKeyLabel.Margin = new System.Windows.Forms.Padding(10, 3, 3, 0);
            this.cUserKeyLabel.Name = "cUserKeyLabel";
            this.cUserKeyLabel.Size = new System.Drawing.Size(47, 13);
            this.cUserKeyLabel.TabIndex = 16;
            this.cUserKeyLabel.Text = "UserKey";
            this.cUserKeyLabel.TextTranslateCode = "UserKey";
            // 
            // cPersonalPanel
            // 
            this.cPersonalPanel.ColumnCount = 1;
            this.cPersonalPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 570F));
            this.cPersonalPanel.Controls.Add(this.cPersonalSectionLabel, 0, 0);
            this.cPersonalPanel.Controls.Add(this.cEmailAndUserNameControl, 0, 1);
            this.cPersonalPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cPersonalPanel.Location = new System.Drawing.Point(5, 5);
            this.cPersonalPanel.Margin = new System.Windows.Forms.Padding(0);
            this.cPersonalPanel.Name = "cPersonalPanel";
            this.cPersonalPanel.RowCount = 3;
            this.cPersonalPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.cPersonalPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
            this.cPersonalPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.cPersonalPanel.Size = new System.Drawing.Size(570, 50);
            this.cPersonalPanel.TabIndex = 35;
            // 
            // cPersonalSectionLabel
            // 
            this.cPersonalSectionLabel.AutoSize = true;
            this.cPersonalSectionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cPersonalSectionLabel.Location = new System.Drawing.Point(3, 3);
            this.cPersonalSectionLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.cPersonalSectionLabel.Name = "cPersonalSectionLabel";
            this.cPersonalSectionLabel.Size = new System.Drawing.Size(56, 13);
            this.cPersonalSectionLabel.TabIndex = 0;
            this.cPersonalSectionLabel.Text = "Personal";
            this.cPersonalSectionLabel.TextTranslateCode = "Personal";
            // 
            // cRegistrationPanel
            // 
            this.cRegistrationPanel.ColumnCount = 4;
            this.cRegistrationPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.cRegistrationPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.cRegistrationPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.cRegistrationPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.cRegistrationPanel.Controls.Add(this.cKeyRegistrationOverViewInfo, 0, 2);
            this.cRegistrationPanel.Controls.Add(this.cKeyRegistrationLabel, 0, 3);
            this.cRegistrationPanel.Controls.Add(this.cFillKeyButton, 1, 3);
            this.cRegistrationPanel.Controls.Add(this.cKeyRegistrationInfoLabel, 0, 4);
            this.cRegistrationPanel.Controls.Add(this.cOfflineRegistrationLabel, 0, 6);
            this.cRegistrationPanel.Controls.Add(this.cOfflineRegistrationButton, 1, 6);
            this.cRegistrationPanel.Controls.Add(this.cOfflineRegistrationInfoLabel, 0, 7);
            this.cRegistrationPanel.Controls.Add(this.panel4, 0, 0);
            this.cRegistrationPanel.Controls.Add(this.cConfirmationNumber, 1, 8);
            this.cRegistrationPanel.Controls.Add(this.cOpenEmailConfirmationBody, 3, 6);
            this.cRegistrationPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cRegistrationPanel.Location = new System.Drawing.Point(5, 603);
            this.cRegistrationPanel.Margin = new System.Windows.Forms.Padding(0);
            this.cRegistrationPanel.Name = "cRegistrationPanel";
            this.cRegistrationPanel.RowCount = 10;
            this.cRegistrationPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 4F));
            this.cRegistrationPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.cRegistrationPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.cRegistrationPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.cRegistrationPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.cRegistrationPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.cRegistrationPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.cRegistrationPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.cRegistrationPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.cRegistrationPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.cRegistrationPanel.Size = new System.Drawing.Size(570, 168);
            this.cRegistrationPanel.TabIndex = 31;
            // 
            // cKeyRegistrationOverViewInfo
            // 
            this.cKeyRegistrationOverViewInfo.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.cRegistrationPanel.SetColumnSpan(this.cKeyRegistrationOverViewInfo, 4);
            this.cKeyRegistrationOverViewInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cKeyRegistrationOverViewInfo.Location = new System.Drawing.Point(5, 14);
            this.cKeyRegistrationOverViewInfo.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.cKeyRegistrationOverViewInfo.Name = "cKeyRegistrationOverViewInfo";
            this.cKeyRegistrationOverViewInfo.Size = new System.Drawing.Size(565, 30);
            this.cKeyRegistrationOverViewInfo.TabIndex = 0;
            // 
            // cKeyRegistrationLabel
            // 
            this.cKeyRegistrationLabel.AutoSize = true;
            this.cKeyRegistrationLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cKeyRegistrationLabel.Location = new System.Drawing.Point(3, 47);
            this.cKeyRegistrationLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.cKeyRegistrationLabel.Name = "cKeyRegistrationLabel";
            this.cKeyRegistrationLabel.Size = new System.Drawing.Size(85, 13);
            this.cKeyRegistrationLabel.TabIndex = 21;
            this.cKeyRegistrationLabel.Text = "ActivationKey";
            this.cKeyRegistrationLabel.TextTranslateCode = "ActivationKey";
            // 
            // cFillKeyButton
            // 
            this.cFillKeyButton.Location = new System.Drawing.Point(180, 44);
            this.cFillKeyButton.Margin = new System.Windows.Forms.Padding(0);
            this.cFillKeyButton.Name = "cFillKeyButton";
            this.cFillKeyButton.Size = new System.Drawing.Size(180, 23);
            this.cFillKeyButton.TabIndex = 22;
            this.cFillKeyButton.Text = "FillKey";
            this.cFillKeyButton.TextTranslateCode = "FillKey";
            this.cFillKeyButton.TextTranslated = false;
            this.cFillKeyButton.UseVisualStyleBackColor = true;
            this.cFillKeyButton.Click += new System.EventHandler(this.cRegisterButton_Click);
            // 
            // cKeyRegistrationInfoLabel
            // 
            this.cKeyRegistrationInfoLabel.AutoSize = true;
            this.cRegistrationPanel.SetColumnSpan(this.cKeyRegistrationInfoLabel, 4);
            this.cKeyRegistrationInfoLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cKeyRegistrationInfoLabel.Location = new System.Drawing.Point(10, 70);
            this.cKeyRegistrationInfoLabel.Margin = new System.Windows.Forms.Padding(10, 3, 3, 0);
            this.cKeyRegistrationInfoLabel.Name = "cKeyRegistrationInfoLabel";
            this.cKeyRegistrationInfoLabel.Size = new System.Drawing.Size(557, 20);
            this.cKeyRegistrationInfoLabel.TabIndex = 25;
            this.cKeyRegistrationInfoLabel.Text = "KeyRegistrationInfo";
            this.cKeyRegistrationInfoLabel.TextTranslateCode = "KeyRegistrationInfo";
            // 
            // cOfflineRegistrationLabel
            // 
            this.cOfflineRegistrationLabel.AutoSize = true;
            this.cOfflineRegistrationLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cOfflineRegistrationLabel.Location = new System.Drawing.Point(3, 108);
            this.cOfflineRegistrationLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.cOfflineRegistrationLabel.Name = "cOfflineRegistrationLabel";
            this.cOfflineRegistrationLabel.Size = new System.Drawing.Size(122, 13);
            this.cOfflineRegistrationLabel.TabIndex = 21;
            this.cOfflineRegistrationLabel.Text = "OfflineActivationKey";
            this.cOfflineRegistrationLabel.TextTranslateCode = "OfflineActivationKey";
            // 
            // cOfflineRegistrationButton
            // 
            this.cOfflineRegistrationButton.Location = new System.Drawing.Point(180, 105);
            this.cOfflineRegistrationButton.Margin = new System.Windows.Forms.Padding(0);
            this.cOfflineRegistrationButton.Name = "cOfflineRegistrationButton";
            this.cOfflineRegistrationButton.Size = new System.Drawing.Size(180, 23);
            this.cOfflineRegistrationButton.TabIndex = 22;
            this.cOfflineRegistrationButton.Text = "FillKey";
            this.cOfflineRegistrationButton.TextTranslateCode = "FillKey";
            this.cOfflineRegistrationButton.TextTranslated = false;
            this.cOfflineRegistrationButton.UseVisualStyleBackColor = true;
            this.cOfflineRegistrationButton.Click += new System.EventHandler(this.cGeneRateIDButton_Click);
            // 
            // cOfflineRegistrationInfoLabel
            // 
            this.cOfflineRegistrationInfoLabel.AutoSize = true;
            this.cRegistrationPanel.SetColumnSpan(this.cOfflineRegistrationInfoLabel, 4);
            this.cOfflineRegistrationInfoLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cOfflineRegistrationInfoLabel.Location = new System.Drawing.Point(10, 131);
            this.cOfflineRegistrationInfoLabel.Margin = new System.Windows.Forms.Padding(10, 3, 3, 0);
            this.cOfflineRegistrationInfoLabel.Name = "cOfflineRegistrationInfoLabel";
            this.cOfflineRegistrationInfoLabel.Size = new System.Drawing.Size(557, 20);
            this.cOfflineRegistrationInfoLabel.TabIndex = 25;
            this.cOfflineRegistrationInfoLabel.Text = "OfflineRegistrationInfo";
            this.cOfflineRegistrationInfoLabel.TextTranslateCode = "OfflineRegistrationInfo";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.cRegistrationPanel.SetColumnSpan(this.panel4, 4);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 2);
            this.panel4.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(570, 2);
            this.panel4.TabIndex = 26;
            // 
            // cConfirmationNumber
            // 
            this.cConfirmationNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.cConfirmationNumber.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cConfirmationNumber.Changed = true;
            this.cConfirmationNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cConfirmationNumber.Location = new System.Drawing.Point(180, 154);
            this.cConfirmationNumber.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.cConfirmationNumber.Name = "cConfirmationNumber";
            this.cConfirmationNumber.ReadOnly = true;
            this.cConfirmationNumber.Size = new System.Drawing.Size(180, 13);
            this.cConfirmationNumber.TabIndex = 15;
            // 
            // cOpenEmailConfirmationBody
            // 
            this.cOpenEmailConfirmationBody.Location = new System.Drawing.Point(390, 105);
            this.cOpenEmailConfirmationBody.Margin = new System.Windows.Forms.Padding(0);
            this.cOpenEmailConfirmationBody.Name = "cOpenEmailConfirmationBody";
            this.cOpenEmailConfirmationBody.Size = new System.Drawing.Size(180, 23);
            this.cOpenEmailConfirmationBody.TabIndex = 22;
            this.cOpenEmailConfirmationBody.Text = "EmailMessage";
            this.cOpenEmailConfirmationBody.TextTranslateCode = "EmailMessage";
            this.cOpenEmailConfirmationBody.TextTranslated = false;
            this.cOpenEmailConfirmationBody.UseVisualStyleBackColor = true;
            this.cOpenEmailConfirmationBody.Click += new System.EventHandler(this.cOpenEmailConfirmationBody_Click);
            // 
            // cDisclamerPanel
            // 
            this.cDisclamerPanel.ColumnCount = 1;
            this.cDisclamerPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.cDisclamerPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.cDisclamerPanel.Controls.Add(this.cPurchaseDisclamerLabel, 0, 0);
            this.cDisclamerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cDisclamerPanel.Location = new System.Drawing.Point(5, 5);
            this.cDisclamerPanel.Margin = new System.Windows.Forms.Padding(0);
            this.cDisclamerPanel.Name = "cDisclamerPanel";
            this.cDisclamerPanel.RowCount = 1;
            this.cDisclamerPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.cDisclamerPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.cDisclamerPanel.Size = new System.Drawing.Size(570, 1);
            this.cDisclamerPanel.TabIndex = 37;
            // 
            // cPurchaseDisclamerLabel
            // 
            this.cPurchaseDisclamerLabel.AutoSize = true;
            this.cPurchaseDisclamerLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cPurchaseDisclamerLabel.Location = new System.Drawing.Point(3, 3);
            this.cPurchaseDisclamerLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.cPurchaseDisclamerLabel.Name = "cPurchaseDisclamerLabel";
            this.cPurchaseDisclamerLabel.Size = new System.Drawing.Size(115, 1);
            this.cPurchaseDisclamerLabel.TabIndex = 0;
            this.cPurchaseDisclamerLabel.Text = "PurchaseDisclamer";
            // 
            // cEmailAndUserNameControl
            // 
            this.cEmailAndUserNameControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cEmailAndUserNameControl.LabelsColumnWidth = 170;
            this.cEmailAndUserNameControl.Location = new System.Drawing.Point(10, 23);
            this.cEmailAndUserNameControl.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.cEmailAndUserNameControl.Name = "cEmailAndUserNameControl";
            this.cEmailAndUserNameControl.Size = new System.Drawing.Size(560, 46);
            this.cEmailAndUserNameControl.TabIndex = 12;
            this.cEmailAndUserNameControl.TextBoxesColumnWidth = 180;
            // 
            // FormUserIdentificationSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(580, 780);
            this.Controls.Add(this.ctlContent);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormUserIdentificationSettings";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormUserContactsSettings";
            this.Load += new System.EventHandler(this.FormUserIdentificationSettings_Load);
            this.ctlContent.ResumeLayout(false);
            this.cPurchaseCDPanel.ResumeLayout(false);
            this.cPurchaseCDPanel.PerformLayout();
            this.cConfirmButtonsPanel.ResumeLayout(false);
            this.cOnlineRegistrationPanel.ResumeLayout(false);
            this.cOnlineRegistrationPanel.PerformLayout();
            this.cPendingOnlineRegistrationPanel.ResumeLayout(false);
            this.cPendingOnlineRegistrationPanel.PerformLayout();
            this.cLicencePanel.ResumeLayout(false);
            this.cLicencePanel.PerformLayout();
            this.cPersonalPanel.ResumeLayout(false);
            this.cPersonalPanel.PerformLayout();
            this.cRegistrationPanel.ResumeLayout(false);
            this.cRegistrationPanel.PerformLayout();
            this.cDisclamerPanel.ResumeLayout(false);
            this.cDisclamerPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel ctlContent;
        private AlbeLor.Controls.DBLabel cPersonalSectionLabel;
        private AlbeLor.Controls.DBConfirmButtonsControl ucConfirmButtons;
        private AlbeLor.Controls.DBButton cApplyLicenceButton;
        private AlbeLor.Controls.DBLabel cUserKeyLabel;
        private AlbeLor.Controls.DBTextBox cUserKey;
        private System.Windows.Forms.Panel panel1;
        private AlbeLor.Controls.DBLabel cKeyRegistrationLabel;
        private AlbeLor.Controls.DBButton cFillKeyButton;
        private System.Windows.Forms.Panel panel2;
        private AlbeLor.Controls.DBLabel cOnlineRegistrationLabel;
        private AlbeLor.Controls.DBLabel cLicenceTypeLabel;
        private AlbeLor.Controls.DBLabel cPluginsListLabel;
        private System.Windows.Forms.Panel panel3;
        private AlbeLor.Controls.DBLabel cLicencesInfo;
        private AlbeLor.Controls.DBLabel cLicenceType;
        private AlbeLor.Controls.DBLabel cPluginsList;
        private AlbeLor.Controls.DBLabel cAppliedPluginsListLabel;
        private AlbeLor.Controls.DBLabel cAppliedLicenceTypeLabel;
        private AlbeLor.Controls.DBLabel cAppliedPluginsList;
        private AlbeLor.Controls.DBLabel cAppliedLicenceType;
        private AlbeLor.Controls.DBLabel cLicenceApplicationExplanationLabel;
        private System.Windows.Forms.Panel cConfirmButtonsPanel;
        private AlbeLor.Controls.DBButton cCloseButton;
        private AlbeLor.Controls.DBLabel cPendingOnlineRegistrationLabel;
        private AlbeLor.Controls.DBLabel cOfflineRegistrationLabel;
        private AlbeLor.Controls.DBButton cOfflineRegistrationButton;
        private AlbeLor.Controls.DBLabel cKeyRegistrationInfoLabel;
        private AlbeLor.Controls.DBLabel cOfflineRegistrationInfoLabel;
        private AlbeLor.Controls.DBTextBox cConfirmationNumber;
        private AlbeLor.Controls.DBButton cLicencePpplicationStateButton;
        private System.Windows.Forms.Label cKeyRegistrationOverViewInfo;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label cOnlineRegistrationOverViewInfo;
        private System.Windows.Forms.TableLayoutPanel cRegistrationPanel;
        private System.Windows.Forms.TableLayoutPanel cOnlineRegistrationPanel;
        private System.Windows.Forms.TableLayoutPanel cPendingOnlineRegistrationPanel;
        private System.Windows.Forms.TableLayoutPanel cLicencePanel;
        private System.Windows.Forms.TableLayoutPanel cPersonalPanel;
        private System.Windows.Forms.TableLayoutPanel cPurchaseCDPanel;
        private AlbeLor.Controls.DBLabel cPurchaseCDLabel;
        private System.Windows.Forms.Panel panel5;
        private AlbeLor.Controls.DBButton cPurchaseCDButton;
        private System.Windows.Forms.TableLayoutPanel cDisclamerPanel;
        private System.Windows.Forms.Label cPurchaseDisclamerLabel;
        private System.Windows.Forms.Label cOnlineRegistrationText1;
        private System.Windows.Forms.Label cOrderCDCountryInfoLabel;
        private System.Windows.Forms.Label cCDPaymentInfoLabel;
        private System.Windows.Forms.Label cActivationCDInfoLabel;
        private DBEmailAndUserNameControl cEmailAndUserNameControl;
        private AlbeLor.Controls.DBButton cOpenEmailConfirmationBody;
        private AlbeLor.Controls.DBButton cDemoButton;
    }
}
