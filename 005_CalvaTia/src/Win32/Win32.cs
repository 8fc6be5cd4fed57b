/*
 * Declares P/Invoke entry points into User32 for finding, enumerating, querying, activating,
 * destroying and messaging windows, with window handles passed as int.
 */
using System;
using System.Runtime.InteropServices; 
using System.Text;

namespace CalvaTia.Win32
{
	/// <summary>
	/// Summary description for Win32.
	/// </summary>
	public class Win32
	{
		[DllImport("User32.dll")]
		public static extern int FindWindow (string lpClassName, string lpWindowName);

		public static int FindWindowEx (long hWndParent, long hWndChildAfter, string lpClassName, string lpWindowName)
		{
			// The native import takes and returns IntPtr. This wrapper builds the IntPtr values
			// from long arguments and narrows the result to int inside unchecked, so a handle
			// wider than 32 bits wraps instead of throwing.
			return unchecked((int)FindWindowExNative(new IntPtr(hWndParent), new IntPtr(hWndChildAfter), lpClassName, lpWindowName).ToInt64());
		}

		[DllImport("User32.dll", EntryPoint = "FindWindowEx")]
		private static extern IntPtr FindWindowExNative (IntPtr hWndParent, IntPtr hWndChildAfter, string lpClassName, string lpWindowName);

		[DllImport("User32.dll")]
		public static extern int SetForegroundWindow (int hWnd);

		/// <summary>
		/// The parameter is typed System.Delegate so the GetChildWindows Callback can be passed,
		/// and the marshaller turns it into a function pointer for this synchronous call.
		/// </summary>
		[DllImport("User32.dll")]
		public static extern int EnumChildWindows(int hWndParent, System.Delegate lpEnumFunc, int lParam);

		/// <summary>
		/// The function copies at most nMaxCount minus one characters plus a terminator into the
		/// StringBuilder and returns the number of characters copied.
		/// </summary>
		[DllImport("User32.dll")]
		public static extern int GetWindowText(int hWnd, StringBuilder s, int nMaxCount);

		[DllImport("User32.dll")]
		public static extern int GetWindowTextLength(int hwnd);

		[DllImport("user32.dll")]
		public static extern int GetDesktopWindow();

		[DllImport("user32.dll")]
		public static extern int DestroyWindow(int hWnd);

		/// <summary>
		/// SendMessage blocks until the target window's procedure has handled the message, and it
		/// returns that procedure's result.
		/// </summary>
		[DllImport("user32.dll")]
		public static extern int SendMessage(int hWnd, int wMsg, int wParam, int lParam);

		[DllImport("user32.dll")]
		public static extern int GetLastActivePopup(int hWnd);
		
		[DllImport("user32.dll")]
		public static extern int GetTopWindow(int hWnd);

		[DllImport("user32.dll")]
		public static extern int IsWindow(int hWnd);

		[DllImport("user32.dll")]
		public static extern int GetParent(int hWnd);

		public Win32(){}

	}
}
