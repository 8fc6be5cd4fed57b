// Options > Currencies' Add Currency and Options > Currency Rates refuse an exchange rate that is not a number above 0.
using System;
using System.Reflection;
using System.Windows.Forms;
using StartupTests;
using Xunit;
using static WOTests.WOScreenFormsTests;

namespace POTests
{
	/// <summary>
	/// Tests in the "PO" collection run one after another rather than in parallel, so one class's
	/// screens and message-box answering do not meet another's; xUnit builds the StartupDb fixture
	/// once for this class and passes it to the constructor.
	/// </summary>
	[Collection("PO")]
	public class CurrencyRateTests : IClassFixture<StartupDb>
	{
		/// <summary>
		/// Lets reflection find instance members of any access, here the grid's StartEditing and
		/// CommitEdit.
		/// </summary>
		const BindingFlags ANY = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		private readonly StartupDb db;

		public CurrencyRateTests(StartupDb db)
		{
			this.db = db;
		}

		// Add Currency: Krone in Norway's money format with the rate typed, then OK
		static Func<Form, bool> AddWithRate(string rate)
		{
			// Each call gives a fresh handler that carries its own rate, so one handler can be
			// queued for each attempt in a run of tries.
			return f =>
			{
				Get<TextBox>(f, "txtName").Text = "Krone";
				// CultureInfo equality goes by culture name, so a new instance selects the
				// matching entry already in the list.
				Get<ComboBox>(f, "cmbCulture").SelectedItem = new System.Globalization.CultureInfo("nb-NO");
				Get<TextBox>(f, "txtRate").Text = rate;
				Get<Button>(f, "cmdOK").PerformClick();
				return true;
			};
		}

		// the rate typed into the currency's cell, as a user does, and the cell left
		static void EditRate(C1.Win.C1FlexGrid.C1FlexGrid grid, int row, string text)
		{
			// Column 2 is the rate cell; asserting that editing began makes a failed start fail
			// the test instead of typing into nothing.
			Assert.True((bool)typeof(C1.Win.C1FlexGrid.C1FlexGrid).GetMethod("StartEditing", ANY).Invoke(grid, new object[] { row, 2 }));
			grid.Editor.Text = text;
			// Committing the edit, as leaving the cell would, is where the refusals counted below
			// appear.
			typeof(C1.Win.C1FlexGrid.C1FlexGrid).GetMethod("CommitEdit", ANY).Invoke(grid, new object[] { true });
		}

		[Fact]
		public void AddCurrency_AndCurrencyRates_RefuseARateNotAbove0()
		{
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			main.mySettings = new RensaTra.Settings();
			main.mySettings.dbString = db.dbString;
			main.mySettings.strUserName = "admin";
			// Delegate equality goes by target and method, so this removes the form's own Load
			// handler; Show then skips the start that would log in.
			main.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), main, "mdiMain_Load");
			main.Show();
			try
			{
				Call(main, "c1Currencies_Click", null, null);
				Form frm = Get<Form>(main, "myFrm_Currencies");
				string msg = "Please enter an exchange rate above 0.";
				// "abc", an empty box and 0 are each refused, and each message is answered OK;
				// only the fourth try, 0.8, closes the dialog, so exactly three messages are
				// expected.
				Assert.Equal(new[] { msg, msg, msg }, RunAnswering(() => Call(frm, "cmdAdd_Click", null, null),
					AddWithRate("abc"), Answer(DialogResult.OK), AddWithRate(""), Answer(DialogResult.OK), AddWithRate("0"), Answer(DialogResult.OK), AddWithRate("0.8")));
				// A single Krone row means the refused tries saved nothing.
				Assert.Equal(1, db.Count("SELECT COUNT(*) FROM Currencies WHERE name = 'Krone'"));
				Assert.Equal(1, db.Count("SELECT COUNT(*) FROM Currencies WHERE name = 'Krone' AND exchange_rate = 0.8"));
				frm.Close();

				Call(main, "c1CurrencyRates_Click", null, null);
				Form rates = null;
				// The rates screen is found among the MDI children because this test reads no
				// field that holds it.
				foreach (Form c in main.MdiChildren) if (c is RensaTra.Currency.CurrencyRates) rates = c;
				C1.Win.C1FlexGrid.C1FlexGrid grid = Get<C1.Win.C1FlexGrid.C1FlexGrid>(rates, "c1List");
				int row = grid.FindRow("Krone", grid.Rows.Fixed, 1, false);
				// An empty rate and 0 are both refused, and the stored rate stays at the 0.8 from
				// the add.
				Assert.Equal(new[] { msg, msg }, RunAnswering(() => { EditRate(grid, row, ""); EditRate(grid, row, "0"); }, Answer(DialogResult.OK), Answer(DialogResult.OK)));
				Assert.Equal(1, db.Count("SELECT COUNT(*) FROM Currencies WHERE name = 'Krone' AND exchange_rate = 0.8"));
				// A valid rate is saved without a message box, so no answering is needed here.
				EditRate(grid, row, "1.25");
				Assert.Equal(1, db.Count("SELECT COUNT(*) FROM Currencies WHERE name = 'Krone' AND exchange_rate = 1.25"));
				rates.Close();
			}
			finally
			{
				// Disposed in finally so a failed assert does not leave the main window open for
				// later tests.
				main.Dispose();
			}
		}
	}
}
