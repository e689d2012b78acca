using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Net;
using AlbeLor.Global;
using AlbeLor.LogLogic;

namespace AlbeLor.NetLogic
{
    /// <summary>
    /// Wraps FtpWebRequest for folder, file, size and listing operations. Most methods are static;
    /// only the progress-reporting overloads are instance methods, because they raise
    /// OnProgressStatusChanged on this object. Every overload that takes iterationsCount calls its
    /// single-attempt twin at most iterationsCount times and rethrows the last DBNetException. With
    /// iterationsCount 0 the loop never runs and "throw null" raises a NullReferenceException
    /// instead.
    /// </summary>
    public class DBFtpWorker
    {
        /// <summary>
        /// Uzivatel, pod kterym se pracuje s ftp; volajici predavaji hodnotu jako pocet opakovani akce (iterationsCount).
        /// </summary>
        public enum AuthenticationType : byte
        {
            DBUser = 1
        }

        /// <summary>
        /// Raised only by the instance UploadFile and DownloadFile overloads, and only when
        /// monitorProgress is true.
        /// </summary>
        public event DBProgressDelegate OnProgressStatusChanged;

        #region CreateDirectory

        /// <summary>
        /// Vytvori adresar na zadanem ftp serveru.
        /// </summary>
        /// <param name="connectionInfo">Vstupni parametry ftp spojeni.</param>
        /// <param name="directoryName">Nazev slozky k vytvoreni.</param>
        /// <exception cref="DBNetException">Nepodarilo se vytvorit adresar.</exception>
        public static void CreateDirectory(DBFtpConnectionSettings connectionInfo, String directoryName)
        {
            // Creation is skipped when a listing of the parent folder already contains the name,
            // so calling this twice is harmless. A DBNetException thrown by the existence check
            // passes out unwrapped.
            if (!DirectoryExists(connectionInfo, directoryName))
            {
                try
                {
                    Uri ftpServerUri = GetFtpUriToFile(connectionInfo, directoryName);
                    // PrepareFtpRequest can throw a SecurityException or a UriFormatException.
                    // Neither is caught here, so only WebException is turned into DBNetException.
                    ProccessResponse(PrepareFtpRequest(connectionInfo, ftpServerUri, WebRequestMethods.Ftp.MakeDirectory));
                }
                catch (WebException exc)
                {
                    throw new DBNetException(String.Format("Nepodařilo se vytvořit adresář na ftp serveru.\n{0}", exc.Message), exc);
                }
            }
        }

        #endregion

        #region DirectoryExists

        /// <summary>
        /// Overi zda existuje zadany adresar na ftp serveru.
        /// </summary>
        /// <param name="connectionInfo">Vstupni parametry ftp spojeni</param>
        /// <param name="directoryPath">Cesta k souboru na ftp.</param>
        /// <returns>True v pripade existence zadane cesty k adresari.</returns>
        /// <exception cref="DBNetException">Nastala chyba pri pokusu overovat zda existuje zadana cesta na ftp serveru.</exception>
        public static Boolean DirectoryExists(DBFtpConnectionSettings connectionInfo, String directoryPath)
        {
            try
            {
                // Lists the parent folder by name only. For "a/b", the parent is "a" and the name
                // looked for is "b". On Windows, Path.GetDirectoryName turns '/' into '\', and
                // that path is then placed into the ftp URI. GetFileList reports failures as
                // DBNetException, so the WebException catch below never sees them, and they pass
                // out as they are.
                List<String> catalogs = GetFileList(connectionInfo, System.IO.Path.GetDirectoryName(directoryPath), false);
                foreach (String catalog in catalogs)
                {
                    // The match ignores case and needs the whole listed line to equal the name, so
                    // the plain ListDirectory output is needed here, not the detailed one.
                    if (String.Compare(catalog, Path.GetFileName(directoryPath), true) == 0)
                    {
                        return true;
                    }
                }
            }
            catch (WebException exc)
            {
                throw new DBNetException(String.Format("Došlo k chybě při pokusu o zjisteni zda existuje na ftp zadaný soubor.\n{0}", exc.Message), exc);
            }
            return false;
        }

        #endregion

        #region RemoveDirectory

        /// <summary>
        /// Smaze adresar se zadanym nazvem.
        /// </summary>
        /// <param name="connectionInfo">Vstupni parametry ftp spojeni</param>
        /// <param name="directoryName">Nazev adresare.</param>
        /// <exception cref="DBNetException">Nepodarilo se smazat adresar.</exception>
        public static void RemoveDirectory(DBFtpConnectionSettings connectionInfo, String directoryName)
        {
            // Sends a plain remove-directory command with no existence check; whether a non-empty
            // folder is removed is up to the server.
            try
            {
                Uri ftpServerUri = GetFtpUriToFile(connectionInfo, directoryName);
                ProccessResponse(PrepareFtpRequest(connectionInfo, ftpServerUri, WebRequestMethods.Ftp.RemoveDirectory));
            }
            catch (WebException exc)
            {
                throw new DBNetException(String.Format("Nepodařilo se smazat adresář z ftp serveru.\n{0}", exc.Message), exc);
            }
        }

