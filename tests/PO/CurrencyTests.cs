// Options > Currencies (003 Currency/) from the main window's command, against a catalog made by 010.
using System;
using System.Reflection;
using System.Windows.Forms;
using StartupTests;
using Xunit;

namespace POTests
{
	[Collection("PO")]
	public class CurrencyTests : IClassFixture<StartupDb>
	{
		const BindingFlags ANY = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		private readonly StartupDb db;

		public CurrencyTests(StartupDb db)
		{
			this.db = db;
		}

		[Fact]
		public void Currencies_FromTheMenu_ListsAddedOnes_KeepsTheDefaultOnClose_DeletesOne()
		{
			new LanraRel.Config.Currency(db.dbString).AddNew("Euro", "1031", "0.9");
			new LanraRel.Config.Currency(db.dbString).AddNew("Dollars", "1033", "1");

			RensaTra.mdiMain main = new RensaTra.mdiMain();
			main.mySettings = new RensaTra.Settings();
			main.mySettings.dbString = db.dbString;
			typeof(RensaTra.mdiMain).GetMethod("c1Currencies_Click", ANY).Invoke(main, new object[] { null, null });
			Form frm = (Form)typeof(RensaTra.mdiMain).GetField("myFrm_Currencies", ANY).GetValue(main);
			Assert.Same(main, frm.MdiParent);
			// the main window is not shown here (its start would log in), so its child's Load is raised by hand
			typeof(Form).GetMethod("OnLoad", ANY).Invoke(frm, new object[] { EventArgs.Empty });

			C1.Win.C1FlexGrid.C1FlexGrid list = (C1.Win.C1FlexGrid.C1FlexGrid)frm.GetType().GetField("c1List", ANY).GetValue(frm);
			ComboBox cmbDefault = (ComboBox)frm.GetType().GetField("cmbDefault", ANY).GetValue(frm);
			Assert.Equal(3, list.Rows.Count);
			Assert.Equal("Dollars", list[1, 0].ToString());
			Assert.Equal(2, cmbDefault.Items.Count);

			// the default chosen is kept, with its culture, when the screen closes; the next request builds a new screen
			cmbDefault.Text = "Euro";
			frm.Close();
			Assert.Null(typeof(RensaTra.mdiMain).GetField("myFrm_Currencies", ANY).GetValue(main));
			Assert.Equal("Euro", LanraRel.Config.Currency_Default.GetDefault(db.dbString));
			Assert.Equal(1031, LanraRel.Config.Currency.GetCurrencyID_FromCurrencyName(db.dbString, "Euro"));
			// the money boxes and printouts take it at once, the W/O invoice too
			Assert.Equal(1031, main.mySettings.DefaultLCID);
			main.mySettings.strUserName = "admin";
			main.mySettings.glb_LocNow = "Main";
			EBisLib.Records.WO.Overview ov = new EBisLib.Records.WO.Overview(db.dbString, "admin");
			ov.AddNew("Main", "Prop Shop", false, false, "N601E", "Blue Sky Air", "", "");
			EBisLib.Records.WO.Estimate e = new EBisLib.Records.WO.Estimate(db.dbString, "admin");
			e.AddNewItem(ov.PrimaryKey);
			e.Discrepancy = "Annual inspection"; e.OwnerAuthorization = "Yes";
			e.SaveInfo();
			EBisLib.Records.WO.Service.AddLabor(db.dbString, "admin", e.PrimaryKey, "admin", 20, 100);
			RensaTra.WO.MainWO wo = new RensaTra.WO.MainWO(main.mySettings, ov.PrimaryKey, 0);
			wo.Show();
			Assert.DoesNotContain(WOTests.WOScreenFormsTests.RunAnswering(() => WOTests.WOScreenFormsTests.Get<Button>(wo, "cmdInvoice").PerformClick(),
				WOTests.WOScreenFormsTests.Answer(DialogResult.Cancel)), t => t.Contains("error"));
			string inv = WOTests.WOScreenFormsTests.PreviewText(WOTests.WOScreenFormsTests.LastPreview());
			WOTests.WOScreenFormsTests.ClosePreviews();
			wo.Close();
			wo.Dispose();
			Assert.Contains("2.000,00", inv);


			LanraRel.Config.Currency cs = new LanraRel.Config.Currency(db.dbString);
			cs.Load("Dollars");
			cs.Delete();
			Assert.Equal(1, LanraRel.Config.Currency.ListAllCurrencies(db.dbString).Rows.Count);
			main.Dispose();
		}
	}
}
