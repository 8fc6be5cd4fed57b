// A helicopter's current times and registration expiry are its helicopter maintenance row's, in the W/O's
// Upcoming Maintenance, Upcoming Maintenance (All), the customer screen's aircraft line and its upcoming registrations e-mail list.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using EBisLib.Records.WO;
using StartupTests;
using Xunit;
using static WOTests.WOScreenFormsTests;

namespace CustomersTests
{
	public class HeliUpcomingTimesTests : IClassFixture<StartupDb>
	{
		private readonly StartupDb db;
		public HeliUpcomingTimesTests(StartupDb db) { this.db = db; }

		[Fact]
		public void Helicopter_TimesAndRegistrationExpiry_ComeFromItsHelicopterMaintenanceRow()
		{
			// The customer, the helicopter and the owner link are inserted directly. The
			// helicopter maintenance row holds total time 812.5 and a registration expiring 20
			// days ahead.
			db.Exec("INSERT INTO Customers (name, email, inactive) VALUES ('Rotor Air', 'ops@rotor.example', 0)");
			db.Exec("INSERT INTO Aircraft (nnumber, make, model, eng_type) VALUES ('N77HA', 'Bell', '206B', 'Helicopter')");
			db.Exec("INSERT INTO AC_Owner (fid, nnumber) SELECT id, 'N77HA' FROM Customers WHERE name = 'Rotor Air'");
			db.Exec("INSERT INTO Aircraft_Maint_Helicopter (nnumber, wo_id, actt, reg_expires) VALUES ('N77HA', 0, 812.5, '" + DateTime.Today.AddDays(20).ToString("yyyy-MM-dd") + "')");
			// The appliance is due at 832.5 hours, 20 hours past the helicopter's 812.5.
			db.Exec("INSERT INTO Aircraft_Appliances (nnumber, name, time_due) VALUES ('N77HA', 'Float kit', 832.5)");
			RensaTra.Settings s = new RensaTra.Settings();
			s.dbString = db.dbString; s.strUserName = "admin"; s.glb_LocNow = "Main";
			RensaTra.Customers.CustomerInfo ci = new RensaTra.Customers.CustomerInfo(s);
			// GotoRegistrationNumber shows the aircraft, and lblQuickMaintInfo must then read the
			// total time from the helicopter row.
			ci.GotoRegistrationNumber("N77HA");
			string quick = Get<Label>(ci, "lblQuickMaintInfo").Text, emails = "";
			// The choices form asks for a 50 hour and 30 day window for N77HA. That is wide enough
			// for both the 20 hour appliance and the 20 day registration.
			RunAnswering(() => ci.HandlePrinting(true, "Upcoming Maintenance (All)"), f =>
			{
				Get<C1.Win.C1Input.C1NumericEdit>(f, "c1Hrs").Value = 50;
				Get<C1.Win.C1Input.C1NumericEdit>(f, "c1Days").Value = 30;
				Get<C1.Win.C1List.C1Combo>(f, "c1RegNumber").Text = "N77HA";
				Press("cmdContinue")(f);
				return true;
			});
			// TakePreview collects the text of the preview the report opened.
			List<string> all = POTests.POPrintChoicesTests.TakePreview("");
			// Three dialogs come in turn: the list type, a 90 day window typed into txtInfo, then
			// the e-mail list. The list's text is kept only when that form is ShowEmails, and each
			// dialog is closed so HandlePrinting returns.
			RunAnswering(() => ci.HandlePrinting(true, "Email Addresses"), Choose("c1Combo", "Upcoming Registrations Due", "cmdOK"),
				f => { Get<TextBox>(f, "txtInfo").Text = "90"; Press("cmdAdd")(f); return true; },
				f => { emails = f.GetType().Name == "ShowEmails" ? Get<TextBox>(f, "txtInfo").Text : ""; f.Close(); return true; });
			ci.Close();
			ci.Dispose();
			// A work order for N77HA gives the Upcoming button an aircraft to list.
			Overview ov = new Overview(db.dbString, "admin");
			ov.AddNew("Main", "Prop Shop", false, false, "N77HA", "Rotor Air", "", "");
			RensaTra.WO.MainWO wo = new RensaTra.WO.MainWO(s, ov.PrimaryKey, 0);
			wo.Show();
			string offered = "";
			RunAnswering(() => Get<Button>(wo, "cmdUpcoming").PerformClick(), f =>
			{
				// Each offered row is written as its type followed by its hours due in.
				offered = string.Join(",", ((DataTable)Get<C1.Win.C1FlexGrid.C1FlexGrid>(f, "c1List").DataSource).Rows.Cast<DataRow>().Select(r => r["type"] + " " + r["duein_tt"]));
				f.Close();
				return true;
			});
			wo.Close();
			wo.Dispose();
			Assert.Equal("A/C TT: 812.5", quick);
			Assert.Contains("Float kit", all);
			Assert.Contains((20.0).ToString("n"), all);
			Assert.Contains("Registration due", all);
			Assert.Equal("ops@rotor.example", emails);
			// The registration carries no hours and shows 0, while the appliance shows its 20
			// hours.
			Assert.Equal("Reg. Expires 0,Appliance/Equipment 20", offered);
		}

