/*
 * Options page that lists the playgrounds configured for one sport, previews the selected one, and
 * edits three global drawing flags. Init, which can also be given a sport, fills the playground
 * table from the local settings for SelectedSport and sets the check boxes. Selecting a row loads
 * that playground's drawing into the preview. SaveData writes the table's visibility and start-up
 * choices back into the same per-sport settings, matched by ShapeKey, and stores the check boxes.
 * SelectedSport must be set before Init or SaveData, because both index the per-sport settings
 * with it.
 */
using System;
using System.Windows.Forms;

using AlbeLor.Global;
using AlbeLor.Modules;
using AlbeLor.GraphicsVectorLogic;

namespace AlbeLor.Controls
{
	public partial class PlaygroundsSettingsControl : UserControl, IOptionsControl, ISelectedSport
	{
		#region IOptionsControl

		public string FormTitle
		{
			get
			{
				return AlbeLor.Global.DBCurrent.Translator.SimpleWords.PlayGroundSettings;
			}
		}
		public TabPage ParentPage
		{
			get
			{
				return this.Parent as TabPage;
			}
		}
		#endregion // IOptionsControl
		#region ISelectedSport

		DBSportKind selectedSport;
		public DBSportKind SelectedSport
		{
			get
			{
				return selectedSport;
			}
			set
			{
				selectedSport = value;
			}
		}
		#endregion // ISelectedSport
		#region constructor
		public PlaygroundsSettingsControl()
		{
			InitializeComponent();
		}
		private void PlaygroundsSettingsControl_Load(object sender, EventArgs e)
		{
		}

		#endregion // constructor

		#region public Init

		/// <summary>
		/// Stores the sport first so the parameterless Init reads that sport's settings.
		/// </summary>
		public void Init(DBSportKind selectedSport)
		{
			this.selectedSport = selectedSport;
			Init();
		}
		public void Init()
		{
			// When no settings exist for the sport, the table is still cleared and stays empty.
			if (AlbeLor.Global.DBCurrent.LocalSettings.PlayGroundsSettings[SelectedSport] != null)
			{
				RefreshPlayGrounds(AlbeLor.Global.DBCurrent.LocalSettings.PlayGroundsSettings[SelectedSport], AlbeLor.Global.DBCurrent.LocalSettings.PlayGroundsSettings);
			}
			else
			{
				RefreshPlayGrounds(null, null);
			}

			// Must follow the refresh, because it reads the visibility state of the rows just
			// loaded into the table.
			cSelectAllBox.Checked = this.IsAllPlaygroundsVisible;
			cInsertNetsCheck.Checked = AlbeLor.Global.DBCurrent.LocalSettings.InsertNetsOnCreation.Value;

			cTacticsCurvesVisibility.Checked = AlbeLor.Global.DBCurrent.LocalSettings.TacticsShowCurves.Value;

			cPrintPlaysBorderRectangle.Checked = AlbeLor.Global.DBCurrent.LocalSettings.PrintPlaysBorderRectangle.Value;
		}
        #endregion

        #region Public Properties

        public bool IsAllPlaygroundsVisible
        {
            get
            {
                return cPlayGroundsTable.IsAllPlaygroundsVisible;
            }
        }

        #endregion

        #region private RefreshPlayGrounds

        /// <summary>
        /// Rebuilds the table from scratch: primary Settings first, then OtherSettings, then one
        /// content refresh; a null first argument leaves it empty.
        /// </summary>
        private void RefreshPlayGrounds(ISportShapeSettings<DBPlayGroundSettings> playGroundSettings, DBSportShapeSettingsCollection<DBPlayGroundSettings> allPlayGroundSettings)
        {
            cPlayGroundsTable.Clear();
            if (playGroundSettings != null)
            {
                cPlayGroundsTable.AddItems(playGroundSettings.Settings);
                cPlayGroundsTable.AddItems(playGroundSettings.OtherSettings);
                cPlayGroundsTable.RefreshContent();
            }
        }
        #endregion

        #region private cPlayGroundsTable_SelectionChanged

        private void cPlayGroundsTable_SelectionChanged(object sender, System.EventArgs e)
        {
            // With no selection the preview keeps whatever drawing it last showed.
            if (cPlayGroundsTable.SelectedPlayGroundSettings != null)
            {
                DBModuleFileDataDrawing drawing = DBModuleWorker.LoadDrawing(DBCompositeShapeType.PlayGround, cPlayGroundsTable.SelectedPlayGroundSettings.ShapeKey);
                cPlayGroundView.Data = drawing;
                // The view gets both the loaded drawing and that drawing's ParentPlayGround as its
                // background shape.
                cPlayGroundView.BackgroundShape = drawing.ParentPlayGround;
            }
        }
        #endregion

        #region IOptionsControl

        public bool ValidateContent()
        {
            return true;
        }
        public bool SaveData()
        {
            // Each table item is matched to the stored setting with the same ShapeKey for the
            // current sport, and only Visible and DefaultAfterStartUp are copied.
            foreach (DBPlayGroundSettings PlayGroundSettings in cPlayGroundsTable.Items)
            {
                DBCurrent.LocalSettings.PlayGroundsSettings[SelectedSport].AllSettings[PlayGroundSettings.ShapeKey].Visible = PlayGroundSettings.Visible;
                DBCurrent.LocalSettings.PlayGroundsSettings[SelectedSport].AllSettings[PlayGroundSettings.ShapeKey].DefaultAfterStartUp = PlayGroundSettings.DefaultAfterStartUp;
            }

            DBCurrent.LocalSettings.InsertNetsOnCreation.Value = cInsertNetsCheck.Checked;

            // These two values are assigned only when they differ from the stored ones, unlike
            // InsertNetsOnCreation, which is always written.
            if (DBCurrent.LocalSettings.TacticsShowCurves.Value != cTacticsCurvesVisibility.Checked)
            {
                DBCurrent.LocalSettings.TacticsShowCurves.Value = cTacticsCurvesVisibility.Checked;
            }
            if (DBCurrent.LocalSettings.PrintPlaysBorderRectangle.Value != cPrintPlaysBorderRectangle.Checked)
            {
                DBCurrent.LocalSettings.PrintPlaysBorderRectangle.Value = cPrintPlaysBorderRectangle.Checked;
            }
            return true;
        }
        #endregion

        private void cSelectAllBox_Click(object sender, EventArgs e)
        {
            // Copies the select-all box's Checked state onto every check the table returns from
            // AllViisibleChecks.
            foreach (CheckBox check in this.cPlayGroundsTable.AllViisibleChecks)
            {
                check.Checked = this.cSelectAllBox.Checked;
            }
        }
    }

}
