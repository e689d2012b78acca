/*
 * A user control that lets the user walk the active module's tree of levels and files in a list
 * view, with two header rows above it that show the names of the top and sub level being browsed.
 * The path being browsed is held in currentDirectories, and ActualFileLevel resolves it against
 * DBCurrent.FileSystemManager.ActualModuleLevels each time it is read. Init must run first: it
 * sizes the header rows, restores the path from the active module's SelectedFileLevels, and calls
 * Fill to build the list. Double click, Enter and Backspace then move down, open a file or move
 * up, and each selection change updates the level's SelectedFileName and raises
 * SelectedFileChanged. The create, rename, copy, move and remove operations hand the work to
 * DBControlsWorker and write the resulting name into SelectedFileLevels at the slot for the
 * current depth.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using AlbeLor.Global;
using AlbeLor.Modules;
using AlbeLor.LogLogic;



namespace AlbeLor.Controls
{
    /// <summary> Kontrol pro přehled. </summary>
    public partial class DBModulesCommanderBrowserControl : System.Windows.Forms.UserControl
    {
        /// <summary> Událost pro změnu vybraného souboru.</summary>
        public event EventHandler<DBSelectedFileChangedEventArgs> SelectedFileChanged;

        /// <summary> Méto pro dispatch události pro změnu vybraného souboru.</summary>
        /// <param name="filePath"> Cesta k souboru.</param>
        /// <param name="alias"> Alias nebo zobrazovací jméno souboru.</param>
        public void OnSelectedFileChanged(string filePath, string alias)
        {
            // Callers pass the file key as filePath and the shown name as alias; "[..]" and
            // directory rows send empty strings, and an empty selection sends nulls.
            if (SelectedFileChanged != null)
            {
                SelectedFileChanged(this, new DBSelectedFileChangedEventArgs(filePath, alias));
            }
        }



        /// <summary> Obsahuje list s aktuálními jmény nadřazených uzlů k soubězné aktivní položce.</summary>
        private List<string> currentDirectories = new List<string>();

        /// <summary> Získá nebo nastaví příznak vyhrazující možnost otevření souboru kliknutím/Enterem na soubor v browseru.</summary>
        public bool EnableFileOpening
        {
            get { return enableFileOpening; }
            set { enableFileOpening = value; }
        }
        /// <summary>
        /// False unless a caller sets it, so until then Enter, double click and OpenItem only move
        /// between levels and never open a file.
        /// </summary>
        private bool enableFileOpening;

        /// <summary> Vnitřní kontrol - list prohlížeče </summary>
        public ListView InnerListView
        {
            get { return ltvBrowser; }
        }

        /// <summary> Získá maximální počet úrovní prohlížeče aktivního modulu. </summary>
        public int MaxDepthLevel
        {
            get
            {
                // This count includes the file level. With a value of 3, depths 0 and 1 list
                // levels and depth 2 lists files.
                return DBCurrent.RunTime.ActivModule.ControlsCount;
            }
        }

        /// <summary> Získá aktuální úroveň prohlížeče. </summary>
        public int CurrentDepthLevel
        {
            get
            {
                // The depth is capped at the file level. With MaxDepthLevel 3, a path of 0 names
                // gives 0, a path of 2 gives 2, and a path of 5 also gives 2.
                return Math.Min(MaxDepthLevel - 1, currentDirectories.Count);
            }
        }
        
        /// <summary> Získá jména nadřazených úrovní aktuální listu. </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<string> CurrentDirectories
        {
            get { return currentDirectories; }
            // Assigning a new list changes what ActualFileLevel resolves straight away, but the
            // list view only changes on the next Fill, Refresh or navigation.
            set { currentDirectories = value; }
        }

        /// <summary> Získá příznak, že se právě nacházíme na úrovni souborů. </summary>
        public bool IsOnFileLevel
        {
            get
            {
                // With MaxDepthLevel 1 the depth is min(0, n) = 0, so the very first list already
                // shows files and never shows levels.
                return CurrentDepthLevel >= MaxDepthLevel - 1;
            }
        }

  

        /// <summary> Konstruktor DBModulesCommanderBrowserControl. </summary>
        public DBModulesCommanderBrowserControl() : base()
        {
            InitializeComponent();
        }

        /// <summary> Event handler, kterij se provede v okamžiku načtení kontrolu. </summary>
        private void DBModulesCommanderBrowserControl_Load(object sender, EventArgs e)
        {
              
        }

        /// <summary> Inicializace kontrolu.</summary>
        public void Init()
        {
            // Inicializace levelů ----------------------------------------------------------------
            InitContentTable();

            // Vyresetování událostí a property ---------------------------------------------------
            currentDirectories.Clear();

            // Načtení a nastavení uložených úrovní -----------------------------------------------
            int currentLevel = MaxDepthLevel - 1;

            // Example with MaxDepthLevel 3 and saved levels [A, B, f]. A and B are added while
            // currentLevel falls from 2 to 0. f is skipped because it is in the last position,
            // which holds the file name OpenItem appends. The result is the path [A, B], which is
            // the file level.
            foreach (string itemName in DBCurrent.RunTime.ActivModule.SelectedFileLevels)
            {
                // Empty entries and the browser's empty placeholder text are skipped and do not
                // use up a level. IndexOf returns the first match, so a name that is repeated is
                // judged by where it first appears.
                if (!string.IsNullOrEmpty(itemName) && itemName != DBModuleFileBrowserLogic.GetControlEmtyText && DBCurrent.RunTime.ActivModule.SelectedFileLevels.IndexOf(itemName) < DBCurrent.RunTime.ActivModule.SelectedFileLevels.Count - 1)
                {
                    if (currentLevel > 0)
                    {
                        currentDirectories.Add(itemName);
                    }
                    else
                    {
                        // Reached only when there are more usable entries than levels, for example
                        // [A, B, C, f] with three levels. The extra entry C becomes the remembered
                        // selection inside A/B.
                        ActualFileLevel.SelectedFileName = itemName;
                    }

                    currentLevel--;
                }
            }

            // Naplnění aktuálního levelu ---------------------------------------------------------
            Fill();
        }


        /// <summary> Inicializace levelů v panelu tlpContent. </summary>
        private void InitContentTable()
        {
            // Rows 0 and 1 hold the top and sub level headers, and a row is shown only if that
            // many levels exist above the file level. With MaxDepthLevel 2, row 0 gets 20 and row
            // 1 gets 0. With 3 or more, both rows are shown.
            for(int rowIndex = 0; rowIndex < 2; rowIndex++ )
            {
                if (rowIndex < MaxDepthLevel - 1)
                {
                    this.tlpContent.RowStyles[rowIndex].Height = 20;
                }
                else
                {
                    this.tlpContent.RowStyles[rowIndex].Height = 0;
                }
            }

            DBModuleBase module = DBCurrent.RunTime.ActivModule.ModuleLogic as DBModuleBase;

            string[] levelTitles = module.LevelTitles;
            // Each header label takes its title only if the module supplies one; otherwise the
            // label keeps the text it already has.
            if (levelTitles.Length > 0)
            {
                this.cTopLevelLabel.TextTranslateCode = levelTitles[0];
            }

            if (levelTitles.Length > 1)
            {
                this.cSubLevelLabel.TextTranslateCode = levelTitles[1];
            }
        }


        /// <summary> Metoda provádí vykreslení pomocí obnovy prohlížeče. </summary>
        public override void Refresh()
        {
            // Fill clears and rebuilds the items, so whatever was selected before is no longer
            // selected after a refresh.
            base.Refresh();

            string itemName = ltvBrowser.SelectedItems.Count > 0 ? ltvBrowser.SelectedItems[0].Text : null;

            Fill();
        }

        /// <summary> Získá objekt aktuální úrovně souborů.</summary>
        public DBFileSystemLevel ActualFileLevel
        {
            get
            {
                // Each name in the path is looked up in turn, starting from the root of the active
                // module.
                DBFileSystemLevel returnedLevel = DBCurrent.FileSystemManager.ActualModuleLevels;

                foreach (string subLevelName in currentDirectories)
                {
                    returnedLevel = returnedLevel[subLevelName];

                    if (returnedLevel == null)
                    {
                        // If any name no longer resolves, the root is returned and not the last
                        // level that was found. For example, [A, X] with X missing yields the
                        // root, not A.
                        return DBCurrent.FileSystemManager.ActualModuleLevels;
                    }
                }

                return returnedLevel;
            }
        }


        private void Fill()
        {
            // Nastavení aktuálního směru prohlížeče ----------------------------------------------
            if (CurrentDepthLevel <= 0)
            {
                // At the root no level has been entered yet, so both header rows show the
                // placeholder.
                cTopLevel.Text = "---";
                cSubLevel.Text = "---";
            }
            else if (CurrentDepthLevel == 1)
            {
                cTopLevel.Text = CurrentDirectories[CurrentDirectories.Count - 1];
                cSubLevel.Text = "---";
            }
            else if (CurrentDepthLevel == 2)
            {
                // At depth 2 the header rows show the last two names in the path. Because the
                // depth is capped, a longer path such as [A, B, C] in a three-level module shows B
                // and C.
                cTopLevel.Text = CurrentDirectories[CurrentDirectories.Count - 2];
                cSubLevel.Text = CurrentDirectories[CurrentDirectories.Count - 1];
            }


            // Zási prohlížeče --------------------------------------------------------------------
            if (CurrentDepthLevel > -1)
            {
                List<string> levelItems = null;
                if (!IsOnFileLevel)
                {
                    // Above the file level the rows are the names of the sublevels; at the file
                    // level they are file names.
                    levelItems = ActualFileLevel.GetLevelsList();
                }
                else
                {
                    levelItems = ActualFileLevel.GetFileList();
                }


                DBModuleBase module = DBCurrent.RunTime.ActivModule.ModuleLogic as DBModuleBase;

                // ChooseMessages is indexed by depth, so it needs one entry for each depth from 0
                // to MaxDepthLevel - 1.
                ltvBrowser.Columns[0].Text = DBCurrent.Translator.SimpleWords[module.ChooseMessages[CurrentDepthLevel]];

                ltvBrowser.Items.Clear();

                if (CurrentDepthLevel != 0)
                {
                    // The up entry is padded with spaces, so every check for it compares the
                    // trimmed text with "[..]".
                    ltvBrowser.Items.Add("[..]         ");
                }

                foreach (string levelItem in levelItems)
                {
                    ltvBrowser.Items.Add(levelItem);
                }
            }
        }

        /// <summary>Cesta aktuální položky.</summary>
        private string CurrentItemPath
        {
            get
            {
                // Example: a translated title "Docs" and the path [A, B] give "Docs::A/B". No
                // slash is added right after "::", and an empty path gives just "Docs".
                string moduleTitleId = string.Format("{0}ModuleTitle", DBCurrent.RunTime.ActivModuleID);

                StringBuilder sb = new StringBuilder(DBCurrent.Translator.SimpleWords[moduleTitleId]);

                if (CurrentDirectories.Count > 0)
                {
                    sb.Append("::");
                }
                foreach (string dir in CurrentDirectories)
                {
                    if (!sb.ToString().EndsWith("::"))
                    {
                        sb.Append("/");
                    }
                    sb.AppendFormat("{0}", dir);
                }

                return sb.ToString();
            }
        }

        /// <summary>Vybere položku v prohlížeči.</summary>
        /// <param name="itemName">Jméno prvku kterého se toto má dotýkat.</param>
        public void SelectItem(string itemName)
        {
            // Clearing first ensures that at most one item ends up selected, even when a
            // multi-selection was made with Ctrl+A.
            ltvBrowser.SelectedIndices.Clear();

            if (!string.IsNullOrEmpty(itemName))
            {
                // FindItemWithText matches the first item whose text begins with the given string.
                // A short name can therefore select a longer name that starts the same way and
                // comes earlier in the list.
                ListViewItem foundItem = ltvBrowser.FindItemWithText(itemName);
                int index = ltvBrowser.Items.IndexOf(foundItem);

                // An index of -1 means nothing matched; the selection then stays empty and no
                // event is raised.
                if (index != -1)
                {
                    ltvBrowser.SelectedIndices.Add(index);

                    // Zneplatnení samotného browseru pro vykreslení vybrané položky.
                    if (ltvBrowser.SelectedItems.Count > 0)
                    {
                        // Setting the focused item and calling Select gives the list keyboard
                        // focus on this row, so Enter and the arrow keys act on it.
                        ltvBrowser.FocusedItem = ltvBrowser.SelectedItems[0];
                    }
                    ltvBrowser.Select();

                    // The level remembers the chosen name, and the event carries the key of the
                    // file, which is looked up on the current level by its shown name.
                    ActualFileLevel.SelectedFileName = itemName;
                    OnSelectedFileChanged(ActualFileLevel[itemName, DBFileSystemValue.Key], itemName);
                }
            }
            else
            {

                // With no name given, the first row is selected if the list has one. The
                // remembered name comes from TopItem, which is the first visible row and not
                // necessarily the selected one.
                if (ltvBrowser.Items.Count > 0) 
                {
                    ltvBrowser.SelectedIndices.Add(0);
                }

                ltvBrowser.Select();

                ActualFileLevel.SelectedFileName = ltvBrowser.TopItem == null ? null : ltvBrowser.TopItem.Text;
                OnSelectedFileChanged(null, null);
            }
        }


        /// <summary> Provádí založení nové položky v level systému.</summary>
        /// <returns>Nové jméno položky, nebo pokud událost skončídla zrušením, pak null.</returns>
        public string CreateItem()
        {
            // The returned name may be null when the dialog is cancelled, and null is then written
            // to the slot as well.
            string resultName = DBControlsWorker.CreateModuleItem(IsOnFileLevel, ActualFileLevel, null);
            // Slot CurrentDirectories.Count is the entry for the current depth, the one Init reads
            // back. The list must already have that many entries plus one, because the List
            // indexer cannot append.
            DBCurrent.RunTime.ActivModule.SelectedFileLevels[CurrentDirectories.Count] = resultName;

            return resultName;
        }

        /// <summary> Provádí přejmenování aktivního souboru.</summary>
        /// <returns>Nové jméno položky, nebo pokud událost skončídla zrušením, pak null.</returns>
        public string RenameItem()
        {
            string resultCaption = DBControlsWorker.RenameModuleItem(IsOnFileLevel, ActualFileLevel, null);
            DBCurrent.RunTime.ActivModule.SelectedFileLevels[CurrentDirectories.Count] = resultCaption;

            return resultCaption;
        }

        /// <summary> Provádí přenesení položky na cesstinu kam je to povoleno. </summary>
        /// <param name="copyToFileLevel">Soubor do kterého se toto má vložit</param>
        /// <returns>Instanci nové položky poktud je přenesení možné, jinak null..</returns>
        public DBFileSystemLevel CopyItem(DBFileSystemLevel copyToFileLevel)
        {
            // The worker receives the current level and the target level. A null result means
            // nothing was copied, and the saved selection is then left as it was.
            DBFileSystemLevel newLevel = DBControlsWorker.CopyModuleItem(IsOnFileLevel, ActualFileLevel, copyToFileLevel);

            if (newLevel != null)
            {
                // On the file level the slot stores the new item's file key; above it, the slot
                // stores the new item's level key.
                if (IsOnFileLevel)
                {
                    DBCurrent.RunTime.ActivModule.SelectedFileLevels[CurrentDirectories.Count] = newLevel.FileKey;
                }
                else
                {
                    DBCurrent.RunTime.ActivModule.SelectedFileLevels[CurrentDirectories.Count] = newLevel.LevelKey;
                }
            }

            return newLevel;
        }


        /// <summary>Provádí přesun aktuální položky.</summary>
        /// <param name="reservedWords"> Nedovolené názvy.</param>
        /// <returns>Instance nově vzniklé položky, pokud událost proběhla úspěšně, jinak null.</returns>
        public DBFileSystemLevel MoveItem(List<string> reservedWords)
        {   
            // Nothing happens unless an item is remembered as selected on the current level. An
            // empty or cancelled name from the dialog also returns null.
            if (!string.IsNullOrEmpty(ActualFileLevel.SelectedFileName))
            {
                string resultCaption = DBControlsWorker.GetTextDialog(ActualFileLevel.SelectedFileName, reservedWords);
                if (!string.IsNullOrEmpty(resultCaption))
                {
                    this.ParentForm.Cursor = Cursors.WaitCursor;
                    DBFileSystemLevel currentItem = null;
                    if (IsOnFileLevel)
                    {
                        // Files are looked up through a DBFileKey built from the selected name,
                        // while levels are looked up by the name itself.
                        currentItem = ActualFileLevel[new DBFileKey(ActualFileLevel.SelectedFileName)];
                    }
                    else
                    {
                        currentItem = ActualFileLevel[ActualFileLevel.SelectedFileName];
                    }

                    // The clone receives the new name in the key field that matches the level
                    // type. The original is then removed from SubLevels, and the clone is returned
                    // to the caller, which decides where to place it.
                    DBFileSystemLevel newItem = (DBFileSystemLevel)currentItem.Clone();

                    if (IsOnFileLevel)
                    {
                        newItem.FileKey = resultCaption;
                    }
                    else
                    {
                        newItem.LevelKey = resultCaption;
                    }
                    
                    ActualFileLevel.SubLevels.Remove(currentItem);

                    this.ParentForm.Cursor = Cursors.Default;

                    return newItem;
                }
            }

            return null;
        }


        /// <summary>Provádí smazání vybraných položek.</summary>
        /// <returns>True, pokud se změna provedla, jinak False.</returns>
        public bool RemoveSelectedItems()
        {
            bool result = false;
            // Each selected row is confirmed on its own, so the user can keep some rows and remove
            // others within one call.
            foreach (ListViewItem selectedItem in ltvBrowser.SelectedItems)
            {
                if (DBControlsWorker.ShowRemoveQuestion(selectedItem.Text, ""))
                {
                    this.ParentForm.Cursor = Cursors.WaitCursor;
                    RemoveItem(selectedItem.Text);
                    result = true;
                    this.ParentForm.Cursor = Cursors.Default;
                }
            }

            if (result)
            {
                // After any removal the current depth's saved selection is cleared, and the file
                // system manager is saved once for the whole batch.
                DBCurrent.RunTime.ActivModule.SelectedFileLevels[CurrentDirectories.Count] = null; 
                DBCurrent.SaveFileSystemManager();
            }

            return result;
        }


        /// <summary>Provádí smazání aktuálního souboru.</summary>
        /// <param name="itemName">Název položky.</param>
        public void RemoveItem(string itemName)
        {
            // Empty names are ignored. The worker is told whether the current depth holds files or
            // levels.
            if (!string.IsNullOrEmpty(itemName))
            {
                DBControlsWorker.RemoveModuleItem(IsOnFileLevel, ActualFileLevel, itemName);
            }
        }

        /// <summary>Odstraní soubor v odpovídajícím modulu.</summary>
        /// <param name="fileName">Jméno souboru.</param>
        private void RemoveFile(string fileName)
        {
            DBModuleBase activeModule = DBCurrent.RunTime.ActivModule.ModuleLogic as DBModuleBase;
            try
            {
                // The module removes the file by the key that the current level maps the shown
                // name to.
                activeModule.RemoveFile(ActualFileLevel[fileName, DBFileSystemValue.Key]);
            }
            catch (Exception ex)
            {
                // A failure is logged and shown to the user with the file name filled into the
                // translated deletion error, and it does not propagate further.
                DBLogWorker.LogError(string.Format("Nastala chyba pri mazani souboru v DBModulesCommanderBrowserControl '{0}'", fileName), ex);
                DBControlsWorker.ShowErrorMessage(DBCurrent.Translator.Errors.DeletionError.Text, ex, new string[] { fileName });
            }
        }


        /// <summary> Otevře aktuální položku. </summary>
        public void OpenItem()
        {
            if (ltvBrowser.SelectedItems.Count > 0)
            {
                ListViewItem item = ltvBrowser.SelectedItems[0];

                // Otevření aktualnícho prvku
                if (item.Text.Trim() != "[..]" && IsOnFileLevel && EnableFileOpening)
                {
                    // The path is copied so that later navigation does not change the saved
                    // levels. The file's name is then appended as the last entry, which Init skips
                    // when restoring.
                    DBCurrent.RunTime.ActivModule.SelectedFileLevels = new List<string>(currentDirectories);
                    DBCurrent.RunTime.ExchangeFileName = ActualFileLevel[item.Text, DBFileSystemValue.Key];

                    DBCurrent.RunTime.ActivModule.SelectedFileLevels.Add(ActualFileLevel[item.Text, DBFileSystemValue.Name]);
                    DBCurrent.RunTime.ActivModule.IsAfterFirstChange = true;
                    // Setting DialogResult on the parent form closes it when it is shown as a
                    // modal dialog, handing ExchangeFileName to the code that opened it.
                    this.ParentForm.DialogResult = DialogResult.OK;
                }
            }
        }


        private void ltvBrowser_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void ltvBrowser_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // GetItemAt returns the row under the pointer, so a double click opens that row and
            // not simply the selected one.
            ListViewItem item = ltvBrowser.GetItemAt(e.X, e.Y);
            OpenItem(item);
        }


        /// <summary>Otevře položku a provede k tomu potřebné kroky.</summary>
        /// <param name="item">Instance itemu.</param>
        private void OpenItem(ListViewItem item)
        {
            // Going up removes the last name from the path and rebuilds the list, then reselects
            // the level just left so the user lands where they came from.
            if (item.Text.Trim() == "[..]")
            {
                string itemName = null; 
                if (currentDirectories.Count > 0)
                {
                    itemName = currentDirectories[currentDirectories.Count - 1];
                    currentDirectories.RemoveAt(currentDirectories.Count - 1);
                }

                Fill();
                if (ltvBrowser.Items.Count > 0)
                {
                    // A single row is selected as is. Otherwise, at the root with nothing removed
                    // from the path, index 1 is chosen and index 0 is passed over.
                    if (ltvBrowser.Items.Count == 1)
                    {
                        SelectItem(ltvBrowser.Items[0].Text);
                    }
                    else if(string.IsNullOrEmpty(itemName))
                    {
                        SelectItem(ltvBrowser.Items[1].Text);
                    }
                    else
                    {
                        SelectItem(itemName);
                    }
                }
            }
            else
            {
                // A file row does nothing unless file opening is enabled; a level row moves one
                // depth down.
                if (IsOnFileLevel)
                {
                    if (EnableFileOpening)
                    {
                        DBCurrent.RunTime.ActivModule.SelectedFileLevels = new List<string>(currentDirectories);
                        DBCurrent.RunTime.ExchangeFileName = ActualFileLevel[item.Text, DBFileSystemValue.Key];

                        DBCurrent.RunTime.ActivModule.SelectedFileLevels.Add(ActualFileLevel[item.Text, DBFileSystemValue.Name]);
                        DBCurrent.RunTime.ActivModule.IsAfterFirstChange = true;
                        this.ParentForm.DialogResult = DialogResult.OK;
                    }
                }
                else
                {
                    // The row text is used as the level name, which ActualFileLevel then resolves
                    // with the level indexer.
                    currentDirectories.Add(item.Text);

                    Fill();
                    if (ltvBrowser.Items.Count > 0)
                    {
                        if (ltvBrowser.Items.Count == 1)
                        {
                            SelectItem(ltvBrowser.Items[0].Text);
                        }
                        else
                        {
                            // After moving down, the second row is selected when there is more
                            // than one, so the first row, index 0, is skipped.
                            SelectItem(ltvBrowser.Items[1].Text);
                        }
                    }
                }
            }
        }

        private void ltvBrowser_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter acts on the first selected row only, even when several rows are selected.
            if (e.KeyCode == Keys.Return)
            {
                if (ltvBrowser.SelectedItems.Count > 0)
                {
                    OpenItem(ltvBrowser.SelectedItems[0]);
                }
            }
            
            if(e.KeyCode == Keys.Back)
            {
                // Backspace goes up through a stand-alone "[..]" row. At the root the path is
                // already empty, so this only rebuilds and reselects the list.
                OpenItem(new ListViewItem("[..]"));
            }

            // Ctrl+A selects every row except the up entry, written either as ".." or "[..]".
            if (e.KeyCode == Keys.A && e.Modifiers == Keys.Control)
            {
                ltvBrowser.SelectedItems.Clear();
                foreach (ListViewItem item in ltvBrowser.Items)
                {
                    if (item.Text.Trim() != ".." && item.Text.Trim() != "[..]")
                    {
                        item.Selected = true;
                    }
                }
            }

            // The key is passed on to this control's own KeyDown event, so a parent form can
            // handle keys such as Delete.
            this.OnKeyDown(e);
        }

        private void ltvBrowser_SelectedIndexChanged(object sender, EventArgs e)
        {
            // When the selection is cleared the count is zero, so nothing changes and no event is
            // raised.
            if (ltvBrowser.SelectedItems.Count > 0)
            {
                ListViewItem item = ltvBrowser.SelectedItems[0];
                if (item.Text.Trim() == "[..]")
                {
                    // The up entry is never remembered as a selection, and it is reported with
                    // empty strings.
                    ActualFileLevel.SelectedFileName = null;
                    OnSelectedFileChanged(string.Empty, string.Empty);
                }
                else
                {
                    ActualFileLevel.SelectedFileName = item.Text;
                    // Only a file row reports a key. A level row is still remembered as the
                    // selected name, but it is reported with empty strings.
                    if (IsOnFileLevel)
                    {
                        OnSelectedFileChanged(ActualFileLevel[item.Text, DBFileSystemValue.Key], item.Text);
                    }
                    else
                    {
                        OnSelectedFileChanged (string.Empty, string.Empty);
                    }
                }
            }
        }

        /// <summary> Provádí focus a vybrání první položky z listu. </summary>
        public void SelectFirstItem()
        {
            // Goes through SelectItem, so focus moves to the list and SelectedFileChanged is
            // raised for the first row, which below the root is the "[..]" entry.
            if (InnerListView.Items.Count > 0)
            {
                SelectItem(InnerListView.Items[0].Text);
            }
        }
    }
}
