/*
 * Adds multi-column statistics and nonclustered indexes to the work-order, aircraft, customer,
 * parts, purchase-order, user, message and OTC tables of a SQL Server database. The one method
 * assigns each T-SQL statement to the shared string s and passes it to d.Manual_Query before
 * building the next one, so s is overwritten at every step and holds the last index statement when
 * the method returns. Statements go out one per call in a fixed order. Every table and column they
 * name must already exist, and no statistics or index name may already exist on its table, because
 * plain CREATE STATISTICS and CREATE INDEX with DROP_EXISTING = OFF reject a duplicate name.
 */
using System.Data.SqlClient;

namespace UpgradeDB3_2005
{
    public partial class Builds
    {
        /// <summary>
        /// Builds each statement by joining literal fragments with CR between them, then hands the
        /// finished string to d.Manual_Query; long INCLUDE lists are built across several
        /// assignments to s, and the call comes only after the last one.
        /// </summary>
        private void BuildPerformanceIndexes()
        {
            ////STATISTICS
            s = "CREATE STATISTICS [_stat_WO_Overview_001] ON [dbo].[WO_Overview]([is_quote], [nnumber])";
            // With no WITH clause the server picks its own sample; the histogram covers only the
            // first column, is_quote, and the other columns add density figures for each leading
            // prefix (is_quote, then is_quote with nnumber).
            d.Manual_Query(s);

            s = "CREATE STATISTICS [_stat_WO_Overview_002] ON [dbo].[WO_Overview]([id], [is_ro])";
            d.Manual_Query(s);

            s = "CREATE STATISTICS [_stat_WO_Overview_003] ON [dbo].[WO_Overview]([loc_id], [is_quote])";
            d.Manual_Query(s);

            s = "CREATE STATISTICS [_stat_WO_Overview_004] ON [dbo].[WO_Overview]([work_order], [is_ro], [is_quote])";
            // Column order sets the prefixes: these give densities for work_order, work_order with
            // is_ro, and all three together, which the other WO_Overview statistics starting with
            // id, loc_id or is_quote do not cover.
            d.Manual_Query(s);

            s = "CREATE STATISTICS [_stat_WO_Overview_005] ON [dbo].[WO_Overview]([loc_id], [nnumber], [is_quote])";
            d.Manual_Query(s);

            s = "CREATE STATISTICS [_stat_WO_Overview_006] ON [dbo].[WO_Overview]([is_quote], [is_ro], [loc_id])";
            d.Manual_Query(s);

            s = "CREATE STATISTICS [_stat_WO_Overview_007] ON [dbo].[WO_Overview]([is_ro], [is_quote], [loc_id], [company_name])";
            d.Manual_Query(s);

            s = "CREATE STATISTICS [_stat_WO_Overview_008] ON [dbo].[WO_Overview]([nnumber], [company_name], [loc_id], [is_ro])";
            d.Manual_Query(s);

            s = "CREATE STATISTICS [_stat_WO_Overview_009] ON [dbo].[WO_Overview]([id], [company_name], [loc_id], [is_ro])";
            d.Manual_Query(s);

            s = "CREATE STATISTICS [_stat_WO_Overview_010] ON [dbo].[WO_Overview]([nnumber], [is_ro], [is_quote], [work_order])";
            d.Manual_Query(s);

            s = "CREATE STATISTICS [_stat_WO_Overview_011] ON [dbo].[WO_Overview]([id], [is_quote], [is_ro], [work_order])";
            d.Manual_Query(s);

            s = "CREATE STATISTICS [_stat_WO_Overview_012] ON [dbo].[WO_Overview]([work_order], [company_name], [loc_id], [is_ro], [is_quote])";
            d.Manual_Query(s);

            s = "CREATE STATISTICS [_stat_WO_Overview_013] ON [dbo].[WO_Overview]([id], [is_quote], [is_ro], [loc_id], [company_name], [work_order])";
            // Statistics 013 and 014 list the same last five columns in the same order and differ
            // only in the leading column, id here and nnumber in 014, so each gets its histogram
            // on a different column.
            d.Manual_Query(s);

            s = "CREATE STATISTICS [_stat_WO_Overview_014] ON [dbo].[WO_Overview]([nnumber], [is_quote], [is_ro], [loc_id], [company_name], [work_order])";
            d.Manual_Query(s);

            ////INDEXES

            //WO_Overview

            s = "CREATE NONCLUSTERED INDEX [_idx_WO_Overview_001] ON [dbo].[WO_Overview] " + CR + "(" + CR + "	[is_quote] ASC," + CR + "	[is_ro] ASC," + CR + "	[nnumber] ASC," + CR + "	[work_order] ASC" + CR + ")" + CR + "INCLUDE ( [id]," + CR + "[loc_id]," + CR + "[company_name]," + CR + "[primary_customer]," + CR + "[status]," + CR + "[date_complete]) WITH (SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF) ON [PRIMARY]";
            // Seeks on this index need the leading key is_quote; the INCLUDE columns are stored in
            // the leaf rows, so a query reading only keys and included columns is answered without
            // a lookup into the base table. IGNORE_DUP_KEY only affects unique indexes, and none
            // here is unique.
            d.Manual_Query(s);

            s = "CREATE NONCLUSTERED INDEX [_idx_WO_Overview_002] ON [dbo].[WO_Overview] " + CR + "(" + CR + "	[company_name] ASC," + CR + "	[loc_id] ASC," + CR + "	[is_ro] ASC," + CR + "	[is_quote] ASC," + CR + "	[nnumber] ASC," + CR + "	[work_order] ASC" + CR + ")" + CR + "INCLUDE ( [id]," + CR + "[primary_customer]," + CR + "[status]," + CR + "[date_complete]) WITH (SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF) ON [PRIMARY]";
            // Leads with company_name, so a filter on company_name can seek here, while
            // _idx_WO_Overview_001 needs is_quote first.
            d.Manual_Query(s);

            s = "CREATE NONCLUSTERED INDEX [_idx_WO_Overview_003] ON [dbo].[WO_Overview] " + CR + "(" + CR + "	[is_quote] ASC," + CR + "	[is_ro] ASC," + CR + "	[nnumber] ASC," + CR + "	[work_order] ASC" + CR + ")" + CR + "INCLUDE ( [id]," + CR + "[primary_customer]," + CR + "[status]," + CR + "[date_complete]) WITH (SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF) ON [PRIMARY]";
            // Same four key columns in the same order as _idx_WO_Overview_001, with an INCLUDE
            // list that leaves out loc_id and company_name; the distinct name lets both be
            // created.
            d.Manual_Query(s);

            //Aircraft

            s = "CREATE NONCLUSTERED INDEX [_idx_Aircraft_001] ON [dbo].[Aircraft] " + CR + "(" + CR + "	[nnumber] ASC" + CR + ")" + CR + "INCLUDE ( [serial]) WITH (SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF) ON [PRIMARY]";
            // Lets a lookup by nnumber return serial from the index alone.
            d.Manual_Query(s);

            //Customers

            s = "CREATE NONCLUSTERED INDEX [_idx_Customers_001] ON [dbo].[Customers] " + CR + "(" + CR + "	[name] ASC" + CR + ")" + CR + "INCLUDE ( [id]," + CR + "[name2]," + CR + "[title]," + CR + "[show_name2]," + CR + "[address]," + CR + "[address2]," + CR + "[city]," + CR + "[state]," + CR + "[zip]," + CR + "[country]," + CR + "[use_country]," + CR + "[ship_address]," + CR + "[ship_address2]," + CR + "[ship_city]," + CR + "[ship_state]," + CR + "[ship_zip],\r\n";

            // The first fragment ended in a comma and "\r\n", so this fragment continues the same
            // INCLUDE list; s is still an incomplete statement at this point.
            s = s + CR + "[ship_country]," + CR + "[ship_use_country]," + CR + "[phn_work]," + CR + "[phn_home]," + CR + "[phn_cell]," + CR + "[phn_fax]," + CR + "[phn_pager]," + CR + "[email]," + CR + "[use_dealer]," + CR + "[inactive]," + CR + "[taxable]," + CR + "[curr]," + CR + "[curr_use]," + CR + "[cust_since]," + CR + "[county]," + CR + "[terms]," + CR + "[ro_acrate]," + CR + "[ro_dis_labor]," + CR + "[ro_dis_labor_use]," + CR + "[ro_dis_parts],\r\n";

            // Closes the INCLUDE list and the WITH clause. Every column listed must exist on
            // Customers or the CREATE fails, and once the index exists the server refuses to drop
            // any of them until the index is dropped.
            s = s + CR + "[ro_dis_parts_use]," + CR + "[ro_dis_parts_cost]," + CR + "[approval_username]," + CR + "[approval_password]," + CR + "[last_modified]," + CR + "[last_user]," + CR + "[last_program]," + CR + "[tax_id]," + CR + "[notify_notes]," + CR + "[sales_person]," + CR + "[notify_notes_ro]) WITH (SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF) ON [PRIMARY]";
            d.Manual_Query(s);

            //WO_Estimate

            s = "CREATE NONCLUSTERED INDEX [_idx_WO_Estimate_001] ON [dbo].[WO_Estimate] " + CR + "(" + CR + "	[fid] ASC" + CR + ")WITH (SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF) ON [PRIMARY]";
            // The closing parenthesis delimits the key list, so the missing space before WITH
            // still parses; this index keys on fid alone with no included columns.
            d.Manual_Query(s);

            s = "CREATE NONCLUSTERED INDEX [_idx_WO_Estimate_002] ON [dbo].[WO_Estimate] " + CR + "(" + CR + "	[fid] ASC," + CR + "	[item_num] ASC" + CR + ")" + CR + "INCLUDE ( [id]," + CR + "[item_status]) WITH (SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF) ON [PRIMARY]";
            // Keys on fid then item_num, so it also serves seeks on fid alone, the same key as
            // _idx_WO_Estimate_001.
            d.Manual_Query(s);

            //WO_Service

            s = "CREATE NONCLUSTERED INDEX [_idx_WO_Service_001] ON [dbo].[WO_Service] " + CR + "(" + CR + "	[fid] ASC" + CR + ")" + CR + "INCLUDE ( [id]," + CR + "[tech]," + CR + "[billing_style]," + CR + "[rate]," + CR + "[is_lead_tech]," + CR + "[time_hours]," + CR + "[time_hours_override]," + CR + "[time_hours_overtime]," + CR + "[time_hours_overtime_active]," + CR + "[time_is_active]," + CR + "[time_login]," + CR + "[is_training]," + CR + "[training_signoff]," + CR + "[training_signoff_date]," + CR + "[last_modified]," + CR + "[last_user],\r\n";

            // Appends the final included column and the options to the WO_Service statement
            // started in the previous assignment.
            s = s + CR + "[last_program]) WITH (SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF) ON [PRIMARY]";
            // ONLINE = OFF builds each index offline, so the table is locked against other access
            // until the build finishes; SORT_IN_TEMPDB = OFF does the build sort in the index's
            // own filegroup, here PRIMARY.
            d.Manual_Query(s);

            //WO_Parts

            s = "CREATE STATISTICS [_stat_WO_Parts_001] ON [dbo].[WO_Parts]([part_number], [fid])";
            // Lists part_number before fid, the reverse of the key order of _idx_WO_Parts_001, so
            // these statistics carry a histogram on part_number while the index's own statistics
            // carry one on fid.
            d.Manual_Query(s);

            s = "CREATE NONCLUSTERED INDEX [_idx_WO_Parts_001] ON [dbo].[WO_Parts] " + CR + "(" + CR + "	[fid] ASC," + CR + "	[part_number] ASC" + CR + ")" + CR + "INCLUDE ( [id]," + CR + "[descrip]," + CR + "[qty_needed]," + CR + "[qty_used]," + CR + "[kit_ov_is]," + CR + "[kit_ov_price_use]," + CR + "[kit_part_ov_id]," + CR + "[kit_part_is]," + CR + "[kit_part_qty_need]," + CR + "[cost]," + CR + "[retail_price]," + CR + "[discount]," + CR + "[discount_use]," + CR + "[retail_price_afterdiscount]," + CR + "[taxable],\r\n";

            // Second of three fragments for the WO_Parts index; it too ends with a comma so the
            // third fragment carries on the INCLUDE list.
            s = s + CR + "[ship_in]," + CR + "[ship_out]," + CR + "[old_sn]," + CR + "[new_sn]," + CR + "[condition]," + CR + "[inspect_date]," + CR + "[inspect_vendor]," + CR + "[inspect_po]," + CR + "[inspect_lot]," + CR + "[inspect_invoice]," + CR + "[inspect_approved]," + CR + "[inspect_initials]," + CR + "[inspect_shelf_life]," + CR + "[part_location]," + CR + "[original_retail]," + CR + "[original_cost]," + CR + "[pull_stock_number]," + CR + "[pull_stock_qty]," + CR + "[pull_po_number]," + CR + "[pull_po_qty],\r\n";

            s = s + CR + "[date_needed]," + CR + "[warranty_status]," + CR + "[last_modified]," + CR + "[last_user]," + CR + "[last_program]," + CR + "[warr_rejected]," + CR + "[warr_notes]," + CR + "[for_reload]," + CR + "[from_stock]," + CR + "[is_loaner]," + CR + "[added_by]," + CR + "[inspect_warr]," + CR + "[added_by_date]) WITH (SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF) ON [PRIMARY]";
            // Sent only after the third fragment closes the list; calling earlier would hand over
            // a statement that stops mid-list.
            d.Manual_Query(s);

            //WO_Signoffs_ForWO

            s = "CREATE NONCLUSTERED INDEX [_idx_WO_Signoffs_ForWO_001] ON [dbo].[WO_Signoffs_ForWO] " + CR + "(" + CR + "	[fid] ASC," + CR + "	[name] ASC" + CR + ")" + CR + "INCLUDE ( [id]," + CR + "[inspect_by]," + CR + "[inspect_date]) WITH (SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF) ON [PRIMARY]";
            d.Manual_Query(s);

            s = "CREATE NONCLUSTERED INDEX [_idx_WO_Signoffs_ForWO_002] ON [dbo].[WO_Signoffs_ForWO] " + CR + "(" + CR + "	[fid] ASC," + CR + "	[name] ASC" + CR + ")WITH (SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF) ON [PRIMARY]";
            // Same keys, fid then name, as _idx_WO_Signoffs_ForWO_001, but with no included
            // columns.
            d.Manual_Query(s);

            //WO_OutsideRepair

            s = "CREATE STATISTICS [_stat_WO_OutsideRepair_001] ON [dbo].[WO_OutsideRepair]([vendor], [part_number])";
            // Histogram on vendor, with density for vendor together with part_number.
            d.Manual_Query(s);

            s = "CREATE NONCLUSTERED INDEX [_idx_WO_OutsideRepair_001] ON [dbo].[WO_OutsideRepair] " + CR + "(" + CR + "	[fid] ASC" + CR + ")" + CR + "INCLUDE ( [id]," + CR + "[vendor]," + CR + "[part_number]," + CR + "[invoice]," + CR + "[po_num]," + CR + "[old_sn]," + CR + "[new_sn]," + CR + "[descrip]," + CR + "[labor_charge]," + CR + "[labor_cost]," + CR + "[parts_charge]," + CR + "[parts_cost]," + CR + "[tax_labor]," + CR + "[tax_parts]," + CR + "[ship_in]," + CR + "[ship_out],\r\n";

            s = s + CR + "[inspect_by]," + CR + "[inspect_date]," + CR + "[po_added]," + CR + "[condition]," + CR + "[last_modified]," + CR + "[last_user]," + CR + "[last_program]," + CR + "[date_due]," + CR + "[added_by]," + CR + "[added_by_date]) WITH (SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF) ON [PRIMARY]";
            // The two assignments above form one statement whose INCLUDE list copies most
            // WO_OutsideRepair columns, keyed on fid alone.
            d.Manual_Query(s);

            s = "CREATE NONCLUSTERED INDEX [_idx_WO_OutsideRepair_002] ON [dbo].[WO_OutsideRepair] " + CR + "(" + CR + "	[fid] ASC," + CR + "	[vendor] ASC," + CR + "	[part_number] ASC" + CR + ")" + CR + "INCLUDE ( [id]," + CR + "[invoice]," + CR + "[po_num]," + CR + "[labor_charge]," + CR + "[parts_charge]) WITH (SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF) ON [PRIMARY]";
            // Keys fid, vendor, part_number, so seeks need fid first; vendor and part_number
            // narrow the range within one fid.
            d.Manual_Query(s);

            //Users

            s = "CREATE STATISTICS [_stat_Users_001] ON [dbo].[Users]([username], [is_disabled])";
            // Histogram on username, while _idx_Users_001 below leads with is_disabled, so both
            // column orders get statistics.
            d.Manual_Query(s);

            s = "CREATE NONCLUSTERED INDEX [_idx_Users_001] ON [dbo].[Users] " + CR + "(" + CR + "	[is_disabled] ASC," + CR + "	[username] ASC" + CR + ")WITH (SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF) ON [PRIMARY]";
            d.Manual_Query(s);

            //Internal_Messages

            s = "CREATE STATISTICS [_stat_Internal_Messages_001] ON [dbo].[Internal_Messages]([msg_senton], [msg_to])";
            // Histogram on msg_senton, the column that is second in both Internal_Messages indexes
            // below.
            d.Manual_Query(s);

            s = "CREATE NONCLUSTERED INDEX [_idx_Internal_Messages_001] ON [dbo].[Internal_Messages] " + CR + "(" + CR + "	[msg_to] ASC," + CR + "	[was_received] ASC" + CR + ")WITH (SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF) ON [PRIMARY]";
            d.Manual_Query(s);

            s = "CREATE NONCLUSTERED INDEX [_idx_Internal_Messages_002] ON [dbo].[Internal_Messages] " + CR + "(" + CR + "	[msg_to] ASC," + CR + "	[msg_senton] DESC" + CR + ")" + CR + "INCLUDE ( [id]," + CR + "[msg_from]," + CR + "[msg_subject]," + CR + "[was_received]) WITH (SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF) ON [PRIMARY]";
            // msg_senton DESC lets rows for one msg_to value be read newest first in index order
            // without a sort.
            d.Manual_Query(s);

            //MPARTS

            s = "CREATE STATISTICS [_stat_MParts_001] ON [dbo].[MParts]([part_number], [class])";
            d.Manual_Query(s);

            s = "CREATE STATISTICS [_stat_MParts_002] ON [dbo].[MParts]([no_autoupdate_retail], [part_number], [class])";
            d.Manual_Query(s);

            s = "CREATE STATISTICS [_stat_MParts_003] ON [dbo].[MParts_Stock]([part_number], [cust_id])";
            // Statistics 003 to 006 carry the MParts name prefix but are built on MParts_Stock and
            // MParts_Serial; each name is checked only against its own table.
            d.Manual_Query(s);

            s = "CREATE STATISTICS [_stat_MParts_004] ON [dbo].[MParts_Stock]([part_number], [loc_id], [cust_id])";
            d.Manual_Query(s);

            s = "CREATE STATISTICS [_stat_MParts_005] ON [dbo].[MParts_Serial]([part_number], [loc_id])";
            d.Manual_Query(s);

            s = "CREATE STATISTICS [_stat_MParts_006] ON [dbo].[MParts_Serial]([cust_id], [loc_id], [part_number])";
            d.Manual_Query(s);

            s = "CREATE STATISTICS [_stat_MParts_007] ON [dbo].[MParts]([unit_measure], [part_number])";
            d.Manual_Query(s);

            s = "CREATE NONCLUSTERED INDEX [_idx_MParts_001] ON [dbo].[MParts] " + CR + "(" + CR + "	[part_number] ASC" + CR + ")WITH (SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF) ON [PRIMARY]";
            // Both this index and _idx_MParts_005 key on part_number alone; 005 also carries id,
            // descrip and manuf_number, and the different names let both be created.
            d.Manual_Query(s);

            s = "CREATE NONCLUSTERED INDEX [_idx_MParts_002] ON [dbo].[MParts] " + CR + "(" + CR + "	[class] ASC," + CR + "	[part_number] ASC" + CR + ")WITH (SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF) ON [PRIMARY]";
            // Leads with class, so a filter on class alone can seek here, which _idx_MParts_001
            // cannot serve.
            d.Manual_Query(s);

            s = "CREATE NONCLUSTERED INDEX [_idx_MParts_003] ON [dbo].[MParts_Stock] " + CR + "(" + CR + "	[cust_id] ASC," + CR + "	[loc_id] ASC," + CR + "	[part_number] ASC" + CR + ")" + CR + "INCLUDE ( [qty]) WITH (SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF) ON [PRIMARY]";
            // Built on MParts_Stock: a seek on cust_id, loc_id and part_number returns qty
            // straight from the index.
            d.Manual_Query(s);

            s = "CREATE NONCLUSTERED INDEX [_idx_MParts_004] ON [dbo].[MParts_Serial] " + CR + "(" + CR + "	[part_number] ASC," + CR + "	[cust_id] ASC," + CR + "	[loc_id] ASC" + CR + ")WITH (SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF) ON [PRIMARY]";
            d.Manual_Query(s);

            s = "CREATE NONCLUSTERED INDEX [_idx_MParts_005] ON [dbo].[MParts] " + CR + "(" + CR + "	[part_number] ASC" + CR + ")" + CR + "INCLUDE ( [id]," + CR + "[descrip]," + CR + "[manuf_number]) WITH (SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF) ON [PRIMARY]";
            d.Manual_Query(s);

            s = "CREATE NONCLUSTERED INDEX [_idx_MParts_006] ON [dbo].[MParts_PerLoc] " + CR + "(" + CR + "	[loc_id] ASC," + CR + "	[part_number] ASC" + CR + ")" + CR + "INCLUDE ( [general_location]," + CR + "[auto_reorder]," + CR + "[reorder_vendor]) WITH (SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF) ON [PRIMARY]";
            // Built on MParts_PerLoc, not MParts, despite the name; keys loc_id then part_number.
            d.Manual_Query(s);

            //PO_Overview

            s = "CREATE STATISTICS [_stat_PO_Overview_001] ON [dbo].[PO_Overview]([po], [company_name])";
            d.Manual_Query(s);

            s = "CREATE NONCLUSTERED INDEX [_idx_PO_Overview_001] ON [dbo].[PO_Overview] " + CR + "(" + CR + "	[loc_id] ASC," + CR + "	[company_name] ASC," + CR + "	[po] ASC" + CR + ")" + CR + "INCLUDE ( [id]," + CR + "[vendor]," + CR + "[status]," + CR + "[is_service]," + CR + "[department]," + CR + "[created_by]," + CR + "[date_created]," + CR + "[approval_by]) WITH (SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF) ON [PRIMARY]";
            // Leads with loc_id, so a search by company_name or po alone cannot seek and must scan
            // the index.
            d.Manual_Query(s);

            //PO_Parts

            s = "CREATE NONCLUSTERED INDEX [_idx_PO_Parts_001] ON [dbo].[PO_Parts] " + CR + "(" + CR + "	[fid] ASC," + CR + "	[part_number] ASC" + CR + ")" + CR + "INCLUDE ( [id]," + CR + "[descrip]," + CR + "[qty]," + CR + "[price]," + CR + "[location_code]," + CR + "[location_city]," + CR + "[line_code]," + CR + "[manufacturer]) WITH (SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF) ON [PRIMARY]";
            // Keys fid then part_number; the included columns cover a read of one order's part
            // lines.
            d.Manual_Query(s);

            //OTC_Overview

            s = "CREATE STATISTICS [_stat_OTC_Overview_001] ON [dbo].[OTC_Overview]([is_invoice], [company_name])";
            d.Manual_Query(s);

            s = "CREATE STATISTICS [_stat_OTC_Overview_002] ON [dbo].[OTC_Overview]([cust_id], [company_name], [loc_id])";
            d.Manual_Query(s);

            s = "CREATE STATISTICS [_stat_OTC_Overview_003] ON [dbo].[OTC_Overview]([loc_id], [cust_id], [is_invoice])";
            d.Manual_Query(s);

            s = "CREATE STATISTICS [_stat_OTC_Overview_004] ON [dbo].[OTC_Overview]([cust_id], [is_invoice], [company_name])";
            d.Manual_Query(s);

            s = "CREATE STATISTICS [_stat_OTC_Overview_005] ON [dbo].[OTC_Overview]([company_name], [loc_id], [is_invoice], [cust_id], [num])";
            // Five columns make the widest OTC statistics; density is kept for each leading
            // prefix, from company_name up to all five.
            d.Manual_Query(s);

            s = "CREATE NONCLUSTERED INDEX [_idx_OTC_Overview_001] ON [dbo].[OTC_Overview] " + CR + "(" + CR + "	[num] DESC," + CR + "	[company_name] ASC," + CR + "	[loc_id] ASC," + CR + "	[is_invoice] ASC" + CR + ")" + CR + "INCLUDE ( [id]," + CR + "[cust_id]," + CR + "[status]," + CR + "[date_created]," + CR + "[date_proc]) WITH (SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF) ON [PRIMARY]";
            // num DESC first lets the highest numbers be read first; this is the last call, so s
            // keeps this statement afterwards.
            d.Manual_Query(s);
        }
    }
}
