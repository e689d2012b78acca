/*
 * Displays one module item in one of two modes that share the whole control area. Setting Data
 * shows the practise panel, with the item name and a detail view chosen by the runtime type of the
 * data. FillCounts shows the level panel instead, with counts of sublevels and files for the
 * selected level. FileHeader fills the author and date labels apart from Data. SelectedPlayIndex
 * moves through the plays only while Data holds plays.
 */
using System;
using System.Windows.Forms;
using AlbeLor.Global;
using AlbeLor.Modules;
using System.Drawing;

namespace AlbeLor.Controls
{
    /// <summary>
    /// When there is no data it is empty. Shows name, author, dates and a detail of the module data.
    /// </summary>
    public partial class DBModuleDetailControl : UserControl
    {
        #region private fields

        /// <summary>
        /// Source of the created and changed labels; it is set on its own, so callers set it
        /// alongside Data.
        /// </summary>
        private DBModuleFileHeader fileHeader;
        /// <summary>
        /// Item whose details are shown; null hides the whole practise table.
        /// </summary>
        private DBModuleFileDataBase data;
        /// <summary>
        /// Position in the Plays list of the play drawn on pglCanvas, or -1 when Data holds no
        /// plays.
        /// </summary>
        private int selectedPlayIndex;

        #endregion private fields

