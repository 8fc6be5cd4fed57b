/*
 * Reads a window's title into a 256-character buffer through the Win32 GetWindowText call and
 * returns it trimmed. At most 255 characters are read.
 */
using System;
using System.Text; 

namespace CalvaTia.Win32
{
	/// <summary>
	/// Summary description for GetInfo.
	/// </summary>
	public class GetInfo
	{
		public GetInfo(){}

		public static string GetWindowText(int hWnd)
		{
			string ret="";
			StringBuilder str=new StringBuilder(256);

			Win32.GetWindowText(hWnd, str, 256);
			ret = str.ToString().Trim();

			return ret;
		}
	}
}
