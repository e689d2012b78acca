/*
 * Lets the user pick one shared-data file from a list and returns its path through SelectedFile.
 * Call Init with the candidate paths after construction; only paths that
 * DBUserGroupsSettings.TryDigoutSharedDataParams can parse become rows, and each row keeps its
 * full path in Tag. The confirm buttons or a double-click copy the selected row's Tag into
 * selectedFile and close the dialog with OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AlbeLor.Global;

namespace AlbeLor.Controls
{
    /// <summary>
    /// Reprezentuje dialog vyzadujici od uzivatele vybrat nejakou z moznosti
    /// </summary>
    public partial class FormImportSharedData : Form
    {
        private string selectedFile;

        /// <summary>
        /// Vybrany file
        /// </summary>
        public string SelectedFile
        {
            get
            {
                return selectedFile;
            }

            set
            {
                selectedFile = value;
            }
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        public FormImportSharedData()
        {
            InitializeComponent();

            Translate();
        }

        /// <summary>
        /// Runs from the constructor, so the title and the three column headers are already set
        /// before Init adds rows.
        /// </summary>
        private void Translate()
        {
            Text = DBCurrent.Translator.SimpleWords["ChooseFile"];
            cFileListView.Columns[0].Text = DBCurrent.Translator.SimpleWords["FileName"];
            cFileListView.Columns[1].Text = DBCurrent.Translator.SimpleWords["User"];
            cFileListView.Columns[2].Text = DBCurrent.Translator.SimpleWords.Date;
        }

        /// <summary>
        /// Inicializuje dialog
        /// </summary>
        public void Init(List<string> fileList)
        {
            foreach (string file in fileList)
            {
                DateTime date;
                string userGuid;
                string userName;
                string revision;

                // Files whose parameters cannot be read are skipped silently, so an input list
                // with no readable files leaves the list empty.
                if (DBUserGroupsSettings.TryDigoutSharedDataParams(file, out date, out userGuid, out userName, out revision))
                {
                    // Columns are filled in the order revision, user name, long date; the path
                    // itself is never shown, only kept in Tag.
                    ListViewItem item = new ListViewItem(new string[] { revision, userName, date.ToLongDateString() });
                    item.Tag = file;

                    cFileListView.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// Delegat pro stiknti nejakeho z tlacitek confirm buttonu
        /// </summary>
        private void cConfirmButtons_ConfirmButtonsClick(DialogResult confirmButtons)
        {
            if (confirmButtons == DialogResult.OK)
            {
                // OK with nothing selected leaves DialogResult unchanged, so the dialog stays
                // open.
                if (cFileListView.SelectedItems.Count > 0)
                {
                    selectedFile = (string)(cFileListView.SelectedItems[0]).Tag;

                    DialogResult = DialogResult.OK;
                }
            }
            else
            {
                DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// Poklepani, vyber snapshotu
        /// </summary>
        private void cFileListView_DoubleClick(object sender, EventArgs e)
        {
            // Uses the first selected row; MultiSelect is off, so there is at most one.
            selectedFile = (string)cFileListView.SelectedItems[0].Tag;
            DialogResult = DialogResult.OK;
        }
    }
}
