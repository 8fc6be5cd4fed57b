#region Using directives

using System;

#endregion

namespace ComponentSpace.Ftp
{
	/// <summary>
	/// The UserNameCommand class represents the FTP USER command.
	/// </summary>
	public class UserNameCommand:FtpCommand
	{
		private string userName = null;

		/// <summary>
		/// Constructs the FTP USER command.
		/// </summary>
		public UserNameCommand() : base("USER")
		{
		}

		/// <summary>
		/// Constructs the FTP USER command from the command String.
		/// </summary>
		/// <param name="command">The string representation of the command.</param>
		/// <exception cref="FtpException">Thrown when the command is invalid.</exception>
		public UserNameCommand(string command) : base("USER")
		{
			userName = ParseParameters(command);
		}

		/// <summary>
		/// Gets and sets the user name.
		/// </summary>
		public string UserName
		{
			get
			{
				return userName;
			}
			set
			{
				this.userName = value;
			}
		}

		/// <summary>
		/// Returns the string representation of the command.
		/// </summary>
		/// <returns>The string representation of the command.</returns>
		public override string ToString()
		{
			return base.ToString() + " " + userName + lineTerminator;
		}
	}
}
