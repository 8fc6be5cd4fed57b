namespace EBisLib.Records
{
	/// <summary>
	/// One extra tax of a work order: its name, rate and limits, whether it is always charged,
	/// and which kinds of charges it applies to.
	/// </summary>
	public partial struct ExtraTaxInfo
	{
		public string NameOfTax;
		public double Percentage;
		public double MinAmount;
		public double MaxAmount;
		public bool AlwaysTax;
		public bool Labor;
		public bool Labor_OSR;
		public bool Parts;
		public bool Parts_OSR;
		public bool ShipOut;
		public bool ShipIn;
		public bool EPACharges;
		public bool OilAnalysis;
		public bool PilotServices;
		public bool ShopSupplies;
		public bool MiscCharges;
		public bool Fuel;
		public bool TireDisposal;
	}
}
