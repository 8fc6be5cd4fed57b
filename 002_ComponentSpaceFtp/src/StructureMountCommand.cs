#region Using directives

using System;

#endregion

namespace ComponentSpace.Ftp
{
	/// <summary>
	/// The StructureMountCommand class represents the FTP SMNT command.
	/// </summary>
	public class StructureMountCommand:FtpCommand
	{
		private string pathName = null;

		/// <summary>
		/// Constructs the FTP SMNT command.
		/// </summary>
		public StructureMountCommand() : base("SMNT")
		{
		}

		/// <summary>
		/// Constructs the FTP SMNT command from the command String.
		/// </summary>
		/// <param name="command">The string representation of the command.</param>
		/// <exception cref="FtpException">Thrown when the command is invalid.</exception>
		public StructureMountCommand(string command) : base("SMNT")
		{
			pathName = ParseParameters(command);
		}

		/// <summary>
		/// Gets and sets the path name of the file system.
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
