using System.Windows.Forms;
using AlbeLor.GraphicsVectorLogic;

namespace AlbeLor.Controls
{
    public partial class DBModuleDetailControl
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

        private void InitializeComponent()
        {
            tlpContent = new System.Windows.Forms.TableLayoutPanel();
            cChangedDateValue = new DBLabel();
            cChangedByValue = new DBLabel();
            cCreatedDateValue = new DBLabel();
            cCreatedByValue = new DBLabel();
            cCreatedByLabel = new DBLabel();
            cNameValue = new DBLabel();
            cNameLabel = new DBLabel();
            cCreatedDateLabel = new DBLabel();
            cChangedByLabel = new DBLabel();
            cChangedDateLabel = new DBLabel();
            cHelpPanel = new Panel();
            cDetailPanel = new Panel();
            cItemsList = new System.Windows.Forms.ListView();
            Title = new System.Windows.Forms.ColumnHeader();
            Module = new System.Windows.Forms.ColumnHeader();
            pglCanvas = new DBPlayGroundTableControl();
            cPicture = new System.Windows.Forms.PictureBox();
            cPlayerCardDetail = new Controls.DBModulePlayerCardDetailControl();
            cPractisePanel = new Panel();
            cLevelPanel = new Panel();
            tlpLevel = new System.Windows.Forms.TableLayoutPanel();
            cLevelNameLabel = new DBLabel();
            cLevelName = new System.Windows.Forms.Label();
            cLevel1 = new System.Windows.Forms.Label();
            cLevel2 = new System.Windows.Forms.Label();
            cLevel1Label = new System.Windows.Forms.Label();
            cLevel2Label = new System.Windows.Forms.Label();
            tlpContent.SuspendLayout();
            cDetailPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(cPicture)).BeginInit();
            cPractisePanel.SuspendLayout();
            cLevelPanel.SuspendLayout();
            tlpLevel.SuspendLayout();
            SuspendLayout();
            // 
            // tlpContent
            // 
            tlpContent.ColumnCount = 2;
            tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpContent.Controls.Add(cChangedDateValue, 1, 4);
            tlpContent.Controls.Add(cChangedByValue, 1, 3);
            tlpContent.Controls.Add(cCreatedDateValue, 1, 2);
            tlpContent.Controls.Add(cCreatedByValue, 1, 1);
            tlpContent.Controls.Add(cCreatedByLabel, 0, 1);
            tlpContent.Controls.Add(cNameValue, 1, 0);
            tlpContent.Controls.Add(cNameLabel, 0, 0);
            tlpContent.Controls.Add(cCreatedDateLabel, 0, 2);
            tlpContent.Controls.Add(cChangedByLabel, 0, 3);
            tlpContent.Controls.Add(cChangedDateLabel, 0, 4);
            tlpContent.Controls.Add(cHelpPanel, 0, 5);
            tlpContent.Controls.Add(cDetailPanel, 0, 6);
            tlpContent.Dock = System.Windows.Forms.DockStyle.Fill;
            tlpContent.Location = new System.Drawing.Point(0, 0);
            tlpContent.Name = "tlpContent";
            tlpContent.RowCount = 7;
            tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 210F));
            tlpContent.Size = new System.Drawing.Size(350, 400);
            tlpContent.TabIndex = 1;
            // 
            // cChangedDateValue
            // 
            cChangedDateValue.AutoSize = true;
            cChangedDateValue.Location = new System.Drawing.Point(123, 83);
            cChangedDateValue.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            cChangedDateValue.Name = "cChangedDateValue";
            cChangedDateValue.Size = new System.Drawing.Size(106, 13);
            cChangedDateValue.TabIndex = 10;
            cChangedDateValue.Text = "cChangedDateValue";
            cChangedDateValue.TextTranslateCode = "";
            // 
            // cChangedByValue
            // 
            cChangedByValue.AutoSize = true;
            cChangedByValue.Location = new System.Drawing.Point(123, 63);
            cChangedByValue.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            cChangedByValue.Name = "cChangedByValue";
            cChangedByValue.Size = new System.Drawing.Size(95, 13);
            cChangedByValue.TabIndex = 9;
            cChangedByValue.Text = "cChangedByValue";
            cChangedByValue.TextTranslateCode = "";
            // 
            // cCreatedDateValue
            // 
            cCreatedDateValue.AutoSize = true;
            cCreatedDateValue.Location = new System.Drawing.Point(123, 43);
            cCreatedDateValue.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            cCreatedDateValue.Name = "cCreatedDateValue";
            cCreatedDateValue.Size = new System.Drawing.Size(100, 13);
            cCreatedDateValue.TabIndex = 8;
            cCreatedDateValue.Text = "cCreatedDateValue";
            cCreatedDateValue.TextTranslateCode = "";
            // 
            // cCreatedByValue
            // 
            cCreatedByValue.AutoSize = true;
            cCreatedByValue.Location = new System.Drawing.Point(123, 23);
            cCreatedByValue.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            cCreatedByValue.Name = "cCreatedByValue";
            cCreatedByValue.Size = new System.Drawing.Size(89, 13);
            cCreatedByValue.TabIndex = 7;
            cCreatedByValue.Text = "cCreatedByValue";
            cCreatedByValue.TextTranslateCode = "";
            // 
            // cCreatedByLabel
            // 
            cCreatedByLabel.AutoSize = true;
            cCreatedByLabel.Location = new System.Drawing.Point(3, 23);
            cCreatedByLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            cCreatedByLabel.Name = "cCreatedByLabel";
            cCreatedByLabel.Size = new System.Drawing.Size(56, 13);
            cCreatedByLabel.TabIndex = 3;
            cCreatedByLabel.Text = "CreatedBy";
            cCreatedByLabel.TextTranslateCode = "CreatedBy";
            // 
            // cNameValue
            // 
            cNameValue.AutoSize = true;
            cNameValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            cNameValue.Location = new System.Drawing.Point(123, 3);
            cNameValue.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            cNameValue.Name = "cNameValue";
            cNameValue.Size = new System.Drawing.Size(78, 13);
            cNameValue.TabIndex = 2;
            cNameValue.Text = "cNameValue";
            cNameValue.TextTranslateCode = "";
            // 
            // cNameLabel
            // 
            cNameLabel.AutoSize = true;
            cNameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            cNameLabel.Location = new System.Drawing.Point(3, 3);
            cNameLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            cNameLabel.Name = "cNameLabel";
            cNameLabel.Size = new System.Drawing.Size(39, 13);
            cNameLabel.TabIndex = 1;
            cNameLabel.Text = "Name";
            cNameLabel.TextTranslateCode = "Name";
            // 
            // cCreatedDateLabel
            // 
            cCreatedDateLabel.AutoSize = true;
            cCreatedDateLabel.Location = new System.Drawing.Point(3, 43);
            cCreatedDateLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            cCreatedDateLabel.Name = "cCreatedDateLabel";
            cCreatedDateLabel.Size = new System.Drawing.Size(67, 13);
            cCreatedDateLabel.TabIndex = 4;
            cCreatedDateLabel.Text = "CreatedDate";
            cCreatedDateLabel.TextTranslateCode = "CreatedDate";
            // 
            // cChangedByLabel
            // 
            cChangedByLabel.AutoSize = true;
            cChangedByLabel.Location = new System.Drawing.Point(3, 63);
            cChangedByLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            cChangedByLabel.Name = "cChangedByLabel";
            cChangedByLabel.Size = new System.Drawing.Size(62, 13);
            cChangedByLabel.TabIndex = 5;
            cChangedByLabel.Text = "ChangedBy";
            cChangedByLabel.TextTranslateCode = "ChangedBy";
            // 
            // cChangedDateLabel
            // 
            cChangedDateLabel.AutoSize = true;
            cChangedDateLabel.Location = new System.Drawing.Point(3, 83);
            cChangedDateLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            cChangedDateLabel.Name = "cChangedDateLabel";
            cChangedDateLabel.Size = new System.Drawing.Size(73, 13);
            cChangedDateLabel.TabIndex = 6;
            cChangedDateLabel.Text = "ChangedDate";
            cChangedDateLabel.TextTranslateCode = "ChangedDate";
            // 
            // cHelpPanel
            // 
            tlpContent.SetColumnSpan(cHelpPanel, 2);
            cHelpPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            cHelpPanel.Location = new System.Drawing.Point(0, 100);
            cHelpPanel.Margin = new System.Windows.Forms.Padding(0);
            cHelpPanel.Name = "cHelpPanel";
            cHelpPanel.Size = new System.Drawing.Size(350, 90);
            cHelpPanel.TabIndex = 12;
            // 
            // cDetailPanel
            // 
            tlpContent.SetColumnSpan(cDetailPanel, 2);
            cDetailPanel.Controls.Add(cItemsList);
            cDetailPanel.Controls.Add(pglCanvas);
            cDetailPanel.Controls.Add(cPicture);
            cDetailPanel.Controls.Add(cPlayerCardDetail);
            cDetailPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            cDetailPanel.Location = new System.Drawing.Point(0, 190);
            cDetailPanel.Margin = new System.Windows.Forms.Padding(0);
            cDetailPanel.Name = "cDetailPanel";
            cDetailPanel.Size = new System.Drawing.Size(350, 210);
            cDetailPanel.TabIndex = 13;
            // 
            // cItemsList
            // 
            cItemsList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            Title,
            Module});
            cItemsList.Dock = System.Windows.Forms.DockStyle.Fill;
            cItemsList.Location = new System.Drawing.Point(0, 0);
            cItemsList.Margin = new System.Windows.Forms.Padding(0);
            cItemsList.Name = "cItemsList";
            cItemsList.Size = new System.Drawing.Size(350, 210);
            cItemsList.TabIndex = 1;
            cItemsList.UseCompatibleStateImageBehavior = false;
            cItemsList.View = System.Windows.Forms.View.Details;
            cItemsList.Visible = false;
            // 
            // Title
            // 
            Title.Text = "Title";
            Title.Width = 245;
            // 
            // Module
            // 
            Module.Text = "Module";
            Module.Width = 100;
            // 
            // pglCanvas
            // 
            pglCanvas.Dock = System.Windows.Forms.DockStyle.Fill;
            pglCanvas.Visible = false;
            pglCanvas.DrawingType = DBDrawingType.Play;
            pglCanvas.DrawMode = DBDrawMode.Preview;
            pglCanvas.Location = new System.Drawing.Point(0, 0);
            pglCanvas.Margin = new System.Windows.Forms.Padding(0);
            pglCanvas.Name = "pglCanvas";
            pglCanvas.ShapeType = AlbeLor.GraphicsVectorLogic.DBCompositeShapeType.DrillPlay;
            pglCanvas.Size = new System.Drawing.Size(350, 210);
            pglCanvas.TabIndex = 0;
            // 
            // cPicture
            // 
            cPicture.BackColor = System.Drawing.SystemColors.ButtonShadow;
            cPicture.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            cPicture.Dock = System.Windows.Forms.DockStyle.Fill;
            cPicture.Location = new System.Drawing.Point(0, 0);
            cPicture.Margin = new System.Windows.Forms.Padding(0);
            cPicture.Name = "cPicture";
            cPicture.Size = new System.Drawing.Size(350, 210);
            cPicture.TabIndex = 0;
            cPicture.TabStop = false;
            cPicture.Click += new System.EventHandler(cPicture_Click);
            // 
            // cPlayerCardDetail
            // 
            cPlayerCardDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            cPlayerCardDetail.Location = new System.Drawing.Point(0, 0);
            cPlayerCardDetail.Name = "cPlayerCardDetail";
            cPlayerCardDetail.PlayerCardData = null;
            cPlayerCardDetail.Size = new System.Drawing.Size(350, 210);
            cPlayerCardDetail.TabIndex = 0;
            // 
            // cPractisePanel
            // 
            cPractisePanel.Controls.Add(tlpContent);
            cPractisePanel.Location = new System.Drawing.Point(0, 0);
            cPractisePanel.Margin = new System.Windows.Forms.Padding(0);
            cPractisePanel.Name = "cPractisePanel";
            cPractisePanel.Size = new System.Drawing.Size(350, 400);
            cPractisePanel.TabIndex = 2;
            // 
            // cLevelPanel
            // 
            cLevelPanel.Controls.Add(tlpLevel);
            cLevelPanel.Location = new System.Drawing.Point(0, 0);
            cLevelPanel.Margin = new System.Windows.Forms.Padding(0);
            cLevelPanel.Name = "cLevelPanel";
            cLevelPanel.Size = new System.Drawing.Size(224, 400);
            cLevelPanel.TabIndex = 3;
            // 
            // tlpLevel
            // 
            tlpLevel.ColumnCount = 2;
            tlpLevel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            tlpLevel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpLevel.Controls.Add(cLevelNameLabel, 0, 0);
            tlpLevel.Controls.Add(cLevelName, 1, 0);
            tlpLevel.Controls.Add(cLevel1, 1, 1);
            tlpLevel.Controls.Add(cLevel2, 1, 2);
            tlpLevel.Controls.Add(cLevel1Label, 0, 1);
            tlpLevel.Controls.Add(cLevel2Label, 0, 2);
            tlpLevel.Dock = System.Windows.Forms.DockStyle.Fill;
            tlpLevel.Location = new System.Drawing.Point(0, 0);
            tlpLevel.Margin = new System.Windows.Forms.Padding(0);
            tlpLevel.Name = "tlpLevel";
            tlpLevel.RowCount = 3;
            tlpLevel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tlpLevel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tlpLevel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tlpLevel.Size = new System.Drawing.Size(224, 400);
            tlpLevel.TabIndex = 0;
            // 
            // cLevelNameLabel
            // 
            cLevelNameLabel.AutoSize = true;
            cLevelNameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            cLevelNameLabel.Location = new System.Drawing.Point(3, 3);
            cLevelNameLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            cLevelNameLabel.Name = "cLevelNameLabel";
            cLevelNameLabel.Size = new System.Drawing.Size(39, 13);
            cLevelNameLabel.TabIndex = 2;
            cLevelNameLabel.Text = "Name";
            cLevelNameLabel.TextTranslateCode = "Name";
            // 
            // cLevelName
            // 
            cLevelName.AutoSize = true;
            cLevelName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            cLevelName.Location = new System.Drawing.Point(123, 3);
            cLevelName.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            cLevelName.Name = "cLevelName";
            cLevelName.Size = new System.Drawing.Size(77, 13);
            cLevelName.TabIndex = 0;
            cLevelName.Text = "cLevelName";
            // 
            // cLevel1
            // 
            cLevel1.AutoSize = true;
            cLevel1.Location = new System.Drawing.Point(123, 23);
            cLevel1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            cLevel1.Name = "cLevel1";
            cLevel1.Size = new System.Drawing.Size(45, 13);
            cLevel1.TabIndex = 0;
            cLevel1.Text = "cLevel1";
            // 
            // cLevel2
            // 
            cLevel2.AutoSize = true;
            cLevel2.Location = new System.Drawing.Point(123, 43);
            cLevel2.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            cLevel2.Name = "cLevel2";
            cLevel2.Size = new System.Drawing.Size(45, 13);
            cLevel2.TabIndex = 1;
            cLevel2.Text = "cLevel2";
            // 
            // cLevel1Label
            // 
            cLevel1Label.AutoSize = true;
            cLevel1Label.Dock = System.Windows.Forms.DockStyle.Fill;
            cLevel1Label.Location = new System.Drawing.Point(3, 23);
            cLevel1Label.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            cLevel1Label.Name = "cLevel1Label";
            cLevel1Label.Size = new System.Drawing.Size(114, 17);
            cLevel1Label.TabIndex = 2;
            cLevel1Label.Text = "SubCategyCount";
            // 
            // cLevel2Label
            // 
            cLevel2Label.AutoSize = true;
            cLevel2Label.Dock = System.Windows.Forms.DockStyle.Fill;
            cLevel2Label.Location = new System.Drawing.Point(3, 43);
            cLevel2Label.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            cLevel2Label.Name = "cLevel2Label";
            cLevel2Label.Size = new System.Drawing.Size(114, 357);
            cLevel2Label.TabIndex = 2;
            cLevel2Label.Text = "PractiseCount";
            // 
            // DBModuleDetailControl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(cLevelPanel);
            Controls.Add(cPractisePanel);
            Name = "DBModuleDetailControl";
            Size = new System.Drawing.Size(350, 400);
            tlpContent.ResumeLayout(false);
            tlpContent.PerformLayout();
            cDetailPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(cPicture)).EndInit();
            cPractisePanel.ResumeLayout(false);
            cLevelPanel.ResumeLayout(false);
            tlpLevel.ResumeLayout(false);
            tlpLevel.PerformLayout();
            ResumeLayout(false);
        }

        // Required designer variable.
        private TableLayoutPanel tlpContent;
        private DBPlayGroundTableControl pglCanvas;
        private DBLabel cNameLabel;
        private DBLabel cNameValue;
        private DBLabel cCreatedByLabel;
        private DBLabel cCreatedDateLabel;
        private DBLabel cChangedByLabel;
        private DBLabel cChangedDateLabel;
        private DBLabel cChangedDateValue;
        private DBLabel cChangedByValue;
        private DBLabel cCreatedDateValue;
        private DBLabel cCreatedByValue;
        private ListView cItemsList;
        private ColumnHeader Title;
        private Panel cHelpPanel;
        private Panel cDetailPanel;
        private PictureBox cPicture;
        private ColumnHeader Module;
        private Panel cPractisePanel;
        private Panel cLevelPanel;
        private TableLayoutPanel tlpLevel;
        private DBLabel cLevelNameLabel;
        private Label cLevelName;
        private Label cLevel1;
        private Label cLevel2;
        private Label cLevel1Label;
        private Label cLevel2Label;
        private DBModulePlayerCardDetailControl cPlayerCardDetail;
    }
}
