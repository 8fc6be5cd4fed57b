#region Using directives

using System;

#endregion

namespace ComponentSpace.Ftp
{
	/// <summary>
	/// The UnixDirectoryListItem class extends the DirectoryListItem to
	/// denote a single line Unix DIR long format directory listing item.
	/// </summary>
	public class UnixDirectoryListItem:DirectoryListItem
	{
		private const string directoryPermission = "d";
		private const string linkPermission = "l";
		private const string softLinkSeparator = "->";

		private string permissions;
		private int inodes;
		private string owner;
		private string group;

		private static string GetName(string name)
		{
			System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(softLinkSeparator);
			string[] sa = r.Split(name);

			if (sa.Length == 2)
			{
				return sa[0].Trim();
			}
			else
			{
				return name;
			}
		}

		private static string GetSoftLink(string name)
		{
			System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(softLinkSeparator);
			string[] sa = r.Split(name);

			if (sa.Length == 2)
			{
				return sa[1].Trim();
			}
			else
			{
				return null;
			}
		}

		private static DirectoryListItemType GetItemType(string permissions)
		{
			if (permissions.ToLower().StartsWith(directoryPermission))
			{
				return DirectoryListItemType.Directory;
			}
			else if (permissions.ToLower().StartsWith(linkPermission))
			{
				return DirectoryListItemType.SoftLink;
			}
			else
			{
				return DirectoryListItemType.File;
			}
		}

		public UnixDirectoryListItem(string permissions, int inodes, string owner, string group, long size,
										string date, string time, string name) :
								base(GetName(name), GetItemType(permissions), date, time, size, GetSoftLink(name))
		{
			this.permissions = permissions;
			this.inodes = inodes;
			this.owner = owner;
			this.group = group;
		}

		/// <summary>
		/// Gets the permissions.
		///</summary>
		///<returns>The permissions.</returns>
		public virtual string Permissions
		{
			get
			{
				return permissions;
			}
		}

		/// <summary>
		/// Gets the i-nodes.
		///</summary>
		///<returns>The i-nodes.</returns>
		public virtual int Inodes
		{
			get
			{
				return inodes;
			}
		}

		/// <summary>
		/// Gets the owner.
		///</summary>
		///<returns>The owner.</returns>
		public virtual string Owner
		{
			get
			{
				return owner;
			}
		}

		/// <summary>
		/// Gets the group.
		///</summary>
		///<returns>The group.</returns>
		public virtual string Group
		{
			get
			{
				return group;
			}
		}
	}
}
