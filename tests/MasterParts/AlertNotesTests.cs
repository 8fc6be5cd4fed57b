// A master part's Alert Notes, typed on the master parts screen's Notes tab, are shown when the part is put
// on a counter sales (OTC) invoice's line.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace MasterPartsTests
{
	// in the class of the other master parts tests: their windows must not run beside these
	public partial class MasterPartsTests
	{
		[Fact]
		public void AlertNotes_TypedOnTheNotesTab_ShownWhenThePartIsPutOnAnOTCLine()
		{
			db.Exec("INSERT INTO Customers (name, city, inactive) VALUES ('Alert55 Air', 'Tulsa', 0)");
			db.Exec("INSERT INTO Customers_OTCInfo (fid, cust_id) SELECT id, 7055 FROM Customers WHERE name = 'Alert55 Air'");
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			try
			{
				main.mySettings = new RensaTra.Settings();
				main.mySettings.dbString = db.dbString;
				main.mySettings.strUserName = "admin";
				main.mySettings.glb_LocNow = "L55";
				main.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), main, "mdiMain_Load");
				EBisLib.Records.DCG parts = new EBisLib.Records.DCG(db.dbString, "MParts", "part_number");
				parts.Load();
				typeof(RensaTra.mdiMain).GetField("myDCG_Parts", ANY).SetValue(main, parts);
				main.Show();
				Click(main, "c1MasterParts_Click");
				Form mp = Get<Form>(main, "myFrm_MParts");
				RunAnswering(() => Click(mp, "c1New_Click"), EnterPartNumber("AN-55"));
				Get<Control>(mp, "txtAlertNotes").Text = "Check the seal kit's cure date.";
				((RensaTra.MasterParts.MasterParts)mp).SaveInfo();

				OTCTests.OtcTests.Answering(() => Click(main, "c1NewOTCInvoice_Click"), "Alert55 Air");
				Form inv = Get<Form>(main, "frmOTC_Invoice");
				List<string> said = OTCTests.OtcTests.Answering(() => Click(inv, "c1New_Click"), "AN-55", "1");
				Assert.Contains("Check the seal kit's cure date.", said);
				Assert.Equal(1, db.Count("SELECT COUNT(*) FROM OTC_Parts WHERE part_number = 'AN-55'"));
				inv.Close();
			}
			finally
			{
				main.Dispose();
			}
		}
	}
}
