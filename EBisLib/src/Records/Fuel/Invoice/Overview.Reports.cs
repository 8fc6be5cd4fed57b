using System;
using System.Data;
using System.Data.SqlClient;

namespace EBisLib.Records.Fuel.Invoice
{
	/// <summary>How a fuel discount is given: a percentage off the fuel, or an amount off each gallon.</summary>
	public enum DiscountType
	{
		FuelDiscountPercent = 0,
		FuelDiscountPerGallon = 1,
		// the names the invoice screens use (003 Fuel/)
		Percentage_Off_Retail = FuelDiscountPercent,
		Cents_Off_Per_Gallon = FuelDiscountPerGallon,
		Cost_Over = 2,
		Cents_Over_Cost_Per_Gallon = 3
	}

	/// <summary>A line services (fuel) invoice (table Fuel_Invoice, one row each; its lines in Fuel_Invoice_Items).</summary>
	public partial class Overview : EBisGeneral_Record
	{
		public Overview(string ConnectionString, string UserName) : base(ConnectionString, UserName)
		{
			rec_Table = "Fuel_Invoice";
		}

		public void Load(long ID)
		{
			LoadByID("Fuel_Invoice", ID);
		}

		public string InvoiceNumber { get { return String_Read("num"); } set { String_Write("num", value); } }
		public string LocationID { get { return String_Read("loc_id"); } set { String_Write("loc_id", value); } }
		public string CompanyName { get { return String_Read("company_name"); } set { String_Write("company_name", value); } }
		public string RegistrationNumber { get { return String_Read("nnumber"); } set { String_Write("nnumber", value); } }
		public string Terms { get { return String_Read("terms"); } set { String_Write("terms", value); } }
		public string Notes { get { return String_Read("notes"); } set { String_Write("notes", value); } }
		/// <summary>Date the invoice was processed (short date); empty while open.</summary>
		public string DateCompleted { get { return Date_Read("date_processed"); } set { Date_Write("date_processed", value); } }
		public bool Discount_Use { get { return Bool_Read("discount_use"); } set { Bool_Write("discount_use", value); } }
		public DiscountType Discount_Type { get { return (DiscountType)Long_Read("discount_type"); } set { Long_Write("discount_type", (long)value); } }
		/// <summary>The fuel discount: a fraction (Percent) or an amount a gallon (PerGallon).</summary>
		public double Discount_Number { get { return Double_Read("discount_number"); } set { Double_Write("discount_number", value); } }
		public bool Parts_Discount_Use { get { return Bool_Read("parts_discount_use"); } set { Bool_Write("parts_discount_use", value); } }
		public bool Parts_Discount_IsOverCost { get { return Bool_Read("parts_discount_isovercost"); } set { Bool_Write("parts_discount_isovercost", value); } }
		public double Parts_Discount_Number { get { return Double_Read("parts_discount_number"); } set { Double_Write("parts_discount_number", value); } }
	}
}
