/*
 * One item (line) of a work or repair order (WO_Estimate, fid = the WO_Overview id): its number,
 * discrepancy and corrective action, status, owner authorization, billing and the labor kit it came
 * from, with the item lists and item-wide updates the screens use.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace EBisLib.Records.WO
{
	public partial class Estimate : EBisGeneral_Record
	{
		/// <summary>An item finished loading.</summary>
		public event GeneralDelegate Loaded_ItemNumber;
		public event UpdatedRecord Updated_Record;

		private bool forceDirty;

		public Estimate(string ConnectionString, string UserName) : base(ConnectionString, UserName)
		{
			rec_Table = "WO_Estimate";
		}

		public void Load(long ID)
		{
			LoadByID("WO_Estimate", ID);
			forceDirty = false;
			if (Loaded_ItemNumber != null) Loaded_ItemNumber();
		}

		/// <summary>Adds the next item to the order (open; billed to its default bill-to customer, else its primary customer; owner authorization "Open" when the order's customer always requires it, else "Yes") and loads it.</summary>
		public void AddNewItem(long WO_ID)
		{
			string db = Get_ConnectionString;
			int next = (int)WOData.Long(db, "SELECT isnull(max(item_num),0) + 1 FROM WO_Estimate WHERE fid = @fid", "@fid", WO_ID);
			DataTable ov = WOData.Table(db, "SELECT primary_customer, bill_method, default_customer FROM WO_Overview WHERE id = @id", "@id", WO_ID);
			string customer = ov.Rows.Count > 0 ? ov.Rows[0][0].ToString() : "";
			string billTo = ov.Rows.Count > 0 && ov.Rows[0][2].ToString() != "" ? ov.Rows[0][2].ToString() : customer;
			string depart = WOData.Str(db, "SELECT TOP 1 default_department_woro FROM Options_All");
			string auth = WOData.Long(db, "SELECT count(*) FROM Customers WHERE name = @name AND always_owner_auth = 1", "@name", customer) > 0 ? "Open" : "Yes";
			long id = WOData.Insert(db,
				"INSERT INTO WO_Estimate (fid, item_num, bill_to, item_status, owner_auth, billing_method, depart, date_added, added_by) VALUES (@fid, @num, @bill_to, 'Open', @auth, 'Hourly', @depart, getdate(), @user)",
				"@fid", WO_ID, "@num", next, "@bill_to", billTo, "@auth", auth, "@depart", depart, "@user", strUserName);
			Load(id);
		}

		public new void SaveInfo()
		{
			if (dt.Rows.Count == 0 || (!forceDirty && dt.Rows[0].RowState == DataRowState.Unchanged))
				return;
			if (dt.Rows[0].RowState == DataRowState.Unchanged)
				dt.Rows[0].SetModified();
			else if (dt.Rows[0].HasVersion(DataRowVersion.Original))
			{
				foreach (string f in new string[] { "discrep", "caction", "item_notes" })
					if (dt.Rows[0][f, DataRowVersion.Original].ToString() != dt.Rows[0][f].ToString())
						Overview.KeepChange(Get_ConnectionString, WO_ID, PrimaryKey, f, dt.Rows[0][f, DataRowVersion.Original].ToString(), strUserName);
			}
			base.SaveInfo();
			forceDirty = false;
			if (Updated_Record != null) Updated_Record(PrimaryKey);
		}

		/// <summary>Removes the item with its labor, parts, outside repairs, tools and sign-offs.</summary>
		public void Delete()
		{
			Delete(Get_ConnectionString, PrimaryKey);
			dt.Rows.Clear();
			Loaded_ID = 0;
		}

		public static void Delete(string dbString, long WO_Estimate_ID)
		{
			WOData.Exec(dbString,
				"DELETE FROM WO_Service WHERE fid = @id; DELETE FROM WO_Parts WHERE fid = @id; DELETE FROM WO_OutsideRepair WHERE fid = @id; " +
				"DELETE FROM WO_Tools WHERE fid = @id; DELETE FROM WO_Signoffs_ForWO WHERE fid = @id; DELETE FROM WO_Estimate WHERE id = @id", "@id", WO_Estimate_ID);
		}

		public bool IsDirty
		{
			get { return forceDirty || (dt.Rows.Count > 0 && dt.Rows[0].RowState == DataRowState.Modified); }
			set { forceDirty = value; }
		}

		#region Fields
		public long WO_ID { get { return Long_Read("fid"); } }
		public int ItemNumber { get { return Int_Read("item_num"); } set { Int_Write("item_num", value); } }
		public string Discrepancy { get { return String_Read("discrep"); } set { String_Write("discrep", value); } }
		public string CorrectiveAction { get { return String_Read("caction"); } set { String_Write("caction", value); } }
		public string Item_Status { get { return String_Read("item_status"); } set { String_Write("item_status", value, 50); } }
		public string OwnerAuthorization { get { return String_Read("owner_auth"); } set { String_Write("owner_auth", value, 50); } }
		public string BillTo { get { return String_Read("bill_to"); } set { String_Write("bill_to", value, 50); } }
		/// <summary>Hourly, Flat Rate or No Charge.</summary>
		public string Billing_Method { get { return String_Read("billing_method"); } set { String_Write("billing_method", value, 50); } }
		public double Est_Hours { get { return Double_Read("est_hours"); } set { Double_Write("est_hours", value); } }
		public double Flat_Rate { get { return Double_Read("flat_rate"); } set { Double_Write("flat_rate", value); } }
		public string Department { get { return String_Read("depart"); } set { String_Write("depart", value, 50); } }
		public string ATA_Code { get { return String_Read("ata_code"); } set { String_Write("ata_code", value, 50); } }
		public string Grouping { get { return String_Read("grouping"); } set { String_Write("grouping", value, 50); } }
		public string Item_Notes { get { return String_Read("item_notes"); } set { String_Write("item_notes", value); } }
		public bool Warranty_Use { get { return Bool_Read("warranty_use"); } set { Bool_Write("warranty_use", value); } }
		public string Warranty { get { return String_Read("warranty"); } set { String_Write("warranty", value, 50); } }
		public double Adjustment_Hours { get { return Double_Read("adjust_hrs"); } set { Double_Write("adjust_hrs", value); } }
		public string Adjustment_Reason { get { return String_Read("adjust_reason"); } set { String_Write("adjust_reason", value, 100); } }
		public string Labor_Kit { get { return String_Read("labor_kit"); } set { String_Write("labor_kit", value, 50); } }
		public string LaborKit_Description { get { return String_Read("lkit_descrip"); } set { String_Write("lkit_descrip", value); } }
		public double LaborKit_LaborPrice { get { return Double_Read("lkit_labor_price"); } set { Double_Write("lkit_labor_price", value); } }
		public bool LaborKit_LaborPrice_Use { get { return Bool_Read("lkit_labor_price_use"); } set { Bool_Write("lkit_labor_price_use", value); } }
		public double LaborKit_PartsPrice { get { return Double_Read("lkit_parts_price"); } set { Double_Write("lkit_parts_price", value); } }
		public bool LaborKit_PartsPrice_Use { get { return Bool_Read("lkit_parts_price_use"); } set { Bool_Write("lkit_parts_price_use", value); } }
		public long From_Upcoming_ID { get { return Long_Read("from_upcoming_id"); } set { Long_Write("from_upcoming_id", value); } }
		public int From_Upcoming_Type { get { return Int_Read("from_upcoming_type"); } set { Int_Write("from_upcoming_type", value); } }
		#endregion

		#region Labor kits
		/// <summary>
		/// Puts labor kit KitName on the loaded item: each of the kit's items (but those limited to makes, models or classes
		/// that the order's aircraft is not of) on an item of the order, the first on the loaded one, each further one on a new
		/// item: the kit's name, its discrepancy and corrective action where the item has none, its parts and its outside
		/// repairs; the kit's tool names (column 0, tool_name) with the order's item each is for (wo_estimate_id), for the
		/// screen to pick each tool. The first item stays loaded; null when none of the kit's items is put on.
		/// </summary>
		public DataTable AddLaborKit(string KitName)
		{
			string db = Get_ConnectionString;
			DataTable ac = WOData.Table(db, "SELECT TOP 1 a.make, a.model, a.lkit_class FROM WO_Overview o JOIN Aircraft a ON a.nnumber = o.nnumber WHERE o.id = @wo", "@wo", WO_ID);
			DataTable kit = WOData.Table(db, "SELECT k.id, k.discrep, k.caction FROM Kits_Labor k WHERE k.kit_name = @n AND NOT EXISTS (SELECT l.id FROM Kits_Labor_Limit l WHERE l.fid = k.id AND NOT EXISTS " +
				"(SELECT m.id FROM Kits_Labor_Limit m WHERE m.fid = k.id AND m.limit_type = l.limit_type AND m.limit_value = CASE m.limit_type WHEN 0 THEN @make WHEN 1 THEN @model ELSE @class END)) ORDER BY k.id",
				"@n", KitName, "@make", ac.Rows.Count > 0 ? ac.Rows[0]["make"].ToString() : "", "@model", ac.Rows.Count > 0 ? ac.Rows[0]["model"].ToString() : "", "@class", ac.Rows.Count > 0 ? ac.Rows[0]["lkit_class"].ToString() : "");
			if (kit.Rows.Count == 0 || !DidFindRecord)
				return null;
			long firstID = PrimaryKey;
			DataTable tools = null;
			foreach (DataRow k in kit.Rows)
			{
				if (tools != null)
					AddNewItem(WO_ID);
				long kitID = Convert.ToInt64(k["id"]);
				Labor_Kit = KitName;
				if (Discrepancy == "") Discrepancy = k["discrep"].ToString();
				if (CorrectiveAction == "") CorrectiveAction = k["caction"].ToString();
				SaveInfo();
				Parts part = new Parts(db, strUserName);
				foreach (DataRow r in WOData.Table(db, "SELECT part_number, descrip, qty FROM Kits_Labor_Parts WHERE fid = @fid ORDER BY id", "@fid", kitID).Rows)
					part.AddNew(PrimaryKey, r["part_number"].ToString(), r["descrip"].ToString(), Convert.ToDouble(r["qty"]));
				foreach (DataRow r in WOData.Table(db, "SELECT vendor, descrip, labor_charge, parts_charge, labor_cost, parts_cost, isnull(part_number,'') as part_number, isnull(ship_in,0) as ship_in, isnull(ship_out,0) as ship_out FROM Kits_Labor_OSR WHERE fid = @fid ORDER BY id", "@fid", kitID).Rows)
					WOData.Exec(db, "UPDATE WO_OutsideRepair SET ship_in = @in, ship_out = @out WHERE id = @id", "@in", r["ship_in"], "@out", r["ship_out"],
						"@id", OutsideRepair.AddNew(db, strUserName, PrimaryKey, r["vendor"].ToString(), r["descrip"].ToString(), Convert.ToDouble(r["labor_charge"]), Convert.ToDouble(r["parts_charge"]), Convert.ToDouble(r["labor_cost"]), "",
						Convert.ToDouble(r["parts_cost"]), r["part_number"].ToString()));
				DataTable t = WOData.Table(db, "SELECT tool_name, CAST(@e AS bigint) as wo_estimate_id FROM Kits_Labor_Tools WHERE fid = @fid ORDER BY id", "@fid", kitID, "@e", PrimaryKey);
				if (tools == null) tools = t; else tools.Merge(t);
			}
			if (PrimaryKey != firstID)
				Load(firstID);
			return tools;
		}
		#endregion

		#region Upcoming maintenance
		private static readonly string[] UpcomingTypes = { "", "Compliance: Inspection", "Compliance: Airframe", "Compliance: Engine", "Annual", "Reg. Expires", "ELT", "Corrosion",
			"O/2 Bottle", "Far 91.411", "Far 91.413", "AD", "Appliance/Equipment", "Compliance (H): Inspection", "Compliance (H): Airframe", "Compliance (H): Engine" };

		/// <summary>The number stored for an upcoming maintenance type (0 for a type not known).</summary>
		public int Get_TypeForUpcomingType(string Type)
		{
			return Math.Max(0, Array.IndexOf(UpcomingTypes, Type));
		}

		/// <summary>
		/// The maintenance coming due on the aircraft that neither the order nor another open (not completed) W/O of the
		/// registration has an item for yet: its active compliance items, the dates of its current Aircraft_Maint row (a helicopter's
		/// registration expiry from its current Aircraft_Maint_Helicopter row), its recurring
		/// A/D's and appliances with a due (times to go from its current times, as the upcoming reports count them; a helicopter's time,
		/// cycles and landings from its current Aircraft_Maint_Helicopter row) and its active
		/// helicopter compliance items with a due: row_key (unique over the tables, the screen's key: the record's id times
		/// a hundred plus its type), id (the record's), is_selected ("0"), reg_number, type, info, due_date, duein_tt, duein_cycles,
		/// duein_landings, notes.
		/// </summary>
		public static DataTable UpcomingItems_GetList(string dbString, long WO_ID, string RegNumber)
		{
			string notAdded = " AND NOT EXISTS (SELECT e.id FROM WO_Estimate e JOIN WO_Overview o ON o.id = e.fid WHERE (e.fid = @wo OR (o.nnumber = @n AND o.is_ro = 0 AND o.is_quote = 0 AND o.date_complete IS NULL)) " +
				"AND e.from_upcoming_type = {0} AND e.from_upcoming_id = c.id)";
			string maint = "";
			bool heli = Customers.Aircraft.TypeOfEngine_Enum(dbString, RegNumber) == Customers.MaintenanceType.Helicopter;
			double[] cur = Customers.Compliance.Inspection.CurrentTimes(dbString, RegNumber);
			string[] dates = { "next_annual", "reg_expires", "next_elt", "next_corrosion", "next_o2", "next_far411", "next_far413" };
			for (int i = 0; i < dates.Length; i++)
				maint += " UNION ALL SELECT c.id * 100 + " + (i + 4) + ", c.id, '0', c.nnumber, '" + UpcomingTypes[i + 4] + "', '" + UpcomingTypes[i + 4] + " due', c." + dates[i] + ", 0.0, 0.0, 0.0, '' " +
					(heli && i == 1 ? "FROM Aircraft_Maint_Helicopter c WHERE c.nnumber = @n AND c.wo_id = 0" : "FROM Aircraft_Maint c WHERE c.nnumber = @n AND c.is_wo = 0") + " AND c." + dates[i] + " IS NOT NULL" + string.Format(notAdded, i + 4);
			DataTable t = WOData.Table(dbString,
				"SELECT c.id * 100 + 1 as row_key, c.id, '0' as is_selected, a.nnumber as reg_number, 'Compliance: Inspection' as type, c.name as info, c.due_next_date as due_date, " +
				"c.due_next_hrs as duein_tt, 0.0 as duein_cycles, 0.0 as duein_landings, isnull(c.notes,'') as notes FROM Compliance_Insp c JOIN Aircraft a ON a.id = c.f_id WHERE a.nnumber = @n AND isnull(c.inactive,0) = 0" + string.Format(notAdded, 1) +
				" UNION ALL SELECT c.id * 100 + 2, c.id, '0', a.nnumber, 'Compliance: Airframe', c.name, NULL, c.due_next_hrs, 0.0, 0.0, isnull(c.notes,'') FROM Compliance_Airframe c JOIN Aircraft a ON a.id = c.f_id WHERE a.nnumber = @n AND isnull(c.inactive,0) = 0" + string.Format(notAdded, 2) +
				" UNION ALL SELECT c.id * 100 + 3, c.id, '0', a.nnumber, 'Compliance: Engine', c.name, NULL, c.due_next_hrs, c.due_next_cycles, 0.0, isnull(c.notes,'') FROM Compliance_Engine c JOIN Aircraft a ON a.id = c.f_id WHERE a.nnumber = @n AND isnull(c.inactive,0) = 0" + string.Format(notAdded, 3) + maint +
				" UNION ALL SELECT c.id * 100 + 11, c.id, '0', c.nnumber, 'AD', isnull(c.ad_num,'') + ' ' + isnull(c.name,''), c.reoccur_date, CASE WHEN c.reoccur_time > 0 THEN c.reoccur_time - @tt ELSE 0 END, " +
				"CASE WHEN c.cycles > 0 THEN c.cycles - @tc ELSE 0 END, CASE WHEN c.landings > 0 THEN c.landings - @l ELSE 0 END, '' FROM Aircraft_ADs c WHERE c.nnumber = @n AND c.is_recurring = 1 AND (c.reoccur_date IS NOT NULL OR c.reoccur_time > 0 OR c.cycles > 0 OR c.landings > 0)" + string.Format(notAdded, 11) +
				" UNION ALL SELECT c.id * 100 + 12, c.id, '0', c.nnumber, 'Appliance/Equipment', c.name, c.date_due, CASE WHEN c.time_due > 0 THEN c.time_due - @tt ELSE 0 END, " +
				"CASE WHEN c.cycles > 0 THEN c.cycles - @tc ELSE 0 END, CASE WHEN c.landings > 0 THEN c.landings - @l ELSE 0 END, '' FROM Aircraft_Appliances c WHERE c.nnumber = @n AND (c.date_due IS NOT NULL OR c.time_due > 0 OR c.cycles > 0 OR c.landings > 0)" + string.Format(notAdded, 12),
				"@n", RegNumber ?? "", "@wo", WO_ID, "@tt", cur[0], "@tc", cur[4], "@l", cur[3]);
			foreach (DataRow h in UpcomingItems_Heli(dbString, RegNumber, WO_ID, notAdded).Rows)
			{
				int type = Convert.ToInt32(h["type"]);
				t.Rows.Add(Convert.ToInt64(h["id"]) * 100L + type, h["id"], "0", RegNumber, UpcomingTypes[type], h["name"], h["due_date"], h["duein_tt"] == DBNull.Value ? 0.0 : h["duein_tt"],
					h["duein_cycles"] == DBNull.Value ? 0.0 : h["duein_cycles"], 0.0, h["notes"]);
			}
			return t;
		}

		/// <summary>
		/// The aircraft's active helicopter compliance items with a due, counted as their screens count it, but those Exclude leaves out ({0} in it
		/// is the item's upcoming type; @n the registration, @wo WO_ID): id, type (13 inspection, 14 airframe, 15 engine), name, notes, due_date,
		/// duein_tt, duein_cycles (DBNull for a due of a kind the item has not).
		/// </summary>
		public static DataTable UpcomingItems_Heli(string dbString, string RegNumber, long WO_ID, string Exclude)
		{
			DataTable t = WOData.Table(dbString, "SELECT c.id, 13 as type, c.name, isnull(c.notes,'') as notes FROM Compliance_Heli_Insp c JOIN Aircraft a ON a.id = c.f_id WHERE a.nnumber = @n AND c.inactive = 0" + string.Format(Exclude, 13) +
				" UNION ALL SELECT c.id, 14, c.name, isnull(c.notes,'') FROM Compliance_Heli_Airframe c JOIN Aircraft a ON a.id = c.f_id WHERE a.nnumber = @n AND c.inactive = 0" + string.Format(Exclude, 14) +
				" UNION ALL SELECT c.id, 15, c.name, isnull(c.notes,'') FROM Compliance_Heli_Engine c JOIN Aircraft a ON a.id = c.f_id WHERE a.nnumber = @n AND c.inactive = 0" + string.Format(Exclude, 15),
				"@n", RegNumber ?? "", "@wo", WO_ID);
			t.Columns.Add("due_date", typeof(DateTime));
			t.Columns.Add("duein_tt", typeof(double));
			t.Columns.Add("duein_cycles", typeof(double));
			foreach (DataRow h in t.Select())
			{
				int id = Convert.ToInt32(h["id"]), type = Convert.ToInt32(h["type"]);
				DataRow d = (type == 13 ? Customers.Compliance.Inspections_Heli.LoadRecord(dbString, id, "", 0, 0).Tables[0] : type == 14 ?
					Customers.Compliance.Airframe_Heli.LoadRecord(dbString, id, "", 0, 0) : Customers.Compliance.Engine_Heli.LoadRecord(dbString, id, "", 0, 0)).Rows[0];
				h["due_date"] = d["c_due_date"];
				h["duein_tt"] = d[type == 15 ? "c_engtt_remain" : "c_actt_remain"];
				h["duein_cycles"] = d[type == 15 ? "c_engtc_remain" : "c_actc_remain"];
				if (h["due_date"] == DBNull.Value && h["duein_tt"] == DBNull.Value && h["duein_cycles"] == DBNull.Value)
					h.Delete();
			}
			t.AcceptChanges();
			return t;
		}
		#endregion

		#region Lists and item-wide updates
		/// <summary>The items of the order: id, item_num, discrep, owner_auth.</summary>
		public static DataTable ListAllItems_ForMarkItems(string dbString, long WO_ID)
		{
			return WOData.Table(dbString, "SELECT id, item_num, discrep, owner_auth FROM WO_Estimate WHERE fid = @fid ORDER BY item_num", "@fid", WO_ID);
		}

		/// <summary>The items of the order as the order screen lists them.</summary>
		public static DataTable ListItems(string dbString, long WO_ID)
		{
			return WOData.Table(dbString,
				"SELECT id, item_num, discrep, caction, item_status, owner_auth, billing_method FROM WO_Estimate WHERE fid = @fid ORDER BY item_num", "@fid", WO_ID);
		}

		/// <summary>The order (its WO_Overview id) of an item.</summary>
		public static long GetOverviewID(string dbString, long WO_Estimate_ID)
		{
			return WOData.Long(dbString, "SELECT fid FROM WO_Estimate WHERE id = @id", "@id", WO_Estimate_ID);
		}

		public static int GetItemNumber(string dbString, long WO_Estimate_ID)
		{
			return (int)WOData.Long(dbString, "SELECT item_num FROM WO_Estimate WHERE id = @id", "@id", WO_Estimate_ID);
		}

		/// <summary>The id of item number ItemNumber of the order; 0 when it has none.</summary>
		public static long GetEstimateID(string dbString, long WO_ID, int ItemNumber)
		{
			return WOData.Long(dbString, "SELECT TOP 1 id FROM WO_Estimate WHERE fid = @fid AND item_num = @n", "@fid", WO_ID, "@n", ItemNumber);
		}

		/// <summary>The groupings the order's items are in (column 0, grouping).</summary>
		public static DataTable ListGroupingForWO(string dbString, long WO_ID)
		{
			return WOData.Table(dbString, "SELECT DISTINCT grouping FROM WO_Estimate WHERE fid = @fid AND isnull(grouping,'') <> '' ORDER BY grouping", "@fid", WO_ID);
		}

		/// <summary>The item statuses the shop added (column 0, status).</summary>
		public static DataTable ListCustomItemStatus(string dbString)
		{
			return WOData.Table(dbString, "SELECT status FROM WO_Item_Status ORDER BY id");
		}

		public static void ResetAllItems_ToDepartment(string dbString, long WO_ID, string Department)
		{
			WOData.Exec(dbString, "UPDATE WO_Estimate SET depart = @depart WHERE fid = @fid", "@depart", Department, "@fid", WO_ID);
		}

		/// <summary>
		/// Changes every item of the order at once: "ShopLaborTaxable", "ShopPartsTaxable", "OSRLaborTaxable" and
		/// "OSRPartsTaxable" mark that charge taxable; "BillTo" bills every item to the order's default customer
		/// (the primary customer when none is set).
		/// </summary>
		public static void UpdateAllItems(string dbString, long WO_ID, string What)
		{
			string q = "";
			switch (What)
			{
				case "ShopLaborTaxable": q = "UPDATE WO_Estimate SET tax_labor = 1 WHERE fid = @fid"; break;
				case "ShopPartsTaxable": q = "UPDATE WO_Parts SET taxable = 1 WHERE fid IN (SELECT id FROM WO_Estimate WHERE fid = @fid)"; break;
				case "OSRLaborTaxable": q = "UPDATE WO_OutsideRepair SET tax_labor = 1 WHERE fid IN (SELECT id FROM WO_Estimate WHERE fid = @fid)"; break;
				case "OSRPartsTaxable": q = "UPDATE WO_OutsideRepair SET tax_parts = 1 WHERE fid IN (SELECT id FROM WO_Estimate WHERE fid = @fid)"; break;
				case "BillTo": q = "UPDATE WO_Estimate SET bill_to = (SELECT CASE WHEN isnull(default_customer,'') = '' THEN primary_customer ELSE default_customer END FROM WO_Overview WHERE id = @fid) WHERE fid = @fid"; break;
			}
			if (q != "")
				WOData.Exec(dbString, q, "@fid", WO_ID);
		}

		public static void UpdateItemNumberStatusNum(string dbString, long WO_Estimate_ID, string ItemStatus)
		{
			WOData.Exec(dbString, "UPDATE WO_Estimate SET item_status = @s WHERE id = @id", "@s", ItemStatus, "@id", WO_Estimate_ID);
		}

		/// <summary>The item may no longer change: its order is closed or the locking sign-off is given.</summary>
		public static bool ShouldItemBeLocked(string dbString, long WO_Estimate_ID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@wo_estimate_id", WO_Estimate_ID);
			return CalvaTia.Data.AccessSP.Boolean_SP(dbString, "WO_Estimate_ShouldItemBeLocked", cmd);
		}

		/// <summary>Whether any item of the order needs a required inspection (RII).</summary>
		public static bool AreAnyRII_Items(string dbString, long WO_ID)
		{
			return WOData.Exists(dbString, "SELECT id FROM WO_Estimate WHERE fid = @fid AND is_rii = 1", "@fid", WO_ID);
		}

		/// <summary>Notes that the user left the item (WO_AccessHistory keeps who had which item open and until when).</summary>
		public static void AccessHistory_LeaveItem(string dbString, long UserID, long WO_Estimate_ID)
		{
			WOData.Exec(dbString, "UPDATE WO_AccessHistory SET date_left = getdate() WHERE fid_user = @u AND wo_estimate_id = @e AND date_left IS NULL",
				"@u", UserID, "@e", WO_Estimate_ID);
		}

		/// <summary>The other users who have the item open now, comma separated ("" when none).</summary>
		public static string AccessHistory_OtherUsers(string dbString, long UserID, long WO_Estimate_ID)
		{
			DataTable t = WOData.Table(dbString, "SELECT DISTINCT u.username FROM WO_AccessHistory h JOIN Users u ON u.id = h.fid_user WHERE h.wo_estimate_id = @e AND h.fid_user <> @u AND h.date_left IS NULL",
				"@e", WO_Estimate_ID, "@u", UserID);
			string s = "";
			foreach (DataRow r in t.Rows)
				s += (s == "" ? "" : ", ") + r[0].ToString();
			return s;
		}

		public static void AccessHistory_EnterItem(string dbString, long UserID, long WO_Estimate_ID)
		{
			WOData.Exec(dbString, "INSERT INTO WO_AccessHistory (fid_user, wo_estimate_id, date_entered) VALUES (@u, @e, getdate())",
				"@u", UserID, "@e", WO_Estimate_ID);
		}
		#endregion
	}
}
