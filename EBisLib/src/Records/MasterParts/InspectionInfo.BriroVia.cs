namespace EBisLib.Records.MasterParts
{
	/// <summary>
	/// Receiving inspection of a part: when and from whom it came, its papers, lot, shelf life,
	/// warranty, and who approved it.
	/// </summary>
	public partial struct InspectionInfo
	{
		public string DateReceived;
		public string Vendor;
		public string Invoice;
		public string PurchaseOrder;
		public string Lot;
		public string ShelfLife;
		public string ApprovedBy;
		public string Initials;
		public string WarrantyExpires;
	}

	public partial class InitializeStructs
	{
		/// <summary>Resets an inspection record to empty values.</summary>
		public static void SetInspectionInfo(ref InspectionInfo i)
		{
			i = new InspectionInfo();
			i.DateReceived = "";
			i.Vendor = "";
			i.Invoice = "";
			i.PurchaseOrder = "";
			i.Lot = "";
			i.ShelfLife = "";
			i.ApprovedBy = "";
			i.Initials = "";
			i.WarrantyExpires = "";
		}
	}
}
