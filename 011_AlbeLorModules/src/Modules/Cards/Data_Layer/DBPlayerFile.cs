/*
 * Player file records, each holding a file name, extension, stored name and exported file name as
 * strings. DBPlayerFiles keeps a list of these records and tracks changes to it. Only assigning a
 * new list through the Files setter raises the change flag; ResetDataChanged clears it.
 */
using System;
using System.Collections.Generic;

namespace AlbeLor.Modules.Modules.Cards.Data_Layer
{
    public class DBPlayerFile
    {
		public String FileName { get; set; }
		public String Extension { get; set; }
		
		public String StoredFileName { get; set; }
		
		public String ExportedFile { get; set; }
    }
    public class DBPlayerFiles : IDataChangedFlag
    {
        List<DBPlayerFile> files;

        public DBPlayerFiles()
		{
		}

        public List<DBPlayerFile> Files
        {
            get
            {
                // The list is created on first read, so the getter never returns null, even after
                // null has been assigned.
                if (files == null) { files = new List<DBPlayerFile>(); }
                return files;
            }
            set
            {
                files = value;
                // Adding or removing items on the returned list leaves this flag unchanged.
                dataChanged = true;
            }
        }
		
		bool dataChanged = false;
        public bool DataChanged
        {
            get { return dataChanged; }
        }

        public void ResetDataChanged()
        {
            dataChanged = false;
        }
	}
}
