using System;

namespace ComponentSpace.Ftp
{
	/// <include file='PassiveCommand.xml' path='doc/member[@name="T:PassiveCommand"]'/>
	public class PassiveCommand: FtpCommand
	{
		/// <include file='PassiveCommand.xml' path='doc/member[@name="M:#ctor"]'/>
		public PassiveCommand(): base("PASV")
		{
		}

		/// <include file='PassiveCommand.xml' path='doc/member[@name="M:#ctor(System.String)"]'/>
		public PassiveCommand(string command): base("PASV")
		{
		}

		/// <include file='PassiveCommand.xml' path='doc/member[@name="M:ToString"]'/>
		public override string ToString()
		{
			return base.ToString() + lineTerminator;
		}
	}
}
