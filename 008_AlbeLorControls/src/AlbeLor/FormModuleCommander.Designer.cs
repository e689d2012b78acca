namespace AlbeLor
{
    public partial class FormModuleCommander
    {
        /// <summary>
        /// Kontejner komponent
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private AlbeLor.Controls.DBModulesCommanderControl mccCommander;
        private System.Windows.Forms.TableLayoutPanel tlpContent;
        private System.Windows.Forms.Panel cButtonsPanel;
        private System.Windows.Forms.Button cShowTwoBrowsersButton;
        private System.Windows.Forms.Button cShowOneBrowserButton;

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
            this.mccCommander = new AlbeLor.Controls.DBModulesCommanderControl();
            this.cButtonsPanel = new System.Windows.Forms.Panel();
            this.cShowTwoBrowsersButton = new System.Windows.Forms.Button();
            this.cShowOneBrowserButton = new System.Windows.Forms.Button();
            this.tlpContent.SuspendLayout();
            this.cButtonsPanel.SuspendLayout();
            this.SuspendLayout();
            //
            // tlpContent
            //
            this.tlpContent.ColumnCount = 1;
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.Controls.Add(this.mccCommander, 0, 3);
            this.tlpContent.Controls.Add(this.cButtonsPanel, 0, 1);
            this.tlpContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpContent.Location = new System.Drawing.Point(0, 0);
            this.tlpContent.Name = "tlpContent";
            this.tlpContent.RowCount = 4;
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.Size = new System.Drawing.Size(970, 398);
            this.tlpContent.TabIndex = 1;
            //
            // mccCommander
            //
            this.mccCommander.ActivBroserValue = AlbeLor.Controls.ActivBroserValue.First;
            this.mccCommander.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mccCommander.Location = new System.Drawing.Point(3, 3);
            this.mccCommander.Name = "mccCommander";
            this.mccCommander.Size = new System.Drawing.Size(964, 392);
            this.mccCommander.TabIndex = 0;
            //
            // cButtonsPanel
            //
            this.cButtonsPanel.Controls.Add(this.cShowTwoBrowsersButton);
            this.cButtonsPanel.Controls.Add(this.cShowOneBrowserButton);
            this.cButtonsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cButtonsPanel.Location = new System.Drawing.Point(0, 0);
            this.cButtonsPanel.Margin = new System.Windows.Forms.Padding(0);
            this.cButtonsPanel.Name = "cButtonsPanel";
            this.cButtonsPanel.Size = new System.Drawing.Size(970, 1);
            this.cButtonsPanel.TabIndex = 1;
            this.cButtonsPanel.Visible = false;
            //
            // cShowTwoBrowsersButton
            //
            this.cShowTwoBrowsersButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.cShowTwoBrowsersButton.Location = new System.Drawing.Point(75, 0);
            this.cShowTwoBrowsersButton.Margin = new System.Windows.Forms.Padding(0);
            this.cShowTwoBrowsersButton.Name = "cShowTwoBrowsersButton";
            this.cShowTwoBrowsersButton.Size = new System.Drawing.Size(75, 1);
            this.cShowTwoBrowsersButton.TabIndex = 3;
            this.cShowTwoBrowsersButton.Text = "button2";
            this.cShowTwoBrowsersButton.UseVisualStyleBackColor = true;
            this.cShowTwoBrowsersButton.Visible = false;
            this.cShowTwoBrowsersButton.Click += new System.EventHandler(this.cShowTwoBrowsersButton_Click);
            //
            // cShowOneBrowserButton
            //
            this.cShowOneBrowserButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.cShowOneBrowserButton.Location = new System.Drawing.Point(0, 0);
            this.cShowOneBrowserButton.Margin = new System.Windows.Forms.Padding(0);
            this.cShowOneBrowserButton.Name = "cShowOneBrowserButton";
            this.cShowOneBrowserButton.Size = new System.Drawing.Size(75, 1);
            this.cShowOneBrowserButton.TabIndex = 2;
            this.cShowOneBrowserButton.Text = "button1";
            this.cShowOneBrowserButton.UseVisualStyleBackColor = true;
            this.cShowOneBrowserButton.Visible = false;
            this.cShowOneBrowserButton.Click += new System.EventHandler(this.cShowOneBrowserButton_Click);
            //
            // FormModuleCommander
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(970, 398);
            this.Controls.Add(this.tlpContent);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormModuleCommander";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FormModuleCommanderX";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormModuleCommander_FormClosing);
            this.tlpContent.ResumeLayout(false);
            this.cButtonsPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
