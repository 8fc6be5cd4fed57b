/*
 * Directory entry built from MS-DOS style listing fields that have already been split out. The
 * constructor turns the isDirectory flag into Directory or File through GetItemType and passes
 * null as the base's last argument.
 */
using System;

namespace ComponentSpace.Ftp
{
	/// <include file='MSDOSDirectoryListItem.xml' path='doc/member[@name="T:MSDOSDirectoryListItem"]'/>
	public class MSDOSDirectoryListItem: DirectoryListItem
	{
		private static DirectoryListItemType GetItemType(bool isDirectory)
		{
			if (isDirectory)
			{
				return DirectoryListItemType.Directory;
			}
			else
			{
				return DirectoryListItemType.File;
			}
		}

		/// <include file='MSDOSDirectoryListItem.xml' path='doc/member[@name="M:#ctor(System.String,System.String,System.Boolean,System.Int64,System.String)"]'/>
		public MSDOSDirectoryListItem(string date, string time, bool isDirectory, long size, string name): base(name, GetItemType(isDirectory), date, time, size, null)
		{
		}
	}
}
