using AlbeLor.Global;
using AlbeLor.Modules;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using YARTE.UI.Buttons;
using System.Drawing;

// NOVÁ uživatelská kontrola pro diář

namespace AlbeLor.Controls
{
    public partial class DBModuleDiaryControl : DBModuleBaseControl
    {
        /// <summary>
        /// Holds the target bitmap and area from the last Print call, so that PrintDocument can
        /// draw into the same place.
        /// </summary>
        private Bitmap _bitmap;
        private Rectangle _rectangle;

        /// <summary>
        /// This assumes moduleLogic is always the DBModuleDiary passed to the base constructor.
        /// </summary>
        public DBModuleFileDataDiary ModuleData
        {
            get
            {
                // vrątí data modulu
                return ((DBModuleDiary)moduleLogic).ModuleData;
            }
        }

        /// <summary>
        /// Vrací vybraný team nebo null nepodaří-li se jej určit.
        /// </summary>
        public DBDiaryTeam SelectedTeam
        {
            get
            {
                // SelectedValue holds the team name as a string, and that name is the key into
                // ModuleData.Teams.
                if (cTeams.SelectedValue != null)
                {
                    // zjistí jméno teamu
                    string name = cTeams.SelectedValue.ToString();

                    // vrací team
                    return ModuleData.Teams[name];
                }

                // nepodařilo se určit team
                return null;
            }
        }

        /// <summary>
        /// Vrací vybraný záznam nebo null nepodaří-li se jej získat.
        /// </summary>
        public DBDiaryRecord SelectedRecord
        {
            get
            {
                // This needs exactly one selected row and a selected team. If the bound item is
                // not a DBDiaryRecord, the result is null.
                if (cRecordsList.SelectedRows.Count == 1 && SelectedTeam != null)
                {
                    // záznam
                    DBDiaryRecord record = cRecordsList.SelectedRows[0].DataBoundItem as DBDiaryRecord;

                    // vrací záznam
                    return record;
                }

                // nenašel se, vrací null
                return null;
            }
        }

        // stav
        private DBDiaryWorkingState workingState = DBDiaryWorkingState.View;

        /// <summary>
        /// Vrací informaci, zde modul umí tisknout.
        /// </summary>
        public override bool HasPrinting
        {
            get
            {
                // This module always reports that it supports printing. The selected record is
                // handed to printing as a clone in Print_Click.
                return true;
            }
        }

