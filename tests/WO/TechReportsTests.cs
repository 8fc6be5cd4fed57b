// The technicians' reports: Time Report (Technician) of the W/O printouts with each technician's hours on each
// item, timed on the labor tab; the Technician Grouping printout of the W/O & R/O totals by the groupings set in the
// preferences' user details.
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BriroViaTests;
using EBisLib.Records.WO;
using StartupTests;
using Xunit;

namespace WOTests
{
	public partial class WOScreenFormsTests
	{
		// Two technicians time two items (Start Timer, Stop Timer): the technician time report prints each one's hours on each item.
		[Fact]
		public void TimeReportTechnician_PrintsEachTechniciansHoursOnEachItem()
		{
			// Two technicians at the order's location, so the labor tab's tech combo can take
			// them.
			db.Exec("INSERT INTO Users (username, is_tech, loc_id) VALUES ('kraya', 1, 'K-TECHRPT'), ('krbob', 1, 'K-TECHRPT')");
			Overview ov;
			RensaTra.WO.MainWO wo = OpenOrder("K-TECHRPT", "N38TR", out ov);
			try
			{
				Estimate second = new Estimate(db.dbString, "admin");
				second.AddNewItem(ov.PrimaryKey);
				second.Discrepancy = "Replace brake linings"; second.OwnerAuthorization = "Yes"; second.SaveInfo();
				// The item OpenOrder made, which the report lists under "Annual inspection".
				long item1 = ItemID(wo);
				Get<TabControl>(wo, "tabControl1").SelectedTab = Get<TabPage>(wo, "tbLabor");
				Button start = Get<Button>(wo, "cmdStartTimer"), stop = Get<Button>(wo, "cmdStopTimer");
				// Hours per technician on the first item; the second item doubles them, so kraya
				// has 2 and 4 and krbob 1.25 and 2.50.
				string[][] timed = { new[] { "kraya", "2" }, new[] { "krbob", "1.25" } };
				foreach (long item in new[] { item1, second.PrimaryKey })
				{
					// The item is loaded so that Start and Stop time that item.
					wo.LoadWorkOrder(ov.PrimaryKey, item);
					foreach (string[] t in timed)
					{
						Get<ComboBox>(wo, "cmbTech").Text = t[0];
						// Start Timer must raise no message; the update below then moves the
						// timer's login time back by the hours the technician worked.
						Assert.Empty(RunAnswering(() => start.PerformClick(), Answer(DialogResult.OK)));
						// the technician worked the hours
						db.Exec("UPDATE WO_Service SET time_login = @t WHERE tech = @tech AND fid = @i", "@t", DateTime.Now.AddHours(-Convert.ToDouble(t[1]) * (item == item1 ? 1 : 2)), "@tech", t[0], "@i", item);
						Assert.Empty(RunAnswering(() => stop.PerformClick(), Answer(DialogResult.OK)));
					}
				}
				// Two technicians on two items give four tech logs.
				Assert.Equal(4, Convert.ToInt32(Scalar("SELECT count(*) FROM WO_TechLogs WHERE wo_overview_id = @o", "@o", ov.PrimaryKey)));

				ClosePreviews();
				// Print_OtherReport is called by name with false and the report's title; any
				// prompt is answered OK and none may carry a message.
				Assert.Empty(RunAnswering(() => Call(wo, "Print_OtherReport", false, "Time Report (Technician)"), Answer(DialogResult.OK)));
				string text = PreviewText(LastPreview());
				// The optional line allows one more line of text between the item's discrepancy
				// and the technician's name.
				Assert.Matches(@"\nAnnual inspection\n(.*\n)?kraya\n2\.00\n", text);
				Assert.Matches(@"\nAnnual inspection\n(.*\n)?krbob\n1\.25\n", text);
				Assert.Matches(@"\nReplace brake linings\n(.*\n)?kraya\n4\.00\n", text);
				Assert.Matches(@"\nReplace brake linings\n(.*\n)?krbob\n2\.50\n", text);
			}
			finally { wo.Close(); wo.Dispose(); ClosePreviews(); }
		}
	}

	/// <summary>
	/// Uses its own StartupDb class fixture, not the "Reports" collection's database.
	/// </summary>
	public class TechGroupingPrefsTests : IClassFixture<StartupDb>
	{
		/// <summary>
		/// Binding flags that reach both public and private instance members of the forms.
		/// </summary>
		const BindingFlags ANY = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		private readonly StartupDb db;

		public TechGroupingPrefsTests(StartupDb db) { this.db = db; }

