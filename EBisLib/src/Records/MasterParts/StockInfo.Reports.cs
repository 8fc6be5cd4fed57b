namespace EBisLib.Records.MasterParts
{
	/// <summary>How many of a part are in stock.</summary>
	public partial class StockQuantity
	{
		public double Qty_Stock;
	}

	public partial class StockInfo
	{
		/// <summary>The shop's own stock of a part at a location (its stock rows and serialized pieces).</summary>
		public static StockQuantity GetStockInfo(string ConnectionString, string PartNumber, string LocationID, bool IsIndividualInspection)
		{
			StockQuantity q = new StockQuantity();
			q.Qty_Stock = TotalValueOfPart(ConnectionString, PartNumber, LocationID, IsIndividualInspection)[0];
			q.Qty_Owners = GetOwnersQty(ConnectionString, PartNumber, LocationID);
			return q;
		}
	}
}
