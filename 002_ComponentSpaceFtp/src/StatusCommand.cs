#region Using directives

using System;
using System.Text;

#endregion

namespace ComponentSpace.Ftp
{
	/// <summary>
	/// The StatusCommand class represents the FTP STAT command.
	/// </summary>
	public class StatusCommand:FtpCommand
	{
		private string pathName = null;

		/// <summary>
		/// Constructs the FTP STAT command.
		/// </summary>
		public StatusCommand() : base("STAT")
		{
		}

		/// <summary>
		/// Constructs the FTP STAT command from the command String.
		/// </summary>
		/// <param name="command">The string representation of the command.</param>
		/// <exception cref="FtpException">Thrown when the command is invalid.</exception>
		public StatusCommand(string command) : base("STAT")
		{
			pathName = ParseOptionalParameters(command);
		}

		/// <summary>
		/// Gets and sets the path name.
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
			StringBuilder buffer = new StringBuilder();

			buffer.Append(base.ToString());

			if ((pathName != null) &&
					(pathName.Length > 0))
			{
				buffer.Append(" ");
				buffer.Append(pathName);
			}

			buffer.Append(lineTerminator);
			
			return buffer.ToString();
		}
	}
}
