/*
 * The main record of a work or repair order (WO_Overview): who it is for, its status and dates, its
 * billing choices (rates, discounts, misc. charges, taxes) and its warranty and shipping details,
 * with the checks the screens make on it (locked, may be edited) and the order lookups.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace EBisLib.Records.WO
{
	public partial class Overview
	{
		/// <summary>Another user saved the order since it was loaded here; the screen asks what to do.</summary>
		public event GeneralDelegate ConcurrencyIssue;
		/// <summary>Raised after Load, with the order's id.</summary>
		public event CalvaTia.Records.GeneralDelegate_Long Loaded_NewWORO;

		private bool forceDirty;

		/// <summary>Loads the order and tells the screens that hold it.</summary>
		public void LoadOrder(long ID)
		{
			Load(ID);
			forceDirty = false;
			if (Loaded_NewWORO != null) Loaded_NewWORO(ID);
		}

		/// <summary>
		/// Adds a new order (number from LanraRel's numbering unless CustomNumber is given) with the location's
		/// default status (and the county's tax rate when the customer always uses it; taxable when the customer is), the customer's
		/// (R/O) or aircraft's (W/O) billing defaults, and loads it. Returns the new id.
		/// </summary>
		public long AddNew(string LocationID, string CompanyName, bool IsRepairOrder, bool IsQuote, string RegNumber, string PrimaryCustomer, string RateName, string CustomNumber)
		{
			string db = Get_ConnectionString;
			string number = CustomNumber;
			if (number == null || number == "")
				number = LanraRel.Config.Numbers.GetNextNumber(db, CompanyName, LocationID, IsRepairOrder, IsQuote);
			string status = WOData.Str(db, "SELECT TOP 1 def_status FROM Options_All");
			if (status == "")
				status = WOData.Str(db, "SELECT TOP 1 status FROM WO_Status WHERE status_type = 'Open' ORDER BY status_order, id");
			if (status == "")
				status = "Open";
			long id = WOData.Insert(db,
				"INSERT INTO WO_Overview (work_order, nnumber, status, status_type, is_ro, is_quote, loc_id, company_name, primary_customer, ac_rate, date_created, date_modified) " +
				"VALUES (@wo, @nnumber, @status, 'Open', @is_ro, @is_quote, @loc_id, @company, @cust, @rate, getdate(), getdate())",
				"@wo", number, "@nnumber", IsRepairOrder ? "" : (RegNumber ?? ""), "@status", status, "@is_ro", IsRepairOrder, "@is_quote", IsQuote,
				"@loc_id", LocationID, "@company", CompanyName, "@cust", PrimaryCustomer ?? "", "@rate", RateName ?? "");
			// a new R/O's packing slip shows the billing and the shipping address
			if (IsRepairOrder)
				WOData.Exec(db, "INSERT INTO WO_RO_Info (fid, ro_type, print_address_todisplay) VALUES (@fid, '', @show)", "@fid", id, "@show", "Show Billing & Shipping");
			WOData.Exec(db, "UPDATE WO_Overview SET tax_rate = c.tax_rate FROM Counties c, Customers u WHERE WO_Overview.id = @id AND u.name = @cust AND u.county_always = 1 AND c.county = u.county",
				"@id", id, "@cust", PrimaryCustomer ?? "");
			// a taxable customer's order is taxable, on its labor and parts unless the aircraft is marked not to tax them
			WOData.Exec(db, "UPDATE WO_Overview SET taxable = 1, tax_labor = 1 - isnull((SELECT TOP 1 a.notax_labor FROM Aircraft a WHERE a.nnumber = @nnumber), 0), " +
				"tax_parts = 1 - isnull((SELECT TOP 1 a.notax_parts FROM Aircraft a WHERE a.nnumber = @nnumber), 0) " +
				"WHERE id = @id AND EXISTS (SELECT 1 FROM Customers u WHERE u.name = @cust AND u.taxable = 1)",
				"@id", id, "@cust", PrimaryCustomer ?? "", "@nnumber", IsRepairOrder ? "" : (RegNumber ?? ""));
			// the W/O of an aircraft with contract pricing bills by the aircraft's rates: its contract rate of each item's department
			WOData.Exec(db, "UPDATE WO_Overview SET bill_method = 'Aircraft Rates' WHERE id = @id AND EXISTS (SELECT 1 FROM Aircraft a WHERE a.nnumber = @nnumber AND a.contract_rates = 1)",
				"@id", id, "@nnumber", IsRepairOrder ? "" : (RegNumber ?? ""));
			// a new R/O takes the customer's R/O discounts, a new W/O the aircraft's discounts and specific rate / hr
			if (IsRepairOrder)
				WOData.Exec(db, "UPDATE WO_Overview SET dis_labor_use = u.ro_dis_labor_use, dis_labor = u.ro_dis_labor, dis_parts_use = u.ro_dis_parts_use, dis_parts = u.ro_dis_parts, " +
					"dis_parts_cost = u.ro_dis_parts_cost FROM Customers u WHERE WO_Overview.id = @id AND u.name = @cust", "@id", id, "@cust", PrimaryCustomer ?? "");
			else
				WOData.Exec(db, "UPDATE WO_Overview SET dis_labor_use = a.l_dis_use, dis_labor = a.l_dis, dis_parts_use = a.p_dis_use, dis_parts = a.p_dis, dis_parts_cost = a.p_dis_cost, " +
					"special_rate_use = a.use_spec_rate, special_rate = a.spec_rate FROM Aircraft a WHERE WO_Overview.id = @id AND a.nnumber = @nnumber", "@id", id, "@nnumber", RegNumber ?? "");
			// and the customer's dealer prices and currency, and shop supplies unless the customer is not charged them by default
			WOData.Exec(db, "UPDATE WO_Overview SET use_dealer = u.use_dealer, currency_override = u.curr, supplies_use = 1 - u.no_shop_supplies FROM Customers u WHERE WO_Overview.id = @id AND u.name = @cust",
				"@id", id, "@cust", PrimaryCustomer ?? "");
			LoadOrder(id);
			return id;
		}

		/// <summary>Writes the order; when another user saved it since, ConcurrencyIssue lets the screen decide.</summary>
		public new void SaveInfo()
		{
			if (dt.Rows.Count == 0)
				return;
			if (!IsDirty)
				return;
			try
			{
				Save_Changed();
			}
			catch (DBConcurrencyException)
			{
				if (ConcurrencyIssue != null) ConcurrencyIssue();
				else throw;
			}
		}

		private void Save_Changed()
		{
			bool statusChanged = dt.Rows[0]["status_type", DataRowVersion.Original].ToString() != Status_Type;
			if (dt.Rows[0].RowState == DataRowState.Unchanged)
				dt.Rows[0].SetModified();
			else if (dt.Rows[0].HasVersion(DataRowVersion.Original) && dt.Rows[0]["status_notes", DataRowVersion.Original].ToString() != StatusNotes)
				KeepChange(Get_ConnectionString, PrimaryKey, 0, "statusnotes", dt.Rows[0]["status_notes", DataRowVersion.Original].ToString(), strUserName);
			dt.Rows[0]["date_modified"] = DateTime.Now;
			base.SaveInfo();
			forceDirty = false;
			if (statusChanged && !No_Integration)
				EBisLib.Security.Security_Base.LogToIntegrationTable(Get_ConnectionString, "wo_overview", PrimaryKey.ToString(), Status_Type, WorkOrderNumber, "", "", "", 3, LocationID, CompanyName, false);
		}

		/// <summary>Overwrites the order with what is held here, whatever another user saved.</summary>
		public void DealWithConcurrencyIssue()
		{
			SqlCommandBuilder b = new SqlCommandBuilder(da);
			b.ConflictOption = ConflictOption.OverwriteChanges;
			da.UpdateCommand = b.GetUpdateCommand();
			da.Update(dt);
			dt.AcceptChanges();
			forceDirty = false;
		}

		/// <summary>The order holds changes not yet saved (setting false forgets them).</summary>
		public bool IsDirty
		{
			get { return forceDirty || (dt.Rows.Count > 0 && dt.Rows[0].RowState == DataRowState.Modified); }
			set
			{
				forceDirty = value;
				if (!value && dt.Rows.Count > 0) dt.RejectChanges();
			}
		}

		#region Checks and wording
		public bool Is_Quote { get { return Bool_Read("is_quote"); } set { Bool_Write("is_quote", value); } }
		public string Status { get { return String_Read("status"); } set { String_Write("status", value, 50); Status_Type = WOData.Str(Get_ConnectionString, "SELECT status_type FROM WO_Status WHERE status = @s", "@s", value); } }
		/// <summary>Open, Completed or Void: the type of the order's status.</summary>
		public string Status_Type { get { return String_Read("status_type"); } set { String_Write("status_type", value); } }

		public string Wording_WO_or_RO { get { return (Is_RepairOrder ? "Repair Order" : "Work Order") + (Is_Quote ? " Quote" : ""); } }
		public string Wording_WO_or_RO_Abbrev { get { return (Is_RepairOrder ? "R/O" : "W/O") + (Is_Quote ? " Quote" : ""); } }

		public bool IsStatusCompleted()
		{
			return Status_Type == "Completed" || Status_Type == "Void";
		}

		/// <summary>A completed or void order, or one in the status that locks open orders, is locked.</summary>
		public bool Get_IsWOLocked { get { return ShouldBeLocked(Get_ConnectionString, PrimaryKey); } }
		/// <summary>The user may edit the order (not while it is locked).</summary>
		public bool CanEdit { get { return !Get_IsWOLocked; } }
		public bool CanChangeStatus { get { return !Is_Quote; } }

		public static bool ShouldBeLocked(string dbString, long WO_ID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@wo_overview_id", WO_ID);
			return CalvaTia.Data.AccessSP.Boolean_SP(dbString, "WO_Overview_ShouldBeLocked", cmd);
		}

		/// <summary>The currency the shop bills in (the default one set on Config > Currencies).</summary>
		public int Default_CurrencyLCID
		{
			get { return LanraRel.Config.Currency_Default.GetDefault_LCID(Get_ConnectionString); }
		}

		public string Get_Aircraft_YearMakeModel()
		{
			return (WOData.Str(Get_ConnectionString, "SELECT isnull(year,'') + ' ' + isnull(make,'') + ' ' + isnull(model,'') FROM Aircraft WHERE nnumber = @n", "@n", RegNumber)).Trim();
		}

		public string Get_Aircraft_Serial()
		{
			return WOData.Str(Get_ConnectionString, "SELECT serial FROM Aircraft WHERE nnumber = @n", "@n", RegNumber);
		}
		#endregion

		#region Lookups
		/// <summary>Whether the number is taken at the location (by a work order or a repair order).</summary>
		public static bool DoesExist(string dbString, string LocationID, string CompanyName, string WorkOrderNumber, bool IsRepairOrder)
		{
			return WOData.Exists(dbString, "SELECT id FROM WO_Overview WHERE loc_id = @loc AND work_order = @wo", "@loc", LocationID, "@wo", WorkOrderNumber);
		}

		/// <summary>
		/// The open orders (or quotes) of an aircraft (RegNumber) or, for repair orders, of a customer, one a line
		/// ("W/O 1001 - Open"); "" when there are none.
		/// </summary>
		public static string OpenListOfWorkOrders(string dbString, string RegNumber, string CustomerName, bool IsQuote)
		{
			DataTable t;
			if (RegNumber != "")
				t = WOData.Table(dbString, "SELECT work_order, status, is_ro FROM WO_Overview WHERE nnumber = @n AND is_ro = 0 AND is_quote = @q AND isnull(status_type,'Open') = 'Open' ORDER BY id",
					"@n", RegNumber, "@q", IsQuote);
			else
				t = WOData.Table(dbString, "SELECT work_order, status, is_ro FROM WO_Overview WHERE primary_customer = @c AND is_ro = 1 AND is_quote = @q AND isnull(status_type,'Open') = 'Open' ORDER BY id",
					"@c", CustomerName, "@q", IsQuote);
			string s = "";
			foreach (DataRow r in t.Rows)
				s = CalvaTia.Formatting.Formatting.AddLineToString(s, (Convert.ToBoolean(r["is_ro"]) ? "R/O " : "W/O ") + r["work_order"] + " - " + r["status"]);
			return s;
		}

		/// <summary>The id of the order with the number at the location; 0 when none has it.</summary>
		public static long GetID(string dbString, string LocationID, string WorkOrderNumber, bool IsRepairOrder)
		{
			return WOData.Long(dbString, "SELECT TOP 1 id FROM WO_Overview WHERE loc_id = @loc AND work_order = @wo AND is_ro = @ro", "@loc", LocationID, "@wo", WorkOrderNumber, "@ro", IsRepairOrder);
		}

		/// <summary>The earlier values of a field of the order (statusnotes) or of its items (discrep, caction, item_notes): id, old_value, changed_by, date_changed.</summary>
		public static DataTable ListChangeHistory(string dbString, long WO_ID, string FieldName)
		{
			return WOData.Table(dbString, "SELECT id, old_value, changed_by, date_changed FROM WO_ChangeHistory WHERE wo_id = @wo AND field = @f ORDER BY date_changed DESC, id DESC",
				"@wo", WO_ID, "@f", FieldName);
		}

		/// <summary>Keeps the value a field had before a change, when the preferences track these changes.</summary>
		internal static void KeepChange(string dbString, long WO_ID, long ItemID, string FieldName, string OldValue, string UserName)
		{
			if (!LanraRel.Config.Options_All.WO__TrackDiscrepCactionChanges(dbString))
				return;
			WOData.Exec(dbString, "INSERT INTO WO_ChangeHistory (wo_id, item_id, field, old_value, changed_by, date_changed) VALUES (@wo, @item, @f, @old, @user, getdate())",
				"@wo", WO_ID, "@item", ItemID, "@f", FieldName, "@old", OldValue, "@user", UserName);
		}

		/// <summary>The aircraft times of the order's log book entries (Aircraft_Maint row of the order): TT, tach, hobbs, landings.</summary>
		public static double[] GetLogBookTimes(string dbString, long WO_ID)
		{
			DataTable t = WOData.Table(dbString, "SELECT TOP 1 ac_tt, ac_tach, ac_hobbs, airframe_lndgs FROM Aircraft_Maint WHERE wo_id = @wo AND is_wo = 1", "@wo", WO_ID);
			double[] v = new double[4];
			if (t.Rows.Count > 0)
				for (int i = 0; i < 4; i++)
					v[i] = t.Rows[0][i] == DBNull.Value ? 0 : Convert.ToDouble(t.Rows[0][i]);
			return v;
		}

		public static void SetLogBookTimes(string dbString, long WO_ID, string RegNumber, double TT, double Tach, double Hobbs, double Landings)
		{
			if (!WOData.Exists(dbString, "SELECT id FROM Aircraft_Maint WHERE wo_id = @wo AND is_wo = 1", "@wo", WO_ID))
				WOData.Exec(dbString, "INSERT INTO Aircraft_Maint (wo_id, is_wo, nnumber) VALUES (@wo, 1, @n)", "@wo", WO_ID, "@n", RegNumber);
			WOData.Exec(dbString, "UPDATE Aircraft_Maint SET ac_tt = @tt, ac_tach = @tach, ac_hobbs = @hobbs, airframe_lndgs = @l WHERE wo_id = @wo AND is_wo = 1",
				"@tt", TT, "@tach", Tach, "@hobbs", Hobbs, "@l", Landings, "@wo", WO_ID);
		}

		/// <summary>The warranty date of the order's aircraft (its Aircraft_Maint row of no work order, printed on the pull tickets); "" when it has none.</summary>
		public static string GetWarrantyDateForPullTicket(string dbString, long WO_ID)
		{
			object o = WOData.Scalar(dbString, "SELECT TOP 1 m.warranty_date FROM WO_Overview o, Aircraft_Maint m WHERE o.id = @id AND m.nnumber = o.nnumber AND m.is_wo = 0", "@id", WO_ID);
			return o == null ? "" : Convert.ToDateTime(o).ToShortDateString();
		}

		/// <summary>Removes the order's accounting export records not yet sent (type wo_overview, field1 its id, as 004 reads them).</summary>
		public static void ClearIntegration(string dbString, long WO_ID)
		{
			WOData.Exec(dbString, "DELETE FROM Integ_Trans WHERE processed = 0 AND type = 'wo_overview' AND field1 = @id", "@id", WO_ID.ToString());
		}

		/// <summary>Turns a quote into an order: it gets a new order number and leaves the quotes.</summary>
		public void ConvertQuoteToOrder()
		{
			string number = LanraRel.Config.Numbers.GetNextNumber(Get_ConnectionString, CompanyName, LocationID, Is_RepairOrder, false);
			WOData.Exec(Get_ConnectionString, "UPDATE WO_Overview SET is_quote = 0, quote_number = work_order, work_order = @wo, date_created = getdate() WHERE id = @id",
				"@wo", number, "@id", PrimaryKey);
			LoadOrder(PrimaryKey);
		}
		#endregion

		#region Fields
		public string Date_Created { get { return Date_Read("date_created"); } set { Date_Write("date_created", value); } }
		public string Date_Due { get { return Date_Read("due_by"); } set { Date_Write("due_by", value); } }
		public string Quote_Number { get { return String_Read("quote_number"); } }
		public string LeadTechnician { get { return String_Read("lead_tech"); } set { String_Write("lead_tech", value, 50); } }
		public string StatusNotes { get { return String_Read("status_notes"); } set { String_Write("status_notes", value); } }
		public string Service_Quote { get { return String_Read("service_quote"); } set { String_Write("service_quote", value, 50); } }
		public string Accounting_Invoice { get { return String_Read("acct_invoice"); } set { String_Write("acct_invoice", value, 50); } }
		public string WO_Type { get { return String_Read("wo_type"); } set { String_Write("wo_type", value, 50); } }
		public string Deposits { get { return String_Read("deposits"); } set { String_Write("deposits", value); } }
		public double Min_Hours { get { return Double_Read("min_hours"); } set { Double_Write("min_hours", value); } }
		public double Overtime_Rate { get { return Double_Read("overtime"); } set { Double_Write("overtime", value); } }
		public double Add_Hours_Inspection { get { return Double_Read("add_hrs_inspect"); } set { Double_Write("add_hrs_inspect", value); } }
		public string Misc_Charges_Notes { get { return String_Read("misc_notes"); } set { String_Write("misc_notes", value); } }
		public string MiscChargesDepartment { get { return String_Read("misc_depart"); } set { String_Write("misc_depart", value, 50); } }
		public bool Shipping_DoNotCharge { get { return Bool_Read("ship_nocharge"); } set { Bool_Write("ship_nocharge", value); } }
		public string EstimateInvoice_ACTime_Profile { get { return String_Read("ac_times_profile"); } set { String_Write("ac_times_profile", value, 50); } }
		public string RO_Ship_TrackingNumber { get { return String_Read("ro_ship_tracking"); } set { String_Write("ro_ship_tracking", value, 50); } }
		public bool No_Integration { get { return Bool_Read("no_integration"); } set { Bool_Write("no_integration", value); } }

		// billing
		public string Default_Customer { get { return String_Read("default_customer"); } set { String_Write("default_customer", value, 100); } }
		public string AC_Rate { get { return String_Read("ac_rate"); } set { String_Write("ac_rate", value, 50); } }
		public string Billing_Method { get { return String_Read("bill_method"); } set { String_Write("bill_method", value, 50); } }
		public double Rate_Hour { get { return Double_Read("rate_hour"); } set { Double_Write("rate_hour", value); } }
		public double Tech_Minimum { get { return Double_Read("tech_min"); } set { Double_Write("tech_min", value); } }
		public bool Special_Rate_Use { get { return Bool_Read("special_rate_use"); } set { Bool_Write("special_rate_use", value); } }
		public double Special_Rate { get { return Double_Read("special_rate"); } set { Double_Write("special_rate", value); } }
		public bool Is_Internal { get { return Bool_Read("is_internal"); } set { Bool_Write("is_internal", value); } }
		public bool Labor_Discount_Use { get { return Bool_Read("dis_labor_use"); } set { Bool_Write("dis_labor_use", value); } }
		public double Labor_Discount { get { return Double_Read("dis_labor"); } set { Double_Write("dis_labor", value); } }
		public double Labor_Discount_Flat { get { return Double_Read("dis_labor_flat"); } set { Double_Write("dis_labor_flat", value); } }
		public bool Parts_Discount_Use { get { return Bool_Read("dis_parts_use"); } set { Bool_Write("dis_parts_use", value); } }
		public double Parts_Discount { get { return Double_Read("dis_parts"); } set { Double_Write("dis_parts", value); } }
		public double Parts_Discount_Flat { get { return Double_Read("dis_parts_flat"); } set { Double_Write("dis_parts_flat", value); } }
		public bool Parts_Discount_OverCost { get { return Bool_Read("dis_parts_cost"); } set { Bool_Write("dis_parts_cost", value); } }
		public bool No_Markup_Formula { get { return Bool_Read("no_markup"); } set { Bool_Write("no_markup", value); } }
		public bool Use_Dealer_Prices { get { return Bool_Read("use_dealer"); } set { Bool_Write("use_dealer", value); } }

		// misc. charges
		public bool EPA_Use { get { return Bool_Read("epa_use"); } set { Bool_Write("epa_use", value); } }
		public bool EPA_Twin { get { return Bool_Read("epa_twin"); } set { Bool_Write("epa_twin", value); } }
		public double EPA_Amount { get { return Double_Read("epa"); } set { Double_Write("epa", value); } }
		public bool Oil_Use { get { return Bool_Read("oil_use"); } set { Bool_Write("oil_use", value); } }
		public bool Oil_Twin { get { return Bool_Read("oil_twin"); } set { Bool_Write("oil_twin", value); } }
		public double Oil_Amount { get { return Double_Read("oil"); } set { Double_Write("oil", value); } }
		public bool Fuel_Use { get { return Bool_Read("fuel_use"); } set { Bool_Write("fuel_use", value); } }
		public double Fuel_Gallons { get { return Double_Read("fuel_gallons"); } set { Double_Write("fuel_gallons", value); } }
		public double Fuel_PriceGallon { get { return Double_Read("fuel_price"); } set { Double_Write("fuel_price", value); } }
		public bool Supplies_Use { get { return Bool_Read("supplies_use"); } set { Bool_Write("supplies_use", value); } }
		public double Supplies_Amount { get { return Double_Read("supplies"); } set { Double_Write("supplies", value); } }
		public string Supplies_Method { get { return String_Read("supplies_method"); } set { String_Write("supplies_method", value, 50); } }
		public string Supplies_PercentMethod { get { return String_Read("supplies_pmethod"); } set { String_Write("supplies_pmethod", value, 50); } }
		public double Supplies_Above { get { return Double_Read("supplies_above"); } set { Double_Write("supplies_above", value); } }
		public double Supplies_Below { get { return Double_Read("supplies_below"); } set { Double_Write("supplies_below", value); } }
		public double Supplies_Breakoff { get { return Double_Read("supplies_breakoff"); } set { Double_Write("supplies_breakoff", value); } }
		public bool TaxCredit_Use { get { return Bool_Read("taxcredit_use"); } set { Bool_Write("taxcredit_use", value); } }
		public double TaxCredit_Amount { get { return Double_Read("taxcredit"); } set { Double_Write("taxcredit", value); } }
		public bool Pilot_Use { get { return Bool_Read("pilot_use"); } set { Bool_Write("pilot_use", value); } }
		public double Pilot_Amount { get { return Double_Read("pilot"); } set { Double_Write("pilot", value); } }
		public bool Tire_Use { get { return Bool_Read("tire_use"); } set { Bool_Write("tire_use", value); } }
		public double Tire_Count { get { return Double_Read("tire_count"); } set { Double_Write("tire_count", value); } }
		public double Tire_AmountEach { get { return Double_Read("tire_each"); } set { Double_Write("tire_each", value); } }
		public bool Misc_Use { get { return Bool_Read("misc_use"); } set { Bool_Write("misc_use", value); } }
		public double Misc_Amount { get { return Double_Read("misc"); } set { Double_Write("misc", value); } }
		public string Misc_Description { get { return String_Read("misc_descrip"); } set { String_Write("misc_descrip", value, 100); } }

		// taxes
		public bool Taxable { get { return Bool_Read("taxable"); } set { Bool_Write("taxable", value); } }
		public bool Tax_Labor { get { return Bool_Read("tax_labor"); } set { Bool_Write("tax_labor", value); } }
		public bool Tax_Parts { get { return Bool_Read("tax_parts"); } set { Bool_Write("tax_parts", value); } }
		public bool Tax_Labor_OSR { get { return Bool_Read("tax_labor_osr"); } set { Bool_Write("tax_labor_osr", value); } }
		public bool Tax_Parts_OSR { get { return Bool_Read("tax_parts_osr"); } set { Bool_Write("tax_parts_osr", value); } }
		public bool Tax_ShipIn { get { return Bool_Read("tax_shipin"); } set { Bool_Write("tax_shipin", value); } }
		public bool Tax_ShipOut { get { return Bool_Read("tax_shipout"); } set { Bool_Write("tax_shipout", value); } }
		public bool Tax_ShipIn_OSR { get { return Bool_Read("tax_shipin_osr"); } set { Bool_Write("tax_shipin_osr", value); } }
		public bool Tax_ShipOut_OSR { get { return Bool_Read("tax_shipout_osr"); } set { Bool_Write("tax_shipout_osr", value); } }
		public bool Tax_EPA { get { return Bool_Read("tax_epa"); } set { Bool_Write("tax_epa", value); } }
		public bool Tax_Oil { get { return Bool_Read("tax_oil"); } set { Bool_Write("tax_oil", value); } }
		public bool Tax_Fuel { get { return Bool_Read("tax_fuel"); } set { Bool_Write("tax_fuel", value); } }
		public bool Tax_Supplies { get { return Bool_Read("tax_supplies"); } set { Bool_Write("tax_supplies", value); } }
		public bool Tax_Pilot { get { return Bool_Read("tax_pilot"); } set { Bool_Write("tax_pilot", value); } }
		public bool Tax_Tire { get { return Bool_Read("tax_tire"); } set { Bool_Write("tax_tire", value); } }
		public bool Tax_Misc { get { return Bool_Read("tax_misc"); } set { Bool_Write("tax_misc", value); } }
		public bool Tax_Cores { get { return Bool_Read("tax_cores"); } set { Bool_Write("tax_cores", value); } }
		public bool Tax_CoresCredit { get { return Bool_Read("tax_cores_credit"); } set { Bool_Write("tax_cores_credit", value); } }
		public string Tax_Method { get { return String_Read("tax_method"); } set { String_Write("tax_method", value, 50); } }
		public double Tax_Rate { get { return Double_Read("tax_rate"); } set { Double_Write("tax_rate", value); } }
		public double Tax_RateAbove { get { return Double_Read("tax_rate_above"); } set { Double_Write("tax_rate_above", value); } }
		public double Tax_RateBelow { get { return Double_Read("tax_rate_below"); } set { Double_Write("tax_rate_below", value); } }
		public double Tax_RateBreakoff { get { return Double_Read("tax_rate_breakoff"); } set { Double_Write("tax_rate_breakoff", value); } }
		#endregion
	}
}
