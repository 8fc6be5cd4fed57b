#region Using directives

using System;

#endregion

namespace ComponentSpace.Ftp
{
	/// <summary>
	/// The StoreUniqueCommand class represents the FTP STOU command.
	/// </summary>
	public class StoreUniqueCommand:FtpCommand
	{
		/// <summary>
		/// Constructs the FTP STOU command.
		/// </summary>
		public StoreUniqueCommand() : base("STOU")
		{
		}

		/// <summary>
		/// Constructs the FTP STOU command from the command String.
		/// </summary>
		/// <param name="command">The string representation of the command.</param>
		/// <exception cref="FtpException">Thrown when the command is invalid.</exception>
		public StoreUniqueCommand(string command) : base("STOU")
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
