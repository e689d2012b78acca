/*
 * Runs a dialog in which the user builds a licence order. The user picks a licence type not yet
 * activated, a currency and a promocode, sees that type's price, adds licences to a collection
 * shown in a grid, and confirms with the Order button. The constructor loads the stored email and
 * fetches the prices manager from FormMain. The Load handler fills the currency and type lists.
 * UpdateState recomputes the grid, the enabled states, the colours and the total after each
 * change. Order sets DialogResult OK and leaves the collection readable through Licences, while
 * Close nulls the collection and cancels.
 */
namespace AlbeLor
{
    using AlbeLor.Controls;
    using AlbeLor.Global;
    using AlbeLor.Properties;
    using AlbeLor.ServicesBase;
    using AlbeLor.XmlLogic;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FormGetLicenceApplications : Form
    {
        #region Designer part
        private IContainer components;

        private System.Windows.Forms.TableLayoutPanel tlpContent;

        private AlbeLor.Controls.DBLabel cLicenceTypeLabel;
        private System.Windows.Forms.ComboBox cLicenceType;
        private AlbeLor.Controls.DBButton cAddButton;
        private AlbeLor.Controls.DBLabel cSellerIDLabel;
        private AlbeLor.Controls.DBLabel cCurrencyLabel;
        private System.Windows.Forms.TextBox cSellerID;
        private System.Windows.Forms.ComboBox cCurrency;
        private DBLicenceViewGrid cLicencesGrid;
        private AlbeLor.Controls.DBButton cApplyForLicenceButton;
        private AlbeLor.Controls.DBButton cCloseButton;
        private System.Windows.Forms.PictureBox cStripPicture;
        private System.Windows.Forms.Panel cConformButtonsPanel;
        private AlbeLor.Controls.DBButton cResetButton;
        private AlbeLor.Controls.DBLabel cTotalPriceLabel;
        private System.Windows.Forms.Label cTotalPrice;
        private AlbeLor.Controls.DBLabel cPaimentOptionsTitle;
        private AlbeLor.Controls.DBLabel cSelectedPriceLabel;
        private System.Windows.Forms.Label cSelectedPrice;
        private DBEmailAndUserNameControl cEmailAndUserName;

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
            this.tlpContent = new System.Windows.Forms.TableLayoutPanel();
            this.cSellerID = new System.Windows.Forms.TextBox();
            this.cCurrency = new System.Windows.Forms.ComboBox();
            this.cLicenceType = new System.Windows.Forms.ComboBox();
            this.cSelectedPrice = new System.Windows.Forms.Label();
            this.cConformButtonsPanel = new System.Windows.Forms.Panel();
            this.cTotalPrice = new System.Windows.Forms.Label();
            this.cStripPicture = new System.Windows.Forms.PictureBox();
            this.cAddButton = new DBButton();
            this.cSellerIDLabel = new DBLabel();
            this.cLicencesGrid = new DBLicenceViewGrid();
            this.cLicenceTypeLabel = new DBLabel();
            this.cCurrencyLabel = new DBLabel();
            this.cSelectedPriceLabel = new DBLabel();
            this.cApplyForLicenceButton = new DBButton();
            this.cCloseButton = new DBButton();
            this.cEmailAndUserName = new DBEmailAndUserNameControl();
            this.cPaimentOptionsTitle = new DBLabel();
            this.cResetButton = new DBButton();
            this.cTotalPriceLabel = new DBLabel();
            this.tlpContent.SuspendLayout();
            this.cConformButtonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cStripPicture)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpContent
            // 
            this.tlpContent.ColumnCount = 5;
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.Controls.Add(this.cAddButton, 3, 11);
            this.tlpContent.Controls.Add(this.cSellerIDLabel, 1, 5);
            this.tlpContent.Controls.Add(this.cSellerID, 2, 5);
            this.tlpContent.Controls.Add(this.cLicencesGrid, 1, 13);
            this.tlpContent.Controls.Add(this.cStripPicture, 1, 1);
            this.tlpContent.Controls.Add(this.cCurrency, 2, 9);
            this.tlpContent.Controls.Add(this.cLicenceType, 2, 7);
            this.tlpContent.Controls.Add(this.cLicenceTypeLabel, 1, 7);
            this.tlpContent.Controls.Add(this.cCurrencyLabel, 1, 9);
            this.tlpContent.Controls.Add(this.cSelectedPriceLabel, 1, 11);
            this.tlpContent.Controls.Add(this.cSelectedPrice, 2, 11);
            this.tlpContent.Controls.Add(this.cConformButtonsPanel, 2, 21);
            this.tlpContent.Controls.Add(this.cEmailAndUserName, 1, 4);
            this.tlpContent.Controls.Add(this.cPaimentOptionsTitle, 1, 19);
            this.tlpContent.Controls.Add(this.cTotalPrice, 3, 15);
            this.tlpContent.Controls.Add(this.cResetButton, 3, 17);
            this.tlpContent.Controls.Add(this.cTotalPriceLabel, 1, 15);
            this.tlpContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpContent.Location = new System.Drawing.Point(0, 0);
            this.tlpContent.Name = "tlpContent";
            this.tlpContent.RowCount = 23;
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.Size = new System.Drawing.Size(350, 491);
            this.tlpContent.TabIndex = 0;
            // 
            // cSellerID
            // 
            this.tlpContent.SetColumnSpan(this.cSellerID, 2);
            this.cSellerID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cSellerID.Location = new System.Drawing.Point(105, 190);
            this.cSellerID.Margin = new System.Windows.Forms.Padding(0);
            this.cSellerID.Name = "cSellerID";
            this.cSellerID.Size = new System.Drawing.Size(240, 20);
            this.cSellerID.TabIndex = 9;
            this.cSellerID.TextChanged += new System.EventHandler(this.cSellerID_TextChanged);
            // 
            // cCurrency
            // 
            this.tlpContent.SetColumnSpan(this.cCurrency, 2);
            this.cCurrency.DisplayMember = "Display";
            this.cCurrency.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cCurrency.FormattingEnabled = true;
            this.cCurrency.Location = new System.Drawing.Point(105, 241);
            this.cCurrency.Margin = new System.Windows.Forms.Padding(0);
            this.cCurrency.Name = "cCurrency";
            this.cCurrency.Size = new System.Drawing.Size(240, 21);
            this.cCurrency.TabIndex = 10;
            this.cCurrency.ValueMember = "Currency";
            this.cCurrency.SelectedIndexChanged += new System.EventHandler(this.cCurrency_SelectedIndexChanged);
            // 
            // cLicenceType
            // 
            this.tlpContent.SetColumnSpan(this.cLicenceType, 2);
            this.cLicenceType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cLicenceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cLicenceType.FormattingEnabled = true;
            this.cLicenceType.Location = new System.Drawing.Point(105, 215);
            this.cLicenceType.Margin = new System.Windows.Forms.Padding(0);
            this.cLicenceType.Name = "cLicenceType";
            this.cLicenceType.Size = new System.Drawing.Size(240, 21);
            this.cLicenceType.TabIndex = 3;
            this.cLicenceType.SelectedIndexChanged += new System.EventHandler(this.cLicenceType_SelectedIndexChanged);
            // 
            // cSelectedPrice
            // 
            this.cSelectedPrice.AutoSize = true;
            this.cSelectedPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cSelectedPrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cSelectedPrice.Location = new System.Drawing.Point(105, 269);
            this.cSelectedPrice.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.cSelectedPrice.Name = "cSelectedPrice";
            this.cSelectedPrice.Size = new System.Drawing.Size(137, 17);
            this.cSelectedPrice.TabIndex = 32;
            // 
            // cConformButtonsPanel
            // 
            this.tlpContent.SetColumnSpan(this.cConformButtonsPanel, 2);
            this.cConformButtonsPanel.Controls.Add(this.cApplyForLicenceButton);
            this.cConformButtonsPanel.Controls.Add(this.cCloseButton);
            this.cConformButtonsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cConformButtonsPanel.Location = new System.Drawing.Point(105, 466);
            this.cConformButtonsPanel.Margin = new System.Windows.Forms.Padding(0);
            this.cConformButtonsPanel.Name = "cConformButtonsPanel";
            this.cConformButtonsPanel.Size = new System.Drawing.Size(240, 20);
            this.cConformButtonsPanel.TabIndex = 31;
            // 
            // cTotalPrice
            // 
            this.cTotalPrice.AutoSize = true;
            this.cTotalPrice.Dock = System.Windows.Forms.DockStyle.Right;
            this.cTotalPrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cTotalPrice.Location = new System.Drawing.Point(328, 384);
            this.cTotalPrice.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.cTotalPrice.Name = "cTotalPrice";
            this.cTotalPrice.Size = new System.Drawing.Size(14, 17);
            this.cTotalPrice.TabIndex = 32;
            this.cTotalPrice.Text = "0";
            this.cTotalPrice.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cStripPicture
            // 
            this.cStripPicture.BackgroundImage = Resources.OnlineApplicationStrip_V2;
            this.cStripPicture.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpContent.SetColumnSpan(this.cStripPicture, 3);
            this.cStripPicture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cStripPicture.InitialImage = null;
            this.cStripPicture.Location = new System.Drawing.Point(5, 5);
            this.cStripPicture.Margin = new System.Windows.Forms.Padding(0);
            this.cStripPicture.Name = "cStripPicture";
            this.cStripPicture.Size = new System.Drawing.Size(340, 140);
            this.cStripPicture.TabIndex = 29;
            this.cStripPicture.TabStop = false;
            // 
            // cAddButton
            // 
            this.cAddButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.cAddButton.Location = new System.Drawing.Point(270, 266);
            this.cAddButton.Margin = new System.Windows.Forms.Padding(0);
            this.cAddButton.Name = "cAddButton";
            this.cAddButton.Size = new System.Drawing.Size(75, 20);
            this.cAddButton.TabIndex = 4;
            this.cAddButton.Text = "Add";
            this.cAddButton.TextTranslateCode = "Add";
            this.cAddButton.TextTranslated = false;
            this.cAddButton.UseVisualStyleBackColor = true;
            this.cAddButton.Click += new System.EventHandler(this.cAddButton_Click);
            // 
            // cSellerIDLabel
            // 
            this.cSellerIDLabel.AutoSize = true;
            this.cSellerIDLabel.Location = new System.Drawing.Point(5, 193);
            this.cSellerIDLabel.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.cSellerIDLabel.Name = "cSellerIDLabel";
            this.cSellerIDLabel.Size = new System.Drawing.Size(61, 13);
            this.cSellerIDLabel.TabIndex = 8;
            this.cSellerIDLabel.Text = "Promocode";
            this.cSellerIDLabel.TextTranslateCode = "Promocode";
            // 
            // cLicencesGrid
            // 
            this.tlpContent.SetColumnSpan(this.cLicencesGrid, 3);
            this.cLicencesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cLicencesGrid.Location = new System.Drawing.Point(5, 291);
            this.cLicencesGrid.Margin = new System.Windows.Forms.Padding(0);
            this.cLicencesGrid.Name = "cLicencesGrid";
            this.cLicencesGrid.Size = new System.Drawing.Size(340, 85);
            this.cLicencesGrid.TabIndex = 11;
            // 
            // cLicenceTypeLabel
            // 
            this.cLicenceTypeLabel.AutoSize = true;
            this.cLicenceTypeLabel.Location = new System.Drawing.Point(5, 218);
            this.cLicenceTypeLabel.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.cLicenceTypeLabel.Name = "cLicenceTypeLabel";
            this.cLicenceTypeLabel.Size = new System.Drawing.Size(69, 13);
            this.cLicenceTypeLabel.TabIndex = 2;
            this.cLicenceTypeLabel.Text = "LicenceType";
            this.cLicenceTypeLabel.TextTranslateCode = "LicenceType";
            // 
            // cCurrencyLabel
            // 
            this.cCurrencyLabel.AutoSize = true;
            this.cCurrencyLabel.Location = new System.Drawing.Point(5, 244);
            this.cCurrencyLabel.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.cCurrencyLabel.Name = "cCurrencyLabel";
            this.cCurrencyLabel.Size = new System.Drawing.Size(49, 13);
            this.cCurrencyLabel.TabIndex = 8;
            this.cCurrencyLabel.Text = "Currency";
            this.cCurrencyLabel.TextTranslateCode = "Currency";
            // 
            // cSelectedPriceLabel
            // 
            this.cSelectedPriceLabel.AutoSize = true;
            this.cSelectedPriceLabel.Location = new System.Drawing.Point(5, 269);
            this.cSelectedPriceLabel.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.cSelectedPriceLabel.Name = "cSelectedPriceLabel";
            this.cSelectedPriceLabel.Size = new System.Drawing.Size(69, 13);
            this.cSelectedPriceLabel.TabIndex = 8;
            this.cSelectedPriceLabel.Text = "LicencePrice";
            this.cSelectedPriceLabel.TextTranslateCode = "LicencePrice";
            // 
            // cApplyForLicenceButton
            // 
            this.cApplyForLicenceButton.Location = new System.Drawing.Point(165, 0);
            this.cApplyForLicenceButton.Margin = new System.Windows.Forms.Padding(0);
            this.cApplyForLicenceButton.Name = "cApplyForLicenceButton";
            this.cApplyForLicenceButton.Size = new System.Drawing.Size(75, 20);
            this.cApplyForLicenceButton.TabIndex = 28;
            this.cApplyForLicenceButton.Text = "Order";
            this.cApplyForLicenceButton.TextTranslateCode = "Order";
            this.cApplyForLicenceButton.TextTranslated = false;
            this.cApplyForLicenceButton.UseVisualStyleBackColor = true;
            this.cApplyForLicenceButton.Click += new System.EventHandler(this.cApplyForLicenceButton_Click);
            // 
            // cCloseButton
            // 
            this.cCloseButton.Location = new System.Drawing.Point(87, 0);
            this.cCloseButton.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.cCloseButton.Name = "cCloseButton";
            this.cCloseButton.Size = new System.Drawing.Size(75, 20);
            this.cCloseButton.TabIndex = 28;
            this.cCloseButton.Text = "Close";
            this.cCloseButton.TextTranslateCode = "Close";
            this.cCloseButton.TextTranslated = false;
            this.cCloseButton.UseVisualStyleBackColor = true;
            this.cCloseButton.Click += new System.EventHandler(this.cCloseButton_Click);
            // 
            // cEmailAndUserName
            // 
            this.tlpContent.SetColumnSpan(this.cEmailAndUserName, 3);
            this.cEmailAndUserName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cEmailAndUserName.Location = new System.Drawing.Point(5, 160);
            this.cEmailAndUserName.Margin = new System.Windows.Forms.Padding(0);
            this.cEmailAndUserName.Name = "cEmailAndUserName";
            this.cEmailAndUserName.Size = new System.Drawing.Size(340, 30);
            this.cEmailAndUserName.TabIndex = 35;
            this.cEmailAndUserName.TextBoxesColumnWidth = 240;
            // 
            // cPaimentOptionsTitle
            // 
            this.cPaimentOptionsTitle.AutoSize = true;
            this.tlpContent.SetColumnSpan(this.cPaimentOptionsTitle, 3);
            this.cPaimentOptionsTitle.Location = new System.Drawing.Point(5, 434);
            this.cPaimentOptionsTitle.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.cPaimentOptionsTitle.Name = "cPaimentOptionsTitle";
            this.cPaimentOptionsTitle.Size = new System.Drawing.Size(81, 13);
            this.cPaimentOptionsTitle.TabIndex = 8;
            this.cPaimentOptionsTitle.Text = "PayPalPayment";
            this.cPaimentOptionsTitle.TextTranslateCode = "PayPalPayment";
            // 
            // cResetButton
            // 
            this.cResetButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.cResetButton.Location = new System.Drawing.Point(270, 406);
            this.cResetButton.Margin = new System.Windows.Forms.Padding(0);
            this.cResetButton.Name = "cResetButton";
            this.cResetButton.Size = new System.Drawing.Size(75, 20);
            this.cResetButton.TabIndex = 28;
            this.cResetButton.Text = "Reset";
            this.cResetButton.TextTranslateCode = "Reset";
            this.cResetButton.TextTranslated = false;
            this.cResetButton.UseVisualStyleBackColor = true;
            this.cResetButton.Click += new System.EventHandler(this.cResetButton_Click);
            // 
            // cTotalPriceLabel
            // 
            this.cTotalPriceLabel.AutoSize = true;
            this.cTotalPriceLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cTotalPriceLabel.Location = new System.Drawing.Point(5, 384);
            this.cTotalPriceLabel.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.cTotalPriceLabel.Name = "cTotalPriceLabel";
            this.cTotalPriceLabel.Size = new System.Drawing.Size(36, 13);
            this.cTotalPriceLabel.TabIndex = 8;
            this.cTotalPriceLabel.Text = "Total";
            this.cTotalPriceLabel.TextTranslateCode = "Total";
            // 
            // FormGetLicenceApplications
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(350, 491);
            this.Controls.Add(this.tlpContent);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormGetLicenceApplications";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FormUserAccountInfo";
            this.Load += new System.EventHandler(this.FormUserAccountInfo_Load);
            this.tlpContent.ResumeLayout(false);
            this.tlpContent.PerformLayout();
            this.cConformButtonsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cStripPicture)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion Designer part

        /// <summary>
        /// The getter lazily creates an empty collection with PayPal as its payment type, so
        /// callers never read null. After Close sets the field to null, the next read yields a
        /// fresh empty collection.
        /// </summary>
        public DBLicenceCollection Licences
        {
            get
            {
                if (licences == null)
                {
                    licences = new DBLicenceCollection();
                    licences.PaymentType = DBPaymentType.PayPal;
                }
                return licences;
            }
            set
            {
                licences = value;
            }
        }

        public FormGetLicenceApplications()
        {
            InitializeComponent();

            // The email and user name control becomes read-only once a licence is confirmed or
            // applied for.
            this.cEmailAndUserName.ReadOnly = DBCurrent.LocalSettings.LicenceConfirmed.Value || DBCurrent.LocalSettings.LicenceApplied.Value;
            SetUserCredentials();
            this.Text = DBControlsWorker.Translate("OnlineLicenceApplication");
            // FillSelectedPrice checks this manager for null and leaves the price blank when it is
            // missing.
            pricesManager = FormMain.GetLicencePricesMnager();
            if (pricesManager == null)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            }
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
        }

        private void FormUserAccountInfo_Load(object sender, EventArgs e)
        {
            // The data source is set before SelectedValue so the default currency can be matched
            // against the ValueMember "Currency".
            cCurrency.DataSource = DBCurrencyBinding.GetCurrencies();
            // default currency determined according to the selected language
            cCurrency.SelectedValue = GetDefaultCurrency();

            // Starts from every licence type name and removes those already activated; for
            // example, if ActivatedModes holds "Base", Base is not offered.
            List<string> types = new List<string>(Enum.GetNames(typeof(DBLicenceType)));

            foreach (string s in DBCurrent.LocalSettings.ActivatedModes.ToValuesList())
                if (types.Contains(s))
                    types.Remove(s);

            // With nothing left to offer, the list is emptied, and UpdateState then disables the
            // Add, Reset and Order buttons.
            if (types.Count == 0)
            {
                cLicenceType.Items.Clear();
            }
            else
            {
                // SoundPrice and Zone are never offered in this dialog, even when not activated.
                if (types.Contains(DBLicenceType.SoundPrice.ToString()))
                    types.Remove(DBLicenceType.SoundPrice.ToString());

                if (types.Contains(DBLicenceType.Zone.ToString()))
                    types.Remove(DBLicenceType.Zone.ToString());

                cLicenceType.DataSource = types;
            }

            UpdateState();
        }

        /// <summary>
        /// Default currency determined according to the selected language
        /// </summary>
        private DBCurrency GetDefaultCurrency()
        {
            // Maps "CS" to CZK and "US" to USD; every other language ID falls back to EUR.
            switch (DBCurrent.LocalSettings.SelectedLanguageID.Value)
            {
                case "CS":
                    return DBCurrency.CZK;
                case "US":
                    return DBCurrency.USD;
                default:
                    return DBCurrency.EUR;
            }
        }

        private void RefreshLicencesGrid()
        {
            // Passes the field rather than the property, so the grid receives null until a licence
            // has been added.
            cLicencesGrid.Licences = licences;
        }

        private void UpdateState()
        {
            RefreshLicencesGrid();

            // Currency and promocode lock once any licence is listed, so every licence in one
            // order shares the currency and seller ID that AddLicence reads.
            cCurrency.Enabled = cLicencesGrid.Rows.Count == 0;
            cSellerID.Enabled = cLicencesGrid.Rows.Count == 0;
            cAddButton.Enabled = cLicenceType.Items.Count > 0;
            cResetButton.Enabled = (cLicenceType.Items.Count > 0) && (cLicencesGrid.Rows.Count > 0);

            cTotalPrice.ForeColor = (cLicenceType.Items.Count > 0) && (cLicencesGrid.Rows.Count > 0) ? Color.Black : Color.DarkGray;
            cTotalPriceLabel.ForeColor = (cLicenceType.Items.Count > 0) && (cLicencesGrid.Rows.Count > 0) ? Color.Black : Color.DarkGray;
            // Shows the grid's total followed by the currency combo's display text.
            cTotalPrice.Text = string.Format("{0} {1}", cLicencesGrid.TotalPrice, cCurrency.Text);

            cPaimentOptionsTitle.ForeColor = (cLicenceType.Items.Count > 0) && (cLicencesGrid.Rows.Count > 0) ? Color.Black : Color.DarkGray;
            cApplyForLicenceButton.Enabled = (cLicenceType.Items.Count > 0) && (cLicencesGrid.Rows.Count > 0);
        }

        /// <summary>
        /// Stores the validated email before adding, then skips a type already in the collection.
        /// </summary>
        private void cAddButton_Click(object sender, EventArgs e)
        {
            if (ValidateContent())
            {
                GetUserCredentials();
                if (!string.IsNullOrEmpty(cLicenceType.Text))
                {
                    DBLicenceType licenceType = (DBLicenceType)Enum.Parse(typeof(DBLicenceType), cLicenceType.Text);
                    if (!Licences.Contains(licenceType))
                    {
                        // A non-Base type needs Base: if Base is neither ordered nor activated,
                        // ordering a non-Base type adds Base first and then that type, giving two
                        // rows.
                        if ((licenceType != DBLicenceType.Base) && !Licences.Contains(DBLicenceType.Base) && !DBCurrent.LocalSettings.ActivatedModes.Contains(DBLicenceType.Base.ToString()))
                            AddLicence(DBLicenceType.Base);
                        AddLicence(licenceType);
                        UpdateState();
                    }
                }
            }
        }

        private void GetUserCredentials()
        {
            DBCurrent.LocalSettings.EmailAddressFrom.Value = cEmailAndUserName.Email;
            // The email is saved as both the sender address and the user name.
            DBCurrent.LocalSettings.UserName.Value = cEmailAndUserName.Email;
        }

        private void SetUserCredentials()
        {
            cEmailAndUserName.Email = DBCurrent.LocalSettings.EmailAddressFrom.Value;
        }

        private bool ValidateContent()
        {
            return cEmailAndUserName.ValidateContent();
        }

        private void AddLicence(DBLicenceType licenceType)
        {
            DBLicence licence = new DBLicence();
            licence.LicenceType = licenceType;
            licence.SellerID = cSellerID.Text;
            licence.Currency = (DBCurrency)cCurrency.SelectedValue;
            // FormMain returns -1 for an invalid price; such a licence is reported and not added.
            licence.Price = FormMain.GetLicencePrice(licence.LicenceType, licence.Currency, licence.SellerID);
            if (licence.Price == -1)
                DBControlsWorker.ShowErrorMessage(DBCurrent.Translator.Errors.LicencePriceInvalidError.Text);
            else
                Licences.Add(licence);

            UpdateState();
        }

        /// <summary>
        /// OK is set only after the email passes validation, and the collection stays available to
        /// the caller.
        /// </summary>
        private void cApplyForLicenceButton_Click(object sender, EventArgs e)
        {
            if (ValidateContent())
            {
                GetUserCredentials();
                DialogResult = DialogResult.OK;
            }
        }

        private void cCloseButton_Click(object sender, EventArgs e)
        {
            // Clearing the field makes Licences hand the caller a new empty collection.
            licences = null;
            DialogResult = DialogResult.Cancel;
        }

        private void cResetButton_Click(object sender, EventArgs e)
        {
            // Reset is enabled only while the grid shows rows, which happens after AddLicence has
            // filled the collection through Licences.
            licences.Clear();
            UpdateState();
        }

        private void cCurrency_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A new currency changes both the unit price and the currency shown in the total.
            FillSelectedPrice();
            UpdateState();
        }

        private void cSellerID_TextChanged(object sender, EventArgs e)
        {
            // The promocode is passed to the price lookup, so each edit refreshes the shown price.
            FillSelectedPrice();
        }

        private void FillSelectedPrice()
        {
            // Without a prices manager, a chosen type or a chosen currency, no price can be looked
            // up, so the label is blanked.
            if (pricesManager == null || string.IsNullOrEmpty(cLicenceType.Text) || cCurrency.SelectedValue == null)
            {
                cSelectedPrice.Text = "";
                return;
            }
            DBLicenceType licenceType = (DBLicenceType)Enum.Parse(typeof(DBLicenceType), cLicenceType.Text);
            DBCurrency currency = (DBCurrency)cCurrency.SelectedValue;
            double price = pricesManager.GetPrice(licenceType, currency, cSellerID.Text);

            // Like FormMain, the manager signals an unavailable price with -1, which leaves the
            // label blank instead of showing "-1".
            if (price != -1)
                cSelectedPrice.Text = string.Format("{0} {1}", price.ToString(), currency);
            else
                cSelectedPrice.Text = "";
        }

        private void cLicenceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillSelectedPrice();
        }

        /// <summary>
        /// Backing field for Licences; it is null until first read and again after Close.
        /// </summary>
        private DBLicenceCollection licences;
        private DBPricesSettingsManager pricesManager;
    }
}