        /// <summary>
        /// Order matters here. The designer controls must exist before the editor buttons and
        /// translation are set up. AutoGenerateColumns is switched off before LoadValues binds
        /// data, so the grid shows only colDate and colHeader. EnsureFile runs before the upgrade
        /// so that ModuleData is there to convert.
        /// </summary>
        public DBModuleDiaryControl()
            : base(new DBModuleDiary())
        {
            #region [ Incialize ]

            // incialize
            InitializeComponent();
            
            #endregion

            #region [ Button setup ]

            // button setup
            PredefinedButtonSets.SetupDefaultButtons(cNoteEditor);

            #endregion

            // tanslate
            Translate();

            #region [ Incialize ]

            // incialize
            cRecordsList.AutoGenerateColumns = false;

            // ensure file
            ((DBModuleDiary)moduleLogic).EnsureFile();

            // try upgrádovat diář
            TryUpgradeDiary();

            // load values
            LoadValues();

            #endregion

            // register print method
            ((DBModuleDiary)moduleLogic).RegisterCustomPrint(Print);
        }
        /// <summary>
        /// Renders the current note HTML into the given bitmap area. The browser is sized to the
        /// rectangle so the drawn page matches the area it fills.
        /// </summary>
        private void Print(Bitmap bitmap, Rectangle rectangle)
        {
            WebBrowser web = new WebBrowser();
            _bitmap = bitmap;
            _rectangle = rectangle;
            
            // An empty DocumentText is assigned before Write so the browser has a document to
            // write the note into.
            web.DocumentText = "";
            // Mono's WebBrowser without an HTML engine has no Document: the note goes in as DocumentText.
            if (web.Document != null) web.Document.Write(cNoteEditor.Html); else web.DocumentText = cNoteEditor.Html;
            web.Size = rectangle.Size;
            web.DrawToBitmap(bitmap, rectangle);
        }
        /// <summary>
        /// Draws the note into the bitmap and area that Print stored. The sender must be a
        /// WebBrowser, because it is cast directly.
        /// </summary>
        private void PrintDocument(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            WebBrowser web = (WebBrowser)sender;
            web.DocumentText = cNoteEditor.Html;
            web.DrawToBitmap(_bitmap, _rectangle);
        }
        /// <summary>
        /// Umožnětí upgrádopvat diář z předchozí verze (pokud je zapotřebí).
        /// </summary>
        private void TryUpgradeDiary()
        {
            // Diary files older than 2.10.0 hold plain-text notes, and these are wrapped as HTML
            // paragraphs. Each CRLF becomes a paragraph break, so "a\r\nb" turns into
            // "<html><body><p>a</p><p>b</p></body></html>". The module is saved afterwards whether
            // or not anything was converted.
            if (moduleLogic.ModuleFile.FileHeader.Version < new Version(2, 10, 0))
            {
                // projde všechny záznamy diáře
                foreach (DBDiaryTeam team in ((DBModuleDiary)moduleLogic).ModuleData.Teams)
                {
                    // projde všechny záznamy v diáři
                    foreach (DBDiaryRecord record in team.Records)
                    {
                        // zformátuje záznam
                        record.Note = string.Format("<html><body><p>{0}</p></body></html>", record.Note.Replace("\r\n", "</p><p>"));
                    }
                }
            }

            // uloží modul
            SaveValues();
        }

        /// <summary>
        /// Celou uživatelskou kontrolu přeloží.
        /// </summary>
        private void Translate()
        {
            colDate.HeaderText = DBCurrent.Translator.SimpleWords.Date;
            colHeader.HeaderText = DBCurrent.Translator.SimpleWords.Header;
        }

        /// <summary>
        /// The team list is reloaded after the base class loads, and that reload cascades into the
        /// records and the detail form.
        /// </summary>
        protected override void LoadValues(bool changeEventsEnabled)
        {
            // base
            base.LoadValues(changeEventsEnabled);

            // update
            RefreshTeams();
        }

        /// <summary>
        /// Uloží data modulu.
        /// </summary>
        public override void SaveValues()
        {
            // ensure save
            EnsureRecordSave();

            // base
            base.SaveValues();
        }
        /// <summary>
        /// Aktualizuje teams.
        /// </summary>
        private void RefreshTeams()
        {
            // data
            if (ModuleData.Teams.Names == null || ModuleData.Teams.Names.Count == 0)
            {
                // With no teams, the combo box shows a single "<ChooseTeam>" text item, so it is
                // never empty.
                cTeams.DataSource = new string[] { string.Format("<{0}>", DBControlsWorker.Translate("ChooseTeam")) };
            }
            else
            {
                // Binding the names changes the selection, so SelectedTeam is read only after this
                // assignment.
                cTeams.DataSource = ModuleData.Teams.Names;

                // pokud je vybraný team
                if (SelectedTeam != null)
                {
                    // upraví výchozí řazení
                    SelectedTeam.Records.SortDefault();
                }
            }

            // aktualizuje
            RefreshRecords();
        }
        /// <summary>
        /// Aktualizje seznam záznamů.
        /// </summary>
        private void RefreshRecords()
        {
            // list of team
            DBDiaryTeam team = SelectedTeam;

            // existuje
            if (team != null)
            {
                // DataSource is needed for proper sorting
                BindingSource source = new BindingSource();
                // A new BindingSource is created on every refresh. Rebinding resets the grid
                // selection, so callers that need a particular row must select it again
                // afterwards.
                source.DataSource = team.Records;

                // set
                cRecordsList.DataSource = source;
            }
            else
            {
                // clear
                cRecordsList.DataSource = null;
            }

            // refresh records
            RefreshRecord();
        }

