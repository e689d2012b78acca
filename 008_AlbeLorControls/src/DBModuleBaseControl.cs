/*
 * Base user control that connects a module's logic object to the screen: it opens the file or
 * directory chosen in an optional file browser, moves values between the controls and the logic,
 * builds print menus and runs print actions, and keeps an undo/redo history. Subclasses fill in
 * the virtual hooks (FileBrowser, LoadValues, SaveValues, ClearValues, LoadDirectory, the
 * edit-history data pair and the menu properties), while this class fixes the order in which they
 * run. Init sets up the browser, subscribes to its FileChanged and opens the current selection. On
 * each later file change the current data is saved and cleared, and the new selection is opened.
 * The logic object is not held by the control; it is read from and written to the runtime's active
 * module.
 */
using System;
using System.IO;
using System.Linq.Expressions;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Media;

using AlbeLor.Global;
using AlbeLor.Global.Diagnostics;
using AlbeLor.Modules;
using AlbeLor.XmlLogic;
using AlbeLor.LogLogic;

namespace AlbeLor.Controls
{
  public partial class DBModuleBaseControl : UserControl
  {
    /// <summary>
    /// Set to false while LoadValues fills the controls and passed to the LoadValues hook, then set
    /// back to true once loading and the history reset are done.
    /// </summary>
    protected bool changeEventsEnabled;
    /// <summary>
    /// Set from outside through SetReturnedFromBrowsingDialog; every LoadValues run resets it to
    /// false.
    /// </summary>
    protected bool returnedFromBrowsingDialog;

    public void SetReturnedFromBrowsingDialog( bool value )
    {
      returnedFromBrowsingDialog = value;
    }

    public event EventHandler StateChanged;
    public event EventHandler<DBSwitchModuleEventArgs> SwitchModule;

    /// <summary>
    /// Reads and writes DBCurrent.RunTime.ActivModule.ModuleLogic, so it refers to whichever module
    /// is active when it is used; assigning it in a constructor replaces the active module's logic.
    /// </summary>
    protected DBModuleBase moduleLogic
    {
      get { return (DBModuleBase)(object)DBCurrent.RunTime.ActivModule.ModuleLogic; }
      set { DBCurrent.RunTime.ActivModule.ModuleLogic = value; }
    }
    /// <summary>
    /// Null by default; Init, Open, ResetFileBrowser and LinkFileBrowserEvents skip all browser
    /// work when it is null.
    /// </summary>
    public virtual DBModuleFileBrowserBaseControl FileBrowser { get { return null; } }

    public EventHandler MenuTimerClickMethod { get; set; }

    /// <summary>
    /// The browser must get its level titles and the FileChanged subscription before Open reads its
    /// current selection.
    /// </summary>
    public virtual void Init() 
    {
      if( FileBrowser != null )
      {
        FileBrowser.Init( moduleLogic.LevelTitles );

        LinkFileBrowserEvents();
      }

      Open();
    }

    public virtual void ResetFileBrowser()
    {
      if( FileBrowser != null )
        FileBrowser.Reset();
    }

    private void LinkFileBrowserEvents()
    {
      if( FileBrowser != null )
        FileBrowser.Logic.FileChanged += Logic_FileChanged;
    }

    public bool HasData
    {
      get { return moduleLogic.HasData; }
    }

    public bool HasFile
    {
      get { return moduleLogic.HasFile; }
    }

    public DBModuleBaseControl()
    {
      InitializeComponent();
    }
    public DBModuleBaseControl( DBModuleBase moduleLogic )
    {
      InitializeComponent();
      this.moduleLogic = moduleLogic;
    }
    /// <summary>
    /// Chains to the one-argument constructor so the logic is assigned before Open uses it.
    /// </summary>
    public DBModuleBaseControl( DBModuleBase moduleLogic, string fileName ) : this( moduleLogic )
    {
      Open( fileName );
    }

