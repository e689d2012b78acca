/*
 * Shows the active module's practise levels as up to three tabs, each holding a level browser. The
 * constructor makes all three skip the first level for the Video module. Load titles the tabs from
 * the module's level titles, and Refresh removes tabs for levels the module lacks, then opens the
 * tab matching the filled exchange levels. A double-click moves to the next tab, or on the last
 * tab sets the parent form's result to OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AlbeLor.Global;

namespace AlbeLor.Controls
{
    public partial class DBPractisesBrowser : UserControl
    {
        // Construct
        #region Constructor

        public DBPractisesBrowser()
        {
            InitializeComponent();

            if(DBCurrent.IsReady & DBCurrent.RunTime.ActivModuleID=="Video")
            {
                cLevel1Browser.Logic.StartFillIndex=1;
                cLevel2Browser.Logic.StartFillIndex=1;
                cFileBrowser.Logic.StartFillIndex=1;
            }

        }

        #endregion

        // IMPLEMENTATION
        public override void Refresh()
        {
            base.Refresh();
            // Shown levels are ControlsCount minus StartFillIndex; e.g. 3 controls with start 1
            // leave 2 levels, so the file tab is removed.
            if(DBCurrent.RunTime.ActivModule.ControlsCount-cLevel1Browser.Logic.StartFillIndex<3)
                cLevelsTab.TabPages.Remove(cFileLevelPage);

            if(DBCurrent.RunTime.ActivModule.ControlsCount-cLevel1Browser.Logic.StartFillIndex<2)
                cLevelsTab.TabPages.Remove(cLevel2Page);

            // i ends as the count of non-empty exchange levels minus one; with none or one filled,
            // level 1 is kept.
            int i = -1;
            foreach (string s in cLevel1Browser.Logic.ExhangeFileLevels)
            {
                if (!string.IsNullOrEmpty(s)) i++;
            }

            if (i<=0)
            {       
                cLevel1Browser.Refresh();
                return;
            }

            // E.g. three filled levels with start 0 select tab 2; the handler is called directly
            // so the browser refreshes even when the index was already selected.
            cLevelsTab.SelectedIndex = i-cLevel1Browser.Logic.StartFillIndex;
            cLevelsTab_SelectedIndexChanged(cLevelsTab, EventArgs.Empty);
        }

        private void cLevelsTab_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tabs are only removed from the end, so each remaining index still matches its
            // browser.
            switch (cLevelsTab.SelectedIndex)
            {
                case 0:
                    cLevel1Browser.Refresh();
                    break;

                case 1:
                    cLevel2Browser.Refresh();       
                    break;

                case 2:
                    cFileBrowser.Refresh();
                    break;

            }
            
        }

        private void DBPractisesBrowser_Load(object sender, EventArgs e)
        {
            if (!DesignMode && DBCurrent.IsReady&cLevelsTab.TabPages!=null)
            {
                var am=DBCurrent.RunTime.ActivModule.ModuleLogic as AlbeLor.Modules.DBModuleBase;

                int i=0;
                // The tabs list the levels from StartFillIndex on (Video's video type is given).
                foreach (string s in am.LevelTitles.Skip(cLevel1Browser.Logic.StartFillIndex))
                {
                    cLevelsTab.TabPages[i].Text = DBControlsWorker.Translate(s);
                    i++;
                    // Stops once every shown tab has a title.
                    if (i >= DBCurrent.RunTime.ActivModule.ControlsCount-cLevel1Browser.Logic.StartFillIndex) break;
                }
            }

        }

        private void Browser_ItemDoubleCick(object sender, EventArgs e)
        {
            // On the last visible tab a double-click completes the choice instead of advancing.
            if (cLevelsTab.SelectedIndex == cLevelsTab.TabPages.Count - 1)
            {
                ParentForm.DialogResult = DialogResult.OK;
            }
            else
            {
                cLevelsTab.SelectedIndex++;
            }
        }

        private void cLevel1Page_Click(object sender, EventArgs e)
        {

        }

        private void cLevel1Browser_Load(object sender, EventArgs e)
        {

        }
    }
}
