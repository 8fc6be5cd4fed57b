#region Using directives

using System;

#endregion

namespace ComponentSpace.Ftp
{
	/// <summary>
	/// The RestartCommand class represents the FTP REST command.
	/// </summary>
	public class RestartCommand:FtpCommand
	{
		private int marker;

		/// <summary>
		/// Constructs the FTP REST command.
		/// </summary>
		public RestartCommand() : base("REST")
		{
		}

		/// <summary>
		/// Constructs the FTP REST command from the command String.
		/// </summary>
		/// <param name="command">The string representation of the command.</param>
		/// <exception cref="FtpException">Thrown when the command is invalid.</exception>
		public RestartCommand(string command) : base("REST")
		{
			try
			{
				marker = Int32.Parse(ParseParameters(command));
			}
			catch (Exception e)
			{
				throw new FtpException("The restart marker is invalid." + Environment.NewLine + command, e);
			}
		}

		/// <summary>
		/// Gets and sets the restart marker.
		/// </summary>
		public int Marker
		{
			get
			{
				return marker;
			}
			set
			{
				this.marker = value;
			}
		}

		/// <summary>
		/// Returns the string representation of the command.
		/// </summary>
		/// <returns>The string representation of the command.</returns>
		public override string ToString()
		{
			return base.ToString() + " " + marker.ToString() + lineTerminator;
		}
	}
}
