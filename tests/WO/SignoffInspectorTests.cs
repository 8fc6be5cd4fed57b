// The sign-off panel of a W/O item (006 WO/Inspection, hosted by the W/O screen's Signoffs window): the inspectors of
// the preferences sign off an item with a sign-off set up there; no one picked is refused.
using System;
using System.Linq;
using System.Windows.Forms;
using BriroViaTests;
using EBisLib.Records.WO;
using ReportsTests;
using Xunit;

namespace WOTests
{
	/// <summary>
	/// Classes of the "Reports" collection run one at a time on the same ReportsDb.
	/// </summary>
	[Collection("Reports")]
	public class SignoffInspectorTests
	{
		private readonly ReportsDb db;

		public SignoffInspectorTests(ReportsDb db) { this.db = db; }

		[Fact]
		public void Inspector_SignsOffAnItem_OthersAreNotOffered_NoInspectorPickedIsRefused()
		{
			db.Exec("INSERT INTO Options_Signoffs (name, item_status_change, rnk) VALUES ('K21 Final', 'Finished', 98)");
			// The value Exec returns for this insert is passed to Initialize as the panel's user.
			long inspector = db.Exec("INSERT INTO Users (username, initials, is_inspect) VALUES ('k21insp', 'KI', 1)");
			db.Exec("INSERT INTO Users (username, initials, is_inspect) VALUES ('k21tech', 'KT', 0)");
			Overview ov = new Overview(db.dbString, "admin");
			ov.AddNew("K21-SIGN", "Prop Shop", false, false, "N24KA", "Blue Sky Air", "", "");
			Estimate e = new Estimate(db.dbString, "admin");
			e.AddNewItem(ov.PrimaryKey);

			BriroVia.WO.Inspection panel = new BriroVia.WO.Inspection();
			// Ui.Host puts the panel on a form, and the using block disposes that form before the
			// item is reloaded.
			using (Form f = Ui.Host(panel))
			{
				panel.Initialize(db.dbString, inspector, false, false);
				panel.LoadItemNumber(e.PrimaryKey, "Inspected");
				ComboBox tech = Ui.Get<ComboBox>(panel, "cmbTech");
				Assert.Contains("k21insp", tech.Items.Cast<object>().Select(o => o.ToString()));
				Assert.DoesNotContain("k21tech", tech.Items.Cast<object>().Select(o => o.ToString()));
				DataGridView grid = Ui.Get<DataGridView>(panel, "grid");
				// The row is made current by setting CurrentCell; if more rows matched, the last
				// one would win.
				foreach (DataGridViewRow r in grid.Rows)
					if (r.Cells[0].Value.ToString() == "K21 Final") grid.CurrentCell = r.Cells[0];

				// With no technician selected, the click must show exactly this message, answered
				// OK, and sign nothing off.
				tech.SelectedIndex = -1;
				Assert.Equal(new[] { "Please select the technician signing off." }, Ui.Answering(DialogResult.OK, () => Ui.Get<Button>(panel, "cmdSignoff").PerformClick()));
				tech.SelectedItem = "k21insp";
				Ui.Get<Button>(panel, "cmdSignoff").PerformClick();
			}
			// The item is loaded again because e still holds its values from before the sign-off.
			e.Load(e.PrimaryKey);
			Assert.Equal("Finished", e.Item_Status);
		}
	}
}
