/*
 * A WinForms control for the plays module. It copies the module's play data (a description, a note
 * for the selected play, keywords and three age-group flags) into text boxes and checkboxes and
 * back again, and makes them editable or read-only according to the working mode. It also sends
 * menu commands to image export, background image, playground, plan, audio and video actions.
 * LoadValues fills the UI from the data, SaveValues writes the UI into the data without
 * committing, and Save commits through the base class and then saves the underlaying image. A
 * drawing table and a view table both raise the same play-selection events, so the play note is
 * stored before a selection changes and reloaded after it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using AlbeLor.Global;
using AlbeLor.Modules;
using AlbeLor.Controls;
using AlbeLor.GraphicsVectorLogic;

namespace AlbeLor.Controls
{
    /// <summary>
    /// The base class receives a new DBModulePlays logic object from the constructor. The concrete
    /// drawing table, view table and file browser reach the base class through the property
    /// overrides near the end of the class.
    /// </summary>
    public class DBModulePlaysControl : DBModulePlaysBaseControl
    {
        #region Properties

        /// <summary>
        /// A typed view of the base class's PlaysData. Most members here use it, and its
        /// SelectedPlay, only after checking HasData.
        /// </summary>
        public DBModuleFileDataPlays ModuleData
        {
            get { return PlaysData; }
        }

        #endregion
        #region Life-Cycle Methods

        /// <summary>
        /// Constructor
        /// </summary>
        public DBModulePlaysControl()
            : base(new DBModulePlays())
        {
            InitializeComponent();
        }

        #endregion

        #region Events

        /// <summary>
        /// Occurs on control is first time initialized
        /// </summary>
        private void DBModulePlaysControl_Load(object sender, EventArgs e)
        {
            // Runs once, when the control first loads, and switches binary support off on the
            // module logic.
            this.moduleLogic.SupportBinary = false;
        }

        #endregion

        #region Interface Implementations

        /// <summary>
        /// Initialize the module. Must be called once after the constructor.
        /// </summary>
        public override void Init()
        {
            base.Init();

            // The title is set here rather than in the designer code so that it goes through
            // translation. It must be set before SaveImage shows the dialog.
            this.cSavePlayImageDialog.Title = DBControlsWorker.Translate("SaveImagoAsFile");
        }

        public override void SetWorkingMode(Boolean userClick)
        {
            // The selected play is invalidated so that it repaints in the new mode.
            this.ClearEditHistory(false);

            if (this.HasData)
            {
                this.ModuleData.SelectedPlay.Invalidate();
            }

            // The mode is read from the active module in DBCurrent.RunTime, not from the argument.
            // The drawing table is given the data only when it has none yet, so repeated switches
            // into Edit keep the existing binding.
            if (DBCurrent.RunTime.ActivModule.WorkingMode == DBModuleWorkingMode.Edit)
            {
                if (this.DrawingTable.ModuleData == null)
                {
                    this.DrawingTable.ModuleData = this.ModuleData;
                }

                this.cDescription.ReadOnly = false;
                this.cPlayDescription.ReadOnly = false;
                this.cKeyWords.ReadOnly = false;

                this.cAgeGroups1CheckBox.Enabled = true;
                this.cAgeGroups2CheckBox.Enabled = true;
                this.cAgeGroups3CheckBox.Enabled = true;
            }
            else
            {
                this.cDescription.ReadOnly = true;
                this.cPlayDescription.ReadOnly = true;
                this.cKeyWords.ReadOnly = true;

                this.cAgeGroups1CheckBox.Enabled = false;
                this.cAgeGroups2CheckBox.Enabled = false;
                this.cAgeGroups3CheckBox.Enabled = false;
            }
            // The base call runs last, after the local text boxes and checkboxes have their
            // editability set.
            base.SetWorkingMode(userClick);
        }

        /// <summary>
        /// Update the UI if audio file was loaded
        /// </summary>
        protected override void UpdateAudio()
        {
            // The flag is false whenever ModuleData is null. The view table then recomputes its
            // bottom panel from the new state.
            this.DrawingTable.SetAudioLoaded(
                                (this.ModuleData != null) && (this.ModuleData.ContainsAudioRecord));

            this.ViewTable.SetBottomPanelVisibility();
        }

        /// <summary>
        /// Update the UI if video is available
        /// </summary>
        protected override void UpdateVideo()
        {
            this.DrawingTable.SetVideoLinked(
                                (this.ModuleData != null) && (this.ModuleData.ContainsVideoRecord));
            
            // Same pattern as UpdateAudio, but for the linked video flag.
            this.ViewTable.SetBottomPanelVisibility();
        }

        /// <summary>
        /// Load values to the UI
        /// </summary>
        protected override void LoadValues(Boolean changeEventsEnabled)
        {
            // The base values load first, and the local fields only when the logic has data. Only
            // the view table gets ModuleData here; the drawing table gets it when switching to
            // Edit.
            base.LoadValues(changeEventsEnabled);

            if (this.moduleLogic.HasData == true)
            {
                this.cAgeGroups1CheckBox.Checked = this.ModuleData.IsInAgeGroup1;
                this.cAgeGroups2CheckBox.Checked = this.ModuleData.IsInAgeGroup2;
                this.cAgeGroups3CheckBox.Checked = this.ModuleData.IsInAgeGroup3;

                this.cDescription.Text = this.ModuleData.Description;
                this.cPlayDescription.Text = this.ModuleData.SelectedPlay.Description;
                this.cKeyWords.Text = this.ModuleData.KeyWords;

                this.ViewTable.ModuleData = this.ModuleData;
            }
        }

        /// <summary>
        /// Mono refreshes a control whose Enabled changes (each modal dialog disables the main
        /// window); that refresh must not reload the module, or unsaved edits and the undo steps are lost.
        /// </summary>
        private bool enabledChanging;
        /// <summary>
        /// The flag is true only while the base handler runs, so a Refresh raised inside that call
        /// skips LoadValues. It is cleared again right after the call returns.
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
            enabledChanging = true;
            base.OnEnabledChanged(e);
            enabledChanging = false;
        }

        /// <summary>
        /// Refresh the UI
        /// </summary>
        public override void Refresh()
        {
            base.Refresh();
            // Any Refresh outside an Enabled change reloads every field from the module data.
            if (!enabledChanging)
                this.LoadValues();
        }

        /// <summary>
        /// Save all opened UI to the logical part. Does not commit changes to DB.
        /// </summary>
        public override void SaveValues()
        {
            // The note text is written to whichever play is selected at the moment of the call.
            base.SaveValues();

            if (this.moduleLogic.HasData == true)
            {
                this.ModuleData.IsInAgeGroup1 = this.cAgeGroups1CheckBox.Checked;
                this.ModuleData.IsInAgeGroup2 = this.cAgeGroups2CheckBox.Checked;
                this.ModuleData.IsInAgeGroup3 = this.cAgeGroups3CheckBox.Checked;

                this.ModuleData.Description = this.cDescription.Text;
                this.ModuleData.SelectedPlay.Description = this.cPlayDescription.Text;
                this.ModuleData.KeyWords = this.cKeyWords.Text;
            }
        }

        /// <summary>
        /// Save all opened UI to the logical part. Commits changes to DB.
        /// </summary>
        public override void Save()
        {
            // DataChanged is read before base.Save runs, so the image save sees the state from
            // before this save. For example, after a text edit it passes true, and with no changes
            // it passes false.
            Boolean dataChanged = this.moduleLogic.DataChanged;

            base.Save();                 // read the values from UI and call the logic DB method to save the data

            // Save underlaying image
            if (this.moduleLogic.HasData == true)
            {
                if (dataChanged == true)
                {
                    DBModuleWorker.SaveUnderlayingImage(this.moduleLogic as DBModulePlays, true);
                }
                else
                {
                    DBModuleWorker.SaveUnderlayingImage(this.moduleLogic as DBModulePlays, false);
                }
            }
        }

        /// <summary>
        /// Clears the UI. It doesn't clear the data in the logic part
        /// </summary>
        public override void ClearValues()
        {
            // Setting a TextBox's Text to null leaves the box empty. Both tables drop their data
            // reference, so a later Edit switch rebinds the drawing table.
            base.ClearValues();

            this.DrawingTable.ModuleData = null;
            this.ViewTable.ModuleData = null;
            this.cDescription.Text = null;
            this.cPlayDescription.Text = null;
            this.cKeyWords.Text = null;
        }

        #endregion

        #region Play Table Events & Invokers

        private void pdtPlays_SelectedPlayChanging(Object sender, EventArgs e)
        {
            // Raised before the selection moves, so the note text is stored on the play that is
            // still selected. Outside Edit mode the box is read-only and there is nothing to
            // store.
            if (DBCurrent.RunTime.ActivModule.WorkingMode == DBModuleWorkingMode.Edit)
            {
                this.ModuleData.SelectedPlay.Description = this.cPlayDescription.Text;
            }
        }

        private void pdtPlays_SelectedPlayChanged(Object sender, SelectedTabChangedEventArgs e)
        {
            // The tab index becomes the selected index of the play list. For example, tab 2
            // selects play 2, and the note box then shows play 2's Description.
            this.ModuleData.Plays.SelectedIndex = e.TabIndex;
            this.cPlayDescription.Text = this.ModuleData.SelectedPlay.Description;

            this.RefreshActivPlaysTable();
        }


        #endregion
        #region Menu

        /// <summary>
        /// Returns items in Menu that should be available for this module
        /// Create own items
        /// </summary>
        public override ToolStripItem[] MenuItems
        {
            get
            {
                // The list is rebuilt on every get, so the enabled states and the Play/Stop choice
                // reflect HasData and the player at that moment. With an audio record the menu
                // offers Play or Stop plus Remove; without one it offers only ChooseAudio.
                List<ToolStripItem> ret = new List<ToolStripItem>();

                ret.Add(this.CreateMenuItem("AddToPlan", this.MenuItem_Click, Keys.Control | Keys.L, this.HasData));
                ret.Add(this.CreateMenuItem("ChangePlayGround", this.MenuItem_Click, this.HasData));
                ret.Add(this.CreateMenuItem("SaveImage", this.MenuItem_Click, this.HasData));
                ret.Add(this.CreateMenuItem("SaveImageToClipBoard", this.MenuItem_Click, this.HasData));
                ret.Add(this.GetMenuSeparator());

                if (this.HasData && this.ModuleData.ContainsAudioRecord)
                {
                    if (AudioPlayer.IsRunning == false)
                    {
                        ret.Add(this.CreateMenuItem("PlayAudio", this.MenuItem_Click, true));
                    }
                    else
                    {
                        ret.Add(this.CreateMenuItem("StopAudio", this.MenuItem_Click, true));
                    }

                    ret.Add(this.CreateMenuItem("RemoveAudio", this.MenuItem_Click, true));
                }
                else
                {
                    ret.Add(this.CreateMenuItem("ChooseAudio", this.MenuItem_Click, this.HasData));
                }

                if (this.HasData && this.ModuleData.ContainsVideoRecord)
                {
                    // PlayVideo is offered only while the audio player is not running. RemoveVideo
                    // is offered whenever a video is linked.
                    if (AudioPlayer.IsRunning == false)
                    {
                        ret.Add(this.CreateMenuItem("PlayVideo", this.MenuItem_Click, true));
                    }

                    ret.Add(this.CreateMenuItem("RemoveVideo", this.MenuItem_Click, true));
                }
                else
                {
                    ret.Add(this.CreateMenuItem("LinkToVideo", this.MenuItem_Click, this.HasData));
                }

                return ret.ToArray();
            }
        }

        /// <summary>
        /// Calls whenever MenuItem was pressed
        /// </summary>
        protected override void MenuItem_Click(object sender, EventArgs e)
        {
            // save record
            this.SaveValues();
            // SaveValues runs first so that every action below sees the text currently in the
            // boxes. Then the base handler runs, and then the item name picks the local action; a
            // name with no matching case does nothing more here.
            base.MenuItem_Click(sender, e);

            // do other operations
            String name = (sender as DBToolStripMenuItem).Name;

            switch (name)
            {
                case "cPlaySettings": this.PlaySettings(); break;
                case "cAddToPlan": this.AddToPlan(); break;
                case "cChangePlayGround": this.ChangePlayGround(); break;
                case "cSaveImage": this.SaveImage(); break;
                case "cSaveImageToClipBoard": this.SaveImageToClipBoard(); break;

                case "cLoadBackgroundImage": this.LoadBackgroundImage(); break;
                case "cChooseAudio": this.ChooseAudio(); break;
                case "cRemoveAudio": this.RemoveAudio(); break;
                case "cPlayAudio": this.PlayAudio(); break;
                case "cStopAudio": this.StopAudio(); break;

                case "cLinkToVideo": this.LinkToVideo(); break;
                case "cRemoveVideo": this.RemoveVideo(); break;
                case "cPlayVideo": this.PlayVideo(); break;
            }
        }

        private void SaveImageToClipBoard()
        {
            // Uses the selected play and the same 750 passed by SaveImage.
            DBControlsWorker.SavePlayImageToClipBoard(this.ModuleData.SelectedPlay, 750);
        }

        private void SaveImage()
        {
            if (this.cSavePlayImageDialog.ShowDialog() == DialogResult.OK)
            {
                // The extension is compared in upper case, and any extension not listed keeps the
                // PNG default. For example, "plan.jpeg" gives ".JPEG", which matches no case, so
                // the file is written as PNG.
                String ext = System.IO.Path.GetExtension(this.cSavePlayImageDialog.FileName);
                ImageFormat format = ImageFormat.Png;

                switch (ext.ToUpper())
                {
                    case ".PNG":
                        format = ImageFormat.Png;
                        break;

                    case ".JPG":
                        format = ImageFormat.Jpeg;
                        break;

                    case ".GIF":
                        format = ImageFormat.Gif;
                        break;
                }

                DBModuleWorker.SavePlayImage(this.cSavePlayImageDialog.FileName, this.ModuleData.SelectedPlay, 750, format);
            }
        }

        private void LoadBackgroundImage()
        {
            if (this.moduleLogic.HasData == true)
            {
                OpenFileDialog dlg = DBControlsWorker.GetPictureOpenDialog();
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // The picture replaces the selected play's background. SaveValues runs before
                    // LoadValues so the typed text is stored before the fields are rewritten from
                    // the data.
                    this.ModuleData.SelectedPlay.BackgroundImage = new DBPicture(dlg.FileName);

                    this.SaveValues();
                    this.LoadValues();
                }
            }
        }

        private void AddToPlan()
        {
            // The && stops AddPractiseToPlan from running when there is no data. Only a true
            // result switches to the module whose ID is stored in the PlanID setting.
            if ((this.moduleLogic.HasData == true) && (DBModuleBaseControl.AddPractiseToPlan(this.moduleLogic)))
            {
                String planModule = DBCurrent.Settings.Modules.PlanID.Value;
                this.OnSwitchModule(planModule);
            }
        }

        private void ChangePlayGround()
        {
            if (this.moduleLogic.HasData == true)
            {
                String playGroundText = DBControlsWorker.GetPlayGroundDialog();

                // A null or empty result leaves the playground unchanged and skips the save/reload
                // pair.
                if (String.IsNullOrEmpty(playGroundText) == false)
                {
                    this.ModuleData.SelectedPlay.ChangePlayGround(playGroundText);

                    this.SaveValues();
                    this.LoadValues();
                }
            }
        }

        private void PlaySettings()
        {
            // The form is shown modally and disposed once it closes.
            FormPlaysSettings form = new FormPlaysSettings();

            form.Init();
            form.ShowDialog();
            form.Dispose();
        }

        #endregion
        #region Privates

        #region Action

        private void AgeGroupsCheckBox_CheckedChanged(Object sender, EventArgs e)
        {
        }

        #endregion

        #region Toolbar Access

        private void TextBox_TextChanged(Object sender, EventArgs e)
        {
            // While changeEventsEnabled is false, text changes are ignored and the data is not
            // marked as changed.
            if (this.changeEventsEnabled == false)
            {
                return;
            }

            if ((this.moduleLogic.HasData == true) && (sender is DBTextBox))
            {
                // Only DBTextBox senders mark the data as changed.
                this.ModuleData.ForceDataChanged();
            }
        }

        /// <summary>
        /// Resize of the whole control
        /// </summary>
        private void DBModulePlaysControl_Resize(Object sender, EventArgs e)
        {
        }

        #endregion

        #region Painting

        /// <summary>
        /// Refresh of the whole control
        /// </summary>
        private void DBModulePlaysControl_Paint(Object sender, PaintEventArgs e)
        {
        }

        #endregion

        /// <summary>
        /// Global keydown event
        /// </summary>
        private void Module_KeyDown(object sender, KeyEventArgs e)
        {
            // Only F1 is handled, and it shows the "Large" help. In InitializeComponent this
            // handler is attached only to cDescription.
            Keys key = e.KeyCode;

            switch (key)
            {
                case Keys.F1:
                    DBControlsWorker.ShowHelp("Large");
                    break;
            }

        }

        #endregion

        #region Release Context

        public override void ReleaseContext()
        {
            base.ReleaseContext();
        }

        #endregion

        private void cPlaysView_ButtonClick(object sender, DBDrawingTableTopBarEventArgs e)
        {
            // Both tables send their ButtonClick here, and it is passed on to the base
            // BarClick_ButtonClick.
            this.BarClick_ButtonClick(sender, e);
        }

        private void cPlaysDrawing_AnimationAction(object sender, DBAnimationActionEventArgs e)
        {
            // Only the drawing table raises AnimationAction. It is passed on to the base
            // cCanvas_AnimationAction.
            this.cCanvas_AnimationAction(sender, e);
        }

        /// <summary>
        /// Both tables fill the same panel. The drawing table starts hidden.
        /// </summary>
        protected override IPlaysViewTable ViewTable
        {
            get { return this.cPlaysView; }
        }

        protected override IPlaysDrawingTable DrawingTable
        {
            get { return this.cPlaysDrawing; }
        }

        /// <summary>
        /// The file browser sits in the top-left cell of the layout.
        /// </summary>
        public override DBModuleFileBrowserBaseControl FileBrowser
        {
            get { return this.mfbFileBrowser; }
        }

        private void cPlaysDrawing_Load(object sender, EventArgs e)
        {

        }

        #region Component Designer generated code

        private IContainer components;
        private TableLayoutPanel tlpContent;
        private TableLayoutPanel tlpDescription;
        private DBTextBox cDescription;
        private DBModuleFileBrowser3Control mfbFileBrowser;
        private TableLayoutPanel tlpKeyWords;
        private DBTextBox cKeyWords;
        private DBLabel dbLabel1;
        private DBLabel cDescriptionLabel;
        private DBTextBox cPlayDescription;
        private DBLabel cPlayDescriptionLabel;
        private Panel cTablesPanel;
        /// <summary>
        /// Offers png, jpg and gif; SaveImage maps the chosen extension to the matching
        /// ImageFormat.
        /// </summary>
        private SaveFileDialog cSavePlayImageDialog;
        private Panel cAgeGroupsPanel;
        private DBLabel cAgeGroupsLabel;
        private DBCheckBox cAgeGroups1CheckBox;
        private DBCheckBox cAgeGroups3CheckBox;
        private DBCheckBox cAgeGroups2CheckBox;
        private DBPlaysDrawingTable cPlaysDrawing;
        private DBPlaysViewTable cPlaysView;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer-created controls are also children of tlpContent, so the base Dispose
            // releases them with the control tree.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout: six columns (5px, an auto-size left column for the 300px-wide controls, 5px,
        /// 0px, a 100% column for the tables, 5px) and seven rows (file browser 122, gap 3, age
        /// groups 40, gap 3, descriptions 100%, keywords 80, 5). The tables panel spans six rows in
        /// column 4.
        /// </summary>
        private void InitializeComponent()
        {
            this.tlpContent = new TableLayoutPanel();
            this.mfbFileBrowser = new DBModuleFileBrowser3Control();
            this.tlpDescription = new TableLayoutPanel();
            this.cPlayDescription = new DBTextBox();
            this.cPlayDescriptionLabel = new DBLabel();
            this.cDescription = new DBTextBox();
            this.cDescriptionLabel = new DBLabel();
            this.tlpKeyWords = new TableLayoutPanel();
            this.cKeyWords = new DBTextBox();
            this.dbLabel1 = new DBLabel();
            this.cTablesPanel = new Panel();
            this.cPlaysDrawing = new DBPlaysDrawingTable();
            this.cPlaysView = new DBPlaysViewTable();
            this.cSavePlayImageDialog = new SaveFileDialog();
            this.cAgeGroupsPanel = new Panel();
            this.cAgeGroupsLabel = new DBLabel();
            this.cAgeGroups1CheckBox = new DBCheckBox();
            this.cAgeGroups2CheckBox = new DBCheckBox();
            this.cAgeGroups3CheckBox = new DBCheckBox();
            this.tlpContent.SuspendLayout();
            this.tlpDescription.SuspendLayout();
            this.tlpKeyWords.SuspendLayout();
            this.cAgeGroupsPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpContent
            // 
            this.tlpContent.ColumnCount = 6;
            this.tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 5F));
            this.tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize, 300F));
            this.tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 5F));
            this.tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 0F));
            this.tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 5F));
            this.tlpContent.Controls.Add(this.mfbFileBrowser, 1, 0);
            this.tlpContent.Controls.Add(this.tlpDescription, 1, 4);
            this.tlpContent.Controls.Add(this.tlpKeyWords, 1, 5);
            this.tlpContent.Controls.Add(this.cTablesPanel, 4, 0);
            this.tlpContent.Controls.Add(this.cAgeGroupsPanel, 1, 2);
            this.tlpContent.Dock = DockStyle.Fill;
            this.tlpContent.Location = new Point(0, 0);
            this.tlpContent.Name = "tlpContent";
            this.tlpContent.RowCount = 7;
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 122F));
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 3F));
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 3F));
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 80F));
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
            this.tlpContent.Size = new Size(1040, 597);
            this.tlpContent.TabIndex = 7;
            // 
            // mfbFileBrowser
            // 
            this.mfbFileBrowser.Dock = DockStyle.Fill;
            this.mfbFileBrowser.Location = new Point(5, 0);
            this.mfbFileBrowser.Margin = new Padding(0);
            this.mfbFileBrowser.Name = "mfbFileBrowser";
            this.mfbFileBrowser.Size = new Size(300, 121);
            this.mfbFileBrowser.StartFillIndex = 0;
            this.mfbFileBrowser.TabIndex = 0;
            this.mfbFileBrowser.TextTranslateCodeDrop1 = "Category";
            this.mfbFileBrowser.TextTranslateCodeDrop2 = "SubCategory";
            this.mfbFileBrowser.TextTranslateCodeDrop3 = "Name";
            // 
            // tlpDescription
            // 
            this.tlpDescription.ColumnCount = 1;
            this.tlpDescription.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpDescription.Controls.Add(this.cPlayDescription, 0, 3);
            this.tlpDescription.Controls.Add(this.cPlayDescriptionLabel, 0, 2);
            this.tlpDescription.Controls.Add(this.cDescription, 0, 1);
            this.tlpDescription.Controls.Add(this.cDescriptionLabel, 0, 0);
            this.tlpDescription.Dock = DockStyle.Fill;
            this.tlpDescription.Location = new Point(5, 167);
            this.tlpDescription.Margin = new Padding(0);
            this.tlpDescription.Name = "tlpDescription";
            this.tlpDescription.RowCount = 4;
            this.tlpDescription.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tlpDescription.RowStyles.Add(new RowStyle(SizeType.Percent, 66F));
            this.tlpDescription.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tlpDescription.RowStyles.Add(new RowStyle(SizeType.Percent, 34F));
            this.tlpDescription.Size = new Size(300, 345);
            this.tlpDescription.TabIndex = 7;
            // 
            // cPlayDescription
            // 
            this.cPlayDescription.Changed = false;
            this.cPlayDescription.Dock = DockStyle.Fill;
            this.cPlayDescription.Location = new Point(0, 241);
            this.cPlayDescription.Margin = new Padding(0);
            this.cPlayDescription.Multiline = true;
            this.cPlayDescription.Name = "cPlayDescription";
            this.cPlayDescription.ScrollBars = ScrollBars.Vertical;
            this.cPlayDescription.Size = new Size(300, 104);
            this.cPlayDescription.TabIndex = 4;
            this.cPlayDescription.TextChanged += new EventHandler(this.TextBox_TextChanged);
            // 
            // cPlayDescriptionLabel
            // 
            this.cPlayDescriptionLabel.AutoSize = true;
            this.cPlayDescriptionLabel.Dock = DockStyle.Top;
            this.cPlayDescriptionLabel.Location = new Point(0, 224);
            this.cPlayDescriptionLabel.Margin = new Padding(0, 3, 3, 3);
            this.cPlayDescriptionLabel.Name = "cPlayDescriptionLabel";
            this.cPlayDescriptionLabel.Size = new Size(297, 13);
            this.cPlayDescriptionLabel.TabIndex = 3;
            this.cPlayDescriptionLabel.Text = "NoteToPlay";
            this.cPlayDescriptionLabel.TextTranslateCode = "NoteToPlay";
            // 
            // cDescription
            // 
            this.cDescription.Changed = false;
            this.cDescription.Dock = DockStyle.Fill;
            this.cDescription.Location = new Point(0, 20);
            this.cDescription.Margin = new Padding(0);
            this.cDescription.Multiline = true;
            this.cDescription.Name = "cDescription";
            this.cDescription.ScrollBars = ScrollBars.Vertical;
            this.cDescription.Size = new Size(300, 201);
            this.cDescription.TabIndex = 1;
            this.cDescription.TextChanged += new EventHandler(this.TextBox_TextChanged);
            this.cDescription.KeyDown += new KeyEventHandler(this.Module_KeyDown);
            // 
            // cDescriptionLabel
            // 
            this.cDescriptionLabel.AutoSize = true;
            this.cDescriptionLabel.Dock = DockStyle.Top;
            this.cDescriptionLabel.Location = new Point(0, 3);
            this.cDescriptionLabel.Margin = new Padding(0, 3, 3, 3);
            this.cDescriptionLabel.Name = "cDescriptionLabel";
            this.cDescriptionLabel.Size = new Size(297, 13);
            this.cDescriptionLabel.TabIndex = 2;
            this.cDescriptionLabel.Text = "PractiseDescription";
            this.cDescriptionLabel.TextTranslateCode = "PractiseDescription";
            // 
            // tlpKeyWords
            // 
            this.tlpKeyWords.ColumnCount = 1;
            this.tlpKeyWords.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpKeyWords.Controls.Add(this.cKeyWords, 0, 1);
            this.tlpKeyWords.Controls.Add(this.dbLabel1, 0, 0);
            this.tlpKeyWords.Dock = DockStyle.Fill;
            this.tlpKeyWords.Location = new Point(5, 512);
            this.tlpKeyWords.Margin = new Padding(0);
            this.tlpKeyWords.Name = "tlpKeyWords";
            this.tlpKeyWords.RowCount = 2;
            this.tlpKeyWords.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tlpKeyWords.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpKeyWords.Size = new Size(300, 80);
            this.tlpKeyWords.TabIndex = 9;
            // 
            // cKeyWords
            // 
            this.cKeyWords.Changed = false;
            this.cKeyWords.Dock = DockStyle.Fill;
            this.cKeyWords.Location = new Point(0, 20);
            this.cKeyWords.Margin = new Padding(0);
            this.cKeyWords.Multiline = true;
            this.cKeyWords.Name = "cKeyWords";
            this.cKeyWords.ScrollBars = ScrollBars.Vertical;
            this.cKeyWords.Size = new Size(300, 60);
            this.cKeyWords.TabIndex = 1;
            this.cKeyWords.TextChanged += new EventHandler(this.TextBox_TextChanged);
            // 
            // dbLabel1
            // 
            this.dbLabel1.AutoSize = true;
            this.dbLabel1.Location = new Point(0, 3);
            this.dbLabel1.Margin = new Padding(0, 3, 3, 3);
            this.dbLabel1.Name = "dbLabel1";
            this.dbLabel1.Size = new Size(56, 13);
            this.dbLabel1.TabIndex = 2;
            this.dbLabel1.Text = "KeyWords";
            this.dbLabel1.TextTranslateCode = "KeyWords";
            // 
            // cTablesPanel
            // 
            this.cTablesPanel.Controls.Add(this.cPlaysDrawing);
            this.cTablesPanel.Controls.Add(this.cPlaysView);
            this.cTablesPanel.Dock = DockStyle.Fill;
            this.cTablesPanel.Location = new Point(310, 0);
            this.cTablesPanel.Margin = new Padding(0);
            this.cTablesPanel.Name = "cTablesPanel";
            this.tlpContent.SetRowSpan(this.cTablesPanel, 6);
            this.cTablesPanel.Size = new Size(725, 592);
            this.cTablesPanel.TabIndex = 12;
            // 
            // cPlaysDrawing
            // 
            this.cPlaysDrawing.Dock = DockStyle.Fill;
            this.cPlaysDrawing.Location = new Point(0, 0);
            this.cPlaysDrawing.Margin = new Padding(0);
            this.cPlaysDrawing.Name = "cPlaysDrawing";
            this.cPlaysDrawing.Size = new Size(725, 592);
            this.cPlaysDrawing.TabIndex = 10;
            this.cPlaysDrawing.Visible = false;
            this.cPlaysDrawing.Load += new EventHandler(this.cPlaysDrawing_Load);
            this.cPlaysDrawing.ButtonClick += new EventHandler<DBDrawingTableTopBarEventArgs>(this.cPlaysView_ButtonClick);
            this.cPlaysDrawing.SelectedPlayChanging += new EventHandler<EventArgs>(this.pdtPlays_SelectedPlayChanging);
            this.cPlaysDrawing.SelectedPlayChanged += new EventHandler<SelectedTabChangedEventArgs>(this.pdtPlays_SelectedPlayChanged);
            this.cPlaysDrawing.AnimationAction += new EventHandler<DBAnimationActionEventArgs>(this.cPlaysDrawing_AnimationAction);
            // 
            // cPlaysView
            // 
            this.cPlaysView.Dock = DockStyle.Fill;
            this.cPlaysView.Location = new Point(0, 0);
            this.cPlaysView.Margin = new Padding(0);
            this.cPlaysView.Name = "cPlaysView";
            this.cPlaysView.Size = new Size(725, 592);
            this.cPlaysView.TabIndex = 11;
            this.cPlaysView.ButtonClick += new EventHandler<DBDrawingTableTopBarEventArgs>(this.cPlaysView_ButtonClick);
            this.cPlaysView.SelectedPlayChanging += new EventHandler<EventArgs>(this.pdtPlays_SelectedPlayChanging);
            this.cPlaysView.SelectedPlayChanged += new EventHandler<SelectedTabChangedEventArgs>(this.pdtPlays_SelectedPlayChanged);
            // 
            // cSavePlayImageDialog
            // 
            this.cSavePlayImageDialog.Filter = "png|*.png|jpg|*.jpg|gif|*.gif";
            // 
            // cAgeGroupsPanel
            // 
            this.cAgeGroupsPanel.Controls.Add(this.cAgeGroups3CheckBox);
            this.cAgeGroupsPanel.Controls.Add(this.cAgeGroups2CheckBox);
            this.cAgeGroupsPanel.Controls.Add(this.cAgeGroups1CheckBox);
            this.cAgeGroupsPanel.Controls.Add(this.cAgeGroupsLabel);
            this.cAgeGroupsPanel.Dock = DockStyle.Fill;
            this.cAgeGroupsPanel.Location = new Point(5, 124);
            this.cAgeGroupsPanel.Margin = new Padding(0);
            this.cAgeGroupsPanel.Name = "cAgeGroupsPanel";
            this.cAgeGroupsPanel.Size = new Size(300, 40);
            this.cAgeGroupsPanel.TabIndex = 1;
            // 
            // cAgeGroupsLabel
            // 
            this.cAgeGroupsLabel.AutoSize = true;
            this.cAgeGroupsLabel.Location = new Point(0, 4);
            this.cAgeGroupsLabel.Margin = new Padding(0, 0, 3, 3);
            this.cAgeGroupsLabel.Name = "cAgeGroupsLabel";
            this.cAgeGroupsLabel.Size = new Size(60, 13);
            this.cAgeGroupsLabel.TabIndex = 0;
            this.cAgeGroupsLabel.Text = "AgeGroups";
            this.cAgeGroupsLabel.TextTranslateCode = "AgeGroups";
            // 
            // cAgeGroups1CheckBox
            // 
            this.cAgeGroups1CheckBox.AutoSize = true;
            this.cAgeGroups1CheckBox.Location = new Point(3, 23);
            this.cAgeGroups1CheckBox.Name = "cAgeGroups1CheckBox";
            this.cAgeGroups1CheckBox.Size = new Size(66, 17);
            this.cAgeGroups1CheckBox.TabIndex = 1;
            this.cAgeGroups1CheckBox.Text = "U10Max";
            this.cAgeGroups1CheckBox.TextTranslateCode = "U10Max";
            this.cAgeGroups1CheckBox.UseVisualStyleBackColor = true;
            this.cAgeGroups1CheckBox.CheckedChanged += new EventHandler(this.AgeGroupsCheckBox_CheckedChanged);
            // 
            // cAgeGroups2CheckBox
            // 
            this.cAgeGroups2CheckBox.AutoSize = true;
            this.cAgeGroups2CheckBox.Location = new Point(85, 23);
            this.cAgeGroups2CheckBox.Name = "cAgeGroups2CheckBox";
            this.cAgeGroups2CheckBox.Size = new Size(66, 17);
            this.cAgeGroups2CheckBox.TabIndex = 2;
            this.cAgeGroups2CheckBox.Text = "U15Max";
            this.cAgeGroups2CheckBox.TextTranslateCode = "U15Max";
            this.cAgeGroups2CheckBox.UseVisualStyleBackColor = true;
            this.cAgeGroups2CheckBox.CheckedChanged += new EventHandler(this.AgeGroupsCheckBox_CheckedChanged);
            // 
            // cAgeGroups3CheckBox
            // 
            this.cAgeGroups3CheckBox.AutoSize = true;
            this.cAgeGroups3CheckBox.Location = new Point(166, 23);
            this.cAgeGroups3CheckBox.Name = "cAgeGroups3CheckBox";
            this.cAgeGroups3CheckBox.Size = new Size(90, 17);
            this.cAgeGroups3CheckBox.TabIndex = 3;
            this.cAgeGroups3CheckBox.Text = "U16AndOlder";
            this.cAgeGroups3CheckBox.TextTranslateCode = "U16AndOlder";
            this.cAgeGroups3CheckBox.UseVisualStyleBackColor = true;
            this.cAgeGroups3CheckBox.CheckedChanged += new EventHandler(this.AgeGroupsCheckBox_CheckedChanged);
            // 
            // DBModulePlaysControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tlpContent);
            this.Name = "DBModulePlaysControl";
            this.Size = new Size(1040, 597);
            this.Load += new EventHandler(this.DBModulePlaysControl_Load);
            this.Paint += new PaintEventHandler(this.DBModulePlaysControl_Paint);
            this.Resize += new EventHandler(this.DBModulePlaysControl_Resize);
            this.tlpContent.ResumeLayout(false);
            this.tlpDescription.ResumeLayout(false);
            this.tlpDescription.PerformLayout();
            this.tlpKeyWords.ResumeLayout(false);
            this.tlpKeyWords.PerformLayout();
            this.cAgeGroupsPanel.ResumeLayout(false);
            this.cAgeGroupsPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
