using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using AlbeLor.Global;
using AlbeLor.Modules;

namespace AlbeLor.Controls
{
    /// <summary>
    /// Base class for modules with plays (Plays and Tactics).
    /// </summary>
    public partial class DBModulePlaysBaseControl : DBModuleBaseControl
    {
        // Window media player
        protected DBWindowsMediaPlayer audioPlayer;

        #region Constructors

        public DBModulePlaysBaseControl()
            : base()
        {
            InitializeComponent();
        }

        public DBModulePlaysBaseControl(DBModuleBase module)
            : base(module)
        {
        }
        #endregion

        #region Protected properties
        // Play data depends of the module type
        protected DBModuleFileDataPlays PlaysData
        {
            // Null unless the module is Plays or Tactics; members that use it without a check
            // assume one of those two.
            get
            {
                if (moduleLogic is DBModulePlays)
                {
                    return ((DBModulePlays)moduleLogic).ModuleData;
                }
                if (moduleLogic is DBModuleTactics)
                {
                    return ((DBModuleTactics)moduleLogic).ModuleData;
                }
                return null;
            }
        }

        // User control for play viewing
        protected virtual IPlaysViewTable ViewTable
        {
            // The base returns null for both tables; subclasses must override them, since mode
            // switching and refreshing dereference them.
            get { return null; }
        }

        // User control for play viewing
        protected virtual IPlaysDrawingTable DrawingTable
        {
            get { return null; }
        }
        #endregion

        #region Public properties
        /// <summary>
        /// Get audio player
        /// </summary>
        public DBWindowsMediaPlayer AudioPlayer
        {
            get
            {
                // Created on first use.
                if (audioPlayer == null)
                {
                    audioPlayer = new DBWindowsMediaPlayer();
                }
                return audioPlayer;
            }
        }
        #endregion

        #region Abstact methods
        /// <summary>
        /// Only the table of the current mode is refreshed; the other is flagged and refreshed
        /// later when SetWorkingMode shows it.
        /// </summary>
        protected virtual void RefreshActivPlaysTable()
        {
            // refresh table content and model data
            if (DBCurrent.RunTime.ActivModule.WorkingMode == DBModuleWorkingMode.Edit)
            {
                DrawingTable.RefreshContent();
                ViewTable.NeedRefresh = true;
            }
            else
            {
                ViewTable.RefreshContent();
                DrawingTable.NeedRefresh = true;
            }
        }
        #endregion

        #region  Base methods overrides
        // Setting tabs visibility
        public override void SetWorkingMode(bool userClick)
        {
            base.SetWorkingMode(userClick);

            if (DBCurrent.RunTime.ActivModule.WorkingMode == DBModuleWorkingMode.Edit)
            {
                ViewTable.Visible = false;
                DrawingTable.Visible = true;
                // Refresh data if external browser changed module data
                if (PlaysData.DataChanged || DrawingTable.NeedRefresh)
                {
                    DrawingTable.RefreshContent();
                }
            }
            else
            {
                DrawingTable.Visible = false;
                DrawingTable.SelectedShapes.Clear();
                ViewTable.Visible = true;
                // Without data the view table is shown but not refreshed.
                if (HasData)
                {
                    // Refresh data if external browser changed module data
                    if (PlaysData.DataChanged || ViewTable.NeedRefresh)
                    {
                        ViewTable.RefreshContent();
                    }
                }
            }

            UpdateAudio();
            UpdateVideo();
        }
        #endregion

        #region Top bar menas support methods
        /// <summary>
        /// Handles user click of the menus bar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void BarClick_ButtonClick(object sender, DBDrawingTableTopBarEventArgs e)
        {
            switch (e.Button)
            {
                case DBDrawingTableTopBarButton.PlayAudio:
                    PlayStopAudio();
                    break;
                case DBDrawingTableTopBarButton.ChooseAudio:
                    ChooseAudio();
                    break;
                case DBDrawingTableTopBarButton.RemoveAudio:
                    RemoveAudio();
                    break;
                case DBDrawingTableTopBarButton.PlayVideo:
                    PlayVideo();
                    break;
                case DBDrawingTableTopBarButton.ChooseVideo:
                    LinkToVideo();
                    break;
                case DBDrawingTableTopBarButton.RemoveVideo:
                    RemoveVideo();
                    break;
            }
        }
        #endregion

        #region Audio

