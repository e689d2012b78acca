/*
 * Dialog for viewing, adding, editing and removing the disciplines in the local settings'
 * CardsPerformances. Init must run before the dialog is shown: it sets the translated caption,
 * fills the list and preselects a discipline. The list holds titles only, so
 * SelectedPerformanceItem looks the item up by the list's current text. Each change is saved with
 * SaveLocalSettings, then the list is rebuilt and the item is reselected by title.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AlbeLor.Global;
using AlbeLor.Global.Settings.Local.Performance;
using AlbeLor.Modules;

namespace AlbeLor.Controls
{
	public partial class FormPerformanceItemsTable : Form
	{
		#region Properties

		public DBPerformanceSettingsItem SelectedPerformanceItem
		{
			get
			{
				// An empty text, meaning no title is selected, gives null.
				if (!string.IsNullOrEmpty(cPerformanceList.Text))
					return DBCurrent.LocalSettings.CardsPerformances.GetItem(cPerformanceList.Text);
				else
					return null;
			}
		}

		#endregion Properties

		#region Constructor

		public FormPerformanceItemsTable()
		{
			InitializeComponent();
		}

		#endregion Constructor

		#region Methods

		#region Visual

		private void Translate()
		{
			Text = DBCurrent.Translator.SimpleWords["DisciplinesSettings"];
		}

		#endregion Visual

		#region Init

		public void Init(DBPlayerPerformanceItem selectedDiscipline)
		{
			Translate();
			RefreshPerformances();
			// The player's performance item is matched to a settings entry by its Title.
			if (selectedDiscipline != null)
				SelectPerformance(selectedDiscipline.Title);
		}

		#endregion Init

		#region Buttons

		private void cNewRecordButton_Click(object sender, EventArgs e)
		{
			using (FormPerformance fp = new FormPerformance()) {
				// The dialog gets the existing titles, and an item is added only when it closes
				// with OK and returns a non-null Performance.
				fp.Init(DBCurrent.LocalSettings.CardsPerformances.GetTitles());
				if (fp.ShowDialog() == DialogResult.OK) {
					DBPerformanceSettingsItem pItem = fp.Performance;
					if (pItem != null) {
						DBCurrent.LocalSettings.CardsPerformances.Add(pItem.Title, pItem.Unit);
						DBCurrent.SaveLocalSettings();
						RefreshPerformances();
						SelectPerformance(pItem.Title);
					}
				}
			}
		}

		private void SelectPerformance(string title)
		{
			// The list index is taken from the item's position in CardsPerformances, so this
			// relies on GetTitles listing the titles in that same order.
			if (DBCurrent.LocalSettings.CardsPerformances != null)
				cPerformanceList.SelectedIndex = DBCurrent.LocalSettings.CardsPerformances.IndexOf(DBCurrent.LocalSettings.CardsPerformances.GetItem(title));
		}

		private void RefreshPerformances()
		{
			// Only the title list is bound; assigning it replaces the whole list contents.
			BindingSource bs = new BindingSource();
			bs.DataSource = DBCurrent.LocalSettings.CardsPerformances.GetTitles();
			cPerformanceList.DataSource = bs.DataSource;
		}

		private void cChangeDisciplineButton_Click(object sender, EventArgs e)
		{
			DBPerformanceSettingsItem item = SelectedPerformanceItem;
			if (item != null) {
				// Unlike the New button, the result is applied whenever Performance is non-null,
				// whatever button closed the dialog. The update is keyed by the returned title.
				FormPerformance fp = new FormPerformance();
				fp.Init(item, DBCurrent.LocalSettings.CardsPerformances.GetTitles());
				fp.ShowDialog();
				DBPerformanceSettingsItem pItem = fp.Performance;
				fp.Dispose();
				if (pItem != null) {
					DBCurrent.LocalSettings.CardsPerformances.Update(pItem.Title, pItem.Unit);
					DBCurrent.SaveLocalSettings();
					RefreshPerformances();
					SelectPerformance(pItem.Title);
				}
			}
		}

		private void cRemoveRecord_Click(object sender, EventArgs e)
		{
			DBPerformanceSettingsItem item = SelectedPerformanceItem;
			// The item is removed only after the user confirms, but the list is rebuilt and the
			// selection is reset either way.
			if (item != null)
				if (DBControlsWorker.ShowRemoveQuestion(item.Title, DBControlsWorker.Translate("RemoveDisciplineInfo"))) {
					DBCurrent.LocalSettings.CardsPerformances.Remove(item);
					DBCurrent.SaveLocalSettings();
				}
			RefreshPerformances();
			SelectPerformance("");
		}

		#endregion Buttons

		#endregion Methods
	}
}
