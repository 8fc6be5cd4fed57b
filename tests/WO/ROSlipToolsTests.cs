// A new R/O's packing slip shows the customer's billing and shipping addresses, and More R/O Info offers the
// three "Addresses Shown" the printout knows; the W/O tools dialog keeps the dates typed into the tool shown when < / >
// show another. The W/O screen is opened as the W/O list opens it, against a catalog made by 010.
using System;
using System.Linq;
using System.Windows.Forms;
using EBisLib.Records.WO;
using ReportsTests;
using Xunit;

namespace WOTests
{
	/// <summary>
	/// xUnit runs every class of the "Reports" collection one at a time and gives each the same
	/// ReportsDb, so the rows one test inserts can meet another's; the distinct K- locations and
	/// customer names keep each test's rows its own.
	/// </summary>
	[Collection("Reports")]
	public class ROSlipToolsTests
	{
		private readonly ReportsDb db;

		public ROSlipToolsTests(ReportsDb db) { this.db = db; }

		/// <summary>
		/// Creates an order at Loc for the customer "Slip Air" with one item whose discrepancy and
		/// owner authorization are saved, then opens MainWO on it for the admin user at that
		/// location; the caller must close and dispose the returned form.
		/// </summary>
		RensaTra.WO.MainWO Open(string Loc, bool RepairOrder, string Reg)
		{
			Overview ov = new Overview(db.dbString, "admin");
			// The customer name must match the Customers row the first test inserts, or the slip
			// has no addresses to print.
			ov.AddNew(Loc, "Prop Shop", RepairOrder, false, Reg, "Slip Air", "", "");
			Estimate e = new Estimate(db.dbString, "admin");
			e.AddNewItem(ov.PrimaryKey);
			e.Discrepancy = "Overhaul"; e.OwnerAuthorization = "Yes";
			// The item is saved before MainWO is built, so it is in the database when the screen
			// loads the order by its key.
			e.SaveInfo();
			RensaTra.Settings s = new RensaTra.Settings();
			s.dbString = db.dbString; s.strUserName = "admin"; s.glb_LocNow = Loc;
			RensaTra.WO.MainWO wo = new RensaTra.WO.MainWO(s, ov.PrimaryKey, 0);
			// A WinForms button's PerformClick does nothing unless the button can be selected, so
			// the form must be shown before any click below.
			wo.Show();
			return wo;
		}

		/// <summary>
		/// Closes open previews first, so that LastPreview returns the one this click opens; then
		/// picks Packing Slip, clicks Preview with any prompt answered Cancel, asserts the click
		/// raised no message, and returns the preview's text.
		/// </summary>
		static string Slip(RensaTra.WO.MainWO wo)
		{
			WOScreenFormsTests.ClosePreviews();
			WOScreenFormsTests.Get<ComboBox>(wo, "cmbReports").SelectedItem = "Packing Slip";
			Assert.Empty(WOScreenFormsTests.RunAnswering(() => WOScreenFormsTests.Get<Button>(wo, "cmdPreview").PerformClick(), WOScreenFormsTests.Answer(DialogResult.Cancel)));
			return WOScreenFormsTests.PreviewText(WOScreenFormsTests.LastPreview());
		}

		[Fact]
		public void NewRO_PackingSlipShowsBothAddresses_MoreInfoOffersTheThreeChoices()
		{
			db.Exec("INSERT INTO Customers (name, address, city, state, zip, ship_address, ship_city, ship_state, ship_zip, inactive) VALUES ('Slip Air', '5 Bill Ln', 'Austin', 'TX', '78701', '8 Ship Rd', 'Waco', 'TX', '76701', 0)");
			RensaTra.WO.MainWO wo = Open("K-SLIP", true, "");
			try
			{
				string t = Slip(wo);
				// The bill-to field's own name must not appear in place of its value.
				Assert.DoesNotContain("txtBillTo", t);
				Assert.Contains("5 Bill Ln", t);
				Assert.Contains("8 Ship Rd", t);

				string[] offered = null;
				// The callbacks answer the forms in the order they open: on the form ShowROInfo
				// opens, cmdMoreInfo is pressed; the form that opens next has its combo read and
				// set, then closes; the first form is then closed with cmdClose.
				Assert.Empty(WOScreenFormsTests.RunAnswering(() => WOScreenFormsTests.Call(wo, "ShowROInfo"), WOScreenFormsTests.Press("cmdMoreInfo"), f =>
				{
					// The combo is searched one level down, among the children of the form's own
					// controls; Single throws if that level holds none or more than one.
					ComboBox c = f.Controls.Cast<Control>().SelectMany(p => p.Controls.Cast<Control>()).OfType<ComboBox>().Single();
					offered = c.Items.Cast<string>().ToArray();
					// The choice is made before cmdClose so that the second slip prints with it:
					// the shipping address only.
					c.SelectedItem = "Only Shipping Address";
					WOScreenFormsTests.Get<Button>(f, "cmdClose").PerformClick();
					return true;
				}, WOScreenFormsTests.Press("cmdClose")));
				Assert.Equal(new[] { "Only Billing Address", "Only Shipping Address", "Show Billing & Shipping" }, offered);
				t = Slip(wo);
				Assert.Contains("8 Ship Rd", t);
				Assert.DoesNotContain("5 Bill Ln", t);
			}
			finally { WOScreenFormsTests.ClosePreviews(); wo.Close(); wo.Dispose(); }
		}

