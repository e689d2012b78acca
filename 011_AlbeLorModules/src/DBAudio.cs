using System;
using System.Xml.Serialization;
using System.IO;

namespace AlbeLor.Modules
{
	/// <summary>
	/// Class for storing parameters of audio files
	/// </summary>
	public class DBAudio
	{
		string extension;
		string audioData;


		/// <summary>
		/// Serialized as an attribute and holds the extension with its leading dot, e.g. ".mp3".
		/// </summary>
		[XmlAttribute()]
		public string Extension
		{
			get { return extension; }
			set { extension = value; }
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public DBAudio()
		{}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="filePath">Path to soundtrack</param>
		public DBAudio(string filePath)
		{
			LoadAudio(filePath);
		}


		/// <summary>
		/// Loads audio file
		/// </summary>
		/// <param name="filePath">Path to audio file to be loaded</param>
		public void LoadAudio(string filePath)
		{
			FileStream fs = null;

			try
			{
				// Open file
				fs = File.OpenRead(filePath);

				// Get data from file
				byte[] data = new byte[fs.Length];
				// Reads the whole file into memory in one call; the buffer size comes from the
				// stream length.
				fs.Read(data, 0, data.Length);

				// Load data into class
				extension = Path.GetExtension(filePath);
				// Base64 keeps the bytes as plain text so they can be stored in an XML element of
				// a saved document.
				audioData = System.Convert.ToBase64String(data);
			}
			catch (Exception ex)
			{
				// Any failure, including a missing file or bad path, is rethrown as
				// DBModuleException with the original as inner exception; the fields keep their
				// old values.
				throw new DBModuleException(string.Format("Nastala chyba pri nacitani audio souboru '{0}'!", filePath), ex);
			}
			finally
			{
				if (fs != null)
				{
					fs.Close();
				}
			}
		}


		/// <summary>
		/// Saves loaded audio to file
		/// </summary>
		/// <param name="filePath">Path to save audio to</param>
		public bool SaveAudio(string filePath)
		{
			// Check for empty data
			if (string.IsNullOrEmpty(this.audioData))
			{
				// Nothing is written and no file is created when no audio is loaded.
				return false;
			}
			FileStream fs = null;
			try
			{
				fs = File.Create(filePath);
				// Throws FormatException, wrapped below, if AudioData was set to text that is not
				// valid Base64; the created file is then left empty.
				byte[] data = System.Convert.FromBase64String(this.audioData);

				BinaryWriter bw = new BinaryWriter(fs);
				bw.Write(data);
				bw.Flush();
				return true;
			}
			catch (Exception ex)
			{
				throw new DBModuleException(string.Format("Nastala chyba pri ukladani audio souboru '{0}'!", filePath), ex);
			}
			finally
			{
				if (fs != null)
				{
					// Closing the stream also releases the BinaryWriter, which is not disposed on
					// its own.
					fs.Close();
				}
			}
		}


		/// <summary>
		/// Data of audio file (Binary data encoded with Base64 coding)
		/// </summary>
		[XmlElement( ElementName="Audio")]
		public string AudioData
		{
			get { return audioData; }
			set { audioData = value; }
		}
	}
}
