/*
 * Move Fuel: moves fuel from one line-service item (a farm tank or truck) to another, by quantity or
 * by the source's meter readings (checked against its last readings by ValidateMeters).
 */
using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1Input;

namespace RensaTra.Fuel
{
	public partial class Fuel_Move : System.Windows.Forms.Form
	{
		/// <summary>
		/// Choosing a different source reloads the meter boxes from that item's last readings, so
		/// the meters always describe the source and never the destination.
		/// </summary>
		private ComboBox cmbFrom = new ComboBox();
		private ComboBox cmbTo = new ComboBox();
		/// <summary>
		/// An empty or zero quantity tells Transfer to move what the source's meters ran instead.
		/// </summary>
		private C1NumericEdit c1Qty = new C1NumericEdit();
		/// <summary>
		/// Each begin box starts at the source's last reading; the end box starts at the same
		/// value, so a meter left alone counts as zero.
		/// </summary>
		private C1NumericEdit c1BeginMeter1 = new C1NumericEdit();
		private C1NumericEdit c1EndMeter1 = new C1NumericEdit();
		private C1NumericEdit c1BeginMeter2 = new C1NumericEdit();
		private C1NumericEdit c1EndMeter2 = new C1NumericEdit();
		private Button cmdTransfer = new Button();
		/// <summary>
		/// Supplies the connection string, the location, the inspection setting and the user name
		/// that every database call here uses.
		/// </summary>
		private Settings mySettings;

		/// <summary>
		/// Raised only after a successful transfer, with the source and destination ids.
		/// </summary>
		public event Successful_FuelTranfer Transferred;

		public Fuel_Move(Settings settings)
		{
			mySettings = settings;
			this.Text = "Move Fuel";
			this.Name = "Fuel_Move";
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.StartPosition = FormStartPosition.CenterParent;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.ClientSize = new System.Drawing.Size(330, 200);
			AddRow("From:", cmbFrom, 8);
			AddRow("To:", cmbTo, 36);
			AddRow("Qty:", c1Qty, 64);
			AddRow("Meter 1 begin / end:", c1BeginMeter1, 92);
			// AddRow puts the begin box at x 120 with width 96, ending at 216, so the end box at
			// 226 sits just to its right on the same row.
			c1EndMeter1.SetBounds(226, 92, 96, 21);
			this.Controls.Add(c1EndMeter1);
			AddRow("Meter 2 begin / end:", c1BeginMeter2, 120);
			c1EndMeter2.SetBounds(226, 120, 96, 21);
			this.Controls.Add(c1EndMeter2);
			// DropDownList lets the user pick only listed items, never type a name.
			cmbFrom.DropDownStyle = ComboBoxStyle.DropDownList;
			cmbTo.DropDownStyle = ComboBoxStyle.DropDownList;
			// Only the source list is hooked, because the meters belong to the item the fuel
			// leaves.
			cmbFrom.SelectedIndexChanged += new EventHandler(cmbFrom_SelectedIndexChanged);
			cmdTransfer.Text = "&Transfer";
			cmdTransfer.Name = "cmdTransfer";
			cmdTransfer.SetBounds(247, 166, 75, 24);
			cmdTransfer.Click += new EventHandler(cmdTransfer_Click);
			this.Controls.Add(cmdTransfer);
			// The lists are filled in Load rather than here, once the form is about to show.
			this.Load += new EventHandler(Fuel_Move_Load);
		}

		/// <summary>
		/// Rows are stacked 28 pixels apart by the callers; the label is dropped 3 pixels to line
		/// up with the control's text, and a ComboBox gets width 202 while other controls get 96.
		/// For example, top 64 puts the label at (8, 67) and the quantity box at (120, 64).
		/// </summary>
		private void AddRow(string label, Control ctl, int top)
		{
			Label lbl = new Label();
			lbl.Text = label;
			lbl.SetBounds(8, top + 3, 110, 20);
			ctl.SetBounds(120, top, ctl is ComboBox ? 202 : 96, 21);
			this.Controls.Add(lbl);
			this.Controls.Add(ctl);
		}

