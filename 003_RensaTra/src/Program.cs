using System;
using System.Threading;
using System.Windows.Forms;

namespace RensaTra
{
	static class Program
	{
		/// <summary>
		/// Starts the program: visual styles, then the main window, which reads the database
		/// connection, shows the splash screen while it loads the users and then the login.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);

			// Errors no screen catches are shown the program's way.
			Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);

			Application.Run(new mdiMain());
		}

		private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
		{
			Errors.ShowErrorMessage.ShowProperMessage(e.Exception.Message, "Program", e.Exception.StackTrace);
		}
	}
}
