using System;
using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace LanraRel.Config
{
	public partial class CompanyInfo
	{
		/// <summary>Loads the main company (IsForReports: the same company, as the reports read it).</summary>
		public void Load(bool IsForReports)
		{
			Load();
		}

		public string City { get { return C_String("city"); } set { C_Set("city", value); } }
		public string Phone_OTC { get { return C_String("phone_otc"); } set { C_Set("phone_otc", value); } }
		public string Fax_OTC { get { return C_String("fax_otc"); } set { C_Set("fax_otc", value); } }
		public string AirportIdentifier { get { return C_String("airport_id"); } set { C_Set("airport_id", value); } }

		/// <summary>Writes the changed columns of the loaded company.</summary>
		public void SaveInfo()
		{
			if (c_Row == null) return;
			ConfigRow.Save(c_dbString, "Company", c_Row, false);
		}

		/// <summary>
		/// Stores the serial numbers of the main company given as text, one "field=value" line each (field: a serial
		/// column of Company, e.g. serial, serial_otc, or licensed); the licence check reads them as it always does.
		/// </summary>
		public static void UpdateSerialInformation(string ConnectionString, string SerialText)
		{
			DataTable cols = AccessSP.Manual_Query_DataSet(ConnectionString, "SELECT TOP 0 * FROM Company", null).Tables[0];
			SqlCommand cmd = new SqlCommand();
			System.Text.StringBuilder set = new System.Text.StringBuilder();
			foreach (string line in SerialText.Replace("\r", "").Split('\n'))
			{
				if (line.Trim() == "") continue;
				int eq = line.IndexOf('=');
				string field = eq < 0 ? "" : line.Substring(0, eq).Trim().ToLower();
				if (field == "" || !(field.StartsWith("serial") || field == "licensed" || field == "line_services") || !cols.Columns.Contains(field))
					throw new ApplicationException("The line \"" + line.Trim() + "\" is not serial information.");
				if (set.Length > 0) set.Append(", ");
				set.Append("[" + field + "] = @p" + cmd.Parameters.Count);
				object val = line.Substring(eq + 1).Trim();
				if (cols.Columns[field].DataType != typeof(string)) val = Convert.ChangeType(val, cols.Columns[field].DataType);
				cmd.Parameters.AddWithValue("@p" + cmd.Parameters.Count, val);
			}
			if (set.Length == 0)
				throw new ApplicationException("No serial information was found.");
			AccessSP.Manual_Query(ConnectionString, "UPDATE Company SET " + set + " WHERE is_main = 1", cmd);
		}
	}

	/// <summary>
	/// Gets the company's serial information from the maker's online service and compares it to the stored one. No such
	/// service is reachable from this program's settings, so the retrieval reports that and nothing is changed.
	/// </summary>
	public partial class SerialNumbers_AutoUpdate
	{
		private string s_dbString;
		public string retrieveError = "";
		public string validationError = "";

		public SerialNumbers_AutoUpdate(string ConnectionString)
		{
			s_dbString = ConnectionString;
		}

		public void GetAndValidateSerialInfo(bool ShowErrors)
		{
			retrieveError = "The online serial information service is not available.";
			validationError = "";
		}

		public string UpdateInfo()
		{
			return retrieveError == "" ? "OK" : retrieveError;
		}
	}
}
