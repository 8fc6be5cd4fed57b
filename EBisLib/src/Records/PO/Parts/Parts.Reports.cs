using System;

namespace EBisLib.Records.PO.Parts
{
	/// <summary>The lines of a parts P/O (table PO_Parts) and where their quantities go (PO_Parts_Dest).</summary>
	public partial class Parts
	{
		/// <summary>The destination of a P/O line as printed: "Stock", or the destination and its number, e.g. "Work Order: 1234".</summary>
		public static string MakeFullDestinationWording(string Destination, string DestinationNumber)
		{
			Destination = Destination ?? "";
			DestinationNumber = DestinationNumber ?? "";
			return DestinationNumber == "" ? Destination : Destination + ": " + DestinationNumber;
		}

		/// <summary>As above, with the item of the work order when there is one, e.g. "Work Order: 1234, Item 2".</summary>
		public static string MakeFullDestinationWording(string Destination, string DestinationNumber, int DestinationItem)
		{
			string s = MakeFullDestinationWording(Destination, DestinationNumber);
			return DestinationItem > 0 && (DestinationNumber ?? "") != "" ? s + ", Item " + DestinationItem.ToString() : s;
		}
	}
}
