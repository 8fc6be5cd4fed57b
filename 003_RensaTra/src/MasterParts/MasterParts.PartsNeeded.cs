/*
 * Reports > All Parts Needed - W/O, R/O of the master parts screen: the filters (Print_AllPartsNeededWORO, which
 * runs the query), then the rows shown as a report or, with Export, saved as raw data. The filters are kept for
 * the next run.
 */
using System;

namespace RensaTra.MasterParts
{
	public partial class MasterParts
	{
		private strAllPartsNeededWORO lastAllPartsNeeded;

		private void c1AllPartsNeeded_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
		{
			lastAllPartsNeeded = Print_AllPartsNeededWORO.ShowScreen(mySettings, lastAllPartsNeeded);
			if (!lastAllPartsNeeded.Continue)
				return;
			if (lastAllPartsNeeded.Export)
			{
				ObreRa.MultiUse.ExportData export = new ObreRa.MultiUse.ExportData();
				export.ExportToRawData("All Parts Needed - W/O, R/O", "PartsNeeded", lastAllPartsNeeded.dt);
				return;
			}
			EBisLib.Reports.EBisReportInfo rptInfo = RensaTra.Reports.SetEBisReportInfo.SetGeneralInfo(mySettings, "");
			rptInfo.ReportName = "All Parts Needed - W/O, R/O";
			RendaFen.WO.WOListing rpt = new RendaFen.WO.WOListing(rptInfo, lastAllPartsNeeded.dt, mySettings.UseGrayOnPrintouts);
			RensaTra.Reports.ShowReport.Show(rpt, this, "All Parts Needed - W/O, R/O");
		}
	}
}
