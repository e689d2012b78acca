/*
 * Keeps the application's log as one deflate-compressed XML file and offers helpers to compress
 * and decompress arbitrary files. Each log write loads the whole log, adds an entry and saves it
 * all back. That read-modify-write runs under a lock on the same interned string literal, so
 * threads in one process never interleave on the file. Public logging calls swallow load and save
 * failures, so logging never throws back to the caller. For sending, the log is copied to a
 * timestamped file with the user's details, reloaded, and turned into an in-memory mail
 * attachment.
 */
using System;
using System.Linq;
using System.IO.Compression;
using System.IO;
using System.Xml.Serialization;
using AlbeLor.Global;
using AlbeLor.XmlLogic;
using System.Net.Mail;
using AlbeLor.ServicesBase;
using System.ComponentModel;

namespace AlbeLor.LogLogic
{
    public static class DBLogWorker
    {
        public static string ZippedLogFilePath
        {
            // The directory setting is joined to the file name by plain string concatenation
            // before Path.Combine, so the directory value needs its own trailing separator or the
            // two names run together.
            get { return Path.Combine(DBXmlSerializable.DataRootDirectory, DBCurrent.Settings.PathsAndAddresses.LogFileDirectory.Value + DBCurrent.Settings.PathsAndAddresses.ZippedLogFileName.Value); }
        }

