/*
 * The customer record as the customer screen (003 Customers/CustomerInfo) edits it: its fields
 * (table Customers), the move to the first, previous, next or last customer by name, the user's
 * rights on customers (Users.view_cust, create_cust) and the amounts a customer has spent.
 */
using System;
using System.Data;
using EBisLib.Records.WO;

namespace EBisLib.Records.Customers
{
	public partial class Customer
	{
		/// <summary>
		/// Set by LockFields, cleared by UnlockFields and reported by IsRecordLocked; a new
		/// instance starts unlocked.
		/// </summary>
		private bool cust_Locked = false;

		/// <summary>
		/// Each property reads or writes one column of the loaded Customers row through the base
		/// record's helpers. The last argument to String_Write is 50 for most text columns and 100
		/// for Email. Notes and RepairOrder_Notes are written without it.
		/// </summary>
		public string Title { get { return String_Read("title"); } set { String_Write("title", value, 50); } }
		public string TaxID { get { return String_Read("tax_id"); } set { String_Write("tax_id", value, 50); } }
		public string SalesPerson { get { return String_Read("sales_person"); } set { String_Write("sales_person", value, 50); } }
		public bool Notify_NotesOnWOCreate { get { return Bool_Read("notify_notes"); } set { Bool_Write("notify_notes", value); } }
		public bool Notify_NotesOnROCreate { get { return Bool_Read("notify_notes_ro"); } set { Bool_Write("notify_notes_ro", value); } }
		public bool NoShopSuppliesByDefault { get { return Bool_Read("no_shop_supplies"); } set { Bool_Write("no_shop_supplies", value); } }
		public string Phn_work { get { return String_Read("phn_work"); } set { String_Write("phn_work", value, 50); } }
		public string Phn_home { get { return String_Read("phn_home"); } set { String_Write("phn_home", value, 50); } }
		public string Phn_cell { get { return String_Read("phn_cell"); } set { String_Write("phn_cell", value, 50); } }
		public string Phn_fax { get { return String_Read("phn_fax"); } set { String_Write("phn_fax", value, 50); } }
		public string Phn_pager { get { return String_Read("phn_pager"); } set { String_Write("phn_pager", value, 50); } }
		public string AccountNumber { get { return String_Read("account_number"); } set { String_Write("account_number", value, 50); } }
		public string Email { get { return String_Read("email"); } set { String_Write("email", value, 100); } }
		public bool Use_dealer { get { return Bool_Read("use_dealer"); } set { Bool_Write("use_dealer", value); } }
		public bool Inactive { get { return Bool_Read("inactive"); } set { Bool_Write("inactive", value); } }
		public bool Taxable { get { return Bool_Read("taxable"); } set { Bool_Write("taxable", value); } }
		/// <summary>
		/// Dates are exposed as strings through Date_Read and Date_Write rather than as DateTime
		/// values.
		/// </summary>
		public string Customer_Since { get { return Date_Read("cust_since"); } set { Date_Write("cust_since", value); } }
		public string County { get { return String_Read("county"); } set { String_Write("county", value, 50); } }
		public string Terms { get { return String_Read("terms"); } set { String_Write("terms", value, 50); } }
		public string CurrencyOverride { get { return String_Read("curr"); } set { String_Write("curr", value, 50); } }
		public bool AlwaysRequireOwnerAuthorization { get { return Bool_Read("always_owner_auth"); } set { Bool_Write("always_owner_auth", value); } }
		public bool AlwaysUseCountyTaxRate { get { return Bool_Read("county_always"); } set { Bool_Write("county_always", value); } }
		/// <summary>The date the tax exemption runs out ("" for none).</summary>
		public string Tax_Exempt_Expires { get { return Date_Read("tax_exempt_expires"); } set { Date_Write("tax_exempt_expires", value); } }
		public string Translate_To { get { return String_Read("translate_to"); } set { String_Write("translate_to", value, 50); } }
		public string RepairOrder_Notes { get { return String_Read("ro_notes"); } set { String_Write("ro_notes", value); } }
		public string RepairOrder_Rate { get { return String_Read("ro_rate_name"); } set { String_Write("ro_rate_name", value, 50); } }
		/// <summary>
		/// The two discount amounts are plain doubles. The _Use and OverCost flags beside them are
		/// separate columns that the properties do not tie together.
		/// </summary>
		public double RepairOrder_LaborDiscount { get { return Double_Read("ro_dis_labor"); } set { Double_Write("ro_dis_labor", value); } }
		public double RepairOrder_PartsDiscount { get { return Double_Read("ro_dis_parts"); } set { Double_Write("ro_dis_parts", value); } }
		public bool RepairOrder_LaborDiscount_Use { get { return Bool_Read("ro_dis_labor_use"); } set { Bool_Write("ro_dis_labor_use", value); } }
		public bool RepairOrder_PartsDiscount_Use { get { return Bool_Read("ro_dis_parts_use"); } set { Bool_Write("ro_dis_parts_use", value); } }
		public bool RepairOrder_PartsDiscount_OverCost { get { return Bool_Read("ro_dis_parts_cost"); } set { Bool_Write("ro_dis_parts_cost", value); } }
		public string Notes { get { return String_Read("notes"); } set { String_Write("notes", value); } }
		public string ApprovalUserName { get { return String_Read("approval_username"); } set { String_Write("approval_username", value, 50); } }
		public string ApprovalPassword { get { return String_Read("approval_password"); } set { String_Write("approval_password", value, 50); } }

