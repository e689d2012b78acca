/*
 * Pairs a key and a value of caller-chosen types and writes both as XML attributes, so
 * XmlSerializer accepts only simple types such as strings, numbers or enums for KeyType and
 * ValueType.
 */
using System;

namespace AlbeLor.XmlLogic.Generic
{
    public class DBKeyValuePair<KeyType, ValueType>
    {
        /// <summary>
        /// Klic.
        /// </summary>
        private KeyType key;

        /// <summary>
        /// Hodnota.
        /// </summary>
        private ValueType value;

        /// <summary>
        /// Klic.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        public KeyType Key
        {
            get { return key; }
            set { key = value; }
        }

        /// <summary>
        /// Hodnota;
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        public ValueType Value
        {
            get { return value; }
            set { this.value = value; }
        }

        /// <summary>
        /// XmlSerializer needs this parameterless constructor to create the pair before it sets Key
        /// and Value.
        /// </summary>
        public DBKeyValuePair()
        {
        }

        /// <param name="key">Klic.</param>
        /// <param name="value">Hodnota;</param>
        public DBKeyValuePair(KeyType key, ValueType value)
        {
            this.key = key;
            this.value = value;
        }
    }
}
