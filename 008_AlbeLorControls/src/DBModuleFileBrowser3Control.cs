using System.Windows.Forms;

namespace AlbeLor.Controls
{
    public partial class DBModuleFileBrowser3Control : DBModuleFileBrowserBaseControl
    {
        public DBModuleFileBrowser3Control()
        {
            InitializeComponent();
        }

        public override void AddControlsToLogic()
        {
            this.logic.Items.Add(this.cmbFileLister1);
            this.logic.Items.Add(this.cmbFileLister2);
            this.logic.Items.Add(this.cmbFileLister3);
        }

        private void DBModuleFileBrowser_Load(object sender, System.EventArgs e)
        {
        }

        public override void Refresh()
        {
            base.Refresh();
            if (!enabledChanging) this.logic.Refresh();
        }

        /// <summary>
        /// The order matters: the combo boxes must be in logic.Items before their events are linked
        /// and the logic is initialised. Reset has registered them again already, and their events
        /// stay linked from the first Init.
        /// </summary>
        public override void Init()
        {
            if (this.logic.Items.Count == 0)
            {
                this.AddControlsToLogic();
                this.logic.LinkControlsEvents();
            }
            this.logic.Init();
        }

        /// <summary>
        /// levelTitles needs at least three entries, and titles 0 to 2 label the lists from top to
        /// bottom.
        /// </summary>
        public override void Init(string[] levelTitles)
        {
            base.Init(levelTitles);

            this.TextTranslateCodeDrop1 = levelTitles[0];
            this.TextTranslateCodeDrop2 = levelTitles[1];
            this.TextTranslateCodeDrop3 = levelTitles[2];
        }
    }
}
