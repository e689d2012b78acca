/*
 * Shows the sub-levels of the directory picked in the file browser as a four-column grid of
 * thumbnails, filtered by the age-group check boxes: playground controls for the "Plays" module
 * and picture boxes for "TextPractises". Directory changes, age-group changes and resizing all go
 * through LoadDirectory, which reloads the data, and RefreshContent, which rebuilds the grid. For
 * plays, a PNG stored beside each file is shown first, and the playgrounds are chained through
 * NextControl and redrawn one at a time by a 1 ms timer; each finished drawing rewrites the PNG
 * when it is missing or its size differs. The shared asyncDrawingEnabled flag lets any handler
 * stop that chain. A Ctrl+click adds the practise to the plan, and a double click opens it, both
 * by raising SwitchModule.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using AlbeLor.GraphicsVectorLogic;
using AlbeLor.Global;
using AlbeLor.Modules;
using System.IO;
using System.Drawing.Imaging;

namespace AlbeLor.Controls
{
    public partial class DBPractidsesExplorerControl : UserControl
    {
        /// <summary>
        /// Gate for the timer-driven redraw chain: RefreshContent sets it for plays, and resize,
        /// reload, click and selection handlers clear it first, so AsyncDraw,
        /// PlayGround_DrawAsyncFinished and the timer tick do nothing once it is false.
        /// </summary>
        bool asyncDrawingEnabled = false;
        String browsingModuleID;
        Boolean fileBrowserInitialized = false;
        /// <summary>
        /// Directory whose SubLevels fill the grid; null leaves the content panel empty.
        /// </summary>
        DBFileSystemLevel directoryLevel;
        /// <summary>
        /// Rebuilt on every RefreshContent; the previous table is disposed before a new one is
        /// created.
        /// </summary>
        TableLayoutPanel contentTable;
        /// <summary>
        /// Keyed by FileName, holding only the first play of each file that passed the age filter;
        /// a file missing here is skipped when the grid is built.
        /// </summary>
        Dictionary<String, DBPlaysItem> loadedPlays;
        Dictionary<String, Bitmap> loadedTextPractises;
        /// <summary>
        /// Playground the timer should draw next; null while a drawing is running or after the
        /// chain has ended.
        /// </summary>
        DBPlayGroundTableControl currentAsyncPlayground = null;

        public event EventHandler<DBSwitchModuleEventArgs> SwitchModule;
        /// <summary>
        /// Always passes DBModuleWorkingMode.NotSet; handlers receive the target module ID only.
        /// </summary>
        public void OnSwitchModule(String moduleID)
        {
            if (SwitchModule != null) { SwitchModule(this, new DBSwitchModuleEventArgs(moduleID, DBModuleWorkingMode.NotSet)); }
        }

        /// <summary>
        /// Init builds its clipboard key from this ID, so set it before calling Init.
        /// </summary>
        public String BrowsingModuleID
        {
            get { return this.browsingModuleID; }
            set
            {
                this.browsingModuleID = value;
                // Also forces the file browser to the same module, keeping the browser and this
                // grid in step.
                this.mfbFileBrowser.Logic.ForcedModuleID = value;
            }
        }

        /// <summary>
        /// Cell heights depend on the content panel width, so a resize stops any running redraw
        /// chain and rebuilds the grid.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            this.asyncDrawingEnabled = false;
            base.OnResize(e);
            this.RefreshContent();
        }

        public DBPractidsesExplorerControl()
        {
            this.InitializeComponent();
            this.mfbFileBrowser.Logic.FileChanged += new EventHandler(Logic_FileChanged);
        }

        /// <summary>
        /// Keeps the selected levels in DBClipBoard under a key per module, e.g. "Plays" gives
        /// "#TxtPrac" + "Plays" + "SelectedLevels", so a later Init with the same ID reuses the
        /// same list object.
        /// </summary>
        public void Init()
        {
            String exchangeFileLevelsKey = String.Format("#TxtPrac{0}SelectedLevels", this.BrowsingModuleID);
            List<String> selectedLevels = DBClipBoard.Get(exchangeFileLevelsKey) as List<String>;
            // On first use an empty list is stored, so later calls find it and the browser keeps
            // sharing that instance.
            if (selectedLevels == null) { selectedLevels = new List<String>(); DBClipBoard.Put(exchangeFileLevelsKey, selectedLevels); }
            this.mfbFileBrowser.Logic.CustomExchangeFileLevels =  selectedLevels;
            // The file browser is initialized once per control, even when Init is called again.
            if (!this.fileBrowserInitialized) { this.mfbFileBrowser.Init(); this.fileBrowserInitialized = true; }
        }

        /// <summary>
        /// Module IDs other than "Plays" and "TextPractises" load no data before the refresh.
        /// </summary>
        public void LoadDirectory(DBFileSystemLevel directoryLevel)
        {
            this.asyncDrawingEnabled = false;
            this.directoryLevel = directoryLevel;
            switch (this.BrowsingModuleID)
            {
                case "Plays": ReloadPlays(); break;
                case "TextPractises": ReloadTextPractises(); break;
            }
            this.RefreshContent();
        }

        /// <summary>
        /// Loads every sub-level file as plays and keeps those matching the age filter.
        /// </summary>
        private void ReloadPlays()
        {
            this.loadedPlays = new Dictionary<string, DBPlaysItem>();
            if (this.directoryLevel != null)
            {
                foreach (DBFileSystemLevel fileLevel in this.directoryLevel.SubLevels)
                {
                    DBModuleFileDataPlays practise = DBModuleWorker.LoadPlays(fileLevel.FileName, DBCurrent.RunTime.ActivModule.DepositoryDirectory);
                    // Files without any play are left out of the grid.
                    if (practise.Plays.Count > 0)
                    {
                        // With no age box checked every file passes; otherwise a file passes when
                        // any checked group matches one of its IsInAgeGroup flags.
                        if ((cAgeGroup1Radio.Checked == false && cAgeGroup2Radio.Checked == false && cAgeGroup3Radio.Checked == false) ||
                            (practise.IsInAgeGroup1 && cAgeGroup1Radio.Checked) || (practise.IsInAgeGroup2 && cAgeGroup2Radio.Checked) || (practise.IsInAgeGroup3 && cAgeGroup3Radio.Checked))
                        {
                            // Dictionary.Add throws if two sub-levels share a FileName.
                            this.loadedPlays.Add(fileLevel.FileName, practise.Plays[0]);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same filter as ReloadPlays, but keeps the first text practise's bitmap per file.
        /// </summary>
        private void ReloadTextPractises()
        {
            this.loadedTextPractises = new Dictionary<string, Bitmap>();
            if (this.directoryLevel != null)
            {
                foreach (DBFileSystemLevel fileLevel in this.directoryLevel.SubLevels)
                {
                    DBModuleFileDataTextPractises practise = DBModuleWorker.LoadTextPractises(fileLevel.FileName, DBCurrent.RunTime.ActivModule.DepositoryDirectory);
                    if (practise != null && practise.TextPractises.Count > 0)
                    {
                        if ((cAgeGroup1Radio.Checked == false && cAgeGroup2Radio.Checked == false && cAgeGroup3Radio.Checked == false) ||
                            (practise.IsInAgeGroup1 && cAgeGroup1Radio.Checked) || (practise.IsInAgeGroup2 && cAgeGroup2Radio.Checked) || (practise.IsInAgeGroup3 && cAgeGroup3Radio.Checked))
                        {
                            if (practise.TextPractises.Count > 0 && practise.TextPractises[0].Picture != null)
                            {
                                this.loadedTextPractises.Add(fileLevel.FileName, practise.TextPractises[0].Picture.Bitmap);
                            }
                            else
                            {
                                // A null entry still gives the file a grid cell; it is shown
                                // without a background image.
                                this.loadedTextPractises.Add(fileLevel.FileName, null);
                            }
                        }
                    }
                }
            }
        }

        public void RefreshContent()
        {
            // Returns early while the content panel does not exist or, for Plays, before any
            // directory has been loaded.
            if (this.cContentPanel == null || (this.BrowsingModuleID == "Plays" && this.loadedPlays == null)) { return; }
            Int32 countColumns = 4;
            Int32 borderSize = 2;

            this.cContentPanel.Controls.Clear();
            if (this.contentTable != null) { this.contentTable.Dispose(); this.contentTable = null; }
            if (this.directoryLevel != null)
            {
                this.contentTable = new TableLayoutPanel();
                this.contentTable.Name = "cContentTable";
                this.contentTable.Dock = DockStyle.Top;
                this.cContentPanel.Controls.Add(this.contentTable);
                for (int index = 0; index < countColumns; index++)
                {
                    // Integer division: 100 / 4 gives 25 percent per column.
                    this.contentTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, (float)(100 / countColumns)));
                }
                // Each cell keeps the playground's Y/X aspect from the settings.
                Single cellRatio = (Single)DBCurrent.Settings.Modules.PlayGroundScaleY.Value / (Single)DBCurrent.Settings.Modules.PlayGroundScaleX.Value;
                Int32 countRows = 0;
                switch (this.BrowsingModuleID)
                {
                    // Rounds up, e.g. 9 plays give 9 / 4 = 2 rows plus one for the remainder, 3
                    // rows.
                    case "Plays": countRows = this.loadedPlays.Count / countColumns; if (this.loadedPlays.Count % countColumns > 0) { countRows++; } break;
                    case "TextPractises": countRows = this.loadedTextPractises.Count / countColumns; if (this.loadedTextPractises.Count % countColumns > 0) { countRows++; } break;
                }

                // Example: panel width 822 and ratio 0.5 give 0.5 * (822 + 4 * 2) / 4 = 103.75
                // pixels per row.
                Single height = cellRatio * (this.cContentPanel.Width + countColumns * borderSize) / countColumns;
                for (int index = 0; index < countRows; index++)
                {
                    this.contentTable.RowStyles.Add(new RowStyle(SizeType.Absolute, height));
                }
                // The table is docked to the top, so its height is set explicitly to rows * height
                // and the AutoScroll content panel scrolls when it is taller.
                this.contentTable.Size = new Size(this.contentTable.Size.Width, (Int32)Math.Round(height * countRows));

                Int32 columnIndex = 0;
                Int32 rowIndex = 0;
                Dictionary<String, Size> cachedsizes = new Dictionary<string, Size>();

                // Iterates the directory again rather than the dictionary, so cells keep the
                // directory order and filtered files are skipped by the continue below.
                foreach (DBFileSystemLevel fileLevel in this.directoryLevel.SubLevels)
                {
                    switch (this.BrowsingModuleID)
                    {
                        case "Plays": if (this.loadedPlays.ContainsKey(fileLevel.FileName) == false) { continue; } break;
                        case "TextPractises": if (this.loadedTextPractises.ContainsKey(fileLevel.FileName) == false) { continue; } break;
                    }
                    // Wrapper panel whose padding draws the border; GetPlayground expects the
                    // content control as its first child.
                    Panel playGroundPanel = new Panel
                    {
                        Name = String.Format("cPlayGroundPanel_C{0}_R{1}", columnIndex, rowIndex),
                        Padding = new Padding(borderSize),
                        Margin = new Padding(0),
                        Dock = DockStyle.Fill
                    };

                    switch (this.BrowsingModuleID)
                    {
                        case "Plays":
                            DBPlayGroundTableControl playGround = new DBPlayGroundTableControl
                            {
                                Name = String.Format("cPlayGround_C{0}_R{1}", columnIndex, rowIndex),
                                Dock = DockStyle.Fill,
                                ShapeType = DBCompositeShapeType.Selection,
                                DrawMode = DBDrawMode.PlayGround
                            };
                            playGround.DoubleClick += new EventHandler(this.playGround_DoubleClick);
                            playGround.Click += new EventHandler(this.playGround_Click);
                            playGroundPanel.Controls.Add(playGround);

                            DBPlaysItem play = this.loadedPlays[fileLevel.FileName];
                            playGround.DrawAsyncFinished += new EventHandler<DBImageEventArgs>(this.PlayGround_DrawAsyncFinished);
                            playGround.PlayGround.BackgroundImageLayout = ImageLayout.Zoom;
                            playGround.PractiseName = fileLevel.FileKey;
                            // Tag carries the file name for Ctrl+click, Tag2 the play to draw
                            // (cleared later when no redraw is needed), Tag3 the cached PNG path.
                            playGround.Tag = fileLevel.FileName;
                            playGround.Tag2 = play;
                            playGround.NextControl = null;
                            // The new panel is not in the table yet, so the last control is the
                            // previous cell; its playground is linked to this one, building the
                            // order the timer follows.
                            if (this.contentTable.Controls.Count > 0) { this.GetPlayground(this.contentTable.Controls[this.contentTable.Controls.Count - 1] as Panel).NextControl = playGround; }
                            // The PNG cache is always taken from the "Plays" module's depository
                            // directory, named after the file name.
                            String pngPath = String.Format(@"{0}\{1}.png", DBCurrent.RunTime.Modules["Plays"].DepositoryDirectory, fileLevel.FileName);
                            playGround.Tag3 = pngPath;
                            if (File.Exists(pngPath))
                            {
                                using (FileStream fileStream = new FileStream(pngPath, FileMode.Open, FileAccess.Read))
                                {
                                    Image image;
                                    // The stream-loaded image is copied into a new Bitmap so the
                                    // file stream can be closed without invalidating the image.
                                    using (Image streamImage = Bitmap.FromStream(fileStream)) { image = new Bitmap(streamImage); }

                                    playGround.DrawAsync = false;
                                    playGround.PlayGround.LateDataDraw = true;
                                    // The cached picture is shown straight away; its size is
                                    // remembered to decide below whether a redraw is needed.
                                    playGround.PlayGround.BackGroundPicture = image;
                                    cachedsizes.Add(fileLevel.FileName, image.Size);
                                }
                            }
                            break;

                        case "TextPractises":
                            DBPictureBox pictureBox = new DBPictureBox
                            {
                                Name = String.Format("cPictureBox_C{0}_R{1}", columnIndex, rowIndex),
                                Dock = DockStyle.Fill,
                                BackColor = SystemColors.ButtonShadow,
                                BackgroundImageLayout = ImageLayout.Zoom,
                                PractiseName = fileLevel.FileKey,
                                Tag = fileLevel.FileName
                            };
                            pictureBox.DoubleClick += new EventHandler(this.playGround_DoubleClick);
                            pictureBox.Click += new EventHandler(this.playGround_Click);
                            playGroundPanel.Controls.Add(pictureBox);

                            Bitmap picture = this.loadedTextPractises[fileLevel.FileName];
                            // A null bitmap from ReloadTextPractises leaves the cell without a
                            // background image.
                            if (picture != null) { pictureBox.BackgroundImage = picture; } else { pictureBox.BackgroundImage = null; }
                            break;
                    }
                    this.contentTable.Controls.Add(playGroundPanel, columnIndex, rowIndex);
                    columnIndex++;
                    // Wraps to the next row after the fourth column.
                    if (columnIndex >= countColumns) { columnIndex = 0; rowIndex++; }
                }

                // Pads the last row with empty panels; with 9 cells columnIndex ends at 1, so
                // columns 1 to 3 are filled, and at 0 nothing is added.
                for (Int32 index = columnIndex; index % 4 != 0; index++)
                {
                    this.contentTable.Controls.Add(new Panel(), index, rowIndex);
                }

                // Only plays take part in the redraw chain; text practises are final after the
                // loop.
                if (this.BrowsingModuleID == "Plays")
                {
                    foreach (Object obj in this.contentTable.Controls)
                    {
                        Panel playGroundPanel = obj as Panel;
                        DBPlayGroundTableControl playGround = this.GetPlayground(playGroundPanel);
                        if (playGround != null)
                        {
                            // Recovers the file name key from the "{directory}\{FileName}.png"
                            // path to look up the cached size.
                            String fileName = Path.GetFileNameWithoutExtension(playGround.Tag3.ToString());
                            if (cachedsizes.ContainsKey(fileName))
                            {
                                if (cachedsizes[fileName].Equals(playGround.PlayGround.Size) == true)
                                {
                                    // When the cached PNG already matches the laid-out playground
                                    // size, clearing Tag2 makes the timer skip this cell instead
                                    // of redrawing it.
                                    playGround.Tag2 = null;
                                }
                            }
                        }
                    }
                    this.asyncDrawingEnabled = true;
                    this.StartAsyncDraw();
                }
            }
        }

        /// <summary>
        /// Starts the chain at the first table cell and lets the 1 ms timer drive it; it does
        /// nothing unless RefreshContent has just enabled the flag.
        /// </summary>
        private void StartAsyncDraw()
        {
            if (!this.asyncDrawingEnabled) { return; }
            if (contentTable.Controls.Count > 0)
            {
                Panel playGroundPanel = this.contentTable.Controls[0] as Panel;
                DBPlayGroundTableControl playGround = this.GetPlayground(playGroundPanel);

                this.currentAsyncPlayground = playGround;
                this.cRedrawTimer.Enabled = true;
            }
        }

        /// <summary>
        /// Hands the play to the playground for asynchronous drawing; clearing
        /// currentAsyncPlayground keeps the timer idle until PlayGround_DrawAsyncFinished picks the
        /// next cell.
        /// </summary>
        private void AsyncDraw(DBPlayGroundTableControl playGround)
        {
            if (!this.asyncDrawingEnabled) { return; }
 
            playGround.DrawAsync = true;
            playGround.PlayGround.LateDataDraw = false;
            playGround.Data = playGround.Tag2 as IVectorShapesCollection;
            this.currentAsyncPlayground = null;
        }

        /// <summary>
        /// Returns without advancing when the chain was stopped, so a drawing that finishes late
        /// does not restart it.
        /// </summary>
        private void PlayGround_DrawAsyncFinished(object sender, DBImageEventArgs e)
        {
            if (!this.asyncDrawingEnabled) { return; }
            DBPlayGroundTableControl playGround = sender as DBPlayGroundTableControl;

            playGround.DrawAsync = false;
            String pngPath = playGround.Tag3.ToString();

            if (e.Image != null)
            {
                Size savedImageSize = DBModuleWorker.GetImageSize(pngPath);
                // The PNG is rewritten only when missing or when the new drawing's size differs
                // from the stored one; write errors are swallowed and the chain still advances.
                if (File.Exists(pngPath) == false || savedImageSize.Equals(e.Image.Size) == false)
                {
                    try
                    {
                        e.Image.Save(pngPath, ImageFormat.Png);
                    }
                    catch
                    {
                        // invalid parameter are ignored
                    }
                }
            }
            this.AssignNextPlayGround(playGround);
        }

        /// <summary>
        /// Moves the chain to the next linked playground, or ends it by clearing the flag after the
        /// last cell.
        /// </summary>
        private void AssignNextPlayGround(DBPlayGroundTableControl playGround)
        {
            if (playGround.NextControl != null)
            {
                currentAsyncPlayground = playGround.NextControl as DBPlayGroundTableControl;
            }
            else
            {
                this.asyncDrawingEnabled = false;
                currentAsyncPlayground = null;
            }
        }

        /// <summary>
        /// Writes a clone of the playground's background image to the Tag3 path, only when no file
        /// exists there yet; errors are ignored.
        /// </summary>
        private static void SavePlayGroundImage(DBPlayGroundTableControl playGround)
        {
            try
            {
                lock ("DrawAsyncFinished")
                {
                    if (playGround != null && playGround.Tag3 != null)
                    {
                        String filePath = playGround.Tag3.ToString();
                        if (File.Exists(filePath) == false)
                        {
                            (playGround.PlayGround.BackgroundImage.Clone() as Image).Save(filePath, ImageFormat.Png);
                        }
                    }
                }
            }
            catch
            {
                // invalid parameter are ignored
            }
        }
        /// <summary>
        /// Stops the timer as well as the flag, unlike the handlers that only clear the flag.
        /// </summary>
        public void AbortAsyncDraw()
        {
            this.cRedrawTimer.Enabled = false;
            this.asyncDrawingEnabled = false;
        }
        /// <summary>
        /// Returns null for empty filler panels and, through the as cast, for cells holding a
        /// picture box.
        /// </summary>
        private DBPlayGroundTableControl GetPlayground(Panel panel)
        {
            if (panel != null && panel.Controls.Count > 0)
            {
                return (panel.Controls[0] as DBPlayGroundTableControl);
            }
            return null;
        }

        /// <summary>
        /// Cells with a play still in Tag2 are drawn; cells whose Tag2 was cleared are skipped by
        /// advancing at once, one cell per tick.
        /// </summary>
        private void cRedrawTimer_Tick(object sender, EventArgs e)
        {
            if (currentAsyncPlayground != null && this.asyncDrawingEnabled)
            {
                if (currentAsyncPlayground != null && currentAsyncPlayground.Tag2 != null)
                {
                    this.AsyncDraw(currentAsyncPlayground);
                }
                else
                {
                    this.AssignNextPlayGround(currentAsyncPlayground);
                }
            }
        }
        private void playGround_Click(object sender, EventArgs e)
        {
            // Requires Ctrl alone; Ctrl combined with other modifiers does nothing.
            if (ModifierKeys == Keys.Control)
            {
                this.asyncDrawingEnabled = false;
                String practiseName = (String)(sender as Control).Tag;
                DBModuleBase tailorMadePractise = DBModuleWorker.GetModuleLogic(this.BrowsingModuleID) as DBModuleBase;
                // The file is opened by the name in Tag, and the app switches to the plan module
                // from the settings only when the practise has data and was added to the plan.
                if (tailorMadePractise.TryOpenFile(practiseName))
                {
                    if (tailorMadePractise.HasData)
                    {
                        if (DBModuleBaseControl.AddPractiseToPlan(tailorMadePractise))
                        {
                            String planID = DBCurrent.Settings.Modules.PlanID.Value;
                            this.OnSwitchModule(planID);
                        }
                    }
                }
            }
        }
        private void playGround_DoubleClick(object sender, EventArgs e)
        {
            this.asyncDrawingEnabled = false;
            DBCurrent.RunTime.Modules[this.BrowsingModuleID].IsAfterFirstChange = true;
            DBCurrent.RunTime.Modules[this.BrowsingModuleID].SelectedFileLevels.Clear();
            // Splits the browser's relative path on both '\\' and the platform separator, storing
            // one entry per level.
            DBCurrent.RunTime.Modules[this.BrowsingModuleID].SelectedFileLevels.AddRange(this.mfbFileBrowser.Logic.RelativPath.Split('\\', Path.DirectorySeparatorChar));
            IPractiseName practiseName = sender as IPractiseName;
            if (practiseName != null)
            {
                // The clicked cell's FileKey is appended as the last level, so the module opens
                // that practise.
                DBCurrent.RunTime.Modules[this.BrowsingModuleID].SelectedFileLevels.Add(((IPractiseName)sender).PractiseName);
            }
            this.OnSwitchModule(this.BrowsingModuleID);
        }
        public void Logic_FileChanged(object sender, EventArgs e)
        {
            this.asyncDrawingEnabled = false;
            DBModuleFileBrowserLogic logic = sender as DBModuleFileBrowserLogic;
            // Selecting a bottom-level file does not change the grid; only directory selections
            // reload it.
            if (logic.IsBottomLevelFile == false)
            {
                this.LoadDirectory(logic.SelectedLevel);
            }
        }
        private void AgeGroupRadio_CheckedChanged(object sender, EventArgs e)
        {
            this.asyncDrawingEnabled = false;
            // Re-applies the age filter to the current directory, unless the browser is on a
            // bottom-level file.
            if (!this.mfbFileBrowser.Logic.IsBottomLevelFile)
            {
                this.LoadDirectory(this.mfbFileBrowser.Logic.SelectedLevel);
            }
        }
        /// <summary>
        /// Handler for the designer's Load event; its body is empty.
        /// </summary>
        private void DBModuleExplorerControl_Load(object sender, EventArgs e)
        {

        }

        private void cAgeGroupsPanel_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
