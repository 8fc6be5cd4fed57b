using System;
using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace LanraRel.Config
{
	/// <summary>
	/// A company's record (table Company): its name and the licence it holds (serial numbers of
	/// the program and its modules, licensed users, support end). The main company is the row
	/// with is_main set; a location may have its own row (loc_id).
	/// </summary>
	public partial class CompanyInfo
	{
		private string c_dbString;
		private DataRow c_Row;

		public CompanyInfo(string ConnectionString)
		{
			c_dbString = ConnectionString;
		}

		/// <summary>Loads the main company.</summary>
		public void Load()
		{
			Load("");
		}

		/// <summary>Loads the company of LocationID, or the main company when it has none.</summary>
		public void Load(string LocationID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			DataTable t = AccessSP.Manual_Query_DataSet(c_dbString,
				"SELECT TOP 1 * FROM Company WHERE (loc_id = @loc_id AND @loc_id <> '') OR is_main = 1 ORDER BY is_main", cmd).Tables[0];
			c_Row = t.Rows.Count > 0 ? t.Rows[0] : null;
		}

		private string C_String(string Column)
		{
			return (c_Row == null || c_Row[Column] == DBNull.Value) ? "" : c_Row[Column].ToString();
		}

		private void C_Set(string Column, object Value)
		{
			if (c_Row != null) c_Row[Column] = Value;
		}

		private int C_Int(string Column)
		{
			return (c_Row == null || c_Row[Column] == DBNull.Value) ? 0 : Convert.ToInt32(c_Row[Column]);
		}

		public string CompanyName { get { return C_String("company_name"); } set { C_Set("company_name", value); } }
		public string Serial { get { return C_String("serial"); } set { C_Set("serial", value); } }
		public string Serial_ProX { get { return C_String("serial_prox"); } set { C_Set("serial_prox", value); } }
		public string Serial_ProXL { get { return C_String("serial_proxl"); } set { C_Set("serial_proxl", value); } }
		public string Serial_MultipleCompanies { get { return C_String("serial_mcomp"); } set { C_Set("serial_mcomp", value); } }
		public string Serial_OTC { get { return C_String("serial_otc"); } set { C_Set("serial_otc", value); } }
		public string Serial_RepairOrder { get { return C_String("serial_ro"); } set { C_Set("serial_ro", value); } }
		public string Serial_Scheduler { get { return C_String("serial_sch"); } set { C_Set("serial_sch", value); } }
		public string Serial_FingerPrint { get { return C_String("serial_finger"); } set { C_Set("serial_finger", value); } }
		public string Serial_LineServices { get { return C_String("line_services"); } set { C_Set("line_services", value); } }
		public string Serial_TimeClock { get { return C_String("serial_timeclock"); } set { C_Set("serial_timeclock", value); } }
		public string Serial_PartsLE { get { return C_String("serial_partsle"); } set { C_Set("serial_partsle", value); } }
		public string Serial_GreatPlains { get { return C_String("serial_greatplains"); } set { C_Set("serial_greatplains", value); } }
		public string Serial_IntegrationLogging { get { return C_String("serial_intlogging"); } set { C_Set("serial_intlogging", value); } }
		public int Licensed { get { return C_Int("licensed"); } set { C_Set("licensed", value); } }
		public int Extra_Companies { get { return C_Int("extra_companies"); } set { C_Set("extra_companies", value); } }
		public int MLocCompanies { get { return C_Int("mloc_companies"); } set { C_Set("mloc_companies", value); } }
		/// <summary>The date support ends, as stored (empty for none).</summary>
		public string Support_end { get { return C_String("support_end"); } set { C_Set("support_end", value); } }
		public string Support_Notes { get { return C_String("support_notes"); } set { C_Set("support_notes", value); } }
	}
}
