using System;

using EBisLib;

using System.Windows.Forms;


namespace RensaTra.Fuel
{

	#region " Delegates "

		public delegate void GeneralDelegate_Int(int Value);		

	#endregion


	public class EnterRegNumber
	{
		// ===================================================================================================================

		// delegates
		public event GeneralDelegate_Int Open_Invoice;
		public event CreateFuelInvoice Create_FuelInvoice;
		public event GeneralDelegate Refresh_Screen;
		public event GeneralDelegate_Boolean WaitCursor;

		// ===================================================================================================================

		//		=============================================
		#region " Constructor And Destructor "
		//		=============================================

		public EnterRegNumber(Settings settings)
		{
			mySettings = settings;

			bSec = LanraRel.Config.Users.GetSecurity_FuelInvoiceCreate(mySettings.dbString, mySettings.strUserName);
		}

		#endregion

		//		=============================================
		#region " Methods "
		//		=============================================



		//		=============================================
		#region " Action Execution "
		//		=============================================

		private void RefreshScreen()
		{
			if (Refresh_Screen != null)
			{
				this.Refresh_Screen();
			}
		}

		private void SetWaitCursor(bool Wait)
		{
			if (WaitCursor != null)
			{
				WaitCursor(Wait);
			}
		}

		#endregion


		//		=============================================
		#region " Data Entry "
		//		=============================================

		private void ManuallyEnterCustomerName(string RegNum)
		{
			long CustID = 0;
			long ACID = 0;

			string strCustomer = ObreRa.MultiUse.EnterName.ShowScreen("Please enter a customer name.", "Customer Name", "", false, false, "&Add");

			if (strCustomer.Trim() != "")
			{
				CustID = EBisLib.Records.Customers.Customer.GetCustomerID(mySettings.dbString, strCustomer);

				if (CustID != 0)
				{
					ACID = CreateAircraft(RegNum, CustID);
				}
				else
				{
					CustID = CreateCustomer(strCustomer);
					ACID = CreateAircraft(RegNum, CustID);
				}

				if (CustID != 0 && ACID != 0)
				{
					if (this.Create_FuelInvoice != null)
					{
						this.Create_FuelInvoice(ACID, CustID);
					}
				}
			}
		}

		private long CreateCustomer(string CustomerName)
		{
			long CustID = 0;

			if (CustomerName.Trim() != "")
			{
				EBisLib.Records.Customers.Customer cust = new EBisLib.Records.Customers.Customer(mySettings.dbString, mySettings.strUserName);

				cust.OverrideSecurity();

				cust.AddNew(CustomerName);

				cust.SaveInfo();

				CustID = cust.PrimaryKey;

				cust.DisposeEverything();
				cust = null;
			}

			return CustID;
		}

		private long CreateAircraft(string RegNum, long CustomerID)
		{
			long ACID = 0;

			if (CustomerID != 0 && RegNum.Trim() != "")
			{
				EBisLib.Records.Customers.Aircraft ac = new EBisLib.Records.Customers.Aircraft(mySettings.dbString, mySettings.strUserName);

				ac.OverrideSecurity();
				ac.AddNew(RegNum, CustomerID);
				ac.SaveInfo();

				ACID = ac.PrimaryKey;

				ac.DisposeEverything();
				ac = null;
			}

			return ACID;
		}

		#endregion


		//		=============================================
		#region " Pass In Reg Num "
		//		=============================================

