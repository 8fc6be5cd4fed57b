// Directory list classes

using System;
using System.Collections;
using System.Text;
using System.Text.RegularExpressions;

namespace ComponentSpace.Ftp
{
	/// <summary>
	/// Defines a directory list item type.
	/// </summary>
	public enum DirectoryListItemType
	{
		File,		// A file.
		Directory,	// A directory.
		/// <summary>
		/// In the comparer below, Other sorts between directories and files.
		/// </summary>
		Other,		// Some other file type.
		SoftLink = Other	// A soft link (Unix listings), sorted as Other.
	}

	/// <summary>
	/// A class for sorting directory list items.
	/// </summary>
	public abstract class DirectoryListItem
	{
		#region Public Methods

		/// <summary>
		/// Sorts the directories and files in ascending order.
		/// </summary>
		/// <param name="directoryListItems">The directory list items.</param>
		public static void Sort(DirectoryListItem[] directoryListItems)
		{
			// Sorts the array in place using the comparer below: directories first, then other
			// items, then files, each group ordered by name. Array.Sort is not stable, so entries
			// that compare equal may change places.
			Array.Sort(directoryListItems, new DirectoryListItemComparer());
		}

		#endregion
		#region Public Constructors

		/// <summary>
		/// Constructs a directory list item with the specified properties.
		/// </summary>
		/// <param name="name">The name of the directory item.</param>
		/// <param name="itemType">The type of the directory item.</param>
		/// <param name="date">The date.</param>
		/// <param name="time">The time.</param>
		/// <param name="size">The size of the item.</param>
		/// <param name="softLink">The soft link - e.g. -> another file etc.</param>
		public DirectoryListItem(string name, DirectoryListItemType itemType, string date, string time, long size, string softLink)
		{
			// Stores the values as given. Date and time stay as text and are never parsed.
			this.name = name;
			this.itemType = itemType;
			this.date = date;
			this.time = time;
			this.size = size;
			this.softLink = softLink;
		}

		#endregion
		#region Public Properties

		/// <summary>
		/// The name of the directory item.
		/// </summary>
		public virtual string Name {get {return name;}}

		/// <summary>
		/// The type of the directory item.
		/// </summary>
		public virtual DirectoryListItemType ItemType {get {return itemType;}}

		/// <summary>
		/// The date of the directory item.
		/// </summary>
		public virtual string Date {get {return date;}}

		/// <summary>
		/// The time of the directory item.
		/// </summary>
		public virtual string Time {get {return time;}}

		/// <summary>
		/// The size of the directory item.
		/// </summary>
		public virtual long Size {get {return size;}}

		/// <summary>
		/// The soft link of the directory item.
		/// </summary>
		public virtual string SoftLink {get {return softLink;}}

		#endregion
		#region Private Classes

		private class DirectoryListItemComparer : IComparer
		{
			/// <summary>
			/// The casts throw InvalidCastException if an element is not a DirectoryListItem.
			/// </summary>
			public int Compare (Object x, Object y)
			{
				DirectoryListItem	item1 = (DirectoryListItem) x;
				DirectoryListItem	item2 = (DirectoryListItem) y;

				// Items of the same type are ordered by Name with String.CompareTo, which is
				// culture-sensitive rather than ordinal.
				if (item1.ItemType == item2.ItemType)
				{
					// Both items are of same type - compare filenames only.
					return item1.Name.CompareTo(item2.Name);
				}
				else
				{
					// For items of different types, a file always sorts after the other item and a
					// directory always before it. So file against directory gives 1, and the
					// reverse gives -1.
					switch (item1.ItemType)
					{
					case DirectoryListItemType.File:

						return 1;

					case DirectoryListItemType.Directory:

						return -1;

					default:

						// Here item1 is Other: it goes after a directory and before a file. This
						// keeps the order Directory, Other, File the same whichever argument comes
						// first.
						if (item2.ItemType == DirectoryListItemType.Directory)
							return 1;
						else
							return -1;
					}
				}
			}
		}

		#endregion
		#region Private Fields

