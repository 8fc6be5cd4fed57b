/*
 * Stores each user's window positions, and for list forms also sizes, in the Users_Windows table,
 * finding the user's row by joining to Users on username. GetFieldNames turns a form name into a
 * column prefix, and the suffixes l, t, w and h complete the column names. Reads return zeros
 * whenever anything fails. When a read finds no row or hits a SQL error, AddWindowsRecord inserts
 * a default row so that later updates have a row to change. The updates only change an existing
 * row and never insert one, so a form's settings persist only after a read has created the row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace RensaTra.Controls
{
	/// <summary>
	/// Summary description for WindowSettings.
	/// </summary>
	public class WindowSettings
	{
		//stores window settings back to the users_windows table when the form closed
		public WindowSettings() {}
		
		#region Window settings-location on screen
		//geting window from database
		public static int[] GetWindowSettings(string ConnectionString, string UserName, string FormName) {
			return GetWindowSettings(ConnectionString, UserName, FormName, "");
		}
		/// <summary>
		/// A non-empty OverrideFieldName is used as the column prefix in place of the GetFieldNames
		/// lookup. For example, FormName "Vendors_Main" with no override gives "mv_", so the query
		/// selects mv_l and mv_t.
		/// </summary>
		public static int[] GetWindowSettings(string ConnectionString, string UserName, string FormName, string OverrideFieldName) {
			int[] ret = new int[2];

			try{
				//First make sure that the form requies saving the window settings
				string strfieldnames="";
				//check if there is an override
				if (OverrideFieldName!="") {
					//if there is an override...use the override and not the normal field names
					strfieldnames = OverrideFieldName;
				}else{
					strfieldnames = GetFieldNames(FormName);
				}
				// An empty prefix means the form is not in the GetFieldNames list. The method then
				// returns {0,0} without touching the database.
				if (strfieldnames.Length>0) {
					//get the saved windows positions
					string sqlstr = "SELECT t1." + strfieldnames + "l, t1." + strfieldnames + "t FROM Users_Windows as t1, Users as t2 WHERE t2.username = @username AND t1.related_id = t2.id";
					SqlConnection conn=new SqlConnection(ConnectionString);
					try{
					conn.Open();
					SqlCommand custcmd=new SqlCommand(sqlstr, conn);
					// A null UserName is sent as DBNull. A comparison with NULL matches no row, so
					// this case takes the no-row path below.
					custcmd.Parameters.AddWithValue("@username", (object)UserName ?? DBNull.Value);
					SqlDataReader custreader=custcmd.ExecuteReader();
					try{
						// The result of Read is not checked. When no row exists, GetInt32 throws
						// InvalidOperationException, and that is what sends control to
						// AddWindowsRecord. A NULL column makes GetInt32 throw a different
						// exception, which only the outer catch handles: it returns zeros and adds
						// no row.
						custreader.Read();
						ret[0]=custreader.GetInt32(0);
						ret[1]=custreader.GetInt32(1);
						custreader.Close();
					}catch(System.InvalidOperationException){custreader.Close();AddWindowsRecord(conn, UserName);ret[0]=0;ret[1]=0;}
					catch(System.Data.SqlClient.SqlException){custreader.Close();AddWindowsRecord(conn, UserName);ret[0]=0;ret[1]=0;}
					// conn is set to null after disposal so the finally block does not dispose it
					// a second time. AddWindowsRecord must run before this line, because it reuses
					// the still-open connection.
					conn.Close();conn.Dispose();conn=null;
					custcmd.Dispose();custcmd=null;
					custreader.Close();custreader=null;
					}finally{if (conn!=null) {conn.Dispose();}}
				}else{ret[0]=0;ret[1]=0;}
				//now make sure we have valid numbers to work with
				if (ret[0]<0) {ret[0]=0;}
				if (ret[1]<0) {ret[1]=0;}
				return ret;
			}catch(System.Exception){ret[0]=0;ret[1]=0;return ret;}
		}
		//geting window from database for lists.  Additional width and height fields
		public static int[] GetWindowSettings_Lists(string ConnectionString, string UserName, string FormName) {
			// The four slots are left, top, width and height, in the order the columns are
			// selected.
			int[] ret = new int[4];

			try{
				//First make sure that the form requies saving the window settings
				string strfieldnames = GetFieldNames(FormName);
				if (strfieldnames.Length>0) {
					//get the saved windows positions
					string sqlstr = "SELECT t1." + strfieldnames + "l, t1." + strfieldnames + "t, t1." + strfieldnames + "w, t1." + strfieldnames + "h FROM Users_Windows as t1, Users as t2 WHERE t2.username = @username AND t1.related_id = t2.id";
					SqlConnection conn=new SqlConnection(ConnectionString);
					try{
					conn.Open();
					SqlCommand custcmd=new SqlCommand(sqlstr, conn);
					custcmd.Parameters.AddWithValue("@username", (object)UserName ?? DBNull.Value);
					SqlDataReader custreader=custcmd.ExecuteReader();
					try{
						custreader.Read();
						ret[0]=custreader.GetInt32(0);
						ret[1]=custreader.GetInt32(1);
						ret[2]=custreader.GetInt32(2);
						ret[3]=custreader.GetInt32(3);
						custreader.Close();
					}catch(System.InvalidOperationException){custreader.Close();AddWindowsRecord(conn, UserName);ret[0]=0;ret[1]=0;ret[2]=0;ret[3]=0;}
					catch(System.Data.SqlClient.SqlException){custreader.Close();AddWindowsRecord(conn, UserName);ret[0]=0;ret[1]=0;ret[2]=0;ret[3]=0;}
					conn.Close();conn.Dispose();conn=null;
					custcmd.Dispose();custcmd=null;
					custreader.Close();custreader=null;
					}finally{if (conn!=null) {conn.Dispose();}}
				}else{ret[0]=0;ret[1]=0;ret[2]=0;ret[3]=0;}
				//now make sure we have valid numbers to work with
				if (ret[0]<0) {ret[0]=0;}
				if (ret[1]<0) {ret[1]=0;}
				if (ret[2]<0) {ret[2]=0;}
				if (ret[3]<0) {ret[3]=0;}
				return ret;
			}catch(System.Exception){ret[0]=0;ret[1]=0;return ret;}
		}		
		//to be caled if unable to retrieve settings for window so can store them again
		public static void DeleteWindowsRecord(string ConnectionString, string UserName){
			// Removes every Users_Windows row linked to the user. The next failed read in
			// GetWindowSettings then recreates a default row through AddWindowsRecord.
			SqlConnection conn=new SqlConnection(ConnectionString);
			try{
			conn.Open();
			// The rows to delete are chosen by id through a subquery, so the DELETE can use the
			// join to Users without a join of its own.
			SqlCommand addcmd=new SqlCommand("DELETE FROM Users_Windows WHERE Users_Windows.id IN (SELECT t1.id FROM Users_Windows as t1, Users as t2 WHERE t2.username = @username AND t1.related_id = t2.id)", conn);
			addcmd.Parameters.AddWithValue("@username", (object)UserName ?? DBNull.Value);
			addcmd.ExecuteNonQuery();
			conn.Close();
			conn.Dispose();conn=null;
			addcmd.Dispose();addcmd=null;
			}finally{if (conn!=null) {conn.Dispose();}}
		}
		//to be called if unable to retrieve settings and the user doesn't have a custom record or if DeleteWindowsRecord is called
		private static void AddWindowsRecord(SqlConnection conn, string UserName){
			//get the user id
			long userid=0;
			try{
				// Expects conn to be open already, because the callers pass their live connection.
				// ExecuteScalar returns null when no user matches, Convert.ToInt64 turns that into
				// 0, and the insert below is then skipped.
				SqlCommand readcmd=new SqlCommand("SELECT id FROM Users WHERE username = @username", conn);
				readcmd.Parameters.AddWithValue("@username", (object)UserName ?? DBNull.Value);
				userid=Convert.ToInt64(readcmd.ExecuteScalar());
				readcmd.Dispose();readcmd=null;
			}catch(System.InvalidOperationException){
			}catch(System.Data.SqlClient.SqlException){
			}
			if (userid>0) {
				//have a valid user id
				try{
					System.Data.DataSet ds = new DataSet();
					SqlDataAdapter da=new SqlDataAdapter("", conn);
					da.SelectCommand.CommandType=CommandType.Text;
					// A row is inserted only when this select finds none. Repeated calls therefore
					// never add a second row for the same user.
					da.SelectCommand.CommandText = "SELECT * FROM Users_Windows WHERE related_id = '" + userid.ToString() + "'";
					da.Fill(ds);
					//if there are no rows, add default row for user
					if (ds.Tables[0].Rows.Count==0) {
						//Add value for this user and save back to database.
						EBisLib.Records.SetFieldtoBlank SB = new EBisLib.Records.SetFieldtoBlank();
						System.Data.DataRow DR = ds.Tables[0].NewRow();
						DR["related_id"]=userid;
						int i = 0;
						int k = ds.Tables[0].Columns.Count;
						// Index 0 is left alone and index 1 has already been set as related_id
						// above. Each later column is passed to SB.SetField before the row is
						// added.
						for (i = 2; i < k; i++) {
							SB.SetField(ds, DR, i);
						}
						ds.Tables[0].Rows.Add(DR);
						// Creating the SqlCommandBuilder links it to da, and that gives da the
						// INSERT command that Update needs. No reference to the builder has to be
						// kept.
						new SqlCommandBuilder(da);
						da.Update(ds); // save back to dataset
						// AcceptChanges marks the new row as unchanged in the DataSet after it has
						// been saved.
						ds.AcceptChanges();
						da.Dispose();da=null;
						ds.Dispose();ds=null;
					}
				}catch(System.InvalidOperationException){
				}catch(System.Data.SqlClient.SqlException){
				}
			}
		}
		
		//to be called when the window sizes / load positions are changed by the user
		public static void SetWindowSettings(string ConnectionString, string UserName, string FormName, int left, int top) {
			// Passing an empty override makes the six-argument version look the prefix up with
			// GetFieldNames.
			SetWindowSettings(ConnectionString, UserName, FormName, left, top, "");
		}
		public static void SetWindowSettings(string ConnectionString, string UserName, string FormName, int left, int top, string OverrideFieldName) {
			string strfieldnames = "";
			//check if there is an override
			if (OverrideFieldName!="") {
				//if there is an override...use the override and not the normal field names
				strfieldnames = OverrideFieldName;
			}else{
				strfieldnames = GetFieldNames(FormName);
			}
			if (strfieldnames.Length>0) {
				// left and top are ints, so their text is only digits and an optional minus sign.
				// The subquery uses "=", so a user with no row gets no update. A user with several
				// rows makes the subquery fail, and the catch below discards that error.
				string sqlstr = "UPDATE Users_Windows SET " + strfieldnames + "l = " + left.ToString() + ", " + strfieldnames + "t = " + top.ToString() + " WHERE Users_Windows.id = (SELECT t1.id FROM Users_Windows as t1, Users as t2 WHERE t2.username = @username AND t1.related_id = t2.id)";
				// Every failure, including an open or connect error, is discarded, so a failed
				// save leaves the earlier values without telling the caller.
				try{
					SqlConnection conn=new SqlConnection(ConnectionString);
					try{
					conn.Open();
					SqlCommand Updatecmd=new SqlCommand(sqlstr, conn);
					Updatecmd.Parameters.AddWithValue("@username", (object)UserName ?? DBNull.Value);
					Updatecmd.ExecuteNonQuery();
					Updatecmd.Dispose();Updatecmd=null;
					conn.Close();conn.Dispose();conn=null;
					}finally{if (conn!=null) {conn.Dispose();}}
				}catch(System.Exception){}
			}
		}
		/// <summary>
		/// Writes all four list columns. Unlike SetWindowSettings it has no override, so only forms
		/// known to GetFieldNames are saved.
		/// </summary>
		public static void SetWindowSettings_Lists(string ConnectionString, string UserName, string FormName, int left, int top, int width, int height) {
			try{
				string strfieldnames = GetFieldNames(FormName);
				if (strfieldnames.Length>0) {
					string sqlstr="UPDATE Users_Windows " +
						"SET " + strfieldnames + "l = " + left.ToString() + ", " + strfieldnames + "t = " + top.ToString() +", " + strfieldnames + "w = " + width.ToString() +", " + strfieldnames + "h = " + height.ToString() +" " +
						"WHERE Users_Windows.id = (SELECT t1.id FROM Users_Windows as t1, Users as t2 WHERE t2.username = @username AND t1.related_id = t2.id)";
					SqlConnection conn=new SqlConnection(ConnectionString);
					try{
					conn.Open();
					SqlCommand Updatecmd=new SqlCommand(sqlstr, conn);
					Updatecmd.Parameters.AddWithValue("@username", (object)UserName ?? DBNull.Value);
					Updatecmd.ExecuteNonQuery();
					Updatecmd.Dispose();Updatecmd=null;
					conn.Close();conn.Dispose();conn=null;
					}finally{if (conn!=null) {conn.Dispose();}}
				}
			}catch(System.Exception){}
		}
	
		//Routine is used to return the fields names for the different forms
		private static string GetFieldNames(string FormName) {
			// The match is exact and case-sensitive: "otc_invoice" is found, but "OTC_Invoice"
			// falls to the default case. The default returns "", which every caller takes to mean
			// the form's settings are neither read nor saved.
			switch(FormName) {
				case "MParts_List_Inspect":
					return "mparts_list_inspect_"; 
					 
				case "WOAllOSRList":
					return "wo_listosrall_"; 
					 
				case "Vendors_Main":
					return "mv_";
					
				case "Vendors_List":
					return "mv_list_";
					
				case "Tools_Main":
					return "tools_";
					
				case "Tools_List":
					return "tools_list_";
					
				case "CustomerInfo":
					return "cust_info_";
					
				case "Customers_List":
					return "cust_info_list_";
					
				case "Customers_Notes":
					return "cust_notes_";
					
				case "Maintenance":
					return "maint_";
					
				case "MasterParts":
					return "mp_";
					
				case "ListSerials":
					return "mp_serial_";
					
				case "MParts_List":
					return "mp_list_";
					
				case "FullStockInfo":
					return "mp_stock_all_";
					
				case "PartsList":
					return "mp_partlist_";

				case "FamilyList":
					return "mp_family_";

				case "StockAdjustment":
					return "mp_stockadjust_";
					
				case "StockAdjustment_ShowAlts":
					return "mp_stockadjustalts_";

				case "MainRotables":
					return "mp_rotables_";

				case "ListAllRotables":
					return "mp_rotables_list_";

				case "AdminMain":
					return "admin_main_";
					
				case "otc_invoice":
					return "otc_invoice_";

				case "otc_quote":
					return "otc_quote_";

				case "otc_list_invoice":
					return "otc_list_invoice_";

				case "otc_list_quote":
					return "otc_list_quote_";

				case "otc_invoice_notes":
					return "otc_invoice_notes_";

				case "otc_quote_notes":
					return "otc_quote_notes_";

				case "otc_invoice_edit":
					return "otc_invoice_edit_";

				case "otc_quote_edit":
					return "otc_quote_edit_";

				case "core_notes":
					return "core_notes_";

				case "Cores_Main":
					return "cores_";

				case "Cores_Load":
					return "core_load_";

				case "Cores_List":
					return "core_list_";

				case "OTCLoad":
					return "otc_load_";

				case "OTC_Totals":
					return "otc_totals_";
					
				case "OTC_Trends":
					return "otc_custtrends_";

				case "POLoad":
					return "po_load_";

				case "POList":
					return "po_list_";

				case "POMainScreen_Service":
					return "po_main_serv_";

				case "POMainScreen_Parts":
					return "po_main_parts_";

				case "po_parts_notes":
					return "po_notes_parts_";

				case "po_serv_notes":
					return "po_notes_serv_";

				case "PO_Totals":
					return "po_totals_";

				case "OTC_POInfo":
					return "otc_po_info_";

				case "ATA_Codes":
					return "atacodes_";

				case "PartsKits_Notes":
					return "pkits_notes_";

				case "PartsKits":
					return "pkits_";

				case "PartAnalyzer":
					return "pkits_analyzer_";

				case "LaborKit":
					return "lkits_";

				case "LaborKitIndiv":
					return "lkits_indiv_";

				case "MainWO":
					return "wo_main_";

				case "WOItemNotes":
					return "wo_item_notes_";

				case "WOTechNotes":
					return "wo_tech_notes_";

				case "WOParts":
					return "wo_parts_";

				case "WOPartsNotes":
					return "wo_parts_notes_";

				case "WOOSR":
					return "wo_osr_";

				case "wo_est_warr_notes":
					return "wo_est_warr_notes_";

				case "wo_parts_warr_notes":
					return "wo_parts_warr_notes_";

				case "WOEstList":
					return "wo_est_list_";

				case "WOAllPartsList":
					return "wo_parts_list_";

				case "ActiveTimers":
					return "active_timers_";

				case "ListWORO":
					return "list_wo_";

				case "LaborKitNotes":
					return "lkit_notes_";

				case "TechLogs":
					return "tech_log_";

				case "RunQuery":
					return "run_query_";

				case "WO_Totals":
					return "wo_totals_";

				case "LabelDesigner":
					return "label_design_";

				case "Msg_Send":
					return "msg_send_";

				case "Msg_View":
					return "msg_view_";

				case "Msg_List":
					return "msg_list_";

				case "Msg_ListWORO":
					return "msgs_list_woro_";

				case "Scheduler":
					return "sched_";

				case "myQuickReq":
					return "mparts_req_";

				case "ViewPicture":
					return "wo_pics_";

				case "ViewFileCaption":
					return "wo_files_";

				case "Send_GARRITIX_Message":
					return "help_sendmsg_";

				case "GetPartPricing":
					return "pstore_getinfo_";

				case "GetPartPricingdirect":
					return "generic_orderparts_";

				case "ListPreOrders":
					return "pstore_list_porder_";

				case "SpecificPreOrder":
					return "pstore_indiv_porder_";

				case "Request_List":
					return "mparts_request_";

				case "TimeClock_ListActive":
					return "timeclock_list_";

				case "TClockReport":
					return "timeclock_reports_";
					
				case "WOOutstandingParts":
					return "wopartsout_";
					
				case "WOExceed":
					return "woexceedhrs_";
					
				case "WOMissingSignoff":
					return "womisssignoff_";
					
				case "OSRRO_Validation":
					return "wo_inv_validateosr_";

				default:
					return "";
				}
			}

		#endregion
	}
}
