using System.Collections;
using System.Data;
using EBisLib.Records.WO;

namespace EBisLib.Customize.Reports
{
	public partial class ListAllReports
	{
		/// <summary>The names of the designed reports made for Section (their source), by name.</summary>
		public static ArrayList ListReports(string ConnectionString, EBisLib.Records.EBis_Sections Section)
		{
			ArrayList l = new ArrayList();
			foreach (DataRow r in WOData.Table(ConnectionString, "SELECT report_name FROM Designer_Overview WHERE source = @src ORDER BY report_name", "@src", Section.ToString()).Rows)
				l.Add(r[0].ToString());
			return l;
		}
	}
}
