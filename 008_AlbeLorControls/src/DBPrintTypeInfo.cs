/*
 * Keeps a print type string and loads that print type's example image from the program's
 * resources.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using AlbeLor.Global;

namespace AlbeLor.Controls
{
	public class DBPrintTypeInfo
	{
		private string printType;

        public DBPrintTypeInfo(string printType)
		{
			this.printType = printType;
		}
		public string PrintType
		{
			get
			{ 
				return printType; 
			}
			set
			{ 
				printType = value; 
			}
		}

        public static Image GetExampleImage(string printType)
        {
            string type = "";
            foreach (char ch in printType)
            {
                if(char.IsDigit(ch))
                {
                    type += ch.ToString();
                }
            }
            // Only the digits of printType are kept, in order, so "A1b2" gives "12". The resource
            // name then starts with the active module ID and ends in "_300x424_V2".
            string imageCode = string.Format("{1}Type{0}_300x424_V2", type, DBCurrent.RunTime.ActivModuleID);
            return (Bitmap)Properties.Resources.ResourceManager.GetObject(imageCode, Properties.Resources.Culture);
        }
	}
}
