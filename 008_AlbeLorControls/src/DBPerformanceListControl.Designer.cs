namespace AlbeLor.Controls
{
   partial class DBPerformanceListControl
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
         this.tlpContent = new System.Windows.Forms.TableLayoutPanel();
         this.cGraph = new AlbeLor.Controls.DBPlayGroundTableControl();
         this.cPerformanceListLabel = new AlbeLor.Controls.DBLabel();
         this.cPerformanceList = new System.Windows.Forms.ListBox();
         this.ucPerformanceItem = new AlbeLor.Controls.DBPerformanceItemControl();
         this.tlpGraphDate = new System.Windows.Forms.TableLayoutPanel();
         this.cGraphDateFromLabel = new AlbeLor.Controls.DBLabel();
         this.cGraphDateFrom = new System.Windows.Forms.DateTimePicker();
         this.cGraphDateToLabel = new AlbeLor.Controls.DBLabel();
         this.cGraphDateTo = new System.Windows.Forms.DateTimePicker();
         this.cRemoveRecord = new AlbeLor.Controls.DBButton();
         this.cChangeDisciplineButton = new AlbeLor.Controls.DBButton();
         this.cNewRecordButton = new AlbeLor.Controls.DBButton();
         this.cPerformanceItemsTableButton = new AlbeLor.Controls.DBButton();
         this.tlpContent.SuspendLayout();
         this.tlpGraphDate.SuspendLayout();
         this.SuspendLayout();
         // 
         // tlpContent
         // 
         this.tlpContent.ColumnCount = 5;
         this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
         this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
         this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
         this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
         this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 455F));
         this.tlpContent.Controls.Add(this.cGraph, 0, 10);
         this.tlpContent.Controls.Add(this.cPerformanceListLabel, 0, 0);
         this.tlpContent.Controls.Add(this.cPerformanceList, 0, 1);
         this.tlpContent.Controls.Add(this.ucPerformanceItem, 4, 0);
         this.tlpContent.Controls.Add(this.tlpGraphDate, 0, 11);
         this.tlpContent.Controls.Add(this.cRemoveRecord, 2, 7);
         this.tlpContent.Controls.Add(this.cChangeDisciplineButton, 2, 5);
         this.tlpContent.Controls.Add(this.cNewRecordButton, 2, 3);
         this.tlpContent.Controls.Add(this.cPerformanceItemsTableButton, 2, 1);
         this.tlpContent.Dock = System.Windows.Forms.DockStyle.Fill;
         this.tlpContent.Location = new System.Drawing.Point(0, 0);
         this.tlpContent.Margin = new System.Windows.Forms.Padding(0);
         this.tlpContent.Name = "tlpContent";
         this.tlpContent.RowCount = 12;
         this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
         this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
         this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 3F));
         this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
         this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 3F));
         this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
         this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 3F));
         this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
         this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
         this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
         this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
         this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
         this.tlpContent.Size = new System.Drawing.Size(749, 398);
         this.tlpContent.TabIndex = 0;
         // 
         // cGraph
         // 
         this.tlpContent.SetColumnSpan(this.cGraph, 5);
         this.cGraph.Dock = System.Windows.Forms.DockStyle.Fill;
         this.cGraph.DrawingType = AlbeLor.Controls.DBDrawingType.Graph;
         this.cGraph.DrawMode = AlbeLor.Controls.DBDrawMode.Preview;
         this.cGraph.Location = new System.Drawing.Point(0, 272);
         this.cGraph.Margin = new System.Windows.Forms.Padding(0);
         this.cGraph.Name = "cGraph";
         this.cGraph.ShapeType = AlbeLor.GraphicsVectorLogic.DBCompositeShapeType.Undefined;
         this.cGraph.Size = new System.Drawing.Size(749, 105);
         this.cGraph.TabIndex = 14;
         this.cGraph.Resize += new System.EventHandler(this.cGraph_Resize);
         // 
         // cPerformanceListLabel
         // 
         this.cPerformanceListLabel.AutoSize = true;
         this.tlpContent.SetColumnSpan(this.cPerformanceListLabel, 3);
         this.cPerformanceListLabel.Dock = System.Windows.Forms.DockStyle.Top;
         this.cPerformanceListLabel.Location = new System.Drawing.Point(0, 3);
         this.cPerformanceListLabel.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
         this.cPerformanceListLabel.Name = "cPerformanceListLabel";
         this.cPerformanceListLabel.Size = new System.Drawing.Size(286, 13);
         this.cPerformanceListLabel.TabIndex = 3;
         this.cPerformanceListLabel.Text = "Disciplines";
         this.cPerformanceListLabel.TextTranslateCode = "Disciplines";
         // 
         // cPerformanceList
         // 
         this.cPerformanceList.Dock = System.Windows.Forms.DockStyle.Fill;
         this.cPerformanceList.FormattingEnabled = true;
         this.cPerformanceList.Location = new System.Drawing.Point(0, 20);
         this.cPerformanceList.Margin = new System.Windows.Forms.Padding(0);
         this.cPerformanceList.Name = "cPerformanceList";
         this.tlpContent.SetRowSpan(this.cPerformanceList, 8);
         this.cPerformanceList.Size = new System.Drawing.Size(164, 247);
         this.cPerformanceList.TabIndex = 4;
         this.cPerformanceList.SelectedIndexChanged += new System.EventHandler(this.cPerformanceList_SelectedIndexChanged);
         this.cPerformanceList.SelectedValueChanged += new System.EventHandler(this.cPerformanceList_SelectedValueChanged);
         // 
         // ucPerformanceItem
         // 
         this.ucPerformanceItem.Dock = System.Windows.Forms.DockStyle.Fill;
         this.ucPerformanceItem.Location = new System.Drawing.Point(294, 0);
         this.ucPerformanceItem.Margin = new System.Windows.Forms.Padding(0);
         this.ucPerformanceItem.Name = "ucPerformanceItem";
         this.ucPerformanceItem.PerformanceItem = null;
         this.tlpContent.SetRowSpan(this.ucPerformanceItem, 9);
         this.ucPerformanceItem.Size = new System.Drawing.Size(455, 267);
         this.ucPerformanceItem.TabIndex = 5;
         this.ucPerformanceItem.PerformanceTitleChanged += new System.EventHandler(this.ucPerformanceItem_PerformanceTitleChanged);
         this.ucPerformanceItem.PerformanceValueChanged += new System.EventHandler(this.ucPerformanceItem_PerformanceValueChanged);
         this.ucPerformanceItem.Load += new System.EventHandler(this.ucPerformanceItem_Load);
         // 
         // tlpGraphDate
         // 
         this.tlpGraphDate.ColumnCount = 5;
         this.tlpContent.SetColumnSpan(this.tlpGraphDate, 5);
         this.tlpGraphDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
         this.tlpGraphDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
         this.tlpGraphDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
         this.tlpGraphDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
         this.tlpGraphDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
         this.tlpGraphDate.Controls.Add(this.cGraphDateFromLabel, 0, 0);
         this.tlpGraphDate.Controls.Add(this.cGraphDateFrom, 0, 0);
         this.tlpGraphDate.Controls.Add(this.cGraphDateToLabel, 3, 0);
         this.tlpGraphDate.Controls.Add(this.cGraphDateTo, 4, 0);
         this.tlpGraphDate.Dock = System.Windows.Forms.DockStyle.Fill;
         this.tlpGraphDate.Location = new System.Drawing.Point(0, 377);
         this.tlpGraphDate.Margin = new System.Windows.Forms.Padding(0);
         this.tlpGraphDate.Name = "tlpGraphDate";
         this.tlpGraphDate.RowCount = 1;
         this.tlpGraphDate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
         this.tlpGraphDate.Size = new System.Drawing.Size(749, 21);
         this.tlpGraphDate.TabIndex = 15;
         // 
         // cGraphDateFromLabel
         // 
         this.cGraphDateFromLabel.AutoSize = true;
         this.cGraphDateFromLabel.Dock = System.Windows.Forms.DockStyle.Top;
         this.cGraphDateFromLabel.Location = new System.Drawing.Point(133, 3);
         this.cGraphDateFromLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
         this.cGraphDateFromLabel.Name = "cGraphDateFromLabel";
         this.cGraphDateFromLabel.Size = new System.Drawing.Size(74, 13);
         this.cGraphDateFromLabel.TabIndex = 19;
         this.cGraphDateFromLabel.Text = "DateFrom";
         this.cGraphDateFromLabel.TextTranslateCode = "DateFrom";
         // 
         // cGraphDateFrom
         // 
         this.cGraphDateFrom.Location = new System.Drawing.Point(0, 0);
         this.cGraphDateFrom.Margin = new System.Windows.Forms.Padding(0);
         this.cGraphDateFrom.Name = "cGraphDateFrom";
         this.cGraphDateFrom.Size = new System.Drawing.Size(130, 20);
         this.cGraphDateFrom.TabIndex = 21;
         this.cGraphDateFrom.ValueChanged += new System.EventHandler(this.cGraphDateFrom_ValueChanged);
         // 
         // cGraphDateToLabel
         // 
         this.cGraphDateToLabel.AutoSize = true;
         this.cGraphDateToLabel.Dock = System.Windows.Forms.DockStyle.Top;
         this.cGraphDateToLabel.Location = new System.Drawing.Point(542, 3);
         this.cGraphDateToLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
         this.cGraphDateToLabel.Name = "cGraphDateToLabel";
         this.cGraphDateToLabel.Size = new System.Drawing.Size(74, 13);
         this.cGraphDateToLabel.TabIndex = 22;
         this.cGraphDateToLabel.Text = "DateTo";
         this.cGraphDateToLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
         this.cGraphDateToLabel.TextTranslateCode = "DateTo";
         // 
         // cGraphDateTo
         // 
         this.cGraphDateTo.Dock = System.Windows.Forms.DockStyle.Fill;
         this.cGraphDateTo.Location = new System.Drawing.Point(619, 0);
         this.cGraphDateTo.Margin = new System.Windows.Forms.Padding(0);
         this.cGraphDateTo.Name = "cGraphDateTo";
         this.cGraphDateTo.Size = new System.Drawing.Size(130, 20);
         this.cGraphDateTo.TabIndex = 20;
         this.cGraphDateTo.ValueChanged += new System.EventHandler(this.cGraphDateTo_ValueChanged);
         // 
         // cRemoveRecord
         // 
         this.cRemoveRecord.Location = new System.Drawing.Point(169, 89);
         this.cRemoveRecord.Margin = new System.Windows.Forms.Padding(0);
         this.cRemoveRecord.Name = "cRemoveRecord";
         this.cRemoveRecord.Size = new System.Drawing.Size(120, 20);
         this.cRemoveRecord.TabIndex = 2;
         this.cRemoveRecord.Text = "Remove";
         this.cRemoveRecord.TextTranslateCode = "Remove";
         this.cRemoveRecord.TextTranslated = false;
         this.cRemoveRecord.UseVisualStyleBackColor = true;
         this.cRemoveRecord.Visible = false;
         this.cRemoveRecord.Click += new System.EventHandler(this.cRemoveRecord_Click);
         // 
         // cChangeDisciplineButton
         // 
         this.cChangeDisciplineButton.Location = new System.Drawing.Point(169, 66);
         this.cChangeDisciplineButton.Margin = new System.Windows.Forms.Padding(0);
         this.cChangeDisciplineButton.Name = "cChangeDisciplineButton";
         this.cChangeDisciplineButton.Size = new System.Drawing.Size(120, 20);
         this.cChangeDisciplineButton.TabIndex = 2;
         this.cChangeDisciplineButton.Text = "Edit";
         this.cChangeDisciplineButton.TextTranslateCode = "Edit";
         this.cChangeDisciplineButton.TextTranslated = false;
         this.cChangeDisciplineButton.UseVisualStyleBackColor = true;
         this.cChangeDisciplineButton.Visible = false;
         this.cChangeDisciplineButton.Click += new System.EventHandler(this.cChangeDisciplineButton_Click);
         // 
         // cNewRecordButton
         // 
         this.cNewRecordButton.Location = new System.Drawing.Point(169, 43);
         this.cNewRecordButton.Margin = new System.Windows.Forms.Padding(0);
         this.cNewRecordButton.Name = "cNewRecordButton";
         this.cNewRecordButton.Size = new System.Drawing.Size(120, 20);
         this.cNewRecordButton.TabIndex = 1;
         this.cNewRecordButton.Text = "New";
         this.cNewRecordButton.TextTranslateCode = "New";
         this.cNewRecordButton.TextTranslated = false;
         this.cNewRecordButton.UseVisualStyleBackColor = true;
         this.cNewRecordButton.Visible = false;
         this.cNewRecordButton.Click += new System.EventHandler(this.cNewRecordButton_Click);
         // 
         // cPerformanceItemsTableButton
         // 
         this.cPerformanceItemsTableButton.Dock = System.Windows.Forms.DockStyle.Fill;
         this.cPerformanceItemsTableButton.Location = new System.Drawing.Point(169, 20);
         this.cPerformanceItemsTableButton.Margin = new System.Windows.Forms.Padding(0);
         this.cPerformanceItemsTableButton.Name = "cPerformanceItemsTableButton";
         this.cPerformanceItemsTableButton.Size = new System.Drawing.Size(120, 20);
         this.cPerformanceItemsTableButton.TabIndex = 16;
         this.cPerformanceItemsTableButton.Text = "DisciplinesTable";
         this.cPerformanceItemsTableButton.TextTranslateCode = "DisciplinesTable";
         this.cPerformanceItemsTableButton.TextTranslated = false;
         this.cPerformanceItemsTableButton.UseVisualStyleBackColor = true;
         this.cPerformanceItemsTableButton.Click += new System.EventHandler(this.cPerformanceItemsTableButton_Click);
         // 
         // DBPerformanceListControl
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.AutoScroll = true;
         this.Controls.Add(this.tlpContent);
         this.Margin = new System.Windows.Forms.Padding(0);
         this.Name = "DBPerformanceListControl";
         this.Size = new System.Drawing.Size(749, 398);
         this.tlpContent.ResumeLayout(false);
         this.tlpContent.PerformLayout();
         this.tlpGraphDate.ResumeLayout(false);
         this.tlpGraphDate.PerformLayout();
         this.ResumeLayout(false);

      }

      #endregion

      private System.Windows.Forms.TableLayoutPanel tlpContent;
      private DBButton cNewRecordButton;
      private DBButton cRemoveRecord;
      private DBLabel cPerformanceListLabel;
      private System.Windows.Forms.ListBox cPerformanceList;
      private DBPerformanceItemControl ucPerformanceItem;
      private DBPlayGroundTableControl cGraph;
      private System.Windows.Forms.TableLayoutPanel tlpGraphDate;
      private DBLabel cGraphDateFromLabel;
      private System.Windows.Forms.DateTimePicker cGraphDateFrom;
      private DBLabel cGraphDateToLabel;
      private System.Windows.Forms.DateTimePicker cGraphDateTo;
      private DBButton cChangeDisciplineButton;
      private DBButton cPerformanceItemsTableButton;
   }
}
