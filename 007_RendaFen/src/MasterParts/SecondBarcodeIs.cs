namespace RendaFen.MasterParts
{
	/// <summary>
	/// What the second barcode of a parts label holds: the inspection P/O number or the serial number.
	/// </summary>
	public enum SecondBarcodeIs
	{
		PurchaseOrder,
		SerialNumber
	}
}
