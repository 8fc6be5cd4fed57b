/*
 * Cylinder compression readings of an aircraft (table Aircraft_Compressions), one row per check
 * with engine A and B readings for cylinders 1 to 6.
 */
using System.Data;
using EBisLib.Records.Customers.Compliance;

namespace EBisLib.Records.Customers
{
	public partial class Cylinders
	{
		/// <summary>
		/// The checks of RegistrationNumber: id, Date, ENG A, A1..A6, ENG B, B1..B6.
		/// </summary>
		public static DataTable GetCompressionList(string dbString, string RegistrationNumber)
		{
			return HeliData.Table(dbString, "SELECT id, comp_date AS [Date], eng_a AS [ENG A], a1 AS A1, a2 AS A2, a3 AS A3, a4 AS A4, a5 AS A5, a6 AS A6, " +
				"eng_b AS [ENG B], b1 AS B1, b2 AS B2, b3 AS B3, b4 AS B4, b5 AS B5, b6 AS B6 FROM Aircraft_Compressions WHERE nnumber = @nnumber ORDER BY comp_date DESC",
				"@nnumber", RegistrationNumber);
		}
	}
}
