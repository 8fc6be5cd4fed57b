namespace EBisLib.Records.Cores
{
	/// <summary>Where a core came from: stock, a counter-sales (OTC) invoice, a work order or a repair order.</summary>
	public enum CoreDestination
	{
		Stock,
		OTC_Invoice,
		WorkOrder,
		RepairOrder,
		/// <summary>The lists name the OTC invoice destination so.</summary>
		OTC = OTC_Invoice
	}

	/// <summary>Which cores a list shows by status: still open, sent back to the vendor, credited, or all.</summary>
	public enum CoreList_Status
	{
		Open,
		Sent,
		Credited,
		All
	}

	/// <summary>A new core record and where it came from, as the new-core dialog hands it to the cores screen.</summary>
	public partial struct CoreFullDestination
	{
		public string CustomerName;
		public string Vendor;
		public string PartNumber;
		public string LocationID;
		public string CompanyName;
		public string SerialNumber;
		public string MainNumber;
		public double ItemNumber;
		public double Qty;
		public long destinationID;
		public long OTC_PartsKit_ID;
		public CoreDestination destinationType;
	}
}
