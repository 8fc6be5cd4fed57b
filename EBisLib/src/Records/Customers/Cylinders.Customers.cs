/*
 * The rest of Cylinders: a compression check entered on the aircraft's maintenance screen (engine A and
 * B readings of cylinders 1 to 6), and the removal of one.
 */
using System;
using EBisLib.Records.WO;

namespace EBisLib.Records.Customers
{
	public partial class Cylinders
	{
		/// <summary>Adds a check of RegistrationNumber: Readings holds ENG A, A1..A6, ENG B, B1..B6.</summary>
		public static long AddCompression(string dbString, string RegistrationNumber, DateTime CheckDate, string[] Readings)
		{
			object[] p = new object[32];
			p[0] = "@nnumber"; p[1] = RegistrationNumber;
			p[2] = "@comp_date"; p[3] = CheckDate;
			string[] cols = { "eng_a", "a1", "a2", "a3", "a4", "a5", "a6", "eng_b", "b1", "b2", "b3", "b4", "b5", "b6" };
			for (int i = 0; i < 14; i++)
			{
				p[4 + i * 2] = "@" + cols[i];
				p[5 + i * 2] = Readings[i] ?? "";
			}
			return WOData.Insert(dbString, "INSERT INTO Aircraft_Compressions (nnumber, comp_date, " + string.Join(", ", cols) + ") VALUES (@nnumber, @comp_date, @" + string.Join(", @", cols) + ")", p);
		}

		public static void DeleteCompression(string dbString, long ID)
		{
			WOData.Exec(dbString, "DELETE FROM Aircraft_Compressions WHERE id = @id", "@id", ID);
		}
	}
}
