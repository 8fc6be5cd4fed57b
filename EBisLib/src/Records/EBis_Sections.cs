namespace EBisLib.Records
{
	/// <summary>
	/// The sections of the program; security rights, custom fields and rename lists are kept per
	/// section. Custom fields store the section by name.
	/// </summary>
	public enum EBis_Sections
	{
		Companies,
		Counties,
		Currency,
		CustomerFilter,
		CustomerIDs,
		Customers,
		Fields,
		Location,
		Maintenance_Single,
		MasterParts,
		Master_Parts,
		OTC,
		POTotals,
		Parts,
		R_Customers,
		RegNumberCompanyNames,
		RegistrationNumbers,
		Reports,
		ShipTo,
		Tools,
		Users,
		Vendors
	}
}
