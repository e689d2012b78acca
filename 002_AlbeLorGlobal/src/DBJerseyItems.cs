/*
 * Builds, for one sport, the fixed colour schemes that player figures can be drawn in, grouped by
 * player group key. DBGroupJerseyInfo fills itself once in its constructor, through a switch on
 * the sport, with lists of DBJerseyInfo. Each DBJerseyInfo maps a part key such as "Skin" or
 * "Shorts" to a Color, and names one of those keys as the colour shown on its button. Callers read
 * a scheme by group key and position, and get null rather than an exception when either is
 * unknown. Only the FootBall case adds anything, so for any other sport every lookup returns null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.IO;
using AlbeLor.XmlLogic;

namespace AlbeLor.Global
{
    /// <summary>
    /// Jersey lists for one sport, keyed by the strings in DBSportPlayerGroups. These keys must
    /// match the group names that DBPlayerGroupInfoCollection registers, because
    /// DBPlayerGroupInfo.GetJerseyInfo passes its own group name here.
    /// </summary>
    public class DBGroupJerseyInfo
    {
        private DBSportKind sport;

        /// <summary>
        /// Maps a group key to an ordered jersey list. Several keys can point at one shared list
        /// instance, as the FootBall setup does.
        /// </summary>
        protected Dictionary<string, List<DBJerseyInfo>> innerList = new Dictionary<string, List<DBJerseyInfo>>();
        
        /// <summary>
        /// The sport must be stored before InitJeresyGroups runs, because the switch reads it.
        /// </summary>
        public DBGroupJerseyInfo(DBSportKind sport)
        {
            this.sport = sport;

            InitJeresyGroups();
        }

        public DBSportKind Sport
        {
            get { return sport; }
        }

        /// <summary>
        /// Returns null for an unknown group or an index outside 0..Count-1 instead of throwing.
        /// For example, ["Running", 0] gives the white jersey, while ["Coach", 2] gives null
        /// because Coach has only two entries.
        /// </summary>
        public DBJerseyInfo this[string groupKey, int jerseyIndex]
        {
            get
            {
                if (innerList.ContainsKey(groupKey) && jerseyIndex >= 0 && jerseyIndex < innerList[groupKey].Count)
                {
                    return innerList[groupKey][jerseyIndex];
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Dictionary.Add throws ArgumentException if the key is already present, so each group key
        /// can be registered only once.
        /// </summary>
        private void AddJersey(string groupKey, List<DBJerseyInfo> jerseyInfos)
        {
            innerList.Add(groupKey, jerseyInfos);
        }


        /// <summary>
        /// Only FootBall has a case here; any other sport leaves the map empty.
        /// </summary>
        private void InitJeresyGroups()
        {
            DBSportKind sport = this.sport;

            switch (sport)
            {
                case DBSportKind.FootBall:
                    // Four outfield schemes that differ only in the Jersey colour.
                    List<DBJerseyInfo> playerGroupJerseyInfos = new List<DBJerseyInfo>();
                    DBJerseyInfo playerJersey1 = new DBJerseyInfo("Jersey");
                    playerJersey1.AddColor("Hairs", Color.Brown);
                    playerJersey1.AddColor("Skin", Color.Tan);
                    playerJersey1.AddColor("Jersey", Color.DarkBlue);
                    playerJersey1.AddColor("Shorts", Color.White);
                    playerJersey1.AddColor("Socks", Color.LightGray);
                    playerJersey1.AddColor("Shoes", Color.Black);

                    DBJerseyInfo playerJersey2 = new DBJerseyInfo("Jersey");
                    playerJersey2.AddColor("Hairs", Color.Brown);
                    playerJersey2.AddColor("Skin", Color.Tan);
                    playerJersey2.AddColor("Jersey", Color.DarkRed);
                    playerJersey2.AddColor("Shorts", Color.White);
                    playerJersey2.AddColor("Socks", Color.LightGray);
                    playerJersey2.AddColor("Shoes", Color.Black);

                    DBJerseyInfo playerJersey3 = new DBJerseyInfo("Jersey");
                    playerJersey3.AddColor("Hairs", Color.Brown);
                    playerJersey3.AddColor("Skin", Color.Tan);
                    playerJersey3.AddColor("Jersey", Color.White);
                    playerJersey3.AddColor("Shorts", Color.White);
                    playerJersey3.AddColor("Socks", Color.LightGray);
                    playerJersey3.AddColor("Shoes", Color.Black);

                    DBJerseyInfo playerJersey4 = new DBJerseyInfo("Jersey");
                    playerJersey4.AddColor("Hairs", Color.Brown);
                    playerJersey4.AddColor("Skin", Color.Tan);
                    playerJersey4.AddColor("Jersey", Color.DarkGreen);
                    playerJersey4.AddColor("Shorts", Color.White);
                    playerJersey4.AddColor("Socks", Color.LightGray);
                    playerJersey4.AddColor("Shoes", Color.Black);

                    // Insertion order, not variable numbering, sets the jersey index: 0 is white,
                    // 1 dark red, 2 dark blue and 3 dark green.
                    playerGroupJerseyInfos.Add(playerJersey3);
                    playerGroupJerseyInfos.Add(playerJersey2);
                    playerGroupJerseyInfos.Add(playerJersey1);
                    playerGroupJerseyInfos.Add(playerJersey4);

                    // The four outfield groups share this one list instance. They expose the same
                    // indices, and any change to the list or to its DBJerseyInfo items shows in
                    // all four.
                    AddJersey(DBSportPlayerGroups.Standing, playerGroupJerseyInfos);
                    AddJersey(DBSportPlayerGroups.Running, playerGroupJerseyInfos);
                    AddJersey(DBSportPlayerGroups.Shooting, playerGroupJerseyInfos);
                    AddJersey(DBSportPlayerGroups.Special, playerGroupJerseyInfos);


                    // Goalkeeper schemes: index 0 is yellow and index 1 medium purple, both with
                    // black shorts.
                    List<DBJerseyInfo> goalKeeperGroupJerseyInfos = new List<DBJerseyInfo>();
                    DBJerseyInfo goalKeeperJersey1 = new DBJerseyInfo("Jersey");
                    goalKeeperJersey1.AddColor("Hairs", Color.Brown);
                    goalKeeperJersey1.AddColor("Skin", Color.Tan);
                    goalKeeperJersey1.AddColor("Jersey", Color.Yellow);
                    goalKeeperJersey1.AddColor("Shorts", Color.Black);
                    goalKeeperJersey1.AddColor("Socks", Color.LightGray);
                    goalKeeperJersey1.AddColor("Shoes", Color.Black);

                    DBJerseyInfo goalKeeperJersey2 = new DBJerseyInfo("Jersey");
                    goalKeeperJersey2.AddColor("Hairs", Color.Brown);
                    goalKeeperJersey2.AddColor("Skin", Color.Tan);
                    goalKeeperJersey2.AddColor("Jersey", Color.MediumPurple);
                    goalKeeperJersey2.AddColor("Shorts", Color.Black);
                    goalKeeperJersey2.AddColor("Socks", Color.LightGray);
                    goalKeeperJersey2.AddColor("Shoes", Color.Black);

                    goalKeeperGroupJerseyInfos.Add(goalKeeperJersey1);
                    goalKeeperGroupJerseyInfos.Add(goalKeeperJersey2);

                    AddJersey(DBSportPlayerGroups.Goalkeeper, goalKeeperGroupJerseyInfos);



                    // Coach schemes have a Trousers key and no Shorts or Socks. Reading those keys
                    // from a coach jersey through the item indexer would therefore throw.
                    List<DBJerseyInfo> coachGroupJerseyInfos = new List<DBJerseyInfo>();
                    DBJerseyInfo coachJersey1 = new DBJerseyInfo("Jersey");
                    coachJersey1.AddColor("Hairs", Color.Brown);
                    coachJersey1.AddColor("Skin", Color.Tan);
                    coachJersey1.AddColor("Jersey", Color.CadetBlue);
                    coachJersey1.AddColor("Trousers", Color.Black);
                    coachJersey1.AddColor("Shoes", Color.Black);

                    DBJerseyInfo coachJersey2 = new DBJerseyInfo("Jersey");
                    coachJersey2.AddColor("Hairs", Color.Brown);
                    coachJersey2.AddColor("Skin", Color.Tan);
                    coachJersey2.AddColor("Jersey", Color.Orange);
                    coachJersey2.AddColor("Trousers", Color.Black);
                    coachJersey2.AddColor("Shoes", Color.Black);

                    coachGroupJerseyInfos.Add(coachJersey1);
                    coachGroupJerseyInfos.Add(coachJersey2);

                    AddJersey(DBSportPlayerGroups.Coach, coachGroupJerseyInfos);


                    break;
            }

            
        }

    }
     
    /// <summary>
    /// One colour scheme: a map from part key to Color, plus the key whose colour stands for the
    /// whole scheme on a button.
    /// </summary>
    public class DBJerseyInfo
    {
        protected Dictionary<string, Color> innerList = new Dictionary<string, Color>();
        /// <summary>
        /// This key must be added through AddColor before ButtonShapeColor is read. Every jersey
        /// built above passes "Jersey".
        /// </summary>
        protected string buttonColorItemKey;

        public DBJerseyInfo(string buttonColorItemKey)
        {
            this.buttonColorItemKey = buttonColorItemKey;
        }

        /// <summary>
        /// Hands out the live dictionary, not a copy, so callers can add or change colours
        /// directly.
        /// </summary>
        public Dictionary<string, Color> List
        {
            get { return innerList; }
        }


        /// <summary>
        /// Throws KeyNotFoundException for a part the scheme lacks; unlike the group indexer, there
        /// is no null fallback.
        /// </summary>
        public Color this[string itemKey]
        {
            get
            {
                return innerList[itemKey];
            }
        }
        /// <summary>
        /// Builds a new list on each read, so editing it leaves the scheme unchanged. The order
        /// follows dictionary enumeration.
        /// </summary>
        public List<string> ItemKeys
        {
            get
            {
                return new List<string>(innerList.Keys);
            }
        }

        /// <summary>
        /// Looks up buttonColorItemKey; for an outfield jersey keyed "Jersey" this gives its
        /// DarkBlue, DarkRed, White or DarkGreen entry. Throws if that key was never added.
        /// </summary>
        public Color ButtonShapeColor
        {
            get
            {
                return innerList[buttonColorItemKey];
            }
        }

        /// <summary>
        /// Every jersey returns the same path, the player files directory plus "JerseyColor"; the
        /// path does not depend on the colours.
        /// </summary>
        public string ButtonShapeFilePath
        {
            get
            {
                return Path.Combine(DBSportInfo.PlayerFilesDirectory, "JerseyColor");
            }
        }

        /// <summary>
        /// Throws ArgumentException on a repeated key, so each part can be set only once per
        /// scheme.
        /// </summary>
        public void AddColor(string itemKey, Color color)
        {
            innerList.Add(itemKey, color);
        }

    }
     
}
