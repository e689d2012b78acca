namespace AlbeLor.Controls
{
    partial class DBPlayerBaseInfoControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DBPlayerBaseInfoControl));
            this.tlpContent = new System.Windows.Forms.TableLayoutPanel();
            this.cPostalCodeLabel = new AlbeLor.Controls.DBLabel();
            this.cFirstNameLabel = new AlbeLor.Controls.DBLabel();
            this.cFirstName = new AlbeLor.Controls.DBTextBox();
            this.cSureNameLabel = new AlbeLor.Controls.DBLabel();
            this.cBirthDateLabel = new AlbeLor.Controls.DBLabel();
            this.cAddressLabel = new AlbeLor.Controls.DBLabel();
            this.cStreetLabel = new AlbeLor.Controls.DBLabel();
            this.cHouseNumberLabel = new AlbeLor.Controls.DBLabel();
            this.cCityLabel = new AlbeLor.Controls.DBLabel();
            this.cSureName = new AlbeLor.Controls.DBTextBox();
            this.cStreet = new AlbeLor.Controls.DBTextBox();
            this.cCity = new AlbeLor.Controls.DBTextBox();
            this.cPostalCode = new AlbeLor.Controls.DBTextBox();
            this.cHouseNumber = new AlbeLor.Controls.DBTextBox();
            this.cPhoneContactsLabel = new AlbeLor.Controls.DBLabel();
            this.cEmail = new AlbeLor.Controls.DBTextBox();
            this.cEmailLabel = new AlbeLor.Controls.DBLabel();
            this.cElectronicContactsLabel = new AlbeLor.Controls.DBLabel();
            this.cCallPhoneNumberLabel = new AlbeLor.Controls.DBLabel();
            this.cCallPhoneNumber = new AlbeLor.Controls.DBTextBox();
            this.cSmsPhoneNumberLabel = new AlbeLor.Controls.DBLabel();
            this.cSmsPhoneNumber = new AlbeLor.Controls.DBTextBox();
            this.cParentPhoneNumberLabel = new AlbeLor.Controls.DBLabel();
            this.cParentPhoneNumber = new AlbeLor.Controls.DBTextBox();
            this.cIcqLabel = new AlbeLor.Controls.DBLabel();
            this.cSkypeLabel = new AlbeLor.Controls.DBLabel();
            this.cIcq = new AlbeLor.Controls.DBTextBox();
            this.cSkype = new AlbeLor.Controls.DBTextBox();
            this.cPhoto = new System.Windows.Forms.PictureBox();
            this.cSendMailButton = new AlbeLor.Controls.DBButton();
            this.cCountryLabel = new AlbeLor.Controls.DBLabel();
            this.cOtherInformationsLabel = new AlbeLor.Controls.DBLabel();
            this.cPositionLabel = new AlbeLor.Controls.DBLabel();
            this.cJerseyNumberLabel = new AlbeLor.Controls.DBLabel();
            this.cHeightLabel = new AlbeLor.Controls.DBLabel();
            this.cWeightLabel = new AlbeLor.Controls.DBLabel();
            this.cNoteLabel = new AlbeLor.Controls.DBLabel();
            this.cJerseyNumber = new AlbeLor.Controls.DBTextBox();
            this.cPosition = new AlbeLor.Controls.DBTextBox();
            this.cHeight = new AlbeLor.Controls.DBTextBox();
            this.cWeight = new AlbeLor.Controls.DBTextBox();
            this.cNote = new AlbeLor.Controls.DBTextBox();
            this.cCountryX = new System.Windows.Forms.ComboBox();
            this.cCountry = new AlbeLor.Controls.DBTextBox();
            this.cCountryDistrictLabel = new AlbeLor.Controls.DBLabel();
            this.cCountryDistrict = new AlbeLor.Controls.DBTextBox();
            this.cBirthDateText = new AlbeLor.Controls.DBTextBox();
            this.cBirthDate = new AlbeLor.Controls.DBDatePicker();
            this.cLinkLabel = new AlbeLor.Controls.DBLabel();
            this.cLinkPanel = new System.Windows.Forms.Panel();
            this.cOpenLinkButton = new AlbeLor.Controls.DBButton();
            this.cLink = new AlbeLor.Controls.DBTextBox();
            this.cLoadImage = new AlbeLor.Controls.DBButton();
            this.tlpContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cPhoto)).BeginInit();
            this.cLinkPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpContent
            // 
            this.tlpContent.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tlpContent.ColumnCount = 7;
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.Controls.Add(this.cPostalCodeLabel, 0, 8);
            this.tlpContent.Controls.Add(this.cFirstNameLabel, 0, 0);
            this.tlpContent.Controls.Add(this.cFirstName, 1, 0);
            this.tlpContent.Controls.Add(this.cSureNameLabel, 0, 1);
            this.tlpContent.Controls.Add(this.cBirthDateLabel, 0, 2);
            this.tlpContent.Controls.Add(this.cAddressLabel, 0, 4);
            this.tlpContent.Controls.Add(this.cStreetLabel, 0, 5);
            this.tlpContent.Controls.Add(this.cHouseNumberLabel, 0, 6);
            this.tlpContent.Controls.Add(this.cCityLabel, 0, 7);
            this.tlpContent.Controls.Add(this.cSureName, 1, 1);
            this.tlpContent.Controls.Add(this.cStreet, 1, 5);
            this.tlpContent.Controls.Add(this.cCity, 1, 7);
            this.tlpContent.Controls.Add(this.cPostalCode, 1, 8);
            this.tlpContent.Controls.Add(this.cHouseNumber, 1, 6);
            this.tlpContent.Controls.Add(this.cPhoneContactsLabel, 0, 12);
            this.tlpContent.Controls.Add(this.cEmail, 4, 13);
            this.tlpContent.Controls.Add(this.cEmailLabel, 3, 13);
            this.tlpContent.Controls.Add(this.cElectronicContactsLabel, 3, 12);
            this.tlpContent.Controls.Add(this.cCallPhoneNumberLabel, 0, 13);
            this.tlpContent.Controls.Add(this.cCallPhoneNumber, 1, 13);
            this.tlpContent.Controls.Add(this.cSmsPhoneNumberLabel, 0, 14);
            this.tlpContent.Controls.Add(this.cSmsPhoneNumber, 1, 14);
            this.tlpContent.Controls.Add(this.cParentPhoneNumberLabel, 0, 15);
            this.tlpContent.Controls.Add(this.cParentPhoneNumber, 1, 15);
            this.tlpContent.Controls.Add(this.cIcqLabel, 3, 14);
            this.tlpContent.Controls.Add(this.cSkypeLabel, 3, 15);
            this.tlpContent.Controls.Add(this.cIcq, 4, 14);
            this.tlpContent.Controls.Add(this.cSkype, 4, 15);
            this.tlpContent.Controls.Add(this.cPhoto, 4, 0);
            this.tlpContent.Controls.Add(this.cSendMailButton, 5, 13);
            this.tlpContent.Controls.Add(this.cCountryLabel, 0, 10);
            this.tlpContent.Controls.Add(this.cOtherInformationsLabel, 0, 17);
            this.tlpContent.Controls.Add(this.cPositionLabel, 0, 18);
            this.tlpContent.Controls.Add(this.cJerseyNumberLabel, 0, 19);
            this.tlpContent.Controls.Add(this.cHeightLabel, 0, 20);
            this.tlpContent.Controls.Add(this.cWeightLabel, 0, 21);
            this.tlpContent.Controls.Add(this.cNoteLabel, 0, 22);
            this.tlpContent.Controls.Add(this.cJerseyNumber, 1, 19);
            this.tlpContent.Controls.Add(this.cPosition, 1, 18);
            this.tlpContent.Controls.Add(this.cHeight, 1, 20);
            this.tlpContent.Controls.Add(this.cWeight, 1, 21);
            this.tlpContent.Controls.Add(this.cNote, 1, 22);
            this.tlpContent.Controls.Add(this.cCountryX, 3, 10);
            this.tlpContent.Controls.Add(this.cCountry, 1, 10);
            this.tlpContent.Controls.Add(this.cCountryDistrictLabel, 0, 9);
            this.tlpContent.Controls.Add(this.cCountryDistrict, 1, 9);
            this.tlpContent.Controls.Add(this.cBirthDateText, 3, 2);
            this.tlpContent.Controls.Add(this.cBirthDate, 1, 2);
            this.tlpContent.Controls.Add(this.cLinkLabel, 0, 23);
            this.tlpContent.Controls.Add(this.cLinkPanel, 1, 23);
            this.tlpContent.Controls.Add(this.cLoadImage, 4, 9);
            this.tlpContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpContent.Location = new System.Drawing.Point(0, 0);
            this.tlpContent.Name = "tlpContent";
            this.tlpContent.RowCount = 27;
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 19F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.Size = new System.Drawing.Size(620, 550);
            this.tlpContent.TabIndex = 0;
            this.tlpContent.Paint += new System.Windows.Forms.PaintEventHandler(this.tlpContent_Paint);
            // 
            // cPostalCodeLabel
            // 
            this.cPostalCodeLabel.AutoSize = true;
            this.cPostalCodeLabel.Location = new System.Drawing.Point(3, 186);
            this.cPostalCodeLabel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.cPostalCodeLabel.Name = "cPostalCodeLabel";
            this.cPostalCodeLabel.Size = new System.Drawing.Size(61, 13);
            this.cPostalCodeLabel.TabIndex = 10;
            this.cPostalCodeLabel.Text = "PostalCode";
            this.cPostalCodeLabel.TextTranslateCode = "PostalCode";
            // 
            // cFirstNameLabel
            // 
            this.cFirstNameLabel.AutoSize = true;
            this.cFirstNameLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.cFirstNameLabel.Location = new System.Drawing.Point(3, 5);
            this.cFirstNameLabel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.cFirstNameLabel.Name = "cFirstNameLabel";
            this.cFirstNameLabel.Size = new System.Drawing.Size(54, 18);
            this.cFirstNameLabel.TabIndex = 0;
            this.cFirstNameLabel.Text = "FirstName";
            this.cFirstNameLabel.TextTranslateCode = "FirstName";
            // 
            // cFirstName
            // 
            this.cFirstName.Changed = false;
            this.cFirstName.Location = new System.Drawing.Point(103, 3);
            this.cFirstName.Name = "cFirstName";
            this.cFirstName.Size = new System.Drawing.Size(194, 20);
            this.cFirstName.TabIndex = 0;
            this.cFirstName.TextChanged += new System.EventHandler(this.cFirstName_TextChanged);
            this.cFirstName.Leave += new System.EventHandler(this.cFirstName_Leave);
            // 
            // cSureNameLabel
            // 
            this.cSureNameLabel.AutoSize = true;
            this.cSureNameLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.cSureNameLabel.Location = new System.Drawing.Point(3, 28);
            this.cSureNameLabel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.cSureNameLabel.Name = "cSureNameLabel";
            this.cSureNameLabel.Size = new System.Drawing.Size(57, 18);
            this.cSureNameLabel.TabIndex = 2;
            this.cSureNameLabel.Text = "SureName";
            this.cSureNameLabel.TextTranslateCode = "SureName";
            // 
            // cBirthDateLabel
            // 
            this.cBirthDateLabel.AutoSize = true;
            this.cBirthDateLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.cBirthDateLabel.Location = new System.Drawing.Point(3, 51);
            this.cBirthDateLabel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.cBirthDateLabel.Name = "cBirthDateLabel";
            this.cBirthDateLabel.Size = new System.Drawing.Size(51, 19);
            this.cBirthDateLabel.TabIndex = 3;
            this.cBirthDateLabel.Text = "BirthDate";
            this.cBirthDateLabel.TextTranslateCode = "BirthDate";
            // 
            // cAddressLabel
            // 
            this.cAddressLabel.AutoSize = true;
            this.tlpContent.SetColumnSpan(this.cAddressLabel, 2);
            this.cAddressLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cAddressLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cAddressLabel.Location = new System.Drawing.Point(3, 94);
            this.cAddressLabel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.cAddressLabel.Name = "cAddressLabel";
            this.cAddressLabel.Size = new System.Drawing.Size(294, 18);
            this.cAddressLabel.TabIndex = 6;
            this.cAddressLabel.Text = "Address";
            this.cAddressLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cAddressLabel.TextTranslateCode = "Address";
            // 
            // cStreetLabel
            // 
            this.cStreetLabel.AutoSize = true;
            this.cStreetLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.cStreetLabel.Location = new System.Drawing.Point(3, 117);
            this.cStreetLabel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.cStreetLabel.Name = "cStreetLabel";
            this.cStreetLabel.Size = new System.Drawing.Size(35, 18);
            this.cStreetLabel.TabIndex = 7;
            this.cStreetLabel.Text = "Street";
            this.cStreetLabel.TextTranslateCode = "Street";
            // 
            // cHouseNumberLabel
            // 
            this.cHouseNumberLabel.AutoSize = true;
            this.cHouseNumberLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.cHouseNumberLabel.Location = new System.Drawing.Point(3, 140);
            this.cHouseNumberLabel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.cHouseNumberLabel.Name = "cHouseNumberLabel";
            this.cHouseNumberLabel.Size = new System.Drawing.Size(75, 18);
            this.cHouseNumberLabel.TabIndex = 5;
            this.cHouseNumberLabel.Text = "HouseNumber";
            this.cHouseNumberLabel.TextTranslateCode = "HouseNumber";
            // 
            // cCityLabel
            // 
            this.cCityLabel.AutoSize = true;
            this.cCityLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.cCityLabel.Location = new System.Drawing.Point(3, 163);
            this.cCityLabel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.cCityLabel.Name = "cCityLabel";
            this.cCityLabel.Size = new System.Drawing.Size(24, 18);
            this.cCityLabel.TabIndex = 4;
            this.cCityLabel.Text = "City";
            this.cCityLabel.TextTranslateCode = "City";
            // 
            // cSureName
            // 
            this.cSureName.Changed = false;
            this.cSureName.Location = new System.Drawing.Point(103, 26);
            this.cSureName.Name = "cSureName";
            this.cSureName.Size = new System.Drawing.Size(194, 20);
            this.cSureName.TabIndex = 1;
            this.cSureName.TextChanged += new System.EventHandler(this.cFirstName_TextChanged);
            this.cSureName.Leave += new System.EventHandler(this.cFirstName_Leave);
            // 
            // cStreet
            // 
            this.cStreet.Changed = false;
            this.cStreet.Location = new System.Drawing.Point(103, 115);
            this.cStreet.Name = "cStreet";
            this.cStreet.Size = new System.Drawing.Size(194, 20);
            this.cStreet.TabIndex = 10;
            this.cStreet.TextChanged += new System.EventHandler(this.cFirstName_TextChanged);
            // 
            // cCity
            // 
            this.cCity.Changed = false;
            this.cCity.Location = new System.Drawing.Point(103, 161);
            this.cCity.Name = "cCity";
            this.cCity.Size = new System.Drawing.Size(194, 20);
            this.cCity.TabIndex = 12;
            this.cCity.TextChanged += new System.EventHandler(this.cFirstName_TextChanged);
            // 
            // cPostalCode
            // 
            this.cPostalCode.Changed = false;
            this.cPostalCode.Location = new System.Drawing.Point(103, 184);
            this.cPostalCode.Name = "cPostalCode";
            this.cPostalCode.Size = new System.Drawing.Size(40, 20);
            this.cPostalCode.TabIndex = 13;
            this.cPostalCode.TextChanged += new System.EventHandler(this.cFirstName_TextChanged);
            // 
            // cHouseNumber
            // 
            this.cHouseNumber.Changed = false;
            this.cHouseNumber.Location = new System.Drawing.Point(103, 138);
            this.cHouseNumber.Name = "cHouseNumber";
            this.cHouseNumber.Size = new System.Drawing.Size(96, 20);
            this.cHouseNumber.TabIndex = 11;
            this.cHouseNumber.TextChanged += new System.EventHandler(this.cFirstName_TextChanged);
            // 
            // cPhoneContactsLabel
            // 
            this.cPhoneContactsLabel.AutoSize = true;
            this.tlpContent.SetColumnSpan(this.cPhoneContactsLabel, 2);
            this.cPhoneContactsLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cPhoneContactsLabel.Location = new System.Drawing.Point(3, 276);
            this.cPhoneContactsLabel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.cPhoneContactsLabel.Name = "cPhoneContactsLabel";
            this.cPhoneContactsLabel.Size = new System.Drawing.Size(93, 13);
            this.cPhoneContactsLabel.TabIndex = 21;
            this.cPhoneContactsLabel.Text = "PhoneContacts";
            this.cPhoneContactsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cPhoneContactsLabel.TextTranslateCode = "PhoneContacts";
            // 
            // cEmail
            // 
            this.cEmail.Changed = false;
            this.cEmail.Location = new System.Drawing.Point(423, 297);
            this.cEmail.Name = "cEmail";
            this.cEmail.Size = new System.Drawing.Size(194, 20);
            this.cEmail.TabIndex = 30;
            this.cEmail.TextChanged += new System.EventHandler(this.cFirstName_TextChanged);
            this.cEmail.Leave += new System.EventHandler(this.cEmail_Leave);
            // 
            // cEmailLabel
            // 
            this.cEmailLabel.AutoSize = true;
            this.cEmailLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.cEmailLabel.Location = new System.Drawing.Point(323, 299);
            this.cEmailLabel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.cEmailLabel.Name = "cEmailLabel";
            this.cEmailLabel.Size = new System.Drawing.Size(32, 18);
            this.cEmailLabel.TabIndex = 22;
            this.cEmailLabel.Text = "Email";
            this.cEmailLabel.TextTranslateCode = "Email";
            // 
            // cElectronicContactsLabel
            // 
            this.cElectronicContactsLabel.AutoSize = true;
            this.tlpContent.SetColumnSpan(this.cElectronicContactsLabel, 2);
            this.cElectronicContactsLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cElectronicContactsLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cElectronicContactsLabel.Location = new System.Drawing.Point(323, 276);
            this.cElectronicContactsLabel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.cElectronicContactsLabel.Name = "cElectronicContactsLabel";
            this.cElectronicContactsLabel.Size = new System.Drawing.Size(294, 18);
            this.cElectronicContactsLabel.TabIndex = 30;
            this.cElectronicContactsLabel.Text = "ElectronicContacts";
            this.cElectronicContactsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cElectronicContactsLabel.TextTranslateCode = "ElectronicContacts";
            // 
            // cCallPhoneNumberLabel
            // 
            this.cCallPhoneNumberLabel.AutoSize = true;
            this.cCallPhoneNumberLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.cCallPhoneNumberLabel.Location = new System.Drawing.Point(3, 299);
            this.cCallPhoneNumberLabel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.cCallPhoneNumberLabel.Name = "cCallPhoneNumberLabel";
            this.cCallPhoneNumberLabel.Size = new System.Drawing.Size(38, 18);
            this.cCallPhoneNumberLabel.TabIndex = 23;
            this.cCallPhoneNumberLabel.Text = "Phone";
            this.cCallPhoneNumberLabel.TextTranslateCode = "Phone";
            // 
            // cCallPhoneNumber
            // 
            this.cCallPhoneNumber.Changed = false;
            this.cCallPhoneNumber.Location = new System.Drawing.Point(103, 297);
            this.cCallPhoneNumber.Name = "cCallPhoneNumber";
            this.cCallPhoneNumber.Size = new System.Drawing.Size(96, 20);
            this.cCallPhoneNumber.TabIndex = 20;
            this.cCallPhoneNumber.TextChanged += new System.EventHandler(this.cFirstName_TextChanged);
            // 
            // cSmsPhoneNumberLabel
            // 
            this.cSmsPhoneNumberLabel.AutoSize = true;
            this.cSmsPhoneNumberLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.cSmsPhoneNumberLabel.Location = new System.Drawing.Point(3, 322);
            this.cSmsPhoneNumberLabel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.cSmsPhoneNumberLabel.Name = "cSmsPhoneNumberLabel";
            this.cSmsPhoneNumberLabel.Size = new System.Drawing.Size(69, 18);
            this.cSmsPhoneNumberLabel.TabIndex = 24;
            this.cSmsPhoneNumberLabel.Text = "MobilePhone";
            this.cSmsPhoneNumberLabel.TextTranslateCode = "MobilePhone";
            // 
            // cSmsPhoneNumber
            // 
            this.cSmsPhoneNumber.Changed = false;
            this.cSmsPhoneNumber.Location = new System.Drawing.Point(103, 320);
            this.cSmsPhoneNumber.Name = "cSmsPhoneNumber";
            this.cSmsPhoneNumber.Size = new System.Drawing.Size(96, 20);
            this.cSmsPhoneNumber.TabIndex = 21;
            this.cSmsPhoneNumber.TextChanged += new System.EventHandler(this.cFirstName_TextChanged);
            // 
            // cParentPhoneNumberLabel
            // 
            this.cParentPhoneNumberLabel.AutoSize = true;
            this.cParentPhoneNumberLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.cParentPhoneNumberLabel.Location = new System.Drawing.Point(3, 345);
            this.cParentPhoneNumberLabel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.cParentPhoneNumberLabel.Name = "cParentPhoneNumberLabel";
            this.cParentPhoneNumberLabel.Size = new System.Drawing.Size(69, 18);
            this.cParentPhoneNumberLabel.TabIndex = 25;
            this.cParentPhoneNumberLabel.Text = "ParentPhone";
            this.cParentPhoneNumberLabel.TextTranslateCode = "ParentPhone";
            // 
            // cParentPhoneNumber
            // 
            this.cParentPhoneNumber.Changed = false;
            this.cParentPhoneNumber.Location = new System.Drawing.Point(103, 343);
            this.cParentPhoneNumber.Name = "cParentPhoneNumber";
            this.cParentPhoneNumber.Size = new System.Drawing.Size(96, 20);
            this.cParentPhoneNumber.TabIndex = 22;
            this.cParentPhoneNumber.TextChanged += new System.EventHandler(this.cFirstName_TextChanged);
            // 
            // cIcqLabel
            // 
            this.cIcqLabel.AutoSize = true;
            this.cIcqLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.cIcqLabel.Location = new System.Drawing.Point(323, 322);
            this.cIcqLabel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.cIcqLabel.Name = "cIcqLabel";
            this.cIcqLabel.Size = new System.Drawing.Size(22, 18);
            this.cIcqLabel.TabIndex = 31;
            this.cIcqLabel.Text = "Icq";
            this.cIcqLabel.TextTranslateCode = "Icq";
            // 
            // cSkypeLabel
            // 
            this.cSkypeLabel.AutoSize = true;
            this.cSkypeLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.cSkypeLabel.Location = new System.Drawing.Point(323, 345);
            this.cSkypeLabel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.cSkypeLabel.Name = "cSkypeLabel";
            this.cSkypeLabel.Size = new System.Drawing.Size(37, 18);
            this.cSkypeLabel.TabIndex = 32;
            this.cSkypeLabel.Text = "Skype";
            this.cSkypeLabel.TextTranslateCode = "Skype";
            // 
            // cIcq
            // 
            this.cIcq.Changed = false;
            this.cIcq.Location = new System.Drawing.Point(423, 320);
            this.cIcq.Name = "cIcq";
            this.cIcq.Size = new System.Drawing.Size(68, 20);
            this.cIcq.TabIndex = 31;
            this.cIcq.TextChanged += new System.EventHandler(this.cFirstName_TextChanged);
            // 
            // cSkype
            // 
            this.cSkype.Changed = false;
            this.cSkype.Location = new System.Drawing.Point(423, 343);
            this.cSkype.Name = "cSkype";
            this.cSkype.Size = new System.Drawing.Size(194, 20);
            this.cSkype.TabIndex = 31;
            this.cSkype.TextChanged += new System.EventHandler(this.cFirstName_TextChanged);
            // 
            // cPhoto
            // 
            this.cPhoto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.cPhoto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cPhoto.Dock = System.Windows.Forms.DockStyle.Right;
            this.cPhoto.Location = new System.Drawing.Point(468, 3);
            this.cPhoto.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.cPhoto.Name = "cPhoto";
            this.tlpContent.SetRowSpan(this.cPhoto, 9);
            this.cPhoto.Size = new System.Drawing.Size(152, 201);
            this.cPhoto.TabIndex = 17;
            this.cPhoto.TabStop = false;
            // 
            // cSendMailButton
            // 
            this.cSendMailButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cSendMailButton.BackgroundImage")));
            this.cSendMailButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cSendMailButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cSendMailButton.Location = new System.Drawing.Point(620, 297);
            this.cSendMailButton.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.cSendMailButton.Name = "cSendMailButton";
            this.cSendMailButton.Size = new System.Drawing.Size(30, 20);
            this.cSendMailButton.TabIndex = 35;
            this.cSendMailButton.Text = " ";
            this.cSendMailButton.TextTranslateCode = " ";
            this.cSendMailButton.TextTranslated = false;
            this.cSendMailButton.UseVisualStyleBackColor = true;
            this.cSendMailButton.Visible = false;
            this.cSendMailButton.Click += new System.EventHandler(this.cSendMailButton_Click);
            // 
            // cCountryLabel
            // 
            this.cCountryLabel.AutoSize = true;
            this.cCountryLabel.Location = new System.Drawing.Point(3, 232);
            this.cCountryLabel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.cCountryLabel.Name = "cCountryLabel";
            this.cCountryLabel.Size = new System.Drawing.Size(43, 13);
            this.cCountryLabel.TabIndex = 10;
            this.cCountryLabel.Text = "Country";
            this.cCountryLabel.TextTranslateCode = "Country";
            // 
            // cOtherInformationsLabel
            // 
            this.cOtherInformationsLabel.AutoSize = true;
            this.tlpContent.SetColumnSpan(this.cOtherInformationsLabel, 2);
            this.cOtherInformationsLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cOtherInformationsLabel.Location = new System.Drawing.Point(3, 391);
            this.cOtherInformationsLabel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.cOtherInformationsLabel.Name = "cOtherInformationsLabel";
            this.cOtherInformationsLabel.Size = new System.Drawing.Size(107, 13);
            this.cOtherInformationsLabel.TabIndex = 21;
            this.cOtherInformationsLabel.Text = "OtherInformations";
            this.cOtherInformationsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cOtherInformationsLabel.TextTranslateCode = "OtherInformations";
            // 
            // cPositionLabel
            // 
            this.cPositionLabel.AutoSize = true;
            this.cPositionLabel.Location = new System.Drawing.Point(3, 412);
            this.cPositionLabel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.cPositionLabel.Name = "cPositionLabel";
            this.cPositionLabel.Size = new System.Drawing.Size(44, 13);
            this.cPositionLabel.TabIndex = 10;
            this.cPositionLabel.Text = "Position";
            this.cPositionLabel.TextTranslateCode = "Position";
            // 
            // cJerseyNumberLabel
            // 
            this.cJerseyNumberLabel.AutoSize = true;
            this.cJerseyNumberLabel.Location = new System.Drawing.Point(3, 435);
            this.cJerseyNumberLabel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.cJerseyNumberLabel.Name = "cJerseyNumberLabel";
            this.cJerseyNumberLabel.Size = new System.Drawing.Size(74, 13);
            this.cJerseyNumberLabel.TabIndex = 10;
            this.cJerseyNumberLabel.Text = "JerseyNumber";
            this.cJerseyNumberLabel.TextTranslateCode = "JerseyNumber";
            this.cJerseyNumberLabel.Click += new System.EventHandler(this.dbLabel3_Click);
            // 
            // cHeightLabel
            // 
            this.cHeightLabel.AutoSize = true;
            this.cHeightLabel.Location = new System.Drawing.Point(3, 458);
            this.cHeightLabel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.cHeightLabel.Name = "cHeightLabel";
            this.cHeightLabel.Size = new System.Drawing.Size(38, 13);
            this.cHeightLabel.TabIndex = 10;
            this.cHeightLabel.Text = "Height";
            this.cHeightLabel.TextTranslateCode = "Height";
            // 
            // cWeightLabel
            // 
            this.cWeightLabel.AutoSize = true;
            this.cWeightLabel.Location = new System.Drawing.Point(3, 481);
            this.cWeightLabel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.cWeightLabel.Name = "cWeightLabel";
            this.cWeightLabel.Size = new System.Drawing.Size(41, 13);
            this.cWeightLabel.TabIndex = 10;
            this.cWeightLabel.Text = "Weight";
            this.cWeightLabel.TextTranslateCode = "Weight";
            // 
            // cNoteLabel
            // 
            this.cNoteLabel.AutoSize = true;
            this.cNoteLabel.Location = new System.Drawing.Point(3, 504);
            this.cNoteLabel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.cNoteLabel.Name = "cNoteLabel";
            this.cNoteLabel.Size = new System.Drawing.Size(30, 13);
            this.cNoteLabel.TabIndex = 10;
            this.cNoteLabel.Text = "Note";
            this.cNoteLabel.TextTranslateCode = "Note";
            // 
            // cJerseyNumber
            // 
            this.cJerseyNumber.Changed = false;
            this.cJerseyNumber.Location = new System.Drawing.Point(103, 433);
            this.cJerseyNumber.Name = "cJerseyNumber";
            this.cJerseyNumber.Size = new System.Drawing.Size(40, 20);
            this.cJerseyNumber.TabIndex = 41;
            this.cJerseyNumber.TextChanged += new System.EventHandler(this.cFirstName_TextChanged);
            // 
            // cPosition
            // 
            this.cPosition.Changed = false;
            this.cPosition.Location = new System.Drawing.Point(103, 410);
            this.cPosition.Name = "cPosition";
            this.cPosition.Size = new System.Drawing.Size(194, 20);
            this.cPosition.TabIndex = 40;
            this.cPosition.TextChanged += new System.EventHandler(this.cFirstName_TextChanged);
            // 
            // cHeight
            // 
            this.cHeight.Changed = false;
            this.cHeight.Location = new System.Drawing.Point(103, 456);
            this.cHeight.Name = "cHeight";
            this.cHeight.Size = new System.Drawing.Size(62, 20);
            this.cHeight.TabIndex = 42;
            this.cHeight.TextChanged += new System.EventHandler(this.cFirstName_TextChanged);
            // 
            // cWeight
            // 
            this.cWeight.Changed = false;
            this.cWeight.Location = new System.Drawing.Point(103, 479);
            this.cWeight.Name = "cWeight";
            this.cWeight.Size = new System.Drawing.Size(62, 20);
            this.cWeight.TabIndex = 43;
            this.cWeight.TextChanged += new System.EventHandler(this.cFirstName_TextChanged);
            // 
            // cNote
            // 
            this.cNote.Changed = false;
            this.tlpContent.SetColumnSpan(this.cNote, 4);
            this.cNote.Location = new System.Drawing.Point(103, 502);
            this.cNote.Name = "cNote";
            this.cNote.Size = new System.Drawing.Size(514, 20);
            this.cNote.TabIndex = 44;
            this.cNote.TextChanged += new System.EventHandler(this.cFirstName_TextChanged);
            // 
            // cCountryX
            // 
            this.cCountryX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cCountryX.FormattingEnabled = true;
            this.cCountryX.Location = new System.Drawing.Point(323, 229);
            this.cCountryX.Margin = new System.Windows.Forms.Padding(3, 2, 3, 0);
            this.cCountryX.Name = "cCountryX";
            this.cCountryX.Size = new System.Drawing.Size(94, 21);
            this.cCountryX.TabIndex = 7;
            this.cCountryX.Visible = false;
            this.cCountryX.SelectedIndexChanged += new System.EventHandler(this.cCountry_SelectedIndexChanged);
            // 
            // cCountry
            // 
            this.cCountry.Changed = false;
            this.cCountry.Location = new System.Drawing.Point(103, 230);
            this.cCountry.Name = "cCountry";
            this.cCountry.Size = new System.Drawing.Size(194, 20);
            this.cCountry.TabIndex = 15;
            this.cCountry.TextChanged += new System.EventHandler(this.cFirstName_TextChanged);
            // 
            // cCountryDistrictLabel
            // 
            this.cCountryDistrictLabel.AutoSize = true;
            this.cCountryDistrictLabel.Location = new System.Drawing.Point(3, 209);
            this.cCountryDistrictLabel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.cCountryDistrictLabel.Name = "cCountryDistrictLabel";
            this.cCountryDistrictLabel.Size = new System.Drawing.Size(75, 13);
            this.cCountryDistrictLabel.TabIndex = 10;
            this.cCountryDistrictLabel.Text = "CountryDistrict";
            this.cCountryDistrictLabel.TextTranslateCode = "CountryDistrict";
            // 
            // cCountryDistrict
            // 
            this.cCountryDistrict.Changed = false;
            this.cCountryDistrict.Location = new System.Drawing.Point(103, 207);
            this.cCountryDistrict.Name = "cCountryDistrict";
            this.cCountryDistrict.Size = new System.Drawing.Size(194, 20);
            this.cCountryDistrict.TabIndex = 14;
            this.cCountryDistrict.TextChanged += new System.EventHandler(this.cFirstName_TextChanged);
            // 
            // cBirthDateText
            // 
            this.cBirthDateText.Changed = false;
            this.cBirthDateText.Location = new System.Drawing.Point(323, 49);
            this.cBirthDateText.Name = "cBirthDateText";
            this.cBirthDateText.Size = new System.Drawing.Size(62, 20);
            this.cBirthDateText.TabIndex = 2;
            this.cBirthDateText.Visible = false;
            this.cBirthDateText.TextChanged += new System.EventHandler(this.cFirstName_TextChanged);
            // 
            // cBirthDate
            // 
            this.cBirthDate.Date = new System.DateTime(2009, 12, 16, 0, 0, 0, 0);
            this.cBirthDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cBirthDate.Location = new System.Drawing.Point(103, 49);
            this.cBirthDate.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.cBirthDate.Name = "cBirthDate";
            this.cBirthDate.Size = new System.Drawing.Size(194, 21);
            this.cBirthDate.TabIndex = 61;
            this.cBirthDate.DateChanged += new System.EventHandler(this.cFirstName_TextChanged);
            // 
            // cLinkLabel
            // 
            this.cLinkLabel.AutoSize = true;
            this.cLinkLabel.Location = new System.Drawing.Point(3, 527);
            this.cLinkLabel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.cLinkLabel.Name = "cLinkLabel";
            this.cLinkLabel.Size = new System.Drawing.Size(27, 13);
            this.cLinkLabel.TabIndex = 10;
            this.cLinkLabel.Text = "Link";
            this.cLinkLabel.TextTranslateCode = "Link";
            // 
            // cLinkPanel
            // 
            this.tlpContent.SetColumnSpan(this.cLinkPanel, 4);
            this.cLinkPanel.Controls.Add(this.cOpenLinkButton);
            this.cLinkPanel.Controls.Add(this.cLink);
            this.cLinkPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cLinkPanel.Location = new System.Drawing.Point(100, 522);
            this.cLinkPanel.Margin = new System.Windows.Forms.Padding(0);
            this.cLinkPanel.Name = "cLinkPanel";
            this.cLinkPanel.Size = new System.Drawing.Size(520, 23);
            this.cLinkPanel.TabIndex = 62;
            // 
            // cOpenLinkButton
            // 
            this.cOpenLinkButton.Location = new System.Drawing.Point(442, 2);
            this.cOpenLinkButton.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.cOpenLinkButton.Name = "cOpenLinkButton";
            this.cOpenLinkButton.Size = new System.Drawing.Size(75, 21);
            this.cOpenLinkButton.TabIndex = 45;
            this.cOpenLinkButton.Text = "Open";
            this.cOpenLinkButton.TextTranslateCode = "Open";
            this.cOpenLinkButton.TextTranslated = false;
            this.cOpenLinkButton.UseVisualStyleBackColor = true;
            this.cOpenLinkButton.Click += new System.EventHandler(this.cOpenLinkButton_Click);
            // 
            // cLink
            // 
            this.cLink.Changed = false;
            this.cLink.Location = new System.Drawing.Point(3, 3);
            this.cLink.Name = "cLink";
            this.cLink.Size = new System.Drawing.Size(436, 20);
            this.cLink.TabIndex = 44;
            this.cLink.TextChanged += new System.EventHandler(this.cFirstName_TextChanged);
            this.cLink.Leave += new System.EventHandler(this.cLink_Leave);
            // 
            // cLoadImage
            // 
            this.cLoadImage.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.Load;
            this.cLoadImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cLoadImage.Dock = System.Windows.Forms.DockStyle.Right;
            this.cLoadImage.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cLoadImage.Location = new System.Drawing.Point(597, 204);
            this.cLoadImage.Margin = new System.Windows.Forms.Padding(0);
            this.cLoadImage.Name = "cLoadImage";
            this.cLoadImage.Size = new System.Drawing.Size(23, 23);
            this.cLoadImage.TabIndex = 50;
            this.cLoadImage.Text = " ";
            this.cLoadImage.TextTranslateCode = null;
            this.cLoadImage.TextTranslated = false;
            this.cLoadImage.ToolTipTranslateCode = "LoadPlayerPhoto";
            this.cLoadImage.UseVisualStyleBackColor = true;
            this.cLoadImage.Click += new System.EventHandler(this.cLoadImage_Click);
            // 
            // DBPlayerBaseInfoControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpContent);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MaximumSize = new System.Drawing.Size(620, 550);
            this.MinimumSize = new System.Drawing.Size(620, 550);
            this.Name = "DBPlayerBaseInfoControl";
            this.Size = new System.Drawing.Size(620, 550);
            this.tlpContent.ResumeLayout(false);
            this.tlpContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cPhoto)).EndInit();
            this.cLinkPanel.ResumeLayout(false);
            this.cLinkPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpContent;
        private DBLabel cFirstNameLabel;
        private DBTextBox cFirstName;
        private DBLabel cSureNameLabel;
        private DBLabel cBirthDateLabel;
        private DBLabel cAddressLabel;
        private DBLabel cStreetLabel;
        private DBLabel cHouseNumberLabel;
        private DBLabel cCityLabel;
        private DBTextBox cSureName;
        private DBLabel cPostalCodeLabel;
        private DBTextBox cBirthDateText;
        private DBTextBox cStreet;
        private DBTextBox cCity;
        private DBTextBox cPostalCode;
        private System.Windows.Forms.PictureBox cPhoto;
        private DBTextBox cHouseNumber;
        private DBButton cLoadImage;
        private DBLabel cParentPhoneNumberLabel;
        private DBLabel cPhoneContactsLabel;
        private DBLabel cEmailLabel;
        private DBLabel cCallPhoneNumberLabel;
        private DBLabel cSmsPhoneNumberLabel;
        private DBTextBox cEmail;
        private DBTextBox cCallPhoneNumber;
        private DBTextBox cSmsPhoneNumber;
        private DBTextBox cParentPhoneNumber;
        private DBLabel cElectronicContactsLabel;
        private DBLabel cIcqLabel;
        private DBLabel cSkypeLabel;
        private DBTextBox cIcq;
        private DBTextBox cSkype;
        private DBButton cSendMailButton;
        private DBLabel cCountryLabel;
        private System.Windows.Forms.ComboBox cCountryX;
        private DBLabel cOtherInformationsLabel;
        private DBLabel cPositionLabel;
        private DBLabel cJerseyNumberLabel;
        private DBLabel cHeightLabel;
        private DBLabel cWeightLabel;
        private DBLabel cNoteLabel;
        private DBTextBox cJerseyNumber;
        private DBTextBox cPosition;
        private DBTextBox cHeight;
        private DBTextBox cWeight;
        private DBTextBox cNote;
        private DBTextBox cCountry;
        private DBLabel cCountryDistrictLabel;
        private DBTextBox cCountryDistrict;
        private DBDatePicker cBirthDate;
        private DBLabel cLinkLabel;
        private DBTextBox cLink;
        private System.Windows.Forms.Panel cLinkPanel;
        private DBButton cOpenLinkButton;
    }
}
