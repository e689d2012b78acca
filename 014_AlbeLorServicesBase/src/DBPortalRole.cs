using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace AlbeLor.ServicesBase
{
    /// <summary>
    /// Role portalu; jmeno je zaroven adresar dat role v PortalData.
    /// </summary>
    public class DBPortalRole
    {
        [XmlAttribute]
        public string Name { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }

    /// <summary>
    /// Role portalu uctu (zdroj dat vyberu role); sluzba je predava jako text jmen oddelenych ';'.
    /// </summary>
    public class DBPortalRoleCollection : BindingList<DBPortalRole>
    {
        public DBPortalRoleCollection()
        {
        }

        public DBPortalRoleCollection(string rolesString)
        {
            foreach (string name in rolesString.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                Add(new DBPortalRole { Name = name });
        }

        public string ToRolesString()
        {
            string[] names = new string[Count];
            for (int i = 0; i < Count; i++)
                names[i] = this[i].Name;
            return string.Join(";", names);
        }
    }
}
