// The W/O part screen's Qty On Hand and Deduct from Stock count and take the shop's stock and the
// order's aircraft's owner stock (kept under its registration), not another aircraft's.
using System.Windows.Forms;
using EBisLib.Records.WO;
using Xunit;

namespace WOTests
{
	public partial class WOScreenFormsTests
	{
		[Fact]
		public void DeductStock_TakesTheShopsAndTheAircraftsOwnStock_NotAnotherAircrafts()
		{
			db.Exec("INSERT INTO MParts (part_number, descrip, class, general_cost, general_retail) VALUES ('K-FLT-78', 'Oil filter', 'Standard', 8, 14)");
			db.Exec("INSERT INTO MParts_Stock (part_number, loc_id, cust_id, qty) VALUES ('K-FLT-78', 'K-OWN78', 'N99KC', 5), ('K-FLT-78', 'K-OWN78', 'Stock', 2), ('K-FLT-78', 'K-OWN78', 'N26KC', 3)");
			Overview ov;
			RensaTra.WO.MainWO wo = OpenOrder("K-OWN78", "N26KC", out ov);
			try
			{
				long partID = new Parts(db.dbString, "admin").AddNew(ItemID(wo), "K-FLT-78", "", 4);
				Call(wo, "OpenPartScreen", partID, false);
				Form part = Get<Form>(wo, "myFrm_EditPart");
				Assert.Equal("5", Get<TextBox>(part, "txtQtyStock").Text);

				RunAnswering(() => Click(part, "c1DeductStock_Click"), Press("cmdBackOrder"));
				Assert.Equal(5L, db.Exec("SELECT qty FROM MParts_Stock WHERE part_number = 'K-FLT-78' AND cust_id = 'N99KC'"));
				Assert.Equal(1L, db.Exec("SELECT sum(qty) FROM MParts_Stock WHERE part_number = 'K-FLT-78' AND cust_id IN ('Stock', 'N26KC')"));
			}
			finally { wo.Close(); wo.Dispose(); }
		}

		// The part deleted, its parts put back, returns what it took of the owner's stock to the owner's stock.
		[Fact]
		public void DeletePart_PutBack_ReturnsTheOwnersStockToTheOwner()
		{
			db.Exec("INSERT INTO MParts (part_number, descrip, class, general_cost, general_retail) VALUES ('K-FLT-82', 'Oil filter', 'Standard', 8, 14)");
			db.Exec("INSERT INTO MParts_Stock (part_number, loc_id, cust_id, qty) VALUES ('K-FLT-82', 'K-OWN82', 'N82KC', 3), ('K-FLT-82', 'K-OWN82', 'Stock', 1)");
			Overview ov;
			RensaTra.WO.MainWO wo = OpenOrder("K-OWN82", "N82KC", out ov);
			try
			{
				Call(wo, "OpenPartScreen", new Parts(db.dbString, "admin").AddNew(ItemID(wo), "K-FLT-82", "", 2), false);
				Form part = Get<Form>(wo, "myFrm_EditPart");
				Click(part, "c1DeductStock_Click");
				RunAnswering(() => Get<C1.Win.C1Command.C1Command>(part, "c1DeletePart").PerformClick(), Answer(DialogResult.Yes));
				Assert.Equal(3L, db.Exec("SELECT sum(qty) FROM MParts_Stock WHERE part_number = 'K-FLT-82' AND cust_id = 'N82KC'"));
				Assert.Equal(1L, db.Exec("SELECT sum(qty) FROM MParts_Stock WHERE part_number = 'K-FLT-82' AND cust_id = 'Stock'"));
			}
			finally { wo.Close(); wo.Dispose(); }
		}
	}
}
