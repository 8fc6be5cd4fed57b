/*
 * The program's side of the CAMP interface (the maintenance tracking service CorridorServicePort calls).
 * The service's login and addresses are the location's options, read through Options_CampInfo:
 * camp_url_ac serves the aircraft calls (fleet, due list), camp_url_wo the work order calls (work
 * packages, maintenance events); camp_import_ata adds each imported task to the ATA codes, limited to
 * the aircraft when camp_import_ata_limitnnum is set. A work package's tasks are listed in the rows
 * WO.AvConnect.WO_Import shows; the ticked ones become the items of a new work order (their task code
 * as the item's ATA code), and the items of a completed work order whose ATA code is one of the
 * aircraft's tasks go back as maintenance events.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace RensaTra.avtrak
{
	public class CampLink
	{
		private string dbString;
		private CorridorServicePort svcAC;
		private CorridorServicePort svcWO;
		public bool Import_ATA = false;
		public bool Import_ATA_LimitNNum = false;
		/// <summary>The location has the work order calls' address (camp_url_wo) set.</summary>
		public bool IsSetUp = false;

		public CampLink(string dbString, string LocID)
		{
			this.dbString = dbString;
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocID);
			DataTable dt = AccessSP.Table_SP(dbString, "Options_CampInfo", cmd);
			string user = "", pass = "", urlAC = "", urlWO = "";
			if (dt.Rows.Count > 0)
			{
				DataRow r = dt.Rows[0];
				user = r["camp_username"].ToString();
				pass = r["camp_password"].ToString();
				urlAC = r["camp_url_ac"].ToString();
				urlWO = r["camp_url_wo"].ToString();
				Import_ATA = r["camp_import_ata"] != DBNull.Value && Convert.ToBoolean(r["camp_import_ata"]);
				Import_ATA_LimitNNum = r["camp_import_ata_limitnnum"] != DBNull.Value && Convert.ToBoolean(r["camp_import_ata_limitnnum"]);
			}
			svcAC = Service(urlAC, user, pass);
			svcWO = Service(urlWO, user, pass);
			IsSetUp = urlWO != "";
		}

		private static CorridorServicePort Service(string Url, string User, string Password)
		{
			CorridorServicePort svc = new CorridorServicePort();
			if (Url != "")
				svc.Url = Url; // an empty address is refused (a location without CAMP, which IsSetUp tells)
			svc.credentialsValue = new credentials();
			svc.credentialsValue.username = User;
			svc.credentialsValue.password = Password;
			return svc;
		}

		/// <summary>The aircraft the CAMP account tracks.</summary>
		public AirframeInformationSegmentType[] Fleet()
		{
			AircraftFleet f = svcAC.RequestAircraftFleet(null);
			return f.AID_Segment ?? new AirframeInformationSegmentType[0];
		}

		/// <summary>The aircraft's tasks as they stand, each with what is left before it falls due.</summary>
		public ScheduledMaintenanceDetails[] DueList(AirframeInformationSegmentType AC)
		{
			RequestDueTasks req = new RequestDueTasks();
			req.AID_Segment = AC;
			return svcAC.RequestDueList(req).ScheduledMaintenanceDetails ?? new ScheduledMaintenanceDetails[0];
		}

		/// <summary>
		/// What can be imported for the aircraft: the tasks of its work packages, then the tasks of its
		/// due list that no package holds, one row each in the columns WO_Import shows and hides (0-2
		/// package, line and task code, 3 mandatory, 5 discrepancy, 6 remaining hours, 17 Import,
		/// ticked for the mandatory package tasks; 18 ActualHrs, the hours the work order took).
		/// </summary>
		public DataTable ImportItems(AirframeInformationSegmentType AC)
		{
			DataTable dt = new DataTable("ImportItems");
			dt.Columns.Add("AvConnectWorkOrder", typeof(string));
			dt.Columns.Add("AvConnectLine", typeof(int));
			dt.Columns.Add("AvConnectCharID", typeof(string));
			dt.Columns.Add("Mandatory", typeof(bool));
			dt.Columns.Add("PartDesc", typeof(string));
			dt.Columns.Add("Discrepancy", typeof(string));
			dt.Columns.Add("RemainHrs", typeof(decimal));
			dt.Columns.Add("ATA", typeof(string));
			dt.Columns.Add("MTI", typeof(string));
			dt.Columns.Add("EstHours", typeof(decimal));
			dt.Columns.Add("RemainDays", typeof(string));
			dt.Columns.Add("RemainCycles", typeof(string));
			dt.Columns.Add("LastDone", typeof(DateTime));
			dt.Columns.Add("RegNumber", typeof(string));
			dt.Columns.Add("WOTitle", typeof(string));
			dt.Columns.Add("WODate", typeof(DateTime));
			dt.Columns.Add("Remarks", typeof(string));
			dt.Columns.Add("Import", typeof(bool));
			dt.Columns.Add("ActualHrs", typeof(decimal));

			RequestWorkPackages req = new RequestWorkPackages();
			req.AID_Segment = AC;
			WorkPackages wps = svcWO.RequestWorkPackages(req);
			System.Collections.Generic.List<string> listed = new System.Collections.Generic.List<string>();
			foreach (WorkPackagesWorkPackage wp in wps.WorkPackage ?? new WorkPackagesWorkPackage[0])
			{
				WorkPackageInformationSegmentType wpi = wp.WPI_Segment ?? new WorkPackageInformationSegmentType();
				int line = 0;
				foreach (ScheduledMaintenanceDetails task in wp.ScheduledMaintenanceDetails ?? new ScheduledMaintenanceDetails[0])
				{
					AddTask(dt, AC, wpi, ++line, task);
					if (task.HCD_Segment != null) listed.Add(task.HCD_Segment.TCD);
				}
			}
			foreach (ScheduledMaintenanceDetails task in DueList(AC))
			{
				if (task.HCD_Segment == null || !listed.Contains(task.HCD_Segment.TCD))
				{
					AddTask(dt, AC, new WorkPackageInformationSegmentType(), 0, task);
				}
			}
			return dt;
		}

		private static void AddTask(DataTable dt, AirframeInformationSegmentType AC, WorkPackageInformationSegmentType wpi, int line, ScheduledMaintenanceDetails task)
		{
			ScheduledMaintenanceDetailsSegmentType h = task.HCD_Segment ?? new ScheduledMaintenanceDetailsSegmentType();
			string parts = "";
			foreach (InstalledPartInformationSegmentTypeScheduledMaintenance p in task.IPT_Segment ?? new InstalledPartInformationSegmentTypeScheduledMaintenance[0])
			{
				parts += (parts == "" ? "" : ", ") + p.MPN;
			}
			dt.Rows.Add(wpi.WON ?? "", line, h.TCD, h.MIR, parts, h.MTD,
				h.OTTSpecified ? (object)h.OTT : DBNull.Value,
				h.ATA, h.MTI,
				h.ETHSpecified ? (object)h.ETH : DBNull.Value,
				h.ODT, h.OPC,
				h.PRVSpecified ? (object)h.PRV : DBNull.Value,
				AC.REG, wpi.WOT,
				wpi.WODSpecified ? (object)wpi.WOD : DBNull.Value,
				h.REM, h.MIR && line > 0, 0m);
		}

		/// <summary>
		/// With camp_import_ata set, adds each task ticked for import to the ATA codes
		/// (WO_ATACode_ImportFromCamp), for this aircraft only when camp_import_ata_limitnnum is set.
		/// </summary>
		public void ImportATACodes(DataTable Items)
		{
			if (!Import_ATA) return;
			foreach (DataRow r in Items.Rows)
			{
				if (!(r["Import"] is bool) || !(bool)r["Import"]) continue;
				SqlCommand cmd = new SqlCommand();
				cmd.Parameters.AddWithValue("@ata_code", r["AvConnectCharID"].ToString());
				cmd.Parameters.AddWithValue("@nnumber", Import_ATA_LimitNNum ? r["RegNumber"].ToString() : "");
				cmd.Parameters.AddWithValue("@discrep", r["Discrepancy"].ToString());
				cmd.Parameters.AddWithValue("@caction", "");
				cmd.Parameters.AddWithValue("@est_hours", r["EstHours"] == DBNull.Value ? 0d : Convert.ToDouble(r["EstHours"]));
				AccessSP.NonQuery(dbString, "WO_ATACode_ImportFromCamp", cmd);
			}
		}

		/// <summary>
		/// Puts each task ticked for import on work order WO_ID as an item of its own: the task's
		/// description as the discrepancy, its code as the ATA code, its estimated hours.
		/// </summary>
		public void AddItems(long WO_ID, string UserName, DataTable Items)
		{
			foreach (DataRow r in Items.Rows)
			{
				if (!(r["Import"] is bool) || !(bool)r["Import"]) continue;
				EBisLib.Records.WO.Estimate est = new EBisLib.Records.WO.Estimate(dbString, UserName);
				est.AddNewItem(WO_ID);
				est.Discrepancy = r["Discrepancy"].ToString();
				est.ATA_Code = r["AvConnectCharID"].ToString();
				est.Est_Hours = r["EstHours"] == DBNull.Value ? 0d : Convert.ToDouble(r["EstHours"]);
				est.SaveInfo();
				est.DisposeEverything();
			}
		}

		/// <summary>
		/// Reports the items of completed work order WO_ID (number WONumber, aircraft RegNumber) whose
		/// ATA code is one of the aircraft's tasks, rejected and continued ones left out, as done on
		/// DateDone with the hours of labor on each; nothing where CAMP does not track the aircraft.
		/// </summary>
		public ScheduledMaintenance[] SubmitWorkOrder(long WO_ID, string RegNumber, string WONumber, DateTime DateDone)
		{
			AirframeInformationSegmentType ac = Array.Find(Fleet(), a => a.REG == RegNumber);
			if (ac == null) return new ScheduledMaintenance[0];
			DataTable items = ImportItems(ac);
			foreach (DataRow r in items.Rows) r["Import"] = false;
			foreach (DataRow i in EBisLib.Records.WO.Estimate.ListItems(dbString, WO_ID).Rows)
			{
				if (i["item_status"].ToString() == "Rejected" || i["item_status"].ToString() == "Continued") continue;
				EBisLib.Records.WO.Estimate est = new EBisLib.Records.WO.Estimate(dbString, "");
				est.Load(Convert.ToInt64(i["id"]));
				DataRow[] task = items.Select("AvConnectCharID = '" + est.ATA_Code.Replace("'", "''") + "' AND Import = false");
				est.DisposeEverything();
				if (task.Length == 0) continue;
				decimal hours = 0m;
				foreach (DataRow s in EBisLib.Records.WO.Service.ListForItem(dbString, Convert.ToInt64(i["id"])).Rows)
					hours += Convert.ToDecimal(s["time_hours"]);
				task[0]["Import"] = true;
				task[0]["ActualHrs"] = hours;
			}
			if (items.Select("Import = true").Length == 0) return new ScheduledMaintenance[0];
			return SubmitCompleted(ac, WONumber, DateDone, items);
		}

		/// <summary>
		/// Reports the rows put on work order WONumber (Import ticked) as done on DateDone, each with
		/// its ActualHrs, and returns the events the service kept.
		/// </summary>
		public ScheduledMaintenance[] SubmitCompleted(AirframeInformationSegmentType AC, string WONumber, DateTime DateDone, DataTable Items)
		{
			System.Collections.Generic.List<ScheduledMaintenance> events = new System.Collections.Generic.List<ScheduledMaintenance>();
			foreach (DataRow r in Items.Rows)
			{
				if (!(r["Import"] is bool) || !(bool)r["Import"]) continue;
				ScheduledMaintenanceDetailsSegmentType h = new ScheduledMaintenanceDetailsSegmentType();
				h.TCD = r["AvConnectCharID"].ToString();
				h.MTI = r["MTI"].ToString();
				h.MTD = r["Discrepancy"].ToString();
				h.COT = YesNoDoesNotApplyType.DoesNotApply;
				h.COV = YesNoDoesNotApplyType.DoesNotApply;
				h.TED = DateDone.Date;
				h.TEDSpecified = true;
				h.ATH = r["ActualHrs"] == DBNull.Value ? 0m : Convert.ToDecimal(r["ActualHrs"]);
				h.ATHSpecified = true;
				LinkingFieldsSegmentTypeScheduledMaintenance lnk = new LinkingFieldsSegmentTypeScheduledMaintenance();
				lnk.OEI = WONumber;
				lnk.MTN = r["AvConnectWorkOrder"].ToString();
				ScheduledMaintenance ev = new ScheduledMaintenance();
				ev.HCD_Segment = h;
				ev.LNK_Segment = new LinkingFieldsSegmentTypeScheduledMaintenance[] { lnk };
				events.Add(ev);
			}
			SubmitMaintenanceEvents req = new SubmitMaintenanceEvents();
			req.AID_Segment = AC;
			req.ScheduledMaintenance = events.ToArray();
			return svcWO.SubmitMaintenanceEvents(req) ?? new ScheduledMaintenance[0];
		}
	}
}
