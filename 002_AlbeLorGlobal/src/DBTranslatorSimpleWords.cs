/*
 * Provides UI words looked up by code, returning the code itself when no entry exists. Entries
 * arrive as DBTranslationItem objects in the base DBTranslationCollection. On the first lookup
 * they are copied into a private dictionary, and then the base Clear() is called. Every named
 * property below passes one fixed key to the same indexer, so all of them share the fallback and
 * the one-time load.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using AlbeLor.XmlLogic;

namespace AlbeLor.Global
{
    /// <summary>
    /// Word table whose base collection serves as the loading source. Once the first lookup
    /// succeeds, lookups read from innerList alone.
    /// </summary>
    [Serializable]
    public class DBTranslatorSimpleWords : DBTranslationCollection
    {

        #region Class Local Properties

        /// <summary>
        /// Maps a code to its text; XmlIgnore keeps it out of XmlSerializer output. An empty
        /// dictionary means not yet loaded, and EnsureInnerList relies on that.
        /// </summary>
        [XmlIgnore]
        protected Dictionary<string, string> innerList = new Dictionary<string, string>();

        /// <summary>
        /// Loads on demand, then returns the text, or the code unchanged when it is missing:
        /// this["Cancel"] with no entry gives "Cancel". Lookup is case-sensitive, and a null code
        /// makes Dictionary.ContainsKey throw ArgumentNullException.
        /// </summary>
        public string this[string translateCode]
        {
            get
            {
                EnsureInnerList();

                if (innerList.ContainsKey(translateCode))
                {
                    return innerList[translateCode];
                }
                else
                {
                    return translateCode;
                }
            }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Nothing is loaded here; loading waits for the first lookup through the indexer or
        /// ContainsKey.
        /// </summary>
        public DBTranslatorSimpleWords()
            : base()
        {
        }
        #endregion


        /// <summary>
        /// Triggers the same load as the indexer, but returns false for a null or empty code
        /// instead of throwing.
        /// </summary>
        public bool ContainsKey(string translateCode)
        {
            EnsureInnerList();

            return innerList != null && !string.IsNullOrEmpty(translateCode) && innerList.ContainsKey(translateCode);
        }

        /// <summary>
        /// Copies only while the dictionary is empty, so items added to the base collection after a
        /// successful load are never merged. If the base collection holds nothing, the dictionary
        /// stays empty and the check repeats on every lookup.
        /// </summary>
        private void EnsureInnerList()
        {
            if (innerList.Count == 0)
            {
                foreach (DBTranslationItem item in this)
                {
                    // A repeated key throws DBException. Entries copied before it stay in the
                    // dictionary and Clear is not reached, so the next lookup finds a non-empty
                    // dictionary and does not load again.
                    if (innerList.ContainsKey(item.Key))
                    {
                        throw new DBException(string.Format("Klic {0} v simple words jiz existuje!", item.Key));
                    }

                    innerList.Add(item.Key, item.Text);
                }

                // Reached only after every item has been copied without a duplicate key.
                Clear();
            }
        }

        #region Properties

        /// <summary>
        /// Each property from here on returns this[key] for one fixed string. A missing entry shows
        /// the key text itself, for example "EmailAddressFromDisplayName".
        /// </summary>
        public string EmailAddressFromDisplayName
        {
            get
            { return this["EmailAddressFromDisplayName"]; }
        }

        public string Choose
        {
            get
            { return this["Choose"]; }
        }

        public string Name
        {
            get
            { return this["Name"]; }
        }

        /// <summary>
        /// Send and the captions around it depend on their key strings matching the loaded data
        /// exactly, including case.
        /// </summary>
        public string Send
        {
            get
            { return this["Send"]; }
        }

        public string AutomaticSend
        {
            get
            { return this["String"]; }
        }

        public string Cancel
        {
            get
            { return this["Cancel"]; }
        }

        public string New
        {
            get
            { return this["New"]; }
        }

        public string Continue
        {
            get
            { return this["Continue"]; }
        }

        public string ApplicationTitle
        {
            get
            { return this["ApplicationTitle"]; }
        }

        public string ApplicationError
        {
            get
            { return this["ApplicationError"]; }
        }

        public string Error
        {
            get
            { return this["Error"]; }
        }

        public string Question
        {
            get
            { return this["Question"]; }
        }

        public string Description
        {
            get
            { return this["Description"]; }
        }

        public string KeyWords
        {
            get
            { return this["KeyWords"]; }
        }

        public string Rotation
        {
            get
            { return this["Rotation"]; }
        }

        public string PlayGrounds
        {
            get
            { return this["PlayGrounds"]; }
        }

        public string Play
        {
            get
            { return this["Play"]; }
        }

        public string PlaysNames
        {
            get
            { return this["PlaysNames"]; }
        }

        /// <summary>
        /// The key keeps the spelling "PractisesNames"; the loaded data must use the same spelling
        /// for a translation to be found.
        /// </summary>
        public string PractisesNames
        {
            get
            { return this["PractisesNames"]; }
        }

        public string Team
        {
            get
            { return this["Team"]; }
        }

        /// <summary>
        /// The key is the literal "TU", used as it stands.
        /// </summary>
        public string TU
        {
            get
            { return this["TU"]; }
        }

        public string Player
        {
            get
            { return this["Player"]; }
        }

        /// <summary>
        /// Player and Player4 are separate keys; neither falls back to the other.
        /// </summary>
        public string Player4
        {
            get
            { return this["Player4"]; }
        }

        public string Shape
        {
            get
            { return this["Shape"]; }
        }

        public string Shapes
        {
            get
            { return this["Shapes"]; }
        }

        public string Own
        {
            get
            { return this["Own"]; }
        }

        public string Number
        {
            get
            { return this["Number"]; }
        }

        public string PenWidth
        {
            get
            { return this["PenWidth"]; }
        }

        public string PenColor
        {
            get
            { return this["PenColor"]; }
        }

        public string BrushColor
        {
            get
            { return this["BrushColor"]; }
        }

        public string Smooth
        {
            get
            { return this["Smooth"]; }
        }

        public string Point
        {
            get
            { return this["Point"]; }
        }

        public string Information
        {
            get
            { return this["Information"]; }
        }

        public string File
        {
            get
            { return this["File"]; }
        }

        public string FirstName
        {
            get
            { return this["FirstName"]; }
        }

        /// <summary>
        /// The key is spelled "SureName", so the data must contain that exact code, or the caption
        /// shows "SureName".
        /// </summary>
        public string SureName
        {
            get
            { return this["SureName"]; }
        }

        public string Record
        {
            get
            { return this["Record"]; }
        }

        public string ChooseTeam
        {
            get
            { return this["ChooseTeam"]; }
        }

        public string ChooseNumberTU
        {
            get
            { return this["ChooseNumberTU"]; }
        }

        public string Print
        {
            get
            { return this["Print"]; }
        }

        public string PageSetup
        {
            get
            { return this["PageSetup"]; }
        }

        public string PrintPreview
        {
            get
            { return this["PrintPreview"]; }
        }

        public string Exit
        {
            get
            { return this["Exit"]; }
        }


        /// <summary>
        /// Alias and the drawing captions that follow read their own keys one by one. Renaming a
        /// property leaves its key unchanged; only the string inside the brackets decides the
        /// lookup.
        /// </summary>
        public string Alias
        {
            get
            { return this["Alias"]; }
        }

        public string OutLine
        {
            get
            { return this["OutLine"]; }
        }

        public string Fill
        {
            get
            { return this["Fill"]; }
        }

        public string FillText
        {
            get
            { return this["FillText"]; }
        }

        public string Text
        {
            get
            { return this["Text"]; }
        }

        public string TextBlock
        {
            get
            { return this["TextBlock"]; }
        }

        public string Layer
        {
            get
            { return this["Layer"]; }
        }

        public string Module
        {
            get
            { return this["Module"]; }
        }

        public string ModuleCommander
        {
            get
            { return this["ModuleCommander"]; }
        }

        public string ImportOldDBData
        {
            get
            { return this["ImportOldDBData"]; }
        }

        /// <summary>
        /// The four audit captions, CreatedBy, CreatedDate, ChangedBy and ChangedDate, each have
        /// their own key.
        /// </summary>
        public string CreatedBy
        {
            get
            { return this["CreatedBy"]; }
        }

        public string CreatedDate
        {
            get
            { return this["CreatedDate"]; }
        }

        public string ChangedBy
        {
            get
            { return this["ChangedBy"]; }
        }

        public string ChangedDate
        {
            get
            { return this["ChangedDate"]; }
        }


        public string OK
        {
            get
            { return this["OK"]; }
        }

        public string Height
        {
            get
            { return this["Height"]; }
        }

        public string Width
        {
            get
            { return this["Width"]; }
        }

        /// <summary>
        /// The key includes the digit: "Center2".
        /// </summary>
        public string Center2
        {
            get
            { return this["Center2"]; }
        }

        public string Solid
        {
            get
            { return this["Solid"]; }
        }

        public string VideoName
        {
            get
            { return this["VideoName"]; }
        }

        public string VideoDescription
        {
            get
            { return this["VideoDescription"]; }
        }




        public string Date
        {
            get
            { return this["Date"]; }
        }

        public string Time
        {
            get
            { return this["Time"]; }
        }

        public string Header
        {
            get
            { return this["Header"]; }
        }


        public string Value
        {
            get
            { return this["Value"]; }
        }

        public string NotFilled
        {
            get
            { return this["NotFilled"]; }
        }



        public string ExportedItems
        {
            get
            { return this["ExportedItems"]; }
        }

        public string ImportedItems
        {
            get
            { return this["ImportedItems"]; }
        }


        public string Export
        {
            get
            { return this["Export"]; }
        }

        public string Import
        {
            get
            { return this["Import"]; }
        }


        public string ImportPlays
        {
            get
            { return this["ImportPlays"]; }
        }


        /// <summary>
        /// The keys keep the "Licence" spelling for both ApplyForLicence and LicenceApplied.
        /// </summary>
        public string ApplyForLicence
        {
            get
            { return this["ApplyForLicence"]; }
        }

        public string LicenceApplied
        {
            get
            { return this["LicenceApplied"]; }
        }


        /// <summary>
        /// Settings dialog captions. An untranslated one shows its raw key, for example
        /// "PlayGroundSettings".
        /// </summary>
        public string PlayGroundSettings
        {
            get
            { return this["PlayGroundSettings"]; }
        }

        public string ShapesSizeSettings
        {
            get
            { return this["ShapesSizeSettings"]; }
        }

        public string ShapesAppearanceSettings
        {
            get
            { return this["ShapesAppearanceSettings"]; }
        }

        public string SportPlayersSettings
        {
            get
            { return this["SportPlayersSettings"]; }
        }

        public string BaseSettings
        {
            get
            { return this["BaseSettings"]; }
        }

        public string ConnectionSettings
        {
            get
            { return this["ConnectionSettings"]; }
        }

        public string CurvesSettings
        {
            get
            { return this["CurvesSettings"]; }
        }

        public string ShapesSettings
        {
            get
            { return this["ShapesSettings"]; }
        }

        public string Preview
        {
            get
            { return this["Preview"]; }
        }

        public string Close
        {
            get
            { return this["Close"]; }
        }



        public string Options
        {
            get
            { return this["Options"]; }
        }



        public string ChoosePlayGround
        {
            get
            { return this["ChoosePlayGround"]; }
        }

        public string PlayGroundsList
        {
            get
            { return this["PlayGroundsList"]; }
        }


        /// <summary>
        /// This caption and the two note captions below use the same getter form as the rest,
        /// written on one line.
        /// </summary>
        public string PractiseDescription
        {
            get { return this["PractiseDescription"]; }
        }


        public string NoteToPlay
        {
            get { return this["NoteToPlay"]; }
        }

        public string NoteToPicture
        {
            get { return this["NoteToPicture"]; }
        }



        /// <summary>
        /// File-type captions. Like every other property here, each one returns its key name when
        /// no entry was loaded.
        /// </summary>
        public string ImageFiles
        {
            get { return this["ImageFiles"]; }
        }


        public string VideoFiles
        {
            get { return this["VideoFiles"]; }
        }

        public string AudioFiles
        {
            get { return this["AudioFiles"]; }
        }

        public string OtherFiles
        {
            get { return this["OtherFiles"]; }
        }

        public string AllFiles
        {
            get { return this["AllFiles"]; }
        }

        /// <summary>
        /// Picture is the last key read through the indexer; it also triggers the one-time load if
        /// it is the first word asked for.
        /// </summary>
        public string Picture
        {
            get { return this["Picture"]; }
        }

        #endregion


    }

}
