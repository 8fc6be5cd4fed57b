namespace EBisLib.Records.Tools
{
	public partial class Tool
	{
		/// <summary>The id of the tool (Tools.id) the tools screen shows; Tools_Labels prints its label.</summary>
		public long PrimaryKey;
	}
}
