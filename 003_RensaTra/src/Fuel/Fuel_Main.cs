/*
 * A line services invoice: its customer and aircraft, its lines and totals. Adds fuel (or another
 * line-service item) from stock, edits the billing information (terms, discounts, tax) in
 * Fuel_BillInfo and a line's extra charges in Fuel_ExtraCharges, adds more fuel to a fuel line
 * (Fuel_EditInvoice_AddMoreFuel) or edits a part line's inspection information (Fuel_EditPartInspect),
 * removes a line (giving back what it took), previews the printed invoice and processes (closes) it.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RensaTra.Fuel
{
	public partial class Fuel_Main : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblHeader;
		private C1.Win.C1FlexGrid.C1FlexGrid c1List;
		private System.Windows.Forms.Label lblTotals;
		private System.Windows.Forms.Button cmdAddFuel;
		private System.Windows.Forms.Button cmdBillInfo;
		private System.Windows.Forms.Button cmdCharges;
		private System.Windows.Forms.Button cmdPreview;
		private System.Windows.Forms.Button cmdEditLine;
		private System.Windows.Forms.Button cmdProcess;
		private System.Windows.Forms.Button cmdRemoveLine;
		private Settings mySettings;
		/// <summary>
		/// This is null until LoadInvoice runs. Every button handler reads it, so an invoice must
		/// be loaded before the form is used.
		/// </summary>
		private EBisLib.Records.Fuel.Invoice.Overview myOv;

		public Fuel_Main(Settings settings)
		{
			InitializeComponent();
			mySettings = settings;
		}

		private void InitializeComponent()
		{
			this.lblHeader = new System.Windows.Forms.Label();
			this.c1List = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.lblTotals = new System.Windows.Forms.Label();
			this.cmdAddFuel = new System.Windows.Forms.Button();
			this.cmdBillInfo = new System.Windows.Forms.Button();
			this.cmdCharges = new System.Windows.Forms.Button();
			this.cmdPreview = new System.Windows.Forms.Button();
			this.cmdEditLine = new System.Windows.Forms.Button();
			this.cmdProcess = new System.Windows.Forms.Button();
			this.cmdRemoveLine = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.lblHeader.Location = new System.Drawing.Point(8, 8);
			this.lblHeader.Size = new System.Drawing.Size(668, 36);
			this.c1List.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.c1List.AllowEditing = false;
			this.c1List.Location = new System.Drawing.Point(8, 48);
			this.c1List.Name = "c1List";
			this.c1List.Size = new System.Drawing.Size(668, 230);
			this.c1List.DoubleClick += new EventHandler(this.cmdEditLine_Click);
			this.lblTotals.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.lblTotals.Location = new System.Drawing.Point(8, 284);
			this.lblTotals.Size = new System.Drawing.Size(668, 20);
			SetButton(this.cmdAddFuel, "cmdAddFuel", "&Add Item", 8, new EventHandler(this.cmdAddFuel_Click));
			SetButton(this.cmdBillInfo, "cmdBillInfo", "&Billing Info", 100, new EventHandler(this.cmdBillInfo_Click));
			SetButton(this.cmdCharges, "cmdCharges", "Extra &Charges", 192, new EventHandler(this.cmdCharges_Click));
			SetButton(this.cmdPreview, "cmdPreview", "Pre&view", 284, new EventHandler(this.cmdPreview_Click));
			SetButton(this.cmdEditLine, "cmdEditLine", "&Edit Line", 392, new EventHandler(this.cmdEditLine_Click));
			SetButton(this.cmdProcess, "cmdProcess", "&Process", 592, new EventHandler(this.cmdProcess_Click));
			SetButton(this.cmdRemoveLine, "cmdRemoveLine", "&Remove Line", 500, new EventHandler(this.cmdRemoveLine_Click));
			this.ClientSize = new System.Drawing.Size(684, 342);
			this.Controls.Add(this.lblHeader);
			this.Controls.Add(this.c1List);
			this.Controls.Add(this.lblTotals);
			this.Name = "Fuel_Main";
			this.Text = "Line Services Invoice";
			this.ResumeLayout(false);
		}

		private void SetButton(Button cmd, string Name, string Text, int Left, EventHandler Click)
		{
			cmd.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			cmd.FlatStyle = FlatStyle.System;
			cmd.Location = new System.Drawing.Point(Left, 310);
			cmd.Name = Name;
			cmd.Size = new System.Drawing.Size(84, 24);
			cmd.Text = Text;
			cmd.Click += Click;
			this.Controls.Add(cmd);
		}

		public long LoadedID
		{
			// The property gives 0 while no invoice has been loaded.
			get { return myOv == null ? 0 : myOv.PrimaryKey; }
		}

		/// <summary>Shows the invoice with that id.</summary>
		public void LoadInvoice(long InvoiceID)
		{
			// A new Overview is built on every load, so changes made by other screens or by
			// Process are read again.
			myOv = new EBisLib.Records.Fuel.Invoice.Overview(mySettings.dbString, mySettings.strUserName);
			myOv.Load(InvoiceID);
			RefreshInvoice();
		}

		private void RefreshInvoice()
		{
			// The customer name and totals come from the first row of Vert_Info, and the lines
			// come from the Items table.
			DataSet ds = EBisLib.Records.Fuel.Invoice.Overview.GetInvoice(mySettings.dbString, (int)myOv.PrimaryKey);
			DataRow v = ds.Tables["Vert_Info"].Rows[0];
			this.Text = "Line Services Invoice " + myOv.InvoiceNumber;
			lblHeader.Text = "Invoice " + myOv.InvoiceNumber + "   " + v["name"] + "   Aircraft " + myOv.RegistrationNumber
				+ (myOv.IsInvoiceOpen ? "" : "   (Processed " + myOv.DateCompleted + ")");
			// Only five fields are copied, so the grid columns are fixed: 1 id (hidden), 2 Item, 3
			// Qty, 4 Retail, 5 Total. cmdRemoveLine_Click reads the "Item" column by name.
			DataTable lines = new DataTable();
			lines.Columns.Add("id", typeof(long));
			lines.Columns.Add("Item", typeof(string));
			lines.Columns.Add("Qty", typeof(double));
			lines.Columns.Add("Retail", typeof(double));
			lines.Columns.Add("Total", typeof(double));
			foreach (DataRow r in ds.Tables["Items"].Rows)
				lines.Rows.Add(r["id"], r["name"], r["qty"], r["retail"], r["total_retail"]);
			c1List.DataSource = lines;
			// column 1 is the line's id (0 is the grid's fixed column)
			c1List.Cols[1].Visible = false;
			c1List.Cols[4].Format = "c";
			c1List.Cols[5].Format = "c";
			// the fuel discount worded as the printed invoice words it
			string discount = "";
			EBisLib.Records.Fuel.Invoice.DiscountType dt = myOv.Discount_Type;
			// The discount is worded only when discounting is on and the number is nonzero. For
			// example, Cost_Over with 0.1 reads as a price of 10% over cost, in the culture's
			// percent format. Any type not named here falls to "off retail".
			if (myOv.Discount_Use && myOv.Discount_Number != 0)
				discount = "   This reflects " + (dt == EBisLib.Records.Fuel.Invoice.DiscountType.Cents_Off_Per_Gallon ? "a discount of " + myOv.Discount_Number.ToString("c") + " per gallon"
					: dt == EBisLib.Records.Fuel.Invoice.DiscountType.Cost_Over ? "a price of " + myOv.Discount_Number.ToString("p") + " over cost"
					: dt == EBisLib.Records.Fuel.Invoice.DiscountType.Cents_Over_Cost_Per_Gallon ? "a price of " + myOv.Discount_Number.ToString("c") + " per gallon over cost"
					: "a discount of " + myOv.Discount_Number.ToString("p") + " off retail") + " on fuel.";
			// Fuel taxes and other taxes are shown as one sum; for example, 12.50 and 3.00 show as
			// 15.50 in the culture's currency format.
			lblTotals.Text = "Tax: " + (Convert.ToDouble(v["total_fuel_taxes"]) + Convert.ToDouble(v["total_tax"])).ToString("c") + "   Total: " + Convert.ToDouble(v["total"]).ToString("c") + discount;
			// Add, Process and Remove are enabled only for an open invoice the user may edit. The
			// other buttons stay enabled, and the screens they open are told the open state or
			// given myOv.
			bool open = myOv.IsInvoiceOpen && myOv.Security_CanEdit;
			cmdAddFuel.Enabled = open;
			cmdProcess.Enabled = open;
			cmdRemoveLine.Enabled = open;
		}

		/// <summary>Puts Qty of the named item on the invoice; "Success" or why not.</summary>
		public string AddItem(string ItemName, double Qty)
		{
			// The trailing zeros, false and empty string are passed the same for every item added
			// here. The invoice is reloaded whatever the result, and cmdAddFuel_Click compares the
			// message with "Success".
			EBisLib.Records.Fuel.Invoice.AddItem_Result res = EBisLib.Records.Fuel.Invoice.Item.Add_FuelItem(mySettings.dbString, myOv.LocationID, myOv.PrimaryKey,
				ItemName, Qty, LanraRel.Config.Users.GetID(mySettings.dbString, mySettings.strUserName), 0, 0, 0, 0, false, "", 0);
			LoadInvoice(myOv.PrimaryKey);
			return res.Message;
		}

		private void cmdAddFuel_Click(object sender, System.EventArgs e)
		{
			// Every setup item of the invoice's location is offered by name only, and the chosen
			// name goes to AddItem as text.
			DataTable items = EBisLib.Records.Fuel.Items.List_ForSetup(mySettings.dbString, myOv.LocationID);
			DataTable names = new DataTable();
			names.Columns.Add("Name", typeof(string));
			foreach (DataRow r in items.Rows)
				names.Rows.Add(r["Name"]);
			string name = ObreRa.MultiUse.EnterName_FromDropDown.ShowScreen("Add Item", "Item", "", false, names, false);
			if (name == "")
				return;
			double[] qty = ObreRa.MultiUse.EnterName.ShowScreen_Number("Add Item", "Qty", "0", true);
			// A -1 in element 0 is treated as cancelled, and a quantity of zero or less is
			// refused.
			if (qty[0] == -1 || qty[1] <= 0)
				return;
			string res = AddItem(name, qty[1]);
			if (res != "Success")
				MessageBox.Show(this, "The item could not be added due to the following reason:\r\n\r\n" + res);
		}

		private void cmdBillInfo_Click(object sender, System.EventArgs e)
		{
			Fuel_BillInfo frm = new Fuel_BillInfo(mySettings, myOv);
			frm.ShowDialog(this);
			frm.Dispose();
			// The invoice is reloaded because billing changes can alter the totals and discount
			// wording.
			LoadInvoice(myOv.PrimaryKey);
		}

		private void cmdCharges_Click(object sender, System.EventArgs e)
		{
			if (c1List.RowSel < 1)
				return;
			Fuel_ExtraCharges frm = new Fuel_ExtraCharges(mySettings, Convert.ToInt32(c1List[c1List.RowSel, "id"]), myOv.IsInvoiceOpen);
			frm.ShowDialog(this);
			frm.Dispose();
			// Only the data is reread here; myOv is kept, unlike LoadInvoice, which rebuilds it.
			RefreshInvoice();
		}

		/// <summary>The selected line: a fuel line gets more fuel, a master part line its inspection information.</summary>
		private void cmdEditLine_Click(object sender, System.EventArgs e)
		{
			if (c1List.RowSel < 1)
				return;
			EBisLib.Records.Fuel.Invoice.Item itm = new EBisLib.Records.Fuel.Invoice.Item(mySettings.dbString, mySettings.strUserName);
			itm.Load(Convert.ToInt64(c1List[c1List.RowSel, "id"]));
			Form frm;
			// A type 1 line gets the more-fuel dialog only while the invoice is open. A type 10
			// line opens its inspection screen in any state. Any other line returns with no dialog
			// and no reload.
			if (itm.LineType == 1 && myOv.IsInvoiceOpen)
			{
				Fuel_EditInvoice_AddMoreFuel more = new Fuel_EditInvoice_AddMoreFuel(mySettings, LanraRel.Config.Users.GetID(mySettings.dbString, mySettings.strUserName), myOv, itm);
				// This refreshes the lines and totals while the more-fuel dialog is still open.
				more.AddedMoreFuel += new GeneralDelegate(RefreshInvoice);
				frm = more;
			}
			else if (itm.LineType == 10)
				frm = new Fuel_EditPartInspect(mySettings, myOv, itm);
			else
				return;
			frm.ShowDialog(this);
			frm.Dispose();
			// The part line is saved after its dialog closes, so what the inspection screen set on
			// itm is stored.
			if (itm.LineType == 10)
				itm.SaveInfo();
			LoadInvoice(myOv.PrimaryKey);
		}

		private void cmdRemoveLine_Click(object sender, System.EventArgs e)
		{
			// With no selection the check stops before the question is asked.
			if (c1List.RowSel < 1 || MessageBox.Show(this, "Remove the line " + c1List[c1List.RowSel, "Item"] + "?", "Remove Line?", MessageBoxButtons.YesNo,
				MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
				return;
			// The line is removed with the location and the user's id, then the invoice is
			// reloaded.
			EBisLib.Records.Fuel.Invoice.Item.Remove_Line(mySettings.dbString, myOv.LocationID, Convert.ToInt64(c1List[c1List.RowSel, "id"]),
				LanraRel.Config.Users.GetID(mySettings.dbString, mySettings.strUserName));
			LoadInvoice(myOv.PrimaryKey);
		}

		private void cmdPreview_Click(object sender, System.EventArgs e)
		{
			EBisLib.Reports.EBisReportInfo info = RensaTra.Reports.SetEBisReportInfo.SetGeneralInfo(mySettings, "Line Services Invoice");
			// in the invoice's currency override (the default currency when it has none, or one not in Currencies)
			int lcid = myOv.CurrencyOverride == "" ? 0 : LanraRel.Config.Currency.GetCurrencyID_FromCurrencyName(mySettings.dbString, myOv.CurrencyOverride);
			// An lcid of 0 means no usable override was found, so the report uses the default
			// LCID.
			RendaFen.Fuel.Invoice_Fuel rpt = new RendaFen.Fuel.Invoice_Fuel(info, (int)myOv.PrimaryKey, mySettings.UseGrayOnPrintouts, lcid == 0 ? mySettings.DefaultLCID : lcid,
				myOv.InvoiceNumber, mySettings.Use4DecimalsForFuel);
			RensaTra.Reports.ShowReport.Show(rpt, this, "Line Services Invoice " + myOv.InvoiceNumber);
		}

		private void cmdProcess_Click(object sender, System.EventArgs e)
		{
			if (MessageBox.Show(this, "Process this invoice?  It can no longer be changed.", "Process Invoice?", MessageBoxButtons.YesNo,
				MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
			{
				// Processing runs first, then the invoice is logged to the integration table under
				// "fuel" with its id and number. The reload then turns off Add, Process and Remove
				// once the invoice no longer reads as open.
				EBisLib.Records.Fuel.Invoice.Overview.Process(mySettings.dbString, myOv.PrimaryKey);
				EBisLib.Security.Security_Base.LogToIntegrationTable(mySettings.dbString, "fuel", myOv.PrimaryKey.ToString(), myOv.InvoiceNumber, "", "", "", "", 1, myOv.LocationID, myOv.CompanyName, false);
				LoadInvoice(myOv.PrimaryKey);
			}
		}
	}
}
