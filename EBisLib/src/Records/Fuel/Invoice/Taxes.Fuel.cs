/*
 * The extra charges (taxes) of one fuel invoice line (Fuel_Invoice_Items_Taxes): a rate or a fixed
 * price, its limits, and when it is worked out.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;
using CalvaTia.Records;

namespace EBisLib.Records.Fuel.Invoice
{
	/// <summary>
	/// Stored in pricing_type as its number through the Long_Write cast, so the values 0 and 1 must
	/// stay as they are.
	/// </summary>
	public enum Tax_PriceType { Rate = 0, FixedPrice = 1 }
	/// <summary>
	/// Stored in when_calc as its number, the same way as Tax_PriceType.
	/// </summary>
	public enum Tax_WhenToCalculate { BeforeTaxCalculation = 0, AfterSalesTax = 1, BeforeAction = 2 }

	public partial class Taxes : EBisGeneral_Record
	{
		/// <summary>
		/// Raised by Save only after a write actually happened.
		/// </summary>
		public event CalvaTia.Records.GeneralDelegate Updated_Record_OBJ;
		/// <summary>
		/// Raised by Delete with the id of the row just deleted.
		/// </summary>
		public event GeneralDelegate_Int Deleted_Record_OBJ;
		/// <summary>
		/// Set by every property setter and cleared by Load and Save; while it is false, Save
		/// writes nothing.
		/// </summary>
		private bool isDirty = false;

		public Taxes(string ConnectionString, string UserName) : base(ConnectionString, UserName)
		{
			rec_Table = "Fuel_Invoice_Items_Taxes";
		}

		public void Load(int ID)
		{
			rec_Table = "Fuel_Invoice_Items_Taxes";
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@id", ID);
			// Loaded_ID becomes ID only when the row was found and is 0 otherwise; isDirty is
			// reset so edits made before the load are forgotten.
			Actual_LoadInfo(false, "SELECT * FROM Fuel_Invoice_Items_Taxes WHERE id = @id", cmd, false);
			Loaded_ID = Get_FoundRecord ? ID : 0;
			isDirty = false;
		}

		public string Name { get { return String_Read("name"); } set { String_Write("name", value); isDirty = true; } }
		public double Rate { get { return Double_Read("rate"); } set { Double_Write("rate", value); isDirty = true; } }
		public double Min_Amount { get { return Double_Read("min_amount"); } set { Double_Write("min_amount", value); isDirty = true; } }
		public double Max_Amount { get { return Double_Read("max_amount"); } set { Double_Write("max_amount", value); isDirty = true; } }
		public bool Use_OffRetail { get { return Bool_Read("use_offretail"); } set { Bool_Write("use_offretail", value); isDirty = true; } }
		public Tax_PriceType PricingType { get { return (Tax_PriceType)Long_Read("pricing_type"); } set { Long_Write("pricing_type", (long)value); isDirty = true; } }
		public Tax_WhenToCalculate WhenToCalculate { get { return (Tax_WhenToCalculate)Long_Read("when_calc"); } set { Long_Write("when_calc", (long)value); isDirty = true; } }

		/// <summary>The user may edit line services invoices.</summary>
		public bool Security_CanEdit
		{
			get
			{
				SqlCommand cmd = new SqlCommand();
				cmd.Parameters.AddWithValue("@user", strUserName);
				// Runs a query on every read, so keep the value if it is needed more than once.
				return AccessSP.Manual_Query_Int(Get_ConnectionString, "SELECT count(*) FROM Users WHERE username = @user AND fuel_invoice_view = 1", cmd) > 0;
			}
		}

		/// <summary>
		/// Lets a caller mark the record changed, so the next Save writes it, or unchanged, so Save
		/// skips it.
		/// </summary>
		public void Set_IsDirty(bool Value)
		{
			isDirty = Value;
		}

		/// <summary>Writes the changes (if any) and tells the listeners.</summary>
		public void Save()
		{
			// Nothing is written and no listener is told when no row was loaded or no property
			// changed.
			if (!Get_FoundRecord || !isDirty)
				return;
			SaveInfo();
			isDirty = false;
			if (Updated_Record_OBJ != null)
				Updated_Record_OBJ();
		}

		public void Delete()
		{
			// The id is taken before Loaded_ID is reset so that the listeners still receive the
			// deleted row's id.
			int id = (int)Loaded_ID;
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@id", id);
			AccessSP.Manual_Query(Get_ConnectionString, "DELETE FROM Fuel_Invoice_Items_Taxes WHERE id = @id", cmd);
			dt.Clear();
			Loaded_ID = 0;
			if (Deleted_Record_OBJ != null)
				Deleted_Record_OBJ(id);
		}

		/// <summary>The line's charges: id, name, rate, min_amount, max_amount.</summary>
		public static DataTable List_Taxes(string dbString, int InvoiceItemID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@fid", InvoiceItemID);
			// Lists only the charges of the one invoice line (fid), sorted by name.
			return AccessSP.Manual_Query_DataSet(dbString, "SELECT id, name, rate, min_amount, max_amount FROM Fuel_Invoice_Items_Taxes WHERE fid = @fid ORDER BY name", cmd).Tables[0];
		}

		public static bool DoesNameExist(string dbString, string Name, int InvoiceItemID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@fid", InvoiceItemID);
			// A null Name is compared as an empty string, and only names on the same line (fid)
			// count, so a name used on another line is not a duplicate.
			cmd.Parameters.AddWithValue("@name", Name ?? "");
			return AccessSP.Manual_Query_Int(dbString, "SELECT count(*) FROM Fuel_Invoice_Items_Taxes WHERE fid = @fid AND name = @name", cmd) > 0;
		}
	}
}
