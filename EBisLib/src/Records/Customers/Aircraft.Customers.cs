/*
 * The aircraft record as the customer screen (003 Customers/CustomerInfo) and its fuel discount
 * screen edit it (table Aircraft, one row a registration number), its owners (AC_Owner, fid = the
 * customer's id) and the lists of aircraft the screens pick from.
 */
using System;
using System.Data;
using EBisLib.Records.WO;

namespace EBisLib.Records.Customers
{
	/// <summary>How an aircraft's fuel discount is given.</summary>
	public enum Fuel_DiscountType
	{
		OffRetail = 0,
		OverCost = 1,
		CentsOffPerGallon = 2,
		CentsOverPerGallon = 3
	}

	public partial class Aircraft
	{
		public string RegistrationNumber { get { return String_Read("nnumber"); } }
		public string AircraftName { get { return String_Read("name"); } set { String_Write("name", value, 50); } }
		public string SortType { get { return String_Read("sort_type"); } set { String_Write("sort_type", value, 50); } }
		public string AccountingClass { get { return String_Read("qb_class"); } set { String_Write("qb_class", value, 50); } }
		public string Location { get { return String_Read("location"); } set { String_Write("location", value, 50); } }
		public string FuelCode { get { return String_Read("fuel_code"); } set { String_Write("fuel_code", value, 50); } }
		public bool IsFleet { get { return Bool_Read("is_fleet"); } set { Bool_Write("is_fleet", value); } }
		/// <summary>The rate (of the work order rates) the aircraft's work orders bill by.</summary>
		public string Rate { get { return String_Read("rate_name"); } set { String_Write("rate_name", value, 50); } }
		public bool LaborDiscount_Use { get { return Bool_Read("l_dis_use"); } set { Bool_Write("l_dis_use", value); } }
		public double LaborDiscount { get { return Double_Read("l_dis"); } set { Double_Write("l_dis", value); } }
		public bool PartsDiscount_Use { get { return Bool_Read("p_dis_use"); } set { Bool_Write("p_dis_use", value); } }
		public double PartsDiscount { get { return Double_Read("p_dis"); } set { Double_Write("p_dis", value); } }
		public bool PartsDiscount_OverCost { get { return Bool_Read("p_dis_cost"); } set { Bool_Write("p_dis_cost", value); } }
		public bool NoTax_Parts { get { return Bool_Read("notax_parts"); } set { Bool_Write("notax_parts", value); } }
		public bool NoTax_Labor { get { return Bool_Read("notax_labor"); } set { Bool_Write("notax_labor", value); } }
		public bool HideOnUpcoming { get { return Bool_Read("hide_upcoming"); } set { Bool_Write("hide_upcoming", value); } }
		public string PartsProgram { get { return String_Read("parts_program"); } set { String_Write("parts_program", value, 50); } }
		/// <summary>The class of labor kits the aircraft uses.</summary>
		public string Class { get { return String_Read("lkit_class"); } set { String_Write("lkit_class", value, 50); } }
		public bool UseContractPricing { get { return Bool_Read("contract_rates"); } set { Bool_Write("contract_rates", value); } }
		public bool UseSpecificRate { get { return Bool_Read("use_spec_rate"); } set { Bool_Write("use_spec_rate", value); } }
		public double SpecificRate { get { return Double_Read("spec_rate"); } set { Double_Write("spec_rate", value); } }

		public double Fuel_Discount { get { return Double_Read("fuel_discount"); } set { Double_Write("fuel_discount", value); } }
		public Fuel_DiscountType Fuel_Discount_Type { get { return (Fuel_DiscountType)(int)Long_Read("fuel_discount_type"); } set { Long_Write("fuel_discount_type", (long)value); } }
		public bool Fuel_Discount_Use { get { return Bool_Read("fuel_discount_use"); } set { Bool_Write("fuel_discount_use", value); } }
		public string Fuel_Grouping { get { return String_Read("fuel_grouping"); } set { String_Write("fuel_grouping", value, 50); } }
		public string Fuel_PrePaidGrouping { get { return String_Read("fuel_prepaid_grouping"); } set { String_Write("fuel_prepaid_grouping", value, 50); } }
		public string Fuel_Notes { get { return String_Read("fuel_notes"); } set { String_Write("fuel_notes", value); } }
		public string Fuel_Terms { get { return String_Read("fuel_terms"); } set { String_Write("fuel_terms", value, 50); } }

		private bool UserRight(string Column)
		{
			return CalvaTia.Records.BaseRecord.Security_Get_Info(Get_ConnectionString, "Users", "username", strUserName, new string[] { Column })[0];
		}
		public bool CanView { get { return UserRight("view_cust"); } }
		/// <summary>The user may change the fuel set-up (Users.fuel_setup_view).</summary>
		public bool Security_EditFuelDiscounts { get { return UserRight("fuel_setup_view"); } }

		#region record
		public bool IsDirty
		{
			get { return dt.Rows.Count > 0 && dt.GetChanges() != null; }
		}

		/// <summary>Stores the aircraft's changes (nothing when no aircraft is loaded or nothing changed).</summary>
		public new void SaveInfo()
		{
			if (!IsDirty)
				return;
			FillNewRowDefaults();
			base.SaveInfo();
		}

		public void MakeRecordBlank()
		{
			LoadBy("Aircraft", "id", -1);
		}
		#endregion

