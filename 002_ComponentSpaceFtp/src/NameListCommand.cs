/*
 * Builds the NLST command line, which asks for names only, with an optional path. ToString appends
 * a space and the path only when it is non-null and non-empty, then ends with lineTerminator. The
 * parsing constructor uses the optional parser to match, so the bare command is valid.
 */
using System;
using System.Text;

namespace ComponentSpace.Ftp
{
	/// <include file='NameListCommand.xml' path='doc/member[@name="T:NameListCommand"]'/>
	public class NameListCommand: FtpCommand
	{
		string pathName;

		/// <include file='NameListCommand.xml' path='doc/member[@name="M:#ctor"]'/>
		public NameListCommand(): base("NLST")
		{
		}

		/// <include file='NameListCommand.xml' path='doc/member[@name="M:#ctor(System.String)"]'/>
		public NameListCommand(string command): base("NLST")
		{
			pathName = ParseOptionalParameters(command);
		}

		/// <include file='NameListCommand.xml' path='doc/member[@name="M:PathName"]'/>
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

		/// <include file='NameListCommand.xml' path='doc/member[@name="M:ToString"]'/>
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
