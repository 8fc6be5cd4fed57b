using System;

namespace ComponentSpace.Ftp
{
	/// <include file='QuitCommand.xml' path='doc/member[@name="T:QuitCommand"]'/>
	public class QuitCommand: FtpCommand
	{
		/// <include file='QuitCommand.xml' path='doc/member[@name="M:#ctor"]'/>
		public QuitCommand(): base("QUIT")
		{
		}

		/// <include file='QuitCommand.xml' path='doc/member[@name="M:#ctor(System.String)"]'/>
		public QuitCommand(string command): base("QUIT")
		{
		}

		/// <include file='QuitCommand.xml' path='doc/member[@name="M:ToString"]'/>
		public override string ToString()
		{
			return base.ToString() + lineTerminator;
		}
	}
}
