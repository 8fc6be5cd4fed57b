// The sign-off window's "Show timestamp next to date" (with "Ask for sign-off date"), compliance items added
// from Upcoming Maintenance with their notes, and the item notes' changes kept with the discrepancy's.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using EBisLib.Records.WO;
using Xunit;

namespace WOTests
{
	public partial class WOScreenFormsTests
	{
		// The Signoffs window of the W/O screen, the date picked given: on, the date box and the list show the date and time;
		// off, the date alone.
		[Fact]
		public void Signoffs_ShowTimestamp_OnTheDateAndTimeArePickedAndListed_OffTheDateAlone()
		{
			db.Exec("INSERT INTO Options_Signoffs (name, item_status_change, rnk) VALUES ('K65 Check', '', 200)");
			db.Exec("INSERT INTO Users (username, initials, is_inspect) VALUES ('k65insp', 'KI', 1)");
			db.Exec("INSERT INTO Options (loc_id, wo_signoffscreen_showtime, woro_signoffs_enter_date, allowsignoff_noca) VALUES ('K65-TIME', 1, 1, 1)");
			DateTime when = new DateTime(2027, 1, 15, 14, 30, 0);
			List<string> seen = new List<string>();
			Func<Form, bool> signOff = f =>
			{
				BriroVia.WO.Inspection p = Get<BriroVia.WO.Inspection>(f, "inspection1");
				DataGridView g = Get<DataGridView>(p, "grid");
				Func<DataGridViewRow> row = () => g.Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString() == "K65 Check");
				g.CurrentCell = row().Cells[0];
				Get<DateTimePicker>(p, "dtDate").Value = when;
				seen.Add(Get<DateTimePicker>(p, "dtDate").Text);
				Get<ComboBox>(p, "cmbTech").SelectedItem = "k65insp";
				Get<Button>(p, "cmdSignoff").PerformClick();
				seen.Add(row().Cells[2].FormattedValue.ToString());
				f.Close();
				return true;
			};
			Overview ov;
			RensaTra.WO.MainWO wo = OpenOrder("K65-TIME", "N65KA", out ov);
			try
			{
				RunAnswering(() => Get<Button>(wo, "cmdSignoffs").PerformClick(), signOff);
				db.Exec("UPDATE Options SET wo_signoffscreen_showtime = 0 WHERE loc_id = 'K65-TIME'");
				RunAnswering(() => Get<Button>(wo, "cmdSignoffs").PerformClick(), signOff);
				Assert.Equal(new[] { when.ToString("g"), when.ToString("g"), when.ToString("d"), when.ToString("d") }, seen);
				Assert.Equal(when, Convert.ToDateTime(Scalar("SELECT inspect_date FROM WO_Signoffs_ForWO WHERE fid = @e AND name = 'K65 Check'", "@e", ItemID(wo))));
			}
			finally { wo.Close(); wo.Dispose(); db.Exec("DELETE FROM Options_Signoffs WHERE name = 'K65 Check'"); }
		}

		// "Compliance items - add with notes": the inspection's and the engine item's notes go on the items added.
		[Fact]
		public void UpcomingMaintenance_AddWithNotes_TheComplianceItemsNotesGoOnTheItems()
		{
			long ac = db.Exec("INSERT INTO Aircraft (nnumber, make, model) VALUES ('N65UP', 'Cessna', '172S')");
			db.Exec("INSERT INTO Compliance_Insp (f_id, name, due_next_date, due_next_hrs, notes) VALUES (@ac, '100 Hour', '2027-01-15', 0, 'Use the long checklist')", "@ac", ac);
			db.Exec("INSERT INTO Compliance_Engine (f_id, name, due_next_hrs, notes) VALUES (@ac, 'Magneto check', 1500, 'Left mag only')", "@ac", ac);
			db.Exec("INSERT INTO Options (loc_id, wo_addnotes_compliance) VALUES ('K65-UPC', 1)");
			Overview ov;
			RensaTra.WO.MainWO wo = OpenOrder("K65-UPC", "N65UP", out ov);
			try
			{
				RunAnswering(() => Get<Button>(wo, "cmdUpcoming").PerformClick(), Press("cmdAddAll"), Press("button2"), Answer(DialogResult.Yes), Answer(DialogResult.OK));
				string[] discrep = Estimate.ListItems(db.dbString, ov.PrimaryKey).Rows.Cast<DataRow>().Skip(1).Select(r => r["discrep"].ToString()).OrderBy(s => s).ToArray();
				Assert.Equal(2, discrep.Length);
				Assert.EndsWith(" - Left mag only", discrep[0]);
				Assert.EndsWith(" - Use the long checklist", discrep[1]);
			}
			finally { wo.Close(); wo.Dispose(); }
		}

		// "Track changes of discrepancy, cactions, item notes": the notes typed in the window of the Item Notes button follow the
		// item picked and are stored with the item; the earlier value is kept and the history lists it.
		[Fact]
		public void TrackChanges_ItemNotesTypedThroughTheButton_StoredAndTheEarlierValueListedInTheHistory()
		{
			db.Exec("UPDATE Options_All SET log_wo_txt_chg = 1");
			Overview ov;
			RensaTra.WO.MainWO wo = OpenOrder("K65-LOG", "N65LG", out ov);
			try
			{
				long first = ItemID(wo);
				Get<Button>(wo, "cmdItemNotes").PerformClick();
				ObreRa.MultiUse.Notes notes = Get<ObreRa.MultiUse.Notes>(wo, "myFrm_ItemNotes");
				notes.txtNotes.Text = "Customer waits";
				Get<Button>(wo, "cmdAddItem").PerformClick();
				Assert.Equal("", notes.Notes_Info);
				Get<C1.Win.C1FlexGrid.C1FlexGrid>(wo, "c1Items").Row = 1;
				Call(wo, "LoadSelectedItem");
				Assert.Equal("Customer waits", notes.Notes_Info);
				notes.txtNotes.Text = "Customer picks up Friday";
				wo.Close();
				Assert.Equal("Customer picks up Friday", Scalar("SELECT item_notes FROM WO_Estimate WHERE id = @e", "@e", first));
				using (RensaTra.WO.Items.OldActionItems h = new RensaTra.WO.Items.OldActionItems(Settings("K65-LOG"), ov.PrimaryKey, "item_notes"))
				{
					C1.Win.C1FlexGrid.C1FlexGrid list = Get<C1.Win.C1FlexGrid.C1FlexGrid>(h, "c1List");
					Assert.Equal(new[] { "Customer waits", "" }, Enumerable.Range(1, list.Rows.Count - 1).Select(r => list[r, 1].ToString()));
				}
			}
			finally { wo.Dispose(); db.Exec("UPDATE Options_All SET log_wo_txt_chg = 0"); }
		}
	}
}
