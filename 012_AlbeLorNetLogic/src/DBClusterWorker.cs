/*
 * Manages a shared cluster of module files for the current user. It checks for, creates and logs
 * into the cluster, moves the cluster's file-system index and single module files, takes a
 * per-cluster lock, and compares cluster entries with local ones. Each operation has an FTP branch
 * and a cloud branch on DBCloudService. Every public method that takes ftpSettings resets it to
 * null at entry, and the lock methods start from null, so the cloud branch is the one that runs.
 * The index is downloaded, compared with DBCurrent.FileSystemManager through GetClusterState and
 * written back whole, while parameterless overloads and the lock name use the cluster from
 * DBCurrent local settings.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.IO;

using AlbeLor.Global;
using AlbeLor.NetLogic.DBCloudService;
using AlbeLor.XmlLogic;

namespace AlbeLor.NetLogic
{
    /// <summary>
    /// Holds no state of its own: every member is static, and each service call goes through a
    /// fresh Service instance.
    /// </summary>
    public class DBClusterWorker
    {
        /// <summary>
        /// Each read builds a new DBCloudService proxy, so nothing carries over between calls;
        /// CreateCluster's two service calls, for example, use two separate instances.
        /// </summary>
        public static DBCloudService.DBCloudService Service
        {
            get { return new DBCloudService.DBCloudService(); }
        }

        /// <summary>
        /// Returns NotSet for a null or empty GlobalIdentifier and DoesntExists when ClusterExists
        /// says no. Otherwise it returns LoggedIn or LogInFailed from the password check; on the
        /// cloud path, service exceptions pass through unwrapped.
        /// </summary>
        public static DBLogInResult TryLogIn(DBFtpConnectionSettings ftpSettings, DBClusterSettings clusterSettings)
        {
            // Resetting the argument to null sends the call through the cloud branch below; the
            // other public methods that take ftpSettings do the same.
            ftpSettings = null;

            // Checked first so that no request is made for a cluster whose identifier is unset.
            if (string.IsNullOrEmpty(clusterSettings.GlobalIdentifier))
                return DBLogInResult.NotSet;

            if (ClusterExists(ftpSettings, clusterSettings))
            {
                if (ftpSettings != null)
                {
                    try
                    {
                        // Reads cluster.info from the cluster's directory and compares the stored
                        // password with the supplied one by string equality.
                        if (DBClusterSettings.FromStream(DBFtpWorker.DownloadFileStream(ftpSettings, System.IO.Path.Combine(clusterSettings.GlobalIdentifier, "cluster.info"), (byte)DBFtpWorker.AuthenticationType.DBUser)).Password == clusterSettings.Password)
                            return DBLogInResult.LoggedIn;
                        else
                            return DBLogInResult.LogInFailed;
                    }
                    catch (Exception ex)
                    {
                        // A download or parse failure is rethrown with the cluster identifier, and
                        // the cause is kept as the inner exception.
                        throw new Exception(string.Format("Nastala chyba při pokusu se zalogovat do clusteru {0}!", clusterSettings.GlobalIdentifier), ex);
                    }
                }
                else
                {
                    // Cloud
                    if (Service.TryLogIn(new DBCloudSettings() { GlobalIdentifier = clusterSettings.GlobalIdentifier, Password = clusterSettings.Password }))
                        return DBLogInResult.LoggedIn;
                    else
                        return DBLogInResult.LogInFailed;
                }
            }
            else
                return DBLogInResult.DoesntExists;
        }

        /// <summary>
        /// On the cloud, only the GlobalIdentifier is sent to CloudExists; the password plays no
        /// part in this check.
        /// </summary>
        public static bool ClusterExists(DBFtpConnectionSettings ftpSettings, DBClusterSettings clusterSettings)
        {
            ftpSettings = null;

            if (ftpSettings != null)
            {
                try
                {
                    // On FTP, a cluster is a directory named after GlobalIdentifier.
                    return DBFtpWorker.DirectoryExists(ftpSettings, clusterSettings.GlobalIdentifier, (byte)DBFtpWorker.AuthenticationType.DBUser);
                }
                catch (Exception ex)
                {
                    throw new Exception(string.Format("Nastala chyba při pokusu o zjištění existence clusteru: {0}!", clusterSettings.GlobalIdentifier), ex);
                }
            }
            else
            {
                // Cloud
                return Service.CloudExists(new DBCloudSettings() { GlobalIdentifier = clusterSettings.GlobalIdentifier });
            }
        }

        /// <summary>
        /// Does nothing when the cluster already exists, so repeated calls leave its settings and
        /// index untouched. Otherwise it creates the cluster with identifier and password, then
        /// gives it an empty file-system index, so it starts with no module files.
        /// </summary>
        public static void CreateCluster(DBFtpConnectionSettings ftpSettings, DBClusterSettings clusterSettings)
        {
            ftpSettings = null;

            if (!ClusterExists(ftpSettings, clusterSettings))
            {
                if (ftpSettings != null)
                {
                    try
                    {
                        // The directory has to exist before cluster.info and the index file are
                        // written into it; the index file is written last.
                        DBFtpWorker.CreateDirectory(ftpSettings, clusterSettings.GlobalIdentifier, (byte)DBFtpWorker.AuthenticationType.DBUser);
                        DBFtpWorker.UploadFile(ftpSettings, clusterSettings.ToStream(), System.IO.Path.Combine(clusterSettings.GlobalIdentifier, "cluster.info"), (byte)DBFtpWorker.AuthenticationType.DBUser);
                        UploadFileSystem(ftpSettings, clusterSettings, DBFileSystemManager.CreateEmpty("ClusterFileManager.xml"));
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(string.Format("Nastala chyba při pokusu vytvoření clusteru: {0}!", clusterSettings.GlobalIdentifier), ex);
                    }
                }
                else
                {
                    // Cloud
                    Service.CreateCloud(new DBCloudSettings() { GlobalIdentifier = clusterSettings.GlobalIdentifier, Password = clusterSettings.Password });
                    // Sent after CreateCloud because the index is stored for the cluster just
                    // created; the empty manager here is built from an empty string rather than
                    // the index file name used on FTP.
                    Service.SetFileSystem(DBFileSystemManager.CreateEmpty("").ToBytes(), new DBCloudSettings() { GlobalIdentifier = clusterSettings.GlobalIdentifier });
                }
            }
        }

        /// <summary>
        /// Reports whether the cluster has its index. On FTP this means ClusterFileManager.xml
        /// appears in the directory listing; on the cloud it is the service's IsCloudReady answer.
        /// </summary>
        public static bool IsClusterReady(DBFtpConnectionSettings ftpSettings, DBClusterSettings clusterSettings)
        {
            ftpSettings = null;

            if (ftpSettings != null)
            {
                List<string> filePaths = DBFtpWorker.GetFileList(ftpSettings, clusterSettings.GlobalIdentifier, false, (byte)DBFtpWorker.AuthenticationType.DBUser);

                // On Windows, Path.Combine joins with a backslash, so the path is switched to
                // forward slashes before it is matched against the listing; e.g.
                // cluster1\ClusterFileManager.xml becomes cluster1/ClusterFileManager.xml.
                return filePaths.Contains(System.IO.Path.Combine(clusterSettings.GlobalIdentifier, "ClusterFileManager.xml").Replace(@"\", "/"));
            }
            else
            {
                // Cloud
                return Service.IsCloudReady(new DBCloudSettings() { GlobalIdentifier = clusterSettings.GlobalIdentifier });
            }
        }

        /// <summary>
        /// The cloud returns the index as raw bytes, which FromBytes turns into a manager. Each
        /// call is a full download, which is why the module-file methods accept an index already
        /// fetched by the caller.
        /// </summary>
        public static DBFileSystemManager DownloadFileSystem(DBFtpConnectionSettings ftpSettings, DBClusterSettings clusterSettings)
        {
            ftpSettings = null;

            if (ftpSettings != null)
            {
                return DBFileSystemManager.FromStream(DBFtpWorker.DownloadFileStream(ftpSettings, System.IO.Path.Combine(clusterSettings.GlobalIdentifier, "ClusterFileManager.xml"), (byte)DBFtpWorker.AuthenticationType.DBUser));                
            }
            else
            {
                // Cloud
                return DBFileSystemManager.FromBytes(Service.GetFileSystem(new DBCloudSettings() { GlobalIdentifier = clusterSettings.GlobalIdentifier }));
            }
        }
        /// <summary>
        /// Targets the cluster chosen in the current local user-group settings.
        /// </summary>
        public static DBFileSystemManager DownloadFileSystem()
        {
            return DownloadFileSystem(DBCurrent.Settings.FtpSettings.ClusterStorage, DBCurrent.LocalSettings.UserGroupsSettings.ClusterSettings);
        }

        /// <summary>
        /// Writes the whole index in one piece, not a delta: the manager is serialized by ToBytes
        /// for the cloud or ToStream for FTP.
        /// </summary>
        public static void UploadFileSystem(DBFtpConnectionSettings ftpSettings, DBClusterSettings clusterSettings, DBFileSystemManager fileSystem)
        {
            ftpSettings = null;

            if (ftpSettings != null)
            {
                DBFtpWorker.UploadFileSave(ftpSettings, fileSystem.ToStream(), System.IO.Path.Combine(clusterSettings.GlobalIdentifier, "ClusterFileManager.xml"), (byte)DBFtpWorker.AuthenticationType.DBUser);
            }
            else
            {
                // Cloud
                Service.SetFileSystem(fileSystem.ToBytes(), new DBCloudSettings() { GlobalIdentifier = clusterSettings.GlobalIdentifier });
            }
        }
        /// <summary>
        /// Like DownloadFileSystem(), this targets the cluster named in DBCurrent local settings.
        /// </summary>
        public static void UploadFileSystem(DBFileSystemManager fileSystem)
        {
            UploadFileSystem(DBCurrent.Settings.FtpSettings.ClusterStorage, DBCurrent.LocalSettings.UserGroupsSettings.ClusterSettings, fileSystem);
        }

        /// <summary>
        /// Copies one module file from the cluster to localFilePath and records the cluster's
        /// FileInfo in DBCurrent.FileSystemManager, first creating the local entry and any missing
        /// folder levels. fileName is expected to be in the cluster index, because clusterFileLevel
        /// is used directly.
        /// </summary>
        public static void DownloadModuleFile(DBFtpConnectionSettings ftpSettings, DBClusterSettings clusterSettings, string fileName, string localFilePath, DBFileSystemManager clusterFileSystem)
        {
            ftpSettings = null;

            // A null index is fetched through the parameterless overload, so it comes from the
            // cluster in the current local settings, not from clusterSettings.
            if (clusterFileSystem == null)
                clusterFileSystem = DownloadFileSystem(); 
            
            DBFileSystemLevel clusterFileLevel = clusterFileSystem.FindLevel(fileName);
            DBFileSystemLevel localFileLevel = DBCurrent.FileSystemManager.FindLevel(fileName);

            if (localFileLevel == null)
            {
                localFileLevel = new DBFileSystemLevel(clusterFileLevel.FileKey, clusterFileLevel.FileName);
                // Taking the cluster entry's FileInfo gives the local entry the cluster's
                // ClusterVersionID, which is the value GetClusterState compares.
                localFileLevel.FileInfo = clusterFileLevel.FileInfo;

                DBFileSystemSubLevels collection = DBCurrent.FileSystemManager.ModuleLevels[clusterFileLevel.ParentLevels[0]].SubLevels;
                // Walks ParentLevels from index 1 up to, but not including, the last entry, adding
                // each missing level by key. With ParentLevels [m, a, b, c], it starts in module
                // m's sub-levels, makes sure a and then b exist, and adds the file under b.
                for (int i = 1; i < clusterFileLevel.ParentLevels.Count - 1; i++)
                {
                    string key = clusterFileLevel.ParentLevels[i];
                    if (collection[key] == null)
                        collection.Add(new DBFileSystemLevel(key));

                    collection = collection[key].SubLevels; 
                }

                collection.Add(localFileLevel);
            }
            else
            {
                // An existing local entry keeps its place in the tree; only its FileInfo is
                // replaced with the cluster's.
                localFileLevel.FileInfo = clusterFileLevel.FileInfo; 
            }

            if (ftpSettings != null)
            {
                DBFtpWorker.DownloadFile(ftpSettings, Path.Combine(clusterSettings.GlobalIdentifier, fileName + ".xml"), localFilePath, (byte)DBFtpWorker.AuthenticationType.DBUser);
            }
            else
            {
                // Cloud
                byte[] fileBytes = Service.GetFile(fileName, new DBCloudSettings() { GlobalIdentifier = clusterSettings.GlobalIdentifier });

                // The folder is created first because FileStream with FileMode.Create creates the
                // file but not missing directories; an existing file is truncated and overwritten.
                Directory.CreateDirectory(Path.GetDirectoryName(localFilePath));
                using (FileStream fileStream = new FileStream(localFilePath, FileMode.Create, FileAccess.Write))
                {
                    fileStream.Write(fileBytes, 0, fileBytes.Length);               
                }
            }           
        }

        /// <summary>
        /// Removes one module file from the cluster. clusterFileSystem must not be null, because
        /// FindLevel is called on it and, unlike the download and upload methods, this method never
        /// fetches the index itself.
        /// </summary>
        public static void DeleteModuleFile(DBFtpConnectionSettings ftpSettings, DBClusterSettings clusterSettings, string fileName, DBFileSystemManager clusterFileSystem)
        {
            ftpSettings = null;

            DBFileSystemLevel clusterFileLevel = clusterFileSystem.FindLevel(fileName);
            DBFileSystemLevel localFileLevel = DBCurrent.FileSystemManager.FindLevel(fileName); 

            if (ftpSettings != null)
            {
                // The FTP branch deletes the stored file and then uploads clusterFileSystem
                // exactly as the caller passed it.
                DBFtpWorker.DeleteFile(ftpSettings, Path.Combine(clusterSettings.GlobalIdentifier, fileName + ".xml"), (byte)DBFtpWorker.AuthenticationType.DBUser);
                UploadFileSystem(clusterFileSystem);
            }
            else
            {
                Service.DeleteFile(fileName, new DBCloudSettings() { GlobalIdentifier = clusterSettings.GlobalIdentifier });
            }
        }

        /// <summary>
        /// Stores fileBytes as a module file on the cluster, then marks the local entry as on the
        /// cluster with the returned version id and saves the local manager. fileName must already
        /// have a local entry, because localFileLevel is dereferenced after both branches.
        /// </summary>
        public static void UploadModuleFile(DBFtpConnectionSettings ftpSettings, DBClusterSettings clusterSettings, string fileName, byte[] fileBytes, DBFileSystemManager clusterFileSystem)
        {
            ftpSettings = null;

            // Fetched only when the caller passes none; as in DownloadModuleFile, it comes from
            // the cluster in the local settings.
            if (clusterFileSystem == null)
                clusterFileSystem = DownloadFileSystem();               

            clusterFileSystem.FindLevel(fileName);
            DBFileSystemLevel localFileLevel = DBCurrent.FileSystemManager.FindLevel(fileName);

            string clusterVersionID;

            if (ftpSettings != null)
            {
                DBFtpWorker.UploadFileSave(ftpSettings, new MemoryStream(fileBytes), System.IO.Path.Combine(clusterSettings.GlobalIdentifier, fileName + ".xml"), (byte)DBFtpWorker.AuthenticationType.DBUser);

                UploadFileSystem(clusterFileSystem);

                // FTP returns no version id, so the entry gets an empty one.
                clusterVersionID = string.Empty;
            }
            else
            {
                // On the cloud, the file bytes, the serialized local entry and its parent path go
                // in one call, and the service answers with the cluster version id to record.
                clusterVersionID = Service.SetFileWithFileSystem(fileName, fileBytes, localFileLevel.ToBytes(), localFileLevel.ParentLevels.ToArray(), new DBCloudSettings() { GlobalIdentifier = clusterSettings.GlobalIdentifier });
            }

            // Runs only after the cluster write returns; if the upload throws, the local flag, id
            // and saved manager stay as they were.
            localFileLevel.FileInfo.IsOnCluster = true;
            localFileLevel.FileInfo.ClusterVersionID = clusterVersionID;
            DBCurrent.SaveFileSystemManager();
        }

        /// <summary>
        /// Downloads the full cluster index on every call, then classifies one file from both
        /// entries and both deleted-file lists.
        /// </summary>
        public static DBClusterState GetFileState(string fileName)
        {
            DBFileSystemManager clusterFileSystem = DownloadFileSystem();

            DBFileSystemLevel clusterFileLevel = clusterFileSystem.FindLevel(fileName);
            DBFileSystemLevel localFileLevel = DBCurrent.FileSystemManager.FindLevel(fileName);

            return GetClusterState(clusterFileLevel, localFileLevel, clusterFileSystem.DeletedFiles, DBCurrent.FileSystemManager.DeletedFiles); 
        }

        /// <summary>
        /// The lock is one entry per cluster, e.g. GlobalIdentifier "team1" gives "team1.lock", so
        /// all users of a cluster compete for the same name.
        /// </summary>
        public static string LockFileName
        {
            get { return DBCurrent.LocalSettings.UserGroupsSettings.ClusterSettings.GlobalIdentifier + ".lock"; }        
        }

        /// <summary>
        /// Tries to take the cluster lock for the current user. It returns true with clusterLock
        /// null when no lock existed and a new one was stored, or when the lock already carries
        /// this user's UserID. It returns false with the holder's lock, Error set to false, when
        /// another user holds it. After any exception it returns false with a lock built from true,
        /// and the exception is logged, not thrown.
        /// </summary>
        public static bool TryGetLock(out DBClusterLock clusterLock)
        {
            // Starts as null, so the lock calls below take the cloud branch.
            DBFtpConnectionSettings ftpSettings = null;

            try
            {
                bool lockExists;
                GetLock(ftpSettings, out clusterLock, out lockExists);

                if (lockExists)
                {
                    if (clusterLock.LocalIdentifier == DBCurrent.LocalSettings.UserID.Value)
                    {
                        clusterLock = null;
                        return true;
                    }
                    else
                    {
                        clusterLock.Error = false;
                        return false;
                    }
                }
                else
                {
                    // Records the current user's name and id; that id is what later TryGetLock and
                    // ReleaseLock calls compare with LocalIdentifier.
                    DBClusterLock clusterLock2 = new DBClusterLock(DBCurrent.LocalSettings.UserName.Value, DBCurrent.LocalSettings.UserID.Value);

                    if (ftpSettings != null)
                    {
                        DBFtpWorker.UploadFile(ftpSettings, clusterLock2.ToStream(), LockFileName, (byte)DBFtpWorker.AuthenticationType.DBUser);
                    }
                    else
                    {
                        // Cloud
                        Service.SetLock(LockFileName, clusterLock2.ToBytes());
                    }

                    clusterLock = null;
                    return true;
                }
            }
            catch (Exception ex)
            {
                LogLogic.DBLogWorker.LogError("Nastala chyba v DBClusterWorker.TryGetLock()!", ex);
                clusterLock = new DBClusterLock(true);

                return false; 
            }
        }

        /// <summary>
        /// On the cloud, a null byte array from GetLock means there is no lock, and anything else
        /// is deserialized as the holder's lock.
        /// </summary>
        private static void GetLock(DBFtpConnectionSettings ftpSettings, out DBClusterLock clusterLock, out bool lockExists)
        {
            if (ftpSettings != null)
            {
                lockExists = DBFtpWorker.ExistsFile(ftpSettings, LockFileName, (byte)DBFtpWorker.AuthenticationType.DBUser);
                clusterLock = DBClusterLock.FromStream(DBFtpWorker.DownloadFileStream(ftpSettings, LockFileName));
            }
            else
            {
                // Cloud
                byte[] clusterLockBytes = Service.GetLock(LockFileName);

                if (clusterLockBytes == null)
                {
                    lockExists = false;
                    clusterLock = null;
                }
                else
                {
                    lockExists = true;
                    clusterLock = DBClusterLock.FromBytes(clusterLockBytes);
                }
            }
        }

        /// <summary>
        /// Removes the cluster lock only if the current user holds it. It returns true with
        /// clusterLock null when the lock was removed or none existed, and false with the other
        /// holder's lock left in clusterLock when someone else holds it. After an exception it logs
        /// and returns false with a lock built from true.
        /// </summary>
        public static bool ReleaseLock(out DBClusterLock clusterLock)
        {
            DBFtpConnectionSettings ftpSettings = null;

            try
            {    
                bool lockExists;
                GetLock(ftpSettings, out clusterLock, out lockExists);

                if (lockExists)
                {
                    if (clusterLock.LocalIdentifier == DBCurrent.LocalSettings.UserID.Value)
                    {
                        if (ftpSettings != null)
                        {
                            DBFtpWorker.DeleteFile(ftpSettings, LockFileName, (byte)DBFtpWorker.AuthenticationType.DBUser);
                        }
                        else
                        {
                            // Cloud
                            Service.RemoveLock(LockFileName);
                        }

                        clusterLock = null;
                        return true;
                    }
                    else
                        return false;
                }
                else
                {
                    clusterLock = null;
                    return true;
                }
            }
            catch (Exception ex)
            {
                LogLogic.DBLogWorker.LogError("Nastala chyba v DBClusterWorker.ReleaseLock()!", ex);
                clusterLock = new DBClusterLock(true);
                return false;
            }
        }

        /// <summary>
        /// Classifies a file from its cluster and local entries, and at least one of the two must
        /// be non-null. A missing cluster entry gives ClusterFileWasDeleted if the cluster's
        /// deleted list names the file, otherwise ClusterFileCreated. A missing local entry gives
        /// LocalFileWasDeleted or LocalFileCreated, decided by the local deleted list.
        /// </summary>
        public static DBClusterState GetClusterState(DBFileSystemLevel clusterFileLevel, DBFileSystemLevel localFileLevel, List<string> clusterDeletedFiles, List<string> localDeletedFiles)
        {
            if (clusterFileLevel == null)
            {
                if (clusterDeletedFiles.Contains(localFileLevel.FileName))
                    return DBClusterState.ClusterFileWasDeleted;
                else
                    return DBClusterState.ClusterFileCreated;
            }
            else if (localFileLevel == null)
            {
                if (localDeletedFiles.Contains(clusterFileLevel.FileName))
                    return DBClusterState.LocalFileWasDeleted;
                else
                    return DBClusterState.LocalFileCreated;
            }
            else
            {
                // With both entries present, IsOnCluster picks the pair. When the file is not on
                // the cluster, differing version ids give DifferentForUpload and equal ones give
                // NotOnCluster. When it is, differing ids give DifferentForDownload and equal ones
                // give OK. Ids compare by string value, so two null ids count as equal.
                if (!localFileLevel.FileInfo.IsOnCluster)
                {
                    if (clusterFileLevel.FileInfo.ClusterVersionID != localFileLevel.FileInfo.ClusterVersionID)
                        return DBClusterState.DifferentForUpload;
                    else
                        return DBClusterState.NotOnCluster;
                }
                else
                {
                    if(clusterFileLevel.FileInfo.ClusterVersionID != localFileLevel.FileInfo.ClusterVersionID)
                        return DBClusterState.DifferentForDownload;
                    else
                        return DBClusterState.OK;
                }
            }
        }

        /// <summary>
        /// Returns the keys of ModulesEnabled entries whose value is true, in settings order; each
        /// read builds a new list, so changing it does not touch the settings.
        /// </summary>
        public static List<string> ClusterModuleIDs
        {
            get
            {
                List<string> ids = new List<string>();
                foreach(DBXmlSerializableItem<bool> moduleIsEnabled in DBCurrent.LocalSettings.UserGroupsSettings.ClusterSettings.ModulesEnabled)
                {
                    if (moduleIsEnabled.Value)
                        ids.Add(moduleIsEnabled.Key);               
                }
                return ids; 
            }
        }

        /// <summary>
        /// Counts non-OK files across all enabled modules. Local files are checked first, and
        /// cluster files are counted only when they have no local entry, so a file on both sides
        /// counts once. A missing local entry never gives OK, so every cluster-only file adds one.
        /// Example: local A (OK), local B (DifferentForDownload) and cluster-only C give 2.
        /// </summary>
        public static int GetDifferentFilesCount()
        {
            try
            {
                int count = 0;

                // One download serves both loops for every module.
                DBFileSystemManager cloudFileSystem = DownloadFileSystem();

                foreach (string id in ClusterModuleIDs)
                {
                    foreach (DBFileSystemLevel localFileLevel in DBCurrent.FileSystemManager.ModuleLevels[id].GetAllFileLevelList())
                    {
                        if (GetClusterState(cloudFileSystem.FindLevel(localFileLevel.FileName), localFileLevel, cloudFileSystem.DeletedFiles, DBCurrent.FileSystemManager.DeletedFiles) != DBClusterState.OK)
                            count++;
                    }

                    foreach (DBFileSystemLevel clusterFileLevel in cloudFileSystem.ModuleLevels[id].GetAllFileLevelList())
                    {
                        DBFileSystemLevel localFileLevel = DBCurrent.FileSystemManager.FindLevel(clusterFileLevel.FileName);
                        DBClusterState clusterState = GetClusterState(clusterFileLevel, localFileLevel, cloudFileSystem.DeletedFiles, DBCurrent.FileSystemManager.DeletedFiles);

                        if (localFileLevel == null && clusterState != DBClusterState.OK)
                        {
                            count++; 
                        }
                    }
                }

                return count; 
            }
            catch (Exception ex)
            {
                // Any failure, including a failed download, is rethrown wrapped with the method
                // name.
                throw new Exception("Nastala chyba v DBClusterWorker.GetDifferentFilesCount()!", ex); 
            }
        }
    }
}
