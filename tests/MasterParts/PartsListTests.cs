// The supplier's parts list (003 MasterParts/PartsList.cs, PartsList_BatchUpdate.cs, EBisLib's GetListInfo) as the
// master parts screen opens it (Supplier Info), with the supplier's list in the parts catalog EBis_Parts that
// UpgradeDB3_2005 (010) makes, against the SQL Server stand-in.
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Threading;
using System.Windows.Forms;
using StartupTests;
using Xunit;

namespace MasterPartsTests
{
	// in the class of the other master parts tests: their windows must not run beside these
	public partial class MasterPartsTests
	{
		// A vendor of the catalog with its list in EBis_Parts: rows of part number, description, cost, list price, dealer percent.
		void SupplierList(string vendor, params object[][] rows)
		{
			db.Exec("INSERT INTO Vendors (vendor) SELECT '" + vendor + "' WHERE NOT EXISTS (SELECT 1 FROM Vendors WHERE vendor = '" + vendor + "')");
			long id = db.Count("SELECT id FROM Vendors WHERE vendor = '" + vendor + "'");
			SqlConnectionStringBuilder b = new SqlConnectionStringBuilder(db.dbString);
			b.InitialCatalog = "EBis_Parts";
			using (SqlConnection c = new SqlConnection(b.ConnectionString))
			{
				c.Open();
				new SqlCommand("DELETE FROM PartsLists WHERE supplier_id = " + id + "; DELETE FROM Supplier WHERE supplier_id = " + id
					+ "; INSERT INTO Supplier (supplier_id, last_update) VALUES (" + id + ", GETDATE())", c).ExecuteNonQuery();
				foreach (object[] r in rows)
				{
					SqlCommand cmd = new SqlCommand("INSERT INTO PartsLists (supplier_id, part_number, description, qty, price, list, unit, dealer_percent) VALUES (@s, @p, @d, 1, @c, @l, 'EA', @dp)", c);
					cmd.Parameters.AddWithValue("@s", id);
					cmd.Parameters.AddWithValue("@p", r[0]);
					cmd.Parameters.AddWithValue("@d", r[1]);
					cmd.Parameters.AddWithValue("@c", r[2]);
					cmd.Parameters.AddWithValue("@l", r[3]);
					cmd.Parameters.AddWithValue("@dp", r[4]);
					cmd.ExecuteNonQuery();
				}
			}
		}

		// Go to > Master Parts, Supplier Info: the parts list window of the screen.
		RensaTra.MasterParts.PartsList OpenPartsList(RensaTra.mdiMain main, out Form mp)
		{
			EBisLib.Records.DCG parts = new EBisLib.Records.DCG(db.dbString, "MParts", "part_number");
			parts.Load();
			typeof(RensaTra.mdiMain).GetField("myDCG_Parts", ANY).SetValue(main, parts);
			mp = OpenFromMenu(main, "c1MasterParts_Click", "myFrm_MParts");
			Click(mp, "c1Supplier_Click");
			RensaTra.MasterParts.PartsList pl = Get<RensaTra.MasterParts.PartsList>(mp, "myFrm_CompPartsList");
			Assert.NotNull(pl);
			return pl;
		}

		// Lets the window's lookups finish (they reach the window through Invoke).
		static void WaitForLookup(RensaTra.MasterParts.PartsList pl)
		{
			DateTime end = DateTime.Now.AddSeconds(30);
			for (Thread t; (t = Get<Thread>(pl, "thrCompPartsList")) != null && t.IsAlive && DateTime.Now < end; ) Application.DoEvents();
			Application.DoEvents();
		}

