/*
 * A module that always reports it has data and sets UseDepository to false when constructed; the
 * constructor taking a file name only runs the default constructor and ignores the name.
 */
using System;
using AlbeLor.Global;
using AlbeLor.XmlLogic;
using System.Windows.Forms;

namespace AlbeLor.Modules
{
    public class DBModuleExplorer : DBModuleBase
    {
        #region Properties
        public override bool HasData
        {
            get
            {
                return true;
            }
        }
        #endregion

        #region Constructors
        public DBModuleExplorer() 
        {
            UseDepository = false;
        }

        public DBModuleExplorer(String fileName) :
            this()
        {
        }
        #endregion
    }
}
