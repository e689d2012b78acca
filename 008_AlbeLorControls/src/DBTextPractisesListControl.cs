/*
 * Lays out a scrollable vertical list with one DBTextPractiseControl per item of a
 * DBTextPractisesCollection, plus an add button under the last row. RefreshContent discards all
 * child controls and rebuilds them from the collection, so adding pictures and deleting rows both
 * change the collection first and then trigger a full rebuild. Rows sit at index times the row
 * height, shifted by the current scroll offset. OnResize keeps their width and the button position
 * in step. SetWorkingMode must run after a rebuild for the new rows to take on the edit or
 * read-only state.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AlbeLor.Global;
using AlbeLor.LogLogic;
using AlbeLor.Modules;

namespace AlbeLor.Controls
{
    public partial class DBTextPractisesListControl : UserControl
    {
        private int offsetX;
        private int offsetY;
        private DBTextPractisesCollection textPractises;

        [Browsable(false)]
        public DBTextPractisesCollection TextPractises
        {
            get { return textPractises; }
            set
            {
                textPractises = value;
                // The button is shown only while the collection holds at least one item; a null or
                // empty collection hides it.
                cAddPictureButton.Visible = (textPractises != null && textPractises.Count > 0);
            }
        }

        public void RefreshContent()
        {
            // Clear also removes the add button, which is added back below only when there are
            // items.
            Controls.Clear();
            offsetY = 0;

            if (TextPractises != null)
            {
                // AutoScrollPosition.Y is zero or negative once scrolled, so positions are
                // relative to the visible area; e.g. three rows 255 high scrolled down by 100 put
                // the button at 3 × 255 − 100 = 665.
                cAddPictureButton.Top = TextPractises.Count * new DBTextPractiseControl().Height + AutoScrollPosition.Y;

                if(TextPractises.Count > 0)
                    Controls.Add(cAddPictureButton);

                foreach (DBTextPractiseItem p in TextPractises)
                {
                    // The position in the collection becomes the row's Index and, through it, the
                    // delete button's Tag.
                    int index = TextPractises.IndexOf(p);
                    AddTextPractiseControl(p, index);
                }

                ResizeContent();
            }
        }

        private void AddTextPractiseControl(DBTextPractiseItem textPractiseItem, int index)
        {
            DBTextPractiseControl textPractiseControl = new DBTextPractiseControl();
            textPractiseControl.Name = string.Format("cTextPractise{0}", index);
            textPractiseControl.Location = new Point(0, index * textPractiseControl.Height + AutoScrollPosition.Y);
            textPractiseControl.Margin = new Padding(0);
            textPractiseControl.TextPractise = textPractiseItem;
            textPractiseControl.Index = index;
            // A new row starts in its designer state, with the note editable and delete enabled,
            // until SetWorkingMode is called on it.
            textPractiseControl.DeleteButtonClick += textPractise_DeleteButtonClick;
            textPractiseControl.RefreshContent();

            Controls.Add(textPractiseControl);
        }

        void textPractise_DeleteButtonClick(object sender, EventArgs e)
        {
            if (DBControlsWorker.ShowRemoveQuestion(DBCurrent.Translator.SimpleWords.Picture, string.Empty))
            {
                Button button = sender as Button;
                if (button != null)
                {
                    // The sender is the row's delete button, because DeleteButtonClick forwards to
                    // that button's Click, and its Tag holds the collection index.
                    int index = (int)button.Tag;
                    TextPractises.RemoveAt(index);
                    // Rebuilding renumbers the remaining rows so their Tags match the shortened
                    // collection.
                    RefreshContent();
                }
            }
        }

        public DBTextPractisesListControl()
        {
            InitializeComponent();
        }

        protected override void OnResize(EventArgs e)
        {
            ResizeContent();
            base.OnResize(e);
        }

        private void ResizeContent()
        {
            foreach (Control c in Controls)
            {
                DBTextPractiseControl textPractise = c as DBTextPractiseControl;
                if (textPractise != null)
                {
                    // Rows are kept 20 pixels narrower than the list.
                    textPractise.Width = Width - 20;
                }
            }

            if (TextPractises == null)
                cAddPictureButton.Top = 0;
            else
                cAddPictureButton.Top = TextPractises.Count * new DBTextPractiseControl().Height + AutoScrollPosition.Y;
        }

        private void cAddPictureButton_Click(object sender, EventArgs e)
        {
            AddPicture();
        }

        public void AddPicture()
        {
            if (TextPractises != null)
            {
                OpenFileDialog openFileDialog = DBControlsWorker.GetPictureOpenDialog();
                // Several files can be chosen; each one is added and followed by its own full
                // rebuild.
                openFileDialog.Multiselect = true;

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    foreach (string fileName in openFileDialog.FileNames)
                    {
                        // A file that fails to load is logged and reported, and the loop continues
                        // with the next file.
                        try
                        {
                            TextPractises.Add(fileName);
                            RefreshContent();
                        }
                        catch (Exception ex)
                        {
                            DBLogWorker.LogError("Chyba při načítání obrázku do Textoveho cvičení!", ex);
                            DBControlsWorker.ShowErrorMessage(string.Format(DBCurrent.Translator.Errors.PictureOpenError.Text, fileName), ex);
                        }
                    }
                }
            }
        }
        public void SetWorkingMode()
        {
            // The add button is enabled only in Edit mode; every row is then switched to match the
            // same mode.
            if (DBCurrent.RunTime.ActivModule.WorkingMode == DBModuleWorkingMode.Edit)
            {
                cAddPictureButton.Enabled = true;
            }
            else
            {
                cAddPictureButton.Enabled = false;
            }

            foreach (Control c in Controls)
            {
                DBTextPractiseControl ctrl = c as DBTextPractiseControl;
                if (ctrl != null)
                {
                    ctrl.SetWorkinMode();
                }
            }


        }
    }
}
