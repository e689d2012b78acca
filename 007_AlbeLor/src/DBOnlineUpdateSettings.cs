using System;

using AlbeLor.XmlLogic;

namespace AlbeLor {
    /// <summary>
    /// Soubor Data\OnlineUpdateSettings.xml v datovem adresari: jeho existence rika spousteci aplikaci,
    /// ze jsou stazene aktualizace pripraveny k instalaci.
    /// </summary>
    [Serializable]
    public class DBOnlineUpdateSettings : DBXmlSerializable {
        public DBOnlineUpdateSettings()
            : base(@"Data\OnlineUpdateSettings", DBXmlSerializableType.Data) {
        }
    }
}
