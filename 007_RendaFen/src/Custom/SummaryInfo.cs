using System;
using System.Data;
using System.Data.SqlClient;

namespace RendaFen.Common_Reports
{
	/// <summary>
	/// The totals at the end of a report made in the report designer: sums of fields (table Designer_Sums: the field and
	/// its heading) and calculations over them (table Designer_Calcs: a name and a formula such as "[Labor] + [Parts]").
	/// </summary>
	public class SummaryInfo
	{
		private string dbString;
		private string strReportName;
		private DataTable dtSums = new DataTable();
		private DataTable dtCalcs = new DataTable();

		public SummaryInfo(string ConnectionString, string ReportName)
		{
			dbString = ConnectionString;
			strReportName = ReportName;
		}

		public void LoadInfo()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@report_name", strReportName ?? "");
			DataSet ds = CalvaTia.Data.AccessSP.Manual_Query_DataSet(dbString,
				"SELECT s.field_def, s.field_label FROM Designer_Sums s JOIN Designer_Overview o ON o.id = s.fid WHERE o.report_name = @report_name ORDER BY s.rnk, s.id;" +
				"SELECT c.calc_name, c.calc_definition FROM Designer_Calcs c JOIN Designer_Overview o ON o.id = c.fid WHERE o.report_name = @report_name ORDER BY c.rnk, c.id", cmd);
			dtSums = ds.Tables[0];
			dtCalcs = ds.Tables[1];
		}

		public int Count { get { return dtSums.Rows.Count; } }
		public string FieldDef(int i) { return dtSums.Rows[i]["field_def"].ToString(); }
		public string FieldLabel(int i) { return dtSums.Rows[i]["field_label"].ToString(); }

		public int Count_Calc { get { return dtCalcs.Rows.Count; } }
		public string CalculationName(int i) { return dtCalcs.Rows[i]["calc_name"].ToString(); }
		public string CalculationDefinition(int i) { return dtCalcs.Rows[i]["calc_definition"].ToString(); }
	}
}
