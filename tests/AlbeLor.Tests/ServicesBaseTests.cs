using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using AlbeLor.ServicesBase;
using Xunit;

namespace AlbeLor.Tests
{
	/// <summary>
	/// AlbeLor.ServicesBase and 010's log. Activation goes to the stand-in on 127.0.0.1:8091 (tools/services/10-activation.sh),
	/// which always refuses. DBCurrent needs Data/ next to the running exe, so those steps run once in a small program
	/// started by mono from a copy of the program folder (as in GlobalTests).
	/// </summary>
	public class ServicesBaseTests
	{
		private const string RunSource = @"
using System; using System.ComponentModel; using AlbeLor.Global; using AlbeLor.LogLogic; using AlbeLor.ServicesBase;
class Run { static void Main() {
	string id = DBLicenceApplication.GenerateUserID();
	MaskedTextProvider mask = new MaskedTextProvider(DBCurrent.Settings.UserIDMask.Value);
	Console.WriteLine(""fits="" + (mask.Set(id) && mask.MaskCompleted));
	Console.WriteLine(""wrongKey="" + (DBUserAccountInfo.ActivateUserOnSQL(""ABCD1234EFGH"", id) == DbSqlUserState.FailedKey));
	Console.WriteLine(""ensure="" + (DBUserAccountInfo.EnsureUserOnSQL(id, ""ABCD1234EFGH"") == DbSqlUserState.OK));
	DBLogWorker.LogError(""Activation {0}"", new Exception(""outer""), ""1"");
	DBLogWorker.LogError(""Activation 2"", new Exception(""outer"", new Exception(""inner"")));
	DBZippedXmlLogger log = DBLogWorker.LoadZippedLog();
	Console.WriteLine(""log="" + log.ErrorMessages.Count + "":"" + string.Join(""|"", log.ErrorMessages[1].Errors.ToArray()));
} }";

		private static readonly Lazy<Dictionary<string, string>> run = new Lazy<Dictionary<string, string>>(() => ProgramRun.Run(RunSource, ""));

		[Fact]
		public void ActivatingAKeyAgainstTheStandInGivesWrongKey()
		{
			// FormSimpleRegistration shows "WrongUserKey" for FailedKey.
			Assert.Equal("True", run.Value["wrongKey"]);
		}

		[Fact]
		public void EnsuringAConfirmedInstallIsRefused()
		{
			// AuthorizeUser resets the user settings on anything but OK.
			Assert.Equal("False", run.Value["ensure"]);
		}

		[Fact]
		public void GeneratedUserIdFitsTheMask()
		{
			Assert.Equal("True", run.Value["fits"]);
		}

		[Fact]
		public void LogKeepsItsEntriesAcrossWrites()
		{
			Assert.Equal("2:Activation 2|outer|inner", run.Value["log"]);
		}

		[Fact]
		public void ApplicationAndAccountSurviveBytes()
		{
			DBLicenceApplication application = new DBLicenceApplication { UserID = "123456789012", ApplicationDate = new DateTime(2012, 3, 5) };
			application.Licences.Add(new DBLicence { LicenceType = DBLicenceType.FootBall, Price = 49.5, Currency = DBCurrency.EUR, SellerID = "S1" });
			application = DBLicenceApplication.FromBytes(application.ToBytes());
			Assert.Equal(new DateTime(2012, 3, 5), application.ApplicationDate);
			Assert.Equal(49.5, application.Licences.TotalPrice);

			DBUserAccountInfo account = new DBUserAccountInfo(application) { UserKey = "ABCD1234EFGH", LicenceConfirmed = true, PortalRoles = new DBPortalRoleCollection("Coaches;Juniors") };
			account = DBUserAccountInfo.FromBytes(account.ToBytes());
			Assert.Equal("123456789012", account.UserID);
			Assert.True(account.LicenceConfirmed && account.Licences.Contains(DBLicenceType.FootBall));
			Assert.Equal("Coaches;Juniors", account.PortalRoles.ToRolesString());
		}
	}
}