        /// <summary>
        /// Choose audio record dialog and execute
        /// </summary>
        protected void ChooseAudio()
        {
            if (PlaysData != null)
            {
                // Playback stops before the record can be replaced; a cancelled dialog keeps the
                // old record.
                StopAudio();

                OpenFileDialog dlgOpenFile = new OpenFileDialog();
                // Two filter entries: the translated audio label for WAV, WMA and MP3, then all
                // files. Mono matches the patterns case-sensitively, so both cases are listed.
                dlgOpenFile.Filter = string.Format("{0}|*.WAV;*.WMA;*.MP3;*.wav;*.wma;*.mp3|{1}|*.*",
                    DBCurrent.Translator.SimpleWords.AudioFiles, DBCurrent.Translator.SimpleWords.AllFiles);
                if (dlgOpenFile.ShowDialog() == DialogResult.OK)
                {
                    PlaysData.AudioRecord = new DBAudio(dlgOpenFile.FileName);
                }
            }
            UpdateAudio();
        }

        /// <summary>
        /// Remove audio record dialog and execute
        /// </summary>
        protected void RemoveAudio()
        {
            // Removal needs confirmation; the top bar is updated even when it is declined.
            if (PlaysData != null && DBControlsWorker.ShowRemoveQuestion(DBControlsWorker.Translate("AudioRecord"), ""))
            {
                StopAudio();
                PlaysData.AudioRecord = null;
            }
            UpdateAudio();
        }

        /// <summary>
        /// Update top bar controls content
        /// </summary>
        protected virtual void UpdateAudio()
        {
        }

        /// <summary>
        /// Update top bar controls content
        /// </summary>
        protected virtual void UpdateVideo()
        {
        }

        /// <summary>
        /// Play and stop audio
        /// </summary>
        protected void PlayStopAudio()
        {
            if (AudioPlayer.IsRunning)
            {
                StopAudio();
            }
            else
            {
                PlayAudio();
            }
            UpdateAudio();
        }

        /// <summary>
        /// Play audio and possibly update top bar controls content
        /// </summary>
        protected void PlayAudio()
        {
            if (PlaysData != null && PlaysData.AudioRecord != null)
            {
                // The record is written to a temp file because the player takes a path. The name
                // is the tick count plus Extension, e.g. 637500000000000000 and ".mp3" give
                // "637500000000000000.mp3"; no dot is inserted, so Extension must carry it.
                string filename = Path.Combine(DBControlsWorker.TempDirectoryPath, string.Format("{0}{1}", DateTime.Now.Ticks, PlaysData.AudioRecord.Extension));
                if (PlaysData.AudioRecord.SaveAudio(filename))
                {
                    AudioPlayer.Play(filename, DBCurrent.Translator.Errors.DeletionError.Text);
                }
                else
                {
                    DBControlsWorker.ShowErrorMessage(DBCurrent.Translator.Errors.DeletionError.Text, null);
                }
            }
            UpdateAudio();
        }

        /// <summary>
        /// Stop audio and possibly update top bar controls content
        /// </summary>
        protected void StopAudio()
        {
            // Reads the field rather than AudioPlayer so that stopping never creates a player.
            if (audioPlayer != null)
            {
                AudioPlayer.Stop();
            }
            UpdateAudio();
        }
        #endregion

        #region Video
        /// <summary>
        /// Remove video record dialog and execute
        /// </summary>
        protected void RemoveVideo()
        {
            // Nothing happens without data or a link; UpdateVideo runs only after an actual
            // removal.
            if (moduleLogic.HasData && PlaysData.VideoLink != null && DBControlsWorker.ShowRemoveQuestion(DBControlsWorker.Translate("VideoRecord"), ""))
            {
                PlaysData.VideoLink = null;
                UpdateVideo();
            }
        }

        // Play video and possibly update top bar controls content
        protected void PlayVideo()
        {
            if (moduleLogic.HasData && PlaysData.VideoLink != null)
            {
                // Clipboard priprava videa z níže uvedené struktury
                // Znalost struktury souborového systému
                string moduleID = DBCurrent.Settings.Modules.VideoID.Value;
                // The link is resolved against the video module's file tree; a file no longer
                // found there gives an error and nothing is played.
                DBFileSystemLevel fileSystemLevel = DBCurrent.FileSystemManager.ModuleLevels[moduleID].FindLevel(PlaysData.VideoLink.FileName);
                if (fileSystemLevel == null)
                {
                    DBControlsWorker.ShowErrorMessage(DBCurrent.Translator.Errors.VideoNotFoundError.Text, null);
                    return;
                }

                // The first parent level must be a DBVideoType member name, or Enum.Parse throws
                // ArgumentException. LinkToVideo stores the type name at that level.
                DBVideoType videoType = (DBVideoType)Enum.Parse(typeof(DBVideoType), fileSystemLevel.ParentLevels[0]);

                DBCurrent.RunTime.Modules[moduleID].IsAfterFirstChange = true;

                // Clipboard priprava videa z níže uvedené struktury (source levels of video structure)
                DBControlsWorker.SetVideoTypeToClipBoard(videoType);
                // Type and source levels are placed on the clipboard before the switch to the
                // video module, which receives the link as its argument.
                DBControlsWorker.PutVideSelectedLevelsFromClipBoard(videoType, fileSystemLevel.ParentLevels);

                OnSwitchModule(moduleID, new object[]{PlaysData.VideoLink});
            }
        }

