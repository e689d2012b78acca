using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AlbeLor.Controls
{
    partial class FormPlaysSettings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TabControl cContentTabs;
        private System.Windows.Forms.TabPage cLayoutPage;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TableLayoutPanel cLayoutTable;
        private DBPictureScroller cDefaultShapesScroller;
        private System.Windows.Forms.TableLayoutPanel cShapesTable;
        private System.Windows.Forms.Panel cShapesPanel;
   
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.cContentTabs = new System.Windows.Forms.TabControl();
            this.cLayoutPage = new System.Windows.Forms.TabPage();
            this.cLayoutTable = new System.Windows.Forms.TableLayoutPanel();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.cShapesTable = new System.Windows.Forms.TableLayoutPanel();
            this.cShapesPanel = new System.Windows.Forms.Panel();
            this.cDefaultShapesScroller = new DBPictureScroller();
            this.cContentTabs.SuspendLayout();
            this.cLayoutPage.SuspendLayout();
            this.cLayoutTable.SuspendLayout();
            this.cShapesTable.SuspendLayout();
            this.SuspendLayout();
            // 
            // cContentTabs
            // 
            this.cContentTabs.Controls.Add(this.cLayoutPage);
            this.cContentTabs.Controls.Add(this.tabPage2);
            this.cContentTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cContentTabs.Location = new System.Drawing.Point(0, 0);
            this.cContentTabs.Name = "cContentTabs";
            this.cContentTabs.SelectedIndex = 0;
            this.cContentTabs.Size = new System.Drawing.Size(649, 350);
            this.cContentTabs.TabIndex = 0;
            // 
            // cLayoutPage
            // 
            this.cLayoutPage.Controls.Add(this.cLayoutTable);
            this.cLayoutPage.Location = new System.Drawing.Point(4, 22);
            this.cLayoutPage.Name = "cLayoutPage";
            this.cLayoutPage.Padding = new System.Windows.Forms.Padding(3);
            this.cLayoutPage.Size = new System.Drawing.Size(641, 324);
            this.cLayoutPage.TabIndex = 0;
            this.cLayoutPage.Text = "Layout";
            this.cLayoutPage.UseVisualStyleBackColor = true;
            // 
            // cLayoutTable
            // 
            this.cLayoutTable.ColumnCount = 1;
            this.cLayoutTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.cLayoutTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.cLayoutTable.Controls.Add(this.cDefaultShapesScroller, 0, 1);
            this.cLayoutTable.Controls.Add(this.cShapesTable, 0, 0);
            this.cLayoutTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cLayoutTable.Location = new System.Drawing.Point(3, 3);
            this.cLayoutTable.Name = "cLayoutTable";
            this.cLayoutTable.RowCount = 2;
            this.cLayoutTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.cLayoutTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.cLayoutTable.Size = new System.Drawing.Size(635, 318);
            this.cLayoutTable.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(641, 324);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // cShapesTable
            // 
            this.cShapesTable.ColumnCount = 1;
            this.cShapesTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.cShapesTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.cShapesTable.Controls.Add(this.cShapesPanel, 0, 0);
            this.cShapesTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cShapesTable.Location = new System.Drawing.Point(3, 3);
            this.cShapesTable.Name = "cShapesTable";
            this.cShapesTable.RowCount = 1;
            this.cShapesTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.cShapesTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 262F));
            this.cShapesTable.Size = new System.Drawing.Size(629, 262);
            this.cShapesTable.TabIndex = 1;
            // 
            // cShapesPanel
            // 
            this.cShapesPanel.BackColor = System.Drawing.SystemColors.Control;
            this.cShapesPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cShapesPanel.Location = new System.Drawing.Point(3, 3);
            this.cShapesPanel.Name = "cShapesPanel";
            this.cShapesPanel.Size = new System.Drawing.Size(623, 256);
            this.cShapesPanel.TabIndex = 0;
            // 
            // cDefaultShapesScroller
            // 
            this.cDefaultShapesScroller.AllowDragAndDrop = true;
            this.cDefaultShapesScroller.AutoScroll = true;
            this.cDefaultShapesScroller.Direction = DBPictureLayoutStyle.Horizotal;
            this.cDefaultShapesScroller.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cDefaultShapesScroller.Location = new System.Drawing.Point(0, 268);
            this.cDefaultShapesScroller.Margin = new System.Windows.Forms.Padding(0);
            this.cDefaultShapesScroller.Name = "cDefaultShapesScroller";
            this.cDefaultShapesScroller.RowsCount = 2;
            this.cDefaultShapesScroller.ShapesGroupe = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.DefaultShapes;
            this.cDefaultShapesScroller.Size = new System.Drawing.Size(635, 50);
            this.cDefaultShapesScroller.TabIndex = 0;
            // 
            // FormPlaysSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(649, 350);
            this.Controls.Add(this.cContentTabs);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormPlaysSettings";
            this.ShowInTaskbar = false;
            this.Text = "FormPlaysSettings";
            this.cContentTabs.ResumeLayout(false);
            this.cLayoutPage.ResumeLayout(false);
            this.cLayoutTable.ResumeLayout(false);
            this.cShapesTable.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
