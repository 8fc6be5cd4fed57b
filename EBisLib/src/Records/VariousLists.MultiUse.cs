using System.Data;
using CalvaTia.Data;

namespace EBisLib.Records
{
	/// <summary>Small pick lists kept in option tables.</summary>
	public partial class VariousLists
	{
		/// <summary>The credit card names (column cc_name) of Options_CreditCards, by name.</summary>
		public static DataTable CreditCards(string ConnectionString)
		{
			return AccessSP.Manual_Query_DataSet(ConnectionString, "SELECT cc_name FROM Options_CreditCards ORDER BY cc_name", null).Tables[0];
		}
	}
}
