// Add to P/O on the Obbero stock (003 MasterParts/Obbero/StockInfo.cs) with the Obbero vendor's P/O already open:
// "No" to "Add these parts to the existing P/O?" puts the line on a new P/O, "Yes" on the open one.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Xunit;

namespace MasterPartsTests
{
	public partial class ObberoTests
	{
		// Add to P/O of one OB-300 from the stock window: Yes to "already exists on ... open Obbero P/O" once it is on one,
		// answer to the open P/O question when there is one.
		List<string> AddOneToPO(Form mp, bool onAPO, DialogResult? answer)
		{
			List<Func<Form, bool>> answers = new List<Func<Form, bool>>();
			answers.Add(f =>
			{
				if (!(f is RensaTra.MasterParts.Obbero.StockInfo)) return false;
				Get<C1FlexGrid>(f, "c1List_Action").Select(1, 1);
				f.BeginInvoke((Action)(() => Get<Button>(f, "cmdAddPO").PerformClick()));
				return true;
			});
			answers.Add(f => { if (!(f is ObreRa.MultiUse.EnterName)) return false; Get<TextBox>(f, "txtInfo").Text = "1"; Get<Button>(f, "cmdAdd").PerformClick(); return true; });
			if (onAPO)
				answers.Add(f => { if (f.GetType().Name != "MessageBoxForm") return false; f.DialogResult = DialogResult.Yes; return true; });
			if (answer != null)
				answers.Add(f => { if (f.GetType().Name != "MessageBoxForm") return false; f.DialogResult = answer.Value; return true; });
			answers.Add(f => { if (f.GetType().Name != "MessageBoxForm") return false; f.DialogResult = DialogResult.No; return true; });
			answers.Add(f => { if (!(f is RensaTra.MasterParts.Obbero.StockInfo)) return false; Get<Button>(f, "cmdClose").PerformClick(); return true; });
			return Answering(() => Click(mp, "lblObberoQty_Click"), answers.ToArray());
		}

		[Fact]
		public void ObberoStock_OpenPOExists_NoMakesANewPO_YesAddsToIt()
		{
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			try
			{
				Form mp = MasterPartsWithPart(main, "OB-300", "Alternator");
				const string open = "FROM PO_Overview WHERE vendor = 'Obbero Services' AND loc_id = 'L1' AND status = 'Open'";
				AddOneToPO(mp, false, db.Count("SELECT COUNT(*) " + open) == 0 ? (DialogResult?)null : DialogResult.Yes);
				int before = db.Count("SELECT COUNT(*) " + open);

				List<string> asked = AddOneToPO(mp, true, DialogResult.No);
				Assert.StartsWith("An open P/O (", asked[1]);
				Assert.Equal(before + 1, db.Count("SELECT COUNT(*) " + open));
				int newest = db.Count("SELECT MAX(id) " + open);
				Assert.Equal(1, db.Count("SELECT SUM(qty) FROM PO_Parts WHERE fid = " + newest + " AND part_number = 'OB-300'"));

				AddOneToPO(mp, true, DialogResult.Yes);
				Assert.Equal(before + 1, db.Count("SELECT COUNT(*) " + open));
				Assert.Equal(2, db.Count("SELECT SUM(qty) FROM PO_Parts WHERE fid = " + newest + " AND part_number = 'OB-300'"));
			}
			finally
			{
				main.Dispose();
			}
		}
	}
}
