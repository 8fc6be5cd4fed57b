// Add to P/O on the Obbero stock (003 MasterParts/Obbero/StockInfo.cs) of a part already on the Obbero P/O: the quantity
// joins the part's line only at the same price from the same supplier location, else it goes on a new line.
using System;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Xunit;

namespace MasterPartsTests
{
	public partial class ObberoTests
	{
		// Add to P/O of 2 from the stock window's row (1 Dallas 4.25, 2 Atlanta 4.50), onto the open Obbero P/O.
		void AddTwoFromRow(Form mp, int row)
		{
			bool onAPO = db.Count("SELECT COUNT(*) FROM PO_Parts WHERE part_number = 'OB-400'") > 0;
			bool open = db.Count("SELECT COUNT(*) FROM PO_Overview WHERE vendor = 'Obbero Services' AND loc_id = 'L1' AND status = 'Open'") > 0;
			Func<Form, bool> yes = f => { if (f.GetType().Name != "MessageBoxForm") return false; f.DialogResult = DialogResult.Yes; return true; };
			var answers = new System.Collections.Generic.List<Func<Form, bool>>();
			answers.Add(f =>
			{
				if (!(f is RensaTra.MasterParts.Obbero.StockInfo)) return false;
				Get<C1FlexGrid>(f, "c1List_Action").Select(row, 1);
				f.BeginInvoke((Action)(() => Get<Button>(f, "cmdAddPO").PerformClick()));
				return true;
			});
			answers.Add(f => { if (!(f is ObreRa.MultiUse.EnterName)) return false; Get<TextBox>(f, "txtInfo").Text = "2"; Get<Button>(f, "cmdAdd").PerformClick(); return true; });
			if (onAPO) answers.Add(yes);
			if (open) answers.Add(yes);
			answers.Add(f => { if (f.GetType().Name != "MessageBoxForm") return false; f.DialogResult = DialogResult.No; return true; });
			answers.Add(f => { if (!(f is RensaTra.MasterParts.Obbero.StockInfo)) return false; Get<Button>(f, "cmdClose").PerformClick(); return true; });
			Answering(() => Click(mp, "lblObberoQty_Click"), answers.ToArray());
		}

		[Fact]
		public void ObberoStock_AddToPO_OtherPriceOrLocation_NewLine_SamePriceAndLocation_JoinsIt()
		{
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			try
			{
				Form mp = MasterPartsWithPart(main, "OB-400", "Spark plug");
				AddTwoFromRow(mp, 2);
				AddTwoFromRow(mp, 1);
				AddTwoFromRow(mp, 1);
				const string line = "SELECT COUNT(*) FROM PO_Parts WHERE part_number = 'OB-400' ";
				Assert.Equal(2, db.Count(line));
				Assert.Equal(1, db.Count(line + "AND qty = 2 AND price = 4.5 AND location_city = 'Atlanta' AND location_code = 'ATL'"));
				Assert.Equal(1, db.Count(line + "AND qty = 4 AND price = 4.25 AND location_city = 'Dallas' AND location_code = 'DFW'"));
			}
			finally
			{
				main.Dispose();
				// leaves no open Obbero P/O of its own (Add to P/O's test begins with none)
				db.Exec("UPDATE PO_Overview SET status = 'Completed' WHERE id IN (SELECT fid FROM PO_Parts WHERE part_number = 'OB-400')");
			}
		}
	}
}
