/*
 * The big export of work and repair orders: every item of the orders created between two dates,
 * with its order and its labor, parts and outside repair amounts, shown and written to a file.
 */
using System;
using System.Windows.Forms;

namespace RensaTra.WO.Reports
{
	public partial class BigExport : RensaTra.WO.Load.ListScreen
	{
		private DateTimePicker dtFrom;
		private DateTimePicker dtTo;

		public BigExport(Settings settings) : base(settings, "W/O & R/O Export")
		{
			AddLabel("Created from", 8);
			dtFrom = (DateTimePicker)AddFilter(new DateTimePicker(), 90, 110);
			dtFrom.Format = DateTimePickerFormat.Short;
			dtFrom.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
			AddLabel("to", 206);
			dtTo = (DateTimePicker)AddFilter(new DateTimePicker(), 226, 110);
			dtTo.Format = DateTimePickerFormat.Short;
			AddButton("List", 346, 80, delegate { LoadList(); });
			AddButton("Export", 432, 80, delegate { Export(); });
		}

		public override void LoadList()
		{
			ShowTable(EBisLib.Records.WO.Lists.BigExport(mySettings.dbString, mySettings.glb_LocNow, dtFrom.Value, dtTo.Value));
		}

		private void Export()
		{
			System.Data.DataTable dt = EBisLib.Records.WO.Lists.BigExport(mySettings.dbString, mySettings.glb_LocNow, dtFrom.Value, dtTo.Value);
			if (dt.Rows.Count == 0)
			{
				MessageBox.Show(this, "There are no orders created in these dates.");
				return;
			}
			ObreRa.MultiUse.ExportData export = new ObreRa.MultiUse.ExportData();
			export.ExportToRawData("W/O & R/O Export", "WORO_Export", dt);
		}
	}
}
