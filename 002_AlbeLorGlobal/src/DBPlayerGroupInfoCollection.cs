/*
 * Describes, per sport, which player groups and object groups exist and where their shape files
 * lie on disk. DBRunTimeSportsInfo holds the selected sport and a DBSportInfoCollection, which
 * creates a DBSportInfo the first time a sport is asked for and keeps it afterwards. Creating a
 * DBSportInfo builds a DBPlayerGroupInfoCollection, which in turn builds one DBGroupJerseyInfo
 * shared by all its groups, and a DBSportObjectInfoCollection. Group and object entries turn sport
 * and group name into file names and masks under directories taken from the program settings, and
 * list matching files on first request. Only FootBall registers any groups; the static classes at
 * the end supply the group key strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AlbeLor.XmlLogic;
using System.IO;

namespace AlbeLor.Global
{
    /// <summary>
    /// One player group of one sport. It keeps a reference to the collection's shared jersey table
    /// rather than a copy of its own.
    /// </summary>
    public class DBPlayerGroupInfo : ISportGroupInfo, ISportJerseyInfo
    {

        protected DBGroupJerseyInfo jerseyGroups;

        private DBSportKind sport;
        private string groupName;
        /// <summary>
        /// Holds the result of ShapeFileNames; it stays null until the first read.
        /// </summary>
        private List<string> shapeFileNames;

        public DBPlayerGroupInfo(DBSportKind sport, string groupName, DBGroupJerseyInfo jerseyGroups)
        {
            this.sport = sport;
            this.groupName = groupName;
            this.jerseyGroups = jerseyGroups;
        }

        public DBSportKind Sport
        {
            get { return sport; }
        }

        /// <summary>
        /// A new name changes ButtonShapeFilePath and GetJerseyInfo at once, but not a
        /// ShapeFileNames list that has already been read.
        /// </summary>
        public string GroupName
        {
            get { return groupName; }
            set { groupName = value; }
        }

        public string ButtonShapeFilePath
        {
            get 
            {
                // The enum is formatted by its name. For example, FootBall with Running gives
                // Default_FootBall_Running inside the player files directory.
                string fileName = string.Format("Default_{0}_{1}", sport, groupName);
                return Path.Combine(DBSportInfo.PlayerFilesDirectory, fileName);
            }
        }

        /// <summary>
        /// Delegates to the shared table under this group's name. It returns null for an index
        /// outside the group's list, or for a name that has no jerseys.
        /// </summary>
        public DBJerseyInfo GetJerseyInfo(int jerseyIndex)
        {
            return jerseyGroups[groupName, jerseyIndex];
        }


        public List<string> ShapeFileNames
        {
            get
            {
                // Filled on the first read only. Later reads return the same list without checking
                // the disk again, so files added afterwards are not seen.
                if (shapeFileNames == null)
                {
                    // For FootBall with Running the mask is FootBall_Running_*.*.
                    // Directory.GetFiles returns full paths, and throws on the first read if the
                    // directory does not exist.
                    string fileMask = string.Format("{0}_{1}_*.*", sport, groupName);
                    shapeFileNames = new List<string>(Directory.GetFiles(DBSportInfo.PlayerFilesDirectory, fileMask));
                }

                return shapeFileNames;
            }
        }

    }
    
    /// <summary>
    /// All player groups of one sport, keyed by group name.
    /// </summary>
    public class DBPlayerGroupInfoCollection
    {
        /// <summary>
        /// Created once per collection and handed to every group, so all groups read from the same
        /// jersey lists.
        /// </summary>
        protected DBGroupJerseyInfo jerseyGroups;
        private DBSportKind sport;

        protected Dictionary<string, DBPlayerGroupInfo> innerList = new Dictionary<string, DBPlayerGroupInfo>();
        
        /// <summary>
        /// The jersey table has to exist before InitPlayerGroups runs, since AddGroup passes it to
        /// each new group.
        /// </summary>
        public DBPlayerGroupInfoCollection(DBSportKind sport)
        {
            this.sport = sport;

            this.jerseyGroups = new DBGroupJerseyInfo(sport);
            InitPlayerGroups();
        }

        /// <summary>
        /// Returns null for an unknown key instead of throwing.
        /// </summary>
        public DBPlayerGroupInfo this[string groupKey]
        {
            get
            {
                if (innerList.ContainsKey(groupKey))
                {
                    return innerList[groupKey];
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Copies the values into a new list on every call; changing that list does not affect the
        /// collection.
        /// </summary>
        public List<DBPlayerGroupInfo> Groups
        {
            get
            {
                return new List<DBPlayerGroupInfo>(innerList.Values);
            }
        }

        /// <summary>
        /// The valid range is 0..Count-1, and anything else gives null. Position means the place in
        /// Groups, so each call copies all groups before indexing, and the order is the
        /// dictionary's enumeration order.
        /// </summary>
        public DBPlayerGroupInfo this[int groupIndex]
        {
            get
            {
                if (groupIndex >= 0 && groupIndex < innerList.Count)
                {
                    return Groups[groupIndex];
                }
                else
                {
                    return null;
                }
            }
        }

        public DBSportKind Sport
        {
            get { return sport; }
        }

        public int Count
        {
            get { return innerList.Count; }
        }

        /// <summary>
        /// Dictionary.Add throws on a repeated name, so each group can be registered only once.
        /// </summary>
        private void AddGroup(string groupName)
        {
            DBPlayerGroupInfo groupInfo = new DBPlayerGroupInfo(sport, groupName, jerseyGroups);
            innerList.Add(groupName, groupInfo);
        }

        /// <summary>
        /// FootBall registers six groups. Any other sport leaves the collection empty, so Count is
        /// 0 and both indexers return null.
        /// </summary>
        private void InitPlayerGroups()
        {
            DBSportKind sport = this.sport;

            switch (sport)
            {
                case DBSportKind.FootBall:
                    AddGroup(DBSportPlayerGroups.Standing);
                    AddGroup(DBSportPlayerGroups.Running);
                    AddGroup(DBSportPlayerGroups.Shooting);
                    AddGroup(DBSportPlayerGroups.Special);
                    AddGroup(DBSportPlayerGroups.Goalkeeper);
                    AddGroup(DBSportPlayerGroups.Coach);
                    break;
            }
        }
    }

    /// <summary>
    /// Top-level sport state: which sport is selected, and a cache of per-sport info that fills on
    /// demand.
    /// </summary>
    public class DBRunTimeSportsInfo
    {
        /// <summary>
        /// Holds the enum's zero value until it is set.
        /// </summary>
        private DBSportKind selectedSport;
        private DBSportInfoCollection sportInfos = new DBSportInfoCollection();

        public DBRunTimeSportsInfo()
        {
            
        }

        public DBSportKind SelectedSport
        {
            get { return selectedSport; }
            set { selectedSport = value; }
        }

        public DBSportInfoCollection SportInfos
        {
            get
            {
                return sportInfos;
            }
        }

        /// <summary>
        /// Never null, because the collection creates the DBSportInfo on first request.
        /// </summary>
        public DBSportInfo this[DBSportKind sport]
        {
            get
            {
                return sportInfos[sport];
            }
        }

        /// <summary>
        /// Resolves through the same cache, so switching SelectedSport back and forth reuses the
        /// instances built earlier.
        /// </summary>
        public DBSportInfo SelectedSportInfo
        {
            get
            {
                return sportInfos[selectedSport];
            }
        }

        /// <summary>
        /// Always starts with "Base", then adds each sport name that
        /// DBCurrent.LocalSettings.ActivatedModes contains. Names come in the order Enum.GetNames
        /// returns them, and a new list is built on each read.
        /// </summary>
        public List<string> ActivatedPlayGroundsTabs
        {
            get
            {
                List<string> tabsNames = new List<string>();
                tabsNames.Add("Base");

                foreach(string name in Enum.GetNames(typeof(DBSportKind)))
                {
                    if(DBCurrent.LocalSettings.ActivatedModes.Contains(name))
                    {
                        tabsNames.Add(name);
                    }
                }


                return tabsNames;
            }
        }

        /// <summary>
        /// Lists every DBSportKind name except HandBall, Bowling and Lacrosse. Unlike
        /// ActivatedPlayGroundsTabs, it does not consult the local settings.
        /// </summary>
        public List<string> ActivatedSportsList
        {
            get
            {
                List<string> sportNames = new List<string>();

                foreach (string sportName in Enum.GetNames(typeof(DBSportKind)))
                {
                    if (sportName != DBSportKind.HandBall.ToString() &&
                        sportName != DBSportKind.Bowling.ToString() &&
                        sportName != DBSportKind.Lacrosse.ToString()  
                        )
                    {
                        sportNames.Add(sportName);
                    }
                }

                return sportNames;
            }
        }
    }
    
    /// <summary>
    /// Player groups and object groups for one sport, plus static properties giving the directories
    /// where their shape files are found.
    /// </summary>
    public class DBSportInfo
    {
        private DBSportKind sport;
        private DBPlayerGroupInfoCollection playerGroups;
        private DBSportObjectInfoCollection objectGroups;

        /// <summary>
        /// Leaves sport at its default and both collections null until the setters assign them.
        /// </summary>
        public DBSportInfo()
        {
        }

        /// <summary>
        /// Builds both collections straight away, which also builds the jersey table for the sport.
        /// </summary>
        public DBSportInfo(DBSportKind sport)
        {
            this.sport = sport;

            InitSport();
        }

        public DBSportKind Sport
        {
            get { return sport; }
        }

        public DBPlayerGroupInfoCollection PlayerGroups
        {
            get
            {
                return playerGroups;
            }
            set
            {
                playerGroups = value;
            }
        }

        public DBSportObjectInfoCollection ObjectGroups
        {
            get
            {
                return objectGroups;
            }
            set
            {
                objectGroups = value;
            }
        }

        /// <summary>
        /// Recomputed on every read from the program root and the configured relative path. If the
        /// configured value is an absolute path, Path.Combine returns it as it is.
        /// </summary>
        public static string PlayerFilesDirectory
        {
            get { return Path.Combine(DBXmlSerializable.ProgramRootDirectory, DBCurrent.Settings.PathsAndAddresses.GraphicsVectorPlayers.Value); }
        }
        
        /// <summary>
        /// Follows the same rule as PlayerFilesDirectory, but uses the configured object graphics
        /// path.
        /// </summary>
        public static string ObjectFilesDirectory
        {
            get { return Path.Combine(DBXmlSerializable.ProgramRootDirectory, DBCurrent.Settings.PathsAndAddresses.GraphicsVectorObjects.Value); }
        }


        /// <summary>
        /// Creates new collections each time it runs, replacing any collections set through the
        /// properties.
        /// </summary>
        private void InitSport()
        {
            this.playerGroups = new DBPlayerGroupInfoCollection(sport);
            this.objectGroups = new DBSportObjectInfoCollection(sport);
        }

    }
    
    /// <summary>
    /// Cache of DBSportInfo per sport, created on demand.
    /// </summary>
    public class DBSportInfoCollection
    {
        protected Dictionary<DBSportKind, DBSportInfo> innerList = new Dictionary<DBSportKind, DBSportInfo>();

        public DBSportInfoCollection()
        {
        }

        /// <summary>
        /// The first access for a sport builds and stores its DBSportInfo, including all its groups
        /// and jersey lists; later accesses return that same instance.
        /// </summary>
        public DBSportInfo this[DBSportKind sport]
        {
            get
            {
                if (!innerList.ContainsKey(sport))
                {
                    InitSportsInfo(sport);
                }

                return innerList[sport];
            }
        }

        private void AddSportInfo(DBSportKind sport, DBSportInfo info)
        {
            innerList.Add(sport, info);
        }

        private void InitSportsInfo(DBSportKind sport)
        {
            AddSportInfo(sport, new DBSportInfo(sport));
        }
    }
    
    /// <summary>
    /// Mirrors DBPlayerGroupInfo for object shapes. It uses the object files directory and has no
    /// jersey table.
    /// </summary>
    public class DBSportObjectInfo : ISportGroupInfo
    {
        private DBSportKind sport;
        private string groupName;
        private List<string> shapeFileNames;

        public DBSportObjectInfo(DBSportKind sport, string groupName)
        {
            this.sport = sport;
            this.groupName = groupName;
        }

        public DBSportKind Sport
        {
            get { return sport; }
        }

        public string GroupName
        {
            get { return groupName; }
            set { groupName = value; }
        }

        public string ButtonShapeFilePath
        {
            get 
            {
                // For example, FootBall with Objects gives Default_FootBall_Objects inside the
                // object files directory.
                string fileName = string.Format("Default_{0}_{1}", sport, groupName);
                return Path.Combine(DBSportInfo.ObjectFilesDirectory, fileName);
            }
        }
        
        public List<string> ShapeFileNames
        {
            get
            {
                // Read from disk on first access and cached, as in the player version. The
                // FootBall object group uses the mask FootBall_Objects_*.*.
                if (shapeFileNames == null)
                {
                    string fileMask = string.Format("{0}_{1}_*.*", sport, groupName);
                    shapeFileNames = new List<string>(Directory.GetFiles(DBSportInfo.ObjectFilesDirectory, fileMask));
                }

                return shapeFileNames;
            }
        }

    }
    
    /// <summary>
    /// Object groups of one sport, keyed by name.
    /// </summary>
    public class DBSportObjectInfoCollection
    {
        private DBSportKind sport;
        protected Dictionary<string, DBSportObjectInfo> innerList = new Dictionary<string, DBSportObjectInfo>();
        private string groupName;

        public DBSportObjectInfoCollection(DBSportKind sport)
        {
            this.sport = sport;
            InitObjectGroups();
        }

        public DBSportKind Sport
        {
            get { return sport; }
        }
        
        public string GroupName
        {
            get { return groupName; }
            set { groupName = value; }
        }

        /// <summary>
        /// Returns null for an unknown key.
        /// </summary>
        public DBSportObjectInfo this[string groupKey]
        {
            get
            {
                if (innerList.ContainsKey(groupKey))
                {
                    return innerList[groupKey];
                }
                else
                {
                    return null;
                }
            }
        }

        public List<DBSportObjectInfo> Objects
        {
            get
            {
                return new List<DBSportObjectInfo>(innerList.Values);
            }
        }

        /// <summary>
        /// Uses the same positional rule as the player collection: 0..Count-1, indexed into a fresh
        /// copy from Objects.
        /// </summary>
        public DBSportObjectInfo this[int objectIndex]
        {
            get
            {
                if (objectIndex >= 0 && objectIndex < innerList.Count)
                {
                    return Objects[objectIndex];
                }
                else
                {
                    return null;
                }
            }
        }

        public int Count
        {
            get { return innerList.Count; }
        }
        private void AddGroup(string groupName)
        {
            DBSportObjectInfo groupInfo = new DBSportObjectInfo(sport, groupName);
            innerList.Add(groupName, groupInfo);
        }

        /// <summary>
        /// FootBall registers only the Objects group; other sports get none, so Count is 0.
        /// </summary>
        private void InitObjectGroups()
        {
            DBSportKind sport = this.sport;

            switch (sport)
            {
                case DBSportKind.FootBall:

                    AddGroup(DBSportObjectGroups.Objects);
                    break;
            }
        }
    }

    /// <summary>
    /// Object group keys. Their string values become part of file names and masks, so changing one
    /// changes which files are found.
    /// </summary>
    public class DBSportObjectGroups
    {
        public static string Objects = "Objects";
        public static string Balls = "Balls";
        public static string Nets = "Nets";
        public static string Cones = "Cones";
        public static string Obstacles = "Obstacles";
    }

    /// <summary>
    /// Adds nothing; the inherited static keys can also be reached through this name.
    /// </summary>
    public class DBFootBallObjectGroups : DBSportObjectGroups
    {
    }

    public class DBFootBallPlayerGroups : DBSportPlayerGroups
    {
    }

    /// <summary>
    /// Player group keys used by both DBPlayerGroupInfoCollection and DBGroupJerseyInfo. The same
    /// string must appear in both for GetJerseyInfo to find a list, and it also forms part of the
    /// shape file names and masks.
    /// </summary>
    public class DBSportPlayerGroups
    {
        public static string Standing = "Standing";
        public static string Running = "Running";
        public static string Shooting = "Shooting";
        public static string Special = "Special";
        public static string Goalkeeper = "Goalkeeper";
        public static string Coach = "Coach";
    }

}
