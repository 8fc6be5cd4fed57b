namespace EBisLib.Records.Customers
{
	/// <summary>
	/// Kind of aircraft (Single_/Twin_/Turbine_/Jet_Maintenance, Helicopter, Turbine, Turboprop,
	/// and the older PROP, JUNOIR_PROP, TURBINE, JET names) and the maintenance panel a screen lays
	/// out (Engine, Left_Engine, Right_Engine, Propellor, Blade_1..3, Can_Prop_LR).
	/// </summary>
	public enum MaintenanceType
	{
		Single_Maintenance,
		Twin_Maintenance,
		Turbine_Maintenance,
		Jet_Maintenance,
		Helicopter,
		Turbine,
		Turboprop,
		PROP,
		JUNOIR_PROP,
		TURBINE,
		JET,
		Engine,
		Left_Engine,
		Right_Engine,
		Propellor,
		Blade_1,
		Blade_2,
		Blade_3,
		Can_Prop_LR
	}
}