		// Member fields.
		private string					name;
		private DirectoryListItemType	itemType;
		private string					date;
		private string					time;
		/// <summary>
		/// Held as long and returned as long through Size.
		/// </summary>
		private long					size;
		private string					softLink;

		#endregion
	}

	/// <summary>
	/// A class for parsing directory list items.
	/// </summary>
	public class DirectoryListParser
	{
		#region Public Methods

		/// <summary>
		/// Determines whether a specified line is of a Unix format directory list item.
		/// </summary>
		/// <param name="listLine">The line to check.</param>
		/// <returns>true if the specified line is of a Unix format directory list item; otherwise, false.</returns>
		public static bool IsUnixDirectoryList(string listLine)
		{
			// Counts whitespace-separated tokens, and eight or more counts as Unix unless the first
			// token starts with a digit, as an MS-DOS date does. Leading whitespace adds an empty
			// first token, because Regex.Split keeps it.
			Regex	whitespaceRegex = new Regex(@"\s+");
			string[] whitespaceDelimitedItems = whitespaceRegex.Split(listLine);

			return whitespaceDelimitedItems.Length >= unixLineItemCount &&
				   !StartsWithDigit(whitespaceDelimitedItems[0]);
		}

		/// <summary>
		/// Determines whether a specified line is of a MSDOS format directory list item.
		/// </summary>
		/// <param name="listLine">The line to check.</param>
		/// <returns>true if the specified line is of a MSDOS format directory list item; otherwise, false.</returns>
		public static bool IsMSDOSDirectoryList(string listLine)
		{
			Regex	whitespaceRegex = new Regex(@"\s+");
			string[] whitespaceDelimitedItems = whitespaceRegex.Split(listLine);

			// Four to seven tokens count as MS-DOS, as do more when the first token starts with a
			// digit. The two tests stay exclusive, so no line passes both.
			return whitespaceDelimitedItems.Length >= msdosLineItemCount &&
				   (whitespaceDelimitedItems.Length < unixLineItemCount ||
				    StartsWithDigit(whitespaceDelimitedItems[0]));
		}

		/// <summary>
		/// Parses a specified Unix format directory list item.
		/// </summary>
		/// <param name="listLine">The directory list item.</param>
		/// <returns>The directory list item.</returns>
		public static UnixDirectoryListItem ParseUnixDirectoryListItem(string listLine)
		{
			StringBuilder	errorString;
			Regex			whitespaceRegex = new Regex(@"\s+");
			string[]		whitespaceDelimitedItems = whitespaceRegex.Split(listLine);
			
			// Checked again so that a direct call with a short line fails with FtpException rather
			// than an index error.
			if (whitespaceDelimitedItems.Length < unixLineItemCount)
			{
				errorString = new StringBuilder();
				errorString.AppendFormat("Failed to parse Unix directory list item.\n{0}", listLine);
				throw new FtpException(errorString.ToString());
			}

			int		i = 0;
			// Tokens are read in order through i: permissions, inode count, owner, optional group,
			// size, month, day, time or year, then the name.
			string	permissions = whitespaceDelimitedItems[i++];

			int		inodes;

			try
			{
				inodes = Int32.Parse(whitespaceDelimitedItems[i++]);
			}
			catch (Exception e)
			{
				errorString = new StringBuilder();
				errorString.AppendFormat("Failed to parse Unix directory list item as invalid inodes.\n{0}\n{1}", listLine, e.Message);
				throw new FtpException(errorString.ToString(), e);
			}

			string	owner = whitespaceDelimitedItems[i++];

			string	group;

			// A group column is assumed only when there are more than eight tokens. With nine
			// tokens the fourth is the group and the fifth the size. With exactly eight there is
			// no group and the fourth is the size.
			if (whitespaceDelimitedItems.Length > unixLineItemCount)
				group = whitespaceDelimitedItems[i++];
			else
				group = string.Empty;

			long	size;

			try
			{
				// The size must fit a long; a larger value throws FtpException.
				size = Int64.Parse(whitespaceDelimitedItems[i++]);
			}
			catch (Exception e)
			{
				errorString = new StringBuilder();
				errorString.AppendFormat("Failed to parse Unix directory list item as invalid size.\n{0}\n{1}", listLine, e.Message);
				throw new FtpException(errorString.ToString(), e);
			}

			string	month = whitespaceDelimitedItems[i++];
			string	date = whitespaceDelimitedItems[i++];
			string	time = string.Empty;
			string	year = string.Empty;
			// The token after the day is taken as a time when it contains a colon, as in 12:30,
			// and as a year otherwise.
			string  nextToken = whitespaceDelimitedItems[i];

			if (nextToken.Split(unixTimeSeparator).Length > 1)
			{
				// Must be time.
				time = whitespaceDelimitedItems[i++];
			}
			else
			{
				// Must be year.
				year = whitespaceDelimitedItems[i++];
			}

			// errorString is reused here as a general builder. The date becomes month and day,
			// with the year added only when one was found.
			errorString = new StringBuilder();
			errorString.AppendFormat("{0} {1}", month, date);

			if (year.Length > 0)
				errorString.AppendFormat(" {0}", year);

			string	dateString = errorString.ToString();

			errorString = new StringBuilder();

			// All remaining tokens form the name, joined again with single spaces. Runs of spaces
			// inside a name collapse to one, and a link suffix such as "-> target" stays part of
			// the name.
			for (int j=i; j<whitespaceDelimitedItems.Length; j++)
				errorString.AppendFormat("{0}{1}", j == i ? string.Empty : " ", whitespaceDelimitedItems[j]);

			string	name = errorString.ToString();

			return new UnixDirectoryListItem(permissions, inodes, owner, group, size, dateString, time, name);
		}

