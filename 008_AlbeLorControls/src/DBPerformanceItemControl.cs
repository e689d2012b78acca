/*
 * Shows the dated values of one performance item in a details list, and lets the user add, edit
 * and remove values and choose the graph orientation. Assigning PerformanceItem calls
 * RefreshContent, which enables or disables the control and rebuilds the radio state and the list
 * from the item. Each edit goes through the item's Values collection, then RefreshValues rebuilds
 * every row, then PerformanceValueChanged is raised so the host can react. SelectedValue maps the
 * selected row back to Values by position, so rows must stay in the same order as Values.
 */
using System;
using System.Windows.Forms;
using AlbeLor.Global;
using AlbeLor.Modules;

namespace AlbeLor.Controls
{
    public class DBPerformanceItemControl : UserControl
    {
        /// <summary>
        /// Raised by OnPerformanceTitleChanged, which cTitle_Leave calls when the title field loses
        /// focus.
        /// </summary>
        public event EventHandler PerformanceTitleChanged;
        /// <summary>
        /// Raised after a value is added, edited or removed, after a real orientation change, and
        /// when a changed DBTextBox loses focus.
        /// </summary>
        public event EventHandler PerformanceValueChanged;

        /// <summary>
        /// Backing field for PerformanceItem; the property setter also refreshes the UI, while
        /// writing this field directly does not.
        /// </summary>
        private DBPlayerPerformanceItem performanceItem;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tlpContent;
        private DBButton cRemoveValueButton;
        private DBLabel cValuesLabel;
        private DBButton cAddNewValueButton;
        private System.Windows.Forms.ListView cValuesView;
        private System.Windows.Forms.ColumnHeader colDate;
        private System.Windows.Forms.ColumnHeader colValue;
        private DBButton cChangeValueButton;
        private DBRadioButton cDirectOrientationRadio;
        private DBRadioButton cIndirectOrientationRadio;
        private DBLabel cGraphOrientationLabel;

        /// <summary>
        /// Hidden from the designer's property grid, so the item is only set in code.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public DBPlayerPerformanceItem PerformanceItem
        {
            get { return this.performanceItem; }
            set
            {
                this.performanceItem = value;
                this.RefreshContent();
            }
        }

        public DBPlayerPerformanceValue SelectedValue
        {
            get
            {
                // Returns null when there is no item, or when zero or several rows are selected;
                // for example, with three rows and the second one selected, SelectedIndices[0] is
                // 1 and Values[1] is returned.
                if (this.PerformanceItem != null && this.cValuesView.SelectedItems.Count == 1)
                {
                    return this.PerformanceItem.Values[cValuesView.SelectedIndices[0]];
                }

                return null;
            }
        }

        public DBPerformanceItemControl()
        {
            this.InitializeComponent();
            // Runs after InitializeComponent so the column headers exist; if DBCurrent is not
            // ready, the designer texts "Date" and "Value" stay.
            this.Translate();
        }

        private void Translate()
        {
            if (DBCurrent.IsReady)
            {
                this.colDate.Text = DBCurrent.Translator.SimpleWords.Date;
                this.colValue.Text = DBCurrent.Translator.SimpleWords.Value;
            }
        }

        public virtual void OnPerformanceTitleChanged()
        {
            // The null check skips the call when nothing is subscribed.
            if (PerformanceTitleChanged != null)
            {
                PerformanceTitleChanged(this, EventArgs.Empty);
            }
        }

