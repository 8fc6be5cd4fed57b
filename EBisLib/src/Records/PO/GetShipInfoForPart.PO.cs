/*
 * What a parts-store order shipped of a part on a P/O (table PO_Parts_ShipInfo): its invoice, lot,
 * condition, price, serial and shelf life, and how much of it has been received.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace EBisLib.Records.PO
{
	public partial class GetShipInfoForPart
	{
		private string strDB, strLocationID, strCompanyName;
		private long lngID = 0;
		public string PartNumber = "", InvoiceNumber = "", Lot = "", Condition = "", Serial = "", ShelfLife = "";
		public double Price_Each = 0;

		public GetShipInfoForPart(string dbString, string LocationID, string CompanyName)
		{
			strDB = dbString;
			strLocationID = LocationID ?? "";
			strCompanyName = CompanyName ?? "";
		}

		/// <summary>The first shipped line of the part on the P/O not yet all received; PartNumber stays empty when there is none.</summary>
		public void LoadPartNumber(long ID_PO_Overview, string Part_Number)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@fid", ID_PO_Overview);
			cmd.Parameters.AddWithValue("@part_number", Part_Number ?? "");
			DataTable t = AccessSP.Manual_Query_DataSet(strDB, "SELECT TOP 1 * FROM PO_Parts_ShipInfo WHERE fid = @fid AND part_number = @part_number AND qty_processed < qty ORDER BY id", cmd).Tables[0];
			lngID = 0;
			PartNumber = InvoiceNumber = Lot = Condition = Serial = ShelfLife = "";
			Price_Each = 0;
			if (t.Rows.Count == 0) return;
			DataRow r = t.Rows[0];
			lngID = Convert.ToInt64(r["id"]);
			PartNumber = r["part_number"].ToString();
			InvoiceNumber = r["invoice"].ToString();
			Lot = r["lot"].ToString();
			Condition = r["condition"].ToString();
			Serial = r["serial"].ToString();
			ShelfLife = r["shelf_life"].ToString();
			Price_Each = Convert.ToDouble(r["price_each"]);
		}

		public void AddToQtyProcessed(double Qty)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@id", lngID);
			cmd.Parameters.AddWithValue("@qty", Qty);
			AccessSP.Manual_Query(strDB, "UPDATE PO_Parts_ShipInfo SET qty_processed = qty_processed + @qty WHERE id = @id", cmd);
		}
	}
}
