using System;
using AlbeLor.XmlLogic;

namespace AlbeLor.NetLogic
{
	//--------------------- Namespace AlbeLor.NetLogic-----------------------
	//----------------------- Class DBNetException --------------------------
	public class DBNetException : System.Exception
	{
		//----------------------- Constrcutor ------------------------------
		public DBNetException(string message, Exception exception) : base(message, exception)
		{
			
		}
	}
}
