/*
 * The main window's commands of the master parts, stock, kits, cores and tools screens that are in the
 * build: each screen built on first use, shown inside the main window, and forgotten when it closes.
 */
using System;

namespace RensaTra
{
	public partial class mdiMain
	{
		private RensaTra.Kits.Labor.Export myFrm_ExportLKits;

		#region Master Parts
		private void c1MasterParts_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
		{
			if (myFrm_MParts == null)
			{
				myFrm_MParts = new RensaTra.MasterParts.MasterParts(mySettings, myDCG_Parts);
				myFrm_MParts.Closed += new EventHandler(myFrm_MParts_Closed);
				myFrm_MParts.Goto_PO += new GeneralDelegate_Long(OpenPO);
				myFrm_MParts.MdiParent = this;
			}
			myFrm_MParts.Show();
			myFrm_MParts.Select();
			myFrm_MParts.Focus();
		}

		private void myFrm_MParts_Closed(object sender, EventArgs e)
		{
			if (myFrm_MParts != null)
			{
				myFrm_MParts.Closed -= new EventHandler(myFrm_MParts_Closed);
				myFrm_MParts.Goto_PO -= new GeneralDelegate_Long(OpenPO);
				myFrm_MParts = null;
			}
		}
		#endregion
		#region Export Labor Kits
		private void c1ExportLKit_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
		{
			if (myFrm_ExportLKits == null)
			{
				myFrm_ExportLKits = new RensaTra.Kits.Labor.Export(mySettings);
				myFrm_ExportLKits.Closed += new EventHandler(myFrm_ExportLKits_Closed);
				myFrm_ExportLKits.MdiParent = this;
			}
			myFrm_ExportLKits.Show();
			myFrm_ExportLKits.Select();
			myFrm_ExportLKits.Focus();
		}

		private void myFrm_ExportLKits_Closed(object sender, EventArgs e)
		{
			if (myFrm_ExportLKits != null)
			{
				myFrm_ExportLKits.Closed -= new EventHandler(myFrm_ExportLKits_Closed);
				myFrm_ExportLKits = null;
			}
		}
		#endregion
		#region Master Vendors
		private void c1Vendors_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
		{
			if (myFrm_Vendors == null)
			{
				myFrm_Vendors = new RensaTra.Vendors.Vendors_Main(mySettings);
				myFrm_Vendors.Closed += new EventHandler(myFrm_Vendors_Closed);
				myFrm_Vendors.MdiParent = this;
			}
			myFrm_Vendors.Show();
			myFrm_Vendors.Select();
			myFrm_Vendors.Focus();
		}

		private void myFrm_Vendors_Closed(object sender, EventArgs e)
		{
			if (myFrm_Vendors != null)
			{
				myFrm_Vendors.Closed -= new EventHandler(myFrm_Vendors_Closed);
				myFrm_Vendors = null;
			}
		}
		#endregion

		#region Tools
		private void c1Tools_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
		{
			if (myFrm_Tools == null)
			{
				myFrm_Tools = new RensaTra.Tools.Tools_Main(mySettings);
				myFrm_Tools.Closed += new EventHandler(myFrm_Tools_Closed);
				myFrm_Tools.MdiParent = this;
			}
			myFrm_Tools.Show();
			myFrm_Tools.Select();
			myFrm_Tools.Focus();
		}

		private void myFrm_Tools_Closed(object sender, EventArgs e)
		{
			if (myFrm_Tools != null)
			{
				myFrm_Tools.Closed -= new EventHandler(myFrm_Tools_Closed);
				myFrm_Tools = null;
			}
		}
		#endregion
		#region Cores
		//-----------------------------------
		// Go to > Cores: the cores menu; it asks for a new core (the new-core dialog, then the core) or a list of cores.
		private void c1Cores_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
		{
			if (myFrmR_CoresLoad == null)
			{
				myFrmR_CoresLoad = new RensaTra.Cores.Cores_Load(mySettings, myDCG_Parts);
				myFrmR_CoresLoad.Closed += new EventHandler(myFrmR_CoresLoad_Closed);
				myFrmR_CoresLoad.Create_NewCore += new RensaTra.Cores.CreateNewCore(Cores_CreateNew);
				myFrmR_CoresLoad.List_Cores += new RensaTra.Cores.ListCores(Cores_List);
				myFrmR_CoresLoad.List_Cores_Number += new RensaTra.Cores.ListCores_Number(Cores_ListNumber);
				myFrmR_CoresLoad.MdiParent = this;
			}
			myFrmR_CoresLoad.Show();
			myFrmR_CoresLoad.Select();
			myFrmR_CoresLoad.Focus();
		}

		private void myFrmR_CoresLoad_Closed(object sender, EventArgs e)
		{
			if (myFrmR_CoresLoad != null)
			{
				myFrmR_CoresLoad.Closed -= new EventHandler(myFrmR_CoresLoad_Closed);
				myFrmR_CoresLoad.Create_NewCore -= new RensaTra.Cores.CreateNewCore(Cores_CreateNew);
				myFrmR_CoresLoad.List_Cores -= new RensaTra.Cores.ListCores(Cores_List);
				myFrmR_CoresLoad.List_Cores_Number -= new RensaTra.Cores.ListCores_Number(Cores_ListNumber);
				myFrmR_CoresLoad = null;
			}
		}