		public void UserEnteredRegNumber(string RegNum)
		{
			this.SetWaitCursor(true);

			EBisLib.Records.Fuel.Invoice.RegNumberInfo RegInfo = EBisLib.Records.Fuel.Invoice.Overview.Get_RegNumberInfo(mySettings.dbString, RegNum);


			#region " security "

			if (RegInfo.ID_Invoice == 0)
			{
				//	if no invoice found, and security says no, then tell them what's wrong
				if (! bSec[1])
				{
					MessageBox.Show("This user does not have access to edit Line Services invoices, which is required to create an invoice.");
					this.SetWaitCursor(false);
					return;
				}

				if (! bSec[0])
				{
					MessageBox.Show("This user does not have access to create a Line Services invoice.");
					this.SetWaitCursor(false);
					return;
				}


				if (RegInfo.ID_Cust == 0)
				{
					//	if there is no customer and the user can't create them
					if (! bSec[2])
					{
						MessageBox.Show("This user does not have access to create customers.");
						this.SetWaitCursor(false);
						return;
					}

					//	if there is no customer and the user can't edit them
					if  (! bSec[3])
					{
						MessageBox.Show("This user does not have access to edit customers.");
						this.SetWaitCursor(false);
						return;
					}
				}


				if (RegInfo.ID_RegNum == 0)
				{
					//	if no aircraft, and they can't create them
					if (! bSec[4])
					{
						MessageBox.Show("This user does not have access to create aircraft records.");
						this.SetWaitCursor(false);
						return;
					}

					//	if no aircraft, and they can't create edit them
					if (! bSec[5])
					{
						MessageBox.Show("This user does not have access to edit aircraft records.");
						this.SetWaitCursor(false);
						return;;
					}
				}
			}

			#endregion


			if (RegInfo.ID_Invoice != 0)
			{
				//	an opened invoice was found, so just open it
				if (this.Open_Invoice != null)
				{
					this.Open_Invoice(RegInfo.ID_Invoice);
				}
			}
			else
			{
				//	an opened invoice was not found

				if (RegInfo.ID_RegNum != 0)
				{
					//	but an EBis record from this screen, just send it back
					if (RegInfo.ID_Cust != 0)
					{
						if (this.Create_FuelInvoice != null)
						{
							this.Create_FuelInvoice(RegInfo.ID_RegNum, RegInfo.ID_Cust);
						}

					}
					else
					{
						//	an EBis record from a vendor was found, but no customer
						if (RegInfo.Num_Custs_AC > 1)
						{
							//	if more than one customer owns the record, let them choose
							SetWaitCursor(true);

							string strSend = "Select Customer Name for New Invoice";
							string strCustName = "Customer Name";
							string strDef = "";
							bool addToList = false;

							System.Data.DataTable dt = RegInfo.dtCustList.Copy();

							bool AllowEdit = true;

							int[] iSizes = new int[2];
							iSizes[1] = 300;

							string CustomerName = ObreRa.MultiUse.EnterName_FromDropDown.ShowScreen(strSend, strCustName, strDef, addToList, dt, AllowEdit, iSizes, false);

							this.RefreshScreen();


							if (CustomerName != "")
							{
								bool bCustWasFound = true;
								int i = 0;

								for (i = 0; ((i < RegInfo.dtCustList.Rows.Count) && bCustWasFound != false); i++)
								{
									if (RegInfo.dtCustList.Rows[i][1].ToString().ToLower() == CustomerName.ToLower())
									{
										bCustWasFound = false;
										RegInfo.ID_Cust = Convert.ToInt64(RegInfo.dtCustList.Rows[i][0]);
										break;
									}
								}

								if (! bCustWasFound)
								{
									if (this.Create_FuelInvoice != null)
									{
										this.Create_FuelInvoice(RegInfo.ID_RegNum, RegInfo.ID_Cust);
									}
								}
								else
								{	
									//	Customer name was not found in list, so manually enter it *one level up*
									this.SetWaitCursor(false);
								}
							}
						}
						else
						{
							//	has no access
							if (! bSec[2] || ! bSec[3] || ! bSec[4] || ! bSec[5])
							{
								MessageBox.Show("This user does not have proper create & edit access for customers or aircraft.");
								this.SetWaitCursor(false);
								return;
							}

							//	if there is no customer, then manually enter the name
							this.ManuallyEnterCustomerName(RegNum);
						}
					}
				}
				else
				{
					//	the ebis record was not found, so lookup in FAA
					if (RegInfo.FAA_ID != 0)
					{
						//	machine name was match from the FAA records.  Verify they are correct.
						if (System.Windows.Forms.MessageBox.Show("A customer record was found in the FAA database.  Is the customer name: " + RegInfo.FAA_Name + "?", "Found in FAA Database", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == DialogResult.Yes)
						{
							//	copy info if it is correct
							long[] ids = EBisLib.Records.Customers.Customers_FAA.Import_FromFAA_ToEBis(mySettings.dbString, RegInfo.FAA_ID);


							if (ids[0] == 0 || ids[1] == 0)
							{
								//	if the 'ids' were not found, something went wrong.

								//	has no access
								if (! bSec[2] || ! bSec[3] || ! bSec[4] || ! bSec[5])
								{
									MessageBox.Show("This user does not have proper create & edit access for customers or aircraft.");
									this.SetWaitCursor(false);
									return;
								}

								//	if there is no customer, then manually enter the name
								MessageBox.Show("The customer information could not be transferred to EBis.  Please enter the information manually.");
								this.ManuallyEnterCustomerName(RegNum);
							}
							else
							{
								//	the populuation of the customer and aircraft info went well
								if (this.Create_FuelInvoice != null)
								{
									this.Create_FuelInvoice(ids[1], ids[0]);
								}
							}


						}
						else
						{
							//	has no access
							if (! bSec[2] || ! bSec[3] || ! bSec[4] || ! bSec[5])
							{
								MessageBox.Show("This user does not have proper create & edit access for customers or aircraft.");
								this.SetWaitCursor(false);
								return;
							}

							//	if there is no customer, then manually enter the name
							this.ManuallyEnterCustomerName(RegNum);
						}
					}
				}
			}

			this.SetWaitCursor(false);
		}


		#endregion

		#endregion

		// ===================================================================================================================

		//		=============================================
		#region " Class Level Variables "
		//		=============================================

		private Settings mySettings;

		bool[] bSec;

		#endregion

		// ===================================================================================================================
	}
}
