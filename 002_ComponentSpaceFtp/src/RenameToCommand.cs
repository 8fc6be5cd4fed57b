#region Using directives

using System;

#endregion

namespace ComponentSpace.Ftp
{
	/// <summary>
	/// The RenameToCommand class represents the FTP RNTO command.
	/// </summary>
	public class RenameToCommand:FtpCommand
	{
		private string pathName = null;

		/// <summary>
		/// Constructs the FTP RNTO command.
		/// </summary>
		public RenameToCommand() : base("RNTO")
		{
		}

		/// <summary>
		/// Constructs the FTP RNTO command from the command String.
		/// </summary>
		/// <param name="command">The string representation of the command.</param>
		/// <exception cref="FtpException">Thrown when the command is invalid.</exception>
		public RenameToCommand(string command) : base("RNTO")
		{
			pathName = ParseParameters(command);
		}

		/// <summary>
		/// Gets and sets the path name of the file or directory after the rename.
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
