using System;
using System.Data;
using System.Data.SqlClient;

namespace LanraRel.Config
{
	/// <summary>
	/// One supplier's discount codes and their three OTC discount levels (table DiscountCodes_Levels),
	/// all stored as fractions. dtList holds the rows (id, discount_code, discount_num, level1, level2,
	/// level3), with a new row for each discount code the supplier's master parts carry that has none yet;
	/// rows added to it belong to the supplier, and SaveChanges writes every change back.
	/// </summary>
	public partial class DiscountCodes_Levels
	{
		private string dbString;
		private string strSupplier;
		public DataTable dtList;

		public DiscountCodes_Levels(string ConnectionString, string SupplierName)
		{
			dbString = ConnectionString;
			strSupplier = SupplierName;
			dtList = new DataTable("DiscountCodes_Levels");
			using (SqlDataAdapter da = MakeAdapter(null))
			{
				da.Fill(dtList);
			}
			dtList.Columns["id"].AutoIncrement = true;
			dtList.Columns["id"].AutoIncrementSeed = -1;
			dtList.Columns["id"].AutoIncrementStep = -1;
			foreach (string col in new string[] { "discount_num", "level1", "level2", "level3" })
				dtList.Columns[col].DefaultValue = 0.0;
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@supplier", strSupplier);
			foreach (DataRow r in CalvaTia.Data.AccessSP.Manual_Query_DataSet(dbString, "SELECT DISTINCT discount_code FROM MParts WHERE supplier = @supplier AND isnull(discount_code,'') <> '' "
				+ "AND discount_code NOT IN (SELECT discount_code FROM DiscountCodes_Levels WHERE supplier = @supplier AND discount_code IS NOT NULL) ORDER BY discount_code", cmd).Tables[0].Rows)
				dtList.Rows.Add(new object[] { null, r[0] });
		}

		private SqlDataAdapter MakeAdapter(SqlConnection conn)
		{
			SqlDataAdapter da = new SqlDataAdapter(
				"SELECT id, discount_code, discount_num, level1, level2, level3 FROM DiscountCodes_Levels WHERE supplier = @supplier ORDER BY discount_code",
				conn ?? new SqlConnection(dbString));
			da.SelectCommand.Parameters.AddWithValue("@supplier", strSupplier);
			return da;
		}

		/// <summary>Writes the added, changed and deleted rows of dtList to the table.</summary>
		public void SaveChanges()
		{
			using (SqlConnection conn = new SqlConnection(dbString))
			using (SqlDataAdapter da = MakeAdapter(conn))
			{
				da.InsertCommand = new SqlCommand("INSERT INTO DiscountCodes_Levels (supplier, discount_code, discount_num, level1, level2, level3) VALUES (@supplier, @discount_code, @discount_num, @level1, @level2, @level3)", conn);
				da.UpdateCommand = new SqlCommand("UPDATE DiscountCodes_Levels SET discount_code = @discount_code, discount_num = @discount_num, level1 = @level1, level2 = @level2, level3 = @level3 WHERE id = @id", conn);
				da.DeleteCommand = new SqlCommand("DELETE FROM DiscountCodes_Levels WHERE id = @id", conn);
				da.InsertCommand.Parameters.AddWithValue("@supplier", strSupplier);
				foreach (SqlCommand cmd in new SqlCommand[] { da.InsertCommand, da.UpdateCommand })
				{
					cmd.Parameters.Add("@discount_code", SqlDbType.VarChar, 50, "discount_code");
					cmd.Parameters.Add("@discount_num", SqlDbType.Float, 8, "discount_num");
					cmd.Parameters.Add("@level1", SqlDbType.Float, 8, "level1");
					cmd.Parameters.Add("@level2", SqlDbType.Float, 8, "level2");
					cmd.Parameters.Add("@level3", SqlDbType.Float, 8, "level3");
				}
				da.UpdateCommand.Parameters.Add("@id", SqlDbType.Int, 4, "id");
				da.DeleteCommand.Parameters.Add("@id", SqlDbType.Int, 4, "id");
				da.Update(dtList);
			}
			dtList.AcceptChanges();
		}
	}
}
