/*
 * Options page for sport player settings whose IOptionsControl members are mostly placeholders:
 * Init does nothing, ValidateContent always reports success and SaveData throws, so callers must
 * not save through it.
 */
using System;
using System.Windows.Forms;
using AlbeLor.Global;
using AlbeLor.GraphicsVectorLogic;

namespace AlbeLor.Controls
{
    public partial class SportPlayersSettingsControl : UserControl, IOptionsControl
    {
        public SportPlayersSettingsControl()
        {
            InitializeComponent();
        }
        private void SportPlayersSettingsControl_Load(object sender, EventArgs e)
        {

        }
        public string FormTitle
        {
            get
            {
                // The title text is read from DBCurrent.Translator on each access.
                return DBCurrent.Translator.SimpleWords.SportPlayersSettings;
            }
        }

        public TabPage ParentPage
        {
            get
            {
                // Null unless the control's direct parent is a TabPage.
                return Parent as TabPage;
            }
        }

        public void Init()
        {

        }

        public bool ValidateContent()
        {
            return true;
        }

        public bool SaveData()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        private void tlpContent_Paint(object sender, PaintEventArgs e)
        {
        }
    }
}