		/// <summary>
		/// Parses a specified MSDOS format directory list item.
		/// </summary>
		/// <param name="listLine">The directory list item.</param>
		/// <returns>The directory list item.</returns>
		public static MSDOSDirectoryListItem ParseMSDOSDirectoryListItem(string listLine)
		{
			StringBuilder	errorString;
			Regex			whitespaceRegex = new Regex(@"\s+");
			string[]		whitespaceDelimitedItems = whitespaceRegex.Split(listLine);
			
			// Fewer than four tokens cannot hold a date, a time, a size or <dir>, and a name.
			if (whitespaceDelimitedItems.Length < msdosLineItemCount)
			{
				errorString = new StringBuilder();
				errorString.AppendFormat("Failed to parse MSDOS directory list item.\n{0}", listLine);
				throw new FtpException(errorString.ToString());
			}

			int		i = 0;
			string	date = whitespaceDelimitedItems[i++];
			string	time = whitespaceDelimitedItems[i++];
			// The third token is either the directory marker or the file size. It is lowercased
			// first, so the marker matches in any case.
			bool	isDirectory = whitespaceDelimitedItems[i].ToLower(System.Globalization.CultureInfo.InvariantCulture) == msdosDirectoryIndicator;

			long	size = 0;

			// Directories keep a size of zero. For files the third token must parse as a long, or
			// FtpException is thrown.
			if (!isDirectory)
			{
				try
				{
					size = Int64.Parse(whitespaceDelimitedItems[i++]);
				}
				catch (Exception e)
				{
					errorString = new StringBuilder();
					errorString.AppendFormat("Failed to parse MSDOS directory list item as invalid size.\n{0}\n{1}", listLine, e.Message);
					throw new FtpException(errorString.ToString(), e);
				}
			}
			else
				i++;

			// As in the Unix parser, the name is every token from i onward, joined with single
			// spaces.
			errorString = new StringBuilder();

			for (int j=i; j<whitespaceDelimitedItems.Length; j++)
				errorString.AppendFormat("{0}{1}", j == i ? string.Empty : " ", whitespaceDelimitedItems[j]);

			string	name = errorString.ToString();

			return new MSDOSDirectoryListItem(date, time, isDirectory, size, name);
		}