    public void OnSwitchModuleWithWorkingMode( string moduleID, DBModuleWorkingMode workingMode, params object[] initialData )
    {
      if( this.SwitchModule != null )
        this.SwitchModule( this, new DBSwitchModuleEventArgs( moduleID, workingMode, initialData ) );
    }

    /// <summary>
    /// The "Plays" module is opened in Show mode and every other module id in ModuleBrowser mode;
    /// nothing happens when no handler is attached.
    /// </summary>
    public void OnSwitchModule( string moduleID, params object[] initialData )
    {
      if( this.SwitchModule != null )
      {
        if( moduleID == "Plays" )
          this.SwitchModule( this, new DBSwitchModuleEventArgs( moduleID, DBModuleWorkingMode.Show, initialData ) );
        else
          this.SwitchModule( this, new DBSwitchModuleEventArgs( moduleID, DBModuleWorkingMode.ModuleBrowser, initialData ) );
      }
    }

    public virtual ToolStripItem[] MenuItems
    {
      get { return new ToolStripItem[] { }; }
    }
    protected virtual void MenuItem_Click( object sender, EventArgs e )
    {
    }

    public virtual ToolStripItem[] PrintMenuItems
    {
      get { return CreatePrintMenuItems( "Print" ); }
    }
    public virtual bool HasPrinting { get { return true; } }
    public virtual ToolStripItem[] PrintPreviewMenuItems
    {
      get { return CreatePrintMenuItems( "PrintPreview" ); }
    }
    public virtual ToolStripItem[] PrintToPdfMenuItems
    {
      get { return CreatePrintMenuItems( "PrintToPdf" ); }
    }
    public virtual ToolStripItem[] PrintAndSendPdfMenuItems
    {
      get { return CreatePrintMenuItems( "PrintAndSendPdf" ); }
    }
    /// <summary>
    /// Builds items only when the module has more than one print type; with zero or one type the
    /// array is empty. For types {A, B} the result is [A, B, Choose2], where each type item's Tag
    /// is its type name and the last item's Tag is "Choose". Every item gets the action string as
    /// its timer parameter.
    /// </summary>
    private ToolStripItem[] CreatePrintMenuItems( string action )
    {
      var res = new List<ToolStripItem>();

      if( moduleLogic.PrintTypes.Length > 1 )
      {
        foreach( var item in moduleLogic.PrintTypes )
        {
          ToolStripItem menuItem = null;
          switch( action )
          {
            case "Print":
              menuItem = CreateMenuItem( item, action, true );
              break;
            case "PrintPreview":
              menuItem = CreateMenuItem( item, action, true );
              break;
            case "PrintToPdf":
              menuItem = CreateMenuItem( item, action, true );
              break;
            case "PrintAndSendPdf":
              menuItem = CreateMenuItem( item, action, true );
              break;
          }
          menuItem.Tag = item;

          res.Add( menuItem );
        }

        var chooseItem = CreateMenuItem( "Choose2", action, true );
        chooseItem.Tag = "Choose";

        res.Add( chooseItem );
      }

      return res.ToArray();
    }

    /// <summary>
    /// The parent item is enabled only when there is data, and its submenu comes from the
    /// overridable PrintToPdfMenuItems.
    /// </summary>
    public DBToolStripMenuItem CreatePrintToPdfMenuItem()
    {
      var menuItem = CreateMenuItem( "PrintToPdf", "PrintToPdf", HasData );

      var itemsSize = PrintToPdfMenuItems;

      menuItem.DropDownItems.AddRange( itemsSize );

      return menuItem;
    }