		private void Fuel_Move_Load(object sender, EventArgs e)
		{
			DataTable items = EBisLib.Records.Fuel.Items.List_ForSetup(mySettings.dbString, mySettings.glb_LocNow);
			cmbFrom.DisplayMember = cmbTo.DisplayMember = "Name";
			cmbFrom.ValueMember = cmbTo.ValueMember = "id";
			cmbFrom.DataSource = items;
			// The destination list gets its own copy because two lists bound to the same DataTable
			// share one position, and choosing a source would also move the destination.
			cmbTo.DataSource = items.Copy();
		}

		/// <summary>Starts the meters at the source's last readings; the second only for a truck with two meters.</summary>
		private void cmbFrom_SelectedIndexChanged(object sender, EventArgs e)
		{
			// With nothing selected there is no item to read, so the meters keep their values.
			if (cmbFrom.SelectedIndex < 0)
				return;
			// The item is looked up by its shown name, cmbFrom.Text, not by its id.
			EBisLib.Records.Fuel.FuelItem_Info inf = EBisLib.Records.Fuel.Items.Get_ItemInfo(mySettings.dbString, cmbFrom.Text, mySettings.glb_LocNow, mySettings.Parts_UseIndivInspect);
			c1BeginMeter1.Value = inf.LastMeter1;
			c1EndMeter1.Value = inf.LastMeter1;
			// Transfer reads this Visible flag to decide whether meter 2 counts, so hiding the
			// pair also drops meter 2 from the amount and from the saved readings.
			c1BeginMeter2.Visible = c1EndMeter2.Visible = inf.Fuel_HasTwoMeters;
			c1BeginMeter2.Value = inf.LastMeter2;
			c1EndMeter2.Value = inf.LastMeter2;
		}

		/// <summary>Moves the fuel: the quantity typed, or what the meters ran when no quantity is typed; "Success" or why not.</summary>
		public string Transfer()
		{
			// With no selection SelectedValue is null and Convert.ToInt32 gives 0.
			int from = Convert.ToInt32(cmbFrom.SelectedValue);
			int to = Convert.ToInt32(cmbTo.SelectedValue);
			valMeters vm = ValidateMeters.Validate_Meters(mySettings.dbString, from, c1BeginMeter1, c1EndMeter1, c1BeginMeter2, c1EndMeter2);
			// A failed check returns an empty string, which the click handler neither shows nor
			// treats as success.
			if (!vm.Continue)
				return "";
			// vm.m holds begin 1, end 1, begin 2 and end 2 in that order. For example, meter 1
			// running 1000 to 1150 and a visible meter 2 running 500 to 520 gives 150 + 20 = 170.
			double metered = (vm.m[1] - vm.m[0]) + (c1BeginMeter2.Visible ? vm.m[3] - vm.m[2] : 0);
			double qty = c1Qty.ValueIsDbNull ? 0 : Convert.ToDouble(c1Qty.Value);
			// A typed quantity is used as given, even when the meters ran a different amount.
			if (qty == 0)
				qty = metered;
			string res = EBisLib.Records.Fuel.Fuel_Inventory.Transfer(mySettings.dbString, from, to, qty, mySettings.strUserName);
			if (res == "Success")
			{
				// End readings are written only when the meters ran forward; with meter 2 hidden,
				// 0 is saved as its reading.
				if (metered > 0)
					EBisLib.Records.Fuel.Meters.Save(mySettings.dbString, from, vm.m[1], c1BeginMeter2.Visible ? vm.m[3] : 0);
				if (Transferred != null)
					Transferred(from, to);
			}
			return res;
		}

		private void cmdTransfer_Click(object sender, EventArgs e)
		{
			string res = Transfer();
			// "Success" closes the dialog, an empty string stays silent and any other text is
			// shown as the reason.
			if (res == "Success")
				this.Close();
			else if (res != "")
				MessageBox.Show(this, "The fuel could not be moved due to the following reason:\r\n\r\n" + res);
		}
	}
}
