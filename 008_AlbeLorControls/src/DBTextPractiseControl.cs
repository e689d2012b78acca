/*
 * Shows one text-practice item as a picture beside an editable note, and writes note edits back
 * into the item. The owner sets TextPractise and Index, then calls RefreshContent to copy the item
 * into the controls. After that, typing in the note updates the item's Description. Index is also
 * stored in the delete button's Tag, so a handler subscribed through DeleteButtonClick can tell
 * which row was clicked. SetWorkinMode switches the row between editable and read-only.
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
    public partial class DBTextPractiseControl : UserControl
    {
        private int index = -1;
        
        private DBTextPractiseItem textPractise;
        
        /// <summary>
        /// Subscriptions go straight to the delete button, so handlers receive the button as
        /// sender, not this control.
        /// </summary>
        public event EventHandler DeleteButtonClick
        {
            add { cDeleteButton.Click += value; }
            remove { cDeleteButton.Click -= value; }
        }

        [Browsable(false)]
        public int Index
        {
            get { return index; }
            set
            {
                index = value;
                cDeleteButton.Tag = index;
            }
        }

        [Browsable(false)]
        public DBTextPractiseItem TextPractise
        {
            get { return textPractise; }
            set
            {
                textPractise = value;
            }
        }

        public DBTextPractiseControl()
        {
            InitializeComponent();
        }

        public void RefreshContent()
        {
            if (TextPractise != null)
            {
                // An item without a picture shows none.
                cPicture.BackgroundImage = TextPractise.Picture == null ? null : TextPractise.Picture.Bitmap;
                // Setting Text raises TextChanged, which writes this same value back into the
                // item.
                cDescription.Text = TextPractise.Description;
            }
        }

        private void TextBox_TextChanged(object sender, EventArgs e)
        {
            if (TextPractise == null)
            {
                return;
            }

            DBTextBox textBox = sender as DBTextBox;
            if(textBox != null)
            {
                string name = textBox.Name;
                // Dispatch is by control name, so renaming cDescription in the designer would stop
                // note edits from reaching the item.
                switch(name)
                {
                    case "cDescription":
                        TextPractise.Description = cDescription.Text;
                        break;
                }
            }
        }

        private void cDescription_TextChanged(object sender, EventArgs e)
        {

        }
        public void SetWorkinMode()
        {
            if (DBCurrent.RunTime.ActivModule.WorkingMode == DBModuleWorkingMode.Edit)
            {
                cDescription.ReadOnly = false;
                cDeleteButton.Enabled = true;
            }
            else
            {
                cDescription.ReadOnly = true;
                cDeleteButton.Enabled = false;

            }
        }
    }
}
