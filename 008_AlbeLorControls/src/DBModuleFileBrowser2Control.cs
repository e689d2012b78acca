/*
 * Stacks two labelled drop-down lists vertically and gives both to the base class's shared logic
 * object, which handles their contents and events. The constructor builds the controls, registers
 * the two lists, then links their events. Refresh and both Init overloads pass through to that
 * logic object.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System;

namespace AlbeLor.Controls
{
    public partial class DBModuleFileBrowser2Control : DBModuleFileBrowserBaseControl
    {
        public string TextTranslateCodeDrop1
        {
            get { return lblFileLister1.TextTranslateCode; }
            set { lblFileLister1.TextTranslateCode = value; }
        }
        public string TextTranslateCodeDrop2
        {
            get { return lblFileLister2.TextTranslateCode; }
            set { lblFileLister2.TextTranslateCode = value; }
        }

        /// <summary>
        /// InitializeComponent must run first because it creates the combo boxes registered next,
        /// and registration comes before LinkControlsEvents so the events are wired for both lists.
        /// </summary>
        public DBModuleFileBrowser2Control()
        {
            InitializeComponent();
            AddControlsToLogic();
            logic.LinkControlsEvents();
        }



        public override void AddControlsToLogic()
        {
            // Clearing first means a repeated call leaves exactly the two boxes, first list before
            // second.
            logic.Items.Clear();
            logic.Items.Add(this.cmbFileLister1);
            logic.Items.Add(this.cmbFileLister2);
        }


        private void DBModuleFileBrowser_Load(object sender, System.EventArgs e)
        {
        }


        public override void Refresh()
        {
            base.Refresh();
            // Skipped while enabledChanging is set, so only the base repaint happens then.
            if (!enabledChanging) logic.Refresh();
        }

        public override void Init()
        {
            logic.Init();
        }
        public void Init(List<string> customExchangeFileLevels)
        {
            // Runs the plain initialisation before passing the custom level list to the logic
            // object.
            Init();
            logic.Init(customExchangeFileLevels);
        }
    }
}