        #endregion

        #region UploadFile

        /// <summary>
        /// Nahraje soubor na ftp server.
        /// </summary>
        /// <param name="connectionInfo">Informace pro prihlaseni na server.</param>
        /// <param name="uploadingFilePath">Cesta k souboru, ktery ma byt nahran na ftp server.</param>
        /// <param name="fileNameOnFtp">Cesta k souboru na ftp serveru.</param>
        /// <exception cref="WebException">Pri nahravani doslo k chybe.</exception>
        public static void UploadFile(DBFtpConnectionSettings connectionInfo, String uploadingFilePath, String fileNameOnFtp)
        {
            // Owns the local file stream and closes it even when the upload fails. Any failure,
            // including a missing local file or a DBNetException from the inner upload, comes out
            // as a WebException.
            FileStream uploadingFileStream = null;
            try
            {
                uploadingFileStream = new FileStream(uploadingFilePath, FileMode.Open, FileAccess.Read);
                UploadFile(connectionInfo, uploadingFileStream, fileNameOnFtp);
            }
            catch (Exception exc)
            {
                throw new WebException("Nastala chyba při pokusu zkopírovat soubor na ftp server.", exc);
            }
            finally
            {
                if (uploadingFileStream != null)
                {
                    uploadingFileStream.Close();
                }
            }
        }