        public virtual void OnPerformanceValueChanged()
        {
            if (PerformanceValueChanged != null)
            {
                PerformanceValueChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// With a null item, the control is disabled and the list is emptied, but the radios keep
        /// their last state because RefreshGraphOrientation does nothing without an item.
        /// </summary>
        public void RefreshContent()
        {
            if (this.PerformanceItem != null)
            {
                this.Enabled = true;

                this.RefreshGraphOrientation();
                this.RefreshValues();
            }
            else
            {
                this.Enabled = false;
                this.RefreshValues();
            }
        }

        private void RefreshGraphOrientation()
        {
            if (this.performanceItem != null)
            {
                // Only Direct and Indirect are mapped; any other value leaves the radios as they
                // are. Setting Checked in code does not raise Click, so this does not re-enter
                // cGraphOrientationRadio_Click.
                switch (this.performanceItem.GraphOrientation)
                {
                    case DBGraphOrientation.Direct:
                        this.cDirectOrientationRadio.Checked = true;
                        break;
                    case DBGraphOrientation.Indirect:
                        this.cIndirectOrientationRadio.Checked = true;
                        break;
                }
            }
        }

        private void TextBox_TextChanged(object sender, EventArgs e)
        {
        }

        private void cTitleLabel_Click(object sender, EventArgs e)
        {
        }

        private void cRemoveLastValueButton_Click(object sender, EventArgs e)
        {
            if (this.SelectedValue != null)
            {
                // The prompt shows the long date and then the value with its unit, for example
                // "12.5 kg"; the value is removed only if the user confirms.
                if (DBControlsWorker.ShowRemoveQuestion(
                        string.Format("{0}: {1} - {2}", DBControlsWorker.Translate("Value2"), this.SelectedValue.Date.ToLongDateString(),
                        string.Format("{0} {1}", this.SelectedValue.Value, this.PerformanceItem.Unit)),
                        ""))
                {
                    this.PerformanceItem.Values.Remove(this.SelectedValue);
                    this.RefreshValues();
                    this.OnPerformanceValueChanged();
                }
            }
        }

        private void cAddNewValueButton_Click(object sender, EventArgs e)
        {
            if (this.PerformanceItem != null)
            {
                var form = new FormPerformanceValue();
                // Init without arguments starts a blank value; it is added only when the dialog
                // returns OK.
                form.Init();
                if (form.ShowDialog() == DialogResult.OK)
                {
                    this.PerformanceItem.Values.AddValue(form.PerformanceValue);
                    this.RefreshValues();
                    this.OnPerformanceValueChanged();
                }
            }
        }

        /// <summary>
        /// Rebuilds every row in the order Values enumerates, keeping row indices aligned with the
        /// Values indexer that SelectedValue uses.
        /// </summary>
        private void RefreshValues()
        {
            this.cValuesView.Items.Clear();
            if (this.PerformanceItem != null)
            {
                foreach (DBPlayerPerformanceValue perfValue in this.PerformanceItem.Values)
                {
                    // The first column is the long date and the second is value plus unit; a value
                    // of 3.5 with unit "m" shows as "3.5 m".
                    var item = new ListViewItem(new string[] { 
                        perfValue.Date.ToLongDateString(), 
                        string.Format("{0} {1}", perfValue.Value.ToString(), this.PerformanceItem.Unit) });
                    this.cValuesView.Items.Add(item);
                }
            }
            else
            {
                this.cValuesView.Items.Clear();
            }
        }

        private void cTitle_Leave(object sender, EventArgs e)
        {
            this.OnPerformanceTitleChanged();
        }

        private void cMinValue_Leave(object sender, EventArgs e)
        {
        }

        private void cMaxValue_Leave(object sender, EventArgs e)
        {
        }

        private void Value_Leave(object sender, EventArgs e)
        {
            // The sender must be a DBTextBox. Clearing Changed keeps a later focus loss with no
            // edits from raising the event again.
            var textBox = (sender as DBTextBox);
            if (textBox.Changed)
            {
                this.OnPerformanceValueChanged();
                textBox.Changed = false;
            }
        }

        private void cChangeValueButton_Click(object sender, EventArgs e)
        {
            if (this.SelectedValue != null)
            {
                var form = new FormPerformanceValue();
                // Init with the selected value pre-fills the dialog; ChangeValue then swaps the
                // old value for the edited one.
                form.Init(this.SelectedValue);
                if (form.ShowDialog() == DialogResult.OK)
                {
                    this.PerformanceItem.Values.ChangeValue(this.SelectedValue, form.PerformanceValue);
                    this.RefreshValues();
                    this.OnPerformanceValueChanged();
                }
                // ShowDialog does not dispose the form, so it is released here.
                form.Dispose();
            }
        }

        private void cGraphOrientationRadio_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void cGraphOrientationRadio_Click(object sender, EventArgs e)
        {
            if (this.performanceItem != null)
            {
                // Each radio's Tag holds an enum member name ("Direct" or "Indirect"), and
                // Enum.Parse turns it into the orientation.
                DBGraphOrientation graphOrientation = (DBGraphOrientation)Enum.Parse(
                    typeof(DBGraphOrientation), (sender as Control).Tag.ToString());

                // Clicking the radio that is already checked changes nothing and raises no event.
                if (graphOrientation != performanceItem.GraphOrientation)
                {
                    this.performanceItem.GraphOrientation = graphOrientation;
                    this.OnPerformanceValueChanged();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The layout has six columns and eight rows. The list spans three columns and seven rows,
        /// starting at row 1. The buttons sit in column 4 at rows 1 to 3, and the orientation label
        /// and radios at rows 5 to 7. Column 3 is a 5-pixel gap.
        /// </summary>
        private void InitializeComponent()
        {
            this.tlpContent = new System.Windows.Forms.TableLayoutPanel();
            this.cValuesView = new System.Windows.Forms.ListView();
            this.colDate = new System.Windows.Forms.ColumnHeader();
            this.colValue = new System.Windows.Forms.ColumnHeader();
            this.cValuesLabel = new DBLabel();
            this.cAddNewValueButton = new DBButton();
            this.cRemoveValueButton = new DBButton();
            this.cChangeValueButton = new DBButton();
            this.cDirectOrientationRadio = new DBRadioButton();
            this.cIndirectOrientationRadio = new DBRadioButton();
            this.cGraphOrientationLabel = new DBLabel();
            this.tlpContent.SuspendLayout();
            this.SuspendLayout();
            this.tlpContent.ColumnCount = 6;
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.Controls.Add(this.cValuesLabel, 0, 0);
            this.tlpContent.Controls.Add(this.cAddNewValueButton, 4, 1);
            this.tlpContent.Controls.Add(this.cValuesView, 0, 1);
            this.tlpContent.Controls.Add(this.cRemoveValueButton, 4, 3);
            this.tlpContent.Controls.Add(this.cChangeValueButton, 4, 2);
            this.tlpContent.Controls.Add(this.cDirectOrientationRadio, 4, 6);
            this.tlpContent.Controls.Add(this.cIndirectOrientationRadio, 4, 7);
            this.tlpContent.Controls.Add(this.cGraphOrientationLabel, 4, 5);
            this.tlpContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpContent.Location = new System.Drawing.Point(0, 0);
            this.tlpContent.Name = "tlpContent";
            this.tlpContent.RowCount = 8;
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tlpContent.Size = new System.Drawing.Size(565, 288);
            this.tlpContent.TabIndex = 0;
            this.cValuesView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                this.colDate,
                this.colValue});
            this.tlpContent.SetColumnSpan(this.cValuesView, 3);
            this.cValuesView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cValuesView.Location = new System.Drawing.Point(0, 20);
            this.cValuesView.Margin = new System.Windows.Forms.Padding(0);
            this.cValuesView.Name = "cValuesView";
            this.tlpContent.SetRowSpan(this.cValuesView, 7);
            this.cValuesView.Size = new System.Drawing.Size(330, 268);
            this.cValuesView.TabIndex = 13;
            this.cValuesView.UseCompatibleStateImageBehavior = false;
            this.cValuesView.View = System.Windows.Forms.View.Details;
            this.colDate.Text = "Date";
            this.colDate.Width = 150;
            this.colValue.Text = "Value";
            this.colValue.Width = 150;
            this.cValuesLabel.AutoSize = true;
            this.cValuesLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.cValuesLabel.Location = new System.Drawing.Point(0, 3);
            this.cValuesLabel.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.cValuesLabel.Name = "cValuesLabel";
            this.cValuesLabel.Size = new System.Drawing.Size(100, 13);
            this.cValuesLabel.TabIndex = 11;
            this.cValuesLabel.Text = "Values";
            this.cValuesLabel.TextTranslateCode = "Values";
            this.cAddNewValueButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.cAddNewValueButton.Location = new System.Drawing.Point(335, 20);
            this.cAddNewValueButton.Margin = new System.Windows.Forms.Padding(0);
            this.cAddNewValueButton.Name = "cAddNewValueButton";
            this.cAddNewValueButton.Size = new System.Drawing.Size(120, 20);
            this.cAddNewValueButton.TabIndex = 10;
            this.cAddNewValueButton.Text = "New";
            this.cAddNewValueButton.TextTranslateCode = "New";
            this.cAddNewValueButton.TextTranslated = false;
            this.cAddNewValueButton.UseVisualStyleBackColor = true;
            this.cAddNewValueButton.Click += new System.EventHandler(this.cAddNewValueButton_Click);
            this.cRemoveValueButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cRemoveValueButton.Location = new System.Drawing.Point(335, 66);
            this.cRemoveValueButton.Margin = new System.Windows.Forms.Padding(0);
            this.cRemoveValueButton.Name = "cRemoveValueButton";
            this.cRemoveValueButton.Size = new System.Drawing.Size(120, 20);
            this.cRemoveValueButton.TabIndex = 5;
            this.cRemoveValueButton.Text = "Remove";
            this.cRemoveValueButton.TextTranslateCode = "Remove";
            this.cRemoveValueButton.TextTranslated = false;
            this.cRemoveValueButton.UseVisualStyleBackColor = true;
            this.cRemoveValueButton.Click += new System.EventHandler(this.cRemoveLastValueButton_Click);
            this.cChangeValueButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cChangeValueButton.Location = new System.Drawing.Point(335, 43);
            this.cChangeValueButton.Margin = new System.Windows.Forms.Padding(0);
            this.cChangeValueButton.Name = "cChangeValueButton";
            this.cChangeValueButton.Size = new System.Drawing.Size(120, 20);
            this.cChangeValueButton.TabIndex = 5;
            this.cChangeValueButton.Text = "Edit";
            this.cChangeValueButton.TextTranslateCode = "Edit";
            this.cChangeValueButton.TextTranslated = false;
            this.cChangeValueButton.UseVisualStyleBackColor = true;
            this.cChangeValueButton.Click += new System.EventHandler(this.cChangeValueButton_Click);
            this.cDirectOrientationRadio.AutoSize = true;
            this.tlpContent.SetColumnSpan(this.cDirectOrientationRadio, 2);
            this.cDirectOrientationRadio.Location = new System.Drawing.Point(345, 246);
            this.cDirectOrientationRadio.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.cDirectOrientationRadio.Name = "cDirectOrientationRadio";
            this.cDirectOrientationRadio.Size = new System.Drawing.Size(53, 17);
            this.cDirectOrientationRadio.TabIndex = 15;
            this.cDirectOrientationRadio.TabStop = true;
            this.cDirectOrientationRadio.Tag = "Direct";
            this.cDirectOrientationRadio.Text = "Direct";
            this.cDirectOrientationRadio.TextTranslateCode = "Direct";
            this.cDirectOrientationRadio.UseVisualStyleBackColor = true;
            this.cDirectOrientationRadio.Click += new System.EventHandler(this.cGraphOrientationRadio_Click);
            this.cIndirectOrientationRadio.AutoSize = true;
            this.tlpContent.SetColumnSpan(this.cIndirectOrientationRadio, 2);
            this.cIndirectOrientationRadio.Location = new System.Drawing.Point(345, 267);
            this.cIndirectOrientationRadio.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.cIndirectOrientationRadio.Name = "cIndirectOrientationRadio";
            this.cIndirectOrientationRadio.Size = new System.Drawing.Size(60, 17);
            this.cIndirectOrientationRadio.TabIndex = 15;
            this.cIndirectOrientationRadio.TabStop = true;
            this.cIndirectOrientationRadio.Tag = "Indirect";
            this.cIndirectOrientationRadio.Text = "Indirect";
            this.cIndirectOrientationRadio.TextTranslateCode = "Indirect";
            this.cIndirectOrientationRadio.UseVisualStyleBackColor = true;
            this.cIndirectOrientationRadio.Click += new System.EventHandler(this.cGraphOrientationRadio_Click);
            this.cGraphOrientationLabel.AutoSize = true;
            this.cGraphOrientationLabel.Location = new System.Drawing.Point(335, 229);
            this.cGraphOrientationLabel.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.cGraphOrientationLabel.Name = "cGraphOrientationLabel";
            this.cGraphOrientationLabel.Size = new System.Drawing.Size(87, 13);
            this.cGraphOrientationLabel.TabIndex = 14;
            this.cGraphOrientationLabel.Text = "GraphOrientation";
            this.cGraphOrientationLabel.TextTranslateCode = "GraphOrientation";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpContent);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "DBPerformanceItemControl";
            this.Size = new System.Drawing.Size(565, 288);
            this.tlpContent.ResumeLayout(false);
            this.tlpContent.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
