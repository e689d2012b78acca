/*
 * Places the same two labelled drop-down lists side by side, in two 50% columns split by a 5-pixel
 * gap. They are registered with the base class's logic object in the same way, and refresh and
 * initialisation go through it.
 */
using System.Windows.Forms;
using System;

namespace AlbeLor.Controls
{
    public partial class DBModuleFileBrowser2HControl : DBModuleFileBrowserBaseControl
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
        /// InitializeComponent creates the combo boxes, so it has to run before they are registered
        /// and their events are linked.
        /// </summary>
        public DBModuleFileBrowser2HControl()
        {
            InitializeComponent();
            AddControlsToLogic();
            logic.LinkControlsEvents();
        }



        /// <summary>
        /// Items is not cleared here, so each call appends both boxes again.
        /// </summary>
        public override void AddControlsToLogic()
        {
            logic.Items.Add(this.cmbFileLister1);
            logic.Items.Add(this.cmbFileLister2);
        }


        private void DBModuleFileBrowser_Load(object sender, System.EventArgs e)
        {
        }


        public override void Refresh()
        {
            base.Refresh();
            // Logic refresh is held back while enabledChanging is set.
            if (!enabledChanging) logic.Refresh();
        }

        public override void Init()
        {
            logic.Init();
        }
    }
}
