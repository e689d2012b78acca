/*
 * Saves and loads DBXmlSerializable objects as XML files, with optional Rijndael encryption, and
 * adds stream, byte, mail attachment, key lookup and XSLT helpers. A save runs SerializeToXml,
 * then TryOpenFile, then SerializeToXmlStream, then EncryptStream or a plain write. A load runs
 * DeserializeFromXml, then TryOpenFile or a direct open, then DecryptStream or a full read, then
 * DeserializeFromXmlStream. Both file paths lock the same interned string literal, so saves and
 * loads in one process run one at a time. Encryption and decryption take the key and IV from
 * CryptoKey in the same way, which is what lets a saved file be read back.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

using System.Xml.Xsl;

using System.Security.Cryptography;

using System.Net.Mail;



namespace AlbeLor.XmlLogic
{
    public static class DBXmlWorker
    {
        /// <summary>
        /// Klic pro sifrovani ukladanych souboru.
        /// </summary>
        private static Rfc2898DeriveBytes CryptoKey
        {
            // Builds a new Rfc2898DeriveBytes on each access, so every GetBytes call starts from
            // the beginning of the derived byte sequence for the same password and salt, and the
            // same count always yields the same bytes.
            get
            {
                byte[] salt = System.Text.Encoding.ASCII.GetBytes("CRYPTO_SALT_PLACEHOLDER");

                return new Rfc2898DeriveBytes("CRYPTO_PASSWORD_PLACEHOLDER", salt);
            }
        }


        #region Events

        /// <summary>
        /// Event, ktery prijde na nejvyssi vrstvu. Je to ponecháno na programatorovi
        /// co se stane pred, po a v prubehu deserializace - muze mit svuj thread
        /// </summary>
        public static event EventHandler ObjectDeserialized;
        #endregion


        #region Fire Events

        /// <summary>
        /// Raises ObjectDeserialized with a null sender, as the class is static, and empty
        /// arguments; nothing happens when no handler is attached.
        /// </summary>
        public static void OnObjectDeserialized()
        {
            if (ObjectDeserialized != null)
            {
                ObjectDeserialized(null, EventArgs.Empty);
            }
        }

        #endregion

        #region Workers

        /// <summary>
        /// Universal xml serializer.
        /// </summary>
        /// <param name="stream">Stream, kam se budou ukladat data.</param>
        /// <param name="data">Serializace serializovatelnych dat do toho streamu.</param>
        public static void SerializeToXmlStream(Stream stream, object data)
        {
            // A null object is rejected before the XmlSerializer is built, because data.GetType()
            // below needs an instance.
            if (data == null)
            {
                throw new ArgumentNullException("Pokusite se serializovat data, ktera jsou null");
            }

            try
            {
                // The serializer is made for the runtime type, so a derived DBXmlSerializable is
                // written with its own public members, not only the base ones.
                XmlSerializer xmls = new XmlSerializer(data.GetType());
                xmls.Serialize(stream, data);
            }
            catch (Exception ex)
            {
                // On failure the caller's stream is closed here before the error is wrapped, so
                // callers cannot reuse it after an exception.
                if (stream != null)
                    stream.Close();

                throw new DBXmlException(string.Format("Nepodařilo se serializovat data"), ex);
            }
        }


        /// <summary>
        /// Provede serializaci dat do memory streamu.
        /// </summary>
        /// <param name="data">Data pro serializaci.</param>
        /// <returns>Stream serializovanych dat.</returns>
        public static Stream SerializeToXmlStream(object data)
        {
            Stream stream = null;
            try
            {
                // The caller owns the returned MemoryStream; it is rewound to 0 so a reader starts
                // at the first XML byte. Any failure, including the DBXmlException from the inner
                // overload, is wrapped once more in a plain Exception.
                stream = new MemoryStream();
                SerializeToXmlStream(stream, data);
                stream.Position = 0;

                return stream;
            }
            catch (Exception ex)
            {
                throw new Exception("Nastala chyba v SerializeToXmlStream", ex);
            }
        }

        /// <summary>
        /// Serializuje data do pole bytes z oficialni serializace.
        /// </summary>
        /// <param name="data">Data pro serializaci.</param>
        /// <returns>Bytovo zserializovaa data.</returns>
        public static byte[] SerializeToXmlBytes(object data)
        {
            // The cast relies on the overload above, whose stream is a MemoryStream; ToArray
            // copies the full content whatever the Position is.
            MemoryStream ms = SerializeToXmlStream(data) as MemoryStream;
            ms.Position = 0;

            return ms.ToArray();
        }

        /// <summary>
        /// deserializace xml streamu do danych typu.
        /// </summary>
        /// <param name="stream">Stream s daty.</param>
        /// <param name="type">Typ pro deserialiaci.</param>
        /// <returns>Deserializovana data.</returns>
        public static object DeserializeFromXmlStream(Stream stream, Type type)
        {
            object data = null;

            try
            {
                // Reads from the stream's current position, so callers rewind first; the caller
                // casts the result to the expected type.
                XmlSerializer xmlSerializer = new XmlSerializer(type);
                data = xmlSerializer.Deserialize(stream);
            }
            catch (Exception ex)
            {
                throw new DBXmlException(string.Format("Nepodařilo se deserializovat stream"), ex);
            }

            return data;
        }


        /// <summary>
        /// Universal xml serializer for FileObject.
        /// </summary>
        /// <param name="data">Data, se kterymi se ma pracovat.</param>
        /// <param name="useCrypting">Zda se maji data zasifrovat.</param>
        public static void SerializeToXml(DBXmlSerializable data, bool useCrypting)
        {
            // String literals are interned, so this lock and the one in DeserializeFromXml take
            // the same object and exclude each other across all threads of the process.
            lock ("XmlSerialization")
            {
                FileStream fs = null;
                try
                {
                    if (data == null)
                        throw new NullReferenceException("data");

                    // Creates the target folder and any missing parent folders before the file is
                    // opened; nothing changes when the folder exists.
                    Directory.CreateDirectory(Path.GetDirectoryName(data.FilePath)); // zajistime, ze na disku to existuje

                    // FileMode.Create truncates an existing file, so the old content is gone from
                    // here on; with UseThreadSynchronization the open is retried as TryOpenFile
                    // describes.
                    fs = TryOpenFile(data, FileMode.Create);

                    // The whole object is serialized into memory first, so a serializer error
                    // happens before any bytes reach the file.
                    MemoryStream dataStream = SerializeToXmlStream(data) as MemoryStream;
                    byte[] dataBytes = dataStream.ToArray();

                    // EncryptStream rewinds dataStream itself and, by closing its CryptoStream,
                    // also closes fs; the finally below then closes fs again.
                    if (useCrypting)
                        EncryptStream(dataStream, fs);
                    else 
                        fs.Write(dataBytes, 0, dataBytes.Length); // normal save to file
                }
                catch (Exception ex)
                {
                    if (fs != null)
                        fs.Close();

                    // The truncated or partly written file is removed so a later load does not try
                    // to read a broken record.
                    File.Delete(data.FilePath); //Kvuli nemoznosti deserializaci zaznamu v pozdeji nastalych chybach

                    throw new DBXmlException(string.Format("Nepodařilo se serializovat soubor {0}", data.FilePath), ex);
                }
                finally
                {
                    if (fs != null)
                        fs.Close();
                }
            }
        }

        /// <summary>
        /// Universal xml serializer for FileObject; sifruje se jen typ CompleteEncrypted.
        /// </summary>
        /// <param name="data">Data, se kterymi se ma pracovat.</param>
        public static void SerializeToXml(DBXmlSerializable data)
        {
            // Only CompleteEncrypted turns encryption on; every other type, None included, is
            // written as plain XML.
            SerializeToXml(data, data.SerializableType == DBXmlSerializableType.CompleteEncrypted);
        }

        /// <summary>
        /// Universal xml deserializer for FileObject; desifruje se jen typ CompleteEncrypted.
        /// </summary>
        /// <param name="data">Datovy objekt s cestou k souboru.</param>
        /// <returns>Nactena data</returns>
        public static DBXmlSerializable DeserializeFromXml(DBXmlSerializable data)
        {
            // Uses the same rule as the save overload, so a file is decrypted exactly when it was
            // encrypted on save.
            return DeserializeFromXml(data, data.SerializableType == DBXmlSerializableType.CompleteEncrypted);
        }

        /// <summary>
        /// Zasifruje file.
        /// </summary>
        /// <param name="inFileName">File, ktery bude zakodovan.</param>
        public static void EncryptStream(string inFileName, string outFileName)
        {
            FileStream inFile = null, outFile = null;

            try
            {
                // The input must already exist; the output is created or truncated. Both are
                // closed in the finally even when encryption throws.
                inFile = new FileStream(inFileName, FileMode.Open, FileAccess.Read);
                outFile = new FileStream(outFileName, FileMode.Create, FileAccess.Write);

                EncryptStream(inFile, outFile);
            }
            finally
            {
                if (inFile != null)
                    inFile.Close();

                if (outFile != null)
                    outFile.Close();
            }
        }

        /// <summary>
        /// Zasifruje file.
        /// </summary>
        /// <param name="inFile">File, ktery bude zakodovan.</param>
        public static void EncryptStream(Stream inFile, Stream outFile)
        {
            // Rewinds the input so the whole stream is encrypted no matter where the caller left
            // it; the stream must support seeking and Length.
            inFile.Position = 0;

            RijndaelManaged rijndaelManaged = new RijndaelManaged();

            // RijndaelManaged defaults to a 256-bit key and a 128-bit block, so this asks for 32
            // key bytes and 16 IV bytes; DecryptStream asks for the same counts so the values
            // match.
            rijndaelManaged.Key = CryptoKey.GetBytes(rijndaelManaged.KeySize / 8);
            rijndaelManaged.IV = CryptoKey.GetBytes(rijndaelManaged.BlockSize / 8);

            ICryptoTransform ictEncrypt = rijndaelManaged.CreateEncryptor();

            byte[] bytearrayinput = new byte[inFile.Length];
            // The whole input is read into one buffer; Convert.ToInt32 throws an OverflowException
            // for inputs longer than int.MaxValue bytes.
            inFile.Read(bytearrayinput, 0, Convert.ToInt32(inFile.Length));

            CryptoStream cryptostream = new CryptoStream(outFile,
                ictEncrypt, CryptoStreamMode.Write);

            cryptostream.Write(bytearrayinput, 0, bytearrayinput.Length);

            // Closing the CryptoStream writes the last padded block; with the default PKCS7
            // padding a 1000-byte input becomes 1008 bytes. It also closes outFile.
            cryptostream.Close();
        }

        /// <summary>
        /// Odkryptuje file.
        /// </summary>
        /// <param name="inFileName">File, ktery bude odkryptovan.</param>
        public static void DecryptStream(string inFileName, string outFileName)
        {
            // create file streams to handle input and output files.
            FileStream inFile = null, outFile = null;

            try
            {
                // Same open and close rules as the file overload of EncryptStream, with the
                // encrypted file as input.
                inFile = new FileStream(inFileName, FileMode.Open, FileAccess.Read);
                outFile = new FileStream(outFileName, FileMode.Create, FileAccess.Write);

                DecryptStream(inFile, outFile);
            }
            finally
            {
                if (inFile != null)
                    inFile.Close();

                if (outFile != null)
                    outFile.Close();
            }
        }

        /// <summary>
        /// Odkryptuje file.
        /// </summary>
        /// <param name="inFile">File, ktery bude odkryptovan.</param>
        public static void DecryptStream(Stream inFile, Stream outFile)
        {
            // create new RijndaelManaged cipher object.
            RijndaelManaged rijndaelManaged = new RijndaelManaged();

            inFile.Position = 0;
            // Key and IV must be derived exactly as in EncryptStream; any other values make the
            // padding check on the last block fail with a CryptographicException.
            rijndaelManaged.Key = CryptoKey.GetBytes(rijndaelManaged.KeySize / 8);
            rijndaelManaged.IV = CryptoKey.GetBytes(rijndaelManaged.BlockSize / 8);

            // create the cryptographic transformer.
            ICryptoTransform ictDecrypt = rijndaelManaged.CreateDecryptor();

            // Create cryptostream to pull information from input file.
            CryptoStream cryptostream = new CryptoStream(inFile,
                ictDecrypt, CryptoStreamMode.Read);

            // The buffer is sized to the encrypted length, which is never smaller than the plain
            // text, and the loop copies chunks until Read returns 0 at the end of the data.
            byte[] bytearrayinput = new byte[inFile.Length];
            int bytesRead;
            while ((bytesRead = cryptostream.Read(bytearrayinput, 0, bytearrayinput.Length)) > 0)
                outFile.Write(bytearrayinput, 0, bytesRead);
            // Closing the CryptoStream also closes inFile; outFile stays open, which
            // DeserializeFromXml needs for its MemoryStream.
            cryptostream.Close();
        }

        /// <summary>
        /// Zkus nacist soubor.
        /// </summary>
        /// <param name="data">Datovy objekt s filepath.</param>
        /// <param name="fileMode">FileMode.</param>
        /// <returns>FileStream</returns>
        private static FileStream TryOpenFile(DBXmlSerializable data, FileMode fileMode)
        {
            // Three tries in total, used only when UseThreadSynchronization is set.
            const int trysCount = 3;

            return TryOpenFile(data, fileMode, trysCount);
        }

        /// <summary>
        /// Zkus nacist soubor.
        /// </summary>
        /// <param name="data">Datovy objekt s filepath.</param>
        /// <param name="fileMode">FileMode.</param>
        /// <param name="trysCount">Pocet opakovani.</param>
        /// <returns>FileStream</returns>
        private static FileStream TryOpenFile(DBXmlSerializable data, FileMode fileMode, int trysCount)
        {
            FileStream fileStrem = null;
            try
            {
                // Open mode needs only read access; Create and the other modes ask for read and
                // write.
                fileStrem = new FileStream(data.FilePath, fileMode, fileMode == FileMode.Open ? FileAccess.Read : FileAccess.ReadWrite);
            }
            catch (Exception ex)
            {
                // Without UseThreadSynchronization the first failure goes straight to the caller.
                if (!data.UseThreadSynchronization)
                    throw ex;

                // Each failure waits 500 ms. With trysCount 3: fail, 2 left, wait, retry; fail, 1
                // left, wait, retry; fail, 0 left, wait, rethrow, which makes three opens and at
                // most 1.5 s of waiting.
                trysCount--;
                System.Threading.Thread.Sleep(500);

                if (trysCount > 0)
                {
                    fileStrem = TryOpenFile(data, fileMode, trysCount);
                }
                else
                    throw ex;
            };

            return fileStrem;
        }

        public static Attachment SerializeToAttachment(DBXmlSerializable data)
        {
            Attachment attachment = null;
            try
            {
                // The attachment reads from a fresh in-memory XML stream and takes FileName as its
                // name as it stands, without the .xml that FilePath adds.
                attachment = new Attachment(SerializeToXmlStream(data), data.FileName);
            }
            catch (Exception ex)
            {
                throw new DBXmlException(string.Format("Nepodařilo se serializovat přílohu {0}", data.FileName), ex);
            }

            return attachment;
        }
        /// <summary>
        /// Universal xml deserializer for FileObject.
        /// </summary>
        /// <param name="data">Datovy objekt s cestou k souboru.</param>
        /// <returns>Nactena data</returns>
        public static DBXmlSerializable DeserializeFromXml(DBXmlSerializable data, bool useCrypting)
        {
            // A null or empty FileName is rejected here, before any path is built from it.
            if (string.IsNullOrEmpty(data.FileName))
                throw new DBXmlException("Cestak s ouboru nebyla definovana.");
            else
                return DeserializeFromXml(data, data.FilePath, useCrypting);
        }

        public static DBXmlSerializable DeserializeFromXml(DBXmlSerializable data, string filePath, bool useCrypting)
        {
            if (string.IsNullOrEmpty(filePath))
                throw new DBXmlException("Cestak s ouboru nebyla definovana.");

            lock ("XmlSerialization")
            {
                FileStream fs = null;
                DBXmlSerializable deserializableData = null;
                try
                {
                    // Only the object's own path goes through TryOpenFile and its retry rules; any
                    // other path is opened once, read only.
                    fs = filePath == data.FilePath ? TryOpenFile(data, FileMode.Open) : new FileStream(filePath, FileMode.Open, FileAccess.Read);
                    MemoryStream activeStream;

                    if (useCrypting)
                    {
                        activeStream = new MemoryStream();
                        DecryptStream(fs, activeStream);
                    }
                    else
                    {
                        // The plain file is copied whole into a MemoryStream, so both branches
                        // hand the parser the same kind of stream.
                        byte[] activeStreamBytes = new byte[fs.Length];
                        fs.Read(activeStreamBytes, 0, (int)fs.Length);
                        activeStream = new MemoryStream(activeStreamBytes);
                    }

                    // Rewinds because DecryptStream leaves the position at the end of the written
                    // plain text.
                    activeStream.Position = 0;

                    // Deserializes as the runtime type of data, so the file must hold that type's
                    // root element. FileName is copied because it is XML-ignored and absent from
                    // the file; UseRelativPath and UseThreadSynchronization stay false on the new
                    // object.
                    deserializableData = DeserializeFromXmlStream(activeStream, data.GetType()) as DBXmlSerializable;
                    deserializableData.FileName = data.FileName;
                }
                catch (Exception ex)
                {
                    if (fs != null)
                        fs.Close();

                    throw new DBXmlException(string.Format("Nepodařilo se deserializovat soubor {0}", data.FilePath), ex);
                }
                finally
                {
                    if (fs != null)
                        fs.Close();
                }


                // Returns a new object; the passed data object supplies only its path, flags and
                // type.
                return deserializableData;
            }
        }


        /// <summary>
        /// Najdi text ktery se pod danym klicem.
        /// </summary>
        /// <param name="items">Kolekce textovych prekladu.</param>
        /// <param name="Key">Klic</param>
        /// <returns>Text</returns>
        public static string GetTextByKey(List<DBTranslationItem> items, string Key)
        {
            // Linear search that returns the first item whose Key equals the given key by ordinal
            // comparison; an empty list or no match throws a plain Exception, not a
            // DBXmlException.
            foreach (DBTranslationItem item in items)
            {
                if (item.Key == Key)
                    return item.Text;
            }

            throw new Exception(string.Format("Nebyla nalezena hodnota pro klic: {0}.", Key));
        }

        /// <summary>
        /// Najdi text ktery se pod danym klicem.
        /// </summary>
        /// <param name="items">Kolekce textovych prekladu.</param>
        /// <param name="Key">Klic</param>
        /// <returns>Text</returns>
        public static object GetTextByKey(List<DBXmlSerializableItem<object>> items, string Key)
        {
            // Same search over object values; the stored value is returned as it is.
            foreach (DBXmlSerializableItem<object> item in items)
            {
                if (item.Key == Key)
                    return item.Value;
            }

            throw new Exception(string.Format("Nebyla nalezena hodnota pro klic: {0}.", Key));
        }

        /// <summary>
        /// Najdi text ktery se pod danym klicem.
        /// </summary>
        /// <param name="items">Kolekce textovych prekladu.</param>
        /// <param name="Key">Klic</param>
        /// <returns>Text</returns>
        public static int GetTextByKey(List<DBXmlSerializableItem<int>> items, string Key)
        {
            // Same search over int values; the first matching item's value is the result.
            foreach (DBXmlSerializableItem<int> item in items)
            {
                if (item.Key == Key)
                    return Convert.ToInt32(item.Value);
            }

            throw new Exception(string.Format("Nebyla nalezena hodnota pro klic: {0}.", Key));
        }

        public static void XmlTransformToHtml(string xmlFileName, string xsltFileName, string htmlFileName)
        {
            try
            {
                // Reads the XML and XSLT files by path and writes the HTML file; any error becomes
                // a DBXmlException.
                XslCompiledTransform xslt = new XslCompiledTransform();

                xslt.Load(xsltFileName);
                xslt.Transform(xmlFileName, htmlFileName);
            }
            catch (Exception ex)
            {
                throw new DBXmlException(string.Format("Nepodařilo se provést XSLT transformaci."));
            }
        }

        public static void XmlTransformToHtml(Stream xmlStream, string xsltFileName, string htmlFileName)
        {
            FileStream outStream = null;
            try
            {
                // The reader has no XmlResolver, so it fetches no external entities or DTDs while
                // reading the stream. The input stream is left open for the caller.
                XmlTextReader xmlTextReader = new XmlTextReader(xmlStream);
                xmlTextReader.XmlResolver = null;
                XslCompiledTransform xslt = new XslCompiledTransform();

                xslt.Load(xsltFileName);
                outStream = new FileStream(htmlFileName, FileMode.Create, FileAccess.Write);
                // Output goes to a file created or truncated here and closed in the finally, also
                // after a failed transform.
                xslt.Transform(xmlTextReader, null, outStream);
            }
            catch (Exception ex)
            {
                throw new DBXmlException(string.Format("Nepodařilo se provést XSLT transformaci."));
            }
            finally
            {
                if (outStream != null)
                    outStream.Close();
            }
        }

        public static Stream XmlTransformToHtml(string xmlFileName, string xsltFileName)
        {
            try
            {
                XslCompiledTransform xslt = new XslCompiledTransform();

                xslt.Load(xsltFileName);

                // The HTML is built in memory and rewound to 0 before it is returned; the caller
                // owns the stream and must dispose it.
                Stream htmlStream = new MemoryStream();
                xslt.Transform(xmlFileName, new XsltArgumentList(), htmlStream);

                htmlStream.Position = 0;

                return htmlStream;
            }
            catch (Exception ex)
            {
                throw new DBXmlException(string.Format("Nepodařilo se provést XSLT transformaci."));
            }
        }
        #endregion
    }
}
