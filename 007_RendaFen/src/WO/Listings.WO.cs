/*
 * The work order listings that the order screens print and no report class of their own lays out:
 * each lists the rows of the table it is given, one column a field (id columns are left out), under
 * the company's page header, through the shared listing report (RendaFen.MultiUse.Listing_Multiuse).
 */
using System;
using System.Collections;
using System.Data;
using EBisLib.Reports;

namespace RendaFen.WO
{
	public partial class WOListing : RendaFen.MultiUse.Listing_Multiuse
	{
		public WOListing(EBisReportInfo info, DataTable d, bool UseGray)
			: base(info, d, UseGray, Captions(d), Widths(d))
		{
		}

		private static bool Shown(DataColumn c)
		{
			return c.ColumnName != "id" && !c.ColumnName.EndsWith("_id");
		}

		/// <summary>The column headings: the field names with their underscores as spaces.</summary>
		private static ArrayList Captions(DataTable d)
		{
			ArrayList a = new ArrayList();
			foreach (DataColumn c in d.Columns)
				a.Add(c.ColumnName.Replace("_", " "));
			return a;
		}

		/// <summary>The shown columns share the page width evenly; the id columns get none.</summary>
		private static ArrayList Widths(DataTable d)
		{
			int shown = 0;
			foreach (DataColumn c in d.Columns)
				if (Shown(c)) shown++;
			ArrayList a = new ArrayList();
			foreach (DataColumn c in d.Columns)
				a.Add(Shown(c) && shown > 0 ? 1.0 / shown : 0.0);
			return a;
		}
	}

	/// <summary>The items of open orders, in order and item number (or due date) order.</summary>
	public partial class ListOpenItems_ByWO : WOListing
	{
		public ListOpenItems_ByWO(EBisReportInfo info, bool UseGray, DataTable d, bool PageBreakPerOrder) : base(info, d, UseGray) { }
	}

	/// <summary>The items of open orders, by the hours they have left.</summary>
	public partial class ListOpenItems_ByHrsRemain : WOListing
	{
		public ListOpenItems_ByHrsRemain(EBisReportInfo info, bool UseGray, DataTable d, bool IsRepairOrder) : base(info, d, UseGray) { }
	}
}

namespace RendaFen.WO.Parts
{
	/// <summary>The parts given to technicians over a period.</summary>
	public partial class PullTicket_AssignedToTechs : RendaFen.WO.WOListing
	{
		public PullTicket_AssignedToTechs(EBisReportInfo info, DataTable d, bool UseGray) : base(info, d, UseGray) { }
	}
}

namespace RendaFen.WO
{
	public partial class AllPartsNeeded : WOListing { public AllPartsNeeded(EBisReportInfo info, DataTable d, bool UseGray, bool ShowItemOnly, bool IsRepairOrder) : base(info, d, UseGray) { } }
	public partial class AllPartsNeeded_InStock : WOListing { public AllPartsNeeded_InStock(EBisReportInfo info, DataTable d, bool UseGray, bool IsRepairOrder) : base(info, d, UseGray) { } }
	public partial class AllPartsInKits : WOListing { public AllPartsInKits(EBisReportInfo info, DataTable d, bool UseGray) : base(info, d, UseGray) { } }
	public partial class Inspection : WOListing { public Inspection(EBisReportInfo info, DataTable d, bool UseGray) : base(info, d, UseGray) { } }
	public partial class ItemAdjustment : WOListing { public ItemAdjustment(EBisReportInfo info, DataTable d, bool UseGray) : base(info, d, UseGray) { } }
	public partial class Maintenance_Task : WOListing { public Maintenance_Task(EBisReportInfo info, bool UseGray, DataTable d, string DateToShow, long WO_ID) : base(info, d, UseGray) { } }
	public partial class MaintenanceWO3_AUS : WOListing { public MaintenanceWO3_AUS(EBisReportInfo info, bool UseGray, DataTable d, string DateToShow, long WO_ID) : base(info, d, UseGray) { } }
	public partial class OSR_RO : WOListing { public OSR_RO(EBisReportInfo info, DataTable d, bool UseGray, int CurrencyLCID) : base(info, d, UseGray) { } }
	/// <summary>The outside repairs with their profit (the first table of the set).</summary>
	public partial class OSRProfitInfo : WOListing { public OSRProfitInfo(EBisReportInfo info, DataSet d, bool UseGray, int CurrencyLCID) : base(info, d.Tables[0], UseGray) { } }
}