		// Its A/D's and appliances due by cycles or landings count from that row too (engine #1 TCSN), not the whole limit;
		// its landings are XTUBE LNDGS, not ACTC (its total cycles).
		[Fact]
		public void Helicopter_ADByCycles_ApplianceByLandings_DueInFromItsHelicopterMaintenanceRow()
		{
			db.Exec("INSERT INTO Aircraft (nnumber, make, model, eng_type) VALUES ('N84HA', 'Bell', '206B', 'Helicopter')");
			// ACTC 900 and XTUBE LNDGS 950 differ from the counts the due-in is expected to use.
			// Engine #1 TCSN 1200 against the AD's 1500 cycles leaves 300, and 950 landings
			// against the appliance's 1000 leaves 50.
			db.Exec("INSERT INTO Aircraft_Maint_Helicopter (nnumber, wo_id, actt, actc, xtube_landings, eng1_tcsn) VALUES ('N84HA', 0, 812.5, 900, 950, 1200)");
			db.Exec("INSERT INTO Aircraft_ADs (nnumber, ad_num, name, is_recurring, cycles) VALUES ('N84HA', '2026-84-01', 'Fuel nozzle', 1, 1500)");
			db.Exec("INSERT INTO Aircraft_Appliances (nnumber, name, landings) VALUES ('N84HA', 'Skid shoes', 1000)");
			RensaTra.Settings s = new RensaTra.Settings();
			s.dbString = db.dbString; s.strUserName = "admin"; s.glb_LocNow = "Main";
			Overview ov = new Overview(db.dbString, "admin");
			ov.AddNew("Main", "Prop Shop", false, false, "N84HA", "", "", "");
			RensaTra.WO.MainWO wo = new RensaTra.WO.MainWO(s, ov.PrimaryKey, 0);
			wo.Show();
			// The first handler presses cmdAddAll and then button2, the second press only if the
			// first returns true. The next two message boxes are answered Yes and OK.
			RunAnswering(() => Get<Button>(wo, "cmdUpcoming").PerformClick(), f => Press("cmdAddAll")(f) && Press("button2")(f), Answer(DialogResult.Yes), Answer(DialogResult.OK));
			wo.Close();
			wo.Dispose();
			// The items added to the work order's estimate carry the due-in numbers in their
			// discrep text.
			Assert.Equal("AD: 2026-84-01 Fuel nozzle. (Due Info - Cycles Due (In): 300.00)|Appliance/Equipment: Skid shoes. (Due Info - Landings Due (In): 50.00)",
				string.Join("|", Estimate.ListItems(db.dbString, ov.PrimaryKey).Rows.Cast<DataRow>().Select(r => r["discrep"].ToString())));
		}
	}
}
