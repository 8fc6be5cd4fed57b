/*
 * A list of OTC invoices or quotes (one of the OTCListingTypes); a double-click or Enter opens the
 * one selected through Load_OTCInvoice / Load_OTCQuote.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EBisLib.Records.OTC;

namespace RensaTra.OTC
{
	public partial class OTCList : Form
	{
		/// <summary>
		/// Supplies the connection string, location and company for each RefreshList query.
		/// </summary>
		private Settings mySettings;
		private C1.Win.C1FlexGrid.C1FlexGrid c1List = new C1.Win.C1FlexGrid.C1FlexGrid();
		private OTCListingTypes myType;
		/// <summary>
		/// The customer filter passed to ListForScreen; it is "" when LoadListing is called without
		/// one.
		/// </summary>
		private string strCustomerID = "";

		public event LoadOTCInvoice Load_OTCInvoice;
		public event LoadOTCQuote Load_OTCQuote;

		/// <summary>
		/// The grid stays empty until LoadListing sets the listing type and fills it.
		/// </summary>
		public OTCList(Settings settings)
		{
			mySettings = settings;
			this.Name = "OTCList";
			this.ClientSize = new Size(520, 360);
			c1List.Dock = DockStyle.Fill;
			c1List.AllowEditing = false;
			c1List.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			c1List.DoubleClick += new EventHandler(c1List_DoubleClick);
			c1List.KeyPress += new KeyPressEventHandler(c1List_KeyPress);
			this.Controls.Add(c1List);
		}

		public bool IsQuotes
		{
			// The three Quotes_ values make the list query quotes and make OpenSelected raise
			// Load_OTCQuote. Every other type is treated as invoices.
			get { return myType == OTCListingTypes.Quotes_All || myType == OTCListingTypes.Quotes_Newest || myType == OTCListingTypes.Quotes_ForCustomer; }
		}

		public void LoadListing(OTCListingTypes type)
		{
			LoadListing(type, "");
		}

		public void LoadListing(OTCListingTypes type, string CustomerID)
		{
			myType = type;
			strCustomerID = CustomerID ?? "";
			// The caption uses the enum name after its first underscore, e.g.
			// Invoices_WaitingForParts gives "OTC Invoices: WaitingForParts".
			this.Text = (IsQuotes ? "OTC Quotes: " : "OTC Invoices: ") + type.ToString().Substring(type.ToString().IndexOf('_') + 1);
			RefreshList();
		}

		public void RefreshList()
		{
			string status = "";
			// Only the five invoice status types set a status. Invoices_All and every quote type
			// pass "" for it.
			switch (myType)
			{
				case OTCListingTypes.Invoices_Open: status = "Open"; break;
				case OTCListingTypes.Invoices_Processed: status = "Processed"; break;
				case OTCListingTypes.Invoices_WaitingForParts: status = "Waiting For Parts"; break;
				case OTCListingTypes.Invoices_Review: status = "Review"; break;
				case OTCListingTypes.Invoices_Unpaid: status = "Unpaid"; break;
			}
			// The fourth argument selects invoices rather than quotes, and the last one is true
			// only for Quotes_Newest.
			c1List.DataSource = OTC_Overview.ListForScreen(mySettings.dbString, mySettings.glb_LocNow, mySettings.MainCompany, !IsQuotes, status, strCustomerID,
				myType == OTCListingTypes.Quotes_Newest);
			// These column names must be present in the table that ListForScreen returns, because
			// the grid looks each one up by name.
			c1List.Cols["id"].Visible = false;
			c1List.Cols["num"].Caption = "Number";
			c1List.Cols["name"].Caption = "Customer";
			c1List.Cols["date_created"].Caption = "Created";
			c1List.Cols["status"].Caption = "Status";
			c1List.Cols["total_amount"].Caption = "Total";
			// Row 0 is the grid's header, so row 1 is the first record; it is selected only when
			// at least one record exists.
			if (c1List.Rows.Count > 1)
				c1List.Row = 1;
		}

		private void OpenSelected()
		{
			// A row below 1 means only the header or nothing is selected, so no event is raised.
			if (c1List.Row < 1) return;
			long id = Convert.ToInt64(c1List[c1List.Row, "id"]);
			if (IsQuotes)
			{
				if (Load_OTCQuote != null) Load_OTCQuote(id);
			}
			else if (Load_OTCInvoice != null) Load_OTCInvoice(id);
		}

		private void c1List_DoubleClick(object sender, EventArgs e) { OpenSelected(); }

		private void c1List_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Character 13 is Enter, which gives the keyboard the same action as a double-click.
			if (e.KeyChar == (char)13) OpenSelected();
		}
	}
}
