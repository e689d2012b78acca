using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using AlbeLor.Global;
using AlbeLor.Modules;
using AlbeLor.XmlLogic;
using Xunit;

namespace AlbeLor.Tests
{
	/// <summary>
	/// The shipped shape library (Data/GraphicsVector) against the shipped settings: read in the test
	/// process with the program's own serializers (DBCurrent is not needed for that).
	/// </summary>
	public class ShapeLibraryTests
	{
		private static readonly string bin = AppDomain.CurrentDomain.BaseDirectory;

		private static DBModuleFileDataDrawing Open(string directory, string name)
		{
			using (FileStream stream = File.OpenRead(Path.Combine(bin, directory, name + ".xml")))
				return (DBModuleFileDataDrawing)((DBModuleFile)DBXmlWorker.DeserializeFromXmlStream(stream, typeof(DBModuleFile))).FileData;
		}

		[Fact]
		public void EveryOfferedPlayGroundAndFootBallGroupHasItsDrawingFile()
		{
			MemoryStream plain = new MemoryStream();
			using (FileStream encrypted = File.OpenRead(Path.Combine(bin, "Data", "Settings.xml")))
				DBXmlWorker.DecryptStream(encrypted, plain);
			plain.Position = 0;
			DBSettings settings = (DBSettings)DBXmlWorker.DeserializeFromXmlStream(plain, typeof(DBSettings));

			// DBPlaysItem reloads its playground whenever the shape ID differs from the key, and the
			// playground browser dereferences every offered key's drawing.
			foreach (var sport in settings.Modules.PlayGroundsSettings)
				foreach (string key in sport.ShapeKeys)
					Assert.Equal(key, Open(settings.PathsAndAddresses.GraphicsVectorPlayGrounds.Value, key).BackGroundShape.ShapeID);

			// Pickers list "<Sport>_<Group>_*" and show "Default_<Sport>_<Group>" on the group button;
			// DBModuleWorker.GetCompositeShapes keys players and objects together by shape ID.
			List<string> ids = new List<string>();
			foreach (string directory in new[] { settings.PathsAndAddresses.GraphicsVectorPlayers.Value, settings.PathsAndAddresses.GraphicsVectorObjects.Value })
				foreach (string file in Directory.GetFiles(Path.Combine(bin, directory)))
					ids.Add(Open(directory, Path.GetFileNameWithoutExtension(file)).BackGroundShape.ShapeID);
			Assert.Equal(ids.Count, ids.Distinct().Count());
			foreach (string group in new[] { DBSportPlayerGroups.Standing, DBSportPlayerGroups.Running, DBSportPlayerGroups.Shooting,
				DBSportPlayerGroups.Special, DBSportPlayerGroups.Goalkeeper, DBSportPlayerGroups.Coach, DBSportObjectGroups.Objects })
			{
				Assert.Contains("Default_FootBall_" + group, ids);
				Assert.Contains(ids, id => id.StartsWith("FootBall_" + group + "_"));
			}
		}
	}
}