        /// <summary>
        /// Vrací položky menu patřící modulu.
        /// </summary>
        public override ToolStripItem[] MenuItems
        {
            // Adding or removing records, and removing a team, are enabled only when at least one
            // team exists.
            get
            {
                // list of items
                List<ToolStripItem> items = new List<ToolStripItem>();

                // přidat nový team 
                items.Add(CreateMenuItem("AddTeam", MenuItem_Click, true));

                // má se aktivovat odstranění
                bool isTeam = ModuleData.Teams.Count > 0;

                // odebrat aktivní team
                items.Add(CreateMenuItem("RemoveTeam", MenuItem_Click, isTeam));

                // separator
                items.Add(GetMenuSeparator());

                // přidat nový záznam
                items.Add(CreateMenuItem("AddRecord", MenuItem_Click, isTeam));

                // odebrat aktivní záznam
                items.Add(CreateMenuItem("RemoveRecord", MenuItem_Click, isTeam));

                // return items
                return items.ToArray();
            }
        }

        /// <summary>
        /// Pending edits are offered for saving first, before any team or record operation changes
        /// the selection or the data.
        /// </summary>
        protected override void MenuItem_Click(object sender, EventArgs e)
        {
            #region [ Save changes ]
            
            // edited
            SaveValues();

            #endregion

            #region [ Base ] 

            // base
            base.MenuItem_Click(sender, e);

            #endregion

            // clicked item
            string name = (sender as DBToolStripMenuItem).Name;

            #region [ Others ]

            #region > team

            // Item names are the codes passed to CreateMenuItem with a leading "c".
            if (name == "cAddTeam")
            {
                AddTeam();
            }
            else if (name == "cRemoveTeam")
            {
                RemoveTeam();
            }

            #endregion

            #region > record

            else if (name == "cAddRecord")
            {
                AddRecord();
            }
            else if (name == "cRemoveRecord")
            {
                // This runs the same removal as the toolbar button.
                RemoveRecordr();
            }
            
            #endregion

            #endregion
        }

        /// <summary>
        /// Odebere aktuální team.
        /// </summary>
        private void RemoveTeam()
        {
            // neexistuje team.. opustit metodu
            if (SelectedTeam == null)
            {
                // opustit metodu
                return;
            }

            // zobrazit zprávu ohldně odebrání teamu
            if (DBControlsWorker.ShowQuestion(string.Format(DBCurrent.Translator.Messages.RemoveCardsDiaryTeamQuestion.Text, SelectedTeam.Name)) == false)
            {
                // nechce odebrat
                return;
            }

            // remove selected team
            // odebere team
            DBControlsWorker.RemoveTeam(SelectedTeam.Name);

            // save file
            ((DBModuleDiary)moduleLogic).EnsureFile();

            // refresh teams
            RefreshTeams();
        }

        /// <summary>
        /// Přidat nový team.
        /// </summary>
        private void AddTeam()
        {
            // získá jméno nového teamu
            string teamName = DBControlsWorker.GetTextDialog(ModuleData.Teams.Names);

            // existuje nové jméno teamu
            if (string.IsNullOrEmpty(teamName) == false)
            {
                // přidá novou složku
                DBControlsWorker.AddTeam(teamName);

                // save file
                ((DBModuleDiary)moduleLogic).EnsureFile();

                // aktualizuje teams
                RefreshTeams();

                // nastaví combobox na hodnotu nového teamu
                cTeams.SelectedIndex = cTeams.FindString(teamName);
            }
        }

        #region Left panel

