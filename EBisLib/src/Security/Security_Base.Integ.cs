/*
 * The change log that the accounting integration reads (table Integ_Trans, read by RensaTra.Integ).
 */
using System.Data.SqlClient;

namespace EBisLib.Security
{
	public partial class Security_Base
	{
		/// <summary>
		/// Adds one change to Integ_Trans: the table (type), up to six values that tell what changed
		/// (field1 is the record's id or batch value), the event (1 add, 2 delete, 3 edit, above 10 a batch
		/// change), the location and company, and whether it starts as processed.
		/// </summary>
		public static void LogToIntegrationTable(string dbString, string Type, string Field1, string Field2, string Field3,
			string Field4, string Field5, string Field6, int WhatEvent, string LocationID, string CompanyName, bool Processed)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@type", Type);
			cmd.Parameters.AddWithValue("@field1", Field1);
			cmd.Parameters.AddWithValue("@field2", Field2);
			cmd.Parameters.AddWithValue("@field3", Field3);
			cmd.Parameters.AddWithValue("@field4", Field4);
			cmd.Parameters.AddWithValue("@field5", Field5);
			cmd.Parameters.AddWithValue("@field6", Field6);
			cmd.Parameters.AddWithValue("@what_event", WhatEvent);
			cmd.Parameters.AddWithValue("@loc_id", LocationID);
			cmd.Parameters.AddWithValue("@company_name", CompanyName);
			cmd.Parameters.AddWithValue("@processed", Processed);
			CalvaTia.Data.AccessSP.Manual_Query(dbString, "INSERT INTO Integ_Trans (type, field1, field2, field3, field4, field5, field6, what_event, loc_id, company_name, processed, processed_parts) "
				+ "VALUES (@type, @field1, @field2, @field3, @field4, @field5, @field6, @what_event, @loc_id, @company_name, @processed, 0)", cmd);
			cmd.Dispose();
		}
	}
}
