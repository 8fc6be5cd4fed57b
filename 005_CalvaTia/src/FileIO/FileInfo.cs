/*
 * Splits path strings by text alone, without touching the file system.
 */
using System;

namespace CalvaTia.FileIO
{
	/// <summary>
	/// Summary description for FilePath.
	/// </summary>
	public class FileInfo
	{
		public FileInfo(){}

		public static string ReturnJustFileName(string FullPath)
		{
			// With no separator, pos is -1 and the whole string is returned.
			int pos = FullPath.LastIndexOfAny(new char[]{'\\','/'});
			return FullPath.Substring(pos+1);
		}

		public static string ReturnFileExtension(string FileName)
		{
			// Only the last dot counts, so "archive.tar.gz" gives "gz".
			int pos = FileName.LastIndexOf(".");
			if(pos == -1) return "";
			return FileName.Substring(pos+1);
		}

		public static string ReturnFileName_NoExtension(string FileName)
		{
			int pos = FileName.LastIndexOf(".");
			if(pos == -1) return FileName;
			return FileName.Substring(0, pos);
		}
	}
}
