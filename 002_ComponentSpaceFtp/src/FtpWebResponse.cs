/*
 * Wraps a completed FtpWebRequest as a WebResponse and exposes the data connection stream of the
 * request's FtpClient. For downloads the caller reads the stream and then calls Close. Close
 * closes the data connection, checks the server's completion reply and always disconnects the
 * client, while Dispose disconnects without checking the reply.
 */
using System;
using System.IO;
using System.Net;

namespace ComponentSpace.Ftp
{
	/// <include file='FtpWebResponse.xml' path='doc/member[@name="T:FtpWebResponse"]'/>
	public class FtpWebResponse: WebResponse
	{
		private FtpWebRequest ftpWebRequest;

		internal FtpWebResponse(FtpWebRequest ftpWebRequest)
		{
			this.ftpWebRequest = ftpWebRequest;
		}

		/// <include file='FtpWebResponse.xml' path='doc/member[@name="M:Dispose"]'/>
		public void Dispose()
		{
			ftpWebRequest.FtpClient.Disconnect();
		}

		/// <include file='FtpWebResponse.xml' path='doc/member[@name="M:Close"]'/>
		public override void Close()
		{
			try
			{
				// Uploads were already completed in GetResponse, so only downloads need the reply
				// check here.
				if (ftpWebRequest.Method == FtpWebRequest.retrieveCommandType)
				{
					CompleteDownload();
				}
			}
			catch (Exception exception)
			{
				throw new WebException(exception.Message, exception);
			}
			finally
			{
				ftpWebRequest.FtpClient.Disconnect();
			}
		}

		private void CompleteDownload()
		{
			// First disconnect the data connection.
			Exception exception = null;

			try
			{
				// The data connection is closed before the reply is read, since the server reports
				// completion after the data stream ends. A close error is held, so a bad reply is
				// reported first.
				ftpWebRequest.FtpClient.FtpDataConnection.Disconnect();

			}
			catch (Exception e)
			{
				exception = e;
			}

			// Check the download completed successfully.
			FtpCommandReply ftpCommandReply = ftpWebRequest.FtpClient.FtpCommandConnection.Receive();

			if (!ftpCommandReply.IsPositiveCompletionReply())
			{
				throw new FtpException("Failed to download." + Environment.NewLine + ftpCommandReply.ToString(), ftpCommandReply);
			}

			// If any disconnect exception occured, throw it.
			if (exception != null)
			{
				throw exception;
			}
		}

		/// <include file='FtpWebResponse.xml' path='doc/member[@name="M:GetResponseStream"]'/>
		public override Stream GetResponseStream()
		{
			return ftpWebRequest.FtpClient.FtpDataConnection.Stream;
		}
	}
}
