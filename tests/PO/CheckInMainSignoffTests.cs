// Checking a parts P/O's line in to a W/O item whose primary sign-off (the first in rank) is not given puts the
// part on the item for a user without edit-when-inspected access, though another sign-off is given (the P/O screen as
// PurchaseOrderTests drives it, with ServiceUpdateTwiceTests' helpers).
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using StartupTests;
using Xunit;

namespace POTests
{
	public partial class ServiceUpdateTwiceTests
	{
		[Fact]
		public void CheckIn_ToItemWithOnlyASecondarySignoff_AddsThePart()
		{
			db.Exec("INSERT INTO Options_Signoffs (name, rnk) VALUES ('Final', 1), ('Ops Check', 2)");
			db.Exec("INSERT INTO WO_Overview (work_order, loc_id, status, is_ro, is_quote) VALUES ('W-7301', 'Main', 'Open', 0, 0)");
			db.Exec("INSERT INTO WO_Estimate (fid, item_num) SELECT id, 1 FROM WO_Overview WHERE work_order = 'W-7301'");
			db.Exec("INSERT INTO WO_Signoffs_ForWO (fid, name, inspect_by) SELECT e.id, 'Ops Check', 'Inspector' FROM WO_Estimate e, WO_Overview o WHERE e.fid = o.id AND o.work_order = 'W-7301'");
			db.Exec("INSERT INTO Users (username, password, loc_id) VALUES ('clerk', 'clerk', 'Main')");
			db.Exec("INSERT INTO MParts (part_number, descrip, general_cost) VALUES ('CH48110-1', 'Oil filter', 20)");
			PurchaseOrderTests h = new PurchaseOrderTests(db);
			RensaTra.mdiMain main = (RensaTra.mdiMain)Call(h, "Main");
			RensaTra.PO.POMainScreen po = (RensaTra.PO.POMainScreen)Call(h, "NewPO", main, "Filter Supply", false);
			// the line as the W/O part screen orders it for item 1 of W-7301
			EBisLib.Records.PO.Parts.Parts.SimpleAddDestinationToPO(db.dbString, "admin", false, "Main", po.LoadedPOID, "CH48110-1", "Oil filter", 2, "Work Order", "W-7301", 1, false, true, 20, "", "", "", "");
			po.GetType().GetMethod("LoadList", ANY).Invoke(po, null);
			main.mySettings.strUserName = "clerk";

			Call(h, "SelectLine", po, 1);
			List<string> said = (List<string>)Call(null, "Driving", (Action)(() => Click(po, "c1CheckIn")), null, null, Call(null, "Receive", 2.0));

			Assert.DoesNotContain(said, s => s.Contains("has been inspected"));
			Assert.Equal(1, db.Count("SELECT count(*) FROM WO_Parts p, WO_Estimate e, WO_Overview o WHERE p.fid = e.id AND e.fid = o.id AND o.work_order = 'W-7301' AND p.part_number = 'CH48110-1'"));
			po.Close();
			main.Dispose();
		}
	}
}
