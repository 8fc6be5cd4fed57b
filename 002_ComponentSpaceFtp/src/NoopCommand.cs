using System;

namespace ComponentSpace.Ftp
{
	/// <include file='NoopCommand.xml' path='doc/member[@name="T:NoopCommand"]'/>
	public class NoopCommand: FtpCommand
	{
		/// <include file='NoopCommand.xml' path='doc/member[@name="M:#ctor"]'/>
		public NoopCommand(): base("NOOP")
		{
		}

		/// <include file='NoopCommand.xml' path='doc/member[@name="M:#ctor(System.String)"]'/>
		public NoopCommand(string command): base("NOOP")
		{
		}

		/// <include file='NoopCommand.xml' path='doc/member[@name="M:ToString"]'/>
		public override string ToString()
		{
			return base.ToString() + lineTerminator;
		}
	}
}
