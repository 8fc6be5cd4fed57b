/*
 * Holds one customer's record: identity and alternate names, separate bill-to and ship-to
 * addresses, phone numbers, email, terms, notes and an inactive flag, plus the OTC_ fields for
 * resale, account and card data.
 */
using System.Data.OleDb;
using EBisLib;

namespace RensaTra.Integ.Customers
{
	/// <summary>
	/// A record that holds the information of a customer.
	/// </summary>
	public struct Customer
	{
		public long ID;
		public string Name;
		public string Name2;
		public string NameIfUsingReg;

		public string BillTo_Address;
		public string BillTo_Address2;
		public string BillTo_City;
		public string BillTo_State;
		public string BillTo_Zip;

		public string ShipTo_Address;
		public string ShipTo_Address2;
		public string ShipTo_City;
		public string ShipTo_State;
		public string ShipTo_Zip;

		public string Phone_Home;
		public string Phone_Work;
		public string Phone_Fax;
		public string Phone_Pager;
		public string Phone_Cell;
		public string EmailAddress;

		public string Terms;
		public string Notes;
		public bool IsInactive;

		public string ListOfNNumbers;
		public string OTC_ID;
		public string OTC_ResaleNumber;
		public string OTC_AccountNumber;
		public string OTC_CreditCard_Type;
		public string OTC_CreditCard_Name;
		public string OTC_CreditCard_Address;
		public string OTC_CreditCard_Zipcode;
		public string OTC_CreditCard_Expiration;

		/// <summary>
		/// Records which TypeOfChange (None, Add, Delete or Edit) this customer record carries.
		/// </summary>
		public TypeOfChange type_of_change;

		/// <summary>
		/// This struct does not link the flag to the before and after name fields below, so callers
		/// must set all three together.
		/// </summary>
		public bool ChangedCustomerName;
		public string Before_ChangedName;
		public string After_ChangedName;
	}
}
