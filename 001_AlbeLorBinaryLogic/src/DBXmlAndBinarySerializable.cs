/*
 * Extends the XML-serializable base with a binary file location. FilePath places FileName under
 * the shared data root with a ".Data" suffix, and DBBinaryWorker uses it.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using AlbeLor.XmlLogic;

namespace AlbeLor.BinaryLogic
{
    [Serializable]
	public class DBXmlAndBinarySerializable : DBXmlSerializable
	{
		/// <summary>
		/// The path is computed and kept out of XML output. For example, FileName "a" gives
		/// "&lt;root&gt;/a.Data".
		/// </summary>
		[XmlIgnore]
		public String FilePath
		{
			get
			{
				return String.Format("{0}.Data", Path.Combine(DBXmlSerializable.DataRootDirectory, this.FileName));
			}
		}

		public DBXmlAndBinarySerializable()
			: base()
		{
		}

		public DBXmlAndBinarySerializable(DBXmlSerializableType serializableType)
			: base(serializableType)
		{
		}

		public DBXmlAndBinarySerializable(String fileName, DBXmlSerializableType serializableType)
			: base(fileName, serializableType)
		{
		}
	}
}
