namespace RendaFen.WO.Parts
{
	/// <summary>
	/// Where the parts on a pull ticket come from: stock on the shelf or purchase orders.
	/// </summary>
	public enum PullTicketType
	{
		Stock,
		PurchaseOrder,
		// names the callers also use for the same two tickets
		Normal = Stock,
		fromInventory = Stock,
		fromPurchaseOrders = PurchaseOrder
	}
}
