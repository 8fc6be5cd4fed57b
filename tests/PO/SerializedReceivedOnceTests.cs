// A serialized part received on a parts P/O (Parts Arrived, its serial asked) is kept as its serial
// row alone, not also as a stock row, so it is counted once. Two serials received in two shipments onto
// one W/O line both stay on it, and Delete Part puts both pieces back. So do two onto one OTC line. A line
// received whole after a serial prompt was cancelled asks the serial of each of its destinations.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

using static WOTests.WOScreenFormsTests; // RunAnswering, Answer, Press

namespace POTests
{
	public partial class PurchaseOrderTests
	{
		// Parts Arrived on the selected line: no labels, one piece received, its serial typed once the prompt has loaded
		static void ArriveSerial(RensaTra.PO.POMainScreen po, string Serial)
		{
			// A form is added once and never removed, so each dialog is handled at most once.
			// Unlike Driving, its DialogResult is not checked.
			HashSet<Form> done = new HashSet<Form>();
			Timer t = new Timer();
			t.Interval = 50;
			t.Tick += delegate
			{
				// The newest visible modal form not yet handled is answered first.
				Form f = Application.OpenForms.Cast<Form>().LastOrDefault(o => o.Visible && o.Modal && !done.Contains(o));
				if (f == null) return;
				done.Add(f);
				string name = f.GetType().Name;
				// The partial shipment screen receives one piece and is closed if processing left
				// it open. The serial prompt gets Serial. Any other dialog, such as the label
				// printout choice, is closed unanswered.
				if (name == "PartialShipment") f.BeginInvoke((MethodInvoker)delegate { if (Receive(1)(f)) f.Close(); });
				else if (name == "EnterName") f.BeginInvoke((MethodInvoker)delegate { Field<TextBox>(f, "txtInfo").Text = Serial; Click(f, "cmdAdd"); });
				else f.BeginInvoke((MethodInvoker)delegate { f.Close(); });
			};
			t.Start();
			// The timer is stopped in finally, even when the check-in throws.
			try { Click(po, "c1CheckIn"); }
			finally { t.Stop(); t.Dispose(); }
		}

		[Fact]
		public void PartsPO_SerializedPartReceived_KeptAsItsSerialAlone()
		{
			// The Serialized class makes receiving ask for a serial.
			db.Exec("INSERT INTO MParts (part_number, descrip, class, general_cost) VALUES ('SN-MAG-78', 'Magneto', 'Serialized', 300)");
			RensaTra.mdiMain main = Main();
			RensaTra.PO.POMainScreen po = NewPO(main, "Mag Supply", false);
			Driving(() => Click(po, "c1NewPart"), new Queue<string>(new[] { "SN-MAG-78", "1", "300", "Stock" }), null, null);
			SelectLine(po, 1);
			ArriveSerial(po, "M78-001");

			Assert.Equal(1, db.Count("SELECT count(*) FROM MParts_Serial WHERE part_number = 'SN-MAG-78' AND loc_id = 'Main' AND serial = 'M78-001'"));
			// With no stock row at all, isnull turns the empty sum into 0.
			Assert.Equal(0, db.Count("SELECT isnull(sum(qty),0) FROM MParts_Stock WHERE part_number = 'SN-MAG-78'"));
			po.Close();
			main.Dispose();
		}

		[Fact]
		public void PartsPO_TwoSerialsArrivedOnOneWOLine_BothKept_DeletePartPutsBothBack()
		{
			// The status is inserted only when missing, since the shared database may already hold
			// it.
			if (db.Count("SELECT count(*) FROM WO_Status WHERE status = 'In Work'") == 0) db.Exec("INSERT INTO WO_Status (status, status_type) VALUES ('In Work', 'Open')");
			db.Exec("INSERT INTO MParts (part_number, descrip, class, general_cost) VALUES ('SN-ALT-87', 'Alternator', 'Serialized', 200)");
			db.Exec("INSERT INTO WO_Overview (work_order, loc_id, status, is_ro, is_quote) VALUES ('W-8731', 'Main', 'In Work', 0, 0)");
			db.Exec("INSERT INTO WO_Estimate (fid, item_num) SELECT id, 1 FROM WO_Overview WHERE work_order = 'W-8731'");
			// The W/O line is waiting for 2 as Ordered, so the arrivals fill it rather than adding
			// a line.
			db.Exec("INSERT INTO WO_Parts (fid, part_number, qty_needed, qty_used, request_status) SELECT e.id, 'SN-ALT-87', 2, 0, 'Ordered' FROM WO_Estimate e JOIN WO_Overview o ON o.id = e.fid WHERE o.work_order = 'W-8731'");
			RensaTra.mdiMain main = Main();
			RensaTra.PO.POMainScreen po = NewPO(main, "Alt Supply", false);
			Driving(() => Click(po, "c1NewPart"), new Queue<string>(new[] { "SN-ALT-87", "2", "200", "Work Order: W-8731", "1" }), null, null);
			SelectLine(po, 1);
			// Each call is a separate shipment of one piece with its own serial.
			ArriveSerial(po, "A87-1");
			ArriveSerial(po, "A87-2");
			po.Close();

			RensaTra.WO.MainWO wo = new RensaTra.WO.MainWO(main.mySettings, db.Count("SELECT id FROM WO_Overview WHERE work_order = 'W-8731'"), 0);
			wo.Show();
			wo.GetType().GetMethod("OpenPartScreen", ANY).Invoke(wo, new object[] { (long)db.Count("SELECT p.id FROM WO_Parts p WHERE p.part_number = 'SN-ALT-87'"), false });
			Form part = Field<Form>(wo, "myFrm_EditPart");
			// Both serials stay on the one line, joined with a comma and a space.
			Assert.Equal("A87-1, A87-2", Field<TextBox>(part, "txtSerial_New").Text);
			// The delete is confirmed Yes, and both pieces must be back as serial rows.
			RunAnswering(() => Field<C1.Win.C1Command.C1Command>(part, "c1DeletePart").PerformClick(), Answer(DialogResult.Yes));
			Assert.Equal(2, db.Count("SELECT count(*) FROM MParts_Serial WHERE part_number = 'SN-ALT-87' AND serial IN ('A87-1', 'A87-2')"));
			wo.Close();
			main.Dispose();
		}

