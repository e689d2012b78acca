/*
 * Round-trips data through the program's XML, binary and update helpers and checks what actually
 * reaches disk. TestDocument is the small serializable object that the XML and binary tests write
 * and read back. The update tests first build and load a package from a temporary release folder.
 * They then install a made-up downloaded version through the start-up tool and check the recorded
 * version and the cleanup afterwards.
 */
using System;
using System.IO;
using System.Windows.Forms;
using AlbeLor.BinaryLogic;
using AlbeLor.UpdateServiceBase;
using AlbeLor.XmlLogic;
using Albelor.StartUp;
using Xunit;

namespace AlbeLor.Tests
{
	/// <summary>
	/// Marked [Serializable] because the binary round trip below stores it; Title and Count are the
	/// values each round trip compares.
	/// </summary>
	[Serializable]
	public class TestDocument : DBXmlAndBinarySerializable
	{
		public string Title;
		public int Count;

		/// <summary>
		/// The parameterless constructor serves deserialization; the other sets the file name that
		/// the workers read and write.
		/// </summary>
		public TestDocument() : base(DBXmlSerializableType.Data) { }

		public TestDocument(string fileName) : base(fileName, DBXmlSerializableType.Data) { }
	}

	public class CoreSerializationTests
	{
		[Fact]
		public void XmlWorkerWritesAndReadsBackEncryptedAndPlain()
		{
			// A GUID-named temporary folder keeps separate runs from reading each other's files.
			string dir = Path.Combine(Path.GetTempPath(), "albelor-xml-" + Guid.NewGuid().ToString("N"));
			foreach (bool crypt in new[] { true, false })
			{
				// Each pass writes its own file, enc or plain, so the final assertion can still
				// read the encrypted one.
				TestDocument doc = new TestDocument(Path.Combine(dir, crypt ? "enc" : "plain")) { Title = "Plays", Count = 7, UseRelativPath = true };
				DBXmlWorker.SerializeToXml(doc, crypt);
				string text = File.ReadAllText(((DBXmlSerializable)doc).FilePath);
				// The title shows in the raw file text only when written unencrypted: with crypt
				// true it must be absent, with crypt false present.
				Assert.Equal(!crypt, text.Contains("Plays"));

				// A fresh document with the same file name is read back, so Title and Count can
				// only come from the file.
				TestDocument back = (TestDocument)DBXmlWorker.DeserializeFromXml(new TestDocument(doc.FileName) { UseRelativPath = true }, crypt);
				Assert.Equal("Plays", back.Title);
				Assert.Equal(7, back.Count);
			}
			// Reading an encrypted file as plain text fails with the worker's own exception.
			Assert.Throws<DBXmlException>(() => DBXmlWorker.DeserializeFromXml(new TestDocument(Path.Combine(dir, "enc")) { UseRelativPath = true }, false));
		}

		[Fact]
		public void BinaryWorkerWritesAndReadsBackObject()
		{
			// Only a file name is given, so FilePath decides where it lands; the GUID keeps the
			// name unique.
			TestDocument doc = new TestDocument("BinaryTest_" + Guid.NewGuid().ToString("N")) { Title = "Tactics", Count = 3 };
			DBBinaryWorker.SerializeToBinaryFile(doc);
			Assert.True(File.Exists(doc.FilePath));

			TestDocument back = (TestDocument)DBBinaryWorker.DeserializeFromBinaryFile(new TestDocument(doc.FileName));
			Assert.Equal("Tactics", back.Title);
			Assert.Equal(3, back.Count);
			File.Delete(doc.FilePath);
		}

		[Fact]
		public void UpdatesManagerBuildsSavesAndLoadsPackage()
		{
			string release = Path.Combine(Path.GetTempPath(), "albelor-release-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Path.Combine(release, "Data", "Languages"));
			File.WriteAllText(Path.Combine(release, "AlbeLor.dll"), "dll");
			// This top-level text file is the one the package must leave out.
			File.WriteAllText(Path.Combine(release, "readme.txt"), "not packed");
			File.WriteAllText(Path.Combine(release, "Data", "Settings.xml"), "settings");
			File.WriteAllText(Path.Combine(release, "Data", "Languages", "EN.xml"), "english");

			DBOnlineUpdatesManager manager = new DBOnlineUpdatesManager(new Version(2, 1, 3));
			manager.AddDefaultUpdateFiles(release);
			// The package name carries the version, which GetVersionFromUpdateFilePath turns back
			// into 2.1.3.
			string package = Path.Combine(release, "Update_2_1_3.upd");
			manager.Save(package);

			DBOnlineUpdatesManager loaded = DBOnlineUpdatesManager.Load(package);
			Assert.Equal(new Version(2, 1, 3), DBOnlineUpdatesManager.GetVersionFromUpdateFilePath(package));
			// Three of four files are packed: AlbeLor.dll, Data/Settings.xml and
			// Data/Languages/EN.xml.
			Assert.Equal(3, loaded.FilePaths.Count);
			Assert.DoesNotContain(loaded.FilePaths, p => p.Contains("readme"));
			DBOnlineUpdatesFile settings = loaded.UpdateFiles.Find(f => f.FileRelativePath.EndsWith("Settings.xml"));
			// The file content travels inside the package, so its ASCII bytes read back as
			// settings.
			Assert.Equal("settings", System.Text.Encoding.ASCII.GetString(settings.FileContent));
		}

		[Fact]
		public void StartUpInstallsDownloadedVersionIntoProgramFolder()
		{
			string name = "installed_" + Guid.NewGuid().ToString("N") + ".txt";
			Version recorded = DBAlbeLorCurrent.LocalSettingsInData.CurrentVersion;
			// One minor version above the recorded one; for example, a recorded 2.9 gives 2.10.2.
			Version update = new Version(recorded.Major, recorded.Minor + 1, 2);
			// The download folder is named Major_Minor_Build, so it ends in _2 to match the build
			// of the update.
			string versionDir = Path.Combine(DBOnlineUpdateTool.AlbeLorUpdatesDirectory, string.Format("{0}_{1}_2", update.Major, update.Minor));
			Directory.CreateDirectory(Path.Combine(versionDir, "Data"));
			File.WriteAllText(Path.Combine(versionDir, "Data", name), "new");
			Directory.CreateDirectory(Path.GetDirectoryName(DBOnlineUpdateTool.UpdateFileSettingsPath));
			File.WriteAllText(DBOnlineUpdateTool.UpdateFileSettingsPath, "<DBOnlineUpdateSettings />");

			new DBOnlineUpdateTool().CopyDownloadedVersions();

			// The file placed under the download's Data folder must land in the program's own Data
			// folder.
			string installed = Path.Combine(Application.StartupPath, "Data", name);
			Assert.Equal("new", File.ReadAllText(installed));
			File.Delete(installed);
			// After installing, the recorded version equals the installed one, and both the
			// downloads folder and the settings file are gone.
			Assert.Equal(update, DBAlbeLorCurrent.LocalSettingsInData.CurrentVersion);
			Assert.False(Directory.Exists(DBOnlineUpdateTool.AlbeLorUpdatesDirectory));
			Assert.False(File.Exists(DBOnlineUpdateTool.UpdateFileSettingsPath));
		}
	}
}
