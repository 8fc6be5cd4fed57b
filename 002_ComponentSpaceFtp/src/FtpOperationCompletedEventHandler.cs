#region Using directives


#endregion

namespace ComponentSpace.Ftp
{
	/// <summary>
	/// The base class for all Ftp operation completed event handlers.
	/// </summary>
	public delegate void FtpOperationCompletedEventHandler(object sender, FtpOperationCompletedEventArgs e);
}
