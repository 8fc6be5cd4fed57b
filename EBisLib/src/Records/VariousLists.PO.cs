using System.Data;
using CalvaTia.Data;

namespace EBisLib.Records
{
	public partial class VariousLists
	{
		/// <summary>The payment terms (column term) of Options_Terms, by name.</summary>
		public static DataTable Terms(string ConnectionString)
		{
			return AccessSP.Manual_Query_DataSet(ConnectionString, "SELECT term FROM Options_Terms ORDER BY term", null).Tables[0];
		}

		/// <summary>The shipping methods (column ship) of Options_Shipping, by name.</summary>
		public static DataTable ShippingMethods(string ConnectionString)
		{
			return AccessSP.Manual_Query_DataSet(ConnectionString, "SELECT ship FROM Options_Shipping ORDER BY ship", null).Tables[0];
		}

		/// <summary>The part conditions (column condition) of Options_Conditions, by name.</summary>
		public static DataTable ListConditions(string ConnectionString)
		{
			return AccessSP.Manual_Query_DataSet(ConnectionString, "SELECT condition FROM Options_Conditions ORDER BY condition", null).Tables[0];
		}
	}
}
