/*
 * Builds the LIST command line with an optional path. ToString appends a space and the path only
 * when the path is non-null and non-empty, then ends with lineTerminator. A missing path gives the
 * bare command, leaving the server to list its current directory.
 */
using System;
using System.Text;

namespace ComponentSpace.Ftp
{
	/// <include file='ListCommand.xml' path='doc/member[@name="T:ListCommand"]'/>
	public class ListCommand: FtpCommand
	{
		string pathName;

		/// <include file='ListCommand.xml' path='doc/member[@name="M:#ctor"]'/>
		public ListCommand(): base("LIST")
		{
		}

		/// <include file='ListCommand.xml' path='doc/member[@name="M:#ctor(System.String)"]'/>
		public ListCommand(string command): base("LIST")
		{
			// The parsing constructor treats the path as optional, matching ToString.
			pathName = ParseOptionalParameters(command);
		}

		/// <include file='ListCommand.xml' path='doc/member[@name="P:PathName"]'/>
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

		/// <include file='ListCommand.xml' path='doc/member[@name="M:ToString"]'/>
		public override string ToString()
		{
			StringBuilder	ftpCommand = new StringBuilder();

			ftpCommand.Append(base.ToString());

			if ((pathName != null) && (pathName.Length > 0))
			{
				ftpCommand.Append(" ");
				ftpCommand.Append(pathName);
			}

			ftpCommand.Append(lineTerminator);

			return ftpCommand.ToString();
		}
	}
}