		private void Cores_CreateNew()
		{
			RensaTra.Cores.Cores_New newCore = new RensaTra.Cores.Cores_New(mySettings, myDCG_Parts);
			newCore.Add_CoreRecord += new RensaTra.Cores.AddCoreRecord(Cores_AddRecord);
			newCore.ShowDialog(this);
			newCore.Add_CoreRecord -= new RensaTra.Cores.AddCoreRecord(Cores_AddRecord);
			newCore.Dispose();
		}

		// the new-core dialog's record: saved, then shown
		private void Cores_AddRecord(EBisLib.Records.Cores.CoreFullDestination fullInfo)
		{
			Cores_Open(EBisLib.Records.Cores.Cores.AddCore(mySettings.dbString, fullInfo));
		}

		private void Cores_Open(long id)
		{
			if (myFrm_Cores == null)
			{
				myFrm_Cores = new RensaTra.Cores.Cores_Main(mySettings, id);
				myFrm_Cores.Closed += new EventHandler(myFrm_Cores_Closed);
				myFrm_Cores.Core_Changed += new GeneralDelegate(Cores_RefreshList);
				myFrm_Cores.MdiParent = this;
			}
			else
			{
				myFrm_Cores.LoadCore(id);
			}
			myFrm_Cores.Show();
			myFrm_Cores.Select();
			myFrm_Cores.Focus();
			Cores_RefreshList();
		}

		private void myFrm_Cores_Closed(object sender, EventArgs e)
		{
			if (myFrm_Cores != null)
			{
				myFrm_Cores.Closed -= new EventHandler(myFrm_Cores_Closed);
				myFrm_Cores.Core_Changed -= new GeneralDelegate(Cores_RefreshList);
				myFrm_Cores = null;
			}
		}

		private void Cores_ShowList()
		{
			if (myFrm_CoresList == null)
			{
				myFrm_CoresList = new RensaTra.Cores.Cores_List(mySettings);
				myFrm_CoresList.Closed += new EventHandler(myFrm_CoresList_Closed);
				myFrm_CoresList.Open_Core += new RensaTra.Cores.OpenExistingCore(Cores_Open);
				myFrm_CoresList.MdiParent = this;
			}
			myFrm_CoresList.Show();
			myFrm_CoresList.Select();
			myFrm_CoresList.Focus();
		}

		private void Cores_List(EBisLib.Records.Cores.CoreList_Type type, EBisLib.Records.Cores.CoreList_Status status, string Field1)
		{
			Cores_ShowList();
			myFrm_CoresList.ListCores(type, status, Field1);
		}

		private void Cores_ListNumber(EBisLib.Records.Cores.CoreDestination dest, EBisLib.Records.Cores.CoreList_Status status, string Number)
		{
			Cores_ShowList();
			myFrm_CoresList.ListCores_Number(dest, status, Number);
		}

		private void Cores_RefreshList()
		{
			if (myFrm_CoresList != null)
			{
				myFrm_CoresList.RefreshList();
			}
		}

		private void myFrm_CoresList_Closed(object sender, EventArgs e)
		{
			if (myFrm_CoresList != null)
			{
				myFrm_CoresList.Closed -= new EventHandler(myFrm_CoresList_Closed);
				myFrm_CoresList.Open_Core -= new RensaTra.Cores.OpenExistingCore(Cores_Open);
				myFrm_CoresList = null;
			}
		}
		#endregion
	
		#region Notifications
		/// <summary>Every RUN_NOTIFICATIONS seconds (on the message check's thread): the notifications users chose (expired parts and tools, parts below minimum).</summary>
		private void RunNotifications()
		{
			try
			{
				EBisLib.Records.Messages.Notifications.Run(mySettings.dbString);
			}
			catch (Exception)
			{
			}
		}
		#endregion

		#region Commands whose screens no file holds (see the README)
		// Go to > Request Parts for Stock: no class, table or report of requests for stock is in any file
		private void c1RequestForStock_Click(object sender, C1.Win.C1Command.ClickEventArgs e) { }
		// View > Parts Label Designer: only its window key and field type are named, not what a label design holds
		private void c1LabelDesigner_Click(object sender, C1.Win.C1Command.ClickEventArgs e) { }
		// hidden Find Parts Online: the parts store web references hold only delegates, no calls or address
		private void c1FindOnline_Click(object sender, C1.Win.C1Command.ClickEventArgs e) { }
		// hidden Order Parts: as Find Parts Online, no file says what it orders from or where
		private void c1OrderParts_Click(object sender, C1.Win.C1Command.ClickEventArgs e) { }
		// hidden Options > Outside Part Info: no file holds a setup screen for the outside sources (MParts_OutsideSources)
		private void c1OutsidePart_Click(object sender, C1.Win.C1Command.ClickEventArgs e) { }
		// hidden "Obbero - Test": no file says what it tests
		private void c1AvialTest_Click(object sender, C1.Win.C1Command.ClickEventArgs e) { }
		#endregion
	}
}

namespace RensaTra.MasterParts
{
	// the type of mdiMain's field myLabelDesign, which nothing makes: no file holds the label designer's screen
	public partial class LabelDesigner : System.Windows.Forms.Form { }
}
namespace RensaTra.MasterParts.PartStore
{
	// the type of mdiMain's field myFrm_PartPricing, which nothing makes: no file holds the parts store's pricing screen
	public partial class GetPartPricing : System.Windows.Forms.Form { }
}
namespace RensaTra.MasterParts.PartStore.Direct
{
	// the type of mdiMain's field myOrderParts_Ixvavan, which nothing makes: no file holds the direct ordering screen
	public partial class GetPartPricing : System.Windows.Forms.Form { }
}
