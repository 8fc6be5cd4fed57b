#region Using directives

using System;
using System.Text;
using System.Text.RegularExpressions;

#endregion

namespace ComponentSpace.Ftp
{
	/// <summary>
	/// The TypeCommand class represents the FTP TYPE command.
	/// </summary>
	public class TypeCommand:FtpCommand
	{
		public const char asciiTypeCode = 'A';
		public const char ebcdicTypeCode = 'E';
		public const char imageTypeCode = 'I';
		public const char localByteTypeCode = 'L';
		public const char nonprintFormatCode = 'N';
		public const char telnetFormatCode = 'T';
		public const char carriageControltFormatCode = 'C';

		private char typeCode = TypeCommand.asciiTypeCode;
		private char formatCode = TypeCommand.nonprintFormatCode;
		private int byteSize;

		/// <summary>
		/// Constructs the FTP TYPE command.
		/// </summary>
		public TypeCommand() : base("TYPE")
		{
		}

		/// <summary>
		/// Constructs the FTP TYPE command from the command String.
		/// </summary>
		/// <param name="command">The string representation of the command.</param>
		/// <exception cref="FtpException">Thrown when the command is invalid.</exception>
		public TypeCommand(string command) : base("TYPE")
		{
			string parameters = ParseParameters(command);

			typeCode = parameters[0];

			if ((typeCode == TypeCommand.asciiTypeCode) ||
				(typeCode == TypeCommand.ebcdicTypeCode))
			{
				Regex regex = new Regex(@"(?<=\S+ ).+");
				Match match = regex.Match(parameters);

				if (match.Success)
				{
					formatCode = match.Value[0];
				}
			}

			if (typeCode == TypeCommand.localByteTypeCode)
			{
				Regex regex = new Regex(@"(?<=\S+ ).+");
				Match match = regex.Match(parameters);

				if (!match.Success)
				{
					throw new FtpException("The type command syntax is invalid - " + command);
				}
				else
				{
					try
					{
						byteSize = Int32.Parse(match.Value);
					}
					catch (Exception e)
					{
						throw new FtpException("The type command syntax is invalid - " + command, e);
					}
				}
			}
		}

		/// <summary>
		/// Gets and sets the type code.
		/// </summary>
		public char TypeCode
		{
			get
			{
				return typeCode;
			}
			set
			{
				this.typeCode = value;
			}
		}

		/// <summary>
		/// Gets and sets the format code.
		/// </summary>
		public char FormatCode
		{
			get
			{
				return formatCode;
			}
			set
			{
				this.formatCode = value;
			}
		}

		/// <summary>
		/// Gets and sets the byte size.
		/// </summary>
		public int ByteSize
		{
			get
			{
				return byteSize;
			}
			set
			{
				this.byteSize = value;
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
			buffer.Append(" ");
			buffer.Append(typeCode);
			
			if ((typeCode == TypeCommand.asciiTypeCode) ||
					(typeCode == TypeCommand.ebcdicTypeCode))
			{
				if (formatCode != TypeCommand.nonprintFormatCode)
				{
					buffer.Append(" ");
					buffer.Append(formatCode);
				}
			}

			if (typeCode == TypeCommand.localByteTypeCode)
			{
				buffer.Append(" ");
				buffer.Append(byteSize);
			}

			buffer.Append(lineTerminator);
			
			return buffer.ToString();
		}
	}
}
