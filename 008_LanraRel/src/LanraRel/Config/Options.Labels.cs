namespace LanraRel.Config
{
	public partial class Options
	{
		/// <summary>The printer labels go to at the location when the user has not chosen one yet (Options.po_label_printer).</summary>
		public static string PO__DefaultLabelPrinter(string ConnectionString, string LocationID)
		{
			return Rpt_Value(ConnectionString, LocationID, "po_label_printer").ToString();
		}
	}
}
