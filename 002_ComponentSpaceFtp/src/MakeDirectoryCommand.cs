/*
 * Builds the MKD command line for creating a directory. The path is required: ToString always
 * appends a space and the path, and a null path becomes an empty string under concatenation. That
 * leaves the command, a space and the terminator.
 */
using System;

namespace ComponentSpace.Ftp
{
	/// <include file='MakeDirectoryCommand.xml' path='doc/member[@name="T:MakeDirectoryCommand"]'/>
	public class MakeDirectoryCommand: FtpCommand
	{
		string	pathName;

		/// <include file='MakeDirectoryCommand.xml' path='doc/member[@name="M:#ctor"]'/>
		public MakeDirectoryCommand(): base("MKD")
		{
		}

		/// <include file='MakeDirectoryCommand.xml' path='doc/member[@name="M:#ctor(System.String)"]'/>
		public MakeDirectoryCommand(string command): base("MKD")
		{
			// Uses ParseParameters rather than the optional form, since MKD needs a path.
			pathName = ParseParameters(command);
		}

		/// <include file='MakeDirectoryCommand.xml' path='doc/member[@name="P:PathName"]'/>
		public string PathName
		{
			get
			{
				return pathName;
			}

			set
			{
				pathName = value;
			}
		}

		/// <include file='MakeDirectoryCommand.xml' path='doc/member[@name="M:ToString"]'/>
		public override string ToString()
		{
			return base.ToString() + " " + pathName + lineTerminator;
		}
	}
}
