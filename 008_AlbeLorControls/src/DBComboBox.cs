/*
 * A combo box filled from a list of string keys, each shown as its translated text while the key
 * stays the selected value. Setting the key list builds key-text pairs and binds them, the getter
 * reads the keys back from the bound pairs, and Translate rewrites item texts from the
 * translator's simple word table.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using AlbeLor.XmlLogic;
using AlbeLor.Global;

namespace AlbeLor.Controls
{
    public class DBComboBox : ComboBox
    {
        #region Properties

        private Dictionary<string, string> translatableDataSource;
        [Browsable(false)]
        [DefaultValue(null)]
        public List<string> TranslatableDataSource
        {
            get
            {
                // Null whenever the data source is not a list of DBKeyValuePair, including when it
                // is null.
                List<DBKeyValuePair> items = DataSource as List<DBKeyValuePair>;
                if (items == null)
                {
                    return null;
                }
                List<string> keys = new List<string>();
                foreach (DBKeyValuePair item in items)
                {
                    keys.Add((string)item.Key);
                }
                return keys;
            }
            set
            {
                if (value == null)
                {
                    DataSource = null;
                }
                else
                {
                    List<DBKeyValuePair> items = new List<DBKeyValuePair>();
                    foreach (string str in value)
                    {
                        // A null prefix concatenates as empty, so the code is the bare key; with
                        // prefix Sport the key None is looked up as SportNone.
                        items.Add(new DBKeyValuePair(str, DBControlsWorker.Translate(TranslateCodePrefix + str)));
                    }
                    // Members are named before the list is bound, so the binding takes Key as
                    // value and Value as display text from the start.
                    ValueMember = "Key";
                    DisplayMember = "Value";
                    DataSource = items;
                    Translate();
                }
            }
        }

        /// <summary>
        /// Put before each key of TranslatableDataSource when its text is looked up, so a list can
        /// have texts of its own (the sport lists use "Sport": the key None is the unlicensed title).
        /// </summary>
        [DefaultValue(null)]
        public string TranslateCodePrefix { get; set; }

        #endregion

        #region Constructor

        public DBComboBox()
        {
        }
        #endregion

        #region Methods

        public void Translate()
        {
            foreach (object obj in Items)
            {
                // Items of any other type are left untouched; matching items get their text from
                // SimpleWords by their key.
                DBXmlSerializableItem<string> item = obj as DBXmlSerializableItem<string>;
                if (item != null)
                {
                    item.Value = DBCurrent.Translator.SimpleWords[item.Key];
                }
                Invalidate();
            }
        }
        #endregion
    }
}
