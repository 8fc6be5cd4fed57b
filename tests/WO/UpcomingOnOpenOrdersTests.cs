// Upcoming Maintenance leaves out the items already on another open W/O of the registration, through the
// W/O screen.
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using EBisLib.Records.WO;
using Xunit;

namespace WOTests
{
	public partial class WOScreenFormsTests
	{
		// Two open orders of one aircraft: the items added on the first are not offered on the second; once the first is
		// completed on its screen, they are offered again.
		[Fact]
		public void UpcomingMaintenance_ItemsOnAnotherOpenWO_NotOffered_UntilItIsCompleted()
		{
			long ac = db.Exec("INSERT INTO Aircraft (nnumber, make, model) VALUES ('N68UP', 'Cessna', '172S')");
			db.Exec("INSERT INTO Compliance_Insp (f_id, name, due_next_date, due_next_hrs) VALUES (@ac, '100 Hour', '2027-01-15', 0)", "@ac", ac);
			db.Exec("INSERT INTO Compliance_Engine (f_id, name, due_next_hrs) VALUES (@ac, 'Magneto check', 1500)", "@ac", ac);
			Overview ov1, ov2;
			RensaTra.WO.MainWO first = OpenOrder("K68-UPC", "N68UP", out ov1);
			RensaTra.WO.MainWO second = OpenOrder("K68-UPC", "N68UP", out ov2);
			try
			{
				string offered = "";
				Func<Form, bool> see = f =>
				{
					offered += string.Join(",", ((DataTable)Get<C1.Win.C1FlexGrid.C1FlexGrid>(f, "c1List").DataSource).Rows.Cast<DataRow>().Select(r => r["info"].ToString())) + ";";
					return true;
				};
				RunAnswering(() => Get<Button>(first, "cmdUpcoming").PerformClick(), f => see(f) && Press("cmdAddAll")(f) && Press("button2")(f), Answer(DialogResult.Yes), Answer(DialogResult.OK));
				RunAnswering(() => Get<Button>(second, "cmdUpcoming").PerformClick(), f => { see(f); f.Close(); return true; });
				Get<ComboBox>(first, "cmbStatus").Text = "Completed";
				Call(first, "StatusChanged");
				RunAnswering(() => Get<Button>(second, "cmdUpcoming").PerformClick(), f => { see(f); f.Close(); return true; });
				Assert.Equal("100 Hour,Magneto check;;100 Hour,Magneto check;", offered);
			}
			finally { first.Close(); first.Dispose(); second.Close(); second.Dispose(); }
		}
	}
}