        #region public properties

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DefaultValue((string)null)]
        public DBModuleFileHeader FileHeader 
        { 
            get { return fileHeader; }
            set
            {
                fileHeader = value;
                // A null header blanks all four value labels. Otherwise each date shows as its
                // long date, a comma, then its short time, in the current culture.
                if (fileHeader != null)
                {
                    cCreatedByValue.Text = fileHeader.CreatedBy;
                    cCreatedDateValue.Text = string.Format("{0}, {1}", fileHeader.Created.ToLongDateString(), 
                                                                       fileHeader.Created.ToShortTimeString());
                    cChangedByValue.Text = fileHeader.ModifiedBy;
                    cChangedDateValue.Text = string.Format("{0}, {1}", fileHeader.Modified.ToLongDateString(),
                                                                       fileHeader.Modified.ToShortTimeString());
                }
                else
                {
                    cCreatedByValue.Text = string.Empty;
                    cCreatedDateValue.Text = string.Empty;
                    cChangedByValue.Text = string.Empty;
                    cChangedDateValue.Text = string.Empty;
                }
            }
        }
        /// <summary>
        /// Switches to the level panel, then picks the count rows from how many levels remain below
        /// the selected one, ControlsCount - (levelDeep + 1). Example: with ControlsCount 3 and
        /// depth 0 the result is 2, so row 1 shows the sublevel count titled countTitles[1] and row
        /// 2 the file count titled countTitles[2]. At depth 1 the result is 1, and only the file
        /// count shows, titled countTitles[2]. countTitles therefore needs at least ControlsCount
        /// entries.
        /// </summary>
        public void FillCounts(DBFileSystemLevel actualLevel, string[] countTitles)
        {
            cPractisePanel.Visible = false;
            cLevelPanel.Visible = true;

            DBFileSystemLevel selectedLevel = actualLevel.SelectedLevel;
            // Counts appear only when a level is selected and the active module is not the video
            // module; otherwise every label in the level panel is hidden.
            if ((selectedLevel != null) && (DBCurrent.RunTime.ActivModuleID != DBCurrent.Settings.Modules.VideoID.Value)) // není video
            {
                cLevelNameLabel.Visible = true; cLevelName.Visible = true; cLevelName.Text = selectedLevel.LevelKey;

                int levelDeep = DBCurrent.FileSystemManager.ActualModuleLevels.GetLevelDeep(selectedLevel);
                switch (DBCurrent.RunTime.ActivModule.ControlsCount - (levelDeep + 1))
                {
                    // A result of 0, or any value outside 1 and 2, leaves the count labels as the
                    // previous call set them.
                    case 0: // není kam
                        break;

                    case 1: // Jdi do listu
                        cLevel1Label.Visible = true; cLevel1.Visible = true;
                        cLevel2Label.Visible = false; cLevel2.Visible = false;
                        cLevel1Label.Text = DBControlsWorker.Translate(countTitles[DBCurrent.RunTime.ActivModule.ControlsCount - 1]);
                        cLevel1.Text = selectedLevel.GetFileList(true).Count.ToString();
                        break;

                    case 2: // jdi do listu s tabkou
                        cLevel1Label.Visible = true; cLevel1.Visible = true;
                        cLevel2Label.Visible = true; cLevel2.Visible = true;
                        cLevel1Label.Text = DBControlsWorker.Translate(countTitles[DBCurrent.RunTime.ActivModule.ControlsCount - 2]);
                        cLevel1.Text = selectedLevel.SubLevels.Count.ToString();
                        cLevel2Label.Text = DBControlsWorker.Translate(countTitles[DBCurrent.RunTime.ActivModule.ControlsCount - 1]);
                        cLevel2.Text = selectedLevel.GetFileList(true).Count.ToString();
                        break;
                }
            }
            else
            {
                cLevel1Label.Visible = false; cLevel1.Visible = false;
                cLevel2Label.Visible = false; cLevel2.Visible = false;
                cLevelNameLabel.Visible = false; cLevelName.Visible = false;
            }
        }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DefaultValue((string)null)]
        public DBModuleFileDataBase Data 
        {
            get { return data; }
            set
            {
                // Every assignment, null included, switches back to the practise panel.
                cPractisePanel.Visible = true;
                cLevelPanel.Visible = false;
                
                data = value;
                if (data == null)
                {
                    // Returns early, so the detail controls keep whatever the previous value put
                    // in them.
                    tlpContent.Visible = false;
                    return;
                }
                else
                {
                    tlpContent.Visible = true;
                }

                // Jedná se o veškeré Moduly
                if (HasData)
                {
                    cNameValue.Text = data.Name;
                }
                else
                {
                    cNameValue.Text = string.Empty;
                }

                // Jedná se o Plays
                DBModuleFileDataPlays dataPlays = (data as DBModuleFileDataPlays);
                if (dataPlays != null)
                {
                    if (HasData)
                    {
                        selectedPlayIndex = 0;
                        // Each new plays value starts at the first play; this indexing expects
                        // Plays to hold at least one entry.
                        pglCanvas.Data = dataPlays.Plays[selectedPlayIndex];
                    }
                    else
                    {
                        pglCanvas.Data = null;
                        pglCanvas.BackgroundShape = null;
                    }
                    SetDetailVisible("Plays");
                }

                // Jedná se o plán
                DBModuleFileDataPlan dataPlan = (data as DBModuleFileDataPlan);
                if (dataPlan != null)
                {
                    // A plan sets both column headers. A depository (below) sets only the first,
                    // so the second keeps its current text.
                    cItemsList.Columns[0].Text = DBCurrent.Translator.SimpleWords.PractisesNames;
                    cItemsList.Columns[1].Text = DBCurrent.Translator.SimpleWords.Module;
                    // Cleared before refilling so that setting Data again replaces the rows
                    // instead of adding to them.
                    cItemsList.Items.Clear();
                    foreach (DBPlanItem item in dataPlan.Items)
                    {
                        ListViewItem lvItem = new ListViewItem(
                            new string[] { item.PractisesName,  
                                           DBControlsWorker.TranslateModuleTitle(item.FileLink.ModuleID)
                                         });
                        cItemsList.Items.Add(lvItem);
                    }
                    SetDetailVisible("Plan");
                }

                //Jedná se o PlanDepozitory
                DBModuleFileDataPlanDepository dataPlanDepository = (data as DBModuleFileDataPlanDepository);
                if (dataPlanDepository != null)
                {
                    cItemsList.Columns[0].Text = DBCurrent.Translator.SimpleWords.PractisesNames;
                    cItemsList.Items.Clear();
                    foreach (DBPlanDepositoryItem item in dataPlanDepository.Items)
                    {
                        ListViewItem lvItem = new ListViewItem(
                            new string[] { item.PractiseName,  
                                           DBControlsWorker.TranslateModuleTitle(item.ModuleID)
                                         });
                        cItemsList.Items.Add(lvItem);
                    }
                    SetDetailVisible("Plan");
                }

                // Jedná se o TextPractises.
                DBModuleFileDataTextPractises dataTextPractises = (data as DBModuleFileDataTextPractises);
                if (dataTextPractises != null)
                {
                    // Only the first text practise is pictured. Its cached Bitmap is used when
                    // present; otherwise the bitmap is built from the raw PictureData.
                    if ((dataTextPractises.TextPractises != null) && (dataTextPractises.TextPractises.Count > 0) && (dataTextPractises.TextPractises[0].Picture != null))
                    {
                        cPicture.BackgroundImage = dataTextPractises.TextPractises[0].Picture.Bitmap != null
                                                        ? dataTextPractises.TextPractises[0].Picture.Bitmap
                                                        : dataTextPractises.TextPractises[0].Picture.ConvertPictureDataToBitmap(dataTextPractises.TextPractises[0].Picture.PictureData);
                    }
                    else
                    {
                        cPicture.BackgroundImage = null;
                    }
                    SetDetailVisible("TextPractises");
                }

                // Jedná se o hráčské karty
                DBModuleFileDataPlayerCard dataPlayerCard = data as DBModuleFileDataPlayerCard;
                // Any other type resets PlayerCardData to null, so the card control holds no data
                // from an earlier item.
                if (dataPlayerCard != null)
                {
                    cPlayerCardDetail.PlayerCardData = dataPlayerCard;
                    SetDetailVisible("Cards");
                }
                else
                {
                    cPlayerCardDetail.PlayerCardData = null;
                }
            }
        }

        /// <summary>
        /// The four detail controls are docked to fill the same panel, so this shows one and hides
        /// the rest for each of the four known ids. Any other id hides them all.
        /// </summary>
        private void SetDetailVisible(string moduleID)
        {
            pglCanvas.Visible = (moduleID == "Plays");
            cItemsList.Visible = (moduleID == "Plan");
            cPicture.Visible = (moduleID == "TextPractises");
            cPlayerCardDetail.Visible = (moduleID == "Cards");
        }
        public bool HasData { get { return data != null; } }

        /// <summary>
        /// Clamps the value into the list of plays and redraws the canvas. Example: with 5 plays, 7
        /// becomes 4 and -2 becomes 0. When Data is not plays the index becomes -1. Clamping on an
        /// empty list gives -1, so the list is expected to be non-empty.
        /// </summary>
        public int SelectedPlayIndex
        {
            get { return selectedPlayIndex; }
            set
            {
                DBModuleFileDataPlays dataPlays = Data as DBModuleFileDataPlays;
                if (dataPlays != null)
                {
                    selectedPlayIndex = value;
                    if (HasData)
                    {
                        if (selectedPlayIndex < 0) 
                        { 
                            selectedPlayIndex = 0; 
                        }
                        if (selectedPlayIndex >= dataPlays.Plays.Count) 
                        { 
                            selectedPlayIndex = dataPlays.Plays.Count - 1; 
                        }
                        pglCanvas.Data = dataPlays.Plays[selectedPlayIndex];
                    }
                    else
                    {
                        selectedPlayIndex = -1;
                    }
                }
                else
                {
                    selectedPlayIndex = -1;
                }
            }
        }

        #endregion public properties

        #region Constructors

        // ---------------------------------------------------------------------
        // Constructors
        // ---------------------------------------------------------------------

        public DBModuleDetailControl()
            : base()
        {
            // InitializeComponent must run first, because it creates every control used below.
            // Both panels are then docked to fill the control, which lets the visibility switches
            // in Data and FillCounts decide which one shows.
            InitializeComponent();
            cPractisePanel.Dock = DockStyle.Fill;
            cLevelPanel.Dock = DockStyle.Fill;

            // Clears the placeholder text set in the designer, so an empty control shows no header
            // values.
            cCreatedByValue.Text = string.Empty;
            cCreatedDateValue.Text = string.Empty;
            cChangedByValue.Text = string.Empty;
            cChangedDateValue.Text = string.Empty;
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Attached to the picture's Click event in InitializeComponent.
        /// </summary>
        private void cPicture_Click(object sender, EventArgs e)
        {

        }
        #endregion

    }
}