		#region lists
		public static DataTable GetAircraft_Makes(string dbString)
		{
			return WOData.Table(dbString, "SELECT DISTINCT make FROM Aircraft WHERE make <> '' ORDER BY make");
		}

		public static DataTable GetAircraft_Models(string dbString)
		{
			return WOData.Table(dbString, "SELECT DISTINCT model FROM Aircraft WHERE model <> '' ORDER BY model");
		}

		/// <summary>The aircraft of a customer: nnumber, make, model, by registration number.</summary>
		public static DataTable ListRegNumbersForCustomer(string dbString, string CustomerName)
		{
			return WOData.Table(dbString, "SELECT a.nnumber, a.make, a.model FROM Aircraft a, AC_Owner o, Customers c " +
				"WHERE o.nnumber = a.nnumber AND c.id = o.fid AND c.name = @name ORDER BY a.nnumber", "@name", CustomerName ?? "");
		}

		/// <summary>The registration numbers of the aircraft with that serial number.</summary>
		public static string[] GetRegNumber_FromACSerial(string dbString, string Serial)
		{
			DataTable t = WOData.Table(dbString, "SELECT nnumber FROM Aircraft WHERE serial = @serial ORDER BY nnumber", "@serial", Serial ?? "");
			string[] regs = new string[t.Rows.Count];
			for (int i = 0; i < t.Rows.Count; i++)
				regs[i] = t.Rows[i][0].ToString();
			return regs;
		}

		/// <summary>Table 0: the registration numbers of the aircraft that are not helicopters; table 1: those of the helicopters.</summary>
		public static DataSet ListRegistrationNumbers_Aircraft_Helicopters(string dbString)
		{
			return WOData.Set(dbString, "SELECT nnumber FROM Aircraft WHERE isnull(eng_type,'') <> 'Helicopter' ORDER BY nnumber; " +
				"SELECT nnumber FROM Aircraft WHERE eng_type = 'Helicopter' ORDER BY nnumber");
		}

		/// <summary>
		/// Whether "Use Engine" is checked in the aircraft's current maintenance record (true when it has none): for a turbine,
		/// turboprop or jet, one of the Engine tab's "Use Engine" boxes (trb_engN_use); a piston aircraft's tab has none.
		/// </summary>
		public static bool IsEngineChecked(string dbString, string RegNumber)
		{
			MaintenanceType type = TypeOfEngine_Enum(dbString, RegNumber);
			bool turbine = type == MaintenanceType.Turbine || type == MaintenanceType.Turboprop || type == MaintenanceType.Jet_Maintenance;
			object o = WOData.Scalar(dbString, "SELECT TOP 1 " + (turbine ? "CASE WHEN trb_eng1_use = 1 OR trb_eng2_use = 1 OR trb_eng3_use = 1 THEN 1 ELSE 0 END" : "use_engine") +
				" FROM Aircraft_Maint WHERE nnumber = @n AND is_wo = 0", "@n", RegNumber ?? "");
			return o == null || Convert.ToBoolean(o);
		}
		#endregion

		#region owners
		public static bool DoesRegNumberExist(string dbString, string RegNumber)
		{
			return WOData.Exists(dbString, "SELECT id FROM Aircraft WHERE nnumber = @n", "@n", RegNumber ?? "");
		}

		public static void LinkToCustomer(string dbString, string RegNumber, long CustomerID)
		{
			if (!WOData.Exists(dbString, "SELECT id FROM AC_Owner WHERE nnumber = @n AND fid = @fid", "@n", RegNumber, "@fid", CustomerID))
				WOData.Exec(dbString, "INSERT INTO AC_Owner (nnumber, fid, is_owner) VALUES (@n, @fid, 0)", "@n", RegNumber, "@fid", CustomerID);
		}

		public static void UnlinkFromCustomer(string dbString, string RegNumber, long CustomerID)
		{
			WOData.Exec(dbString, "DELETE FROM AC_Owner WHERE nnumber = @n AND fid = @fid", "@n", RegNumber, "@fid", CustomerID);
		}

		/// <summary>Whether the customer is marked as the aircraft's owner (not just a customer flying it).</summary>
		public static bool IsOwner(string dbString, string RegNumber, long CustomerID)
		{
			object o = WOData.Scalar(dbString, "SELECT TOP 1 is_owner FROM AC_Owner WHERE nnumber = @n AND fid = @fid", "@n", RegNumber ?? "", "@fid", CustomerID);
			return o != null && Convert.ToBoolean(o);
		}

		public static void SetOwner(string dbString, string RegNumber, long CustomerID, bool Owner)
		{
			WOData.Exec(dbString, "UPDATE AC_Owner SET is_owner = @o WHERE nnumber = @n AND fid = @fid", "@o", Owner, "@n", RegNumber, "@fid", CustomerID);
		}

		/// <summary>Gives the aircraft a new registration number everywhere the number stands.</summary>
		public static void RenameRegNumber(string dbString, string OldRegNumber, string NewRegNumber)
		{
			foreach (string t in new string[] { "Aircraft", "AC_Owner", "Aircraft_Maint", "Aircraft_ADs", "Aircraft_Appliances", "WO_Overview" })
				WOData.Exec(dbString, "UPDATE " + t + " SET nnumber = @new WHERE nnumber = @old", "@new", NewRegNumber, "@old", OldRegNumber);
		}
		#endregion
	}
}
