#region Using directives


#endregion

namespace ComponentSpace.Ftp
{
	/// <summary>
	/// Enumerates the directory list item types.
	/// </summary>
	public enum DirectoryListItemType
	{
		File,
		Directory,
		SoftLink,
	};
}
