/*
 * Manages a shared cluster stored in the FTP ClusterData directory: a folder named by the
 * cluster's GlobalIdentifier holds cluster.info, a ClusterFileManager.xml index and one .xml file
 * per module file. Login and creation read or write cluster.info. Module downloads and uploads
 * keep the cluster index and the local DBCurrent.FileSystemManager tree in step, stamping files
 * with a ClusterVersionID. GetClusterState compares those IDs and the local IsOnCluster flag to
 * classify each file, and GetDifferentFilesCount totals the files that differ. A lock file named
 * after the cluster identifier records which user holds the cluster.
 */
using System;
using System.Collections.Generic;
using AlbeLor.Global;
using System.IO;
using AlbeLor.LogLogic;

namespace AlbeLor.NetLogic
{
    public class DBClusterWorker_BU {
        /// <summary>
        /// Returns NotSet for a null or empty identifier, DoesntExists when there is no cluster
        /// folder, and otherwise compares the given password with the one stored in cluster.info.
        /// Any exception is rethrown wrapped with the cluster identifier.
        /// </summary>
        public static DBLogInResult TryLogIn(DBFtpConnectionSettings ftpSettings, DBClusterSettings clusterSettings) {
            try {
                if(String.IsNullOrEmpty(clusterSettings.GlobalIdentifier)) {
                    return DBLogInResult.NotSet;
                }
                if(DBClusterWorker.ClusterExists(ftpSettings, clusterSettings)) {
                    // The stored settings are read from the uploaded cluster.info file, not from
                    // the caller's settings, so only the Password field of the argument is
                    // compared.
                    DBClusterSettings clusterInfo = DBClusterSettings.FromStream(DBFtpWorker.DownloadFileStream(ftpSettings, Path.Combine(clusterSettings.GlobalIdentifier, "cluster.info"), DBDirectory.ClusterData));
                    if(clusterInfo.Password == clusterSettings.Password) {
                        return DBLogInResult.LoggedIn;
                    } else {
                        return DBLogInResult.LogInFailed;
                    }
                } else {
                    return DBLogInResult.DoesntExists;
                }
            } catch(Exception ex) {
                throw new Exception(String.Format("Nastala chyba při pokusu se zalogovat do clusteru {0}!", clusterSettings.GlobalIdentifier), ex);
            }
        }

        /// <summary>
        /// A cluster counts as existing when its identifier folder is present under ClusterData;
        /// cluster.info and the index are not checked here.
        /// </summary>
        public static bool ClusterExists(DBFtpConnectionSettings ftpSettings, DBClusterSettings clusterSettings) {
            try {
                bool directoryExists = DBFtpWorker.DirectoryExists(ftpSettings, clusterSettings.GlobalIdentifier, DBDirectory.ClusterData);
                return directoryExists;
            } catch(Exception ex) {
                throw new Exception(String.Format("Nastala chyba při pokusu o zjištění existence clusteru: {0}!", clusterSettings.GlobalIdentifier), ex);
            }
        }

        /// <summary>
        /// Does nothing if the folder already exists. The directory is created before cluster.info
        /// and the empty index are uploaded into it.
        /// </summary>
        public static void CreateCluster(DBFtpConnectionSettings ftpSettings, DBClusterSettings clusterSettings) {
            try {
                if(!DBClusterWorker.ClusterExists(ftpSettings, clusterSettings)) {
                    DBFtpWorker.CreateDirectory(ftpSettings, clusterSettings.GlobalIdentifier, DBDirectory.ClusterData);
                    DBFtpWorker.UploadFile(ftpSettings, clusterSettings.ToStream(), Path.Combine(clusterSettings.GlobalIdentifier, "cluster.info"), DBDirectory.ClusterData);
                    UploadFileSystem(ftpSettings, clusterSettings, DBFileSystemManager.CreateEmpty("ClusterFileManager.xml"));
                }
            } catch(Exception ex) {
                throw new Exception(String.Format("Nastala chyba při pokusu vytvoření clusteru: {0}!", clusterSettings.GlobalIdentifier), ex);
            }
        }

        /// <summary>
        /// Path.Combine may join with a backslash, so the result is turned into a forward-slash
        /// path to match the FTP listing. For identifier "abc", the entry looked for is
        /// "abc/ClusterFileManager.xml".
        /// </summary>
        public static bool IsClusterReady(DBFtpConnectionSettings ftpSettings, DBClusterSettings clusterSettings) {
            bool fileExists = DBFtpWorker.GetFileList(ftpSettings, clusterSettings.GlobalIdentifier, false, DBDirectory.ClusterData).Contains(Path.Combine(clusterSettings.GlobalIdentifier, "ClusterFileManager.xml").Replace("\\", "/"));
            return fileExists;
        }

