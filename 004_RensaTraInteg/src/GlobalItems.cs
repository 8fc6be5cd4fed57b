using EBisLib;
using CalvaTia;

namespace RensaTra.Integ
{
	/// <summary>
	/// Enumeration of the type of change made, modifies a name/id or price/quantity of an item.
	/// </summary>
	public enum TypeOfChange
	{
		None = 0,
		Add = 1,
		Delete = 2,
		Edit = 3
	}


	/// <summary>
	/// Used for loggin that holds the type of change being processed.
	/// </summary>
	public enum IntegrationLog_RecordType
	{
		Customer = 0,
		Vendor = 1,
		Warranty = 2,
		Deposit = 3,
		WO = 4,
		OTC = 5,
		PO = 6,
		TimeClock = 7,
		County = 8,
		Fuel = 10,
		General = 20,
		Exception = 21
	}
}
