// Aircraft compliance: the AD list of an aircraft, all of its AD's or only the recurring ones due soon; the appliances coming due.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Xunit;

namespace ReportsTests
{
	[Collection("Reports")]
	public class ComplianceTests
	{
		private readonly ReportsDb db;

		/// <summary>
		/// The Reports collection shares this database, so the AD rows inserted here stay for later
		/// tests.
		/// </summary>
		public ComplianceTests(ReportsDb db) { this.db = db; }

		[Fact]
		public void Ads_RecurringByDate_ListsOnlyThoseDueWithinTheDays()
		{
			// Reoccur dates are relative to today: 10 days out for the fuel cap and 90 for the
			// seat rails; the vacuum pump AD is not recurring and has no date.
			db.Exec("INSERT INTO Aircraft_ADs (nnumber, ad_num, name, is_recurring, reoccur_date) VALUES ('N77CD', '2020-01-01', 'Fuel cap', 1, @d)", "@d", DateTime.Today.AddDays(10));
			db.Exec("INSERT INTO Aircraft_ADs (nnumber, ad_num, name, is_recurring, reoccur_date) VALUES ('N77CD', '2021-05-05', 'Seat rails', 1, @d)", "@d", DateTime.Today.AddDays(90));
			db.Exec("INSERT INTO Aircraft_ADs (nnumber, ad_num, name, is_recurring) VALUES ('N77CD', '99-12-02', 'Vacuum pump', 0)");

			// The All list must print every AD number, including the non-recurring one.
			List<string> all = ReportsDb.Pages(new RendaFen.Customers.Ads(db.Info("AD List"), false, "N77CD", RendaFen.Customers.Ads_ReportType.All, 0)).SelectMany(p => p).ToList();
			Assert.Contains("2020-01-01", all);
			Assert.Contains("2021-05-05", all);
			Assert.Contains("99-12-02", all);

			// With a 30-day window, 10 ≤ 30 keeps the fuel cap, 90 > 30 drops the seat rails, and
			// the non-recurring pump is left out.
			List<string> due = ReportsDb.Pages(new RendaFen.Customers.Ads(db.Info("AD List"), false, "N77CD", RendaFen.Customers.Ads_ReportType.Recurring_Date, 30)).SelectMany(p => p).ToList();
			Assert.Contains("Fuel cap", due);
			Assert.DoesNotContain("Seat rails", due);
			Assert.DoesNotContain("Vacuum pump", due);
		}

		// the upcoming appliances print each appliance's make under Make and its model under Model
		[Fact]
		public void AppliancesUpcoming_PrintsTheModelUnderModel()
		{
			// The upcoming appliances come from a hand-built table, not the database; columns
			// added in this loop are untyped strings.
			DataTable t = new DataTable();
			foreach (string c in new[] { "due_type", "due_type_str", "nnumber", "name", "man", "model", "part_number", "serial" }) t.Columns.Add(c);
			t.Columns.Add("date_due", typeof(DateTime));
			t.Columns.Add("duein_days", typeof(int));
			// Values go in column order: man gets "Artex", model gets "ME406", and date_due is 12
			// days out with duein_days 12.
			t.Rows.Add("1", "By Date", "N78AP", "ELT", "Artex", "ME406", "453-6604", "A1234", DateTime.Today.AddDays(12), 12);

			List<string> text = ReportsDb.Pages(new RendaFen.Customers.Appliances_Upcoming(db.Info("Upcoming Appliances"), t, false)).SelectMany(p => p).ToList();
			Assert.Contains("Artex", text);
			// Finding both the make and the model shows that neither one replaced the other.
			Assert.Contains("ME406", text);
		}
	}
}
