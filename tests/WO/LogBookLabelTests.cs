// The log book entry on the 6 x 4 label stocks the W/O screen's log book printout offers: the entry the
// order's items make (LogBooks.LogBookEntry) prints on each label layout. The catalog is the reports' one (ReportsDb).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using EBisLib.Records.WO;
using ReportsTests;
using Xunit;

namespace WOTests
{
	[Collection("Reports")]
	public class LogBookLabelTests
	{
		private readonly ReportsDb db;

		public LogBookLabelTests(ReportsDb db) { this.db = db; }

		[Fact]
		public void LogBookEntry_OnTheLaserZebraAndUpsLabels_HoldsTheCorrectiveAction()
		{
			Overview ov = new Overview(db.dbString, "admin");
			ov.AddNew("K-LBL", "Prop Shop", false, false, "N19LB", "Blue Sky Air", "", "");
			Estimate e = new Estimate(db.dbString, "admin");
			e.AddNewItem(ov.PrimaryKey);
			e.Discrepancy = "ELT battery due"; e.CorrectiveAction = "Replaced ELT battery, tested"; e.OwnerAuthorization = "Yes";
			e.SaveInfo();
			DataSet ds = EBisLib.Records.WO.Reports.LogBooks.LogBookEntry(db.dbString, ov.PrimaryKey, "Returned to service.", "A&P 123", "admin", "12/18/2026");
			EBisLib.Records.WO.Reports.LogBookCustomMargins margins = new EBisLib.Records.WO.Reports.LogBookCustomMargins();

			foreach (DataDynamics.ActiveReports.ActiveReport rpt in new DataDynamics.ActiveReports.ActiveReport[] {
				new RendaFen.WO.LogBooks.SixByFour(ds, db.Info("Log Book Entry"), margins, false, "", RendaFen.WO.LogBooks.GenericLabelType.UPS_2, ""),
				new RendaFen.WO.LogBooks.SixByFour_Laser(ds, db.Info("Log Book Entry"), margins, "", ""),
				new RendaFen.WO.LogBooks.SixByFour_Zebra(ds, db.Info("Log Book Entry"), "", ""),
				new RendaFen.WO.LogBooks.SixByFour_ZebraGK420t(ds, db.Info("Log Book Entry"), "", "") })
			{
				List<string> all = ReportsDb.Pages(rpt).SelectMany(p => p).ToList();
				Assert.Contains(all, l => l.Contains("Replaced ELT battery, tested"));
				Assert.Contains(all, l => l.Contains("N19LB"));
			}
		}

		// The label printer of the location (P/O, tools and log book labels) is a location option: once the
		// location's options were saved it is read from them, not refused as a missing column.
		[Fact]
		public void LabelPrinter_IsReadFromTheLocationsSavedOptions()
		{
			LanraRel.Config.Options opt = new LanraRel.Config.Options(db.dbString, "K32-LBL");
			opt.GetActualDataTable().Rows[0]["po_label_printer"] = "Zebra GK420t";
			opt.SaveInfo();
			Assert.Equal("Zebra GK420t", LanraRel.Config.Options.PO__DefaultLabelPrinter(db.dbString, "K32-LBL"));
		}
	}
}
