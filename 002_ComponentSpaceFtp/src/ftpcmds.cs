// FTP Command classes

using System;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace ComponentSpace.Ftp
{
	/// <summary>
	/// Base class of the FTP commands.
	/// The class performs common command formatting.
	/// </summary>
	public abstract class FtpCommand
	{
		#region Public Properties

		/// <summary>
		/// Gets the command type - an official FTP command type or a common standard extension.
		/// </summary>
		public string CommandType {get {return commandType;}}

		#endregion
		#region Public Methods

		/// <summary>
		/// Gets the command type - an official FTP command type or a common standard extension
		/// or SITE followed by the site specific command.
		/// </summary>
		/// <returns>The command string.</returns>
		public override string ToString()
		{
			// Returns only the bare command type, with no parameters and no line terminator.
			// Derived classes build on this value and add both.
			return commandType;
		}

		#endregion
		#region Protected Internal Methods

		// The constructor prevents instantiation of this base class other than from within a derived class.
		public FtpCommand (string commandType)
		{
			ComponentSpace.Ftp.Ftp.ShowNagDialog();

			// The type is fixed at construction and exposed read-only through CommandType, so each
			// derived command always reports the constant its own constructor passes in.
			this.commandType = commandType;
		}

		/// <summary>
		/// Parses the command string to retrieve its command type.
		/// </summary>
		/// <returns>The command type or throws an exception if the command type doesn't exist.</returns>
		internal static string ParseCommandType(string command)
		{
			// Takes the first run of non-whitespace characters and skips any leading spaces, so
			// "CWD /pub" gives "CWD". An empty or all-whitespace string has no match and raises
			// FtpException.
			Regex	commandTypeRegex = new Regex(@"\S+");
			Match	commandTypeMatch = commandTypeRegex.Match(command);

			if (!commandTypeMatch.Success)
				throw new FtpException("The command string, " + command + ", doesn't contain a command type.");

			return commandTypeMatch.Value;
		}

		/// <summary>
		/// Parses the command string to retrieve its optional parameters.
		/// </summary>
		/// <returns>The optional parameters or a zero length string if the optional parameters don't exist.</returns>
		internal static string ParseOptionalParameters(string command)
		{
			// The lookbehind needs a non-space run followed by one space, so the match starts just
			// after the first space that follows a word. It runs to the end of the line because .
			// does not cross a newline. "CWD /pub" gives "/pub". "CDUP" has no match, and a failed
			// Match has an empty Value, so the result is a zero-length string rather than null.
			Regex	parametersRegex = new Regex(@"(?<=\S+ ).+");
			Match	parametersMatch = parametersRegex.Match(command);

			return parametersMatch.Value;
		}

		/// <summary>
		/// Parses the command string to retrieve its required parameters.
		/// </summary>
		/// <returns>The required parameters or throws an exception if they don't exist.</returns>
		internal static string ParseParameters(string command)
		{
			// Adds only the non-empty check to ParseOptionalParameters, so every command that
			// needs parameters uses the same rule for where they start.
			string	parameters = ParseOptionalParameters(command);

			if (parameters.Length == 0)
				throw new FtpException("The command string, " + command + ", doesn't contain a required parameter.");

			return parameters;
		}

		/// <summary>
		/// Parses the port command parameters to retrieve its host and port parameters.
		/// </summary>
		/// <returns>The host/port endpoint or throws an exception if the host/parameters don't exist.</returns>
		internal static IPEndPoint ParseHostPort(string parameters)
		{
			StringBuilder	hostAddressString = new StringBuilder();	// Parses the byte elements of an IP network address separated by periods.
			Regex			elementRegex = new Regex(@"\d+");			// Regex to match the element byte.
			Match			elementMatch = null;						// Match of each element byte.

			// Parse and construct the host IP address web form - i.e. 111.111.111.111
			for (int i=0; i<hostAddressByteCount; i++)
			{
				// The first number is searched from the start and each later one continues from
				// the previous match. Any separators between the numbers, such as commas, spaces
				// or brackets, are skipped. For "h1,h2,h3,h4,p1,p2" the four host numbers are
				// joined with periods.
				if (i == 0)
					elementMatch = elementRegex.Match(parameters);		// From the start.
				else
					elementMatch = elementMatch.NextMatch();			// From the current position.

				// If the parameters hold fewer than four numbers, parsing stops here with
				// FtpException.
				if (!elementMatch.Success)
					throw new FtpException("The port command syntax is invalid - " + parameters);

				if (i > 0)
					hostAddressString.Append(".");

				hostAddressString.Append(elementMatch.Value);
			}

			// Create the network address from the IP web form.
			IPAddress	hostAddress = null;

			try
			{
				// IPAddress.Parse rejects a dotted form with an element that cannot be an address
				// byte, such as one above 255. That FormatException is rewrapped as FtpException
				// so callers deal with one exception type.
				hostAddress = IPAddress.Parse(hostAddressString.ToString());
			}
			catch (FormatException formatException)
			{
				throw new FtpException(formatException.Message, formatException);
			}


			// Parse the port number which is used as the least significant byte and then an implicit byte.
			int	portNumber = 0;	// This is the actual socket port number

			// Continues the same match sequence, so the fifth and sixth numbers are the port bytes
			// and anything after the sixth is ignored.
			for (int i=0; i<portNumberByteCount; i++)
			{
				elementMatch = elementMatch.NextMatch();			// Continue from the current position.

				if (!elementMatch.Success)
					throw new FtpException("The port command syntax is invalid - " + parameters);

				try
				{
					// Each step shifts the running value left by eight bits, so the first port
					// number is the high byte. With 4 then 1: (0 << 8) + 4 = 4, then (4 << 8) + 1
					// = 1025.
					portNumber = (portNumber << 8) + Int32.Parse(elementMatch.Value);
				}
				catch (Exception e)
				{
					// A digit run too large for an int makes Int32.Parse throw. That is reported
					// as FtpException, with the original exception kept as the inner exception.
					throw new FtpException("The port command syntax is invalid - " + parameters, e);
				}
			}

			// A port outside the valid range makes the IPEndPoint constructor throw
			// ArgumentOutOfRangeException.
			return new IPEndPoint(hostAddress, portNumber);
		}
		#endregion
		#region Internal Constants

		/// <summary>
		/// Command type strings that start each formatted command. Every derived constructor passes
		/// one of these to the base constructor.
		/// </summary>
		internal const string	abortCommandType = "ABOR";
		internal const string	accountCommandType = "ACCT"; 
		internal const string	allocateCommandType = "ALLO"; 
		internal const string	appendCommandType = "APPE"; 
		internal const string	changeToParentDirectoryCommandType = "CDUP"; 
		internal const string	changeWorkingDirectoryCommandType = "CWD"; 
		internal const string	deleteCommandType = "DELE"; 
		internal const string	helpCommandType = "HELP"; 
		internal const string	listCommandType = "LIST"; 
		internal const string	makeDirectoryCommandType = "MKD"; 
		internal const string	modeCommandType = "MODE"; 
		internal const string	nameListCommandType = "NLST"; 
		internal const string	noopCommandType = "NOOP"; 
		internal const string	passiveCommandType = "PASV"; 
		internal const string	passwordCommandType = "PASS"; 
		internal const string	portCommandType = "PORT"; 
		internal const string	printWorkingDirectoryCommandType = "PWD"; 
		internal const string	quitCommandType = "QUIT"; 
		internal const string	reinitializeCommandType = "REIN"; 
		internal const string	removeDirectoryCommandType = "RMD"; 
		internal const string	renameFromCommandType = "RNFR"; 
		internal const string	renameToCommandType = "RNTO"; 
		internal const string	restartCommandType = "REST"; 
		internal const string	retrieveCommandType = "RETR"; 
		internal const string	siteCommandType = "SITE"; 
		internal const string	statusCommandType = "STAT"; 
		internal const string	storeCommandType = "STOR"; 
		internal const string	storeUniqueCommandType = "STOU"; 
		internal const string	structureCommandType = "STRU"; 
		internal const string	structureMountCommandType = "SMNT"; 
		internal const string	systemCommandType = "SYST"; 
		internal const string	typeCommandType = "TYPE"; 
		internal const string	userNameCommandType = "USER";

		/// <summary>
		/// FTP control commands end with carriage return and line feed, and every derived ToString
		/// appends this after its parameters.
		/// </summary>
		internal const string lineTerminator = "\r\n";

		#endregion
		#region Private Constants

		/// <summary>
		/// Four numbers form the host address and the next two form the port, six numbers in all.
		/// </summary>
		private const int	hostAddressByteCount = 4;
		private const int	portNumberByteCount = 2;

		#endregion
		#region Private Fields

		private string	commandType;

		#endregion
	}

	/// <summary>
	/// Aborts the data transfer.
	/// </summary>
	public class AbortCommand : FtpCommand
	{
		#region Public Constructors

		/// <summary>
		/// Instantiates an abort command.
		/// </summary>
		public AbortCommand () : base(abortCommandType)
		{
		}

		/// <summary>
		/// Instantiates an abort command from the command string.
		/// </summary>
		public AbortCommand (string command) : base(abortCommandType)
		{
		}

		#endregion
		#region Public Methods

		/// <summary>
		/// Gets the command string.
		/// </summary>
		/// <returns>The command string.</returns>
		public override string ToString()
		{
			// Abort takes no parameters, so the result is just "ABOR\r\n". The string constructor
			// ignores its argument.
			return base.ToString() + lineTerminator;
		}

		#endregion
	}

	/// <summary>
	/// The account (ACCT) command represents an account FTP command.
	/// </summary>
	public class AccountCommand : FtpCommand
	{
		#region Public Constructors

		/// <summary>
		/// Instantiates an account command.
		/// </summary>
		public AccountCommand () : base(accountCommandType)
		{
		}

		/// <summary>
		/// Instantiates an account command from the command string.
		/// </summary>
		public AccountCommand (string command) : base (accountCommandType)
		{
			// Takes everything after the first space as the account information. It throws
			// FtpException when nothing follows the type, so a parsed command never has empty
			// information.
			this.accountInformation = ParseParameters(command);
		}

		#endregion
		#region Public Properties

		/// <summary>
		/// Gets or sets the optional account information.
		/// </summary>
		public string AccountInformation {get {return accountInformation;} set {accountInformation = value;}}

		#endregion
		#region Public Methods

		/// <summary>
		/// Gets the command string.
		/// </summary>
		/// <returns>The command string.</returns>
		public override string ToString()
		{
			// Sends the information as is after one space. If it was never set it is null, which
			// concatenates as empty and gives "ACCT \r\n".
			return base.ToString() + " " + this.accountInformation + lineTerminator;
		}

		#endregion
		#region Private Fields

		private string accountInformation;

		#endregion
	}

	/// <summary>
	/// The allocate (ALLO) command represents an allocate FTP command.
	/// </summary>
	public class AllocateCommand : FtpCommand
	{
		#region Public Constructors

		/// <summary>
		/// Instantiates an allocate command.
		/// </summary>
		public AllocateCommand () : base(allocateCommandType)
		{
		}

		/// <summary>
		/// Instantiates a allocate command from the command string.
		/// </summary>
		public AllocateCommand (string command) : base(allocateCommandType)
		{
			// The required-parameter check runs first, so a bare "ALLO" fails before any number
			// parsing.
			string	bytesToReserveString = ParseParameters(command);

			try
			{
				// The whole parameter text must be one integer. "ALLO 1024" gives 1024, while
				// extra words or a value beyond the int range make Int32.Parse throw.
				bytesToReserve = Int32.Parse(bytesToReserveString);
			}
			catch (Exception e)
			{
				// Any parse failure is rethrown as FtpException carrying the full command and the
				// original exception.
				throw new FtpException("The allocate command syntax is invalid - " + command, e);
			}
		}

		#endregion
		#region Public Properties

		/// <summary>
		/// Gets or sets the number of bytes to reserve at the server for the stored file.
		/// </summary>
		public int BytesToReserve {get {return this.bytesToReserve;} set {this.bytesToReserve = value;}}

		#endregion
		#region Public Methods

		/// <summary>
		/// Gets the command string.
		/// </summary>
		/// <returns>The command string.</returns>
		public override string ToString()
		{
			// Formats as type, space, decimal byte count and terminator. With the default of zero
			// this gives "ALLO 0\r\n".
			StringBuilder commandString = new StringBuilder();

			commandString.Append(base.ToString());
			commandString.Append(" ");
			commandString.Append(bytesToReserve.ToString());
			commandString.Append(lineTerminator);

			return commandString.ToString();
		}

		#endregion
		#region Private Fields

		/// <summary>
		/// Stays zero until set through the property or the parsing constructor.
		/// </summary>
		private	int bytesToReserve;

		#endregion
	}

	/// <summary>
	/// The append (APPE) command represents an append FTP command.
	/// </summary>
	public class AppendCommand : FtpCommand
	{
		#region Public Constructors

		/// <summary>
		/// Instantiates an append command.
		/// </summary>
		public AppendCommand () : base(appendCommandType)
		{
		}

		/// <summary>
		/// Instantiates an append command from the command string.
		/// </summary>
		public AppendCommand (string command) : base(appendCommandType)
		{
			// The path is everything after the first space, so a path with spaces is kept whole:
			// "APPE my file.txt" gives "my file.txt".
			this.pathName = ParseParameters(command);
		}

		#endregion
		#region Public Properties

		/// <summary>
		/// Gets or sets the absolute or relative path name.
		/// </summary>
		public string PathName {get {return pathName;} set {pathName = value;}}

		#endregion
		#region Public Methods

		/// <summary>
		/// Gets the command string.
		/// </summary>
		/// <returns>The command string.</returns>
		public override string ToString()
		{
			// The path is written unquoted after one space, exactly as stored.
			return base.ToString() + " " + this.pathName + lineTerminator;
		}

		#endregion
		#region Private Fields

		private string pathName;

		#endregion
	}

	/// <summary>
	/// The change to parent directory (CDUP) command represents a change to parent directory FTP command.
	/// </summary>
	public class ChangeToParentDirectoryCommand : FtpCommand
	{
		#region Public Constructors

		/// <summary>
		/// Instantiates a change to parent directory command.
		/// </summary>
		public ChangeToParentDirectoryCommand () : base(changeToParentDirectoryCommandType)
		{
		}

		/// <summary>
		/// Instantiates a change to parent directory command from the command string.
		/// </summary>
		public ChangeToParentDirectoryCommand (string command) : base(changeToParentDirectoryCommandType)
		{
		}

		#endregion
		#region Public Methods

		/// <summary>
		/// Gets the command string.
		/// </summary>
		/// <returns>The command string.</returns>
		public override string ToString()
		{
			// Change to parent takes no parameters, giving "CDUP\r\n". The string constructor
			// ignores its argument.
			return base.ToString() + lineTerminator;
		}

		#endregion
	}

	/// <summary>
	/// The change working directory (CWD) command represents a change working directory FTP command.
	/// </summary>
	public class ChangeWorkingDirectoryCommand : FtpCommand
	{
		#region Public Constructors

		/// <summary>
		/// Instantiates a change working directory command.
		/// </summary>
		public ChangeWorkingDirectoryCommand () : base(changeWorkingDirectoryCommandType)
		{
		}

		/// <summary>
		/// Instantiates a change working directory command from the command string.
		/// </summary>
		public ChangeWorkingDirectoryCommand (string command) : base (changeWorkingDirectoryCommandType)
		{
			// Uses the same rule as the other path commands, so a missing path throws
			// FtpException.
			this.pathName = ParseParameters(command);
		}

		#endregion
		#region Public Properties

		/// <summary>
		/// Gets or sets the absolute or relative path name.
		/// </summary>
		public string PathName {get {return pathName;} set {pathName = value;}}

		#endregion
		#region Public Methods

		/// <summary>
		/// Gets the command string.
		/// </summary>
		/// <returns>The command string.</returns>
		public override string ToString()
		{
			// Gives "CWD " plus the stored path and the terminator. An unset path is null and
			// gives "CWD \r\n".
			return base.ToString() + " " + this.pathName + lineTerminator;
		}

		#endregion
		#region Private Fields

		private string pathName;

		#endregion
	}

	/// <summary>
	/// Encapsulates the arguments passed to the CommandTraced event handler.
	/// </summary>
	public class CommandTracedEventArgs : EventArgs
	{
		#region Internal Constructors

		/// <summary>
		/// The constructor is internal, so only code in this assembly creates these arguments. Both
		/// values are read-only once set.
		/// </summary>
		internal CommandTracedEventArgs(CommandTraceEntryType commandTraceEntryType, string traceText)
		{
			this.commandTraceEntryType = commandTraceEntryType;
			this.traceText = traceText;
		}

		#endregion
		#region Public Properties

		/// <summary>
		/// Gets the type of trace entry.
		/// </summary>
		public CommandTraceEntryType CommandTraceEntryType {get {return this.commandTraceEntryType;}}

		/// <summary>
		/// Gets the trace text.
		/// </summary>
		public string TraceText {get {return this.traceText;}}

		#endregion
		#region Private Fields

		private CommandTraceEntryType	commandTraceEntryType;
		private string			traceText;

		#endregion
	}

	/// <summary>
	/// Encapsulates the arguments passed to the DataTransferred event handler.
	/// </summary>
	public class DataTransferredEventArgs : EventArgs
	{
		#region Internal Constructors

		/// <summary>
		/// Holds one byte count, read-only after construction.
		/// </summary>
		internal DataTransferredEventArgs(int bytesTransferred)
		{
			this.bytesTransferred = bytesTransferred;
		}

		#endregion
		#region Public Properties

		/// <summary>
		/// Gets the number of bytes transferred.
		/// </summary>
		public int BytesTransferred {get {return this.bytesTransferred;}}

		#endregion
		#region Private Fields

		private int	bytesTransferred;

		#endregion
	}

	/// <summary>
	/// The delete file (DELE) command represents a delete FTP command.
	/// </summary>
	public class DeleteCommand : FtpCommand
	{
		#region Public Constructors

		/// <summary>
		/// Instantiates a delete command.
		/// </summary>
		public DeleteCommand () : base(deleteCommandType)
		{
		}

		/// <summary>
		/// Instantiates a delete command from the command string.
		/// </summary>
		public DeleteCommand (string command) : base(deleteCommandType)
		{
			// A delete needs a path, so a bare "DELE" throws FtpException here.
			this.pathName = ParseParameters(command);
		}

		#endregion
		#region Public Properties

		/// <summary>
		/// Gets or sets the absolute or relative path name.
		/// </summary>
		public string PathName {get {return pathName;} set {pathName = value;}}

		#endregion
		#region Public Methods

		/// <summary>
		/// Gets the command string.
		/// </summary>
		/// <returns>The command string.</returns>
		public override string ToString()
		{
			// Formats as "DELE", a space, the path as stored and the terminator.
			return base.ToString() + " " + this.pathName + lineTerminator;
		}

		#endregion
		#region Private Fields

		private string pathName;

		#endregion
	}
}
