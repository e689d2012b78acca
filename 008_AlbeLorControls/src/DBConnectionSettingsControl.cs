/*
 * Edits the proxy server settings stored in DBCurrent.LocalSettings.ProxyServer. Init copies the
 * stored values into the text boxes and checkbox, and ValidateContent checks the port only when an
 * address is given. SaveData writes the fields back, or drops the stored settings when every text
 * box is empty. The checkbox decides whether the text boxes are enabled, both during Init and on
 * each change.
 */
using System;
using System.Windows.Forms;
using AlbeLor.Global;

namespace AlbeLor.Controls
{
    public partial class DBConnectionSettingsControl : UserControl, IOptionsControl
    {
        public DBConnectionSettingsControl()
        {
            this.InitializeComponent();
        }

        public string FormTitle
        {
            get { return DBCurrent.Translator.SimpleWords.ConnectionSettings; }
        }

        public TabPage ParentPage
        {
            get { return this.Parent as TabPage; }
        }

        public void Init()
        {
            // Without stored proxy settings, the fields keep their designer state (empty and
            // unchecked), and the enabling below still runs.
            if (DBCurrent.LocalSettings.ProxyServer != null)
            {
                this.cUseProxy.Checked = DBCurrent.LocalSettings.ProxyServer.UseProxy;
                this.cServerAddress.Text = DBCurrent.LocalSettings.ProxyServer.ServerAddres;
                this.cPort.Text = DBCurrent.LocalSettings.ProxyServer.Port.ToString();
                this.cLoginName.Text = DBCurrent.LocalSettings.ProxyServer.LoginName;
                this.cDomain.Text = DBCurrent.LocalSettings.ProxyServer.Domain;
                this.cPassword.Text = DBCurrent.LocalSettings.ProxyServer.Password;
            }

            // Setting Checked raises CheckedChanged only when the value changes, so an unchecked
            // stored value would never disable the boxes without this direct call.
            this.SetTextBoxesEnabled();
        }

        public bool ValidateContent()
        {
            // An empty address passes even if the port text is not a number, such as "abc".
            if (!string.IsNullOrEmpty(this.cServerAddress.Text))
            {
                Int32 port = 0;

                // Empty port text also fails here, because TryParse rejects "".
                if (!Int32.TryParse(this.cPort.Text, out port))
                {
                    DBControlsWorker.ShowErrorMessage(
                        DBCurrent.Translator.Errors.IntParseError.Text, 
                        null, 
                        new string[] { this.cPortLabel.Text });

                    this.cPort.Focus();
                    this.cPort.SelectAll();

                    return false;
                }
            }

            return true;
        }

        public bool SaveData()
        {            
            // The checkbox is not part of this test, so with all five boxes empty the stored
            // settings are removed even if UseProxy is checked.
            if(   string.IsNullOrEmpty(this.cServerAddress.Text)
               && string.IsNullOrEmpty(this.cPort.Text)
               && string.IsNullOrEmpty(this.cLoginName.Text)
               && string.IsNullOrEmpty(this.cDomain.Text)
               && string.IsNullOrEmpty(this.cPassword.Text))
            {
                if (DBCurrent.LocalSettings.ProxyServer != null)
                {
                    DBCurrent.LocalSettings.ProxyServer = null;
                }

                return false;
            }

            if (DBCurrent.LocalSettings.ProxyServer == null)
            {
                DBCurrent.LocalSettings.ProxyServer = new DBProxySettings();
            }

            int port;
            // The parse result is ignored, so unparsable text stores port 0. For example, an empty
            // address with port "x" passes validation and saves Port = 0.
            int.TryParse(this.cPort.Text, out port);

            DBCurrent.LocalSettings.ProxyServer.UseProxy = this.cUseProxy.Checked;
            DBCurrent.LocalSettings.ProxyServer.ServerAddres = this.cServerAddress.Text;
            DBCurrent.LocalSettings.ProxyServer.Port = port;
            DBCurrent.LocalSettings.ProxyServer.LoginName = this.cLoginName.Text;
            DBCurrent.LocalSettings.ProxyServer.Domain = this.cDomain.Text;
            DBCurrent.LocalSettings.ProxyServer.Password = this.cPassword.Text;

            return false;
        }

        private void cClearButton_Click(object sender, EventArgs e)
        {
            // Assigning null leaves each box empty, so a SaveData after clearing removes the
            // stored proxy settings.
            this.cServerAddress.Text = null;
            this.cPort.Text = null;
            this.cLoginName.Text = null;
            this.cDomain.Text = null;
            this.cPassword.Text = null;
        }

        private void cUseProxy_CheckedChanged(object sender, EventArgs e)
        {
            this.SetTextBoxesEnabled();
        }

        /// <summary>
        /// Disabled boxes keep their text, and SaveData still saves it.
        /// </summary>
        private void SetTextBoxesEnabled()
        {
            this.cServerAddress.Enabled = this.cUseProxy.Checked;
            this.cPort.Enabled = this.cUseProxy.Checked;
            this.cLoginName.Enabled = this.cUseProxy.Checked;
            this.cDomain.Enabled = this.cUseProxy.Checked;
            this.cPassword.Enabled = this.cUseProxy.Checked;
        }
    }
}
