using System.Windows.Forms;

namespace AlbeLor.Controls
{
    public partial class FormOptions
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        TableLayoutPanel tlpContent;
        DBConfirmButtonsControl cConfirmButtons;
        private Timer cShowContentTimer;
        TabControl cTabsContent;
        TabPage cBaseSettingsPage;
        DBBaseSettingsControl cBaseSettings;
        TabPage cSportsSettingsPage;
        DBSportSettingsControl dbSportSettingsControl1;
        DBTabPage cShapeSizeSettingsPage;
        ShapesSizeSettingsControl cShapesSizeSettings;
        TabPage cConnectionSettingsPage;
        DBConnectionSettingsControl cConnectionSettings;

        /// <summary>
        /// Get or set ResetModule.
        /// </summary>
        public bool ResetModule
        {
            get
            {
                return true;
            }
            set
            {
                this.resetModule = value;
            }
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tlpContent = new TableLayoutPanel();
            this.cTabsContent = new System.Windows.Forms.TabControl();
            this.cBaseSettingsPage = new System.Windows.Forms.TabPage();
            this.cBaseSettings = new DBBaseSettingsControl();
            this.cSportsSettingsPage = new System.Windows.Forms.TabPage();
            this.dbSportSettingsControl1 = new DBSportSettingsControl();
            this.cShapeSizeSettingsPage = new DBTabPage();
            this.cShapesSizeSettings = new ShapesSizeSettingsControl();
            this.cConnectionSettingsPage = new System.Windows.Forms.TabPage();
            this.cConnectionSettings = new DBConnectionSettingsControl();
            this.cConfirmButtons = new DBConfirmButtonsControl();
            this.cShowContentTimer = new System.Windows.Forms.Timer(this.components);
            this.tlpContent.SuspendLayout();
            this.cTabsContent.SuspendLayout();
            this.cBaseSettingsPage.SuspendLayout();
            this.cSportsSettingsPage.SuspendLayout();
            this.cShapeSizeSettingsPage.SuspendLayout();
            this.cConnectionSettingsPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpContent
            // 
            tlpContent.ColumnCount = 3;
            tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 5F));
            tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 5F));
            tlpContent.Controls.Add(cTabsContent, 1, 1);
            tlpContent.Controls.Add(cConfirmButtons, 1, 2);
            tlpContent.Dock = DockStyle.Fill;
            tlpContent.Location = new System.Drawing.Point(0, 0);
            tlpContent.Name = "tlpContent";
            tlpContent.RowCount = 4;
            tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
            tlpContent.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
            tlpContent.Size = new System.Drawing.Size(858, 469);
            tlpContent.TabIndex = 1;
            // 
            // cTabsContent
            // 
            this.cTabsContent.Controls.Add(this.cBaseSettingsPage);
            this.cTabsContent.Controls.Add(this.cSportsSettingsPage);
            this.cTabsContent.Controls.Add(this.cShapeSizeSettingsPage);
            this.cTabsContent.Controls.Add(this.cConnectionSettingsPage);
            this.cTabsContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cTabsContent.Location = new System.Drawing.Point(5, 5);
            this.cTabsContent.Margin = new System.Windows.Forms.Padding(0);
            this.cTabsContent.Name = "cTabsContent";
            this.cTabsContent.SelectedIndex = 0;
            this.cTabsContent.Size = new System.Drawing.Size(848, 439);
            this.cTabsContent.TabIndex = 0;
            this.cTabsContent.SelectedIndexChanged += new System.EventHandler(this.cTabsContent_SelectedIndexChanged);
            // 
            // cBaseSettingsPage
            // 
            this.cBaseSettingsPage.Controls.Add(this.cBaseSettings);
            this.cBaseSettingsPage.Location = new System.Drawing.Point(4, 22);
            this.cBaseSettingsPage.Name = "cBaseSettingsPage";
            this.cBaseSettingsPage.Size = new System.Drawing.Size(840, 413);
            this.cBaseSettingsPage.TabIndex = 3;
            this.cBaseSettingsPage.Text = "BaseSettings";
            this.cBaseSettingsPage.UseVisualStyleBackColor = true;
            // 
            // cBaseSettings
            // 
            this.cBaseSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cBaseSettings.Location = new System.Drawing.Point(0, 0);
            this.cBaseSettings.Name = "cBaseSettings";
            this.cBaseSettings.Size = new System.Drawing.Size(840, 413);
            this.cBaseSettings.TabIndex = 0;
            // 
            // cSportsSettingsPage
            // 
            this.cSportsSettingsPage.Controls.Add(this.dbSportSettingsControl1);
            this.cSportsSettingsPage.Location = new System.Drawing.Point(4, 22);
            this.cSportsSettingsPage.Name = "cSportsSettingsPage";
            this.cSportsSettingsPage.Size = new System.Drawing.Size(840, 413);
            this.cSportsSettingsPage.TabIndex = 7;
            this.cSportsSettingsPage.Text = "ShapesSettings";
            this.cSportsSettingsPage.UseVisualStyleBackColor = true;
            // 
            // dbSportSettingsControl1
            // 
            this.dbSportSettingsControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dbSportSettingsControl1.Location = new System.Drawing.Point(0, 0);
            this.dbSportSettingsControl1.Name = "dbSportSettingsControl1";
            this.dbSportSettingsControl1.Size = new System.Drawing.Size(192, 74);
            this.dbSportSettingsControl1.TabIndex = 0;
            // 
            // cShapeSizeSettingsPage
            // 
            this.cShapeSizeSettingsPage.Controls.Add(this.cShapesSizeSettings);
            this.cShapeSizeSettingsPage.Location = new System.Drawing.Point(4, 22);
            this.cShapeSizeSettingsPage.Margin = new System.Windows.Forms.Padding(0);
            this.cShapeSizeSettingsPage.Name = "cShapeSizeSettingsPage";
            this.cShapeSizeSettingsPage.Size = new System.Drawing.Size(840, 413);
            this.cShapeSizeSettingsPage.TabIndex = 1;
            this.cShapeSizeSettingsPage.Text = "ShapesSizeSettings";
            this.cShapeSizeSettingsPage.TextTranslateCode = "ShapesSizeSettings";
            this.cShapeSizeSettingsPage.TextTranslated = false;
            this.cShapeSizeSettingsPage.UseVisualStyleBackColor = true;
            // 
            // cShapesSizeSettings
            // 
            this.cShapesSizeSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cShapesSizeSettings.Location = new System.Drawing.Point(0, 0);
            this.cShapesSizeSettings.Name = "cShapesSizeSettings";
            this.cShapesSizeSettings.Size = new System.Drawing.Size(192, 74);
            this.cShapesSizeSettings.TabIndex = 0;
            // 
            // cConnectionSettingsPage
            // 
            this.cConnectionSettingsPage.Controls.Add(this.cConnectionSettings);
            this.cConnectionSettingsPage.Location = new System.Drawing.Point(4, 22);
            this.cConnectionSettingsPage.Name = "cConnectionSettingsPage";
            this.cConnectionSettingsPage.Padding = new System.Windows.Forms.Padding(3);
            this.cConnectionSettingsPage.Size = new System.Drawing.Size(840, 413);
            this.cConnectionSettingsPage.TabIndex = 4;
            this.cConnectionSettingsPage.Text = "ConnectionSettings";
            this.cConnectionSettingsPage.UseVisualStyleBackColor = true;
            // 
            // cConnectionSettings
            // 
            this.cConnectionSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cConnectionSettings.Location = new System.Drawing.Point(3, 3);
            this.cConnectionSettings.Name = "cConnectionSettings";
            this.cConnectionSettings.Size = new System.Drawing.Size(186, 68);
            this.cConnectionSettings.TabIndex = 0;
            // 
            // cConfirmButtons
            // 
            this.cConfirmButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cConfirmButtons.Location = new System.Drawing.Point(5, 444);
            this.cConfirmButtons.Margin = new System.Windows.Forms.Padding(0);
            this.cConfirmButtons.Name = "cConfirmButtons";
            this.cConfirmButtons.Size = new System.Drawing.Size(848, 20);
            this.cConfirmButtons.TabIndex = 1;
            this.cConfirmButtons.ConfirmButtonsClick += new DBFonfirmButtonsDelegate(cConfirmButtons_ConfirmButtonsClick);
            // 
            // cShowContentTimer
            // 
            this.cShowContentTimer.Enabled = true;
            this.cShowContentTimer.Interval = 1;
            this.cShowContentTimer.Tick += new System.EventHandler(this.cShowContentTimer_Tick);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(858, 469);
            this.Controls.Add(tlpContent);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormOptions";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FormPlaygroundsSettings";
            this.tlpContent.ResumeLayout(false);
            this.cTabsContent.ResumeLayout(false);
            this.cBaseSettingsPage.ResumeLayout(false);
            this.cSportsSettingsPage.ResumeLayout(false);
            this.cShapeSizeSettingsPage.ResumeLayout(false);
            this.cConnectionSettingsPage.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }   
}