    /// <summary>
    /// Each handler reads the Tag from the sender as a DBMenuTimer; the preview, PDF and email
    /// variants call SaveValues first so the output shows the current control values.
    /// </summary>
    public virtual void Print_Click( object sender, EventArgs e )
    { ProccesPrintAction( ( sender as DBMenuTimer ).Tag, "Print" ); }
    public virtual void PrintPreview_Click( object sender, EventArgs e )
    {
      SaveValues();
      ProccesPrintAction( ( sender as DBMenuTimer ).Tag, "PrintPreview" ); 
    }
    public virtual void PrintToPdf_Click( object sender, EventArgs e )
    {
      SaveValues();
      ProccesPrintAction( ( sender as DBMenuTimer ).Tag, "PrintToPdf" ); 
    }
    public virtual void PrintAndSendPdf_Click( object sender, EventArgs e )
    {
      SaveValues();
      ProccesPrintAction( ( sender as DBMenuTimer ).Tag, "PrintAndSendPdf" ); 
    }

    /// <summary>
    /// Nothing happens without data. A "Choose" tag asks the user for a type, and an empty answer
    /// prints nothing. Any other tag is used as the type name. A null tag prints only when exactly
    /// one print type exists, with PrintType left null.
    /// </summary>
    private void ProccesPrintAction( object tag, string action )
    {
      if( moduleLogic.HasData )
      {
        // Clearing first stops a type chosen by an earlier action from carrying over into this
        // one.
        moduleLogic.PrintDocument.PrintType = null;

        if( tag != null )
        {
          var type = tag.ToString();

          if( type == "Choose" )
          {
            SaveValues();

            var pt = DBControlsWorker.GetPrintType( moduleLogic.PrintTypes );

            if( !string.IsNullOrEmpty( pt ) )
              moduleLogic.PrintDocument.PrintType = pt;
          }
          else
            moduleLogic.PrintDocument.PrintType = type;

          // Skips printing when the chooser was cancelled or returned an empty type.
          if( !string.IsNullOrEmpty( moduleLogic.PrintDocument.PrintType ) )
            ProccesPrintAction( action );

        }
        else if( moduleLogic.PrintTypes.Length == 1 )
          ProccesPrintAction( action );
      }
    }
    /// <summary>
    /// Runs only after PrintDocument.PrintType has been settled by the overload above. The module keeps one
    /// document, so the controller a preview or print dialog left on it is set back first.
    /// </summary>
    private void ProccesPrintAction( string action )
    {
      moduleLogic.PrintDocument.PrintController = new StandardPrintController();
      switch( action )
      {
        case "Print":
          {
            ///// Tlacenie
            var pdf = new PrintDialog();
            pdf.Document = moduleLogic.PrintDocument;
            pdf.UseEXDialog = true;


            if( pdf.ShowDialog() == DialogResult.OK )
            {
              // Mono's dialog also answers OK when no printer is installed; Print then throws.
              try
              {
                pdf.Document.Print();
              }
              catch( InvalidPrinterException ex )
              {
                DBControlsWorker.ShowErrorMessage( ex.Message, ex );
              }
            }
          }
          break;

        case "PrintPreview":
          {
            ///// Nahlad tlace

            var ppd = new PrintPreviewDialog();
            ppd.Document = moduleLogic.PrintDocument;
            ppd.StartPosition = FormStartPosition.CenterParent;
            // Sizes the preview to the hosting form, so the control must sit on a form when this
            // runs.
            ppd.Width = ParentForm.Width;
            ppd.Height = ParentForm.Height;

            ppd.ShowDialog();
          }

          break;

        case "PrintToPdf":
          {
            var sfd = new SaveFileDialog();
            sfd.Filter = "Pdf|*.pdf";


            // The PDF is written only when the user confirms a file name.
            if( sfd.ShowDialog() == DialogResult.OK )
            {
              moduleLogic.PrintDocument.PrintPdf( sfd.FileName );
            }
          }
          break;

        case "PrintAndSendPdf":
          {
            //////// Email

            var stream = new MemoryStream();
            // The PDF is rendered into memory and handed to the email dialog. Any exception from
            // either step is caught without a message, and the stream is closed in every case.
            try
            {

              moduleLogic.PrintDocument.PrintAndSendPdf( stream );

              DBControlsWorker.ShowSendEmailDialog( "email@address.example", "AlbeLor - TP", stream );

            }
            catch( Exception )
            {

            }
            finally
            {
              stream.Close();
            }
          }
          break;
      }
    }

