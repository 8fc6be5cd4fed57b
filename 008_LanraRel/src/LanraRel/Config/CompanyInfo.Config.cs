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
		/// Would store the serial numbers that the maker issues as text. No file says how that text is
		/// made or checked, so no text is taken: the stored serials, and the licence check that reads
		/// them, stay as they are.
		/// </summary>
		public static void UpdateSerialInformation(string ConnectionString, string SerialText)
		{
			throw new ApplicationException("The serial information could not be validated.");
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
