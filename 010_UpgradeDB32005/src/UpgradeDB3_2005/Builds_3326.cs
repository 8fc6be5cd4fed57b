/*
 * Brings a SQL Server database up to one build level. Build_3326 reports the build number, adds
 * columns through Create_Field calls that take SMO DataType values, and then builds SQL texts that
 * it passes with their object names to Create_StoredProcedure, Create_Function or Create_Trigger.
 * Most of that SQL keeps the compliance tables' countdown columns in step: sign-off procs insert
 * history rows, history triggers reset countdowns, Aircraft_Maint triggers subtract time changes,
 * and item-update triggers call the Recalculate procs. The rest adds option columns, a log table
 * and small lookup procs. Every step runs in order from top to bottom.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.ComponentModel;
using Microsoft.SqlServer.Management.Smo;
using Microsoft.SqlServer.Management.Common;

namespace UpgradeDB3_2005
{
	public partial class Builds
	{
		#region " Build_3326 " // v3.326
		/// <summary>
		/// Nothing here branches except the Options_All column check near the end, and no step sits
		/// in a try block. An exception from any call therefore ends the method, and the later
		/// steps do not run. The column calls come ahead of the SQL that reads those columns.
		/// FN_COMPLIANCE_INSP_LATESTTIME is sent before every trigger that calls it. Keep both of
		/// these orderings when adding steps.
		/// </summary>
		private void Build_3326()
		{
			// ***** information ***** ///
			UpdateBuildInfo("3326");
			UpdateStatusInfo("Initializing...");

			// ****** main information ***** ///
			// alter current tables and views
			d.Create_Field(db,"Company","line_services",DataType.VarChar(25));
			d.Create_Field(db,"WO_RO_Info","lb_model",DataType.VarChar(50));
			d.Create_Field(db,"WO_RO_Info","lb_sn",DataType.VarChar(50));
			d.Create_Field(db,"WO_RO_Info","lb_ac_nnumber",DataType.VarChar(50));
			d.Create_Field(db,"WO_RO_Info","lb_eng_tt",DataType.VarChar(50));
			d.Create_Field(db,"WO_RO_Info","lb_eng_tso",DataType.VarChar(50));
			d.Create_Field(db,"WO_RO_Info","lb_ac_tsn",DataType.VarChar(50));
			d.Create_Field(db,"WO_RO_Info","lb_eng_csn",DataType.VarChar(50));
			d.Create_Field(db,"WO_RO_Info","lb_eng_cso",DataType.VarChar(50));
			d.Create_Field(db,"WO_Tools","date_added",DataType.DateTime);
			// compliance_rpts_bottom is the column that Options_ComplianceRptsBottom selects, so
			// this call has to stay ahead of the point where that procedure's text is sent.
			d.Create_Field(db,"Options","compliance_rpts_bottom",DataType.Bit,false,false);

			// alter and update fields on certain aircraft component tables, update procs, and update code
			d.EnableDisableTriggers(db,"Aircraft_Maint",false);
			d.Create_Field(db,"Aircraft_Maint","trb_eng1_tc2", DataType.VarChar(20),false,false);
			d.Create_Field(db,"Aircraft_Maint","trb_eng2_tc2", DataType.VarChar(20),false,false);
			d.Create_Field(db,"Aircraft_Maint","trb_eng3_tc2", DataType.VarChar(20),false,false);
			// Closes the false/true pair around the three trb_engN_tc2 columns. The same pairing
			// wraps the Compliance_Insp, Compliance_Airframe and Compliance_Engine columns below.
			// No try/finally surrounds any pair, so an exception from a Create_Field call between
			// the two calls skips the closing true call for that table.
			d.EnableDisableTriggers(db,"Aircraft_Maint",true);

			// due_ntrvl_cycles_use is the switch that every Compliance_Insp trigger and proc below
			// tests. A value of 1 routes an item through due_ntrvl_cycles, due_next_cycles,
			// due_next_cycles_willbe and compl_cycles. A value of 0 routes it through the hours
			// and month columns.
			d.EnableDisableTriggers(db,"Compliance_Insp",false);
			d.Create_Field(db,"Compliance_Insp","due_ntrvl_cycles", DataType.Float,false,false);
			d.Create_Field(db,"Compliance_Insp","due_ntrvl_cycles_use", DataType.Bit,false,false);
			d.Create_Field(db,"Compliance_Insp","due_next_cycles", DataType.Float,false,false);
			d.Create_Field(db,"Compliance_Insp","due_next_cycles_willbe", DataType.Float,false,false);
			d.EnableDisableTriggers(db,"Compliance_Insp",true);

			// compl_cycles is filled by the two AddSignoff procs when @is_lndgs = 1. It is the
			// figure that FN_COMPLIANCE_INSP_LATESTTIME and the history triggers read for
			// cycle-based inspection items.
			d.Create_Field(db,"Compliance_Insp_History","compl_cycles", DataType.Float,false,false);

			// Compliance_Airframe_Update writes six of these eight columns.
			// Compliance_Airframe_Recalculate fills the other two, due_next_cycles and
			// due_next_lndgscycles_willbe, and computes them only when cycles_use = 1,
			// time_limit_cycles > 0 and the time limit is not disabled.
			d.EnableDisableTriggers(db,"Compliance_Airframe",false);
			d.Create_Field(db,"Compliance_Airframe","due_next_date", DataType.DateTime,false,false);
			d.Create_Field(db,"Compliance_Airframe","due_next_date_use", DataType.Bit,false,false);
			d.Create_Field(db,"Compliance_Airframe","cycles_use", DataType.Bit,false,false);
			d.Create_Field(db,"Compliance_Airframe","time_limit_cycles", DataType.Float,false,false);
			d.Create_Field(db,"Compliance_Airframe","cycles_at_install", DataType.Float,false,false);
			d.Create_Field(db,"Compliance_Airframe","lndgs_cycles_at_install", DataType.Float,false,false);
			d.Create_Field(db,"Compliance_Airframe","due_next_cycles", DataType.Float,false,false);
			d.Create_Field(db,"Compliance_Airframe","due_next_lndgscycles_willbe", DataType.Float,false,false);
			d.EnableDisableTriggers(db,"Compliance_Airframe",true);

			// These two columns are written by Compliance_Engine_Update. When due_next_date_use =
			// 1, Compliance_Engine_Report lists the item a second time with sort_type 2.
			d.EnableDisableTriggers(db,"Compliance_Engine",false);
			d.Create_Field(db,"Compliance_Engine","due_next_date", DataType.DateTime,false,false);
			d.Create_Field(db,"Compliance_Engine","due_next_date_use", DataType.Bit,false,false);
			d.EnableDisableTriggers(db,"Compliance_Engine",true);

			// common procs
			s = "CREATE PROCEDURE Options_ComplianceRptsBottom" + CR +
				"@loc_id varchar(50)" + CR +
				"WITH ENCRYPTION AS" + CR +
				"SELECT TOP 1 compliance_rpts_bottom FROM Options WHERE loc_id = @loc_id";
			// Returns at most one row for the location. When several Options rows share a loc_id,
			// TOP 1 without ORDER BY leaves the choice of row to the server.
			d.Create_StoredProcedure("Options_ComplianceRptsBottom",s);

			// Reads the time fields from the Aircraft_Maint row that has is_wo = 0 and wo_id = 0.
			// The functions, triggers and reports below also match Aircraft_Maint to Aircraft by
			// nnumber with an is_wo = 0 test.
			s = "CREATE PROCEDURE Aircraft_Maint_QuickInfo" + CR + 
				"@nnumber varchar(50)" + CR +
				WITH_ENCRYPTION + CR + 
				"AS" + CR + 
				"SELECT ac_tt, ac_tach_corr, ac_tach, airframe_lndgs FROM Aircraft_Maint WHERE nnumber = @nnumber AND is_wo = 0 AND wo_id = 0" + CR;
			d.Create_StoredProcedure("Aircraft_Maint_QuickInfo",s);

			// compliance report
			s = "CREATE FUNCTION FN_COMPLIANCE_INSP_LATESTTIME" + CR + 
				"-- Gets the last time an item was complied with" + CR +
				"(@id int)" + CR +
				"RETURNS float" + CR + 
				WITH_ENCRYPTION + CR +
				"BEGIN" + CR +
				"DECLARE @r float" + CR +
				"IF (SELECT due_ntrvl_cycles_use FROM Compliance_Insp WHERE id = @id) = 1" + CR +
				"   SET @r = isnull((SELECT TOP 1 compl_cycles FROM Compliance_Insp_History WHERE f_id = @id ORDER BY compl_date DESC, compl_cycles ASC),0);" + CR +
				"ELSE" + CR +
				"   SET @r = isnull((SELECT TOP 1 compl_hours FROM Compliance_Insp_History WHERE f_id = @id ORDER BY compl_date DESC, compl_hours ASC),0);" + CR +
				"RETURN @r" + CR + 
				"END";
			// Returns the newest sign-off figure for an inspection item, or 0 when it has none.
			// For items with due_ntrvl_cycles_use = 1 it takes compl_cycles, otherwise
			// compl_hours, from the history row with the latest compl_date. A tie on the date goes
			// to the smaller figure, so rows (date D, 120) and (date D, 110) give 110. An id that
			// is not in Compliance_Insp makes the IF test NULL, which falls to the hours branch.
			// The triggers treat 0 as "no sign-off", so a recorded sign-off of 0 behaves the same
			// as none.
			d.Create_Function("FN_COMPLIANCE_INSP_LATESTTIME",s);

			// Compliance_Insp_AddSignoff - uses tach
			s = "CREATE PROCEDURE Compliance_Insp_AddSignoff" + CR +
				"@f_id int, @username varchar(50), @compl_hours float, @is_lndgs bit, @Identity int out" + CR +
				WITH_ENCRYPTION + CR +
				"AS" + CR +
				"DECLARE @f_UserID bigint, @l float" + CR +
				"SELECT @l = 0" + CR +
				"SELECT @f_UserID = id FROM Users WHERE username = @username;" + CR +
				"IF @is_lndgs = 1" + CR +
				"BEGIN" + CR +
				"   SELECT @l = @compl_hours;" + CR +
				"   SELECT @compl_hours = 0;" + CR +
				"END" + CR +
				"INSERT INTO Compliance_Insp_History" + CR +
				"(f_id, f_UserID, compl_date, compl_hours, compl_cycles)" + CR +
				"VALUES" + CR +
				"(@f_id, @f_UserID, GetDate(), @compl_hours, @l);" + CR +
				"SET @Identity = SCOPE_IDENTITY();" + CR +
				"GO";
			// Records a sign-off dated GetDate() and returns the new history id in @Identity. One
			// figure arrives in @compl_hours. With @is_lndgs = 1 it is moved to compl_cycles and
			// compl_hours becomes 0; otherwise it stays in compl_hours and compl_cycles is 0. For
			// example, 150 with @is_lndgs = 1 stores hours 0 and cycles 150. An unknown @username
			// leaves f_UserID NULL. The insert fires tr_Compliance_Insp_History_Insert, which
			// resets the item's countdown.
			d.Create_StoredProcedure("Compliance_Insp_AddSignoff",s);
			
			// Compliance_Insp_AddSignoff_OverrideDate - uses tach
			s = "CREATE PROCEDURE Compliance_Insp_AddSignoff_OverrideDate" + CR +
				"@f_id int, @username varchar(50), @compl_hours float, @date datetime, @is_lndgs bit, @Identity int out" + CR +
				WITH_ENCRYPTION + CR +
				"AS" + CR +
				"DECLARE @f_UserID bigint, @l float" + CR +
				"SELECT @l = 0" + CR + 
				"SELECT @f_UserID = id FROM Users WHERE username = @username;" + CR +
				"IF @is_lndgs = 1" + CR +
				"BEGIN" + CR +
				"   SELECT @l = @compl_hours;" + CR +
				"   SELECT @compl_hours = 0;" + CR +
				"END" + CR +
				"INSERT INTO Compliance_Insp_History" + CR +
				"(f_id, f_UserID, compl_date, compl_hours, compl_cycles)" + CR +
				"VALUES" + CR +
				"(@f_id, @f_UserID, @date, @compl_hours, @l);" + CR +
				"SET @Identity = SCOPE_IDENTITY();" + CR +
				"GO";
			// Works like Compliance_Insp_AddSignoff, except that the caller supplies compl_date. A
			// date earlier than an existing sign-off keeps the new row off the top of the
			// compl_date DESC ordering. tr_Compliance_Insp_History_Insert then skips its hours,
			// date and cycle resets for that row.
			d.Create_StoredProcedure("Compliance_Insp_AddSignoff_OverrideDate",s);
			
			// Compliance_Airframe_Update (v331x)
			s = "CREATE PROCEDURE Compliance_Airframe_Update" + CR +
				"@id int, @f_id bigint, @name varchar(50), @ata_code varchar(50), @part_number varchar(50), @serial varchar(50), @type smallint, @time_limit float, @disable_time_limit bit, @time_at_install float, @date_installed datetime, @ac_tt_at_install float, @notes varchar(200)," + CR +
				"@due_next_date datetime, @due_next_date_use bit, " + CR +
				"@time_limit_cycles float, @cycles_at_install float, @lndgs_cycles_at_install float, @cycles_use bit" + CR +
				WITH_ENCRYPTION + CR +
				"AS" + CR +
				"UPDATE     Compliance_Airframe" + CR +
				"SET    f_id = @f_id," + CR +
				"   name = @name," + CR +
				"   ata_code = @ata_code," + CR +
				"   part_number = @part_number," + CR +
				"   serial = @serial," + CR +
				"   type = @type," + CR +
				"   time_limit = @time_limit," + CR +
				"   disable_time_limit = @disable_time_limit," + CR +
				"   time_at_install = @time_at_install," + CR +
				"   date_installed = @date_installed," + CR +
				"   ac_tt_at_install = @ac_tt_at_install," + CR +
				"   notes = @notes, " + CR +
				"   due_next_date = @due_next_date, " + CR +
				"   due_next_date_use = @due_next_date_use, " + CR +
				"   time_limit_cycles = @time_limit_cycles, " + CR +
				"   cycles_at_install = @cycles_at_install, " + CR +
				"   lndgs_cycles_at_install = @lndgs_cycles_at_install, " + CR +
				"   cycles_use = @cycles_use" + CR +
				"WHERE id = @id;" + CR +
				"GO";
			// Overwrites every editable column of one Compliance_Airframe row by id, so callers
			// pass current values for the fields they leave alone. The update always fires
			// tr_Compliance_Airframe_Update. That trigger recalculates only when a limit, an
			// install figure, cycles_use or disable_time_limit changed, so a call that changes
			// only name, notes or the due-date fields recomputes nothing.
			d.Create_StoredProcedure("Compliance_Airframe_Update",s);

			// Compliance_Engine_Update
			s = "CREATE PROCEDURE Compliance_Engine_Update" + CR + 
				"@id bigint, @f_id bigint, @name varchar(50), @ata_code varchar(50), @part_number varchar(50), @serial varchar(50), @type smallint, @time_limit float, @disable_time_limit bit, @time_limit_cycles float, @time_at_install float, @cycles_at_install float, @date_installed datetime, @eng_tt_at_install float, @eng_cycles_at_install float, @ac_tt_at_install float, @linked_engine smallint, @notes varchar(200), @due_next_date datetime, @due_next_date_use bit" + CR +
				WITH_ENCRYPTION + CR +
				"AS" + CR +
				"UPDATE     Compliance_Engine" + CR +
				"SET    f_id = @f_id," + CR +
				"   name = @name," + CR +
				"   ata_code = @ata_code," + CR +
				"   part_number = @part_number," + CR +
				"   serial = @serial," + CR +
				"   type = @type," + CR +
				"   time_limit = @time_limit," + CR +
				"   disable_time_limit = @disable_time_limit," + CR +
				"   time_limit_cycles = @time_limit_cycles," + CR +
				"   time_at_install = @time_at_install," + CR +
				"   cycles_at_install = @cycles_at_install," + CR +
				"   date_installed = @date_installed," + CR +
				"   eng_tt_at_install = @eng_tt_at_install," + CR +
				"   eng_cycles_at_install = @eng_cycles_at_install," + CR +
				"   ac_tt_at_install = @ac_tt_at_install," + CR +
				"   linked_engine = @linked_engine," + CR +
				"   notes = @notes, " + CR +
				"   due_next_date = @due_next_date, " + CR +
				"   due_next_date_use = @due_next_date_use" + CR +
				"WHERE id = @id;" + CR;
			s += "GO";
			// Overwrites one Compliance_Engine row by id in the same all-columns way.
			// linked_engine chooses which engine's hours and cycles the recalculation reads,
			// through FN_COMP_ENG_GETENGTIME and FN_COMP_ENG_GETCYCTIME. Changing linked_engine
			// alone is therefore enough for tr_Compliance_Engine_Update to recompute the
			// countdowns.
			d.Create_StoredProcedure("Compliance_Engine_Update",s);

			// Compliance_Engine_Update trigger
			s = "CREATE TRIGGER tr_Compliance_Engine_Update ON Compliance_Engine" + CR +
				WITH_ENCRYPTION + CR +
				"AFTER Update" + CR +
				"AS" + CR +
				"BEGIN" + CR +
				CR +
				"SET NOCOUNT ON;" + CR +
				CR +
				"-- Update the due fields when certain fields are changed" + CR +
				"DECLARE    @id int," + CR +
				"   @eng_num int;" + CR +
				"DECLARE c cursor FOR" + CR +
				"SELECT     i.id, i.linked_engine" + CR +
				"FROM   inserted i, deleted d" + CR +
				"WHERE  i.id = d.id" + CR +
				"AND    (" + CR +
				"   -- time_limit changed" + CR +
				"   (i.time_limit IS NOT NULL AND d.time_limit IS NULL)" + CR +
				"   OR" + CR +
				"   (i.time_limit <> d.time_limit)" + CR +
				"   OR" + CR;
			// Each watched column is tested twice because i.x <> d.x is unknown, not true, when
			// either side is NULL. The IS NOT NULL / IS NULL clause catches a value newly set from
			// NULL. A column set back to NULL matches neither test. disable_time_limit has only
			// the <> test.
			s += "   -- time_limit_cycles changed" + CR +
				"   (i.time_limit_cycles IS NOT NULL AND d.time_limit_cycles IS NULL)" + CR +
				"   OR" + CR +
				"   (i.time_limit_cycles <> d.time_limit_cycles)" + CR +
				"   OR" + CR +
				"   -- time at install changed" + CR +
				"   (i.time_at_install IS NOT NULL AND d.time_at_install IS NULL)" + CR +
				"   OR" + CR +
				"   (i.time_at_install <> d.time_at_install)" + CR +
				"   OR" + CR +
				"   -- disable_time_limit changed" + CR +
				"   (i.disable_time_limit <> d.disable_time_limit)" + CR +
				"   OR" + CR +
				"   -- cycles at install changed" + CR +
				"   (i.cycles_at_install IS NOT NULL AND d.cycles_at_install IS NULL)" + CR +
				"   OR" + CR +
				"   (i.cycles_at_install <> d.cycles_at_install)" + CR +
				"   OR" + CR +
				"   -- eng tt when part was installed changed" + CR +
				"   (i.eng_tt_at_install IS NOT NULL AND d.eng_tt_at_install IS NULL)" + CR +
				"   OR" + CR +
				"   (i.eng_tt_at_install <> d.eng_tt_at_install)" + CR +
				"   OR" + CR;
			s += "   -- eng cycles when part was installed changed" + CR +
				"   (i.eng_cycles_at_install IS NOT NULL AND d.eng_cycles_at_install IS NULL)" + CR +
				"   OR" + CR +
				"   (i.eng_cycles_at_install <> d.eng_cycles_at_install)" + CR +
				"   OR" + CR +
				"   -- linked_engine changed" + CR +
				"   (i.linked_engine IS NOT NULL AND d.linked_engine IS NULL)" + CR +
				"   OR" + CR +
				"   (i.linked_engine <> d.linked_engine)" + CR +
				"   -- closing )" + CR +
				"   )" + CR +
				CR +
				"OPEN c;" + CR +
				"FETCH next FROM c INTO @id, @eng_num;" + CR +
				CR +
				"WHILE @@fetch_status = 0" + CR +
				"BEGIN" + CR +
				"   exec Compliance_Engine_Recalculate @id, @eng_num;" + CR +
				"   FETCH next FROM c INTO @id, @eng_num;" + CR +
				"END" + CR +
				CR +
				"CLOSE c;" + CR +
				"DEALLOCATE c;" + CR +
				CR +
				"SET NOCOUNT OFF;" + CR +
				"END";
			// For every updated Compliance_Engine row where a limit, an install figure or
			// linked_engine changed, a cursor calls Compliance_Engine_Recalculate once with the
			// row id and its linked_engine. The due_next columns that Recalculate writes are not
			// among the watched columns. Its own updates therefore never select rows for this
			// cursor.
			d.Create_Trigger("tr_Compliance_Engine_Update",s);

			// Compliance_Engine_Recalculate
			s = "CREATE PROCEDURE Compliance_Engine_Recalculate" + CR + 
				"-- Recalculates the Airframe times" + CR +
				"-- The user must enter 'ac_tt_at_install' = value BEFORE tach adjustment" + CR +
				"@id int, @engine_num int" + CR +
				WITH_ENCRYPTION + CR +
				"AS" + CR +
				"-- Updates component hours to go until replacement/overhaul" + CR +
				CR +
				"-- Engine Hours" + CR +
				"UPDATE Compliance_Engine" + CR +
				"SET    " + CR +
				"   -- the number of hours UNTIL it is due (countdown)" + CR +
				"   -- (this ignores the AC Tach Adjustment because it is irrelevant)" + CR +
				"   due_next_hrs = isnull((" + CR +
				"   SELECT  convert(float,isnull(c.time_limit,0)) - convert(float,isnull(c.time_at_install,0)) - " + CR +
				"       (dbo.FN_COMP_ENG_GETENGTIME(c.f_id, @engine_num) - convert(float,isnull(c.eng_tt_at_install,0))) as due_next_hrs" + CR +
				"   FROM    Compliance_Engine c" + CR +
				"   WHERE   c.id = @id),0)," + CR +
				"   " + CR +
				"   -- the time of the tach when it will need replacement/overhaul" + CR +
				"   due_next_engtt_willbe = isnull((" + CR +
				"   SELECT  ( (convert(float,isnull(c.time_limit,0)) - convert(float,isnull(c.time_at_install,0))) + convert(float,isnull(c.eng_tt_at_install,0)) )" + CR +
				"   FROM    Compliance_Engine c" + CR +
				"   WHERE   c.id = @id),0)" + CR +
				CR +
				"WHERE  id = @id" + CR +
				"AND    time_limit > 0" + CR +
				"AND    disable_time_limit = 0;" + CR +
				CR +
				"UPDATE Compliance_Engine" + CR +
				"SET    due_next_hrs = 0," + CR +
				"   due_next_engtt_willbe = 0" + CR +
				"WHERE  id = @id" + CR +
				"AND    (time_limit <= 0" + CR +
				"OR     disable_time_limit = 1);" + CR;
			// The cycle countdown follows the hours pattern using FN_COMP_ENG_GETCYCTIME, but
			// due_next_cycles also joins Aircraft and requires eng_type Jet or Turbine. For other
			// types the subquery finds no row and isnull gives 0, while due_next_engcycles_willbe
			// is still set. Example: limit 3000, cycles_at_install 500, eng_cycles_at_install 1200
			// and current 1500 give 3000 - 500 - 300 = 2200 left, with a target of 3700. A limit
			// of 0 or a disabled limit zeroes both values.
			s += CR +
				"-- Cycles" + CR +
				"UPDATE Compliance_Engine" + CR +
				"SET" + CR +
				"   -- next cycles" + CR +
				"   due_next_cycles = isnull((" + CR +
				"   SELECT  (convert(float,isnull(c.time_limit_cycles,0)) - convert(float,isnull(c.cycles_at_install,0)) - " + CR +
				"       (dbo.FN_COMP_ENG_GETCYCTIME(c.f_id, @engine_num) - convert(float,isnull(c.eng_cycles_at_install,0))))" + CR +
				"   FROM    Compliance_Engine c, Aircraft a" + CR +
				"   WHERE   c.id = @id" + CR +
				"   AND c.f_id = a.id" + CR +
				"   AND (a.eng_type = 'Jet' OR a.eng_type = 'Turbine')),0)," + CR +
				CR +
				"   -- the time of the cycles when it will need replacement/overhaul" + CR +
				"   due_next_engcycles_willbe = isnull((" + CR +
				"   SELECT  ( (convert(float,isnull(c.time_limit_cycles,0)) - convert(float,isnull(c.cycles_at_install,0))) + convert(float,isnull(c.eng_cycles_at_install,0)) )" + CR +
				"   FROM    Compliance_Engine c" + CR +
				"   WHERE   c.id = @id),0)" + CR +
				CR +
				"WHERE  id = @id" + CR +
				"AND    time_limit_cycles > 0" + CR +
				"AND    disable_time_limit = 0;" + CR +
				CR +
				"UPDATE Compliance_Engine" + CR +
				"SET    due_next_cycles = 0," + CR +
				"   due_next_engcycles_willbe = 0" + CR +
				"WHERE  id = @id" + CR +
				"AND    (time_limit_cycles <= 0" + CR +
				"OR    disable_time_limit = 1);" + CR +
				"SET NOCOUNT OFF" + CR +
				"GO";
			// due_next_hrs is the part of the limit that remains: time_limit - time_at_install -
			// (current engine time - eng_tt_at_install). due_next_engtt_willbe is the engine time
			// at which that remainder reaches 0. Example: limit 2000, 500 hours on the part at
			// install, and the engine at 1000 then and 1300 now give 2000 - 500 - 300 = 1200 left,
			// with a target of 2500. Only rows with time_limit > 0 and the limit enabled are
			// computed, and the second UPDATE zeroes the rest. A NULL time_limit with the limit
			// enabled matches neither UPDATE and keeps its old values.
			d.Create_StoredProcedure("Compliance_Engine_Recalculate",s);

			// Compliance_Engine_GetCycTime
			s = "CREATE FUNCTION FN_COMP_ENG_GETCYCTIME" + CR + 
				"-- Gets the appropriate cycle time" + CR +
				"(@AircraftID bigint, @engine_num int)" + CR +
				"RETURNS float" + CR +
				WITH_ENCRYPTION + CR +
				"BEGIN" + CR +
				"DECLARE @n varchar(50)," + CR +
				"   @r varchar(20);" + CR +
				"SELECT @n = nnumber FROM Aircraft WHERE id = @AircraftID;" + CR +
				CR +
				"IF @engine_num = 1" + CR +
				"   SELECT TOP 1 @r = trb_eng1_tc FROM Aircraft_Maint WHERE nnumber = @n AND is_wo = 0;" + CR +
				"ELSE IF @engine_num = 2" + CR +
				"   SELECT TOP 1 @r = trb_eng2_tc FROM Aircraft_Maint WHERE nnumber = @n AND is_wo = 0;" + CR +
				"ELSE IF @engine_num = 3" + CR +
				"   SELECT TOP 1 @r = trb_eng3_tc FROM Aircraft_Maint WHERE nnumber = @n AND is_wo = 0;" + CR +
				"ELSE" + CR +
				"   SELECT @r = '0';" + CR +
				CR +
				"RETURN convert(float,isnull(@r,0));" + CR;
			s += "END";
			// Maps engine numbers 1 to 3 to trb_eng1_tc through trb_eng3_tc of the aircraft's
			// is_wo = 0 Aircraft_Maint row, read as text and converted to float. Engine numbers 0,
			// 4 and any others return 0, so left and right engines carry no cycle count here. An
			// unknown aircraft id leaves @n NULL, no row matches, and the result is 0.
			d.Create_Function("FN_COMP_ENG_GETCYCTIME",s);

			// Compliance_Engine_GetEngTime (linked_engine: 0 left, 4 right, 1-3 turbine engines)
			s = "CREATE FUNCTION FN_COMP_ENG_GETENGTIME" + CR + 
				"-- Gets the appropriate engine time" + CR +
				"(@AircraftID bigint, @engine_num int)" + CR +
				"RETURNS float" + CR +
				WITH_ENCRYPTION + CR +
				"BEGIN" + CR +
				"DECLARE @n varchar(50)," + CR +
				"   @r float;" + CR +
				"SELECT @n = nnumber FROM Aircraft WHERE id = @AircraftID;" + CR +
				CR +
				"IF @engine_num = 0" + CR +
				"   SELECT TOP 1 @r = eng_tt_l FROM Aircraft_Maint WHERE nnumber = @n AND is_wo = 0;" + CR +
				"ELSE IF @engine_num = 4" + CR +
				"   SELECT TOP 1 @r = eng_tt_r FROM Aircraft_Maint WHERE nnumber = @n AND is_wo = 0;" + CR +
				"ELSE IF @engine_num = 1" + CR +
				"   SELECT TOP 1 @r = trb_eng1_tt FROM Aircraft_Maint WHERE nnumber = @n AND is_wo = 0;" + CR +
				"ELSE IF @engine_num = 2" + CR +
				"   SELECT TOP 1 @r = trb_eng2_tt FROM Aircraft_Maint WHERE nnumber = @n AND is_wo = 0;" + CR +
				"ELSE IF @engine_num = 3" + CR +
				"   SELECT TOP 1 @r = trb_eng3_tt FROM Aircraft_Maint WHERE nnumber = @n AND is_wo = 0;" + CR +
				"ELSE" + CR +
				"   SELECT @r = '0';" + CR +
				CR +
				"RETURN isnull(@r,0);" + CR;
			s += "END";
			// Performs the same lookup for hours. 0 reads eng_tt_l, 4 reads eng_tt_r, and 1 to 3
			// read trb_eng1_tt through trb_eng3_tt, each from the is_wo = 0 row. Other numbers, an
			// unknown aircraft or a NULL time give 0. The numbering is the one that linked_engine
			// and the per-engine blocks of tr_Aircraft_Maint_Update use.
			d.Create_Function("FN_COMP_ENG_GETENGTIME",s);

			// Compliance_Insp_Update (v331x)
			s = "CREATE TRIGGER tr_Compliance_Insp_Update ON Compliance_Insp" + CR +
				CR +
				WITH_ENCRYPTION + CR +
				"AFTER Update" + CR +
				"AS" + CR +
				"BEGIN" + CR +
				CR +
				"SET NOCOUNT ON;" + CR +
				CR +
				"------------" + CR +
				"-- interval hours has changed" + CR +
				"------------" + CR +
				CR +
				"--  **** due_ntrvl_hrs was previously = 0 or null and now a valid value" + CR +
				"--     (use current time because there is no sign-off with time)" + CR +
				"UPDATE Compliance_Insp" + CR +
				"SET    -- set due next = tach + adjustment + interval" + CR +
				"   Compliance_Insp.due_next_acttcalc_willbe = convert(float,isnull(m.ac_tt,0)) + i.due_ntrvl_hrs,";
			// First hours case: the interval went from NULL or 0 to a value, and the item has no
			// sign-off yet, so LATESTTIME returns 0. The countdown restarts from the aircraft's
			// current ac_tt. For example, ac_tt 1200 and a new interval of 100 give a target of
			// 1300 and 100 hours left.
			s += CR +
				"   --restart countdown of hrs until interval" + CR +
				"   Compliance_Insp.due_next_hrs = i.due_ntrvl_hrs" + CR +
				"FROM   inserted i, deleted d, Aircraft a, Aircraft_Maint m";
			// The join through Aircraft to the is_wo = 0 Aircraft_Maint row by nnumber means that
			// any block joining m leaves an item untouched when its aircraft has no such row.
			s += CR +
				"WHERE  i.id = d.id" + CR +
				"AND    Compliance_Insp.id = i.id" + CR +
				"AND    (d.due_ntrvl_hrs IS NULL OR d.due_ntrvl_hrs = 0)" + CR +
				"AND    i.due_ntrvl_hrs IS NOT NULL AND i.due_ntrvl_hrs <> 0" + CR +
				"AND    i.due_ntrvl_cycles_use = 0" + CR +
				"AND    i.f_id = a.id" + CR +
				"AND    a.nnumber = m.nnumber" + CR +
				"AND    m.is_wo = 0" + CR +
				"AND    dbo.FN_COMPLIANCE_INSP_LATESTTIME(i.id) = 0;" + CR;
			// Second case: the interval makes the same transition, but a sign-off exists. The
			// target is that sign-off figure plus ac_tach_corr plus the interval, and hours left
			// subtract the current ac_tt. Example: sign-off 1150, correction 5, interval 100 and
			// ac_tt 1200 give a target of 1255 and 55 left. The = 0 and > 0 tests on LATESTTIME
			// stop this block and the previous one from both matching the same row.
			s += CR +
				"--  **** due_ntrvl_hrs was previously = 0 or null and now a valid value" + CR +
				"--     (use latest sign-off time + time adjustment)" + CR +
				"UPDATE Compliance_Insp" + CR +
				"SET    -- set due next = tach + adjustment + interval" + CR +
				"   Compliance_Insp.due_next_acttcalc_willbe = dbo.FN_COMPLIANCE_INSP_LATESTTIME(i.id) + m.ac_tach_corr + i.due_ntrvl_hrs,";
			s += CR +
				"   --restart countdown of hrs until interval" + CR +
				"   Compliance_Insp.due_next_hrs = (dbo.FN_COMPLIANCE_INSP_LATESTTIME(i.id) + m.ac_tach_corr + i.due_ntrvl_hrs) - convert(float,m.ac_tt)" + CR +
				"FROM   inserted i, deleted d, Aircraft a, Aircraft_Maint m" + CR +
				"WHERE  i.id = d.id" + CR +
				"AND    Compliance_Insp.id = i.id";
			s +=CR +
				"AND    (d.due_ntrvl_hrs IS NULL OR d.due_ntrvl_hrs = 0)" + CR +
				"AND    i.due_ntrvl_hrs IS NOT NULL AND i.due_ntrvl_hrs <> 0" + CR +
				"AND    i.due_ntrvl_cycles_use = 0" + CR +
				"AND    i.f_id = a.id" + CR +
				"AND    a.nnumber = m.nnumber" + CR +
				"AND    m.is_wo = 0" + CR +
				"AND    dbo.FN_COMPLIANCE_INSP_LATESTTIME(i.id) > 0;" + CR;
			// Third case: the interval changed from one nonzero value to another. Both stored
			// results shift by the difference instead of being rebuilt, so a change from 100 to
			// 150 moves a target of 1255 to 1305 and moves 55 left to 105. An interval set to 0 or
			// NULL matches none of the three hours cases and keeps its old results.
			s += CR +
				CR +
				"-- due_ntrvl_hrs was changed from one valid value to another" + CR +
				"-- (just adjust the next tach due from the interval hours being changed)" + CR +
				"UPDATE Compliance_Insp" + CR +
				"SET    -- adjust next tach due based on the interval change" + CR +
				"   Compliance_Insp.due_next_acttcalc_willbe = Compliance_Insp.due_next_acttcalc_willbe + (i.due_ntrvl_hrs - d.due_ntrvl_hrs)," + CR +
				"   -- adjust next hrs based on interval change" + CR +
				"   Compliance_Insp.due_next_hrs = Compliance_Insp.due_next_hrs + (i.due_ntrvl_hrs - d.due_ntrvl_hrs)" + CR +
				"FROM   inserted i, deleted d" + CR +
				"WHERE  i.id = d.id" + CR +
				"AND    Compliance_Insp.id = i.id" + CR +
				"AND    d.due_ntrvl_hrs IS NOT NULL";
			s += CR +
				"AND    d.due_ntrvl_hrs <> 0" + CR +
				"AND    i.due_ntrvl_hrs IS NOT NULL" + CR +
				"AND    i.due_ntrvl_hrs <> 0" + CR +
				"AND    i.due_ntrvl_hrs <> d.due_ntrvl_hrs" + CR +
				"AND    i.due_ntrvl_cycles_use = 0;" + CR +
				CR +
				"------------" + CR +
				"-- setting due_next_date" + CR +
				"------------" + CR +
				CR +
				"--     this will add appropriate time from last inspection date or current day if no inspection given" + CR +
				CR +
				"-- due_ntrvl_months was previously = 0 or null and now a valid value" + CR;
			// The month interval went from NULL or 0 to a value. due_next_date becomes that many
			// months after the history row with the highest id, or after the current time when
			// there is none. The highest id is the last row inserted, which need not have the
			// latest compl_date.
			s += "UPDATE Compliance_Insp" + CR +
				"SET    Compliance_Insp.due_next_date = " + CR +
				"   dateadd(m,i.due_ntrvl_months,isnull((SELECT TOP 1 compl_date FROM Compliance_Insp_History WHERE f_id = i.id ORDER BY id DESC),GetDate()))" + CR +
				"FROM   inserted i, deleted d" + CR +
				"WHERE  i.id = d.id" + CR +
				"AND    Compliance_Insp.id = i.id" + CR +
				"AND    (d.due_ntrvl_months IS NULL OR d.due_ntrvl_months = 0)" + CR +
				"AND    i.due_ntrvl_months IS NOT NULL AND i.due_ntrvl_months <> 0" + CR +
				"AND    i.due_ntrvl_cycles_use = 0;" + CR +
				CR +
				"-- due_ntrvl_months changed from valid value to another valid value" + CR;
			// The month interval changed between nonzero values, so the difference is added to the
			// row's current due_next_date. A change from 6 to 12 moves the date six months later,
			// and 12 to 6 moves it six months earlier. A NULL due_next_date stays NULL.
			s += "UPDATE Compliance_Insp" + CR +
				"SET    Compliance_Insp.due_next_date = " + CR +
				"   dateadd(m,(i.due_ntrvl_months - d.due_ntrvl_months),i.due_next_date)" + CR +
				"FROM   inserted i, deleted d" + CR +
				"WHERE  i.id = d.id" + CR +
				"AND    Compliance_Insp.id = i.id" + CR +
				"AND    d.due_ntrvl_months IS NOT NULL " + CR +
				"AND    d.due_ntrvl_months <> 0" + CR +
				"AND    i.due_ntrvl_months IS NOT NULL" + CR +
				"AND    i.due_ntrvl_months <> 0" + CR +
				"AND    i.due_ntrvl_cycles_use = 0;" + CR +
				CR +
				"-- due_ntrvl_months now = 0, so set due_next_date = NULL" + CR + 
				"UPDATE Compliance_Insp" + CR +
				"SET    Compliance_Insp.due_next_date = null" + CR +
				"FROM   inserted i, deleted d" + CR;
			// A month interval set to 0 clears due_next_date. A NULL month value does not match =
			// 0, so it leaves the date unchanged.
			s += "WHERE  i.id = d.id" + CR +
				"AND    Compliance_Insp.id = i.id" + CR +
				"AND    i.due_ntrvl_months = 0" + CR + 
				"AND    i.due_ntrvl_cycles_use = 0;" + CR;
			// The cycle blocks mirror the hours blocks for items with due_ntrvl_cycles_use = 1.
			// They measure against airframe_lndgs and apply no tach correction. With no sign-off
			// yet, landings of 320 and a new interval of 50 give a target of 370 and 50 left.
			s += CR +
				CR +
				"------------" + CR +
				"-- interval cycles has changed (new for v331x version)" + CR +
				"------------" + CR +
				CR +
				"--  **** due_ntrvl_cycles was previously = 0 or null and now a valid value" + CR +
				"--     (use current time because there is no sign-off with time)" + CR +
				"UPDATE Compliance_Insp" + CR +
				"SET    -- set due next = tach + adjustment + interval" + CR +
				"   Compliance_Insp.due_next_cycles_willbe = convert(float,isnull(m.airframe_lndgs,0)) + i.due_ntrvl_cycles,";
			s += CR +
				"   --restart countdown of hrs until interval" + CR +
				"   Compliance_Insp.due_next_cycles = i.due_ntrvl_cycles" + CR +
				"FROM   inserted i, deleted d, Aircraft a, Aircraft_Maint m";
			s += CR +
				"WHERE  i.id = d.id" + CR +
				"AND    Compliance_Insp.id = i.id" + CR +
				"AND    (d.due_ntrvl_cycles IS NULL OR d.due_ntrvl_cycles = 0)" + CR +
				"AND    i.due_ntrvl_cycles IS NOT NULL AND i.due_ntrvl_cycles <> 0" + CR +
				"AND    i.due_ntrvl_cycles_use = 1" + CR +
				"AND    i.f_id = a.id" + CR +
				"AND    a.nnumber = m.nnumber" + CR +
				"AND    m.is_wo = 0" + CR +
				"AND    dbo.FN_COMPLIANCE_INSP_LATESTTIME(i.id) = 0;" + CR;
			// With a sign-off, the target is the sign-off cycles plus the interval, and cycles
			// left subtract the current landings. For example, 300 + 50 = 350, which less 320
			// landings leaves 30.
			s += CR +
				"--  **** due_ntrvl_cycles was previously = 0 or null and now a valid value" + CR +
				"--     (use latest sign-off time + time adjustment)" + CR +
				"UPDATE Compliance_Insp" + CR +
				"SET    -- set due next = tach + adjustment + interval" + CR +
				"   Compliance_Insp.due_next_cycles_willbe = dbo.FN_COMPLIANCE_INSP_LATESTTIME(i.id) + i.due_ntrvl_cycles,";
			s += CR +
				"   --restart countdown of hrs until interval" + CR +
				"   Compliance_Insp.due_next_cycles = (dbo.FN_COMPLIANCE_INSP_LATESTTIME(i.id) + i.due_ntrvl_cycles) - convert(float,m.airframe_lndgs)" + CR +
				"FROM   inserted i, deleted d, Aircraft a, Aircraft_Maint m" + CR +
				"WHERE  i.id = d.id" + CR +
				"AND    Compliance_Insp.id = i.id" + CR +
				"AND    (d.due_ntrvl_cycles IS NULL OR d.due_ntrvl_cycles = 0)" + CR +
				"AND    i.due_ntrvl_cycles IS NOT NULL AND i.due_ntrvl_cycles <> 0" + CR +
				"AND    i.due_ntrvl_cycles_use = 1" + CR +
				"AND    i.f_id = a.id" + CR +
				"AND    a.nnumber = m.nnumber" + CR +
				"AND    m.is_wo = 0" + CR +
				"AND    dbo.FN_COMPLIANCE_INSP_LATESTTIME(i.id) > 0;" + CR;
			// An interval change between nonzero values shifts both cycle results by the
			// difference, as in the hours case. A change from 50 to 80 moves 350 to 380 and 30 to
			// 60.
			s += CR +
				CR +
				"-- due_ntrvl_cycles was changed from one valid value to another" + CR +
				"-- (just adjust the next tach due from the interval hours being changed)" + CR +
				"UPDATE Compliance_Insp" + CR +
				"SET    -- adjust next tach due based on the interval change" + CR +
				"   Compliance_Insp.due_next_cycles_willbe = Compliance_Insp.due_next_cycles_willbe + (i.due_ntrvl_cycles - d.due_ntrvl_cycles)," + CR +
				"   -- adjust next hrs based on interval change" + CR +
				"   Compliance_Insp.due_next_cycles = Compliance_Insp.due_next_cycles + (i.due_ntrvl_cycles - d.due_ntrvl_cycles)" + CR +
				"FROM   inserted i, deleted d" + CR +
				"WHERE  i.id = d.id" + CR +
				"AND    Compliance_Insp.id = i.id" + CR +
				"AND    d.due_ntrvl_cycles IS NOT NULL";
			s += CR +
				"AND    d.due_ntrvl_cycles <> 0" + CR +
				"AND    i.due_ntrvl_cycles IS NOT NULL" + CR +
				"AND    i.due_ntrvl_cycles <> 0" + CR +
				"AND    i.due_ntrvl_cycles <> d.due_ntrvl_cycles" + CR +
				"AND    Compliance_Insp.due_ntrvl_cycles_use = 1;" + CR +
				CR +
				CR +
				"SET NOCOUNT OFF;" + CR +
				"END";
			// Each block in tr_Compliance_Insp_Update is a set-based UPDATE that joins inserted to
			// deleted on id. A statement that updates several items handles each one through
			// whichever block's conditions it meets. The hours and month blocks require
			// due_ntrvl_cycles_use = 0 on the new row, and the cycle blocks require 1. The three
			// hours blocks exclude one another through their interval and LATESTTIME tests, and so
			// do the three cycle blocks.
			d.Create_Trigger("tr_Compliance_Insp_Update",s);

			// Trigger: Aircraft_Maint_Update (v331x)
			s = "CREATE TRIGGER tr_Aircraft_Maint_Update ON Aircraft_Maint" + CR +
				CR +
				WITH_ENCRYPTION + CR +
				"AFTER Update" + CR +
				"AS" + CR +
				"BEGIN" + CR +
				CR +
				"SET NOCOUNT ON;" + CR +
				CR +
				"------------" + CR +
				"-- if ac_tach_corr changed, need to update the due at AC TT (calculated) fields" + CR +
				"------------" + CR +
				CR +
				"-- Compliance Inspection" + CR +
				"-- UPDATE Compliance_Insp" + CR +
				"-- SET    Compliance_Insp.due_next_acttcalc_willbe = Compliance_Insp.due_next_acttcalc_willbe + (convert(float,isnull(i.ac_tach_corr,0)) - convert(float,isnull(d.ac_tach_corr,0)))";
			s += CR +
				"-- FROM   inserted i, deleted d, Aircraft a" + CR +
				"-- WHERE  i.id = d.id" + CR +
				"-- AND    i.ac_tach_corr <> d.ac_tach_corr" + CR +
				"-- AND    i.is_wo = 0" + CR +
				"-- AND    i.nnumber = a.nnumber" + CR +
				"-- AND    Compliance_Insp.f_id = a.id;" + CR +
				CR +
				"-- Compliance Airframe" + CR +
				"-- UPDATE Compliance_Airframe" + CR +
				"-- SET    Compliance_Airframe.due_next_acttcalc_willbe = Compliance_Airframe.due_next_acttcalc_willbe + (convert(float,isnull(i.ac_tach_corr,0)) - convert(float,isnull(d.ac_tach_corr,0)))" + CR +
				"-- FROM   inserted i, deleted d, Aircraft a" + CR +
				"-- WHERE  i.id = d.id" + CR +
				"-- AND    i.ac_tach_corr <> d.ac_tach_corr" + CR +
				"-- AND    i.is_wo = 0" + CR +
				"-- AND    i.nnumber = a.nnumber" + CR +
				"-- AND    Compliance_Airframe.f_id = a.id;" + CR +
				CR +
				"-- Compliance Engine" + CR +
				"-- not needed since no field has the tach correction included in it" + CR +
				CR +
				"------------" + CR +
				"-- if AC_TT changed, need to update appropriate records" + CR +
				"------------" + CR +
				CR +
				"-- Compliance Inspection" + CR;
			// A change to ac_tt on an is_wo = 0 Aircraft_Maint row is subtracted from the hours
			// left on every Compliance_Insp and Compliance_Airframe item of the aircraft with that
			// nnumber, but only for items still above 0. A change from 1200 to 1210 takes 55 down
			// to 45. An item at 5 drops to -5, and later changes leave it there. A change to or
			// from NULL fails the <> test and is not applied.
			s += "--     Total Time changed on aircraft, update interval hours of when next due" + CR +
				"UPDATE Compliance_Insp" + CR +
				"SET    Compliance_Insp.due_next_hrs = Compliance_Insp.due_next_hrs - (convert(float,isnull(i.ac_tt,0)) - convert(float,isnull(d.ac_tt,0)))" + CR +
				"FROM   inserted i, deleted  d, Aircraft a" + CR +
				"WHERE  i.id = d.id" + CR +
				"AND    i.ac_tt <> d.ac_tt" + CR +
				"AND    i.is_wo = 0" + CR +
				"AND    i.nnumber = a.nnumber" + CR +
				"AND    Compliance_Insp.f_id = a.id" + CR +
				"AND    Compliance_Insp.due_next_hrs IS NOT NULL" + CR +
				"AND    Compliance_Insp.due_next_hrs > 0;" + CR +
				CR +
				"-- Compliance Airframe" + CR +
				"UPDATE Compliance_Airframe" + CR +
				"SET    Compliance_Airframe.due_next_hrs = Compliance_Airframe.due_next_hrs - (convert(float,isnull(i.ac_tt,0)) - convert(float,isnull(d.ac_tt,0)))" + CR +
				"FROM   inserted i, deleted d, Aircraft a" + CR +
				"WHERE  i.id = d.id" + CR +
				"AND    i.ac_tt <> d.ac_tt" + CR +
				"AND    i.is_wo = 0" + CR +
				"AND    i.nnumber = a.nnumber" + CR +
				"AND    Compliance_Airframe.f_id = a.id" + CR +
				"AND    Compliance_Airframe.due_next_hrs IS NOT NULL" + CR +
				"AND    Compliance_Airframe.due_next_hrs > 0;" + CR +
				CR +
				"-- Compliance Engine" + CR +
				"-- not needed since no field uses AC_TT for next_hrs" + CR +
				CR +
				CR +
				"------------" + CR +
				"-- if aircraft landings changed (v331x)" + CR +
				"------------" + CR +
				CR +
				"-- Compliance Inspection" + CR;
			// Landing changes do the same for due_next_cycles, limited to items that use cycles:
			// due_ntrvl_cycles_use = 1 for inspections and cycles_use = 1 for airframe parts. For
			// example, airframe_lndgs going from 320 to 325 takes 30 cycles left down to 25.
			s += "UPDATE Compliance_Insp" + CR +
				"SET    Compliance_Insp.due_next_cycles = Compliance_Insp.due_next_cycles - (convert(float,isnull(i.airframe_lndgs,0)) - convert(float,isnull(d.airframe_lndgs,0)))" + CR +
				"FROM   inserted i, deleted  d, Aircraft a" + CR +
				"WHERE  i.id = d.id" + CR +
				"AND    i.airframe_lndgs <> d.airframe_lndgs" + CR +
				"AND    i.is_wo = 0" + CR +
				"AND    i.nnumber = a.nnumber" + CR;
			s += "AND    Compliance_Insp.f_id = a.id" + CR +
				"AND    Compliance_Insp.due_next_cycles IS NOT NULL" + CR +
				"AND    Compliance_Insp.due_next_cycles > 0" + CR +
				"AND    Compliance_Insp.due_ntrvl_cycles_use = 1;" + CR +
				CR +
				CR +
				"-- Compliance Airframe" + CR +
				"UPDATE Compliance_Airframe" + CR +
				"SET    Compliance_Airframe.due_next_cycles = Compliance_Airframe.due_next_cycles - (convert(float,isnull(i.airframe_lndgs,0)) - convert(float,isnull(d.airframe_lndgs,0)))" + CR +
				"FROM   inserted i, deleted  d, Aircraft a" + CR +
				"WHERE  i.id = d.id" + CR +
				"AND    i.airframe_lndgs <> d.airframe_lndgs" + CR +
				"AND    i.is_wo = 0" + CR +
				"AND    i.nnumber = a.nnumber" + CR +
				"AND    Compliance_Airframe.f_id = a.id" + CR +
				"AND    Compliance_Airframe.due_next_cycles IS NOT NULL" + CR +
				"AND    Compliance_Airframe.due_next_cycles > 0" + CR +
				"AND    Compliance_Airframe.cycles_use = 1;" + CR +
				CR;
			// The engine-time blocks pair each Aircraft_Maint column with one linked_engine value
			// and an eng_type group. eng_tt_l pairs with 0 and eng_tt_r with 4 for Single, Twin or
			// empty types; trb_eng1_tt to trb_eng3_tt pair with 1 to 3 for Turbine or Jet. An item
			// linked to an engine outside its aircraft's type group is not counted down here.
			s += CR + 
				"------------" + CR +
				"-- Engine info changes" + CR +
				"------------" + CR +
				CR +
				"-- eng_tt_l changes" + CR +
				"UPDATE Compliance_Engine" + CR +
				"SET    Compliance_Engine.due_next_hrs = Compliance_Engine.due_next_hrs - (convert(float,isnull(i.eng_tt_l,0)) - convert(float,isnull(d.eng_tt_l,0)))" + CR +
				"FROM   inserted i, deleted d, Aircraft a" + CR +
				"WHERE  i.id = d.id" + CR +
				"AND    i.eng_tt_l <> d.eng_tt_l" + CR +
				"AND    i.is_wo = 0" + CR +
				"AND    i.nnumber = a.nnumber" + CR +
				"AND    (a.eng_type = 'Single' OR a.eng_type = 'Twin' OR a.eng_type = '')" + CR +
				"AND    Compliance_Engine.f_id = a.id" + CR +
				"AND    Compliance_Engine.linked_engine = 0" + CR +
				"AND    Compliance_Engine.due_next_hrs IS NOT NULL" + CR +
				"AND    Compliance_Engine.due_next_hrs > 0;" + CR +
				CR +
				"-- eng_tt_r changes" + CR +
				"UPDATE Compliance_Engine";
			s += CR +
				"SET    Compliance_Engine.due_next_hrs = Compliance_Engine.due_next_hrs - (convert(float,isnull(i.eng_tt_r,0)) - convert(float,isnull(d.eng_tt_r,0)))" + CR +
				"FROM   inserted i, deleted d, Aircraft a" + CR +
				"WHERE  i.id = d.id" + CR +
				"AND    i.eng_tt_r <> d.eng_tt_r" + CR +
				"AND    i.is_wo = 0" + CR +
				"AND    i.nnumber = a.nnumber" + CR +
				"AND    (a.eng_type = 'Single' OR a.eng_type = 'Twin' OR a.eng_type = '')" + CR +
				"AND    Compliance_Engine.f_id = a.id" + CR +
				"AND    Compliance_Engine.linked_engine = 4" + CR +
				"AND    Compliance_Engine.due_next_hrs IS NOT NULL" + CR +
				"AND    Compliance_Engine.due_next_hrs > 0;" + CR +
				CR +
				"-- trb_eng1_tt changes" + CR;
			s += "UPDATE Compliance_Engine" + CR +
				"SET    Compliance_Engine.due_next_hrs = Compliance_Engine.due_next_hrs - (convert(float,isnull(i.trb_eng1_tt,0)) - convert(float,isnull(d.trb_eng1_tt,0)))" + CR +
				"FROM   inserted i, deleted d, Aircraft a" + CR +
				"WHERE  i.id = d.id" + CR +
				"AND    i.trb_eng1_tt <> d.trb_eng1_tt" + CR +
				"AND    i.is_wo = 0" + CR +
				"AND    i.nnumber = a.nnumber" + CR +
				"AND    (a.eng_type = 'Turbine' OR a.eng_type = 'Jet')" + CR +
				"AND    Compliance_Engine.f_id = a.id" + CR +
				"AND    Compliance_Engine.linked_engine = 1" + CR +
				"AND    Compliance_Engine.due_next_hrs IS NOT NULL" + CR +
				"AND    Compliance_Engine.due_next_hrs > 0;" + CR +
				CR +
				"-- trb_eng2_tt changes" + CR +
				"UPDATE Compliance_Engine" + CR +
				"SET    Compliance_Engine.due_next_hrs = Compliance_Engine.due_next_hrs - (convert(float,isnull(i.trb_eng2_tt,0)) - convert(float,isnull(d.trb_eng2_tt,0)))" + CR +
				"FROM   inserted i, deleted d, Aircraft a" + CR +
				"WHERE  i.id = d.id" + CR +
				"AND    i.trb_eng2_tt <> d.trb_eng2_tt" + CR +
				"AND    i.is_wo = 0" + CR +
				"AND    i.nnumber = a.nnumber" + CR +
				"AND    (a.eng_type = 'Turbine' OR a.eng_type = 'Jet')" + CR +
				"AND    Compliance_Engine.f_id = a.id" + CR +
				"AND    Compliance_Engine.linked_engine = 2";
			s +=CR +
				"AND    Compliance_Engine.due_next_hrs IS NOT NULL" + CR +
				"AND    Compliance_Engine.due_next_hrs > 0;" + CR +
				CR +
				"-- trb_eng3_tt changes" + CR +
				"UPDATE Compliance_Engine" + CR +
				"SET    Compliance_Engine.due_next_hrs = Compliance_Engine.due_next_hrs - (convert(float,isnull(i.trb_eng3_tt,0)) - convert(float,isnull(d.trb_eng3_tt,0)))" + CR +
				"FROM   inserted i, deleted d, Aircraft a" + CR +
				"WHERE  i.id = d.id" + CR +
				"AND    i.trb_eng3_tt <> d.trb_eng3_tt" + CR +
				"AND    i.is_wo = 0" + CR +
				"AND    i.nnumber = a.nnumber" + CR +
				"AND    (a.eng_type = 'Turbine' OR a.eng_type = 'Jet')" + CR +
				"AND    Compliance_Engine.f_id = a.id" + CR +
				"AND    Compliance_Engine.linked_engine = 3" + CR +
				"AND    Compliance_Engine.due_next_hrs IS NOT NULL" + CR +
				"AND    Compliance_Engine.due_next_hrs > 0;" + CR;
			// The turbine cycle counts trb_eng1_tc to trb_eng3_tc count down due_next_cycles in
			// the same way for items linked to engines 1 to 3. Left and right engines have no
			// cycle block, which matches FN_COMP_ENG_GETCYCTIME returning 0 for them.
			s +=
				CR +
				"-- trb_eng1_tc changes" + CR +
				"UPDATE Compliance_Engine" + CR +
				"SET    Compliance_Engine.due_next_cycles = Compliance_Engine.due_next_cycles - (convert(float,isnull(i.trb_eng1_tc,0)) - convert(float,isnull(d.trb_eng1_tc,0)))" + CR +
				"FROM   inserted i, deleted d, Aircraft a" + CR +
				"WHERE  i.id = d.id" + CR +
				"AND    i.trb_eng1_tc <> d.trb_eng1_tc" + CR +
				"AND    i.is_wo = 0" + CR +
				"AND    i.nnumber = a.nnumber" + CR +
				"AND    (a.eng_type = 'Turbine' OR a.eng_type = 'Jet')" + CR +
				"AND    Compliance_Engine.f_id = a.id" + CR +
				"AND    Compliance_Engine.linked_engine = 1" + CR +
				"AND    Compliance_Engine.due_next_cycles IS NOT NULL" + CR +
				"AND    Compliance_Engine.due_next_cycles > 0;" + CR +
				CR +
				"-- trb_eng2_tc changes" + CR +
				"UPDATE Compliance_Engine" + CR +
				"SET    Compliance_Engine.due_next_cycles = Compliance_Engine.due_next_cycles - (convert(float,isnull(i.trb_eng2_tc,0)) - convert(float,isnull(d.trb_eng2_tc,0)))" + CR +
				"FROM   inserted i, deleted d, Aircraft a" + CR +
				"WHERE  i.id = d.id" + CR +
				"AND    i.trb_eng2_tc <> d.trb_eng2_tc" + CR +
				"AND    i.is_wo = 0" + CR;
			s +=
				"AND    i.nnumber = a.nnumber" + CR +
				"AND    (a.eng_type = 'Turbine' OR a.eng_type = 'Jet')" + CR +
				"AND    Compliance_Engine.f_id = a.id" + CR +
				"AND    Compliance_Engine.linked_engine = 2" + CR +
				"AND    Compliance_Engine.due_next_cycles IS NOT NULL" + CR +
				"AND    Compliance_Engine.due_next_cycles > 0;" + CR +
				CR +
				"-- trb_eng3_tc changes" + CR +
				"UPDATE Compliance_Engine" + CR +
				"SET    Compliance_Engine.due_next_cycles = Compliance_Engine.due_next_cycles - (convert(float,isnull(i.trb_eng3_tc,0)) - convert(float,isnull(d.trb_eng3_tc,0)))" + CR +
				"FROM   inserted i, deleted d, Aircraft a" + CR +
				"WHERE  i.id = d.id" + CR +
				"AND    i.trb_eng3_tc <> d.trb_eng3_tc" + CR +
				"AND    i.is_wo = 0" + CR +
				"AND    i.nnumber = a.nnumber" + CR +
				"AND    (a.eng_type = 'Turbine' OR a.eng_type = 'Jet')" + CR +
				"AND    Compliance_Engine.f_id = a.id" + CR +
				"AND    Compliance_Engine.linked_engine = 3" + CR +
				"AND    Compliance_Engine.due_next_cycles IS NOT NULL" + CR +
				"AND    Compliance_Engine.due_next_cycles > 0;" + CR +
				CR +
				"SET NOCOUNT OFF;" + CR +
				"END";
			// These blocks change only the remaining-amount columns; the *_willbe targets stay as
			// they were set. The Recalculate procs and the history triggers are the places where
			// both values are rebuilt from the stored figures.
			d.Create_Trigger("tr_Aircraft_Maint_Update",s);

			// Compliance_Insp_Signoff_List (v331x change)
			s = "CREATE PROCEDURE Compliance_Insp_Signoff_List" + CR +
				"@insp_item_id int" + CR + CR +
				"WITH ENCRYPTION AS" + CR +
				"IF (SELECT due_ntrvl_cycles_use FROM Compliance_Insp WHERE id = @insp_item_id) = 1" + CR +
				"	SELECT i.id, u.username, convert(datetime,convert(varchar(12),i.compl_date,1)) as compl_date, i.compl_cycles as compl_cycles" + CR +
				"	FROM   Compliance_Insp_History i, Users u, Compliance_Insp c, Aircraft a, Aircraft_Maint m" + CR +
				"	WHERE  i.f_id = @insp_item_id" + CR +
				"	AND    i.f_UserID = u.id" + CR +
				"	AND    i.f_id = c.id" + CR +
				"	AND    c.f_id = a.id" + CR +
				"	AND    a.nnumber = m.nnumber" + CR +
				"	AND    m.is_wo = 0" + CR +
				"	ORDER BY i.compl_date DESC, i.id DESC;" + CR;
			s +=
				"ELSE" + CR +
				"	SELECT i.id, u.username, convert(datetime,convert(varchar(12),i.compl_date,1)) as compl_date, (convert(float,isnull(m.ac_tach_corr,0)) + i.compl_hours) as compl_hours" + CR +
				"	FROM   Compliance_Insp_History i, Users u, Compliance_Insp c, Aircraft a, Aircraft_Maint m" + CR +
				"	WHERE  i.f_id = @insp_item_id" + CR +
				"	AND    i.f_UserID = u.id" + CR +
				"	AND    i.f_id = c.id" + CR +
				"	AND    c.f_id = a.id" + CR +
				"	AND    a.nnumber = m.nnumber" + CR +
				"	AND    m.is_wo = 0" + CR +
				"	ORDER BY i.compl_date DESC, i.id DESC;";
			// Lists an item's sign-offs newest first, with compl_date cut to the day by a style-1
			// text round trip. Cycle items return compl_cycles. Other items return compl_hours
			// plus the aircraft's current ac_tach_corr, so the same history shows different
			// figures after the correction changes. The inner joins mean that an aircraft without
			// an is_wo = 0 row lists nothing, and a sign-off whose f_UserID has no Users row is
			// left out.
			d.Create_StoredProcedure("Compliance_Insp_Signoff_List",s);

			// tr_Compliance_Insp_History_Insert
			s = "CREATE TRIGGER tr_Compliance_Insp_History_Insert ON Compliance_Insp_History" + CR +
				"-- Item was complied with -- restart item history" + CR +
				"-- The compl_hours = the TACH of the aircraft, BEFORE any tach adjustment" + CR +
				CR +
				WITH_ENCRYPTION + CR +
				"AFTER Insert" + CR +
				"AS" + CR +
				"BEGIN" + CR +
				CR +
				"SET NOCOUNT ON;" + CR +
				CR +
				"-- Update next hours + next AC TT (tt + adjustment) until inspection due" + CR +
				"UPDATE Compliance_Insp" + CR +
				"   -- reset the 'due at' countdown'" + CR +
				"SET    --(installed at + interval = due at) - (current total time) = hrs until due" + CR +
				"   Compliance_Insp.due_next_hrs = (i.compl_hours + m.ac_tach_corr + Compliance_Insp.due_ntrvl_hrs) - convert(float,m.ac_tt)," + CR +
				"   -- = hours at compliance (tach) + tach adjustment + interval = next AC TT (Calculated) hours due" + CR +
				"   -- (this means the compl_hours must be inputted correctly)" + CR +
				"   Compliance_Insp.due_next_acttcalc_willbe = (i.compl_hours + m.ac_tach_corr) + Compliance_Insp.due_ntrvl_hrs" + CR +
				"FROM   inserted i, Aircraft a, Aircraft_Maint m";
			// For time-based items, a new sign-off resets the countdown from its own reading. The
			// target is compl_hours + ac_tach_corr + interval, and hours left are the target minus
			// the current ac_tt. Example: a sign-off at 1190 with correction 5 and interval 100,
			// while ac_tt is 1200, gives a target of 1295 and 95 left. A nonzero month interval
			// sets due_next_date to compl_date plus that many months. Both updates apply only when
			// the new row is the newest by compl_date, with ties going to the lower reading.
			s += CR +
				"WHERE  Compliance_Insp.id = i.f_id" + CR +
				"AND    Compliance_Insp.f_id = a.id" + CR +
				"AND    a.nnumber = m.nnumber" + CR +
				"AND    Compliance_Insp.due_ntrvl_cycles_use = 0" + CR +
				"AND    m.is_wo = 0" + CR +
				"-- make ssure it is the top most inspection record (otherwise, it will not update the times -- which is important)" + CR +
				"AND    i.id = (SELECT TOP 1 id FROM compliance_insp_history WHERE f_id = i.f_id ORDER BY compl_date DESC, compl_hours ASC);" + CR +
				CR +
				"-- Update next compliance date due if valid month interval" + CR +
				"UPDATE Compliance_Insp" + CR +
				"SET    Compliance_Insp.due_next_date = DateAdd(m,Compliance_Insp.due_ntrvl_months,i.compl_date)" + CR +
				"FROM   inserted i" + CR +
				"WHERE  Compliance_Insp.id = i.f_id" + CR +
				"AND    Compliance_Insp.due_ntrvl_months IS NOT NULL" + CR +
				"AND    Compliance_Insp.due_ntrvl_months <> 0" + CR +
				"AND    Compliance_Insp.due_ntrvl_cycles_use = 0" + CR +
				"AND    i.id = (SELECT TOP 1 id FROM compliance_insp_history WHERE f_id = i.f_id ORDER BY compl_date DESC, compl_hours ASC);" + CR +
				CR +
				CR +
				"-- Update due_next_cycles + next landings until inspection due" + CR;
			// Cycle items reset the same way from compl_cycles. A sign-off at 300 with interval
			// 50, while landings are 320, gives a target of 350 and 30 left. Here the tie-break
			// orders by compl_cycles, the same ordering that FN_COMPLIANCE_INSP_LATESTTIME uses
			// for cycle items.
			s += "UPDATE Compliance_Insp" + CR +
				"   -- reset the 'due at' countdown'" + CR +
				"SET    --(installed at + interval = due at) - (current total time) = hrs until due" + CR +
				"   Compliance_Insp.due_next_cycles = (i.compl_cycles + Compliance_Insp.due_ntrvl_cycles) - convert(float,m.airframe_lndgs)," + CR +
				"   Compliance_Insp.due_next_cycles_willbe = (i.compl_cycles + Compliance_Insp.due_ntrvl_cycles)" + CR +
				"FROM   inserted i, Aircraft a, Aircraft_Maint m" + CR +
				"WHERE  Compliance_Insp.id = i.f_id" + CR +
				"AND    Compliance_Insp.f_id = a.id" + CR +
				"AND    a.nnumber = m.nnumber" + CR +
				"AND    Compliance_Insp.due_ntrvl_cycles_use = 1" + CR +
				"AND    m.is_wo = 0" + CR +
				"-- make ssure it is the top most inspection record (otherwise, it will not update the times -- which is important)" + CR +
				"AND    i.id = (SELECT TOP 1 id FROM compliance_insp_history WHERE f_id = i.f_id ORDER BY compl_date DESC, compl_cycles ASC);" + CR +
				CR +
				"SET NOCOUNT OFF;" + CR +
				"END";
			// The resets are split by due_ntrvl_cycles_use, so a sign-off for a cycle item must be
			// recorded with @is_lndgs = 1. Otherwise its figure lands in compl_hours, and this
			// trigger reads compl_cycles as 0. For example, 300 with an interval of 50 would give
			// a target of 50.
			d.Create_Trigger("tr_Compliance_Insp_History_Insert",s);

			// tr_Compliance_Insp_History_Delete
			s = "CREATE TRIGGER tr_Compliance_Insp_History_Delete ON Compliance_Insp_History" + CR +
				"-- Adjusts the Compliance_Insp record after an inspection record is deleted" + CR +
				CR +
				WITH_ENCRYPTION + CR +
				"AFTER Delete" + CR +
				"AS" + CR +
				"BEGIN" + CR +
				CR +
				"SET NOCOUNT ON;" + CR +
				CR +
				"--------------------" + CR +
				"-- Update Next Times" + CR +
				"--------------------" + CR +
				CR +
				"-- No more inspection times, pull from aircraft" + CR +
				"UPDATE Compliance_Insp" + CR +
				"SET    -- set due next = tach + adjustment + interval" + CR +
				"   Compliance_Insp.due_next_acttcalc_willbe = convert(float,isnull(m.ac_tt,0)) + i.due_ntrvl_hrs,";
			// After sign-offs are deleted, each affected time item is rebuilt from the history
			// that remains. With none left, so that LATESTTIME returns 0, the countdown restarts
			// from the current ac_tt: 1200 + interval 100 gives a target of 1300 and 100 left. An
			// item reached by several deleted rows is matched once per row, and every match
			// computes the same values.
			s += CR +
				"   --restart countdown of hrs until interval" + CR +
				"   Compliance_Insp.due_next_hrs = i.due_ntrvl_hrs" + CR +
				"FROM   deleted d, Compliance_Insp i, Aircraft a, Aircraft_Maint m" + CR +
				"WHERE  d.f_id = i.id" + CR +
				"AND    i.f_id = a.id" + CR +
				"AND    i.due_ntrvl_cycles_use = 0" + CR +
				"AND    a.nnumber = m.nnumber" + CR +
				"AND    m.is_wo = 0" + CR +
				"AND    dbo.FN_COMPLIANCE_INSP_LATESTTIME(i.id) = 0;" + CR +
				CR +
				"--  Uses latest sign-off" + CR +
				"UPDATE Compliance_Insp" + CR +
				"SET    -- set due next = tach + adjustment + interval" + CR +
				"   Compliance_Insp.due_next_acttcalc_willbe = dbo.FN_COMPLIANCE_INSP_LATESTTIME(i.id) + m.ac_tach_corr + i.due_ntrvl_hrs,";
			// With a sign-off left, the target is its reading + ac_tach_corr + interval, and hours
			// left subtract ac_tt. This is the formula tr_Compliance_Insp_Update uses, so deleting
			// the newest sign-off falls back to the one before it.
			s += CR +
				"   --restart countdown of hrs until interval" + CR +
				"   Compliance_Insp.due_next_hrs = (dbo.FN_COMPLIANCE_INSP_LATESTTIME(i.id) + m.ac_tach_corr + i.due_ntrvl_hrs) - convert(float,m.ac_tt)" + CR +
				"FROM   deleted d, Compliance_Insp i, Aircraft a, Aircraft_Maint m" + CR +
				"WHERE  d.f_id = i.id" + CR +
				"AND    i.f_id = a.id" + CR +
				"AND    i.due_ntrvl_cycles_use = 0" + CR +
				"AND    a.nnumber = m.nnumber" + CR +
				"AND    m.is_wo = 0" + CR +
				"AND    dbo.FN_COMPLIANCE_INSP_LATESTTIME(i.id) > 0;" + CR +
				CR +
				"-------------------" + CR +
				"-- Update Next Date" + CR +
				"-------------------" + CR +
				CR;
			// due_next_date is rebuilt for every time item touched, from the remaining row with
			// the highest id or from the current time. This block has no condition on the month
			// interval.
			s += "UPDATE Compliance_Insp" + CR +
				"SET    Compliance_Insp.due_next_date = " + CR +
				"   dateadd(m,i.due_ntrvl_months,isnull((SELECT TOP 1 compl_date FROM Compliance_Insp_History WHERE f_id = i.id ORDER BY id DESC),GetDate()))" + CR +
				"FROM   deleted d, Compliance_Insp i" + CR +
				"WHERE  d.f_id = i.id" + CR +
				"AND    i.due_ntrvl_cycles_use = 0;" + CR +
				CR +
				CR +
				"--------------------" + CR +
				"-- Update Next Cycles" + CR +
				"--------------------" + CR +
				CR +
				"-- No more inspection times, pull from aircraft" + CR +
				"UPDATE Compliance_Insp" + CR +
				"SET    -- set due next = tach + adjustment + interval" + CR +
				"   Compliance_Insp.due_next_cycles_willbe = convert(float,isnull(m.airframe_lndgs,0)) + i.due_ntrvl_cycles,";
			// Cycle items follow the same two paths using airframe_lndgs and no tach correction.
			// With no sign-off left, they restart at landings + interval. Otherwise they use the
			// remaining sign-off's cycles + interval, less the current landings.
			s += CR +
				"   --restart countdown of hrs until interval" + CR +
				CR +
				"   Compliance_Insp.due_next_cycles = i.due_ntrvl_cycles" + CR +
				"FROM   deleted d, Compliance_Insp i, Aircraft a, Aircraft_Maint m" + CR +
				"WHERE  d.f_id = i.id" + CR +
				"AND    i.f_id = a.id" + CR +
				"AND    i.due_ntrvl_cycles_use = 1" + CR +
				"AND    a.nnumber = m.nnumber" + CR +
				"AND    m.is_wo = 0" + CR +
				"AND    dbo.FN_COMPLIANCE_INSP_LATESTTIME(i.id) = 0;" + CR +
				CR +
				"--  Uses latest sign-off" + CR +
				"UPDATE Compliance_Insp" + CR +
				"SET    -- set due next = tach + adjustment + interval" + CR +
				"   Compliance_Insp.due_next_cycles_willbe = dbo.FN_COMPLIANCE_INSP_LATESTTIME(i.id) + i.due_ntrvl_cycles,";
			s += CR +
				"   --restart countdown of hrs until interval" + CR +
				"   Compliance_Insp.due_next_cycles = (dbo.FN_COMPLIANCE_INSP_LATESTTIME(i.id) + i.due_ntrvl_cycles) - convert(float,m.airframe_lndgs)" + CR +
				"FROM   deleted d, Compliance_Insp i, Aircraft a, Aircraft_Maint m" + CR +
				"WHERE  d.f_id = i.id" + CR +
				"AND    i.f_id = a.id" + CR +
				"AND    i.due_ntrvl_cycles_use = 1" + CR +
				"AND    a.nnumber = m.nnumber" + CR +
				"AND    m.is_wo = 0" + CR +
				"AND    dbo.FN_COMPLIANCE_INSP_LATESTTIME(i.id) > 0;" + CR +
				CR +
				CR +
				"SET NOCOUNT OFF;" + CR +
				"END";
			// None of these blocks tests which row was deleted. Removing an older sign-off still
			// recomputes the item from the newest one left. Any countdown adjustments made since
			// by tr_Aircraft_Maint_Update are replaced with values based on the current aircraft
			// figures.
			d.Create_Trigger("tr_Compliance_Insp_History_Delete",s);

			// ********** Compliance_Airframe triggers ********* //
			// tr_Compliance_Airframe_Update
			s = "CREATE TRIGGER tr_Compliance_Airframe_Update ON Compliance_Airframe" + CR +
				CR +
				WITH_ENCRYPTION + CR +
				"AFTER Update" + CR +
				"AS" + CR +
				"BEGIN" + CR +
				CR +
				"SET NOCOUNT ON;" + CR +
				CR +
				"-- Update the due_next_hrs + due_next_acttcalc_willbe fields because a value was changed" + CR +
				"DECLARE    @id int;" + CR +
				"DECLARE c cursor FOR" + CR +
				"SELECT     i.id" + CR +
				"FROM   inserted i, deleted d" + CR +
				"WHERE  i.id = d.id" + CR +
				"AND    (" + CR +
				"   -- time_limit changed" + CR +
				"   (i.time_limit IS NOT NULL AND d.time_limit IS NULL)" + CR +
				"   OR" + CR +
				"   (i.time_limit <> d.time_limit)" + CR +
				"   OR" + CR;
			s += "   -- time_limit_cycles changed" + CR +
				"   (i.time_limit_cycles IS NOT NULL AND d.time_limit_cycles IS NULL)" + CR +
				"   OR" + CR +
				"   (i.time_limit_cycles <> d.time_limit_cycles)" + CR +
				"   OR" + CR +
				"   -- time at install changed" + CR +
				"   (i.time_at_install IS NOT NULL AND d.time_at_install IS NULL)" + CR +
				"   OR" + CR +
				"   (i.time_at_install <> d.time_at_install)" + CR +
				"   OR" + CR +
				"   -- cycles at install changed" + CR +
				"   (i.cycles_at_install IS NOT NULL AND d.cycles_at_install IS NULL)" + CR +
				"   OR" + CR +
				"   (i.cycles_at_install <> d.cycles_at_install)" + CR +
				"   OR" + CR;
			s += "   -- eng cycles when part was installed changed" + CR +
				"   (i.lndgs_cycles_at_install IS NOT NULL AND d.lndgs_cycles_at_install IS NULL)" + CR +
				"   OR" + CR +
				"   (i.lndgs_cycles_at_install <> d.lndgs_cycles_at_install)" + CR +
				"   OR" + CR +
				"   -- disable_time_limit changed" + CR +
				"   (i.disable_time_limit <> d.disable_time_limit)" + CR +
				"   OR" + CR +
				"   -- disable_time_limit changed" + CR +
				"   (i.cycles_use <> d.cycles_use)" + CR +
				"   OR" + CR +
				"   -- ac tt when part was installed changed" + CR +
				"   (i.ac_tt_at_install IS NOT NULL AND d.ac_tt_at_install IS NULL)" + CR +
				"   OR" + CR +
				"   (i.ac_tt_at_install <> d.ac_tt_at_install)" + CR +
				"   );" + CR +
				CR +
				"OPEN c;" + CR +
				"FETCH next FROM c INTO @id;" + CR +
				CR +
				"WHILE @@fetch_status = 0" + CR +
				"BEGIN" + CR +
				"   exec Compliance_Airframe_Recalculate @id;" + CR +
				"   FETCH next FROM c INTO @id;" + CR +
				"END" + CR +
				CR +
				"CLOSE c;" + CR +
				"DEALLOCATE c;" + CR +
				CR +
				"SET NOCOUNT OFF;" + CR +
				"END";
			// For each Compliance_Airframe row whose limit, install figures, ac_tt_at_install,
			// cycles_use or disable_time_limit changed, a cursor runs
			// Compliance_Airframe_Recalculate with its id. The NULL handling matches the engine
			// trigger: a value newly set from NULL counts, and a value set back to NULL does not.
			// cycles_use and disable_time_limit are compared with <> only.
			d.Create_Trigger("tr_Compliance_Airframe_Update",s);

			// Compliance_Airframe_GetLandings
			s = "CREATE FUNCTION FN_COMP_AIRFRAME_GETLANDINGS" + CR +
				"-- Gets the appropriate landings" + CR +
				"(@AircraftID bigint)" + CR +
				"RETURNS float" + CR +
				CR + 
				"BEGIN" + CR +
				"DECLARE @n varchar(50)," + CR +
				"   	@r varchar(20);" + CR +
				"SELECT 	@n = nnumber FROM Aircraft WHERE id = @AircraftID;" + CR +
				CR +
				"SELECT TOP 1 @r = airframe_lndgs FROM Aircraft_Maint WHERE nnumber = @n AND is_wo = 0;" + CR +
				"IF @r = '' SELECT @r = '0';" + CR +
				CR +
				"RETURN convert(float,isnull(@r,0));" + CR +
				"END";
			// Returns the aircraft's airframe_lndgs from its is_wo = 0 Aircraft_Maint row as a
			// float. An empty text becomes 0, and a missing row, an unknown aircraft or a NULL
			// value also give 0.
			d.Create_Function("FN_COMP_AIRFRAME_GETLANDINGS",s);

			// Compliance_Airframe_Recalculate (v331x)
			s = "CREATE PROCEDURE Compliance_Airframe_Recalculate" + CR + 
				"-- Recalculates the Airframe times" + CR +
				"-- The user must enter 'ac_tt_at_install' = value that is AC TOTAL TIME (TT) (not tach adjustment)" + CR +
				"@id int" + CR + CR +
				"WITH ENCRYPTION AS" + CR +
				"set nocount on;" + CR +
				"-- Updates component hours to go until replacement/overhaul" + CR +
				"UPDATE Compliance_Airframe" + CR +
				"SET    " + CR +
				"   -- the number of hours UNTIL it is due (countdown)" + CR +
				"   -- (this ignores the AC Tach Adjustment because it is irrelevant)" + CR +
				"   due_next_hrs = " + CR +
				"      (SELECT  TOP 1 convert(float,isnull(c.time_limit,0)) - convert(float,isnull(c.time_at_install,0)) - " + CR;
			// due_next_hrs compares the aircraft's ac_tt with ac_tt_at_install: time_limit -
			// time_at_install - (ac_tt - ac_tt_at_install). Example: limit 1000, 200 hours on the
			// part at install, and ac_tt 800 then and 1100 now give 1000 - 200 - 300 = 500 left.
			s +=
				"       (convert(float,isnull(m.ac_tt,0)) - (convert(float,isnull(c.ac_tt_at_install,0)))) as due_next_hrs" + CR +
				"          --(convert(float,isnull(m.ac_tt,0)) - (convert(float,isnull(c.ac_tt_at_install,0)) + convert(float,isnull(m.ac_tach_corr,0)))) as due_next_hrs" + CR +
				"      FROM    Compliance_Airframe c, Aircraft a, Aircraft_Maint m" + CR +
				"      WHERE   c.id = @id" + CR +
				"      AND c.f_id = a.id" + CR;
			// due_next_acttcalc_willbe is the ac_tt at which the part becomes due: (1000 - 200) +
			// 800 = 1600, which is 500 past the current 1100. Neither subquery is wrapped in
			// isnull. An enabled row whose aircraft has no is_wo = 0 row therefore gets NULL in
			// both columns, and a limit of 0 is computed like any other.
			s += "      AND a.nnumber = m.nnumber" + CR +
				"      AND m.is_wo = 0)," + CR +
				"   " + CR +
				"   -- the time of the tach when it will need replacement/overhaul" + CR +
				"   due_next_acttcalc_willbe = " + CR +
				"      (SELECT  ( (convert(float,isnull(c.time_limit,0)) - convert(float,isnull(c.time_at_install,0))) + convert(float,isnull(c.ac_tt_at_install,0)))" + CR +
				"      FROM    Compliance_Airframe c, Aircraft a, Aircraft_Maint m" + CR +
				"      WHERE   c.id = @id" + CR +
				"      AND c.f_id = a.id" + CR +
				"      AND a.nnumber = m.nnumber" + CR +
				"      AND m.is_wo = 0)" + CR +
				CR +
				"WHERE  id = @id" + CR +
				"AND    disable_time_limit = 0;" + CR +
				CR +
				CR +
				"UPDATE Compliance_Airframe" + CR +
				"SET    " + CR +
				"   due_next_hrs = 0,";
			s += CR +
				"   due_next_acttcalc_willbe = 0" + CR +
				"WHERE  id = @id" + CR +
				"AND    disable_time_limit = 1;" + CR +
				CR +
				CR +
				"-- Cycles" + CR +
				"UPDATE Compliance_Airframe" + CR +
				"SET" + CR +
				"   -- next cycles" + CR +
				"   due_next_cycles = isnull((" + CR +
				"   SELECT  (convert(float,isnull(c.time_limit_cycles,0)) - convert(float,isnull(c.cycles_at_install,0)) - " + CR +
				"       (dbo.FN_COMP_AIRFRAME_GETLANDINGS(c.f_id) - convert(float,isnull(c.lndgs_cycles_at_install,0))))" + CR +
				"   FROM    Compliance_Airframe c, Aircraft a" + CR +
				"   WHERE   c.id = @id" + CR +
				"   AND c.f_id = a.id),0)," + CR +
				CR;
			// Landing cycles left are time_limit_cycles - cycles_at_install - (current landings -
			// lndgs_cycles_at_install). Example: limit 5000, 1000 at install, and landings 2000
			// then and 2600 now give 3400 left, with a target of 6000. These are computed only
			// with cycles_use = 1, a positive limit and the limit enabled; otherwise the next
			// UPDATE zeroes both.
			s += "   -- the time of the cycles when it will need replacement/overhaul" + CR +
				"   due_next_lndgscycles_willbe = isnull((" + CR +
				"   SELECT  ( (convert(float,isnull(c.time_limit_cycles,0)) - convert(float,isnull(c.cycles_at_install,0))) + convert(float,isnull(c.lndgs_cycles_at_install,0)) )" + CR +
				"   FROM    Compliance_Airframe c" + CR +
				"   WHERE   c.id = @id),0)" + CR +
				CR +
				"WHERE  id = @id" + CR +
				"AND    time_limit_cycles > 0" + CR +
				"AND    cycles_use = 1" + CR +
				"AND    disable_time_limit = 0;" + CR +
				CR +
				"UPDATE Compliance_Airframe" + CR +
				"SET    due_next_cycles = 0,";
			s += CR +
				"   due_next_lndgscycles_willbe = 0" + CR +
				"WHERE  id = @id" + CR +
				"AND    (time_limit_cycles <= 0" + CR +
				"OR    disable_time_limit = 1" + CR +
				"OR     cycles_use = 0);" + CR +
				CR +
				"SET NOCOUNT OFF;";
			// Called from tr_Compliance_Airframe_Update with one id at a time. It writes only the
			// four due columns, and that trigger watches none of them.
			d.Create_StoredProcedure("Compliance_Airframe_Recalculate",s);

			// Compliance_Airframe_Report (v331x)
			s = "CREATE PROCEDURE Compliance_Airframe_Report" + CR + 
				"@nnumber varchar(50)" + CR + CR +
				"WITH ENCRYPTION AS" + CR +
				"DECLARE    @tach_corr float," + CR +
				"   @AircraftID bigint;" + CR +
				CR +
				"SELECT @AircraftID = id FROM Aircraft WHERE nnumber = @nnumber;" + CR +
				CR +
				"-- Select main information" + CR +
				"SELECT a.nnumber," + CR +
				"   a.serial," + CR +
				"   m.ac_tt," + CR +
				"   m.ac_tach_corr," + CR +
				"   m.airframe_lndgs," + CR +
				"   a.eng_type, " + CR +
				"   m.ac_hobbs, m.ac_use_hobbs " + CR;
			s += "FROM   Aircraft a, Aircraft_Maint m" + CR +
				"WHERE  a.id = @AircraftID" + CR +
				"AND    a.nnumber = m.nnumber" + CR +
				"AND    m.is_wo = 0;" + CR +
				CR +
				"-- Just get the tach correction" + CR +
				"SELECT @tach_corr = m.ac_tach_corr" + CR +
				"FROM   Aircraft a, Aircraft_Maint m" + CR +
				"WHERE  a.id = @AircraftID" + CR +
				"AND    a.nnumber = m.nnumber" + CR +
				"AND    m.is_wo = 0;" + CR +
				CR +
				"-- Select items" + CR +
				"SELECT j.*" + CR +
				"FROM (" + CR +
				"-- non date related" + CR +
				"SELECT i.id, i.name, i.ata_code, case i.type when 0 then 'SL' when 1 then 'OH' else 'OC' end as type,";
			s += CR +
				"   i.part_number,";
			s += CR +
				"   i.serial,";
			s += CR +
				"   i.disable_time_limit,";
			s += CR +
				"   i.time_limit,";
			s += CR +
				"   i.date_installed,";
			s += CR +
				"   i.ac_tt_at_install,";
			s += CR +
				"   i.time_at_install,";
			s += CR +
				"   i.due_next_hrs,";
			// total_comp_time is the part's own hours now: the time at install plus what the
			// aircraft has flown since. For example, 200 + (1100 - 800) = 500.
			s += CR +
				"   case disable_time_limit";
			s += CR +
				"       when 0 then";
			s += CR +
				"           (i.time_at_install + (convert(float,m.ac_tt) - i.ac_tt_at_install)) -- was: (i.time_limit - i.time_at_install - i.due_next_hrs)";
			s += CR +
				"       else";
			s += CR +
				"           (i.time_at_install + (convert(float,m.ac_tt) - i.ac_tt_at_install))";
			s += CR +
				"       end";
			s += CR +
				"   as total_comp_time," + CR +
				"   i.time_limit_cycles," + CR +
				"   i.cycles_at_install," + CR +
				"   i.lndgs_cycles_at_install," + CR +
				"   i.due_next_cycles," + CR +
				"   i.due_next_lndgscycles_willbe," + CR +
				"   i.due_next_date," + CR +
				"   i.due_next_date_use," + CR +
				"   case disable_time_limit";
			// total_comp_cycles works the same way with landings. For example, cycles_at_install
			// 1000 + (2600 - 2000) = 1600.
			s += CR +
				"       when 0 then";
			s += CR +
				"           (i.cycles_at_install + (convert(float,m.airframe_lndgs) - i.lndgs_cycles_at_install))";
			s += CR +
				"       else";
			s += CR +
				"           (i.cycles_at_install + (convert(float,m.airframe_lndgs) - i.lndgs_cycles_at_install))";
			s += CR +
				"       end";
			// due_num_for_sort and sort_type place cycle items (2) after hour items (1). The
			// union's second branch repeats items with due_next_date_use = 1 as sort_type 3.
			// Because sort_type differs, UNION keeps both copies, so a dated item appears twice in
			// the list.
			s += CR +
				"   as total_comp_cycles," + CR +
				"   case when cycles_use = 1 then i.due_next_cycles else i.due_next_hrs end as due_num_for_sort," + CR +
				"   case when cycles_use = 1 then 2 else 1 end as sort_type --1 = normal, 2 = cycles, 3 = due date" + CR +
				"FROM   Compliance_Airframe i, Aircraft a, Aircraft_Maint m" + CR +
				"WHERE  i.f_id = @AircraftID" + CR +
				"AND    i.f_id = a.id" + CR +
				"AND    a.nnumber = m.nnumber" + CR +
				"AND    m.is_wo = 0" + CR +
				"UNION" + CR +
				"-- date releated" + CR +
				"SELECT i.id, i.name, i.ata_code, case i.type when 0 then 'SL' when 1 then 'OH' else 'OC' end as type,";
			s += CR +
				"   i.part_number,";
			s += CR +
				"   i.serial,";
			s += CR +
				"   i.disable_time_limit,";
			s += CR +
				"   i.time_limit,";
			s += CR +
				"   i.date_installed,";
			s += CR +
				"   i.ac_tt_at_install,";
			s += CR +
				"   i.time_at_install,";
			s += CR +
				"   i.due_next_hrs,";
			s += CR +
				"   case disable_time_limit";
			s += CR +
				"       when 0 then";
			s += CR +
				"           (i.time_at_install + (convert(float,m.ac_tt) - i.ac_tt_at_install)) -- was: (i.time_limit - i.time_at_install - i.due_next_hrs)";
			s += CR +
				"       else";
			s += CR +
				"           (i.time_at_install + (convert(float,m.ac_tt) - i.ac_tt_at_install))";
			s += CR +
				"       end";
			s += CR +
				"   as total_comp_time," + CR +
				"   i.time_limit_cycles," + CR +
				"   i.cycles_at_install," + CR +
				"   i.lndgs_cycles_at_install," + CR +
				"   i.due_next_cycles," + CR +
				"   i.due_next_lndgscycles_willbe," + CR +
				"   i.due_next_date," + CR +
				"   i.due_next_date_use," + CR +
				"   case disable_time_limit";
			s += CR +
				"       when 0 then";
			s += CR +
				"           (i.cycles_at_install + (convert(float,m.airframe_lndgs) - i.lndgs_cycles_at_install))";
			s += CR +
				"       else";
			s += CR +
				"           (i.cycles_at_install + (convert(float,m.airframe_lndgs) - i.lndgs_cycles_at_install))";
			s += CR +
				"       end";
			s += CR +
				"   as total_comp_cycles," + CR +
				"   0 as due_num_for_sort," + CR +
				"   3 as sort_type" + CR +
				"FROM   Compliance_Airframe i, Aircraft a, Aircraft_Maint m" + CR +
				"WHERE  i.f_id = @AircraftID" + CR +
				"AND    i.f_id = a.id" + CR +
				"AND    a.nnumber = m.nnumber" + CR +
				"AND    i.due_next_date_use = 1" + CR +
				"AND    m.is_wo = 0" + CR +
				") j" + CR +
				"ORDER BY j.sort_type ASC, j.name ASC;";
			// Returns two result sets: a header row with the aircraft's times from its is_wo = 0
			// row, then the items ordered by sort_type and name. The aircraft id is looked up by
			// nnumber first. An unknown nnumber leaves it NULL, and both sets come back empty.
			d.Create_StoredProcedure("Compliance_Airframe_Report",s);

			// Compliance_Engine_Report
			s = "CREATE PROCEDURE Compliance_Engine_Report" + CR +
				"@nnumber varchar(50)" + CR + CR +
				"WITH ENCRYPTION AS" + CR +
				"DECLARE    @tach_corr float," + CR +
				"   @AircraftID bigint;" + CR +
				CR +
				"SELECT @AircraftID = id FROM Aircraft WHERE nnumber = @nnumber;" + CR +
				CR +
				"-- Select main information" + CR +
				"SELECT a.nnumber," + CR +
				"   a.serial," + CR +
				"   a.eng_type," + CR +
				"   m.ac_tt," + CR +
				"   m.ac_tach_corr," + CR +
				"   m.airframe_lndgs, " + CR +
				"   m.ac_hobbs, m.ac_use_hobbs, " + CR +
				"   m.eng_serial_l, m.eng_serial_r, " + CR +
				"   m.eng_model_l, m.eng_model_r, " + CR +
				"   m.trb_eng1_tc, trb_eng1_use, trb_eng1_model, trb_eng1_serial, " + CR +
				"   m.trb_eng2_tc, trb_eng2_use, trb_eng2_model, trb_eng2_serial, " + CR +
				"   m.trb_eng3_tc, trb_eng3_use, trb_eng3_model, trb_eng3_serial " + CR +
				"FROM   Aircraft a, Aircraft_Maint m" + CR +
				"WHERE  a.id = @AircraftID" + CR +
				"AND    a.nnumber = m.nnumber" + CR +
				"AND    m.is_wo = 0;";
			s += CR +
				CR +
				"-- Just get the tach correction" + CR +
				"SELECT @tach_corr = m.ac_tach_corr" + CR +
				"FROM   Aircraft a, Aircraft_Maint m" + CR +
				"WHERE  a.id = @AircraftID" + CR +
				"AND    a.nnumber = m.nnumber" + CR +
				"AND    m.is_wo = 0;" + CR +
				CR +
				"-- Select items" + CR +
				"SELECT a.* FROM (" + CR;
			// linked_engine is shown as L for 0, R for 4, and as its number otherwise. type 0 is
			// SL, 1 is OH, and any other value is OC, as in the airframe report.
			s += "SELECT i.id, i.name, i.ata_code, case i.linked_engine when 0 then 'L' when 4 then 'R' else convert(varchar(10),i.linked_engine) end as linked_engine, case i.type when 0 then 'SL' when 1 then 'OH' else 'OC' end as type,";
			s += CR +
				"   i.part_number,";
			s += CR +
				"   i.serial,";
			s += CR +
				"   i.disable_time_limit,";
			s += CR +
				"   i.time_limit,";
			s += CR +
				"   i.time_limit_cycles,";
			s += CR +
				"   i.date_installed,";
			s += CR +
				"   i.ac_tt_at_install,";
			s += CR +
				"   i.time_at_install,";
			s += CR +
				"   i.cycles_at_install,";
			s += CR +
				"   i.due_next_hrs,";
			s += CR +
				"   i.due_next_cycles,";
			s += CR +
				"   i.eng_tt_at_install,";
			s += CR +
				"   i.eng_cycles_at_install,";
			s += CR +
				"   i.due_next_date,";
			s += CR +
				"   i.due_next_date_use,";
			s += CR +
				"   1 as sort_type, -- 1 = normal info, 2 = due_next_date info";
			// Component totals use the linked engine's current hours and cycles from the two
			// engine functions, for example time_at_install + (engine time now -
			// eng_tt_at_install). For left and right engines the cycle function returns 0, so
			// total_comp_time_cycles becomes cycles_at_install - eng_cycles_at_install.
			s += CR +
				"   (i.time_at_install + (dbo.FN_COMP_ENG_GETENGTIME(@AircraftID,i.linked_engine) - i.eng_tt_at_install)) as total_comp_time, -- was: (i.time_limit - i.time_at_install - i.due_next_hrs) as total_comp_time,";
			s += CR +
				"   (i.cycles_at_install + (dbo.FN_COMP_ENG_GETCYCTIME(@AircraftID,i.linked_engine) - i.eng_cycles_at_install)) as total_comp_time_cycles -- was: (i.time_limit_cycles - i.cycles_at_install - i.due_next_cycles) as total_comp_time_cycles";
			s += CR +
				"FROM   Compliance_Engine i, Aircraft a, Aircraft_Maint m" + CR +
				"WHERE  i.f_id = @AircraftID" + CR +
				"AND    i.f_id = a.id" + CR +
				"AND    a.nnumber = m.nnumber" + CR +
				"AND    m.is_wo = 0";
			s += CR +
				"UNION" + CR +
				"SELECT i.id, i.name, i.ata_code, case i.linked_engine when 0 then 'L' when 4 then 'R' else convert(varchar(10),i.linked_engine) end as linked_engine, case i.type when 0 then 'SL' when 1 then 'OH' else 'OC' end as type,";
			s += CR +
				"   i.part_number,";
			s += CR +
				"   i.serial,";
			s += CR +
				"   i.disable_time_limit,";
			s += CR +
				"   i.time_limit,";
			s += CR +
				"   i.time_limit_cycles,";
			s += CR +
				"   i.date_installed,";
			s += CR +
				"   i.ac_tt_at_install,";
			s += CR +
				"   i.time_at_install,";
			s += CR +
				"   i.cycles_at_install,";
			s += CR +
				"   i.due_next_hrs,";
			s += CR +
				"   i.due_next_cycles,";
			s += CR +
				"   i.eng_tt_at_install,";
			s += CR +
				"   i.eng_cycles_at_install,";
			s += CR +
				"   i.due_next_date,";
			s += CR +
				"   i.due_next_date_use,";
			s += CR +
				"   2 as sort_type, -- 1 = normal info, 2 = due_next_date info";
			s += CR +
				"   (i.time_at_install + (dbo.FN_COMP_ENG_GETENGTIME(@AircraftID,i.linked_engine) - i.eng_tt_at_install)) as total_comp_time, -- was: (i.time_limit - i.time_at_install - i.due_next_hrs) as total_comp_time,";
			s += CR +
				"   (i.cycles_at_install + (dbo.FN_COMP_ENG_GETCYCTIME(@AircraftID,i.linked_engine) - i.eng_cycles_at_install)) as total_comp_time_cycles -- was: (i.time_limit_cycles - i.cycles_at_install - i.due_next_cycles) as total_comp_time_cycles";
			s += CR +
				"FROM   Compliance_Engine i, Aircraft a, Aircraft_Maint m" + CR +
				"WHERE  i.f_id = @AircraftID" + CR +
				"AND    i.f_id = a.id" + CR +
				"AND    a.nnumber = m.nnumber" + CR +
				"AND    m.is_wo = 0" + CR +
				"AND    i.due_next_date_use = 1";

			s += CR + ") a ORDER BY a.sort_type ASC, a.name ASC";
			// Every item comes back as sort_type 1, and dated items (due_next_date_use = 1) come
			// back again as sort_type 2, sorted by sort_type and then name. The header set adds
			// the left and right engine serials and models and the turbine engine fields.
			d.Create_StoredProcedure("Compliance_Engine_Report",s);

			// Compliance_Insp_Upcoming (v331x update)
			s = "CREATE PROCEDURE Compliance_Insp_Upcoming" + CR +
				"@hrs_ahead int, @days_ahead int, @cycles_ahead int" + CR +
				CR +
				"WITH ENCRYPTION AS" + CR +
				"-- Get information " + CR +
				"SELECT i.id,";
			s += CR +
				"   i.name,";
			s += CR +
				"   i.ata_code,";
			s += CR +
				"   i.due_ntrvl_hrs,";
			s += CR +
				"   i.due_ntrvl_months,";
			s += CR +
				"   i.due_next_hrs,";
			s += CR +
				"   i.due_next_date,";
			s += CR +
				"   i.due_next_acttcalc_willbe,";
			s += CR +
				"   i.due_ntrvl_cycles,";
			s += CR +
				"   i.due_ntrvl_cycles_use,";
			s += CR +
				"   i.due_next_cycles,";
			s += CR +
				"   i.due_next_cycles_willbe,";
			s += CR +
				"   a.nnumber,";
			s += CR +
				"   a.serial,";
			s += CR +
				"   m.ac_tach_corr";
			s += CR +
				"INTO   #t1";
			s += CR +
				"FROM   Compliance_Insp i,";
			s += CR +
				"   Aircraft a,";
			s += CR +
				"   Aircraft_Maint m";
			s += CR +
				"WHERE  i.f_id = a.id";
			s += CR +
				"AND    a.nnumber = m.nnumber";
			s += CR +
				"AND    m.is_wo = 0";
			s += CR +
				"AND    (";
			// Passing 0 switches off any of the three windows. The hours window takes items that
			// do not use cycles, have an interval, and have hours left at or below @hrs_ahead,
			// overdue ones included. For example, @hrs_ahead 25 takes an item at 20 or at -5. The
			// cycles window applies the same test to cycle items.
			s += CR +
				"       (@hrs_ahead <> 0 AND i.due_ntrvl_hrs > 0 AND i.due_next_hrs <= @hrs_ahead AND i.due_ntrvl_cycles_use = 0)";
			s += CR +
				"       OR";
			s += CR +
				"       (@cycles_ahead <> 0 AND i.due_ntrvl_cycles > 0 AND i.due_next_cycles <= @cycles_ahead AND i.due_ntrvl_cycles_use = 1)";
			s += CR +
				"       OR";
			s += CR +
				"       (@days_ahead <> 0 AND i.due_ntrvl_months > 0 AND ";
			// The date window compares day-only values produced by a style-1 text round trip, so
			// an item due at any hour on the window's last day is included. It applies to any item
			// with a month interval, whatever value due_ntrvl_cycles_use holds.
			s += CR +
				"       convert(datetime,convert(varchar(12),i.due_next_date,1)) ";
			s += CR +
				"       <=";
			s += CR +
				"       convert(datetime,convert(varchar(12),dateadd(day,@days_ahead,GetDate()),1))  ";
			s += CR +
				"       )";
			s += CR +
				"   );";
			s += CR +
				CR +
				CR +
				"-- Combine info with inspection info" + CR +
				"SELECT aa.*";
			s += CR +
				"INTO   #t2";
			s += CR +
				"FROM   (";
			s += CR +
				CR +
				"-- TIME item" + CR +
				"SELECT a.*,";
			s += CR +
				"   convert(float,isnull(b.compl_hours,0)) + a.ac_tach_corr as compl_hours,";
			s += CR +
				"       b.compl_date";
			s += CR +
				"FROM   #t1 a";
			s += CR +
				"LEFT JOIN Compliance_Insp_History b";
			s += CR +
				"ON	a.id = b.f_id";
			// Time items with a sign-off are joined to their newest history row (highest id) that
			// has compl_hours > 0. compl_hours is returned with the current ac_tach_corr added, as
			// in Compliance_Insp_Signoff_List.
			s += CR +
				"WHERE 	b.id = (SELECT TOP 1 id FROM Compliance_Insp_History WHERE f_id = a.id AND compl_hours > 0 ORDER BY id DESC)";
			s += CR +
				"AND	a.due_ntrvl_cycles_use = 0";
			s += CR +
				CR +
				"UNION" + CR +
				"-- TIME Items with NO inspection information" + CR +
				"SELECT a.*,";
			s += CR +
				"   0 as compl_hours,";
			s += CR +
				"       null as compl_date" + CR +
				"FROM   #t1 a";
			s += CR +
				"LEFT JOIN Compliance_Insp_History b";
			s += CR +
				"ON     a.id = b.f_id";
			// Time items with no history row where compl_hours > 0 get 0 and NULL. The left join
			// still repeats them once per other history row, but no column from b is selected, so
			// UNION folds the copies into one row.
			s += CR +
				"WHERE      (SELECT count(*) FROM Compliance_Insp_History WHERE f_id = a.id AND compl_hours > 0) = 0";
			s += CR +
				"AND	a.due_ntrvl_cycles_use = 0";
			s += CR + CR +
				"UNION" + CR + CR +
				"-- CYCLES items" + CR +
				"SELECT a.*,";
			// Cycle items put their newest compl_cycles into the compl_hours column. Callers read
			// that one column for either kind of item and tell the kinds apart by
			// due_ntrvl_cycles_use.
			s += CR +
				"   convert(float,isnull(b.compl_cycles,0)) compl_hours," + CR +
				"       b.compl_date";
			s += CR +
				"FROM   #t1 a";
			s += CR +
				"LEFT JOIN Compliance_Insp_History b";
			s += CR +
				"ON	a.id = b.f_id";
			s += CR +
				"WHERE 	b.id = (SELECT TOP 1 id FROM Compliance_Insp_History WHERE f_id = a.id AND compl_cycles > 0 ORDER BY id DESC)";
			s += CR +
				"AND	a.due_ntrvl_cycles_use = 1" + CR +
				CR + 
				"UNION";
			s += CR +
				"-- CYCLES Items with NO inspection information" + CR +
				"SELECT a.*,";
			s += CR +
				"   0 as compl_hours,";
			s += CR +
				"       null as compl_date" + CR +
				"FROM   #t1 a";
			s += CR +
				"LEFT JOIN Compliance_Insp_History b";
			s += CR +
				"ON     a.id = b.f_id";
			s += CR +
				"WHERE      (SELECT count(*) FROM Compliance_Insp_History WHERE f_id = a.id AND compl_cycles > 0) = 0";
			// The ordering follows the first nonzero parameter in the order cycles, hours, days. A
			// call with both @cycles_ahead and @hrs_ahead set sorts every row by due_next_cycles.
			s += CR +
				"AND	a.due_ntrvl_cycles_use = 1" + CR +
				CR +
				") aa;" + CR +
				CR +
				"IF @cycles_ahead <> 0" + CR +
				"   SELECT * FROM #t2 ORDER BY due_next_cycles ASC;" + CR +
				"ELSE IF @hrs_ahead <> 0" + CR +
				"   SELECT * FROM #t2 ORDER BY due_next_hrs ASC;" + CR +
				"ELSE" + CR +
				"   SELECT * FROM #t2 ORDER BY due_next_date ASC;" + CR +
				CR +
				"DROP TABLE #t1;";
			s += CR +
				"DROP TABLE #t2;";
			// The SELECT INTO steps define #t2's columns as #t1's plus compl_hours and compl_date.
			// A column added to #t1 therefore carries through to the single result set.
			d.Create_StoredProcedure("Compliance_Insp_Upcoming",s);

			// v4.0

			// Users - for AOG Desk obbero auto order part message
			d.Create_Field(db,"Users","obbero_autoorder_msg", DataType.Bit, false, false);
			d.Create_Field(db,"Users","default_customer_review_mode", DataType.Bit, false, false);

			// vendors/other list fields for 3rd-party hook-ups
			d.Create_Field(db,"Options","obbero_vendor_name",DataType.VarChar(50));
			d.Create_Field(db,"Options","obbero_default_depart",DataType.VarChar(50));
			d.Create_Field(db,"Options","obbero_default_ship",DataType.VarChar(50));

			// Option - always create new P/O for auto-ordered parts
			d.Create_Field(db,"Options","obbero_always_new_po", DataType.Bit);

			// Option - to show air search/ad-sb tabs
			d.Create_Field(db,"Options","wo_lb_show_ad_sb", DataType.Bit);

			// Option - to show track number boxes on Shipping
			d.Create_Field(db,"Options","otc_show_track_num", DataType.Bit);

			// Option - to default inventory cost for internal Invoices instead of mpart cost
			d.Create_Field(db,"Options","always_use_inventoryprice", DataType.Bit);

			// Option = WO ask for completed date
			d.Create_Field(db,"Options","wo_askfordatecompleted", DataType.Bit);

			// Option = OTC ask for received date
			d.Create_Field(db,"Options","otc_askfordatecompleted", DataType.Bit);

			// Option - SBA use new tax method
			d.Create_Field(db,"Options","sba_usenewtaxmethod", DataType.Bit);

			// Option - SBA tax group
			d.Create_Field(db,"Options","sba_taxgroup",DataType.VarChar(50));

			// Option - Custom Warranty name
			d.Create_Field(db,"Options_All","warranty_inv_rename",DataType.VarChar(50));

			// Option_All - allow multiple mparts list box threads (1)
			bool field_exists = db.Tables["Options_All"].Columns.Contains("mpart_list_nothread");
			// field_exists is read before the Create_Field call, so it records whether
			// mpart_list_nothread was present before this run.
			d.Create_Field(db,"Options_All","mpart_list_nothread",DataType.Bit);
			// Existing Options_All rows are set to 1 only on the run that adds the column. Later
			// runs skip the UPDATE and keep any values changed since.
			if (field_exists == false)
			{
				// create to set existing loc_id's to the default value (1)
				d.Manual_Query("UPDATE Options_All SET mpart_list_nothread = 1");
			}

			// Option All - Custom Warranty name
			s = "CREATE PROCEDURE Options_All_WarrantyRename" + CR +
				WITH_ENCRYPTION + CR +
				"AS" + CR +
				"SELECT TOP 1 warranty_inv_rename FROM Options_All";
			d.Create_StoredProcedure("Options_All_WarrantyRename",s);
			
			// Option to see if not to queue mparts per thread
			s = "CREATE PROCEDURE Options_All_NoMPartListThread" + CR +
				WITH_ENCRYPTION + CR +
				"AS" + CR +
				"SELECT TOP 1 mpart_list_nothread FROM Options_All";
			// Both Options_All lookups read one row with TOP 1 and no filter, so they return the
			// same value whichever location asks.
			d.Create_StoredProcedure("Options_All_NoMPartListThread",s);
			
			// Log of auto-orders
			d.Create_Table(db, "PO_AutoOrder_Log", "id", DataType.Int, true);
			d.Create_Field(db, "PO_AutoOrder_Log", "po_id", DataType.BigInt);
			d.Create_Field(db, "PO_AutoOrder_Log", "date_log", DataType.DateTime);
			d.Create_Field(db, "PO_AutoOrder_Log", "part_number", DataType.VarChar(50));
			d.Create_Field(db, "PO_AutoOrder_Log", "qty", DataType.Float);
			
			// WO ask for completed date
			s = "CREATE PROCEDURE Options_WO_AskForDateCompleted" + CR +
				"@loc_id varchar(50)" + CR +
				WITH_ENCRYPTION + CR +
				"AS" + CR +
				"SELECT TOP 1 wo_askfordatecompleted FROM Options WHERE loc_id = @loc_id";
			// The Options lookups below each return one row of flag columns for a loc_id, and no
			// row for an unknown loc_id. The columns they read, wo_askfordatecompleted,
			// otc_askfordatecompleted, wo_lb_show_ad_sb and otc_show_track_num, are added earlier
			// in this method.
			d.Create_StoredProcedure("Options_WO_AskForDateCompleted",s);
			
			// OTC ask for received date
			s = "CREATE PROCEDURE Options_OTC_AskForDateCompleted" + CR +
				"@loc_id varchar(50)" + CR +
				WITH_ENCRYPTION + CR +
				"AS" + CR +
				"SELECT TOP 1 otc_askfordatecompleted FROM Options WHERE loc_id = @loc_id";
			d.Create_StoredProcedure("Options_OTC_AskForDateCompleted",s);
			
			// Float Category and Show Air Search/AD-SB functionality for Logbooks 
			s = "CREATE PROCEDURE Options_LB_FloatCategory" + CR +
				"@loc_id varchar(50)" + CR +
				WITH_ENCRYPTION + CR +
				"AS" + CR +
				"SELECT TOP 1 lb_floatcategory, wo_lb_show_ad_sb FROM Options WHERE loc_id = @loc_id";
			d.Create_StoredProcedure("Options_LB_FloatCategory",s);

			// Just get basic customer list but with registration numbers
			s = "CREATE PROCEDURE Customers_List_JustRegNum" + CR +
				"AS" + CR +
				"SELECT v1.id, v1.Name, v1.Phone, v1.City, v2.nnumber as [Reg. Number], v2.serial as [AC Serial] FROM (SELECT u1.*, u2.nnumber FROM (SELECT t1.id, t1.name as [Name], t1.phn_work as [Phone], t1.city as [City] FROM Customers as t1 WHERE t1.inactive = 0) as u1 LEFT JOIN AC_Owner as u2 on u1.id = u2.fid) as v1 LEFT JOIN Aircraft as v2 on v1.nnumber = v2.nnumber WHERE v2.nnumber <> ''" + CR +
				"Return" + CR +
				"GO";
			// Lists active customers with their aircraft, one row per AC_Owner link, joined to
			// Aircraft by nnumber for the serial. WHERE v2.nnumber <> '' drops customers whose
			// links find no Aircraft row, because a NULL fails <>, and also drops empty
			// registrations. A customer with two aircraft therefore appears twice, and one with
			// none does not appear.
			d.Create_StoredProcedure("Customers_List_JustRegNum",s);

			// To update WO dest numbers when P/Os continued in a WO
			s = "CREATE PROCEDURE PO_Parts_UpdateDestForContinued" + CR +
				"@part_number varchar(50)," + CR +
				"@old_est_id bigint," + CR +
				"@new_est_id bigint," + CR +
				"@dest_num varchar(50)," + CR +
				"@dest_item int" + CR +
				"WITH ENCRYPTION  AS" + CR +
				"SET NOCOUNT ON;" + CR +
				CR +
				"UPDATE 	PO_Parts_Dest" + CR +
				"SET	PO_Parts_Dest.wo_estimate_id = @new_est_id," + CR +
				"	PO_Parts_Dest.dest_num = @dest_num," + CR +
				"	PO_Parts_Dest.dest_item = @dest_item" + CR +
				"FROM	PO_Parts_Dest, PO_Parts" + CR +
				"WHERE	PO_Parts_Dest.fid = PO_Parts.id" + CR +
				"AND	PO_Parts.part_number = @part_number" + CR +
				"AND	PO_Parts_Dest.qty > PO_Parts_Dest.qty_assign" + CR +
				"AND	PO_Parts_Dest.wo_estimate_id = @old_est_id";
			// Moves a part's open destination lines from one estimate to another. PO_Parts_Dest
			// rows for @part_number whose qty still exceeds qty_assign and that point at
			// @old_est_id get the new estimate id, dest_num and dest_item. For example, a line of
			// 5 with 2 assigned moves, while one with 5 of 5 assigned stays on the old estimate.
			d.Create_StoredProcedure("PO_Parts_UpdateDestForContinued",s);

			// To see if tracking number boxes are shown on Shipping
			s = "CREATE PROCEDURE Options_ShowOTCTrackInfo" + CR +
				"@loc_id varchar(50)" + CR +
				WITH_ENCRYPTION + CR +
				"AS" + CR +
				"SELECT TOP 1 otc_show_track_num FROM Options WHERE loc_id = @loc_id";
			d.Create_StoredProcedure("Options_ShowOTCTrackInfo",s);

			// To see if it is using customer review mode or not
			s = "CREATE PROCEDURE WO_RO_Info_GetType" + CR +
				"@id bigint" + CR +
				WITH_ENCRYPTION + CR +
				"AS" + CR +
				"SELECT TOP 1 ro_type FROM WO_RO_Info WHERE fid = @id";
			// Reads ro_type for a work order by fid. TOP 1 keeps a single value when several
			// WO_RO_Info rows share that fid.
			d.Create_StoredProcedure("WO_RO_Info_GetType",s);

			// Get number of unformatted items in logbook category
			s = "CREATE PROCEDURE WO_Estimate_GetNumOfItems_LBook" + CR +
				"@id bigint, @lb_category varchar(50)" + CR +
				WITH_ENCRYPTION + CR +
				"AS" + CR +
				"SELECT count(*) FROM WO_Estimate WHERE fid = @id AND status_logbook = @lb_category AND status_logbook_use = 0";
			// Counts the estimate items of one work order that are filed under the given logbook
			// category and have status_logbook_use = 0. The count is 0 when none match.
			d.Create_StoredProcedure("WO_Estimate_GetNumOfItems_LBook",s);

			// for logbook's "Add tool" function, to lookup the registration number for an input of an AC Serial
			s = "CREATE PROCEDURE Aircraft_GetRegNumberFromACSerial" + CR +
				"@serial varchar(50)" + CR +
				WITH_ENCRYPTION + CR +
				"AS" + CR +
				"SELECT nnumber FROM Aircraft WHERE serial = @serial ORDER BY nnumber ASC";
			// Several aircraft can share a serial, so this can return no rows, one row or several
			// nnumber rows, sorted ascending.
			d.Create_StoredProcedure("Aircraft_GetRegNumberFromACSerial",s);

			// To show outstanding quantity on P/Os that shows now
			s = "CREATE FUNCTION PO_OUTSTDQTY" + CR +
				"-- Gets outstanding qty on P/Os for a part number" + CR +
				"(@part_number varchar(50), @loc_id varchar(50))" + CR +
				"RETURNS float" + CR +
				WITH_ENCRYPTION + CR +
				"BEGIN" + CR +
				"DECLARE @qty float" + CR +
				CR +
				"SELECT	@qty = isnull(sum(d.qty - d.qty_assign),0)" + CR +
				"FROM	PO_Parts_Dest d," + CR +
				"	PO_Parts p," + CR +
				"	PO_Overview o" + CR +
				"WHERE	p.part_number = @part_number" + CR +
				"AND	d.fid = p.id" + CR +
				"AND	d.dest = 'Stock'" + CR +
				"AND	d.qty > d.qty_assign" + CR +
				"AND	p.fid = o.id\r\n";
			s += CR + "AND	o.loc_id = @loc_id" + CR +
				"AND	o.status <> 'Void'" + CR +
				CR +
				"IF @qty IS NULL SELECT @qty = 0;" + CR +
				"RETURN @qty;" + CR +
				"END" + CR +
				"GO";
			// Outstanding quantity is the sum of qty - qty_assign over Stock destination lines
			// whose qty is still above qty_assign, on purchase orders at the location whose status
			// is not Void. For example, lines of 10 with 4 assigned and 3 with 0 assigned give 6 +
			// 3 = 9. A fully assigned or over-assigned line adds nothing. With no matching line,
			// sum returns NULL, which isnull turns into 0.
			d.Create_Function("PO_OUTSTDQTY",s);

			// To setup obbero autoorder list
			s = "CREATE PROCEDURE Lists_ForObberoSetup" + CR +
				"@loc_id varchar(50)" + CR +
				"WITH ENCRYPTION  AS" + CR +
				"SELECT vendor FROM Vendors WHERE vendor LIKE '%Obbero%' ORDER BY vendor ASC;" + CR +
				"SELECT department_name FROM Options_PO_Departments WHERE loc_id = @loc_id AND department_name <> '' ORDER BY department_name ASC;" + CR +
				"SELECT ship FROM Options_Shipping WHERE ship <> '' ORDER BY ship ASC;";
			// Returns three result sets in a fixed order, each sorted: vendor names matching the
			// LIKE pattern, the location's nonempty PO department names, and the nonempty shipping
			// methods. Readers take the sets by position.
			d.Create_StoredProcedure("Lists_ForObberoSetup",s);

			// Timeclock - get employee
			s = "CREATE PROCEDURE TimeClock_LogInOrOut" + CR +
				"@code varchar(100)" + CR +
				"WITH ENCRYPTION AS" + CR +
				"DECLARE @log bit" + CR +
				"SET @log = (SELECT TOP 1 tclock_logging FROM Options_All)" + CR +
				"DECLARE @username varchar(50)" + CR +
				"/*Get fid*/" + CR +
				"DECLARE @fid bigint" + CR +
				"SET @fid = isnull((SELECT id FROM Users WHERE timeclock_code = @code AND is_disabled = 0),0)" + CR +
				"IF @fid = 0" + CR +
				"BEGIN" + CR +
				"   /*No Valid Code Entered*/" + CR +
				"   SELECT 'invalid' as Result" + CR +
				"END" + CR +
				"ELSE" + CR +
				"BEGIN" + CR +
				"   DECLARE @offset int" + CR +
				"   SET @offset = isnull((SELECT timeclock_offset FROM Users WHERE id = @fid),0)" + CR +
				"   DECLARE @Now datetime" + CR +
				"   SET @Now = GetDate()" + CR +
				"   SET @Now = DATEADD(hour,@offset,@Now)" + CR +
				CR +
				"   /*Valid Code Entered, Now Log In Or Out*/" + CR;
			// With no open TimeClock row (logged_out NULL), the user is clocked in and a new open
			// row is added at @Now. TimeClock_Log gets an entry only when
			// Options_All.tclock_logging is 1.
			s += "   DECLARE @onid bigint" + CR +
				"   SET @onid = isnull((SELECT TOP 1 id FROM TimeClock WHERE fid = @fid AND logged_out IS NULL),0)" + CR + CR +
				"   IF @onid = 0" + CR +
				"   BEGIN" + CR +
				"       /*They are logging IN*/" + CR +
				"       INSERT INTO TimeClock" + CR +
				"       (fid, logged_in, logged_out)" + CR +
				"       VALUES" + CR +
				"       (@fid, @Now, null)" + CR +
				"       IF @log = 1" + CR +
				"       BEGIN" + CR +
				"           SET @username = isnull((SELECT username FROM Users WHERE id = @fid),'')" + CR +
				"           INSERT INTO TimeClock_Log (username, date_log, result) VALUES (@username, @Now, 'now_in')" + CR +
				"       END" + CR +
				"       SELECT 'now_in' as Result" + CR +
				"   END" + CR;
			// Otherwise the open row is closed at @Now. Any WO_Service rows where this username is
			// the tech and overtime is active are switched off, whether or not logging is on. If
			// several rows are open, TOP 1 closes one of them per call.
			s += "   ELSE" + CR +
				"   BEGIN" + CR +
				"       /*They are logging OUT*/" + CR +
				"       UPDATE TimeClock SET logged_out = @Now WHERE id = @onid" + CR +
				"       SET @username = isnull((SELECT username FROM Users WHERE id = @fid),'')" + CR +
				"       IF @log = 1" + CR +
				"       BEGIN" + CR +
				"           INSERT INTO TimeClock_Log (username, date_log, result) VALUES (@username, @Now, 'now_out')" + CR +
				"       END" + CR +
				"       -- user logged out, so disable overtime if it was selected" + CR +
				"       UPDATE WO_Service SET time_hours_overtime_active = 0 WHERE tech = @username AND time_hours_overtime_active = 1;" + CR +
				"       SELECT 'now_out' as Result" + CR +
				"   END" + CR +
				"END";
			// Toggles a user's time-clock state from a code and returns one row whose Result is
			// 'invalid', 'now_in' or 'now_out'. The code must match exactly one enabled user; if
			// two enabled users share a code, the scalar subquery raises an error. @Now is server
			// time shifted by the user's timeclock_offset hours, so 14:00 with an offset of -3
			// stores 11:00.
			d.Create_StoredProcedure("TimeClock_LogInOrOut",s);

			// ********** internal messages "was_received" trigger for Parts Request and Stock Parts Request ********* //
			// after update event
			s = "CREATE TRIGGER tr_Internal_Messages_After_Update" + CR +
				"ON Internal_Messages" + CR +
				WITH_ENCRYPTION + CR +
				"AFTER Update" + CR +
				"AS" + CR +
				"BEGIN" + CR +
				"UPDATE Internal_Messages" + CR +
				"SET    Internal_Messages.was_received = 1" + CR +
				"FROM   inserted i, deleted d" + CR +
				"-- marked it read" + CR +
				"WHERE  i.id = d.id" + CR +
				"AND    i.was_received = 1" + CR +
				"AND    d.was_received = 0" + CR +
				"-- message is a parts request" + CR +
				"AND    (lower(left(i.msg_subject,13)) = 'parts request'" + CR +
				"       OR lower(left(i.msg_subject,19)) = 'Stock Parts Request')" + CR +
				"-- related it to any rows that have that exact subject" + CR +
				"AND    Internal_Messages.msg_subject = i.msg_subject" + CR +
				"-- and have not been read" + CR +
				"AND    Internal_Messages.was_received = 0;" + CR +
				"END";
			// When a parts-request message changes from unreceived to received, every other
			// unreceived message with the exact same subject is marked received as well. The
			// copies created by INTERNAL_MESSAGES_AFTER_INSERT therefore close once any one of
			// them is read. The subject test compares the lowered first 13 or 19 characters with
			// the two request prefixes.
			d.Create_Trigger("tr_Internal_Messages_After_Update",s);

			// insert event
			s = "CREATE TRIGGER INTERNAL_MESSAGES_AFTER_INSERT" + CR +
				"ON     Internal_Messages" + CR +
				WITH_ENCRYPTION + CR +
				"AFTER  Insert" + CR +
				CR +
				"AS" + CR +
				CR + 
				"BEGIN" + CR +
				CR +
				"-- process it if parts request" + CR +
				"IF (SELECT count(*) FROM Inserted WHERE lower(left(msg_subject,13)) = 'parts request') > 0 OR" + CR +
				"(SELECT count(*) FROM Inserted WHERE lower(left(msg_subject,19)) = 'Stock Parts Request') > 0" + CR +
				"BEGIN" + CR +
				"   " + CR +
				"   -- get list of third-party users that it will be sent to" + CR +
				"   CREATE TABLE #t99 (username varchar(50));" + CR +
				"   " + CR +
				"   INSERT  INTO #t99" + CR +
				"   SELECT  u.username" + CR +
				"   FROM    Users u" + CR +
				"   WHERE   u.receive_parts_request_msgs = 1" + CR;
			// #t99 collects the users flagged receive_parts_request_msgs, leaving out every msg_to
			// and msg_from of the inserted rows so the sender and addressee get no extra copy. A
			// NULL in either column makes its NOT IN test unknown for every user, and the list
			// comes out empty.
			s += "   AND u.username NOT IN (SELECT i.msg_to FROM Inserted i)" + CR +
				"   AND u.username NOT IN (SELECT i.msg_from FROM Inserted i);" + CR +
				"   " + CR+
				"   DECLARE @user varchar(50);" + CR +
				"   " + CR+
				"   WHILE (SELECT count(*) FROM #t99) > 0" + CR +
				"   BEGIN" + CR +
				"   " + CR+
				"       SELECT  TOP 1 @user = username" + CR +
				"       FROM    #t99;" + CR +
				"       " + CR +
				"       -- insert msg to that user" + CR +
				"       INSERT  INTO Internal_Messages (" + CR +
				"           msg_to," + CR +
				"           msg_from,           msg_subject," + CR +
				"           msg_text,           msg_type," + CR +
				"           msg_extrainfo," + CR +
				"           was_received," + CR +
				"           msg_senton)" + CR +
				"       SELECT  @user," + CR;
			// Each pass takes one user, inserts a copy of every inserted row addressed to that
			// user, then removes the user, so the loop runs once per listed user. The IF checks
			// only that some inserted row is a request, while the copy step takes all inserted
			// rows. msg_text and msg_extrainfo are converted to varchar(200), so the copies keep
			// at most 200 characters of each.
			s += "           msg_from,           msg_subject," + CR +
				"           convert(varchar(200),msg_text),         msg_type," + CR +
				"           convert(varchar(200),msg_extrainfo)," + CR +
				"           was_received," + CR +
				"           msg_senton" + CR +
				"       FROM    Inserted;" + CR +
				"       " + CR +
				"       DELETE  FROM #t99 WHERE username = @user;" + CR +
				"   END" + CR +
				"   DROP TABLE #t99" + CR +
				"END" + CR +
				CR +
				"END";
			// The copies keep the original msg_from, msg_subject, was_received and msg_senton. The
			// identical subject is what lets tr_Internal_Messages_After_Update match the copies
			// when one of them is read.
			d.Create_Trigger("INTERNAL_MESSAGES_AFTER_INSERT",s);

			// To update preferred vendor in a batch
			s = "CREATE PROCEDURE MParts_UpdatePrefVendor_Batch" + CR +
				"@vendor varchar(50), " + CR +
				"@p1 varchar(50), @p2 varchar(50), @p3 varchar(50), @p4 varchar(50), @p5 varchar(50), " + CR +
				"@p6 varchar(50), @p7 varchar(50), @p8 varchar(50), @p9 varchar(50), @p10 varchar(50)" + CR +
				"WITH ENCRYPTION  AS" + CR +
				"SET NOCOUNT ON" + CR +
				"UPDATE MParts_PerLoc SET reorder_vendor = @vendor, auto_reorder = 1 WHERE part_number = @p1 AND @p1 <> '';" + CR +
				"UPDATE MParts_PerLoc SET reorder_vendor = @vendor, auto_reorder = 1 WHERE part_number = @p2 AND @p2 <> '';" + CR +
				"UPDATE MParts_PerLoc SET reorder_vendor = @vendor, auto_reorder = 1 WHERE part_number = @p3 AND @p3 <> '';" + CR +
				"UPDATE MParts_PerLoc SET reorder_vendor = @vendor, auto_reorder = 1 WHERE part_number = @p4 AND @p4 <> '';" + CR +
				"UPDATE MParts_PerLoc SET reorder_vendor = @vendor, auto_reorder = 1 WHERE part_number = @p5 AND @p5 <> '';" + CR +
				"UPDATE MParts_PerLoc SET reorder_vendor = @vendor, auto_reorder = 1 WHERE part_number = @p6 AND @p6 <> '';" + CR +
				"UPDATE MParts_PerLoc SET reorder_vendor = @vendor, auto_reorder = 1 WHERE part_number = @p7 AND @p7 <> '';" + CR +
				"UPDATE MParts_PerLoc SET reorder_vendor = @vendor, auto_reorder = 1 WHERE part_number = @p8 AND @p8 <> '';" + CR +
				"UPDATE MParts_PerLoc SET reorder_vendor = @vendor, auto_reorder = 1 WHERE part_number = @p9 AND @p9 <> '';" + CR +
				"UPDATE MParts_PerLoc SET reorder_vendor = @vendor, auto_reorder = 1 WHERE part_number = @p10 AND @p10 <> '';";
			// Sets the vendor and turns on auto_reorder for up to ten part numbers in one call.
			// Unused slots are passed as empty strings and skipped by the @pN <> '' test. There is
			// no loc_id filter, so every MParts_PerLoc row of a part at any location is changed,
			// and a part with no such row gets none added.
			d.Create_StoredProcedure("MParts_UpdatePrefVendor_Batch",s);

			// To return list of mparts to get preferred vendor for
			s = "CREATE PROCEDURE MParts_List_PrefVendor" + CR +
				"@loc_id varchar(50), @IsIndivInspect bit" + CR +
				"WITH ENCRYPTION AS" + CR +
				"/*Get Basic Part Information (non quantity) */" + CR +
				"SELECT a.id, a.part_number, a.manuf_number, a.descrip, isnull(b.general_location,'') as location, isnull(b.reorder_vendor,'') as vendor, isnull(b.auto_reorder,0) as reorder" + CR +
				"INTO #mpList" + CR +
				"FROM MParts as a LEFT JOIN (SELECT part_number, general_location, reorder_vendor, auto_reorder FROM MParts_PerLoc WHERE loc_id = @loc_id) as b" + CR +
				"ON a.part_number = b.part_number" + CR +
				CR +
				"/*Add quantity to #mpList*/" + CR +
				"IF @IsIndivInspect = 1" + CR +
				"  BEGIN" + CR +
				"   SELECT m.id, m.part_number as [Part Number], m.manuf_number as [Manuf. Number], m.descrip as [Description], isnull(m2.qty,0) as Qty, m.location as [Location], case m.reorder when 1 then m.vendor else '' end as [Pref. Vendor]" + CR +
				"   FROM #mpList as m" + CR +
				"   LEFT JOIN (" + CR +
				"       SELECT a.* FROM" + CR +
				"       (SELECT t2.part_number, count(t2.id) as qty" + CR +
				"       FROM MParts_Serial as t2, MParts as t1" + CR;
			s += "       WHERE t2.part_number = t1.part_number AND t1.class = 'Serialized'" + CR +
				"       AND t2.loc_id = @loc_id AND (cust_id = 'Stock' or cust_id = '')" + CR +
				"       GROUP BY t2.part_number" + CR +
				"       UNION" + CR +
				"       SELECT t2.part_number, sum(t2.qty) as qty" + CR +
				"       FROM MParts_Stock as t2, MParts as t1" + CR +
				"       WHERE t2.part_number = t1.part_number AND t1.class = 'Standard'" + CR +
				"       AND t2.loc_id = @loc_id AND (cust_id = 'Stock' or cust_id = '')" + CR +
				"       GROUP BY t2.part_number) as a" + CR +
				"   ) as m2" + CR +
				"   ON m.part_number = m2.part_number" + CR +
				"   ORDER BY m.part_number ASC" + CR +
				"  END" + CR +
				"ELSE" + CR +
				"  BEGIN" + CR +
				"   SELECT m.id, m.part_number as [Part Number], m.manuf_number as [Manuf. Number], m.descrip as [Description], isnull(m2.qty,0) as Qty, m.location as [Location], case m.reorder when 1 then m.vendor else '' end as [Pref. Vendor]" + CR +
				"   FROM #mpList as m" + CR +
				"   LEFT JOIN ( " + CR +
				"       SELECT a.* FROM" + CR +
				"       (SELECT t2.part_number, count(t2.id) as qty" + CR +
				"       FROM MParts_Serial as t2, MParts as t1" + CR;
			s += "       WHERE t2.part_number = t1.part_number AND t1.class = 'Serialized'" + CR +
				"       AND t2.loc_id = @loc_id AND (cust_id = 'Stock' or cust_id = '')" + CR +
				"       GROUP BY t2.part_number" + CR +
				"       UNION" + CR +
				"       SELECT t2.part_number, t2.qty" + CR +
				"       FROM MParts_Stock as t2, MParts as t1" + CR +
				"       WHERE t2.id IN (SELECT min(id) FROM MParts_Stock WHERE loc_id = @loc_id GROUP BY part_number)" + CR +
				"       AND t2.part_number = t1.part_number AND t1.class = 'Standard'" + CR +
				"       AND t2.loc_id = @loc_id AND (cust_id = 'Stock' or cust_id = '')" + CR +
				"           GROUP BY t2.part_number, t2.qty) as a" + CR +
				"   ) as m2" + CR +
				"   ON m.part_number = m2.part_number" + CR +
				"   ORDER BY m.part_number ASC" + CR +
				"  END" + CR +
				"GO";
			// Builds #mpList from every MParts row with the location's MParts_PerLoc fields
			// left-joined, defaulting location and vendor to '' and reorder to 0. Serialized parts
			// count their MParts_Serial rows at the location. Standard parts sum MParts_Stock qty
			// when @IsIndivInspect = 1; otherwise they take the qty of each part's lowest-id stock
			// row at the location. Only stock with cust_id 'Stock' or '' counts, and [Pref.
			// Vendor] shows the vendor only when auto_reorder is 1.
			d.Create_StoredProcedure("MParts_List_PrefVendor",s);

			// To list parts to be converted into cores
			s = "CREATE PROCEDURE WO_Parts_ListPartsToBeCored" + CR +
				"@wo_overview_id bigint" + CR +
				"WITH ENCRYPTION AS" + CR +
				"SELECT u1.* FROM" + CR +
				"(SELECT p.id, e.item_num, p.qty_used, p.part_number, p.inspect_vendor, e.bill_to, p.new_sn, p.old_sn, p.inspect_po, p.inspect_invoice" + CR +
				"FROM WO_Parts as p, WO_Estimate as e" + CR +
				"WHERE e.fid = @wo_overview_id AND p.fid = e.id" + CR +
				"AND p.qty_used > 0 AND p.kit_ov_is = 0)" + CR + 
				"as u1, MParts as u2" + CR +
				"WHERE u1.part_number = u2.part_number AND u2.core_use = 1" + CR +
				"ORDER BY u1.item_num, u1.part_number ASC";
			// Lists a work order's used parts (qty_used > 0 and kit_ov_is = 0) across its estimate
			// items, keeping only parts whose MParts row has core_use = 1. Results are ordered by
			// estimate item number and then part number. A part number with no MParts row drops
			// out through the inner join.
			d.Create_StoredProcedure("WO_Parts_ListPartsToBeCored",s);
		}
		#endregion
	}
}
