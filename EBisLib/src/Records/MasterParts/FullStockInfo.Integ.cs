namespace EBisLib.Records.MasterParts
{
	/// <summary>
	/// The master part record of a part number as the stock views see it (table MParts).
	/// </summary>
	public partial struct FullStockInfo
	{
		public string Description;
		public double Cost;
		public double Retail;
		public bool IsSerializedPart;
		public string Supplier;
		public string UnitofMeasure;
	}
}
