// On the W/O screen: the item's picture and file renamed in the item's folder of the files location
// (ViewPicture's Change File Name, ViewFileCaption's Change Name; the name left as it was says nothing); a part line and an item whose parts were taken
// from stock deleted with the parts put back into the order's location's stock. Their usage falls by what is put
// back; an R/O's usage names the R/O. What is put back keeps the cost (a piece its price and condition) it had in stock.
// The usage falls only by what the line counted (none for the parts a P/O brought).
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EBisLib.Records.WO;
using Xunit;

namespace WOTests
{
	public partial class WOScreenFormsTests
	{
		static Func<Form, bool> Rename(string name) { return f => { Get<TextBox>(f, "txtNew").Text = name; Get<Button>(f, "cmdRename").PerformClick(); return true; }; }

		[Fact]
		public void PictureAndFile_ChangeName_RenamesTheFileInTheItemsFolder()
		{
			Overview ov;
			RensaTra.WO.MainWO wo = OpenOrder("K-REN", "N42KA", out ov);
			string src = Path.Combine(Path.GetTempPath(), "k-ren-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(src);
			try
			{
				db.Exec("UPDATE Options_All SET pics_location = @p", "@p", Path.Combine(src, "store"));
				using (System.Drawing.Bitmap b = new System.Drawing.Bitmap(8, 8)) b.Save(Path.Combine(src, "leak_left.png"), System.Drawing.Imaging.ImageFormat.Png);
				File.WriteAllText(Path.Combine(src, "work-card.txt"), "work card");
				Get<TabControl>(wo, "tabControl1").SelectedTab = Get<TabPage>(wo, "tbMedia");
				RunAnswering(() => Get<Button>(wo, "cmdAddPicture").PerformClick(), PickFile(Path.Combine(src, "leak_left.png")));
				RunAnswering(() => Get<Button>(wo, "cmdAddFile").PerformClick(), PickFile(Path.Combine(src, "work-card.txt")));

				Call(wo, "ViewPicture", 1);
				Assert.Empty(RunAnswering(() => Get<C1.Win.C1Command.C1Command>(Get<Form>(wo, "myPictViewer"), "c1ChangeFileName").PerformClick(), Rename("leak_left"), Answer(DialogResult.OK)));
				Assert.Empty(RunAnswering(() => Get<C1.Win.C1Command.C1Command>(Get<Form>(wo, "myPictViewer"), "c1ChangeFileName").PerformClick(), Rename("leak_left_wing"), Answer(DialogResult.OK)));
				Call(wo, "ViewFile", 1);
				Assert.Empty(RunAnswering(() => Get<C1.Win.C1Command.C1Command>(Get<Form>(wo, "myFileCaption"), "c1ChangeName").PerformClick(), Rename("work-card"), Answer(DialogResult.OK)));
				Assert.Empty(RunAnswering(() => Get<C1.Win.C1Command.C1Command>(Get<Form>(wo, "myFileCaption"), "c1ChangeName").PerformClick(), Rename("card-2"), Answer(DialogResult.OK)));

				string dir = Path.Combine(src, "store", "EBisFiles", "WO" + ItemID(wo));
				Assert.Equal(new[] { "card-2.txt", "leak_left_wing.png" }, Array.ConvertAll(Directory.GetFiles(dir), Path.GetFileName).OrderBy(n => n).ToArray());
				Assert.Equal(2L, db.Exec("SELECT count(*) FROM WO_Files WHERE fid = @id AND file_name IN ('card-2.txt', 'leak_left_wing.png')", "@id", ItemID(wo)));
			}
			finally { wo.Close(); wo.Dispose(); Directory.Delete(src, true); }
		}

		[Fact]
		public void DeletePartAndItem_WithPartsTakenFromStock_PutsThemBack()
		{
			db.Exec("INSERT INTO MParts (part_number, descrip, class, general_cost, general_retail) VALUES ('K-PLUG-9', 'Spark plug', 'Standard', 20, 30)");
			db.Exec("INSERT INTO MParts_Stock (part_number, loc_id, cust_id, qty) VALUES ('K-PLUG-9', 'K-DEL', 'Stock', 200)");
			Overview ov;
			RensaTra.WO.MainWO wo = OpenOrder("K-DEL", "N43KA", out ov);
			try
			{
				foreach (bool wholeItem in new[] { false, true })
				{
					Call(wo, "OpenPartScreen", new Parts(db.dbString, "admin").AddNew(ItemID(wo), "K-PLUG-9", "", 2), false);
					Form part = Get<Form>(wo, "myFrm_EditPart");
					Click(part, "c1DeductStock_Click");
					Assert.Equal(198, Parts.QtyInStock(db.dbString, "K-DEL", "K-PLUG-9"));
					if (wholeItem)
						RunAnswering(() => Get<Button>(wo, "cmdDeleteItem").PerformClick(), Answer(DialogResult.Yes));
					else
						RunAnswering(() => Get<C1.Win.C1Command.C1Command>(part, "c1DeletePart").PerformClick(), Answer(DialogResult.Yes));
					Assert.Equal(200, Parts.QtyInStock(db.dbString, "K-DEL", "K-PLUG-9"));
				}
				Assert.Equal(0L, db.Exec("SELECT count(*) FROM WO_Parts p JOIN WO_Estimate e ON e.id = p.fid WHERE e.fid = @id", "@id", ov.PrimaryKey));
			}
			finally { wo.Close(); wo.Dispose(); }
		}

		// A part (its master part has no cost) received at 10.00 and a piece at 100.00, taken on a W/O and deleted with
		// the parts put back, without and with individual inspection: the stock rows keep 10.00, the piece its cost, price and condition.
		[Fact]
		public void DeletePart_PutBack_KeepsTheCostItHadInStock()
		{
			db.Exec("INSERT INTO MParts (part_number, descrip, class, general_cost, general_retail) VALUES ('K88-FLT', 'Oil filter', 'Standard', 0, 14), ('K88-MAG', 'Magneto', 'Serialized', 0, 500)");
			db.Exec("INSERT INTO MParts_Stock (part_number, loc_id, cust_id, qty, cost) VALUES ('K88-FLT', 'K88-PB', 'Stock', 5, 10)");
			EBisLib.Records.MasterParts.Stock_SN.AddSerial(db.dbString, "K88-PB", "K88-MAG", "M-88", "Overhauled", 100, 450);
			Overview ov;
			RensaTra.WO.MainWO wo = OpenOrder("K88-PB", "N88KA", out ov);
			try
			{
				foreach (int indiv in new[] { 0, 1 })
				{
					db.Exec("DELETE FROM Options WHERE loc_id = 'K88-PB'; INSERT INTO Options (loc_id, parts_indiv_inspect) VALUES ('K88-PB', @i)", "@i", indiv);
					foreach (string pn in new[] { "K88-FLT", "K88-MAG" })
					{
						Call(wo, "OpenPartScreen", new Parts(db.dbString, "admin").AddNew(ItemID(wo), pn, "", 1), false);
						Form part = Get<Form>(wo, "myFrm_EditPart");
						RunAnswering(() => Click(part, "c1DeductStock_Click"), PickFirstSerial());
						RunAnswering(() => Get<C1.Win.C1Command.C1Command>(part, "c1DeletePart").PerformClick(), Answer(DialogResult.Yes));
					}
				}
				Assert.Equal(5L, db.Exec("SELECT sum(qty) FROM MParts_Stock WHERE part_number = 'K88-FLT' AND cost = 10"));
				Assert.Equal(1L, db.Exec("SELECT count(*) FROM MParts_Serial WHERE serial = 'M-88' AND cost = 100 AND price = 450 AND condition = 'Overhauled'"));
			}
			finally { wo.Close(); wo.Dispose(); }
		}

		// On an R/O, 5 and 3 of a part taken from stock; the 3 deleted with the part put back, then the item: the
		// part's usage (Master Parts' Usage) falls to 5, then 0, and each use names the R/O.
		[Fact]
		public void DeletePartAndItem_PutBackOnAnRO_UsageFallsAndNamesTheRO()
		{
			db.Exec("INSERT INTO MParts (part_number, descrip, class, general_cost, general_retail) VALUES ('K49-NUT', 'Nut', 'Standard', 1, 2)");
			db.Exec("INSERT INTO MParts_Stock (part_number, loc_id, cust_id, qty) VALUES ('K49-NUT', 'K49-RO', 'Stock', 20)");
			Overview ov = new Overview(db.dbString, "admin");
			ov.AddNew("K49-RO", "Prop Shop", true, false, "", "Blue Sky Air", "", "");
			new Estimate(db.dbString, "admin").AddNewItem(ov.PrimaryKey);
			RensaTra.WO.MainWO wo = new RensaTra.WO.MainWO(Settings("K49-RO"), ov.PrimaryKey, 0);
			wo.Show();
			try
			{
				foreach (int qty in new[] { 5, 3 })
				{
					Call(wo, "OpenPartScreen", new Parts(db.dbString, "admin").AddNew(ItemID(wo), "K49-NUT", "", qty), false);
					Click(Get<Form>(wo, "myFrm_EditPart"), "c1DeductStock_Click");
				}
				Assert.Equal(8, EBisLib.Records.MasterParts.Usage.GetUsage(db.dbString, "K49-NUT", "K49-RO"));
				RunAnswering(() => Get<C1.Win.C1Command.C1Command>(Get<Form>(wo, "myFrm_EditPart"), "c1DeletePart").PerformClick(), Answer(DialogResult.Yes));
				Assert.Equal(5, EBisLib.Records.MasterParts.Usage.GetUsage(db.dbString, "K49-NUT", "K49-RO"));
				RunAnswering(() => Get<Button>(wo, "cmdDeleteItem").PerformClick(), Answer(DialogResult.Yes));
				Assert.Equal(0, EBisLib.Records.MasterParts.Usage.GetUsage(db.dbString, "K49-NUT", "K49-RO"));
				Assert.Equal(20, Parts.QtyInStock(db.dbString, "K49-RO", "K49-NUT"));
				Assert.All(EBisLib.Records.MasterParts.Usage.ListUsage(db.dbString, "K49-NUT", "K49-RO").Rows.Cast<System.Data.DataRow>(), r => Assert.Equal("R/O " + ov.WorkOrderNumber, r["type_info"]));
			}
			finally { wo.Close(); wo.Dispose(); }
		}

		// 2 of a part received on a P/O onto a line (and given to a technician), 3 taken from stock onto another;
		// the P/O's line deleted with the parts put back, then the other: usage stays 3, then 0; the stock is 5.
		[Fact]
		public void DeletePart_PutBack_OfPartsAPOBrought_TakesNoUsage()
		{
			db.Exec("INSERT INTO MParts (part_number, descrip, class, general_cost, general_retail) VALUES ('K93-GSK', 'Gasket', 'Standard', 5, 9)");
			db.Exec("INSERT INTO MParts_Stock (part_number, loc_id, cust_id, qty, cost) VALUES ('K93-GSK', 'K93-PB', 'Stock', 3, 5)");
			Overview ov;
			RensaTra.WO.MainWO wo = OpenOrder("K93-PB", "N93KA", out ov);
			try
			{
				long poLine = new Parts(db.dbString, "admin").AddNew(ItemID(wo), "K93-GSK", "", 2);
				EBisLib.Records.PO.Parts.Destinations dest = new EBisLib.Records.PO.Parts.Destinations(db.dbString, "admin");
				dest.Load(db.Exec("INSERT INTO PO_Parts_Dest (qty, dest, dest_num, dest_item) VALUES (2, 'Work Order', @num, 1)", "@num", ov.WorkOrderNumber));
				EBisLib.Records.PO.Parts.DestinationInfo info = new EBisLib.Records.PO.Parts.DestinationInfo();
				EBisLib.Records.PO.Parts.ClearDestinationInfo.Clear(ref info);
				info.PartNumber = "K93-GSK"; info.LocationID = "K93-PB"; info.CompanyName = "Prop Shop"; info.PONumber = "9301"; info.Cost = 5;
				dest.AddtoDestination(info, 2);
				Parts.PullInfo_Clear_PO(db.dbString, poLine, "admin", "tech1");
				long stockLine = new Parts(db.dbString, "admin").AddNew(ItemID(wo), "K93-GSK", "", 3);
				Call(wo, "OpenPartScreen", stockLine, false);
				Click(Get<Form>(wo, "myFrm_EditPart"), "c1DeductStock_Click");
				foreach (long line in new[] { poLine, stockLine })
				{
					Call(wo, "OpenPartScreen", line, false);
					RunAnswering(() => Get<C1.Win.C1Command.C1Command>(Get<Form>(wo, "myFrm_EditPart"), "c1DeletePart").PerformClick(), Answer(DialogResult.Yes));
					Assert.Equal(line == poLine ? 3 : 0, EBisLib.Records.MasterParts.Usage.GetUsage(db.dbString, "K93-GSK", "K93-PB"));
				}
				Assert.Equal(5, Parts.QtyInStock(db.dbString, "K93-PB", "K93-GSK"));
			}
			finally { wo.Close(); wo.Dispose(); }
		}
	}
}