        public static DBFileSystemManager DownloadFileSystem(DBFtpConnectionSettings ftpSettings, DBClusterSettings clusterSettings) {
            DBFileSystemManager fileSystem = DBFileSystemManager.FromStream(DBFtpWorker.DownloadFileStream(ftpSettings, Path.Combine(clusterSettings.GlobalIdentifier, "ClusterFileManager.xml"), DBDirectory.ClusterData));
            return fileSystem;
        }

        /// <summary>
        /// Uses the current cluster storage and cluster settings from DBCurrent. Unlike TryLogIn,
        /// neither overload wraps exceptions.
        /// </summary>
        public static DBFileSystemManager DownloadFileSystem() {
            DBFileSystemManager clusterFileSystem = DownloadFileSystem(DBCurrent.Settings.FtpSettings.ClusterStorage, DBCurrent.LocalSettings.UserGroupsSettings.ClusterSettings);
            return clusterFileSystem;
        }

        public static void UploadFileSystem(DBFtpConnectionSettings ftpSettings, DBClusterSettings clusterSettings, DBFileSystemManager fileSystem) {
            //upload ClusterFileManager.xml
            DBFtpWorker.UploadFileSave(ftpSettings, fileSystem.ToStream(), Path.Combine(clusterSettings.GlobalIdentifier, "ClusterFileManager.xml"), DBDirectory.ClusterData);
        }

        public static void UploadFileSystem(DBFileSystemManager fileSystem) {
            DBFtpWorker.UploadFileSave(DBCurrent.Settings.FtpSettings.ClusterStorage, fileSystem.ToStream(), Path.Combine(DBCurrent.LocalSettings.UserGroupsSettings.ClusterSettings.GlobalIdentifier, "ClusterFileManager.xml"), DBDirectory.ClusterData);
        }

        /// <summary>
        /// Pass null for clusterFileSystem to have the index downloaded; callers handling many
        /// files can pass one copy in. The file must be listed in the cluster index, because
        /// clusterFileLevel is read without a null check.
        /// </summary>
        public static void DownloadModuleFile(string fileName, string localFilePath, DBFileSystemManager clusterFileSystem) {            
            if(clusterFileSystem == null) {
                clusterFileSystem = DownloadFileSystem();
            }

            DBFileSystemLevel clusterFileLevel = clusterFileSystem.FindLevel(fileName);
            DBFileSystemLevel localFileLevel = DBCurrent.FileSystemManager.FindLevel(fileName);

            // When the file is not yet known locally, its parent path is rebuilt in the local
            // tree. ParentLevels[0] selects the module and entries 1 through Count-2 are created
            // as needed. For ["Plays","A","B"] the loop runs only for i = 1, so the file is added
            // under "A".
            if(localFileLevel == null) {
                localFileLevel = new DBFileSystemLevel(clusterFileLevel.FileKey, clusterFileLevel.FileName);
                localFileLevel.FileInfo = clusterFileLevel.FileInfo;
                DBFileSystemSubLevels fileLevels = DBCurrent.FileSystemManager.ModuleLevels[clusterFileLevel.ParentLevels[0]].SubLevels;
                for(int i = 1; i < clusterFileLevel.ParentLevels.Count - 1; i++) {
                    string parentLevel = clusterFileLevel.ParentLevels[i];
                    if(fileLevels[parentLevel] == null) {
                        fileLevels.Add(new DBFileSystemLevel(parentLevel));
                    }
                    fileLevels = fileLevels[parentLevel].SubLevels;
                }
                fileLevels.Add(localFileLevel);
            } else {
                // An existing local entry takes the cluster's FileInfo, including its
                // ClusterVersionID, so GetClusterState can then report it as Unchanged.
                localFileLevel.FileInfo = clusterFileLevel.FileInfo;
            }

            //download file
            DBFtpWorker.DownloadFile(DBCurrent.Settings.FtpSettings.ClusterStorage, Path.Combine(DBCurrent.LocalSettings.UserGroupsSettings.ClusterSettings.GlobalIdentifier, fileName + ".xml"), localFilePath, DBDirectory.ClusterData);
        }

