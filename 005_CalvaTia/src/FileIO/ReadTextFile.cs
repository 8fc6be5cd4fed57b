/*
 * Reads a whole text file into a string and closes the reader even if reading throws. A missing
 * file throws from the constructor.
 */
using System.IO;

namespace CalvaTia.FileIO
{
	/// <summary>
	/// Summary description for ReadTextFile.
	/// </summary>
	public class ReadTextFile
	{
		public ReadTextFile(){}

		public static string ReadFile(string FullPath)
		{
			StreamReader sr = new StreamReader(FullPath);
			string ReturnVal;
			try
			{
				ReturnVal = sr.ReadToEnd();
			}
			finally
			{
				sr.Close();
			}
			sr = null;
	
			return ReturnVal;
		}
	}
}
