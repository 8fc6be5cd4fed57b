/*
 * Builds the HELP command line with an optional argument that names a topic. ToString adds a space
 * and the argument only when it is non-null and non-empty, then ends the line with lineTerminator.
 * An empty argument therefore gives the bare command text.
 */
using System;
using System.Text;

namespace ComponentSpace.Ftp
{
	/// <include file='HelpCommand.xml' path='doc/member[@name="T:HelpCommand"]'/>
	public class HelpCommand: FtpCommand
	{
		string argument;

		/// <include file='HelpCommand.xml' path='doc/member[@name="M:#ctor"]'/>
		public HelpCommand(): base("HELP")
		{
		}

		/// <include file='HelpCommand.xml' path='doc/member[@name="M:#ctor(System.String)"]'/>
		public HelpCommand(string command): base("HELP")
		{
			// Keeps whatever optional parameter text ParseOptionalParameters extracts from the
			// command.
			argument = ParseOptionalParameters(command);
		}

		/// <include file='HelpCommand.xml' path='doc/member[@name="P:Argument"]'/>
		public string Argument
		{
			get
			{
				return argument;
			}

			set
			{
				argument = value;
			}
		}

		/// <include file='HelpCommand.xml' path='doc/member[@name="M:ToString"]'/>
		public override string ToString()
		{
			StringBuilder	ftpCommand = new StringBuilder();

			ftpCommand.Append(base.ToString());

			if ((argument != null) && (argument.Length > 0))
			{
				ftpCommand.Append(" ");
				ftpCommand.Append(argument);
			}

			ftpCommand.Append(lineTerminator);

			return ftpCommand.ToString();
		}
	}
}
