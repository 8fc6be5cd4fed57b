/*
 * Builds the PWD command, which takes no parameters. Both constructors give the same command, the
 * second ignoring its string argument, and ToString adds only the line terminator.
 */
using System;

namespace ComponentSpace.Ftp
{
	/// <include file='PrintWorkingDirectoryCommand.xml' path='doc/member[@name="T:PrintWorkingDirectoryCommand"]'/>
	public class PrintWorkingDirectoryCommand: FtpCommand
	{
		/// <include file='PrintWorkingDirectoryCommand.xml' path='doc/member[@name="M:#ctor"]'/>
		public PrintWorkingDirectoryCommand(): base("PWD")
		{
		}

		/// <include file='PrintWorkingDirectoryCommand.xml' path='doc/member[@name="M:#ctor(System.String)"]'/>
		public PrintWorkingDirectoryCommand(string command): base("PWD")
		{
		}

		/// <include file='PrintWorkingDirectoryCommand.xml' path='doc/member[@name="M:ToString"]'/>
		public override string ToString()
		{
			return base.ToString() + lineTerminator;
		}
	}
}
