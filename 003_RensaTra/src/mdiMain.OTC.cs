/*
 * The counter sales commands of the main window (Create > New OTC Invoice, OTC Quote; Go to > Over the
 * Counter) in the pattern of mdiMain.SubForms.cs: one screen for quotes and one for invoices, each built on
 * first use, MdiParent set, its events wired and unhooked when it closes; the same for the
 * Over the Counter window and the quote and invoice lists.
 */
using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1Command;
using EBisLib.Records.Customers;
using RensaTra.OTC;

namespace RensaTra
{
	public partial class mdiMain
	{
		#region Create
		private void c1NewOTCInvoice_Click(object sender, ClickEventArgs e)
		{
			// true creates an invoice; the quote command below passes false.
			CreateOTC(true);
		}

		private void c1NewOTCQuote_Click(object sender, ClickEventArgs e)
		{
			CreateOTC(false);
		}

		/// <summary>
		/// Wrappers without parameters, to match the CreateOTCInvoice and CreateOTCQuote delegates
		/// that the Over the Counter window raises.
		/// </summary>
		private void CreateOTCInvoice() { CreateOTC(true); }
		private void CreateOTCQuote() { CreateOTC(false); }

		/// <summary>Asks for the customer (one with an OTC account), makes the invoice or quote and opens it.</summary>
		private void CreateOTC(bool IsInvoice)
		{
			// The same table fills the drop-down and is then searched for the chosen name.
			DataTable custs = Customer_OTC.ListOTCCustomers(mySettings.dbString);
			string name = ObreRa.MultiUse.EnterName_FromDropDown.ShowScreen(IsInvoice ? "New OTC Invoice" : "New OTC Quote", "Please select the customer", "", false, custs, false);
			// An empty name means the user cancelled, and nothing is created.
			if (name == "") return;
			// Single quotes are doubled for the DataTable filter, so a name such as Joe's Air
			// becomes 'Joe''s Air'; a typed name that is not in the list matches no row.
			DataRow[] found = custs.Select("name = '" + name.Replace("'", "''") + "'");
			if (found.Length == 0)
			{
				MessageBox.Show(this, "The customer " + name + " has no OTC account.", "Customer Not Found", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			// If several rows share the name, the first one's cust_id is used.
			long id = EBisLib.Records.OTC.OTC_Overview.CreateNew(mySettings.dbString, mySettings.strUserName, mySettings.glb_LocNow, mySettings.MainCompany,
				found[0]["cust_id"].ToString(), IsInvoice);
			if (IsInvoice)
				OpenOTCInvoice(id);
			else
				OpenOTCQuote(id);
		}
		#endregion

		#region the screens
		private OTCMainScreen NewOTCScreen()
		{
			// Quotes and invoices use the same factory; which field the screen is stored in
			// decides its role.
			OTCMainScreen frm = new OTCMainScreen(mySettings, myDCG_Parts);
			frm.Closed += new EventHandler(frmOTC_Closed);
			// A quote converted to an invoice is opened on the invoice screen through
			// OpenOTCInvoice.
			frm.Open_NewlyConvertedInvoice += new OpenNewlyConvertedInvoice(OpenOTCInvoice);
			frm.Goto_CustomerName += new GotoCustomerName(OTC_GotoCustomer);
			frm.Updated_OTCStatus += new UpdatedOTCStatus(OTC_UpdatedStatus);
			frm.MdiParent = this;
			return frm;
		}

		private void OpenOTCInvoice(long id)
		{
			// With separate fields, a quote and an invoice can be open at the same time; each call
			// loads the new record into the existing screen in place of what it showed.
			if (frmOTC_Invoice == null)
				frmOTC_Invoice = NewOTCScreen();
			frmOTC_Invoice.LoadInvoice(id);
			frmOTC_Invoice.Show();
			frmOTC_Invoice.Select();
			frmOTC_Invoice.Focus();
		}

		private void OpenOTCQuote(long id)
		{
			if (frmOTC_Quote == null)
				frmOTC_Quote = NewOTCScreen();
			frmOTC_Quote.LoadQuote(id);
			frmOTC_Quote.Show();
			frmOTC_Quote.Select();
			frmOTC_Quote.Focus();
		}

		private void frmOTC_Closed(object sender, EventArgs e)
		{
			// One handler serves both screens, so the sender is compared with each field and only
			// the field that holds that screen is cleared.
			OTCMainScreen frm = (OTCMainScreen)sender;
			frm.Closed -= new EventHandler(frmOTC_Closed);
			frm.Open_NewlyConvertedInvoice -= new OpenNewlyConvertedInvoice(OpenOTCInvoice);
			frm.Goto_CustomerName -= new GotoCustomerName(OTC_GotoCustomer);
			frm.Updated_OTCStatus -= new UpdatedOTCStatus(OTC_UpdatedStatus);
			if (frm == frmOTC_Invoice) frmOTC_Invoice = null;
			if (frm == frmOTC_Quote) frmOTC_Quote = null;
		}

		private void OTC_GotoCustomer(string CustomerName)
		{
			// ShowCustomers runs first so that the customer screen is open when
			// myFrm_CustInfo.GotoCustomer is called.
			ShowCustomers();
			myFrm_CustInfo.GotoCustomer(CustomerName);
		}

		private void OTC_UpdatedStatus(string NewStatus)
		{
			// After a status change, only the invoice list is refreshed, and only if it is open.
			if (frmOTCList_Invoice != null) frmOTCList_Invoice.RefreshList();
		}
		#endregion

		#region Go to > Over the Counter
		private void c1OTC_Click(object sender, ClickEventArgs e)
		{
			// One Over the Counter window at a time, built on first use and brought forward on
			// later clicks.
			if (myOTCL == null)
			{
				myOTCL = new OTCLoad(mySettings);
				myOTCL.Closed += new EventHandler(myOTCL_Closed);
				// Each event of this window leads to an open, create or list method in this file;
				// all six are removed again in myOTCL_Closed.
				myOTCL.Load_OTCInvoice += new LoadOTCInvoice(OpenOTCInvoice);
				myOTCL.Load_OTCQuote += new LoadOTCQuote(OpenOTCQuote);
				myOTCL.Create_OTCInvoice += new RensaTra.OTC.CreateOTCInvoice(CreateOTCInvoice);
				myOTCL.Create_OTCQuote += new RensaTra.OTC.CreateOTCQuote(CreateOTCQuote);
				myOTCL.Load_OTCListing += new LoadOTCListing(ShowOTCListing);
				myOTCL.MdiParent = this;
			}
			myOTCL.Show();
			myOTCL.Select();
			myOTCL.Focus();
		}

		private void myOTCL_Closed(object sender, EventArgs e)
		{
			if (myOTCL != null)
			{
				myOTCL.Closed -= new EventHandler(myOTCL_Closed);
				myOTCL.Load_OTCInvoice -= new LoadOTCInvoice(OpenOTCInvoice);
				myOTCL.Load_OTCQuote -= new LoadOTCQuote(OpenOTCQuote);
				myOTCL.Create_OTCInvoice -= new RensaTra.OTC.CreateOTCInvoice(CreateOTCInvoice);
				myOTCL.Create_OTCQuote -= new RensaTra.OTC.CreateOTCQuote(CreateOTCQuote);
				myOTCL.Load_OTCListing -= new LoadOTCListing(ShowOTCListing);
				myOTCL = null;
			}
		}

		private void ShowOTCListing(OTCListingTypes type)
		{
			// Only these three types go to the quote list; every other listing type uses the
			// invoice list.
			bool quotes = type == OTCListingTypes.Quotes_All || type == OTCListingTypes.Quotes_Newest || type == OTCListingTypes.Quotes_ForCustomer;
			OTCList frm = quotes ? frmOTCList_Quote : frmOTCList_Invoice;
			if (frm == null)
			{
				frm = new OTCList(mySettings);
				frm.Closed += new EventHandler(frmOTCList_Closed);
				frm.Load_OTCInvoice += new LoadOTCInvoice(OpenOTCInvoice);
				frm.Load_OTCQuote += new LoadOTCQuote(OpenOTCQuote);
				frm.MdiParent = this;
				// The new list is stored in the field of its kind, so the next request of that
				// kind reuses it.
				if (quotes) frmOTCList_Quote = frm; else frmOTCList_Invoice = frm;
			}
			// LoadListing runs on every call, so a list that is already open switches to the
			// requested type.
			frm.LoadListing(type);
			frm.Show();
			frm.Select();
		}

		private void frmOTCList_Closed(object sender, EventArgs e)
		{
			OTCList frm = (OTCList)sender;
			frm.Closed -= new EventHandler(frmOTCList_Closed);
			frm.Load_OTCInvoice -= new LoadOTCInvoice(OpenOTCInvoice);
			frm.Load_OTCQuote -= new LoadOTCQuote(OpenOTCQuote);
			// Like frmOTC_Closed, the sender decides which of the two list fields is cleared.
			if (frm == frmOTCList_Quote) frmOTCList_Quote = null;
			if (frm == frmOTCList_Invoice) frmOTCList_Invoice = null;
		}
		#endregion
	}
}
