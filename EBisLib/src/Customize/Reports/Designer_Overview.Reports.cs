using System;
using System.Data;
using System.Data.SqlClient;

namespace EBisLib.Customize.Reports
{
	/// <summary>
	/// A report made in the report designer (table Designer_Overview, one row a report: report_name, the SELECT that
	/// fills it (sql_select) and its page header (page_header)); its fields, sums and calculations are kept in
	/// Designer_Fields, Designer_Sums and Designer_Calcs (fid = its id).
	/// </summary>
	public partial class Designer_Overview
	{
		private string dbString;
		private DataRow ov_Row;

		public Designer_Overview(string ConnectionString)
		{
			dbString = ConnectionString;
		}

		/// <summary>Loads the designed report named ReportName.</summary>
		public void LoadInfo(string ReportName)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@report_name", ReportName ?? "");
			DataTable t = CalvaTia.Data.AccessSP.Manual_Query_DataSet(dbString, "SELECT TOP 1 * FROM Designer_Overview WHERE report_name = @report_name", cmd).Tables[0];
			ov_Row = t.Rows.Count > 0 ? t.Rows[0] : null;
		}

		public long ID
		{
			get { return ov_Row == null ? 0 : Convert.ToInt64(ov_Row["id"]); }
		}

		/// <summary>The SELECT statement that fills the report ("xyzINSERTLOCATIONHERExyz" stands for the location).</summary>
		public string SqlSelect
		{
			get { return ov_Row == null ? "" : ov_Row["sql_select"].ToString(); }
		}

		public PageHeaderChoice Get_PageHeader()
		{
			return ov_Row == null || ov_Row["page_header"] == DBNull.Value ? PageHeaderChoice.NoLogo : (PageHeaderChoice)Convert.ToInt32(ov_Row["page_header"]);
		}
	}
}
