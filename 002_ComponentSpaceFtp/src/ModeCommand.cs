/*
 * Builds the MODE command with a one-letter transfer mode, stream by default. The parsing
 * constructor keeps only the first character of the parameter text, so an empty parameter string
 * makes it throw IndexOutOfRangeException.
 */
using System;

namespace ComponentSpace.Ftp
{
	/// <include file='ModeCommand.xml' path='doc/member[@name="T:ModeCommand"]'/>
	public class ModeCommand: FtpCommand
	{
		/// <summary>
		/// Letters for stream, block and compressed modes. The setter accepts any character, not
		/// only these three.
		/// </summary>
		const char	streamTransferMode = 'S';
		const char	blockTransferMode = 'B';
		const char	compressedTransferMode = 'C';

		char transferMode = streamTransferMode;

		/// <include file='ModeCommand.xml' path='doc/member[@name="M:#ctor"]'/>
		public ModeCommand(): base("MODE")
		{
		}

		/// <include file='ModeCommand.xml' path='doc/member[@name="M:#ctor(System.String)"]'/>
		public ModeCommand(string command): base("MODE")
		{
			transferMode = ParseParameters(command)[0];
		}

		/// <include file='ModeCommand.xml' path='doc/member[@name="P:TransferMode"]'/>
		public char TransferMode
		{
			get
			{
				return transferMode;
			}

			set
			{
				transferMode = value;
			}
		}

		/// <include file='ModeCommand.xml' path='doc/member[@name="M:ToString"]'/>
		public override string ToString()
		{
			return base.ToString() + " " + transferMode + lineTerminator;
		}
	}
}
