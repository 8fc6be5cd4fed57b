namespace EBisLib.Records.WO
{
	/// <summary>Pulling the units of outside repairs that came back (WO_OutsideRepair).</summary>
	public partial class OSR
	{
		/// <summary>The unit came back and was given to GivenTo.</summary>
		public static void PullInfo_AssignTech(string dbString, long OSR_ID, string UserName, string GivenTo)
		{
			WOData.Exec(dbString, "UPDATE WO_OutsideRepair SET pull_given_to = @to, pull_given_by = @by, pull_given_date = getdate() WHERE id = @id",
				"@to", GivenTo, "@by", UserName, "@id", OSR_ID);
		}
	}
}