		// A serialized line received whole into its two stock destinations, on a check-in whose serial prompt was cancelled once
		[Fact]
		public void PartsPO_FullCheckIn_AfterACancelledSerial_AsksTheSerialOfEachDestination()
		{
			db.Exec("INSERT INTO MParts (part_number, descrip, class, general_cost) VALUES ('SN-VAC-21', 'Vacuum pump', 'Serialized', 150)");
			RensaTra.mdiMain main = Main();
			RensaTra.PO.POMainScreen po = NewPO(main, "Pump Supply", false);
			Driving(() => Click(po, "c1NewPart"), new Queue<string>(new[] { "SN-VAC-21", "1", "150", "Stock" }), null, null);
			// A second destination of quantity 1 is copied from the first, so the line has two
			// destinations to be asked about.
			db.Exec("INSERT INTO PO_Parts_Dest (qty, qty_assign, fid, dest, dest_num, dest_item, processed) SELECT 1, 0, d.fid, d.dest, d.dest_num, d.dest_item, 0 "
				+ "FROM PO_Parts_Dest d, PO_Parts p WHERE d.fid = p.id AND p.part_number = 'SN-VAC-21'");
			RensaTra.PO.Part.CheckInParts c = CheckIn(main, po, "SN-VAC-21");
			RensaTra.PO.Part.CheckInScreenInfo s = new RensaTra.PO.Part.CheckInScreenInfo();
			s.PartClass = "Serialized";
			// Each answer types a serial into the prompt, clicks Add, and reports success.
			Func<string, Func<Form, bool>> serial = sn => f => { Field<TextBox>(f, "txtInfo").Text = sn; Click(f, "cmdAdd"); return true; };

			// One piece goes into the first destination, and its serial prompt is cancelled, so
			// nothing is kept from this check-in.
			RunAnswering(() => c.CheckIn_PartialShipment(s, db.Count("SELECT min(d.id) FROM PO_Parts_Dest d, PO_Parts p WHERE d.fid = p.id AND p.part_number = 'SN-VAC-21'"), 1), Press("cmdCancel"));
			// The full check-in then asks once per destination: V21-1 for the first, V21-2 for the
			// second.
			RunAnswering(() => c.CheckIn_FullQty(s), serial("V21-1"), serial("V21-2"));
			Assert.Equal(2, db.Count("SELECT count(*) FROM MParts_Serial WHERE part_number = 'SN-VAC-21' AND serial IN ('V21-1', 'V21-2')"));
			po.Close();
			main.Dispose();
		}

		[Fact]
		public void PartsPO_TwoSerialsArrivedOnOneOTCLine_BothKept()
		{
			db.Exec("INSERT INTO MParts (part_number, descrip, class, general_cost) VALUES ('SN-STR-92', 'Starter', 'Serialized', 200)");
			db.Exec("INSERT INTO OTC_Overview (num, cust_id, status, loc_id, company_name, is_invoice) VALUES (9204, 1, 'Open', 'Main', '', 1)");
			// The OTC line needs 2 and has shipped 0, so both arrivals fill it.
			db.Exec("INSERT INTO OTC_Parts (fid, part_number, qty_need, qty_ship, your_price) SELECT id, 'SN-STR-92', 2, 0, 0 FROM OTC_Overview WHERE num = 9204");
			RensaTra.mdiMain main = Main();
			RensaTra.PO.POMainScreen po = NewPO(main, "Starter Supply", false);
			Driving(() => Click(po, "c1NewPart"), new Queue<string>(new[] { "SN-STR-92", "2", "200", "OTC Invoice: 9204" }), null, null);
			SelectLine(po, 1);
			ArriveSerial(po, "S92-1");
			ArriveSerial(po, "S92-2");
			// Two pieces shipped onto the one line, with their serials joined in arrival order.
			Assert.Equal(1, db.Count("SELECT count(*) FROM OTC_Parts WHERE part_number = 'SN-STR-92' AND qty_ship = 2 AND serial = 'S92-1, S92-2'"));
			po.Close();
			main.Dispose();
		}
	}
}
