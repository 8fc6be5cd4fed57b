/*
 * Builds the REIN command, which takes no parameters. The string constructor ignores its argument,
 * and ToString appends only the line terminator.
 */
using System;

namespace ComponentSpace.Ftp
{
	/// <include file='ReinitializeCommand.xml' path='doc/member[@name="T:ReinitializeCommand"]'/>
	public class ReinitializeCommand: FtpCommand
	{
		/// <include file='ReinitializeCommand.xml' path='doc/member[@name="M:#ctor"]'/>
		public ReinitializeCommand(): base("REIN")
		{
		}

		/// <include file='ReinitializeCommand.xml' path='doc/member[@name="M:#ctor(System.String)"]'/>
		public ReinitializeCommand(string command): base("REIN")
		{
		}

		/// <include file='ReinitializeCommand.xml' path='doc/member[@name="M:ToString"]'/>
		public override string ToString()
		{
			return base.ToString() + lineTerminator;
		}
	}
}
