/*
 * Asks the location's outside stock services (MParts_OutsideSources: name, url), one after the other, which
 * other companies have a part in stock, as 003 MasterParts/OutsidePartInfo/RetrieveInfo shows it. Each service
 * is asked with GET url?part_number=..&zip=.. (the zip of the company's location, Company_Info, for the
 * distance) and answers a data set (company, phone, loc_id, part_number, qty, distance). Retrieving_Info names
 * the service being asked, Update_List follows each answer's rows, Finished ends the run. A service that cannot
 * be reached adds no rows. No file holds this class.
 */
using System;
using System.Data;
using EBisLib.Records.WO;

namespace EBisLib.Records.MasterParts.OutsidePartInfo
{
	public class GetInfo_Batch
	{
		public event GeneralDelegate Finished;
		public event GeneralDelegate_String Retrieving_Info;
		public event GeneralDelegate Update_List;

		/// <summary>The rows received so far: company, phone, loc_id, part_number, qty, distance (miles).</summary>
		public DataTable dt;

		private string dbString;
		private string strCompany;
		private string strLocationID;

		public GetInfo_Batch(string dbString, string Company, string LocationID)
		{
			this.dbString = dbString;
			strCompany = Company ?? "";
			strLocationID = LocationID ?? "";
			dt = new DataTable("OutsideInfo");
			foreach (string col in new string[] { "company", "phone", "loc_id", "part_number" }) dt.Columns.Add(col, typeof(string));
			dt.Columns.Add("qty", typeof(double));
			dt.Columns.Add("distance", typeof(double));
		}

		public void GetAllInfo(string PartNumber)
		{
			dt.Rows.Clear();
			DataTable sources = WOData.Table(dbString, "SELECT isnull(name,'') AS name, isnull(url,'') AS url FROM MParts_OutsideSources WHERE loc_id = @loc_id AND isnull(url,'') <> '' ORDER BY id",
				"@loc_id", strLocationID);
			string zip = WOData.Str(dbString, "SELECT TOP 1 isnull(zip,'') FROM Company_Info WHERE company_name = @company AND (loc_id = @loc_id OR loc_id = '') ORDER BY loc_id DESC",
				"@company", strCompany, "@loc_id", strLocationID);

			foreach (DataRow source in sources.Rows)
			{
				if (Retrieving_Info != null) Retrieving_Info(source["name"].ToString());
				string url = source["url"].ToString();
				url += (url.IndexOf('?') < 0 ? "?" : "&") + "part_number=" + Uri.EscapeDataString(PartNumber ?? "") + "&zip=" + Uri.EscapeDataString(zip);
				DataSet ds;
				try { ds = CalvaTia.Web.AccessWeb.ReturnDataSet_FromWeb(url); }
				catch (ApplicationException) { continue; }

				foreach (DataTable t in ds.Tables)
					foreach (DataRow r in t.Rows)
					{
						DataRow n = dt.NewRow();
						foreach (DataColumn c in dt.Columns)
						{
							if (!t.Columns.Contains(c.ColumnName) || r[c.ColumnName] == DBNull.Value || r[c.ColumnName].ToString() == "") continue;
							n[c.ColumnName] = c.DataType == typeof(double) ? (object)Convert.ToDouble(r[c.ColumnName], System.Globalization.CultureInfo.InvariantCulture) : r[c.ColumnName].ToString();
						}
						dt.Rows.Add(n);
					}
				if (Update_List != null) Update_List();
			}
			if (Finished != null) Finished();
		}
	}
}