        /// <summary>
        /// Nahrani souboru - nejdriv predtim bohuzel nutne smazat!
        /// </summary>
        /// <param name="connectionInfo">Informace pro ftp spojeni</param>
        /// <param name="uploadingFileStream">Stream ze ktereho se zapisuje.</param>
        /// <param name="fileNameOnFtp">Nazev souboru vystupniho na ftp serveru.</param>
        public static void UploadFileSave(DBFtpConnectionSettings connectionInfo, Stream uploadingFileStream, String fileNameOnFtp)
        {
            try
            {
                // Deletes first because uploads use AppendFile. Without the delete, a second
                // upload would append to the old content instead of replacing it.
                DeleteFile(connectionInfo, fileNameOnFtp);
                UploadFile(connectionInfo, uploadingFileStream, fileNameOnFtp);
            }
            catch (FileNotFoundException)
            {
                UploadFile(connectionInfo, uploadingFileStream, fileNameOnFtp);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        ///  Nahrani souboru - nejdriv predtim bohuzel nutne smazat! /s predanim poctu opakovani akce/
        /// </summary>
        /// <param name="connectionInfo">Informace pro ftp spojeni</param>
        /// <param name="uploadingFileStream">Stream ze ktereho se zapisuje.</param>
        /// <param name="fileNameOnFtp">Nazev souboru vystupniho na ftp serveru.</param>
        /// <param name="iterationsCount">Pocet opakovani akce v pripade chyby.</param>
        public static void UploadFileSave(DBFtpConnectionSettings connectionInfo, Stream uploadingFileStream, String fileNameOnFtp, Byte iterationsCount)
        {
            try
            {
                DeleteFile(connectionInfo, fileNameOnFtp, iterationsCount);
                UploadFile(connectionInfo, uploadingFileStream, fileNameOnFtp, iterationsCount);
            }
            catch (FileNotFoundException)
            {
                // Unlike the main path, this fallback upload runs once, without retries.
                UploadFile(connectionInfo, uploadingFileStream, fileNameOnFtp);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Umozni nahrat soubor na ftp server.
        /// </summary>
        /// <param name="connectionInfo">Informace pro ftp spojeni</param>
        /// <param name="uploadingFileStream">Stream ze ktereho se zapisuje.</param>
        /// <param name="fileNameOnFtp">Nazev souboru vystupniho na ftp serveru.</param>
        public static void UploadFile(DBFtpConnectionSettings connectionInfo, Stream uploadingFileStream, String fileNameOnFtp)
        {
            try
            {
                Uri remoteFilePath = GetFtpUriToFile(connectionInfo, fileNameOnFtp);
                // AppendFile appends to an existing remote file. Callers that want a fresh copy
                // must delete the remote file first, as UploadFileSave does.
                FtpWebRequest ftpRequest = PrepareFtpRequest(connectionInfo, remoteFilePath, WebRequestMethods.Ftp.AppendFile);
                Stream ftpStreamToWrite = null;
                try
                {
                    // Needs a seekable stream, because Length throws on non-seekable ones. Reading
                    // starts at the current Position and does not rewind, so a retry after a
                    // partial read sends only the rest of the stream.
                    ftpRequest.ContentLength = uploadingFileStream.Length; 
                    ftpStreamToWrite = ftpRequest.GetRequestStream();
                    byte[] buffer = new byte[4096];
                    int count;
                    do
                    {
                        count = uploadingFileStream.Read(buffer, 0, buffer.Length);
                        // The last pass writes zero bytes, then the loop ends because Read
                        // returned 0.
                        ftpStreamToWrite.Write(buffer, 0, count);
                    } 
                    while (count > 0);
                }
                catch (Exception exc)
                {
                    throw new WebException("Nastala chyba při pokusu zkopírovat soubor na ftp server.", exc);
                }
                finally
                {
                    if (ftpStreamToWrite != null)
                    {
                        ftpStreamToWrite.Close();
                    }
                }
                // The request stream must be closed before GetResponse; the server status is only
                // read once the upload data is complete.
                ProccessResponse(ftpRequest);
            }
            catch (WebException exc)
            {
                throw new DBNetException(String.Format("Nepodařilo se nahráť soubor na ftp server.\n{0}", exc.Message), exc);
            }
        }

        /// <summary>
        /// Provede nahrani souboru s ohlidanim jeho velikosti v pripade chyby opakuje akci.
        /// </summary>
        /// <param name="connectionInfo">Informace pro ftp spojeni</param>
        /// <param name="uploadingFileStream">Stream ze ktereho se zapisuje.</param>
        /// <param name="fileNameOnFtp">Nazev souboru vystupniho na ftp serveru.</param>
        /// <param name="iterationsCount">Pocet opakovani akce v pripade chyby.</param>
        public static void UploadFile(DBFtpConnectionSettings connectionInfo, Stream uploadingFileStream, String fileNameOnFtp, Byte iterationsCount)
        {
            Exception catchedExc = null;
            // A retry continues from the byte after the data an earlier failed attempt already
            // appended on the server, by moving the stream to the matching Position.
            Int64 startPosition = uploadingFileStream.Position;
            Int64 initialRemoteSize = 0;
            try
            {
                // Only needed when a retry can follow, so a single attempt sends no extra SIZE.
                if (iterationsCount > 1)
                    initialRemoteSize = GetFileSize(connectionInfo, fileNameOnFtp);
            }
            catch (DBNetException)
            {
            }
            while (iterationsCount > 0) // smycka pro opakovani akce pop.
            {
                try
                {
                    if (catchedExc != null)
                    {
                        // A failed attempt that left no remote file appended nothing.
                        Int64 remoteSize = initialRemoteSize;
                        try
                        {
                            remoteSize = GetFileSize(connectionInfo, fileNameOnFtp);
                        }
                        catch (DBNetException)
                        {
                        }
                        uploadingFileStream.Position = startPosition + remoteSize - initialRemoteSize;
                    }
                    UploadFile(connectionInfo, uploadingFileStream, fileNameOnFtp);
                    return;
                }
                catch (DBNetException exc)
                {
                    catchedExc = exc;
                    iterationsCount--;
                }
            }
            // This line is reached only after every attempt threw, so catchedExc holds the last
            // failure.
            throw catchedExc;
        }

        /// <summary>
        /// Umozni nahrat soubor na ftp server a vyvolava event OnProgressStatusChanged podle param. monitorProgress
        /// </summary>
        /// <param name="connectionInfo">Informace pro ftp spojeni</param>  
        /// <param name="uploadingFileStream">Stream ze ktereho se zapisuje.</param>
        /// <param name="fileNameOnFtp">Nazev souboru vystupniho na ftp serveru.</param>
        /// <param name="monitorProgress">rizeni nastaveni event linky</param> 
        public void UploadFile(DBFtpConnectionSettings connectionInfo, Stream uploadingFileStream, String fileNameOnFtp, Boolean monitorProgress)
        {
            try
            {
                Uri remoteFilePath = GetFtpUriToFile(connectionInfo, fileNameOnFtp);
                FtpWebRequest ftpRequest = PrepareFtpRequest(connectionInfo, remoteFilePath, WebRequestMethods.Ftp.AppendFile);
                Stream ftpStreamToWrite = null;
                try
                {
                    // ContentLength is set from the stream, so the totals given to progress
                    // reports here are the full stream length, even if reading starts at a later
                    // Position.
                    ftpRequest.ContentLength = uploadingFileStream.Length;
                    ftpStreamToWrite = ftpRequest.GetRequestStream();
                    byte[] buffer = new byte[4096];
                    int count;
                    Int64 uploadedBytes = 0;

                    if (monitorProgress)
                    {
                        // Reports 0 % before any data is sent, so listeners see the starting
                        // state.
                        ProgressStatusChanged(ftpRequest.ContentLength, uploadedBytes);
                    }                 
                    do
                    {
                        count = uploadingFileStream.Read(buffer, 0, buffer.Length);
                        ftpStreamToWrite.Write(buffer, 0, count);

                        if (monitorProgress)
                        {
                            uploadedBytes += count;
                            // The last pass adds 0 bytes, so 100 % is reported twice at the end.
                            ProgressStatusChanged(ftpRequest.ContentLength, uploadedBytes);
                        }
                    }
                    while (count > 0);
                }
                catch (Exception exc)
                {
                    // Closing here and again in finally is allowed: calling Close on a Stream a
                    // second time does nothing.
                    if (ftpStreamToWrite != null)
                    {
                        ftpStreamToWrite.Close();
                    }

                    throw new WebException("Nastala chyba při pokusu zkopírovat soubor na ftp server.", exc);
                }
                finally
                {
                    if (ftpStreamToWrite != null)
                    {
                        ftpStreamToWrite.Close();
                    }
                }

                ProccessResponse(ftpRequest);
            }
            catch (WebException exc)
            {
                throw new DBNetException(String.Format("Nepodařilo se nahráť soubor na ftp server.\n{0}", exc.Message), exc);
            }
        }

        /// <summary>
        /// Upload file with monitor progress.
        /// </summary>
        /// <param name="connectionInfo">Informace pro ftp spojeni</param>  
        /// <param name="uploadingFileStream">Stream ze ktereho se zapisuje.</param>
        /// <param name="fileNameOnFtp">Nazev souboru vystupniho na ftp serveru.</param>
        /// <param name="monitorProgress">rizeni nastaveni event linky</param> 
        /// <param name="iterationsCount">Pocet opakovani akce v pripade chyby.</param> 
        public void UploadFile(DBFtpConnectionSettings connectionInfo, Stream uploadingFileStream, String fileNameOnFtp, Boolean monitorProgress, Byte iterationsCount)
        {
            Exception catchedExc = null;
            // Progress starts again from 0 % on each attempt.
            while (iterationsCount > 0) // smycka pro opakovani akce pop.
            {
                try
                {
                    UploadFile(connectionInfo, uploadingFileStream, fileNameOnFtp, monitorProgress);
                    return;
                }
                catch (DBNetException exc)
                {
                    catchedExc = exc;
                    iterationsCount--;
                }
            }
            throw catchedExc;
        }


        #endregion

        #region Download File

        /// <summary>
        /// Stahne ze serveru soubor a ulozi ho do souboru.
        /// </summary>
        /// <param name="connectionInfo">Informace pro prihlaseni na server.</param>
        /// <param name="fileNameOnFtp">Cesta k souboru na serveru.</param>
        /// <param name="localFilePath">Cesta k souboru na disku, kam se ulozi stazeny soubor.</param>
        /// <exception cref="DBNetException">V pripade chyby.</exception>
        public static void DownloadFile(DBFtpConnectionSettings connectionInfo, String fileNameOnFtp, String localFilePath)
        {
            // Creates the local folder before anything else, so it remains even if the download
            // fails. A bare file name gives an empty folder name, and then no folder is created.
            String localDirectory = Path.GetDirectoryName(localFilePath);
            if (!String.IsNullOrEmpty(localDirectory))
            {
                Directory.CreateDirectory(localDirectory);
            }

            FileStream newFile = null;
            try
            {
                newFile = new FileStream(localFilePath, FileMode.Create, FileAccess.Write);
                // The whole file is held in memory before writing. The (int) cast limits it to
                // files below 2 GB.
                MemoryStream stream = (MemoryStream)DownloadFileStream(connectionInfo, fileNameOnFtp);
                newFile.Write(stream.ToArray(), 0, (int)stream.Length);
            }
            catch (Exception exc)
            {
                throw new DBNetException(String.Format("Nepodarilo se stahnout soubor z ftp serveru '{0}'!", fileNameOnFtp), exc);
            }
            finally
            {
                if (newFile != null)
                {
                    newFile.Close();
                }
            }
        }

        /// <summary>
        /// Stahne ze serveru soubor.
        /// </summary>
        /// <param name="connectionInfo">Informace pro prihlaseni na server.</param>
        /// <param name="fileNameOnFtp">Soubor ktery chceme stáhnout.</param>
        /// <exception cref="DBNetException">V pripade chyby.</exception>
        public static Stream DownloadFileStream(DBFtpConnectionSettings connectionInfo, String fileNameOnFtp)
        {
            try
            {
                Uri remoteFilePath = GetFtpUriToFile(connectionInfo, fileNameOnFtp);
                FtpWebRequest ftpRequest = PrepareFtpRequest(connectionInfo, remoteFilePath, WebRequestMethods.Ftp.DownloadFile);

                Stream newFile = null;
                Stream ftpResponseStream = null;

                try
                {
                    // The FtpWebResponse is not kept in a variable; only its stream is closed, and
                    // closing that stream is what finishes this request.
                    ftpResponseStream = ((FtpWebResponse)ftpRequest.GetResponse()).GetResponseStream();
                    newFile = new MemoryStream();

                    byte[] buffer = new byte[4096];
                    int count;
                    do
                    {
                        count = ftpResponseStream.Read(buffer, 0, buffer.Length);
                        newFile.Write(buffer, 0, count);
                    } while (count > 0);
                }
                catch (Exception exc)
                {
                    if (ftpResponseStream != null)
                    {
                        ftpResponseStream.Close();
                    }
                    throw new WebException("Nastala chyba při pokusu zkopírovat soubor z ftp serveru.", exc);
                }
                finally
                {
                    if (ftpResponseStream != null)
                    {
                        ftpResponseStream.Close();
                    }
                }
                // Rewinds so callers can read the returned MemoryStream from the start; it is
                // owned by the caller.
                newFile.Position = 0;
                return newFile;
            }
            catch (WebException exc)
            {
                throw new DBNetException(String.Format("Nepodařilo se stáhnout soubor z ftp serveru.\n{0}", exc.Message), exc);
            }
        }

        /// <summary>
        /// Stahne ze serveru soubor. S opakovanim akce pri chybe.
        /// </summary>
        /// <param name="connectionInfo">Informace pro prihlaseni na server.</param>
        /// <param name="fileNameOnFtp">Soubor ktery chceme stáhnout.</param>
        /// <param name="iterationsCount">Pocet opakovani pri chybe..</param>
        /// <exception cref="DBNetException">V pripade chyby.</exception>
        public static Stream DownloadFileStream(DBFtpConnectionSettings connectionInfo, String fileNameOnFtp, Byte iterationsCount)
        {
            Exception catchedExc = null;
            while (iterationsCount > 0)
            {
                try
                {
                    return DownloadFileStream(connectionInfo, fileNameOnFtp);
                }
                catch (DBNetException exc)
                {
                    catchedExc = exc;
                    iterationsCount--;
                }
            }
            throw catchedExc;
        }
        
        /// <summary>
        /// Umozni stahnout soubor z serveru a vyvolava event OnProgressStatusChanged podle param. monitorProgress
        /// </summary>
        /// <param name="connectionInfo">Informace pro prihlaseni na server.</param>       
        /// <param name="fileNameOnFtp">Soubor ktery chceme stáhnout.</param>
        /// <param name="monitorProgress">rizeni nastaveni event linky</param> 
        public Stream DownloadFile(DBFtpConnectionSettings connectionInfo, String fileNameOnFtp, Boolean monitorProgress)
        {
            try
            {
                Uri remoteFilePath = GetFtpUriToFile(connectionInfo, fileNameOnFtp);
                FtpWebRequest ftpRequest = PrepareFtpRequest(connectionInfo, remoteFilePath, WebRequestMethods.Ftp.DownloadFile);
                FtpWebResponse ftpResponse = null;

                Stream newFile = null;
                Stream ftpResponseStream = null;

                try
                {
                    ftpResponse = (FtpWebResponse)ftpRequest.GetResponse();
                    ftpResponseStream = ftpResponse.GetResponseStream();
                    newFile = new MemoryStream();

                    byte[] buffer = new byte[4096];
                    int count;

                    #region monitor progress

                    Int64 uploadedBytes = 0;
                    // Asks the server for the size in a separate SIZE request while the download
                    // response is open. This runs even when monitorProgress is false, and its
                    // DBNetException is turned into a WebException by the catch below.
                    Int64 downloadFileSize = GetFileSize(connectionInfo, fileNameOnFtp);

                    if (monitorProgress)
                    {
                        // The first report uses ContentLength of the request, not
                        // downloadFileSize; later reports use downloadFileSize.
                        ProgressStatusChanged(ftpRequest.ContentLength, uploadedBytes);
                    }  
                   
                    #endregion

                    do
                    {
                        count = ftpResponseStream.Read(buffer, 0, buffer.Length);
                        newFile.Write(buffer, 0, count);

                        #region monitor progress

                        if (monitorProgress)
                        {
                            uploadedBytes += count;
                            ProgressStatusChanged(downloadFileSize, uploadedBytes);
                        }

                        #endregion

                    } while (count > 0);
                }
                catch (Exception exc)
                {
                    if (ftpResponseStream != null)
                    {
                        ftpResponseStream.Close();
                    }

                    if (ftpResponse != null)
                    {
                        ftpResponse.Close();
                    }
                    throw new WebException("Nastala chyba při pokusu zkopírovat soubor z ftp serveru.", exc);
                }
                finally
                {
                    if (ftpResponseStream != null)
                    {
                        ftpResponseStream.Close();
                    }

                    if (ftpResponse != null)
                    {
                        ftpResponse.Close();
                    }
                }
                // Unlike DownloadFileStream, the stream is not rewound. Position is left at the
                // end, so callers must seek to 0 before reading.
                return newFile;
            }
            catch (WebException exc)
            {
                throw new DBNetException(String.Format("Nepodařilo se stáhnout soubor z ftp serveru.\n{0}", exc.Message), exc);
            }
        }

        /// <summary>
        /// Umozni stahnout soubor z serveru s opakovanim akce pri chybe a vyvolava event OnProgressStatusChanged podle param. monitorProgress
        /// </summary>
        /// <param name="connectionInfo">Informace pro prihlaseni na server.</param>       
        /// <param name="fileNameOnFtp">Soubor ktery chceme stáhnout.</param>
        /// <param name="monitorProgress">rizeni nastaveni event linky</param> 
        /// <param name="iterationsCount">Pocet opakovani pri chybe..</param>
        public Stream DownloadFile(DBFtpConnectionSettings connectionInfo, String fileNameOnFtp, Boolean monitorProgress, Byte iterationsCount)
        {
            Exception catchedExc = null;
            while (iterationsCount > 0)
            {
                try
                {
                    return DownloadFile(connectionInfo, fileNameOnFtp, monitorProgress);
                }
                catch (DBNetException exc)
                {
                    catchedExc = exc;
                    iterationsCount--;
                }
            }
            throw catchedExc;
        }

        #endregion

        #region DeleteFile

        /// <summary>
        /// Smazani zadaneho souboru na ftp serveru.
        /// </summary>
        /// <param name="fileNameOnFtp">Nazev souboru ke smazani.</param>
        /// <exception cref="DBNetException">Pri pokusu o smazani doslo k chybe.</exception>
        public static void DeleteFile(DBFtpConnectionSettings connectionInfo, String fileNameOnFtp)
        {
            try
            {
                Uri remoteFilePath = GetFtpUriToFile(connectionInfo, fileNameOnFtp);
                ProccessResponse(PrepareFtpRequest(connectionInfo, remoteFilePath, WebRequestMethods.Ftp.DeleteFile));
            }
            catch (WebException exc)
            {
                // Recognizes "file unavailable" (status 550) by looking for its number in the
                // inner exception text. This needs the inner exception from ProccessResponse; when
                // PrepareFtpRequest throws its own WebException, there is no inner exception to
                // read.
                if (exc.InnerException.Message.Contains(((int)FtpStatusCode.ActionNotTakenFileUnavailable).ToString()))
                {
                    // Thrown as FileNotFoundException, not as DBNetException, so the retrying
                    // DeleteFile passes it straight through with no retry, and UploadFileSave can
                    // catch it.
                    throw new FileNotFoundException(@"Soubor nebyl nalezen!", exc);
                }

                throw new DBNetException(String.Format("Došlo k chybě při pokusu smazat soubor z ftp serveru.\n{0}", exc.Message), exc);
            }
        }

        /// <summary>
        /// Smazani zadaneho souboru na ftp serveru s moznosti opakovani akce pri chybe.
        /// </summary>
        /// <param name="connectionInfo">Inforamace pro prihlaseni na ftp server.</param>
        /// <param name="fileNameOnFtp">Nazev souboru k odstraneni.</param>
        /// <param name="iterationsCount">Pocet opakovani akce.</param>
        public static void DeleteFile(DBFtpConnectionSettings connectionInfo, String fileNameOnFtp, Byte iterationsCount)
        {
            Exception catchedExc = null;
            while (iterationsCount > 0)
            {
                try
                {
                    DeleteFile(connectionInfo, fileNameOnFtp);
                    return;
                }
                catch (DBNetException exc)
                {
                    catchedExc = exc;
                    iterationsCount--;
                }
            }
            throw catchedExc;
        }

        #endregion

        #region RenameFile

        /// <summary>
        /// Premenova soubor na ftp serveru.
        /// </summary>
        /// <param name="oldFileName">Nazev souboru na ftp ktery chceme premenovat.</param>
        /// <param name="newFileName">Novy nazev na ftp.</param>
        /// <exception cref="DBNetException">Soubor nebylo mozne prejmenovat.</exception>
        public static void RenameFile(DBFtpConnectionSettings connectionInfo, String oldFileName, String newFileName)
        {
            try
            {
                Uri remoteFilePath = GetFtpUriToFile(connectionInfo, oldFileName);
                FtpWebRequest request = PrepareFtpRequest(connectionInfo, remoteFilePath, WebRequestMethods.Ftp.Rename);
                // RenameTo is sent to the server as given: a bare new name, not one built through
                // GetFtpUriToFile, so any folder part in it is read by the server.
                request.RenameTo = newFileName;
                ProccessResponse(request);
            }
            catch (WebException exc)
            {
                throw new DBNetException(String.Format("Došlo k chybě při pokusu přejmenovat soubor na ftp serveru.\n{0}", exc.Message), exc);
            }
        }

        #endregion

        #region GetFileSize

        /// <summary>
        /// Vypocita velikost souboru na ftp serveru.
        /// </summary>
        /// <param name="fileNameOnFtp">Soubor.</param>
        /// <returns>Velikost souboru.</returns>
        /// <exception cref="DBNetException">Nastala chyba pri pokusu o zjisteni velikosti souboru.</exception>
        public static Int64 GetFileSize(DBFtpConnectionSettings connectionInfo, String fileNameOnFtp)
        {
            try
            {
                Uri remoteFilePath = GetFtpUriToFile(connectionInfo, fileNameOnFtp);
                FtpWebRequest ftpRequest = PrepareFtpRequest(connectionInfo, remoteFilePath, WebRequestMethods.Ftp.GetFileSize);

                FtpWebResponse response = null;
                Int64 size = 0;

                try
                {
                    response = (FtpWebResponse)ftpRequest.GetResponse();
                    // The size is read from ContentLength of the SIZE response. Status handling
                    // and the value shown when the server gives no size come from FtpWebResponse.
                    size = response.ContentLength;
                }
                catch (Exception exc)
                {
                    if (response != null)
                    {
                        response.Close();
                    }

                    throw new WebException("Nepodařilo se obdržet response.", exc);
                }
                finally
                {
                    if (response != null)
                    {
                        response.Close();
                    }
                }

                return size;
            }
            catch (WebException exc)
            {
                throw new DBNetException(String.Format("Došlo k chybě při pokusu o získání velikosti souboru z ftp serveru.\n{0}", exc.Message), exc);
            }
        }
        /// <summary>
        /// Vypocita velikost souboru na ftp serveru s moznosti opakovani akce.
        /// </summary>      
        /// <param name="fileNameOnFtp">Soubor.</param>
        /// <param name="iterationsCount">Pocet opakovani akce pri chybe.</param>
        /// <returns>Velikost souboru.</returns>
        /// <exception cref="DBNetException">Nastala chyba pri pokusu o zjisteni velikosti souboru.</exception>
        public static Int64 GetFileSize(DBFtpConnectionSettings connectionInfo, String fileNameOnFtp, Byte iterationsCount)
        {
            Exception catchedExc = null;
            while (iterationsCount > 0)
            {
                try
                {
                    return GetFileSize(connectionInfo, fileNameOnFtp);
                }
                catch (DBNetException exc)
                {
                    catchedExc = exc;
                    iterationsCount--;
                }
            }
            throw catchedExc;
        }

        #endregion

        #region GetFileList

        /// <summary>
        /// Vrati seznam souboru a slozek ve zvolene slozce.
        /// </summary>
        /// <param name="connectionInfo">Informace pro prihlaseni na server.</param>
        /// <param name="directoryName">Nazev zvolene slozky.</param>
        /// <param name="withDetails">Chceme navic posbirat detailni informace o souborech?</param>
        /// <returns>Seznam souboru a slozek.</returns>
        /// <exception cref="DBNetException">Nastala chyba pri pokusu ziskat seznam souboru na ftp.</exception>
        public static List<String> GetFileList(DBFtpConnectionSettings connectionInfo, String directoryName, Boolean withDetails)
        {
            try
            {
                Uri remoteFilePath = GetFtpUriToFile(connectionInfo, directoryName);
                FtpWebRequest ftpRequest;
                if (withDetails)
                {
                    ftpRequest = PrepareFtpRequest(connectionInfo, remoteFilePath, WebRequestMethods.Ftp.ListDirectoryDetails);
                }
                else
                {
                    ftpRequest = PrepareFtpRequest(connectionInfo, remoteFilePath, WebRequestMethods.Ftp.ListDirectory);
                }

                FtpWebResponse response = null;
                List<String> catalogs = null;

                try
                {
                    response = (FtpWebResponse)ftpRequest.GetResponse();
                    // Each line of the response becomes one entry, and an empty folder gives an
                    // empty list. With withDetails the lines are raw server listing text, and the
                    // name-matching checks in this class would not match them.
                    StreamReader sr = new StreamReader(response.GetResponseStream());
                    catalogs = new List<String>();
                    while (!sr.EndOfStream)
                    {
                        catalogs.Add(sr.ReadLine());
                    }
                }
                catch (Exception exc)
                {
                    if (response != null)
                    {
                        response.Close();
                    }

                    throw new WebException("Nepodařil se načist seznam.", exc);
                }
                finally
                {
                    if (response != null)
                    {

                        response.Close();
                    }
                }

                return catalogs;
            }
            catch (WebException exc)
            {
                throw new DBNetException(String.Format("Došlo k chybě při pokusu o získání seznamu souboru z ftp serveru.\n{0}", exc.Message), exc);
            }
        }

        /// <summary>
        /// Vrati seznam souboru a slozek ve zvolene slozce s moznosti opakovani akce pri chybe.
        /// </summary>
        /// <param name="connectionInfo">Informace pro prihlaseni na server.</param>
        /// <param name="directoryName">Nazev zvolene slozky.</param>
        /// <param name="withDetails">Chceme navic posbirat detailni informace o souborech?</param>
        /// <param name="iterationsCount">Pocet opakovani akce pri chybe.</param>
        /// <returns>Seznam souboru a slozek.</returns>
        /// <exception cref="DBNetException">Nastala chyba pri pokusu ziskat seznam souboru na ftp.</exception>
        public static List<String> GetFileList(DBFtpConnectionSettings connectionInfo, String directoryName, Boolean withDetails, Byte iterationsCount)
        {
            Exception catchedExc = null;
            while (iterationsCount > 0)
            {
                try
                {
                    return GetFileList(connectionInfo, directoryName, withDetails);
                }
                catch (DBNetException exc)
                {
                    catchedExc = exc;
                    iterationsCount--;
                }
            }
            throw catchedExc;
        }

        #endregion

        #region Iteration Methods

        public static void DownloadFile(DBFtpConnectionSettings connectionInfo, String fileNameOnFtp, String localFilePath, Byte iterationsCount)
        {
            Exception catchedExc = null;
            while (iterationsCount > 0) // smycka pro opakovani akce pop.
            {
                try
                {
                    DownloadFile(connectionInfo, fileNameOnFtp, localFilePath);
                    return;
                }
                catch (DBNetException exc)
                {
                    catchedExc = exc;
                    iterationsCount--;
                }
            }
            throw catchedExc;
        }

        public static void CreateDirectory(DBFtpConnectionSettings connectionInfo, String directoryName, Byte iterationsCount)
        {
            Exception catchedExc = null;
            while (iterationsCount > 0) // smycka pro opakovani akce pop.
            {
                try
                {
                    CreateDirectory(connectionInfo, directoryName);
                    return;
                }
                catch (DBNetException exc)
                {
                    catchedExc = exc;
                    iterationsCount--;
                }
            }
            throw catchedExc;
        }

        public static Boolean DirectoryExists(DBFtpConnectionSettings connectionInfo, String directoryPath, Byte iterationsCount)
        {
            Exception catchedExc = null;
            while (iterationsCount > 0) // smycka pro opakovani akce pop.
            {
                try
                {
                    return DirectoryExists(connectionInfo, directoryPath);
                }
                catch (DBNetException exc)
                {
                    catchedExc = exc;
                    iterationsCount--;
                }
            }
            throw catchedExc;
        }

        public static Boolean ExistsFile(DBFtpConnectionSettings connectionInfo, String fileNameOnFtp, Byte iterationsCount)
        {
            try
            {
                // Uses the same folder-and-name split and case-insensitive match as
                // DirectoryExists, so it also finds folders with the given name. Retry failures
                // come out as DBNetException and pass through unchanged.
                List<String> files = GetFileList(connectionInfo, System.IO.Path.GetDirectoryName(fileNameOnFtp), false, iterationsCount);
                foreach (String file in files)
                {
                    if (String.Compare(file, Path.GetFileName(fileNameOnFtp), true) == 0)
                    {
                        return true;
                    }
                }
            }
            catch (WebException exc)
            {
                throw new DBNetException(String.Format("Došlo k chybě při pokusu o zjisteni zda existuje na ftp zadaný soubor.\n{0}", exc.Message), exc);
            }
            return false;
        }

        #endregion

        #region IsFtpAvailable

        public static Boolean IsFtpAvailable(DBFtpConnectionSettings connectionInfo)
        {
            try
            {
                // An empty item name lists the server's starting folder. Any exception at all,
                // including credential or URI errors, counts as not reachable.
                GetFileList(connectionInfo, "", false);
                return true;
            }
            catch
            {
                return false;
            }
        }

        #endregion

        #region Private methods

        public static Uri GetFtpUriToFile(DBFtpConnectionSettings connectionInfo, String itemNameOnFtp)
        {
            String remotePath = String.Format("ftp://{0}/{1}", connectionInfo.ConnectionAddres, itemNameOnFtp);
            Uri serverUri = null;
            try
            {
                serverUri = new Uri(remotePath);
            }
            catch (UriFormatException)
            {
                throw new UriFormatException(String.Format("Nezdařilo se vytvořit cestu k ftp serveru: {0}", remotePath));
            }
            // Rejects addresses that change the URI into a different scheme, so the cast to
            // FtpWebRequest in PrepareFtpRequest holds.
            if (serverUri.Scheme != Uri.UriSchemeFtp)
            {
                throw new UriFormatException(String.Format("Špatný formát cesty ftp serveru: {0}", remotePath));
            }

            return serverUri;
        }

        public static FtpWebRequest PrepareFtpRequest(DBFtpConnectionSettings connectionInfo, Uri ftpServerUri, String method)
        {
            FtpWebRequest ftpRequest = null;
            try
            {
                ftpRequest = (FtpWebRequest)WebRequest.Create(ftpServerUri);
                ftpRequest.Method = method;
                ftpRequest.Credentials = new NetworkCredential(connectionInfo.UserName, connectionInfo.Password);
                // Sets the proxy default for the whole process, not just for this request. It runs
                // after WebRequest.Create, so it affects requests created from then on, not this
                // one.
                WebRequest.DefaultWebProxy = null;
            }
            catch (System.Security.SecurityException exc)
            {             
                throw new System.Security.SecurityException("Z bespečnostních důvodů nebylo možné vytvořit request k ftp serveru.", exc);
            }
            catch (Exception exc) 
            {
                throw new WebException("Nezdařilo se vytvoření requestu k ftp serveru.", exc);
            }
            return ftpRequest;
        }

        /// <summary>
        /// Sends the prepared command and waits only for the status, so server errors show up as
        /// WebException. The response body is ignored, and the response is always closed so the
        /// connection is released.
        /// </summary>
        private static void ProccessResponse(FtpWebRequest ftpRequest)
        {
            FtpWebResponse response = null;
            try
            {
                response = (FtpWebResponse)ftpRequest.GetResponse();
            }
            catch (Exception exc)
            {
                if (response != null)
                {
                    response.Close();
                }
                throw new WebException("Při pokusu o dokončení ftp requestu došlo k chybě. Chyba při pokusu získat response.", exc);
            }
            finally
            {
                if (response != null)
                {
                    response.Close();
                }
            }
        }

        private void ProgressStatusChanged(Int64 totalSize, Int64 bytesRead)
        {
            if (OnProgressStatusChanged != null)
            {
                Byte percent;
                try
                {
                    // Example: 2048 of 4096 bytes gives 50. A total of 0 gives Infinity or NaN,
                    // which Convert.ToByte rejects; that is also the case for values above 255,
                    // and both are reported as 0 %. Convert rounds, so 99.6 % becomes 100.
                    percent = Convert.ToByte(((bytesRead / Convert.ToSingle(totalSize) * 100)));
                }
                catch
                {
                    percent = 0;
                }
                
                OnProgressStatusChanged(this, new DBProgressEventArgs(totalSize, percent));
            }
        }

        #endregion

    }
}
