/*
 * The labels of parts that arrive on a parts P/O (written from CheckInScreenInfo.PrintLabels and the
 * Print_SingleLabel event that the receiving screens pass on): before a line is received the user picks
 * the label stock (none: no labels); each destination the parts go to then gives one label, shown on the
 * location's label printer (Options.po_label_printer).
 */
using System;
using System.Data;

namespace RensaTra.PO
{
	public partial class POMainScreen
	{
		/// <summary>The label stock chosen for the parts being received ("" when none is printed).</summary>
		private string strArrivedLabelStock = "";

		/// <summary>The label stocks an arrived part's label prints on, by the name the user picks.</summary>
		private static readonly string[] ArrivedLabelStocks = { "Dymo 30256", "Dymo 30252", "Dymo 99015", "4XL 4 x 2.3125", "Zebra 1 x 2", "2.125 x 1" };

		/// <summary>Asks which label stock the arrived parts' labels print on; false when none is chosen.</summary>
		private bool AskArrivedLabelStock()
		{
			strArrivedLabelStock = RensaTra.MultiUse.SelectPrintout.ShowSelectPrintout(new System.Collections.ArrayList(ArrivedLabelStocks), strArrivedLabelStock);
			return strArrivedLabelStock != "";
		}

		/// <summary>The arrived part's label on the stock chosen.</summary>
		private DataDynamics.ActiveReports.ActiveReport ArrivedPartLabel(DataTable dt, bool ShowShelfLife)
		{
			switch (strArrivedLabelStock)
			{
				case "Dymo 30252": return new RendaFen.PO.Parts.PO_ArrivedPart_30252BC(dt, RendaFen.MasterParts.SecondBarcodeIs.PurchaseOrder, ShowShelfLife);
				case "Dymo 99015": return new RendaFen.PO.Parts.PO_ArrivedPart_99015(dt, false, ShowShelfLife);
				case "4XL 4 x 2.3125": return new RendaFen.PO.Parts.PO_ArrivedPart_4XL_4x2p3125(dt, ShowShelfLife);
				case "Zebra 1 x 2": return new RendaFen.PO.Parts.PO_ArrivedPart_Zebra_1x2(dt, ShowShelfLife);
				case "2.125 x 1": return new RendaFen.PO.Parts.PO_Label2p125x1(dt);
				default: return new RendaFen.PO.Parts.PO_ArrivedPart(dt, false, ShowShelfLife);
			}
		}

		private void PrintArrivedPartLabel(string PartNumber, string Description, string SerialNumber, string PO, string Lot,
			string Location, string Shelf_Life, string Destination, string Destination_Number,
			string ControlNo_Mandatory, string OptionalInfo, double QtyOnLabel, string Condition)
		{
			DataTable dt = new DataTable("Label");
			foreach (string c in new string[] { "part_number", "descrip", "serial", "inspect_po", "lot", "location", "shelf_life", "destination", "destination_number",
				"control_no", "optional_info", "condition", "model_no", "company_name", "unit_measure" })
				dt.Columns.Add(c, typeof(string));
			dt.Columns.Add("qty_on_label", typeof(double));
			dt.Rows.Add(new object[] { PartNumber, Description, SerialNumber, PO, Lot, Location, Shelf_Life, Destination, Destination_Number,
				ControlNo_Mandatory, OptionalInfo, Condition, "", myOv.CompanyName, "", QtyOnLabel });
			string printer = LanraRel.Config.Options.PO__DefaultLabelPrinter(mySettings.dbString, myOv.LocationID);
			RensaTra.Reports.ShowReport.Show_ForLogBookLabels(ArrivedPartLabel(dt, Shelf_Life != ""), this, "Arrived Part Label: " + PartNumber, false, printer);
		}
	}
}
