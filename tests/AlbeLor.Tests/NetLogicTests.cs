/*
 * Exercises the network workers against services running locally. The cluster and e-mail steps
 * live in RunSource, which ProgramRun compiles and starts in a separate process; that process
 * prints key=value lines, and the tests assert on the returned dictionary. The FTP test calls
 * DBFtpWorker directly in the test process. Each test puts a fresh GUID into its names, so
 * leftovers from earlier runs on the same services neither satisfy nor break its checks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using AlbeLor.Global;
using AlbeLor.NetLogic;
using Xunit;

namespace AlbeLor.Tests
{
	/// <summary>
	/// 012 against the local servers (tools/services): cloud stand-in 8094, FTP 2121, SMTP sink 2525.
	/// DBCurrent needs Data/ next to the running exe, so the cluster and e-mail steps run in a small
	/// program started by mono from a copy of the program folder (as in GlobalTests).
	/// </summary>
	public class NetLogicTests
	{
		/// <summary>
		/// The first argument picks the branch: "cluster", or anything else for mail. The second is
		/// the cluster identifier or the mail subject. The cluster branch depends on its order.
		/// TryLogIn must report DoesntExists before CreateCluster runs. The Corner level is added
		/// under U12 in the Plays module tree before the upload, which the test reads back as
		/// Plays/U12/Corner. Each lock line prints the call's result and whether the service still
		/// holds the lock file. The last step writes a lock owned by another id, so TryGetLock
		/// fails and reports that owner's user name.
		/// </summary>
		private const string RunSource = @"
using System; using System.IO; using System.Text; using AlbeLor.Global; using AlbeLor.NetLogic;
class Run { static void Main(string[] args) {
	if (args[0] == ""cluster"") {
		DBClusterSettings cluster = DBCurrent.LocalSettings.UserGroupsSettings.ClusterSettings;
		cluster.GlobalIdentifier = args[1]; cluster.Password = ""secret"";
		Console.WriteLine(""missing="" + (DBClusterWorker.TryLogIn(null, cluster) == DBLogInResult.DoesntExists));
		DBClusterWorker.CreateCluster(null, cluster);
		Console.WriteLine(""ready="" + DBClusterWorker.IsClusterReady(null, cluster));
		Console.WriteLine(""wrong="" + (DBClusterWorker.TryLogIn(null, new DBClusterSettings(args[1], ""guess"")) == DBLogInResult.LogInFailed));
		Console.WriteLine(""login="" + (DBClusterWorker.TryLogIn(null, cluster) == DBLogInResult.LoggedIn));

		string name = DBFileSystemManager.GetRealFileName();
		DBFileSystemLevel folder = new DBFileSystemLevel(""U12"");
		DBCurrent.FileSystemManager.ModuleLevels[DBCurrent.Settings.Modules.PlaysID.Value].AddSubLevel(folder);
		folder.AddSubLevel(new DBFileSystemLevel(""Corner"", name) { FileInfo = new DBFileSystemFileInfo() });
		DBClusterWorker.UploadModuleFile(null, cluster, name, Encoding.UTF8.GetBytes(""<Plays/>""), null);
		Console.WriteLine(""uploaded="" + DBClusterWorker.GetFileState(name));
		Console.WriteLine(""clusterPath="" + string.Join(""/"", DBClusterWorker.DownloadFileSystem().FindLevel(name).ParentLevels.ToArray()));
		string local = Path.Combine(Path.GetTempPath(), name + "".xml"");
		DBClusterWorker.DownloadModuleFile(null, cluster, name, local, null);
		Console.WriteLine(""downloaded="" + File.ReadAllText(local));
		DBClusterWorker.DeleteModuleFile(null, cluster, name, DBClusterWorker.DownloadFileSystem());
		Console.WriteLine(""deleted="" + DBClusterWorker.GetFileState(name));

		DBClusterLock clusterLock;
		Console.WriteLine(""locked="" + DBClusterWorker.TryGetLock(out clusterLock) + "","" + (DBClusterWorker.Service.GetLock(DBClusterWorker.LockFileName) != null));
		Console.WriteLine(""released="" + DBClusterWorker.ReleaseLock(out clusterLock) + "","" + (DBClusterWorker.Service.GetLock(DBClusterWorker.LockFileName) != null));
		DBClusterWorker.Service.SetLock(DBClusterWorker.LockFileName, new DBClusterLock(""Assistant"", ""other-id"").ToBytes());
		Console.WriteLine(""foreign="" + DBClusterWorker.TryGetLock(out clusterLock) + "","" + clusterLock.UserName);
	} else {
		DBCurrent.LocalSettings.SmtpServer.Value = ""127.0.0.1"";
		DBEmailMessage mail = new DBEmailMessage();
		mail.AddRecipients(""coach@127.0.0.1"");
		mail.Subject = args[1];
		mail.AppendMessage(""Plan for Monday"");
		mail.AddAttachments(new System.Net.Mail.Attachment(new MemoryStream(Encoding.UTF8.GetBytes(""<Plan/>"")), ""Plan.xml""));
		mail.Send();
		Console.WriteLine(""sent=True"");
	}
} }";

		/// <summary>
		/// The arguments become one space-separated command line, so none of them may contain a
		/// space; GUID names in "N" form have none.
		/// </summary>
		private static Dictionary<string, string> Run(params string[] args)
		{
			return ProgramRun.Run(RunSource, string.Join(" ", args));
		}

		[Fact]
		public void ClusterIsCreatedLoggedIntoAndSyncsAFileAndALockWithTheCloudService()
		{
			// Format "N" gives 32 hex digits without hyphens, so every run targets a cluster that
			// does not exist yet and "missing" can hold.
			Dictionary<string, string> run = Run("cluster", "Team" + Guid.NewGuid().ToString("N"));

			Assert.Equal("True", run["missing"]);
			Assert.Equal("True", run["ready"]);
			Assert.Equal("True", run["wrong"]);
			Assert.Equal("True", run["login"]);
			Assert.Equal("OK", run["uploaded"]);
			Assert.Equal("Plays/U12/Corner", run["clusterPath"]);
			Assert.Equal("<Plays/>", run["downloaded"]);
			Assert.Equal("ClusterFileWasDeleted", run["deleted"]);
			Assert.Equal("True,True", run["locked"]);
			// After ReleaseLock both parts flip: the call reports True, and the service no longer
			// has a lock file.
			Assert.Equal("True,False", run["released"]);
			Assert.Equal("False,Assistant", run["foreign"]);
		}

		[Fact]
		public void FtpWorkerUploadsListsDownloadsAndDeletesAFile()
		{
			DBFtpConnectionSettings ftp = new DBFtpConnectionSettings("DataShare", "127.0.0.1:2121", "albelor", "albelor");
			string name = "Share_" + Guid.NewGuid().ToString("N") + ".zip";

			DBFtpWorker.UploadFile(ftp, new MemoryStream(new byte[] { 1, 2, 3 }), name);
			// The upload must appear in the root listing before it is downloaded and compared byte
			// for byte.
			Assert.Contains(name, DBFtpWorker.GetFileList(ftp, "", false, 5));
			MemoryStream downloaded = new MemoryStream();
			DBFtpWorker.DownloadFileStream(ftp, name).CopyTo(downloaded);
			Assert.Equal(new byte[] { 1, 2, 3 }, downloaded.ToArray());

			DBFtpWorker.DeleteFile(ftp, name);
			Assert.DoesNotContain(name, DBFtpWorker.GetFileList(ftp, "", false));
		}

		[Fact]
		public void EmailWithAttachmentReachesTheSmtpSink()
		{
			string subject = "Plan" + Guid.NewGuid().ToString("N");
			Assert.Equal("True", Run("mail", subject)["sent"]);

			// Messages are read as files from the sink's folder; Single fails when no message, or
			// more than one, carries this run's subject.
			string mail = Directory.GetFiles("/tmp/albelor-smtp/new").Select(File.ReadAllText).Single(m => m.Contains(subject));
			Assert.Contains("coach@127.0.0.1", mail);
			Assert.Contains("Plan.xml", mail);
		}
	}
}
