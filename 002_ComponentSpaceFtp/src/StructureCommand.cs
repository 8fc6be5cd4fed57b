#region Using directives

using System;

#endregion

namespace ComponentSpace.Ftp
{
	/// <summary>
	/// The StructureCommand class represents the FTP STRU command.
	/// </summary>
	public class StructureCommand:FtpCommand
	{
		private const char fileStructureCode = 'F';		//1: data is organized as a file (default)
		private const char recordStructureCode = 'R';	//2: data is organized as records
		private const char pageStructureCode = 'P';		//3: data is organized as data pages
		private char structureCode = StructureCommand.fileStructureCode;

		/// <summary>
		/// Constructs the FTP STRU command.
		/// </summary>
		public StructureCommand() : base("STRU")
		{
		}

		/// <summary>
		/// Constructs the FTP STRU command from the command String.
		/// </summary>
		/// <param name="command">The string representation of the command.</param>
		/// <exception cref="FtpException">Thrown when the command is invalid.</exception>
		public StructureCommand(string command) : base("STRU")
		{
			structureCode = ParseParameters(command)[0];
		}

		/// <summary>
		/// Gets and sets the structure code.
		/// </summary>
		public char StructureCode
		{
			get
			{
				return structureCode;
			}
			set
			{
				this.structureCode = value;
			}
		}

		/// <summary>
		/// Returns the string representation of the command.
		/// </summary>
		/// <returns>The string representation of the command.</returns>
		public override string ToString()
		{
			return base.ToString() + " " + structureCode + lineTerminator;
		}
	}
}
