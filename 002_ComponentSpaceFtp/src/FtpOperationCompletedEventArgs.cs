/*
 * Event data that hands the IAsyncResult of a finished asynchronous FTP operation to completion
 * handlers. The value is fixed at construction and can only be read afterwards.
 */
using System;

namespace ComponentSpace.Ftp
{
	/// <include file='FtpOperationCompletedEventArgs.xml' path='doc/member[@name="T:FtpOperationCompletedEventArgs"]'/>
	public class FtpOperationCompletedEventArgs: System.EventArgs
	{
		IAsyncResult asyncResult;

		internal FtpOperationCompletedEventArgs(IAsyncResult asyncResult)
		{
			this.asyncResult = asyncResult;
		}

		/// <include file='FtpOperationCompletedEventArgs.xml' path='doc/member[@name="P:AsyncResult"]'/>
		public IAsyncResult AsyncResult
		{
			get
			{
				return asyncResult;
			}
		}
	}
}
