/*
 * Event data holding one line of directory listing text, set when the event is raised and
 * read-only for handlers.
 */
using System;

namespace ComponentSpace.Ftp
{
	/// <include file='ListLineAvailableEventArgs.xml' path='doc/member[@name="T:ListLineAvailableEventArgs"]'/>
	public class ListLineAvailableEventArgs: EventArgs
	{
		string listLine;

		internal ListLineAvailableEventArgs(string listLine)
		{
			this.listLine = listLine;
		}

		/// <include file='ListLineAvailableEventArgs.xml' path='doc/member[@name="P:ListLine"]'/>
		public string ListLine
		{
			get
			{
				return listLine;
			}
		}
	}
}
