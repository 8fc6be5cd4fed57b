// The location's sign-off options on the W/O screen: "Allow sign-offs of items if no corrective action" reaching its
// Sign-offs window, and "Sign-offs: Do not allow item to be marked finished if no final sign-off" kept by its Item Status box.
using System;
using System.Windows.Forms;
using EBisLib.Records.WO;
using Xunit;

namespace WOTests
{
	public partial class WOScreenFormsTests
	{
		// With the option off at the order's location, the Sign-offs window opened from the W/O screen refuses to sign off
		// an item with no corrective action, and stores no sign-off.
		[Fact]
		public void Signoffs_NoCorrectiveActionOptionOff_ItemIsNotSignedOff()
		{
			db.Exec("INSERT INTO Options (loc_id, allowsignoff_noca) VALUES ('K65-NOCA', 0)");
			db.Exec("INSERT INTO Options_Signoffs (name, rnk) VALUES ('K65 Signoff', 100)");
			db.Exec("INSERT INTO Users (username, initials, is_inspect) VALUES ('k65insp', 'K6', 1)");
			Overview ov;
			RensaTra.WO.MainWO wo = OpenOrder("K65-NOCA", "N65KA", out ov);
			try
			{
				Assert.Equal(new[] { "Please enter a corrective action for this item before signing it off." }, RunAnswering(() => Get<Button>(wo, "cmdSignoffs").PerformClick(), f =>
				{
					BriroVia.WO.Inspection panel = Get<BriroVia.WO.Inspection>(f, "inspection1");
					DataGridView grid = Get<DataGridView>(panel, "grid");
					foreach (DataGridViewRow r in grid.Rows)
						if (r.Cells[0].Value.ToString() == "K65 Signoff") grid.CurrentCell = r.Cells[0];
					Get<ComboBox>(panel, "cmbTech").SelectedItem = "k65insp";
					Get<Button>(panel, "cmdSignoff").PerformClick();
					f.Close();
					return true;
				}, Answer(DialogResult.OK)));
				Assert.Equal(0, Convert.ToInt32(Scalar("SELECT count(*) FROM WO_Signoffs_ForWO WHERE fid = @id", "@id", ItemID(wo))));
			}
			finally { wo.Close(); wo.Dispose(); }
		}

		// With the option on, the Item Status box refuses Finished while the item lacks its final (first in rank) sign-off,
		// and the item stays Open; once that sign-off is given, Finished is stored.
		[Fact]
		public void ItemStatus_NoFinishedWithoutFinalSignoffOn_FinishedOnlyOnceSignedOff()
		{
			db.Exec("INSERT INTO Options (loc_id, wo_nofinished_wout_primary) VALUES ('K65-FIN', 1)");
			db.Exec("INSERT INTO Options_Signoffs (name, rnk) VALUES ('K65 Final', 100)");
			Overview ov;
			RensaTra.WO.MainWO wo = OpenOrder("K65-FIN", "N65KB", out ov);
			try
			{
				ComboBox status = Get<ComboBox>(wo, "cmbItemStatus");
				Assert.Equal(new[] { "This item cannot be marked Finished until its final sign-off is given." },
					RunAnswering(() => status.SelectedItem = "Finished", Answer(DialogResult.OK)));
				wo.SaveInfo();
				Assert.Equal("Open", Scalar("SELECT item_status FROM WO_Estimate WHERE id = @id", "@id", ItemID(wo)));

				db.Exec("INSERT INTO WO_Signoffs_ForWO (fid, name, inspect_by, inspect_date) VALUES (@id, (SELECT TOP 1 name FROM Options_Signoffs ORDER BY rnk, id), 'admin', getdate())", "@id", ItemID(wo));
				status.SelectedItem = "Finished";
				wo.SaveInfo();
				Assert.Equal("Finished", Scalar("SELECT item_status FROM WO_Estimate WHERE id = @id", "@id", ItemID(wo)));
			}
			finally { wo.Close(); wo.Dispose(); }
		}
	}
}
