/*
 * Brings a database up to build 3312 by adding columns and then creating stored procedures and one
 * trigger from SQL text. New columns go into Options_All, Options, Users and Cores. Where a
 * default is needed, the code checks whether the column already exists before creating it, and
 * runs a one-off UPDATE only when it did not. The procedures are then built one at a time in the
 * shared string s, and each is handed to Create_StoredProcedure or Create_Trigger under the name
 * in its CREATE statement. The columns come first because several procedures read them, such as
 * backup_check_days, cores_days_due, due_date, the camp_ settings and default_category.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Microsoft.SqlServer.Management.Smo;
using Microsoft.SqlServer.Management.Common;


namespace UpgradeDB3_2005
{
    public partial class Builds
    {
        /// <summary>
        /// Runs every step of this build in one fixed sequence and returns nothing. There is no
        /// try/catch here, so any exception from a helper ends the build at that step, leaving the
        /// earlier steps already applied.
        /// </summary>
        private void Build_3312()
        {
            // Holds the text of one procedure or trigger at a time. It is overwritten, or extended
            // with +=, before each create call, so a definition must be complete before the call
            // that uses it.
            string s;
            // Reports build 3312 before any schema work starts.
            UpdateBuildInfo("3312");
            UpdateStatusInfo("Initializing...");

            //---------------------------------------------
            // Pilot Services
            //---------------------------------------------
            // add service options fields
            d.Create_Field(db, "Options_All", "pilot_services_rename", DataType.VarChar(50), false, false);

            // add "backup warning" fields
            bool set_default_for_old_db = db.Tables["Options_All"].Columns.Contains("backup_check_days"); // If this field already exists, the DB was already upgraded
            // The Contains check just above runs before this call, so the flag describes the table
            // as it was before this build touched it.
            d.Create_Field(db, "Options_All", "backup_check_days", DataType.Float, false, false);
            // The default of 7 is written only when the column is new. A rerun on a database that
            // already has the column keeps whatever value it holds now.
            if (!set_default_for_old_db)
            {
                // default backup warning settings
                d.Manual_Query("UPDATE Options_All SET backup_check_days = 7");
            }

            //Cores Changes
            bool set_default_for_old_db_cores = db.Tables["Options_All"].Columns.Contains("cores_days_due");
            // Uses the same check-then-create pattern as backup_check_days: the flag is read first
            // and the column is created after.
            d.Create_Field(db, "Options_All", "cores_days_due", DataType.Int, false, false);
            // The default of 30 is written only on the first upgrade.
            // Options_All_GetDaysDueForCores later returns this value.
            if (!set_default_for_old_db_cores)
            {
                // Sets every Options_All row, because the statement has no WHERE clause.
                d.Manual_Query("UPDATE Options_All SET cores_days_due = 30");
            }
            // The Cores_* list procedures created below select this column as [Due Date], so it
            // must exist before they are built.
            d.Create_Field(db, "Cores", "due_date", DataType.DateTime, false, false);


            // add line addfuelinv enter gall
            d.Create_Field(db, "Options", "line_addfuelinv_entergall", DataType.Bit, false, false);

            // add CAMP integration fields
            d.Create_Field(db, "Options", "camp_username", DataType.VarChar(50), false, false);
            // Options_CampInfo returns this column together with the other camp_ columns, keyed by
            // loc_id.
            d.Create_Field(db, "Options", "camp_password", DataType.VarChar(50), false, false);

            // The two URL columns are varchar(100), wider than the 50-character username and
            // password columns.
            d.Create_Field(db, "Options", "camp_url_ac", DataType.VarChar(100), false, false);
            // Read back by Options_CampInfo alongside camp_url_ac.
            d.Create_Field(db, "Options", "camp_url_wo", DataType.VarChar(100), false, false);

            // These two bit columns are the last two values returned by Options_CampInfo.
            d.Create_Field(db, "Options", "camp_import_ata", DataType.Bit, false, false);
            // The column name is used exactly as written, because Options_CampInfo selects it by
            // this spelling.
            d.Create_Field(db, "Options", "camp_import_ata_limitnnum", DataType.Bit, false, false);

            // add SBA settings
            d.Create_Field(db, "Options", "sba_accounts_are_setup", DataType.Bit, false, false);

            // add "no backup warning" for users
            bool set_default_for_warn_no_backup = db.Tables["Users"].Columns.Contains("warn_no_backup");
            // Turned back on right after the backfill below, so the column add and the UPDATE both
            // run with the Users triggers off.
            d.EnableDisableTriggers(db, "Users", false); // don't update timestamp
            // The existence flag for warn_no_backup was read before the triggers were turned off
            // and before this create, so it reflects the table before this build.
            d.Create_Field(db, "Users", "warn_no_backup", DataType.Bit, false, false);
            // On a database that already had warn_no_backup, no row is changed.
            if (!set_default_for_warn_no_backup)
            {
                // Only users with admin_menu = 1 get the warning turned on. This UPDATE leaves
                // every other row as it is.
                d.Manual_Query("UPDATE Users SET warn_no_backup = 1 WHERE admin_menu = 1");
            }
            // Re-enables the Users triggers that were turned off above the column add. Any Users
            // step after this point runs with them active.
            d.EnableDisableTriggers(db, "Users", true); // turn back on triggers

            // track user default category
            d.Create_Field(db, "Users", "default_category", DataType.VarChar(50), false, false);
            // Returns at most one default_category for the given username. With no ORDER BY, a
            // duplicated username yields whichever row the server reads first, and an unknown
            // username yields an empty result set.
            s = "CREATE PROCEDURE Users_GetDefaultCategory\r\n"
                + "@username varchar(50)\r\n"
                + "AS\r\n"
                + "SELECT TOP 1 default_category FROM Users WHERE username = @username";
            // Uses the default_category column added just above, so this call must stay after that
            // Create_Field.
            d.Create_StoredProcedure("Users_GetDefaultCategory", s);

            // create trigger: when someone uses odd fix tool to change the name of a category, update
            // the users default category...
            s = "CREATE TRIGGER tr_WO_Item_Status_Update ON WO_Item_Status\r\n"
                + "WITH ENCRYPTION \r\n\r\n"
                + "AFTER UPDATE AS \r\n"
                + "BEGIN\r\n"
                + "UPDATE Users\r\n"
                + "SET Users.default_category = i.status\r\n"
                + "FROM inserted i, deleted d\r\n"
                + "WHERE i.status <> '' AND i.status <> d.status AND i.id = d.id\r\n"
                + "AND Users.default_category = d.status\r\n"
                + "END";
            // The trigger matches inserted and deleted rows by id, so multi-row updates are
            // handled as one set. For example, if a status is renamed from 'Paint' to 'Paint
            // Shop', every user whose default_category was 'Paint' gets 'Paint Shop'. Rows set to
            // '' or left unchanged do not touch Users.
            d.Create_Trigger("tr_WO_Item_Status_Update", s);

            //---------------------------------------------
            // Cores
            //---------------------------------------------

            // create single loc flex list
            s = "CREATE PROCEDURE Cores_ListByAll_SingleLoc\r\n"
                + "@loc_id varchar(50), @company_name varchar(100)\r\n"
                + "WITH ENCRYPTION AS\r\n"
                + "SELECT id, customer_name as [Customer], part_number as [Part Number], vendor as [Vendor], manual_destination as [Destination], status as [Status], due_date as [Due Date] FROM Cores WHERE loc_id = @loc_id AND company_name = @company_name ORDER BY customer_name ASC";
            // Lists cores for one loc_id and company_name, sorted by customer name. It uses the
            // same seven output columns as the all-locations version, so the two results are
            // interchangeable.
            d.Create_StoredProcedure("Cores_ListByAll_SingleLoc", s);

            // create multi loc flex list
            s = "CREATE PROCEDURE Cores_ListByAll_AllLoc\r\n"
                + "WITH ENCRYPTION AS\r\n"
                + "SELECT id, customer_name as [Customer], part_number as [Part Number], vendor as [Vendor], manual_destination as [Destination], status as [Status], due_date as [Due Date] FROM Cores ORDER BY customer_name ASC";
            // Takes no parameters and returns every Cores row with no location or company filter.
            d.Create_StoredProcedure("Cores_ListByAll_AllLoc", s);

            // create info pop flex list
            s = "CREATE PROCEDURE Cores_ListAllCores_ForWOorRO\r\n"
                + "@num varchar(50), @is_ro bit\r\n"
                + "WITH ENCRYPTION AS\r\n"
                + "DECLARE @type int\r\n"
                + "IF @is_ro = 1\r\n"
                + "BEGIN\r\n"
                + "SET @type = 3\r\n"
                + "END\r\n"
                + "ELSE\r\n"
                + "BEGIN\r\n"
                + "SET @type = 2\r\n"
                + "END\r\n"
                + "SELECT id, customer_name as [Customer], part_number as [Part Number], vendor as [Vendor], manual_destination as [Destination], status as [Status], due_date as [Due Date] FROM Cores\r\n"
                + "WHERE type = @type AND \r\n"
                + "fid IN (SELECT id FROM WO_Parts WHERE fid IN (SELECT e.id FROM WO_Estimate as e, WO_Overview as o WHERE o.work_order = @num AND o.is_ro = @is_ro AND e.fid = o.id))\r\n"
                + "ORDER BY id ASC";
            // Maps @is_ro to a core type: 1 gives type 3 and 0 gives type 2. It then keeps cores
            // whose fid is a WO_Parts row, whose fid in turn is a WO_Estimate row belonging to the
            // WO_Overview with that work_order and is_ro flag. For example, work order '1001' with
            // @is_ro 0 returns the type-2 cores on any part of any estimate of that order, sorted
            // by id.
            d.Create_StoredProcedure("Cores_ListAllCores_ForWOorRO", s);

            // update "other data" for otc invoices
            s = "CREATE PROCEDURE Cores_ListAllCores_ForOTCInvoice\r\n"
                + "@num varchar(50)\r\n"
                + "WITH ENCRYPTION AS\r\n"
                + "SELECT id, customer_name as [Customer], part_number as [Part Number], vendor as [Vendor], manual_destination as [Destination], status as [Status], due_date as [Due Date] FROM Cores WHERE type = 1 AND fid IN (SELECT otc_parts.id FROM otc_parts, otc_overview WHERE otc_overview.is_invoice = 1 AND otc_parts.fid = otc_overview.id AND otc_overview.num = @num)";
            // Limited to type-1 cores whose fid is an otc_parts row on an otc_overview that has
            // is_invoice = 1 and the given num. The same num on a non-invoice overview contributes
            // nothing.
            d.Create_StoredProcedure("Cores_ListAllCores_ForOTCInvoice", s);

            //---------------------------------------------
            // Customers
            //---------------------------------------------

            // customer flex list showing name 2 and reg. number
            s = "CREATE PROCEDURE Customers_List_ShowName2\r\n"
                + "AS\r\n"
                + "SELECT w1.id, w1.Name, w1.Name2 as [Name 2], w1.Phone, w1.[Reg. Number], w2.cust_id as [OTC ID] FROM (SELECT v1.*, v2.nnumber as [Reg. Number] FROM (SELECT u1.*, u2.nnumber FROM (SELECT t1.id, t1.name as [Name], t1.name2 as [Name2], t1.phn_work as [Phone] FROM Customers as t1) as u1 LEFT JOIN AC_Owner as u2 on u1.id = u2.fid) as v1 LEFT JOIN Aircraft as v2 on v1.nnumber = v2.nnumber) as w1 LEFT JOIN Customers_OTCInfo as w2 ON w1.id = w2.fid";
            // Builds the list in three nested LEFT JOINs. First, AC_Owner adds an nnumber to each
            // customer. Next, Aircraft confirms it as [Reg. Number]. Finally, Customers_OTCInfo
            // supplies [OTC ID]. Because these are LEFT JOINs, a customer with no owner or OTC row
            // still appears with NULLs. A customer linked to two AC_Owner rows appears twice, once
            // for each nnumber.
            d.Create_StoredProcedure("Customers_List_ShowName2", s);

            //---------------------------------------------
            // Database
            //---------------------------------------------

            // backup warning message
            s = "CREATE PROCEDURE CheckLastBackup\r\n"
                + "@catalog varchar(50)\r\n"
                + "WITH ENCRYPTION AS\r\n"
                + "DECLARE @days_warn int, @diff int;\r\n"
                + "SELECT TOP 1 @days_warn = backup_check_days FROM Options_All;\r\n"
                + "\r\n"
                + "DECLARE @last_backup datetime;\r\n"
                + "SELECT TOP 1 @last_backup = backup_start_date from msdb.dbo.backupset where database_name = @catalog order by backup_start_date desc;\r\n"
                + "\r\n"
                + "SET @diff = datediff(d,@last_backup,GetDate());\r\n"
                + "IF @last_backup IS NULL\r\n"
                + "   SELECT 'No backup has been performed on this database.';\r\n"
                + "ELSE IF @diff >= @days_warn\r\n"
                + "\tSELECT 'The last backup of the database was run on: ' + convert(varchar(12),@last_backup,1);\r\n"
                + "ELSE\r\n"
                + "\tSELECT 'ok'";
            // Reads the threshold from the first Options_All row and the newest backup_start_date
            // for @catalog from msdb backup history. With a threshold of 7, a last backup 8 days
            // ago returns the date message (style 1 formats it as mm/dd/yy), one 3 days ago
            // returns 'ok', and no history at all returns the no-backup text. datediff(d) counts
            // midnights crossed, and the float setting is stored into an int variable.
            d.Create_StoredProcedure("CheckLastBackup", s);

            // Returns cores_days_due from the first Options_All row. It relies on the column
            // created at the start of this build.
            s = "CREATE PROCEDURE Options_All_GetDaysDueForCores\r\n"
                + "WITH ENCRYPTION AS\r\n"
                + "SELECT TOP 1 cores_days_due FROM Options_All";
            // Any caller gets a single value in one row, or an empty set if Options_All has no
            // rows.
            d.Create_StoredProcedure("Options_All_GetDaysDueForCores", s);

            //---------------------------------------------
            // Pilot Services
            //---------------------------------------------
            // update master options for Pilot Services
            s = "CREATE PROCEDURE Options_All_PilotServicesRename\r\n"
                + "WITH ENCRYPTION AS\r\n"
                + "SELECT TOP 1 pilot_services_rename FROM Options_All";
            // Returns pilot_services_rename, the Options_All column added first in this build,
            // from the first row.
            d.Create_StoredProcedure("Options_All_PilotServicesRename", s);

            //---------------------------------------------
            // Kits
            //---------------------------------------------

            // create kit parts report procedure (w/ grouped d/l inspection)
            s = "CREATE PROCEDURE Kits_Parts_Report_ListAll\r\n"
                + "@loc_id varchar(50), @IsIndivInspect bit\r\n"
                + "WITH ENCRYPTION AS\r\n"
                + "IF @IsIndivInspect = 1\r\n"
                + "BEGIN\r\n"
                + "SELECT a1.*, isnull(a2.descrip,'') as part_descrip FROM \r\n"
                + "(SELECT z1.*, isnull((SELECT count(id) FROM MParts_Serial WHERE MParts_Serial.part_number = z1.part_number AND MParts_Serial.cust_id = case z1.owner when '' then 'Stock' else z1.owner end AND MParts_Serial.loc_id = @loc_id),0) as qty_stock\r\n"
                + "FROM\r\n"
                + "(SELECT t1.kit_name, t1.descrip, t1.kit_price, t1.kit_price_use, t1.owner, t2.part_number, t2.qty FROM Kits_Parts_Overview as t1, Kits_Parts_Indiv as t2 WHERE t1.id = t2.fid) as z1, MParts as z2 WHERE z1.part_number = z2.part_number AND z2.class = 'Serialized'\r\n"
                + "UNION\r\n"
                + "SELECT z1.*, isnull((SELECT sum(qty) FROM MParts_Stock WHERE MParts_Stock.part_number = z1.part_number AND MParts_Stock.cust_id = case z1.owner when '' then 'Stock' else z1.owner end AND MParts_Stock.loc_id = @loc_id),0) as qty_stock\r\n"
                + "FROM\r\n"
                + "(SELECT t1.kit_name, t1.descrip, t1.kit_price, t1.kit_price_use, t1.owner, t2.part_number, t2.qty FROM Kits_Parts_Overview as t1, Kits_Parts_Indiv as t2 WHERE t1.id = t2.fid) as z1, MParts as z2 WHERE z1.part_number = z2.part_number AND z2.class = 'Standard'\r\n"
                + "UNION\r\n"
                + "SELECT t1.kit_name, t1.descrip, t1.kit_price, t1.kit_price_use, t1.owner, '' as part_number, 0 as qty, 0 as qty_stock FROM Kits_Parts_Overview as t1 WHERE t1.id NOT IN (SELECT distinct(fid) FROM Kits_Parts_Indiv)\r\n"
                + "UNION\r\n"
                + "SELECT t1.kit_name, t1.descrip, t1.kit_price, t1.kit_price_use, t1.owner, t2.part_number, t2.qty, 0 as qty_stock FROM Kits_Parts_Overview as t1, Kits_Parts_Indiv as t2 WHERE t1.id = t2.fid AND t2.part_number NOT IN (SELECT part_number FROM MParts)\r\n"
                + ") as a1 LEFT JOIN MParts as a2 ON a1.part_number = a2.part_number\r\n"
                + "ORDER BY a1.kit_name ASC, a1.part_number ASC\r\n"
                + "End\r\n"
                + "Else\r\n"
                + "BEGIN\r\n"
                + "SELECT a1.*, isnull(a2.descrip,'') as part_descrip FROM \r\n"
                + "(SELECT z1.*, isnull((SELECT count(id) FROM MParts_Serial WHERE MParts_Serial.part_number = z1.part_number AND MParts_Serial.cust_id = case z1.owner when '' then 'Stock' else z1.owner end AND MParts_Serial.loc_id = @loc_id),0) as qty_stock\r\n"
                + "FROM\r\n"
                + "(SELECT t1.kit_name, t1.descrip, t1.kit_price, t1.kit_price_use, t1.owner, t2.part_number, t2.qty FROM Kits_Parts_Overview as t1, Kits_Parts_Indiv as t2 WHERE t1.id = t2.fid) as z1, MParts as z2 WHERE z1.part_number = z2.part_number AND z2.class = 'Serialized'\r\n"
                + "Union\r\n"
                + "SELECT z1.*, isnull((SELECT TOP 1 sum(qty) FROM MParts_Stock WHERE MParts_Stock.part_number = z1.part_number AND MParts_Stock.cust_id = case z1.owner when '' then 'Stock' else z1.owner end AND MParts_Stock.loc_id = @loc_id),0) as qty_stock\r\n"
                + "FROM\r\n"
                + "(SELECT t1.kit_name, t1.descrip, t1.kit_price, t1.kit_price_use, t1.owner, t2.part_number, t2.qty FROM Kits_Parts_Overview as t1, Kits_Parts_Indiv as t2 WHERE t1.id = t2.fid) as z1, MParts as z2 WHERE z1.part_number = z2.part_number AND z2.class = 'Standard'\r\n"
                + "UNION\r\n"
                + "SELECT t1.kit_name, t1.descrip, t1.kit_price, t1.kit_price_use, t1.owner, '' as part_number, 0 as qty, 0 as qty_stock FROM Kits_Parts_Overview as t1 WHERE t1.id NOT IN (SELECT distinct(fid) FROM Kits_Parts_Indiv)\r\n"
                + "UNION\r\n"
                + "SELECT t1.kit_name, t1.descrip, t1.kit_price, t1.kit_price_use, t1.owner, t2.part_number, t2.qty, 0 as qty_stock FROM Kits_Parts_Overview as t1, Kits_Parts_Indiv as t2 WHERE t1.id = t2.fid AND t2.part_number NOT IN (SELECT part_number FROM MParts)\r\n"
                + ") as a1 LEFT JOIN MParts as a2 ON a1.part_number = a2.part_number\r\n"
                + "ORDER BY a1.kit_name ASC, a1.part_number ASC\r\n"
                + "End";
            // With @IsIndivInspect = 1, the result is the UNION of four sets. Serialized parts
            // count their MParts_Serial rows, and standard parts sum their MParts_Stock qty; both
            // are taken at @loc_id for the kit owner, where an empty owner is matched as 'Stock'.
            // Kits with no parts give one row with a blank part and zeros. Parts missing from
            // MParts give qty_stock 0. The other branch has the same four sets, with the
            // standard-part sum written as TOP 1 sum(qty). UNION also removes identical rows.
            d.Create_StoredProcedure("Kits_Parts_Report_ListAll", s);

            // create kit parts report individual procedure (w/ grouped d/l inspection)
            s = "CREATE PROCEDURE Kits_Parts_Report_ListForKit\r\n"
                + "@kit_name varchar(50), @loc_id varchar(50), @IsIndivInspect bit\r\n"
                + "WITH ENCRYPTION AS\r\n"
                + "IF @IsIndivInspect = 1\r\n"
                + "BEGIN\r\n"
                + "SELECT b1.*, isnull(b2.general_location,'') as general_location FROM(SELECT a1.*, isnull(a2.descrip,'') as descrip, isnull(a2.general_cost,0) as general_cost, isnull(a2.general_retail,0) as general_retail, isnull(a2.general_cost * a1.qty,0) as total_cost, isnull(a2.general_retail * a1.qty,0) as total_retail FROM\r\n"
                + "(SELECT z1.*, isnull((SELECT count(id) FROM MParts_Serial WHERE MParts_Serial.part_number = z1.part_number AND MParts_Serial.cust_id = case z1.owner when '' then 'Stock' else z1.owner end AND MParts_Serial.loc_id = @loc_id),0) as qty_stock\r\n"
                + "FROM\r\n"
                + "(SELECT t1.kit_name, t1.owner, t2.part_number, t2.qty FROM Kits_Parts_Overview as t1, Kits_Parts_Indiv as t2 WHERE t1.kit_name = @kit_name AND t1.id = t2.fid) as z1, MParts as z2 WHERE z1.part_number = z2.part_number AND z2.class = 'Serialized'\r\n"
                + "UNION\r\n"
                + "SELECT z1.*, isnull((SELECT sum(qty) FROM MParts_Stock WHERE MParts_Stock.part_number = z1.part_number AND MParts_Stock.cust_id = case z1.owner when '' then 'Stock' else z1.owner end AND MParts_Stock.loc_id = @loc_id),0) as qty_stock\r\n"
                + "FROM\r\n"
                + "(SELECT t1.kit_name, t1.owner, t2.part_number, t2.qty FROM Kits_Parts_Overview as t1, Kits_Parts_Indiv as t2 WHERE t1.kit_name = @kit_name AND t1.id = t2.fid) as z1, MParts as z2 WHERE z1.part_number = z2.part_number AND z2.class = 'Standard'\r\n"
                + "Union\r\n"
                + "SELECT t1.kit_name, t1.owner, t2.part_number, t2.qty, 0 as qty_stock FROM Kits_Parts_Overview as t1, Kits_Parts_Indiv as t2 WHERE t1.kit_name = @kit_name AND t1.id = t2.fid AND t2.part_number NOT IN (SELECT part_number FROM MParts)\r\n"
                + ") as a1 LEFT JOIN MParts as a2 ON a1.part_number = a2.part_number\r\n"
                + ") as b1 LEFT JOIN (SELECT part_number, general_location, loc_id FROM MParts_PerLoc WHERE loc_id = @loc_id) as b2 ON b1.part_number = b2.part_number\r\n"
                + "ORDER BY b1.part_number ASC\r\n"
                + "End\r\n"
                + "Else\r\n"
                + "BEGIN\r\n"
                + "SELECT b1.*, isnull(b2.general_location,'') as general_location FROM(SELECT a1.*, isnull(a2.descrip,'') as descrip, isnull(a2.general_cost,0) as general_cost, isnull(a2.general_retail,0) as general_retail, isnull(a2.general_cost * a1.qty,0) as total_cost, isnull(a2.general_retail * a1.qty,0) as total_retail FROM\r\n"
                + "(SELECT z1.*, isnull((SELECT count(id) FROM MParts_Serial WHERE MParts_Serial.part_number = z1.part_number AND MParts_Serial.cust_id = case z1.owner when '' then 'Stock' else z1.owner end AND MParts_Serial.loc_id = @loc_id),0) as qty_stock\r\n"
                + "From\r\n"
                + "(SELECT t1.kit_name, t1.owner, t2.part_number, t2.qty FROM Kits_Parts_Overview as t1, Kits_Parts_Indiv as t2 WHERE t1.kit_name = @kit_name AND t1.id = t2.fid) as z1, MParts as z2\r\n"
                + "WHERE z1.part_number = z2.part_number AND z2.class = 'Serialized'\r\n"
                + "Union\r\n"
                + "SELECT z1.*, isnull((SELECT TOP 1 sum(qty) FROM MParts_Stock WHERE MParts_Stock.part_number = z1.part_number AND MParts_Stock.cust_id = case z1.owner when '' then 'Stock' else z1.owner end AND MParts_Stock.loc_id = @loc_id),0) as qty_stock\r\n"
                + "From\r\n"
                + "(SELECT t1.kit_name, t1.owner, t2.part_number, t2.qty FROM Kits_Parts_Overview as t1, Kits_Parts_Indiv as t2 WHERE t1.kit_name = @kit_name AND t1.id = t2.fid) as z1, MParts as z2 WHERE z1.part_number = z2.part_number AND z2.class = 'Standard'\r\n"
                + "Union\r\n"
                + "SELECT t1.kit_name, t1.owner, t2.part_number, t2.qty, 0 as qty_stock FROM Kits_Parts_Overview as t1, Kits_Parts_Indiv as t2 WHERE t1.kit_name = @kit_name AND t1.id = t2.fid AND t2.part_number NOT IN (SELECT part_number FROM MParts)\r\n"
                + ") as a1 LEFT JOIN MParts as a2 ON a1.part_number = a2.part_number\r\n"
                + ") as b1 LEFT JOIN (SELECT part_number, general_location, loc_id FROM MParts_PerLoc WHERE loc_id = @loc_id) as b2 ON b1.part_number = b2.part_number\r\n"
                + "ORDER BY b1.part_number ASC\r\n"
                + "End";
            // Covers a single kit and adds pricing. total_cost is general_cost times the kit
            // quantity, so a part with cost 12.50 and qty 3 gives 37.50. Parts not in MParts get 0
            // through isnull. general_location comes from the MParts_PerLoc row for @loc_id.
            // Unlike the all-kits report, a kit with no parts returns no rows here.
            d.Create_StoredProcedure("Kits_Parts_Report_ListForKit", s);

            //---------------------------------------------
            // Options
            //---------------------------------------------
            // load CAMP integration info
            s = "CREATE PROCEDURE Options_CampInfo\r\n"
                + "@loc_id varchar(50)\r\n"
                + WITH_ENCRYPTION + "\r\n"
                + "AS\r\n"
                + "SELECT TOP 1 camp_username, camp_password, camp_url_ac, camp_url_wo, camp_import_ata, camp_import_ata_limitnnum FROM Options WHERE loc_id = @loc_id";
            // Returns the six camp_ columns from the first Options row for the location. A
            // location with no Options row returns an empty result set.
            d.Create_StoredProcedure("Options_CampInfo", s);

            //---------------------------------------------
            // Work Orders
            //---------------------------------------------

            // imports an ata code from CAMP
            s = "CREATE PROCEDURE WO_ATACode_ImportFromCamp\r\n"
                + "-- used to add  \r\n"
                + "@ata_code varchar(50),\r\n"
                + "@nnumber varchar(50), -- leave blank to \r\n"
                + "@discrep varchar(1000),\r\n"
                + "@caction varchar(1000),\r\n"
                + "@est_hours float\r\n"
                + "\r\n"
                + "WITH ENCRYPTION AS\r\n"
                + "SET NOCOUNT ON;\r\n"
                + "\r\n"
                + "IF (SELECT count(*) FROM WO_ATACodes WHERE code_name = @ata_code) = 0\r\n"
                + "BEGIN\r\n"
                + "   INSERT INTO WO_ATACodes (\r\n"
                + "       code_name,\r\n"
                + "       code_description,\r\n"
                + "       discrep,\r\n"
                + "       caction,\r\n"
                + "       category,\r\n"
                + "       logbook_category,\r\n"
                + "       logbook_donotuse,\r\n"
                + "       grouping,\r\n"
                + "       labor_kit,\r\n"
                + "       billing_method,\r\n"
                + "       est_hours,\r\n"
                + "       flat_rate,\r\n"
                + "       flat_rate_qty,\r\n"
                + "       special_hr_rate,\r\n"
                + "       special_hr_rate_use,\r\n"
                + "       warranty,\r\n"
                + "       warranty_use,\r\n"
                + "       list_of_ac_only,\r\n"
                + "       depart,\r\n"
                + "       limit_make_use,\r\n"
                + "       limit_make)\r\n"
                + "   SELECT  @ata_code,\r\n"
                + "       '',\r\n"
                + "       @discrep,\r\n"
                + "       @caction,\r\n"
                + "       '',\r\n"
                + "       (SELECT TOP 1 def_status FROM Options_All),\r\n"
                + "       0,\r\n"
                + "       '',\r\n"
                + "       '',\r\n"
                + "       'Hourly',\r\n"
                + "       @est_hours,\r\n"
                + "       0,\r\n"
                + "       1,\r\n"
                + "       0,\r\n"
                + "       0,\r\n"
                + "       '',\r\n"
                + "       0,\r\n"
                + "       case @nnumber when '' then 0 else 1 end, --list_of_ac_only\r\n"
                + "       (SELECT TOP 1 default_department_woro FROM Options_All),\r\n"
                + "       0,\r\n"
                + "       '';\r\n"
                + "END\r\n"
                + "ELSE IF @nnumber <> '' AND (SELECT count(a.id) FROM WO_ATACodes a, WO_ATACodes_Aircraft b WHERE a.code_name = @ata_code AND b.fid = a.id AND b.reg_number = @nnumber) = 0\r\n"
                + "BEGIN\r\n"
                + "   -- add registration number\r\n"
                + "   UPDATE WO_ATACodes SET list_of_ac_only = 1 WHERE code_name = @ata_code;\r\n"
                + "\r\n"
                + "   INSERT INTO WO_ATACodes_Aircraft (fid, reg_number)\r\n"
                + "   SELECT  TOP 1 id, @nnumber\r\n"
                + "   FROM    WO_ATACodes\r\n"
                + "   WHERE   code_name = @ata_code;\r\n"
                + "END";
            // If the code name is new, it inserts one WO_ATACodes row. That row takes its
            // logbook_category and depart from the first Options_All row and uses fixed defaults
            // such as 'Hourly' billing and flat_rate_qty 1. list_of_ac_only is 1 only when
            // @nnumber is non-empty. When the code already exists and a non-empty @nnumber is not
            // yet linked to it, the row is flagged list_of_ac_only and a WO_ATACodes_Aircraft row
            // is added for the lowest-matched id. Calling again with the same code and an empty
            // @nnumber changes nothing.
            d.Create_StoredProcedure("WO_ATACode_ImportFromCamp", s);

            //---------------------------------------------
            // Parts Orders
            //---------------------------------------------

            // PO's Outstanding
            s = "CREATE PROCEDURE MParts_Reports_PO_ServiceOutstanding\r\n"
                + "@loc_id varchar(50)\r\n"
                + WITH_ENCRYPTION + "\r\n"
                + "AS\r\n"
                + "\r\n"
                + "SELECT d1.*, case d1.nnumber when '' then d1.all_dest else d1.all_dest + ' (' + d1.nnumber + ')' end as all_dest2 FROM (\r\n"
                + "SELECT ca.*, isnull(cb.nnumber,'') as nnumber FROM (\r\n"
                + "SELECT ba.*, isnull(bb.phone,'') as phone FROM (\r\n"
                + "SELECT aa.*, isnull(ab.descrip,'') as descrip FROM (\r\n"
                + "   SELECT  a.id, a.destination, a.work_order, a.item_num, a.part_number, \r\n"
                + "       a.old_sn, a.labor, a.parts, o.vendor, o.po, a.owner, a.estimate_arrival,\r\n"
                + "       dbo.FN_PO_SERVICE_DESTS(a.destination, a.work_order, a.item_num) as all_dest, o.ship_method\r\n"
                + "   FROM    PO_Service a, PO_Overview o\r\n"
                + "   WHERE   a.fid = o.id\r\n"
                + "   AND a.is_proc = 0\r\n"
                + "   AND o.loc_id = @loc_id\r\n"
                + "   AND o.status <> 'Void'\r\n"
                + "   AND     o.status <> 'Completed') aa\r\n"
                + "LEFT JOIN MParts ab\r\n"
                + "ON aa.part_number = ab.part_number) ba LEFT JOIN Vendors bb ON ba.vendor = bb.vendor) ca\r\n"
                + "LEFT JOIN WO_Overview cb ON ca.work_order = cb.work_order AND (ca.destination = 'Work Order' OR ca.destination = 'Repair Order')) as d1";

            // PO's Outstanding - Part

            s = "CREATE PROCEDURE MParts_Reports_PO_PartsOutstanding\r\n"
                + "@loc_id varchar(50)\r\n"
                + "WITH ENCRYPTION AS\r\n"
                + "\r\n"
                + "SELECT w1.*, isnull(w2.nnumber, '') as nnumber FROM (\r\n"
                + "SELECT v1.*, v2.phone FROM\r\n"
                + "(SELECT uu1.*, uu2.po, uu2.vendor, uu2.date_ordered, uu2.date_arrive, uu2.contact, uu2.ship_method FROM\r\n"
                + "\r\n"
                + "--standard parts\r\n"
                + "((SELECT p1.*, p2.id as mp_id, p2.class, isnull((SELECT sum(qty) FROM MParts_Stock WHERE p1.part_number = MParts_Stock.part_number AND MParts_Stock.loc_id = @loc_id),0) as stock_qty FROM\r\n"
                + "(SELECT u2.fid as po_parts_fid, u2.id as part_id, u1.id as dest_id, u2.part_number, u2.descrip, u1.dest, u1.dest_num, u1.dest_item, u1.qty as dest_qty,u1.qty_assign as dest_qty_assign, (u1.qty - u1.qty_assign) as dest_qty_to_assign\r\n"
                + "FROM PO_Parts_Dest as u1, PO_Parts as u2\r\n"
                + "WHERE u2.id = u1.fid AND u1.qty_assign < u1.qty AND u1.processed = 0) as p1\r\n"
                + "LEFT JOIN MParts as p2 ON p1.part_number = p2.part_number\r\n"
                + "WHERE p2.part_number NOT IN (SELECT part_number FROM MParts WHERE class = 'Serialized') AND p2.part_number IN (SELECT part_number FROM MParts WHERE class = 'Standard'))\r\n"
                + "\r\n"
                + "--parts not in master parts\r\n"
                + "UNION\r\n"
                + "(SELECT p1.*, 0 as mp_id, 'Standard' as class, 0 as stock_qty FROM\r\n"
                + "(SELECT u2.fid as po_parts_fid, u2.id as part_id, u1.id as dest_id, u2.part_number, u2.descrip, u1.dest, u1.dest_num, u1.dest_item, u1.qty as dest_qty,u1.qty_assign as dest_qty_assign, (u1.qty - u1.qty_assign) as dest_qty_to_assign\r\n"
                + "FROM PO_Parts_Dest as u1, PO_Parts as u2\r\n"
                + "WHERE u2.id = u1.fid AND u1.qty_assign < u1.qty AND u1.processed = 0\r\n"
                + "AND u2.part_number NOT IN (SELECT mp.part_number FROM MParts mp)) as p1)\r\n"
                + "\r\n"
                + "--serialized parts\r\n"
                + "UNION\r\n"
                + "(SELECT p1.*, p2.id as mp_id, p2.class, isnull((SELECT count(id) FROM MParts_Serial WHERE p1.part_number = MParts_Serial.part_number AND MParts_Serial.loc_id = @loc_id),0) as stock_qty FROM\r\n"
                + "(SELECT u2.fid as po_parts_fid, u2.id as part_id, u1.id as dest_id, u2.part_number, u2.descrip, u1.dest, u1.dest_num, u1.dest_item, u1.qty as dest_qty,u1.qty_assign as dest_qty_assign, (u1.qty - u1.qty_assign) as dest_qty_to_assign\r\n"
                + "FROM PO_Parts_Dest as u1, PO_Parts as u2\r\n"
                + "WHERE u2.id = u1.fid AND u1.qty_assign < u1.qty AND u1.processed = 0) as p1\r\n"
                + "LEFT JOIN MParts as p2 ON p1.part_number = p2.part_number\r\n"
                + "WHERE p2.part_number IN (SELECT part_number FROM MParts WHERE class = 'Serialized'))) as uu1\r\n"
                + "LEFT JOIN PO_Overview as uu2 ON uu1.po_parts_fid = uu2.id WHERE uu2.loc_id = @loc_id AND uu2.status <> 'Void' AND uu2.status <> 'Completed'\r\n"
                + ") as v1 LEFT JOIN Vendors as v2 ON v1.vendor = v2.vendor\r\n"
                + ") as w1 LEFT JOIN WO_Overview w2 ON w1.dest_num = w2.work_order AND (w1.dest = 'Work Order' OR w1.dest = 'Repair Order')";
            // Works from PO_Parts_Dest lines that are not processed and still have qty_assign
            // below qty. For example, qty 5 with 2 assigned gives dest_qty_to_assign 3. Standard
            // parts sum MParts_Stock at @loc_id, serialized parts count MParts_Serial, and parts
            // missing from MParts are shown as 'Standard' with stock 0. The WHERE on PO_Overview
            // after its LEFT JOIN drops lines whose PO is at another location, Void or Completed.
            // nnumber is looked up only for Work Order or Repair Order destinations.
            d.Create_StoredProcedure("MParts_Reports_PO_PartsOutstanding", s);

            //---------------------------------------------
            // Reports
            //---------------------------------------------
            //----- tech experience list
            s = "CREATE PROCEDURE WO_TechExperienceLists\r\n"
                + "@loc_id varchar(50)\r\n"
                + "WITH ENCRYPTION AS\r\n"
                + "SET NOCOUNT ON;\r\n"
                + "\r\n"
                + "--0. Technician names\r\n"
                + "SELECT distinct(s.tech)\r\n"
                + "FROM   WO_Service s, WO_Estimate e, WO_Overview o\r\n"
                + "WHERE  s.fid = e.id\r\n"
                + "AND    e.fid = o.id\r\n"
                + "AND    o.status IN (SELECT status FROM WO_Status WHERE status_type = 'Completed')\r\n"
                + "AND    o.loc_id = @loc_id\r\n"
                + "ORDER BY s.tech ASC;\r\n"
                + "\r\n"
                + "--1. work orders and repair orders\r\n"
                + "SELECT work_order\r\n"
                + "FROM   WO_Overview\r\n"
                + "WHERE  loc_id = @loc_id\r\n"
                + "AND    status IN (SELECT status FROM WO_Status WHERE status_type = 'Completed')\r\n"
                + "AND    is_quote = 0\r\n";
            // Continues the same procedure text. The earlier part ends inside the work-order
            // query, so this piece must start with its ORDER BY.
            s += "ORDER BY work_order ASC;\r\n"
                + "\r\n"
                + "--2. categories\r\n"
                + "SELECT status FROM WO_Item_Status WHERE status <> '' ORDER BY status ASC;\r\n"
                + "\r\n"
                + "--3. ata codes\r\n"
                + "SELECT code_name FROM WO_ATACodes WHERE code_name <> '' ORDER BY code_name ASC;\r\n"
                + "\r\n"
                + "--4. ac make\r\n"
                + "SELECT distinct(make) FROM Aircraft WHERE make <> '' ORDER BY make ASC;\r\n"
                + "\r\n"
                + "--5. ac model\r\n"
                + "SELECT distinct(model) FROM Aircraft WHERE model <> '' ORDER BY model ASC;";
            // Returns six result sets in a fixed order, matching the numbered SQL comments:
            // technicians on completed orders at the location, completed non-quote work orders,
            // categories, ATA codes, aircraft makes and aircraft models. A caller reading them by
            // position depends on this order.
            d.Create_StoredProcedure("WO_TechExperienceLists", s);

            //---- tech log summary
            s = "CREATE PROCEDURE WO_Reports_TechLogSummary\r\n"
                + "@loc_id varchar(50), @daterange_use bit, @date_from datetime, @date_to datetime, @timerange_use bit, @time_from datetime, @time_to datetime, @work_order varchar(50), @overtime_only bit\r\n"
                + "WITH ENCRYPTION AS\r\n"
                + "/*Get list of all tech logs*/\r\n"
                + "CREATE TABLE #temp1 (tech_name varchar(50), work_order varchar(50), log_in datetime, log_out datetime, log_out_date datetime, total_hours float, is_override bit, is_ot bit)\r\n"
                + "\r\n"
                + "INSERT INTO #temp1 (tech_name, work_order, log_in, log_out, log_out_date, total_hours, is_override, is_ot)\r\n"
                + "SELECT a.tech_name, a.work_order, log_in, log_out, convert(datetime,(Convert(Varchar(12),log_out,1))) as log_out_date, total_hours, is_override, is_ot\r\n"
                + "FROM WO_TechLogs as a LEFT JOIN Users as b ON a.tech_name = b.username\r\n"
                + "WHERE wo_overview_id IN (SELECT id FROM WO_Overview WHERE loc_id = @loc_id)\r\n"
                + "AND (@overtime_only = 0 OR (@overtime_only = 1 AND a.is_ot = 1));\r\n"
                + "\r\n"
                + "\r\n"
                + "/*Filter out info*/\r\n"
                + "CREATE TABLE #temp2 (tech_name varchar(50), work_order varchar(50), log_in datetime, log_out datetime, log_out_date datetime, total_hours float, is_override bit, is_ot bit)\r\n"
                + "\r\n"
                + "IF @daterange_use = 1 AND @timerange_use = 1\r\n"
                + "BEGIN\r\n"
                + "INSERT INTO #temp2 (tech_name, work_order, log_in, log_out, log_out_date, total_hours, is_override, is_ot)\r\n"
                + "SELECT * FROM #temp1 WHERE \r\n"
                + "(log_out_date >= @date_from AND log_out_date <= @date_to)\r\n"
                + "AND\r\n"
                + "CONVERT(char(8),log_in,108) >= CONVERT(char(8),@time_from,108) AND CONVERT(char(8),log_out,108) <= CONVERT(char(8),@time_to,108)\r\n"
                + "END\r\n"
                + "ELSE IF @daterange_use = 1\r\n"
                + "BEGIN\r\n"
                + "INSERT INTO #temp2 (tech_name, work_order, log_in, log_out, log_out_date, total_hours, is_override, is_ot)\r\n"
                + "SELECT * FROM #temp1 WHERE \r\n"
                + "(log_out_date >= @date_from AND log_out_date <= @date_to)\r\n"
                + "END\r\n"
                + "ELSE IF @timerange_use = 1\r\n"
                + "BEGIN\r\n"
                + "INSERT INTO #temp2 (tech_name, work_order, log_in, log_out, log_out_date, total_hours, is_override, is_ot)\r\n"
                + "SELECT * FROM #temp1 WHERE \r\n"
                + "CONVERT(char(8),log_in,108) >= CONVERT(char(8),@time_from,108) AND CONVERT(char(8),log_out,108) <= CONVERT(char(8),@time_to,108)\r\n"
                + "END\r\n"
                + "ELSE\r\n"
                + "BEGIN\r\n"
                + "BEGIN\r\n"
                + "INSERT INTO #temp2 (tech_name, work_order, log_in, log_out, log_out_date, total_hours, is_override, is_ot)\r\n"
                + "SELECT * FROM #temp1 \r\n"
                + "END\r\n"
                + "END\r\n"
                + "\r\n"
                + "CREATE TABLE #temp3 (tech_name varchar(50), work_order varchar(50), log_in datetime, log_out datetime, log_out_date datetime, total_hours float, is_override bit, is_ot bit)\r\n"
                + "IF @work_order = ''\r\n"
                + "BEGIN\r\n"
                + "INSERT INTO #temp3 (tech_name, work_order, log_in, log_out, log_out_date, total_hours, is_override, is_ot)\r\n"
                + "SELECT * FROM #temp2\r\n"
                + "END\r\n"
                + "ELSE\r\n"
                + "BEGIN\r\n"
                + "INSERT INTO #temp3 (tech_name, work_order, log_in, log_out, log_out_date, total_hours, is_override, is_ot)\r\n"
                + "SELECT * FROM #temp2\r\n"
                + "WHERE work_order = @work_order\r\n"
                + "END\r\n"
                + "\r\n"
                + "\r\n"
                + "SELECT f.*, (f.actual_hours + f.override_hours) as total_hours, isnull(f2.grouping,'') as grouping\r\n"
                + "FROM\r\n"
                + "(\r\n"
                + "SELECT a.*, isnull((SELECT sum(total_hours) as actual_hours FROM #temp3 WHERE is_override = 1 AND tech_name = a.tech_name),0) as override_hours\r\n"
                + "FROM\r\n"
                + "(SELECT t.tech_name, isnull((SELECT sum(total_hours) as actual_hours FROM #temp3 WHERE is_override = 0 AND tech_name = t.tech_name),0) as actual_hours\r\n"
                + "FROM (SELECT distinct tech_name FROM #temp3) as t) as a\r\n"
                + ") as f LEFT JOIN Users as f2 ON f.tech_name = f2.username\r\n"
                + "\r\n"
                + "drop table #temp1\r\n"
                + "drop table #temp2\r\n"
                + "drop table #temp3";
            // Works in three temp-table passes. #temp1 holds the location's logs (optionally
            // overtime only), with log_out cut to a date through style 1. #temp2 applies the date
            // range, the time-of-day window, both, or neither. Times are compared as hh:mi:ss
            // strings through style 108, so '08:00:00' <= '17:30:00' works as text. #temp3 keeps
            // all rows when @work_order is '' and otherwise keeps one order. The final step sums
            // each tech's hours into actual (non-override) and override: 3.5 plus 1.0 gives
            // total_hours 4.5. The SELECT * inserts rely on the three temp tables having the same
            // column order.
            d.Create_StoredProcedure("WO_Reports_TechLogSummary", s);

            // new report
            s = "CREATE PROCEDURE WO_Reports_TechLogSummary_ByWO\r\n"
                + "@loc_id varchar(50), @daterange_use bit, @date_from datetime, @date_to datetime, @overtime_only bit\r\n"
                + "WITH ENCRYPTION AS\r\n"
                + "SELECT sum(b.total_hours) as total_hours, b.tech_name, b.work_order, b.nnumber, b.customer, convert(datetime,Convert(varchar(12),b.log_in,1)) as log_in_date\r\n"
                + "FROM (\r\n"
                + "SELECT a.tech_name, a.work_order, a.log_in, a.log_out, a.total_hours, isnull(a2.nnumber,'') nnumber, isnull(a2.primary_customer,'') customer\r\n"
                + "FROM WO_TechLogs a LEFT JOIN WO_Overview a2 ON a.work_order = a2.work_order\r\n"
                + "WHERE a.wo_overview_id IN (SELECT id FROM WO_Overview WHERE loc_id = @loc_id)\r\n"
                + "AND (@overtime_only = 0 OR (@overtime_only = 1 AND a.is_ot = 1))\r\n"
                + "AND ((@daterange_use = 0) OR (@daterange_use = 1 AND convert(datetime,Convert(varchar(12),a.log_in,1)) >= convert(datetime,Convert(varchar(12),@date_from,1)) AND convert(datetime,Convert(varchar(12),a.log_out,1)) <= convert(datetime,Convert(varchar(12),@date_to,1))))\r\n"
                + ") b\r\n"
                + "GROUP BY b.tech_name, convert(datetime,Convert(varchar(12),b.log_in,1)), b.work_order, b.nnumber, b.customer\r\n"
                + "ORDER BY b.tech_name, convert(datetime,Convert(varchar(12),b.log_in,1)), b.work_order, b.nnumber, b.customer";
            // Sums hours per tech, per calendar day of log_in, per work order, nnumber and
            // customer. Two logs of 2.0 and 1.5 hours on the same day and order become one row of
            // 3.5. When the range is used, log_in's day must be on or after @date_from's day, and
            // log_out's day on or before @date_to's day. Both are truncated through style 1, so
            // times of day are ignored.
            d.Create_StoredProcedure("WO_Reports_TechLogSummary_ByWO", s);

            //---------------------------------------------
            // line - add fuel inventory
            //---------------------------------------------
            s = "CREATE PROCEDURE Options_LineInv_EnterGall\r\n"
                + "@loc_id varchar(50)\r\n"
                + WITH_ENCRYPTION + "\r\n"
                + "AS\r\n"
                + "SELECT TOP 1 line_addfuelinv_entergall FROM Options WHERE loc_id = @loc_id\r\n"
                + "Return\r\n"
                + "GO";
            // Returns the line_addfuelinv_entergall flag, added to Options earlier in this build,
            // for the given location.
            d.Create_StoredProcedure("Options_LineInv_EnterGall", s);

            // Sets depart on every WO_Estimate row whose fid is @wo_id, so all estimates of that
            // work order get the same department.
            s = "CREATE PROCEDURE WO_Estimate_ResetDepartment\r\n"
                + "@department varchar(50), @wo_id bigint\r\n"
                + "WITH ENCRYPTION AS\r\n"
                + "UPDATE WO_Estimate SET depart = @department WHERE fid = @wo_id\r\n"
                + "Return\r\n"
                + "GO";
            // An @wo_id with no estimates updates zero rows and raises no error.
            d.Create_StoredProcedure("WO_Estimate_ResetDepartment", s);

            // Lists Processed invoices for one location and company, sorted by num.
            // total_amount_before_tax is total_amount minus total_tax, so 107.00 with 7.00 tax
            // gives 100.00. restock_fee is returned under the name total_restock.
            s = "CREATE PROCEDURE OTC_ListForTotals_SingleLoc\r\n"
                + "@loc_id varchar(50), @company_name varchar(100)\r\n"
                + "WITH ENCRYPTION AS\r\n"
                + "SELECT t1.id, t1.otc_id, t1.cust_id, t1.num, t1.name, t1.date_processed, t1.total_cost, t1.total_parts, t1.total_parts_taxable, t1.total_profit, t1.total_markup, t1.total_aog, t1.total_dropship, t1.total_hazard, t1.total_misc, t1.total_shipin, t1.total_shipout, t1.total_shipping, t1.total_allothercharges, t1.tax_items, t1.tax_breakdown, t1.total_tax, t1.total_amount, t1.total_deposit, t1.total_balance, t1.conv_rate, t1.restock_fee as total_restock, t1.usage_tax, t2.sold_by, t2.otc_return, t2.po_num, t2.otc_type as [accounting_type], (t1.total_amount - t1.total_tax) as [total_amount_before_tax] FROM Customers_Totals_OTC as t1, OTC_Overview as t2 WHERE t1.otc_id = t2.id AND t2.loc_id = @loc_id AND t2.company_name = @company_name AND t2.is_invoice = 1 AND t2.status = 'Processed' ORDER BY t1.num ASC\r\n"
                + "Return\r\n"
                + "GO";
            // Joins Customers_Totals_OTC to OTC_Overview on otc_id. An overview that has no totals
            // row does not appear.
            d.Create_StoredProcedure("OTC_ListForTotals_SingleLoc", s);

            //---------------------------------------------
            // Fuel
            //---------------------------------------------
            s = "CREATE PROCEDURE Fuel_Items021\r\n"
                + "@item_name varchar(50),\r\n"
                + "@loc_id varchar(50),\r\n"
                + "@IsIndivInspect bit\r\n"
                + "WITH ENCRYPTION AS\r\n"
                + "\r\n"
                + "\r\n"
                + "\r\n"
                + "-- load type of item\r\n"
                + "DECLARE @type int,\r\n"
                + "   @item_id int,\r\n"
                + "   @part_number varchar(50),\r\n"
                + "   @stk_qty float,\r\n"
                + "   @truck_id int,\r\n"
                + "   @has_two_meters bit,\r\n"
                + "   @is_defuel bit,\r\n"
                + "   @defuel_fee float,\r\n"
                + "   @orig_item varchar(50);\r\n"
                + "\r\n"
                + "SELECT     @orig_item = @item_name,\r\n"
                + "   @is_defuel = 0,\r\n";
            // Continues the same DECLARE/SELECT. @is_defuel and @defuel_fee start at 0 so that
            // later CASE and output expressions never see NULL.
            s += "   @defuel_fee = 0;\r\n"
                + "\r\n"
                + "-- figure out if it is defuel item entered (Defuel Item Name)\r\n"
                + "IF lower(left(@item_name,8)) = 'defuel: '\r\n"
                + "   SELECT  @item_name = replace(@item_name,'Defuel: ','');\r\n"
                + "\r\n"
                + "IF (SELECT count(*) FROM MParts WHERE part_number = @item_name) <> 0\r\n"
                + "-- is master parts record\r\n"
                + "   SELECT  @type = 10,\r\n"
                + "       @part_number = @item_name;\r\n"
                + "ELSE\r\n"
                + "   SELECT  @item_id = id,\r\n"
                + "       @type = type,\r\n"
                + "       @truck_id = fid_truck,  \r\n"
                + "       @defuel_fee = defuel_fee\r\n"
                + "   FROM Fuel_Items\r\n"
                + "   WHERE name = @item_name AND loc_id = @loc_id;\r\n"
                + "\r\n"
                + "IF @type IS NULL SELECT @type = 0;\r\n"
                + "IF @item_id IS NULL SELECT @item_id = 0;\r\n"
                + "IF @part_number IS NULL SELECT @part_number = '';\r\n"
                + "SELECT @has_two_meters = 0;\r\n"
                + "\r\n"
                + "-- figure out if it is defuel item entered (Defuel: Item Name)\r\n"
                + "IF @type <> 10 AND lower(left(@orig_item,8)) = 'defuel: '\r\n"
                + "   SELECT  @is_defuel = 1,\r\n"
                + "       @type = 20; --is defuel item\r\n"
                + "\r\n"
                + "-- if two meters\r\n"
                + "IF @type = 1 AND @truck_id IS NOT NULL AND @truck_id > 0\r\n"
                + "BEGIN\r\n"
                + "SELECT @has_two_meters = two_meters FROM Fuel_Truck WHERE id = @truck_id\r\n"
                + "END\r\n"
                + "\r\n"
                + "\r\n"
                + "-- get stock info\r\n"
                + "IF @type = 10 AND @part_number <> ''\r\n"
                + "BEGIN\r\n"
                + "IF (SELECT TOP 1 class FROM MParts WHERE part_number = @part_number) = 'Serialized'\r\n";
            // For a type-10 item, serialized parts count MParts_Serial rows at the location held
            // as 'STOCK' or blank. Standard parts either sum every matching MParts_Stock qty
            // (@IsIndivInspect = 1) or take the qty of the first row returned. A part that is
            // neither serialized nor standard also goes down the MParts_Stock path.
            s += "BEGIN\r\n"
                + "SELECT @stk_qty = isnull(count(id),0) FROM MParts_Serial WHERE part_number = @part_number AND loc_id = @loc_id AND (cust_id = 'STOCK' or cust_id = '')\r\n"
                + "END\r\n"
                + "ELSE\r\n"
                + "BEGIN\r\n"
                + "IF @IsIndivInspect = 1\r\n"
                + "BEGIN\r\n"
                + "SELECT @stk_qty = isnull(sum(qty),0) FROM MParts_Stock WHERE part_number = @part_number AND loc_id = @loc_id AND (cust_id = 'STOCK' or cust_id = '')\r\n"
                + "END\r\n"
                + "ELSE\r\n"
                + "BEGIN\r\n"
                + "SELECT @stk_qty = isnull((SELECT TOP 1 qty FROM MParts_Stock WHERE part_number = @part_number AND loc_id = @loc_id AND (cust_id = 'STOCK' or cust_id = '')),0)\r\n"
                + "END\r\n"
                + "END\r\n"
                + "END\r\n"
                + "\r\n"
                + "-- select all info\r\n"
                + "IF @type = 10\r\n"
                + "-- display mparts info\r\n"
                + "SELECT TOP 1 id, @type as type, part_number as name, descrip, general_cost as cost, general_retail as retail,\r\n";
            // Continues the type-10 output row. Meter, truck and tank fields are fixed at 0
            // because a master part has none.
            s += "   0 as taxable, unit_measure as unit, 0 as is_defuel, 0 as last_meter, 0 as last_meter2,\r\n"
                + "   0 as fid_truck, 0 as fid_tank, 0 as two_meters, @stk_qty as stk_qty\r\n"
                + "FROM   MParts\r\n"
                + "WHERE  part_number = @item_name;\r\n"
                + "ELSE\r\n"
                + "-- display fuel item info\r\n"
                + "SELECT id, @type as type, name, descrip, cost, case @is_defuel when 1 then @defuel_fee else retail end as retail, \r\n"
                + "   taxable, unit, @is_defuel as is_defuel,\r\n"
                + "   isnull((SELECT TOP 1 meter1_end FROM Fuel_Meter WHERE fid = @item_id ORDER BY id DESC),0) as last_meter,\r\n"
                + "   isnull((SELECT TOP 1 meter2_end FROM Fuel_Meter WHERE fid = @item_id ORDER BY id DESC),0) as last_meter2,\r\n"
                + "   isnull(fid_truck,0) fid_truck, isnull(fid_tank,0) fid_tank, @has_two_meters as two_meters, isnull((SELECT sum(inv.qty) FROM Fuel_Invent inv, Fuel_Items i WHERE i.name = @item_name AND inv.fid = i.id),0) as stk_qty\r\n"
                + "FROM Fuel_Items\r\n"
                + "WHERE name = @item_name AND loc_id = @loc_id;";
            // Resolves the entered name in order. A 'Defuel: ' prefix is stripped, then a matching
            // MParts part_number makes type 10; otherwise the Fuel_Items row at @loc_id supplies
            // type, truck and defuel fee. A prefixed non-part becomes type 20, and its retail is
            // replaced by defuel_fee. Because the type-1 truck check runs after that change, a
            // defuel item always reports two_meters 0. last_meter values come from the newest
            // Fuel_Meter row. stk_qty sums Fuel_Invent for every item with that name, without a
            // location filter.
            d.Create_StoredProcedure("Fuel_Items021", s);

            //---------------------------------------------
            // Master Parts
            //---------------------------------------------
            s = "CREATE PROCEDURE MParts_List\r\n"
                + "@loc_id varchar(50), @IsIndivInspect bit\r\n"
                + "WITH ENCRYPTION AS\r\n"
                + "/*Get Basic Part Information (non quantity) */\r\n"
                + "SELECT a.id, a.part_number, a.manuf_number, a.descrip, isnull(b.general_location,'') as location, a.supplier\r\n"
                + "INTO #mpList\r\n"
                + "FROM MParts as a LEFT JOIN (SELECT part_number, general_location FROM MParts_PerLoc WHERE loc_id = @loc_id) as b\r\n"
                + "ON a.part_number = b.part_number\r\n"
                + "\r\n"
                + "/*Add quantity to #mpList*/\r\n"
                + "IF @IsIndivInspect = 1\r\n"
                + "  BEGIN\r\n"
                + "   SELECT m.id, m.part_number as [Part Number], m.manuf_number as [Manuf. Number], m.descrip as [Description], isnull(m2.qty,0) as Qty, m.location as [Location], m.supplier as [Supplier]\r\n"
                + "   FROM #mpList as m\r\n"
                + "   LEFT JOIN (\r\n"
                + "       SELECT a.* FROM\r\n"
                + "       (SELECT t2.part_number, count(t2.id) as qty\r\n"
                + "       FROM MParts_Serial as t2, MParts as t1\r\n";
            // Serialized quantity is the count of MParts_Serial rows at @loc_id held as 'Stock' or
            // blank. Standard quantity in this branch is the total of those MParts_Stock rows.
            s += "       WHERE t2.part_number = t1.part_number AND t1.class = 'Serialized'\r\n"
                + "       AND t2.loc_id = @loc_id AND (cust_id = 'Stock' or cust_id = '')\r\n"
                + "       GROUP BY t2.part_number\r\n"
                + "       UNION\r\n"
                + "       SELECT t2.part_number, sum(t2.qty) as qty\r\n"
                + "       FROM MParts_Stock as t2, MParts as t1\r\n"
                + "       WHERE t2.part_number = t1.part_number AND t1.class = 'Standard'\r\n"
                + "       AND t2.loc_id = @loc_id AND (cust_id = 'Stock' or cust_id = '')\r\n"
                + "       GROUP BY t2.part_number) as a\r\n"
                + "   ) as m2\r\n"
                + "   ON m.part_number = m2.part_number\r\n"
                + "   ORDER BY m.part_number ASC\r\n"
                + "  END\r\n"
                + "ELSE\r\n"
                + "  BEGIN\r\n"
                + "   SELECT m.id, m.part_number as [Part Number], m.manuf_number as [Manuf. Number], m.descrip as [Description], isnull(m2.qty,0) as Qty, m.location as [Location], m.supplier as [Supplier]\r\n"
                + "   FROM #mpList as m\r\n"
                + "   LEFT JOIN ( \r\n"
                + "       SELECT a.* FROM\r\n"
                + "       (SELECT t2.part_number, count(t2.id) as qty\r\n"
                + "       FROM MParts_Serial as t2, MParts as t1\r\n";
            // In the @IsIndivInspect = 0 branch, standard quantity comes from one MParts_Stock row
            // per part: the lowest id at @loc_id. The 'Stock'/blank filter is applied after that
            // choice, so if the lowest-id row belongs to a customer, the part shows Qty 0. For
            // rows with id 5 (qty 2) and id 9 (qty 4), this branch shows 2, while the other branch
            // shows 6.
            s += "       WHERE t2.part_number = t1.part_number AND t1.class = 'Serialized'\r\n"
                + "       AND t2.loc_id = @loc_id AND (cust_id = 'Stock' or cust_id = '')\r\n"
                + "       GROUP BY t2.part_number\r\n"
                + "       UNION\r\n"
                + "       SELECT t2.part_number, t2.qty\r\n"
                + "       FROM MParts_Stock as t2, MParts as t1\r\n"
                + "       WHERE t2.id IN (SELECT min(id) FROM MParts_Stock WHERE loc_id = @loc_id GROUP BY part_number)\r\n"
                + "       AND t2.part_number = t1.part_number AND t1.class = 'Standard'\r\n"
                + "       AND t2.loc_id = @loc_id AND (cust_id = 'Stock' or cust_id = '')\r\n"
                + "           GROUP BY t2.part_number, t2.qty) as a\r\n"
                + "   ) as m2\r\n"
                + "   ON m.part_number = m2.part_number\r\n"
                + "   ORDER BY m.part_number ASC\r\n"
                + "  END\r\n"
                + "GO";
            // #mpList lists every master part once, with the location text for @loc_id or ''. The
            // quantity join is a LEFT JOIN, so parts with no stock show Qty 0.
            d.Create_StoredProcedure("MParts_List", s);

            // this is for flex lists - description
            s = "CREATE PROCEDURE MParts_List_FindDescrip\r\n"
                + "@loc_id varchar(50), @IsIndivInspect bit, @descrip varchar(3999)\r\n"
                + "WITH ENCRYPTION AS\r\n"
                + "/*Get Basic Part Information (non quantity) */\r\n"
                + "SELECT a.id, a.part_number, a.manuf_number, a.descrip, isnull(b.general_location,'') as location, a.supplier\r\n"
                + "INTO #mpList\r\n"
                + "FROM MParts as a LEFT JOIN (SELECT part_number, general_location FROM MParts_PerLoc WHERE loc_id = @loc_id) as b\r\n"
                + "ON a.part_number = b.part_number\r\n"
                + "WHERE a.descrip LIKE '%' + @descrip + '%'\r\n"
                + "\r\n"
                + "/*Add quantity to #mpList*/\r\n"
                + "IF @IsIndivInspect = 1\r\n"
                + "  BEGIN\r\n"
                + "   SELECT m.id, m.part_number as [Part Number], m.manuf_number as [Manuf. Number], m.descrip as [Description], isnull(m2.qty,0) as Qty, m.location as [Location], m.supplier as [Supplier]\r\n"
                + "   FROM #mpList as m\r\n"
                + "   LEFT JOIN (\r\n"
                + "       SELECT a.* FROM\r\n"
                + "       (SELECT t2.part_number, count(t2.id) as qty\r\n"
                + "       FROM MParts_Serial as t2, MParts as t1\r\n";
            // Same quantity logic as MParts_List. Only the parts already narrowed by the
            // description filter are joined.
            s += "       WHERE t2.part_number = t1.part_number AND t1.class = 'Serialized'\r\n"
                + "       AND t2.loc_id = @loc_id AND (cust_id = 'Stock' or cust_id = '')\r\n"
                + "       GROUP BY t2.part_number\r\n"
                + "       UNION\r\n"
                + "       SELECT t2.part_number, sum(t2.qty) as qty\r\n"
                + "       FROM MParts_Stock as t2, MParts as t1\r\n"
                + "       WHERE t2.part_number = t1.part_number AND t1.class = 'Standard'\r\n"
                + "       AND t2.loc_id = @loc_id AND (cust_id = 'Stock' or cust_id = '')\r\n"
                + "       GROUP BY t2.part_number) as a\r\n"
                + "   ) as m2\r\n"
                + "   ON m.part_number = m2.part_number\r\n"
                + "   ORDER BY m.part_number ASC\r\n"
                + "  END\r\n"
                + "ELSE\r\n"
                + "  BEGIN\r\n"
                + "   SELECT m.id, m.part_number as [Part Number], m.manuf_number as [Manuf. Number], m.descrip as [Description], isnull(m2.qty,0) as Qty, m.location as [Location], m.supplier as [Supplier]\r\n"
                + "   FROM #mpList as m\r\n"
                + "   LEFT JOIN ( \r\n"
                + "       SELECT a.* FROM\r\n"
                + "       (SELECT t2.part_number, count(t2.id) as qty\r\n"
                + "       FROM MParts_Serial as t2, MParts as t1\r\n";
            // Same lowest-id MParts_Stock rule as MParts_List for standard parts when
            // @IsIndivInspect is 0.
            s += "       WHERE t2.part_number = t1.part_number AND t1.class = 'Serialized'\r\n"
                + "       AND t2.loc_id = @loc_id AND (cust_id = 'Stock' or cust_id = '')\r\n"
                + "       GROUP BY t2.part_number\r\n"
                + "       UNION\r\n"
                + "       SELECT t2.part_number, t2.qty\r\n"
                + "       FROM MParts_Stock as t2, MParts as t1\r\n"
                + "       WHERE t2.id IN (SELECT min(id) FROM MParts_Stock WHERE loc_id = @loc_id GROUP BY part_number)\r\n"
                + "       AND t2.part_number = t1.part_number AND t1.class = 'Standard'\r\n"
                + "       AND t2.loc_id = @loc_id AND (cust_id = 'Stock' or cust_id = '')\r\n"
                + "           GROUP BY t2.part_number, t2.qty) as a\r\n"
                + "   ) as m2\r\n"
                + "   ON m.part_number = m2.part_number\r\n"
                + "   ORDER BY m.part_number ASC\r\n"
                + "  END\r\n"
                + "GO";
            // Matches descrip with LIKE '%' + @descrip + '%'. An empty @descrip matches every
            // non-NULL description, and any % or _ typed in @descrip acts as a wildcard.
            d.Create_StoredProcedure("MParts_List_FindDescrip", s);

            //---------------------------------------------
            // Users
            //---------------------------------------------

            s = "CREATE PROCEDURE Users_Signoffs001\r\n"
                + "@username varchar(50)\r\n"
                + "WITH ENCRYPTION AS\r\n"
                + "DECLARE @user bigint\r\n"
                + "SELECT @user = id FROM Users WHERE username = @username\r\n"
                + "SELECT b.id, a.name FROM Options_Signoffs a, Users_Signoffs b WHERE b.fid_user = @user AND b.fid_inspect = a.id ORDER BY a.name ASC";
            // Looks up the user's id and then returns that user's Users_Signoffs ids with the
            // Options_Signoffs names, sorted by name. An unknown username leaves @user NULL, so
            // the procedure returns no rows.
            d.Create_StoredProcedure("Users_Signoffs001", s);
        }
    }
}
