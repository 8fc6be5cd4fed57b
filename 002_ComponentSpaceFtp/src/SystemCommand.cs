#region Using directives

using System;

#endregion

namespace ComponentSpace.Ftp
{
	/// <summary>
	/// The SystemCommand class represents the FTP SYST command.
	/// </summary>
	public class SystemCommand:FtpCommand
	{
		/// <summary>
		/// Constructs the FTP SYST command.
		/// </summary>
		public SystemCommand() : base("SYST")
		{
		}

		/// <summary>
		/// Constructs the FTP SYST command from the command String.
		/// </summary>
		/// <param name="command">The string representation of the command.</param>
		/// <exception cref="FtpException">Thrown when the command is invalid.</exception>
		public SystemCommand(string command) : base("SYST")
		{
		}

		/// <summary>
		/// Returns the string representation of the command.
		/// </summary>
		/// <returns>The string representation of the command.</returns>
		public override string ToString()
		{
			return base.ToString() + lineTerminator;
		}
	}
}
