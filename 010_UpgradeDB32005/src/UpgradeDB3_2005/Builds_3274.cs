/*
 * Upgrades a SQL Server database by one build step. It first adds new columns to the Users,
 * Company, PO_Overview, Options, Options_All and WO_Estimate tables, using SMO DataType values for
 * the column types. It then builds the T-SQL text of many stored procedures and one scalar
 * function and hands each text, with its name, to Create_StoredProcedure or Create_Function. Many
 * of the generated procedures read the option columns added at the top. Several call objects
 * defined later in this same method, for example WO_Parts_SetToMaxValues runs
 * WO_Parts_GetNonMaxPrices and WO_Overview_List_Open calls LastLoginDate.
 */
using System;
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;

namespace UpgradeDB3_2005
{
    public partial class Builds
    {
        /// <summary>
        /// Runs as one straight sequence of calls with no branching and no return value. Every
        /// object's text starts with a fresh assignment beginning with "CREATE PROCEDURE" or
        /// "CREATE FUNCTION" and is then extended piece by piece, so no text from one object
        /// carries into the next.
        /// </summary>
        private void Build_3274()
        {
            this.UpdateBuildInfo("3274");
            this.UpdateStatusInfo("Initializing...");            

            //USERS
            //
            this.d.EnableDisableTriggers(this.db, "Users", false);

            // PO approval
            this.d.Create_Field(this.db, "Users", "approve_pos", DataType.Bit, false, false);
            // The Users column add sits between EnableDisableTriggers calls for that table,
            // passing false and then true. The PO_Overview and WO_Estimate adds below use the same
            // pairing. The Company, Options and Options_All adds have no such pairing.
            this.d.EnableDisableTriggers(this.db, "Users", true);

            //Company
            this.d.Create_Field(this.db, "Company", "serial_finger", DataType.VarChar(25), false, false);

            //PO_OVERVIEW
            //
            this.d.EnableDisableTriggers(this.db, "PO_Overview", false);

            // approval
            this.d.Create_Field(this.db, "PO_Overview", "approval_by", DataType.VarChar(50), false, false);
            // Both PO approval columns go in between the PO_Overview false/true
            // EnableDisableTriggers calls: approval_by as VarChar(50) and approval_date as
            // DateTime.
            this.d.Create_Field(this.db, "PO_Overview", "approval_date", DataType.DateTime, false, false);   
                    
            this.d.EnableDisableTriggers(this.db, "PO_Overview", true);


            //OPTIONS
            //

            // PO
            this.d.Create_Field(this.db, "Options", "po_mustapprove_beforestatuschg", DataType.Bit, false, false);
            // po_parts_showacserial is read by Options_POParts_ShowACSerial and by
            // Options_POParts_ShowACSerial_FromPOID further down, and
            // po_mustapprove_beforestatuschg by Options_MustApproveBeforeStatusChange. Dropping or
            // renaming these columns would break those procedures.
            this.d.Create_Field(this.db, "Options", "po_parts_showacserial", DataType.Bit, false, false);
            // envelope_twowindows is returned per location by Options_UseTwoWindowEnvelope,
            // defined later in this method.
            this.d.Create_Field(this.db, "Options", "envelope_twowindows", DataType.Bit, false, false);
            // po_ask_depart_onwocreate_parts is returned by PO_AskDepartment_OnWOCreate_Parts.
            // That procedure reads it without TOP 1, so it returns one row per Options row of the
            // location.
            this.d.Create_Field(this.db, "Options", "po_ask_depart_onwocreate_parts", DataType.Bit, false, false);

            //WO
            this.d.Create_Field(this.db, "Options", "check_multi_prices", DataType.Bit, false, false);
            // check_multi_prices, added just above, controls whether WO_Invoice_CheckForBlankInfo
            // counts parts priced below their maximum. wo_invoice_sumosr_byitemvendor is returned
            // by Options_WO_Invoice_SumOSRByItemVendor.
            this.d.Create_Field(this.db, "Options", "wo_invoice_sumosr_byitemvendor", DataType.Bit, false, false);

            // Users
            this.d.Create_Field(this.db, "Options", "use_fingerprint", DataType.Bit, false, false);

            // PO
            this.d.Create_Field(this.db, "Options", "po_useshipto_default", DataType.Bit, false, false);    
  

            //OPTIONS_ALL
            //

            // Misc
            this.d.Create_Field(this.db, "Options_All", "unuc", DataType.Bit, false, false);

            // MParts
            this.d.Create_Field(this.db, "Options_All", "selectlot_showponum", DataType.Bit, false, false);

            // WO
            this.d.Create_Field(this.db, "Options_All", "status_open_butlocked", DataType.VarChar(50), false, false);
            
            // Users - Fingerprint
            this.d.Create_Field(this.db, "Options_All", "fp_server", DataType.VarChar(25), false, false);
            // fp_server and fp_port are returned together in one row by Options_All_GetFPInfo. The
            // per-location use_fingerprint flag on Options, added above, is read by
            // Options_UseFingerPrintReader.
            this.d.Create_Field(this.db, "Options_All", "fp_port", DataType.Int, false, false);
            // f8130_3_uniquetrack and easaform1_uniquetrack are read side by side by
            // Options_All_GetForm1AndEasaUniqueTracks, which returns both from the first
            // Options_All row.
            this.d.Create_Field(this.db, "Options_All", "f8130_3_uniquetrack", DataType.Bit, false, false);
            // Like every Options_All column here, this one is read with TOP 1 and no ORDER BY. The
            // generated procedures therefore treat Options_All as a single-row settings table.
            this.d.Create_Field(this.db, "Options_All", "easaform1_uniquetrack", DataType.Bit, false, false);

            // compl_upcom_askfilterindiv is returned by Options_All_AskFilterComplUpcom.
            // status_open_butlocked, added a few lines up, is read by
            // Options_All_StatOpenButLocked and by both lock checks, WO_Overview_ShouldBeLocked
            // and WO_Estimate_ShouldItemBeLocked.
            this.d.Create_Field(this.db, "Options_All", "compl_upcom_askfilterindiv", DataType.Bit, false, false);
            // use_est_arrival_servicepo is returned by Options_All_GetUseEstArrivalServicePO.
            this.d.Create_Field(this.db, "Options_All", "use_est_arrival_servicepo", DataType.Bit, false, false);

            //WO_ESTIMATE
            //          
            this.d.EnableDisableTriggers(this.db, "WO_Estimate", false);

            // notes line
            this.d.Create_Field(this.db, "WO_Estimate", "show_notes", DataType.Bit, false, false);
            // show_notes is the only column added to WO_Estimate in this step. The WO_Estimate
            // false/true EnableDisableTriggers calls bracket it the same way as the Users and
            // PO_Overview adds.
            this.d.EnableDisableTriggers(this.db, "WO_Estimate", true);


            //
            //WORK ORDER - SERVICES TO PERFORM
            //
            
            // list wo parts
            s = "CREATE PROCEDURE WO_Parts_ListForItem" + CR +                 
                "@wo_estimate_id bigint" + CR + "WITH ENCRYPTION AS" + CR;
            // WO_Parts_ListForItem takes one estimate (item) id. It first resolves values from the
            // item's parent WO_Overview row, joined through WO_Estimate.fid = WO_Overview.id: the
            // work order number, the wording, the item number, the company and the location. These
            // values then decide which purchase order destinations count as aimed at this item.
            s += "DECLARE @work_order varchar(50)" + CR;
            s += "DECLARE @wo_wording varchar(50)" + CR;
            s += "DECLARE @loc_id varchar(50)" + CR;
            s += "DECLARE @company_name varchar(100)" + CR;
            s += "DECLARE @item_num int" + CR;

            // The work order number is later compared with PO_Parts_Dest.dest_num. If the estimate
            // id matches nothing, it stays NULL and no PO line can match.
            s += "SET @work_order = (SELECT t1.work_order FROM WO_Overview as t1, WO_Estimate as t2 WHERE t2.id = @wo_estimate_id AND t2.fid = t1.id)" + CR;

            // @wo_wording becomes 'Repair Order' only when the parent's is_ro is 1. When is_ro is
            // 0 or NULL, or no parent row exists, the comparison is not true and 'Work Order' is
            // used. The text must equal PO_Parts_Dest.dest exactly for the later filter to find PO
            // lines.
            s += "IF (SELECT t1.is_ro FROM WO_Overview as t1, WO_Estimate as t2 WHERE t2.id = @wo_estimate_id AND t2.fid = t1.id) = 1" + CR;
            s += "BEGIN" + CR;
            s += "SET @wo_wording = 'Repair Order'" + CR;
            s += "END" + CR;
            s += "ELSE" + CR;
            s += "BEGIN" + CR;
            s += "SET @wo_wording = 'Work Order'" + CR;
            s += "END" + CR;

            // item_num comes straight from WO_Estimate. Company and location come from the parent
            // work order, so only POs of the same company and location are considered below.
            s += "SET @item_num = (SELECT item_num FROM WO_Estimate WHERE id = @wo_estimate_id)" + CR;
            s += "SET @company_name = (SELECT t1.company_name FROM WO_Overview as t1, WO_Estimate as t2 WHERE t2.id = @wo_estimate_id AND t2.fid = t1.id)" + CR;
            s += "SET @loc_id = (SELECT t1.loc_id FROM WO_Overview as t1, WO_Estimate as t2 WHERE t2.id = @wo_estimate_id AND t2.fid = t1.id)" + CR;

            // qty_onpo and po are passed through isnull, so a part with no open PO quantity still
            // appears, with 0 and ''. date_arrive has no such fallback and stays NULL in that
            // case.
            s += "SELECT vv1.id, vv1.part_number, vv1.descrip, vv1.new_sn, vv1.qty_needed, vv1.qty_used, isnull(vv2.qty_onpo,0) as qty_onpo, isnull(vv2.po,'') as po , vv2.date_arrive, vv1.retail_price_afterdiscount" + CR;
            s += "FROM" + CR;
            s += "(" + CR;
            // vv1 combines plain parts (neither kit header nor kit member) with kit header rows,
            // whose new_sn is replaced by ''. Rows with kit_ov_is = 0 and kit_part_is = 1 match
            // neither branch, so kit member parts are not listed.
            s += "SELECT uu1.id, uu1.part_number, uu1.descrip, uu1.new_sn, uu1.qty_needed, uu1.qty_used, uu1.retail_price_afterdiscount" + CR;
            s += "FROM WO_Parts as uu1" + CR;
            s += "WHERE uu1.fid = @wo_estimate_id" + CR;
            s += "AND (uu1.kit_ov_is = 0 AND uu1.kit_part_is = 0)" + CR;
            s += "Union" + CR;
            s += "SELECT uu1.id, uu1.part_number, uu1.descrip, '' as new_sn, uu1.qty_needed, uu1.qty_used, uu1.retail_price_afterdiscount" + CR;
            s += "FROM WO_Parts as uu1" + CR;
            s += "WHERE uu1.fid = @wo_estimate_id" + CR;
            s += "AND uu1.kit_ov_is = 1" + CR;
            s += ") as vv1" + CR;
            s += "Left Join" + CR;
            s += "(SELECT v1.dest_item, v1.po_pn, v1.po_overview_id, v1.qty_onpo, v2.po, v2.date_arrive FROM" + CR;
            // v1 holds the unassigned quantity qty - qty_assign for each PO destination row aimed
            // at this item; for example qty 5 with qty_assign 2 gives qty_onpo 3. Only unprocessed
            // destinations that still have quantity left, with the matching wording, work order
            // and item number, are kept.
            s += "(SELECT u2.dest_item, u1.part_number as po_pn, isnull(u1.id,0) as po_parts_id, isnull(u1.fid,0) as po_overview_id, isnull((u2.qty - u2.qty_assign),0) as qty_onpo FROM PO_Parts as u1" + CR;
            s += "LEFT JOIN PO_Parts_Dest as u2 ON u1.id = u2.fid" + CR;
            s += "WHERE u2.dest = @wo_wording AND u2.dest_num = @work_order AND u2.dest_item = @item_num AND u2.processed = 0 AND u2.qty > u2.qty_assign) as v1, PO_Overview as v2" + CR;
            // The PO header must not be 'Void' and must belong to the same location and company as
            // the work order. v2 supplies the PO number and date_arrive for the output.
            s += "WHERE v1.po_overview_id = v2.id AND v2.status <> 'Void' AND v2.loc_id = @loc_id AND v2.company_name = @company_name" + CR;
            s += ") as vv2" + CR;
            // A part joins to PO data by part number only while qty_needed > qty_used. A part with
            // 2 needed and 2 used therefore shows no PO data even when an open PO line exists. A
            // part can produce several rows when several open PO lines match it.
            s += "ON vv1.part_number = vv2.po_pn AND vv1.qty_needed > vv1.qty_used" + CR;
            // Rows are sorted only by part number, so the order among rows of the same part is not
            // fixed.
            s += "ORDER BY vv1.part_number ASC";
            this.d.Create_StoredProcedure("WO_Parts_ListForItem", s);


            // active timers
            s = "CREATE PROCEDURE WO_Service_ActiveTimers_AllLoc" + CR +                
                "WITH ENCRYPTION AS" + CR;
            // Lists every service row whose timer is active (time_is_active = 1), joined to its
            // estimate and work order, under display column names. discrep is converted to
            // varchar(255). This procedure and the single-location one return the same seven
            // columns in the same order, which WO_ActiveTimers_Inactive relies on when it loads
            // their output into #t1.
            s += "SELECT a1.id, a1.tech as [Technician], a2.work_order as [Work Order], a1.item_num as [Item], a2.nnumber as [Reg. Num], convert(varchar(255),a1.discrep) as [Discrepancy], a1.time_login as [Time Login]" + CR;
            s += "FROM" + CR;
            // The inner select joins each active service row to its estimate (serv.fid = est.ID).
            // The outer join to WO_Overview adds the work order number and registration number.
            s += "(SELECT est.id, est.fid, est.item_num, est.discrep, serv.tech, serv.time_login" + CR;
            s += "FROM WO_Service as serv, WO_Estimate as est" + CR;
            s += "WHERE serv.time_is_active = 1 And serv.fid = est.ID" + CR;
            s += ") as a1, WO_Overview as a2" + CR;
            s += "WHERE a1.fid = a2.id ORDER BY a1.tech ASC";
            // The all-locations variant has no parameters. Every active timer in the database is
            // returned, sorted by technician.
            this.d.Create_StoredProcedure("WO_Service_ActiveTimers_AllLoc", s);

            // Same query as the all-locations version except for the extra a2.loc_id = @loc_id
            // filter. Column changes must be made in both, and in #t1 of WO_ActiveTimers_Inactive,
            // to keep the INSERT ... EXEC there working.
            s = "CREATE PROCEDURE WO_Service_ActiveTimers_SingleLoc" + CR +                
                "@loc_id varchar(50)" + CR +
                "WITH ENCRYPTION AS" + CR;
            s += "SELECT a1.id, a1.tech as [Technician], a2.work_order as [Work Order], a1.item_num as [Item], a2.nnumber as [Reg. Num], convert(varchar(255),a1.discrep) as [Discrepancy], a1.time_login as [Time Login]" + CR;
            s += "FROM" + CR;
            s += "(SELECT est.id, est.fid, est.item_num, est.discrep, serv.tech, serv.time_login" + CR;
            s += "FROM WO_Service as serv, WO_Estimate as est" + CR;
            s += "WHERE serv.time_is_active = 1 And serv.fid = est.ID" + CR;
            s += ") as a1, WO_Overview as a2" + CR;
            // Only work orders whose loc_id equals @loc_id pass. A NULL @loc_id therefore returns
            // no rows.
            s += "WHERE a1.fid = a2.id AND a2.loc_id = @loc_id ORDER BY a1.tech ASC";
            this.d.Create_StoredProcedure("WO_Service_ActiveTimers_SingleLoc", s);


            // inactive timers
            s = "CREATE PROCEDURE WO_ActiveTimers_Inactive" + CR +
                "@loc_id varchar(50), @AllLocs bit" + CR +
                "WITH ENCRYPTION AS" + CR;
            // WO_ActiveTimers_Inactive reports technicians who are not on a timer, showing each
            // one's most recent tech log entry. It first captures the currently active technicians
            // in #t1.
            s += "-- list active techs" + CR;
            // #t1's seven columns match, by position and type, the seven columns returned by both
            // timer procedures. INSERT ... EXEC fails if the counts differ.
            s += "CREATE TABLE #t1 (id bigint, tech varchar(50), work_order varchar(50), item_num int, nnumber varchar(50), discrep varchar(255), time_login datetime);" + CR;
            s += CR;
            // @AllLocs = 1 loads active timers from every location. Any other value, including
            // NULL, loads only those of @loc_id.
            s += "IF @AllLocs = 1" + CR;
            s += "   INSERT INTO #t1 EXEC WO_Service_ActiveTimers_AllLoc" + CR;
            s += "ELSE" + CR;
            s += "   INSERT INTO #t1 EXEC WO_Service_ActiveTimers_SingleLoc @loc_id;" + CR;
            s += CR;
            // The discrepancy is looked up per row from the estimate the log entry points at. Reg.
            // Num falls back to '' when no WO_Overview row has the log's work order number.
            s += "SELECT a1.wo_estimate_id as est_id, a1.tech_name [Technician], a1.work_order [Last WO], a1.item_num [Item], isnull(a2.nnumber,'') as [Reg. Num], (SELECT TOP 1 convert(varchar(255),discrep) FROM WO_Estimate WHERE id = a1.wo_estimate_id) as [Discrepancy], a1.log_out as [Last Logout]" + CR;
            s += "FROM WO_TechLogs a1 LEFT JOIN WO_Overview a2 ON a1.work_order = a2.work_order" + CR;
            // For each tech_name only the WO_TechLogs row with the largest id is kept, so "last"
            // means highest id, not latest date. A tech with log ids 40, 52 and 61 is shown only
            // through row 61.
            s += "WHERE a1.id IN (select a.id FROM (select max(id) as id, tech_name FROM WO_TechLogs GROUP BY tech_name) a)" + CR;
            // Technicians with an active timer in #t1 are removed from the list.
            s += "AND a1.tech_name NOT IN (SELECT tech FROM #t1)" + CR;
            // With @AllLocs = 1 every location passes. Otherwise the log's work order must exist
            // with the given loc_id. Logs whose work order has no WO_Overview row have a NULL
            // a2.loc_id and are dropped in single-location mode.
            s += "AND ((@AllLocs = 1) OR (@AllLocs = 0 AND a2.loc_id = @loc_id))" + CR;
            // Only names present in Users with is_disabled = 0 are listed, so log entries of
            // disabled or unknown users never appear.
            s += "AND a1.tech_name IN (SELECT username FROM Users WHERE is_disabled = 0)" + CR;
            s += "ORDER BY a1.tech_name ASC;";
            this.d.Create_StoredProcedure("WO_ActiveTimers_Inactive", s);

            
            //
            // OPTIONS
            //
            
            // MUST APPROVE BEFORE STATUS CHANGE
            s = "CREATE PROCEDURE Options_MustApproveBeforeStatusChange" + CR +
                "@loc_id varchar(50)" + CR +
                WITH_ENCRYPTION + CR + "AS" + CR;
            // Returns the option for one location. TOP 1 limits the result to a single row if
            // several Options rows share the loc_id. An unknown loc_id gives an empty result set,
            // not a row holding NULL.
            s += "SELECT TOP 1 po_mustapprove_beforestatuschg FROM Options WHERE loc_id = @loc_id";
            this.d.Create_StoredProcedure("Options_MustApproveBeforeStatusChange", s);


            // USE 2 WINDOW SHIP ENVELOPE
            s = "CREATE PROCEDURE Options_UseTwoWindowEnvelope" + CR +
                "@loc_id varchar(50)" + CR +
                WITH_ENCRYPTION + CR + "AS" + CR;
            // Same single-row, per-location lookup pattern as the procedure above, applied to
            // envelope_twowindows.
            s += "SELECT TOP 1 envelope_twowindows FROM Options WHERE loc_id = @loc_id";
            this.d.Create_StoredProcedure("Options_UseTwoWindowEnvelope", s);


            // USE A/C SERIAL NUMBER ON P/O - PARTS FLUSH
            s = "CREATE PROCEDURE Options_POParts_ShowACSerial" + CR +
                "@loc_id varchar(50)" + CR +
                WITH_ENCRYPTION + CR + "AS" + CR;
            // Looks up the A/C serial option by location. The variant below reaches the same
            // column from a PO id instead.
            s += "SELECT TOP 1 po_parts_showacserial FROM Options WHERE loc_id = @loc_id";
            this.d.Create_StoredProcedure("Options_POParts_ShowACSerial", s);
            s = "CREATE PROCEDURE Options_POParts_ShowACSerial_FromPOID" + CR +
                "@id bigint" + CR +
                "WITH ENCRYPTION AS" + CR;
            // The location is found through the PO header first. If @id matches no PO, the inner
            // select yields NULL, loc_id = NULL matches nothing, and the result is empty.
            s += "SELECT TOP 1 po_parts_showacserial FROM Options WHERE loc_id = (SELECT TOP 1 loc_id FROM PO_Overview WHERE id = @id)";
            this.d.Create_StoredProcedure("Options_POParts_ShowACSerial_FromPOID", s);


            //
            // USER - IP ADDRESSES
            //
            
            // Add or Update
            s = "CREATE PROCEDURE Users_IPs_AddUpdate" + CR +
                "@username varchar(50), @hostname varchar(50), @ip_address varchar(50), @subnet varchar(50), @port int" + CR +
                "WITH ENCRYPTION AS" + CR;
            // GETDATE is read once into @Now, so whichever branch runs stamps date_log with that
            // single value.
            s += "DECLARE @Now datetime" + CR;
            s += "SET @Now = GETDATE()" + CR;
            // The branch choice keys on username and hostname together. A user who already has
            // rows, but none with this hostname, takes the insert branch.
            s += "IF(select count(username) as tc FROM Users_IPs WHERE username = @username AND hostname = @hostname) > 0" + CR + "BEGIN" + CR;
            // When the pair exists, every row of the user except the one with the lowest id is
            // deleted. For example, rows 7 and 9 for the user leave only row 7.
            s += "DELETE FROM Users_IPs WHERE username = @username AND id NOT IN (SELECT min(id) FROM Users_IPs WHERE username = @username)" + CR;
            // The remaining row is overwritten with the new host, address, subnet, port and time.
            // The next line returns its id, so both branches end with a one-column result holding
            // an id.
            s += "UPDATE Users_IPs SET hostname = @hostname, ip_address = @ip_address, subnet = @subnet, port = @port, date_log = @Now WHERE username = @username" + CR;
            s += "SELECT TOP 1 id FROM Users_IPs WHERE username = @username" + CR + "End" + CR + "Else" + CR + "BEGIN" + CR;
            // The insert branch adds a new row even when the user has rows for other hostnames.
            // SCOPE_IDENTITY then returns the identity value created by this insert.
            s += "INSERT INTO Users_IPs (username, hostname, ip_address, subnet, port, date_log) VALUES (@username, @hostname, @ip_address, @subnet, @port, @Now)" + CR;
            s += "SELECT SCOPE_IDENTITY();" + CR + "END";
            this.d.Create_StoredProcedure("Users_IPs_AddUpdate", s);

            // Delete
            s = "CREATE PROCEDURE Users_IPs_Delete" + CR +
                "@username varchar(50), @ip_address varchar(50), @port int" + CR +
                "WITH ENCRYPTION  AS" + CR;
            // Deletes only rows matching username, IP address and port together. Other entries of
            // the same user stay.
            s += "DELETE FROM Users_IPs WHERE username = @username AND ip_address = @ip_address AND port = @port";
            this.d.Create_StoredProcedure("Users_IPs_Delete", s);

            // Check if User is logged in
            s = "CREATE PROCEDURE Users_IPs_IsLoggedIn" + CR +
                "@username varchar(50)" + CR +            
                "WITH ENCRYPTION  AS" + CR;
            // Returns the number of Users_IPs rows for the user in column tc. It can exceed 1,
            // because AddUpdate inserts a new row when the hostname differs from the user's
            // existing rows.
            s += "SELECT count(*) as tc FROM Users_IPs WHERE username = @username";
            this.d.Create_StoredProcedure("Users_IPs_IsLoggedIn", s);

            // Get All
            s = "CREATE PROCEDURE Users_IPs_GetAll" + CR +
                "WITH ENCRYPTION AS" + CR;
            // Lists every registered user connection, sorted by username, without the id or
            // date_log columns.
            s += "SELECT username, hostname, ip_address, subnet, port FROM Users_IPs ORDER BY username ASC";
            this.d.Create_StoredProcedure("Users_IPs_GetAll", s);

            // Get Hostname and Port by Username
            s = "CREATE PROCEDURE Users_IPs_GetHostnamePortForUser" + CR +
                "@username varchar(50)" + CR +
                "WITH ENCRYPTION AS" + CR;
            // Can return several rows when the user has entries for more than one hostname, and
            // none when the user has no entry.
            s += "SELECT hostname, port FROM Users_IPs WHERE username = @username";
            this.d.Create_StoredProcedure("Users_IPs_GetHostnamePortForUser", s);

            // Get Port by Username
            s = "CREATE PROCEDURE Users_IPs_GetPortForUser" + CR +
                "@username varchar(50)" + CR +
                "WITH ENCRYPTION AS" + CR;
            // Returns only the port column, with the same zero-or-more-rows behaviour as the
            // hostname-and-port lookup.
            s += "SELECT port FROM Users_IPs WHERE username = @username";
            this.d.Create_StoredProcedure("Users_IPs_GetPortForUser", s);


            //
            // USERS IP ADDRESSES - FOR COMPUTER LEVEL                
            //

            // Add or Update
            s = "CREATE PROCEDURE Users_IPs_Computers_AddUpdate" + CR +
                "@hostname varchar(50), @ip_address varchar(50), @subnet varchar(50), @port int" + CR +
                "WITH ENCRYPTION AS" + CR;
            s += "DECLARE @Now datetime" + CR;
            s += "SET @Now = GETDATE()" + CR;
            // The existence test matches hostname and port. When a match exists, the update below
            // filters on hostname alone, so every row of that host gets the new address, subnet
            // and port. Otherwise a new row is inserted.
            s += "IF(select count(hostname) as tc FROM Users_IPs_Computers WHERE hostname = @hostname AND port = @port) > 0" + CR + "BEGIN" + CR;
            s += "UPDATE Users_IPs_Computers SET ip_address = @ip_address, subnet = @subnet, port = @port, date_log = @Now WHERE hostname = @hostname" + CR;
            s += "End" + CR + "Else" + CR + "BEGIN" + CR;
            // Unlike the per-user AddUpdate, this procedure returns no id in either branch.
            s += "INSERT INTO Users_IPs_Computers (hostname, ip_address, subnet, port, date_log) VALUES (@hostname, @ip_address, @subnet, @port, @Now)" + CR;
            s += "End";
            this.d.Create_StoredProcedure("Users_IPs_Computers_AddUpdate", s);

            // Delete
            s = "CREATE PROCEDURE Users_IPs_Computers_Delete" + CR +
                "@hostname varchar(50), @port int" + CR +
                "WITH ENCRYPTION AS" + CR;
            // Removes the computer entry only when both hostname and port match.
            s += "DELETE FROM Users_IPs_Computers WHERE hostname = @hostname AND port = @port";
            this.d.Create_StoredProcedure("Users_IPs_Computers_Delete", s);

            // Get All
            s = "CREATE PROCEDURE Users_IPs_Computers_GetAll" + CR +
                "WITH ENCRYPTION AS" + CR;
            // Lists all computer-level entries sorted by hostname.
            s += "SELECT hostname, ip_address, subnet, port FROM Users_IPs_Computers ORDER BY hostname ASC";
            this.d.Create_StoredProcedure("Users_IPs_Computers_GetAll", s);


            // KITS CHANGED PART NUMBER
            s = "CREATE PROCEDURE Kits_ChangedPartNumber" + CR +
                "@old_part_number varchar(50), @new_part_number varchar(50)" + CR +
                "WITH ENCRYPTION  AS" + CR;
            // Kits_ChangedPartNumber applies a part number rename to four tables: kit individual
            // parts, kit labor parts, PO parts and PO services. Every row holding the old number
            // is changed.
            s += "UPDATE Kits_Parts_Indiv SET part_number = @new_part_number WHERE part_number = @old_part_number;" + CR;
            s += "UPDATE Kits_Labor_Parts SET part_number = @new_part_number WHERE part_number = @old_part_number;" + CR;
            s += "UPDATE PO_Parts SET part_number = @new_part_number WHERE part_number = @old_part_number;" + CR;
            s += "UPDATE PO_Service SET part_number = @new_part_number WHERE part_number = @old_part_number;";
            this.d.Create_StoredProcedure("Kits_ChangedPartNumber", s);


            //
            // OPTIONS_ALL
            //
            
            // Options_All - unuc
            s = "CREATE PROCEDURE Options_All_UNUC" + CR +
                "WITH ENCRYPTION AS" + CR;
            // Returns the flag from the first Options_All row found.
            s += "SELECT TOP 1 unuc FROM Options_All";                       
            this.d.Create_StoredProcedure("Options_All_UNUC", s);
            // Sets unuc to 1 on every Options_All row. It has to run after the Create_Field call
            // for unuc earlier in this method, because the column must already exist.
            this.d.Manual_Query("UPDATE Options_All SET unuc = 1");


            // Options_All - Select Lot num show po num
            s = "CREATE PROCEDURE Options_All_SelectLotShowPONum" + CR +
                "WITH ENCRYPTION AS" + CR;
            // Returns selectlot_showponum from the first Options_All row, with no parameters.
            s += "SELECT TOP 1 selectlot_showponum FROM Options_All";
            this.d.Create_StoredProcedure("Options_All_SelectLotShowPONum", s);


            // Options_All - Status = Open, but locked out
            s = "CREATE PROCEDURE Options_All_StatOpenButLocked" + CR +
                "WITH ENCRYPTION AS" + CR;
            // Returns the status name that counts as open but locked. The two lock procedures
            // below read the same column directly rather than calling this one.
            s += "SELECT TOP 1 status_open_butlocked FROM Options_All";
            this.d.Create_StoredProcedure("Options_All_StatOpenButLocked", s);


            // STATUS CHANGE RELATED (when adding an item, changing status, adding item, deleting item, etc.)
            s = "CREATE PROCEDURE WO_Overview_ShouldBeLocked" + CR +
                "@wo_overview_id bigint" + CR +
                "WITH ENCRYPTION AS" + CR;
            // WO_Overview_ShouldBeLocked returns one row with IsLocked = 1 when the work order's
            // status is a WO_Status entry of type 'Completed' or 'Void', or equals
            // Options_All.status_open_butlocked, and 0 otherwise.
            s += "DECLARE @is_locked bit, @status varchar(50), @openbutlocked varchar(50);" + CR;
            s += "SET @is_locked = 0" + CR;
            s += "SELECT TOP 1 @openbutlocked = status_open_butlocked FROM Options_All" + CR;
            s += "SELECT TOP 1 @status = status FROM WO_Overview WHERE id = @wo_overview_id" + CR;
            // Example: with status_open_butlocked set to 'Waiting', a work order in 'Waiting' is
            // locked even if its WO_Status type is 'Open'. If status_open_butlocked is NULL, or
            // the id is unknown so @status is NULL, the tests are not true and IsLocked is 0.
            s += "IF @status IN (SELECT status FROM WO_Status WHERE status_type = 'Completed' or status_type = 'Void') OR @status = @openbutlocked" + CR;
            s += "BEGIN" + CR;
            s += "SET @is_locked = 1" + CR;
            s += "End" + CR + "Else" + CR + "BEGIN" + CR;
            s += "SET @is_locked = 0" + CR + "End" + CR;
            // One row is returned in every case, because @is_locked starts at 0 and is always set
            // by one of the two branches.
            s += "SELECT @is_locked as IsLocked";
            this.d.Create_StoredProcedure("WO_Overview_ShouldBeLocked", s);

            s = "CREATE PROCEDURE WO_Estimate_ShouldItemBeLocked" + CR +
                "@wo_estimate_id bigint" + CR +
                "WITH ENCRYPTION AS" + CR;
            // WO_Estimate_ShouldItemBeLocked applies the same status test through the item's
            // parent work order. It then adds a sign-off test that runs only when the status test
            // left the item unlocked.
            s += "DECLARE @is_locked bit, @status varchar(50), @openbutlocked varchar(50);" + CR;
            s += "SET @is_locked = 0" + CR;
            // @status is taken from the parent work order of the estimate and is used for the
            // open-but-locked comparison.
            s += "SELECT TOP 1 @status = t1.status FROM WO_Overview as t1, WO_Estimate as t2 WHERE t2.fid = t1.id AND t2.id = @wo_estimate_id" + CR;
            s += "SELECT TOP 1 @openbutlocked = status_open_butlocked FROM Options_All" + CR;
            // The IN test reads the same parent status again by subquery. Both values come from
            // the row joined by t2.fid = t1.id.
            s += "IF (SELECT t1.status FROM WO_Overview as t1, WO_Estimate as t2 WHERE t2.fid = t1.id AND t2.id = @wo_estimate_id) IN (SELECT status FROM WO_Status WHERE status_type = 'Completed' or status_type = 'Void') OR @status = @openbutlocked" + CR;
            s += "BEGIN" + CR;
            s += "SET @is_locked = 1" + CR;
            s += "End" + CR + "Else" + CR + "BEGIN" + CR;
            s += "SET @is_locked = 0" + CR + "End" + CR;
            // The sign-off check runs only when the status test returned 0, so a status lock is
            // never undone by it.
            s += "IF @is_locked = 0" + CR + "BEGIN" + CR;
            // Locks the item when its WO_Signoffs_ForWO row, named by
            // Options_All.signoff_lock_item, has a non-empty inspect_by. If no such row exists or
            // inspect_by is NULL, the comparison with '' is not true and the item stays unlocked.
            s += "IF (SELECT inspect_by FROM WO_Signoffs_ForWO WHERE fid = @wo_estimate_id AND name IN (SELECT isnull(signoff_lock_item,'') FROM Options_All)) != ''" + CR + "BEGIN" + CR;
            s += "SET @is_locked = 1" + CR;
            s += "End" + CR + "Else" + CR + "BEGIN" + CR;
            s += "SET @is_locked = 0" + CR + "End" + CR;
            s += "End" + CR;
            // The result is always a single IsLocked column, the same shape as the work order
            // check, so callers can read either procedure the same way.
            s += "SELECT @is_locked as IsLocked";
            this.d.Create_StoredProcedure("WO_Estimate_ShouldItemBeLocked", s);
            

            //
            // PO
            //

            // UPDATE VENDOR NAME (CALLED WHEN UPDATING A VENDOR NAME)
            s = "CREATE PROCEDURE PO_UpdateVendorName" + CR +
                "@current varchar(50), @new varchar(50)" + CR +
                 "WITH ENCRYPTION AS" + CR;
            // Renames the vendor only on PO headers whose vendor equals @current exactly.
            s += "UPDATE PO_Overview SET vendor = @new WHERE vendor = @current;";
            this.d.Create_StoredProcedure("PO_UpdateVendorName", s);

            // GET ALL THE NON_FLUSH PARTS ON THE P/O
            s = "CREATE PROCEDURE PO_Parts_ForShipping" + CR +
                "@id bigint" + CR +
                "WITH ENCRYPTION AS" + CR;
            // PO_Parts_ForShipping lists, for one PO, the destination parts it feeds. A
            // Work/Repair Order branch and an OTC branch are combined with UNION and sorted by
            // part number, then by destination type. Both branches return twelve columns in the
            // same order. The second column is named work_order after the first branch, even on
            // OTC rows, which put the invoice number there.
            s += "SELECT a.* FROM (" + CR;

            // work orders
            s += "SELECT d.dest as type, o.work_order, e.item_num, wo.id as part_id, p.id as po_partid, wo.part_number, wo.descrip, wo.qty_used, wo.cost, wo.ship_in, o.status, s.status_type" + CR;
            // A WO part belongs to this PO only when all of these hold: its estimate is the
            // destination's wo_estimate_id, its part number equals the PO line's, and its
            // inspect_vendor and inspect_po equal the PO header's vendor and PO number.
            s += "FROM   WO_Parts wo, PO_Overview pov, PO_Parts p, PO_Parts_Dest d, WO_Overview o, WO_Estimate e, WO_Status s" + CR;
            s += "WHERE  p.fid = @id" + CR;
            s += "AND    d.fid = p.id" + CR;
            s += "AND    p.fid = pov.id" + CR;
            // Only destinations whose dest text is exactly 'Work Order' or 'Repair Order' enter
            // this branch. OTC destinations are handled by the second branch.
            s += "AND    (d.dest = 'Work Order' or d.dest = 'Repair Order')" + CR;
            s += "AND    d.wo_estimate_id = wo.fid" + CR;
            s += "AND    wo.part_number = p.part_number" + CR;
            s += "AND    pov.vendor = wo.inspect_vendor" + CR;
            s += "AND    pov.po = wo.inspect_po" + CR;
            s += "AND    wo.fid = e.id" + CR;
            s += "AND    e.fid = o.id" + CR;
            // Joining WO_Status by status name supplies status_type. A work order whose status has
            // no WO_Status row drops out of the list.
            s += "AND    o.status = s.status" + CR;

            // UNION, not UNION ALL, so a row that appears identically in both branches is returned
            // once.
            s += "UNION" + CR;

            // otc's
            s += "SELECT d.dest as type, o.num, '' as item_num, otc.id as part_id, p.id as po_partid, otc.part_number, otc.descrip, otc.qty_ship as qty_used, otc.cost_ea as cost, otc.ship_in, o.status, '' as status_type" + CR;
            // The OTC branch uses five tables. It has no WO_Status join, so OTC rows are not
            // filtered by status type.
            s += "FROM   OTC_Parts otc, PO_Overview pov, PO_Parts p, PO_Parts_Dest d, OTC_Overview o" + CR;
            s += "WHERE  p.fid = @id" + CR;
            s += "AND    d.fid = p.id" + CR;
            s += "AND    d.dest = 'OTC Invoice'" + CR;

            // OTC destinations are matched by invoice number (dest_num) against OTC_Overview.num,
            // then by part number, vendor and PO number as in the first branch.
            s += "AND    d.dest_num = o.num" + CR;
            s += "AND    o.id = otc.fid" + CR;
            s += "AND    otc.part_number = p.part_number" + CR;
            s += "AND    p.fid = pov.id" + CR;
            s += "AND    pov.vendor = otc.inspect_vendor" + CR;
            s += "AND    pov.po = otc.inspect_po" + CR;

            s += ") a" + CR;
            // Sorting by part number first keeps all destinations of one part together. Sorting by
            // type next places, within a part, the OTC rows and the work order rows in dest text
            // order.
            s += "ORDER BY a.part_number ASC, a.type ASC";
            this.d.Create_StoredProcedure("PO_Parts_ForShipping", s);


            // UPDATE PARTS - SHIP IN (called from PO Review for shipping screen checkmark)
            s = "CREATE PROCEDURE PO_Parts_ShipReview_Update" + CR +                
                "@dest varchar(50), @part_id bigint, @val float" + CR +
                "WITH ENCRYPTION AS" + CR;
            // PO_Parts_ShipReview_Update runs both UPDATE statements on every call. The @dest test
            // in each WHERE decides which one changes a row.
            s += CR;
            s += "UPDATE OTC_Parts" + CR;
            // @val is added rather than assigned, so two calls with 1 raise ship_in by 2. For
            // example, @dest 'Repair Order' changes only WO_Parts, and an unrecognised @dest
            // changes nothing.
            s += "SET ship_in = ship_in + @val" + CR;
            s += "WHERE id = @part_id" + CR;
            s += "AND @dest = 'OTC Invoice';" + CR;
            s += CR;
            s += "UPDATE WO_Parts" + CR;
            s += "SET ship_in = ship_in + @val" + CR;
            s += "WHERE id = @part_id" + CR;
            // Both Work Order and Repair Order destinations update WO_Parts, because both kinds of
            // order keep their parts in that table.
            s += "AND (@dest = 'Work Order' OR @dest = 'Repair Order');";
            this.d.Create_StoredProcedure("PO_Parts_ShipReview_Update", s);
            

            // UPDATE PARTS - COSTS (called from PO Review for shipping screen data grid)
            s = "CREATE PROCEDURE PO_Parts_ShipReview_UpdateCosts" + CR +                
                "@dest varchar(50), @part_id bigint, @po_partid bigint, @val float" + CR +
                "WITH ENCRYPTION AS" + CR;
            // PO_Parts_ShipReview_UpdateCosts first writes the new cost to the destination part,
            // then to the PO line. It then recalculates the destination's retail when the location
            // uses automatic parts pricing.
            s += CR;

            // update the part on its destination
            s += "UPDATE OTC_Parts" + CR;
            // OTC parts keep their cost in cost_ea and WO parts in cost. The same @dest guard as
            // in the ship-in procedure picks the table.
            s += "SET cost_ea = @val" + CR;
            s += "WHERE id = @part_id" + CR;
            s += "AND @dest = 'OTC Invoice';" + CR;
            s += CR;
            s += "UPDATE WO_Parts" + CR;
            s += "SET cost = @val" + CR;
            s += "WHERE id = @part_id" + CR;
            s += "AND (@dest = 'Work Order' OR @dest = 'Repair Order');" + CR;
            s += CR;

            // update po_partid
            s += "UPDATE PO_Parts" + CR;
            // The PO line's price is set for @po_partid on every call, whatever @dest is.
            s += "SET price = @val" + CR;
            s += "WHERE id = @po_partid;" + CR;
            s += CR;
            s += CR;
            

            // automatic parts pricing - must update part_id with new retail too
            s += "-- update retails if using parts matrix" + CR;
            // #r1 receives the retail value returned by Options_AutoPartPricing_CalculateRetail,
            // which is captured here with INSERT ... EXEC and then read into @new_cost.
            s += "DECLARE @no_markup bit," + CR;
            s += "   @loc_id varchar(50)," + CR;
            s += "   @use_matrix int," + CR;
            s += "   @exist_retail float," + CR;
            s += "   @new_cost float;" + CR;
            s += "CREATE TABLE #r1 (retail float);" + CR;
            s += CR;
            s += "IF @dest = 'Work Order' OR @dest = 'Repair Order'" + CR;
            s += "BEGIN" + CR;
            // For a WO/RO destination, the part's location and current retail_price are read
            // through its estimate and work order. TOP 1 keeps the assignment to a single row.
            s += "   SELECT  TOP 1 @no_markup = o.no_markup," + CR;
            s += "       @loc_id = o.loc_id," + CR;
            s += "       @exist_retail = p.retail_price" + CR;
            s += "   FROM    WO_Overview o, WO_Estimate e, WO_Parts p" + CR;
            s += "   WHERE   p.id = @part_id" + CR;
            s += "   AND p.fid = e.id" + CR;
            s += "   AND e.fid = o.id;" + CR;
            s += "   " + CR;
            s += "   -- if using parts matrix, need to adjust cost" + CR;
            // Retail is recalculated only when the location's use_auto_price_parts is 1. Otherwise
            // the procedure ends with only the cost columns changed.
            s += "   SELECT TOP 1 @use_matrix = use_auto_price_parts FROM Options WHERE loc_id = @loc_id;" + CR;
            s += "   IF @use_matrix = 1" + CR;

            s += "   BEGIN" + CR;
            // Passes the location, the new cost and the existing retail, then reads the first
            // retail row returned.
            s += "       INSERT INTO #r1 exec Options_AutoPartPricing_CalculateRetail @loc_id, @val, @exist_retail;" + CR;
            s += "       " + CR;
            s += "       SELECT TOP 1 @new_cost = retail FROM #r1;" + CR;
            s += "       " + CR;
            s += "       UPDATE  WO_Parts" + CR;
            s += "       SET retail_price = @new_cost," + CR;
            // Example: with @new_cost 200, discount_use 1 and discount 0.1, retail_price becomes
            // 200 and retail_price_afterdiscount round(200 - 200 * 0.1, 2) = 180. With
            // discount_use 0 both become 200.
            s += "           retail_price_afterdiscount = case discount_use when 0 then @new_cost else round(@new_cost - (@new_cost * discount),2) end" + CR;
            s += "       WHERE   id = @part_id;" + CR;
            s += CR;
            // Temporary tables created inside a procedure are also removed when it ends, so #r1
            // does not outlive the call even when this branch is skipped.
            s += "       DROP TABLE #r1;" + CR;
            s += "   END" + CR;

            s += "END" + CR;
            s += "ELSE IF @dest = 'OTC Invoice'" + CR;
            s += "BEGIN" + CR;
            // For an OTC destination the existing retail comes from OTC_Parts.price_ea, and the
            // location from OTC_Overview.
            s += "   SELECT  TOP 1 @no_markup = o.no_markup," + CR;
            s += "       @loc_id = o.loc_id," + CR;
            s += "       @exist_retail = p.price_ea" + CR;
            s += "   FROM    OTC_Overview o, OTC_Parts p" + CR;
            s += "   WHERE   p.id = @part_id" + CR;
            s += "   AND p.fid = o.id" + CR;
            s += "   " + CR;
            s += "   -- if using parts matrix, need to adjust cost" + CR;
            s += "   SELECT TOP 1 @use_matrix = use_auto_price_parts FROM Options WHERE loc_id = @loc_id;" + CR;
            s += "   IF @use_matrix = 1" + CR;

            s += "   BEGIN" + CR;
            s += "       INSERT INTO #r1 exec Options_AutoPartPricing_CalculateRetail @loc_id, @val, @exist_retail;" + CR;
            s += "       " + CR;
            s += "       SELECT TOP 1 @new_cost = retail FROM #r1;" + CR;
            s += "       " + CR;
            s += "       UPDATE  OTC_Parts" + CR;
            s += "       SET price_ea = @new_cost," + CR;
            // total_part is rebuilt as quantity shipped times the discounted price. For example,
            // qty_ship 3 with a new price of 200 and discount_percent 0.1 gives 3 * 180 = 540.
            s += "           total_part = qty_ship * case use_discount when 0 then @new_cost else round(@new_cost - (@new_cost * discount_percent),2) end" + CR;
            s += "       WHERE   id = @part_id;" + CR;
            s += CR;
            s += "       DROP TABLE #r1;" + CR;
            s += "   END" + CR;

            s += CR;
            s += "END";
            this.d.Create_StoredProcedure("PO_Parts_ShipReview_UpdateCosts", s);



            // GET ALL THE NON_FLUSH SERVICES ON THE P/O
            s = "CREATE PROCEDURE PO_Service_ForShipping" + CR +
                "@id bigint" + CR + CR +
                "WITH ENCRYPTION AS" + CR + CR;
            // PO_Service_ForShipping matches PO service lines to outside repair rows by estimate
            // id, vendor, part number and old serial number. All four must agree for a row to
            // appear.
            s += "SELECT o.work_order, e.item_num, wo.id, p.id as po_sid, wo.part_number, wo.old_sn, wo.labor_cost, wo.parts_cost, wo.ship_in, o.status, s.status_type" + CR;
            s += "FROM   PO_Service p, PO_Overview pov, WO_OutsideRepair wo, WO_Overview o, WO_Estimate e, WO_Status s" + CR;
            s += "WHERE  p.fid = @id" + CR;
            s += "AND    (p.destination = 'Work Order' or p.destination = 'Repair Order')" + CR;
            s += "AND    p.fid = pov.id" + CR;
            s += "AND    p.wo_estimate_id = wo.fid" + CR;
            s += "AND    pov.vendor = wo.vendor" + CR;
            s += "AND    p.part_number = wo.part_number" + CR;
            s += "AND    p.old_sn = wo.old_sn" + CR;
            s += "AND    wo.fid = e.id" + CR;
            s += "AND    e.fid = o.id" + CR;
            // As with parts, the WO_Status join drops work orders whose status has no WO_Status
            // row, and supplies status_type for the caller.
            s += "AND    o.status = s.status";
            this.d.Create_StoredProcedure("PO_Service_ForShipping", s);


            // UPDATE SERVICES - SHIP-IN (called from PO Review for shipping checkmark)
            s = "CREATE PROCEDURE PO_Service_ShipReview_Update" + CR +                
                "@id bigint, @val float, @pos_id float" + CR +
                "WITH ENCRYPTION AS" + CR;
            // PO_Service_ShipReview_Update always adds @val to the outside repair row's ship_in.
            s += CR;

            // The outside repair row is chosen by @id alone, with no destination check, since
            // services here only target work or repair orders.
            s += "UPDATE WO_OutsideRepair" + CR;
            s += "SET ship_in = ship_in + @val" + CR;
            s += "WHERE id = @id;" + CR;
            s += CR;
            s += "UPDATE PO_Service" + CR;
            s += "SET ship_in = ship_in + @val" + CR;
            s += "WHERE id = @pos_id" + CR;
            // The PO service line is changed only when @pos_id is not 0. Passing 0 updates the
            // outside repair row alone.
            s += "AND @pos_id <> 0;";
            this.d.Create_StoredProcedure("PO_Service_ShipReview_Update", s);

            
            // UPDATE SERVICES - COSTS (called from PO Review for shipping data grid)
            s = "CREATE PROCEDURE PO_Service_ShipReview_UpdateCosts" + CR +                
                "@id bigint, @po_id bigint, @val float, @is_labor bit" + CR +
                "WITH ENCRYPTION AS" + CR;
            // PO_Service_ShipReview_UpdateCosts uses @is_labor to choose the columns. With 1,
            // labor_cost and vendor_labor are set. With 0, parts_cost and vendor_parts are set.
            // With NULL, neither test is true and nothing changes.
            s += CR;
            s += "-- labor" + CR;
            s += CR;
            // The WO_OutsideRepair row is addressed by @id and the PO_Service row by @po_id, so
            // both must be supplied for both records to change.
            s += "UPDATE WO_OutsideRepair" + CR;
            s += "SET labor_cost = @val" + CR;
            s += "WHERE id = @id" + CR;
            s += "AND @is_labor = 1;" + CR;
            s += CR;
            s += "UPDATE PO_Service" + CR;
            s += "SET vendor_labor = @val" + CR;
            s += "WHERE id = @po_id" + CR;
            s += "AND @is_labor = 1;" + CR;
            s += CR;
            s += "-- parts" + CR;
            s += CR;
            s += "UPDATE WO_OutsideRepair" + CR;
            s += "SET parts_cost = @val" + CR;
            s += "WHERE id = @id" + CR;
            s += "AND @is_labor = 0;" + CR;
            s += CR;
            s += "UPDATE PO_Service" + CR;
            s += "SET vendor_parts = @val" + CR;
            s += "WHERE id = @po_id" + CR;
            s += "AND @is_labor = 0;";
            this.d.Create_StoredProcedure("PO_Service_ShipReview_UpdateCosts", s);



            //
            // OPTIONS
            //

            // WO Options - Ask For Department on Work Order Creation for Parts
            s = "CREATE PROCEDURE PO_AskDepartment_OnWOCreate_Parts" + CR +
                "@loc_id varchar(50)" + CR +
                WITH_ENCRYPTION + CR + "AS" + CR;
            // Reads without TOP 1, so it returns one row per Options row of the location.
            s += "SELECT po_ask_depart_onwocreate_parts FROM Options WHERE loc_id = @loc_id";
            this.d.Create_StoredProcedure("PO_AskDepartment_OnWOCreate_Parts", s);

            // Options - Calculate Hours Worked for Department
            s = "CREATE PROCEDURE WO_Estimate_HrsWorkedForDepart" + CR +
                "@depart varchar(50)," + CR +
                "@wo_id bigint," + CR +
                "@customer varchar(50)," + CR +
                "@warranty varchar(50)" + CR + CR +
                "WITH ENCRYPTION AS" + CR + CR;

            // WO_Estimate_HrsWorkedForDepart returns actual and billed hours for one department of
            // one work order. Only items with owner_auth 'Yes' and a billing method other than 'No
            // Charge' are counted.
            s += "DECLARE @hrs_actual float," + CR;
            s += "   @adjust float," + CR;
            s += "   @hrs_billed float;" + CR + CR;
            // Actual hours sum time_hours + time_hours_override over the services of those items.
            // An item counts when a warranty is given and it is that warranty's item, or when a
            // customer is given and it is a non-warranty item billed to that customer. With both
            // parameters empty no item qualifies and hrs_actual is 0.
            s += "SELECT @hrs_actual = isnull(sum(s.time_hours+s.time_hours_override),0)" + CR;
            s += "FROM   WO_Service s, WO_Estimate e" + CR;
            s += "WHERE  s.fid = e.id" + CR;
            s += "AND    e.fid = @wo_id" + CR;
            s += "AND    e.depart = @depart" + CR;
            s += "AND    e.owner_auth = 'Yes'" + CR;
            s += "AND    e.billing_method <> 'No Charge'" + CR;
            s += "AND    (" + CR;
            s += "   (@warranty <> '' AND e.warranty_use = 1 AND e.warranty = @warranty)" + CR;
            s += "   OR" + CR;
            s += "   (@customer <> '' AND e.warranty_use = 0 AND e.bill_to = @customer)" + CR;
            s += "   )" + CR + CR;
            // The adjustment sums adjust_hrs over the department's authorised, chargeable items
            // without the warranty or customer filter. For example, 12 actual hours with
            // adjust_hrs totalling -2 give hrs_billed 10.
            s += "SELECT @adjust = isnull(sum(e.adjust_hrs),0)" + CR;
            s += "FROM   WO_Estimate e" + CR;
            s += "WHERE  e.fid = @wo_id" + CR;
            s += "AND    e.depart = @depart" + CR;
            s += "AND    e.owner_auth = 'Yes'" + CR;
            s += "AND    e.billing_method <> 'No Charge'" + CR + CR;
            s += "SELECT @hrs_actual as hrs_actual, @hrs_actual + @adjust as hrs_billed";

            this.d.Create_StoredProcedure("WO_Estimate_HrsWorkedForDepart", s);

            
            // Options - Get Miscellaneous Charge Department
            s = "CREATE PROCEDURE WO_Overview_GetMiscChrgDepart" + CR +
                "@id bigint" + CR +
                "WITH ENCRYPTION  AS" + CR;
            s += "DECLARE @depart varchar(50);" + CR;
            // The stored misc charge department is read only when Options_All.using_gp is 1.
            // Otherwise no row assigns @depart, it stays NULL, and the fallback below runs.
            s += "SELECT @depart = gp_misc_chrg_depart FROM WO_Overview WHERE id = @id AND (SELECT TOP 1 using_gp FROM Options_All) = 1;" + CR + CR;

            s += "IF @depart IS NULL OR @depart = ''" + CR;
            s += "BEGIN" + CR;
            // #t1 gets one row per distinct department on the work order, with its item count.
            s += "   SELECT distinct(g.depart) as depart, (SELECT count(e.id) FROM WO_Estimate e WHERE e.fid = @id AND e.depart = g.depart) as num " + CR;
            s += "   INTO #t1" + CR;
            s += "   FROM WO_Estimate g" + CR;
            s += "   WHERE g.fid = @id" + CR;
            s += "   ORDER BY g.depart ASC;" + CR + CR;

            // Exactly one department on the work order is used directly. Zero or several, for
            // example items in two departments, fall back to Options_All.default_department_woro.
            s += "   IF (SELECT count(*) FROM #t1) = 1" + CR;
            s += "       -- only one department on W/O, so use that for default department" + CR;
            s += "       SELECT TOP 1 @depart = depart FROM #t1" + CR;
            s += "   ELSE" + CR;
            s += "       SELECT TOP 1 @depart = default_department_woro FROM Options_All" + CR + CR;

            s += "   DROP TABLE #t1;" + CR + CR;
            s += "END" + CR + CR;
            // Always returns one row with a single depart column, which can be NULL or '' if no
            // source supplies a value.
            s += "SELECT @depart as depart";
            this.d.Create_StoredProcedure("WO_Overview_GetMiscChrgDepart", s);


            //
            // WORK ORDER / REPAIR ORDERS LIST
            //

            // LIST JUST OPEN ONES
            s = "CREATE PROCEDURE WO_Overview_ListJustOpenWOROs" + CR +
                "@loc_id varchar(50)," + CR +
                "@comp_name varchar(100)," + CR +
                "@is_ro bit" + CR +
                "WITH ENCRYPTION AS" + CR;
            // For repair orders, customer_info is the primary customer alone. For work orders it
            // is the registration number, ' - ' and the customer, so 'N100' and 'Cust A' give
            // 'N100 - Cust A'.
            s += "SELECT     o.work_order, case o.is_ro when 1 then o.primary_customer else o.nnumber + ' - ' + o.primary_customer end as customer_info, o.is_ro," + CR;
            // discrep comes from the item with the lowest item_num. open_items counts items whose
            // item_status is 'Open', and total_items counts all items.
            s += "   (SELECT TOP 1 convert(varchar(3999),discrep) FROM WO_Estimate WHERE fid = o.id ORDER BY item_num ASC) discrep," + CR;
            s += "   (SELECT count(*) FROM WO_Estimate WHERE fid = o.id AND item_status = 'Open') as open_items," + CR;
            s += "   (SELECT count(*) FROM WO_Estimate WHERE fid = o.id) as total_items," + CR;
            s += "   o.sales_person," + CR;
            s += "   o.date_created," + CR;
            s += "   o.due_by as due_date" + CR;

            s += "FROM   WO_Overview o" + CR;

            s += "WHERE  o.loc_id = @loc_id" + CR;
            s += "AND    o.company_name = @comp_name" + CR;
            // Only work orders whose status has WO_Status type 'Open' are listed. They are also
            // filtered by location, company and the is_ro flag.
            s += "AND    o.status IN (SELECT status FROM WO_Status WHERE status_type = 'Open')" + CR;
            s += "AND    o.is_ro = @is_ro" + CR;

            s += "ORDER BY o.work_order ASC";
            this.d.Create_StoredProcedure("WO_Overview_ListJustOpenWOROs", s);



            //
            // WORK ORDERS / REPAIR ORDERS INVOICING
            //

            // billto list when printing - for avionics work orders - distinct
            s = "CREATE PROCEDURE WO_Estimate_DistinctBillTo" + CR +
                "@wo_overview_id bigint" + CR +
                "WITH ENCRYPTION AS" + CR;
            // If any non-warranty item has a non-empty bill_to, the distinct bill_to values are
            // returned, sorted. Otherwise the work order's primary customer is returned.
            s += "IF (SELECT count(a.bill_to) FROM (SELECT distinct(bill_to) bill_to FROM WO_Estimate WHERE bill_to <> '' AND fid = @wo_overview_id AND warranty_use = 0) as a) <> 0" + CR;
            s += "   SELECT distinct(bill_to) FROM WO_Estimate WHERE bill_to <> '' AND fid = @wo_overview_id AND warranty_use = 0 ORDER BY bill_to ASC" + CR;
            s += "ELSE" + CR;
            // Both branches return a single column, but under different names: bill_to in the
            // first and primary_customer in the second.
            s += "   SELECT primary_customer FROM WO_Overview WHERE id = @wo_overview_id";
            this.d.Create_StoredProcedure("WO_Estimate_DistinctBillTo", s);


            // get total labor cost
            s = "CREATE PROCEDURE WO_GetTotalLaborCost_Item" + CR +
                "@id bigint, @wo_est_id bigint, @warranty varchar(50), @customer_name varchar(50)" + CR +
                "WITH ENCRYPTION AS" + CR;
            // @ot_extra is the overtime factor of the work order's location, with 0 used when none
            // is found.
            s += "DECLARE @ot_extra float;" + CR;
            s += "SELECT TOP 1 @ot_extra = ot_extra FROM Options WHERE loc_id = (SELECT TOP 1 loc_id FROM WO_Overview WHERE id = @id);" + CR;
            s += "IF @ot_extra IS NULL SELECT @ot_extra = 0;" + CR + CR;
            s += "SELECT sum(c.total_cost) FROM (" + CR;
            s += "SELECT a.*, isnull(b.cost,0) as cost," + CR;
            s += "   (" + CR;
            s += "       (a.total_hours * isnull(b.cost,0))" + CR;
            s += "       +" + CR;
            s += "       ((isnull(b.cost,0) * @ot_extra) * a.total_hours_ot)" + CR;
            s += "   ) as total_cost" + CR;
            s += "FROM (" + CR;
            // Hours are grouped per technician. Regular hours are time_hours + time_hours_override
            // - time_hours_overtime, and overtime hours are time_hours_overtime.
            s += "   SELECT sum(s.time_hours + s.time_hours_override - s.time_hours_overtime) as total_hours, " + CR;
            s += "     sum(s.time_hours_overtime) as total_hours_ot, s.tech FROM WO_Service s, WO_Estimate e, WO_Overview o" + CR;
            s += "   WHERE s.fid = e.id AND e.id = @wo_est_id AND e.fid = o.id AND o.id = @id" + CR;
            // With an empty @warranty, only non-warranty items billed to @customer_name count.
            // With a non-empty @warranty, only items of that warranty count.
            s += "   AND ((@warranty = '' AND e.warranty_use = 0 AND e.bill_to = @customer_name) OR (@warranty <> '' AND e.warranty_use = 1 AND e.warranty = @warranty))" + CR;
            s += "   GROUP BY s.tech" + CR;
            // Each tech's rate is Users.cost, and 0 when the tech has no Users row. Example: 10
            // hours with 2 overtime, rate 50 and factor 1.5 give 8 * 50 + (50 * 1.5) * 2 = 550.
            // With no matching service rows the sum is NULL.
            s += ") a LEFT JOIN Users b ON a.tech = b.username" + CR + ") c";
            // The item variant also restricts services to the estimate @wo_est_id, besides the
            // work order and customer or warranty filters.
            this.d.Create_StoredProcedure("WO_GetTotalLaborCost_Item", s);

            // Same calculation as WO_GetTotalLaborCost_Item without the estimate filter, so it
            // totals labor across every matching item of the work order.
            s = "CREATE PROCEDURE WO_GetTotalLaborCost" + CR +
                "@id bigint, @warranty varchar(50), @customer_name varchar(50)" + CR +
                "WITH ENCRYPTION AS" + CR;
            s += "DECLARE @ot_extra float;" + CR;
            s += "SELECT TOP 1 @ot_extra = ot_extra FROM Options WHERE loc_id = (SELECT TOP 1 loc_id FROM WO_Overview WHERE id = @id);" + CR;
            s += "IF @ot_extra IS NULL SELECT @ot_extra = 0;" + CR + CR;
            s += "SELECT sum(c.total_cost) FROM (" + CR;
            s += "SELECT a.*, isnull(b.cost,0) as cost," + CR;
            s += "   (" + CR;
            s += "       (a.total_hours * isnull(b.cost,0))" + CR;
            s += "       +" + CR;
            s += "       ((isnull(b.cost,0) * @ot_extra) * a.total_hours_ot)" + CR;
            s += "   ) as total_cost" + CR;
            s += "FROM (" + CR;
            s += "   SELECT sum(s.time_hours + s.time_hours_override - s.time_hours_overtime) as total_hours, " + CR;
            s += "     sum(s.time_hours_overtime) as total_hours_ot, s.tech FROM WO_Service s, WO_Estimate e, WO_Overview o" + CR;
            s += "   WHERE s.fid = e.id AND e.fid = o.id AND o.id = @id" + CR;
            s += "   AND ((@warranty = '' AND e.warranty_use = 0 AND e.bill_to = @customer_name) OR (@warranty <> '' AND e.warranty_use = 1 AND e.warranty = @warranty))" + CR;
            s += "   GROUP BY s.tech" + CR;
            s += ") a LEFT JOIN Users b ON a.tech = b.username" + CR + ") c";
            this.d.Create_StoredProcedure("WO_GetTotalLaborCost", s);



            //
            // PO Reciving items - assigning to destinations
            //

            s = "CREATE PROCEDURE PO_Service_UpdateItems" + CR +
                "-- Makes sure all W/O, R/O destinations on the P/O are on a W/O" + CR +
                "@po_id bigint" + CR +
                "WITH ENCRYPTION AS" + CR;

            // PO_Service_UpdateItems walks every PO service line of @po_id aimed at a Work or
            // Repair Order. It creates a matching outside repair row on the target item where none
            // exists and collects a message for each line it cannot place.
            s += "DECLARE    @work_order varchar(50)," + CR;
            s += "   @item_num int," + CR;
            s += "   @vendor varchar(50)," + CR;
            s += "   @part_number varchar(50)," + CR;
            s += "   @old_sn varchar(50)," + CR;
            s += "   @notes varchar(3999)," + CR;
            s += "   @labor float," + CR;
            s += "   @parts float," + CR;
            s += "   @ship_in float," + CR;
            s += "   @ship_out float," + CR;
            s += "   @vendor_labor float," + CR;
            s += "   @vendor_parts float," + CR;
            s += "   @tax_labor bit," + CR;
            s += "   @tax_parts bit," + CR;
            s += "   @po varchar(50)," + CR;
            s += "   @wo_est_id int," + CR;
            s += "   @loc_id varchar(50)," + CR;
            s += "   @errors varchar(3999)," + CR;
            s += "   @status varchar(50);" + CR + CR;
            // @errors starts as '' so the later concatenations append to text rather than to NULL.
            s += "SELECT @errors = '';" + CR + CR;
            s += "DECLARE c CURSOR for" + CR;
            // Each cursor row carries the service line's data plus the PO number, location and
            // vendor from the PO header.
            s += "SELECT     s.work_order, s.item_num, s.part_number, s.old_sn, convert(varchar(3999),s.notes), s.labor, s.parts, s.ship_in, s.ship_out, s.vendor_labor, s.vendor_parts, s.tax_labor, s.tax_parts, o.po, o.loc_id, o.vendor" + CR;
            s += "FROM   PO_Service s, PO_Overview o" + CR;
            s += "WHERE  s.fid = @po_id" + CR;
            s += "AND    s.fid = o.id" + CR;
            s += "AND    (s.destination = 'Work Order' OR s.destination = 'Repair Order');" + CR + CR;
            s += "OPEN c;" + CR + CR;
            s += CR;
            // Fetches the first row before the loop. The same FETCH at the end of the loop body
            // moves to the next row, and @@fetch_status turns non-zero after the last row.
            s += "FETCH FROM c INTO @work_order, @item_num, @part_number, @old_sn, @notes, @labor, @parts, @ship_in, @ship_out, @vendor_labor, @vendor_parts, @tax_labor, @tax_parts, @po, @loc_id, @vendor;" + CR + CR;
            s += "WHILE @@fetch_status = 0" + CR;
            s += "BEGIN" + CR;
            // The reset is needed because a SELECT that finds no row leaves its variables
            // unchanged. Without it, an unknown destination would reuse the previous line's
            // estimate.
            s += "   SELECT @wo_est_id = 0, @status = '';" + CR + CR;
            // The destination item is found by location, work order number and item number.
            s += "   SELECT  TOP 1 @wo_est_id = e.id, @status = o.status" + CR;
            s += "   FROM    WO_Estimate e, WO_Overview o" + CR;
            s += "   WHERE   e.fid = o.id" + CR;
            s += "   AND o.loc_id = @loc_id" + CR;
            s += "   AND o.work_order = @work_order" + CR;
            s += "   AND e.item_num = @item_num;" + CR + CR;
            // An unknown work order or item adds a line such as "Invalid destination: <work
            // order>, Item #3" after CHAR(13)+CHAR(10).
            s += "   IF @wo_est_id IS NULL OR @wo_est_id = 0" + CR;
            s += "   BEGIN" + CR;
            s += "       SELECT @errors = @errors + char(13) + char(10) + 'Invalid destination: ' + @work_order + ', Item #' + convert(varchar(5),@item_num);" + CR;
            s += "   END" + CR;
            // Lines whose work order status type is not 'Open' add a "Status is not Open" message
            // and are skipped.
            s += "   ELSE IF (SELECT status_type FROM WO_Status WHERE status = @status) <> 'Open'" + CR;
            s += "   BEGIN" + CR;
            s += "       SELECT @errors = @errors + char(13) + char(10) + 'Status is not Open: ' + @work_order + ', Item #' + convert(varchar(5),@item_num);" + CR;
            s += "   END" + CR;
            s += "   ELSE " + CR;
            s += "   BEGIN" + CR;
            s += "       INSERT INTO WO_OutsideRepair" + CR;
            // PO labor and parts become the charge columns and vendor_labor and vendor_parts the
            // cost columns. The remaining columns receive blanks, NULL, GetDate() or fixed
            // literals.
            s += "       (fid, vendor, part_number, invoice, po_num, old_sn, new_sn, descrip, labor_charge, labor_cost, parts_charge, parts_cost, tax_labor, tax_parts, ship_in, ship_out, inspect_by, inspect_date, po_added, condition, last_modified, last_user, last_program)" + CR;
            s += "       SELECT" + CR;
            s += "       @wo_est_id, @vendor, @part_number, '', @po, @old_sn, '', @notes, @labor, @vendor_labor, @parts, @vendor_parts, @tax_labor, @tax_parts, @ship_in, @ship_out, '', null, 1, '', GetDate(), -23, 1" + CR;
            // The insert happens only when no outside repair row exists with the same item,
            // vendor, part number and old serial number. Running the procedure twice for one PO
            // adds nothing the second time.
            s += "       WHERE   (SELECT count(id) FROM WO_OutsideRepair WHERE fid = @wo_est_id AND vendor = @vendor AND part_number = @part_number AND old_sn = @old_sn) = 0;" + CR;
            s += "   END" + CR + CR;
            s += "   FETCH FROM c INTO @work_order, @item_num, @part_number, @old_sn, @notes, @labor, @parts, @ship_in, @ship_out, @vendor_labor, @vendor_parts, @tax_labor, @tax_parts, @po, @loc_id, @vendor;" + CR;
            s += "END" + CR + CR;
            s += "CLOSE c;" + CR;
            s += "DEALLOCATE c;" + CR + CR;
            // Returns one row whose errors column is '' when every line was placed.
            s += "SELECT @errors as errors;";
            this.d.Create_StoredProcedure("PO_Service_UpdateItems", s);
            

            // Users - Security Access for Editing Work Order/Repair Order Parts
            s = "CREATE PROCEDURE Users_Security_EditWOROParts" + CR +
                "@username varchar(50), @is_ro bit" + CR +
                "WITH ENCRYPTION AS" + CR;
            // @is_ro = 1 returns the repair order permission (ro_parts_edit). Any other value
            // returns the work order one (wo_parts_edit).
            s += "IF @is_ro = 1" + CR;
            s += "SELECT ro_parts_edit FROM Users WHERE username = @username" + CR;
            s += "ELSE" + CR;
            s += "SELECT wo_parts_edit FROM Users WHERE username = @username";
            this.d.Create_StoredProcedure("Users_Security_EditWOROParts", s);
            
            

            //
            // WORK ORDERS - Invoice screen
            //

            // Options - Sum OSRs by Item & Vendor
            s = "CREATE PROCEDURE Options_WO_Invoice_SumOSRByItemVendor" + CR +
                "@loc_id varchar(50)" + CR +
                WITH_ENCRYPTION + CR + "AS" + CR;
            // No TOP 1, so one row per Options row of the location is returned.
            s += "SELECT wo_invoice_sumosr_byitemvendor FROM Options WHERE loc_id = @loc_id";
            this.d.Create_StoredProcedure("Options_WO_Invoice_SumOSRByItemVendor", s);


            // Get non-max priced parts
            s = "CREATE PROCEDURE WO_Parts_GetNonMaxPrices" + CR +
                "-- Gets non-max prices of parts for a WO" + CR +
                "@wo_id bigint" + CR +
                "WITH ENCRYPTION AS" + CR + CR;
            s += "-- get max prices for each part" + CR;
            // #max holds, per part number on the work order, the highest
            // retail_price_afterdiscount. For example, a part priced 10 on one item and 12 on
            // another gets 12.
            s += "SELECT     p.part_number, max(p.retail_price_afterdiscount) as price" + CR;
            s += "INTO   #max" + CR;
            s += "FROM   WO_Parts p, WO_Estimate e" + CR;
            s += "WHERE  p.fid = e.id" + CR;
            s += "AND    e.fid = @wo_id" + CR;
            s += "GROUP BY p.part_number" + CR + CR;
            s += "-- get non-max priced parts" + CR;
            // Returns each part whose price differs from its part number's maximum, with that
            // maximum. In the example, the row at 10 is returned with max_price 12 and the row at
            // 12 is not.
            s += "SELECT p.id, p.part_number, p.retail_price_afterdiscount, (SELECT b.price FROM #max b WHERE b.part_number = p.part_number) as max_price" + CR;
            s += "FROM   WO_Parts p, WO_Estimate e" + CR;
            s += "WHERE  p.fid = e.id" + CR;
            s += "AND    e.fid = @wo_id" + CR;
            // A NULL price makes the <> test unknown, so such rows are never returned.
            s += "AND    p.retail_price_afterdiscount <> (SELECT a.price FROM #max a WHERE a.part_number = p.part_number)";
            this.d.Create_StoredProcedure("WO_Parts_GetNonMaxPrices", s);



            // Get non-max priced parts - number of
            s = "CREATE PROCEDURE WO_Parts_GetNonMaxPrices_NumberOf" + CR +
                "-- Gets non-max prices of parts for a WO - just gets # of" + CR +
                "@wo_id bigint" + CR +
                "WITH ENCRYPTION AS" + CR + CR;
            s += "-- get max prices for each part" + CR;
            s += "SELECT     p.part_number, max(p.retail_price_afterdiscount) as price" + CR;
            s += "INTO   #max" + CR;
            s += "FROM   WO_Parts p, WO_Estimate e" + CR;
            s += "WHERE  p.fid = e.id" + CR;
            s += "AND    e.fid = @wo_id" + CR;
            s += "GROUP BY p.part_number" + CR + CR;
            s += "-- get non-max priced parts" + CR;
            // Wraps the same query in a count and returns one unnamed column.
            // WO_Invoice_CheckForBlankInfo loads that column into #num.
            s += "SELECT count(ab.id) FROM (" + CR;
            s += "SELECT p.id, p.part_number, p.retail_price_afterdiscount, (SELECT b.price FROM #max b WHERE b.part_number = p.part_number) as max_price" + CR;
            s += "FROM   WO_Parts p, WO_Estimate e" + CR;
            s += "WHERE  p.fid = e.id" + CR;
            s += "AND    e.fid = @wo_id" + CR;
            s += "AND    p.retail_price_afterdiscount <> (SELECT a.price FROM #max a WHERE a.part_number = p.part_number)" + CR;
            s += ") ab" + CR + CR;
            s += "DROP TABLE #max;";
            this.d.Create_StoredProcedure("WO_Parts_GetNonMaxPrices_NumberOf", s);
            
            
           

            // Set non-max priced parts to max priced parts
            s = "CREATE PROCEDURE WO_Parts_SetToMaxValues" + CR +
                "-- Updates parts to have the max value" + CR +
                "@wo_id bigint" + CR +
                "WITH ENCRYPTION AS" + CR;
            // NOCOUNT is switched on at the start of WO_Parts_SetToMaxValues, before it loads and
            // updates rows.
            s += "SET NOCOUNT ON;" + CR + CR;
            // #t's four columns line up by position with the four columns of
            // WO_Parts_GetNonMaxPrices. The after-discount price lands in retail.
            s += "CREATE TABLE #t (id bigint, part_number varchar(50), retail float, max_price float);" + CR + CR;
            s += "INSERT INTO #t EXEC WO_Parts_GetNonMaxPrices @wo_id;" + CR + CR;
            // Each part priced below its maximum gets the maximum as both retail and
            // after-discount price, with discount and discount_use cleared. A part at 10 becomes
            // 12 with no discount.
            s += "UPDATE     WO_Parts" + CR;
            s += "SET    WO_Parts.retail_price = a.max_price," + CR;
            s += "   WO_Parts.discount = 0," + CR;
            s += "   WO_Parts.discount_use = 0," + CR;
            s += "   WO_Parts.retail_price_afterdiscount = a.max_price" + CR;
            s += "FROM   #t a" + CR;
            s += "WHERE  WO_Parts.id = a.id;" + CR + CR;
            s += "DROP TABLE #t;";
            this.d.Create_StoredProcedure("WO_Parts_SetToMaxValues", s);
            
            // invoice grid load - without paging - for loading items with bad pricing
            s = "CREATE PROCEDURE WO_Invoice_CheckForBlankInfo" + CR +
                "@wo_overview_id bigint" + CR + CR +           
                "WITH ENCRYPTION AS" + CR;
            // WO_Invoice_CheckForBlankInfo returns result sets in a fixed order that callers read
            // by position. In order they are: an item still 'Open' for authorisation, an item
            // whose corrective action is blank in its first five characters, and a part with more
            // needed than used.
            s += "SELECT TOP 1 id FROM WO_Estimate WHERE fid = @wo_overview_id AND owner_auth = 'Open'" + CR;
            s += "SELECT TOP 1 id FROM WO_Estimate WHERE fid = @wo_overview_id AND convert(varchar(5),caction) = ''" + CR;
            s += "SELECT TOP 1 id, fid FROM WO_Parts WHERE fid IN (SELECT id FROM WO_Estimate WHERE fid = @wo_overview_id) AND qty_needed > qty_used" + CR;

            s += "DECLARE @loc_id varchar(50)" + CR;
            // An unknown work order leaves loc_id as '0' rather than NULL.
            s += "SET @loc_id = isnull((SELECT loc_id FROM WO_Overview WHERE id = @wo_overview_id),0)" + CR;
            s += "DECLARE @do_all bit" + CR;
            // wo_check_nopriceparts_doall = 1 lists every part with retail_price <= 0. Otherwise
            // only the first one is listed.
            s += "SET @do_all = isnull((SELECT TOP 1 wo_check_nopriceparts_doall FROM Options WHERE loc_id = @loc_id),0)" + CR;
            s += "IF @do_all = 0" + CR;
            s += "BEGIN" + CR;
            s += "SELECT TOP 1 id, fid FROM WO_Parts WHERE fid IN (SELECT id FROM WO_Estimate WHERE fid = @wo_overview_id) AND retail_price <= 0" + CR;
            s += "END" + CR;
            s += "ELSE" + CR;
            s += "BEGIN" + CR;
            s += "SELECT id, fid FROM WO_Parts WHERE fid IN (SELECT id FROM WO_Estimate WHERE fid = @wo_overview_id) AND retail_price <= 0" + CR;
            s += "END" + CR;
            // The fifth result set counts distinct non-empty bill_to values on the work order.
            s += "SELECT count(distinct(bill_to)) as customers FROM WO_Estimate WHERE fid = @wo_overview_id AND bill_to <> ''" + CR;
            
            s += "-- Check outside repair items" + CR;
            // When the location's wo_check_zero_osrs is 1, outside repairs with zero labor and
            // parts charges are returned, the first only or all depending on
            // wo_check_zero_osrs_all. Otherwise this slot holds a single row with a num_blank_osrs
            // column of 0.
            s += "IF isnull((SELECT TOP 1 wo_check_zero_osrs FROM Options WHERE loc_id = @loc_id),0) = 1" + CR;
            s += "BEGIN" + CR;
            s += "   SET @do_all = isnull((SELECT TOP 1 wo_check_zero_osrs_all FROM Options WHERE loc_id = @loc_id),0)" + CR;
            s += "   IF @do_all = 0" + CR;
            s += "       SELECT TOP 1 id, fid FROM WO_OutsideRepair WHERE fid IN (SELECT id FROM WO_Estimate WHERE fid = @wo_overview_id) AND labor_charge = 0 AND parts_charge = 0" + CR;
            s += "   ELSE" + CR;
            s += "       SELECT id, fid FROM WO_OutsideRepair WHERE fid IN (SELECT id FROM WO_Estimate WHERE fid = @wo_overview_id) AND labor_charge = 0 AND parts_charge = 0" + CR;
            s += "END" + CR;
            s += "ELSE" + CR;
            s += "   SELECT 0 as num_blank_osrs" + CR + CR;

            s += "--check if any duplicate parts with different pricing" + CR;
            s += "CREATE TABLE #num (num float);" + CR;
            // Takes check_multi_prices from the work order location's Options row with the lowest
            // id. When it is 1, #num receives the count from WO_Parts_GetNonMaxPrices_NumberOf.
            s += "IF (SELECT TOP 1 o.check_multi_prices FROM Options o, WO_Overview ov WHERE ov.id = @wo_overview_id AND o.loc_id = ov.loc_id ORDER BY o.id ASC) = 1" + CR;
            s += "BEGIN" + CR;
            s += "INSERT INTO #num EXEC WO_Parts_GetNonMaxPrices_NumberOf @wo_overview_id;" + CR;
            s += "END" + CR;
            s += "ELSE" + CR;
            s += "BEGIN" + CR;
            s += "-- option not checked, so make it = 0 so warning does not stop" + CR;
            s += "INSERT INTO #num SELECT 0;" + CR;
            s += "END" + CR;
            // The last result set always holds exactly one num row, 0 when the multi-price check
            // is off.
            s += "SELECT num FROM #num;" + CR;
            s += "DROP TABLE #num;";

            this.d.Create_StoredProcedure("WO_Invoice_CheckForBlankInfo", s);


            //
            // REPORTS - WO/RO
            //

            // OUTSIDE REPAIR PROFIT INFORMATION
            s = "CREATE PROCEDURE WO_Reports_OSRProfitInfo" + CR +
                "@wo_overview_id bigint" + CR +
                "WITH ENCRYPTION AS" + CR;
            // Items whose owner_auth is anything other than 'Yes' are collected as no-charge items
            // for the report.
            s += "SELECT id, item_num INTO #NoChargeItems" + CR;
            s += "FROM WO_Estimate" + CR;
            s += "WHERE (owner_auth <> 'Yes')" + CR;
            s += "AND fid = @wo_overview_id" + CR + CR;

            s += "SELECT f.*" + CR;
            s += "INTO #FinalInfo" + CR;
            s += "FROM" + CR;
            s += "(" + CR;
            s += "SELECT o.id, e.item_num, o.vendor, o.invoice, o.po_num, o.part_number, " + CR;
            s += "       o.labor_cost, o.labor_charge, o.parts_cost, o.parts_charge," + CR;
            // For chargeable items, profit is (parts_charge - parts_cost) + (labor_charge -
            // labor_cost). Labor 300 charged against 200 cost and parts 150 against 100 give 150.
            s += "      ((o.parts_charge - o.parts_cost) + (o.labor_charge - o.labor_cost)) as total_profit," + CR;
            s += "      '0' as [NoCharge] " + CR;
            s += "FROM WO_OutsideRepair as o, WO_Estimate as e" + CR;
            s += "WHERE o.fid = e.id AND e.fid = @wo_overview_id" + CR;
            s += "AND e.id NOT IN (SELECT id FROM #NoChargeItems)" + CR;
            s += "UNION" + CR;
            s += "SELECT o.id, e.item_num, o.vendor, o.invoice, o.po_num, o.part_number, " + CR;
            // Outside repairs on no-charge items are still listed, but with every amount 0 and
            // NoCharge '1', so they add nothing to the totals.
            s += "       0 as labor_cost, 0 as labor_charge, 0 as parts_cost, 0 as parts_charge," + CR;
            s += "       0 as total_profit," + CR;
            s += "      '1' as [NoCharge] " + CR;
            s += "FROM WO_OutsideRepair as o, WO_Estimate as e" + CR;
            s += "WHERE o.fid = e.id AND e.fid = @wo_overview_id" + CR;
            s += "AND e.id IN (SELECT id FROM #NoChargeItems)" + CR;
            s += ") as f" + CR;
            s += "ORDER BY f.item_num ASC, f.vendor ASC" + CR + CR;

            // The first result set holds the detail rows.
            s += "SELECT * FROM #FinalInfo" + CR;
            // The second result set holds a single totals row. isnull turns an empty report into
            // zeros.
            s += "SELECT isnull(sum(labor_cost),0) as labor_cost, isnull(sum(labor_charge),0) as labor_charge, isnull(sum(labor_charge - labor_cost),0) as labor_profit," + CR;
            s += "       isnull(sum(parts_cost),0) as parts_cost, isnull(sum(parts_charge),0) as parts_charge, isnull(sum(parts_charge - parts_cost),0) as parts_profit," + CR;
            s += "       isnull(sum(total_profit),0) as total_profit" + CR;
            s += "FROM #FinalInfo" + CR + CR;

            s += "DROP TABLE #NoChargeItems" + CR;
            s += "DROP TABLE #FinalInfo";
            this.d.Create_StoredProcedure("WO_Reports_OSRProfitInfo", s);
            


            //
            // WORK ORDERS INVOICE
            //
            s = "CREATE PROCEDURE WO_Invoice_SelectBasic" + CR +
                "@wo_overview_id bigint, @bill_to varchar(50), @warranty_name varchar(50), @order_status bit, @no_grouping bit, @show_all_items bit, @is_avionics_estimate bit, @is_inv_adjust bit, @is_pitot bit, @is_rejected_only bit, @open_items_only bit" + CR +
                "WITH ENCRYPTION AS" + CR;

            // get main data out
            s += "CREATE TABLE #tempWOInv (id bigint)" + CR + CR;
            // The item list is chosen by priority. A non-empty warranty name wins. Then come
            // pitot, rejected only, invoice adjustment and avionics estimate. The last fallback is
            // all items, or items billed to @bill_to.
            s += "/*gets the list of wo_estimate_id fields that need to be viewed*/" + CR;
            s += "IF @warranty_name = ''" + CR + "BEGIN" + CR;
            s += "   IF @is_pitot = 1" + CR + "   BEGIN" + CR;
            s += "           INSERT INTO #tempWOInv" + CR;
            // The pitot option selects items whose status equals
            // Options_All.def_status_pitotstatic, with '' used when that value is NULL.
            s += "           SELECT id FROM WO_Estimate WHERE status = isnull((SELECT def_status_pitotstatic FROM Options_All),'') AND fid = @wo_overview_id ORDER BY item_num ASC" + CR;
            s += "   END" + CR + "   ELSE IF @is_rejected_only = 1" + CR + "   BEGIN" + CR;
            s += "           INSERT INTO #tempWOInv" + CR;
            // Rejected-only selects items whose owner_auth is not 'Yes'.
            s += "           SELECT id FROM WO_Estimate WHERE owner_auth <> 'Yes' AND fid = @wo_overview_id ORDER BY item_num ASC" + CR;
            s += "   END" + CR;

            // Invoice adjustment selects items with status 'Invoice Adjustment'. When
            // @show_all_items is not 1, they are further filtered by @bill_to.
            s += "   ELSE IF @is_inv_adjust = 1" + CR + "   BEGIN" + CR;
            s += "       IF @show_all_items = 1" + CR + "       BEGIN" + CR;
            s += "           INSERT INTO #tempWOInv" + CR;
            s += "           SELECT id FROM WO_Estimate WHERE status = 'Invoice Adjustment' AND fid = @wo_overview_id ORDER BY item_num ASC" + CR;
            s += "       END" + CR + "       ELSE" + CR + "       BEGIN" + CR;
            s += "          INSERT INTO #tempWOInv" + CR;
            s += "           SELECT id FROM WO_Estimate WHERE status = 'Invoice Adjustment' AND bill_to = @bill_to AND fid = @wo_overview_id ORDER BY item_num ASC" + CR;
            s += "       END" + CR + "   END" + CR;

            s += "   ELSE IF @is_avionics_estimate = 1" + CR + "   BEGIN" + CR;
            s += "       INSERT INTO #tempWOInv" + CR;
            // Avionics estimates select items whose status equals Options_All.def_status_estimate.
            s += "       SELECT id FROM WO_Estimate WHERE fid = @wo_overview_id AND status = isnull((SELECT def_status_estimate FROM Options_All),'') ORDER BY item_num ASC" + CR;
            s += "   END" + CR;

            s += "   ELSE" + CR + "   BEGIN" + CR;
            s += "       IF @show_all_items = 1" + CR + "       BEGIN" + CR;
            s += "           INSERT INTO #tempWOInv" + CR;
            s += "           SELECT id FROM WO_Estimate WHERE fid = @wo_overview_id ORDER BY item_num ASC" + CR;
            s += "       END" + CR + "       ELSE" + CR + "       BEGIN" + CR;
            s += "          INSERT INTO #tempWOInv" + CR;
            s += "           SELECT id FROM WO_Estimate WHERE bill_to = @bill_to AND fid = @wo_overview_id ORDER BY item_num ASC" + CR;
            s += "       END" + CR + "   END" + CR + "END" + CR + "ELSE" + CR;
            s += "BEGIN" + CR;
            s += "   INSERT INTO #tempWOInv" + CR;
            // A warranty name selects only warranty items of that warranty, whatever the other
            // flags are.
            s += "   SELECT id FROM WO_Estimate WHERE warranty_use = 1 AND warranty = @warranty_name AND fid = @wo_overview_id ORDER BY item_num ASC" + CR;
            s += "END" + CR;
            // Open-items-only removes items whose owner_auth is not 'Open'. The test is on
            // owner_auth, not on item_status.
            s += "IF @open_items_only = 1" + CR;
            s += "BEGIN" + CR;
            s += "   DELETE FROM #tempWOInv WHERE id IN (SELECT id FROM WO_Estimate WHERE owner_auth <> 'Open')" + CR;
            s += "END" + CR;
            // @order_status = 1 sorts items by status and takes precedence over @no_grouping.
            // hours_worked sums time_hours + time_hours_override, 0 for items without service
            // rows.
            s += "IF @order_status = 1" + CR;
            s += "BEGIN" + CR;
            s += "SELECT e.*, (SELECT isnull(sum(s.time_hours + s.time_hours_override),0) FROM WO_Service s WHERE s.fid = e.id) as hours_worked" + CR;
            s += "FROM WO_Estimate e" + CR;
            s += "WHERE e.id IN (SELECT b.id FROM #tempWOInv b)" + CR;
            s += "ORDER BY e.status ASC, e.item_num ASC" + CR;
            s += "END" + CR;
            s += "ELSE IF @no_grouping = 1" + CR;
            s += "BEGIN" + CR;
            s += "SELECT e.*, (SELECT isnull(sum(s.time_hours + s.time_hours_override),0) FROM WO_Service s WHERE s.fid = e.id) as hours_worked" + CR;
            s += "FROM WO_Estimate e" + CR;
            s += "WHERE e.id IN (SELECT b.id FROM #tempWOInv b)" + CR;
            s += "ORDER BY e.item_num ASC" + CR;
            s += "END" + CR;
            s += "ELSE" + CR;
            s += "BEGIN" + CR;
            s += "SELECT e.*, (SELECT isnull(sum(s.time_hours + s.time_hours_override),0) FROM WO_Service s WHERE s.fid = e.id) as hours_worked" + CR;
            s += "INTO #tItems" + CR;
            s += "FROM WO_Estimate e" + CR;
            s += "WHERE e.id IN (SELECT b.id FROM #tempWOInv b)" + CR;
            // Items that belong to a labor kit lose their grouping, so they sort by labor_kit
            // alone. An item with labor_kit 'K1' and grouping 'B' sorts as ('K1', '').
            s += "UPDATE #tItems SET grouping = '' WHERE labor_kit <> ''" + CR;
            s += "SELECT * FROM #tItems" + CR;
            s += "ORDER BY labor_kit, grouping ASC, item_num ASC" + CR;
            s += "DROP TABLE #tItems" + CR;
            s += "END" + CR;

            // get labor and OSR info out
            s += "SELECT e.id as wo_estimate_id, e.item_num, s.*" + CR;
            s += "FROM WO_Estimate e, WO_Service s" + CR;
            s += "WHERE e.id IN (SELECT b.id FROM #tempWOInv b)" + CR;
            s += "AND e.ID = s.fid" + CR;
            s += "ORDER BY e.item_num ASC, s.tech ASC" + CR + CR;

            // osrs
            s += "SELECT e.id as wo_estimate_id, e.item_num, o.*" + CR;
            s += "FROM WO_Estimate e, WO_OutsideRepair o" + CR;
            s += "WHERE e.id IN (SELECT b.id FROM #tempWOInv b)" + CR;
            s += "AND e.ID = o.fid" + CR;
            s += "ORDER BY e.item_num ASC, o.vendor ASC" + CR;

            // parts - now multiple data sets from #temp
            // show kit
            s += "SELECT w.id, w.fid, w.part_number, w.descrip, w.qty_needed, w.qty_used, w.kit_ov_is, w.kit_ov_price_use, w.kit_part_ov_id, w.kit_part_is, w.cost, w.retail_price, w.discount, w.discount_use, w.taxable, w.ship_in, w.ship_out, w.new_sn, w.condition, w.inspect_po, w.inspect_lot, w.inspect_vendor, w.inspect_invoice, m.unit_measure, isnull(m.general_cost,0) as general_cost" + CR;
            s += "FROM WO_Parts w LEFT JOIN MParts m ON w.part_number = m.part_number" + CR;
            s += "WHERE fid IN (SELECT b.id FROM #tempWOInv b) AND kit_ov_is = 0 AND kit_part_is = 0" + CR;
            s += "ORDER BY fid ASC, w.part_number ASC" + CR + CR;

            // Fifth result set: kit header rows. They have fewer columns than the other part sets,
            // with no inspect_lot, inspect_invoice, unit_measure or general_cost.
            s += "SELECT id, fid, part_number, descrip, qty_needed, qty_used, kit_ov_is, kit_ov_price_use, kit_part_ov_id, kit_part_is, cost, retail_price, discount, discount_use, taxable, ship_in, ship_out, new_sn, condition, inspect_po, inspect_vendor" + CR;
            s += "FROM WO_Parts" + CR;
            s += "WHERE fid IN (SELECT b.id FROM #tempWOInv b) AND kit_ov_is = 1" + CR;
            s += "ORDER BY fid ASC, part_number ASC" + CR + CR;

            // dont show kit (includes kit parts)
            s += "SELECT w.id, w.fid, w.part_number, w.descrip, w.qty_needed, w.qty_used, w.kit_ov_is, w.kit_ov_price_use, w.kit_part_ov_id, w.kit_part_is, w.cost, w.retail_price, w.discount, w.discount_use, w.taxable, w.ship_in, w.ship_out, w.new_sn, w.condition, w.inspect_po, w.inspect_lot, w.inspect_vendor, w.inspect_invoice, m.unit_measure, isnull(m.general_cost,0) as general_cost" + CR;
            s += "FROM WO_Parts w LEFT JOIN MParts m ON w.part_number = m.part_number" + CR;
            s += "WHERE fid IN (SELECT b.id FROM #tempWOInv b) AND kit_ov_is = 0 AND kit_part_is = 1" + CR;
            s += "ORDER BY fid ASC, kit_ov_is DESC, kit_part_ov_id ASC, w.part_number ASC" + CR + CR;
            // The six result sets come in this order: items, labor, outside repairs, plain parts,
            // kit headers, kit members.
            s += "DROP TABLE #tempWOInv";
            this.d.Create_StoredProcedure("WO_Invoice_SelectBasic", s);
            

            // MParts_Stock_ListForDeduct - uses Options_AutoPartPricing_CalculateRetail for automatic price pricing = done in Options
            s = "CREATE PROCEDURE MParts_Stock_ListForDeduct" + CR +
                "@part_number varchar(50), @loc_id varchar(50)" + CR +
                WITH_ENCRYPTION + CR + "AS" + CR;
            // MParts_Stock_ListForDeduct lists the stock lots of a part at a location, with a
            // retail value computed by one of four rules.
            s += "DECLARE @auto_adjust bit" + CR;
            s += "DECLARE @no_markup bit" + CR;
            // Auto-pricing and no-markup flags come from the location's Options row. The part's
            // always_use_retail and general_retail come from MParts.
            s += "SET @auto_adjust = (SELECT TOP 1 use_auto_price_parts FROM Options WHERE loc_id = @loc_id)" + CR;
            s += "SET @no_markup = (SELECT TOP 1 parts_no_markup FROM Options WHERE loc_id = @loc_id)" + CR;
            s += "DECLARE @always_retail bit" + CR;
            s += "SET @always_retail = (SELECT always_use_retail FROM MParts WHERE part_number = @part_number)" + CR;
            s += "DECLARE @general_retail float" + CR;
            s += "SET @general_retail = (SELECT general_retail FROM MParts WHERE part_number = @part_number)" + CR;
            // A part flagged always_use_retail turns off auto-pricing, and its general retail is
            // shown for every lot.
            s += "IF @always_retail = 1" + CR;
            s += "BEGIN" + CR;
            s += "SET @auto_adjust = 0" + CR;
            s += "END" + CR + CR;

            s += "IF @auto_adjust = 1" + CR + "BEGIN" + CR + CR;

            s += "   /*Get auto-adjust percentages for each part*/" + CR;
            // Each lot gets the percentage of the pricing band whose min/max range contains its
            // cost, and 0 when no band matches.
            s += "   SELECT s.id, isnull((SELECT TOP 1 percentage FROM Options_AutoPartPricing WHERE s.cost >= min_amount AND s.cost <= max_amount AND loc_id = @loc_id),0) as percentage" + CR;
            s += "   INTO #tempPercent" + CR;
            s += "   FROM MParts_Stock s" + CR;
            s += "   WHERE part_number = @part_number AND loc_id = @loc_id ORDER BY cust_id ASC, inspect_date ASC" + CR;
            s += "   " + CR;
            s += "   IF @no_markup = 1" + CR + "   BEGIN" + CR;
            s += "   /*no markup formula*/" + CR;
            s += "       SELECT s.id, s.cust_id as [Owner], s.condition as [Condition], s.qty as [Qty], s.inspect_date as [Date Rec.], s.inspect_vendor as [Vendor], " + CR;
            // No-markup pricing: retail = cost * (1 + percentage), so a cost of 100 at 0.25 gives
            // 125. Lots with percentage 0 show their stored retail instead.
            s += "              s.location as [Location], s.inspect_po as [PO], s.shelf_life as [Shelf Life], s.lot as [Lot], s.cost as [Cost], isnull((s.cost * (1 + p.percentage)),0) as [Retail]" + CR;
            s += "       FROM MParts_Stock s, #tempPercent as p" + CR;
            s += "       WHERE s.id = p.id AND p.percentage <> 0 AND part_number = @part_number AND loc_id = @loc_id" + CR;
            s += "       UNION" + CR;
            s += "       SELECT s.id, s.cust_id as [Owner], s.condition as [Condition], s.qty as [Qty], s.inspect_date as [Date Rec.], s.inspect_vendor as [Vendor], " + CR;
            s += "              s.location as [Location], s.inspect_po as [PO],s.shelf_life as [Shelf Life], s.lot as [Lot], s.cost as [Cost], s.retail as [Retail]" + CR;
            s += "       FROM MParts_Stock s, #tempPercent as p" + CR;
            s += "       WHERE s.id = p.id AND p.percentage = 0 AND part_number = @part_number AND loc_id = @loc_id" + CR;
            s += "       ORDER BY cust_id ASC, inspect_date ASC" + CR;
            s += "   END" + CR + "   ELSE" + CR + "   /*using markup*/" + CR + "       BEGIN" + CR;
            s += "       SELECT s.id, s.cust_id as [Owner], s.condition as [Condition], s.qty as [Qty], s.inspect_date as [Date Rec.], s.inspect_vendor as [Vendor], " + CR;
            // Markup pricing: retail = cost / (1 - percentage), so a cost of 100 at 0.25 gives
            // about 133.33. A percentage of 1 would divide by zero, so those lots show their
            // stored retail. At percentage 0, retail equals cost.
            s += "              s.location as [Location], s.inspect_po as [PO], s.shelf_life as [Shelf Life], s.lot as [Lot], s.cost as [Cost], isnull((s.cost / (1 - p.percentage)),0) as [Retail]" + CR;
            s += "       FROM MParts_Stock s, #tempPercent as p" + CR;
            s += "       WHERE s.id = p.id AND p.percentage <> 1 AND part_number = @part_number AND loc_id = @loc_id" + CR;
            s += "       UNION" + CR;
            s += "       SELECT s.id, s.cust_id as [Owner], s.condition as [Condition], s.qty as [Qty], s.inspect_date as [Date Rec.], s.inspect_vendor as [Vendor], " + CR;
            s += "              s.location as [Location], s.inspect_po as [PO], s.shelf_life as [Shelf Life], s.lot as [Lot], s.cost as [Cost], s.retail as [Retail]" + CR;
            s += "       FROM MParts_Stock s, #tempPercent as p" + CR;
            s += "       WHERE s.id = p.id AND p.percentage = 1 AND part_number = @part_number AND loc_id = @loc_id" + CR;
            s += "       ORDER BY cust_id ASC, inspect_date ASC" + CR;
            s += "   END" + CR;
            s += "   DROP TABLE #tempPercent" + CR;
            s += "END" + CR + "ELSE" + CR + "BEGIN" + CR + CR;
            s += "/*No auto-adjustment of parts needed*/" + CR;
            // Without auto-pricing, lots show general_retail when always_use_retail is 1.
            // Otherwise they show their stored retail. Both lists are sorted by owner, then
            // receive date.
            s += "IF @always_retail = 1" + CR;
            s += "BEGIN" + CR;
            s += "   SELECT id, cust_id as [Owner], condition as [Condition], qty as [Qty], inspect_date as [Date Rec.], inspect_vendor as [Vendor], " + CR;
            s += "          location as [Location], inspect_po as [PO], shelf_life as [Shelf Life], lot as [Lot], cost as [Cost], @general_retail as [Retail]" + CR;
            s += "   FROM MParts_Stock " + CR;
            s += "   WHERE part_number = @part_number AND loc_id = @loc_id ORDER BY cust_id ASC, inspect_date ASC" + CR;
            s += "END" + CR;
            s += "ELSE" + CR;
            s += "BEGIN" + CR;
            s += "   SELECT id, cust_id as [Owner], condition as [Condition], qty as [Qty], inspect_date as [Date Rec.], inspect_vendor as [Vendor], " + CR;
            s += "          location as [Location], inspect_po as [PO], shelf_life as [Shelf Life], lot as [Lot], cost as [Cost], retail as [Retail]" + CR;
            s += "   FROM MParts_Stock " + CR;
            s += "   WHERE part_number = @part_number AND loc_id = @loc_id ORDER BY cust_id ASC, inspect_date ASC" + CR;
            s += "END" + CR + "END";
            this.d.Create_StoredProcedure("MParts_Stock_ListForDeduct", s);

          
            // FP Info
            s = "CREATE PROCEDURE Options_All_GetFPInfo" + CR +
                 "WITH ENCRYPTION AS" + CR;
            // Returns the fingerprint server and port from the first Options_All row.
            s += "SELECT TOP 1 fp_server, fp_port FROM Options_All";
            this.d.Create_StoredProcedure("Options_All_GetFPInfo", s);

            // Form1 - EASA Unique Track Option
            s = "CREATE PROCEDURE Options_All_GetForm1AndEasaUniqueTracks" + CR +
                "WITH ENCRYPTION AS" + CR;
            // Returns both unique-track flags in one row.
            s += "SELECT TOP 1 f8130_3_uniquetrack, easaform1_uniquetrack FROM Options_All";
            this.d.Create_StoredProcedure("Options_All_GetForm1AndEasaUniqueTracks", s);

            // Service PO - Use Estimated Arrival
            s = "CREATE PROCEDURE Options_All_GetUseEstArrivalServicePO" + CR +
                "WITH ENCRYPTION AS" + CR;
            // Returns the single service PO estimated-arrival flag.
            s += "SELECT TOP 1 use_est_arrival_servicepo FROM Options_All";
            this.d.Create_StoredProcedure("Options_All_GetUseEstArrivalServicePO", s);

                        
            // Complete/Upcoming - Ask For Filter Every Time
            s = "CREATE PROCEDURE Options_All_AskFilterComplUpcom" + CR +
                "WITH ENCRYPTION AS" + CR;
            // Returns the complete/upcoming filter prompt flag.
            s += "SELECT TOP 1 compl_upcom_askfilterindiv FROM Options_All";
            this.d.Create_StoredProcedure("Options_All_AskFilterComplUpcom", s);


            // UpdateCustID Customers_Totals_OTC
            s = "CREATE PROCEDURE Customers_Totals_OTC_UpdateCustID" + CR +
                "@new varchar(50), @old varchar(50)" + CR +
                "WITH ENCRYPTION AS" + CR;

            // Moves a customer id from @old to @new in two tables, Customers_Totals_OTC and
            // OTC_Overview.
            s += "UPDATE Customers_Totals_OTC SET cust_id = @new WHERE cust_id = @old; UPDATE OTC_Overview SET cust_id = @new WHERE cust_id = @old;";
            this.d.Create_StoredProcedure("Customers_Totals_OTC_UpdateCustID", s);


            // Customer - Changed Name
            s = "CREATE PROCEDURE Customer_ChangedName" + CR +
                "@old varchar(50), @new varchar(50)" + CR +
                "WITH ENCRYPTION AS" + CR;
            // Replaces the old customer name in six places: item bill_to, work order primary
            // customer, both customer total tables, deposits and the scheduler.
            s += "UPDATE WO_Estimate SET bill_to = @new WHERE bill_to = @old" + CR;
            s += "UPDATE WO_Overview SET primary_customer = @new WHERE primary_customer = @old" + CR;
            s += "UPDATE Customers_Totals_WORO SET customer_name = @new WHERE customer_name = @old" + CR;
            s += "UPDATE customers_totals_otc SET name = @new WHERE name = @old" + CR;
            s += "UPDATE Deposits SET who_paid = @new WHERE who_paid = @old" + CR;
            s += "UPDATE Scheduler SET name = @new WHERE name = @old";
            this.d.Create_StoredProcedure("Customer_ChangedName", s);


            // WO - Items - List for WO
            s = "CREATE PROCEDURE WO_Estimate_ListItemsForWO" + CR +
                "@wo_overview_id bigint" + CR +
                "WITH ENCRYPTION AS" + CR;
            // Lists every item of the work order with the lead technician and with the inspector
            // of the sign-off named by signoff_lock_item. Either value is NULL when no matching
            // row exists.
            s += "SELECT u1.*, (SELECT TOP 1 tech FROM WO_Service WHERE is_lead_tech = 1 AND fid = u1.id) as lead_tech, (SELECT TOP 1 inspect_by FROM WO_Signoffs_ForWO WHERE fid = u1.id AND name IN (SELECT isnull(signoff_lock_item,'') FROM Options_All)) as inspector" + CR;
            s += "FROM" + CR;
            // item_status_n comes from item_status: Open gives 10, Insp. Required 50, Finished
            // 100, Rejected 200 and Continued 300, and any other status keeps its stored
            // item_status_n. item_notes_start holds the first 10 characters of the notes.
            s += "(SELECT t2.id, t2.item_num, t2.discrep, t2.caction, t2.status as category, t2.item_status, case t2.item_status when 'Open' then 10 when 'Insp. Required' then 50 when 'Finished' then 100 when 'Rejected' then 200 when 'Continued' then 300 else t2.item_status_n end as item_status_n, t2.grouping, substring(t2.item_notes,1,10) as item_notes_start, t2.depart, t2.billing_method, t2.ata_code" + CR;
            s += "FROM WO_Overview as t1, WO_Estimate as t2" + CR;
            s += "WHERE t1.id = t2.fid AND t2.fid = @wo_overview_id) as u1" + CR;
            s += "ORDER BY u1.item_num ASC";
            this.d.Create_StoredProcedure("WO_Estimate_ListItemsForWO", s);




            // use fingerprint reader
            s = "CREATE PROCEDURE Options_UseFingerPrintReader" + CR +
                "@loc_id varchar(50)" + CR +
                 WITH_ENCRYPTION + CR + "AS" + CR;
            // No TOP 1, so one row per Options row of the location is returned.
            s += "SELECT use_fingerprint FROM Options WHERE loc_id = @loc_id";
            this.d.Create_StoredProcedure("Options_UseFingerPrintReader", s);


            // use ship to info on PO's
            s = "CREATE PROCEDURE Options_UseShipToOnPO" + CR +
                "@loc_id varchar(50)" + CR +
                 WITH_ENCRYPTION + CR + "AS" + CR;
            // Returns the ship-to default for each Options row of the location.
            s += "SELECT po_useshipto_default FROM Options WHERE loc_id = @loc_id";
            this.d.Create_StoredProcedure("Options_UseShipToOnPO", s);


            // get inspect usename from UP
            s = "CREATE PROCEDURE Users_GetInspectFromUP" + CR +
                "@username varchar(50), @password varchar(50)" + CR +
                "WITH ENCRYPTION AS" + CR;
            // Returns inspect_password only when the username and password match and the user has
            // is_inspect = 1. Otherwise the result is empty.
            s += "SELECT inspect_password FROM Users WHERE username = @username AND password = @password AND is_inspect = 1";
            this.d.Create_StoredProcedure("Users_GetInspectFromUP", s);
            
            

            //
            // WORK ORDERS LIST
            //
            s = "CREATE FUNCTION LastLoginDate" + CR +
                "(@wo_id bigint)" + CR +
                "RETURNS datetime" + CR +
                "WITH ENCRYPTION AS" + CR;
            s += "BEGIN" + CR;
            s += CR;
            // LastLoginDate compares the latest tech log logout for the work order with the latest
            // service login on its items, and returns the later of the two.
            s += "DECLARE @last_login datetime, @last_logout datetime, @result datetime;" + CR;
            s += CR;
            s += "SELECT     TOP 1 @last_logout = log_out" + CR;
            s += "FROM   WO_TechLogs" + CR;
            s += "WHERE  wo_overview_id = @wo_id" + CR;
            s += "AND    log_out IS NOT NULL" + CR;
            s += "ORDER BY log_out DESC;" + CR;
            s += CR;
            s += "SELECT TOP 1 @last_login = time_login" + CR;
            s += "FROM   WO_Service" + CR;
            s += "WHERE  fid IN (SELECT id FROM WO_Estimate WHERE fid = @wo_id)" + CR;
            s += "AND    time_login IS NOT NULL" + CR;
            s += "ORDER BY time_login DESC;" + CR;
            s += CR;
            // Only a logout exists, so it is returned.
            s += "IF @last_login IS NULL AND @last_logout IS NOT NULL" + CR;
            s += "  SELECT @result = @last_logout" + CR;
            // Example: a login at 9:00 and a logout at 10:30 give a positive difference, so the
            // logout is returned. A logout before the login returns the login. A missing logout
            // makes datediff NULL, so the login is returned, and that is NULL when neither exists.
            s += "ELSE IF (datediff(second,@last_login,@last_logout)) > 0" + CR;
            s += "  SELECT @result = @last_logout" + CR;
            s += "ELSE" + CR;
            s += "  SELECT @result = @last_login" + CR;
            s += CR;
            s += "RETURN @result" + CR;
            s += "END";
            // The function is created before WO_Overview_List_Open, which calls it as
            // dbo.LastLoginDate.
            this.d.Create_Function("LastLoginDate", s);


            // list open
            s = "CREATE PROCEDURE WO_Overview_List_Open" + CR +
                "@loc_id varchar(50), @company_name varchar(100), @is_ro bit, @is_quote bit, @show_all bit, @use_depart bit, @department varchar(50), @ovr_do_options bit" + CR +
                 WITH_ENCRYPTION + CR + "AS" + CR;

            // WO_Overview_List_Open has four branches: repair or work orders, each with or without
            // the location and company filter. All list only statuses of type 'Open', matching
            // @is_quote.
            s += CR;
            s += "IF @is_ro = 1" + CR;
            s += "BEGIN" + CR;
            s += "IF @show_all = 1" + CR;
            s += "BEGIN" + CR;
            // With @ovr_do_options = 0, the per-row calls to LastLoginDate and FN_WO_OPENITEMS are
            // skipped, and NULL and 0 are returned instead.
            s += "   SELECT a.id, a.work_order, a.primary_customer, isnull((SELECT TOP 1 ro_type FROM WO_RO_Info WHERE fid = a.id),'') as Type, a.status, a.date_created, case @ovr_do_options when 0 then null else dbo.LastLoginDate(a.id) end as [Last Worked On], a.due_by as [Due Date], case @ovr_do_options when 0 then 0 else dbo.FN_WO_OPENITEMS(a.id) end as [Open Items]" + CR;
            s += "   FROM WO_Overview as a" + CR;
            s += "   WHERE a.is_ro = 1 AND a.is_quote = @is_quote" + CR;
            s += "   AND a.status IN (SELECT status FROM WO_Status WHERE status_type = 'Open')" + CR;
            // With @use_depart = 1, only work orders having at least one item in @department are
            // listed.
            s += "   AND ((@use_depart = 0) OR (@use_depart = 1 AND (SELECT count(*) FROM WO_Estimate WHERE fid = a.id AND depart = @department) > 0))" + CR;
            s += "   ORDER BY a.work_order DESC" + CR;
            s += "END" + CR;
            s += "ELSE" + CR;
            s += "BEGIN" + CR;
            s += "   SELECT a.id, a.work_order, a.primary_customer, isnull((SELECT TOP 1 ro_type FROM WO_RO_Info WHERE fid = a.id),'') as Type, a.status, a.date_created, case @ovr_do_options when 0 then null else dbo.LastLoginDate(a.id) end as [Last Worked On], a.due_by as [Due Date], case @ovr_do_options when 0 then 0 else dbo.FN_WO_OPENITEMS(a.id) end as [Open Items]" + CR;
            s += "   FROM WO_Overview as a" + CR;
            s += "   WHERE a.is_ro = 1 AND a.is_quote = @is_quote" + CR;
            s += "   AND a.status IN (SELECT status FROM WO_Status WHERE status_type = 'Open')" + CR;
            // Only when @show_all is not 1 are results limited to @loc_id and @company_name.
            s += "   AND a.loc_id = @loc_id AND a.company_name = @company_name" + CR;
            s += "   AND ((@use_depart = 0) OR (@use_depart = 1 AND (SELECT count(*) FROM WO_Estimate WHERE fid = a.id AND depart = @department) > 0))" + CR;
            s += "   ORDER BY a.work_order DESC" + CR;
            s += "END" + CR;
            s += "END" + CR;

            s += CR;
            s += "ELSE" + CR;
            s += "BEGIN" + CR;
            s += "IF @show_all = 1" + CR;
            s += "BEGIN" + CR;
            // The work order branches show the registration number and the aircraft serial from
            // Aircraft, '' when none. The repair order branches show a type from WO_RO_Info
            // instead. The two kinds therefore return different column sets: 10 columns against 9.
            s += "   SELECT a.id, a.work_order, a.nnumber, a.primary_customer, isnull(b.serial,'') as serial, a.status, a.date_created, case @ovr_do_options when 0 then null else dbo.LastLoginDate(a.id) end as [Last Worked On], a.due_by as [Due Date], case @ovr_do_options when 0 then 0 else dbo.FN_WO_OPENITEMS(a.id) end as [Open Items]" + CR;
            s += "   FROM WO_Overview as a LEFT JOIN Aircraft as b ON a.nnumber = b.nnumber" + CR;
            s += "   WHERE a.is_ro = 0 AND a.is_quote = @is_quote" + CR;
            s += "   AND a.status IN (SELECT status FROM WO_Status WHERE status_type = 'Open')" + CR;
            s += "   AND ((@use_depart = 0) OR (@use_depart = 1 AND (SELECT count(*) FROM WO_Estimate WHERE fid = a.id AND depart = @department) > 0))" + CR;
            s += "   ORDER BY a.work_order DESC" + CR;
            s += "END" + CR;
            s += "ELSE" + CR;
            s += "BEGIN" + CR;
            s += "   SELECT a.id, a.work_order, a.nnumber, a.primary_customer, isnull(b.serial,'') as serial, a.status, a.date_created, case @ovr_do_options when 0 then null else dbo.LastLoginDate(a.id) end as [Last Worked On], a.due_by as [Due Date], case @ovr_do_options when 0 then 0 else dbo.FN_WO_OPENITEMS(a.id) end as [Open Items]" + CR;
            s += "   FROM WO_Overview as a LEFT JOIN Aircraft as b ON a.nnumber = b.nnumber" + CR;
            s += "   WHERE a.is_ro = 0 AND a.is_quote = @is_quote" + CR;
            s += "   AND a.status IN (SELECT status FROM WO_Status WHERE status_type = 'Open')" + CR;
            s += "   AND a.loc_id = @loc_id AND a.company_name = @company_name" + CR;
            s += "   AND ((@use_depart = 0) OR (@use_depart = 1 AND (SELECT count(*) FROM WO_Estimate WHERE fid = a.id AND depart = @department) > 0))" + CR;
            s += "   ORDER BY a.work_order DESC" + CR;
            s += "END" + CR;
            s += "END";
            // All four branches sort by work order number descending.
            this.d.Create_StoredProcedure("WO_Overview_List_Open", s);
        }
    }
}
