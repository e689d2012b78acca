/*
 * Binds one picture-item control to either a plan item or a depository item: it copies the item's
 * number, time, descriptions and selected play or picture into the control's text boxes, labels
 * and picture views. For plan items it also writes edits back. RefreshContent is the entry point.
 * It turns change handling off while fields are filled, then runs the plan refresh or the
 * depository refresh, and each of those picks the Plays or TextPractises layout from the module
 * ID. The text handlers write edits into the plan item only while changeEventsEnabled is set. The
 * navigation and description buttons change the plan item and then rerun the matching refresh.
 */
using System;

using AlbeLor.GraphicsVectorLogic;

using AlbeLor.Global;
using AlbeLor.Modules;

namespace AlbeLor.Controls
{
    public class DBPlanPictureItemLogic
    {

        /// <summary>
        /// Starts false so that TextChanged events raised while fields are filled are not written
        /// back. SetPlanSelectedPractise sets it to true when it returns. That means text assigned
        /// after that call, such as the Description in RefreshPlanContent, does reach
        /// TextBox_TextChanged.
        /// </summary>
        private Boolean changeEventsEnabled = false;
        private IPictureItemControl control;
        public IPictureItemControl Control
        {
            get { return this.control; }
            set { this.control = value; }
        }

        /// <summary>
        /// The control and its PlaysPicture must already exist, since both are used here. Play
        /// drawing is switched to asynchronous once, for the lifetime of this logic object.
        /// </summary>
        public DBPlanPictureItemLogic(IPictureItemControl control)
        {
            this.control = control;
            this.control.PlaysPicture.DrawAsync = true;
        }

        /// <summary>
        /// The two item checks are independent. If both items are set, the plan content is applied
        /// first and the depository content then overwrites the shared fields.
        /// </summary>
        public void RefreshContent()
        {
            changeEventsEnabled = false;
            if (this.Control.PlanItem != null)
            {
                RefreshPlanContent();
            }
            if (this.Control.DepositoryItem != null)
            {
                RefreshPlanDepositoryContent();
            }

            // Depository items have no practise index to edit or show, so the index box and its
            // label are hidden after the content is filled.
            if (this.Control.DepositoryItem != null)
            {
                this.Control.PractiseIndex.Visible = false;
                this.control.PractiseIndexLabel.Visible = false;
            }
            changeEventsEnabled = true;
        }

        /// <summary>
        /// Has an effect only for plan items. In View mode the edit buttons and the practise index
        /// are hidden and every field is read-only. In any other mode the two description boxes
        /// stay read-only while UseOriginalDescription is true. For example, in edit mode with the
        /// original description in use, the number and time are editable but the descriptions are
        /// not.
        /// </summary>
        public void SetWorkingMode()
        {
            if (this.Control.PlanItem != null)
            {
                this.Control.DeleteButton.Visible = (Global.DBCurrent.RunTime.ActivModule.WorkingMode != DBModuleWorkingMode.View);
                this.Control.MoveButtons.Visible = (Global.DBCurrent.RunTime.ActivModule.WorkingMode != DBModuleWorkingMode.View);
                this.Control.EditDescriptionButton.Visible = (Global.DBCurrent.RunTime.ActivModule.WorkingMode != DBModuleWorkingMode.View);
                this.Control.PractiseIndex.Visible = (Global.DBCurrent.RunTime.ActivModule.WorkingMode != DBModuleWorkingMode.View);
                this.control.PractiseIndexLabel.Visible = (Global.DBCurrent.RunTime.ActivModule.WorkingMode != DBModuleWorkingMode.View);
                this.Control.PractiseNumber.ReadOnly = (Global.DBCurrent.RunTime.ActivModule.WorkingMode == DBModuleWorkingMode.View);
                this.Control.PractiseTime.ReadOnly = (Global.DBCurrent.RunTime.ActivModule.WorkingMode == DBModuleWorkingMode.View);
                this.Control.Description.ReadOnly = (Global.DBCurrent.RunTime.ActivModule.WorkingMode == DBModuleWorkingMode.View || Control.PlanItem.UseOriginalDescription);
                this.Control.PractiseDescription.ReadOnly = (Global.DBCurrent.RunTime.ActivModule.WorkingMode == DBModuleWorkingMode.View || Control.PlanItem.UseOriginalDescription);

            }
        }

