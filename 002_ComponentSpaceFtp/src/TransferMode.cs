#region Using directives


#endregion

namespace ComponentSpace.Ftp
{
	/// <summary>
	/// Enumerates the data transfer modes.
	/// </summary>
	public enum TransferMode
	{
		/// <summary>
		/// ASCII mode.
		/// </summary>
		Ascii,
		/// <summary>
		/// Binary mode.
		/// </summary>
		Binary
	};
}
