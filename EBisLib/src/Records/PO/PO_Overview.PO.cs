/*
 * A purchase order's head (table PO_Overview) as the P/O screen loads, edits and saves it, and the
 * calls that make and find orders.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace EBisLib.Records.PO
{
	public partial class PO_Overview : EBisGeneral_Record
	{
		public PO_Overview(string ConnectionString, string UserName) : base(ConnectionString, UserName)
		{
			rec_Table = "PO_Overview";
		}

		public void Load(long ID)
		{
			LoadByID("PO_Overview", ID);
		}

		private void Str(string Field, string Value) { if (dt.Rows.Count > 0) String_Write(Field, Value ?? ""); }

		public string LocationID { get { return String_Read("loc_id"); } set { Str("loc_id", value); } }
		public string CompanyName { get { return String_Read("company_name"); } set { Str("company_name", value); } }
		/// <summary>A status changed to Completed dates the P/O's completion (another status clears it), as SetStatus does.</summary>
		public string Status
		{
			get { return String_Read("status"); }
			set
			{
				if (dt.Rows.Count > 0 && (value ?? "") != Status) dt.Rows[0]["date_completed"] = value == "Completed" ? (object)DateTime.Now : DBNull.Value;
				Str("status", value);
			}
		}
		public string Vendor { get { return String_Read("vendor"); } set { Str("vendor", value); } }
		public string PurchaseOrderNumber { get { return String_Read("po"); } set { Str("po", value); } }
		public string ShipMethod { get { return String_Read("ship_method"); } set { Str("ship_method", value); } }
		public string Date_Ordered { get { return Date_Read("date_ordered"); } set { Date_Write("date_ordered", value); } }
		public string Date_EstimatedArrival { get { return Date_Read("date_arrive"); } set { Date_Write("date_arrive", value); } }
		public string Contact { get { return String_Read("contact"); } set { Str("contact", value); } }
		public bool IsService { get { return Bool_Read("is_service"); } }
		public string Department { get { return String_Read("department"); } set { Str("department", value); } }
		public string CreatedBy { get { return String_Read("created_by"); } set { Str("created_by", value); } }
		public string Terms { get { return String_Read("terms"); } set { Str("terms", value); } }
		public string ShipTo { get { return String_Read("ship_to"); } set { Str("ship_to", value); } }
		public double Shipping { get { return Double_Read("shipping"); } set { Double_Write("shipping", value); } }
		public string Currency { get { return String_Read("currency_name"); } set { Str("currency_name", value); } }
		public string TrackingNumber { get { return String_Read("tracking_number"); } set { Str("tracking_number", value); } }
		public string RMA { get { return String_Read("rma_number"); } set { Str("rma_number", value); } }
		public bool UseVendorShipTo { get { return Bool_Read("use_vendor_ship_to"); } set { Bool_Write("use_vendor_ship_to", value); } }
		/// <summary>Who approved the P/O and when (the printout shows them when the location's option says so).</summary>
		public string Approval { get { return String_Read("approval"); } set { Str("approval", value); } }
		public string ApprovalDate { get { return Date_Read("approval_date"); } set { Date_Write("approval_date", value); } }
		/// <summary>The parts-store order the P/O was placed through (0: none) and whether it went to the manufacturer.</summary>
		public long PartsStore_Order_For_ID { get { return Long_Read("partsstore_order_id"); } }
		public bool PartsStore_IsManufacturer { get { return Bool_Read("partsstore_is_mfg"); } }

		/// <summary>
		/// A new P/O of the location and company for Vendor, status Open, numbered one past the
		/// location's highest number (with the department's prefix, if any); returns its id.
		/// </summary>
		public static long CreateNew(string dbString, string UserName, string LocationID, string CompanyName, string Vendor, bool IsService, string DepartmentPrefix)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			long next = AccessSP.Manual_Query_Int64(dbString, "SELECT count(*) FROM PO_Overview WHERE loc_id = @loc_id", cmd) + 1;
			string po;
			do
			{
				po = (DepartmentPrefix ?? "") + next.ToString();
				next++;
			}
			while (GetPOID_FromPONumber2(dbString, LocationID, po) != 0);

			cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			cmd.Parameters.AddWithValue("@company_name", CompanyName ?? "");
			cmd.Parameters.AddWithValue("@vendor", Vendor ?? "");
			cmd.Parameters.AddWithValue("@po", po);
			cmd.Parameters.AddWithValue("@is_service", IsService);
			cmd.Parameters.AddWithValue("@created_by", UserName ?? "");
			cmd.Parameters.AddWithValue("@currency_name", LanraRel.Config.Currency_Default.GetDefault(dbString));
			return AccessSP.Manual_Query_Int64(dbString, "INSERT INTO PO_Overview (loc_id, company_name, vendor, po, is_service, status, created_by, date_created, date_ordered, currency_name) " +
				"VALUES (@loc_id, @company_name, @vendor, @po, @is_service, 'Open', @created_by, getdate(), getdate(), @currency_name); SELECT SCOPE_IDENTITY()", cmd);
		}

		/// <summary>
		/// The vendor's open P/O (parts or service) at the location, made when there is none and
		/// CreateIfNone is set, or a new P/O whatever is open when AlwaysNew is set; 0 when there is none to use.
		/// </summary>
		public static long GetOpenPO_ForVendor(string dbString, string UserName, string LocationID, string CompanyName, string Vendor,
			bool IsService, string DepartmentPrefix, bool AskUser, bool CreateIfNone, bool AlwaysNew)
		{
			if (!AlwaysNew)
			{
				SqlCommand cmd = new SqlCommand();
				cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
				cmd.Parameters.AddWithValue("@company_name", CompanyName ?? "");
				cmd.Parameters.AddWithValue("@vendor", Vendor ?? "");
				cmd.Parameters.AddWithValue("@is_service", IsService);
				long id = AccessSP.Manual_Query_Int64(dbString, "SELECT TOP 1 id FROM PO_Overview WHERE loc_id = @loc_id AND company_name = @company_name AND vendor = @vendor " +
					"AND is_service = @is_service AND status = 'Open' ORDER BY id DESC", cmd);
				if (id != 0 || !CreateIfNone) return id;
			}
			return CreateNew(dbString, UserName, LocationID, CompanyName, Vendor, IsService, DepartmentPrefix);
		}

		/// <summary>Sets the status of a P/O (and the completion date when it is Completed).</summary>
		public static void SetStatus(string dbString, long ID, string Status)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@id", ID);
			cmd.Parameters.AddWithValue("@status", Status ?? "");
			AccessSP.Manual_Query(dbString, "UPDATE PO_Overview SET status = @status, date_completed = CASE WHEN @status = 'Completed' THEN getdate() ELSE NULL END WHERE id = @id", cmd);
		}

		/// <summary>True when every line of the P/O has been received (no destination still waits).</summary>
		public static bool IsFullyReceived(string dbString, long ID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@id", ID);
			return AccessSP.Manual_Query_Int64(dbString, "SELECT count(*) FROM PO_Parts p JOIN PO_Parts_Dest d ON d.fid = p.id WHERE p.fid = @id AND d.processed = 0", cmd) == 0
				&& AccessSP.Manual_Query_Int64(dbString, "SELECT count(*) FROM PO_Service WHERE fid = @id AND is_proc = 0", cmd) == 0;
		}

		/// <summary>
		/// The user's reminders for a P/O (table PO_Reminders): [0] the saved row (remindN, remindN_at,
		/// remindN_to; a blank one when none is saved), [1] the reminder texts used before (column 0),
		/// [2] the enabled users (username).
		/// </summary>
		public static DataSet Reminders_Load(string dbString, long ID, int UserID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@fid", ID);
			cmd.Parameters.AddWithValue("@user_id", UserID);
			DataSet ds = new DataSet();
			DataTable t = AccessSP.Manual_Query_DataSet(dbString, "SELECT * FROM PO_Reminders WHERE fid = @fid AND user_id = @user_id", cmd).Tables[0].Copy();
			t.TableName = "reminders";
			if (t.Rows.Count == 0)
			{
				DataRow r = t.NewRow();
				for (int i = 1; i <= 5; i++) { r["remind" + i] = ""; r["remind" + i + "_to"] = ""; }
				t.Rows.Add(r);
			}
			ds.Tables.Add(t);
			DataTable types = new DataTable("types");
			types.Columns.Add("reminder", typeof(string));
			DataTable used = AccessSP.Manual_Query_DataSet(dbString, "SELECT remind1, remind2, remind3, remind4, remind5 FROM PO_Reminders", null).Tables[0];
			System.Collections.Generic.SortedSet<string> seen = new System.Collections.Generic.SortedSet<string>();
			foreach (DataRow r in used.Rows)
				foreach (DataColumn c in used.Columns)
					if (r[c].ToString() != "") seen.Add(r[c].ToString());
			foreach (string s in seen) types.Rows.Add(s);
			ds.Tables.Add(types);
			ds.Tables.Add(AccessSP.Manual_Query_DataSet(dbString, "SELECT username FROM Users WHERE is_disabled = 0 ORDER BY username", null).Tables[0].Copy());
			return ds;
		}

		/// <summary>Saves the user's five reminders of a P/O (text, date, recipient each); an empty date is none.</summary>
		public static void Reminders_Save(string dbString, long ID, int UserID, string R1, string D1, string R2, string D2, string R3, string D3,
			string R4, string D4, string R5, string D5, string To1, string To2, string To3, string To4, string To5)
		{
			string[] r = { R1, R2, R3, R4, R5 }, d = { D1, D2, D3, D4, D5 }, to = { To1, To2, To3, To4, To5 };
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@fid", ID);
			cmd.Parameters.AddWithValue("@user_id", UserID);
			string cols = "fid, user_id", vals = "@fid, @user_id";
			for (int i = 0; i < 5; i++)
			{
				cmd.Parameters.AddWithValue("@r" + i, r[i] ?? "");
				cmd.Parameters.AddWithValue("@d" + i, (d[i] ?? "") == "" ? (object)DBNull.Value : Convert.ToDateTime(d[i]));
				cmd.Parameters.AddWithValue("@t" + i, to[i] ?? "");
				cols += ", remind" + (i + 1) + ", remind" + (i + 1) + "_at, remind" + (i + 1) + "_to";
				vals += ", @r" + i + ", @d" + i + ", @t" + i;
			}
			AccessSP.Manual_Query(dbString, "DELETE FROM PO_Reminders WHERE fid = @fid AND user_id = @user_id; INSERT INTO PO_Reminders (" + cols + ") VALUES (" + vals + ")", cmd);
		}

		/// <summary>
		/// The location's P/Os for a list: IsService null for both kinds; Status "" for any, "Open" for the
		/// not completed ones, else that status; Vendor, PartNumber, Tracking narrow it when not empty.
		/// Columns id, po, vendor, status, is_service, date_ordered, date_arrive, tracking_number, total.
		/// </summary>
		public static DataTable List(string dbString, string LocationID, bool? IsService, string Status, string Vendor, string PartNumber, string Tracking)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			cmd.Parameters.AddWithValue("@status", Status ?? "");
			cmd.Parameters.AddWithValue("@vendor", Vendor ?? "");
			cmd.Parameters.AddWithValue("@part_number", PartNumber ?? "");
			cmd.Parameters.AddWithValue("@tracking", Tracking ?? "");
			string where = "o.loc_id = @loc_id";
			if (IsService.HasValue) { cmd.Parameters.AddWithValue("@is_service", IsService.Value); where += " AND o.is_service = @is_service"; }
			if (Status == "Open") where += " AND isnull(o.status,'') NOT IN ('Completed', 'Received')";
			else if ((Status ?? "") != "") where += " AND o.status = @status";
			if ((Vendor ?? "") != "") where += " AND o.vendor = @vendor";
			if ((PartNumber ?? "") != "") where += " AND (EXISTS (SELECT 1 FROM PO_Parts p WHERE p.fid = o.id AND p.part_number = @part_number) OR EXISTS (SELECT 1 FROM PO_Service s WHERE s.fid = o.id AND s.part_number = @part_number))";
			if ((Tracking ?? "") != "") where += " AND o.tracking_number = @tracking";
			return AccessSP.Manual_Query_DataSet(dbString, "SELECT o.id, o.po, o.vendor, o.status, o.is_service, o.date_ordered, o.date_arrive, o.tracking_number, " +
				"isnull((SELECT sum(p.qty * p.price) FROM PO_Parts p WHERE p.fid = o.id),0) + isnull((SELECT sum(s.vendor_labor + s.vendor_parts) FROM PO_Service s WHERE s.fid = o.id),0) + o.shipping as total " +
				"FROM PO_Overview o WHERE " + where + " ORDER BY o.id DESC", cmd).Tables[0];
		}

		/// <summary>Deletes a P/O with its lines and their destinations.</summary>
		public static void Delete(string dbString, long ID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@id", ID);
			AccessSP.Manual_Query(dbString, "DELETE FROM PO_Parts_Dest WHERE fid IN (SELECT id FROM PO_Parts WHERE fid = @id); DELETE FROM PO_Parts WHERE fid = @id; " +
				"DELETE FROM PO_Service WHERE fid = @id; DELETE FROM PO_Reminders WHERE fid = @id; DELETE FROM PO_Overview WHERE id = @id", cmd);
		}

		/// <summary>
		/// Puts each W/O or R/O destination of the service P/O's lines on that order's item as an outside repair
		/// (procedure PO_Service_UpdateItems); the destinations it could not update, one a line ("" when none).
		/// </summary>
		public static string Service_UpdateItems(string dbString, long PO_ID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@po_id", PO_ID);
			return AccessSP.String_SP(dbString, "PO_Service_UpdateItems", cmd).Trim();
		}

		/// <summary>Deletes the P/O's accounting integration records not yet sent (type po_overview, field1 its id), so that it is sent again.</summary>
		public static void ClearIntegration(string dbString, long PO_ID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@field1", PO_ID.ToString());
			AccessSP.Manual_Query(dbString, "DELETE FROM Integ_Trans WHERE processed = 0 AND type = 'po_overview' AND field1 = @field1", cmd);
		}
	}
}