    /// <summary>
    /// The item's Name is "c" plus the code, for example "Print" becomes "cPrint".
    /// </summary>
    protected DBToolStripMenuItem CreateMenuItem( string textTranslateCode, EventHandler click, bool enabled )
    {
      var res = new DBToolStripMenuItem() { Name = string.Format( "c{0}", textTranslateCode ), Enabled = enabled, TextTranslateCode = textTranslateCode };

      res.Click += new EventHandler( click );

      return res;
    }
    protected DBToolStripMenuItem CreateMenuItem( string textTranslateCode, EventHandler click, Keys shortCut, bool enabled )
    {
      var res = CreateMenuItem( textTranslateCode, click, enabled );
      res.ShortcutKeys = shortCut;

      return res;
    }
    /// <summary>
    /// Both timer-parameter overloads let DBControlsWorker build the item; the second one also
    /// attaches a click handler.
    /// </summary>
    protected DBToolStripMenuItem CreateMenuItem( string textTranslateCode, string timerParam, bool enabled )
    {
      return DBControlsWorker.CreateMenuItem( textTranslateCode, timerParam, enabled );
    }
    protected DBToolStripMenuItem CreateMenuItem( string textTranslateCode, string timerParam, EventHandler click, bool enabled )
    {
      var res = DBControlsWorker.CreateMenuItem( textTranslateCode, timerParam, enabled );

      res.Click += new EventHandler( click );

      return res;
    }
    protected ToolStripSeparator GetMenuSeparator()
    {
      return new ToolStripSeparator();
    }

    public virtual void SetWorkingMode( bool userClick )
    {
      SetWorkingMode( Controls, userClick );
    }

    /// <summary>
    /// Walks the control tree depth first, so nested controls get SetWorkingMode before their
    /// parent. Each IDBModuleControl found at any depth is called.
    /// </summary>
    private void SetWorkingMode( Control.ControlCollection controls, bool userClick )
    {
      foreach( Control control in controls )
      {
        SetWorkingMode( control.Controls, userClick );

        var modeControl = (control as IDBModuleControl);

        if( modeControl != null )
          modeControl.SetWorkingMode();
      }
    }


    /// <summary>
    /// Clears the controls, fills them through the hook (the time is logged), applies the working
    /// mode, then restarts the undo history from the freshly loaded state. All of this runs with
    /// change events turned off.
    /// </summary>
    public void LoadValues()
    {
      changeEventsEnabled = false;
      {
        ClearValues();
        var dbt = new DBDebugTimeWatcher();
        LoadValues( changeEventsEnabled );
        dbt.WriteLine( "Data loaded", "LoadValues" );
        SetWorkingMode( false );

        // False because the controls already hold the loaded values, so no SaveValues is needed
        // before the first snapshot.
        ClearEditHistory( false );
      }

      changeEventsEnabled = true;
      returnedFromBrowsingDialog = false;
    }

    public virtual void LoadDirectory( string directoryPath )
    {
    }
    public virtual void LoadDirectory( DBFileSystemLevel directoryLevel )
    {
    }
    protected virtual void LoadValues( bool changeEventsEnabled )
    {
    }
    public virtual void SaveValues()
    {
    }
    public virtual void ClearValues()
    {
    }

