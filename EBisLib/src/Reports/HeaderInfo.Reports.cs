using System;
using System.Data;

namespace EBisLib.Reports
{
	/// <summary>The company lines printed in report and page headers, from the company's row of Company_Info.</summary>
	public partial class HeaderInfo
	{
		public static string MakeReportHeader_CompanyInfo(string ConnectionString, string CompanyName, int glb_loctype, string LocationID)
		{
			return MakeReportHeader_CompanyInfo(ConnectionString, CompanyName, glb_loctype, LocationID, false, false);
		}

		public static string MakeReportHeader_CompanyInfo(string ConnectionString, string CompanyName, int glb_loctype, string LocationID,
			bool AddressOnOneLine, bool IncludeEmailAndWeb)
		{
			return MakeReportHeader_CompanyInfo(ConnectionString, CompanyName, glb_loctype, LocationID, AddressOnOneLine, IncludeEmailAndWeb, true, false, true, false);
		}

		/// <summary>
		/// The company's address, phone and fax (on one line or two), e-mail and web site, repair station number
		/// and tax id, one item a line, as the flags ask.
		/// </summary>
		public static string MakeReportHeader_CompanyInfo(string ConnectionString, string CompanyName, int glb_loctype, string LocationID,
			bool AddressOnOneLine, bool IncludeEmailAndWeb, bool NoRepairStationNumber, bool PhoneAndFaxOnOneLine, bool IncludePhoneAndFax, bool IncludeTaxID)
		{
			DataRow r = LanraRel.Config.CompanyInfo.GetCompanyRow(ConnectionString, CompanyName, glb_loctype, LocationID);
			if (r == null)
				return "";
			string s = CalvaTia.Formatting.Formatting.MakeFullAddressInfo("", r["address"].ToString(), r["address2"].ToString(), "",
				r["city"].ToString(), r["state"].ToString(), r["zip"].ToString(), r["country"].ToString(), r["use_country"] != DBNull.Value && Convert.ToBoolean(r["use_country"]));
			if (AddressOnOneLine)
				s = s.Replace("\r\n", ", ");
			if (IncludePhoneAndFax)
			{
				string phone = r["phone"].ToString() != "" ? "Phone: " + r["phone"].ToString() : "";
				string fax = r["fax"].ToString() != "" ? "Fax: " + r["fax"].ToString() : "";
				if (PhoneAndFaxOnOneLine)
					s = CalvaTia.Formatting.Formatting.AddLineToString(s, CalvaTia.Formatting.Formatting.AddToLine(phone, fax, "  "));
				else
				{
					s = CalvaTia.Formatting.Formatting.AddLineToString(s, phone);
					s = CalvaTia.Formatting.Formatting.AddLineToString(s, fax);
				}
			}
			if (IncludeEmailAndWeb)
			{
				s = CalvaTia.Formatting.Formatting.AddLineToString(s, r["email"].ToString());
				s = CalvaTia.Formatting.Formatting.AddLineToString(s, r["website"].ToString());
			}
			if (!NoRepairStationNumber && r["rsn_number"].ToString() != "")
				s = CalvaTia.Formatting.Formatting.AddLineToString(s, "Repair Station #: " + r["rsn_number"].ToString());
			if (IncludeTaxID && r["tax_id"].ToString() != "")
				s = CalvaTia.Formatting.Formatting.AddLineToString(s, "Tax ID: " + r["tax_id"].ToString());
			return s;
		}

		/// <summary>
		/// The two small lines of a page header: [0] the company (and, with several locations, the location),
		/// [1] the date (DateToDisplay, or today when empty), empty when NoDateToShow.
		/// </summary>
		public static string[] GetGeneralReport(string ConnectionString, string CompanyName, int glb_loctype, string LocationName, string DateToDisplay, bool IsForOTC, bool NoDateToShow)
		{
			string line1 = CompanyName ?? "";
			if (glb_loctype != 0 && LocationName != null && LocationName != "")
				line1 = CalvaTia.Formatting.Formatting.AddToLine(line1, "Location: " + LocationName, ", ");
			string line2 = "";
			if (!NoDateToShow)
				line2 = "Date: " + (DateToDisplay == null || DateToDisplay == "" ? DateTime.Now.ToShortDateString() : DateToDisplay);
			return new string[] { line1, line2 };
		}
	}
}