        /// <summary>
        /// Kliknutí na výběr teamu - přepne do prohlížení.
        /// </summary>
        private void cTeams_MouseClick(object sender, MouseEventArgs e)
        {
            // set work state
            SetWorkingState(DBDiaryWorkingState.View, true, false);
        }
        /// <summary>
        /// Byl změněn team.
        /// </summary>
        private void cTeams_SelectedIndexChanged(object sender, EventArgs e)
        {
            // update records
            RefreshRecords();
        }

        /// <summary>
        /// Přidá nový záznam.
        /// </summary>
        private void cNewRecord_Click(object sender, EventArgs e)
        {
            // add record
            AddRecord();
        }
        /// <summary>
        /// Přidá nový záznam.
        /// </summary>
        private void AddRecord()
        {
            // team
            DBDiaryTeam team = SelectedTeam;

            // team found
            if (team != null)
            {
                // add new record
                team.AddNewRecord();

                // aktualizuje záznamy
                RefreshRecords();

                // set last record (as the current cell: Mono keeps the old row selected when a row's Selected is set)
                cRecordsList.CurrentCell = cRecordsList.Rows[cRecordsList.Rows.Count - 1].Cells[0];

                // set state
                SetWorkingState(DBDiaryWorkingState.Create, false, true);
            }
        }
        /// <summary>
        /// Odebere záznam.
        /// </summary>
        private void RemoveRecordr()
        {
            // selected record
            DBDiaryRecord record = SelectedRecord;

            // record
            if (record != null)
            {
                // zobrazit zprávu o odebrání
                if (DBControlsWorker.ShowRemoveQuestion(string.Format("{0} {1}: {2}", DBCurrent.Translator.SimpleWords.Record.ToLower(), record.Date.ToShortDateString(), record.Header), "") == true)
                
                {
                    // remove record
                    SelectedTeam.RemoveRecord(record);

                    // aktualizuje záznamy
                    RefreshRecords();
                }
            }
        }
        #endregion

        #region Print & Preview
        /// <summary>
        /// Tištění
        /// </summary>
        public override void Print_Click(object sender, EventArgs e)
        {
            // vybraný záznam existuje
            if (SelectedRecord != null)
            {
                // set
                ModuleData.SelectedRecord = SelectedRecord.Clone() as DBDiaryRecord;
            }
            else
            {
                // clear
                ModuleData.SelectedRecord = null;
            }

            // print
            base.Print_Click(sender, e);

            // clear
            ModuleData.SelectedRecord = null;
        }

        /// <summary>
        /// Náhled tisku.
        /// </summary>
        public override void PrintPreview_Click(object sender, EventArgs e)
        {
            // vybraný záznam existuje
            if (SelectedRecord != null)
            {
                // set
                ModuleData.SelectedRecord = SelectedRecord.Clone() as DBDiaryRecord;
            }
            else
            {
                // clear
                ModuleData.SelectedRecord = null;
            }

            // print
            base.PrintPreview_Click(sender, e);

            // clear
            ModuleData.SelectedRecord = null;
        }
        #endregion

        #region Right Panel

