/*
 * Calls the hosted web services over SOAP through small client classes derived from
 * SoapHttpClientProtocol. Each class sets Url in its constructor, and each method passes its
 * operation name and arguments to Invoke and casts element 0 of the returned array. The update
 * test first writes package files straight into the update site's data folder. The licence test
 * takes one user ID through application, listing, a payment notice and confirmation. The portal
 * test runs its client code as a program started through ProgramRun.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Web.Services;
using System.Web.Services.Protocols;
using AlbeLor.ServicesBase;
using AlbeLor.UpdateServiceBase;
using AlbeLor.XmlLogic;
using Xunit;

namespace AlbeLor.Tests
{
    /// <summary>
    /// The hosted web sites (tools/services/40-web.sh, site folders under /tmp/albelor-web), called through SOAP over HTTP.
    /// </summary>
    public class WebServicesTests
    {
        /// <summary>
        /// The update site reads its packages from this folder; the test writes into it directly.
        /// </summary>
        const string UpdatesFolder = "/tmp/albelor-web/006/App_Data/Updates";

        [Fact]
        public void UpdateServiceListsNewerPackages()
        {
            // Old .upd files are removed first, so only the two packages saved below are listed.
            foreach (string old in Directory.GetFiles(UpdatesFolder, "*.upd")) File.Delete(old);
            new DBOnlineUpdatesManager(new Version(2, 0, 0)).Save(Path.Combine(UpdatesFolder, "Update_2_0_0.upd"));
            new DBOnlineUpdatesManager(new Version(2, 1, 0)).Save(Path.Combine(UpdatesFolder, "Update_2_1_0.upd"));

            UpdateService service = new UpdateService();
            // Worked case: for 2.0.0 the list holds only Update_2_1_0.upd, so a package of the
            // same version is left out. 2.0.5 is below 2.1.0 and gets True, while 2.1.0 itself
            // gets False.
            Assert.Equal(new[] { "Update_2_1_0.upd" }, service.GetUpdatesList("2.0.0"));
            Assert.True(service.CheckUpdate("2.0.5"));
            Assert.False(service.CheckUpdate("2.1.0"));
        }

        /// <summary>
        /// Binding name and namespace must match the service's; this namespace differs from the one
        /// the licence and administration proxies use.
        /// </summary>
        [WebServiceBinding(Name = "Soap", Namespace = "http://AlbeLor.net/")]
        class UpdateService : SoapHttpClientProtocol
        {
            /// <summary>
            /// The update site listens on port 8093.
            /// </summary>
            public UpdateService() { Url = "http://127.0.0.1:8093/DBOnlineUpdatesService.asmx"; }

            [SoapDocumentMethod("http://AlbeLor.net/GetUpdatesList")]
            public string[] GetUpdatesList(string versionString) { return (string[])Invoke("GetUpdatesList", new object[] { versionString })[0]; }

            [SoapDocumentMethod("http://AlbeLor.net/CheckUpdate")]
            public bool CheckUpdate(string versionString) { return (bool)Invoke("CheckUpdate", new object[] { versionString })[0]; }
        }

        /// <summary>
        /// Base address shared by the licence and administration proxies.
        /// </summary>
        const string ServicesUrl = "http://127.0.0.1:8092/Services/";

        [Fact]
        public void PaidLicenceApplicationConfirmsTheAccount()
        {
            // Ticks has 18 digits for present dates, so dropping the first six leaves a 12-digit
            // ID that differs on every run.
            string userID = DateTime.Now.Ticks.ToString().Substring(6);
            DBLicenceApplication application = new DBLicenceApplication { UserID = userID };
            application.Licences.Add(new DBLicence { LicenceType = DBLicenceType.Base, Price = 10, Currency = DBCurrency.EUR });
            LicenceService licence = new LicenceService();
            AdministrationService admin = new AdministrationService();

            // The first application returns the user ID; sending the same application again
            // returns null.
            Assert.Equal(userID, licence.ApplyForUserLicence(application.ToBytes()));
            Assert.Null(licence.ApplyForUserLicence(application.ToBytes()));
            DBLicenceApplicationCollection applications = (DBLicenceApplicationCollection)DBXmlWorker.DeserializeFromXmlStream(
                new MemoryStream(admin.GetLicenceApplicationList()), typeof(DBLicenceApplicationCollection));
            Assert.NotNull(applications[userID]);
            // Before any payment is recorded, confirmation returns null instead of account bytes.
            Assert.Null(licence.ConfirmUserLicence(userID, "", "Coach", "coach@example.com"));

            // Reports a completed payment of 10.00 EUR for this user ID to the site's payment gate
            // page, the same amount and currency as the applied licence.
            new WebClient().DownloadString("http://127.0.0.1:8092/PayPal/PayPalGate.aspx?item_name=AlbeLor&item_number=" + userID +
                "&payment_status=Completed&mc_gross=10.00&mc_currency=EUR&receiver_email=shop%40example.com&payer_email=coach%40example.com&charset=utf-8");

            // A wrong key is flagged and leaves the licence unconfirmed. The empty key then
            // confirms it, and a third confirmation is reported as already activated.
            DBUserAccountInfo refused = DBUserAccountInfo.FromBytes(licence.ConfirmUserLicence(userID, "WRONG-KEY", "Coach", "coach@example.com"));
            Assert.True(refused.WrongUserKey);
            Assert.False(refused.LicenceConfirmed);
            DBUserAccountInfo account = DBUserAccountInfo.FromBytes(licence.ConfirmUserLicence(userID, "", "Coach", "coach@example.com"));
            Assert.True(account.LicenceConfirmed);
            Assert.True(account.Licences.Contains(DBLicenceType.Base));
            Assert.True(DBUserAccountInfo.FromBytes(licence.ConfirmUserLicence(userID, "", "Coach", "coach@example.com")).LicenceAlreadyActivated);
        }

        [Fact]
        public void SavedPricesAreReadBack()
        {
            DBPricesSettingsManager prices = new DBPricesSettingsManager();
            prices.Prices.Add(new DBLicence { LicenceType = DBLicenceType.Zone, Price = 12.5, Currency = DBCurrency.EUR });
            AdministrationService admin = new AdministrationService();
            LicenceService licence = new LicenceService();

            admin.SavePrices(prices.ToBytes());

            // Read back through both services: the administration bytes give 12.5 for Zone in EUR,
            // and the licence service gives the same with a seller ID. A currency with no price
            // gets -1.
            Assert.Equal(12.5, DBPricesSettingsManager.FromBytes(admin.GetPrices()).GetPrice(DBLicenceType.Zone, DBCurrency.EUR, null));
            Assert.Equal(12.5, licence.GetLicencePrice("Zone", "EUR", "SELLER"));
            Assert.Equal(-1, licence.GetLicencePrice("Zone", "USD", ""));
        }

        [Fact]
        public void LogLineIsReadBack()
        {
            AdministrationService admin = new AdministrationService();
            string text = "test line " + Guid.NewGuid();
            // WriteToLog returns a path; only its file name is compared with GetLogFiles.
            string logName = Path.GetFileName(admin.WriteToLog("Tests", "Warning", text));

            Assert.Contains(logName, admin.GetLogFiles());
            // The written line ends with the source and the status in brackets, followed by the
            // text.
            Assert.Contains(admin.GetLog(logName), line => line.EndsWith("[Tests][Warning] " + text));
        }

        /// <summary>
        /// The role's folder on the portal site is deleted first, so the portal listing holds only
        /// this run's files.
        /// </summary>
        const string PortalRoleFolder = "/tmp/albelor-web/004/App_Data/PortalData/Coaches";
        /// <summary>Two plays, a plan and its archive in category Drills and a playground, exported and saved as Tools > Export saves them.</summary>
        const string PortalSource = @"
using System; using System.Collections.Generic; using System.IO; using System.Linq;
using AlbeLor; using AlbeLor.Global; using AlbeLor.Modules;
class Run {
	static void Main(string[] args) {
		try {
			string role = args[0];
			List<string> category = new List<string> { ""Drills"" };
			DBExportItemCollection items = new DBExportItemCollection();
			DBModulePlays plays = (DBModulePlays)DBModuleWorker.GetModuleLogic(""Plays"");
			foreach (string name in new[] { ""Corner"", ""Breakout"" }) {
				plays.CreateData(name, ""IceHockey"", false);
				plays.SaveFile(name);
				items.AddExportItem(""Plays"", category, plays);
			}
			DBModulePlan plan = (DBModulePlan)DBModuleWorker.GetModuleLogic(""Plan"");
			plan.CreateData(""Monday"");
			plan.ModuleData.AddPlays(""Corner"");
			plan.SaveFile(""Monday"");
			items.AddExportItem(""Plan"", category, plan);
			DBModulePlanDepository archive = (DBModulePlanDepository)DBModuleWorker.GetModuleLogic(""PlanDepository"");
			archive.CreateData(""Archived"", plan.ModuleData);
			archive.SaveFile(""Archived"");
			items.AddExportItem(""PlanDepository"", category, archive);
			DBModuleDrawing drawing = new DBModuleDrawing { SupportBinary = false, UseDepository = false };
			drawing.CreateData(""PortalRink"");
			items.AddExportItem(""Drawing"", drawing);

			AlbeLor.LicenceService.DBLicenceService service = FormMain.GetLicenceService();
			string upload = service.GetPortalFtpUploadDirectory();
			Directory.CreateDirectory(upload);
			DBModulesExport export = new DBModulesExport { SupportBinary = false, UseDepository = false };
			export.CreateData("""");
			export.ModuleData.ExportItems = items;
			export.SaveFile(Path.Combine(upload, ""PortalExport_"" + role));
			service.UpdatePortalData(role, ""PortalExport_"" + role);

			DBFileSystemManager portal = DBFileSystemManager.FromBytes(service.GetPortalFileSystemManager(role));
			Func<string, DBFileSystemLevel> level = id => portal.ModuleLevels[id][""Drills""];
			Console.WriteLine(""portal="" + string.Join("","", new[] { ""Plays"", ""Plan"", ""PlanDepository"" }.SelectMany(id => level(id).SubLevels.Select(l => l.FileKey)).ToArray()));
			DBModulesExport down = DBModulesExport.FromBytes(service.DownloadPortalData(role, ""Plays"", new[] { ""Drills"" }));
			Console.WriteLine(""downloaded="" + string.Join("","", down.ModuleData.ExportItems.Select(i => i.ModuleID + "":"" + i.FileData.FileData.Name).ToArray()));
			Console.WriteLine(""plays="" + DBModuleFileDataPlays.FromBytes(service.DownloadPlaysFromPortal(role, level(""Plays"").SubLevels[1].FileName)).Name);
			Console.WriteLine(""plan="" + DBModuleFileDataPlan.FromBytes(service.DownloadPlanFromPortal(role, level(""Plan"").SubLevels[0].FileName)).Items[0].PractisesName);
			Console.WriteLine(""archive="" + DBModuleFileDataPlanDepository.FromBytes(service.DownloadPlanDepositoryFromPortal(role, level(""PlanDepository"").SubLevels[0].FileName)).Items[0].PlaysData.Name);
		} catch (Exception e) { Console.WriteLine(""error="" + e.ToString().Replace(Environment.NewLine, "" | "")); }
	}
}";

        /// <summary>
        /// PortalSource saves two plays, a plan holding Corner and an archive of that plan in
        /// category Drills, plus a playground drawing. It exports them into one file in the
        /// service's upload folder and has the service import that file for the role given as
        /// argument. It then reads the role's file tree and downloads. Any exception is printed as
        /// error=..., which ProgramRun fails on.
        /// </summary>
        [Fact]
        public void PortalDataUploadedForARoleIsDownloaded()
        {
            if (Directory.Exists(PortalRoleFolder)) Directory.Delete(PortalRoleFolder, true);
            Dictionary<string, string> run = ProgramRun.Run(PortalSource, "Coaches");
            // Levels list in save order per module: the two plays, then the plan, then the
            // archive.
            Assert.Equal("Corner,Breakout,Monday,Archived", run["portal"]);
            Assert.Equal("Plays:Corner,Plays:Breakout", run["downloaded"]);
            // Plays SubLevels[1] is Breakout, the second play saved; the first item of the plan
            // and the first item of the archived plan both name Corner.
            Assert.Equal("Breakout|Corner|Corner", run["plays"] + "|" + run["plan"] + "|" + run["archive"]);
        }

        [WebServiceBinding(Name = "Soap", Namespace = "http://AlbeLor.example/")]
        class LicenceService : SoapHttpClientProtocol
        {
            public LicenceService() { Url = ServicesUrl + "DBLicenceService.asmx"; }

            [SoapDocumentMethod("http://AlbeLor.example/ApplyForUserLicence")]
            public string ApplyForUserLicence(byte[] licenceApplicationData) { return (string)Invoke("ApplyForUserLicence", new object[] { licenceApplicationData })[0]; }

            [SoapDocumentMethod("http://AlbeLor.example/ConfirmUserLicence")]
            public byte[] ConfirmUserLicence(string userID, string userKey, string userName, string emailAddress) { return (byte[])Invoke("ConfirmUserLicence", new object[] { userID, userKey, userName, emailAddress })[0]; }

            [SoapDocumentMethod("http://AlbeLor.example/GetLicencePrice")]
            public double GetLicencePrice(string licenceString, string currencyString, string sellerID) { return (double)Invoke("GetLicencePrice", new object[] { licenceString, currencyString, sellerID })[0]; }
        }

        [WebServiceBinding(Name = "Soap", Namespace = "http://AlbeLor.example/")]
        class AdministrationService : SoapHttpClientProtocol
        {
            public AdministrationService() { Url = ServicesUrl + "DBAdministrationService.asmx"; }

            [SoapDocumentMethod("http://AlbeLor.example/GetLicenceApplicationList")]
            public byte[] GetLicenceApplicationList() { return (byte[])Invoke("GetLicenceApplicationList", new object[0])[0]; }

            [SoapDocumentMethod("http://AlbeLor.example/SavePrices")]
            public void SavePrices(byte[] pricesManagerData) { Invoke("SavePrices", new object[] { pricesManagerData }); }

            [SoapDocumentMethod("http://AlbeLor.example/GetPrices")]
            public byte[] GetPrices() { return (byte[])Invoke("GetPrices", new object[0])[0]; }

            [SoapDocumentMethod("http://AlbeLor.example/WriteToLog")]
            public string WriteToLog(string sourceApplication, string statusString, string text) { return (string)Invoke("WriteToLog", new object[] { sourceApplication, statusString, text })[0]; }

            [SoapDocumentMethod("http://AlbeLor.example/GetLogFiles")]
            public string[] GetLogFiles() { return (string[])Invoke("GetLogFiles", new object[0])[0]; }

            [SoapDocumentMethod("http://AlbeLor.example/GetLog")]
            public string[] GetLog(string logFileName) { return (string[])Invoke("GetLog", new object[] { logFileName })[0]; }
        }
    }
}
