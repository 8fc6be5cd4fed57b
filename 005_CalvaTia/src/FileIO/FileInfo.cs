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
			if(FullPath.IndexOf("\\") == -1) return "";
			return FullPath.Substring(FullPath.LastIndexOf("\\")).Replace("\\","");
		}

		public static string ReturnFileExtension(string FileName)
		{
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
