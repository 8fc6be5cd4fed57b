using System;
using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace LanraRel.Config
{
	/// <summary>
	/// The pricing matrix as its setup screen edits it: one row a band of cost (min_amount..max_amount) and its markup over
	/// cost (percentage, 0.25 = 25%; stored in MParts_PriceMatrix as markup 25), the location's, or its online parts' (IsOnline).
	/// </summary>
	public partial class AutoPartPricing
	{
		private string a_dbString;
		private string a_LocationID;
		private bool a_IsOnline;
		/// <summary>The bands: id, loc_id, min_amount, max_amount, percentage; by min_amount.</summary>
		public DataTable dtList;

		public AutoPartPricing(string ConnectionString, string LocationID, bool IsOnline)
		{
			a_dbString = ConnectionString;
			a_LocationID = LocationID ?? "";
			a_IsOnline = IsOnline;
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", a_LocationID);
			cmd.Parameters.AddWithValue("@is_online", a_IsOnline);
			// percentage is the screen's column 4 (after its fixed column), the one it scales while edited
			dtList = AccessSP.Manual_Query_DataSet(ConnectionString, "SELECT id, cost_from as min_amount, cost_to as max_amount, markup / 100 as percentage, loc_id " +
				"FROM MParts_PriceMatrix WHERE loc_id = @loc_id AND is_online = @is_online ORDER BY cost_from", cmd).Tables[0];
			dtList.Columns["loc_id"].DefaultValue = a_LocationID;
			dtList.Columns["min_amount"].DefaultValue = 0.0;
			dtList.Columns["max_amount"].DefaultValue = 0.0;
			dtList.Columns["percentage"].DefaultValue = 0.0;
		}

		/// <summary>Writes the added, changed and deleted bands.</summary>
		public void SaveChanges()
		{
			foreach (DataRow r in dtList.Rows)
			{
				SqlCommand cmd = new SqlCommand();
				if (r.RowState == DataRowState.Deleted)
				{
					cmd.Parameters.AddWithValue("@id", r["id", DataRowVersion.Original]);
					AccessSP.Manual_Query(a_dbString, "DELETE FROM MParts_PriceMatrix WHERE id = @id", cmd);
					continue;
				}
				if (r.RowState != DataRowState.Added && r.RowState != DataRowState.Modified)
					continue;
				cmd.Parameters.AddWithValue("@cost_from", r["min_amount"] == DBNull.Value ? 0 : Convert.ToDouble(r["min_amount"]));
				cmd.Parameters.AddWithValue("@cost_to", r["max_amount"] == DBNull.Value ? 0 : Convert.ToDouble(r["max_amount"]));
				cmd.Parameters.AddWithValue("@markup", r["percentage"] == DBNull.Value ? 0 : Convert.ToDouble(r["percentage"]) * 100);
				if (r.RowState == DataRowState.Added)
				{
					cmd.Parameters.AddWithValue("@loc_id", a_LocationID);
					cmd.Parameters.AddWithValue("@is_online", a_IsOnline);
					AccessSP.Manual_Query(a_dbString, "INSERT INTO MParts_PriceMatrix (loc_id, cost_from, cost_to, markup, is_online) VALUES (@loc_id, @cost_from, @cost_to, @markup, @is_online)", cmd);
				}
				else
				{
					cmd.Parameters.AddWithValue("@id", r["id"]);
					AccessSP.Manual_Query(a_dbString, "UPDATE MParts_PriceMatrix SET cost_from = @cost_from, cost_to = @cost_to, markup = @markup WHERE id = @id", cmd);
				}
			}
			dtList.AcceptChanges();
		}
	}
}
