// Go to > Accounting Integration Log (003 Config/Accounting/SBA_Log.cs): its log and buttons lie inside the window.
using System.Windows.Forms;
using BriroViaTests;
using StartupTests;
using Xunit;

namespace ConfigTests
{
	/// <summary>
	/// The log window is built straight from a Settings object pointing at the fixture's database,
	/// without a login or the main window.
	/// </summary>
	public class IntegrationLogLayoutTests : IClassFixture<StartupDb>
	{
		private readonly StartupDb db;

		public IntegrationLogLayoutTests(StartupDb db) { this.db = db; }

		[Fact]
		public void IntegrationLog_ShowsItsLogAndButtonsInsideTheWindow()
		{
			RensaTra.Settings s = new RensaTra.Settings();
			s.dbString = db.dbString;
			RensaTra.Accounting.SBA_Log log = new RensaTra.Accounting.SBA_Log(s);
			log.Show();
			// DoEvents lets the newly shown window handle its pending layout messages before the
			// controls' bounds are read.
			Application.DoEvents();
			DataGridView grid = Ui.Get<DataGridView>(log, "grdLog");
			Button close = Ui.Get<Button>(log, "cmdClose");
			// The result is taken before Close so the bounds are read while the window is open.
			// The assert comes after Close, so a failure still closes the window.
			bool inside = grid.Right <= log.ClientSize.Width && close.Right <= log.ClientSize.Width && close.Bottom <= log.ClientSize.Height;
			log.Close();
			Assert.True(inside);
		}
	}
}