		// Two technicians put in two groupings in the preferences' user details (Technician Grouping...; a mistyped one set
		// again): the Technician Grouping printout adds up their logged hours by those groupings.
		[Fact]
		public void TechnicianGrouping_SetInTheUserDetails_GroupsTheTotalsPrintout()
		{
			db.Exec("INSERT INTO Users (username, is_tech) VALUES ('kgav', 1), ('kgair', 1)");
			db.Exec("INSERT INTO WO_Overview (work_order, primary_customer, status, loc_id, company_name, is_ro, date_complete, date_created) " +
				"VALUES ('TG-38', 'Blue Sky Air', 'Completed', 'K-TGRP', 'Prop Shop', 0, getdate(), getdate())");
			// db.Count returns the value of the query's first column, which here is the new
			// order's id.
			int wo = db.Count("SELECT id FROM WO_Overview WHERE work_order = 'TG-38'");
			// kgav logs 1.5 hours and kgair 3 on the order, the totals the printout must group.
			db.Exec("INSERT INTO WO_TechLogs (tech_name, work_order, wo_overview_id, total_hours) VALUES ('kgav', 'TG-38', " + wo + ", 1.5), ('kgair', 'TG-38', " + wo + ", 3)");

			RensaTra.mdiMain main = new RensaTra.mdiMain();
			main.mySettings = new RensaTra.Settings();
			main.mySettings.dbString = db.dbString;
			typeof(RensaTra.mdiMain).GetField("DisplayedAppLauncherMessage", ANY).SetValue(main, true);
			// The login is invoked by reflection as admin, with any prompt answered OK, and must
			// return true.
			Ui.Answering(DialogResult.OK, () => Assert.True((bool)typeof(RensaTra.mdiMain).GetMethod("myFrmLogin_Logging_In", ANY).Invoke(main, new object[] { "admin" })));
			// The message-check timer is stopped so that it cannot fire during the test.
			Ui.Get<System.Timers.Timer>(main, "timerCheckMsgs").Stop();
			try
			{
				main.GetType().GetMethod("c1Prefs_Click", ANY).Invoke(main, new object[] { null, null });
				RensaTra.Config.Preferences_New prefs = Ui.Get<RensaTra.Config.Preferences_New>(main, "myFrm_PrefsNew");
				// kgav is first given the mistyped "Avoinics", then "Avionics"; the second must
				// replace the first. Each update must answer only with the success message.
				foreach (string[] u in new[] { new[] { "kgav", "Avoinics" }, new[] { "kgav", "Avionics" }, new[] { "kgair", "Airframe" } })
				{
					Ui.Get<ListBox>(prefs, "list_Users").SelectedItem = u[0];
					Assert.Equal(new[] { "The Technician Grouping has been updated successfully." }, Ui.Answering(DialogResult.OK,
						() => prefs.GetType().GetMethod("cmdUsers_Grouping_Click", ANY).Invoke(prefs, new object[] { null, null }),
						f => { Ui.Get<TextBox>(f, "txtInfo").Text = u[1]; Ui.Get<Button>(f, "cmdAdd").PerformClick(); }));
				}
				// the technician's cost an hour (Time Report (Cost), an internal order's labor) is kept with the user's details
				Ui.Get<C1.Win.C1Input.C1NumericEdit>(prefs, "c1Users_Cost").Value = 42.5;
				// Closing the preferences saves the details; the cost was set while kgair, the
				// last user picked, was selected.
				prefs.Close();
				Assert.Equal(1, db.Count("SELECT count(*) FROM Users WHERE username = 'kgav' AND grouping = 'Avionics'"));
				Assert.Equal(1, db.Count("SELECT count(*) FROM Users WHERE username = 'kgair' AND cost = 42.5"));

				// The location and company match the order's row, so the totals screen finds the
				// order.
				main.mySettings.glb_LocNow = "K-TGRP";
				main.mySettings.UsingCompany = "Prop Shop";
				RensaTra.Admin.WO_Totals totals = new RensaTra.Admin.WO_Totals(main.mySettings);
				Ui.Get<ComboBox>(totals, "cmbPrintout").Text = "Technician Grouping";
				totals.GetType().GetMethod("cmdPreview_Click", ANY).Invoke(totals, new object[] { null, EventArgs.Empty });
				// The preview is taken as the last Preview among the open forms.
				RensaTra.Reports.Preview preview = (RensaTra.Reports.Preview)Application.OpenForms.Cast<Form>().Last(f => f is RensaTra.Reports.Preview);
				string text = WOScreenFormsTests.PreviewText(preview);
				preview.Close();
				totals.Close();
				Assert.Contains("Group Airframe: 3.00", text);
				Assert.Contains("Group Avionics: 1.50", text);
				// The replaced "Avoinics" grouping must not appear in the printout.
				Assert.DoesNotContain("Avoinics", text);
			}
			finally { main.Dispose(); }
		}
	}
}
