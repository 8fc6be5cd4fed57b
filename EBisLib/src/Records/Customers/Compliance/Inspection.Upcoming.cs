using System;
using System.Data;
using EBisLib.Records.WO;

namespace EBisLib.Records.Customers.Compliance
{
	public partial class Inspection
	{
		/// <summary>
		/// The active inspections of every aircraft coming due (their due times recalculated first), as the upcoming inspections printout
		/// (RendaFen.Customers.Compliance_Inspection_Up) reads them: by date, due within Ahead days; by cycles (IsCycles), within Ahead cycles to go;
		/// else by hours, within Ahead hours to go. Columns nnumber, serial, name, ata_code, compl_date, compl_hours, compl_cycles, due_ntrvl_months, due_ntrvl_hrs,
		/// due_ntrvl_cycles, due_next_date, due_next_hrs (hours to go), due_next_cycles (cycles to go); by aircraft and due.
		/// </summary>
		public static DataTable Report_Upcoming(string dbString, bool IsDate, bool IsCycles, double Ahead)
		{
			foreach (DataRow a in WOData.Table(dbString, "SELECT DISTINCT a.nnumber FROM Aircraft a, Compliance_Insp c WHERE c.f_id = a.id AND c.inactive = 0").Rows)
				Recalculate(dbString, a[0].ToString());
			string due = IsDate ? "c.due_next_date IS NOT NULL AND c.due_next_date <= @until" : IsCycles ? "c.due_ntrvl_cycles > 0 AND c.due_next_cycles <= @ahead" : "c.due_ntrvl_hrs > 0 AND c.due_next_hrs <= @ahead";
			string order = IsDate ? "c.due_next_date" : IsCycles ? "c.due_next_cycles" : "c.due_next_hrs";
			return WOData.Table(dbString, "SELECT a.nnumber, isnull(a.serial,'') AS serial, c.name, isnull(c.ata_code,'') AS ata_code, " +
				"(SELECT TOP 1 compl_date FROM Compliance_Insp_History WHERE f_id = c.id ORDER BY compl_date DESC, id DESC) AS compl_date, " +
				"(SELECT TOP 1 compl_hours FROM Compliance_Insp_History WHERE f_id = c.id ORDER BY compl_date DESC, id DESC) AS compl_hours, " +
				"(SELECT TOP 1 compl_cycles FROM Compliance_Insp_History WHERE f_id = c.id ORDER BY compl_date DESC, id DESC) AS compl_cycles, " +
				"c.due_ntrvl_months, c.due_ntrvl_hrs, c.due_ntrvl_cycles, c.due_next_date, c.due_next_hrs, c.due_next_cycles " +
				"FROM Compliance_Insp c JOIN Aircraft a ON a.id = c.f_id WHERE c.inactive = 0 AND " + due + " ORDER BY a.nnumber, " + order + ", c.name",
				"@until", DateTime.Today.AddDays(Ahead), "@ahead", Ahead);
		}
	}
}
