using System.Collections;

namespace RensaTra.WO.Reports
{
	/// <summary>
	/// The filters last chosen in the technician experience dialog (Tech_Experience), handed back by its
	/// ShowScreen; Technician stays null until the dialog has been continued once.
	/// </summary>
	public class TechnicianExperience
	{
		public bool Continue;
		public string Technician;
		public string WorkOrder = "";
		public string Category = "";
		public string ATACode = "";
		public string Make = "";
		public string Model = "";
		public bool Export;
		public string Date_From = "";
		public string Date_To = "";
		public ArrayList CorrectiveActions = new ArrayList();
		public string CorrectiveActions_OnePerLine = "";
		public string FilterList = "";
	}
}
