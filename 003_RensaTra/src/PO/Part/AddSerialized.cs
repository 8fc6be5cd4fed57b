/*
 * Asks for the serial number of one serialized part being received on a P/O (written from its caller
 * in CheckInParts); the other values come back as they were given. DidAdd is false when the user
 * cancels, which stops the rest of the check-in.
 */
using System;
using System.Data;

namespace RensaTra.PO.Part
{
	public class AddSerialized
	{
		public static ReturnSerialInfoForAdd ShowScreen(string dbString, string PartNumber, bool ColorfulUI, string Description, string LocationID,
			string DestinationType, double Cost, double RetailPrice, string ShelfLife, string WarrantyExpires, string Lot, string PartLocation,
			string Condition, DataTable dtConditions, string FullDestinationInfo, string SerialNumber,
			RensaTra.Currency.LastCurrencySettings l, bool CurrencyConvertedIsActive)
		{
			ReturnSerialInfoForAdd r = new ReturnSerialInfoForAdd();
			r.SerialNumber = ObreRa.MultiUse.EnterName.ShowScreen("Serial Number - " + PartNumber, "Serial number for " + FullDestinationInfo, SerialNumber ?? "", true).Trim();
			r.DidAdd = r.SerialNumber != "";
			r.Lot = Lot;
			r.Condition = Condition;
			r.PartLocation = PartLocation;
			r.RetailPrice = RetailPrice;
			r.Cost = Cost;
			r.WarrantyExpires = WarrantyExpires;
			r.ShelfLife = ShelfLife;
			return r;
		}
	}
}
