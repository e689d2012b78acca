namespace AlbeLor {
    partial class FormMainTest {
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.sadasdsaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dsdasdToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dsadsadsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dsadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sdaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dbTopButtons1 = new AlbeLor.Controls.DBTopButtons();
            this.dbToolStripContainer1 = new AlbeLor.Controls.DBToolStripContainer();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.GrayText;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sadasdsaToolStripMenuItem,
            this.dsdasdToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(714, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // sadasdsaToolStripMenuItem
            // 
            this.sadasdsaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sadToolStripMenuItem,
            this.dsadsadsToolStripMenuItem});
            this.sadasdsaToolStripMenuItem.Name = "sadasdsaToolStripMenuItem";
            this.sadasdsaToolStripMenuItem.Size = new System.Drawing.Size(64, 20);
            this.sadasdsaToolStripMenuItem.Text = "sadasdsa";
            // 
            // dsdasdToolStripMenuItem
            // 
            this.dsdasdToolStripMenuItem.Name = "dsdasdToolStripMenuItem";
            this.dsdasdToolStripMenuItem.Size = new System.Drawing.Size(53, 20);
            this.dsdasdToolStripMenuItem.Text = "dsdasd";
            // 
            // sadToolStripMenuItem
            // 
            this.sadToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dsadToolStripMenuItem,
            this.sdaToolStripMenuItem});
            this.sadToolStripMenuItem.Name = "sadToolStripMenuItem";
            this.sadToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.sadToolStripMenuItem.Text = "sad";
            // 
            // dsadsadsToolStripMenuItem
            // 
            this.dsadsadsToolStripMenuItem.Name = "dsadsadsToolStripMenuItem";
            this.dsadsadsToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.dsadsadsToolStripMenuItem.Text = "dsadsads";
            // 
            // dsadToolStripMenuItem
            // 
            this.dsadToolStripMenuItem.Name = "dsadToolStripMenuItem";
            this.dsadToolStripMenuItem.Size = new System.Drawing.Size(108, 22);
            this.dsadToolStripMenuItem.Text = "dsad";
            // 
            // sdaToolStripMenuItem
            // 
            this.sdaToolStripMenuItem.Name = "sdaToolStripMenuItem";
            this.sdaToolStripMenuItem.Size = new System.Drawing.Size(108, 22);
            this.sdaToolStripMenuItem.Text = "sda";
            // 
            // dbTopButtons1
            // 
            this.dbTopButtons1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dbTopButtons1.Location = new System.Drawing.Point(0, 24);
            this.dbTopButtons1.Margin = new System.Windows.Forms.Padding(0);
            this.dbTopButtons1.Name = "dbTopButtons1";
            this.dbTopButtons1.Size = new System.Drawing.Size(714, 66);
            this.dbTopButtons1.TabIndex = 4;
            // 
            // dbToolStripContainer1
            // 
            this.dbToolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dbToolStripContainer1.Location = new System.Drawing.Point(0, 90);
            this.dbToolStripContainer1.Name = "dbToolStripContainer1";
            this.dbToolStripContainer1.Size = new System.Drawing.Size(714, 376);
            this.dbToolStripContainer1.TabIndex = 5;
            // 
            // FormMainTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(714, 466);
            this.Controls.Add(this.dbToolStripContainer1);
            this.Controls.Add(this.dbTopButtons1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(700, 500);
            this.Name = "FormMain";
            this.Text = "FormMain";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMain_FormClosed);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem sadasdsaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dsadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sdaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dsadsadsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dsdasdToolStripMenuItem;
        private AlbeLor.Controls.DBTopButtons dbTopButtons1;
        private AlbeLor.Controls.DBToolStripContainer dbToolStripContainer1;
    }
}
