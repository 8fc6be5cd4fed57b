using System.Data;
using CalvaTia.Data;

namespace EBisLib.Records
{
	public partial class VariousLists
	{
		/// <summary>The types of parts (column part_type) the master parts screen offers.</summary>
		public static DataTable ListTypeofParts(string ConnectionString)
		{
			return AccessSP.Manual_Query_DataSet(ConnectionString, "SELECT DISTINCT part_type FROM MParts WHERE isnull(part_type,'') <> '' ORDER BY part_type", null).Tables[0];
		}

		/// <summary>The units of measure (column unit_measure) the master parts screen offers.</summary>
		public static DataTable ListUnitOfMeasurements(string ConnectionString)
		{
			return AccessSP.Manual_Query_DataSet(ConnectionString, "SELECT DISTINCT unit_measure FROM MParts WHERE isnull(unit_measure,'') <> '' ORDER BY unit_measure", null).Tables[0];
		}

		/// <summary>The weight units (column weight_unit) the master parts screen offers.</summary>
		public static DataTable ListWeightUnits(string ConnectionString)
		{
			return AccessSP.Manual_Query_DataSet(ConnectionString, "SELECT DISTINCT weight_unit FROM MParts WHERE isnull(weight_unit,'') <> '' ORDER BY weight_unit", null).Tables[0];
		}
	}
}
