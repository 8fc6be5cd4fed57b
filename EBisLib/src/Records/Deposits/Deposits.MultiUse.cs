using System;
using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace EBisLib.Records.Deposits
{
	/// <summary>What a deposit was paid on (column type of Deposits).</summary>
	public enum Deposit_Section
	{
		Work_Order = 1,
		Counter_Sale = 2,
		Repair_Order = 3
	}

	/// <summary>How a deposit was paid (column type_payment of Deposits).</summary>
	public enum Deposit_PaymentType
	{
		Cash = 1,
		Check = 2,
		Credit_Card = 3,
		Other = 4
	}

	/// <summary>A deposit paid on a work order, repair order or counter sale (table Deposits, fid = its record).</summary>
	public partial class Deposits : EBisGeneral_Record
	{
		public event DidDeleteRecord DidDelete_Record;
		private Deposit_Section depSection;

		public Deposits(string ConnectionString, string UserName, Deposit_Section Section) : base(ConnectionString, UserName)
		{
			rec_Table = "Deposits";
			depSection = Section;
		}

		/// <summary>Starts a new deposit on record ForeignID of Section; SaveInfo adds it.</summary>
		public void AddNew(Deposit_Section Section, long ForeignID)
		{
			AddNew();
			depSection = Section;
			Int_Write("type", (int)Section);
			Long_Write("fid", ForeignID);
			PaymentType = Deposit_PaymentType.Other;
			Amount = 0;
		}

		public void Load(long ID)
		{
			LoadByID("Deposits", ID);
		}

		/// <summary>Adds or updates the deposit and logs it for the accounting integration.</summary>
		public new void SaveInfo()
		{
			bool added = dt.Rows.Count > 0 && dt.Rows[0].RowState == DataRowState.Added;
			base.SaveInfo();
			LogToIntegration(added ? 1 : 3);
		}

		/// <summary>Deletes the loaded deposit and raises DidDelete_Record.</summary>
		public void Delete()
		{
			long id = Loaded_ID;
			LogToIntegration(2);
			Actual_Delete();
			if (DidDelete_Record != null) DidDelete_Record(true, id);
		}

		/// <summary>Integ_Trans as 004 reads deposits: field1 its id, field2 its section, field3 its record, field4 the amount, field5 who paid; the record's location and company.</summary>
		private void LogToIntegration(int WhatEvent)
		{
			DataTable t = WO.WOData.Table(Get_ConnectionString, "SELECT loc_id, company_name FROM " + (depSection == Deposit_Section.Counter_Sale ? "OTC_Overview" : "WO_Overview") + " WHERE id = @fid", "@fid", Long_Read("fid"));
			EBisLib.Security.Security_Base.LogToIntegrationTable(Get_ConnectionString, "deposits", PrimaryKey.ToString(), ((int)depSection).ToString(), Long_Read("fid").ToString(), Amount.ToString(), WhoPaidIt,
				"", WhatEvent, t.Rows.Count == 0 ? "" : t.Rows[0]["loc_id"].ToString(), t.Rows.Count == 0 ? "" : t.Rows[0]["company_name"].ToString(), false);
		}

		public double Amount { get { return Double_Read("amount"); } set { Double_Write("amount", value); } }
		public string CheckNumber { get { return String_Read("check_num"); } set { String_Write("check_num", value); } }
		public string CreditCard_Authorization { get { return String_Read("cc_authorization"); } set { String_Write("cc_authorization", value); } }
		public string CreditCard_Expiration { get { return String_Read("cc_expire"); } set { String_Write("cc_expire", value); } }
		public string CreditCard_Name { get { return String_Read("cc_name"); } set { String_Write("cc_name", value); } }
		public string CreditCard_Number { get { return String_Read("cc_number"); } set { String_Write("cc_number", value); } }
		public string CreditCard_Type { get { return String_Read("cc_type"); } set { String_Write("cc_type", value); } }
		public string CreditCard_CVC { get { return String_Read("cc_cvc"); } set { String_Write("cc_cvc", value); } }
		public string CurrencyType { get { return String_Read("currency"); } set { String_Write("currency", value); } }
		public string WhoPaidIt { get { return String_Read("who_paid"); } set { String_Write("who_paid", value); } }
		/// <summary>The date the deposit was received (short date).</summary>
		public string DateAdded { get { return Date_Read("c_date"); } set { Date_Write("c_date", value); } }
		public Deposit_PaymentType PaymentType
		{
			get { return (Deposit_PaymentType)Int_Read("type_payment"); }
			set { Int_Write("type_payment", (int)value); }
		}

		/// <summary>The deposits of a record: id, Date, Paid By, Amount, Payment Method.</summary>
		public static DataTable ListDeposits(string ConnectionString, Deposit_Section Section, long ForeignID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@type", (int)Section);
			cmd.Parameters.AddWithValue("@fid", ForeignID);
			return AccessSP.Manual_Query_DataSet(ConnectionString,
				"SELECT id, c_date AS [Date], who_paid AS [Paid By], amount AS [Amount], " +
				"CASE type_payment WHEN 1 THEN 'Cash' WHEN 2 THEN 'Check ' + isnull(check_num,'') WHEN 3 THEN 'Credit Card ' + isnull(cc_type,'') ELSE 'Other' END AS [Payment Method] " +
				"FROM Deposits WHERE type = @type AND fid = @fid ORDER BY c_date, id", cmd).Tables[0];
		}

		/// <summary>The sum of the deposits of a record.</summary>
		public static double GetTotalAmount(string ConnectionString, Deposit_Section Section, long ForeignID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@type", (int)Section);
			cmd.Parameters.AddWithValue("@fid", ForeignID);
			return AccessSP.Manual_Query_Double(ConnectionString, "SELECT isnull(sum(amount),0) FROM Deposits WHERE type = @type AND fid = @fid", cmd);
		}
	}
}