		/// <summary>
		/// Parses a specified Unix or MSDOS format directory list item.
		/// </summary>
		/// <param name="listLine">The directory list item.</param>
		/// <returns>The directory list item.</returns>
		public static DirectoryListItem ParseDirectoryListItem(string listLine)
		{
			// Each line is classified on its own by token count. A line with fewer than four
			// tokens throws.
			if (DirectoryListParser.IsUnixDirectoryList(listLine))
			{
				return ParseUnixDirectoryListItem(listLine);
			}
			else if (DirectoryListParser.IsMSDOSDirectoryList(listLine))
			{
				return ParseMSDOSDirectoryListItem(listLine);
			}
			else
			{
				StringBuilder errorString = new StringBuilder();
				errorString.AppendFormat("Unrecognized directory list item.\n{0}", listLine);
				throw new FtpException(errorString.ToString());
			}
		}


		/// <summary>
		/// Parses a specified Unix format directory list.
		/// </summary>
		/// <param name="listLines">The directory list text lines.</param>
		/// <returns>The directory list.</returns>
		public static UnixDirectoryListItem[] ParseUnixDirectoryList(string[] listLines)
		{
			ArrayList directoryList = new ArrayList();

			for (int i=0; i<listLines.Length; i++)
			{
				// Lines that fail the Unix test, such as blank lines or a short summary line, are
				// skipped rather than reported.
				if (DirectoryListParser.IsUnixDirectoryList(listLines[i]))
				{
					directoryList.Add(ParseUnixDirectoryListItem(listLines[i]));
				}
			}

			return (UnixDirectoryListItem[]) directoryList.ToArray(typeof(UnixDirectoryListItem));
		}

		/// <summary>
		/// Parses a specified MSDOS format directory list.
		/// </summary>
		/// <param name="listLines">The directory list text lines.</param>
		/// <returns>The directory list.</returns>
		public static MSDOSDirectoryListItem[] ParseMSDOSDirectoryList(string[] listLines)
		{
			ArrayList directoryList = new ArrayList();

			for (int i=0; i<listLines.Length; i++)
			{
				// Lines that fail the MS-DOS test are skipped rather than reported.
				if (DirectoryListParser.IsMSDOSDirectoryList(listLines[i]))
				{
					directoryList.Add(ParseMSDOSDirectoryListItem(listLines[i]));
				}
			}

			return (MSDOSDirectoryListItem[]) directoryList.ToArray(typeof(MSDOSDirectoryListItem));
		}

		/// <summary>
		/// Parses a specified Unix or MSDOS format directory list.
		/// </summary>
		/// <param name="listLines">The directory list text lines.</param>
		/// <returns>The directory list.</returns>
		public static DirectoryListItem[] ParseDirectoryList(string[] listLines)
		{
			bool	isUnix = false;
			bool	isMSDOS = false;

			// Only the first line that matches either test decides the format of the whole list.
			// Lines in the other format are then dropped by the chosen parser.
			for (int i=0; i<listLines.Length; i++)
			{
				if (DirectoryListParser.IsUnixDirectoryList(listLines[i]))
				{
					isUnix = true;
					break;
				}
				else if (DirectoryListParser.IsMSDOSDirectoryList(listLines[i]))
				{
					isMSDOS = true;
					break;
				}
			}

			if (isUnix)
				return ParseUnixDirectoryList(listLines);
			else if (isMSDOS)
				return ParseMSDOSDirectoryList(listLines);
			else
			{
				// No line matched either format, which includes an empty array. The message lists
				// every line for diagnosis.
				StringBuilder errorString = new StringBuilder();
				errorString.Append("Unrecognized directory list format.\n");

				for (int i=0; i<listLines.Length; i++)
				{
					errorString.Append(listLines[i]);
					errorString.Append("\n");
				}

				throw new FtpException(errorString.ToString());
			}
		}

		#endregion
		#region Private Methods

		private static bool StartsWithDigit(string token)
		{
			return token.Length > 0 && Char.IsDigit(token[0]);
		}

		#endregion
		#region Private Constants

		// Unix constants

		private const int	unixLineItemCount = 8;
		/// <summary>
		/// A colon in the token after the day marks a time rather than a year.
		/// </summary>
		private const char	unixTimeSeparator = ':';

		// MSDOS constants

		private const int	msdosLineItemCount = 4;
		/// <summary>
		/// Lowercase so that it matches the lowercased token, whatever case the listing uses.
		/// </summary>
		private const string	msdosDirectoryIndicator = "<dir>";

		#endregion
	}
}