        /// <summary>
        /// Vymaže log souburu
        /// </summary>
        public static void ClearErrorLog()
        {
            // Replaces the file with an empty serialized log rather than deleting it, so
            // ExistsLogsFile stays true afterwards; any save failure is ignored.
            lock ("ZippedLogLock")
            {
                try
                {
                    SaveZippedLog(new DBZippedXmlLogger());
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Vloží do loggu chybnu message.
        /// </summary>
        /// <param name="errorDescription">Popis logu</param>
        /// <param name="error">Objekt chyby</param>
        /// <param name="values">Hodnoty pro popis, formátují se přes funkci string.Format</param>
        public static void LogError(string errorDescription, System.Exception error, params string[] values)
        {
            // The string array is passed as string.Format's argument array, so "Load of {0}
            // failed" with "a.xml" gives "Load of a.xml failed"; a malformed placeholder throws
            // FormatException here, before the lock and outside any handler.
            LogError(string.Format(errorDescription, values), error);
        }

        /// <summary>
        /// Vloží do loggu chybnu message.
        /// </summary>
        /// <param name="errorDescription">Popis chyby</param>
        /// <param name="error">Objekt chyby</param>
        public static void LogError(string errorDescription, Exception error)
        {
            lock ("ZippedLogLock")
            {
                DBZippedXmlLogger logger;

                try
                {
                    // A missing or unreadable log is replaced by a new empty one, so a corrupt
                    // file is overwritten and keeps only the new entry.
                    logger = LoadZippedLog();
                }
                catch
                {
                    logger = new DBZippedXmlLogger();
                }

                // A null error throws from the logger here, outside both try blocks, and nothing
                // is saved.
                logger.LogError(errorDescription, error);

                try
                {
                    SaveZippedLog(logger);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Zpracuje exportu S.O.S souboru
        /// </summary>
        public static void ExportLogsFile(string filePath)
        {
            lock ("ZippedLogLock")
            {
                try
                {
                    DBZippedXmlLogger logger;

                    // Checked first so a missing log exports as an empty one instead of failing
                    // inside LoadZippedLog.
                    if (ExistsLogsFile())
                    {
                        logger = LoadZippedLog();
                    }
                    else
                    {
                        logger = new DBZippedXmlLogger();
                    }

                    // The export is deflate-compressed like the main log; every failure, including
                    // a bad target path, is swallowed.
                    SaveZippedLog(filePath, logger);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Existuje S.O.S log
        /// </summary>
        public static bool ExistsLogsFile()
        {
            return File.Exists(ZippedLogFilePath);
        }

        /// <summary>
        /// Vloží do loggu informační message.
        /// </summary>
        /// <param name="information">Popis informace</param>
        public static void LogInformation(string information)
        {
            lock ("ZippedLogLock")
            {
                DBZippedXmlLogger logger;

                try
                {
                    logger = LoadZippedLog();
                }
                catch
                {
                    logger = new DBZippedXmlLogger();
                }

                logger.LogInformation(information);

                try
                {
                    SaveZippedLog(logger);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Creates in memory file for send. 
        /// </summary>
        public static Attachment CreateAttachment(out string filePath)
        {
            DBZippedXmlLogger logger = null;

            // Runs before taking the lock; PrepareLogToSend takes the same lock itself.
            filePath = PrepareLogToSend(null);
            lock ("ZippedLogLock")
            {
                if (!string.IsNullOrEmpty(filePath))
                {
                    // Reloads the copy just written, so the attachment carries the user name, ID,
                    // email and message that PrepareLogToSend added.
                    logger = DBLogWorker.LoadZippedLog(filePath);
                }
            }
            // When PrepareLogToSend failed, logger is still null; the overload then fails on
            // ErrorMessages inside its try and returns an attachment describing that error.
            return CreateAttachment(logger);
        }


        public static Attachment CreateAttachment(DBZippedXmlLogger logger)
        {
            lock ("ZippedLogLock")
            {
                StreamWriter streamWriter = new StreamWriter(new MemoryStream());
                string fileName = null;
                try
                {
                    // A log with only information entries gives no attachment, and the caller gets
                    // null.
                    if (logger.ErrorMessages.Count > 0)
                    {
                        streamWriter.Write(logger.ToString());
                        // The attachment name carries the current time in the same day-month-year
                        // hour.minute.second pattern used elsewhere in the log.
                        fileName = string.Format("ErrorLog_{0}.xml", DBCurrent.RunTime.GetDateTimeNowString("dd.MM.yyyy HH.mm.ss"));
                    }
                    else
                    {
                        return null;
                    }
                }
                catch (Exception err)
                {
                    DBZippedXmlLogger simpleLogger = new DBZippedXmlLogger();
                    simpleLogger.LogError("Došlo k chybì pøi naèítání logu", err);
                    // The first writer is abandoned and a fresh stream is used, so partial output
                    // from the failed attempt does not end up in the attachment.
                    streamWriter = new StreamWriter(new MemoryStream());
                    streamWriter.Write(simpleLogger.ToString());
                    fileName = string.Format("ErrorInSendLog_{0}.xml", DBCurrent.RunTime.GetDateTimeNowString("dd.MM.yyyy HH.mm.ss"));
                }
                
                // Flushing pushes the writer's buffered text into the memory stream, and rewinding
                // makes the attachment read it from the start; without these the attachment would
                // be empty or truncated.
                streamWriter.Flush();
                streamWriter.BaseStream.Position = 0;

                // The memory stream is left open because the attachment reads from it when the
                // message is sent.
                return new Attachment(streamWriter.BaseStream, fileName);
            }
        }

        /// <summary>
        /// Loguje informace pro usera a uloží log do souboru
        /// </summary>
        public static string PrepareLogToSend(string userMessage)
        {
            lock ("ZippedLogLock")
            {
                // The copy goes to a new file named ErrorLog_ plus the current time and .log, so
                // earlier prepared copies are not overwritten (unless two fall in the same
                // second).
                string path = Path.Combine(DBXmlSerializable.DataRootDirectory, string.Format("{0}ErrorLog_{1}.log", DBCurrent.Settings.PathsAndAddresses.LogFileDirectory, DBCurrent.RunTime.GetDateTimeNowString("dd.MM.yyyy HH.mm.ss")));

                try
                {
                    // Throws when no main log exists, so the method returns null in that case as
                    // for any other failure.
                    DBZippedXmlLogger logger = DBLogWorker.LoadZippedLog();
                    logger.UserMessage = userMessage;
                    logger.UserName = DBCurrent.LocalSettings.UserName.Value;
                    logger.UserID = DBCurrent.LocalSettings.UserID.Value;
                    logger.UserEmail = DBCurrent.LocalSettings.EmailAddressFrom.Value;

                    // Saved in the same compressed format as the main log, so LoadZippedLog can
                    // read it back.
                    DBLogWorker.SaveZippedLog(path, logger);

                    return path;
                }
                catch
                {                    
                    return null;
                }
            }
        }


        /// <summary>
        /// Uloží log soubor
        /// </summary>
        private static void SaveZippedLog(DBZippedXmlLogger logger)
        {
            SaveZippedLog(ZippedLogFilePath, logger);
        }

        #region Zipping file functions

        /// <summary>
        /// Vykoná zabalení souboru
        /// </summary>
        /// <param name="parameters">paramtery pro operaci: [string sourceFilePath, string zippedFilePath]</param>
        public static object ZipFileOperation(BackgroundWorker worker, params object[] parameters)
        {
            // The array must hold the source path first and the target path second; a missing or
            // non-string item throws before any file is touched.
            string sourceFilePath = (string)parameters[0];
            string zippedFilePath = (string)parameters[1];
            ZipFile(sourceFilePath, zippedFilePath, worker);
            // There is no result; null only satisfies the object return type.
            return null;
        }

        /// <summary>
        /// Zabalí soubor
        /// </summary>
        /// <param name="sourceFilePath">Soubor, který zabalit</param>
        /// <param name="zippedFilePath">Ziší zabalenı soubor</param>
        public static void ZipFile(string sourceFilePath, string zippedFilePath, BackgroundWorker worker)
        {
            DeflateStream compressionStream = null;
            FileStream sourseFileStream = null;

            try
            {
                sourseFileStream = new FileStream(sourceFilePath, FileMode.Open, FileAccess.Read);
                // This is a raw deflate stream with no archive headers, so only a DeflateStream
                // (as in UnZipFile) can read the output back.
                compressionStream = new DeflateStream(new FileStream(zippedFilePath, FileMode.Create, FileAccess.Write), CompressionMode.Compress);

                BinaryReader sourceReader = new BinaryReader(sourseFileStream);
                BinaryWriter destinationWriter = new BinaryWriter(compressionStream);

                CopyData(sourceReader, destinationWriter, worker);
            }
            catch (Exception exception)
            {
                if (sourseFileStream != null) sourseFileStream.Close();
                if (compressionStream != null) compressionStream.Close();

                // Any I/O failure is rethrown wrapped in DBLogException with both paths; the
                // partly written target file stays on disk.
                throw new DBLogException(string.Format("Nastala chyba pøi kompresi souboru '{0}' do soubrou '{1}'", sourceFilePath, zippedFilePath), exception);
            }
            finally
            {
                if (sourseFileStream != null) sourseFileStream.Close();
                // Closing the deflate stream also closes the target FileStream it wraps and writes
                // out the final compressed block.
                if (compressionStream != null) compressionStream.Close();
            }
        }

        private static void CopyData(BinaryReader reader, BinaryWriter writer, BackgroundWorker worker)
        {
            // The loop counts down from the source length, since BinaryReader.ReadBytes alone
            // gives no total for progress.
            long fileSize = reader.BaseStream.Length;

            while (fileSize > 0)
            {
                int bufferSize = 1024000;
                byte[] buffer;

                if (fileSize > bufferSize)
                {
                    buffer = reader.ReadBytes(bufferSize);
                }
                else
                {
                    // The last chunk fits in an int because it is at most bufferSize bytes.
                    buffer = reader.ReadBytes(Convert.ToInt32(fileSize));
                }

                writer.Write(buffer);

                // The full buffer size is subtracted even after a shorter final chunk, so fileSize
                // goes negative and the loop ends.
                fileSize -= bufferSize;

                if (worker != null)
                {
                    // Progress is the share already read: for 2,500,000 bytes the reports are 100
                    // - 59 = 41, then 100 - 18 = 82, then 100 once Math.Max clamps the negative
                    // remainder to zero. An empty source runs no iteration and reports nothing.
                    worker.ReportProgress(100 - Convert.ToInt32(Math.Max(0, fileSize) * 1.0 / reader.BaseStream.Length * 100.0));
                }
            }

            writer.Flush();
        }

        public static void ZipFile(string sourceFilePath, string zippedFilePath)
        {
            // Same as the three-argument overload but with no progress reporting.
            ZipFile(sourceFilePath, zippedFilePath, null);
        }


        /// <summary>
        /// Vykoná rozbalení souboru
        /// </summary>
        /// <param name="parameters">paramtery pro operaci: [string zippedFilePath, string sourceFilePath]</param>
        public static object UnZipFileOperation(BackgroundWorker worker, params object[] parameters)
        {
            // Order is the reverse of ZipFileOperation: compressed file first, output path second.
            string zippedFilePath = (string)parameters[0];
            string sourceFilePath = (string)parameters[1];
            UnZipFile(zippedFilePath, sourceFilePath, worker);
            return null;
        }

        /// <summary>
        /// Rozbalí zabalenı soubor zippedFIlePath
        /// </summary>
        /// <param name="zippedFilePath">Zabalenı soubor, kterı je tøeba rozbalit</param>
        /// <param name="sourceFilePath">Cesta pro rozbalenı soubor</param>
        public static void UnZipFile(string zippedFilePath, string sourceFilePath, BackgroundWorker worker)
        {
            DeflateStream decompressionStream = null;
            FileStream sourseFileStream = null;
            try
            {
                decompressionStream = new DeflateStream(new FileStream(zippedFilePath, FileMode.Open, FileAccess.Read), CompressionMode.Decompress);
                // FileMode.Create truncates an existing output file before decompressing into it.
                sourseFileStream = new FileStream(sourceFilePath, FileMode.Create, FileAccess.Write);

                BinaryReader sourceReader = new BinaryReader(decompressionStream);
                BinaryWriter destinationWriter = new BinaryWriter(sourseFileStream);

                int bufferSize = 1024000;
                Byte[] buffer = new byte[bufferSize];
                int n = 0;

                int counter = 0;

                // The loop ends at the first read that returns no bytes, which marks the end of
                // the data.
                while (true)
                {
                    int bytesRead = sourceReader.Read(buffer, n, bufferSize);
                    // Writing before the zero check is harmless, since the final empty read writes
                    // no bytes.
                    destinationWriter.Write(buffer, 0, bytesRead);

                    if (bytesRead == 0)
                    {
                        break;
                    }
                    else
                    {
                        if (worker != null)
                        {
                            // The decompressed size is not known in advance, so progress just
                            // cycles 0 to 99 and wraps, counting one step per chunk.
                            worker.ReportProgress(counter % 100);
                        }
                        counter++;
                    }
                }
            }
            catch (Exception exception)
            {
                throw new DBLogException(string.Format("Nastala chyba pøi dekompresi souboru '{0}' do soubrou '{1}'", zippedFilePath, sourceFilePath), exception);
            }
            finally
            {
                if (sourseFileStream != null) sourseFileStream.Close();
                if (decompressionStream != null) decompressionStream.Close();
            }
        }

        #endregion



        /// <summary>
        /// Uloží zabalený log soubor
        /// </summary>
        private static void SaveZippedLog(string zippedLogFilePath, DBZippedXmlLogger logger)
        {
            DeflateStream compressionStream = null;

            try
            {
                // Creates any missing folders in the path, so the first log write works on a fresh
                // data root.
                Directory.CreateDirectory(Path.GetDirectoryName(zippedLogFilePath));

                // FileMode.Create replaces the previous log entirely; the method always writes the
                // full serialized log, never an appended part.
                compressionStream = new DeflateStream(new FileStream(zippedLogFilePath, FileMode.Create), CompressionMode.Compress);

                BinaryReader sourceReader = new BinaryReader(DBXmlWorker.SerializeToXmlStream(logger));
                BinaryWriter destinationWriter = new BinaryWriter(compressionStream);

                // The whole XML is read into one array, and a stream longer than int.MaxValue
                // throws OverflowException, which is then wrapped.
                byte[] data = sourceReader.ReadBytes(Convert.ToInt32(sourceReader.BaseStream.Length));
                destinationWriter.Write(data);
            }
            catch (Exception exception)
            {
                if (compressionStream != null) compressionStream.Close();
                throw new DBLogException(string.Format("Nepodaøilo se zapsat do logu {0}", zippedLogFilePath), exception);
            }
            finally
            {
                if (compressionStream != null) compressionStream.Close();
            }
        }

        /// <summary>
        /// Uloží nezabalený log soubor
        /// </summary>
        public static void SaveNoneZippedLog(string zippedLogFilePath, DBZippedXmlLogger logger)
        {
            FileStream compressionStream = null;

            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(zippedLogFilePath));

                // ".xml" is added to the given path, and the file is written as plain XML without
                // compression.
                compressionStream = new FileStream(zippedLogFilePath + ".xml", FileMode.Create);

                BinaryReader sourceReader = new BinaryReader(DBXmlWorker.SerializeToXmlStream(logger));
                BinaryWriter destinationWriter = new BinaryWriter(compressionStream);

                byte[] data = sourceReader.ReadBytes(Convert.ToInt32(sourceReader.BaseStream.Length));
                destinationWriter.Write(data);
            }
            catch (Exception exception)
            {
                if (compressionStream != null) compressionStream.Close();
                throw new DBLogException(string.Format("Nepodaøilo se zapsat do logu {0}", zippedLogFilePath), exception);
            }
            finally
            {
                if (compressionStream != null) compressionStream.Close();
            }
        }

        /// <summary>
        /// Načte zabalený log soubor
        /// </summary>
        public static DBZippedXmlLogger LoadZippedLog()
        {
            return LoadZippedLog(ZippedLogFilePath);
        }

        /// <summary>
        /// Načte zabalený log soubor
        /// </summary>
        public static DBZippedXmlLogger LoadZippedLog(string zippedLogFilePath)
        {
            DeflateStream compressionStream = null;
            DBZippedXmlLogger logger = null;

            try
            {
                // A missing file throws FileNotFoundException, which reaches callers as
                // DBLogException; the logging methods catch it and start a new log.
                compressionStream = new DeflateStream(new FileStream(zippedLogFilePath, FileMode.Open, FileAccess.Read), CompressionMode.Decompress);
                // The decompressed XML must have a Logs root for this cast and deserialization to
                // succeed.
                logger = (DBZippedXmlLogger)DBXmlWorker.DeserializeFromXmlStream(compressionStream, typeof(DBZippedXmlLogger));
            }
            catch (Exception exception)
            {
                if (compressionStream != null) compressionStream.Close();
                throw new DBLogException(string.Format("Nepodaøilo se nacist z logu {0}", zippedLogFilePath), exception);
            }
            finally
            {
                if (compressionStream != null) compressionStream.Close();
            }

            return logger;
        }
    }    
}
