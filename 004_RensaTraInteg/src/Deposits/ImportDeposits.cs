using System;

namespace RensaTra.Integ.Deposits
{
	/// <summary>
	/// Type of payment of the deposit received
	/// </summary>
	public enum Deposit_PaymentType
	{
		Cash = 1,
		Check = 2,
		Charge = 3,
		Other = 4
	}


	/// <summary>
	/// Section of EBis the deposit came from.
	/// </summary>
	public enum Deposit_Section
	{
		WorkOrder = 1,
		OTC = 2
	}




	/// <summary>
	/// Holds the informatino of a deposit
	/// </summary>
	public struct Deposit
	{
		public long ID;
		public long ForeignID;
		public Deposit_PaymentType PaymentType;
		public Deposit_Section DepositSection;
		public DateTime DateLogged;
		public double Amount;
		public string Currency;

		public string CheckNumber;

		public string CC_Number;
		public string CC_Name;
		public string CC_Type;
		public string CC_Expire;
		public string CC_Authorization;

		public string Who_Paid;

		public TypeOfChange type_of_change;

		public string Number;
		public string Number_Extra;
	}
}
