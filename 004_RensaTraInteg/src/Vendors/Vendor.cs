/*
 * Holds one vendor's contact, address, phone, email, account and class details, together with the
 * TypeOfChange for the record.
 */
using EBisLib;

namespace RensaTra.Integ.Vendors
{
	/// <summary>
	/// A record that holds the information of a vendor.
	/// </summary>
	public struct Vendor
	{
		public long ID;
		public string VendorName;
		public string Contact;
		public string Address;
		public string Address2;
		public string City;
		public string State;
		public string Zip;
		public string Phone;
		public string Phone_Alternate;
		public string Phone_Fax;
		public string EmailAddress;
		public string AccountNumber;
		public string Notes;
		public string VendorClass;

		public TypeOfChange type_of_change;

		/// <summary>
		/// This flag is meant to be set along with Before_Name and After_Name when a rename is
		/// recorded.
		/// </summary>
		public bool ChangedName;
		public string Before_Name;
		public string After_Name;

	}
}