        /// <summary>
        /// Je zvoleníná jiná položka.
        /// </summary>
        private void cRecordsList_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
        }
        /// <summary>
        /// Je zvinolena jiná položka.
        /// </summary>
        private void cRecordsList_SelectionChanged(object sender, EventArgs e)
        {
            // refresh
            RefreshRecord();
        }
        /// <summary>
        /// Kliknul uživatel pravým tlačítem myši.
        /// </summary>
        private void cRecordsList_MouseDown(object sender, MouseEventArgs e)
        {
            // set work state
            SetWorkingState(DBDiaryWorkingState.View, true, false);
        }
        /// <summary>
        /// Kliknul uživatel.
        /// </summary>
        private void cRecordsList_MouseClick(object sender, MouseEventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// Refresh details of record
        /// </summary>
        private void RefreshRecord()
        {
            // vybraný záznam
            DBDiaryRecord record = SelectedRecord;

            // stav 
            switch (workingState)
            {
                // create record
                case DBDiaryWorkingState.Create:

                    #region [ Create record ]

                    // integrity a class(yards)
                    tlpDetail.Visible = true;
                    // In create mode the list and the add/remove buttons are hidden, and the
                    // detail form takes their place.
                    cRecordsList.Visible = false;
                    cCreateRecordButton.Visible = cRemoveRecordButton.Visible = false;

                    // save
                    cSaveEditButton.TextTranslateCode = "Save";
                    cCancelButton.Visible = true;
                    // A new entry defaults to the current date and time, with an empty header and
                    // an empty note.
                    cDate.Value = DateTime.Now; //set today
                    cHeader.Text = "";
                    cNoteEditor.Text = "";

                    // enabled
                    cDate.Enabled = true;
                    cHeader.ReadOnly = false;
                    cNoteEditor.ReadOnly = false;

                    // exit
                    break;
                #endregion

                // Edit mode fills the form from the selected record. If no record is selected, the
                // form keeps whatever values it already holds.
                case DBDiaryWorkingState.Edit:

                    #region [ Edit record ]

                     // integrity a class(yards)
                    tlpDetail.Visible = true;
                    cRecordsList.Visible = false;
                    cCreateRecordButton.Visible = cRemoveRecordButton.Visible = false;

                    // save
                    cSaveEditButton.TextTranslateCode = "Save";
                    cCancelButton.Visible = true;

                    // enabled
                    cDate.Enabled = true;
                    cHeader.ReadOnly = false;
                    cNoteEditor.ReadOnly = false;

                    // record
                    if (record != null)
                    {
                        cDate.Value = record.Date;
                        cHeader.Text = record.Header;
                        cNoteEditor.Html = record.Note;
                    }

                    // exit
                    break;
                #endregion

                // View mode hides the form, shows the list again, and turns the save button into
                // an Edit button.
                case DBDiaryWorkingState.View:

                    #region [ View recod ]

                    // hide detail
                    tlpDetail.Visible = false;
                    cRecordsList.Visible = true;
                    cCreateRecordButton.Visible = cRemoveRecordButton.Visible = true;

                    // setup
                    cSaveEditButton.TextTranslateCode = "Edit";
                    cCancelButton.Visible = false;

                    // enabled
                    cDate.Enabled = false;
                    cHeader.ReadOnly = true;
                    cNoteEditor.ReadOnly = true;

                    // record
                    if (record != null)
                    {
                        // show record
                        cDate.Value = record.Date;
                        // The form is still filled in view mode because EnsureRecordSave and
                        // IsRecordChanged compare these controls with the record.
                        cHeader.Text = record.Header;
                        cNoteEditor.Html = record.Note;
                    }

                    // exit
                    break;
                #endregion
            }
        }

        /// <summary>
        /// Something changed.
        /// </summary>
        private void TextBox_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Save -> Edit clicked.
        /// </summary>
        private void cSaveEditButton_Click(object sender, EventArgs e)
        {
            // In View, this button switches to Edit. In Create or Edit, it saves the record and
            // goes back to View.
            switch (workingState)
            {

                #region View

                // view
                case DBDiaryWorkingState.View:
                    {
                        // set to edit
                        SetWorkingState(DBDiaryWorkingState.Edit, false, false);
                        break;
                    }
                #endregion

                #region Create, Edit record

                // edit or create
                case DBDiaryWorkingState.Create:
                // A header is required. An empty header shows the required-fields message and
                // leaves the form open.
                case DBDiaryWorkingState.Edit:
                    {
                        #region [ Kontrola vyplněnosti dat ]

                        // h selected yard controls to fill missing items
                        if (string.IsNullOrEmpty(cHeader.Text))
                        {
                            // pole s texty
                            string[] names = new string[] { cHeaderLabel.Text };

                            // ohlášení...
                            DBControlsWorker.ShowFillRequirdItemsMessage(names);

                            // exit
                            return;
                        }

                        #endregion

                        // ulozi zaznam
                        SaveRecord();

                        // vybraný záznam
                        DBDiaryRecord recordSelected = SelectedRecord.Clone() as DBDiaryRecord;

                        // set to view
                        SetWorkingState(DBDiaryWorkingState.View, false, true);

                        // update records sorting
                        SelectedTeam.Records.SortDefault();

                        // select record
                        SelectRecord(recordSelected);
                        // A clone is taken before sorting because SortDefault and the rebinding
                        // that follows change which row is selected. SelectRecord then finds the
                        // record again with Equals.
                        break;
                    }
                #endregion
            }
        }
        /// <summary>
        /// Označí odpovídající záznam.
        /// </summary>
        private void SelectRecord(DBDiaryRecord record)
        {
            // This marks the first row whose bound record Equals the given one. If none matches,
            // the selection is left as it is.
            foreach (DataGridViewRow row in cRecordsList.Rows)
            {
                // nalezen vybraný záznam
                if ((row.DataBoundItem as DBDiaryRecord).Equals(record))
                {
                    // nastaví jako vybrané (jako aktuální buňku, viz AddRecord)
                    cRecordsList.CurrentCell = row.Cells[0];

                    // opustí metodu
                    return;
                }
            }
        }

        /// <summary>
        /// Save record - id yard changed - change it too and refresh.
        /// </summary>
        private void SaveRecord()
        {
            // selected yard
            DBDiaryRecord record = SelectedRecord;

            // odpovdící stav
            switch (workingState)
            {
                // edit nebo create
                case DBDiaryWorkingState.Create:
                // The form values are written straight into the selected, bound record object.
                // Invalidate then repaints the grid so the new values appear.
                case DBDiaryWorkingState.Edit:

                    #region > Save record

                    // save
                    record.Date = cDate.Value;
                    record.Header = cHeader.Text;
                    record.Note = cNoteEditor.Html;

                    // refresh list
                    cRecordsList.Invalidate();

                    // exit
                    break;
                #endregion
            }
        }

        /// <summary>
        /// Create/Edit data cancel button clicked.
        /// </summary>
        private void cCancelButton_Click(object sender, EventArgs e)
        {
            // soubor je změněn
            if (IsRecordChanged() == true && DBControlsWorker.ShowQuestion(DBCurrent.Translator.Messages.CancelQuestion.Text) == false)
            {
                // exit
                return;
            }

            // in create mode remove yard
            if (workingState == DBDiaryWorkingState.Create)
            {
                // tym
                DBDiaryTeam team = SelectedTeam;

                // Cancelling a new entry removes the last record. This relies on AddNewRecord
                // appending the new record at the end, which is also why AddRecord selects the
                // last row.
                if (team != null)
                {
                    // odebere záznam
                    team.RemoveLastRecord();

                    // obnoví záznamy
                    RefreshRecords();

                    // set last record
                    if (cRecordsList.Rows.Count > 0)
                    {
                        // After the removal, the last remaining row is selected, or nothing if the
                        // list is now empty.
                        cRecordsList.CurrentCell = cRecordsList.Rows[cRecordsList.Rows.Count - 1].Cells[0];
                    }
                }
            }

            // set to view
            SetWorkingState(DBDiaryWorkingState.View, false, true);
        }

        /// <summary>
        /// Double click - zvolí se editace/nebo prohlížení.
        /// </summary>
        private void cRecordsList_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }
        /// <summary>
        /// Double click - zvolí se editace/nebo prohlížení.
        /// </summary>
        private void cRecordsList_DoubleClick(object sender, EventArgs e)
        {
            // view nebo edit (pokud už není editováno)
            SetWorkingState(DBDiaryWorkingState.Edit, true, true);
            // A double-click opens the record in Edit mode, after first offering to save any
            // pending changes.
            return;
        }

