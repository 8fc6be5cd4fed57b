/*
 * Collects the handles of a window's child windows whose trimmed title is not empty.
 * GetWindow_hWnds puts a fresh list into a field, EnumChildWindows calls EnumChildProc once per
 * child, and each call adds to that shared list.
 */
using System.Collections;

namespace CalvaTia.Win32
{
	/// <summary>
	/// Summary description for GetChildWindows.
	/// </summary>
	public class GetChildWindows
	{
		private ArrayList arrayList;
		private int parent;

		private string s = "";

		public delegate int Callback(int hWnd,int lParam);

		public GetChildWindows(){}

		public ArrayList GetWindow_hWnds(int hWnd)
		{
			parent = hWnd;
			arrayList = new ArrayList();
			arrayList.Clear();
			Callback cb=new Callback(EnumChildProc);
			Win32.EnumChildWindows(hWnd,cb,0);

			return arrayList;
		}

		private int EnumChildProc(int hWnd, int lParam)
		{
			s = GetInfo.GetWindowText(hWnd);
			if(s != "") 
			{
				arrayList.Add(hWnd);
			}
			// Returning nonzero tells EnumChildWindows to continue with the next child.
			return 1;
		}
	}
}
