using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AlbeLor.Modules;

namespace AlbeLor.Controls
{
    partial class DBTextBlocksControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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
            this.tlpBlocks = new System.Windows.Forms.TableLayoutPanel();
            this.pnlTopBar = new System.Windows.Forms.Panel();
            this.btnAddTextBlock = new AlbeLor.Controls.DBButton();
            this.btnColapseAll = new AlbeLor.Controls.DBButton();
            this.tlpContent.SuspendLayout();
            this.pnlTopBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpContent
            // 
            this.tlpContent.ColumnCount = 1;
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.Controls.Add(this.tlpBlocks, 0, 1);
            this.tlpContent.Controls.Add(this.pnlTopBar, 0, 0);
            this.tlpContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpContent.Location = new System.Drawing.Point(0, 0);
            this.tlpContent.Name = "tlpContent";
            this.tlpContent.RowCount = 2;
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpContent.Size = new System.Drawing.Size(799, 63);
            this.tlpContent.TabIndex = 0;
            // 
            // tlpBlocks
            // 
            this.tlpBlocks.AutoScroll = true;
            this.tlpBlocks.ColumnCount = 1;
            this.tlpBlocks.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpBlocks.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpBlocks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpBlocks.Location = new System.Drawing.Point(3, 26);
            this.tlpBlocks.Name = "tlpBlocks";
            this.tlpBlocks.RowCount = 1;
            this.tlpBlocks.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpBlocks.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpBlocks.Size = new System.Drawing.Size(793, 100);
            this.tlpBlocks.TabIndex = 0;
            // 
            // pnlTopBar
            // 
            this.pnlTopBar.Controls.Add(this.btnAddTextBlock);
            this.pnlTopBar.Controls.Add(this.btnColapseAll);
            this.pnlTopBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTopBar.Location = new System.Drawing.Point(0, 0);
            this.pnlTopBar.Margin = new System.Windows.Forms.Padding(0);
            this.pnlTopBar.Name = "pnlTopBar";
            this.pnlTopBar.Size = new System.Drawing.Size(799, 23);
            this.pnlTopBar.TabIndex = 1;
            // 
            // btnAddTextBlock
            // 
            this.btnAddTextBlock.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.Add;
            this.btnAddTextBlock.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAddTextBlock.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnAddTextBlock.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAddTextBlock.Location = new System.Drawing.Point(753, 0);
            this.btnAddTextBlock.Margin = new System.Windows.Forms.Padding(0);
            this.btnAddTextBlock.Name = "btnAddTextBlock";
            this.btnAddTextBlock.Size = new System.Drawing.Size(23, 23);
            this.btnAddTextBlock.TabIndex = 1;
            this.btnAddTextBlock.UseVisualStyleBackColor = true;
            this.btnAddTextBlock.Click += new System.EventHandler(this.btnAddTextBlock_Click);
            // 
            // btnColapseAll
            // 
            this.btnColapseAll.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnColapseAll.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnColapseAll.Location = new System.Drawing.Point(776, 0);
            this.btnColapseAll.Margin = new System.Windows.Forms.Padding(0);
            this.btnColapseAll.Name = "btnColapseAll";
            this.btnColapseAll.Size = new System.Drawing.Size(23, 23);
            this.btnColapseAll.TabIndex = 0;
            this.btnColapseAll.Text = "C";
            this.btnColapseAll.UseVisualStyleBackColor = true;
            // 
            // DBTextBlocksControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.tlpContent);
            this.Name = "DBTextBlocksControl";
            this.Size = new System.Drawing.Size(799, 63);
            this.tlpContent.ResumeLayout(false);
            this.pnlTopBar.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private TableLayoutPanel tlpContent;
        private TableLayoutPanel tlpBlocks;
        private DBButton btnAddTextBlock;
        private DBButton btnColapseAll;
        private Panel pnlTopBar;
    }
}
