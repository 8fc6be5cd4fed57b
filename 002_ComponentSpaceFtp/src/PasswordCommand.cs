/*
 * Builds the PASS command line that sends the password after the user name. ToString writes the
 * command, a space and the password exactly as stored, with no check for null or empty, then the
 * line terminator.
 */
using System;

namespace ComponentSpace.Ftp
{
	/// <include file='PasswordCommand.xml' path='doc/member[@name="T:PasswordCommand"]'/>
	public class PasswordCommand: FtpCommand
	{
		string	password;

		/// <include file='PasswordCommand.xml' path='doc/member[@name="M:#ctor"]'/>
		public PasswordCommand(): base("PASS")
		{
		}

		/// <include file='PasswordCommand.xml' path='doc/member[@name="M:#ctor(System.String)"]'/>
		public PasswordCommand(string command): base("PASS")
		{
			password = ParseParameters(command);
		}

		/// <include file='PasswordCommand.xml' path='doc/member[@name="P:Password"]'/>
		public string Password
		{
			get
			{
				return password;
			}

			set
			{
				password = value;
			}
		}

		/// <include file='PasswordCommand.xml' path='doc/member[@name="M:ToString"]'/>
		public override string ToString()
		{
			return base.ToString() + " " + password + lineTerminator;
		}
	}
}
