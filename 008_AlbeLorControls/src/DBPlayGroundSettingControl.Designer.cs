namespace AlbeLor.Controls {
    partial class DBPlayGroundSettingControl {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.cVisibleCheck = new System.Windows.Forms.CheckBox();
            this.cDefaultRadio = new System.Windows.Forms.RadioButton();
            this.cName = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // cVisibleCheck
            // 
            this.cVisibleCheck.AutoSize = true;
            this.cVisibleCheck.Location = new System.Drawing.Point(1, 1);
            this.cVisibleCheck.Margin = new System.Windows.Forms.Padding(1);
            this.cVisibleCheck.Name = "cVisibleCheck";
            this.cVisibleCheck.Size = new System.Drawing.Size(15, 14);
            this.cVisibleCheck.TabIndex = 0;
            this.cVisibleCheck.UseVisualStyleBackColor = true;
            this.cVisibleCheck.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cVisibleCheck_MouseDown);
            // 
            // cDefaultRadio
            // 
            this.cDefaultRadio.AutoSize = true;
            this.cDefaultRadio.Location = new System.Drawing.Point(26, 1);
            this.cDefaultRadio.Margin = new System.Windows.Forms.Padding(9, 1, 1, 1);
            this.cDefaultRadio.Name = "cDefaultRadio";
            this.cDefaultRadio.Size = new System.Drawing.Size(14, 13);
            this.cDefaultRadio.TabIndex = 1;
            this.cDefaultRadio.TabStop = true;
            this.cDefaultRadio.UseVisualStyleBackColor = true;
            this.cDefaultRadio.Visible = false;
            this.cDefaultRadio.CheckedChanged += new System.EventHandler(this.cDefaultRadio_CheckedChanged);
            this.cDefaultRadio.Click += new System.EventHandler(this.cDefaultRadio_Click);
            this.cDefaultRadio.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cVisibleCheck_MouseDown);
            // 
            // cName
            // 
            this.cName.AutoSize = true;
            this.cName.Location = new System.Drawing.Point(26, 2);
            this.cName.Margin = new System.Windows.Forms.Padding(9, 0, 3, 0);
            this.cName.Name = "cName";
            this.cName.Size = new System.Drawing.Size(90, 13);
            this.cName.TabIndex = 2;
            this.cName.Text = "PlayGroundName";
            this.cName.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cVisibleCheck_MouseDown);
            // 
            // DBPlayGroundSettingControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.Controls.Add(this.cName);
            this.Controls.Add(this.cDefaultRadio);
            this.Controls.Add(this.cVisibleCheck);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "DBPlayGroundSettingControl";
            this.Size = new System.Drawing.Size(486, 21);
            this.Load += new System.EventHandler(this.DBPlayGroundSettingControl_Load);
            this.Click += new System.EventHandler(this.DBPlayGroundSettingControl_Click);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.DBPlayGroundSettingControl_MouseClick);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox cVisibleCheck;
        private System.Windows.Forms.RadioButton cDefaultRadio;
        private System.Windows.Forms.Label cName;
    }
}