		#region record
		public bool IsDirty
		{
			// An empty table means no customer is loaded, so it counts as not dirty. GetChanges
			// returns null when no row was added, modified or deleted, so a loaded but untouched
			// customer is not dirty either.
			get { return dt.Rows.Count > 0 && dt.GetChanges() != null; }
		}

		/// <summary>Stores the customer's changes (nothing when no customer is loaded or nothing changed).</summary>
		public new void SaveInfo()
		{
			if (!IsDirty)
				return;
			// The row state and the old name are read before base.SaveInfo runs. The integration
			// log then gets the name before the change, plus action code 1 for an added row or 3
			// otherwise; Delete passes 2.
			bool added = dt.Rows[0].RowState == DataRowState.Added;
			// Only a row that came from the database has an Original version, so a new customer's
			// old name is logged as "".
			string before = added ? "" : dt.Rows[0]["name", DataRowVersion.Original].ToString();
			// The current values of a deleted row cannot be read or written. A deletion therefore
			// skips the name check and the stamps.
			if (dt.Rows[0].RowState != DataRowState.Deleted)
			{
				// A name made only of spaces is rejected here, before anything is written.
				if (Name.Trim() == "")
					throw new ApplicationException("Please enter a customer name.");
				// Defaults for a new row and the modified time and user are filled in on every
				// save that has changes.
				FillNewRowDefaults();
				dt.Rows[0]["last_modified"] = DateTime.Now;
				dt.Rows[0]["last_user"] = strUserName;
			}
			base.SaveInfo();
			EBisLib.Security.Security_Base.LogToIntegrationTable(Get_ConnectionString, "customers", PrimaryKey.ToString(), before, Name, "", "", "", added ? 1 : 3, "", "", false);
		}

		/// <summary>Moves from the customer named CurrentName (in name order); stays on it when there is none that way.</summary>
		public void MoveDirection(NavigationDirection Direction, string CurrentName)
		{
			// Each query returns the neighbouring name in name order. First and Last ignore @name,
			// and the default branch handles Next and any other value. For example, with Able,
			// Baker and Charlie, Next from Baker gives Charlie, while Next from Charlie finds no
			// row.
			string q;
			switch (Direction)
			{
				case NavigationDirection.First: q = "SELECT TOP 1 name FROM Customers ORDER BY name"; break;
				case NavigationDirection.Last: q = "SELECT TOP 1 name FROM Customers ORDER BY name DESC"; break;
				case NavigationDirection.Previous: q = "SELECT TOP 1 name FROM Customers WHERE name < @name ORDER BY name DESC"; break;
				default: q = "SELECT TOP 1 name FROM Customers WHERE name > @name ORDER BY name"; break;
			}
			object o = WOData.Scalar(Get_ConnectionString, q, "@name", CurrentName ?? "");
			// When the query finds nothing, the current name is loaded again, so the screen stays
			// on it. Loading goes by name and the comparisons are strict, so customers that share
			// a name are reached as one.
			Load(o == null ? (CurrentName ?? "") : o.ToString());
		}

