namespace LanraRel.Config
{
	public partial class Options_All
	{
		/// <summary>Whether the warranty date of parts received on a P/O starts blank.</summary>
		public static bool PO__Receive_Warranty_DefaultToBlank(string ConnectionString) { return Rpt_Bool(ConnectionString, "po_receive_warranty_blank"); }
	}
}
