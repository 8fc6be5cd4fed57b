/*
 * Go to > Over the Counter: opens an OTC invoice or quote by its number, starts new ones, and opens
 * the lists of quotes and invoices. Each choice is passed to the main window through an event.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EBisLib.Records.OTC;

namespace RensaTra.OTC
{
	public partial class OTCLoad : Form
	{
		/// <summary>
		/// Supplies the connection string and user name for the saved window position, and the
		/// location and company for the number lookup.
		/// </summary>
		private Settings mySettings;
		private TextBox txtNumber = new TextBox();
		private RadioButton optInvoice = new RadioButton();
		private RadioButton optQuote = new RadioButton();
		private Button cmdOpen = new Button();
		private Button cmdNewInvoice = new Button();
		private Button cmdNewQuote = new Button();
		private ComboBox cmbList = new ComboBox();
		private Button cmdList = new Button();

		/// <summary>
		/// The form opens nothing itself. Each button raises one of these events, and a button
		/// whose event has no handler does nothing.
		/// </summary>
		public event LoadOTCInvoice Load_OTCInvoice;
		public event LoadOTCQuote Load_OTCQuote;
		public event CreateOTCInvoice Create_OTCInvoice;
		public event CreateOTCQuote Create_OTCQuote;
		public event LoadOTCListing Load_OTCListing;

		public OTCLoad(Settings settings)
		{
			mySettings = settings;
			this.Text = "Over the Counter";
			this.Name = "OTCLoad";
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.ClientSize = new Size(300, 150);
			this.StartPosition = FormStartPosition.Manual;

			Label lbl = new Label();
			lbl.Text = "Number";
			lbl.SetBounds(8, 11, 60, 20);
			txtNumber.SetBounds(70, 8, 100, 21);
			optInvoice.Text = "Invoice";
			optInvoice.Checked = true;
			optInvoice.SetBounds(70, 32, 70, 20);
			optQuote.Text = "Quote";
			optQuote.SetBounds(145, 32, 70, 20);
			cmdOpen.Text = "&Open";
			cmdOpen.SetBounds(215, 7, 75, 23);
			cmdOpen.Click += new EventHandler(cmdOpen_Click);
			cmdNewInvoice.Text = "New &Invoice";
			cmdNewInvoice.SetBounds(8, 62, 135, 23);
			cmdNewInvoice.Click += new EventHandler(cmdNewInvoice_Click);
			cmdNewQuote.Text = "New &Quote";
			cmdNewQuote.SetBounds(155, 62, 135, 23);
			cmdNewQuote.Click += new EventHandler(cmdNewQuote_Click);
			cmbList.DropDownStyle = ComboBoxStyle.DropDownList;
			// The combo holds the enum values themselves, so cmdList_Click can cast SelectedItem
			// straight back. Quotes_ForCustomer is not offered here.
			foreach (OTCListingTypes t in new OTCListingTypes[] { OTCListingTypes.Invoices_Open, OTCListingTypes.Invoices_WaitingForParts, OTCListingTypes.Invoices_Review,
				OTCListingTypes.Invoices_Processed, OTCListingTypes.Invoices_Unpaid, OTCListingTypes.Invoices_All, OTCListingTypes.Quotes_Newest, OTCListingTypes.Quotes_All })
				cmbList.Items.Add(t);
			// Index 0 makes Invoices_Open the default, and a DropDownList cannot be left blank, so
			// List always has a type to send.
			cmbList.SelectedIndex = 0;
			cmbList.SetBounds(8, 100, 200, 21);
			cmdList.Text = "&List";
			cmdList.SetBounds(215, 99, 75, 23);
			cmdList.Click += new EventHandler(cmdList_Click);
			this.Controls.AddRange(new Control[] { lbl, txtNumber, optInvoice, optQuote, cmdOpen, cmdNewInvoice, cmdNewQuote, cmbList, cmdList });
			// Enter in the number box runs Open.
			this.AcceptButton = cmdOpen;

			// The first two saved values are the left and top position for this user and form
			// name. They take effect because StartPosition is Manual.
			int[] winsets = RensaTra.Controls.WindowSettings.GetWindowSettings(mySettings.dbString, mySettings.strUserName, "OTCLoad");
			this.Left = winsets[0];
			this.Top = winsets[1];
			// The position is stored under the same name "OTCLoad" when the form closes, ready for
			// the next GetWindowSettings.
			this.Closed += new EventHandler(OTCLoad_Closed);
		}

		private void OTCLoad_Closed(object sender, EventArgs e)
		{
			RensaTra.Controls.WindowSettings.SetWindowSettings(mySettings.dbString, mySettings.strUserName, "OTCLoad", this.Left, this.Top);
		}

		private void cmdOpen_Click(object sender, EventArgs e)
		{
			bool invoice = optInvoice.Checked;
			long id = OTC_Overview.GetMainID_FromOTCNumber(mySettings.dbString, txtNumber.Text.Trim(), mySettings.glb_LocNow, mySettings.MainCompany, invoice, false);
			// For an invoice, a number the first lookup does not find is tried again with the last
			// argument true. A quote is looked up once.
			if (id == 0 && invoice)
				id = OTC_Overview.GetMainID_FromOTCNumber(mySettings.dbString, txtNumber.Text.Trim(), mySettings.glb_LocNow, mySettings.MainCompany, true, true);
			// An ID of 0 is the not-found result, and the choice of invoice or quote is only
			// reported, not changed.
			if (id == 0)
			{
				MessageBox.Show(this, "There is no OTC " + (invoice ? "invoice" : "quote") + " number " + txtNumber.Text.Trim() + ".", "Not Found", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			if (invoice)
			{
				// The handlers receive the record's primary key, not the number the user typed.
				if (Load_OTCInvoice != null) Load_OTCInvoice(id);
			}
			else if (Load_OTCQuote != null) Load_OTCQuote(id);
		}

		private void cmdNewInvoice_Click(object sender, EventArgs e)
		{
			if (Create_OTCInvoice != null) Create_OTCInvoice();
		}

		private void cmdNewQuote_Click(object sender, EventArgs e)
		{
			if (Create_OTCQuote != null) Create_OTCQuote();
		}

		private void cmdList_Click(object sender, EventArgs e)
		{
			// Sends the listing type chosen in the combo, and the handler opens the list for it.
			if (Load_OTCListing != null) Load_OTCListing((OTCListingTypes)cmbList.SelectedItem);
		}
	}
}
