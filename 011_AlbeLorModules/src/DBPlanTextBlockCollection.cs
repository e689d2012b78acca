/*
 * A serializable collection of plan text blocks that counts as empty when every block reports
 * empty, which includes a collection with no blocks.
 */
using System;
using AlbeLor.Global;
using AlbeLor.BinaryLogic;
using iTextSharp.text;
using AlbeLor.NetLogic;
using System.Security.Cryptography;

namespace AlbeLor.Modules
{
	[Serializable()]
	public class DBPlanTextBlockCollection : DBDataChangedFlagCollection<DBPlanTextBlock>
	{
	    
        public DBPlanTextBlockCollection() : base() { }

        public bool IsEmpty
        {
            get
            {
                foreach (DBPlanTextBlock item in this)
                {
                    if (!item.IsEmpty)
                    {
                        return false;
                    }
                }
                return true;
            }
        }
	}
}
