/*
 * Shows two stacked file selectors, a sorted drop-down list and a sorted list box, each under a
 * translatable label, and hands their behaviour to the inherited logic object. The constructor
 * builds the layout, registers both selectors in the logic's item list and only then asks the
 * logic to link control events. Initialisation, refresh and the confirmation event are all
 * forwarded to that logic.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;

namespace AlbeLor.Controls
{
    /// <summary>
    /// Dateibrowser-Kontrol mit zwei Auswahllisten
    /// </summary>
    public class DBModuleFileBrowserList2Control : DBModuleFileBrowserBaseControl
    {

        #region variables

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tlpContent;
        private DBLabel lblFileLister1;
        private DBLabel lblFileLister2;
        private System.Windows.Forms.ComboBox cmbFileLister1;
        private System.Windows.Forms.ListBox cmbFileLister2;

                /// <summary>
        /// Erfolgt eine Bestätigung der Dateiauswahl
        /// </summary>
        public event EventHandler FileConfirmed
        {
            // Subscribers are attached to the logic object directly, so the logic raises this
            // event, not this control.
            add { this.logic.FileConfirmed += value; }
            remove { this.logic.FileConfirmed -= value; }
        }
        public string TextTranslateCodeDrop1
        {
            get { return this.lblFileLister1.TextTranslateCode; }
            set { this.lblFileLister1.TextTranslateCode = value; }
        }
        public string TextTranslateCodeDrop2
        {
            get { return this.lblFileLister2.TextTranslateCode; }
            set { this.lblFileLister2.TextTranslateCode = value; }
        }

        #endregion variables

        #region constructor


        public DBModuleFileBrowserList2Control()
        {
            InitializeComponent();

            this.AddControlsToLogic();
            this.logic.LinkControlsEvents();


        }


        #endregion constructor

        #region methode

        #region public

        public override void AddControlsToLogic()
        {
            // Clearing first keeps the list at exactly these two selectors even if this runs
            // again. The drop-down lands at index 0 and the list box at index 1.
            this.logic.Items.Clear();
            this.logic.Items.Add(this.cmbFileLister1);
            this.logic.Items.Add(this.cmbFileLister2);
        }



        public override void Refresh()
        {
            base.Refresh();
            // While the inherited enabledChanging flag is set, only the base repaint runs and the
            // logic's own refresh is skipped.
            if (!enabledChanging) this.logic.Refresh();
        }

        public override void Init()
        {
            this.logic.Init();
        }

        public void Init(List<string> customExchangeFileLevels)
        {
            this.logic.Init(customExchangeFileLevels);
        }

        #endregion

        #region protected

        /// <summary>
        /// Release Controls
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Erstellt die Oberfläche
        /// </summary>
        private void InitializeComponent()
        {
            this.tlpContent = new TableLayoutPanel();
            this.lblFileLister1 = new DBLabel();
            this.lblFileLister2 = new DBLabel();
            this.cmbFileLister1 = new System.Windows.Forms.ComboBox();
            this.cmbFileLister2 = new System.Windows.Forms.ListBox();
            this.tlpContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpContent
            // 
            this.tlpContent.ColumnCount = 1;
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.Controls.Add(this.lblFileLister1, 0, 0);
            this.tlpContent.Controls.Add(this.lblFileLister2, 0, 2);
            this.tlpContent.Controls.Add(this.cmbFileLister1, 0, 1);
            this.tlpContent.Controls.Add(this.cmbFileLister2, 0, 3);
            this.tlpContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpContent.Location = new System.Drawing.Point(0, 0);
            this.tlpContent.Name = "tlpContent";
            this.tlpContent.RowCount = 4;
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.Size = new System.Drawing.Size(293, 391);
            this.tlpContent.TabIndex = 1;
            // 
            // lblFileLister1
            // 
            this.lblFileLister1.AutoSize = true;
            this.lblFileLister1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblFileLister1.Location = new System.Drawing.Point(0, 3);
            this.lblFileLister1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblFileLister1.Name = "lblFileLister1";
            this.lblFileLister1.Size = new System.Drawing.Size(293, 13);
            this.lblFileLister1.TabIndex = 0;
            this.lblFileLister1.Text = "lblFileLister1";
            // 
            // lblFileLister2
            // 
            this.lblFileLister2.AutoSize = true;
            this.lblFileLister2.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblFileLister2.Location = new System.Drawing.Point(0, 43);
            this.lblFileLister2.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblFileLister2.Name = "lblFileLister2";
            this.lblFileLister2.Size = new System.Drawing.Size(293, 13);
            this.lblFileLister2.TabIndex = 1;
            this.lblFileLister2.Text = "lblFileLister2";
            // 
            // cmbFileLister1
            // 
            this.cmbFileLister1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbFileLister1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFileLister1.FormattingEnabled = true;
            this.cmbFileLister1.Location = new System.Drawing.Point(0, 20);
            this.cmbFileLister1.Margin = new System.Windows.Forms.Padding(0);
            this.cmbFileLister1.Name = "cmbFileLister1";
            this.cmbFileLister1.Size = new System.Drawing.Size(293, 21);
            this.cmbFileLister1.Sorted = true;
            this.cmbFileLister1.TabIndex = 3;
            // 
            // cmbFileLister2
            // 
            this.cmbFileLister2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbFileLister2.FormattingEnabled = true;
            this.cmbFileLister2.Location = new System.Drawing.Point(0, 60);
            this.cmbFileLister2.Margin = new System.Windows.Forms.Padding(0);
            this.cmbFileLister2.Name = "cmbFileLister2";
            this.cmbFileLister2.Size = new System.Drawing.Size(293, 331);
            this.cmbFileLister2.Sorted = true;
            this.cmbFileLister2.TabIndex = 4;
            // 
            // DBModuleFileBrowserList2Control
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpContent);
            this.Name = "DBModuleFileBrowserList2Control";
            this.Size = new System.Drawing.Size(293, 391);
            this.tlpContent.ResumeLayout(false);
            this.tlpContent.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion method

    }
}
