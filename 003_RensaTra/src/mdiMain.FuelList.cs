/*
 * The list of line services invoices (Fuel_List), opened from the Line Services screen's List, in
 * the pattern of mdiMain.SubForms.cs: one instance, built on first use, unhooked and cleared when it closes.
 */
using System;

namespace RensaTra
{
	public partial class mdiMain
	{
		#region Line Services invoice list
		//--------------------------------------
		private void ShowFuelList(EBisLib.Records.Fuel.Invoice.ListingType t)
		{
			if (myFuel_List == null)
			{
				myFuel_List = new RensaTra.Fuel.Fuel_List(mySettings);
				myFuel_List.Closed += new System.EventHandler(myFuel_List_Closed);
				myFuel_List.Open_Invoice += new RensaTra.Fuel.GeneralDelegate_Int(OpenFuelInvoice);
				myFuel_List.MdiParent = this;
			}
			myFuel_List.LoadList(t);
			myFuel_List.Show();
			myFuel_List.Select();
			myFuel_List.Focus();
		}

		//--------------------------------------
		private void myFuel_List_Closed(object sender, EventArgs e)
		{
			if (myFuel_List != null)
			{
				myFuel_List.Closed -= new System.EventHandler(myFuel_List_Closed);
				myFuel_List.Open_Invoice -= new RensaTra.Fuel.GeneralDelegate_Int(OpenFuelInvoice);
				myFuel_List = null;
			}
		}
		#endregion
	}
}
