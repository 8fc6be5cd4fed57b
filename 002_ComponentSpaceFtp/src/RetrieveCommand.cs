#region Using directives

using System;

#endregion

namespace ComponentSpace.Ftp
{
	/// <summary>
	/// The RetrieveCommand class represents the FTP RETR command.
	/// </summary>
	public class RetrieveCommand:FtpCommand
	{
		private string pathName = null;

		/// <summary>
		/// Constructs the FTP RETR command.
		/// </summary>
		public RetrieveCommand() : base("RETR")
		{
		}

		/// <summary>
		/// Constructs the FTP RETR command from the command String.
		/// </summary>
		/// <param name="command">The string representation of the command.</param>
		/// <exception cref="FtpException">Thrown when the command is invalid.</exception>
		public RetrieveCommand(string command) : base("RETR")
		{
			pathName = ParseParameters(command);
		}

		/// <summary>
		/// Gets and sets the path name of the file to be retrieved.
		/// </summary>
		public string PathName
		{
			get
			{
				return pathName;
			}
			set
			{
				this.pathName = value;
			}
		}

		/// <summary>
		/// Returns the string representation of the command.
		/// </summary>
		/// <returns>The string representation of the command.</returns>
		public override string ToString()
		{
			return base.ToString() + " " + pathName + lineTerminator;
		}
	}
}
