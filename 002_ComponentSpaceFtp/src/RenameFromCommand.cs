#region Using directives

using System;

#endregion

namespace ComponentSpace.Ftp
{
	/// <summary>
	/// The RenameFromCommand class represents the FTP RNFR command.
	/// </summary>
	public class RenameFromCommand:FtpCommand
	{
		private string pathName = null;

		/// <summary>
		/// Constructs the FTP RNFR command.
		/// </summary>
		public RenameFromCommand() : base("RNFR")
		{
		}

		/// <summary>
		/// Constructs the FTP RNFR command from the command String.
		/// </summary>
		/// <param name="command">The string representation of the command.</param>
		/// <exception cref="FtpException">Thrown when the command is invalid.</exception>
		public RenameFromCommand(string command) : base("RNFR")
		{
			pathName = ParseParameters(command);
		}

		/// <summary>
		/// Gets and sets the path name of the file or directory to be renamed.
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
