/*
 * Resets an AddingPartInfo by setting each field it names to zero, false or an empty string, so
 * one value can be reused for another part line.
 */
using System.Data.SqlClient;
using EBisLib;
using LanraRel.Config;

namespace RensaTra.MultiUse.Stock
{
	public class ClearingAddingPartInfo
	{
		public ClearingAddingPartInfo()
		{

		}

		/// <summary>
		/// Taking the argument by ref means the reset reaches the caller's own variable whether
		/// AddingPartInfo is a struct or a class.
		/// </summary>
		public static void Clear(ref AddingPartInfo i)
		{
			i.AOG = 0;
			// Text fields become empty strings rather than null.
			i.Condition = "";
			i.CoreCharge = 0;
			i.CostEach = 0;
			i.CostEach_MParts = 0;
			i.CustomerInfo = "";
			i.DoNotDeduct = false;
			i.DealerPrice = 0;
			i.Discount_IsOverCost = false;
			i.Discount_Percent = 0;
			i.Discount_Use = false;
			i.DropShip = 0;
			i.DropShip_Use = false;
			i.EPA = 0;
			i.HasCore = false;
			i.HazardousCharge = 0;
			i.InvoiceNumber = "";
			i.ItemNumber = 0;
			i.IsDealer = false;
			i.IsTaxable = false;
			i.LineNumber = 0;
			i.LineService_ItemID = 0;
			i.LocationID = "";
			i.MainID = 0;
			i.MiscCharges = 0;
			i.PartDescription = "";
			i.PartNumber = "";
			i.PartLocation = "";
			i.PriceEach = 0;
			i.PriceEach_MParts = 0;
			i.QtyNeeded = 0;
			i.QtyUsed = 0;
			i.Qty_Stock = 0;
			i.Qty_User = 0;
			i.SerialNumber = "";
			i.ShipIn = 0;
			i.ShipOut = 0;
			i.ShowNet = false;
			i.UnitOfMeasure = "";
		}
	}
}
