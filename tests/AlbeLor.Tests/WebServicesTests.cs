using System;
using System.IO;
using System.Web.Services;
using System.Web.Services.Protocols;
using AlbeLor.UpdateServiceBase;
using Xunit;

namespace AlbeLor.Tests
{
    /// <summary>
    /// The hosted web sites (tools/services/40-web.sh, site folders under /tmp/albelor-web), called through SOAP over HTTP.
    /// </summary>
    public class WebServicesTests
    {
        const string UpdatesFolder = "/tmp/albelor-web/006/App_Data/Updates";

        [Fact]
        public void UpdateServiceListsNewerPackages()
        {
            foreach (string old in Directory.GetFiles(UpdatesFolder, "*.upd")) File.Delete(old);
            new DBOnlineUpdatesManager(new Version(2, 0, 0)).Save(Path.Combine(UpdatesFolder, "Update_2_0_0.upd"));
            new DBOnlineUpdatesManager(new Version(2, 1, 0)).Save(Path.Combine(UpdatesFolder, "Update_2_1_0.upd"));

            UpdateService service = new UpdateService();
            Assert.Equal(new[] { "Update_2_1_0.upd" }, service.GetUpdatesList("2.0.0"));
            Assert.True(service.CheckUpdate("2.0.5"));
            Assert.False(service.CheckUpdate("2.1.0"));
        }

        [WebServiceBinding(Name = "Soap", Namespace = "http://AlbeLor.net/")]
        class UpdateService : SoapHttpClientProtocol
        {
            public UpdateService() { Url = "http://127.0.0.1:8093/DBOnlineUpdatesService.asmx"; }

            [SoapDocumentMethod("http://AlbeLor.net/GetUpdatesList")]
            public string[] GetUpdatesList(string versionString) { return (string[])Invoke("GetUpdatesList", new object[] { versionString })[0]; }

            [SoapDocumentMethod("http://AlbeLor.net/CheckUpdate")]
            public bool CheckUpdate(string versionString) { return (bool)Invoke("CheckUpdate", new object[] { versionString })[0]; }
        }
    }
}
