/*
 * The Obbero parts supplier's stock of a part, asked of its online service for the master parts
 * screen's "Get Obbero Qty Info": GET <Options.obbero_url>stock?company_id=..&part_number=.. with the
 * location's company id (Obbero_Info), answered with <StockInfo><Stock part_number=".." .../></StockInfo>.
 * The rows come back as the table the Obbero stock window shows and orders from.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Net;
using System.Xml;

namespace EBisLib.Records.MasterParts
{
	public class ObberoStock
	{
		/// <summary>
		/// The supplier's stock of the part at each of its locations: part_number, line_code, manufacturer,
		/// location_code, location_city, qty, qty_min, price_net. An ApplicationException says why there is none
		/// (no service location or account set, or the service's refusal).
		/// </summary>
		public static DataTable GetStock(string dbString, string LocationID, string PartNumber)
		{
			string url = LanraRel.Config.Obbero.GetServiceURL(dbString, LocationID).Trim();
			string company = LanraRel.Config.Obbero.GetCompanyID(dbString, LocationID).Trim();
			if (url == "") throw new ApplicationException("No Obbero service location is set for this location (Options.obbero_url).");
			if (company == "") throw new ApplicationException("No Obbero company ID is set for this location.");

			string answer;
			HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url.TrimEnd('/') + "/stock?company_id=" + Uri.EscapeDataString(company)
				+ "&part_number=" + Uri.EscapeDataString((PartNumber ?? "").Trim()));
			req.Timeout = 30000;
			try
			{
				using (WebResponse res = req.GetResponse())
				using (StreamReader sr = new StreamReader(res.GetResponseStream()))
					answer = sr.ReadToEnd();
			}
			catch (WebException ex)
			{
				if (ex.Response == null) throw new ApplicationException("Obbero could not be reached: " + ex.Message);
				using (StreamReader sr = new StreamReader(ex.Response.GetResponseStream()))
					throw new ApplicationException("Obbero refused the request: " + sr.ReadToEnd());
			}

			DataTable dt = new DataTable("ObberoStock");
			foreach (string c in new string[] { "part_number", "line_code", "manufacturer", "location_code", "location_city" })
				dt.Columns.Add(c, typeof(string));
			foreach (string c in new string[] { "qty", "qty_min", "price_net" })
				dt.Columns.Add(c, typeof(double));

			XmlDocument doc = new XmlDocument();
			doc.LoadXml(answer);
			foreach (XmlElement s in doc.DocumentElement.SelectNodes("Stock"))
			{
				DataRow r = dt.NewRow();
				foreach (DataColumn c in dt.Columns)
				{
					string v = s.GetAttribute(c.ColumnName);
					r[c] = c.DataType == typeof(double) ? (object)(v == "" ? 0 : double.Parse(v, CultureInfo.InvariantCulture)) : v;
				}
				dt.Rows.Add(r);
			}
			return dt;
		}
	}
}
