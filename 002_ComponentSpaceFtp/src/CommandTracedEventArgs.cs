#region Using directives


#endregion

namespace ComponentSpace.Ftp
{
	/// <summary>
	/// Enumerates the FTP command trace entry types.
	/// </summary>
	public enum CommandTraceEntryType
	{
		CommandConnection,
		DataConnection,
		Command,
		CommandReply,
	};

	/// <summary>
	/// The Ftp command traced event handler interface.
	/// </summary>
	public delegate void CommandTracedEventHandler(object sender, CommandTracedEventArgs e);
}
