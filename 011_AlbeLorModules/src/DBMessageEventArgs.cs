/*
 * Carries one text message as event data, set by the constructor and replaceable later through
 * Message.
 */
namespace AlbeLor.Modules
{
	using System;

	public class DBMessageEventArgs : EventArgs
	{
		private string message;

		#region Properties

		public string Message
		{
			get
			{
				return this.message;
			}
			set
			{
				this.message = value;
			}
		}

		#endregion

		public DBMessageEventArgs(string message)
		{
			this.message = message;
		}
	}
}
