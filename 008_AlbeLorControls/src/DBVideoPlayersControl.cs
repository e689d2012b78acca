/*
 * Lets the user pick a video in a file browser, edit its description and keywords, and play it in
 * one of two players chosen by VideoType: a local media player or an embedded web player. Init
 * runs once and seeds the browser's level path from levels stored per video type. RefreshContent
 * syncs those levels between the browser and the active module and loads the text boxes from
 * ModuleData. Edits in the text boxes are written straight back to ModuleData. PlayVideo runs on a
 * confirmed file or a button click, and StopVideo hides and stops the player for the current type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

using AlbeLor.Global;
using AlbeLor.Modules;

namespace AlbeLor.Controls
{
    public partial class DBVideoPlayersControl : UserControl
    {
        #region Parameters
        /// <summary>
        /// Decides which player PlayVideo and StopVideo use, and keys the stored levels read in
        /// Init, so it must be set before Init.
        /// </summary>
        private DBVideoType videoType;
        /// <summary>
        /// Null means no file is selected: the text boxes are emptied and made read-only, and
        /// PlayVideo does nothing.
        /// </summary>
        private DBModuleFileDataVideo moduleData;
        /// <summary>
        /// Makes Init a one-time call, so changing VideoType afterwards does not reload the
        /// browser's levels.
        /// </summary>
        private bool fileBrowserInitialized;
        #endregion

        #region Events
        /// <summary>
        /// Subscriptions are passed straight to the file browser's Logic, so handlers live there
        /// and nothing is stored on this control.
        /// </summary>
        public event EventHandler FileChanged
        {
            add
            {
                ucFileBrowser.Logic.FileChanged += value;
            }
            remove
            {
                ucFileBrowser.Logic.FileChanged -= value;
            }
        }
        #endregion

        #region Properties
        public DBModuleFileBrowserList2Control FileBrowser
        {
            get { return ucFileBrowser; }
        }

        public DBVideoType VideoType
        {
            get { return videoType; }
            // Only stores the value. StopVideo acts on the type current at the moment it is
            // called, so a player started under the old type is not hidden by StopVideo after the
            // type changes.
            set
            {
                videoType = value;
            }
        }

        public DBModuleFileDataVideo ModuleData
        {
            get { return moduleData; }
            set { moduleData = value; }
        }
        #endregion

        #region Constructors
        public DBVideoPlayersControl()
        {
            InitializeComponent();
        }
        #endregion

        #region Methods

        public void Init()
        {
            if (!fileBrowserInitialized)
            {
                List<string> ucLevels = DBControlsWorker.GetVideSelectedLevelsFromClipBoard(VideoType);
                // With nothing stored for this type, the path starts as one level named after the
                // type (LocalVideo gives ["LocalVideo"]), and it is stored so later calls find it.
                if (ucLevels == null)
                {
                    ucLevels = new List<string>();
                    ucLevels.Add(VideoType.ToString());
                    DBControlsWorker.PutVideSelectedLevelsFromClipBoard(VideoType, ucLevels);
                }
                // The module gets its own copy, so later changes to the browser's list do not
                // alter the module's list.
                DBCurrent.RunTime.ActivModule.SelectedFileLevels = Clone(ucLevels);
                ucFileBrowser.Init(ucLevels);
                // The first level of the path is marked frozen in the browser logic.
                ucFileBrowser.Logic.FrozenLevels[0] = true;
                fileBrowserInitialized = true;
            }
        }

        /// <summary>
        /// The sync runs in opposite directions. After the browsing dialog, the module's levels are
        /// pushed into the browser before it refreshes. Otherwise the browser refreshes first and
        /// its levels are copied back to the module. Both happen only while visible, but the text
        /// boxes are always reloaded.
        /// </summary>
        public void RefreshContent(bool returnedFromBrowsingDialog)
        {
            if (moduleData != null)
            {
                if (this.Visible)
                {
                    if (returnedFromBrowsingDialog)
                    {
                        ucFileBrowser.Logic.CustomExchangeFileLevels = Clone(DBCurrent.RunTime.ActivModule.SelectedFileLevels);
                        ucFileBrowser.Refresh();
                    }
                    else
                    {
                        ucFileBrowser.Refresh();
                        DBCurrent.RunTime.ActivModule.SelectedFileLevels = Clone(ucFileBrowser.Logic.CustomExchangeFileLevels);
                    }
                }
                // Setting Text raises TextChanged, so TextBox_TextChanged writes the same value
                // straight back to ModuleData.
                cDescription.Text = ModuleData.Description;
                cDescription.ReadOnly = false;
                cKeyWords.Text = moduleData.KeyWords;
                cKeyWords.ReadOnly = false;
            }
            else
            {
                cDescription.Text = "";
                cDescription.ReadOnly = true;
                cKeyWords.Text = "";
                cKeyWords.ReadOnly = true;
            }
        }

        /// <summary>
        /// Shallow copy into a new list: null gives null, and an empty list gives a new empty list.
        /// </summary>
        private List<string> Clone(List<string> list)
        {
            if (list != null)
            {
                List<string> newList = new List<string>();
                foreach (string member in list)
                {
                    newList.Add(member);
                }
                return newList;
            }
            return null;
        }

        /// <summary>
        /// Both text boxes share this handler and it picks the target by control Name. It runs only
        /// while moduleData is set, and an unmatched name throws.
        /// </summary>
        private void TextBox_TextChanged(object sender, EventArgs e)
        {
            if (moduleData != null)
            {
                DBTextBox ctrl = sender as DBTextBox;
                if (ctrl != null)
                {
                    switch (ctrl.Name)
                    {
                        case "cVideoDescription":
                            break;
                        case "cDescription":
                            ModuleData.Description = cDescription.Text;
                            break;
                        case "cKeyWords":
                            ModuleData.KeyWords = cKeyWords.Text;
                            break;
                        default:
                            throw new Exception("Control nebyl nalezen");
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Needs both moduleData and VideoInfo, or nothing happens. The label shows the module name
        /// and is flagged as already translated. A type other than the two handled changes only the
        /// label.
        /// </summary>
        public void PlayVideo()
        {
            if (moduleData != null && moduleData.VideoInfo != null)
            {
                cVideoLabel.Text = ModuleData.Name;
                cVideoLabel.TextTranslated = true;
                switch (VideoType)
                {
                    case DBVideoType.LocalVideo:
                        cWMPlayer.Visible = true;
                        string sPath = DBControlsWorker.GetVideoFilePath(ModuleData.VideoInfo.VideoPath);
                        // A missing local file stops playback and reports the translated not-found
                        // error instead of playing.
                        if (File.Exists(sPath))
                        {
                            cWMPlayer.Play(sPath);
                        }
                        else
                        {
                            StopVideo();
                            DBControlsWorker.ShowErrorMessage(DBCurrent.Translator.Errors.VideoNotFoundError.Text, null);
                        }
                        break;
                    case DBVideoType.RemoteVideo:
                        cYoutubePlayer.Visible = true;
                        // The Uri constructor throws on a path that is not a valid absolute
                        // address. DBYoutubePlayer turns recognised YouTube addresses into an
                        // embedded player.
                        cYoutubePlayer.Url = new Uri(moduleData.VideoInfo.VideoPath);                        
                        break;
                }
            }
        }

        /// <summary>
        /// Hides the player for the current type and resets the label to the translated VideoName
        /// word.
        /// </summary>
        public void StopVideo()
        {
            switch (VideoType)
            {
                case DBVideoType.LocalVideo:
                    cWMPlayer.Visible = false;
                    cWMPlayer.Stop();
                    break;
                case DBVideoType.RemoteVideo:
                    cYoutubePlayer.Visible = false;
                    // Null makes DBYoutubePlayer skip loading, so its last page stays behind the
                    // hidden control.
                    cYoutubePlayer.Url = null;
                    break;
            }
            cVideoLabel.Text = DBCurrent.Translator.SimpleWords.VideoName;
        }

        /// <summary>
        /// Confirming a file in the browser plays it at once, the same as the button.
        /// </summary>
        private void ucFileBrowser_FileConfirmed(object sender, EventArgs e)
        {
            this.PlayVideo();
        }
        private void cPlayVideoButton_Click(object sender, EventArgs e)
        {
            PlayVideo();
        }
    }
}
