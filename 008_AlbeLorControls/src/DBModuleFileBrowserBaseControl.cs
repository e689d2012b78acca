using System;
using System.Windows.Forms;

namespace AlbeLor.Controls
{
  public class DBModuleFileBrowserBaseControl : UserControl
  {
    protected DBModuleFileBrowserLogic logic;
    public DBModuleFileBrowserLogic Logic { get { return logic; } }
    private string identificator;
    private System.ComponentModel.IContainer components;
    public int StartFillIndex { get { return logic.StartFillIndex; } set { logic.StartFillIndex = value; } }
    [System.ComponentModel.DefaultValue(true)]
    public bool IsBottomLevelFile { get { return logic.IsBottomLevelFile; } set { logic.IsBottomLevelFile = value; } }

    public DBModuleFileBrowserBaseControl()
      : base()
    {
      InitializeComponent();
      // Each instance gets a new id, so no two panels build their logic with the same identifier.
      identificator = Guid.NewGuid().ToString();
      logic = new DBModuleFileBrowserLogic(identificator);
    }

    public virtual void Reset() {
      // Items are emptied first so that registering the controls again below does not add them
      // twice. Init then runs against the fresh registrations.
      logic.Items.Clear();
      AddControlsToLogic();
      Init();
    }

    public virtual void AddControlsToLogic() { }

    /// <summary>
    /// Mono refreshes a control whose Enabled changes (a modal dialog disables the main window and enables it
    /// again); that refresh must not refill the lists, which would write the levels and the exchange file name
    /// of whichever module is active meanwhile (e.g. the dialog's).
    /// </summary>
    protected bool enabledChanging;
    protected override void OnEnabledChanged(EventArgs e) {
      enabledChanging = true;
      base.OnEnabledChanged(e);
      enabledChanging = false;
    }

    public virtual void Init() { }
    public virtual void Init(string[] levelTitles) {
      Init();
    }

    protected override void Dispose(bool disposing) {
      if (disposing && components != null) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      components = new System.ComponentModel.Container();
      this.AutoScaleMode = AutoScaleMode.Font;
    }
  }
}
