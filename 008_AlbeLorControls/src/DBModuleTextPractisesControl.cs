/*
 * Runs a module screen for text practices: a file browser, description and keyword boxes, three
 * age-group check boxes, a practice list, and audio and video buttons. LoadValues copies the
 * module data held by moduleLogic into the controls, SaveValues copies the edited values back, and
 * ClearValues empties them. SetWorkingMode switches between editable and read-only based on the
 * active module's working mode. Every audio or video change ends in UpdateMultimediaButtons, which
 * resizes the media columns and then calls UpdateVideo and UpdateAudio. Audio plays from a
 * temporary copy through a player created on first use; video is stored as a link and played by
 * switching to the video module.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AlbeLor.Global;
using System.IO;
using AlbeLor.Modules;

namespace AlbeLor.Controls
{
    public class DBModuleTextPractisesControl : DBModuleBaseControl
    {
        #region Private class members

        /// <summary>
        /// Stays null until the AudioPlayer getter first runs, so StopAudio and ReleaseContext can
        /// tell whether a player was ever created.
        /// </summary>
        private DBWindowsMediaPlayer audioPlayer;

        #endregion
        #region Properties
        /// <summary>
        /// Module data
        /// </summary>
        public AlbeLor.Modules.DBModuleFileDataTextPractises ModuleData
        {
            get
            {
                // The cast holds because the constructor passes a DBModuleTextPractises to the
                // base; any other moduleLogic type would make this throw InvalidCastException.
                return ((DBModuleTextPractises)moduleLogic).ModuleData;
            }
        }

        /// <summary>
        /// File browser
        /// </summary>
        public override DBModuleFileBrowserBaseControl FileBrowser
        {
            get
            {
                return cFileBrowser;
            }
        }

        public DBWindowsMediaPlayer AudioPlayer
        {
            get
            {
                // The player is created on first read, so every later call shares one instance and
                // its IsRunning state.
                if (audioPlayer == null)
                {
                    audioPlayer = new DBWindowsMediaPlayer();
                }
                return audioPlayer;
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// The logic object is created here and handed to the base class, which fixes the type that
        /// ModuleData casts to.
        /// </summary>
        public DBModuleTextPractisesControl() : base(new DBModuleTextPractises())
        {
            InitializeComponent();

            // Supported options
            moduleLogic.SupportBinary = false;
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Initialize control
        /// </summary>
        public override void Init()
        {

            base.Init();
        }

        /// <summary>
        /// Load values from logic to controls
        /// </summary>
        protected override void LoadValues(bool changeEventsEnabled)
        {
            // Controls are filled only when the logic has data; without data they keep whatever
            // they showed before, so callers are expected to use ClearValues for the empty case.
            base.LoadValues(changeEventsEnabled);

            // Load values to file browser
            cFileBrowser.Refresh();
            // is HasData
            if (moduleLogic.HasData)
            {
                // Show values
                cAgeGroups1CheckBox.Checked = ModuleData.IsInAgeGroup1;
                cAgeGroups2CheckBox.Checked = ModuleData.IsInAgeGroup2;
                cAgeGroups3CheckBox.Checked = ModuleData.IsInAgeGroup3;


                cDescription.Text = ModuleData.Description;
                cKeyWords.Text = ModuleData.KeyWords;

                // The list control takes the data's practice collection directly, and
                // RefreshContent is needed for the new collection to be displayed.
                cTextPractisesList.TextPractises = ModuleData.TextPractises;
                cTextPractisesList.RefreshContent();
            }
            // This runs outside the HasData branch, so the media panel and columns are also hidden
            // when nothing is loaded.
            UpdateMultimediaButtons();
        }

        /// <summary>
        /// Clear values
        /// </summary>
        public override void ClearValues()
        {
            // Setting the boxes to null empties them; the age-group check boxes are not reset
            // here.
            base.ClearValues();
            cDescription.Text = null;
            cKeyWords.Text = null;

            // Passing null to the list and refreshing leaves it showing no practices.
            cTextPractisesList.TextPractises = null;
            cTextPractisesList.RefreshContent();

            UpdateMultimediaButtons();
        }

        /// <summary>
        /// Save values from controls to any other places
        /// </summary>
        public override void SaveValues()
        {
            // Values are written back only when data exists, so saving with nothing loaded changes
            // nothing beyond what the base does.
            base.SaveValues();    

            // Save values
            // has data
            if (moduleLogic.HasData)
            {
                ModuleData.IsInAgeGroup1 = cAgeGroups1CheckBox.Checked;
                ModuleData.IsInAgeGroup2 = cAgeGroups2CheckBox.Checked;
                ModuleData.IsInAgeGroup3 = cAgeGroups3CheckBox.Checked;

                ModuleData.Description = cDescription.Text;
                ModuleData.KeyWords = cKeyWords.Text;
            }
        }

        public override void SetWorkingMode(bool userClick)
        {
            // userClick only reaches the base; the branch below reads the mode of the globally
            // active module, not a field of this control.
            base.SetWorkingMode(userClick);

            if (DBCurrent.RunTime.ActivModule.WorkingMode == DBModuleWorkingMode.Edit)
            {
                // Edit mode support
                cAgeGroups1CheckBox.Enabled = true;
                cAgeGroups2CheckBox.Enabled = true;
                cAgeGroups3CheckBox.Enabled = true;

                cAddPictureButton.Enabled = true;

                cDescription.ReadOnly = false;
                cKeyWords.ReadOnly = false;
            }
            else
            {
                // View mode support
                cAddPictureButton.Enabled = false;
                cDescription.ReadOnly = true;
                cKeyWords.ReadOnly = true;
                cAgeGroups1CheckBox.Enabled = false;
                cAgeGroups2CheckBox.Enabled = false;
                cAgeGroups3CheckBox.Enabled = false;

            }

            // MUltimedia buttons
            UpdateMultimediaButtons();
            // The practice list applies the current working mode itself, after the media buttons
            // have been updated.
            cTextPractisesList.SetWorkingMode();            
        }

        /// <summary>
        /// The single refresh point for the media area; it sets the width of the spacer and media
        /// columns, then the button layout via UpdateVideo and UpdateAudio.
        /// </summary>
        private void UpdateMultimediaButtons()
        {
            if (DBCurrent.RunTime.ActivModule.WorkingMode == DBModuleWorkingMode.Edit)
            {
                // Columns 6 and 7 are the 5 px spacer and the 50 px media column built in
                // InitializeComponent. In edit mode they appear whenever data is loaded, so
                // records can be chosen.
                tlpContent.ColumnStyles[6].Width = HasData ? 5 : 0;
                tlpContent.ColumnStyles[7].Width = HasData ? 50 : 0;
            }
            else
            {
                // In view mode the media column appears only if an audio or video record exists,
                // and narrows to 25, the width of a single play button. For example, with audio
                // only, the widths are 5 and 25; with no records, both are 0. The HasData check
                // short-circuits before ModuleData is read.
                tlpContent.ColumnStyles[6].Width = (HasData && (ModuleData.ContainsAudioRecord || ModuleData.ContainsVideoRecord)) ? 5 : 0;
                tlpContent.ColumnStyles[7].Width = (HasData && (ModuleData.ContainsAudioRecord || ModuleData.ContainsVideoRecord)) ? 25 : 0;
            }
            

            cMediaButtonsPanel.Visible = HasData;
            UpdateVideo();
            UpdateAudio();
        }      
        /// <summary>
        /// List of menu items
        /// </summary>
        public override ToolStripItem[] MenuItems
        {
            get
            {
                // The list is rebuilt on every read, so it reflects the current data, the existing
                // records and whether the player is running. With audio playing, it offers
                // StopAudio instead of PlayAudio.
                List<ToolStripItem> items = new List<ToolStripItem>();
                // Add to plan
                items.Add(CreateMenuItem("AddToPlan", new EventHandler(MenuItem_Click), Keys.Control | Keys.L, HasData));

                // Add to picture
                items.Add(CreateMenuItem("AddPicture", new EventHandler(MenuItem_Click), HasData));
                items.Add(GetMenuSeparator());

                // Audio record buttons
                if (HasData && ModuleData.ContainsAudioRecord)
                {
                    // play
                    if (!AudioPlayer.IsRunning)
                    {
                        // PlayAudio and StopAudio are mutually exclusive, chosen by the player's
                        // IsRunning; reading AudioPlayer here creates the player if it does not
                        // exist yet.
                        items.Add(CreateMenuItem("PlayAudio", new EventHandler(MenuItem_Click), true));
                    }
                    else
                    {
                        items.Add(CreateMenuItem("StopAudio", new EventHandler(MenuItem_Click), true));
                    }
                    // delete
                    items.Add(CreateMenuItem("RemoveAudio", new EventHandler(MenuItem_Click), true));
                }
                else
                {
                    // ChooseAudio is always listed when there is no record, but it is disabled
                    // unless data is loaded.
                    items.Add(CreateMenuItem("ChooseAudio", new EventHandler(MenuItem_Click), HasData));
                }

                // Video buttons
                if (HasData && ModuleData.ContainsVideoRecord)
                {
                    // play
                    if (!AudioPlayer.IsRunning)
                    {
                        // PlayVideo is left out while audio is running, whereas RemoveVideo is
                        // always offered when a link exists.
                        items.Add(CreateMenuItem("PlayVideo", new EventHandler(MenuItem_Click), true));
                    }
                    //  delete
                    items.Add(CreateMenuItem("RemoveVideo", new EventHandler(MenuItem_Click), true));
                    
                }
                else
                {
                    // Like ChooseAudio, LinkToVideo is listed in the no-link case and enabled only
                    // with data.
                    items.Add(CreateMenuItem("LinkToVideo", new EventHandler(MenuItem_Click), HasData));
                }

                return items.ToArray();
            }
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Caled on click to menu items
        /// </summary>
        protected override void MenuItem_Click(object sender, EventArgs e)
        {
            // The base handler runs first; then the clicked item's Name picks the action below,
            // and names not listed are ignored.
            base.MenuItem_Click(sender, e);
            string name = (sender as DBToolStripMenuItem).Name;
            switch (name)
            {
                case "cAddToPlan":
                    {
                        AddToPlan();
                        break;
                    }     
                case "cAddPicture":
                    {
                        AddPicture();
                        break;
                    }
                case "cChooseAudio":
                    {
                        ChooseAudio();
                        break;
                    }
                case "cRemoveAudio":
                    {
                        RemoveAudio();
                        break;
                    }
                case "cPlayAudio": // Playing audio
                    {
                        PlayAudio();
                        break;
                    }
                case "cStopAudio":   // Stopping audio
                    {
                        StopAudio();
                        break;
                    }
                case "cLinkToVideo": // Link to Video
                    {
                        LinkToVideo();
                        break;
                    }
                case "cRemoveVideo": // Remove link to video
                    {
                        RemoveVideo();
                        break;
                    }
                case "cPlayVideo": // Play video
                    {
                        PlayVideo();
                        break;
                    }
            }
        }

        /// <summary>
        /// AgeGroups check box on check changed
        /// </summary>
        private void AgeGroupsCheckBox_CheckedChanged(object sender, EventArgs e)
        {
        }

        #region ChooseAudio

        private void ChooseAudio()
        {
            // The check reads ModuleData, which casts moduleLogic; any current playback is stopped
            // before the dialog opens.
            if (ModuleData != null)
            {
                // Stop audio if required
                StopAudio();
                OpenFileDialog openDialog = new OpenFileDialog();
                // Request user for file
                if (openDialog.ShowDialog() == DialogResult.OK)
                {
                    // The chosen file replaces any existing audio record; the refresh then swaps
                    // Choose for Remove and shows Play. A cancelled dialog leaves the record
                    // unchanged.
                    ModuleData.AudioRecord = new DBAudio(openDialog.FileName);
                    UpdateMultimediaButtons();
                }
            }
        }

        #endregion

        #region Remove audio

        private void RemoveAudio()
        {
            if (ModuleData != null)
            {
                // Playback stops and the record is cleared only after the user confirms the
                // removal question.
                if (DBControlsWorker.ShowRemoveQuestion(DBControlsWorker.Translate("AudioRecord"), ""))
                {
                    // Stop audio if playing
                    StopAudio();
                    ModuleData.AudioRecord = null;
                    UpdateMultimediaButtons();
                }
            }
        }

        #endregion

        #region Audio player
        
        /// <summary>
        /// Play audio
        /// </summary>
        private void PlayAudio()
        {
            if (ModuleData != null && ModuleData.AudioRecord != null)
            {
                // Save temp audio file
                string tempAudioFilePath = Path.Combine(DBControlsWorker.TempDirectoryPath, DateTime.Now.Ticks + ModuleData.AudioRecord.Extension);
                // The player is started only if SaveAudio reports success; otherwise an error
                // message is shown and nothing plays.
                if (ModuleData.AudioRecord.SaveAudio(tempAudioFilePath))
                {
                    // Play audio file
                    AudioPlayer.Play(tempAudioFilePath, DBCurrent.Translator.Errors.DeletionError.Text);
                }
                else
                {
                    DBControlsWorker.ShowErrorMessage(DBCurrent.Translator.Errors.DeletionError.Text, null);
                }
            }
        }

        /// <summary>
        /// Play/stop audio
        /// </summary>
        protected void PlayStopAudio()
        {
            // Toggles playback using the player's running state, then refreshes the buttons so the
            // UI follows the new state.
            if (AudioPlayer.IsRunning)
            {
                StopAudio();
            }
            else
            {
                PlayAudio();
            }
            UpdateMultimediaButtons();
        }

        /// <summary>
        /// Stop audio
        /// </summary>
        private void StopAudio()
        {
            // Checks the field rather than the property, so stopping never creates a player that
            // was not already in use.
            if (audioPlayer != null)
            {
                // Stop audio
                AudioPlayer.Stop();
            }
        }

        #endregion

        #region Video support

        /// <summary>
        /// Remove link to video
        /// </summary>
        protected void RemoveVideo()
        {
            // Nothing happens without data or an existing link; the link is cleared only after
            // confirmation.
            if (moduleLogic.HasData && ModuleData.VideoLink != null)
            {
                if (DBControlsWorker.ShowRemoveQuestion(DBControlsWorker.Translate("VideoRecord"), ""))
                {
                    ModuleData.VideoLink = null;
                    UpdateMultimediaButtons();
                }
            }
        }

        /// <summary>
        /// Play video
        /// </summary>
        protected void PlayVideo()
        {
            // Playback happens inside the video module: the linked file is located in that
            // module's level tree, its selection is prepared, and control then switches there.
            if (moduleLogic.HasData && ModuleData.VideoLink != null)
            {
                // Activate Video module
                string activModuleID = DBCurrent.Settings.Modules.VideoID.Value;

                // Parce full path to get file levels
                DBFileSystemLevel activeFileLevel = DBCurrent.FileSystemManager.ModuleLevels[activModuleID].FindLevel(ModuleData.VideoLink.FileName);
                if (activeFileLevel == null)
                {
                    DBControlsWorker.ShowErrorMessage(DBCurrent.Translator.Errors.VideoNotFoundError.Text, null);
                    return;
                }
                // The first parent level's name must match a DBVideoType member; Enum.Parse throws
                // ArgumentException if it does not.
                DBVideoType videoType = (DBVideoType)Enum.Parse(typeof(DBVideoType), activeFileLevel.ParentLevels[0]);

                // Switch to module
                DBCurrent.RunTime.Modules[activModuleID].IsAfterFirstChange = true;

                // Put values to clipboard
                DBControlsWorker.SetVideoTypeToClipBoard(videoType);
                // The video type and the parent level path are placed first, then the module
                // switch carries the link itself.
                DBControlsWorker.PutVideSelectedLevelsFromClipBoard(videoType, activeFileLevel.ParentLevels);

                // Switch to Video module
                OnSwitchModule(activModuleID, ModuleData.VideoLink);
            }
        }		

        /// <summary>
        /// Link to video
        /// </summary>
        protected void LinkToVideo()
        {
            if (moduleLogic.HasData)
            {
                // Without a value from the dialog, the method ends with no change.
                DBVideoType? selectedVideoType = DBControlsWorker.GetVideoTypeDialog();
                if (selectedVideoType.HasValue)
                {
                    // Set needed video type
                    string activModuleID = DBCurrent.Settings.Modules.VideoID.Value;
                    // An empty selection list gets a placeholder so index 0 exists; assigning to
                    // index 0 of an empty list would throw ArgumentOutOfRangeException.
                    if (DBCurrent.RunTime.Modules[activModuleID].SelectedFileLevels.Count == 0)
                    {
                        DBCurrent.RunTime.Modules[activModuleID].SelectedFileLevels.Add("");
                    }
                    // Select needed level
                    DBCurrent.RunTime.Modules[activModuleID].SelectedFileLevels[0] = selectedVideoType.ToString();
                    ((DBModuleVideo)DBCurrent.RunTime.Modules[activModuleID].ModuleLogic).VideoType = selectedVideoType.Value;

                    // Request
                    string modulePath = DBControlsWorker.GetModuleFileNameDialog(activModuleID, DBPractisesBrowserType.PractisesBrowser);
                    // A null or empty path from the file dialog leaves the current link untouched.
                    if (!string.IsNullOrEmpty(modulePath))
                    {
                        // Only UpdateVideo runs here, not UpdateMultimediaButtons, so the column
                        // widths are not recalculated before PlayVideo switches modules.
                        ModuleData.VideoLink = new DBVideoLink(modulePath);
                        UpdateVideo();
                        PlayVideo();
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Add to training plan 
        /// </summary>
        private void AddToPlan()
        {
            // AddPractiseToPlan runs only when data exists, and the switch to the plan module
            // happens only if it returns true.
            if (moduleLogic.HasData && AddPractiseToPlan(moduleLogic))
            {
                // Activate Plan module
                string activModuleID = DBCurrent.Settings.Modules.PlanID.Value;
                OnSwitchModule(activModuleID);
            }
        }

        /// <summary>
        /// Add picture
        /// </summary>
        private void AddPicture()
        {
            // Adding a picture is delegated to the practice list control, and only when data is
            // loaded.
            if (moduleLogic.HasData)
            {
                cTextPractisesList.AddPicture();
            }
        }

        /// <summary>
        /// Calls on tex changed
        /// </summary>
        private void TextBox_TextChanged(object sender, EventArgs e)
        {
            // Text changes that arrive while changeEventsEnabled is false are ignored, so they do
            // not mark the data as changed.
            if (!changeEventsEnabled)
            {
                return;
            }
            // Both the description and keyword boxes are DBTextBox instances wired to this
            // handler; either one flags the module data as changed.
            if (moduleLogic.HasData && sender is DBTextBox)
            {
                ModuleData.ForceDataChanged();
            }
        }       

        #endregion

        private void DBModuleTextPractisesControl_Resize(object sender, EventArgs e)
        {
            // The practice list is redrawn whenever this control is resized.
            cTextPractisesList.Refresh();
        }

        private void cAddPictureButton_Click(object sender, EventArgs e)
        {
            AddPicture();
        }

        /// <summary>
        /// Release everything need to be released
        /// </summary>
        public override void ReleaseContext()
        {
            // STOP audio player
            StopAudio();
            // Audio is stopped before the base releases the context, and only if a player was ever
            // created.
            base.ReleaseContext();
        }

        /// <summary>
        /// Update audio
        /// </summary>
        protected virtual void UpdateAudio()
        {
            if (HasData)
            {
                // In edit mode, the buttons sit at 16, below the Audio label at 0. In view mode,
                // the label is hidden and the buttons move up to 0.
                cPlayAudioButton.Top = cChooseAudioButton.Top = cRemoveAudioButton.Top = (DBCurrent.RunTime.ActivModule.WorkingMode == DBModuleWorkingMode.Edit) ? 16 : 0;
                cAudioLabel.Visible = DBCurrent.RunTime.ActivModule.WorkingMode == DBModuleWorkingMode.Edit;
                // Choose and Remove are mutually exclusive and appear only in edit mode; Play
                // appears in either mode whenever a record exists.
                cChooseAudioButton.Visible = !ModuleData.ContainsAudioRecord && DBCurrent.RunTime.ActivModule.WorkingMode == DBModuleWorkingMode.Edit;
                cRemoveAudioButton.Visible = ModuleData.ContainsAudioRecord && DBCurrent.RunTime.ActivModule.WorkingMode == DBModuleWorkingMode.Edit;
                cPlayAudioButton.Visible = ModuleData.ContainsAudioRecord;
            }            
        }

        /// <summary>
        /// Update Video
        /// </summary>
        protected virtual void UpdateVideo()
        {
            if (HasData)
            {
                // In edit mode, the video buttons sit at 74, below the Video label at 58.
                if (DBCurrent.RunTime.ActivModule.WorkingMode == DBModuleWorkingMode.Edit)
                {
                    // Edit mode support
                    cPlayVideoButton.Top = cChooseVideoButton.Top = cRemoveVideoButton.Top = 74;
                }
                else
                {
                    // In view mode, the video buttons start at 24 when audio buttons occupy the
                    // 24-high row at 0, and at 0 otherwise. For example, with both audio and
                    // video, play audio is at 0 and play video at 24.
                    cPlayVideoButton.Top = cChooseVideoButton.Top = cRemoveVideoButton.Top = ModuleData.ContainsAudioRecord ? 24 : 0;
                }
                cVideoLabel.Visible = DBCurrent.RunTime.ActivModule.WorkingMode == DBModuleWorkingMode.Edit;
                // As with audio, Choose and Remove video depend on both the link and edit mode,
                // while Play depends only on the link.
                cChooseVideoButton.Visible = !ModuleData.ContainsVideoRecord && DBCurrent.RunTime.ActivModule.WorkingMode == DBModuleWorkingMode.Edit;
                cRemoveVideoButton.Visible = ModuleData.ContainsVideoRecord && DBCurrent.RunTime.ActivModule.WorkingMode == DBModuleWorkingMode.Edit;
                cPlayVideoButton.Visible = ModuleData.ContainsVideoRecord;
            }
        }

        private void cPlayAudioButton_Click(object sender, EventArgs e)
        {
            // The play button acts as a toggle, unlike the menu, which lists separate Play and
            // Stop items.
            PlayStopAudio();
        }

        private void cChooseAudioButton_Click(object sender, EventArgs e)
        {
            ChooseAudio();
        }

        private void cRemoveAudioButton_Click(object sender, EventArgs e)
        {
            RemoveAudio();
        }

        private void cPlayVideoButton_Click(object sender, EventArgs e)
        {
            PlayVideo();
        }

        private void cRemoveVideoButton_Click(object sender, EventArgs e)
        {
            RemoveVideo();
        }

        private void cChooseVideoButton_Click(object sender, EventArgs e)
        {
            LinkToVideo();
        }

        #region Designer

        private void cMediaButtonsPanel_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Holds designer components released in Dispose; it is null unless components are added to
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel tlpContent;
        private DBModuleFileBrowser3Control cFileBrowser;
        private DBLabel cDescriptionLabel;
        private DBLabel cKeyWordsLabel;
        private DBTextBox cDescription;
        private DBTextBox cKeyWords;
        private DBTextPractisesListControl cTextPractisesList;
        private DBButton cAddPictureButton;
        private Panel cMediaButtonsPanel;
        private DBLabel cVideoLabel;
        private DBButton cRemoveVideoButton;
        private DBButton cChooseVideoButton;
        private DBButton cRemoveAudioButton;
        private DBButton cChooseAudioButton;
        private DBLabel cAudioLabel;
        private DBButton cPlayAudioButton;
        private DBButton cPlayVideoButton;
        private Panel cAgeGroupsPanel;
        private DBLabel cAgeGroupsLabel;
        private DBCheckBox cAgeGroups1CheckBox;
        private DBCheckBox cAgeGroups3CheckBox;
        private DBCheckBox cAgeGroups2CheckBox;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose (disposing true); the base then
            // disposes the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.tlpContent = new TableLayoutPanel();
            this.cFileBrowser = new DBModuleFileBrowser3Control();
            this.cDescriptionLabel = new DBLabel();
            this.cTextPractisesList = new DBTextPractisesListControl();
            this.cDescription = new DBTextBox();
            this.cKeyWords = new DBTextBox();
            this.cKeyWordsLabel = new DBLabel();
            this.cAddPictureButton = new DBButton();
            this.cMediaButtonsPanel = new Panel();
            this.cVideoLabel = new DBLabel();
            this.cRemoveVideoButton = new DBButton();
            this.cChooseVideoButton = new DBButton();
            this.cRemoveAudioButton = new DBButton();
            this.cAudioLabel = new DBLabel();
            this.cPlayVideoButton = new DBButton();
            this.cChooseAudioButton = new DBButton();
            this.cPlayAudioButton = new DBButton();
            this.cAgeGroupsPanel = new Panel();
            this.cAgeGroupsLabel = new DBLabel();
            this.cAgeGroups1CheckBox = new DBCheckBox();
            this.cAgeGroups2CheckBox = new DBCheckBox();
            this.cAgeGroups3CheckBox = new DBCheckBox();
            this.tlpContent.SuspendLayout();
            this.cMediaButtonsPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpContent
            // 
            this.tlpContent.ColumnCount = 9;
            this.tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 5F));
            this.tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 300F));
            this.tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 5F));
            this.tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 70F));
            this.tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 5F));
            this.tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            this.tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 5F));
            this.tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            this.tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 5F));
            this.tlpContent.Controls.Add(this.cFileBrowser, 1, 0);
            this.tlpContent.Controls.Add(this.cDescriptionLabel, 3, 0);
            this.tlpContent.Controls.Add(this.cTextPractisesList, 1, 9);
            this.tlpContent.Controls.Add(this.cDescription, 3, 1);
            this.tlpContent.Controls.Add(this.cKeyWords, 1, 5);
            this.tlpContent.Controls.Add(this.cKeyWordsLabel, 1, 4);
            this.tlpContent.Controls.Add(this.cAddPictureButton, 1, 7);
            this.tlpContent.Controls.Add(this.cMediaButtonsPanel, 7, 1);
            this.tlpContent.Controls.Add(this.cAgeGroupsPanel, 1, 3);
            this.tlpContent.Dock = DockStyle.Fill;
            this.tlpContent.Location = new System.Drawing.Point(0, 0);
            this.tlpContent.Margin = new Padding(0);
            this.tlpContent.Name = "tlpContent";
            this.tlpContent.RowCount = 11;
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 102F));
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
            this.tlpContent.Size = new System.Drawing.Size(835, 569);
            this.tlpContent.TabIndex = 0;
            // 
            // cFileBrowser
            // 
            this.cFileBrowser.Dock = DockStyle.Fill;
            this.cFileBrowser.Location = new System.Drawing.Point(5, 0);
            this.cFileBrowser.Margin = new Padding(0);
            this.cFileBrowser.Name = "cFileBrowser";
            this.tlpContent.SetRowSpan(this.cFileBrowser, 2);
            this.cFileBrowser.Size = new System.Drawing.Size(300, 121);
            this.cFileBrowser.StartFillIndex = 0;
            this.cFileBrowser.TabIndex = 0;
            this.cFileBrowser.TextTranslateCodeDrop1 = null;
            this.cFileBrowser.TextTranslateCodeDrop2 = null;
            this.cFileBrowser.TextTranslateCodeDrop3 = null;
            // 
            // cDescriptionLabel
            // 
            this.cDescriptionLabel.AutoSize = true;
            this.cDescriptionLabel.Location = new System.Drawing.Point(310, 3);
            this.cDescriptionLabel.Margin = new Padding(0, 3, 3, 0);
            this.cDescriptionLabel.Name = "cDescriptionLabel";
            this.cDescriptionLabel.Size = new System.Drawing.Size(60, 13);
            this.cDescriptionLabel.TabIndex = 1;
            this.cDescriptionLabel.Text = "Description";
            this.cDescriptionLabel.TextTranslateCode = "Description";
            // 
            // cTextPractisesList
            // 
            this.cTextPractisesList.AutoScroll = true;
            this.cTextPractisesList.BackColor = System.Drawing.SystemColors.Control;
            this.tlpContent.SetColumnSpan(this.cTextPractisesList, 7);
            this.cTextPractisesList.Dock = DockStyle.Fill;
            this.cTextPractisesList.Location = new System.Drawing.Point(5, 266);
            this.cTextPractisesList.Margin = new Padding(0);
            this.cTextPractisesList.Name = "cTextPractisesList";
            this.cTextPractisesList.Size = new System.Drawing.Size(825, 298);
            this.cTextPractisesList.TabIndex = 5;
            this.cTextPractisesList.TextPractises = null;
            // 
            // cDescription
            // 
            this.cDescription.Changed = true;
            this.tlpContent.SetColumnSpan(this.cDescription, 3);
            this.cDescription.Dock = DockStyle.Fill;
            this.cDescription.Location = new System.Drawing.Point(310, 20);
            this.cDescription.Margin = new Padding(0);
            this.cDescription.Multiline = true;
            this.cDescription.Name = "cDescription";
            this.tlpContent.SetRowSpan(this.cDescription, 5);
            this.cDescription.ScrollBars = ScrollBars.Vertical;
            this.cDescription.Size = new System.Drawing.Size(465, 216);
            this.cDescription.TabIndex = 3;
            this.cDescription.TextChanged += new EventHandler(this.TextBox_TextChanged);
            // 
            // cKeyWords
            // 
            this.cKeyWords.Changed = true;
            this.cKeyWords.Dock = DockStyle.Fill;
            this.cKeyWords.Location = new System.Drawing.Point(5, 186);
            this.cKeyWords.Margin = new Padding(0);
            this.cKeyWords.Multiline = true;
            this.cKeyWords.Name = "cKeyWords";
            this.cKeyWords.ScrollBars = ScrollBars.Vertical;
            this.cKeyWords.Size = new System.Drawing.Size(300, 50);
            this.cKeyWords.TabIndex = 4;
            this.cKeyWords.TextChanged += new EventHandler(this.TextBox_TextChanged);
            // 
            // cKeyWordsLabel
            // 
            this.cKeyWordsLabel.AutoSize = true;
            this.cKeyWordsLabel.Location = new System.Drawing.Point(5, 169);
            this.cKeyWordsLabel.Margin = new Padding(0, 3, 3, 0);
            this.cKeyWordsLabel.Name = "cKeyWordsLabel";
            this.cKeyWordsLabel.Size = new System.Drawing.Size(56, 13);
            this.cKeyWordsLabel.TabIndex = 2;
            this.cKeyWordsLabel.Text = "KeyWords";
            this.cKeyWordsLabel.TextTranslateCode = "KeyWords";
            // 
            // cAddPictureButton
            // 
            this.cAddPictureButton.Dock = DockStyle.Fill;
            this.cAddPictureButton.Location = new System.Drawing.Point(5, 241);
            this.cAddPictureButton.Margin = new Padding(0);
            this.cAddPictureButton.Name = "cAddPictureButton";
            this.cAddPictureButton.Size = new System.Drawing.Size(300, 20);
            this.cAddPictureButton.TabIndex = 6;
            this.cAddPictureButton.Text = "AddPicture";
            this.cAddPictureButton.TextTranslateCode = "AddPicture";
            this.cAddPictureButton.TextTranslated = false;
            this.cAddPictureButton.UseVisualStyleBackColor = true;
            this.cAddPictureButton.Click += new EventHandler(this.cAddPictureButton_Click);
            // 
            // cMediaButtonsPanel
            // 
            this.cMediaButtonsPanel.Controls.Add(this.cVideoLabel);
            this.cMediaButtonsPanel.Controls.Add(this.cRemoveVideoButton);
            this.cMediaButtonsPanel.Controls.Add(this.cChooseVideoButton);
            this.cMediaButtonsPanel.Controls.Add(this.cRemoveAudioButton);
            this.cMediaButtonsPanel.Controls.Add(this.cAudioLabel);
            this.cMediaButtonsPanel.Controls.Add(this.cPlayVideoButton);
            this.cMediaButtonsPanel.Controls.Add(this.cChooseAudioButton);
            this.cMediaButtonsPanel.Controls.Add(this.cPlayAudioButton);
            this.cMediaButtonsPanel.Dock = DockStyle.Fill;
            this.cMediaButtonsPanel.Location = new System.Drawing.Point(780, 20);
            this.cMediaButtonsPanel.Margin = new Padding(0);
            this.cMediaButtonsPanel.Name = "cMediaButtonsPanel";
            this.tlpContent.SetRowSpan(this.cMediaButtonsPanel, 5);
            this.cMediaButtonsPanel.Size = new System.Drawing.Size(50, 216);
            this.cMediaButtonsPanel.TabIndex = 7;
            this.cMediaButtonsPanel.Paint += new PaintEventHandler(this.cMediaButtonsPanel_Paint);
            // 
            // cVideoLabel
            // 
            this.cVideoLabel.AutoSize = true;
            this.cVideoLabel.Location = new System.Drawing.Point(-2, 58);
            this.cVideoLabel.Name = "cVideoLabel";
            this.cVideoLabel.Size = new System.Drawing.Size(34, 13);
            this.cVideoLabel.TabIndex = 35;
            this.cVideoLabel.Text = "Video";
            this.cVideoLabel.TextTranslateCode = "Video";
            // 
            // cRemoveVideoButton
            // 
            this.cRemoveVideoButton.BackgroundImage = Properties.Resources.DeletePlay;
            this.cRemoveVideoButton.BackgroundImageLayout = ImageLayout.Center;
            this.cRemoveVideoButton.FlatStyle = FlatStyle.Popup;
            this.cRemoveVideoButton.Location = new System.Drawing.Point(25, 74);
            this.cRemoveVideoButton.Margin = new Padding(0);
            this.cRemoveVideoButton.Name = "cRemoveVideoButton";
            this.cRemoveVideoButton.Size = new System.Drawing.Size(25, 24);
            this.cRemoveVideoButton.TabIndex = 32;
            this.cRemoveVideoButton.Tag = "PlayAudio";
            this.cRemoveVideoButton.Text = " ";
            this.cRemoveVideoButton.TextTranslateCode = " ";
            this.cRemoveVideoButton.TextTranslated = false;
            this.cRemoveVideoButton.ToolTipTranslateCode = "RemoveVideo";
            this.cRemoveVideoButton.UseVisualStyleBackColor = true;
            this.cRemoveVideoButton.Click += new EventHandler(this.cRemoveVideoButton_Click);
            // 
            // cChooseVideoButton
            // 
            this.cChooseVideoButton.BackgroundImage = Properties.Resources.Load;
            this.cChooseVideoButton.BackgroundImageLayout = ImageLayout.Center;
            this.cChooseVideoButton.FlatStyle = FlatStyle.Popup;
            this.cChooseVideoButton.Location = new System.Drawing.Point(0, 74);
            this.cChooseVideoButton.Margin = new Padding(0);
            this.cChooseVideoButton.Name = "cChooseVideoButton";
            this.cChooseVideoButton.Size = new System.Drawing.Size(25, 24);
            this.cChooseVideoButton.TabIndex = 33;
            this.cChooseVideoButton.Tag = "";
            this.cChooseVideoButton.Text = " ";
            this.cChooseVideoButton.TextTranslateCode = " ";
            this.cChooseVideoButton.TextTranslated = false;
            this.cChooseVideoButton.ToolTipTranslateCode = "LinkToVideo";
            this.cChooseVideoButton.UseVisualStyleBackColor = true;
            this.cChooseVideoButton.Click += new EventHandler(this.cChooseVideoButton_Click);
            // 
            // cRemoveAudioButton
            // 
            this.cRemoveAudioButton.BackgroundImage = Properties.Resources.DeletePlay;
            this.cRemoveAudioButton.BackgroundImageLayout = ImageLayout.Center;
            this.cRemoveAudioButton.FlatStyle = FlatStyle.Popup;
            this.cRemoveAudioButton.Location = new System.Drawing.Point(25, 16);
            this.cRemoveAudioButton.Margin = new Padding(0);
            this.cRemoveAudioButton.Name = "cRemoveAudioButton";
            this.cRemoveAudioButton.Size = new System.Drawing.Size(25, 24);
            this.cRemoveAudioButton.TabIndex = 34;
            this.cRemoveAudioButton.Tag = "PlayAudio";
            this.cRemoveAudioButton.Text = " ";
            this.cRemoveAudioButton.TextTranslateCode = " ";
            this.cRemoveAudioButton.TextTranslated = false;
            this.cRemoveAudioButton.ToolTipTranslateCode = "RemoveAudio";
            this.cRemoveAudioButton.UseVisualStyleBackColor = true;
            this.cRemoveAudioButton.Click += new EventHandler(this.cRemoveAudioButton_Click);
            // 
            // cAudioLabel
            // 
            this.cAudioLabel.AutoSize = true;
            this.cAudioLabel.Location = new System.Drawing.Point(-2, 0);
            this.cAudioLabel.Name = "cAudioLabel";
            this.cAudioLabel.Size = new System.Drawing.Size(34, 13);
            this.cAudioLabel.TabIndex = 30;
            this.cAudioLabel.Text = "Audio";
            this.cAudioLabel.TextTranslateCode = "Audio";
            // 
            // cPlayVideoButton
            // 
            this.cPlayVideoButton.BackgroundImage = Properties.Resources.PlayVideo;
            this.cPlayVideoButton.BackgroundImageLayout = ImageLayout.Center;
            this.cPlayVideoButton.FlatStyle = FlatStyle.Popup;
            this.cPlayVideoButton.Location = new System.Drawing.Point(0, 74);
            this.cPlayVideoButton.Margin = new Padding(0, 3, 0, 0);
            this.cPlayVideoButton.Name = "cPlayVideoButton";
            this.cPlayVideoButton.Size = new System.Drawing.Size(25, 24);
            this.cPlayVideoButton.TabIndex = 28;
            this.cPlayVideoButton.Tag = "PlayAudio";
            this.cPlayVideoButton.Text = " ";
            this.cPlayVideoButton.TextTranslateCode = " ";
            this.cPlayVideoButton.TextTranslated = false;
            this.cPlayVideoButton.ToolTipTranslateCode = "PlayVideo";
            this.cPlayVideoButton.UseVisualStyleBackColor = true;
            this.cPlayVideoButton.Click += new EventHandler(this.cPlayVideoButton_Click);
            // 
            // cChooseAudioButton
            // 
            this.cChooseAudioButton.BackgroundImage = Properties.Resources.Load;
            this.cChooseAudioButton.BackgroundImageLayout = ImageLayout.Center;
            this.cChooseAudioButton.FlatStyle = FlatStyle.Popup;
            this.cChooseAudioButton.Location = new System.Drawing.Point(0, 16);
            this.cChooseAudioButton.Margin = new Padding(0);
            this.cChooseAudioButton.Name = "cChooseAudioButton";
            this.cChooseAudioButton.Size = new System.Drawing.Size(25, 24);
            this.cChooseAudioButton.TabIndex = 31;
            this.cChooseAudioButton.Tag = "PlayAudio";
            this.cChooseAudioButton.Text = " ";
            this.cChooseAudioButton.TextTranslateCode = " ";
            this.cChooseAudioButton.TextTranslated = false;
            this.cChooseAudioButton.ToolTipTranslateCode = "ChooseAudio";
            this.cChooseAudioButton.UseVisualStyleBackColor = true;
            this.cChooseAudioButton.Click += new EventHandler(this.cChooseAudioButton_Click);
            // 
            // cPlayAudioButton
            // 
            this.cPlayAudioButton.BackgroundImage = Properties.Resources.PlayAudio;
            this.cPlayAudioButton.BackgroundImageLayout = ImageLayout.Center;
            this.cPlayAudioButton.FlatStyle = FlatStyle.Popup;
            this.cPlayAudioButton.Location = new System.Drawing.Point(0, 16);
            this.cPlayAudioButton.Margin = new Padding(0, 3, 0, 0);
            this.cPlayAudioButton.Name = "cPlayAudioButton";
            this.cPlayAudioButton.Size = new System.Drawing.Size(25, 24);
            this.cPlayAudioButton.TabIndex = 29;
            this.cPlayAudioButton.Tag = "PlayAudio";
            this.cPlayAudioButton.Text = " ";
            this.cPlayAudioButton.TextTranslateCode = " ";
            this.cPlayAudioButton.TextTranslated = false;
            this.cPlayAudioButton.ToolTipTranslateCode = "PlayAudio";
            this.cPlayAudioButton.UseVisualStyleBackColor = true;
            this.cPlayAudioButton.Click += new EventHandler(this.cPlayAudioButton_Click);
            // 
            // cAgeGroupsPanel
            // 
            this.cAgeGroupsPanel.Controls.Add(this.cAgeGroups3CheckBox);
            this.cAgeGroupsPanel.Controls.Add(this.cAgeGroups2CheckBox);
            this.cAgeGroupsPanel.Controls.Add(this.cAgeGroups1CheckBox);
            this.cAgeGroupsPanel.Controls.Add(this.cAgeGroupsLabel);
            this.cAgeGroupsPanel.Dock = DockStyle.Fill;
            this.cAgeGroupsPanel.Location = new System.Drawing.Point(5, 126);
            this.cAgeGroupsPanel.Margin = new Padding(0);
            this.cAgeGroupsPanel.Name = "cAgeGroupsPanel";
            this.cAgeGroupsPanel.Size = new System.Drawing.Size(300, 40);
            this.cAgeGroupsPanel.TabIndex = 1;
            // 
            // cAgeGroupsLabel
            // 
            this.cAgeGroupsLabel.AutoSize = true;
            this.cAgeGroupsLabel.Location = new System.Drawing.Point(0, 4);
            this.cAgeGroupsLabel.Margin = new Padding(0, 0, 3, 3);
            this.cAgeGroupsLabel.Name = "cAgeGroupsLabel";
            this.cAgeGroupsLabel.Size = new System.Drawing.Size(60, 13);
            this.cAgeGroupsLabel.TabIndex = 0;
            this.cAgeGroupsLabel.Text = "AgeGroups";
            this.cAgeGroupsLabel.TextTranslateCode = "AgeGroups";
            // 
            // cAgeGroups1CheckBox
            // 
            this.cAgeGroups1CheckBox.AutoSize = true;
            this.cAgeGroups1CheckBox.Location = new System.Drawing.Point(3, 23);
            this.cAgeGroups1CheckBox.Name = "cAgeGroups1CheckBox";
            this.cAgeGroups1CheckBox.Size = new System.Drawing.Size(66, 17);
            this.cAgeGroups1CheckBox.TabIndex = 1;
            this.cAgeGroups1CheckBox.Text = "U10Max";
            this.cAgeGroups1CheckBox.TextTranslateCode = "U10Max";
            this.cAgeGroups1CheckBox.UseVisualStyleBackColor = true;
            this.cAgeGroups1CheckBox.CheckedChanged += new EventHandler(this.AgeGroupsCheckBox_CheckedChanged);
            // 
            // cAgeGroups2CheckBox
            // 
            this.cAgeGroups2CheckBox.AutoSize = true;
            this.cAgeGroups2CheckBox.Location = new System.Drawing.Point(85, 23);
            this.cAgeGroups2CheckBox.Name = "cAgeGroups2CheckBox";
            this.cAgeGroups2CheckBox.Size = new System.Drawing.Size(66, 17);
            this.cAgeGroups2CheckBox.TabIndex = 2;
            this.cAgeGroups2CheckBox.Text = "U15Max";
            this.cAgeGroups2CheckBox.TextTranslateCode = "U15Max";
            this.cAgeGroups2CheckBox.UseVisualStyleBackColor = true;
            this.cAgeGroups2CheckBox.CheckedChanged += new EventHandler(this.AgeGroupsCheckBox_CheckedChanged);
            // 
            // cAgeGroups3CheckBox
            // 
            this.cAgeGroups3CheckBox.AutoSize = true;
            this.cAgeGroups3CheckBox.Location = new System.Drawing.Point(166, 23);
            this.cAgeGroups3CheckBox.Name = "cAgeGroups3CheckBox";
            this.cAgeGroups3CheckBox.Size = new System.Drawing.Size(90, 17);
            this.cAgeGroups3CheckBox.TabIndex = 3;
            this.cAgeGroups3CheckBox.Text = "U16AndOlder";
            this.cAgeGroups3CheckBox.TextTranslateCode = "U16AndOlder";
            this.cAgeGroups3CheckBox.UseVisualStyleBackColor = true;
            this.cAgeGroups3CheckBox.CheckedChanged += new EventHandler(this.AgeGroupsCheckBox_CheckedChanged);
            // 
            // DBModuleTextPractisesControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tlpContent);
            this.Name = "DBModuleTextPractisesControl";
            this.Size = new System.Drawing.Size(835, 569);
            this.Resize += new EventHandler(this.DBModuleTextPractisesControl_Resize);
            this.tlpContent.ResumeLayout(false);
            this.tlpContent.PerformLayout();
            this.cMediaButtonsPanel.ResumeLayout(false);
            this.cMediaButtonsPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
        
    }
}