        /// <summary>
        /// Set work state.
        /// </summary>
        private void SetWorkingState(DBDiaryWorkingState workingState, bool saveQuestion, bool refreshRecord)
        {
            // ensure save
            if (saveQuestion == true)
            {
                // With saveQuestion set, any unsaved differences in the form are offered for
                // saving before the state changes.
                EnsureRecordSave();
            }

            // list is not empty
            if (cRecordsList.Rows.Count > 0)
            {
                // set state
                this.workingState = workingState;
            }
            else
            {
                // set to view
                this.workingState = DBDiaryWorkingState.View;
            }

            // refresh
            RefreshRecord();
        }

        /// <summary>
        /// Ulož záznam pokud je to potřeba.
        /// </summary>
        private void EnsureRecordSave()
        {
            // selected record
            DBDiaryRecord record = SelectedRecord;

            // record
            if (record != null)
            {
                // record want save
                if (record.Date != cDate.Value || record.Header != cHeader.Text || record.Note != cNoteEditor.Html)
                {
                    // save changes?
                    if (DBControlsWorker.ShowQuestion(DBCurrent.Translator.Messages.SaveQuestion.Text) == true)
                    {
                        // save record
                        SaveRecord();
                    }
                }
            }
        }

        /// <summary>
        /// Zkontroluje zda došlo ke změnám v daném záznamu.
        /// </summary>
        private bool IsRecordChanged()
        {
            // selected record
            DBDiaryRecord record = SelectedRecord;

            // record
            if (record != null)
            {
                // record want save
                if (record.Date != cDate.Value || record.Header != cHeader.Text || record.Note != cNoteEditor.Html)
                {
                    // yes - record is changed
                    return true;
                }
            }

            // no
            return false;
        }

