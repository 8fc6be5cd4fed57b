/*
 * Fuel an aircraft's owner paid for in advance (table Fuel_Prepaid, fid = the aircraft's id) and
 * what was taken of it (Fuel_Prepaid_Log), as the fuel discount screen of 003 Customers lists and
 * edits them; the fuel invoices of a customer (Fuel_Invoice.fid_customer).
 */
using System;
using System.Data;
using EBisLib.Records.WO;

namespace EBisLib.Records.Fuel
{
	public partial class Prepaid
	{
		/// <summary>
		/// The aircraft's pre-paid fuel (or that of every aircraft of the customer CustomerID when not 0), only what
		/// is left unless ShowAll: id, Reg Num, Customer, Qty, Used, Left, Rate, Date Paid, Paid By.
		/// </summary>
		public static DataTable List_Prepaid(string dbString, long AircraftID, bool ShowAll, long CustomerID)
		{
			string where = CustomerID > 0
				? "p.fid IN (SELECT a2.id FROM Aircraft a2, AC_Owner o WHERE o.nnumber = a2.nnumber AND o.fid = @c)"
				: "p.fid = @a";
			return WOData.Table(dbString, "SELECT p.id, a.nnumber as [Reg Num], isnull((SELECT TOP 1 c.name FROM Customers c WHERE c.id = @c),'') as [Customer], " +
				"p.qty as [Qty], p.qty_used as [Used], p.qty - p.qty_used as [Left], p.rate as [Rate], p.date_paid as [Date Paid], p.username as [Paid By] " +
				"FROM Fuel_Prepaid p, Aircraft a WHERE a.id = p.fid AND " + where + (ShowAll ? "" : " AND p.qty - p.qty_used > 0") + " ORDER BY p.date_paid",
				"@a", AircraftID, "@c", CustomerID);
		}

		/// <summary>What was taken of the aircraft's pre-paid fuel: id, Reg Num, Date Paid, Retail Ea., Date Logged, Qty, Invoice No., fid.</summary>
		public static DataTable List_HistoryLog(string dbString, long AircraftID, long CustomerID)
		{
			return WOData.Table(dbString, "SELECT l.id, a.nnumber, p.date_paid, p.rate, l.date_logged, l.qty, l.invoice_num, l.fid FROM Fuel_Prepaid_Log l, Fuel_Prepaid p, Aircraft a " +
				"WHERE p.id = l.fid AND a.id = p.fid AND p.fid = @a ORDER BY l.date_logged DESC", "@a", AircraftID);
		}

		public static void Add_Prepaid(string dbString, long AircraftID, string UserName, double Qty, double Rate)
		{
			WOData.Exec(dbString, "INSERT INTO Fuel_Prepaid (fid, qty, qty_used, rate, date_paid, username) VALUES (@a, @q, 0, @r, @d, @u)",
				"@a", AircraftID, "@q", Qty, "@r", Rate, "@d", DateTime.Now, "@u", UserName ?? "");
		}

		public static void Delete_Prepaid(string dbString, long ID, string UserName)
		{
			WOData.Exec(dbString, "DELETE FROM Fuel_Prepaid_Log WHERE fid = @id", "@id", ID);
			WOData.Exec(dbString, "DELETE FROM Fuel_Prepaid WHERE id = @id", "@id", ID);
		}
	}
}

namespace EBisLib.Records.Fuel.Invoice
{
	public partial class Overview
	{
		/// <summary>How many fuel invoices the customer (by id) has.</summary>
		public static int NumberOfInvoices(string dbString, long CustomerID)
		{
			return (int)WOData.Long(dbString, "SELECT COUNT(*) FROM Fuel_Invoice WHERE fid_customer = @c", "@c", CustomerID);
		}
	}
}