namespace RendaFen.WO.Parts
{
	public partial class List_WOP : RendaFen.WO.WOListing { public List_WOP(EBisReportInfo info, DataTable d, bool UseGray) : base(info, d, UseGray) { } }
	public partial class OutstandingPartsOnPOs : RendaFen.WO.WOListing { public OutstandingPartsOnPOs(EBisReportInfo info, DataTable d, bool UseGray, int CurrencyLCID) : base(info, d, UseGray) { } }
}

namespace RendaFen.WO.Service
{
	public partial class ServiceList : RendaFen.WO.WOListing
	{
		/// <summary>The items; OpenOnly leaves out the finished and continued ones.</summary>
		public ServiceList(EBisReportInfo info, DataTable d, bool UseGray, bool OpenOnly) : base(info, OpenOnly ? new DataView(d, "status NOT IN ('Finished', 'Continued')", "", DataViewRowState.CurrentRows).ToTable() : d, UseGray) { }
	}
	public partial class ServiceList_ByCategory : RendaFen.WO.WOListing { public ServiceList_ByCategory(EBisReportInfo info, DataTable d, bool UseGray, bool HideDetails, string Category) : base(info, d, UseGray) { } }
	public partial class ServiceList_ByItemStatus : RendaFen.WO.WOListing { public ServiceList_ByItemStatus(EBisReportInfo info, DataTable d, bool UseGray, bool HideDetails) : base(info, d, UseGray) { } }
	public partial class ItemsByGroup_Status : RendaFen.WO.WOListing { public ItemsByGroup_Status(EBisReportInfo info, DataTable d, bool UseGray, bool HideDetails) : base(info, d, UseGray) { } }
	public partial class Signoffs : RendaFen.WO.WOListing { public Signoffs(EBisReportInfo info, DataTable d) : base(info, d, false) { } }
	public partial class TimeReport_All : RendaFen.WO.WOListing { public TimeReport_All(EBisReportInfo info, DataTable d, bool UseGray) : base(info, d, UseGray) { } }
	public partial class TimeReport_ByDay : RendaFen.WO.WOListing { public TimeReport_ByDay(EBisReportInfo info, DataTable d, bool UseGray) : base(info, d, UseGray) { } }
	public partial class TimeReport_ByItem : RendaFen.WO.WOListing { public TimeReport_ByItem(EBisReportInfo info, DataTable d, bool UseGray) : base(info, d, UseGray) { } }
	public partial class TimeReport_ByItem_Notes : RendaFen.WO.WOListing { public TimeReport_ByItem_Notes(EBisReportInfo info, DataTable d, bool UseGray) : base(info, d, UseGray) { } }
	public partial class TimeReport_Overrun : RendaFen.WO.WOListing { public TimeReport_Overrun(EBisReportInfo info, DataTable d, bool UseGray) : base(info, d, UseGray) { } }
	public partial class TimeReport_Tech : RendaFen.WO.WOListing { public TimeReport_Tech(EBisReportInfo info, DataTable d, bool UseGray) : base(info, d, UseGray) { } }
}

namespace RendaFen.WO.ROs
{
	/// <summary>The equipment tags of a repair order's units (one row a tag).</summary>
	public partial class Dymo_Tag01 : RendaFen.WO.WOListing { public Dymo_Tag01(EBisReportInfo info, DataTable d) : base(info, d, false) { } }
}

namespace RendaFen.MultiUse
{
	/// <summary>The customer's name and address for a window envelope.</summary>
	public partial class EnvelopeAddress : RendaFen.WO.WOListing
	{
		public EnvelopeAddress(string ConnectionString, string LocationID, string NameAndAddress)
			: base(Info(ConnectionString, LocationID), Address(NameAndAddress), false) { }

		private static EBisReportInfo Info(string ConnectionString, string LocationID)
		{
			EBisReportInfo i = new EBisReportInfo();
			i.ConnectionString = ConnectionString;
			i.LocationID = LocationID;
			i.ReportName = "";
			return i;
		}

		private static DataTable Address(string NameAndAddress)
		{
			DataTable t = new DataTable();
			t.Columns.Add("address");
			t.Rows.Add(new object[] { NameAndAddress });
			return t;
		}
	}
}
