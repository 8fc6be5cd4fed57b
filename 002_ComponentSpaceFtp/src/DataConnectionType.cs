#region Using directives


#endregion

namespace ComponentSpace.Ftp
{
	/// <summary>
	/// Enumerates the data connection types.
	/// </summary>
	public enum DataConnectionType
	{
		/// <summary>
		/// Inbound (passive) connections.
		/// </summary>
		Inbound,
		/// <summary>
		/// Outbound (active) connections.
		/// </summary>
		Outbound,
		/// <summary>
		/// Automatic configuration of connection type.
		/// </summary>
		Auto
	};
}
