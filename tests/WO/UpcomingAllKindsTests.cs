// Upcoming Maintenance offers the aircraft's maintenance dates and A/D's too, not only its compliance items,
// through the W/O screen.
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
		// An aircraft with its annual and a recurring A/D coming due: both are offered and added as items, then no longer offered.
		[Fact]
		public void UpcomingMaintenance_AnnualAndAD_OfferedAndAdded()
		{
			db.Exec("INSERT INTO Aircraft (nnumber, make, model) VALUES ('N71UP', 'Cessna', '172S')");
			db.Exec("INSERT INTO Aircraft_Maint (nnumber, is_wo, ac_tt, next_annual) VALUES ('N71UP', 0, 1200, @d)", "@d", DateTime.Today.AddDays(20));
			db.Exec("INSERT INTO Aircraft_ADs (nnumber, ad_num, name, is_recurring, reoccur_date) VALUES ('N71UP', '2020-01-05', 'Seat rails', 1, @d)", "@d", DateTime.Today.AddDays(10));
			Overview ov;
			RensaTra.WO.MainWO wo = OpenOrder("K71-UPC", "N71UP", out ov);
			try
			{
				string offered = "";
				Func<Form, bool> see = f =>
				{
					offered += string.Join(",", ((DataTable)Get<C1.Win.C1FlexGrid.C1FlexGrid>(f, "c1List").DataSource).Rows.Cast<DataRow>().Select(r => r["type"].ToString())) + ";";
					return true;
				};
				RunAnswering(() => Get<Button>(wo, "cmdUpcoming").PerformClick(), f => see(f) && Press("cmdAddAll")(f) && Press("button2")(f), Answer(DialogResult.Yes), Answer(DialogResult.OK));
				RunAnswering(() => Get<Button>(wo, "cmdUpcoming").PerformClick(), f => { see(f); f.Close(); return true; });
				Assert.Equal("Annual,AD;;", offered);
				Assert.Equal("Annual Inspection. (Due Info - Due On: " + DateTime.Today.AddDays(20).ToString("yyyy-MM-dd") + ")|AD: 2020-01-05 Seat rails. (Due Info - Due On: " + DateTime.Today.AddDays(10).ToString("yyyy-MM-dd") + ")",
					string.Join("|", Estimate.ListItems(db.dbString, ov.PrimaryKey).Rows.Cast<DataRow>().Skip(1).Select(r => r["discrep"].ToString())));
			}
			finally { wo.Close(); wo.Dispose(); }
		}
	}
}
