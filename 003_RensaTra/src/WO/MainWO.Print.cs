/*
 * The printouts of the main W/O screen besides those of Print_OtherReport (MainWO.OtherReports.cs): the
 * invoice (or the estimate, for a quote) of the order for its primary customer or the one picked, a log book entry
 * of its items through the return to service dialog (on a full page or a 6 x 4 label stock), and the 8130-3 (or EASA Form 1, CASA Form 1)
 * of the order.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RensaTra.WO
{
	public partial class MainWO : System.Windows.Forms.Form
	{
		/// <summary>The report header the printouts of this order use (company, logo, location).</summary>
		private EBisLib.Reports.EBisReportInfo OrderReportInfo()
		{
			EBisLib.Reports.EBisReportInfo info = RensaTra.Reports.SetEBisReportInfo.SetGeneralInfo(mySettings, "");
			info.CompanyName = mySettings.UseDivisions ? mySettings.UsingCompany_ForReports : myOv.CompanyName;
			info.CompanyName_ForReport = info.CompanyName;
			info.LocationID = myOv.LocationID;
			info.MainNumber = myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber;
			return info;
		}

		private void inv_Update_PrintingStatus(string Status)
		{
			status_Progress.Text = Status;
			RefreshScreen();
		}

		/// <summary>The invoice of the order for its primary customer, or the bill-to customer or warranty company picked (the estimate while it is a quote).</summary>
		private void PrintInvoice(bool PrintDirectly)
		{
			SaveInfo();
			if (EBisLib.Records.WO.Estimate.ListItems(mySettings.dbString, myOv.PrimaryKey).Rows.Count == 0)
			{
				MessageBox.Show(this, "There are no items on this " + myOv.Wording_WO_or_RO + ".");
				return;
			}
			if (!myOv.Is_Quote && !CheckOSRRepairOrders())
				return;
			// an order billing more than one customer or warranty company asks whose invoice to print, with that one's items;
			// one billing a single customer and no warranty company prints that customer's
			string billTo = myOv.PrimaryCustomer, warranty = "";
			DataTable names = EBisLib.Records.WO.Estimate.ListBillToNames(mySettings.dbString, myOv.PrimaryKey);
			DataTable warrNames = EBisLib.Records.WO.Estimate.ListWarrantyNames(mySettings.dbString, myOv.PrimaryKey);
			if (!myOv.Is_Quote && names.Rows.Count == 1 && warrNames.Rows.Count == 0) billTo = names.Rows[0][0].ToString();
			foreach (DataRow r in warrNames.Rows) names.Rows.Add(r[0]);
			bool choose = !myOv.Is_Quote && names.Rows.Count > 1;
			// the primary customer is listed too, even when no item bills it: its invoice carries the order's charges
			if (choose && names.Select(names.Columns[0].ColumnName + " = '" + myOv.PrimaryCustomer.Replace("'", "''") + "'").Length == 0) names.Rows.Add(myOv.PrimaryCustomer);
			if (choose)
			{
				billTo = ObreRa.MultiUse.EnterName_FromDropDown.ShowScreen("Select whose invoice to print", "Customer / Warranty Company", myOv.PrimaryCustomer, true, names, true);
				RefreshScreen();
				if (billTo == "")
					return;
				if (warrNames.Select("warranty = '" + billTo.Replace("'", "''") + "'").Length > 0) warranty = billTo;
			}
			SetCursorWait(true);
			EBisLib.Records.WO.Reports.EstimateInvoice inv = new EBisLib.Records.WO.Reports.EstimateInvoice(mySettings.dbString, mySettings.strUserName, mySettings.glb_LocType);
			inv.Update_PrintingStatus += new EBisLib.Records.WO.Reports.UpdatePrintingStatus(inv_Update_PrintingStatus);
			inv.IsMotorCycle = mySettings.IsMotorCycle;
			DataSet ds = inv.CalculateInvoice(myOv.PrimaryKey, billTo, warranty, EBisLib.Records.WO.Reports.InvoiceStyle.Customer,
				false, false, !choose, true, false, false, false, false, false, false, myOv.Is_Quote);
			EBisLib.Reports.EBisReportInfo info = OrderReportInfo();
			info.ReportName = ds.Tables["Vert_Totals"].Rows[0]["report_name"].ToString();
			// a quote's estimate prints on the estimate form, which the location's "Customer Estimate" options shape
			DataDynamics.ActiveReports.ActiveReport rpt = myOv.Is_Quote ? (DataDynamics.ActiveReports.ActiveReport)new RendaFen.WO.Estimate(info, ds, false, mySettings.UseGrayOnPrintouts, Convert.ToInt32(ds.Tables["Vert_Totals"].Rows[0]["currency_lcid"]), false, false, false, false)
				: new RendaFen.WO.Invoice(info, ds, mySettings.UseGrayOnPrintouts, myOv.Default_CurrencyLCID, false, false, false, false, false, false, false);
			SetCursorWait(false);
			if (!PrintDirectly) { RensaTra.Reports.ShowReport.Show(rpt, this, info.ReportName); }
			else { rpt.Run(); rpt.Document.Print(true, false); }
		}

		/// <summary>The margins of the last log book entry printed from this screen (the margin setup starts with them).</summary>
		private EBisLib.Records.WO.Reports.LogBookCustomMargins logBookMargins = new EBisLib.Records.WO.Reports.LogBookCustomMargins();

		/// <summary>A log book entry of the items of the order, with the return to service statement and the margins picked.</summary>
		private void PrintLogBook()
		{
			SaveInfo();
			RensaTra.WO.LogBooks.ReturnToServiceInfo rts = RensaTra.WO.LogBooks.ReturnToService.ShowScreen(mySettings, myOv);
			RefreshScreen();
			if (!rts.Continue)
				return;
			SetCursorWait(true);
			DataSet ds = EBisLib.Records.WO.Reports.LogBooks.LogBookEntry(mySettings.dbString, myOv.PrimaryKey, rts.Statement_Text, rts.UnderSignature_Text, rts.Technician, DateTime.Today.ToShortDateString());
			if (ds.Tables["Items"].Rows.Count == 0)
			{
				SetCursorWait(false);
				MessageBox.Show(this, "There are no items with a corrective action on this " + myOv.Wording_WO_or_RO + ".");
				return;
			}
			EBisLib.Reports.EBisReportInfo info = OrderReportInfo();
			info.ReportName = "Log Book Entry - " + myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber;
			logBookMargins = RensaTra.WO.LogBooks.LogBookMarginSetup.ShowScreen(logBookMargins, mySettings.IsMotorCycle);
			EBisLib.Records.WO.Reports.LogBookCustomMargins margins = logBookMargins;
			SetCursorWait(false);
			// the page or label stock the entry prints on (LogBookPrintInfo.Label); labels go to the location's label printer
			string label = RensaTra.MultiUse.SelectPrintout.ShowSelectPrintout(new System.Collections.ArrayList(new string[] { "Full Page", "6 x 4 Label",
				"6 x 4 Label (UPS 2-Up Sheet)", "6 x 4 Label (Laser)", "6 x 4 Label (Zebra)", "6 x 4 Label (Zebra GK420t)" }), "Full Page");
			RefreshScreen();
			if (label == "")
				return;
			string printer = LanraRel.Config.Options.PO__DefaultLabelPrinter(mySettings.dbString, myOv.LocationID);
			DataDynamics.ActiveReports.ActiveReport rpt;
			switch (label)
			{
				case "6 x 4 Label": rpt = new RendaFen.WO.LogBooks.SixByFour(ds, info, margins, false, printer, ""); break;
				case "6 x 4 Label (UPS 2-Up Sheet)": rpt = new RendaFen.WO.LogBooks.SixByFour(ds, info, margins, false, printer, RendaFen.WO.LogBooks.GenericLabelType.UPS_2, ""); break;
				case "6 x 4 Label (Laser)": rpt = new RendaFen.WO.LogBooks.SixByFour_Laser(ds, info, margins, printer, ""); break;
				case "6 x 4 Label (Zebra)": rpt = new RendaFen.WO.LogBooks.SixByFour_Zebra(ds, info, printer, ""); break;
				case "6 x 4 Label (Zebra GK420t)": rpt = new RendaFen.WO.LogBooks.SixByFour_ZebraGK420t(ds, info, printer, ""); break;
				default:
					RensaTra.Reports.ShowReport.Show(new RendaFen.WO.LogBooks.FullPage(ds, info, false, false, margins, ""), this, info.ReportName);
					return;
			}
			RensaTra.Reports.ShowReport.Show_ForLogBookLabels(rpt, this, info.ReportName, false, printer);
		}

		/// <summary>The release form of the order (what a repair order repairs, a work order's items): the 8130-3, EASA Form 1 or CASA Form 1.</summary>
		private void Run8130(bool PrintDirectly, EBisLib.Reports.EBisReportInfo info, bool EASA, bool Form917, bool CASA, bool CustomHeadings)
		{
			DataTable dt = EBisLib.Records.WO.Reports.Reports.Form8130_Info(mySettings.dbString, myOv.PrimaryKey);
			if (dt.Rows.Count == 0)
			{
				MessageBox.Show(this, "There are no item numbers on this " + myOv.Wording_WO_or_RO + ".");
				return;
			}
			bool isProp = dt.Rows[0]["ro_type"].ToString() == "Propeller";
			info.ReportName = (EASA ? "EASA Form 1" : CASA ? "CASA Form 1" : "8130-3") + " - " + myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber;
			DataDynamics.ActiveReports.ActiveReport rpt;
			if (EASA) rpt = new RendaFen.WO.ROs.EASA_Form1_NL(info, dt, isProp);
			else if (CASA) rpt = new RendaFen.WO.ROs.CASA_Form1(info, dt, isProp);
			else rpt = new RendaFen.WO.ROs.FAA8130d3(info, dt, isProp, Form917, CustomHeadings);
			if (!PrintDirectly) { RensaTra.Reports.ShowReport.Show(rpt, this, info.ReportName); }
			else { rpt.Run(); rpt.Document.Print(true, false); }
		}

		/// <summary>Whether the maintenance printouts leave out the finished items (asked each time).</summary>
		private bool MaintenanceReports_OpenOnly()
		{
			bool openOnly = MessageBox.Show(this, "Print only the items that are not finished?", "Maintenance Printout", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes;
			RefreshScreen();
			return openOnly;
		}
	}
}
