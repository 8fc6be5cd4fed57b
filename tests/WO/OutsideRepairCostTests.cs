// The W/O screen's Outside Repair tab shows an outside repair's cost as its labor and parts cost.
using System;
using EBisLib.Records.WO;
using ReportsTests;
using Xunit;

namespace WOTests
{
	[Collection("Reports")]
	public class OutsideRepairCostTests
	{
		private readonly ReportsDb db;
		public OutsideRepairCostTests(ReportsDb db) { this.db = db; }

		[Fact]
		public void OutsideRepairTab_Cost_IsLaborAndPartsCost()
		{
			Overview ov = new Overview(db.dbString, "admin");
			ov.AddNew("K39-OSR", "Prop Shop", false, false, "N39OR", "Blue Sky Air", "", "");
			Estimate e = new Estimate(db.dbString, "admin");
			e.AddNewItem(ov.PrimaryKey);
			e.Discrepancy = "Overhaul governor"; e.SaveInfo();
			// as a service P/O's Update Items puts it on the item: the vendor's labor and parts
			db.Exec("INSERT INTO WO_OutsideRepair (fid, vendor, descrip, labor_charge, parts_charge, labor_cost, parts_cost) VALUES (@fid, 'Prop Shop', 'Overhaul governor', 200, 60, 150, 40)",
				"@fid", e.PrimaryKey);
			RensaTra.Settings s = new RensaTra.Settings();
			s.dbString = db.dbString;
			s.strUserName = "admin";
			s.glb_LocNow = "K39-OSR";
			RensaTra.WO.MainWO wo = new RensaTra.WO.MainWO(s, ov.PrimaryKey, 0);
			wo.Show();
			try
			{
				C1.Win.C1FlexGrid.C1FlexGrid osr = WOScreenFormsTests.Get<C1.Win.C1FlexGrid.C1FlexGrid>(wo, "c1OSR");
				int cost = -1;
				for (int c = 0; c < osr.Cols.Count; c++) if (osr.Cols[c].Caption == "Cost") cost = c;
				Assert.Equal(190, Convert.ToDouble(osr[1, cost]));
			}
			finally { wo.Close(); wo.Dispose(); }
		}
	}
}
