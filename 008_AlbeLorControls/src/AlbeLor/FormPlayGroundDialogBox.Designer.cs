namespace AlbeLor
{
    public partial class FormPlayGroundDialogBox
    {
        /// <summary>
        /// Kontejner komponent
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TableLayoutPanel tlpContent;
        private AlbeLor.Controls.DBConfirmButtonsControl cbcButtons;
        private AlbeLor.Controls.DBLabel cPlayGroundsListLabel;
        private AlbeLor.Controls.DBPlayGroundBrowser ucPlayGroundBrowser;
        private AlbeLor.Controls.DBButton cPlayGroundsSettingsButton;
        private AlbeLor.Controls.DBButton cFromFileButton;

        /// <summary>
        /// Uvolní použité prostředky.
        /// </summary>
        /// <param name="disposing">true, pokud se mají uvolnit spravované prostředky</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Inicializuje komponenty formuláře.
        /// </summary>
        private void InitializeComponent()
        {
            this.tlpContent = new System.Windows.Forms.TableLayoutPanel();
            this.cbcButtons = new AlbeLor.Controls.DBConfirmButtonsControl();
            this.cPlayGroundsListLabel = new AlbeLor.Controls.DBLabel();
            this.ucPlayGroundBrowser = new AlbeLor.Controls.DBPlayGroundBrowser();
            this.cPlayGroundsSettingsButton = new AlbeLor.Controls.DBButton();
            this.cFromFileButton = new AlbeLor.Controls.DBButton();
            this.tlpContent.SuspendLayout();
            this.SuspendLayout();
            //
            // tlpContent
            //
            this.tlpContent.ColumnCount = 4;
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.Controls.Add(this.cbcButtons, 1, 6);
            this.tlpContent.Controls.Add(this.cPlayGroundsListLabel, 1, 3);
            this.tlpContent.Controls.Add(this.ucPlayGroundBrowser, 1, 4);
            this.tlpContent.Controls.Add(this.cPlayGroundsSettingsButton, 2, 1);
            this.tlpContent.Controls.Add(this.cFromFileButton, 2, 3);
            this.tlpContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpContent.Location = new System.Drawing.Point(0, 0);
            this.tlpContent.Name = "tlpContent";
            this.tlpContent.RowCount = 8;
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.Size = new System.Drawing.Size(304, 489);
            this.tlpContent.TabIndex = 0;
            //
            // cbcButtons
            //
            this.tlpContent.SetColumnSpan(this.cbcButtons, 2);
            this.cbcButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbcButtons.Location = new System.Drawing.Point(5, 461);
            this.cbcButtons.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.cbcButtons.Name = "cbcButtons";
            this.cbcButtons.Size = new System.Drawing.Size(291, 23);
            this.cbcButtons.TabIndex = 1;
            this.cbcButtons.ConfirmButtonsClick += new AlbeLor.Controls.DBFonfirmButtonsDelegate(this.cbcButtons_ConfirmButtonsClick);
            //
            // cPlayGroundsListLabel
            //
            this.cPlayGroundsListLabel.AutoSize = true;
            this.cPlayGroundsListLabel.Location = new System.Drawing.Point(7, 33);
            this.cPlayGroundsListLabel.Margin = new System.Windows.Forms.Padding(2, 3, 2, 1);
            this.cPlayGroundsListLabel.Name = "cPlayGroundsListLabel";
            this.cPlayGroundsListLabel.Size = new System.Drawing.Size(83, 13);
            this.cPlayGroundsListLabel.TabIndex = 1;
            this.cPlayGroundsListLabel.Text = "PlayGroundsList";
            this.cPlayGroundsListLabel.TextTranslateCode = "PlayGroundsList";
            this.cPlayGroundsListLabel.TextTranslated = false;
            //
            // ucPlayGroundBrowser
            //
            this.tlpContent.SetColumnSpan(this.ucPlayGroundBrowser, 2);
            this.ucPlayGroundBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucPlayGroundBrowser.Location = new System.Drawing.Point(8, 53);
            this.ucPlayGroundBrowser.Name = "ucPlayGroundBrowser";
            this.ucPlayGroundBrowser.SelectedShapeID = null;
            this.ucPlayGroundBrowser.SettingsMode = false;
            this.ucPlayGroundBrowser.ShapeType = default(AlbeLor.GraphicsVectorLogic.DBCompositeShapeType);
            this.ucPlayGroundBrowser.Size = new System.Drawing.Size(288, 400);
            this.ucPlayGroundBrowser.TabIndex = 2;
            this.ucPlayGroundBrowser.ShapeDoubleClick += new System.EventHandler<AlbeLor.Controls.DBSelectedShapeChangedEventArgs>(this.ucPlayGroundBrowser_ShapeDoubleClick);
            this.ucPlayGroundBrowser.SelectedShapeChanged += new System.EventHandler<AlbeLor.Controls.DBSelectedShapeChangedEventArgs>(this.ucPlayGroundBrowser_SelectedShapeChanged);
            //
            // cPlayGroundsSettingsButton
            //
            this.cPlayGroundsSettingsButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cPlayGroundsSettingsButton.Location = new System.Drawing.Point(174, 5);
            this.cPlayGroundsSettingsButton.Margin = new System.Windows.Forms.Padding(0);
            this.cPlayGroundsSettingsButton.Name = "cPlayGroundsSettingsButton";
            this.cPlayGroundsSettingsButton.Size = new System.Drawing.Size(125, 20);
            this.cPlayGroundsSettingsButton.TabIndex = 3;
            this.cPlayGroundsSettingsButton.Text = "PlayGroundsSettings";
            this.cPlayGroundsSettingsButton.TextTranslateCode = "PlayGroundsSettings";
            this.cPlayGroundsSettingsButton.TextTranslated = false;
            this.cPlayGroundsSettingsButton.ToolTipTranslateCode = null;
            this.cPlayGroundsSettingsButton.UseVisualStyleBackColor = true;
            this.cPlayGroundsSettingsButton.Click += new System.EventHandler(this.cPlayGroundsSettingsButton_Click);
            //
            // cFromFileButton
            //
            this.cFromFileButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cFromFileButton.Location = new System.Drawing.Point(174, 30);
            this.cFromFileButton.Margin = new System.Windows.Forms.Padding(0);
            this.cFromFileButton.Name = "cFromFileButton";
            this.cFromFileButton.Size = new System.Drawing.Size(125, 20);
            this.cFromFileButton.TabIndex = 3;
            this.cFromFileButton.Text = "FromFile";
            this.cFromFileButton.TextTranslateCode = "FromFile";
            this.cFromFileButton.TextTranslated = false;
            this.cFromFileButton.ToolTipTranslateCode = null;
            this.cFromFileButton.UseVisualStyleBackColor = true;
            this.cFromFileButton.Click += new System.EventHandler(this.cFromFileButton_Click);
            //
            // FormPlayGroundDialogBox
            //
            this.ClientSize = new System.Drawing.Size(304, 489);
            this.Controls.Add(this.tlpContent);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MinimumSize = new System.Drawing.Size(250, 20);
            this.Name = "FormPlayGroundDialogBox";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.tlpContent.ResumeLayout(false);
            this.tlpContent.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
