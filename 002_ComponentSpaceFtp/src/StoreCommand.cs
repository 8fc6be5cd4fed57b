#region Using directives

using System;

#endregion

namespace ComponentSpace.Ftp
{
	/// <summary>
	/// The StoreCommand class represents the FTP STOR command.
	/// </summary>
	public class StoreCommand:FtpCommand
	{
		private string pathName = null;

		/// <summary>
		/// Constructs the FTP STOR command.
		/// </summary>
		public StoreCommand() : base("STOR")
		{
		}

		/// <summary>
		/// Constructs the FTP STOR command from the command String.
		/// </summary>
		/// <param name="command">The string representation of the command.</param>
		/// <exception cref="FtpException">Thrown when the command is invalid.</exception>
		public StoreCommand(string command) : base("STOR")
		{
			pathName = ParseParameters(command);
		}

		/// <summary>
		/// Gets and sets the path name of the file to be stored.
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
