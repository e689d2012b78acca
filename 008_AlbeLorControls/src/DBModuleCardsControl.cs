namespace AlbeLor.Controls
{
    using AlbeLor.Global;
    using AlbeLor.LogLogic;
    using AlbeLor.Modules;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using System.Xml.Serialization;
    using System.Xml.Xsl;
    using System.IO;

    /// <summary>
    /// Control pro modul soupisky.
    /// </summary>
    public partial class DBModuleCardsControl : DBModuleBaseControl
    {
        #region Data

        /// <summary>
        /// Tymy tohoto modulu.
        /// </summary>
        private DBTeamItemCollection teams;

        /// <summary>
        /// Uroven vybraneho hrace.
        /// </summary>
        private DBFileSystemLevel selectedPlayerLevel;

        #endregion Data

        #region Properties

        /// <summary>
        /// Data modulu soupisky.
        /// </summary>
        public DBModuleFileDataPlayerCard ModuleData
        {
            get { return ((DBModuleCards)(object)moduleLogic).ModuleData; }
        }

        /// <summary>
        /// Browser souboru pro nalezeni dat kartoteky hracu.
        /// </summary>
        public override DBModuleFileBrowserBaseControl FileBrowser
        {
            get { return this.cFileBrowser; }
        }

        /// <summary>
        /// Vbrany tym.
        /// </summary>
        public string SelectedTeamName
        {
            get
            {
                DBModuleCards logic = moduleLogic as DBModuleCards;
                return logic.SelectedTeamName;
            }
        }

        #endregion Properties

        #region Ctors

        /// <summary>
        /// Inicializuje novou instanci tridy
        /// <see cref="DBModuleCardsControl"/>.
        /// </summary>
        public DBModuleCardsControl()
            : base(new DBModuleCards())
        {
            this.InitializeComponent();
            this.moduleLogic.SupportBinary = false;
        }

        #endregion Ctors

        /// <summary>
        /// Metoda vraci vybrany tym v browseru.
        /// </summary>
        /// <returns>Tym.</returns>
        private DBTeamItem DBModuleCardsControl_GetSelectedTeam()
        {
            return null;
        }

        /// <summary>
        /// Metoda vraci vybraneho hrace.
        /// </summary>
        /// <returns>Hrac.</returns>
        private DBModuleFileDataPlayerCard DBModuleCardsControl_GetSelectedPlayer()
        {
            return this.ModuleData;
        }

        /// <summary>
        /// Nahrání vlastních dat modulu z aktuálního SimulationFileX do modulu.
        /// Načtení dat z modulu do UI controls.
        /// </summary>
        /// <param name="changeEventsEnabled">Flag, pokud je true, link se aktualizuje po každém odchytlém události změny v controlu.</param>
        protected override void LoadValues(bool changeEventsEnabled)
        {
            // nahrani dat do modulu z SimulationFileX
            base.LoadValues(changeEventsEnabled);
            
            this.cAddPlayerButton.Enabled = !string.IsNullOrEmpty(this.SelectedTeamName);
            this.RefreshPlayerData();
            // The player level is looked up by the browser's selected file name after the data is
            // loaded; ClearValues resets it to null, and the handlers that write FileKey rely on
            // this lookup having run.
            this.selectedPlayerLevel = this.FileBrowser.Logic.ActualFileLevel.SubLevels[new DBFileKey(this.FileBrowser.Logic.ActualFileLevel.SelectedFileName)];
        }

        /// <summary>
        /// Metoda vymaze data controlu.
        /// </summary>
        public override void ClearValues()
        {
            base.ClearValues();

            this.cAddPlayerButton.Enabled = !string.IsNullOrEmpty(this.SelectedTeamName);
            this.ucPlayerInfo.PlayerInfo = null;
            this.ucPlayerInfo.Enabled = false;
            this.selectedPlayerLevel = null;
        }

        /// <summary>
        /// Nahrani dat z UI controls do dat aktualniho modulu a
        /// ulozeni binarniho souboru s daty modulu.
        /// Aktualizace stromu souboru.
        /// Save zpracuje vsechny send signaly a prenese je do modulu jako Asynchronous Action Request!
        /// </summary>
        public override void SaveValues()
        {
            base.SaveValues();

            // Short-circuit order matters: EnsureDataSave runs only when data is loaded, and
            // selectedPlayerLevel is touched only after both checks pass, so nothing is renamed
            // without data or when the player view refuses to save.
            if (this.HasData
                && this.ucPlayerInfo.EnsureDataSave()
                && this.selectedPlayerLevel.IsFileLevel)
            {
                // The tree key is rebuilt from the card's ToString and copied back into Name, so
                // the browser entry and the stored name stay equal after an edit.
                this.selectedPlayerLevel.FileKey = this.ModuleData.ToString();
                this.ModuleData.Name = this.selectedPlayerLevel.FileKey;
                this.FileBrowser.Logic.Refresh();
            }
        }

        #region Menu

        /// <summary>
        /// Položky menu.
        /// </summary>
        public override ToolStripItem[] MenuItems
        {
            get
            {
                List<ToolStripItem> items = new List<ToolStripItem>();

                items.Add(CreateMenuItem("AddTeam", "PractisesBrowser", true));

                // Team and player commands are enabled only when the cards module already has at
                // least one sub-level; with none, only AddTeam is available.
                bool hasPartLevels = DBCurrent.FileSystemManager.ModuleLevels[DBCurrent.Settings.Modules.CardsID.Value].SubLevels.Count > 0;
                items.Add(CreateMenuItem("RemoveTeam", "PractisesBrowser", hasPartLevels));
                
                items.Add(GetMenuSeparator());

                items.Add(CreateMenuItem("AddPlayer", this.MenuItem_Click, hasPartLevels));
                items.Add(CreateMenuItem("RemovePlayer", this.MenuItem_Click, hasPartLevels));
                items.Add(CreateMenuItem("SwitchPlayers", "ModuleCommander", hasPartLevels));
                
                items.Add(GetMenuSeparator());

                items.Add(CreateMenuItem("ExportPlayers", "ExportManager", hasPartLevels));
                items.Add(CreateMenuItem("ImportPlayers", "ImportManager", hasPartLevels));
                items.Add(CreateMenuItem("ExportPlayerAsHtml", this.MenuItem_Click, hasPartLevels));

                return items.ToArray();
            }
        }

        /// <summary>
        /// Flag, zda je mozne pridat novy prvek.
        /// </summary>
        private bool CanAddPlayer
        {
            get { return !string.IsNullOrEmpty(this.SelectedTeamName); }
        }

        /// <summary>
        /// Obczeène metody pøíjmutí kliku na položku menu.
        /// </summary>
        /// <param name="sender">Objekt odesilatele.</param>
        /// <param name="e">Event data.</param>
        protected override void MenuItem_Click(object sender, EventArgs e)
        {
            // Pending edits are saved before any command runs, so a remove, switch or export acts
            // on the stored state rather than on unsaved input.
            this.SaveValues();
            base.MenuItem_Click(sender, e);
            // The switch matches the menu item's Name, which carries a "c" prefix in front of the
            // code passed to CreateMenuItem; an item name without a matching case does nothing
            // here.
            string itemName = (sender as DBToolStripMenuItem).Name;
            switch (itemName)
            {
                case "cAddTeam":
                    this.AddTeam();
                    break;
                case "cRemoveTeam":
                    this.RemoveTeam();
                    break;
                case "cAddPlayer":
                    this.AddPlayer();
                    break;
                case "cRemovePlayer":
                    this.RemovePlayer();
                    break;
                case "cSwitchPlayers":
                    this.SwitchPlayers();
                    break;
                case "cExportPlayers":
                    this.ExportPlayers();
                    break;
                case "cImportPlayers":
                    this.ImportPlayers();
                    break;
                case "cExportPlayerAsHtml":
                    this.ExportPlayerAsHtml();
                    break;
                case "cSendEmailToSelectedTeam":
                    this.SendEmailToSelectedTeam();
                    break;
            }
        }

        /// <summary>
        /// Import dat kartoteky hracu z exportniho souboru.
        /// </summary>
        private void ImportPlayers()
        {
        }

        /// <summary>
        /// Export dat kartoteky hracu.
        /// </summary>
        private void ExportPlayers()
        {
        }

        /// <summary>
        /// Export dat konkretniho tymu do html souboru.
        /// </summary>
        private void ExportPlayerAsHtml()
        {
            if (this.HasData)
            {
                // Kept outside the try so the finally block can tell whether a temporary file may
                // have been created.
                string tempXmlFile = null; // promìnná drží doèasný xml sobor pro pøevedení hráèe do html souboru

                #region Vyber umisteni souboru s daty
                SaveFileDialog dialog = DBControlsWorker.GetHtmlSaveDialog();

                try
                {
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        // The temporary file has a fixed name in the shared temp directory, so
                        // each export overwrites the previous one and two exports at once would
                        // share it.
                        tempXmlFile = Path.Combine(DBControlsWorker.TempDirectoryPath, "Player.xml");
                        this.SavePlayerToXml(tempXmlFile); // uloží hráèe do doèasného xml souboru, který pak projde transformací

                        string xsltFilePath = Path.Combine(DBControlsWorker.XsltDirectory, "Player_1.xslt");
                        XslCompiledTransform transformator = new XslCompiledTransform();
                        transformator.Load(xsltFilePath);
                        using (FileStream stream = new FileStream(dialog.FileName, FileMode.Create, FileAccess.Write))
                        {
                            XsltArgumentList argumentList = new XsltArgumentList();
                            // The XSLT template can call the DBXsltFunctions methods through this
                            // extension object namespace; the URI must match the one declared in
                            // the template.
                            argumentList.AddExtensionObject("db-xslt-functions", new DBXsltFunctions());
                            transformator.Transform(tempXmlFile, argumentList, stream);
                        }
                    }
                }
                catch (Exception ex)
                {
                    DBLogWorker.LogError("Nastala chyba pøi transformaci hrace do html souboru!", ex);
                    DBControlsWorker.ShowErrorMessage(DBCurrent.Translator.Errors.ExportError.Text, ex);
                }
                finally
                {
                    // The temporary file is removed whether the transform succeeded or failed; a
                    // failed delete is only logged so it cannot hide the export result.
                    if (!string.IsNullOrEmpty(tempXmlFile) && File.Exists(tempXmlFile))
                    {
                        try
                        {
                            File.Delete(tempXmlFile);
                        }
                        catch (Exception ex)
                        {
                            DBLogWorker.LogError("Nepodaril se smazat xml soubor hrace!", ex);
                        }
                    }
                }
                #endregion
            }
        }

        /// <summary>
        /// Uloží hráèe do souboru.
        /// </summary>
        /// <param name="xmlFilePath">Cesta k souboru, kam je potøebna výstupní data uložit.</param>
        /// <remarks>Pro samotný test transformace je potøeba vygenerovat z hráèe xml.</remarks>
        private void SavePlayerToXml(string xmlFilePath)
        {
            try
            {
                using (FileStream stream = new FileStream(xmlFilePath, FileMode.Create, FileAccess.Write))
                {
                    var serializer = new XmlSerializer(typeof(DBModuleFileDataPlayerCard));
                    serializer.Serialize(stream, this.ModuleData);
                }
            }
            catch (Exception)
            {
                // Any serialization or file error is rethrown as DBControlException; the export's
                // catch block then logs it and shows the export error.
                throw new DBControlException("Nastala chyba pri ukladani hrace do xml souboru!");
            }
        }

        /// <summary>
        /// Odeslani emailu vybranemu tymu.
        /// </summary>
        private void SendEmailToSelectedTeam()
        {
        }

        /// <summary>
        /// Prehozeni pozic dvou hracu v seznamu.
        /// </summary>
        private void SwitchPlayers()
        { 
        }

        /// <summary>
        /// Pridani prazdneho hrace.
        /// </summary>
        private void AddPlayer()
        {
            if (this.CanAddPlayer)
            {
                // The new item gets an empty name; the player's real name is set later when the
                // card is saved.
                this.cFileBrowser.Logic.CreateItem(string.Empty);
                // The browser selects the new card without raising FileChanged, so it is opened here.
                this.Open();
            }
        }

        /// <summary>
        /// Pridani noveho tymu.
        /// </summary>
        private void AddTeam()
        {
        }

        /// <summary>
        /// Odebrani vybraneho tymu.
        /// </summary>
        private void RemoveTeam()
        {
        }

        /// <summary>
        /// Odebrani vybraneho hrace.
        /// </summary>
        private void RemovePlayer()
        {
            if (this.HasData)
            {
                this.cFileBrowser.Logic.RemoveItem();
            }
        }

        #endregion Menu

        #region Control events

        /// <summary>
        /// Vybrany jiny tym.
        /// </summary>
        /// <param name="sender">Objekt odesilatele.</param>
        /// <param name="e">Event data.</param>
        private void cTeam_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Vybrany jiny hrac se zobrazi.
        /// </summary>
        /// <param name="sender">Objekt odesilatele.</param>
        /// <param name="e">Event data.</param>
        private void cPlayers_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.RefreshPlayerData();
        }

        /// <summary>
        /// Kliklo se na tlacitko pro pridani hrace.
        /// </summary>
        /// <param name="sender">Objekt odesilatele.</param>
        /// <param name="e">Event data.</param>
        private void cAddPlayerButton_Click(object sender, EventArgs e)
        {
            // Pending player edits are saved before the new player is created, so switching the
            // selection does not lose them.
            this.ucPlayerInfo.EnsureDataSave();
            this.AddPlayer();
        }

        /// <summary>
        /// Jmeno hrace bylo zmeneno.
        /// </summary>
        /// <param name="sender">Objekt odesilatele.</param>
        /// <param name="e">Event data.</param>
        private void ucPlayerInfo_PlayerNameChanged(object sender, EventArgs e)
        {
            this.selectedPlayerLevel.FileKey = this.ModuleData.ToString();
            this.FileBrowser.Logic.Refresh();
        }

        /// <summary>
        /// Aktualizace dat hrace.
        /// </summary>
        private void RefreshPlayerData()
        {
            if (this.HasData)
            {
                this.ucPlayerInfo.SelectedTeamName = this.SelectedTeamName;
                this.ucPlayerInfo.PlayerInfo = this.ModuleData;
                this.ucPlayerInfo.Enabled = true;
                // The player data is written to file only when the module reports a change, which
                // avoids rewriting unchanged cards on every refresh.
                if (this.moduleLogic.DataChanged)
                {
                    this.moduleLogic.SaveFile();
                }
            }
            else
            {
                this.ucPlayerInfo.PlayerInfo = null;
                this.ucPlayerInfo.Enabled = false;
            }
        }

        #endregion Control events

        #region Release

        /// <summary>
        /// Uvolni kontext a patricne data.
        /// </summary>
        public override void ReleaseContext()
        {
            this.ucPlayerInfo.EnsureDataSave();
            // The save is forced even without a recorded change, so whatever EnsureDataSave pushed
            // in is written before the context is released.
            this.moduleLogic.ForceDataChanged();
            this.moduleLogic.SaveFile();
            base.ReleaseContext();
        }

        #endregion Release

        #region Click

        /// <summary>
        /// Stisknuto tlacitko v seznamu hracu.
        /// </summary>
        /// <param name="sender">Objekt odesilatele.</param>
        /// <param name="e">Event data.</param>
        private void cPlayers_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Delete:
                    this.RemovePlayer();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Kliklo se na combobox tymu.
        /// </summary>
        /// <param name="sender">Objekt odesilatele.</param>
        /// <param name="e">Event data.</param>
        private void cTeam_Click(object sender, EventArgs e)
        {
            // The view is refreshed only if the player view accepts the save, so a rejected edit
            // stays on screen and is not overwritten.
            if (this.ucPlayerInfo.EnsureDataSave())
            {
                this.RefreshPlayerData();
            }
        }

        /// <summary>
        /// Kliklo se na listbox hracu.
        /// </summary>
        /// <param name="sender">Objekt odesilatele.</param>
        /// <param name="e">Event data.</param>
        private void cPlayers_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.ucPlayerInfo.EnsureDataSave())
            {
                this.RefreshPlayerData();
            }
        }

        /// <summary>
        /// Hrac byl ulozen.
        /// </summary>
        /// <param name="sender">Objekt odesilatele.</param>
        /// <param name="e">Event data.</param>
        private void ucPlayerInfo_PlayerSaved(object sender, EventArgs e)
        {
            this.selectedPlayerLevel.FileKey = this.ModuleData.ToString();
            // Same rename-and-sync as in SaveValues, followed by an immediate file save so the
            // renamed card is written at once.
            this.ModuleData.Name = this.selectedPlayerLevel.FileKey;
            this.FileBrowser.Logic.Refresh();
            this.moduleLogic.SaveFile();
        }

        void ucPlayerInfo_PlayerDataRefreshRequest(object sender, EventArgs e)
        {
            // A refresh request from the player view reopens the module, so everything is reloaded
            // through LoadValues.
            this.Open();
        }

        #endregion Click
    }
}
