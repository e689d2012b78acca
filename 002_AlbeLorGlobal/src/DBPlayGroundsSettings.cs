/*
 * Groups playground settings collections by sport, each in its own XML array whose items are named
 * Field. Each getter creates its collection on first read, and each getter and setter stamps
 * GroupName with the group's name, so a collection obtained here carries its label. The string
 * indexer finds a group by reflection, appending "PlayGrounds" to the given name. SportList lists
 * every DBSportKind value.
 */
namespace AlbeLor.Global
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using System.Reflection;

    #region PlayGround Sport And Kind Settings

    /// <summary>
    /// All sports PlayGroundsSettings.
    /// </summary>
    public class DBPlayGroundsSettings
    {
        [XmlIgnore]
        protected bool initialized;
        [XmlIgnore]
        protected DBPlayGroundSettingsMode mode;

        /// <summary>
        /// Each group field starts null and is filled by its getter on first read.
        /// </summary>
        private DBPlayGroundsSettingsCollection basePlayGrounds;
        private DBPlayGroundsSettingsCollection footBallPlayGrounds;
        private DBPlayGroundsSettingsCollection iceHockeyPlayGrounds;
        private DBPlayGroundsSettingsCollection lacrossePlayGrounds;
        private DBPlayGroundsSettingsCollection handBallPlayGrounds;
        private DBPlayGroundsSettingsCollection basketBallPlayGrounds;
        /// <summary>
        /// Static, so it is shared by all instances; the SportList getter overwrites it on each
        /// read.
        /// </summary>
        private static List<DBSportKind> sportList;

        #region public properties


        /// <summary>
        /// PlayGroundsSettings where SportKind equals SportKind.None.
        /// </summary>
        [XmlArray("Base")]
        [XmlArrayItem("Field")]
        public DBPlayGroundsSettingsCollection BasePlayGrounds
        {
            get
            {
                if (this.basePlayGrounds == null)
                {
                    this.basePlayGrounds = new DBPlayGroundsSettingsCollection();
                }
                // GroupName is set on every read, not only at creation, so a collection that was
                // deserialized or assigned without a name is labelled before use. The label equals
                // the property-name prefix, which lets the indexer find the group again.
                this.basePlayGrounds.GroupName = "Base";
                return basePlayGrounds;
            }
            set
            {
                // Assigning null throws on the next line, when GroupName is set, so this setter
                // cannot clear the group.
                this.basePlayGrounds = value;
                this.basePlayGrounds.GroupName = "Base";
            }
        }

        /// <summary>
        /// PlayGroundsSettings where SportKind equals SportKind.Football.
        /// </summary>
        [XmlArray("FootBall")]
        [XmlArrayItem("Field")]
        public DBPlayGroundsSettingsCollection FootBallPlayGrounds
        {
            get
            {
                if (this.footBallPlayGrounds == null)
                {
                    this.footBallPlayGrounds = new DBPlayGroundsSettingsCollection();
                }
                this.footBallPlayGrounds.GroupName = "FootBall";
                return footBallPlayGrounds;
            }
            set
            {
                this.footBallPlayGrounds = value;
                this.footBallPlayGrounds.GroupName = "FootBall";
            }
        }

        /// <summary>
        /// PlayGroundsSettings where SportKind equals SportKind.IceHockey.
        /// </summary>
        [XmlArray("IceHockey")]
        [XmlArrayItem("Field")]
        public DBPlayGroundsSettingsCollection IceHockeyPlayGrounds
        {
            get
            {
                if (this.iceHockeyPlayGrounds == null)
                {
                    this.iceHockeyPlayGrounds = new DBPlayGroundsSettingsCollection();
                }
                this.iceHockeyPlayGrounds.GroupName = "IceHockey";
                return iceHockeyPlayGrounds;
            }
            set
            {
                this.iceHockeyPlayGrounds = value;
                this.iceHockeyPlayGrounds.GroupName = "IceHockey";
            }
        }

        /// <summary>
        /// PlayGroundsSettings where SportKind equals SportKind.Lacrosse.
        /// </summary>
        [XmlArray("Lacrosse")]
        [XmlArrayItem("Field")]
        public DBPlayGroundsSettingsCollection LacrossePlayGrounds
        {
            get
            {
                if (this.lacrossePlayGrounds == null)
                {
                    this.lacrossePlayGrounds = new DBPlayGroundsSettingsCollection();
                }
                this.lacrossePlayGrounds.GroupName = "Lacrosse";
                return lacrossePlayGrounds;
            }
            set
            {
                this.lacrossePlayGrounds = value;
                this.lacrossePlayGrounds.GroupName = "Lacrosse";
            }
        }

        /// <summary>
        /// PlayGroundsSettings where SportKind equals SportKind.HandBall.
        /// </summary>
        [XmlArray("HandBall")]
        [XmlArrayItem("Field")]
        public DBPlayGroundsSettingsCollection HandBallPlayGrounds
        {
            get
            {
                if (this.handBallPlayGrounds == null)
                {
                    this.handBallPlayGrounds = new DBPlayGroundsSettingsCollection();
                }
                this.handBallPlayGrounds.GroupName = "HandBall";
                return handBallPlayGrounds;
            }
            set
            {
                this.handBallPlayGrounds = value;
                this.handBallPlayGrounds.GroupName = "HandBall";
            }
        }

        /// <summary>
        /// PlayGroundsSettings where SportKind equals SportKind.BasketBall.
        /// </summary>
        [XmlArray("BasketBall")]
        [XmlArrayItem("Field")]
        public DBPlayGroundsSettingsCollection BasketBallPlayGrounds
        {
            get
            {
                if (this.basketBallPlayGrounds == null)
                {
                    this.basketBallPlayGrounds = new DBPlayGroundsSettingsCollection();
                }
                this.basketBallPlayGrounds.GroupName = "BasketBall";
                return basketBallPlayGrounds;
            }
            set
            {
                this.basketBallPlayGrounds = value;
                this.basketBallPlayGrounds.GroupName = "BasketBall";
            }
        }

        /// <summary>
        /// list of all sports
        /// </summary>
        public static List<DBSportKind> SportList
        {
            get
            {
                // Rebuilds the list from Enum.GetValues on every read, in ascending order of
                // underlying value. A list assigned through the setter is therefore replaced at
                // the next read, and each caller gets a fresh list.
                sportList = new List<DBSportKind>((DBSportKind[])Enum.GetValues(typeof(DBSportKind)));
                return sportList;
            }
            set
            {
                sportList = value;
            }
        }

        /// <summary>
        /// Gets all PlayGroundsSettings with specific sport kind
        /// </summary>
        /// <param name="groupName">all sports</param>
        /// <returns></returns>
        public DBPlayGroundsSettingsCollection this[string groupName]
        {
            get
            {
                // GetProperty looks up public properties by exact, case-sensitive name. Example:
                // "FootBall" finds FootBallPlayGrounds, while "Football" finds nothing and the
                // indexer returns null. A null or empty name becomes "PlayGrounds", which matches
                // no property, so the result is also null.
                PropertyInfo pi = typeof(DBPlayGroundsSettings).GetProperty(groupName + "PlayGrounds");
                if (pi != null)
                {
                    // Calls the getter, so lazy creation and GroupName stamping happen here as
                    // well, and a known group name never yields null.
                    return pi.GetGetMethod().Invoke(this, null) as DBPlayGroundsSettingsCollection;
                }
                return null;
            }
        }


        #endregion

        #region constructors

        /// <summary>
        /// Does nothing; each group is created lazily by its getter.
        /// </summary>
        public DBPlayGroundsSettings()
        {

        }

        #endregion

    }

    #endregion


}