    /// <summary>
    /// When the file opens, values are loaded if it has data and cleared otherwise; when it fails
    /// to open, the controls are cleared and a file-not-found error is shown.
    /// </summary>
    public virtual void Open( string fileName )
    {
      if( moduleLogic.TryOpenFile( fileName ) )
      {
        if( moduleLogic.HasData )
          LoadValues();
        else
          ClearValues();
      }
      else
      {
        ClearValues();
        DBControlsWorker.ShowErrorMessage( DBCurrent.Translator.Errors.FileNotFound.Text, null );
      }
    }
    public virtual void OpenDirectory( string directoryPath )
    {
      LoadDirectory( directoryPath );
    }
    public virtual void OpenDirectory( DBFileSystemLevel directoryLevel )
    {
      LoadDirectory( directoryLevel );
    }
    /// <summary>
    /// Does nothing without data; SaveValues pushes control values into the logic before the write.
    /// </summary>
    public virtual void Save( string fileName )
    {
      if( moduleLogic.HasData )
      {
        SaveValues();
        moduleLogic.SaveFile( fileName );
      }
    }

    public virtual void Save()
    {
      if( moduleLogic.HasData )
      {
        SaveValues();
        // DataChanged is read before SaveFile. When it was set, the file's level in the file
        // system manager, if found, gets IsOnCluster cleared.
        var dataChanged = moduleLogic.DataChanged;
        moduleLogic.SaveFile();

        if( dataChanged )
        {
          var level = DBCurrent.FileSystemManager.FindLevel( moduleLogic.ModuleFile.FileName );

          if( level != null )
            level.FileInfo.IsOnCluster = false;
        }
      }
    }

    /// <summary>
    /// A null snapshot, which is the base default, adds nothing. The trim happens only when the
    /// count exceeds the depth, so with a depth of 10 the history settles at 11 entries: at 11 one
    /// entry is removed and one added.
    /// </summary>
    protected void AddToEditHistory( bool savingValues )
    {
      if( moduleLogic.HasData )
      {
        if( savingValues )
          SaveValues();

        var data = GetEditHistryData();

        if( data != null )
        {
          var history = GetEditHistory();

          if( history.Count > DBCurrent.Settings.Modules.EditHistoryDeep.Value )
            history.RemoveLast();

          history.Add( data );
        }
      }
    }

    /// <summary>
    /// Created on first use and stored under "#EditHistory" in DBClipBoard, so later calls find the
    /// same history object there.
    /// </summary>
    private DBEditHistory GetEditHistory()
    {
      var hName = "#EditHistory";

      var res = DBClipBoard.Get( hName ) as DBEditHistory;

      if( res == null )
      {
        res = new DBEditHistory();

        DBClipBoard.Put( hName, res );
      }

      return res;
    }

    /// <summary>
    /// Returning null here turns the edit history off; subclasses return a snapshot of their
    /// values.
    /// </summary>
    public virtual System.ICloneable GetEditHistryData()
    {
      return null;
    }
    public virtual void SetEditHistryData( System.ICloneable data )
    {
    }

    /// <summary>
    /// Leaves the current state, when a snapshot is available, as the only entry.
    /// </summary>
    public void ClearEditHistory( bool savingValues )
    {
      GetEditHistory().Clear();

      AddToEditHistory( savingValues );
    }
    /// <summary>
    /// A null result means there is no step to go back to. Otherwise the snapshot is restored into
    /// the controls and the data is marked changed, so a save will write it.
    /// </summary>
    public void Undo()
    {
      var data = GetEditHistory().Undo();

      if( data != null )
      {
        SetEditHistryData( data );

        moduleLogic.ForceDataChanged();
      }
    }
    public void Redo()
    {
      var data = GetEditHistory().Redo();

      if( data != null )
      {
        SetEditHistryData( data );

        moduleLogic.ForceDataChanged();
      }
    }

    public virtual void OnStateChanged()
    {
      if( StateChanged != null )
        StateChanged( this, EventArgs.Empty );
    }

    /// <summary>
    /// Called when the browser's selection changes: the current file is saved and its data dropped,
    /// the active module switches to Show, and the new selection is opened. StateChanged is raised
    /// last.
    /// </summary>
    public virtual void Logic_FileChanged( object sender, EventArgs e )
    {
      Save();
      moduleLogic.ClearData();
      DBCurrent.RunTime.ActivModule.WorkingMode = DBModuleWorkingMode.Show;
      Open();
      OnStateChanged();
    }

