/*
 * Exception type for FTP failures that only the library can raise, since every constructor is
 * internal. It wraps either an inner exception or the server reply behind the failure, and
 * FtpCommandReply stays null unless the reply constructor was used.
 */
using System;

namespace ComponentSpace.Ftp
{
	/// <include file='FtpException.xml' path='doc/member[@name="T:FtpException"]'/>
	[Serializable]
	public class FtpException : ApplicationException
	{
		FtpCommandReply ftpCommandReply;

		internal FtpException(string message): base(message)
		{
		}

		internal FtpException(string message, Exception innerException): base(message, innerException)
		{
		}

		internal FtpException(string message, FtpCommandReply ftpCommandReply): base(message)
		{
			this.ftpCommandReply = ftpCommandReply;
		}

		/// <include file='FtpException.xml' path='doc/member[@name="P:FtpCommandReply"]'/>
		public FtpCommandReply FtpCommandReply
		{
			get
			{
				return ftpCommandReply;
			}
		}
	}
}