        /// <summary>
        /// Create new record.
        /// </summary>
        private void cCreateRecordButton_Click(object sender, EventArgs e)
        {
            // This is the same path as the AddRecord menu item.
            AddRecord();
        }
        /// <summary>
        /// Remove record.
        /// </summary>
        private void cRemoveRecordButton_Click(object sender, EventArgs e)
        {
            // This is the same path as the RemoveRecord menu item.
            RemoveRecordr();
        }

        /// <summary>
        /// Sort all records.
        /// </summary>
        private void cRecordsList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            #region [ Sorting ]

            // left value selector is filled
            if (HasData && SelectedTeam != null && SelectedTeam.Records != null)
            {
                // description row selected
                if (e.RowIndex == -1)
                {
                    // A RowIndex of -1 means a column header was clicked. Column 0 sorts by date
                    // and column 1 by header. Both columns share a single SortOrder, so the new
                    // order depends on the last sort of either column. For example, after a
                    // descending date sort, a click on the header column sorts headers ascending.
                    // Any order other than Descending, including None, leads to a descending sort.
                    switch (e.ColumnIndex)
                    {
                        // DatumTextem
                        case 0:

                            #region [> DateText

                            // descending sorting -> změnit
                            if (SelectedTeam.Records.SortOrder == SortOrder.Descending)
                            {
                                // sort
                                SelectedTeam.Records.SortDate(SortOrder.Ascending);
                            }
                            else
                            {
                                // sort
                                SelectedTeam.Records.SortDate(SortOrder.Descending);
                            }

                            // reshow
                            RefreshRecords();
                            // Rebinding makes the grid show the records in their new order.
                            break;
                        #endregion

                        // Header
                        case 1:

                            #region [> Header

                            // descending sorting -> změnit
                            if (SelectedTeam.Records.SortOrder == SortOrder.Descending)
                            {
                                // sort
                                SelectedTeam.Records.SortHeader(SortOrder.Ascending);
                            }
                            else
                            {
                                // sort
                                SelectedTeam.Records.SortHeader(SortOrder.Descending);
                            }

                            // reshow
                            RefreshRecords();
                            break;
                            #endregion
                    }
                }
            }
            #endregion
        }
    }
}