        /// <summary>
        /// Mirror of DownloadModuleFile: the file must already be in the local tree, and the
        /// cluster index gains the same parent path when the file is missing there.
        /// </summary>
        public static void UploadModuleFile(string fileName, byte[] fileBytes, DBFileSystemManager clusterFileSystem) {
            if(clusterFileSystem == null) {
                clusterFileSystem = DownloadFileSystem();
            }
            
            DBFileSystemLevel clusterFileLevel = clusterFileSystem.FindLevel(fileName);
            DBFileSystemLevel localFileLevel = DBCurrent.FileSystemManager.FindLevel(fileName);
            if(clusterFileLevel == null) {
                clusterFileLevel = new DBFileSystemLevel(localFileLevel.FileKey, localFileLevel.FileName);
                clusterFileLevel.FileInfo = localFileLevel.FileInfo;
                // The version ID is the current local time in ticks as a decimal string. Each
                // upload therefore gets a new value that other copies will see as different.
                clusterFileLevel.FileInfo.ClusterVersionID = DateTime.Now.Ticks.ToString();
                DBFileSystemSubLevels clusterFileLevels = clusterFileSystem.ModuleLevels[localFileLevel.ParentLevels[0]].SubLevels;
                for(int i = 1; i < localFileLevel.ParentLevels.Count - 1; i++) {
                    string parentLevel = localFileLevel.ParentLevels[i];
                    if(clusterFileLevels[parentLevel] == null) {
                        clusterFileLevels.Add(new DBFileSystemLevel(parentLevel));
                    }
                    clusterFileLevels = clusterFileLevels[parentLevel].SubLevels;
                }
                clusterFileLevels.Add(clusterFileLevel);
            } else {
                clusterFileLevel.FileInfo = localFileLevel.FileInfo;
                clusterFileLevel.FileInfo.ClusterVersionID = DateTime.Now.Ticks.ToString();
            }

            // The module bytes are uploaded first and the index second. The local entry is then
            // updated and saved, so an exception from either upload skips the local changes below.
            DBFtpWorker.UploadFileSave(DBCurrent.Settings.FtpSettings.ClusterStorage, new MemoryStream(fileBytes), Path.Combine(DBCurrent.LocalSettings.UserGroupsSettings.ClusterSettings.GlobalIdentifier, fileName + ".xml"), DBDirectory.ClusterData);
            UploadFileSystem(clusterFileSystem);

            // Copying the new version ID into the local entry and setting IsOnCluster makes both
            // sides match, so GetClusterState returns Unchanged for this file.
            localFileLevel.FileInfo.IsOnCluster = true;
            localFileLevel.FileInfo.ClusterVersionID = clusterFileLevel.FileInfo.ClusterVersionID;
            DBCurrent.SaveFileSystemManager();
        }

        public static DBClusterState GetFileState(string fileName) {
            DBFileSystemManager clusterFileSystem = DownloadFileSystem();

            DBFileSystemLevel clusterFileLevel = clusterFileSystem.FindLevel(fileName);
            DBFileSystemLevel localFileLevel = DBCurrent.FileSystemManager.FindLevel(fileName);

            // Uses DBClusterWorker's four-argument GetClusterState, which also receives both
            // deleted-file lists, not the two-argument version below.
            return DBClusterWorker.GetClusterState(clusterFileLevel, localFileLevel, clusterFileSystem.DeletedFiles, DBCurrent.FileSystemManager.DeletedFiles);
        }

        /// <summary>
        /// For identifier "abc" this gives "abc.lock".
        /// </summary>
        public static string LockFileName {
            get {
                return DBCurrent.LocalSettings.UserGroupsSettings.ClusterSettings.GlobalIdentifier + ".lock";
            }
        }

        /// <summary>
        /// Returns true with a null lock when no lock file exists, after uploading one with the
        /// current user's name and ID. It also returns true with a null lock when the existing lock
        /// already belongs to this user. Returns false with the other holder's lock when someone
        /// else owns it.
        /// </summary>
        public static bool TryGetLock(out DBClusterLock clusterLock) {
            try {
                if(DBFtpWorker.ExistsFile(DBCurrent.Settings.FtpSettings.ClusterStorage, LockFileName, DBDirectory.ClusterData)) {
                    clusterLock = DBClusterLock.FromStream(DBFtpWorker.DownloadFileStream(DBCurrent.Settings.FtpSettings.ClusterStorage, LockFileName));                    
                    if(clusterLock.LocalIdentifier == DBCurrent.LocalSettings.UserID.Value) {
                        clusterLock = null;
                        return true;
                    }
                    clusterLock.Error = false;
                    return false;
                } else {
                    DBClusterLock myLock = new DBClusterLock(DBCurrent.LocalSettings.UserName.Value, DBCurrent.LocalSettings.UserID.Value);
                    DBFtpWorker.UploadFile(DBCurrent.Settings.FtpSettings.ClusterStorage, myLock.ToStream(), LockFileName, DBDirectory.ClusterData);
                    clusterLock = null;
                    return true;
                }
            } catch(Exception ex) {
                DBLogWorker.LogError("Nastala chyba v DBClusterWorker.TryGetLock()!", ex);
                // On any failure the error is logged instead of thrown. The false result comes
                // with a lock built with true, which callers can use to tell a failed check from a
                // lock held by another user.
                clusterLock = new DBClusterLock(true);
                return false;
            }
        }

