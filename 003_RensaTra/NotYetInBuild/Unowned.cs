/*
 * NOT PROJECT CODE: placeholders so that the main window (mdiMain) compiles while no issue covers
 * what they stand for: the hidden Debug menu's "Debug Test" command, whose code does not say what
 * it does, and the tax service of another company that the hidden "Avalara Test" command calls
 * (EBisLib.Integrations.Avalara.Common, which needs a stand-in of that service in stubs/).
 * Delete each when it is written for real.
 */
using System;
using C1.Win.C1Command;

namespace EBisLib.Integrations.Avalara
{
	public partial class Common
	{
		public Common(string dbString) { throw new NotSupportedException("The Avalara tax service is not in the build yet"); }
		public void SendRequest(bool a, bool b) { }
	}
}
namespace RensaTra
{
	public partial class mdiMain
	{
		private void c1DebugTest_Click(object sender, ClickEventArgs e) { }
	}
}
