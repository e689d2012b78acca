/*
 * Shows each DBPlanTextBlock in TextBlocks as its own DBTextBlockItemControl, stacked one per row
 * in tlpBlocks. RefreshContent discards every existing row and control and rebuilds them all, so
 * TextBlocks must be set first. The add button appends an empty block and rebuilds.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using AlbeLor.Modules;

namespace AlbeLor.Controls
{
    public partial class DBTextBlocksControl : UserControl
    {
        private List<DBPlanTextBlock> textBlocks;

        public DBTextBlocksControl()
        {
            InitializeComponent();
        }

        public List<DBPlanTextBlock> TextBlocks
        {
            get { return textBlocks; }
            set { textBlocks = value; }
        }

        public void RefreshContent()
        {
            Int32 locX = 0;
            Int32 locY = 0;
            tlpBlocks.Controls.Clear();
            tlpBlocks.RowStyles.Clear();
            foreach (DBPlanTextBlock tb in TextBlocks)
            {
                // IndexOf returns the first match, so a block listed twice gets the same row index
                // both times.
                Int32 index = TextBlocks.IndexOf(tb);
                DBTextBlockItemControl tbd = new DBTextBlockItemControl();
                tbd.Name = String.Format("cTextBlock{0}", index + 1);
                tbd.Location = new Point(locX, locY);
                tbd.Dock = DockStyle.Fill;
                tbd.TextBlock = tb;
                tbd.RefreshContent();
                locY += tbd.Size.Height;
                // Each row is fixed to the item's height after its own RefreshContent, so items of
                // different sizes keep their heights.
                tlpBlocks.RowStyles.Add(new RowStyle(SizeType.Absolute, tbd.Height));
                tlpBlocks.Controls.Add(tbd, 0, index);
            }
        }

        private void btnAddTextBlock_Click(Object sender, EventArgs e)
        {
            TextBlocks.Add(new DBPlanTextBlock());
            RefreshContent();
        }
    }
}