        /// <summary>
        /// Depository items are shown read-only, with the delete, move and edit buttons hidden. The
        /// name label must be set before SetPlanDepositorySelectedPractise runs, because that
        /// method appends the play name to it.
        /// </summary>
        private void RefreshPlanDepositoryContent()
        {
            this.Control.PractiseNameLabel.Text = "";
            this.Control.DeleteButton.Visible = false;
            this.Control.MoveButtons.Visible = false;
            this.Control.EditDescriptionButton.Visible = false;
            this.Control.PractiseNumber.Text = this.Control.DepositoryItem.PractiseNumber.ToString();
            this.Control.MoveButtons.Tag = this.Control.DepositoryItem.PractiseNumber;
            this.Control.PractiseTime.Text = this.Control.DepositoryItem.PractiseTime;
            this.Control.PractiseNameLabel.Text = this.Control.DepositoryItem.PractiseName;
            this.Control.Description.Text = this.Control.DepositoryItem.Description;
            SetPlanDepositorySelectedPractise();
            this.Control.PractiseNumber.ReadOnly = true;
            this.Control.PractiseTime.ReadOnly = true;
            this.Control.Description.ReadOnly = true;
            this.Control.PractiseDescription.ReadOnly = true;
        }

        private void SetPlanDepositorySelectedPractise()
        {
            this.Control.PractiseDescription.Text = this.Control.DepositoryItem.SelectedPractiseDescription;
            // A ModuleID other than "Plays" or "TextPractises" leaves the labels and both picture
            // views as they were.
            switch (this.Control.DepositoryItem.ModuleID)
            {
                case "Plays":
                    this.Control.PractiseDescriptionLabel.TextTranslateCode = "NoteToPlay";
                    this.control.PractiseIndexLabel.TextTranslateCode = "DrawingNumber";
                    this.Control.PlaysPicture.Visible = true;
                    this.Control.Picture.Visible = false;
                    // PlaysData is cast to DBModuleFileDataPlays. The selected play is handed to
                    // the viewer before the Count check below, so it is set even when the
                    // collection is empty.
                    this.Control.PlaysPicture.Data = ((DBModuleFileDataPlays)this.Control.DepositoryItem.PlaysData).SelectedPlay;

                    if (this.Control.DepositoryItem.PlaysData.Count > 0)
                    {
                        // A label of "Warmup" and a play named "A1" become "Warmup - A1". A play
                        // with an empty name leaves the label unchanged.
                        if (!String.IsNullOrEmpty(((DBModuleFileDataPlays)this.Control.DepositoryItem.PlaysData).SelectedPlay.Name))
                        {
                            this.Control.PractiseNameLabel.Text += String.Format(" - {0}", ((DBModuleFileDataPlays)this.Control.DepositoryItem.PlaysData).SelectedPlay.Name);
                        }
                    }
                    ((DBModuleFileDataPlays)this.Control.DepositoryItem.PlaysData).Plays.Invalidate();
                    break;
                case "TextPractises":
                    this.Control.PractiseDescriptionLabel.TextTranslateCode = "NoteToPicture";
                    this.control.PractiseIndexLabel.TextTranslateCode = "PictureNumber";
                    this.Control.PlaysPicture.Visible = false;
                    this.Control.Picture.Visible = true;
                    // Without a selected practise or its picture the previous background image is left in place.
                    if (this.Control.DepositoryItem.TextPractisesData.SelectedPractise != null && this.Control.DepositoryItem.TextPractisesData.SelectedPractise.Picture != null)
                    {
                        DBPicture picture = this.Control.DepositoryItem.TextPractisesData.SelectedPractise.Picture;
                        // Raw PictureData is preferred and converted to a bitmap here. Otherwise
                        // the picture's existing Bitmap is used.
                        if (picture.PictureData != null)
                        {
                            this.Control.Picture.BackgroundImage = picture.ConvertPictureDataToBitmap(picture.PictureData);
                        }
                        else
                        {
                            this.Control.Picture.BackgroundImage = picture.Bitmap;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// The delete button's Tag carries the plan item itself and the move buttons' Tag carries
        /// its practise number. The name label is cleared first because SetPlanSelectedPractise
        /// rebuilds it.
        /// </summary>
        private void RefreshPlanContent()
        {
            this.Control.PractiseNameLabel.Text = "";
            this.Control.DeleteButton.Tag = this.Control.PlanItem;
            RefreshEditDescription();
            // Only the time box's read-only state is set here. Read-only for the descriptions
            // comes from RefreshEditDescription.
            if ((DBModuleWorkingMode)Global.DBCurrent.RunTime.ActivModule.WorkingMode == DBModuleWorkingMode.View)
            {
                this.Control.PractiseTime.ReadOnly = true;
            }
            else
            {
                this.Control.PractiseTime.ReadOnly = false;
            }
            this.Control.PractiseNumber.Text = this.Control.PlanItem.PractiseNumber.ToString();
            this.Control.MoveButtons.Tag = this.Control.PlanItem.PractiseNumber;
            this.Control.PractiseTime.Text = this.Control.PlanItem.PractiseTime;
            SetPlanSelectedPractise();
            this.Control.Description.Text = this.Control.PlanItem.Description;
        }

        /// <summary>
        /// The button caption names the action that is available. It reads "Edit" while the
        /// original description is used and "Original" once the text has been customised. The
        /// description boxes are editable only in the customised state.
        /// </summary>
        private void RefreshEditDescription()
        {
            if (this.Control.PlanItem.UseOriginalDescription)
            {
                this.Control.EditDescriptionButton.TextTranslateCode = "Edit";
            }
            else
            {
                this.Control.EditDescriptionButton.TextTranslateCode = "Original";
            }
            this.Control.Description.ReadOnly = this.Control.PlanItem.UseOriginalDescription;
            this.Control.PractiseDescription.ReadOnly = this.Control.PlanItem.UseOriginalDescription;
        }

        /// <summary>
        /// Turns change handling off so that filling the description box does not write it straight
        /// back into the plan item.
        /// </summary>
        private void SetPlanSelectedPractise()
        {
            changeEventsEnabled = false;
            this.Control.PractiseDescription.Text = this.Control.PlanItem.SelectedPractiseDescription;
            switch (this.Control.PlanItem.FileLink.ModuleID)
            {
                case "Plays":
                    this.Control.PractiseDescriptionLabel.TextTranslateCode = "NoteToPlay";
                    this.control.PractiseIndexLabel.TextTranslateCode = "DrawingNumber";
                    this.Control.PlaysPicture.Visible = true;
                    this.Control.Picture.Visible = false;
                    this.Control.PractiseNameLabel.Text = this.Control.PlanItem.PractisesName;

                    // When there are no plays or no play is selected, the viewer keeps its
                    // previous data and the index box is not updated.
                    if (this.Control.PlanItem.Plays != null && this.Control.PlanItem.Plays.Count > 0)
                    {
                        if (this.Control.PlanItem.SelectedPlay != null)
                        {
                            this.Control.PlanItem.Plays.Invalidate();
                            if (!String.IsNullOrEmpty(this.Control.PlanItem.SelectedPlay.Name))
                            {
                                this.Control.PractiseNameLabel.Text += String.Format(" - {0}", this.Control.PlanItem.SelectedPlay.Name);
                            }
                            this.Control.PlaysPicture.Data = this.Control.PlanItem.SelectedPlay;
                            // The stored index is zero-based but is shown one-based: a
                            // SelectedIndex of 0 is displayed as "1".
                            this.Control.PractiseIndex.Index.Text = (this.Control.PlanItem.FileLink.SelectedIndex + 1).ToString();
                        }
                    }
                    break;
                case "TextPractises":
                    this.Control.PractiseDescriptionLabel.TextTranslateCode = "NoteToPicture";
                    this.control.PractiseIndexLabel.TextTranslateCode = "PictureNumber";
                    this.Control.PlaysPicture.Visible = false;
                    this.Control.Picture.Visible = true;
                    this.Control.PractiseNameLabel.Text = this.Control.PlanItem.PractisesName;
                    if (this.Control.PlanItem.TextPractises != null && this.Control.PlanItem.TextPractises.Count > 0)
                    {
                        Int32 index = this.Control.PlanItem.FileLink.SelectedIndex;
                        // SelectedIndex is used directly as the list index, with no range check
                        // here.
                        DBPicture picture = this.Control.PlanItem.TextPractises[index].Picture;
                        // A practise without a picture clears the image here, unlike the
                        // depository path, which leaves the old image in place.
                        this.Control.Picture.BackgroundImage = picture == null ? null : picture.Bitmap;
                        this.Control.PractiseIndex.Index.Text = (index + 1).ToString();
                    }
                    break;
            }
            changeEventsEnabled = true;
        }

        /// <summary>
        /// Each text box is matched by its control name to a plan-item field. A number that does
        /// not parse, such as "12a", leaves the stored number unchanged. Depository items are never
        /// written because PlanItem is null for them.
        /// </summary>
        public void TextBox_TextChanged(Object sender, EventArgs e)
        {
            if (!changeEventsEnabled) return;
            if (this.Control.PlanItem == null) return;
            DBTextBox textBox = sender as DBTextBox;
            if (textBox != null)
            {
                switch (textBox.Name)
                {
                    case "cPractiseNumber":
                        Int32 cPractiseNumber;
                        if (Int32.TryParse(this.Control.PractiseNumber.Text, out cPractiseNumber))
                        {
                            this.Control.PlanItem.PractiseNumber = cPractiseNumber;
                        }
                        break;
                    case "cPractiseTime":
                        this.Control.PlanItem.PractiseTime = this.Control.PractiseTime.Text;
                        break;
                    case "cDescription":
                        this.Control.PlanItem.Description = this.Control.Description.Text;
                        break;
                    case "cPractiseDescription":
                        this.Control.PlanItem.SelectedPractiseDescription = this.Control.PractiseDescription.Text;
                        break;
                }
            }
        }

        /// <summary>
        /// Only the practise number is checked when focus leaves a box. The error message names the
        /// field, but the text is not reverted.
        /// </summary>
        public void TextBox_Leave(Object sender, EventArgs e)
        {
            if (!changeEventsEnabled) return;
            if (this.Control.PlanItem == null) return;
            DBTextBox textBox = sender as DBTextBox;
            if (textBox != null)
            {
                switch (textBox.Name)
                {
                    case "cPractiseNumber":
                        Int32 cPractiseNumber;
                        if (!Int32.TryParse(this.Control.PractiseNumber.Text, out cPractiseNumber))
                        {
                            DBControlsWorker.ShowErrorMessage(Global.DBCurrent.Translator.Messages.InvalidItemFormat.Text, null, Global.DBCurrent.Translator.SimpleWords["PractiseNumber"]);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Moving focus to the picture takes it away from any text box being edited, which raises
        /// that box's Leave event.
        /// </summary>
        public void Picture_Click(Object sender, EventArgs e)
        {
            this.Control.Picture.Focus();
        }

        /// <summary>
        /// "Previous" lowers and "Next" raises the plan item's practise index. Any other button
        /// type just redraws the current selection.
        /// </summary>
        public void ChangePractise_SelectedPlayChanged(Object sender, DBPlayChangedEventArgs e)
        {
            switch (e.MoveButtonsType)
            {
                case DBMoveButtonsType.Previous:
                    this.Control.PlanItem.LowPractiseIndex();
                    break;
                case DBMoveButtonsType.Next:
                    this.Control.PlanItem.RaisPractiseIndex();
                    break;
            }
            SetPlanSelectedPractise();
        }

        public void EditDescriptionButton_Click(Object sender, EventArgs e)
        {
            // Switching from the original description to editing needs no confirmation. Switching
            // back to the original asks first, because the edited text is discarded.
            if (this.Control.PlanItem.UseOriginalDescription || DBControlsWorker.ShowQuestion(Global.DBCurrent.Translator.Messages.DeleteChangesBackToOriginalQuestion.Text))
            {
                // Either branch flips the description mode and then reruns RefreshPlanContent.
                // That updates the button caption and read-only state and reloads the description
                // texts.
                if (this.Control.PlanItem.UseOriginalDescription)
                {
                    this.Control.PlanItem.SetOriginalDescription(false);
                    RefreshPlanContent();
                }
                else
                {
                    this.Control.PlanItem.SetOriginalDescription(true);
                    RefreshPlanContent();
                }
            }
        }
    }
}
