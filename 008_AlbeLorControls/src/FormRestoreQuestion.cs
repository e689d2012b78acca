/*
 * Asks whether one restored item should overwrite an existing resource, closing with Yes to
 * overwrite or No to skip. The All buttons also set a static flag on DBControlsWorker, and this
 * form never resets that flag.
 */
using System;
using System.Windows.Forms;
using AlbeLor;
using AlbeLor.Global;

namespace AlbeLor.Controls
{
    /// <summary>
    /// Question, if the resource should be overrided by the restoring data.
    /// </summary>
    public partial class FormRestoreQuestion : Form
    {
        #region Constructor
        
        public FormRestoreQuestion()
        {
            InitializeComponent();
        }

        #endregion


        private string title;

        #region Initialization
        /// <summary>
        /// Call before showing: title is a translation key looked up in SimpleWords, not the
        /// caption itself, while questionText is shown unchanged.
        /// </summary>
        public void Init(string title, string questionText)
        {
            this.title = title;
            lblQuestion.Text = questionText;
            Translate();
        }
        #endregion

        #region Translating
        private void Translate()
        {
            Text = DBCurrent.Translator.SimpleWords[this.title];
        }
        #endregion

        private void btnOverride_Click(object sender, EventArgs e)
        {            
            DialogResult = DialogResult.Yes;
        }

        private void btnSkip_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
        }

        private void btnOverrideAll_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Yes;
            DBControlsWorker.RestoreOverrideAll = true;
        }

        private void btnSkipAll_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
            DBControlsWorker.RestoreSkipAll = true;
        }

        private void FormRestoreQuestion_Load(object sender, EventArgs e)
        {            
        }
    }
}
