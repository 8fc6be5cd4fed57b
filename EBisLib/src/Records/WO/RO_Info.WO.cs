/*
 * The repair order's fields are read and written through typed helpers, each property naming its
 * column: String_Read/String_Write with a length (50, except 10 for the aircraft year),
 * Date_Read/Date_Write for dates and Bool_Read/Bool_Write for flags. Two static lookups on
 * Options_RO_Types tell which repair order types the shop added, with the connection string passed
 * in on each call.
 */
using System;
using System.Data;

namespace EBisLib.Records.WO
{
	public partial class RO_Info
	{
		/// <summary>The repair order types the shop added to Engine, Propeller, Governor, Cylinder and Accessory (column 0, name).</summary>
		public static DataTable Extra_ROTypes(string dbString)
		{
			// The names come back sorted by name, so a list built from them is alphabetical.
			return WOData.Table(dbString, "SELECT name FROM Options_RO_Types ORDER BY name");
		}

		/// <summary>Whether the type is one the shop added.</summary>
		public static bool Is_Extra(string dbString, string ROType)
		{
			// The type is passed as the parameter @n rather than joined into the SQL text, so a
			// name that holds a quote still matches as written.
			return WOData.Exists(dbString, "SELECT name FROM Options_RO_Types WHERE name = @n", "@n", ROType);
		}

		// received and general
		public string FAA_Authorization { get { return String_Read("faa_auth"); } set { String_Write("faa_auth", value, 50); } }
		/// <summary>
		/// Every string property from here on passes 50 to String_Write, except AC_Year, which
		/// passes 10.
		/// </summary>
		public string Location { get { return String_Read("location"); } set { String_Write("location", value, 50); } }
		public string WorkOrder_Number { get { return String_Read("wo_po"); } set { String_Write("wo_po", value, 50); } }
		public string Remove_From { get { return String_Read("removed_from"); } set { String_Write("removed_from", value, 50); } }
		public string Receive_By { get { return String_Read("received_by"); } set { String_Write("received_by", value, 50); } }
		/// <summary>
		/// Date_Received and Date_Promised are strings on this class but go through Date_Read and
		/// Date_Write, which take no length.
		/// </summary>
		public string Date_Received { get { return Date_Read("date_received"); } set { Date_Write("date_received", value); } }
		public string Date_Promised { get { return Date_Read("date_promised"); } set { Date_Write("date_promised", value); } }
		public string Inspected_By { get { return String_Read("inspected_by"); } set { String_Write("inspected_by", value, 50); } }
		public string Tag { get { return String_Read("tag"); } set { String_Write("tag", value, 50); } }
		public string Final_Approval { get { return String_Read("final_approval"); } set { String_Write("final_approval", value, 50); } }
		/// <summary>
		/// Final_Approve_Date, unlike the other dates, goes through String_Read and String_Write
		/// with a length of 50, so it is not read or written as a date.
		/// </summary>
		public string Final_Approve_Date { get { return String_Read("final_approve_date"); } set { String_Write("final_approve_date", value, 50); } }
		public string Status_Work { get { return String_Read("status_work"); } set { String_Write("status_work", value, 50); } }
		/// <summary>
		/// New and NewlyOverhauled write to separate columns, is_new and is_overhauled, and nothing
		/// here stops both from being true at once.
		/// </summary>
		public bool New { get { return Bool_Read("is_new"); } set { Bool_Write("is_new", value); } }
		public bool NewlyOverhauled { get { return Bool_Read("is_overhauled"); } set { Bool_Write("is_overhauled", value); } }
		public string Warranty_Date { get { return Date_Read("warranty_date"); } set { Date_Write("warranty_date", value); } }

		// the aircraft the unit came off
		public string AC_RegNumber { get { return String_Read("ac_nnumber"); } set { String_Write("ac_nnumber", value, 50); } }
		/// <summary>
		/// AC_Year is the only property with a limit of 10, not 50.
		/// </summary>
		public string AC_Year { get { return String_Read("ac_year"); } set { String_Write("ac_year", value, 10); } }
		public string AC_Make { get { return String_Read("ac_make"); } set { String_Write("ac_make", value, 50); } }
		public string AC_Model { get { return String_Read("ac_model"); } set { String_Write("ac_model", value, 50); } }
		public string AC_Serial { get { return String_Read("ac_serial"); } set { String_Write("ac_serial", value, 50); } }

		// component times
		public string Component_TSN { get { return String_Read("comp_tsn"); } set { String_Write("comp_tsn", value, 50); } }
		public string Component_TSO { get { return String_Read("comp_tso"); } set { String_Write("comp_tso", value, 50); } }
		public string Component_TBO { get { return String_Read("comp_tbo"); } set { String_Write("comp_tbo", value, 50); } }
		public string Component_NDI { get { return String_Read("comp_ndi"); } set { String_Write("comp_ndi", value, 50); } }

		// engine
		public string Eng_HorsePower { get { return String_Read("eng_hp"); } set { String_Write("eng_hp", value, 50); } }
		/// <summary>
		/// The engine readings (total time, tach, time since overhaul, Hobbs) are independent text
		/// columns, with no check here that one agrees with another.
		/// </summary>
		public string Eng_TT { get { return String_Read("eng_tt"); } set { String_Write("eng_tt", value, 50); } }
		public string Eng_Tach { get { return String_Read("eng_tach"); } set { String_Write("eng_tach", value, 50); } }
		public string Eng_TSO { get { return String_Read("eng_tso"); } set { String_Write("eng_tso", value, 50); } }
		public string Eng_Hobbs { get { return String_Read("eng_hobbs"); } set { String_Write("eng_hobbs", value, 50); } }

		// propeller
		public string Prop_Blade_Model { get { return String_Read("prop_blade_model"); } set { String_Write("prop_blade_model", value, 50); } }

		// the engine log book entry of the unit
		public string LB_RegNumber { get { return String_Read("lb_ac_nnumber"); } set { String_Write("lb_ac_nnumber", value, 50); } }
		/// <summary>
		/// Several property names differ from their column names: LB_RegNumber uses lb_ac_nnumber
		/// and LB_Serial uses lb_sn, and the same holds for AC_RegNumber and ac_nnumber. Search by
		/// the column name when tracing where a value is stored.
		/// </summary>
		public string LB_Model { get { return String_Read("lb_model"); } set { String_Write("lb_model", value, 50); } }
		public string LB_Serial { get { return String_Read("lb_sn"); } set { String_Write("lb_sn", value, 50); } }
		public string LB_AC_TSN { get { return String_Read("lb_ac_tsn"); } set { String_Write("lb_ac_tsn", value, 50); } }
		public string LB_Eng_TT { get { return String_Read("lb_eng_tt"); } set { String_Write("lb_eng_tt", value, 50); } }
		public string LB_Eng_TSO { get { return String_Read("lb_eng_tso"); } set { String_Write("lb_eng_tso", value, 50); } }
		public string LB_Eng_CSN { get { return String_Read("lb_eng_csn"); } set { String_Write("lb_eng_csn", value, 50); } }
		public string LB_Eng_CSO { get { return String_Read("lb_eng_cso"); } set { String_Write("lb_eng_cso", value, 50); } }
	}
}
