// Stand-in for the outside AlbeLor cloud service that 012 DBClusterWorker calls through the
// proxy AlbeLor.NetLogic.DBCloudService (the real service is not in this repository). It holds
// only the web methods DBClusterWorker calls and keeps everything in the site's App_Data folder:
//   App_Data/Clouds/<GlobalIdentifier>/cloud.info        password of the cloud
//   App_Data/Clouds/<GlobalIdentifier>/FileSystem.xml    the cluster's file-system index (serialized DBFileSystemManager)
//   App_Data/Clouds/<GlobalIdentifier>/Files/<name>      the uploaded module files
//   App_Data/Locks/<lock name>                           the cluster locks (serialized DBClusterLock)
using System;
using System.IO;
using System.Collections.Generic;
using System.Web.Services;
using System.Xml;

namespace AlbeLor.CloudService
{
    /// <summary>
    /// Identifikace cloudu (clusteru): globalni identifikator a heslo.
    /// </summary>
    public class DBCloudSettings
    {
        public string GlobalIdentifier;
        public string Password;
    }

    [WebService(Namespace = "http://AlbeLor.net/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    public class DBCloudService : WebService
    {
        private string CloudDirectory(DBCloudSettings settings)
        {
            return Path.Combine(Server.MapPath("~/App_Data/Clouds"), settings.GlobalIdentifier);
        }

        private string LockPath(string lockName)
        {
            Directory.CreateDirectory(Server.MapPath("~/App_Data/Locks"));
            return Path.Combine(Server.MapPath("~/App_Data/Locks"), lockName);
        }

        [WebMethod]
        public bool CloudExists(DBCloudSettings settings)
        {
            return Directory.Exists(CloudDirectory(settings));
        }

        [WebMethod]
        public bool TryLogIn(DBCloudSettings settings)
        {
            string infoPath = Path.Combine(CloudDirectory(settings), "cloud.info");
            return File.Exists(infoPath) && File.ReadAllText(infoPath) == (settings.Password ?? "");
        }

        /// <summary>
        /// Zalozi novy cloud s heslem; existujici cloud se neprepisuje.
        /// </summary>
        [WebMethod]
        public void CreateCloud(DBCloudSettings settings)
        {
            string directory = CloudDirectory(settings);
            if (Directory.Exists(directory))
                throw new Exception(string.Format("Cloud {0} already exists!", settings.GlobalIdentifier));

            Directory.CreateDirectory(Path.Combine(directory, "Files"));
            File.WriteAllText(Path.Combine(directory, "cloud.info"), settings.Password ?? "");
        }

        /// <summary>
        /// Cloud je pripraven, jakmile ma ulozenou souborovou strukturu.
        /// </summary>
        [WebMethod]
        public bool IsCloudReady(DBCloudSettings settings)
        {
            return File.Exists(Path.Combine(CloudDirectory(settings), "FileSystem.xml"));
        }

        [WebMethod]
        public void SetFileSystem(byte[] fileSystem, DBCloudSettings settings)
        {
            File.WriteAllBytes(Path.Combine(CloudDirectory(settings), "FileSystem.xml"), fileSystem);
        }

        [WebMethod]
        public byte[] GetFileSystem(DBCloudSettings settings)
        {
            return File.ReadAllBytes(Path.Combine(CloudDirectory(settings), "FileSystem.xml"));
        }

        [WebMethod]
        public byte[] GetFile(string fileName, DBCloudSettings settings)
        {
            return File.ReadAllBytes(Path.Combine(CloudDirectory(settings), "Files", fileName));
        }

        /// <summary>
        /// Odstrani soubor, jeho level ze souborove struktury a zapise jeho jmeno mezi odstranene
        /// soubory (DeletedFiles), podle nichz klienti poznaji soubor smazany na clusteru.
        /// </summary>
        [WebMethod]
        public void DeleteFile(string fileName, DBCloudSettings settings)
        {
            string directory = CloudDirectory(settings);
            File.Delete(Path.Combine(directory, "Files", fileName));

            XmlDocument index = LoadFileSystem(directory);
            RemoveFileLevels(index, fileName);

            XmlElement deletedFiles = ChildElement(index.DocumentElement, "DeletedFiles");
            bool listed = false;
            foreach (XmlElement deleted in deletedFiles.SelectNodes("F"))
                listed |= deleted.InnerText == fileName;
            if (!listed)
                deletedFiles.AppendChild(index.CreateElement("F")).InnerText = fileName;
            index.Save(Path.Combine(directory, "FileSystem.xml"));
        }

        /// <summary>
        /// Ulozi soubor a jeho level (serializovany DBFileSystemLevel) do souborove struktury pod
        /// rodicovske levely [modul, slozky..., klic souboru] s novou verzi; vraci ID verze.
        /// </summary>
        [WebMethod]
        public string SetFileWithFileSystem(string fileName, byte[] file, byte[] fileLevel, string[] parentLevels, DBCloudSettings settings)
        {
            string directory = CloudDirectory(settings);
            string versionID = DateTime.Now.Ticks.ToString();

            XmlDocument level = new XmlDocument();
            level.Load(new MemoryStream(fileLevel));
            XmlElement fileInfo = ChildElement(level.DocumentElement, "FileInfo");
            fileInfo.SetAttribute("ClusterVersionID", versionID);
            fileInfo.SetAttribute("IsOnCluster", "true");

            XmlDocument index = LoadFileSystem(directory);
            RemoveFileLevels(index, fileName);

            XmlElement parent = ChildElement(index.DocumentElement, "ModuleLevels");
            for (int i = 0; i < parentLevels.Length - 1; i++)
            {
                XmlElement subLevels = ChildElement(parent, "SubLevels");
                XmlElement next = null;
                foreach (XmlElement subLevel in subLevels.SelectNodes("Level"))
                    if (subLevel.GetAttribute("LevelKey") == parentLevels[i]) next = subLevel;
                if (next == null)
                {
                    next = (XmlElement)subLevels.AppendChild(index.CreateElement("Level"));
                    next.SetAttribute("LevelKey", parentLevels[i]);
                }
                parent = next;
            }

            XmlElement newLevel = index.CreateElement("Level");
            foreach (XmlAttribute attribute in level.DocumentElement.Attributes)
                if (attribute.Prefix != "xmlns" && attribute.Name != "xmlns") newLevel.SetAttribute(attribute.Name, attribute.Value);
            foreach (XmlNode child in level.DocumentElement.ChildNodes)
                newLevel.AppendChild(index.ImportNode(child, true));
            ChildElement(parent, "SubLevels").AppendChild(newLevel);

            File.WriteAllBytes(Path.Combine(directory, "Files", fileName), file);
            index.Save(Path.Combine(directory, "FileSystem.xml"));
            return versionID;
        }

        /// <summary>
        /// Vraci zamek clusteru, nebo null, pokud zamek neexistuje.
        /// </summary>
        [WebMethod]
        public byte[] GetLock(string lockName)
        {
            string path = LockPath(lockName);
            return File.Exists(path) ? File.ReadAllBytes(path) : null;
        }

        [WebMethod]
        public void SetLock(string lockName, byte[] clusterLock)
        {
            File.WriteAllBytes(LockPath(lockName), clusterLock);
        }

        [WebMethod]
        public void RemoveLock(string lockName)
        {
            File.Delete(LockPath(lockName));
        }

        private static XmlDocument LoadFileSystem(string directory)
        {
            XmlDocument index = new XmlDocument();
            index.Load(Path.Combine(directory, "FileSystem.xml"));
            return index;
        }

        private static void RemoveFileLevels(XmlDocument index, string fileName)
        {
            List<XmlElement> found = new List<XmlElement>();
            foreach (XmlElement level in index.GetElementsByTagName("Level"))
                if (level.GetAttribute("FileName") == fileName) found.Add(level);
            foreach (XmlElement level in found)
                level.ParentNode.RemoveChild(level);
        }

        /// <summary>
        /// Vraci prvni podrizeny element s danym jmenem, chybejici vytvori.
        /// </summary>
        private static XmlElement ChildElement(XmlElement parent, string name)
        {
            XmlElement child = parent[name];
            if (child == null)
                child = (XmlElement)parent.AppendChild(parent.OwnerDocument.CreateElement(name));
            return child;
        }
    }
}
