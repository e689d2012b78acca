/*
 * A Windows Forms module control for tactics files. It lays out a file browser, description and
 * keyword text boxes, and two play tables that fill the same panel: a drawing table driven in Edit
 * mode and a view table used otherwise. SetWorkingMode picks the table for the active module's
 * working mode and sets the text boxes read-only or editable. LoadValues and SaveValues copy text
 * between the module data and the boxes, each calling the base class first for the top panel. Menu
 * items are rebuilt from the current data and audio/video state, and clicks are dispatched by the
 * item's Name.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AlbeLor.Global;
using AlbeLor.Modules;

namespace AlbeLor.Controls
{
  public class DBModuleTacticsControl : DBModulePlaysBaseControl
  {
    #region Promenne
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.TableLayoutPanel tlpContent;
    private System.Windows.Forms.TableLayoutPanel tlpDescription;
    private DBTextBox cDescription;
    private DBModuleFileBrowser3Control mfbFileBrowser;
    private System.Windows.Forms.TableLayoutPanel tlpKeyWords;
    private DBTextBox cKeyWords;
    private DBLabel dbLabel1;
    private DBLabel cDescriptionLabel;
    private DBTacticsViewTable cPlaysView;
    private DBTextBox cPlayDescription;
    private DBLabel cPlayDescriptionLabel;
    private DBTacticsDrawingTable cTacticsDrawing;
    private System.Windows.Forms.Panel cTablesPanel;
    #endregion

    /// <summary>
    /// A cast view of the base PlaysData: a null PlaysData gives null, and any other module data
    /// type would throw InvalidCastException.
    /// </summary>
    public AlbeLor.Modules.DBModuleFileDataTactics ModuleData => (AlbeLor.Modules.DBModuleFileDataTactics)this.PlaysData;

    /// <summary>
    /// These overrides expose the designer controls through base-class abstractions, so shared base
    /// logic drives the browser and both tables.
    /// </summary>
    public override DBModuleFileBrowserBaseControl FileBrowser => (DBModuleFileBrowserBaseControl)this.mfbFileBrowser;

    protected override IPlaysViewTable ViewTable => (IPlaysViewTable)this.cPlaysView;

    protected override IPlaysDrawingTable DrawingTable => (IPlaysDrawingTable)this.cTacticsDrawing;

    public override bool HasPrinting => false;

    public DBModuleTacticsControl()
      : base((DBModuleBase)new DBModuleTactics())
    {
      this.InitializeComponent();
      // The base constructor runs before InitializeComponent, so this module's setting is applied
      // only once the designer controls exist.
      this.moduleLogic.SupportBinary = false;
    }

    private void DBModulePlaysControl_Load(object sender, EventArgs e)
    {
    }

    #region Prace s daty

    public override void Init()
    {
      base.Init();
    }

    /// <summary>
    /// Edit history is cleared and the selected play invalidated before the mode switch. In Edit
    /// mode the drawing table is bound to PlaysData only if it has no data yet, so an existing
    /// binding is kept. The base call comes last, after the read-only states are already set.
    /// </summary>
    public override void SetWorkingMode(bool userClick)
    {
      this.ClearEditHistory(false);

      if (HasData)
      {
        this.ModuleData.SelectedPlay.Invalidate();
      }

      if (DBCurrent.RunTime.ActivModule.WorkingMode == DBModuleWorkingMode.Edit)
      {
        if (this.DrawingTable.ModuleData == null)
        {
          this.DrawingTable.ModuleData = this.PlaysData;
        }
        this.cTacticsDrawing.SetWorkingMode();

        this.cDescription.ReadOnly = false;
        this.cPlayDescription.ReadOnly = false;
        this.cKeyWords.ReadOnly = false;
      }
      else
      {
        this.cPlaysView.SetVectorChangedEvents();
        this.cPlaysView.SetWorkingMode();

        this.cDescription.ReadOnly = true;
        this.cPlayDescription.ReadOnly = true;
        this.cKeyWords.ReadOnly = true;
      }

      base.SetWorkingMode(userClick);
    }

    protected override void UpdateAudio()
    {
      // With no module data, audio is reported as not loaded. The view table's bottom panel
      // visibility is then re-evaluated to match.
      this.DrawingTable.SetAudioLoaded(this.ModuleData != null && this.ModuleData.ContainsAudioRecord);
      this.ViewTable.SetBottomPanelVisibility();
    }

    protected override void UpdateVideo()
    {
      this.DrawingTable.SetVideoLinked(this.ModuleData != null && this.ModuleData.ContainsVideoRecord);
      this.ViewTable.SetBottomPanelVisibility();
    }

    /// <summary>
    /// StopAnimations, ResetAnimations and SetAnimationPosition forward each call to both tables,
    /// so both show the same frame; SetAnimationPosition(5) moves each table to index 5.
    /// </summary>
    private void StopAnimations()
    {
      this.cTacticsDrawing.StopAnimation();
      this.cPlaysView.StopAnimation();
    }

    private void ResetAnimations()
    {
      this.cTacticsDrawing.ResetAnimation();
      this.cPlaysView.ResetAnimation();
    }

    private void SetAnimationPosition(int frameIndex)
    {
      this.cTacticsDrawing.SetAnimationPosition(frameIndex);
      this.cPlaysView.SetAnimationPosition(frameIndex);
    }

    /// <summary>
    /// Text boxes are filled only when data exists; without data they keep their previous text, and
    /// ClearValues is what blanks them. Only the view table is bound here; the drawing table is
    /// bound in SetWorkingMode.
    /// </summary>
    protected override void LoadValues(bool changeEventsEnabled)
    {
      // Top Panel
      base.LoadValues(changeEventsEnabled);

      // Popisy
      if (this.moduleLogic.HasData)
      {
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
    /// The flag brackets the base call, so a Refresh raised while Enabled is changing can see that
    /// it is running inside this change.
    /// </summary>
    protected override void OnEnabledChanged(EventArgs e)
    {
      enabledChanging = true;
      base.OnEnabledChanged(e);
      enabledChanging = false;
    }

    public override void Refresh()
    {
      base.Refresh();
      if (!enabledChanging)
        this.LoadValues();
    }

    /// <summary>
    /// Only the selected play's description is written here. Descriptions of other plays are stored
    /// when the selection moves, in pdtPlays_SelectedPlayChanging.
    /// </summary>
    public override void SaveValues()
    {
      // Top Panel
      base.SaveValues();

      // Popisy
      if (this.moduleLogic.HasData)
      {
        this.ModuleData.Description = this.cDescription.Text;
        this.ModuleData.SelectedPlay.Description = this.cPlayDescription.Text;
        this.ModuleData.KeyWords = this.cKeyWords.Text;
      }
    }

    /// <summary>
    /// Unlike LoadValues, this runs whether or not data exists: it unbinds both tables and empties
    /// all three boxes.
    /// </summary>
    public override void ClearValues()
    {
      // Top Panel
      base.ClearValues();

      this.DrawingTable.ModuleData = null;
      this.ViewTable.ModuleData = null;

      // Popisy
      this.cDescription.Text = null;
      this.cPlayDescription.Text = null;
      this.cKeyWords.Text = null;
    }
    #endregion

    /// <summary>
    /// In Edit mode the box text is stored into the play that is still selected. Without this,
    /// SelectedPlayChanged would overwrite the box with the new play's text and the edit would be
    /// lost.
    /// </summary>
    private void pdtPlays_SelectedPlayChanging(object sender, EventArgs e)
    {
      if (DBCurrent.RunTime.ActivModule.WorkingMode == DBModuleWorkingMode.Edit)
      {
        this.ModuleData.SelectedPlay.Description = this.cPlayDescription.Text;
      }
    }
    /// <summary>
    /// The tab index becomes the play index: a TabIndex of 2 selects the third play. That play's
    /// description is shown, then the active table is refreshed.
    /// </summary>
    private void pdtPlays_SelectedPlayChanged(object sender, SelectedTabChangedEventArgs e)
    {
      this.ModuleData.Plays.SelectedIndex = e.TabIndex;
      this.cPlayDescription.Text = this.ModuleData.SelectedPlay.Description;

      this.RefreshActivPlaysTable();
    }

    #region Menu
    /// <summary>
    /// Built anew on every get. If an audio record exists, the menu offers Play or Stop depending
    /// on AudioPlayer.IsRunning, plus Remove; otherwise ChooseAudio is offered, enabled only when
    /// data exists. PlayVideo is left out while AudioPlayer is running.
    /// </summary>
    public override ToolStripItem[] MenuItems
    {
      get
      {
        List<ToolStripItem> result = new List<ToolStripItem>();

        result.Add(this.CreateMenuItem("ChangePlayGround", this.MenuItem_Click, this.HasData));
        result.Add(this.CreateMenuItem("ExportVideo", this.MenuItem_Click, this.HasData));
        result.Add(this.GetMenuSeparator());

        if (this.HasData && this.ModuleData.ContainsAudioRecord)
        {
          if (!AudioPlayer.IsRunning)
          {
            result.Add(this.CreateMenuItem("PlayAudio", this.MenuItem_Click, true));
          }
          else
          {
            result.Add(this.CreateMenuItem("StopAudio", this.MenuItem_Click, true));
          }
          result.Add(this.CreateMenuItem("RemoveAudio", this.MenuItem_Click, true));
        }
        else
        {
          result.Add(this.CreateMenuItem("ChooseAudio", this.MenuItem_Click, this.HasData));
        }

        // VIDEO!
        if (this.HasData && this.ModuleData.ContainsVideoRecord)
        {
          if (!AudioPlayer.IsRunning)
          {
            result.Add(this.CreateMenuItem("PlayVideo", this.MenuItem_Click, true));
          }
          result.Add(this.CreateMenuItem("RemoveVideo", this.MenuItem_Click, true));
        }
        else
        {
          result.Add(this.CreateMenuItem("LinkToVideo", this.MenuItem_Click, this.HasData));
        }

        return result.ToArray();
      }
    }

    /// <summary>
    /// The base handler runs first, then this switch on the item's Name. Names with no case fall to
    /// default and get no extra action here.
    /// </summary>
    protected override void MenuItem_Click(object sender, EventArgs e)
    {
      base.MenuItem_Click(sender, e);

      switch ((sender as DBToolStripMenuItem).Name)
      {
        case "cPlaySettings":
          this.PlaySettings();
          break;
        case "cExportVideo":
          this.ExportVideo();
          break;
        case "":
          this.ExportGifVideo();
          break;
        case "cChangePlayGround":
          this.ChangePlayGround();
          break;
        case "cChooseAudio":
          this.ChooseAudio();
          break;
        case "cRemoveAudio":
          this.RemoveAudio();
          break;
        case "cPlayAudio":
          this.PlayAudio();
          break;
        case "cStopAudio":
          this.StopAudio();
          break;
        case "cLinkToVideo":
          this.LinkToVideo();
          break;
        case "cRemoveVideo":
          this.RemoveVideo();
          break;
        case "cPlayVideo":
          this.PlayVideo();
          break;
        default:
          break;
      }
    }

    #region Menu Actions
    private void ExportGifVideo()
    {

    }

    /// <summary>
    /// The dialog receives a clone of the selected play, so nothing done during export touches the
    /// module data. The speed comes from the drawing table in Edit mode and from the view table
    /// otherwise; the dialog is disposed once its modal run ends.
    /// </summary>
    private void ExportVideo()
    {
      if (this.moduleLogic.HasData)
      {
        DBPlaysItem playCopy = (DBPlaysItem)this.ModuleData.SelectedPlay.Clone();

        FormVideoExport dialog = new FormVideoExport();
        dialog.Init(playCopy, DBCurrent.RunTime.ActivModule.WorkingMode == DBModuleWorkingMode.Edit ? this.cTacticsDrawing.AnimationSpeed : this.cPlaysView.AnimationSpeed);
        dialog.ShowDialog();
        dialog.Dispose();
      }
    }

    /// <summary>
    /// A null or empty key from the dialog leaves the play unchanged. Otherwise SaveValues runs
    /// before LoadValues so typed text survives the reload, and the drawing table is redrawn last.
    /// </summary>
    private void ChangePlayGround()
    {
      if (this.moduleLogic.HasData)
      {
        string playGroundKey = DBControlsWorker.GetPlayGroundDialog();

        if (!String.IsNullOrEmpty(playGroundKey))
        {
          this.ModuleData.SelectedPlay.PlayGroundKey = playGroundKey;
          this.ModuleData.SelectedPlay.Invalidate();
          this.SaveValues();
          this.LoadValues();
          this.DrawingTable.RefreshContent();
        }
      }
    }

    /// <summary>
    /// Unlike the other actions, this opens its modal dialog even when no data is loaded.
    /// </summary>
    private void PlaySettings()
    {
      FormPlaysSettings dialog = new FormPlaysSettings();
      dialog.Init();
      dialog.ShowDialog();
      dialog.Dispose();
    }
    #endregion

    #endregion

    /// <summary>
    /// Nothing happens while the base change-events flag is off or no data is loaded. Any of the
    /// three known boxes marks the data changed; a sender with any other name throws.
    /// </summary>
    private void TextBox_TextChanged(object sender, EventArgs e)
    {
      if (!this.changeEventsEnabled) { return; }

      if (this.moduleLogic.HasData)
      {
        DBTextBox textBox = sender as DBTextBox;

        if (textBox != null)
        {
          switch (textBox.Name)
          {
            case "cDescription":
              this.ModuleData.ForceDataChanged();
              break;
            case "cKeyWords":
              this.ModuleData.ForceDataChanged();
              break;
            case "cPlayDescription":
              this.ModuleData.ForceDataChanged();
              break;
            default:
              throw new System.Exception("Control nebyl nalezen");
          }
        }
      }
    }

    private void DBModulePlaysControl_Resize(object sender, EventArgs e)
    {

    }

    private void DBModulePlaysControl_Paint(object sender, PaintEventArgs e)
    {
    }

    /// <summary>
    /// Both tables route their top-bar buttons here, and the event is passed on to the base
    /// handler.
    /// </summary>
    private void cTacticsDrawing_ButtonClick(object sender, DBDrawingTableTopBarEventArgs e)
    {
      this.BarClick_ButtonClick(sender, e);
    }

    /// <summary>
    /// Only the drawing table raises AnimationAction; it is passed on to the base canvas handler.
    /// </summary>
    private void cTacticsDrawing_AnimationAction(object sender, DBAnimationActionEventArgs e)
    {
      this.cCanvas_AnimationAction(sender, e);
    }

    public override void ReleaseContext()
    {
      base.ReleaseContext();
    }

    /// <summary>
    /// The designer container is disposed before the base class releases its own resources.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Kod vygenerovaný pomocí Návrháře komponent

    /// <summary>
    /// Layout grid: the left column is 300 px wide, with the browser in the 122 px top row,
    /// descriptions in the row that takes the remaining height, and keywords in an 80 px row. The
    /// tables panel spans two columns and four rows on the right. The drawing table starts hidden,
    /// and both tables raise their selection events to the same handlers.
    /// </summary>
    private void InitializeComponent()
    {
      this.tlpContent = new System.Windows.Forms.TableLayoutPanel();
      this.mfbFileBrowser = new DBModuleFileBrowser3Control();
      this.tlpDescription = new System.Windows.Forms.TableLayoutPanel();
      this.cPlayDescription = new DBTextBox();
      this.cPlayDescriptionLabel = new DBLabel();
      this.cDescription = new DBTextBox();
      this.cDescriptionLabel = new DBLabel();
      this.tlpKeyWords = new System.Windows.Forms.TableLayoutPanel();
      this.cKeyWords = new DBTextBox();
      this.dbLabel1 = new DBLabel();
      this.cTablesPanel = new System.Windows.Forms.Panel();
      this.cTacticsDrawing = new DBTacticsDrawingTable();
      this.cPlaysView = new DBTacticsViewTable();
      this.tlpContent.SuspendLayout();
      this.tlpDescription.SuspendLayout();
      this.tlpKeyWords.SuspendLayout();
      this.cTablesPanel.SuspendLayout();
      this.SuspendLayout();
      // 
      // tlpContent
      // 
      this.tlpContent.ColumnCount = 6;
      this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
      this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
      this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
      this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52.09657F));
      this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 47.90343F));
      this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
      this.tlpContent.Controls.Add(this.mfbFileBrowser, 1, 0);
      this.tlpContent.Controls.Add(this.tlpDescription, 1, 2);
      this.tlpContent.Controls.Add(this.tlpKeyWords, 1, 3);
      this.tlpContent.Controls.Add(this.cTablesPanel, 3, 0);
      this.tlpContent.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tlpContent.Location = new System.Drawing.Point(0, 0);
      this.tlpContent.Name = "tlpContent";
      this.tlpContent.RowCount = 5;
      this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 122F));
      this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 3F));
      this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
      this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
      this.tlpContent.Size = new System.Drawing.Size(1040, 597);
      this.tlpContent.TabIndex = 7;
      // 
      // mfbFileBrowser
      // 
      this.mfbFileBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
      this.mfbFileBrowser.Location = new System.Drawing.Point(5, 0);
      this.mfbFileBrowser.Margin = new System.Windows.Forms.Padding(0);
      this.mfbFileBrowser.Name = "mfbFileBrowser";
      this.mfbFileBrowser.Size = new System.Drawing.Size(300, 121);
      this.mfbFileBrowser.StartFillIndex = 0;
      this.mfbFileBrowser.TabIndex = 0;
      this.mfbFileBrowser.TextTranslateCodeDrop1 = "Category";
      this.mfbFileBrowser.TextTranslateCodeDrop2 = "SubCategory";
      this.mfbFileBrowser.TextTranslateCodeDrop3 = "Name";
      // 
      // tlpDescription
      // 
      this.tlpDescription.ColumnCount = 1;
      this.tlpDescription.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tlpDescription.Controls.Add(this.cPlayDescription, 0, 3);
      this.tlpDescription.Controls.Add(this.cPlayDescriptionLabel, 0, 2);
      this.tlpDescription.Controls.Add(this.cDescription, 0, 1);
      this.tlpDescription.Controls.Add(this.cDescriptionLabel, 0, 0);
      this.tlpDescription.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tlpDescription.Location = new System.Drawing.Point(5, 124);
      this.tlpDescription.Margin = new System.Windows.Forms.Padding(0);
      this.tlpDescription.Name = "tlpDescription";
      this.tlpDescription.RowCount = 4;
      this.tlpDescription.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tlpDescription.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 66F));
      this.tlpDescription.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tlpDescription.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 34F));
      this.tlpDescription.Size = new System.Drawing.Size(300, 388);
      this.tlpDescription.TabIndex = 7;
      // 
      // cPlayDescription
      // 
      this.cPlayDescription.Changed = false;
      this.cPlayDescription.Dock = System.Windows.Forms.DockStyle.Fill;
      this.cPlayDescription.Location = new System.Drawing.Point(0, 269);
      this.cPlayDescription.Margin = new System.Windows.Forms.Padding(0);
      this.cPlayDescription.Multiline = true;
      this.cPlayDescription.Name = "cPlayDescription";
      this.cPlayDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.cPlayDescription.Size = new System.Drawing.Size(300, 119);
      this.cPlayDescription.TabIndex = 4;
      this.cPlayDescription.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
      // 
      // cPlayDescriptionLabel
      // 
      this.cPlayDescriptionLabel.AutoSize = true;
      this.cPlayDescriptionLabel.Dock = System.Windows.Forms.DockStyle.Top;
      this.cPlayDescriptionLabel.Location = new System.Drawing.Point(0, 252);
      this.cPlayDescriptionLabel.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
      this.cPlayDescriptionLabel.Name = "cPlayDescriptionLabel";
      this.cPlayDescriptionLabel.Size = new System.Drawing.Size(297, 13);
      this.cPlayDescriptionLabel.TabIndex = 3;
      this.cPlayDescriptionLabel.Text = "PlayDescription";
      this.cPlayDescriptionLabel.TextTranslateCode = "PlayDescription";
      // 
      // cDescription
      // 
      this.cDescription.Changed = false;
      this.cDescription.Dock = System.Windows.Forms.DockStyle.Fill;
      this.cDescription.Location = new System.Drawing.Point(0, 20);
      this.cDescription.Margin = new System.Windows.Forms.Padding(0);
      this.cDescription.Multiline = true;
      this.cDescription.Name = "cDescription";
      this.cDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.cDescription.Size = new System.Drawing.Size(300, 229);
      this.cDescription.TabIndex = 1;
      this.cDescription.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
      // 
      // cDescriptionLabel
      // 
      this.cDescriptionLabel.AutoSize = true;
      this.cDescriptionLabel.Dock = System.Windows.Forms.DockStyle.Top;
      this.cDescriptionLabel.Location = new System.Drawing.Point(0, 3);
      this.cDescriptionLabel.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
      this.cDescriptionLabel.Name = "cDescriptionLabel";
      this.cDescriptionLabel.Size = new System.Drawing.Size(297, 13);
      this.cDescriptionLabel.TabIndex = 2;
      this.cDescriptionLabel.Text = "Description";
      this.cDescriptionLabel.TextTranslateCode = "Description";
      // 
      // tlpKeyWords
      // 
      this.tlpKeyWords.ColumnCount = 1;
      this.tlpKeyWords.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tlpKeyWords.Controls.Add(this.cKeyWords, 0, 1);
      this.tlpKeyWords.Controls.Add(this.dbLabel1, 0, 0);
      this.tlpKeyWords.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tlpKeyWords.Location = new System.Drawing.Point(5, 512);
      this.tlpKeyWords.Margin = new System.Windows.Forms.Padding(0);
      this.tlpKeyWords.Name = "tlpKeyWords";
      this.tlpKeyWords.RowCount = 2;
      this.tlpKeyWords.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tlpKeyWords.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tlpKeyWords.Size = new System.Drawing.Size(300, 80);
      this.tlpKeyWords.TabIndex = 9;
      // 
      // cKeyWords
      // 
      this.cKeyWords.Changed = false;
      this.cKeyWords.Dock = System.Windows.Forms.DockStyle.Fill;
      this.cKeyWords.Location = new System.Drawing.Point(0, 20);
      this.cKeyWords.Margin = new System.Windows.Forms.Padding(0);
      this.cKeyWords.Multiline = true;
      this.cKeyWords.Name = "cKeyWords";
      this.cKeyWords.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.cKeyWords.Size = new System.Drawing.Size(300, 60);
      this.cKeyWords.TabIndex = 1;
      this.cKeyWords.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
      // 
      // dbLabel1
      // 
      this.dbLabel1.AutoSize = true;
      this.dbLabel1.Location = new System.Drawing.Point(0, 3);
      this.dbLabel1.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
      this.dbLabel1.Name = "dbLabel1";
      this.dbLabel1.Size = new System.Drawing.Size(56, 13);
      this.dbLabel1.TabIndex = 2;
      this.dbLabel1.Text = "KeyWords";
      this.dbLabel1.TextTranslateCode = "KeyWords";
      // 
      // cTablesPanel
      // 
      this.tlpContent.SetColumnSpan(this.cTablesPanel, 2);
      this.cTablesPanel.Controls.Add(this.cTacticsDrawing);
      this.cTablesPanel.Controls.Add(this.cPlaysView);
      this.cTablesPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.cTablesPanel.Location = new System.Drawing.Point(310, 0);
      this.cTablesPanel.Margin = new System.Windows.Forms.Padding(0);
      this.cTablesPanel.Name = "cTablesPanel";
      this.tlpContent.SetRowSpan(this.cTablesPanel, 4);
      this.cTablesPanel.Size = new System.Drawing.Size(724, 592);
      this.cTablesPanel.TabIndex = 13;
      // 
      // cTacticsDrawing
      // 
      this.cTacticsDrawing.Cursor = System.Windows.Forms.Cursors.Arrow;
      this.cTacticsDrawing.Dock = System.Windows.Forms.DockStyle.Fill;
      this.cTacticsDrawing.Location = new System.Drawing.Point(0, 0);
      this.cTacticsDrawing.ModuleData = null;
      this.cTacticsDrawing.Name = "cTacticsDrawing";
      this.cTacticsDrawing.NeedRefresh = false;
      this.cTacticsDrawing.Size = new System.Drawing.Size(724, 592);
      this.cTacticsDrawing.TabIndex = 12;
      this.cTacticsDrawing.Visible = false;
      this.cTacticsDrawing.ButtonClick += new System.EventHandler<DBDrawingTableTopBarEventArgs>(this.cTacticsDrawing_ButtonClick);
      this.cTacticsDrawing.SelectedPlayChanging += new System.EventHandler<System.EventArgs>(this.pdtPlays_SelectedPlayChanging);
      this.cTacticsDrawing.SelectedPlayChanged += new System.EventHandler<SelectedTabChangedEventArgs>(this.pdtPlays_SelectedPlayChanged);
      this.cTacticsDrawing.AnimationAction += new System.EventHandler<DBAnimationActionEventArgs>(this.cTacticsDrawing_AnimationAction);
      // 
      // cPlaysView
      // 
      this.cPlaysView.Dock = System.Windows.Forms.DockStyle.Fill;
      this.cPlaysView.Location = new System.Drawing.Point(0, 0);
      this.cPlaysView.Margin = new System.Windows.Forms.Padding(0);
      this.cPlaysView.ModuleData = null;
      this.cPlaysView.Name = "cPlaysView";
      this.cPlaysView.NeedRefresh = false;
      this.cPlaysView.Size = new System.Drawing.Size(724, 592);
      this.cPlaysView.TabIndex = 11;
      this.cPlaysView.ButtonClick += new System.EventHandler<DBDrawingTableTopBarEventArgs>(this.cTacticsDrawing_ButtonClick);
      this.cPlaysView.SelectedPlayChanging += new System.EventHandler<System.EventArgs>(this.pdtPlays_SelectedPlayChanging);
      this.cPlaysView.SelectedPlayChanged += new System.EventHandler<SelectedTabChangedEventArgs>(this.pdtPlays_SelectedPlayChanged);
      // 
      // DBModuleTacticsControl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.tlpContent);
      this.Name = "DBModuleTacticsControl";
      this.Size = new System.Drawing.Size(1040, 597);
      this.Load += new System.EventHandler(this.DBModulePlaysControl_Load);
      this.Paint += new System.Windows.Forms.PaintEventHandler(this.DBModulePlaysControl_Paint);
      this.Resize += new System.EventHandler(this.DBModulePlaysControl_Resize);
      this.tlpContent.ResumeLayout(false);
      this.tlpDescription.ResumeLayout(false);
      this.tlpDescription.PerformLayout();
      this.tlpKeyWords.ResumeLayout(false);
      this.tlpKeyWords.PerformLayout();
      this.cTablesPanel.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion
  }
}
