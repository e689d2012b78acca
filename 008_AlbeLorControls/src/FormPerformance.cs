/*
 * A dialog that creates or edits a performance item made of a title and a unit. The caller picks
 * one of the two Init overloads before showing it. That choice sets isCreating, which selects the
 * translated caption and info text. On OK the handler rejects an empty name or a reserved title;
 * otherwise it builds a new item and exposes it through Performance. Any other result sets
 * Performance to null.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AlbeLor.Global;
using AlbeLor.Global.Settings.Local.Performance;

namespace AlbeLor.Controls
{
	public partial class FormPerformance : Form
	{
		private bool isCreating;
		private List<string> reservedPerformanceTitles;
		private DBPerformanceSettingsItem performance;

		public DBPerformanceSettingsItem Performance
		{
			get { return this.performance; }
			set { this.performance = value; }
		}

		public FormPerformance()
		{
			this.InitializeComponent();
		}

		public void Init(List<string> reservedPerformanceTitles)
		{
			// No item is passed in this case, so both text boxes start empty.
			this.isCreating = true;
			this.reservedPerformanceTitles = reservedPerformanceTitles;

			this.Translate();
		}

		public void Init(DBPerformanceSettingsItem performanceItem, List<string> reservedPerformanceTitles)
		{
			this.isCreating = false;

			// Removes the edited item's own title from the passed list object itself. Keeping the
			// unchanged name then is not reported as a duplicate.
			reservedPerformanceTitles.Remove(performanceItem.Title);

			this.reservedPerformanceTitles = reservedPerformanceTitles;

			if (performanceItem != null)
			{
				this.cName.Text = performanceItem.Title;
				this.cUnit.Text = performanceItem.Unit;
			}

			this.Translate();
		}

		private void Translate()
		{
			if (this.isCreating)
			{
				this.Text = DBControlsWorker.Translate("NewDiscipline");
				this.cInfoText.Text = DBControlsWorker.Translate("NewDisciplineInfo");
			}
			else
			{
				this.Text = DBControlsWorker.Translate("EditDiscipline");
				this.cInfoText.Text = DBControlsWorker.Translate("EditDisciplineInfo");
			}
		}

		private void ucConfirmButtons_ConfirmButtonsClick(DialogResult confirmButtons)
		{
			if (confirmButtons == DialogResult.OK)
			{
				if (String.IsNullOrEmpty(this.cName.Text))
				{
					// The required-field message is filled with the name label's current text.
					DBControlsWorker.ShowMessage(String.Format(DBCurrent.Translator.Messages.FillRequirdItems.Text, this.cNameLabel.Text));

					this.DialogResult = DialogResult.None;

					return;
				}
				else
				{
					// List.Contains is an exact, case-sensitive match, so "Run" is refused when
					// "Run" is reserved but "run" is accepted. A null list skips this check.
					if (this.reservedPerformanceTitles != null && this.reservedPerformanceTitles.Contains(this.cName.Text))
					{
						DBControlsWorker.ShowItemAlreadyExistsMessage(this.cName.Text);

						this.DialogResult = DialogResult.None;

						return;
					}
				}

				// Editing also produces a new item rather than changing the one passed to Init;
				// the caller reads the result from Performance.
				this.performance = new DBPerformanceSettingsItem();
				this.performance.Title = this.cName.Text;
				this.performance.Unit = this.cUnit.Text;
			}
			else
			{
				this.performance = null;
			}
		}
	}
}
