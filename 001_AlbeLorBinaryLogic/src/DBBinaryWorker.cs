/*
 * Static helpers that write a DBXmlAndBinarySerializable object with BinaryFormatter to a file at
 * its FilePath or to a stream, and read it back. They can also copy a file. Every failure is
 * rethrown as DBBinaryException with the original exception as the inner exception. File paths
 * come from the object's FileName through its FilePath property, so FileName must be set before
 * the file methods are called.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace AlbeLor.BinaryLogic
{
	public class DBBinaryWorker
	{
		public static void SerializeToBinaryFile(DBXmlAndBinarySerializable data)
		{
			FileStream fileStream = null;
			try
			{
				// Creates any missing parent folders so the FileStream below can be opened. The
				// call does nothing if the folders already exist.
				Directory.CreateDirectory(Path.GetDirectoryName(data.FilePath));

				// FileMode.Create truncates an existing file, so an earlier save is replaced.
				fileStream = new FileStream(data.FilePath, FileMode.Create);
				BinaryFormatter binaryFormatter = new BinaryFormatter();
				binaryFormatter.Serialize(fileStream, data);
			}
			catch (Exception e)
			{
				if (fileStream != null)
					fileStream.Close();

				throw new DBBinaryException(String.Format("Nepodařilo se serializovat soubor {0}", data.FilePath), e);
			}
			finally
			{
				if (fileStream != null)
					fileStream.Close();
			}
		}

		/// <summary>
		/// The caller's stream is written from its current position and is neither rewound nor
		/// closed. The same stream is returned, so the caller keeps ownership of it.
		/// </summary>
		public static Stream SerializeToBinaryStream(Stream stream, DBXmlAndBinarySerializable data)
		{
			try
			{

				BinaryFormatter binaryFormatter = new BinaryFormatter();
				binaryFormatter.Serialize(stream, data);
			}
			catch (Exception e)
			{
				throw new DBBinaryException(String.Format("Nepodařilo se serializovat soubor {0}", data.FilePath), e);
			}
			finally
			{
			}

			return stream;
		}

		public static DBXmlAndBinarySerializable DeserializeFromBinaryFile(DBXmlAndBinarySerializable data)
		{
			// FilePath is built from FileName, so an empty name is rejected before any file is
			// opened.
			if (String.IsNullOrEmpty(data.FileName))
				throw new DBBinaryException("Cesta k souboru nebyla definovana.");

			FileStream fileStream = null;
			DBXmlAndBinarySerializable dataToReturn = null;
			try
			{
				fileStream = new FileStream(data.FilePath, FileMode.Open, FileAccess.Read);
				BinaryFormatter binaryFormatter = new BinaryFormatter();
				dataToReturn = (DBXmlAndBinarySerializable)binaryFormatter.Deserialize(fileStream);
				// The new object takes the FileName of the object passed in, so its FilePath
				// points back at the file it was read from.
				dataToReturn.FileName = data.FileName;
			}
			catch (Exception e)
			{
				if (fileStream != null)
					fileStream.Close();

				throw new DBBinaryException(String.Format("Nepodařilo se deserializovat soubor {0}", data.FilePath), e);
			}
			finally
			{
				if (fileStream != null)
					fileStream.Close();
			}

			return dataToReturn;
		}

		/// <summary>
		/// Reads from the stream's current position and leaves the stream open for the caller.
		/// </summary>
		public static DBXmlAndBinarySerializable DeserializeFromBinaryStream(Stream stream, DBXmlAndBinarySerializable data)
		{
			DBXmlAndBinarySerializable dataToReturn = null;
			try
			{
				BinaryFormatter binaryFormatter = new BinaryFormatter();
				dataToReturn = (DBXmlAndBinarySerializable)binaryFormatter.Deserialize(stream);
			}
			catch (Exception e)
			{
				throw new DBBinaryException(String.Format("Nepodařilo se deserializovat soubor objekt!"), e);
			}
			finally
			{
			}

			return dataToReturn;
		}

		public static void CopyFile(String sourceFilePath, String destinationFilePath, Boolean overwrite)
		{
			try
			{
				// Creates the destination folder first. With overwrite set to false, an existing
				// target makes CopyTo throw, and that error is wrapped below.
				Directory.CreateDirectory(Path.GetDirectoryName(destinationFilePath));
				FileInfo sourceFileInfo = new FileInfo(sourceFilePath);
				sourceFileInfo.CopyTo(destinationFilePath, overwrite);
			}
			catch (Exception e)
			{
				throw new DBBinaryException(String.Format("Nepodařilo se zkopírovat soubor. Zdrojová adresa '{0}'. Cilová adresa '{1}'", sourceFilePath, destinationFilePath), e);
			}
		}
	}
}
