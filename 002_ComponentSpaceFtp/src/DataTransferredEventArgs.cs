#region Using directives


#endregion

namespace ComponentSpace.Ftp
{
	/// <summary>
	/// The Ftp data transfer event handler interface.
	/// </summary>
	public delegate void DataTransferredEventHandler(object sender, DataTransferredEventArgs e);
}