        /// <summary>
        /// Link to video button click - define video and form selected levels.
        /// If success, video will be played
        /// </summary>
        protected void LinkToVideo()
        {
            if (moduleLogic.HasData)
            {
                // Video type
                DBVideoType? videoType = DBControlsWorker.GetVideoTypeDialog();
                if (videoType != null)
                {
                    // Form first selected level as video type and after set it in comboboxes
                    // Select path and filename
                    string moduleID = DBCurrent.Settings.Modules.VideoID.Value;
                    // Index 0 must exist before it is assigned; an empty list would throw, so a
                    // placeholder is added first.
                    if (DBCurrent.RunTime.Modules[moduleID].SelectedFileLevels.Count == 0)
                    {
                        DBCurrent.RunTime.Modules[moduleID].SelectedFileLevels.Add("");
                    }
                    // The first level holds the video type name, matching PlayVideo, which parses
                    // the first parent level back as the type.
                    DBCurrent.RunTime.Modules[moduleID].SelectedFileLevels[0] = videoType.ToString();
                    ((DBModuleVideo)DBCurrent.RunTime.Modules[moduleID].ModuleLogic).VideoType = videoType.Value;
                    string filename = DBControlsWorker.GetModuleFileNameDialog(moduleID, DBPractisesBrowserType.PractisesBrowser);

                    // Video record
                    if (!string.IsNullOrEmpty(filename))
                    {
                        PlaysData.VideoLink = new DBVideoLink(filename);
                        UpdateVideo();
                        // A new link is played at once, which switches to the video module.
                        PlayVideo();
                    }
                }
            }
        }
        #endregion

        #region Context handling
        public override void ReleaseContext()
        {
            // Audio is stopped before the context is released so playback does not outlive it.
            StopAudio();
            base.ReleaseContext(); 
        }
        #endregion

        #region DrawingTable - AnimationAction
        /// <summary>
        /// Update undo/redo if it is valid.
        /// Enable/disable undo and redo if it is necessary.
        /// </summary>
        protected void cCanvas_AnimationAction(object sender, DBAnimationActionEventArgs e)
        {
            // Shape and record edits add an undo step; speed, line type and curve visibility
            // changes, and any unlisted action, add none.
            switch (e.AnimationAction)
            {
                case DBAnimationAction.Record:
                case DBAnimationAction.RecordSelected:
                case DBAnimationAction.GripShape:
                case DBAnimationAction.ReleaseGrip:
                case DBAnimationAction.ClearGrips:
                case DBAnimationAction.RemoveRecord:
                case DBAnimationAction.EditHistory:
                    AddToEditHistory(true);
                    break;

                case DBAnimationAction.ClearHistory:
                    ClearEditHistory(true);
                    break;

                case DBAnimationAction.Undo:
                    Undo();
                    break;

                case DBAnimationAction.Redo:
                    Redo();
                    break;

                case DBAnimationAction.SpeedChanged:
                case DBAnimationAction.LineTypeChanged:
                case DBAnimationAction.CurvesVisibility:
                    break;
            }
        }
        #endregion

        #region Undo Redo methods
        /// <summary>
        /// The snapshot is the selected play, or null when there is no data.
        /// </summary>
        public override ICloneable GetEditHistryData()
        {
            if (moduleLogic.HasData)
            {
                return PlaysData.SelectedPlay;
            }
            return null;
        }

        public override void SetEditHistryData(ICloneable data)
        {
            // Restores a snapshot into the selected slot; Plays must be a List<DBPlaysItem> and
            // data a DBPlaysItem. A null snapshot is ignored.
            if (moduleLogic.HasData && data != null)
            {
                ((List<DBPlaysItem>)PlaysData.Plays)[PlaysData.Plays.SelectedIndex] = data as DBPlaysItem;
                PlaysData.Invalidate();

                // The selection may hold shapes of the replaced play, so it is cleared before the
                // table is rebound to the data.
                DrawingTable.SelectedShapes.Clear();
                DrawingTable.ModuleData = PlaysData;
            }
        }
		#endregion
	}
}
