namespace RendaFen.Customers
{
	/// <summary>
	/// Layout of the customer master list: all customers, grouped by make, or one make only.
	/// </summary>
	public enum MasterList_Style
	{
		Normal,
		SortByMake,
		SpecifiedMake
	}

	/// <summary>
	/// Which AD's the aircraft AD report lists: all, or the recurring ones (all, or due within cycles, date, landings or time).
	/// </summary>
	public enum Ads_ReportType
	{
		All,
		Recurring,
		Recurring_Cycles,
		Recurring_Date,
		Recurring_Landings,
		Recurring_Time
	}

	/// <summary>
	/// Which appliances the appliance report lists: all, or those due within cycles, date, landings or time.
	/// </summary>
	public enum Appliances_ReportType
	{
		All,
		Cycles,
		Date,
		Landings,
		Time
	}
}
