using System;
using System.Data;
using System.Data.SqlClient;

namespace RendaFen.Common_Reports
{
	/// <summary>
	/// The columns of a report made in the report designer (table Designer_Fields of the report's Designer_Overview row),
	/// in their order: the field of the report's SELECT, its heading, width (inches) and type ("Date", "Number", "Time", ...).
	/// </summary>
	public class FieldInfo
	{
		private string dbString;
		private string strReportName;
		private DataTable dt = new DataTable();

		public FieldInfo(string ConnectionString, string ReportName)
		{
			dbString = ConnectionString;
			strReportName = ReportName;
		}

		public void LoadInfo()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@report_name", strReportName ?? "");
			dt = CalvaTia.Data.AccessSP.Manual_Query_DataSet(dbString,
				"SELECT f.real_field, f.label_name, f.field_width, f.field_type FROM Designer_Fields f JOIN Designer_Overview o ON o.id = f.fid " +
				"WHERE o.report_name = @report_name ORDER BY f.rnk, f.id", cmd).Tables[0];
		}

		public int Count
		{
			get { return dt.Rows.Count; }
		}

		public string GetRealField(int i) { return dt.Rows[i]["real_field"].ToString(); }
		public string GetLabelName(int i) { return dt.Rows[i]["label_name"].ToString(); }
		public double GetFieldWidth(int i) { return dt.Rows[i]["field_width"] == DBNull.Value ? 0 : Convert.ToDouble(dt.Rows[i]["field_width"]); }
		public string GetFieldType(int i) { return dt.Rows[i]["field_type"].ToString(); }
	}
}
