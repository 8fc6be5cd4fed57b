/*
 * The tax service client that the main window's hidden "Avalara Test" command makes (mdiMain.SubForms.cs). No file says
 * what its request holds or where it is sent, so the request sends nothing (see the README).
 */
namespace EBisLib.Integrations.Avalara
{
	public partial class Common
	{
		private string dbString;

		public Common(string dbString)
		{
			this.dbString = dbString;
		}

		public void SendRequest(bool a, bool b) { }
	}
}
