/*
 * The technicians' logs (WO_TechLogs): who logged in and out of which order item and for how long,
 * for one technician or all, between two dates. A row opens its order at the item; Print previews the
 * chosen technician's logs as the technician's log printout.
 */
using System;
using System.Windows.Forms;

namespace RensaTra.WO.TechLogs
{
	public partial class TechLogs : RensaTra.WO.Load.ListScreen
	{
		public event RensaTra.WO.ActiveTimers.GotoWorkOrderItem Goto_WorkOrderItem;

		private ComboBox cmbTech;
		private DateTimePicker dtFrom;
		private DateTimePicker dtTo;

		public TechLogs(Settings settings) : base(settings, "Technician Logs")
		{
			AddLabel("Technician", 8);
			cmbTech = (ComboBox)AddFilter(new ComboBox(), 76, 140);
			cmbTech.Items.Add("");
			foreach (System.Data.DataRow r in LanraRel.Config.Users.ListAllUsers_DataTable(mySettings.dbString, "", true).Rows)
				cmbTech.Items.Add(r[0].ToString());
			AddLabel("From", 226);
			dtFrom = (DateTimePicker)AddFilter(new DateTimePicker(), 262, 110);
			dtFrom.Format = DateTimePickerFormat.Short;
			dtFrom.Value = DateTime.Today.AddDays(-7);
			AddLabel("To", 380);
			dtTo = (DateTimePicker)AddFilter(new DateTimePicker(), 404, 110);
			dtTo.Format = DateTimePickerFormat.Short;
			AddButton("List", 524, 80, delegate { LoadList(); });
			AddButton("Print", 610, 80, delegate { PreviewTechnician(); });
		}

		/// <summary>The technician's logs between the dates, previewed as the technician's log printout.</summary>
		private void PreviewTechnician()
		{
			if (cmbTech.Text == "")
			{
				MessageBox.Show(this, "Please select a technician.", "Technician Logs");
				return;
			}
			EBisLib.Reports.EBisReportInfo info = RensaTra.Reports.SetEBisReportInfo.SetGeneralInfo(mySettings,
				"Technician Log: " + cmbTech.Text + " " + dtFrom.Value.ToShortDateString() + " - " + dtTo.Value.ToShortDateString());
			RendaFen.WO.TechLogs.Individual_Tech rpt = new RendaFen.WO.TechLogs.Individual_Tech(info,
				EBisLib.Records.WO.Lists.TechLogs_Individual(mySettings.dbString, cmbTech.Text, dtFrom.Value, dtTo.Value), mySettings.UseGrayOnPrintouts, false, false);
			RensaTra.Reports.ShowReport.Show(rpt, this, info.ReportName);
		}

		public override void LoadList()
		{
			ShowTable(EBisLib.Records.WO.Lists.ListTechLogs(mySettings.dbString, cmbTech.Text, dtFrom.Value, dtTo.Value));
			c1List.Cols["total_hours"].Format = "n";
		}

		protected override void OpenRow(long WO_Estimate_ID)
		{
			if (Goto_WorkOrderItem != null) Goto_WorkOrderItem(WO_Estimate_ID, c1List[c1List.Row, 1].ToString());
		}
	}
}
