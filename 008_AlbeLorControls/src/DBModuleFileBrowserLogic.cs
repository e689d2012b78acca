/*
 * Drives a chain of ComboBox and ListBox controls that browse a module's file-system tree, one
 * level per control, with the last control listing either files or sublevels. A list of selected
 * names per level (ExhangeFileLevels, by default the active module's own list) is the state
 * everything shares. ActualFileLevel and FillControlByFiles walk the tree through that list and
 * the controls' selections, and SelectItem and the change handler write it back. Callers set
 * Items, then call Init and LinkControlsEvents. A user selection then clears and refills every
 * control below it and raises FileChanged, and create, rename, remove and copy act on the level
 * shown by the last control.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.ComponentModel.Design;
using AlbeLor.Global;

namespace AlbeLor.Controls
{
    public class DBModuleFileBrowserLogic
    {
        /// <summary>
        /// Ordered top-down: control i shows the children of the level chosen in control i-1 and
        /// maps to slot i + StartFillIndex of ExhangeFileLevels.
        /// </summary>
        private List<Control> items = new List<Control>();
        private string identificator = null;
        /// <summary>
        /// Set by Init from the active module; AbsolutPath combines with it, so reading AbsolutPath
        /// before Init passes null to Path.Combine, which throws.
        /// </summary>
        private string rootDirectory = null;
        private string forcedModuleID = null;
        private int startFillIndex = 0;
        private List<bool> frozenLevels = null;
        private List<String> customExchangeFileLevels = null;
        private bool isBottomLevelFile = true;
        /// <summary>
        /// Single gate for listControl_SelectedValueChanged, shared by all controls; it is cleared
        /// while code sets selections so those sets are not handled as user changes.
        /// </summary>
        private bool changeEventEnabled = false;
        
        public DBModuleFileBrowserLogic(String identificator)
        {
            this.identificator = identificator;
        }

        public event EventHandler FileChanged;

        public event EventHandler FileConfirmed;

        /// <summary>
        /// When non-empty, ActualModuleLevel looks this ID up in the module levels instead of using
        /// the currently active module.
        /// </summary>
        public String ForcedModuleID
        {
            get { return forcedModuleID; }
            set { forcedModuleID = value; }
        }

        /// <summary>
        /// Number of leading ExhangeFileLevels entries that pick levels above the first control;
        /// they are walked but never shown. With 1 and entries ["P", "X"], the first control lists
        /// the children of module level "P" and writes slot 1.
        /// </summary>
        public int StartFillIndex
        {
            get { return startFillIndex; }
            set { startFillIndex = value; }
        }

        /// <summary>
        /// Returns the list itself, not a copy, so the padding in Init and the rewriting in the
        /// change handler alter the active module's SelectedFileLevels unless
        /// CustomExchangeFileLevels is set.
        /// </summary>
        public List<String> ExhangeFileLevels
        {
            get { return CustomExchangeFileLevels == null ? DBCurrent.RunTime.ActivModule.SelectedFileLevels : CustomExchangeFileLevels; }
        }

        /// <summary>
        /// Init replaces this with a new list holding one false per control.
        /// </summary>
        public List<bool> FrozenLevels
        {
            get { return frozenLevels; }
            set { frozenLevels = value; }
        }

        public List<String> CustomExchangeFileLevels
        {
            get { return customExchangeFileLevels; }
            set { customExchangeFileLevels = value; }
        }

        /// <summary>
        /// When true, the last control lists the files of its level if it is on file level; when
        /// false it lists sublevels and FileName returns the selected sublevel's key.
        /// </summary>
        public bool IsBottomLevelFile
        {
            get { return isBottomLevelFile; }
            set { isBottomLevelFile = value; }
        }

        /// <summary>
        /// Returns string.Empty when the placeholder entry is selected, the raw item for a real
        /// selection, and null when nothing is selected or the control is neither ComboBox nor
        /// ListBox.
        /// </summary>
        private object GetControlSelectedItem(Control control)
        {
            object selectedItem = null;
            if (control is ComboBox) { selectedItem = (control as ComboBox).SelectedItem; }
            if (control is ListBox) { selectedItem = (control as ListBox).SelectedItem; }

            if (selectedItem != null)
            {
                if (selectedItem.ToString() == GetControlEmtyText)
                {
                    return string.Empty;
                }
                else 
                {
                    return selectedItem;
                }
            }
            return null;
        }

        private int GetControlItemsCount(Control control)
        { 
            if (control is ComboBox) { return (control as ComboBox).Items.Count; }
            if (control is ListBox) { return (control as ListBox).Items.Count; }
            return 0;
        }

        /// <summary>
        /// ComboBox accepts any value, including the placeholder; ListBox skips null and the
        /// placeholder and returns 0, so an empty ListBox stays empty.
        /// </summary>
        private int AddControlItems(Control control, object value)
        {
            if (control is ComboBox) { return (control as ComboBox).Items.Add(value); }
            if (control is ListBox) 
            { 
                if (value != null && value.ToString() != GetControlEmtyText) 
                { 
                    return (control as ListBox).Items.Add(value); 
                } 
            }
            return 0;
        }

        /// <summary>
        /// A ComboBox counts as the file level whenever it is the last control; a ListBox also
        /// needs the controls to cover all module levels. Example: module ControlsCount 4,
        /// StartFillIndex 1 and 3 controls gives 4 - 1 == 3, so the last ListBox is on file level.
        /// </summary>
        private bool IsControlOnFileLevel(Control control)
        {
            if (control is ComboBox) { return Items.IndexOf(control) == Items.Count - 1; }
            if (control is ListBox) 
            {
                return (DBCurrent.RunTime.Modules[ActualModuleLevel.LevelKey].ControlsCount - StartFillIndex == Items.Count && Items.IndexOf(control) == Items.Count - 1); 
            }
            return false;
        }

        private void ClearControlItems(Control control)
        {
            if (control is ComboBox)
            {
                (control as ComboBox).Items.Clear();
            }
            if (control is ListBox)
            {
                (control as ListBox).Items.Clear();
            }
        }

        /// <summary>
        /// The placeholder goes to index 0 of ComboBoxes only; ListBoxes never show it.
        /// </summary>
        private void InsertControlEmptyText(Control control)
        {
            if (control is ComboBox)
            {
                (control as ComboBox).Items.Insert(0, GetControlEmtyText);
            }
        }

        /// <summary>
        /// Reads the last control. With IsBottomLevelFile it resolves the selected name to the
        /// file's NAME_VALUE inside ActualFileLevel; otherwise it resolves to the LevelKey of the
        /// selected sublevel, yielding null when that sublevel isn't found.
        /// </summary>
        public string FileName
        {
            get
            {                
                object selectedItem = GetControlSelectedItem(items[items.Count - 1]);

                if (!IsSelectedEmtyText(items[items.Count - 1]) && selectedItem != null)
                {
                    string filePath = null;
                    if (IsBottomLevelFile)
                    {
                        filePath = ActualFileLevel[selectedItem.ToString(), DBFileSystemValue.NAME_VALUE];
                    }
                    else 
                    {
                        DBFileSystemLevel level = ActualFileLevel[selectedItem.ToString()];
                        if (level != null)
                        {
                            filePath = level.LevelKey;
                        }
                    }                

                    return filePath;
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// Joins the visible text of each control in order with Path.Combine, stopping at the first
        /// control that shows the placeholder or nothing. Example: "A", "B", "&lt;Choose&gt;" gives
        /// A\B on Windows. Levels skipped through StartFillIndex are not part of the result.
        /// </summary>
        public string RelativPath
        {
            get
            {
                string relativPath = "";
                foreach (Control control in items)
                {
                    if (GetSelectedTextFromControl(control).CompareTo(GetControlEmtyText) == 0)
                    {
                        return relativPath;
                    }

                    if (string.IsNullOrEmpty(GetSelectedTextFromControl(control)))
                    {
                        return relativPath;
                    }

                    relativPath = System.IO.Path.Combine(relativPath, GetSelectedTextFromControl(control));
                }

                return relativPath;
            }
        }

        public string AbsolutPath
        {
            get
            {
                return System.IO.Path.Combine(rootDirectory, RelativPath);
            }
        }

        /// <summary>
        /// Resolves the last control's selection to a child of ActualFileLevel, or null when
        /// nothing is selected.
        /// </summary>
        public DBFileSystemLevel SelectedLevel
        {
            get
            {
                object selectedItem = GetControlSelectedItem(items[items.Count - 1]);

                if (!IsSelectedEmtyText(items[items.Count - 1]) && selectedItem != null)
                {
                    return ActualFileLevel[selectedItem.ToString()];
                }

                return null;
            }
            
        }

        /// <summary>
        /// Any exception from the lookup, such as an unknown ForcedModuleID, is swallowed and null
        /// is returned.
        /// </summary>
        public DBFileSystemLevel ActualModuleLevel
        {
            get
            {
                DBFileSystemLevel moduleLevel = null;

                try 
                {
                    if (!String.IsNullOrEmpty(ForcedModuleID))
                    {
                        moduleLevel = DBCurrent.FileSystemManager.ModuleLevels[ForcedModuleID];
                    }
                    else
                    {
                        moduleLevel = DBCurrent.FileSystemManager.ActualModuleLevels;
                    }
                    
                    return moduleLevel;
                }
                catch (Exception)
                {
                    return moduleLevel;
                }
            }
        }

        /// <summary>
        /// The level whose children the last control lists. It starts at the module level, follows
        /// the first StartFillIndex names of ExhangeFileLevels, then each control's selection
        /// except the last, stopping at a control without a selection or whose name is not a child.
        /// Example: StartFillIndex 1, entries ["P", ...], controls selecting "X" and "Y" and then a
        /// third control gives module["P"]["X"]["Y"].
        /// </summary>
        public DBFileSystemLevel ActualFileLevel
        {
            get
            {
                DBFileSystemLevel level = ActualModuleLevel;

                for (int i = 0; i < StartFillIndex; i++)
                {
                    level = level[ExhangeFileLevels[i]];
                }

                foreach (Control control in items)
				{
                    object selectedItem = GetControlSelectedItem(control);

                    // The last control is never followed, because its selection is an item inside
                    // this level, not a parent of it.
                    if (items.IndexOf(control) >= items.Count - 1 || control == null || selectedItem == null || level[selectedItem.ToString()] == null)
                    {
                        break;
                    }

                    level = level[selectedItem.ToString()];
					
					if (level == null)
                    {
                        break;
                    }
				}

                return level;
            }
        }

        public List<Control> Items
        {
            get { return items; }
            set { items = value; }
        }

        /// <summary>
        /// Built from the translator's word for choose wrapped in angle brackets, so the
        /// placeholder changes with the current language.
        /// </summary>
        public static String GetControlEmtyText
        {
            get { return "<" + DBCurrent.Translator.SimpleWords.Choose + ">"; }
        }

        /// <summary>
        /// Call after Items is set and before LinkControlsEvents.
        /// </summary>
        public void Init()
        {
            rootDirectory = DBCurrent.RunTime.ActivModule.RootDirectory;
            frozenLevels = new List<bool>();

            foreach (Control control in Items)
            {
                FrozenLevels.Add(false);
            }
                                    
            // Pads the level list with empty strings so every control has a slot. Example: 2
            // entries, 3 controls and StartFillIndex 1 need 4, so two empty entries are appended.
            if (ExhangeFileLevels.Count < items.Count + StartFillIndex)
            {
                for (int i = ExhangeFileLevels.Count; i < items.Count + StartFillIndex; i++)
                {
                    ExhangeFileLevels.Add(string.Empty);
                }
            }

            // Filling calls SelectItem, which sets IsAfterFirstChange to true; saving and
            // restoring the flag keeps the initial fill from counting as a user change.
            bool isAfterFirstChange = DBCurrent.RunTime.ActivModule.IsAfterFirstChange;
            FillControlsFromIndex(0);
            DBCurrent.RunTime.ActivModule.IsAfterFirstChange = isAfterFirstChange;

            // Raises FileChanged at once when a stored selection already resolves to a file, so
            // subscribers see it without a user action.
            if (!String.IsNullOrEmpty(FileName))
            {
                OnFileChanged();
            }
        }

        /// <summary>
        /// Each call subscribes the handlers again, so calling it twice would run them twice per
        /// event.
        /// </summary>
        public void LinkControlsEvents()
        {
            EnableControlChangeEvent(null);

            foreach (Control control in items)
            {
                if (control is ComboBox)
                {
                    (control as ComboBox).SelectedValueChanged += listControl_SelectedValueChanged;
                }
                if (control is ListBox)
                {
                    (control as ListBox).SelectedValueChanged += listControl_SelectedValueChanged;
                    (control as ListBox).DoubleClick += listBox_DoubleClick;
                }
            }
        }

        void listBox_DoubleClick(object sender, EventArgs e)
        {
            ListBox listBox = sender as ListBox;
            // Text is empty when nothing is selected, so a double-click on blank space confirms
            // nothing.
            if (listBox != null && !String.IsNullOrEmpty(listBox.Text))
            {
                OnFileConfirmed();
            }
        }

        /// <summary>
        /// The custom list is set before Init so that the padding and the fill use it instead of
        /// the module's list.
        /// </summary>
        public void Init(List<String> customExchangeFileLevels)
        {
            CustomExchangeFileLevels = customExchangeFileLevels;
            Init();
        }

        /// <summary>
        /// Refills every control from the current level list and keeps IsAfterFirstChange as it
        /// was, like Init but without resetting state or raising FileChanged.
        /// </summary>
        public void Refresh()
        {
            bool isAfterFirstChange = DBCurrent.RunTime.ActivModule.IsAfterFirstChange;
            FillControlsFromIndex(0);
            DBCurrent.RunTime.ActivModule.IsAfterFirstChange = isAfterFirstChange;
        }

        void listControl_SelectedValueChanged(object sender, EventArgs e)
        {
            if (!changeEventEnabled) { return; }

            int index = items.IndexOf(sender as Control);
            // Keeps only the StartFillIndex prefix; each non-null control then appends exactly one
            // entry, so slot i + StartFillIndex again matches control i.
            ExhangeFileLevels.RemoveRange(StartFillIndex, ExhangeFileLevels.Count - StartFillIndex);
            foreach (Control control in items)
            {
                if (control != null)
                {
                    // Controls below the changed one lose their items and get an empty slot,
                    // because their old choices belonged to another parent. Example: with three
                    // controls and control 0 changed to "A", the list becomes ["A", "", ""] and
                    // controls 1 and 2 are cleared.
                    if (IsSelectedEmtyText(control) || items.IndexOf(control) > index)
                    {
                        ClearControlItems(control);
                        ExhangeFileLevels.Add(string.Empty);
                    }
                    else
                    {
                        object selectedObject = GetControlSelectedItem(control);
                        if (selectedObject != null)
                        {
                            ExhangeFileLevels.Add(selectedObject.ToString());
                        }
                        else
                        {
                            ExhangeFileLevels.Add(string.Empty);
                        }
                    }
                }
            }

            DBCurrent.RunTime.ActivModule.IsAfterFirstChange = true;
            
            // A change to a non-last control refills from that control itself, so it is reloaded
            // and reselected from its new slot before the controls below are filled. A change to
            // the last control only reapplies its selection, which lets SelectItem update the
            // exchange file name.
            if (items.Count - 1 > index)
            {
                FillControlsFromIndex(index);
            }
            else
            {
                SelectItem(items[items.Count - 1], ExhangeFileLevels[ExhangeFileLevels.Count - 1]);
            }

            OnFileChanged();
        }

        /// <summary>
        /// Sets the index only when the control has items, then passes the resulting selection text
        /// to the string overload, which does the bookkeeping.
        /// </summary>
        private void SelectItem(Control control, int selectedIndex)
        {
            ListControl listControl = control as ListControl;

            if (GetControlItemsCount(listControl) > 0)
            {
                listControl.SelectedIndex = selectedIndex;
            }

            object selectedObject = GetControlSelectedItem(listControl);
            SelectItem(listControl, selectedObject == null ? null : selectedObject.ToString());
        }

        private void SelectItem(Control control, String selectedValue)
        {
            // Every programmatic selection counts as a change; Init and Refresh restore the flag
            // afterwards.
            DBCurrent.RunTime.ActivModule.IsAfterFirstChange = true;

            object selectedObject = null;

            if (control is ComboBox)
            {
                if ((control as ComboBox).Items.Count > 0)
                {
                    (control as ComboBox).SelectedItem = selectedValue;
                }
                selectedObject = (control as ComboBox).SelectedItem;
            }

            if (control is ListBox)
            {
                if ((control as ListBox).Items.Count > 0)
                {
                    (control as ListBox).SelectedItem = selectedValue;
                }
                selectedObject = (control as ListBox).SelectedItem;
            }

            int index = Items.IndexOf(control);

            if (selectedObject != null && selectedObject.ToString() != GetControlEmtyText)
            {
                // Records the choice on the parent level and in this control's slot; for a ListBox
                // on file level it also publishes that file's FileName as the run-time exchange
                // file name.
                ActualFileLevel.SelectedFileName = selectedObject.ToString();

                if (StartFillIndex <= index)
                {
                    ExhangeFileLevels[index + StartFillIndex] = selectedObject.ToString();
                }

                if (IsControlOnFileLevel(control) && control is ListBox)
                {
                    DBFileSystemLevel fileLevel = ActualFileLevel[new DBFileKey(selectedObject.ToString())];
                    DBCurrent.RunTime.ExchangeFileName = fileLevel == null ? null : fileLevel.FileName;
                }
            }
            else
            {
                // No real selection: clear the level's selected name, empty or append this
                // control's slot, and clear the exchange file name.
                ActualFileLevel.SelectedFileName = null;
                if (StartFillIndex <= index)
                {
                    if (index + StartFillIndex < ExhangeFileLevels.Count)
                    {
                        ExhangeFileLevels[index + StartFillIndex] = string.Empty;
                    }
                    else
                    {
                        ExhangeFileLevels.Add(string.Empty);
                    }
                }

                DBCurrent.RunTime.ExchangeFileName = null;
            }
        }

        private bool IsSelectedEmtyText(Control control)
        {
            object selectedItem = GetControlSelectedItem(control);

            if (selectedItem == null) { return false; }

            return String.Compare(selectedItem.ToString(), GetControlEmtyText) == 0;
        }

        /// <summary>
        /// Fills control fromControlIndex and then, by recursion, each control after it, in order,
        /// because each fill walks the selections of the controls above. The recursion depth equals
        /// the number of controls left.
        /// </summary>
        private void FillControlsFromIndex(int fromControlIndex)
        {
            FillControlByFiles(fromControlIndex);

            // This selection is programmatic; with the gate open it would enter the change
            // handler, which would rebuild the level list and refill again.
            DisableControlChangeEvent(null);
            SetControlSelectedIndex(items[fromControlIndex]);
            EnableControlChangeEvent(null);

            // Before the first user change, control 0 gets the placeholder at index 0 and selects
            // it, so the chain starts unselected.
            if (!DBCurrent.RunTime.ActivModule.IsAfterFirstChange && items[fromControlIndex] != null && fromControlIndex == 0 && !IsSelectedEmtyText(items[fromControlIndex]))
            {
                DisableControlChangeEvent(items[fromControlIndex]);
                InsertControlEmptyText(items[fromControlIndex]);
                SelectItem(items[fromControlIndex], 0);
                EnableControlChangeEvent(items[fromControlIndex]);
            }

            if (fromControlIndex < items.Count - 1)
            {
                FillControlsFromIndex(fromControlIndex + 1);
            }
        }

        private String GetSelectedTextFromControl(Control control)
        {
            if (control is ComboBox)
            {
                return (control as ComboBox).Text;
            }
            if (control is ListBox)
            {
                return (control as ListBox).Text;
            }
            return "";
        }

        /// <summary>
        /// Walks the tree like ActualFileLevel, but through the controls above fromControlIndex; a
        /// control above with no selection, or a missing level, yields an empty list that clears
        /// the target. The target gets the file list only if it is the last control,
        /// IsBottomLevelFile holds and it is on file level; otherwise it gets sublevel names.
        /// </summary>
        public void FillControlByFiles(int fromControlIndex)
        {
            DBFileSystemLevel level = ActualModuleLevel;
            for (int i = 0; i < StartFillIndex; i++)
            {
                level = level[ExhangeFileLevels[i]];
            }

            List<String> list = null;
            foreach (Control control in items)
            {


                if (level == null)
                {
                    list = new List<String>();
                    break;
                }


                object selectedObject = GetControlSelectedItem(control);

                if (items.IndexOf(control) < fromControlIndex)
                {
                    if (selectedObject == null)
                    {
                        level = null;
                    }
                    else
                    {
                        level = level[selectedObject.ToString()];
                    }
                }
                else
                {
                    if (fromControlIndex >= items.Count - 1 && IsBottomLevelFile && IsControlOnFileLevel(control))
                    {
                        list = level.GetFileList();
                        break;
                    }
                    list = level.GetLevelsList();
                    break;
                }
            }

            // Items are replaced wholesale, so the target loses its previous selection, which
            // SetControlSelectedIndex then reapplies.
            if (list != null)
            {
                ComboBox comboBoxControl = items[fromControlIndex] as ComboBox;

                if (comboBoxControl != null)
                {
                    comboBoxControl.Items.Clear();
                    foreach (String item in list)
                    {
                        comboBoxControl.Items.Add(item);
                    }
                }

                ListBox listBoxControl = items[fromControlIndex] as ListBox;

                if (listBoxControl != null)
                {
                    listBoxControl.Items.Clear();
                    foreach (String item in list)
                    {
                        listBoxControl.Items.Add(item);
                    }
                }
            }
        }

        /// <summary>
        /// The control argument is ignored; one flag covers all controls.
        /// </summary>
        private void DisableControlChangeEvent(Control control)
        {
            changeEventEnabled = false;
        }

        private void EnableControlChangeEvent(Control control)
        {
            changeEventEnabled = true;
        }

        /// <summary>
        /// After the first change, an empty control gets the placeholder and index 0, and a filled
        /// one is reselected from its slot, or at index 0 when the slot is empty. Before the first
        /// change, only empty controls are touched.
        /// </summary>
        private void SetControlSelectedIndex(Control control)
        {           
            if (DBCurrent.RunTime.ActivModule.IsAfterFirstChange)
            {
                if (GetControlItemsCount(control) == 0)
                {
                    AddControlItems(control, GetControlEmtyText);

                    SelectItem(control, 0);
                }
                else if(ExhangeFileLevels.Count > items.IndexOf(control) + StartFillIndex)
                {
                    if (String.IsNullOrEmpty(ExhangeFileLevels[items.IndexOf(control) + StartFillIndex]))
                    {
                        SelectItem(control, 0);
                    }
                    else
                    {
                        SelectItem(control, ExhangeFileLevels[items.IndexOf(control) + StartFillIndex]);
                    }
                }

                // Backfills an empty slot with whatever ended up selected, such as the first item
                // chosen through index 0, so the level list matches what is shown.
                if (items.IndexOf(control) + StartFillIndex < ExhangeFileLevels.Count && string.IsNullOrEmpty(ExhangeFileLevels[items.IndexOf(control) + StartFillIndex]))
                {
                    object selectedObject = GetControlSelectedItem(control);
                    if (selectedObject != null)
                    {
                        ExhangeFileLevels[items.IndexOf(control) + StartFillIndex] = selectedObject.ToString();
                    }
                }
            }
            else
            {
                if (GetControlItemsCount(control) == 0)
                {
                    AddControlItems(control, GetControlEmtyText);

                    SelectItem(control, 0);
                }
            }
        }

        private void OnFileChanged()
        {
            // The null check keeps raising the event from throwing when nobody has subscribed.
            if (FileChanged != null)
            {
                FileChanged(this, new EventArgs());
            }
        }

        private void OnFileConfirmed()
        {
            if (FileConfirmed != null)
            {
                FileConfirmed(this, new EventArgs());
            }
        }


        /// <summary>
        /// Create item
        /// </summary>
        /// <param name="userFileName">Specified file name</param>
        /// <returns>File name</returns>
        public String CreateItem(String userFileName)
        {
            // The flag tells the worker whether the controls reach the module's last level, the
            // same test IsControlOnFileLevel uses for a ListBox; the item is created inside
            // ActualFileLevel.
            userFileName = DBControlsWorker.CreateModuleItem(DBCurrent.RunTime.Modules[ActualModuleLevel.LevelKey].ControlsCount - StartFillIndex == Items.Count, ActualFileLevel, userFileName);
            
            // A null or empty result leaves the controls untouched; otherwise the last control is
            // refilled and the returned name selected.
            if (!String.IsNullOrEmpty(userFileName))
            {
                FillControlsFromIndex(Items.Count - 1);
                SelectItem(Items[Items.Count - 1], userFileName);
            }

            return userFileName;
        }

        public String RenameItem()
        {
            // After the last control is refilled, the name returned by the worker is selected and
            // handed back to the caller.
            String oldFileName = DBControlsWorker.RenameModuleItem(DBCurrent.RunTime.Modules[ActualModuleLevel.LevelKey].ControlsCount == Items.Count + this.startFillIndex, ActualFileLevel, null);
            FillControlsFromIndex(Items.Count - 1);
            SelectItem(Items[Items.Count - 1], oldFileName);

            return oldFileName;
        }

        public void RemoveItem()
        {
            // Nothing is removed when the last control shows no text or the user declines the
            // question; otherwise the last control is refilled and its first entry selected.
            bool lastLevel = DBCurrent.RunTime.Modules[ActualModuleLevel.LevelKey].ControlsCount - StartFillIndex == Items.Count;
            String itemName = GetSelectedTextFromControl(Items[Items.Count - 1]);

            if (!String.IsNullOrEmpty(itemName) && DBControlsWorker.ShowRemoveQuestion(itemName, ""))
            {
                DBControlsWorker.RemoveModuleItem(lastLevel, ActualFileLevel, itemName);
                FillControlsFromIndex(Items.Count - 1);
                SelectItem(Items[Items.Count - 1], 0);
            }
        }

        /// <summary>
        /// Copies within ActualFileLevel, which is both source and destination, refills the last
        /// control and selects the copy by FileKey for a file or LevelKey for a level.
        /// </summary>
        public DBFileSystemLevel CopyItem()
        {
            bool srcLastLevel = DBCurrent.RunTime.Modules[ActualModuleLevel.LevelKey].ControlsCount == Items.Count + this.startFillIndex;
            ActualFileLevel.GetFileList();
            DBFileSystemLevel level = DBControlsWorker.CopyModuleItem(srcLastLevel, ActualFileLevel, ActualFileLevel);
            FillControlsFromIndex(Items.Count - 1);

            if (level != null)
            {
                SelectItem(Items[Items.Count - 1], level.IsFileLevel ? level.FileKey : level.LevelKey);
            }

            return level;
        }
    }
}
