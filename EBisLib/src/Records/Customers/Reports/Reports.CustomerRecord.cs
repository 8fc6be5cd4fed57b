using System.Data;
using System.Data.SqlClient;

namespace EBisLib.Records.Customers.Reports
{
	public partial class Reports
	{
		/// <summary>
		/// The customer's aircraft record (RendaFen.Customers.CustRec_Single, _Twin, _Turbine, _Jet, _Heli): [0] the customer, [1] the aircraft,
		/// [2] its maintenance record (Aircraft_Maint_Helicopter for a helicopter, else Aircraft_Maint, is_wo = 0) and [3] its last
		/// cylinder compression check (engines A and B). No table keeps an aircraft's maintenance notes, so maint_notes is empty, nor the fields of NotKept, which are added empty.
		/// </summary>
		public static DataSet CustomerRecord(string ConnectionString, string CustomerName, string RegNumber, bool IsHelicopter)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@name", CustomerName ?? "");
			cmd.Parameters.AddWithValue("@nnumber", RegNumber ?? "");
			string maint = IsHelicopter ? "SELECT TOP 1 * FROM Aircraft_Maint_Helicopter WHERE nnumber = @nnumber AND isnull(wo_id,0) = 0; " :
				"SELECT TOP 1 m.*, m.next_corrosion AS next_corr, m.next_far411 AS next_f411, m.next_far413 AS next_f413, m.warranty_date AS ac_warranty_date, " +
				"m.ac_battery AS ac_battery_date, m.tach_is_flight_time AS tach_is_flighttime, '' AS maint_notes FROM Aircraft_Maint m WHERE m.nnumber = @nnumber AND m.is_wo = 0; ";
			DataSet ds = CalvaTia.Data.AccessSP.Manual_Query_DataSet(ConnectionString,
				"SELECT name, isnull(name2,'') AS name2, show_name2, isnull(address,'') AS address, isnull(address2,'') AS address2, isnull(city,'') AS city, " +
				"isnull(state,'') AS state, isnull(zip,'') AS zip, isnull(country,'') AS country, use_country FROM Customers WHERE name = @name; " +
				"SELECT nnumber, isnull(serial,'') AS serial, isnull(year,'') AS yearac, isnull(make,'') AS make, isnull(model,'') AS model, isnull(eng_type,'') AS eng_type FROM Aircraft WHERE nnumber = @nnumber; " +
				maint +
				"SELECT TOP 1 eng_a AS eng1_cyl, a1 AS eng1_cyl_1, a2 AS eng1_cyl_2, a3 AS eng1_cyl_3, a4 AS eng1_cyl_4, a5 AS eng1_cyl_5, a6 AS eng1_cyl_6, " +
				"eng_b AS eng2_cyl, b1 AS eng2_cyl_1, b2 AS eng2_cyl_2, b3 AS eng2_cyl_3, b4 AS eng2_cyl_4, b5 AS eng2_cyl_5, b6 AS eng2_cyl_6 " +
				"FROM Aircraft_Compressions WHERE nnumber = @nnumber ORDER BY comp_date DESC", cmd);
			// an aircraft whose Maintenance screen was never opened has no maintenance row yet: the record prints with its fields empty
			if (ds.Tables[2].Rows.Count == 0)
				ds.Tables[2].Rows.Add(ds.Tables[2].NewRow());
			// the forms' fields that no table of the maintenance record keeps print blank
			if (!IsHelicopter)
				foreach (string c in NotKept)
					if (!ds.Tables[2].Columns.Contains(c))
						ds.Tables[2].Columns.Add(c, typeof(string));
			foreach (DataRow r in ds.Tables[2].Rows)
				foreach (string c in NotKept)
					if (ds.Tables[2].Columns.Contains(c) && r[c] == System.DBNull.Value && ds.Tables[2].Columns[c].DataType == typeof(string))
						r[c] = "";
			return ds;
		}

		/// <summary>The fields of the single, turbine and jet records that Aircraft_Maint does not hold.</summary>
		private static readonly string[] NotKept = { "ac_100hr", "ac_50hr", "ac_heaterhobbs", "airframe_tt", "apu_make", "apu_model", "apu_serial", "apu_tc", "apu_tcso",
			"apu_tsn", "apu_tso", "eng_man", "eng_oh_l", "eng_tbo", "eng_tsmoh_l", "eng_tsn_l", "eng_vac_l", "gross_weight", "prop_lastbal_l", "prop_lastbal_r", "prop_man",
			"prop_model_l", "prop_model_r", "prop_oh_l", "prop_oh_r", "prop_serial_l", "prop_serial_r", "prop_tbo", "prop_tsn_l", "prop_tsn_r", "prop_tspoh_l", "prop_tspoh_r",
			"prop_tt_l", "prop_tt_r", "trb_eng1_hsi", "trb_eng1_model", "trb_eng1_serial", "trb_eng1_tcso", "trb_eng1_tso", "trb_eng1_vac", "trb_eng2_hsi", "trb_eng2_model",
			"trb_eng2_serial", "trb_eng2_tcso", "trb_eng2_tso", "trb_eng2_vac", "trb_eng3_hsi", "trb_eng3_model", "trb_eng3_serial", "trb_eng3_tcso", "trb_eng3_tso", "trb_eng3_vac" };
	}
}
