/*
 * Checks the Modules library job by job. Each test names a job, Run passes the shared script and
 * that job to ProgramRun, and the asserts read the key=value lines the script prints with Say. The
 * script builds data through module logic objects, saves it, fetches the logic again through
 * GetModuleLogic, reopens the data and prints what came back. The helpers chain: Plan saves the
 * exercise p1 and the text practise t1 before linking both, and the Export job reuses Plan. A job
 * that throws prints only an error line, so its asserts then fail on the missing keys.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

namespace AlbeLor.Tests
{
	/// <summary>
	/// 011 (AlbeLor.Modules). DBCurrent needs Data/ next to the running exe, so each job runs in a small
	/// program started by mono from a copy of the program folder with a fresh data folder (as in GlobalTests).
	/// </summary>
	public class ModulesTests
	{
		/// <summary>
		/// Exercise adds plays - 1 further plays, named Play 2, Play 3 and so on (none for 1). It
		/// puts one line shape on the first play and sets the description before saving, so
		/// Exercise with 5 gives five plays. Practises writes a 40x30 PNG to a temp path, adds it,
		/// saves, and then deletes the PNG, so any picture that is reopened later can only come
		/// from the module file.
		/// </summary>
		private const string RunSource = @"
using System; using System.IO; using System.Linq; using System.Drawing; using System.Text; using System.Text.RegularExpressions;
using AlbeLor.Global; using AlbeLor.Modules; using AlbeLor.XmlLogic; using AlbeLor.GraphicsVectorLogic;
class Run {
	static void Say(string key, object value) { Console.WriteLine(key + ""="" + value); }
	static T Logic<T>(string id) { return (T)DBModuleWorker.GetModuleLogic(id); }
	static string Xml(object data) { return Encoding.UTF8.GetString(DBXmlWorker.SerializeToXmlBytes(data)); }
	static DBModuleFileDataPlays Data(DBModuleBase m) { return m is DBModulePlays ? ((DBModulePlays)m).ModuleData : ((DBModuleTactics)m).ModuleData; }
	static DBModuleBase Exercise(string id, string file, string name, int plays) {
		DBModuleBase m = Logic<DBModuleBase>(id);
		m.CreateData(name, ""IceHockey"", false);
		DBModuleFileDataPlays data = Data(m);
		for (int i = 1; i < plays; i++) data.AddPlay(""Play "" + (i + 1));
		data.Plays[0].AddShape(new DB2DLine(new DB2DVector(0.1f, 0.2f), new DB2DVector(0.8f, 0.6f)));
		data.Description = ""Pass and shoot"";
		m.SaveFile(file);
		return m;
	}
	static DBModuleTextPractises Practises(string file) {
		string png = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString(""N"") + "".png"");
		using (Bitmap bitmap = new Bitmap(40, 30)) bitmap.Save(png, System.Drawing.Imaging.ImageFormat.Png);
		DBModuleTextPractises m = Logic<DBModuleTextPractises>(""TextPractises"");
		m.CreateData(""Warm up"");
		m.ModuleData.TextPractises.Add(png);
		m.ModuleData.TextPractises[0].Description = ""Skating"";
		m.SaveFile(file);
		File.Delete(png);
		return m;
	}
	static DBModulePlan Plan(string file) {
		Exercise(""Plays"", ""p1"", ""Corner"", 2);
		Practises(""t1"");
		DBModulePlan plan = Logic<DBModulePlan>(""Plan"");
		plan.CreateData(""Monday"");
		plan.ModuleData.AddPlays(""p1"");
		plan.ModuleData.AddTextPractises(""t1"");
		plan.SaveFile(file);
		return plan;
	}
	static void Main(string[] args) {
		try { Job(args[0]); } catch (Exception e) { Say(""error"", e.ToString().Replace(Environment.NewLine, "" | "")); }
	}
	static void Job(string job) {
		if (job == ""Plays"" || job == ""Tactics"") {
			DBModuleBase m = Exercise(job, ""ex1"", ""Corner"", 2);
			string saved = Xml(Data(m));
			DBModuleBase back = Logic<DBModuleBase>(job);
			back.OpenFile(""ex1"");
			DBModuleFileDataPlays data = Data(back);
			Say(""type"", data.GetType().Name + "","" + back.FileHeader.ModuleID);
			Say(""plays"", data.Plays.Count + "","" + data.Plays[1].Name + "","" + data.Plays[1].PlayGroundKey + "","" + data.Plays[0].BaseShapes.Count);
			Say(""equal"", Xml(data) == saved);
			back.RemoveFile(""ex1"");
			Say(""deleted"", back.ExistsXmlFile(""ex1"") + "","" + back.TryOpenFile(""ex1""));
			// Play 2 was added last, so it is selected while the collection still marks play 1.
			DBModuleFileDataPlays added = Data(m);
			added.SwitchDownSelectedPlay();
			Say(""switched"", string.Join(""|"", added.PlaysNames));
		} else if (job == ""TextPractises"") {
			Practises(""t1"");
			DBModuleTextPractises back = Logic<DBModuleTextPractises>(""TextPractises"");
			back.OpenFile(""t1"");
			DBTextPractiseItem item = back.ModuleData.TextPractises[0];
			Say(""practise"", back.ModuleData.Name + "","" + item.Description);
			Say(""picture"", item.Picture.Bitmap.Width + ""x"" + item.Picture.Bitmap.Height + "","" + (item.Picture.PictureData == null));
			// A practise without a picture prints as an empty frame.
			back.ModuleData.TextPractises.Add(new DBTextPractiseItem { Description = ""Stretch"" });
			string pdf = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString(""N"") + "".pdf"");
			back.PrintDocument.PrintPdf(pdf);
			Say(""printed"", Regex.Matches(Encoding.ASCII.GetString(File.ReadAllBytes(pdf)), @""/Type\s*/Page\b(?!s)"").Count);
			File.Delete(pdf);
		} else if (job == ""Plan"") {
			DBModulePlan plan = Logic<DBModulePlan>(""Plan"");
			Plan(""plan1"");
			plan.OpenFile(""plan1"");
			DBPlanItem plays = plan.ModuleData.Items[0], text = plan.ModuleData.Items[1];
			plays.FileLink.SelectedIndex = 1;
			Say(""links"", plays.PractisesName + "","" + plays.SelectedPlay.Name + "","" + text.PractisesName + "","" + text.SelectedTextPractise.Description);
			DBModulePlanDepository archive = Logic<DBModulePlanDepository>(""PlanDepository"");
			archive.CreateData(""1"", plan.ModuleData);
			archive.SaveFile(""arch1"");
			File.Delete(Path.Combine(DBCurrent.RunTime.Modules[""Plays""].DepositoryDirectory, ""p1.xml""));
			DBModulePlanDepository back = Logic<DBModulePlanDepository>(""PlanDepository"");
			back.OpenFile(""arch1"");
			DBPlanDepositoryItem archived = back.ModuleData.Items[0];
			Say(""archived"", back.ModuleData.Items.Count + "","" + archived.PlaysData.Plays.Count + "","" + archived.PlaysData.SelectedPlay.Name + "","" + back.ModuleData.Items[1].TextPractisesData.TextPractises[0].Description);
		} else if (job == ""Diary"") {
			DBModuleDiary diary = Logic<DBModuleDiary>(""Diary"");
			diary.EnsureFile();
			diary.ModuleData.Teams.AddTeam(""U12"");
			diary.ModuleData.Teams[""U12""].Records.Add(new DBDiaryRecord { Header = ""Match"", Note = ""Won 3:1"" });
			diary.SaveFile(diary.ModuleFile.FileName);
			DBModuleDiary back = Logic<DBModuleDiary>(""Diary"");
			back.EnsureFile();
			DBDiaryRecord record = back.ModuleData.Teams[""U12""].Records[0];
			Say(""diary"", back.ModuleData.Teams.Count + "","" + record.Header + "","" + record.Note);
		} else if (job == ""Cards"") {
			DBModuleCards card = Logic<DBModuleCards>(""Cards"");
			card.CreateData(""Novak Jan"");
			card.SaveFile(""c1"");
			card.ModuleData.Photo = new DBPicture { Bitmap = new Bitmap(16, 20) };
			DBPlayerPerformanceItem sprint = new DBPlayerPerformanceItem { Title = ""Sprint 30 m"", Unit = ""s"" };
			sprint.Values.AddValue(new DBPlayerPerformanceValue(new DateTime(2026, 5, 1), 4.2f));
			card.ModuleData.PerformanceInfo.Performances.Add(sprint);
			card.SaveFile(""c1"");
			string photo = card.GetDepositoryFileName(""c1"") + "".img"";
			DBModuleCards back = Logic<DBModuleCards>(""Cards"");
			back.OpenFile(""c1"");
			DBPlayerPerformanceItem performance = back.ModuleData.PerformanceInfo.Performances[0];
			Say(""player"", back.ModuleData.SureName + "","" + back.ModuleData.FirstName);
			Say(""photo"", File.Exists(photo) + "","" + back.ModuleData.Photo.Bitmap.Width + ""x"" + back.ModuleData.Photo.Bitmap.Height);
			Say(""performance"", DBCurrent.LocalSettings.CardsPerformances.GetItemById(performance.Id).Title + "","" + performance.Values[0].Value);
			back.RemoveFile(""c1"");
			Say(""removed"", File.Exists(photo));
			// A team's player reports a performance edit as a change, as the card does.
			DBPlayerInfo member = new DBPlayerInfo();
			member.PerformanceInfo.Performances.AddPerformanceItem(""sprint"");
			Say(""member"", member.DataChanged);
			// The old teams file prints the selected player's card, photo (as read from the file) included.
			DBModuleCardsOld old = new DBModuleCardsOld();
			old.CreateData(""Teams"");
			old.ModuleData.Teams.AddTeam(""U12"");
			old.ModuleData.Teams[""U12""].Players.Add(new DBPlayerInfo { SureName = ""Svoboda"", FirstName = ""Petr"" });
			old.ModuleData.Teams[""U12""].Players.Add(new DBPlayerInfo { SureName = ""Novak"", FirstName = ""Jan"", Photo = new DBPicture { PictureData = new DBPicture().ConvertBitmapToPictureData(new Bitmap(16, 20)) } });
			DBCurrent.RunTime.ActivModuleID = ""Cards"";
			DBCurrent.RunTime.ActivModule.SelectedFileLevels.Clear();
			DBCurrent.RunTime.ActivModule.SelectedFileLevels.Add(""U12"");
			DBCurrent.RunTime.ActivModule.SelectedFileLevels.Add(""Novak Jan"");
			string pdf = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString(""N"") + "".pdf"");
			old.PrintDocument.PrintType = ""CardsType1"";
			old.PrintDocument.PrintPdf(pdf);
			Say(""oldCard"", Regex.Matches(Encoding.ASCII.GetString(File.ReadAllBytes(pdf)), @""/Type\s*/Page\b(?!s)"").Count);
			File.Delete(pdf);
		} else if (job == ""Video"") {
			DBModuleVideo video = Logic<DBModuleVideo>(""Video"");
			video.CreateData(""Goal"", new DBVideo(""/tmp/goal.avi""));
			video.SaveFile(""v1"");
			video.CreateData(""Skills"", new DBVideo(""https://www.youtube.com/watch?v=skills""));
			video.ModuleData.KeyWords = ""dribbling"";
			video.SaveFile(""v2"");
			DBModuleVideo back = Logic<DBModuleVideo>(""Video"");
			back.OpenFile(""v1"");
			Say(""local"", back.ModuleData.Name + "","" + back.ModuleData.VideoInfo.VideoPath + "","" + back.FileHeader.ModuleID);
			back.OpenFile(""v2"");
			Say(""remote"", back.ModuleData.Name + "","" + back.ModuleData.VideoInfo.VideoPath + "","" + back.ModuleData.KeyWords);
		} else if (job == ""Drawing"") {
			DBModuleDrawing drawing = new DBModuleDrawing { SupportBinary = false, UseDepository = false };
			drawing.CreateData(""TestRink"");
			drawing.ModuleData.AddShape(new DB2DLine(new DB2DVector(0.5f, 0f), new DB2DVector(0.5f, 1f)));
			drawing.SaveFile(Path.Combine(DBGraphicsVectorWorker.GetCompositeShapeDirectory(DBCompositeShapeType.PlayGround), ""TestRink""));
			DBPlaysItem play = new DBPlaysItem { PlayGroundKey = ""TestRink"" };
			Say(""playground"", play.BackGroundShape.BaseShapes.Shapes.Count);
		} else if (job == ""Export"") {
			DBModulePlan plan = Plan(""plan1"");
			// The first item's file is gone: it stays out of the export, and the other items keep their own files.
			plan.ModuleData.Items.Insert(0, new DBPlanItem(""Plays"", ""gone""));
			DBCurrent.RunTime.ActivModuleID = ""Plan"";
			DBExportItemCollection items = new DBExportItemCollection();
			items.AddExportItem(""Plan"", plan);
			DBModulesExport export = new DBModulesExport { SupportBinary = false, UseDepository = false };
			export.CreateData("""");
			export.ModuleData.ExportItems = items;
			string package = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString(""N""));
			export.SaveFile(package);
			Say(""exported"", string.Join(""|"", items.Select(i => i.ModuleID)));

			DBModulesExport read = new DBModulesExport { SupportBinary = false, UseDepository = false };
			read.OpenFile(package);
			File.Delete(package + "".xml"");
			DBModulePlan imported = Logic<DBModulePlan>(""Plan"");
			imported.ModuleFile = read.ModuleData.ExportItems[0].FileData;
			foreach (string id in new[] { ""Plays"", ""TextPractises"" })
				foreach (var pair in read.ModuleData.ExportItems.GetItemsWithExportLink(imported, imported.ModuleFile.ExportSuperLink, id)) {
					DBModuleBase m = (DBModuleBase)DBModuleWorker.GetModuleLogic(id);
					m.ModuleFile = pair.Value.FileData;
					m.AfterImport();
					m.ForceDataChanged();
					m.SaveFile(pair.Key);
				}
			imported.ForceDataChanged();
			imported.SaveFile(""plan2"");
			DBModulePlan back = Logic<DBModulePlan>(""Plan"");
			back.OpenFile(""plan2"");
			DBPlanItem plays = back.ModuleData.Items[1], text = back.ModuleData.Items[2];
			Say(""imported"", plays.PractisesName + "","" + plays.Plays.Count + "","" + text.PractisesName + "","" + text.SelectedTextPractise.Picture.Bitmap.Width);
			Say(""newLinks"", plays.FileLink.RealFileName != ""p1"" && text.FileLink.RealFileName != ""t1"");
		} else if (job == ""Pdf"") {
			DBModulePlays plays = (DBModulePlays)Exercise(""Plays"", ""ex1"", ""Corner"", 5);
			string pdf = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString(""N"") + "".pdf"");
			plays.PrintDocument.PrintType = ""PlaysType2"";
			plays.PrintDocument.PrintPdf(pdf);
			string text = Encoding.ASCII.GetString(File.ReadAllBytes(pdf));
			Say(""pdf"", text.StartsWith(""%PDF"") + "","" + text.TrimEnd().EndsWith(""%%EOF""));
			Say(""pages"", Regex.Matches(text, @""/Type\s*/Page\b(?!s)"").Count);
			File.Delete(pdf);
			MemoryStream mail = new MemoryStream();
			plays.PrintDocument.PrintAndSendPdf(mail);
			Say(""mail"", mail.CanRead + "","" + Encoding.ASCII.GetString(mail.ToArray()).TrimEnd().EndsWith(""%%EOF""));
		}
	}
}";

		private static Dictionary<string, string> Run(string job)
		{
			return ProgramRun.Run(RunSource, job);
		}

		[Theory]
		[InlineData("Plays", "DBModuleFileDataPlays")]
		[InlineData("Tactics", "DBModuleFileDataTactics")]
		public void ExerciseWithTwoPlaysIsSavedReopenedEqualAndDeleted(string module, string dataType)
		{
			Dictionary<string, string> run = Run(module);

			// Data casts either module's data to DBModuleFileDataPlays, but the printed name is
			// the runtime type, so Tactics must report DBModuleFileDataTactics and its own module
			// ID.
			Assert.Equal(dataType + "," + module, run["type"]);
			// Exercise with 2 gives two plays. The added play is Play 2 on the IceHockey
			// playground, and the first play holds one shape.
			Assert.Equal("2,Play 2,IceHockey,1", run["plays"]);
			// The XML of the data before saving must equal the XML after reopening, so any field
			// that is lost or altered on the round trip fails here.
			Assert.Equal("True", run["equal"]);
			// After RemoveFile, the XML file no longer exists and TryOpenFile cannot open it.
			Assert.Equal("False,False", run["deleted"]);
			// SwitchDownSelectedPlay runs on the data still held by the first logic, not on the
			// reopened copy. The expected order puts Play 2 before the first play's name.
			Assert.Equal("Play 2|Play", run["switched"]);
		}

		[Fact]
		public void TextPractiseKeepsItsPicture()
		{
			Dictionary<string, string> run = Run("TextPractises");

			Assert.Equal("Warm up,Skating", run["practise"]);
			// The PNG was deleted after saving, so the 40x30 bitmap is read from the module file,
			// and PictureData reads null once the file is opened.
			Assert.Equal("40x30,True", run["picture"]);
			// The regex counts each /Type /Page but not /Pages, the page tree. The practise
			// without a picture still prints, and both practises fit on one page.
			Assert.Equal("1", run["printed"]);
		}

		[Fact]
		public void PlanLinksAPlayAndATextPractiseAndIsArchivedWithCopies()
		{
			// The selection is set before the archive is written, so the archived item also keeps
			// Play 2 as its selected play.
			Dictionary<string, string> run = Run("Plan");

			// SelectedIndex 1 on the plays item selects p1's second play, Play 2. The text item
			// shows t1's name and the description of its first practise.
			Assert.Equal("Corner,Play 2,Warm up,Skating", run["links"]);
			// The archive holds copies: it still shows the plays after their file is deleted.
			Assert.Equal("2,2,Play 2,Skating", run["archived"]);
		}

		[Fact]
		public void DiaryKeepsTeamAndRecordAcrossEnsureFile()
		{
			Dictionary<string, string> run = Run("Diary");

			// A second Diary logic calls EnsureFile and finds the team and record the first one
			// saved, so EnsureFile reads an existing file back instead of starting an empty one.
			Assert.Equal("1,Match,Won 3:1", run["diary"]);
		}

		[Fact]
		public void CardKeepsPlayerPhotoAndPerformanceAndRemovesThePhotoWithIt()
		{
			Dictionary<string, string> run = Run("Cards");

			// The single name given to CreateData reads back split into SureName and then
			// FirstName.
			Assert.Equal("Novak,Jan", run["player"]);
			// The photo is added after the first save and is written to the card's depository file
			// name with .img appended. It reads back at 16x20.
			Assert.Equal("True,16x20", run["photo"]);
			// The title is found by the performance's Id in the local settings' CardsPerformances
			// list, so saving the card must leave the item registered there. 4.2 is the value
			// recorded with the sprint.
			Assert.Equal("Sprint 30 m,4.2", run["performance"]);
			// RemoveFile deletes the .img photo together with the card.
			Assert.Equal("False", run["removed"]);
			Assert.Equal("True", run["member"]);
			// The old teams file prints the player chosen through SelectedFileLevels, team U12
			// first and then the player's key. That player's photo exists only as PictureData, and
			// one card gives one page.
			Assert.Equal("1", run["oldCard"]);
		}

		[Fact]
		public void VideoKeepsLocalAndRemoteLinks()
		{
			Dictionary<string, string> run = Run("Video");

			// The second CreateData on the same logic replaces Goal with Skills, so v1 and v2 each
			// reopen with their own name and path, and v2 also with its key words. A local path
			// and a URL are kept alike.
			Assert.Equal("Goal,/tmp/goal.avi,Video", run["local"]);
			Assert.Equal("Skills,https://www.youtube.com/watch?v=skills,dribbling", run["remote"]);
		}

		[Fact]
		public void DrawingSavesAPlaygroundThatAPlayLoads()
		{
			Dictionary<string, string> run = Run("Drawing");

			// The drawing is saved as TestRink in the playground shape directory with one line. A
			// play whose PlayGroundKey is TestRink loads it as its background, which gives one
			// shape.
			Assert.Equal("1", run["playground"]);
		}

		[Fact]
		public void ExportedPlanCarriesItsPractisesAndImportsBack()
		{
			Dictionary<string, string> run = Run("Export");

			// Item 0 points at the missing file gone, so only the plan and the two files it links,
			// p1 and t1, are exported, in the order shown.
			Assert.Equal("Plan|Plays|TextPractises", run["exported"]);
			// Each linked item is saved as a new file under the key that GetItemsWithExportLink
			// yields, and the plan is saved as plan2. The gone item is still at index 0, so index
			// 1 is the plays item (Corner, 2 plays) and index 2 is the text item, whose picture is
			// 40 wide.
			Assert.Equal("Corner,2,Warm up,40", run["imported"]);
			// The imported items link to the newly saved files, not to p1 and t1.
			Assert.Equal("True", run["newLinks"]);
		}

		[Fact]
		public void PlaysPrintToPdfTwoPlaysAPage()
		{
			Dictionary<string, string> run = Run("Pdf");

			Assert.Equal("True,True", run["pdf"]);
			// Exercise with 5 makes five plays, and PlaysType2 puts two on a page, so 2 + 2 + 1
			// gives three pages.
			Assert.Equal("3", run["pages"]);
			// For the e-mail the PDF is complete and the stream stays open for the caller.
			Assert.Equal("True,True", run["mail"]);
		}
	}
}
