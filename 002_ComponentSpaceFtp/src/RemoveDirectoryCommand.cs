#region Using directives

using System;

#endregion

namespace ComponentSpace.Ftp
{
	/// <summary>
	/// The RemoveDirectoryCommand class represents the FTP RMD command.
	/// </summary>
	public class RemoveDirectoryCommand:FtpCommand
	{
		private string pathName = null;

		/// <summary>
		/// Constructs the FTP RMD command.
		/// </summary>
		public RemoveDirectoryCommand() : base("RMD")
		{
		}

		/// <summary>
		/// Constructs the FTP RMD command from the command String.
		/// </summary>
		/// <param name="command">The string representation of the command.</param>
		/// <exception cref="FtpException">Thrown when the command is invalid.</exception>
		public RemoveDirectoryCommand(string command) : base("RMD")
		{
			pathName = ParseParameters(command);
		}

		/// <summary>
		/// Gets and sets the path name of the directory to be removed.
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
