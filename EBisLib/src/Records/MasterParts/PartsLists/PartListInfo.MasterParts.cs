namespace EBisLib.Records.MasterParts.PartsLists
{
	/// <summary>One part as a supplier's parts list gives it.</summary>
	public partial struct PartListInfo
	{
		public string PartNumber;
		public string Description;
		public string Notes;
		public string UnitMeasure;
		public string DiscountCode;
		public string HazardousPart;
		public string ShelfLife;
		public string Core;
		public string Superseded;
		public string OldItemCode;
		public string ReplaceByItemCode;
		/// <summary>The supplier whose list gave the part.</summary>
		public string Supplier;
		public double Cost;
		public double ListPrice;
		public double Retail;
		public double Quantity;
	}
}
