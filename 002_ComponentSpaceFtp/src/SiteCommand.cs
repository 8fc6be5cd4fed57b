#region Using directives

using System;

#endregion

namespace ComponentSpace.Ftp
{
	/// <summary>
	/// The SiteCommand class represents the FTP SITE command.
	/// </summary>
	public class SiteCommand:FtpCommand
	{
		private string arguments = null;

		/// <summary>
		/// Constructs the FTP SITE command.
		/// </summary>
		public SiteCommand() : base("SITE")
		{
		}

		/// <summary>
		/// Constructs the FTP SITE command from the command String.
		/// </summary>
		/// <param name="command">The string representation of the command.</param>
		/// <exception cref="FtpException">Thrown when the command is invalid.</exception>
		public SiteCommand(string command) : base("SITE")
		{
			arguments = ParseParameters(command);
		}

		/// <summary>
		/// Gets and sets the arguments to be passed to the FTP server.
		/// </summary>
		public string Arguments
		{
			get
			{
				return arguments;
			}
			set
			{
				this.arguments = value;
			}
		}

		/// <summary>
		/// Returns the string representation of the command.
		/// </summary>
		/// <returns>The string representation of the command.</returns>
		public override string ToString()
		{
			return base.ToString() + " " + arguments + lineTerminator;
		}
	}
}
