/*
 * Lists exported items, one row per item, showing the file name and the module title. Two header
 * rows show the first two original categories of the selected item. Init must run once an active
 * module exists: it sizes the header rows from that module's ControlsCount and sets translated
 * level and column titles. RefreshItems accepts either a DBExportItemCollection or a
 * Dictionary<string, DBExportItem> and stores the item or the whole key/value pair in each row's
 * Tag. The selection handler unwraps both Tag forms before it reads the categories.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AlbeLor.Modules;
using AlbeLor.Global;
using System.Drawing;

namespace AlbeLor.Controls
{
    public partial class DBModuleCommanderImportBrowserControl : UserControl
    {
        /// <summary>
        /// Gets the count of imported items
        /// </summary>
        /// <value>The imported items count.</value>
        public int ItemsCount
        {
            get
            {
                // Returns 0 instead of throwing when the list field is null.
                return this.cImportedItemsList == null ? 0 : this.cImportedItemsList.Items.Count;
            }
        }

        /// <summary>
        /// Subscriptions go straight to the inner list view, so handlers receive the list view as
        /// sender, not this control.
        /// </summary>
        public event EventHandler SelectedIndexChanged
        {
            add
            {
                this.cImportedItemsList.SelectedIndexChanged += value;
            }
            remove
            {
                this.cImportedItemsList.SelectedIndexChanged -= value;
            }
        }

        /// <summary>
        /// Read from the active module on every access and never cached.
        /// </summary>
        public int MaxDepthLevel { get { return DBCurrent.RunTime.ActivModule.ControlsCount; } }

        /// <summary>
        /// Gets the selected items.
        /// </summary>
        /// <value>The selected items.</value>
        public ListView.SelectedListViewItemCollection SelectedItems
        {
            get { return this.cImportedItemsList.SelectedItems; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DBModuleCommanderImportBrowserControl"/> class.
        /// </summary>
        public DBModuleCommanderImportBrowserControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initializes the content table and the column titles.
        /// </summary>
        public void Init()
        {
            this.InitContentTable();

            // Columns 0 and 1 are the Title and ModuleID headers that the designer adds in that
            // order.
            this.cImportedItemsList.Columns[0].Text = DBCurrent.Translator.SimpleWords.ImportedItems;
            this.cImportedItemsList.Columns[1].Text = DBCurrent.Translator.SimpleWords.Module;
        }

        /// <summary>
        /// Removes the item.
        /// </summary>
        /// <param name="item">The item.</param>
        public void RemoveItem(ListViewItem item)
        {
            this.cImportedItemsList.Items.Remove(item);
        }

        /// <summary>
        /// Clears the list, then fills it if importedObject is one of the two accepted types; a
        /// null or any other object leaves the list empty.
        /// </summary>
        public void RefreshItems(object importedObject)
        {
            this.cImportedItemsList.Items.Clear();
            DBExportItemCollection collection = importedObject as DBExportItemCollection;

            if (collection != null)
            {
                foreach (var item in collection)
                {
                    // The first subitem is also the row's Text, so the indent applied below shifts
                    // the displayed file name.
                    var result = new ListViewItem(new string[] { item.FileData.FileData.Name, 
                                                                 DBControlsWorker.TranslateModuleTitle(item.ModuleID)});
                    result.Tag = item;

                    // Rows from the plays or text-practise modules that have a non-empty
                    // ExportLink turn dark green and get three leading spaces. Other rows keep the
                    // default color only when their module is the active one and turn dark gray
                    // otherwise.
                    if ((item.ModuleID == DBCurrent.Settings.Modules.PlaysID.Value ||
                        item.ModuleID == DBCurrent.Settings.Modules.TextPractisesID.Value) &&
                        !String.IsNullOrEmpty(item.FileData.ExportLink))
                    {
                        result.ForeColor = Color.DarkGreen;
                        result.Text = "   " +  result.Text;
                    }
                    else
                    {
                        result.ForeColor = (DBCurrent.RunTime.ActivModuleID == item.ModuleID) ? result.ForeColor : Color.DarkGray;
                    }

                    this.cImportedItemsList.Items.Add(result);
                }
            }

            var dictionary = importedObject as Dictionary<string, DBExportItem>;

            if (dictionary != null)
            {
                foreach (KeyValuePair<string, DBExportItem> pair in dictionary)
                {
                    // This branch translates through the SimpleWords indexer instead of
                    // TranslateModuleTitle and applies no coloring. The Tag holds the whole pair.
                    ListViewItem result = new ListViewItem(new string[] { pair.Value.FileData.FileData.Name,
                                                                 DBCurrent.Translator.SimpleWords[pair.Value.ModuleID] });
                    result.Tag = pair;

                    this.cImportedItemsList.Items.Add(result);
                }
            }
        }

        /// <summary>
        /// Row i of the header gets height 20 when i &lt; MaxDepthLevel - 1, otherwise 0. For
        /// example, MaxDepthLevel 2 shows row 0 only, 3 shows both rows, and 1 hides both.
        /// </summary>
        private void InitContentTable()
        {
            for (int i = 0; i < 2; i++)
            {
                this.tlpContent.RowStyles[i].Height = i < MaxDepthLevel - 1 ? 20 : 0;
            }

            // A label is only set when a title exists for its level; otherwise it keeps its
            // previous translate code.
            String[] titles = (DBCurrent.RunTime.ActivModule.ModuleLogic as DBModuleBase).LevelTitles;
            if (titles.Length > 0)
            {
                this.cTopLevelLabel.TextTranslateCode = titles[0];
            }
            if (titles.Length > 1)
            {
                this.cSubLevelLabel.TextTranslateCode = titles[1];
            }
        }

        private void cImportedItemsList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the first selected row is used.
            if (this.cImportedItemsList.SelectedItems.Count > 0)
            {
                // A boxed KeyValuePair comes from the dictionary branch and yields its Value; any
                // other Tag yields a DBExportItem or null.
                DBExportItem item = this.cImportedItemsList.SelectedItems[0].Tag is KeyValuePair<string, DBExportItem> ?
                    ((KeyValuePair<string, DBExportItem>)this.cImportedItemsList.SelectedItems[0].Tag).Value :
                    this.cImportedItemsList.SelectedItems[0].Tag as DBExportItem;

                // When any link in this chain is null, the category labels keep their previous
                // text and the row heights are left unchanged.
                if (item != null && item.FileData != null && item.FileData.FileData != null && item.FileData.FileData.OriginalCategories != null)
                {
                    for (int i = 0; i < 2; i++)
                    {
                        // Applies the same row sizing as InitContentTable.
                        this.tlpContent.RowStyles[i].Height = i < MaxDepthLevel - 1 ? 20 : 0;
                    }

                    if (item.FileData.FileData.OriginalCategories.Count > 0)
                    {
                        // A missing category shows "---", the same placeholder the designer sets.
                        this.cTopLevel.Text = item.FileData.FileData.OriginalCategories[0];
                    }
                    else
                    {
                        this.cTopLevel.Text = "---";
                    }

                    if (item.FileData.FileData.OriginalCategories.Count > 1)
                    {
                        this.cSubLevel.Text = item.FileData.FileData.OriginalCategories[1];
                    }
                    else
                    {
                        this.cSubLevel.Text = "---";
                    }
                }
            }
        }

        private void cImportedItemsList_KeyDown(object sender, KeyEventArgs e)
        {
            //Select All
            if (e.KeyCode == Keys.A && e.Modifiers == Keys.Control)
            {
                this.cImportedItemsList.SelectedItems.Clear();
                foreach (var item in this.cImportedItemsList.Items)
                {
                    (item as ListViewItem).Selected = true;
                }
            }
        }
    }
}
