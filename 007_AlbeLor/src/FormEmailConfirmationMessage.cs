/*
 * Read-only dialog listing a registration key, an email and a generated key, one per line, each
 * after its translated label; Init fills it before it is shown.
 */
using System.Windows.Forms;

using AlbeLor.Controls;
using AlbeLor.Global;

#pragma warning disable 1591

namespace AlbeLor
{
    public partial class FormEmailConfirmationMessage : Form
    {
        public FormEmailConfirmationMessage()
        {
            InitializeComponent();
        }

        public void Init(string registrationKey, string email, string generatedKey)
        {
            // The format puts argument 1, the label, before argument 0, the value, giving "label:
            // value".
            cEmailMessage.Lines = new string[] 
            { 
                string.Format("{1}: {0}", registrationKey, DBControlsWorker.Translate("RegistrationKey")),
                string.Format("{1}: {0}", email, DBControlsWorker.Translate("Email")),
                string.Format("{1}: {0}", generatedKey, DBControlsWorker.Translate("GeneratedKey")),
            };
        }
    }
}
#pragma warning restore 1591