		[Fact]
		public void Tools_DatesTypedIntoTheToolShown_KeptThroughPreviousAndNext()
		{
			db.Exec("INSERT INTO Tools (loc_id, tool_name, serial, certification, calibration_date, calibration_due) VALUES ('K-NAV', 'Torque wrench', 'TW-7', 'Certified', '2026-06-01', '2027-06-01')");
			db.Exec("INSERT INTO Tools (loc_id, tool_name, serial, certification, calibration_date, calibration_due) VALUES ('K-NAV', 'Micrometer', 'MC-7', 'Certified', '2026-06-01', '2027-06-01')");
			RensaTra.WO.MainWO wo = Open("K-NAV", false, "N38NV");
			try
			{
				// The Tools tab is selected first so that cmdOpenTools can be clicked at all.
				WOScreenFormsTests.Get<TabControl>(wo, "tabControl1").SelectedTab = WOScreenFormsTests.Get<TabPage>(wo, "tbTools");
				WOScreenFormsTests.Get<Button>(wo, "cmdOpenTools").PerformClick();
				Form tools = WOScreenFormsTests.Get<Form>(wo, "myFrm_Tools");
				foreach (string name in new[] { "Torque wrench", "Micrometer" })
					WOScreenFormsTests.RunAnswering(() => WOScreenFormsTests.Call(tools, "c1AddTools_Click", null, null), f =>
					{
						WOScreenFormsTests.Get<C1.Win.C1List.C1Combo>(f, "c1Combo").Text = name;
						WOScreenFormsTests.Get<Button>(f, "cmdOK").PerformClick();
						return true;
					});
				// Both helpers look the control up again on each call, so they read whatever
				// record the dialog shows at that moment.
				Func<string, C1.Win.C1Input.C1DateEdit> date = n => WOScreenFormsTests.Get<C1.Win.C1Input.C1DateEdit>(tools, n);
				Func<string> serial = () => WOScreenFormsTests.Get<TextBox>(tools, "txtSerial").Text;
				Assert.Equal("MC-7", serial());
				// The trace: the due date is typed on MC-7, Previous shows TW-7, a calibration
				// date is typed there, Next must bring MC-7 back with its typed due date, and
				// Previous must bring TW-7 back with its typed calibration date.
				date("c1Due_date").Value = new DateTime(2027, 3, 3);
				WOScreenFormsTests.Call(tools, "c1MovePrevious_Click", null, null);
				Assert.Equal("TW-7", serial());
				date("c1Cal_date").Value = new DateTime(2026, 9, 9);
				WOScreenFormsTests.Call(tools, "c1MoveNext_Click", null, null);
				Assert.Equal("MC-7", serial());
				// Value is an object, hence Convert.ToDateTime before comparing.
				Assert.Equal(new DateTime(2027, 3, 3), Convert.ToDateTime(date("c1Due_date").Value));
				WOScreenFormsTests.Call(tools, "c1MovePrevious_Click", null, null);
				Assert.Equal("TW-7", serial());
				Assert.Equal(new DateTime(2026, 9, 9), Convert.ToDateTime(date("c1Cal_date").Value));
			}
			finally { wo.Close(); wo.Dispose(); }
		}
	}
}
