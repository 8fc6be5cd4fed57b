// The compliance report of an aircraft's inspections (007 Compliance_Inspection) as the customer screen
// prints it from EBisLib's Inspection.Report_Inspections.
using System.Collections.Generic;
using System.Linq;
using EBisLib.Records.Customers.Compliance;
using Xunit;

namespace ReportsTests
{
	[Collection("Reports")]
	public class ComplianceInspectionTests
	{
		private readonly ReportsDb db;
		/// <summary>
		/// xUnit can supply this ReportsDb only from the Reports collection's fixture, so its rows
		/// outlive the test; each test uses its own registration number to keep its rows apart.
		/// </summary>
		public ComplianceInspectionTests(ReportsDb db) { this.db = db; }

		[Fact]
		public void InspectionReport_PrintsHourAndCycleInspections()
		{
			// Exec returns the new row's id, which AddNew takes as the inspection's aircraft.
			long ac = db.Exec("INSERT INTO Aircraft (nnumber, eng_type) VALUES ('N25CR', 'Single')");
			db.Exec("INSERT INTO Aircraft_Maint (nnumber, is_wo, ac_tt, airframe_lndgs) VALUES ('N25CR', 0, 1000, 300)");
			// AddNew creates a blank inspection and returns its id; Save then writes the named
			// columns from the dictionary.
			long hours = Inspection.AddNew(db.dbString, 0, ac);
			Inspection.Save(db.dbString, 0, hours, new Dictionary<string, object> { { "name", "100 Hour" }, { "due_ntrvl_hrs", 100.0 } });
			long cycles = Inspection.AddNew(db.dbString, 0, ac);
			// The cycles interval is set together with due_ntrvl_cycles_use; the first inspection
			// has an hours interval only.
			Inspection.Save(db.dbString, 0, cycles, new Dictionary<string, object> { { "name", "Gear" }, { "due_ntrvl_cycles_use", true }, { "due_ntrvl_cycles", 500.0 } });

			// Pages yields each page's text lines, and flattening them lets Contains search the
			// whole report.
			List<string> text = ReportsDb.Pages(new RendaFen.Customers.Compliance_Inspection(db.Info("Compliance Items: N25CR"),
				Inspection.Report_Inspections(db.dbString, "N25CR"), false, false, false, false)).SelectMany(p => p).ToList();
			Assert.Contains("100 Hour", text);
			Assert.Contains("Gear", text);
		}

		[Fact]
		public void UpcomingInspectionsByCycles_PrintTheCyclesAtTheLastSignoff()
		{
			long ac = db.Exec("INSERT INTO Aircraft (nnumber, eng_type) VALUES ('N26CY', 'Single')");
			db.Exec("INSERT INTO Aircraft_Maint (nnumber, is_wo, ac_tt, airframe_lndgs) VALUES ('N26CY', 0, 1000, 300)");
			long gear = Inspection.AddNew(db.dbString, 0, ac);
			Inspection.Save(db.dbString, 0, gear, new Dictionary<string, object> { { "name", "Gear Swing" }, { "due_ntrvl_cycles_use", true }, { "due_ntrvl_cycles", 500.0 } });
			// The sign-off hours and cycles differ, so the report's text shows which of them went
			// into the C/W Cycles column.
			db.Exec("INSERT INTO Compliance_Insp_History (f_id, f_UserID, compl_date, compl_hours, compl_cycles) VALUES (@f, 0, '2026-01-05', 950.5, 280)", "@f", gear);

			List<string> text = ReportsDb.Pages(new RendaFen.Customers.Compliance_Inspection_Up(db.Info("Upcoming Inspections"),
				Inspection.Report_Upcoming(db.dbString, false, true, 1000), false, false, true)).SelectMany(p => p).ToList();
			Assert.Contains("Gear Swing", text);
			// the C/W Cycles column: the cycles signed off at, not the hours
			Assert.Contains(280.0.ToString("n"), text);
			Assert.DoesNotContain(950.5.ToString("n"), text);
		}
	}
}