        /// <summary>
        /// Deletes the lock file only when it belongs to the current user. A missing lock also
        /// counts as released. A lock held by someone else returns false with that lock and leaves
        /// the file in place.
        /// </summary>
        public static bool ReleaseLock(out DBClusterLock clusterLock) {
            try {
                if(DBFtpWorker.ExistsFile(DBCurrent.Settings.FtpSettings.ClusterStorage, LockFileName, DBDirectory.ClusterData)) {
                    clusterLock = DBClusterLock.FromStream(DBFtpWorker.DownloadFileStream(DBCurrent.Settings.FtpSettings.ClusterStorage, LockFileName));
                    if(clusterLock.LocalIdentifier == DBCurrent.LocalSettings.UserID.Value) {
                        DBFtpWorker.DeleteFile(DBCurrent.Settings.FtpSettings.ClusterStorage, LockFileName, DBDirectory.ClusterData);
                        clusterLock = null;
                        return true;
                    }
                    return false;
                } else {
                    clusterLock = null;
                    return true;
                }
            } catch(Exception ex) {
                DBLogWorker.LogError("Nastala chyba v DBClusterWorker.ReleaseLock()!", ex);
                clusterLock = new DBClusterLock(true);
                return false;
            }
        }

        /// <summary>
        /// Checks run in order, so a file missing on both sides is DoesntExists. A file missing
        /// only locally is DeletedLocally. When IsOnCluster is false, differing IDs give Changed
        /// and equal IDs give Added. When IsOnCluster is true, differing IDs give Conflict and
        /// equal IDs give Unchanged. For example, IsOnCluster true with local "5" and cluster "7"
        /// yields Conflict.
        /// </summary>
        public static DBClusterState GetClusterState(DBFileSystemLevel clusterFileLevel, DBFileSystemLevel localFileLevel) {
            if(clusterFileLevel == null) {
                return DBClusterState.DoesntExists;
            }
            if(localFileLevel == null) {
                return DBClusterState.DeletedLocally;
            }

            if(!localFileLevel.FileInfo.IsOnCluster) {
                if(clusterFileLevel.FileInfo.ClusterVersionID != localFileLevel.FileInfo.ClusterVersionID) {
                    return DBClusterState.Changed;
                } else {
                    return DBClusterState.Added;
                }
            } else {
                if(clusterFileLevel.FileInfo.ClusterVersionID != localFileLevel.FileInfo.ClusterVersionID) {
                    return DBClusterState.Conflict;
                } else {
                    return DBClusterState.Unchanged;
                }
            }
        }

        /// <summary>
        /// A new list of the six module keys is built on each access. Both the local and cluster
        /// ModuleLevels must contain every key, because they are read through the indexer.
        /// </summary>
        public static List<string> ClusterModuleIDs {
            get {
                return new List<string>() { "Plays", "TextPractises", "Plan", "PlanDepository", "Cards", "Tactics" };
            }
        }

        /// <summary>
        /// Downloads the cluster index once, then counts every local file that is not Unchanged,
        /// including files absent on the cluster. It then adds each cluster-only file.
        /// </summary>
        public static int GetDifferentFilesCount() {
            try {
                int count = 0;
                DBFileSystemManager cluster = DBClusterWorker.DownloadFileSystem();
                foreach(string moduleID in DBClusterWorker.ClusterModuleIDs) {
                    foreach(DBFileSystemLevel fileLevel in DBCurrent.FileSystemManager.ModuleLevels[moduleID].GetAllFileLevelList()) {
                        if(GetClusterState(cluster.FindLevel(fileLevel.FileName), fileLevel) != DBClusterState.Unchanged) {
                            count++;
                        }
                    }
                    foreach(DBFileSystemLevel fileLevel in cluster.ModuleLevels[moduleID].GetAllFileLevelList()) {
                        DBFileSystemLevel localFileLevel = DBCurrent.FileSystemManager.FindLevel(fileLevel.FileName);
                        DBClusterState state = GetClusterState(fileLevel, localFileLevel);
                        // Only files with no local entry are counted in this second pass, which
                        // keeps files already counted in the first pass from being counted twice.
                        // For example, if the local tree has A (Unchanged) and B (not on the
                        // cluster) and the cluster has A and C, the first pass counts B and this
                        // pass counts C as DeletedLocally, giving 2.
                        if(localFileLevel == null && state != DBClusterState.Unchanged) {
                            count++;
                        }
                    }
                }
                return count;
            } catch(Exception ex) {
                throw new Exception("Nastala chyba v DBClusterWorker.GetDifferentFilesCount()!", ex);
            }
        }

    }
}
