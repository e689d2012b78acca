/*
 * Keeps a stored copy of a plan that can be saved on its own: header, view type, date, total time,
 * note, evaluation, text blocks and items. The constructor that takes a DBModuleFileDataPlan
 * copies its fields and wraps each text block and item in a depository counterpart. A depository
 * item keeps its module ID, selection, time and descriptions, plus plays data or text practise
 * data according to that ID. Lists and the header are created on first read, and the data
 * round-trips through XmlSerializer; plays data reapplies its selected index once the XML worker
 * reports a finished deserialization.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AlbeLor.XmlLogic;
using System.Xml.Serialization;
using System.Xml;
using System.IO;
using AlbeLor.BinaryLogic;

namespace AlbeLor.Modules
{
    /// <summary>
    /// Only ViewType and Evaluation set the change flag when they change; the other setters and the
    /// plan-copy constructor leave it untouched.
    /// </summary>
    [Serializable]
    public class DBModuleFileDataPlanDepository : DBModuleFileDataBase
    {
        #region Data
        DBPlanHeader planHeader;
        List<DBPlanDepositoryTextBlock> textBlocks;
        List<DBPlanDepositoryItem> items;
        DBPlanViewType viewType;
        string date;
        string overallTime;
        string note;
        string evaluation;
        #endregion

        #region DBDataChangedFlag
        public override bool DataChanged
        {
            get
            {
                return base.DataChanged;
            }
        }
        #endregion

        #region Properties
        public DBPlanHeader PlanHeader
        {
            get
            {
                // A null header, whether never set or set to null, is replaced by a new empty one
                // on the next read.
                if (planHeader == null)
                {
                    planHeader = new DBPlanHeader();
                }
                return planHeader;
            }
            set
            {
                planHeader = value;
            }
        }

        [XmlArrayItem("Item")]
        public List<DBPlanDepositoryTextBlock> TextBlocks
        {
            get
            {
                if (textBlocks == null)
                {
                    textBlocks = new List<DBPlanDepositoryTextBlock>();
                }
                return textBlocks;
            }
            set
            {
                textBlocks = value;
            }
        }

        [XmlArrayItem("Item")]
        public List<DBPlanDepositoryItem> Items
        {
            get
            {
                if (items == null)
                {
                    items = new List<DBPlanDepositoryItem>();
                }
                return items;
            }
            set
            {
                items = value;
            }
        }

        /// <summary>
        /// Counts the plan's own blocks plus every item's blocks, so 2 plan blocks and items with 1
        /// and 3 blocks give 6.
        /// </summary>
        public int TextBlockItemsCount
        {
            get
            {
                Int32 count = TextBlocks.Count;
                foreach (DBPlanDepositoryItem item in Items)
                {
                    count += item.TextBlocks.Count;
                }
                return count;
            }
        }

        [XmlAttribute]
        public DBPlanViewType ViewType
        {
            get
            {
                return viewType;
            }
            set
            {
                try
                {
                    // The flag is set only when the value really differs; assigning the same view
                    // type leaves it as it was.
                    if (viewType != value)
                    {
                        viewType = value;
                        dataChanged = true;
                    }
                }
                catch
                {
                    viewType = DBPlanViewType.Default;
                    dataChanged = true;
                }
            }
        }

        [XmlAttribute]
        public string Date
        {
            get
            {
                return date;
            }
            set
            {
                date = value;
            }
        }

        [XmlAttribute]
        public string OverallTime
        {
            get
            {
                return overallTime;
            }
            set
            {
                overallTime = value;
            }
        }

        [XmlAttribute]
        public string Note
        {
            get
            {
                return note;
            }
            set
            {
                note = value;
            }
        }

        [XmlAttribute]
        public string Evaluation
        {
            get
            {
                return evaluation;
            }
            set
            {
                // Same rule as ViewType: an unchanged value does not mark the data as changed.
                if (evaluation != value)
                {
                    evaluation = value;
                    dataChanged = true;
                }
            }
        }
        #endregion

        #region Constructors
        public DBModuleFileDataPlanDepository() : base() { }
        public DBModuleFileDataPlanDepository(string name) : this()
        {
            Name = name;
        }
        /// <summary>
        /// Fields are written directly, so no change flag is raised; the header object is shared
        /// with the plan, Evaluation is not taken from it, and text blocks and items are appended
        /// in the plan's order.
        /// </summary>
        public DBModuleFileDataPlanDepository(string name, DBModuleFileDataPlan plan) :this(name)
        {
            viewType = plan.ViewType;
            date = plan.Date;
            overallTime = plan.OverallTime;
            note = plan.Note;
            PlanHeader = plan.PlanHeader;

            foreach (DBPlanTextBlock block in plan.TextBlocks)
            {
                DBPlanDepositoryTextBlock textBlock = new DBPlanDepositoryTextBlock(block);
                TextBlocks.Add(textBlock);
            }

            foreach (DBPlanItem item in plan.Items)
            {
                DBPlanDepositoryItem depositoryItem = new DBPlanDepositoryItem(item);
                Items.Add(depositoryItem);
            }
        }
        #endregion

        /// <summary>
        /// Serializes with XmlSerializer into memory and returns the whole buffer; FromBytes
        /// reverses it and throws on data that is not this type's XML.
        /// </summary>
        public virtual byte[] ToBytes()
        {
            MemoryStream stream = new MemoryStream();
            XmlSerializer xs = new XmlSerializer(typeof(DBModuleFileDataPlanDepository));
            xs.Serialize(stream, this);
            return stream.ToArray();
        }

        public static DBModuleFileDataPlanDepository FromBytes(byte[] data)
        {
            MemoryStream stream = new MemoryStream(data);
            XmlSerializer xs = new XmlSerializer(typeof(DBModuleFileDataPlanDepository));
            return (DBModuleFileDataPlanDepository)xs.Deserialize(stream);
        }
    }

    /// <summary>
    /// One plan entry in stored form; for module ID Plays it fills PlaysData, for TextPractises it
    /// fills TextPractisesData, and for any other ID neither.
    /// </summary>
    [Serializable]
    public class DBPlanDepositoryItem
    {
        #region Data
        String moduleID;
        /// <summary>
        /// Copied from the plan item's file link; SelectedPractiseDescription uses it to pick one
        /// of PractisesDescriptions.
        /// </summary>
        Int32 selectedIndex;

        String practiseTime;
        Int32 practiseNumber;
        String descriptiom;
        List<String> practisesDescriptions;

        DBPlanDepositoryPlays playsData;
        DBPlanDepositoryTextPractises textPractisesData;

        List<DBPlanDepositoryTextBlock> textBlocks;
        #endregion

        #region Properties
        [XmlAttribute]
        public String ModuleID
        {
            get
            {
                return moduleID;
            }
            set
            {
                moduleID = value;
            }
        }

        [XmlAttribute]
        public Int32 SelectedIndex
        {
            get
            {
                return selectedIndex;
            }
            set
            {
                selectedIndex = value;
            }
        }

        /// <summary>
        /// Reads the name from whichever data matches the module ID; it gives an empty string when
        /// that data is missing and null for any other module ID. Setting does nothing in those
        /// cases.
        /// </summary>
        [XmlIgnore]
        public String PractiseName
        {
            get
            {
                switch (ModuleID)
                {
                    case "Plays":
                        if (PlaysData != null)
                        {
                            return playsData.Name;
                        }
                        break;
                    case "TextPractises":
                        if (TextPractisesData != null)
                        {
                            return TextPractisesData.Name;
                        }
                        break;
                    default:
                        return null;
                }
                return "";
            }
            set
            {
                switch (ModuleID)
                {
                    case "Plays":
                        if (PlaysData != null)
                        {
                            PlaysData.Name = value;
                        }
                        break;
                    case "TextPractises":
                        if (TextPractisesData != null)
                        {
                            TextPractisesData.Name = value;
                        }
                        break;
                }
            }
        }

        [XmlAttribute]
        public String PractiseTime
        {
            get
            {
                return practiseTime;
            }
            set
            {
                practiseTime = value;
            }
        }

        /// <summary>
        /// Not stored in XML, so it is zero after loading.
        /// </summary>
        [XmlIgnore]
        public Int32 PractiseNumber
        {
            get
            {
                return practiseNumber;
            }
            set
            {
                practiseNumber = value;
            }
        }

        public String Description
        {
            get
            {
                return descriptiom;
            }
            set
            {
                descriptiom = value;
            }
        }

        /// <summary>
        /// May be null; unlike TextBlocks it is not created on first read.
        /// </summary>
        public List<String> PractisesDescriptions
        {
            get
            {
                return practisesDescriptions;
            }
            set
            {
                practisesDescriptions = value;
            }
        }

        [XmlIgnore]
        public String SelectedPractiseDescription
        {
            get
            {
                // Returns null when there are no descriptions or the index is past the end, so 2
                // descriptions and index 2 give null.
                if (PractisesDescriptions != null && PractisesDescriptions.Count > 0
                    && selectedIndex < PractisesDescriptions.Count)
                {
                    return PractisesDescriptions[SelectedIndex];
                }
                return null;
            }
        }

        public DBPlanDepositoryPlays PlaysData
        {
            get
            {
                return playsData;
            }
            set
            {
                playsData = value;
            }
        }

        public DBPlanDepositoryTextPractises TextPractisesData
        {
            get
            {
                return textPractisesData;
            }
            set
            {
                textPractisesData = value;
            }
        }

        /// <summary>
        /// Created on first read, so the constructor can append without a null check.
        /// </summary>
        [XmlArrayItem("Item")]
        public List<DBPlanDepositoryTextBlock> TextBlocks
        {
            get
            {
                if (textBlocks == null)
                {
                    textBlocks = new List<DBPlanDepositoryTextBlock>();
                }
                return textBlocks;
            }
            set
            {
                textBlocks = value;
            }
        }
        #endregion

        #region Constructors
        public DBPlanDepositoryItem() { }
        /// <summary>
        /// The description list is shared with the plan item, not copied. The switch fills at most
        /// one of the two data objects, and text blocks are wrapped one by one.
        /// </summary>
        public DBPlanDepositoryItem(DBPlanItem planItem)
        {
            moduleID = planItem.FileLink.ModuleID;
            selectedIndex = planItem.FileLink.SelectedIndex;

            practiseTime = planItem.PractiseTime;
            descriptiom = planItem.Description;
            practisesDescriptions = planItem.PractisesDescriptions;

            // ModuleID here is the value just copied from the file link.
            switch (ModuleID)
            {
                case "Plays":
                    playsData = new DBPlanDepositoryPlays(planItem);
                    break;
                case "TextPractises":
                    textPractisesData = new DBPlanDepositoryTextPractises(planItem);
                    break;
            }

            foreach (DBPlanTextBlock textBlock in planItem.TextBlocks)
            {
                DBPlanDepositoryTextBlock depositorytextBlock = new DBPlanDepositoryTextBlock(textBlock);
                TextBlocks.Add(depositorytextBlock);
            }
        }
        #endregion
    }

    /// <summary>
    /// Plays data of a stored item with its own name and selected index.
    /// </summary>
    [Serializable]
    public class DBPlanDepositoryPlays : DBModuleFileDataPlays
    {
        #region Data
        string name;
        /// <summary>
        /// Kept separately so it survives in XML and can be passed to Plays.SetSelectedIndex after
        /// loading.
        /// </summary>
        Int32 selectedIndex;
        #endregion

        #region Properties
        [XmlAttribute]
        public String Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }

        [XmlAttribute]
        public Int32 SelectedIndex
        {
            get
            {
                return selectedIndex;
            }
            set
            {
                selectedIndex = value;
            }
        }
        #endregion

        #region Constructors
        public DBPlanDepositoryPlays()
        {
            // Every instance, including those built by XmlSerializer, registers with the worker's
            // deserialization event; XmlSerializer sets SelectedIndex after the constructor, so
            // the index is applied only when that event fires.
            DBXmlWorker.ObjectDeserialized += new EventHandler(DBXmlWorker_ObjectDeserialized);
        }

        public DBPlanDepositoryPlays(DBPlanItem planItem) :
            this()
        {
            Plays = planItem.Plays;
            Description = planItem.Description;
            selectedIndex = planItem.FileLink.SelectedIndex;
            Name = planItem.PractisesName;
        }
        #endregion

        private void DBXmlWorker_ObjectDeserialized(object sender, EventArgs e)
        {
            // Pushes the stored index into Plays and then unregisters, so each instance reacts to
            // one event only.
            Plays.SetSelectedIndex(SelectedIndex);
            DBXmlWorker.ObjectDeserialized -= DBXmlWorker_ObjectDeserialized;
        }

        public Int32 Count
        {
            get
            {
                return Plays.Count;
            }
        }
    }

    /// <summary>
    /// Adds no members of its own; it gives the stored plan's text blocks their own type, built
    /// from a DBPlanTextBlock through the base constructor.
    /// </summary>
    [Serializable]
    public class DBPlanDepositoryTextBlock : DBPlanTextBlock
    {
        #region Constructors
        public DBPlanDepositoryTextBlock() : base() { }
        public DBPlanDepositoryTextBlock(DBPlanTextBlock textBlock) : base(textBlock) { }
        #endregion
    }
}
