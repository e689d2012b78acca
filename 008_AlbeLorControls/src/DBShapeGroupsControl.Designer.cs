namespace AlbeLor.Controls
{
    partial class DBShapeGroupsControl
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.cPlayerGroupsPanel = new System.Windows.Forms.Panel();
            this.cGroupButton0 = new DBVectorImageButton();
            this.cGroupButton1 = new DBVectorImageButton();
            this.cGroupButton2 = new DBVectorImageButton();
            this.cGroupButton3 = new DBVectorImageButton();
            this.cGroupButton4 = new DBVectorImageButton();
            this.cGroupButton5 = new DBVectorImageButton();
            this.cGroupButton6 = new DBVectorImageButton();
            this.cGroupButton7 = new DBVectorImageButton();
            this.cGroupButton8 = new DBVectorImageButton();
            this.cGroupButton9 = new DBVectorImageButton();
            this.cPlayerGroupsPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // cPlayerGroupsPanel
            // 
            this.cPlayerGroupsPanel.Controls.Add(this.cGroupButton0);
            this.cPlayerGroupsPanel.Controls.Add(this.cGroupButton1);
            this.cPlayerGroupsPanel.Controls.Add(this.cGroupButton2);
            this.cPlayerGroupsPanel.Controls.Add(this.cGroupButton3);
            this.cPlayerGroupsPanel.Controls.Add(this.cGroupButton4);
            this.cPlayerGroupsPanel.Controls.Add(this.cGroupButton5);
            this.cPlayerGroupsPanel.Controls.Add(this.cGroupButton6);
            this.cPlayerGroupsPanel.Controls.Add(this.cGroupButton7);
            this.cPlayerGroupsPanel.Controls.Add(this.cGroupButton8);
            this.cPlayerGroupsPanel.Controls.Add(this.cGroupButton9);
            this.cPlayerGroupsPanel.Location = new System.Drawing.Point(0, 0);
            this.cPlayerGroupsPanel.Margin = new System.Windows.Forms.Padding(0);
            this.cPlayerGroupsPanel.Name = "cPlayerGroupsPanel";
            this.cPlayerGroupsPanel.Size = new System.Drawing.Size(240, 24);
            this.cPlayerGroupsPanel.TabIndex = 3;
            // 
            // cGroupButton0
            // 
            this.cGroupButton0.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cGroupButton0.IsVectorShapeResetNeeded = false;
            this.cGroupButton0.Location = new System.Drawing.Point(0, 0);
            this.cGroupButton0.Margin = new System.Windows.Forms.Padding(0);
            this.cGroupButton0.Name = "cGroupButton0";
            this.cGroupButton0.PenColor = System.Drawing.Color.Black;
            this.cGroupButton0.Size = new System.Drawing.Size(23, 23);
            this.cGroupButton0.TabIndex = 1;
            this.cGroupButton0.Text = " ";
            this.cGroupButton0.TextTranslateCode = " ";
            this.cGroupButton0.UseVisualStyleBackColor = true;
            this.cGroupButton0.Click += new System.EventHandler(this.cGroupButton0_Click);
            // 
            // cGroupButton1
            // 
            this.cGroupButton1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cGroupButton1.IsVectorShapeResetNeeded = false;
            this.cGroupButton1.Location = new System.Drawing.Point(23, 0);
            this.cGroupButton1.Margin = new System.Windows.Forms.Padding(0);
            this.cGroupButton1.Name = "cGroupButton1";
            this.cGroupButton1.PenColor = System.Drawing.Color.Black;
            this.cGroupButton1.Size = new System.Drawing.Size(23, 23);
            this.cGroupButton1.TabIndex = 1;
            this.cGroupButton1.Text = " ";
            this.cGroupButton1.TextTranslateCode = " ";
            this.cGroupButton1.UseVisualStyleBackColor = true;
            this.cGroupButton1.Click += new System.EventHandler(this.cGroupButton0_Click);
            // 
            // cGroupButton2
            // 
            this.cGroupButton2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cGroupButton2.IsVectorShapeResetNeeded = false;
            this.cGroupButton2.Location = new System.Drawing.Point(46, 0);
            this.cGroupButton2.Margin = new System.Windows.Forms.Padding(0);
            this.cGroupButton2.Name = "cGroupButton2";
            this.cGroupButton2.PenColor = System.Drawing.Color.Black;
            this.cGroupButton2.Size = new System.Drawing.Size(23, 23);
            this.cGroupButton2.TabIndex = 1;
            this.cGroupButton2.Text = " ";
            this.cGroupButton2.TextTranslateCode = " ";
            this.cGroupButton2.UseVisualStyleBackColor = true;
            this.cGroupButton2.Click += new System.EventHandler(this.cGroupButton0_Click);
            // 
            // cGroupButton3
            // 
            this.cGroupButton3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cGroupButton3.IsVectorShapeResetNeeded = false;
            this.cGroupButton3.Location = new System.Drawing.Point(69, 0);
            this.cGroupButton3.Margin = new System.Windows.Forms.Padding(0);
            this.cGroupButton3.Name = "cGroupButton3";
            this.cGroupButton3.PenColor = System.Drawing.Color.Black;
            this.cGroupButton3.Size = new System.Drawing.Size(23, 23);
            this.cGroupButton3.TabIndex = 1;
            this.cGroupButton3.Text = " ";
            this.cGroupButton3.TextTranslateCode = " ";
            this.cGroupButton3.UseVisualStyleBackColor = true;
            this.cGroupButton3.Click += new System.EventHandler(this.cGroupButton0_Click);
            // 
            // cGroupButton4
            // 
            this.cGroupButton4.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cGroupButton4.IsVectorShapeResetNeeded = false;
            this.cGroupButton4.Location = new System.Drawing.Point(92, 0);
            this.cGroupButton4.Margin = new System.Windows.Forms.Padding(0);
            this.cGroupButton4.Name = "cGroupButton4";
            this.cGroupButton4.PenColor = System.Drawing.Color.Black;
            this.cGroupButton4.Size = new System.Drawing.Size(23, 23);
            this.cGroupButton4.TabIndex = 1;
            this.cGroupButton4.Text = " ";
            this.cGroupButton4.TextTranslateCode = " ";
            this.cGroupButton4.UseVisualStyleBackColor = true;
            this.cGroupButton4.Click += new System.EventHandler(this.cGroupButton0_Click);
            // 
            // cGroupButton5
            // 
            this.cGroupButton5.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cGroupButton5.IsVectorShapeResetNeeded = false;
            this.cGroupButton5.Location = new System.Drawing.Point(115, 0);
            this.cGroupButton5.Margin = new System.Windows.Forms.Padding(0);
            this.cGroupButton5.Name = "cGroupButton5";
            this.cGroupButton5.PenColor = System.Drawing.Color.Black;
            this.cGroupButton5.Size = new System.Drawing.Size(23, 23);
            this.cGroupButton5.TabIndex = 1;
            this.cGroupButton5.Text = " ";
            this.cGroupButton5.TextTranslateCode = " ";
            this.cGroupButton5.UseVisualStyleBackColor = true;
            this.cGroupButton5.Click += new System.EventHandler(this.cGroupButton0_Click);
            // 
            // cGroupButton6
            // 
            this.cGroupButton6.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cGroupButton6.IsVectorShapeResetNeeded = false;
            this.cGroupButton6.Location = new System.Drawing.Point(138, 0);
            this.cGroupButton6.Margin = new System.Windows.Forms.Padding(0);
            this.cGroupButton6.Name = "cGroupButton6";
            this.cGroupButton6.PenColor = System.Drawing.Color.Black;
            this.cGroupButton6.Size = new System.Drawing.Size(23, 23);
            this.cGroupButton6.TabIndex = 1;
            this.cGroupButton6.Text = " ";
            this.cGroupButton6.TextTranslateCode = " ";
            this.cGroupButton6.UseVisualStyleBackColor = true;
            this.cGroupButton6.Click += new System.EventHandler(this.cGroupButton0_Click);
            // 
            // cGroupButton7
            // 
            this.cGroupButton7.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cGroupButton7.IsVectorShapeResetNeeded = false;
            this.cGroupButton7.Location = new System.Drawing.Point(161, 0);
            this.cGroupButton7.Margin = new System.Windows.Forms.Padding(0);
            this.cGroupButton7.Name = "cGroupButton7";
            this.cGroupButton7.PenColor = System.Drawing.Color.Black;
            this.cGroupButton7.Size = new System.Drawing.Size(23, 23);
            this.cGroupButton7.TabIndex = 1;
            this.cGroupButton7.Text = " ";
            this.cGroupButton7.TextTranslateCode = " ";
            this.cGroupButton7.UseVisualStyleBackColor = true;
            this.cGroupButton7.Click += new System.EventHandler(this.cGroupButton0_Click);
            // 
            // cGroupButton8
            // 
            this.cGroupButton8.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cGroupButton8.IsVectorShapeResetNeeded = false;
            this.cGroupButton8.Location = new System.Drawing.Point(240, 0);
            this.cGroupButton8.Margin = new System.Windows.Forms.Padding(0);
            this.cGroupButton8.Name = "cGroupButton8";
            this.cGroupButton8.PenColor = System.Drawing.Color.Black;
            this.cGroupButton8.Size = new System.Drawing.Size(30, 30);
            this.cGroupButton8.TabIndex = 1;
            this.cGroupButton8.Text = " ";
            this.cGroupButton8.TextTranslateCode = " ";
            this.cGroupButton8.UseVisualStyleBackColor = true;
            // 
            // cGroupButton9
            // 
            this.cGroupButton9.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cGroupButton9.IsVectorShapeResetNeeded = false;
            this.cGroupButton9.Location = new System.Drawing.Point(270, 0);
            this.cGroupButton9.Margin = new System.Windows.Forms.Padding(0);
            this.cGroupButton9.Name = "cGroupButton9";
            this.cGroupButton9.PenColor = System.Drawing.Color.Black;
            this.cGroupButton9.Size = new System.Drawing.Size(30, 30);
            this.cGroupButton9.TabIndex = 1;
            this.cGroupButton9.Text = " ";
            this.cGroupButton9.TextTranslateCode = " ";
            this.cGroupButton9.UseVisualStyleBackColor = true;
            // 
            // DBShapeGroupsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cPlayerGroupsPanel);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "DBShapeGroupsControl";
            this.Size = new System.Drawing.Size(425, 24);
            this.Load += new System.EventHandler(this.DBShapeGroupsControl_Load);
            this.cPlayerGroupsPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel cPlayerGroupsPanel;
        private DBVectorImageButton cGroupButton0;
        private DBVectorImageButton cGroupButton1;
        private DBVectorImageButton cGroupButton2;
        private DBVectorImageButton cGroupButton3;
        private DBVectorImageButton cGroupButton4;
        private DBVectorImageButton cGroupButton5;
        private DBVectorImageButton cGroupButton6;
        private DBVectorImageButton cGroupButton7;
        private DBVectorImageButton cGroupButton8;
        private DBVectorImageButton cGroupButton9;
    }
}
