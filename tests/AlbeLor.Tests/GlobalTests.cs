using System;
using System.Collections.Generic;
using System.IO;
using AlbeLor.Global;
using Xunit;

namespace AlbeLor.Tests
{
	public class GlobalTests
	{
		// DBCurrent finds Data/ next to the running exe (Application.StartupPath) and keeps user data in
		// Application.UserAppDataPath, so each start is a small program run by mono from a copy of the
		// program folder, with its own fresh config home.
		private const string StartSource = @"
using System; using System.IO; using AlbeLor.Global;
class Start { static void Main(string[] args) {
	Console.WriteLine(""ready="" + DBCurrent.IsReady);
	Console.WriteLine(""modules="" + DBCurrent.Settings.Modules.ModulesIDs.Count);
	Console.WriteLine(""local="" + File.Exists(DBCurrent.LocalSettings.FilePath));
	Console.WriteLine(""files="" + File.Exists(DBCurrent.FileSystemManager.FilePath));
	Console.WriteLine(""cards="" + (DBCurrent.FileSystemManager.ModuleLevels[DBCurrent.Settings.Modules.CardsID.Value] != null));
	Console.WriteLine(""text="" + string.Format(DBCurrent.Translator.Messages.RemoveQuestion.Text, ""Plan1""));
	Console.WriteLine(""module="" + DBCurrent.RunTime.ActivModuleID);
	Console.WriteLine(""cancel="" + DBCurrent.Translator.SimpleWords.Cancel);
	Console.WriteLine(""name="" + DBCurrent.LocalSettings.FirstName.Value);
	Console.WriteLine(""backups="" + (Directory.Exists(Path.Combine(Path.GetDirectoryName(DBCurrent.FileSystemManager.FilePath), ""Backup"")) ? Directory.GetFiles(Path.Combine(Path.GetDirectoryName(DBCurrent.FileSystemManager.FilePath), ""Backup"")).Length : 0));
	if (args.Length > 0) { DBCurrent.LocalSettings.FirstName.Value = args[0]; DBCurrent.SaveAll(); }
} }";

		[Fact]
		public void DBCurrentLoadsOnFreshDataFolderAndReadsItBackOnNextStart()
		{
			string root = Path.Combine(Path.GetTempPath(), "albelor-global-" + Guid.NewGuid().ToString("N"));
			Dictionary<string, string> first = ProgramRun.Run(StartSource, "Coach", root);
			Assert.Equal("True", first["ready"]);
			Assert.Equal("10", first["modules"]);
			Assert.Equal("True", first["local"]);
			Assert.Equal("True", first["files"]);
			Assert.Equal("True", first["cards"]);
			Assert.Contains("Plan1", first["text"]);
			Assert.Equal("Plays", first["module"]);
			Assert.Equal("Cancel", first["cancel"]);
			Assert.Equal("", first["name"]);
			Assert.Equal("0", first["backups"]);

			// Next start: the encrypted local settings and the file manager written by the first one are read back.
			Dictionary<string, string> second = ProgramRun.Run(StartSource, "", root);
			Assert.Equal("True", second["ready"]);
			Assert.Equal("Coach", second["name"]);
			Assert.Equal("1", second["backups"]);
			Directory.Delete(root, true);
		}

		[Fact]
		public void CompleteLicencePassesTheFullModeGate()
		{
			// FormMain sets CompleteLicence; 008 allows rename/copy/delete only when the mode is not != Full.
			DBApplicationMode licensed = DBApplicationMode.CompleteLicence;
			Assert.False(licensed != DBApplicationMode.Full);
			Assert.True(DBApplicationMode.None != DBApplicationMode.Full);
		}
	}
}
