/*
 * Adding a part of an OTC invoice to a parts P/O, as the invoice's P/O information window does it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace EBisLib.Records.PO
{
	/// <summary>How adding a destination to a P/O went.</summary>
	public enum SimpleAddDestination_Info { ok, failed, InvalidSettings }
}

namespace EBisLib.Records.PO.Parts
{
	/// <summary>Where the quantity of a P/O line goes.</summary>
	public enum DestinationType { Stock, StockOwner, WorkOrder, RepairOrder, OTCInvoice }

	public partial class Parts
	{
		/// <summary>
		/// Adds Qty of a master part (its description and cost) to P/O ID_PO_Overview for the destination
		/// (DestinationNumber: the work order or invoice number). InvalidSettings when the P/O or the part
		/// isn't there.
		/// </summary>
		public static SimpleAddDestination_Info SimpleAddDestinationToPO(string dbString, string UserName, bool IsIndivInspection, string LocationID, long ID_PO_Overview,
			string PartNumber, double Qty, DestinationType Destination, string DestinationNumber, int DestinationItem, bool UsePartsCost)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@po", ID_PO_Overview);
			cmd.Parameters.AddWithValue("@part_number", PartNumber ?? "");
			if (AccessSP.Manual_Query_Int(dbString, "SELECT count(*) FROM PO_Overview WHERE id = @po", cmd) == 0)
				return SimpleAddDestination_Info.InvalidSettings;
			DataTable mp = AccessSP.Manual_Query_DataSet(dbString, "SELECT TOP 1 isnull(descrip,'') as descrip, general_cost FROM MParts WHERE part_number = @part_number", cmd).Tables[0];
			if (mp.Rows.Count == 0)
				return SimpleAddDestination_Info.InvalidSettings;
			string[] dest = { "Stock", "Stock (Owner)", "Work Order", "Repair Order", "OTC Invoice" };
			try
			{
				SimpleAddDestinationToPO(dbString, UserName, IsIndivInspection, LocationID, ID_PO_Overview, PartNumber, mp.Rows[0]["descrip"].ToString(), Qty,
					dest[(int)Destination], DestinationNumber, DestinationItem, Destination == DestinationType.OTCInvoice, true, Convert.ToDouble(mp.Rows[0]["general_cost"]), "", "", "", "");
			}
			catch (ApplicationException)
			{
				return SimpleAddDestination_Info.failed;
			}
			return SimpleAddDestination_Info.ok;
		}
	}
}
