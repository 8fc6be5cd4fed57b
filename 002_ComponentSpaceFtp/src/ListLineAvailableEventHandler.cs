#region Using directives


#endregion

namespace ComponentSpace.Ftp
{
	/// <summary>
	/// The Ftp list line available event handler interface.
	/// </summary>
	public delegate void ListLineAvailableEventHandler(object sender, ListLineAvailableEventArgs e);
}
