namespace LanraRel.Config
{
	public partial class Options
	{
		/// <summary>Does the location send its time clock entries to the SBA accounting application?</summary>
		public static bool Accounting__UsingSBA(string ConnectionString, string LocationID) { return Rpt_Bool(ConnectionString, LocationID, "usingsba"); }
	}
}