		/// <summary>Shows no customer.</summary>
		public void MakeRecordBlank()
		{
			// This loads the Customers row with id -1. When no such row exists, the table is
			// empty, so IsDirty is false and SaveInfo does nothing.
			LoadBy("Customers", "id", -1);
		}

		public void Delete()
		{
			// The id and name are taken before Actual_Delete. The log entry is written first, then
			// the customer is removed, then the AC_Owner and Customers_OTCInfo rows whose fid is
			// the customer's id.
			long id = PrimaryKey;
			EBisLib.Security.Security_Base.LogToIntegrationTable(Get_ConnectionString, "customers", id.ToString(), Name, "", "", "", "", 2, "", "", false);
			Actual_Delete();
			WOData.Exec(Get_ConnectionString, "DELETE FROM AC_Owner WHERE fid = @id", "@id", id);
			WOData.Exec(Get_ConnectionString, "DELETE FROM Customers_OTCInfo WHERE fid = @id", "@id", id);
		}

		/// <summary>Locks the customer's fields (another user is working on it).</summary>
		public void LockFields() { cust_Locked = true; }
		public void UnlockFields() { cust_Locked = false; }
		public bool IsRecordLocked { get { return cust_Locked; } }

		/// <summary>
		/// Asks Security_Get_Info for the single named column of the current user's Users row,
		/// matched on strUserName, and returns the first entry of the result.
		/// </summary>
		private bool CustomerRight(string Column)
		{
			return CalvaTia.Records.BaseRecord.Security_Get_Info(Get_ConnectionString, "Users", "username", strUserName, new string[] { Column })[0];
		}
		public bool CanView { get { return CustomerRight("view_cust"); } }
		public bool CanEdit { get { return CustomerRight("view_cust"); } }
		public bool CanCreate { get { return CustomerRight("create_cust"); } }
		#endregion

		/// <summary>Every customer: id, Name, Phone, City, by name.</summary>
		public static DataTable ListAllCustomers(string dbString)
		{
			// Every customer is listed, inactive ones included, with columns aliased to Name,
			// Phone and City.
			return WOData.Table(dbString, "SELECT id, name as [Name], phn_work as [Phone], city as [City] FROM Customers ORDER BY name");
		}

		/// <summary>What the customer has spent on work and repair orders.</summary>
		public static double GetAmountSpent_ACs(string dbString, string CustomerName)
		{
			// Rows are matched on customer_name, not on the customer's id. isnull makes a customer
			// with no rows give 0 instead of null.
			return WOData.Dbl(dbString, "SELECT isnull(SUM(total_amount),0) FROM Customers_Totals_WORO WHERE customer_name = @name", "@name", CustomerName ?? "");
		}

		/// <summary>What the customer has spent on work and repair orders: year, amount, newest year first.</summary>
		public static DataTable GetAmountSpent_ACs_ByYear(string dbString, string CustomerName)
		{
			// Rows with no date_processed are left out here but are counted by GetAmountSpent_ACs.
			// The yearly amounts can therefore add up to less than that total.
			return WOData.Table(dbString, "SELECT YEAR(date_processed) as yr, SUM(total_amount) as amount FROM Customers_Totals_WORO WHERE customer_name = @name AND date_processed IS NOT NULL " +
				"GROUP BY YEAR(date_processed) ORDER BY YEAR(date_processed) DESC", "@name", CustomerName ?? "");
		}
	}
}
