/*
 * Holds proxy server options as XML attributes and builds a WebProxy with network credentials from
 * them. ToString summarises the options without the password.
 */
using System.Net;
using System.Xml;
using System.Xml.Serialization;

namespace AlbeLor.Global
{
    public class DBProxySettings
    {
        #region Constructor

        public DBProxySettings() { }

        #endregion

        #region Properties

        private bool useProxy = false;
        [XmlAttribute]
        public bool UseProxy
        {
            get { return useProxy; }
            set { useProxy = value; }
        }

        private string serverAddres;
        [XmlAttribute]
        public string ServerAddres
        {
            get { return serverAddres; }
            set { serverAddres = value; }
        }

        private int port;
        [XmlAttribute]
        public int Port
        {
            get { return port; }
            set { port = value; }
        }

        private string loginName;
        [XmlAttribute]
        public string LoginName
        {
            get { return loginName; }
            set { loginName = value; }
        }

        private string domain;
        [XmlAttribute]
        public string Domain
        {
            get { return domain; }
            set { domain = value; }
        }

        private string password;
        [XmlAttribute]
        public string Password
        {
            get { return password; }
            set { password = value; }
        }

        public WebProxy Proxy
        {
            get
            {
                // Builds a new WebProxy on every read, with ServerAddres as host and Port as port.
                // UseProxy is not consulted here, so the caller checks it before applying the
                // proxy.
                return new WebProxy(ServerAddres, Port)
                {
                    Credentials = new NetworkCredential(LoginName, Password, Domain)
                };
            }
        }

        #endregion

        #region Methods

        public override string ToString()
        {
            // Example: server proxy, port 8080, domain corp, login user and UseProxy true give
            // "Server: proxy:8080; corp/user; Use: True".
            return string.Format("Server: {0}:{1}; {2}/{3}; Use: {4}", this.ServerAddres, this.Port, this.Domain, this.LoginName, this.UseProxy);
        }

        #endregion


        
    }
}
