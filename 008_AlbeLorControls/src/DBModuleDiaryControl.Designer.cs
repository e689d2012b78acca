using AlbeLor.Global;
using AlbeLor.Modules;
using System.Collections.Generic;
using System.Windows.Forms;
using YARTE.UI.Buttons;

namespace AlbeLor.Controls
{
    public partial class DBModuleDiaryControl
    {
        /// <summary>
        /// Vyžaduje se proměnná návrháře.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Uvolněte všechny používané prostředky.
        /// </summary>
        /// <param name="disposing">base class v true, když by se měl spravovaný prostředek elíminovat; false, když je to false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kód vygenerovaný pomocí Návrháře komponent

        /// <summary>
        /// Metoda vyžadovaná pro podporu Návrháře - neupravovat
        /// obsah této metody v editoru kódu.
        /// </summary>
        private void InitializeComponent()
        {
            tlpContent = new TableLayoutPanel();
            cTeams = new DBComboBox();
            cTeamLabel = new DBLabel();
            cCreateRecordButton = new DBButton();
            cContentPanel = new Panel();
            tlpDetail = new TableLayoutPanel();
            cDatelabel = new DBLabel();
            cHeader = new DBTextBox();
            cCancelButton = new DBButton();
            cNoteLabel = new DBLabel();
            cSaveEditButton = new DBButton();
            cHeaderLabel = new DBLabel();
            cNoteEditor = new YARTE.UI.HtmlEditor();
            cDate = new System.Windows.Forms.DateTimePicker();
            cRecordsList = new System.Windows.Forms.DataGridView();
            colDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colHeader = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cRemoveRecordButton = new DBButton();
            tlpContent.SuspendLayout();
            cContentPanel.SuspendLayout();
            tlpDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(cRecordsList)).BeginInit();
            SuspendLayout();
            //
            // tlpContent
            //
            tlpContent.ColumnCount = 8;
            tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 5F));
            tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 75F));
            tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 250F));
            tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 5F));
            tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
            tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 5F));
            tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 5F));
            tlpContent.Controls.Add(cTeams, 2, 1);
            tlpContent.Controls.Add(cTeamLabel, 1, 1);
            tlpContent.Controls.Add(cCreateRecordButton, 4, 1);
            tlpContent.Controls.Add(cContentPanel, 1, 3);
            tlpContent.Controls.Add(cRemoveRecordButton, 6, 1);
            tlpContent.Dock = DockStyle.Fill;
            tlpContent.Location = new System.Drawing.Point(0, 0);
            tlpContent.Name = "tlpContent";
            tlpContent.RowCount = 5;
            tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
            tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 21F));
            tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
            tlpContent.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
            tlpContent.Size = new System.Drawing.Size(1052, 430);
            tlpContent.TabIndex = 0;
            //
            // cTeams
            //
            cTeams.DisplayMember = "TeamName";
            cTeams.Dock = DockStyle.Fill;
            cTeams.DropDownStyle = ComboBoxStyle.DropDownList;
            cTeams.FormattingEnabled = true;
            cTeams.Location = new System.Drawing.Point(85, 5);
            cTeams.Margin = new Padding(5, 0, 0, 0);
            cTeams.Name = "cTeams";
            cTeams.Size = new System.Drawing.Size(245, 21);
            cTeams.TabIndex = 0;
            cTeams.SelectedIndexChanged += cTeams_SelectedIndexChanged;
            cTeams.MouseClick += cTeams_MouseClick;
            //
            // cTeamLabel
            //
            cTeamLabel.AutoSize = true;
            cTeamLabel.Dock = DockStyle.Top;
            cTeamLabel.Location = new System.Drawing.Point(5, 8);
            cTeamLabel.Margin = new Padding(0, 3, 3, 0);
            cTeamLabel.Name = "cTeamLabel";
            cTeamLabel.Size = new System.Drawing.Size(72, 13);
            cTeamLabel.TabIndex = 0;
            cTeamLabel.Text = "Team";
            cTeamLabel.TextTranslateCode = "Team";
            //
            // cCreateRecordButton
            //
            cCreateRecordButton.Dock = DockStyle.Left;
            cCreateRecordButton.Location = new System.Drawing.Point(335, 5);
            cCreateRecordButton.Margin = new Padding(0);
            cCreateRecordButton.Name = "cCreateRecordButton";
            cCreateRecordButton.Size = new System.Drawing.Size(150, 21);
            cCreateRecordButton.TabIndex = 1;
            cCreateRecordButton.Text = "AddRecord";
            cCreateRecordButton.TextTranslateCode = "AddRecord";
            cCreateRecordButton.TextTranslated = false;
            cCreateRecordButton.ToolTipTranslateCode = "";
            cCreateRecordButton.UseVisualStyleBackColor = true;
            cCreateRecordButton.Click += cCreateRecordButton_Click;
            //
            // cContentPanel
            //
            tlpContent.SetColumnSpan(cContentPanel, 6);
            cContentPanel.Controls.Add(tlpDetail);
            cContentPanel.Controls.Add(cRecordsList);
            cContentPanel.Dock = DockStyle.Fill;
            cContentPanel.Location = new System.Drawing.Point(5, 31);
            cContentPanel.Margin = new Padding(0);
            cContentPanel.Name = "cContentPanel";
            cContentPanel.Size = new System.Drawing.Size(1042, 394);
            cContentPanel.TabIndex = 6;
            //
            // tlpDetail
            //
            tlpDetail.ColumnCount = 6;
            tlpDetail.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
            tlpDetail.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlpDetail.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 5F));
            tlpDetail.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
            tlpDetail.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 5F));
            tlpDetail.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
            tlpDetail.Controls.Add(cDatelabel, 0, 0);
            tlpDetail.Controls.Add(cHeader, 1, 1);
            tlpDetail.Controls.Add(cCancelButton, 5, 1);
            tlpDetail.Controls.Add(cNoteLabel, 0, 2);
            tlpDetail.Controls.Add(cSaveEditButton, 3, 1);
            tlpDetail.Controls.Add(cHeaderLabel, 1, 0);
            tlpDetail.Controls.Add(cNoteEditor, 0, 3);
            tlpDetail.Controls.Add(cDate, 0, 1);
            tlpDetail.Dock = DockStyle.Fill;
            tlpDetail.Location = new System.Drawing.Point(0, 0);
            tlpDetail.Margin = new Padding(0);
            tlpDetail.Name = "tlpDetail";
            tlpDetail.RowCount = 4;
            tlpDetail.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tlpDetail.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tlpDetail.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tlpDetail.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpDetail.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tlpDetail.Size = new System.Drawing.Size(1042, 394);
            tlpDetail.TabIndex = 4;
            //
            // cDatelabel
            //
            cDatelabel.AutoSize = true;
            cDatelabel.Dock = DockStyle.Top;
            cDatelabel.Location = new System.Drawing.Point(0, 3);
            cDatelabel.Margin = new Padding(0, 3, 3, 0);
            cDatelabel.Name = "cDatelabel";
            cDatelabel.Size = new System.Drawing.Size(147, 13);
            cDatelabel.TabIndex = 0;
            cDatelabel.Text = "Date";
            cDatelabel.TextTranslateCode = "Date";
            //
            // cHeader
            //
            cHeader.Changed = false;
            cHeader.Dock = DockStyle.Top;
            cHeader.Location = new System.Drawing.Point(155, 20);
            cHeader.Margin = new Padding(5, 0, 0, 0);
            cHeader.Name = "cHeader";
            cHeader.Size = new System.Drawing.Size(577, 20);
            cHeader.TabIndex = 11;
            cHeader.TextChanged += TextBox_TextChanged;
            //
            // cCancelButton
            //
            cCancelButton.Dock = DockStyle.Fill;
            cCancelButton.Location = new System.Drawing.Point(892, 20);
            cCancelButton.Margin = new Padding(0);
            cCancelButton.Name = "cCancelButton";
            cCancelButton.Size = new System.Drawing.Size(150, 20);
            cCancelButton.TabIndex = 14;
            cCancelButton.Text = "Cancel";
            cCancelButton.TextTranslateCode = "Cancel";
            cCancelButton.TextTranslated = false;
            cCancelButton.UseVisualStyleBackColor = true;
            cCancelButton.Click += cCancelButton_Click;
            //
            // cNoteLabel
            //
            cNoteLabel.AutoSize = true;
            cNoteLabel.Location = new System.Drawing.Point(0, 43);
            cNoteLabel.Margin = new Padding(0, 3, 3, 0);
            cNoteLabel.Name = "cNoteLabel";
            cNoteLabel.Size = new System.Drawing.Size(30, 13);
            cNoteLabel.TabIndex = 6;
            cNoteLabel.Text = "Note";
            cNoteLabel.TextTranslateCode = "Note";
            //
            // cSaveEditButton
            //
            cSaveEditButton.Dock = DockStyle.Fill;
            cSaveEditButton.Location = new System.Drawing.Point(737, 20);
            cSaveEditButton.Margin = new Padding(0);
            cSaveEditButton.Name = "cSaveEditButton";
            cSaveEditButton.Size = new System.Drawing.Size(150, 20);
            cSaveEditButton.TabIndex = 13;
            cSaveEditButton.Text = "Save";
            cSaveEditButton.TextTranslateCode = "Save";
            cSaveEditButton.TextTranslated = false;
            cSaveEditButton.UseVisualStyleBackColor = true;
            cSaveEditButton.Click += cSaveEditButton_Click;
            //
            // cHeaderLabel
            //
            cHeaderLabel.AutoSize = true;
            cHeaderLabel.Dock = DockStyle.Fill;
            cHeaderLabel.Location = new System.Drawing.Point(155, 3);
            cHeaderLabel.Margin = new Padding(5, 3, 3, 0);
            cHeaderLabel.Name = "cHeaderLabel";
            cHeaderLabel.Size = new System.Drawing.Size(574, 17);
            cHeaderLabel.TabIndex = 1;
            cHeaderLabel.Text = "Header";
            cHeaderLabel.TextTranslateCode = "Header";
            //
            // cNoteEditor
            //
            tlpDetail.SetColumnSpan(cNoteEditor, 6);
            cNoteEditor.Dock = DockStyle.Fill;
            cNoteEditor.Location = new System.Drawing.Point(0, 60);
            cNoteEditor.Margin = new Padding(0);
            cNoteEditor.Name = "cNoteEditor";
            cNoteEditor.Size = new System.Drawing.Size(1042, 334);
            cNoteEditor.TabIndex = 12;
            //
            // cDate
            //
            cDate.Dock = DockStyle.Fill;
            cDate.Location = new System.Drawing.Point(0, 20);
            cDate.Margin = new Padding(0);
            cDate.Name = "cDate";
            cDate.Size = new System.Drawing.Size(150, 20);
            cDate.TabIndex = 15;
            //
            // cRecordsList
            //
            cRecordsList.AllowUserToAddRows = false;
            cRecordsList.AllowUserToDeleteRows = false;
            cRecordsList.AllowUserToOrderColumns = true;
            cRecordsList.AllowUserToResizeColumns = false;
            cRecordsList.AllowUserToResizeRows = false;
            cRecordsList.CausesValidation = false;
            cRecordsList.ColumnHeadersHeight = 20;
            cRecordsList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            cRecordsList.Columns.AddRange(new DataGridViewColumn[] { colDate, colHeader });
            cRecordsList.Dock = DockStyle.Fill;
            cRecordsList.EditMode = DataGridViewEditMode.EditProgrammatically;
            cRecordsList.Location = new System.Drawing.Point(0, 0);
            cRecordsList.Margin = new Padding(0);
            cRecordsList.MultiSelect = false;
            cRecordsList.Name = "cRecordsList";
            cRecordsList.ReadOnly = true;
            cRecordsList.RowHeadersVisible = false;
            cRecordsList.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            cRecordsList.RowTemplate.Height = 20;
            cRecordsList.RowTemplate.Resizable = DataGridViewTriState.False;
            cRecordsList.ScrollBars = ScrollBars.Vertical;
            cRecordsList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            cRecordsList.Size = new System.Drawing.Size(1042, 394);
            cRecordsList.TabIndex = 3;
            cRecordsList.CellClick += cRecordsList_CellClick;
            cRecordsList.RowEnter += cRecordsList_RowEnter;
            cRecordsList.SelectionChanged += cRecordsList_SelectionChanged;
            cRecordsList.DoubleClick += cRecordsList_DoubleClick;
            cRecordsList.MouseClick += cRecordsList_MouseClick;
            cRecordsList.MouseDoubleClick += cRecordsList_MouseDoubleClick;
            cRecordsList.MouseDown += cRecordsList_MouseDown;
            //
            // colDate
            //
            colDate.DataPropertyName = "DateText";
            colDate.HeaderText = "Date";
            colDate.Name = "colDate";
            colDate.ReadOnly = true;
            colDate.Resizable = DataGridViewTriState.False;
            colDate.Width = 150;
            //
            // colHeader
            //
            colHeader.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colHeader.DataPropertyName = "Header";
            colHeader.HeaderText = "Header";
            colHeader.Name = "colHeader";
            colHeader.ReadOnly = true;
            colHeader.Resizable = DataGridViewTriState.False;
            //
            // cRemoveRecordButton
            //
            cRemoveRecordButton.Dock = DockStyle.Left;
            cRemoveRecordButton.Location = new System.Drawing.Point(490, 5);
            cRemoveRecordButton.Margin = new Padding(0);
            cRemoveRecordButton.Name = "cRemoveRecordButton";
            cRemoveRecordButton.Size = new System.Drawing.Size(150, 21);
            cRemoveRecordButton.TabIndex = 2;
            cRemoveRecordButton.Text = "RemoveRecord";
            cRemoveRecordButton.TextTranslateCode = "RemoveRecord";
            cRemoveRecordButton.TextTranslated = false;
            cRemoveRecordButton.ToolTipTranslateCode = "";
            cRemoveRecordButton.UseVisualStyleBackColor = true;
            cRemoveRecordButton.Click += cRemoveRecordButton_Click;
            //
            // DBModuleDiaryControl
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tlpContent);
            Name = "DBModuleDiaryControl";
            Size = new System.Drawing.Size(1052, 430);
            tlpContent.ResumeLayout(false);
            tlpContent.PerformLayout();
            cContentPanel.ResumeLayout(false);
            tlpDetail.ResumeLayout(false);
            tlpDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(cRecordsList)).EndInit();
            ResumeLayout(false);
        }

        #endregion 

        private TableLayoutPanel tlpContent;
        private DBComboBox cTeams;
        private DBLabel cTeamLabel;
        private TableLayoutPanel tlpDetail;
        private DBLabel cDatelabel;
        private DBLabel cHeaderLabel;
        private DBTextBox cHeader;
        private DBButton cSaveEditButton;
        private DBButton cCancelButton;
        private DBLabel cNoteLabel;
        private YARTE.UI.HtmlEditor cNoteEditor;
        private DataGridView cRecordsList;
        private DBButton cCreateRecordButton;
        private Panel cContentPanel;
        private DBButton cRemoveRecordButton;
        private DateTimePicker cDate;
        private DataGridViewTextBoxColumn colDate;
        private DataGridViewTextBoxColumn colHeader;
    }
}