    /// <summary>
    /// A bottom-level file is opened as a file; anything else is passed to both directory
    /// overloads, by path and by level. Without a browser it does nothing.
    /// </summary>
    protected void Open()
    {
      if( FileBrowser != null )
      {
        if( FileBrowser.Logic.IsBottomLevelFile )
          Open( FileBrowser.Logic.FileName );
        else
        {
          OpenDirectory( FileBrowser.Logic.AbsolutPath );
          OpenDirectory( FileBrowser.Logic.SelectedLevel );
        }
      }
    }

    /// <summary>
    /// Uses the plan the plan module has selected when it has exactly two non-empty level
    /// selections; otherwise the user picks one. The item stores the module id, the bare file name
    /// and, for plays, the selected play index. Returns true only when the item was added and
    /// saved. It returns false when no plan file is chosen, the plan has no data, or the user
    /// declines adding a practise the plan already contains.
    /// </summary>
    public static bool AddPractiseToPlan( DBModuleBase addingModuleLogic )
    {
      string fileName = null;
      var id = DBCurrent.Settings.Modules.PlanID.Value;

      if( DBCurrent.RunTime.Modules[ id ].SelectedFileLevels.Count == 2 &&
        !string.IsNullOrEmpty( DBCurrent.RunTime.Modules[ id ].SelectedFileLevels[ 0 ] ) &&
        !string.IsNullOrEmpty( DBCurrent.RunTime.Modules[ id ].SelectedFileLevels[ 1 ] ) )
      {
        fileName = DBCurrent.FileSystemManager.ModuleLevels[ id ][ DBCurrent.RunTime.Modules[ id ].SelectedFileLevels ].FileName ;
      }
      else
        fileName = DBControlsWorker.GetModuleFileNameDialog( id, DBPractisesBrowserType.PractisesBrowser );


      if( !string.IsNullOrEmpty( fileName ) )
      {
        var planLogic = new DBModulePlan() { SupportBinary = false };
        planLogic.OpenFile( fileName );

        if( planLogic.HasData )
        {
          var name = Path.GetFileName( addingModuleLogic.ModuleFile.FileName );
          
          DBPlanItem item;

          if( addingModuleLogic is DBModulePlays )
            item = new DBPlanItem( addingModuleLogic.ModuleID, name, ( addingModuleLogic as DBModulePlays ).ModuleData.Plays.SelectedIndex );
          else
            item = new DBPlanItem( addingModuleLogic.ModuleID, name );

          if( planLogic.ModuleData.Items.ContainsPractise( item.PractisesName ) )
          {
            if( DBControlsWorker.ShowQuestion( string.Format( DBCurrent.Translator.Messages.PlanAlreadyContainsPlayQuestion.Text, planLogic.ModuleData.Name, item.PractisesName ) ) )
            {
              planLogic.ModuleData.AddPlanItem( item );
              planLogic.SaveFile();

              return true;
            }
          }
          else
          {
            planLogic.ModuleData.AddPlanItem( item );
            planLogic.SaveFile();

            return true;
          }
        }

      }
      return false;
    }

    /// <summary>
    /// Deletes the temp directory and everything in it; a failure is logged and not rethrown.
    /// </summary>
    public virtual void ReleaseContext()
    {
      try
      {
        Directory.Delete( DBControlsWorker.TempDirectoryPath, true );
      }
      catch( Exception ex )
      {
        DBLogWorker.LogError( "Nastala chyba pri mazani Temp adresare!", ex );
      }
    }

    /// <summary>
    /// Clears ModuleFile on the active module's logic object.
    /// </summary>
    public void ResetModuleLogic()
    {
      this.moduleLogic.ModuleFile = null;
    }
  }
}
