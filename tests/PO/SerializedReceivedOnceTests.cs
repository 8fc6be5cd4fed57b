// Issue 78 item 1: a serialized part received on a parts P/O (Parts Arrived, its serial asked) is kept as its serial
// row alone, not also as a stock row, so it is counted once.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace POTests
{
	public partial class PurchaseOrderTests
	{
		[Fact]
		public void PartsPO_SerializedPartReceived_KeptAsItsSerialAlone()
		{
			db.Exec("INSERT INTO MParts (part_number, descrip, class, general_cost) VALUES ('SN-MAG-78', 'Magneto', 'Serialized', 300)");
			RensaTra.mdiMain main = Main();
			RensaTra.PO.POMainScreen po = NewPO(main, "Mag Supply", false);
			Driving(() => Click(po, "c1NewPart"), new Queue<string>(new[] { "SN-MAG-78", "1", "300", "Stock" }), null, null);
			SelectLine(po, 1);
			// Parts Arrived: no labels, one piece received into stock, its serial typed once the prompt has loaded
			HashSet<Form> done = new HashSet<Form>();
			Timer t = new Timer();
			t.Interval = 50;
			t.Tick += delegate
			{
				Form f = Application.OpenForms.Cast<Form>().LastOrDefault(o => o.Visible && o.Modal && !done.Contains(o));
				if (f == null) return;
				done.Add(f);
				string name = f.GetType().Name;
				if (name == "PartialShipment") f.BeginInvoke((MethodInvoker)delegate { if (Receive(1)(f)) f.Close(); });
				else if (name == "EnterName") f.BeginInvoke((MethodInvoker)delegate { Field<TextBox>(f, "txtInfo").Text = "M78-001"; Click(f, "cmdAdd"); });
				else f.BeginInvoke((MethodInvoker)delegate { f.Close(); });
			};
			t.Start();
			try { Click(po, "c1CheckIn"); }
			finally { t.Stop(); t.Dispose(); }

			Assert.Equal(1, db.Count("SELECT count(*) FROM MParts_Serial WHERE part_number = 'SN-MAG-78' AND loc_id = 'Main' AND serial = 'M78-001'"));
			Assert.Equal(0, db.Count("SELECT isnull(sum(qty),0) FROM MParts_Stock WHERE part_number = 'SN-MAG-78'"));
			po.Close();
			main.Dispose();
		}
	}
}