		// Supplier Info: Get Info shows the supplier's record of a part (retail: the dealer percent off the list price);
		// Add to MParts makes it a master part of that supplier, and after the supplier's cost changes, Update MParts
		// writes the new cost over it.
		[Fact]
		public void PartsList_GetInfo_AddToMParts_ThenUpdateMParts()
		{
			SupplierList("Skyline Parts", new object[] { "SL-10", "Fuel pump", 100.0, 150.0, 0.2 });
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			Form mp;
			RensaTra.MasterParts.PartsList pl = OpenPartsList(main, out mp);
			try
			{
				WaitForLookup(pl);
				Get<TextBox>(pl, "txtPart_Load").Text = "SL-10";
				Get<C1.Win.C1List.C1Combo>(pl, "c1Cmb_Supplier").Text = "Skyline Parts";
				Get<Button>(pl, "cmdGetInfo").PerformClick();
				WaitForLookup(pl);
				Assert.Equal("Fuel pump", Get<TextBox>(pl, "txtDescription").Text);
				Assert.Equal("120.00", Get<TextBox>(pl, "txtRetail").Text);
				Button add = Get<Button>(pl, "cmdAddPart");
				Assert.Equal("Add to MParts", add.Text);

				add.PerformClick();
				WaitForLookup(pl);
				Assert.Equal(1, db.Count("SELECT COUNT(*) FROM MParts WHERE part_number = 'SL-10' AND descrip = 'Fuel pump' AND general_cost = 100 AND list_price = 150 AND general_retail = 120 AND supplier = 'Skyline Parts' AND unit_measure = 'EA'"));
				Assert.Equal("SL-10", Get<TextBox>(mp, "txtPartNumber").Text);
				Assert.Equal("Update MParts", add.Text);

				SupplierList("Skyline Parts", new object[] { "SL-10", "Fuel pump", 110.0, 150.0, 0.2 });
				Get<Button>(pl, "cmdGetInfo").PerformClick();
				WaitForLookup(pl);
				add.PerformClick();
				WaitForLookup(pl);
				Assert.Equal(1, db.Count("SELECT COUNT(*) FROM MParts WHERE part_number = 'SL-10' AND general_cost = 110"));
			}
			finally
			{
				// a lookup the screen started last (after Add, Update or the batch update) ends first: closing aborts
				// it, and a lookup aborted inside its query is reported as an error dialog of its own thread
				WaitForLookup(pl);
				pl.Close();
				main.Dispose();
			}
		}

		// Batch Update Options with Do Not Lower Prices: the supplier's parts take the list's costs, a retail the list
		// would lower stays, a lower one is raised.
		[Fact]
		public void PartsListBatchUpdate_DoNotLowerPrices_KeepsAHigherRetail()
		{
			SupplierList("Harbor Avionics", new object[] { "HA-1", "Antenna", 80.0, 120.0, 0.0 }, new object[] { "HA-2", "Coax", 40.0, 90.0, 0.0 });
			db.Exec("INSERT INTO MParts (part_number, descrip, supplier, general_cost, general_retail) VALUES ('HA-1', 'Antenna', 'Harbor Avionics', 70, 200), ('HA-2', 'Coax', 'Harbor Avionics', 30, 50)");
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			Form mp;
			RensaTra.MasterParts.PartsList pl = OpenPartsList(main, out mp);
			try
			{
				WaitForLookup(pl);
				List<string> said = new List<string>();
				int step = 0;
				System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
				t.Interval = 50;
				t.Tick += delegate
				{
					Form dlg = null;
					foreach (Form f in Application.OpenForms)
					{
						if (f.Visible && f.GetType().Name == "MessageBoxForm" && f.DialogResult == DialogResult.None)
						{
							said.Add((string)f.GetType().GetField("msgbox_text", ANY).GetValue(f));
							f.DialogResult = DialogResult.OK;
							return;
						}
						if (f is RensaTra.MasterParts.PartsList_BatchUpdate && f.Visible) dlg = f;
					}
					if (dlg == null) return;
					if (step == 0)
					{
						step = 1;
						Get<C1.Win.C1List.C1Combo>(dlg, "c1Cmb_Supplier").Text = "Harbor Avionics";
						Get<CheckBox>(dlg, "chkDontLowerPrices").Checked = true;
						Get<Button>(dlg, "cmdUpdate").PerformClick();
					}
					else if (said.Count > 0 && !Get<Thread>(dlg, "thrUpdate").IsAlive)
					{
						t.Stop();
						Get<Button>(dlg, "cmdCancel").PerformClick();
					}
				};
				t.Start();
				Get<Button>(pl, "cmdBatchUpdate").PerformClick();
				t.Stop();
				t.Dispose();

				Assert.Equal(new[] { "Done updating your parts info." }, said);
				Assert.Equal(1, db.Count("SELECT COUNT(*) FROM MParts WHERE part_number = 'HA-1' AND general_cost = 80 AND list_price = 120 AND general_retail = 200"));
				Assert.Equal(1, db.Count("SELECT COUNT(*) FROM MParts WHERE part_number = 'HA-2' AND general_cost = 40 AND list_price = 90 AND general_retail = 90"));
			}
			finally
			{
				// a lookup the screen started last (after Add, Update or the batch update) ends first: closing aborts
				// it, and a lookup aborted inside its query is reported as an error dialog of its own thread
				WaitForLookup(pl);
				pl.Close();
				main.Dispose();
			}
		}
	}
}
